/*
 * Converts between the ncmpspm XML element and an object whose fields are held by the base type
 * _ncmpspmType. Input from a string, a file, an async file load or a stream ends up in the Stream
 * overload. That overload wraps the input in an XmlReaderEx and calls the reader-level
 * Deserialize, which reads six attributes and the VETA children through ncmpspmVetaType. Problems
 * are collected on the reader and thrown together once parsing ends; writing, action lists and
 * node mapping defer to the base type.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
namespace Dasta4.Nclp
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;

    #pragma warning disable 1591

    /// <summary>
    /// specifikace o zrušení již doručeného dokumentu
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = "", Name = "ncmpspm")]
    [Field(NodeUri = "ncmpspm", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public class ncmpspm : _ncmpspmType, obvaRel.Util.INativeSerializable, System.ComponentModel.INotifyPropertyChanged
    {

        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Serialize writes only the content, so this method supplies the surrounding ncmpspm
            // tags in no namespace.
            xw.WriteStartElement("ncmpspm", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializes the root element
        /// </summary>
        public static ncmpspm Deserialize(XmlReaderEx xr)
        {
            // On the wrong node the error is only recorded, together with its schema location, and
            // a new object is still built from whatever node the reader is on.
            if (!CanDeserialize(xr, "ncmpspm", ""))
                xr.AddException(new UnexpectedNodeException("':ncmpspm'", xr)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 391 });
            ncmpspm o;
            o = new ncmpspm();
            // Each attribute that is present is parsed inside xr.Try, so one bad date or time does
            // not stop the other attributes; absent attributes stay unset.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the element itself, used below to recognise its own end tag.
                int xrDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                System.ComponentModel.BindingList<ncmpspmVetaType> xVETA = new System.ComponentModel.BindingList<ncmpspmVetaType>();
                // Reading stops at the first node that is not a VETA element in the empty
                // namespace.
                while (ncmpspmVetaType.CanDeserialize(xr, "VETA", "")) {
                    xVETA.Add(ncmpspmVetaType.Deserialize(xr));
                }
                o.VETA = xVETA;
                // If the VETA run ends on anything but an end tag, the remaining nodes are
                // discarded until the depth falls back to xrDepth, which happens at the element's
                // own end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) while (xr.Read() && (xr.Depth != xrDepth)) {}
            }
            else xr.ObjectParsingStart(o);
            // An empty element gets no VETA assignment. In both cases this Read leaves the element
            // behind before ObjectParsingEnd is called.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Deserializes the root element from a <see cref="System.IO.Stream"/> and returns the result.
        /// Used in imported XSDs to reference another XSD.
        /// </summary>
        public static ncmpspm Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                var result = default(ncmpspm);
                // Content after the root, meaning the reader is not yet at EOF, is logged as a
                // NotFullyParsedException.
                try { result = Deserialize(xr); if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr)); }
                catch (System.Exception e) { xr.AddException(e); }
                // Errors logged during parsing or caught above are handed to ThrowExceptionsIfAny
                // before the result is returned.
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }

        /// <summary>
        /// Deserializes the root element from a string and returns the result. 
        /// </summary>
        public static ncmpspm Deserialize(string s)
        {
            // The text is turned into UTF-8 bytes and parsed without a path.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Deserializes the root element from a file on <paramref name="path"/> and returns the result. 
        /// </summary>
        public static ncmpspm DeserializeFromFile(string path)
        {
            using (System.IO.Stream file = System.IO.File.OpenRead(path))
                return Deserialize(file);
        }

        /// <summary>
        /// Deserializes the root element from a file on <paramref name="path"/> and returns the result. 
        /// The file is loaded asynchronously to a MemoryStream.
        /// </summary>
        public static async System.Threading.Tasks.Task<ncmpspm> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
                using (System.IO.Stream file = System.IO.File.OpenRead(path))
                {
                    // The whole file is loaded into memory first, and Position is reset to 0
                    // because CopyToAsync leaves the stream at its end.
                    await file.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms);
                }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Namespace, local name and node type must all match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A newVersion that is not an ncmpspm fails the cast with an InvalidCastException.
            return GetActions(ctx, (ncmpspm)newVersion);
        }
        public new System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, ncmpspm newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        #region INotifyPropertyChanged
        #pragma warning restore 1591

        /// <summary>
        /// Interconnects the parent with the object, so that the parent
        /// can be accessed through a saved object instance
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMember(Name = "__Parent")]
        [Field(NodeUri = "ncmpspm:__Parent", Required=true, Optional=false)]
        public object __Parent { get; set; }

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without arguments, a new MappingContextBase and a target node named ncmpspm are
            // used.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node {Name = "ncmpspm"};
            Node n;
            // If the context already holds a node for this instance, its children are copied into
            // the target rather than mapping the fields again through the base type.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
        #endregion

    }
}
