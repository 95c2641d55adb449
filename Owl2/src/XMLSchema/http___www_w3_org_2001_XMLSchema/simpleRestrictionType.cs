/*
 * Models the XML Schema simpleRestrictionType: an optional annotation, an optional
 * simpleRestrictionModel group and an optional attrDecls group, plus the id and base attributes
 * and open attributes in anyAttribute. The three children are handled in that order everywhere.
 * Deserialize accepts them one after another from an XmlReaderEx, Serialize emits them after all
 * attributes, and Validate checks them after the attribute checks. CopyTo and ToNode take a
 * context object that maps each source instance to its copy or node, so a child reached twice is
 * handled once. Parent links are kept by the child setters, not by the callers.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
	[Field( NodeUri = "http://www.w3.org/2001/XMLSchema:simpleRestrictionType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd" , Description = "This choice is added simply to make this a valid restriction per the REC")]
	public class simpleRestrictionType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
	{
		protected string _id; 
		protected string __base; 
		protected AnyAttribute _anyAttribute; 
		protected annotation _annotation; 
		protected simpleRestrictionModel_group _xs_simpleRestrictionModel; 
		protected attrDecls_group _xs_attrDecls; 
	
		
		public simpleRestrictionType()
		{
			InitDefaults();
		}

		public simpleRestrictionType(bool initDefaults)
		{
			if(initDefaults) InitDefaults();
		}
	
		
		public virtual void InitDefaults()
		{
		
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try { if (PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		public virtual void Serialize(XmlWriter xw)
		{
			
			XmlUtil.WriteAttribute(xw, id, "id", "");
			XmlUtil.WriteAttribute(xw, @base, "base", "");
			if(this.anyAttribute != null) this.anyAttribute.WriteAttrs(xw);
			XmlUtil.WriteSerializableElement(xw, this.annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
			XmlUtil.WriteOpaqueSerializableElement(xw, xs_simpleRestrictionModel);
			XmlUtil.WriteOpaqueSerializableElement(xw, xs_attrDecls);
			
		}
		

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("simpleRestrictionType", "http://www.w3.org/2001/XMLSchema");

			Serialize(xw);

			xw.WriteEndElement();
		}

		
		public static simpleRestrictionType Deserialize(XmlReaderEx xr)
		{
			var o = new simpleRestrictionType();

			if(xr.MoveToAttribute("id", "")) xr.Try(()=>o.id = xr.ReadContentAsString());
				
			// Unlike id, the base text is passed through DeserializerMapper.Qualify together with
			// the reader before it is stored.
			if(xr.MoveToAttribute("base", "")) xr.Try(()=>o.@base = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
			
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				var __startDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				if(annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = annotation.Deserialize(xr);
			
				// Each child gets a single chance, so order matters. With children attrDecls then
				// simpleRestrictionModel, the model check fails, attrDecls is read, and the model
				// element is then passed over by the skip loop below.
				if(simpleRestrictionModel_group.CanDeserialize(xr, "simpleRestrictionModel", "http://www.w3.org/2001/XMLSchema")) o.xs_simpleRestrictionModel = simpleRestrictionModel_group.Deserialize(xr);
			
				if(attrDecls_group.CanDeserialize(xr, "attrDecls", "http://www.w3.org/2001/XMLSchema")) o.xs_attrDecls = attrDecls_group.Deserialize(xr);
			
				// The loop is bypassed when the reader already sits on an end tag. Otherwise it
				// reads on until Depth returns to the element's own depth.
				if(xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != __startDepth);
			}
			else xr.ObjectParsingStart(o);
		
			// ObjectParsingStart runs on both branches before any child is read. ObjectParsingEnd
			// runs only after this Read has moved past the element, so the two hooks bracket the
			// whole element and its children.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}


		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns
				&& xr.LocalName == localName
				&& xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// Attribute checks run before the three child checks, which follow reading order. Each
		/// child is validated with anonymous and calledFromDerived both false, so its own hooks
		/// fire.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
			ValidateId(ctx, path);
			Validate_base(ctx, path);
			ValidateAnyAttribute(ctx, path);
			ValidateAnnotation(ctx, path);
			ValidateXs_simpleRestrictionModel(ctx, path);
			ValidateXs_attrDecls(ctx, path);
			
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateId(ValidationContext ctx, string path = null)
		{
			
			
			if(id != null)
			{	
			
			}
		}

		
		public void Validate_base(ValidationContext ctx, string path = null)
		{
			
			
			
			if(@base != null)
			{	
			
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@base]", "Required", null, null, null){XsdPath = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd", XsdLineNr = 493});
			
			
			
		}

		public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
		{
		
		}
		
		public void ValidateAnnotation(ValidationContext ctx, string path = null)
		{
			
			if(this.annotation != null)
			{
				this.annotation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}annotation", false, false, 0);
			}
		}
		
		public void ValidateXs_simpleRestrictionModel(ValidationContext ctx, string path = null)
		{
			
			if(xs_simpleRestrictionModel != null)
			{
				xs_simpleRestrictionModel.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:simpleRestrictionModel", false, false, 0);
			}
		}
		
		public void ValidateXs_attrDecls(ValidationContext ctx, string path = null)
		{
			
			if(xs_attrDecls != null)
			{
				xs_attrDecls.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:attrDecls", false, false, 0);
			}
		}
		

		

		[Field(Label = "id", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:annotated:id")]
		public string id {
			get {
				return _id;
			}
			set {
				if(value != _id)
				{
					_id = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		
		/// <summary>
		/// The Required flag in its Field attribute is checked by Validate_base, not here; the
		/// setter accepts null like the other setters.
		/// </summary>
		[Field(Label = "base", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:restrictionType:base")]
		public string @base {
			get {
				return __base;
			}
			set {
				if(value != __base)
				{
					__base = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		
		[Field(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleRestrictionType:anyAttribute")]
		public AnyAttribute anyAttribute {
			get {
				return _anyAttribute;
			}
			set {
				if(value != _anyAttribute)
				{
					_anyAttribute = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		
		[Field(Label = "xs:annotation"  , Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleRestrictionType:annotation"  )]	
		public annotation annotation {
			get {
				return _annotation;
			}
			set {
				if(value != _annotation)
				{
					_annotation = value;
					// A child assigned here gets this object as __Parent, so deserialization and
					// CopyTo both produce linked trees.
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		
		
		[Field(Label = "xs:simpleRestrictionModel"  , Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleRestrictionType:xs:simpleRestrictionModel"  )]	
		public simpleRestrictionModel_group xs_simpleRestrictionModel {
			get {
				return _xs_simpleRestrictionModel;
			}
			set {
				if(value != _xs_simpleRestrictionModel)
				{
					_xs_simpleRestrictionModel = value;
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		
		
		[Field(Label = "xs:attrDecls"  , Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleRestrictionType:xs:attrDecls"  )]	
		public attrDecls_group xs_attrDecls {
			get {
				return _xs_attrDecls;
			}
			set {
				if(value != _xs_attrDecls)
				{
					_xs_attrDecls = value;
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		
		
		/// <summary>
		/// Back-reference set by the child setters of a containing object. XmlIgnore and NotMapped
		/// keep it out of XML serialization and entity mapping, and neither CopyTo nor CopyToAtomic
		/// copies it, so a clone starts with a null __Parent.
		/// </summary>
		[Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleRestrictionType:__Parent")]
		[XmlIgnore] [NotMapped]
		public object __Parent
		{
			get; set;
		}
		
		/// <summary>
		/// id, base and anyAttribute are copied by reference. The annotation and the two group
		/// children are copied through the mapping context, so shared instances stay shared within
		/// one copy. If a child is null, the destination's child is set to null as well.
		/// </summary>
		public simpleRestrictionType CopyTo(simpleRestrictionType dest, MappingContext ctx)
		{
			// Attributes are copied by CopyToAtomic before the children. Each child assignment
			// then goes through dest's setters, which set the new child's __Parent to dest and
			// raise PropertyChanged on dest.
			CopyToAtomic(dest);
			
			if(this.annotation != null) dest.annotation = this.annotation.CopyTo(ctx.GetInstance(this.annotation), ctx); else dest.annotation = null;
			if(xs_simpleRestrictionModel != null) dest.xs_simpleRestrictionModel = xs_simpleRestrictionModel.CopyTo(ctx.GetInstance(xs_simpleRestrictionModel), ctx); else dest.xs_simpleRestrictionModel = null;
			if(xs_attrDecls != null) dest.xs_attrDecls = xs_attrDecls.CopyTo(ctx.GetInstance(xs_attrDecls), ctx); else dest.xs_attrDecls = null;
			
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			return CopyTo(new simpleRestrictionType(), new MappingContext());
		}
		
		/// <summary>
		/// Usable on its own: it copies just id, base and anyAttribute through dest's setters and
		/// leaves dest's children and __Parent untouched.
		/// </summary>
		public simpleRestrictionType CopyToAtomic(simpleRestrictionType dest)
		{
			dest.id = this.id;
			dest.@base = this.@base;
			dest.anyAttribute = this.anyAttribute;
			return dest;
		}

		public override string ToString()
		{
			// Null parts become "" and are dropped before joining. Example: id "r1", base
			// "xs:int", no children and anyAttribute null give "r1, xs:int".
			return new [] 
			{ 
				id ?? "", 
				@base ?? "", 
				this.annotation + "", 
				xs_simpleRestrictionModel + "", 
				xs_attrDecls + "", 
				this.anyAttribute+""
			}.Where(o => o != "").Join(", ");
		}
		/// <summary>
		/// Without a caller node, a root named simpleRestrictionType is created. A caller-supplied
		/// node keeps its own name, which the child calls below rely on when they pass in
		/// pre-labelled nodes.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node() { Name = "simpleRestrictionType" };
			
			Node t;
			// On a cache hit the earlier node t goes to AddChildrenFromTypeNode and the method
			// returns at once, so none of the member nodes below is added again.
			if(ctx.TryGetNode(this, out t))
			{
				_n.AddChildrenFromTypeNode(t);
				return _n;
			}
			else ctx.AddNode(this, _n);
			
			if(id != null) _n.Add(new Node() { Name = "id", Label = "id", Value = id ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
			
			// base is always emitted, with Value "" when null, matching its MinOccurs of 1; id
			// appears only when set.
			_n.Add(new Node() { Name = "base", Label = "base", Value = @base ?? "", ValueObj = @base, MinOccurs = 1, MaxOccurs = 1 });
			
			
			if(this.annotation != null) _n.Add(((ITree)this.annotation).ToNode(new Node() { Name = "annotation", Label = "xs:annotation" , ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			
			if(xs_simpleRestrictionModel != null) _n.Add(((ITree)xs_simpleRestrictionModel).ToNode(new Node() { Name = "xs:simpleRestrictionModel", Label = "xs:simpleRestrictionModel" , ValueObj = xs_simpleRestrictionModel, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			
			if(xs_attrDecls != null) _n.Add(((ITree)xs_attrDecls).ToNode(new Node() { Name = "xs:attrDecls", Label = "xs:attrDecls" , ValueObj = xs_attrDecls, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			
			// anyAttribute is always added, last and after the children, with its string form as
			// Value ("" when null).
			_n.Add(new Node() { Name = "anyAttribute", Label = "anyAttribute", Value = anyAttribute + "", ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
			
			
			
			// A cache hit returns before this line, so ValueObj is set here only on a full walk.
			_n.ValueObj = this;
			return _n;
		}
	}
}
