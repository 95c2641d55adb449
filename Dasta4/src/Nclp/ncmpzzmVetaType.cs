/*
 * Holds one record of six attributes, four strings and two optional dates, and moves it between
 * XML, validation, change tracking and a display tree. Deserialize fills a new instance from the
 * reader's attributes, and Serialize or SerializeAsElement writes them back. Validate reports
 * schema violations to a ValidationContext. GetActions diffs two instances into update actions,
 * and ProcessDocumentAction applies such actions back one field at a time. Every property setter
 * funnels through NotifyPropertyChanged, so each of these paths that assigns a changed value
 * raises change events.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.Nclp
{
    [FieldAttribute(NodeUri = "ncmpzzmVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [DataContract(Name = "ncmpzzmVetaType", Namespace = "")]
    public class ncmpzzmVetaType : INativeSerializable, IValidatable, IVersioned<ncmpzzmVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        // Custom ctor.
        public ncmpzzmVetaType()
        {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults, which gives the blank baseline that GetActions
        /// compares a new record against.
        /// </summary>
        public ncmpzzmVetaType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();        
        }

        public virtual void InitDefaults()
        {     
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A handler that throws is caught and traced, so one failing subscriber does not abort the
        /// setter. NotifyListener then runs with the same property name whether or not a handler
        /// threw.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes attributes only, so the caller must already have an element open on the writer.
        /// Dates are converted to text with XmlConvertAtomic before writing.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, klic, "klic", "");
            XmlUtil.WriteAttribute(xw, n32, "n32", "");
            XmlUtil.WriteAttribute(xw, n55, "n55", "");
            XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
        }

        /// <summary>
        /// Wraps the attributes in an element named after the type with an empty namespace, for use
        /// when no enclosing element is written by the caller.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("ncmpzzmVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Builds the instance with the parameterless constructor, so InitDefaults runs before any
        /// attribute is read. Each attribute present is read inside xr.Try with its schema
        /// position. Absent attributes leave their fields null.
        /// </summary>
        public static ncmpzzmVetaType Deserialize(XmlReaderEx xr)
        {
            ncmpzzmVetaType o = new ncmpzzmVetaType();
            int depth;

            if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1084);
            if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1085);
            if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1086);
            if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1087);
            if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1088);
            if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1089);

            // Attribute reads leave the reader on an attribute node, and IsEmptyElement and Depth
            // are only meaningful on the element itself.
            xr.MoveToElement(); // Moves the reader back to the element node when current node is an attribute node.
            // Child content is skipped, not parsed. The reader records the element's depth and
            // reads until it is back at that depth, which is the matching end tag. For example,
            // with a start tag at depth 2 and children at depth 3, the loop stops on the end tag
            // at depth 2.
            if (!xr.IsEmptyElement) {
                depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // If the first read already lands on the end tag, the element had no content and
                // there is nothing to skip.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth != depth);
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, so the caller's reader is on the
            // next sibling node. ObjectParsingEnd is called only after that.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Only inspects the current node and never moves the reader. It is true just for an
        /// element whose local name and namespace both match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns &&
                   xr.LocalName == localName &&
                   xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// The before and after hooks on the context run only for a top-level call. A derived type
        /// passes calledFromDerived to add these field checks inside its own bracketing. The field
        /// checks append violations rather than throw, so one call can report several.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// klic is the only required field. If it is null, a Required violation is added and no
        /// length checks run. If it is not null, it must be 1 to 8 characters long. For example, a
        /// 9-character value yields a MaxLength violation carrying 9 and the value.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            if (klic != null)
            {
                if (klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1084, });
                if (klic.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1084, });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1084, });
        }
        /// <summary>
        /// Optional, so null gives no violation. A non-null value must be 1 to 32 characters long,
        /// so an empty string is reported as MinLength.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path = null)
        {
            if (n32 != null)
            {
                if (n32.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1085, });
                if (n32.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1085, });
            }
        }
        /// <summary>
        /// Optional. A non-null value must be 1 to 55 characters long.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, string path = null)
        {
            if (n55 != null)
            {
                if (n55.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1086, });
                if (n55.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1086, });
            }
        }
        /// <summary>
        /// Optional. A non-null value must be 1 to 6 characters long. The check is on string length
        /// only, not on numeric content.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            if (poradi != null)
            {
                if (poradi.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1087, });
                if (poradi.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1087, });
            }
        }
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if (plati_od.HasValue) {}
        }
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (plati_do.HasValue) {}
        }
        /// <summary>
        /// The cast throws InvalidCastException for an object of another type. A null stays null
        /// and takes the creation branch.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (ncmpzzmVetaType)newVersion);
        }

        /// <summary>
        /// Emits one update action per field whose values differ under the != operator, carrying
        /// both the old and new values.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, ncmpzzmVetaType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            ncmpzzmVetaType curVersion = this;
            // With no new version, this instance is treated as newly created. It adds a create
            // action, then diffs a blank instance against this one, so every non-null field
            // produces an update. The recursive call passes a non-null argument, so it returns
            // after the field comparisons.
            if (newVersion == null)
            {
                curVersion = new ncmpzzmVetaType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(curVersion.GetActions(ctx, newVersion));
                return actions;
            }
            if (curVersion.klic != newVersion.klic) UtilIVersioned.AddUpdate(actions, "klic", curVersion.klic, newVersion.klic);
            if (curVersion.n32 != newVersion.n32) UtilIVersioned.AddUpdate(actions, "n32", curVersion.n32, newVersion.n32);
            if (curVersion.n55 != newVersion.n55) UtilIVersioned.AddUpdate(actions, "n55", curVersion.n55, newVersion.n55);
            if (curVersion.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(actions, "poradi", curVersion.poradi, newVersion.poradi);
            if (curVersion.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(actions, "plati_od", curVersion.plati_od, newVersion.plati_od);
            if (curVersion.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(actions, "plati_do", curVersion.plati_do, newVersion.plati_do);
            return actions;
        }

        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }

        /// <summary>
        /// Created lazily on first read, so the getter never returns null and no setter is needed.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
        private AccessControl _AccessControl;


        /// <summary>
        /// Lazily created in the same way as AccessControl, and kept as a separate object.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
        private AccessControl _AccessControlPrev;

        /// <summary>
        /// Reverses GetActions by assigning through the property setters, so change notifications
        /// fire for values that differ. A null path is treated as empty and, like any unrecognised
        /// path, changes nothing. String fields read StringValue and date fields read DateValue
        /// from action.Value._choice_0.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            switch (action.Path ?? "")
            {
                case "klic": {
                    klic = action.Value._choice_0.StringValue;
                    break;
                }
                case "n32": {
                    n32 = action.Value._choice_0.StringValue;
                    break;
                }
                case "n55": {
                    n55 = action.Value._choice_0.StringValue;
                    break;
                }
                case "poradi": {
                    poradi = action.Value._choice_0.StringValue;
                    break;
                }
                case "plati_od": {
                    plati_od = action.Value._choice_0.DateValue;
                    break;
                }
                case "plati_do": {
                    plati_do = action.Value._choice_0.DateValue;
                    break;
                }
                default: {
                    break;
                }
            }
        }
        [Field(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "ncmpzzmVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "klic")]
        [MaxLength(8)]
        public string klic
        {
            get { return _klic; }
            set
            {
                // Assigning an equal value raises no notification. The string comparison is by
                // value, so resetting the same text is silent.
                if (value != _klic)
                {
                    _klic = value;
                    NotifyPropertyChanged("klic");
                }
            }
        }
        protected string _klic;
        [Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "ncmpzzmVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "n32")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "n32")]
        [MaxLength(32)]
        public string n32
        {
            get { return _n32; }
            set
            {
                if (value != _n32)
                {
                    _n32 = value;
                    NotifyPropertyChanged("n32");
                }
            }
        }
        protected string _n32;
        [Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "ncmpzzmVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "n55")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "n55")]
        [MaxLength(55)]
        public string n55
        {
            get { return _n55; }
            set
            {
                if (value != _n55)
                {
                    _n55 = value;
                    NotifyPropertyChanged("n55");
                }
            }
        }
        protected string _n55;
        /// <summary>
        /// Display order 
        /// </summary>
        [Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "ncmpzzmVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "poradi")]
        [System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
        [MaxLength(6)]
        public string poradi
        {
            get { return _poradi; }
            set
            {
                if (value != _poradi)
                {
                    _poradi = value;
                    NotifyPropertyChanged("poradi");
                }
            }
        }
        protected string _poradi;
        [Field(Label = "plati_od", Optional = true, NodeUri = "ncmpzzmVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "plati_od")]
        public Date? plati_od
        {
            get { return _plati_od; }
            set
            {
                // Nullable comparison, so setting null over a value, or a value over null, counts
                // as a change and notifies.
                if (value != _plati_od)
                {
                    _plati_od = value;
                    NotifyPropertyChanged("plati_od");
                }
            }
        }
        protected Date? _plati_od;
        [Field(Label = "plati_do", Optional = true, NodeUri = "ncmpzzmVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name = "plati_do")]
        public Date? plati_do
        {
            get { return _plati_do; }
            set
            {
                if (value != _plati_do)
                {
                    _plati_do = value;
                    NotifyPropertyChanged("plati_do");
                }
            }
        }
        protected Date? _plati_do;
        /// <summary>
        /// A plain back-reference with no change notification. It is excluded from XmlSerializer
        /// output by XmlIgnore, though a DataMember name is set for data-contract serialization.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = "ncmpzzmVetaType:__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [NotMapped]
        [XmlIgnore]
        [DataMember(Name = "__Parent")]
        public object __Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        private object _parent;

        /// <summary>
        /// Nulls become empty strings, and a null date concatenated with "" also gives an empty
        /// string. Empty entries are then dropped before joining. For example, klic "K1" and poradi
        /// "3" with the rest null gives "K1, 3".
        /// </summary>
        public override string ToString()
        {
            var arr = new string[] {
klic ?? "",
n32 ?? "",
n55 ?? "",
poradi ?? "",
plati_od + "",
plati_do + "",
};
            return LinqUtil.Join(arr.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// With no context, a fresh MappingContextBase is used, so duplicate detection covers only
        /// this call's subtree.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node() { Name = "ncmpzzmVetaType" };
            Node _r;
            // If this object was already mapped, the children of its existing node are copied into
            // the new one and the method returns without building them again, which stops repeated
            // or cyclic references from expanding twice.
            if (ctx.TryGetNode(this, out _r))
            {
                _n.AddChildrenFromTypeNode(_r);
                return _n;
            }
            // The node is registered before its children are added, so a reference back to this
            // object found while building resolves to this node.
            ctx.AddNode(this, _n);
            // klic is always added, with MinOccurs 1, even when it is null, showing an empty
            // Value. The optional fields below are added only when they are non-null.
            _n.Add(new Node() { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj=klic, MinOccurs=1, MaxOccurs=1, });
            if (n32 != null) _n.Add(new Node() { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj=n32, MinOccurs=0, MaxOccurs=1, });
            if (n55 != null) _n.Add(new Node() { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj=n55, MinOccurs=0, MaxOccurs=1, });
            if (poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj=poradi, MinOccurs=0, MaxOccurs=1, });
            if (plati_od != null) _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = plati_od + "", ValueObj=plati_od, MinOccurs=0, MaxOccurs=1, });
            if (plati_do != null) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = plati_do + "", ValueObj=plati_do, MinOccurs=0, MaxOccurs=1, });
            _n.ValueObj = this;
            return _n;
        }
    }
}
