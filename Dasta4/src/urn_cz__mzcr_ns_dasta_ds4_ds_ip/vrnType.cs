/*
 * Holds one vrn record and moves it between forms. Serialize and Deserialize write and read its
 * XML in one fixed child order, and Validate reports length, enumeration and required rules into a
 * ValidationContext. GetActions diffs two versions into document actions, which
 * ProcessDocumentAction applies by member name, and the CopyTo overloads make deep copies or fill
 * a target of another model. The setters of the child members point the new child's __Parent back
 * at its owner and raise PropertyChanged, which also reaches the tree listener. The nested
 * __choiceType_0 holds hodnoceni or skala and has no XML element of its own, so it is read and
 * written inline among its parent's children. Defining TRACE keeps the Trace.WriteLine calls in
 * the notification methods, because those calls are compiled away when the symbol is absent.
 */
#define TRACE
using System.Linq;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    
    
    /// <summary>vrnType</summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="vrnType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(Label="*vrn - vyšetření laboratorní pro numerické hodnoty", Description="Sdělované laboratorní vyšetření pacienta pro numerické hodnoty (vázané k jedné udál" +
        "osti).", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class vrnType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<vrnType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Deserialize and Clone both start from this constructor, so their result begins with the
        /// empty hodnota that InitDefaults creates. Deserialize replaces it only when a hodnota
        /// element is read. CopyTo always overwrites it, either with a copy or with null.
        /// </summary>
        public vrnType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// GetActions builds its empty baseline with false, so that the diff starts from an object
        /// whose members are all null. With true, the object is the same as one made by the
        /// parameterless constructor.
        /// </summary>
        public vrnType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// A new instance starts with an empty hodnota so the required element is present. Pass
        /// false to the other constructor to start with all members null.
        /// </summary>
        public virtual void InitDefaults() {
            // The value goes through the hodnota setter rather than the field. The new instance
            // therefore gets its __Parent set to this object, and a change notification is raised,
            // although no handler can have subscribed while the constructor is still running.
            this.hodnota = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog();
        }

        /// <summary>
        /// Holds the combined handler list behind the PropertyChanged event. The add and remove
        /// accessors replace it only through Interlocked.CompareExchange, and NotifyPropertyChanged
        /// invokes it directly.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandlers;
        
        /// <summary>
        /// Created on first read by the AccessControl getter. It takes no part in XML, validation,
        /// diffing or copying.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Paired with _AccessControl and created lazily in the same way by AccessControlPrev. None
        /// of the copy or diff methods touch it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        protected nazvyType _nazvy;
        
        protected prepocetType _prepocet;
        
        /// <summary>
        /// Backs the required hodnota element. ValidateHodnota reports Required when this is null,
        /// and ToNode adds a hodnota node only when it is set.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog _hodnota;
        
        /// <summary>
        /// Backs the required jednotka element. Validation accepts 1 to 20 characters and reports
        /// Required when this is null.
        /// </summary>
        protected string _jednotka;
        
        protected string _barva_lab;
        
        protected nejistotaType _nejistota;
        
        /// <summary>
        /// Holds the hodnoceni-or-skala alternative. It stays null when neither element is present
        /// in the XML, because the choice's CanDeserialize matches only those two names.
        /// </summary>
        protected __choiceType_0 __choice_0;
        
        protected string _pozn;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _vrnAny;
        
        /// <summary>
        /// Backs a required XML attribute, not an element. It is written before the children and
        /// resolved against a code list by priznak_kvant_RefResolver.
        /// </summary>
        protected string _priznak_kvant;
        
        /// <summary>
        /// Backs the second required attribute. Validation accepts exactly one character, and
        /// formrm_RefResolver looks the value up in its own code list.
        /// </summary>
        protected string _formrm;
        
        /// <summary>
        /// Exposed only through Block, which is marked XmlIgnore and NotMapped. No CopyTo or
        /// GetActions method in this class reads it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// The back-reference to the owning object. The owner's setters assign it when this
        /// instance becomes one of its children.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// Handlers are added without a lock. A combined delegate is built and swapped in only if
        /// the field still holds the value that was read. If another thread changed it, the loop
        /// retries with the newer value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                // The field is read once before the loop. After that, the value that
                // CompareExchange returns takes the place of a fresh read.
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandlers = this.PropertyChangedHandlers;
                do {
                    handler2 = PropertyChangedHandlers;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // CompareExchange returns whatever the field held at the moment of the call.
                    // Example: two adders both read list A. The first swaps in A+x and gets A
                    // back, so its loop ends. The second gets A+x, which differs from its A, so it
                    // loops, combines with A+x and swaps in A+x+y.
                    PropertyChangedHandlers = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedHandlers, handler3, handler2);
                }
                while ((PropertyChangedHandlers != (object)handler2));
            }
            // Removal uses the same compare-and-retry as add, so concurrent add and remove calls
            // cannot lose one another's changes.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                // Same snapshot as in add. Each retry starts from the list that the failed
                // CompareExchange found.
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandlers = this.PropertyChangedHandlers;
                do {
                    handler2 = PropertyChangedHandlers;
                    // Delegate.Remove takes out the last matching occurrence. It returns the list
                    // unchanged when value is absent, and returns null when the only handler is
                    // removed, so the field goes back to null.
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    PropertyChangedHandlers = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedHandlers, handler3, handler2);
                }
                while ((PropertyChangedHandlers != (object)handler2));
            }
        }
        
        /// <summary>
        /// A failing subscriber is logged through Trace and does not stop the setter. The tree
        /// listener is notified whether or not any handler threw.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try
            {
                // The handlers share one multicast invocation. If one of them throws, the handlers
                // after it in the list are not called for this change, and control moves to the
                // catch block.
                if ((this.PropertyChangedHandlers != null))
                    this.PropertyChangedHandlers(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }catch(System.Exception ex) {
                // This output appears only because TRACE is defined at the top of the file.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs outside the try block, so the listener receives the same property name even
            // when a handler has thrown.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Attributes must be written before any child content, because an XmlWriter cannot add
        /// attributes once element content has started.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // The empty namespace argument writes the attribute unqualified. That matches the
            // ":priznak_kvant" whitelist key and the MoveToAttribute(name, "") lookups in
            // Deserialize.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.priznak_kvant, "priznak_kvant", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.formrm, "formrm", "");
            // Elements are written in schema sequence order. Reordering these calls would produce
            // documents that Deserialize reports as unexpected.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.nazvy, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.prepocet, "prepocet", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // hodnota is handed to the writer like the optional children. Whether a null value is
            // skipped or written is decided inside XmlUtil, not here.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.hodnota, "hodnota", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.jednotka, "jednotka", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.barva_lab, "barva_lab", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.nejistota, "nejistota", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // The choice writes its chosen child directly, with no _choice_0 wrapper element.
            obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
            obvaRel.Util.XmlUtil.WriteElement(xw, this.pozn, "pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // vrnAny is the last child. Deserialize likewise tries it last, just before the
            // end-tag check.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vrnAny, "vrnAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        /// <summary>
        /// The element name comes from the type name, not from the name of the containing property.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Writes the element in the ds_ip namespace. The nested choice's own
            // SerializeAsElement writes a different wrapper element, named _choice_0.
            xw.WriteStartElement("vrnType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to stand on the start tag of the element to read. Reading problems
        /// are handed to xr through AddException and Try rather than thrown from here, and a new
        /// vrnType is always returned.
        /// </summary>
        public static vrnType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // With no attributes at all, the whitelist check is skipped. The required attributes
            // then stay null and surface later as Required violations in Validate.
            if ((xr.MoveToFirstAttribute() == true)) {
                // Keys are namespace URI plus ":" plus local name, so unqualified attributes
                // appear with an empty namespace, e.g. priznak_kvant becomes ":priznak_kvant". A
                // key without the leading colon would never match.
                System.Collections.Generic.HashSet<string> attrWhiteList = new System.Collections.Generic.HashSet<string>() { ":priznak_kvant", ":formrm"};
                do {
                    // Namespace declarations and xsi attributes such as xsi:nil or xsi:type are
                    // always allowed. Any other attribute not on the whitelist is recorded as an
                    // exception, and parsing still continues.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                                && (attrWhiteList.Contains(xr.NamespaceURI + ":" + xr.LocalName) == false)))) {
                        // The offending attribute is only reported. Its value is never read into
                        // the object, because the reads below look up the whitelisted names only.
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                                    XsdLineNr=1256});
                    }
                }
                while ((xr.MoveToNextAttribute() == true));
            }
            // The default constructor already gives hodnota an empty instance. If no hodnota
            // element is present, that empty instance stays in place rather than null.
            vrnType retVal = new vrnType();
            // The lookup uses the local name and the empty namespace, so only an unqualified
            // priznak_kvant is read. The read runs inside xr.Try, together with the schema
            // position used for error reports.
            if ((xr.MoveToAttribute("priznak_kvant", "") == true)) {
                xr.Try(()=> {
                        retVal.priznak_kvant = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1293);
            }
            // Read the same way as priznak_kvant. A missing formrm attribute leaves the property
            // null.
            if ((xr.MoveToAttribute("formrm", "") == true)) {
                xr.Try(()=> {
                        retVal.formrm = xr.ReadContentAsString();
                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1294);
            }
            // The attribute checks leave the reader on an attribute node. IsEmptyElement and Depth
            // are only meaningful on the element itself, so the reader has to move back here
            // first.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // The element's own depth is saved so the recovery loop below can skip unexpected
                // content until the reader is back on this element's end tag.
                int depth = xr.Depth;
                // Paired with the ObjectParsingEnd call after the final Read. The else branch
                // below makes the same call, so each path brackets the object once.
                xr.ObjectParsingStart(retVal);
                // This steps into the first child. Each child reader below expects to start on its
                // own element and to leave the reader on the next sibling.
                xr.Read();
                // Children are tried once each, in schema sequence order. An element that arrives
                // out of order is not matched here and falls through to the unexpected-node check.
                if ((nazvyType.CanDeserialize(xr, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    // Assigned through the setter, so the parsed child gets __Parent set to
                    // retVal.
                    retVal.nazvy = nazvyType.Deserialize(xr);
                }
                if ((prepocetType.CanDeserialize(xr, "prepocet", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    retVal.prepocet = prepocetType.Deserialize(xr);
                }
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.CanDeserialize(xr, "hodnota", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    // Replaces the empty default instance from the constructor only when a hodnota
                    // element is actually present.
                    retVal.hodnota = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.Deserialize(xr);
                }
                // SkipNill returns true for an element marked xsi:nil and moves past it, so the
                // property keeps its prior value (null for these strings).
                if (((xr.IsElement("jednotka", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true) 
                            && (xr.SkipNill() == false))) {
                    // The string is read only after SkipNill has returned false, so a nil jednotka
                    // leaves the property null and ValidateJednotka later reports it as Required.
                    xr.Try(()=> {
                            retVal.jednotka = xr.ReadElementContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1261);
                }
                if (((xr.IsElement("barva_lab", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true) 
                            && (xr.SkipNill() == false))) {
                    xr.Try(()=> {
                            // barva_lab is stored exactly as read. The enumeration check happens
                            // only in ValidateBarva_lab, not while parsing.
                            retVal.barva_lab = xr.ReadElementContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1262);
                }
                if ((nejistotaType.CanDeserialize(xr, "nejistota", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    // nejistota is tried after the two strings, matching its place in Serialize.
                    retVal.nejistota = nejistotaType.Deserialize(xr);
                }
                // The choice has no element of its own, so the name arguments are ignored. It
                // matches when the current node is either hodnoceni or skala.
                if ((__choiceType_0.CanDeserialize(xr, null, null) == true)) {
                    // The setter sets the choice's __Parent to retVal. Inside the choice, the
                    // chosen child's __Parent is set to the choice, not to retVal.
                    retVal._choice_0 = __choiceType_0.Deserialize(xr);
                }
                if (((xr.IsElement("pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true) 
                            && (xr.SkipNill() == false))) {
                    xr.Try(()=> {
                            // pozn is read here without any length check; a value outside 1 to 255
                            // characters is reported only by ValidatePozn.
                            retVal.pozn = xr.ReadElementContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1290);
                }
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "vrnAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    retVal.vrnAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }
                // Anything left before the end tag is reported once. Every remaining node is then
                // skipped until the depth returns to this element's level, which leaves the reader
                // on its end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                                XsdLineNr=1256});
                    // The loop body is empty, and all the work is done in the condition. Example:
                    // this element sits at depth 2 and an unexpected child at depth 3 holds text
                    // at depth 4. The loop reads past all of them and stops on the end tag at
                    // depth 2, or stops at the end of input when Read returns false.
                    while (((xr.Read() == true) 
                                && (xr.Depth != depth))) {
                    }
                }
            }
            else {
                // An empty element has no children to read, but it is still registered with the
                // reader so that start and end calls always come in pairs.
                xr.ObjectParsingStart(retVal);
            }
            // This moves past the end tag, or past the self-closing element. The caller then sees
            // the next sibling, just as every child Deserialize leaves it.
            xr.Read();
            // Runs after the final Read, so the parse is marked as ended only once the reader has
            // moved past this element.
            xr.ObjectParsingEnd(retVal);
            return retVal;
        }
        
        /// <summary>
        /// All three checks must hold. A text or end node with the same name does not match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // The namespace URI is compared, not the prefix, so any prefix bound to the expected
            // namespace matches. Both comparisons are ordinal and case sensitive.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }

        /// <summary>
        /// Adds every problem it finds to ctx and throws none itself, so one call can report
        /// several violations for the same object.
        /// </summary>
        public virtual void Validate(
                obvaRel.Xsd.ValidationContext ctx, 
                string path = null, 
                bool anonymous = true, 
                bool calledFromDerived = false,
                int? index = 0) {
            // A derived type that calls this base method passes true, so the before and after
            // hooks run once, for the derived object only.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Element members are checked first and attributes after, so violations reach ctx in
            // schema element order followed by the two attributes.
            this.ValidateNazvy(ctx, path);
            this.ValidatePrepocet(ctx, path);
            // hodnota is the only object-valued member whose absence is reported. The other object
            // children are optional and are simply skipped when null.
            this.ValidateHodnota(ctx, path);
            this.ValidateJednotka(ctx, path);
            this.ValidateBarva_lab(ctx, path);
            this.ValidateNejistota(ctx, path);
            this.Validate_choice_0(ctx, path);
            this.ValidatePozn(ctx, path);
            this.ValidateVrnAny(ctx, path);
            // Attribute paths are built as path + "[@name]", so with path "/x" the violation path
            // is "/x[@priznak_kvant]".
            this.ValidatePriznak_kvant(ctx, path);
            this.ValidateFormrm(ctx, path);
            if ((calledFromDerived == false)) {
                // ctx.Validate runs only after every member check, so it sees this object after
                // all of its own violations have been added.
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateNazvy(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.nazvy != null)) {
                // Example: with path "/r/vrn" the child is validated at
                // "/r/vrn/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy". With a null path it is
                // validated at "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy". false is passed for
                // anonymous.
                this.nazvy.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy", false);
            }
        }
        
        public void ValidatePrepocet(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.prepocet != null)) {
                // Same path rule as nazvy. A null prepocet is not reported, because it is
                // optional.
                this.prepocet.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prepocet", false);
            }
        }
        
        public void ValidateHodnota(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.hodnota != null)) {
                // The child is validated with the same Q{namespace}name path form as the other
                // children.
                this.hodnota.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodnota", false);
            }
            else {
                // When path is null, the concatenation gives "/Q{...}hodnota" with a leading
                // slash. Child paths built above omit the slash in that case.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodnota"), "Required", null, null, null) {
                            XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                            XsdLineNr=1260});
            }
        }
        
        public void ValidateJednotka(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.jednotka != null)) {
                // An empty string is present but invalid, so "" fails MinLength. Only null reports
                // Required.
                if ((this.jednotka.Length < 1)) {
                    // "" fails only the MinLength check, since its length 0 cannot also exceed 20,
                    // so one violation is reported.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jednotka"), "MinLength", "1", this.jednotka.Length, this.jednotka) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                                XsdLineNr=1261});
                }
                // 20 characters is the upper bound, e.g. a 21-character unit reports MaxLength
                // with the actual length 21.
                if ((this.jednotka.Length > 20)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jednotka"), "MaxLength", "20", this.jednotka.Length, this.jednotka) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                                XsdLineNr=1261});
                }
            }
            else {
                // Required is reported only in this branch, so a null jednotka never also gets a
                // length violation.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jednotka"), "Required", null, null, null) {
                            XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                            XsdLineNr=1261});
            }
        }
        
        public void ValidateBarva_lab(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Nothing is reported for null, because barva_lab is optional.
            if ((this.barva_lab != null)) {
                // The list is rebuilt on every call. It must stay in step with the Enumeration
                // list on the property attribute.
                string[] enumarr = new string[] {
                        "#800000",
                        "#FF0000",
                        "#FFA500",
                        "#FFFF00",
                        "#808000",
                        "#800080",
                        "#FF00FF",
                        "#FFFFFF",
                        "#00FF00",
                        "#008000",
                        "#000080",
                        "#0000FF",
                        "#00FFFF",
                        "#008080",
                        "#000000",
                        "#C0C0C0",
                        "#808080"};
                // Matching is ordinal and case sensitive, so "#ff0000" is rejected even though
                // "#FF0000" is allowed.
                if ((enumarr.ToList<string>().Contains(this.barva_lab ?? "") == false)) {
                    // The violation carries the allowed values as one text literal, which has to
                    // be kept in step with enumarr above when values change.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}barva_lab"), "Enumeration", "new []{\"#800000\", \"#FF0000\", \"#FFA500\", \"#FFFF00\", \"#808000\", \"#800080\"" +
                                            ", \"#FF00FF\", \"#FFFFFF\", \"#00FF00\", \"#008000\", \"#000080\", \"#0000FF\", \"#00FFFF" +
                                            "\", \"#008080\", \"#000000\", \"#C0C0C0\", \"#808080\"}", this.barva_lab, this.barva_lab) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                                XsdLineNr=1262});
                }
            }
        }
        
        public void ValidateNejistota(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.nejistota != null)) {
                // nejistota is optional and is validated only when set.
                this.nejistota.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nejistota", false);
            }
        }
        
        public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Passing true for anonymous marks the choice as having no element of its own. Its
            // Validate then builds the child path from this same path, adding the element name and
            // an index.
            if ((this._choice_0 != null)) {
                // The choice validates with the parent's own path, because its child elements sit
                // directly under vrnType.
                this._choice_0.Validate(ctx, path, true);
            }
        }
        
        public void ValidatePozn(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.pozn != null)) {
                // An empty pozn gives only MinLength, and a 256-character pozn gives only
                // MaxLength, with its actual length.
                if ((this.pozn.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn"), "MinLength", "1", this.pozn.Length, this.pozn) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                                XsdLineNr=1290});
                }
                // pozn may be 1 to 255 characters long. null is allowed because the element is
                // optional.
                if ((this.pozn.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn"), "MaxLength", "255", this.pozn.Length, this.pozn) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                                XsdLineNr=1290});
                }
            }
        }
        
        public void ValidateVrnAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vrnAny != null)) {
                // vrnAny is validated at its own Q{namespace}vrnAny path when present.
                this.vrnAny.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrnAny", false);
            }
        }
        
        public void ValidatePriznak_kvant(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Example: "R" passes, while "r" and "RM" each report Enumeration with the value
            // itself as the actual value.
            if ((this.priznak_kvant != null)) {
                string[] enumarr = new string[] {
                        "R",
                        "M",
                        "V"};
                // Only the single letters R, M and V pass, in upper case.
                if ((enumarr.ToList<string>().Contains(this.priznak_kvant ?? "") == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@priznak_kvant]"), "Enumeration", "new []{\"R\", \"M\", \"V\"}", this.priznak_kvant, this.priznak_kvant) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                                XsdLineNr=1293});
                }
            }
            else {
                // Required here means the attribute is missing, that is, the property is null.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@priznak_kvant]"), "Required", null, null, null) {
                            XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                            XsdLineNr=1293});
            }
        }
        
        public void ValidateFormrm(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.formrm != null)) {
                // formrm must be exactly one character, so both "" and "AB" report Length.
                if ((this.formrm.Length != 1)) {
                    // Example: "AB" reports Length with expected "1" and actual 2.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@formrm]"), "Length", "1", this.formrm.Length, this.formrm) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                                XsdLineNr=1294});
                }
            }
            else {
                // Reported at "[@formrm]" after the element path, like the other attribute
                // violations.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@formrm]"), "Required", null, null, null) {
                            XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                            XsdLineNr=1294});
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                // Plain storage with no notification and no __Parent handling, unlike the child
                // member setters.
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // The access-control objects are created on first read, so these getters never
                // return null.
                return (this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                // Created lazily in the same way as AccessControl.
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary>
        /// action.Path names one member of this object, matched exactly and case sensitively over
        /// its whole length. Example: "nazvy" matches, while "Nazvy", "nazvy " and "nazvy/x" match
        /// nothing and change nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path = (action.Path ?? "");
            // The path is matched character by character, branching on the first letters. Paths
            // that match no member are ignored without an error. A null path is treated as "" and
            // likewise ignored.
            if (((path.Length >= 1) 
                        && (path[0] == 'n'))) {
                if (((path.Length == 5) 
                            && ((path[1] == 'a') 
                            && ((path[2] == 'z') 
                            && ((path[3] == 'v') 
                            && (path[4] == 'y')))))) {
                    // Object members accept only delete, set and update. Any other kind throws,
                    // and the message includes the kind that was given.
                    if ((action.ActionKind == "delete")) {
                        // Goes through the setter, so a PropertyChanged for nazvy is raised when
                        // the value was not already null.
                        this.nazvy = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            // The replacement instance comes from the action, and the setter
                            // assigns its __Parent.
                            this.nazvy = obvaRel.Xsd.UtilIVersioned.GetValue<nazvyType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                // Changes are applied in place to the current nazvy instance. The
                                // property keeps the same reference, so this method raises no
                                // nazvy notification itself.
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<nazvyType>(action.ChildBlocks, this.nazvy);
                            }
                            else {
                                throw new System.Exception("Invalid action kind: " + action.ActionKind);
                            }
                        }
                    }
                }
                else {
                    // nejistota is told apart from nazvy only by length and letters; both start
                    // with 'n'.
                    if (((path.Length == 9) 
                                && ((path[1] == 'e') 
                                && ((path[2] == 'j') 
                                && ((path[3] == 'i') 
                                && ((path[4] == 's') 
                                && ((path[5] == 't') 
                                && ((path[6] == 'o') 
                                && ((path[7] == 't') 
                                && (path[8] == 'a')))))))))) {
                        if ((action.ActionKind == "delete")) {
                            this.nejistota = null;
                        }
                        else {
                            if ((action.ActionKind == "set")) {
                                this.nejistota = obvaRel.Xsd.UtilIVersioned.GetValue<nejistotaType>(action);
                            }
                            else {
                                if ((action.ActionKind == "update")) {
                                    // As with nazvy, the update changes the existing nejistota
                                    // instance in place.
                                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<nejistotaType>(action.ChildBlocks, this.nejistota);
                                }
                                else {
                                    throw new System.Exception("Invalid action kind: " + action.ActionKind);
                                }
                            }
                        }
                    }
                }
            }
            else {
                // The 'p' branch covers prepocet, priznak_kvant and pozn. A second letter 'r'
                // leads to the first two, which are then told apart by length, 8 or 13.
                if (((path.Length >= 1) 
                            && (path[0] == 'p'))) {
                    if (((path.Length >= 2) 
                                && (path[1] == 'r'))) {
                        if (((path.Length == 8) 
                                    && ((path[2] == 'e') 
                                    && ((path[3] == 'p') 
                                    && ((path[4] == 'o') 
                                    && ((path[5] == 'c') 
                                    && ((path[6] == 'e') 
                                    && (path[7] == 't')))))))) {
                            // delete, set and update follow the same three-way pattern as for
                            // nazvy, and any other kind throws.
                            if ((action.ActionKind == "delete")) {
                                this.prepocet = null;
                            }
                            else {
                                if ((action.ActionKind == "set")) {
                                    this.prepocet = obvaRel.Xsd.UtilIVersioned.GetValue<prepocetType>(action);
                                }
                                else {
                                    if ((action.ActionKind == "update")) {
                                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<prepocetType>(action.ChildBlocks, this.prepocet);
                                    }
                                    else {
                                        throw new System.Exception("Invalid action kind: " + action.ActionKind);
                                    }
                                }
                            }
                        }
                        else {
                            if (((path.Length == 13) 
                                        && ((path[2] == 'i') 
                                        && ((path[3] == 'z') 
                                        && ((path[4] == 'n') 
                                        && ((path[5] == 'a') 
                                        && ((path[6] == 'k') 
                                        && ((path[7] == '_') 
                                        && ((path[8] == 'k') 
                                        && ((path[9] == 'v') 
                                        && ((path[10] == 'a') 
                                        && ((path[11] == 'n') 
                                        && (path[12] == 't'))))))))))))) {
                                // String members take the value directly, whatever the action
                                // kind, so a delete action here assigns whatever StringValue
                                // holds.
                                this.priznak_kvant = action.Value._choice_0.StringValue;
                            }
                        }
                    }
                    else {
                        // Any 'p' path whose second letter is not 'r' can match only pozn, which
                        // has length 4.
                        if (((path.Length == 4) 
                                    && ((path[1] == 'o') 
                                    && ((path[2] == 'z') 
                                    && (path[3] == 'n'))))) {
                            // pozn takes StringValue directly, like priznak_kvant, and the setter
                            // raises a notification only when the text differs.
                            this.pozn = action.Value._choice_0.StringValue;
                        }
                    }
                }
                else {
                    // From here on, the first character is neither 'n' nor 'p', so each remaining
                    // name is matched from its first letter onward.
                    if (((path.Length == 7) 
                                && ((path[0] == 'h') 
                                && ((path[1] == 'o') 
                                && ((path[2] == 'd') 
                                && ((path[3] == 'n') 
                                && ((path[4] == 'o') 
                                && ((path[5] == 't') 
                                && (path[6] == 'a'))))))))) {
                        if ((action.ActionKind == "delete")) {
                            // Deleting hodnota leaves the required element null, and
                            // ValidateHodnota will then report Required.
                            this.hodnota = null;
                        }
                        else {
                            if ((action.ActionKind == "set")) {
                                this.hodnota = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action);
                            }
                            else {
                                if ((action.ActionKind == "update")) {
                                    // Applies changes to the existing hodnota instance in place.
                                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(action.ChildBlocks, this.hodnota);
                                }
                                else {
                                    throw new System.Exception("Invalid action kind: " + action.ActionKind);
                                }
                            }
                        }
                    }
                    else {
                        if (((path.Length == 8) 
                                    && ((path[0] == 'j') 
                                    && ((path[1] == 'e') 
                                    && ((path[2] == 'd') 
                                    && ((path[3] == 'n') 
                                    && ((path[4] == 'o') 
                                    && ((path[5] == 't') 
                                    && ((path[6] == 'k') 
                                    && (path[7] == 'a')))))))))) {
                            // jednotka is replaced as text with no length check; ValidateJednotka
                            // checks the 1-to-20 range later.
                            this.jednotka = action.Value._choice_0.StringValue;
                        }
                        else {
                            if (((path.Length == 9) 
                                        && ((path[0] == 'b') 
                                        && ((path[1] == 'a') 
                                        && ((path[2] == 'r') 
                                        && ((path[3] == 'v') 
                                        && ((path[4] == 'a') 
                                        && ((path[5] == '_') 
                                        && ((path[6] == 'l') 
                                        && ((path[7] == 'a') 
                                        && (path[8] == 'b'))))))))))) {
                                // barva_lab is stored as given. The enumeration check happens only
                                // in ValidateBarva_lab.
                                this.barva_lab = action.Value._choice_0.StringValue;
                            }
                            else {
                                // The choice is addressed by its member name "_choice_0", the same
                                // name GetActions uses when it diffs the choice.
                                if (((path.Length == 9) 
                                            && ((path[0] == '_') 
                                            && ((path[1] == 'c') 
                                            && ((path[2] == 'h') 
                                            && ((path[3] == 'o') 
                                            && ((path[4] == 'i') 
                                            && ((path[5] == 'c') 
                                            && ((path[6] == 'e') 
                                            && ((path[7] == '_') 
                                            && (path[8] == '0'))))))))))) {
                                    if ((action.ActionKind == "delete")) {
                                        this._choice_0 = null;
                                    }
                                    else {
                                        if ((action.ActionKind == "set")) {
                                            this._choice_0 = obvaRel.Xsd.UtilIVersioned.GetValue<__choiceType_0>(action);
                                        }
                                        else {
                                            if ((action.ActionKind == "update")) {
                                                // The update goes into the existing choice instance,
                                                // whose own ProcessDocumentAction handles the paths
                                                // hodnoceni and skala.
                                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<__choiceType_0>(action.ChildBlocks, this._choice_0);
                                            }
                                            else {
                                                throw new System.Exception("Invalid action kind: " + action.ActionKind);
                                            }
                                        }
                                    }
                                }
                                else {
                                    // The capital 'A' must match, so "vrnany" is ignored.
                                    if (((path.Length == 6) 
                                                && ((path[0] == 'v') 
                                                && ((path[1] == 'r') 
                                                && ((path[2] == 'n') 
                                                && ((path[3] == 'A') 
                                                && ((path[4] == 'n') 
                                                && (path[5] == 'y')))))))) {
                                        if ((action.ActionKind == "delete")) {
                                            this.vrnAny = null;
                                        }
                                        else {
                                            if ((action.ActionKind == "set")) {
                                                this.vrnAny = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                                            }
                                            else {
                                                if ((action.ActionKind == "update")) {
                                                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.vrnAny);
                                                }
                                                else {
                                                    throw new System.Exception("Invalid action kind: " + action.ActionKind);
                                                }
                                            }
                                        }
                                    }
                                    else {
                                        // The last branch. A path that reaches here without
                                        // matching formrm, such as "x", ends the method with no
                                        // change.
                                        if (((path.Length == 6) 
                                                    && ((path[0] == 'f') 
                                                    && ((path[1] == 'o') 
                                                    && ((path[2] == 'r') 
                                                    && ((path[3] == 'm') 
                                                    && ((path[4] == 'r') 
                                                    && (path[5] == 'm')))))))) {
                                            this.formrm = action.Value._choice_0.StringValue;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// A newVersion of another type fails the cast with an InvalidCastException. A null
        /// newVersion stays null and leads to the create path.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((vrnType)(newVersion)));
        }
        
        /// <summary>
        /// this is the old version and newVersion the new one. The result lists the actions that
        /// turn this into newVersion, in member order.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, vrnType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> retVal = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            // defVal starts as this. The null branch below swaps it for an empty instance.
            vrnType defVal = this;
            if ((newVersion == null)) {
                // When there is no newer version, the diff runs from an empty instance to this
                // one, so every non-null member produces an action after the create action. The
                // constructor flag skips defaults, and hodnota is nulled explicitly so it also
                // counts as a change.
                defVal = new vrnType(false) {
                        hodnota = null};
                // Swapping the roles here means the recursive call compares empty with this and
                // returns before reaching the null branch again.
                newVersion = this;
                // The create action comes first in the list, ahead of the member actions for the
                // new object.
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(retVal, this);
                retVal.AddRange(defVal.GetActions(ctx, newVersion));
                return retVal;
            }
            // A member is diffed only if it is present on at least one side. Two null children
            // produce no action at all.
            if (((defVal.nazvy != null) 
                        || (newVersion.nazvy != null))) {
                // Both sides are passed, and the helper decides from them which kind of change to
                // record for nazvy.
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<nazvyType>(retVal, ctx, "nazvy", defVal.nazvy, newVersion.nazvy);
            }
            if (((defVal.prepocet != null) 
                        || (newVersion.prepocet != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<prepocetType>(retVal, ctx, "prepocet", defVal.prepocet, newVersion.prepocet);
            }
            if (((defVal.hodnota != null) 
                        || (newVersion.hodnota != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(retVal, ctx, "hodnota", defVal.hodnota, newVersion.hodnota);
            }
            // Strings are compared by value with the string operator, so equal text in different
            // instances produces no action. A change from null to "" does produce an action.
            if ((defVal.jednotka != newVersion.jednotka)) {
                // Records the old and new text under the member name, the same name
                // ProcessDocumentAction matches.
                obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "jednotka", defVal.jednotka, newVersion.jednotka);
            }
            if ((defVal.barva_lab != newVersion.barva_lab)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "barva_lab", defVal.barva_lab, newVersion.barva_lab);
            }
            if (((defVal.nejistota != null) 
                        || (newVersion.nejistota != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<nejistotaType>(retVal, ctx, "nejistota", defVal.nejistota, newVersion.nejistota);
            }
            if (((defVal._choice_0 != null) 
                        || (newVersion._choice_0 != null))) {
                // The choice is diffed as one object under the name "_choice_0", matching the path
                // that ProcessDocumentAction accepts.
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<__choiceType_0>(retVal, ctx, "_choice_0", defVal._choice_0, newVersion._choice_0);
            }
            if ((defVal.pozn != newVersion.pozn)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "pozn", defVal.pozn, newVersion.pozn);
            }
            if (((defVal.vrnAny != null) 
                        || (newVersion.vrnAny != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(retVal, ctx, "vrnAny", defVal.vrnAny, newVersion.vrnAny);
            }
            // The two attributes are diffed last, after all the elements, like the order in
            // Validate.
            if ((defVal.priznak_kvant != newVersion.priznak_kvant)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "priznak_kvant", defVal.priznak_kvant, newVersion.priznak_kvant);
            }
            if ((defVal.formrm != newVersion.formrm)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "formrm", defVal.formrm, newVersion.formrm);
            }
            // Returns an empty list when nothing differs, for example when both versions hold the
            // same strings and both sides have all object members null.
            return retVal;
        }
        
        [obvaRel.Util.FieldAttribute(Label="nadpisy pro tvorbu nálezů", Description="poznámky: 1. lze přebírat přímo z NČLP nebo LČLP 2. viz <a href=\"https://www.dastacr.c" +
            "z/dasta/hypertext/DSABR.htm#nazvy_pozn\">nazvy - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:nazvy", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="nazvy")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nazvy")]
        public nazvyType nazvy {
            get {
                return this._nazvy;
            }
            set {
                // Setters compare by reference. Assigning the same instance raises no
                // notification, while an equal but different instance does raise one.
                if ((object.ReferenceEquals(value, this._nazvy) != true)) {
                    // The field is assigned before __Parent and before the notification, so
                    // handlers already read the new value.
                    this._nazvy = value;
                    if ((value != null)) {
                        // The new child is pointed back at this object. A replaced child keeps its
                        // old __Parent value.
                        value.__Parent = this;
                    }
                    // Raised only when the reference changed, including a change to or from null.
                    this.NotifyPropertyChanged("nazvy");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="prepocet")]
        [obvaRel.Util.FieldAttribute(Label="přepočet hodnoty a škály mezi lokální a národní jednotkou", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#prepocet_pok\">prepocet" +
            " - pokyny</a> poznámky: jen fakultativní použití (dle rozhodnutí příjemce) Podro" +
            "bný popis a pokyny: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWH.htm\">Sděl" +
            "ování num. hod. v bloku VRN</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:prepocet", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="prepocet")]
        public prepocetType prepocet {
            get {
                return this._prepocet;
            }
            set {
                // Same pattern as nazvy: reference compare, back-reference, then notification.
                if ((object.ReferenceEquals(value, this._prepocet) != true)) {
                    this._prepocet = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("prepocet");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hodnota")]
        [obvaRel.Util.FieldAttribute(Label="hodnota (vlastní výsledek)", Description="pokyny: V jednotkách definovaných v elementu jednotka. Podrobný popis a pokyny: <" +
            "a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWH.htm\">Sdělování num. hod. v b" +
            "loku VRN</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.h" +
            "tm#hodnota_pozn\">hodnota - poznámky</a> Viz též <a href=\"https://www.dastacr.cz/da" +
            "sta/hypertext/DSABR.htm#priznak_kvant_pok\">priznak_kvant - pokyny</a> Upozornění:" +
            " je nutné rozlišovat hodnoty položek s ohledem na typ \"vznik\" u koncentrací a od" +
            "padů", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:hodnota", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="hodnota")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog hodnota {
            get {
                return this._hodnota;
            }
            set {
                // Assigning null here removes the required element, and Validate will report it as
                // Required.
                if ((object.ReferenceEquals(value, this._hodnota) != true)) {
                    this._hodnota = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("hodnota");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="jednotka")]
        [obvaRel.Util.FieldAttribute(Label="jednotka, ve které je uvedena sdělovaná hodnota (vlastní výsledek)", MinLength=1, MaxLength=20, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#jednotka_pok" +
            "\">jednotka - pokyny</a> Podrobný popis a pokyny: <a href=\"https://www.dastacr.cz/dast" +
            "a/hypertext/MZAWH.htm\">Sdělování num. hod. v bloku VRN</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:jednotka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="jednotka")]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        public string jednotka {
            get {
                return this._jednotka;
            }
            set {
                // The != operator on strings compares by value, so assigning equal text from
                // another instance raises no notification, unlike the reference checks on object
                // members.
                if ((value != this._jednotka)) {
                    this._jednotka = value;
                    this.NotifyPropertyChanged("jednotka");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="barva_lab")]
        [obvaRel.Util.FieldAttribute(Label="barva pro zobrazení hodnoty doporučená laboratoří", Enumeration=new string[] {
                "#800000",
                "#FF0000",
                "#FFA500",
                "#FFFF00",
                "#808000",
                "#800080",
                "#FF00FF",
                "#FFFFFF",
                "#00FF00",
                "#008000",
                "#000080",
                "#0000FF",
                "#00FFFF",
                "#008080",
                "#000000",
                "#C0C0C0",
                "#808080"}, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#barva_lab_pok" +
            "\">barva_lab - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:barva_lab", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="barva_lab")]
        public string barva_lab {
            get {
                return this._barva_lab;
            }
            set {
                // No enumeration check runs on assignment, so any string is stored and only
                // Validate reports an invalid one.
                if ((value != this._barva_lab)) {
                    this._barva_lab = value;
                    this.NotifyPropertyChanged("barva_lab");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="nejistota")]
        [obvaRel.Util.FieldAttribute(Label="nejistota stanovení výsledku", Description="pokyny: pokud je sdělena, pak je nedílnou součástí hodnoty (výsledku) poznámky" +
            ": viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#nejistota_pozn\">ne" +
            "jistota - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:nejistota", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nejistota")]
        public nejistotaType nejistota {
            get {
                return this._nejistota;
            }
            set {
                // Reference compare as with the other object members. The previous nejistota keeps
                // its old __Parent.
                if ((object.ReferenceEquals(value, this._nejistota) != true)) {
                    this._nejistota = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("nejistota");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="_choice_0")]
        [obvaRel.Util.FieldAttribute(Label="_choice_0", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="_choice_0")]
        public __choiceType_0 _choice_0 {
            get {
                return this.__choice_0;
            }
            set {
                // Replacing the choice does not clear the hodnoceni or skala held by the old
                // choice instance.
                if ((object.ReferenceEquals(value, this.__choice_0) != true)) {
                    this.__choice_0 = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("_choice_0");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="pozn")]
        [obvaRel.Util.FieldAttribute(Label="poznámka textová", MinLength=1, MaxLength=255, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#pozn_pok\">pozn -" +
            " pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:pozn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pozn")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        public string pozn {
            get {
                return this._pozn;
            }
            set {
                // No length limit is applied on assignment, despite the MaxLength attribute on the
                // property.
                if ((value != this._pozn)) {
                    this._pozn = value;
                    this.NotifyPropertyChanged("pozn");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="vrnAny")]
        [obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní blo" +
            "ky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:vrnAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vrnAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType vrnAny {
            get {
                return this._vrnAny;
            }
            set {
                // vrnAny follows the same set pattern as the other object children.
                if ((object.ReferenceEquals(value, this._vrnAny) != true)) {
                    this._vrnAny = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("vrnAny");
                }
            }
        }
        
        /// <summary>příznak hodnoty kvantity (ve vazbě na hodnotu)</summary>
        /// <remarks>
        /// pokyny: 1. v bezprostřední vazbě na ”hodnotu” 2. viz <a href="https://www.dastacr.cz/d
        /// asta/hypertext/DSABR.htm#priznak_kvant_pok">priznak_kvant - pokyny</a>
        /// </remarks>
        [obvaRel.Util.FieldAttribute(Label="příznak hodnoty kvantity (ve vazbě na hodnotu)", Enumeration=new string[] {
                "R",
                "M",
                "V"}, Description="pokyny: 1. v bezprostřední vazbě na ”hodnotu” 2. viz <a href=\"https://www.dastacr.c" +
            "z/dasta/hypertext/DSABR.htm#priznak_kvant_pok\">priznak_kvant - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:priznak_kvant", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="priznak_kvant")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="priznak_kvant")]
        public string priznak_kvant {
            get {
                return this._priznak_kvant;
            }
            set {
                if ((value != this._priznak_kvant)) {
                    this._priznak_kvant = value;
                    // The plain property notification comes first, then the resolver's. Handlers
                    // that read the resolver on the first event therefore already see the new
                    // code.
                    this.NotifyPropertyChanged("priznak_kvant");
                    // The resolved code-list entry depends on this value, so bindings on the
                    // resolver property are told to refresh as well.
                    this.NotifyPropertyChanged("priznak_kvant_RefResolver");
                }
            }
        }
        
        /// <summary>formát referenčních mezí</summary>
        /// <remarks>
        /// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABR.htm#formrm_pok">fo
        /// rmrm - pokyny</a> viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABR.htm#formr
        /// m_upoz">formrm - upozornění</a>
        /// </remarks>
        [System.Runtime.Serialization.DataMemberAttribute(Name="formrm")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="formrm")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [obvaRel.Util.FieldAttribute(Label="formát referenčních mezí", Length=1, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#formrm_pok" +
            "\">formrm - pokyny</a> viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.ht" +
            "m#formrm_upoz\">formrm - upozornění</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:formrm", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string formrm {
            get {
                return this._formrm;
            }
            set {
                if ((value != this._formrm)) {
                    this._formrm = value;
                    this.NotifyPropertyChanged("formrm");
                    // Same two-step notification as priznak_kvant, for the formrm resolver.
                    this.NotifyPropertyChanged("formrm_RefResolver");
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="priznak_kvant_RefResolver")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:priznak_kvant_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="priznak_kvant_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public lvphknVetaType priznak_kvant_RefResolver {
            // Computed on every read, with no cache, so a change to the shared code list shows on
            // the next read.
            get {
                // A null code yields null without a lookup.
                if ((this.priznak_kvant == null)) {
                    // Returning early means an unset attribute never reaches the code-list lookup.
                    return null;
                }
                // Code-list keys are trimmed before comparison, so a padded key in the list still
                // matches an unpadded code.
                return obvaRel.Util.LinqUtil.GetValue<lvphknVetaType, string>(DataProvider.CiselnikDs.LVPHKN.VETA, this.priznak_kvant, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="priznak_kvant_ValueSet")]
        [obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:priznak_kvant_ValueSet")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="priznak_kvant_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<lvphknVetaType> priznak_kvant_ValueSet {
            get {
                // This returns the shared code list itself, not a copy.
                return DataProvider.CiselnikDs.LVPHKN.VETA;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="formrm_RefResolver")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:formrm_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="formrm_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public Dasta4.Nclp.nclpfrmVetaType formrm_RefResolver {
            get {
                // Same pattern as priznak_kvant_RefResolver, but against the NCLPFRM list.
                if ((this.formrm == null)) {
                    return null;
                }
                return obvaRel.Util.LinqUtil.GetValue<Dasta4.Nclp.nclpfrmVetaType, string>(DataProvider.CiselnikNclp.NCLPFRM.VETA, this.formrm, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="formrm_ValueSet")]
        [obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:formrm_ValueSet")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="formrm_ValueSet")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.ComponentModel.BindingList<Dasta4.Nclp.nclpfrmVetaType> formrm_ValueSet {
            get {
                // Like priznak_kvant_ValueSet, this returns the shared list instance, so changes
                // made through it affect every caller.
                return DataProvider.CiselnikNclp.NCLPFRM.VETA;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:__Parent")]
        public object __Parent {
            // Plain storage. Owners set it from their child setters, and nothing here clears it
            // when this object is detached.
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// The cast assumes dest is a _vrnType, and the same reference comes back typed as vrn.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.vrn CopyTo(Dasta4.http___tempuri_org_ds032002.vrn dest, MappingContext ctx) {
            // The element form of the target is handled through its type form, and the same
            // instance is returned as the element type.
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._vrnType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Fills a target of the other model. Each child gets a newly created target object, not
        /// one looked up in ctx, so shared source children become separate target copies.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._vrnType CopyTo(Dasta4.http___tempuri_org_ds032002._vrnType dest, MappingContext ctx) {
            // Any exception is collected into the context instead of being thrown. The destination
            // is returned holding whatever had been copied before the failure.
            try {
                if ((this.nazvy != null)) {
                    // nazvy is converted by its own CopyTo into the target model's type.
                    dest.nazvy = this.nazvy.CopyTo(new Dasta4.http___tempuri_org_ds032002.nazvy(), ctx);
                }
                if ((this.prepocet != null)) {
                    dest.prepocet = this.prepocet.CopyTo(new Dasta4.http___tempuri_org_ds032002.prepocet(), ctx);
                }
                if ((this.hodnota != null)) {
                    // The target holds hodnota as text, so the numeric value is written out in its
                    // XML string form.
                    dest.hodnota = this.hodnota.SerializeToString();
                }
                // Strings are assigned even when null, so a reused dest loses any earlier
                // jednotka.
                dest.jednotka = this.jednotka;
                if ((this.nejistota != null)) {
                    dest.nejistota = this.nejistota.CopyTo(new Dasta4.http___tempuri_org_ds032002.nejistota(), ctx);
                }
                if ((this._choice_0 != null)) {
                    // The choice is copied into the nested choice type of the target model.
                    dest._choice_0 = this._choice_0.CopyTo(new Dasta4.http___tempuri_org_ds032002._vrnType.__choiceType_0(), ctx);
                }
                dest.pozn = this.pozn;
                // priznak_kvant is copied as plain text, with no code-list lookup.
                dest.priznak_kvant = this.priznak_kvant;
            }
            catch (System.Exception exc) {
                // Since the try spans every assignment, members after the failing one keep
                // whatever dest already held.
                ctx.AddException(exc);
            }
            return dest;
        }
        
        public vrnType CopyTo(vrnType dest, MappingContext ctx) {
            // The copy is done only the first time a destination is seen in this context. This
            // stops shared or cyclic graphs from being copied twice or without end.
            if ((ctx.DestInstances.Add(dest) == false)) {
                // A dest already copied into returns at once, without copying its members again.
                return dest;
            }
            // Scalar strings are copied before the children, so the destination already has its
            // text values when the child copies run and when AfterCopy fires.
            this.CopyToAtomic(dest);
            if ((this.nazvy != null)) {
                // GetInstance supplies the destination for each source child from the context. A
                // child that is reached twice therefore maps to one copy.
                dest.nazvy = this.nazvy.CopyTo(ctx.GetInstance<nazvyType>(this.nazvy), ctx);
            }
            else {
                // Null source members are nulled on the destination, so copying into a reused
                // instance leaves no stale children behind.
                dest.nazvy = null;
            }
            if ((this.prepocet != null)) {
                dest.prepocet = this.prepocet.CopyTo(ctx.GetInstance<prepocetType>(this.prepocet), ctx);
            }
            else {
                dest.prepocet = null;
            }
            if ((this.hodnota != null)) {
                // hodnota is copied through ctx like the other children, so a null source gives a
                // null dest hodnota even though a fresh dest starts with the empty default.
                dest.hodnota = this.hodnota.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog>(this.hodnota), ctx);
            }
            else {
                dest.hodnota = null;
            }
            if ((this.nejistota != null)) {
                dest.nejistota = this.nejistota.CopyTo(ctx.GetInstance<nejistotaType>(this.nejistota), ctx);
            }
            else {
                dest.nejistota = null;
            }
            if ((this._choice_0 != null)) {
                dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx);
            }
            else {
                dest._choice_0 = null;
            }
            if ((this.vrnAny != null)) {
                dest.vrnAny = this.vrnAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.vrnAny), ctx);
            }
            else {
                dest.vrnAny = null;
            }
            // AfterCopy runs once all members are set, so it sees the finished dest.
            ctx.AfterCopy(this, dest);
            // Returns the dest that was passed in, so callers can chain the call or ignore the
            // result.
            return dest;
        }
        
        public object Clone() {
            // Clone uses a fresh context, so the result is a deep copy that shares no child
            // instances with this object.
            return this.CopyTo(new vrnType(), new MappingContext());
        }
        
        /// <summary>
        /// Only the string members are copied here. Child objects are left as they are on dest.
        /// </summary>
        public vrnType CopyToAtomic(vrnType dest) {
            // Each assignment goes through the dest setter, so dest raises a notification for each
            // value that actually changes.
            dest.jednotka = this.jednotka;
            dest.barva_lab = this.barva_lab;
            dest.pozn = this.pozn;
            dest.priznak_kvant = this.priznak_kvant;
            dest.formrm = this.formrm;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty text of each member with ", ", in member order.
        /// </summary>
        public override string ToString() {
            // Each property is read once into a local so the pieces are built from one consistent
            // snapshot.
            var tmp_nazvy = this.nazvy;
            var tmp_prepocet = this.prepocet;
            var tmp_hodnota = this.hodnota;
            var tmp_jednotka = this.jednotka;
            var tmp_barva_lab = this.barva_lab;
            var tmp_nejistota = this.nejistota;
            var tmp__choice_0 = this._choice_0;
            var tmp_pozn = this.pozn;
            var tmp_vrnAny = this.vrnAny;
            var tmp_priznak_kvant = this.priznak_kvant;
            var tmp_formrm = this.formrm;
            // The "" + x form calls ToString on objects and gives "" for null. The choice's
            // ToString can return null, and that also becomes "".
            string[] strarr = new string[] {
                    ("" + tmp_nazvy),
                    ("" + tmp_prepocet),
                    ("" + tmp_hodnota),
                    (tmp_jednotka ?? ""),
                    (tmp_barva_lab ?? ""),
                    ("" + tmp_nejistota),
                    ("" + tmp__choice_0),
                    (tmp_pozn ?? ""),
                    ("" + tmp_vrnAny),
                    (tmp_priznak_kvant ?? ""),
                    (tmp_formrm ?? "")};
            // Empty pieces are dropped, so a record with only unit and flags set gives e.g.
            // "mmol/l, R, A" with no run of empty separators.
            return obvaRel.Util.LinqUtil.Join((from o in strarr
                        where (o != "")
                        select o), ", ");
        }
        
        /// <summary>
        /// Nodes are cached per object in ctx. An object reached twice reuses its first node's
        /// children instead of being expanded again.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // A fresh map per top-level call means repeat detection works only within one ToNode
            // tree.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            // Callers building a child pass a pre-labelled node. A top-level call gets a node
            // named vrnType.
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node(){Name="vrnType"};
            }
            obvaRel.Xsd.Node existing;
            // An object already mapped gets the first node's children copied in, not a second
            // expansion.
            if (ctx.TryGetNode(this, out existing)) {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            // The node is registered before its children are built, so a cycle back to this object
            // finds it and stops.
            ctx.AddNode(this, _n);
            // The attribute values are read once, and each node gets both the display text and the
            // raw value.
            var tmp_priznak_kvant = this.priznak_kvant;
            var tmp_formrm = this.formrm;
            // Required attributes always get a node, with "" shown as the value when unset.
            _n.Add(new obvaRel.Xsd.Node(){Name="priznak_kvant", Label="příznak hodnoty kvantity (ve vazbě na hodnotu)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABR.htm", Description="pokyny: 1. v bezprostřední vazbě na ”hodnotu” 2. viz <a href=\"https://www.dastacr.c" +
                    "z/dasta/hypertext/DSABR.htm#priznak_kvant_pok\">priznak_kvant - pokyny</a>", Value=(tmp_priznak_kvant ?? ""), ValueObj=tmp_priznak_kvant, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node(){Name="formrm", Label="formát referenčních mezí", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABR.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#formrm_pok" +
                    "\">formrm - pokyny</a> viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.ht" +
                    "m#formrm_upoz\">formrm - upozornění</a>", Value=(tmp_formrm ?? ""), ValueObj=tmp_formrm, MinOccurs=1, MaxOccurs=1});
            // The child fills the node it is given and returns it, and the result is added under
            // this object.
            if ((this.nazvy != null)) {
                _n.Add(this.nazvy.ToNode(new obvaRel.Xsd.Node(){Name="nazvy", Label="nadpisy pro tvorbu nálezů", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABT.htm", Description="poznámky: 1. lze přebírat přímo z NČLP nebo LČLP 2. viz <a href=\"https://www.dastacr.c" +
                                "z/dasta/hypertext/DSABR.htm#nazvy_pozn\">nazvy - poznámky</a>", ValueObj=this.nazvy, MinOccurs=0, MaxOccurs=1}, ctx));
            }
            if ((this.prepocet != null)) {
                _n.Add(this.prepocet.ToNode(new obvaRel.Xsd.Node(){Name="prepocet", Label="přepočet hodnoty a škály mezi lokální a národní jednotkou", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBBR.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#prepocet_pok\">prepocet" +
                                " - pokyny</a> poznámky: jen fakultativní použití (dle rozhodnutí příjemce) Podro" +
                                "bný popis a pokyny: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWH.htm\">Sděl" +
                                "ování num. hod. v bloku VRN</a>", ValueObj=this.prepocet, MinOccurs=0, MaxOccurs=1}, ctx));
            }
            // Although MinOccurs is 1, hodnota gets a node only when it is set, so a null hodnota
            // is simply absent from the tree.
            if ((this.hodnota != null)) {
                _n.Add(this.hodnota.ToNode(new obvaRel.Xsd.Node(){Name="hodnota", Label="hodnota (vlastní výsledek)", Description="pokyny: V jednotkách definovaných v elementu jednotka. Podrobný popis a pokyny: <" +
                                "a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWH.htm\">Sdělování num. hod. v b" +
                                "loku VRN</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.h" +
                                "tm#hodnota_pozn\">hodnota - poznámky</a> Viz též <a href=\"https://www.dastacr.cz/da" +
                                "sta/hypertext/DSABR.htm#priznak_kvant_pok\">priznak_kvant - pokyny</a> Upozornění:" +
                                " je nutné rozlišovat hodnoty položek s ohledem na typ \"vznik\" u koncentrací a od" +
                                "padů", ValueObj=this.hodnota, MinOccurs=1, MaxOccurs=1}, ctx));
            }
            var tmp_jednotka = this.jednotka;
            // jednotka always gets a node, shown as "" when unset, like the two required
            // attributes.
            _n.Add(new obvaRel.Xsd.Node(){Name="jednotka", Label="jednotka, ve které je uvedena sdělovaná hodnota (vlastní výsledek)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABR.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#jednotka_pok" +
                    "\">jednotka - pokyny</a> Podrobný popis a pokyny: <a href=\"https://www.dastacr.cz/dast" +
                    "a/hypertext/MZAWH.htm\">Sdělování num. hod. v bloku VRN</a>", Value=(tmp_jednotka ?? ""), ValueObj=tmp_jednotka, MinOccurs=1, MaxOccurs=1});
            var tmp_barva_lab = this.barva_lab;
            // Optional strings get a node only when they are set.
            if ((tmp_barva_lab != null)) {
                _n.Add(new obvaRel.Xsd.Node(){Name="barva_lab", Label="barva pro zobrazení hodnoty doporučená laboratoří", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABR.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#barva_lab_pok" +
                                "\">barva_lab - pokyny</a>", Value=(tmp_barva_lab ?? ""), ValueObj=tmp_barva_lab, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.nejistota != null)) {
                _n.Add(this.nejistota.ToNode(new obvaRel.Xsd.Node(){Name="nejistota", Label="nejistota stanovení výsledku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDV.htm", Description="pokyny: pokud je sdělena, pak je nedílnou součástí hodnoty (výsledku) poznámky" +
                                ": viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#nejistota_pozn\">ne" +
                                "jistota - poznámky</a>", ValueObj=this.nejistota, MinOccurs=0, MaxOccurs=1}, ctx));
            }
            if ((this._choice_0 != null)) {
                // The choice returns its chosen child's node, so the entry added here is named
                // hodnoceni or skala. Only an empty choice gives a node named _choice_0.
                _n.Add(this._choice_0.ToNode(new obvaRel.Xsd.Node(){Name="_choice_0", Label="_choice_0", ValueObj=this._choice_0, MinOccurs=0, MaxOccurs=1}, ctx));
            }
            if ((this.pozn != null)) {
                // pozn is known to be non-null here, so Value and ValueObj both hold the text
                // itself.
                _n.Add(new obvaRel.Xsd.Node(){Name="pozn", Label="poznámka textová", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABR.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABR.htm#pozn_pok\">pozn -" +
                                " pokyny</a>", Value=this.pozn, ValueObj=this.pozn, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.vrnAny != null)) {
                _n.Add(this.vrnAny.ToNode(new obvaRel.Xsd.Node(){Name="vrnAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní blo" +
                                "ky</a>", ValueObj=this.vrnAny, MinOccurs=0, MaxOccurs=1}, ctx));
            }
            // The resolver getter runs a code-list lookup on each read. Here it is read twice.
            if ((this.priznak_kvant_RefResolver != null)) {
                // The resolver node is added only when the code matches a code-list entry.
                _n.Add(this.priznak_kvant_RefResolver.ToNode(new obvaRel.Xsd.Node(){Name="priznak_kvant_RefResolver", Label="priznak_kvant_RefResolver", ValueObj=this.priznak_kvant_RefResolver, MinOccurs=1, MaxOccurs=1}, ctx));
            }
            if ((this.formrm_RefResolver != null)) {
                // Same as the priznak_kvant resolver, for formrm.
                _n.Add(this.formrm_RefResolver.ToNode(new obvaRel.Xsd.Node(){Name="formrm_RefResolver", Label="formrm_RefResolver", ValueObj=this.formrm_RefResolver, MinOccurs=1, MaxOccurs=1}, ctx));
            }
            // Set after all children are added, so the node points at this object whether or not
            // it came from the cache branch.
            _n.ValueObj = this;
            return _n;
        }
        
        /// <summary>_choice_0</summary>
        [System.Runtime.Serialization.DataContractAttribute(Name="_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<__choiceType_0>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice {
            
            /// <summary>
            /// Handler list for the choice's PropertyChanged event, managed like the parent's.
            /// </summary>
            private System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandlers;
            
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            
            /// <summary>
            /// Only one of hodnoceni and skala is expected at a time, but the setters do not
            /// enforce it. Setting one leaves the other as it was.
            /// </summary>
            protected hodnoceniType _hodnoceni;
            
            /// <summary>
            /// Read from XML only when hodnoceni was absent. GetValue and ToString also fall back
            /// to it only after hodnoceni.
            /// </summary>
            protected skalaType _skala;
            
            private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
            
            /// <summary>
            /// Set by vrnType's _choice_0 setter to the owning vrnType.
            /// </summary>
            private object _Parent;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                // Same lock-free compare-and-retry as the parent's add accessor.
                add {
                    System.ComponentModel.PropertyChangedEventHandler handler2;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandlers = this.PropertyChangedHandlers;
                    do {
                        handler2 = PropertyChangedHandlers;
                        System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                        PropertyChangedHandlers = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedHandlers, handler3, handler2);
                    }
                    while ((PropertyChangedHandlers != (object)handler2));
                }
                // Same compare-and-retry as the parent's remove accessor.
                remove {
                    System.ComponentModel.PropertyChangedEventHandler handler2;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandlers = this.PropertyChangedHandlers;
                    do {
                        handler2 = PropertyChangedHandlers;
                        System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                        PropertyChangedHandlers = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedHandlers, handler3, handler2);
                    }
                    while ((PropertyChangedHandlers != (object)handler2));
                }
            }
            
            /// <summary>
            /// Same behaviour as the parent's: a handler failure is traced and the listener is
            /// still notified.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
                try
                {
                    if ((this.PropertyChangedHandlers != null))
                        this.PropertyChangedHandlers(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }catch(System.Exception ex) {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Writes no attributes and no wrapper. If both alternatives are set, both are written,
            /// hodnoceni first.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.hodnoceni, "hodnoceni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.skala, "skala", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }

            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                // Unlike the parent's own write of _choice_0, this wraps the content in a
                // _choice_0 element.
                xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// No Read happens here. The choice reads its chosen child at the parent's current
            /// position, because in XML the child is a direct member of vrnType.
            /// </summary>
            public static __choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                __choiceType_0 retVal = new __choiceType_0();
                // Moves the reader back from any attribute, so the child checks below compare
                // element names.
                xr.MoveToElement();
                // ObjectParsingStart is called even when neither alternative matches. The
                // ObjectParsingEnd call below closes it in every case.
                xr.ObjectParsingStart(retVal);
                if ((hodnoceniType.CanDeserialize(xr, "hodnoceni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                    // hodnoceni's Deserialize consumes its element and leaves the reader on the
                    // next sibling, which the parent then checks.
                    retVal.hodnoceni = hodnoceniType.Deserialize(xr);
                }
                // skala is only tried when hodnoceni was not read. If a document carries both,
                // skala stays unread and the parent reports it as an unexpected node.
                if ((retVal.hodnoceni != null)) {
                }
                else {
                    if ((skalaType.CanDeserialize(xr, "skala", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") == true)) {
                        retVal.skala = skalaType.Deserialize(xr);
                    }
                    if ((retVal.skala != null)) {
                    }
                }
                // Closes the bracket opened above. The reader is not moved any further here.
                xr.ObjectParsingEnd(retVal);
                return retVal;
            }
            
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                // This returns true only when the reader is on one of the two alternatives. The
                // parent therefore creates _choice_0 only when one of them is present, and the
                // property otherwise stays null.
                return (hodnoceniType.CanDeserialize(xr, "hodnoceni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") || skalaType.CanDeserialize(xr, "skala", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"));
            }

            /// <summary>
            /// Only one alternative is validated. When both are set, hodnoceni is checked and skala
            /// is not.
            /// </summary>
            public virtual void Validate(
                    obvaRel.Xsd.ValidationContext ctx, 
                    string path = null, 
                    bool anonymous = true, 
                    bool calledFromDerived = false,
                    int? index = 0) {
                if ((calledFromDerived == false)) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                if ((this.hodnoceni != null)) {
                    // The index adds a 1-based position. Called from vrnType with the default
                    // index 0 and path "/v", the path becomes
                    // "/v/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodnoceni[1]". A null index adds no
                    // brackets.
                    this.hodnoceni.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodnoceni" + ((index == null) 
                                    ? "" 
                                    : ("[" + ((int?)((index.Value + 1))) + "]")), false);
                }
                else {
                    // skala is checked only when hodnoceni is null, with the same indexed path
                    // form.
                    if ((this.skala != null)) {
                        this.skala.Validate(ctx, ((path == null) 
                                        ? "" 
                                        : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}skala" + ((index == null) 
                                        ? "" 
                                        : ("[" + ((int?)((index.Value + 1))) + "]")), false);
                    }
                    else {
                        // An empty choice is reported at the parent's path, since it has no
                        // element of its own.
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) {
                                    XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 
                                    XsdLineNr=1288});
                    }
                }
                if ((calledFromDerived == false)) {
                    // Runs after the alternative check, as in the parent.
                    ctx.Validate(this, path, anonymous);
                }
            }
            
            /// <summary>
            /// Builds the child path without the [n] index that Validate adds.
            /// </summary>
            public void ValidateHodnoceni(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.hodnoceni != null)) {
                    this.hodnoceni.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodnoceni", false);
                }
            }
            
            /// <summary>
            /// Like ValidateHodnoceni, the path has no index.
            /// </summary>
            public void ValidateSkala(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.skala != null)) {
                    this.skala.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}skala", false);
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
                // Plain storage, not serialized, copied or diffed.
                get {
                    return this._Block;
                }
                set {
                    this._Block = value;
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
                get {
                    // Created on first read, like the parent's.
                    return (this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
                }
            }
            
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
                get {
                    return (this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
                }
            }
            
            /// <summary>
            /// Accepts the paths "hodnoceni" and "skala", matched exactly. Setting one alternative
            /// does not clear the other.
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                string path = (action.Path ?? "");
                if (((path.Length == 9) 
                            && ((path[0] == 'h') 
                            && ((path[1] == 'o') 
                            && ((path[2] == 'd') 
                            && ((path[3] == 'n') 
                            && ((path[4] == 'o') 
                            && ((path[5] == 'c') 
                            && ((path[6] == 'e') 
                            && ((path[7] == 'n') 
                            && (path[8] == 'i'))))))))))) {
                    if ((action.ActionKind == "delete")) {
                        this.hodnoceni = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            // The setter assigns the new value's __Parent to this choice.
                            this.hodnoceni = obvaRel.Xsd.UtilIVersioned.GetValue<hodnoceniType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                // Applies changes to the current hodnoceni in place.
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<hodnoceniType>(action.ChildBlocks, this.hodnoceni);
                            }
                            else {
                                throw new System.Exception("Invalid action kind: " + action.ActionKind);
                            }
                        }
                    }
                }
                else {
                    if (((path.Length == 5) 
                                && ((path[0] == 's') 
                                && ((path[1] == 'k') 
                                && ((path[2] == 'a') 
                                && ((path[3] == 'l') 
                                && (path[4] == 'a'))))))) {
                        if ((action.ActionKind == "delete")) {
                            // Deleting skala leaves hodnoceni untouched. If both end up null,
                            // Validate reports NonEmptyChoiceRequired.
                            this.skala = null;
                        }
                        else {
                            if ((action.ActionKind == "set")) {
                                this.skala = obvaRel.Xsd.UtilIVersioned.GetValue<skalaType>(action);
                            }
                            else {
                                if ((action.ActionKind == "update")) {
                                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<skalaType>(action.ChildBlocks, this.skala);
                                }
                                else {
                                    // Any kind other than delete, set or update throws, with the
                                    // kind in the message.
                                    throw new System.Exception("Invalid action kind: " + action.ActionKind);
                                }
                            }
                        }
                    }
                }
            }
            
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
                // A null newVersion passes the cast and leads to the create path.
                return this.GetActions(ctx, ((__choiceType_0)(newVersion)));
            }
            
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, __choiceType_0 newVersion) {
                System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> retVal = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                // For the choice, an empty choice is the baseline. Whichever alternative is set
                // appears as a change.
                __choiceType_0 defVal = this;
                if ((newVersion == null)) {
                    // A new choice has no defaults, so the baseline really is empty.
                    defVal = new __choiceType_0();
                    newVersion = this;
                    obvaRel.Xsd.UtilIVersioned.AddCreateAction(retVal, this);
                    retVal.AddRange(defVal.GetActions(ctx, newVersion));
                    return retVal;
                }
                // Each alternative is diffed on its own, so switching from hodnoceni to skala
                // gives one action for each.
                if (((defVal.hodnoceni != null) 
                            || (newVersion.hodnoceni != null))) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<hodnoceniType>(retVal, ctx, "hodnoceni", defVal.hodnoceni, newVersion.hodnoceni);
                }
                if (((defVal.skala != null) 
                            || (newVersion.skala != null))) {
                    // skala is diffed under its own name, which ProcessDocumentAction accepts.
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<skalaType>(retVal, ctx, "skala", defVal.skala, newVersion.skala);
                }
                // Empty when neither side holds either alternative.
                return retVal;
            }
            
            [System.Xml.Serialization.XmlElementAttribute(ElementName="hodnoceni")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="hodnoceni")]
            [obvaRel.Util.FieldAttribute(Label="hodnoceni", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:_choice_0:hodnoceni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public hodnoceniType hodnoceni {
                get {
                    return this._hodnoceni;
                }
                set {
                    // Reference compare, then the back-reference, then notification, as in the
                    // parent.
                    if ((object.ReferenceEquals(value, this._hodnoceni) != true)) {
                        this._hodnoceni = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("hodnoceni");
                    }
                }
            }
            
            /// <summary>skála (referenční meze) vázané k hodnotě výsledku</summary>
            /// <remarks>
            /// pokyny: 1. lze sdělovat buď element skala, nebo hodnoceni - ne oba! 2. pokud je škál
            /// a sdělena, pak je nedílnou součástí hodnoty výsledku, ukládá se 3. je zadávána v je
            /// dnotkách definovaných v elementu jednotka 4. viz <a href="https://www.dastacr.cz/da
            /// sta/hypertext/DSABR.htm#skala_pok">skala - pokyny</a>
            /// </remarks>
            [System.Xml.Serialization.XmlElementAttribute(ElementName="skala")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="skala")]
            [obvaRel.Util.FieldAttribute(Label="skála (referenční meze) vázané k hodnotě výsledku", Description="pokyny: 1. lze sdělovat buď element skala, nebo hodnoceni - ne oba! 2. pokud je škál" +
                "a sdělena, pak je nedílnou součástí hodnoty výsledku, ukládá se 3. je zadávána v je" +
                "dnotkách definovaných v elementu jednotka 4. viz <a href=\"https://www.dastacr.cz/da" +
                "sta/hypertext/DSABR.htm#skala_pok\">skala - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:_choice_0:skala", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public skalaType skala {
                get {
                    return this._skala;
                }
                set {
                    // Same set pattern as hodnoceni. It does not clear hodnoceni.
                    if ((object.ReferenceEquals(value, this._skala) != true)) {
                        this._skala = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged("skala");
                    }
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [obvaRel.Util.FieldAttribute(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrnType:_choice_0:__Parent")]
            public object __Parent {
                get {
                    return this._Parent;
                }
                set {
                    // Plain storage, set by the owning vrnType.
                    this._Parent = value;
                }
            }
            
            /// <summary>
            /// Both alternatives are copied when both are set, each into a newly created target
            /// object.
            /// </summary>
            public Dasta4.http___tempuri_org_ds032002._vrnType.__choiceType_0 CopyTo(Dasta4.http___tempuri_org_ds032002._vrnType.__choiceType_0 dest, MappingContext ctx) {
                try {
                    if ((this.hodnoceni != null)) {
                        dest.hodnoceni = this.hodnoceni.CopyTo(new Dasta4.http___tempuri_org_ds032002.hodnoceni(), ctx);
                    }
                    if ((this.skala != null)) {
                        dest.skala = this.skala.CopyTo(new Dasta4.http___tempuri_org_ds032002.skala(), ctx);
                    }
                }
                catch (System.Exception exc) {
                    // As in the parent, a failure goes to ctx, and dest keeps what was copied
                    // before it.
                    ctx.AddException(exc);
                }
                return dest;
            }
            
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
                // Returns early for a dest that this context has already filled.
                if ((ctx.DestInstances.Add(dest) == false)) {
                    return dest;
                }
                if ((this.hodnoceni != null)) {
                    // Both alternatives are copied, or nulled, independently, so the copy mirrors
                    // the source even when both are set.
                    dest.hodnoceni = this.hodnoceni.CopyTo(ctx.GetInstance<hodnoceniType>(this.hodnoceni), ctx);
                }
                else {
                    dest.hodnoceni = null;
                }
                if ((this.skala != null)) {
                    dest.skala = this.skala.CopyTo(ctx.GetInstance<skalaType>(this.skala), ctx);
                }
                else {
                    dest.skala = null;
                }
                // AfterCopy runs once both alternatives are copied.
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            public object Clone() {
                // A fresh context gives a deep copy with no shared children.
                return this.CopyTo(new __choiceType_0(), new MappingContext());
            }
            
            /// <summary>
            /// The choice has no scalar members, so there is nothing to copy.
            /// </summary>
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
                // dest is returned unchanged.
                return dest;
            }
            
            /// <summary>
            /// hodnoceni takes precedence. If both alternatives are set, only hodnoceni is
            /// returned.
            /// </summary>
            public object GetValue() {
                if ((this.hodnoceni != null)) {
                    // hodnoceni is checked first, so it wins when both are set.
                    return this.hodnoceni;
                }
                if ((this.skala != null)) {
                    return this.skala;
                }
                // null means the choice is empty.
                return null;
            }
            
            public override string ToString() {
                if ((this.hodnoceni != null)) {
                    // Uses the same precedence as GetValue, hodnoceni before skala.
                    return this.hodnoceni.ToString();
                }
                if ((this.skala != null)) {
                    return this.skala.ToString();
                }
                // An empty choice gives null. The parent's ToString turns that into "" and drops
                // it.
                return null;
            }
            
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                // A fresh map is made when none is passed, as in the parent.
                if ((ctx == null)) {
                    ctx = new obvaRel.Util.MappingContextBase();
                }
                if ((_n == null)) {
                    // A top-level call gets a node named _choice_0.
                    _n = new obvaRel.Xsd.Node(){Name="_choice_0"};
                }
                obvaRel.Xsd.Node existing;
                // A choice already mapped has its first node's children copied in.
                if (ctx.TryGetNode(this, out existing)) {
                    _n.AddChildrenFromTypeNode(existing);
                    return _n;
                }
                // The node is registered before the chosen child is built, so a cycle back to this
                // choice finds it.
                ctx.AddNode(this, _n);
                // The registered node is returned only when the choice is empty. Otherwise the
                // chosen child's own node stands in its place in the tree.
                _n.ValueObj = this;
                if ((this.hodnoceni != null)) {
                    // The returned node is the one built for hodnoceni, which the parent adds in
                    // place of a _choice_0 node.
                    return this.hodnoceni.ToNode(new obvaRel.Xsd.Node(){Name="hodnoceni", Label="hodnoceni", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAYE.htm", ValueObj=this.hodnoceni, MinOccurs=0, MaxOccurs=1}, ctx);
                }
                else {
                    if ((this.skala != null)) {
                        // Used only when hodnoceni is null, and it returns the skala node in the
                        // same way.
                        return this.skala.ToNode(new obvaRel.Xsd.Node(){Name="skala", Label="skála (referenční meze) vázané k hodnotě výsledku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABS.htm", Description="pokyny: 1. lze sdělovat buď element skala, nebo hodnoceni - ne oba! 2. pokud je škál" +
                                            "a sdělena, pak je nedílnou součástí hodnoty výsledku, ukládá se 3. je zadávána v je" +
                                            "dnotkách definovaných v elementu jednotka 4. viz <a href=\"https://www.dastacr.cz/da" +
                                            "sta/hypertext/DSABR.htm#skala_pok\">skala - pokyny</a>", ValueObj=this.skala, MinOccurs=0, MaxOccurs=1}, ctx);
                    }
                    else {
                        // Returned only for an empty choice, holding no children and with ValueObj
                        // set to this choice.
                        return _n;
                    }
                }
            }
        }
    }
}
