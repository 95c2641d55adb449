/*
 * Holds one exposure record of a radiodiagnostic examination: a projection code, six optional
 * float measurements (voltage, current, electric quantity, exposure time, compression and dose,
 * going by their field labels) and an optional nested AnyType element. Deserialize reads it from
 * an XmlReaderEx, Serialize and SerializeAsElement write it back, and Validate reports schema
 * violations to a ValidationContext. GetActions turns the difference between two versions into
 * DocumentAction lists, and ProcessDocumentAction applies single actions back onto an object.
 * CopyTo, Clone and ToNode copy the object or map it into a Node tree. All of these write through
 * property setters that skip unchanged values and raise PropertyChanged and the listener hook, so
 * reading, replaying actions and copying all produce change notifications.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    
    [Field(Label="*ku_z_rdg_e - vyšetření radiodiagnostické - expozice (pro DS4)", Description="Expozice během RDG vyšetření.", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_eType")]
    [DataContractAttribute(Name="ku_z_rdg_eType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class ku_z_rdg_eType : INativeSerializable, obvaRel.Xsd.IValidatable, IVersioned<ku_z_rdg_eType>, IVersioned, obvaRel.Xsd.IProcessActions, ITree, INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Backing delegate for PropertyChanged; it is changed only through the compare-and-swap
        /// loops in the event accessors.
        /// </summary>
        private PropertyChangedEventHandler __PropertyChanged;

        /// <summary>
        /// Parameterless construction always runs InitDefaults; Deserialize and Clone create
        /// objects this way.
        /// </summary>
        public ku_z_rdg_eType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false gives an object with no defaults applied; GetActions uses such an object
        /// as the blank baseline when it describes a newly created object.
        /// </summary>
        public ku_z_rdg_eType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty in this class; because it is virtual and called from the constructors, an override
        /// runs before the body of any derived constructor.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler __PropertyChanged1 = this.__PropertyChanged;
                // Lock-free retry: CompareExchange stores the combined delegate only if the field
                // still holds the value read; if another thread changed it in between, the
                // returned current value seeds the next attempt.
                do {
                    handler2 = __PropertyChanged1;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Combine(handler2, value);
                    __PropertyChanged1 = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.__PropertyChanged, handler3, handler2);
                }
                while (__PropertyChanged1 != handler2);
            }
            remove {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler __PropertyChanged1 = this.__PropertyChanged;
                // Same compare-and-swap loop as add, removing the handler instead of combining it.
                do {
                    handler2 = __PropertyChanged1;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Remove(handler2, value);
                    __PropertyChanged1 = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.__PropertyChanged, handler3, handler2);
                }
                while (__PropertyChanged1 != handler2);
            }
        }
        
        /// <summary>
        /// The setters in this class pass the property name explicitly, including the computed
        /// projekce_RefResolver; CallerMemberName supplies it only when the argument is omitted.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            // An exception from a subscriber is caught and written to the trace, so NotifyListener
            // below still runs for the change.
            try {
                if (__PropertyChanged != null) __PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch(Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString
                ());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the attributes and the child element into an element the caller has already
        /// opened, so SerializeAsElement or an owning type can choose the element name. Attributes
        /// come before the child because an XmlWriter accepts attributes only before any child
        /// content.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.projekce, "projekce", "");
            XmlUtil.WriteAttribute(xw, this.napeti, "napeti", "");
            XmlUtil.WriteAttribute(xw, this.proud, "proud", "");
            XmlUtil.WriteAttribute(xw, this.el_mnozstvi, "el_mnozstvi", "");
            XmlUtil.WriteAttribute(xw, this.doba, "doba", "");
            XmlUtil.WriteAttribute(xw, this.komprese, "komprese", "");
            XmlUtil.WriteAttribute(xw, this.davka_ozareni, "davka_ozareni", "");
            XmlUtil.WriteSerializableElement(xw, this.kuzrdgeAny, "kuzrdgeAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps Serialize in a start and end tag named after this type, in the type's namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ku_z_rdg_eType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the element's start tag. It works in three passes: it checks every
        /// attribute for unknown names, reads the known attributes into a new object, then reads
        /// the optional kuzrdgeAny child and steps past the end tag. Problems are handed to the
        /// reader, through AddException or xr.Try with the schema location, instead of being thrown
        /// here.
        /// </summary>
        public static ku_z_rdg_eType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace + ':' + local name. These attributes are unqualified, so
                // their namespace is empty and each key starts with ':'; for example, napeti="70"
                // gives the key ":napeti", which is in the set.
                HashSet<string> attributes = new HashSet<string> { ":projekce", ":napeti", ":proud", ":el_mnozstvi", ":doba", ":komprese", ":davka_ozareni" };
                do {
                    // Namespace declarations and xsi attributes may appear on any element and are
                    // skipped. An attribute such as foo="1", or a known name in some other
                    // namespace, is recorded as an UnexpectedAttributeException, and the scan
                    // continues.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) && !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        UnexpectedAttributeException e = new UnexpectedAttributeException(xr);
                        e.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
                        e.XsdLineNr = 0x6d0;
                        xr.AddException(e);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // Created with the default constructor, so InitDefaults runs before the attribute
            // values overwrite any defaults.
            ku_z_rdg_eType o = new ku_z_rdg_eType();
            // MoveToAttribute with an empty namespace finds only unqualified attributes; an absent
            // attribute leaves the property null.
            if (xr.MoveToAttribute("projekce", "")) {
                xr.Try(delegate {
                    o.projekce = xr.ReadContentAsString();
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 0x6d4);
            }
            if (xr.MoveToAttribute("napeti", "")) {
                xr.Try(delegate {
                    // XmlConvert.ToSingle parses the culture-independent XSD float form: "1.5E2"
                    // becomes 150 and "INF" becomes positive infinity. A value such as "1,5"
                    // throws inside the delegate given to xr.Try.
                    o.napeti = new float?(XmlConvert.ToSingle(xr.ReadContentAsString()));
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 0x6d5);
            }
            if (xr.MoveToAttribute("proud", "")) {
                xr.Try(delegate {
                    o.proud = new float?(XmlConvert.ToSingle(xr.ReadContentAsString()));
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 0x6d6);
            }
            if (xr.MoveToAttribute("el_mnozstvi", "")) {
                xr.Try(delegate {
                    o.el_mnozstvi = new float?(XmlConvert.ToSingle(xr.ReadContentAsString()));
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 0x6d7);
            }
            if (xr.MoveToAttribute("doba", "")) {
                xr.Try(delegate {
                    o.doba = new float?(XmlConvert.ToSingle(xr.ReadContentAsString()));
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 0x6d8);
            }
            if (xr.MoveToAttribute("komprese", "")) {
                xr.Try(delegate {
                    o.komprese = new float?(XmlConvert.ToSingle(xr.ReadContentAsString()));
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 0x6d9);
            }
            if (xr.MoveToAttribute("davka_ozareni", "")) {
                xr.Try(delegate {
                    o.davka_ozareni = new float?(XmlConvert.ToSingle(xr.ReadContentAsString()));
                }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 0x6da);
            }
            // Returns from the attribute nodes to the element itself, because IsEmptyElement and
            // Depth refer to the element only there.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the start tag; the matching end tag has the same depth, and the skip
                // loop below uses it as its stop condition.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps into the content: onto the first child, text or the end tag.
                xr.Read();
                if (AnyType.CanDeserialize(xr, "kuzrdgeAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.kuzrdgeAny = AnyType.Deserialize(xr);
                }
                // Anything other than the end tag at this point is content the schema does not
                // allow, such as text, a second element or an element with another name.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    UnexpectedNodeException e = new UnexpectedNodeException(xr);
                    e.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd";
                    e.XsdLineNr = 0x6d0;
                    xr.AddException(e);
                    // Consumes nodes until the reader is back at the start tag's depth, which is
                    // this element's end tag. Nested children are deeper and are skipped, so the
                    // final Read still leaves the element cleanly.
                    while (xr.Read() && (xr.Depth != depth)) {
                    }
                }
            }
            else {
                // Both branches call ObjectParsingStart before the shared ObjectParsingEnd, so the
                // start and end calls stay paired.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing tag in the empty case, so the
            // caller continues at the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Name and namespace must both match exactly and the node must be a start element; an
        /// EndElement with the same name returns false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) && (xr.LocalName == localName)) && (xr.NodeType == XmlNodeType.Element));
        }
        
        /// <summary>
        /// calledFromDerived suppresses the before and after hooks, so a derived type can validate
        /// these members inside its own hook pair without the context seeing this object twice. The
        /// member checks run in a fixed order, starting with the child element.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateKuzrdgeAny(ctx, path);
            this.ValidateProjekce(ctx, path);
            this.ValidateNapeti(ctx, path);
            this.ValidateProud(ctx, path);
            this.ValidateEl_mnozstvi(ctx, path);
            this.ValidateDoba(ctx, path);
            this.ValidateKomprese(ctx, path);
            this.ValidateDavka_ozareni(ctx, path);
            if (!calledFromDerived) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateKuzrdgeAny(ValidationContext ctx, string path = null) {
            // Path building: with a null path the child path is "Q{namespace}kuzrdgeAny"; with the
            // path "a/b" it becomes "a/b/Q{namespace}kuzrdgeAny". The child is validated as a
            // named member (anonymous = false).
            if (this.kuzrdgeAny != null) {
                this.kuzrdgeAny.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuzrdgeAny", false, false, 0);
            }
        }
        
        public void ValidateProjekce(ValidationContext ctx, string path = null) {
            // Only a present value is checked; null means the attribute is absent, which the field
            // permits.
            if (this.projekce != null) {
                string[] enumValues1 = new string[] { "PA", "LAT", "LSJ", "AP", "Periapical", "CC" };
                // The match is exact and case-sensitive: "LAT" passes, while "lat" or " LAT" is
                // reported under the path with [@projekce] appended.
                if (!enumValues1.Contains<string>(this.projekce ?? "")) {
                    ctx.AddViolation(new SchemaViolation(path + "[@projekce]", "Enumeration", "new []{\"PA\", \"LAT\", \"LSJ\", \"AP\", \"Periapical\", \"CC\"}", this.projekce, this.projekce) {
                        XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                        XsdLineNr=1748
                    });
                }
            }
        }
        
        public void ValidateNapeti(ValidationContext ctx, string path = null) {
            if (this.napeti.HasValue) {
            }
        }
        
        public void ValidateProud(ValidationContext ctx, string path = null) {
            if (this.proud.HasValue) {
            }
        }
        
        public void ValidateEl_mnozstvi(ValidationContext ctx, string path = null) {
            if (this.el_mnozstvi.HasValue) {
            }
        }
        
        public void ValidateDoba(ValidationContext ctx, string path = null) {
            if (this.doba.HasValue) {
            }
        }
        
        public void ValidateKomprese(ValidationContext ctx, string path = null) {
            if (this.komprese.HasValue) {
            }
        }
        
        public void ValidateDavka_ozareni(ValidationContext ctx, string path = null) {
            if (this.davka_ozareni.HasValue) {
            }
        }

        /// <summary>
        /// Created lazily by the properties below on first read, so callers never see null from
        /// them.
        /// </summary>
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
        /// <summary>
        /// Plain holder, excluded from XML serialization and from mapping.
        /// </summary>
        private BlockType __Block;

        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BlockType Block {
            get {
                return this.__Block;
            }
            set {
                this.__Block = value;
            }
        }
        
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControl {
            get {
                // Creates and stores an AccessControl on first access, so every later read returns
                // the same instance.
                return this._AccessControl ?? (this._AccessControl = new AccessControl());
            } 
        }
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl());
            } 
        }
        
        /// <summary>
        /// Applies one change to this object. The path is matched character by character against
        /// the member names, grouped by their first letters; for example, "proud" has length 5,
        /// begins with "pro" and continues with 'u' and 'd', so it sets proud. A null path becomes
        /// empty and, like any unknown path, matches nothing and changes nothing.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            string str = action.Path ?? "";
            if ((str.Length >= 1) && (str[0] == 'k')) {
                // kuzrdgeAny is the only path where ActionKind is read: delete clears it, set
                // replaces it, update applies the child blocks, and any other kind throws.
                if ((((str.Length == 10) && (str[1] == 'u')) && ((str[2] == 'z') && (str[3] == 'r'))) && ((((str[4] == 'd') && (str[5] == 'g')) && ((str[6] == 'e') && (str[7] == 'A'))) && ((str[8] == 'n') && (str[9] == 'y')))) {
                    if (action.ActionKind == "delete") {
                        this.kuzrdgeAny = null;
                    }
                    else if (action.ActionKind == "set") {
                        this.kuzrdgeAny = action.GetValue<AnyType>();
                    }
                    else if (action.ActionKind == "update") {
                        // The changes are applied to the instance already held, not to a
                        // replacement.
                        UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, this.kuzrdgeAny);
                    }
                    else {
                        throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                }
                else if (((str.Length == 8) && (str[1] == 'o')) && ((((str[2] == 'm') && (str[3] == 'p')) && (str[4] == 'r')) && ((str[5] == 'e') && (str[6] == 's')) && (str[7] == 'e'))) {
                    // Scalar paths assign from the action's value without reading ActionKind;
                    // float attributes take FloatValue and the projection code takes StringValue.
                    this.komprese = action.Value._choice_0.FloatValue;
                }
            }
            else if ((str.Length >= 3) && (str[0] == 'p') && (str[1] == 'r') && (str[2] == 'o')) {
                if (((str.Length == 8) && (str[3] == 'j')) && (((str[4] == 'e') && (str[5] == 'k')) && ((str[6] == 'c') && (str[7] == 'e')))) {
                    this.projekce = action.Value._choice_0.StringValue;
                }
                else if (((str.Length == 5) && (str[3] == 'u')) && (str[4] == 'd')) {
                    this.proud = action.Value._choice_0.FloatValue;
                }
            }
            else if ((((str.Length == 6) && ((str[0] == 'n') && (str[1] == 'a'))) && (((str[2] == 'p') && (str[3] == 'e')) && ((str[4] == 't') && (str[5] == 'i'))))) {
                this.napeti = action.Value._choice_0.FloatValue;
            }
            else if ((((str.Length == 11) && ((str[0] == 'e') && (str[1] == 'l'))) && (((str[2] == '_') && (str[3] == 'm')) && ((str[4] == 'n') && (str[5] == 'o')))) && ((((str[6] == 'z') && (str[7] == 's')) && ((str[8] == 't') && (str[9] == 'v'))) && (str[10] == 'i'))) {
                this.el_mnozstvi = action.Value._choice_0.FloatValue;
            }
            else if ((str.Length >= 1) && (str[0] == 'd')) {
                if ((str.Length == 4) && ((str[1] == 'o') && (str[2] == 'b')) && (str[3] == 'a')) {
                    this.doba = action.Value._choice_0.FloatValue;
                }
                else if (((((str.Length == 13) && (str[1] == 'a')) && (str[2] == 'v')) && ((((str[3] == 'k') && (str[4] == 'a')) && ((str[5] == '_') && (str[6] == 'o'))) && (((str[7] == 'z') && (str[8] == 'a')) && ((str[9] == 'r') && (str[10] == 'e'))))) && ((str[11] == 'n') && (str[12] == 'i'))) {
                    this.davka_ozareni = action.Value._choice_0.FloatValue;
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point for callers that hold the interface. A newVersion of another type
        /// fails the cast with InvalidCastException, and null passes through to the typed overload.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, (ku_z_rdg_eType) newVersion);
        }
        
        /// <summary>
        /// Builds the actions that turn this object, the old version, into newVersion. With a null
        /// newVersion it instead describes this object as newly created: a create action, followed
        /// by the difference from a blank instance built without defaults. For example, an object
        /// with only napeti = 70 gives the create action plus one update of napeti from null to 70.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, ku_z_rdg_eType newVersion) {
            List<DocumentAction> acts = new List<DocumentAction>();
            float? nullable1;
            ku_z_rdg_eType prev = this;
            if (newVersion == null) {
                prev = new ku_z_rdg_eType(false);
                newVersion = this;
                acts.AddCreateAction(this);
                acts.AddRange(prev.GetActions(ctx, newVersion));
            }
            else {
                // The child is compared when either side has it, so adding or removing it produces
                // an object update; when both sides are null, nothing is emitted.
                if ((prev.kuzrdgeAny != null) || (newVersion.kuzrdgeAny != null)) {
                    acts.AddObjectUpdate<AnyType>(ctx, "kuzrdgeAny", prev.kuzrdgeAny, newVersion.kuzrdgeAny);
                }
                // Strings are compared by value, and null and "" count as different.
                if (prev.projekce != newVersion.projekce) {
                    acts.AddUpdate("projekce", prev.projekce, newVersion.projekce);
                }
                nullable1 = prev.napeti;
                float? nullable = newVersion.napeti;
                // Nullable floats differ when their values differ or when exactly one is null. For
                // example, null and 0 both give 0 from GetValueOrDefault, but their HasValue
                // differs, so an update is still emitted.
                if ((((float) nullable1.GetValueOrDefault()) != ((float) nullable.GetValueOrDefault())) || (nullable1.HasValue != nullable.HasValue)) {
                    acts.AddUpdate("napeti", prev.napeti, newVersion.napeti);
                }
                nullable1 = prev.proud;
                nullable = newVersion.proud;
                if ((((float) nullable1.GetValueOrDefault()) != ((float) nullable.GetValueOrDefault())) || (nullable1.HasValue != nullable.HasValue)) {
                    acts.AddUpdate("proud", prev.proud, newVersion.proud);
                }
                nullable1 = prev.el_mnozstvi;
                nullable = newVersion.el_mnozstvi;
                if ((((float) nullable1.GetValueOrDefault()) != ((float) nullable.GetValueOrDefault())) || (nullable1.HasValue != nullable.HasValue)) {
                    acts.AddUpdate("el_mnozstvi", prev.el_mnozstvi, newVersion.el_mnozstvi);
                }
                nullable1 = prev.doba;
                nullable = newVersion.doba;
                if ((((float) nullable1.GetValueOrDefault()) != ((float) nullable.GetValueOrDefault())) || (nullable1.HasValue != nullable.HasValue)) {
                    acts.AddUpdate("doba", prev.doba, newVersion.doba);
                }
                nullable1 = prev.komprese;
                nullable = newVersion.komprese;
                if ((((float) nullable1.GetValueOrDefault()) != ((float) nullable.GetValueOrDefault())) || (nullable1.HasValue != nullable.HasValue)) {
                    acts.AddUpdate("komprese", prev.komprese, newVersion.komprese);
                }
                nullable1 = prev.davka_ozareni;
                nullable = newVersion.davka_ozareni;
                if ((((float) nullable1.GetValueOrDefault()) != ((float) nullable.GetValueOrDefault())) || (nullable1.HasValue != nullable.HasValue)) {
                    acts.AddUpdate("davka_ozareni", prev.davka_ozareni, newVersion.davka_ozareni);
                }
            }
            return acts;
        }
        
        /// <summary>
        /// Backing fields, where null means the attribute is absent from the XML; the setters below
        /// change them only on a real change.
        /// </summary>
        protected float? _davka_ozareni;
        
        protected float? _doba;
        
        protected float? _el_mnozstvi;
        
        protected float? _komprese;
        
        protected float? _napeti;
        
        protected float? _proud;
        
        protected string _projekce;
        
        /// <summary>
        /// Optional child element; its setter also makes this object the child's parent.
        /// </summary>
        protected AnyType _kuzrdgeAny;

        [XmlElement(ElementName="kuzrdgeAny")]
        [Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_eType:kuzrdgeAny")]
        [DataMember(Name="kuzrdgeAny")]
        public AnyType kuzrdgeAny {
            get {
                return this._kuzrdgeAny;
            }
            set {
                // Compares references: assigning the same instance does nothing, while a different
                // but equal instance still replaces the old one and raises a notification.
                if (!object.ReferenceEquals(value, this._kuzrdgeAny)) {
                    this._kuzrdgeAny = value;
                    // The new child gets this object as __Parent; assigning null only clears the
                    // field.
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("kuzrdgeAny");
                }
            }
        }
        
        [XmlAttribute(AttributeName="projekce")]
        [Field(Label="projekce", Description="poznámky: směr ozáření", Optional=true, Enumeration=new string[] {
                "PA",
                "LAT",
                "LSJ",
                "AP",
                "Periapical",
                "CC"
            }, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_eType:projekce")]
        [DataMember(Name="projekce")]
        public string projekce {
            get {
                return this._projekce;
            }
            set {
                // Also notifies for projekce_RefResolver, because that property is computed from
                // _projekce and changes with it.
                if (value != this._projekce) {
                    this._projekce = value;
                    this.NotifyPropertyChanged("projekce");
                    this.NotifyPropertyChanged("projekce_RefResolver");
                }
            }
        }
        
        [Field(Label="napětí [kV]", Description="", Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_eType:napeti")]
        [XmlAttribute(AttributeName="napeti")]
        [DataMember(Name="napeti")]
        public float? napeti {
            get {
                return this._napeti;
            }
            set {
                float? nullable1 = value;
                float? nullable = this._napeti;
                // Uses the same null-aware comparison as GetActions: a change from 0 to null or
                // from null to 0 notifies, while setting 70 over 70 does not.
                if ((((float) nullable1.GetValueOrDefault()) != ((float) nullable.GetValueOrDefault())) || (nullable1.HasValue != nullable.HasValue)) {
                    this._napeti = value;
                    this.NotifyPropertyChanged("napeti");
                }
            }
        }
        
        [Field(Label="proud [mA]", Description="", Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_eType:proud")]
        [XmlAttribute(AttributeName="proud")]
        [DataMember(Name="proud")]
        public float? proud {
            get {
                return this._proud;
            }
            set {
                float? nullable1 = value;
                float? nullable = this._proud;
                if ((((float) nullable1.GetValueOrDefault()) != ((float) nullable.GetValueOrDefault())) || (nullable1.HasValue != nullable.HasValue)) {
                    this._proud = value;
                    this.NotifyPropertyChanged("proud");
                }
            }
        }
        
        [Field(Label="el. množství [mAs]", Description="", Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_eType:el_mnozstvi")]
        [XmlAttribute(AttributeName="el_mnozstvi")]
        [DataMember(Name="el_mnozstvi")]
        public float? el_mnozstvi {
            get {
                return this._el_mnozstvi;
            }
            set {
                float? nullable1 = value;
                float? nullable = this._el_mnozstvi;
                if ((((float) nullable1.GetValueOrDefault()) != ((float) nullable.GetValueOrDefault())) || (nullable1.HasValue != nullable.HasValue)) {
                    this._el_mnozstvi = value;
                    this.NotifyPropertyChanged("el_mnozstvi");
                }
            }
        }
        
        [Field(Label="doba expozice [sec]", Description="", Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_eType:doba")]
        [XmlAttribute(AttributeName="doba")]
        [DataMember(Name="doba")]
        public float? doba {
            get {
                return this._doba;
            }
            set {
                float? nullable1 = value;
                float? nullable = this._doba;
                if ((((float) nullable1.GetValueOrDefault()) != ((float) nullable.GetValueOrDefault())) || (nullable1.HasValue != nullable.HasValue)) {
                    this._doba = value;
                    this.NotifyPropertyChanged("doba");
                }
            }
        }
        
        [Field(Label="komprese [N]", Description="", Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_eType:komprese")]
        [XmlAttribute(AttributeName="komprese")]
        [DataMember(Name="komprese")]
        public float? komprese {
            get {
                return this._komprese;
            }
            set {
                float? nullable1 = value;
                float? nullable = this._komprese;
                if ((((float) nullable1.GetValueOrDefault()) != ((float) nullable.GetValueOrDefault())) || (nullable1.HasValue != nullable.HasValue)) {
                    this._komprese = value;
                    this.NotifyPropertyChanged("komprese");
                }
            }
        }
        
        [Field(Label="dávka ozáření [mSv]", Description="poznámky: efektivní dávka ozáření při expozici", Optional=true, XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_eType:davka_ozareni")]
        [XmlAttribute(AttributeName="davka_ozareni")]
        [DataMember(Name="davka_ozareni")]
        public float? davka_ozareni {
            get {
                return this._davka_ozareni;
            }
            set {
                float? nullable1 = value;
                float? nullable = this._davka_ozareni;
                if ((((float) nullable1.GetValueOrDefault()) != ((float) nullable.GetValueOrDefault())) || (nullable1.HasValue != nullable.HasValue)) {
                    this._davka_ozareni = value;
                    this.NotifyPropertyChanged("davka_ozareni");
                }
            }
        }

        [DataMember(Name="projekce_RefResolver")]
        [XmlElement(ElementName="projekce_RefResolver")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_eType:projekce_RefResolver")]
        public string projekce_RefResolver {
            get {
                // Maps each allowed code to an English description, for example "AP" to
                // "anterior-posterior projection". Any other code, including null, gives null, so
                // ToNode adds no node for it.
                if (this._projekce == "PA") return "posterior-anterior projection";else
                if (this._projekce == "LAT") return "lateral projection";else
                if (this._projekce == "LSJ") return "lumbo-sacral-joint";else
                if (this._projekce == "AP") return "anterior-posterior projection";else
                if (this._projekce == "Periapical") return "intraoral";else
                if (this._projekce == "CC") return "cranio-caudal projection";else
                    return null;
            }
        }
        
        /// <summary>
        /// Holds the containing object exactly as assigned, of any type; XmlIgnore keeps it out of
        /// XML serialization.
        /// </summary>
        private object ___Parent;

        [XmlElement(ElementName = "__Parent")]
        [Field(Optional = false, Required = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_eType:__Parent")]
        [XmlIgnore]
        [DataMember(Name = "__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
            get {
                return this.___Parent;
            }
            set {
                this.___Parent = value;
            }
        }
        
        /// <summary>
        /// Deep copy into dest, tracked in ctx. If dest is already in DestInstances, it has been or
        /// is being filled, so it is returned at once; this stops endless recursion when objects
        /// refer to each other.
        /// </summary>
        public ku_z_rdg_eType CopyTo(ku_z_rdg_eType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Scalar values go through the public setters, so dest raises a change notification
            // for each value that differs.
            this.CopyToAtomic(dest);
            if (this.kuzrdgeAny != null) {
                dest.kuzrdgeAny = this.kuzrdgeAny.CopyTo(ctx.GetInstance<AnyType>(this.kuzrdgeAny), ctx);
            }
            else {
                // Explicitly clears the child of dest, so a reused dest does not keep an earlier
                // child.
                dest.kuzrdgeAny = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
            // Uses a fresh MappingContext for each call, so the copy shares no tracking state with
            // other copy operations.
            return this.CopyTo(new ku_z_rdg_eType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the seven attribute values; the child element and __Parent are left as they
        /// were.
        /// </summary>
        public ku_z_rdg_eType CopyToAtomic(ku_z_rdg_eType dest) {
            dest.projekce = this.projekce;
            dest.napeti = this.napeti;
            dest.proud = this.proud;
            dest.el_mnozstvi = this.el_mnozstvi;
            dest.doba = this.doba;
            dest.komprese = this.komprese;
            dest.davka_ozareni = this.davka_ozareni;
            return dest;
        }
        
        public override string ToString() {
            // string.Concat of a null gives "", so absent values are removed by the Where below;
            // for example, napeti = 70 and proud = 200 with nothing else gives "70, 200".
            string[] values = new string[] { 
                string.Concat(new object[] { this.kuzrdgeAny }), 
                this.projekce ?? "", 
                string.Concat(new object[] { this.napeti }), 
                string.Concat(new object[] { this.proud }), 
                string.Concat(new object[] { this.el_mnozstvi }), 
                string.Concat(new object[] { this.doba }), 
                string.Concat(new object[] { this.komprese }), 
                string.Concat(new object[] { this.davka_ozareni })
             }.Where<string>(o => o != "").ToArray<string>();
            return values.Join(", ");
        }

        /// <summary>
        /// Builds a display tree. ctx records which objects already have a node: a repeat visit
        /// copies the children of that earlier node instead of rebuilding them. This object is
        /// registered before its children are added, so a reference back to it is caught there
        /// instead of recursing forever.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "ku_z_rdg_eType" };
            Node node;
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            ctx.AddNode(this, _n);
            // Only present values get a child node, each marked optional (0 to 1 occurrence);
            // Value holds the text form while ValueObj keeps the typed value.
            if (this.projekce != null) {
                var value = this.projekce;
                _n.Add(new Node { Name = "projekce", Label = "projekce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVK.htm", Description = "poznámky: směr ozáření", Value = value ?? "", ValueObj = value ?? "", MinOccurs = 0, MaxOccurs = 1 });
            }
            if (this.napeti.HasValue) _n.Add(new Node { Name = "napeti", Label = "napětí [kV]", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVK.htm", Value = this.napeti + "", ValueObj = this.napeti, MinOccurs = 0, MaxOccurs = 1 });
            if (this.proud.HasValue) _n.Add(new Node { Name = "proud", Label = "proud [mA]", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVK.htm", Value = this.proud + "", ValueObj = this.proud, MinOccurs = 0, MaxOccurs = 1 });
            if (this.el_mnozstvi.HasValue) _n.Add(new Node { Name = "el_mnozstvi", Label = "el. množství [mAs]", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVK.htm", Value = this.el_mnozstvi + "", ValueObj = this.el_mnozstvi, MinOccurs = 0, MaxOccurs = 1 });
            if (this.doba.HasValue) _n.Add(new Node { Name = "doba", Label = "doba expozice [sec]", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVK.htm", Value = this.doba + "", ValueObj = this.doba, MinOccurs = 0, MaxOccurs = 1 });
            if (this.komprese.HasValue) _n.Add(new Node { Name = "komprese", Label = "komprese [N]", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVK.htm", Value = this.komprese + "", ValueObj = this.komprese, MinOccurs = 0, MaxOccurs = 1 });
            if (this.davka_ozareni.HasValue) _n.Add(new Node { Name = "davka_ozareni", Label = "dávka ozáření [mSv]", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVK.htm", Description = "poznámky: efektivní dávka ozáření při expozici", Value = this.davka_ozareni + "", ValueObj = this.davka_ozareni, MinOccurs = 0, MaxOccurs = 1 });
            // The child builds its subtree into a pre-labelled node using the same ctx, so shared
            // or cyclic references are detected across the whole tree.
            if (this.kuzrdgeAny != null) _n.Add(((ITree) this.kuzrdgeAny).ToNode(new Node { Name = "kuzrdgeAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = this.kuzrdgeAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.projekce_RefResolver != null) _n.Add(new Node { Name = "projekce_RefResolver", Label = "projekce_RefResolver", Value = this.projekce_RefResolver ?? "", ValueObj = this.projekce_RefResolver, MinOccurs = 0, MaxOccurs = 1 });
            // The finished node points back to this object through ValueObj.
            _n.ValueObj = this;
            return _n;
        }
    }
}
