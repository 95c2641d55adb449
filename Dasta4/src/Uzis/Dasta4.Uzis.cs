/*
 * Holds one record of seven XML attribute values: two codes, a description, an order text, a unit,
 * and a required start date with an optional end date. The class reads and writes the record as
 * XML attributes and checks each value for presence and length. It also lists field-level update
 * actions between two versions, applies such actions by property path, and builds a node tree of
 * the record. Each property setter stores a new value only when it differs from the old one. It
 * then notifies event subscribers and the tree listener.
 */
namespace Dasta4.Uzis {
    
    /// <summary>
    /// no documentation available
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ciselnikDrogaVetaType", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="ciselnikDrogaVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public class ciselnikDrogaVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ciselnikDrogaVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing delegate for PropertyChanged. The custom add and remove accessors replace it
        /// atomically, and NotifyPropertyChanged invokes it directly.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

        /// <summary>
        /// The seven value fields are written through their property setters, which raise
        /// notifications. Code that assigns these protected fields directly changes the value
        /// silently.
        /// </summary>
        protected string _kod;

        protected string _popis;

        /// <summary>
        /// Null means the attribute was absent or never set. Validation treats null plati_od as a
        /// missing required value, while a null plati_do is allowed.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;

        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;

        protected string _poradi;

        protected string _druh_drogy_kod;

        protected string _merna_jednotka;

        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;

        /// <summary>
        /// Backing store for __Parent. Neither Deserialize nor ToNode sets it, so any parent link
        /// must be assigned by the caller.
        /// </summary>
        private object _parent;

        /// <summary>
        /// Creates the object with default initialization.
        /// </summary>
        public ciselnikDrogaVetaType() {
            // InitDefaults is empty here but virtual. A derived override runs from this
            // constructor before the derived constructor body has run.
            this.InitDefaults();
        }

        /// <summary>
        /// Creates the object and optionally initializes all fields to defaults.
        /// </summary>
        public ciselnikDrogaVetaType(bool initDefaults) {
            // Passing false leaves every field at its CLR default. GetActions relies on this to
            // get a blank instance to compare against.
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }

