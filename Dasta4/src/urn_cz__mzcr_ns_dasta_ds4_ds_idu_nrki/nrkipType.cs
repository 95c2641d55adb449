/*
 * Models one NRKI case record: a required pacient block, optional single child blocks, two
 * repeatable child lists and ten scalar attributes. Deserialize reads the record from an
 * XmlReaderEx in fixed schema order, and Serialize writes it back in that same order. Validate
 * walks every member and reports schema violations to a ValidationContext under path strings built
 * from the parent path. GetActions turns the difference between two versions into DocumentAction
 * entries named after the properties, and ProcessDocumentAction applies such an action by matching
 * the same names. The deserializer, CopyTo, Clone and the action handlers all assign through the
 * property setters, so child __Parent links and change notifications stay in step.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    
    
    /// <remarks/>
    [obvaRel.Util.FieldAttribute(Label="*nrki:nrkip - případ NRKI - platné od 1.1.2024", Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki", Name="nrkipType")]
    public class nrkipType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrkipType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Subscriber list for PropertyChanged. It is swapped lock-free by the event accessors
        /// below, so it is never locked.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Backing field for the AccessControl property. It stays null until that getter first
        /// runs. Nothing else in this class reads it, and it is not serialized, copied, diffed or
        /// shown in ToNode.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Backing field for AccessControlPrev. It is created lazily by its own getter and is a
        /// separate instance from _AccessControl. It is not serialized, copied or diffed by this
        /// class.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Backing field of the required pacient element. The default constructor fills it through
        /// InitDefaults. Validate reports "Required" when it is null. Every assignment in this
        /// class goes through the pacient property, so the child's __Parent is set whenever a
        /// non-null value is stored.
        /// </summary>
        protected pacientType _pacient;

        /// <summary>
        /// Backing field of the optional anamneza block. Null means the block is absent: Validate,
        /// GetActions and ToNode skip it, and ProcessDocumentAction's delete sets it back to null.
        /// </summary>
        protected anamnezaType _anamneza;

        /// <summary>
        /// Optional koronarni_intervence child of type nrkipintType. It follows the same
        /// null-means-absent rule as anamneza. It sits third in the element order that both
        /// Serialize and Deserialize use.
        /// </summary>
        protected nrkipintType _koronarni_intervence;

        /// <summary>
        /// Repeatable nekoronarni_intervence list. The default constructor creates an empty list,
        /// but nrkipType(false) leaves it null, so every reader of this field checks for null
        /// before enumerating.
        /// </summary>
        protected System.ComponentModel.BindingList<nrkinekiType> _nekoronarni_intervence;

        /// <summary>
        /// Optional tavi_intervence child. In the element sequence it comes right after the
        /// nekoronarni_intervence items, and it is matched only at that position during reading.
        /// </summary>
        protected taviType _tavi_intervence;

        /// <summary>
        /// Optional tmvr_intervence child. It is read, written, validated and diffed exactly like
        /// tavi_intervence, one position later in the sequence.
        /// </summary>
        protected tmvrType _tmvr_intervence;

        /// <summary>
        /// Optional ttvi_intervence child. It follows tmvr_intervence in the sequence and uses the
        /// same delete, set and update handling in ProcessDocumentAction.
        /// </summary>
        protected ttviType _ttvi_intervence;

        /// <summary>
        /// Optional implantabilni_generatory child of type generatoryType. Its XML element and
        /// action path are both "implantabilni_generatory", and ProcessDocumentAction matches that
        /// name only at its exact length of 24.
        /// </summary>
        protected generatoryType _implantabilni_generatory;

        /// <summary>
        /// Optional katetrova_ablace child of type ablaceType. It is the last single child before
        /// the komplikace list in the element order.
        /// </summary>
        protected ablaceType _katetrova_ablace;

        /// <summary>
        /// Repeatable komplikace list. It follows the same null or empty rules as
        /// nekoronarni_intervence and is the last element group that Serialize writes and
        /// Deserialize reads.
        /// </summary>
        protected System.ComponentModel.BindingList<nrkiKomplikaceType> _komplikace;

        /// <summary>
        /// Required date attribute. Null means the attribute is absent, and Validate then reports
        /// "Required". ToNode always emits a node for it, with an empty text value when it is
        /// unset.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _datum_intervence;

        /// <summary>
        /// Optional text attribute. Validate allows 1 to 100 UTF-16 units when it is present. Null
        /// means absent. An empty string counts as present and fails MinLength.
        /// </summary>
        protected string _katetrizujici;

        /// <summary>
        /// Optional text attribute with the same 1 to 100 length rule as katetrizujici. Its action
        /// path is "operater2", which ProcessDocumentAction matches only at length 9.
        /// </summary>
        protected string _operater2;

        /// <summary>
        /// Optional text attribute limited by Validate to 1 to 50 units. Its path shares the
        /// 13-character prefix "katetrizujici" with the previous attribute and is told apart by
        /// length 18.
        /// </summary>
        protected string _katetrizujici_ucet;

        /// <summary>
        /// Required text attribute. Validate accepts only a single digit from 1 to 8. Reading,
        /// setting or applying an action stores any text unchecked, so an invalid value is found
        /// only by Validate.
        /// </summary>
        protected string _typ_vykonu;

        /// <summary>
        /// Optional text attribute with the same 1 to 50 length rule as katetrizujici_ucet. It is
        /// stored verbatim, including surrounding whitespace.
        /// </summary>
        protected string _kod_pripadu_lokal;

        /// <summary>
        /// Optional flag. When it is set, Validate accepts only the exact strings "0" and "1".
        /// </summary>
        protected string _kompl_vykonu;

        /// <summary>
        /// Optional date attribute. Validate adds no violation for it in either state. ToNode shows
        /// it only when it has a value.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _datum_umrti;

        /// <summary>
        /// Required flag limited to "0" or "1". ToNode always adds a node for it, showing an empty
        /// value when it is null.
        /// </summary>
        protected string _uzavren;

        /// <summary>
        /// Optional date attribute. It is handled like datum_umrti by Validate, ToNode and
        /// ProcessDocumentAction, where a missing date clears it.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _datum_uzavreni;
        
        /// <summary>
        /// Opaque block attached by callers. This class never reads it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
        
        /// <summary>
        /// Back-link to the owning object. The setters of child properties set it on each child
        /// they receive.
        /// </summary>
        private object _parent;
        
        /// <remarks/>
        public nrkipType() {
            // Assigned through the property so the list's ListChanged hook is attached and later
            // additions get their parent link.
            this.nekoronarni_intervence = new System.ComponentModel.BindingList<nrkinekiType>();
            // Both lists are created before InitDefaults runs. A fresh record therefore has two
            // empty, hooked lists and a default pacient, and no reference field other than these
            // three is set.
            this.komplikace = new System.ComponentModel.BindingList<nrkiKomplikaceType>();
            // InitDefaults is virtual, so an override in a derived type runs here, before that
            // type's own constructor body has executed.
            this.InitDefaults();
        }

        /// <remarks/>
        public nrkipType(bool initDefaults) {
            // This constructor never creates the two lists, even when initDefaults is true. With
            // false, every field stays null, which is why GetActions uses it as the empty baseline
            // for a creation diff.
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }

        /// <remarks/>
        public virtual void InitDefaults() {
            // The new pacient is assigned through the setter, so it gets __Parent and raises
            // PropertyChanged. Calling this on a filled record replaces its existing pacient with
            // a blank one.
            this.pacient = new pacientType();
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free add: combine with the current list, then publish only if no other thread
            // replaced it meanwhile. Otherwise retry with the newer list. A plain += here could
            // lose a concurrent subscription.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Delegate.Combine returns a new invocation list, because delegates are
                    // immutable, and leaves handler2 unchanged. When handler2 is null, the result
                    // is just the added handler.
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // CompareExchange stores handler3 only if the field still equals handler2, and
                    // it returns what it found. If thread A read list L while thread B published
                    // L+b, A gets back L+b instead of L, so the loop repeats and A combines with
                    // L+b.
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2) != true));
            }
            // Lock-free remove, using the same compare-and-retry loop as add.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler;
                handler = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do {
                    handler2 = handler;
                    // Delegate.Remove drops the last occurrence of the given handler. If the
                    // handler is not in the list, the same list comes back and the exchange stores
                    // it unchanged. Removing the only handler yields null, which
                    // NotifyPropertyChanged treats as having no subscribers.
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, handler3, handler2);
                }
                while ((object.ReferenceEquals(handler, handler2) != true));
            }
        }
        
        /// <remarks/>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            // A failing subscriber is only traced. A setter therefore never fails because of a
            // listener, and the remaining notification still runs.
            try {
                // A null field means no subscriber is attached. The check avoids invoking a null
                // delegate when nobody is listening.
                if ((this._propertyChanged != null)) {
                    // Invoking the multicast delegate calls the subscribers in order. If one
                    // throws, the subscribers after it in the same list are skipped for this
                    // change, and control goes to the catch below.
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                // The exception is written to the configured trace listeners and not rethrown, so
                // the caller's property assignment has already taken effect and stays in place.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // NotifyListener is outside the try block, so an exception it throws does reach the
            // setter's caller. It runs even when PropertyChanged has no subscribers.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <remarks/>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Serialize writes only the attributes and content. The start and end tags belong to
            // the caller, either SerializeAsElement or the parent's WriteSerializableElement.
            // XmlWriter accepts attributes only before any child content, so all ten attribute
            // writes must come first.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.datum_intervence), "datum_intervence", "");
            // Each attribute is written with an empty string where child elements pass the
            // record's namespace. This matches Deserialize, which looks attributes up with an
            // empty namespace.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.katetrizujici, "katetrizujici", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.operater2, "operater2", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.katetrizujici_ucet, "katetrizujici_ucet", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ_vykonu, "typ_vykonu", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kod_pripadu_lokal, "kod_pripadu_lokal", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kompl_vykonu, "kompl_vykonu", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.datum_umrti), "datum_umrti", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzavren, "uzavren", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.datum_uzavreni), "datum_uzavreni", "");
            // Child elements are written in the same sequence that Deserialize expects them.
            // Reordering them here makes the reader report unexpected nodes.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.pacient, "pacient", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            // anamneza follows pacient directly. Deserialize checks for it only right after
            // pacient, so any reorder here has to be made there as well.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.anamneza, "anamneza", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            // koronarni_intervence is the last single child before the first repeated group.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.koronarni_intervence, "koronarni_intervence", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            // A null list writes nothing, and so does an empty list. Each item becomes its own
            // repeated element with the same name.
            if ((this.nekoronarni_intervence != null)) {
                // The loop writes the items in list order. A null item is passed on as null, so
                // its handling rests with WriteSerializableElement.
                foreach (nrkinekiType item in this.nekoronarni_intervence) {
                    obvaRel.Util.INativeSerializable itemx = item;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, itemx, "nekoronarni_intervence", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            }
            // Sequence after the list: tavi, tmvr, ttvi, implantabilni_generatory,
            // katetrova_ablace, then the komplikace items. For example, a record holding only
            // pacient and one complication produces a pacient element followed by one komplikace
            // element.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.tavi_intervence, "tavi_intervence", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.tmvr_intervence, "tmvr_intervence", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ttvi_intervence, "ttvi_intervence", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.implantabilni_generatory, "implantabilni_generatory", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.katetrova_ablace, "katetrova_ablace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            if ((this.komplikace != null)) {
                // Each complication becomes its own komplikace element, in list order. Deserialize
                // rebuilds the list in that same order.
                foreach (nrkiKomplikaceType item in this.komplikace) {
                    obvaRel.Util.INativeSerializable itemx = item;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, itemx, "komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
                }
            }
        }
        
        /// <remarks/>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // The wrapper element is named after the type, "nrkipType", in the record namespace,
            // not after the property that holds it. This form is for writing the record as a
            // standalone element.
            xw.WriteStartElement("nrkipType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            // The attributes are written straight after WriteStartElement, which is the only point
            // where XmlWriter still accepts them.
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <remarks/>
        public static nrkipType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // First pass over attributes: flags any attribute this type does not declare. Parsing
            // carries on afterwards.
            if ((xr.MoveToFirstAttribute() == true)) {
                // Keys are "namespace:localName". The declared attributes are unqualified, so they
                // have an empty namespace and the key starts with ":", for example ":uzavren".
                System.Collections.Generic.HashSet<string> attr = new System.Collections.Generic.HashSet<string>() {
                        ":datum_intervence",
                        ":katetrizujici",
                        ":operater2",
                        ":katetrizujici_ucet",
                        ":typ_vykonu",
                        ":kod_pripadu_lokal",
                        ":kompl_vykonu",
                        ":datum_umrti",
                        ":uzavren",
                        ":datum_uzavreni"};
                // Precondition: the reader arrived on the record's start element, and
                // MoveToFirstAttribute has stepped onto its first attribute. The loop visits each
                // attribute once, and only undeclared ones are flagged.
                do {
                    // Namespace declarations and schema-instance attributes such as xsi:type are
                    // always accepted, whatever their name.
                    if ((((attr.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false) 
                                && ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))))) {
                        // The unexpected attribute is not thrown. It is passed to AddException and
                        // the loop moves to the next attribute, so one stray attribute does not
                        // abort the read.
                        obvaRel.Xsd.UnexpectedAttributeException unexpectedAttrException = new obvaRel.Xsd.UnexpectedAttributeException(xr);
                        unexpectedAttrException.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd";
                        // This is the schema line given for the record type itself. It is the same
                        // line used below for unexpected child nodes, while parse failures of
                        // known attributes cite their own attribute lines.
                        unexpectedAttrException.XsdLineNr = 39;
                        xr.AddException(unexpectedAttrException);
                    }
                }
                while ((xr.MoveToNextAttribute() == true));
            }
            // Created with the default constructor, so pacient already holds a fresh instance
            // before any child element is read. A record without a pacient element keeps that
            // default rather than null.
            nrkipType obj = new nrkipType();
            // Each known attribute is read separately. The schema file and line go with any parse
            // failure, so one bad value does not stop the remaining attributes from being read.
            if ((xr.MoveToAttribute("datum_intervence", "") == true)) {
                xr.Try(delegate {
                            // Date attributes are parsed from their text form. A text that does
                            // not parse leaves the property null.
                            obj.datum_intervence = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 92);
            }
            // Text attributes are stored exactly as read, with no trimming and no length check.
            // For example, a 150-character katetrizujici loads without complaint and is reported
            // only when Validate later checks MaxLength 100.
            if ((xr.MoveToAttribute("katetrizujici", "") == true)) {
                xr.Try(delegate {
                            // The property setter compares with the current null. An attribute
                            // written as katetrizujici="" is therefore stored as an empty string,
                            // which Validate then rejects with MinLength.
                            obj.katetrizujici = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 97);
            }
            if ((xr.MoveToAttribute("operater2", "") == true)) {
                // Read like katetrizujici. Each delegate captures obj and xr and runs right away
                // inside Try.
                xr.Try(delegate {
                            obj.operater2 = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 102);
            }
            if ((xr.MoveToAttribute("katetrizujici_ucet", "") == true)) {
                // katetrizujici_ucet is read unchecked as well. Its 50-unit limit applies only
                // during validation.
                xr.Try(delegate {
                            obj.katetrizujici_ucet = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 107);
            }
            if ((xr.MoveToAttribute("typ_vykonu", "") == true)) {
                xr.Try(delegate {
                            // typ_vykonu is stored without the pattern check, so a value such as
                            // "9" loads, and only Validate reports the Pattern violation.
                            obj.typ_vykonu = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 112);
            }
            if ((xr.MoveToAttribute("kod_pripadu_lokal", "") == true)) {
                xr.Try(delegate {
                            // kod_pripadu_lokal is taken verbatim, the same way as the other
                            // optional text attributes.
                            obj.kod_pripadu_lokal = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 127);
            }
            if ((xr.MoveToAttribute("kompl_vykonu", "") == true)) {
                xr.Try(delegate {
                            // kompl_vykonu is stored as any text. The rule that only "0" or "1" is
                            // allowed is applied only by ValidateKompl_vykonu.
                            obj.kompl_vykonu = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 132);
            }
            if ((xr.MoveToAttribute("datum_umrti", "") == true)) {
                xr.Try(delegate {
                            // datum_umrti uses the same Date.Parse path as datum_intervence, and
                            // failures are reported against its own schema line.
                            obj.datum_umrti = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 137);
            }
            if ((xr.MoveToAttribute("uzavren", "") == true)) {
                xr.Try(delegate {
                            // uzavren is read as raw text. A missing attribute leaves it null,
                            // which Validate reports as Required.
                            obj.uzavren = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 142);
            }
            if ((xr.MoveToAttribute("datum_uzavreni", "") == true)) {
                xr.Try(delegate {
                            // datum_uzavreni is parsed last. After it, the reader is moved back to
                            // the element for the child phase.
                            obj.datum_uzavreni = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 147);
            }
            // Returns from the attributes to the element node. IsEmptyElement and Depth are only
            // meaningful there.
            xr.MoveToElement();
            // For a self-closing element this is true and the child phase is skipped. For an
            // element with a separate end tag and nothing inside, it is false: Read lands on the
            // end tag, every check below fails, and no unexpected node is reported.
            if ((xr.IsEmptyElement == false)) {
                // Depth of the record's own element. It is used to resynchronise after unexpected
                // content.
                int parentDepth = xr.Depth;
                // The start is signalled with the object before any child is read. It is paired
                // with ObjectParsingEnd below in both the empty and the non-empty case.
                xr.ObjectParsingStart(obj);
                // Moves onto the first child node. Every CanDeserialize check below looks only at
                // the current node.
                xr.Read();
                // Children are matched strictly in schema order: each optional element is taken
                // only if it is next. An element that appears out of order is not picked up later
                // and ends in the unexpected-node branch.
                if (pacientType.CanDeserialize(xr, "pacient", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    // This replaces the default pacient that the constructor created, through the
                    // setter, so the parsed child gets __Parent. Each child Deserialize leaves the
                    // reader on the node after its element, so the next check sees the following
                    // sibling.
                    obj.pacient = pacientType.Deserialize(xr);
                }
                if (anamnezaType.CanDeserialize(xr, "anamneza", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    // anamneza is taken only if it comes right after pacient, or first when no
                    // pacient element is present.
                    obj.anamneza = anamnezaType.Deserialize(xr);
                }
                if (nrkipintType.CanDeserialize(xr, "koronarni_intervence", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    // koronarni_intervence is accepted only at this position, after pacient and
                    // anamneza.
                    obj.koronarni_intervence = nrkipintType.Deserialize(xr);
                }
                // Repeated element: consumes consecutive siblings with this name. The property is
                // replaced even when none were found, so the result holds an empty list, never
                // null.
                System.ComponentModel.BindingList<nrkinekiType> nekoronarni_intervence = new System.ComponentModel.BindingList<nrkinekiType>();
                // Consecutive siblings are consumed until a different node appears. For example,
                // three nekoronarni_intervence elements followed by tavi_intervence yield three
                // items, and the loop stops on tavi_intervence.
                while (nrkinekiType.CanDeserialize(xr, "nekoronarni_intervence", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    nekoronarni_intervence.Add(nrkinekiType.Deserialize(xr));
                }
                // The setter replaces the constructor's empty list, links the parsed items to obj
                // and attaches the ListChanged hook to the new list. The earlier list is no longer
                // referenced by obj.
                obj.nekoronarni_intervence = nekoronarni_intervence;
                // The remaining single children are each checked once, in fixed order, right after
                // the repeated group.
                if (taviType.CanDeserialize(xr, "tavi_intervence", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    obj.tavi_intervence = taviType.Deserialize(xr);
                }
                if (tmvrType.CanDeserialize(xr, "tmvr_intervence", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    // tmvr_intervence is matched only after any tavi_intervence has been consumed.
                    obj.tmvr_intervence = tmvrType.Deserialize(xr);
                }
                if (ttviType.CanDeserialize(xr, "ttvi_intervence", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    // ttvi_intervence is the third of the structural intervention blocks in the
                    // sequence.
                    obj.ttvi_intervence = ttviType.Deserialize(xr);
                }
                if (generatoryType.CanDeserialize(xr, "implantabilni_generatory", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    // implantabilni_generatory is read as generatoryType under the element name
                    // "implantabilni_generatory".
                    obj.implantabilni_generatory = generatoryType.Deserialize(xr);
                }
                if (ablaceType.CanDeserialize(xr, "katetrova_ablace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    // katetrova_ablace is the final single child, read as ablaceType.
                    obj.katetrova_ablace = ablaceType.Deserialize(xr);
                }
                // Built the same way as the nekoronarni_intervence list. It is assigned even when
                // it is empty, so the result never holds null here.
                System.ComponentModel.BindingList<nrkiKomplikaceType> komplikace = new System.ComponentModel.BindingList<nrkiKomplikaceType>();
                while (nrkiKomplikaceType.CanDeserialize(xr, "komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    komplikace.Add(nrkiKomplikaceType.Deserialize(xr));
                }
                // Assigning through the setter links each parsed complication to obj and hooks the
                // list for later additions.
                obj.komplikace = komplikace;
                // After all known children, the reader should sit on the record's end tag.
                // Anything else is recorded once, and the rest is skipped.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    // The exception is built while the reader is still on the offending node and
                    // then queued with AddException rather than thrown, so the partially filled
                    // obj is still returned.
                    obvaRel.Xsd.UnexpectedNodeException unexpectedNodeException = new obvaRel.Xsd.UnexpectedNodeException(xr);
                    unexpectedNodeException.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd";
                    // The type's own schema line is used, because the node cannot be tied to any
                    // declared child.
                    unexpectedNodeException.XsdLineNr = 39;
                    xr.AddException(unexpectedNodeException);
                    // Skips forward until the reader is back at the record's own depth, which is
                    // its end tag. Nested unknown content is passed over whole.
                    while ((xr.Read() == true)) {
                        // The loop stops when the reader is back at the record's depth, which in
                        // well-formed input is its end tag. For example, with parentDepth 2, a
                        // stray element at depth 3 with nested children at depth 4 is skipped
                        // whole. The loop also ends if Read reports the end of input.
                        if ((xr.Depth == parentDepth)) {
                            break;
                        }
                    }
                }
            }
            else {
                // An empty element has no children, but parsing start still has to be signalled so
                // it pairs with the ObjectParsingEnd below.
                xr.ObjectParsingStart(obj);
            }
            // Steps past the end tag, or past the empty element, so the caller sees the next
            // sibling.
            xr.Read();
            // This runs after the final Read, so the reader is already past the record when the
            // end of parsing is signalled.
            xr.ObjectParsingEnd(obj);
            // The returned object may carry problems that were only recorded on the reader, so
            // callers check the reader's collected exceptions, not the return value, to detect
            // them.
            return obj;
        }
        
        /// <remarks/>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // A match needs the same namespace, the same local name (compared as ordinal strings)
            // and a start element. An end tag with the same name therefore returns false, which is
            // what ends the repeated-element loops.
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <remarks/>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // With calledFromDerived true, both hooks, OnBeforeValidate before the checks and
            // ctx.Validate after them, are left to the caller. With false, they bracket all member
            // checks of this record exactly once.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Child elements are checked first, in schema order, and then the attributes.
            // Violations are added in that order.
            this.ValidatobroVel(ctx, path);
            this.ValidateAnamneza(ctx, path);
            this.ValidateKoronarni_intervence(ctx, path);
            this.ValidateNekoronarni_intervence(ctx, path);
            this.ValidateTavi_intervence(ctx, path);
            this.ValidateTmvr_intervence(ctx, path);
            this.ValidateTtvi_intervence(ctx, path);
            this.ValidateImplantabilni_generatory(ctx, path);
            this.ValidateKatetrova_ablace(ctx, path);
            this.ValidateKomplikace(ctx, path);
            this.ValidateDatum_intervence(ctx, path);
            this.ValidateKatetrizujici(ctx, path);
            this.ValidateOperater2(ctx, path);
            this.ValidateKatetrizujici_ucet(ctx, path);
            this.ValidateTyp_vykonu(ctx, path);
            this.ValidateKod_pripadu_lokal(ctx, path);
            this.ValidateKompl_vykonu(ctx, path);
            this.ValidateDatum_umrti(ctx, path);
            this.ValidateUzavren(ctx, path);
            this.ValidateDatum_uzavreni(ctx, path);
            if ((calledFromDerived == false)) {
                // ctx.Validate runs only after every member check, so all of this record's own
                // violations are already added when it is called.
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <remarks/>
        public void ValidatobroVel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // The child path is built from the parent path. With a null path, the result is
            // "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}pacient" with no leading slash.
            if ((this.pacient != null)) {
                // Child records are validated with anonymous false, calledFromDerived false and
                // index 0, so each child brackets its own checks. For example, path "rec" gives
                // the child path "rec/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}pacient".
                this.pacient.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}pacient"), false, false, 0);
            }
            else {
                // pacient is required. In this violation path, a null path concatenates as empty,
                // giving "/Q{...}pacient" with a leading slash, unlike the child path above.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}pacient"), "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                            XsdLineNr = 41});
            }
        }
        
        /// <remarks/>
        public void ValidateAnamneza(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // anamneza is optional, so a null value is skipped and adds no violation.
            if ((this.anamneza != null)) {
                this.anamneza.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}anamneza"), false, false, 0);
            }
        }
        
        /// <remarks/>
        public void ValidateKoronarni_intervence(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Same optional-child rule as anamneza, under the koronarni_intervence step.
            if ((this.koronarni_intervence != null)) {
                this.koronarni_intervence.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}koronarni_intervence"), false, false, 0);
            }
        }
        
        /// <remarks/>
        public void ValidateNekoronarni_intervence(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Optional repeated element: a null list is accepted without a violation, and so is an
            // empty one.
            if (((this.nekoronarni_intervence != null) 
                        && (System.Linq.Enumerable.Count(this.nekoronarni_intervence) > 0))) {
                // The counter gives both the 1-based path position and the 0-based index passed on
                // to the item.
                int _loopCtr1 = 0;
                foreach (obvaRel.Xsd.IValidatable _item1 in this.nekoronarni_intervence) {
                    // The path index is 1-based while the index argument is 0-based. For the third
                    // item, the path is "nekoronarni_intervence[3]" and the index is 2.
                    _item1.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}nekoronarni_intervence[" 
                                    + ((_loopCtr1 + 1) + "]"))), false, false, _loopCtr1);
                    // The counter advances for every enumerated item, so positions follow the list
                    // order.
                    _loopCtr1 = (_loopCtr1 + 1);
                }
            }
        }
        
        /// <remarks/>
        public void ValidateTavi_intervence(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // tavi_intervence is optional and validated only when present.
            if ((this.tavi_intervence != null)) {
                this.tavi_intervence.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}tavi_intervence"), false, false, 0);
            }
        }
        
        /// <remarks/>
        public void ValidateTmvr_intervence(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // tmvr_intervence is validated the same way, under its own path step.
            if ((this.tmvr_intervence != null)) {
                this.tmvr_intervence.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}tmvr_intervence"), false, false, 0);
            }
        }
        
        /// <remarks/>
        public void ValidateTtvi_intervence(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // ttvi_intervence follows the same pattern.
            if ((this.ttvi_intervence != null)) {
                this.ttvi_intervence.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}ttvi_intervence"), false, false, 0);
            }
        }
        
        /// <remarks/>
        public void ValidateImplantabilni_generatory(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // implantabilni_generatory is validated as its generatoryType object when present.
            if ((this.implantabilni_generatory != null)) {
                this.implantabilni_generatory.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}implantabilni_generatory"), false, false, 0);
            }
        }
        
        /// <remarks/>
        public void ValidateKatetrova_ablace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // katetrova_ablace is the last single child checked.
            if ((this.katetrova_ablace != null)) {
                this.katetrova_ablace.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}katetrova_ablace"), false, false, 0);
            }
        }
        
        /// <remarks/>
        public void ValidateKomplikace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Same rules as nekoronarni_intervence: null or empty is allowed, paths are 1-based,
            // and indexes are 0-based.
            if (((this.komplikace != null) 
                        && (System.Linq.Enumerable.Count(this.komplikace) > 0))) {
                // This counter is separate from the nekoronarni_intervence one, so numbering
                // starts at 1 again for the complications.
                int _loopCtr2 = 0;
                foreach (obvaRel.Xsd.IValidatable _item2 in this.komplikace) {
                    // For example, the first complication gives the path "...komplikace[1]" with
                    // index 0.
                    _item2.Validate(ctx, (((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}komplikace[" 
                                    + ((_loopCtr2 + 1) + "]"))), false, false, _loopCtr2);
                    // Incremented after each item, so the second complication is reported as
                    // "komplikace[2]" with index 1.
                    _loopCtr2 = (_loopCtr2 + 1);
                }
            }
        }
        
        /// <remarks/>
        public void ValidateDatum_intervence(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Only presence is required for this date. Any parsed date value is accepted.
            if (this.datum_intervence.HasValue) {
            }
            else {
                // Attribute violations append "[@name]" to the parent path, for example
                // "rec[@datum_intervence]".
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@datum_intervence]"), "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                            XsdLineNr = 92});
            }
        }
        
        /// <remarks/>
        public void ValidateKatetrizujici(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Optional. Null skips all checks, but an empty string is present and fails MinLength
            // 1. Length counts UTF-16 code units.
            if ((this.katetrizujici != null)) {
                if ((this.katetrizujici.Length < 1)) {
                    // The violation carries the facet name, the limit as text, the actual length
                    // and the value. For an empty string, the length reported is 0.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@katetrizujici]"), "MinLength", "1", this.katetrizujici.Length, this.katetrizujici) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                                XsdLineNr = 97});
                }
                // Both bounds are checked independently, so a string can produce at most one of
                // the two violations.
                if ((this.katetrizujici.Length > 100)) {
                    // For example, a 101-character value adds one MaxLength violation that reports
                    // 101 as the length.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@katetrizujici]"), "MaxLength", "100", this.katetrizujici.Length, this.katetrizujici) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                                XsdLineNr = 97});
                }
            }
        }
        
        /// <remarks/>
        public void ValidateOperater2(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Same optional 1 to 100 rule as katetrizujici. A null value is skipped, and an empty
            // string fails MinLength.
            if ((this.operater2 != null)) {
                if ((this.operater2.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@operater2]"), "MinLength", "1", this.operater2.Length, this.operater2) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                                XsdLineNr = 102});
                }
                // For example, a 120-unit operater2 adds a single MaxLength violation against the
                // limit "100".
                if ((this.operater2.Length > 100)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@operater2]"), "MaxLength", "100", this.operater2.Length, this.operater2) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                                XsdLineNr = 102});
                }
            }
        }
        
        /// <remarks/>
        public void ValidateKatetrizujici_ucet(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Same rules as katetrizujici, but with a 50-unit maximum.
            if ((this.katetrizujici_ucet != null)) {
                // The minimum check for katetrizujici_ucet. An empty string is the only value that
                // fails it.
                if ((this.katetrizujici_ucet.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@katetrizujici_ucet]"), "MinLength", "1", this.katetrizujici_ucet.Length, this.katetrizujici_ucet) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                                XsdLineNr = 107});
                }
                // The limit is 50 here, so a 51-unit value adds one MaxLength violation that
                // reports 51.
                if ((this.katetrizujici_ucet.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@katetrizujici_ucet]"), "MaxLength", "50", this.katetrizujici_ucet.Length, this.katetrizujici_ucet) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                                XsdLineNr = 107});
                }
            }
        }
        
        /// <remarks/>
        public void ValidateTyp_vykonu(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Required, and it must be a single digit from 1 to 8. "0", "9", "10" and "" all fail.
            if ((this.typ_vykonu != null)) {
                // In .NET, "$" also matches before a final newline, so "3\n" passes this check.
                if ((System.Text.RegularExpressions.Regex.IsMatch(this.typ_vykonu, "^([1-8])$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    // The violation carries the pattern in verbatim-string form, followed by the
                    // value that failed. For example, "10" fails because the pattern allows
                    // exactly one character.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ_vykonu]"), "Pattern", "@\"^([1-8])$\"", this.typ_vykonu, this.typ_vykonu) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                                XsdLineNr = 112});
                }
            }
            else {
                // A null typ_vykonu means the attribute was absent. This is a Required violation,
                // not a Pattern one.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ_vykonu]"), "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                            XsdLineNr = 112});
            }
        }
        
        /// <remarks/>
        public void ValidateKod_pripadu_lokal(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Same rules as katetrizujici_ucet: optional, length 1 to 50 when present.
            if ((this.kod_pripadu_lokal != null)) {
                // kod_pripadu_lokal is checked first for the minimum length of 1.
                if ((this.kod_pripadu_lokal.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod_pripadu_lokal]"), "MinLength", "1", this.kod_pripadu_lokal.Length, this.kod_pripadu_lokal) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                                XsdLineNr = 127});
                }
                // Then it is checked against the 50-unit maximum, independently of the minimum
                // check.
                if ((this.kod_pripadu_lokal.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod_pripadu_lokal]"), "MaxLength", "50", this.kod_pripadu_lokal.Length, this.kod_pripadu_lokal) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                                XsdLineNr = 127});
                }
            }
        }
        
        /// <remarks/>
        public void ValidateKompl_vykonu(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Optional flag. When present, it must be exactly "0" or "1". The comparison is
            // ordinal, so " 1" or "01" is rejected.
            if ((this.kompl_vykonu != null)) {
                // The allowed values are rebuilt on each call. Order does not matter for the
                // membership test.
                string[] enumValues = new string[] {
                        "0",
                        "1"};
                // Contains uses default string equality, which is ordinal and case-sensitive.
                if ((System.Linq.Enumerable.Contains(enumValues, this.kompl_vykonu) == false)) {
                    // For example, kompl_vykonu "2" adds an Enumeration violation whose allowed
                    // list is given as C# array text.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kompl_vykonu]"), "Enumeration", "new []{\"0\", \"1\"}", this.kompl_vykonu, this.kompl_vykonu) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                                XsdLineNr = 132});
                }
            }
        }
        
        /// <remarks/>
        public void ValidateDatum_umrti(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // datum_umrti has no facet: neither a value nor null adds a violation here.
            if (this.datum_umrti.HasValue) {
            }
        }
        
        /// <remarks/>
        public void ValidateUzavren(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Required flag with the same "0"/"1" rule as kompl_vykonu. Null gives Required, any
            // other text gives Enumeration.
            if ((this.uzavren != null)) {
                // The same two allowed values as kompl_vykonu.
                string[] enumValues = new string[] {
                        "0",
                        "1"};
                // Any non-null text other than "0" or "1", including "", fails here.
                if ((System.Linq.Enumerable.Contains(enumValues, this.uzavren) == false)) {
                    // The violation reports the offending text as the value.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzavren]"), "Enumeration", "new []{\"0\", \"1\"}", this.uzavren, this.uzavren) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                                XsdLineNr = 142});
                }
            }
            else {
                // Absent uzavren is a Required violation against the same schema line as the
                // enumeration check.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzavren]"), "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
                            XsdLineNr = 142});
            }
        }
        
        /// <remarks/>
        public void ValidateDatum_uzavreni(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Like datum_umrti, datum_uzavreni adds no violation in either state.
            if (this.datum_uzavreni.HasValue) {
            }
        }
        
        /// <summary>
        /// Block is a plain field with no change notification. It is excluded from XML
        /// serialization and entity mapping, and CopyTo, GetActions and ToNode do not touch it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                // Returns the stored block unchanged, which may be null.
                return this._block;
            }
            set {
                // There is no equality check and no notification, and no parent link is set on the
                // assigned block.
                this._block = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read, so callers never get null. There is no setter, so the
            // instance stays for the object's lifetime.
            get {
                // The first read creates the instance. Every later read returns that same object.
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                // Callers receive the live instance, so changes they make to it stay on this
                // record.
                return this._AccessControl;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Same lazy creation as AccessControl. It is kept separately from the current one.
            get {
                // The same lazy creation, kept in its own field, so reading one property never
                // creates the other.
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                // Returns the previous-access instance held by this record.
                return this._AccessControlPrev;
            }
        }
        
        /// <remarks/>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path is treated as empty, which matches nothing.
            string path = (action.Path ?? "");
            // The name is matched character by character in a prefix tree: first by length, then
            // by shared leading letters. To add a property, its name has to be inserted at the
            // branch for its prefix.
            if ((((((path.Length == 7) 
                        && (path[0] == 'p')) 
                        && (path[1] == 'a')) 
                        && (path[2] == 'c')) 
                        && ((path[3] == 'i') 
                        && ((path[4] == 'e') 
                        && ((path[5] == 'n') 
                        && (path[6] == 't')))))) {
                // Single child objects accept only delete, set or update. Any other kind throws.
                if ((action.ActionKind == "delete")) {
                    // Deleting the required pacient is accepted here. The missing element is
                    // reported only by a later Validate as Required.
                    this.pacient = null;
                }
                else {
                    if ((action.ActionKind == "set")) {
                        // set replaces the whole child with the value carried by the action. The
                        // setter links the new child to this record and raises PropertyChanged.
                        this.pacient = obvaRel.Xsd.UtilIVersioned.GetValue<pacientType>(action);
                    }
                    else {
                        if ((action.ActionKind == "update")) {
                            // update changes the existing pacient in place from the action's child
                            // blocks. The reference does not change, so this record's pacient
                            // setter and its notification do not run.
                            obvaRel.Xsd.UtilIVersioned.ApplyChanges<pacientType>(action.ChildBlocks, this.pacient);
                        }
                        else {
                            // Element-valued properties reject any other kind, such as "insert",
                            // by throwing. Scalar attributes, by contrast, ignore the kind.
                            throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                        }
                    }
                }
            }
            else {
                // Only the exact 8-character name matches. A path that matches no branch, such as
                // "anamnez", falls through every test, and the action is ignored without error.
                if ((((((path.Length == 8) 
                            && (path[0] == 'a')) 
                            && (path[1] == 'n')) 
                            && (path[2] == 'a')) 
                            && ((path[3] == 'm') 
                            && ((path[4] == 'n') 
                            && ((path[5] == 'e') 
                            && ((path[6] == 'z') 
                            && (path[7] == 'a'))))))) {
                    if ((action.ActionKind == "delete")) {
                        // delete clears anamneza through the setter, which raises PropertyChanged
                        // for it.
                        this.anamneza = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            // set assigns the anamnezaType value carried by the action.
                            this.anamneza = obvaRel.Xsd.UtilIVersioned.GetValue<anamnezaType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                // update edits the current anamneza in place, using the action's
                                // child blocks.
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<anamnezaType>(action.ChildBlocks, this.anamneza);
                            }
                            else {
                                // Other action kinds on anamneza throw with the kind in the
                                // message.
                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                }
                else {
                    // Names starting with "k" share this branch. "ko" leads to
                    // koronarni_intervence, komplikace, kompl_vykonu and kod_pripadu_lokal.
                    // Otherwise the "katetr" names are tried.
                    if (((path.Length >= 1) 
                                && (path[0] == 'k'))) {
                        // The second letter separates the "ko…" names from the "ka…" names. "kod"
                        // also starts with "ko" and is resolved further down.
                        if (((path.Length >= 2) 
                                    && (path[1] == 'o'))) {
                            // koronarni_intervence is matched only at its full length of 20
                            // characters.
                            if (((path.Length == 20) 
                                        && (path[2] == 'r') 
                                        && (path[3] == 'o') 
                                        && (path[4] == 'n') 
                                        && (path[5] == 'a') 
                                        && (path[6] == 'r') 
                                        && (path[7] == 'n') 
                                        && (path[8] == 'i') 
                                        && (path[9] == '_') 
                                        && (path[10] == 'i') 
                                        && (path[11] == 'n') 
                                        && (path[12] == 't') 
                                        && (path[13] == 'e') 
                                        && (path[14] == 'r') 
                                        && (path[15] == 'v') 
                                        && (path[16] == 'e') 
                                        && (path[17] == 'n') 
                                        && (path[18] == 'c') 
                                        && (path[19] == 'e'))) {
                                if ((action.ActionKind == "delete")) {
                                    // delete removes the coronary intervention by setting it to
                                    // null.
                                    this.koronarni_intervence = null;
                                }
                                else {
                                    if ((action.ActionKind == "set")) {
                                        // set installs the nrkipintType value carried by the
                                        // action.
                                        this.koronarni_intervence = obvaRel.Xsd.UtilIVersioned.GetValue<nrkipintType>(action);
                                    }
                                    else {
                                        if ((action.ActionKind == "update")) {
                                            // update applies the child blocks to the current
                                            // koronarni_intervence.
                                            obvaRel.Xsd.UtilIVersioned.ApplyChanges<nrkipintType>(action.ChildBlocks, this.koronarni_intervence);
                                        }
                                        else {
                                            // Any other kind throws, as for the other single child
                                            // elements.
                                            throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                        }
                                    }
                                }
                            }
                            else {
                                // "kompl" is shared by komplikace (length 10) and kompl_vykonu
                                // (length 12). The length decides between them.
                                if (((path.Length >= 5) 
                                            && (path[2] == 'm') 
                                            && (path[3] == 'p') 
                                            && (path[4] == 'l'))) {
                                    // komplikace is the 10-character name under "kompl".
                                    if (((path.Length == 10) 
                                                && (path[5] == 'i') 
                                                && (path[6] == 'k') 
                                                && (path[7] == 'a') 
                                                && (path[8] == 'c') 
                                                && (path[9] == 'e'))) {
                                        // Collections accept insert and delete. Other kinds are
                                        // ignored here without throwing.
                                        if ((action.ActionKind == "insert")) {
                                            // insert takes the action's values, typed as
                                            // nrkiKomplikaceType, and adds them to the current
                                            // list.
                                            obvaRel.Util.LinqUtil.AddRange<nrkiKomplikaceType>(this.komplikace, obvaRel.Xsd.UtilIVersioned.GetValues<nrkiKomplikaceType>(action));
                                        }
                                        else {
                                            if ((action.ActionKind == "delete")) {
                                                // The removed item is taken from the first element
                                                // of the previous value, which is expected to hold a
                                                // BindingList<object>.
                                                nrkiKomplikaceType val = ((nrkiKomplikaceType)(action.PrevValue._choice_0.AnyValue[0]));
                                                // The item to remove is the one that produces no
                                                // differences against that value. Single throws when
                                                // no item matches, or when several equal items
                                                // match.
                                                nrkiKomplikaceType removeItem = System.Linq.Enumerable.Single(this.komplikace, (nrkiKomplikaceType o) => (o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0));
                                                // Remove goes through the BindingList. When the list
                                                // was assigned through the setter, its ListChanged
                                                // hook forwards the change to NotifyListener without
                                                // changing any parent link.
                                                this.komplikace.Remove(removeItem);
                                            }
                                        }
                                    }
                                    else {
                                        // kompl_vykonu is the 12-character name under "kompl",
                                        // with '_' at index 5.
                                        if (((path.Length == 12) 
                                                    && (path[5] == '_') 
                                                    && (path[6] == 'v') 
                                                    && (path[7] == 'y') 
                                                    && (path[8] == 'k') 
                                                    && (path[9] == 'o') 
                                                    && (path[10] == 'n') 
                                                    && (path[11] == 'u'))) {
                                            // Scalar attributes are assigned whatever the action
                                            // kind. A delete carrying no value therefore sets the
                                            // property to the value it holds, typically null.
                                            this.kompl_vykonu = action.Value._choice_0.StringValue;
                                        }
                                    }
                                }
                                else {
                                    // kod_pripadu_lokal is matched when the third letter is 'd',
                                    // at its exact length of 17.
                                    if (((path.Length == 17) 
                                                && (path[2] == 'd') 
                                                && (path[3] == '_') 
                                                && (path[4] == 'p') 
                                                && (path[5] == 'r') 
                                                && (path[6] == 'i') 
                                                && (path[7] == 'p') 
                                                && (path[8] == 'a') 
                                                && (path[9] == 'd') 
                                                && (path[10] == 'u') 
                                                && (path[11] == '_') 
                                                && (path[12] == 'l') 
                                                && (path[13] == 'o') 
                                                && (path[14] == 'k') 
                                                && (path[15] == 'a') 
                                                && (path[16] == 'l'))) {
                                        // The string is stored as it arrives, without the length
                                        // check that Validate applies.
                                        this.kod_pripadu_lokal = action.Value._choice_0.StringValue;
                                    }
                                }
                            }
                        }
                        else {
                            // Names starting with "katetr" are tried only when the second letter
                            // is not 'o'. Other "k" names that reach this point are ignored.
                            if (((path.Length >= 6) 
                                        && (path[1] == 'a') 
                                        && (path[2] == 't') 
                                        && (path[3] == 'e') 
                                        && (path[4] == 't') 
                                        && (path[5] == 'r'))) {
                                // katetrova_ablace has length 16 and continues with 'o' at index
                                // 6.
                                if (((path.Length == 16) 
                                            && (path[6] == 'o') 
                                            && (path[7] == 'v') 
                                            && (path[8] == 'a') 
                                            && (path[9] == '_') 
                                            && (path[10] == 'a') 
                                            && (path[11] == 'b') 
                                            && (path[12] == 'l') 
                                            && (path[13] == 'a') 
                                            && (path[14] == 'c') 
                                            && (path[15] == 'e'))) {
                                    if ((action.ActionKind == "delete")) {
                                        // delete clears the ablation child.
                                        this.katetrova_ablace = null;
                                    }
                                    else {
                                        if ((action.ActionKind == "set")) {
                                            // set installs the ablaceType value carried by the
                                            // action.
                                            this.katetrova_ablace = obvaRel.Xsd.UtilIVersioned.GetValue<ablaceType>(action);
                                        }
                                        else {
                                            if ((action.ActionKind == "update")) {
                                                // update changes the current ablation block in
                                                // place.
                                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<ablaceType>(action.ChildBlocks, this.katetrova_ablace);
                                            }
                                            else {
                                                // Other kinds throw for katetrova_ablace as well.
                                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                            }
                                        }
                                    }
                                }
                                else {
                                    // "katetrizujici" (13) and "katetrizujici_ucet" (18) share the
                                    // 13-character prefix. The length then picks the property.
                                    if (((path.Length >= 13) 
                                                && (path[6] == 'i') 
                                                && (path[7] == 'z') 
                                                && (path[8] == 'u') 
                                                && (path[9] == 'j') 
                                                && (path[10] == 'i') 
                                                && (path[11] == 'c') 
                                                && (path[12] == 'i'))) {
                                        // Exactly 13 characters is katetrizujici itself.
                                        if ((path.Length == 13)) {
                                            // The value is assigned whatever the action kind, and
                                            // raises PropertyChanged only when it differs.
                                            this.katetrizujici = action.Value._choice_0.StringValue;
                                        }
                                        else {
                                            // Only length 18 with the "_ucet" suffix is accepted.
                                            // Any other longer name under this prefix is ignored.
                                            if (((path.Length == 18) 
                                                        && (path[13] == '_') 
                                                        && (path[14] == 'u') 
                                                        && (path[15] == 'c') 
                                                        && (path[16] == 'e') 
                                                        && (path[17] == 't'))) {
                                                // Stored as it arrives. Its 50-unit limit is left to
                                                // Validate.
                                                this.katetrizujici_ucet = action.Value._choice_0.StringValue;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else {
                        // The whole 22-character name is compared, because no other property
                        // starts with 'n'.
                        if (((path.Length == 22) 
                                    && (path[0] == 'n') 
                                    && (path[1] == 'e') 
                                    && (path[2] == 'k') 
                                    && (path[3] == 'o') 
                                    && (path[4] == 'r') 
                                    && (path[5] == 'o') 
                                    && (path[6] == 'n') 
                                    && (path[7] == 'a') 
                                    && (path[8] == 'r') 
                                    && (path[9] == 'n') 
                                    && (path[10] == 'i') 
                                    && (path[11] == '_') 
                                    && (path[12] == 'i') 
                                    && (path[13] == 'n') 
                                    && (path[14] == 't') 
                                    && (path[15] == 'e') 
                                    && (path[16] == 'r') 
                                    && (path[17] == 'v') 
                                    && (path[18] == 'e') 
                                    && (path[19] == 'n') 
                                    && (path[20] == 'c') 
                                    && (path[21] == 'e'))) {
                            if ((action.ActionKind == "insert")) {
                                // Inserted nekoronarni_intervence items are added to the existing
                                // list. The list itself is not replaced.
                                obvaRel.Util.LinqUtil.AddRange<nrkinekiType>(this.nekoronarni_intervence, obvaRel.Xsd.UtilIVersioned.GetValues<nrkinekiType>(action));
                            }
                            else {
                                if ((action.ActionKind == "delete")) {
                                    // The removed item is identified by its previous value, stored
                                    // in the first AnyValue element of the action's PrevValue.
                                    nrkinekiType val = ((nrkinekiType)(action.PrevValue._choice_0.AnyValue[0]));
                                    // Each item is compared with GetActions against that value.
                                    // The match is an item for which no differences are reported,
                                    // which is item equality by content rather than by reference.
                                    nrkinekiType removeItem = System.Linq.Enumerable.Single(this.nekoronarni_intervence, (nrkinekiType o) => (o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0));
                                    // Removal is by reference, of the single item found.
                                    this.nekoronarni_intervence.Remove(removeItem);
                                }
                            }
                        }
                        else {
                            // Names starting with "t": tavi, tmvr and ttvi (all length 15) differ
                            // at the second letter. typ_vykonu has length 10.
                            if (((path.Length >= 1) 
                                        && (path[0] == 't'))) {
                                // tavi, tmvr and ttvi are all 15 characters long and differ in
                                // their second letter, so each test checks the full name.
                                if (((path.Length == 15) 
                                            && (path[1] == 'a') 
                                            && (path[2] == 'v') 
                                            && (path[3] == 'i') 
                                            && (path[4] == '_') 
                                            && (path[5] == 'i') 
                                            && (path[6] == 'n') 
                                            && (path[7] == 't') 
                                            && (path[8] == 'e') 
                                            && (path[9] == 'r') 
                                            && (path[10] == 'v') 
                                            && (path[11] == 'e') 
                                            && (path[12] == 'n') 
                                            && (path[13] == 'c') 
                                            && (path[14] == 'e'))) {
                                    if ((action.ActionKind == "delete")) {
                                        // delete clears the TAVI block.
                                        this.tavi_intervence = null;
                                    }
                                    else {
                                        if ((action.ActionKind == "set")) {
                                            // set installs the taviType value carried by the
                                            // action.
                                            this.tavi_intervence = obvaRel.Xsd.UtilIVersioned.GetValue<taviType>(action);
                                        }
                                        else {
                                            if ((action.ActionKind == "update")) {
                                                // update edits the current TAVI block in place.
                                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<taviType>(action.ChildBlocks, this.tavi_intervence);
                                            }
                                            else {
                                                // Any other kind throws for tavi_intervence.
                                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                            }
                                        }
                                    }
                                }
                                else {
                                    // tmvr_intervence, selected by 'm' at index 1.
                                    if (((path.Length == 15) 
                                                && (path[1] == 'm') 
                                                && (path[2] == 'v') 
                                                && (path[3] == 'r') 
                                                && (path[4] == '_') 
                                                && (path[5] == 'i') 
                                                && (path[6] == 'n') 
                                                && (path[7] == 't') 
                                                && (path[8] == 'e') 
                                                && (path[9] == 'r') 
                                                && (path[10] == 'v') 
                                                && (path[11] == 'e') 
                                                && (path[12] == 'n') 
                                                && (path[13] == 'c') 
                                                && (path[14] == 'e'))) {
                                        if ((action.ActionKind == "delete")) {
                                            // delete clears the TMVR block.
                                            this.tmvr_intervence = null;
                                        }
                                        else {
                                            if ((action.ActionKind == "set")) {
                                                // set installs the tmvrType value carried by the
                                                // action.
                                                this.tmvr_intervence = obvaRel.Xsd.UtilIVersioned.GetValue<tmvrType>(action);
                                            }
                                            else {
                                                if ((action.ActionKind == "update")) {
                                                    // update changes the current tmvr_intervence in
                                                    // place.
                                                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<tmvrType>(action.ChildBlocks, this.tmvr_intervence);
                                                }
                                                else {
                                                    // Any other kind throws.
                                                    throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                                }
                                            }
                                        }
                                    }
                                    else {
                                        // ttvi_intervence, selected by 't' at index 1.
                                        if (((path.Length == 15) 
                                                    && (path[1] == 't') 
                                                    && (path[2] == 'v') 
                                                    && (path[3] == 'i') 
                                                    && (path[4] == '_') 
                                                    && (path[5] == 'i') 
                                                    && (path[6] == 'n') 
                                                    && (path[7] == 't') 
                                                    && (path[8] == 'e') 
                                                    && (path[9] == 'r') 
                                                    && (path[10] == 'v') 
                                                    && (path[11] == 'e') 
                                                    && (path[12] == 'n') 
                                                    && (path[13] == 'c') 
                                                    && (path[14] == 'e'))) {
                                            if ((action.ActionKind == "delete")) {
                                                // delete clears the TTVI block.
                                                this.ttvi_intervence = null;
                                            }
                                            else {
                                                if ((action.ActionKind == "set")) {
                                                    // set installs the ttviType value carried by the
                                                    // action.
                                                    this.ttvi_intervence = obvaRel.Xsd.UtilIVersioned.GetValue<ttviType>(action);
                                                }
                                                else {
                                                    if ((action.ActionKind == "update")) {
                                                        // update applies the child blocks to the current
                                                        // ttvi_intervence.
                                                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<ttviType>(action.ChildBlocks, this.ttvi_intervence);
                                                    }
                                                    else {
                                                        // Any other kind throws.
                                                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                                    }
                                                }
                                            }
                                        }
                                        else {
                                            // typ_vykonu is the only 10-character 't' name, with
                                            // 'y' at index 1.
                                            if (((path.Length == 10) 
                                                        && (path[1] == 'y') 
                                                        && (path[2] == 'p') 
                                                        && (path[3] == '_') 
                                                        && (path[4] == 'v') 
                                                        && (path[5] == 'y') 
                                                        && (path[6] == 'k') 
                                                        && (path[7] == 'o') 
                                                        && (path[8] == 'n') 
                                                        && (path[9] == 'u'))) {
                                                // Assigned without the digit pattern check, so a
                                                // value such as "9" is kept until Validate reports
                                                // it.
                                                this.typ_vykonu = action.Value._choice_0.StringValue;
                                            }
                                        }
                                    }
                                }
                            }
                            else {
                                // implantabilni_generatory is matched in full at 24 characters,
                                // because it is the only name starting with 'i'.
                                if (((path.Length == 24) 
                                            && (path[0] == 'i') 
                                            && (path[1] == 'm') 
                                            && (path[2] == 'p') 
                                            && (path[3] == 'l') 
                                            && (path[4] == 'a') 
                                            && (path[5] == 'n') 
                                            && (path[6] == 't') 
                                            && (path[7] == 'a') 
                                            && (path[8] == 'b') 
                                            && (path[9] == 'i') 
                                            && (path[10] == 'l') 
                                            && (path[11] == 'n') 
                                            && (path[12] == 'i') 
                                            && (path[13] == '_') 
                                            && (path[14] == 'g') 
                                            && (path[15] == 'e') 
                                            && (path[16] == 'n') 
                                            && (path[17] == 'e') 
                                            && (path[18] == 'r') 
                                            && (path[19] == 'a') 
                                            && (path[20] == 't') 
                                            && (path[21] == 'o') 
                                            && (path[22] == 'r') 
                                            && (path[23] == 'y'))) {
                                    if ((action.ActionKind == "delete")) {
                                        // delete clears the generator block.
                                        this.implantabilni_generatory = null;
                                    }
                                    else {
                                        if ((action.ActionKind == "set")) {
                                            // set installs the generatoryType value carried by the
                                            // action.
                                            this.implantabilni_generatory = obvaRel.Xsd.UtilIVersioned.GetValue<generatoryType>(action);
                                        }
                                        else {
                                            if ((action.ActionKind == "update")) {
                                                // update edits the current implantabilni_generatory
                                                // in place.
                                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<generatoryType>(action.ChildBlocks, this.implantabilni_generatory);
                                            }
                                            else {
                                                // Any other kind throws.
                                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                            }
                                        }
                                    }
                                }
                                else {
                                    // The "datum_" names: datum_intervence (16), datum_umrti (11)
                                    // and datum_uzavreni (14). The last two share "datum_u".
                                    if (((path.Length >= 6) 
                                                && (path[0] == 'd') 
                                                && (path[1] == 'a') 
                                                && (path[2] == 't') 
                                                && (path[3] == 'u') 
                                                && (path[4] == 'm') 
                                                && (path[5] == '_'))) {
                                        // datum_intervence has length 16 with "intervence" after
                                        // the "datum_" prefix.
                                        if (((path.Length == 16) 
                                                    && (path[6] == 'i') 
                                                    && (path[7] == 'n') 
                                                    && (path[8] == 't') 
                                                    && (path[9] == 'e') 
                                                    && (path[10] == 'r') 
                                                    && (path[11] == 'v') 
                                                    && (path[12] == 'e') 
                                                    && (path[13] == 'n') 
                                                    && (path[14] == 'c') 
                                                    && (path[15] == 'e'))) {
                                            // datum_intervence takes the date through .Value, so
                                            // the action must carry a date. A missing date throws
                                            // InvalidOperationException instead of clearing the
                                            // field.
                                            this.datum_intervence = action.Value._choice_0.DateValue.Value;
                                        }
                                        else {
                                            // Index 6 equal to 'u' selects between the two
                                            // optional dates that share "datum_u".
                                            if (((path.Length >= 7) 
                                                        && (path[6] == 'u'))) {
                                                // datum_umrti has length 11.
                                                if (((path.Length == 11) 
                                                            && (path[7] == 'm') 
                                                            && (path[8] == 'r') 
                                                            && (path[9] == 't') 
                                                            && (path[10] == 'i'))) {
                                                    // The optional dates accept a missing value, which
                                                    // clears the property.
                                                    this.datum_umrti = action.Value._choice_0.DateValue;
                                                }
                                                else {
                                                    if (((path.Length == 14) 
                                                                && (path[7] == 'z') 
                                                                && (path[8] == 'a') 
                                                                && (path[9] == 'v') 
                                                                && (path[10] == 'r') 
                                                                && (path[11] == 'e') 
                                                                && (path[12] == 'n') 
                                                                && (path[13] == 'i'))) {
                                                        // datum_uzavreni has length 14. The nullable date is
                                                        // assigned directly, so an action without a date
                                                        // clears it.
                                                        this.datum_uzavreni = action.Value._choice_0.DateValue;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else {
                                        // operater2 has length 9 and is the only name starting
                                        // with 'o'.
                                        if (((path.Length == 9) 
                                                    && (path[0] == 'o') 
                                                    && (path[1] == 'p') 
                                                    && (path[2] == 'e') 
                                                    && (path[3] == 'r') 
                                                    && (path[4] == 'a') 
                                                    && (path[5] == 't') 
                                                    && (path[6] == 'e') 
                                                    && (path[7] == 'r') 
                                                    && (path[8] == '2'))) {
                                            // Stored as it arrives. The 100-unit limit is checked
                                            // only by Validate.
                                            this.operater2 = action.Value._choice_0.StringValue;
                                        }
                                        else {
                                            // uzavren has the same length, 7, as pacient, but it
                                            // is tested only after the 'p' branch has failed on
                                            // its first letter.
                                            if (((path.Length == 7) 
                                                        && (path[0] == 'u') 
                                                        && (path[1] == 'z') 
                                                        && (path[2] == 'a') 
                                                        && (path[3] == 'v') 
                                                        && (path[4] == 'r') 
                                                        && (path[5] == 'e') 
                                                        && (path[6] == 'n'))) {
                                                // Any text is stored, even when it is neither "0"
                                                // nor "1".
                                                this.uzavren = action.Value._choice_0.StringValue;
                                            }
                                        }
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
            // The cast passes null through, which leads to the creation branch below. An object of
            // another type throws InvalidCastException.
            return this.GetActions(ctx, ((nrkipType)(newVersion)));
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nrkipType newVersion) {
            // Actions are added in a fixed order: single children and lists in element order, then
            // the attributes.
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            // this is the old version. Each comparison below reads oldVersion against newVersion.
            nrkipType oldVersion = this;
            // Creation: a create action, followed by the diff from an empty record to this one.
            // Every property set here then appears as a change.
            if ((newVersion == null)) {
                // The empty "before" record comes from the constructor that creates nothing, so
                // its lists are null and no default pacient is present.
                oldVersion = new nrkipType(false);
                // nrkipType(false) already leaves pacient null, so this setter call sees the same
                // null reference and does nothing.
                oldVersion.pacient = null;
                // The recursive call below then diffs the empty baseline against this record.
                // Because its argument is not null, it does not re-enter this branch, so the
                // recursion is one level deep.
                newVersion = this;
                // The create action comes first in the list, ahead of the property changes.
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                // For example, a record with pacient set, typ_vykonu "1" and uzavren "0" yields
                // the create action, then a pacient object update from null, then typ_vykonu null
                // to "1" and uzavren null to "0", plus whatever the list diffs produce from the
                // baseline's null lists.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // A child object is compared only when at least one side has it. Both null means no
            // action.
            if (((oldVersion.pacient != null) 
                        || (newVersion.pacient != null))) {
                // The name "pacient" passed here is the same path that ProcessDocumentAction
                // matches.
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<pacientType>(actions, ctx, "pacient", oldVersion.pacient, newVersion.pacient);
            }
            if (((oldVersion.anamneza != null) 
                        || (newVersion.anamneza != null))) {
                // anamneza is compared only when at least one side has it.
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<anamnezaType>(actions, ctx, "anamneza", oldVersion.anamneza, newVersion.anamneza);
            }
            if (((oldVersion.koronarni_intervence != null) 
                        || (newVersion.koronarni_intervence != null))) {
                // koronarni_intervence uses the same both-null skip.
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<nrkipintType>(actions, ctx, "koronarni_intervence", oldVersion.koronarni_intervence, newVersion.koronarni_intervence);
            }
            // Collections are always handed to the collection diff, which also receives null or
            // empty lists.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<nrkinekiType>(actions, ctx, "nekoronarni_intervence", oldVersion.nekoronarni_intervence, newVersion.nekoronarni_intervence);
            if (((oldVersion.tavi_intervence != null) 
                        || (newVersion.tavi_intervence != null))) {
                // tavi_intervence comes after the first collection, in element order.
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<taviType>(actions, ctx, "tavi_intervence", oldVersion.tavi_intervence, newVersion.tavi_intervence);
            }
            if (((oldVersion.tmvr_intervence != null) 
                        || (newVersion.tmvr_intervence != null))) {
                // tmvr_intervence is diffed by AddObjectUpdate when either side is present.
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<tmvrType>(actions, ctx, "tmvr_intervence", oldVersion.tmvr_intervence, newVersion.tmvr_intervence);
            }
            if (((oldVersion.ttvi_intervence != null) 
                        || (newVersion.ttvi_intervence != null))) {
                // ttvi_intervence is handled the same way.
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ttviType>(actions, ctx, "ttvi_intervence", oldVersion.ttvi_intervence, newVersion.ttvi_intervence);
            }
            if (((oldVersion.implantabilni_generatory != null) 
                        || (newVersion.implantabilni_generatory != null))) {
                // implantabilni_generatory is diffed under its full element name.
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<generatoryType>(actions, ctx, "implantabilni_generatory", oldVersion.implantabilni_generatory, newVersion.implantabilni_generatory);
            }
            if (((oldVersion.katetrova_ablace != null) 
                        || (newVersion.katetrova_ablace != null))) {
                // katetrova_ablace is the last single child to be diffed.
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ablaceType>(actions, ctx, "katetrova_ablace", oldVersion.katetrova_ablace, newVersion.katetrova_ablace);
            }
            // The complication lists are always passed, even when one or both are null, as in the
            // creation baseline.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<nrkiKomplikaceType>(actions, ctx, "komplikace", oldVersion.komplikace, newVersion.komplikace);
            // Dates and strings are compared by value. Null against a value counts as a change,
            // and null against null does not.
            if ((oldVersion.datum_intervence != newVersion.datum_intervence)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "datum_intervence", oldVersion.datum_intervence, newVersion.datum_intervence);
            }
            // String != compares values ordinally, so "" against null counts as a change, while
            // two equal strings in different instances do not.
            if ((oldVersion.katetrizujici != newVersion.katetrizujici)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "katetrizujici", oldVersion.katetrizujici, newVersion.katetrizujici);
            }
            if ((oldVersion.operater2 != newVersion.operater2)) {
                // operater2 gets an update action only when its text differs.
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "operater2", oldVersion.operater2, newVersion.operater2);
            }
            if ((oldVersion.katetrizujici_ucet != newVersion.katetrizujici_ucet)) {
                // katetrizujici_ucet is compared the same way.
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "katetrizujici_ucet", oldVersion.katetrizujici_ucet, newVersion.katetrizujici_ucet);
            }
            if ((oldVersion.typ_vykonu != newVersion.typ_vykonu)) {
                // typ_vykonu changes are recorded with their old and new text.
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "typ_vykonu", oldVersion.typ_vykonu, newVersion.typ_vykonu);
            }
            if ((oldVersion.kod_pripadu_lokal != newVersion.kod_pripadu_lokal)) {
                // kod_pripadu_lokal follows the same rule.
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kod_pripadu_lokal", oldVersion.kod_pripadu_lokal, newVersion.kod_pripadu_lokal);
            }
            if ((oldVersion.kompl_vykonu != newVersion.kompl_vykonu)) {
                // kompl_vykonu changes are recorded as text, not as a flag.
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kompl_vykonu", oldVersion.kompl_vykonu, newVersion.kompl_vykonu);
            }
            if ((oldVersion.datum_umrti != newVersion.datum_umrti)) {
                // datum_umrti, like the other dates, uses lifted nullable comparison, so null
                // against null records nothing.
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "datum_umrti", oldVersion.datum_umrti, newVersion.datum_umrti);
            }
            if ((oldVersion.uzavren != newVersion.uzavren)) {
                // uzavren changes, for example "0" to "1", add one update action.
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "uzavren", oldVersion.uzavren, newVersion.uzavren);
            }
            if ((oldVersion.datum_uzavreni != newVersion.datum_uzavreni)) {
                // datum_uzavreni is the last attribute compared.
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "datum_uzavreni", oldVersion.datum_uzavreni, newVersion.datum_uzavreni);
            }
            // The list is empty when the two versions agree on every member.
            return actions;
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="pacient")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="pacient")]
        [obvaRel.Util.FieldAttribute(Label="Pacient", Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:pacient", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public pacientType pacient {
            get {
                // Returns the stored child. Null is possible after a delete action or after
                // nrkipType(false).
                return this._pacient;
            }
            set {
                // Only a different reference counts as a change. Assigning the same instance does
                // nothing, while an equal but distinct instance replaces the current one and
                // raises a notification.
                if ((object.ReferenceEquals(value, this._pacient) != true)) {
                    this._pacient = value;
                    if ((value != null)) {
                        // Back-link so the child can reach its owning record. It is only set,
                        // never cleared: a replaced or removed child keeps pointing here.
                        value.__Parent = this;
                    }
                    // The notification is raised after the field is stored, so handlers read the
                    // new value.
                    this.NotifyPropertyChanged("pacient");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="anamneza")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="anamneza")]
        [obvaRel.Util.FieldAttribute(Label="Anamnéza základní", Description="neuvádí se u typu výkonů 4, 5, 6, 7, 8", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:anamneza", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public anamnezaType anamneza {
            get {
                // Returns the current anamneza, or null when it is absent.
                return this._anamneza;
            }
            set {
                // Reference comparison, as for pacient.
                if ((object.ReferenceEquals(value, this._anamneza) != true)) {
                    this._anamneza = value;
                    if ((value != null)) {
                        // Links the new anamneza to this record.
                        value.__Parent = this;
                    }
                    // Raised only after an actual change of reference.
                    this.NotifyPropertyChanged("anamneza");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="koronarni_intervence")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="koronarni_intervence")]
        [obvaRel.Util.FieldAttribute(Label="Koronární intervence", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:koronarni_intervence", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public nrkipintType koronarni_intervence {
            get {
                // Returns the current koronarni_intervence.
                return this._koronarni_intervence;
            }
            set {
                // The same reference-change rule as the other child setters.
                if ((object.ReferenceEquals(value, this._koronarni_intervence) != true)) {
                    this._koronarni_intervence = value;
                    if ((value != null)) {
                        // The assigned child gets this record as its parent.
                        value.__Parent = this;
                    }
                    // Notifies listeners after the change.
                    this.NotifyPropertyChanged("koronarni_intervence");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="nekoronarni_intervence")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="nekoronarni_intervence")]
        [obvaRel.Util.FieldAttribute(Label="Nekoronární intervence", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:nekoronarni_intervence", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.ComponentModel.BindingList<nrkinekiType> nekoronarni_intervence {
            get {
                // Returns the live list, so edits made through it reach this record's ListChanged
                // hook.
                return this._nekoronarni_intervence;
            }
            set {
                // Assigning the same list again is skipped, which keeps a second ListChanged
                // handler from being attached to it.
                if ((object.ReferenceEquals(value, this._nekoronarni_intervence) != true)) {
                    this._nekoronarni_intervence = value;
                    if ((value != null)) {
                        // Items already in the list are linked here, because ListChanged reports
                        // only later changes.
                        foreach (nrkinekiType _item in value) {
                            // Null items are not checked here, so a list that already contains a
                            // null fails on this line.
                            _item.__Parent = this;
                        }
                        // The handler captures this list and this record. It stays attached to the
                        // list even after another list replaces it.
                        value.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
                            // Only additions set the back-link. Removals, moves and item changes
                            // just forward the notification. A null item added to the list is
                            // skipped.
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                // For ItemAdded, NewIndex is the position of the inserted item, so
                                // the parent link goes to exactly that item.
                                value[e.NewIndex].__Parent = this;
                            }
                            // List edits go only to NotifyListener. PropertyChanged is raised when
                            // the whole list is replaced, not for each edit.
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("nekoronarni_intervence"));
                        };
                    }
                    // PropertyChanged is raised once for the list replacement itself, after the
                    // hook is attached.
                    this.NotifyPropertyChanged("nekoronarni_intervence");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="tavi_intervence")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="tavi_intervence")]
        [obvaRel.Util.FieldAttribute(Label="Strukturální intervence TAVI", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:tavi_intervence", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public taviType tavi_intervence {
            get {
                // Returns the current TAVI block.
                return this._tavi_intervence;
            }
            set {
                // Reference comparison guards the store and the notification.
                if ((object.ReferenceEquals(value, this._tavi_intervence) != true)) {
                    this._tavi_intervence = value;
                    if ((value != null)) {
                        // Links the new TAVI block to this record.
                        value.__Parent = this;
                    }
                    // Notifies listeners after the change.
                    this.NotifyPropertyChanged("tavi_intervence");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="tmvr_intervence")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="tmvr_intervence")]
        [obvaRel.Util.FieldAttribute(Label="Strukturální intervence TMVR", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:tmvr_intervence", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public tmvrType tmvr_intervence {
            get {
                // Returns the current TMVR block.
                return this._tmvr_intervence;
            }
            set {
                // Same reference rule as the other child setters.
                if ((object.ReferenceEquals(value, this._tmvr_intervence) != true)) {
                    this._tmvr_intervence = value;
                    if ((value != null)) {
                        // Links the TMVR block to this record.
                        value.__Parent = this;
                    }
                    // Notifies listeners after the change.
                    this.NotifyPropertyChanged("tmvr_intervence");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ttvi_intervence")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ttvi_intervence")]
        [obvaRel.Util.FieldAttribute(Label="Strukturální intervence TTVI", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:ttvi_intervence", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public ttviType ttvi_intervence {
            get {
                // Returns the current TTVI block.
                return this._ttvi_intervence;
            }
            set {
                // Reference comparison prevents notifications when the same block is assigned
                // again.
                if ((object.ReferenceEquals(value, this._ttvi_intervence) != true)) {
                    this._ttvi_intervence = value;
                    if ((value != null)) {
                        // Links the TTVI block to this record.
                        value.__Parent = this;
                    }
                    // Notifies listeners after the change.
                    this.NotifyPropertyChanged("ttvi_intervence");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="implantabilni_generatory")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="implantabilni_generatory")]
        [obvaRel.Util.FieldAttribute(Label="Implantabilní generátory", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:implantabilni_generatory", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public generatoryType implantabilni_generatory {
            get {
                // Returns the current generator block.
                return this._implantabilni_generatory;
            }
            set {
                // Only a new reference is stored.
                if ((object.ReferenceEquals(value, this._implantabilni_generatory) != true)) {
                    this._implantabilni_generatory = value;
                    if ((value != null)) {
                        // Links the generator block to this record.
                        value.__Parent = this;
                    }
                    // Notifies listeners after the change.
                    this.NotifyPropertyChanged("implantabilni_generatory");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="katetrova_ablace")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="katetrova_ablace")]
        [obvaRel.Util.FieldAttribute(Label="Katetrová ablace", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:katetrova_ablace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public ablaceType katetrova_ablace {
            get {
                // Returns the current ablation block.
                return this._katetrova_ablace;
            }
            set {
                // Same reference rule as the other child setters.
                if ((object.ReferenceEquals(value, this._katetrova_ablace) != true)) {
                    this._katetrova_ablace = value;
                    if ((value != null)) {
                        // Links the ablation block to this record.
                        value.__Parent = this;
                    }
                    // Notifies listeners after the change.
                    this.NotifyPropertyChanged("katetrova_ablace");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="komplikace")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="komplikace")]
        [obvaRel.Util.FieldAttribute(Label="Komplikace výkonu", Description="pouze pro typ výkonů 1, 2, 3", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:komplikace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.ComponentModel.BindingList<nrkiKomplikaceType> komplikace {
            get {
                // Returns the live complication list, which may be null.
                return this._komplikace;
            }
            set {
                if ((object.ReferenceEquals(value, this._komplikace) != true)) {
                    // A same-list assignment is skipped, as for nekoronarni_intervence.
                    this._komplikace = value;
                    if ((value != null)) {
                        foreach (nrkiKomplikaceType _item in value) {
                            // Existing complications are linked before the hook is attached.
                            _item.__Parent = this;
                        }
                        // Later additions are linked, and every list change is forwarded under the
                        // name "komplikace".
                        value.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                // Only the item at NewIndex gets its parent set.
                                value[e.NewIndex].__Parent = this;
                            }
                            // List edits go only to NotifyListener, not to PropertyChanged
                            // subscribers.
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("komplikace"));
                        };
                    }
                    // Raised once for the assignment of the list.
                    this.NotifyPropertyChanged("komplikace");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="datum_intervence")]
        [obvaRel.Util.FieldAttribute(Label="Datum intervence", Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:datum_intervence", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> datum_intervence {
            get {
                // Null means the date was never set or was cleared.
                return this._datum_intervence;
            }
            set {
                // Value types and strings are compared by value, so setting an equal value raises
                // no notification.
                if ((value != this._datum_intervence)) {
                    // Stored only when different. For example, setting the same date twice raises
                    // one notification.
                    this._datum_intervence = value;
                    // The name is passed explicitly and matches the property name.
                    this.NotifyPropertyChanged("datum_intervence");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="katetrizujici")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="katetrizujici")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [obvaRel.Util.FieldAttribute(Label="Katetrizující / Operatér 1 / Zapsal (osoba zodpovědná za provedení nebo zapsání záznamu)", Description="", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:katetrizujici", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string katetrizujici {
            get {
                return this._katetrizujici;
            }
            set {
                // Uses ordinal value comparison. null and "" are different values, so switching
                // between them notifies.
                if ((value != this._katetrizujici)) {
                    this._katetrizujici = value;
                    this.NotifyPropertyChanged("katetrizujici");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="operater2")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="operater2")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [obvaRel.Util.FieldAttribute(Label="Operatér 2", Description="pouze pro typ výkonu 4, 5, 6", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:operater2", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string operater2 {
            get {
                return this._operater2;
            }
            set {
                // operater2 uses the same value-change rule.
                if ((value != this._operater2)) {
                    this._operater2 = value;
                    this.NotifyPropertyChanged("operater2");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="katetrizujici_ucet")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="katetrizujici_ucet")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.FieldAttribute(Label="Katetrizující účet", Description="", MinLength=1, MaxLength=50, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:katetrizujici_ucet", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string katetrizujici_ucet {
            get {
                return this._katetrizujici_ucet;
            }
            set {
                // katetrizujici_ucet uses the same value-change rule.
                if ((value != this._katetrizujici_ucet)) {
                    this._katetrizujici_ucet = value;
                    this.NotifyPropertyChanged("katetrizujici_ucet");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_vykonu")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="typ_vykonu")]
        [obvaRel.Util.FieldAttribute(Label="Typ výkonu", Description="", Pattern="^([1-8])$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:typ_vykonu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string typ_vykonu {
            get {
                return this._typ_vykonu;
            }
            set {
                // typ_vykonu is stored without a check, and equal text raises no notification.
                if ((value != this._typ_vykonu)) {
                    this._typ_vykonu = value;
                    this.NotifyPropertyChanged("typ_vykonu");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="kod_pripadu_lokal")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="kod_pripadu_lokal")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.FieldAttribute(Label="Lokální kód případu", Description="", MinLength=1, MaxLength=50, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:kod_pripadu_lokal", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string kod_pripadu_lokal {
            get {
                return this._kod_pripadu_lokal;
            }
            set {
                // kod_pripadu_lokal is stored only on change.
                if ((value != this._kod_pripadu_lokal)) {
                    this._kod_pripadu_lokal = value;
                    this.NotifyPropertyChanged("kod_pripadu_lokal");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="kompl_vykonu")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="kompl_vykonu")]
        [obvaRel.Util.FieldAttribute(Label="Komplikace výkonu (ano / ne)", Description="pouze pro typ výkonů 1, 2, 3", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:kompl_vykonu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string kompl_vykonu {
            get {
                return this._kompl_vykonu;
            }
            set {
                // kompl_vykonu is stored as any text, and only changes notify.
                if ((value != this._kompl_vykonu)) {
                    this._kompl_vykonu = value;
                    this.NotifyPropertyChanged("kompl_vykonu");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="datum_umrti")]
        [obvaRel.Util.FieldAttribute(Label="Datum úmrtí (zadané ve formuláři)", Description="pouze pro typ výkonů 1, 2, 3, 4, 5, 6", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:datum_umrti", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> datum_umrti {
            get {
                return this._datum_umrti;
            }
            set {
                // Lifted nullable comparison: null to null is no change, while null to a date is a
                // change.
                if ((value != this._datum_umrti)) {
                    this._datum_umrti = value;
                    this.NotifyPropertyChanged("datum_umrti");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="uzavren")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="uzavren")]
        [obvaRel.Util.FieldAttribute(Label="Uzavřený záznam (ano - Uzavřen / ne - Rozpracován)", Description="", Enumeration=new string[] {
                "0",
                "1"}, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:uzavren", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string uzavren {
            get {
                return this._uzavren;
            }
            set {
                // Uzavren is stored as any text, and only changes notify.
                if ((value != this._uzavren)) {
                    this._uzavren = value;
                    this.NotifyPropertyChanged("uzavren");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name="datum_uzavreni")]
        [obvaRel.Util.FieldAttribute(Label="Datum ukončení zpracování formuláře", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:datum_uzavreni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> datum_uzavreni {
            get {
                return this._datum_uzavreni;
            }
            set {
                // datum_uzavreni follows the same nullable comparison rule.
                if ((value != this._datum_uzavreni)) {
                    this._datum_uzavreni = value;
                    this.NotifyPropertyChanged("datum_uzavreni");
                }
            }
        }
        
        /// <summary>
        /// Back-link to the owner. It is excluded from XML and mapping and set by the owner's
        /// setters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipType:__Parent")]
        public object __Parent {
            get {
                // Returns whatever owner was last assigned, possibly null for a record that has
                // not been placed under another object.
                return this._parent;
            }
            set {
                // A plain store with no notification. An owner that assigns this record as its
                // child overwrites it.
                this._parent = value;
            }
        }
        
        /// <remarks/>
        public nrkipType CopyTo(nrkipType dest, MappingContext ctx) {
            // HashSet.Add returns false when dest was already visited. Its content is then already
            // being copied, so it is returned as is.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            // Attributes are copied first. The child objects follow and are copied recursively.
            this.CopyToAtomic(dest);
            // The source child is copied into the instance the context supplies for it. The result
            // is assigned through dest's setter, which links it to dest.
            if ((this.pacient != null)) {
                dest.pacient = this.pacient.CopyTo(ctx.GetInstance<pacientType>(this.pacient), ctx);
            }
            else {
                // A missing child in the source clears it in the destination, so the copy mirrors
                // the source.
                dest.pacient = null;
            }
            if ((this.anamneza != null)) {
                // anamneza is copied recursively, or cleared in dest when the source has none.
                dest.anamneza = this.anamneza.CopyTo(ctx.GetInstance<anamnezaType>(this.anamneza), ctx);
            }
            else {
                dest.anamneza = null;
            }
            if ((this.koronarni_intervence != null)) {
                // koronarni_intervence is copied the same way.
                dest.koronarni_intervence = this.koronarni_intervence.CopyTo(ctx.GetInstance<nrkipintType>(this.koronarni_intervence), ctx);
            }
            else {
                dest.koronarni_intervence = null;
            }
            // Collections are replaced only when the source has items. A null or empty source
            // leaves dest's existing list untouched, unlike the single children above.
            if (((this.nekoronarni_intervence != null) 
                        && System.Linq.Enumerable.Any(this.nekoronarni_intervence))) {
                // The new list goes through the property setter, so the copied items are linked to
                // dest as their parent.
                dest.nekoronarni_intervence = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.nekoronarni_intervence, (nrkinekiType o) => o.CopyTo(ctx.GetInstance<nrkinekiType>(o), ctx)));
            }
            if ((this.tavi_intervence != null)) {
                // tavi_intervence is copied, or cleared in dest.
                dest.tavi_intervence = this.tavi_intervence.CopyTo(ctx.GetInstance<taviType>(this.tavi_intervence), ctx);
            }
            else {
                dest.tavi_intervence = null;
            }
            if ((this.tmvr_intervence != null)) {
                // tmvr_intervence is copied, or cleared in dest.
                dest.tmvr_intervence = this.tmvr_intervence.CopyTo(ctx.GetInstance<tmvrType>(this.tmvr_intervence), ctx);
            }
            else {
                dest.tmvr_intervence = null;
            }
            if ((this.ttvi_intervence != null)) {
                // ttvi_intervence is copied, or cleared in dest.
                dest.ttvi_intervence = this.ttvi_intervence.CopyTo(ctx.GetInstance<ttviType>(this.ttvi_intervence), ctx);
            }
            else {
                dest.ttvi_intervence = null;
            }
            if ((this.implantabilni_generatory != null)) {
                // implantabilni_generatory is copied, or cleared in dest.
                dest.implantabilni_generatory = this.implantabilni_generatory.CopyTo(ctx.GetInstance<generatoryType>(this.implantabilni_generatory), ctx);
            }
            else {
                dest.implantabilni_generatory = null;
            }
            if ((this.katetrova_ablace != null)) {
                // katetrova_ablace is copied, or cleared in dest.
                dest.katetrova_ablace = this.katetrova_ablace.CopyTo(ctx.GetInstance<ablaceType>(this.katetrova_ablace), ctx);
            }
            else {
                dest.katetrova_ablace = null;
            }
            if (((this.komplikace != null) 
                        && System.Linq.Enumerable.Any(this.komplikace))) {
                // The complications get the same treatment as the other list: a new list is built
                // from copied items and assigned through the setter only when the source list has
                // items.
                dest.komplikace = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.komplikace, (nrkiKomplikaceType o) => o.CopyTo(ctx.GetInstance<nrkiKomplikaceType>(o), ctx)));
            }
            // Lets the context finish its work once this object and its children are copied.
            ctx.AfterCopy(this, dest);
            // The returned object is dest itself, not a new instance.
            return dest;
        }
        
        /// <remarks/>
        public object Clone() {
            // The new target comes from the default constructor, so its default pacient is
            // replaced or cleared by CopyTo, and its empty lists stay when the source lists are
            // null or empty. Block, the access-control objects and __Parent are not copied.
            return this.CopyTo(new nrkipType(), new MappingContext());
        }
        
        /// <remarks/>
        public nrkipType CopyToAtomic(nrkipType dest) {
            // The ten attributes are copied through the setters, so dest raises a notification for
            // each value that differs. Strings and nullable dates are shared or copied by value.
            dest.datum_intervence = this.datum_intervence;
            dest.katetrizujici = this.katetrizujici;
            dest.operater2 = this.operater2;
            dest.katetrizujici_ucet = this.katetrizujici_ucet;
            dest.typ_vykonu = this.typ_vykonu;
            dest.kod_pripadu_lokal = this.kod_pripadu_lokal;
            dest.kompl_vykonu = this.kompl_vykonu;
            dest.datum_umrti = this.datum_umrti;
            dest.uzavren = this.uzavren;
            dest.datum_uzavreni = this.datum_uzavreni;
            // Returns dest so that CopyTo can chain from it.
            return dest;
        }
        
        /// <remarks/>
        public override string ToString() {
            // string.Concat on a null object, including a null nullable date, gives "", and ??
            // does the same for strings, so absent members become empty parts.
            string[] res = new string[] {
                    string.Concat(this.pacient),
                    string.Concat(this.anamneza),
                    string.Concat(this.koronarni_intervence),
                    ((this.nekoronarni_intervence == null) 
                            ? "" 
                            : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.nekoronarni_intervence, (nrkinekiType o) => string.Concat(o)), ", ")),
                    string.Concat(this.tavi_intervence),
                    string.Concat(this.tmvr_intervence),
                    string.Concat(this.ttvi_intervence),
                    string.Concat(this.implantabilni_generatory),
                    string.Concat(this.katetrova_ablace),
                    ((this.komplikace == null) 
                            ? "" 
                            : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.komplikace, (nrkiKomplikaceType o) => string.Concat(o)), ", ")),
                    string.Concat(this.datum_intervence),
                    (this.katetrizujici ?? ""),
                    (this.operater2 ?? ""),
                    (this.katetrizujici_ucet ?? ""),
                    (this.typ_vykonu ?? ""),
                    (this.kod_pripadu_lokal ?? ""),
                    (this.kompl_vykonu ?? ""),
                    string.Concat(this.datum_umrti),
                    (this.uzavren ?? ""),
                    string.Concat(this.datum_uzavreni)};
            // Empty parts are dropped before joining with ", ". For example, if every other part
            // is empty, typ_vykonu "2" and uzavren "1" give "2, 1".
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(res, (string o) => (o != "")), ", ");
        }
        
        /// <remarks/>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // A fresh map is created only at the root. Recursive calls pass the same ctx, so
            // objects already mapped can be found.
            if ((ctx == null)) {
                // The map created here is shared with every nested ToNode call through the ctx
                // argument.
                ctx = new obvaRel.Util.MappingContextBase();
            }
            // A caller may pass a pre-labelled node. The root call otherwise gets one named after
            // the type.
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "nrkipType"};
            }
            // Receives the node already recorded for this object, if there is one.
            obvaRel.Xsd.Node nodeInStack;
            // An object already mapped in this tree is not walked again. Its existing children are
            // attached instead, which ends recursion on repeated or cyclic references.
            if (ctx.TryGetNode(this, out nodeInStack)) {
                // The earlier node's children are attached to the new one, so a repeated reference
                // shows the same content without walking it again.
                _n.AddChildrenFromTypeNode(nodeInStack);
                // Returns early, before this record adds any attribute or child nodes of its own.
                return _n;
            }
            // Registered before descending, so a cycle back to this object hits the check above.
            ctx.AddNode(this, _n);
            // Required attribute: added with MinOccurs 1 even when unset, giving an empty value.
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "datum_intervence",
                        Label = "Datum intervence",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYT.htm",
                        Value = string.Concat(this.datum_intervence),
                        ValueObj = this.datum_intervence,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // Optional attributes are added only when they are set. Their MinOccurs is 0.
            if ((this.katetrizujici != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "katetrizujici",
                            Label = "Katetrizující / Operatér 1 / Zapsal (osoba zodpovědná za provedení nebo zapsání záznamu)",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYT.htm",
                            Value = (this.katetrizujici ?? ""),
                            ValueObj = this.katetrizujici,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // operater2 appears only when set, and carries the description from its field
            // attribute.
            if ((this.operater2 != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "operater2",
                            Label = "Operatér 2",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYT.htm",
                            Description = "pouze pro typ výkonu 4, 5, 6",
                            Value = (this.operater2 ?? ""),
                            ValueObj = this.operater2,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // katetrizujici_ucet appears only when set.
            if ((this.katetrizujici_ucet != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "katetrizujici_ucet",
                            Label = "Katetrizující účet",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYT.htm",
                            Value = (this.katetrizujici_ucet ?? ""),
                            ValueObj = this.katetrizujici_ucet,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // typ_vykonu is always added with MinOccurs 1, showing an empty value when it is null.
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "typ_vykonu",
                        Label = "Typ výkonu",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYT.htm",
                        Value = (this.typ_vykonu ?? ""),
                        ValueObj = this.typ_vykonu,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // kod_pripadu_lokal appears only when set.
            if ((this.kod_pripadu_lokal != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "kod_pripadu_lokal",
                            Label = "Lokální kód případu",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYT.htm",
                            Value = (this.kod_pripadu_lokal ?? ""),
                            ValueObj = this.kod_pripadu_lokal,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // kompl_vykonu appears only when set, with its description.
            if ((this.kompl_vykonu != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "kompl_vykonu",
                            Label = "Komplikace výkonu (ano / ne)",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYT.htm",
                            Description = "pouze pro typ výkonů 1, 2, 3",
                            Value = (this.kompl_vykonu ?? ""),
                            ValueObj = this.kompl_vykonu,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // The optional dates are shown only when they have a value.
            if (this.datum_umrti.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "datum_umrti",
                            Label = "Datum úmrtí (zadané ve formuláři)",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYT.htm",
                            Description = "pouze pro typ výkonů 1, 2, 3, 4, 5, 6",
                            Value = string.Concat(this.datum_umrti),
                            ValueObj = this.datum_umrti,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // uzavren is always added, like the other required attributes.
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "uzavren",
                        Label = "Uzavřený záznam (ano - Uzavřen / ne - Rozpracován)",
                        DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYT.htm",
                        Value = (this.uzavren ?? ""),
                        ValueObj = this.uzavren,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // datum_uzavreni appears only when it has a value.
            if (this.datum_uzavreni.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "datum_uzavreni",
                            Label = "Datum ukončení zpracování formuláře",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYT.htm",
                            Value = string.Concat(this.datum_uzavreni),
                            ValueObj = this.datum_uzavreni,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // pacient is required (MinOccurs 1), but its node is added only when the object
            // exists.
            if ((this.pacient != null)) {
                _n.Add(this.pacient.ToNode(new obvaRel.Xsd.Node() {
                                Name = "pacient",
                                Label = "Pacient",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYS.htm",
                                ValueObj = this.pacient,
                                MinOccurs = 1,
                                MaxOccurs = 1}, ctx));
            }
            if ((this.anamneza != null)) {
                // anamneza is walked with the shared ctx, and its node carries the description
                // from its field attribute.
                _n.Add(this.anamneza.ToNode(new obvaRel.Xsd.Node() {
                                Name = "anamneza",
                                Label = "Anamnéza základní",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYR.htm",
                                Description = "neuvádí se u typu výkonů 4, 5, 6, 7, 8",
                                ValueObj = this.anamneza,
                                MinOccurs = 0,
                                MaxOccurs = 1}, ctx));
            }
            if ((this.koronarni_intervence != null)) {
                // koronarni_intervence is walked when present.
                _n.Add(this.koronarni_intervence.ToNode(new obvaRel.Xsd.Node() {
                                Name = "koronarni_intervence",
                                Label = "Koronární intervence",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYQ.htm",
                                ValueObj = this.koronarni_intervence,
                                MinOccurs = 0,
                                MaxOccurs = 1}, ctx));
            }
            if ((this.nekoronarni_intervence != null)) {
                // Numbering of the shown items starts at 0.
                int _loopCtr3 = 0;
                // Only items that implement ITree are shown. The Index is 0-based and counts only
                // the items shown.
                foreach (obvaRel.Xsd.ITree _item3 in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.nekoronarni_intervence)) {
                    // Each item's node shares the same Name, gets its own Index, and has MaxOccurs
                    // int.MaxValue to mark it as repeatable.
                    _n.Add(_item3.ToNode(new obvaRel.Xsd.Node() {
                                    Name = "nekoronarni_intervence",
                                    Label = "Nekoronární intervence",
                                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYO.htm",
                                    ValueObj = _item3,
                                    Index = _loopCtr3,
                                    MinOccurs = 0,
                                    MaxOccurs = int.MaxValue}, ctx));
                    // Advanced only for items that were shown.
                    _loopCtr3 = (_loopCtr3 + 1);
                }
            }
            if ((this.tavi_intervence != null)) {
                // tavi_intervence is walked when present.
                _n.Add(this.tavi_intervence.ToNode(new obvaRel.Xsd.Node() {
                                Name = "tavi_intervence",
                                Label = "Strukturální intervence TAVI",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYK.htm",
                                ValueObj = this.tavi_intervence,
                                MinOccurs = 0,
                                MaxOccurs = 1}, ctx));
            }
            if ((this.tmvr_intervence != null)) {
                // tmvr_intervence is walked when present.
                _n.Add(this.tmvr_intervence.ToNode(new obvaRel.Xsd.Node() {
                                Name = "tmvr_intervence",
                                Label = "Strukturální intervence TMVR",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYJ.htm",
                                ValueObj = this.tmvr_intervence,
                                MinOccurs = 0,
                                MaxOccurs = 1}, ctx));
            }
            if ((this.ttvi_intervence != null)) {
                // ttvi_intervence is walked when present.
                _n.Add(this.ttvi_intervence.ToNode(new obvaRel.Xsd.Node() {
                                Name = "ttvi_intervence",
                                Label = "Strukturální intervence TTVI",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYI.htm",
                                ValueObj = this.ttvi_intervence,
                                MinOccurs = 0,
                                MaxOccurs = 1}, ctx));
            }
            if ((this.implantabilni_generatory != null)) {
                // implantabilni_generatory is walked when present. Unlike its siblings, it has no
                // DocUrl.
                _n.Add(this.implantabilni_generatory.ToNode(new obvaRel.Xsd.Node() {
                                Name = "implantabilni_generatory",
                                Label = "Implantabilní generátory",
                                ValueObj = this.implantabilni_generatory,
                                MinOccurs = 0,
                                MaxOccurs = 1}, ctx));
            }
            if ((this.katetrova_ablace != null)) {
                // katetrova_ablace is walked when present.
                _n.Add(this.katetrova_ablace.ToNode(new obvaRel.Xsd.Node() {
                                Name = "katetrova_ablace",
                                Label = "Katetrová ablace",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBXB.htm",
                                ValueObj = this.katetrova_ablace,
                                MinOccurs = 0,
                                MaxOccurs = 1}, ctx));
            }
            if ((this.komplikace != null)) {
                // A separate counter for the complications, starting at 0.
                int _loopCtr4 = 0;
                foreach (obvaRel.Xsd.ITree _item4 in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.komplikace)) {
                    // Complication nodes also carry the description from the field attribute.
                    _n.Add(_item4.ToNode(new obvaRel.Xsd.Node() {
                                    Name = "komplikace",
                                    Label = "Komplikace výkonu",
                                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBYN.htm",
                                    Description = "pouze pro typ výkonů 1, 2, 3",
                                    ValueObj = _item4,
                                    Index = _loopCtr4,
                                    MinOccurs = 0,
                                    MaxOccurs = int.MaxValue}, ctx));
                    // Counts only the complications that were shown.
                    _loopCtr4 = (_loopCtr4 + 1);
                }
            }
            // The node keeps a reference to this record, not a copy.
            _n.ValueObj = this;
            // Returns the node passed in, or the one created here, now filled with the attributes
            // first and then the child elements.
            return _n;
        }
    }
}
