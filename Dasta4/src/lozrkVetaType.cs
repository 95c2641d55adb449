/*
 * Maps one record type with six XML attributes (klic, n32, n55, poradi, plati_od, plati_do) to a
 * change-notifying object, and carries it through XML reading and writing, schema checks,
 * action-based change tracking, copying and tree building. Deserialize reads the attributes from
 * an XmlReaderEx, logs stray attributes or child content, and then validates nothing further;
 * Validate applies the length and presence rules afterwards. GetActions compares two instances
 * field by field to build update actions, and ProcessDocumentAction applies one such action back
 * by its attribute name. Every property setter raises PropertyChanged only when the value actually
 * changes.
 */
namespace Dasta4 {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using AtomicTypes = obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;

    [Field(NodeUri = "lozrkVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContract(Name = "lozrkVetaType", Namespace = "")]
    public class lozrkVetaType :
        INativeSerializable,
        IValidatable,
        IVersioned<lozrkVetaType>,
        IVersioned,
        IProcessActions,
        ITree,
        INotifyPropertyChanged,
        ICloneable
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event and then calls NotifyListener with the same arguments. An exception
        /// thrown by any handler is caught and traced, so a failing subscriber does not stop
        /// NotifyListener from running or stop the setter that called this.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }


        // ----[ CONSTRUCTORS ]--------------------------------------
        public lozrkVetaType() { InitDefaults(); }
        /// <summary>
        /// With false, InitDefaults is skipped. GetActions relies on this to get a blank instance
        /// to compare against.
        /// </summary>
        public lozrkVetaType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
        public virtual void InitDefaults()
        {
        }


        // ----[ SERIALIZACE ]---------------------------------------
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Writes the six attributes with no namespace, in the same order as the properties.
            // The two dates go through XmlConvertAtomic.ToString first, and the strings are passed
            // as they are.
            xw.WriteAttribute(klic, "klic", "");
            xw.WriteAttribute(n32, "n32", "");
            xw.WriteAttribute(n55, "n55", "");
            xw.WriteAttribute(poradi, "poradi", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
        }
        /// <summary>
        /// Wraps the attributes in an element named after the type, for callers that have no
        /// enclosing element of their own.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("lozrkVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }


        // ----[ DESERIALIZACE ]-------------------------------------
        public static lozrkVetaType Deserialize(XmlReaderEx xr)
        {
            #region Check for unexpected attributes
            {
                // An unqualified attribute has an empty NamespaceURI, so each key is stored as ":"
                // plus the local name to match the lookup built below. For example, klic="A" gives
                // ":klic" and is accepted, while foo="1" gives ":foo" and is reported.
                var attrs = new System.Collections.Generic.HashSet<string>() {":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"};
                if (xr.MoveToFirstAttribute()) {
                    do {
                        // Namespace declarations and xsi attributes are let through. Any other
                        // unknown attribute only adds an exception to the reader, and parsing
                        // carries on.
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                            xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1493});
                        }
                    } while (xr.MoveToNextAttribute());
                }
            }
            #endregion

            // The parameterless constructor runs InitDefaults, so an attribute that is missing
            // here keeps whatever default it sets up.
            var o = new lozrkVetaType();
            