        /// <summary>
        /// Initializes all fields to their default values
        /// </summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Subscriptions are combined into a new delegate and published with a compare-and-swap, so
        /// concurrent add and remove calls on different threads do not lose each other's handlers.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                // Each pass builds a new delegate from the last seen value. CompareExchange stores
                // it only if the field still holds that value. If another thread changed the field
                // in between, the returned handler differs from assumed and the loop retries on
                // the fresh value.
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler;
                    newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, assumed);
                }
                while ((ReferenceEquals(handler, assumed) == false));
            }
            // Mirrors add. Delegate.Remove returns the list unchanged when value was never
            // subscribed, so removing an unknown handler is a no-op.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                do {
                    assumed = handler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler;
                    newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(assumed, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, assumed);
                }
                while ((ReferenceEquals(handler, assumed) == false));
            }
        }

        /// <summary>
        /// Notifies the listeners that a property value has changed
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // An exception from a subscriber is written to the trace and swallowed, so a failing
            // handler does not make the property setter throw. Handlers after the failing one in
            // the multicast list do not run for that change.
            try {
                if ((this.PropertyChangedEvent != null)) {
                    this.PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // The tree listener is notified after the subscribers, outside the try block, whether
            // or not any subscriber exists. An exception thrown there propagates to the setter.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Serializes properties to Xml as attributes
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes only attributes, so the caller must already have opened an element.
            // SerializeAsElement does this. The two dates are first turned into text with
            // XmlConvertAtomic, and the strings are passed as they are.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, kod, "kod", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, popis, "popis", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, druh_drogy_kod, "druh_drogy_kod", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, merna_jednotka, "merna_jednotka", "");
        }

        /// <summary>
        /// Serializes the properties and fields as XML elements and attributes.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the attributes in an element named after the type, in the empty namespace. No
            // child elements are written.
            xw.WriteStartElement("ciselnikDrogaVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializes an instance of ciselnikDrogaVetaType from XmlReaderEx xr
        /// </summary>
        public static Dasta4.Uzis.ciselnikDrogaVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Expects the reader positioned on the element. It reads each known attribute that is
            // present and then skips the element's content. Attributes that are absent leave their
            // property null, and unknown attributes are ignored.
            int startDepth;
            // The state object carries the reader and the new instance, so each attribute reader
            // can be passed to Try as a parameterless delegate.
            Dasta4.Uzis.ciselnikDrogaVetaType.DeserializeState ctx = new Dasta4.Uzis.ciselnikDrogaVetaType.DeserializeState();
            ctx.xr = xr;
            ctx.o = new Dasta4.Uzis.ciselnikDrogaVetaType();
            // MoveToAttribute looks up by name, so attribute order in the XML does not matter.
            // Each Try call passes the same schema location that the matching Validate method
            // reports.
            if (ctx.xr.MoveToAttribute("kod", "")) {
                ctx.xr.Try(ctx.ReadKod, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 177);
            }
            if (ctx.xr.MoveToAttribute("popis", "")) {
                ctx.xr.Try(ctx.ReadPopis, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 182);
            }
            if (ctx.xr.MoveToAttribute("plati_od", "")) {
                ctx.xr.Try(ctx.ReadPlatiOd, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 187);
            }
            if (ctx.xr.MoveToAttribute("plati_do", "")) {
                ctx.xr.Try(ctx.ReadPlatiDo, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 192);
            }
            if (ctx.xr.MoveToAttribute("poradi", "")) {
                ctx.xr.Try(ctx.ReadPoradi, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 193);
            }
            if (ctx.xr.MoveToAttribute("druh_drogy_kod", "")) {
                ctx.xr.Try(ctx.ReadDruhDrogyKod, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 452);
            }
            if (ctx.xr.MoveToAttribute("merna_jednotka", "")) {
                ctx.xr.Try(ctx.ReadMernaJednotka, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 457);
            }
            // Returns from the last attribute to the element itself, so that IsEmptyElement and
            // Depth describe the element and not an attribute.
            ctx.xr.MoveToElement();
            // For a non-empty element, the element's depth is recorded and the reader advances
            // until it is back at that depth, on the closing tag. Any child content is skipped
            // unread. For example, with <x kod="A"><y/></x> at depth 0, Read lands on y at depth
            // 1, and the loop reads once more to </x> at depth 0 and stops.
            if ((ctx.xr.IsEmptyElement == false)) {
                startDepth = ctx.xr.Depth;
                ctx.xr.ObjectParsingStart(ctx.o);
                ctx.xr.Read();
                // If the first Read already lands on the end tag, the element was written as an
                // open and close pair with nothing inside, and no skipping is needed.
                if ((ctx.xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while (ctx.xr.Read() && (ctx.xr.Depth != startDepth)) {
                    }
                }
            }
            else {
                // An empty element has no end tag. ObjectParsingStart is still called, so every
                // object gets a start and end notification.
                ctx.xr.ObjectParsingStart(ctx.o);
            }
            // Moves past the end tag or empty element, leaving the reader on the next sibling or
            // parent node for the caller.
            ctx.xr.Read();
            ctx.xr.ObjectParsingEnd(ctx.o);
            return ctx.o;
        }

        /// <summary>
        /// Returns true if the passed reader can deserialize the current node (based on node name).
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Matches on namespace, local name and node type only. The attributes are not
            // inspected, so a matching element may still fail in Deserialize.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }

        /// <summary>
        /// Validates this instance using the passed ValidationContext
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            // Violations are appended to ctx rather than thrown, so a single call reports every
            // problem with the record. The before and after hooks are skipped when
            // calledFromDerived is true, so a derived type's Validate can wrap this check with its
            // own hooks only once.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Every field check is run even after earlier failures. Each check builds its own
            // location from path plus an attribute selector.
            this.ValidateKod(ctx, path);
            this.ValidatePopis(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidateDruh_drogy_kod(ctx, path);
            this.ValidateMerna_jednotka(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }

        /// <summary>
        /// no documentation available
        /// </summary>
        public void ValidateKod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Null gives a Required violation. Otherwise the length must be 1 to 30. For example,
            // with path "r", the empty string yields a MinLength violation at "r[@kod]" with
            // actual length 0, and a 31-character code yields MaxLength. A null path concatenates
            // as empty, giving "[@kod]".
            if ((this.kod != null)) {
                if ((this.kod.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod]"), "MinLength", "1", this.kod.Length, this.kod) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
                                XsdLineNr = 177});
                }
                if ((this.kod.Length > 30)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod]"), "MaxLength", "30", this.kod.Length, this.kod) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
                                XsdLineNr = 177});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
                            XsdLineNr = 177});
            }
        }

        /// <summary>
        /// no documentation available
        /// </summary>
        public void ValidatePopis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Same pattern as kod, but the allowed length is 1 to 255. An empty string is reported
            // as MinLength, not as Required.
            if ((this.popis != null)) {
                if ((this.popis.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis]"), "MinLength", "1", this.popis.Length, this.popis) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
                                XsdLineNr = 182});
                }
                if ((this.popis.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis]"), "MaxLength", "255", this.popis.Length, this.popis) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
                                XsdLineNr = 182});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
                            XsdLineNr = 182});
            }
        }

        /// <summary>
        /// no documentation available
        /// </summary>
        public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Only presence is checked. Any date value passes, and there is no ordering check
            // against plati_do.
            if ((this.plati_od.HasValue == true)) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@plati_od]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
                            XsdLineNr = 187});
            }
        }

        /// <summary>
        /// no documentation available
        /// </summary>
        public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // plati_do is optional, so no violation is reported whether or not it has a value.
            if ((this.plati_do.HasValue == true)) {
            }
        }

        /// <summary>
        /// Logické pořadí
        /// </summary>
        public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Optional: null passes without a violation. A set value must be 1 to 6 characters, so
            // "" fails MinLength and "1234567" fails MaxLength.
            if ((this.poradi != null)) {
                if ((this.poradi.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@poradi]"), "MinLength", "1", this.poradi.Length, this.poradi) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
                                XsdLineNr = 193});
                }
                if ((this.poradi.Length > 6)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@poradi]"), "MaxLength", "6", this.poradi.Length, this.poradi) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
                                XsdLineNr = 193});
                }
            }
        }

        /// <summary>
        /// no documentation available
        /// </summary>
        public void ValidateDruh_drogy_kod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Required, with a length of 1 to 3. For example, "ABCD" has length 4 and yields a
            // MaxLength violation with limit "3" and actual 4.
            if ((this.druh_drogy_kod != null)) {
                if ((this.druh_drogy_kod.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@druh_drogy_kod]"), "MinLength", "1", this.druh_drogy_kod.Length, this.druh_drogy_kod) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
                                XsdLineNr = 452});
                }
                if ((this.druh_drogy_kod.Length > 3)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@druh_drogy_kod]"), "MaxLength", "3", this.druh_drogy_kod.Length, this.druh_drogy_kod) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
                                XsdLineNr = 452});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@druh_drogy_kod]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
                            XsdLineNr = 452});
            }
        }

        /// <summary>
        /// no documentation available
        /// </summary>
        public void ValidateMerna_jednotka(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Required, with a length of 1 to 4. Null gives Required, and a five-character unit
            // gives MaxLength.
            if ((this.merna_jednotka != null)) {
                if ((this.merna_jednotka.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@merna_jednotka]"), "MinLength", "1", this.merna_jednotka.Length, this.merna_jednotka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
                                XsdLineNr = 457});
                }
                if ((this.merna_jednotka.Length > 4)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@merna_jednotka]"), "MaxLength", "4", this.merna_jednotka.Length, this.merna_jednotka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
                                XsdLineNr = 457});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@merna_jednotka]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
                            XsdLineNr = 457});
            }
        }

        /// <summary>
        /// no documentation available
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._block;
            }
            set {
                this._block = value;
            }
        }

        /// <summary>
        /// Created lazily on first read. There is no setter, so the getter never returns null and
        /// every read returns the same instance.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        /// <summary>
        /// eZprava.NET access control description.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }

        /// <summary>
        /// Same lazy pattern as AccessControl, kept as a separate instance.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// The previous state of AccessControl field. Used for view/edit versions, a single instance has values set to null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }

        /// <summary>
        /// no documentation available
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path becomes "", which matches no branch, so the record is left unchanged.
            // Any path that is not one of the seven property names is also ignored without error.
            var path = action.Path ?? "";
        // Paths are matched by length and character, without allocating or comparing whole
        // strings. Values are assigned through the property setters, so each real change raises a
        // notification.
        if (path . Length == 3 && path [0] == 'k' && path [1] == 'o' && path [2] == 'd') { this .kod = action.Value._choice_0 .StringValue ; }
        else if (path . Length >= 1 && path [0] == 'p')         {
            if (path . Length >= 2 && path [1] == 'o')             {
                // An exact length is checked before each character test, so a path such as
                // "popisX" or "pora" matches nothing.
                if (path . Length == 5 && path [2] == 'p' && path [3] == 'i' && path [4] == 's') { this .popis = action.Value._choice_0 .StringValue ; }
                else if (path . Length == 6 && path [2] == 'r' && path [3] == 'a' && path [4] == 'd' && path [5] == 'i') { this .poradi = action.Value._choice_0 .StringValue ; }
            }
            else if (path . Length >= 6 && path [1] == 'l' && path [2] == 'a' && path [3] == 't' && path [4] == 'i' && path [5] == '_')             {
                // Both date paths have length 8 and differ only in the last two characters.
                // plati_od takes the unwrapped date, while plati_do takes the nullable value as
                // is, so only plati_do can be set to null this way.
                if (path . Length == 8 && path [6] == 'o' && path [7] == 'd') { this .plati_od = action.Value._choice_0 .DateValue .Value ; }
                else if (path . Length == 8 && path [6] == 'd' && path [7] == 'o') { this .plati_do = action.Value._choice_0 .DateValue ; }
            }
        }
        else if (path . Length == 14 && path [0] == 'd' && path [1] == 'r' && path [2] == 'u' && path [3] == 'h' && path [4] == '_' && path [5] == 'd' && path [6] == 'r' && path [7] == 'o' && path [8] == 'g' && path [9] == 'y' && path [10] == '_' && path [11] == 'k' && path [12] == 'o' && path [13] == 'd') { this .druh_drogy_kod = action.Value._choice_0 .StringValue ; }
        else if (path . Length == 14 && path [0] == 'm' && path [1] == 'e' && path [2] == 'r' && path [3] == 'n' && path [4] == 'a' && path [5] == '_' && path [6] == 'j' && path [7] == 'e' && path [8] == 'd' && path [9] == 'n' && path [10] == 'o' && path [11] == 't' && path [12] == 'k' && path [13] == 'a') { this .merna_jednotka = action.Value._choice_0 .StringValue ; }
        }

        /// <summary>
        /// no documentation available
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // The cast throws InvalidCastException for any other type. A null argument casts to
            // null and takes the creation path of the typed overload.
            return this.GetActions(ctx, (ciselnikDrogaVetaType)(newVersion));
        }

        /// <summary>
        /// no documentation available
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ciselnikDrogaVetaType newVersion) {
            // Compares this instance, as the old version, with newVersion. For each property that
            // differs, it appends one update action carrying the name and the old and new values,
            // in a fixed order.
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // A null newVersion means "this is new". A blank instance becomes the old side and
            // this instance the new side. A create action comes first, followed by updates for
            // every non-null property. For example, with only kod and popis set, the result is
            // create, kod, popis. The inner call has a non-null argument, so it does not recurse
            // further.
            if ((newVersion == null)) {
                oldVersion = new ciselnikDrogaVetaType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(result, this);
                result.AddRange(oldVersion.GetActions(ctx, newVersion));
                return result;
            }
            // String != compares by value, so equal text in different instances gives no action,
            // but null versus "" counts as a change.
            if ((oldVersion.kod != newVersion.kod)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "kod", oldVersion.kod, newVersion.kod);
            }
            if ((oldVersion.popis != newVersion.popis)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "popis", oldVersion.popis, newVersion.popis);
            }
            // An update is added when exactly one side has a date, or both have dates that differ.
            // Two null dates produce no action.
            if (((oldVersion.plati_od != newVersion.plati_od) 
                        && ((oldVersion.plati_od.HasValue != newVersion.plati_od.HasValue) 
                        || (oldVersion.plati_od.HasValue && (oldVersion.plati_od.GetValueOrDefault() != newVersion.plati_od.GetValueOrDefault()))))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "plati_od", oldVersion.plati_od, newVersion.plati_od);
            }
            if (((oldVersion.plati_do != newVersion.plati_do) 
                        && ((oldVersion.plati_do.HasValue != newVersion.plati_do.HasValue) 
                        || (oldVersion.plati_do.HasValue && (oldVersion.plati_do.GetValueOrDefault() != newVersion.plati_do.GetValueOrDefault()))))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "plati_do", oldVersion.plati_do, newVersion.plati_do);
            }
            if ((oldVersion.poradi != newVersion.poradi)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "poradi", oldVersion.poradi, newVersion.poradi);
            }
            if ((oldVersion.druh_drogy_kod != newVersion.druh_drogy_kod)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "druh_drogy_kod", oldVersion.druh_drogy_kod, newVersion.druh_drogy_kod);
            }
            if ((oldVersion.merna_jednotka != newVersion.merna_jednotka)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "merna_jednotka", oldVersion.merna_jednotka, newVersion.merna_jednotka);
            }
            return result;
        }

        /// <summary>
        /// Kód položky / Kód položky 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="kod", Description="Kód položky", MinLength=1, MaxLength=30, Required=true, Optional=false, NodeUri="ciselnikDrogaVetaType:kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="kod")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(30)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="kod")]
        public string kod {
            get {
                return this._kod;
            }
            set {
                // Equal values, compared as string values, are neither stored nor announced.
                // Assigning the same text again raises no notification.
                if ((value != this._kod)) {
                    this._kod = value;
                    this.NotifyPropertyChanged("kod");
                }
            }
        }

        /// <summary>
        /// Popis položky / Popis položky 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="popis", Description="Popis položky", MinLength=1, MaxLength=255, Required=true, Optional=false, NodeUri="ciselnikDrogaVetaType:popis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="popis")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="popis")]
        public string popis {
            get {
                return this._popis;
            }
            set {
                if ((value != this._popis)) {
                    this._popis = value;
                    this.NotifyPropertyChanged("popis");
                }
            }
        }

        /// <summary>
        /// Platnost od / Platnost od 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="plati_od", Description="Platnost od", Required=true, Optional=false, NodeUri="ciselnikDrogaVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="plati_od")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od {
            get {
                return this._plati_od;
            }
            set {
                // Lifted nullable comparison treats two nulls as equal and null versus a date as
                // different, so clearing a set date does notify.
                if ((value != this._plati_od)) {
                    this._plati_od = value;
                    this.NotifyPropertyChanged("plati_od");
                }
            }
        }

        /// <summary>
        /// Platnost do / Platnost do 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="plati_do", Optional=true, NodeUri="ciselnikDrogaVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="plati_do")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do {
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

        /// <summary>
        /// Logické pořadí / Logické pořadí 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="poradi", Description="Logické pořadí", MinLength=1, MaxLength=6, Optional=true, NodeUri="ciselnikDrogaVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="poradi")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(6)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="poradi")]
        public string poradi {
            get {
                return this._poradi;
            }
            set {
                if ((value != this._poradi)) {
                    this._poradi = value;
                    this.NotifyPropertyChanged("poradi");
                }
            }
        }

        /// <summary>
        /// Kód druhu drogy / Kód druhu drogy 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="druh_drogy_kod", Description="Kód druhu drogy", MinLength=1, MaxLength=3, Required=true, Optional=false, NodeUri="ciselnikDrogaVetaType:druh_drogy_kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="druh_drogy_kod")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(3)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="druh_drogy_kod")]
        public string druh_drogy_kod {
            get {
                return this._druh_drogy_kod;
            }
            set {
                if ((value != this._druh_drogy_kod)) {
                    this._druh_drogy_kod = value;
                    this.NotifyPropertyChanged("druh_drogy_kod");
                }
            }
        }

        /// <summary>
        /// Měrná jednotka drogy / Měrná jednotka drogy 
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="merna_jednotka", Description="Měrná jednotka drogy", MinLength=1, MaxLength=4, Required=true, Optional=false, NodeUri="ciselnikDrogaVetaType:merna_jednotka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="merna_jednotka")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(4)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="merna_jednotka")]
        public string merna_jednotka {
            get {
                return this._merna_jednotka;
            }
            set {
                if ((value != this._merna_jednotka)) {
                    this._merna_jednotka = value;
                    this.NotifyPropertyChanged("merna_jednotka");
                }
            }
        }

        /// <summary>
        /// no documentation available / __Parent  
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="ciselnikDrogaVetaType:__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        public object __Parent {
            // A plain get and set without a change notification. Changing the parent does not
            // reach subscribers or the tree listener.
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }

        /// <summary>
        /// Returns string description of the object. Can be used for dumping.
        /// </summary>
        public override string ToString() {
            // Null strings become "", and string.Concat renders a null date as "". Empty entries
            // are then dropped and the rest are joined with ", ". For example, with kod "K1",
            // popis "d", druh_drogy_kod "D", merna_jednotka "g" and the rest null, the result is
            // "K1, d, D, g". Because gaps are dropped, a value's position does not show which
            // property it came from.
            string[] arr = new string[] {
                    (this.kod ?? ""), 
                    (this.popis ?? ""), 
                    string.Concat(this.plati_od), 
                    string.Concat(this.plati_do), 
                    (this.poradi ?? ""), 
                    (this.druh_drogy_kod ?? ""), 
                    (this.merna_jednotka ?? "")};
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(arr, ((o) => {
                        return (o != "");
                    })
                ), ", ");
        }

        /// <summary>
        /// Creates ITree representation of this instance. There is only one node for each underlying object and property change notification is sent to the Listener automatically.
        /// </summary>
        /// <param name="_n">Reference to node that will be used instead of creating new one.</param>
        /// <param name="ctx">Contains cache of per object instance nodes.</param>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a map, a fresh one is made, so sharing only works across calls that pass the
            // same ctx. If this instance is already mapped, the cached node's children are copied
            // into _n and nothing is rebuilt.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "ciselnikDrogaVetaType"};
            }
            obvaRel.Xsd.Node cached;
            if (ctx.TryGetNode(this, out cached)) {
                _n.AddChildrenFromTypeNode(cached);
                return _n;
            }
            // Registers the node before adding children, so a later lookup of this same instance
            // through ctx finds it.
            ctx.AddNode(this, _n);
            // The five required values are always added with MinOccurs 1, even when null, showing
            // an empty Value.
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "kod", 
                        Label = "kod", 
                        Description = "Kód položky", 
                        Value = (this.kod ?? ""), 
                        ValueObj = this.kod, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "popis", 
                        Label = "popis", 
                        Description = "Popis položky", 
                        Value = (this.popis ?? ""), 
                        ValueObj = this.popis, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "plati_od", 
                        Label = "plati_od", 
                        Description = "Platnost od", 
                        Value = string.Concat(this.plati_od), 
                        ValueObj = this.plati_od, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            // The optional values, plati_do and poradi, get a node only when set, and they carry
            // MinOccurs 0.
            if ((this.plati_do.HasValue == true)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "plati_do", 
                            Label = "plati_do", 
                            Value = string.Concat(this.plati_do), 
                            ValueObj = this.plati_do, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.poradi != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "poradi", 
                            Label = "poradi", 
                            Description = "Logické pořadí", 
                            Value = (this.poradi ?? ""), 
                            ValueObj = this.poradi, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "druh_drogy_kod", 
                        Label = "druh_drogy_kod", 
                        Description = "Kód druhu drogy", 
                        Value = (this.druh_drogy_kod ?? ""), 
                        ValueObj = this.druh_drogy_kod, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "merna_jednotka", 
                        Label = "merna_jednotka", 
                        Description = "Měrná jednotka drogy", 
                        Value = (this.merna_jednotka ?? ""), 
                        ValueObj = this.merna_jednotka, 
                        MinOccurs = 1, 
                        MaxOccurs = 1});
            // Links the node back to this instance. A node returned from the cache path does not
            // have this assignment.
            _n.ValueObj = this;
            return _n;
        }

        /// <summary>
        /// Holds the reader and the instance being filled for Deserialize. Each Read method reads
        /// the attribute the reader is currently on and assigns it through the property setter.
        /// </summary>
        private sealed class DeserializeState {

            public Dasta4.Uzis.ciselnikDrogaVetaType o;

            public obvaRel.Xsd.XmlReaderEx xr;

            public DeserializeState() {
            }

            public void ReadKod() {
                // ReadContentAsString returns the current attribute's value as text. An attribute
                // written as kod="" gives "", which later fails the MinLength check rather than
                // Required.
                this.o.kod = xr.ReadContentAsString();
            }

            public void ReadPopis() {
                this.o.popis = xr.ReadContentAsString();
            }

            public void ReadPlatiOd() {
                // The attribute text goes through Date.Parse. Text that Date.Parse rejects fails
                // inside the Try wrapper that Deserialize sets up for this attribute.
                this.o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }

            public void ReadPlatiDo() {
                // Same parsing as plati_od. Because the read runs only when the attribute exists,
                // plati_do stays null when the attribute is absent.
                this.o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
            }

            public void ReadPoradi() {
                // poradi is stored as text without any numeric conversion. Its only rule is the 1
                // to 6 length check in ValidatePoradi.
                this.o.poradi = xr.ReadContentAsString();
            }

            public void ReadDruhDrogyKod() {
                this.o.druh_drogy_kod = xr.ReadContentAsString();
            }

            public void ReadMernaJednotka() {
                this.o.merna_jednotka = xr.ReadContentAsString();
            }
        }
    }
}
