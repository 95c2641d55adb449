/*
 * Holds a code value that takes one of three alternative forms: a three-digit string starting with
 * 0, a three-digit string from 100 to 119, or one of the listed strings 120 to 127. Each form is
 * kept in its own property (Value0, Value1, Value2). Parsing sets only the first form the text
 * matches. Serializing, GetValue, ToNode and Validate work from the first non-null property,
 * checked in that same order. Setters raise change notifications, GetActions turns the difference
 * between two instances into update actions that ProcessDocumentAction can replay by property
 * name, and CopyTo and Clone copy the three strings.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu {
    
    [global::obvaRel.Util.FieldAttribute(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:ji_druhType")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ji_druhType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_cisidu")]
    public class ji_druhType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ji_druhType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice {
        
        /// <summary>
        /// The parameterless constructor always runs InitDefaults, which is empty here but virtual,
        /// so a derived type can set its own defaults.
        /// </summary>
        public ji_druhType() {
            this.InitDefaults();
        }
        /// <summary>
        /// Passing false skips InitDefaults, so the instance starts with all three alternatives
        /// null.
        /// </summary>
        public ji_druhType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }
        public virtual void InitDefaults() {
        }
        
        #region INotifyPropertyChanged members
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event; the accessors below replace it
        /// atomically instead of using a lock.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged_;
        
        # region PropertyChanged accessors
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe. It combines the handler into a snapshot and retries when
            // another thread replaced the delegate in between. CompareExchange returns the value
            // it found, so the loop ends once that equals the snapshot it started from.
            add {
                global::System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged_;
                global::System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_, ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(handler2, value))), handler2);
                } while ((handler != handler2));
            }
            // Lock-free unsubscribe with the same retry loop as add, using Delegate.Remove on the
            // snapshot.
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged_;
                global::System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    handler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChanged_, ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(handler2, value))), handler2);
                } while ((handler != handler2));
            }
        }
        # endregion
        
        /// <summary>
        /// An exception from any subscriber is caught and only traced, so a failing handler does
        /// not abort the property setter. NotifyListener is called afterwards whether or not a
        /// handler threw.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((this.PropertyChanged_ != null)) {
                    this.PropertyChanged_(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch(global::System.Exception e) {
                global::System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
        
        /// <summary>
        /// Returns the first non-null alternative in the order Value0, Value1, Value2, and ignores
        /// the later ones if several are set. For example, with Value0 null and Value1 "105" it
        /// returns "105". It returns null when all three are null.
        /// </summary>
        public virtual string SerializeToString() {
            if (this.Value0 != null) return this.Value0;
            else if (this.Value1 != null) return this.Value1;
            else if (this.Value2 != null) return this.Value2;
            return null;
        }
        
        /// <summary>
        /// Writes only the text content, with no surrounding element, so the caller decides the
        /// element name. SerializeAsElement adds a wrapper.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            global::obvaRel.Util.XmlUtil.WriteValue(xw, this.SerializeToString());
        }
        
        /// <summary>
        /// Wraps the value in an element named after the type, in the ds_cisidu namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ji_druhType", "urn:cz-mzcr:ns:dasta:ds4:ds_cisidu");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Tries the forms in order and stops at the first match. "045" sets Value0, "112" sets
        /// Value1, "124" sets Value2, and "128" matches none. A null val is matched as an empty
        /// string, which matches no form. Passing o fills an existing instance instead of creating
        /// a new one.
        /// </summary>
        public static ji_druhType DeserializeFromString(string val, ji_druhType o = null, obvaRel.Xsd.IExceptionTracker xr = null, object src = null) {
            if (o == null) o = new ji_druhType();
            if (global::System.Text.RegularExpressions.Regex.IsMatch((val??""), @"^(0[0-9][0-9])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) { o.Value0 = val; return o; } else 
            if (global::System.Text.RegularExpressions.Regex.IsMatch((val??""), @"^(1[0-1][0-9])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) { o.Value1 = val; return o; } else 
            {
                var _values = new[]{"120", "121", "122", "123", "124", "125", "126", "127"};
                if (global::System.Linq.Enumerable.Contains(_values, (val??""))) { o.Value2 = val; return o; } else {
                    // If no branch matches, the error is recorded on the tracker and the object is
                    // still returned, with no member set by this call. When no tracker is
                    // supplied, the error is not recorded.
                    var _e = new obvaRel.Xsd.UnionParseException(val, xr as obvaRel.Xsd.XmlReaderEx, o, src); _e.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd"; _e.XsdLineNr = 357; if (xr != null) xr.AddException(_e); return o;
                }
            }
        }
        
        /// <summary>
        /// Parses the element's text content into a fresh instance. Because the reader is passed as
        /// the exception tracker, an unmatched value is recorded on it instead of thrown.
        /// ObjectParsingStart and ObjectParsingEnd bracket the parse for the reader.
        /// </summary>
        public static ji_druhType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            var o = new ji_druhType();
            xr.MoveToElement();
            xr.ObjectParsingStart(o);
            DeserializeFromString((xr.ReadElementContentAsString()), o, xr);
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Only inspects the reader's current node, without advancing it, and requires an element
        /// with the given local name and namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>
        /// Checks only the first non-null alternative. For example, if Value0 is "5" it fails the
        /// pattern even when Value1 holds a valid "110". When all three are null, it records a
        /// NonEmptyChoiceRequired violation. With calledFromDerived true, the context's before and
        /// after hooks are skipped so that the caller can run them.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (this.Value0 != null) {                if (!global::System.Text.RegularExpressions.Regex.IsMatch((this.Value0??""), @"^(0[0-9][0-9])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Pattern", @"@""^(0[0-9][0-9])$""", this.Value0, this.Value0) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 357 });}
            else            if (this.Value1 != null) {                if (!global::System.Text.RegularExpressions.Regex.IsMatch((this.Value1??""), @"^(1[0-1][0-9])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Pattern", @"@""^(1[0-1][0-9])$""", this.Value1, this.Value1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 357 });}
            else            if (this.Value2 != null) {                var _values = new[]{"120", "121", "122", "123", "124", "125", "126", "127"};
                if (!global::System.Linq.Enumerable.Contains(_values, (this.Value2??""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Enumeration", @"new []{""120"", ""121"", ""122"", ""123"", ""124"", ""125"", ""126"", ""127""}", this.Value2, this.Value2) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 357 });}
            else { ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 357 }); }
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Checks Value0 alone, whatever the other alternatives hold. A null Value0 adds no
        /// violation.
        /// </summary>
        public void ValidateValue0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.Value0 != null) {                if (!global::System.Text.RegularExpressions.Regex.IsMatch((this.Value0??""), @"^(0[0-9][0-9])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Pattern", @"@""^(0[0-9][0-9])$""", this.Value0, this.Value0) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 357 });}
        }
        /// <summary>
        /// Checks Value1 against its pattern in isolation. A null value is accepted.
        /// </summary>
        public void ValidateValue1(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.Value1 != null) {                if (!global::System.Text.RegularExpressions.Regex.IsMatch((this.Value1??""), @"^(1[0-1][0-9])$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Pattern", @"@""^(1[0-1][0-9])$""", this.Value1, this.Value1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 357 });}
        }
        /// <summary>
        /// Checks Value2 against the eight allowed strings in isolation. A null value is accepted.
        /// </summary>
        public void ValidateValue2(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.Value2 != null) {                var _values = new[]{"120", "121", "122", "123", "124", "125", "126", "127"};
                if (!global::System.Linq.Enumerable.Contains(_values, (this.Value2??""))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Enumeration", @"new []{""120"", ""121"", ""122"", ""123"", ""124"", ""125"", ""126"", ""127""}", this.Value2, this.Value2) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_cisidu-4.03.05.xsd", XsdLineNr = 357 });}
        }

        /// <summary>
        /// Created lazily on first read, so the AccessControl getter never returns null. It is
        /// excluded from XML serialization and from mapping.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        /// <summary>
        /// Same lazy creation as AccessControl. It also has no setter, so callers change it through
        /// the returned object.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Each alternative has its own field, and nothing here prevents more than one from being
        /// non-null. Readers settle this by taking the first non-null one in order.
        /// </summary>
        protected string _Value0;
        protected string _Value1;
        protected string _Value2;
        /// <summary>
        /// Plain holder with no change notification, excluded from XML serialization and from
        /// mapping.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                _Block = value;
            }
        }
        /// <summary>
        /// Replays an update by property name. Unknown paths, including a null path (matched as
        /// ""), are silently ignored. Assigning through the properties raises change notifications.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            switch(action.Path??"") {
                case "Value0": Value0 = action.Value._choice_0.StringValue; break;
                case "Value1": Value1 = action.Value._choice_0.StringValue; break;
                case "Value2": Value2 = action.Value._choice_0.StringValue; break;
            }
        }

        /// <summary>
        /// Casts newVersion to this type, so an object of another type throws InvalidCastException,
        /// while null passes through as null.
        /// </summary>
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (ji_druhType) newVersion);
        }
        /// <summary>
        /// Given a null newVersion, it emits a create action and then diffs a blank instance
        /// against this one, which yields one update for each non-null alternative. Otherwise it
        /// emits one update per property whose string differs. The comparison is by value, because
        /// string's != compares content.
        /// </summary>
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ji_druhType newVersion) {
            var list = new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            if (newVersion == null) {
                oldVersion = new ji_druhType(); newVersion = this;
                list.AddCreateAction(this);
                list.AddRange(oldVersion.GetActions(ctx, newVersion));
                return list;
            }
            if (oldVersion.Value0 != newVersion.Value0) list.AddUpdate("Value0", oldVersion.Value0, newVersion.Value0);
            if (oldVersion.Value1 != newVersion.Value1) list.AddUpdate("Value1", oldVersion.Value1, newVersion.Value1);
            if (oldVersion.Value2 != newVersion.Value2) list.AddUpdate("Value2", oldVersion.Value2, newVersion.Value2);
            return list;
        }

        [global::obvaRel.Util.FieldAttribute(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:ji_druhType:Value0", Label=@"xs:string", Optional=false, Pattern=@"^(0[0-9][0-9])$")]
        [global::System.Xml.Serialization.XmlElement(ElementName="Value0")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Value0")]
        public string Value0 {
            get {
                return this._Value0;
            }
            set {
                // Raises the notification only when the value actually changes, so assigning an
                // equal string is silent.
                if (value != this._Value0) {
                    this._Value0 = value;
                    this.NotifyPropertyChanged("Value0");
                }
            }
        }

        [global::obvaRel.Util.FieldAttribute(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:ji_druhType:Value1", Label=@"xs:string", Optional=false, Pattern=@"^(1[0-1][0-9])$")]
        [global::System.Xml.Serialization.XmlElement(ElementName="Value1")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Value1")]
        public string Value1 {
            get {
                return this._Value1;
            }
            set {
                // Same change-only notification as Value0.
                if (value != this._Value1) {
                    this._Value1 = value;
                    this.NotifyPropertyChanged("Value1");
                }
            }
        }

        [global::obvaRel.Util.FieldAttribute(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:ji_druhType:Value2", Label=@"xs:string", Optional=false, Enumeration=new []{"120", "121", "122", "123", "124", "125", "126", "127"})]
        [global::System.Xml.Serialization.XmlElement(ElementName="Value2")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="Value2")]
        public string Value2 {
            get {
                return this._Value2;
            }
            set {
                // Same change-only notification as Value0. No check against the allowed strings
                // happens here.
                if (value != this._Value2) {
                    this._Value2 = value;
                    this.NotifyPropertyChanged("Value2");
                }
            }
        }
        
        /// <summary>
        /// Filter used by ToString to drop alternatives that are null, after they have been turned
        /// into "".
        /// </summary>
        static global::System.Func<string, bool> @isNotEmpty = delegate(string o) { return o != ""; };
        /// <summary>
        /// Link to the owning object. It is excluded from XML serialization and is not copied by
        /// CopyTo or Clone.
        /// </summary>
        private object _Parent;
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [global::obvaRel.Util.FieldAttribute(NodeUri=@"urn:cz-mzcr:ns:dasta:ds4:ds_cisidu:ji_druhType:__Parent", Optional=false)]
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }

        /// <summary>
        /// The DestInstances set stops the same destination from being filled twice. If dest was
        /// already added, it is returned untouched and AfterCopy is not called.
        /// </summary>
        public ji_druhType CopyTo(ji_druhType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// The clone gets the three alternatives only. Parent, Block and the access-control objects
        /// start fresh.
        /// </summary>
        public object Clone() { return CopyTo(new ji_druhType(), new MappingContext()); }
        /// <summary>
        /// Copies through the setters, so the destination raises change notifications for values
        /// that differ. No MappingContext bookkeeping is done.
        /// </summary>
        public ji_druhType CopyToAtomic(ji_druhType dest) {
            dest.Value0 = this.Value0;
            dest.Value1 = this.Value1;
            dest.Value2 = this.Value2;
            return dest;
        }

        /// <summary>
        /// Uses the same first-non-null order as SerializeToString.
        /// </summary>
        public object GetValue() {
            if (this.Value0 != null) return this.Value0;
            if (this.Value1 != null) return this.Value1;
            if (this.Value2 != null) return this.Value2;
            return null;
        }
        /// <summary>
        /// Joins every non-empty alternative, unlike GetValue. For example, Value0 "012" with
        /// Value2 "121" gives "012, 121", and an instance with no alternatives set gives an empty
        /// string.
        /// </summary>
        public override string ToString() {
            return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(new[]{Value0 ?? "", Value1 ?? "", Value2 ?? ""}, @isNotEmpty), ", ");
        }

        /// <summary>
        /// If ctx already maps this instance, the earlier node's children are copied into _n and
        /// mapping stops there, which avoids mapping the same object twice. Otherwise the node's
        /// Value is the first non-null alternative. When all three are null, Value is left unset.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name="ji_druhType" };
            obvaRel.Xsd.Node prevn;
            if (ctx.TryGetNode(this, out prevn)) { _n.AddChildrenFromTypeNode(prevn); return _n; }
            ctx.AddNode(this, _n);
            _n.ValueObj = this;
            if (this.Value0 != null) {
                _n.Value = Value0 ?? "";
                return _n;
            } else 
            if (this.Value1 != null) {
                _n.Value = Value1 ?? "";
                return _n;
            } else 
            if (this.Value2 != null) {
                _n.Value = Value2 ?? "";
                return _n;
            }
            return _n;
        }
    }
}
