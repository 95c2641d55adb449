namespace Dasta4 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using Date = obvaRel.Xsd.AtomicTypes.Date;
    using Time = obvaRel.Xsd.AtomicTypes.Time;
    
    /// <summary>
    /// Element lozrk.
    /// </summary>
    [DataContract(Namespace="", Name="lozrk")]
    [Field(NodeUri="lozrk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class lozrk : _lozrkType, INativeSerializable, IValidatable, IVersioned<lozrk>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable 
    {
        object fmw;
        
        override public void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("lozrk", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes a new instance of a lozrk element.
        /// </summary>
        /// <param name="xr">The reader from which the instance should be deserialized. The reader should be positioned on the start node of the respective element.</param>
        /// <returns>the deserialized instance</returns>
        public static lozrk Deserialize(XmlReaderEx xr) {
            #region Error checking
            // A wrong start node is only recorded, not thrown, so parsing continues and every
            // problem is reported together when the stream overload calls ThrowExceptionsIfAny.
            if (!CanDeserialize(xr, "lozrk", "")) { xr.AddException(new UnexpectedNodeException("':lozrk'", xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=517 }); } 
            if (xr.MoveToFirstAttribute()) {
                HashSet<string> AllowedAttributes = new HashSet<string> { ":dat_gen", ":cas_gen", ":ver_nclp", ":ver_ds", ":uzivatel", ":cis_klic", ":e_vsid", ":e_vsname", ":e_vsverid" };
                do {
                    // Namespace declarations and schema-instance attributes such as xsi:type are
                    // always accepted; every other attribute must match the allowed set, with the
                    // namespace prepended, so an attribute in no namespace is looked up as
                    // ":name".
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
                        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
                        !AllowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) { xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=517 }); } 
                } while (xr.MoveToNextAttribute());
            }
            #endregion
            var xw = new lozrk();
            // Each attribute is parsed inside Try, so one malformed value is recorded with its
            // schema line and the remaining attributes are still read.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => xw.dat_gen = Date.Parse((xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => xw.cas_gen = Time.Parse((xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => xw.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => xw.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => xw.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => xw.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => xw.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => xw.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => xw.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // The reader must return to the element node before IsEmptyElement is checked, because
            // attribute reads have moved it onto the attributes.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                var d = xr.Depth;
                xr.ObjectParsingStart(xw);
                xr.Read();
                // Elements
                var xwVETA = new System.ComponentModel.BindingList<lozrkVetaType>();
                // Only consecutive VETA children are collected; the loop stops at the first node
                // that is not a VETA start element, and that node is handled by the end-element
                // check below.
                while (lozrkVetaType.CanDeserialize(xr, "VETA", "")) {
                    xwVETA.Add(lozrkVetaType.Deserialize(xr));
                }
                // VETA is always assigned after a non-empty element, even when no entries were
                // read, so it holds an empty list rather than null in that case.
                xw.VETA = xwVETA;
                // End elements
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=517 }); while (xr.Read() && xr.Depth != d); }
            } else
                xr.ObjectParsingStart(xw);
            // This Read moves past the end tag, or past the empty element, so the caller sees the
            // following sibling.
            xr.Read();
            xr.ObjectParsingEnd(xw);
            return xw;
        }
        
        /// <summary>
        /// Deserializes a new instance of a lozrk element.
        /// </summary>
        /// <param name="sr">The stream from which the instance should be deserialized. This stream must be in the UTF-8 encoding.</param>
        /// <param name="path">Path to the input file, or null.</param>
        /// <returns>the deserialized instance</returns>
        public static lozrk Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                lozrk retval = null;
                try {
                    retval = Deserialize(xr);
                    // Content left after the root element is recorded as a parse error rather than
                    // silently ignored.
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception ex) { xr.AddException(ex); }
                xr.ThrowExceptionsIfAny();
                return retval;
            }
        }
        
        /// <summary>
        /// Deserializes a new instance of a lozrk element.
        /// </summary>
        /// <param name="s">The string from which the instance should be deserialized.</param>
        /// <returns>the deserialized instance</returns>
        public static lozrk Deserialize(string s) {
            // The text is encoded as UTF-8 because the stream overload expects UTF-8 input.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserializes a new instance of a lozrk element.
        /// </summary>
        /// <param name="path">Path to the input file.</param>
        /// <returns>the deserialized instance</returns>
        public static lozrk DeserializeFromFile(string path) {
            using (var sr = System.IO.File.OpenRead(path))
                return Deserialize(sr, null);
        }
        
        /// <summary>
        /// Deserializes a new instance of a lozrk element.
        /// </summary>
        /// <param name="path">Path to the input file.</param>
        /// <returns>the deserialized instance</returns>
        public static async Task<lozrk> DeserializeFromFileAsync(string path) {
            // The whole file is read into memory asynchronously and then parsed synchronously from
            // the in-memory copy; a large file is therefore held in memory completely.
            using (var ms = new MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        
        /// <summary>
        /// Tests whether the current XML node is of the proper type to deserialize lozrk.
        /// </summary>
        /// <param name="xr">the reader; its cursor does not move (it is a peek)</param>
        /// <returns>whether a lozrk element can be deserialized</returns>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        // Gets the data for version comparison.
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (lozrk)newVersion); }
        // Gets the data for version comparison.
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lozrk newVersion) { return base.GetActions(ctx, newVersion); }
        
        [XmlElement(ElementName="__Parent"), XmlIgnore]
        [DataMember(Name="__Parent")]
        [NotMapped]
        [Field(Required=true, Optional=false, NodeUri="lozrk:__Parent")]
        public object __Parent
        {
            set {
                fmw = value;
            }
            get {
                return fmw;
            }
        }
        
        /// <summary>
        /// Deep-copies lozrk from src to dest
        /// </summary>
        /// <param name="dest">destination object for the copy - will not have is parent set</param>
        /// <param name="ctx">the mapping context</param>
        /// <returns>the value of dest parameter</returns>
        public lozrk CopyTo(lozrk dest, MappingContext ctx) {
            // An object that is already among the destination instances is returned unchanged,
            // which stops the copy from looping on cyclic or shared references.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            // An absent or empty VETA list is left untouched on dest rather than replaced with an
            // empty list.
            if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lozrkVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Deep-copies lozrk.
        /// </summary>
        /// <returns>The copy of the current object.</returns>
        public object Clone() {
            // A fresh mapping context keeps each clone independent of earlier copy operations.
            return CopyTo(new lozrk(), new MappingContext());
        }
        
        /// <summary>
        /// Copies all the atomic properties from the current object to the destination object.
        /// </summary>
        /// <param name="dest">Destination</param>
        /// <returns>dest</returns>
        public lozrk CopyToAtomic(lozrk dest) {
            // Values are assigned directly, so these scalar and string fields are shared with the
            // source instead of being copied again.
            dest.dat_gen = dat_gen;
            dest.cas_gen = cas_gen;
            dest.ver_nclp = ver_nclp;
            dest.ver_ds = ver_ds;
            dest.uzivatel = uzivatel;
            dest.cis_klic = cis_klic;
            dest.e_vsid = e_vsid;
            dest.e_vsname = e_vsname;
            dest.e_vsverid = e_vsverid;
            return dest;
        }
        
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name="lozrk" };
            Node typeNode;
            // When this instance has already been mapped, its existing node's children are reused
            // instead of mapping it a second time, which keeps shared or cyclic references from
            // expanding without end.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
