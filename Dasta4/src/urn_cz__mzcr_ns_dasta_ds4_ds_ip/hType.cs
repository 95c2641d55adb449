/*
 * Holds one data class whose instances carry the attribute values vyska, hmotnost, bmi, o_hlava,
 * o_hrudnik, o_pas and dat_ab and the optional child elements pozn, autor, dat_vys, iid and hAny.
 * Deserialize reads the attributes first and then the children in a fixed order, and Serialize
 * writes them in that same order. Validate checks each value against its length, digit or range
 * limits and reports breaches to a context. GetActions compares two instances and produces change
 * actions, which ProcessDocumentAction applies back by path name. Every property setter raises a
 * change notification only when the value really changes, and child setters point the child's
 * __Parent at this instance, so parsing, copying and applied actions all keep parent links.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Xml;

    /// <summary>
    /// The data contract name and namespace match the element name and namespace that
    /// SerializeAsElement writes and that Deserialize checks child elements against.
    /// </summary>
    [DataContractAttribute(Name="hType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [FieldAttribute(Label="*h - výška a hmotnost standardní", Description="Běžná standardní výška a hmotnost pacienta.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class hType : INativeSerializable, IValidatable, IVersioned<hType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

        /// <summary>
        /// Raised from NotifyPropertyChanged, which only the property setters call, and only when
        /// the new value differs from the stored one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Exceptions thrown by subscribers are caught and sent to trace output, so a failing
        /// handler cannot abort the setter that raised the event. NotifyListener then receives its
        /// own event args and runs even when a handler threw.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Stays null until the AccessControl getter first reads it and creates an instance.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        /// <summary>
        /// Filled lazily by the AccessControlPrev getter, in the same way as _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// The parameterless constructor always runs InitDefaults. Deserialize, Clone and the
        /// GetActions create path rely on it.
        /// </summary>
        public hType() {
            this.InitDefaults();
        }

        /// <summary>
        /// Passing false gives an instance with no defaults at all. GetActions uses this as the
        /// empty baseline, so that every field the new object has set appears as a change.
        /// </summary>
        public hType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }

        /// <summary>
        /// Empty in this class. Because it is virtual and is called from the constructor, a derived
        /// override runs before the derived constructor's own body.
        /// </summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Expects the caller to have already opened this object's element, as SerializeAsElement
        /// does. All attributes are written before any child element, because XmlWriter accepts
        /// attributes only before the element gets content. The child elements follow in the same
        /// order that Deserialize matches them.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // vyska is a nullable BigInteger, so it is turned into text before it is written. The
            // other attributes are passed as they are.
            xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(vyska), "vyska", "");
            xw.WriteAttribute(hmotnost, "hmotnost", "");
            xw.WriteAttribute(bmi, "bmi", "");
            xw.WriteAttribute(o_hlava, "o_hlava", "");
            xw.WriteAttribute(o_hrudnik, "o_hrudnik", "");
            xw.WriteAttribute(o_pas, "o_pas", "");
            xw.WriteAttribute(dat_ab, "dat_ab", "");
            xw.WriteElement(pozn, "pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // dat_vys is formatted with XmlConvert only when it has a value; otherwise null is
            // passed on.
            xw.WriteElement(dat_vys.HasValue ? System.Xml.XmlConvert.ToString(dat_vys.Value) : null, "dat_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(iid, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(hAny, "hAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        /// <summary>
        /// Wraps Serialize in an hType element in the schema namespace. This is the form to use
        /// when this object is the root being written rather than a named child.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("hType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It works in three passes: it checks
        /// the attributes for unknown ones, reads the known attributes, then reads the child
        /// elements in a fixed order. Problems are recorded on the reader through AddException or
        /// Try rather than thrown, so one bad value does not stop the rest of the parse.
        /// </summary>
        public static hType Deserialize(XmlReaderEx xr) {
            HashSet<string> knownAttributes;
            UnexpectedAttributeException uaex;
            int depth;
            UnexpectedNodeException unex;
            
            // Each attribute is looked up as "namespace:localname". An unqualified attribute has
            // an empty namespace, so vyska becomes ":vyska" and matches the set, while a prefixed
            // attribute with the same local name does not match. Namespace declarations and xsi
            // attributes are always let through.
            if (xr.MoveToFirstAttribute()) {
                knownAttributes = new HashSet<string>() {":vyska", ":hmotnost", ":bmi", ":o_hlava", ":o_hrudnik", ":o_pas", ":dat_ab",};
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException( uaex = new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"
                                , XsdLineNr = 117} );
                    }
                } while (xr.MoveToNextAttribute());
            }
            
            // The object is created only after the attribute scan, so the unknown-attribute
            // reports do not depend on it.
            var o = new hType();
            // Each known attribute is parsed inside xr.Try together with a schema line reference.
            // vyska is parsed as a BigInteger, hmotnost as a decimal and dat_ab as a date.
            if (xr.MoveToAttribute("vyska", "")) xr.Try(() => o.vyska = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 125);
            if (xr.MoveToAttribute("hmotnost", "")) xr.Try(() => o.hmotnost = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 126);
            // bmi and the o_ values are kept as raw strings. Their length limits are enforced only
            // in Validate, not here.
            if (xr.MoveToAttribute("bmi", "")) xr.Try(() => o.bmi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 127);
            if (xr.MoveToAttribute("o_hlava", "")) xr.Try(() => o.o_hlava = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 128);
            if (xr.MoveToAttribute("o_hrudnik", "")) xr.Try(() => o.o_hrudnik = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 129);
            if (xr.MoveToAttribute("o_pas", "")) xr.Try(() => o.o_pas = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 130);
            if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => o.dat_ab = TypeParser.ParseDateTime(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 131);
            // Moves the reader back from the last attribute to the element, so that IsEmptyElement
            // and Depth below describe the element itself.
            xr.MoveToElement();
            
            // An element written as a self-closing tag has no children and no end tag, so the
            // child parsing is skipped.
            if (!xr.IsEmptyElement) {
                // Remembers the element's own depth so that unexpected content can later be
                // skipped up to its end tag.
                depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start tag to the first child node.
                xr.Read();
                // The children are matched strictly in the order pozn, autor, dat_vys, iid, hAny,
                // each at most once. An element that arrives out of order matches nothing here and
                // ends up in the unexpected-node handling below. SkipNill lets an element marked
                // as nil leave the field unset.
                if (xr.IsElement("pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.pozn = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 119); }
                // The child type's Deserialize consumes its whole element, which leaves the reader
                // on the next sibling for the following check.
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, localName: "autor", ns: "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.autor = urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
                if (xr.IsElement("dat_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) { xr.Try(() => o.dat_vys = TypeParser.ParseDateTime(xr.ReadElementContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 121); }
                if (iidType.CanDeserialize(xr, localName: "iid", ns: "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.iid = iidType.Deserialize(xr);
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, localName: "hAny", ns: "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.hAny = urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);

                // After the last expected child the reader should be on this element's end tag.
                // Anything else is reported once, and the reader then skips forward. For example,
                // if this element sits at depth 3, a stray child at depth 4 is skipped until the
                // node at depth 3, the end tag, is reached.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException( unex = new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd"
                            , XsdLineNr = 117} );
                    while (xr.Read()) {
                        if (xr.Depth == depth) break;
                    }
                }
            } else {
                // ObjectParsingStart is still called for an empty element, so every parse is
                // paired with the ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }
            
            // Moves past the end tag or the empty element, which leaves the reader on whatever
            // follows this object for the caller.
            xr.Read();            
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parents call this before Deserialize. It matches the local name, the namespace and the
        /// node type, so an end tag or text with the same name does not match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>
        /// The element fields are checked first and the attributes after them. When
        /// calledFromDerived is true, OnBeforeValidate and ctx.Validate are skipped, so a derived
        /// type that calls this base method still reports itself to the context only once.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, 
                bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidatePozn(ctx, path);
            this.ValidateAutor(ctx, path);
            this.ValidateDat_vys(ctx, path);
            this.ValidateIid(ctx, path);
            this.ValidateHAny(ctx, path);
            this.ValidateVyska(ctx, path);
            this.ValidateHmotnost(ctx, path);
            this.ValidateBmi(ctx, path);
            this.ValidateO_hlava(ctx, path);
            this.ValidateO_hrudnik(ctx, path);
            this.ValidateO_pas(ctx, path);
            this.ValidateDat_ab(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// A null pozn is allowed. A non-null value must be between 1 and 80 characters, so an
        /// empty string produces a MinLength violation.
        /// </summary>
        public void ValidatePozn(ValidationContext ctx, string path = null) {
            if (pozn != null) {
                // Element violations are located with the path followed by /Q{namespace}name,
                // while attribute violations use [@name].
                if (pozn.Length < 1) ctx.AddViolation( new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MinLength", "1", pozn.Length, pozn) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=119 } );
                if (pozn.Length > 80) ctx.AddViolation( new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MaxLength", "80", pozn.Length, pozn) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=119 } );
            }
        }
        
        public void ValidateAutor(ValidationContext ctx, string path = null) {
            if (autor != null) {
                // The child path gets a "/" separator only when a parent path exists. A top-level
                // call therefore gives just the qualified child name.
                autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", false, false, 0);
            }
        }
        
        /// <summary>
        /// dat_vys has no facets, so a present value passes without any check.
        /// </summary>
        public void ValidateDat_vys(ValidationContext ctx, string path = null) {
            if (dat_vys != null) {
            }
        }
        
        /// <summary>
        /// Validation is handed to iid with a path extended by its qualified name, in the same way
        /// as for autor.
        /// </summary>
        public void ValidateIid(ValidationContext ctx, string path = null) {
            if (iid != null) {
                iid.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", false, false, 0);
            }
        }
        
        /// <summary>
        /// hAny is validated recursively under its own qualified name.
        /// </summary>
        public void ValidateHAny(ValidationContext ctx, string path = null) {
            if (hAny != null) {
                hAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hAny", false, false, 0);
            }
        }
        
        /// <summary>
        /// Counts digits by removing every non-digit from the text form, so a minus sign is not
        /// counted. For example, 180 has 3 digits and passes, while -1234 becomes "1234" with 4
        /// digits and is reported as TotalDigits.
        /// </summary>
        public void ValidateVyska(ValidationContext ctx, string path = null) {
            if (vyska != null) {
                if (System.Text.RegularExpressions.Regex.Replace(vyska.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation( new SchemaViolation(path + "[@vyska]", "TotalDigits", "3", System.Text.RegularExpressions.Regex.Replace(vyska.ToString(), @"\D", string.Empty).Length, vyska) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=125 } );
            }
        }
        
        /// <summary>
        /// Up to four separate violations can be reported for one hmotnost value: total digits,
        /// fraction digits, and the two exclusive bounds.
        /// </summary>
        public void ValidateHmotnost(ValidationContext ctx, string path = null) {
            if (hmotnost != null) {
                // Decimal text keeps its trailing zeros, so the scale counts toward the total. For
                // example, 72.500 becomes "72500", which is 5 digits and passes the limit of 6.
                if (System.Text.RegularExpressions.Regex.Replace(hmotnost.ToString(), @"\D", string.Empty).Length > 6) ctx.AddViolation( new SchemaViolation(path + "[@hmotnost]", "TotalDigits", "6", System.Text.RegularExpressions.Regex.Replace(hmotnost.ToString(), @"\D", string.Empty).Length, hmotnost) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=126 } );
                // More than 3 decimal places is reported. For example, 70.1234 has 4 fractional
                // digits and produces a violation.
                if (TypeUtil.GetFractionalDigits(hmotnost) > 3) ctx.AddViolation( new SchemaViolation(path + "[@hmotnost]", "FractionDigits", "3", TypeUtil.GetFractionalDigits(hmotnost), hmotnost) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=126 } );
                // The bounds are exclusive: 999.999 passes, while 1000 itself is reported as
                // MaxExclusive.
                if (!(hmotnost < 1000) || (hmotnost == null)) ctx.AddViolation( new SchemaViolation(path + "[@hmotnost]", "MaxExclusive", "1000", hmotnost, hmotnost) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=126 } );
                // The lower bound is exclusive too: -1000 is reported, while -999.999 passes.
                if (!(hmotnost > -1000) || (hmotnost == null)) ctx.AddViolation( new SchemaViolation(path + "[@hmotnost]", "MinExclusive", "-1000", hmotnost, hmotnost) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=126 } );
            }
        }
        
        /// <summary>
        /// bmi is stored as text, and only its length is checked, between 1 and 5 characters. Its
        /// content is not parsed as a number.
        /// </summary>
        public void ValidateBmi(ValidationContext ctx, string path = null) {
            if (bmi != null) {
                if (bmi.Length < 1) ctx.AddViolation( new SchemaViolation(path + "[@bmi]", "MinLength", "1", bmi.Length, bmi) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=127 } );
                if (bmi.Length > 5) ctx.AddViolation( new SchemaViolation(path + "[@bmi]", "MaxLength", "5", bmi.Length, bmi) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=127 } );
            }
        }
        
        /// <summary>
        /// Between 1 and 3 characters. For example, "1000" has 4 characters and is reported as
        /// MaxLength.
        /// </summary>
        public void ValidateO_hlava(ValidationContext ctx, string path = null) {
            if (o_hlava != null) {
                if (o_hlava.Length < 1) ctx.AddViolation( new SchemaViolation(path + "[@o_hlava]", "MinLength", "1", o_hlava.Length, o_hlava) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=128 } );
                if (o_hlava.Length > 3) ctx.AddViolation( new SchemaViolation(path + "[@o_hlava]", "MaxLength", "3", o_hlava.Length, o_hlava) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=128 } );
            }
        }
        
        /// <summary>
        /// o_hrudnik follows the same 1 to 3 character rule as o_hlava.
        /// </summary>
        public void ValidateO_hrudnik(ValidationContext ctx, string path = null) {
            if (o_hrudnik != null) {
                if (o_hrudnik.Length < 1) ctx.AddViolation( new SchemaViolation(path + "[@o_hrudnik]", "MinLength", "1", o_hrudnik.Length, o_hrudnik) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=129 } );
                if (o_hrudnik.Length > 3) ctx.AddViolation( new SchemaViolation(path + "[@o_hrudnik]", "MaxLength", "3", o_hrudnik.Length, o_hrudnik) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=129 } );
            }
        }
        
        /// <summary>
        /// o_pas follows the same 1 to 3 character rule as o_hlava.
        /// </summary>
        public void ValidateO_pas(ValidationContext ctx, string path = null) {
            if (o_pas != null) {
                if (o_pas.Length < 1) ctx.AddViolation( new SchemaViolation(path + "[@o_pas]", "MinLength", "1", o_pas.Length, o_pas) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=130 } );
                if (o_pas.Length > 3) ctx.AddViolation( new SchemaViolation(path + "[@o_pas]", "MaxLength", "3", o_pas.Length, o_pas) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=130 } );
            }
        }
        
        /// <summary>
        /// dat_ab has no facets, so a present value is not checked further.
        /// </summary>
        public void ValidateDat_ab(ValidationContext ctx, string path = null) {
            if (dat_ab != null) {
            }
        }
        
        /// <summary>
        /// Excluded from XML and from database mapping. Because the getter creates the instance on
        /// first read, it never returns null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
            return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl() );
            }
        }
        
        /// <summary>
        /// Works the same way as AccessControl, with its own separate lazily created instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
            return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl() );
            }
        }
        
        /// <summary>
        /// Chooses the field by action.Path, grouping names by prefix before comparing exact names.
        /// A null path becomes empty, which matches no branch, so nothing changes. For the object
        /// fields autor, iid and hAny, delete clears the field, set replaces it, update applies
        /// ChildBlocks to the existing object in place, and any other kind throws. The simple
        /// fields take the value from Value._choice_0 without looking at ActionKind.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            var path = action.Path ?? "";
            if (path == "pozn") {
                this.pozn = action.Value._choice_0.StringValue;
            } else if (path == "autor") {
                // Assigning through the autor property, not the backing field, means a replacement
                // also gets its __Parent set and raises a change notification.
                if (action.ActionKind == "delete") this.autor = null; 
                else if (action.ActionKind == "set") this.autor = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
                else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, this.autor); else throw new Exception("Invalid action kind: " + action.ActionKind);
            } else if (path.StartsWith("dat_")) {
                // Any other path that starts with dat_ falls through both checks and changes
                // nothing.
                if (path == "dat_vys") {
                    this.dat_vys = action.Value._choice_0.DateTimeValue;
                } else if (path == "dat_ab") {
                    this.dat_ab = action.Value._choice_0.DateTimeValue;
                }
            } else if (path == "iid") {
                // Works like autor: an update changes the current iid object in place instead of
                // replacing it.
                if (action.ActionKind == "delete") this.iid = null; 
                else if (action.ActionKind == "set") this.iid = action.GetValue<iidType>();
                else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<iidType>(action.ChildBlocks, this.iid); else throw new Exception("Invalid action kind: " + action.ActionKind);
            } else if (path.StartsWith("h")) {
                // This prefix branch covers both hAny and hmotnost. Any other path starting with h
                // is ignored.
                if (path == "hAny") {
                    if (action.ActionKind == "delete") this.hAny = null; 
                    else if (action.ActionKind == "set") this.hAny = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                    else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.hAny); else throw new Exception("Invalid action kind: " + action.ActionKind);
                } else if (path == "hmotnost") {
                    // hmotnost receives the decimal form of the value, and dat_vys and dat_ab
                    // above receive the DateTime form.
                    this.hmotnost = action.Value._choice_0.DecimalValue;
                }
            } else if (path == "vyska") {
                // vyska is set from the integer form of the action value, which matches its
                // BigInteger type.
                this.vyska = action.Value._choice_0.IntegerValue;
            } else if (path == "bmi") {
                this.bmi = action.Value._choice_0.StringValue;
            } else if (path.StartsWith("o_")) {
                // o_hlava and o_hrudnik share the o_h prefix, so they are separated here, and
                // o_pas is handled apart from them.
                if (path.StartsWith("o_h")) {
                    if (path == "o_hlava") {
                        this.o_hlava = action.Value._choice_0.StringValue;
                    } else if (path == "o_hrudnik") {
                        this.o_hrudnik = action.Value._choice_0.StringValue;
                    }
                } else if (path == "o_pas") {
                    this.o_pas = action.Value._choice_0.StringValue;
                }
            }
        }
        
        /// <summary>
        /// Non-generic entry point. A newVersion of another type makes the cast throw, while null
        /// passes through and leads to the create path.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (hType)newVersion);
        }
        
        /// <summary>
        /// Treats this object as the old state and newVersion as the new one. It returns one action
        /// for each field that differs, in element-then-attribute order.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, hType newVersion) {
            var res = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            
            // there is no previous version - we need to create this object in xml
            if (newVersion == null) {
                // With no new version, this object is treated as newly created. A create action is
                // added, and then a second call diffs an empty, default-free instance against this
                // one, so every field that is set becomes an update. The recursion stops because
                // newVersion is no longer null in that second call.
                oldVersion = new hType(false);
                newVersion = this;
                res.AddCreateAction(this);
                res.AddRange(oldVersion.GetActions(ctx, newVersion));
                return res;
            }
            
            // Simple fields are compared by value: ordinal text equality for strings, and lifted
            // equality for the nullable numbers and dates.
            if (oldVersion.pozn != newVersion.pozn) res.AddUpdate("pozn", oldVersion.pozn, newVersion.pozn);
            // Object children are passed to AddObjectUpdate whenever either side exists. The
            // actual comparison of their contents happens there, using the shared ctx.
            if (oldVersion.autor != null || newVersion.autor != null) res.AddObjectUpdate(ctx, "autor", oldVersion.autor, newVersion.autor);
            if (oldVersion.dat_vys != newVersion.dat_vys) res.AddUpdate("dat_vys", oldVersion.dat_vys, newVersion.dat_vys);
            if (oldVersion.iid != null || newVersion.iid != null) res.AddObjectUpdate(ctx, "iid", oldVersion.iid, newVersion.iid);
            if (oldVersion.hAny != null || newVersion.hAny != null) res.AddObjectUpdate(ctx, "hAny", oldVersion.hAny, newVersion.hAny);
            if (oldVersion.vyska != newVersion.vyska) res.AddUpdate("vyska", oldVersion.vyska, newVersion.vyska);
            if (oldVersion.hmotnost != newVersion.hmotnost) res.AddUpdate("hmotnost", oldVersion.hmotnost, newVersion.hmotnost);
            if (oldVersion.bmi != newVersion.bmi) res.AddUpdate("bmi", oldVersion.bmi, newVersion.bmi);
            if (oldVersion.o_hlava != newVersion.o_hlava) res.AddUpdate("o_hlava", oldVersion.o_hlava, newVersion.o_hlava);
            if (oldVersion.o_hrudnik != newVersion.o_hrudnik) res.AddUpdate("o_hrudnik", oldVersion.o_hrudnik, newVersion.o_hrudnik);
            if (oldVersion.o_pas != newVersion.o_pas) res.AddUpdate("o_pas", oldVersion.o_pas, newVersion.o_pas);
            if (oldVersion.dat_ab != newVersion.dat_ab) res.AddUpdate("dat_ab", oldVersion.dat_ab, newVersion.dat_ab);
            return res;
        }

        /// <summary>
        /// Not written to XML and not mapped to the database. Nothing in this class reads or writes
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// pozn is the only element with length facets. The MaxLength(80) here matches the limit
        /// that ValidatePozn checks.
        /// </summary>
        [FieldAttribute(Label="poznámka k údajům", MinLength=1, MaxLength=80, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hType:pozn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="pozn")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="pozn")]
        public string pozn {
            get {
                return this._pozn;
            }
            set {
                // Strings are compared by value, so assigning equal text raises no notification.
                if (value != this._pozn) {
                    this._pozn = value;
                    this.NotifyPropertyChanged("pozn");
                }
            }
        }
        /// <summary>
        /// Assigning the backing fields directly, as derived types may, skips both the notification
        /// and the parent wiring.
        /// </summary>
        protected string _pozn;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="autor")]
        [FieldAttribute(Label="autor vložení nebo aktualizace údajů „výška a hmotnost“", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hType:autor", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="autor")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor {
            get {
                return this._autor;
            }
            set {
                if (value != this._autor) {
                    this._autor = value;
                    // Only the new child gets its __Parent set. A previous child that was replaced
                    // keeps its old __Parent value.
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("autor");
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;

        /// <summary>
        /// dat_vys is written as an element through XmlConvert and parsed back with
        /// TypeParser.ParseDateTime. dat_ab uses the same types but is an attribute.
        /// </summary>
        [FieldAttribute(Label="datum (a čas) změření", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hType:dat_vys", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="dat_vys")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="dat_vys")]
        public System.Nullable<System.DateTime> dat_vys {
            get {
                return this._dat_vys;
            }
            set {
                if (value != this._dat_vys) {
                    this._dat_vys = value;
                    this.NotifyPropertyChanged("dat_vys");
                }
            }
        }
        protected System.Nullable<System.DateTime> _dat_vys;

        [FieldAttribute(Label="instance identifikátor", Description="pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hType:iid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="iid")]
        [DataMember(Name="iid")]
        public iidType iid {
            get {
                return this._iid;
            }
            set {
                if (value != this._iid) {
                    this._iid = value;
                    // Same parent wiring as autor, so an iid obtained through deserialization,
                    // copying or an action points back to this object.
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("iid");
                }
            }
        }
        protected iidType _iid;

        [FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hType:hAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="hAny")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="hAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType hAny {
            get {
                return this._hAny;
            }
            set {
                if (value != this._hAny) {
                    this._hAny = value;
                    // Same parent wiring as autor, applied to the hAny child.
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("hAny");
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _hAny;

        /// <summary>
        /// This property has no XmlAttribute annotation, but Serialize and Deserialize still treat
        /// vyska as an unqualified attribute.
        /// </summary>
        [DataMember(Name="vyska")]
        [FieldAttribute(Label="výška pacienta v centimetrech", TotalDigits=3, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hType:vyska", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public System.Nullable<System.Numerics.BigInteger> vyska {
            get {
                return this._vyska;
            }
            set {
                if (value != this._vyska) {
                    this._vyska = value;
                    this.NotifyPropertyChanged("vyska");
                }
            }
        }
        protected System.Nullable<System.Numerics.BigInteger> _vyska;

        /// <summary>
        /// The digit and bound values in this metadata mirror the checks in ValidateHmotnost: 6
        /// total digits, 3 fraction digits, and -1000 and 1000 as exclusive limits.
        /// </summary>
        [FieldAttribute(Label="hmotnost pacienta v kilogramech", TotalDigits=6, FractionDigits=3, MaxExclusive=1000d, MinExclusive=-1000d, Description="pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#hmotnost_pok\">hmotnost - pokyny</a> Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hType:hmotnost", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="hmotnost")]
        public System.Nullable<decimal> hmotnost {
            get {
                return this._hmotnost;
            }
            set {
                if (value != this._hmotnost) {
                    this._hmotnost = value;
                    this.NotifyPropertyChanged("hmotnost");
                }
            }
        }
        protected System.Nullable<decimal> _hmotnost;

        /// <summary>
        /// bmi is kept as a string, even though it holds a number, so its length rule is the only
        /// thing checked.
        /// </summary>
        [FieldAttribute(Label="BMI index", MinLength=1, MaxLength=5, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hType:bmi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="bmi")]
        [System.ComponentModel.DataAnnotations.MaxLength(5)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="bmi")]
        public string bmi {
            get {
                return this._bmi;
            }
            set {
                if (value != this._bmi) {
                    this._bmi = value;
                    this.NotifyPropertyChanged("bmi");
                }
            }
        }
        protected string _bmi;

        [FieldAttribute(Label="obvod hlavy v centimetrech", MinLength=1, MaxLength=3, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hType:o_hlava", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="o_hlava")]
        [DataMember(Name="o_hlava")]
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        public string o_hlava {
            get {
                return this._o_hlava;
            }
            set {
                if (value != this._o_hlava) {
                    this._o_hlava = value;
                    this.NotifyPropertyChanged("o_hlava");
                }
            }
        }
        protected string _o_hlava;

        [FieldAttribute(Label="obvod hrudníku v centimetrech", MinLength=1, MaxLength=3, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hType:o_hrudnik", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="o_hrudnik")]
        [DataMember(Name="o_hrudnik")]
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        public string o_hrudnik {
            get {
                return this._o_hrudnik;
            }
            set {
                if (value != this._o_hrudnik) {
                    this._o_hrudnik = value;
                    this.NotifyPropertyChanged("o_hrudnik");
                }
            }
        }
        protected string _o_hrudnik;

        [FieldAttribute(Label="obvod pasu v centimetrech", MinLength=1, MaxLength=3, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hType:o_pas", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="o_pas")]
        [System.ComponentModel.DataAnnotations.MaxLength(3)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="o_pas")]
        public string o_pas {
            get {
                return this._o_pas;
            }
            set {
                if (value != this._o_pas) {
                    this._o_pas = value;
                    this.NotifyPropertyChanged("o_pas");
                }
            }
        }
        protected string _o_pas;

        /// <summary>
        /// dat_ab is a nullable DateTime held as an attribute. Like dat_vys, it has no validation
        /// beyond its parse.
        /// </summary>
        [FieldAttribute(Label="datum a čas aktualizace údajů", Description="(dle původního konceptu)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hType:dat_ab", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="dat_ab")]
        [DataMember(Name="dat_ab")]
        public System.Nullable<System.DateTime> dat_ab {
            get {
                return this._dat_ab;
            }
            set {
                if (value != this._dat_ab) {
                    this._dat_ab = value;
                    this.NotifyPropertyChanged("dat_ab");
                }
            }
        }
        protected System.Nullable<System.DateTime> _dat_ab;

        /// <summary>
        /// Set by a parent's child setter and never read in this class. Because it is excluded from
        /// XML, it is never serialized, even though it is marked Required.
        /// </summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:hType:__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [DataMember(Name="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get;
            set;
        }

        /// <summary>
        /// Casts dest to _hType, so a dest that is not an _hType throws here. The original
        /// reference is returned for chaining.
        /// </summary>
        public http___tempuri_org_ds032002.h CopyTo(
                http___tempuri_org_ds032002.h dest, MappingContext ctx) {
            this.CopyTo((http___tempuri_org_ds032002._hType)dest, ctx);
            return dest;
        }
        
        /// <summary>
        /// Copies only vyska, hmotnost and dat_ab, as text, and leaves every other destination
        /// field untouched. Any exception is added to ctx instead of being thrown, so the fields
        /// assigned before the failure stay copied.
        /// </summary>
        public http___tempuri_org_ds032002._hType CopyTo(
                http___tempuri_org_ds032002._hType dest, MappingContext ctx) {
            try {
                if (this.vyska != null) {
                    dest.vyska = this.vyska == null ? null : obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.vyska);
                }
                if (this.hmotnost != null) {
                    dest.hmotnost = this.hmotnost.HasValue ? System.Xml.XmlConvert.ToString(this.hmotnost.Value) : null;
                }
                if (this.dat_ab != null) {
                    dest.dat_ab = this.dat_ab.HasValue ? System.Xml.XmlConvert.ToString(this.dat_ab.Value) : null;
                }
            } catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public hType CopyTo(hType dest, MappingContext ctx) {
            // DestInstances works as a set. When Add returns false, this destination was already
            // filled in this copy pass, so it is returned at once. This stops endless loops on
            // cyclic graphs and repeated work on shared objects.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // The simple values are copied before the children, so they are already in place when
            // a child copy runs.
            this.CopyToAtomic(dest);
            // ctx.GetInstance supplies the destination object for a source child, so a child that
            // is referenced twice maps to a single copy. A null source child clears the
            // destination field.
            if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor), ctx); else dest.autor = null;
            if (this.iid != null) dest.iid = this.iid.CopyTo(ctx.GetInstance<iidType>(this.iid), ctx); else dest.iid = null;
            if (this.hAny != null) dest.hAny = this.hAny.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.hAny), ctx); else dest.hAny = null;
            // AfterCopy runs only after all fields and children have been copied into dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh MappingContext gives a deep copy that shares no instance tracking with any other
        /// copy operation.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new hType(), new MappingContext());
        }
        
        /// <summary>
        /// Assigns through dest's setters, so dest raises a notification for each field that
        /// actually changes. Child objects are not touched; CopyTo handles those separately.
        /// </summary>
        public hType CopyToAtomic(hType dest) {
            dest.pozn = this.pozn;
            dest.dat_vys = this.dat_vys;
            dest.vyska = this.vyska;
            dest.hmotnost = this.hmotnost;
            dest.bmi = this.bmi;
            dest.o_hlava = this.o_hlava;
            dest.o_hrudnik = this.o_hrudnik;
            dest.o_pas = this.o_pas;
            dest.dat_ab = this.dat_ab;
            return dest;
        }
        
        /// <summary>
        /// Joins the text of each non-empty field with ", ", in element-then-attribute order. For
        /// example, with vyska 180, bmi "24" and everything else null, the result is "180, 24".
        /// </summary>
        public override string ToString() {
            var arr = new [] { 
                    pozn ?? "", 
                    autor + "", 
                    dat_vys + "", 
                    iid + "", 
                    hAny + "", 
                    vyska + "", 
                    hmotnost + "", 
                    bmi ?? "", 
                    o_hlava ?? "", 
                    o_hrudnik ?? "", 
                    o_pas ?? "", 
                    dat_ab + "", 
                    };
            return arr.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Builds a display tree of the fields that are set. ctx remembers objects that are already
        /// mapped. When this object is met again, the children of its earlier node are copied into
        /// _n, which stops endless recursion on shared or cyclic references.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "hType" };
            Node toFill;
            if (ctx.TryGetNode(this, out toFill)) { 
                    _n.AddChildrenFromTypeNode(toFill);
                    return _n;
            }
            // Registers this object before adding any children, so a nested reference back to it
            // takes the early return above.
            ctx.AddNode(this, _n);
            // Attribute nodes come first, then element nodes, and null fields are left out. The
            // text form goes in Value and the typed value in ValueObj.
            if (vyska != null) _n.Add( new Node() { Name = "vyska", Label = "výška pacienta v centimetrech", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAM.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Požadované.", Value = vyska + "", ValueObj = vyska, MinOccurs = 0, MaxOccurs = 1} );
            if (hmotnost != null) _n.Add( new Node() { Name = "hmotnost", Label = "hmotnost pacienta v kilogramech", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAM.htm", Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#hmotnost_pok\">hmotnost - pokyny</a> Požadované.", Value = hmotnost + "", ValueObj = hmotnost, MinOccurs = 0, MaxOccurs = 1} );
            if (bmi != null) _n.Add( new Node() { Name = "bmi", Label = "BMI index", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAM.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.", Value = bmi ?? "", ValueObj = bmi, MinOccurs = 0, MaxOccurs = 1} );
            if (o_hlava != null) _n.Add( new Node() { Name = "o_hlava", Label = "obvod hlavy v centimetrech", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAM.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.", Value = o_hlava ?? "", ValueObj = o_hlava, MinOccurs = 0, MaxOccurs = 1} );
            if (o_hrudnik != null) _n.Add( new Node() { Name = "o_hrudnik", Label = "obvod hrudníku v centimetrech", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAM.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.", Value = o_hrudnik ?? "", ValueObj = o_hrudnik, MinOccurs = 0, MaxOccurs = 1} );
            if (o_pas != null) _n.Add( new Node() { Name = "o_pas", Label = "obvod pasu v centimetrech", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAM.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a> Fakultativní.", Value = o_pas ?? "", ValueObj = o_pas, MinOccurs = 0, MaxOccurs = 1} );
            if (dat_ab != null) _n.Add( new Node() { Name = "dat_ab", Label = "datum a čas aktualizace údajů", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAM.htm", Description = "(dle původního konceptu)", Value = dat_ab + "", ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1} );
            if (pozn != null) _n.Add( new Node() { Name = "pozn", Label = "poznámka k údajům", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAM.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAM.htm#spok01\">01</a>", Value = pozn ?? "", ValueObj = pozn, MinOccurs = 0, MaxOccurs = 1} );
            // Child objects fill a pre-labelled node themselves with the same ctx, so repeated
            // objects are detected across the whole tree.
            if (autor != null) _n.Add( ((ITree)autor).ToNode(new Node() { Name = "autor", Label = "autor vložení nebo aktualizace údajů „výška a hmotnost“", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", ValueObj = autor, MinOccurs = 0, MaxOccurs = 1}, ctx) );
            if (dat_vys != null) _n.Add( new Node() { Name = "dat_vys", Label = "datum (a čas) změření", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAM.htm", Value = dat_vys + "", ValueObj = dat_vys, MinOccurs = 0, MaxOccurs = 1} );
            if (iid != null) _n.Add( ((ITree)iid).ToNode(new Node() { Name = "iid", Label = "instance identifikátor", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", ValueObj = iid, MinOccurs = 0, MaxOccurs = 1}, ctx) );
            if (hAny != null) _n.Add( ((ITree)hAny).ToNode(new Node() { Name = "hAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = hAny, MinOccurs = 0, MaxOccurs = 1}, ctx) );
            // Links the finished node back to this object, including when a caller passed in its
            // own node.
            _n.ValueObj = this;
            return _n;
        }
    }
}
