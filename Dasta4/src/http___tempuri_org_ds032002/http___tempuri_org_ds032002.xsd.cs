#pragma warning disable 1591

namespace Dasta4.http___tempuri_org_ds032002 {
    using obvaRel.Util;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Xsd;
    using System.Text;
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Threading.Tasks;
    using System.Xml.Serialization;
    using System.IO;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Complex type for node hpn
    /// </summary>
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:hpn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class hpn : _hpnType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Backing field for __Parent. Neither Deserialize nor CopyToAtomic assigns it, so parsed
        /// instances and copies start with it null.
        /// </summary>
        private object __parent;
        
        /// <summary>
        /// Serialize complexType.
        /// </summary>
        /// <param name="xw">Writer to serialize into.</param>
        public override void Serialize(XmlWriter xw) {
            // Writes no enclosing element of its own. SerializeAsElement opens the element and
            // relies on this call to write the attributes and children inside it.
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Serialize as &lt;hpn&gt; element.
        /// </summary>
        /// <param name="xw">Writer to serialize into.</param>
        public override void SerializeAsElement(XmlWriter xw) {
            // Whatever Serialize writes as attributes must come right after this start tag, before
            // any child content, as XmlWriter requires.
            xw.WriteStartElement("hpn", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Parse hpn from an XmlReader.
        /// </summary>
        /// <param name="xr">The XmlReader to read from.</param>
        /// <returns>Parsed object.</returns>
        public static hpn Deserialize(XmlReaderEx xr) {
            // A name or namespace mismatch is only recorded, not thrown. Parsing goes on from the
            // current node, and the error surfaces later when ThrowExceptionsIfAny runs in the
            // Stream overload.
            if ((!CanDeserialize(xr, "hpn", "http://tempuri.org/ds032002"))) {
                xr.AddException(new UnexpectedNodeException("\'http://tempuri.org/ds032002:hpn\'", xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = new System.Nullable<int>(3310)});
            }
            if (xr.MoveToFirstAttribute()) {
                // Keys are the namespace URI plus ":" plus the local name. Unqualified attributes
                // have an empty namespace, so cfrm becomes ":cfrm". An unqualified attribute foo
                // gives ":foo", which is not in the set and is reported. Namespace declarations
                // and xsi attributes are exempt from the check.
                HashSet<string> expectedAttrs = new HashSet<string>() {":cfrm", ":tfrm", ":ind_oprav_sd", ":diag_poc", ":uraz_kod", ":alkoml", ":diag_kon", ":diag_zm", ":ind_diag_zm", ":uk_duvod", ":ind_porus_rzm"};
                do {
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && !expectedAttrs.Contains(((xr.NamespaceURI + ":") 
                                    + xr.LocalName))))) {
                        // The loop does not stop here, so each unknown attribute gets its own
                        // UnexpectedAttributeException.
                        xr.AddException(new UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                    XsdLineNr = new System.Nullable<int>(3310)});
                    }
                } while (xr.MoveToNextAttribute());
            }
            // Known attributes are looked up by name after the check, so their order in the input
            // does not matter. An absent attribute leaves its property at the default.
            hpn o = new hpn();
            // Each lookup uses the empty namespace, so a prefixed cfrm is not read here. Values
            // are taken as plain strings. Each read runs in xr.Try with the schema path and a line
            // number, the same location data the exceptions above carry.
            if (xr.MoveToAttribute("cfrm", "")) {
                xr.Try(() => {
                    o.cfrm = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 3330);
            }
            if (xr.MoveToAttribute("tfrm", "")) {
                xr.Try(() => {
                    o.tfrm = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 3331);
            }
            if (xr.MoveToAttribute("ind_oprav_sd", "")) {
                xr.Try(() => {
                    o.ind_oprav_sd = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 3340);
            }
            if (xr.MoveToAttribute("diag_poc", "")) {
                xr.Try(() => {
                    o.diag_poc = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 3348);
            }
            if (xr.MoveToAttribute("uraz_kod", "")) {
                xr.Try(() => {
                    o.uraz_kod = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 3349);
            }
            if (xr.MoveToAttribute("alkoml", "")) {
                xr.Try(() => {
                    o.alkoml = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 3359);
            }
            if (xr.MoveToAttribute("diag_kon", "")) {
                xr.Try(() => {
                    o.diag_kon = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 3367);
            }
            if (xr.MoveToAttribute("diag_zm", "")) {
                xr.Try(() => {
                    o.diag_zm = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 3368);
            }
            if (xr.MoveToAttribute("ind_diag_zm", "")) {
                xr.Try(() => {
                    o.ind_diag_zm = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 3369);
            }
            if (xr.MoveToAttribute("uk_duvod", "")) {
                xr.Try(() => {
                    o.uk_duvod = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 3377);
            }
            if (xr.MoveToAttribute("ind_porus_rzm", "")) {
                xr.Try(() => {
                    o.ind_porus_rzm = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 3378);
            }
            // Moves the reader back from the last attribute to the element node. IsEmptyElement,
            // Depth and the following Read must see the element itself, not an attribute.
            xr.MoveToElement();
            // For a self-closing <hpn/> there are no children. The else branch only marks the
            // start of parsing, and the final Read moves past the element.
            if ((!xr.IsEmptyElement)) {
                // The depth of the hpn start tag. The recovery loop below reads until it returns
                // to this depth, which is the matching end tag.
                int initialDepth = xr.Depth;
                // Marks the start before any child is parsed, so the child objects begin and end
                // inside this one. It is paired with ObjectParsingEnd after the final Read.
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child node, or to the end tag if the
                // element has no content.
                xr.Read();
                // Each child is checked once, in this fixed order. A matching child's Deserialize
                // consumes its whole element and leaves the reader on the next sibling for the
                // next check. A child out of order is not matched again. Example: if dath_od comes
                // before chpn, every check fails until dath_od matches. The reader then sits on
                // chpn, the last three checks fail, and chpn falls into the unexpected-node branch
                // below.
                if (chpn.CanDeserialize(xr, "chpn", "http://tempuri.org/ds032002")) {
                    o.chpn = chpn.Deserialize(xr);
                }
                if (global::Dasta4.http___tempuri_org_ds032002.idl.CanDeserialize(xr, "idl", "http://tempuri.org/ds032002")) {
                    o.idl = global::Dasta4.http___tempuri_org_ds032002.idl.Deserialize(xr);
                }
                if (global::Dasta4.http___tempuri_org_ds032002.ahpn.CanDeserialize(xr, "ahpn", "http://tempuri.org/ds032002")) {
                    o.ahpn = global::Dasta4.http___tempuri_org_ds032002.ahpn.Deserialize(xr);
                }
                if (global::Dasta4.http___tempuri_org_ds032002.izam.CanDeserialize(xr, "izam", "http://tempuri.org/ds032002")) {
                    o.izam = global::Dasta4.http___tempuri_org_ds032002.izam.Deserialize(xr);
                }
                if (global::Dasta4.http___tempuri_org_ds032002.vchz.CanDeserialize(xr, "vchz", "http://tempuri.org/ds032002")) {
                    o.vchz = global::Dasta4.http___tempuri_org_ds032002.vchz.Deserialize(xr);
                }
                if (global::Dasta4.http___tempuri_org_ds032002.hsp.CanDeserialize(xr, "hsp", "http://tempuri.org/ds032002")) {
                    o.hsp = global::Dasta4.http___tempuri_org_ds032002.hsp.Deserialize(xr);
                }
                if (zpshl.CanDeserialize(xr, "zpshl", "http://tempuri.org/ds032002")) {
                    o.zpshl = zpshl.Deserialize(xr);
                }
                // Text-only children are read directly as strings. SkipNill runs only after the
                // name matches. When it returns true, the read is skipped and astat keeps its
                // default. ReadElementContentAsString consumes the end tag too, so the next check
                // sees the following sibling.
                if ((xr.IsElement("astat", "http://tempuri.org/ds032002") 
                            && !xr.SkipNill())) {
                    xr.Try(() => {
                        o.astat = xr.ReadElementContentAsString();
                    }, "C:\\hg\\dasta4\\ds032002.xsd", 3004);
                }
                if (dath_diag_zm.CanDeserialize(xr, "dath_diag_zm", "http://tempuri.org/ds032002")) {
                    o.dath_diag_zm = dath_diag_zm.Deserialize(xr);
                }
                if (global::Dasta4.http___tempuri_org_ds032002.urssz.CanDeserialize(xr, "urssz", "http://tempuri.org/ds032002")) {
                    o.urssz = global::Dasta4.http___tempuri_org_ds032002.urssz.Deserialize(xr);
                }
                if (pece_zm.CanDeserialize(xr, "pece_zm", "http://tempuri.org/ds032002")) {
                    o.pece_zm = pece_zm.Deserialize(xr);
                }
                // Same pattern as astat. Its position between pece_zm and dath_od is part of the
                // required child order.
                if ((xr.IsElement("porus_rzm_pozn", "http://tempuri.org/ds032002") 
                            && !xr.SkipNill())) {
                    xr.Try(() => {
                        o.porus_rzm_pozn = xr.ReadElementContentAsString();
                    }, "C:\\hg\\dasta4\\ds032002.xsd", 3005);
                }
                if (dath_od.CanDeserialize(xr, "dath_od", "http://tempuri.org/ds032002")) {
                    o.dath_od = dath_od.Deserialize(xr);
                }
                if (dath_du.CanDeserialize(xr, "dath_du", "http://tempuri.org/ds032002")) {
                    o.dath_du = dath_du.Deserialize(xr);
                }
                if (dath_ru.CanDeserialize(xr, "dath_ru", "http://tempuri.org/ds032002")) {
                    o.dath_ru = dath_ru.Deserialize(xr);
                }
                if (dath_do.CanDeserialize(xr, "dath_do", "http://tempuri.org/ds032002")) {
                    o.dath_do = dath_do.Deserialize(xr);
                }
                // After the last optional child, the reader should be on the hpn end tag. Any
                // other node, such as an unknown, repeated or misplaced child, or stray text, is
                // reported once, and the rest of the content is discarded.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                XsdLineNr = new System.Nullable<int>(3310)});
                    // Reads until the depth is back to initialDepth. Example: hpn at depth 2 has
                    // children at depth 3 or deeper, so the loop stops on the hpn end tag at depth
                    // 2 and the Read below moves past it.
                    while ((xr.Read() 
                                && (xr.Depth != initialDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing element, so the caller's next check
            // sees the following sibling. ObjectParsingEnd runs only after that move.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// The path is passed to XmlReaderEx.Create along with the stream. Every error is collected
        /// in the reader, both those Deserialize adds and any exception it throws. All of them are
        /// raised together at the end.
        /// </summary>
        public static hpn Deserialize(Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                hpn r = null;
                try {
                    r = Deserialize(xr);
                    // After the root element's final Read, the reader should be at end of input.
                    // Any trailing node means the document held more than one hpn element, and it
                    // is reported as not fully parsed.
                    if ((false == xr.EOF)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception ex) {
                    // A thrown exception is added to the same list as the recorded ones, so it is
                    // raised together with any earlier problems instead of replacing them.
                    xr.AddException(ex);
                }
                // Raising happens inside the using block, so the reader is disposed whether or not
                // exceptions are thrown.
                xr.ThrowExceptionsIfAny();
                return r;
            }
        }
        
        /// <summary>
        /// Encodes the string as UTF-8 bytes in memory and parses them with no path.
        /// </summary>
        public static hpn Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <summary>
        /// The file stays open only while Deserialize(Stream) runs. That is enough, because parsing
        /// finishes before the call returns.
        /// </summary>
        public static hpn DeserializeFromFile(string path) {
            using (FileStream f = File.OpenRead(path)) {
                return Deserialize(f, null);
            }
        }
        
        /// <summary>
        /// Asynchronously deserialize contents of the .xml file.
        /// </summary>
        /// <param name="path">Path to .xml input file.</param>
        /// <returns></returns>
        public static async Task<hpn> DeserializeFromFileAsync(string path) {
            // The whole file is copied into memory asynchronously and then parsed synchronously,
            // so memory use grows with the file size.
            using (MemoryStream memoryStream = new MemoryStream()) {
                using (var fileStream = File.OpenRead(path)) {
                    await fileStream.CopyToAsync(memoryStream);
                    // CopyToAsync leaves the memory stream at its end. Without resetting the
                    // position to 0, the reader would see an empty stream.
                    memoryStream.Position = 0;
                    return Deserialize(memoryStream, null);
                }
            }
        }
        
        /// <summary>
        /// Only an element node matches, so attribute nodes and end tags with the same name never
        /// pass. Name and namespace are compared with ordinary string equality.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Copies content of this object into another instance.
        /// </summary>
        /// <param name="dest">Destination instance.</param>
        /// <param name="ctx">Mapping context.</param>
        /// <returns></returns>
        public hpn CopyTo(hpn dest, MappingContext ctx) {
            // DestInstances records destinations that are already being filled. Add returns false
            // for a repeat, so a destination reached a second time, through a shared or cyclic
            // reference, is returned as it is. This stops endless recursion.
            if ((false == ctx.DestInstances.Add(dest))) {
                return dest;
            }
            // The string attributes and text children are copied first. Then each child object is
            // copied through its own CopyTo, with the destination object taken from
            // ctx.GetInstance.
            CopyToAtomic(dest);
            if ((this.chpn != null)) {
                dest.chpn = this.chpn.CopyTo(ctx.GetInstance<chpn>(this.chpn), ctx);
            }
            else {
                // A null source child sets the destination child to null. Copying into an existing
                // instance therefore clears children the source lacks, instead of keeping the old
                // ones.
                dest.chpn = null;
            }
            if ((this.idl != null)) {
                dest.idl = this.idl.CopyTo(ctx.GetInstance<global::Dasta4.http___tempuri_org_ds032002.idl>(this.idl), ctx);
            }
            else {
                dest.idl = null;
            }
            if ((this.ahpn != null)) {
                dest.ahpn = this.ahpn.CopyTo(ctx.GetInstance<global::Dasta4.http___tempuri_org_ds032002.ahpn>(this.ahpn), ctx);
            }
            else {
                dest.ahpn = null;
            }
            if ((this.izam != null)) {
                dest.izam = this.izam.CopyTo(ctx.GetInstance<global::Dasta4.http___tempuri_org_ds032002.izam>(this.izam), ctx);
            }
            else {
                dest.izam = null;
            }
            if ((this.vchz != null)) {
                dest.vchz = this.vchz.CopyTo(ctx.GetInstance<global::Dasta4.http___tempuri_org_ds032002.vchz>(this.vchz), ctx);
            }
            else {
                dest.vchz = null;
            }
            if ((this.hsp != null)) {
                dest.hsp = this.hsp.CopyTo(ctx.GetInstance<global::Dasta4.http___tempuri_org_ds032002.hsp>(this.hsp), ctx);
            }
            else {
                dest.hsp = null;
            }
            if ((this.zpshl != null)) {
                dest.zpshl = this.zpshl.CopyTo(ctx.GetInstance<zpshl>(this.zpshl), ctx);
            }
            else {
                dest.zpshl = null;
            }
            if ((this.dath_diag_zm != null)) {
                dest.dath_diag_zm = this.dath_diag_zm.CopyTo(ctx.GetInstance<dath_diag_zm>(this.dath_diag_zm), ctx);
            }
            else {
                dest.dath_diag_zm = null;
            }
            if ((this.urssz != null)) {
                dest.urssz = this.urssz.CopyTo(ctx.GetInstance<global::Dasta4.http___tempuri_org_ds032002.urssz>(this.urssz), ctx);
            }
            else {
                dest.urssz = null;
            }
            if ((this.pece_zm != null)) {
                dest.pece_zm = this.pece_zm.CopyTo(ctx.GetInstance<pece_zm>(this.pece_zm), ctx);
            }
            else {
                dest.pece_zm = null;
            }
            if ((this.dath_od != null)) {
                dest.dath_od = this.dath_od.CopyTo(ctx.GetInstance<dath_od>(this.dath_od), ctx);
            }
            else {
                dest.dath_od = null;
            }
            if ((this.dath_du != null)) {
                dest.dath_du = this.dath_du.CopyTo(ctx.GetInstance<dath_du>(this.dath_du), ctx);
            }
            else {
                dest.dath_du = null;
            }
            if ((this.dath_ru != null)) {
                dest.dath_ru = this.dath_ru.CopyTo(ctx.GetInstance<dath_ru>(this.dath_ru), ctx);
            }
            else {
                dest.dath_ru = null;
            }
            if ((this.dath_do != null)) {
                dest.dath_do = this.dath_do.CopyTo(ctx.GetInstance<dath_do>(this.dath_do), ctx);
            }
            else {
                dest.dath_do = null;
            }
            // Called after the string fields and all children have been copied, so the context
            // sees a fully filled destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Clone this object.
        /// </summary>
        /// <returns></returns>
        public object Clone() {
            // A fresh MappingContext has no recorded destinations, so the new hpn is filled in
            // full and its children are copied through their own CopyTo.
            return CopyTo(new hpn(), new MappingContext());
        }
        
        /// <summary>
        /// Copies content of this object into another instance. Does NOT copy children.
        /// </summary>
        /// <param name="dest">Destination instance.</param>
        /// <returns></returns>
        public hpn CopyToAtomic(hpn dest) {
            // All of these are string values taken from attributes and text children. __Parent and
            // the child objects are not copied here.
            dest.astat = this.astat;
            dest.porus_rzm_pozn = this.porus_rzm_pozn;
            dest.cfrm = this.cfrm;
            dest.tfrm = this.tfrm;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            dest.diag_poc = this.diag_poc;
            dest.uraz_kod = this.uraz_kod;
            dest.alkoml = this.alkoml;
            dest.diag_kon = this.diag_kon;
            dest.diag_zm = this.diag_zm;
            dest.ind_diag_zm = this.ind_diag_zm;
            dest.uk_duvod = this.uk_duvod;
            dest.ind_porus_rzm = this.ind_porus_rzm;
            return dest;
        }
        
        /// <summary>
        /// Create a node from this type.
        /// </summary>
        /// <param name="_n">Optional node to update, instead of creating new one.</param>
        /// <param name="ctx">Node mapping context.</param>
        /// <returns></returns>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            // Without a context or a node, it uses a new MappingContextBase and a new node named
            // hpn, so the call works with no arguments.
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {
                        Name = "hpn"};
            }
            Node orig = null;
            // If the context already holds a node for this object, that node's children are added
            // to _n and the object is not expanded again. This keeps a shared object from being
            // built twice.
            if (ctx.TryGetNode(this, out orig)) {
                _n.AddChildrenFromTypeNode(orig);
                return _n;
            }
            // Otherwise the node is built by _hpnType.ToNode using the same context.
            return base.ToNode(_n, ctx);
        }
        
        /// <summary>
        /// Owner object reference.
        /// </summary>
        [XmlIgnore()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:hpn:__Parent")]
        [NotMapped()]
        public object __Parent {
            get {
                return this.__parent;
            }
            set {
                this.__parent = value;
            }
        }
    }
    
    /// <summary>
    /// Complex type for node chpn
    /// </summary>
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:chpn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class chpn : _chpnType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Backing field for chpn.__Parent. Deserialize and CopyToAtomic leave it untouched, so it
        /// starts null.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Serialize complexType.
        /// </summary>
        /// <param name="xw">Writer to serialize into.</param>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Serialize as &lt;chpn&gt; element.
        /// </summary>
        /// <param name="xw">Writer to serialize into.</param>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("chpn", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Parse chpn from an XmlReader.
        /// </summary>
        /// <param name="xr">The XmlReader to read from.</param>
        /// <returns>Parsed object.</returns>
        public static chpn Deserialize(XmlReaderEx xr) {
            // Follows the same record-and-continue rule as hpn: a wrong name or namespace is
            // reported, and parsing goes on from the current node.
            if ((!CanDeserialize(xr, "chpn", "http://tempuri.org/ds032002"))) {
                xr.AddException(new UnexpectedNodeException("\'http://tempuri.org/ds032002:chpn\'", xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                            XsdLineNr = new System.Nullable<int>(3394)});
            }
            if (xr.MoveToFirstAttribute()) {
                // Only cpn, ecnicpe and ecnpc, with no namespace, are accepted. The same ":name"
                // key form and the xmlns and xsi exemptions apply.
                HashSet<string> expectedAttrs = new HashSet<string>() {":cpn", ":ecnicpe", ":ecnpc"};
                do {
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && !expectedAttrs.Contains(((xr.NamespaceURI + ":") 
                                    + xr.LocalName))))) {
                        xr.AddException(new UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                    XsdLineNr = new System.Nullable<int>(3394)});
                    }
                } while (xr.MoveToNextAttribute());
            }
            chpn o = new chpn();
            // Each attribute is read as a string only if present, so an absent one leaves its
            // property at the default.
            if (xr.MoveToAttribute("cpn", "")) {
                xr.Try(() => {
                    o.cpn = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 3396);
            }
            if (xr.MoveToAttribute("ecnicpe", "")) {
                xr.Try(() => {
                    o.ecnicpe = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 3397);
            }
            if (xr.MoveToAttribute("ecnpc", "")) {
                xr.Try(() => {
                    o.ecnpc = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds032002.xsd", 3398);
            }
            // Returns to the element node from the attributes before checking for emptiness and
            // reading further.
            xr.MoveToElement();
            if ((!xr.IsEmptyElement)) {
                int initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // chpn reads no child elements, so any node before the end tag is reported once
                // and skipped up to the end tag. That includes a child element or text.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
                                XsdLineNr = new System.Nullable<int>(3394)});
                    while ((xr.Read() 
                                && (xr.Depth != initialDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the chpn end tag or self-closing tag, leaving the reader where
            // hpn.Deserialize expects the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Works like the hpn Stream overload. It is used when a chpn element is the whole
        /// document, and trailing content is reported as not fully parsed.
        /// </summary>
        public static chpn Deserialize(Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                chpn r = null;
                try {
                    r = Deserialize(xr);
                    if ((false == xr.EOF)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return r;
            }
        }
        
        /// <summary>
        /// Parses the string's UTF-8 bytes from memory, with no path passed to the reader.
        /// </summary>
        public static chpn Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static chpn DeserializeFromFile(string path) {
            using (FileStream f = File.OpenRead(path)) {
                return Deserialize(f, null);
            }
        }
        
        /// <summary>
        /// Asynchronously deserialize contents of the .xml file.
        /// </summary>
        /// <param name="path">Path to .xml input file.</param>
        /// <returns></returns>
        public static async Task<chpn> DeserializeFromFileAsync(string path) {
            // Buffers the whole file before parsing, and resets the memory stream's position to 0
            // before reading from the start.
            using (MemoryStream memoryStream = new MemoryStream()) {
                using (var fileStream = File.OpenRead(path)) {
                    await fileStream.CopyToAsync(memoryStream);
                    memoryStream.Position = 0;
                    return Deserialize(memoryStream, null);
                }
            }
        }
        
        /// <summary>
        /// Matches only an element node with exactly this local name and namespace. hpn.Deserialize
        /// uses it to decide whether the current child is chpn.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Owner object reference.
        /// </summary>
        [XmlIgnore()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:chpn:__Parent")]
        [NotMapped()]
        public object __Parent {
            // Returns the owner reference as set by callers. Nothing shown here assigns it.
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Copies content of this object into another instance.
        /// </summary>
        /// <param name="dest">Destination instance.</param>
        /// <param name="ctx">Mapping context.</param>
        /// <returns></returns>
        public chpn CopyTo(chpn dest, MappingContext ctx) {
            // Returns early for a destination already in DestInstances, as in hpn.CopyTo. This
            // matters when the same chpn is reached through more than one parent.
            if ((false == ctx.DestInstances.Add(dest))) {
                return dest;
            }
            // chpn has no child objects, so copying its three string attributes is the whole copy
            // before AfterCopy.
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Clone this object.
        /// </summary>
        /// <returns></returns>
        public object Clone() {
            // A fresh MappingContext and a new chpn, so the three attributes are copied in full.
            return CopyTo(new chpn(), new MappingContext());
        }
        
        /// <summary>
        /// Copies content of this object into another instance. Does NOT copy children.
        /// </summary>
        /// <param name="dest">Destination instance.</param>
        /// <returns></returns>
        public chpn CopyToAtomic(chpn dest) {
            // Copies only the three string attributes. __Parent is left as it is on the
            // destination.
            dest.cpn = this.cpn;
            dest.ecnicpe = this.ecnicpe;
            dest.ecnpc = this.ecnpc;
            return dest;
        }
        
        /// <summary>
        /// Create a node from this type.
        /// </summary>
        /// <param name="_n">Optional node to update, instead of creating new one.</param>
        /// <param name="ctx">Node mapping context.</param>
        /// <returns></returns>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            // Without a context or a node, it uses a new MappingContextBase and a node named chpn.
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {
                        Name = "chpn"};
            }
            Node orig = null;
            // An object already mapped in the context contributes the children of its existing
            // node. Otherwise _chpnType.ToNode builds the node.
            if (ctx.TryGetNode(this, out orig)) {
                _n.AddChildrenFromTypeNode(orig);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}

#pragma warning restore 1591
