/*
 * Holds a number that is either exactly 0 or an integer from 5 to 43, kept as two optional
 * BigInteger branches of a choice: Value0 for the 0 case and Value1 for the range.
 * DeserializeFromString parses text into one branch, SerializeToString writes it back, and
 * Validate checks it; in all three, Value0 is used when both branches are set. Setters raise
 * change notifications. GetActions turns differences between two instances into named update
 * actions, and ProcessDocumentAction applies such actions. CopyTo, Clone and ToNode carry the
 * values into copies and tree nodes, using a context to skip instances already handled.
 */
using System.Linq;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="number0a5-43", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_type")]
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:number0a5-43", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
    public class number0a5__43 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<number0a5__43>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice {
        
        /// <summary>
        /// Backing delegate for PropertyChanged, changed only through the compare-and-swap loops in
        /// the add and remove accessors.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Protected, so derived types can reach it directly; writing the field skips the
        /// notification that the Value0 setter raises.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _Value0;
        
        protected System.Nullable<System.Numerics.BigInteger> _Value1;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        private object _Parent;
        
        private static System.Func<string, bool> _NotEmptyFilter;
        
        /// <summary>
        /// Runs InitDefaults, a virtual hook that is empty in this type.
        /// </summary>
        public number0a5__43() {
            this.InitDefaults();
        }
        
        public number0a5__43(bool initDefaults) {
            // Passing false leaves InitDefaults uncalled.
            if (initDefaults) this.InitDefaults();
        }
        
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Reads the current delegate, combines the new handler into a copy, and stores it only
            // if the field still holds what was read; otherwise it retries with the newer value,
            // so concurrent subscribers do not overwrite each other.
            add {
                System.ComponentModel.PropertyChangedEventHandler a = this._PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler d = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, d, b);
                }
                while ((object.ReferenceEquals(a, b) == false));
            }
            // Same retry loop as add, removing the handler instead of combining it.
            remove {
                System.ComponentModel.PropertyChangedEventHandler a = this._PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler d = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, d, b);
                }
                while ((object.ReferenceEquals(a, b) == false));
            }
        }
        
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName="") {
            // An exception thrown by a subscriber is written to the trace and swallowed, so the
            // setter that called this still completes and the tree listener below is still
            // notified.
            try {
                if ((this._PropertyChanged != null)) this._PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception xo) {
                System.Diagnostics.Trace.WriteLine(xo.ToString());
            }
            // Runs even when there are no subscribers.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        public virtual string SerializeToString() {
            // Checks Value0 first, then Value1, and returns null when neither is set; for example,
            // Value0 null and Value1 12 gives the text of 12.
            if (this.Value0.HasValue) return (this.Value0.HasValue ? (obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.Value0)) : (null)); else if (this.Value1.HasValue) return (this.Value1.HasValue ? (obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.Value1)) : (null)); else return null;
        }
        
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteValue(xw, this.SerializeToString());
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the value in an element named after the union type in the ds_type namespace.
            xw.WriteStartElement("number0a5-43", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static number0a5__43 DeserializeFromString(string val, number0a5__43 o=null, obvaRel.Xsd.IExceptionTracker xr=null, object src=null) {
            if ((o == null)) o = new number0a5__43();
            System.Numerics.BigInteger a;
            // Compares the normalized text of the parsed number, so input such as "00" or "-0"
            // also lands in Value0, because both parse to zero and print as "0".
            if ((System.Numerics.BigInteger.TryParse(val, out a) && new string[] {
                        "0"}.Contains(a.ToString()))) {
                o.Value0 = a;
                return o;
            }
            System.Numerics.BigInteger b;
            // Inclusive range: "007" parses to 7 and is stored in Value1, while "4" and "44" fail
            // both branches. When o is passed in, setting one branch does not clear the other.
            if (((System.Numerics.BigInteger.TryParse(val, out b) && (b >= new System.Numerics.BigInteger(5))) 
                        && (b <= new System.Numerics.BigInteger(43))))
            {
                o.Value1 = b;
                return o;
            }
            // Reached for non-numeric text and for numbers 1 to 4 or above 43. The object is still
            // returned with neither branch set by this call, and the failure is recorded only when xr is given.
            xr?.AddException(new obvaRel.Xsd.UnionParseException(val, (xr as obvaRel.Xsd.XmlReaderEx), o, src) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd",
                        XsdLineNr = 561});
            return o;
        }
        
        public static number0a5__43 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Creates the instance, brackets the parse with ObjectParsingStart and
            // ObjectParsingEnd, and lets the reader act as the exception tracker for values
            // outside both branches.
            number0a5__43 o = new number0a5__43();
            // Returns the reader from an attribute to its owning element before the content is
            // read.
            xr.MoveToElement();
            xr.ObjectParsingStart(o);
            // ReadElementContentAsString reads the element's text and moves the reader past its
            // end.
            number0a5__43.DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // True only when the reader is on an element whose local name and namespace both
            // match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            // When calledFromDerived is true, neither OnBeforeValidate nor the closing
            // ctx.Validate runs here.
            if ((calledFromDerived == false)) ctx.OnBeforeValidate(this, path, anonymous);
            // Only one branch is checked, with Value0 taking precedence. Value1 = 44 yields a
            // MaxInclusive violation, and having neither branch set yields NonEmptyChoiceRequired.
            if (this.Value0.HasValue) {
                if ((new string[] {
                            "0"}.Contains(this.Value0.ToString()) == false)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Enumeration", new string[] {
                                "0"}, this.Value0, this.Value0) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd",
                            XsdLineNr = 564});
            }
            else if (this.Value1.HasValue) {
                if ((this.Value1 < new System.Numerics.BigInteger(5))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "MinInclusive", 5, this.Value1, this.Value1) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd",
                            XsdLineNr = 561});
                if ((this.Value1 > new System.Numerics.BigInteger(43))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "MaxInclusive", 43, this.Value1, this.Value1) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd",
                            XsdLineNr = 561});
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", "", "", "") {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd",
                        XsdLineNr = 561});
            if ((calledFromDerived == false)) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Checks Value0 alone, ignores Value1, and adds nothing when Value0 is null.
        /// </summary>
        public void ValidateValue0(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.Value0.HasValue) {
                if ((new string[] {
                            "0"}.Contains(this.Value0.ToString()) == false)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Enumeration", "new []{\"0\"}", this.Value0, this.Value0) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd",
                            XsdLineNr = 561});
            }
        }
        
        /// <summary>
        /// Checks Value1 alone against 5..43; for example, 3 adds a MinInclusive violation. Adds
        /// nothing when Value1 is null.
        /// </summary>
        public void ValidateValue1(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.Value1.HasValue) {
                if ((this.Value1 < new System.Numerics.BigInteger(5))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "MinInclusive", 5, this.Value1, this.Value1) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd",
                            XsdLineNr = 561});
                if ((this.Value1 > new System.Numerics.BigInteger(43))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "MaxInclusive", 43, this.Value1, this.Value1) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd",
                            XsdLineNr = 561});
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                // Plain store, with no change notification.
                this._Block = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // Created on first read, so the getter never returns null; it is excluded from XML
                // serialization.
                return (this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path is treated as empty and matches no branch.
            string a = (action.Path ?? "");
            // Acts only on the exact paths "Value0" and "Value1"; paths such as "Value" or
            // "Value10" are ignored.
            if (((((((a.Length >= 5) && (a[0] == 'V')) && (a[1] == 'a')) && (a[2] == 'l')) && (a[3] == 'u')) && (a[4] == 'e'))) {
                if ((((a.Length == 6) && (a[5] == '0'))))
                {
                    // Assigns through the setter, so a notification fires when the value changes.
                    this.Value0 = action.Value._choice_0.IntegerValue.Value;
                }
                else if ((((a.Length == 6) && (a[5] == '1'))))
                {
                    this.Value1 = action.Value._choice_0.IntegerValue.Value;
                }
            }
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // The explicit cast throws InvalidCastException for a non-null object of another type.
            return this.GetActions(ctx, ((number0a5__43)(newVersion)));
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, number0a5__43 newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            number0a5__43 old = this;
            // A null newVersion means this instance is being created. A create action is added,
            // then a fresh empty instance is diffed against this one, giving one update per set
            // branch. For example, Value1 = 9 yields the create action plus an update of Value1
            // from null to 9.
            if ((newVersion == null)) {
                old = new number0a5__43();
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(old.GetActions(ctx, newVersion));
            }
            else {
                // Lifted comparison: null versus a value counts as a change, and equal values or
                // two nulls add no action.
                if ((this.Value0 != newVersion.Value0)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "Value0", old.Value0, newVersion.Value0);
                if ((this.Value1 != newVersion.Value1)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "Value1", old.Value1, newVersion.Value1);
            }
            return actions;
        }
        
        [obvaRel.Util.FieldAttribute(Label="xs:integer", Enumeration=new string[] {
                "0"}, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:number0a5-43:Value0")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Value0")]
        [System.Xml.Serialization.XmlElement(ElementName="Value0")]
        public System.Nullable<System.Numerics.BigInteger> Value0 {
            get {
                return this._Value0;
            }
            set {
                if ((this._Value0 != value)) {
                    this._Value0 = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="xs:integer", MinInclusive=5, MaxInclusive=43, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:number0a5-43:Value1")]
        [System.Xml.Serialization.XmlElement(ElementName="Value1")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="Value1")]
        public System.Nullable<System.Numerics.BigInteger> Value1 {
            get {
                return this._Value1;
            }
            set {
                if ((this._Value1 != value)) {
                    this._Value1 = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [obvaRel.Util.FieldAttribute(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:number0a5-43:__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        public number0a5__43 CopyTo(number0a5__43 dest, MappingContext ctx) {
            // If dest is already recorded in the context, it is returned without copying again.
            if ((ctx.DestInstances.Add(dest) == false)) return dest;
            this.CopyToAtomic(dest);
            // AfterCopy runs only after both branch values are in place.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Each clone uses its own new context, so no recorded destinations are shared between
            // calls.
            return this.CopyTo(new number0a5__43(), new MappingContext());
        }
        
        public number0a5__43 CopyToAtomic(number0a5__43 dest) {
            // Copies through the setters, so dest raises notifications for changed values. Both
            // branches are copied as they are, even when both are set.
            dest.Value0 = this.Value0;
            dest.Value1 = this.Value1;
            return dest;
        }
        
        public object GetValue() {
            // Returns the boxed value of Value0 if set, otherwise of Value1, otherwise null.
            if (this.Value0.HasValue) return this.Value0; else if (this.Value1.HasValue) return this.Value1; else return null;
        }
        
        public override string ToString() {
            // ToString on an empty Nullable gives "", which the filter drops, so only set branches
            // appear; for example, Value0 0 and Value1 7 gives "0, 7".
            return obvaRel.Util.LinqUtil.Join(new string[] {
                    this.Value0.ToString(),
                    this.Value1.ToString()}.Where(o => (o != "")), ", ");
        }
        
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            // Without a supplied context, a new one is made, so nothing is shared with other
            // calls.
            if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null)) _n = new obvaRel.Xsd.Node() {
                        Name = "number0a5-43"};
            obvaRel.Xsd.Node nValue;
            // If this instance is already mapped, the children of its existing node are copied
            // onto _n and no value is set here.
            if (ctx.TryGetNode(this, out nValue)) {
                _n.AddChildrenFromTypeNode(nValue);
                return _n;
            }
            // The instance is registered before its value is filled, so later lookups of it in the
            // same context find this node.
            ctx.AddNode(this, _n);
            _n.ValueObj = this;
            // Value0 takes precedence; with neither branch set, the node keeps ValueObj but gets
            // no Value.
            if (this.Value0.HasValue) {
                _n.Value = this.Value0.ToString();
                return _n;
            }
            if (this.Value1.HasValue) {
                _n.Value = this.Value1.ToString();
                return _n;
            }
            return _n;
        }
    }
}
