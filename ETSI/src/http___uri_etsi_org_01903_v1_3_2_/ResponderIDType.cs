/*
 * Maps two XAdES 1.3.2 schema types, an OCSP response identifier and the responder identifier
 * inside it, onto objects that write themselves to XML, read themselves back from an XmlReaderEx,
 * report missing required content to a ValidationContext and turn into a Node tree.
 * OCSPIdentifierType holds a ResponderIDType, which holds a nested choice object carrying either a
 * name string or a key byte array. Property setters raise PropertyChanged and the ITree listener,
 * and setters of child objects point the child's __Parent at its holder. Reading follows the same
 * chain downward, and each outer Deserialize leaves the reader just past its own element.
 */
#pragma warning disable
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using Diag = System.Diagnostics;

namespace ETSI.http___uri_etsi_org_01903_v1_3_2_
{	
	#region ResponderIDType
	/// <summary>XSD: C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd</summary>	
	[FieldAttribute(XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",NodeUri="http://uri.etsi.org/01903/v1.3.2#:ResponderIDType")]	
	public class ResponderIDType: INativeSerializable, IValidatable,ITree, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing field for _choice_0. InitDefaults fills it with an empty choice object, so a
		/// default-built instance never holds null here.
		/// </summary>
		protected __choiceType_0 __choice_0;
		
		
		public ResponderIDType()
		{
			InitDefaults();
		}
		/// <summary>
		/// Passing false leaves _choice_0 null, so Validate reports "Required" for it rather than
		/// the choice's own "NonEmptyChoiceRequired".
		/// </summary>
		public ResponderIDType(bool initDefaults)
		{
			if(initDefaults) InitDefaults();
		}
		public virtual void InitDefaults()
		{
			this._choice_0 = new __choiceType_0();
		}
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// An exception thrown by a PropertyChanged handler is caught and traced, so NotifyListener
		/// on the ITree side still runs after a failing handler.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName ="")
		{
			try
			{
				if( PropertyChanged != null) 
				    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception e)
			{
				Diag.Trace.WriteLine(e.ToString());
			}
			(this as ITree).NotifyListener(new PropertyChangedEventArgs(propertyName));
		} 
		public virtual void Serialize(XmlWriter xw) 
		{
			XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0 );
		}
		public virtual void SerializeAsElement(XmlWriter xw) 
		{
			xw.WriteStartElement("ResponderIDType", @"http://uri.etsi.org/01903/v1.3.2#" );
			Serialize(xw);		
			xw.WriteEndElement();
		}
		 
		/// <summary>
		/// The reader must sit on the ResponderID start element, which CanDeserialize checks. The
		/// method returns with the reader on the node after that element's end tag, or after the
		/// empty element.
		/// </summary>
		public static ResponderIDType Deserialize(XmlReaderEx xr)
		{
			ResponderIDType __o = new ResponderIDType(); 
			if(!xr.IsEmptyElement)
			{
				// The depth of the start element marks where the skip loop below stops: at the
				// matching end tag and not at a nested one.
				int __d = xr.Depth;	
				xr.ObjectParsingStart(__o);			
				xr.Read();
				
				// ByName or ByKey is expected directly inside the ResponderID element, with no
				// element for the choice itself. If neither is there, the default empty choice
				// from the constructor stays in place.
				if(__choiceType_0.CanDeserialize(xr,null,null)) // no name
					__o._choice_0 = __choiceType_0.Deserialize(xr);

				// Skips any unread children. The choice Deserialize consumes ByName or ByKey
				// whole, so the reader usually already sits on the end tag and the loop does not
				// run.
				if(xr.NodeType != XmlNodeType.EndElement) 
				while(xr.Read()  && xr.Depth != __d);
			}
			else xr.ObjectParsingStart(__o);
			
			// Moves past the end tag or past the empty element, so the caller's next check sees
			// the following sibling.
			xr.Read();
			xr.ObjectParsingEnd(__o);
			return __o;
		}
		
		/// <summary>
		/// Matches only when the reader is on an element whose name and namespace equal the
		/// arguments. OCSPIdentifierType passes "ResponderID" and the ETSI namespace here.
		/// </summary>
		public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns  && xr.LocalName== localName && xr.NodeType == XmlNodeType.Element);
		}
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived=false, int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this,path,anonymous);
			Validate_choice_0(ctx, path);
			if(!calledFromDerived)
				ctx.Validate(this,path,anonymous);
		}
		/// <summary>
		/// With a null path the violation path becomes "/Q{ns}_choice_0", because concatenating
		/// null yields an empty string. The choice is validated under the same path, since it has
		/// no element of its own.
		/// </summary>
		public void Validate_choice_0(ValidationContext ctx, string path =null)
		{
		    
		    if( _choice_0 != null)
	         {
				_choice_0.Validate(ctx,path,true, false, 0);
		    }
			else
				ctx.AddViolation(new SchemaViolation(path+@"/Q{http://uri.etsi.org/01903/v1.3.2#}_choice_0","Required")
				{XsdPath=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 405});
		}
		[FieldAttribute(Label="_choice_0",Required=true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:ResponderIDType:_choice_0",XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public __choiceType_0 _choice_0 
		{ 
			get 
			{
				return __choice_0;	
			} 
			set 
			{
				// The comparison is by reference, so assigning the same object again raises no
				// notification.
				if(value != __choice_0)
				{
     				__choice_0 = value; 
					if(value != null)
						value.__Parent=this; 
					NotifyPropertyChanged("_choice_0");
				}
			}
		}
		
		object var___Parent;
		
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:ResponderIDType:__Parent")]
		public object __Parent
		{
			get{ return var___Parent;}
			set{ var___Parent = value;}
		}
				
		/// <summary>
		/// Empty parts are dropped before joining, so a null choice gives an empty string rather
		/// than a stray separator.
		/// </summary>
		public override string ToString()
		{
			string[] values = new string[] {_choice_0 + ""};
			return values.Where((o)=>o!="").Join(", ");
		}
		
		#region Mapping To Node
		/// <summary>
		/// The context maps each object to its first Node. If this object was mapped before, its
		/// children are copied into _n and the method returns without recursing.
		/// </summary>
		public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
		{
			if(ctx == null)
				ctx = new MappingContextBase();
			if(_n == null)
				_n = new Node{Name="ResponderIDType"};

			Node __reuse;   
			if(ctx.TryGetNode(this, out __reuse))
			{
				_n.AddChildrenFromTypeNode(__reuse);
				return _n;
			}
			// The node is registered before the children are mapped, so a path that leads back to
			// this object finds it in the map and stops.
			ctx.AddNode(this, _n); // to cycle safety

			
			
			// The child node is built with its own name, label and occurrence bounds and then
			// filled by the choice's ToNode, using the same context.
			if(_choice_0 != null)
				_n.Add( (_choice_0 as ITree ).ToNode(new Node {Name="_choice_0", Label="_choice_0", ValueObj = _choice_0, MinOccurs = 1, MaxOccurs = 1},ctx));
			_n.ValueObj=this;
			return _n;
		}
		#endregion
				
		
		/// <summary>XSD: C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd</summary>
		[FieldAttribute(XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",NodeUri="http://uri.etsi.org/01903/v1.3.2#:ResponderIDType:_choice_0")]	
		public class __choiceType_0: INativeSerializable, IValidatable,ITree, INotifyPropertyChanged, IChoice		
		{
			
			public event PropertyChangedEventHandler PropertyChanged;
			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName ="")
			{
				try
				{
					if( PropertyChanged != null) 
					    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
				catch(Exception e)
				{
					Diag.Trace.WriteLine(e.ToString());
				}
				(this as ITree).NotifyListener(new PropertyChangedEventArgs(propertyName));
			} 
			public virtual void Serialize(XmlWriter xw) 
			{
				// Both elements are handed to the writer regardless of which one is set. Reading
				// takes only the first one it finds.
				XmlUtil.WriteElement(xw, ByName, "ByName", @"http://uri.etsi.org/01903/v1.3.2#");
				// A null ByKey is passed on as null, like ByName. A set key is written as Base64, so a
				// 3-byte key becomes 4 characters.
				XmlUtil.WriteElement(xw, ByKey == null? null : Convert.ToBase64String(ByKey), "ByKey", @"http://uri.etsi.org/01903/v1.3.2#");
			}
			public virtual void SerializeAsElement(XmlWriter xw) 
			{
				xw.WriteStartElement("_choice_0", @"http://uri.etsi.org/01903/v1.3.2#" );
				Serialize(xw);		
				xw.WriteEndElement();
			}
			 
			/// <summary>
			/// Unlike the outer types, this starts on the ByName or ByKey child itself. Only one of
			/// them is read, ByName first, and ReadElementContentAsString moves the reader past
			/// that child's end tag.
			/// </summary>
			public static __choiceType_0 Deserialize(XmlReaderEx xr)
			{
				__choiceType_0 __o = new __choiceType_0(); 
				xr.ObjectParsingStart(__o);			
				if(xr.IsElement("ByName",@"http://uri.etsi.org/01903/v1.3.2#" ) && !xr.SkipNill()  ) xr.Try(()=>__o.ByName = xr.ReadElementContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",406);
				else if(xr.IsElement("ByKey",@"http://uri.etsi.org/01903/v1.3.2#" ) && !xr.SkipNill()  ) xr.Try(()=>__o.ByKey = Convert.FromBase64String(xr.ReadElementContentAsString()), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",407);
				
				xr.ObjectParsingEnd(__o);
				return __o;
			}
			
			/// <summary>
			/// The arguments are ignored. Only the presence of a ByName or ByKey element in the
			/// ETSI namespace decides the result.
			/// </summary>
			public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns)
			{
				return (xr.IsElement("ByName",@"http://uri.etsi.org/01903/v1.3.2#" ) && !xr.SkipNill()) ||
					(xr.IsElement("ByKey",@"http://uri.etsi.org/01903/v1.3.2#" ) && !xr.SkipNill());
			}
			/// <summary>
			/// A violation is added only when both ByName and ByKey are null. If both are set,
			/// nothing is reported.
			/// </summary>
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived=false, int? index = 0)
			{
				if(!calledFromDerived)
					ctx.OnBeforeValidate(this,path,anonymous);
				if(this.ByName != null){
				}
				else if(this.ByKey != null){
				}
				else
					ctx.AddViolation(new SchemaViolation(path,"NonEmptyChoiceRequired")
						{ XsdPath=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 407});
				if(!calledFromDerived)
					ctx.Validate(this,path,anonymous);
			}
			
			public void ValidateByName(ValidationContext ctx, string path =null)
			{
			    if(this.ByName != null)
				{
				}
			}
			public void ValidateByKey(ValidationContext ctx, string path =null)
			{
			    if(this.ByKey != null)
		    	{
			    }
			}
			
			protected string _ByName;
			
			[FieldAttribute(Label="ByName",Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:ResponderIDType:_choice_0:ByName",XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
			public string ByName
			{
				get{ return _ByName;}
				set{
					if(value != _ByName)
						{
							_ByName=value; 
							NotifyPropertyChanged("ByName");
						}
				}
			}
							
			
			protected byte[] _ByKey;
			
			[FieldAttribute(Label="ByKey",Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:ResponderIDType:_choice_0:ByKey",XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
			public byte[] ByKey
			{
				get{ return _ByKey;}
				set{
					// Array comparison is by reference, so a new array with the same bytes still
					// counts as a change and raises a notification.
					if(value != _ByKey)
						{
							_ByKey=value; 
							NotifyPropertyChanged("ByKey");
						}
				}
			}
							
			object var___Parent;
			
			[System.Xml.Serialization.XmlIgnore]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[FieldAttribute(Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:ResponderIDType:_choice_0:__Parent")]
			public object __Parent
			{
				get{ return var___Parent;}
				set{ var___Parent = value;}
			}
			
			
			/// <summary>
			/// ByName takes precedence. When both are set, ByKey is never returned, and the same
			/// order applies in ToString and ToNode.
			/// </summary>
			public object GetValue()
			{
				if(ByName != null)
					return ByName;
				if(ByKey != null)
					return ByKey;
				return null;
			}
					
			public override string ToString()
			{
				if(ByName != null)
					return ByName.ToString();
				if(ByKey != null)
					return ByKey.ToString();
				return null;
			}
		
			#region Mapping To Node
			/// <summary>
			/// The choice contributes no child nodes. Its selected value goes into the node's Value
			/// text, and the node's ValueObj is the choice object itself.
			/// </summary>
			public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
			{
				if(ctx == null)
					ctx = new MappingContextBase();
				if(_n == null)
					_n = new Node{Name="_choice_0"};

				Node __reuse;   
				if(ctx.TryGetNode(this, out __reuse))
				{
					_n.AddChildrenFromTypeNode(__reuse);
					return _n;
				}
				ctx.AddNode(this, _n); // to cycle safety

				
				_n.ValueObj=this;
				
	
				if(ByName != null)
				{
					_n.Value = ByName + "";
					return _n;
				}
				if(ByKey != null)
				{
					_n.Value = ByKey+"";
					return _n;
				}
				return _n;
			}
			#endregion
		} // __choice_0		
	}
	#endregion 
	
	#region OCSPIdentifierType
	/// <summary>XSD: C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd</summary>	
	[FieldAttribute(XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",NodeUri="http://uri.etsi.org/01903/v1.3.2#:OCSPIdentifierType")]	
	public class OCSPIdentifierType: INativeSerializable, IValidatable,ITree, INotifyPropertyChanged
	{
		/// <summary>
		/// InitDefaults fills ResponderID and ProducedAt. URI starts null, which marks the optional
		/// attribute as absent.
		/// </summary>
		protected ResponderIDType _ResponderID;
		protected DateTime _ProducedAt;
		protected string _URI;
		
		
		public OCSPIdentifierType()
		{
			InitDefaults();
		}
		public OCSPIdentifierType(bool initDefaults)
		{
			if(initDefaults) InitDefaults();
		}
		/// <summary>
		/// ProducedAt defaults to the local current time. Deserialize starts from these defaults,
		/// so a document with no ProducedAt element yields the time of parsing.
		/// </summary>
		public virtual void InitDefaults()
		{
			this.ResponderID = new ResponderIDType();
			this.ResponderID.InitDefaults();
			this.ProducedAt = System.DateTime.Now;
		}
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName ="")
		{
			try
			{
				if( PropertyChanged != null) 
				    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception e)
			{
				Diag.Trace.WriteLine(e.ToString());
			}
			(this as ITree).NotifyListener(new PropertyChangedEventArgs(propertyName));
		} 
		public virtual void Serialize(XmlWriter xw) 
		{
				// The URI attribute has to be written before any child element, because XmlWriter
				// accepts attributes only right after the start tag.
				XmlUtil.WriteAttribute(xw, URI, "URI", "");
				XmlUtil.WriteSerializableElement(xw, ResponderID, "ResponderID", @"http://uri.etsi.org/01903/v1.3.2#");
				// XmlConvert turns the DateTime into XML Schema dateTime text, which
				// TypeParser.ParseDateTime reads back in Deserialize.
				XmlUtil.WriteElement(xw, XmlConvert.ToString(ProducedAt), "ProducedAt", @"http://uri.etsi.org/01903/v1.3.2#");
		}
		public virtual void SerializeAsElement(XmlWriter xw) 
		{
			xw.WriteStartElement("OCSPIdentifierType", @"http://uri.etsi.org/01903/v1.3.2#" );
			Serialize(xw);		
			xw.WriteEndElement();
		}
		 
		/// <summary>
		/// The reader must sit on the OCSPIdentifier start element. The children are expected in
		/// schema order, ResponderID before ProducedAt, because each one is checked only once.
		/// </summary>
		public static OCSPIdentifierType Deserialize(XmlReaderEx xr)
		{
			OCSPIdentifierType __o = new OCSPIdentifierType(); 

			if(xr.MoveToAttribute("URI", ""))
				xr.Try(()=>__o.URI = xr.ReadContentAsString(), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", 415);
			// Returns from the attribute to the element node. The IsEmptyElement check and the
			// depth reading below are only valid on the element itself.
			xr.MoveToElement();
			
			
			if(!xr.IsEmptyElement)
			{
				int __d = xr.Depth;	
				xr.ObjectParsingStart(__o);			
				xr.Read();
				
				if(ResponderIDType.CanDeserialize(xr,"ResponderID","http://uri.etsi.org/01903/v1.3.2#")) 
					__o.ResponderID = ResponderIDType.Deserialize(xr);
				// ProducedAt is read only if it directly follows ResponderID or stands first. In
				// any other position the skip loop passes over it and the default time stays.
				if(xr.IsElement("ProducedAt",@"http://uri.etsi.org/01903/v1.3.2#" ) && !xr.SkipNill()  ) xr.Try(()=>__o.ProducedAt = TypeParser.ParseDateTime(xr.ReadElementContentAsString()), @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd",413);
				
				if(xr.NodeType != XmlNodeType.EndElement) 
				while(xr.Read()  && xr.Depth != __d);
			}
			else xr.ObjectParsingStart(__o);
			
			xr.Read();
			xr.ObjectParsingEnd(__o);
			return __o;
		}
		
		public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns  && xr.LocalName== localName && xr.NodeType == XmlNodeType.Element);
		}
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived=false, int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this,path,anonymous);
			ValidateResponderID(ctx, path);
			ValidateProducedAt(ctx, path);
			ValidateURI(ctx, path);
			if(!calledFromDerived)
				ctx.Validate(this,path,anonymous);
		}
		/// <summary>
		/// The child path is "Q{ns}ResponderID" when path is null, and "a/Q{ns}ResponderID" when
		/// path is "a". ResponderID is validated as named, not anonymous.
		/// </summary>
		public void ValidateResponderID(ValidationContext ctx, string path =null)
		{
		    
		    if( ResponderID != null)
				ResponderID.Validate(ctx,((path == null)? "":path+"/") + "Q{http://uri.etsi.org/01903/v1.3.2#}ResponderID", false, false, 0);
			else
				ctx.AddViolation(new SchemaViolation(path+"/Q{http://uri.etsi.org/01903/v1.3.2#}ResponderID","Required")
				{XsdPath=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd", XsdLineNr = 412});
		}
		public void ValidateProducedAt(ValidationContext ctx, string path =null)
		{
		}
		public void ValidateURI(ValidationContext ctx, string path =null)
		{
			if(this.URI != null)
			{
			}
		}

		[FieldAttribute(Label="ResponderID",Required=true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:OCSPIdentifierType:ResponderID",XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public ResponderIDType ResponderID 
		{ 
			get 
			{
				return _ResponderID;	
			} 
			set 
			{
				if(value != _ResponderID)
				{
     				_ResponderID = value; 
					if(value != null)
						value.__Parent=this; 
					NotifyPropertyChanged("ResponderID");
				}
			}
		}
		[FieldAttribute(Label="ProducedAt",Required=true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:OCSPIdentifierType:ProducedAt",XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public System.DateTime ProducedAt 
		{ 
			get 
			{
				return _ProducedAt;	
			} 
			set 
			{
				if(value != _ProducedAt)
				{
     				_ProducedAt = value; 
					NotifyPropertyChanged("ProducedAt");
				}
			}
		}
		
		[FieldAttribute(Label="URI",Optional = true, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:OCSPIdentifierType:URI",XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\XAdES.xsd")]
		public string URI
		{
			get{ return _URI;}
			set{
				if(value != _URI)
					{
						_URI=value; 
						NotifyPropertyChanged("URI");
					}
			}
		}
		object var___Parent;
		
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/01903/v1.3.2#:OCSPIdentifierType:__Parent")]
		public object __Parent
		{
			get{ return var___Parent;}
			set{ var___Parent = value;}
		}
				
		/// <summary>
		/// ProducedAt is never empty, so it always appears. For example, a ResponderID whose name
		/// is "CN=R1" and a null URI give "CN=R1, " followed by the date in current-culture format.
		/// </summary>
		public override string ToString()
		{
			string[] values = new string[] {ResponderID + "", ProducedAt + "", URI + ""};
			return values.Where((o)=>o!="").Join(", ");
		}
		
		#region Mapping To Node
		public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
		{
			if(ctx == null)
				ctx = new MappingContextBase();
			if(_n == null)
				_n = new Node{Name="OCSPIdentifierType"};

			Node __reuse;   
			if(ctx.TryGetNode(this, out __reuse))
			{
				_n.AddChildrenFromTypeNode(__reuse);
				return _n;
			}
			ctx.AddNode(this, _n); // to cycle safety

			
			// The optional attribute gets a node only when set, with bounds of 0 to 1.
			if(URI != null)
			{
				var __n = new Node {Name="URI", Label="URI", Value=URI + "", 
					ValueObj=URI, MinOccurs=0,MaxOccurs=1 };				
				_n.Add(__n);
			}
			
			if(ResponderID != null)
				_n.Add( (ResponderID as ITree ).ToNode(new Node {Name="ResponderID", Label="ResponderID", ValueObj = ResponderID, MinOccurs = 1, MaxOccurs = 1},ctx));
			{
				var __n = new Node {Name="ProducedAt", Label="ProducedAt", Value=ProducedAt + "", 
					ValueObj=ProducedAt, MinOccurs=1,MaxOccurs=1 };				
				_n.Add(__n);
			}
			
			_n.ValueObj=this;
			return _n;
		}
		#endregion
				
	}
	#endregion
}
#pragma warning restore
