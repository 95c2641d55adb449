/*
 * Maps one XML element of the ds_ip namespace, a worker record with name parts, titles,
 * identifiers, a role and two optional child blocks, onto a bindable object. Data comes in through
 * Deserialize from an XmlReaderEx and goes out through Serialize or SerializeAsElement. Validate
 * checks the same schema facets and reports findings to a ValidationContext instead of throwing.
 * Every setter raises change notification, and the two child setters also point the child back
 * here through __Parent. GetActions diffs two versions into named document actions, which
 * ProcessDocumentAction replays by the same names. CopyTo and Clone copy into this type or into
 * two older target types, and ToNode builds a labelled display tree.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    [System.Runtime.Serialization.DataContractAttribute(Name="pracovnikType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [obvaRel.Util.FieldAttribute(Label="*pracovnik - informace o žádajícím nebo žádaném či provádějícím resp. akceptujícím pracovníkovi", Description="Žádající nebo žádaný či provádějící respektive akceptující pracovník.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class pracovnikType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<pracovnikType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Default constructor used by Deserialize and Clone. It runs InitDefaults, which sets
        /// nothing here, so every member starts null.
        /// </summary>
        public pracovnikType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults. GetActions uses this to build an untouched baseline
        /// when it diffs a newly created object.
        /// </summary>
        public pracovnikType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        
        /// <summary>
        /// Virtual hook for default values. It is empty here, so a derived type can supply defaults
        /// without changing either constructor.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Writes only the attributes and content of the current element, so the caller must
        /// already have opened the start tag, as SerializeAsElement does. Attributes come first
        /// because XmlWriter accepts attributes only before any child content. The empty namespace
        /// makes them unqualified, which matches the ":name" keys Deserialize accepts.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.id_zp, "id_zp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.icl, "icl", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.odbornost, "odbornost", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.id_pracovnik, "id_pracovnik", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.id_clk, "id_clk", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.role_klic, "role_klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.role_text, "role_text", "");
            // Child elements follow the fixed order in which Deserialize tries them: titul_pred,
            // jmeno, prijmeni, titul_za, a, pracovnikAny. Reordering these writes would produce
            // output that Deserialize reports as unexpected content.
            obvaRel.Util.XmlUtil.WriteElement(xw, this.titul_pred, "titul_pred", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.jmeno, "jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.prijmeni, "prijmeni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteElement(xw, this.titul_za, "titul_za", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // The address child lives in the ds_dasta namespace, unlike every other member here,
            // and writes itself through its own serializer.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.a, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.pracovnikAny, "pracovnikAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps Serialize in a start and end tag named after the type itself, for callers that
        /// have no containing element name.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("pracovnikType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads one element whose start tag is the reader's current node and returns the filled
        /// object, leaving the reader on the node after its end tag. Problems are collected on the
        /// reader with AddException instead of being thrown, so parsing continues through the rest
        /// of the document.
        /// </summary>
        public static pracovnikType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // This first pass over the attributes only reports unknown ones. Values are read in a
            // second pass below.
            if (xr.MoveToFirstAttribute()) {
                // Keys take the form namespace + ":" + local name. Unqualified attributes have an
                // empty namespace, so id_zp becomes ":id_zp".
                System.Collections.Generic.HashSet<string> expectedAttrClarkIds = new System.Collections.Generic.HashSet<string> {
                    ":id_zp",
                    ":icl",
                    ":odbornost",
                    ":id_pracovnik",
                    ":id_clk",
                    ":role_klic",
                    ":role_text"};
                do {
                    // Namespace declarations and XML Schema instance attributes such as xsi:nil
                    // are always let through. Any other attribute whose key is not in the set is
                    // reported, for example an id_zp attribute with a namespace prefix, because
                    // its key then carries that namespace.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !(expectedAttrClarkIds.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == true))) {
                        // The exception carries the schema location of the type's declaration. The
                        // loop keeps going, so each unexpected attribute is reported separately.
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 2016});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The object is built only after the scan, so the attribute check never touches it.
            // The default constructor leaves every member null.
            pracovnikType o = new pracovnikType();
            // Each known attribute is looked up by name and read through xr.Try, which receives
            // the schema file and line so that a failure can be tied to that attribute. A missing
            // attribute leaves its property null.
            if (xr.MoveToAttribute("id_zp", "")) xr.Try(() => o.id_zp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2025);
            if (xr.MoveToAttribute("icl", "")) xr.Try(() => o.icl = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2026);
            if (xr.MoveToAttribute("odbornost", "")) xr.Try(() => o.odbornost = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2027);
            if (xr.MoveToAttribute("id_pracovnik", "")) xr.Try(() => o.id_pracovnik = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2028);
            if (xr.MoveToAttribute("id_clk", "")) xr.Try(() => o.id_clk = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2029);
            if (xr.MoveToAttribute("role_klic", "")) xr.Try(() => o.role_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2030);
            if (xr.MoveToAttribute("role_text", "")) xr.Try(() => o.role_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2031);
            // Returns from the attribute nodes to the element itself. IsEmptyElement and Depth
            // below only describe the element when the reader sits on the element node.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the start tag, kept so the matching end tag can be found if unexpected
                // content has to be skipped.
                int xrDepth = xr.Depth;
                // ObjectParsingStart is called in both branches before any child is assigned, so
                // an empty element is opened on the reader as well.
                xr.ObjectParsingStart(o);
                // Moves onto the first child node.
                xr.Read();
                // Each optional child is tried once, in schema order, and only when it is the
                // current node. ReadElementContentAsString then moves past it, which brings the
                // next candidate into position. A child in the wrong order is not matched here and
                // is caught by the end-tag check. When SkipNill returns true nothing is assigned
                // and the property stays null.
                if ((xr.IsElement("titul_pred", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())) {
                    xr.Try(() => o.titul_pred = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2018);
                }
                if ((xr.IsElement("jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())) {
                    xr.Try(() => o.jmeno = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2019);
                }
                // prijmeni is required by the schema but is read like the optional children. A
                // missing surname is reported by ValidatePrijmeni, not here.
                if ((xr.IsElement("prijmeni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())) {
                    xr.Try(() => o.prijmeni = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2020);
                }
                if ((xr.IsElement("titul_za", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())) {
                    xr.Try(() => o.titul_za = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2021);
                }
                // Complex children are recognised by element name and namespace through
                // CanDeserialize. They parse themselves and move the reader past their own end
                // tag.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.CanDeserialize(xr, "a", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) {
                    o.a = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.Deserialize(xr);
                }
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "pracovnikAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.pracovnikAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }
                // After the last known child the reader must be on this element's end tag.
                // Anything else, such as an unknown element or a second jmeno, is reported once.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2016});
                    // Reads ahead until the reader is back at the starting depth, which is this
                    // element's end tag. The rest of the content is discarded so the caller
                    // resumes in step.
                    while ((xr.Read() && (xr.Depth != xrDepth))) {
                    }
                }
            }
            else {
                // For an empty element there are no children and no end tag, so the Read below
                // moves past the element itself.
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the empty element, so the caller starts on the following
            // node.
            xr.Read();
            // Completion is signalled only after the reader has moved past the element.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader is on a start tag with exactly this local name and namespace.
        /// Callers pass the name the element has in its parent, which need not be pracovnikType.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Runs every member check, elements first and then attributes, and adds findings to ctx
        /// without throwing. The hooks before and after run only when calledFromDerived is false,
        /// so an override in a derived type can call this base method and still raise each hook
        /// only once.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateTitul_pred(ctx, path);
            this.ValidateJmeno(ctx, path);
            this.ValidatePrijmeni(ctx, path);
            this.ValidateTitul_za(ctx, path);
            this.ValidateA(ctx, path);
            this.ValidatePracovnikAny(ctx, path);
            this.ValidateId_zp(ctx, path);
            this.ValidateIcl(ctx, path);
            this.ValidateOdbornost(ctx, path);
            this.ValidateId_pracovnik(ctx, path);
            this.ValidateId_clk(ctx, path);
            this.ValidateRole_klic(ctx, path);
            this.ValidateRole_text(ctx, path);
            // The closing hook runs only after every member check has reported.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Optional, so null passes. A set value must be 1 to 35 characters: "" gives a MinLength
        /// violation and a 36-character title gives a MaxLength violation. The element path is path
        /// plus a namespace-qualified step.
        /// </summary>
        public void ValidateTitul_pred(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.titul_pred != null)) {
                if ((this.titul_pred.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}titul_pred"), "MinLength", "1", this.titul_pred.Length, this.titul_pred) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2018});
                if ((this.titul_pred.Length > 35)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}titul_pred"), "MaxLength", "35", this.titul_pred.Length, this.titul_pred) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2018});
            }
        }
        
        /// <summary>
        /// Same check as the titles but with a 40-character limit. Null is allowed.
        /// </summary>
        public void ValidateJmeno(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.jmeno != null)) {
                if ((this.jmeno.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jmeno"), "MinLength", "1", this.jmeno.Length, this.jmeno) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2019});
                if ((this.jmeno.Length > 40)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jmeno"), "MaxLength", "40", this.jmeno.Length, this.jmeno) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2019});
            }
        }
        
        /// <summary>
        /// The only member with a Required check. Null adds a Required violation, and a set value
        /// must be 1 to 40 characters.
        /// </summary>
        public void ValidatePrijmeni(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.prijmeni != null)) {
                if ((this.prijmeni.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijmeni"), "MinLength", "1", this.prijmeni.Length, this.prijmeni) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2020});
                if ((this.prijmeni.Length > 40)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijmeni"), "MaxLength", "40", this.prijmeni.Length, this.prijmeni) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2020});
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijmeni"), "Required", null, null, null) {
                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                        XsdLineNr = 2020});
        }
        
        /// <summary>
        /// Trailing titles follow the same 1 to 35 character rule as titul_pred.
        /// </summary>
        public void ValidateTitul_za(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.titul_za != null)) {
                if ((this.titul_za.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}titul_za"), "MinLength", "1", this.titul_za.Length, this.titul_za) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2021});
                if ((this.titul_za.Length > 35)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}titul_za"), "MaxLength", "35", this.titul_za.Length, this.titul_za) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2021});
            }
        }
        
        /// <summary>
        /// Delegates to the child's own Validate with anonymous set to false. The child path adds a
        /// slash only when path is non-null, so a null path yields just the qualified step. The
        /// string checks here append to path directly.
        /// </summary>
        public void ValidateA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((a != null)) {
                this.a.Validate(ctx, (((path == null) 
                                ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}a"), false, false, 0);
            }
        }
        
        /// <summary>
        /// The firm block child is validated the same way as the address, under its own qualified
        /// name.
        /// </summary>
        public void ValidatePracovnikAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((pracovnikAny != null)) {
                this.pracovnikAny.Validate(ctx, (((path == null) 
                                ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pracovnikAny"), false, false, 0);
            }
        }
        
        public void ValidateId_zp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.id_zp != null)) {
                if ((this.id_zp.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@id_zp]"), "MinLength", "1", this.id_zp.Length, this.id_zp) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2025});
                if ((this.id_zp.Length > 10)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@id_zp]"), "MaxLength", "10", this.id_zp.Length, this.id_zp) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2025});
            }
        }
        
        /// <summary>
        /// When set, icl must be exactly eight characters from 0 to 9. "12345678" passes, while
        /// "1234567" and "1234567A" both add a Pattern violation.
        /// </summary>
        public void ValidateIcl(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.icl != null)) {
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.icl ?? ""), "^([0-9]{8})$", System.Text.RegularExpressions.RegexOptions.Singleline) != true)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@icl]"), "Pattern", "@\"^([0-9]{8})$\"", this.icl, this.icl) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2026});
            }
        }
        
        /// <summary>
        /// Uses an exact-length facet: any value that is not three characters long, such as "12" or
        /// "1234", gives a Length violation.
        /// </summary>
        public void ValidateOdbornost(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.odbornost != null)) {
                if ((this.odbornost.Length != 3)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@odbornost]"), "Length", "3", this.odbornost.Length, this.odbornost) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2027});
            }
        }
        
        /// <summary>
        /// Local identifier, 1 to 64 characters when present.
        /// </summary>
        public void ValidateId_pracovnik(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.id_pracovnik != null)) {
                if ((this.id_pracovnik.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@id_pracovnik]"), "MinLength", "1", this.id_pracovnik.Length, this.id_pracovnik) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2028});
                if ((this.id_pracovnik.Length > 64)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@id_pracovnik]"), "MaxLength", "64", this.id_pracovnik.Length, this.id_pracovnik) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2028});
            }
        }
        
        /// <summary>
        /// Ten-digit pattern: "0123456789" passes, while nine digits or any non-digit character
        /// adds a Pattern violation.
        /// </summary>
        public void ValidateId_clk(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.id_clk != null)) {
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.id_clk ?? ""), "^([0-9]{10})$", System.Text.RegularExpressions.RegexOptions.Singleline) != true)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@id_clk]"), "Pattern", "@\"^([0-9]{10})$\"", this.id_clk, this.id_clk) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2029});
            }
        }
        
        /// <summary>
        /// Role key, 1 to 10 characters. The same value is the lookup key for
        /// role_klic_RefResolver.
        /// </summary>
        public void ValidateRole_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.role_klic != null)) {
                if ((this.role_klic.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@role_klic]"), "MinLength", "1", this.role_klic.Length, this.role_klic) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2030});
                if ((this.role_klic.Length > 10)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@role_klic]"), "MaxLength", "10", this.role_klic.Length, this.role_klic) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2030});
            }
        }
        
        /// <summary>
        /// Role text, 1 to 80 characters when present. No check here ties it to the text of the row
        /// that role_klic points to.
        /// </summary>
        public void ValidateRole_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.role_text != null)) {
                if ((this.role_text.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@role_text]"), "MinLength", "1", this.role_text.Length, this.role_text) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2031});
                if ((this.role_text.Length > 80)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@role_text]"), "MaxLength", "80", this.role_text.Length, this.role_text) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = 2031});
            }
        }
        
        /// <summary>
        /// Kept out of XML and out of the data mapping, so it lives only in memory.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this.block;
            }
            set {
                this.block = value;
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType block;
        
        /// <summary>
        /// Created on the first read of AccessControl, which is why that property never returns
        /// null and needs no setter.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // The first get stores a new instance, and every later get returns that same instance.
            get {
                return (this._AccessControl 
                            ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary>
        /// A second access-control slot, created lazily in the same way. It is not written by
        /// Serialize and not copied by CopyTo.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return (this._AccessControlPrev 
                            ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary>
        /// Applies one recorded action to the member named by action.Path, using the names
        /// GetActions emits. The path is matched character by character in a small decision tree on
        /// shared prefixes. A null path becomes "" and, like any unknown name, changes nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path = (action.Path ?? "");
            // The "titul_" prefix splits on length: 10 means titul_pred and 8 means titul_za.
            if (((path.Length >= 6) 
                        && (path[0] == 't') 
                        && (path[1] == 'i') 
                        && (path[2] == 't') 
                        && (path[3] == 'u') 
                        && (path[4] == 'l') 
                        && (path[5] == '_'))) {
                if (((path.Length == 10) 
                            && (path[6] == 'p') 
                            && (path[7] == 'r') 
                            && (path[8] == 'e') 
                            && (path[9] == 'd'))) {
                    // String members do not look at ActionKind. They assign the string carried in
                    // action.Value.
                    this.titul_pred = action.Value._choice_0.StringValue;
                }
                else if (((path.Length == 8) 
                            && (path[6] == 'z') 
                            && (path[7] == 'a'))) {
                    this.titul_za = action.Value._choice_0.StringValue;
                }
            }
            else if (((path.Length == 5) 
                        && (path[0] == 'j') 
                        && (path[1] == 'm') 
                        && (path[2] == 'e') 
                        && (path[3] == 'n') 
                        && (path[4] == 'o'))) {
                this.jmeno = action.Value._choice_0.StringValue;
            }
            else if (((path.Length >= 2) 
                        && (path[0] == 'p') 
                        && (path[1] == 'r'))) {
                if (((path.Length == 8) 
                                && (path[2] == 'i') 
                                && (path[3] == 'j') 
                                && (path[4] == 'm') 
                                && (path[5] == 'e') 
                                && (path[6] == 'n') 
                                && (path[7] == 'i'))) {
                    this.prijmeni = action.Value._choice_0.StringValue;
                }
                else if (((path.Length == 12) 
                                && (path[2] == 'a') 
                                && (path[3] == 'c') 
                                && (path[4] == 'o') 
                                && (path[5] == 'v') 
                                && (path[6] == 'n') 
                                && (path[7] == 'i') 
                                && (path[8] == 'k') 
                                && (path[9] == 'A') 
                                && (path[10] == 'n') 
                                && (path[11] == 'y'))) {
                    // Complex children follow the action kind. Delete clears the child, set
                    // replaces it with the value built by UtilIVersioned.GetValue, and update
                    // applies ChildBlocks to the existing child. Any other kind throws an
                    // exception that names the kind.
                    if ((action.ActionKind == "delete")) this.pracovnikAny = null;
                    else if ((action.ActionKind == "set")) this.pracovnikAny = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                    else if ((action.ActionKind == "update")) obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.pracovnikAny);
                    else throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                }
            }
            else if (((path.Length == 1) 
                        && (path[0] == 'a'))) {
                if ((action.ActionKind == "delete")) this.a = null;
                else if ((action.ActionKind == "set")) this.a = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(action);
                else if ((action.ActionKind == "update")) obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(action.ChildBlocks, this.a);
                else throw new System.Exception(("Invalid action kind: " + action.ActionKind));
            }
            else if (((path.Length >= 1) 
                        && (path[0] == 'i'))) {
                if (((path.Length >= 3) 
                            && (path[1] == 'd') 
                            && (path[2] == '_'))) {
                    if (((path.Length == 5) 
                                && (path[3] == 'z') 
                                && (path[4] == 'p'))) {
                        this.id_zp = action.Value._choice_0.StringValue;
                    }
                    else if (((path.Length == 12) 
                                    && (path[3] == 'p') 
                                    && (path[4] == 'r') 
                                    && (path[5] == 'a') 
                                    && (path[6] == 'c') 
                                    && (path[7] == 'o') 
                                    && (path[8] == 'v') 
                                    && (path[9] == 'n') 
                                    && (path[10] == 'i') 
                                    && (path[11] == 'k'))) {
                        this.id_pracovnik = action.Value._choice_0.StringValue;
                    }
                    else if (((path.Length == 6) 
                                && (path[3] == 'c') 
                                && (path[4] == 'l') 
                                && (path[5] == 'k'))) {
                        this.id_clk = action.Value._choice_0.StringValue;
                    }
                }
                else if (((path.Length == 3) 
                            && (path[1] == 'c') 
                            && (path[2] == 'l'))) {
                    this.icl = action.Value._choice_0.StringValue;
                }
            }
            else if (((path.Length == 9) 
                        && (path[0] == 'o') 
                        && (path[1] == 'd') 
                        && (path[2] == 'b') 
                        && (path[3] == 'o') 
                        && (path[4] == 'r') 
                        && (path[5] == 'n') 
                        && (path[6] == 'o') 
                        && (path[7] == 's') 
                        && (path[8] == 't'))) {
                this.odbornost = action.Value._choice_0.StringValue;
            }
            else if (((path.Length >= 5) 
                        && (path[0] == 'r') 
                        && (path[1] == 'o') 
                        && (path[2] == 'l') 
                        && (path[3] == 'e') 
                        && (path[4] == '_'))) {
                if (((path.Length == 9) 
                            && (path[5] == 'k') 
                            && (path[6] == 'l') 
                            && (path[7] == 'i') 
                            && (path[8] == 'c'))) {
                    this.role_klic = action.Value._choice_0.StringValue;
                }
                else if (((path.Length == 9) 
                            && (path[5] == 't') 
                            && (path[6] == 'e') 
                            && (path[7] == 'x') 
                            && (path[8] == 't'))) {
                    this.role_text = action.Value._choice_0.StringValue;
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point. A non-null newVersion that is not a pracovnikType makes the cast
        /// throw InvalidCastException, and null goes on to the creation branch.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((pracovnikType)(newVersion)));
        }
        
        /// <summary>
        /// Compares this object, as the old version, with newVersion. It returns one action per
        /// member that differs, named as ProcessDocumentAction expects, elements first and then
        /// attributes.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, pracovnikType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            pracovnikType oldVersion = this;
            // A null new version means this object is new. A create action is emitted, and then a
            // blank instance made without defaults is diffed against this object, so each non-null
            // member yields an update. For example, with only prijmeni set, the list holds the
            // create action followed by one prijmeni update. The recursive call has a non-null
            // newVersion, so it never comes back into this branch.
            if ((newVersion == null)) {
                oldVersion = new pracovnikType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // String != in C# compares content, so only real value changes, including changes to
            // or from null, produce an update.
            if ((oldVersion.titul_pred != newVersion.titul_pred)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "titul_pred", oldVersion.titul_pred, newVersion.titul_pred);
            if ((oldVersion.jmeno != newVersion.jmeno)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "jmeno", oldVersion.jmeno, newVersion.jmeno);
            if ((oldVersion.prijmeni != newVersion.prijmeni)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "prijmeni", oldVersion.prijmeni, newVersion.prijmeni);
            if ((oldVersion.titul_za != newVersion.titul_za)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "titul_za", oldVersion.titul_za, newVersion.titul_za);
            // Children are passed to AddObjectUpdate whenever either side is non-null, and that
            // helper decides what, if anything, changed.
            if ((oldVersion.a != null || newVersion.a != null)) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(actions, ctx, "a", oldVersion.a, newVersion.a);
            if ((oldVersion.pracovnikAny != null || newVersion.pracovnikAny != null)) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(actions, ctx, "pracovnikAny", oldVersion.pracovnikAny, newVersion.pracovnikAny);
            if ((oldVersion.id_zp != newVersion.id_zp)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "id_zp", oldVersion.id_zp, newVersion.id_zp);
            if ((oldVersion.icl != newVersion.icl)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "icl", oldVersion.icl, newVersion.icl);
            if ((oldVersion.odbornost != newVersion.odbornost)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "odbornost", oldVersion.odbornost, newVersion.odbornost);
            if ((oldVersion.id_pracovnik != newVersion.id_pracovnik)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "id_pracovnik", oldVersion.id_pracovnik, newVersion.id_pracovnik);
            if ((oldVersion.id_clk != newVersion.id_clk)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "id_clk", oldVersion.id_clk, newVersion.id_clk);
            if ((oldVersion.role_klic != newVersion.role_klic)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "role_klic", oldVersion.role_klic, newVersion.role_klic);
            // Attribute updates come after the element and child actions, so the list order
            // mirrors the XML layout.
            if ((oldVersion.role_text != newVersion.role_text)) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "role_text", oldVersion.role_text, newVersion.role_text);
            return actions;
        }
        
        /// <summary>
        /// Subscribes without a lock. It reads the current delegate, builds the combined one, and
        /// stores it only if the field still holds what was read. If another thread swapped the
        /// field in the meantime, CompareExchange returns that newer value and the loop retries, so
        /// concurrent subscriptions are not lost.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler2);
                }
                while ((handler != handler2));
            }
            // Removal uses the same compare-and-swap loop, with Delegate.Remove in place of
            // Combine.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Called by the setters only after a real change. A handler that throws is traced and
        /// swallowed so the setter completes, and the tree-level listener is still told about the
        /// change.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            try {
                if ((this.propertyChanged != null)) this.propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception exc) {
                System.Diagnostics.Trace.WriteLine(exc.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Backing fields are protected, so derived types can set them directly, which bypasses the
        /// notification the public setters raise.
        /// </summary>
        protected string _titul_pred;
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(35)]
        [obvaRel.Util.FieldAttribute(Label="titul(y) před jménem", MinLength=1, MaxLength=35, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:titul_pred", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="titul_pred")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="titul_pred")]
        public string titul_pred {
            get {
                return this._titul_pred;
            }
            set {
                // Notifies only when the text actually changes, so assigning an equal string
                // raises nothing.
                if ((value != this._titul_pred)) {
                    this._titul_pred = value;
                    this.NotifyPropertyChanged("titul_pred");
                }
            }
        }
        
        protected string _jmeno;
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(40)]
        [obvaRel.Util.FieldAttribute(Label="jméno", MinLength=1, MaxLength=40, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:jmeno", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="jmeno")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="jmeno")]
        public string jmeno {
            get {
                return this._jmeno;
            }
            set {
                if ((value != this._jmeno)) {
                    this._jmeno = value;
                    this.NotifyPropertyChanged("jmeno");
                }
            }
        }
        
        protected string _prijmeni;
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(40)]
        [obvaRel.Util.FieldAttribute(Label="příjmení", MinLength=1, MaxLength=40, Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:prijmeni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="prijmeni")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="prijmeni")]
        public string prijmeni {
            get {
                return this._prijmeni;
            }
            set {
                if ((value != this._prijmeni)) {
                    this._prijmeni = value;
                    this.NotifyPropertyChanged("prijmeni");
                }
            }
        }
        
        protected string _titul_za;
        
        [obvaRel.Util.FieldAttribute(Label="titul(y) za jménem", MinLength=1, MaxLength=35, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:titul_za", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="titul_za")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(35)]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="titul_za")]
        public string titul_za {
            get {
                return this._titul_za;
            }
            set {
                if ((value != this._titul_za)) {
                    this._titul_za = value;
                    this.NotifyPropertyChanged("titul_za");
                }
            }
        }
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a _a;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="a")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="a")]
        [obvaRel.Util.FieldAttribute(Label="adresa pracovníka", Description="pokyny: uvádí se adresa a spojení, (vyplňují se pouze prakticky potřebné údaje ve vazbě na KU)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:a", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a a {
            get {
                return this._a;
            }
            set {
                // Child setters compare by reference, so assigning an equal but distinct object
                // still counts as a change. The new child gets __Parent set to this object before
                // listeners hear of it.
                if ((object.ReferenceEquals(value, this._a) != true)) {
                    this._a = value;
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("a");
                }
            }
        }
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _pracovnikAny;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="pracovnikAny")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pracovnikAny")]
        [obvaRel.Util.FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:pracovnikAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType pracovnikAny {
            get {
                return this._pracovnikAny;
            }
            set {
                // Uses the same reference check and parent link as the address child.
                if ((object.ReferenceEquals(value, this._pracovnikAny) != true)) {
                    this._pracovnikAny = value;
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("pracovnikAny");
                }
            }
        }
        
        protected string _id_zp;
        
        /// <summary>
        /// Members from id_zp through role_text map to XML attributes, while the four name members
        /// above map to child elements.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="id_zp")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        [obvaRel.Util.FieldAttribute(Label="identifikace ZP", MinLength=1, MaxLength=10, Description="pokyny: 1. nyní ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno - zobecněno 2. po spuštění registru NRZP bude údaj povinný, nebo zůstane nepovinný a bude připojena příslušná el. identita z portálu NIA (bude dořešeno) 3. s ohledem na PS bude zřejmě připojena informace o kódovém systému", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:id_zp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="id_zp")]
        public string id_zp {
            get {
                return this._id_zp;
            }
            set {
                if ((value != this._id_zp)) {
                    this._id_zp = value;
                    this.NotifyPropertyChanged("id_zp");
                }
            }
        }
        
        protected string _icl;
        
        [obvaRel.Util.FieldAttribute(Label="IČL identifikační číslo lékaře", Pattern="^([0-9]{8})$", Description="poznámky: bývalé označení, které VZP sice zrušila a nahradila IČP, ale které je stále v praxi lokálně využíváno a může být v budoucnosti opět zavedeno; fakultativní údaj", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:icl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="icl")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="icl")]
        public string icl {
            get {
                return this._icl;
            }
            set {
                if ((value != this._icl)) {
                    this._icl = value;
                    this.NotifyPropertyChanged("icl");
                }
            }
        }
        
        protected string _odbornost;
        
        [obvaRel.Util.FieldAttribute(Label="odbornost pracovníka", Length=3, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm#odbornost_pozn\">odbornost - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:odbornost", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(3)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="odbornost")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="odbornost")]
        public string odbornost {
            get {
                return this._odbornost;
            }
            set {
                if ((value != this._odbornost)) {
                    this._odbornost = value;
                    this.NotifyPropertyChanged("odbornost");
                }
            }
        }
        
        protected string _id_pracovnik;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="id_pracovnik")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="id_pracovnik")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(64)]
        [obvaRel.Util.FieldAttribute(Label="identifikace pracovníka lokální", MinLength=1, MaxLength=64, Description="pokyny: zadává se údaj dle domluvy komunikujících stran", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:id_pracovnik", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string id_pracovnik {
            get {
                return this._id_pracovnik;
            }
            set {
                if ((value != this._id_pracovnik)) {
                    this._id_pracovnik = value;
                    this.NotifyPropertyChanged("id_pracovnik");
                }
            }
        }
        
        protected string _id_clk;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="id_clk")]
        [obvaRel.Util.FieldAttribute(Label="ID přidělované ČLK", Pattern="^([0-9]{10})$", Description="pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:id_clk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="id_clk")]
        public string id_clk {
            get {
                return this._id_clk;
            }
            set {
                if ((value != this._id_clk)) {
                    this._id_clk = value;
                    this.NotifyPropertyChanged("id_clk");
                }
            }
        }
        
        protected string _role_klic;
        
        [obvaRel.Util.FieldAttribute(Label="profesní role pracovníka - klíč", MinLength=1, MaxLength=10, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm#role_klic_pozn\">role_klic - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:role_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="role_klic")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="role_klic")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10)]
        public string role_klic {
            get {
                return this._role_klic;
            }
            set {
                // Setting role_klic also announces role_klic_RefResolver, because that property is
                // computed from this key and bound views would otherwise keep showing the old row.
                if ((value != this._role_klic)) {
                    this._role_klic = value;
                    this.NotifyPropertyChanged("role_klic");
                    this.NotifyPropertyChanged("role_klic_RefResolver");
                }
            }
        }
        
        protected string _role_text;
        
        [obvaRel.Util.FieldAttribute(Label="profesní role pracovníka - text", MinLength=1, MaxLength=80, Description="pokyny: textem údaj z číselníku odpovídající sdělovanému atributu \"role_klic\" poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm#role_klic_pozn\">role_klic - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:role_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="role_text")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="role_text")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(80)]
        public string role_text {
            get {
                return this._role_text;
            }
            set {
                if ((value != this._role_text)) {
                    this._role_text = value;
                    this.NotifyPropertyChanged("role_text");
                }
            }
        }
        
        /// <summary>
        /// Computed on every read and never stored. It is null when role_klic is null; otherwise it
        /// is the EZDRROLE code-list row found by LinqUtil.GetValue, keyed by each row's klic after
        /// StringUtil.TrimOrNull.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="role_klic_RefResolver")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="role_klic_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:role_klic_RefResolver")]
        public Dasta4.ezdrroleVetaType role_klic_RefResolver {
            get {
                if ((this.role_klic == null)) return null;
                else return obvaRel.Util.LinqUtil.GetValue<ezdrroleVetaType, string>(Dasta4.DataProvider.CiselnikDs.EZDRROLE.VETA, this.role_klic, (x) => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="role_klic_ValueSet")]
        [obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:role_klic_ValueSet")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="role_klic_ValueSet")]
        public System.ComponentModel.BindingList<Dasta4.ezdrroleVetaType> role_klic_ValueSet {
            // Exposes the shared EZDRROLE rows so a view can offer them as choices for role_klic.
            // The list belongs to DataProvider, not to this object.
            get {
                return Dasta4.DataProvider.CiselnikDs.EZDRROLE.VETA;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:role_text_ValueSet")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="role_text_ValueSet")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="role_text_ValueSet")]
        public System.ComponentModel.BindingList<Dasta4.ezdrroleVetaType> role_text_ValueSet {
            // Returns the very same list as role_klic_ValueSet, since the key and the text come
            // from one row.
            get {
                return Dasta4.DataProvider.CiselnikDs.EZDRROLE.VETA;
            }
        }
        
        /// <summary>
        /// Back-reference to the containing object. It is not written to XML and not copied by
        /// CopyTo.
        /// </summary>
        private object parent;
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        public object __Parent {
            // A plain get and set with no notification. The child setters of the containing object
            // are what normally fill it.
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }
        
        /// <summary>
        /// Entry point for the autor target. The cast to _autorType only succeeds if autor is that
        /// type or derives from it; otherwise it throws before anything is copied.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.autor CopyTo(Dasta4.http___tempuri_org_ds032002.autor dest, MappingContext ctx) {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._autorType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Copies only odbornost and id_clk into the older autor type. An exception during these
        /// assignments is recorded on ctx, and dest is still returned, possibly only partly filled.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._autorType CopyTo(Dasta4.http___tempuri_org_ds032002._autorType dest, MappingContext ctx) {
            try {
                dest.odbornost = this.odbornost;
                dest.id_clk = this.id_clk;
            }
            catch (System.Exception exc) {
                ctx.AddException(exc);
            }
            return dest;
        }
        
        /// <summary>
        /// zadatel wrapper, using the same cast pattern as the autor one.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.zadatel CopyTo(Dasta4.http___tempuri_org_ds032002.zadatel dest, MappingContext ctx) {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._zadatelType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Copies jmeno, icl and id_clk. Failures are collected on ctx in the same way as in the
        /// autor mapping.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._zadatelType CopyTo(Dasta4.http___tempuri_org_ds032002._zadatelType dest, MappingContext ctx) {
            try {
                dest.jmeno = this.jmeno;
                dest.icl = this.icl;
                dest.id_clk = this.id_clk;
            }
            catch (System.Exception exc) {
                ctx.AddException(exc);
            }
            return dest;
        }
        
        /// <summary>
        /// Deep copy into another pracovnikType. If DestInstances.Add returns false, dest was
        /// already filled during this mapping, so the method returns at once. This stops shared or
        /// cyclic graphs from being copied twice or recursing forever.
        /// </summary>
        public pracovnikType CopyTo(pracovnikType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) != true)) return dest;
            // String members are copied first and then the children. Each child is copied into the
            // instance ctx.GetInstance supplies for that source child, so one source child
            // referenced twice maps to a single copy.
            this.CopyToAtomic(dest);
            // Assigning through dest.a sets the copy's __Parent to dest. A null source child
            // clears dest's child rather than keeping an old one.
            if ((this.a != null)) dest.a = this.a.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(this.a), ctx);
            else dest.a = null;
            if ((this.pracovnikAny != null)) dest.pracovnikAny = this.pracovnikAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.pracovnikAny), ctx);
            else dest.pracovnikAny = null;
            // AfterCopy lets the context act once both objects are complete.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Deep clone with a fresh MappingContext, so the clone shares no instances with earlier
        /// copies. It gets no __Parent, Block or access-control data.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new pracovnikType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies the eleven string members only, leaving children, __Parent and Block on dest
        /// untouched. Each assignment goes through a setter, so dest raises notifications for the
        /// values that change.
        /// </summary>
        public pracovnikType CopyToAtomic(pracovnikType dest) {
            dest.titul_pred = this.titul_pred;
            dest.jmeno = this.jmeno;
            dest.prijmeni = this.prijmeni;
            dest.titul_za = this.titul_za;
            dest.id_zp = this.id_zp;
            dest.icl = this.icl;
            dest.odbornost = this.odbornost;
            dest.id_pracovnik = this.id_pracovnik;
            dest.id_clk = this.id_clk;
            dest.role_klic = this.role_klic;
            dest.role_text = this.role_text;
            return dest;
        }
        
        /// <summary>
        /// Joins all non-empty member texts with ", ", elements first and then attributes. Children
        /// contribute their own ToString, and a null child becomes "" and drops out. For example,
        /// titul_pred "Ing.", jmeno "J" and prijmeni "K" with nothing else set give "Ing., J, K".
        /// </summary>
        public override string ToString() {
            string[] items = new string[] {
                (this.titul_pred ?? ""),
                (this.jmeno ?? ""),
                (this.prijmeni ?? ""),
                (this.titul_za ?? ""),
                (this.a + ""),
                (this.pracovnikAny + ""),
                (this.id_zp ?? ""),
                (this.icl ?? ""),
                (this.odbornost ?? ""),
                (this.id_pracovnik ?? ""),
                (this.id_clk ?? ""),
                (this.role_klic ?? ""),
                (this.role_text ?? "")};
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(items, (o) => (o != "")), ", ");
        }
        
        /// <summary>
        /// Builds a labelled node tree for display. ctx remembers which objects already have a
        /// node. If this object comes up again, the children of its earlier node are copied onto _n
        /// and returned at once, which stops infinite recursion on cycles.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null)) _n = new obvaRel.Xsd.Node() {
                        Name = "pracovnikType"};
            obvaRel.Xsd.Node existingNode;
            if (ctx.TryGetNode(this, out existingNode)) {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            // The node is registered before any child is visited, so a child that refers back here
            // finds this node instead of recursing.
            ctx.AddNode(this, _n);
            // Attributes are added first and only when set, each with MinOccurs 0.
            if ((this.id_zp != null)) _n.Add(new obvaRel.Xsd.Node() {
                        Name = "id_zp", Label = "identifikace ZP", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = @"pokyny: 1. nyní ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno - zobecněno 2. po spuštění registru NRZP bude údaj povinný, nebo zůstane nepovinný a bude připojena příslušná el. identita z portálu NIA (bude dořešeno) 3. s ohledem na PS bude zřejmě připojena informace o kódovém systému", Value = (this.id_zp ?? ""), ValueObj = this.id_zp, MinOccurs = 0, MaxOccurs = 1});
            if ((this.icl != null)) _n.Add(new obvaRel.Xsd.Node() {
                        Name = "icl", Label = "IČL identifikační číslo lékaře", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = @"poznámky: bývalé označení, které VZP sice zrušila a nahradila IČP, ale které je stále v praxi lokálně využíváno a může být v budoucnosti opět zavedeno; fakultativní údaj", Value = (this.icl ?? ""), ValueObj = this.icl, MinOccurs = 0, MaxOccurs = 1});
            if ((this.odbornost != null)) _n.Add(new obvaRel.Xsd.Node() {
                        Name = "odbornost", Label = "odbornost pracovníka", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = @"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVC.htm#odbornost_pozn"">odbornost - poznámky</a>", Value = (this.odbornost ?? ""), ValueObj = this.odbornost, MinOccurs = 0, MaxOccurs = 1});
            if ((this.id_pracovnik != null)) _n.Add(new obvaRel.Xsd.Node() {
                        Name = "id_pracovnik", Label = "identifikace pracovníka lokální", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = @"pokyny: zadává se údaj dle domluvy komunikujících stran", Value = (this.id_pracovnik ?? ""), ValueObj = this.id_pracovnik, MinOccurs = 0, MaxOccurs = 1});
            if ((this.id_clk != null)) _n.Add(new obvaRel.Xsd.Node() {
                        Name = "id_clk", Label = "ID přidělované ČLK", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = @"pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj", Value = (this.id_clk ?? ""), ValueObj = this.id_clk, MinOccurs = 0, MaxOccurs = 1});
            if ((this.role_klic != null)) _n.Add(new obvaRel.Xsd.Node() {
                        Name = "role_klic", Label = "profesní role pracovníka - klíč", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = @"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVC.htm#role_klic_pozn"">role_klic - poznámky</a>", Value = (this.role_klic ?? ""), ValueObj = this.role_klic, MinOccurs = 0, MaxOccurs = 1});
            if ((this.role_text != null)) _n.Add(new obvaRel.Xsd.Node() {
                        Name = "role_text", Label = "profesní role pracovníka - text", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = @"pokyny: textem údaj z číselníku odpovídající sdělovanému atributu ""role_klic"" poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/MZAVC.htm#role_klic_pozn"">role_klic - poznámky</a>", Value = (this.role_text ?? ""), ValueObj = this.role_text, MinOccurs = 0, MaxOccurs = 1});
            if ((titul_pred != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "titul_pred", Label = "titul(y) před jménem", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Value = (titul_pred ?? ""), ValueObj = titul_pred, MinOccurs = 0, MaxOccurs = 1});
            // jmeno is added only when set, but the prijmeni node on the same line is always
            // added, with "" as its value when null and MinOccurs 1 for the required element.
            if ((jmeno != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "jmeno", Label = "jméno", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Value = (jmeno ?? ""), ValueObj = jmeno, MinOccurs = 0, MaxOccurs = 1}); _n.Add(new obvaRel.Xsd.Node() { Name = "prijmeni", Label = "příjmení", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Value = (prijmeni ?? ""), ValueObj = prijmeni, MinOccurs = 1, MaxOccurs = 1});
            if ((titul_za != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "titul_za", Label = "titul(y) za jménem", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Value = (titul_za ?? ""), ValueObj = titul_za, MinOccurs = 0, MaxOccurs = 1});
            // Children render themselves into a prepared node and share ctx, so the cycle check
            // covers the whole tree.
            if ((a != null)) _n.Add(a.ToNode(new obvaRel.Xsd.Node() {
                            Name = "a", Label = "adresa pracovníka", Description = @"pokyny: uvádí se adresa a spojení, (vyplňují se pouze prakticky potřebné údaje ve vazbě na KU)", ValueObj = a, MinOccurs = 0, MaxOccurs = 1}, ctx));
            if ((pracovnikAny != null)) _n.Add(pracovnikAny.ToNode(new obvaRel.Xsd.Node() {
                            Name = "pracovnikAny", Label = "firemní blok", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", ValueObj = pracovnikAny, MinOccurs = 0, MaxOccurs = 1}, ctx));
            // The resolved role row is added as a child node when the lookup finds one. Each
            // reference to role_klic_RefResolver repeats the lookup.
            if ((role_klic_RefResolver != null)) _n.Add(role_klic_RefResolver.ToNode(new obvaRel.Xsd.Node() {
                            Name = "role_klic_RefResolver", Label = "role_klic_RefResolver", ValueObj = role_klic_RefResolver, MinOccurs = 0, MaxOccurs = 1}, ctx));
            // ValueObj links the finished node back to this object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
