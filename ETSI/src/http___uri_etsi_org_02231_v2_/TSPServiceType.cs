/*
 * Models one trust-service entry that holds a required ServiceInformation child and an optional
 * ServiceHistory child, and moves it between XML, the object graph, validation results and a
 * display tree. The file, string and stream Deserialize methods all end in the reader-based
 * Deserialize, which reads the two children in that fixed order; Serialize writes them back in the
 * same order. Property setters link each child back to this object through __Parent and raise
 * change notifications, which also reach the tree listener. Validate, ToNode and ToString each
 * walk the same two children.
 */
using System;
using System.Linq;
using obvaRel.Xsd;
using Util = obvaRel.Util;
using Xsd = obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_02231_v2_
{
    [Util.FieldAttribute(NodeUri = "http://uri.etsi.org/02231/v2#:TSPServiceType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
    public class TSPServiceType : Util.INativeSerializable, Xsd.IValidatable, Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields; set them through the properties so that parent links and change
        /// notifications stay in step.
        /// </summary>
        protected ServiceInformation _ServiceInformation;
        protected ServiceHistory _ServiceHistory;

        /// <summary>
        /// Defaults are filled here, so a new instance, including one made by Deserialize, already
        /// holds an empty ServiceInformation rather than null.
        /// </summary>
        public TSPServiceType()
        {
        	InitDefaults();
        }
        
        /// <summary>
        /// Passing false leaves both children null, which Validate then reports as a missing
        /// ServiceInformation.
        /// </summary>
        public TSPServiceType(bool initDefaults)
        {
        	if(initDefaults) InitDefaults();
        }
        
        public virtual void InitDefaults()
        {
            // Assigning through the property sets the child's __Parent and raises a change
            // notification before the child's own defaults are filled.
            this.ServiceInformation = new ServiceInformation();
			this.ServiceInformation.InitDefaults();
        }
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Handler exceptions are traced and swallowed, so the tree listener below is still
        /// notified even when a subscriber throws.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "")
        {    
        	try 
        	{
        		if(PropertyChanged!=null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        	}
        	catch(Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
        	
	        ((Xsd.ITree)this).NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the child elements, in schema order; the enclosing element comes from the
        /// caller, as SerializeAsElement shows.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
           Util.XmlUtil.WriteSerializableElement(xw, this.ServiceInformation, "ServiceInformation", "http://uri.etsi.org/02231/v2#");
           Util.XmlUtil.WriteSerializableElement(xw, this.ServiceHistory, "ServiceHistory", "http://uri.etsi.org/02231/v2#");
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("TSPServiceType", "http://uri.etsi.org/02231/v2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this type's start element and leaves it just past the matching end
        /// tag, so the caller can go on with the next sibling. Each child is tried once, in order,
        /// so a ServiceHistory placed before ServiceInformation leaves the default
        /// ServiceInformation from the constructor in place.
        /// </summary>
        public static TSPServiceType Deserialize(Xsd.XmlReaderEx xr) {
        
            TSPServiceType obj = new TSPServiceType();
            if(!xr.IsEmptyElement)//ignore empty element
            {
                // Depth of the start tag, used below to skip unknown content up to this element's
                // end tag.
                int xrCheckDepth = xr.Depth;
            	xr.ObjectParsingStart(obj);

	            xr.Read();
		 	if(ETSI.http___uri_etsi_org_02231_v2_.ServiceInformation.CanDeserialize(xr, "ServiceInformation", "http://uri.etsi.org/02231/v2#" )) obj.@ServiceInformation = ETSI.http___uri_etsi_org_02231_v2_.ServiceInformation.Deserialize( xr );
		 	if(ETSI.http___uri_etsi_org_02231_v2_.ServiceHistory.CanDeserialize(xr, "ServiceHistory", "http://uri.etsi.org/02231/v2#" )) obj.@ServiceHistory = ETSI.http___uri_etsi_org_02231_v2_.ServiceHistory.Deserialize( xr );
	            // If unexpected nodes remain after the known children, reading goes on until the
	            // reader is back at the start depth, which is this element's end tag.
	            if(xr.NodeType != System.Xml.XmlNodeType.EndElement) { while(xr.Read() && xr.Depth != xrCheckDepth ) {}; } 
	            // to parse to ending tag of this very element (or to ending tag of some of his child element, if something goes wrong) 
        } else
            xr.ObjectParsingStart(obj); //we need some information even about empty elements

        // Steps past the end tag, or past the self-closing tag in the empty case.
        xr.Read();
        xr.ObjectParsingEnd(obj);
        return obj;
        }
        
        /// <summary>
        /// Errors are collected on the reader instead of being thrown at once; anything left after
        /// the root element adds a NotFullyParsedException, and ThrowExceptionsIfAny raises all
        /// gathered errors together.
        /// </summary>
        public static TSPServiceType Deserialize(System.IO.Stream sr, string path = null) {
            using(Xsd.XmlReaderEx xr = Xsd.XmlReaderEx.Create(sr, null, path))
            {
                TSPServiceType obj = null;
                try
                {
	                obj = Deserialize(xr);
	                if(!xr.EOF) xr.AddException(new Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch(Exception ex) {xr.AddException(ex); }
                
                xr.ThrowExceptionsIfAny();
                return obj;
            }
        }
        
        public static TSPServiceType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static TSPServiceType DeserializeFromFile(string path) {
            using(var f = System.IO.File.OpenRead(path))
                return Deserialize(f, null);
        }
        
        /// <summary>
        /// Only the file copy is asynchronous: the whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<TSPServiceType> DeserializeFromFileAsync(string path) {
			using(System.IO.MemoryStream tmpMs = new System.IO.MemoryStream()) {
                using(System.IO.FileStream f = System.IO.File.OpenRead(path)) await f.CopyToAsync(tmpMs);
                // The copy left the buffer at its end, so it is rewound before parsing.
                tmpMs.Position = 0;
				return Deserialize(tmpMs);
			}
        }
        
        /// <summary>
        /// True only when the reader sits on a start element whose local name and namespace both
        /// match.
        /// </summary>
        public static bool CanDeserialize(Xsd.XmlReaderEx xr, string localName, string ns)
        {
        	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
    
        public virtual void Validate(Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
        	if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
            if(anonymous)
            {
        		index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}TSPService");
                path = ((path == null) ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}TSPService" + ((index!=null) ? "[" + (index+1) + "]" : "");
            }
            
            ValidateServiceInformation(ctx, path);
            ValidateServiceHistory(ctx, path);
        
        	if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateServiceInformation(Xsd.ValidationContext ctx, string path = null)
        {
			// A null ServiceInformation records a Required violation instead of throwing, so
			// validation goes on with the other child. A present one is validated as named, not
			// anonymous, under its own path segment.
			if(this.ServiceInformation != null) {
				  this.ServiceInformation.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}ServiceInformation", false, false, 0 /*this can be used only when single element (not list) is allowed*/ );
  			} else ctx.AddViolation(new Xsd.SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}ServiceInformation", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 354 });  
        }
        
        public void ValidateServiceHistory(Xsd.ValidationContext ctx, string path = null)
        {
			// ServiceHistory is optional, so null adds no violation.
			if(this.ServiceHistory != null) {
				  this.ServiceHistory.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}ServiceHistory", false, false, 0 /*this can be used only when single element (not list) is allowed*/ );
  			}
        }

		[Util.FieldAttribute(Label="tsl:ServiceInformation",Required=true,Optional=false,NodeUri="http://uri.etsi.org/02231/v2#:TSPServiceType:ServiceInformation",XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd" )]
        public ServiceInformation ServiceInformation {
            get { return _ServiceInformation; }
            set 
			{
			    // Reference comparison: reassigning the same instance neither rewrites the parent
			    // link nor raises an event, and null is stored and announced without setting any
			    // parent.
			    if(value != _ServiceInformation) {
			    	_ServiceInformation = value;
                    if(value != null) { 
                    	value.__Parent = this; 
                    }
					NotifyPropertyChanged("ServiceInformation");
				}
			}
		}
		[Util.FieldAttribute(Label="tsl:ServiceHistory",Optional=true,NodeUri="http://uri.etsi.org/02231/v2#:TSPServiceType:ServiceHistory",XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd" )]
        public ServiceHistory ServiceHistory {
            get { return _ServiceHistory; }
            set 
			{
			    if(value != _ServiceHistory) {
			    	_ServiceHistory = value;
                    if(value != null) { 
                    	value.__Parent = this; 
                    }
					NotifyPropertyChanged("ServiceHistory");
				}
			}
		}
		
		[System.ComponentModel.DataAnnotations.Schema.NotMapped, Util.FieldAttribute(Required=true,Optional=false,NodeUri="http://uri.etsi.org/02231/v2#:TSPServiceType:__Parent" ), System.Xml.Serialization.XmlIgnore]
		public object __Parent { get; set; }
        
        /// <summary>
        /// Null children become empty strings through concatenation and are filtered out, so only
        /// present children appear, separated by ", ".
        /// </summary>
        public override string ToString()
        {
        	return Util.LinqUtil.Join(new string [] { 
        		
        	ServiceInformation + "",  
        	ServiceHistory + "" 
        	
        	}.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// ctx maps objects to the nodes already built for them. An object met again gets its
        /// children copied from its first node instead of being walked again, which stops shared or
        /// cyclic references from recursing forever. Registering this object before visiting its
        /// children is what lets that check catch a cycle back to it.
        /// </summary>
        public virtual Xsd.Node ToNode(Xsd.Node _n = null, Xsd.INodeMap ctx = null)
        {
            if(ctx == null) ctx = new Util.MappingContextBase();
            if(_n == null) _n = new Xsd.Node { Name = "TSPServiceType" };
            
            Xsd.Node typeNode;
            if(ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
            	return _n;
            }
            ctx.AddNode(this, _n);


			// MinOccurs and MaxOccurs on each child node mirror the schema: exactly one
			// ServiceInformation, and zero or one ServiceHistory.
			if(this.ServiceInformation != null) _n.Add(((Xsd.ITree)this.ServiceInformation).ToNode(new Xsd.Node { Name = "ServiceInformation", Label = "tsl:ServiceInformation", ValueObj = this.ServiceInformation,  MinOccurs = 1 , MaxOccurs = 1  }, ctx));
			if(this.ServiceHistory != null) _n.Add(((Xsd.ITree)this.ServiceHistory).ToNode(new Xsd.Node { Name = "ServiceHistory", Label = "tsl:ServiceHistory", ValueObj = this.ServiceHistory,  MinOccurs = 0 , MaxOccurs = 1  }, ctx));

           
            _n.ValueObj = this; 
            return _n;
        }
    }
}
