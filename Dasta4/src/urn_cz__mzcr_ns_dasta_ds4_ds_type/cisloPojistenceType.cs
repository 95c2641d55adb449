/*
 * Holds one numeric identifier as a two-way choice between a 9-digit string and a 10-digit string,
 * each of which may have a leading minus. Parsing picks the branch by regex. Serialization,
 * GetValue and ToNode always prefer the 9-digit value when both are set. Property setters raise
 * PropertyChanged and also notify the tree listener, so edits reach subscribers and the document
 * tree. GetActions diffs two instances into update actions named by property, and
 * ProcessDocumentAction applies actions with those names back onto the matching property. The
 * TRACE define makes the Trace.WriteLine call in NotifyPropertyChanged compile in this file.
 */
#define TRACE
#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type {
    /// <summary>
    /// Identifikační číslo pojištění.
    /// </summary>

    [System.Runtime.Serialization.DataContractAttribute(Name="cisloPojistenceType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_type")]
    [obvaRel.Util.Field(Label="dsComm:number9de; dsComm:number10de", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:cisloPojistenceType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd")]
    public class cisloPojistenceType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<cisloPojistenceType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice {
        
        /// <summary>
        /// InitDefaults is virtual, so a derived override runs here before the derived constructor
        /// body has run.
        /// </summary>
        public cisloPojistenceType() {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults entirely.
        /// </summary>
        public cisloPojistenceType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// No defaults are set, so both choices start null and Validate reports
        /// NonEmptyChoiceRequired until one is assigned.
        /// </summary>
        public virtual void InitDefaults() {
            ;
        }
        
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: combine the handler with a snapshot, and store it only if the
            // field still equals that snapshot. If another thread changed the field in between,
            // CompareExchange returns the newer value and the loop retries, so concurrent
            // subscriptions are not lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler initial = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler temp0;
                do {
                    temp0 = initial;
                    System.ComponentModel.PropertyChangedEventHandler value2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(temp0, value)));
                    initial = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, value2, temp0);
                } while ((initial != (object)temp0));
            }
            // Same retry loop as add, using Delegate.Remove, so concurrent unsubscribes cannot
            // overwrite each other.
            remove {
                System.ComponentModel.PropertyChangedEventHandler initial = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler temp0;
                do {
                    temp0 = initial;
                    System.ComponentModel.PropertyChangedEventHandler value2 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(temp0, value)));
                    initial = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, value2, temp0);
                } while ((initial != (object)temp0));
            }
        }
        
        /// <summary>
        /// Raise the property changed event for a given property
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed</param>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // An exception thrown by a subscriber is written to Trace and swallowed, so a failing
            // handler cannot abort the property setter.
            try {
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // The tree listener is notified even when there are no subscribers or a subscriber
            // threw.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// When both fields are set, only the 9-digit text is emitted. Returns null when neither is
        /// set.
        /// </summary>
        public virtual string SerializeToString() {
            if ((dsComm_number9de != null)) {
                return dsComm_number9de;
            }
            else {
                if ((dsComm_number10de != null)) {
                    return dsComm_number10de;
                }
                else {
                    return null;
                }
            }
        }
        
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes only the text content. SerializeAsElement adds the wrapping element around
            // it.
            obvaRel.Util.XmlUtil.WriteValue(xw, SerializeToString());
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("cisloPojistenceType", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reuses the given instance so Deserialize can fill the object it already registered with
        /// ObjectParsingStart. A field that is already set is not cleared: if o already holds a
        /// 10-digit value and val matches nine digits, both fields end up set.
        /// </summary>
        public static cisloPojistenceType DeserializeFromString(string val, cisloPojistenceType o = null, obvaRel.Xsd.IExceptionTracker xr = null, object src = null) {
            if ((o == null)) {
                o = new cisloPojistenceType();
            }
            // A null input is tested as an empty string, which matches neither pattern. Example:
            // "123456789" matches here and goes to dsComm_number9de.
            if (System.Text.RegularExpressions.Regex.IsMatch((val ?? ""), "^(-?[0-9]{9})$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
                o.dsComm_number9de = val;
                return o;
            }
            else {
                // Reached only when the 9-digit test failed; the two digit counts exclude each
                // other. Example: "-1234567890" has ten digits and lands in dsComm_number10de.
                if (System.Text.RegularExpressions.Regex.IsMatch((val ?? ""), "^(-?[0-9]{10})$", System.Text.RegularExpressions.RegexOptions.Singleline)) {
                    o.dsComm_number10de = val;
                    return o;
                }
                else {
                    // Reached for null or non-matching input. The value is reported rather than
                    // thrown, and the object comes back with neither choice set. Without a tracker (the default) nothing is recorded.
                    xr?.AddException(new obvaRel.Xsd.UnionParseException(val, (xr as obvaRel.Xsd.XmlReaderEx), o, src) {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd",
                            XsdLineNr = 1221
                        });
                    return o;
                }
            }
        }
        
        /// <summary>
        /// MoveToElement returns the reader from any attribute to its element.
        /// ReadElementContentAsString then consumes the element and moves the reader past its end
        /// tag. The reader itself is passed as the exception tracker, so parse failures are
        /// recorded on it.
        /// </summary>
        public static cisloPojistenceType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            cisloPojistenceType o = new cisloPojistenceType();
            xr.MoveToElement();
            xr.ObjectParsingStart(o);
            DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Only inspects the current node and does not move the reader.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// OnBeforeValidate and ctx.Validate are skipped when calledFromDerived is true, so a
        /// derived type can bracket the whole validation just once. Only the first non-null choice
        /// is pattern-checked: when dsComm_number9de is set, dsComm_number10de is not examined.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) 
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if ((this.dsComm_number9de != null)) {
                {
                    if (!System.Text.RegularExpressions.Regex.IsMatch((this.dsComm_number9de ?? ""), "^(-?[0-9]{9})$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Pattern", "@\"^(-?[0-9]{9})$\"", this.dsComm_number9de, this.dsComm_number9de) { 
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd",
                                XsdLineNr = 1221
                            });
                }
            }
            else {
                if ((this.dsComm_number10de != null)) {
                    {
                        if (!System.Text.RegularExpressions.Regex.IsMatch((this.dsComm_number10de ?? ""), "^(-?[0-9]{10})$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Pattern", "@\"^(-?[0-9]{10})$\"", this.dsComm_number10de, this.dsComm_number10de) { 
                                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd",
                                    XsdLineNr = 1221
                                });
                    }
                }
                else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { 
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd",
                        XsdLineNr = 1221
                    });
            }
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Validate dsComm:number9de.
        /// dsComm:number9de 
        /// </summary>
        public void ValidateDsComm_number9de(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Checks only this field, without the OnBeforeValidate or ctx.Validate hooks. A null
            // value passes silently.
            if ((this.dsComm_number9de != null)) {
                if (!System.Text.RegularExpressions.Regex.IsMatch(this.dsComm_number9de ?? "", "^(-?[0-9]{9})$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path , "Pattern", "@\"^(-?[0-9]{9})$\"", this.dsComm_number9de, this.dsComm_number9de) { 
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd",
                            XsdLineNr = 1221
                        });
            }
        }
        
        /// <summary>
        /// Validate dsComm:number10de.
        /// dsComm:number10de 
        /// </summary>
        public void ValidateDsComm_number10de(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Same as the 9-digit check: checks only this field, without the hooks, and a null
            // value passes.
            if ((this.dsComm_number10de != null)) {
                if (!System.Text.RegularExpressions.Regex.IsMatch(this.dsComm_number10de ?? "", "^(-?[0-9]{10})$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path , "Pattern", "@\"^(-?[0-9]{10})$\"", this.dsComm_number10de, this.dsComm_number10de) { 
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_type-4.02.18.xsd",
                            XsdLineNr = 1221
                        });
            }
        }

        /// <summary>
        /// Plain storage with no change notification. Excluded from XmlSerializer output and from
        /// mapping.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._block;
            }
            set {
                this._block = value;
            }
        }

        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read. With no setter, later reads return that same instance.
            get {
                return ((this._AccessControl) 
                            ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }

        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Created lazily like AccessControl and kept as a separate instance from it.
            get {
                return ((this._AccessControlPrev) 
                            ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        /// <summary>
        /// Modify the root node according to given action.
        ///
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path is treated as empty and matches nothing. The character tests check the
            // 13-character prefix "dsComm_number" and then the exact suffix. Example:
            // "dsComm_number10de" has length 17 and ends in "10de", so it sets dsComm_number10de
            // from the action's string value. A longer path or any other name is ignored without
            // error. Setting one choice does not clear the other.
            string p__ = ((action.Path != null) 
                        ? action.Path
                        : "");
            if (((p__.Length >= 13) 
                        && (p__[0] == 'd') 
                        && (p__[1] == 's') 
                        && (p__[2] == 'C') 
                        && (p__[3] == 'o') 
                        && (p__[4] == 'm') 
                        && (p__[5] == 'm') 
                        && (p__[6] == '_') 
                        && (p__[7] == 'n') 
                        && (p__[8] == 'u') 
                        && (p__[9] == 'm') 
                        && (p__[10] == 'b') 
                        && (p__[11] == 'e') 
                        && (p__[12] == 'r'))) {
                if (((p__.Length == 16) 
                            && (p__[13] == '9') 
                            && (p__[14] == 'd') 
                            && (p__[15] == 'e'))) {
                    this.dsComm_number9de = action.Value._choice_0.StringValue;
                    return;
                }
                else {
                    if (((p__.Length == 17) 
                                && (p__[13] == '1') 
                                && (p__[14] == '0') 
                                && (p__[15] == 'd') 
                                && (p__[16] == 'e'))) {
                        this.dsComm_number10de = action.Value._choice_0.StringValue;
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Calculate actions performed from prev. version of the object to new version
        ///
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // A non-null object of another type makes the cast throw InvalidCastException. A null
            // object passes through and takes the create path.
            return GetActions(ctx, ((cisloPojistenceType)(newVersion)));
        }
        
        /// <summary>
        /// Calculate actions performed from prev. version of the object to new version
        ///
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, cisloPojistenceType newVersion) {
            // With no new version, this object is treated as newly created: a create action is
            // added, then this object is diffed against a fresh empty instance. Example:
            // dsComm_number9de = "123456789" yields the create action plus one update from null to
            // "123456789".
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> ret = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            cisloPojistenceType prevVersion = this;
            if ((newVersion == null)) {
                prevVersion = new cisloPojistenceType();
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(ret, this);
                ret.AddRange(prevVersion.GetActions(ctx, newVersion));
                return ret;
            }
            // String != compares by value, so an equal but separately built string produces no
            // update. The property names written here are the same paths ProcessDocumentAction
            // recognises.
            if ((prevVersion.dsComm_number9de != newVersion.dsComm_number9de)) obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "dsComm_number9de", prevVersion.dsComm_number9de, newVersion.dsComm_number9de);
            if ((prevVersion.dsComm_number10de != newVersion.dsComm_number10de)) obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "dsComm_number10de", prevVersion.dsComm_number10de, newVersion.dsComm_number10de);
            return ret;
        }
        
        /// <summary>
        /// dsComm:number9de 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="dsComm_number9de")]
        [obvaRel.Util.Field(Label="xs:string", Pattern="^(-?[0-9]{9})$", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:cisloPojistenceType:dsComm_number9de")]
        [System.Xml.Serialization.XmlElement(ElementName="dsComm_number9de")]
        public string dsComm_number9de {
            get {
                return this._dsComm_number9de;
            }
            set {
                // Assigning an equal string raises no notification.
                if ((value != this._dsComm_number9de)) {
                    this._dsComm_number9de = value;
                    this.NotifyPropertyChanged("dsComm_number9de");
                }
            }
        }
        
        protected string _dsComm_number9de;
        
        /// <summary>
        /// dsComm:number10de 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="dsComm_number10de")]
        [obvaRel.Util.Field(Label="xs:string", Pattern="^(-?[0-9]{10})$", Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:cisloPojistenceType:dsComm_number10de")]
        [System.Xml.Serialization.XmlElement(ElementName="dsComm_number10de")]
        public string dsComm_number10de {
            get {
                return this._dsComm_number10de;
            }
            set {
                if ((value != this._dsComm_number10de)) {
                    this._dsComm_number10de = value;
                    this.NotifyPropertyChanged("dsComm_number10de");
                }
            }
        }
        
        protected string _dsComm_number10de;

        /// <summary>
        /// XmlIgnore keeps the parent reference out of XML output despite the XmlElement attribute.
        /// The setter stores the value without raising notifications.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [obvaRel.Util.Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:cisloPojistenceType:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        private object _parent;
        
        /// <summary>
        /// Copy this instance into the given object
        /// </summary>
        /// <returns>Destination object</returns>
        public cisloPojistenceType CopyTo(cisloPojistenceType dest, MappingContext ctx) {
            
            // If Add returns false for dest, it is returned without copying, which stops repeated
            // copying through shared or cyclic references.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Create a deep copy of this instance
        /// </summary>
        /// <returns>New object</returns>
        public object Clone() {
            // Both fields are strings, so the clone shares their references. Block, AccessControl
            // and the parent are not copied.
            return this.CopyTo(new cisloPojistenceType(), new MappingContext());
        }
        
        /// <summary>
        /// Copy only this object without its inner objects
        /// </summary>
        public cisloPojistenceType CopyToAtomic(cisloPojistenceType dest) {
            // The copy goes through the setters, so dest raises PropertyChanged for each value
            // that differs.
            dest.dsComm_number9de = this.dsComm_number9de;
            dest.dsComm_number10de = this.dsComm_number10de;
            return dest;
        }
        
        /// <summary>
        /// Return one of choices
        /// </summary>
        public object GetValue() {
            // Uses the same priority as SerializeToString: the 9-digit value first, then the
            // 10-digit value, else null.
            if ((dsComm_number9de != null)) {
                return this.dsComm_number9de;
            }
            else {
                if ((dsComm_number10de != null)) {
                    return this.dsComm_number10de;
                }
                else {
                    return null;
                }
            }
        }
        
        public override string ToString() {
            // Null fields become "" and are filtered out before joining. Example: both set gives
            // "123456789, 0123456789".
            string[] l = new string[2]{((string)(this.dsComm_number9de)) ?? "", ((string)(this.dsComm_number10de)) ?? ""};
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(l, (o) 
                            => (o != "")), ", ");
        }
        
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Creates a mapping context when none is given, so a standalone call still tracks
            // which objects were already turned into nodes.
            if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null)) _n = new obvaRel.Xsd.Node() {
                    Name = "cisloPojistenceType"
                };
            obvaRel.Xsd.Node _o;
            // An object already mapped in this context is not mapped again: its existing node's
            // children are copied into _n.
            if (ctx.TryGetNode(this, out _o)) {
                _n.AddChildrenFromTypeNode(_o);
                return _n;
            }
            // Registers the node before setting its value, so later lookups for this object find
            // it.
            ctx.AddNode(this, _n);
            _n.ValueObj = this;
            // The node value follows the same priority as SerializeToString. With neither field
            // set, Value is left unassigned.
            if ((dsComm_number9de != null)) {
                _n.Value = dsComm_number9de ?? "";
                return _n;
            }
            else {
                if ((dsComm_number10de != null)) {
                    _n.Value = dsComm_number10de ?? "";
                    return _n;
                }
                else return _n;
            }
        }
        
        /// <summary>
        /// Does no pattern check and records no errors. Null or empty input leaves both fields
        /// unset. Exactly nine characters go to dsComm_number9de, and any other length, such as
        /// "abc" or an 11-digit value, goes to dsComm_number10de.
        /// </summary>
        public static cisloPojistenceType DeserializeFromStringTolerant(string val) {
            cisloPojistenceType ret = new cisloPojistenceType();
            if (string.IsNullOrEmpty(val)) return ret;
            if ((val.Length == 9)) ret.dsComm_number9de = val;
            else ret.dsComm_number10de = val;
            return ret;
        }
    }
}
#pragma warning restore 1591
