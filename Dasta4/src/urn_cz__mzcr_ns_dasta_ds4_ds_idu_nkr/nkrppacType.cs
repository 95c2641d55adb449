/*
 * Holds three attribute values (rc, vyska, hmotnost), reads and writes them as XML attributes,
 * checks them against pattern and range rules, and reports changes to listeners. Deserialize
 * builds an instance from an XmlReaderEx positioned on the element and records stray attributes or
 * child content as exceptions on the reader instead of throwing, while Serialize writes the
 * attributes back. Property setters raise change notifications only when the value really differs.
 * GetActions compares two instances and emits update actions that ProcessDocumentAction can replay
 * field by field. CopyTo, Clone and ToNode pass a context object so that an instance already
 * handled is not processed again.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Linq;
    using System.Numerics;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;

    [DataContract(Name="nkrppacType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr")]
    [FieldAttribute(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppacType")]
    public class nkrppacType : INativeSerializable, IValidatable, IVersioned<nkrppacType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; the event's add and remove accessors update it
        /// without a lock.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Created lazily by the AccessControl property, so it stays null until first read.
        /// </summary>
        private AccessControl _AccessControl;
        
        private AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Protected backing fields; assigning them directly bypasses NotifyPropertyChanged, while
        /// the public properties go through it.
        /// </summary>
        protected string _rc;
        
        protected BigInteger? _vyska;
        
        protected BigInteger? _hmotnost;
        
        private BlockType _Block;
        
        /// <summary>
        /// Storage for __Parent; nothing in this class assigns it, so it holds whatever a caller
        /// sets.
        /// </summary>
        private object m____Parent;
        
        /// <summary>
        /// Runs InitDefaults, which Clone relies on for the fresh destination instance.
        /// </summary>
        public nkrppacType() {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to get an untouched blank
        /// baseline to diff against.
        /// </summary>
        public nkrppacType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Empty here, but virtual: because the constructor calls it, an override in a derived type
        /// runs before that type's own constructor body.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler handler = this.propertyChanged;
                // Compare-and-swap loop: combine with a snapshot and store it only if the field
                // still equals that snapshot, otherwise retry with the newer value, so concurrent
                // subscribers are not lost.
                do {
                    handler2 = handler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, handler2);
                }
                while (handler != handler2);
            }
            remove {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler handler = this.propertyChanged;
                do {
                    handler2 = handler;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, handler2);
                }
                while (handler != handler2);
            }
        }
        
        /// <summary>
        /// The setters pass explicit names; CallerMemberName fills the name only when a caller
        /// omits it.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if (this.propertyChanged != null) {
                    this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e) {
                // A throwing handler is traced and swallowed so the setter that triggered it
                // completes and NotifyListener below still runs.
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes attributes only, so the caller must already have opened the element;
        /// SerializeAsElement does that for a standalone element.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.rc, "rc", "");
            XmlUtil.WriteAttribute(xw, (XmlConvertAtomic.ToString(this.vyska)), "vyska", "");
            XmlUtil.WriteAttribute(xw, (XmlConvertAtomic.ToString(this.hmotnost)), "hmotnost", "");
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("nkrppacType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the element's start tag; on return the reader has moved past the
        /// element's end.
        /// </summary>
        public static nkrppacType Deserialize(XmlReaderEx xr) {
            nkrppacType result = new nkrppacType();
            // Keys are namespace + ":" + local name; unqualified attributes have an empty
            // namespace, so rc becomes ":rc". For example, an attribute foo gives ":foo", which is
            // not in the set, so one exception is added and parsing goes on.
            HashSet<string> attrs = new HashSet<string>();
            attrs.Add(":rc");
            attrs.Add(":vyska");
            attrs.Add(":hmotnost");
            if (xr.MoveToFirstAttribute()) {
                do {
                    // Namespace declarations and xsi attributes are skipped and never reported as
                    // unexpected.
                    if (!((
                                (xr.NamespaceURI == "http://www.w3.org/2000/xmlns/") 
                                || (xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance")))) {
                        if (!(attrs.Contains((xr.NamespaceURI + (":" + xr.LocalName))))) {
                            XmlReaderEx _p0 = xr;
                            UnexpectedAttributeException _p1 = new UnexpectedAttributeException(xr);
                            _p1.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd";
                            _p1.XsdLineNr = 110;
                            _p0.AddException(_p1);
                        }
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // Each known attribute is read inside xr.Try together with its schema location;
            // whatever Try does with a failed read, the other attributes are still attempted.
            if (xr.MoveToAttribute("rc", "")) {
                xr.Try(delegate () {
                    result.rc = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 111);
            }
            if (xr.MoveToAttribute("vyska", "")) {
                xr.Try(delegate () {
                    result.vyska = TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 116);
            }
            if (xr.MoveToAttribute("hmotnost", "")) {
                xr.Try(delegate () {
                    result.hmotnost = TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }, @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", 121);
            }
            // Returns from the attributes to the element itself, so IsEmptyElement and Depth
            // describe the element.
            xr.MoveToElement();
            // The type has no child content. In a non-empty element, the first Read must land on
            // the end tag; anything else, such as text in <x rc="123456789">text</x>, adds an
            // UnexpectedNodeException and skips forward until the reader is back at the element's
            // depth, which is its end tag.
            if (!(xr.IsEmptyElement)) {
                int depth = xr.Depth;
                xr.ObjectParsingStart(result);
                xr.Read();
                if (xr.NodeType != XmlNodeType.EndElement) {
                    XmlReaderEx _p1 = xr;
                    UnexpectedNodeException _p2 = new UnexpectedNodeException(xr);
                    _p2.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd";
                    _p2.XsdLineNr = 110;
                    _p1.AddException(_p2);
                    while (((xr.Read() && (xr.Depth != depth)))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(result);
            }
            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // the following node.
            xr.Read();
            xr.ObjectParsingEnd(result);
            return result;
        }
        
        /// <summary>
        /// Matches only a start element with the given local name and namespace on the reader's
        /// current node.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((
                    (xr.NamespaceURI == ns) 
                    && (
                    (xr.LocalName == localName) 
                    && (xr.NodeType == XmlNodeType.Element))));
        }
        
        /// <summary>
        /// calledFromDerived suppresses the context hooks so that, when a derived type's Validate
        /// calls this one, the hooks run once rather than twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!(calledFromDerived)) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateRc(ctx, path);
            this.ValidateVyska(ctx, path);
            this.ValidateHmotnost(ctx, path);
            if (!(calledFromDerived)) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// rc is required: null adds a Required violation. Otherwise it must be 9 or 10 digits, so
        /// "123456789" passes while "12345678", "12345678901" or an empty string add a Pattern
        /// violation.
        /// </summary>
        public void ValidateRc(ValidationContext ctx, string path = null) {
            if (!((this.rc == null))) {
                if (!(Regex.IsMatch((this.rc ?? ""), "^([0-9]{9,10})$", RegexOptions.Singleline))) {
                    ctx.AddViolation(new SchemaViolation((path + "[@rc]"), "Pattern", "@\"^([0-9]{9,10})$\"", this.rc, this.rc) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
                                XsdLineNr = 111});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + "[@rc]"), "Required", null, null, null) {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
                            XsdLineNr = 111});
            }
        }
        
        /// <summary>
        /// vyska is optional, so null adds nothing. A value must lie in 1..300 inclusive: 0 adds
        /// MinInclusive, 301 adds MaxInclusive, and a single value can fail at most one of the two
        /// checks.
        /// </summary>
        public void ValidateVyska(ValidationContext ctx, string path = null) {
            if (this.vyska.HasValue) {
                if (!((this.vyska >= new BigInteger(1)))) {
                    ctx.AddViolation(new SchemaViolation((path + "[@vyska]"), "MinInclusive", "1", this.vyska, this.vyska) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
                                XsdLineNr = 116});
                }
                if (!((this.vyska <= new BigInteger(300)))) {
                    ctx.AddViolation(new SchemaViolation((path + "[@vyska]"), "MaxInclusive", "300", this.vyska, this.vyska) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
                                XsdLineNr = 116});
                }
            }
        }
        
        /// <summary>
        /// Same rules as vyska with an upper bound of 600: 0 fails MinInclusive, 601 fails
        /// MaxInclusive, 600 passes.
        /// </summary>
        public void ValidateHmotnost(ValidationContext ctx, string path = null) {
            if (this.hmotnost.HasValue) {
                if (!((this.hmotnost >= new BigInteger(1)))) {
                    ctx.AddViolation(new SchemaViolation((path + "[@hmotnost]"), "MinInclusive", "1", this.hmotnost, this.hmotnost) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
                                XsdLineNr = 121});
                }
                if (!((this.hmotnost <= new BigInteger(600)))) {
                    ctx.AddViolation(new SchemaViolation((path + "[@hmotnost]"), "MaxInclusive", "600", this.hmotnost, this.hmotnost) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd",
                                XsdLineNr = 121});
                }
            }
        }
        
        /// <summary>
        /// Plain storage with no change notification and no part in serialization, copying or
        /// diffing.
        /// </summary>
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
        
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControl {
            // Created on first access, so callers never receive null.
            get {
                return (this._AccessControl ?? (this._AccessControl = new AccessControl()));
            }
        }
        
        [NotMapped()]
        [XmlIgnore()]
        public AccessControl AccessControlPrev {
            get {
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl()));
            }
        }
        
        /// <summary>
        /// Path selects the field and a null or unknown path is ignored. Values go through the
        /// setters, so replaying an action raises PropertyChanged.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            switch ((action.Path ?? "")) {
                        case "rc":
                            this.rc = action.Value._choice_0.StringValue;
                            break;
                        case "vyska":
                            this.vyska = action.Value._choice_0.IntegerValue;
                            break;
                        case "hmotnost":
                            this.hmotnost = action.Value._choice_0.IntegerValue;
                            break;
            }
        }
        
        /// <summary>
        /// A non-null argument of another type throws InvalidCastException; null passes through and
        /// takes the creation path.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((nkrppacType)(newVersion)));
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, nkrppacType newVersion) {
            List<DocumentAction> result = new List<DocumentAction>();
            nkrppacType oldVersion = this;
            // A null newVersion means this instance is new: the diff runs from a blank instance to
            // this one after a create action. For example, rc="123456789" with vyska and hmotnost
            // null yields the create action plus one rc update.
            if ((newVersion == null)) {
                oldVersion = new nkrppacType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(result, this);
                result.AddRange(oldVersion.GetActions(ctx, newVersion));
                return result;
            }
            // String != compares by value, and the nullable BigInteger comparisons below treat
            // null versus a number as different, so setting or clearing a value produces an
            // update.
            if ((oldVersion.rc != newVersion.rc)) {
                UtilIVersioned.AddUpdate(result, "rc", oldVersion.rc, newVersion.rc);
            }
            if ((oldVersion.vyska != newVersion.vyska)) {
                UtilIVersioned.AddUpdate(result, "vyska", oldVersion.vyska, newVersion.vyska);
            }
            if ((oldVersion.hmotnost != newVersion.hmotnost)) {
                UtilIVersioned.AddUpdate(result, "hmotnost", oldVersion.hmotnost, newVersion.hmotnost);
            }
            return result;
        }
        
        [XmlAttribute(AttributeName="rc")]
        [DataMember(Name="rc")]
        [FieldAttribute(Label="rc", Description="Rodné číslo", Pattern="^([0-9]{9,10})$", Optional=false, Required=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppacType:rc")]
        public string rc {
            get {
                return this._rc;
            }
            set {
                // Assigning an equal string is a no-op and raises no notification.
                if ((value != this._rc)) {
                    this._rc = value;
                    this.NotifyPropertyChanged("rc");
                }
            }
        }
        
        [DataMember(Name="vyska")]
        [FieldAttribute(Label="vyska", Description="Výška (povinné pro uzavřený záznam)", MinInclusive=1, MaxInclusive=300, Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppacType:vyska")]
        public BigInteger? vyska {
            get {
                return this._vyska;
            }
            set {
                // Lifted nullable comparison: null to 5 or 5 to null counts as a change, while 5
                // to 5 does not.
                if ((value != this._vyska)) {
                    this._vyska = value;
                    this.NotifyPropertyChanged("vyska");
                }
            }
        }
        
        [DataMember(Name="hmotnost")]
        [FieldAttribute(Label="hmotnost", Description="Hmotnost (povinné pro uzavřený záznam)", MinInclusive=1, MaxInclusive=600, Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nkr-4.02.11.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppacType:hmotnost")]
        public BigInteger? hmotnost {
            get {
                return this._hmotnost;
            }
            set {
                if ((value != this._hmotnost)) {
                    this._hmotnost = value;
                    this.NotifyPropertyChanged("hmotnost");
                }
            }
        }
        
        /// <summary>
        /// Marked XmlIgnore and NotMapped, so it is kept only in memory.
        /// </summary>
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        [FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nkr:nkrppacType:__Parent", Required=true, Optional=false)]
        public object __Parent {
            get {
                return this.m____Parent;
            }
            set {
                this.m____Parent = value;
            }
        }
        
        /// <summary>
        /// DestInstances records every destination in this context; if dest was already added, it
        /// is returned without copying again, which stops repeated or cyclic copies.
        /// </summary>
        public nkrppacType CopyTo(nkrppacType dest, MappingContext ctx) {
            bool destAdded = ctx.DestInstances.Add(dest);
            if (!(destAdded)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Copies only rc, vyska and hmotnost into a new instance; Block, the access controls and
        /// __Parent are not carried over.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new nkrppacType(), new MappingContext());
        }
        
        /// <summary>
        /// Assigns through the setters, so dest raises PropertyChanged for each value that actually
        /// changes.
        /// </summary>
        public nkrppacType CopyToAtomic(nkrppacType dest) {
            dest.rc = this.rc;
            dest.vyska = this.vyska;
            dest.hmotnost = this.hmotnost;
            return dest;
        }
        
        /// <summary>
        /// A null nullable concatenated with "" gives "", so missing values drop out:
        /// rc="123456789", vyska=null and hmotnost=70 give "123456789, 70".
        /// </summary>
        public override string ToString() {
            return string.Join(", ", ((IEnumerable<string>)(new string[] {
                        ((string)((this.rc ?? ""))),
                        ((string)((this.vyska + ""))),
                        ((string)((this.hmotnost + "")))})).Where((string o) => o != ""));
        }
        
        /// <summary>
        /// If the context already maps this instance, the existing node's children are copied
        /// instead of rebuilding, which ends recursion on shared or cyclic references.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node {Name = "nkrppacType"};
            Node t;
            if (ctx.TryGetNode(this, out t)) {
                _n.AddChildrenFromTypeNode(t);
                return _n;
            }
            ctx.AddNode(this, _n);
            // rc is always added (MinOccurs 1), with an empty Value when null; vyska and hmotnost
            // appear only when they have a value.
            _n.Add(new Node {Name = "rc", Label = "rc", Description = "Rodné číslo", Value = (this.rc ?? ""), ValueObj = this.rc, MinOccurs = 1, MaxOccurs = 1});
            if (this.vyska.HasValue) _n.Add(new Node {Name = "vyska", Label = "vyska", Description = "Výška (povinné pro uzavřený záznam)", Value = (this.vyska + ""), ValueObj = this.vyska, MinOccurs = 0, MaxOccurs = 1});
            if (this.hmotnost.HasValue) _n.Add(new Node {Name = "hmotnost", Label = "hmotnost", Description = "Hmotnost (povinné pro uzavřený záznam)", Value = (this.hmotnost + ""), ValueObj = this.hmotnost, MinOccurs = 0, MaxOccurs = 1});
            // Links the node back to this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
