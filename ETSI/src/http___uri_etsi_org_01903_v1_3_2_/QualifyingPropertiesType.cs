/*
 * Maps the XAdES QualifyingPropertiesType to an object with two attributes (Target, Id) and two
 * optional child elements (SignedProperties, UnsignedProperties), and converts it to and from XML.
 * Deserialize reads the attributes and then the children in schema order, handing each child to
 * its own type's Deserialize on the shared reader. Serialize writes the same parts back, and
 * Validate walks the children with a growing schema path. Property setters raise change
 * notifications and set the child's __Parent, and ToNode builds a display tree that is guarded
 * against revisiting shared objects.
 */
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ 
{
    using System;
    using System.Linq;
    using System.Xml;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
    using System.IO;
    using System.Threading.Tasks;


    [Field(NodeUri = "http://uri.etsi.org/01903/v1.3.2#:QualifyingPropertiesType", 
      XsdFile= "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public class QualifyingPropertiesType : INativeSerializable, IValidatable, ITree
    #region Custom 
    , System.ComponentModel.INotifyPropertyChanged 
    #endregion
    {
        #region Ctors

        public QualifyingPropertiesType()
        {
            // The parameterless constructor always runs InitDefaults; the bool overload lets
            // callers skip it.
            InitDefaults();
        }
        public QualifyingPropertiesType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();		
        }
        #endregion

        #region Custom 

        public virtual void InitDefaults()
        {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handler exceptions are caught and traced so that a failing subscriber cannot stop the
        /// assignment that triggered it. NotifyListener still runs after the handlers, whether or
        /// not one of them threw.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion


        #region Serialization/Deserialization
        public virtual  void Serialize(XmlWriter xw)
        {
            // Attributes have to be written before any child element, because XmlWriter cannot add
            // attributes to an element once content has started.
            xw.WriteAttribute(this.Target, "Target", "");
            xw.WriteAttribute(this.Id, "Id", "");
            xw.WriteSerializableElement(this.SignedProperties, "SignedProperties", "http://uri.etsi.org/01903/v1.3.2#");
            xw.WriteSerializableElement(this.UnsignedProperties, "UnsignedProperties", "http://uri.etsi.org/01903/v1.3.2#");
        }
        /// <summary>
        /// Wraps Serialize in a start and end tag for callers that need the whole element rather
        /// than only its content.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("QualifyingPropertiesType", "http://uri.etsi.org/01903/v1.3.2#" );
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on the start tag. Attributes are read first, and
        /// MoveToElement then returns the reader from the last attribute to the element before its
        /// content is read.
        /// </summary>
        public static QualifyingPropertiesType Deserialize(XmlReaderEx xr)
        {
            var __tempObject = new QualifyingPropertiesType();
            if (xr.MoveToAttribute("Target", "" )) xr.Try(() => {__tempObject.Target= xr.ReadContentAsString();}, "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 131);
            if (xr.MoveToAttribute("Id", "" )) xr.Try(() => {__tempObject.Id= xr.ReadContentAsString();}, "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 132);
            xr.MoveToElement();
            if(!xr.IsEmptyElement) //http://uri.etsi.org/01903/v1.3.2#:QualifyingPropertiesType
            {

                // The start depth marks the closing tag. For an element at depth 2, the skip loop
                // below reads forward until it meets a node at depth 2 again, which is its end
                // tag, so unknown trailing children are passed over.
                int _startDepth = xr.Depth;
                xr.ObjectParsingStart(__tempObject);
                xr.Read();

                // The children are checked one after another, so SignedProperties is only
                // recognised if it comes before UnsignedProperties. A child that does not match is
                // left for the skip loop.
                if (SignedPropertiesType.CanDeserialize(xr, "SignedProperties", "http://uri.etsi.org/01903/v1.3.2#"))
                            __tempObject.SignedProperties = SignedPropertiesType.Deserialize(xr);
                if (UnsignedPropertiesType.CanDeserialize(xr, "UnsignedProperties", "http://uri.etsi.org/01903/v1.3.2#"))
                            __tempObject.UnsignedProperties = UnsignedPropertiesType.Deserialize(xr);


                if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while(xr.Read() && xr.Depth != _startDepth) {}
            }
            else xr.ObjectParsingStart(__tempObject);
            // In both branches this moves past the end tag, or past the self-closing tag, so the
            // caller's reader is left on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(__tempObject);
            return __tempObject;
        }

        /// <summary>
        /// Errors from parsing, and any input left unread after the root element, are collected on
        /// the reader and then raised together by ThrowExceptionsIfAny before anything is returned.
        /// </summary>
        public static QualifyingPropertiesType Deserialize(Stream sr, string path=null)
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                QualifyingPropertiesType objectClass = null;
                try
                {
                    objectClass = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return objectClass;
            }
        }

        public static QualifyingPropertiesType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes so that it can go through the stream overload.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static QualifyingPropertiesType DeserializeFromFile(string path)
        {
            using(var fr = File.OpenRead(path)) return Deserialize(fr);
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async Task<QualifyingPropertiesType> DeserializeFromFileAsync(string path)
        {
            using(var ms = new MemoryStream())
            using(var fr = File.OpenRead(path))
            {
                await fr.CopyToAsync(ms);
                // The position is reset because CopyToAsync leaves the memory stream at its end,
                // and parsing from there would see no input.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        /// <summary>
        /// Tests whether the current node is a start element with the given local name and
        /// namespace. Callers use it to decide whether an optional element is present.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==System.Xml.XmlNodeType.Element;
        }
        #endregion

        #region Validation
        
        /// <summary>
        /// When calledFromDerived is true, the before and after hooks are skipped so that a derived
        /// type can call them only once.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}QualifyingProperties"); 
                path = path+(path==null ? "" : "/")+"Q{http://uri.etsi.org/01903/v1.3.2#}QualifyingProperties"+(index==null ? "" : "["+(index+1)+"]");
            }
            ValidateSignedProperties(ctx, path);
            ValidateUnsignedProperties(ctx, path);
            ValidateTarget(ctx, path);
            ValidateId(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateSignedProperties(ValidationContext ctx, string path=null)
        {
            if (this.SignedProperties != null)
            {
                 this.SignedProperties.Validate(ctx, (path==null ? "" : path+"/")+"Q{http://uri.etsi.org/01903/v1.3.2#}SignedProperties", false);
            }
        }
        public void ValidateUnsignedProperties(ValidationContext ctx, string path=null)
        {
            if (this.UnsignedProperties != null)
            {
                 this.UnsignedProperties.Validate(ctx, (path==null ? "" : path+"/")+"Q{http://uri.etsi.org/01903/v1.3.2#}UnsignedProperties", false);
            }
        }
        public void ValidateTarget(ValidationContext ctx, string path=null)
        { 
            if (this.Target  != null) {}
            else ctx.AddViolation( new SchemaViolation(path+"[@Target]", "Required", null, null, null){
                XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", XsdLineNr = 131});
        }
        public void ValidateId(ValidationContext ctx, string path=null)
        { 
            if (this.Id  != null){}
        }
        #endregion


        #region Fields Implementation
        protected SignedPropertiesType _SignedProperties;
        #region Attribute
        [Field(Label="SignedProperties", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:QualifyingPropertiesType:SignedProperties", 
            XsdFile= "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public  SignedPropertiesType SignedProperties
        {
            get { return _SignedProperties;  }
            // The child's __Parent is pointed at this object so the tree can be navigated upward.
            // Notification only fires when a different reference is assigned.
            set { if (value != _SignedProperties) {_SignedProperties = value; if (value!=null) value.__Parent = this; this.NotifyPropertyChanged(); } } 
        }
        #endregion
        
        protected UnsignedPropertiesType _UnsignedProperties;
        #region Attribute
        [Field(Label="UnsignedProperties", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:QualifyingPropertiesType:UnsignedProperties", 
            XsdFile= "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public  UnsignedPropertiesType UnsignedProperties
        {
            get { return _UnsignedProperties;  }
            set { if (value != _UnsignedProperties) {_UnsignedProperties = value; if (value!=null) value.__Parent = this; this.NotifyPropertyChanged(); } } 
        }
        #endregion
        
        protected string _Target;
        [Field(Label="Target", Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:QualifyingPropertiesType:Target", 
            XsdFile= "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public  string Target
        {
            get { return _Target;  }
            // String != compares by value, so assigning an equal string raises no notification.
            set { if (value != _Target) {_Target = value;  this.NotifyPropertyChanged(); } } 
        }

        protected string _Id;
        [Field(Label="Id", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:QualifyingPropertiesType:Id", 
            XsdFile= "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public  string Id
        {
            get { return _Id;  }
            set { if (value != _Id) {_Id = value;  this.NotifyPropertyChanged(); } } 
        }
        #endregion

        #region ITree
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Required = true, Optional = false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:QualifyingPropertiesType:__Parent")]
        public object __Parent { get; set; }
        #endregion

        #region ToString

        public override string ToString() 
        {
            // Returns the non-empty string forms of SignedProperties, UnsignedProperties and
            // Target, joined with ", ". For example, with only Target "#s" set, the result is
            // "#s".
            return  new string[]{this.SignedProperties+"",this.UnsignedProperties+"",this.Target+""}.Where(o => o!="").Join(", ");	
        }
        #endregion        

        #region ToNode

        public virtual Node ToNode(Node _n=null, INodeMap ctx = null) 
        {
            // One context is shared by the whole recursive walk so that every object is mapped to
            // a single node.
            if (ctx==null) ctx=new MappingContextBase();

            if (_n==null) _n = new Node(){ Name="QualifyingPropertiesType"};
            
            Node inList;
            // An object that is already mapped only has its existing node's children copied, which
            // keeps shared or cyclic references from recursing without end. Otherwise the object
            // is registered before its children are visited, so they can detect it.
            if (ctx.TryGetNode(this, out inList))
            {
                _n.AddChildrenFromTypeNode(inList);
                return _n;
            }
            else
                ctx.AddNode(this, _n);
                
            // Target is always added because it is required. When it is null, its Value is the
            // empty string.
            _n.Add(new Node() {Name="Target", Label="Target", Value=this.Target+"", ValueObj= this.Target, MinOccurs=1, MaxOccurs=1});
            if (this.Id !=null) _n.Add(new Node() {Name="Id", Label="Id", Value=this.Id+"", ValueObj= this.Id, MinOccurs=0, MaxOccurs=1});
            // The child writes its own contents into the node created here and uses the same
            // context.
            if (this.SignedProperties !=null) _n.Add(this.SignedProperties.ToNode(new  Node(){Name="SignedProperties", Label="SignedProperties", ValueObj = this.SignedProperties, MinOccurs=0, MaxOccurs=1}, ctx));
            if (this.UnsignedProperties !=null) _n.Add(this.UnsignedProperties.ToNode(new  Node(){Name="UnsignedProperties", Label="UnsignedProperties", ValueObj = this.UnsignedProperties, MinOccurs=0, MaxOccurs=1}, ctx));


            _n.ValueObj = this;
            return _n;
        }
        #endregion

    }

}