            #region Parse attributes
            if (xr.MoveToAttribute("klic", "")) {
                // Each read goes through xr.Try with its schema line, so a bad value is recorded
                // against that line rather than ending the whole parse. A missing attribute leaves
                // its property untouched.
                xr.Try(() => {
                    o.klic = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1494);
            }
            if (xr.MoveToAttribute("n32", "")) {
                xr.Try(() => {
                    o.n32 = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1495);
            }
            if (xr.MoveToAttribute("n55", "")) {
                xr.Try(() => {
                    o.n55 = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1496);
            }
            if (xr.MoveToAttribute("poradi", "")) {
                xr.Try(() => {
                    o.poradi = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1497);
            }
            if (xr.MoveToAttribute("plati_od", "")) {
                xr.Try(() => {
                    // The text is parsed as an AtomicTypes.Date. If it fails, the recorded failure
                    // leaves plati_od unset.
                    o.plati_od = AtomicTypes.Date.Parse(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1498);
            }
            if (xr.MoveToAttribute("plati_do", "")) {
                xr.Try(() => {
                    o.plati_do = AtomicTypes.Date.Parse(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1499);
            }
            // Returns the reader from the last attribute to the owning element, so the
            // IsEmptyElement and Depth checks below look at the element itself.
            xr.MoveToElement();
            #endregion

            #region Parse contents
            // The type has no child content. On a non-empty element, the first Read must land
            // directly on its end tag. Anything else is reported once, and the reader skips
            // forward until it is back at the element's own depth.
            if (!xr.IsEmptyElement) {
                var exitDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1493 });
                    while (xr.Read())
                        if (xr.Depth == exitDepth)
                            break;
                }
            } else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller's reader
            // sits on the next sibling node.
            xr.Read();
            #endregion

            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Only inspects the current node and never moves the reader, so a caller can test several
        /// types before it calls Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }


        // ----[ VALIDACE ]------------------------------------------
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // When calledFromDerived is true, the context hooks before and after are skipped and
            // only the attribute checks run.
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);

            if (!calledFromDerived) {
                ctx.Validate(this, path, anonymous);
            }
        }

        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            if (klic != null) {
                if (klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1494 });

                if (klic.Length > 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1494 });
            } else
                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1494 });
        }

        /// <summary>
        /// n32 is optional, so null passes. An empty string fails MinLength, and 33 or more
        /// characters fail MaxLength 32.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path = null)
        {
            if (n32 != null) {
                if (n32.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1495 });

                if (n32.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1495 });
            }
        }

        /// <summary>
        /// Same rule as n32, with an upper limit of 55 characters.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, string path = null)
        {
            if (n55 != null) {
                if (n55.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1496 });

                if (n55.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1496 });
            }
        }

        /// <summary>
        /// Optional as well. Lengths from 1 to 6 pass, so "123456" is fine and "1234567" gives a
        /// MaxLength violation.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            if (poradi != null) {
                if (poradi.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1497 });

                if (poradi.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1497 });
            }
        }

        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if (plati_od.HasValue) {
            }
        }

        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (plati_do.HasValue) {
            }
        }


        // ----[ ACTIONS ]-------------------------------------------
        [NotMapped]
        [XmlIgnore]
        public BlockType Block { get; set; }
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl
        {
            get
            {
                // Created on first read, so the getter never returns null and there is no setter.
                // One instance is kept per object.
                return _AccessControl ?? (_AccessControl = new AccessControl());
            }
        }

        private AccessControl _AccessControl = null;

        private AccessControl _AccessControlPrev = null;
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev {
            get
            {
                // Created lazily in the same way as AccessControl, and kept separately from it.
                return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            }
        }

        /// <summary>
        /// Treats the action path as a bare attribute name and matches it one character at a time,
        /// grouped by the first letter. A null path counts as empty. Any path that matches no
        /// attribute, such as "n33" or "plati_x", is ignored without error.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            var path = action.Path ?? "";
            if (path.Length == 4 && path[0]=='k' && path[1]=='l' && path[2]=='i' && path[3]=='c') {
                    // String attributes take the StringValue of the action's first choice. The two
                    // dates below take its DateValue instead.
                    klic = action.Value._choice_0.StringValue;
            } else if (path.Length >= 1 && path[0]=='n') {
                if (path.Length == 3 && path[1]=='3' && path[2]=='2') {
                        n32 = action.Value._choice_0.StringValue;
                } else if (path.Length == 3 && path[1]=='5' && path[2]=='5') {
                        n55 = action.Value._choice_0.StringValue;
                }
            } else if (path.Length >= 1 && path[0]=='p') {
                if (path.Length == 6 && path[1]=='o' && path[2]=='r' && path[3]=='a' && path[4]=='d' && path[5]=='i') {
                        poradi = action.Value._choice_0.StringValue;
                } else if (path.Length >= 6 && path[1]=='l' && path[2]=='a' && path[3]=='t' && path[4]=='i' && path[5]=='_') {
                    if (path.Length == 8 && path[6]=='o' && path[7]=='d') {
                            plati_od = action.Value._choice_0.DateValue;
                    } else if (path.Length == 8 && path[6]=='d' && path[7]=='o') {
                            plati_do = action.Value._choice_0.DateValue;
                    }
                }
            }
        }

        /// <summary>
        /// Untyped entry point. The cast throws if newVersion is neither null nor a lozrkVetaType.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (lozrkVetaType)newVersion);
        }

        /// <summary>
        /// Compares this instance, as the old version, against newVersion and records one update
        /// per attribute that differs, carrying the old and new values.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, lozrkVetaType newVersion)
        {
            var actions = new List<DocumentAction>();

            var oldVersion = this;
            // With no new version, the result describes creating this object. It is a create
            // action followed by the diff from a blank instance (built without defaults) to this
            // one. For example, with only klic "A" set, that diff holds one update, klic from null
            // to "A".
            if (newVersion == null)
            {
                oldVersion = new lozrkVetaType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }

            // String != compares by content, and the Nullable Date comparisons are false when both
            // sides are null. Unchanged attributes therefore produce no action.
            if (oldVersion.klic !=  newVersion.klic) actions.AddUpdate("klic", oldVersion.klic, newVersion.klic);
            if (oldVersion.n32 !=  newVersion.n32) actions.AddUpdate("n32", oldVersion.n32, newVersion.n32);
            if (oldVersion.n55 !=  newVersion.n55) actions.AddUpdate("n55", oldVersion.n55, newVersion.n55);
            if (oldVersion.poradi !=  newVersion.poradi) actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
            if (oldVersion.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
            if (oldVersion.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
            return actions;
        }


        // ----[ PROPERTIES ]----------------------------------------
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        [DataMember(Name = "klic")]
        [XmlAttribute(AttributeName = "klic")]
        [Field(Label = "klic", MinLength = 1, MaxLength = 1, Required = true, Optional = false, NodeUri = "lozrkVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string klic {
            get { return _klic; }
            set {
                // Assigning the same value does not raise PropertyChanged, so handlers only see
                // real changes.
                if (value != _klic) {
                    _klic = value;
                    NotifyPropertyChanged("klic");
                }
            }
        }
        protected string _klic;

        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [DataMember(Name = "n32")]
        [XmlAttribute(AttributeName = "n32")]
        [Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "lozrkVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string n32 {
            get { return _n32; }
            set {
                if (value != _n32) {
                    _n32 = value;
                    NotifyPropertyChanged("n32");
                }
            }
        }
        protected string _n32;

        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [DataMember(Name = "n55")]
        [XmlAttribute(AttributeName = "n55")]
        [Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "lozrkVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string n55 {
            get { return _n55; }
            set {
                if (value != _n55) {
                    _n55 = value;
                    NotifyPropertyChanged("n55");
                }
            }
        }
        protected string _n55;

        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [DataMember(Name = "poradi")]
        [XmlAttribute(AttributeName = "poradi")]
        [Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "lozrkVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string poradi {
            get { return _poradi; }
            set {
                if (value != _poradi) {
                    _poradi = value;
                    NotifyPropertyChanged("poradi");
                }
            }
        }
        protected string _poradi;

        [DataMember(Name = "plati_od")]
        [Field(Label = "plati_od", Optional = true, NodeUri = "lozrkVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public Nullable<AtomicTypes.Date> plati_od {
            get { return _plati_od; }
            set {
                if (value != _plati_od) {
                    _plati_od = value;
                    NotifyPropertyChanged("plati_od");
                }
            }
        }
        protected Nullable<AtomicTypes.Date> _plati_od;

        [DataMember(Name = "plati_do")]
        [Field(Label = "plati_do", Optional = true, NodeUri = "lozrkVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public Nullable<AtomicTypes.Date> plati_do {
            get { return _plati_do; }
            set {
                if (value != _plati_do) {
                    _plati_do = value;
                    NotifyPropertyChanged("plati_do");
                }
            }
        }
        protected Nullable<AtomicTypes.Date> _plati_do;

        [XmlIgnore]
        [NotMapped]
        [XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        [Field(Required = true, Optional = false, NodeUri = "lozrkVetaType:__Parent")]
        public object __Parent { get; set; }


        // ----[ CLONE ] -----------------------------------------------
        public lozrkVetaType CopyTo(lozrkVetaType dest, MappingContext ctx) {
            // DestInstances records each destination already filled. A second visit returns dest
            // without copying again, which keeps shared or cyclic references from being copied
            // more than once.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Each call uses a fresh MappingContext, so the new copy is independent of earlier copy
        /// operations.
        /// </summary>
        public object Clone() { return CopyTo(new lozrkVetaType(), new MappingContext()); }
        /// <summary>
        /// Copies the six attribute values through the property setters, so dest raises
        /// PropertyChanged for each one that changes. Block, AccessControl and __Parent are not
        /// copied.
        /// </summary>
        public lozrkVetaType CopyToAtomic(lozrkVetaType dest) {
            dest.klic = klic;
            dest.n32 = n32;
            dest.n55 = n55;
            dest.poradi = poradi;
            dest.plati_od = plati_od;
            dest.plati_do = plati_do;
            return dest;
        }


        public override string ToString()
        {
            // Missing strings become "", and a Nullable Date with no value prints as "". Empty
            // parts are then dropped. For example, klic "A" and poradi "3" with nothing else set
            // give "A, 3".
            var parts = new string[] {klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od.ToString(), plati_do.ToString(), };
            return parts.Where(o => o != "").Join(", ");
        }


        /// <summary>
        /// Builds a tree Node for this object, or fills the one passed in, with one child per
        /// attribute. A null ctx is replaced with a new MappingContextBase, so a single call works
        /// without a context.
        /// </summary>
        virtual public Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n==null) _n = new Node() {Name="lozrkVetaType"};

            Node typeNode;
            // If this instance has already been mapped in ctx, the new node takes the children of
            // that earlier node instead of walking the attributes again.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registers the node before adding children, so a later lookup for this instance finds
            // it.
            ctx.AddNode(this, _n);
            // attributy
            _n.Add(new Node() {Name="klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs=1, MaxOccurs=1}); // klic
            if (n32 != null)
            {
                _n.Add(new Node() {Name="n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs=0, MaxOccurs=1}); // n32
            }
            if (n55 != null)
            {
                _n.Add(new Node() {Name="n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs=0, MaxOccurs=1}); // n55
            }
            if (poradi != null)
            {
                _n.Add(new Node() {Name="poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs=0, MaxOccurs=1}); // poradi
            }
            if (plati_od.HasValue)
            {
                _n.Add(new Node() {Name="plati_od", Label = "plati_od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs=0, MaxOccurs=1}); // plati_od
            }
            if (plati_do.HasValue)
            {
                _n.Add(new Node() {Name="plati_do", Label = "plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs=0, MaxOccurs=1}); // plati_do
            }

            // Links the node back to this object, so the tree can lead to the source instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
