/*
 * Models an XML Schema complex type with id, mixed, open attributes, an optional annotation and an
 * optional content model. It has no base class, so it carries its own change notification and
 * __Parent back-reference. Deserialize reads id and mixed, then the annotation and content-model
 * children in that order, and skips the rest up to the end tag. Serialize writes attributes first
 * and child elements after them. Setters notify only on change and set owned children's __Parent,
 * while CopyTo and ToNode pass a context through their child calls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel.DataAnnotations.Schema;
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	/// <summary>
	/// http://www.w3.org/2001/XMLSchema:localComplexType
	/// </summary>
	[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:localComplexType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
	public class localComplexType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable 
		, IOpenAttrs
	{
		public localComplexType()
		{
			// Applies the only default this type has, so mixed starts as false rather than null.
			InitDefaults();
		}
		
		public localComplexType(bool initDefaults)
		{
			// Passing false skips InitDefaults and leaves mixed null until it is assigned.
			if(initDefaults)InitDefaults();
		}
		
		public virtual void InitDefaults()
		{
			this.mixed = false;
		}
		
		public event PropertyChangedEventHandler? PropertyChanged;
		
		/// <summary>
		/// Handler exceptions are caught and written to Trace, so a failing subscriber does not
		/// propagate out of the setter; NotifyListener runs afterwards either way. The setters pass
		/// property names explicitly, so they do not rely on the CallerMemberName default.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try {PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));}catch(Exception e){Trace.WriteLine(e);}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		protected string _id;
	
		protected bool? _mixed;
	
		/// <summary>
		/// Extra attributes beyond id and mixed; Serialize writes them through WriteAttrs when this
		/// is set.
		/// </summary>
		protected AnyAttribute _anyAttribute;
	
		protected annotation _annotation;
	
		protected complexTypeModel_group _xs_complexTypeModel;
	
		/// <summary>
		/// id, mixed and the open attributes are all written before the annotation and
		/// content-model elements, as an XmlWriter requires attributes ahead of content.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, this.id, "id", "");
			// Same string-form test as in complexTypeType: "False" is omitted, while true and null
			// both reach WriteAttribute.
			if(this.mixed.ToString() != (false).ToString())XmlUtil.WriteAttribute(xw, this.mixed, "mixed", "");
			if(this.anyAttribute != null)this.anyAttribute.WriteAttrs(xw);
			XmlUtil.WriteSerializableElement(xw, this.annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
			XmlUtil.WriteOpaqueSerializableElement(xw, this.xs_complexTypeModel);
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("localComplexType", "http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Holds the target object and the reader so that each attribute parse can be passed to
		/// xr.Try as a parameterless action.
		/// </summary>
		private class AttributeReader
		{
			public localComplexType o;
			public XmlReaderEx xr;
			public void ReadId(){o.id = xr.ReadContentAsString();}
			public void ReadMixed(){o.mixed = xr.ReadContentAsBoolean();}
		}
		
		/// <summary>
		/// Reads only id and mixed from attributes, leaving anyAttribute unset. Because the
		/// parameterless constructor runs first, a missing mixed attribute yields false.
		/// </summary>
		public static localComplexType Deserialize(XmlReaderEx xr) 
		{
			AttributeReader reader=new AttributeReader();
			reader.xr = xr;
			reader.o = new localComplexType();
			if(xr.MoveToAttribute("id", "")){xr.Try(reader.ReadId);}
			if(xr.MoveToAttribute("mixed", "")){xr.Try(reader.ReadMixed);}
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				// Depth of this element's start tag; its end tag has the same depth, which is
				// where the skip loop below stops.
				int readerDepth = xr.Depth;
				
				xr.ObjectParsingStart(reader.o);
				xr.Read();
				// An annotation is recognised only as the first node read after the start tag, and
				// the content model only after it.
				if(http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")){
					reader.o.annotation = http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
				}
				if(complexTypeModel_group.CanDeserialize(xr, "complexTypeModel", "http://www.w3.org/2001/XMLSchema")){
					reader.o.xs_complexTypeModel = complexTypeModel_group.Deserialize(xr);
				}
				// Skips unread content. For an element at depth 1, descendants at depth 2 or
				// deeper are passed over until the depth-1 end tag is reached.
				if(xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != readerDepth)
					{}
				}
			}
			else xr.ObjectParsingStart(reader.o);
			xr.Read();
			// ObjectParsingStart is called on both the empty and the non-empty path, so it always
			// pairs with this call.
			xr.ObjectParsingEnd(reader.o);
			return (reader.o);
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
		}
		
		/// <summary>
		/// Has no base to call; the context hooks wrap the member checks unless a derived class
		/// passes calledFromDerived and raises them itself.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) 
		{
			if(!calledFromDerived)ctx.OnBeforeValidate(this, path, anonymous);
			ValidateId(ctx, path);
			ValidateMixed(ctx, path);
			ValidateAnyAttribute(ctx, path);
			ValidateAnnotation(ctx, path);
			ValidateXs_complexTypeModel(ctx, path);
			if(!calledFromDerived)ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Back-reference assigned by whichever object adopts this one. XmlIgnore and NotMapped
		/// keep it out of XmlSerializer output and Entity Framework mapping.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		[FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:localComplexType:__Parent")]
		public object? __Parent { get; set; }		
		
		public void ValidateId(ValidationContext ctx, string? path = null)
		{
			if ((this.id != null)){
			}
		}
		
		public void ValidateMixed(ValidationContext ctx, string? path = null)
		{
			if ((this.mixed != null)){
			}
		}
		
		public void ValidateAnyAttribute(ValidationContext ctx, string? path = null)
		{
		}
		
		public void ValidateAnnotation(ValidationContext ctx, string? path = null)
		{
			if ((this.annotation != null)){
				// Path example: "a" gives "a/" followed by the Q{namespace}annotation step, and a
				// null path gives that step without a slash.
				this.annotation.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}annotation", false);
			}
		}
		
		public void ValidateXs_complexTypeModel(ValidationContext ctx, string? path = null)
		{
			if ((this.xs_complexTypeModel != null)){
				this.xs_complexTypeModel.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}xs:complexTypeModel", false);
			}
		}
		
		[FieldAttribute(Label="id", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:annotated:id")]
		public string id 
		{
			get {return this._id;}
			set{
				// String != compares contents, so assigning an equal id raises no event.
				if(value != this._id)
				{
					this._id = value;
					NotifyPropertyChanged("id");
				}
			}
		}
		
		[FieldAttribute(Label="mixed", Default="false", Description=" Not allowed if simpleContent child is chosen. May be overriden by setting on complexContent child.", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:complexTypeType:mixed")]
		public bool? mixed 
		{
			get {
				return this._mixed;
			}
			set {
				bool? val = value;
				bool? fi = this._mixed;
				// Notifies when null-ness or value differs: null to false notifies, while true to
				// true does not.
				if(val !=  fi || (val != null && fi != null && val.GetValueOrDefault() !=  fi.GetValueOrDefault()))
				{
					this._mixed = value;
					NotifyPropertyChanged("mixed");
				}
			}
		}
		
		[FieldAttribute(Label="anyAttribute", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:localComplexType:anyAttribute")]
		public AnyAttribute anyAttribute 
		{
			get {return this._anyAttribute;}
			set{
				// Unlike annotation and xs_complexTypeModel, this setter assigns no __Parent.
				if(value != this._anyAttribute)
				{
					this._anyAttribute = value;
					NotifyPropertyChanged("anyAttribute");
				}
			}
		}
		
		[FieldAttribute(Label="xs:annotation", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:localComplexType:annotation")]
		public annotation annotation 
		{
			get {return this._annotation;}
			set{
				if(value != this._annotation)
				{
					this._annotation = value;
					if(value != null)value.__Parent = this;
					NotifyPropertyChanged("annotation");
				}
			}
		}
		
		[FieldAttribute(Label="xs:complexTypeModel", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:localComplexType:xs:complexTypeModel")]
		public complexTypeModel_group xs_complexTypeModel 
		{
			get {return this._xs_complexTypeModel;}
			set{
				if(value != this._xs_complexTypeModel)
				{
					this._xs_complexTypeModel = value;
					if(value != null)value.__Parent = this;
					NotifyPropertyChanged("xs_complexTypeModel");
				}
			}
		}
		
		///<summary>
		/// Copy fields to dest from this object.
		///</summary>
		public localComplexType CopyTo(localComplexType dest, MappingContext ctx)
		{
			this.CopyToAtomic(dest);
			// The annotation is shared rather than copied. Assigning it through dest's setter sets
			// its __Parent to dest whenever dest did not already hold it.
			if (this.annotation != null) dest.annotation = this.annotation;
			else dest.annotation = null;
			// The content model is copied into the instance that ctx.GetInstance returns, and
			// ctx.AfterCopy runs after all fields are set.
			if (this.xs_complexTypeModel != null) dest.xs_complexTypeModel = this.xs_complexTypeModel.CopyTo(ctx.GetInstance(this.xs_complexTypeModel), ctx);
			else dest.xs_complexTypeModel = null;
			
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
			// Copies onto a default-constructed instance with a fresh MappingContext, so the
			// copy's mixed default is overwritten by the source value.
			return this.CopyTo(new localComplexType(), new MappingContext());
		}
		
		///<summary>
		/// Copy atomic fields to dest from this object.
		///</summary>
		public localComplexType CopyToAtomic(localComplexType dest)
		{
			
			
			
			
			// Assigns id, mixed and anyAttribute directly; annotation and the content model are
			// left to CopyTo.
			dest.id = this.id;
			
			dest.mixed = this.mixed;
			
			dest.anyAttribute = this.anyAttribute;
			return dest;
		}
		
		public override string ToString()
		{ 
			// The parts are ordered id, mixed, annotation, model and anyAttribute, and empty parts
			// are dropped. Example: id "x", mixed true and the rest null give "x, mixed".
			return (LinqUtil.Join(new string[]{
(this.id?.ToString() ?? ""), this.mixed.GetValueOrDefault() && this.mixed != null ? "mixed" : "", (this.annotation?.ToString() ?? ""), (this.xs_complexTypeModel?.ToString() ?? ""), (this.anyAttribute?.ToString() ?? "")}.Where(o=>o != ""), ", "));
		}
		
		/// <summary>
		/// Convert type to node to display by tree view control and
		/// possibly other visual components requiring the master/detail/data relation.
		/// </summary>
		public virtual Node ToNode(Node? _n = null, INodeMap? ctx = null)
		{
			ctx = ctx ?? new MappingContextBase();
			_n = _n ?? new Node{Name="localComplexType"};
			// An object already mapped in ctx gets only a copy of its existing node's children, so
			// shared or cyclic references do not recurse.
			if(ctx.TryGetNode(this, out var n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			// The node is registered before any children are added, so a reference back to this
			// object during the recursion hits the lookup above.
			ctx.AddNode(this, _n);
			if(this.id != null)_n.Add(new Node{Name="id", Label="id", Value=this.id?.ToString() ?? "", ValueObj=this.id, MinOccurs=0, MaxOccurs=1}); 
			// mixed is always listed: true shows "Ano", while false or null shows "Ne".
			_n.Add(new Node{Name="mixed", Label="mixed", Description="Not allowed if simpleContent child is chosen. May be overriden by setting on complexContent child.", Value=this.mixed.GetValueOrDefault() && this.mixed != null ? "Ano" : "Ne", ValueObj=this.mixed.GetValueOrDefault() && this.mixed != null ? "Ano" : "Ne", MinOccurs=0, MaxOccurs=1}); 
			if(this.annotation != null)_n.Add(this.annotation.ToNode(new Node{Name="annotation", Label="xs:annotation", ValueObj=this.annotation, MinOccurs=0, MaxOccurs=1}, ctx));
			if(this.xs_complexTypeModel != null)_n.Add(this.xs_complexTypeModel.ToNode(new Node{Name="xs:complexTypeModel", Label="xs:complexTypeModel", ValueObj=this.xs_complexTypeModel, MinOccurs=0, MaxOccurs=1}, ctx));
			// anyAttribute is always listed with MinOccurs 1, with an empty value when it is null.
			_n.Add(new Node{Name="anyAttribute", Label="anyAttribute", Value=this.anyAttribute?.ToString() ?? "", ValueObj=this.anyAttribute, MinOccurs=1, MaxOccurs=1});
			_n.ValueObj = this;
			return _n;
		}
		
	}
	
}
