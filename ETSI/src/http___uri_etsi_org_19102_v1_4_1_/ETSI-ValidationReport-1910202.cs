/*
 * Two XML-bound data classes for a validation report: a typed value pair (a Type string plus an
 * arbitrary Value object) and a validation-time record (a DateTime plus a nested POEType). Each
 * class writes its child elements in schema order with Serialize, and a static Deserialize reads
 * them back in the same order from an XmlReaderEx, so writer and reader must stay in step.
 * Property setters raise PropertyChanged only when the value changes, and the POEType setter also
 * points the child's __Parent back at its owner. Validate reports missing required children to a
 * ValidationContext, and ToNode builds a Node tree, reusing nodes already mapped in the shared
 * INodeMap.
 */
#pragma warning disable 1591 // Disable XML code comments warnings

////////////////////////////////////////////////
// THIS SOURCE IS GENERATED
////////////////////////////////////////////////
// http://uri.etsi.org/19102/v1.4.1#
////////////////////////////////////////////////

using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;

namespace ETSI.http___uri_etsi_org_19102_v1_4_1_
{
	[Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:TypedDataType" ,XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
	public class TypedDataType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{
		/// <summary>
		/// Backing delegate for PropertyChanged; the add and remove accessors update it with
		/// compare-and-swap rather than a lock.
		/// </summary>
		private PropertyChangedEventHandler propertyChanged;
		protected string _Type;
		protected Object _Value;
		
		/// <summary>
		/// The parameterless constructor always fills defaults, so Deserialize starts from an
		/// object whose Value is a fresh object rather than null.
		/// </summary>
		public TypedDataType()
		{
			this.InitDefaults();
		}
		/// <summary>
		/// Passing false leaves Type and Value null, which Validate then reports as missing.
		/// </summary>
		public TypedDataType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults()
		{
			// A bare object keeps Value non-null; ToNode adds no child node for it because it is
			// not an ITree.
			Value = new Object();
		}
		public event PropertyChangedEventHandler PropertyChanged
		{
			add 
			{
				// Lock-free subscription: read the current delegate, build the combined one, and
				// store it only if no other thread changed the field meanwhile; otherwise
				// CompareExchange returns the newer delegate and the loop retries with it.
				PropertyChangedEventHandler handler = this.propertyChanged;
				PropertyChangedEventHandler comparand;
				do
				{
					comparand = handler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) Delegate.Combine(comparand, value);
					handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, comparand);
				}
				while (handler != comparand);
			}
			remove 
			{
				PropertyChangedEventHandler handler = this.propertyChanged;
				PropertyChangedEventHandler comparand;
				do
				{
					comparand = handler;
					// Same retry loop as add, using Delegate.Remove; removing a handler that was
					// never added leaves the list unchanged and the loop ends after one pass.
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) Delegate.Remove(comparand, value);
					handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, comparand);
				}
				while (handler != comparand);
			}
		}

		/// <summary>
		/// CallerMemberName fills propertyName with the calling member's name, so a setter calling
		/// this with no argument reports e.g. "Type".
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// Exceptions thrown by subscribers are written to Trace and swallowed, so one failing
			// handler cannot stop the setter or the NotifyListener call below.
			try
			{
				if( propertyChanged != null )
                propertyChanged(this,new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
		    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		

		/// <summary>
		/// Writes only the child elements, not a wrapper; the caller or SerializeAsElement supplies
		/// the enclosing element. Type is passed on without a null check, while Value is omitted
		/// when null.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteElement(Type, "Type", "http://uri.etsi.org/19102/v1.4.1#");
			if (Value != null)
			{
				DeserializerMapper.WriteElementAny(xw, Value, "Value", "http://uri.etsi.org/19102/v1.4.1#");
			}
		}
		/// <summary>
		/// Wraps the children in a TypedDataType element in the report namespace, for when the
		/// object is written on its own.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("TypedDataType", "http://uri.etsi.org/19102/v1.4.1#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the element that holds the children. It looks for Type and then
		/// Value strictly in that order; a child out of order is not matched and is passed over by
		/// the skip loop. It returns with the reader moved past the element's end.
		/// </summary>
		public static TypedDataType Deserialize(XmlReaderEx xr)
		{
			var obj = new TypedDataType();
			if( !xr.IsEmptyElement)
			{
				// Depth of the start element; the skip loop below stops when the reader comes back
				// to it, i.e. at the matching end tag.
				int currentDepth = xr.Depth;
				xr.ObjectParsingStart(obj);
				// Moves off the start tag to the next node, where the first child is expected.
				xr.Read();
				if (xr.IsElement("Type", "http://uri.etsi.org/19102/v1.4.1#"))
				{
					if (!xr.SkipNill())
						xr.Try(delegate() { obj.Type = xr.ReadElementContentAsString(); }
							, "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 117);
				}
				// If the current node is not recognised as a Value, obj keeps the placeholder
				// object from InitDefaults.
				if (DeserializerMapper.CanDeserialize(xr, "Value")) obj.Value = DeserializerMapper.Deserialize(xr);
				// Reads past whatever is left, including unknown children, until the reader
				// returns to the start element's depth.
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					while (xr.Read())
					{
						if (xr.Depth == currentDepth) 
							break;
					}
				}
				
			}
			else{xr.ObjectParsingStart(obj);}
			// Moves past the end tag (or the empty element) so the parent's parser resumes on the
			// next sibling.
			xr.Read();
			xr.ObjectParsingEnd(obj);
			return obj;
		}
		/// <summary>
		/// True only when the reader sits on a start element with the given local name and
		/// namespace; text and end tags give false.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		/// <summary>
		/// calledFromDerived suppresses the context's before and after hooks, so a derived class
		/// calling the base runs only the field checks; index is not used here.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous); ;
			ValidateType(ctx, path);
			ValidateValue(ctx, path);
		
			if (!calledFromDerived) ctx.Validate(this,path, anonymous); ;
		}
		public void ValidateType(ValidationContext ctx, string path = null)
		{
			if (Type == null)
			{
				// The violation path appends the child's qualified name in Q{namespace}name form,
				// so a null path gives a leading slash, e.g. "/Q{...}Type".
				ctx.AddViolation(new SchemaViolation(path + "/" + "Q{http://uri.etsi.org/19102/v1.4.1#}Type", "Required")
				{XsdPath = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 117});
				
				
				
				
			}
			else 
			{}
		}
		public void ValidateValue(ValidationContext ctx, string path = null)
		{
			if (Value == null)
			{
				ctx.AddViolation(new SchemaViolation(path + "/" + "Q{http://uri.etsi.org/19102/v1.4.1#}Value", "RequiredAny", "",  "http://uri.etsi.org/19102/v1.4.1#")
				{XsdPath = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 118});
				
				
				
				
			}
			else 
			{
				// A non-null Value is validated only if it implements IValidatable, and with the
				// parent's path unchanged; other objects pass without checks.
				if (Value is IValidatable) ((IValidatable) Value).Validate(ctx, path, true, false);
			}
		}

		[Field(Label = "Type", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:TypedDataType:Type" ,XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public string Type
		{
			get {
				return _Type; }
			set
			{
				// Strings compare by content here, so assigning an equal string raises no event.
				if (value != _Type)
				{
					_Type = value; 
					NotifyPropertyChanged();
				}
			}
		}
		[Field(Label = "Value", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:TypedDataType:Value" ,XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public Object Value
		{
			get {
				return _Value; }
			set
			{
				// Both operands are typed object, so this compares references: an equal but
				// distinct object still counts as a change and raises the event.
				if (value != _Value)
				{
					_Value = value; 
					NotifyPropertyChanged();
				}
			}
		}
		/// <summary>
		/// Back-reference to the owning object, set by owners' setters such as BestSignatureTime
		/// below; its attributes keep it out of XML and mapping.
		/// </summary>
		private Object _parent;
		[NotMapped, Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:TypedDataType:__Parent"), XmlIgnore]
		public Object __Parent
		{
			get { return _parent;}
			set { _parent = value;}
		}
		public override string ToString()
		{
			// Null or empty parts are filtered out before joining, so Type "sig" with a null Value
			// yields only "sig".
			return (new string[] { Type?? "",  Value+""}).Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// ctx maps objects to nodes already built; on a repeat visit the children of the earlier
		/// node are copied instead of recursing again, so shared references are not expanded twice.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node{Name = "TypedDataType"};
			Node r;
			if( ctx.TryGetNode(this, out r) )
			{
				_n.AddChildrenFromTypeNode(r);
				return _n;
			}
			// Registered before the children are added, so a child that refers back to this object
			// finds it in ctx.
			ctx.AddNode(this, _n);
			_n.Add(new Node
			{ Name = "Type", Label = "Type", Value = Type??"", ValueObj = Type, MinOccurs = 1, MaxOccurs = 1 }
		);
			// Only ITree values get a child node; strings, numbers and the default placeholder
			// object leave no Value node.
			if(Value as ITree != null) 
				_n.Add(((ITree)Value).ToNode(new Node {Name = "Value", Label = "Value", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1}, ctx));
			_n.ValueObj = this;
			return _n;
		}
	} // end class TypedDataType

	[Field(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationTimeInfoType" ,XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
	public class ValidationTimeInfoType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged
	{
		private PropertyChangedEventHandler propertyChanged;
		protected DateTime _ValidationTime;
		protected POEType _BestSignatureTime;
		
		public ValidationTimeInfoType()
		{
			this.InitDefaults();
		}
		public ValidationTimeInfoType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults()
		{
			// Defaults to the local current time, so a fresh instance carries a time even if the
			// XML omits ValidationTime.
			ValidationTime = DateTime.Now;
			BestSignatureTime = new POEType();
		}
		public event PropertyChangedEventHandler PropertyChanged
		{
			add 
			{
				PropertyChangedEventHandler handler = this.propertyChanged;
				PropertyChangedEventHandler comparand;
				do
				{
					comparand = handler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) Delegate.Combine(comparand, value);
					handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, comparand);
				}
				while (handler != comparand);
			}
			remove 
			{
				PropertyChangedEventHandler handler = this.propertyChanged;
				PropertyChangedEventHandler comparand;
				do
				{
					comparand = handler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) Delegate.Remove(comparand, value);
					handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChanged, value2, comparand);
				}
				while (handler != comparand);
			}
		}

		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				if( propertyChanged != null )
                propertyChanged(this,new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
		    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		

		public virtual void Serialize(XmlWriter xw)
		{
			// ValidationTime is always written, since a DateTime has no null state.
			xw.WriteElement(System.Xml.XmlConvert.ToString(ValidationTime), "ValidationTime", "http://uri.etsi.org/19102/v1.4.1#");
			xw.WriteSerializableElement(BestSignatureTime, "BestSignatureTime", "http://uri.etsi.org/19102/v1.4.1#");
		}
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ValidationTimeInfoType", "http://uri.etsi.org/19102/v1.4.1#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Same reading pattern as TypedDataType.Deserialize: ValidationTime, then
		/// BestSignatureTime, then skip to the end tag.
		/// </summary>
		public static ValidationTimeInfoType Deserialize(XmlReaderEx xr)
		{
			var obj = new ValidationTimeInfoType();
			if( !xr.IsEmptyElement)
			{
				int currentDepth = xr.Depth;
				xr.ObjectParsingStart(obj);
				xr.Read();
				if (xr.IsElement("ValidationTime", "http://uri.etsi.org/19102/v1.4.1#"))
				{
					// The text is parsed with TypeParser.ParseDateTime inside xr.Try, which is
					// also given the schema location for reporting.
					if (!xr.SkipNill())
						xr.Try(delegate() { obj.ValidationTime = TypeParser.ParseDateTime(xr.ReadElementContentAsString()); }
							, "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 126);
				}
				// If the element is absent, the default POEType from the constructor stays in
				// place.
				if (POEType.CanDeserialize(xr, "BestSignatureTime", "http://uri.etsi.org/19102/v1.4.1#")) obj.BestSignatureTime = POEType.Deserialize(xr);
				if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					while (xr.Read())
					{
						if (xr.Depth == currentDepth) 
							break;
					}
				}
				
			}
			else{xr.ObjectParsingStart(obj);}
			xr.Read();
			xr.ObjectParsingEnd(obj);
			return obj;
		}
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		/// <summary>
		/// Same hook order as TypedDataType.Validate: before-hook, field checks, then the context's
		/// own validation of this object.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous); ;
			ValidateValidationTime(ctx, path);
			ValidateBestSignatureTime(ctx, path);
		
			if (!calledFromDerived) ctx.Validate(this,path, anonymous); ;
		}
		/// <summary>
		/// Adds no violations: the DateTime field cannot be null.
		/// </summary>
		public void ValidateValidationTime(ValidationContext ctx, string path = null)
		{
			
		}
		public void ValidateBestSignatureTime(ValidationContext ctx, string path = null)
		{
			if (BestSignatureTime == null)
			{
				ctx.AddViolation(new SchemaViolation(path + "/" + "Q{http://uri.etsi.org/19102/v1.4.1#}BestSignatureTime", "Required")
				{XsdPath = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", XsdLineNr = 127});
				
				
				
				
			}
			else 
			{
				// Unlike TypedDataType's Value, the nested object gets an extended path ("" or
				// path plus "/", then the qualified child name) and anonymous set to false.
				BestSignatureTime.Validate(ctx, (path == null? "" : path+"/")
				+ "Q{http://uri.etsi.org/19102/v1.4.1#}BestSignatureTime", false, false);
			}
		}

		[Field(Label = "ValidationTime", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationTimeInfoType:ValidationTime" ,XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public DateTime ValidationTime
		{
			get {
				return _ValidationTime; }
			set
			{
				if (value != _ValidationTime)
				{
					_ValidationTime = value; 
					NotifyPropertyChanged();
				}
			}
		}
		[Field(Label = "BestSignatureTime", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationTimeInfoType:BestSignatureTime" ,XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
		public POEType BestSignatureTime
		{
			get {
				return _BestSignatureTime; }
			set
			{
				if (value != _BestSignatureTime)
				{
					_BestSignatureTime = value; 
					// Points the new child's __Parent at this owner; the previous child's __Parent
					// is left as it was.
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
			
		private Object _parent;
		[NotMapped, Field(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationTimeInfoType:__Parent"), XmlIgnore]
		public Object __Parent
		{
			get { return _parent;}
			set { _parent = value;}
		}
		public override string ToString()
		{
			return (new string[] { ValidationTime+"",  BestSignatureTime+""}).Where(o => o != "").Join(", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node{Name = "ValidationTimeInfoType"};
			Node r;
			if( ctx.TryGetNode(this, out r) )
			{
				_n.AddChildrenFromTypeNode(r);
				return _n;
			}
			ctx.AddNode(this, _n);
			_n.Add(new Node
			{ Name = "ValidationTime", Label = "ValidationTime", Value = ValidationTime+"", ValueObj = ValidationTime, MinOccurs = 1, MaxOccurs = 1 }
		);
			// BestSignatureTime is cast to ITree directly, so a non-null child must implement it.
			if(BestSignatureTime != null) 
				_n.Add(((ITree)BestSignatureTime).ToNode(new Node {Name = "BestSignatureTime", Label = "BestSignatureTime", ValueObj = BestSignatureTime, MinOccurs = 1, MaxOccurs = 1}, ctx));
			_n.ValueObj = this;
			return _n;
		}
	} // end class ValidationTimeInfoType
}
