/*
 * Data classes for two types in the XAdES 1.3.2 namespace, each able to write itself to an
 * XmlWriter, read itself from an XmlReaderEx, validate itself, report property changes and turn
 * itself into a Node tree. Reading and writing go element by element in the fixed order the code
 * lists them, and each Deserialize leaves the reader just past the element it consumed. Each class
 * has a __Parent property; the qualifier list's setter points each item's __Parent back at its
 * owner. Change notices go both to PropertyChanged subscribers and to
 * TreeExtensions.NotifyListener.
 */
using System;
using System.ComponentModel;
using obvaRel.Util;
using System.Linq;
using System.Xml;
using obvaRel.Xsd;
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{
	/// <summary>
	/// Holds any number of CommitmentTypeQualifier entries, each an AnyType, kept in a BindingList
	/// so that additions can be tracked.
	/// </summary>
	[Field(NodeUri="http://uri.etsi.org/01903/v1.3.2#:CommitmentTypeQualifiersListType",XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public class CommitmentTypeQualifiersListType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{
		/// <summary>
		/// Unlike the bool overload, this constructor always starts with an empty list, so the
		/// property is non-null for new instances.
		/// </summary>
		public CommitmentTypeQualifiersListType()
		{
			CommitmentTypeQualifier = new BindingList<AnyType>();
			InitDefaults();
		}
		/// <summary>
		/// Leaves CommitmentTypeQualifier null; Serialize, validation and ToNode check for null
		/// before using it.
		/// </summary>
		public CommitmentTypeQualifiersListType(bool initDefaults)
		{
			if(initDefaults)InitDefaults();
		}
		public virtual void InitDefaults()
		{
		}		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// An exception thrown by a subscriber is traced and swallowed, so the tree listener below
		/// still gets the notice.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
		{
			try
			{
				if(PropertyChanged!=null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}

			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only the child elements, one CommitmentTypeQualifier per list item in list order;
		/// the caller supplies the enclosing element, or SerializeAsElement does.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			if(CommitmentTypeQualifier!=null)
			foreach(INativeSerializable o in CommitmentTypeQualifier)
			{
				XmlUtil.WriteSerializableElement(xw, o, "CommitmentTypeQualifier", "http://uri.etsi.org/01903/v1.3.2#");
			}
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("CommitmentTypeQualifiersListType","http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on this type's start element; an empty element yields an instance
		/// with an empty list.
		/// </summary>
		public static CommitmentTypeQualifiersListType Deserialize(XmlReaderEx xr)
		{
			var o = new CommitmentTypeQualifiersListType();
			if(!xr.IsEmptyElement)
			{
				// The element's own depth; the skip loop below reads until it is back at this
				// depth, which is the matching end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves from the start tag onto the first child node.
				xr.Read();
				
				var __CommitmentTypeQualifier = new BindingList<AnyType>();
				// Collects consecutive matching qualifiers; the first node that does not match
				// ends the list.
				while(AnyType.CanDeserialize(xr,"CommitmentTypeQualifier","http://uri.etsi.org/01903/v1.3.2#"))
				{
					 __CommitmentTypeQualifier.Add(AnyType.Deserialize(xr));
				}
				o.CommitmentTypeQualifier = __CommitmentTypeQualifier;
				// Anything left that is not a qualifier is skipped without being read into the
				// object.
				if(xr.NodeType!=XmlNodeType.EndElement)while(xr.Read() && xr.Depth!=depth);
			}
			else xr.ObjectParsingStart(o);
			
			// Steps past the end tag, or past the empty element, so the caller sees the next
			// sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// True only when the reader is on a start element with exactly this local name and
		/// namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element;
		}
		
		/// <summary>
		/// The ctx hooks run only when calledFromDerived is false, so a derived type can run them
		/// once around its own checks.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateCommitmentTypeQualifier(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateCommitmentTypeQualifier(ValidationContext ctx, string path = null)
		{
			if(CommitmentTypeQualifier!=null && CommitmentTypeQualifier.Count()>0)
			{
				var i = 0;
				foreach(var _CommitmentTypeQualifier in CommitmentTypeQualifier)
				{
					((IValidatable)_CommitmentTypeQualifier).Validate(ctx, (path == null?"":path+"/")+"Q{http://uri.etsi.org/01903/v1.3.2#}CommitmentTypeQualifier["+(i+1)+"]", false, false, i);
					i = i + 1;
				}
			}
		}
		
		protected BindingList<AnyType> _CommitmentTypeQualifier;
		[Field(Label="CommitmentTypeQualifier",Optional = true,NodeUri="http://uri.etsi.org/01903/v1.3.2#:CommitmentTypeQualifiersListType:CommitmentTypeQualifier", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public BindingList<AnyType> CommitmentTypeQualifier
		{
			get
			{
				return this._CommitmentTypeQualifier;
			}
			set
			{
				// Nothing happens when the same list instance is assigned again, so no extra
				// handler is attached and no notice is raised.
				if(value!= this._CommitmentTypeQualifier)
				{
					this._CommitmentTypeQualifier = value;
					if(value!=null)
					{
						// Items already in the new list get their parent link set here; later
						// additions are handled by the ListChanged handler.
						foreach(var item in value)
						{
							item.__Parent = this;
						}
						// Any list change notifies the tree listener, but only ItemAdded with a
						// non-null item also sets that item's parent.
						this.CommitmentTypeQualifier.ListChanged+= (sender,e)=>
						{
							if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex]!=null)
							{
								value[e.NewIndex].__Parent=this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("CommitmentTypeQualifier"));
						};
					}
					NotifyPropertyChanged("CommitmentTypeQualifier");
				}
			}
		}
		
		[Field(Required = true,Optional = false,NodeUri="http://uri.etsi.org/01903/v1.3.2#:CommitmentTypeQualifiersListType:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent { get; set; }
		/// <summary>
		/// Joins the items' string forms with ", "; a null or empty list gives "".
		/// </summary>
		public override string ToString()
		{
			var all = new string[]{ CommitmentTypeQualifier==null?"":(CommitmentTypeQualifier.Select(o=> o+"")).Join(", ") };
			return all.Where(o=>o!="").Join(", ");
		}
		
		/// <summary>
		/// Pass the same ctx across calls so that an object reached twice is built once.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			
			if(_n == null) _n = new Node(){ Name = "CommitmentTypeQualifiersListType"};
			Node _tmp;
			// When this object is already mapped, its existing children are copied into _n and
			// nothing is rebuilt.
			if(ctx.TryGetNode(this, out _tmp))
			{
				_n.AddChildrenFromTypeNode(_tmp);
				return _n;
			}
			// Registered before the children are visited, so a path that leads back to this object
			// stops at the TryGetNode check.
			ctx.AddNode(this, _n);
			if(CommitmentTypeQualifier!=null)
			{
				int i = 0;
				// OfType skips null entries and items that are not ITree, and i counts only the
				// items kept, so Index may differ from the list position.
				foreach(var item in CommitmentTypeQualifier.OfType<ITree>())
				{
			
					// MaxOccurs is Int32.MaxValue, the value used here for an unbounded count.
					_n.Add(item.ToNode(new Node(){ Name = "CommitmentTypeQualifier", Label = "CommitmentTypeQualifier", ValueObj = item, Index=i, MinOccurs = 0, MaxOccurs = 2147483647},ctx));
					i = i + 1;
				}
			}
			_n.ValueObj = this;
			
			return _n;
		}
	}
	
	/// <summary>
	/// Four optional text fields, City, StateOrProvince, PostalCode and CountryName, stored as
	/// strings.
	/// </summary>
	[Field(NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignatureProductionPlaceType",XsdFile=@"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
	public class SignatureProductionPlaceType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{
		public SignatureProductionPlaceType()
		{
			InitDefaults();
		}
		public SignatureProductionPlaceType(bool initDefaults)
		{
			if(initDefaults)InitDefaults();
		}
		public virtual void InitDefaults()
		{
		}		
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]string propertyName = "")
		{
			try
			{
				if(PropertyChanged!=null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}

			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes the four fields in a fixed order; what happens to a null field depends on
		/// XmlUtil.WriteElement.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteElement(xw, this.City, "City", "http://uri.etsi.org/01903/v1.3.2#");
			XmlUtil.WriteElement(xw, this.StateOrProvince, "StateOrProvince", "http://uri.etsi.org/01903/v1.3.2#");
			XmlUtil.WriteElement(xw, this.PostalCode, "PostalCode", "http://uri.etsi.org/01903/v1.3.2#");
			XmlUtil.WriteElement(xw, this.CountryName, "CountryName", "http://uri.etsi.org/01903/v1.3.2#");
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("SignatureProductionPlaceType","http://uri.etsi.org/01903/v1.3.2#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		// deserializator
		public static SignatureProductionPlaceType Deserialize(XmlReaderEx xr)
		{
			// Children are checked in one fixed order, each at most once, so order matters: if
			// StateOrProvince comes before City, StateOrProvince is read, City then fails the
			// PostalCode and CountryName checks, and the skip loop drops it.
			var o = new SignatureProductionPlaceType();
			if(!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				
				// The text is read only when SkipNill returns false; errors inside Try go to the
				// reader, tagged with the schema location given.
				if(xr.IsElement("City","http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill())
				{
                xr.Try(() => o.City = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 326);
				}
				
				if(xr.IsElement("StateOrProvince","http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill())
				{
                xr.Try(() => o.StateOrProvince = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 327);
				}
				
				if(xr.IsElement("PostalCode","http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill())
				{
                xr.Try(() => o.PostalCode = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 328);
				}
				
				if(xr.IsElement("CountryName","http://uri.etsi.org/01903/v1.3.2#") && !xr.SkipNill())
				{
                xr.Try(() => o.CountryName = xr.ReadElementContentAsString(), "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 329);
				}
				// Skips unread or out-of-order children up to this element's end tag.
				if(xr.NodeType!=XmlNodeType.EndElement)while(xr.Read() && xr.Depth!=depth);
			}
			else xr.ObjectParsingStart(o);
			
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Problems are gathered on the reader, including leftover input after the root element,
		/// and thrown together; if none were gathered, the parsed object, possibly null, is
		/// returned.
		/// </summary>
		public static SignatureProductionPlaceType Deserialize(System.IO.Stream sr, string path = null)
		{
			using(XmlReaderEx r = XmlReaderEx.Create(sr, null, path))
			{
                SignatureProductionPlaceType o = null;
				try
				{
	                o = Deserialize(r);
				    if (!r.EOF)
				        r.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", r));

				}catch(Exception ex)
				{
					r.AddException(ex);
				}
				r.ThrowExceptionsIfAny();
                return o;
			}
		}

        /// <summary>
        /// Deserialize SignatureProductionPlaceType from string
        /// </summary>
        /// <param name="s">String to deserialize</param>
        public static SignatureProductionPlaceType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
		/// Deserialize SignatureProductionPlaceType from file
        /// </summary>
        public static SignatureProductionPlaceType DeserializeFromFile(string path)
        {
			using(var stream = System.IO.File.OpenRead(path))
			return Deserialize(stream);
        }
		/// <summary>
		/// Deserialize SignatureProductionPlaceType from file asynchronously
        /// </summary>
        public static async System.Threading.Tasks.Task<SignatureProductionPlaceType> DeserializeFromFileAsync(string path)
        {
			// The file is copied into memory asynchronously, and the parse itself then runs
			// synchronously on the buffered copy.
			using(var ms = new System.IO.MemoryStream())
			{
				using(var fs = System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
					
					ms.Position = 0;
					return Deserialize(ms);
				}
			}
        }
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element;
		}
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if(anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}SignatureProductionPlace");
				path = (path==null?"":path+"/")+"Q{http://uri.etsi.org/01903/v1.3.2#}SignatureProductionPlace"+(index==null?"":"["+(index+1)+"]");
			}
			ValidateCity(ctx, path);
			ValidateStateOrProvince(ctx, path);
			ValidatePostalCode(ctx, path);
			ValidateCountryName(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateCity(ValidationContext ctx, string path = null)
		{
			if(this.City!=null)
			{
			}
		}
		
		public void ValidateStateOrProvince(ValidationContext ctx, string path = null)
		{
			if(this.StateOrProvince!=null)
			{
			}
		}
		
		public void ValidatePostalCode(ValidationContext ctx, string path = null)
		{
			if(this.PostalCode!=null)
			{
			}
		}
		
		public void ValidateCountryName(ValidationContext ctx, string path = null)
		{
			if(this.CountryName!=null)
			{
			}
		}
		
		protected string _City;
		[Field(Label="City",Optional = true,NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignatureProductionPlaceType:City", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				// A string compare, so assigning an equal value raises no notice.
				if(value!= this._City)
				{
					this._City = value;
					NotifyPropertyChanged("City");
				}
			}
		}
		
		protected string _StateOrProvince;
		[Field(Label="StateOrProvince",Optional = true,NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignatureProductionPlaceType:StateOrProvince", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public string StateOrProvince
		{
			get
			{
				return this._StateOrProvince;
			}
			set
			{
				if(value!= this._StateOrProvince)
				{
					this._StateOrProvince = value;
					NotifyPropertyChanged("StateOrProvince");
				}
			}
		}
		
		protected string _PostalCode;
		[Field(Label="PostalCode",Optional = true,NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignatureProductionPlaceType:PostalCode", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public string PostalCode
		{
			get
			{
				return this._PostalCode;
			}
			set
			{
				if(value!= this._PostalCode)
				{
					this._PostalCode = value;
					NotifyPropertyChanged("PostalCode");
				}
			}
		}
		
		protected string _CountryName;
		[Field(Label="CountryName",Optional = true,NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignatureProductionPlaceType:CountryName", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public string CountryName
		{
			get
			{
				return this._CountryName;
			}
			set
			{
				if(value!= this._CountryName)
				{
					this._CountryName = value;
					NotifyPropertyChanged("CountryName");
				}
			}
		}
		
		[Field(Required = true,Optional = false,NodeUri="http://uri.etsi.org/01903/v1.3.2#:SignatureProductionPlaceType:__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent { get; set; }
		/// <summary>
		/// Null fields count as empty and are left out, e.g. City "A", PostalCode "B" and the rest
		/// null give "A, B".
		/// </summary>
		public override string ToString()
		{
			var all = new string[]{ this.City??"",StateOrProvince??"",PostalCode??"",CountryName??"" };
			return all.Where(o=>o!="").Join(", ");
		}
		
		/// <summary>
		/// Same mapping rules as the list type's ToNode; each non-null field becomes one leaf node
		/// with MinOccurs 0 and MaxOccurs 1.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			
			if(_n == null) _n = new Node(){ Name = "SignatureProductionPlaceType"};
			Node _tmp;
			if(ctx.TryGetNode(this, out _tmp))
			{
				_n.AddChildrenFromTypeNode(_tmp);
				return _n;
			}
			ctx.AddNode(this, _n);
			if(this.City!=null)
			_n.Add(new Node(){Name="City", Label="City", Value=this.City??"", ValueObj = this.City,MinOccurs = 0, MaxOccurs = 1});
			if(this.StateOrProvince!=null)
			_n.Add(new Node(){Name="StateOrProvince", Label="StateOrProvince", Value=this.StateOrProvince??"", ValueObj = this.StateOrProvince,MinOccurs = 0, MaxOccurs = 1});
			if(this.PostalCode!=null)
			_n.Add(new Node(){Name="PostalCode", Label="PostalCode", Value=this.PostalCode??"", ValueObj = this.PostalCode,MinOccurs = 0, MaxOccurs = 1});
			if(this.CountryName!=null)
			_n.Add(new Node(){Name="CountryName", Label="CountryName", Value=this.CountryName??"", ValueObj = this.CountryName,MinOccurs = 0, MaxOccurs = 1});
			_n.ValueObj = this;
			
			return _n;
		}
	}
}
