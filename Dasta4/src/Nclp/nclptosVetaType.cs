/*
 * Holds one record with four optional-length text attributes and two optional dates, and moves it
 * between XML, validation, change tracking and a node tree. Deserialize reads the attributes and
 * skips any child content, while Serialize and SerializeAsElement write them back. Validate checks
 * the text lengths against the limits also declared on the properties. GetActions compares two
 * instances and lists one update per differing property, and ProcessDocumentAction applies such an
 * update by path. Every property setter raises PropertyChanged only when the value actually
 * changes.
 */
namespace Dasta4.Nclp {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Field(NodeUri="nclptosVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [DataContract(Name="nclptosVetaType", Namespace="")]
    public class nclptosVetaType : INativeSerializable, IValidatable, IVersioned<nclptosVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {

        /// <summary>
        /// Backing delegate for PropertyChanged; the accessors below change it only through
        /// Interlocked.CompareExchange, never with a plain assignment.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                var handler = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                // Lock-free subscribe: combine onto the last seen handler and publish only if no
                // other thread changed it meanwhile; otherwise retry with the handler
                // CompareExchange returned.
                do {
                    assumed = handler;
                    var desired = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(
                        ref _propertyChanged, desired, assumed);
                } while (handler != assumed);
            }
            remove {
                var handler = _propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler assumed;
                // Same retry loop as add, with Delegate.Remove; removing a handler that is not
                // subscribed leaves the delegate as it was.
                do {
                    assumed = handler;
                    var desired = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(
                        ref _propertyChanged, desired, assumed);
                } while (handler != assumed);
            }
        }

        
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // A throwing subscriber is traced rather than rethrown, so the property setter that
            // called this still completes.
            try
            {
                if (_propertyChanged != null) _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs whether or not a handler threw, and also when nothing is subscribed.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #region properties
/// <summary>
/// Created on first read, so AccessControl never returns null.
/// </summary>
private  obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
[XmlIgnore]
[NotMapped]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? ( _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

 /// <summary>
 /// Created on first read in the same way as _AccessControl.
 /// </summary>
 obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
[XmlIgnore]
[NotMapped]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? ( _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

        /// <summary>
        /// Backing fields for the public properties; writing them directly skips the change check
        /// and notification done in the setters.
        /// </summary>
        protected  string _klic;
        protected  string _n32;
        protected  string _n55;
        protected  string _poradi;
        protected  System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
        protected  System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
#endregion properties

        /// <summary>
        /// The parameterless constructor always runs InitDefaults; Deserialize uses it.
        /// </summary>
        public nclptosVetaType() {
            InitDefaults();
        }
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to build a blank baseline.
        /// </summary>
        public nclptosVetaType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }
        /// <summary>
        /// Empty here, so both constructors give the same state unless a derived type overrides it.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
#region fields
private  obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
                [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get => _Block; set => _Block = value; }
#endregion fields
        /// <summary>
        /// Writes only attributes, so the writer must already be inside an open start element;
        /// SerializeAsElement opens one first.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
            XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
            XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
            XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
        }
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement(@"nclptosVetaType", @"");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Each attribute is read only if present and inside xr.Try, tagged with the same number
        /// its Validate method reports for that attribute.
        /// </summary>
        public static nclptosVetaType Deserialize(XmlReaderEx xr) {
            int startUpperLevel; 
            nclptosVetaType o = new nclptosVetaType();
            if (xr.MoveToAttribute(@"klic", @"")) xr.Try(()=> o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 923);
            if (xr.MoveToAttribute(@"n32", @"")) xr.Try(()=> o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 924);
            if (xr.MoveToAttribute(@"n55", @"")) xr.Try(()=> o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 925);
            if (xr.MoveToAttribute(@"poradi", @"")) xr.Try(()=> o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 926);
            if (xr.MoveToAttribute(@"plati_od", @"")) xr.Try(()=> o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 927);
            if (xr.MoveToAttribute(@"plati_do", @"")) xr.Try(()=> o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 928);
            // Returns from the last attribute to the element so IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) { 
                // For a non-empty element, the depth is recorded and the reader moves inside; if
                // the next node is not already the end tag, reading continues until depth comes
                // back to that level. All child content is skipped, and the reader stops on the
                // closing tag.
                startUpperLevel = xr.Depth; 
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != XmlNodeType.EndElement ) {
                    while (xr.Read() && (xr.Depth != startUpperLevel));
                }
            }
            else xr.ObjectParsingStart(o); 
            // Steps past the closing tag, or past the empty element, so the caller continues at
            // the next sibling.
            xr.Read(); 
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// True only when the reader sits on a start element whose local name and namespace both
        /// match.
        /// </summary>
        public static bool CanDeserialize( XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        /// <summary>
        /// OnBeforeValidate and ctx.Validate run only when this call does not come from a derived
        /// type, so they happen once per object. The index argument is not read.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // Each attribute check appends violations to ctx and does not stop the others.
            ValidateKlic( ctx, path);
            ValidateN32( ctx, path);
            ValidateN55( ctx, path);
            ValidatePoradi( ctx, path);
            ValidatePlati_od( ctx, path);
            ValidatePlati_do( ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// klic is the one required attribute: null gives a Required violation, "" (length 0) gives
        /// MinLength, and "ABCDEFGHI" (length 9) gives MaxLength since 9 &gt; 8.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path=null) {
            if (this.klic != null) { 
                if (this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 923});
                if (this.klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", this.klic.Length, this.klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd" , XsdLineNr = 923});
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@klic]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 923});
        }
        /// <summary>
        /// Optional: null is accepted, otherwise the length must be 1 to 32.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path=null) {
            if (this.n32 != null) { 
                if (this.n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 924});
                if (this.n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd" , XsdLineNr = 924});
            }
        }
        /// <summary>
        /// Optional: null is accepted, otherwise the length must be 1 to 55.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, string path=null) {
            if (this.n55 != null) { 
                if (this.n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 925});
                if (this.n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd" , XsdLineNr = 925});
            }
        }
        /// <summary>
        /// Optional: null is accepted, otherwise the length must be 1 to 6, so "1234567" gives
        /// MaxLength.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path=null) {
            if (this.poradi != null) { 
                if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 926});
                if (this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd" , XsdLineNr = 926});
            }
        }
        public void ValidatePlati_od(ValidationContext ctx, string path=null) {
        }
        public void ValidatePlati_do(ValidationContext ctx, string path=null) {
        }

        /// <summary>
        /// Sets the one property whose name equals the action's path, matching character by
        /// character. A null path counts as "", and a path that names no property changes nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) 
        {
            var path = action.Path ?? "";
            
            if (path.Length == 4 
                && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') 
            {
                // String properties take _choice_0.StringValue.
                this.klic = action.Value._choice_0.StringValue;
                return;
            }
            else if (path.Length >= 1 && path[0] == 'n') 
            {
                if (path.Length == 3
                    && path[1] == '3' && path[2] == '2') 
                {
                    this.n32 = action.Value._choice_0.StringValue;
                    return;
                }
                if (path.Length == 3
                    && path[1] == '5' && path[2] == '5') 
                {
                    this.n55 = action.Value._choice_0.StringValue;
                    return;
                }
            }
            else if (path.Length >= 1 && path[0] == 'p') 
            {
                if (path.Length == 6
                    && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') 
                {
                    this.poradi = action.Value._choice_0.StringValue;
                    return;
                }
                else if (path.Length >= 6
                    && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_') 
                {
                    if (path.Length == 8
                        && path[6] == 'o' && path[7] == 'd') 
                    {
                        // Date properties take _choice_0.DateValue instead of StringValue.
                        this.plati_od = action.Value._choice_0.DateValue;
                        return;
                    }
                    if (path.Length == 8
                        && path[6] == 'd' && path[7] == 'o') 
                    {
                        this.plati_do = action.Value._choice_0.DateValue;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Untyped entry point; the cast throws if newVersion is a different type.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (nclptosVetaType)newVersion);
        }

        /// <summary>
        /// Compares this instance (the old version) with newVersion and records one update for each
        /// property that differs.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, nclptosVetaType newVersion)
        {
            var actions = new List<DocumentAction>();
            nclptosVetaType oldVersion = this;
            // A null newVersion means this instance is being created. A create action is added,
            // and then a blank instance built without defaults is compared with this. For example,
            // klic "A" with everything else null yields the create action plus one klic update
            // from null to "A".
            if (newVersion == null) {
                oldVersion = new nclptosVetaType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // The order of the update actions follows the order of these checks.
            if (oldVersion.klic != newVersion.klic) UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
            if (oldVersion.n32 != newVersion.n32) UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);
            if (oldVersion.n55 != newVersion.n55) UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);
            if (oldVersion.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
            if (oldVersion.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
            if (oldVersion.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
            return actions;
        }
        
        /// <summary>
        /// Joins the non-empty values with ", ". For example, klic "A", n32 null and poradi "3"
        /// give "A, 3". Null dates become "" through + "" and are dropped.
        /// </summary>
        public override string ToString() {
            string[] vals = new []{klic??"", n32??"", n55??"", poradi??"", plati_od+"", plati_do+""};
            return LinqUtil.Join(vals.Where(o => o != ""), ", ");
        }
        /// <summary>
        /// Builds a child node per property. ctx remembers nodes already built, so an instance
        /// reached twice reuses its earlier node's children instead of being mapped again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            // Without a shared context, repeat detection only covers this single call.
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new Node(){ Name = "nclptosVetaType" };
            Node n2;
            if (ctx.TryGetNode(this, out n2)) {
                _n.AddChildrenFromTypeNode(n2);
                return _n;
            }
            // Registered before the children are added, so a later lookup of the same instance
            // finds this node.
            ctx.AddNode(this, _n);
            // klic is always added, even when null, matching MinOccurs 1; the other properties
            // appear only when set.
            _n.Add(new Node(){ Name = "klic", Label="klic", Value = klic??"", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
            if (this.n32 != null) _n.Add(new Node(){ Name = "n32", Label="n32", Value = n32??"", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
            if (this.n55 != null) _n.Add(new Node(){ Name = "n55", Label="n55", Value = n55??"", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
            if (this.poradi != null) _n.Add(new Node(){ Name = "poradi", Label="poradi", Value = poradi??"", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
            if (this.plati_od.HasValue) _n.Add(new Node(){ Name = "plati_od", Label="plati_od", Value = plati_od+"", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
            if (this.plati_do.HasValue) _n.Add(new Node(){ Name = "plati_do", Label="plati_do", Value = plati_do+"", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
            // Lets a consumer of the node get back to this instance.
            _n.ValueObj = this;
            return _n;
        }

        /// <summary>
        /// Parent reference; only stored and returned here.
        /// </summary>
        private object _parent;
                [NotMapped]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="nclptosVetaType:__Parent")]
        [DataMember(Name = "__Parent")]
        public object __Parent { get => _parent; set => _parent = value; }

        [XmlAttribute(AttributeName = "klic")]
        [obvaRel.Util.Field(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="nclptosVetaType:klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
            [DataMember(Name = "klic")]
        public string klic { 
            // The setter below skips assignment and notification when the new string equals the
            // current one, so repeating a value fires no event.
            get { return _klic; }
            set { if (value != this._klic) { _klic = value; NotifyPropertyChanged("klic"); };}
        }

        [XmlAttribute(AttributeName = "n32")]
        [obvaRel.Util.Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclptosVetaType:n32", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
            [DataMember(Name = "n32")]
        public string n32 { 
            get { return _n32; }
            set { if (value != this._n32) { _n32 = value; NotifyPropertyChanged("n32"); };}
        }

        [XmlAttribute(AttributeName = "n55")]
        [obvaRel.Util.Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="nclptosVetaType:n55", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
            [DataMember(Name = "n55")]
        public string n55 { 
            get { return _n55; }
            set { if (value != this._n55) { _n55 = value; NotifyPropertyChanged("n55"); };}
        }

        [XmlAttribute(AttributeName = "poradi")]
        [obvaRel.Util.Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="nclptosVetaType:poradi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(6)]
            [DataMember(Name = "poradi")]
        public string poradi { 
            get { return _poradi; }
            set { if (value != this._poradi) { _poradi = value; NotifyPropertyChanged("poradi"); };}
        }

        [obvaRel.Util.Field(Label="plati_od", Optional=true, NodeUri="nclptosVetaType:plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
            [DataMember(Name = "plati_od")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od { 
            get { return _plati_od; }
            set { if (value != this._plati_od) { _plati_od = value; NotifyPropertyChanged("plati_od"); };}
        }

        [obvaRel.Util.Field(Label="plati_do", Optional=true, NodeUri="nclptosVetaType:plati_do", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
            [DataMember(Name = "plati_do")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do { 
            get { return _plati_do; }
            set { if (value != this._plati_do) { _plati_do = value; NotifyPropertyChanged("plati_do"); };}
        }
    }
}
