/*
 * Holds a record of four string attributes and two optional dates, and moves it between XML,
 * validation, change tracking and a display tree. Every field setter notifies only when the new
 * value differs. Because of that, Deserialize, ProcessDocumentAction and CopyToAtomic raise
 * notifications on the target only for values that change. Deserialize fills a new instance from
 * the element's attributes and passes anything unexpected to the reader's AddException. GetActions
 * turns the difference between two instances into per-field update actions, and
 * ProcessDocumentAction applies one such action back by field name. Validate runs the per-field
 * checks in declaration order between two context hooks.
 */
namespace Dasta4
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using XmlUtil = obvaRel.Util.XmlUtil;

#pragma warning disable 169,414
    /// <summary>
    /// The record's six data fields are all serialized as XML attributes, and the element may have
    /// no child content. Parent, Block and access-control members sit beside the data but take no
    /// part in serialization, comparison or copying.
    /// </summary>
    [obvaRel.Util.Field(NodeUri="z_abalkoVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContract(Name="z_abalkoVetaType", Namespace="")]
    public class z_abalkoVetaType: INativeSerializable, IValidatable, IVersioned<z_abalkoVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// An exception thrown by any PropertyChanged subscriber is caught and written to the
        /// trace, so the setter that called this still completes. NotifyListener is called after
        /// that whether or not a subscriber failed.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch(Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            };
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// The schema marks this attribute as required, with a length of 1 to 8. The setter does
        /// not enforce these limits; ValidateKlic reports them.
        /// </summary>
        [Field(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="z_abalkoVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="klic")]
        [XmlAttribute(AttributeName="klic")]
        [MaxLength(8)]
        public string klic
        {
            get
            {
                return _klic;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string, or null over
                // null, raises no notification.
                if(value != _klic) {
                    _klic = value;
                    NotifyPropertyChanged("klic");
                }
            }
        }
        protected string _klic;
        [Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="z_abalkoVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="n32")]
        [XmlAttribute(AttributeName="n32")]
        [MaxLength(32)]
        public string n32
        {
            get
            {
                return _n32;
            }
            set
            {
                if(value != _n32) {
                    _n32 = value;
                    NotifyPropertyChanged("n32");
                }
            }
        }
        protected string _n32;
        [Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="z_abalkoVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="n55")]
        [XmlAttribute(AttributeName="n55")]
        [MaxLength(55)]
        public string n55
        {
            get
            {
                return _n55;
            }
            set
            {
                if(value != _n55) {
                    _n55 = value;
                    NotifyPropertyChanged("n55");
                }
            }
        }
        protected string _n55;
        [Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="z_abalkoVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="poradi")]
        [XmlAttribute(AttributeName="poradi")]
        [MaxLength(6)]
        public string poradi
        {
            get
            {
                return _poradi;
            }
            set
            {
                if(value != _poradi) {
                    _poradi = value;
                    NotifyPropertyChanged("poradi");
                }
            }
        }
        protected string _poradi;
        /// <summary>
        /// Unlike the string fields this has no XmlAttribute marker, yet Serialize and Deserialize
        /// still treat it as an attribute, converting it through XmlConvertAtomic and Date.Parse.
        /// </summary>
        [Field(Label="plati_od", Optional=true, NodeUri="z_abalkoVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="plati_od")]
        public System.Nullable<Date> plati_od
        {
            get
            {
                return _plati_od;
            }
            set
            {
                if(value != _plati_od) {
                    _plati_od = value;
                    NotifyPropertyChanged("plati_od");
                }
            }
        }
        protected System.Nullable<Date> _plati_od;
        [Field(Label="plati_do", Optional=true, NodeUri="z_abalkoVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="plati_do")]
        public System.Nullable<Date> plati_do
        {
            get
            {
                return _plati_do;
            }
            set
            {
                if(value != _plati_do) {
                    _plati_do = value;
                    NotifyPropertyChanged("plati_do");
                }
            }
        }
        protected System.Nullable<Date> _plati_do;
        /// <summary>
        /// This is a plain auto-property without change notification. It is left out of Serialize,
        /// CopyToAtomic, GetActions and ToNode.
        /// </summary>
        [Field(Required=true, Optional=false, NodeUri="z_abalkoVetaType:__Parent")]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent
        {
            get;
            set;
        }
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get;
            set;
        }
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // The object is created on first read and kept, so the getter never returns null.
                // There is no setter, so callers change its contents rather than replace it.
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// The parameterless constructor calls this virtual hook, so a derived override runs before
        /// the derived constructor body.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        public z_abalkoVetaType()
        {
            InitDefaults();
        }
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to build a bare baseline to
        /// compare against.
        /// </summary>
        public z_abalkoVetaType(bool initDefaults)
        {
            if(initDefaults) InitDefaults();
        }
        /// <summary>
        /// Only attributes are written here. The caller must already have opened the element, as
        /// SerializeAsElement does.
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
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("z_abalkoVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// The reader must be positioned on this type's element. When the method returns, the
        /// reader has moved past the element's end, or past the element itself if it was empty.
        /// </summary>
        public static z_abalkoVetaType Deserialize(XmlReaderEx xr)
        {
            if(xr.MoveToFirstAttribute()) {
                // The keys take the form namespace + ":" + local name. An unqualified attribute
                // has the empty namespace, so klic matches ":klic". Namespace declarations and
                // schema-instance attributes are skipped before this lookup.
                var presentAttrs = new HashSet<string>{
                    ":klic",
                    ":n32",
                    ":n55",
                    ":poradi",
                    ":plati_od",
                    ":plati_do"
                };
                do {
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !presentAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) { xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1737}); };
                } while(xr.MoveToNextAttribute());
            }
            // The attribute scan above only reports problems; the instance is built afterwards,
            // and InitDefaults runs before any attribute value is assigned.
            var o = new z_abalkoVetaType();
            // Each attribute is read in its own xr.Try call, tagged with the schema line that
            // describes it. An attribute missing from the element leaves its field at the default.
            if(xr.MoveToAttribute("klic", "")) xr.Try(() => {o.klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1738);
            if(xr.MoveToAttribute("n32", "")) xr.Try(() => {o.n32 = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1739);
            if(xr.MoveToAttribute("n55", "")) xr.Try(() => {o.n55 = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1740);
            if(xr.MoveToAttribute("poradi", "")) xr.Try(() => {o.poradi = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1741);
            // The raw attribute text goes to Date.Parse; parsing happens inside the Try call like
            // the string reads.
            if(xr.MoveToAttribute("plati_od", "")) xr.Try(() => {o.plati_od = Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1742);
            if(xr.MoveToAttribute("plati_do", "")) xr.Try(() => {o.plati_do = Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1743);
            // This returns the reader from the last attribute to the element, so IsEmptyElement
            // and Depth below describe the element itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement) {
                {
                    // d records the element's depth. The type allows no content, so anything other
                    // than an immediate end tag is reported. The loop then reads until the depth
                    // returns to d. For example, with <x><y/></x> at depth 0, the reader lands on
                    // y at depth 1, an exception is added, and reading stops at </x>.
                    var d = xr.Depth;
                    xr.ObjectParsingStart(o);
                    xr.Read();
                    if(xr.NodeType != XmlNodeType.EndElement) {
                        xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1737});
                        while(xr.Read() && d != xr.Depth) ;
                    }
                }
            } else xr.ObjectParsingStart(o);
            // This final Read steps past the end tag, or past the empty element, so the caller
            // continues from the next node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Only the current node is inspected; the reader is not moved.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// When calledFromDerived is true, both context hooks are skipped, leaving a derived type's
        /// Validate to call them once around its own checks.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// A null value gives a Required violation, while an empty string gives MinLength instead.
        /// For example, "ABCDEFGHI" has length 9 and gives MaxLength with limit "8" and actual 9.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            if(klic != null) {
                if(klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1738});
                if(klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1738});
            } else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1738});
        }
        /// <summary>
        /// The field is optional, so null adds nothing and only the length limits of 1 to 32 apply.
        /// The n55 and poradi checks below follow the same pattern with limits 55 and 6.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path = null)
        {
            if(n32 != null) {
                if(n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1739});
                if(n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1739});
            }
        }
        public void ValidateN55(ValidationContext ctx, string path = null)
        {
            if(n55 != null) {
                if(n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1740});
                if(n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1740});
            }
        }
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            if(poradi != null) {
                if(poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1741});
                if(poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1741});
            }
        }
        /// <summary>
        /// A date, whether present or absent, adds no violation here.
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            if(plati_od != null) {
            }
        }
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if(plati_do != null) {
            }
        }
        /// <summary>
        /// The cast throws if newVersion is some other type. A null passes through unchanged and
        /// takes the creation path of the typed overload.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (z_abalkoVetaType)newVersion);
        }
        /// <summary>
        /// If newVersion is null, this instance counts as newly created. The method adds a create
        /// action, then diffs an empty instance built without defaults against this one. For
        /// example, if only klic is "A", the result is the create action plus one update for klic.
        /// Otherwise it emits one update for each field whose old and new values differ.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, z_abalkoVetaType newVersion)
        {
            var l = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            if(newVersion == null) {
                var empty = new z_abalkoVetaType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(l, this);
                l.AddRange(empty.GetActions(ctx, newVersion));
                return l;
            };
            if(oldVersion.klic != newVersion.klic) UtilIVersioned.AddUpdate(l, "klic", oldVersion.klic, newVersion.klic);
            if(oldVersion.n32 != newVersion.n32) UtilIVersioned.AddUpdate(l, "n32", oldVersion.n32, newVersion.n32);
            if(oldVersion.n55 != newVersion.n55) UtilIVersioned.AddUpdate(l, "n55", oldVersion.n55, newVersion.n55);
            if(oldVersion.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(l, "poradi", oldVersion.poradi, newVersion.poradi);
            if(oldVersion.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(l, "plati_od", oldVersion.plati_od, newVersion.plati_od);
            if(oldVersion.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(l, "plati_do", oldVersion.plati_do, newVersion.plati_do);
            return l;
        }
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path is treated as empty and matches nothing. Any path not recognized below
            // is ignored without error.
            var path = action.Path ?? "";
            // The path is matched character by character. For example, "plati_od" passes the 'p'
            // branch and the "lati_" check, then length 8 with "od" selects plati_od.
            if(path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') {
                // String fields take action.Value._choice_0.StringValue, and the two date fields
                // take DateValue from the same member.
                klic = action.Value._choice_0.StringValue;
            } else if(path.Length >= 1 && path[0] == 'n') {
                if(path.Length == 3 && path[1] == '3' && path[2] == '2') {
                    n32 = action.Value._choice_0.StringValue;
                } else if(path.Length == 3 && path[1] == '5' && path[2] == '5') {
                    n55 = action.Value._choice_0.StringValue;
                }
            } else if(path.Length >= 1 && path[0] == 'p') {
                if(path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') {
                    poradi = action.Value._choice_0.StringValue;
                } else if(path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_') {
                    if(path.Length == 8 && path[6] == 'o' && path[7] == 'd') {
                        plati_od = action.Value._choice_0.DateValue;
                    } else if(path.Length == 8 && path[6] == 'd' && path[7] == 'o') {
                        plati_do = action.Value._choice_0.DateValue;
                    }
                }
            }
        }
        public z_abalkoVetaType CopyTo(z_abalkoVetaType dest, MappingContext ctx)
        {
            // If dest was already added to this context's DestInstances, it is returned unchanged.
            // This keeps a destination from being filled twice within one mapping pass.
            if(!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// A fresh MappingContext is used, so each clone is independent. Only the six data fields
        /// are copied, not the parent, block or access-control members.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new z_abalkoVetaType(), new MappingContext());
        }
        /// <summary>
        /// Values are assigned through the setters, so dest raises notifications for each field
        /// that changes.
        /// </summary>
        public z_abalkoVetaType CopyToAtomic(z_abalkoVetaType dest)
        {
            dest.klic = klic;
            dest.n32 = n32;
            dest.n55 = n55;
            dest.poradi = poradi;
            dest.plati_od = plati_od;
            dest.plati_do = plati_do;
            return dest;
        }
        /// <summary>
        /// Null and empty fields are dropped; a null date concatenated with "" becomes "" and is
        /// dropped too. For example, with klic "A", poradi "3" and everything else null, the result
        /// is "A, 3".
        /// </summary>
        public override string ToString()
        {
            var oo = new string[]{
                klic ?? "",
                n32 ?? "",
                n55 ?? "",
                poradi ?? "",
                plati_od + "",
                plati_do + ""
            };
            return LinqUtil.Join(oo.Where(o => o != ""), ", ");
        }
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // The context tracks which instances have already been mapped. If this instance was
            // mapped before, the new node only copies that earlier node's children, so shared
            // references are not expanded again.
            if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if(_n == null) _n = new Node{Name="z_abalkoVetaType"};
            Node _typeNode;
            if(ctx.TryGetNode(this, out _typeNode)) {
                _n.AddChildrenFromTypeNode(_typeNode);
                return _n;
            };
            ctx.AddNode(this, _n);
            // klic is always added, with Value "" when null, because the schema requires it. The
            // optional fields below are added only when they are non-null.
            _n.Add(new Node { Name="klic", Label="klic", Value=klic ?? "", ValueObj=klic, MinOccurs=1,MaxOccurs=1});
            if(n32 != null) _n.Add(new Node { Name="n32", Label="n32", Value=n32 ?? "", ValueObj=n32, MinOccurs=0,MaxOccurs=1});
            if(n55 != null) _n.Add(new Node { Name="n55", Label="n55", Value=n55 ?? "", ValueObj=n55, MinOccurs=0,MaxOccurs=1});
            if(poradi != null) _n.Add(new Node { Name="poradi", Label="poradi", Value=poradi ?? "", ValueObj=poradi, MinOccurs=0,MaxOccurs=1});
            if(plati_od != null) _n.Add(new Node { Name="plati_od", Label="plati_od", Value=plati_od + "", ValueObj=plati_od, MinOccurs=0,MaxOccurs=1});
            if(plati_do != null) _n.Add(new Node { Name="plati_do", Label="plati_do", Value=plati_do + "", ValueObj=plati_do, MinOccurs=0,MaxOccurs=1});
            // The node keeps a reference back to this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
#pragma warning restore 169,414
}
