/*
 * Reads an ip element of the ds032002 schema into an object graph, writes it back as XML,
 * deep-copies it and turns it into a generic Node tree. Deserialize works on an XmlReaderEx. It
 * checks the element and its attributes, sets the id_pac attribute, then walks the child elements
 * in one fixed order, giving simple values to string properties and complex children to their own
 * classes' Deserialize methods. Problems are recorded on the reader with AddException and parsing
 * goes on, and only the stream overload raises them at the end. CopyTo copies the scalar fields
 * through CopyToAtomic and then each child, using a MappingContext to keep track of destination
 * objects.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using obvaRel.Util;
    using System.ComponentModel;
    

    /// <summary>
    /// Extends _ipType, which provides the data properties read and written here, and adds a parent
    /// link, the schema-specific reading and copying, and cloning.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:ip", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class ip : _ipType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Backing field for __Parent. Neither Deserialize nor CopyTo sets it, so a parsed or
        /// copied ip keeps the null default until a caller assigns it.
        /// </summary>
        private object _parent;

        /// <summary>
        /// Writes only the content of the element by handing off to the base type. Callers that
        /// need the surrounding ip tag use SerializeAsElement.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Opens the ip tag in the ds032002 namespace, writes the content through the virtual
            // Serialize, and closes the tag, so start and end always pair around the content.
            xw.WriteStartElement("ip", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to sit on the start tag of an ip element and leaves it just past that
        /// element. An object is returned even when the node does not match, because the mismatch
        /// is only recorded.
        /// </summary>
        public static ip Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            {
                // A wrong name or namespace is added to the reader's exceptions rather than
                // thrown, so a caller that skipped CanDeserialize still gets an ip built from
                // whatever follows.
                if ((CanDeserialize(xr, "ip", "http://tempuri.org/ds032002") == false)) {
                    var _a = new obvaRel.Xsd.UnexpectedNodeException("\'http://tempuri.org/ds032002:ip\'", xr);
                    _a.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                    _a.XsdLineNr = 663;
                    xr.AddException(_a);
                }
                // Checks every attribute against a set of keys built as namespace + ":" + local
                // name. An unqualified id_pac has an empty namespace and gives ":id_pac", which is
                // in the set. An attribute foo="1" gives ":foo", so an
                // UnexpectedAttributeException is recorded and the scan moves on to the next
                // attribute.
                if (xr.MoveToFirstAttribute()) {
                    var _b = new System.Collections.Generic.HashSet<string>();
                    _b.Add(":id_pac");
                    do {
                        // Namespace declarations and xsi attributes are exempt from the check, so
                        // xmlns prefixes and xsi hints on the element never count as unexpected.
                        if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                    && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                    && (_b.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false)) {
                            var _c = new obvaRel.Xsd.UnexpectedAttributeException(xr);
                            _c.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                            _c.XsdLineNr = 663;
                            xr.AddException(_c);
                        }
                    } while (xr.MoveToNextAttribute());
                }
                // Created only after the attribute scan. The reader is still in attribute mode,
                // which is why id_pac is looked up by name directly below.
                var _d = new ip();
                // id_pac
                if (xr.MoveToAttribute("id_pac", "")) {
                    // The assignment is passed to xr.Try as a lambda together with a schema
                    // location, instead of being run here directly.
                    xr.Try(() => _d.id_pac = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 699);
                }
                // Returns from the attribute nodes to the element itself. Without it,
                // IsEmptyElement and Read below would act on the current attribute, and
                // IsEmptyElement would report false even for an empty ip element.
                xr.MoveToElement();
                // A self-closing ip element has no children, so none of the child properties or
                // lists is assigned. The collections then keep whatever a new ip holds. In the
                // non-empty branch each list is set, even when it is empty.
                if ((xr.IsEmptyElement == false)) {
                    // The depth of the ip start tag. Its end tag has the same depth, which is what
                    // the recovery loop below waits for.
                    var _o = xr.Depth;
                    xr.ObjectParsingStart(_d);
                    // Moves from the start tag to the first child node.
                    xr.Read();
                    // Each child is tried once, in this order only, and a match consumes it. If
                    // jmeno comes before rodcis, the rodcis test fails and jmeno is read. A rodcis
                    // that appears later is never matched, so parsing stops there and it is
                    // handled by the end-of-element check. When SkipNill returns true, the
                    // property is left unset.
                    if ((xr.IsElement("rodcis", "http://tempuri.org/ds032002") 
                                && (xr.SkipNill() == false))) {
                        xr.Try(() => _d.rodcis = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2985);
                    }
                    if ((xr.IsElement("jmeno", "http://tempuri.org/ds032002") 
                                && (xr.SkipNill() == false))) {
                        xr.Try(() => _d.jmeno = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2969);
                    }
                    if ((xr.IsElement("prijmeni", "http://tempuri.org/ds032002") 
                                && (xr.SkipNill() == false))) {
                        xr.Try(() => _d.prijmeni = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2982);
                    }
                    if ((xr.IsElement("titul_pred", "http://tempuri.org/ds032002") 
                                && (xr.SkipNill() == false))) {
                        xr.Try(() => _d.titul_pred = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2994);
                    }
                    if ((xr.IsElement("titul_za", "http://tempuri.org/ds032002") 
                                && (xr.SkipNill() == false))) {
                        xr.Try(() => _d.titul_za = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2995);
                    }
                    // Complex children are matched by their own CanDeserialize, and their
                    // Deserialize moves the reader past the child element, ready for the next
                    // test.
                    if (Dasta4.http___tempuri_org_ds032002.dat_dn.CanDeserialize(xr, "dat_dn", "http://tempuri.org/ds032002")) {
                        _d.dat_dn = Dasta4.http___tempuri_org_ds032002.dat_dn.Deserialize(xr);
                    }
                    if (Dasta4.http___tempuri_org_ds032002.dat_de.CanDeserialize(xr, "dat_de", "http://tempuri.org/ds032002")) {
                        _d.dat_de = Dasta4.http___tempuri_org_ds032002.dat_de.Deserialize(xr);
                    }
                    if ((xr.IsElement("sex", "http://tempuri.org/ds032002") 
                                && (xr.SkipNill() == false))) {
                        xr.Try(() => _d.sex = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2988);
                    }
                    if ((xr.IsElement("rod_prijm", "http://tempuri.org/ds032002") 
                                && (xr.SkipNill() == false))) {
                        xr.Try(() => _d.rod_prijm = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2984);
                    }
                    if ((xr.IsElement("jine_idu", "http://tempuri.org/ds032002") 
                                && (xr.SkipNill() == false))) {
                        xr.Try(() => _d.jine_idu = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2968);
                    }
                    if (Dasta4.http___tempuri_org_ds032002.ipi_o.CanDeserialize(xr, "ipi_o", "http://tempuri.org/ds032002")) {
                        _d.ipi_o = Dasta4.http___tempuri_org_ds032002.ipi_o.Deserialize(xr);
                    }
                    if (Dasta4.http___tempuri_org_ds032002.ipi_v.CanDeserialize(xr, "ipi_v", "http://tempuri.org/ds032002")) {
                        _d.ipi_v = Dasta4.http___tempuri_org_ds032002.ipi_v.Deserialize(xr);
                    }
                    // Repeated children are gathered while consecutive elements of the same name
                    // follow. Three a elements in a row give a list of three. An a that appears
                    // after an h element is not collected.
                    var _e = new System.ComponentModel.BindingList<a>();
                    while (Dasta4.http___tempuri_org_ds032002.a.CanDeserialize(xr, "a", "http://tempuri.org/ds032002")) {
                        _e.Add(Dasta4.http___tempuri_org_ds032002.a.Deserialize(xr));
                    }
                    // Set even when no a element was found, so after a non-empty ip this list is
                    // empty rather than null. The same holds for every list assigned below.
                    _d.@a = _e;
                    var _f = new System.ComponentModel.BindingList<h>();
                    while (Dasta4.http___tempuri_org_ds032002.h.CanDeserialize(xr, "h", "http://tempuri.org/ds032002")) {
                        _f.Add(Dasta4.http___tempuri_org_ds032002.h.Deserialize(xr));
                    }
                    _d.h = _f;
                    if (Dasta4.http___tempuri_org_ds032002.pv.CanDeserialize(xr, "pv", "http://tempuri.org/ds032002")) {
                        _d.pv = Dasta4.http___tempuri_org_ds032002.pv.Deserialize(xr);
                    }
                    var _g = new System.ComponentModel.BindingList<p>();
                    while (Dasta4.http___tempuri_org_ds032002.p.CanDeserialize(xr, "p", "http://tempuri.org/ds032002")) {
                        _g.Add(Dasta4.http___tempuri_org_ds032002.p.Deserialize(xr));
                    }
                    _d.p = _g;
                    if (Dasta4.http___tempuri_org_ds032002.n.CanDeserialize(xr, "n", "http://tempuri.org/ds032002")) {
                        _d.n = Dasta4.http___tempuri_org_ds032002.n.Deserialize(xr);
                    }
                    if (Dasta4.http___tempuri_org_ds032002.u.CanDeserialize(xr, "u", "http://tempuri.org/ds032002")) {
                        _d.u = Dasta4.http___tempuri_org_ds032002.u.Deserialize(xr);
                    }
                    var _h = new System.ComponentModel.BindingList<an>();
                    while (Dasta4.http___tempuri_org_ds032002.an.CanDeserialize(xr, "an", "http://tempuri.org/ds032002")) {
                        _h.Add(Dasta4.http___tempuri_org_ds032002.an.Deserialize(xr));
                    }
                    _d.an = _h;
                    if (Dasta4.http___tempuri_org_ds032002.oc.CanDeserialize(xr, "oc", "http://tempuri.org/ds032002")) {
                        _d.oc = Dasta4.http___tempuri_org_ds032002.oc.Deserialize(xr);
                    }
                    if (Dasta4.http___tempuri_org_ds032002.dg.CanDeserialize(xr, "dg", "http://tempuri.org/ds032002")) {
                        _d.dg = Dasta4.http___tempuri_org_ds032002.dg.Deserialize(xr);
                    }
                    if (Dasta4.http___tempuri_org_ds032002.le.CanDeserialize(xr, "le", "http://tempuri.org/ds032002")) {
                        _d.le = Dasta4.http___tempuri_org_ds032002.le.Deserialize(xr);
                    }
                    if (Dasta4.http___tempuri_org_ds032002.lek.CanDeserialize(xr, "lek", "http://tempuri.org/ds032002")) {
                        _d.lek = Dasta4.http___tempuri_org_ds032002.lek.Deserialize(xr);
                    }
                    if (Dasta4.http___tempuri_org_ds032002.pn.CanDeserialize(xr, "pn", "http://tempuri.org/ds032002")) {
                        _d.pn = Dasta4.http___tempuri_org_ds032002.pn.Deserialize(xr);
                    }
                    if (Dasta4.http___tempuri_org_ds032002.au.CanDeserialize(xr, "au", "http://tempuri.org/ds032002")) {
                        _d.au = Dasta4.http___tempuri_org_ds032002.au.Deserialize(xr);
                    }
                    var _i = new System.ComponentModel.BindingList<fa>();
                    while (Dasta4.http___tempuri_org_ds032002.fa.CanDeserialize(xr, "fa", "http://tempuri.org/ds032002")) {
                        _i.Add(Dasta4.http___tempuri_org_ds032002.fa.Deserialize(xr));
                    }
                    _d.fa = _i;
                    var _j = new System.ComponentModel.BindingList<z>();
                    while (Dasta4.http___tempuri_org_ds032002.z.CanDeserialize(xr, "z", "http://tempuri.org/ds032002")) {
                        _j.Add(Dasta4.http___tempuri_org_ds032002.z.Deserialize(xr));
                    }
                    _d.z = _j;
                    if (Dasta4.http___tempuri_org_ds032002.v.CanDeserialize(xr, "v", "http://tempuri.org/ds032002")) {
                        _d.v = Dasta4.http___tempuri_org_ds032002.v.Deserialize(xr);
                    }
                    var _k = new System.ComponentModel.BindingList<lo>();
                    while (Dasta4.http___tempuri_org_ds032002.lo.CanDeserialize(xr, "lo", "http://tempuri.org/ds032002")) {
                        _k.Add(Dasta4.http___tempuri_org_ds032002.lo.Deserialize(xr));
                    }
                    _d.lo = _k;
                    var _l = new System.ComponentModel.BindingList<zon>();
                    while (Dasta4.http___tempuri_org_ds032002.zon.CanDeserialize(xr, "zon", "http://tempuri.org/ds032002")) {
                        _l.Add(Dasta4.http___tempuri_org_ds032002.zon.Deserialize(xr));
                    }
                    _d.zon = _l;
                    var _m = new System.ComponentModel.BindingList<loi_p>();
                    while (Dasta4.http___tempuri_org_ds032002.loi_p.CanDeserialize(xr, "loi_p", "http://tempuri.org/ds032002")) {
                        _m.Add(Dasta4.http___tempuri_org_ds032002.loi_p.Deserialize(xr));
                    }
                    _d.loi_p = _m;
                    if (Dasta4.http___tempuri_org_ds032002.xx.CanDeserialize(xr, "xx", "http://tempuri.org/ds032002")) {
                        _d.xx = Dasta4.http___tempuri_org_ds032002.xx.Deserialize(xr);
                    }
                    // After the last child the reader should be on the ip end tag. Any other node,
                    // such as an unknown element or one out of order, is recorded. Then nodes are
                    // read until the depth returns to that of the start tag, which lands on the ip
                    // end tag, or the loop stops when input runs out.
                    if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                        var _n = new obvaRel.Xsd.UnexpectedNodeException(xr);
                        _n.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                        _n.XsdLineNr = 663;
                        xr.AddException(_n);
                        while ((xr.Read() && (xr.Depth != _o))){
                        }
                    }
                }
                else {
                    // Called in the empty branch as well, so every ObjectParsingStart is matched
                    // by the ObjectParsingEnd below.
                    xr.ObjectParsingStart(_d);
                }
                // Consumes the end tag, or the self-closing element, and leaves the reader on
                // whatever follows. ObjectParsingEnd runs only after this step.
                xr.Read();
                xr.ObjectParsingEnd(_d);
                return _d;
            }
        }

        /// <summary>
        /// Entry point for a whole document. It builds an XmlReaderEx over the stream, parses one
        /// ip, and requires that nothing follows it. The reader is disposed when the method leaves
        /// the using block.
        /// </summary>
        public static ip Deserialize(System.IO.Stream sr, string path = null) {
            using (var _e = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                ip _d = null;
                try {
                    _d = Deserialize(_e);
                    // Any content left after the root ip, such as a second element, adds a
                    // NotFullyParsedException instead of being ignored.
                    if ((_e.EOF == false)) {
                        _e.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", _e));
                    }
                }
                catch (System.Exception _g) {
                    // An exception thrown while parsing joins the collected problems. In that case
                    // _d is still null when the collected problems are handed on.
                    _e.AddException(_g);
                }
                // All problems gathered so far, whether recorded during parsing or caught above,
                // are passed to ThrowExceptionsIfAny before the result is returned.
                _e.ThrowExceptionsIfAny();
                return _d;
            }
        }

        public static ip Deserialize(string s) {
            // Encodes the text as UTF-8 bytes and parses them through the stream overload with no
            // path.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        public static ip DeserializeFromFile(string path) {
            // Opens the file read-only and closes it once parsing ends or throws. The path is not
            // passed on, since the stream overload gets null.
            using (var _e = System.IO.File.OpenRead(path)) {
                return Deserialize(_e, null);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory first, and then
        /// parsed synchronously through the stream overload.
        /// </summary>
        public async static System.Threading.Tasks.Task<ip> DeserializeFromFileAsync(string path) {
            using (var _e = new System.IO.MemoryStream()) {
                using (var _f = System.IO.File.OpenRead(path)) {
                    await _f.CopyToAsync(_e);
                }
                // CopyToAsync leaves the buffer positioned at its end. Without the rewind, the
                // reader would see no data.
                _e.Position = 0;
                return Deserialize(_e);
            }
        }

        /// <summary>
        /// Matches only a start tag whose namespace and local name both equal the arguments. End
        /// tags, text and attributes never match, so it has to be called with the reader on an
        /// element node.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }

        /// <summary>
        /// Excluded from XmlSerializer and from entity mapping by its attributes, so the parent
        /// link is never written or stored as a column.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:ip:__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }

        /// <summary>
        /// Deep copy into dest. DestInstances.Add returns false when dest was already handled in
        /// this context, so revisiting an object returns at once instead of copying it again or
        /// looping on cycles. Scalars go first through CopyToAtomic, then each child is copied into
        /// the instance that ctx.GetInstance supplies for it.
        /// </summary>
        public ip CopyTo(ip dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            if ((this.dat_dn != null)) {
                dest.dat_dn = this.dat_dn.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_dn>(this.dat_dn), ctx);
            }
            else {
                dest.dat_dn = null;
            }
            if ((this.dat_de != null)) {
                dest.dat_de = this.dat_de.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dat_de>(this.dat_de), ctx);
            }
            else {
                dest.dat_de = null;
            }
            if ((this.ipi_o != null)) {
                dest.ipi_o = this.ipi_o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.ipi_o>(this.ipi_o), ctx);
            }
            else {
                dest.ipi_o = null;
            }
            if ((this.ipi_v != null)) {
                dest.ipi_v = this.ipi_v.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.ipi_v>(this.ipi_v), ctx);
            }
            else {
                dest.ipi_v = null;
            }
            // Lists are replaced only when the source list exists and has items, and each item is
            // copied in order. When the source list is null or empty, dest keeps its current list.
            // If dest.a held two items and this.a is empty, dest still holds those two after the
            // copy.
            if (((this.a != null) 
                        && System.Linq.Enumerable.Any(this.a))) {
                dest.a = System.Linq.Enumerable.Select(this.a, o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.a>(o), ctx)).ToBindingList();
            }
            if (((this.h != null) 
                        && System.Linq.Enumerable.Any(this.h))) {
                dest.h = System.Linq.Enumerable.Select(this.h, o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.h>(o), ctx)).ToBindingList();
            }
            if ((this.pv != null)) {
                dest.pv = this.pv.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.pv>(this.pv), ctx);
            }
            else {
                dest.pv = null;
            }
            if (((this.p != null) 
                        && System.Linq.Enumerable.Any(this.p))) {
                dest.p = System.Linq.Enumerable.Select(this.p, o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.p>(o), ctx)).ToBindingList();
            }
            if ((this.n != null)) {
                dest.n = this.n.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.n>(this.n), ctx);
            }
            else {
                dest.n = null;
            }
            if ((this.u != null)) {
                dest.u = this.u.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.u>(this.u), ctx);
            }
            else {
                dest.u = null;
            }
            if (((this.an != null) 
                        && System.Linq.Enumerable.Any(this.an))) {
                dest.an = System.Linq.Enumerable.Select(this.an, o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.an>(o), ctx)).ToBindingList();
            }
            if ((this.oc != null)) {
                dest.oc = this.oc.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.oc>(this.oc), ctx);
            }
            else {
                dest.oc = null;
            }
            if ((this.dg != null)) {
                dest.dg = this.dg.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.dg>(this.dg), ctx);
            }
            else {
                dest.dg = null;
            }
            if ((this.le != null)) {
                dest.le = this.le.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.le>(this.le), ctx);
            }
            else {
                dest.le = null;
            }
            if ((this.lek != null)) {
                dest.lek = this.lek.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.lek>(this.lek), ctx);
            }
            else {
                dest.lek = null;
            }
            if ((this.pn != null)) {
                dest.pn = this.pn.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.pn>(this.pn), ctx);
            }
            else {
                dest.pn = null;
            }
            if ((this.au != null)) {
                dest.au = this.au.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.au>(this.au), ctx);
            }
            else {
                dest.au = null;
            }
            if (((this.fa != null) 
                        && System.Linq.Enumerable.Any(this.fa))) {
                dest.fa = System.Linq.Enumerable.Select(this.fa, o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.fa>(o), ctx)).ToBindingList();
            }
            if (((this.z != null) 
                        && System.Linq.Enumerable.Any(this.z))) {
                dest.z = System.Linq.Enumerable.Select(this.z, o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.z>(o), ctx)).ToBindingList();
            }
            if ((this.v != null)) {
                dest.v = this.v.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.v>(this.v), ctx);
            }
            else {
                dest.v = null;
            }
            if (((this.lo != null) 
                        && System.Linq.Enumerable.Any(this.lo))) {
                dest.lo = System.Linq.Enumerable.Select(this.lo, o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.lo>(o), ctx)).ToBindingList();
            }
            if (((this.zon != null) 
                        && System.Linq.Enumerable.Any(this.zon))) {
                dest.zon = System.Linq.Enumerable.Select(this.zon, o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.zon>(o), ctx)).ToBindingList();
            }
            if (((this.loi_p != null) 
                        && System.Linq.Enumerable.Any(this.loi_p))) {
                dest.loi_p = System.Linq.Enumerable.Select(this.loi_p, o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.loi_p>(o), ctx)).ToBindingList();
            }
            if ((this.xx != null)) {
                dest.xx = this.xx.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.xx>(this.xx), ctx);
            }
            else {
                dest.xx = null;
            }
            // Runs after every child has been copied, so whatever ctx does in AfterCopy sees a
            // fully filled dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            // Uses a new ip and a new MappingContext, so the clone shares no tracking state with
            // other copy operations and the clone's child objects come from that fresh context.
            return CopyTo(new ip(), new MappingContext());
        }

        /// <summary>
        /// Copies only the values that Deserialize reads as strings, including the id_pac
        /// attribute. Child objects and lists are left as they are, which is why CopyTo handles
        /// them separately after calling this.
        /// </summary>
        public ip CopyToAtomic(ip dest) {
            dest.rodcis = this.rodcis;
            dest.jmeno = this.jmeno;
            dest.prijmeni = this.prijmeni;
            dest.titul_pred = this.titul_pred;
            dest.titul_za = this.titul_za;
            dest.sex = this.sex;
            dest.rod_prijm = this.rod_prijm;
            dest.jine_idu = this.jine_idu;
            dest.id_pac = this.id_pac;
            return dest;
        }

        /// <summary>
        /// Builds a default context and a node named "ip" when the caller supplies none.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "ip";
            }
            obvaRel.Xsd.Node _b;
            // If the context already holds a node for this object, that node's children are added
            // to _n and the base conversion is skipped. An ip reached twice is therefore not built
            // again.
            if (ctx.TryGetNode(this, out _b)) {
                _n.AddChildrenFromTypeNode(_b);
                return _n;
            }
            // First visit: the base type fills _n, using the same context.
            return base.ToNode(_n, ctx);
        }
    }
}
