/*
 * Models one XML complex type made of nine optional string attributes and one optional nested
 * nazvyAny element, and carries it through reading, writing, checking, diffing and copying.
 * Deserialize fills a new instance from an XmlReaderEx and records unexpected attributes or nodes
 * on the reader instead of throwing, while Serialize writes the same attributes and child back.
 * Validate reports enumeration and length breaches to a ValidationContext without altering any
 * value. GetActions turns the difference between two instances into update actions, and
 * ProcessDocumentAction applies single path-addressed actions. Every property setter goes through
 * NotifyPropertyChanged, and the nazvyAny setter keeps the child's __Parent pointing here.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    [Field(Label = "*nazvy - názvy pro nálezovou sestavu", Description = "Názvy pro nálezovou sestavu. Jsou fakultativní, lze je přebírat z LČLP nebo NČLP (zdroj se sděluje).", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nazvyType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataContract(Name = "nazvyType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class nazvyType : INativeSerializable, IValidatable, IVersioned<nazvyType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backing delegate for the PropertyChanged event. It is changed only through the
        /// compare-exchange loops in the event accessors and is read by NotifyPropertyChanged.
        /// </summary>
        private PropertyChangedEventHandler mPropertyChanged;
        
        /// <summary>
        /// Stays null until the AccessControl getter is first read, which then creates it.
        /// Serialization, validation, copying and diffing in this class do not touch it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// A second, independent lazily created access-control object exposed through
        /// AccessControlPrev. Nothing in this class links it to _AccessControl or copies one into
        /// the other.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Optional child element. The nazvyAny setter stores it here and sets the child's __Parent
        /// to this instance, so writes should go through the property rather than this field.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _nazvyAny;
        
        /// <summary>
        /// The nine protected string fields from here down to _procedura hold attributes. Null
        /// means the attribute is absent: Serialize, Validate, ToNode and ToString treat null as
        /// missing, while an empty string counts as present and fails the MinLength check in
        /// Validate.
        /// </summary>
        protected string _typ_cispol;
        
        protected string _nadpis_nal;
        
        protected string _nadpis_nal_dop;
        
        protected string _system;
        
        protected string _material;
        
        protected string _komponenta;
        
        protected string _druh_veliciny;
        
        protected string _jednotka;
        
        protected string _procedura;
        
        /// <summary>
        /// Storage for Block. It is not written by Serialize, not compared by GetActions and not
        /// carried over by any CopyTo overload or Clone.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block_nazvyType;
        
        /// <summary>
        /// Backing field for __Parent. It is not copied, serialized or diffed by this class.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// Runs InitDefaults. Deserialize and Clone both create their instances through this
        /// constructor.
        /// </summary>
        public nazvyType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false leaves every field null. GetActions relies on this to build a blank
        /// baseline when it reports a newly created object.
        /// </summary>
        public nazvyType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty here, so both constructors produce an instance with all fields null. Because it is
        /// virtual and called from the constructor, an override in a derived class runs before that
        /// derived class's own constructor body.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Custom event accessors that update mPropertyChanged without a lock, so concurrent
        /// subscribe and unsubscribe calls do not lose each other's handlers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler mPropertyChanged = this.mPropertyChanged;
                // Retry loop: combine the handler into the snapshot, then publish only if the
                // field still holds that snapshot. If another thread changed it meanwhile,
                // CompareExchange returns the newer value and the loop combines again from that.
                do {
                    handler2 = mPropertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)System.Delegate.Combine(handler2, value);
                    mPropertyChanged = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.mPropertyChanged, handler3, handler2);
                }
                    while (mPropertyChanged != (object)handler2);
            }
            // Mirrors add with Delegate.Remove. Removing a handler that was never subscribed
            // leaves the invocation list unchanged and still ends the loop after one successful
            // exchange.
            remove {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler mPropertyChanged = this.mPropertyChanged;
                do {
                    handler2 = mPropertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)System.Delegate.Remove(handler2, value);
                    mPropertyChanged = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.mPropertyChanged, handler3, handler2);
                }
                    while (mPropertyChanged != (object)handler2);
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged and then informs NotifyListener with the same property name.
        /// Setters in this class pass the name explicitly, so the CallerMemberName default only
        /// applies to other callers.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // An exception thrown by any subscriber is caught and written to the trace instead of
            // propagating, so the setter that triggered the notification has already stored its
            // value and completes normally.
            try {
                if ((this.mPropertyChanged != null)) {
                    this.mPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs whether or not there are subscribers and whether or not a subscriber threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes and the child element, not the enclosing start and end tags; the
        /// caller must have opened the element. XmlWriter requires attributes before any child
        /// content, which is why all nine attributes come first.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, typ_cispol, "typ_cispol", "");
            XmlUtil.WriteAttribute(xw, nadpis_nal, "nadpis_nal", "");
            XmlUtil.WriteAttribute(xw, nadpis_nal_dop, "nadpis_nal_dop", "");
            XmlUtil.WriteAttribute(xw, system, "system", "");
            XmlUtil.WriteAttribute(xw, material, "material", "");
            XmlUtil.WriteAttribute(xw, komponenta, "komponenta", "");
            XmlUtil.WriteAttribute(xw, druh_veliciny, "druh_veliciny", "");
            XmlUtil.WriteAttribute(xw, jednotka, "jednotka", "");
            XmlUtil.WriteAttribute(xw, procedura, "procedura", "");
            // The optional child goes last, after every attribute, under the element name
            // nazvyAny.
            XmlUtil.WriteSerializableElement(xw, nazvyAny, "nazvyAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        /// <summary>
        /// Wraps Serialize in an element named nazvyType in the type's namespace. A container that
        /// needs a different element name writes its own start and end tags and calls Serialize
        /// between them.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("nazvyType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader positioned on this type's start element. It reads attributes, then at
        /// most one nazvyAny child, and leaves the reader past this element's end. Problems go to
        /// xr.AddException, and reading continues, so the caller always gets an object back.
        /// </summary>
        public static nazvyType Deserialize(XmlReaderEx xr) {
            HashSet<string> attributes;
            int startDepth;
            // Built with the default constructor, so InitDefaults runs before any parsed value is
            // assigned.
            nazvyType o = new nazvyType();
            ;
            // First pass over all attributes only detects unknown ones; the values themselves are
            // read afterwards by name.
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus colon plus local name; unqualified attributes have an
                // empty NamespaceURI, so system="x" yields ":system". The same local name in
                // another namespace, such as "ns:system", is not in the set and is reported.
                attributes = new HashSet<string> {
                        ":typ_cispol",
                        ":nadpis_nal",
                        ":nadpis_nal_dop",
                        ":system",
                        ":material",
                        ":komponenta",
                        ":druh_veliciny",
                        ":jednotka",
                        ":procedura"};
                do {
                    // Namespace declarations and xsi attributes are skipped, so xmlns and xsi:type
                    // do not count as unexpected.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !attributes.Contains(((xr.NamespaceURI + ":")
                                + xr.LocalName)))) {
                        // An unknown attribute is recorded with its schema location rather than
                        // thrown, and its value is not assigned anywhere.
                        xr.AddException(new UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                    XsdLineNr = 1114});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            ;
            // MoveToAttribute returns false when the attribute is absent, which leaves the
            // property null. When present, the read is passed to xr.Try together with a schema
            // line number, and the value passes through the property setter.
            if (xr.MoveToAttribute("typ_cispol", "")) {
                xr.Try(() => o.typ_cispol = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1118);
            }
            ;
            if (xr.MoveToAttribute("nadpis_nal", "")) {
                xr.Try(() => o.nadpis_nal = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1126);
            }
            ;
            if (xr.MoveToAttribute("nadpis_nal_dop", "")) {
                xr.Try(() => o.nadpis_nal_dop = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1127);
            }
            ;
            if (xr.MoveToAttribute("system", "")) {
                xr.Try(() => o.system = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1128);
            }
            ;
            if (xr.MoveToAttribute("material", "")) {
                xr.Try(() => o.material = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1129);
            }
            ;
            if (xr.MoveToAttribute("komponenta", "")) {
                xr.Try(() => o.komponenta = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1130);
            }
            ;
            if (xr.MoveToAttribute("druh_veliciny", "")) {
                xr.Try(() => o.druh_veliciny = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1131);
            }
            ;
            if (xr.MoveToAttribute("jednotka", "")) {
                xr.Try(() => o.jednotka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1132);
            }
            ;
            if (xr.MoveToAttribute("procedura", "")) {
                xr.Try(() => o.procedura = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1133);
            }
            ;
            // Returns from the last attribute to the element node, so that IsEmptyElement and
            // Depth below describe the element itself rather than an attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Remembered so the recovery loop below can find this element's closing tag: its
                // children lie deeper, and its end tag sits at this depth again.
                startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps from the start tag to the first child node, or to the end tag if there are
                // no children.
                xr.Read();
                // The child is optional and taken only when the current node is an element named
                // nazvyAny in this namespace; any other node is left for the check below.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "nazvyAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.nazvyAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }
                ;
                // After the optional child, only this element's end tag is expected. Any other
                // node, for example an element that is not a leading nazvyAny, is reported once
                // and then skipped.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1114});
                    // Reads forward until depth returns to startDepth, which is this element's end
                    // tag, discarding everything in between. The loop also stops if the reader
                    // runs out of input.
                    while (xr.Read()) {
                        if ((xr.Depth == startDepth)) {
                            break;
                        }
                    }
                }
            }
            else {
                // An empty element still calls ObjectParsingStart, so each ObjectParsingEnd below
                // has a matching start in both branches.
                xr.ObjectParsingStart(o);
            }
            ;
            // Moves past the end tag or the empty element, leaving the reader on the next sibling
            // for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Checks only the current node: it must be an element whose namespace and local name match
        /// the arguments exactly. The reader is not moved.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Runs the member checks in a fixed order: nazvyAny first, then the nine attributes.
        /// Violations accumulate in ctx and nothing is thrown or corrected. Passing path null
        /// produces violation paths that start directly with "[@".
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived type that validates its own members first can call this with
            // calledFromDerived true, so that OnBeforeValidate and ctx.Validate run once for the
            // whole object rather than once per level.
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            ;
            this.ValidateNazvyAny(ctx, path);
            this.ValidateTyp_cispol(ctx, path);
            this.ValidateNadpis_nal(ctx, path);
            this.ValidateNadpis_nal_dop(ctx, path);
            this.ValidateSystem(ctx, path);
            this.ValidateMaterial(ctx, path);
            this.ValidateKomponenta(ctx, path);
            this.ValidateDruh_veliciny(ctx, path);
            this.ValidateJednotka(ctx, path);
            this.ValidateProcedura(ctx, path);
            // The object-level hook runs only after every member check has been added to the
            // context.
            if (!calledFromDerived) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Delegates to the child's Validate under an extended path. With path "a/b" the child gets
        /// "a/b/Q{namespace}nazvyAny", and with null it gets "Q{namespace}nazvyAny" with no leading
        /// slash.
        /// </summary>
        public void ValidateNazvyAny(ValidationContext ctx, string path = null) {
            if ((this.nazvyAny != null)) {
                this.nazvyAny.Validate(ctx, ((path 
                                != null) 
                                ? (path + "/") 
                                : "") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvyAny", anonymous: false, index: 0);
            }
        }
        
        public void ValidateTyp_cispol(ValidationContext ctx, string path = null) {
            if ((this.typ_cispol != null)) {
                string[] allowedValues = new string[2];
                
                allowedValues[0] = "N";
                allowedValues[1] = "L";
                if ((allowedValues.Contains((typ_cispol ?? "")) == false)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "typ_cispol]"), "Enumeration", "new []{\"N\", \"L\"}", this.typ_cispol, this.typ_cispol) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1118});
                }
            }
        }
        
        /// <summary>
        /// Length bounds 1 to 55, counted in UTF-16 code units by string.Length. Null is skipped
        /// because the attribute is optional.
        /// </summary>
        public void ValidateNadpis_nal(ValidationContext ctx, string path = null) {
            if ((this.nadpis_nal != null)) {
                // Only the empty string can fail here. Both checks are exclusive, so each value
                // produces at most one violation.
                if ((nadpis_nal.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "nadpis_nal]"), "MinLength", "1", this.nadpis_nal.Length, this.nadpis_nal) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1126});
                }
                // For example, a 60-character value adds a MaxLength violation that carries the
                // limit "55", the actual length 60 and the value itself.
                if ((nadpis_nal.Length > 55)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "nadpis_nal]"), "MaxLength", "55", this.nadpis_nal.Length, this.nadpis_nal) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1126});
                }
            }
        }
        
        /// <summary>
        /// Same bounds as nadpis_nal: 1 to 55 characters, with null skipped and at most one
        /// violation per value.
        /// </summary>
        public void ValidateNadpis_nal_dop(ValidationContext ctx, string path = null) {
            if ((this.nadpis_nal_dop != null)) {
                if ((nadpis_nal_dop.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "nadpis_nal_dop]"), "MinLength", "1", this.nadpis_nal_dop.Length, this.nadpis_nal_dop) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1127});
                }
                if ((nadpis_nal_dop.Length > 55)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "nadpis_nal_dop]"), "MaxLength", "55", this.nadpis_nal_dop.Length, this.nadpis_nal_dop) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1127});
                }
            }
        }
        
        /// <summary>
        /// Bounds 1 to 32. For example, "" gives MinLength and a 33-character value gives MaxLength
        /// with actual length 33.
        /// </summary>
        public void ValidateSystem(ValidationContext ctx, string path = null) {
            if ((this.system != null)) {
                if ((system.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "system]"), "MinLength", "1", this.system.Length, this.system) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1128});
                }
                if ((system.Length > 32)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "system]"), "MaxLength", "32", this.system.Length, this.system) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1128});
                }
            }
        }
        
        /// <summary>
        /// Bounds 1 to 32, applied the same way as for system.
        /// </summary>
        public void ValidateMaterial(ValidationContext ctx, string path = null) {
            if ((this.material != null)) {
                if ((material.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "material]"), "MinLength", "1", this.material.Length, this.material) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1129});
                }
                if ((material.Length > 32)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "material]"), "MaxLength", "32", this.material.Length, this.material) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1129});
                }
            }
        }
        
        /// <summary>
        /// Bounds 1 to 55, the same as the two heading attributes rather than the 32 used for
        /// system and material.
        /// </summary>
        public void ValidateKomponenta(ValidationContext ctx, string path = null) {
            if ((this.komponenta != null)) {
                if ((komponenta.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "komponenta]"), "MinLength", "1", this.komponenta.Length, this.komponenta) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1130});
                }
                if ((komponenta.Length > 55)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "komponenta]"), "MaxLength", "55", this.komponenta.Length, this.komponenta) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1130});
                }
            }
        }
        
        /// <summary>
        /// Bounds 1 to 32.
        /// </summary>
        public void ValidateDruh_veliciny(ValidationContext ctx, string path = null) {
            if ((this.druh_veliciny != null)) {
                if ((druh_veliciny.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "druh_veliciny]"), "MinLength", "1", this.druh_veliciny.Length, this.druh_veliciny) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1131});
                }
                if ((druh_veliciny.Length > 32)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "druh_veliciny]"), "MaxLength", "32", this.druh_veliciny.Length, this.druh_veliciny) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1131});
                }
            }
        }
        
        /// <summary>
        /// The tightest limit in this type: 1 to 20 characters, so a 21-character unit string is
        /// reported.
        /// </summary>
        public void ValidateJednotka(ValidationContext ctx, string path = null) {
            if ((this.jednotka != null)) {
                if ((jednotka.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "jednotka]"), "MinLength", "1", this.jednotka.Length, this.jednotka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1132});
                }
                if ((jednotka.Length > 20)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "jednotka]"), "MaxLength", "20", this.jednotka.Length, this.jednotka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1132});
                }
            }
        }
        
        /// <summary>
        /// Bounds 1 to 32. This is the last check, so its violations are added after those of every
        /// other member.
        /// </summary>
        public void ValidateProcedura(ValidationContext ctx, string path = null) {
            if ((this.procedura != null)) {
                if ((procedura.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "procedura]"), "MinLength", "1", this.procedura.Length, this.procedura) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1133});
                }
                if ((procedura.Length > 32)) {
                    ctx.AddViolation(new SchemaViolation(((path + "[@")
                                        + "procedura]"), "MaxLength", "32", this.procedura.Length, this.procedura) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1133});
                }
            }
        }
        
        /// <summary>
        /// Plain get and set over _Block_nazvyType with no notification. It is excluded from XML
        /// and from mapping, and it is not copied or diffed.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block_nazvyType;
            }
            set {
                this._Block_nazvyType = value;
            }
        }
        
        /// <summary>
        /// Never returns null: the first read creates an empty AccessControl, and later reads
        /// return that same instance. There is no setter, so callers modify the returned object in
        /// place.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Lazily created in the same way as AccessControl but as a separate object, so changes to
        /// one are not seen through the other.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }

        /// <summary>
        /// Untyped entry point for versioning. The cast throws InvalidCastException for an object
        /// of another type, while null passes through and selects the creation path of the typed
        /// overload.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((nazvyType)(newVersion)));
        }
        
        /// <summary>
        /// Compares this instance as the old version against newVersion and returns one update
        /// action per differing member, in a fixed order: nazvyAny, then the nine attributes in
        /// declaration order. Identical instances yield an empty list, unless nazvyAny is set on
        /// either side.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nazvyType newVersion) {
            var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            nazvyType oldVersion = this;
            // Null means this object is new. The result is a create action followed by a diff from
            // a blank instance, built without defaults, to this one. For example, with only system
            // "A" set, the list is create plus an update of system from null to "A".
            if ((newVersion == null)) {
                oldVersion = new nazvyType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Handed to AddObjectUpdate whenever either side has a child, even if both refer to
            // the same object, so the helper decides what, if anything, to emit.
            if (((oldVersion.nazvyAny != null) 
                        || (newVersion.nazvyAny != null))) {
                UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(actions, ctx, "nazvyAny", oldVersion.nazvyAny, newVersion.nazvyAny);
            }
            // String != in C# compares contents, so only a real change in value, or a change
            // between null and a value, produces an update.
            if ((oldVersion.typ_cispol != newVersion.typ_cispol)) {
                UtilIVersioned.AddUpdate(actions, "typ_cispol", oldVersion.typ_cispol, newVersion.typ_cispol);
            }
            if ((oldVersion.nadpis_nal != newVersion.nadpis_nal)) {
                UtilIVersioned.AddUpdate(actions, "nadpis_nal", oldVersion.nadpis_nal, newVersion.nadpis_nal);
            }
            if ((oldVersion.nadpis_nal_dop != newVersion.nadpis_nal_dop)) {
                UtilIVersioned.AddUpdate(actions, "nadpis_nal_dop", oldVersion.nadpis_nal_dop, newVersion.nadpis_nal_dop);
            }
            if ((oldVersion.system != newVersion.system)) {
                UtilIVersioned.AddUpdate(actions, "system", oldVersion.system, newVersion.system);
            }
            if ((oldVersion.material != newVersion.material)) {
                UtilIVersioned.AddUpdate(actions, "material", oldVersion.material, newVersion.material);
            }
            if ((oldVersion.komponenta != newVersion.komponenta)) {
                UtilIVersioned.AddUpdate(actions, "komponenta", oldVersion.komponenta, newVersion.komponenta);
            }
            if ((oldVersion.druh_veliciny != newVersion.druh_veliciny)) {
                UtilIVersioned.AddUpdate(actions, "druh_veliciny", oldVersion.druh_veliciny, newVersion.druh_veliciny);
            }
            if ((oldVersion.jednotka != newVersion.jednotka)) {
                UtilIVersioned.AddUpdate(actions, "jednotka", oldVersion.jednotka, newVersion.jednotka);
            }
            if ((oldVersion.procedura != newVersion.procedura)) {
                UtilIVersioned.AddUpdate(actions, "procedura", oldVersion.procedura, newVersion.procedura);
            }
            return actions;
        }

        /// <summary>
        /// The setter ignores assignments that compare equal to the current value under !=.
        /// Otherwise it stores the value, makes this instance the new child's __Parent and raises
        /// one notification. Assigning null detaches the child from this property.
        /// </summary>
        [XmlElement(ElementName = "nazvyAny")]
        [DataMember(Name = "nazvyAny")]
        [Field(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nazvyType:nazvyAny", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType nazvyAny {
            get {
                return this._nazvyAny;
            }
            set {
                if ((value != this._nazvyAny)) {
                    this._nazvyAny = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("nazvyAny");
                }
            }
        }
        
        /// <summary>
        /// Enumerated attribute. Its setter also notifies typ_cispol_RefResolver, because that
        /// property is computed from this value and would otherwise be shown out of date.
        /// </summary>
        [XmlAttribute(AttributeName = "typ_cispol")]
        [DataMember(Name = "typ_cispol")]
        [Field(Label = "typ číselníku, z něhož jsou vybrány názvy", Enumeration = new string[] {"N", "L"}, Description = "poznámky: 1. implicitní hodnota = L 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#typ_cispol_pozn\">typ_cispol - poznámky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nazvyType:typ_cispol", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string typ_cispol {
            get {
                return this._typ_cispol;
            }
            set {
                if ((value != this._typ_cispol)) {
                    this._typ_cispol = value;
                    this.NotifyPropertyChanged("typ_cispol");
                    this.NotifyPropertyChanged("typ_cispol_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// The MaxLength attribute here only annotates the property; the setter accepts any length,
        /// and the limit is enforced only by ValidateNadpis_nal. The same applies to every string
        /// property below.
        /// </summary>
        [XmlAttribute(AttributeName = "nadpis_nal")]
        [MaxLength(55)]
        [DataMember(Name = "nadpis_nal")]
        [Field(Label = "nadpis řádku", MinLength = 1, MaxLength = 55, Description = "pokyny: konstrukce dle ČLP, SLP, či LIS viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#nadpis_nal_pok\">nadpis_nal - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nazvyType:nadpis_nal", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string nadpis_nal {
            get {
                return this._nadpis_nal;
            }
            // Raises a notification only when the value really changes, so assigning the same
            // string again raises no event.
            set {
                if ((value != this._nadpis_nal)) {
                    this._nadpis_nal = value;
                    this.NotifyPropertyChanged("nadpis_nal");
                }
            }
        }
        
        [XmlAttribute(AttributeName = "nadpis_nal_dop")]
        [MaxLength(55)]
        [DataMember(Name = "nadpis_nal_dop")]
        [Field(Label = "nadpis řádku - doplňující informace", MinLength = 1, MaxLength = 55, Description = "pokyny: konstrukce dle ČLP, SLP, či LIS viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#nadpis_nal_dop_pok\">nadpis_nal_dop - pokyny</a> viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#nadpis_nal_pok\">nadpis_nal - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nazvyType:nadpis_nal_dop", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string nadpis_nal_dop {
            get {
                return this._nadpis_nal_dop;
            }
            set {
                if ((value != this._nadpis_nal_dop)) {
                    this._nadpis_nal_dop = value;
                    this.NotifyPropertyChanged("nadpis_nal_dop");
                }
            }
        }
        
        [XmlAttribute(AttributeName = "system")]
        [MaxLength(32)]
        [DataMember(Name = "system")]
        [Field(Label = "název systému", MinLength = 1, MaxLength = 32, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAKB.htm\">[NCLPSYST]</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nazvyType:system", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string system {
            get {
                return this._system;
            }
            set {
                if ((value != this._system)) {
                    this._system = value;
                    this.NotifyPropertyChanged("system");
                }
            }
        }
        
        [XmlAttribute(AttributeName = "material")]
        [MaxLength(32)]
        [DataMember(Name = "material")]
        [Field(Label = "název materiálu primárně zaslaného", MinLength = 1, MaxLength = 32, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#material_pok\">material - pokyny</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJS.htm\">[NCLPMAT]</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nazvyType:material", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string material {
            get {
                return this._material;
            }
            set {
                if ((value != this._material)) {
                    this._material = value;
                    this.NotifyPropertyChanged("material");
                }
            }
        }
        
        [XmlAttribute(AttributeName = "komponenta")]
        [MaxLength(55)]
        [DataMember(Name = "komponenta")]
        [Field(Label = "název vyšetřované komponenty", MinLength = 1, MaxLength = 55, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJQ.htm\">[NCLPKOMP]</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nazvyType:komponenta", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string komponenta {
            get {
                return this._komponenta;
            }
            set {
                if ((value != this._komponenta)) {
                    this._komponenta = value;
                    this.NotifyPropertyChanged("komponenta");
                }
            }
        }
        
        [XmlAttribute(AttributeName = "druh_veliciny")]
        [MaxLength(32)]
        [DataMember(Name = "druh_veliciny")]
        [Field(Label = "druh veličiny", MinLength = 1, MaxLength = 32, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJL.htm\">[NCLPDRVL]</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nazvyType:druh_veliciny", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string druh_veliciny {
            get {
                return this._druh_veliciny;
            }
            set {
                if ((value != this._druh_veliciny)) {
                    this._druh_veliciny = value;
                    this.NotifyPropertyChanged("druh_veliciny");
                }
            }
        }
        
        [XmlAttribute(AttributeName = "jednotka")]
        [MaxLength(20)]
        [DataMember(Name = "jednotka")]
        [Field(Label = "název jednotky", MinLength = 1, MaxLength = 20, Description = "pokyny: 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#jednotka_pok\">jednotka - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky:", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nazvyType:jednotka", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string jednotka {
            get {
                return this._jednotka;
            }
            set {
                if ((value != this._jednotka)) {
                    this._jednotka = value;
                    this.NotifyPropertyChanged("jednotka");
                }
            }
        }
        
        [XmlAttribute(AttributeName = "procedura")]
        [MaxLength(32)]
        [DataMember(Name = "procedura")]
        [Field(Label = "název procedury", MinLength = 1, MaxLength = 32, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJW.htm\">[NCLPPROC]</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nazvyType:procedura", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string procedura {
            get {
                return this._procedura;
            }
            set {
                if ((value != this._procedura)) {
                    this._procedura = value;
                    this.NotifyPropertyChanged("procedura");
                }
            }
        }
        
        /// <summary>
        /// Read-only value computed from _typ_cispol. It returns a fixed display label for "N" or
        /// "L" and null for anything else, including an absent or invalid code. It is excluded from
        /// XML and mapping and has no backing field.
        /// </summary>
        [XmlElement(ElementName = "typ_cispol_RefResolver")]
        [NotMapped()]
        [XmlIgnore()]
        [DataMember(Name = "typ_cispol_RefResolver")]
        [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nazvyType:typ_cispol_RefResolver")]
        public string typ_cispol_RefResolver {
            get {
                if ((this._typ_cispol == "N")) {
                    return "NČLP = „národní“";
                }
                if ((this._typ_cispol == "L")) {
                    return "LČLP (resp. LIS) = „lokální“";
                }
                return null;
            }
        }
        
        /// <summary>
        /// Back-reference to the owning object. The nazvyAny setter assigns it on the child, and it
        /// is excluded from XML and mapping. Setting it raises no notification.
        /// </summary>
        [XmlIgnore()]
        [NotMapped()]
        [XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:nazvyType:__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }

        /// <summary>
        /// Treats the destination as an _nazvyType and returns the same reference the caller passed
        /// in. If dest is not an _nazvyType, the cast throws before anything is copied.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.nazvy CopyTo(Dasta4.http___tempuri_org_ds032002.nazvy dest, MappingContext ctx) {
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._nazvyType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Copies the nine attribute strings into the other model; nazvyAny is not carried over. If
        /// a destination setter throws, the exception goes to ctx, and the assignments after the
        /// failing one are skipped.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._nazvyType CopyTo(Dasta4.http___tempuri_org_ds032002._nazvyType dest, MappingContext ctx) {
            try {
                dest.typ_cispol = this.typ_cispol;
                dest.nadpis_nal = this.nadpis_nal;
                dest.nadpis_nal_dop = this.nadpis_nal_dop;
                dest.system = this.system;
                dest.material = this.material;
                dest.komponenta = this.komponenta;
                dest.druh_veliciny = this.druh_veliciny;
                dest.jednotka = this.jednotka;
                dest.procedura = this.procedura;
            }
            catch (Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        
        /// <summary>
        /// Deep copy into another nazvyType. ctx.DestInstances tracks destinations already filled,
        /// so repeated or circular requests for the same target return immediately instead of
        /// copying again.
        /// </summary>
        public nazvyType CopyTo(nazvyType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) {
                return dest;
            }
            // The attribute strings are shared rather than duplicated, which is harmless because
            // strings are immutable. Each assignment goes through dest's setters and may raise
            // notifications there.
            this.CopyToAtomic(dest);
            if ((this.nazvyAny != null)) {
                // The child is copied into an instance supplied by ctx.GetInstance for the source
                // child, and assigning it through the setter makes dest its __Parent.
                dest.nazvyAny = this.nazvyAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.nazvyAny), ctx);
            }
            else {
                // A source without a child clears any child the destination already had, so dest
                // ends up matching this instance.
                dest.nazvyAny = null;
            }
            // AfterCopy runs only after the attributes and the child are in place on dest.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses a fresh MappingContext, so no earlier copy is reused. The result carries the nine
        /// strings and a copied nazvyAny, but not Block, access control or __Parent.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new nazvyType(), new MappingContext());
        }
        
        /// <summary>
        /// Shallow copy of only the nine attribute strings through dest's setters. It leaves
        /// nazvyAny, Block and __Parent untouched and does no bookkeeping in a mapping context.
        /// </summary>
        public nazvyType CopyToAtomic(nazvyType dest) {
            dest.typ_cispol = this.typ_cispol;
            dest.nadpis_nal = this.nadpis_nal;
            dest.nadpis_nal_dop = this.nadpis_nal_dop;
            dest.system = this.system;
            dest.material = this.material;
            dest.komponenta = this.komponenta;
            dest.druh_veliciny = this.druh_veliciny;
            dest.jednotka = this.jednotka;
            dest.procedura = this.procedura;
            return dest;
        }
        
        /// <summary>
        /// Builds a comma-separated summary of the non-empty members, nazvyAny first. For example,
        /// system "S" and jednotka "mg" give "S, mg", and an instance with everything null gives an
        /// empty string.
        /// </summary>
        public override string ToString() {
            var fs = new string[] {
                    ("" + this.nazvyAny),
                    (typ_cispol ?? ""),
                    (nadpis_nal ?? ""),
                    (nadpis_nal_dop ?? ""),
                    (system ?? ""),
                    (material ?? ""),
                    (komponenta ?? ""),
                    (druh_veliciny ?? ""),
                    (jednotka ?? ""),
                    (procedura ?? "")};
            // Empty entries are dropped before joining, so absent fields leave no doubled
            // separators.
            return fs.Where((f => (f != ""))).Join(", ");
        }
        
        /// <summary>
        /// Applies one action addressed by the member name in action.Path. A null path is treated
        /// as empty, and a path matching no member is ignored without error. Only nazvyAny uses the
        /// action kind. For string attributes the kind is not consulted, and the value is always
        /// read from action.Value._choice_0.StringValue.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path;
            path = (action.Path ?? "");
            // Paths are compared character by character. The "na" prefix is shared by nazvyAny,
            // nadpis_nal and nadpis_nal_dop, so those three are resolved inside this branch by
            // length and the remaining characters.
            if (((path.Length >= 2) 
                        && ((path[0] == 'n') 
                        && (path[1] == 'a')))) {
                // Exactly "nazvyAny" (8 characters). A longer path with the same start fails the
                // length test and falls through to the heading checks.
                if (((path.Length == 8) 
                            && ((path[2] == 'z') 
                            && ((path[3] == 'v') 
                            && ((path[4] == 'y') 
                            && ((path[5] == 'A') 
                            && ((path[6] == 'n') 
                            && (path[7] == 'y')))))))) {
                    // delete clears the child, set replaces it with the action's value through the
                    // setter, and update applies the child blocks' changes to the existing child
                    // object.
                    if ((action.ActionKind == "delete")) {
                        this.nazvyAny = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            this.nazvyAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.nazvyAny);
                            }
                            else {
                                // Any other kind for nazvyAny throws and leaves the child
                                // unchanged. String-attribute paths never reach this check.
                                throw new Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                }
                else {
                    // Matches the 10-character stem "nadpis_nal". For example, "nadpis_nal_dop"
                    // (14 characters) passes this test, fails the length-10 test and is then
                    // checked for the "_dop" suffix at positions 10 to 13.
                    if (((path.Length >= 10) 
                                && ((path[2] == 'd') 
                                && ((path[3] == 'p') 
                                && ((path[4] == 'i') 
                                && ((path[5] == 's') 
                                && ((path[6] == '_') 
                                && ((path[7] == 'n') 
                                && ((path[8] == 'a') 
                                && (path[9] == 'l')))))))))) {
                        // Exactly "nadpis_nal". A path such as "nadpis_nalX", 11 characters,
                        // matches neither length and changes nothing.
                        if ((path.Length == 10)) {
                            this.nadpis_nal = action.Value._choice_0.StringValue;
                        }
                        else {
                            if (((path.Length == 14) 
                                        && ((path[10] == '_') 
                                        && ((path[11] == 'd') 
                                        && ((path[12] == 'o') 
                                        && (path[13] == 'p')))))) {
                                this.nadpis_nal_dop = action.Value._choice_0.StringValue;
                            }
                        }
                    }
                }
            }
            else {
                // Every remaining path is matched by exact length first and then by each
                // character, so a prefix or suffix variant of a name, such as "systems", is
                // ignored.
                if (((path.Length == 10) 
                            && ((path[0] == 't') 
                            && ((path[1] == 'y') 
                            && ((path[2] == 'p') 
                            && ((path[3] == '_') 
                            && ((path[4] == 'c') 
                            && ((path[5] == 'i') 
                            && ((path[6] == 's') 
                            && ((path[7] == 'p') 
                            && ((path[8] == 'o') 
                            && (path[9] == 'l')))))))))))) {
                    this.typ_cispol = action.Value._choice_0.StringValue;
                }
                else {
                    if (((path.Length == 6) 
                                && ((path[0] == 's') 
                                && ((path[1] == 'y') 
                                && ((path[2] == 's') 
                                && ((path[3] == 't') 
                                && ((path[4] == 'e') 
                                && (path[5] == 'm')))))))) {
                        this.system = action.Value._choice_0.StringValue;
                    }
                    else {
                        if (((path.Length == 8) 
                                    && ((path[0] == 'm') 
                                    && ((path[1] == 'a') 
                                    && ((path[2] == 't') 
                                    && ((path[3] == 'e') 
                                    && ((path[4] == 'r') 
                                    && ((path[5] == 'i') 
                                    && ((path[6] == 'a') 
                                    && (path[7] == 'l')))))))))) {
                            this.material = action.Value._choice_0.StringValue;
                        }
                        else {
                            if (((path.Length == 10) 
                                        && ((path[0] == 'k') 
                                        && ((path[1] == 'o') 
                                        && ((path[2] == 'm') 
                                        && ((path[3] == 'p') 
                                        && ((path[4] == 'o') 
                                        && ((path[5] == 'n') 
                                        && ((path[6] == 'e') 
                                        && ((path[7] == 'n') 
                                        && ((path[8] == 't') 
                                        && (path[9] == 'a')))))))))))) {
                                this.komponenta = action.Value._choice_0.StringValue;
                            }
                            else {
                                if (((path.Length == 13) 
                                            && ((path[0] == 'd') 
                                            && ((path[1] == 'r') 
                                            && ((path[2] == 'u') 
                                            && ((path[3] == 'h') 
                                            && ((path[4] == '_') 
                                            && ((path[5] == 'v') 
                                            && ((path[6] == 'e') 
                                            && ((path[7] == 'l') 
                                            && ((path[8] == 'i') 
                                            && ((path[9] == 'c') 
                                            && ((path[10] == 'i') 
                                            && ((path[11] == 'n') 
                                            && (path[12] == 'y'))))))))))))))) {
                                    this.druh_veliciny = action.Value._choice_0.StringValue;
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
                                        this.jednotka = action.Value._choice_0.StringValue;
                                    }
                                    else {
                                        if (((path.Length == 9) 
                                                    && ((path[0] == 'p') 
                                                    && ((path[1] == 'r') 
                                                    && ((path[2] == 'o') 
                                                    && ((path[3] == 'c') 
                                                    && ((path[4] == 'e') 
                                                    && ((path[5] == 'd') 
                                                    && ((path[6] == 'u') 
                                                    && ((path[7] == 'r') 
                                                    && (path[8] == 'a'))))))))))) {
                                            this.procedura = action.Value._choice_0.StringValue;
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
        /// Builds a display tree node for this object. It creates a mapping context and a root node
        /// named nazvyType when none are supplied, then adds one child node per present member,
        /// followed by the nazvyAny subtree and the resolved label of typ_cispol.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {Name = "nazvyType"};
            }
            Node t;
            // An object already mapped in this context is not expanded again: its existing node's
            // children are attached to _n. This keeps shared or circular references from recursing
            // without end.
            if (ctx.TryGetNode(this, out t)) {
                _n.AddChildrenFromTypeNode(t);
                return _n;
            }
            // Registered before any children are built, so recursion through nazvyAny that reaches
            // this object again finds it in the lookup above.
            ctx.AddNode(this, _n);
            // Each attribute becomes a child node only when non-null, with occurrence bounds 0 to
            // 1 matching its optional schema definition. An empty string still produces a node
            // with an empty value.
            if ((this.typ_cispol != null)) {
                var v = this.typ_cispol;
                _n.Add(new Node() {
                            Name = "typ_cispol",
                            Label = "typ číselníku, z něhož jsou vybrány názvy",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABT.htm",
                            Description = "poznámky: 1. implicitní hodnota = L 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#typ_cispol_pozn\">typ_cispol - poznámky</a>",
                            Value = (v ?? ""),
                            ValueObj = (v ?? ""),
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.nadpis_nal != null)) {
                _n.Add(new Node() {
                            Name = "nadpis_nal",
                            Label = "nadpis řádku",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABT.htm",
                            Description = "pokyny: konstrukce dle ČLP, SLP, či LIS viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#nadpis_nal_pok\">nadpis_nal - pokyny</a>",
                            Value = (nadpis_nal ?? ""),
                            ValueObj = nadpis_nal,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.nadpis_nal_dop != null)) {
                _n.Add(new Node() {
                            Name = "nadpis_nal_dop",
                            Label = "nadpis řádku - doplňující informace",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABT.htm",
                            Description = "pokyny: konstrukce dle ČLP, SLP, či LIS viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#nadpis_nal_dop_pok\">nadpis_nal_dop - pokyny</a> viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#nadpis_nal_pok\">nadpis_nal - pokyny</a>",
                            Value = (nadpis_nal_dop ?? ""),
                            ValueObj = nadpis_nal_dop,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.system != null)) {
                _n.Add(new Node() {
                            Name = "system",
                            Label = "název systému",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABT.htm",
                            Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAKB.htm\">[NCLPSYST]</a>",
                            Value = (system ?? ""),
                            ValueObj = system,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.material != null)) {
                _n.Add(new Node() {
                            Name = "material",
                            Label = "název materiálu primárně zaslaného",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABT.htm",
                            Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#material_pok\">material - pokyny</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJS.htm\">[NCLPMAT]</a>",
                            Value = (material ?? ""),
                            ValueObj = material,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.komponenta != null)) {
                _n.Add(new Node() {
                            Name = "komponenta",
                            Label = "název vyšetřované komponenty",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABT.htm",
                            Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJQ.htm\">[NCLPKOMP]</a>",
                            Value = (komponenta ?? ""),
                            ValueObj = komponenta,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.druh_veliciny != null)) {
                _n.Add(new Node() {
                            Name = "druh_veliciny",
                            Label = "druh veličiny",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABT.htm",
                            Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJL.htm\">[NCLPDRVL]</a>",
                            Value = (druh_veliciny ?? ""),
                            ValueObj = druh_veliciny,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.jednotka != null)) {
                _n.Add(new Node() {
                            Name = "jednotka",
                            Label = "název jednotky",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABT.htm",
                            Description = "pokyny: 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#jednotka_pok\">jednotka - pokyny</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky:",
                            Value = (jednotka ?? ""),
                            ValueObj = jednotka,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.procedura != null)) {
                _n.Add(new Node() {
                            Name = "procedura",
                            Label = "název procedury",
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABT.htm",
                            Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABT.htm#spok01\">01</a> poznámky: vychází z NČLP/LČLP viz též <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAJW.htm\">[NCLPPROC]</a>",
                            Value = (procedura ?? ""),
                            ValueObj = procedura,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // The child's own ToNode fills a prepared node with the same ctx, so mapping of any
            // shared objects below it stays consistent with this call.
            if ((this.nazvyAny != null)) {
                _n.Add(this.nazvyAny.ToNode(new Node() {
                                Name = "nazvyAny",
                                Label = "firemní blok",
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",
                                Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",
                                ValueObj = nazvyAny,
                                MinOccurs = 0,
                                MaxOccurs = 1}, ctx));
            }
            // Added only when typ_cispol is "N" or "L", because the resolver returns null for
            // every other value.
            if ((this.typ_cispol_RefResolver != null)) {
                _n.Add(new Node() {
                            Name = "typ_cispol_RefResolver",
                            Label = "typ_cispol_RefResolver",
                            Value = (typ_cispol_RefResolver ?? ""),
                            ValueObj = typ_cispol_RefResolver,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // Set last, so the node points back to this object only once its children have been
            // filled.
            _n.ValueObj = this;
            return _n;
        }
    }
}
