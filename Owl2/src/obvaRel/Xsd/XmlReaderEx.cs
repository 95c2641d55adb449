/*
 * Wraps an XmlReader so that generated Deserialize methods can read a document, continue past
 * fields that fail, and remember where each object came from. Create builds the inner reader and
 * moves it to the root element. Every XmlReader member forwards to UnderlyingXmlReader, and Read
 * and ReadElementContentAsString first save the current local name in LocalNamePrev. Try and
 * AddException collect failures in ParsingExceptions, and ThrowExceptionsIfAny raises them when
 * the caller is done. ObjectParsingStart and ObjectParsingEnd are called in nested pairs: they
 * record start and end positions in TokenInfoMap and keep a stack of open objects, which
 * SkipNonElement uses to route text to mixed-content objects until ProcessMixedContent hands that
 * text over.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using obvaRel.Util;

namespace obvaRel.Xsd
{
    /// <summary>
    /// XmlReader over a stream for the generated Deserialize methods: it records parse errors with
    /// the file and line instead of stopping at the first one, and maps each parsed object to the
    /// part of the file it came from.
    /// </summary>
    public partial class XmlReaderEx : XmlReader, IXmlLineInfo, IXmlNamespaceResolver, IExceptionTracker
    {
        /// <summary>
        /// The XML Schema instance namespace, used by SkipNill to look up the nil attribute.
        /// </summary>
        public const string XsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";
        public const string XmlnsNamespace = "http://www.w3.org/2000/xmlns/";

        /// <summary>
        /// Every overridden XmlReader member and the line info read through this reader.
        /// </summary>
        public XmlReader UnderlyingXmlReader;
        public string Path;
        /// <summary>
        /// Filled by Try and AddException and emptied by nothing here, so it grows for the whole
        /// parse.
        /// </summary>
        public List<Exception> ParsingExceptions = new List<Exception>();
        /// <summary>
        /// Keyed by the parsed object itself, with one entry per object holding its start and end
        /// line and position in the file.
        /// </summary>
        public Dictionary<object, IBoundSegmentBase> TokenInfoMap = new Dictionary<object, IBoundSegmentBase>();
        /// <summary>
        /// Local name of the node the reader was on before the last Read or element-content read.
        /// </summary>
        public string LocalNamePrev;

        /// <summary>
        /// Stack of objects between ObjectParsingStart and ObjectParsingEnd; its last item is the
        /// innermost open object.
        /// </summary>
        readonly List<object> _parsedObjects = new List<object>();
        /// <summary>
        /// Text collected for each mixed-content object until ProcessMixedContent hands it over.
        /// </summary>
        readonly Dictionary<IMixedContent, StringBuilder> _mixedContent = new Dictionary<IMixedContent, StringBuilder>();

        public XmlReaderEx(XmlReader xr, string path = null)
        {
            UnderlyingXmlReader = xr;
            Path = path;
        }

        /// <summary>
        /// Without settings, whitespace, comments and processing instructions are skipped and no
        /// DTD or external entity is fetched. The reader is left on the root element.
        /// </summary>
        public static XmlReaderEx Create(Stream sr, XmlReaderSettings settings = null, string path = null)
        {
            // The defaults skip nodes the generated readers do not expect. Because no resolver is
            // set and DTDs are ignored, nothing outside the stream is loaded.
            if (settings == null)
                settings = new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, IgnoreProcessingInstructions = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore };
            var xr = new XmlReaderEx(XmlReader.Create(sr, settings), path);
            try
            {
                // MoveToContent passes the declaration and leading nodes so that the reader stops
                // on the root element. A malformed start of the document throws at this point.
                xr.MoveToContent();
            }
            catch (XmlException e)
            {
                // When a path is given it prefixes the parser message. For example, "a.xml" yields
                // "a.xml: " followed by the message.
                throw new ParsingException((path == null ? "" : path + ": ") + e.Message, xr, e);
            }
            return xr;
        }

        #region error tracking
        public void AddException(Exception e)
        {
            // A null is ignored, and the same exception instance is stored only once.
            if (e == null || ParsingExceptions.Contains(e)) return;
            // Anything that is not yet a ParsingException goes through UnwrapException and
            // ParsingException.ReThrow with this reader before it is stored.
            ParsingExceptions.Add(e is ParsingException ? e : ParsingException.ReThrow(e.UnwrapException(), this));
        }

        /// <summary>
        /// Runs one read and records its failure with the schema place it belongs to, so parsing
        /// goes on with the next field.
        /// </summary>
        public void Try(Action a, string XsdPath = null, int XsdLineNr = 0)
        {
            try
            {
                a();
            }
            catch (Exception e)
            {
                // The schema path and line are filled in only when the exception has none yet.
                // This means a place set by a deeper Try wins over the caller's place, and the
                // outer read can still go on.
                var pe = ParsingException.ReThrow(e.UnwrapException(), this);
                if (pe.XsdPath == null && XsdPath != null)
                {
                    pe.XsdPath = XsdPath;
                    pe.XsdLineNr = XsdLineNr;
                }
                AddException(pe);
            }
        }

        public void ThrowExceptionsIfAny()
        {
            // A single error is thrown as recorded, and two or more are bundled into one
            // MultipleParsingException. With no errors this returns normally.
            if (ParsingExceptions.Count == 1)
                throw ParsingExceptions[0];
            if (ParsingExceptions.Count > 1)
                throw new MultipleParsingException(this);
        }
        #endregion

        #region object positions
        public void ObjectParsingStart(object o)
        {
            if (o == null) return;
            IBoundSegmentBase s;
            // An object already in the map keeps its first start position, but it is still pushed
            // onto the open-object stack.
            if (!TokenInfoMap.TryGetValue(o, out s))
            {
                s = BoundSegmentFactory.Create();
                s.Object = o;
                s.LineNrStart = LineNumber;
                s.LinePositionStart = LinePosition;
                TokenInfoMap[o] = s;
            }
            _parsedObjects.Add(o);
        }

        public void ObjectParsingEnd(object o)
        {
            if (o == null) return;
            IBoundSegmentBase s;
            if (TokenInfoMap.TryGetValue(o, out s))
            {
                // The end position is wherever the reader is when this is called; the generated
                // Deserialize calls it after reading past the end tag.
                s.LineNrEnd = LineNumber;
                s.LinePositionEnd = LinePosition;
            }
            // Everything from the last occurrence to the end is removed, which also pops inner
            // objects left open. For example, stack [A, B, C] with End(B) leaves [A].
            var i = _parsedObjects.LastIndexOf(o);
            if (i >= 0) _parsedObjects.RemoveRange(i, _parsedObjects.Count - i);
        }
        #endregion

        #region navigation helpers
        public bool IsElement(string localName, string ns)
        {
            // A null namespace stands for no namespace, which matches the empty NamespaceURI the
            // reader reports for unqualified elements.
            return NodeType == XmlNodeType.Element && LocalName == localName && NamespaceURI == (ns ?? "");
        }

        /// <summary>
        /// An element with xsi:nil="true" is read past and true is returned; the reader stays put
        /// otherwise.
        /// </summary>
        public bool SkipNill()
        {
            if (NodeType != XmlNodeType.Element) return false;
            var nil = GetAttribute("nil", XsiNamespace);
            // XmlConvert.ToBoolean accepts true, false, 1 and 0, so nil="1" also skips the
            // element. Any other text throws.
            if (nil == null || !XmlConvert.ToBoolean(nil.Trim())) return false;
            // Skip moves past the whole element, end tag included.
            Skip();
            return true;
        }

        /// <summary>
        /// Moves to the next element or end tag; text passed on the way is kept for the object
        /// being parsed if it has mixed content (see ProcessMixedContent).
        /// </summary>
        public void SkipNonElement()
        {
            // The loop also stops at end of file, so a document that ends early does not keep it
            // running.
            while (!EOF && NodeType != XmlNodeType.Element && NodeType != XmlNodeType.EndElement)
            {
                // Text or CDATA goes to the innermost open object only if that object has mixed
                // content, and text under any other object is passed over. Several pieces for one
                // object are joined with no separator.
                if ((NodeType == XmlNodeType.Text || NodeType == XmlNodeType.CDATA) && _parsedObjects.LastOrDefault() is IMixedContent mc)
                {
                    StringBuilder sb;
                    if (!_mixedContent.TryGetValue(mc, out sb)) _mixedContent[mc] = sb = new StringBuilder();
                    sb.Append(Value);
                }
                Read();
            }
        }

        /// <summary>
        /// Hands the text kept by SkipNonElement to the objects with mixed content.
        /// </summary>
        public void ProcessMixedContent()
        {
            // Each object receives all the text gathered for it since the last call.
            foreach (var kv in _mixedContent)
                kv.Key.__MixedContent = kv.Value.ToString();
            // Clearing here means a later call sets only the text gathered after this one.
            _mixedContent.Clear();
        }

        /// <summary>
        /// Turns "prefix:local" into "namespaceUri:local"; an unprefixed name takes the default
        /// namespace.
        /// </summary>
        public string GetQName(string qname)
        {
            // i is -1 when there is no colon, which gives an empty prefix and makes the whole text
            // the local name.
            var i = qname.IndexOf(':');
            var prefix = i < 0 ? "" : qname.Substring(0, i);
            var ns = LookupNamespace(prefix);
            // Only a real prefix (i > 0) without a binding is an error. An unprefixed name simply
            // takes the default namespace, which may be empty.
            if (i > 0 && string.IsNullOrEmpty(ns))
                throw new ParsingException("Namespace not found for prefix '" + prefix + "'", this);
            var local = qname.Substring(i + 1);
            // For example, "xs:int" with xs bound to namespace N gives "N:int". "int" with no
            // default namespace gives "int" with no colon.
            return string.IsNullOrEmpty(ns) ? local : ns + ":" + local;
        }

        public Dictionary<string, string> GetPrefixMap()
        {
            var r = UnderlyingXmlReader as IXmlNamespaceResolver;
            // Without a resolver on the inner reader the map is empty. Otherwise it holds every
            // binding in scope, including the built-in xml prefix.
            return r == null ? new Dictionary<string, string>() : r.GetNamespacesInScope(XmlNamespaceScope.All).ToDictionary(o => o.Key, o => o.Value);
        }

        public bool CanDeserialize(string localName)
        {
            // The choice of which type reads which element is made in DeserializerMapper; these
            // two members only pass this reader on.
            return DeserializerMapper.CanDeserialize(this, localName);
        }

        public object Deserialize()
        {
            return DeserializerMapper.Deserialize(this);
        }
        #endregion

        #region typed reads
        /// <summary>
        /// Name of the current element or attribute as the schema names it.
        /// </summary>
        public string XsdName => LocalName;

        public string ReadContentAsAtomicString() => ReadContentAsString();
        public string ReadAsString() => ReadContentAsString();
        public object ReadElement() => ReadElementContentAsString();

        /// <summary>
        /// xs:normalizedString: tabs and line breaks become spaces.
        /// </summary>
        public string NormalizedValueAs_string() => ReadContentAsString().Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');

        /// <summary>
        /// A value longer than maxLength is an error.
        /// </summary>
        public string ValueAsString(int maxLength)
        {
            var v = Value;
            // A value exactly maxLength characters long passes, and one more UTF-16 character
            // fails.
            if (v != null && v.Length > maxLength)
                throw new ParsingException("Value '" + v + "' is longer than " + maxLength, this);
            return v;
        }

        public override string ReadElementContentAsString()
        {
            // The name is taken before the base call consumes the element, so it names the element
            // whose content is returned.
            LocalNamePrev = LocalName;
            return base.ReadElementContentAsString();
        }
        #endregion

        #region XmlReader over UnderlyingXmlReader
        /// <summary>
        /// Every member in this region forwards to the inner reader, so this wrapper adds no
        /// navigation state of its own.
        /// </summary>
        public override int AttributeCount => UnderlyingXmlReader.AttributeCount;
        public override string BaseURI => UnderlyingXmlReader.BaseURI;
        public override int Depth => UnderlyingXmlReader.Depth;
        public override bool EOF => UnderlyingXmlReader.EOF;
        public override bool IsEmptyElement => UnderlyingXmlReader.IsEmptyElement;
        public override string LocalName => UnderlyingXmlReader.LocalName;
        public override string Name => UnderlyingXmlReader.Name;
        public override string NamespaceURI => UnderlyingXmlReader.NamespaceURI;
        public override XmlNameTable NameTable => UnderlyingXmlReader.NameTable;
        public override XmlNodeType NodeType => UnderlyingXmlReader.NodeType;
        public override string Prefix => UnderlyingXmlReader.Prefix;
        public override ReadState ReadState => UnderlyingXmlReader.ReadState;
        public override string Value => UnderlyingXmlReader.Value;
        public override bool HasValue => UnderlyingXmlReader.HasValue;
        public override bool IsDefault => UnderlyingXmlReader.IsDefault;
        public override string XmlLang => UnderlyingXmlReader.XmlLang;
        public override XmlSpace XmlSpace => UnderlyingXmlReader.XmlSpace;
        public override XmlReaderSettings Settings => UnderlyingXmlReader.Settings;
        public override string GetAttribute(int i) => UnderlyingXmlReader.GetAttribute(i);
        public override string GetAttribute(string name) => UnderlyingXmlReader.GetAttribute(name);
        public override string GetAttribute(string name, string namespaceURI) => UnderlyingXmlReader.GetAttribute(name, namespaceURI);
        public override string LookupNamespace(string prefix) => UnderlyingXmlReader.LookupNamespace(prefix);
        public override void MoveToAttribute(int i) => UnderlyingXmlReader.MoveToAttribute(i);
        public override bool MoveToAttribute(string name) => UnderlyingXmlReader.MoveToAttribute(name);
        public override bool MoveToAttribute(string name, string ns) => UnderlyingXmlReader.MoveToAttribute(name, ns);
        public override bool MoveToElement() => UnderlyingXmlReader.MoveToElement();
        public override bool MoveToFirstAttribute() => UnderlyingXmlReader.MoveToFirstAttribute();
        public override bool MoveToNextAttribute() => UnderlyingXmlReader.MoveToNextAttribute();
        public override bool ReadAttributeValue() => UnderlyingXmlReader.ReadAttributeValue();
        public override void ResolveEntity() => UnderlyingXmlReader.ResolveEntity();

        public override bool Read()
        {
            // The name is captured before moving, so after Read it holds the node just left.
            LocalNamePrev = UnderlyingXmlReader.LocalName;
            return UnderlyingXmlReader.Read();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the wrapper also disposes the inner reader.
            if (disposing) UnderlyingXmlReader.Dispose();
            base.Dispose(disposing);
        }

        public bool HasLineInfo() => (UnderlyingXmlReader as IXmlLineInfo)?.HasLineInfo() ?? false;
        /// <summary>
        /// If the inner reader has no line info, line and position are 0, and TokenInfoMap then
        /// records zeros.
        /// </summary>
        public int LineNumber => (UnderlyingXmlReader as IXmlLineInfo)?.LineNumber ?? 0;
        public int LinePosition => (UnderlyingXmlReader as IXmlLineInfo)?.LinePosition ?? 0;

        /// <summary>
        /// Whatever scope is requested, the explicit resolver returns the same full in-scope map as
        /// GetPrefixMap.
        /// </summary>
        IDictionary<string, string> IXmlNamespaceResolver.GetNamespacesInScope(XmlNamespaceScope scope) => GetPrefixMap();
        string IXmlNamespaceResolver.LookupPrefix(string namespaceName) => (UnderlyingXmlReader as IXmlNamespaceResolver)?.LookupPrefix(namespaceName);
        #endregion
    }
}
