/*
 * Holds one record of four string attributes and two optional Date attributes, and carries it
 * between XML attributes, schema validation, change notification, a list of edit actions and a
 * display tree. Deserialize builds an instance from the attributes of the reader's current element
 * and skips any child content, and Serialize writes the same six attributes back. Every property
 * setter raises a notification only when the new value differs from the stored one.
 * ProcessDocumentAction sets one attribute chosen by the action's path through those setters, and
 * GetActions emits updates under the same attribute names when comparing this instance with a
 * newer one. Validate reports required-presence and length problems to the context instead of
 * throwing.
 */
namespace Dasta4.Nclp {
  using System;
  using System.Xml;
  using System.ComponentModel;
  using System.Xml.Serialization;
  using System.ComponentModel.DataAnnotations;
  using ValidationContext = obvaRel.Xsd.ValidationContext;
  using System.Runtime.Serialization;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Collections.Generic;
  using obvaRel.Xsd;
  using System.Linq;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using obvaRel.Util;
  using obvaRel.Xsd.AtomicTypes;
  
    [Field(NodeUri="ncmpobjkVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [DataContract(Name="ncmpobjkVetaType", Namespace="")]
    public class ncmpobjkVetaType : INativeSerializable, IValidatable, IVersioned<ncmpobjkVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Exceptions thrown by PropertyChanged subscribers are caught and traced, so a failing
        /// handler cannot abort the setter that called this. NotifyListener runs after the try
        /// block, so it is reached either way, but anything it throws is not caught here.
        /// CallerMemberName fills propertyName with the calling property's name, for example "klic"
        /// when called from the klic setter.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.WriteLine(exc.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
    
        /// <summary>
        /// InitDefaults is virtual and empty here, so a derived class can override it to seed
        /// values whenever this constructor is used.
        /// </summary>
        public ncmpobjkVetaType() 
        { 
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to build a blank baseline to
        /// compare against.
        /// </summary>
        public ncmpobjkVetaType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }
        
        public virtual void InitDefaults()
        { 
        }
    
        /// <summary>
        /// Method Serialize.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) 
        { 
            // Only attributes are written, so the caller must already have opened an element;
            // SerializeAsElement does that. The two dates go through XmlConvertAtomic.ToString
            // before writing.
            xw.WriteAttribute( this.klic, "klic", "" );
            xw.WriteAttribute( this.n32, "n32", "" );
            xw.WriteAttribute( this.n55, "n55", "" );
            xw.WriteAttribute( this.poradi, "poradi", "" );
            xw.WriteAttribute( XmlConvertAtomic.ToString(this.plati_od), "plati_od", "" );
            xw.WriteAttribute( XmlConvertAtomic.ToString(this.plati_do), "plati_do", "" );
        }
    
        /// <summary>
        /// The element has no child content, which matches Deserialize discarding any children it
        /// finds.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) 
        { 
            xw.WriteStartElement("ncmpobjkVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
    
        /// <summary>
        /// The reader must be positioned on the element to read. Each attribute that is present is
        /// read as text and assigned inside xr.Try along with its schema location, and the dates go
        /// through Date.Parse. Absent attributes leave their properties null, because the
        /// parameterless constructor's InitDefaults sets nothing here.
        /// </summary>
        public static ncmpobjkVetaType Deserialize(XmlReaderEx xr) 
        { 
            ncmpobjkVetaType o = new ncmpobjkVetaType();
            int depth1;
            if (xr.MoveToAttribute("klic", "")) xr.Try(delegate { o.klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1039);
            if (xr.MoveToAttribute("n32", "")) xr.Try(delegate { o.n32 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1040);
            if (xr.MoveToAttribute("n55", "")) xr.Try(delegate { o.n55 = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1041);
            if (xr.MoveToAttribute("poradi", "")) xr.Try(delegate { o.poradi = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1042);
            if (xr.MoveToAttribute("plati_od", "")) xr.Try(delegate { o.plati_od = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1043);
            if (xr.MoveToAttribute("plati_do", "")) xr.Try(delegate { o.plati_do = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1044);
            // Returning from the last attribute to the element is needed so that IsEmptyElement
            // and Depth describe the element itself and not an attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // For a non-empty element the start depth is recorded, and if the node after the
                // start tag is not the end tag, reading continues until the depth returns to that
                // value, which is the matching end tag. Example: for an element at depth 2
                // containing <x/>, the first Read lands on x at depth 3, and the loop stops at the
                // end tag at depth 2.
                depth1 = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    while (xr.Read() && xr.Depth != depth1) { }
                }
            }
            else
            {
                // ObjectParsingStart is called in both branches before any further read, and
                // ObjectParsingEnd after the final read, so the reader sees matching start and end
                // calls for every object.
                xr.ObjectParsingStart(o);
            }
            // This read moves past the end tag or the empty element, leaving the caller on the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// The check is true only when the reader is on a start tag with the given local name and
        /// namespace; attributes are not looked at.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
        }
    
        /// <summary>
        /// When calledFromDerived is true, both context calls are skipped, so a derived type that
        /// runs this base check inside its own Validate does not report the object twice. Each
        /// attribute check adds violations to ctx and none stops the others.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
    
            this.ValidateKlic(ctx, path);
            this.ValidateN32(ctx, path);
            this.ValidateN55(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
    
        /// <summary>
        /// klic is the only attribute whose absence is a violation: null adds Required, otherwise
        /// the length must be 1 to 8. Example: "" adds MinLength with actual length 0, and a
        /// nine-character value adds MaxLength with 9.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null) 
        {
            if (klic != null)
            {
                if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1039 });
                if (klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1039 });
            }
            else 
            {
                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1039 });
            }
        }
    
        /// <summary>
        /// n32 is optional, so null adds nothing; a present value must be 1 to 32 characters. n55
        /// and poradi below follow the same pattern with limits of 55 and 6.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path = null) 
        {
            if (n32 != null)
            {
                if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1040 });
                if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1040 });
            }
        }
    
