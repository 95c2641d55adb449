/*
 * Three wrapper classes turn elements of one schema namespace to and from objects, each class
 * adding only the element name around the content handling it inherits from its base type. Reading
 * goes from a stream or string overload into the reader overload. That overload checks the start
 * tag, reads the known children, skips any others up to the matching end tag and moves past it,
 * bracketing the object with ObjectParsingStart and ObjectParsingEnd calls. Parse errors are
 * gathered on the reader and raised together at the end of the stream overload. ToNode reuses a
 * node the mapping context already holds for the same instance.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ETSI.http___uri_etsi_org_02231_v2_ {
    [obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/02231/v2#:ServiceDigitalIdentity", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
    public class ServiceDigitalIdentity : DigitalIdentityListType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
    {
        #region Serialize
        /// <summary>
        /// Writes only the content of the element; the enclosing tag comes from SerializeAsElement,
        /// so calling this alone gives no ServiceDigitalIdentity wrapper.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        # endregion

        #region SerializeAsElement
        public override void SerializeAsElement(XmlWriter xw)
        {
            // The start tag must be written before the base content and closed after it, or the
            // children would land in the caller's current element.
            xw.WriteStartElement("ServiceDigitalIdentity", @"http://uri.etsi.org/02231/v2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        # endregion

        #region Deserialize
        public static ServiceDigitalIdentity Deserialize(XmlReaderEx xr)
        {
            // A mismatch is only recorded on the reader and parsing goes on from the current node,
            // so several errors can be reported in one pass.
            if (!CanDeserialize(xr, "ServiceDigitalIdentity", @"http://uri.etsi.org/02231/v2#"))
                xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:ServiceDigitalIdentity'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 400 });
            int endDepth;
            var o = new ServiceDigitalIdentity();
            if (!xr.IsEmptyElement)
            {
                // Records the depth of this start tag so the skip loop below can find the matching
                // end tag. Example: start tag at depth 1, children at depth 2, and the loop stops
                // when a node at depth 1, the end tag, is reached.
                endDepth = xr.Depth;
                // The Read call steps from the start tag to its first child, where the DigitalId
                // loop expects to begin.
                xr.ObjectParsingStart(o); xr.Read();
                var digitalIds = new BindingList<DigitalIdentityType>();
                // Only consecutive DigitalId elements are taken; the loop stops at the first node
                // that is not such an element, including an end tag. The list is then empty if
                // none were present.
                while (DigitalIdentityType.CanDeserialize(xr, "DigitalId", @"http://uri.etsi.org/02231/v2#"))
                    digitalIds.Add(DigitalIdentityType.Deserialize(xr));
                o.DigitalId = digitalIds;
                // Any content left after the known children, such as unexpected elements, is read
                // past until the reader is back at this element's depth.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != endDepth) { }
            }
            else
                xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the self-closing tag in the empty case, so the
            // caller's reader sits on the next sibling.
            xr.Read(); // move on
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static ServiceDigitalIdentity Deserialize(Stream sr, string path = null)
        {
            // The reader is disposed when the parse returns or throws, and path is handed to it
            // along with the stream.
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                ServiceDigitalIdentity o = null;
                try
                {
                    o = Deserialize(xr); // deserialization
                    // After the root element the reader must be at end of input; trailing content
                    // is recorded as NotFullyParsedException instead of being ignored.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static ServiceDigitalIdentity Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and read from an in-memory stream.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static ServiceDigitalIdentity DeserializeFromFile(string path)
        {
            using (var f = System.IO.File.OpenRead(path))
                return Deserialize(f, path: null);
        }

        /// <summary>
        /// Only the file copy is asynchronous; the parse itself runs synchronously on the buffered
        /// bytes.
        /// </summary>
        public static async System.Threading.Tasks.Task<ServiceDigitalIdentity> DeserializeFromFileAsync(string path)
        {
            using (var f = new System.IO.MemoryStream())
            using (var f0 = System.IO.File.OpenRead(path))
            {
                await f0.CopyToAsync(f);
                // CopyToAsync leaves the buffer at its end, so the position is reset to 0 or the
                // reader would see no input.
                f.Position = 0;
                return ServiceDigitalIdentity.Deserialize(f);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Needs an exact match of namespace, local name and an Element node; whitespace, text
            // or an end tag gives false, which is what ends the child loops.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        # endregion

        #region __Parent
        /// <summary>
        /// Excluded from XML output by XmlIgnore and from entity mapping by NotMapped; it is not
        /// set anywhere in this code.
        /// </summary>
        [obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/02231/v2#:ServiceDigitalIdentity:__Parent", Required = true, Optional = false)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent { get; set; }
        #endregion

        #region ToNode
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            // A fresh context is created only for a top-level call; nested calls pass theirs in so
            // the same instances are recognized across the walk.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = @"ServiceDigitalIdentity" };
            obvaRel.Xsd.Node existingNode;
            // If this instance was already mapped in the context, its existing children are copied
            // into the new node and the base walk is skipped.
            if (ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
              // The base type fills in the node for its own content.
              return base.ToNode(_n, ctx);
        }
        #endregion
    } // type: ServiceDigitalIdentity

    [obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/02231/v2#:AdditionalInformation", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
    public class AdditionalInformation : AdditionalInformationType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
    {
        #region Serialize
        /// <summary>
        /// Content only; the element is named by SerializeAsElement, so it needs no override here.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        # endregion

        #region SerializeAsElement
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("AdditionalInformation", @"http://uri.etsi.org/02231/v2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        # endregion

        #region Deserialize
        /// <summary>
        /// Same flow as the other reader overloads, except the children are items of an unnamed
        /// choice and not named elements.
        /// </summary>
        public static AdditionalInformation Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "AdditionalInformation", @"http://uri.etsi.org/02231/v2#"))
                xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:AdditionalInformation'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 291 });
            int endDepth;
            var o = new AdditionalInformation();
            if (!xr.IsEmptyElement)
            {
                endDepth = xr.Depth;
                xr.ObjectParsingStart(o); xr.Read();
                var choices = new BindingList<AdditionalInformationType.__choiceType_0>();
                // The choice type's CanDeserialize gets no name or namespace, so which elements it
                // accepts is decided by that type; reading stops at the first node it rejects.
                while (AdditionalInformationType.__choiceType_0.CanDeserialize(xr, null, null))
                    choices.Add(AdditionalInformationType.__choiceType_0.Deserialize(xr));
                // The list is assigned even when empty, so _choice_0 is never left unset after a
                // non-empty-element parse.
                o._choice_0 = choices;
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != endDepth) { }
            }
            else
                xr.ObjectParsingStart(o);
            // Leaves the reader on the node following this element, whether it was empty or had
            // content.
            xr.Read(); // move on
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static AdditionalInformation Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                AdditionalInformation o = null;
                try
                {
                    o = Deserialize(xr); // deserialization
                    // Flags input that continues past the root element.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static AdditionalInformation Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static AdditionalInformation DeserializeFromFile(string path)
        {
            // The file stream is closed once the synchronous parse returns.
            using (var f = System.IO.File.OpenRead(path))
                return Deserialize(f, path: null);
        }

        public static async System.Threading.Tasks.Task<AdditionalInformation> DeserializeFromFileAsync(string path)
        {
            using (var f = new System.IO.MemoryStream())
            using (var f0 = System.IO.File.OpenRead(path))
            {
                await f0.CopyToAsync(f);
                // Rewinds the buffer filled by the copy so parsing starts at its first byte.
                f.Position = 0;
                return AdditionalInformation.Deserialize(f);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        # endregion

        #region __Parent
        [obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/02231/v2#:AdditionalInformation:__Parent", Required = true, Optional = false)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent { get; set; }
        #endregion

        #region ToNode
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            // Lets the method be called with no arguments at the root of a mapping.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = @"AdditionalInformation" };
            obvaRel.Xsd.Node existingNode;
            // A repeated instance reuses the node built earlier in this context instead of being
            // mapped again.
            if (ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
              return base.ToNode(_n, ctx);
        }
        #endregion
    } // type: AdditionalInformation

    [obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/02231/v2#:NextUpdate", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
    public class NextUpdate : NextUpdateType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
    {
        #region Serialize
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }
        # endregion

        #region SerializeAsElement
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("NextUpdate", @"http://uri.etsi.org/02231/v2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        # endregion

        #region Deserialize
        public static NextUpdate Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr, "NextUpdate", @"http://uri.etsi.org/02231/v2#"))
                xr.AddException(new UnexpectedNodeException("'http://uri.etsi.org/02231/v2#:NextUpdate'", xr) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 257 });
            int endDepth;
            var o = new NextUpdate();
            if (!xr.IsEmptyElement)
            {
                endDepth = xr.Depth;
                xr.ObjectParsingStart(o); xr.Read();
                // The dateTime child is optional: if it is absent, or SkipNill returns true,
                // o.dateTime keeps its default value.
                if (xr.IsElement("dateTime", @"http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
                    xr.Try(() => o.dateTime = obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadElementContentAsString()), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 260);
                // Anything after the dateTime child, or any element other than it, is read past
                // down to this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                    while (xr.Read() && xr.Depth != endDepth) { }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past this element's end tag so the caller continues at the next sibling.
            xr.Read(); // move on
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static NextUpdate Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                NextUpdate o = null;
                try
                {
                    o = Deserialize(xr); // deserialization
                    // Content following the root element is recorded, not silently dropped.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                // Collected errors are raised here, before the object is returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        public static NextUpdate Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static NextUpdate DeserializeFromFile(string path)
        {
            using (var f = System.IO.File.OpenRead(path))
                return Deserialize(f, path: null);
        }

        public static async System.Threading.Tasks.Task<NextUpdate> DeserializeFromFileAsync(string path)
        {
            using (var f = new System.IO.MemoryStream())
            using (var f0 = System.IO.File.OpenRead(path))
            {
                await f0.CopyToAsync(f);
                f.Position = 0;
                // The whole file is buffered first, so memory use grows with file size.
                return NextUpdate.Deserialize(f);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        # endregion

        #region __Parent
        [obvaRel.Util.Field(NodeUri = "http://uri.etsi.org/02231/v2#:NextUpdate:__Parent", Required = true, Optional = false)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent { get; set; }
        #endregion

        #region ToNode
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            // The node is named after the element when the caller supplies none.
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = @"NextUpdate" };
            obvaRel.Xsd.Node existingNode;
            // An instance already mapped in this context copies the earlier node's children and
            // returns without calling the base.
            if (ctx.TryGetNode(this, out existingNode))
            {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
              return base.ToNode(_n, ctx);
        }
        #endregion
    } // type: NextUpdate
}
