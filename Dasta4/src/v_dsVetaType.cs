/*
 * Models one `v_dsVetaType` record with six optional-or-required XML attributes (`klic`, `n32`,
 * `n55`, `poradi` and two dates) and carries it through XML serialization, deserialization, schema
 * validation, change tracking and copying. Property setters raise change notifications only on
 * real changes. `GetActions` diffs two instances into update actions, and `ProcessDocumentAction`
 * applies such an action back by attribute name. `Validate` checks lengths and presence against
 * the limits also declared in the attributes. `ToNode` and `CopyTo` use a shared context so that
 * an instance already visited is reused instead of processed again.
 */
namespace Dasta4 {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    
    
    // 
    // Tento kód byl generován programem.
    //     Verze modulu runtime:4.0.30319.42000
    // 
    // Změny tohoto souboru mohou vést k chybám při vyvolání metod a budou ztraceny,
    // budou-li znovu vygenerovány.
    // 
    [DataContractAttribute(Name="v_dsVetaType", Namespace="")]
    [Field(NodeUri="v_dsVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class v_dsVetaType : INativeSerializable, IValidatable, IVersioned<v_dsVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backing delegate for `PropertyChanged`. It is replaced as a whole by the accessors
        /// below, never mutated in place.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        
        public event PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: combine with the snapshot, then swap it in only if the field
            // still holds that snapshot. If another thread changed it in between,
            // `CompareExchange` returns the newer value and the loop retries with it.
            add {
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler current = this._propertyChanged;
                do {
                    original = current;
                    PropertyChangedEventHandler combined = ((PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, original);
                }
                    while ((current != original));
            }
            // Same compare-and-swap retry as `add`, using `Delegate.Remove`, so concurrent
            // unsubscribes are not lost.
            remove {
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler current = this._propertyChanged;
                do {
                    original = current;
                    PropertyChangedEventHandler combined = ((PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, combined, original);
                }
                    while ((current != original));
            }
        }
        
        /// <summary>
        /// Exceptions thrown by subscribers are written to `Trace` and swallowed, so a failing
        /// handler cannot abort a property setter. `NotifyListener` receives the event afterwards
        /// in every case, even when there are no subscribers or a handler threw.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] String propertyName = "") {
            try {
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Runs `InitDefaults`, which `Deserialize` and `Clone` rely on through this constructor.
        /// </summary>
        public v_dsVetaType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips `InitDefaults`. `GetActions` uses this to get a bare baseline whose
        /// properties are all unset.
        /// </summary>
        public v_dsVetaType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Assigns nothing here, so a new instance starts with every attribute null until a
        /// subclass overrides this.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        private static System.Func<string, bool> _attributeFilter;
        
        #region Atributy
        protected string _klic;
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [DataMemberAttribute(Name="klic")]
        [FieldAttribute(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="v_dsVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="klic")]
        public string klic {
            get {
                return this._klic;
            }
            set {
                // String `!=` compares by value, so assigning an equal string raises no
                // notification.
                if ((value != this._klic)) {
                    this._klic = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _n32;
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(32)]
        [DataMemberAttribute(Name="n32")]
        [FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="v_dsVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="n32")]
        public string n32 {
            get {
                return this._n32;
            }
            set {
                if ((value != this._n32)) {
                    this._n32 = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _n55;
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(55)]
        [DataMemberAttribute(Name="n55")]
        [FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="v_dsVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="n55")]
        public string n55 {
            get {
                return this._n55;
            }
            set {
                if ((value != this._n55)) {
                    this._n55 = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected string _poradi;
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(6)]
        [DataMemberAttribute(Name="poradi")]
        [FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="v_dsVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="poradi")]
        public string poradi {
            get {
                return this._poradi;
            }
            set {
                if ((value != this._poradi)) {
                    this._poradi = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected Nullable<Date> _plati_od;
        
        [DataMemberAttribute(Name="plati_od")]
        [FieldAttribute(Label="plati_od", Optional=true, NodeUri="v_dsVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public Nullable<Date> plati_od {
            get {
                return this._plati_od;
            }
            set {
                Nullable<Date> after;
                var before = this._plati_od;
                after = value;
                // Notifies only when presence differs or both have values that differ. For
                // example, null to null or the same date to the same date raises nothing, while
                // null to a date does.
                if (((after.HasValue != before.HasValue) 
                            || (after.HasValue 
                            && (after.GetValueOrDefault() != before.GetValueOrDefault())))) {
                    this._plati_od = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected Nullable<Date> _plati_do;
        
        [DataMemberAttribute(Name="plati_do")]
        [FieldAttribute(Label="plati_do", Optional=true, NodeUri="v_dsVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public Nullable<Date> plati_do {
            get {
                return this._plati_do;
            }
            set {
                Nullable<Date> after;
                var before = this._plati_do;
                after = value;
                // Same presence-then-value comparison as `plati_od`.
                if (((after.HasValue != before.HasValue) 
                            || (after.HasValue 
                            && (after.GetValueOrDefault() != before.GetValueOrDefault())))) {
                    this._plati_do = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        #endregion Atributy
        
        #region Serializace
        /// <summary>
        /// Writes the six values as attributes of whatever element the writer is currently in. The
        /// caller must already have started that element.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            xw.WriteAttribute(this.klic, "klic", "");
            xw.WriteAttribute(this.n32, "n32", "");
            xw.WriteAttribute(this.n55, "n55", "");
            xw.WriteAttribute(this.poradi, "poradi", "");
            // Dates go through `XmlConvertAtomic.ToString` to get their XML text form.
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
        }
        
        /// <summary>
        /// Wraps `Serialize` in its own `v_dsVetaType` element with an empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("v_dsVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        #endregion Serializace
        
        #region Deserializace
        /// <summary>
        /// Expects the reader on the start tag of the element. A first pass over all attributes
        /// reports unknown ones, a second pass reads the known ones into a new instance, then any
        /// child content is reported and skipped. The reader ends just past this element.
        /// </summary>
        public static v_dsVetaType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ":" plus local name. Attributes in no namespace
                // therefore look like ":klic".
                var knownAttributes = new HashSet<string>() {":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
                do {
                    // Namespace declarations and xsi attributes are always accepted. Any other
                    // attribute not in the set is recorded as an `UnexpectedAttributeException`
                    // and the scan continues rather than stopping.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)))) {
                        xr.AddException(new UnexpectedAttributeException(xr)
                                {
                                    XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                    XsdLineNr=1702});
                    }
                }
                    while (xr.MoveToNextAttribute());
            }
            // Built with the defaulting constructor, so attributes absent from the XML keep their
            // `InitDefaults` values.
            v_dsVetaType o = new v_dsVetaType();
            // Each attribute is read only if present, and each read runs through `xr.Try` tagged
            // with its own schema line number.
            if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1703);
            if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1704);
            if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1705);
            if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1706);
            // Dates are parsed from the attribute text with `Date.Parse`.
            if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1707);
            if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1708);
            // Returns from the attributes to the element node so `IsEmptyElement` and `Depth`
            // refer to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's depth marks where its end tag will be met again.
                int prevDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // This type allows no child content. For `<v_dsVetaType
                // klic="A"><x/></v_dsVetaType>`, the reader lands on `<x/>`, reports it, then
                // reads until it is back at the element's depth, i.e. its end tag.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr)
                            {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr=1702});
                    while ((xr.Read() && (xr.Depth != prevDepth))) {
                    }
                }
            }
            else {
                // An empty element has no end tag, but parsing-start is still signalled so start
                // and end always pair.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the self-closed element, to leave the reader on the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader sits on an element start with exactly the given local name and
        /// namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        #endregion Deserializace
        
        #region Validace
        /// <summary>
        /// With `calledFromDerived` false, the context's before and after hooks wrap the attribute
        /// checks. A derived type passing true runs only the checks and leaves the hooks to its own
        /// `Validate`. Violations are collected in `ctx`, not thrown.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateKlic(ctx, path: path);
            this.ValidateN32(ctx, path: path);
            this.ValidateN55(ctx, path: path);
            this.ValidatePoradi(ctx, path: path);
            this.ValidatePlati_od(ctx, path: path);
            this.ValidatePlati_do(ctx, path: path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateKlic(ValidationContext ctx, string path=null) {
            if ((this.klic != null)) {
                if ((this.klic.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1703});
                if ((this.klic.Length > 8)) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", this.klic.Length, this.klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1703});
            } else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1703});
        }
        
        /// <summary>
        /// Null is allowed because the attribute is optional. Only a present value is checked
        /// against 1–32.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path=null) {
            if ((this.n32 != null)) {
                if ((this.n32.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1704});
                if ((this.n32.Length > 32)) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1704});
            }
        }
        
        /// <summary>
        /// Optional; a present value must be 1–55 characters.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, string path=null) {
            if ((this.n55 != null)) {
                if ((this.n55.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1705});
                if ((this.n55.Length > 55)) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1705});
            }
        }
        
        /// <summary>
        /// Optional; a present value must be 1–6 characters.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path=null) {
            if ((this.poradi != null)) {
                if ((this.poradi.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1706});
                if ((this.poradi.Length > 6)) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1706});
            }
        }
        
        public void ValidatePlati_od(ValidationContext ctx, string path=null) {
            if ((this.plati_od != null)) {
            }
        }
        
        public void ValidatePlati_do(ValidationContext ctx, string path=null) {
            if ((this.plati_do != null)) {
            }
        }
        #endregion Validace
        
        #region AccessControl
        /// <summary>
        /// Plain holder with no logic. It is not copied by `CopyToAtomic` and not written by
        /// `Serialize`.
        /// </summary>
        private BlockType _Block;
        
        [NotMapped()]
        [XmlIgnore()]
        public BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        private AccessControl _AccessControl;
        
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControl {
            get {
                // Created on first read, so this getter never returns null.
                return (this._AccessControl ?? (this._AccessControl = new AccessControl()));
            }
        }
        
        private AccessControl _AccessControlPrev;
        
        [NotMapped()]
        [XmlIgnore()]
        public AccessControl AccessControlPrev {
            get {
                // Lazily created like `AccessControl`, kept as a separate instance.
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl()));
            }
        }
        #endregion AccessControl
        
        #region Actions
        /// <summary>
        /// Applies one action by matching its path to an attribute name. A null path becomes "",
        /// and it or any other unknown path changes nothing. Values come from `_choice_0`, as a
        /// string for text attributes and as a date for the two date attributes.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            var path = action.Path ?? "";
            // klic
            if (path.Equals("klic")) {
                this.klic = action.Value._choice_0.StringValue;
                return;
            }
            // n32
            if (path.Equals("n32")) {
                this.n32 = action.Value._choice_0.StringValue;
                return;
            }
            // n55
            if (path.Equals("n55")) {
                this.n55 = action.Value._choice_0.StringValue;
                return;
            }
            // poradi
            if (path.Equals("poradi")) {
                this.poradi = action.Value._choice_0.StringValue;
                return;
            }
            // plati_od
            if (path.Equals("plati_od")) {
                this.plati_od = action.Value._choice_0.DateValue;
                return;
            }
            // plati_do
            if (path.Equals("plati_do")) {
                this.plati_do = action.Value._choice_0.DateValue;
                return;
            }
        }
        
        /// <summary>
        /// Untyped entry point. It casts to `v_dsVetaType`, so an object of another type makes the
        /// cast throw.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            var after = ((v_dsVetaType)(newVersion));
            return this.GetActions(ctx, after);
        }
        
        /// <summary>
        /// Compares `this` (before) with `newVersion` (after) and returns one update per attribute
        /// that differs, in declaration order.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, v_dsVetaType newVersion) {
            var actions = new List<DocumentAction>();
            var before = this;
            
            // A null new version means `this` is being created. It emits a create action, then
            // diffs a bare instance against `this`, so each set attribute becomes an update. For
            // example, with only `klic`="A" set, the result is the create action plus one `klic`
            // update. The inner call gets a non-null version, so it does not recurse again.
            if ((newVersion == null)) {
                before = new v_dsVetaType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(before.GetActions(ctx, newVersion));
                return actions;
            }
            // all atomic properties
            if ((before.klic != newVersion.klic)) actions.AddUpdate("klic", before.klic, newVersion.klic);
            if ((before.n32 != newVersion.n32)) actions.AddUpdate("n32", before.n32, newVersion.n32);
            if ((before.n55 != newVersion.n55)) actions.AddUpdate("n55", before.n55, newVersion.n55);
            if ((before.poradi != newVersion.poradi)) actions.AddUpdate("poradi", before.poradi, newVersion.poradi);
            Nullable<Date> platiOdBefore;
            platiOdBefore = before.plati_od;
            Nullable<Date> platiOdAfter;
            platiOdAfter = newVersion.plati_od;
            // Same presence-then-value test as the property setters, so null against null adds no
            // action.
            if (((platiOdBefore.HasValue != platiOdAfter.HasValue) 
                        || (platiOdBefore.HasValue 
                        && (platiOdBefore.GetValueOrDefault() != platiOdAfter.GetValueOrDefault())))) actions.AddUpdate("plati_od", before.plati_od, newVersion.plati_od);
            Nullable<Date> platiDoBefore;
            platiDoBefore = before.plati_do;
            Nullable<Date> platiDoAfter;
            platiDoAfter = newVersion.plati_do;
            if (((platiDoBefore.HasValue != platiDoAfter.HasValue) 
                        || (platiDoBefore.HasValue 
                        && (platiDoBefore.GetValueOrDefault() != platiDoAfter.GetValueOrDefault())))) actions.AddUpdate("plati_do", before.plati_do, newVersion.plati_do);
            return actions;
        }
        #endregion Actions
        
        #region Mapovani
        /// <summary>
        /// Link to the owning object. It is not serialized by `Serialize`, not copied by
        /// `CopyToAtomic` and not emitted by `ToNode`.
        /// </summary>
        private object _Parent;
        
        [XmlElement(ElementName="__Parent")]
        [DataMemberAttribute(Name="__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="v_dsVetaType:__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// If `ctx.DestInstances.Add` reports `dest` as already present, it is returned untouched.
        /// This keeps a destination reached twice in one copy from being filled twice. Otherwise
        /// the attributes are copied and `ctx.AfterCopy` is told of the pair.
        /// </summary>
        public v_dsVetaType CopyTo(v_dsVetaType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each clone uses a fresh `MappingContext`, so it is unaffected by earlier copies. The
        /// result holds only the six attribute values; `__Parent`, `Block` and the access-control
        /// objects are not carried over.
        /// </summary>
        public object Clone() {
            var ctx = new MappingContext();
            v_dsVetaType dest = new v_dsVetaType();
            return this.CopyTo(dest, ctx);
        }
        
        /// <summary>
        /// Copies through the public setters, so `dest` raises a change notification for each value
        /// that differs from what it held.
        /// </summary>
        public v_dsVetaType CopyToAtomic(v_dsVetaType dest) {
            dest.klic = this.klic;
            dest.n32 = this.n32;
            dest.n55 = this.n55;
            dest.poradi = this.poradi;
            dest.plati_od = this.plati_od;
            dest.plati_do = this.plati_do;
            return dest;
        }
        #endregion Mapovani
        
        public override string ToString() {
            // Unset values become "" and are dropped before joining. With `klic`="K1",
            // `poradi`="3" and the rest unset, the result is "K1, 3".
            var arr = new String[] {this.klic ?? "", this.n32 ?? "", this.n55 ?? "", this.poradi ?? "", this.plati_od?.ToString() ?? "", this.plati_do?.ToString() ?? ""};
            return arr.Where(o => (o != "")).Join(", ");
        }
        
        #region Convert to Node
        /// <summary>
        /// Builds a display tree for this instance, creating a default context and root node when
        /// none are given. `ctx` maps instances to nodes. If this instance was already mapped, the
        /// existing node's children are added to `_n` instead of building them again.
        /// </summary>
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            if ((ctx == null)) ctx = new MappingContextBase();
            if ((_n == null)) _n = new Node() {Name="v_dsVetaType"};
            Node existing;
            if (ctx.TryGetNode(this, out existing)) {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            ctx.AddNode(this, _n);
            // `klic` is always added, with "" as its text when null, because it is required
            // (MinOccurs 1). The other attributes are added only when set.
            _n.Add(new Node() {Name="klic", Label="klic", Value=(this.klic ?? ""), ValueObj=this.klic, MinOccurs=1, MaxOccurs=1});
            if ((this.n32 != null)) _n.Add(new Node() {Name="n32", Label="n32", Value=(this.n32 ?? ""), ValueObj=this.n32, MinOccurs=0, MaxOccurs=1});
            if ((this.n55 != null)) _n.Add(new Node() {Name="n55", Label="n55", Value=(this.n55 ?? ""), ValueObj=this.n55, MinOccurs=0, MaxOccurs=1});
            if ((this.poradi != null)) _n.Add(new Node() {Name="poradi", Label="poradi", Value=(this.poradi ?? ""), ValueObj=this.poradi, MinOccurs=0, MaxOccurs=1});
            if ((this.plati_od.HasValue != false)) _n.Add(new Node() {Name="plati_od", Label="plati_od", Value=this.plati_od.ToString(), ValueObj=this.plati_od, MinOccurs=0, MaxOccurs=1});
            if ((this.plati_do.HasValue != false)) _n.Add(new Node() {Name="plati_do", Label="plati_do", Value=this.plati_do.ToString(), ValueObj=this.plati_do, MinOccurs=0, MaxOccurs=1});
            // Lets a consumer of the tree get back from the node to this instance.
            _n.ValueObj = this;
            return _n;
        }
        #endregion Convert to Node
    }
}