        public void ValidateN55(ValidationContext ctx, string path = null) 
        {
            if (n55 != null)
            {
                if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1041 });
                if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1041 });
            }
        }
    
        public void ValidatePoradi(ValidationContext ctx, string path = null) 
        {
            if (poradi != null)
            {
                if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1042 });
                if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 1042 });
            }
        }
    
        /// <summary>
        /// The dates have no bounds here, so no value of plati_od or plati_do, null or not, adds a
        /// violation.
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx, string path = null) 
        {
            if (plati_od != null)
            {
                
            }
        }
    
        public void ValidatePlati_do(ValidationContext ctx, string path = null) 
        {
            if (plati_do != null)
            {
                
            }
        }
    
        /// <summary>
        /// These fields are protected, so a derived type writing them directly bypasses the
        /// notification the properties raise.
        /// </summary>
        protected string _klic;
        protected string _n32;
        protected string _n55;
        protected string _poradi;
        protected Date? _plati_od;
        protected Date? _plati_do;
    
        /// <summary>
        /// The attributes repeat the 1 to 8 length bounds that ValidateKlic enforces. Setting a
        /// value does not check them. String != compares contents, so assigning an equal string
        /// raises no notification.
        /// </summary>
        [Field(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="ncmpobjkVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name="klic")]
        [MaxLength(8)]
        [XmlAttribute(AttributeName="klic")]
        public string klic
        {
            get { return _klic; }
            set
            {
                if (value != _klic) 
                { 
                    _klic = value;
                    NotifyPropertyChanged();
                }
            }
        }
    
        [Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="ncmpobjkVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name="n32")]
        [MaxLength(32)]
        [XmlAttribute(AttributeName="n32")]
        public string n32
        {
            get { return _n32; }
            set
            {
                if (value != _n32) 
                { 
                    _n32 = value;
                    NotifyPropertyChanged();
                }
            }
        }
    
        [Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="ncmpobjkVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name="n55")]
        [MaxLength(55)]
        [XmlAttribute(AttributeName="n55")]
        public string n55
        {
            get { return _n55; }
            set
            {
                if (value != _n55) 
                { 
                    _n55 = value;
                    NotifyPropertyChanged();
                }
            }
        }
    
        [Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="ncmpobjkVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name="poradi")]
        [MaxLength(6)]
        [XmlAttribute(AttributeName="poradi")]
        public string poradi
        {
            get { return _poradi; }
            set
            {
                if (value != _poradi) 
                { 
                    _poradi = value;
                    NotifyPropertyChanged();
                }
            }
        }
    
        /// <summary>
        /// The lifted != on Date? counts a change from null to a value, or back, as a difference
        /// and notifies. Unlike the strings, this property has no XmlAttribute mapping.
        /// </summary>
        [DataMember(Name = "plati_od")]
        [Field(Label="plati_od", Optional=true, NodeUri="ncmpobjkVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public Date? plati_od
        {
            get { return _plati_od; }
            set
            {
                if (value != _plati_od) 
                { 
                    _plati_od = value;
                    NotifyPropertyChanged();
                }
            }
        }
    
        [DataMember(Name = "plati_do")]
        [Field(Label="plati_do", Optional=true, NodeUri="ncmpobjkVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        public Date? plati_do
        {
            get { return _plati_do; }
            set
            {
                if (value != _plati_do) 
                { 
                    _plati_do = value;
                    NotifyPropertyChanged();
                }
            }
        }
    
        /// <summary>
        /// __Parent and Block are plain stored references with no change notification.
        /// </summary>
        private object _Parent;
        [NotMapped]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore]
        [Field(Required=true, Optional=false, NodeUri="ncmpobjkVetaType:__Parent")]
        public object __Parent
        {
            get { return _Parent; } 
            set { _Parent = value; } 
        }
    
        private BlockType _Block ;
        [NotMapped]
        [XmlIgnore]
        public BlockType Block 
        {
            get { return _Block; } 
            set { _Block = value; } 
        }
    
        /// <summary>
        /// The instance is created on first read and cached, so this getter never returns null;
        /// there is no setter, so callers change the returned object instead. AccessControlPrev
        /// below works the same way.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl
        {
            get
            {
                return _AccessControl ??
                    (_AccessControl = new AccessControl());
            }
        }
    
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev ??
                    (_AccessControlPrev = new AccessControl());
            }
        }
    
        /// <summary>
        /// Null strings become "", and null dates also become "" through string concatenation, and
        /// empty entries are dropped before joining. Example: klic "A", poradi "3" and the rest
        /// null give "A, 3". A klic of "" is dropped the same way.
        /// </summary>
        public override string ToString()
        {
            string[] o = {
                klic ?? "", 
                n32 ?? "", 
                n55 ?? "", 
                poradi ?? "", 
                plati_od + "", 
                plati_do + ""
            };
            return LinqUtil.Join(o.Where(s => s != ""), ", ");
        }
    
        /// <summary>
        /// A null path becomes "" and, like any unknown path, matches no branch, so the action is
        /// ignored. String attributes read StringValue and dates read DateValue, and going through
        /// the properties raises the usual notifications.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) 
        { 
            var path = action.Path ?? "";
            // processing attribute 'klic'
            if (path == "klic")
            {
                this.klic = action.Value._choice_0.StringValue;
                return;
            }
            // processing attribute 'n32'
            else if (path == "n32")
            {
                this.n32 = action.Value._choice_0.StringValue;
                return;
            }
            // processing attribute 'n55'
            else if (path == "n55")
            {
                this.n55 = action.Value._choice_0.StringValue;
                return;
            }
            // processing attribute 'poradi'
            else if (path == "poradi")
            {
                this.poradi = action.Value._choice_0.StringValue;
                return;
            }
            // processing attribute 'plati_od'
            else if (path == "plati_od")
            {
                this.plati_od = action.Value._choice_0.DateValue;
                return;
            }
            // processing attribute 'plati_do'
            else if (path == "plati_do")
            {
                this.plati_do = action.Value._choice_0.DateValue;
                return;
            }
        }
    
        /// <summary>
        /// A non-null argument of another type makes the cast throw InvalidCastException, while
        /// null passes through and takes the creation path below.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) 
        {
            return GetActions(ctx, (ncmpobjkVetaType)newVersion);
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, ncmpobjkVetaType newVersion) 
        { 
            List<DocumentAction> rslt = new List<DocumentAction>();
            var oldVersion = this;
            
            // A null newVersion means this object is being created. A create action is added, then
            // a blank instance built without defaults is diffed against this, so each non-null
            // attribute becomes an update from null. Example: with only klic "A" set, the result
            // is the create action followed by one update of klic from null to "A".
            if (newVersion == null) 
            { 
                oldVersion = new ncmpobjkVetaType(false);
                newVersion = this;
                rslt.AddCreateAction(this);
                rslt.AddRange(oldVersion.GetActions(ctx, newVersion));
                return rslt;
            }
            // Otherwise one update is added per differing attribute, always in the order klic,
            // n32, n55, poradi, plati_od, plati_do, and identical versions yield an empty list.
            if (oldVersion.klic != newVersion.klic) rslt.AddUpdate("klic", oldVersion.klic, newVersion.klic);
            if (oldVersion.n32 != newVersion.n32) rslt.AddUpdate("n32", oldVersion.n32, newVersion.n32);
            if (oldVersion.n55 != newVersion.n55) rslt.AddUpdate("n55", oldVersion.n55, newVersion.n55);
            if (oldVersion.poradi != newVersion.poradi) rslt.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi);
            if (oldVersion.plati_od != newVersion.plati_od) rslt.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
            if (oldVersion.plati_do != newVersion.plati_do) rslt.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
            return rslt;
        }
    
        /// <summary>
        /// ctx remembers objects already mapped. If this object already has a node, that node's
        /// children are copied into _n instead of being rebuilt, so an object reached twice is
        /// expanded only once. Registering before adding children makes any later lookup of this
        /// object during the same mapping find it.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) 
        { 
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node { Name = "ncmpobjkVetaType" };
            Node _t;
            if (ctx.TryGetNode(this, out _t)) 
            { 
                _n.AddChildrenFromTypeNode(_t);
                return _n;
            }
            else 
            {
                ctx.AddNode(this, _n);
                // klic is always added with MinOccurs 1, showing Value "" when null, while the
                // optional attributes get a node only when they are non-null.
                _n.Add(new Node { Name = "klic", Label="klic", Value = (klic ?? "") + "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 }); 
                if (n32 != null) _n.Add(new Node { Name = "n32", Label="n32", Value = (n32 ?? "") + "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 }); 
                if (n55 != null) _n.Add(new Node { Name = "n55", Label="n55", Value = (n55 ?? "") + "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 }); 
                if (poradi != null) _n.Add(new Node { Name = "poradi", Label="poradi", Value = (poradi ?? "") + "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 }); 
                if (plati_od != null) _n.Add(new Node { Name = "plati_od", Label="plati_od", Value = plati_od + "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 }); 
                if (plati_do != null) _n.Add(new Node { Name = "plati_do", Label="plati_do", Value = plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 }); 
                // ValueObj points back to this instance, so a node can be traced to the record it
                // came from.
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
