/*
 * Holds one record that carries a required one-letter code `typ`, an optional timestamp `dat_ab`
 * and optional child objects, the main one being a list of `ocz` items, and moves it between
 * several forms. Deserialize reads XML into a new instance, Serialize writes it back in the same
 * child order, and Validate walks the same fields and reports schema violations. GetActions
 * compares two versions and produces change actions, and ProcessDocumentAction applies such
 * actions. ToNode builds a display tree, and the CopyTo overloads copy the record either to
 * another instance or to an older record type. Every property setter links children back to this
 * object through `__Parent` and raises change notifications, so code that builds or edits the
 * record should go through the properties rather than the fields.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    
    
    /// <summary>
    /// The class keeps its children in protected fields behind notifying properties. It exposes
    /// them through several interfaces: native XML serialization, validation, versioned diff and
    /// patch, tree building, change notification and cloning. Children point back to their owner
    /// through `__Parent`, which the setters in this class assign.
    /// </summary>
    [obvaRel.Util.FieldAttribute(Label="*oc - očkování", Description="Záznam o očkování - souhrn.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ocType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ocType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class ocType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ocType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged. The event accessors update it with
        /// compare-exchange loops, and NotifyPropertyChanged reads it directly to invoke the
        /// subscribers.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Created on first read of AccessControl and kept afterwards. Serialize, CopyTo and
        /// GetActions do not touch it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Created on first read of AccessControlPrev and kept independently of _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Object-valued backing fields. They should be assigned through their properties so that
        /// `__Parent` is set and listeners are told about the change.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType _garant_dat;

        /// <summary>
        /// The parameterless constructor gives this list an empty instance, but `ocType(false)`
        /// leaves it null, which is why every reader of `ocz` checks for null first.
        /// </summary>
        protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType> _ocz;

        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_ak;

        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType _iid;

        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _ocAny;

        /// <summary>
        /// Required attribute. ValidateTyp accepts exactly one of the one-character codes U, P, D
        /// or A, and typ_RefResolver derives its text from this value.
        /// </summary>
        protected string _typ;

        /// <summary>
        /// Null means the attribute is absent. ToNode and GetActions test HasValue rather than
        /// comparing with a default date.
        /// </summary>
        protected System.Nullable<System.DateTime> _dat_ab;
        
        /// <summary>
        /// Stored as given, with no change notification and no serialization.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Owner of this record, as assigned by the property setters of the containing object.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// Creates the empty `ocz` list before InitDefaults runs, so an override of InitDefaults
        /// already sees a list. Assigning it through the property also hooks the list's ListChanged
        /// handler.
        /// </summary>
        public ocType() {
            this.ocz = new System.ComponentModel.BindingList<oczType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// With false, no defaults are applied and `ocz` stays null. GetActions relies on this to
        /// get a blank baseline to diff against.
        /// </summary>
        public ocType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty hook, called from both constructors when defaults are wanted. A derived type can
        /// override it to preset values.
        /// </summary>
        public virtual void InitDefaults() {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Adds a handler without a lock. It combines the current delegate with the new one and
            // publishes the result only if the field still holds what was read. If another thread
            // changed the field in between, CompareExchange returns that newer value and the loop
            // retries with it.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEvent = this.PropertyChangedEvent;
                do {
                    handler2 = propertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler handler4 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    propertyChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler4, handler2);
                }
                while ((propertyChangedEvent != handler2));
            }
            // Mirror of the add accessor, using Delegate.Remove. A handler that was never added
            // leaves the delegate unchanged and the loop ends after one pass.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEvent = this.PropertyChangedEvent;
                do {
                    handler2 = propertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler handler4 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    propertyChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler4, handler2);
                }
                while ((propertyChangedEvent != handler2));
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged and then always informs the tree listener, even when there are no
        /// subscribers. Any exception thrown by a subscriber is written to Trace and swallowed, so
        /// the tree listener is still notified and the setter that called this method finishes
        /// normally.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            try {
                if ((PropertyChangedEvent != null)) {
                    PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serialize abstract XSD type (not as a specific element). Writes all XmlAttributes and autogenerated text of XmlTexts.
        /// </summary>
        /// <param name="xw">Target writer.</param>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Attributes are written first because an XmlWriter accepts attributes only before any
            // child content of the current element. The child elements then follow in the order
            // garant_dat, ocz, dat_ak, iid, ocAny, which is the same order Deserialize expects.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ, "typ", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab", "");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.garant_dat, "garant_dat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // Each list item becomes its own `ocz` element. A null list and an empty list both
            // write no `ocz` element.
            if ((this.ocz != null)) {
                foreach (obvaRel.Util.INativeSerializable itm in this.ocz) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, itm, "ocz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_ak, "dat_ak", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.iid, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ocAny, "ocAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Serialize as an element. It is like element declaration in XML Schema - it specifies the name and namespace of the element.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps Serialize in an element named after the type itself, in the record's
            // namespace. The caller must have a writer positioned where an element may start.
            xw.WriteStartElement("ocType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Body of the static Deserialize method.
        /// </summary>
        public static ocType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // This is temp object that's going to be filled and returned.
            ocType o;
            // ---------- Start of struct ocType -----------
            // Check attributes :typ, :dat_ab
            if (xr.MoveToFirstAttribute()) {
                // Whitelist keys are built as namespace + ":" + local name. An unprefixed
                // attribute has an empty namespace, so `typ` becomes ":typ" and is accepted. A
                // foreign attribute `y` in namespace N becomes "N:y", is not in the set, and is
                // reported.
                System.Collections.Generic.HashSet<string> attributes = new System.Collections.Generic.HashSet<string>();
                attributes.Add(":typ");
                attributes.Add(":dat_ab");
                do {
                    // Namespace declarations and XML Schema instance attributes, such as a type
                    // override, are never reported as unexpected.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (attributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false)))) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr)
                                    {
                                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"
                                        , XsdLineNr = 798
                                    });
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The object is created only after the attribute scan. The empty `ocz` list from the
            // constructor is replaced further down once the children have been read.
            o = new ocType();
            // Load attributes
            if (xr.MoveToAttribute("typ", "")) xr.Try(delegate() {
                        o.typ = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 806);
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(delegate() {
                        o.dat_ab = obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadContentAsString());
                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 813);
            // Returns the reader from the last visited attribute to the element itself, so that
            // IsEmptyElement, Depth and Read refer to the element.
            xr.MoveToElement();
            // Load child nodes
            if (xr.IsEmptyElement == false) {
                // Depth of this element's start tag. Its end tag has the same depth, which the
                // recovery loop below uses to find it.
                int parentDepth = xr.Depth;
                // ObjectParsingStart and ObjectParsingEnd bracket the object in both branches, so
                // the reader always sees a matching start and end for every object.
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child node.
                xr.Read();
                // Each child is consumed only if the current node is that exact element, so the
                // children must appear in schema order. For example, an `iid` placed before an
                // `ocz` stops `ocz` reading at the `iid`; after `dat_ak`, iid and ocAny, the
                // leftover `ocz` is reported as unexpected.
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType.CanDeserialize(xr, "garant_dat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    o.garant_dat = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType.Deserialize(xr);
                }
                // Collects consecutive `ocz` elements. The list is assigned even when it is empty,
                // so a parsed record always has a non-null `ocz`, and assigning it through the
                // property gives each item this object as parent.
                System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType> _ocz_inst = new System.ComponentModel.BindingList<oczType>();
                while ((oczType.CanDeserialize(xr, "ocz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    _ocz_inst.Add(oczType.Deserialize(xr));
                }
                o.ocz = _ocz_inst;
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_ak", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    o.dat_ak = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                if ((iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    o.iid = iidType.Deserialize(xr);
                }
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "ocAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    o.ocAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }
                // After the known children the reader should sit on this element's end tag.
                // Anything else, such as an unknown or out-of-order element, is reported once, and
                // the rest of the content is skipped.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr)
                                {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"
                                    , XsdLineNr = 798
                                });
                    // Reads forward until the depth returns to parentDepth, which is this
                    // element's end tag. Nested content of the skipped nodes is passed over
                    // without parsing.
                    while ((xr.Read()
                                && (xr.Depth != parentDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the empty element itself, so the caller's reader is left on
            // the node after this record.
            xr.Read();
            xr.ObjectParsingEnd(o);
            // ---------- End of struct ocType -----------
            return o;
        }
        
        /// <summary>
        /// Determines whether an element can be deserialized using the Deserialize method.
        /// </summary>
        /// <returns>True if the element can be deserialized.</returns>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Matches on namespace, local name and node type. Parent deserializers use it to
            // decide whether the current node is this record before calling Deserialize.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Validates the element and its child elements and attributes. If calledFromDerived is false, it also fires the OnBeforeValidate/Validate events of the context.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            // When a derived type calls this as its base, calledFromDerived is true, so the
            // context's before-validate and validate callbacks run once, for the most derived call
            // only.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Child objects are validated before the attributes. Each child receives a path
            // extended by its qualified name.
            this.ValidateGarant_dat(ctx, path);
            this.ValidateOcz(ctx, path);
            this.ValidateDat_ak(ctx, path);
            this.ValidateIid(ctx, path);
            this.ValidateOcAny(ctx, path);
            this.ValidateTyp(ctx, path);
            this.ValidateDat_ab(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateGarant_dat(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.garant_dat != null)) {
                // With path "/r" the child path is
                // "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}garant_dat". With a null path there is no
                // leading separator. A null child is simply not validated.
                this.garant_dat.Validate(ctx, (((path == null) 
                                    ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}garant_dat"), false, false, 0);
            }
        }
        
        public void ValidateOcz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // An empty or null list produces no validation calls.
            if (((this.ocz != null) 
                        && (System.Linq.Enumerable.Count(this.ocz) > 0))) {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable itm in this.ocz) {
                    // The path uses a 1-based position while the index argument is 0-based. For
                    // example, the third item gets "ocz[3]" in its path and index 2.
                    itm.Validate(ctx, (((path == null) 
                                    ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ocz[" 
                                    + (i + 1) + "]"), false, false, i);
                    i = (i + 1);
                }
            }
        }
        
        public void ValidateDat_ak(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dat_ak != null)) {
                this.dat_ak.Validate(ctx, (((path == null) 
                                    ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_ak"), false, false, 0);
            }
        }
        
        public void ValidateIid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.iid != null)) {
                this.iid.Validate(ctx, (((path == null) 
                                    ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid"), false, false, 0);
            }
        }
        
        public void ValidateOcAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ocAny != null)) {
                this.ocAny.Validate(ctx, (((path == null) 
                                    ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ocAny"), false, false, 0);
            }
        }
        
        /// <summary>
        /// A null `typ` yields one Required violation. A non-null value is checked for enumeration
        /// and length independently, so "U" passes, "X" fails only the enumeration check, and "UP"
        /// fails both and adds two violations.
        /// </summary>
        public void ValidateTyp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((typ != null)) {
                string[] enumVals = new string[] {
                        "U",
                        "P",
                        "D",
                        "A"};
                // The violation path appends "[@typ]" to the element path. The allowed set and the
                // offending value are passed along with the schema line for the report.
                if ((System.Linq.Enumerable.Contains(enumVals, typ ?? "") == false)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ]"), "Enumeration", "new []{\"U\", \"P\", \"D\", \"A\"}", typ, typ)
                        {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"
                            , XsdLineNr = 806
                        });
                if ((typ.Length != 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ]"), "Length", "1", typ.Length, typ)
                        {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"
                            , XsdLineNr = 806
                        });
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ]"), "Required", null, null, null)
                        {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"
                            , XsdLineNr = 806
                        });
        }
        
        public void ValidateDat_ab(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((dat_ab != null)) {
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="garant_dat")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="garant_dat")]
        [obvaRel.Util.FieldAttribute(Label="garant ručící za správnost dat odesílaných jinému systému", Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAX.htm#garant_dat_poz" +
            "n\">garant_dat - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ocType:garant_dat", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType garant_dat {
            get {
                return this._garant_dat;
            }
            // The reference comparison skips notification when the same instance is assigned
            // again. A new non-null child gets this object as its `__Parent` before listeners are
            // told about the change.
            set {
                if ((value != this._garant_dat)) {
                    this._garant_dat = value;
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("garant_dat");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="ocz")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ocz")]
        [obvaRel.Util.FieldAttribute(Label="očkování", Description="pokyny: jednotlivá provedená očkování (pokud jsou známa - viz typ)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ocType:ocz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType> ocz {
            get {
                return this._ocz;
            }
            // On a new list, existing items are re-parented at once. The ListChanged handler
            // re-parents items added later and forwards every list change, including removals, to
            // the tree listener as an "ocz" change. Item-level list changes do not raise
            // PropertyChanged.
            set {
                if ((value != this._ocz)) {
                    this._ocz = value;
                    if ((value != null)) {
                        foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType o in value) {
                            o.__Parent = this;
                        }
                        this.ocz.ListChanged += new System.ComponentModel.ListChangedEventHandler(
                                (sender, e) => {
                                    // ItemAdded reports the position of the new item in NewIndex.
                                    // A null entry added to the list gets no parent assignment but
                                    // still triggers the listener.
                                    if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                                && (value[e.NewIndex] != null))) {
                                        value[e.NewIndex].__Parent = this;
                                    }
                                    obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("ocz"));
                                });
                    }
                    this.NotifyPropertyChanged("ocz");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label="dat_ak", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ocType:dat_ak", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_ak")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="dat_ak")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_ak {
            get {
                return this._dat_ak;
            }
            set {
                if ((value != this._dat_ak)) {
                    this._dat_ak = value;
                    // Same pattern as garant_dat: the owner is set first, then the change is
                    // announced.
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("dat_ak");
                }
            }
        }

        [obvaRel.Util.FieldAttribute(Label="instance identifikátor", Description="pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele, pokud je v I" +
            "S odesílatele uvedeno jako souhrn; jednotlivá dílčí očkování jsou sdělována blo" +
            "kem ocz, v němž se uvádí příslušný iid", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ocType:iid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="iid")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="iid")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType iid {
            get {
                return this._iid;
            }
            set {
                if ((value != this._iid)) {
                    this._iid = value;
                    // Same pattern as garant_dat: the owner is set first, then the change is
                    // announced.
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("iid");
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="ocAny")]
        [obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bl" +
            "oky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ocType:ocAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ocAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType ocAny {
            get {
                return this._ocAny;
            }
            set {
                if ((value != this._ocAny)) {
                    this._ocAny = value;
                    // Same pattern as garant_dat: the owner is set first, then the change is
                    // announced.
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("ocAny");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="typ")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(1)]
        [obvaRel.Util.FieldAttribute(Label="typ sdělované informace", Enumeration=new string[] {
                "U",
                "P",
                "D",
                "A"}, Length=1, Description="pokyny: pokud je typ = \"U\", není sdělován blok ocz", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ocType:typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ")]
        public string typ {
            get {
                return this._typ;
            }
            set {
                // String comparison is by value. Because typ_RefResolver is computed from `typ`, a
                // change to `typ` also announces that property, so bound views refresh both.
                if ((value != this._typ)) {
                    this._typ = value;
                    this.NotifyPropertyChanged("typ");
                    this.NotifyPropertyChanged("typ_RefResolver");
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="dat_ab")]
        [obvaRel.Util.FieldAttribute(Label="datum a čas aktualizace bloku", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ocType:dat_ab", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_ab")]
        public System.Nullable<System.DateTime> dat_ab {
            get {
                return this._dat_ab;
            }
            set {
                // Lifted nullable comparison. Null against a value counts as a change, and two
                // nulls or two equal dates do not.
                if ((value != this._dat_ab)) {
                    this._dat_ab = value;
                    this.NotifyPropertyChanged("dat_ab");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="typ_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ocType:typ_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_RefResolver")]
        public string typ_RefResolver {
            // Computed from the backing field on every read, with one text for each of the four
            // allowed codes. Null or any other value returns null. Serialize does not write it,
            // but ToNode always adds it to the tree.
            get {
                if ((_typ == "U")) { return "informace o očkování nejsou známé"; }
                else if ((_typ == "P")) { return "je sdělována pouze aktuální informace o právě provedeném (prováděném) očkování"; }
                else if ((_typ == "D")) { return "jsou sdělované dílčí informace o očkování, jak jsou k\u00A0dispozici v\u00A0IS odesílatele"; }
                else if ((_typ == "A")) { return "jsou sdělované kompletní informace o očkování pacienta"; }
                
                return null;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ocType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent {
            // Plain storage with no notification. Setters of the owning object assign it, just as
            // this class assigns it on its own children.
            get { return this._Parent; }
            set { this._Parent = value; }
        }
        
        public override string ToString() {
            // Null children become empty strings through string.Concat and are then filtered out.
            // For example, a record with only typ "A" set and no other parts that produce text
            // gives "A", with no stray separators.
            string[] toStrs = new string[] {
                    string.Concat(this.garant_dat),
                    ((this.ocz == null) 
                            ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.ocz, o => string.Concat(o)), ", ")),
                    string.Concat(this.dat_ak),
                    string.Concat(this.iid),
                    string.Concat(this.ocAny),
                    ((this.typ ?? "")),
                    string.Concat(this.dat_ab)};
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(toStrs, o => o != ""), ", ");
        }
        
        /// <summary>
        /// Returns document action block.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            // Stored and returned unchanged. Nothing in this class reads it.
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        /// <summary>
        /// Access control settings.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Never returns null. The first read creates the settings object and later reads
            // return that same instance, and there is no setter.
            get {
                if ((_AccessControl == null)) {
                    _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return _AccessControl;
            }
        }
        
        /// <summary>
        /// Access control settings.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Lazily created in the same way as AccessControl, as a separate instance.
            get {
                if ((_AccessControlPrev == null)) {
                    _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return _AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Applies one change action chosen by its path. Object fields accept delete (clear), set
        /// (replace with the action's value) and update (apply the child blocks to the existing
        /// instance in place), and any other kind throws. `typ` and `dat_ab` take the action's
        /// value whatever the kind. A path matching no branch leaves the record unchanged.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path is treated as an empty string and so matches no branch.
            string p = (action.Path ?? "");
            if ((p == "garant_dat")) {
                // (f) path: garant_dat = garant_datType
                if ((action.ActionKind == "delete")) this.garant_dat = null;
                else if ((action.ActionKind == "set")) this.garant_dat = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType>(action);
                else if ((action.ActionKind == "update")) obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType>(action.ChildBlocks, this.garant_dat);
                else throw new System.Exception(("Invalid action kind: " + action.ActionKind));
            }
            else if ((p == "ocz")) {
                // (*) path: ocz = oczType
                if ((action.ActionKind == "insert")) {
                    // (1) insert action (BindingList)
                    obvaRel.Util.LinqUtil.AddRange(this.ocz, obvaRel.Xsd.UtilIVersioned.GetValues<oczType>(action));
                }
                else if ((action.ActionKind == "delete")) {
                    // (2) delete action (BindingList)
                    Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType val = ((oczType)(action.PrevValue._choice_0.AnyValue[0]));
                    // Finds the item equal to the deleted value by diffing: an item whose
                    // GetActions against that value returns no actions is the same content. Single
                    // needs exactly one such item, and throws InvalidOperationException when none
                    // or several match.
                    Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType o = System.Linq.Enumerable.Single(this.ocz, (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType itm) => itm.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                    this.ocz.Remove(o);
                }
            }
            else if ((p == "ocAny")) {
                // (f) path: ocAny = AnyType
                if ((action.ActionKind == "delete")) this.ocAny = null;
                else if ((action.ActionKind == "set")) this.ocAny = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                else if ((action.ActionKind == "update")) obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.ocAny);
                else throw new System.Exception(("Invalid action kind: " + action.ActionKind));
            }
            else if ((p == "dat_ak")) {
                // (f) path: dat_ak = dat_xxType
                if ((action.ActionKind == "delete")) this.dat_ak = null;
                else if ((action.ActionKind == "set")) this.dat_ak = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                else if ((action.ActionKind == "update")) obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_ak);
                else throw new System.Exception(("Invalid action kind: " + action.ActionKind));
            }
            else if ((p == "dat_ab")) {
                // (r) path: dat_ab = dateTime
                this.dat_ab = action.Value._choice_0.DateTimeValue;
            }
            else if ((p == "iid")) {
                // (f) path: iid = iidType
                if ((action.ActionKind == "delete")) this.iid = null;
                else if ((action.ActionKind == "set")) this.iid = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(action);
                else if ((action.ActionKind == "update")) obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(action.ChildBlocks, this.iid);
                else throw new System.Exception(("Invalid action kind: " + action.ActionKind));
            }
            else if ((p == "typ")) {
                // (r) path: typ = string
                this.typ = action.Value._choice_0.StringValue;
            }
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // The explicit cast lets null through, which leads to the creation branch of the typed
            // overload. Any other type than ocType raises InvalidCastException.
            return this.GetActions(ctx, ((ocType)(newVersion)));
        }
        
        /// <param name="newVersion">Type ocType.</param>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ocType newVersion) {
            // Collects, in field order, the actions that turn this version (the previous one) into
            // newVersion.
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> ret = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            ocType prev = this;
            // With no new version, the result describes creating this record. It holds a create
            // action followed by the diff from a blank `ocType(false)` to this record, so every
            // set field shows up as a change from empty. For example, a record with only typ "A"
            // yields the create action, then a typ update from null to "A".
            if ((newVersion == null)) {
                prev = new ocType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(ret, this);
                ret.AddRange(prev.GetActions(ctx, newVersion));
                return ret;
            }
            // Object fields are compared only when at least one side is present. When both are
            // null, no action is produced and no helper is called.
            if (((prev.garant_dat != null) 
                        || (newVersion.garant_dat != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(ret, ctx, "garant_dat", prev.garant_dat, newVersion.garant_dat);
            }
            // The list is always handed to the collection comparer, even when either side is null,
            // as it is for the blank baseline.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(ret, ctx, "ocz", prev.ocz, newVersion.ocz);
            if (((prev.dat_ak != null) 
                        || (newVersion.dat_ak != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(ret, ctx, "dat_ak", prev.dat_ak, newVersion.dat_ak);
            }
            if (((prev.iid != null) 
                        || (newVersion.iid != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(ret, ctx, "iid", prev.iid, newVersion.iid);
            }
            if (((prev.ocAny != null) 
                        || (newVersion.ocAny != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(ret, ctx, "ocAny", prev.ocAny, newVersion.ocAny);
            }
            // typ.
            if ((prev.typ != newVersion.typ)) {
                // Emitted only when the strings differ by value, and it records both the old and
                // the new value.
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "typ", prev.typ, newVersion.typ);
            }
            // dat_ab.
            if (((prev.dat_ab.HasValue != newVersion.dat_ab.HasValue) 
                        || (((prev.dat_ab.HasValue && newVersion.dat_ab.HasValue) && (prev.dat_ab.Value != newVersion.dat_ab.Value))))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "dat_ab", prev.dat_ab, newVersion.dat_ab);
            }
            return ret;
        }
        
        /// <summary>
        /// Builds a display tree node with attribute nodes first and then child-object nodes, each
        /// carrying label, help text and occurrence limits. The context maps objects to nodes
        /// already built. A record reached a second time copies the children of its earlier node
        /// instead of expanding again, which keeps shared or cyclic references from recursing
        /// endlessly.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() { Name = "ocType" };
            }
            obvaRel.Xsd.Node prev;
            if (ctx.TryGetNode(this, out prev)) {
                _n.AddChildrenFromTypeNode(prev);
                return _n;
            }
            // Registered before any child is expanded, so a reference back to this record found
            // during the recursion hits the shortcut above.
            ctx.AddNode(this, _n);
            if ((this.typ != null)) {
                string val = this.typ;
                _n.Add(new obvaRel.Xsd.Node() { Name = "typ", Label = "typ sdělované informace", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAX.htm", Description = "pokyny: pokud je typ = \"U\", není sdělován blok ocz", Value = (val ?? ""), ValueObj = (val ?? ""), MinOccurs = 1, MaxOccurs = 1 });
            }
            // The displayed text is the default string form of the date, while ValueObj keeps the
            // nullable value itself.
            if (this.dat_ab.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() { Name = "dat_ab", Label = "datum a čas aktualizace bloku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAX.htm", Value = string.Concat(this.dat_ab), ValueObj = this.dat_ab, MinOccurs = 0, MaxOccurs = 1 });
            }
            if ((this.garant_dat != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(this.garant_dat)).ToNode(new obvaRel.Xsd.Node() { Name = "garant_dat", Label = "garant ručící za správnost dat odesílaných jinému systému", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBEC.htm", Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAX.htm#garant_dat_pozn\">ga" +
                                "rant_dat - poznámky</a>", ValueObj = this.garant_dat, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            }
            if ((this.ocz != null)) {
                int _iocz = 0;
                // OfType skips null entries. Because the index counter advances only for items
                // that are added, the `ocz` nodes are numbered 0, 1, 2 and so on without gaps.
                foreach (obvaRel.Xsd.ITree itm in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.ocz)) {
                    _n.Add(itm.ToNode(new obvaRel.Xsd.Node() { Name = "ocz", Label = "očkování", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAY.htm", Description = "pokyny: jednotlivá provedená očkování (pokud jsou známa - viz typ)", ValueObj = itm, Index = _iocz, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    _iocz = (_iocz + 1);
                }
            }
            if ((this.dat_ak != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(this.dat_ak)).ToNode(new obvaRel.Xsd.Node() { Name = "dat_ak", Label = "dat_ak", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", ValueObj = this.dat_ak, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            }
            if ((this.iid != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(this.iid)).ToNode(new obvaRel.Xsd.Node() { Name = "iid", Label = "instance identifikátor", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele, pokud je v" +
                                " IS odesílatele uvedeno jako souhrn; jednotlivá dílčí očkování jsou sdělována " +
                                "blokem ocz, v němž se uvádí příslušný iid", ValueObj = this.iid, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            }
            if ((this.ocAny != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(this.ocAny)).ToNode(new obvaRel.Xsd.Node() { Name = "ocAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemn" +
                                "í bloky</a>", ValueObj = this.ocAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            }
            // Added even when `typ` is null or unknown, with an empty text value in that case, so
            // the tree always shows this row.
            _n.Add(new obvaRel.Xsd.Node() { Name = "typ_RefResolver", Label = "typ_RefResolver", Value = (this.typ_RefResolver ?? ""), ValueObj = this.typ_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
            _n.ValueObj = this;
            return _n;
        }
        
        /// <returns>The dest instance, to which this object is copied.</returns>
        public ocType CopyTo(ocType dest, MappingContext ctx) {
            // The set of destinations already filled stops the copy from running twice into the
            // same target. This ends cycles and keeps shared children shared. Atomic values are
            // copied first, then the child objects, each into the instance the context supplies
            // for that source object.
            if (ctx.DestInstances.Add(dest) == false) { return dest; }
            this.CopyToAtomic(dest);
            // A null source child clears the destination child, so the destination ends up with
            // the source's contents rather than its own old values.
            if ((this.garant_dat != null)) { dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType>(this.garant_dat), ctx); } else { dest.garant_dat = null; }
            // The destination list is replaced only when the source has items. With a null or
            // empty source the destination keeps the list it already had.
            if (((this.ocz != null) 
                        && System.Linq.Enumerable.Any(this.ocz))) {
                dest.ocz = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.ocz, o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType>(o), ctx)));
            }
            if ((this.dat_ak != null)) { dest.dat_ak = this.dat_ak.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_ak), ctx); } else { dest.dat_ak = null; }
            if ((this.iid != null)) { dest.iid = this.iid.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType>(this.iid), ctx); } else { dest.iid = null; }
            if ((this.ocAny != null)) { dest.ocAny = this.ocAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.ocAny), ctx); } else { dest.ocAny = null; }
            // The context's AfterCopy runs last, once every field of this record has been copied
            // into dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Copies values of atomic fields (value attributes and element values).
        /// </summary>
        public ocType CopyToAtomic(ocType dest) {
            // Plain value copies through the setters, so the destination raises its own change
            // notifications.
            dest.typ = this.typ;
            dest.dat_ab = this.dat_ab;
            return dest;
        }
        
        /// <summary>
        /// Deep copy through CopyTo with a fresh context. The new instance comes from the
        /// parameterless constructor, so it starts with an empty `ocz` list.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new ocType(), new MappingContext());
        }
        
        public Dasta4.http___tempuri_org_ds032002.oc CopyTo(Dasta4.http___tempuri_org_ds032002.oc dest, MappingContext ctx) {
            // Converts to the older `oc` type by copying into it viewed as `_ocType`, then casts
            // the result back. The dest passed in must therefore be usable as an `_ocType`.
            return ((Dasta4.http___tempuri_org_ds032002.oc)(this.CopyTo(((Dasta4.http___tempuri_org_ds032002._ocType)(dest)), ctx)));
        }
        
        /// <summary>
        /// Fills the older record type with garant_dat, the `ocz` items, dat_ak and dat_ab. Each
        /// child is converted into a newly created object of the older type. Fields not listed here
        /// are not transferred by this method. An exception at any step is handed to the context
        /// instead of propagating, so dest may come back partly filled.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._ocType CopyTo(Dasta4.http___tempuri_org_ds032002._ocType dest, MappingContext ctx) {
            try {
                if ((this.garant_dat != null)) { dest.garant_dat = this.garant_dat.CopyTo(new Dasta4.http___tempuri_org_ds032002.garant_dat(), ctx); }
                if (((this.ocz != null) 
                            && System.Linq.Enumerable.Any(this.ocz))) {
                    dest.ocz = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.ocz, o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.ocz(), ctx)));
                }
                if ((this.dat_ak != null)) { dest.dat_ak = this.dat_ak.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_ak(), ctx); }
                // The date becomes text through XmlConvert.ToString, since the older type holds it
                // as a string. A missing date leaves the destination's value unchanged.
                if (this.dat_ab.HasValue) { dest.dat_ab = ((this.dat_ab.HasValue ? System.Xml.XmlConvert.ToString(this.dat_ab.Value) : null)); }
            }
            catch (System.Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
    }
}
