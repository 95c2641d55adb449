/*
 * Maps the ncmpobjk XML element to an object and back; its fields live in the base type
 * _ncmpobjkType. The string, file and async-file readers all pass their input to the Stream
 * overload, which creates an XmlReaderEx and calls the reader-level Deserialize. That method fills
 * six attributes, collects the VETA children through ncmpobjkVetaType and leaves the reader past
 * the closing tag. Errors are gathered on the reader and raised together at the end.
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
    /// konec zpracování objednávky (potvrzení/nepotvrzení objednávky)
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace = "", Name = "ncmpobjk")]
    [Field(NodeUri = "ncmpobjk", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public class ncmpobjk : _ncmpobjkType, obvaRel.Util.INativeSerializable, System.ComponentModel.INotifyPropertyChanged
    {

        public override void Serialize(System.Xml.XmlWriter xw)
        {
            base.Serialize(xw);
        }

        /// <summary>
        /// Puts start and end tags with no namespace around the content, which Serialize writes
        /// through the base type.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("ncmpobjk", "");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializes the root element
        /// </summary>
        public static ncmpobjk Deserialize(XmlReaderEx xr)
        {
            // A node that does not match is recorded on the reader, not thrown, so reading goes on
            // and the error surfaces when the Stream overload finishes.
            if (!CanDeserialize(xr, "ncmpobjk", ""))
                xr.AddException(new UnexpectedNodeException("':ncmpobjk'", xr)
                    { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 382 });
            ncmpobjk o;
            o = new ncmpobjk();
            // Each attribute is optional: a missing one leaves its property unset, and a bad value
            // goes to xr.Try rather than stopping the remaining attributes.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
            // Moves back from the last attribute to the element, so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                int xrDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                System.ComponentModel.BindingList<ncmpobjkVetaType> xVETA = new System.ComponentModel.BindingList<ncmpobjkVetaType>();
                // Only an unbroken run of VETA children is read; when the element has content,
                // VETA is always replaced by this list, even when the list is empty.
                while (ncmpobjkVetaType.CanDeserialize(xr, "VETA", "")) {
                    xVETA.Add(ncmpobjkVetaType.Deserialize(xr));
                }
                o.VETA = xVETA;
                // Skips the rest of the content up to the closing tag. Example: in
                // <ncmpobjk><VETA/><X/><VETA/></ncmpobjk> with the root at depth 0, the loop stops
                // on X at depth 1 and reads on until depth 0 at the end tag, so the second VETA is
                // dropped.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) while (xr.Read() && (xr.Depth != xrDepth)) {}
            }
            else xr.ObjectParsingStart(o);
            // Steps past the end tag, or past an empty element, so the reader is left on whatever
            // follows it.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Deserializes the root element from a <see cref="System.IO.Stream"/> and returns the result.
        /// Used in imported XSDs to reference another XSD.
        /// </summary>
        public static ncmpobjk Deserialize(System.IO.Stream sr, string path = null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                var result = default(ncmpobjk);
                // The root must consume all of the input; anything left over is recorded as not
                // fully parsed.
                try { result = Deserialize(xr); if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr)); }
                catch (System.Exception e) { xr.AddException(e); }
                // Raises everything gathered so far; if reading threw before the assignment,
                // result is still null.
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }

        /// <summary>
        /// Deserializes the root element from a string and returns the result. 
        /// </summary>
        public static ncmpobjk Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Deserializes the root element from a file on <paramref name="path"/> and returns the result. 
        /// </summary>
        public static ncmpobjk DeserializeFromFile(string path)
        {
            using (System.IO.Stream file = System.IO.File.OpenRead(path))
                return Deserialize(file);
        }

        /// <summary>
        /// Deserializes the root element from a file on <paramref name="path"/> and returns the result. 
        /// The file is loaded asynchronously to a MemoryStream.
        /// </summary>
        public static async System.Threading.Tasks.Task<ncmpobjk> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
                using (System.IO.Stream file = System.IO.File.OpenRead(path))
                {
                    // The copy leaves the memory stream at its end, so it is rewound before the
                    // synchronous parse.
                    await file.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms);
                }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Only element nodes match, and an empty ns means no namespace.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A newVersion of another type throws InvalidCastException here, while null passes
            // through.
            return GetActions(ctx, (ncmpobjk)newVersion);
        }
        public new System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, ncmpobjk newVersion)
        {
            return base.GetActions(ctx, newVersion);
        }

        #region INotifyPropertyChanged
        #pragma warning restore 1591

        /// <summary>
        /// Interconnects the parent with the object, so that the parent
        /// can be accessed through a saved object instance
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.DataMember(Name = "__Parent")]
        [Field(NodeUri = "ncmpobjk:__Parent", Required=true, Optional=false)]
        public object __Parent { get; set; }

        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node {Name = "ncmpobjk"};
            Node n;
            // If the context already maps this instance, the children of that node are copied into
            // the target instead of being mapped again by the base type.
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
