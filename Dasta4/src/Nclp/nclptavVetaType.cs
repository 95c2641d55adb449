/*
 * Models one record with the string attributes klic, n32, n55 and poradi and the nullable dates
 * plati_od and plati_do, and moves it between XML, validation, change tracking and a node tree.
 * Serialize and Deserialize write and read the six values as XML attributes of one element.
 * Validate reports length and presence violations into a ValidationContext. GetActions compares
 * two instances into per-attribute update actions, and ProcessDocumentAction applies such an
 * action by attribute name. Every property setter goes through NotifyPropertyChanged only when the
 * stored value really changes.
 */
namespace Dasta4.Nclp {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Xml.Serialization;

    
    
    /// <summary>
    /// Carries no child elements, only the six attributes, so every format handled below is a flat
    /// set of named values plus the non-serialized Block, access-control and parent references.
    /// </summary>
    [FieldAttribute(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri = "nclptavVetaType")]
    [DataContractAttribute(Name="nclptavVetaType", Namespace="")]
    public class nclptavVetaType : INativeSerializable, IValidatable, IVersioned<nclptavVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
        
#pragma warning disable 612, 618
        /// <summary>
        /// Raised from NotifyPropertyChanged, which each attribute setter calls after storing a
        /// value that differs from the previous one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// An exception thrown by any subscriber is caught and traced instead of propagating, so
        /// the setter that triggered it still completes and NotifyListener below still runs.
        /// NotifyListener is reached whether or not anyone subscribed to PropertyChanged.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
            try {
                if((this.PropertyChanged != null)) {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch(Exception efe) {
                Trace.WriteLine(efe.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Runs InitDefaults, which is empty here but virtual, so a derived type's defaults apply
        /// to every instance created this way, including those built by Deserialize.
        /// </summary>
        public nclptavVetaType(){
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to get a blank baseline whose
        /// fields are all null, so every set attribute shows up as a difference.
        /// </summary>
        public nclptavVetaType(bool initDefaults){
            if(initDefaults) {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Emits attributes only, so the caller must already have opened the element and must not
        /// have written any content to it yet; SerializeAsElement does this wrapping. The two dates
        /// are turned into text by XmlConvertAtomic.ToString before writing.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
            XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
            XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
            XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
        }
        
        /// <summary>
        /// Opens an element named after the type in the empty namespace, writes the attributes into
        /// it and closes it, giving an element that never has child content.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("nclptavVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
               
        /// <summary>
        /// Expects the reader on the start tag. Each attribute is read only when present, so a
        /// missing one keeps the null from the new instance, and each read runs inside xr.Try,
        /// which is handed the schema file and line number belonging to that attribute.
        /// </summary>
        public static nclptavVetaType Deserialize(XmlReaderEx xr) {
            nclptavVetaType o = new nclptavVetaType();
            if(xr.MoveToAttribute("klic", "")) xr.Try(delegate{ o.klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 887);
            if(xr.MoveToAttribute("n32", "")) xr.Try(delegate{ o.n32 = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 888);
            if(xr.MoveToAttribute("n55", "")) xr.Try(delegate{ o.n55 = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 889);
            if(xr.MoveToAttribute("poradi", "")) xr.Try(delegate{ o.poradi = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 890);
            if(xr.MoveToAttribute("plati_od", "")) xr.Try(delegate{ o.plati_od = Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 891);
            if(xr.MoveToAttribute("plati_do", "")) xr.Try(delegate{ o.plati_do = Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 892);
            // Returns the reader from the last attribute to the element itself, so IsEmptyElement
            // and Depth below describe the element and not an attribute.
            xr.MoveToElement();
            // Any child content is read past and discarded. For an element at depth 2 holding one
            // child element, the first Read lands on the child at depth 3, which is not an
            // EndElement, so the loop keeps reading until it reaches the closing tag back at depth
            // 2.
            if(!xr.IsEmptyElement) {
                int xcdDepth;
                xcdDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if(xr.NodeType != XmlNodeType.EndElement) {
                    while(xr.Read() && (xr.Depth != xcdDepth)) {}
                }
            }
            else xr.ObjectParsingStart(o);
            // Steps past the closing tag, or past the empty element, leaving the reader on
            // whatever follows this element before the end of parsing is reported.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        
        /// <summary>
        /// True only when the reader sits on an element start whose local name and namespace URI
        /// both match exactly.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
          return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// Adds violations to ctx instead of throwing, so one call reports every broken attribute.
        /// A derived type passes calledFromDerived as true so that OnBeforeValidate and
        /// ctx.Validate run once, from the derived call, rather than twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, Nullable<int> index = 0) {
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateKlic(ValidationContext ctx, string path = null) {
            if(this.klic != null) {
                if((this.klic.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",  XsdLineNr = 887 });
                if((this.klic.Length > 1)) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", this.klic.Length, this.klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",  XsdLineNr = 887 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",  XsdLineNr = 887 });
        }
        
        /// <summary>
        /// Optional, so null adds nothing, but an empty string still fails MinLength; for example a
        /// 33-character value gives one MaxLength violation that reports 33.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path = null) {
            if(this.n32 != null) {
                if((this.n32.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",  XsdLineNr = 888 });
                if((this.n32.Length > 32)) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",  XsdLineNr = 888 });
            }
        }
        
        /// <summary>
        /// Same rule as n32 with an upper bound of 55 characters.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, string path = null) {
            if(this.n55 != null) {
                if((this.n55.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",  XsdLineNr = 889 });
                if((this.n55.Length > 55)) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",  XsdLineNr = 889 });
            }
        }
        
        /// <summary>
        /// Same rule with an upper bound of 6 characters; only the length is checked, not the
        /// characters themselves.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null) {
            if(this.poradi != null) {
                if((this.poradi.Length < 1)) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",  XsdLineNr = 890 });
                if((this.poradi.Length > 6)) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",  XsdLineNr = 890 });
            }
        }
        
        public void ValidatePlati_od(ValidationContext ctx, string path = null) {
            if(this.plati_od.HasValue) {
            }
        }
        
        public void ValidatePlati_do(ValidationContext ctx, string path = null) {
            if(this.plati_do.HasValue) {
            }
        }
        /// <summary>
        /// Plain storage with no change notification, kept out of XML serialization and data
        /// mapping.
        /// </summary>
        private BlockType _Block;
        
        [XmlIgnore()]
        [NotMapped()]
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
            // Created lazily on first read and never replaced, because there is no setter, so
            // callers always share the same instance for the life of this object.
            get {
                if((this._AccessControl == null)) this._AccessControl = new AccessControl();
                return this._AccessControl;
            }
        }
        private AccessControl _AccessControlPrev;
        
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev {
            get {
                if((this._AccessControlPrev == null)) this._AccessControlPrev = new AccessControl();
                return this._AccessControlPrev;
            }
        }
        /// <summary>
        /// A null path is treated as "", which, like any unknown path, matches no case and changes
        /// nothing. String attributes take the action's StringValue and dates its DateValue, each
        /// through the normal setter, so change notifications still fire.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            string xcdPath = action.Path ?? "";
            switch(xcdPath) {
                case "klic":
                    this.klic = action.Value._choice_0.StringValue;
                    return;
                case "n32":
                    this.n32 = action.Value._choice_0.StringValue;
                    return;
                case "n55":
                    this.n55 = action.Value._choice_0.StringValue;
                    return;
                case "poradi":
                    this.poradi = action.Value._choice_0.StringValue;
                    return;
                case "plati_od":
                    this.plati_od = action.Value._choice_0.DateValue;
                    return;
                case "plati_do":
                    this.plati_do = action.Value._choice_0.DateValue;
                    return;
            }
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException for an object of another type, while null
        /// passes through and is handled as a creation below.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (nclptavVetaType)newVersion);
        }
        /// <summary>
        /// With a null newVersion this instance is treated as newly created: a create action is
        /// added, and then a blank instance is compared against this one, so every non-null
        /// attribute yields an update. For klic "A" with all else null, the result is a create
        /// action plus one update of klic from null to "A".
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, nclptavVetaType newVersion) {
            List<DocumentAction> acts = new List<DocumentAction>();
            nclptavVetaType old = this;
            if(newVersion == null) {
                old = new nclptavVetaType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(acts, this);
                acts.AddRange(old.GetActions(ctx, newVersion));
                return acts;
            }
            // String inequality compares contents, so two distinct string objects with equal text
            // produce no update.
            if(old.klic!=newVersion.klic) UtilIVersioned.AddUpdate(acts, "klic", old.klic, newVersion.klic);
            if(old.n32!=newVersion.n32) UtilIVersioned.AddUpdate(acts, "n32", old.n32, newVersion.n32);
            if(old.n55!=newVersion.n55) UtilIVersioned.AddUpdate(acts, "n55", old.n55, newVersion.n55);
            if(old.poradi!=newVersion.poradi) UtilIVersioned.AddUpdate(acts, "poradi", old.poradi, newVersion.poradi);
            // An update is recorded when exactly one side is null, or when both have values that
            // differ; two nulls or two equal dates add nothing.
            if((old.plati_od != newVersion.plati_od)&&((old.plati_od == null) || (newVersion.plati_od == null) || (old.plati_od.GetValueOrDefault() != newVersion.plati_od.GetValueOrDefault()))) UtilIVersioned.AddUpdate(acts, "plati_od", old.plati_od, newVersion.plati_od);
            if((old.plati_do != newVersion.plati_do)&&((old.plati_do == null) || (newVersion.plati_do == null) || (old.plati_do.GetValueOrDefault() != newVersion.plati_do.GetValueOrDefault()))) UtilIVersioned.AddUpdate(acts, "plati_do", old.plati_do, newVersion.plati_do);
            return acts;
        }
        /// <summary>
        /// The backing fields are protected, so a derived type can assign them directly without
        /// raising change notifications.
        /// </summary>
        protected string _klic;
        
        [MaxLength(1)]
        [FieldAttribute(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri = "nclptavVetaType:klic", Optional = false, Required = true, Label = "klic", MaxLength = 1, MinLength = 1)]
        [DataMemberAttribute(Name="klic")]
        [XmlAttribute(AttributeName="klic")]
        public string klic {
            get {
                return this._klic;
            }
            set {
                // Assigning a value equal to the current one is a no-op, with no event and no
                // listener call, which also keeps repeated assignments by ProcessDocumentAction
                // quiet.
                if((value != this._klic)) {
                    this._klic = value;
                    this.NotifyPropertyChanged("klic");
                }
            }
        }
        protected string _n32;
        
        [FieldAttribute(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri = "nclptavVetaType:n32", Optional = true, Label = "n32", MaxLength = 32, MinLength = 1)]
        [DataMemberAttribute(Name="n32")]
        [MaxLength(32)]
        [XmlAttribute(AttributeName="n32")]
        public string n32 {
            get {
                return this._n32;
            }
            set {
                if((value != this._n32)) {
                    this._n32 = value;
                    this.NotifyPropertyChanged("n32");
                }
            }
        }
        protected string _n55;
        
        [MaxLength(55)]
        [FieldAttribute(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri = "nclptavVetaType:n55", Optional = true, Label = "n55", MaxLength = 55, MinLength = 1)]
        [DataMemberAttribute(Name="n55")]
        [XmlAttribute(AttributeName="n55")]
        public string n55 {
            get {
                return this._n55;
            }
            set {
                if((value != this._n55)) {
                    this._n55 = value;
                    this.NotifyPropertyChanged("n55");
                }
            }
        }
        protected string _poradi;
        
        [DataMemberAttribute(Name="poradi")]
        [MaxLength(6)]
        [FieldAttribute(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri = "nclptavVetaType:poradi", Optional = true, Label = "poradi", MaxLength = 6, MinLength = 1)]
        [XmlAttribute(AttributeName="poradi")]
        public string poradi {
            get {
                return this._poradi;
            }
            set {
                if((value != this._poradi)) {
                    this._poradi = value;
                    this.NotifyPropertyChanged("poradi");
                }
            }
        }
        protected Nullable<Date> _plati_od;
        
        [FieldAttribute(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri = "nclptavVetaType:plati_od", Optional = true, Label = "plati_od")]
        [DataMemberAttribute(Name="plati_od")]
        public Nullable<Date> plati_od {
            get {
                return this._plati_od;
            }
            set {
                // Uses the lifted inequality of Nullable<Date>, so null to null is no change,
                // while null to a date or a date to another date both notify.
                if((value != this._plati_od)) {
                    this._plati_od = value;
                    this.NotifyPropertyChanged("plati_od");
                }
            }
        }
        protected Nullable<Date> _plati_do;
        
        [FieldAttribute(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", NodeUri = "nclptavVetaType:plati_do", Optional = true, Label = "plati_do")]
        [DataMemberAttribute(Name="plati_do")]
        public Nullable<Date> plati_do {
            get {
                return this._plati_do;
            }
            set {
                if((value != this._plati_do)) {
                    this._plati_do = value;
                    this.NotifyPropertyChanged("plati_do");
                }
            }
        }
        /// <summary>
        /// Holds whatever object was assigned as this record's parent; the setter stores it with no
        /// notification.
        /// </summary>
        private object _Parent;
        
        [XmlIgnore()]
        [NotMapped()]
        [XmlElement(ElementName="__Parent")]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "nclptavVetaType:__Parent")]
        [DataMemberAttribute(Name="__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        /// <summary>
        /// Null strings become "" and are then filtered out, and a null date's ToString is also "",
        /// so absent values leave no gap. For klic "A", poradi "3" and everything else null, the
        /// result is "A, 3"; a string that is really empty is dropped the same way.
        /// </summary>
        public override string ToString() {
            string[] cols = new string[] {
                    this.klic??"",
                    this.n32??"",
                    this.n55??"",
                    this.poradi??"",
                    this.plati_od.ToString(),
                    this.plati_do.ToString()};
            return LinqUtil.Join(cols.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        /// If ctx already maps this instance, the children of the existing node are copied into _n
        /// rather than building them again, which keeps shared or repeated references from being
        /// expanded twice. Registering _n with ctx before the children are added means a later
        /// encounter during the same mapping finds it.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if(ctx == null) ctx = new MappingContextBase(); 
            if(_n == null) _n = new Node() { Name = "nclptavVetaType"};
            Node _nc;
            if(ctx.TryGetNode(this, out _nc)){
                _n.AddChildrenFromTypeNode(_nc);
                return _n;
            }
            ctx.AddNode(this, _n);
            // klic is always added, with "" as the shown value when it is null, because it is
            // required; the optional attributes below appear only when they are set.
            _n.Add(new Node() { Name = "klic", Label="klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1});
            if(this.n32 != null) _n.Add(new Node() { Name = "n32", Label="n32", Value = this.n32 ?? "", ValueObj = this.n32, MinOccurs = 0, MaxOccurs = 1});
            if(this.n55 != null) _n.Add(new Node() { Name = "n55", Label="n55", Value = this.n55 ?? "", ValueObj = this.n55, MinOccurs = 0, MaxOccurs = 1});
            if(this.poradi != null) _n.Add(new Node() { Name = "poradi", Label="poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1});
            if(this.plati_od != null) _n.Add(new Node() { Name = "plati_od", Label="plati_od", Value = this.plati_od.ToString() ?? "", ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1});
            if(this.plati_do != null) _n.Add(new Node() { Name = "plati_do", Label="plati_do", Value = this.plati_do.ToString() ?? "", ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1});
            // Points the node back at this instance so code working on the tree can reach the
            // object it came from.
            _n.ValueObj = this;
            return _n;
        }
#pragma warning restore 612, 618
}
}
