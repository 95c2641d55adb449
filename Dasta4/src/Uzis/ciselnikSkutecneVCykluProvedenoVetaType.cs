/*
 * Holds one record of six XML attributes: four strings and two dates. It reads them from and
 * writes them to XML, checks them against length and presence rules, and lists differences between
 * two versions as document actions. ProcessDocumentAction applies such actions back onto an
 * instance, and ToNode builds a generic node tree from it. Every property setter, including those
 * run by Deserialize and ProcessDocumentAction, raises a change notification only when the value
 * actually changes. The notification goes to PropertyChanged subscribers and to
 * TreeExtensions.NotifyListener.
 */
namespace Dasta4.Uzis {
    [System.Runtime.Serialization.DataContractAttribute(Name = "ciselnikSkutecneVCykluProvedenoVetaType", Namespace = "")]
    [obvaRel.Util.FieldAttribute(NodeUri = "ciselnikSkutecneVCykluProvedenoVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public class ciselnikSkutecneVCykluProvedenoVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ciselnikSkutecneVCykluProvedenoVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing delegate for PropertyChanged, replaced atomically by the add and remove
        /// accessors rather than under a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Created lazily by the AccessControl getter, so it stays null until first read;
        /// AccessControlPrev's field works the same way.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// Backing fields for the public properties; the setters compare against these before
        /// assigning so unchanged values raise no notification.
        /// </summary>
        protected string _kod;
        protected string _popis;
        /// <summary>
        /// Nullable although the attribute is required: null means the attribute was absent, which
        /// ValidatePlati_od reports as a Required violation.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
        protected string _poradi;
        protected string _cil_cyklu;
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
        /// <summary>
        /// Reference to the containing object, exposed as __Parent; neither Serialize nor ToNode
        /// writes it.
        /// </summary>
        private object _parent;
        /// <summary>
        /// Runs the virtual InitDefaults. An override in a derived type therefore executes before
        /// that type's own constructor body.
        /// </summary>
        public ciselnikSkutecneVCykluProvedenoVetaType() {
            InitDefaults();
        }
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to build a blank baseline whose
        /// fields are all null.
        /// </summary>
        public ciselnikSkutecneVCykluProvedenoVetaType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        public virtual void InitDefaults() {
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: build the combined delegate from a snapshot, then swap it in
            // only if the field still holds that snapshot.
            add {
                System.ComponentModel.PropertyChangedEventHandler a = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler d = (System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Combine(b, value);
                    a = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref _propertyChanged, d, b);
                } while (!(a == (object)b));
            }
            remove {
                // Same compare-and-swap loop as add, using Delegate.Remove instead of Combine.
                System.ComponentModel.PropertyChangedEventHandler a = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler d = (System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Remove(b, value);
                    a = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref _propertyChanged, d, b);
                } while (!(a == (object)b));
            }
        }
        /// <summary>
        /// CallerMemberName fills in the calling member's name when no argument is given; the
        /// setters pass nameof explicitly anyway.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // A throwing subscriber is caught and traced so the setter that triggered it still
            // completes.
            try {
                if ((object)_propertyChanged != null) _propertyChanged.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (System.Exception a) {
                System.Diagnostics.Trace.WriteLine(a.ToString());
            }
            // Runs outside the try block, so an exception thrown by the tree listener propagates
            // to the setter's caller.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes attributes only, so the caller must already have opened the element;
        /// SerializeAsElement does that. Dates are turned into text with XmlConvertAtomic before
        /// writing.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, kod, "kod", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, popis, "popis", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, cil_cyklu, "cil_cyklu", "");
        }
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Uses the type name as the element name, with an empty namespace.
            xw.WriteStartElement("ciselnikSkutecneVCykluProvedenoVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on the element's start tag. Each attribute is looked up by name, so
        /// attribute order does not matter and unknown attributes are ignored. Each assignment runs
        /// inside xr.Try together with its schema location, so a parse failure is tied to the
        /// attribute that caused it.
        /// </summary>
        public static ciselnikSkutecneVCykluProvedenoVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            int depth;
            var o = new ciselnikSkutecneVCykluProvedenoVetaType();
            if (xr.MoveToAttribute("kod", "")) xr.Try(() => o.kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 177);
            if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 182);
            if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 187);
            if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 192);
            if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 193);
            if (xr.MoveToAttribute("cil_cyklu", "")) xr.Try(() => o.cil_cyklu = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 436);
            // Returns the reader from the last visited attribute to the element itself, so
            // IsEmptyElement and Depth refer to the element.
            xr.MoveToElement();
            // For <x kod="A"/> the else branch runs and only the final Read is needed to move past
            // the tag.
            if (xr.IsEmptyElement == false) {
                // Remembers the element's depth so the skip loop can find the matching end tag.
                depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Any content is discarded. For <x>t</x> at depth 0, the first Read lands on the
                // text at depth 1. The loop then reads the end tag at depth 0 and stops.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth != depth) {
                    }
                }
            } else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing tag, so the caller continues at the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Lets a caller test the current node before committing to Deserialize; matching requires
        /// an element node with the exact local name and namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        /// <summary>
        /// Checks each attribute in declaration order. When calledFromDerived is true, both context
        /// hooks are skipped so a derived type's Validate can call this one and run the hooks
        /// itself.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if (calledFromDerived == false) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKod(ctx, path);
            ValidatePopis(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            ValidatePoradi(ctx, path);
            ValidateCil_cyklu(ctx, path);
            // Runs after the field checks, so the context sees every field violation already
            // recorded.
            if (calledFromDerived == false) ctx.Validate(this, path, anonymous);
        }
        public void ValidateKod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((object)kod != null) {
                if (kod.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 177
                });
                if (kod.Length > 30) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kod]", "MaxLength", "30", kod.Length, kod)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 177
                });
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kod]", "Required", null, null, null)
            {
                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                XsdLineNr = 177
            });
        }
        /// <summary>
        /// Required, length 1 to 255, with the same null, too-short and too-long outcomes as
        /// ValidateKod.
        /// </summary>
        public void ValidatePopis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((object)popis != null) {
                if (popis.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 182
                });
                if (popis.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 182
                });
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis]", "Required", null, null, null)
            {
                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                XsdLineNr = 182
            });
        }
        /// <summary>
        /// Only presence is checked; any non-null date passes.
        /// </summary>
        public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (plati_od != null) {
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@plati_od]", "Required", null, null, null)
            {
                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                XsdLineNr = 187
            });
        }
        public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (plati_do != null) {
            }
        }
        /// <summary>
        /// Optional, so null passes silently. An empty string counts as present and yields
        /// MinLength; more than six characters yields MaxLength.
        /// </summary>
        public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((object)poradi != null) {
                if (poradi.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 193
                });
                if (poradi.Length > 6) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 193
                });
            }
        }
        /// <summary>
        /// Optional like poradi, with length 1 to 5: "ABCDEF" gives a MaxLength violation, and null
        /// gives none.
        /// </summary>
        public void ValidateCil_cyklu(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((object)cil_cyklu != null) {
                if (cil_cyklu.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cil_cyklu]", "MinLength", "1", cil_cyklu.Length, cil_cyklu)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 436
                });
                if (cil_cyklu.Length > 5) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cil_cyklu]", "MaxLength", "5", cil_cyklu.Length, cil_cyklu)
                {
                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                    XsdLineNr = 436
                });
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get => _block; set => _block = value; }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get {
                // Never returns null: the first read creates and stores an instance, and later
                // reads return the same one.
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            } }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get {
                // Lazily created like AccessControl but kept separately, so the two never share an
                // instance.
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            } }
        /// <summary>
        /// Applies one action by matching action.Path against the six attribute names character by
        /// character. A null path becomes "", and like any unknown path it changes nothing. Values
        /// go through the property setters, so change notifications fire.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string s = (action.Path) ?? "";
            if (s.Length == 3 && s[0] == 'k' && s[1] == 'o' && s[2] == 'd') {
                kod = action.Value._choice_0.StringValue;
            } else if (s.Length >= 1 && s[0] == 'p') {
                if (s.Length >= 2 && s[1] == 'o') {
                    if (s.Length == 5 && s[2] == 'p' && s[3] == 'i' && s[4] == 's') {
                        popis = action.Value._choice_0.StringValue;
                    } else if (s.Length == 6 && s[2] == 'r' && s[3] == 'a' && s[4] == 'd' && s[5] == 'i') {
                        poradi = action.Value._choice_0.StringValue;
                    }
                } else if (s.Length >= 6 && s[1] == 'l' && s[2] == 'a' && s[3] == 't' && s[4] == 'i' && s[5] == '_') {
                    if (s.Length == 8 && s[6] == 'o' && s[7] == 'd') {
                        // plati_od takes DateValue.Value while plati_do below takes DateValue as
                        // is.
                        plati_od = action.Value._choice_0.DateValue.Value;
                    } else if (s.Length == 8 && s[6] == 'd' && s[7] == 'o') {
                        plati_do = action.Value._choice_0.DateValue;
                    }
                }
            } else if (s.Length == 9 && s[0] == 'c' && s[1] == 'i' && s[2] == 'l' && s[3] == '_' && s[4] == 'c' && s[5] == 'y' && s[6] == 'k' && s[7] == 'l' && s[8] == 'u') {
                cil_cyklu = action.Value._choice_0.StringValue;
            }
        }
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Casts to this type; an object of another type throws InvalidCastException, while
            // null passes through and is treated as a creation.
            return GetActions(ctx, (ciselnikSkutecneVCykluProvedenoVetaType)newVersion);
        }
        /// <summary>
        /// Compares this object, the old version, with newVersion and emits one update per
        /// differing attribute, carrying both values.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ciselnikSkutecneVCykluProvedenoVetaType newVersion) {
            var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // A null newVersion means this object is new. A create action is emitted, then this
            // object is diffed against a blank instance, so each non-null field yields an update.
            // For example, kod "A" with all else null gives a create plus one update of kod from
            // null to "A".
            if (newVersion == null) {
                oldVersion = new ciselnikSkutecneVCykluProvedenoVetaType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // String != compares contents, so equal text in different string instances produces no
            // update; the date comparisons treat null as different from any value.
            if (oldVersion.kod != newVersion.kod) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kod", oldVersion.kod, newVersion.kod);
            if (oldVersion.popis != newVersion.popis) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "popis", oldVersion.popis, newVersion.popis);
            if (oldVersion.plati_od != newVersion.plati_od) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
            if (oldVersion.plati_do != newVersion.plati_do) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
            if (oldVersion.poradi != newVersion.poradi) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
            if (oldVersion.cil_cyklu != newVersion.cil_cyklu) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "cil_cyklu", oldVersion.cil_cyklu, newVersion.cil_cyklu);
            return actions;
        }
        [System.Xml.Serialization.XmlAttribute(AttributeName = "kod")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "kod")]
        [obvaRel.Util.FieldAttribute(Label = "kod", Description = "Kód položky", MinLength = 1, MaxLength = 30, Required = true, Optional = false, NodeUri = "ciselnikSkutecneVCykluProvedenoVetaType:kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(30)]
        public string kod { get {
                return _kod;
            } set {
                // Same content comparison as GetActions: assigning equal text leaves the field
                // untouched and raises no notification.
                if (value != _kod) {
                    _kod = value;
                    NotifyPropertyChanged(nameof(kod));
                }
            } }
        [obvaRel.Util.FieldAttribute(Label = "popis", Description = "Popis položky", MinLength = 1, MaxLength = 255, Required = true, Optional = false, NodeUri = "ciselnikSkutecneVCykluProvedenoVetaType:popis", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "popis")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "popis")]
        public string popis { get {
                return _popis;
            } set {
                if (value != _popis) {
                    _popis = value;
                    NotifyPropertyChanged(nameof(popis));
                }
            } }
        [obvaRel.Util.FieldAttribute(Label = "plati_od", Description = "Platnost od", Required = true, Optional = false, NodeUri = "ciselnikSkutecneVCykluProvedenoVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "plati_od")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od { get {
                return _plati_od;
            } set {
                // Nullable comparison: null to null is no change, and null to a date is a change.
                if (value != _plati_od) {
                    _plati_od = value;
                    NotifyPropertyChanged(nameof(plati_od));
                }
            } }
        [obvaRel.Util.FieldAttribute(Label = "plati_do", Optional = true, NodeUri = "ciselnikSkutecneVCykluProvedenoVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "plati_do")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do { get {
                return _plati_do;
            } set {
                if (value != _plati_do) {
                    _plati_do = value;
                    NotifyPropertyChanged(nameof(plati_do));
                }
            } }
        [obvaRel.Util.FieldAttribute(Label = "poradi", Description = "Logické pořadí", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "ciselnikSkutecneVCykluProvedenoVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "poradi")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        public string poradi { get {
                return _poradi;
            } set {
                if (value != _poradi) {
                    _poradi = value;
                    NotifyPropertyChanged(nameof(poradi));
                }
            } }
        [obvaRel.Util.FieldAttribute(Label = "cil_cyklu", Description = "Cíl cyklu", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = "ciselnikSkutecneVCykluProvedenoVetaType:cil_cyklu", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "cil_cyklu")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "cil_cyklu")]
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        public string cil_cyklu { get {
                return _cil_cyklu;
            } set {
                if (value != _cil_cyklu) {
                    _cil_cyklu = value;
                    NotifyPropertyChanged(nameof(cil_cyklu));
                }
            } }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "ciselnikSkutecneVCykluProvedenoVetaType:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent { get => _parent; set => _parent = value; }
        public override string ToString() {
            // Null strings and null dates both become "" (a null plus "" is ""), and the filter
            // below drops them. For example, kod "A", popis "B" and nothing else gives "A, B".
            var props = new[] { kod ?? "", popis ?? "", plati_od + "", plati_do + "", poradi ?? "", cil_cyklu ?? "" };
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(props, o => o != ""), ", ");
        }
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a caller-supplied map a fresh one is used, so repeat detection then covers
            // only this call.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "ciselnikSkutecneVCykluProvedenoVetaType" };
            // If this object was already mapped, its existing children are copied into _n instead
            // of being built again. This keeps a shared or cyclic reference from being expanded
            // twice.
            if (ctx.TryGetNode(this, out obvaRel.Xsd.Node _existing)) {
                _n.AddChildrenFromTypeNode(_existing);
                return _n;
            }
            // Registered before the children are added, so any later visit of this object during
            // the same mapping takes the branch above.
            ctx.AddNode(this, _n);
            // The required attributes are always added, even when null, with Value "" and
            // MinOccurs 1. The optional ones below are added only when non-null, with MinOccurs 0.
            _n.Add(new obvaRel.Xsd.Node() { Name = "kod", Label = "kod", Description = "Kód položky", Value = kod ?? "", ValueObj = kod, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "popis", Label = "popis", Description = "Popis položky", Value = popis ?? "", ValueObj = popis, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "plati_od", Label = "plati_od", Description = "Platnost od", Value = plati_od + "", ValueObj = plati_od, MinOccurs = 1, MaxOccurs = 1 });
            if (plati_do != null) _n.Add(new obvaRel.Xsd.Node() { Name = "plati_do", Label = "plati_do", Value = plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
            if ((object)poradi != null) _n.Add(new obvaRel.Xsd.Node() { Name = "poradi", Label = "poradi", Description = "Logické pořadí", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
            if ((object)cil_cyklu != null) _n.Add(new obvaRel.Xsd.Node() { Name = "cil_cyklu", Label = "cil_cyklu", Description = "Cíl cyklu", Value = cil_cyklu ?? "", ValueObj = cil_cyklu, MinOccurs = 0, MaxOccurs = 1 });
            // Links the node back to this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
