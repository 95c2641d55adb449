/*
 * Two XML-bound list holders for the ETSI 02231 v2 namespace: one keeps ServiceSupplyPoint URI
 * entries and the other keeps DigitalId entries. Each class reads its children from an XmlReaderEx
 * and writes them back through an XmlWriter. Each also checks them against a ValidationContext
 * that builds slash-separated paths, and maps itself into a Node tree. Setting the list property
 * makes the holder the __Parent of each item, both at assignment and on later additions, and
 * raises change events to PropertyChanged subscribers and to TreeExtensions listeners.
 * ServiceSupplyPoint must have at least one entry, while DigitalId may be empty.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using ETSI.http___uri_etsi_org_02231_v2_;

namespace ETSI.http___uri_etsi_org_02231_v2_
{
    /// <summary>
    /// Holder whose single child list is meant to contain one or more ServiceSupplyPoint URIs.
    /// </summary>
    [Field(NodeUri="http://uri.etsi.org/02231/v2#:ServiceSupplyPointsType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
    public  class ServiceSupplyPointsType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        /// <summary>
		///  This code is called from constructor.
		/// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// The empty list is created before InitDefaults runs, so an override of InitDefaults can
        /// already add items to it.
        /// </summary>
        public ServiceSupplyPointsType()
        {
                        
            this.ServiceSupplyPoint = new BindingList<AttributedNonEmptyURIType>();
            InitDefaults();
        }

        /// <summary>
        /// This constructor leaves ServiceSupplyPoint null. Serialize and ToNode then skip the
        /// child, and Validate reports it as Required.
        /// </summary>
        public ServiceSupplyPointsType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        
		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		/// <param name="propertyName">Name of the property which has been changed.</param>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
		    // A subscriber that throws is caught and traced, so the tree listener below is still
		    // notified.
		    try
		    {
		        // Copying the delegate to a local keeps the null check and the call on the same
		        // subscriber list, even if another thread unsubscribes in between.
		        var propertyChanged = PropertyChanged;
		        if (propertyChanged != null)
		            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		    }
		    catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

		    // notify tree listener as well
		    TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

        /// <summary>
        /// Writes only the children, one ServiceSupplyPoint element per item in the 02231 v2
        /// namespace, with no enclosing element. A null list writes nothing.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Child serialization.
            if (ServiceSupplyPoint != null) {
                foreach (var serializable in ServiceSupplyPoint) {
                    XmlUtil.WriteSerializableElement(xw, serializable, "ServiceSupplyPoint", @"http://uri.etsi.org/02231/v2#");

                }
            }

        }
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // The enclosing element is named after the type, not after the element name a
            // containing schema type would use.
            xw.WriteStartElement(@"ServiceSupplyPointsType", @"http://uri.etsi.org/02231/v2#");
            Serialize(xw);
			xw.WriteEndElement();
        }

        public static new ServiceSupplyPointsType Deserialize(XmlReaderEx xr)
        {
            // The parameterless constructor is used, so InitDefaults runs before any child is
            // read.
            var c = new ServiceSupplyPointsType();            
            if (!xr.IsEmptyElement)
            {
            // This is the depth of the opening tag. The skip loop below reads until it returns to
            // this depth, which lands on the matching end tag.
            var originalDepth = xr.Depth;
            xr.ObjectParsingStart(c);
            // Now parse inside of element
            xr.Read();
            
                {
                    // Items are gathered in a fresh list and assigned once, so the setter parents
                    // them in one pass and raises a single notification. The loop stops at the
                    // first node that is not a ServiceSupplyPoint element in this namespace.
                    var list = new BindingList<AttributedNonEmptyURIType> ();
                    // Parse child elements <ServiceSupplyPoint>
                    while (AttributedNonEmptyURIType.CanDeserialize(xr, "ServiceSupplyPoint", @"http://uri.etsi.org/02231/v2#"))
                    {
                                    list.Add(AttributedNonEmptyURIType.Deserialize(xr));

                    };
                    c.ServiceSupplyPoint = list;
                } 
            // Content left after the recognised children is skipped rather than rejected. For
            // example, in <X><ServiceSupplyPoint/><Other/></X>, reading stops on </X> at the
            // original depth.
            if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                while (xr.Read() && xr.Depth != originalDepth)
                {
                    // Do nothing.
                }
            }


            }
            else
                xr.ObjectParsingStart(c);
                
            // Moves past the end tag, or past a self-closing element, so the caller's reader sits
            // on whatever follows this element.
            xr.Read();
            xr.ObjectParsingEnd(c);

            return c;
        }

	    /// <summary>
	    /// Parses a whole document. Parse errors and trailing content are collected on the reader
	    /// instead of being thrown directly, then raised together by ThrowExceptionsIfAny.
	    /// </summary>
	    public static new ServiceSupplyPointsType Deserialize(Stream sr, string path = null)
	    {
	        using (var xr = XmlReaderEx.Create(sr, null, path))
	        {
	            // Stays null if the inner parse throws before assigning.
	            ServiceSupplyPointsType c = null;
	            try
	            {
	                c = ServiceSupplyPointsType.Deserialize(xr);
	                // Not reaching EOF means something followed the root element, such as a second
	                // top-level element.
	                if (!xr.EOF)
	                    xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
	            }
	            catch (Exception ex)
	            {
	                xr.AddException(ex);
	            }

	            xr.ThrowExceptionsIfAny();

	            
	            return c;
	        }
	    }

        public static new ServiceSupplyPointsType Deserialize(string s)
        {
            // The string is encoded to UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static new ServiceSupplyPointsType DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is copied into memory and then parsed
        /// synchronously.
        /// </summary>
        public static async Task<ServiceSupplyPointsType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                // Rewinds after the copy. Without this, the parser would start at the end of the
                // stream and find no content.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Matches only an element start node with this local name and namespace, so text,
            // comments or an end tag stop a caller's child loop.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        	    

		// Validate - Validation of received data.
			    
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{		   
		    // The context hooks run only when this is not called from a derived type's Validate,
		    // so they fire once per object.
		    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

		    if (anonymous)
		    {
		        // With anonymous set, a per-name counter extends the path. For example, if the
		        // counter returns 0 and path is "a", the path becomes
		        // "a/Q{ns}ServiceSupplyPoints[1]".
		        index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}ServiceSupplyPoints");    
		        path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}ServiceSupplyPoints" + (index != null ? "[" + (index + 1) + "]" : "");
            }
		     // Validate each child.
            ValidateServiceSupplyPoint(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }



        // Validation methods for each child.
        public void ValidateServiceSupplyPoint(ValidationContext ctx, string path=null) {
            // At least one entry is required: a null or empty list adds one Required violation.
            // Otherwise each item is validated non-anonymously with a 1-based position, so the
            // third item gets path ".../Q{ns}ServiceSupplyPoint[3]" and index 2.
            if (ServiceSupplyPoint != null && ServiceSupplyPoint.Count() > 0)
            {
                int idx = 0;
                foreach(var e in ServiceSupplyPoint) {
                    e.Validate(ctx, "" + (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}ServiceSupplyPoint" + (("[" + (idx + 1) + "]")), false, false, idx);
                    idx++;
                }


            } else
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}ServiceSupplyPoint", "Required") { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 392 });

        }



        // Properties for each child.
		protected BindingList<AttributedNonEmptyURIType> _ServiceSupplyPoint;

            /// <summary>
            /// MinOccurs 1 with MaxOccurs int.MaxValue describes a required, unbounded list.
            /// </summary>
            [Field(Label = "ServiceSupplyPoint", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false,NodeUri=@"http://uri.etsi.org/02231/v2#:ServiceSupplyPointsType:ServiceSupplyPoint", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public BindingList<AttributedNonEmptyURIType> ServiceSupplyPoint
		{
			get
			{
				return _ServiceSupplyPoint;

			}
			set
			{
				// The comparison is by reference, so assigning the same list again attaches no
				// handler and raises no event.
				if (value != this._ServiceSupplyPoint)
				{
					this._ServiceSupplyPoint = value;
                    if (value != null)
                    {
                        foreach(var e in value) {
                            // Items already in the list get this holder as parent at assignment
                            // time.
                            e.__Parent = this;
                        }
                        // The handler is attached to the newly assigned list. It sets the parent
                        // of each added item and notifies tree listeners on every list change, but
                        // not PropertyChanged subscribers.
                        ServiceSupplyPoint.ListChanged += (sender,e) => {
                            if(e.ListChangedType == ListChangedType.ItemAdded && ServiceSupplyPoint[e.NewIndex] != null)
						    {
						    	ServiceSupplyPoint[e.NewIndex].__Parent = this;
						    } 
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("ServiceSupplyPoint"));                 
						};
                    }
					
					// This notification is also raised when the new value is null.
					this.NotifyPropertyChanged("ServiceSupplyPoint");    
					
				}
			}
		}
	



		private object __parent_backing;

	        /// <summary>
	        /// XmlIgnore and NotMapped keep this back-reference out of XML serialization and out of
	        /// entity mapping.
	        /// </summary>
	        [NotMapped]
        [Field(Required = true, Optional = false, NodeUri = @"http://uri.etsi.org/02231/v2#:ServiceSupplyPointsType:__Parent")]
        [XmlIgnore]
		public object __Parent
		{
			get
			{
				return this.__parent_backing;

			}
			set
			{
				this.__parent_backing = value;
			}
		}
	

        public override string ToString()
        {
            // Item strings are joined with ", ", so items "a" and "b" give "a, b". A null list
            // yields an empty string, which the Where drops.
            var sb = new string[] { ServiceSupplyPoint == null ? "" : String.Join(", " , ServiceSupplyPoint.Select(o=>""+o)) }.Where(o=>o!="");
            return String.Join(", ", sb);
            
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // One mapping context is passed down through the recursive calls, so an object reached
            // twice is mapped only once.
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node { Name = "ServiceSupplyPointsType" };
            Node prototype;

            // For an already-mapped object, the new node copies the first node's children and
            // returns early. This also ends recursion on cycles.
            if(ctx.TryGetNode(this, out prototype)) {
                _n.AddChildrenFromTypeNode(prototype);
                return _n;
            } else {
                // The node is registered before its children are visited, so a child that leads
                // back here takes the early return above.
                ctx.AddNode(this, _n);
            }   
            if (ServiceSupplyPoint != null)
            {
               int idx = 0;
               // OfType skips null items and items that are not ITree. Because idx counts only the
               // included items, Index can differ from the list position.
               foreach (var val in ServiceSupplyPoint.OfType<ITree>())
               {
                  _n.Add(val.ToNode(new Node { Name = "ServiceSupplyPoint", Label = "ServiceSupplyPoint", ValueObj = val, Index = idx, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                        idx++;
               }                      
            }
         
            _n.ValueObj = this;
		    return _n;
        }
    }

}

namespace ETSI.http___uri_etsi_org_02231_v2_
{
    /// <summary>
    /// Same design as ServiceSupplyPointsType, except that DigitalId is optional: a null or empty
    /// list produces no violation.
    /// </summary>
    [Field(NodeUri="http://uri.etsi.org/02231/v2#:DigitalIdentityListType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
    public  class DigitalIdentityListType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
    {
        /// <summary>
		///  This code is called from constructor.
		/// </summary>
        public virtual void InitDefaults()
        {
        }

        public DigitalIdentityListType()
        {
                        
            this.DigitalId = new BindingList<DigitalIdentityType>();
            InitDefaults();
        }

        /// <summary>
        /// As in the other class, the list stays null when this constructor is used.
        /// </summary>
        public DigitalIdentityListType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        
		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		/// <param name="propertyName">Name of the property which has been changed.</param>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
		    try
		    {
		        var propertyChanged = PropertyChanged;
		        if (propertyChanged != null)
		            propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		    }
		    catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

		    // notify tree listener as well
		    TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Child serialization.
            if (DigitalId != null) {
                foreach (var serializable in DigitalId) {
                    // Each item is written as a DigitalId element in the same namespace, with no
                    // wrapper.
                    XmlUtil.WriteSerializableElement(xw, serializable, "DigitalId", @"http://uri.etsi.org/02231/v2#");

                }
            }

        }
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement(@"DigitalIdentityListType", @"http://uri.etsi.org/02231/v2#");
            Serialize(xw);
			xw.WriteEndElement();
        }

        /// <summary>
        /// Parses in the same steps as ServiceSupplyPointsType.Deserialize. Zero DigitalId children
        /// yields an empty list, not null.
        /// </summary>
        public static new DigitalIdentityListType Deserialize(XmlReaderEx xr)
        {
            var c = new DigitalIdentityListType();            
            if (!xr.IsEmptyElement)
            {
            var originalDepth = xr.Depth;
            xr.ObjectParsingStart(c);
            // Now parse inside of element
            xr.Read();
            
                {
                    var list = new BindingList<DigitalIdentityType> ();
                    // Parse child elements <DigitalId>
                    while (DigitalIdentityType.CanDeserialize(xr, "DigitalId", @"http://uri.etsi.org/02231/v2#"))
                    {
                                    // Optional child
                                    list.Add(DigitalIdentityType.Deserialize(xr));

                    };
                    c.DigitalId = list;
                } 
            if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                while (xr.Read() && xr.Depth != originalDepth)
                {
                    // Do nothing.
                }
            }


            }
            else
                xr.ObjectParsingStart(c);
                
            xr.Read();
            xr.ObjectParsingEnd(c);

            return c;
        }

	    public static new DigitalIdentityListType Deserialize(Stream sr, string path = null)
	    {
	        using (var xr = XmlReaderEx.Create(sr, null, path))
	        {
	            DigitalIdentityListType c = null;
	            try
	            {
	                c = DigitalIdentityListType.Deserialize(xr);
	                if (!xr.EOF)
	                    xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
	            }
	            catch (Exception ex)
	            {
	                xr.AddException(ex);
	            }

	            xr.ThrowExceptionsIfAny();

	            
	            return c;
	        }
	    }

        public static new DigitalIdentityListType Deserialize(string s)
        {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static new DigitalIdentityListType DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }

        public static async Task<DigitalIdentityListType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        	    

		// Validate - Validation of received data.
			    
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{		   
		    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

		    if (anonymous)
		    {
		        // The path segment used here is ServiceDigitalIdentity rather than the type name.
		        // For example, counter 0 and path "a" give "a/Q{ns}ServiceDigitalIdentity[1]".
		        index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}ServiceDigitalIdentity");    
		        path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}ServiceDigitalIdentity" + (index != null ? "[" + (index + 1) + "]" : "");
            }
		     // Validate each child.
            ValidateDigitalId(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }



        // Validation methods for each child.
        public void ValidateDigitalId(ValidationContext ctx, string path=null) {
            // There is no else branch: an absent or empty DigitalId list is accepted, matching
            // Optional = true on the property.
            if (DigitalId != null && DigitalId.Count() > 0)
            {
                int idx = 0;
                foreach(var e in DigitalId) {
                    e.Validate(ctx, "" + (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}DigitalId" + (("[" + (idx + 1) + "]")), false, false, idx);
                    idx++;
                }


            }

        }



        // Properties for each child.
		protected BindingList<DigitalIdentityType> _DigitalId;

            [Field(Label = "DigitalId", Optional = true,NodeUri=@"http://uri.etsi.org/02231/v2#:DigitalIdentityListType:DigitalId", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public BindingList<DigitalIdentityType> DigitalId
		{
			get
			{
				return _DigitalId;

			}
			set
			{
				if (value != this._DigitalId)
				{
					this._DigitalId = value;
                    if (value != null)
                    {
                        foreach(var e in value) {
                            e.__Parent = this;
                        }
                        // Only the currently assigned list carries this handler. Items added to it
                        // later get this holder as their parent.
                        DigitalId.ListChanged += (sender,e) => {
                            if(e.ListChangedType == ListChangedType.ItemAdded && DigitalId[e.NewIndex] != null)
						    {
						    	DigitalId[e.NewIndex].__Parent = this;
						    } 
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("DigitalId"));                 
						};
                    }
					
					this.NotifyPropertyChanged("DigitalId");    
					
				}
			}
		}
	



		private object __parent_backing;

	         [XmlIgnore]
        [Field(Required = true, Optional = false, NodeUri = @"http://uri.etsi.org/02231/v2#:DigitalIdentityListType:__Parent")]
			[NotMapped]
		public object __Parent
		{
			get
			{
				return this.__parent_backing;

			}
			set
			{
				this.__parent_backing = value;
			}
		}
	


        /// <summary>
        /// Maps the same way as ServiceSupplyPointsType.ToNode, with the default root node named
        /// DigitalIdentityListType.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node { Name = "DigitalIdentityListType" };
            Node prototype;

            if(ctx.TryGetNode(this, out prototype)) {
                _n.AddChildrenFromTypeNode(prototype);
                return _n;
            } else {
                ctx.AddNode(this, _n);
            }   
            if (DigitalId != null)
            {
               int idx = 0;
               foreach (var val in DigitalId.OfType<ITree>())
               {
                  // MinOccurs 0 here, against 1 for ServiceSupplyPoint, records on each node that
                  // the child is optional.
                  _n.Add(val.ToNode(new Node { Name = "DigitalId", Label = "DigitalId", ValueObj = val, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                        idx++;
               }                      
            }
         
            _n.ValueObj = this;
		    return _n;
        }
    }

}
