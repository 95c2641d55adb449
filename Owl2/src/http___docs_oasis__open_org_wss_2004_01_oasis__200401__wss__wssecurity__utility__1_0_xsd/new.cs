/*
 * Reads and writes the WS-Security utility Timestamp and the secext AttributedString and
 * PasswordString types as XML, and validates the two secext types. Each static Deserialize takes a
 * reader positioned on its element and fills a new instance from attributes and child content. It
 * brackets that work with ObjectParsingStart and ObjectParsingEnd on the reader and leaves the
 * reader just past the element. The Stream, string and file overloads wrap this for a whole
 * document. Serialize writes only attributes and content into an element that is already open, so
 * the start tag must be written first. Setters raise PropertyChanged only on a real change, and
 * Validate runs per-member checks between the context's before and after hooks.
 */
using obvaRel.Util;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__utility__1_0_xsd
{
    /// <summary>
    /// Timestamp maps the utility schema's Timestamp element; the Created, Expires, any, Id and
    /// anyAttribute members it uses are not declared in this class.
    /// </summary>
    [FieldAttribute(NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:Timestamp")]
    public class Timestamp : TimestampType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Writes only what TimestampType writes, so the Timestamp element must already be open on
        /// the writer.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("Timestamp", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Reads the Timestamp element at the reader's position and leaves the reader on the node
        /// after its end tag. Children are matched in a fixed order: an optional Created, then an
        /// optional Expires, then any run of elements the mapper accepts. Example:
        /// &lt;wsu:Timestamp
        /// wsu:Id="T1"&gt;&lt;wsu:Created&gt;…&lt;/wsu:Created&gt;&lt;/wsu:Timestamp&gt; gives Id
        /// "T1", Created set, Expires null and an empty any list.
        /// </summary>
        public static Timestamp Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // The name check is made here, unlike in AttributedString.Deserialize, so a reader on
            // the wrong element fails before any attribute is read.
            if (!CanDeserialize(xr, "Timestamp", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd"))
                throw new obvaRel.Xsd.UnexpectedNodeException("'http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:Timestamp'", xr);
            var instance = new Timestamp();
            // The Id attribute is looked up in the utility namespace, as AttributedString does, and
            // then in no namespace, as TimestampType writes it.
            if (xr.MoveToAttribute("Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd") || xr.MoveToAttribute("Id", ""))
                instance.Id = xr.ReadContentAsString();
            // Returns the reader from the Id attribute to the element, so IsEmptyElement and Read
            // act on the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                // Read moves onto the first child; ObjectParsingStart is called in both branches,
                // so each start is paired with the ObjectParsingEnd below.
                xr.Read();
                xr.ObjectParsingStart(instance);
                // Each CanDeserialize test looks only at the current node, so Created is found
                // only when it comes before Expires.
                if (Created.CanDeserialize(xr, "Created", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd"))
                    instance.Created = Created.Deserialize(xr);
                if (Expires.CanDeserialize(xr, "Expires", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd"))
                    instance.Expires = Expires.Deserialize(xr);
                var lst = new System.ComponentModel.BindingList<object>();
                // Collects, in document order, each following element that DeserializerMapper
                // accepts for "##other" against the utility namespace, stopping at the first node
                // it does not accept.
                while (obvaRel.Xsd.DeserializerMapper.CanDeserialize(xr, "##other", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd"))
                {
                    lst.Add(obvaRel.Xsd.DeserializerMapper.Deserialize(xr));
                }
                // any is set only on this non-empty path, so a Timestamp read from an element with
                // content always has a list here, possibly empty.
                instance.any = lst;
                if (instance.any.Count > int.MaxValue)
                    throw new Exception();
                // After the children the reader must sit on this element's end tag; text or an
                // unrecognised element here raises UnexpectedNodeException.
                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(instance);
            xr.ObjectParsingEnd(instance);
            // Consumes the end tag, or the empty element itself, so the caller's reader moves on
            // to the next sibling or the parent's end tag.
            xr.Read();
            return instance;
        }
        /// <summary>
        /// Parses a whole document whose root is a Timestamp. Whitespace and comments are skipped,
        /// so the reader lands on elements. With a null resolver and DTDs ignored, no external
        /// resource is fetched. Any failure inside Deserialize is passed with the reader to
        /// ParsingException.ReThrow, and what that returns is thrown. The reader is disposed
        /// whether parsing succeeds or fails.
        /// </summary>
        public static Timestamp Deserialize(Stream sr)
        {
            var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null);
            try
            {
                // MoveToContent skips the XML declaration and other leading non-content nodes, so
                // Deserialize starts on the root element.
                xr.MoveToContent();
                Timestamp ret = null;
                try
                {
                    ret = Deserialize(xr);
                }
                catch (Exception exc)
                {
                    throw obvaRel.Xsd.ParsingException.ReThrow(exc, xr);
                }
                // EOF is reached only when nothing but skipped nodes follows the root's end tag;
                // anything else raises NotFullyParsedException.
                if (!xr.EOF)
                    throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return ret;
            }
            finally
            {
                if (xr != null)
                    ((IDisposable)xr).Dispose();
            }
        }
        public static Timestamp Deserialize(string s)
        {
            // Wraps the text in a UTF-8 memory stream and parses it as a complete document, with
            // the same end-of-input check.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static Timestamp DeserializeFromFile(string path)
        {
            // The file stays open only for the synchronous parse and is closed on return or on
            // exception.
            using (var sr = File.OpenRead(path))
            {
                return Deserialize(sr);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory and then parsed
        /// synchronously, so memory use grows with file size.
        /// </summary>
        public async static System.Threading.Tasks.Task<Timestamp> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }
                // The copy leaves the position at the end of the buffer; without rewinding, the
                // parser would see no input.
                ms.Position = 0;
                return Deserialize(ms);
            }

        }

        /// <summary>
        /// Matches namespace, local name and node type with ordinal string equality; a reader on an
        /// attribute or text node never matches.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// Fills dest and returns it. Created and Expires get fresh copies when present and are
        /// left as they are on dest when null. any gets a new list built from Select(o =&gt; o),
        /// which passes on the same element objects. Id and anyAttribute are plainly assigned.
        /// </summary>
        public Timestamp CopyTo(Timestamp dest)
        {
            if (Created != null)
                dest.Created = Created.CopyTo(new Created());
            if (Expires != null)
                dest.Expires = Expires.CopyTo(new Expires());
            dest.any = obvaRel.Util.LinqUtil.ToBindingList(any.Select(o => o));
            dest.Id = Id;
            dest.anyAttribute = anyAttribute;
            return dest;
        }

    }
}
namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd
{
    /// <summary>
    /// AttributedString is a text value with an optional Id attribute in the utility namespace.
    /// </summary>
    [FieldAttribute(NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:AttributedString", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\oasis-200401-wss-wssecurity-secext-1.0.xsd")]
    public class AttributedString : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
    {
        private string __Id;
        private obvaRel.Xsd.AtomicTypes.AnyAttribute __anyAttribute;
        private string __Value;
        /// <summary>
        /// The setter compares strings by value, so assigning the same text again raises no
        /// PropertyChanged.
        /// </summary>
        [FieldAttribute(Description = " This global attribute supports annotating arbitrary elements with an ID. ", Label = "wsu:Id", Optional = true, NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:AttributedString:Id")]
        public string Id
        {
            get
            {
                return __Id;
            }
            set
            {
                if (value != __Id)
                {
                    __Id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }
        [FieldAttribute(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:AttributedString:anyAttribute")]
        public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute
        {
            get
            {
                return __anyAttribute;
            }
            set
            {
                if (value != __anyAttribute)
                {
                    __anyAttribute = value;
                    NotifyPropertyChanged("anyAttribute");
                }
            }
        }
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:AttributedString:Value")]
        public string Value
        {
            get
            {
                return __Value;
            }
            set
            {
                if (value != __Value)
                {
                    __Value = value;
                    NotifyPropertyChanged("Value");
                }
            }
        }
        /// <summary>
        /// Each assignment goes through dest's setters, so dest raises PropertyChanged for every
        /// member whose value changes.
        /// </summary>
        public AttributedString CopyTo(AttributedString dest)
        {
            dest.Id = Id;
            dest.anyAttribute = anyAttribute;
            dest.Value = Value;
            return dest;
        }
        /// <summary>
        /// Joins the non-empty parts with ", ". A null member becomes "" and is filtered out, so Id
        /// "a", a null anyAttribute and Value "x" give "a, x".
        /// </summary>
        public override string ToString()
        {
            return obvaRel.Util.LinqUtil.Join(new string[] { Id ?? "", anyAttribute + "", Value ?? "" }.Where(o => o != ""), ", ");
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event field is null while nobody subscribes, hence the check; the setters pass the
        /// property name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
        {
            if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes the Id attribute and then the text into an element that is already open. The
        /// attribute must come first, because XmlWriter rejects attributes after content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, Id, "Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
            obvaRel.Util.XmlUtil.WriteValue(xw, Value);
        }

        /// <summary>
        /// Throws, so this type is written only through Serialize inside an element that is already
        /// open.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }

        /// <summary>
        /// The caller must already have checked the element name, for example with CanDeserialize;
        /// Id is read only from the utility namespace. &lt;x&gt;abc&lt;/x&gt; gives Value "abc".
        /// &lt;x&gt;&lt;/x&gt; gives "", since ReadContentAsString on an end tag returns an empty
        /// string, and &lt;x/&gt; leaves Value null. A child element stops the text read and raises
        /// UnexpectedNodeException.
        /// </summary>
        public static AttributedString Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            var instance = new AttributedString();
            if (xr.MoveToAttribute("Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd"))
                instance.Id = xr.ReadContentAsString();
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(instance);
                instance.Value = xr.ReadContentAsString();
                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(instance);
            xr.ObjectParsingEnd(instance);
            // Moves past the end tag or the empty element, leaving the reader on whatever follows.
            xr.Read();
            return instance;
        }
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// When calledFromDerived is true, both context hooks are skipped and only the three member
        /// checks run.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            ValidateId(ctx, path);
            ValidateAnyAttribute(ctx, path);
            ValidateValue(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// Id has no constraint, so any value, null included, passes.
        /// </summary>
        public void ValidateId(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (Id != null)
            {
            }
        }
        public void ValidateAnyAttribute(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
        }
        /// <summary>
        /// Adds one "Required" violation when Value is null, while an empty string passes. With
        /// path "/Sec" the violation path is "/Sec/Q{…}Value"; with a null path it begins "/Q{".
        /// </summary>
        public void ValidateValue(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (Value != null)
            {
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd}Value", "Required"));
        }
    }
    /// <summary>
    /// PasswordString adds an optional unqualified Type attribute and declares its own Value. That
    /// Value hides AttributedString.Value with a separate field, so code holding the object as
    /// AttributedString uses the base field and code holding it as PasswordString uses this one.
    /// </summary>
    [FieldAttribute(NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:PasswordString", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\oasis-200401-wss-wssecurity-secext-1.0.xsd")]
    public class PasswordString : AttributedString, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
    {
        private string __Type;
        private string __Value;
        [FieldAttribute(Label = "Type", Optional = true, NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:PasswordString:Type")]
        public string Type
        {
            get
            {
                return __Type;
            }
            set
            {
                if (value != __Type)
                {
                    __Type = value;
                    NotifyPropertyChanged("Type");
                }
            }
        }
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:PasswordString:Value")]
        public string Value
        {
            get
            {
                return __Value;
            }
            set
            {
                if (value != __Value)
                {
                    __Value = value;
                    NotifyPropertyChanged("Value");
                }
            }
        }
        /// <summary>
        /// dest is typed PasswordString, so both Value assignments set this class's Value, not the
        /// base field.
        /// </summary>
        public PasswordString CopyTo(PasswordString dest)
        {
            dest.Id = Id;
            dest.anyAttribute = anyAttribute;
            dest.Value = Value;
            dest.Type = Type;
            dest.Value = Value;
            return dest;
        }
        /// <summary>
        /// Uses the same joining rule over Id, anyAttribute, Value, Type and Value; with Id and
        /// anyAttribute null, Value "p" and Type "T" give "p, T, p".
        /// </summary>
        public override string ToString()
        {
            return obvaRel.Util.LinqUtil.Join(new string[] { Id ?? "", anyAttribute + "", Value ?? "", Type ?? "", Value ?? "" }.Where(o => o != ""), ", ");
        }
        /// <summary>
        /// Type is written first, then the base writes Id and the base field's text, then this
        /// class's Value follows. Type must precede base.Serialize because attributes cannot follow
        /// the text the base emits.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, Type, "Type", "");
            base.Serialize(xw);
            obvaRel.Util.XmlUtil.WriteValue(xw, Value);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            throw new Exception();
        }

        /// <summary>
        /// Follows AttributedString.Deserialize and also reads Type from the unqualified attribute.
        /// The text lands in this class's Value, so the hidden base Value stays null.
        /// </summary>
        public static PasswordString Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            var instance = new PasswordString();
            if (xr.MoveToAttribute("Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd"))
                instance.Id = xr.ReadContentAsString();
            if (xr.MoveToAttribute("Type", ""))
                instance.Type = xr.ReadContentAsString();
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.Read();
                xr.ObjectParsingStart(instance);
                instance.Value = xr.ReadContentAsString();
                if (xr.NodeType != XmlNodeType.EndElement)
                    throw new obvaRel.Xsd.UnexpectedNodeException(xr);
            }
            else
                xr.ObjectParsingStart(instance);
            xr.ObjectParsingEnd(instance);
            xr.Read();
            return instance;
        }
        /// <summary>
        /// Follows Timestamp's document wrapper, but Deserialize(xr) makes no name check, so any
        /// root element is read as a PasswordString.
        /// </summary>
        public static PasswordString Deserialize(Stream sr)
        {
            var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null);
            try
            {
                xr.MoveToContent();
                PasswordString ret = null;
                try
                {
                    ret = Deserialize(xr);
                }
                catch (Exception exc)
                {
                    throw obvaRel.Xsd.ParsingException.ReThrow(exc, xr);
                }
                if (!xr.EOF)
                    throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return ret;
            }
            finally
            {
                if (xr != null)
                    ((IDisposable)xr).Dispose();
            }
        }
        public static PasswordString Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static PasswordString DeserializeFromFile(string path)
        {
            using (var sr = File.OpenRead(path))
            {
                return Deserialize(sr);
            }
        }

        /// <summary>
        /// The file is buffered fully in memory before the synchronous parse.
        /// </summary>
        public async static System.Threading.Tasks.Task<PasswordString> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }

        }

        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// The base's Id and attribute checks run first; its Value check is left to this type, which
        /// hides Value. This method's own hooks then fire once.
        /// </summary>
        public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            ValidateId(ctx, path);
            ValidateAnyAttribute(ctx, path);
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // When anonymous, the path gains the Password element name, so type and value
            // violations nest under it. A null path becomes "Q{…}Password" and "/H" becomes
            // "/H/Q{…}Password". OnBeforeValidate gets the path as passed in, while ctx.Validate
            // gets the extended one.
            if (anonymous)
                path = (path == null ? "" : path + "/") + "Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd}Password";

            ValidateType(ctx, path);
            ValidateValue(ctx, path);

            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// Type has no constraint, so any value passes.
        /// </summary>
        public void ValidateType(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (Type != null)
            {
            }
        }
        /// <summary>
        /// Checks this class's Value, not the base field, with the same Required rule and path form
        /// as AttributedString.
        /// </summary>
        public void ValidateValue(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (Value != null)
            {
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd}Value", "Required"));
        }
    }
}
