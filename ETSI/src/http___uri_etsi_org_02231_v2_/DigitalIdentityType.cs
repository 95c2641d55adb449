/*
 * Reads, writes, validates and maps to a display tree an XML element in the 02231/v2 namespace
 * that holds one digital identity in one of five forms: a base64 certificate, a subject name
 * string, a ds:KeyValue, a base64 key identifier, or an open Other element. The outer type owns
 * one optional nested choice object. Parsing runs from the outer Deserialize into the nested one,
 * and writing runs from the outer Serialize into the nested members. Validate, GetValue, ToString
 * and ToNode all treat the first non-null member, in that fixed order, as the chosen form. Setters
 * link child objects back through __Parent and announce each accepted change through
 * PropertyChanged and the listener hook.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;

namespace ETSI.http___uri_etsi_org_02231_v2_
{
	/// <summary>Auto generated class.</summary>
	[FieldAttribute(XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", NodeUri="http://uri.etsi.org/02231/v2#:DigitalIdentityType")]
	public class DigitalIdentityType : INativeSerializable, IValidatable, ITree, global::System.ComponentModel.INotifyPropertyChanged
	{
		#region Class Property Declarations
		/// <summary>Auto generated class.</summary>
		[FieldAttribute(XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", NodeUri="http://uri.etsi.org/02231/v2#:DigitalIdentityType:_choice_0")]
		public class __choiceType_0 : INativeSerializable, IValidatable, ITree, global::System.ComponentModel.INotifyPropertyChanged, IChoice
		{
		
			#region Class Property Declarations
			/// <summary>
			/// <para>xs:base64Binary</para>
			/// </summary>
			[FieldAttribute(Optional=false, Label="X509Certificate", NodeUri="http://uri.etsi.org/02231/v2#:DigitalIdentityType:_choice_0:X509Certificate", XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
			public byte[] X509Certificate
			{
				get { return _X509Certificate; }
				// For arrays, == compares references, so assigning a new array with the same bytes
				// still counts as a change and raises a notification. Assigning the same array
				// instance does not.
				set { if (value == _X509Certificate) return; _X509Certificate = value; NotifyPropertyChanged("X509Certificate"); }
			}
			
			/// <summary>
			/// <para>xs:string</para>
			/// </summary>
			[FieldAttribute(Optional=false, Label="X509SubjectName", NodeUri="http://uri.etsi.org/02231/v2#:DigitalIdentityType:_choice_0:X509SubjectName", XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
			public string X509SubjectName
			{
				get { return _X509SubjectName; }
				// Strings compare by value here, so setting an equal string raises no
				// notification.
				set { if (value == _X509SubjectName) return; _X509SubjectName = value; NotifyPropertyChanged("X509SubjectName"); }
			}
			
			/// <summary>
			/// <para>ds:KeyValueType</para>
			/// </summary>
			[FieldAttribute(Optional=false, Label="ds:KeyValue", NodeUri="http://uri.etsi.org/02231/v2#:DigitalIdentityType:_choice_0:KeyValue", XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xmldsig-core-schema.xsd")]
			public global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.KeyValue KeyValue
			{
				get { return _KeyValue; }
				// Only a non-null new value gets its __Parent set to this choice object, which
				// lets code walking up the tree find the owner.
				set { if (ReferenceEquals(value,_KeyValue)) return; _KeyValue = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("KeyValue"); }
			}
			
			/// <summary>
			/// <para>xs:base64Binary</para>
			/// </summary>
			[FieldAttribute(Optional=false, Label="X509SKI", NodeUri="http://uri.etsi.org/02231/v2#:DigitalIdentityType:_choice_0:X509SKI", XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
			public byte[] X509SKI
			{
				get { return _X509SKI; }
				set { if (value == _X509SKI) return; _X509SKI = value; NotifyPropertyChanged("X509SKI"); }
			}
			
			/// <summary>
			/// <para>AnyType</para>
			/// </summary>
			[FieldAttribute(Optional=true, Label="Other", NodeUri="http://uri.etsi.org/02231/v2#:DigitalIdentityType:_choice_0:Other", XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
			public AnyType Other
			{
				get { return _Other; }
				// Same linking rule as KeyValue: a non-null Other is pointed back at this choice
				// object before listeners are told.
				set { if (ReferenceEquals(value,_Other)) return; _Other = value; if (value != null) value.__Parent = this; NotifyPropertyChanged("Other"); }
			}
			
			/// <summary>Parent object in the tree.</summary>
			[FieldAttribute(Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:DigitalIdentityType:_choice_0:__Parent")]
			[global::System.Xml.Serialization.XmlIgnoreAttribute]
			[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
			public object __Parent
			{
				get { return __parent; }
				// Changing the parent raises no PropertyChanged, because the parent is tree
				// bookkeeping rather than XML content.
				set { __parent = value; }
			}
			#endregion Class Property Declarations
			
	        #region INotifyPropertyChanged Members
			/// <summary>Raised when a property value changes.</summary>
	        public event PropertyChangedEventHandler PropertyChanged;
	
			/// <summary>Raises <see cref="PropertyChanged"/> and notifies listeners.</summary>
	        protected void NotifyPropertyChanged([CallerMemberName]String propertyName = "")
	        {
				// The delegate is copied to a local first, so a subscriber removed between the
				// null check and the call cannot cause a null invocation.
				PropertyChangedEventHandler handler = PropertyChanged;
	            if (handler != null)
	            {
		            // An exception thrown by a subscriber is written to Trace and swallowed, so a
		            // faulty handler never makes a property setter fail.
		            try { handler(this,new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
		            catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
	            }
	
	            // The listener hook runs whether or not anyone subscribed to PropertyChanged.
	            this.NotifyListener(new PropertyChangedEventArgs(propertyName)); // propagate to listeners
	        }
			#endregion INotifyPropertyChanged Members
			
			#region Serialize
			/// <summary>Serialize to XmlWriter. Auto generated method.</summary>
	        public virtual void Serialize(XmlWriter xw)
	        {
				// Each member is written in order. Only the chosen member is set; the others are null
				// and XmlUtil writes nothing for them.
				XmlUtil.WriteElement  (xw, (X509Certificate==null?null:Convert.ToBase64String(X509Certificate)), "X509Certificate", "http://uri.etsi.org/02231/v2#");
				// Byte array members are written as base64 text, and Deserialize turns that text
				// back with FromBase64String. The string and object members go out unchanged.
				XmlUtil.WriteElement  (xw, X509SubjectName, "X509SubjectName", "http://uri.etsi.org/02231/v2#");
				XmlUtil.WriteSerializableElement(xw, KeyValue, "KeyValue", "http://www.w3.org/2000/09/xmldsig#");
				XmlUtil.WriteElement  (xw, (X509SKI==null?null:Convert.ToBase64String(X509SKI)), "X509SKI", "http://uri.etsi.org/02231/v2#");
				XmlUtil.WriteSerializableElement(xw, Other, "Other", "http://uri.etsi.org/02231/v2#");
	        }
			#endregion Serialize
			
			#region SerializeAsElement
			/// <summary>Serialize element to XmlWriter. Auto generated method.</summary>
	        public virtual void SerializeAsElement(XmlWriter xw)
	        {
				// The choice gets its own wrapper element only on this path. The outer Serialize
				// hands the choice object to XmlUtil instead of calling this method.
				xw.WriteStartElement("_choice_0", "http://uri.etsi.org/02231/v2#");
				Serialize(xw);
				xw.WriteEndElement();
	        }
			#endregion SerializeAsElement
	
			#region Deserialize
			/// <summary>Deserialize the object via XmlReader. Auto generated method.</summary>
	        public static __choiceType_0 Deserialize(XmlReaderEx xr)
	        {
				// Reading assumes the reader already sits on the first alternative's element; the
				// outer Deserialize moves it there before calling.
				var o=new __choiceType_0();
				xr.ObjectParsingStart(o);
				// Each simple alternative is read only when its element name matches and SkipNill
				// returns false. The read runs inside Try together with the schema file location.
				if (xr.IsElement("X509Certificate", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(
					() => { o.X509Certificate=Convert.FromBase64String(xr.ReadElementContentAsString()); },
					@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 408); else 
				if (xr.IsElement("X509SubjectName", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(
					() => { o.X509SubjectName=xr.ReadElementContentAsString(); },
					@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 409); else 
				if (XmlDSig.http___www_w3_org_2000_09_xmldsig_.KeyValue.CanDeserialize(xr, "KeyValue", "http://www.w3.org/2000/09/xmldsig#")) o.KeyValue=XmlDSig.http___www_w3_org_2000_09_xmldsig_.KeyValue.Deserialize(xr);
				// The X509SKI and Other checks sit inside this block, so they run whenever
				// KeyValue was not read, including after a certificate or subject name was read.
				if (o.KeyValue==null) { 
				if (xr.IsElement("X509SKI", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) xr.Try(
					() => { o.X509SKI=Convert.FromBase64String(xr.ReadElementContentAsString()); },
					@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", 411); else 
				if (AnyType.CanDeserialize(xr, "Other", "http://uri.etsi.org/02231/v2#")) o.Other=AnyType.Deserialize(xr);
				}
				// ObjectParsingEnd is paired with the ObjectParsingStart above and also runs when
				// no alternative matched, which leaves every member null.
				xr.ObjectParsingEnd(o);
				return o;
	        }
			#endregion Deserialize
			
			#region CanDeserialize
			/// <summary>Return true when the xml element can be deserialized from XmlReader. Auto generated method.</summary>
	        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	        {
	            // Matching uses only the five fixed element names, so the localName and ns
	            // arguments are ignored; the outer class calls this with nulls.
	            return (xr.IsElement("X509Certificate", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) || (xr.IsElement("X509SubjectName", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) || XmlDSig.http___www_w3_org_2000_09_xmldsig_.KeyValue.CanDeserialize(xr, "KeyValue", "http://www.w3.org/2000/09/xmldsig#") || (xr.IsElement("X509SKI", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill()) || AnyType.CanDeserialize(xr, "Other", "http://uri.etsi.org/02231/v2#");
	        }
			#endregion CanDeserialize
			
			#region Validate
			/// <summary>Validate this instance and all children. Auto generated method.</summary>
			public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
			{
				// Passing calledFromDerived true skips both context hooks, so a caller that does
				// this must run OnBeforeValidate and ctx.Validate itself.
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				// Only the first non-null member is examined; the simple members have no checks of
				// their own, while KeyValue and Other are validated in depth.
				if (_X509Certificate!=null)
				{
		      } else if (_X509SubjectName!=null)
				{
		      } else if (_KeyValue!=null)
				{
		         _KeyValue.Validate(ctx, (path==null?"":path+"/")+"Q{http://www.w3.org/2000/09/xmldsig#}KeyValue"+(index.HasValue?"["+((index??-1)+1)+"]":""), anonymous: false);
		      } else if (_X509SKI!=null)
				{
		      } else if (_Other!=null)
				{
		         _Other.Validate(ctx, (path==null?"":path+"/")+"Q{http://uri.etsi.org/02231/v2#}Other"+(index.HasValue?"["+((index??-1)+1)+"]":""), anonymous: false);
		      } else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 412 });
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}
			
			/// <summary>Validate X509Certificate. Auto generated validate part.</summary>
			public void ValidateX509Certificate(ValidationContext ctx, string path=null)
			{
			}
			/// <summary>Validate X509SubjectName. Auto generated validate part.</summary>
			public void ValidateX509SubjectName(ValidationContext ctx, string path=null)
			{
			}
			/// <summary>Validate KeyValue. Auto generated validate part.</summary>
			public void ValidateKeyValue(ValidationContext ctx, string path=null)
			{
				// Unlike Validate, this path has no index suffix and the anonymous argument keeps
				// its default.
				if (_KeyValue!=null) _KeyValue.Validate(ctx, (path==null?"":path+"/")+"Q{http://www.w3.org/2000/09/xmldsig#}KeyValue");
			}
			/// <summary>Validate X509SKI. Auto generated validate part.</summary>
			public void ValidateX509SKI(ValidationContext ctx, string path=null)
			{
			}
			/// <summary>Validate Other. Auto generated validate part.</summary>
			public void ValidateOther(ValidationContext ctx, string path=null)
			{
				if (_Other!=null) _Other.Validate(ctx, (path==null?"":path+"/")+"Q{http://uri.etsi.org/02231/v2#}Other");
			}
			#endregion Validate
			
	        #region Members
			/// <summary>
			/// <para>xs:base64Binary</para>
			/// </summary>
			protected byte[] _X509Certificate;

			/// <summary>
			/// <para>xs:string</para>
			/// </summary>
			protected string _X509SubjectName;

			/// <summary>
			/// <para>ds:KeyValueType</para>
			/// </summary>
			protected global::XmlDSig.http___www_w3_org_2000_09_xmldsig_.KeyValue _KeyValue;

			/// <summary>
			/// <para>xs:base64Binary</para>
			/// </summary>
			protected byte[] _X509SKI;

			/// <summary>
			/// <para>AnyType</para>
			/// </summary>
			protected AnyType _Other;

			private object __parent;
			#endregion Members
			
			#region ToString
			/// <summary>Auto generated method.</summary>
			public object GetValue()
			{
				// Returns the chosen member itself, in the same priority order Validate uses, or
				// null when nothing is set.
				if (_X509Certificate!=null) return _X509Certificate; 
				else if (_X509SubjectName!=null) return _X509SubjectName; 
				else if (_KeyValue!=null) return _KeyValue; 
				else if (_X509SKI!=null) return _X509SKI; 
				else if (_Other!=null) return _Other; 
				else return null;
			}
			
			/// <summary>Auto generated method for string representation.</summary>
			public override string ToString()
			{
				// For the byte array members this gives the array's type name, not its bytes.
				if (_X509Certificate!=null) return _X509Certificate.ToString(); 
				else if (_X509SubjectName!=null) return _X509SubjectName.ToString(); 
				else if (_KeyValue!=null) return _KeyValue.ToString(); 
				else if (_X509SKI!=null) return _X509SKI.ToString(); 
				else if (_Other!=null) return _Other.ToString(); 
				else return null;
			}
			
			/// <summary>Convert to Node</summary>
			public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
			{
				// Without a shared map each call starts fresh, so objects already met elsewhere in
				// a larger tree are not recognised.
				if (ctx==null) ctx = new global::obvaRel.Util.MappingContextBase();
				if (_n==null) _n=new Node{ Name="_choice_0" };
				// An object already in the map has that node's children copied into the new node
				// and returns early, so shared or cyclic references do not recurse forever.
				if (ctx.TryGetNode(this, out var __n)) { _n.AddChildrenFromTypeNode(__n); return _n; }
				ctx.AddNode(this,_n);
				_n.ValueObj=this;
				// For a simple member the result comes from AddNode for a new leaf, whose Value is
				// the member concatenated with an empty string. For a byte array that is again its
				// type name.
				if (_X509Certificate!=null) return ctx.AddNode(this, new Node{ Name="X509Certificate", Label="X509Certificate", Value=_X509Certificate+"", ValueObj=_X509Certificate, MinOccurs=1, MaxOccurs=1 });
				else if (_X509SubjectName!=null) return ctx.AddNode(this, new Node{ Name="X509SubjectName", Label="X509SubjectName", Value=_X509SubjectName+"", ValueObj=_X509SubjectName, MinOccurs=1, MaxOccurs=1 });
				else if (_KeyValue!=null) return _KeyValue.ToNode(new Node{ Name="KeyValue", Label="ds:KeyValue", ValueObj=_KeyValue, MinOccurs=1, MaxOccurs=1 }, ctx);
				else if (_X509SKI!=null) return ctx.AddNode(this, new Node{ Name="X509SKI", Label="X509SKI", Value=_X509SKI+"", ValueObj=_X509SKI, MinOccurs=1, MaxOccurs=1 });
				else if (_Other!=null) return _Other.ToNode(new Node{ Name="Other", Label="Other", ValueObj=_Other, MinOccurs=0, MaxOccurs=1 }, ctx);
				// Reached only when no member is set: the node carries just this object as
				// ValueObj and has no children.
				return _n;
			}
			#endregion ToString
		}
		#endregion Class Property Declarations
		
        #region INotifyPropertyChanged Members
		/// <summary>Raised when a property value changes.</summary>
        public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>Raises <see cref="PropertyChanged"/> and notifies listeners.</summary>
        protected void NotifyPropertyChanged([CallerMemberName]String propertyName = "")
        {
			var handler = PropertyChanged;
            if (handler != null)
            {
	            try { handler(this,new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
	            catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
            }

            this.NotifyListener(new PropertyChangedEventArgs(propertyName)); // propagate to listeners
        }
		#endregion INotifyPropertyChanged Members
		
        /// <summary>Constructor, calls <see cref="InitDefaults"/>.</summary>
        public DigitalIdentityType()
        {
			// The parameterless constructor always runs InitDefaults, which is currently empty;
			// Deserialize uses this constructor.
			InitDefaults();
        }
		
        /// <summary>Constructor.</summary>
        /// <param name="initDefaults">If true, calls <see cref="InitDefaults"/>.</param>
        public DigitalIdentityType(bool initDefaults)
        {
			// Passing false skips InitDefaults, which matters only once that method gains content.
			if (initDefaults) InitDefaults();
        }
		
		#region InitDefaults
		/// <summary>Initialize default values in class. Auto generated method.</summary>
		public virtual void InitDefaults()
		{
		}
		#endregion InitDefaults
		
		#region Serialize
		/// <summary>Serialize element choice to XmlWriter.</summary>
        public virtual void Serialize(XmlWriter xw)
        {
			// A null choice is handed to XmlUtil as-is; the nested members never get the _choice_0
			// wrapper element on this path.
			XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
        }
		#endregion Serialize
		
		#region SerializeAsElement
		/// <summary>Serialize element to XmlWriter.</summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
			// Writes the element under this type's own name; a caller that needs a different
			// element name has to write the start and end tags itself and call Serialize.
			xw.WriteStartElement("DigitalIdentityType", "http://uri.etsi.org/02231/v2#");
			Serialize(xw);
			xw.WriteEndElement();
        }
		#endregion SerializeAsElement

		#region Deserialize
		/// <summary>Deserialize element choice via XmlReader.</summary>
        public static DigitalIdentityType Deserialize(XmlReaderEx xr)
        {
			var o=new DigitalIdentityType();
			// The depth of the start tag is saved so the skip loop below can find the matching end
			// tag however deeply unknown content nests.
			if (!xr.IsEmptyElement) 
			{ 
				var depth=xr.Depth; 
				xr.ObjectParsingStart(o);
				// This moves from the start tag to the first child, which is where the choice
				// parser expects to start.
				xr.Read();
				if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0=__choiceType_0.Deserialize(xr); 
				// Any child content the choice did not consume is read past until the reader
				// returns to the saved depth, that is, to this element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth!=depth) {}
			} else xr.ObjectParsingStart(o); xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
        }
		#endregion Deserialize
		
		#region CanDeserialize
		/// <summary>Return true when the element choice can be deserialized from XmlReader.</summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // The name, namespace and node type must all match exactly; the check does not move
            // the reader.
            return xr.NamespaceURI==ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
		#endregion CanDeserialize
			
		#region Validate
		/// <summary>Validate this instance and all children. Auto generated method.</summary>
		public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
		{
			// The choice is validated under this object's own path as anonymous, so its violations
			// are reported at this element's location.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			Validate_choice_0(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>Validate _choice_0. Auto generated validate part.</summary>
		public void Validate_choice_0(ValidationContext ctx, string path=null)
		{
			// A null choice adds no violation here; only the nested Validate reports an empty
			// choice.
			if (_choice_0!=null) _choice_0.Validate(ctx, path, /*anonymous=*/true, false, 0);
		}
		#endregion Validate

        #region Class Property Declarations
		/// <summary>
		/// <para>xs:choice</para>
		/// </summary>
		[FieldAttribute(Optional=true, Label="_choice_0", NodeUri="http://uri.etsi.org/02231/v2#:DigitalIdentityType:_choice_0", XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd")]
		public DigitalIdentityType.__choiceType_0 _choice_0
		{
			get { return __choice_0; }
			// The setter links a non-null choice back to this object and notifies only when a
			// different instance is assigned.
			set { if (ReferenceEquals(value, __choice_0)) return; __choice_0 = value; if (value!=null) value.__Parent = this; NotifyPropertyChanged("_choice_0"); }
		}
		
		/// <summary>Parent object in the tree.</summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[FieldAttribute(Optional=false, Required=true, NodeUri="http://uri.etsi.org/02231/v2#:DigitalIdentityType:__Parent")]
		public object __Parent
		{
			// Like the nested class, this parent link raises no change notification.
			get { return __parent; }
			set { __parent = value; }
		}
		#endregion Class Property Declarations
		
        #region Members
		/// <summary>
		/// <para>xs:choice</para>
		/// </summary>
		protected __choiceType_0 __choice_0;

		/// <summary>Parent object in the tree.</summary>
		protected object __parent;
        #endregion Members
		
		#region ToString
		/// <summary>Auto generated method.</summary>
		public override string ToString()
		{
			// A null choice becomes an empty string through the concatenation, and the filter
			// drops it so it adds nothing to the joined text.
			var strings = new[] {this._choice_0+""};
		    return LinqUtil.Join(strings.Where(o => o != ""), ", ");
		}
		
		/// <summary>Convert to Node</summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx==null) ctx = new global::obvaRel.Util.MappingContextBase();
			if (_n==null) _n=new Node{ Name="DigitalIdentityType" };
			// The same map check as in the nested class stops repeated or cyclic objects from
			// being expanded twice.
			if (ctx.TryGetNode(this, out var __n)) { _n.AddChildrenFromTypeNode(__n); return _n; }
			ctx.AddNode(this,_n);
			// The object is registered in the map before the choice is converted, so any reference
			// back to it during that recursion hits the early return above.
			if (this._choice_0!=null) _n.Add(this._choice_0.ToNode(new Node{ Name="_choice_0", Label="_choice_0", ValueObj=this._choice_0, MinOccurs=0, MaxOccurs=1 }, ctx));
			_n.ValueObj=this;
			return _n;
		}
		#endregion ToString
	}
}
