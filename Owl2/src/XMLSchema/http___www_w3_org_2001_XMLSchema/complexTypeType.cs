/*
 * Models an XML Schema complex type definition with name, mixed, abstract, final and block on top
 * of the inherited annotated members, and converts it to and from XML, runs validation, copies it
 * and builds a display tree. Deserialize reads the six attributes through the nested
 * AttributeReader, then an optional annotation and an optional content model in that order, and
 * skips any remaining content up to the element's end tag. Serialize writes the same data back,
 * with this type's attributes first and the content model last. Setters raise change notifications
 * only when the value differs, and point owned child objects' __Parent back at this instance.
 * CopyTo and Clone route child copies through a MappingContext, and ToNode passes an INodeMap
 * through child calls.
 */
using System;
using System.ComponentModel;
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
	/// http://www.w3.org/2001/XMLSchema:complexTypeType
	/// </summary>
	[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:complexTypeType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
	public class complexTypeType : annotated, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable 
		, IOpenAttrs
	{
		/// <summary>
		/// Applies the defaults, so mixed and abstract start as false rather than null.
		/// </summary>
		public complexTypeType()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults, so mixed and abstract stay null until they are
		/// assigned.
		/// </summary>
		public complexTypeType(bool initDefaults)
		{
			if(initDefaults)InitDefaults();
		}
		
		/// <summary>
		/// Sets this class's defaults before the base class's own; each assignment goes through the
		/// property setter and so may raise PropertyChanged.
		/// </summary>
		public override void InitDefaults()
		{
			this.mixed = false;
			this.@abstract = false;
			base.InitDefaults();
		}
		
		protected complexTypeModel_group _xs_complexTypeModel;
	
		protected string _name;
	
		/// <summary>
		/// Nullable, so a value that was never set can be told apart from an explicit false.
		/// </summary>
		protected bool? _mixed;
	
		protected bool? __abstract;
	
		/// <summary>
		/// Parsed value of the final attribute; while it is null, Serialize writes no final
		/// attribute.
		/// </summary>
		protected derivationSet _final;
	
		protected derivationSet _block;
	
		/// <summary>
		/// Attributes are written first because an XmlWriter accepts them on the open element only
		/// until content is written; the content model goes last, after whatever base.Serialize
		/// emits.
		/// </summary>
		public override void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, this.name, "name", "");
			// The test compares string forms: true gives "True" and is written, and false gives
			// "False" and is omitted as the default. Null gives an empty string, which also
			// differs, so a null value still reaches WriteAttribute.
			if(this.mixed.ToString() != (false).ToString())XmlUtil.WriteAttribute(xw, this.mixed, "mixed", "");
			if(this.@abstract.ToString() != (false).ToString())XmlUtil.WriteAttribute(xw, this.@abstract, "abstract", "");
			if(this.final != null)XmlUtil.WriteAttribute(xw, this.final.SerializeToString(), "final", "");
			if(this.block != null)XmlUtil.WriteAttribute(xw, this.block.SerializeToString(), "block", "");
			base.Serialize(xw);
			XmlUtil.WriteOpaqueSerializableElement(xw, this.xs_complexTypeModel);
		}
		
		/// <summary>
		/// Wraps Serialize in a start and end tag named complexTypeType in the XML Schema
		/// namespace.
		/// </summary>
		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("complexTypeType", "http://www.w3.org/2001/XMLSchema");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Binds the target object and the reader so that each attribute parse can be handed to
		/// xr.Try as a parameterless action.
		/// </summary>
		private class AttributeReader
		{
			public complexTypeType o;
			public XmlReaderEx xr;
			public void ReadId(){o.id = xr.ReadContentAsString();}
			public void ReadName(){o.name = xr.ReadContentAsString();}
			public void ReadMixed(){o.mixed = xr.ReadContentAsBoolean();}
			public void ReadAbstract(){o.@abstract = xr.ReadContentAsBoolean();}
			public void ReadFinal(){o.final = derivationSet.DeserializeFromString(xr.ReadContentAsString(), null, xr);}
			public void ReadBlock(){o.block = derivationSet.DeserializeFromString(xr.ReadContentAsString(), null, xr);}
		}
		
		/// <summary>
		/// Expects the reader on the start tag and leaves it on the node after the matching end
		/// tag, or after the empty element. The parameterless constructor runs first, so a missing
		/// mixed or abstract attribute leaves false, not null.
		/// </summary>
		public static complexTypeType Deserialize(XmlReaderEx xr) 
		{
			AttributeReader reader=new AttributeReader();
			reader.xr = xr;
			reader.o = new complexTypeType();
			if(xr.MoveToAttribute("id", "")){xr.Try(reader.ReadId);}
			if(xr.MoveToAttribute("name", "")){xr.Try(reader.ReadName);}
			if(xr.MoveToAttribute("mixed", "")){xr.Try(reader.ReadMixed);}
			if(xr.MoveToAttribute("abstract", "")){xr.Try(reader.ReadAbstract);}
			if(xr.MoveToAttribute("final", "")){xr.Try(reader.ReadFinal);}
			if(xr.MoveToAttribute("block", "")){xr.Try(reader.ReadBlock);}
			// Returns from the last attribute to the element, so IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				// The element's own depth: its end tag sits at this same depth, while all its
				// children are deeper.
				int readerDepth = xr.Depth;
				
				xr.ObjectParsingStart(reader.o);
				xr.Read();
				// Children are matched in schema order, so an annotation is recognised only as the
				// first node read after the start tag.
				if(http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")){
					reader.o.annotation = http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
				}
				if(complexTypeModel_group.CanDeserialize(xr, "complexTypeModel", "http://www.w3.org/2001/XMLSchema")){
					reader.o.xs_complexTypeModel = complexTypeModel_group.Deserialize(xr);
				}
				// Anything not consumed is skipped. For an element at depth 2, the loop reads past
				// its depth-3 descendants and stops on the depth-2 end tag, or at the end of
				// input.
				if(xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != readerDepth)
					{}
				}
			}
			else xr.ObjectParsingStart(reader.o);
			// Moves past the end tag, or past the empty element, so the caller continues from the
			// next node.
			xr.Read();
			// ObjectParsingStart runs on both branches, so every object gets a matching start and
			// end call.
			xr.ObjectParsingEnd(reader.o);
			return (reader.o);
		}
		
		/// <summary>
		/// Matches only an element start with the given local name and namespace URI; attributes
		/// and end tags never match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
		}
		
		/// <summary>
		/// Inherited members are validated first, with calledFromDerived set. This method raises
		/// ctx.OnBeforeValidate and ctx.Validate only when it is not itself running on behalf of a
		/// derived class, so those calls come after the base members are checked.
		/// </summary>
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) 
		{
			base.Validate(ctx, path, anonymous, true, 0);
			if(!calledFromDerived)ctx.OnBeforeValidate(this, path, anonymous);
			ValidateXs_complexTypeModel(ctx, path);
			ValidateName(ctx, path);
			ValidateMixed(ctx, path);
			Validate_abstract(ctx, path);
			ValidateFinal(ctx, path);
			ValidateBlock(ctx, path);
			if(!calledFromDerived)ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateXs_complexTypeModel(ValidationContext ctx, string? path = null)
		{
			if ((this.xs_complexTypeModel != null)){
				// Child path example: path "a" gives "a/" followed by the
				// Q{namespace}xs:complexTypeModel step, and a null path gives that step alone.
				this.xs_complexTypeModel.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}xs:complexTypeModel", false);
			}
		}
		
		public void ValidateName(ValidationContext ctx, string? path = null)
		{
			if ((this.name != null)){
			}
		}
		
		public void ValidateMixed(ValidationContext ctx, string? path = null)
		{
			if ((this.mixed != null)){
			}
		}
		
		public void Validate_abstract(ValidationContext ctx, string? path = null)
		{
			if ((this.@abstract != null)){
			}
		}
		
		public void ValidateFinal(ValidationContext ctx, string? path = null)
		{
			if ((this.final != null)){
				// Attribute steps are appended without a slash: path "a" gives "a[@final]", and a
				// null path gives "[@final]" because concatenating null yields an empty string.
				this.final.Validate(ctx, path + "[@final]");
			}
		}
		
		public void ValidateBlock(ValidationContext ctx, string? path = null)
		{
			if ((this.block != null)){
				this.block.Validate(ctx, path + "[@block]");
			}
		}
		
		[FieldAttribute(Label="xs:complexTypeModel", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:complexTypeType:xs:complexTypeModel")]
		public complexTypeModel_group xs_complexTypeModel 
		{
			get {return this._xs_complexTypeModel;}
			set{
				// Notifies only when the new value differs, and makes a non-null model's __Parent
				// point to this object.
				if(value != this._xs_complexTypeModel)
				{
					this._xs_complexTypeModel = value;
					if(value != null)value.__Parent = this;
					NotifyPropertyChanged("xs_complexTypeModel");
				}
			}
		}
		
		[FieldAttribute(Label="name", Description=" Will be restricted to required or forbidden", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:complexTypeType:name")]
		public string name 
		{
			get {return this._name;}
			set{
				// String != compares contents, so assigning an equal string raises no event.
				if(value != this._name)
				{
					this._name = value;
					NotifyPropertyChanged("name");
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
				// Fires when null-ness or value differs: null to false notifies, while false to
				// false does not.
				if(val !=  fi || (val != null && fi != null && val.GetValueOrDefault() !=  fi.GetValueOrDefault()))
				{
					this._mixed = value;
					NotifyPropertyChanged("mixed");
				}
			}
		}
		
		[FieldAttribute(Label="abstract", Default="false", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:complexTypeType:abstract")]
		public bool? @abstract 
		{
			get {
				return this.__abstract;
			}
			set {
				bool? val = value;
				bool? fi = this.__abstract;
				if(val !=  fi || (val != null && fi != null && val.GetValueOrDefault() !=  fi.GetValueOrDefault()))
				{
					this.__abstract = value;
					NotifyPropertyChanged("abstract");
				}
			}
		}
		
		[FieldAttribute(Label="final", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:complexTypeType:final")]
		public derivationSet final 
		{
			get {return this._final;}
			set{
				if(value != this._final)
				{
					this._final = value;
					if(value != null)value.__Parent = this;
					NotifyPropertyChanged("final");
				}
			}
		}
		
		[FieldAttribute(Label="block", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:complexTypeType:block")]
		public derivationSet block 
		{
			get {return this._block;}
			set{
				if(value != this._block)
				{
					this._block = value;
					if(value != null)value.__Parent = this;
					NotifyPropertyChanged("block");
				}
			}
		}
		
		///<summary>
		/// Copy fields to dest from this object.
		///</summary>
		public complexTypeType CopyTo(complexTypeType dest, MappingContext ctx)
		{
			// CopyToAtomic assigns anyAttribute, id, name, mixed and abstract directly;
			// annotation, the model, final and block are handled below.
			this.CopyToAtomic(dest);
			// The annotation is assigned directly, so source and destination hold the same
			// annotation object.
			if (this.annotation != null) dest.annotation = this.annotation;
			else dest.annotation = null;
			// ctx.GetInstance supplies the destination instance for each child object, and the
			// child's own CopyTo fills it.
			if (this.xs_complexTypeModel != null) dest.xs_complexTypeModel = this.xs_complexTypeModel.CopyTo(ctx.GetInstance(this.xs_complexTypeModel), ctx);
			else dest.xs_complexTypeModel = null;
			if (this.final != null) dest.final = this.final.CopyTo(ctx.GetInstance(this.final), ctx);
			else dest.final = null;
			if (this.block != null) dest.block = this.block.CopyTo(ctx.GetInstance(this.block), ctx);
			else dest.block = null;
			
			// ctx.AfterCopy runs only after every field of dest has been set.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
			// Uses a fresh MappingContext for each call; the new instance's defaults are
			// overwritten by CopyTo.
			return this.CopyTo(new complexTypeType(), new MappingContext());
		}
		
		///<summary>
		/// Copy atomic fields to dest from this object.
		///</summary>
		public complexTypeType CopyToAtomic(complexTypeType dest)
		{
		
			
			
			
			
			dest.anyAttribute = this.anyAttribute;
			
			dest.id = this.id;
			
			dest.name = this.name;
			
			dest.mixed = this.mixed;
			
			dest.@abstract = this.@abstract;
			return dest;
		}
		
		public override string ToString()
		{ 
			// Joins the non-empty parts with ", ", and mixed and abstract appear as their names
			// only when true. Example: id "a", name "T", mixed true, abstract false and everything
			// else null give "a, T, mixed".
			return (LinqUtil.Join(new string[]{
(this.anyAttribute?.ToString() ?? ""), (this.annotation?.ToString() ?? ""), (this.id?.ToString() ?? ""), (this.xs_complexTypeModel?.ToString() ?? ""), (this.name?.ToString() ?? ""), this.mixed.GetValueOrDefault() && this.mixed != null ? "mixed" : "", (this.@abstract.GetValueOrDefault() && this.@abstract != null ? "abstract" : ""), (this.final?.ToString() ?? ""), (this.block?.ToString() ?? "")}.Where(o=>o != ""), ", "));
		}
		
		/// <summary>
		/// Convert type to node to display by tree view control and
		/// possibly other visual components requiring the master/detail/data relation.
		/// </summary>
		public virtual Node ToNode(Node? _n = null, INodeMap? ctx = null)
		{
			// Without a supplied context a fresh one is created, so the nodes are not shared with
			// any other call.
			ctx = ctx ?? new MappingContextBase();
			_n = _n ?? new Node{Name="complexTypeType"};
			// An object already mapped in ctx is not expanded again: its existing node's children
			// are copied into _n, which stops shared or cyclic references from recursing.
			if(ctx.TryGetNode(this, out var n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			// Registering the node before adding children lets a reference back to this object,
			// met during the recursion below, hit the lookup above.
			ctx.AddNode(this, _n);
			if(this.id != null)_n.Add(new Node{Name="id", Label="id", Value=this.id?.ToString() ?? "", ValueObj=this.id, MinOccurs=0, MaxOccurs=1}); 
			if(this.name != null)_n.Add(new Node{Name="name", Label="name", Description="Will be restricted to required or forbidden", Value=this.name?.ToString() ?? "", ValueObj=this.name, MinOccurs=0, MaxOccurs=1}); 
			// mixed and abstract are always listed: true shows "Ano", while false or null shows
			// "Ne".
			_n.Add(new Node{Name="mixed", Label="mixed", Description="Not allowed if simpleContent child is chosen. May be overriden by setting on complexContent child.", Value=this.mixed.GetValueOrDefault() && this.mixed != null ? "Ano" : "Ne", ValueObj=this.mixed.GetValueOrDefault() && this.mixed != null ? "Ano" : "Ne", MinOccurs=0, MaxOccurs=1});
			_n.Add(new Node{Name="abstract", Label="abstract", Value=this.@abstract.GetValueOrDefault() && this.@abstract != null ? "Ano" : "Ne", ValueObj=this.@abstract.GetValueOrDefault() && this.@abstract != null ? "Ano" : "Ne", MinOccurs=0, MaxOccurs=1});
			if (this.final != null) _n.Add(this.final.ToNode(new Node{Name="final", Label="final", ValueObj=this.final, MinOccurs=0, MaxOccurs=1}, ctx));
			if (this.block != null) _n.Add(this.block.ToNode(new Node{Name="block", Label="block", ValueObj=this.block, MinOccurs=0, MaxOccurs=1}, ctx));
			// anyAttribute is always listed, with an empty value when it is null.
			_n.Add(new Node{Name="anyAttribute", Label="anyAttribute", Value=this.anyAttribute?.ToString() ?? "", ValueObj=this.anyAttribute, MinOccurs=1, MaxOccurs=1});
			if(this.annotation != null)_n.Add(this.annotation.ToNode(new Node{Name="annotation", Label="xs:annotation", ValueObj=this.annotation, MinOccurs=0, MaxOccurs=1}, ctx));
			if(this.xs_complexTypeModel != null)_n.Add(this.xs_complexTypeModel.ToNode(new Node{Name="xs:complexTypeModel", Label="xs:complexTypeModel", ValueObj=this.xs_complexTypeModel, MinOccurs=0, MaxOccurs=1}, ctx));
			_n.ValueObj = this;
			return _n;
		}
		
	}
	
}
