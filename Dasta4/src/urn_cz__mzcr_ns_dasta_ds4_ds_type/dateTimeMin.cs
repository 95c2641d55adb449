/*
 * Holds a two-way choice between a date value and a string of the form "dddd-dd-ddTdd:dd", and
 * converts it to and from XML text, validates it, versions it, copies it and maps it into a node
 * tree. Almost every reader of the pair checks xs_date first, so when both members are set, the
 * date wins for serialization, validation, GetValue and ToNode. DeserializeFromString tries a date
 * parse first and the pattern second, and Deserialize reads one element's text and hands it to
 * that method. The property setters raise change notifications to event subscribers and to the
 * tree listener. GetActions turns the difference between two versions into update actions named by
 * member, and ProcessDocumentAction applies such an action by the same member names.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type {
    /// <summary>
    /// Complex type representing the XSD complexType "dateTimeMin".
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="dateTimeMin", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_type")]
    [obvaRel.Util.FieldAttribute(Label="xs:date; dsComm:dateHourMin", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_type:dateTimeMin", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd")]
    public class dateTimeMin : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<dateTimeMin>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice {
        /// <summary>
        /// Backing delegate for the PropertyChanged event; the add and remove accessors replace it
        /// without a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Null means the date branch of the choice is absent.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _xs_date ;

        /// <summary>
        /// Null means the string branch is absent; when set it is expected to match the pattern
        /// checked in Validate.
        /// </summary>
        protected string _dsComm_dateHourMin ;


        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block ;

        /// <summary>
        /// Exposed through __Parent; nothing in this class reads it.
        /// </summary>
        private object _parent ;

        /// <summary>
        /// InitDefaults is virtual, so a derived override runs here before the derived
        /// constructor's own body.
        /// </summary>
        public dateTimeMin() {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false skips the InitDefaults hook entirely.
        /// </summary>
        public dateTimeMin(bool initDefaults) {
            if (initDefaults)  {
                this.InitDefaults();
            }
        }

        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Notifies a listener if any property value has been changed. Internal use only!
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free add: combine the handler with a snapshot and store the result only if the
            // field still equals that snapshot; if another thread changed it in between,
            // CompareExchange returns the newer value and the loop retries, so no concurrent
            // subscription is lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler _d;
                System.ComponentModel.PropertyChangedEventHandler _a = _propertyChanged;
                do  {
                    _d = _a;
                    var _combinedDelegate = System.Delegate.Combine(_d, value);
                    _a = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, ((System.ComponentModel.PropertyChangedEventHandler)(_combinedDelegate)), _d);
                }
                while ((_a != _d));
            }
            // Same retry loop as add; removing a handler that was never added leaves the
            // invocation list as it was.
            remove {
                System.ComponentModel.PropertyChangedEventHandler _d;
                System.ComponentModel.PropertyChangedEventHandler _a = _propertyChanged;
                do  {
                    _d = _a;
                    var _combinedDelegate = System.Delegate.Remove(_d, value);
                    _a = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, ((System.ComponentModel.PropertyChangedEventHandler)(_combinedDelegate)), _d);
                }
                while ((_a != _d));
            }
        }
        
        /// <summary>
        /// Subscriber exceptions are caught and written to the trace so a setter still completes;
        /// the tree listener call sits outside the try, so its exceptions reach the caller.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string
                propertyName = "") {
            try {
                if ((_propertyChanged != null)) {
                    _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e)  {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Serialize all property values into string. Not XML deserializable!
        /// </summary>
        /// <returns>Serialized property values.</returns>
        public virtual string SerializeToString() {
            // The date takes precedence: if both members are set, the string is never written.
            // Returns null when neither is set.
            if (this.xs_date != null) {
                return this.xs_date == null?null:obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.xs_date);
            }
            if (this.dsComm_dateHourMin != null) {
                return this.dsComm_dateHourMin;
            }
            return null;
        }

        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes the text from SerializeToString as the content of the current element, so the
            // date-over-string precedence applies here too.
            obvaRel.Util.XmlUtil.WriteValue(xw, this.SerializeToString());
        }

        /// <summary>
        /// XML Serialization.
        /// </summary>
        /// <param name="xw">XML Stream Writer.</param>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the value in an element with the fixed name and namespace of this type.
            xw.WriteStartElement("dateTimeMin", "urn:cz-mzcr:ns:dasta:ds4:ds_type");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserialization. If any property is not set, null object is returned.
        /// </summary>
        /// <param name="val">Source string.</param>
        /// <param name="o">The target dateTimeMin object. If null, a new dateTimeMin object is returned.</param>
        /// <param name="xr">XmlReader stream to be used for reporting errors.</param>
        /// <param name="src">Source of the string (file, internet...) to be used for reporting errors.</param>
        /// <returns>The dateTimeMin object with the properties set as the source string describes.</returns>
        public static dateTimeMin DeserializeFromString(string val, dateTimeMin o = null, obvaRel.Xsd.IExceptionTracker xr = null, object src = null) {
            // The date parse is tried first, so any text Date.TryParse accepts never reaches the
            // pattern branch.
            if (o == null) o = new dateTimeMin();
            obvaRel.Xsd.AtomicTypes.Date atomicStruct;
            if (obvaRel.Xsd.AtomicTypes.Date.TryParse(val, out atomicStruct))  {
                o.xs_date = atomicStruct;
                return o;
            }
            // Null input becomes "" and fails the pattern. Only digit counts are checked, not
            // ranges: "9999-99-99T99:99" is accepted, while the same text with ":00" appended
            // fails because the pattern ends after the minutes.
            if (((System.Text.RegularExpressions.Regex.IsMatch(val??"", "^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:\\d{2})$"
                            , System.Text.RegularExpressions.RegexOptions.Singleline) == true)))  {
                o.dsComm_dateHourMin = val;
                return o;
            }
            // On no match the object is still returned with neither member set, so callers see an
            // empty choice rather than an exception. Without a tracker nothing is recorded.
            xr?.AddException(new obvaRel.Xsd.UnionParseException(val, xr as obvaRel.Xsd.XmlReaderEx, o, src) {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = (System.Nullable<int>)1114});
            return o;
        }

        /// <summary>
        /// Deserialize the dateTimeMin object from the XmlReader stream.
        /// On exit, the XmlReader cursor is positioned at the end of the dateTimeMin element.
        /// </summary>
        /// <param name="xr">XmlReader stream.</param>
        /// <returns>The new dateTimeMin object.</returns>
        public static dateTimeMin Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The new object is bracketed by ObjectParsingStart and ObjectParsingEnd on the
            // reader. MoveToElement first returns the reader to the element if it is on an
            // attribute, and the reader doubles as the error tracker for a failed parse.
            var o = new dateTimeMin();
            xr.MoveToElement();
            xr.ObjectParsingStart(o);
            DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Inspects only the current node and does not move the reader.
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element);
        }

        /// <summary>
        /// Validate the object according to the document schema.
        /// </summary>
        /// <param name="ctx">Validation context.</param>
        /// <param name="path">XML path of the parent node or null. If called on top-level element, null value must be passed. Default value is null.</param>
        /// <param name="anonymous">True if the node is anonymous (i.e. the node itself in XML is enclosed within another node and not directly presented). Default value is true.</param>
        /// <param name="calledFromDerived">True if called from derived class.</param>
        /// <param name="index">If this object is validated as a collection item (List&lt;&gt;), the index is set.</param>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool 
                calledFromDerived = false, int? index = 0) {
            // A derived class passes true so that the before-validate hook and the final
            // ctx.Validate run once, from the derived class, not twice.
            if (!calledFromDerived)  {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // The date branch has no facets to check; only the string branch is pattern-checked.
            // If neither is set, a NonEmptyChoiceRequired violation is recorded, and if both are
            // set, only the date is looked at.
            if ((this.xs_date != null))  {
            }
            else  {
                if ((this.dsComm_dateHourMin != null))  {
                    if ((System.Text.RegularExpressions.Regex.IsMatch(this.dsComm_dateHourMin??"", "^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:\\d{2})$"
                                    , System.Text.RegularExpressions.RegexOptions.Singleline) == false))  {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Pattern", "@\"^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:\\d{2})$\"", this.dsComm_dateHourMin, this.dsComm_dateHourMin) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = (System.Nullable<int>)1114});
                    }
                }
                else  {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = (System.Nullable<int>)1114});
                }
            }
            if (!calledFromDerived)  {
                ctx.Validate(this, path, anonymous);
            }
        }


        /// <summary>
        /// Has no check to run for the date member.
        /// </summary>
        public void ValidateXs_date(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.xs_date != null))  {
            }
        }


        /// <summary>
        /// Runs the same pattern check as Validate on the string alone, whether or not the date is
        /// set, and never reports an empty choice or calls the context hooks.
        /// </summary>
        public void ValidateDsComm_dateHourMin(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dsComm_dateHourMin != null))  {
                if ((System.Text.RegularExpressions.Regex.IsMatch(this.dsComm_dateHourMin??"", "^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:\\d{2})$"
                                , System.Text.RegularExpressions.RegexOptions.Singleline) == false))  {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "Pattern", "@\"^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:\\d{2})$\"", this.dsComm_dateHourMin, this.dsComm_dateHourMin) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_type-4.02.18.xsd", XsdLineNr = (System.Nullable<int>)1114});
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._block;
            }
            set {
                this._block = value;
            }
        }

        /// <summary>
        /// Created lazily on first read, so the getter never returns null; there is no setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return this._AccessControl??(this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Lazily created like AccessControl, as a separate instance.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev??(this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Applies a document update action to the property named by its path.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path becomes "" and matches neither member. The character tests amount to
            // exact, case-sensitive equality with the two member names, and any other path is
            // silently ignored.
            string str = ((action.Path??""));
            
            if (str.Length == 7 && str[0] == 'x'  && str[1] == 's'  && str[2] == '_'  && str[3] == 'd'  && str[4] == 'a'  && str[5] == 't'  && str[6] == 'e' ) {
                // Sets only this member; the other member keeps its value, so after an action both
                // may be set.
                this.xs_date  = action.Value._choice_0.DateValue.Value;
                return ;
            }
            
            if (str.Length == 18 && str[0] == 'd'  && str[1] == 's'  && str[2] == 'C'  && str[3] == 'o'  && str[4] == 'm'  && str[5] == 'm'  && str[6] == '_'  && str[7] == 'd'  && str[8] == 'a'  && str[9] == 't'  && str[10] == 'e'  && str[11] == 'H'  && str[12] == 'o'  && str[13] == 'u'  && str[14] == 'r'  && str[15] == 'M'  && str[16] == 'i'  && str[17] == 'n' ) {
                this.dsComm_dateHourMin = action.Value._choice_0.StringValue;
                return ;
            }
        }

        /// <summary>
        /// Untyped entry point for the versioning interface; a null argument stays null after the
        /// cast and takes the creation path.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> 
                GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((dateTimeMin)(newVersion)));
        }

        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, dateTimeMin
                 newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> list = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var prev = this;
            // A null new version means this object itself is new: a create action is added, then a
            // blank instance is diffed against this one. For example, an object with only the
            // string set yields one create action followed by one update for dsComm_dateHourMin.
            if (newVersion == null) {
                prev = new dateTimeMin();
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(list, this);
                list.AddRange(prev.GetActions(ctx, newVersion));
                return list;
            }
            // Each member that differs between the two versions yields one update action named
            // after the member, the same names ProcessDocumentAction accepts.
            if ((prev.xs_date != newVersion.xs_date))  {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(list, "xs_date", prev.xs_date, newVersion.xs_date);
            }
            // String inequality here is by value, so equal text in two instances produces no
            // action.
            if ((prev.dsComm_dateHourMin != newVersion.dsComm_dateHourMin))  {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(list, "dsComm_dateHourMin", prev.dsComm_dateHourMin, newVersion.dsComm_dateHourMin);
            }
            return list;
        }

        [obvaRel.Util.FieldAttribute(Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dateTimeMin:xs_date")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="xs_date")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="xs_date")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> xs_date {
            get {
                return this._xs_date;
            }
            set {
                // Assigning the current value raises no notification.
                if ((value != this._xs_date
                            ))  {
                    this._xs_date = value;
                    this.NotifyPropertyChanged("xs_date");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="dsComm_dateHourMin")]
        [obvaRel.Util.FieldAttribute(Label="xs:string", Pattern="^(\\d{4}-\\d{2}-\\d{2}T\\d{2}:\\d{2})$", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dateTimeMin:dsComm_dateHourMin")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dsComm_dateHourMin")]
        public string dsComm_dateHourMin {
            get {
                return this._dsComm_dateHourMin;
            }
            set {
                // Assigning equal text is silent; only a real change notifies.
                if ((value != this._dsComm_dateHourMin))  {
                    this._dsComm_dateHourMin = value;
                    this.NotifyPropertyChanged("dsComm_dateHourMin");
                }
            }
        }




        /// <summary>
        /// Not documented.
        /// Node: __Parent 
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [obvaRel.Util.FieldAttribute(Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_type:dateTimeMin:__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }

        /// <summary>
        /// Maps this object to the destination object graph.
        /// </summary>
        /// <param name="dest">Destination object to be mapped to.</param>
        /// <param name="ctx">Mapping context</param>
        /// <returns>The destination object.</returns>
        public dateTimeMin CopyTo(dateTimeMin dest, obvaRel.Util.MappingContext ctx) {
            // If the mapping context already holds this destination, copying stops and the
            // destination is returned unchanged.
            if (!ctx.DestInstances.Add(dest))  {
                return dest;
            }
            // The copy goes through the property setters, so the destination raises change
            // notifications for each member that changes.
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Clone (implementation of ICloneable). Equals to mapping of the object itself to a new instance.
        /// </summary>
        public object Clone() {
            // A fresh mapping context per call, so each clone starts with no instances recorded.
            return this.CopyTo(new dateTimeMin(), new obvaRel.Util.MappingContext());
        }

        /// <summary>
        /// Mapping implementation for atomic simple and complex types.
        /// </summary>
        public dateTimeMin CopyToAtomic(dateTimeMin dest) {
            // Both members are copied, unlike serialization, which keeps only the date when both
            // are set.
            dest.xs_date = this.xs_date;
            dest.dsComm_dateHourMin = this.dsComm_dateHourMin;
            return dest;
        }

        /// <summary>
        /// IChoice implementation.
        /// </summary>
        public object GetValue() {
            // Returns the date when set, otherwise the string, otherwise null.
            if ((this.xs_date != null)) {
                return this.xs_date;
            }
            if ((this.dsComm_dateHourMin != null)) {
                return this.dsComm_dateHourMin;
            }
            return null;
        }

        public override string ToString() {
            // Unlike GetValue, both members appear. An unset date concatenates to "", and empty
            // entries are filtered out, so a string-only object prints just its string and an
            // object with both prints "date, string".
            string[] arr = new string[2];
            int index = 0;
            arr[index] = this.xs_date+"";
            index++;
            arr[index] = (this.dsComm_dateHourMin??"");
            return obvaRel.Util.LinqUtil.Join(((System.Collections.IEnumerable)(System.Linq.Enumerable.Where(arr,
                                    o => ((o != "")== true )))), ", ");
        }

        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a supplied map, a fresh one is used, so repeated objects are detected only
            // within this call.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() { Name = "dateTimeMin" };
            }
            obvaRel.Xsd.Node _n0 = default(obvaRel.Xsd.Node);
            // If this object was already mapped, its existing node's children are attached to the
            // given node instead of mapping it again, which keeps shared or cyclic references from
            // being expanded twice.
            if ((ctx.TryGetNode(this, out _n0) == true))  {
                _n.AddChildrenFromTypeNode(_n0);
                return _n;
            }
            ctx.AddNode(this, _n);
            _n.ValueObj = this;
            // The node value follows the same precedence as serialization: date text if present,
            // otherwise the string; with neither set, the node keeps only its object reference.
            if ((this.xs_date != null))  {
                _n.Value = (string)(this.xs_date+"");
                return _n;
            }
            if ((this.dsComm_dateHourMin != null))  {
                _n.Value = (string)((dsComm_dateHourMin??""));
                return _n;
            }
            return _n;
        }
    }
}
