namespace Dasta4
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Xml;
    using System.Threading.Tasks;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using TimeZone = System.DateTimeOffset;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Util;
    //
    //this code was generated automatically from xsd
    //
    /// <summary>
    /// Package containing structures for DS, NCLP and NDTTMP formats.
    /// </summary>
    [Field(NodeUri="lohpol", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContract(Name="lohpol", Namespace="")]
    public class lohpol : _lohpolType, INativeSerializable, IValidatable, IVersioned<lohpol>, IProcessActions, ITree
    {
        /// <summary>
        /// Save object's properties as an XmlAttributes and  XmlElements.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }
        /// <summary>
        /// Save element with tag name and then serialize object defined in extended type saving its properties as XML attributes and elements.
        /// For derived types call <see cref="Serialize"/> directly.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("lohpol", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Load and deserialize single instance of this class from given XmlReader.
        /// <returns>
        /// Returns instance of this class or null in case of failure to aquire expected XSI type.
        /// Validation errors are reported back to XmlReader, that belongs to parent document root.
        /// </returns>
        /// </summary>
        public static new lohpol Deserialize(XmlReaderEx xr)
        {
            // A mismatch is only recorded, not returned; parsing continues so all errors from one
            // document can be reported together.
            if (!lohpol.CanDeserialize(xr, "lohpol", ""))
                xr.AddException(new UnexpectedNodeException("':lohpol'", xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 364 });
            //check for unknown attributes and unknown elemens
            if (xr.MoveToFirstAttribute())
            {
                var knownAttrIds = new HashSet<string>
                {
                    ":dat_gen",
                    ":cas_gen",
                    ":ver_nclp",
                    ":ver_ds",
                    ":uzivatel",
                    ":cis_klic",
                    ":e_vsid",
                    ":e_vsname",
                    ":e_vsverid",
                };
                do
                {
                    // Namespace declarations and xsi attributes are part of XML itself, not schema
                    // attributes of lohpol, so they are never reported as unknown.
                    if (xr.NamespaceURI == "http://www.w3.org/2000/xmlns/" || xr.NamespaceURI=="http://www.w3.org/2001/XMLSchema-instance") continue;
                    // Keys are built as namespace plus colon plus local name, so an attribute in
                    // the empty namespace becomes ":dat_gen" and matches the set above.
                    if (!knownAttrIds.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 364 });
                } while (xr.MoveToNextAttribute());
            }
            var _o = new lohpol();
            // Each attribute is parsed inside Try so that a bad value records an error tied to its
            // schema line and the remaining attributes are still read.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => _o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => _o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => _o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => _o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => _o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => _o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => _o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => _o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => _o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Returns from the attribute nodes to the element itself; IsEmptyElement and Depth are
            // only meaningful there.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                // Marks the object as being parsed before its children are read; the matching
                // ObjectParsingEnd follows after the end tag.
                xr.ObjectParsingStart(_o);
                xr.Read();
                // VETA is always set, even to an empty list, whenever the element has content.
                var v_VETA = new BindingList<lohpolVetaType>();
                // The loop runs only while the reader sits on a VETA start element in the empty
                // namespace; each Deserialize call consumes that element, so the next check sees
                // the following sibling.
                while (lohpolVetaType.CanDeserialize(xr, "VETA", ""))
                {
                        v_VETA.Add(lohpolVetaType.Deserialize(xr));
                }
                _o.VETA = v_VETA;
                // Any node other than the closing tag here is content the schema does not allow;
                // it is reported, then the reader skips forward to the depth of this element so
                // parsing can resume at its end tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 364 });
                    while (xr.Read() && xr.Depth != depth);
                }
            }
            else
            {
                // A self-closing element still gets the start and end notifications, but VETA is
                // left unset.
                xr.ObjectParsingStart(_o);
            }
            // Moves past the end tag, or past the self-closing element when it had no content, so
            // the caller continues with the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(_o);
            return _o;
        }
        /// <summary>
        /// Load and deserialize single instance of this class from stream sr expected to contain valid xml.
        /// Optional file path can be used to report it back to validator.
        /// Deserialization errors are stored in returned object (<see cref="ValidatorBase.Errors"/> property).
        /// </summary>
        public static lohpol Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                lohpol o = null;
                try
                {
                    o = Deserialize(xr);
                    // A second root element or other trailing content leaves the reader short of
                    // EOF and is reported as an error.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Any exception is folded into the collected errors so that
                    // ThrowExceptionsIfAny reports everything together.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        /// <summary>
        /// Load and deserialize single instance of this class from a string.
        /// </summary>
        public static lohpol Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before reading.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        /// <summary>
        /// Load and deserialize single instance of this class from given file.
        /// </summary>
        public static lohpol DeserializeFromFile(string path)
        {
            using (var fr = File.OpenRead(path))
            {
                return Deserialize(fr);
            }
        }
        /// <summary>
        /// Load and deserialize asynchronously single instance of this class from given file.
        /// </summary>
        public static async Task<lohpol> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                {
                    // The whole file is copied into memory asynchronously; parsing of the buffered
                    // copy then runs synchronously.
                    await fs.CopyToAsync(ms);
                    // Rewinds the buffer, which would otherwise be positioned at its end after the
                    // copy.
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }
        /// <summary>
        /// Check if XmlReader is positioned at element named localName and namespace ns of type lohpol.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
#pragma warning disable 0108
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws InvalidCastException if newVersion is neither null nor a lohpol.
            return this.GetActions(ctx, (lohpol)newVersion);
        }
        /// <summary>
        /// Get actions for this version of document.
        /// </summary>
        public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lohpol newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }
#pragma warning restore 0108
        private object ezc__Parent;
        [Field(Required=true, Optional=false, NodeUri="lohpol:__Parent")]
        [NotMapped]
        [DataMember(Name="__Parent")]
        [XmlIgnore]
        [XmlElement(ElementName="__Parent")]
        public object __Parent
        {
            get
            {
                return this.ezc__Parent;
            }
            set
            {
                this.ezc__Parent = value;
            }
        }
        /// <summary>
        /// Construct deep copy of this graph of objects.
        /// </summary>
        public new lohpol CopyTo(lohpol dest, MappingContext ctx)
        {
            // Add returns false for a destination already in the set, which stops repeated copying
            // in graphs with shared or cyclic references.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            // A null or empty source VETA leaves dest.VETA as it was.
            if (this.VETA != null && this.VETA.Any())
                dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lohpolVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Construct deep copy of this object.
        /// </summary>
        public new object Clone()
        {
            return this.CopyTo(new lohpol(), new MappingContext());
        }
        /// <summary>
        /// Copy all atomic properties to given object instance.
        /// </summary>
        public new lohpol CopyToAtomic(lohpol dest)
        {
            dest.dat_gen = this.dat_gen;
            dest.cas_gen = this.cas_gen;
            dest.ver_nclp = this.ver_nclp;
            dest.ver_ds = this.ver_ds;
            dest.uzivatel = this.uzivatel;
            dest.cis_klic = this.cis_klic;
            dest.e_vsid = this.e_vsid;
            dest.e_vsname = this.e_vsname;
            dest.e_vsverid = this.e_vsverid;
            return dest;
        }
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "lohpol" };
            Node _t;
            // An object already mapped in this context has its existing node's children reused
            // instead of being built again.
            if (ctx.TryGetNode(this, out _t))
            {
                _n.AddChildrenFromTypeNode(_t);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
