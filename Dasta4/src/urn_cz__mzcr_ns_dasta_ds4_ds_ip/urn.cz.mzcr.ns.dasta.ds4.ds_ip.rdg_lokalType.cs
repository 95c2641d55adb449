/*
 * Maps one XML schema complex type: three optional string attributes (lokalita, lateralita,
 * lokalita_popis) and one optional child element rdglokalAny of AnyType. Deserialize fills an
 * instance from an XmlReaderEx and records unknown attributes or nodes on the reader instead of
 * stopping. Serialize writes it back, and Validate reports length and enumeration breaches to a
 * ValidationContext. GetActions turns the differences between two versions into DocumentActions,
 * which ProcessDocumentAction applies one path at a time. Property setters raise change
 * notifications and set the child's __Parent link, while CopyTo and ToNode walk the object through
 * a shared context that tracks instances already visited.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Linq;
    using System.Xml;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel;
    using static obvaRel.Xsd.TreeExtensions;

    /// <summary>
    /// The attributes tie the class to its schema type name and namespace, which must match those
    /// used in SerializeAsElement and CanDeserialize.
    /// </summary>
    [DataContract(Name = "rdg_lokalType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label = "*ku_o_rdg_lokal - objednávka na vyšetření RDG - lokalizace (pro DS4)", Description = "Objednávka na RDG vyšetření - upřesnění lokality RDG vyšetření.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:rdg_lokalType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class rdg_lokalType : INativeSerializable, IValidatable, IVersioned<rdg_lokalType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Exceptions thrown by subscribers are caught and traced so that a failing handler cannot
        /// abort the property setter. NotifyListener sits outside the try, so it runs after every
        /// notification and any exception it throws reaches the setter.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #region Schema default ctors
        /// <summary>
        /// Every instance built with this constructor runs InitDefaults, including those made by
        /// Deserialize and Clone.
        /// </summary>
        public rdg_lokalType() {
            InitDefaults();
        }
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to get a bare baseline instance
        /// to diff against.
        /// </summary>
        public rdg_lokalType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }
        /// <summary>
        /// Empty here, but virtual so a derived type can set schema defaults.
        /// </summary>
        public virtual void InitDefaults() {
        }
        #endregion

        #region Serialization, validation
        /// <summary>
        /// Writes content only, with no start or end tag, so the caller must already have opened
        /// the element. Attributes come first because an XmlWriter cannot write attributes after a
        /// child element has been started.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(lokalita, "lokalita", "");
            xw.WriteAttribute(lateralita, "lateralita", "");
            xw.WriteAttribute(lokalita_popis, "lokalita_popis", "");
            xw.WriteSerializableElement(rdglokalAny, "rdglokalAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        /// <summary>
        /// Wraps Serialize in an element named after the type, for use when no enclosing element is
        /// written elsewhere.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("rdg_lokalType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on the start tag of this element, and leaves it on the node after the
        /// matching end tag (or after the empty element).
        /// </summary>
        public static rdg_lokalType Deserialize(XmlReaderEx xr) {
            HashSet<string> attsFound;
            UnexpectedAttributeException unexpectedAttEx;
            int depth;
            UnexpectedNodeException unexpectedNodeEx;
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace + ":" + local name, so unqualified attributes have an empty
                // namespace and give ":lokalita". An attribute such as foo="1" gives ":foo", which
                // is not in the set, so an UnexpectedAttributeException is recorded and parsing
                // goes on. Namespace declarations and xsi attributes are skipped.
                attsFound = new HashSet<string>() {":lokalita", ":lateralita", ":lokalita_popis" };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attsFound.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1768 });
                } while (xr.MoveToNextAttribute());
            }
            var o = new rdg_lokalType();
            // Each read runs through xr.Try with the schema file and line, so a conversion failure
            // is tied to that schema location.
            if (xr.MoveToAttribute("lokalita", "")) xr.Try(() => o.lokalita = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1772);
            if (xr.MoveToAttribute("lateralita", "")) xr.Try(() => o.lateralita = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1773);
            if (xr.MoveToAttribute("lokalita_popis", "")) xr.Try(() => o.lokalita_popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1782);
            // Moves back from the attributes to the element, so that IsEmptyElement and Depth
            // below refer to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's depth is the stop point for skipping unexpected content further
                // down.
                depth = xr.Depth;
                xr.ObjectParsingStart(o);

                // Steps onto the first child node. The only child allowed is the optional
                // rdglokalAny, and if the node is not that element nothing is assigned.
                xr.Read();
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "rdglokalAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.rdglokalAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);

                // Any node left other than this element's end tag is unexpected: it is recorded
                // once, then the reader skips forward until it returns to the starting depth,
                // which is this element's end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1768        });
                    while (xr.Read() && xr.Depth != depth) {
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            // Consumes the end tag or the empty element, so the caller's reader ends up on the
            // following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Matches only an element node with the exact local name and namespace. Attributes and
        /// text nodes never match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// When a derived type calls this with calledFromDerived true, the context hooks are
        /// skipped, so OnBeforeValidate and ctx.Validate run once per object and not once per class
        /// level.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            ValidateRdglokalAny(ctx, path);
            ValidateLokalita(ctx, path);
            ValidateLateralita(ctx, path);
            ValidateLokalita_popis(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// The child path adds a "/" only when a parent path exists: path "a" gives
        /// "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rdglokalAny", and null gives the Q{...} part alone.
        /// </summary>
        public void ValidateRdglokalAny(ValidationContext ctx, string path = null) {
            if (rdglokalAny != null) {
                rdglokalAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}rdglokalAny", false, false, 0);
            }
        }
        /// <summary>
        /// A null value means the attribute is absent, which is allowed. An empty string breaks
        /// MinLength 1, and a 17-character value breaks MaxLength 16.
        /// </summary>
        public void ValidateLokalita(ValidationContext ctx, string path = null) {
            if (lokalita != null) {
                if (lokalita.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lokalita]", "MinLength", "1", lokalita.Length, lokalita) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1772 });
                if (lokalita.Length > 16) ctx.AddViolation(new SchemaViolation(path + "[@lokalita]", "MaxLength", "16", lokalita.Length, lokalita) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1772 });
            }
        }
        /// <summary>
        /// The check is case-sensitive: "L", "R" and "B" pass, while "l" or "Left" each add one
        /// Enumeration violation.
        /// </summary>
        public void ValidateLateralita(ValidationContext ctx, string path = null) {
            if (lateralita != null) {
                var enumValues = new [] {"L", "R", "B" };
                if (!enumValues.Contains(lateralita ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@lateralita]", "Enumeration", "new []{\"L\", \"R\", \"B\"}", lateralita, lateralita) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1773 });
            }
        }
        /// <summary>
        /// Same rule as lokalita, with an upper bound of 255 characters.
        /// </summary>
        public void ValidateLokalita_popis(ValidationContext ctx, string path = null) {
            if (lokalita_popis != null) {
                if (lokalita_popis.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@lokalita_popis]", "MinLength", "1", lokalita_popis.Length, lokalita_popis) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1782 });
                if (lokalita_popis.Length > 255) ctx.AddViolation(new SchemaViolation(path + "[@lokalita_popis]", "MaxLength", "255", lokalita_popis.Length, lokalita_popis) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1782 });
            }
        }
        #endregion
        #region Members
        /// <summary>
        /// Not serialized or mapped, and never set or read anywhere in this class.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// Created on first read, so the getter never returns null. AccessControlPrev below works
        /// the same way on its own field.
        /// </summary>
        [XmlIgnore, NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get {
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            } }
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl, _AccessControlPrev;


        [XmlIgnore, NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get {
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            } }

        /// <summary>
        /// A null Path is treated as "" and, like any unknown path, ignored without error. For the
        /// three attributes the string value is taken whatever the ActionKind is. Only rdglokalAny
        /// looks at the kind and throws on an unknown one.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            switch (action.Path ?? "") {
                case "rdglokalAny": {
                        switch (action.ActionKind) {
                            case "delete": rdglokalAny = null; break;
                            case "set": rdglokalAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(); break;
                            case "update": UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, rdglokalAny); break;
                            default: throw new Exception("Invalid action kind: " + action.ActionKind);
                        }
                        break;
                    }
                case "lokalita": lokalita = action.Value._choice_0.StringValue; break;
                case "lateralita": lateralita = action.Value._choice_0.StringValue; break;
                case "lokalita_popis": lokalita_popis = action.Value._choice_0.StringValue; break;
                default: break;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException for another type, while null passes through and
        /// takes the creation branch below.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (rdg_lokalType)newVersion); }
        public List<DocumentAction> GetActions(ActionsContext ctx, rdg_lokalType newVersion) {
            var acts = new List<DocumentAction>();
            var oldVersion = this;
            // With no new version, this object is treated as newly created: a create action is
            // added, then a diff from a bare instance to this one. For example, if only lokalita
            // is "X", the result is create plus an update of lokalita from null to "X".
            if (newVersion == null) {
                var defaultVersion = new rdg_lokalType(false);
                newVersion = this;
                acts.AddCreateAction(this);
                acts.AddRange(defaultVersion.GetActions(ctx, newVersion));
                return acts;
            }
            // The child goes to AddObjectUpdate whenever either side has it, so adding, removing
            // and changing it are all passed there. The strings are compared by value with !=.
            if (oldVersion.rdglokalAny != null || newVersion.rdglokalAny != null) acts.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(ctx, "rdglokalAny", oldVersion.rdglokalAny, newVersion.rdglokalAny);
            if (oldVersion.lokalita != newVersion.lokalita) acts.AddUpdate("lokalita", oldVersion.lokalita, newVersion.lokalita);
            if (oldVersion.lateralita != newVersion.lateralita) acts.AddUpdate("lateralita", oldVersion.lateralita, newVersion.lateralita);
            if (oldVersion.lokalita_popis != newVersion.lokalita_popis) acts.AddUpdate("lokalita_popis", oldVersion.lokalita_popis, newVersion.lokalita_popis);
            return acts;
        }

        [DataMember(Name = "rdglokalAny"), XmlElement(ElementName="rdglokalAny")]
        [Field(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:rdg_lokalType:rdglokalAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType rdglokalAny { get { return _rdglokalAny; } set { if (value != _rdglokalAny) { _rdglokalAny = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("rdglokalAny"); } } }
        [XmlIgnore]
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _rdglokalAny;

        [DataMember(Name = "lokalita"), XmlAttribute(AttributeName="lokalita")]
        [System.ComponentModel.DataAnnotations.MaxLength(16)]
        [Field(Label = "lokalita (vyšetřovaná část těla)", MinLength = 1, MaxLength = 16, Description = "poznámky: 1. (0018,0015) Body Part Examind; část těla 2. je z číselníku <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUL.htm\">[KU_LOKAL]</a>, viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVN.htm#lokalita_sezn\">seznam hodnot</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:rdg_lokalType:lokalita", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string lokalita { get { return _lokalita; } set { if (value != _lokalita) { _lokalita = value; NotifyPropertyChanged("lokalita"); } } }
        [XmlIgnore]
        protected string _lokalita;

        [DataMember(Name = "lateralita"), XmlAttribute(AttributeName="lateralita")]
        [Field(Label = "lateralita (umístění na straně těla)", Description = "poznámky: Laterality; upřesnění u párových orgánů", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:rdg_lokalType:lateralita", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Enumeration = new string[] {"L", "R", "B" })]
        public string lateralita { get {
                return _lateralita;
            }
            // The second notification exists because lateralita_RefResolver is computed from
            // _lateralita and has no setter of its own.
            set {
                if (value != _lateralita) {
                    _lateralita = value;
                    NotifyPropertyChanged("lateralita");
                    NotifyPropertyChanged("lateralita_RefResolver");
                }
            }
        }
        [XmlIgnore]
        protected string _lateralita;

        [DataMember(Name = "lokalita_popis"), XmlAttribute(AttributeName="lokalita_popis")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [Field(Label = "lokalita - popis vyšetřované části těla", MinLength = 1, MaxLength = 255, Description = "poznámka: čitelný úplný popis; požadovaný údaj", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:rdg_lokalType:lokalita_popis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public string lokalita_popis { get { return _lokalita_popis; } set { if (value != _lokalita_popis) { _lokalita_popis = value; NotifyPropertyChanged("lokalita_popis"); } } }
        [XmlIgnore]
        protected string _lokalita_popis;
        /// <summary>
        /// Derived and read-only: it maps each of the three codes to its fixed text, for example
        /// "R" gives "pravý", and returns null for null or any other value.
        /// </summary>
        [Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:rdg_lokalType:lateralita_RefResolver")]
        [DataMember(Name = "lateralita_RefResolver"), XmlElement(ElementName = "lateralita_RefResolver")]
        [NotMapped,XmlIgnore]
        public string lateralita_RefResolver { get {
                if (_lateralita == "L") return "levý,";
                else if (_lateralita == "R") return "pravý";
                else if (_lateralita == "B") return "oba párové orgány";
                else return null;        } }
        /// <summary>
        /// Set by the rdglokalAny setter on the child, pointing at this object, and excluded from
        /// XML serialization.
        /// </summary>
        [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:rdg_lokalType:__Parent", Optional = false, Required = true)]
        [DataMember(Name = "__Parent"), XmlElement(ElementName = "__Parent")]
        [NotMapped, XmlIgnore]
        public object __Parent { get; set; }
        #endregion
        #region Cloning, serialization, etc.
        /// <summary>
        /// If dest has already been recorded in the context, it is returned at once, which stops
        /// endless recursion on cyclic or shared graphs. The scalars are copied first, then the
        /// child into whatever instance the context gives for it.
        /// </summary>
        public rdg_lokalType CopyTo(rdg_lokalType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            if (rdglokalAny != null) dest.rdglokalAny = rdglokalAny.CopyTo(ctx.GetInstance(rdglokalAny), ctx); else dest.rdglokalAny = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Copies into a new instance with a new context, so the child is copied too rather than
        /// shared.
        /// </summary>
        public object Clone() { return this.CopyTo(new rdg_lokalType(), new MappingContext()); }
        /// <summary>
        /// Copies only the three strings, through the setters, so dest raises its own change
        /// notifications.
        /// </summary>
        public rdg_lokalType CopyToAtomic(rdg_lokalType dest) {
            dest.lokalita = lokalita;
            dest.lateralita = lateralita;
            dest.lokalita_popis = lokalita_popis;
            return dest;
        }
        /// <summary>
        /// Empty parts are dropped. With lokalita "X", lateralita "L" and the rest null, the result
        /// is "X, L", and a null child interpolates to "".
        /// </summary>
        public override string ToString() {
            string[] s = new [] { $"{rdglokalAny}", lokalita ?? "", lateralita ?? "", lokalita_popis ?? "" };
            return s.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// If the context already holds a node for this object, its children are added to _n and
        /// nothing is rebuilt. The object is registered before its children are mapped, so a
        /// reference back to it finds the existing node.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "rdg_lokalType" };
            if (ctx.TryGetNode(this, out Node _typeNode)) {
                _n.AddChildrenFromTypeNode(_typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            if (lokalita != null) _n.Add(new Node() { Name = "lokalita", Label = "lokalita (vyšetřovaná část těla)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVN.htm", Description = "poznámky: 1. (0018,0015) Body Part Examind; část těla 2. je z číselníku <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUL.htm\">[KU_LOKAL]</a>, viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVN.htm#lokalita_sezn\">seznam hodnot</a>", Value = lokalita ?? "", ValueObj = lokalita, MinOccurs = 0, MaxOccurs = 1 });
            if (lateralita != null) {
                string val0 = lateralita;
                _n.Add(new Node() { Name = "lateralita", Label = "lateralita (umístění na straně těla)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVN.htm", Description = "poznámky: Laterality; upřesnění u párových orgánů", Value = val0 ?? "", ValueObj = val0 ?? "", MinOccurs = 0, MaxOccurs = 1 });
            }
            if (lokalita_popis != null) _n.Add(new Node() { Name = "lokalita_popis", Label = "lokalita - popis vyšetřované části těla", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVN.htm", Description = "poznámka: čitelný úplný popis; požadovaný údaj", Value = lokalita_popis ?? "", ValueObj = lokalita_popis, MinOccurs = 0, MaxOccurs = 1 });
            if (rdglokalAny != null) _n.Add(((ITree)rdglokalAny).ToNode(new Node() { Name = "rdglokalAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = rdglokalAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // Added only when lateralita is one of the three known codes, because any other value
            // makes the resolver return null.
            if (lateralita_RefResolver != null) _n.Add(new Node() { Name = "lateralita_RefResolver", Label = "lateralita_RefResolver", Value = lateralita_RefResolver ?? "", ValueObj = lateralita_RefResolver, MinOccurs = 0, MaxOccurs = 1 });
            // The finished node points back to this object through ValueObj.
            _n.ValueObj = this; return _n;
        }
        #endregion
    }
}
