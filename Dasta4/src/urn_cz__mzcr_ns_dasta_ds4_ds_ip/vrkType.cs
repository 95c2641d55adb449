/*
 * Holds one element of the urn:cz-mzcr:ns:dasta:ds4:ds_ip namespace as a bindable object with ten
 * string attributes, four object collections, two string lists, three single string elements and
 * two optional child objects. Deserialize reads the attributes and then the children in schema
 * order into a new instance, and Serialize writes them back in that same order. Validate calls one
 * check per member, recursing into child objects with XPath-like paths and adding facet violations
 * to a ValidationContext. GetActions turns the differences between two versions into document
 * actions, which ProcessDocumentAction applies by member name. The CopyTo overloads, Clone and
 * CopyToAtomic copy through a MappingContext, while ToNode, ToString and ToHtmlTable present the
 * data. The property setters keep child __Parent links and raise change notifications, and the
 * list setters attach ListChanged handlers that also link items added later.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Util;
    
    
    [obvaRel.Util.FieldAttribute(Label="*vrk - vyšetření laboratorní mikrobiologické strukturované", Description="Sdělování výsledků laboratorního mikrobiologického strukturovaného formalizovaného vyše" +
        "tření.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="vrkType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class vrkType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<vrkType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Filled on first read by the AccessControl getter. That getter replaces a null value with
        /// a new object, so the property never hands out null.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Backing store for AccessControlPrev. It is created lazily in the same way as
        /// _AccessControl, but it is a separate instance.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Written through the nazvy property, whose setter also points the child's __Parent at
        /// this object. A direct write to the field would skip that link and the change
        /// notification.
        /// </summary>
        protected nazvyType _nazvy;
        
        /// <summary>
        /// Assigned through the lopok property so that the list carries a ListChanged handler and
        /// its items point back here. A list stored directly in the field would get neither.
        /// </summary>
        protected BindingList<lopokType> _lopok;
        
        /// <summary>
        /// The initializer gives the field an empty list whichever constructor runs, so vrmp is
        /// non-null unless it is set to null later. Its items are plain strings, so no parent links
        /// are involved.
        /// </summary>
        protected BindingList<string> _vrmp = new BindingList<string>();
        
        /// <summary>
        /// Holds dat_xxType children for the ttd elements. Like lopok, it is set through its
        /// property so that the parent links and the list handler are attached.
        /// </summary>
        protected BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType> _ttd;
        
        /// <summary>
        /// Also starts as an empty list from its initializer. Deserialize and CopyToAtomic later
        /// replace it with a new list built from their own data.
        /// </summary>
        protected BindingList<string> _vrmmn = new BindingList<string>();
        
        /// <summary>
        /// The vrkpa items are the agens entries that ToHtmlTable renders one block each. Assign
        /// the list through the property so its items keep __Parent pointing here.
        /// </summary>
        protected BindingList<vrkpaType> _vrkpa;
        
        /// <summary>
        /// vrmahn, vrmlpn and vrmzhl back optional single elements. When present, each must be 1 to
        /// 255 characters long, as their Validate methods check.
        /// </summary>
        protected string _vrmahn;
        
        protected string _vrmlpn;
        
        protected string _vrmzhl;
        
        /// <summary>
        /// Holds autorType children. They are compared by content when ProcessDocumentAction
        /// deletes one of them.
        /// </summary>
        protected BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType> _autor;
        
        /// <summary>
        /// Optional trailing child object. It is written last by Serialize and is the last child
        /// that Deserialize accepts.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _vrkAny;
        
        /// <summary>
        /// Attribute value, limited to 1 to 16 characters. It is also the lookup key for
        /// systspec_kod_RefResolver.
        /// </summary>
        protected string _systspec_kod;
        
        protected string _spec_text;
        
        protected string _subspec_text;
        
        /// <summary>
        /// ziskmat_kod is not checked for length. Validation accepts it only if it matches one of
        /// the sixteen codes in ValidateZiskmat_kod.
        /// </summary>
        protected string _ziskmat_kod;
        
        protected string _ziskmat_text;
        
        protected string _lokal_mo;
        
        /// <summary>
        /// stav_mat must be one of three codes when set, and it is the key for
        /// stav_mat_RefResolver.
        /// </summary>
        protected string _stav_mat;
        
        /// <summary>
        /// stav_zprac is the attribute that ValidateStav_zprac reports as Required when it is null.
        /// It is also the key for stav_zprac_RefResolver.
        /// </summary>
        protected string _stav_zprac;
        
        /// <summary>
        /// info_s is read, written, copied by CopyToAtomic and shown in ToNode. Its validation
        /// method performs no checks.
        /// </summary>
        protected string _info_s;
        
        protected string _sez;
        
        /// <summary>
        /// Exposed through Block. That property has no change notification and is excluded from XML
        /// serialization and from persistence mapping.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Backing store for __Parent. Setters on the owning side assign it, the same way the
        /// setters in this class assign it on their children.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// The lists are assigned through the properties so that each one gets its ListChanged
        /// handler and the parent links.
        /// </summary>
        public vrkType() {
            this.lopok = new BindingList<lopokType>();
            this.ttd = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
            this.vrkpa = new BindingList<vrkpaType>();
            this.autor = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
            // InitDefaults runs last, after the four lists exist. An override can therefore add
            // items to them and have the parent links applied by the list handlers.
            this.InitDefaults();
        }
        
        /// <summary>
        /// This constructor does not create lopok, vrkpa or autor, which stay null. Only vrmmn has
        /// a list, from its field initializer. The parameterless constructor creates all four lists
        /// before InitDefaults runs.
        /// </summary>
        public vrkType(bool initDefaults) {
            // With false nothing runs, which leaves every list except vrmp and vrmmn null.
            // GetActions relies on this to get a bare starting point for its create diff.
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty in this class. Both constructors call it as their final step when they call it at
        /// all, so an override runs before any derived constructor body.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Raised only by NotifyPropertyChanged. Items added to lopok, ttd, vrkpa or autor reach
        /// NotifyListener through their list handlers but do not raise this event.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// An exception thrown by a subscriber is only traced, so one failing handler cannot break
        /// a setter. The listener is notified afterwards in every case.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // NotifyListener receives the same name that subscribers got, including the explicit
            // _RefResolver names that some setters pass.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Attributes must be written before any child element because XmlWriter cannot add
        /// attributes once element content has started. The child elements follow the schema
        /// sequence order.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Unset attributes are passed as null with no check here, so whether a null attribute
            // is written or skipped is decided inside WriteAttribute.
            xw.WriteAttribute(this.systspec_kod, "systspec_kod");
            xw.WriteAttribute(this.spec_text, "spec_text");
            xw.WriteAttribute(this.subspec_text, "subspec_text");
            xw.WriteAttribute(this.ziskmat_kod, "ziskmat_kod");
            xw.WriteAttribute(this.ziskmat_text, "ziskmat_text");
            xw.WriteAttribute(this.lokal_mo, "lokal_mo");
            xw.WriteAttribute(this.stav_mat, "stav_mat");
            xw.WriteAttribute(this.stav_zprac, "stav_zprac");
            xw.WriteAttribute(this.info_s, "info_s");
            xw.WriteAttribute(this.sez, "sez");
            // nazvy is passed even when it is null, which leaves that case to
            // WriteSerializableElement. The lists below, by contrast, are guarded by explicit null
            // checks.
            xw.WriteSerializableElement(this.nazvy, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            if ((this.lopok != null)) {
                obvaRel.Util.INativeSerializable inativeserializable;
                // Each item becomes one element named lopok, not lopokType, in list order.
                // Deserialize reads the elements back into the same order.
                foreach (lopokType lopok in this.lopok) {
                    inativeserializable = lopok;
                    xw.WriteSerializableElement(inativeserializable, "lopok", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            if ((this.vrmp != null)) {
                // Each string is written as its own vrmp element. An entry with several strings
                // therefore gives several sibling elements, not one joined element.
                foreach (string vrmp in this.vrmp) {
                    xw.WriteElement(vrmp, "vrmp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            // ttd items come after vrmp and before vrmmn. Deserialize expects exactly this
            // position and reports a ttd element placed anywhere else as unexpected content.
            if ((this.ttd != null)) {
                obvaRel.Util.INativeSerializable inativeserializable;
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType ttd in this.ttd) {
                    inativeserializable = ttd;
                    xw.WriteSerializableElement(inativeserializable, "ttd", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            // vrmmn strings are written one element each, directly after the ttd items and before
            // the vrkpa agens entries.
            if ((this.vrmmn != null)) {
                foreach (string vrmmn in this.vrmmn) {
                    xw.WriteElement(vrmmn, "vrmmn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            // vrkpa entries are written as nested serializable elements. Each one carries its own
            // attributes and children through its own Serialize.
            if ((this.vrkpa != null)) {
                obvaRel.Util.INativeSerializable inativeserializable;
                foreach (vrkpaType vrkpa in this.vrkpa) {
                    inativeserializable = vrkpa;
                    xw.WriteSerializableElement(inativeserializable, "vrkpa", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            // The three single string elements sit between vrkpa and autor. Swapping any of these
            // calls would produce XML that Deserialize flags as out of order.
            xw.WriteElement(this.vrmahn, "vrmahn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(this.vrmlpn, "vrmlpn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(this.vrmzhl, "vrmzhl", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // autor entries follow the three single strings and come before the trailing vrkAny
            // element.
            if ((this.autor != null)) {
                obvaRel.Util.INativeSerializable inativeserializable;
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor in this.autor) {
                    inativeserializable = autor;
                    xw.WriteSerializableElement(inativeserializable, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            // vrkAny is written last. It matches the last check in Deserialize, after which any
            // remaining node counts as unexpected.
            xw.WriteSerializableElement(this.vrkAny, "vrkAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// The wrapper element is named after the type, not after the member that holds it.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("vrkType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            // WriteEndElement closes the element even when Serialize wrote no content. In that
            // case XmlWriter emits the short self-closing form.
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the element's start tag and leaves it on the node after the
        /// element. Unknown attributes and stray nodes are recorded on xr and parsing continues, so
        /// the result can be only partly filled.
        /// </summary>
        public static vrkType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The parameterless constructor gives o non-null lists with handlers. For an empty
            // element these constructor lists are what the caller gets, because the parsed lists
            // are assigned only when there is content.
            vrkType o = new vrkType();
            // This pass only reports unknown attribute names. Values are read afterwards by name,
            // so the order of the attributes in the input does not matter.
            if (xr.MoveToFirstAttribute()) {
                // Keys are "namespace:localName". Attributes without a prefix have an empty
                // namespace, so each key starts with a bare colon.
                HashSet<string> knownAttributes = new HashSet<string>(new string[] {
                            ":systspec_kod",
                            ":spec_text",
                            ":subspec_text",
                            ":ziskmat_kod",
                            ":ziskmat_text",
                            ":lokal_mo",
                            ":stav_mat",
                            ":stav_zprac",
                            ":info_s",
                            ":sez"});
                do {
                    // Namespace declarations and xsi attributes such as xsi:nil are always
                    // allowed. Any other unknown attribute is recorded as an exception and parsing
                    // continues.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (knownAttributes.Contains(((xr.NamespaceURI + ":") 
                                                + xr.LocalName)) == false)))) {
                        // The exception is created while the reader still sits on the unknown
                        // attribute, before MoveToNextAttribute moves on.
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                    XsdLineNr = new Nullable<int>(1442)});
                    }
                }
                        while (xr.MoveToNextAttribute());
            }
            // MoveToAttribute with an empty namespace matches only unprefixed attributes, the same
            // ones that the knownAttributes keys list with a bare colon.
            if (xr.MoveToAttribute("systspec_kod", "")) {
                // A failed read is reported through xr.Try with the schema line, and the remaining
                // attributes are still read.
                xr.Try(() => {
                        o.systspec_kod = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1454);
            }
            if (xr.MoveToAttribute("spec_text", "")) {
                xr.Try(() => {
                        o.spec_text = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1455);
            }
            if (xr.MoveToAttribute("subspec_text", "")) {
                xr.Try(() => {
                        o.subspec_text = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1456);
            }
            if (xr.MoveToAttribute("ziskmat_kod", "")) {
                xr.Try(() => {
                        o.ziskmat_kod = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1457);
            }
            if (xr.MoveToAttribute("ziskmat_text", "")) {
                xr.Try(() => {
                        o.ziskmat_text = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1458);
            }
            // lokal_mo, info_s and sez are read the same way, but they are passed to Try without a
            // schema location, so their read errors carry none.
            if (xr.MoveToAttribute("lokal_mo", "")) {
                xr.Try(() => {
                        o.lokal_mo = xr.ReadContentAsString();
                    });
            }
            if (xr.MoveToAttribute("stav_mat", "")) {
                xr.Try(() => {
                        o.stav_mat = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1459);
            }
            if (xr.MoveToAttribute("stav_zprac", "")) {
                xr.Try(() => {
                        o.stav_zprac = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1460);
            }
            if (xr.MoveToAttribute("info_s", "")) {
                xr.Try(() => {
                        o.info_s = xr.ReadContentAsString();
                    });
            }
            if (xr.MoveToAttribute("sez", "")) {
                xr.Try(() => {
                        o.sez = xr.ReadContentAsString();
                    });
            }
            // The reader must return from the attributes to the element before IsEmptyElement and
            // Depth refer to the element itself.
            xr.MoveToElement();
            // An element written as a self-closing tag has no content and no separate end tag, so
            // child parsing and the depth-based skip are both bypassed.
            if ((xr.IsEmptyElement == false)) {
                // This depth is the element's own level. It is used to skip to the matching end
                // tag when unexpected content appears.
                int depth = xr.Depth;
                // ObjectParsingStart is called before the first Read into the content. It is
                // paired with the ObjectParsingEnd call made after the element has been left.
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first node inside the element, which is where
                // the child checks begin.
                xr.Read();
                // Children are read strictly in schema sequence order. An element that appears out
                // of order is not picked up later and ends in the unexpected-node branch.
                if (nazvyType.CanDeserialize(xr, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    // The loops below rely on each child's Deserialize leaving the reader past its
                    // own element, as this method does. Otherwise the next check would see the
                    // same node again.
                    o.nazvy = nazvyType.Deserialize(xr);
                }
                // Items are collected into a new list and assigned once. The setter then links all
                // parents and attaches its handler in one step, instead of handling ListChanged
                // for each item.
                BindingList<lopokType> list_lopok = new BindingList<lopokType>();
                while (lopokType.CanDeserialize(xr, "lopok", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    list_lopok.Add(lopokType.Deserialize(xr));
                }
                // The lists are replaced even when they are empty, so a parsed object always has
                // non-null lopok, vrmmn, vrkpa and autor.
                o.lopok = list_lopok;
                BindingList<string> list_vrmp = new BindingList<string>();
                // SkipNill is evaluated only when the name matches, because && short-circuits. A
                // nilled vrmp stops the loop before any read.
                while ((xr.IsElement("vrmp", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false))) {
                    // ReadElementContentAsString consumes the whole element, end tag included, and
                    // moves to the next node. The loop then tests the following sibling.
                    list_vrmp.Add(xr.ReadElementContentAsString());
                }
                // Replaces the list that the field initializer created, even when no vrmp element
                // was found.
                o.vrmp = list_vrmp;
                BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType> list_ttd = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                // ttd children must directly follow the vrmp strings. A ttd after vrmmn is not
                // read here and ends in the unexpected-node branch.
                while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "ttd", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    list_ttd.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr));
                }
                o.ttd = list_ttd;
                BindingList<string> list_vrmmn = new BindingList<string>();
                // A nilled vrmmn element is skipped by SkipNill and ends the loop, so any vrmmn
                // elements after it are not read as list items.
                while ((xr.IsElement("vrmmn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false))) {
                    list_vrmmn.Add(xr.ReadElementContentAsString());
                }
                o.vrmmn = list_vrmmn.ToBindingList();
                BindingList<vrkpaType> list_vrkpa = new BindingList<vrkpaType>();
                // vrkpa entries are collected the same way. Each vrkpaType.Deserialize call
                // consumes one vrkpa element.
                while (vrkpaType.CanDeserialize(xr, "vrkpa", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    list_vrkpa.Add(vrkpaType.Deserialize(xr));
                }
                o.vrkpa = list_vrkpa;
                // Each single element is read at most once. A second vrmahn matches none of the
                // later checks and falls into the unexpected-node branch.
                if ((xr.IsElement("vrmahn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false))) {
                    // Try attaches the schema location of vrmahn to any failure of this read
                    // instead of letting it stop the whole parse.
                    xr.Try(() => {
                            o.vrmahn = xr.ReadElementContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1448);
                }
                if ((xr.IsElement("vrmlpn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false))) {
                    xr.Try(() => {
                            o.vrmlpn = xr.ReadElementContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1449);
                }
                if ((xr.IsElement("vrmzhl", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false))) {
                    xr.Try(() => {
                            o.vrmzhl = xr.ReadElementContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1450);
                }
                BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType> list_autor = new BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
                // autor elements are accepted only after vrmzhl or, when the string elements are
                // absent, right after vrkpa.
                while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    list_autor.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr));
                }
                o.autor = list_autor;
                // vrkAny must be the last child. Anything that follows it leaves the reader off
                // the end tag and triggers the report below.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "vrkAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.vrkAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }
                // Anything left before the end tag is reported once. The reader then advances
                // until it is back at the starting depth, which discards the rest of the content.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1442)});
                    // Reads on until the reader is back at the element's own depth, which is its
                    // end tag. If the input ends first, Read returns false and the loop stops.
                    for (
                    ; (xr.Read() && (xr.Depth != depth)); 
                    ) {
                    }
                }
            }
            else {
                // An empty element still opens and closes the parsing scope, so callers see the
                // same start/end pairing.
                xr.ObjectParsingStart(o);
            }
            // This moves past the end tag, or past the empty element, so the caller's reader sits
            // on the next sibling.
            xr.Read();
            // Runs after the reader has moved on, so ObjectParsingEnd sees o with every member
            // filled in.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// This checks the node without consuming it, so the repeated-element loops stop at the
        /// first non-matching node.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Compares namespace, local name and node type, but not the prefix, so any prefix
            // bound to the namespace matches. End tags and text nodes never match because the node
            // must be an Element.
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// A derived class passes calledFromDerived=true so that the before-hook and the final
        /// ctx.Validate run only once, from the most derived call.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, Nullable<int> index = 0) {
            // Only the outermost call opens validation with OnBeforeValidate. A derived override
            // that calls base passes true and opens it itself.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Child elements are checked first, in schema order, and the attributes after them.
            // This order decides the order in which violations are added to ctx.
            this.ValidateNazvy(ctx, path);
            this.ValidateLopok(ctx, path);
            this.ValidateVrmp(ctx, path);
            this.ValidateTtd(ctx, path);
            this.ValidateVrmmn(ctx, path);
            this.ValidateVrkpa(ctx, path);
            this.ValidateVrmahn(ctx, path);
            this.ValidateVrmlpn(ctx, path);
            this.ValidateVrmzhl(ctx, path);
            this.ValidateAutor(ctx, path);
            this.ValidateVrkAny(ctx, path);
            this.ValidateSystspec_kod(ctx, path);
            this.ValidateSpec_text(ctx, path);
            this.ValidateSubspec_text(ctx, path);
            this.ValidateZiskmat_kod(ctx, path);
            this.ValidateZiskmat_text(ctx, path);
            this.ValidateLokal_mo(ctx, path);
            this.ValidateStav_mat(ctx, path);
            this.ValidateStav_zprac(ctx, path);
            this.ValidateInfo_s(ctx, path);
            this.ValidateSez(ctx, path);
            // ctx.Validate is reached only after every member check has run, so at that point all
            // violations for this object and its children are already in ctx.
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Following this class's own parameter order, the two false arguments mean not anonymous
        /// and not called from a derived class. The child therefore runs its own before-hook and
        /// final ctx.Validate.
        /// </summary>
        public void ValidateNazvy(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.nazvy != null)) {
                // With a null path the child path starts without a leading slash, for example
                // "Q{...}nazvy". Under path "a" it becomes "a/Q{...}nazvy".
                this.nazvy.Validate(ctx, ((((path == null) 
                                    ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy")), false, false, new Nullable<int>(0));
            }
        }
        
        /// <summary>
        /// Validates every lopok item under a positional path. A null or empty list adds nothing
        /// and creates no paths.
        /// </summary>
        public void ValidateLopok(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (((this.lopok != null) 
                        && System.Linq.Enumerable.Any(this.lopok))) {
                // The counter starts at zero for each call, so positions always restart at 1 for
                // this list regardless of other lists.
                int i = 0;
                foreach (lopokType lopok in this.lopok) {
                    // Positions in the path are 1-based, as in XPath, while the index passed on is
                    // 0-based. The third item gets "lopok[3]" and index 2.
                    lopok.Validate(ctx, ((((path == null) 
                                        ? "" : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lopok[" 
                                        + ((i + 1) + "]")))), false, false, new Nullable<int>(i));
                    // checked makes an overflow of the counter throw instead of wrapping to a
                    // negative index.
                    i = checked((i + 1));
                }
            }
        }
        
        /// <summary>
        /// Checks the length of each vrmp string and reports its 1-based position. The path has no
        /// namespace prefix: under path "a" the second item is "a/vrmp[2]", and with a null path it
        /// is "/vrmp[2]".
        /// </summary>
        public void ValidateVrmp(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (((this.vrmp != null) 
                        && System.Linq.Enumerable.Any(this.vrmp))) {
                int i = 0;
                foreach (string vrmp in this.vrmp) {
                    // The two checks are independent. An empty entry fails only MinLength, with
                    // length 0, and a 300-character entry fails only MaxLength, with length 300.
                    if ((vrmp.Length < 1)) {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + ("/vrmp[" 
                                                + ((i + 1) + "]")))), "MinLength", "1", vrmp.Length, vrmp) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd",
                                    XsdLineNr = new Nullable<int>(1676)});
                    }
                    if ((vrmp.Length > 255)) {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + ("/vrmp[" 
                                                + ((i + 1) + "]")))), "MaxLength", "255", vrmp.Length, vrmp) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd",
                                    XsdLineNr = new Nullable<int>(1676)});
                    }
                    i = checked((i + 1));
                }
            }
        }
        
        /// <summary>
        /// Same pattern as lopok. Under path "a" the first ttd item is validated as
        /// "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ttd[1]" with index 0.
        /// </summary>
        public void ValidateTtd(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (((this.ttd != null) 
                        && System.Linq.Enumerable.Any(this.ttd))) {
                int i = 0;
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType ttd in this.ttd) {
                    ttd.Validate(ctx, ((((path == null) 
                                        ? "" : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ttd[" 
                                        + ((i + 1) + "]")))), false, false, new Nullable<int>(i));
                    i = checked((i + 1));
                }
            }
        }
        
        /// <summary>
        /// Violation paths use path + "/vrmmn[n]" without a namespace prefix, so the third entry
        /// under "a" is reported as "a/vrmmn[3]".
        /// </summary>
        public void ValidateVrmmn(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (((this.vrmmn != null) 
                        && System.Linq.Enumerable.Any(this.vrmmn))) {
                int i = 0;
                foreach (string vrmmn in this.vrmmn) {
                    // Each vrmmn entry must be 1 to 255 characters long. The empty string violates
                    // MinLength, which is separate from the entry being absent.
                    if ((vrmmn.Length < 1)) {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + ("/vrmmn[" 
                                                + ((i + 1) + "]")))), "MinLength", "1", vrmmn.Length, vrmmn) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                    XsdLineNr = new Nullable<int>(1446)});
                    }
                    if ((vrmmn.Length > 255)) {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(((path + ("/vrmmn[" 
                                                + ((i + 1) + "]")))), "MaxLength", "255", vrmmn.Length, vrmmn) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                    XsdLineNr = new Nullable<int>(1446)});
                    }
                    i = checked((i + 1));
                }
            }
        }
        
        /// <summary>
        /// Each vrkpa entry validates itself. The index passed on is one less than the bracketed
        /// position in its path.
        /// </summary>
        public void ValidateVrkpa(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (((this.vrkpa != null) 
                        && System.Linq.Enumerable.Any(this.vrkpa))) {
                int i = 0;
                foreach (vrkpaType vrkpa in this.vrkpa) {
                    vrkpa.Validate(ctx, ((((path == null) 
                                        ? "" : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrkpa[" 
                                        + ((i + 1) + "]")))), false, false, new Nullable<int>(i));
                    i = checked((i + 1));
                }
            }
        }
        
        /// <summary>
        /// A null vrmahn counts as absent and produces nothing, so only present values are
        /// length-checked. Under path "a" the path is "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmahn".
        /// </summary>
        public void ValidateVrmahn(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.vrmahn != null)) {
                if ((this.vrmahn.Length < 1)) {
                    // Unlike the child paths, this one is built as path + "/...", so a null path
                    // yields a path that starts with "/".
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmahn"), "MinLength", "1", this.vrmahn.Length, this.vrmahn) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1448)});
                }
                if ((this.vrmahn.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmahn"), "MaxLength", "255", this.vrmahn.Length, this.vrmahn) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1448)});
                }
            }
        }
        
        /// <summary>
        /// Same 1 to 255 length rule as vrmahn, applied to vrmlpn and reported under its own
        /// qualified name.
        /// </summary>
        public void ValidateVrmlpn(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.vrmlpn != null)) {
                if ((this.vrmlpn.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmlpn"), "MinLength", "1", this.vrmlpn.Length, this.vrmlpn) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1449)});
                }
                if ((this.vrmlpn.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmlpn"), "MaxLength", "255", this.vrmlpn.Length, this.vrmlpn) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1449)});
                }
            }
        }
        
        /// <summary>
        /// Same 1 to 255 length rule again. A 256-character vrmzhl gives one MaxLength violation
        /// with actual length 256.
        /// </summary>
        public void ValidateVrmzhl(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.vrmzhl != null)) {
                if ((this.vrmzhl.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmzhl"), "MinLength", "1", this.vrmzhl.Length, this.vrmzhl) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1450)});
                }
                if ((this.vrmzhl.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrmzhl"), "MaxLength", "255", this.vrmzhl.Length, this.vrmzhl) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1450)});
                }
            }
        }
        
        /// <summary>
        /// Each author validates itself under "autor[n]". A null or empty list is skipped entirely.
        /// </summary>
        public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (((this.autor != null) 
                        && System.Linq.Enumerable.Any(this.autor))) {
                int i = 0;
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor in this.autor) {
                    autor.Validate(ctx, ((((path == null) 
                                        ? "" : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor[" 
                                        + ((i + 1) + "]")))), false, false, new Nullable<int>(i));
                    i = checked((i + 1));
                }
            }
        }
        
        /// <summary>
        /// vrkAny is a single child, so its path has no position. It is still passed index 0, as
        /// nazvy is.
        /// </summary>
        public void ValidateVrkAny(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.vrkAny != null)) {
                this.vrkAny.Validate(ctx, ((((path == null) 
                                    ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrkAny")), false, false, new Nullable<int>(0));
            }
        }
        
        /// <summary>
        /// A 17-character code fails only MaxLength, with actual length 17. The limit of 16 is
        /// tighter than the 55 allowed for the text attributes.
        /// </summary>
        public void ValidateSystspec_kod(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.systspec_kod != null)) {
                if ((this.systspec_kod.Length < 1)) {
                    // Attribute paths use a bracket suffix, for example "x[@systspec_kod]". A null
                    // or empty value is accepted only as absent; a present value must be 1 to 16
                    // characters long.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@systspec_kod]"), "MinLength", "1", this.systspec_kod.Length, this.systspec_kod) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1454)});
                }
                // MaxLength is tested even when MinLength already failed. For a string, though,
                // both can never fail at once.
                if ((this.systspec_kod.Length > 16)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@systspec_kod]"), "MaxLength", "16", this.systspec_kod.Length, this.systspec_kod) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1454)});
                }
            }
        }
        
        public void ValidateSpec_text(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.spec_text != null)) {
                if ((this.spec_text.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@spec_text]"), "MinLength", "1", this.spec_text.Length, this.spec_text) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1455)});
                }
                if ((this.spec_text.Length > 55)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@spec_text]"), "MaxLength", "55", this.spec_text.Length, this.spec_text) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1455)});
                }
            }
        }
        
        public void ValidateSubspec_text(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.subspec_text != null)) {
                if ((this.subspec_text.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@subspec_text]"), "MinLength", "1", this.subspec_text.Length, this.subspec_text) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1456)});
                }
                if ((this.subspec_text.Length > 55)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@subspec_text]"), "MaxLength", "55", this.subspec_text.Length, this.subspec_text) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1456)});
                }
            }
        }
        
        /// <summary>
        /// No length check here, only membership in the sixteen codes. The array is rebuilt on each
        /// call, and a null value skips the check.
        /// </summary>
        public void ValidateZiskmat_kod(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.ziskmat_kod != null)) {
                string[] ziskmat_kod_enum = new string[] {
                        "VYTER",
                        "STER",
                        "PUNKCE",
                        "ODSATI",
                        "LAVAZ",
                        "PSB",
                        "SESKRAB",
                        "BIOPSIE",
                        "EXCIZE",
                        "PUNSUPRA",
                        "CEVKOVAN",
                        "STRPROUD",
                        "ASPTRACH",
                        "NATERMOP",
                        "NATERPOD",
                        "EXPEKTOR"};
                // The match is exact and case-sensitive, so "vyter" or " VYTER" is a violation.
                if ((Array.IndexOf(ziskmat_kod_enum, this.ziskmat_kod) == -1)) {
                    // The violation carries the allowed set as C#-style array text, with the
                    // offending value passed as both the actual value and the offending text.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ziskmat_kod]"), "Enumeration", @"new []{""VYTER"", ""STER"", ""PUNKCE"", ""ODSATI"", ""LAVAZ"", ""PSB"", ""SESKRAB"", ""BIOPSIE"", ""EXCIZE"", ""PUNSUPRA"", ""CEVKOVAN"", ""STRPROUD"", ""ASPTRACH"", ""NATERMOP"", ""NATERPOD"", ""EXPEKTOR""}", this.ziskmat_kod, this.ziskmat_kod) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1457)});
                }
            }
        }
        
        /// <summary>
        /// ziskmat_text follows the same 1 to 55 length rule as the other text attributes.
        /// </summary>
        public void ValidateZiskmat_text(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.ziskmat_text != null)) {
                if ((this.ziskmat_text.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ziskmat_text]"), "MinLength", "1", this.ziskmat_text.Length, this.ziskmat_text) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1458)});
                }
                if ((this.ziskmat_text.Length > 55)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ziskmat_text]"), "MaxLength", "55", this.ziskmat_text.Length, this.ziskmat_text) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1458)});
                }
            }
        }
        
        /// <summary>
        /// lokal_mo, info_s and sez come from a later schema version; no facet of theirs is known
        /// here, so nothing is checked.
        /// </summary>
        public void ValidateLokal_mo(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
        }
        
        /// <summary>
        /// No checks are made, so any info_s string, the empty string included, passes validation.
        /// </summary>
        public void ValidateInfo_s(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
        }
        
        /// <summary>
        /// No checks either, so sez accepts any string.
        /// </summary>
        public void ValidateSez(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
        }
        
        /// <summary>
        /// A present value must be one of three codes. Array.IndexOf compares strings with Equals,
        /// which is ordinal and case-sensitive.
        /// </summary>
        public void ValidateStav_mat(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.stav_mat != null)) {
                string[] stav_mat_enum = new string[] {
                        "KONTAMIN",
                        "NEVHODBE",
                        "NEVHTRME"};
                // IndexOf returns -1 only when no element equals the value. "kontamin" in lower
                // case therefore gives an Enumeration violation.
                if ((Array.IndexOf(stav_mat_enum, this.stav_mat) == -1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@stav_mat]"), "Enumeration", @"new []{""KONTAMIN"", ""NEVHODBE"", ""NEVHTRME""}", this.stav_mat, this.stav_mat) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1459)});
                }
            }
        }
        
        public void ValidateStav_zprac(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // stav_zprac is the only required member here. A null value gives a Required
            // violation, and a value outside R, D, P, N or A gives an Enumeration violation.
            if ((this.stav_zprac != null)) {
                string[] stav_zprac_enum = new string[] {
                        "R",
                        "D",
                        "P",
                        "N",
                        "A"};
                // Values such as "r" or "RD" are not among the five single-letter codes, so each
                // gives an Enumeration violation.
                if ((Array.IndexOf(stav_zprac_enum, this.stav_zprac) == -1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@stav_zprac]"), "Enumeration", @"new []{""R"", ""D"", ""P"", ""N"", ""A""}", this.stav_zprac, this.stav_zprac) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new Nullable<int>(1460)});
                }
            }
            else {
                // A Required violation has no expected, actual or offending value, so all three
                // arguments are null.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@stav_zprac]"), "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = new Nullable<int>(1460)});
            }
        }
        
        /// <summary>
        /// Plain storage with no change notification, unlike the data properties. It is excluded
        /// from XML serialization and from mapping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        [NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // The getter creates the object on first access, so callers never get null. Even a
                // read attaches an empty AccessControl.
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Created lazily in the same way as AccessControl, but it is a different object, so the
        /// two never share state.
        /// </summary>
        [XmlIgnoreAttribute()]
        [NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Applies one action whose Path names a direct member of this object. The action kind then
        /// selects set, update, delete or insert handling for that member.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null Path is treated as empty, so the character checks below never dereference
            // null.
            string path = (action.Path ?? "");
            // The path is matched character by character against the known member names. A path
            // that matches no member, including the empty path that a null action.Path becomes, is
            // ignored without error.
            if (((path.Length == 5) 
                        && (path[0] == 'n') 
                        && (path[1] == 'a') 
                        && (path[2] == 'z') 
                        && (path[3] == 'v') 
                        && (path[4] == 'y'))) {
                // delete clears nazvy through the setter. That raises the change notifications but
                // leaves the old child's __Parent as it was.
                if ((action.ActionKind == "delete")) {
                    this.nazvy = null;
                }
                else if ((action.ActionKind == "set")) {
                    // GetValue supplies a new nazvyType, and the setter links that object's
                    // __Parent to this instance.
                    this.nazvy = action.GetValue<nazvyType>();
                }
                else if ((action.ActionKind == "update")) {
                    // An "update" leaves this.nazvy in place; the changes are applied through the
                    // action's child blocks.
                    action.ChildBlocks.ApplyChanges<nazvyType>(this.nazvy);
                }
                else {
                    // Any other kind, such as "insert", throws, with the kind included in the
                    // message.
                    throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                }
            }
            else if (((path.Length == 5) 
                        && (path[0] == 'l') 
                        && (path[1] == 'o') 
                        && (path[2] == 'p') 
                        && (path[3] == 'o') 
                        && (path[4] == 'k'))) {
                // For the lopok collection only "insert" and "delete" are handled; any other
                // action kind is ignored here, unlike nazvy, which throws.
                if ((action.ActionKind == "insert")) {
                    // New values go through AddRange on the existing list, so the list instance
                    // and its ListChanged handler stay the same.
                    this.lopok.AddRange(action.GetValues<lopokType>());
                }
                else if ((action.ActionKind == "delete")) {
                    // The previous value is the first entry of PrevValue's AnyValue, cast to
                    // lopokType. The cast throws if that entry holds another type.
                    lopokType val = ((lopokType)(action.PrevValue._choice_0.AnyValue[0]));
                    // The element to remove is the one whose diff against the previous value
                    // yields no actions, so matching is by content, not by reference. Single
                    // throws if no element matches or if two or more equal elements exist.
                    lopokType elementToRemove = this.lopok.Single(o => (o.GetActions(new ActionsContext(), val).Count == 0));
                    // Remove takes out the matched instance itself, found by content, not the
                    // deserialized copy held in val.
                    this.lopok.Remove(elementToRemove);
                }
            }
            else if (((path.Length >= 2) 
                        && (path[0] == 'v') 
                        && (path[1] == 'r'))) {
                // Scalar string members take action.Value whatever the action kind is, so a
                // "delete" on them assigns whatever value the action carries.
                if (((path.Length >= 3) 
                            && (path[2] == 'm'))) {
                    if (((path.Length == 6) 
                                && (path[3] == 'a') 
                                && (path[4] == 'h') 
                                && (path[5] == 'n'))) {
                        // Assigned through the setter, so PropertyChanged fires only when the new
                        // text actually differs from the current text.
                        this.vrmahn = action.Value._choice_0.StringValue;
                    }
                    else if (((path.Length == 6) 
                                && (path[3] == 'l') 
                                && (path[4] == 'p') 
                                && (path[5] == 'n'))) {
                        this.vrmlpn = action.Value._choice_0.StringValue;
                    }
                    else if (((path.Length == 6) 
                                && (path[3] == 'z') 
                                && (path[4] == 'h') 
                                && (path[5] == 'l'))) {
                        this.vrmzhl = action.Value._choice_0.StringValue;
                    }
                }
                else if (((path.Length >= 3) 
                            && (path[2] == 'k'))) {
                    // Within the "vrk" branch, length 5 selects vrkpa and length 6 followed by
                    // "Any" selects vrkAny.
                    if (((path.Length == 5) 
                                && (path[3] == 'p') 
                                && (path[4] == 'a'))) {
                        if ((action.ActionKind == "insert")) {
                            // Like lopok, inserts append to the existing vrkpa list, which keeps
                            // its handler, so the items get their parent link.
                            this.vrkpa.AddRange(action.GetValues<vrkpaType>());
                        }
                        else if ((action.ActionKind == "delete")) {
                            // The removed entry's previous state comes from PrevValue and is cast
                            // to vrkpaType before the content comparison.
                            vrkpaType val = ((vrkpaType)(action.PrevValue._choice_0.AnyValue[0]));
                            // Matches the element to delete by content, as for lopok. Single
                            // throws on zero or several equal matches.
                            vrkpaType elementToRemove = this.vrkpa.Single(o => (o.GetActions(new ActionsContext(), val).Count == 0));
                            this.vrkpa.Remove(elementToRemove);
                        }
                    }
                    else if (((path.Length == 6) 
                                && (path[3] == 'A') 
                                && (path[4] == 'n') 
                                && (path[5] == 'y'))) {
                        // vrkAny accepts the same three kinds as nazvy and throws on any other
                        // kind.
                        if ((action.ActionKind == "delete")) {
                            this.vrkAny = null;
                        }
                        else if ((action.ActionKind == "set")) {
                            this.vrkAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                        }
                        else if ((action.ActionKind == "update")) {
                            // update hands the current vrkAny to the child blocks. When vrkAny is
                            // null, that null is what ApplyChanges receives.
                            action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.vrkAny);
                        }
                        else {
                            throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                        }
                    }
                }
            }
            else if (((path.Length == 5) 
                        && (path[0] == 'a') 
                        && (path[1] == 'u') 
                        && (path[2] == 't') 
                        && (path[3] == 'o') 
                        && (path[4] == 'r'))) {
                // Handled like lopok: insert appends, delete removes the single author equal in
                // content, and any other kind is ignored.
                if ((action.ActionKind == "insert")) {
                    this.autor.AddRange(action.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>());
                }
                else if ((action.ActionKind == "delete")) {
                    Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType val = ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)(action.PrevValue._choice_0.AnyValue[0]));
                    // Matches the author to delete by content, as for lopok. Single throws on zero
                    // or several equal matches.
                    Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType elementToRemove = this.autor.Single(o => (o.GetActions(new ActionsContext(), val).Count == 0));
                    this.autor.Remove(elementToRemove);
                }
            }
            else if (((path.Length >= 1) 
                        && (path[0] == 's'))) {
                // Both systspec_kod and subspec_text are 12 characters long, so the letters after
                // the initial "s" decide between them.
                if (((path.Length == 12) 
                            && (path[1] == 'y') 
                            && (path[2] == 's') 
                            && (path[3] == 't') 
                            && (path[4] == 's') 
                            && (path[5] == 'p') 
                            && (path[6] == 'e') 
                            && (path[7] == 'c') 
                            && (path[8] == '_') 
                            && (path[9] == 'k') 
                            && (path[10] == 'o') 
                            && (path[11] == 'd'))) {
                    this.systspec_kod = action.Value._choice_0.StringValue;
                }
                else if (((path.Length == 9) 
                            && (path[1] == 'p') 
                            && (path[2] == 'e') 
                            && (path[3] == 'c') 
                            && (path[4] == '_') 
                            && (path[5] == 't') 
                            && (path[6] == 'e') 
                            && (path[7] == 'x') 
                            && (path[8] == 't'))) {
                    this.spec_text = action.Value._choice_0.StringValue;
                }
                else if (((path.Length == 12) 
                            && (path[1] == 'u') 
                            && (path[2] == 'b') 
                            && (path[3] == 's') 
                            && (path[4] == 'p') 
                            && (path[5] == 'e') 
                            && (path[6] == 'c') 
                            && (path[7] == '_') 
                            && (path[8] == 't') 
                            && (path[9] == 'e') 
                            && (path[10] == 'x') 
                            && (path[11] == 't'))) {
                    this.subspec_text = action.Value._choice_0.StringValue;
                }
                else if (((path.Length >= 5) 
                            && (path[1] == 't') 
                            && (path[2] == 'a') 
                            && (path[3] == 'v') 
                            && (path[4] == '_'))) {
                    // stav_mat is assigned whatever string the action carries. Whether it is one
                    // of the three codes is checked only when Validate runs.
                    if (((path.Length == 8) 
                                && (path[5] == 'm') 
                                && (path[6] == 'a') 
                                && (path[7] == 't'))) {
                        this.stav_mat = action.Value._choice_0.StringValue;
                    }
                    else if (((path.Length == 10) 
                                && (path[5] == 'z') 
                                && (path[6] == 'p') 
                                && (path[7] == 'r') 
                                && (path[8] == 'a') 
                                && (path[9] == 'c'))) {
                        this.stav_zprac = action.Value._choice_0.StringValue;
                    }
                }
            }
            else if (((path.Length >= 8) 
                        && (path[0] == 'z') 
                        && (path[1] == 'i') 
                        && (path[2] == 's') 
                        && (path[3] == 'k') 
                        && (path[4] == 'm') 
                        && (path[5] == 'a') 
                        && (path[6] == 't') 
                        && (path[7] == '_'))) {
                // ziskmat_kod is assigned without checking the enumeration, so an invalid code
                // shows up only when the object is validated.
                if (((path.Length == 11) 
                            && (path[8] == 'k') 
                            && (path[9] == 'o') 
                            && (path[10] == 'd'))) {
                    this.ziskmat_kod = action.Value._choice_0.StringValue;
                }
                else if (((path.Length == 12) 
                            && (path[8] == 't') 
                            && (path[9] == 'e') 
                            && (path[10] == 'x') 
                            && (path[11] == 't'))) {
                    this.ziskmat_text = action.Value._choice_0.StringValue;
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point for the interface. The cast throws InvalidCastException for another
        /// type and passes null through as null, which triggers the create path.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((vrkType)(newVersion)));
        }
        
        /// <summary>
        /// Builds the actions that turn this object into newVersion, comparing members in a fixed
        /// order: nazvy, lopok, vrkpa, the three strings, autor, vrkAny, and then the attributes.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, vrkType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            vrkType oldVersion = this;
            // A null new version means this object is being created. The result is a create action
            // followed by the diff from an empty instance to this one. The empty instance comes
            // from vrkType(false), so its collections are null, not empty.
            if ((newVersion == null)) {
                oldVersion = new vrkType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                // The recursive call has a non-null newVersion, so it goes straight to the member
                // comparison and cannot recurse again.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // The object members are compared only when at least one side is non-null, so two
            // nulls produce no action.
            if (((oldVersion.nazvy != null) 
                        || (newVersion.nazvy != null))) {
                // AddObjectUpdate receives both sides, one of which may be null, together with the
                // member name used as the action path.
                actions.AddObjectUpdate(ctx, "nazvy", oldVersion.nazvy, newVersion.nazvy);
            }
            // Collections are always handed over, even when both are null, which leaves their null
            // and empty handling to AddObjectCollectionUpdate.
            actions.AddObjectCollectionUpdate(ctx, "lopok", oldVersion.lopok, newVersion.lopok);
            actions.AddObjectCollectionUpdate(ctx, "vrkpa", oldVersion.vrkpa, newVersion.vrkpa);
            // The string comparison is by value, and null differs from the empty string, so
            // switching between them records an update.
            if ((oldVersion.vrmahn != newVersion.vrmahn)) {
                // For example, vrmahn changing from "A" to "B" adds one update named vrmahn that
                // carries both the old and the new text.
                actions.AddUpdate("vrmahn", oldVersion.vrmahn, newVersion.vrmahn);
            }
            if ((oldVersion.vrmlpn != newVersion.vrmlpn)) {
                actions.AddUpdate("vrmlpn", oldVersion.vrmlpn, newVersion.vrmlpn);
            }
            if ((oldVersion.vrmzhl != newVersion.vrmzhl)) {
                actions.AddUpdate("vrmzhl", oldVersion.vrmzhl, newVersion.vrmzhl);
            }
            actions.AddObjectCollectionUpdate(ctx, "autor", oldVersion.autor, newVersion.autor);
            // vrkAny is compared after autor but before the attributes, mirroring its position
            // among the child elements.
            if (((oldVersion.vrkAny != null) 
                        || (newVersion.vrkAny != null))) {
                actions.AddObjectUpdate(ctx, "vrkAny", oldVersion.vrkAny, newVersion.vrkAny);
            }
            // Attributes are compared by value like the strings above, and each difference yields
            // one update under the attribute's name.
            if ((oldVersion.systspec_kod != newVersion.systspec_kod)) {
                actions.AddUpdate("systspec_kod", oldVersion.systspec_kod, newVersion.systspec_kod);
            }
            if ((oldVersion.spec_text != newVersion.spec_text)) {
                actions.AddUpdate("spec_text", oldVersion.spec_text, newVersion.spec_text);
            }
            if ((oldVersion.subspec_text != newVersion.subspec_text)) {
                actions.AddUpdate("subspec_text", oldVersion.subspec_text, newVersion.subspec_text);
            }
            if ((oldVersion.ziskmat_kod != newVersion.ziskmat_kod)) {
                actions.AddUpdate("ziskmat_kod", oldVersion.ziskmat_kod, newVersion.ziskmat_kod);
            }
            if ((oldVersion.ziskmat_text != newVersion.ziskmat_text)) {
                actions.AddUpdate("ziskmat_text", oldVersion.ziskmat_text, newVersion.ziskmat_text);
            }
            if ((oldVersion.stav_mat != newVersion.stav_mat)) {
                actions.AddUpdate("stav_mat", oldVersion.stav_mat, newVersion.stav_mat);
            }
            if ((oldVersion.stav_zprac != newVersion.stav_zprac)) {
                actions.AddUpdate("stav_zprac", oldVersion.stav_zprac, newVersion.stav_zprac);
            }
            return actions;
        }
        
        /// <summary>nadpisy pro tvorbu nálezů</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:nazvy</uri>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="nazvy")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nazvy")]
        [FieldAttribute(Label="nadpisy pro tvorbu nálezů", Description="poznámky: 1. použití jen výjimečné, neboť lze přebírat přímo z NČLP nebo LČLP (upřednostněno) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#nazvy_pozn\">nazvy - poznámky</a> Doporučené.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:nazvy", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public nazvyType nazvy {
            get {
                return this._nazvy;
            }
            set {
                // Assigning the same instance does nothing and raises no event. A new non-null
                // value has its parent set to this object.
                if ((value != this._nazvy)) {
                    this._nazvy = value;
                    if ((value != null)) {
                        // This link lets the child reach its containing object through __Parent,
                        // for example when walking up from a nested node.
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>specifikace objednávky vyšetření</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:lopok</uri>
        [FieldAttribute(Label="specifikace objednávky vyšetření", Description="pokyny: 1. přepis z objednávek lopk 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01\">01</a> poznámky: Nepovinné.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:lopok", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="lopok")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="lopok")]
        public System.ComponentModel.BindingList<lopokType> lopok {
            get {
                return this._lopok;
            }
            set {
                // Every existing item gets this object as its parent, and items added later are
                // linked by the ListChanged handler.
                if ((value != this._lopok)) {
                    // The field is set before the parent links are made, so a handler that reads
                    // lopok during a notification already sees the new list.
                    this._lopok = value;
                    if ((value != null)) {
                        foreach (lopokType lopok in value) {
                            lopok.__Parent = this;
                        }
                        System.ComponentModel.ListChangedEventHandler lopok_ListChangedHandler;
                        lopok_ListChangedHandler = new System.ComponentModel.ListChangedEventHandler(lopok_ListChangedHandlerMethod);
                        value.ListChanged += lopok_ListChangedHandler;
                        // The local function refers to this object's current lopok property. An
                        // item added is looked up at e.NewIndex to set its parent, and every list
                        // change is reported to the listener under the name "lopok".
                        void lopok_ListChangedHandlerMethod(object sender, System.ComponentModel.ListChangedEventArgs e) {
                            // Other change kinds, such as ItemChanged or Reset, only notify the
                            // listener. A null item is added without any parent link.
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("lopok"));
                        }
                    }
                    // Raised after the handler is attached, so a subscriber that reacts by adding
                    // items already gets parent linking.
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>sdělení a významné poznámky</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:vrmp</uri>
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="vrmp")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vrmp")]
        [FieldAttribute(Label="sdělení a významné poznámky", MinLength=1, MaxLength=255, Description="pokyny: lze zasílat již s předběžnou zprávou", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:vrmp", XsdFile=@"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd")]
        public System.ComponentModel.BindingList<string> vrmp {
            get {
                return this._vrmp;
            }
            // Unlike lopok, no handler is attached, so adding or removing strings raises no
            // notification from this object.
            set {
                if ((value != this._vrmp)) {
                    this._vrmp = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>čas detekce při použití automatického systému (time to detection)</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:ttd</uri>
        [FieldAttribute(Label="čas detekce při použití automatického systému (time to detection)", Description="poznámky: Viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>. Nepovinné.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:ttd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ttd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ttd")]
        public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType> ttd {
            get {
                return this._ttd;
            }
            // Same parent linking and ListChanged wiring as lopok, reported to the listener under
            // the name ttd.
            set {
                if ((value != this._ttd)) {
                    this._ttd = value;
                    if ((value != null)) {
                        foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType ttd in value) {
                            ttd.__Parent = this;
                        }
                        System.ComponentModel.ListChangedEventHandler ttd_ListChangedHandler;
                        ttd_ListChangedHandler = new System.ComponentModel.ListChangedEventHandler(ttd_ListChangedHandlerMethod);
                        // The handler captures value, the list being assigned here, and it indexes
                        // into that list when an item is added.
                        value.ListChanged += ttd_ListChangedHandler;
                        void ttd_ListChangedHandlerMethod(object sender, System.ComponentModel.ListChangedEventArgs e) {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("ttd"));
                        }
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>mikroskopický nález</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:vrmmn</uri>
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="vrmmn")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vrmmn")]
        [FieldAttribute(Label="mikroskopický nález", MinLength=1, MaxLength=255, Description="pokyny: 1. prostý text - nemá strukturu! 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#vrmmn_pok\">vrmmn - pokyny</a> Dle situace.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:vrmmn", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public System.ComponentModel.BindingList<string> vrmmn {
            get {
                return this._vrmmn;
            }
            set {
                // vrmmn holds plain strings, so no parent links or ListChanged handler are
                // attached.
                if ((value != this._vrmmn)) {
                    this._vrmmn = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>přítomný agens</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:vrkpa</uri>
        [FieldAttribute(Label="přítomný agens", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#vrkpa_pok\">vrkpa - pokyny</a> Dle situace.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:vrkpa", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="vrkpa")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vrkpa")]
        public System.ComponentModel.BindingList<vrkpaType> vrkpa {
            get {
                return this._vrkpa;
            }
            // Same wiring as lopok. Every vrkpa item present now, and every one added later, gets
            // __Parent set to this object.
            set {
                if ((value != this._vrkpa)) {
                    this._vrkpa = value;
                    if ((value != null)) {
                        foreach (vrkpaType vrkpa in value) {
                            vrkpa.__Parent = this;
                        }
                        System.ComponentModel.ListChangedEventHandler vrkpa_ListChangedHandler;
                        vrkpa_ListChangedHandler = new System.ComponentModel.ListChangedEventHandler(vrkpa_ListChangedHandlerMethod);
                        value.ListChanged += vrkpa_ListChangedHandler;
                        void vrkpa_ListChangedHandlerMethod(object sender, System.ComponentModel.ListChangedEventArgs e) {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("vrkpa"));
                        }
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>automatické hodnocení kompletního nálezu</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:vrmahn</uri>
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="vrmahn")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vrmahn")]
        [FieldAttribute(Label="automatické hodnocení kompletního nálezu", MinLength=1, MaxLength=255, Description="pokyny: vztahuje se ke kompletnímu vyšetření vzorku Nepovinné.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:vrmahn", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string vrmahn {
            get {
                return this._vrmahn;
            }
            // Strings compare by value, so setting equal text raises nothing, while changing
            // between null and "" does raise a change.
            set {
                if ((value != this._vrmahn)) {
                    this._vrmahn = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>laboratorní poznámka k celému nálezu</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:vrmlpn</uri>
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="vrmlpn")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vrmlpn")]
        [FieldAttribute(Label="laboratorní poznámka k celému nálezu", MinLength=1, MaxLength=255, Description="pokyny: vztahuje se ke kompletnímu vyšetření vzorku Nepovinné.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:vrmlpn", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string vrmlpn {
            get {
                return this._vrmlpn;
            }
            set {
                if ((value != this._vrmlpn)) {
                    this._vrmlpn = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>závěrečné hodnocení kompletního nálezu lékařem</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:vrmzhl</uri>
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="vrmzhl")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vrmzhl")]
        [FieldAttribute(Label="závěrečné hodnocení kompletního nálezu lékařem", MinLength=1, MaxLength=255, Description="pokyny: vztahuje se ke kompletnímu vyšetření vzorku viz též: <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAYA.htm\">Stupeň epidemiologické závažnosti</a> Doporučené.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:vrmzhl", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string vrmzhl {
            get {
                return this._vrmzhl;
            }
            set {
                if ((value != this._vrmzhl)) {
                    this._vrmzhl = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>autor, autorizoval</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:autor</uri>
        [FieldAttribute(Label="autor, autorizoval", Description="Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:autor", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="autor")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="autor")]
        public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType> autor {
            get {
                return this._autor;
            }
            set {
                // Same wiring as lopok, with list changes reported to the listener under the name
                // autor.
                if ((value != this._autor)) {
                    this._autor = value;
                    if ((value != null)) {
                        foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor in value) {
                            autor.__Parent = this;
                        }
                        System.ComponentModel.ListChangedEventHandler autor_ListChangedHandler;
                        autor_ListChangedHandler = new System.ComponentModel.ListChangedEventHandler(autor_ListChangedHandlerMethod);
                        value.ListChanged += autor_ListChangedHandler;
                        void autor_ListChangedHandlerMethod(object sender, System.ComponentModel.ListChangedEventArgs e) {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("autor"));
                        }
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>firemní blok</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:vrkAny</uri>
        [FieldAttribute(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:vrkAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vrkAny")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="vrkAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType vrkAny {
            get {
                return this._vrkAny;
            }
            // Assigning null clears vrkAny and still notifies, but it leaves the old child's
            // __Parent untouched.
            set {
                if ((value != this._vrkAny)) {
                    this._vrkAny = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>systém + specifikace - kód</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:systspec_kod</uri>
        [XmlAttributeAttribute(AttributeName="systspec_kod")]
        [System.ComponentModel.DataAnnotations.MaxLength(16)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="systspec_kod")]
        [FieldAttribute(Label="systém + specifikace - kód", MinLength=1, MaxLength=16, Description="pokyny: 1. lokalizace a podrobnější určení ”odkud” podle číselníku 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01\">01</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok02\">02</a> Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:systspec_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string systspec_kod {
            get {
                return this._systspec_kod;
            }
            set {
                if ((value != this._systspec_kod)) {
                    this._systspec_kod = value;
                    this.NotifyPropertyChanged();
                    // The resolver is derived from the code, so its name is raised as well, and
                    // bindings to the resolved entry refresh when the code changes.
                    this.NotifyPropertyChanged("systspec_kod_RefResolver");
                }
            }
        }
        
        /// <summary>specifikace k systému - text</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:spec_text</uri>
        [XmlAttributeAttribute(AttributeName="spec_text")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="spec_text")]
        [FieldAttribute(Label="specifikace k systému - text", MinLength=1, MaxLength=55, Description="pokyny: 1. text je svázaný s kódem ”systspec_kod” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01\">01</a> poznámky: Nepovinné.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:spec_text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string spec_text {
            get {
                return this._spec_text;
            }
            set {
                if ((value != this._spec_text)) {
                    this._spec_text = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>subspecifikace k systému</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:subspec_text</uri>
        [XmlAttributeAttribute(AttributeName="subspec_text")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="subspec_text")]
        [FieldAttribute(Label="subspecifikace k systému", MinLength=1, MaxLength=55, Description="pokyny: 1. upřesnění specifikace (podrobnější lokalizace aj.) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01\">01</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok02\">02</a> Nepovinné.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:subspec_text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string subspec_text {
            get {
                return this._subspec_text;
            }
            set {
                if ((value != this._subspec_text)) {
                    this._subspec_text = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>způsob získání materiálu (vzorku) - kód</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:ziskmat_kod</uri>
        [XmlAttributeAttribute(AttributeName="ziskmat_kod")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ziskmat_kod")]
        [FieldAttribute(Label="způsob získání materiálu (vzorku) - kód", Enumeration=new string[] {
                "VYTER",
                "STER",
                "PUNKCE",
                "ODSATI",
                "LAVAZ",
                "PSB",
                "SESKRAB",
                "BIOPSIE",
                "EXCIZE",
                "PUNSUPRA",
                "CEVKOVAN",
                "STRPROUD",
                "ASPTRACH",
                "NATERMOP",
                "NATERPOD",
                "EXPEKTOR"}, Description="pokyny: 1. způsob získání podle číselníku 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01\">01</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok02\">02</a> Doporučené.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:ziskmat_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string ziskmat_kod {
            get {
                return this._ziskmat_kod;
            }
            set {
                if ((value != this._ziskmat_kod)) {
                    this._ziskmat_kod = value;
                    this.NotifyPropertyChanged();
                    // ziskmat_kod_RefResolver is computed from this code, so its name is raised as
                    // well.
                    this.NotifyPropertyChanged("ziskmat_kod_RefResolver");
                }
            }
        }
        
        /// <summary>způsob získání materiálu (vzorku) - text</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:ziskmat_text</uri>
        [XmlAttributeAttribute(AttributeName="ziskmat_text")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ziskmat_text")]
        [FieldAttribute(Label="způsob získání materiálu (vzorku) - text", MinLength=1, MaxLength=55, Description="pokyny: 1. text je svázaný s kódem ”ziskmat_kod” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01\">01</a> poznámky: Nepovinné.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:ziskmat_text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string ziskmat_text {
            get {
                return this._ziskmat_text;
            }
            set {
                if ((value != this._ziskmat_text)) {
                    this._ziskmat_text = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>lokalizace místa odběru mikrobiologického materiálu (místo na těle pacienta, kde byl realizován odběr materiálu)</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:lokal_mo</uri>
        [XmlAttributeAttribute(AttributeName="lokal_mo")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="lokal_mo")]
        [FieldAttribute(Label="lokalizace místa odběru mikrobiologického materiálu (místo na těle pacienta, kde byl realizován odběr materiálu)", Description=@"pokyny: Laboratoř vrací údaj sdělený objednavatelem v bloku loi. Poznámka: V dalších verzích bude provázáno s připravovaným elementem bodypart. Doporučené.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:lokal_mo")]
        public string lokal_mo {
            get {
                return this._lokal_mo;
            }
            // A plain notifying setter. lokal_mo has no resolver, unlike the coded attributes.
            set {
                if ((value != this._lokal_mo)) {
                    this._lokal_mo = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>stav mikrobiologického materiálu (vzorku)</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_mat</uri>
        [XmlAttributeAttribute(AttributeName="stav_mat")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="stav_mat")]
        [FieldAttribute(Label="stav mikrobiologického materiálu (vzorku)", Enumeration=new string[] {
                "KONTAMIN",
                "NEVHODBE",
                "NEVHTRME"}, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#stav_mat_pok\">stav_mat - pokyny</a> Doporučené - dle situace.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_mat", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string stav_mat {
            get {
                return this._stav_mat;
            }
            set {
                if ((value != this._stav_mat)) {
                    this._stav_mat = value;
                    this.NotifyPropertyChanged();
                    // stav_mat_RefResolver is derived from this code, so a second notification is
                    // raised under that name.
                    this.NotifyPropertyChanged("stav_mat_RefResolver");
                }
            }
        }
        
        /// <summary>stav zpracování mikrobiologického vzorku</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_zprac</uri>
        [XmlAttributeAttribute(AttributeName="stav_zprac")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="stav_zprac")]
        [FieldAttribute(Label="stav zpracování mikrobiologického vzorku", Enumeration=new string[] {
                "R",
                "D",
                "P",
                "N",
                "A"}, Description="poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABY.htm#stav_zprac_pozn\">stav_zprac - poznámky</a> Povinné.", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_zprac", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string stav_zprac {
            get {
                return this._stav_zprac;
            }
            set {
                if ((value != this._stav_zprac)) {
                    this._stav_zprac = value;
                    this.NotifyPropertyChanged();
                    // stav_zprac_RefResolver depends on this code in the same way, so it is
                    // announced after the value change.
                    this.NotifyPropertyChanged("stav_zprac_RefResolver");
                }
            }
        }
        
        /// <summary>informace souhrnná (formalizovaně)</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:info_s</uri>
        [XmlAttributeAttribute(AttributeName="info_s")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="info_s")]
        [FieldAttribute(Label="informace souhrnná (formalizovaně)", Description=@"pokyny: souhrnná formalizovaná informace k celému bloku vrk: S = sterilní, N = negativní, B = běžná flóra, A = sdělení agens (vrkpa) Pro B může být upřesněno ve vrkpa, pro A se sděluje vrkpa. Požadované.", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:info_s")]
        public string info_s {
            get {
                return this._info_s;
            }
            set {
                if ((value != this._info_s)) {
                    this._info_s = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>stupeň epidemiologické závažnosti</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:sez</uri>
        [XmlAttributeAttribute(AttributeName="sez")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="sez")]
        [FieldAttribute(Label="stupeň epidemiologické závažnosti", Description=@"pokyny: stupeň epidemiologické závažnosti: 0=nevýznamný, 1=suspektní, 2=významný Celkové zhodnocení i jednotlivých sez z vrkpa. viz též: <a href=""https://www.dastacr.cz/dasta/hypertext/MZAYA.htm"">Stupeň epidemiologické závažnosti</a>; údaj pro NZIS", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:sez")]
        public string sez {
            get {
                return this._sez;
            }
            set {
                if ((value != this._sez)) {
                    this._sez = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>Resolver pro systspec_kod (systém + specifikace - kód)</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:systspec_kod_RefResolver</uri>
        [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:systspec_kod_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="systspec_kod_RefResolver")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="systspec_kod_RefResolver")]
        [NotMappedAttribute()]
        [XmlIgnoreAttribute()]
        public Dasta4.Nclp.ncmpspmVetaType systspec_kod_RefResolver {
            get {
                // A null code gives a null resolver without a lookup. Otherwise the code list
                // entry is found by comparing the code with the entry's key after trimming;
                // TrimOrNull suggests a blank key becomes null.
                if ((this.systspec_kod == null)) {
                    return null;
                }
                // This lookup keys on klic16, while the other resolvers key on klic.
                return DataProvider.CiselnikNclp.NCMPSPM.VETA.GetValue(this.systspec_kod, x => x.klic16.TrimOrNull());
            }
        }
        
        /// <summary>ValueSet pro systspec_kod_RefResolver (systém + specifikace - kód)</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:systspec_kod_ValueSet</uri>
        [FieldAttribute(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:systspec_kod_ValueSet")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="systspec_kod_ValueSet")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="systspec_kod_ValueSet")]
        [NotMappedAttribute()]
        [XmlIgnoreAttribute()]
        public BindingList<Dasta4.Nclp.ncmpspmVetaType> systspec_kod_ValueSet {
            // The value set is the whole shared code list, not a copy, so changes to the returned
            // list affect every user.
            get {
                return DataProvider.CiselnikNclp.NCMPSPM.VETA;
            }
        }
        
        /// <summary>Resolver pro ziskmat_kod (způsob získání materiálu (vzorku) - kód)</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:ziskmat_kod_RefResolver</uri>
        [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:ziskmat_kod_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ziskmat_kod_RefResolver")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ziskmat_kod_RefResolver")]
        [NotMappedAttribute()]
        [XmlIgnoreAttribute()]
        public Dasta4.Nclp.ncmpzzmVetaType ziskmat_kod_RefResolver {
            // Looks the code up in the NCMPZZM list by its trimmed klic. A null code returns null
            // without touching the list.
            get {
                if ((this.ziskmat_kod == null)) {
                    return null;
                }
                return DataProvider.CiselnikNclp.NCMPZZM.VETA.GetValue(this.ziskmat_kod, x => x.klic.TrimOrNull());
            }
        }
        
        /// <summary>ValueSet pro ziskmat_kod_RefResolver (způsob získání materiálu (vzorku) - kód)</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:ziskmat_kod_ValueSet</uri>
        [FieldAttribute(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:ziskmat_kod_ValueSet")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ziskmat_kod_ValueSet")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="ziskmat_kod_ValueSet")]
        [NotMappedAttribute()]
        [XmlIgnoreAttribute()]
        public BindingList<Dasta4.Nclp.ncmpzzmVetaType> ziskmat_kod_ValueSet {
            get {
                // Returns the shared list itself, as systspec_kod_ValueSet does, not a filtered or
                // copied list.
                return DataProvider.CiselnikNclp.NCMPZZM.VETA;
            }
        }
        
        /// <summary>Resolver pro stav_mat (stav mikrobiologického materiálu (vzorku))</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_mat_RefResolver</uri>
        [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_mat_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="stav_mat_RefResolver")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="stav_mat_RefResolver")]
        [NotMappedAttribute()]
        [XmlIgnoreAttribute()]
        public Dasta4.Nclp.ncmpstmVetaType stav_mat_RefResolver {
            // Looks the code up in the NCMPSTM list by its trimmed klic, and returns null when
            // stav_mat is null.
            get {
                if ((this.stav_mat == null)) {
                    return null;
                }
                return DataProvider.CiselnikNclp.NCMPSTM.VETA.GetValue(this.stav_mat, x => x.klic.TrimOrNull());
            }
        }
        
        /// <summary>ValueSet pro stav_mat_RefResolver (stav mikrobiologického materiálu (vzorku))</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_mat_ValueSet</uri>
        [FieldAttribute(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_mat_ValueSet")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="stav_mat_ValueSet")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="stav_mat_ValueSet")]
        [NotMappedAttribute()]
        [XmlIgnoreAttribute()]
        public BindingList<Dasta4.Nclp.ncmpstmVetaType> stav_mat_ValueSet {
            get {
                return DataProvider.CiselnikNclp.NCMPSTM.VETA;
            }
        }
        
        /// <summary>Resolver pro stav_zprac (stav zpracování mikrobiologického vzorku)</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_zprac_RefResolver</uri>
        [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_zprac_RefResolver")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="stav_zprac_RefResolver")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="stav_zprac_RefResolver")]
        [NotMappedAttribute()]
        [XmlIgnoreAttribute()]
        public lmszmmnVetaType stav_zprac_RefResolver {
            // Unlike the other resolvers, this one reads from the CiselnikDs provider instead of
            // CiselnikNclp.
            get {
                if ((this.stav_zprac == null)) {
                    return null;
                }
                // The lookup runs on every read, so repeated reads repeat the search in the code
                // list.
                return DataProvider.CiselnikDs.LMSZMMN.VETA.GetValue(this.stav_zprac, x => x.klic.TrimOrNull());
            }
        }
        
        /// <summary>ValueSet pro stav_zprac_RefResolver (stav zpracování mikrobiologického vzorku)</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_zprac_ValueSet</uri>
        [FieldAttribute(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_zprac_ValueSet")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="stav_zprac_ValueSet")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="stav_zprac_ValueSet")]
        [NotMappedAttribute()]
        [XmlIgnoreAttribute()]
        public BindingList<lmszmmnVetaType> stav_zprac_ValueSet {
            get {
                return DataProvider.CiselnikDs.LMSZMMN.VETA;
            }
        }
        
        /// <summary>Parent property (Parent element)</summary>
        ///<uri>urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:__Parent</uri>
        [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [NotMappedAttribute()]
        [XmlIgnoreAttribute()]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                // No notification is raised, so bindings to __Parent do not refresh when the
                // parent changes.
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// The older-format element is handled as its _vrkType base, so both overloads fill the
        /// same members.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.vrk CopyTo(Dasta4.http___tempuri_org_ds032002.vrk dest, MappingContext ctx) {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._vrkType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Copies into the older-format type. Each child object gets a freshly created older-format
        /// instance rather than one taken from ctx.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._vrkType CopyTo(Dasta4.http___tempuri_org_ds032002._vrkType dest, MappingContext ctx) {
            // A failure is added to ctx instead of being thrown, so dest may come back partly
            // filled and the caller must check ctx.
            try {
                if ((this.nazvy != null)) {
                    // A new older-format nazvy is created for each call, so two calls never share
                    // the copied nazvy.
                    dest.nazvy = this.nazvy.CopyTo(new Dasta4.http___tempuri_org_ds032002.nazvy(), ctx);
                }
                if (((this.lopok != null) 
                            && System.Linq.Enumerable.Any(this.lopok))) {
                    // Each child is copied into a new older-format object. Empty lists leave
                    // dest's lists untouched.
                    dest.lopok = this.lopok.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.lopok(), ctx)).ToBindingList();
                }
                // dest.vrmmn is always replaced, unlike lopok and vrkpa, which keep dest's lists
                // when the source list is empty.
                dest.vrmmn = this.vrmmn.ToBindingList();
                if (((this.vrkpa != null) 
                            && System.Linq.Enumerable.Any(this.vrkpa))) {
                    dest.vrkpa = this.vrkpa.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.vrkpa(), ctx)).ToBindingList();
                }
                // Strings are immutable, so assigning the same references links no later change
                // between source and dest.
                dest.vrmahn = this.vrmahn;
                dest.vrmlpn = this.vrmlpn;
                dest.vrmzhl = this.vrmzhl;
                dest.spec_text = this.spec_text;
                dest.subspec_text = this.subspec_text;
                dest.ziskmat_kod = this.ziskmat_kod;
                dest.ziskmat_text = this.ziskmat_text;
                dest.stav_mat = this.stav_mat;
                // The last assignment inside the try. An exception thrown earlier leaves this
                // member and the ones before it in dest as they were.
                dest.stav_zprac = this.stav_zprac;
            }
            catch (System.Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        public vrkType CopyTo(vrkType dest, MappingContext ctx) {
            // Registering dest first means a destination already being filled in this mapping
            // context is returned as is. Without this, an object graph that reaches the same
            // instance twice would be copied again or recurse without end.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            // Simple values are copied first. The object members then go through ctx.GetInstance
            // so that shared instances map to shared copies.
            this.CopyToAtomic(dest);
            if ((this.nazvy != null)) {
                dest.nazvy = this.nazvy.CopyTo(ctx.GetInstance<nazvyType>(this.nazvy), ctx);
            }
            else {
                // A null source value clears dest.nazvy explicitly. Empty lopok, vrkpa and autor
                // lists, by contrast, leave dest's lists as they are.
                dest.nazvy = null;
            }
            if (((this.lopok != null) 
                        && System.Linq.Enumerable.Any(this.lopok))) {
                // Each item gets its destination from ctx and is copied with the same ctx. The
                // resulting new list goes through the setter, which links each copy to dest.
                dest.lopok = this.lopok.Select(o => o.CopyTo(ctx.GetInstance<lopokType>(o), ctx)).ToBindingList();
            }
            if (((this.ttd != null) 
                        && System.Linq.Enumerable.Any(this.ttd))) {
                dest.ttd = this.ttd.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(o), ctx)).ToBindingList();
            }
            if (((this.vrkpa != null) 
                        && System.Linq.Enumerable.Any(this.vrkpa))) {
                dest.vrkpa = this.vrkpa.Select(o => o.CopyTo(ctx.GetInstance<vrkpaType>(o), ctx)).ToBindingList();
            }
            if (((this.autor != null) 
                        && System.Linq.Enumerable.Any(this.autor))) {
                dest.autor = this.autor.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(o), ctx)).ToBindingList();
            }
            if ((this.vrkAny != null)) {
                // vrkAny is copied through ctx like nazvy, and a null source clears dest.vrkAny in
                // the else branch.
                dest.vrkAny = this.vrkAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.vrkAny), ctx);
            }
            else {
                dest.vrkAny = null;
            }
            // The after-copy hook runs only after every member is set.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A new MappingContext makes the clone independent of any earlier copy session.
        /// </summary>
        public object Clone() {
            // The result is a new vrkType typed as object, as ICloneable requires. Callers cast it
            // back.
            return this.CopyTo(new vrkType(), new MappingContext());
        }
        
        public vrkType CopyToAtomic(vrkType dest) {
            // A new list is built, so the clone and the source never share the vrmmn list. The
            // strings themselves are immutable and can be shared. A null vrmmn makes this line
            // throw.
            dest.vrmp = this.vrmp.Select(o => o).ToBindingList();
            dest.vrmmn = this.vrmmn.Select(o => o).ToBindingList();
            // The single-valued strings are copied by reference, and that includes lokal_mo,
            // info_s and sez.
            dest.vrmahn = this.vrmahn;
            dest.vrmlpn = this.vrmlpn;
            dest.vrmzhl = this.vrmzhl;
            dest.systspec_kod = this.systspec_kod;
            dest.spec_text = this.spec_text;
            dest.subspec_text = this.subspec_text;
            dest.ziskmat_kod = this.ziskmat_kod;
            dest.ziskmat_text = this.ziskmat_text;
            dest.lokal_mo = this.lokal_mo;
            dest.stav_mat = this.stav_mat;
            dest.stav_zprac = this.stav_zprac;
            dest.info_s = this.info_s;
            dest.sez = this.sez;
            return dest;
        }
        
        /// <summary>
        /// Lists are joined with ", " like the separate members, so list items and members cannot
        /// be told apart. lopok items "p" and "q" with stav_zprac "A" give "p, q, A".
        /// </summary>
        public override string ToString() {
            // Items are listed in XML element order first, then attributes; null members become
            // "".
            string[] pn = new string[] {
                    (this.nazvy + ""),
                    ((this.lopok == null) 
                            ? "" : this.lopok.Select(o => (o + "")).Join(", ")),
                    ((this.vrmmn == null) 
                            ? "" : this.vrmmn.Select(o => (o ?? "")).Join(", ")),
                    ((this.vrkpa == null) 
                            ? "" : this.vrkpa.Select(o => (o + "")).Join(", ")),
                    (this.vrmahn ?? ""),
                    (this.vrmlpn ?? ""),
                    (this.vrmzhl ?? ""),
                    ((this.autor == null) 
                            ? "" : this.autor.Select(o => (o + "")).Join(", ")),
                    (this.vrkAny + ""),
                    (this.systspec_kod ?? ""),
                    (this.spec_text ?? ""),
                    (this.subspec_text ?? ""),
                    (this.ziskmat_kod ?? ""),
                    (this.ziskmat_text ?? ""),
                    (this.stav_mat ?? ""),
                    (this.stav_zprac ?? "")};
            // Empty parts are dropped, so only vrmzhl "X" and stav_zprac "A" give "X, A", not a
            // list with empty slots.
            return pn.Where(o => (o != "")).Join(", ");
        }
        
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // A fresh context means shared objects are recognized only within this call, not
            // across separate ToNode calls.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            // When this object is a member of another, the caller passes a prepared node. A
            // standalone call gets a node named vrkType.
            if ((_n == null)) {
                _n = new Node {
                        Name="vrkType"};
            }
            Node _typeNode;
            // An object already mapped in ctx is not expanded again; its existing children are
            // attached. This keeps shared or cyclic references from recursing.
            if (ctx.TryGetNode(this, out _typeNode)) {
                _n.AddChildrenFromTypeNode(_typeNode);
                return _n;
            }
            // The node is registered before the children are built, so a reference back to this
            // object finds it.
            ctx.AddNode(this, _n);
            // Attribute nodes come first, each added only when its value is set, with MinOccurs 0
            // and MaxOccurs 1.
            if ((this.systspec_kod != null)) {
                _n.Add(new Node {
                            Name="systspec_kod", Label=@"systém + specifikace - kód", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABY.htm", Description=@"pokyny: 1. lokalizace a podrobnější určení ”odkud” podle číselníku 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok02"">02</a> Požadované.", Value=(this.systspec_kod ?? ""), ValueObj=this.systspec_kod, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.spec_text != null)) {
                _n.Add(new Node {
                            Name="spec_text", Label=@"specifikace k systému - text", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABY.htm", Description=@"pokyny: 1. text je svázaný s kódem ”systspec_kod” 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> poznámky: Nepovinné.", Value=(this.spec_text ?? ""), ValueObj=this.spec_text, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.subspec_text != null)) {
                _n.Add(new Node {
                            Name="subspec_text", Label=@"subspecifikace k systému", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABY.htm", Description=@"pokyny: 1. upřesnění specifikace (podrobnější lokalizace aj.) 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok02"">02</a> Nepovinné.", Value=(this.subspec_text ?? ""), ValueObj=this.subspec_text, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.ziskmat_kod != null)) {
                _n.Add(new Node {
                            Name="ziskmat_kod", Label=@"způsob získání materiálu (vzorku) - kód", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABY.htm", Description=@"pokyny: 1. způsob získání podle číselníku 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok02"">02</a> Doporučené.", Value=(this.ziskmat_kod ?? ""), ValueObj=this.ziskmat_kod, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.ziskmat_text != null)) {
                _n.Add(new Node {
                            Name="ziskmat_text", Label=@"způsob získání materiálu (vzorku) - text", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABY.htm", Description=@"pokyny: 1. text je svázaný s kódem ”ziskmat_kod” 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> poznámky: Nepovinné.", Value=(this.ziskmat_text ?? ""), ValueObj=this.ziskmat_text, MinOccurs=0, MaxOccurs=1});
            }
            // The lokal_mo, info_s and sez nodes carry no DocUrl, unlike the other attribute
            // nodes.
            if ((this.lokal_mo != null)) {
                _n.Add(new Node {
                            Name="lokal_mo", Label=@"lokalizace místa odběru mikrobiologického materiálu (místo na těle pacienta, kde byl realizován odběr materiálu)", Description=@"pokyny: Laboratoř vrací údaj sdělený objednavatelem v bloku loi. Poznámka: V dalších verzích bude provázáno s připravovaným elementem bodypart. Doporučené.", Value=(this.lokal_mo ?? ""), ValueObj=this.lokal_mo, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.stav_mat != null)) {
                _n.Add(new Node {
                            Name="stav_mat", Label=@"stav mikrobiologického materiálu (vzorku)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABY.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#stav_mat_pok"">stav_mat - pokyny</a> Doporučené - dle situace.", Value=(this.stav_mat ?? ""), ValueObj=this.stav_mat, MinOccurs=0, MaxOccurs=1});
            }
            // stav_zprac always gets a node, with an empty Value when it is null, because
            // MinOccurs is 1.
            _n.Add(new Node {
                        Name="stav_zprac", Label=@"stav zpracování mikrobiologického vzorku", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABY.htm", Description=@"poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#stav_zprac_pozn"">stav_zprac - poznámky</a> Povinné.", Value=(this.stav_zprac ?? ""), ValueObj=this.stav_zprac, MinOccurs=1, MaxOccurs=1});
            if ((this.info_s != null)) {
                _n.Add(new Node {
                            Name="info_s", Label=@"informace souhrnná (formalizovaně)", Description=@"pokyny: souhrnná formalizovaná informace k celému bloku vrk: S = sterilní, N = negativní, B = běžná flóra, A = sdělení agens (vrkpa) Pro B může být upřesněno ve vrkpa, pro A se sděluje vrkpa. Požadované.", Value=(this.info_s ?? ""), ValueObj=this.info_s, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.sez != null)) {
                _n.Add(new Node {
                            Name="sez", Label=@"stupeň epidemiologické závažnosti", Description=@"pokyny: stupeň epidemiologické závažnosti: 0=nevýznamný, 1=suspektní, 2=významný Celkové zhodnocení i jednotlivých sez z vrkpa. viz též: <a href=""https://www.dastacr.cz/dasta/hypertext/MZAYA.htm"">Stupeň epidemiologické závažnosti</a>; údaj pro NZIS", Value=(this.sez ?? ""), ValueObj=this.sez, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.nazvy != null)) {
                // The child's own ToNode fills the prepared node, and ctx is passed on so that a
                // nazvy already mapped is not expanded again.
                _n.Add(((obvaRel.Xsd.ITree)(this.nazvy)).ToNode(new Node {
                                Name="nazvy", Label=@"nadpisy pro tvorbu nálezů", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABT.htm", Description=@"poznámky: 1. použití jen výjimečné, neboť lze přebírat přímo z NČLP nebo LČLP (upřednostněno) 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#nazvy_pozn"">nazvy - poznámky</a> Doporučené.", ValueObj=this.nazvy, MinOccurs=0, MaxOccurs=1}, ctx));
            }
            if ((this.lopok != null)) {
                int index = 0;
                // OfType skips null items and items that are not ITree, but Index counts only the
                // items shown. The nodes therefore stay numbered 0, 1, 2 with no gaps.
                foreach (obvaRel.Xsd.ITree item in this.lopok.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(item.ToNode(new Node {
                                    Name="lopok", Label=@"specifikace objednávky vyšetření", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACO.htm", Description=@"pokyny: 1. přepis z objednávek lopk 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#spok01"">01</a> poznámky: Nepovinné.", ValueObj=item, Index=new Nullable<int>(index), MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                    // The index is checked, so an overflow throws instead of wrapping around to a
                    // negative node index.
                    index = checked((index + 1));
                }
            }
            if (((this.vrmp != null) 
                        && System.Linq.Enumerable.Any(this.vrmp))) {
                // The strings form one node instead of one node per item. vrmp "x" followed by a
                // null gives the Value "x, ".
                _n.Add(new Node {
                            Name="vrmp", Label=@"sdělení a významné poznámky", Description=@"pokyny: lze zasílat již s předběžnou zprávou", Value=(this.vrmp.Select(o => (o ?? "")).Join(", ") ?? ""), ValueObj=this.vrmp.Select(o => (o ?? "")).Join(", "), MinOccurs=0, MaxOccurs=int.MaxValue});
            }
            if ((this.ttd != null)) {
                int index = 0;
                // ttd items are numbered from 0 in their own sequence, independent of the lopok
                // numbering above.
                foreach (obvaRel.Xsd.ITree item in this.ttd.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(item.ToNode(new Node {
                                    Name="ttd", Label=@"čas detekce při použití automatického systému (time to detection)", Description=@"poznámky: Viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACW.htm"">dat_xx</a>. Nepovinné.", ValueObj=item, Index=new Nullable<int>(index), MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                    index = checked((index + 1));
                }
            }
            if (((this.vrmmn != null) 
                        && System.Linq.Enumerable.Any(this.vrmmn))) {
                // All vrmmn entries go into one node joined by ", ". For example, "a" and "b" give
                // "a, b".
                _n.Add(new Node {
                            Name="vrmmn", Label=@"mikroskopický nález", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABY.htm", Description=@"pokyny: 1. prostý text - nemá strukturu! 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#vrmmn_pok"">vrmmn - pokyny</a> Dle situace.", Value=(this.vrmmn.Select(o => (o ?? "")).Join(", ") ?? ""), ValueObj=this.vrmmn.Select(o => (o ?? "")).Join(", "), MinOccurs=0, MaxOccurs=int.MaxValue});
            }
            if ((this.vrkpa != null)) {
                int index = 0;
                foreach (obvaRel.Xsd.ITree item in this.vrkpa.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(item.ToNode(new Node {
                                    Name="vrkpa", Label=@"přítomný agens", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABZ.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSABY.htm#vrkpa_pok"">vrkpa - pokyny</a> Dle situace.", ValueObj=item, Index=new Nullable<int>(index), MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                    index = checked((index + 1));
                }
            }
            // The single string elements become leaf nodes only when they are non-null.
            if ((this.vrmahn != null)) {
                _n.Add(new Node {
                            Name="vrmahn", Label=@"automatické hodnocení kompletního nálezu", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABY.htm", Description=@"pokyny: vztahuje se ke kompletnímu vyšetření vzorku Nepovinné.", Value=(this.vrmahn ?? ""), ValueObj=this.vrmahn, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.vrmlpn != null)) {
                _n.Add(new Node {
                            Name="vrmlpn", Label=@"laboratorní poznámka k celému nálezu", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABY.htm", Description=@"pokyny: vztahuje se ke kompletnímu vyšetření vzorku Nepovinné.", Value=(this.vrmlpn ?? ""), ValueObj=this.vrmlpn, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.vrmzhl != null)) {
                _n.Add(new Node {
                            Name="vrmzhl", Label=@"závěrečné hodnocení kompletního nálezu lékařem", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABY.htm", Description=@"pokyny: vztahuje se ke kompletnímu vyšetření vzorku viz též: <a href=""https://www.dastacr.cz/dasta/hypertext/MZAYA.htm"">Stupeň epidemiologické závažnosti</a> Doporučené.", Value=(this.vrmzhl ?? ""), ValueObj=this.vrmzhl, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.autor != null)) {
                int index = 0;
                foreach (obvaRel.Xsd.ITree item in this.autor.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(item.ToNode(new Node {
                                    Name="autor", Label=@"autor, autorizoval", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description=@"Požadované.", ValueObj=item, Index=new Nullable<int>(index), MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                    index = checked((index + 1));
                }
            }
            if ((this.vrkAny != null)) {
                // vrkAny is mapped through its own ToNode with the shared ctx, like nazvy.
                _n.Add(((obvaRel.Xsd.ITree)(this.vrkAny)).ToNode(new Node {
                                Name="vrkAny", Label=@"firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description=@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", ValueObj=this.vrkAny, MinOccurs=0, MaxOccurs=1}, ctx));
            }
            // Each resolver property performs a code-list lookup every time it is read, so this
            // check and the ToNode call look it up twice.
            if ((this.systspec_kod_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(this.systspec_kod_RefResolver)).ToNode(new Node {
                                Name="systspec_kod_RefResolver", Label=@"systspec_kod_RefResolver", ValueObj=this.systspec_kod_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
            }
            if ((this.ziskmat_kod_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(this.ziskmat_kod_RefResolver)).ToNode(new Node {
                                Name="ziskmat_kod_RefResolver", Label=@"ziskmat_kod_RefResolver", ValueObj=this.ziskmat_kod_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
            }
            if ((this.stav_mat_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(this.stav_mat_RefResolver)).ToNode(new Node {
                                Name="stav_mat_RefResolver", Label=@"stav_mat_RefResolver", ValueObj=this.stav_mat_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
            }
            if ((this.stav_zprac_RefResolver != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(this.stav_zprac_RefResolver)).ToNode(new Node {
                                Name="stav_zprac_RefResolver", Label=@"stav_zprac_RefResolver", ValueObj=this.stav_zprac_RefResolver, MinOccurs=1, MaxOccurs=1}, ctx));
            }
            // ValueObj is set last, so the node points to this object once all its children are
            // present.
            _n.ValueObj = this;
            return _n;
        }
        
        /// <summary>
        /// Renders the vrmzhl paragraph, then one block for each vrkpa agens: a line of labeled
        /// values, followed by optional property and susceptibility tables.
        /// </summary>
        public string ToHtmlTable() {
            System.Collections.Generic.List<string> rs = new System.Collections.Generic.List<string>();
            // Every value from the data is HTML-encoded before it is placed inside the fixed
            // markup.
            if ((string.IsNullOrEmpty(this.vrmzhl) == false)) {
                // An empty vrmzhl is skipped entirely, so no empty paragraph appears.
                rs.Add(string.Concat("<p>Závěrečné hodnocení kompletního nálezu lékařem: <b>", System.Net.WebUtility.HtmlEncode(this.vrmzhl), "</b></p>"));
            }
            // Agens blocks appear in list order, after the final evaluation paragraph.
            foreach (vrkpaType vrkpa in this.vrkpa) {
                System.Collections.Generic.List<string> agensRow = new System.Collections.Generic.List<string>();
                // Both presence and further-examination texts come from resolved code-list entries
                // through their n55 text.
                agensRow.Add(string.Concat("Agens: <b>", System.Net.WebUtility.HtmlEncode(vrkpa.agens_text), " - ", System.Net.WebUtility.HtmlEncode(vrkpa.pritomnost_RefResolver?.n55), "</b>"));
                // The resolver is read twice, once here and once for the text, so the code-list
                // lookup runs twice.
                if (vrkpa.dalsi_vys_RefResolver != null) {
                    agensRow.Add(string.Concat("Další vyšetření: <b>", System.Net.WebUtility.HtmlEncode(vrkpa.dalsi_vys_RefResolver.n55), "</b>"));
                }
                if (string.IsNullOrEmpty(vrkpa.vrmlpn) == false) {
                    agensRow.Add(string.Concat("Poznámka: <b>", System.Net.WebUtility.HtmlEncode(vrkpa.vrmlpn), "</b>"));
                }
                if (string.IsNullOrEmpty(vrkpa.dourceni) == false) {
                    agensRow.Add(string.Concat("Dourčení: <b>", System.Net.WebUtility.HtmlEncode(vrkpa.dourceni), "</b>"));
                }
                if (string.IsNullOrEmpty(vrkpa.vrmzhl) == false) {
                    agensRow.Add(string.Concat("Závěrečné hodnocení vyšetření agens lékařem: <b>", System.Net.WebUtility.HtmlEncode(vrkpa.vrmzhl), "</b>"));
                }
                if (string.IsNullOrEmpty(vrkpa.vrmahn) == false) {
                    agensRow.Add(string.Concat("Automatické hodnocení vyšetření agens: <b>", System.Net.WebUtility.HtmlEncode(vrkpa.vrmahn), "</b>"));
                }
                // The fields of one agens are joined with <br> into a single block, and its
                // property and susceptibility tables follow it.
                rs.Add(agensRow.Join("<br>"));
                if (vrkpa.vrav.Any()) {
                    obvaRel.Util.HtmlUtil.HtmlTable vravTable = new obvaRel.Util.HtmlUtil.HtmlTable(new[] {
                                "Vlastnost",
                                "Hodnocení"});
                    // Each vrav row shows the property text, then ";" and the dodatek. Null parts
                    // become empty through + "", so presence "P" with no dodatek gives "P; ".
                    vravTable.Rows = vrkpa.vrav.Select(o => new obvaRel.Util.HtmlUtil.HtmlTable.Row {
                                Values = new List<string> {
                                        o.vl_kod_RefResolver.n55,
                                        ((o.pritomnost_RefResolver.n55 + "") + ("; " + (o.dodatek + "")))}}).ToList();
                    rs.Add(vravTable.ToHtml());
                }
                if (vrkpa.vrac.Any()) {
                    obvaRel.Util.HtmlUtil.HtmlTable vracTable = new obvaRel.Util.HtmlUtil.HtmlTable(new[] {
                                "Látka",
                                "Citlivost"});
                    // The substance column uses latka_text when it is non-empty, and otherwise the
                    // text from the code-list entry.
                    vracTable.Rows = vrkpa.vrac.Select(o => new obvaRel.Util.HtmlUtil.HtmlTable.Row {
                                Values = new List<string> {
                                        (string.IsNullOrEmpty(o.latka_text) == false) ? o.latka_text : o.latka_kod_RefResolver.n55, 
                                        o.hod_citlivosti_RefResolver.n55}}).ToList();
                    rs.Add(vracTable.ToHtml());
                }
            }
            // The blocks are separated by CRLF, which only affects the HTML source, not how it is
            // displayed.
            string result = rs.Join("\r\n");
            // With no vrmzhl and no vrkpa entries, the result is the empty string.
            return result;
        }
    }
}
