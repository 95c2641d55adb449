/*
 * Maps one ku_o_rdgType XML element of the ds_ip schema to an object model and back. It has four
 * optional string attributes (duvod_vys, klin_otazka, modalita, kontrast), an optional diagnoza
 * child, a list of ku_o_rdg_lokal children and an optional kuordgAny child. Deserialize reads the
 * element from an XmlReaderEx and records schema problems on the reader instead of throwing, and
 * Serialize writes the same fields back out. Validate checks length limits and recurses into
 * children. GetActions diffs two versions into DocumentAction records, and ProcessDocumentAction
 * applies such records one path at a time. Property setters keep a __Parent back-link on child
 * objects and raise change notifications that both event subscribers and the tree listener
 * receive.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    /// <summary>
    /// The XsdFile and XsdLineNr values repeated through the class only label where a reported
    /// exception or violation comes from in the schema; none of them changes parsing or validation.
    /// </summary>
    [obvaRel.Util.Field(Label = "*ku_o_rdg - objednávka na vyšetření RDG (pro DS4)", Description = "Objednávka na RDG vyšetření.",
    NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_rdgType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ku_o_rdgType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class ku_o_rdgType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_o_rdgType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions,
    obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Holds the combined delegate for PropertyChanged; it is written only through the
        /// compare-and-swap loops in the event accessors below.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChanged_ds_ip_4_15_02_xsd;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: build the combined delegate from a snapshot and publish it only
            // if the field still holds that snapshot; if another thread changed it in between,
            // CompareExchange returns the newer value and the loop retries with it, so no
            // concurrent subscription is lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged_ds_ip_4_15_02_xsd;
                System.ComponentModel.PropertyChangedEventHandler assumedValue;
                do {
                    assumedValue = handler;
                    System.ComponentModel.PropertyChangedEventHandler desired = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(assumedValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref PropertyChanged_ds_ip_4_15_02_xsd, desired, assumedValue);
                }
                while (handler != (System.Object) assumedValue);
            }
            // Same retry loop as add, using Delegate.Remove; removing a handler that was never
            // added leaves the list unchanged and the loop ends on its first pass.
            remove  {
                System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged_ds_ip_4_15_02_xsd;
                System.ComponentModel.PropertyChangedEventHandler assumedValue;
                do {
                    assumedValue = handler;
                    System.ComponentModel.PropertyChangedEventHandler desired = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(assumedValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref PropertyChanged_ds_ip_4_15_02_xsd, desired, assumedValue);
                }
                while (handler != (System.Object) assumedValue);
            }
        }
        
        /// <summary>
        /// CallerMemberName fills propertyName with the calling property's name, so each setter
        /// below can call this with no argument.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") 
        {
            try 
            {
                // A handler exception is caught and traced so that a failing subscriber cannot
                // abort the setter that raised the change.
                if (PropertyChanged_ds_ip_4_15_02_xsd != null)
                    PropertyChanged_ds_ip_4_15_02_xsd(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception e) 
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs whether the handlers succeeded or threw, so the tree listener is told of every
            // change, including when the object has no event subscribers.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only attributes and child content into an element the caller has already opened.
        /// All four attributes are written first because XmlWriter rejects attributes once child
        /// content has started; the element order after them (diagnoza, each ku_o_rdg_lokal,
        /// kuordgAny) is the order Deserialize expects.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.duvod_vys, "duvod_vys", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.klin_otazka, "klin_otazka", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.modalita, "modalita", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kontrast, "kontrast", "");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.diagnoza, "diagnoza", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // A null list writes no ku_o_rdg_lokal elements, the same output as an empty list.
            if (this.ku_o_rdg_lokal != null) 
            {
                foreach (obvaRel.Util.INativeSerializable o_ku_o_rdg_lokal in this.ku_o_rdg_lokal) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o_ku_o_rdg_lokal, "ku_o_rdg_lokal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.kuordgAny, "kuordgAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        /// <summary>
        /// Wraps Serialize in a start and end tag named after the type itself, for use when there
        /// is no enclosing element name from a parent.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ku_o_rdgType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// element's end. Problems are added to the reader with AddException and parsing carries
        /// on, so the caller always receives an object and must check the reader for errors.
        /// </summary>
        public static ku_o_rdgType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if ((xr.MoveToFirstAttribute())) {
                // Keys are namespace URI, a colon and local name; the attributes are unqualified,
                // so their namespace is empty and the key for modalita is ":modalita".
                System.Collections.Generic.HashSet<string> knownAttributes = new System.Collections.Generic.HashSet<string>();
                knownAttributes.Add(":duvod_vys");
                knownAttributes.Add(":klin_otazka");
                knownAttributes.Add(":modalita");
                knownAttributes.Add(":kontrast");
                do {
                    // Namespace declarations and xsi attributes such as xsi:type are skipped; any
                    // other attribute not in the set is reported but does not stop parsing. The
                    // non-short-circuit & evaluates all three tests, which has no side effect
                    // here.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" & xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" & !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2117
                        });
                    }
                } while (xr.MoveToNextAttribute());
            }
            // The default constructor creates an empty ku_o_rdg_lokal list; it is replaced below
            // whenever the element has content.
            ku_o_rdgType o = new ku_o_rdgType();
            if ((xr.MoveToAttribute("duvod_vys", ""))) {
                // Try runs the read and records a failure against the given schema location
                // instead of letting it escape, so one bad attribute does not stop the rest.
                xr.Try(delegate
                {
                    o.duvod_vys = xr.ReadContentAsString(); 
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2123);
            }
            if ((xr.MoveToAttribute("klin_otazka", ""))) {
                xr.Try(delegate
                {
                    o.klin_otazka = xr.ReadContentAsString(); 
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2124);
            }
            if ((xr.MoveToAttribute("modalita", ""))) {
                xr.Try(delegate
                {
                    o.modalita = xr.ReadContentAsString(); 
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2125);
            }
            if ((xr.MoveToAttribute("kontrast", ""))) {
                xr.Try(delegate
                {
                    o.kontrast = xr.ReadContentAsString(); 
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2126);
            }
            // Returns the reader from the last attribute visited to the element node, so
            // IsEmptyElement and Depth below refer to the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Depth of the start tag; the matching end tag has the same depth, which is what
                // the recovery loop below waits for.
                int parentDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Children are matched strictly in schema order: at most one diagnoza, then any
                // number of ku_o_rdg_lokal, then at most one kuordgAny. An element out of that
                // order is not matched here and falls through to the unexpected-node check.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType.CanDeserialize(xr, "diagnoza", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) 
                {
                    o.diagnoza = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType.Deserialize(xr);
                }
                System.ComponentModel.BindingList<rdg_lokalType> ku_o_rdg_lokal = new System.ComponentModel.BindingList<rdg_lokalType>();
                while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.rdg_lokalType.CanDeserialize(xr, "ku_o_rdg_lokal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) 
                {
                    ku_o_rdg_lokal.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.rdg_lokalType.Deserialize(xr));
                }
                // Always assigned, even when empty, so after reading non-empty content the object
                // holds the list built here rather than the one the constructor made.
                o.ku_o_rdg_lokal = ku_o_rdg_lokal;
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "kuordgAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) 
                {
                    o.kuordgAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }
                // After the expected children the reader should be on this element's end tag;
                // anything else, such as an unknown element, text or a repeated diagnoza, is
                // reported.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr = 2117
                    });
                    // Skips the rest of the content until the reader is back at the start tag's
                    // depth, which is the end tag; Read returning false at end of input also ends
                    // the loop.
                    while (xr.Read() & xr.Depth != parentDepth) {
                    }
                }
            }  // if IsEmptyElement==false
            else 
            {
                // An empty element has no children to read, but the parsing-start notification is
                // still sent so that each object gets a start and an end call.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element itself, so the parent's
            // CanDeserialize calls see the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }  // Deserialize()

        /// <summary>
        /// True only when the reader is on a start tag with exactly this local name and namespace;
        /// the parent uses it to decide whether an optional or repeated child is present.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns & xr.LocalName == localName & xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// index is not used in this method. The OnBeforeValidate and Validate context calls are
        /// skipped when calledFromDerived is set, so a derived type can run these member checks
        /// without the context seeing the object twice.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((!calledFromDerived))
                ctx.OnBeforeValidate(this, path, anonymous); 
            ValidateDiagnoza(ctx ,path);
            ValidateKu_o_rdg_lokal(ctx ,path);
            ValidateKuordgAny(ctx ,path);
            ValidateDuvod_vys(ctx ,path);
            ValidateKlin_otazka(ctx ,path);
            ValidateModalita(ctx ,path);
            ValidateKontrast(ctx ,path);
            if ((!calledFromDerived))
                ctx.Validate(this, path, anonymous); 
        }

        /// <summary>
        /// Child paths append a segment of the form Q{namespace}name to the parent path; with a
        /// null path the segment stands alone.
        /// </summary>
        public void ValidateDiagnoza(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (diagnoza != null)
            {
                diagnoza.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}diagnoza", false, false, 0);
            }
        }

        /// <summary>
        /// A null or empty list adds no checks. Items get a 1-based position in the path and a
        /// 0-based index argument: the first item with path "p" is validated as
        /// p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_o_rdg_lokal[1] with index 0.
        /// </summary>
        public void ValidateKu_o_rdg_lokal(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((ku_o_rdg_lokal != null) && (System.Linq.Enumerable.Count(ku_o_rdg_lokal) > 0))
            {
                int ku_o_rdg_lokalIndex = 0;
                foreach (obvaRel.Xsd.IValidatable item in ku_o_rdg_lokal) 
                {
                    item.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_o_rdg_lokal[" + (ku_o_rdg_lokalIndex + 1) + "]", false, false, ku_o_rdg_lokalIndex);
                    ku_o_rdg_lokalIndex++;
                }
            }
        }

        public void ValidateKuordgAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (kuordgAny != null)
            {
                kuordgAny.Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuordgAny", false, false, 0);
            }
        }

        /// <summary>
        /// A null attribute is absent and is valid; only a present value is length-checked, here 1
        /// to 255 characters.
        /// </summary>
        public void ValidateDuvod_vys(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.duvod_vys != null) {
                // An empty string counts as present, so "" yields a MinLength violation; a null
                // path gives the violation path "[@duvod_vys]" because string concatenation treats
                // null as empty.
                if (this.duvod_vys.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@duvod_vys]", "MinLength", "1", this.duvod_vys.Length, this.duvod_vys) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr = 2123
                    });
                // Example: a 300-character value reports MaxLength with limit "255" and actual
                // length 300. Both checks add violations to ctx and never throw.
                if (this.duvod_vys.Length > 255)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@duvod_vys]", "MaxLength", "255", this.duvod_vys.Length, this.duvod_vys) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr = 2123
                    });
            }
        }

        public void ValidateKlin_otazka(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.klin_otazka != null) {
                if (this.klin_otazka.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@klin_otazka]", "MinLength", "1", this.klin_otazka.Length, this.klin_otazka) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr = 2124
                    });
                if (this.klin_otazka.Length > 255)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@klin_otazka]", "MaxLength", "255", this.klin_otazka.Length, this.klin_otazka) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr = 2124
                    });
            }
        }

        public void ValidateModalita(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.modalita != null) {
                if (this.modalita.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@modalita]", "MinLength", "1", this.modalita.Length, this.modalita) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr = 2125
                    });
                // modalita has a lower upper bound than the other attributes: a 17-character value
                // already violates MaxLength 16.
                if (this.modalita.Length > 16)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@modalita]", "MaxLength", "16", this.modalita.Length, this.modalita) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr = 2125
                    });
            }
        }

        public void ValidateKontrast(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.kontrast != null) {
                if (this.kontrast.Length < 1)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@kontrast]", "MinLength", "1", this.kontrast.Length, this.kontrast) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr = 2126
                    });
                if (this.kontrast.Length > 255)
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + @"[@kontrast]", "MaxLength", "255", this.kontrast.Length, this.kontrast) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr = 2126
                    });
            }
        }

        /// <summary>
        /// Plain storage with no change notification, excluded from XML serialization and from
        /// mapping by the attributes above.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get;
            set;
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read and then kept, so the getter never returns null and repeated
            // reads return the same instance.
            get {
                return _AccessControl = (_AccessControl ?? new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                // Same lazy creation as AccessControl, kept in its own field so the two never
                // share an instance.
                return _AccessControlPrev = (_AccessControlPrev ?? new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Applies one change record to this object, picking the target member from action.Path by
        /// comparing length and characters, grouped first by the initial letter. A path that
        /// matches no member, including an empty or null path, is ignored without error.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null Path becomes "" so the length checks below can run without a null test.
            string path = action.Path ?? "";
            if (path.Length >= 1 && (path[0] == 'd')) 
            {
                // For the single child objects diagnoza and kuordgAny, ActionKind chooses between
                // clearing (delete), replacing (set) and applying nested changes to the existing
                // instance (update); any other kind throws.
                if (path.Length == 8 && (path[1] == 'i') && (path[2] == 'a') && (path[3] == 'g') && (path[4] == 'n') && (path[5] == 'o') && (path[6] == 'z') && (path[7] == 'a')) 
                {
                    if (action.ActionKind == "delete") { this.diagnoza = default(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType);
                    } else if (action.ActionKind == "set") { this.diagnoza = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType>();
                    } else if (action.ActionKind == "update") { obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType>(action.ChildBlocks, this.diagnoza);
                    } else { throw new System.Exception("Invalid action kind: " + action.ActionKind); }
                    ;
                }
                else if (path.Length == 9 && (path[1] == 'u') && (path[2] == 'v') && (path[3] == 'o') && (path[4] == 'd') && (path[5] == '_') && (path[6] == 'v') && (path[7] == 'y') && (path[8] == 's')) 
                {
                    // String attributes ignore ActionKind and always take the string in the
                    // action's value, so a change from a value to absent relies on that value
                    // being null.
                    this.duvod_vys = action.Value._choice_0.StringValue;
                }
                else {}
            }
            else 
            if (path.Length >= 1 && (path[0] == 'k')) 
            {
                if (path.Length >= 2 && (path[1] == 'u')) 
                {
                    // Example: "ku_o_rdg_lokal" has 14 characters, and positions 2 to 13 are
                    // checked here after 'k' and 'u' were matched above. "kuordgAny" shares the
                    // "ku" prefix and is told apart by its length of 9.
                    if (path.Length == 14 && (path[2] == '_') && (path[3] == 'o') && (path[4] == '_') && (path[5] == 'r') && (path[6] == 'd') && (path[7] == 'g') && (path[8] == '_') && (path[9] == 'l') && (path[10] == 'o') && (path[11] == 'k') && (path[12] == 'a') && (path[13] == 'l')) 
                    {
                        // insert appends the supplied items to the end of the list; ActionKinds
                        // other than insert and delete on this path do nothing.
                        if (action.ActionKind == "insert") { this.ku_o_rdg_lokal.AddRange(action.GetValues<rdg_lokalType>()); }
                        else if (action.ActionKind == "delete") 
                        {
                            // The item to delete is identified by content, not by position: the
                            // removed value is taken from the action's previous value.
                            var val = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.rdg_lokalType)action.PrevValue._choice_0.AnyValue[0];
                            // An item matches when diffing it against that value produces no
                            // actions. Single throws if no item or more than one item matches, so
                            // two identical entries cannot be deleted this way.
                            var item = this.ku_o_rdg_lokal.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                            this.ku_o_rdg_lokal.Remove(item);
                        }  // if..action.ActionKind == "delete"
                        ;
                    }
                    else if (path.Length == 9 && (path[2] == 'o') && (path[3] == 'r') && (path[4] == 'd') && (path[5] == 'g') && (path[6] == 'A') && (path[7] == 'n') && (path[8] == 'y')) 
                    {
                        if (action.ActionKind == "delete") { this.kuordgAny = default(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType);
                        } else if (action.ActionKind == "set") { this.kuordgAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                        } else if (action.ActionKind == "update") { obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.kuordgAny);
                        } else { throw new System.Exception("Invalid action kind: " + action.ActionKind); }
                        ;
                    }
                    else {}
                }
                else if (path.Length == 11 && (path[1] == 'l') && (path[2] == 'i') && (path[3] == 'n') && (path[4] == '_') && (path[5] == 'o') && (path[6] == 't') && (path[7] == 'a') && (path[8] == 'z') && (path[9] == 'k') && (path[10] == 'a')) 
                {
                    this.klin_otazka = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 8 && (path[1] == 'o') && (path[2] == 'n') && (path[3] == 't') && (path[4] == 'r') && (path[5] == 'a') && (path[6] == 's') && (path[7] == 't')) 
                {
                    this.kontrast = action.Value._choice_0.StringValue;
                }
                else {}
            }
            else 
            if (path.Length == 8 && (path[0] == 'm') && (path[1] == 'o') && (path[2] == 'd') && (path[3] == 'a') && (path[4] == 'l') && (path[5] == 'i') && (path[6] == 't') && (path[7] == 'a')) 
            {
                this.modalita = action.Value._choice_0.StringValue;
            }
            else {}
        }

        /// <summary>
        /// Entry point for the non-generic interface; an argument that is not a ku_o_rdgType makes
        /// the cast throw InvalidCastException, and null passes through to the creation case.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (ku_o_rdgType) newVersion);
        }

        /// <summary>
        /// Treats this as the old version and newVersion as the new one, returning the actions that
        /// turn the first into the second; identical versions give an empty list.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ku_o_rdgType newVersion) {
            var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // No new version means the whole object is new: a create action is followed by the
            // diff from a bare instance to this object, so every non-null field of this appears as
            // a change.
            if (newVersion == null) {
                // Built with initDefaults false, so defaults are not applied and ku_o_rdg_lokal
                // stays null, which makes the blank side have no values at all.
                oldVersion = new ku_o_rdgType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // A child object is compared only if at least one side has it; diagnoza items are
            // identified by their kod, with null treated as "".
            if ((oldVersion.diagnoza != null) || (newVersion.diagnoza != null))
            {
                actions.AddObjectUpdate(ctx, "diagnoza", oldVersion.diagnoza, newVersion.diagnoza, (x => x.kod ?? ""));
            }
            // The collection is always passed to the diff, since either side may be null or empty.
            actions.AddObjectCollectionUpdate(ctx, "ku_o_rdg_lokal", oldVersion.ku_o_rdg_lokal, newVersion.ku_o_rdg_lokal);
            if ((oldVersion.kuordgAny != null) || (newVersion.kuordgAny != null))
            {
                actions.AddObjectUpdate(ctx, "kuordgAny", oldVersion.kuordgAny, newVersion.kuordgAny);
            }
            // String != compares contents, so equal text held in different string instances
            // produces no action.
            if (oldVersion.duvod_vys != newVersion.duvod_vys) { actions.AddUpdate("duvod_vys", oldVersion.duvod_vys, newVersion.duvod_vys); }
            if (oldVersion.klin_otazka != newVersion.klin_otazka) { actions.AddUpdate("klin_otazka", oldVersion.klin_otazka, newVersion.klin_otazka); }
            if (oldVersion.modalita != newVersion.modalita) { actions.AddUpdate("modalita", oldVersion.modalita, newVersion.modalita); }
            if (oldVersion.kontrast != newVersion.kontrast) { actions.AddUpdate("kontrast", oldVersion.kontrast, newVersion.kontrast); }
            return actions;
        }  // GetActions()
        
        /// <summary>
        /// The normal constructor starts with an empty ku_o_rdg_lokal list, so code built on it can
        /// add items without a null check.
        /// </summary>
        public ku_o_rdgType() {
            ku_o_rdg_lokal = new System.ComponentModel.BindingList<rdg_lokalType>();
            InitDefaults();
        }
        
        /// <summary>
        /// Leaves every field null, including the list, and applies InitDefaults only on request;
        /// GetActions uses the bare form as its empty baseline.
        /// </summary>
        public ku_o_rdgType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults(); 
        }
        
        /// <summary>
        /// Empty hook for subclasses; because constructors call it, an override runs before the
        /// subclass's own constructor body.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Backing field; writing it directly skips the __Parent link and the change notification
        /// that the property setter provides.
        /// </summary>
        protected mknorphaType _diagnoza;

        [obvaRel.Util.Field(Label = "diagnóza (zdravotní problém)", Description = @"poznámka: datový blok mknorpha; přenáší se do ku_z_rdg", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_rdgType:diagnoza", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="diagnoza")]
        [System.Runtime.Serialization.DataMember(Name="diagnoza")]
        public mknorphaType diagnoza {
            get {
                return _diagnoza;
            }
            set {
                // Reference comparison: assigning the same instance again does nothing and raises
                // no notification, while a different but equal object does both.
                if (value != _diagnoza) {
                    _diagnoza = value;
                    // Links the new child back to this object; the previous child keeps its old
                    // __Parent value.
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected System.ComponentModel.BindingList<rdg_lokalType> _ku_o_rdg_lokal;

        [obvaRel.Util.Field(Label = "lokalizace", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVM.htm#ku_o_rdg_lokal_pok"">ku_o_rdg_lokal - pokyny</a>", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_rdgType:ku_o_rdg_lokal", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="ku_o_rdg_lokal")]
        [System.Runtime.Serialization.DataMember(Name="ku_o_rdg_lokal")]
        public System.ComponentModel.BindingList<rdg_lokalType> ku_o_rdg_lokal {
            get {
                return _ku_o_rdg_lokal;
            }
            set {
                // Replacing the list sets __Parent on each item already in it and subscribes to
                // the new list, so later additions are also linked.
                if (value != _ku_o_rdg_lokal) {
                    _ku_o_rdg_lokal = value;
                    if (value != null) {
                        foreach (rdg_lokalType item in value)
                            item.__Parent = this;
                        this.ku_o_rdg_lokal.ListChanged += (sender, e) => {
                            // Only ItemAdded links a parent, and a null added item is skipped;
                            // every list change, including removal and reorder, notifies the tree
                            // listener under the property name ku_o_rdg_lokal.
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("ku_o_rdg_lokal"));
                        };
                    }
                    // The PropertyChanged event is raised only when the list instance is replaced;
                    // changes inside the list reach only the tree listener.
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _kuordgAny;

        [obvaRel.Util.Field(Label = "firemní blok", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_rdgType:kuordgAny", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="kuordgAny")]
        [System.Runtime.Serialization.DataMember(Name="kuordgAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType kuordgAny {
            get {
                return _kuordgAny;
            }
            set {
                if (value != _kuordgAny) {
                    _kuordgAny = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected string _duvod_vys;

        [obvaRel.Util.Field(Label = "důvod vyšetření (popis, proč je žádáno)", MinLength = 1, MaxLength = 255, Description = @"poznámka: přenáší se do ku_z_rdg", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_rdgType:duvod_vys", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="duvod_vys")]
        [System.Runtime.Serialization.DataMember(Name="duvod_vys")]
        public string duvod_vys {
            get {
                return _duvod_vys;
            }
            set {
                // String comparison is by value, so setting the same text again raises no
                // notification.
                if (value != _duvod_vys) {
                    _duvod_vys = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected string _klin_otazka;

        [obvaRel.Util.Field(Label = "klinická otázka (na kterou je třeba odpovědět)", MinLength = 1, MaxLength = 255, Description = @"poznámka: přenáší se do ku_z_rdg", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_rdgType:klin_otazka", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="klin_otazka")]
        [System.Runtime.Serialization.DataMember(Name="klin_otazka")]
        public string klin_otazka {
            get {
                return _klin_otazka;
            }
            set {
                if (value != _klin_otazka) {
                    _klin_otazka = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected string _modalita;

        [obvaRel.Util.Field(Label = "modalita", MinLength = 1, MaxLength = 16, Description = @"poznámky: 1. (0008,0060) Modality 2. je z číselníku<a href=""https://www.dastacr.cz/dasta/hypertext/WWAUK.htm"">[KU_MODAL]</a>, viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVM.htm#modalita_sezn"">seznam hodnot</a>", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_rdgType:modalita", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(16)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="modalita")]
        [System.Runtime.Serialization.DataMember(Name="modalita")]
        public string modalita {
            get {
                return _modalita;
            }
            set {
                if (value != _modalita) {
                    _modalita = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected string _kontrast;

        [obvaRel.Util.Field(Label = "použití kontrastní látky", MinLength = 1, MaxLength = 255, Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVM.htm#kontrast_pok"">kontrast - pokyny</a> poznámky: (0032,1070) Requested Contrast Agent", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_rdgType:kontrast", Optional = true, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="kontrast")]
        [System.Runtime.Serialization.DataMember(Name="kontrast")]
        public string kontrast {
            get {
                return _kontrast;
            }
            set {
                if (value != _kontrast) {
                    _kontrast = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Back-link to the object that holds this one, set by the parent's property setters; it is
        /// null for a root object or for one built without a parent.
        /// </summary>
        protected object _Parent;

        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_rdgType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        public object __Parent {
            get {
                return _Parent;
            }
            // Plain assignment with no notification, so moving an object between parents never
            // triggers change events.
            set {
                _Parent = value;
            }
        }

        /// <summary>
        /// Deep copy into dest that shares one MappingContext with every nested copy. Sources are
        /// mapped to destinations through ctx.GetInstance so an object reachable twice is copied to
        /// one shared destination.
        /// </summary>
        public ku_o_rdgType CopyTo(ku_o_rdgType dest, MappingContext ctx) {
            // If dest was already filled during this copy, it is returned as it is; this ends
            // recursion when the object graph loops back to an object already being copied.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            // Strings are immutable, so copying their references is enough; only the child objects
            // need new instances.
            CopyToAtomic(dest);
            if (diagnoza != null) dest.diagnoza = diagnoza.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType>(diagnoza), ctx); else dest.diagnoza = null;
            // The list is copied only when it has items; for a null or empty source, dest keeps
            // whatever list it already has, including the empty list made by its default
            // constructor.
            if (this.ku_o_rdg_lokal != null && System.Linq.Enumerable.Any(this.ku_o_rdg_lokal)) dest.ku_o_rdg_lokal = System.Linq.Enumerable.Select(this.ku_o_rdg_lokal, o => 
            o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.rdg_lokalType>(o), ctx)).ToBindingList(); 
            if (kuordgAny != null) dest.kuordgAny = kuordgAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(kuordgAny), ctx); else dest.kuordgAny = null;
            // Called once all fields of dest are set, so the context's post-copy step sees a
            // complete object.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// A new MappingContext per call makes each clone an independent deep copy that shares no
        /// child objects with the source.
        /// </summary>
        public object Clone() 
        {
            return this.CopyTo(new ku_o_rdgType(), new MappingContext());
        }

        public ku_o_rdgType CopyToAtomic(ku_o_rdgType dest) {
            dest.duvod_vys = this.duvod_vys;
            dest.klin_otazka = this.klin_otazka;
            dest.modalita = this.modalita;
            dest.kontrast = this.kontrast;
            return dest;
        }

        /// <summary>
        /// Joins the non-empty parts with ", ": with only modalita "CT" and kontrast "ano" set, the
        /// result is "CT, ano". Null children become "" through string concatenation, and an empty
        /// list joins to "", so both are filtered out.
        /// </summary>
        public override string ToString() {
            var __v = new string[] {"" + diagnoza, this.ku_o_rdg_lokal == null ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.ku_o_rdg_lokal, o => "" + o), ", "), "" + kuordgAny, (duvod_vys ?? ""), (klin_otazka ?? ""), (modalita ?? ""), (kontrast ?? "")};
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(__v, o => o != ""), ", ");
        }

        /// <summary>
        /// Builds a display tree with one child node per present value: attributes first, then
        /// child objects in schema order. The node map ctx lets objects that appear more than once,
        /// or in a cycle, be expanded only once.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "ku_o_rdgType" };
            obvaRel.Xsd.Node node;
            // This object was already mapped in this call tree, so its existing node's children
            // are copied into _n instead of walking the object again, which ends any cycle.
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            // Registered before the children are built, so a child that leads back to this object
            // finds it in the map and takes the branch above.
            ctx.AddNode(this, _n);
            // Null attributes get no node. Value is the display text and ValueObj the raw string;
            // MinOccurs 0 and MaxOccurs 1 mark each attribute as optional and single.
            if (this.duvod_vys != null) _n.Add(new obvaRel.Xsd.Node { Name = "duvod_vys", Label = "důvod vyšetření (popis, proč je žádáno)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVM.htm", Description = "poznámka: přenáší se do ku_z_rdg", Value = this.duvod_vys ?? "", ValueObj = this.duvod_vys, MinOccurs = 0, MaxOccurs = 1 } );
            if (this.klin_otazka != null) _n.Add(new obvaRel.Xsd.Node { Name = "klin_otazka", Label = "klinická otázka (na kterou je třeba odpovědět)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVM.htm", Description = "poznámka: přenáší se do ku_z_rdg", Value = this.klin_otazka ?? "", ValueObj = this.klin_otazka, MinOccurs = 0, MaxOccurs = 1 } );
            if (this.modalita != null) _n.Add(new obvaRel.Xsd.Node { Name = "modalita", Label = "modalita", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVM.htm", Description = "poznámky: 1. (0008,0060) Modality 2. je z číselníku<a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUK.htm\">[KU_MODAL]</a>, viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVM.htm#modalita_sezn\">seznam hodnot</a>", Value = this.modalita ?? "", ValueObj = this.modalita, MinOccurs = 0, MaxOccurs = 1 } );
            if (this.kontrast != null) _n.Add(new obvaRel.Xsd.Node { Name = "kontrast", Label = "použití kontrastní látky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVM.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVM.htm#kontrast_pok\">kontrast - pokyny</a> poznámky: (0032,1070) Requested Contrast Agent", Value = this.kontrast ?? "", ValueObj = this.kontrast, MinOccurs = 0, MaxOccurs = 1 } );
            if (diagnoza != null) _n.Add(((obvaRel.Xsd.ITree) diagnoza).ToNode(new obvaRel.Xsd.Node { Name = "diagnoza", Label = "diagnóza (zdravotní problém)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBEY.htm", Description = "poznámka: datový blok mknorpha; přenáší se do ku_z_rdg", ValueObj = diagnoza, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // Items get a 0-based Index and MaxOccurs int.MaxValue to mark the repeated element;
            // OfType skips null entries, so such entries get no node and are not counted.
            if (this.ku_o_rdg_lokal != null) {
                int ku_o_rdg_lokalIndex_1 = 0;
                foreach (var o in this.ku_o_rdg_lokal.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node { Name = "ku_o_rdg_lokal", Label = "lokalizace", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVN.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVM.htm#ku_o_rdg_lokal_pok\">ku_o_rdg_lokal - pokyny</a>", ValueObj = o, Index = ku_o_rdg_lokalIndex_1, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    ku_o_rdg_lokalIndex_1++;
                }
            }
            if (kuordgAny != null) _n.Add(((obvaRel.Xsd.ITree) kuordgAny).ToNode(new obvaRel.Xsd.Node { Name = "kuordgAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = kuordgAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // Set after all children are added, so the returned node refers to this object whether
            // _n was passed in or made here.
            _n.ValueObj = this;
            return _n;
        }
    }
}
