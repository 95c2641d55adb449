/*
 * Holds one record of six string and date attributes, named klic, n32, n55, poradi, plati_od and
 * plati_do, and moves it between XML, validation, change tracking and a display tree. Deserialize
 * reads the attributes from an XmlReaderEx and records unknown attributes or child content as
 * exceptions on the reader instead of throwing, while Serialize writes the same attributes back in
 * a fixed order. Validate checks required and length rules into a ValidationContext. GetActions
 * diffs this instance (the old version) against a new one, and ProcessDocumentAction applies such
 * an action by its path. Every property setter raises PropertyChanged only when the value really
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4 {
    [obvaRel.Util.Field(NodeUri = "lvphknVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContract(Name = "lvphknVetaType", Namespace = "")]
    public partial class lvphknVetaType : INativeSerializable, IValidatable, IVersioned<lvphknVetaType>, IVersioned, ICloneable, IProcessActions, ITree, INotifyPropertyChanged {
        /// <summary>
        /// Backs Block, a plain get/set with no change notification; it is excluded from XML and
        /// not copied by CopyToAtomic.
        /// </summary>
        private BlockType _Block;
        private AccessControl _AccessControl;
        /// <summary>
        /// Created lazily by the AccessControlPrev getter, so the property never returns null even
        /// though nothing in this class assigns it.
        /// </summary>
        private AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Apart from the property accessors, every read and write in this class goes through the
        /// properties, so each change made here raises PropertyChanged.
        /// </summary>
        protected string _klic;
        
        protected string _n32;
        
        protected string _n55;
        
        protected string _poradi;
        
        /// <summary>
        /// Null means the attribute was absent; Deserialize only assigns it when the attribute
        /// exists, and ToNode, GetActions and ToString all treat null as "not present".
        /// </summary>
        protected System.Nullable<Date> _plati_od;
        
        protected System.Nullable<Date> _plati_do;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Runs the virtual InitDefaults, which sets nothing in this class, so a new instance
        /// starts with all six attributes null.
        /// </summary>
        public lvphknVetaType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false gives a bare instance with no defaults; GetActions uses this as the blank
        /// baseline when it describes a newly created record.
        /// </summary>
        public lvphknVetaType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Handler exceptions are caught and written to the trace so that a failing subscriber
        /// cannot abort the property setter that raised the event.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Sits outside the try block, so it runs even after a handler threw, and any exception
            // it raises is not caught here and reaches the setter's caller.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes attributes only, so the caller must already have opened the element;
        /// SerializeAsElement does that for the standalone case. Dates are turned to text through
        /// XmlConvertAtomic first.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, klic, "klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, n32, "n32", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, n55, "n55", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
        }
        
        /// <summary>
        /// Wraps the attributes in an element named lvphknVetaType in the empty namespace, the same
        /// name CanDeserialize would be asked to match.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("lvphknVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Bundles the target and the reader so each attribute read can be handed to xr.Try as a
        /// parameterless method. Each method reads the value of whichever attribute the reader is
        /// on, so Deserialize must position it with MoveToAttribute before the call.
        /// </summary>
        private sealed class AttributeReader {
            
            public lvphknVetaType target;
            
            public XmlReaderEx xr;
            
            public void ReadKlic() {
                this.target.klic = this.xr.ReadContentAsString();
            }
            
            public void ReadN32() {
                this.target.n32 = this.xr.ReadContentAsString();
            }
            
            public void ReadN55() {
                this.target.n55 = this.xr.ReadContentAsString();
            }
            
            public void ReadPoradi() {
                this.target.poradi = this.xr.ReadContentAsString();
            }
            
            /// <summary>
            /// Text that Date.Parse cannot handle fails inside the xr.Try call, which receives the
            /// schema line for that attribute; plati_od then stays null.
            /// </summary>
            public void ReadPlatiOd() {
                this.target.plati_od = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(obvaRel.Xsd.AtomicTypes.Date.Parse(this.xr.ReadContentAsString()));
            }
            
            public void ReadPlatiDo() {
                this.target.plati_do = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(obvaRel.Xsd.AtomicTypes.Date.Parse(this.xr.ReadContentAsString()));
            }
        }
        
        /// <summary>
        /// Expects the reader on the start tag of the element. It makes one pass over all
        /// attributes to flag unknown ones, a second pass that reads the six known ones by name,
        /// then checks that the element has no content, and it leaves the reader just past the
        /// element.
        /// </summary>
        public static lvphknVetaType Deserialize(XmlReaderEx xr) {
            lvphknVetaType.AttributeReader _f = new lvphknVetaType.AttributeReader();
            _f.xr = xr;
            if (_f.xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ":" plus local name. The known attributes have no
                // namespace, so klic becomes ":klic" and matches, while an attribute klic in
                // namespace "urn:a" becomes "urn:a:klic" and is flagged.
                System.Collections.Generic.HashSet<string> undefinedAttributes = new System.Collections.Generic.HashSet<string>() {
                    ":klic",
                    ":n32",
                    ":n55",
                    ":poradi",
                    ":plati_od",
                    ":plati_do"};
                do {
                    // Namespace declarations and XML Schema instance attributes are exempt, so
                    // xmlns and xsi attributes never count as unexpected.
                    if (((_f.xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((_f.xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && !undefinedAttributes.Contains((_f.xr.NamespaceURI + (":" + _f.xr.LocalName)))))) {
                        // Recorded on the reader instead of thrown, and the loop goes on, so every
                        // unknown attribute on the element gets its own report.
                        _f.xr.AddException(new UnexpectedAttributeException(_f.xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                    XsdLineNr = 1539});
                    }
                }
                while ((_f.xr.MoveToNextAttribute()));
            }
            // Created only after the scan, through the default constructor, so InitDefaults runs
            // before any attribute value is stored.
            _f.target = new lvphknVetaType();
            // A missing attribute leaves its property null. The rule that klic is required is not
            // enforced here; ValidateKlic reports it later.
            if (_f.xr.MoveToAttribute("klic", "")) {
                _f.xr.Try(_f.ReadKlic, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1540);
            }
            if (_f.xr.MoveToAttribute("n32", "")) {
                _f.xr.Try(_f.ReadN32, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1541);
            }
            if (_f.xr.MoveToAttribute("n55", "")) {
                _f.xr.Try(_f.ReadN55, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1542);
            }
            if (_f.xr.MoveToAttribute("poradi", "")) {
                _f.xr.Try(_f.ReadPoradi, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1543);
            }
            if (_f.xr.MoveToAttribute("plati_od", "")) {
                _f.xr.Try(_f.ReadPlatiOd, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1544);
            }
            if (_f.xr.MoveToAttribute("plati_do", "")) {
                _f.xr.Try(_f.ReadPlatiDo, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1545);
            }
            // Returns from the last attribute to the element itself so that IsEmptyElement and
            // Depth describe the element and not an attribute.
            _f.xr.MoveToElement();
            if ((!_f.xr.IsEmptyElement)) {
                // Depth of the start tag; the skip loop below stops when the reader comes back to
                // this depth, which is the matching end tag.
                int depth = _f.xr.Depth;
                _f.xr.ObjectParsingStart(_f.target);
                _f.xr.Read();
                // Check for unexpected child
                if ((_f.xr.NodeType != XmlNodeType.EndElement)) {
                    _f.xr.AddException(new UnexpectedNodeException(_f.xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1539});
                    // Skips all content. For <e><a/><b>t</b></e> at depth 0, the reader is on <a>
                    // at depth 1, then reads <b> at 1, t at 2, </b> at 1 and </e> at 0, where it
                    // stops.
                    for (
                    ; (_f.xr.Read() && (_f.xr.Depth != depth)); 
                    ) {
                    }
                }
            }
            else {
                // A self-closing element has no content to check, but ObjectParsingStart still has
                // to come before ObjectParsingEnd, as in the other branch.
                _f.xr.ObjectParsingStart(_f.target);
            }
            // Moves past the end tag, or past the self-closing tag, so the caller continues with
            // the next node; ObjectParsingEnd is called only after this.
            _f.xr.Read();
            _f.xr.ObjectParsingEnd(_f.target);
            return _f.target;
        }
        
        /// <summary>
        /// Matches on node type, local name and namespace only, without looking at attributes; the
        /// caller supplies the expected name and namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// calledFromDerived skips the before and after hooks so that a derived type's Validate can
        /// call this one inside its own hooks without running them twice. The index argument is not
        /// read here.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateKlic(ctx, path);
            this.ValidateN32(ctx, path);
            this.ValidateN55(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            if (!calledFromDerived) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.klic != null)) {
                if ((this.klic.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@klic]"), "MinLength", "1", this.klic.Length, this.klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1540});
                }
                if ((this.klic.Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@klic]"), "MaxLength", "1", this.klic.Length, this.klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1540});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@klic]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                            XsdLineNr = 1540});
            }
        }
        
        /// <summary>
        /// n32 is optional, so null produces no violation; when present it must be 1 to 32
        /// characters, and a 33-character value gives one MaxLength violation.
        /// </summary>
        public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.n32 != null)) {
                if ((this.n32.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@n32]"), "MinLength", "1", this.n32.Length, this.n32) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1541});
                }
                if ((this.n32.Length > 32)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@n32]"), "MaxLength", "32", this.n32.Length, this.n32) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1541});
                }
            }
        }
        
        /// <summary>
        /// Same rule as n32, with an upper bound of 55 characters.
        /// </summary>
        public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.n55 != null)) {
                if ((this.n55.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@n55]"), "MinLength", "1", this.n55.Length, this.n55) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1542});
                }
                if ((this.n55.Length > 55)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@n55]"), "MaxLength", "55", this.n55.Length, this.n55) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1542});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 6 characters; "1234567" gives a MaxLength violation with limit "6" and
        /// actual 7.
        /// </summary>
        public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.poradi != null)) {
                if ((this.poradi.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@poradi]"), "MinLength", "1", this.poradi.Length, this.poradi) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1543});
                }
                if ((this.poradi.Length > 6)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@poradi]"), "MaxLength", "6", this.poradi.Length, this.poradi) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                                XsdLineNr = 1543});
                }
            }
        }
        
        /// <summary>
        /// Nothing is checked for this date, so neither its absence nor any parsed value records a
        /// violation.
        /// </summary>
        public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.plati_od != null)) {
            }
        }
        
        public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.plati_do != null)) {
            }
        }
        
        /// <summary>
        /// Backs __Parent, which is set without change notification and is excluded from XML by
        /// XmlIgnore.
        /// </summary>
        private object __Parent_;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "klic")]
        [obvaRel.Util.Field(Label = "klic", MinLength = 1, MaxLength = 1, Required = true, Optional = false, NodeUri = "lvphknVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "klic")]
        public string klic {
            get {
                return this._klic;
            }
            set {
                // String != compares by value, so assigning an equal string, or null over null,
                // raises no event.
                if ((value != this._klic)) {
                    this._klic = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "n32")]
        [obvaRel.Util.Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "lvphknVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "n32")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "n55")]
        [obvaRel.Util.Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "lvphknVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "n55")]
        public string n55 {
            get {
                return this._n55;
            }
            set {
                if ((value != this._n55)) {
                    this._n55 = value;
                    // Passes the name explicitly, which gives the same result as the
                    // CallerMemberName default used by the klic and n32 setters.
                    this.NotifyPropertyChanged("n55");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "poradi")]
        [obvaRel.Util.Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "lvphknVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "plati_od")]
        [obvaRel.Util.Field(Label = "plati_od", Optional = true, NodeUri = "lvphknVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Nullable<Date> plati_od {
            get {
                return this._plati_od;
            }
            set {
                // The lifted != on nullable Date treats two nulls as equal and null against a
                // value as different, so clearing a set date does raise the event.
                if ((value != this._plati_od)) {
                    this._plati_od = value;
                    this.NotifyPropertyChanged("plati_od");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "plati_do")]
        [obvaRel.Util.Field(Label = "plati_do", Optional = true, NodeUri = "lvphknVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.Nullable<Date> plati_do {
            get {
                return this._plati_do;
            }
            set {
                if ((value != this._plati_do)) {
                    this._plati_do = value;
                    this.NotifyPropertyChanged("plati_do");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "lvphknVetaType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public object __Parent {
            get {
                return this.__Parent_;
            }
            set {
                this.__Parent_ = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public AccessControl AccessControl {
            get {
                return (this._AccessControl 
                            ?? (this._AccessControl = new AccessControl()));
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public AccessControl AccessControlPrev {
            get {
                return (this._AccessControlPrev 
                            ?? (this._AccessControlPrev = new AccessControl()));
            }
        }
        
        /// <summary>
        /// Dispatches on the path character by character, which in effect matches these exact
        /// names: klic, n32, n55, poradi, plati_od and plati_do. A null path becomes "", and any
        /// path that does not match is ignored without error. Strings come from StringValue and
        /// dates from DateValue.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            string nodeUri = (action.Path ?? "");
            if (((nodeUri.Length == 4) 
                        && ((nodeUri[0] == 'k') 
                        && ((nodeUri[1] == 'l') 
                        && ((nodeUri[2] == 'i') 
                        && (nodeUri[3] == 'c')))))) {
                this.klic = action.Value._choice_0.StringValue;
            }
            else if (((nodeUri.Length >= 1) 
                        && (nodeUri[0] == 'n'))) {
                if (((nodeUri.Length == 3) 
                            && ((nodeUri[1] == '3') 
                            && (nodeUri[2] == '2')))) {
                    this.n32 = action.Value._choice_0.StringValue;
                }
                else if (((nodeUri.Length == 3) 
                            && ((nodeUri[1] == '5') 
                            && (nodeUri[2] == '5')))) {
                    this.n55 = action.Value._choice_0.StringValue;
                }
            }
            else if (((nodeUri.Length >= 1) 
                        && (nodeUri[0] == 'p'))) {
                if (((nodeUri.Length == 6) 
                            && ((nodeUri[1] == 'o') 
                            && ((nodeUri[2] == 'r') 
                            && ((nodeUri[3] == 'a') 
                            && ((nodeUri[4] == 'd') 
                            && (nodeUri[5] == 'i'))))))) {
                    this.poradi = action.Value._choice_0.StringValue;
                }
                else if (((nodeUri.Length >= 6) 
                            && ((nodeUri[1] == 'l') 
                            && ((nodeUri[2] == 'a') 
                            && ((nodeUri[3] == 't') 
                            && ((nodeUri[4] == 'i') 
                            && (nodeUri[5] == '_'))))))) {
                    if (((nodeUri.Length == 8) 
                                && ((nodeUri[6] == 'o') 
                                && (nodeUri[7] == 'd')))) {
                        this.plati_od = action.Value._choice_0.DateValue;
                    }
                    else if (((nodeUri.Length == 8) 
                                && ((nodeUri[6] == 'd') 
                                && (nodeUri[7] == 'o')))) {
                        this.plati_do = action.Value._choice_0.DateValue;
                    }
                }
            }
        }
        
        /// <summary>
        /// Casts the argument, so an object of another type throws InvalidCastException, while null
        /// passes through and takes the creation path below.
        /// </summary>
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((lvphknVetaType)(newVersion)));
        }
        
        /// <summary>
        /// Treats this instance as the old version and the argument as the new one, and gives one
        /// update per changed field, each with its path and its old and new values.
        /// </summary>
        public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, lvphknVetaType newVersion) {
            System.Collections.Generic.List<DocumentAction> actions = new System.Collections.Generic.List<DocumentAction>();
            lvphknVetaType oldVersion = this;
            // A null new version means this record is new. The result is a create action followed
            // by the diff from a blank instance to this one, which is one update for each non-null
            // field. For example, klic "A" with everything else null gives a create action plus
            // one klic update. The inner call has a non-null argument, so it does not recurse
            // further.
            if ((newVersion == null)) {
                oldVersion = new lvphknVetaType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            if ((oldVersion.klic != newVersion.klic)) {
                actions.AddUpdate("klic", oldVersion.klic, newVersion.klic);
            }
            if ((oldVersion.n32 != newVersion.n32)) {
                actions.AddUpdate("n32", oldVersion.n32, newVersion.n32);
            }
            if ((oldVersion.n55 != newVersion.n55)) {
                actions.AddUpdate("n55", oldVersion.n55, newVersion.n55);
            }
            if ((oldVersion.poradi != newVersion.poradi)) {
                actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
            }
            // Reports a change when only one side has a date, or when both have one and they
            // differ. Two nulls give no update, and old null with a new date does.
            if (((oldVersion.plati_od.HasValue != newVersion.plati_od.HasValue) 
                        || (oldVersion.plati_od.HasValue 
                        && (oldVersion.plati_od.GetValueOrDefault() != newVersion.plati_od.GetValueOrDefault())))) {
                actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
            }
            if (((oldVersion.plati_do.HasValue != newVersion.plati_do.HasValue) 
                        || (oldVersion.plati_do.HasValue 
                        && (oldVersion.plati_do.GetValueOrDefault() != newVersion.plati_do.GetValueOrDefault())))) {
                actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
            }
            return actions;
        }
        
        /// <summary>
        /// When DestInstances.Add reports that dest is already there, dest is returned untouched. A
        /// destination reached twice within one mapping context is therefore filled only once, and
        /// AfterCopy runs only once for it.
        /// </summary>
        public lvphknVetaType CopyTo(lvphknVetaType dest, obvaRel.Util.MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) {
                return dest;
            }
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses a fresh target and a fresh context, so the clone always gets the six attribute
        /// values, while Block, __Parent and the access controls are not carried over.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new lvphknVetaType(), new obvaRel.Util.MappingContext());
        }
        
        /// <summary>
        /// Assigns through dest's properties, so dest raises PropertyChanged for each field whose
        /// value differs.
        /// </summary>
        public lvphknVetaType CopyToAtomic(lvphknVetaType dest) {
            dest.klic = this.klic;
            dest.n32 = this.n32;
            dest.n55 = this.n55;
            dest.poradi = this.poradi;
            dest.plati_od = this.plati_od;
            dest.plati_do = this.plati_do;
            return dest;
        }
        
        /// <summary>
        /// Null strings become "", and a date with no value also prints as "", so both drop out in
        /// the filter. For example, klic "A" and poradi "12" with everything else null give "A,
        /// 12"; an empty string value drops out in the same way.
        /// </summary>
        public override string ToString() {
            string[] values = new string[] {
                    (this.klic ?? ""),
                    (this.n32 ?? ""),
                    (this.n55 ?? ""),
                    (this.poradi ?? ""),
                    plati_od.ToString(),
                    plati_do.ToString()};
            return obvaRel.Util.LinqUtil.Join(values.Where(o => (o != "")), ", ");
        }
        
        /// <summary>
        /// Builds a display tree. The map in ctx remembers which node was built for which object,
        /// so asking again for an already mapped instance copies from the earlier node instead of
        /// building a second one. Without a supplied node, a new one named lvphknVetaType is
        /// created.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "lvphknVetaType";
            }
            obvaRel.Xsd.Node typeNode = null;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before any children are added, so any later lookup for this instance
            // within the same context finds this node.
            ctx.AddNode(this, _n);
            // klic is always added, even when null, with an empty Value and MinOccurs 1, matching
            // the required attribute; the optional ones below are added only when present.
            _n.Add(new obvaRel.Xsd.Node{
                        Name = "klic",
                        Label = "klic",
                        Value = (this.klic ?? ""),
                        ValueObj = this.klic,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if ((this.n32 != null)) {
                _n.Add(new obvaRel.Xsd.Node{
                            Name = "n32",
                            Label = "n32",
                            Value = (this.n32 ?? ""),
                            ValueObj = this.n32,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.n55 != null)) {
                _n.Add(new obvaRel.Xsd.Node{
                            Name = "n55",
                            Label = "n55",
                            Value = (this.n55 ?? ""),
                            ValueObj = this.n55,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.poradi != null)) {
                _n.Add(new obvaRel.Xsd.Node{
                            Name = "poradi",
                            Label = "poradi",
                            Value = (this.poradi ?? ""),
                            ValueObj = this.poradi,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // For a nullable date, != null is a HasValue test, so an absent date gets no child
            // node.
            if ((this.plati_od != null)) {
                _n.Add(new obvaRel.Xsd.Node{
                            Name = "plati_od",
                            Label = "plati_od",
                            Value = plati_od.ToString(),
                            ValueObj = this.plati_od,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.plati_do != null)) {
                _n.Add(new obvaRel.Xsd.Node{
                            Name = "plati_do",
                            Label = "plati_do",
                            Value = plati_do.ToString(),
                            ValueObj = this.plati_do,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // Links the node back to this instance after all children are added; the reuse branch
            // above returns before reaching this line.
            _n.ValueObj = this;
            return _n;
        }
    }
}
