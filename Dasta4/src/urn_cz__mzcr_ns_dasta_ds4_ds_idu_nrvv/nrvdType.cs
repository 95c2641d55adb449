/*
 * Models one nrvdType record of the ds_idu_nrvv namespace: a required list of nrvdg children, a
 * required nrvs child and eight scalar values, with XML reading and writing, schema validation,
 * change diffing and replay, deep copying and tree projection. Serialize and Deserialize mirror
 * each other: the scalars travel as attributes of the element, followed by the nrvdg items and
 * then nrvs as nested elements. GetActions turns the difference between two instances into
 * document actions named by field ("vhmot", "nrvdg", ...), and ProcessDocumentAction dispatches on
 * those same names to apply such actions to an instance. Setters raise PropertyChanged only when
 * the value really changes and set each child's __Parent to this object.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="nrvdType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")]
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
    public class nrvdType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrvdType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; it is read and swapped atomically by the event
        /// accessors and invoked by NotifyPropertyChanged.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Created on first read of AccessControl, so it stays null until that getter runs.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Created on first read of AccessControlPrev, in the same lazy way as _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
            
        /// <summary>
        /// Holds the nrvdg children; it is null after the bool constructor and an empty list after
        /// the default one.
        /// </summary>
        protected System.ComponentModel.BindingList<nrvdgType> _nrvdg;
            
        /// <summary>
        /// Created by InitDefaults and replaced or cleared by Deserialize, ProcessDocumentAction
        /// and CopyTo.
        /// </summary>
        protected nrvsType _nrvs;
            
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _vdatzjid;
            
        protected string _vrodcisd;
            
        protected string _vstaobcd;
            
        protected System.Nullable<System.Numerics.BigInteger> _vhmot;
            
        protected System.Nullable<System.Numerics.BigInteger> _vpordel;
            
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _vdatumr;
            
        protected string _vvyslteh;
            
        protected string _vpohlav;
            
        /// <summary>
        /// Owner of this record, set from outside through __Parent, for example by a parent's
        /// setter.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// Gives a usable record: nrvdg starts as an empty list and nrvs as a fresh nrvsType, so
        /// both required children exist, although the list is empty and still fails ValidateNrvdg
        /// until an item is added.
        /// </summary>
        public nrvdType() {
            this.nrvdg = new System.ComponentModel.BindingList<nrvdgType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// With initDefaults false, nrvdg and nrvs both stay null; GetActions relies on this to
        /// build a blank "old" record whose every field differs from a populated one.
        /// </summary>
        public nrvdType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Replaces nrvs with a new instance through the property, so __Parent is set and
        /// PropertyChanged fires.
        /// </summary>
        public virtual void InitDefaults() {
            this.nrvs = new nrvsType();
        }
        
        /// <summary>
        /// The add and remove accessors change the handler without a lock.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Reads the current delegate, builds the combined one and publishes it with
                // CompareExchange only if the field still holds what was read; if another thread
                // changed it in between, CompareExchange returns that newer value and the loop
                // retries with it.
                System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler initial;
                do {
                    initial = handler;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(initial, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, updated, initial);
                }
                while ((initial != handler));
            }
            remove {
                // Same retry loop as add, with Delegate.Remove, so a concurrent add or remove is
                // not lost.
                System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler initial;
                do {
                    initial = handler;
                    System.ComponentModel.PropertyChangedEventHandler updated = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(initial, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, updated, initial);
                }
                while ((initial != handler));
            }
        }
        
        /// <summary>
        /// propertyName defaults to the calling member's name through CallerMemberName, but every
        /// setter here passes it explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            try {
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs whether or not anyone subscribed to PropertyChanged, so tree listeners see
            // every change.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes the content of an already started element: all eight scalar attributes first,
        /// because XmlWriter accepts attributes only before child content, then the nrvdg children
        /// in list order, then nrvs.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.vdatzjid), "vdatzjid", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.vrodcisd, "vrodcisd", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.vstaobcd, "vstaobcd", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.vhmot), "vhmot", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.vpordel), "vpordel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.vdatumr), "vdatumr", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.vvyslteh, "vvyslteh", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.vpohlav, "vpohlav", "");
            // A null list writes no nrvdg elements; each item writes itself through
            // INativeSerializable.
            if ((this.nrvdg != null)) {
                foreach (obvaRel.Util.INativeSerializable o in this.nrvdg) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "nrvdg", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
                }
            }
            // nrvs is written last, matching Deserialize, which reads it only after the nrvdg run.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.nrvs, "nrvs", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
        }
        
        /// <summary>
        /// Wraps Serialize in its own nrvdType element in the ds_idu_nrvv namespace, for use when
        /// this record is the outermost element.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("nrvdType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the nrvdType start element and leaves it on the node after the
        /// matching end element (or after the empty element), returning a new record even when
        /// problems were found; problems are recorded through xr.AddException rather than thrown
        /// here.
        /// </summary>
        public static nrvdType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Known attributes are keyed as namespace + ":" + local name; unqualified
                // attributes have an empty namespace, so the attribute vhmot becomes ":vhmot".
                System.Collections.Generic.HashSet<string> foundAttPaths = new System.Collections.Generic.HashSet<string>() {":vdatzjid", ":vrodcisd", ":vstaobcd", ":vhmot", ":vpordel", ":vdatumr", ":vvyslteh", ":vpohlav"};
                do {
                    // Namespace declarations and xsi attributes are allowed; any other attribute
                    // not in the set, such as a prefixed vhmot in some namespace, is reported as
                    // unexpected, and reading continues.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (foundAttPaths.Contains(((xr.NamespaceURI + ":") 
                                        + xr.LocalName)) == false)))) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                                XsdLineNr = new System.Nullable<int>(139)});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The default constructor already supplies an empty nrvdg list and a default nrvs, so
            // a missing nrvs element leaves that default in place rather than null.
            nrvdType o = new nrvdType();
            if (xr.MoveToAttribute("vdatzjid", "")) {
                // Each known attribute is parsed inside a delegate handed to xr.Try together with
                // the schema location of that attribute; a missing attribute leaves the field
                // null.
                xr.Try(delegate {o.vdatzjid = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()));}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 152);
            }
            if (xr.MoveToAttribute("vrodcisd", "")) {
                xr.Try(delegate {o.vrodcisd = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 157);
            }
            if (xr.MoveToAttribute("vstaobcd", "")) {
                xr.Try(delegate {o.vstaobcd = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 162);
            }
            if (xr.MoveToAttribute("vhmot", "")) {
                // vhmot and vpordel are parsed as BigInteger, so range checks happen later in
                // Validate, not here.
                xr.Try(delegate {o.vhmot = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()));}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 168);
            }
            if (xr.MoveToAttribute("vpordel", "")) {
                xr.Try(delegate {o.vpordel = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()));}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 173);
            }
            if (xr.MoveToAttribute("vdatumr", "")) {
                xr.Try(delegate {o.vdatumr = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()));}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 178);
            }
            if (xr.MoveToAttribute("vvyslteh", "")) {
                xr.Try(delegate {o.vvyslteh = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 183);
            }
            if (xr.MoveToAttribute("vpohlav", "")) {
                xr.Try(delegate {o.vpohlav = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 189);
            }
            // Returns from the attribute nodes to the element itself, so IsEmptyElement and Depth
            // below refer to the element.
            xr.MoveToElement();
            // For a self-closing element no children are read, and nrvdg stays the empty list from
            // the constructor.
            if ((xr.IsEmptyElement == false)) {
                // Depth of this element; in the skip loop below it identifies this element's end
                // tag, since children lie one level deeper.
                int _startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node.
                xr.Read();
                // Collects the run of consecutive nrvdg elements; for
                // <nrvdType><nrvdg/><nrvdg/><nrvs/></nrvdType> the loop adds two items and stops
                // at nrvs.
                System.ComponentModel.BindingList<nrvdgType> tmpo = new System.ComponentModel.BindingList<nrvdgType>();
                while (nrvdgType.CanDeserialize(xr, "nrvdg", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")) {
                    tmpo.Add(nrvdgType.Deserialize(xr));
                }
                // Assigning through the property sets each item's __Parent and hooks list change
                // notifications.
                o.nrvdg = tmpo;
                // nrvs is optional while reading; if the children came as nrvs before nrvdg, the
                // run above finds nothing, nrvs is read here, and the later nrvdg is then reported
                // as unexpected below.
                if (nrvsType.CanDeserialize(xr, "nrvs", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv")) {
                    o.nrvs = nrvsType.Deserialize(xr);
                }
                // Anything still left before this element's end tag is reported once, then the
                // reader skips forward until it reaches the end tag at the starting depth.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                            XsdLineNr = new System.Nullable<int>(139)});
                    while ((xr.Read() && (xr.Depth != _startDepth))) {
                    }
                }
            }
            else {
                // An empty element still gets the start notification, so both branches pair
                // ObjectParsingStart with the ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag (or the empty element) so the caller's reader sits on the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on a start element with the given local name and namespace;
        /// text, whitespace and end tags all return false, which ends the nrvdg run in Deserialize.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Checks the children first, then every scalar, adding violations to ctx instead of
        /// stopping at the first; index is part of the shared signature and is not used in this
        /// body.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            // When calledFromDerived is true, the OnBeforeValidate and ctx.Validate calls that
            // bracket the field checks are skipped, leaving them to the caller.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // The field checks take the same path; children extend it with "/Q{namespace}name",
            // attributes with "[@name]".
            this.ValidateNrvdg(ctx, path);
            this.ValidateNrvs(ctx, path);
            this.ValidateVdatzjid(ctx, path);
            this.ValidateVrodcisd(ctx, path);
            this.ValidateVstaobcd(ctx, path);
            this.ValidateVhmot(ctx, path);
            this.ValidateVpordel(ctx, path);
            this.ValidateVdatumr(ctx, path);
            this.ValidateVvyslteh(ctx, path);
            this.ValidateVpohlav(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// nrvdg needs at least one item; a null or empty list produces one Required violation, and
        /// otherwise each item is validated under a 1-based indexed path.
        /// </summary>
        public void ValidateNrvdg(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.nrvdg != null) 
                        && (System.Linq.Enumerable.Count(this.nrvdg) > 0))) {
                int idx = 0;
                foreach (obvaRel.Xsd.IValidatable o in this.nrvdg) {
                    // For path "r" the first item is validated at
                    // "r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvdg[1]", while the index
                    // argument passed with it stays 0-based.
                    o.Validate(ctx, ((((path == null)
                                    ? "" : (path + "/")) + string.Concat("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvdg[", (idx + 1), "]"))), false, false, idx);
                    idx = (idx + 1);
                }
            }
            else {
                // The violation path is built by plain concatenation, so a null path gives
                // "/Q{...}nrvdg".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvdg"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                        XsdLineNr = new System.Nullable<int>(141)});
            }
        }
        
        /// <summary>
        /// nrvs is required: present means it is validated as a child, null means a Required
        /// violation.
        /// </summary>
        public void ValidateNrvs(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.nrvs != null)) {
                this.nrvs.Validate(ctx, ((((path == null)
                                ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvs")), false, false, 0);
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv}nrvs"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                        XsdLineNr = new System.Nullable<int>(146)});
            }
        }
        
        /// <summary>
        /// Presence is the only check on vdatzjid; any date value passes.
        /// </summary>
        public void ValidateVdatzjid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.vdatzjid.HasValue) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@vdatzjid]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                        XsdLineNr = new System.Nullable<int>(152)});
            }
        }
        
        /// <summary>
        /// vrodcisd is required and must be 9 or 10 ASCII digits: "123456789" passes, while
        /// "12345678" or "12345678A" adds a Pattern violation carrying the value.
        /// </summary>
        public void ValidateVrodcisd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vrodcisd != null)) {
                // The ?? "" is never reached inside this branch because vrodcisd is already known
                // to be non-null.
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.vrodcisd ?? ""), "^([0-9]{9,10})$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@vrodcisd]"), "Pattern", @"@""^([0-9]{9,10})$""", this.vrodcisd, this.vrodcisd) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                            XsdLineNr = new System.Nullable<int>(157)});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@vrodcisd]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                        XsdLineNr = new System.Nullable<int>(157)});
            }
        }
        
        /// <summary>
        /// vstaobcd is required with a length of 1 to 3; "" adds MinLength with length 0, "ABCD"
        /// adds MaxLength with length 4, and both checks run independently.
        /// </summary>
        public void ValidateVstaobcd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vstaobcd != null)) {
                if ((this.vstaobcd.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@vstaobcd]"), "MinLength", "1", this.vstaobcd.Length, this.vstaobcd) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                            XsdLineNr = new System.Nullable<int>(162)});
                }
                if ((this.vstaobcd.Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@vstaobcd]"), "MaxLength", "3", this.vstaobcd.Length, this.vstaobcd) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                            XsdLineNr = new System.Nullable<int>(162)});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@vstaobcd]"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                        XsdLineNr = new System.Nullable<int>(162)});
            }
        }
        
        /// <summary>
        /// vhmot is optional; when present it must lie in 100..6000 inclusive, so 50 adds only
        /// MinInclusive and 7000 only MaxInclusive.
        /// </summary>
        public void ValidateVhmot(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.vhmot.HasValue) {
                // The comparison uses the lifted Nullable operator; HasValue was checked above, so
                // it compares the actual numbers.
                if ((this.vhmot >= new System.Numerics.BigInteger(100) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@vhmot]"), "MinInclusive", "100", this.vhmot, this.vhmot) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                            XsdLineNr = new System.Nullable<int>(168)});
                }
                if ((this.vhmot <= new System.Numerics.BigInteger(6000) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@vhmot]"), "MaxInclusive", "6000", this.vhmot, this.vhmot) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                            XsdLineNr = new System.Nullable<int>(168)});
                }
            }
        }
        
        /// <summary>
        /// vpordel is optional with an inclusive range of 20..60: 19 adds MinInclusive, 61 adds
        /// MaxInclusive, and 20 and 60 both pass.
        /// </summary>
        public void ValidateVpordel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.vpordel.HasValue) {
                if ((this.vpordel >= new System.Numerics.BigInteger(20) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@vpordel]"), "MinInclusive", "20", this.vpordel, this.vpordel) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                            XsdLineNr = new System.Nullable<int>(173)});
                }
                if ((this.vpordel <= new System.Numerics.BigInteger(60) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@vpordel]"), "MaxInclusive", "60", this.vpordel, this.vpordel) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                            XsdLineNr = new System.Nullable<int>(173)});
                }
            }
        }
        
        /// <summary>
        /// vdatumr is optional and has no facet, so this method adds no violation whether the value
        /// is present or not.
        /// </summary>
        public void ValidateVdatumr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.vdatumr.HasValue) {
            }
        }
        
        /// <summary>
        /// vvyslteh is optional; when present it must be exactly one digit from 0 to 2, so "3" or
        /// "01" adds a Pattern violation.
        /// </summary>
        public void ValidateVvyslteh(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vvyslteh != null)) {
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.vvyslteh ?? ""), "^([0-2])$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@vvyslteh]"), "Pattern", @"@""^([0-2])$""", this.vvyslteh, this.vvyslteh) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                            XsdLineNr = new System.Nullable<int>(183)});
                }
            }
        }
        
        /// <summary>
        /// vpohlav is optional; when present it must be exactly one digit from 0 to 3.
        /// </summary>
        public void ValidateVpohlav(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vpohlav != null)) {
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.vpohlav ?? ""), "^([0-3])$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@vpohlav]"), "Pattern", @"@""^([0-3])$""", this.vpohlav, this.vpohlav) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd", 
                            XsdLineNr = new System.Nullable<int>(189)});
                }
            }
        }
        
        /// <summary>
        /// Plain stored value; XmlIgnore and NotMapped keep it out of XmlSerializer output and
        /// Entity Framework mapping.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        /// <summary>
        /// Never returns null: the first read creates and stores an empty AccessControl.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return (this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary>
        /// Lazily created like AccessControl but kept in its own field, so the two never share an
        /// instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary>
        /// Applies one action by matching action.Path character by character against the field
        /// names; paths that match no field, and nrvdg actions other than insert or delete, are
        /// ignored without error.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path becomes "", which fails every length test below and is ignored.
            string _actionPath = (action.Path ?? "");
            // Paths starting with "nrv" lead to the two child fields; everything else starting
            // with "v" leads to a scalar.
            if ((_actionPath.Length >= 3) && 
                    ((_actionPath[0] == 'n') && 
                    ((_actionPath[1] == 'r') && 
                    (_actionPath[2] == 'v')))) {
                // Exactly "nrvdg": five characters, so a longer path such as "nrvdgx" is ignored.
                if (((_actionPath.Length == 5) && 
                        ((_actionPath[3] == 'd') && 
                        (_actionPath[4] == 'g')))) {
                    // insert appends every value carried by the action to the existing list;
                    // ItemAdded then sets each new item's __Parent through the list handler.
                    if ((action.ActionKind == "insert")) {
                        obvaRel.Util.LinqUtil.AddRange<nrvdgType>(this.nrvdg, obvaRel.Xsd.UtilIVersioned.GetValues<nrvdgType>(action));
                    }
                    else {
                        if ((action.ActionKind == "delete")) {
                            // Removes the one current item that GetActions reports as identical to
                            // the first previous value; Enumerable.Single throws if no item, or
                            // more than one item, matches.
                            nrvdgType toRemove = System.Linq.Enumerable.Single(this.nrvdg, (o) => (o.GetActions(new obvaRel.Xsd.ActionsContext(), ((nrvdgType)(action.PrevValue._choice_0.AnyValue[0])))).Count == 0);
                            this.nrvdg.Remove(toRemove);
                        }
                    }
                }
                else {
                    // Exactly "nrvs"; here the only supported kinds are delete, set and update.
                    if (((_actionPath.Length == 4) 
                                && (_actionPath[3] == 's'))) {
                        if ((action.ActionKind == "delete")) {
                            this.nrvs = null;
                        }
                        else {
                            if ((action.ActionKind == "set")) {
                                this.nrvs = obvaRel.Xsd.UtilIVersioned.GetValue<nrvsType>(action);
                            }
                            else {
                                if ((action.ActionKind == "update")) {
                                    // update changes the existing nrvs in place from the action's
                                    // child blocks instead of replacing it.
                                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<nrvsType>(action.ChildBlocks, this.nrvs);
                                }
                                else {
                                    // Unlike unmatched paths, an unknown action kind on nrvs is an
                                    // error.
                                    throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                }
                            }
                        }
                    }
                }
            }
            else {
                // Scalar paths, narrowed step by step; "vpordel" passes [0]='v', fails the "vdat"
                // test at [1], fails the length-8 and length-5 tests, then matches "po" and
                // "rdel".
                if (((_actionPath.Length >= 1) 
                            && (_actionPath[0] == 'v'))) {
                    if (((_actionPath.Length >= 4) 
                                && ((_actionPath[1] == 'd') 
                                && ((_actionPath[2] == 'a') 
                                && (_actionPath[3] == 't'))))) {
                        // Exactly "vdatzjid"; taking DateValue.Value means an action without a
                        // date throws InvalidOperationException, whereas vdatumr below accepts a
                        // null and clears the field.
                        if (((_actionPath.Length == 8) 
                                    && ((_actionPath[4] == 'z') 
                                    && ((_actionPath[5] == 'j') 
                                    && ((_actionPath[6] == 'i') 
                                    && (_actionPath[7] == 'd')))))) {
                            this.vdatzjid = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(action.Value._choice_0.DateValue.Value);
                        }
                        else {
                            if (((_actionPath.Length == 7) 
                                        && ((_actionPath[4] == 'u') 
                                        && ((_actionPath[5] == 'm') 
                                        && (_actionPath[6] == 'r'))))) {
                                // Exactly "vdatumr"; the nullable date is copied as is.
                                this.vdatumr = action.Value._choice_0.DateValue;
                            }
                        }
                    }
                    else {
                        // Exactly "vrodcisd"; string values are stored without pattern checks,
                        // which only Validate applies.
                        if (((_actionPath.Length == 8) 
                                    && ((_actionPath[1] == 'r') 
                                    && ((_actionPath[2] == 'o') 
                                    && ((_actionPath[3] == 'd') 
                                    && ((_actionPath[4] == 'c') 
                                    && ((_actionPath[5] == 'i') 
                                    && ((_actionPath[6] == 's') 
                                    && (_actionPath[7] == 'd'))))))))) {
                            this.vrodcisd = action.Value._choice_0.StringValue;
                        }
                        else {
                            if (((_actionPath.Length == 8) 
                                        && ((_actionPath[1] == 's') 
                                        && ((_actionPath[2] == 't') 
                                        && ((_actionPath[3] == 'a') 
                                        && ((_actionPath[4] == 'o') 
                                        && ((_actionPath[5] == 'b') 
                                        && ((_actionPath[6] == 'c') 
                                        && (_actionPath[7] == 'd'))))))))) {
                                this.vstaobcd = action.Value._choice_0.StringValue;
                            }
                            else {
                                // Exactly "vhmot"; integer values are stored without range checks.
                                if (((_actionPath.Length == 5) 
                                            && ((_actionPath[1] == 'h') 
                                            && ((_actionPath[2] == 'm') 
                                            && ((_actionPath[3] == 'o') 
                                            && (_actionPath[4] == 't')))))) {
                                    this.vhmot = action.Value._choice_0.IntegerValue;
                                }
                                else {
                                    // Shared "vpo" prefix that separates vpordel from vpohlav.
                                    if (((_actionPath.Length >= 3) 
                                                && ((_actionPath[1] == 'p') 
                                                && (_actionPath[2] == 'o')))) {
                                        if (((_actionPath.Length == 7) 
                                                    && ((_actionPath[3] == 'r') 
                                                    && ((_actionPath[4] == 'd') 
                                                    && ((_actionPath[5] == 'e') 
                                                    && (_actionPath[6] == 'l')))))) {
                                            this.vpordel = action.Value._choice_0.IntegerValue;
                                        }
                                        else {
                                            if (((_actionPath.Length == 7) 
                                                        && ((_actionPath[3] == 'h') 
                                                        && ((_actionPath[4] == 'l') 
                                                        && ((_actionPath[5] == 'a') 
                                                        && (_actionPath[6] == 'v')))))) {
                                                this.vpohlav = action.Value._choice_0.StringValue;
                                            }
                                        }
                                    }
                                    else {
                                        // Exactly "vvyslteh"; the last scalar branch, so any other
                                        // "v" path falls through without change.
                                        if (((_actionPath.Length == 8) 
                                                    && ((_actionPath[1] == 'v') 
                                                    && ((_actionPath[2] == 'y') 
                                                    && ((_actionPath[3] == 's') 
                                                    && ((_actionPath[4] == 'l') 
                                                    && ((_actionPath[5] == 't') 
                                                    && ((_actionPath[6] == 'e') 
                                                    && (_actionPath[7] == 'h'))))))))) {
                                            this.vvyslteh = action.Value._choice_0.StringValue;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Non-generic entry point; newVersion is cast, so an object of another type throws
        /// InvalidCastException, while null goes on as a creation.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((nrvdType)(newVersion)));
        }
        
        /// <summary>
        /// Compares this (old) against newVersion and returns the actions that would turn one into
        /// the other, nrvdg first, then nrvs, then each scalar whose value differs.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nrvdType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> ret = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            nrvdType oldVersion = this;
            // A null newVersion means "this record was created": the result is one create action
            // followed by updates for every field that differs from a blank record.
            if ((newVersion == null)) {
                // Built without defaults and with nrvs cleared, so it has no children and all
                // scalars null, and every populated field of this record differs from it.
                oldVersion = new nrvdType(false);
                oldVersion.nrvs = null;
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(ret, this);
                // Recursion with a non-null newVersion, so it takes the normal path below; for
                // example only vhmot=3000 set gives a create action plus one update from null to
                // 3000.
                ret.AddRange(oldVersion.GetActions(ctx, newVersion));
                return ret;
            }
            // The collection helper receives both lists as they are, including a null list.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<nrvdgType>(ret, ctx, "nrvdg", oldVersion.nrvdg, newVersion.nrvdg);
            // Skipped only when both sides lack nrvs; one null side yields an action that adds or
            // removes it.
            if (((oldVersion.nrvs != null) 
                        || (newVersion.nrvs != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<nrvsType>(ret, ctx, "nrvs", oldVersion.nrvs, newVersion.nrvs);
            }
            // Scalars use != (value equality for strings, lifted equality for nullables), so equal
            // values emit nothing.
            if ((oldVersion.vdatzjid != newVersion.vdatzjid)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "vdatzjid", oldVersion.vdatzjid, newVersion.vdatzjid);
            }
            if ((oldVersion.vrodcisd != newVersion.vrodcisd)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "vrodcisd", oldVersion.vrodcisd, newVersion.vrodcisd);
            }
            if ((oldVersion.vstaobcd != newVersion.vstaobcd)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "vstaobcd", oldVersion.vstaobcd, newVersion.vstaobcd);
            }
            if ((oldVersion.vhmot != newVersion.vhmot)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "vhmot", oldVersion.vhmot, newVersion.vhmot);
            }
            if ((oldVersion.vpordel != newVersion.vpordel)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "vpordel", oldVersion.vpordel, newVersion.vpordel);
            }
            if ((oldVersion.vdatumr != newVersion.vdatumr)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "vdatumr", oldVersion.vdatumr, newVersion.vdatumr);
            }
            if ((oldVersion.vvyslteh != newVersion.vvyslteh)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "vvyslteh", oldVersion.vvyslteh, newVersion.vvyslteh);
            }
            if ((oldVersion.vpohlav != newVersion.vpohlav)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "vpohlav", oldVersion.vpohlav, newVersion.vpohlav);
            }
            return ret;
        }
        
        /// <summary>
        /// Setting the list points every current item's __Parent at this record and subscribes to
        /// the new list's ListChanged so later additions are parented and reported too; assigning
        /// the same list instance again does nothing.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="nrvdg", MinOccurs=1, MaxOccurs=2147483647, Description="Hlášená diagnóza – VV, GPO", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdType:nrvdg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="nrvdg")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nrvdg")]
        public System.ComponentModel.BindingList<nrvdgType> nrvdg {
            get {
                return this._nrvdg;
            }
            set {

                // Compares references, so assigning a different list with the same items still
                // counts as a change.
                if ((value != this._nrvdg)) {
                    this._nrvdg = value;
                    if ((value != null)) {
                        foreach (nrvdgType val in value) {
                            val.__Parent = this;
                        }
                        // The handler is attached to the list just stored; it reads added items
                        // through the nrvdg property.
                        System.ComponentModel.BindingList<nrvdgType> cur= this.nrvdg;
                        cur.ListChanged += delegate (object sender, System.ComponentModel.ListChangedEventArgs e) {
                            // BindingList reports Add and Insert as ItemAdded with NewIndex set to
                            // the new position; other change types skip the parent fix-up but
                            // still notify.
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && nrvdg[e.NewIndex] != null) {
                                nrvdg[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("nrvdg"));
                        };
                    }
                    // Fires also when the list is set to null.
                    this.NotifyPropertyChanged("nrvdg");
                }
            }
        }
        
        /// <summary>
        /// Setting nrvs sets its __Parent to this record; a null value just clears the field and
        /// still notifies.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="nrvs", Description="Společné údaje", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdType:nrvs", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nrvs")]
        [System.Xml.Serialization.XmlElement(ElementName="nrvs")]
        public nrvsType nrvs {
            get {
                return this._nrvs;
            }
            set {
                if ((value != this._nrvs)) {
                    this._nrvs = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("nrvs");
                }
            }
        }
        
        /// <summary>
        /// Required date, checked only for presence by ValidateVdatzjid; setters skip notification
        /// when the lifted comparison finds no change.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="vdatzjid", Description="Datum zjištění VV/GPO", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdType:vdatzjid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vdatzjid")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> vdatzjid {
            get {
                return this._vdatzjid;
            }
            set {
                if ((value != this._vdatzjid)) {
                    this._vdatzjid = value;
                    this.NotifyPropertyChanged("vdatzjid");
                }
            }
        }
        
        /// <summary>
        /// Required; the pattern in FieldAttribute is enforced only by ValidateVrodcisd, not by
        /// this setter.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="vrodcisd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="vrodcisd")]
        [obvaRel.Util.FieldAttribute(Label="vrodcisd", Description="Rodné číslo dítěte", Pattern="^([0-9]{9,10})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdType:vrodcisd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        public string vrodcisd {
            get {
                return this._vrodcisd;
            }
            set {
                if ((value != this._vrodcisd)) {
                    this._vrodcisd = value;
                    this.NotifyPropertyChanged("vrodcisd");
                }
            }
        }
        
        /// <summary>
        /// Length limits 1..3 are checked in ValidateVstaobcd; the setter stores any string.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="vstaobcd", Description="Státní občanství dle číselníku Zeme ", MinLength=1, MaxLength=3, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdType:vstaobcd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vstaobcd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="vstaobcd")]
        public string vstaobcd {
            get {
                return this._vstaobcd;
            }
            set {
                if ((value != this._vstaobcd)) {
                    this._vstaobcd = value;
                    this.NotifyPropertyChanged("vstaobcd");
                }
            }
        }
        
        /// <summary>
        /// Optional integer kept as BigInteger; the 100..6000 range is checked only by Validate.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="vhmot", Description="Porodní hmotnost (g)", MinInclusive=100, MaxInclusive=6000, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdType:vhmot", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vhmot")]
        public System.Nullable<System.Numerics.BigInteger> vhmot {
            get {
                return this._vhmot;
            }
            set {
                if ((value != this._vhmot)) {
                    this._vhmot = value;
                    this.NotifyPropertyChanged("vhmot");
                }
            }
        }
        
        /// <summary>
        /// Optional integer with the 20..60 range checked only by Validate.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="vpordel", Description="Porodní délka (cm)", MinInclusive=20, MaxInclusive=60, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdType:vpordel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vpordel")]
        public System.Nullable<System.Numerics.BigInteger> vpordel {
            get {
                return this._vpordel;
            }
            set {
                if ((value != this._vpordel)) {
                    this._vpordel = value;
                    this.NotifyPropertyChanged("vpordel");
                }
            }
        }
        
        /// <summary>
        /// Optional date with no further constraint.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="vdatumr")]
        [obvaRel.Util.FieldAttribute(Label="vdatumr", Description="Datum úmrtí", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdType:vdatumr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> vdatumr {
            get {
                return this._vdatumr;
            }
            set {
                if ((value != this._vdatumr)) {
                    this._vdatumr = value;
                    this.NotifyPropertyChanged("vdatumr");
                }
            }
        }
        
        /// <summary>
        /// Optional single-digit code 0..2, checked by pattern in Validate.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="vvyslteh")]
        [obvaRel.Util.FieldAttribute(Label="vvyslteh", Description="Výsledek těhotenství dle číselníku VysledekTehotenstvi ", Pattern="^([0-2])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdType:vvyslteh", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vvyslteh")]
        public string vvyslteh {
            get {
                return this._vvyslteh;
            }
            set {
                if ((value != this._vvyslteh)) {
                    this._vvyslteh = value;
                    this.NotifyPropertyChanged("vvyslteh");
                }
            }
        }
        
        /// <summary>
        /// Optional single-digit code 0..3, checked by pattern in Validate.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="vpohlav", Description="Pohlaví dle číselníku Pohlavi ", Pattern="^([0-3])$", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdType:vpohlav", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrvv-4.01.20.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vpohlav")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="vpohlav")]
        public string vpohlav {
            get {
                return this._vpohlav;
            }
            set {
                if ((value != this._vpohlav)) {
                    this._vpohlav = value;
                    this.NotifyPropertyChanged("vpohlav");
                }
            }
        }
        
        /// <summary>
        /// Plain get and set with no notification; the setters of the owning record write it.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrvv:nrvdType:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// Deep copy into dest: scalars through CopyToAtomic, then each nrvdg item and nrvs into
        /// the instances that ctx supplies, so shared references in the source map to shared
        /// copies.
        /// </summary>
        public nrvdType CopyTo(nrvdType dest, MappingContext ctx) {
            // If Add reports dest as already present, it returns at once, which ends recursion
            // when the same destination is reached twice.
            if (ctx.DestInstances.Add(dest) == false) return dest;
            this.CopyToAtomic(dest);
            // A null or empty source list leaves dest's own nrvdg untouched, for example the empty
            // list from its default constructor.
            if (((this.nrvdg != null) 
                        && System.Linq.Enumerable.Any(this.nrvdg))) {
                dest.nrvdg = obvaRel.Util.LinqUtil.ToBindingList<nrvdgType>(System.Linq.Enumerable.Select(this.nrvdg, (o) => (o.CopyTo(ctx.GetInstance(o), ctx))));
            }
            // Unlike nrvdg, a missing nrvs is copied as null, clearing whatever dest had.
            if ((this.nrvs != null)) {
                dest.nrvs = this.nrvs.CopyTo(ctx.GetInstance(this.nrvs), ctx);
            }
            else {
                dest.nrvs = null;
            }
            // Hook called after the fields are copied, with both source and destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Copies into a fresh record with a fresh context; the default nrvs made by the
        /// constructor is overwritten by CopyTo.
        /// </summary>
        public object Clone() {
            return CopyTo(new nrvdType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the eight scalars, through the setters so each changed value raises
        /// PropertyChanged; nrvdg, nrvs and __Parent are left as they were.
        /// </summary>
        public nrvdType CopyToAtomic(nrvdType dest) {
            dest.vdatzjid = this.vdatzjid;
            dest.vrodcisd = this.vrodcisd;
            dest.vstaobcd = this.vstaobcd;
            dest.vhmot = this.vhmot;
            dest.vpordel = this.vpordel;
            dest.vdatumr = this.vdatumr;
            dest.vvyslteh = this.vvyslteh;
            dest.vpohlav = this.vpohlav;
            return dest;
        }
        
        /// <summary>
        /// Lists the parts in field order and drops empty ones; with nrvdg and nrvs null, vrodcisd
        /// "123456789", vstaobcd "AB" and the rest null, the result is "123456789, AB".
        /// </summary>
        public override string ToString() {
            string[] arr = new string[] {((this.nrvdg == null) 
                            ? "" 
                            : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.nrvdg, (o) => (o + "")), ", ")), (this.nrvs + ""), (this.vdatzjid + ""), this.vrodcisd+"", this.vstaobcd+"", (this.vhmot + ""), (this.vpordel + ""), (this.vdatumr + ""), this.vvyslteh+"", this.vpohlav+""};
            // Null values became "" through + "" above and are filtered here, so absent fields
            // leave no extra separators.
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(arr, (o) => o != ""), ", ");
        }

        /// <summary>
        /// Projects this record into a Node tree: required scalars always, optional ones only when
        /// set, then one child node per nrvdg item and one for nrvs, each built by the child's own
        /// ToNode with the same ctx.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            // Callers may omit both arguments; a fresh context and a node named "nrvdType" are
            // then created.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "nrvdType";
            }
            obvaRel.Xsd.Node outercopy;
            // If this object was already mapped in ctx, its earlier node's children are copied in
            // and recursion stops, so a record reached twice is expanded only once.
            if (ctx.TryGetNode(this, out outercopy)) {
                _n.AddChildrenFromTypeNode(outercopy);
                return _n;
            }
            // Registered before any child is visited, so a reference back to this record found
            // during the recursion hits the check above.
            ctx.AddNode(this, _n);
            _n.Add(new obvaRel.Xsd.Node() {Name = "vdatzjid", Label = "vdatzjid", Description = "Datum zjištění VV/GPO", Value = (this.vdatzjid + ""), ValueObj = this.vdatzjid, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {Name = "vrodcisd", Label = "vrodcisd", Description = "Rodné číslo dítěte", Value = (this.vrodcisd+""), ValueObj = this.vrodcisd, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {Name = "vstaobcd", Label = "vstaobcd", Description = "Státní občanství dle číselníku Zeme", Value = (this.vstaobcd+""), ValueObj = this.vstaobcd, MinOccurs = 1, MaxOccurs = 1});
            // Optional values appear only when present; required ones above appear even when null,
            // with an empty Value.
            if ((this.vhmot.HasValue != false)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "vhmot", Label = "vhmot", Description = "Porodní hmotnost (g)", Value = (this.vhmot + ""), ValueObj = this.vhmot, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.vpordel.HasValue != false)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "vpordel", Label = "vpordel", Description = "Porodní délka (cm)", Value = (this.vpordel + ""), ValueObj = this.vpordel, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.vdatumr.HasValue != false)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "vdatumr", Label = "vdatumr", Description = "Datum úmrtí", Value = (this.vdatumr + ""), ValueObj = this.vdatumr, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.vvyslteh != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "vvyslteh", Label = "vvyslteh", Description = "Výsledek těhotenství dle číselníku VysledekTehotenstvi", Value = (this.vvyslteh+""), ValueObj = this.vvyslteh, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.vpohlav != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "vpohlav", Label = "vpohlav", Description = "Pohlaví dle číselníku Pohlavi", Value = (this.vpohlav+""), ValueObj = this.vpohlav, MinOccurs = 0, MaxOccurs = 1});
            }
            // Items that do not implement ITree are skipped by OfType, and idx counts only the
            // ones that were added.
            if ((this.nrvdg != null)) {
                int idx = 0;
                foreach (obvaRel.Xsd.ITree v in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.nrvdg)) {
                    // Index here is 0-based, unlike the 1-based [n] in validation paths; MaxOccurs
                    // is int.MaxValue for the list.
                    _n.Add(v.ToNode(new obvaRel.Xsd.Node() {Name = "nrvdg", Label = "nrvdg", Description = "Hlášená diagnóza – VV, GPO", ValueObj = v, Index = new System.Nullable<int>(idx), MinOccurs = 1, MaxOccurs = 2147483647}, ctx));
                    idx = (idx + 1);
                }
            }
            if ((this.nrvs != null)) {
                _n.Add(this.nrvs.ToNode(new obvaRel.Xsd.Node() {Name = "nrvs", Label = "nrvs", Description = "Společné údaje", ValueObj = this.nrvs, MinOccurs = 1, MaxOccurs = 1}, ctx));
            }
            // Set last, so the node refers to this record after all children are attached.
            _n.ValueObj = this;
            return _n;
        }
    }
}
