/*
 * Holds one record of six optional-or-required text and date attributes, where klic is the one
 * attribute that validation treats as required, and moves it between XML, validation, change
 * tracking and a display tree. Deserialize fills a new instance from the attributes of the current
 * element and skips any child content, while Serialize writes the same attributes back. GetActions
 * compares two instances field by field and emits update actions, and ProcessDocumentAction
 * applies such an action by attribute name through the matching property setter. Every setter that
 * stores a different value raises PropertyChanged and the tree listener, so edits made by
 * deserialization or by actions are observed the same way.
 */
namespace Dasta4.Nclp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Xsd.AtomicTypes;


    [DataContract(Name = "nclpfhVetaType", Namespace = "")]
    [obvaRel.Util.Field(NodeUri = "nclpfhVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class nclpfhVetaType : INativeSerializable, IValidatable, IVersioned<nclpfhVetaType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Created lazily by the AccessControl getter, so callers never see null even though the
        /// field starts out empty.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        private https___ezprava_net_xsd.BlockType _block;
        /// <summary>
        /// Back-reference exposed as __Parent; it is excluded from XML serialization and never
        /// compared in GetActions.
        /// </summary>
        private object _parent;

        public nclpfhVetaType() { InitDefaults(); }
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to get an untouched baseline
        /// instance for diffing.
        /// </summary>
        public nclpfhVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }
        public virtual void InitDefaults()
        {
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName with the calling setter's name, so each property
        /// setter reports itself without passing a string.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // A handler that throws is caught and traced here, so the exception does not reach the
            // setter and the tree listener below is still notified.
            try
            {
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only attributes onto the element the caller has already opened;
        /// SerializeAsElement supplies the start and end tags when a standalone element is needed.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, klic, "klic", "");
            XmlUtil.WriteAttribute(xw, n32, "n32", "");
            XmlUtil.WriteAttribute(xw, n55, "n55", "");
            XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
        }

        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("nclpfhVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Reads the attributes in any order by name, then consumes the element including any
        /// children, leaving the reader on the node after its end tag so the caller can continue
        /// with siblings.
        /// </summary>
        public static nclpfhVetaType Deserialize(XmlReaderEx xr)
        {
            nclpfhVetaType o = new nclpfhVetaType();
            // An absent attribute leaves its property null; Try receives the schema path and a
            // per-attribute number, the same numbers that the matching Validate method reports as
            // XsdLineNr.
            if (xr.MoveToAttribute("klic", ""))
                xr.Try(() => { o.klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 512);
            if (xr.MoveToAttribute("n32", ""))
                xr.Try(() => { o.n32 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 513);
            if (xr.MoveToAttribute("n55", ""))
                xr.Try(() => { o.n55 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 514);
            if (xr.MoveToAttribute("poradi", ""))
                xr.Try(() => { o.poradi = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 515);
            if (xr.MoveToAttribute("plati_od", ""))
                xr.Try(() => { o.plati_od = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 516);
            if (xr.MoveToAttribute("plati_do", ""))
                xr.Try(() => { o.plati_do = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 517);
            // Returns from the attribute list to the element itself so that IsEmptyElement and
            // Depth refer to the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag; the end tag has the same depth, which is what the skip
                // loop waits for.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps to the first child node or, for an element written as start and end tags
                // with nothing between, straight to its end tag.
                xr.Read();
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    // Child nodes are not parsed; the loop reads past them until the reader is
                    // back at this element's depth, which is its end tag.
                    while (xr.Read() && xr.Depth != depth) { }
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past a self-closing element, before ObjectParsingEnd is
            // signalled.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Only inspects the current node and does not move the reader; true only when it is an
        /// element start with the given local name and namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// calledFromDerived suppresses the before and after context hooks so that a derived type's
        /// Validate can call this one and wrap the hooks itself; violations are collected in ctx,
        /// never thrown.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// klic is the only required attribute: null gives a Required violation, and a non-null
        /// value must be 1 to 2 characters, so "" yields MinLength and "ABC" yields MaxLength with
        /// limit "2".
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            if (klic != null)
            {
                if (klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 512 });
                if (klic.Length > 2)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "2", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 512 });
            }
            else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 512 });
        }

        /// <summary>
        /// Null is allowed here; only a present value is checked, so "" gives a MinLength violation
        /// and a 33-character string gives MaxLength with limit "32".
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path = null)
        {
            if (n32 != null)
            {
                if (n32.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 513 });
                if (n32.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 513 });
            }
        }

        public void ValidateN55(ValidationContext ctx, string path = null)
        {
            if (n55 != null)
            {
                if (n55.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 514 });
                if (n55.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 514 });
            }
        }

        /// <summary>
        /// Same pattern as n32 with a limit of 6 characters, so "1234567" reports length 7 against
        /// "6".
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            if (poradi != null)
            {
                if (poradi.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 515 });
                if (poradi.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 515 });
            }
        }

        /// <summary>
        /// The date attributes are checked only for parse errors during Deserialize; this method
        /// adds no violations.
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
        }

        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
        }


        [XmlIgnore]
        [NotMapped]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get { return _block; }
            set { _block = value; }
        }

        /// <summary>
        /// Get-only; the instance is created on first access and then reused, so changes made
        /// through it persist on this object.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.AccessControl AccessControl
        {
            get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); }
        }

        [NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); }
        }



        /// <summary>
        /// Applies a single update action by matching its path against the attribute names
        /// character by character; a path that matches none of the six names changes nothing and
        /// raises no notification.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path becomes "", which matches no branch, so the action is ignored.
            var path = action.Path ?? "";
            // Assigning through the property rather than the field makes an applied action raise
            // PropertyChanged like any other edit.
            if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') { klic = action.Value._choice_0.StringValue; return; }
            if (path.Length >= 1 && path[0] == 'n')
            {
                if (path.Length == 3 && path[1] == '3' && path[2] == '2') { n32 = action.Value._choice_0.StringValue; return; }
                if (path.Length == 3 && path[1] == '5' && path[2] == '5') { n55 = action.Value._choice_0.StringValue; return; }
            }
            if (path.Length >= 1 && path[0] == 'p')
            {
                if (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') { poradi = action.Value._choice_0.StringValue; return; }
                // Shared "plati_" prefix; for "plati_do" the length is 8 and characters 6 and 7
                // are 'd' and 'o', so the value's DateValue goes to plati_do.
                if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
                {
                    if (path.Length == 8 && path[6] == 'o' && path[7] == 'd') { plati_od = action.Value._choice_0.DateValue; return; }
                    if (path.Length == 8 && path[6] == 'd' && path[7] == 'o') { plati_do = action.Value._choice_0.DateValue; return; }
                }
            }
        }

        /// <summary>
        /// Untyped entry point for IVersioned; the cast throws if newVersion is some other non-null
        /// type.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (nclpfhVetaType)newVersion); }
        /// <summary>
        /// Produces the actions that turn this instance into newVersion; with a null newVersion it
        /// instead describes this instance as newly created.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclpfhVetaType newVersion)
        {
            var ret = new List<https___ezprava_net_xsd.DocumentAction>();

            var old_this = this;
            // Create case: the baseline becomes a blank instance, so every attribute that is
            // non-null here differs and gets an update; with only klic = "A1" set the result is
            // the create action followed by one update for klic.
            if (newVersion == null)
            {
                old_this = new nclpfhVetaType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(ret, this);
                ret.AddRange(old_this.GetActions(ctx, newVersion));
                return ret;
            }

            // Strings are compared by value with object.Equals, so equal text in different string
            // objects produces no action, and null versus "" does.
            if (!object.Equals(old_this.klic, newVersion.klic)) UtilIVersioned.AddUpdate(ret, "klic", old_this.klic, newVersion.klic);
            if (!object.Equals(old_this.n32, newVersion.n32)) UtilIVersioned.AddUpdate(ret, "n32", old_this.n32, newVersion.n32);
            if (!object.Equals(old_this.n55, newVersion.n55)) UtilIVersioned.AddUpdate(ret, "n55", old_this.n55, newVersion.n55);
            if (!object.Equals(old_this.poradi, newVersion.poradi)) UtilIVersioned.AddUpdate(ret, "poradi", old_this.poradi, newVersion.poradi);
            // Dates are compared with the nullable inequality operator; going from a value to null
            // or back counts as a change.
            if (old_this.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(ret, "plati_od", old_this.plati_od, newVersion.plati_od);
            if (old_this.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(ret, "plati_do", old_this.plati_do, newVersion.plati_do);
            return ret;
        }

        protected string _klic;
        [System.ComponentModel.DataAnnotations.MaxLength((2))]
        [obvaRel.Util.Field(Label = "klic", MinLength = 1, MaxLength = 2, Required = true, Optional = false, NodeUri = "nclpfhVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "klic")]
        [XmlAttribute(AttributeName = "klic")]
        public string klic
        {
            get
            {
                return this._klic;
            }

            set
            {
                // Equal values are ignored, so re-assigning the same text or date raises no
                // PropertyChanged and no tree notification.
                if (value != this._klic)
                {
                    this._klic = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _n32;
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [obvaRel.Util.Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclpfhVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "n32")]
        [XmlAttribute(AttributeName = "n32")]
        public string n32
        {
            get
            {
                return this._n32;
            }

            set
            {
                if (value != this._n32)
                {
                    this._n32 = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _n55;
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        [obvaRel.Util.Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpfhVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "n55")]
        [XmlAttribute(AttributeName = "n55")]
        public string n55
        {
            get
            {
                return this._n55;
            }

            set
            {
                if (value != this._n55)
                {
                    this._n55 = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected string _poradi;
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [obvaRel.Util.Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "nclpfhVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "poradi")]
        [XmlAttribute(AttributeName = "poradi")]
        public string poradi
        {
            get
            {
                return this._poradi;
            }

            set
            {
                if (value != this._poradi)
                {
                    this._poradi = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected Date? _plati_od;
        [obvaRel.Util.Field(Label = "plati_od", Optional = true, NodeUri = "nclpfhVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "plati_od")]
        public Date? plati_od
        {
            get
            {
                return this._plati_od;
            }

            set
            {
                if (value != this._plati_od)
                {
                    this._plati_od = value;
                    NotifyPropertyChanged();
                }
            }
        }
        protected Date? _plati_do;
        [obvaRel.Util.Field(Label = "plati_do", Optional = true, NodeUri = "nclpfhVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "plati_do")]
        public Date? plati_do
        {
            get
            {
                return this._plati_do;
            }

            set
            {
                if (value != this._plati_do)
                {
                    this._plati_do = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Marked XmlIgnore, which takes precedence over the XmlElement name, so the parent is not
        /// part of the XmlSerializer output.
        /// </summary>
        [NotMapped]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        [obvaRel.Util.Field(NodeUri = "nclpfhVetaType:__Parent", Required = true, Optional = false)]
        [DataMember(Name = "__Parent")]
        public object __Parent { get { return this._parent; } set { this._parent = value; } }


        /// <summary>
        /// Lists the non-empty attribute values in declaration order, for example klic "A1" and
        /// poradi "3" with the rest null give "A1, 3".
        /// </summary>
        public override string ToString()
        {
            // Appending "" to a null Date? yields "", so missing dates are dropped by the filter
            // like missing strings.
            string[] fields = { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", plati_od + "", plati_do + "" };
            return LinqUtil.Join(fields.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Builds a display tree for this object, reusing an existing node when the same object was
        /// already mapped in ctx so shared or cyclic references are not expanded twice.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "nclpfhVetaType" };
            Node tn;
            // On a hit, the children of the previously built node are copied into _n and the
            // attribute nodes are not rebuilt.
            if (ctx.TryGetNode(this, out tn))
            {
                _n.AddChildrenFromTypeNode(tn); return _n;
            }
            // Registered before the children are added, so a later reference to this object within
            // the same mapping finds it.
            ctx.AddNode(this, _n);
            // klic is always added, with Value "" when null, matching its required status; the
            // other attributes get a node only when present.
            _n.Add(new Node() { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
            if (n32 != null) _n.Add(new Node() { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
            if (n55 != null) _n.Add(new Node() { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
            if (poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
            if (plati_od != null) _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = plati_od + "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
            if (plati_do != null) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
            // Lets a consumer of the tree get back from the node to this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
