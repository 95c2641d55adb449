/*
 * Models a list of TSPService entries that must hold at least one item, and moves it between XML,
 * validation results and a display tree. The reader-based Deserialize gathers consecutive
 * TSPService elements into a new BindingList and assigns it through the property. The setter sets
 * each item's __Parent and subscribes to the list's changes, so items added later are parented too
 * and every list change reaches the tree listener. Serialize, ValidateTSPService, ToString and
 * ToNode each walk the list in order.
 */
using System;
using System.Linq;
using obvaRel.Xsd;
using Util = obvaRel.Util;
using Xsd = obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_02231_v2_
{
    [Util.FieldAttribute(NodeUri = "http://uri.etsi.org/02231/v2#:TSPServicesListType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
    public class TSPServicesListType : Util.INativeSerializable, Xsd.IValidatable, Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing list; assign through TSPService so that parent links and the change subscription
        /// are set up.
        /// </summary>
        protected System.ComponentModel.BindingList<TSPService> _TSPService;

        public TSPServicesListType()
                {
			// Creating the list through the property attaches the ListChanged handler, so items
			// added later are given this object as parent.
			TSPService = new System.ComponentModel.BindingList<TSPService>();
        	InitDefaults();
        }
        
        /// <summary>
        /// No list is created here, so TSPService stays null until it is assigned.
        /// </summary>
        public TSPServicesListType(bool initDefaults)
        {
        	if(initDefaults) InitDefaults();
        }
        
        public virtual void InitDefaults()
        {
        }
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Subscriber exceptions are traced and swallowed so the tree listener below is still
        /// notified.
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

        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
        	// A null list writes nothing; otherwise each item becomes a TSPService element, in
        	// list order.
        	if(TSPService!= null) foreach(Util.INativeSerializable o in TSPService) {
        	   Util.XmlUtil.WriteSerializableElement(xw, o, "TSPService", "http://uri.etsi.org/02231/v2#");
        	}
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("TSPServicesListType", "http://uri.etsi.org/02231/v2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads consecutive TSPService elements until a node of another kind or name appears, then
        /// replaces the constructor's list with the collected one. Both an empty element and an
        /// element with no matching children yield an empty list. The reader ends just past this
        /// element's end tag.
        /// </summary>
        public static TSPServicesListType Deserialize(Xsd.XmlReaderEx xr) {
        
            TSPServicesListType obj = new TSPServicesListType();
            if(!xr.IsEmptyElement)//ignore empty element
            {
                int xrCheckDepth = xr.Depth;
            	xr.ObjectParsingStart(obj);

	            xr.Read();
		 	{ 	System.ComponentModel.BindingList<TSPService> tmp_list = new System.ComponentModel.BindingList<TSPService>(); while(ETSI.http___uri_etsi_org_02231_v2_.TSPService.CanDeserialize(xr, "TSPService", "http://uri.etsi.org/02231/v2#" )) {
            tmp_list.Add(ETSI.http___uri_etsi_org_02231_v2_.TSPService.Deserialize(xr));} 
	            obj.@TSPService = tmp_list;
 			} 
	            // Leftover unknown nodes are skipped until the depth of this element's start tag
	            // is reached again, which is its end tag.
	            if(xr.NodeType != System.Xml.XmlNodeType.EndElement) { while(xr.Read() && xr.Depth != xrCheckDepth ) {}; } 
	            // to parse to ending tag of this very element (or to ending tag of some of his child element, if something goes wrong) 
        } else
            xr.ObjectParsingStart(obj); //we need some information even about empty elements

        xr.Read();
        xr.ObjectParsingEnd(obj);
        return obj;
        }
        
        /// <summary>
        /// Errors are gathered on the reader; content left after the root adds a
        /// NotFullyParsedException, and all errors are raised together at the end.
        /// </summary>
        public static TSPServicesListType Deserialize(System.IO.Stream sr, string path = null) {
            using(Xsd.XmlReaderEx xr = Xsd.XmlReaderEx.Create(sr, null, path))
            {
                TSPServicesListType obj = null;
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
        
        public static TSPServicesListType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static TSPServicesListType DeserializeFromFile(string path) {
            using(var f = System.IO.File.OpenRead(path))
                return Deserialize(f, null);
        }
        
        /// <summary>
        /// The file is copied into memory asynchronously, then parsed synchronously from the
        /// rewound buffer.
        /// </summary>
        public static async System.Threading.Tasks.Task<TSPServicesListType> DeserializeFromFileAsync(string path) {
			using(System.IO.MemoryStream tmpMs = new System.IO.MemoryStream()) {
                using(System.IO.FileStream f = System.IO.File.OpenRead(path)) await f.CopyToAsync(tmpMs);
                tmpMs.Position = 0;
				return Deserialize(tmpMs);
			}
        }
        
        /// <summary>
        /// True only for a start element whose local name and namespace both match.
        /// </summary>
        public static bool CanDeserialize(Xsd.XmlReaderEx xr, string localName, string ns)
        {
        	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
    
        /// <summary>
        /// Anonymous validation numbers this list under "TSPServices" with a one-based index from
        /// the context's counter; calledFromDerived skips the context hooks so a derived type runs
        /// them once.
        /// </summary>
        public virtual void Validate(Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
        	if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
            if(anonymous)
            {
        		index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}TSPServices");
                path = ((path == null) ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}TSPServices" + ((index!=null) ? "[" + (index+1) + "]" : "");
            }
            
            ValidateTSPService(ctx, path);
        
        	if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateTSPService(Xsd.ValidationContext ctx, string path = null)
        {
        	// Null and empty lists both record a Required violation, since at least one TSPService
        	// must be present. Each item gets a one-based position in its path and a zero-based
        	// index: the third item is validated at ".../TSPService[3]" with index 2.
        	if(this.TSPService != null && this.TSPService.Count() > 0) // array exists and has at least one element
        	{
        		int qq1w2e_i = 0;
            	foreach(Xsd.IValidatable o in TSPService)
            	{
            		o.Validate(ctx, ((path == null) ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}TSPService" + "["+(qq1w2e_i+1)+"]", false, false, qq1w2e_i);

            		qq1w2e_i++;
            	}
            } else ctx.AddViolation(new Xsd.SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}TSPService", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 343 });  
        }

		[Util.FieldAttribute(Label="tsl:TSPService",MinOccurs=1,MaxOccurs=2147483647,Optional=false,NodeUri="http://uri.etsi.org/02231/v2#:TSPServicesListType:TSPService",XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd" )]
        public System.ComponentModel.BindingList<TSPService> TSPService {
            get { return _TSPService; }
            set 
			{
			    // Only a different list instance triggers the work below. Existing items are
			    // parented at once, and the handler then parents items as they are added and
			    // forwards every kind of list change, not only additions, to the tree listener.
			    if(value != _TSPService) {
			    	_TSPService = value;
                    if(value != null) { 
                    	foreach(TSPService o in value) o.__Parent = this; 
                    	this.TSPService.ListChanged += (System.ComponentModel.ListChangedEventHandler)((sender, e) => {
                    		// The handler indexes the captured list; a null item that is added is
                    		// left without a parent.
                    		if(e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
								value[e.NewIndex].__Parent = this; 
                    		}
							((Xsd.ITree)this).NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("TSPService")); 
                    	});
					}
					NotifyPropertyChanged("TSPService");
				}
			}
		}
		
		[System.ComponentModel.DataAnnotations.Schema.NotMapped, Util.FieldAttribute(Required=true,Optional=false,NodeUri="http://uri.etsi.org/02231/v2#:TSPServicesListType:__Parent" ), System.Xml.Serialization.XmlIgnore]
		public object __Parent { get; set; }
        
        public override string ToString()
        {
        	// Items are joined with ", " into a single string; a null or empty list yields an
        	// empty string.
        	return Util.LinqUtil.Join(new string [] { 
        		
        	TSPService == null ? "" : Util.LinqUtil.Join(TSPService.Select(o => o+""), ", ")
        	
        	}.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Shares the object-to-node map with the items' own ToNode calls; an object already mapped
        /// only gets its existing node's children copied, which keeps repeated or cyclic references
        /// from recursing.
        /// </summary>
        public virtual Xsd.Node ToNode(Xsd.Node _n = null, Xsd.INodeMap ctx = null)
        {
            if(ctx == null) ctx = new Util.MappingContextBase();
            if(_n == null) _n = new Xsd.Node { Name = "TSPServicesListType" };
            
            Xsd.Node typeNode;
            if(ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
            	return _n;
            }
            ctx.AddNode(this, _n);


			if(TSPService != null) {
				int node_index = 0;
				// OfType skips null items and items that are not ITree, and node_index counts only
				// the items kept, so indices stay consecutive from 0.
				foreach(var o in TSPService.OfType<Xsd.ITree>())
				{
					_n.Add(o.ToNode(new Xsd.Node { Name = "TSPService", Label = "tsl:TSPService", ValueObj = o, Index = node_index, MinOccurs =  1, MaxOccurs =  2147483647  }, ctx)); node_index++;
				}
			}

           
            _n.ValueObj = this; 
            return _n;
        }
    }
}
