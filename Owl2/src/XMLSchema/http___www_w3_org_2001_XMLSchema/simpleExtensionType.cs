/*
 * Represents an XML Schema simple-content extension: id and base attributes, open attributes in
 * anyAttribute, then an optional annotation and an optional attrDecls group. Deserialize builds an
 * instance from an XmlReaderEx positioned on the element. Serialize or SerializeAsElement write it
 * back, with attributes first and then children in the same order. Validate, CopyTo, ToString and
 * ToNode each walk those members, passing a path or a shared context down to the children.
 * Deserialize and CopyTo assign through the property setters, so change events fire and each
 * child's __Parent is pointed back at its owner.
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
	[Field( NodeUri = "http://www.w3.org/2001/XMLSchema:simpleExtensionType", XsdFile = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
	public class simpleExtensionType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
	{
		protected string _id; 
		protected string __base; 
		protected AnyAttribute _anyAttribute; 
		protected annotation _annotation; 
		protected attrDecls_group _xs_attrDecls; 
	
		
		public simpleExtensionType()
		{
			InitDefaults();
		}

		public simpleExtensionType(bool initDefaults)
		{
			if(initDefaults) InitDefaults();
		}
	
		
		public virtual void InitDefaults()
		{
		
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Exceptions from PropertyChanged subscribers are caught and traced, so a failing handler
		/// cannot abort the setter that fired it. NotifyListener is then called in every case,
		/// outside the try, so its own exceptions do propagate.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try { if (PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only the inside of the element, so the caller must already have opened it, as
		/// SerializeAsElement does. Attributes, including the open ones from anyAttribute, must
		/// come before the annotation and attrDecls calls, because XmlWriter cannot add attributes
		/// once child content has been written.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			
			XmlUtil.WriteAttribute(xw, id, "id", "");
			XmlUtil.WriteAttribute(xw, @base, "base", "");
			if(this.anyAttribute != null) this.anyAttribute.WriteAttrs(xw);
			XmlUtil.WriteSerializableElement(xw, this.annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
			XmlUtil.WriteOpaqueSerializableElement(xw, xs_attrDecls);
			
		}
		

		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("simpleExtensionType", "http://www.w3.org/2001/XMLSchema");

			Serialize(xw);

			xw.WriteEndElement();
		}

		
		/// <summary>
		/// Expects the reader on the start tag. It leaves the reader on the node after this
		/// element's end tag, or after the empty element, so a caller can test for the next sibling
		/// straight away.
		/// </summary>
		public static simpleExtensionType Deserialize(XmlReaderEx xr)
		{
			var o = new simpleExtensionType();

			if(xr.MoveToAttribute("id", "")) xr.Try(()=>o.id = xr.ReadContentAsString());
				
			if(xr.MoveToAttribute("base", "")) xr.Try(()=>o.@base = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
			
			// Returns from the attribute to the element itself, so IsEmptyElement and Depth
			// describe the element and not the last attribute visited.
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				var __startDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();

				// In this static method the name annotation binds to the type, not the property.
				// Each child gets one check, in fixed order: an attrDecls that appears before
				// annotation is still read, but an annotation after attrDecls is not.
				if(annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = annotation.Deserialize(xr);
			
				if(attrDecls_group.CanDeserialize(xr, "attrDecls", "http://www.w3.org/2001/XMLSchema")) o.xs_attrDecls = attrDecls_group.Deserialize(xr);
			
				// Skips whatever was not consumed above. Example: the element is at depth 2 and
				// the reader is left on an unknown child at depth 3; Read continues until Depth is
				// 2 again, which is this element's end tag.
				if(xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != __startDepth);
			}
			else xr.ObjectParsingStart(o);
		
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
		/// calledFromDerived suppresses the OnBeforeValidate and Validate hooks, so a subclass that
		/// calls this as its base step reports the object to the context only once; the member
		/// checks run either way.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			
			ValidateId(ctx, path);
			Validate_base(ctx, path);
			ValidateAnyAttribute(ctx, path);
			ValidateAnnotation(ctx, path);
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
			
			
			
			// The violation path is path plus "[@base]". With path "/schema/x" it reads
			// "/schema/x[@base]"; with a null path it is just "[@base]".
			if(@base != null)
			{	
			
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@base]", "Required", null, null, null){XsdPath = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd", XsdLineNr = 527});
			
			
			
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
		
		public void ValidateXs_attrDecls(ValidationContext ctx, string path = null)
		{
			
			if(xs_attrDecls != null)
			{
				xs_attrDecls.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:attrDecls", false, false, 0);
			}
		}
		

		

		/// <summary>
		/// Setters raise PropertyChanged only when the value differs. For strings that is a content
		/// comparison, so assigning an equal string raises no event.
		/// </summary>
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
		
		
		[Field(Label = "base", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:extensionType:base")]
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
		
		
		[Field(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleExtensionType:anyAttribute")]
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
		
		
		[Field(Label = "xs:annotation"  , Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleExtensionType:annotation"  )]	
		public annotation annotation {
			get {
				return _annotation;
			}
			set {
				if(value != _annotation)
				{
					_annotation = value;
					if(value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		
		
		[Field(Label = "xs:attrDecls"  , Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleExtensionType:xs:attrDecls"  )]	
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
		
		
		[XmlIgnore] [NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleExtensionType:__Parent")]
		public object __Parent
		{
			get; set;
		}
		
		/// <summary>
		/// Scalars are shared by reference. annotation and xs_attrDecls are copied through ctx so
		/// that repeated references map to one copy.
		/// </summary>
		public simpleExtensionType CopyTo(simpleExtensionType dest, MappingContext ctx)
		{
			CopyToAtomic(dest);
			
			if(this.annotation != null) dest.annotation = this.annotation.CopyTo(ctx.GetInstance(this.annotation), ctx); else dest.annotation = null;
			if(xs_attrDecls != null) dest.xs_attrDecls = xs_attrDecls.CopyTo(ctx.GetInstance(xs_attrDecls), ctx); else dest.xs_attrDecls = null;
			
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone()
		{
			// A new MappingContext per call means shared children stay shared within one clone but
			// are never shared with an earlier clone.
			return CopyTo(new simpleExtensionType(), new MappingContext());
		}
		
		public simpleExtensionType CopyToAtomic(simpleExtensionType dest)
		{
			dest.id = this.id;
			dest.@base = this.@base;
			dest.anyAttribute = this.anyAttribute;
			return dest;
		}

		public override string ToString()
		{
			return new [] 
			{ 
				id ?? "", 
				@base ?? "", 
				this.annotation + "", 
				xs_attrDecls + "", 
				this.anyAttribute+""
			}.Where(o => o != "").Join(", ");
		}
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n = new Node() { Name = "simpleExtensionType" };
			
			Node t;
			// This object is registered before its children are visited. If the walk reaches it
			// again through a shared or cyclic reference, the earlier node is reused and the
			// object is not walked twice.
			if(ctx.TryGetNode(this, out t))
			{
				_n.AddChildrenFromTypeNode(t);
				return _n;
			}
			else ctx.AddNode(this, _n);
			
			if(id != null) _n.Add(new Node() { Name = "id", Label = "id", Value = id ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
			
			_n.Add(new Node() { Name = "base", Label = "base", Value = @base ?? "", ValueObj = @base, MinOccurs = 1, MaxOccurs = 1 });
			
			
			if(this.annotation != null) _n.Add(((ITree)this.annotation).ToNode(new Node() { Name = "annotation", Label = "xs:annotation" , ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			
			if(xs_attrDecls != null) _n.Add(((ITree)xs_attrDecls).ToNode(new Node() { Name = "xs:attrDecls", Label = "xs:attrDecls" , ValueObj = xs_attrDecls, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			
			_n.Add(new Node() { Name = "anyAttribute", Label = "anyAttribute", Value = anyAttribute + "", ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
			
			
			
			_n.ValueObj = this;
			return _n;
		}
	}
}
