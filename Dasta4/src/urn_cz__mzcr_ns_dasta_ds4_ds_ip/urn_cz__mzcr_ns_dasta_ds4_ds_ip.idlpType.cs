/*
 * Holds the three string attributes typ, vyst and hod of an idlpType element in the ds_ip
 * namespace and moves them between XML, validation, change tracking, copying and a display tree.
 * Deserialize reads the attributes from an XmlReaderEx and reports unexpected attributes or
 * content, Serialize writes them back, and Validate checks them against the schema facets. Setters
 * raise PropertyChanged only on a real change, and NotifyPropertyChanged also forwards to
 * TreeExtensions.NotifyListener. GetActions diffs two instances into document actions, and
 * ProcessDocumentAction applies such actions by attribute name. CopyTo, CopyToAtomic and Clone
 * copy only the three attributes, and ToNode builds a generic Node tree.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;

    [System.Runtime.Serialization.DataContractAttribute(Name="idlpType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.Field(
        Label="*idlp – položka identifikace lékaře", 
        Description="", 
        NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:idlpType", 
        XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class idlpType : obvaRel.Util.INativeSerializable, IValidatable, IVersioned<idlpType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Backing delegate for PropertyChanged, changed only through the compare-and-swap loops in
        /// the event accessors.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;

        /// <summary>
        /// Filled in on the first read of AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        /// <summary>
        /// Filled in on the first read of AccessControlPrev.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>typ identifikátoru</summary>
        protected string _typ;

        /// <summary>
        /// Optional attribute: ValidateVyst accepts null.
        /// </summary>
        protected string _vyst;

        /// <summary>
        /// Required attribute: ValidateHod reports null as a Required violation.
        /// </summary>
        protected string _hod;

        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

        /// <summary>
        /// Backing field for __Parent, which is ignored for XML and is not touched by copying,
        /// diffing or ToNode.
        /// </summary>
        private object _Parent;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Combine builds a new delegate from the snapshot t, and CompareExchange installs it
            // only if the field still holds t. If another thread changed the field in between, h
            // differs from t and the loop retries with the fresh value, so concurrent
            // subscriptions are not lost and no lock is taken.
            add {
                System.ComponentModel.PropertyChangedEventHandler h;
                System.ComponentModel.PropertyChangedEventHandler t;
                h = this._PropertyChanged;
                do {
                    t = h;
                    System.ComponentModel.PropertyChangedEventHandler nv = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(t, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, nv, t);
                } while ((h != t));
            }
            // Mirrors the add accessor, using Delegate.Remove; removing the last handler leaves
            // null, so NotifyPropertyChanged then skips the invoke.
            remove {
                System.ComponentModel.PropertyChangedEventHandler h;
                System.ComponentModel.PropertyChangedEventHandler t;
                h = this._PropertyChanged;
                do {
                    t = h;
                    System.ComponentModel.PropertyChangedEventHandler nv = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(t, value)));
                    h = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, nv, t);
                } while ((h != t));
            }
        }

        #region Constructors
        /// <summary>
        /// InitDefaults is empty here but virtual, so a derived type can set fixed values during
        /// construction.
        /// </summary>
        public idlpType() {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false skips the virtual InitDefaults call; GetActions relies on this to get a
        /// blank baseline instance.
        /// </summary>
        public idlpType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        #endregion

        /// <summary>Inicialize default values for elements with fixed values</summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// An exception from any handler is written to Trace and swallowed, so a failing subscriber
        /// cannot abort the setter that raised it. NotifyListener sits outside the try and runs in
        /// either case.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((this._PropertyChanged != null)) {
                    this._PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the three attributes, so the caller must already have opened the element;
        /// SerializeAsElement does that.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ, "typ", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.vyst, "vyst", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.hod, "hod", "");
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the attributes in an element named idlpType in the ds_ip namespace.
            xw.WriteStartElement("idlpType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag. The anonymous object holds the new
        /// instance and the reader so the lambdas passed to Try can capture both. Problems are
        /// recorded on the reader through AddException, and parsing goes on.
        /// </summary>
        public static idlpType Deserialize(XmlReaderEx xr) {
            var _this = new {
                o = new idlpType(), 
                xr = xr
            };
            // The first pass only checks for unknown attributes. The key is namespace plus ":"
            // plus local name, so an unqualified typ becomes ":typ" and matches, while a typ in
            // another namespace, such as "urn:x:typ", is reported. Namespace declarations and
            // schema-instance attributes are skipped.
            if (_this.xr.MoveToFirstAttribute()) {
                var knownAttributes = new HashSet<string>() {
                    ":typ", 
                    ":vyst", 
                    ":hod"};
                do {
                    if (((_this.xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((_this.xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && !knownAttributes.Contains((_this.xr.NamespaceURI + (":" + _this.xr.LocalName)))))) {
                        _this.xr.AddException(new UnexpectedAttributeException(_this.xr) {
                                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                    XsdLineNr = 2425});
                    }
                }
                while (_this.xr.MoveToNextAttribute());
            }
            // The second pass reads each known attribute by name with an empty namespace. An
            // absent attribute leaves its property null, which Validate later reports for typ and
            // hod.
            if (_this.xr.MoveToAttribute("typ", "")) {
                _this.xr.Try(() => {
                    _this.o.typ = _this.xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2426);
            }
            if (_this.xr.MoveToAttribute("vyst", "")) {
                _this.xr.Try(() => {
                    _this.o.vyst = _this.xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2434);
            }
            if (_this.xr.MoveToAttribute("hod", "")) {
                _this.xr.Try(() => {
                    _this.o.hod = _this.xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2435);
            }
            // Moves from the last attribute back to the element, so that IsEmptyElement and Depth
            // describe the element itself.
            _this.xr.MoveToElement();
            // A self-closing element has no end tag, so the final Read alone moves past it.
            if (_this.xr.IsEmptyElement) {
                _this.xr.ObjectParsingStart(_this.o);
            }
            else {
                // The type allows no content. The first node after the start tag must be the end
                // tag; otherwise one UnexpectedNodeException is added and the loop reads on until
                // the depth returns to the element's own depth. For example, with the element at
                // depth 2 and a child at depth 3, the loop skips the child's nodes and stops on
                // the end tag at depth 2.
                var depth = _this.xr.Depth;
                _this.xr.ObjectParsingStart(_this.o);
                _this.xr.Read();
                if (_this.xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    _this.xr.AddException(new UnexpectedNodeException(_this.xr) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 2425});
                    while ((_this.xr.Read() && (_this.xr.Depth != depth))) {
                    }
                }
            }
            // Steps past the end tag or the empty element, leaving the caller on the following
            // node; ObjectParsingEnd pairs with the ObjectParsingStart call above.
            _this.xr.Read();
            _this.xr.ObjectParsingEnd(_this.o);
            return _this.o;
        }

        /// <summary>
        /// Checks that the reader is on an element start with the given local name and namespace,
        /// without moving the reader.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }

        /// <summary>
        /// calledFromDerived skips OnBeforeValidate and ctx.Validate, so a derived type that calls
        /// this base method does not trigger them twice. Violations pile up in ctx instead of
        /// throwing, and the attributes are checked in the order typ, vyst, hod.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateTyp(ctx, path);
            ValidateVyst(ctx, path);
            ValidateHod(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateTyp(ValidationContext ctx, string path = null) {
            if ((this.typ != null)) {
                if ((Array.IndexOf(new string[] {
                                "CSSZ_ICPE", 
                                "ICZ"}, (this.typ ?? "")) < 0)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@typ]"), "Enumeration", @"new []{""CSSZ_ICPE"", ""ICZ""}", this.typ, this.typ) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 2426});
                }
                if ((this.typ.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@typ]"), "MinLength", "1", this.typ.Length, this.typ) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 2426});
                }
                if ((this.typ.Length > 10)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@typ]"), "MaxLength", "10", this.typ.Length, this.typ) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 2426});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@typ]"), "Required", null, null, null) {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                            XsdLineNr = 2426});
            }
        }

        /// <summary>
        /// Null is accepted. "" gives MinLength, and 11 or more characters give MaxLength.
        /// </summary>
        public void ValidateVyst(ValidationContext ctx, string path = null) {
            if ((this.vyst != null)) {
                if ((this.vyst.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@vyst]"), "MinLength", "1", this.vyst.Length, this.vyst) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 2434});
                }
                if ((this.vyst.Length > 10)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@vyst]"), "MaxLength", "10", this.vyst.Length, this.vyst) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 2434});
                }
            }
        }

        /// <summary>
        /// Null gives Required. Otherwise the length must be 1 to 50, so a 51-character value gives
        /// MaxLength.
        /// </summary>
        public void ValidateHod(ValidationContext ctx, string path = null) {
            if ((this.hod != null)) {
                if ((this.hod.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@hod]"), "MinLength", "1", this.hod.Length, this.hod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 2435});
                }
                if ((this.hod.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation((path + "[@hod]"), "MaxLength", "50", this.hod.Length, this.hod) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 2435});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@hod]"), "Required", null, null, null) {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                            XsdLineNr = 2435});
            }
        }

        /// <summary>
        /// Plain storage with no change notification; it is not copied or diffed.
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
        /// Created lazily, so callers never get null. Neither this object nor AccessControlPrev is
        /// copied by CopyTo or Clone, or compared in GetActions.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }

        /// <summary>
        /// Applies a document action by assigning through the property setter, which fires
        /// PropertyChanged if the value differs. Paths other than typ, vyst and hod are ignored,
        /// and a null path is treated as "", which matches no case.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            switch ((action.Path ?? "")) {
                case "typ":
                    this.typ = action.Value._choice_0.StringValue;
                    break;

                case "vyst":
                    this.vyst = action.Value._choice_0.StringValue;
                    break;

                case "hod":
                    this.hod = action.Value._choice_0.StringValue;
                    break;
            }
        }

        /// <summary>
        /// The untyped overload casts its argument. A null argument passes through as null and
        /// takes the creation branch.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((idlpType)(newVersion)));
        }

        /// <summary>
        /// Treats this as the old version. With a null newVersion, it emits a create action for
        /// this and then diffs a blank instance, built without defaults, against this. Each
        /// non-null attribute then becomes an update from null: typ "ICZ", vyst null and hod "123"
        /// yield one create and two updates.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, idlpType newVersion) {
            var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            if ((newVersion == null)) {
                oldVersion = new idlpType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // String inequality is ordinal, and null versus "" counts as a change.
            if ((oldVersion.typ != newVersion.typ)) {
                actions.AddUpdate("typ", oldVersion.typ, newVersion.typ);
            }
            if ((oldVersion.vyst != newVersion.vyst)) {
                actions.AddUpdate("vyst", oldVersion.vyst, newVersion.vyst);
            }
            if ((oldVersion.hod != newVersion.hod)) {
                actions.AddUpdate("hod", oldVersion.hod, newVersion.hod);
            }
            return actions;
        }

        /// <summary>attribut typu</summary>
        [obvaRel.Util.Field(
            Label="typ identifikátoru", 
            Enumeration=new string[] {
                    "CSSZ_ICPE", 
                    "ICZ"}, 
            MinLength=1, 
            MaxLength=10, 
            Description="", 
            Required=true, 
            Optional=false, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:idlpType:typ", 
            XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="typ")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string typ {
            // Assignment and notification happen only when the new value differs, so setting the
            // same value again raises no event.
            get {
                return this._typ;
            }
            set {
                if ((value != this._typ)) {
                    this._typ = value;
                    this.NotifyPropertyChanged("typ");
                }
            }
        }

        /// <summary>atribut ukazuje na vystavitele identifikátoru</summary>
        [obvaRel.Util.Field(
            Label="autorita", 
            MinLength=1, 
            MaxLength=10, 
            Description="", 
            Optional=true, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:idlpType:vyst", 
            XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vyst")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="vyst")]
        [System.ComponentModel.DataAnnotations.MaxLength(10)]
        public string vyst {
            // Same change-only notification as typ.
            get {
                return this._vyst;
            }
            set {
                if ((value != this._vyst)) {
                    this._vyst = value;
                    this.NotifyPropertyChanged("vyst");
                }
            }
        }

        /// <summary>identifikátor poskytovatele / IČPE nebo IČZ v závislosti na typu identifikátoru</summary>
        [obvaRel.Util.Field(
            Label="hodnota", 
            MinLength=1, 
            MaxLength=50, 
            Description="pokyny: podle typu se vyplňuje IČPE nebo IČZ", 
            Required=true, 
            Optional=false, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:idlpType:hod", 
            XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="hod")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="hod")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public string hod {
            // Same change-only notification as typ.
            get {
                return this._hod;
            }
            set {
                if ((value != this._hod)) {
                    this._hod = value;
                    this.NotifyPropertyChanged("hod");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.Field(
            Required=true, 
            Optional=false, 
            NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:idlpType:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }

        /// <summary>
        /// Casts dest to _idlpType, copies into it, and returns the reference that was passed in.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.idlp CopyTo(Dasta4.http___tempuri_org_ds032002.idlp dest, MappingContext ctx) {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._idlpType)(dest)), ctx);
            return dest;
        }

        /// <summary>
        /// An exception during the assignments is handed to ctx instead of propagating, and any
        /// properties assigned before the failure keep their new values.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._idlpType CopyTo(Dasta4.http___tempuri_org_ds032002._idlpType dest, MappingContext ctx) {
            try {
                dest.typ = this.typ;
                dest.vyst = this.vyst;
                dest.hod = this.hod;
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }

        public idlpType CopyTo(idlpType dest, MappingContext ctx) {
            // DestInstances.Add returns false for a destination already seen in this context, so a
            // repeated target comes back unchanged and is not copied twice. AfterCopy runs only
            // after a real copy.
            if (!ctx.DestInstances.Add(dest)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            // A fresh MappingContext means no earlier copy state applies; strings are shared, and
            // Block, AccessControl and __Parent are left at their defaults.
            return this.CopyTo(new idlpType(), new MappingContext());
        }

        /// <summary>
        /// Copies the three attributes with no context bookkeeping; the destination's setters fire
        /// their own notifications.
        /// </summary>
        public idlpType CopyToAtomic(idlpType dest) {
            dest.typ = this.typ;
            dest.vyst = this.vyst;
            dest.hod = this.hod;
            return dest;
        }

        /// <summary>
        /// Joins the non-empty values with ", ": typ "ICZ", vyst null and hod "123" give "ICZ,
        /// 123".
        /// </summary>
        public override string ToString() {
            return obvaRel.Util.LinqUtil.Join(new string[] {
                                this.typ ?? "", 
                                this.vyst ?? "", 
                                this.hod ?? ""}.Where((o) => (o != "")), ", ");
        }

        /// <summary>
        /// ctx maps objects to nodes already built. If this instance was mapped before, its
        /// children are copied into _n instead of rebuilding them. Otherwise the instance is
        /// registered before the children are added.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                    Name = "idlpType"};
            }
            obvaRel.Xsd.Node n;
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            ctx.AddNode(this, _n);
            // typ and hod are always added, with MinOccurs 1 and a null value shown as "", while
            // vyst is added only when it is non-null.
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "typ", 
                        Label = "typ identifikátoru", 
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEH.htm", 
                        Value = (this.typ ?? ""), 
                        ValueObj = this.typ, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            if ((this.vyst != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "vyst", 
                            Label = "autorita", 
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEH.htm", 
                            Value = (this.vyst ?? ""), 
                            ValueObj = this.vyst, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "hod", 
                        Label = "hodnota", 
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBEH.htm", 
                        Description = "pokyny: podle typu se vyplňuje IČPE nebo IČZ", 
                        Value = (this.hod ?? ""), 
                        ValueObj = this.hod, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            // Links the node back to this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
