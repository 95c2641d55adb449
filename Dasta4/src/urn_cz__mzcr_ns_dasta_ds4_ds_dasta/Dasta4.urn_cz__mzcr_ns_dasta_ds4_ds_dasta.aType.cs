/*
 * Holds one data block of text members, big-integer members, child blocks and a list of as items,
 * and moves it between XML, validation, version diffs and a display tree. Deserialize reads the
 * attributes and then the children in one fixed order, collecting problems on the reader instead
 * of throwing, and Serialize writes them back in that same order. Validate checks each member
 * against length, pattern, digit-count and enumeration rules and reports violations to a shared
 * context. GetActions turns the differences between two instances into per-member actions, and
 * ProcessDocumentAction applies such actions by member name. Every setter raises a change only on
 * a real change and links child blocks back through __Parent.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta {
    #region odgovor
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using System.Resources;
using System.Linq;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using System.Runtime.Serialization;

    #endregion

    
    /// <summary>
    /// The contract name and namespace here are the same pair SerializeAsElement uses for the
    /// element it writes. All child elements below are written and read in this one namespace.
    /// </summary>
    [DataContract(Name="aType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_dasta")]
    [FieldAttribute(Label="*a - obsah bloku ”adresa”", Description="Adresy vázané k odesílateli, příjemci, pacientovi i pro různé další účely - je využíváno ve více blocích.", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType")]
    public class aType : INativeSerializable, IValidatable, IVersioned<aType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        #region konstruktory
        
        public aType() {
            this.@as = new BindingList<asType>();
            this.InitDefaults();
        }
        
        public aType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>
        /// Empty here, so for this class both constructors that call it leave all members unset.
        /// Because it is virtual, an override in a derived type runs from inside this base
        /// constructor, before the derived constructor's own body has run.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        #endregion
        
        #region INotifyProperties
        
        /// <summary>
        /// Raised by NotifyPropertyChanged, which every member setter calls only when the stored
        /// value actually changes. The k_osoba_klic and typ setters raise it twice, the second time
        /// for the matching resolver property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Handler exceptions are traced and swallowed, so a faulty subscriber cannot break a
        /// setter. The tree listener is notified in every case.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName="") {
            try {
                // Subscribers get this block as sender and the name given by the setter, such as
                // "dat_od". A multicast delegate calls its subscribers in order, so when one
                // handler throws, the handlers after it are not called for this change; the
                // exception is only traced.
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            // This call is outside the try block, so an exception from the tree listener is not
            // caught here. It reaches the setter that changed the value, after the new value has
            // already been stored.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        #endregion
        
        #region INativeSerializable
        
        /// <summary>
        /// Attributes go first because XmlWriter accepts attributes only before any element
        /// content. The element order below follows the schema order that Deserialize expects.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            // Attributes are written by name and Deserialize looks each one up by name, so their
            // order here has no effect on reading. Each call receives the raw member value,
            // including null for an unset member.
            XmlUtil.WriteAttribute(xw, this.typ, "typ", "");
            XmlUtil.WriteAttribute(xw, this.ind_kont, "ind_kont", "");
            XmlUtil.WriteAttribute(xw, this.sr_typ, "sr_typ", "");
            XmlUtil.WriteAttribute(xw, this.sr_pois, "sr_pois", "");
            XmlUtil.WriteAttribute(xw, this.sr_kod, "sr_kod", "");
            XmlUtil.WriteAttribute(xw, this.sr_lekar, "sr_lekar", "");
            // Child blocks go through WriteSerializableElement, which takes the child itself,
            // while text members go through WriteElement. Every element is written in the same
            // namespace that Deserialize tests with IsElement and CanDeserialize.
            XmlUtil.WriteSerializableElement(xw, this.dat_od, "dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteSerializableElement(xw, this.dat_do, "dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            // From here on the order must match the order of the checks in Deserialize.
            // Deserialize tests each element only once at its place, so an element written out of
            // order would be reported there as an unexpected node and the rest of the block
            // skipped.
            XmlUtil.WriteElement(xw, this.o_jmeno, "o_jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.o_prijmeni, "o_prijmeni", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.o_titul_pred, "o_titul_pred", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.o_titul_za, "o_titul_za", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.f_jmeno, "f_jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.f_ico, "f_ico", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.jmeno, "jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.adr, "adr", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.dop1, "dop1", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.dop2, "dop2", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            // valrivia and icl are converted to text only when they hold a value.
            XmlUtil.WriteElement(xw, (this.valrivia.HasValue ? obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.valrivia) : null), "valrivia", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.mesto, "mesto", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.stat, "stat", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.stat_text, "stat_text", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            // gps, like dat_od, dat_do, autor and aAny, is a child block that writes its own
            // content through its INativeSerializable implementation.
            XmlUtil.WriteSerializableElement(xw, this.gps, "gps", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.vztah, "vztah", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.k_osoba_klic, "k_osoba_klic", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.k_osoba_text, "k_osoba_text", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.k_osoba_pozn, "k_osoba_pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.k_osoba_typ, "k_osoba_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.k_osoba_pravo, "k_osoba_pravo", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, (this.icl.HasValue ? obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.icl) : null), "icl", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.id_zp, "id_zp", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteElement(xw, this.pozn, "pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            XmlUtil.WriteSerializableElement(xw, this.autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            // Each item of @as becomes its own as element, in list order. A null list writes
            // nothing.
            if ((this.@as != null)) {
                // Each asType item is cast to INativeSerializable in the foreach and writes
                // itself. List order becomes document order, and Deserialize rebuilds the list in
                // that same order.
                foreach (INativeSerializable item in this.@as) {
                    XmlUtil.WriteSerializableElement(xw, item, "as", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
                }
            }
            // aAny is written after every as item because Deserialize collects the whole run of as
            // elements first and only then checks for aAny.
            XmlUtil.WriteSerializableElement(xw, this.aAny, "aAny", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
        }
        
        #endregion
        
        #region abstract metody pro serializaci
        
        /// <summary>
        /// This writes a whole aType element around the content. Serialize alone writes only
        /// attributes and children, so the caller has to open the element first.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            // The element is named aType, but Deserialize never checks the name of the element it
            // starts on; it reads whatever start tag the reader is on. The start and end calls
            // must stay paired around Serialize so the writer's nesting stays balanced.
            xw.WriteStartElement("aType", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads one block starting at the reader's current start tag and returns a new object
        /// filled as far as parsing got. Problems are recorded on the reader through AddException
        /// and Try rather than thrown here. On return the reader rests after this block's end tag,
        /// so a parent's parser can go on with the next sibling.
        /// </summary>
        public static aType Deserialize(XmlReaderEx xr) {
            // When the element has no attributes at all, MoveToFirstAttribute returns false and
            // the whole attribute check is skipped.
            HashSet<string> allowedAttributes = new HashSet<string>();
            // Only the six attributes of this type are allowed. Namespace declarations and xsi
            // attributes are skipped. Each key is namespace + ":" + local name, so an unqualified
            // attribute becomes ":typ". A qualified typ in another namespace counts as unexpected.
            if (xr.MoveToFirstAttribute()) {
                // The set holds the keys of the attributes read further down, each formed with an
                // empty namespace, which matches the empty namespace passed to MoveToAttribute
                // below.
                allowedAttributes = new HashSet<string>();
                allowedAttributes.Add(":typ");
                allowedAttributes.Add(":ind_kont");
                allowedAttributes.Add(":sr_typ");
                allowedAttributes.Add(":sr_pois");
                allowedAttributes.Add(":sr_kod");
                allowedAttributes.Add(":sr_lekar");
                do {
                    // An attribute is reported only when all three tests hold: it is not a
                    // namespace declaration, it is not in the schema-instance namespace, and its
                    // key is not in the set. For example xmlns:x and xsi:type pass silently, while
                    // an attribute named foo gives the key ":foo" and is reported.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && !allowedAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))) {
                        // Unexpected attributes are recorded and parsing goes on. Errors are
                        // collected on the reader, not thrown here.
                        xr.AddException(new UnexpectedAttributeException(xr) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 83});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The default constructor creates an empty @as list. That list is replaced further
            // down, after the children are read.
            aType o = new aType();
            // Each attribute is read only when present, so a missing one stays null. A failure
            // while reading is recorded with its schema line by Try instead of aborting the parse.
            if (xr.MoveToAttribute("typ", "")) {
                // MoveToAttribute both tests for the attribute and positions the reader on it, so
                // ReadContentAsString in the lambda reads that attribute's value. The value is
                // kept as text, including an empty string for an empty attribute, which only
                // Validate judges.
                xr.Try(() => o.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 127);
            }
            if (xr.MoveToAttribute("ind_kont", "")) {
                xr.Try(() => o.ind_kont = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 128);
            }
            if (xr.MoveToAttribute("sr_typ", "")) {
                xr.Try(() => o.sr_typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 129);
            }
            if (xr.MoveToAttribute("sr_pois", "")) {
                // sr_pois, sr_kod and sr_lekar are read the same way. Their length rules are not
                // applied while reading, so a value of the wrong length still parses and is only
                // reported by Validate.
                xr.Try(() => o.sr_pois = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 137);
            }
            if (xr.MoveToAttribute("sr_kod", "")) {
                xr.Try(() => o.sr_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 138);
            }
            if (xr.MoveToAttribute("sr_lekar", "")) {
                xr.Try(() => o.sr_lekar = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 139);
            }
            // The reader is still on the last attribute visited. It must go back to the element
            // before IsEmptyElement gives a meaningful answer.
            xr.MoveToElement();
            // A self-closing element such as <x typ="1"/> takes the else branch: no children are
            // read, so @as keeps the empty list made by the constructor and jmeno stays null.
            if (!xr.IsEmptyElement) {
                // The depth of the start tag is saved so the recovery loop below knows where this
                // element ends.
                int d1 = xr.Depth;
                // ObjectParsingStart gets the object before any child is read, and the matching
                // ObjectParsingEnd comes only after this element's end tag has been consumed.
                xr.ObjectParsingStart(o);
                // This moves from the start tag to the first child, or to the end tag when the
                // element has only whitespace.
                xr.Read();
                // Each child has one test at its fixed place. A child that is absent leaves its
                // member null and the next test runs; a child that turns up after its place is
                // never matched and ends up reported as an unexpected node.
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_od", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta"))) {
                    o.dat_od = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_do", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta"))) {
                    o.dat_do = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                // SkipNill returning true means an xsi:nil element was consumed, so the member
                // stays null.
                if ((xr.IsElement("o_jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    // ReadElementContentAsString reads the text and moves past the end tag, so the
                    // next IsElement test sees the following sibling. If the read fails, Try
                    // records the failure with the schema position given here and parsing
                    // continues with the next test.
                    xr.Try(() => o.o_jmeno = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 87);
                }
                if ((xr.IsElement("o_prijmeni", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.o_prijmeni = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 88);
                }
                if ((xr.IsElement("o_titul_pred", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.o_titul_pred = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 89);
                }
                if ((xr.IsElement("o_titul_za", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.o_titul_za = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 90);
                }
                if ((xr.IsElement("f_jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.f_jmeno = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 91);
                }
                if ((xr.IsElement("f_ico", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.f_ico = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 92);
                }
                // jmeno is read like any optional element. A block without jmeno parses without
                // error; its absence is reported only by ValidateJmeno as a Required violation.
                if ((xr.IsElement("jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.jmeno = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 93);
                }
                if ((xr.IsElement("adr", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.adr = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 94);
                }
                if ((xr.IsElement("dop1", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.dop1 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 95);
                }
                if ((xr.IsElement("dop2", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.dop2 = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 96);
                }
                if ((xr.IsElement("valrivia", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    // valrivia is read as text and parsed as a big integer. A parse error goes through
                    // Try and is recorded like any other read failure.
                    xr.Try(() => o.valrivia = (System.Nullable<System.Numerics.BigInteger>)TypeParser.ParseBigInteger(xr.ReadElementContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 97);
                }
                if ((xr.IsElement("mesto", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.mesto = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 98);
                }
                if ((xr.IsElement("stat", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.stat = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 99);
                }
                if ((xr.IsElement("stat_text", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.stat_text = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 100);
                }
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.gpsType.CanDeserialize(xr, "gps", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta"))) {
                    o.gps = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.gpsType.Deserialize(xr);
                }
                if ((xr.IsElement("vztah", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.vztah = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 102);
                }
                if ((xr.IsElement("k_osoba_klic", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.k_osoba_klic = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 103);
                }
                if ((xr.IsElement("k_osoba_text", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.k_osoba_text = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 104);
                }
                if ((xr.IsElement("k_osoba_pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.k_osoba_pozn = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 105);
                }
                if ((xr.IsElement("k_osoba_typ", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.k_osoba_typ = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 106);
                }
                if ((xr.IsElement("k_osoba_pravo", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.k_osoba_pravo = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 113);
                }
                if ((xr.IsElement("icl", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    // icl is read the same way as valrivia. If parsing the text throws, the
                    // assignment in the lambda never happens, so icl stays null.
                    xr.Try(() => o.icl = (System.Nullable<System.Numerics.BigInteger>)TypeParser.ParseBigInteger(xr.ReadElementContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 120);
                }
                if ((xr.IsElement("id_zp", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.id_zp = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 121);
                }
                if ((xr.IsElement("pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta") 
                            && !xr.SkipNill())) {
                    xr.Try(() => o.pozn = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", 122);
                }
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta"))) {
                    o.autor = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
                }
                // Consecutive as elements are collected into a new list. Zero matches leave an
                // empty list, not null.
                BindingList<asType> tmpAs = new BindingList<asType>();
                // as elements must follow one another. Any other element inside the run stops the
                // loop; it is then reported as unexpected below, and an as element after it is
                // skipped.
                while (asType.CanDeserialize(xr, "as", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) {
                    tmpAs.Add(asType.Deserialize(xr));
                }
                // The assignment goes through the setter, which replaces the constructor's empty
                // list, sets __Parent on every parsed item and attaches the list-changed handler
                // to the new list.
                o.@as = tmpAs;
                // aAny is the last member the order allows; after it only this element's end tag
                // is expected.
                if ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "aAny", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta"))) {
                    o.aAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }
                // Children are read in the fixed schema order. An element that is out of order,
                // repeated or unknown stops the sequence and lands here; anything after it inside
                // this element is skipped, not parsed.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    // The exception is built from the reader while it still sits on the offending
                    // node, before the skip loop below moves it on.
                    xr.AddException(new UnexpectedNodeException(xr) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 83});
                    // After an unexpected node, the reader advances until it is back at the depth
                    // of this element's start tag, which is its end tag. The Read below then steps
                    // past it, so the caller resumes after this element even when the content was
                    // bad.
                    while ((xr.Read() 
                                && (xr.Depth != d1))) {
                    }
                }
            }
            else {
                // An empty element gets the same start/end notification pair as a full one, so
                // ObjectParsingEnd below always has a matching start.
                xr.ObjectParsingStart(o);
            }
            // This consumes the end tag, or the self-closing element, so the reader rests on the
            // node after this block.
            xr.Read();
            // ObjectParsingEnd runs after the reader has left this element, whether or not any
            // errors were collected.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole document from a stream and turns collected errors into one thrown
        /// failure. path is passed only to XmlReaderEx.Create; nothing is opened with it here.
        /// </summary>
        public static aType Deserialize(Stream sr, string path=null) {
            // The reader is created with the stream, null settings and path; the using block
            // disposes it even when ThrowExceptionsIfAny throws.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                aType o = null;
                try {
                    // This is the node-level overload above, which starts on whatever node the new
                    // reader is positioned at.
                    o = aType.Deserialize(xr);
                    // Content left after the root element is recorded, not ignored.
                    if (!xr.EOF) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception ex) {
                    // Exceptions thrown while parsing are added to the collected errors, so the
                    // caller gets one combined failure from the throw below.
                    xr.AddException(ex);
                }
                // When any error was collected this throws, and the partly built object is never
                // returned.
                xr.ThrowExceptionsIfAny();
                // Reached only when no error of any kind was recorded, so a returned block was
                // parsed completely and up to the end of the input.
                return o;
            }
        }
        
        public static aType Deserialize(string s) {
            // The string is encoded as UTF-8, so the reader sees UTF-8 bytes whatever encoding the
            // XML declaration states.
            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(s));
            return aType.Deserialize(stream, null);
        }
        
        /// <summary>
        /// File.OpenRead opens the file for reading and lets other readers share it. The using
        /// block closes it whether parsing returns or throws, so an error from ThrowExceptionsIfAny
        /// leaves no open handle.
        /// </summary>
        public static aType DeserializeFromFile(string path) {
            using (Stream sr = File.OpenRead(path)) {
                // null is passed as path, so the file name is not handed on to the reader.
                return aType.Deserialize(sr, null);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The file is copied into memory first, and parsing
        /// then runs synchronously on that buffer.
        /// </summary>
        public static async Task<aType> DeserializeFromFileAsync(string path) {
            // Inicializuj pomocnou pamet
            using (var memory = new MemoryStream()) {
                // Otevri datovy proud
                using (var fs = File.OpenRead(path)) {
                    // Nacti data do pametoveho streamu
                    await fs.CopyToAsync(memory);
                    // CopyToAsync leaves the position at the end. Without rewinding, the parser
                    // would see an empty stream.
                    memory.Position = 0;
                    // Parsing runs inside both using blocks, so the file stays open until the
                    // parse ends, even though its bytes are already in memory.
                    return aType.Deserialize(memory, null);
                }
            }
        }
        
        /// <summary>
        /// Only a start element with this exact name and namespace qualifies. Text, comments and
        /// end tags return false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // All three values are compared with ordinary string equality, so case matters.
            // Namespace prefixes in the source do not, because NamespaceURI is the resolved
            // namespace, not the prefix.
            return (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element))));
        }
        
        #endregion
        
        #region validace
        
        /// <summary>
        /// Validates every member and adds the violations to ctx. With anonymous true, this block
        /// builds its own path step with a running index. A derived type calling with
        /// calledFromDerived true skips the before/after hooks, so they run only once.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // OnBeforeValidate receives the path as passed in, before the anonymous branch below
            // adds this block's own step, while ctx.Validate at the end receives the extended
            // path.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
            // The incoming index is replaced by a counter kept in ctx per element name. The path
            // uses it one-based: counter 0 gives ".../Q{...}a[1]", counter 2 gives "a[3]".
            if (anonymous) {
                // The key is the same string for every aType, so each anonymously validated aType
                // in one ctx draws from one counter, whichever parent it sits under.
                index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}a");
                // With path null the result starts directly with the Q{...}a[n] step; with a path
                // such as "/root" it becomes "/root/Q{...}a[n]".
                path = ((path == null) ? "" : (path + "/")) 
                            + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}a" 
                                        + ((index.HasValue ? ("[" + (index.Value + 1) + "]") : "")));
            }
            
            // Elements are checked in schema order, then attributes. Violations are listed in that
            // same order.
            this.ValidateDat_od(ctx, path);
            this.ValidateDat_do(ctx, path);
            this.ValidateO_jmeno(ctx, path);
            this.ValidateO_prijmeni(ctx, path);
            this.ValidateO_titul_pred(ctx, path);
            this.ValidateO_titul_za(ctx, path);
            this.ValidateF_jmeno(ctx, path);
            this.ValidateF_ico(ctx, path);
            this.ValidateJmeno(ctx, path);
            this.ValidateAdr(ctx, path);
            this.ValidateDop1(ctx, path);
            this.ValidateDop2(ctx, path);
            this.ValidateValrivia(ctx, path);
            this.ValidateMesto(ctx, path);
            this.ValidateStat(ctx, path);
            this.ValidateStat_text(ctx, path);
            this.ValidateGps(ctx, path);
            this.ValidateVztah(ctx, path);
            this.ValidateK_osoba_klic(ctx, path);
            this.ValidateK_osoba_text(ctx, path);
            this.ValidateK_osoba_pozn(ctx, path);
            this.ValidateK_osoba_typ(ctx, path);
            this.ValidateK_osoba_pravo(ctx, path);
            this.ValidateIcl(ctx, path);
            this.ValidateId_zp(ctx, path);
            this.ValidatePozn(ctx, path);
            this.ValidateAutor(ctx, path);
            // Each as item is validated with anonymous false, so items do not draw from the ctx
            // counters; their index comes from their position in the list.
            this.Validate_as(ctx, path);
            this.ValidateAAny(ctx, path);
            // Attribute checks build their path as path + "[@name]" with no slash, for example
            // "Q{...}a[1][@typ]", unlike element checks, which append "/" and an element step.
            this.ValidateTyp(ctx, path);
            this.ValidateInd_kont(ctx, path);
            this.ValidateSr_typ(ctx, path);
            this.ValidateSr_pois(ctx, path);
            this.ValidateSr_kod(ctx, path);
            this.ValidateSr_lekar(ctx, path);
            
            // The hook runs after all member checks, so it sees the complete set of violations for
            // this block.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        #region validace prvku dat_od
        
        /// <summary>
        /// Optional child blocks are validated only when present. Each one gets the path of this
        /// block plus its element name, and the index is fixed at 0 because it occurs at most once.
        /// </summary>
        public void ValidateDat_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dat_od != null)) {
                // anonymous false tells the child to use this path as given instead of adding its
                // own counted step, and calledFromDerived false lets the child run its own before
                // and after hooks.
                this.dat_od.Validate(ctx, ((path == null) ? "" : (path + "/")) 
                                + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}dat_od" + ""), false, false, 0);
            }
        }
        #endregion
        
        #region validace prvku dat_do
        
        public void ValidateDat_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dat_do != null)) {
                this.dat_do.Validate(ctx, ((path == null) ? "" : (path + "/")) 
                                + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}dat_do" + ""), false, false, 0);
            }
        }
        #endregion
        
        #region validace prvku o_jmeno
        
        /// <summary>
        /// Each optional string is checked only when non-null. Length must be 1..40, so an empty
        /// string gives a MinLength violation and 41 characters a MaxLength one.
        /// </summary>
        public void ValidateO_jmeno(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.o_jmeno != null)) {
                // The two bounds are checked separately, but a length cannot be both below 1 and
                // above 40, so at most one violation is added. Each violation carries the limit as
                // text plus the actual length and value, for example MaxLength "40" with 41 for a
                // 41-character name.
                if ((this.o_jmeno.Length < 1)) {
                    // path is concatenated even when null; C# turns a null operand of + into an
                    // empty string, so the violation path then starts with "/Q{...}".
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}o_jmeno"), "MinLength", "1", this.o_jmeno.Length, this.o_jmeno) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 87});
                }
                if ((this.o_jmeno.Length > 40)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}o_jmeno"), "MaxLength", "40", this.o_jmeno.Length, this.o_jmeno) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 87});
                }
            }
        }
        #endregion
        
        #region validace prvku o_prijmeni
        
        /// <summary>
        /// Same rule as o_jmeno: 1 to 40 characters when present, and nothing reported when null.
        /// </summary>
        public void ValidateO_prijmeni(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.o_prijmeni != null)) {
                if ((this.o_prijmeni.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}o_prijmeni"), "MinLength", "1", this.o_prijmeni.Length, this.o_prijmeni) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 88});
                }
                if ((this.o_prijmeni.Length > 40)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}o_prijmeni"), "MaxLength", "40", this.o_prijmeni.Length, this.o_prijmeni) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 88});
                }
            }
        }
        #endregion
        
        #region validace prvku o_titul_pred
        
        /// <summary>
        /// Titles allow 1 to 35 characters, so a 36-character title gives one MaxLength violation
        /// with actual length 36.
        /// </summary>
        public void ValidateO_titul_pred(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.o_titul_pred != null)) {
                if ((this.o_titul_pred.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}o_titul_pred"), "MinLength", "1", this.o_titul_pred.Length, this.o_titul_pred) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 89});
                }
                if ((this.o_titul_pred.Length > 35)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}o_titul_pred"), "MaxLength", "35", this.o_titul_pred.Length, this.o_titul_pred) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 89});
                }
            }
        }
        #endregion
        
        #region validace prvku o_titul_za
        
        /// <summary>
        /// Same 1 to 35 limit as o_titul_pred, reported under the o_titul_za path.
        /// </summary>
        public void ValidateO_titul_za(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.o_titul_za != null)) {
                if ((this.o_titul_za.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}o_titul_za"), "MinLength", "1", this.o_titul_za.Length, this.o_titul_za) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 90});
                }
                if ((this.o_titul_za.Length > 35)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}o_titul_za"), "MaxLength", "35", this.o_titul_za.Length, this.o_titul_za) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 90});
                }
            }
        }
        #endregion
        
        #region validace prvku f_jmeno
        
        /// <summary>
        /// f_jmeno allows 1 to 80 characters when present.
        /// </summary>
        public void ValidateF_jmeno(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.f_jmeno != null)) {
                if ((this.f_jmeno.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}f_jmeno"), "MinLength", "1", this.f_jmeno.Length, this.f_jmeno) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 91});
                }
                if ((this.f_jmeno.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}f_jmeno"), "MaxLength", "80", this.f_jmeno.Length, this.f_jmeno) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 91});
                }
            }
        }
        #endregion
        
        #region validace prvku f_ico
        
        /// <summary>
        /// f_ico must be exactly eight ASCII digits: "12345678" passes, while "1234567" and
        /// "1234567A" fail.
        /// </summary>
        public void ValidateF_ico(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.f_ico != null)) {
                if ((!System.Text.RegularExpressions.Regex.IsMatch((this.f_ico ?? ""), "^([0-9]{8})$", System.Text.RegularExpressions.RegexOptions.Singleline))) {
                    // The expected value in the violation is the pattern written as a C# verbatim
                    // literal, and both the actual and the value fields carry the rejected text.
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}f_ico"), "Pattern", "@\"^([0-9]{8})$\"", this.f_ico, this.f_ico) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 92});
                }
            }
        }
        #endregion
        
        #region validace prvku jmeno
        
        /// <summary>
        /// jmeno is the one required element. Null gives a Required violation; otherwise its length
        /// must be 1..255.
        /// </summary>
        public void ValidateJmeno(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.jmeno != null)) {
                if ((this.jmeno.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}jmeno"), "MinLength", "1", this.jmeno.Length, this.jmeno) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 93});
                }
                // 255 is the widest text limit in this block; every other text member is limited
                // to 80 characters or fewer.
                if ((this.jmeno.Length > 255)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}jmeno"), "MaxLength", "255", this.jmeno.Length, this.jmeno) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 93});
                }
            }
            else {
                // A Required violation carries null for the limit, the actual value and the value,
                // since there is nothing to measure.
                ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}jmeno"), "Required", null, null, null) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 93});
            }
        }
        #endregion
        
        #region validace prvku adr
        
        /// <summary>
        /// adr allows 1 to 80 characters when present.
        /// </summary>
        public void ValidateAdr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.adr != null)) {
                if ((this.adr.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}adr"), "MinLength", "1", this.adr.Length, this.adr) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 94});
                }
                if ((this.adr.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}adr"), "MaxLength", "80", this.adr.Length, this.adr) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 94});
                }
            }
        }
        #endregion
        
        #region validace prvku dop1
        
        /// <summary>
        /// dop1 and dop2 share the 1 to 40 limit and are checked the same way.
        /// </summary>
        public void ValidateDop1(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dop1 != null)) {
                if ((this.dop1.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}dop1"), "MinLength", "1", this.dop1.Length, this.dop1) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 95});
                }
                if ((this.dop1.Length > 40)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}dop1"), "MaxLength", "40", this.dop1.Length, this.dop1) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 95});
                }
            }
        }
        #endregion
        
        #region validace prvku dop2
        
        public void ValidateDop2(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dop2 != null)) {
                if ((this.dop2.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}dop2"), "MinLength", "1", this.dop2.Length, this.dop2) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 96});
                }
                if ((this.dop2.Length > 40)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}dop2"), "MaxLength", "40", this.dop2.Length, this.dop2) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 96});
                }
            }
        }
        #endregion
        
        #region validace prvku valrivia
        
        /// <summary>
        /// TotalDigits counts digits only, since every non-digit is stripped first, so a minus sign
        /// does not count. For example, 123456789 has 9 digits and passes, while 1234567890 has 10
        /// and is reported.
        /// </summary>
        public void ValidateValrivia(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.valrivia.HasValue) {
                // ToString on the nullable gives plain decimal digits with a leading minus for
                // negatives. The count is computed again for the violation's actual value, so the
                // reported number equals the length tested here.
                if (System.Text.RegularExpressions.Regex.Replace(this.valrivia.ToString(), @"\D", string.Empty).Length > 9)
                {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}valrivia"), "TotalDigits", "9", System.Text.RegularExpressions.Regex.Replace(this.valrivia.ToString(), @"\D", string.Empty).Length, this.valrivia) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",XsdLineNr = 97});
                }
            }
        }
        #endregion
        
        #region validace prvku mesto
        
        /// <summary>
        /// mesto allows 1 to 48 characters when present.
        /// </summary>
        public void ValidateMesto(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.mesto != null)) {
                if ((this.mesto.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}mesto"), "MinLength", "1", this.mesto.Length, this.mesto) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 98});
                }
                if ((this.mesto.Length > 48)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}mesto"), "MaxLength", "48", this.mesto.Length, this.mesto) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 98});
                }
            }
        }
        #endregion
        
        #region validace prvku stat
        
        /// <summary>
        /// stat must be exactly 3 characters, so "CZ" and "CZE1" both fail.
        /// </summary>
        public void ValidateStat(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.stat != null)) {
                // Only the length is checked, so any three characters, such as "123", pass.
                if ((this.stat.Length != 3)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}stat"), "Length", "3", this.stat.Length, this.stat) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 99});
                }
            }
        }
        #endregion
        
        #region validace prvku stat_text
        
        public void ValidateStat_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // stat_text allows 1 to 40 characters and is checked independently of stat.
            if ((this.stat_text != null)) {
                if ((this.stat_text.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}stat_text"), "MinLength", "1", this.stat_text.Length, this.stat_text) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 100});
                }
                if ((this.stat_text.Length > 40)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}stat_text"), "MaxLength", "40", this.stat_text.Length, this.stat_text) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 100});
                }
            }
        }
        #endregion
        
        #region validace prvku gps
        
        /// <summary>
        /// gps, autor and aAny are validated like dat_od: only when set, under this path with their
        /// element name appended and index 0.
        /// </summary>
        public void ValidateGps(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.gps != null)) {
                this.gps.Validate(ctx, ((path == null) ? "" : (path + "/")) 
                                + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}gps" + ""), false, false, 0);
            }
        }
        #endregion
        
        #region validace prvku vztah
        
        /// <summary>
        /// vztah allows 1 to 40 characters when present.
        /// </summary>
        public void ValidateVztah(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vztah != null)) {
                if ((this.vztah.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}vztah"), "MinLength", "1", this.vztah.Length, this.vztah) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 102});
                }
                if ((this.vztah.Length > 40)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}vztah"), "MaxLength", "40", this.vztah.Length, this.vztah) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 102});
                }
            }
        }
        #endregion
        
        #region validace prvku k_osoba_klic
        
        /// <summary>
        /// k_osoba_klic allows 1 to 10 characters. Validation does not check that the key exists in
        /// the code list that k_osoba_klic_RefResolver searches.
        /// </summary>
        public void ValidateK_osoba_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.k_osoba_klic != null)) {
                if ((this.k_osoba_klic.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}k_osoba_klic"), "MinLength", "1", this.k_osoba_klic.Length, this.k_osoba_klic) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 103});
                }
                if ((this.k_osoba_klic.Length > 10)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}k_osoba_klic"), "MaxLength", "10", this.k_osoba_klic.Length, this.k_osoba_klic) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 103});
                }
            }
        }
        #endregion
        
        #region validace prvku k_osoba_text
        
        /// <summary>
        /// k_osoba_text allows 1 to 50 characters when present.
        /// </summary>
        public void ValidateK_osoba_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.k_osoba_text != null)) {
                if ((this.k_osoba_text.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}k_osoba_text"), "MinLength", "1", this.k_osoba_text.Length, this.k_osoba_text) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 104});
                }
                if ((this.k_osoba_text.Length > 50)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}k_osoba_text"), "MaxLength", "50", this.k_osoba_text.Length, this.k_osoba_text) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 104});
                }
            }
        }
        #endregion
        
        #region validace prvku k_osoba_pozn
        
        /// <summary>
        /// k_osoba_pozn allows 1 to 40 characters when present.
        /// </summary>
        public void ValidateK_osoba_pozn(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.k_osoba_pozn != null)) {
                if ((this.k_osoba_pozn.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}k_osoba_pozn"), "MinLength", "1", this.k_osoba_pozn.Length, this.k_osoba_pozn) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 105});
                }
                if ((this.k_osoba_pozn.Length > 40)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}k_osoba_pozn"), "MaxLength", "40", this.k_osoba_pozn.Length, this.k_osoba_pozn) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 105});
                }
            }
        }
        #endregion
        
        #region validace prvku k_osoba_typ
        
        /// <summary>
        /// Enumeration and length are separate checks. A value like "EE" fails both and adds two
        /// violations, while "X" fails only the enumeration.
        /// </summary>
        public void ValidateK_osoba_typ(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.k_osoba_typ != null)) {
                // Contains on a string array uses ordinal, case-sensitive equality, so "e" fails
                // the enumeration even though "E" is allowed.
                string[] allowedValues = new string[3]{"E", "P", "J"};
                if ((!allowedValues.Contains((this.k_osoba_typ ?? "")))) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}k_osoba_typ"), "Enumeration", "new []{\"E\", \"P\", \"J\"}", this.k_osoba_typ, this.k_osoba_typ) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 106});
                }
                if ((this.k_osoba_typ.Length != 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}k_osoba_typ"), "Length", "1", this.k_osoba_typ.Length, this.k_osoba_typ) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 106});
                }
            }
        }
        #endregion
        
        #region validace prvku k_osoba_pravo
        
        public void ValidateK_osoba_pravo(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.k_osoba_pravo != null)) {
                // Five single-letter values are allowed. The empty string fails both checks and
                // adds two violations, while "n" fails only the enumeration.
                string[] allowedValues = new string[5]{"N", "A", "D", "V", "S"};
                if ((!allowedValues.Contains((this.k_osoba_pravo ?? "")))) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}k_osoba_pravo"), "Enumeration", "new []{\"N\", \"A\", \"D\", \"V\", \"S\"}", this.k_osoba_pravo, this.k_osoba_pravo) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 113});
                }
                if ((this.k_osoba_pravo.Length != 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}k_osoba_pravo"), "Length", "1", this.k_osoba_pravo.Length, this.k_osoba_pravo) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 113});
                }
            }
        }
        #endregion
        
        #region validace prvku icl
        
        /// <summary>
        /// Same digit count as valrivia with a limit of 8: 12345678 passes, and 123456789 is reported.
        /// </summary>
        public void ValidateIcl(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.icl.HasValue) {
                if (System.Text.RegularExpressions.Regex.Replace(this.icl.ToString(), @"\D", string.Empty).Length > 8)
                {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}icl"), "TotalDigits", "8", System.Text.RegularExpressions.Regex.Replace(this.icl.ToString(), @"\D", string.Empty).Length, this.icl) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",XsdLineNr = 120});
                }
            }
        }
        #endregion
        
        #region validace prvku id_zp
        
        /// <summary>
        /// id_zp allows 1 to 10 characters when present.
        /// </summary>
        public void ValidateId_zp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.id_zp != null)) {
                if ((this.id_zp.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}id_zp"), "MinLength", "1", this.id_zp.Length, this.id_zp) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 121});
                }
                if ((this.id_zp.Length > 10)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}id_zp"), "MaxLength", "10", this.id_zp.Length, this.id_zp) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 121});
                }
            }
        }
        #endregion
        
        #region validace prvku pozn
        
        /// <summary>
        /// pozn allows 1 to 80 characters when present.
        /// </summary>
        public void ValidatePozn(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.pozn != null)) {
                if ((this.pozn.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}pozn"), "MinLength", "1", this.pozn.Length, this.pozn) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 122});
                }
                if ((this.pozn.Length > 80)) {
                    ctx.AddViolation(new SchemaViolation(path + ("/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}pozn"), "MaxLength", "80", this.pozn.Length, this.pozn) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 122});
                }
            }
        }
        #endregion
        
        #region validace prvku autor
        
        public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.autor != null)) {
                this.autor.Validate(ctx, ((path == null) ? "" : (path + "/")) 
                                + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}autor" + ""), false, false, 0);
            }
        }
        #endregion
        
        #region validace prvku as
        
        /// <summary>
        /// Items are validated with a one-based index in the path ("as[1]", "as[2]") but pass a
        /// zero-based itNum as index.
        /// </summary>
        public void Validate_as(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Count() is the LINQ extension over the list. A null list and an empty list both skip
            // the loop, so neither adds anything.
            if (((this.@as != null) 
                        && (this.@as.Count() > 0))) {
                int itNum = 0;
                foreach (IValidatable o in this.@as) {
                    // The path step comes from the list position, not from the ctx counter: the
                    // third item is always "as[3]" under its own parent.
                    o.Validate(ctx, ((path == null) ? "" : (path + "/")) 
                                    + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}as" 
                                                + ("[" + (itNum + 1) + "]")), false, false, itNum);
                    itNum = (itNum + 1);
                }
            }
        }
        #endregion
        
        #region validace prvku aAny
        
        public void ValidateAAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.aAny != null)) {
                this.aAny.Validate(ctx, ((path == null) ? "" : (path + "/")) 
                                + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}aAny" + ""), false, false, 0);
            }
        }
        #endregion
        
        #region validace atributu typ
        
        public void ValidateTyp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // typ must be exactly one character, a digit from 1 to 9 or one of the listed capital
            // letters. "5" and "K" pass; "0", "k", "" and "12" give a Pattern violation. A null
            // typ gives Required instead.
            if ((this.typ != null)) {
                if ((!System.Text.RegularExpressions.Regex.IsMatch((this.typ ?? ""), "^([1-9ABLOPSXCKZGMT])$", System.Text.RegularExpressions.RegexOptions.Singleline))) {
                    ctx.AddViolation(new SchemaViolation(path + "[@" + "typ" + "]", "Pattern", "@\"^([1-9ABLOPSXCKZGMT])$\"", this.typ, this.typ) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 127});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation(path + "[@" + "typ" + "]", "Required", null, null, null) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 127});
            }
        }
        #endregion
        
        #region validace atributu ind_kont
        
        /// <summary>
        /// The pattern allows only "K" or the empty string. An attribute present but empty passes.
        /// </summary>
        public void ValidateInd_kont(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ind_kont != null)) {
                if ((!System.Text.RegularExpressions.Regex.IsMatch((this.ind_kont ?? ""), "^(K?)$", System.Text.RegularExpressions.RegexOptions.Singleline))) {
                    ctx.AddViolation(new SchemaViolation(path + "[@" + "ind_kont" + "]", "Pattern", "@\"^(K?)$\"", this.ind_kont, this.ind_kont) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 128});
                }
            }
        }
        #endregion
        
        #region validace atributu sr_typ
        
        /// <summary>
        /// sr_typ must be exactly "L" or "O", matched case-sensitively.
        /// </summary>
        public void ValidateSr_typ(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.sr_typ != null)) {
                // Contains uses ordinal equality, so lower-case "l" or "o" is reported as an
                // Enumeration violation.
                string[] allowedValues = new string[2]{"L", "O"};
                if ((!allowedValues.Contains((this.sr_typ ?? "")))) {
                    ctx.AddViolation(new SchemaViolation(path + "[@" + "sr_typ" + "]", "Enumeration", "new []{\"L\", \"O\"}", this.sr_typ, this.sr_typ) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 129});
                }
            }
        }
        #endregion
        
        #region validace atributu sr_pois
        
        public void ValidateSr_pois(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // sr_pois allows 1 to 4 characters. An empty attribute value, which Deserialize stores
            // as "", is reported as MinLength.
            if ((this.sr_pois != null)) {
                if ((this.sr_pois.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@" + "sr_pois" + "]", "MinLength", "1", this.sr_pois.Length, this.sr_pois) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 137});
                }
                if ((this.sr_pois.Length > 4)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@" + "sr_pois" + "]", "MaxLength", "4", this.sr_pois.Length, this.sr_pois) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 137});
                }
            }
        }
        #endregion
        
        #region validace atributu sr_kod
        
        /// <summary>
        /// sr_kod must be exactly 12 characters and sr_lekar exactly 9. Content is not checked.
        /// </summary>
        public void ValidateSr_kod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.sr_kod != null)) {
                if ((this.sr_kod.Length != 12)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@" + "sr_kod" + "]", "Length", "12", this.sr_kod.Length, this.sr_kod) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 138});
                }
            }
        }
        #endregion
        
        #region validace atributu sr_lekar
        
        public void ValidateSr_lekar(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Nine characters exactly: "12345678" and "1234567890" are both reported, with actual
            // lengths 8 and 10.
            if ((this.sr_lekar != null)) {
                if ((this.sr_lekar.Length != 9)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@" + "sr_lekar" + "]", "Length", "9", this.sr_lekar.Length, this.sr_lekar) {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd",
            XsdLineNr = 139});
                }
            }
        }
        #endregion        
        #endregion
        
        #region prvky
        /// <summary>
        /// Backing fields are protected, so a derived type can write them directly. Such writes
        /// skip the setter: no change event, no __Parent link for a child block and, for __as, no
        /// list-changed handler.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_od;
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_do;
        protected string _o_jmeno;
        protected string _o_prijmeni;
        protected string _o_titul_pred;
        protected string _o_titul_za;
        protected string _f_jmeno;
        protected string _f_ico;
        protected string _jmeno;
        protected string _adr;
        protected string _dop1;
        protected string _dop2;
        /// <summary>
        /// Nullable, so an absent element stays distinct from zero. Serialize converts only a
        /// present value to text, and the validators skip the member when HasValue is false.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _valrivia;
        protected string _mesto;
        protected string _stat;
        protected string _stat_text;
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.gpsType _gps;
        protected string _vztah;
        protected string _k_osoba_klic;
        protected string _k_osoba_text;
        protected string _k_osoba_pozn;
        protected string _k_osoba_typ;
        protected string _k_osoba_pravo;
        protected System.Nullable<System.Numerics.BigInteger> _icl;
        protected string _id_zp;
        protected string _pozn;
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
        protected BindingList<asType> __as;
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _aAny;
        /// <summary>
        /// The attribute members are plain strings; no type conversion happens when they are read
        /// or written.
        /// </summary>
        protected string _typ;
        protected string _ind_kont;
        protected string _sr_typ;
        protected string _sr_pois;
        protected string _sr_kod;
        protected string _sr_lekar;
        
        /// <summary>
        /// These attributes describe the member for other serializers and tools. Serialize and
        /// Deserialize above use literal names and do not read them.
        /// </summary>
        [DataMember(Name="dat_od")]
        [System.Xml.Serialization.XmlElement(ElementName="dat_od")]
        [FieldAttribute(Label="platnost adresy (údaje) od data", Description="pokyny: Slouží k vyznačení platnosti údaje dle uvedeného typu. Pro jeden typ může být i více adres (aktuální a předchozí). Není-li časový údaj uveden, je považováno za aktuální údaj.", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:dat_od")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_od {
            get {
                return this._dat_od;
            }
            set {
                // Setters fire a change only when the value differs. Child objects are compared by
                // reference, so assigning the same instance again stays silent.
                if ((value != this._dat_od)) {
                    this._dat_od = value;
                    // The assigned child gets this block as its parent. The old child keeps its
                    // parent link.
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("dat_od");
                }
            }
        }
        

        [DataMember(Name="dat_do")]
        [System.Xml.Serialization.XmlElement(ElementName="dat_do")]
        [FieldAttribute(Label="platnost adresy (údaje) do data", Description="", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:dat_do")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_do {
            get {
                return this._dat_do;
            }
            set {
                if ((value != this._dat_do)) {
                    this._dat_do = value;
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("dat_do");
                }
            }
        }
        

        /// <summary>
        /// MaxLength(40) repeats the validation upper bound as metadata. The setter itself stores a
        /// value of any length, and only ValidateO_jmeno reports it.
        /// </summary>
        [DataMember(Name="o_jmeno")]
        [System.Xml.Serialization.XmlElement(ElementName="o_jmeno")]
        [MaxLength(40)]
        [FieldAttribute(Label="osoba - jméno (jména)", MinLength=1, MaxLength=40, Description="pokyny: Pro typ = 3, 4, 8, C, K, Z, G, M, T je možné vyplnit jméno, příjmení a tituly formalizovaně - z údajů je sestavena povinná položka jmeno, která se uvádí vždy; pro typ = 1, 2 se neuvádí, je v IP. Může být vyplněno i f_jmeno. Viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pok\">jmeno - pokyny</a>.", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:o_jmeno")]
        public string o_jmeno {
            get {
                return this._o_jmeno;
            }
            set {
                // For strings, != compares contents, so setting an equal text held in a different
                // string instance raises no change.
                if ((value != this._o_jmeno)) {
                    this._o_jmeno = value;
                    this.NotifyPropertyChanged("o_jmeno");
                }
            }
        }
        

        [DataMember(Name="o_prijmeni")]
        [System.Xml.Serialization.XmlElement(ElementName="o_prijmeni")]
        [MaxLength(40)]
        [FieldAttribute(Label="osoba - příjmení", MinLength=1, MaxLength=40, Description="nové od 4.16.01", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:o_prijmeni")]
        public string o_prijmeni {
            get {
                return this._o_prijmeni;
            }
            set {
                if ((value != this._o_prijmeni)) {
                    this._o_prijmeni = value;
                    this.NotifyPropertyChanged("o_prijmeni");
                }
            }
        }
        

        [MaxLength(35)]
        [DataMember(Name="o_titul_pred")]
        [FieldAttribute(Label="osoba - titul před jménem", MinLength=1, MaxLength=35, Description="nové od 4.16.01", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:o_titul_pred")]
        [System.Xml.Serialization.XmlElement(ElementName="o_titul_pred")]
        public string o_titul_pred {
            get {
                return this._o_titul_pred;
            }
            set {
                if ((value != this._o_titul_pred)) {
                    this._o_titul_pred = value;
                    this.NotifyPropertyChanged("o_titul_pred");
                }
            }
        }
        

        [MaxLength(35)]
        [DataMember(Name="o_titul_za")]
        [System.Xml.Serialization.XmlElement(ElementName="o_titul_za")]
        [FieldAttribute(Label="osoba - titul za jménem", MinLength=1, MaxLength=35, Description="nové od 4.16.01", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:o_titul_za")]
        public string o_titul_za {
            get {
                return this._o_titul_za;
            }
            set {
                if ((value != this._o_titul_za)) {
                    this._o_titul_za = value;
                    this.NotifyPropertyChanged("o_titul_za");
                }
            }
        }
        

        [System.Xml.Serialization.XmlElement(ElementName="f_jmeno")]
        [DataMember(Name="f_jmeno")]
        [MaxLength(80)]
        [FieldAttribute(Label="firma - jméno (název)", MinLength=1, MaxLength=80, Description="pokyny: Je-li typ firmou (nebo může být současně i firmou), je možné jméno (název) firmy a případně IČO uvést zde, současně se údaj zapíše do povinné adresní položky jmeno. Viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pok\">jmeno - pokyny</a>.", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:f_jmeno")]
        public string f_jmeno {
            get {
                return this._f_jmeno;
            }
            set {
                if ((value != this._f_jmeno)) {
                    this._f_jmeno = value;
                    this.NotifyPropertyChanged("f_jmeno");
                }
            }
        }
        

        /// <summary>
        /// f_ico has no MaxLength attribute; its eight-digit rule lives only in the FieldAttribute
        /// pattern and in ValidateF_ico.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="f_ico")]
        [DataMember(Name="f_ico")]
        [FieldAttribute(Label="firma - IC identifikace právního subjektu", Pattern="^([0-9]{8})$", Description="nové od 4.16.01", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:f_ico")]
        public string f_ico {
            get {
                return this._f_ico;
            }
            set {
                if ((value != this._f_ico)) {
                    this._f_ico = value;
                    this.NotifyPropertyChanged("f_ico");
                }
            }
        }
        

        /// <summary>
        /// jmeno and typ are the two members whose Required=true is also enforced by a Required
        /// check in Validate.
        /// </summary>
        [MaxLength(255)]
        [DataMember(Name="jmeno")]
        [System.Xml.Serialization.XmlElement(ElementName="jmeno")]
        [FieldAttribute(Label="adresa - jméno nebo název (konstruuje se z údajů uvedených výše)", MinLength=1, MaxLength=255, Description="pokyny: 1. první řádek adresy (např. jméno osoby nebo název firmy) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pok\">jmeno - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pozn\">jmeno - poznámky</a>", Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:jmeno")]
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
        

        [DataMember(Name="adr")]
        [System.Xml.Serialization.XmlElement(ElementName="adr")]
        [MaxLength(80)]
        [FieldAttribute(Label="adresa - hlavní text", MinLength=1, MaxLength=80, Description="pokyny: druhý řádek adresy (např. ulice a čp.) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:adr")]
        public string adr {
            get {
                return this._adr;
            }
            set {
                if ((value != this._adr)) {
                    this._adr = value;
                    this.NotifyPropertyChanged("adr");
                }
            }
        }
        

        [DataMember(Name="dop1")]
        [System.Xml.Serialization.XmlElement(ElementName="dop1")]
        [MaxLength(40)]
        [FieldAttribute(Label="adresa - upřesnění 1", MinLength=1, MaxLength=40, Description="pokyny: třetí řádek adresy (fakultativní) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:dop1")]
        public string dop1 {
            get {
                return this._dop1;
            }
            set {
                if ((value != this._dop1)) {
                    this._dop1 = value;
                    this.NotifyPropertyChanged("dop1");
                }
            }
        }
        

        [DataMember(Name="dop2")]
        [System.Xml.Serialization.XmlElement(ElementName="dop2")]
        [MaxLength(40)]
        [FieldAttribute(Label="adresa - upřesnění 2", MinLength=1, MaxLength=40, Description="pokyny: čtvrtý řádek adresy (fakultativní) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:dop2")]
        public string dop2 {
            get {
                return this._dop2;
            }
            set {
                if ((value != this._dop2)) {
                    this._dop2 = value;
                    this.NotifyPropertyChanged("dop2");
                }
            }
        }
        

        /// <summary>
        /// TotalDigits=9 in the metadata matches the nine-digit limit applied in ValidateValrivia.
        /// </summary>
        [DataMember(Name="valrivia")]
        [System.Xml.Serialization.XmlElement(ElementName="valrivia")]
        [FieldAttribute(Label="poštovní směrovací číslo (tuzemské i zahraniční)", TotalDigits=9, Description="pokyny: pro tuzemské i zahraniční adresy; tuzemská čísla vždy v délce 5 znaků bez mezery poznámky: 1. číselník není součástí DS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#valrivia_pozn1\">valrivia - poznámky</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:valrivia")]
        public System.Nullable<System.Numerics.BigInteger> valrivia {
            get {
                return this._valrivia;
            }
            set {
                // Lifted != on BigInteger?: changing from null to 0 counts as a change, as does 0
                // to null, while setting 5 over 5 does not.
                if ((value != this._valrivia)) {
                    this._valrivia = value;
                    this.NotifyPropertyChanged("valrivia");
                }
            }
        }
        

        [MaxLength(48)]
        [DataMember(Name="mesto")]
        [FieldAttribute(Label="město", MinLength=1, MaxLength=48, Description="pokyny: název města (pošty) poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#mesto_pozn1\">mesto - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:mesto")]
        [System.Xml.Serialization.XmlElement(ElementName="mesto")]
        public string mesto {
            get {
                return this._mesto;
            }
            set {
                if ((value != this._mesto)) {
                    this._mesto = value;
                    this.NotifyPropertyChanged("mesto");
                }
            }
        }
        

        /// <summary>
        /// MaxLength(3) as metadata allows shorter values, while ValidateStat requires exactly
        /// three characters.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="stat")]
        [DataMember(Name="stat")]
        [FieldAttribute(Label="stát kódem", Length=3, Description="pokyny: v tuzemsku není nutné uvádět poznámky: 1. číselník není součástí DS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#stat_pozn1\">stat - poznámky</a>", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:stat")]
        [MaxLength(3)]
        public string stat {
            get {
                return this._stat;
            }
            set {
                if ((value != this._stat)) {
                    this._stat = value;
                    this.NotifyPropertyChanged("stat");
                }
            }
        }
        

        [System.Xml.Serialization.XmlElement(ElementName="stat_text")]
        [MaxLength(40)]
        [DataMember(Name="stat_text")]
        [FieldAttribute(Label="stát, spolková země, provincie volným textem", MinLength=1, MaxLength=40, Description="pokyny: zadává se volným textem ve vazbě na „stát kódem“ včetně dalšího upřesnění (pro tuzemské adresy se nevyužívá)", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:stat_text")]
        public string stat_text {
            get {
                return this._stat_text;
            }
            set {
                if ((value != this._stat_text)) {
                    this._stat_text = value;
                    this.NotifyPropertyChanged("stat_text");
                }
            }
        }
        

        [System.Xml.Serialization.XmlElement(ElementName="gps")]
        [DataMember(Name="gps")]
        [FieldAttribute(Label="GPS souřadnice", Description="poznámka: Fakultativní - pro některé IS.", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:gps")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.gpsType gps {
            get {
                return this._gps;
            }
            set {
                if ((value != this._gps)) {
                    this._gps = value;
                    // Same parent linking as dat_od: a new gps is linked to this block, and a null
                    // gps is stored without touching the old child.
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("gps");
                }
            }
        }
        

        [System.Xml.Serialization.XmlElement(ElementName="vztah")]
        [MaxLength(40)]
        [DataMember(Name="vztah")]
        [FieldAttribute(Label="příbuzenský vztah k pacientovi", MinLength=1, MaxLength=40, Description="podmínky: jen pro typ adresy = \"3\" - jinak není! Není informací o kontaktní osobě! Nevyužívá se v PS.", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:vztah")]
        public string vztah {
            get {
                return this._vztah;
            }
            set {
                if ((value != this._vztah)) {
                    this._vztah = value;
                    this.NotifyPropertyChanged("vztah");
                }
            }
        }
        

        /// <summary>
        /// Besides its own name, the setter announces k_osoba_klic_RefResolver, whose getter
        /// recomputes its lookup from this value on every read.
        /// </summary>
        [MaxLength(10)]
        [FieldAttribute(Label="kontaktní osoba - klíč", MinLength=1, MaxLength=10, Description="podmínky: jen pro typ adresy = \"K\" - jinak není!", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:k_osoba_klic")]
        [System.Xml.Serialization.XmlElement(ElementName="k_osoba_klic")]
        [DataMember(Name="k_osoba_klic")]
        public string k_osoba_klic {
            get {
                return this._k_osoba_klic;
            }
            set {
                if ((value != this._k_osoba_klic)) {
                    this._k_osoba_klic = value;
                    this.NotifyPropertyChanged("k_osoba_klic");
                    // The resolver depends on k_osoba_klic, so binding clients are told it changed
                    // too.
                    this.NotifyPropertyChanged("k_osoba_klic_RefResolver");
                }
            }
        }
        

        [System.Xml.Serialization.XmlElement(ElementName="k_osoba_text")]
        [DataMember(Name="k_osoba_text")]
        [FieldAttribute(Label="kontaktní osoba - text", MinLength=1, MaxLength=50, Description="podmínky: jen pro typ adresy = \"K\" a jen tehdy, je-li vyplněn \"k_osoba_klic\"", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:k_osoba_text")]
        [MaxLength(50)]
        public string k_osoba_text {
            get {
                return this._k_osoba_text;
            }
            set {
                if ((value != this._k_osoba_text)) {
                    this._k_osoba_text = value;
                    this.NotifyPropertyChanged("k_osoba_text");
                }
            }
        }
        

        [DataMember(Name="k_osoba_pozn")]
        [System.Xml.Serialization.XmlElement(ElementName="k_osoba_pozn")]
        [MaxLength(40)]
        [FieldAttribute(Label="kontaktní osoba - poznámka", MinLength=1, MaxLength=40, Description="podmínky: jen pro typ adresy = \"K\" a jen tehdy, je-li vyplněn \"k_osoba_klic\"", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:k_osoba_pozn")]
        public string k_osoba_pozn {
            get {
                return this._k_osoba_pozn;
            }
            set {
                if ((value != this._k_osoba_pozn)) {
                    this._k_osoba_pozn = value;
                    this.NotifyPropertyChanged("k_osoba_pozn");
                }
            }
        }
        

        /// <summary>
        /// Enumeration and Length=1 in the metadata mirror the two separate checks in
        /// ValidateK_osoba_typ.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="k_osoba_typ")]
        [MaxLength(1)]
        [FieldAttribute(Label="kontaktní osoba - typ kontaktu", Enumeration=new [] {
                "E",
                "P",
                "J"}, Length=1, Description="podmínky, pokyny, poznámky: jen pro typ adresy = \"K\" V Patient Summar je povinné vyznačení „E“ - emergentní kontakt je vhodné uvádět obecně. „P“ vyznačuje, že kontaktní osoba je nejbližším příbuzným (je v uvedeném v příbuzenském stavu - viz k_osoba_klic).", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:k_osoba_typ")]
        [DataMember(Name="k_osoba_typ")]
        public string k_osoba_typ {
            get {
                return this._k_osoba_typ;
            }
            set {
                if ((value != this._k_osoba_typ)) {
                    this._k_osoba_typ = value;
                    this.NotifyPropertyChanged("k_osoba_typ");
                }
            }
        }
        

        [DataMember(Name="k_osoba_pravo")]
        [MaxLength(1)]
        [System.Xml.Serialization.XmlElement(ElementName="k_osoba_pravo")]
        [FieldAttribute(Label="kontaktní osoba - právo", Enumeration=new [] {
                "N",
                "A",
                "D",
                "V",
                "S"}, Length=1, Description="podmínky, pokyny: jen pro typ adresy = „K“", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:k_osoba_pravo")]
        public string k_osoba_pravo {
            get {
                return this._k_osoba_pravo;
            }
            set {
                if ((value != this._k_osoba_pravo)) {
                    this._k_osoba_pravo = value;
                    this.NotifyPropertyChanged("k_osoba_pravo");
                }
            }
        }
        

        /// <summary>
        /// icl is a BigInteger? like valrivia, limited to eight digits by TotalDigits here and by
        /// ValidateIcl.
        /// </summary>
        [DataMember(Name="icl")]
        [System.Xml.Serialization.XmlElement(ElementName="icl")]
        [FieldAttribute(Label="identifikační číslo praktického lékaře pacienta (celé)", TotalDigits=8, Description="podmínky: jen pro typ adresy = \"4\", „G“, „M“, nebo „C“ - jinak není! poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#icl_pozn1\">icl - poznámky</a>", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:icl")]
        public System.Nullable<System.Numerics.BigInteger> icl {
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
        

        [DataMember(Name="id_zp")]
        [MaxLength(10)]
        [System.Xml.Serialization.XmlElement(ElementName="id_zp")]
        [FieldAttribute(Label="identifikace ZP", MinLength=1, MaxLength=10, Description="podmínky, pokyny: jen pro typ adresy = „4“, „G“, „M“, nebo „C“ - jinak není! ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno dle pokynů ÚZIS. Pro Patient Summary povinné.", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:id_zp")]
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
        

        [MaxLength(80)]
        [DataMember(Name="pozn")]
        [System.Xml.Serialization.XmlElement(ElementName="pozn")]
        [FieldAttribute(Label="poznámka k údajům", MinLength=1, MaxLength=80, Description="pokyny: v poznámce může být upřesněno získání údajů nebo jiné významné související informace.", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:pozn")]
        public string pozn {
            get {
                return this._pozn;
            }
            set {
                if ((value != this._pozn)) {
                    this._pozn = value;
                    this.NotifyPropertyChanged("pozn");
                }
            }
        }
        

        [DataMember(Name="autor")]
        [System.Xml.Serialization.XmlElement(ElementName="autor")]
        [FieldAttribute(Label="autor vložení nebo aktualizace záznamu", Description="", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:autor")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor {
            get {
                return this._autor;
            }
            set {
                if ((value != this._autor)) {
                    this._autor = value;
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("autor");
                }
            }
        }
        

        /// <summary>
        /// BindingList raises ListChanged for changes to its contents, which the setter's handler
        /// relies on to reparent added items and notify the tree listener.
        /// </summary>
        [DataMember(Name="as")]
        [System.Xml.Serialization.XmlElement(ElementName="as")]
        [FieldAttribute(Label="adresa spojení", Description="pokyny: spojení pro zasílání dat a pro elektronickou komunikaci poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#as_pozn1\">as - poznámky</a>", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:as")]
        public BindingList<asType> @as {
            get {
                return this.__as;
            }
            set {
                // Replacing the list reparents every item already in it. It also subscribes a
                // handler that reparents items added later and forwards each list change to the
                // tree listener.
                if ((value != this.__as)) {
                    // The field is written before items are reparented, so this.@as inside the
                    // handler already refers to the new list.
                    this.__as = value;
                    // When value is null, no items are reparented and no handler is attached; only
                    // the "as" change is announced.
                    if ((value != null)) {
                        foreach (asType value_iterator in value) {
                            // Items already in the list are linked here because ListChanged fires
                            // only for changes made after the handler is attached.
                            value_iterator.__Parent = this;
                        }
                        // The handler reads this.@as, meaning whichever list is currently
                        // assigned, not the list the event came from.
                        this.__as.ListChanged += (object sender, ListChangedEventArgs e) => {
                            // e.NewIndex is the position of the added item. An ItemAdded for a
                            // null entry is skipped, so only real items get a parent.
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (this.@as[e.NewIndex] != null))) {
                                this.@as[e.NewIndex].__Parent = this;
                            }
                            // Every kind of list change reaches the listener, including removals,
                            // item changes and resets. The name passed is "@as", while the setter
                            // announces "as".
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("@as"));
                        };
                    }
                    // Raised once per assignment, after reparenting and hooking, so handlers see a
                    // fully wired list.
                    this.NotifyPropertyChanged("as");
                }
            }
        }
        

        [System.Xml.Serialization.XmlElement(ElementName="aAny")]
        [DataMember(Name="aAny")]
        [FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:aAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType aAny {
            get {
                return this._aAny;
            }
            set {
                if ((value != this._aAny)) {
                    this._aAny = value;
                    if ((value != null)) value.__Parent = this;
                    this.NotifyPropertyChanged("aAny");
                }
            }
        }
        

        /// <summary>
        /// typ and the other attribute members carry XmlAttribute rather than XmlElement, matching
        /// how Serialize writes them.
        /// </summary>
        [DataMember(Name="typ")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="typ")]
        [FieldAttribute(Label="typ adresy", Pattern="^([1-9ABLOPSXCKZGMT])$", Description="pokyny: určení typu adresy je voleno s ohledem na způsob užití bloku a (tj. z jakého datového bloku je volán)", Required=true, Optional=false, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:typ")]
        public string typ {
            get {
                return this._typ;
            }
            set {
                if ((value != this._typ)) {
                    this._typ = value;
                    this.NotifyPropertyChanged("typ");
                    // typ_RefResolver is derived from typ, so its change is announced as well.
                    this.NotifyPropertyChanged("typ_RefResolver");
                }
            }
        }
        

        [DataMember(Name="ind_kont")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ind_kont")]
        [FieldAttribute(Label="indikátor kontaktní adresy", Pattern="^(K?)$", Description="pokyny: pokud je uvedeno ”K”, je tato adresa považována za kontaktní (korespondenční adresu); Váže se pouze k typ = 1, nebo 2!", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:ind_kont")]
        public string ind_kont {
            get {
                return this._ind_kont;
            }
            set {
                if ((value != this._ind_kont)) {
                    this._ind_kont = value;
                    this.NotifyPropertyChanged("ind_kont");
                }
            }
        }
        

        [System.Xml.Serialization.XmlAttribute(AttributeName="sr_typ")]
        [DataMember(Name="sr_typ")]
        [FieldAttribute(Label="typ odesílatele/příjemce (SR) položka pouze pro Slovensko", Enumeration=new [] {
                "L",
                "O"}, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a> v současné době se uvádí „O“", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:sr_typ")]
        public string sr_typ {
            get {
                return this._sr_typ;
            }
            set {
                if ((value != this._sr_typ)) {
                    this._sr_typ = value;
                    this.NotifyPropertyChanged("sr_typ");
                }
            }
        }
        

        [System.Xml.Serialization.XmlAttribute(AttributeName="sr_pois")]
        [DataMember(Name="sr_pois")]
        [MaxLength(4)]
        [FieldAttribute(Label="kód pojišťovny odesílatele/příjemce (SR) položka pouze pro Slovensko", MinLength=1, MaxLength=4, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a> údaj se již neužívá (historické)", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:sr_pois")]
        public string sr_pois {
            get {
                return this._sr_pois;
            }
            set {
                if ((value != this._sr_pois)) {
                    this._sr_pois = value;
                    this.NotifyPropertyChanged("sr_pois");
                }
            }
        }
        

        /// <summary>
        /// MaxLength(12) and Length=12 describe the same value; ValidateSr_kod enforces the exact
        /// length of 12.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="sr_kod")]
        [DataMember(Name="sr_kod")]
        [FieldAttribute(Label="kód PZS odesílatele/příjemce (SR) položka pouze pro Slovensko", Length=12, Description="poznámky: 1. přiděluje UDZS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a>", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:sr_kod")]
        [MaxLength(12)]
        public string sr_kod {
            get {
                return this._sr_kod;
            }
            set {
                if ((value != this._sr_kod)) {
                    this._sr_kod = value;
                    this.NotifyPropertyChanged("sr_kod");
                }
            }
        }
        

        [MaxLength(9)]
        [DataMember(Name="sr_lekar")]
        [FieldAttribute(Label="kód lékaře odesílatele/příjemce (SR) položka pouze pro Slovensko", Length=9, Description="poznámky: 1. přiděluje UDZS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a>", Optional=true, XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_dasta-4.03.27.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:sr_lekar")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="sr_lekar")]
        public string sr_lekar {
            get {
                return this._sr_lekar;
            }
            set {
                if ((value != this._sr_lekar)) {
                    this._sr_lekar = value;
                    this.NotifyPropertyChanged("sr_lekar");
                }
            }
        }
        #endregion
        
        #region virtuální prvky
        /// <summary>
        /// XmlIgnore and NotMapped keep this out of XmlSerializer output and entity mapping.
        /// Serialize, CopyTo, CopyToAtomic and GetActions do not touch it either, so a clone starts
        /// with its own separate instance.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created lazily on first read, so it never returns null.
            get {
                // The first read stores a new instance, and every later read returns that same
                // instance.
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Stays null until the AccessControl getter first runs.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        
        /// <summary>
        /// Same lazy pattern as AccessControl but with a separate field, so the two properties
        /// never share an instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Read-only and recomputed on each read; nothing is cached, so a changed key or code list
        /// shows on the next read. It carries both XmlElement and XmlIgnore, and XmlIgnore makes
        /// XmlSerializer skip it.
        /// </summary>
        [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:k_osoba_klic_RefResolver")]
        [DataMember(Name="k_osoba_klic_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="k_osoba_klic_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public evztahVetaType k_osoba_klic_RefResolver {
            // Looks up the code list entry whose trimmed klic equals k_osoba_klic. A null key
            // returns null before the lookup.
            get {
                // The null check skips the lookup entirely for an unset key. What a key with no
                // matching entry gives is left to LinqUtil.GetValue.
                if ((this.k_osoba_klic == null)) return null;
                return LinqUtil.GetValue<evztahVetaType, string>(DataProvider.CiselnikDs.EVZTAH.VETA, this.k_osoba_klic, (evztahVetaType x) => StringUtil.TrimOrNull(x.klic));
            }
        }
        
        [System.Xml.Serialization.XmlElement(ElementName="k_osoba_klic_ValueSet")]
        [FieldAttribute(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:k_osoba_klic_ValueSet")]
        [DataMember(Name="k_osoba_klic_ValueSet")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BindingList<evztahVetaType> k_osoba_klic_ValueSet {
            // Both value sets return the same shared code list, not a copy.
            get {
                return DataProvider.CiselnikDs.EVZTAH.VETA;
            }
        }
        
        [FieldAttribute(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:k_osoba_text_ValueSet")]
        [System.Xml.Serialization.XmlElement(ElementName="k_osoba_text_ValueSet")]
        [System.Xml.Serialization.XmlIgnore]
        [DataMember(Name="k_osoba_text_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BindingList<evztahVetaType> k_osoba_text_ValueSet {
            // k_osoba_text is offered the same code list as k_osoba_klic.
            get {
                return DataProvider.CiselnikDs.EVZTAH.VETA;
            }
        }
        
        /// <summary>
        /// Same lookup as k_osoba_klic_RefResolver, keyed by typ against the TAB_TA code list. The
        /// typ setter announces this property as well.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName="typ_RefResolver")]
        [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:typ_RefResolver")]
        [System.Xml.Serialization.XmlIgnore]
        [DataMember(Name="typ_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public tab_taVetaType typ_RefResolver {
            get {
                if ((this.typ == null)) return null;
                return LinqUtil.GetValue<tab_taVetaType, string>(DataProvider.CiselnikDs.TAB_TA.VETA, this.typ, (tab_taVetaType x) => StringUtil.TrimOrNull(x.klic));
            }
        }
        
        [FieldAttribute(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:typ_ValueSet")]
        [DataMember(Name="typ_ValueSet")]
        [System.Xml.Serialization.XmlElement(ElementName="typ_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public BindingList<tab_taVetaType> typ_ValueSet {
            get {
                // Returns the TAB_TA list itself, so changes made through it change the shared
                // list.
                return DataProvider.CiselnikDs.TAB_TA.VETA;
            }
        }
        
        
        /// <summary>
        /// Applies one action to this block. Path names a member directly, and ActionKind decides
        /// how child blocks change; text and number members take the value from the action whatever
        /// the kind. Every change goes through the property setters, so change events, parent links
        /// and resolver notifications fire as in any edit.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            // A null Path becomes "", which matches no branch, so such an action has no effect.
            var path = action.Path ?? "";
            // Each path names one member. A path not listed below has no effect and raises no
            // error.
            if (path == "dat_od")
            {
                if (action.ActionKind == "delete") {
                    // Deleting sets the member to null through the setter; the removed child keeps
                    // its own __Parent value.
                    this.dat_od = null;
                } else if (action.ActionKind == "set") {
                    // set takes a new object from the action and assigns it through the setter,
                    // which links it to this block.
                    this.dat_od = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                } else if (action.ActionKind == "update") {
                    // The update is applied through the child blocks of the action to the dat_od
                    // instance held here.
                    UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_od);
                } else {
                    // Object-valued paths accept only delete, set and update. Any other kind is
                    // rejected, unlike scalar paths, which accept every kind.
                    throw new System.Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if (path == "dat_do")
            {
                if (action.ActionKind == "delete") {
                    this.dat_do = null;
                } else if (action.ActionKind == "set") {
                    this.dat_do = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                } else if (action.ActionKind == "update") {
                    UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_do);
                } else {
                    throw new System.Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if (path == "dop1")
            {
                // Scalar paths ignore ActionKind and always take the new value, so a delete
                // arrives here as whatever StringValue holds.
                this.dop1 = action.Value._choice_0.StringValue;
            }
            else if (path == "dop2")
            {
                this.dop2 = action.Value._choice_0.StringValue;
            }
            else if (path == "o_jmeno")
            {
                this.o_jmeno = action.Value._choice_0.StringValue;
            }
            else if (path == "o_prijmeni")
            {
                this.o_prijmeni = action.Value._choice_0.StringValue;
            }
            else if (path == "o_titul_pred")
            {
                this.o_titul_pred = action.Value._choice_0.StringValue;
            }
            else if (path == "o_titul_za")
            {
                this.o_titul_za = action.Value._choice_0.StringValue;
            }
            else if (path == "f_jmeno")
            {
                this.f_jmeno = action.Value._choice_0.StringValue;
            }
            else if (path == "f_ico")
            {
                this.f_ico = action.Value._choice_0.StringValue;
            }
            else if (path == "jmeno")
            {
                // jmeno is assigned like any other text member; a null value here is only reported
                // later, by ValidateJmeno.
                this.jmeno = action.Value._choice_0.StringValue;
            }
            else if (path == "adr")
            {
                this.adr = action.Value._choice_0.StringValue;
            }
            else if (path == "autor")
            {
                if (action.ActionKind == "delete") {
                    this.autor = null;
                } else if (action.ActionKind == "set") {
                    this.autor = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action);
                } else if (action.ActionKind == "update") {
                    UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, this.autor);
                } else {
                    throw new System.Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if (path == "as")
            {
                // Only insert and delete are handled for @as. Insert appends at the end of the
                // list, so the original position of an inserted item is not restored.
                if (action.ActionKind == "insert") {
                    // Every value the action carries is appended in the order GetValues yields
                    // them, and each gets its __Parent from the list-changed handler when one is
                    // attached.
                    foreach (var value in UtilIVersioned.GetValues<asType>(action)) {
                        this.@as.Add(value);
                    }
                } else if (action.ActionKind == "delete") {
                    // The previous value is expected as a list of objects whose first entry is the
                    // deleted asType. Any other shape fails the cast with an InvalidCastException.
                    var val = (asType)((BindingList<object>)action.PrevValue._choice_0.AnyValue)[0];
                    // A list item is matched to the deleted value by structural equality: the item
                    // whose diff against it yields no actions. Single throws when no item or more
                    // than one item matches, so two identical items in @as cannot be told apart
                    // here.
                    var item = this.@as.Single((o) => o.GetActions(new ActionsContext(), val).Count == 0);
                    // Remove raises ListChanged on the list, so the tree listener is told through
                    // the handler attached by the setter.
                    this.@as.Remove(item);
                }
            }
            else if (path == "aAny")
            {
                if (action.ActionKind == "delete") {
                    this.aAny = null;
                } else if (action.ActionKind == "set") {
                    this.aAny = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                } else if (action.ActionKind == "update") {
                    UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.aAny);
                } else {
                    throw new System.Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if (path == "valrivia")
            {
                // valrivia and icl read IntegerValue rather than StringValue, matching their BigInteger
                // type.
                this.valrivia = action.Value._choice_0.IntegerValue;
            }
            else if (path == "pozn")
            {
                this.pozn = action.Value._choice_0.StringValue;
            }
            else if (path == "mesto")
            {
                this.mesto = action.Value._choice_0.StringValue;
            }
            else if (path == "stat")
            {
                this.stat = action.Value._choice_0.StringValue;
            }
            else if (path == "stat_text")
            {
                this.stat_text = action.Value._choice_0.StringValue;
            }
            else if (path == "sr_typ")
            {
                this.sr_typ = action.Value._choice_0.StringValue;
            }
            else if (path == "sr_pois")
            {
                this.sr_pois = action.Value._choice_0.StringValue;
            }
            else if (path == "sr_kod")
            {
                this.sr_kod = action.Value._choice_0.StringValue;
            }
            else if (path == "sr_lekar")
            {
                this.sr_lekar = action.Value._choice_0.StringValue;
            }
            else if (path == "gps")
            {
                if (action.ActionKind == "delete") {
                    this.gps = null;
                } else if (action.ActionKind == "set") {
                    this.gps = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.gpsType>(action);
                } else if (action.ActionKind == "update") {
                    UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.gpsType>(action.ChildBlocks, this.gps);
                } else {
                    throw new System.Exception("Invalid action kind: " + action.ActionKind);
                }
            }
            else if (path == "vztah")
            {
                this.vztah = action.Value._choice_0.StringValue;
            }
            else if (path == "k_osoba_klic")
            {
                this.k_osoba_klic = action.Value._choice_0.StringValue;
            }
            else if (path == "k_osoba_text")
            {
                this.k_osoba_text = action.Value._choice_0.StringValue;
            }
            else if (path == "k_osoba_typ")
            {
                this.k_osoba_typ = action.Value._choice_0.StringValue;
            }
            else if (path == "k_osoba_pozn")
            {
                this.k_osoba_pozn = action.Value._choice_0.StringValue;
            }
            else if (path == "k_osoba_pravo")
            {
                this.k_osoba_pravo = action.Value._choice_0.StringValue;
            }
            else if (path == "icl")
            {
                this.icl = action.Value._choice_0.IntegerValue;
            }
            else if (path == "id_zp")
            {
                this.id_zp = action.Value._choice_0.StringValue;
            }
            else if (path == "ind_kont")
            {
                this.ind_kont = action.Value._choice_0.StringValue;
            }
            else if (path == "typ")
            {
                // Setting typ also raises typ_RefResolver, so bound views of the resolved entry
                // refresh.
                this.typ = action.Value._choice_0.StringValue;
            }
        }
        
        /// <summary>
        /// Untyped entry point. A newVersion that is not an aType makes the cast throw
        /// InvalidCastException, while null passes through and takes the create path of the typed
        /// overload.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (aType)newVersion);
        }
        
        /// <summary>
        /// Compares this block, the old version, with newVersion member by member and returns the
        /// changes as actions, in Validate's order with attributes last. Neither instance is
        /// changed.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, aType newVersion) {
            List<DocumentAction> actions = new List<DocumentAction>();
            var oldVersion = this;
            if (newVersion == null) {
                // With no new version, the block is treated as newly created: a create action is
                // added, then this instance is diffed against an empty one, so every filled field
                // becomes a change. The empty instance is built with initDefaults false, so its
                // @as list is null rather than empty.
                oldVersion = new aType(false);
                newVersion = this;
                // The create action comes first in the list, ahead of every member action.
                UtilIVersioned.AddCreateAction(actions, this);
                // The recursive call has a non-null newVersion, so it goes straight to the member
                // comparisons and does not recurse again.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Object members go to AddObjectUpdate when either side is non-null, so adding,
            // removing and changing a child are all left to that helper.
            if (oldVersion.dat_od != null || newVersion.dat_od != null)
            {
                UtilIVersioned.AddObjectUpdate(actions, ctx, "dat_od", oldVersion.dat_od, newVersion.dat_od);
            }
            if (oldVersion.dat_do != null || newVersion.dat_do != null)
            {
                UtilIVersioned.AddObjectUpdate(actions, ctx, "dat_do", oldVersion.dat_do, newVersion.dat_do);
            }
            // Strings compare by value with == here, so an equal text in a different instance
            // produces no action.
            if (oldVersion.o_jmeno != newVersion.o_jmeno)
            {
                // AddUpdate gets the member name, the old value and the new value. The name is the
                // same string ProcessDocumentAction matches on, so the action routes back to this
                // member.
                UtilIVersioned.AddUpdate(actions, "o_jmeno", oldVersion.o_jmeno, newVersion.o_jmeno);
            }
            if (oldVersion.o_prijmeni != newVersion.o_prijmeni)
            {
                UtilIVersioned.AddUpdate(actions, "o_prijmeni", oldVersion.o_prijmeni, newVersion.o_prijmeni);
            }
            if (oldVersion.o_titul_pred != newVersion.o_titul_pred)
            {
                UtilIVersioned.AddUpdate(actions, "o_titul_pred", oldVersion.o_titul_pred, newVersion.o_titul_pred);
            }
            if (oldVersion.o_titul_za != newVersion.o_titul_za)
            {
                UtilIVersioned.AddUpdate(actions, "o_titul_za", oldVersion.o_titul_za, newVersion.o_titul_za);
            }
            if (oldVersion.f_jmeno != newVersion.f_jmeno)
            {
                UtilIVersioned.AddUpdate(actions, "f_jmeno", oldVersion.f_jmeno, newVersion.f_jmeno);
            }
            if (oldVersion.f_ico != newVersion.f_ico)
            {
                UtilIVersioned.AddUpdate(actions, "f_ico", oldVersion.f_ico, newVersion.f_ico);
            }
            if (oldVersion.jmeno != newVersion.jmeno)
            {
                UtilIVersioned.AddUpdate(actions, "jmeno", oldVersion.jmeno, newVersion.jmeno);
            }
            if (oldVersion.adr != newVersion.adr)
            {
                UtilIVersioned.AddUpdate(actions, "adr", oldVersion.adr, newVersion.adr);
            }
            if (oldVersion.dop1 != newVersion.dop1)
            {
                UtilIVersioned.AddUpdate(actions, "dop1", oldVersion.dop1, newVersion.dop1);
            }
            if (oldVersion.dop2 != newVersion.dop2)
            {
                UtilIVersioned.AddUpdate(actions, "dop2", oldVersion.dop2, newVersion.dop2);
            }
            // Nullable BigInteger uses lifted equality: null against null is equal, and null
            // against a value is a change.
            if (oldVersion.valrivia != newVersion.valrivia)
            {
                UtilIVersioned.AddUpdate(actions, "valrivia", oldVersion.valrivia, newVersion.valrivia);
            }
            if (oldVersion.mesto != newVersion.mesto)
            {
                UtilIVersioned.AddUpdate(actions, "mesto", oldVersion.mesto, newVersion.mesto);
            }
            if (oldVersion.stat != newVersion.stat)
            {
                UtilIVersioned.AddUpdate(actions, "stat", oldVersion.stat, newVersion.stat);
            }
            if (oldVersion.stat_text != newVersion.stat_text)
            {
                UtilIVersioned.AddUpdate(actions, "stat_text", oldVersion.stat_text, newVersion.stat_text);
            }
            if (oldVersion.gps != null || newVersion.gps != null)
            {
                UtilIVersioned.AddObjectUpdate(actions, ctx, "gps", oldVersion.gps, newVersion.gps);
            }
            if (oldVersion.vztah != newVersion.vztah)
            {
                UtilIVersioned.AddUpdate(actions, "vztah", oldVersion.vztah, newVersion.vztah);
            }
            if (oldVersion.k_osoba_klic != newVersion.k_osoba_klic)
            {
                UtilIVersioned.AddUpdate(actions, "k_osoba_klic", oldVersion.k_osoba_klic, newVersion.k_osoba_klic);
            }
            if (oldVersion.k_osoba_text != newVersion.k_osoba_text)
            {
                UtilIVersioned.AddUpdate(actions, "k_osoba_text", oldVersion.k_osoba_text, newVersion.k_osoba_text);
            }
            if (oldVersion.k_osoba_pozn != newVersion.k_osoba_pozn)
            {
                UtilIVersioned.AddUpdate(actions, "k_osoba_pozn", oldVersion.k_osoba_pozn, newVersion.k_osoba_pozn);
            }
            if (oldVersion.k_osoba_typ != newVersion.k_osoba_typ)
            {
                UtilIVersioned.AddUpdate(actions, "k_osoba_typ", oldVersion.k_osoba_typ, newVersion.k_osoba_typ);
            }
            if (oldVersion.k_osoba_pravo != newVersion.k_osoba_pravo)
            {
                UtilIVersioned.AddUpdate(actions, "k_osoba_pravo", oldVersion.k_osoba_pravo, newVersion.k_osoba_pravo);
            }
            if (oldVersion.icl != newVersion.icl)
            {
                UtilIVersioned.AddUpdate(actions, "icl", oldVersion.icl, newVersion.icl);
            }
            if (oldVersion.id_zp != newVersion.id_zp)
            {
                UtilIVersioned.AddUpdate(actions, "id_zp", oldVersion.id_zp, newVersion.id_zp);
            }
            if (oldVersion.pozn != newVersion.pozn)
            {
                UtilIVersioned.AddUpdate(actions, "pozn", oldVersion.pozn, newVersion.pozn);
            }
            if (oldVersion.autor != null || newVersion.autor != null)
            {
                UtilIVersioned.AddObjectUpdate(actions, ctx, "autor", oldVersion.autor, newVersion.autor);
            }
            // The collection is always handed to the helper, even when both sides are null or
            // empty.
            UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "as", oldVersion.@as, newVersion.@as);
            if (oldVersion.aAny != null || newVersion.aAny != null)
            {
                UtilIVersioned.AddObjectUpdate(actions, ctx, "aAny", oldVersion.aAny, newVersion.aAny);
            }
            // Attribute members come last, so their actions follow all element actions in the
            // list.
            if (oldVersion.typ != newVersion.typ)
            {
                UtilIVersioned.AddUpdate(actions, "typ", oldVersion.typ, newVersion.typ);
            }
            if (oldVersion.ind_kont != newVersion.ind_kont)
            {
                UtilIVersioned.AddUpdate(actions, "ind_kont", oldVersion.ind_kont, newVersion.ind_kont);
            }
            if (oldVersion.sr_typ != newVersion.sr_typ)
            {
                UtilIVersioned.AddUpdate(actions, "sr_typ", oldVersion.sr_typ, newVersion.sr_typ);
            }
            if (oldVersion.sr_pois != newVersion.sr_pois)
            {
                UtilIVersioned.AddUpdate(actions, "sr_pois", oldVersion.sr_pois, newVersion.sr_pois);
            }
            if (oldVersion.sr_kod != newVersion.sr_kod)
            {
                UtilIVersioned.AddUpdate(actions, "sr_kod", oldVersion.sr_kod, newVersion.sr_kod);
            }
            if (oldVersion.sr_lekar != newVersion.sr_lekar)
            {
                UtilIVersioned.AddUpdate(actions, "sr_lekar", oldVersion.sr_lekar, newVersion.sr_lekar);
            }
            // When no member differs, the list holds only what AddObjectCollectionUpdate added for
            // @as, if anything.
            return actions;
        }
        #endregion
        
        #region kopírování a klonování
        
        /// <summary>
        /// This maps to the older format only through the _aType overload, and returns the same
        /// dest.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.a CopyTo(Dasta4.http___tempuri_org_ds032002.a dest, MappingContext ctx) {
            // All copying is delegated to the _aType overload. The original dest reference is
            // returned, so the caller keeps its more specific type.
            CopyTo((Dasta4.http___tempuri_org_ds032002._aType)dest, ctx);
            return dest;
        }
        
        /// <summary>
        /// Only the members present in the older format are copied. The o_*, f_*, stat_text,
        /// k_osoba_*, id_zp, pozn, autor and aAny members have no counterpart and are dropped. valrivia
        /// and icl become text there.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._aType CopyTo(Dasta4.http___tempuri_org_ds032002._aType dest, MappingContext ctx) {
            // One try covers the whole copy: the first exception is recorded in ctx, members
            // already copied stay on dest, the remaining ones are skipped, and dest is still
            // returned.
            try {
                if ((this.dat_od != null)) {
                    // Each child block is copied into a newly created older-format object here,
                    // rather than one obtained from ctx.GetInstance as in the same-format CopyTo.
                    dest.dat_od = this.dat_od.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_od(), ctx);
                }
                if ((this.dat_do != null)) {
                    dest.dat_do = this.dat_do.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_do(), ctx);
                }
                // Text members that exist in both formats are copied by reference; strings are
                // immutable, so neither object can change the other's text.
                dest.jmeno = this.jmeno;
                dest.adr = this.adr;
                dest.dop1 = this.dop1;
                dest.dop2 = this.dop2;
                // When valrivia is null, dest.valrivia is not assigned and keeps whatever value
                // dest already had.
                if (this.valrivia.HasValue) {
                    dest.valrivia = obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.valrivia);
                }
                dest.mesto = this.mesto;
                dest.stat = this.stat;
                if ((this.gps != null)) {
                    // gps is copied into a new older-format gps object, like dat_od and dat_do.
                    dest.gps = this.gps.CopyTo(new Dasta4.http___tempuri_org_ds032002.gps(), ctx);
                }
                dest.vztah = this.vztah;
                if (this.icl.HasValue) {
                    dest.icl = obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.icl);
                }
                // A null or empty source list leaves dest.@as as it was. Otherwise each item is
                // copied into a new older-format item and the results are gathered into a new
                // BindingList.
                if (((this.@as != null) 
                            && this.@as.Any())) {
                    dest.@as = this.@as.Select((o) => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.@as(), ctx)).ToBindingList();
                }
                // The attributes are plain strings in both formats and are copied unchanged, with
                // no validation.
                dest.typ = this.typ;
                dest.ind_kont = this.ind_kont;
                dest.sr_typ = this.sr_typ;
                dest.sr_pois = this.sr_pois;
                dest.sr_kod = this.sr_kod;
                dest.sr_lekar = this.sr_lekar;
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public aType CopyTo(aType dest, MappingContext ctx) {
            // A dest already filled in this mapping is returned at once. This ends cycles and
            // avoids copying a shared target twice.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Scalar members are copied first, then the child objects, each one through ctx.
            this.CopyToAtomic(dest);
            // GetInstance hands back the target already mapped for that source, if any. A child
            // shared by two places in the source stays shared in the copy.
            if ((this.dat_od != null)) dest.dat_od = this.dat_od.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_od), ctx); else dest.dat_od = null;
            // Unlike @as below, a null source child clears the matching member on dest.
            if ((this.dat_do != null)) dest.dat_do = this.dat_do.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_do), ctx); else dest.dat_do = null;
            if ((this.gps != null)) dest.gps = this.gps.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.gpsType>(this.gps), ctx); else dest.gps = null;
            if ((this.autor != null)) dest.autor = this.autor.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor), ctx); else dest.autor = null;
            // A null or empty source list leaves dest.@as unchanged rather than clearing it.
            if (((this.@as != null) 
                        && this.@as.Any())) dest.@as = this.@as.Select((o) => o.CopyTo(ctx.GetInstance<asType>(o), ctx)).ToBindingList();
            if ((this.aAny != null)) dest.aAny = this.aAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.aAny), ctx); else dest.aAny = null;
            // Called once the copy is complete, so the hook sees every member filled.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A deep copy through a fresh mapping context, so nothing is shared with other copies.
        /// </summary>
        public object Clone() {
            // new aType() already has an empty @as. When the source list is empty, CopyTo leaves
            // that list in place, so the clone has an empty list rather than null. Block, __Parent
            // and the access-control members are not copied.
            return this.CopyTo(new aType(), new MappingContext());
        }
        
        /// <summary>
        /// Plain auto-property with no change event; CopyTo, CopyToAtomic, GetActions and Serialize
        /// do not touch it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get;
            set;
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_dasta:aType:__Parent")]
        [DataMember(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        public object __Parent {
            get;
            set;
        }
        
        public aType CopyToAtomic(aType dest) {
            dest.o_jmeno = this.o_jmeno;
            dest.o_prijmeni = this.o_prijmeni;
            dest.o_titul_pred = this.o_titul_pred;
            dest.o_titul_za = this.o_titul_za;
            dest.f_jmeno = this.f_jmeno;
            dest.f_ico = this.f_ico;
            dest.jmeno = this.jmeno;
            dest.adr = this.adr;
            dest.dop1 = this.dop1;
            dest.dop2 = this.dop2;
            dest.valrivia = this.valrivia;
            dest.mesto = this.mesto;
            dest.stat = this.stat;
            dest.stat_text = this.stat_text;
            dest.vztah = this.vztah;
            dest.k_osoba_klic = this.k_osoba_klic;
            dest.k_osoba_text = this.k_osoba_text;
            dest.k_osoba_pozn = this.k_osoba_pozn;
            dest.k_osoba_typ = this.k_osoba_typ;
            dest.k_osoba_pravo = this.k_osoba_pravo;
            dest.icl = this.icl;
            dest.id_zp = this.id_zp;
            dest.pozn = this.pozn;
            dest.typ = this.typ;
            dest.ind_kont = this.ind_kont;
            dest.sr_typ = this.sr_typ;
            dest.sr_pois = this.sr_pois;
            dest.sr_kod = this.sr_kod;
            dest.sr_lekar = this.sr_lekar;
            return dest;
        }
        #endregion
        
        #region ToString
        
        /// <summary>
        /// Empty parts are dropped before joining. With only jmeno "Novak" and typ "3" set, the
        /// result is "Novak, 3".
        /// </summary>
        public override string ToString() {
            // Each member becomes text through + "", which maps null to "" and calls ToString on
            // child blocks and BigInteger values. The order follows Validate's order with
            // attributes last, not the order Serialize writes.
            string[] strings = new string[]{this.dat_od + "", 
                    this.dat_do + "", 
                    this.o_jmeno + "", 
                    this.o_prijmeni + "", 
                    this.o_titul_pred + "", 
                    this.o_titul_za + "", 
                    this.f_jmeno + "", 
                    this.f_ico + "", 
                    this.jmeno + "", 
                    this.adr + "", 
                    this.dop1 + "", 
                    this.dop2 + "", 
                    this.valrivia + "", 
                    this.mesto + "", 
                    this.stat + "", 
                    this.stat_text + "", 
                    this.gps + "", 
                    this.vztah + "", 
                    this.k_osoba_klic + "", 
                    this.k_osoba_text + "", 
                    this.k_osoba_pozn + "", 
                    this.k_osoba_typ + "", 
                    this.k_osoba_pravo + "", 
                    this.icl + "", 
                    this.id_zp + "", 
                    this.pozn + "", 
                    this.autor + "", 
                    this.@as != null ? this.@as.Select((o) => o+"").Join(", ") : "", 
                    this.aAny + "", 
                    this.typ + "", 
                    this.ind_kont + "", 
                    this.sr_typ + "", 
                    this.sr_pois + "", 
                    this.sr_kod + "", 
                    this.sr_lekar + ""};
            // Only entries that are exactly "" are dropped; an entry made of spaces stays and is
            // joined like any other.
            return strings.Where((o) => (o != "")).Join(", ");
        }
        #endregion
        
        #region strom
        
        /// <summary>
        /// Builds a display tree. ctx remembers the node for each object already visited, so a
        /// second visit reuses that node's children instead of recursing again.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // A fresh context makes this the root of a new tree; passing a shared ctx lets nested
            // calls recognise blocks already visited.
            if (ctx == null) ctx = new MappingContextBase();
            // Without a node from the caller, a bare node named "aType" is made. This method
            // itself passes children a node already carrying name, label and occurrence limits,
            // which the child fills.
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "aType" };
            obvaRel.Xsd.Node existing;
            if (ctx.TryGetNode(this, out existing)) {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            // The node is registered before the children are added, so a cycle back to this block
            // finds it and stops.
            ctx.AddNode(this, _n);
            // typ and jmeno are added even when null, shown as an empty value, because they are
            // required. Optional members appear only when set.
            _n.Add(new obvaRel.Xsd.Node() { Name = "typ", Label = "typ adresy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: určení typu adresy je voleno s ohledem na způsob užití bloku a (tj. z jakého datového bloku je volán)", Value = this.typ ?? "", ValueObj = this.typ, MinOccurs = 1, MaxOccurs = 1 });
            // Optional attributes are added only when non-null, so an empty string still produces
            // a node, shown with an empty value.
            if (this.ind_kont != null) _n.Add(new obvaRel.Xsd.Node() { Name = "ind_kont", Label = "indikátor kontaktní adresy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: pokud je uvedeno ”K”, je tato adresa považována za kontaktní (korespondenční adresu); Váže se pouze k typ = 1, nebo 2!", Value = this.ind_kont ?? "", ValueObj = this.ind_kont, MinOccurs = 0, MaxOccurs = 1 });
            if (this.sr_typ != null) _n.Add(new obvaRel.Xsd.Node() { Name = "sr_typ", Label = "typ odesílatele/příjemce (SR) položka pouze pro Slovensko", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a> v současné době se uvádí „O“", Value = this.sr_typ ?? "", ValueObj = this.sr_typ, MinOccurs = 0, MaxOccurs = 1 });
            if (this.sr_pois != null) _n.Add(new obvaRel.Xsd.Node() { Name = "sr_pois", Label = "kód pojišťovny odesílatele/příjemce (SR) položka pouze pro Slovensko", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a> údaj se již neužívá (historické)", Value = this.sr_pois ?? "", ValueObj = this.sr_pois, MinOccurs = 0, MaxOccurs = 1 });
            if (this.sr_kod != null) _n.Add(new obvaRel.Xsd.Node() { Name = "sr_kod", Label = "kód PZS odesílatele/příjemce (SR) položka pouze pro Slovensko", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "poznámky: 1. přiděluje UDZS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a>", Value = this.sr_kod ?? "", ValueObj = this.sr_kod, MinOccurs = 0, MaxOccurs = 1 });
            if (this.sr_lekar != null) _n.Add(new obvaRel.Xsd.Node() { Name = "sr_lekar", Label = "kód lékaře odesílatele/příjemce (SR) položka pouze pro Slovensko", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "poznámky: 1. přiděluje UDZS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn02\">02</a>", Value = this.sr_lekar ?? "", ValueObj = this.sr_lekar, MinOccurs = 0, MaxOccurs = 1 });
            // Child blocks receive a node prepared here with the member's name, label and limits,
            // and fill it through their own ToNode with the same ctx.
            if (this.dat_od != null) _n.Add(((ITree)this.dat_od).ToNode(new obvaRel.Xsd.Node() { Name = "dat_od", Label = "platnost adresy (údaje) od data", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "pokyny: Slouží k vyznačení platnosti údaje dle uvedeného typu. Pro jeden typ může být i více adres (aktuální a předchozí). Není-li časový údaj uveden, je považováno za aktuální údaj.", ValueObj = this.dat_od, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.dat_do != null) _n.Add(((ITree)this.dat_do).ToNode(new obvaRel.Xsd.Node() { Name = "dat_do", Label = "platnost adresy (údaje) do data", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", ValueObj = this.dat_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.o_jmeno != null) _n.Add(new obvaRel.Xsd.Node() { Name = "o_jmeno", Label = "osoba - jméno (jména)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: Pro typ = 3, 4, 8, C, K, Z, G, M, T je možné vyplnit jméno, příjmení a tituly formalizovaně - z údajů je sestavena povinná položka jmeno, která se uvádí vždy; pro typ = 1, 2 se neuvádí, je v IP. Může být vyplněno i f_jmeno. Viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pok\">jmeno - pokyny</a>.", Value = this.o_jmeno ?? "", ValueObj = this.o_jmeno, MinOccurs = 0, MaxOccurs = 1 });
            if (this.o_prijmeni != null) _n.Add(new obvaRel.Xsd.Node() { Name = "o_prijmeni", Label = "osoba - příjmení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "nové od 4.16.01", Value = this.o_prijmeni ?? "", ValueObj = this.o_prijmeni, MinOccurs = 0, MaxOccurs = 1 });
            if (this.o_titul_pred != null) _n.Add(new obvaRel.Xsd.Node() { Name = "o_titul_pred", Label = "osoba - titul před jménem", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "nové od 4.16.01", Value = this.o_titul_pred ?? "", ValueObj = this.o_titul_pred, MinOccurs = 0, MaxOccurs = 1 });
            if (this.o_titul_za != null) _n.Add(new obvaRel.Xsd.Node() { Name = "o_titul_za", Label = "osoba - titul za jménem", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "nové od 4.16.01", Value = this.o_titul_za ?? "", ValueObj = this.o_titul_za, MinOccurs = 0, MaxOccurs = 1 });
            if (this.f_jmeno != null) _n.Add(new obvaRel.Xsd.Node() { Name = "f_jmeno", Label = "firma - jméno (název)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: Je-li typ firmou (nebo může být současně i firmou), je možné jméno (název) firmy a případně IČO uvést zde, současně se údaj zapíše do povinné adresní položky jmeno. Viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pok\">jmeno - pokyny</a>.", Value = this.f_jmeno ?? "", ValueObj = this.f_jmeno, MinOccurs = 0, MaxOccurs = 1 });
            if (this.f_ico != null) _n.Add(new obvaRel.Xsd.Node() { Name = "f_ico", Label = "firma - IC identifikace právního subjektu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "nové od 4.16.01", Value = this.f_ico ?? "", ValueObj = this.f_ico, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "jmeno", Label = "adresa - jméno nebo název (konstruuje se z údajů uvedených výše)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: 1. první řádek adresy (např. jméno osoby nebo název firmy) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pok\">jmeno - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#jmeno_pozn\">jmeno - poznámky</a>", Value = this.jmeno ?? "", ValueObj = this.jmeno, MinOccurs = 1, MaxOccurs = 1 });
            if (this.adr != null) _n.Add(new obvaRel.Xsd.Node() { Name = "adr", Label = "adresa - hlavní text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: druhý řádek adresy (např. ulice a čp.) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>", Value = this.adr ?? "", ValueObj = this.adr, MinOccurs = 0, MaxOccurs = 1 });
            if (this.dop1 != null) _n.Add(new obvaRel.Xsd.Node() { Name = "dop1", Label = "adresa - upřesnění 1", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: třetí řádek adresy (fakultativní) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>", Value = this.dop1 ?? "", ValueObj = this.dop1, MinOccurs = 0, MaxOccurs = 1 });
            if (this.dop2 != null) _n.Add(new obvaRel.Xsd.Node() { Name = "dop2", Label = "adresa - upřesnění 2", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: čtvrtý řádek adresy (fakultativní) poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>", Value = this.dop2 ?? "", ValueObj = this.dop2, MinOccurs = 0, MaxOccurs = 1 });
            // Numbers are shown through + "" on the nullable, giving plain decimal text, while
            // ValueObj keeps the BigInteger itself.
            if (this.valrivia.HasValue) _n.Add(new obvaRel.Xsd.Node() { Name = "valrivia", Label = "poštovní směrovací číslo (tuzemské i zahraniční)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: pro tuzemské i zahraniční adresy; tuzemská čísla vždy v délce 5 znaků bez mezery poznámky: 1. číselník není součástí DS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#valrivia_pozn1\">valrivia - poznámky</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>", Value = this.valrivia + "", ValueObj = this.valrivia, MinOccurs = 0, MaxOccurs = 1 });
            if (this.mesto != null) _n.Add(new obvaRel.Xsd.Node() { Name = "mesto", Label = "město", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: název města (pošty) poznámky: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#mesto_pozn1\">mesto - poznámky</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#spozn01\">01</a>", Value = this.mesto ?? "", ValueObj = this.mesto, MinOccurs = 0, MaxOccurs = 1 });
            if (this.stat != null) _n.Add(new obvaRel.Xsd.Node() { Name = "stat", Label = "stát kódem", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: v tuzemsku není nutné uvádět poznámky: 1. číselník není součástí DS 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#stat_pozn1\">stat - poznámky</a>", Value = this.stat ?? "", ValueObj = this.stat, MinOccurs = 0, MaxOccurs = 1 });
            if (this.stat_text != null) _n.Add(new obvaRel.Xsd.Node() { Name = "stat_text", Label = "stát, spolková země, provincie volným textem", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: zadává se volným textem ve vazbě na „stát kódem“ včetně dalšího upřesnění (pro tuzemské adresy se nevyužívá)", Value = this.stat_text ?? "", ValueObj = this.stat_text, MinOccurs = 0, MaxOccurs = 1 });
            if (this.gps != null) _n.Add(((ITree)this.gps).ToNode(new obvaRel.Xsd.Node() { Name = "gps", Label = "GPS souřadnice", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBKS.htm", Description = "poznámka: Fakultativní - pro některé IS.", ValueObj = this.gps, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.vztah != null) _n.Add(new obvaRel.Xsd.Node() { Name = "vztah", Label = "příbuzenský vztah k pacientovi", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "podmínky: jen pro typ adresy = \"3\" - jinak není! Není informací o kontaktní osobě! Nevyužívá se v PS.", Value = this.vztah ?? "", ValueObj = this.vztah, MinOccurs = 0, MaxOccurs = 1 });
            if (this.k_osoba_klic != null) _n.Add(new obvaRel.Xsd.Node() { Name = "k_osoba_klic", Label = "kontaktní osoba - klíč", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "podmínky: jen pro typ adresy = \"K\" - jinak není!", Value = this.k_osoba_klic ?? "", ValueObj = this.k_osoba_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (this.k_osoba_text != null) _n.Add(new obvaRel.Xsd.Node() { Name = "k_osoba_text", Label = "kontaktní osoba - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "podmínky: jen pro typ adresy = \"K\" a jen tehdy, je-li vyplněn \"k_osoba_klic\"", Value = this.k_osoba_text ?? "", ValueObj = this.k_osoba_text, MinOccurs = 0, MaxOccurs = 1 });
            if (this.k_osoba_pozn != null) _n.Add(new obvaRel.Xsd.Node() { Name = "k_osoba_pozn", Label = "kontaktní osoba - poznámka", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "podmínky: jen pro typ adresy = \"K\" a jen tehdy, je-li vyplněn \"k_osoba_klic\"", Value = this.k_osoba_pozn ?? "", ValueObj = this.k_osoba_pozn, MinOccurs = 0, MaxOccurs = 1 });
            if (this.k_osoba_typ != null) _n.Add(new obvaRel.Xsd.Node() { Name = "k_osoba_typ", Label = "kontaktní osoba - typ kontaktu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "podmínky, pokyny, poznámky: jen pro typ adresy = \"K\" V Patient Summar je povinné vyznačení „E“ - emergentní kontakt je vhodné uvádět obecně. „P“ vyznačuje, že kontaktní osoba je nejbližším příbuzným (je v uvedeném v příbuzenském stavu - viz k_osoba_klic).", Value = this.k_osoba_typ ?? "", ValueObj = this.k_osoba_typ, MinOccurs = 0, MaxOccurs = 1 });
            if (this.k_osoba_pravo != null) _n.Add(new obvaRel.Xsd.Node() { Name = "k_osoba_pravo", Label = "kontaktní osoba - právo", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "podmínky, pokyny: jen pro typ adresy = „K“", Value = this.k_osoba_pravo ?? "", ValueObj = this.k_osoba_pravo, MinOccurs = 0, MaxOccurs = 1 });
            if (this.icl.HasValue) _n.Add(new obvaRel.Xsd.Node() { Name = "icl", Label = "identifikační číslo praktického lékaře pacienta (celé)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "podmínky: jen pro typ adresy = \"4\", „G“, „M“, nebo „C“ - jinak není! poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#icl_pozn1\">icl - poznámky</a>", Value = this.icl + "", ValueObj = this.icl, MinOccurs = 0, MaxOccurs = 1 });
            if (this.id_zp != null) _n.Add(new obvaRel.Xsd.Node() { Name = "id_zp", Label = "identifikace ZP", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "podmínky, pokyny: jen pro typ adresy = „4“, „G“, „M“, nebo „C“ - jinak není! ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno dle pokynů ÚZIS. Pro Patient Summary povinné.", Value = this.id_zp ?? "", ValueObj = this.id_zp, MinOccurs = 0, MaxOccurs = 1 });
            if (this.pozn != null) _n.Add(new obvaRel.Xsd.Node() { Name = "pozn", Label = "poznámka k údajům", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAK.htm", Description = "pokyny: v poznámce může být upřesněno získání údajů nebo jiné významné související informace.", Value = this.pozn ?? "", ValueObj = this.pozn, MinOccurs = 0, MaxOccurs = 1 });
            if (this.autor != null) _n.Add(((ITree)this.autor).ToNode(new obvaRel.Xsd.Node() { Name = "autor", Label = "autor vložení nebo aktualizace záznamu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", ValueObj = this.autor, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.@as != null) {
                // Items of as get a zero-based Index, unlike the one-based index in the validation
                // paths. Items that do not implement ITree are skipped without using up an index.
                int itNum = 0;
                foreach (ITree item in this.@as.OfType<ITree>()) {
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node() { Name = "as", Label = "adresa spojení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAL.htm", Description = "pokyny: spojení pro zasílání dat a pro elektronickou komunikaci poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAK.htm#as_pozn1\">as - poznámky</a>", ValueObj = item, Index = itNum, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    itNum = (itNum + 1);
                }
            }
            if (this.aAny != null) _n.Add(((ITree)this.aAny).ToNode(new obvaRel.Xsd.Node() { Name = "aAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = this.aAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // Resolved code-list entries appear as extra nodes only when a lookup returns an
            // entry. Each resolver getter runs its lookup every time it is read.
            if (this.k_osoba_klic_RefResolver != null) _n.Add(((ITree)this.k_osoba_klic_RefResolver).ToNode(new obvaRel.Xsd.Node() { Name = "k_osoba_klic_RefResolver", Label = "k_osoba_klic_RefResolver", ValueObj = this.k_osoba_klic_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // typ_RefResolver is marked MinOccurs 1 but, like the other resolver, is added only
            // when its lookup returns an entry.
            if (this.typ_RefResolver != null) _n.Add(((ITree)this.typ_RefResolver).ToNode(new obvaRel.Xsd.Node() { Name = "typ_RefResolver", Label = "typ_RefResolver", ValueObj = this.typ_RefResolver, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            // The node is tied to this instance after all children are in place.
            _n.ValueObj = this;
            return _n;
        }
        
        /// <summary>
        /// Text view of valrivia. Null reads as "". Setting null or "" clears it. Spaces are removed
        /// before parsing, so "110 00" becomes 11000. Any other non-digit makes BigInteger.Parse
        /// throw FormatException.
        /// </summary>
        public string Valrivia {
            // Reads as plain decimal text, so 11000 gives "11000" and null gives "", because null
            // + "" is empty.
            get {
                return this.valrivia + "";
            }
            set {
                // The setter writes through valrivia, so listeners see a change named "valrivia",
                // not "Valrivia". BigInteger.Parse accepts a leading sign, so "-110 00" becomes
                // -11000, which ValidateValrivia counts as five digits.
                if (string.IsNullOrEmpty(value)) this.valrivia = null;
                else this.valrivia = System.Numerics.BigInteger.Parse(value.Replace(" ", ""));
            }
        }
        #endregion
    }
}
