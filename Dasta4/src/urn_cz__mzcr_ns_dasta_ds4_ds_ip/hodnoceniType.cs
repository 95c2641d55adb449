/*
 * Maps one XML element with a required hodn_vysl attribute and three optional children (autor,
 * hodn_vysl_lok, hodnoceniAny) to a bindable object, and back again. Deserialize builds an
 * instance from an XmlReaderEx and records schema problems on the reader rather than throwing,
 * while Serialize writes the same shape back out. Validate checks each member against the schema
 * rules and adds violations to a ValidationContext. GetActions and ProcessDocumentAction turn the
 * difference between two versions into path-based actions and apply such actions, and the CopyTo
 * overloads, Clone and ToNode copy or project the data. Setters raise PropertyChanged and set the
 * __Parent back-reference on child objects.
 */
#pragma warning disable 1587, 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Linq;
    
    
    /// <summary>
    /// hodnotící blok
    /// Specifikace pravidel pro hodnocení numerického výsledku laboratorní analýzy.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="hodnoceniType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(Label="*hodnocení - hodnocení číselného výsledku tzv. „technické veličiny“", Description="Hodnocení numerického výsledku formalizovaným textem bez sdělování referenčních mezí.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hodnoceniType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class hodnoceniType : obvaRel.Util.INativeSerializable , obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<hodnoceniType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event; it is changed only through the
        /// compare-exchange loops in the event accessors.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged1;
        
        /// <summary>
        /// Created lazily by the AccessControl getter, so it stays null until that getter is first
        /// read.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
        
        protected string _hodn_vysl_lok;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _hodnoceniAny;
        
        protected string _hodn_vysl;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block1;
        
        /// <summary>
        /// Back-reference to the owning object, stored through __Parent; the autor and hodnoceniAny
        /// setters of a parent assign it on their child values.
        /// </summary>
        private object __Parent1;
        
        /// <remarks/>
        public hodnoceniType() {
            // InitDefaults is empty here but virtual, so a derived type can supply defaults for
            // every default-constructed instance.
            this.InitDefaults();
        }
        
        /// <remarks/>
        public hodnoceniType(bool initDefaults) {
            // Passing false skips InitDefaults; GetActions uses this to get a bare baseline
            // instance to compare a new object against.
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <remarks/>
        public virtual void InitDefaults() {
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: it reads the current delegate, builds the combined one, and
            // swaps it in only if the field still holds what was read, retrying otherwise, so
            // concurrent subscribers are not lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler a;
                System.ComponentModel.PropertyChangedEventHandler b = this.PropertyChanged1;
                do {
                    a = b;
                    b = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged1, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(a, value))), a);
                }
                    while ((b != a));
            }
            // Same retry loop as add, using Delegate.Remove; removing a handler that was never
            // added leaves the delegate unchanged.
            remove {
                System.ComponentModel.PropertyChangedEventHandler a;
                System.ComponentModel.PropertyChangedEventHandler b = this.PropertyChanged1;
                do {
                    a = b;
                    b = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChanged1, ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(a, value))), a);
                }
                    while ((b != a));
            }
        }
        
        /// <remarks/>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // Handler exceptions are caught and written to Trace so that a failing subscriber
            // cannot make a property setter throw.
            try {
                if ((this.PropertyChanged1 != null)) {
                    this.PropertyChanged1(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs whether or not any handler is attached or a handler threw, so tree listeners
            // always see the change; propertyName comes from CallerMemberName, e.g. "hodn_vysl"
            // when called from that setter.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <remarks/>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // The attribute has to be written before any child element, because XmlWriter attaches
            // attributes only to the element still open; child elements follow in schema order.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.hodn_vysl, "hodn_vysl", "");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.hodn_vysl_lok, "hodn_vysl_lok", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.hodnoceniAny, "hodnoceniAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <remarks/>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Serialize writes only attributes and children, so this wrapper supplies the
            // enclosing start and end tags under the type's own name.
            xw.WriteStartElement("hodnoceniType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <remarks/>
        public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            System.Collections.Generic.HashSet<string> knownAttr;
            
            obvaRel.Xsd.UnexpectedAttributeException invalidEx;
            
            int currentElementDepth;
            
            obvaRel.Xsd.UnexpectedNodeException unexpectedNode;
            
            #region fields used in lambda
            // Holds the reader and the result in one object so the lambdas passed to xr.Try below
            // can share them.
            var hodnoceniType = new HodnoceniTypeAryFields();
            #endregion
            
            
            #region --- fields used in lambda
            hodnoceniType.xr = xr;
            #endregion
            
            #region attributes
            // First pass checks every attribute name; unknown ones are added to the reader's
            // exception list, and parsing goes on.
            if (hodnoceniType.xr.MoveToFirstAttribute())
             {
                // Keys have the form namespace + ":" + local name, so a hodn_vysl attribute with
                // no namespace matches as ":hodn_vysl".
                knownAttr = new System.Collections.Generic.HashSet<string>() {
                        ":hodn_vysl"};
                do
                 {
                    // Namespace declarations and xsi attributes are allowed on any element and are
                    // skipped here; any other attribute not in knownAttr is reported.
                    if (((hodnoceniType.xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((hodnoceniType.xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (knownAttr.Contains(hodnoceniType.xr.NamespaceURI + ":" + hodnoceniType.xr.LocalName) != true))))
                     {
                        invalidEx = new obvaRel.Xsd.UnexpectedAttributeException(hodnoceniType.xr);
                        invalidEx.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
                        invalidEx.XsdLineNr = 1236;
                        hodnoceniType.xr.AddException(invalidEx);
                    }
                } 
                while ((hodnoceniType.xr.MoveToNextAttribute() == true));
            }
            #endregion
            
            // The constructor without arguments runs InitDefaults before any value read from XML
            // is assigned.
            hodnoceniType.o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType();
            if (hodnoceniType.xr.MoveToAttribute("hodn_vysl", ""))
             {
                // The string assignment is handed to xr.Try together with the schema location, so
                // a failure while reading this value is tied to that location.
                hodnoceniType.xr.Try(() => hodnoceniType.o.hodn_vysl = hodnoceniType.xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1242);
            }
            // Returns from the attribute list to the element node, which the IsEmptyElement test
            // and Read below need.
            hodnoceniType.xr.MoveToElement();
            if ((hodnoceniType.xr.IsEmptyElement != true))
             {
                // Saved so that, after an unexpected child, the skip loop can find this element's
                // end again.
                currentElementDepth = hodnoceniType.xr.Depth;
                hodnoceniType.xr.ObjectParsingStart(hodnoceniType.o);
                // Moves onto the first child. Children are matched only in the fixed order autor,
                // hodn_vysl_lok, hodnoceniAny, and each one is optional.
                hodnoceniType.xr.Read();
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(hodnoceniType.xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                 {
                    hodnoceniType.o.autor = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(hodnoceniType.xr);
                }
                // Text is read only when the current node is the hodn_vysl_lok element and
                // SkipNill returns false.
                if (((hodnoceniType.xr.IsElement("hodn_vysl_lok", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true) 
                            && (hodnoceniType.xr.SkipNill() != true)))
                 {
                    hodnoceniType.xr.Try(() => hodnoceniType.o.hodn_vysl_lok = hodnoceniType.xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1239);
                }
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(hodnoceniType.xr, "hodnoceniAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                 {
                    hodnoceniType.o.hodnoceniAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(hodnoceniType.xr);
                }
                // After the three optional children the reader should be on this element's end
                // tag; anything else, such as an unknown or out-of-order child, is recorded as an
                // unexpected node.
                if ((hodnoceniType.xr.NodeType != System.Xml.XmlNodeType.EndElement))
                 {
                    unexpectedNode = new obvaRel.Xsd.UnexpectedNodeException(hodnoceniType.xr);
                    unexpectedNode.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
                    unexpectedNode.XsdLineNr = 1236;
                    hodnoceniType.xr.AddException(unexpectedNode);
                    // Reads forward until the depth is back at the level saved above, skipping the
                    // remaining content of this element.
                    while ((hodnoceniType.xr.Read() && (hodnoceniType.xr.Depth != currentElementDepth)))
                    {
                    }
                }
            }
            else
             {
                // ObjectParsingStart is also called for an empty element, so every object gets a
                // matching start and end call.
                hodnoceniType.xr.ObjectParsingStart(hodnoceniType.o);
            }
            // Steps past the end tag, or past the empty element, so the caller continues at the
            // next sibling.
            hodnoceniType.xr.Read();
            hodnoceniType.xr.ObjectParsingEnd(hodnoceniType.o);
            return hodnoceniType.o;
        }
        
        /// <remarks/>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // All three conditions must hold; for example, an element with the right local name
            // but a different namespace returns false.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <remarks/>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived type's Validate passes calledFromDerived true so that the before and after
            // hooks run only once, in the outermost call.
            if ((calledFromDerived != true)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Members are checked in the order autor, hodn_vysl_lok, hodnoceniAny, hodn_vysl, and
            // violations are added in that order.
            this.ValidateAutor(ctx, path);
            this.ValidateHodn_vysl_lok(ctx, path);
            this.ValidateHodnoceniAny(ctx, path);
            this.ValidateHodn_vysl(ctx, path);
            if ((calledFromDerived != true)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <remarks/>
        public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.autor != null)) {
                // Child path: with path "x" this gives "x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor";
                // with a null path the qualified name stands alone.
                this.autor.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) 
                            + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor"), anonymous: false, calledFromDerived: false, index: 0);
            } 
        }
        
        /// <remarks/>
        public void ValidateHodn_vysl_lok(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // The element is optional, so null passes; a non-null value must be 1 to 32 characters
            // long.
            if ((this.hodn_vysl_lok != null)) {
                // An empty string is not treated as missing: Length 0 adds a MinLength violation.
                if ((this.hodn_vysl_lok.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodn_vysl_lok", "MinLength", "1", this.hodn_vysl_lok.Length, this.hodn_vysl_lok) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = (int?)(1239)});
                }
                // For example, a 33-character value adds a MaxLength violation, which records the
                // limit, the actual length and the value.
                if ((this.hodn_vysl_lok.Length > 32)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodn_vysl_lok", "MaxLength", "32", this.hodn_vysl_lok.Length, this.hodn_vysl_lok) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = (int?)(1239)});
                }
            }
        }
        
        /// <remarks/>
        public void ValidateHodnoceniAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hodnoceniAny != null)) {
                this.hodnoceniAny.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) 
                            + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodnoceniAny"), anonymous: false, calledFromDerived: false, index: 0);
            } 
        }
        
        /// <remarks/>
        public void ValidateHodn_vysl(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // The attribute is required, so null falls through to the Required violation below.
            if ((this.hodn_vysl != null)) {
                // Membership uses ordinal, case-sensitive string equality, so "pozitivni" passes
                // and "Pozitivni" adds an Enumeration violation.
                if ((new string[] {
                            "negativni",
                            "hranicni",
                            "reaktivni",
                            "slabe_poz",
                            "pozitivni",
                            "silne_poz"}.Contains(this.hodn_vysl ?? "") != true)) {
                    // Attribute violations use an XPath-like suffix, for example path "x" gives
                    // "x[@hodn_vysl]".
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "hodn_vysl" + "]", "Enumeration", "new []{\"negativni\", \"hranicni\", \"reaktivni\", \"slabe_poz\", \"pozitivni\", \"silne_poz\"}", this.hodn_vysl, this.hodn_vysl) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = (int?)(1242)});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "hodn_vysl" + "]", "Required", null, null, null) {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                            XsdLineNr = (int?)(1242)});
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            // Plain storage; it is neither serialized nor validated by this class.
            get {
                return this.Block1;
            }
            set {
                this.Block1 = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // Created on first read and then kept, so this getter never returns null and there
                // is no setter.
                return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                // Same lazy creation as AccessControl, using its own backing field.
                return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <remarks/>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null Path becomes "", which matches no branch below, so the action is ignored; any
            // other unmatched path is ignored the same way.
            var path = (action.Path ?? "");
            // The path is matched character by character: exactly "autor" here.
            if (((path.Length == 5) 
                        && ((path[0] == 'a') 
                        && ((path[1] == 'u') 
                        && ((path[2] == 't') 
                        && ((path[3] == 'o') 
                        && (path[4] == 'r'))))))) {
                // For object members, "delete" clears the value, "set" replaces it with the value
                // carried by the action, and "update" applies the child blocks to the existing
                // instance; any other kind throws.
                if ((action.ActionKind == "delete")) {
                    this.autor = null;
                }
                else {
                    if ((action.ActionKind == "set")) {
                        this.autor = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action);
                    }
                    else {
                        if ((action.ActionKind == "update")) {
                            obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, this.autor);
                        }
                        else {
                            throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                        }
                    }
                }
            }
            else {
                // The prefix "hodn" is shared by hodn_vysl, hodn_vysl_lok and hodnoceniAny, so
                // those three are told apart by the characters that follow.
                if (((path.Length >= 4) 
                            && ((path[0] == 'h') 
                            && ((path[1] == 'o') 
                            && ((path[2] == 'd') 
                            && (path[3] == 'n')))))) {
                    if (((path.Length >= 9) 
                                && ((path[4] == '_') 
                                && ((path[5] == 'v') 
                                && ((path[6] == 'y') 
                                && ((path[7] == 's') 
                                && (path[8] == 'l'))))))) {
                        // Exactly "hodn_vysl". For the string members the value is taken from
                        // action.Value whatever ActionKind says.
                        if ((path.Length == 9)) {
                            this.hodn_vysl = action.Value._choice_0.StringValue;
                        }
                        else {
                            // Exactly "hodn_vysl_lok"; a longer path with the same first nine
                            // characters but another ending does nothing.
                            if (((path.Length == 13) 
                                        && ((path[9] == '_') 
                                        && ((path[10] == 'l') 
                                        && ((path[11] == 'o') 
                                        && (path[12] == 'k')))))) {
                                this.hodn_vysl_lok = action.Value._choice_0.StringValue;
                            }
                        }
                    }
                    else {
                        // Exactly "hodnoceniAny" (twelve characters), handled with the same
                        // delete, set and update kinds as autor.
                        if (((path.Length == 12) 
                                    && ((path[4] == 'o') 
                                    && ((path[5] == 'c') 
                                    && ((path[6] == 'e') 
                                    && ((path[7] == 'n') 
                                    && ((path[8] == 'i') 
                                    && ((path[9] == 'A') 
                                    && ((path[10] == 'n') 
                                    && (path[11] == 'y')))))))))) {
                            if ((action.ActionKind == "delete")) {
                                this.hodnoceniAny = null;
                            }
                            else {
                                if ((action.ActionKind == "set")) {
                                    this.hodnoceniAny = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                                }
                                else {
                                    if ((action.ActionKind == "update")) {
                                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.hodnoceniAny);
                                    }
                                    else {
                                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Untyped entry point: the cast throws for an object of another type, and a null
            // newVersion stays null, which the typed overload treats as creation.
            return this.GetActions(ctx, ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType)(newVersion)));
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType newVersion) {
            var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType oldActions = this;
            // A null newVersion means this object is new: a create action is added, then this
            // object is diffed against an empty instance built without defaults, so every member
            // that is set produces an action. The recursive call has a non-null newVersion, so it
            // does not come back here.
            if ((newVersion == null)) {
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                newVersion = this;
                oldActions = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType(false);
                actions.AddRange(oldActions.GetActions(ctx, newVersion));
                return actions;
            }
            // Object members are handed to AddObjectUpdate whenever either side is non-null,
            // covering added, removed and changed children; the action path is the member name.
            if (((oldActions.autor != null) 
                        || (newVersion.autor != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "autor", oldActions.autor, newVersion.autor);
            }
            // String members are compared by value, so an action is emitted only when the text
            // differs, including null versus a value.
            if ((oldActions.hodn_vysl_lok != newVersion.hodn_vysl_lok)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "hodn_vysl_lok", oldActions.hodn_vysl_lok, newVersion.hodn_vysl_lok);
            }
            if (((oldActions.hodnoceniAny != null) 
                        || (newVersion.hodnoceniAny != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "hodnoceniAny", oldActions.hodnoceniAny, newVersion.hodnoceniAny);
            }
            if ((oldActions.hodn_vysl != newVersion.hodn_vysl)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "hodn_vysl", oldActions.hodn_vysl, newVersion.hodn_vysl);
            }
            return actions;
        }
        
        /// <summary>
        /// Autor
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="autor")]
        [System.Xml.Serialization.XmlElementAttribute("autor")]
        [obvaRel.Util.FieldAttribute(Label="autor (hodnotitel)", Description="pokyny: uvádí se pracovník, který provedl hodnocení číselného výsledku, pokud nebylo hodno" +
            "ceno automaticky", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hodnoceniType:autor", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor {
            get {
                return this._autor;
            }
            set {
                // The reference check means that assigning the same instance raises no
                // notification and does not touch __Parent.
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.ReferenceEquals(value, this._autor) != true)) {
                    this._autor = value;
                    if ((value != null)) {
                        // Sets the back-reference on the new child; the previous child's __Parent
                        // is left as it was.
                        value.__Parent = this;
                    }
                    // CallerMemberName supplies "autor" as the property name.
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// hodnocení výsledku v lokálním tvaru
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("hodn_vysl_lok")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="hodn_vysl_lok")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(32)]
        [obvaRel.Util.FieldAttribute(Label="hodnocení výsledku v lokálním tvaru", MinLength=1, MaxLength=32, Description="pokyny: fakultativní významově totožný zápis v lokálním tvaru dle pravidel deklarovaných" +
            " odesílající laboratoří", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hodnoceniType:hodn_vysl_lok", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string hodn_vysl_lok {
            get {
                return this._hodn_vysl_lok;
            }
            set {
                // Strings compare by value here, so assigning equal text does not raise
                // PropertyChanged.
                if ((value != this._hodn_vysl_lok)) {
                    this._hodn_vysl_lok = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// firemní blok
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="hodnoceniAny")]
        [System.Xml.Serialization.XmlElementAttribute("hodnoceniAny")]
        [obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</" +
            "a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hodnoceniType:hodnoceniAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType hodnoceniAny {
            get {
                return this._hodnoceniAny;
            }
            set {
                // Same pattern as the autor setter: reference guard, parent link on the new value,
                // then notification.
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.ReferenceEquals(value, this._hodnoceniAny) != true)) {
                    this._hodnoceniAny = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// hodnocení výsledku
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute("hodn_vysl")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="hodn_vysl")]
        [obvaRel.Util.FieldAttribute(Label="hodnocení výsledku", Enumeration=new string[] {
                "negativni",
                "hranicni",
                "reaktivni",
                "slabe_poz",
                "pozitivni",
                "silne_poz"}, Description="pokyny: povinný formalizovaný text hodnocení numerické hodnoty zasílané v bloku vrn;" +
            " fakultativní významově totožný zápis v lokálním tvaru může být zasílán v hodn_" +
            "vysl_lok", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hodnoceniType:hodn_vysl", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string hodn_vysl {
            get {
                return this._hodn_vysl;
            }
            set {
                // The setter does not check the six allowed values; only ValidateHodn_vysl does.
                if ((value != this._hodn_vysl)) {
                    this._hodn_vysl = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute("__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hodnoceniType:__Parent")]
        public object __Parent {
            get {
                return this.__Parent1;
            }
            set {
                this.__Parent1 = value;
            }
        }
        
        /// <remarks/>
        public Dasta4.http___tempuri_org_ds032002.hodnoceni CopyTo(Dasta4.http___tempuri_org_ds032002.hodnoceni dest, MappingContext ctx) {
            // Delegates to the _hodnoceniType overload through a cast and returns the same dest
            // reference under its declared type.
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._hodnoceniType)(dest)), ctx);
            return dest;
        }
        
        /// <remarks/>
        public Dasta4.http___tempuri_org_ds032002._hodnoceniType CopyTo(Dasta4.http___tempuri_org_ds032002._hodnoceniType dest, MappingContext ctx) {
            // Only autor and hodn_vysl are written to this target type. An exception is added to
            // ctx instead of being thrown, so dest can come back partly filled.
            try {
                #pragma warning disable 168
                {
                    if ((this.autor != null)) {
                        // autor is converted through its own CopyTo into a newly created target
                        // autor object.
                        dest.autor = this.autor.CopyTo(new Dasta4.http___tempuri_org_ds032002.autor(), ctx);
                    }
                }
                #pragma warning restore 168
                {
                    dest.hodn_vysl = this.hodn_vysl;
                }
                #pragma warning restore 168
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        /// <remarks/>
        public hodnoceniType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType dest, MappingContext ctx) {
            // If dest is already in ctx.DestInstances it has been filled before, so it is returned
            // as it is; this stops repeated or cyclic copying.
            if (ctx.DestInstances.Add(dest) != true) {
                return dest;
            }
            // Strings are copied first, and then the nested objects are copied into instances
            // supplied by ctx for each source object.
            this.CopyToAtomic(dest);
            {
                if ((this.autor != null)) {
                    dest.autor = this.autor.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor), ctx);
                }
                else {
                    // A null source member clears the destination, so dest ends up matching this
                    // object rather than keeping its old value.
                    dest.autor = null;
                }
            }
            {
                if ((this.hodnoceniAny != null)) {
                    dest.hodnoceniAny = this.hodnoceniAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.hodnoceniAny), ctx);
                }
                else {
                    dest.hodnoceniAny = null;
                }
            }
            // Lets the context run its post-copy step once the whole object has been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <remarks/>
        public object Clone() {
            // Each call uses a fresh MappingContext, so the instance tracking from one clone does
            // not affect another.
            return this.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType(), new MappingContext());
        }
        
        /// <remarks/>
        public hodnoceniType CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType dest) {
            // Only the string members are copied; these assignments go through the setters, so
            // dest raises PropertyChanged for values that change.
            dest.hodn_vysl_lok = this.hodn_vysl_lok;
            dest.hodn_vysl = this.hodn_vysl;
            return dest;
        }
        
        /// <remarks/>
        public override string ToString() {
            // Empty parts are dropped before joining; for example, with only hodn_vysl set to
            // "negativni" the result is "negativni", and with all members null it is "".
            return obvaRel.Util.LinqUtil.Join(new string[] {
                        this.autor + "",
                        (this.hodn_vysl_lok ?? ""),
                        this.hodnoceniAny + "",
                        (this.hodn_vysl ?? "")}.Where(o => (o != "")), ", ");
        }
        
        /// <remarks/>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Both arguments are optional: a new context and a root node named "hodnoceniType" are
            // created when they are missing.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "hodnoceniType"};
            }
            obvaRel.Xsd.Node __n;
            // If this object is already mapped in ctx, the existing node's children are copied and
            // nothing is rebuilt, which also stops recursion on shared or cyclic references.
            if (ctx.TryGetNode(this, out __n)) {
                _n.AddChildrenFromTypeNode(__n);
                return _n;
            }
            // This object is registered before its children are mapped, so a child that leads back
            // to it finds the existing node.
            ctx.AddNode(this, _n);
            // hodn_vysl is always added, with Value "" when null, because it has MinOccurs 1; the
            // optional members are added only when non-null.
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "hodn_vysl",
                        Label = "hodnocení výsledku",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAYE.htm",
                        Description = "pokyny: povinný formalizovaný text hodnocení numerické hodnoty zasílané v bloku vrn; f" +
                            "akultativní významově totožný zápis v lokálním tvaru může být zasílán v hodn_v" +
                            "ysl_lok",
                        Value = (this.hodn_vysl ?? ""),
                        ValueObj = this.hodn_vysl,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if ((this.autor != null)) {
                // The child builds its own subtree into the node prepared here and uses the same
                // ctx.
                _n.Add(this.autor.ToNode(new obvaRel.Xsd.Node() {
                                Name = "autor",
                                Label = "autor (hodnotitel)",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDH.htm",
                                Description = "pokyny: uvádí se pracovník, který provedl hodnocení číselného výsledku, pokud nebylo" +
                                    " hodnoceno automaticky",
                                ValueObj = this.autor,
                                MinOccurs = 0,
                                MaxOccurs = 1}, ctx));
            }
            if ((this.hodn_vysl_lok != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "hodn_vysl_lok",
                            Label = "hodnocení výsledku v lokálním tvaru",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAYE.htm",
                            Description = "pokyny: fakultativní významově totožný zápis v lokálním tvaru dle pravidel deklarovan" +
                                "ých odesílající laboratoří",
                            Value = (this.hodn_vysl_lok ?? ""),
                            ValueObj = this.hodn_vysl_lok,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.hodnoceniAny != null)) {
                _n.Add(this.hodnoceniAny.ToNode(new obvaRel.Xsd.Node() {
                                Name = "hodnoceniAny",
                                Label = "firemní blok",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",
                                Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",
                                ValueObj = this.hodnoceniAny,
                                MinOccurs = 0,
                                MaxOccurs = 1}, ctx));
            }
            // The root node keeps a reference to this object as its value.
            _n.ValueObj = this;
            return _n;
        }
        
        /// <summary>
        /// Lambda fields
        /// </summary>
        /// <remarks/>
        private class HodnoceniTypeAryFields {
            
            /// <summary>
            /// The object under construction, which the lambdas passed to xr.Try assign to.
            /// </summary>
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType o;
            
            /// <summary>
            /// The reader shared by Deserialize and its lambdas.
            /// </summary>
            public obvaRel.Xsd.XmlReaderEx xr;
        }
    }
}

#pragma warning restore 1587, 1591
