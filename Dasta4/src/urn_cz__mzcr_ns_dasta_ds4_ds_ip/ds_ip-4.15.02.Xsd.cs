/*
 * Holds one ku_oType record of the ds_ip namespace as an object tree: nine string attributes,
 * single child blocks, two repeated lists of child objects, a list of strings, and a nested choice
 * object whose children sit directly inside the record's element. Deserialize builds the tree from
 * an XmlReaderEx in schema order, and Serialize writes it back in that same order, so the two
 * sequences must change together. Validate walks the tree and adds schema violations to a
 * ValidationContext instead of throwing. GetActions diffs two versions into document actions keyed
 * by member name, and ProcessDocumentAction replays such actions using the same names. Setters of
 * child objects link each child back through __Parent and raise notifications to both
 * PropertyChanged subscribers and the tree listener. CopyTo and Clone deep-copy the tree through
 * those setters, and ToNode turns it into a display tree.
 */
using System.Linq;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
        
        
        /// <summary>
        /// The DataContract name and namespace given here match the type name and the Ns constant,
        /// so the DataContract metadata and the native Serialize method agree on the namespace this
        /// type lives in.
        /// </summary>
        [obvaRel.Util.Field(Label="*ku_o - klinické události: objednávka zakázky, požadavky (pro DS4)", Description="Realizace elektronické formy objednávky - případně oprava, či storno objednávky.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [global::System.Runtime.Serialization.DataContractAttribute(Name="ku_oType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        public class ku_oType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ku_oType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
            
            /// <summary>
            /// Every UnexpectedAttributeException, UnexpectedNodeException and SchemaViolation
            /// raised in this class carries this path together with an XsdLineNr value, and each
            /// xr.Try call passes it too, so every reported problem points back at the schema
            /// definition it came from. The nested choice type reads the same constant, since it is
            /// a member of the outer class.
            /// </summary>
            private const string XsdFilePath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd";
            
            /// <summary>
            /// Every child element is written and matched in this namespace, both in ku_oType and
            /// in the nested choice, while the nine attributes use the empty namespace. Changing
            /// this value renames the elements only; an input document whose children use another
            /// namespace fails every CanDeserialize test, and its first child is then reported by
            /// the leftover check in Deserialize.
            /// </summary>
            private const string Ns = "urn:cz-mzcr:ns:dasta:ds4:ds_ip";
            
            /// <summary>
            /// This is the only list field with an initializer, so even ku_oType(false) starts with
            /// an empty ku_prilohy while sdilejici and dg_poz stay null. CopyToAtomic calls Select
            /// on this list directly, so a source object is expected to hold a non-null ku_prilohy
            /// when it is copied.
            /// </summary>
            protected global::System.ComponentModel.BindingList<string> _ku_prilohy = new global::System.ComponentModel.BindingList<string>();
            
            /// <summary>
            /// Stays null until AccessControl is first read; the getter then creates one instance
            /// and keeps it for the life of the object. Neither this field nor _AccessControlPrev
            /// is touched by CopyTo, so a clone starts without them and creates its own on first
            /// read.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            
            /// <summary>
            /// The backing fields from here on are written only through their properties within
            /// this class, so every assignment passes through the change check, the parent link and
            /// the notifications in the setters. Apart from the property getters, only the
            /// fazespec, urgentni and duvernost resolvers read these fields directly.
            /// </summary>
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_poz;
            
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_prov_od;
            
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_prov_do;
            
            protected pracovisteType _z_pracoviste;
            
            protected pracovnikType _z_pracovnik;
            
            protected pracovisteType _p_pracoviste;
            
            protected pracovnikType _p_pracovnik;
            
            /// <summary>
            /// Null after ku_oType(false). The parameterless constructor and Deserialize both give
            /// it a list, and ProcessDocumentAction adds to it without creating one first, so
            /// replaying an insert relies on one of those two having run.
            /// </summary>
            protected global::System.ComponentModel.BindingList<sdilejiciType> _sdilejici;
            
            protected pv_kuType _pv_ku;
            
            protected studieType _studie;
            
            /// <summary>
            /// Same lifetime as _sdilejici: null after ku_oType(false), a list after the
            /// parameterless constructor or Deserialize, and expected to exist when an insert
            /// action for dg_poz is replayed.
            /// </summary>
            protected global::System.ComponentModel.BindingList<dgzType> _dg_poz;
            
            protected leType _lek_poz;
            
            protected uType _urg_poz;
            
            protected legVykType _leg_vyk;
            
            protected textType _text_zadosti;
            
            /// <summary>
            /// The field has two leading underscores and its property _choice_0 has one. The
            /// property name is the one used as the action path in GetActions and
            /// ProcessDocumentAction and as the node name in ToNode, so renaming the property
            /// changes all three.
            /// </summary>
            protected __choiceType_0 __choice_0;
            
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _kuoAny;
            
            /// <summary>
            /// The nine attribute values are stored exactly as Deserialize reads them, as strings
            /// with no parsing or conversion. Enumeration, pattern and length rules are checked
            /// only in Validate, so an object can hold any string here, including an empty one,
            /// until it is validated.
            /// </summary>
            protected string _typku;
            
            protected string _typkuspeclok;
            
            protected string _fazespec;
            
            protected string _idku;
            
            protected string _idsub;
            
            protected string _idkulok;
            
            protected string _urgentni;
            
            protected string _duvernost;
            
            protected string _handicap;
            
            /// <summary>
            /// The parameterless constructor gives both object lists an empty list and then runs
            /// InitDefaults, so a fresh instance already holds dat_poz and z_pracoviste.
            /// Deserialize relies on it and fills the rest over these defaults.
            /// </summary>
            public ku_oType() {
                // These assignments go through the list properties rather than the fields, so each
                // new list gets the ListChanged handler that links items added later to this
                // object. InitDefaults runs after them, so by the end of construction both lists
                // and both required children exist.
                this.sdilejici = new global::System.ComponentModel.BindingList<sdilejiciType>();
                this.dg_poz = new global::System.ComponentModel.BindingList<dgzType>();
                // InitDefaults is virtual and runs inside this constructor, so an override in a
                // derived class executes before that class's own constructor body and cannot rely
                // on fields which that body sets.
                InitDefaults();
            }
            
            /// <summary>
            /// With initDefaults false, sdilejici, dg_poz and every single child stay null. Only
            /// ku_prilohy gets a list, from its field initializer. GetActions uses this form as the
            /// empty baseline for a newly created record.
            /// </summary>
            public ku_oType(bool initDefaults) {
                // Passing true gives dat_poz and z_pracoviste as the parameterless form does, but
                // sdilejici and dg_poz still stay null, because the two list assignments happen
                // only in the other constructor.
                if (initDefaults) InitDefaults();
            }
            
            /// <summary>
            /// These two members are the ones the schema marks required. Creating them here means a
            /// new object already carries the required elements.
            /// </summary>
            public virtual void InitDefaults() {
                // Each call creates fresh children, so calling it again on a filled object
                // replaces the existing dat_poz and z_pracoviste and discards their content. Both
                // go through the setters, which set their __Parent to this and raise the dat_poz
                // and z_pracoviste notifications.
                this.dat_poz = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                this.z_pracoviste = new pracovisteType();
            }
            
            /// <summary>
            /// Raised from NotifyPropertyChanged by the data property setters, and only when the
            /// stored value actually changes. Items added to or removed from the bound lists reach
            /// the tree listener through the ListChanged handlers, not through this event.
            /// </summary>
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// An exception thrown by a subscriber is only written to Trace, so one bad handler
            /// cannot break a setter. The tree listener is notified after the try block in every
            /// case.
            /// </summary>
            protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try {
                    // The delegate is copied to a local before the null check, so a subscriber
                    // removed between the check and the call cannot leave a null delegate to
                    // invoke.
                    global::System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
                    if ((handler != null)) {
                        // Subscribers run in the order they subscribed. One that throws ends the
                        // whole delegate invocation, so the subscribers after it are not called
                        // for this change; the exception is then caught below.
                        handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (global::System.Exception ex) {
                    // Only the exception text is written to Trace. The setter stored the new value
                    // before notifying, so the property keeps its new value even when a subscriber
                    // fails.
                    global::System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
                // This call sits outside the try, so an exception from the tree listener is not
                // caught here and reaches the code that assigned the property.
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <summary>
            /// Attributes are written first because XmlWriter cannot add attributes once child
            /// content has started. The child elements then follow the schema sequence, and
            /// Deserialize reads them back in that same order.
            /// </summary>
            public virtual void Serialize(global::System.Xml.XmlWriter xw) {
                // Each attribute is written with the empty namespace, and Deserialize looks it up
                // with MoveToAttribute(name, ""), so the two must agree for a round trip. The
                // attribute order here has no effect on reading, because attributes are looked up
                // by name.
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typku, "typku", "");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typkuspeclok, "typkuspeclok", "");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.fazespec, "fazespec", "");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.idku, "idku", "");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.idsub, "idsub", "");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.idkulok, "idkulok", "");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.urgentni, "urgentni", "");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.duvernost, "duvernost", "");
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.handicap, "handicap", "");
                // Element order here is dat_poz, dat_prov_od, dat_prov_do, z_pracoviste,
                // z_pracovnik, p_pracoviste, p_pracovnik, sdilejici, pv_ku, studie, dg_poz,
                // lek_poz, urg_poz, leg_vyk, ku_prilohy, text_zadosti, the choice, kuoAny.
                // Deserialize tests for children in exactly this order and never looks back, so
                // moving a line here without the matching line there leaves the moved element
                // unread.
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_poz, "dat_poz", Ns);
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_prov_od, "dat_prov_od", Ns);
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_prov_do, "dat_prov_do", Ns);
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.z_pracoviste, "z_pracoviste", Ns);
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.z_pracovnik, "z_pracovnik", Ns);
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.p_pracoviste, "p_pracoviste", Ns);
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.p_pracovnik, "p_pracovnik", Ns);
                // Each item becomes its own sdilejici element with no wrapper, so a list of three
                // items gives three sibling sdilejici elements in a row, which is the run that the
                // while loop in Deserialize gathers back into one list.
                if ((this.sdilejici != null)) {
                    foreach (obvaRel.Util.INativeSerializable item in this.sdilejici) {
                        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "sdilejici", Ns);
                    }
                }
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.pv_ku, "pv_ku", Ns);
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.studie, "studie", Ns);
                if ((this.dg_poz != null)) {
                    foreach (obvaRel.Util.INativeSerializable item in this.dg_poz) {
                        obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "dg_poz", Ns);
                    }
                }
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.lek_poz, "lek_poz", Ns);
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.urg_poz, "urg_poz", Ns);
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.leg_vyk, "leg_vyk", Ns);
                // Attachment entries are plain strings, so they go through WriteElement as text
                // content rather than through WriteSerializableElement. An empty list writes
                // nothing, and Deserialize then gives back an empty list.
                if ((this.ku_prilohy != null)) {
                    foreach (string item in this.ku_prilohy) {
                        obvaRel.Util.XmlUtil.WriteElement(xw, item, "ku_prilohy", Ns);
                    }
                }
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.text_zadosti, "text_zadosti", Ns);
                // The choice has no wrapper element of its own. Its ku_o_* children are written
                // straight into this element, between text_zadosti and kuoAny.
                obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.kuoAny, "kuoAny", Ns);
            }
            
            public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
                // The wrapper element is named after the type, ku_oType, not after the member name
                // that a parent would use; Serialize then fills in its attributes and children.
                xw.WriteStartElement("ku_oType", Ns);
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Reads one element at the reader's position, which must be a ku_oType element.
            /// Problems are added to the reader as exceptions rather than thrown, so parsing goes
            /// on and collects every fault in one pass.
            /// </summary>
            public static ku_oType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                // This first pass over the attributes only reports unknown ones. The values are
                // read in a second pass below, each by name, so where this loop leaves the reader
                // does not matter; every MoveToAttribute call repositions it.
                if (xr.MoveToFirstAttribute()) {
                    // Keys are namespace + ":" + local name. Unqualified attributes have an empty
                    // namespace, so each entry starts with a bare colon, for example ":typku".
                    global::System.Collections.Generic.HashSet<string> known = new global::System.Collections.Generic.HashSet<string>() {
                            ":typku",
                            ":typkuspeclok",
                            ":fazespec",
                            ":idku",
                            ":idsub",
                            ":idkulok",
                            ":urgentni",
                            ":duvernost",
                            ":handicap"};
                    do {
                        // Namespace declarations and xsi attributes such as xsi:type or xsi:nil
                        // are allowed on any element. They are skipped here so they are not
                        // reported as unexpected.
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
                                    && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
                                    && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                            // The loop goes on to the next attribute after each report, so an
                            // element with two unknown attributes gets two exceptions, and neither
                            // one stops the object from being built.
                            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = XsdFilePath, XsdLineNr = 2056 });
                        }
                    } while (xr.MoveToNextAttribute());
                }
                // The object comes from the defaulting constructor, so dat_poz and z_pracoviste
                // are non-null even when the XML has no such element.
                ku_oType result = new ku_oType();
                // Each value is read inside xr.Try with its own XsdLineNr value, so a failure
                // while reading one attribute is recorded and the following attributes are still
                // read. An attribute that is absent leaves its property null.
                if (xr.MoveToAttribute("typku", "")) xr.Try(() => { result.typku = xr.ReadContentAsString(); }, XsdFilePath, 2082);
                if (xr.MoveToAttribute("typkuspeclok", "")) xr.Try(() => { result.typkuspeclok = xr.ReadContentAsString(); }, XsdFilePath, 2083);
                if (xr.MoveToAttribute("fazespec", "")) xr.Try(() => { result.fazespec = xr.ReadContentAsString(); }, XsdFilePath, 2084);
                if (xr.MoveToAttribute("idku", "")) xr.Try(() => { result.idku = xr.ReadContentAsString(); }, XsdFilePath, 2094);
                if (xr.MoveToAttribute("idsub", "")) xr.Try(() => { result.idsub = xr.ReadContentAsString(); }, XsdFilePath, 2095);
                if (xr.MoveToAttribute("idkulok", "")) xr.Try(() => { result.idkulok = xr.ReadContentAsString(); }, XsdFilePath, 2096);
                if (xr.MoveToAttribute("urgentni", "")) xr.Try(() => { result.urgentni = xr.ReadContentAsString(); }, XsdFilePath, 2097);
                if (xr.MoveToAttribute("duvernost", "")) xr.Try(() => { result.duvernost = xr.ReadContentAsString(); }, XsdFilePath, 2106);
                if (xr.MoveToAttribute("handicap", "")) xr.Try(() => { result.handicap = xr.ReadContentAsString(); }, XsdFilePath, 2115);
                // The attribute reads leave the reader on an attribute node. It has to return to
                // the element before IsEmptyElement and Depth are meaningful.
                xr.MoveToElement();
                // A self-closing element such as <ku_oType/> has no content and no end tag, so the
                // whole child-reading branch is skipped. The result then keeps only what the
                // constructor made: empty lists and fresh dat_poz and z_pracoviste instances.
                if (!xr.IsEmptyElement) {
                    // This is the depth of the start tag. It is used below to skip to the matching
                    // end tag when the content is not as expected.
                    int depth = xr.Depth;
                    // ObjectParsingStart is called in this branch and again in the else branch, so
                    // every path through Deserialize pairs one ObjectParsingStart with the single
                    // ObjectParsingEnd at the end.
                    xr.ObjectParsingStart(result);
                    // From here each child is taken only if it is the next element in schema
                    // order. An element that is out of order or unknown is not consumed, and it
                    // ends up at the leftover check below.
                    xr.Read();
                    // Example: children in the order dat_poz, z_pracoviste, dat_prov_od. dat_poz
                    // is read, the dat_prov_od and dat_prov_do tests fail on z_pracoviste,
                    // z_pracoviste is read, and no later test matches dat_prov_od, so it stays
                    // unread and is reported by the leftover check after kuoAny.
                    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_poz", Ns)) result.dat_poz = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_prov_od", Ns)) result.dat_prov_od = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_prov_do", Ns)) result.dat_prov_do = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                    if (pracovisteType.CanDeserialize(xr, "z_pracoviste", Ns)) result.z_pracoviste = pracovisteType.Deserialize(xr);
                    if (pracovnikType.CanDeserialize(xr, "z_pracovnik", Ns)) result.z_pracovnik = pracovnikType.Deserialize(xr);
                    if (pracovisteType.CanDeserialize(xr, "p_pracoviste", Ns)) result.p_pracoviste = pracovisteType.Deserialize(xr);
                    if (pracovnikType.CanDeserialize(xr, "p_pracovnik", Ns)) result.p_pracovnik = pracovnikType.Deserialize(xr);
                    // Repeated elements are gathered until the first non-matching sibling. The
                    // list is assigned even when empty, so after parsing sdilejici is never null.
                    global::System.ComponentModel.BindingList<sdilejiciType> sdilejiciList = new global::System.ComponentModel.BindingList<sdilejiciType>();
                    // The loop ends only when the reader stops on something that is not a
                    // sdilejici element, so it relies on sdilejiciType.Deserialize moving past the
                    // element it reads, as this class's own Deserialize does with its final Read.
                    while (sdilejiciType.CanDeserialize(xr, "sdilejici", Ns)) {
                        sdilejiciList.Add(sdilejiciType.Deserialize(xr));
                    }
                    result.sdilejici = sdilejiciList;
                    if (pv_kuType.CanDeserialize(xr, "pv_ku", Ns)) result.pv_ku = pv_kuType.Deserialize(xr);
                    if (studieType.CanDeserialize(xr, "studie", Ns)) result.studie = studieType.Deserialize(xr);
                    // Same pattern as sdilejici: dg_poz is replaced by a fresh list even when the
                    // XML has no diagnoses, so the empty list the constructor made is dropped and
                    // the ListChanged handler is attached to the new one.
                    global::System.ComponentModel.BindingList<dgzType> dgPozList = new global::System.ComponentModel.BindingList<dgzType>();
                    while (dgzType.CanDeserialize(xr, "dg_poz", Ns)) {
                        dgPozList.Add(dgzType.Deserialize(xr));
                    }
                    result.dg_poz = dgPozList;
                    if (leType.CanDeserialize(xr, "lek_poz", Ns)) result.lek_poz = leType.Deserialize(xr);
                    if (uType.CanDeserialize(xr, "urg_poz", Ns)) result.urg_poz = uType.Deserialize(xr);
                    if (legVykType.CanDeserialize(xr, "leg_vyk", Ns)) result.leg_vyk = legVykType.Deserialize(xr);
                    global::System.ComponentModel.BindingList<string> prilohyList = new global::System.ComponentModel.BindingList<string>();
                    // Each ku_prilohy element is read as plain text. ReadElementContentAsString
                    // also moves the reader past the element's end tag.
                    while (xr.IsElement("ku_prilohy", Ns) && !xr.SkipNill()) {
                        prilohyList.Add(xr.ReadElementContentAsString());
                    }
                    result.ku_prilohy = prilohyList.ToBindingList();
                    if (textType.CanDeserialize(xr, "text_zadosti", Ns)) result.text_zadosti = textType.Deserialize(xr);
                    // The choice is tried after text_zadosti and before kuoAny, matching the order
                    // used by Serialize.
                    if (__choiceType_0.CanDeserialize(xr, null, null)) result._choice_0 = __choiceType_0.Deserialize(xr);
                    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "kuoAny", Ns)) result.kuoAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                    // Anything other than the end tag here means unread content. It is reported
                    // once, and the reader then moves forward until it is back at the element's
                    // own depth, which is its end tag.
                    if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = XsdFilePath, XsdLineNr = 2056 });
                        // The loop stops either when Read returns false at the end of input or on
                        // the first node at the start tag's depth. The Read after the if then
                        // moves past that node, so the caller continues with the next sibling.
                        while (xr.Read() && xr.Depth != depth) {
                        }
                    }
                }
                else {
                    xr.ObjectParsingStart(result);
                }
                // Moves past the end tag, or past the whole element when it is empty, so the
                // caller sees the next sibling.
                xr.Read();
                // ObjectParsingEnd runs after the final Read, so when it is called the reader is
                // already positioned after this element.
                xr.ObjectParsingEnd(result);
                return result;
            }
            
            /// <summary>
            /// Matches on namespace, local name and node type only. It does not look at attributes
            /// or xsi:type.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                // Example: on a dat_poz start tag in Ns, a call with "dat_poz" and Ns returns
                // true. On the dat_poz end tag, on whitespace, or on a dat_poz element in another
                // namespace it returns false, which is how absent optional members are skipped in
                // Deserialize.
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
            }
            
            /// <summary>
            /// Example: path "/x" and name "dat_poz" give
            /// "/x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_poz". A null path gives the qualified name
            /// with no leading slash.
            /// </summary>
            private static string ChildPath(string path, string name) {
                return ((path == null) ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}" + name;
            }
            
            /// <summary>
            /// Child elements are checked first, then attributes, and violations are collected in
            /// ctx in that order. A derived type passes calledFromDerived true so the before hook
            /// and the final ctx.Validate run only once, in the derived call.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                // Example of the resulting order: an object with null dat_poz, null z_pracoviste
                // and null typku gets the dat_poz Required, then the z_pracoviste Required, then
                // the typku Required, in that order in ctx.
                ValidateDat_poz(ctx, path);
                ValidateDat_prov_od(ctx, path);
                ValidateDat_prov_do(ctx, path);
                ValidateZ_pracoviste(ctx, path);
                ValidateZ_pracovnik(ctx, path);
                ValidateP_pracoviste(ctx, path);
                ValidateP_pracovnik(ctx, path);
                ValidateSdilejici(ctx, path);
                ValidatePv_ku(ctx, path);
                ValidateStudie(ctx, path);
                ValidateDg_poz(ctx, path);
                ValidateLek_poz(ctx, path);
                ValidateUrg_poz(ctx, path);
                ValidateLeg_vyk(ctx, path);
                ValidateKu_prilohy(ctx, path);
                ValidateText_zadosti(ctx, path);
                // The choice gets a call only when _choice_0 is set. With _choice_0 null nothing
                // is reported here, and the NonEmptyChoiceRequired check runs only for a choice
                // object that exists but holds no branch content.
                Validate_choice_0(ctx, path);
                ValidateKuoAny(ctx, path);
                ValidateTypku(ctx, path);
                ValidateTypkuspeclok(ctx, path);
                ValidateFazespec(ctx, path);
                ValidateIdku(ctx, path);
                ValidateIdsub(ctx, path);
                ValidateIdkulok(ctx, path);
                ValidateUrgentni(ctx, path);
                ValidateDuvernost(ctx, path);
                ValidateHandicap(ctx, path);
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            
            /// <summary>
            /// A present dat_poz is validated under ChildPath with anonymous false and index 0,
            /// since it occurs once and has its own element; a null one is reported as Required.
            /// </summary>
            public void ValidateDat_poz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.dat_poz != null)) {
                    this.dat_poz.Validate(ctx, ChildPath(path, "dat_poz"), false, false, 0);
                }
                else {
                    // A missing required element is reported under the parent path plus the
                    // qualified name. With a null path this gives a path that begins with "/".
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_poz", "Required", null, null, null) { XsdPath = XsdFilePath, XsdLineNr = 2058 });
                }
            }
            
            /// <summary>
            /// Optional member: null adds no violation, and a present value is validated under its
            /// own child path. dat_prov_do, z_pracovnik, p_pracoviste, p_pracovnik and the other
            /// single optional members below follow the same shape.
            /// </summary>
            public void ValidateDat_prov_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.dat_prov_od != null)) {
                    this.dat_prov_od.Validate(ctx, ChildPath(path, "dat_prov_od"), false, false, 0);
                }
            }
            
            public void ValidateDat_prov_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.dat_prov_do != null)) {
                    this.dat_prov_do.Validate(ctx, ChildPath(path, "dat_prov_do"), false, false, 0);
                }
            }
            
            /// <summary>
            /// Second required element, checked like dat_poz. When z_pracoviste is null and path is
            /// "/r", the Required violation is recorded at
            /// "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}z_pracoviste".
            /// </summary>
            public void ValidateZ_pracoviste(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.z_pracoviste != null)) {
                    this.z_pracoviste.Validate(ctx, ChildPath(path, "z_pracoviste"), false, false, 0);
                }
                else {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}z_pracoviste", "Required", null, null, null) { XsdPath = XsdFilePath, XsdLineNr = 2061 });
                }
            }
            
            public void ValidateZ_pracovnik(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.z_pracovnik != null)) {
                    this.z_pracovnik.Validate(ctx, ChildPath(path, "z_pracovnik"), false, false, 0);
                }
            }
            
            public void ValidateP_pracoviste(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.p_pracoviste != null)) {
                    this.p_pracoviste.Validate(ctx, ChildPath(path, "p_pracoviste"), false, false, 0);
                }
            }
            
            public void ValidateP_pracovnik(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.p_pracovnik != null)) {
                    this.p_pracovnik.Validate(ctx, ChildPath(path, "p_pracovnik"), false, false, 0);
                }
            }
            
            /// <summary>
            /// An empty or null list gives no violation because the element is optional. Items are
            /// reported with 1-based positions, while the index passed down is 0-based.
            /// </summary>
            public void ValidateSdilejici(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (((this.sdilejici != null) 
                            && (this.sdilejici.Count() > 0))) {
                    int i = 0;
                    foreach (obvaRel.Xsd.IValidatable item in this.sdilejici) {
                        // Example: with path "/r" and two items, the second item is validated at
                        // "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}sdilejici[2]" and receives index 1,
                        // so the position in the path and the index passed down always differ by
                        // one.
                        item.Validate(ctx, ChildPath(path, "sdilejici[" + (i + 1) + "]"), false, false, i);
                        i++;
                    }
                }
            }
            
            public void ValidatePv_ku(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.pv_ku != null)) {
                    this.pv_ku.Validate(ctx, ChildPath(path, "pv_ku"), false, false, 0);
                }
            }
            
            public void ValidateStudie(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.studie != null)) {
                    this.studie.Validate(ctx, ChildPath(path, "studie"), false, false, 0);
                }
            }
            
            public void ValidateDg_poz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (((this.dg_poz != null) 
                            && (this.dg_poz.Count() > 0))) {
                    int i = 0;
                    foreach (obvaRel.Xsd.IValidatable item in this.dg_poz) {
                        // Numbering is the same as for sdilejici: the first diagnosis gets
                        // dg_poz[1] in its path and 0 as its index, and an empty or null list adds
                        // no violation.
                        item.Validate(ctx, ChildPath(path, "dg_poz[" + (i + 1) + "]"), false, false, i);
                        i++;
                    }
                }
            }
            
            public void ValidateLek_poz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.lek_poz != null)) {
                    this.lek_poz.Validate(ctx, ChildPath(path, "lek_poz"), false, false, 0);
                }
            }
            
            public void ValidateUrg_poz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.urg_poz != null)) {
                    this.urg_poz.Validate(ctx, ChildPath(path, "urg_poz"), false, false, 0);
                }
            }
            
            public void ValidateLeg_vyk(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.leg_vyk != null)) {
                    this.leg_vyk.Validate(ctx, ChildPath(path, "leg_vyk"), false, false, 0);
                }
            }
            
            /// <summary>
            /// Each entry must be 1 to 64 characters long. For example, a 65-character entry
            /// produces one MaxLength violation at ku_prilohy[n].
            /// </summary>
            public void ValidateKu_prilohy(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (((this.ku_prilohy != null) 
                            && (this.ku_prilohy.Count() > 0))) {
                    int i = 0;
                    foreach (string item in this.ku_prilohy) {
                        // Both checks run on each entry, but a string cannot be shorter than 1 and
                        // longer than 64 at once, so one entry adds at most one violation. An
                        // empty string adds MinLength with actual length 0.
                        if ((item.Length < 1)) {
                            // Unlike child elements, this path uses the bare name ku_prilohy with
                            // no Q{} namespace prefix. With path "/r", the third entry is reported
                            // at "/r/ku_prilohy[3]".
                            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/ku_prilohy[" + (i + 1) + "]", "MinLength", "1", item.Length, item) { XsdPath = XsdFilePath, XsdLineNr = 2072 });
                        }
                        if ((item.Length > 64)) {
                            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/ku_prilohy[" + (i + 1) + "]", "MaxLength", "64", item.Length, item) { XsdPath = XsdFilePath, XsdLineNr = 2072 });
                        }
                        // i counts every entry, including valid ones, so the position in a report
                        // matches the entry's place in the list.
                        i++;
                    }
                }
            }
            
            public void ValidateText_zadosti(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.text_zadosti != null)) {
                    this.text_zadosti.Validate(ctx, ChildPath(path, "text_zadosti"), false, false, 0);
                }
            }
            
            public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this._choice_0 != null)) {
                    // The choice is validated with the parent's own path and anonymous true,
                    // because its children sit directly in this element without a wrapper.
                    this._choice_0.Validate(ctx, path, true, false, 0);
                }
            }
            
            public void ValidateKuoAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.kuoAny != null)) {
                    this.kuoAny.Validate(ctx, ChildPath(path, "kuoAny"), false, false, 0);
                }
            }
            
            /// <summary>
            /// typku is the only required attribute that also has length rules: 1 to 20 characters.
            /// A null value gives Required, and an empty string gives MinLength.
            /// </summary>
            public void ValidateTypku(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.typku != null)) {
                    // Length here is string.Length, counted in UTF-16 code units. Example: "ABC"
                    // passes; a 21-character value adds MaxLength with actual value 21; "" adds
                    // MinLength with 0.
                    if ((this.typku.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typku]", "MinLength", "1", this.typku.Length, this.typku) { XsdPath = XsdFilePath, XsdLineNr = 2082 });
                    if ((this.typku.Length > 20)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typku]", "MaxLength", "20", this.typku.Length, this.typku) { XsdPath = XsdFilePath, XsdLineNr = 2082 });
                }
                else {
                    // Attribute violations use path + "[@name]" rather than ChildPath. With path
                    // "/r" this gives "/r[@typku]"; with a null path it gives "[@typku]".
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typku]", "Required", null, null, null) { XsdPath = XsdFilePath, XsdLineNr = 2082 });
                }
            }
            
            /// <summary>
            /// Optional, so a null value adds nothing. A present value must be 1 to 40 characters;
            /// for example "" adds MinLength and a 41-character value adds MaxLength.
            /// </summary>
            public void ValidateTypkuspeclok(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.typkuspeclok != null)) {
                    if ((this.typkuspeclok.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typkuspeclok]", "MinLength", "1", this.typkuspeclok.Length, this.typkuspeclok) { XsdPath = XsdFilePath, XsdLineNr = 2083 });
                    if ((this.typkuspeclok.Length > 40)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typkuspeclok]", "MaxLength", "40", this.typkuspeclok.Length, this.typkuspeclok) { XsdPath = XsdFilePath, XsdLineNr = 2083 });
                }
            }
            
            /// <summary>
            /// fazespec is required and must be exactly one of the four codes. The comparison is
            /// ordinal and case-sensitive, so "or" is rejected.
            /// </summary>
            public void ValidateFazespec(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.fazespec != null)) {
                    string[] allowed = new string[] { "OR", "OO", "OS", "OD" };
                    // Only a non-null value reaches this test. An empty fazespec is not one of the
                    // four codes, so "" adds one Enumeration violation rather than Required.
                    if (!allowed.Contains(this.fazespec ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@fazespec]", "Enumeration", "new []{\"OR\", \"OO\", \"OS\", \"OD\"}", this.fazespec, this.fazespec) { XsdPath = XsdFilePath, XsdLineNr = 2084 });
                }
                else {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@fazespec]", "Required", null, null, null) { XsdPath = XsdFilePath, XsdLineNr = 2084 });
                }
            }
            
            public void ValidateIdku(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.idku != null)) {
                    // The pattern needs at least 8 characters from [_0-9A-Za-z:.-], then a dot,
                    // then 1 to 10 digits. "ABCDEFGH.1" passes. "ABC.1" fails because its prefix
                    // is only 3 characters. "abc.defgh.12" passes, because the prefix may itself
                    // contain dots and only the last dot-and-digits part counts. Length is checked
                    // on its own, from 1 to 40 characters.
                    if (!global::System.Text.RegularExpressions.Regex.IsMatch(this.idku ?? "", "^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@idku]", "Pattern", "@\"^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$\"", this.idku, this.idku) { XsdPath = XsdFilePath, XsdLineNr = 2094 });
                    // The length checks run even when the pattern has failed, so "" adds both
                    // Pattern and MinLength. The pattern puts no upper bound on the prefix, so a
                    // 41-character value that matches it still adds MaxLength.
                    if ((this.idku.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@idku]", "MinLength", "1", this.idku.Length, this.idku) { XsdPath = XsdFilePath, XsdLineNr = 2094 });
                    if ((this.idku.Length > 40)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@idku]", "MaxLength", "40", this.idku.Length, this.idku) { XsdPath = XsdFilePath, XsdLineNr = 2094 });
                }
            }
            
            /// <summary>
            /// Same identifier pattern and 1 to 40 length as idku.
            /// </summary>
            public void ValidateIdsub(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.idsub != null)) {
                    // Example: "ABCDEFGH.12345678901" fails the pattern, because its only dot is
                    // followed by eleven digits and one to ten are allowed.
                    if (!global::System.Text.RegularExpressions.Regex.IsMatch(this.idsub ?? "", "^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@idsub]", "Pattern", "@\"^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$\"", this.idsub, this.idsub) { XsdPath = XsdFilePath, XsdLineNr = 2095 });
                    if ((this.idsub.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@idsub]", "MinLength", "1", this.idsub.Length, this.idsub) { XsdPath = XsdFilePath, XsdLineNr = 2095 });
                    if ((this.idsub.Length > 40)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@idsub]", "MaxLength", "40", this.idsub.Length, this.idsub) { XsdPath = XsdFilePath, XsdLineNr = 2095 });
                }
            }
            
            /// <summary>
            /// Same identifier pattern and 1 to 40 length as idku.
            /// </summary>
            public void ValidateIdkulok(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.idkulok != null)) {
                    if (!global::System.Text.RegularExpressions.Regex.IsMatch(this.idkulok ?? "", "^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", global::System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@idkulok]", "Pattern", "@\"^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$\"", this.idkulok, this.idkulok) { XsdPath = XsdFilePath, XsdLineNr = 2096 });
                    if ((this.idkulok.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@idkulok]", "MinLength", "1", this.idkulok.Length, this.idkulok) { XsdPath = XsdFilePath, XsdLineNr = 2096 });
                    if ((this.idkulok.Length > 40)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@idkulok]", "MaxLength", "40", this.idkulok.Length, this.idkulok) { XsdPath = XsdFilePath, XsdLineNr = 2096 });
                }
            }
            
            /// <summary>
            /// Optional. When present it must be exactly "V", "S" or "N".
            /// </summary>
            public void ValidateUrgentni(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.urgentni != null)) {
                    string[] allowed = new string[] { "V", "S", "N" };
                    // Comparison is exact and ordinal, so "v", " V" and "VS" each add one
                    // Enumeration violation.
                    if (!allowed.Contains(this.urgentni ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@urgentni]", "Enumeration", "new []{\"V\", \"S\", \"N\"}", this.urgentni, this.urgentni) { XsdPath = XsdFilePath, XsdLineNr = 2097 });
                }
            }
            
            /// <summary>
            /// Optional. When present it must be exactly "1", "2" or "3", held as strings rather
            /// than numbers.
            /// </summary>
            public void ValidateDuvernost(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.duvernost != null)) {
                    string[] allowed = new string[] { "1", "2", "3" };
                    // A value such as "01" or " 1" is rejected even though it reads as the number
                    // one, since only the exact strings are accepted.
                    if (!allowed.Contains(this.duvernost ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@duvernost]", "Enumeration", "new []{\"1\", \"2\", \"3\"}", this.duvernost, this.duvernost) { XsdPath = XsdFilePath, XsdLineNr = 2106 });
                }
            }
            
            /// <summary>
            /// Optional free text of 1 to 80 characters.
            /// </summary>
            public void ValidateHandicap(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.handicap != null)) {
                    // A 0-character string adds MinLength, and an 81-character string adds
                    // MaxLength with actual value 81; anything from 1 to 80 characters passes.
                    if ((this.handicap.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@handicap]", "MinLength", "1", this.handicap.Length, this.handicap) { XsdPath = XsdFilePath, XsdLineNr = 2115 });
                    if ((this.handicap.Length > 80)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@handicap]", "MaxLength", "80", this.handicap.Length, this.handicap) { XsdPath = XsdFilePath, XsdLineNr = 2115 });
                }
            }
            
            /// <summary>
            /// Block is a plain stored value outside the XML and persistence mapping. Serialize
            /// does not write it and CopyTo does not copy it, so a clone or a reparsed object
            /// starts with Block null.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
                get;
                set;
            }
            
            /// <summary>
            /// Created on first access, so the getter never returns null. It is excluded from XML
            /// and from persistence mapping.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
                get {
                    return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                }
            }
            
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
                get {
                    // Created on first read like AccessControl, one instance per object. CopyTo
                    // carries neither access-control object over, so a copy gets fresh instances
                    // when they are next read.
                    return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                }
            }
            
            /// <summary>
            /// Applies one recorded change to this object, chosen by the member name in
            /// action.Path. A path not listed below is ignored. For single child objects, "delete"
            /// clears the member, "set" replaces it and "update" passes the child blocks on. Any
            /// other kind throws.
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                // A null Path becomes "", which matches no case, so such an action is ignored; any
                // other unlisted path is ignored the same way.
                string path = action.Path ?? "";
                switch (path) {
                    case "dat_poz":
                        // delete on dat_poz leaves a required element null, which Validate then
                        // reports as Required. An update passes the current dat_poz to
                        // ApplyChanges and does not assign a result back, so it can only change
                        // that object, not replace it.
                        if (action.ActionKind == "delete") this.dat_poz = null;
                        else if (action.ActionKind == "set") this.dat_poz = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_poz);
                        else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    // The single-object cases from here on follow the same three-kind pattern as
                    // dat_poz; only the member and its type differ, and any kind other than
                    // delete, set or update throws.
                    case "dat_prov_od":
                        if (action.ActionKind == "delete") this.dat_prov_od = null;
                        else if (action.ActionKind == "set") this.dat_prov_od = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_prov_od);
                        else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case "dat_prov_do":
                        if (action.ActionKind == "delete") this.dat_prov_do = null;
                        else if (action.ActionKind == "set") this.dat_prov_do = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_prov_do);
                        else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    // To delete a diagnosis, the list is searched for the one item whose diff
                    // against the previous value is empty, meaning it has equal content. Single
                    // throws if no item or more than one item matches, so duplicate diagnoses
                    // cannot be removed this way.
                    case "dg_poz":
                        if (action.ActionKind == "insert") {
                            // insert appends the action's values after the existing items, in the
                            // order GetValues returns them. Unlike the choice type, it does not
                            // create a missing list, so dg_poz is expected to exist here, as it
                            // does after the parameterless constructor or Deserialize.
                            this.dg_poz.AddRange(obvaRel.Xsd.UtilIVersioned.GetValues<dgzType>(action));
                        }
                        else if (action.ActionKind == "delete") {
                            // The previous value is taken from the first element of AnyValue and
                            // cast, so a value of another type throws InvalidCastException before
                            // the list is searched.
                            dgzType val = (dgzType)action.PrevValue._choice_0.AnyValue[0];
                            // Each candidate is diffed against val with a fresh ActionsContext.
                            // Example: list [A, B] where val has B's content removes B; a val
                            // matching neither throws from Single and leaves the list unchanged.
                            dgzType item = this.dg_poz.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                            this.dg_poz.Remove(item);
                        }
                        // Any kind other than insert or delete, such as update or set, reaches
                        // this break with no change to dg_poz.
                        break;
                    // Attribute paths ignore ActionKind and always take the string value from the
                    // action.
                    case "duvernost":
                        this.duvernost = action.Value._choice_0.StringValue;
                        break;
                    case "z_pracoviste":
                        if (action.ActionKind == "delete") this.z_pracoviste = null;
                        else if (action.ActionKind == "set") this.z_pracoviste = obvaRel.Xsd.UtilIVersioned.GetValue<pracovisteType>(action);
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, this.z_pracoviste);
                        else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case "z_pracovnik":
                        if (action.ActionKind == "delete") this.z_pracovnik = null;
                        else if (action.ActionKind == "set") this.z_pracovnik = obvaRel.Xsd.UtilIVersioned.GetValue<pracovnikType>(action);
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<pracovnikType>(action.ChildBlocks, this.z_pracovnik);
                        else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case "p_pracoviste":
                        if (action.ActionKind == "delete") this.p_pracoviste = null;
                        else if (action.ActionKind == "set") this.p_pracoviste = obvaRel.Xsd.UtilIVersioned.GetValue<pracovisteType>(action);
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, this.p_pracoviste);
                        else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case "p_pracovnik":
                        if (action.ActionKind == "delete") this.p_pracovnik = null;
                        else if (action.ActionKind == "set") this.p_pracovnik = obvaRel.Xsd.UtilIVersioned.GetValue<pracovnikType>(action);
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<pracovnikType>(action.ChildBlocks, this.p_pracovnik);
                        else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case "pv_ku":
                        if (action.ActionKind == "delete") this.pv_ku = null;
                        else if (action.ActionKind == "set") this.pv_ku = obvaRel.Xsd.UtilIVersioned.GetValue<pv_kuType>(action);
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<pv_kuType>(action.ChildBlocks, this.pv_ku);
                        else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    // Works the same way as dg_poz: the item is matched by content, and exactly
                    // one item must match.
                    case "sdilejici":
                        if (action.ActionKind == "insert") {
                            // insert on sdilejici appends like dg_poz and likewise expects the
                            // list to exist already.
                            this.sdilejici.AddRange(obvaRel.Xsd.UtilIVersioned.GetValues<sdilejiciType>(action));
                        }
                        else if (action.ActionKind == "delete") {
                            sdilejiciType val = (sdilejiciType)action.PrevValue._choice_0.AnyValue[0];
                            sdilejiciType item = this.sdilejici.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                            this.sdilejici.Remove(item);
                        }
                        break;
                    case "studie":
                        if (action.ActionKind == "delete") this.studie = null;
                        else if (action.ActionKind == "set") this.studie = obvaRel.Xsd.UtilIVersioned.GetValue<studieType>(action);
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<studieType>(action.ChildBlocks, this.studie);
                        else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case "lek_poz":
                        if (action.ActionKind == "delete") this.lek_poz = null;
                        else if (action.ActionKind == "set") this.lek_poz = obvaRel.Xsd.UtilIVersioned.GetValue<leType>(action);
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<leType>(action.ChildBlocks, this.lek_poz);
                        else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case "leg_vyk":
                        if (action.ActionKind == "delete") this.leg_vyk = null;
                        else if (action.ActionKind == "set") this.leg_vyk = obvaRel.Xsd.UtilIVersioned.GetValue<legVykType>(action);
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<legVykType>(action.ChildBlocks, this.leg_vyk);
                        else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case "urg_poz":
                        if (action.ActionKind == "delete") this.urg_poz = null;
                        else if (action.ActionKind == "set") this.urg_poz = obvaRel.Xsd.UtilIVersioned.GetValue<uType>(action);
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<uType>(action.ChildBlocks, this.urg_poz);
                        else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case "urgentni":
                        this.urgentni = action.Value._choice_0.StringValue;
                        break;
                    case "ku_prilohy":
                        break;
                    case "kuoAny":
                        if (action.ActionKind == "delete") this.kuoAny = null;
                        else if (action.ActionKind == "set") this.kuoAny = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.kuoAny);
                        else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case "text_zadosti":
                        if (action.ActionKind == "delete") this.text_zadosti = null;
                        else if (action.ActionKind == "set") this.text_zadosti = obvaRel.Xsd.UtilIVersioned.GetValue<textType>(action);
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.text_zadosti);
                        else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case "typku":
                        this.typku = action.Value._choice_0.StringValue;
                        break;
                    case "typkuspeclok":
                        this.typkuspeclok = action.Value._choice_0.StringValue;
                        break;
                    // The path is the property name with one leading underscore, the same string
                    // GetActions emits for the choice, so actions produced by a diff find this
                    // case.
                    case "_choice_0":
                        if (action.ActionKind == "delete") this._choice_0 = null;
                        else if (action.ActionKind == "set") this._choice_0 = obvaRel.Xsd.UtilIVersioned.GetValue<__choiceType_0>(action);
                        else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<__choiceType_0>(action.ChildBlocks, this._choice_0);
                        else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                        break;
                    case "fazespec":
                        // Assigning through the property also raises fazespec_RefResolver, so
                        // bound display text follows a replayed change.
                        this.fazespec = action.Value._choice_0.StringValue;
                        break;
                    case "idku":
                        this.idku = action.Value._choice_0.StringValue;
                        break;
                    case "idkulok":
                        this.idkulok = action.Value._choice_0.StringValue;
                        break;
                    case "idsub":
                        this.idsub = action.Value._choice_0.StringValue;
                        break;
                    case "handicap":
                        this.handicap = action.Value._choice_0.StringValue;
                        break;
                }
            }
            
            /// <summary>
            /// Untyped entry point for IVersioned. The cast throws if newVersion is some other
            /// type.
            /// </summary>
            public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
                return this.GetActions(ctx, (ku_oType)newVersion);
            }
            
            /// <summary>
            /// Builds the list of actions that turns this version into newVersion. A null
            /// newVersion means this object is new. A create action is then emitted, followed by a
            /// diff from an empty baseline, so every populated member shows up as a set.
            /// </summary>
            public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ku_oType newVersion) {
                // A new list is made for each call. In the creation path the inner call builds its
                // own list, and its entries are appended after the create action.
                global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                ku_oType old = this;
                if ((newVersion == null)) {
                    // The constructor without defaults is used, and the two required members are
                    // cleared again. This makes the baseline truly empty, so dat_poz and
                    // z_pracoviste also show up as changes.
                    old = new ku_oType(false);
                    old.dat_poz = null;
                    old.z_pracoviste = null;
                    newVersion = this;
                    // The create action is added first, so the returned list begins with it and
                    // then holds one entry for each member that differs from the empty baseline.
                    obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                    // This inner call has a non-null newVersion, so it takes the normal diff path
                    // below and cannot reach this branch again.
                    actions.AddRange(old.GetActions(ctx, newVersion));
                    return actions;
                }
                // A single member is diffed only when one side has a value. When both are null,
                // nothing is emitted.
                if (old.dat_poz != null || newVersion.dat_poz != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "dat_poz", old.dat_poz, newVersion.dat_poz);
                if (old.dat_prov_od != null || newVersion.dat_prov_od != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "dat_prov_od", old.dat_prov_od, newVersion.dat_prov_od);
                if (old.dat_prov_do != null || newVersion.dat_prov_do != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "dat_prov_do", old.dat_prov_do, newVersion.dat_prov_do);
                // z_pracoviste uses the same either-side test. In the creation path above, both
                // required members are null in the baseline, so any value set on this object
                // produces an update here.
                if (old.z_pracoviste != null || newVersion.z_pracoviste != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<pracovisteType>(actions, ctx, "z_pracoviste", old.z_pracoviste, newVersion.z_pracoviste);
                if (old.z_pracovnik != null || newVersion.z_pracovnik != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<pracovnikType>(actions, ctx, "z_pracovnik", old.z_pracovnik, newVersion.z_pracovnik);
                if (old.p_pracoviste != null || newVersion.p_pracoviste != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<pracovisteType>(actions, ctx, "p_pracoviste", old.p_pracoviste, newVersion.p_pracoviste);
                if (old.p_pracovnik != null || newVersion.p_pracovnik != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<pracovnikType>(actions, ctx, "p_pracovnik", old.p_pracovnik, newVersion.p_pracovnik);
                // Collections are always handed to the helper, even when null or empty, and it
                // decides what changed. ku_prilohy is not diffed here.
                obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<sdilejiciType>(actions, ctx, "sdilejici", old.sdilejici, newVersion.sdilejici);
                if (old.pv_ku != null || newVersion.pv_ku != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<pv_kuType>(actions, ctx, "pv_ku", old.pv_ku, newVersion.pv_ku);
                if (old.studie != null || newVersion.studie != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<studieType>(actions, ctx, "studie", old.studie, newVersion.studie);
                // dg_poz is passed with no key selector, unlike ku_o_vypis in the choice type,
                // which is diffed by idku.
                obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<dgzType>(actions, ctx, "dg_poz", old.dg_poz, newVersion.dg_poz);
                if (old.lek_poz != null || newVersion.lek_poz != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<leType>(actions, ctx, "lek_poz", old.lek_poz, newVersion.lek_poz);
                if (old.urg_poz != null || newVersion.urg_poz != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<uType>(actions, ctx, "urg_poz", old.urg_poz, newVersion.urg_poz);
                if (old.leg_vyk != null || newVersion.leg_vyk != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<legVykType>(actions, ctx, "leg_vyk", old.leg_vyk, newVersion.leg_vyk);
                if (old.text_zadosti != null || newVersion.text_zadosti != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<textType>(actions, ctx, "text_zadosti", old.text_zadosti, newVersion.text_zadosti);
                // The choice is diffed as one member under the path "_choice_0", the path
                // ProcessDocumentAction matches for it.
                if (old._choice_0 != null || newVersion._choice_0 != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<__choiceType_0>(actions, ctx, "_choice_0", old._choice_0, newVersion._choice_0);
                if (old.kuoAny != null || newVersion.kuoAny != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(actions, ctx, "kuoAny", old.kuoAny, newVersion.kuoAny);
                // Attributes are compared with string equality, which is by value. A change from
                // null to "" counts as a change.
                if (old.typku != newVersion.typku) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "typku", old.typku, newVersion.typku);
                if (old.typkuspeclok != newVersion.typkuspeclok) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "typkuspeclok", old.typkuspeclok, newVersion.typkuspeclok);
                if (old.fazespec != newVersion.fazespec) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "fazespec", old.fazespec, newVersion.fazespec);
                if (old.idku != newVersion.idku) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "idku", old.idku, newVersion.idku);
                if (old.idsub != newVersion.idsub) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "idsub", old.idsub, newVersion.idsub);
                if (old.idkulok != newVersion.idkulok) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "idkulok", old.idkulok, newVersion.idkulok);
                if (old.urgentni != newVersion.urgentni) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "urgentni", old.urgentni, newVersion.urgentni);
                if (old.duvernost != newVersion.duvernost) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "duvernost", old.duvernost, newVersion.duvernost);
                if (old.handicap != newVersion.handicap) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "handicap", old.handicap, newVersion.handicap);
                // Element changes come first, then attribute changes. The delete cases in
                // ProcessDocumentAction treat an empty result as equal content when they look for
                // the item to remove.
                return actions;
            }
            
            
            /// <summary>
            /// Field marks dat_poz as Required, matching the Required check in ValidateDat_poz and
            /// the instance InitDefaults creates.
            /// </summary>
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="dat_poz")]
            [obvaRel.Util.Field(Label="datum a čas vzniku požadavku", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#dc_pok\">datumy a časy" +
                        " - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:dat_poz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_poz")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_poz {
                get {
                    return this._dat_poz;
                }
                set {
                    // Reference comparison means assigning the same instance again raises no
                    // notification. Each new child has __Parent set to this so the tree can be
                    // walked upward.
                    if ((ReferenceEquals(value, this._dat_poz) == false)) {
                        this._dat_poz = value;
                        // Only the new child gets its __Parent set; the child being replaced keeps
                        // its old __Parent value.
                        if (value != null) value.__Parent = this;
                        this.NotifyPropertyChanged("dat_poz");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="dat_prov_od")]
            [obvaRel.Util.Field(Label="datum a čas požadovaného provedení - od", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#dc_pok\">datumy a časy" +
                        " - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:dat_prov_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_prov_od")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_prov_od {
                get {
                    return this._dat_prov_od;
                }
                set {
                    if ((ReferenceEquals(value, this._dat_prov_od) == false)) {
                        this._dat_prov_od = value;
                        if (value != null) value.__Parent = this;
                        this.NotifyPropertyChanged("dat_prov_od");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="dat_prov_do")]
            [obvaRel.Util.Field(Label="datum a čas požadovaného provedení - do", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#dc_pok\">datumy a časy" +
                        " - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:dat_prov_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_prov_do")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_prov_do {
                get {
                    return this._dat_prov_do;
                }
                set {
                    if ((ReferenceEquals(value, this._dat_prov_do) == false)) {
                        this._dat_prov_do = value;
                        if (value != null) value.__Parent = this;
                        this.NotifyPropertyChanged("dat_prov_do");
                    }
                }
            }
            
            /// <summary>
            /// Field marks z_pracoviste as Required as well, matching ValidateZ_pracoviste and the
            /// instance InitDefaults creates.
            /// </summary>
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="z_pracoviste")]
            [obvaRel.Util.Field(Label="žádající pracoviště", Description="poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pra" +
                        "coviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/da" +
                        "sta/hypertext/MZAVB.htm\">pracoviste_sk</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:z_pracoviste", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="z_pracoviste")]
            public pracovisteType z_pracoviste {
                get {
                    return this._z_pracoviste;
                }
                set {
                    if ((ReferenceEquals(value, this._z_pracoviste) == false)) {
                        this._z_pracoviste = value;
                        if (value != null) value.__Parent = this;
                        this.NotifyPropertyChanged("z_pracoviste");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="z_pracovnik")]
            [obvaRel.Util.Field(Label="žádající osoba", Description="pokyny: pracovník, odborník, lékař... poznámky: blok <a href=\"https://www.dastac" +
                        "r.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:z_pracovnik", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="z_pracovnik")]
            public pracovnikType z_pracovnik {
                get {
                    return this._z_pracovnik;
                }
                set {
                    if ((ReferenceEquals(value, this._z_pracovnik) == false)) {
                        this._z_pracovnik = value;
                        if (value != null) value.__Parent = this;
                        this.NotifyPropertyChanged("z_pracovnik");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="p_pracoviste")]
            [obvaRel.Util.Field(Label="provádějící pracoviště", Description="poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pra" +
                        "coviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/da" +
                        "sta/hypertext/MZAVB.htm\">pracoviste_sk</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:p_pracoviste", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="p_pracoviste")]
            public pracovisteType p_pracoviste {
                get {
                    return this._p_pracoviste;
                }
                set {
                    if ((ReferenceEquals(value, this._p_pracoviste) == false)) {
                        this._p_pracoviste = value;
                        if (value != null) value.__Parent = this;
                        this.NotifyPropertyChanged("p_pracoviste");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="p_pracovnik")]
            [obvaRel.Util.Field(Label="provádějící osoba (vyžadovaná)", Description="pokyny: pracovník, odborník, lékař… poznámky: blok <a href=\"https://www.dastac" +
                        "r.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:p_pracovnik", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="p_pracovnik")]
            public pracovnikType p_pracovnik {
                get {
                    return this._p_pracovnik;
                }
                set {
                    if ((ReferenceEquals(value, this._p_pracovnik) == false)) {
                        this._p_pracovnik = value;
                        if (value != null) value.__Parent = this;
                        this.NotifyPropertyChanged("p_pracovnik");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="sdilejici")]
            [obvaRel.Util.Field(Label="sdílející pracoviště (pracovník)", Description="pokyny: 1. přenáší se do ku_z 2. těmto pracovištím je požadováno zaslání kop" +
                        "ie zprávy (realizované zakázky)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:sdilejici", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="sdilejici")]
            public global::System.ComponentModel.BindingList<sdilejiciType> sdilejici {
                get {
                    return this._sdilejici;
                }
                set {
                    // A new list gets its items re-parented and a handler that re-parents items
                    // added later and notifies the tree listener. Setting null only clears the
                    // field.
                    if ((ReferenceEquals(value, this._sdilejici) == false)) {
                        this._sdilejici = value;
                        if ((value != null)) {
                            foreach (sdilejiciType oo in value) {
                                oo.__Parent = this;
                            }
                            // The handler closes over value, the list being assigned now, and
                            // reads the added item from it at NewIndex. A later assignment of
                            // another list attaches a new handler to that list.
                            this.sdilejici.ListChanged += (object sender, global::System.ComponentModel.ListChangedEventArgs e) => {
                                // Only ItemAdded re-parents. A removed item keeps __Parent
                                // pointing here, while the tree listener is told about every kind
                                // of list change, removals included.
                                if ((e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null)) {
                                    value[e.NewIndex].__Parent = this;
                                }
                                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("sdilejici"));
                            };
                        }
                        // The property notification is raised after the handler is attached, so a
                        // subscriber that reacts by adding items already gets them linked to this
                        // object.
                        this.NotifyPropertyChanged("sdilejici");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="pv_ku")]
            [obvaRel.Util.Field(Label="platební vztah okamžitý vázaný k této KU", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_" +
                        "02\">02</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:pv_ku", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="pv_ku")]
            public pv_kuType pv_ku {
                get {
                    return this._pv_ku;
                }
                set {
                    if ((ReferenceEquals(value, this._pv_ku) == false)) {
                        this._pv_ku = value;
                        if (value != null) value.__Parent = this;
                        this.NotifyPropertyChanged("pv_ku");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="studie")]
            [obvaRel.Util.Field(Label="studie vázaná k této KU", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_" +
                        "02\">02</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:studie", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="studie")]
            public studieType studie {
                get {
                    return this._studie;
                }
                set {
                    if ((ReferenceEquals(value, this._studie) == false)) {
                        this._studie = value;
                        if (value != null) value.__Parent = this;
                        this.NotifyPropertyChanged("studie");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="dg_poz")]
            [obvaRel.Util.Field(Label="blok diagnózy - z objednávky", Description="pokyny: 1. diagnózy, vázané k této KU 2. viz <a href=\"https://www.dastacr.cz/" +
                        "dasta/hypertext/MZAUL.htm#spok_01\">01</a> poznámky: řeší se pomocí bloku <a href" +
                        "=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm\">dgz</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:dg_poz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="dg_poz")]
            public global::System.ComponentModel.BindingList<dgzType> dg_poz {
                get {
                    return this._dg_poz;
                }
                set {
                    if ((ReferenceEquals(value, this._dg_poz) == false)) {
                        this._dg_poz = value;
                        if ((value != null)) {
                            foreach (dgzType oo in value) {
                                oo.__Parent = this;
                            }
                            // Same wiring as sdilejici, with changes reported to the tree listener
                            // under the name dg_poz.
                            this.dg_poz.ListChanged += (object sender, global::System.ComponentModel.ListChangedEventArgs e) => {
                                if ((e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null)) {
                                    value[e.NewIndex].__Parent = this;
                                }
                                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("dg_poz"));
                            };
                        }
                        this.NotifyPropertyChanged("dg_poz");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="lek_poz")]
            [obvaRel.Util.Field(Label="blok léky - z objednávky", Description="pokyny: 1. léky, vázané k této KU 2. viz <a href=\"https://www.dastacr.cz/das" +
                        "ta/hypertext/MZAUL.htm#spok_01\">01</a> poznámky: řeší se pomocí bloku <a href=\"h" +
                        "ttps://www.dastacr.cz/dasta/hypertext/DSABD.htm\">le</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:lek_poz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="lek_poz")]
            public leType lek_poz {
                get {
                    return this._lek_poz;
                }
                set {
                    if ((ReferenceEquals(value, this._lek_poz) == false)) {
                        this._lek_poz = value;
                        if (value != null) value.__Parent = this;
                        this.NotifyPropertyChanged("lek_poz");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="urg_poz")]
            [obvaRel.Util.Field(Label="blok urgentních informací - z objednávky", Description="pokyny: 1. urgentní informace, vázané k této KU 2. viz <a href=\"https://www.das" +
                        "tacr.cz/dasta/hypertext/MZAUL.htm#spok_01\">01</a> poznámky: řeší se pomocí bloku <" +
                        "a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm\">u</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:urg_poz", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="urg_poz")]
            public uType urg_poz {
                get {
                    return this._urg_poz;
                }
                set {
                    if ((ReferenceEquals(value, this._urg_poz) == false)) {
                        this._urg_poz = value;
                        if (value != null) value.__Parent = this;
                        this.NotifyPropertyChanged("urg_poz");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="leg_vyk")]
            [obvaRel.Util.Field(Label="legislativní výkazy", Description="poznámka: fakultativní použití", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:leg_vyk", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="leg_vyk")]
            public legVykType leg_vyk {
                get {
                    return this._leg_vyk;
                }
                set {
                    if ((ReferenceEquals(value, this._leg_vyk) == false)) {
                        this._leg_vyk = value;
                        if (value != null) value.__Parent = this;
                        this.NotifyPropertyChanged("leg_vyk");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(64)]
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="ku_prilohy")]
            [obvaRel.Util.Field(Label="přílohové klinické události - výčet (fyzicky vložené do bloku ku)", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#ku_priloh" +
                        "y_pok\">ku_prilohy - pokyny</a>", MinLength=1, MaxLength=64, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:ku_prilohy", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="ku_prilohy")]
            public global::System.ComponentModel.BindingList<string> ku_prilohy {
                get {
                    return this._ku_prilohy;
                }
                set {
                    // Strings need no parent link, so the list is stored as it is and no
                    // ListChanged handler is attached.
                    if ((ReferenceEquals(value, this._ku_prilohy) == false)) {
                        this._ku_prilohy = value;
                        this.NotifyPropertyChanged("ku_prilohy");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="text_zadosti")]
            [obvaRel.Util.Field(Label="text žádosti", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">tex" +
                        "t</a> (může obsahovat žádanky či formuláře s potřebnými údaji - např. pro vyšetře" +
                        "ní laboratorní, genetická, cytologická, vrozených vývojových vad aj.)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:text_zadosti", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="text_zadosti")]
            public textType text_zadosti {
                get {
                    return this._text_zadosti;
                }
                set {
                    if ((ReferenceEquals(value, this._text_zadosti) == false)) {
                        this._text_zadosti = value;
                        if (value != null) value.__Parent = this;
                        this.NotifyPropertyChanged("text_zadosti");
                    }
                }
            }
            
            [obvaRel.Util.Field(Label="_choice_0", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="_choice_0")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="_choice_0")]
            public __choiceType_0 _choice_0 {
                get {
                    return this.__choice_0;
                }
                set {
                    if ((ReferenceEquals(value, this.__choice_0) == false)) {
                        this.__choice_0 = value;
                        if (value != null) value.__Parent = this;
                        this.NotifyPropertyChanged("_choice_0");
                    }
                }
            }
            
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="kuoAny")]
            [obvaRel.Util.Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemn" +
                        "í bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:kuoAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="kuoAny")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType kuoAny {
                get {
                    return this._kuoAny;
                }
                set {
                    if ((ReferenceEquals(value, this._kuoAny) == false)) {
                        this._kuoAny = value;
                        if (value != null) value.__Parent = this;
                        this.NotifyPropertyChanged("kuoAny");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(20)]
            [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="typku")]
            [obvaRel.Util.Field(Label="typ klinické události", Description="Podrobné popisy KU - viz dokument: <a href=\"https://www.dastacr.cz/dasta/hyperte" +
                        "xt/MZAWV.htm\">klinické události</a> pokyny: <a href=\"https://www.dastacr.cz/dasta/" +
                        "hypertext/MZAUL.htm#typku_pok\">viz typku - pokyny</a>", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:typku", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="typku")]
            public string typku {
                get {
                    return this._typku;
                }
                set {
                    // typku_RefResolver is derived from typku, so both notifications are raised to
                    // refresh bindings of either name.
                    if ((value != this._typku)) {
                        this._typku = value;
                        this.NotifyPropertyChanged("typku");
                        this.NotifyPropertyChanged("typku_RefResolver");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(40)]
            [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="typkuspeclok")]
            [obvaRel.Util.Field(Label="specifikace k typu k.u. lokální", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#typkusp" +
                        "eclok_pok\">typkuspeclok - pokyny</a> poznámky: viz <a href=\"https://www.dastacr." +
                        "cz/dasta/hypertext/MZAUL.htm#typkuspeclok_pozn\">typkuspeclok - poznámky</a>", MinLength=1, MaxLength=40, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:typkuspeclok", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="typkuspeclok")]
            public string typkuspeclok {
                get {
                    return this._typkuspeclok;
                }
                set {
                    // String inequality compares by value, so assigning an equal string from
                    // another source changes nothing and raises no notification. Assigning "" over
                    // null counts as a change.
                    if ((value != this._typkuspeclok)) {
                        this._typkuspeclok = value;
                        this.NotifyPropertyChanged("typkuspeclok");
                    }
                }
            }
            
            /// <summary>
            /// The Enumeration list here repeats the four codes checked in ValidateFazespec and
            /// decoded in fazespec_RefResolver; a new code has to be added in all three places.
            /// </summary>
            [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="fazespec")]
            [obvaRel.Util.Field(Label="specifikace fáze klinické události", Enumeration=new string[] {
                        "OR",
                        "OO",
                        "OS",
                        "OD"}, Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:fazespec", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="fazespec")]
            public string fazespec {
                get {
                    return this._fazespec;
                }
                set {
                    // fazespec_RefResolver depends on this value, so it is notified as well.
                    if ((value != this._fazespec)) {
                        this._fazespec = value;
                        this.NotifyPropertyChanged("fazespec");
                        this.NotifyPropertyChanged("fazespec_RefResolver");
                    }
                }
            }
            
            /// <summary>
            /// The Pattern, MinLength and MaxLength given here are the same values that
            /// ValidateIdku checks by hand; changing the metadata alone does not change validation.
            /// </summary>
            [global::System.ComponentModel.DataAnnotations.MaxLength(40)]
            [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="idku")]
            [obvaRel.Util.Field(Label="ID klinické události Unikátní neměnné ID, napříč informačními systémy, trvale svázan" +
                        "é s konkrétní KU!", Pattern="^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", MinLength=1, MaxLength=40, Description="pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#idku_po" +
                        "k\">idku - pokyny</a> (povinnost/nepovinnost určuje číselník typů klinických udál" +
                        "ostí) 2. je ve vazbě na číselník <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUI" +
                        ".htm\">[TYP_KU]</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:idku", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="idku")]
            public string idku {
                get {
                    return this._idku;
                }
                set {
                    if ((value != this._idku)) {
                        this._idku = value;
                        this.NotifyPropertyChanged("idku");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(40)]
            [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="idsub")]
            [obvaRel.Util.Field(Label="ID dílčího úkolu", Pattern="^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", MinLength=1, MaxLength=40, Description="pokyny: 1. povinnost/nepovinnost určuje číselník typů klinických událostí 2" +
                        ". je ve vazbě na číselník <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUI" +
                        ".htm\">[TYP_KU]</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZ" +
                        "AUL.htm#idsub_pok\">idsub - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:idsub", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="idsub")]
            public string idsub {
                get {
                    return this._idsub;
                }
                set {
                    if ((value != this._idsub)) {
                        this._idsub = value;
                        this.NotifyPropertyChanged("idsub");
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.MaxLength(40)]
            [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="idkulok")]
            [obvaRel.Util.Field(Label="ID klinické události lokální", Pattern="^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", MinLength=1, MaxLength=40, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#idkulok_p" +
                        "ok\">idkulok - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:idkulok", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="idkulok")]
            public string idkulok {
                get {
                    return this._idkulok;
                }
                set {
                    if ((value != this._idkulok)) {
                        this._idkulok = value;
                        this.NotifyPropertyChanged("idkulok");
                    }
                }
            }
            
            /// <summary>
            /// The three codes here must match those in ValidateUrgentni and urgentni_RefResolver.
            /// </summary>
            [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="urgentni")]
            [obvaRel.Util.Field(Label="urgentní objednávka (z požadavku objednavatele)", Enumeration=new string[] {
                        "V",
                        "S",
                        "N"}, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#urgentni_po" +
                        "k\">urgentni - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:urgentni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="urgentni")]
            public string urgentni {
                get {
                    return this._urgentni;
                }
                set {
                    // urgentni_RefResolver depends on this value, so it is notified as well.
                    if ((value != this._urgentni)) {
                        this._urgentni = value;
                        this.NotifyPropertyChanged("urgentni");
                        this.NotifyPropertyChanged("urgentni_RefResolver");
                    }
                }
            }
            
            /// <summary>
            /// The three codes here must match those in ValidateDuvernost and
            /// duvernost_RefResolver; they are compared as strings throughout.
            /// </summary>
            [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="duvernost")]
            [obvaRel.Util.Field(Label="stupeň důvěrnosti objednávky a následně i zprávy", Enumeration=new string[] {
                        "1",
                        "2",
                        "3"}, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#duvernost_pok" +
                        "\">duvernost - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:duvernost", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="duvernost")]
            public string duvernost {
                get {
                    return this._duvernost;
                }
                set {
                    // duvernost_RefResolver depends on this value, so it is notified as well.
                    if ((value != this._duvernost)) {
                        this._duvernost = value;
                        this.NotifyPropertyChanged("duvernost");
                        this.NotifyPropertyChanged("duvernost_RefResolver");
                    }
                }
            }
            
            /// <summary>
            /// MinLength 1 and MaxLength 80 here mirror the checks in ValidateHandicap.
            /// </summary>
            [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="handicap")]
            [obvaRel.Util.Field(Label="handicap pacienta", MinLength=1, MaxLength=80, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#handiap_pok\">h" +
                        "andicap - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:handicap", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="handicap")]
            [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
            public string handicap {
                get {
                    return this._handicap;
                }
                set {
                    if ((value != this._handicap)) {
                        this._handicap = value;
                        this.NotifyPropertyChanged("handicap");
                    }
                }
            }
            
            /// <summary>
            /// Read-only and marked XmlIgnore, so this derived text is never stored or serialized;
            /// Serialize does not write it, and it is recomputed from _fazespec on each read.
            /// </summary>
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:fazespec_RefResolver")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="fazespec_RefResolver")]
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="fazespec_RefResolver")]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [global::System.Xml.Serialization.XmlIgnore()]
            public string fazespec_RefResolver {
                // Returns display text for the fazespec code. Any value outside the four codes,
                // including null, gives null.
                get {
                    // The backing field is compared with ==, so the match is exact and
                    // case-sensitive; "or" or " OR" returns null.
                    if ((this._fazespec == "OR")) {
                        return "objednávka realizace (objednávka vyšetření, výkonu, úkonu, či zprávy s příslušnými specifikacemi), žádanka";
                    }
                    else {
                        if ((this._fazespec == "OO")) {
                            return "oprava objednávky ze strany objednávajícího - vše původně objednávané bude zrušeno a nahrazeno zas" +
                                "ílaným obsahem;";
                        }
                        else {
                            if ((this._fazespec == "OS")) {
                                return "stornování objednávky ze strany objednávajícího - vše původně objednané bude zrušeno (bez d" +
                                    "odání nové objednávky)";
                            }
                            else {
                                if ((this._fazespec == "OD")) {
                                    return "doplnění dalších objednávek k\u00A0již zaslané objednávce realizace OR (váže se ke stejné události" +
                                        ", jako byla u prvotní objednávky)";
                                }
                                else {
                                    return null;
                                }
                            }
                        }
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:urgentni_RefResolver")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="urgentni_RefResolver")]
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="urgentni_RefResolver")]
            [global::System.Xml.Serialization.XmlIgnore()]
            public string urgentni_RefResolver {
                // Returns display text for the urgentni code. Any value outside "V", "S" and "N"
                // gives null.
                get {
                    // Same exact matching as fazespec_RefResolver: only "V", "S" or "N" give text,
                    // and anything else returns null.
                    if ((this._urgentni == "V")) {
                        return "jedná se o urgentní objednávku typu \"vitální indikace\"";
                    }
                    else {
                        if ((this._urgentni == "S")) {
                            return "jedná se urgentní objednávku typu \"statim\"";
                        }
                        else {
                            if ((this._urgentni == "N")) {
                                return "není urgentní (implicitní - patří sem zpracování přednostní i běžné rutinní)";
                            }
                            else {
                                return null;
                            }
                        }
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:duvernost_RefResolver")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="duvernost_RefResolver")]
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="duvernost_RefResolver")]
            [global::System.Xml.Serialization.XmlIgnore()]
            public string duvernost_RefResolver {
                // Returns display text for the duvernost code. Any value outside "1", "2" and "3"
                // gives null.
                get {
                    // Only "1", "2" or "3" give text; a value like "01" returns null.
                    if ((this._duvernost == "1")) {
                        return "standardní dokument (implicitně) - není-li údaj uveden, považuje se stupeň důvěrnosti dokumentu z" +
                            "a „standardní“";
                    }
                    else {
                        if ((this._duvernost == "2")) {
                            return "důvěrný dokument - dokument, u něhož se předpokládá omezený přístup např. na pracovníky urči" +
                                "tého pracoviště či zařazení";
                        }
                        else {
                            if ((this._duvernost == "3")) {
                                return "tajný dokument - existují závažné důvody, aby byl přístup povolen jen autorovi a cíleně vybrany" +
                                    "m konkrétním uživatelům (např. žadateli)";
                            }
                            else {
                                return null;
                            }
                        }
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:typku_RefResolver")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="typku_RefResolver")]
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="typku_RefResolver")]
            [global::System.Xml.Serialization.XmlIgnore()]
            public typ_kuVetaType typku_RefResolver {
                // Looks the code up in the TYP_KU code list. Keys are trimmed before comparison,
                // so a key stored with padding still matches typku.
                get {
                    // A null typku returns null without touching the code list.
                    if ((this.typku == null)) {
                        return null;
                    }
                    else {
                        // typku itself is passed as it is, without trimming; only the key side is
                        // trimmed by the selector.
                        return DataProvider.CiselnikDs.TYP_KU.VETA.GetValue(this.typku, x => x.klic.TrimOrNull());
                    }
                }
            }
            
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [obvaRel.Util.Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:typku_ValueSet")]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="typku_ValueSet")]
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="typku_ValueSet")]
            [global::System.Xml.Serialization.XmlIgnore()]
            public global::System.ComponentModel.BindingList<typ_kuVetaType> typku_ValueSet {
                get {
                    // Exposes the TYP_KU code list entries as the values typku may take;
                    // typku_RefResolver searches the same VETA list.
                    return DataProvider.CiselnikDs.TYP_KU.VETA;
                }
            }
            
            /// <summary>
            /// Back link to the owning object, set by a parent's setter when this object is
            /// assigned. Serialize does not write it and CopyTo does not copy it; a copy gets its
            /// own link from the destination parent's setter.
            /// </summary>
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:__Parent")]
            [global::System.Xml.Serialization.XmlIgnore()]
            [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
            [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
            public object __Parent {
                get;
                set;
            }
            
            /// <summary>
            /// Deep-copies into dest. ctx.DestInstances records every destination already filled,
            /// so a shared or cyclic reference is copied only once. A second visit returns dest
            /// unchanged.
            /// </summary>
            public ku_oType CopyTo(ku_oType dest, MappingContext ctx) {
                if ((ctx.DestInstances.Add(dest) == false)) {
                    return dest;
                }
                // Scalar members and ku_prilohy are copied first, then each child object is copied
                // into the instance ctx supplies for that source. Using ctx keeps shared children
                // shared in the copy.
                this.CopyToAtomic(dest);
                if ((this.dat_poz != null)) {
                    // GetInstance receives the source child and supplies the destination object,
                    // which the child's CopyTo fills and returns. Assigning that result through
                    // the setter sets its __Parent to dest.
                    dest.dat_poz = this.dat_poz.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_poz), ctx);
                }
                else {
                    // A null source member clears dest's member, so copying into a filled dest
                    // leaves no stale single children; lists behave differently, as noted below.
                    dest.dat_poz = null;
                }
                if ((this.dat_prov_od != null)) {
                    dest.dat_prov_od = this.dat_prov_od.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_prov_od), ctx);
                }
                else {
                    dest.dat_prov_od = null;
                }
                if ((this.dat_prov_do != null)) {
                    dest.dat_prov_do = this.dat_prov_do.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_prov_do), ctx);
                }
                else {
                    dest.dat_prov_do = null;
                }
                if ((this.z_pracoviste != null)) {
                    dest.z_pracoviste = this.z_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(this.z_pracoviste), ctx);
                }
                else {
                    dest.z_pracoviste = null;
                }
                if ((this.z_pracovnik != null)) {
                    dest.z_pracovnik = this.z_pracovnik.CopyTo(ctx.GetInstance<pracovnikType>(this.z_pracovnik), ctx);
                }
                else {
                    dest.z_pracovnik = null;
                }
                if ((this.p_pracoviste != null)) {
                    dest.p_pracoviste = this.p_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(this.p_pracoviste), ctx);
                }
                else {
                    dest.p_pracoviste = null;
                }
                if ((this.p_pracovnik != null)) {
                    dest.p_pracovnik = this.p_pracovnik.CopyTo(ctx.GetInstance<pracovnikType>(this.p_pracovnik), ctx);
                }
                else {
                    dest.p_pracovnik = null;
                }
                // A list is assigned only when the source has items. With a null or empty source,
                // dest keeps whatever list it already had.
                if (((this.sdilejici != null) 
                            && this.sdilejici.Any())) {
                    dest.sdilejici = this.sdilejici.Select(o => o.CopyTo(ctx.GetInstance<sdilejiciType>(o), ctx)).ToBindingList();
                }
                if ((this.pv_ku != null)) {
                    dest.pv_ku = this.pv_ku.CopyTo(ctx.GetInstance<pv_kuType>(this.pv_ku), ctx);
                }
                else {
                    dest.pv_ku = null;
                }
                if ((this.studie != null)) {
                    dest.studie = this.studie.CopyTo(ctx.GetInstance<studieType>(this.studie), ctx);
                }
                else {
                    dest.studie = null;
                }
                if (((this.dg_poz != null) 
                            && this.dg_poz.Any())) {
                    // Each diagnosis is copied through ctx as well, so a dgzType instance reached
                    // from two places in the source tree maps to one instance in the copy.
                    dest.dg_poz = this.dg_poz.Select(o => o.CopyTo(ctx.GetInstance<dgzType>(o), ctx)).ToBindingList();
                }
                if ((this.lek_poz != null)) {
                    dest.lek_poz = this.lek_poz.CopyTo(ctx.GetInstance<leType>(this.lek_poz), ctx);
                }
                else {
                    dest.lek_poz = null;
                }
                if ((this.urg_poz != null)) {
                    dest.urg_poz = this.urg_poz.CopyTo(ctx.GetInstance<uType>(this.urg_poz), ctx);
                }
                else {
                    dest.urg_poz = null;
                }
                if ((this.leg_vyk != null)) {
                    dest.leg_vyk = this.leg_vyk.CopyTo(ctx.GetInstance<legVykType>(this.leg_vyk), ctx);
                }
                else {
                    dest.leg_vyk = null;
                }
                if ((this.text_zadosti != null)) {
                    dest.text_zadosti = this.text_zadosti.CopyTo(ctx.GetInstance<textType>(this.text_zadosti), ctx);
                }
                else {
                    dest.text_zadosti = null;
                }
                if ((this._choice_0 != null)) {
                    dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx);
                }
                else {
                    dest._choice_0 = null;
                }
                if ((this.kuoAny != null)) {
                    dest.kuoAny = this.kuoAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.kuoAny), ctx);
                }
                else {
                    dest.kuoAny = null;
                }
                // AfterCopy runs once for this object, after every member and child has been
                // filled in dest.
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            /// <summary>
            /// The copy starts from the defaulting constructor, so its lists exist before CopyTo
            /// runs.
            /// </summary>
            public object Clone() {
                // The new dest first holds default dat_poz and z_pracoviste from InitDefaults,
                // which CopyTo then replaces with copies, or sets to null when the source has
                // none. Empty source lists leave the constructor's empty lists in place.
                return this.CopyTo(new ku_oType(), new MappingContext());
            }
            
            /// <summary>
            /// Copies only the attribute strings and ku_prilohy; the child objects are handled by
            /// CopyTo. Strings are immutable in .NET, so sharing the same string instances is
            /// enough for an independent copy.
            /// </summary>
            public ku_oType CopyToAtomic(ku_oType dest) {
                // Makes a new list holding the same string instances, so later edits to either
                // list do not affect the other.
                dest.ku_prilohy = this.ku_prilohy.Select(o => o).ToBindingList();
                dest.typku = this.typku;
                dest.typkuspeclok = this.typkuspeclok;
                dest.fazespec = this.fazespec;
                dest.idku = this.idku;
                dest.idsub = this.idsub;
                dest.idkulok = this.idkulok;
                dest.urgentni = this.urgentni;
                dest.duvernost = this.duvernost;
                dest.handicap = this.handicap;
                return dest;
            }
            
            /// <summary>
            /// Joins the text of every member in field order and drops empty parts. For example,
            /// only typku "A" and fazespec "OR" set gives "A, OR".
            /// </summary>
            public override string ToString() {
                string[] lp = new string[] {
                        (this.dat_poz + ""),
                        (this.dat_prov_od + ""),
                        (this.dat_prov_do + ""),
                        (this.z_pracoviste + ""),
                        (this.z_pracovnik + ""),
                        (this.p_pracoviste + ""),
                        (this.p_pracovnik + ""),
                        ((this.sdilejici == null) ? "" : this.sdilejici.Select(o => (o + "")).Join(", ")),
                        (this.pv_ku + ""),
                        (this.studie + ""),
                        ((this.dg_poz == null) ? "" : this.dg_poz.Select(o => (o + "")).Join(", ")),
                        (this.lek_poz + ""),
                        (this.urg_poz + ""),
                        (this.leg_vyk + ""),
                        ((this.ku_prilohy == null) ? "" : this.ku_prilohy.Select(o => ((o == null) ? "" : o)).Join(", ")),
                        (this.text_zadosti + ""),
                        (this._choice_0 + ""),
                        (this.kuoAny + ""),
                        ((this.typku == null) ? "" : this.typku),
                        ((this.typkuspeclok == null) ? "" : this.typkuspeclok),
                        ((this.fazespec == null) ? "" : this.fazespec),
                        ((this.idku == null) ? "" : this.idku),
                        ((this.idsub == null) ? "" : this.idsub),
                        ((this.idkulok == null) ? "" : this.idkulok),
                        ((this.urgentni == null) ? "" : this.urgentni),
                        ((this.duvernost == null) ? "" : this.duvernost),
                        ((this.handicap == null) ? "" : this.handicap)};
                // Empty parts are dropped before joining, so a null member, an empty list or an
                // empty string leaves no extra ", " in the result.
                return lp.Where(o => (o != "")).Join(", ");
            }
            
            /// <summary>
            /// Builds a display tree. ctx maps objects to nodes already built, so an object reached
            /// twice reuses its node's children instead of recursing again.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                // Without a ctx a new MappingContextBase is created, so node reuse spans one
                // top-level call unless the caller passes a shared map.
                if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
                // A caller that passes _n keeps its own name and label on it; only when none is
                // given is the node named after the type.
                if ((_n == null)) _n = new obvaRel.Xsd.Node() { Name = "ku_oType" };
                obvaRel.Xsd.Node existing;
                if (ctx.TryGetNode(this, out existing)) {
                    _n.AddChildrenFromTypeNode(existing);
                    return _n;
                }
                // The node is registered before any child is visited, so a child that leads back
                // to this object finds it in ctx and copies its children instead of recursing
                // without end.
                ctx.AddNode(this, _n);
                // typku is always added, with "" when it is null, because it is required
                // (MinOccurs 1). The optional attributes below are added only when set.
                _n.Add(new obvaRel.Xsd.Node() { Name = "typku", Label = "typ klinické události", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUL.htm", Description = "Podrobné popisy KU - viz dokument: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAWV.htm\">klinické události</a> pokyny: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#typku_pok\">viz typku - pokyny</a>", Value = this.typku ?? "", ValueObj = this.typku, MinOccurs = 1, MaxOccurs = 1 });
                if ((this.typkuspeclok != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "typkuspeclok", Label = "specifikace k typu k.u. lokální", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUL.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#typkuspeclok_pok\">typkuspeclok - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#typkuspeclok_pozn\">typkuspeclok - poznámky</a>", Value = this.typkuspeclok, ValueObj = this.typkuspeclok, MinOccurs = 0, MaxOccurs = 1 });
                if ((this.fazespec != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "fazespec", Label = "specifikace fáze klinické události", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUL.htm", Value = this.fazespec, ValueObj = this.fazespec, MinOccurs = 1, MaxOccurs = 1 });
                if ((this.idku != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "idku", Label = "ID klinické události Unikátní neměnné ID, napříč informačními systémy, trvale svázané s konkrétní KU!", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUL.htm", Description = "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#idku_pok\">idku - pokyny</a> (povinnost/nepovinnost určuje číselník typů klinických událostí) 2. je ve vazbě na číselník <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUI.htm\">[TYP_KU]</a>", Value = this.idku, ValueObj = this.idku, MinOccurs = 0, MaxOccurs = 1 });
                if ((this.idsub != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "idsub", Label = "ID dílčího úkolu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUL.htm", Description = "pokyny: 1. povinnost/nepovinnost určuje číselník typů klinických událostí 2. je ve vazbě na číselník <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUI.htm\">[TYP_KU]</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#idsub_pok\">idsub - pokyny</a>", Value = this.idsub, ValueObj = this.idsub, MinOccurs = 0, MaxOccurs = 1 });
                if ((this.idkulok != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "idkulok", Label = "ID klinické události lokální", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUL.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#idkulok_pok\">idkulok - pokyny</a>", Value = this.idkulok, ValueObj = this.idkulok, MinOccurs = 0, MaxOccurs = 1 });
                if ((this.urgentni != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "urgentni", Label = "urgentní objednávka (z požadavku objednavatele)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUL.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#urgentni_pok\">urgentni - pokyny</a>", Value = this.urgentni, ValueObj = this.urgentni, MinOccurs = 0, MaxOccurs = 1 });
                if ((this.duvernost != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "duvernost", Label = "stupeň důvěrnosti objednávky a následně i zprávy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUL.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#duvernost_pok\">duvernost - pokyny</a>", Value = this.duvernost, ValueObj = this.duvernost, MinOccurs = 0, MaxOccurs = 1 });
                if ((this.handicap != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "handicap", Label = "handicap pacienta", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUL.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#handiap_pok\">handicap - pokyny</a>", Value = this.handicap, ValueObj = this.handicap, MinOccurs = 0, MaxOccurs = 1 });
                // Each child's own ToNode fills the node passed in, which already carries the
                // name, label, documentation and occurrence bounds. A null optional child adds no
                // node.
                if ((this.dat_poz != null)) _n.Add(((obvaRel.Xsd.ITree)this.dat_poz).ToNode(new obvaRel.Xsd.Node() { Name = "dat_poz", Label = "datum a čas vzniku požadavku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#dc_pok\">datumy a časy - pokyny</a>", ValueObj = this.dat_poz, MinOccurs = 1, MaxOccurs = 1 }, ctx));
                if ((this.dat_prov_od != null)) _n.Add(((obvaRel.Xsd.ITree)this.dat_prov_od).ToNode(new obvaRel.Xsd.Node() { Name = "dat_prov_od", Label = "datum a čas požadovaného provedení - od", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#dc_pok\">datumy a časy - pokyny</a>", ValueObj = this.dat_prov_od, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if ((this.dat_prov_do != null)) _n.Add(((obvaRel.Xsd.ITree)this.dat_prov_do).ToNode(new obvaRel.Xsd.Node() { Name = "dat_prov_do", Label = "datum a čas požadovaného provedení - do", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#dc_pok\">datumy a časy - pokyny</a>", ValueObj = this.dat_prov_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if ((this.z_pracoviste != null)) _n.Add(((obvaRel.Xsd.ITree)this.z_pracoviste).ToNode(new obvaRel.Xsd.Node() { Name = "z_pracoviste", Label = "žádající pracoviště", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.htm\">pracoviste_sk</a>", ValueObj = this.z_pracoviste, MinOccurs = 1, MaxOccurs = 1 }, ctx));
                if ((this.z_pracovnik != null)) _n.Add(((obvaRel.Xsd.ITree)this.z_pracovnik).ToNode(new obvaRel.Xsd.Node() { Name = "z_pracovnik", Label = "žádající osoba", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "pokyny: pracovník, odborník, lékař... poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>", ValueObj = this.z_pracovnik, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if ((this.p_pracoviste != null)) _n.Add(((obvaRel.Xsd.ITree)this.p_pracoviste).ToNode(new obvaRel.Xsd.Node() { Name = "p_pracoviste", Label = "provádějící pracoviště", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.htm\">pracoviste_sk</a>", ValueObj = this.p_pracoviste, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if ((this.p_pracovnik != null)) _n.Add(((obvaRel.Xsd.ITree)this.p_pracovnik).ToNode(new obvaRel.Xsd.Node() { Name = "p_pracovnik", Label = "provádějící osoba (vyžadovaná)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "pokyny: pracovník, odborník, lékař… poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>", ValueObj = this.p_pracovnik, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if ((this.sdilejici != null)) {
                    int i = 0;
                    // OfType skips null items, so a null in the list adds no node and Index counts
                    // only items that produce one. Example: [A, null, B] gives nodes with Index 0
                    // and 1.
                    foreach (obvaRel.Xsd.ITree item in this.sdilejici.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(item.ToNode(new obvaRel.Xsd.Node() { Name = "sdilejici", Label = "sdílející pracoviště (pracovník)", Description = "pokyny: 1. přenáší se do ku_z 2. těmto pracovištím je požadováno zaslání kopie zprávy (realizované zakázky)", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                        i++;
                    }
                }
                if ((this.pv_ku != null)) _n.Add(((obvaRel.Xsd.ITree)this.pv_ku).ToNode(new obvaRel.Xsd.Node() { Name = "pv_ku", Label = "platební vztah okamžitý vázaný k této KU", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIQ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_02\">02</a>", ValueObj = this.pv_ku, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if ((this.studie != null)) _n.Add(((obvaRel.Xsd.ITree)this.studie).ToNode(new obvaRel.Xsd.Node() { Name = "studie", Label = "studie vázaná k této KU", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBIU.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_02\">02</a>", ValueObj = this.studie, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if ((this.dg_poz != null)) {
                    int i = 0;
                    // Same null skipping and Index counting as sdilejici, with each diagnosis node
                    // named dg_poz.
                    foreach (obvaRel.Xsd.ITree item in this.dg_poz.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(item.ToNode(new obvaRel.Xsd.Node() { Name = "dg_poz", Label = "blok diagnózy - z objednávky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABC.htm", Description = "pokyny: 1. diagnózy, vázané k této KU 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABC.htm\">dgz</a>", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                        i++;
                    }
                }
                if ((this.lek_poz != null)) _n.Add(((obvaRel.Xsd.ITree)this.lek_poz).ToNode(new obvaRel.Xsd.Node() { Name = "lek_poz", Label = "blok léky - z objednávky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABD.htm", Description = "pokyny: 1. léky, vázané k této KU 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABD.htm\">le</a>", ValueObj = this.lek_poz, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if ((this.urg_poz != null)) _n.Add(((obvaRel.Xsd.ITree)this.urg_poz).ToNode(new obvaRel.Xsd.Node() { Name = "urg_poz", Label = "blok urgentních informací - z objednávky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm", Description = "pokyny: 1. urgentní informace, vázané k této KU 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#spok_01\">01</a> poznámky: řeší se pomocí bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAQ.htm\">u</a>", ValueObj = this.urg_poz, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if ((this.leg_vyk != null)) _n.Add(((obvaRel.Xsd.ITree)this.leg_vyk).ToNode(new obvaRel.Xsd.Node() { Name = "leg_vyk", Label = "legislativní výkazy", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVD.htm", Description = "poznámka: fakultativní použití", ValueObj = this.leg_vyk, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if (((this.ku_prilohy != null) 
                            && this.ku_prilohy.Any())) {
                    // All attachment entries go into one node as a comma-separated value, with
                    // nulls shown as "".
                    string joined = this.ku_prilohy.Select(o => o ?? "").Join(", ");
                    // Value and ValueObj both hold the joined string, not the list. Example:
                    // entries "A" and "B" give one node with value "A, B".
                    _n.Add(new obvaRel.Xsd.Node() { Name = "ku_prilohy", Label = "přílohové klinické události - výčet (fyzicky vložené do bloku ku)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUL.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#ku_prilohy_pok\">ku_prilohy - pokyny</a>", Value = joined ?? "", ValueObj = joined, MinOccurs = 0, MaxOccurs = int.MaxValue });
                }
                if ((this.text_zadosti != null)) _n.Add(((obvaRel.Xsd.ITree)this.text_zadosti).ToNode(new obvaRel.Xsd.Node() { Name = "text_zadosti", Label = "text žádosti", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a> (může obsahovat žádanky či formuláře s potřebnými údaji - např. pro vyšetření laboratorní, genetická, cytologická, vrozených vývojových vad aj.)", ValueObj = this.text_zadosti, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                // The choice's ToNode may return a node other than the one passed in, as its rdg
                // branch does, and the returned node is what gets added here.
                if ((this._choice_0 != null)) _n.Add(((obvaRel.Xsd.ITree)this._choice_0).ToNode(new obvaRel.Xsd.Node() { Name = "_choice_0", Label = "_choice_0", ValueObj = this._choice_0, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                if ((this.kuoAny != null)) _n.Add(((obvaRel.Xsd.ITree)this.kuoAny).ToNode(new obvaRel.Xsd.Node() { Name = "kuoAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = this.kuoAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
                // This node is always present, with "" when fazespec has no known text.
                _n.Add(new obvaRel.Xsd.Node() { Name = "fazespec_RefResolver", Label = "fazespec_RefResolver", Value = this.fazespec_RefResolver ?? "", ValueObj = this.fazespec_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
                // The urgentni and duvernost resolver nodes appear only when their code is one of
                // the known values.
                if ((this.urgentni_RefResolver != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "urgentni_RefResolver", Label = "urgentni_RefResolver", Value = this.urgentni_RefResolver, ValueObj = this.urgentni_RefResolver, MinOccurs = 0, MaxOccurs = 1 });
                if ((this.duvernost_RefResolver != null)) _n.Add(new obvaRel.Xsd.Node() { Name = "duvernost_RefResolver", Label = "duvernost_RefResolver", Value = this.duvernost_RefResolver, ValueObj = this.duvernost_RefResolver, MinOccurs = 0, MaxOccurs = 1 });
                // Read once into a local, since every access performs a code-list lookup.
                typ_kuVetaType typkuVeta = this.typku_RefResolver;
                // Unlike the text resolvers, this adds a full subtree built by the code-list
                // entry's own ToNode, sharing ctx with the rest of the tree.
                if ((typkuVeta != null)) _n.Add(((obvaRel.Xsd.ITree)typkuVeta).ToNode(new obvaRel.Xsd.Node() { Name = "typku_RefResolver", Label = "typku_RefResolver", ValueObj = typkuVeta, MinOccurs = 1, MaxOccurs = 1 }, ctx));
                // ValueObj is set last, after all child nodes have been added, so the returned
                // node points back at this object.
                _n.ValueObj = this;
                return _n;
            }
            
            /// <summary>
            /// Holds the one content branch: a single ku_o_rdg, or a list of ku_o_lab, ku_o_vypis
            /// or ku_o_soupis. It has no XML element of its own, and its children appear directly
            /// inside ku_oType.
            /// </summary>
            [obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [global::System.Runtime.Serialization.DataContractAttribute(Name="_choice_0", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
            public class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<__choiceType_0>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable, obvaRel.Xsd.IChoice {
                
                private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
                
                private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
                
                /// <summary>
                /// Deserialize fills at most one of these four branches, but the setters do not
                /// clear the others, so an object built in code can hold several at once;
                /// Serialize, GetValue, Validate and ToNode each then follow their own order.
                /// </summary>
                protected ku_o_rdgType _ku_o_rdg;
                
                protected global::System.ComponentModel.BindingList<ku_o_labType> _ku_o_lab;
                
                protected global::System.ComponentModel.BindingList<ku_o_vypisType> _ku_o_vypis;
                
                protected global::System.ComponentModel.BindingList<ku_o_soupisType> _ku_o_soupis;
                
                public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                
                /// <summary>
                /// Same notification pattern as in ku_oType: subscriber exceptions go to Trace, and
                /// the tree listener is called outside the try.
                /// </summary>
                protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                    try {
                        global::System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
                        if ((handler != null)) {
                            handler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                        }
                    }
                    catch (global::System.Exception ex) {
                        global::System.Diagnostics.Trace.WriteLine(ex.ToString());
                    }
                    obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
                
                public virtual void Serialize(global::System.Xml.XmlWriter xw) {
                    // Branches are written in the order rdg, lab, vypis, soupis, directly into the
                    // current element, since ku_oType writes the choice without a wrapper of its
                    // own.
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ku_o_rdg, "ku_o_rdg", Ns);
                    if ((this.ku_o_lab != null)) {
                        foreach (obvaRel.Util.INativeSerializable item in this.ku_o_lab) {
                            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "ku_o_lab", Ns);
                        }
                    }
                    if ((this.ku_o_vypis != null)) {
                        foreach (obvaRel.Util.INativeSerializable item in this.ku_o_vypis) {
                            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "ku_o_vypis", Ns);
                        }
                    }
                    if ((this.ku_o_soupis != null)) {
                        foreach (obvaRel.Util.INativeSerializable item in this.ku_o_soupis) {
                            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "ku_o_soupis", Ns);
                        }
                    }
                }
                
                public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
                    // This writes a _choice_0 wrapper element, which ku_oType.Serialize does not
                    // use; it writes the choice through WriteOpaqueSerializableElement with no
                    // wrapper.
                    xw.WriteStartElement("_choice_0", Ns);
                    this.Serialize(xw);
                    xw.WriteEndElement();
                }
                
                /// <summary>
                /// There is no start tag to consume, so it reads from the current sibling. The
                /// first branch found wins and the rest stay null: rdg first, then lab, then vypis,
                /// then soupis.
                /// </summary>
                public static __choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                    // A fresh result with every branch null is built before anything is read, so
                    // input with no branch element gives back this blank object rather than null.
                    __choiceType_0 result = new __choiceType_0();
                    // The reader is moved off any attribute node onto the current node, from which
                    // the branch elements are read in turn.
                    xr.MoveToElement();
                    xr.ObjectParsingStart(result);
                    if (ku_o_rdgType.CanDeserialize(xr, "ku_o_rdg", Ns)) result.ku_o_rdg = ku_o_rdgType.Deserialize(xr);
                    // Example: children ku_o_lab, ku_o_lab, ku_o_vypis. rdg does not match, two
                    // lab items are read, the vypis branch is not tried, and the vypis element
                    // stays for the caller, where ku_oType reports it as unexpected after testing
                    // kuoAny.
                    if ((result.ku_o_rdg == null)) {
                        global::System.ComponentModel.BindingList<ku_o_labType> labList = new global::System.ComponentModel.BindingList<ku_o_labType>();
                        while (ku_o_labType.CanDeserialize(xr, "ku_o_lab", Ns)) {
                            labList.Add(ku_o_labType.Deserialize(xr));
                        }
                        // An empty list is not assigned, so the other branches can still be tried
                        // and an absent branch stays null.
                        if ((labList.Count > 0)) {
                            result.ku_o_lab = labList.ToBindingList();
                        }
                        else {
                            global::System.ComponentModel.BindingList<ku_o_vypisType> vypisList = new global::System.ComponentModel.BindingList<ku_o_vypisType>();
                            while (ku_o_vypisType.CanDeserialize(xr, "ku_o_vypis", Ns)) {
                                vypisList.Add(ku_o_vypisType.Deserialize(xr));
                            }
                            if ((vypisList.Count > 0)) {
                                result.ku_o_vypis = vypisList.ToBindingList();
                            }
                            else {
                                global::System.ComponentModel.BindingList<ku_o_soupisType> soupisList = new global::System.ComponentModel.BindingList<ku_o_soupisType>();
                                while (ku_o_soupisType.CanDeserialize(xr, "ku_o_soupis", Ns)) {
                                    soupisList.Add(ku_o_soupisType.Deserialize(xr));
                                }
                                if ((soupisList.Count > 0)) {
                                    result.ku_o_soupis = soupisList.ToBindingList();
                                }
                            }
                        }
                    }
                    // There is no Read here, since the choice has no end tag of its own; the
                    // reader stays on whatever followed the last branch element read.
                    xr.ObjectParsingEnd(result);
                    return result;
                }
                
                /// <summary>
                /// localName and ns are ignored. The choice matches whenever the next element
                /// starts any of its four branches.
                /// </summary>
                public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                    // Example: on a ku_o_vypis start tag this returns true through the third test,
                    // which is why ku_oType can pass null for localName and ns.
                    return ku_o_rdgType.CanDeserialize(xr, "ku_o_rdg", Ns) 
                                || ku_o_labType.CanDeserialize(xr, "ku_o_lab", Ns) 
                                || ku_o_vypisType.CanDeserialize(xr, "ku_o_vypis", Ns) 
                                || ku_o_soupisType.CanDeserialize(xr, "ku_o_soupis", Ns);
                }
                
                /// <summary>
                /// Only the first non-empty branch is validated, in the order rdg, lab, vypis,
                /// soupis. If none has content, one NonEmptyChoiceRequired violation is added at
                /// the parent path.
                /// </summary>
                public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                    // prefix is "" for a null path, so with a null path the branch paths start
                    // directly with the Q{} qualified name and no slash.
                    string prefix = (path == null) ? "" : path + "/";
                    if ((this.ku_o_rdg != null)) {
                        // The rdg path takes the 1-based position of the index passed in. A null
                        // index adds no suffix.
                        string suffix = index.HasValue ? "[" + (index + 1) + "]" : "";
                        this.ku_o_rdg.Validate(ctx, prefix + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_o_rdg" + suffix, false, false, 0);
                    }
                    else if (((this.ku_o_lab != null) 
                                && (this.ku_o_lab.Count() > 0))) {
                        int i = 0;
                        foreach (obvaRel.Xsd.IValidatable item in this.ku_o_lab) {
                            // Example: two lab items under path "/r" are validated at ku_o_lab[1]
                            // and ku_o_lab[2] with indexes 0 and 1; vypis and soupis items, if
                            // any, are not visited.
                            item.Validate(ctx, prefix + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_o_lab[" + (i + 1) + "]", false, false, i);
                            i++;
                        }
                    }
                    else if (((this.ku_o_vypis != null) 
                                && (this.ku_o_vypis.Count() > 0))) {
                        int i = 0;
                        foreach (obvaRel.Xsd.IValidatable item in this.ku_o_vypis) {
                            item.Validate(ctx, prefix + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_o_vypis[" + (i + 1) + "]", false, false, i);
                            i++;
                        }
                    }
                    else if (((this.ku_o_soupis != null) 
                                && (this.ku_o_soupis.Count() > 0))) {
                        int i = 0;
                        foreach (obvaRel.Xsd.IValidatable item in this.ku_o_soupis) {
                            item.Validate(ctx, prefix + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_o_soupis[" + (i + 1) + "]", false, false, i);
                            i++;
                        }
                    }
                    else {
                        // Reported at the parent path itself, since the choice has no segment of
                        // its own. A choice whose rdg is null and whose lists are all null or
                        // empty gets this violation.
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = XsdFilePath, XsdLineNr = 2078 });
                    }
                    if (!calledFromDerived) ctx.Validate(this, path, anonymous);
                }
                
                /// <summary>
                /// Validates the rdg branch alone under ChildPath; unlike Validate, it does not
                /// choose among branches and does not report an empty choice.
                /// </summary>
                public void ValidateKu_o_rdg(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if ((this.ku_o_rdg != null)) {
                        this.ku_o_rdg.Validate(ctx, ChildPath(path, "ku_o_rdg"), false, false, 0);
                    }
                }
                
                /// <summary>
                /// Validates every lab item whatever the other branches hold. With path "/r" the
                /// first item is at "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_o_lab[1]".
                /// </summary>
                public void ValidateKu_o_lab(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (((this.ku_o_lab != null) 
                                && (this.ku_o_lab.Count() > 0))) {
                        int i = 0;
                        foreach (obvaRel.Xsd.IValidatable item in this.ku_o_lab) {
                            item.Validate(ctx, ChildPath(path, "ku_o_lab[" + (i + 1) + "]"), false, false, i);
                            i++;
                        }
                    }
                }
                
                public void ValidateKu_o_vypis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (((this.ku_o_vypis != null) 
                                && (this.ku_o_vypis.Count() > 0))) {
                        int i = 0;
                        foreach (obvaRel.Xsd.IValidatable item in this.ku_o_vypis) {
                            item.Validate(ctx, ChildPath(path, "ku_o_vypis[" + (i + 1) + "]"), false, false, i);
                            i++;
                        }
                    }
                }
                
                public void ValidateKu_o_soupis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (((this.ku_o_soupis != null) 
                                && (this.ku_o_soupis.Count() > 0))) {
                        int i = 0;
                        foreach (obvaRel.Xsd.IValidatable item in this.ku_o_soupis) {
                            item.Validate(ctx, ChildPath(path, "ku_o_soupis[" + (i + 1) + "]"), false, false, i);
                            i++;
                        }
                    }
                }
                
                [global::System.Xml.Serialization.XmlIgnore()]
                [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
                public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
                    get;
                    set;
                }
                
                [global::System.Xml.Serialization.XmlIgnore()]
                [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
                public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
                    get {
                        return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                    }
                }
                
                [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
                [global::System.Xml.Serialization.XmlIgnore()]
                public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
                    get {
                        return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
                    }
                }
                
                /// <summary>
                /// Unknown paths and unknown kinds are ignored here. An "insert" creates a missing
                /// list first, since list members may be null on this type.
                /// </summary>
                public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                    // A null Path becomes "" and matches no case, so the action is ignored, as is
                    // any other unlisted path.
                    string path = action.Path ?? "";
                    switch (path) {
                        case "ku_o_rdg":
                            // For rdg, any kind other than delete, set or update throws, as in the
                            // single-object cases of ku_oType.
                            if (action.ActionKind == "delete") this.ku_o_rdg = null;
                            else if (action.ActionKind == "set") this.ku_o_rdg = obvaRel.Xsd.UtilIVersioned.GetValue<ku_o_rdgType>(action);
                            else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<ku_o_rdgType>(action.ChildBlocks, this.ku_o_rdg);
                            else throw new global::System.Exception("Invalid action kind: " + action.ActionKind);
                            break;
                        case "ku_o_lab":
                            if (action.ActionKind == "insert") {
                                // A missing list is created through the property, which attaches
                                // the ListChanged handler before the new items are added.
                                if ((this.ku_o_lab == null)) this.ku_o_lab = new global::System.ComponentModel.BindingList<ku_o_labType>();
                                this.ku_o_lab.AddRange(obvaRel.Xsd.UtilIVersioned.GetValues<ku_o_labType>(action));
                            }
                            else if (action.ActionKind == "delete") {
                                // Matches by content, as in ku_oType. Single throws unless exactly
                                // one item has an empty diff against the previous value.
                                ku_o_labType val = (ku_o_labType)action.PrevValue._choice_0.AnyValue[0];
                                ku_o_labType item = this.ku_o_lab.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                                this.ku_o_lab.Remove(item);
                            }
                            break;
                        case "ku_o_vypis":
                            if (action.ActionKind == "insert") {
                                if ((this.ku_o_vypis == null)) this.ku_o_vypis = new global::System.ComponentModel.BindingList<ku_o_vypisType>();
                                this.ku_o_vypis.AddRange(obvaRel.Xsd.UtilIVersioned.GetValues<ku_o_vypisType>(action));
                            }
                            else if (action.ActionKind == "update") {
                                // The item is found by its idku text; a null idku becomes ""
                                // through the + "" concatenation, so such an item has the key "".
                                // The child blocks are applied to the found item without replacing
                                // it in the list.
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<ku_o_vypisType>(action.ChildBlocks, this.ku_o_vypis.GetValue(action.Key, x => (x.idku + "")));
                            }
                            else if (action.ActionKind == "delete") {
                                // ku_o_vypis items are keyed by idku, so delete finds the item
                                // whose idku text equals action.Key.
                                ku_o_vypisType item = this.ku_o_vypis.GetValue(action.Key, x => (x.idku + ""));
                                this.ku_o_vypis.Remove(item);
                            }
                            // ku_o_vypis has no case for set; any kind other than insert, update
                            // or delete reaches this break unchanged.
                            break;
                        case "ku_o_soupis":
                            if (action.ActionKind == "insert") {
                                if ((this.ku_o_soupis == null)) this.ku_o_soupis = new global::System.ComponentModel.BindingList<ku_o_soupisType>();
                                this.ku_o_soupis.AddRange(obvaRel.Xsd.UtilIVersioned.GetValues<ku_o_soupisType>(action));
                            }
                            else if (action.ActionKind == "delete") {
                                // soupis items are matched by content, like lab items, not by idku
                                // like vypis items.
                                ku_o_soupisType val = (ku_o_soupisType)action.PrevValue._choice_0.AnyValue[0];
                                ku_o_soupisType item = this.ku_o_soupis.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0);
                                this.ku_o_soupis.Remove(item);
                            }
                            break;
                    }
                }
                
                public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
                    return this.GetActions(ctx, (__choiceType_0)newVersion);
                }
                
                public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, __choiceType_0 newVersion) {
                    global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                    __choiceType_0 old = this;
                    // A null newVersion means this choice is new. It is diffed from a blank
                    // instance so every present branch is emitted.
                    if ((newVersion == null)) {
                        // The blank baseline comes from the implicit constructor, which leaves
                        // every branch null, so every present branch shows up as a change.
                        old = new __choiceType_0();
                        newVersion = this;
                        obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                        actions.AddRange(old.GetActions(ctx, newVersion));
                        return actions;
                    }
                    // Only rdg gets the either-side null test; the three lists are always passed
                    // to the collection helper, which decides what changed.
                    if (old.ku_o_rdg != null || newVersion.ku_o_rdg != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<ku_o_rdgType>(actions, ctx, "ku_o_rdg", old.ku_o_rdg, newVersion.ku_o_rdg);
                    obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<ku_o_labType>(actions, ctx, "ku_o_lab", old.ku_o_lab, newVersion.ku_o_lab);
                    // ku_o_vypis is diffed by idku key, so an item whose idku stays the same
                    // counts as updated rather than replaced. The other lists are diffed by
                    // content.
                    obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<ku_o_vypisType, string>(actions, ctx, "ku_o_vypis", old.ku_o_vypis, newVersion.ku_o_vypis, x => (x.idku + ""));
                    obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<ku_o_soupisType>(actions, ctx, "ku_o_soupis", old.ku_o_soupis, newVersion.ku_o_soupis);
                    return actions;
                }
                
                /// <summary>
                ///blok pro k. u. RDG
                ///</summary>
                [obvaRel.Util.Field(Label="blok pro k. u. RDG", Description="podmínky, pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#" +
                            "specb_podm\">speciální bloky - podmínky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:_choice_0:ku_o_rdg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
                [global::System.Xml.Serialization.XmlElementAttribute(ElementName="ku_o_rdg")]
                [global::System.Runtime.Serialization.DataMemberAttribute(Name="ku_o_rdg")]
                public ku_o_rdgType ku_o_rdg {
                    get {
                        return this._ku_o_rdg;
                    }
                    set {
                        if ((ReferenceEquals(value, this._ku_o_rdg) == false)) {
                            this._ku_o_rdg = value;
                            // The parent set here is the choice object, not the ku_oType that owns
                            // it, so walking up from a branch item passes through the choice
                            // first.
                            if (value != null) value.__Parent = this;
                            this.NotifyPropertyChanged("ku_o_rdg");
                        }
                    }
                }
                
                /// <summary>
                ///blok pro k. u. LAB
                ///</summary>
                [obvaRel.Util.Field(Label="blok pro k. u. LAB", Description="podmínky, pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#" +
                            "specb_podm\">speciální bloky - podmínky</a> upozornění: může být volán opakovaně", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:_choice_0:ku_o_lab", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
                [global::System.Xml.Serialization.XmlElementAttribute(ElementName="ku_o_lab")]
                [global::System.Runtime.Serialization.DataMemberAttribute(Name="ku_o_lab")]
                public global::System.ComponentModel.BindingList<ku_o_labType> ku_o_lab {
                    get {
                        return this._ku_o_lab;
                    }
                    set {
                        if ((ReferenceEquals(value, this._ku_o_lab) == false)) {
                            this._ku_o_lab = value;
                            if ((value != null)) {
                                foreach (ku_o_labType oo in value) {
                                    oo.__Parent = this;
                                }
                                this.ku_o_lab.ListChanged += (object sender, global::System.ComponentModel.ListChangedEventArgs e) => {
                                    if ((e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded) 
                                                && (value[e.NewIndex] != null)) {
                                        value[e.NewIndex].__Parent = this;
                                    }
                                    // List changes are reported to the tree listener for the
                                    // choice object under the branch name, here ku_o_lab.
                                    obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("ku_o_lab"));
                                };
                            }
                            this.NotifyPropertyChanged("ku_o_lab");
                        }
                    }
                }
                
                /// <summary>
                ///blok pro k. u. VYPIS
                ///</summary>
                [obvaRel.Util.Field(Label="blok pro k. u. VYPIS", Description="podmínky, pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#" +
                            "specb_podm\">speciální bloky - podmínky</a> upozornění: může být volán opakovan" +
                            "ě, sděluje se pak vše z jednotlivých dílčích objednávek (volání)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:_choice_0:ku_o_vypis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
                [global::System.Xml.Serialization.XmlElementAttribute(ElementName="ku_o_vypis")]
                [global::System.Runtime.Serialization.DataMemberAttribute(Name="ku_o_vypis")]
                public global::System.ComponentModel.BindingList<ku_o_vypisType> ku_o_vypis {
                    get {
                        return this._ku_o_vypis;
                    }
                    set {
                        if ((ReferenceEquals(value, this._ku_o_vypis) == false)) {
                            this._ku_o_vypis = value;
                            if ((value != null)) {
                                foreach (ku_o_vypisType oo in value) {
                                    oo.__Parent = this;
                                }
                                this.ku_o_vypis.ListChanged += (object sender, global::System.ComponentModel.ListChangedEventArgs e) => {
                                    if ((e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded) 
                                                && (value[e.NewIndex] != null)) {
                                        value[e.NewIndex].__Parent = this;
                                    }
                                    obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("ku_o_vypis"));
                                };
                            }
                            this.NotifyPropertyChanged("ku_o_vypis");
                        }
                    }
                }
                
                /// <summary>
                ///blok pro k. u. SOUPIS
                ///</summary>
                [obvaRel.Util.Field(Label="blok pro k. u. SOUPIS", Description="podmínky, pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#" +
                            "specb_podm\">speciální bloky - podmínky</a> upozornění: může být volán opakovan" +
                            "ě, sděluje se pak vše z jednotlivých dílčích objednávek (volání)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:_choice_0:ku_o_soupis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
                [global::System.Xml.Serialization.XmlElementAttribute(ElementName="ku_o_soupis")]
                [global::System.Runtime.Serialization.DataMemberAttribute(Name="ku_o_soupis")]
                public global::System.ComponentModel.BindingList<ku_o_soupisType> ku_o_soupis {
                    get {
                        return this._ku_o_soupis;
                    }
                    set {
                        if ((ReferenceEquals(value, this._ku_o_soupis) == false)) {
                            this._ku_o_soupis = value;
                            if ((value != null)) {
                                foreach (ku_o_soupisType oo in value) {
                                    oo.__Parent = this;
                                }
                                this.ku_o_soupis.ListChanged += (object sender, global::System.ComponentModel.ListChangedEventArgs e) => {
                                    if ((e.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded) 
                                                && (value[e.NewIndex] != null)) {
                                        value[e.NewIndex].__Parent = this;
                                    }
                                    obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("ku_o_soupis"));
                                };
                            }
                            this.NotifyPropertyChanged("ku_o_soupis");
                        }
                    }
                }
                
                [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
                [global::System.Xml.Serialization.XmlIgnore()]
                [obvaRel.Util.Field(Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_oType:_choice_0:__Parent")]
                [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
                [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
                public object __Parent {
                    // Set to the owning ku_oType by its _choice_0 setter.
                    get;
                    set;
                }
                
                /// <summary>
                /// Copies only the branches that have content. Empty lists leave dest's lists
                /// untouched, and ctx prevents copying the same destination twice.
                /// </summary>
                public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
                    if ((ctx.DestInstances.Add(dest) == false)) {
                        return dest;
                    }
                    if ((this.ku_o_rdg != null)) {
                        // rdg is copied through ctx like the single children of ku_oType, so a
                        // shared rdg instance stays shared in the copy.
                        dest.ku_o_rdg = this.ku_o_rdg.CopyTo(ctx.GetInstance<ku_o_rdgType>(this.ku_o_rdg), ctx);
                    }
                    else {
                        // rdg in dest is cleared when the source has none, but the lists are not,
                        // so a dest that already held lab items keeps them when the source uses
                        // rdg.
                        dest.ku_o_rdg = null;
                    }
                    if (((this.ku_o_lab != null) 
                                && this.ku_o_lab.Any())) {
                        // Each item is copied through ctx.GetInstance, and the new list replaces
                        // dest's list through the setter, which links its items to dest and wires
                        // the handler.
                        dest.ku_o_lab = this.ku_o_lab.Select(o => o.CopyTo(ctx.GetInstance<ku_o_labType>(o), ctx)).ToBindingList();
                    }
                    if (((this.ku_o_vypis != null) 
                                && this.ku_o_vypis.Any())) {
                        dest.ku_o_vypis = this.ku_o_vypis.Select(o => o.CopyTo(ctx.GetInstance<ku_o_vypisType>(o), ctx)).ToBindingList();
                    }
                    if (((this.ku_o_soupis != null) 
                                && this.ku_o_soupis.Any())) {
                        dest.ku_o_soupis = this.ku_o_soupis.Select(o => o.CopyTo(ctx.GetInstance<ku_o_soupisType>(o), ctx)).ToBindingList();
                    }
                    ctx.AfterCopy(this, dest);
                    return dest;
                }
                
                public object Clone() {
                    // The blank dest has all branches null, so a branch that is absent or empty in
                    // the source stays null in the copy.
                    return this.CopyTo(new __choiceType_0(), new MappingContext());
                }
                
                /// <summary>
                /// The choice has no scalar members, so there is nothing to copy here.
                /// </summary>
                public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
                    return dest;
                }
                
                /// <summary>
                /// Returns the first non-null branch in fixed order. A non-null but empty list
                /// still counts, which is unlike Validate.
                /// </summary>
                public object GetValue() {
                    // Example: ku_o_lab set to an empty list and ku_o_vypis holding items returns
                    // the empty lab list here, while Validate checks the vypis items.
                    if ((this.ku_o_rdg != null)) {
                        return this.ku_o_rdg;
                    }
                    else {
                        if ((this.ku_o_lab != null)) {
                            return this.ku_o_lab;
                        }
                        else {
                            if ((this.ku_o_vypis != null)) {
                                return this.ku_o_vypis;
                            }
                            else {
                                if ((this.ku_o_soupis != null)) {
                                    return this.ku_o_soupis;
                                }
                                else {
                                    return null;
                                }
                            }
                        }
                    }
                }
                
                /// <summary>
                /// Same priority as GetValue. A list branch prints through the list's own ToString.
                /// </summary>
                public override string ToString() {
                    if ((this.ku_o_rdg != null)) {
                        return (this.ku_o_rdg + "");
                    }
                    else {
                        if ((this.ku_o_lab != null)) {
                            // BindingList does not override ToString, so a list branch prints as
                            // the list's type name rather than its items.
                            return (this.ku_o_lab + "");
                        }
                        else {
                            if ((this.ku_o_vypis != null)) {
                                return (this.ku_o_vypis + "");
                            }
                            else {
                                if ((this.ku_o_soupis != null)) {
                                    return (this.ku_o_soupis + "");
                                }
                                else {
                                    // null is returned when no branch is set; ku_oType.ToString
                                    // turns it into "" with + "" and then drops it.
                                    return null;
                                }
                            }
                        }
                    }
                }
                
                /// <summary>
                /// For rdg the child's own node is returned in place of _n. For the list branches
                /// the items are added under _n.
                /// </summary>
                public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                    if ((ctx == null)) ctx = new obvaRel.Util.MappingContextBase();
                    // Without a node one named _choice_0 is made; ku_oType passes its own node
                    // with that name and label.
                    if ((_n == null)) _n = new obvaRel.Xsd.Node() { Name = "_choice_0" };
                    obvaRel.Xsd.Node existing;
                    if (ctx.TryGetNode(this, out existing)) {
                        _n.AddChildrenFromTypeNode(existing);
                        return _n;
                    }
                    // The node is registered before any branch is visited, so a path that leads
                    // back to this choice reuses the node instead of recursing.
                    ctx.AddNode(this, _n);
                    _n.ValueObj = this;
                    if ((this.ku_o_rdg != null)) {
                        return ((obvaRel.Xsd.ITree)this.ku_o_rdg).ToNode(new obvaRel.Xsd.Node() { Name = "ku_o_rdg", Label = "blok pro k. u. RDG", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVM.htm", Description = "podmínky, pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#specb_podm\">speciální bloky - podmínky</a>", ValueObj = this.ku_o_rdg, MinOccurs = 0, MaxOccurs = 1 }, ctx);
                    }
                    if ((this.ku_o_lab != null)) {
                        int i = 0;
                        // Items get Index from 0 in list order. The method returns after the first
                        // non-null list, even an empty one, so later branches are left out of the
                        // tree.
                        foreach (obvaRel.Xsd.ITree item in this.ku_o_lab) {
                            _n.Add(item.ToNode(new obvaRel.Xsd.Node() { Name = "ku_o_lab", Label = "blok pro k. u. LAB", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm", Description = "podmínky, pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#specb_podm\">speciální bloky - podmínky</a> upozornění: může být volán opakovaně", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                            i++;
                        }
                        return _n;
                    }
                    if ((this.ku_o_vypis != null)) {
                        int i = 0;
                        foreach (obvaRel.Xsd.ITree item in this.ku_o_vypis) {
                            _n.Add(item.ToNode(new obvaRel.Xsd.Node() { Name = "ku_o_vypis", Label = "blok pro k. u. VYPIS", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAWW.htm", Description = "podmínky, pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#specb_podm\">speciální bloky - podmínky</a> upozornění: může být volán opakovaně, sděluje se pak vše z jednotlivých dílčích objednávek (volání)", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                            i++;
                        }
                        return _n;
                    }
                    if ((this.ku_o_soupis != null)) {
                        int i = 0;
                        foreach (obvaRel.Xsd.ITree item in this.ku_o_soupis) {
                            _n.Add(item.ToNode(new obvaRel.Xsd.Node() { Name = "ku_o_soupis", Label = "blok pro k. u. SOUPIS", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXW.htm", Description = "podmínky, pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUL.htm#specb_podm\">speciální bloky - podmínky</a> upozornění: může být volán opakovaně, sděluje se pak vše z jednotlivých dílčích objednávek (volání)", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                            i++;
                        }
                        return _n;
                    }
                    // Reached only when all four branches are null; _n is returned with ValueObj
                    // set and no children.
                    return _n;
                }
            }
        }
}
