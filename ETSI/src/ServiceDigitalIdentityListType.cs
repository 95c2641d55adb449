using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Text;
using System.Xml.Linq;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
using Xsd = obvaRel.Xsd;
using ETSI.http___uri_etsi_org_02231_v2_;
using ETSI.http___uri_etsi_org_01903_v1_3_2_;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Xml.Serialization;namespace ETSI.http___uri_etsi_org_02231_v2_
{
	[Field(NodeUri = "http://uri.etsi.org/02231/v2#:ServiceDigitalIdentityListType", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
	public class ServiceDigitalIdentityListType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing delegate for PropertyChanged; the add and remove accessors are marked
		/// Synchronized, so on this instance method they lock the object while combining or
		/// removing handlers.
		/// </summary>
		private PropertyChangedEventHandler __PropertyChanged;
		
		/// <summary>
		/// Creating the list through the property setter attaches the ListChanged handler that
		/// parents added items, so a list built here is tracked from the start.
		/// </summary>
		public ServiceDigitalIdentityListType()
        {
            ServiceDigitalIdentity = new BindingList<ServiceDigitalIdentity>();

            InitDefaults();
        }
		
		/// <summary>
		/// With this overload ServiceDigitalIdentity stays null, so Serialize writes no children
		/// and Validate reports the element as Required until a list is assigned.
		/// </summary>
		public ServiceDigitalIdentityListType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();

        }
		
		/// <summary>
		/// Empty hook that derived types can override; the parameterless constructor calls it after
		/// the list exists.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		
		public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                __PropertyChanged = (PropertyChangedEventHandler)Delegate.Combine(__PropertyChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                __PropertyChanged = (PropertyChangedEventHandler)Delegate.Remove(__PropertyChanged, value);
            }
        }
		
		/// <summary>
		/// Exceptions thrown by subscribers are traced and swallowed, so NotifyListener below still
		/// runs even when a handler fails.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
			try {
                if (__PropertyChanged != null)
                    __PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
			}

			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
		
		/// <summary>
		/// Writes only the child elements, with no wrapper, so the caller supplies the enclosing
		/// element; a null or empty list writes nothing.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			
			if(this.ServiceDigitalIdentity!=null) foreach(var o in this.ServiceDigitalIdentity) {
				XmlUtil.WriteSerializableElement(xw, o, "ServiceDigitalIdentity", "http://uri.etsi.org/02231/v2#");
			}
	}
		/// <summary>
		/// Wraps the children in an element named after the type, in the same namespace as the
		/// children.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement( "ServiceDigitalIdentityListType", "http://uri.etsi.org/02231/v2#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
				/// <summary>
				/// Expects the reader on this element's start tag and leaves it on the node after
				/// the matching end tag. For a non-empty element, `d` is the element's depth and
				/// marks where its end tag will be.
				/// </summary>
				public static ServiceDigitalIdentityListType Deserialize(XmlReaderEx xr)
		{
			ServiceDigitalIdentityListType x;
			x = new ServiceDigitalIdentityListType();
			if(!xr.IsEmptyElement)
			{
				int d = xr.Depth;
				xr.ObjectParsingStart(x);
				xr.Read();
				{
				BindingList<ETSI.http___uri_etsi_org_02231_v2_.ServiceDigitalIdentity> lst = new BindingList<ETSI.http___uri_etsi_org_02231_v2_.ServiceDigitalIdentity>();

				// Each child Deserialize must advance the reader past its element; the loop stops
				// at the first node that is not a ServiceDigitalIdentity start tag.
				while( ETSI.http___uri_etsi_org_02231_v2_.ServiceDigitalIdentity.CanDeserialize(xr, "ServiceDigitalIdentity", "http://uri.etsi.org/02231/v2#")) {
				lst.Add(ETSI.http___uri_etsi_org_02231_v2_.ServiceDigitalIdentity.Deserialize(xr));
}
					// Assigning through the setter sets __Parent on every parsed item and replaces
					// the empty list made by the constructor.
					x.ServiceDigitalIdentity = lst;
				}

				// If the loop stopped on anything but the end tag, such as an unknown element, the
				// reader skips ahead until it returns to depth `d`, which is this element's end
				// tag.
				if (xr.NodeType != XmlNodeType.EndElement)
		    	while(xr.Read() && xr.Depth != d) ;
				
			} else xr.ObjectParsingStart(x);
			// Moves past the end tag, or past an empty element, so the caller's loop sees the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(x);
			return x;
		}
		/// <summary>
		/// Errors are collected on the reader instead of being thrown at once; content left after
		/// the root adds a NotFullyParsedException, and everything collected is thrown together at
		/// the end.
		/// </summary>
		public static ServiceDigitalIdentityListType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create (sr, null, path)) {
				ServiceDigitalIdentityListType x = null;
				
				try {
					x = Deserialize(xr);
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception ex) {
					xr.AddException(ex);
				} 
				xr.ThrowExceptionsIfAny();
				return x;
			}
		}
		/// <summary>
		/// The string is encoded as UTF-8 bytes before it is parsed.
		/// </summary>
		public static ServiceDigitalIdentityListType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static ServiceDigitalIdentityListType DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path)) {
				return Deserialize(fs, null);
			}
		}
		/// <summary>
		/// Copies the whole file into memory asynchronously, then parses the copy synchronously
		/// from memory.
		/// </summary>
		public static async Task<ServiceDigitalIdentityListType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream()) {
				using (var fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return ServiceDigitalIdentityListType.Deserialize(ms, null);
			}
		}

		/// <summary>
		/// Matches only a start tag with both the given local name and namespace; text, whitespace
		/// and end tags return false.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

        /// <summary>
        /// When anonymous, the incoming index is replaced by a per-context counter and a 1-based
        /// segment is added to the path. For example, a path "a" with counter 0 becomes
        /// "a/Q{...}ServiceDigitalIdentities[1]". Setting calledFromDerived skips the
        /// before-validate and Validate calls on the context.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous); 
			if(anonymous) {
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}ServiceDigitalIdentities");
				path = (path == null ? "" : path + @"/") + @"Q{http://uri.etsi.org/02231/v2#}ServiceDigitalIdentities" + (index.HasValue ? "[" + (index + 1) + "]" : "");
			}
	
            ValidateServiceDigitalIdentity(ctx, path);
	
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
        /// <summary>
        /// Each item is validated under a 1-based path segment while its 0-based position is passed
        /// as index, so the second item gets "[2]" and index 1. Because MinOccurs is 1, a null or
        /// empty list adds one Required violation.
        /// </summary>
        public void ValidateServiceDigitalIdentity(ValidationContext ctx, string path = null)
        {
			if(this.ServiceDigitalIdentity != null && this.ServiceDigitalIdentity.Count() > 0) {
				int __idx=0; foreach(var o in this.ServiceDigitalIdentity) {
				o.Validate(ctx, (path == null ? "" : path + @"/") + @"Q{http://uri.etsi.org/02231/v2#}ServiceDigitalIdentity[" + ((__idx+1).ToString()) + @"]", false, false, __idx);
				__idx++; }
			} else ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}ServiceDigitalIdentity", "Required") { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 400 });
		}

		protected BindingList<ETSI.http___uri_etsi_org_02231_v2_.ServiceDigitalIdentity> _ServiceDigitalIdentity;
		[Field(Label = "tsl:ServiceDigitalIdentity", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:ServiceDigitalIdentityListType:ServiceDigitalIdentity", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public BindingList<ETSI.http___uri_etsi_org_02231_v2_.ServiceDigitalIdentity> ServiceDigitalIdentity
		{
			get 
			{
				return _ServiceDigitalIdentity;
			} 
			set
			{
				// Assigning the list already held does nothing: no handler is attached and no
				// notification is raised.
				if(value != _ServiceDigitalIdentity)
				{
					_ServiceDigitalIdentity = value;

					if(value != null) {
						foreach(var o in value) {
							o.__Parent = this;
						}


						// The handler captures `value`, so it reads items from the list it was
						// attached to.
						this.ServiceDigitalIdentity.ListChanged += (sender, e) => {
							// Only ItemAdded re-parents an item, and null entries are skipped;
							// every change type still forwards a notification.
							if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("ServiceDigitalIdentity"));
						};
					}
		
					NotifyPropertyChanged("ServiceDigitalIdentity");
				}
			}
		}

		/// <summary>
		/// Holds the containing object; the attributes keep it out of XmlSerializer output and
		/// data-annotation mapping.
		/// </summary>
		object _Parent;
		[Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:ServiceDigitalIdentityListType:__Parent")]
		[XmlIgnore()] [NotMapped]
		public object __Parent
		{
			get 
			{
			return _Parent;
			}
			set
			{
				_Parent = value;
			}
		}
				
		/// <summary>
		/// Item strings are joined with ", ", and empty parts are dropped, so a null or empty list
		/// yields "".
		/// </summary>
		public override String ToString()
		{
			var tmp = new [] {
				this.ServiceDigitalIdentity == null ? "" : this.ServiceDigitalIdentity.Select(o => "" + o).Join(", "), };
			
			return tmp.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// The context records each object before its children are added. If this object is reached
		/// again through a shared or cyclic reference, its node's children are copied instead of
		/// being rebuilt, which stops infinite recursion.
		/// </summary>
		public virtual Xsd.Node ToNode(Xsd.Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Xsd.Node() { Name = "ServiceDigitalIdentityListType"};
			Node n;

			if (ctx.TryGetNode(this, out n)) {
				_n.AddChildrenFromTypeNode(n);
				return _n;
			} else {
				ctx.AddNode(this, _n);
			}
			{
				if(this.ServiceDigitalIdentity != null) {
					int i = 0;
					// Only items that implement ITree are added, and `i` counts only those, so
					// Index gives the position among the added items.
					foreach(var o in this.ServiceDigitalIdentity.OfType<ITree>()) {
		_n.Add(o.ToNode(new Xsd.Node() { Name = "ServiceDigitalIdentity", Label = "tsl:ServiceDigitalIdentity", ValueObj = o, Index = i, MinOccurs = 1, MaxOccurs = 2147483647 }, ctx)); i++; }
				}
			}
			
			_n.ValueObj = this;
			return _n;
		}
	}
}
