/*
 * Two object models for XML Schema content-derivation elements, one for restriction and one for
 * extension. Each holds the id and required base attributes, an optional annotation, an optional
 * type-definition particle group and an optional attribute-declaration group. Serialize writes the
 * attributes and then the children. Deserialize reads the attributes from an XmlReaderEx, then the
 * children in a fixed order, and skips anything left over until the end tag. Validate walks the
 * same fields and reports a missing base. Property setters raise change notifications and set each
 * child's __Parent; CopyTo, Clone and ToNode build deep copies and node trees, using a context
 * that tracks objects already visited. extensionType inherits id, annotation and anyAttribute from
 * annotated and declares its own base and groups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Crypto;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Linq;
using System.Web;
using System.Web.Mvc;
using XMLSchema.http___www_w3_org_2001_XMLSchema;
namespace XMLSchema.http___www_w3_org_2001_XMLSchema  {
	[FieldAttribute(Description="This choice is added simply to make this a valid restriction per the REC", NodeUri="http://www.w3.org/2001/XMLSchema:complexRestrictionType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
	public partial  class complexRestrictionType: INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs {
	/// <summary>
	/// Deserialize creates instances through this constructor, so InitDefaults runs for every
	/// parsed object.
	/// </summary>
	public complexRestrictionType () {
		InitDefaults();
	}
	/// <summary>
	/// Passing false skips InitDefaults, leaving every field at its language default.
	/// </summary>
	public complexRestrictionType (bool initDefaults) {
		if (initDefaults) InitDefaults();
	}
	/// <summary>
	/// Sets no defaults in this class; being virtual, an override in a subclass runs from either
	/// constructor.
	/// </summary>
	public virtual void InitDefaults() {
	}
	
	// Notify PropertyChanged
	private PropertyChangedEventHandler _propertyChanged;
	/// <summary>
	/// Subscribing takes no lock: the accessor builds a combined delegate and retries until no
	/// other thread has replaced the field in the meantime.
	/// </summary>
	public event PropertyChangedEventHandler PropertyChanged {
		add {
			PropertyChangedEventHandler h = _propertyChanged;
			PropertyChangedEventHandler x;
			do {
				x = h;
				PropertyChangedEventHandler o = (PropertyChangedEventHandler) Delegate.Combine(x, value);
				// CompareExchange stores o only if the field still holds x and returns whatever
				// the field held; if another thread got in first, h differs from x and the loop
				// retries with that newer value.
				h = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, o, x);
			} while (h != (object)x);
		}
		remove  {
			PropertyChangedEventHandler h = _propertyChanged;
			PropertyChangedEventHandler x;
			do {
				x = h;
				// Delegate.Remove yields null once the last handler is gone, which leaves the
				// field null for the check in NotifyPropertyChanged.
				PropertyChangedEventHandler o = (PropertyChangedEventHandler) Delegate.Remove(x, value);
				h = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, o, x);
			} while (h != (object)x);
		}
	}
	protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
		try {
			// Handlers run synchronously, and an exception from any of them is caught and written
			// to Trace so that a failing subscriber does not break the setter.
			if(_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		} catch(Exception exc) {
			Trace.WriteLine(exc.ToString());
		}
		// NotifyListener runs after the handlers and outside the try block, so it is reached even
		// when a handler has thrown.
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}

	/** Serialize this instance (XML) */
	public virtual void Serialize (XmlWriter xw) {
		XmlUtil.WriteAttribute(xw, id, "id", "");
		XmlUtil.WriteAttribute(xw, @base, "base", "");
		// Extra open attributes are written after the mapped ones, still before the first child
		// element.
		if(this.anyAttribute != null)
			this.anyAttribute.WriteAttrs(xw);

		XmlUtil.WriteSerializableElement(xw, annotation, "annotation", "http://www.w3.org/2001/XMLSchema");

		// No element named after the group is written here; the group writes its own content.
		XmlUtil.WriteOpaqueSerializableElement(xw, xs_typeDefParticle);

		XmlUtil.WriteOpaqueSerializableElement(xw, xs_attrDecls);

	}
	/** Serialize this instance as an element (XML) */
	public virtual void SerializeAsElement(XmlWriter xw) {
		// The element is named after the type and placed in the XML Schema namespace.
		xw.WriteStartElement("complexRestrictionType", "http://www.w3.org/2001/XMLSchema");
		Serialize(xw);
		xw.WriteEndElement();
	}
	/** Deserialize an instance of this class (XML) */
	public static complexRestrictionType Deserialize (XmlReaderEx xr) {

		int __OriginalDepth;
		var o = new complexRestrictionType();
	if(xr.MoveToAttribute("id", "")) // Mapped attribute
		xr.Try(() 
			=> o.id = xr.ReadContentAsString() )
		;
	if(xr.MoveToAttribute("base", "")) // Mapped attribute
		xr.Try(() 
			=> o.@base = DeserializerMapper.Qualify(xr, xr.ReadContentAsString())
		);

		// Returns from the last attribute to the element node; IsEmptyElement and Depth describe
		// the element only once the reader is back on it.
		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			// The end tag has the same depth as the start tag, which is what lets the skip loop
			// below find it.
			__OriginalDepth = xr.Depth;

		// ObjectParsingStart is called on both branches, before any child is read.
		xr.ObjectParsingStart(o);
		xr.Read();
		// Children are tried in a fixed order: annotation, then particle group, then attribute
		// group. Each is read only if the current node matches, and each Deserialize moves the
		// reader on, so a child out of this order is not picked up.
		if(global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
			o.annotation
			 = annotation.Deserialize(xr)		
		;
		if(typeDefParticle_group.CanDeserialize(xr, "typeDefParticle", "http://www.w3.org/2001/XMLSchema"))
			o.xs_typeDefParticle
			 = typeDefParticle_group.Deserialize(xr)		
		;
		if(attrDecls_group.CanDeserialize(xr, "attrDecls", "http://www.w3.org/2001/XMLSchema"))
			o.xs_attrDecls
			 = attrDecls_group.Deserialize(xr)		
		;
			// Skips unrecognised content. For example, if the start tag is at depth 2 and an
			// unknown child at depth 3 remains, Read passes over it and stops on the end tag at
			// depth 2.
			if(xr.NodeType != XmlNodeType.EndElement) {
				while (xr.Read() && xr.Depth != __OriginalDepth) {
				}
			}
		} else xr.ObjectParsingStart(o);
		
		// Moves past the end tag, or past the empty element, so the caller continues at the
		// following node.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}
	/** Test if can deserialize an instance of this class (XML) */
	public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns) {
		// Checks only the namespace, the local name and that the node is an element; attributes
		// are not examined.
		return xr.NamespaceURI == ns  &&  xr.LocalName == localName  &&  xr.NodeType == XmlNodeType.Element;
	}
	/** Validate (this) recursively (and do validation callback) */
	public virtual void Validate (ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		// calledFromDerived suppresses both callbacks, so when a subclass calls this through
		// base.Validate the context sees a single before/after pair for the object.
		if(!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);

		ValidateId(ctx, path);
		Validate_base(ctx, path);
		ValidateAnyAttribute(ctx, path);
		ValidateAnnotation(ctx, path);
		ValidateXs_typeDefParticle(ctx, path);
		ValidateXs_attrDecls(ctx, path);
	if(!calledFromDerived)
		ctx.Validate(this, path, anonymous);
	}

	public void ValidateId (ValidationContext ctx, string path = null) {
		if(id != null) {
		}
	}
	public void Validate_base (ValidationContext ctx, string path = null) {
		if(@base != null) {
		} else ctx.AddViolation(new SchemaViolation(path + "[@base]", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Data\xsd\XMLSchema.xsd", XsdLineNr = 493});
	}

    public void ValidateAnyAttribute(ValidationContext ctx, string path = null) {
    }

	public void ValidateAnnotation (ValidationContext ctx, string path = null) {
		if(annotation != null) {
			// The child path is the parent path plus "/" and a Q{namespace}name step, with no
			// leading slash when path is null; false marks the child as not anonymous.
			annotation.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}annotation", false);
		}
	}
	public void ValidateXs_typeDefParticle (ValidationContext ctx, string path = null) {
		if(xs_typeDefParticle != null) {
			xs_typeDefParticle.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:typeDefParticle", false);
		}
	}
	public void ValidateXs_attrDecls (ValidationContext ctx, string path = null) {
		if(xs_attrDecls != null) {
			xs_attrDecls.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:attrDecls", false);
		}
	}

protected string _id;
[FieldAttribute(Label="id", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:annotated:id")]
	public  string id {
		get {
			return _id;
		}
		set {
			// Strings are compared by value, so assigning an equal value raises no notification.
			if(value != _id) {
				_id = value;
				NotifyPropertyChanged("id");
			}
		}
	}		
protected string __base;
[FieldAttribute(Label="base", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:restrictionType:base")]
	public  string @base {
		get {
			return __base;
		}
		set {
			if(value != __base) {
				__base = value;
				NotifyPropertyChanged("base");
			}
		}
	}		
/// <summary>
/// Unlike annotation and the groups, the setter below does not set a __Parent on the assigned
/// value.
/// </summary>
protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;
[FieldAttribute(Label="anyAttribute", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:complexRestrictionType:anyAttribute")]
	public  obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute {
		get {
			return _anyAttribute;
		}
		set {
			if(value == _anyAttribute) return;
			_anyAttribute = value;
			NotifyPropertyChanged("anyAttribute");
		}
	}		
protected  annotation _annotation;
[FieldAttribute(Label="xs:annotation", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:complexRestrictionType:annotation")]
	public  global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation annotation {
		get {
			return _annotation;
		}
		set {
			if(value == _annotation) return;
			_annotation = value;
			// Links the new child back to this object; replacing or clearing the child does not
			// reset the old child's __Parent.
			if(value != null)
				value.__Parent = this;
			NotifyPropertyChanged("annotation");
		}
	}		
protected  typeDefParticle_group _xs_typeDefParticle;
[FieldAttribute(Label="xs:typeDefParticle", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:complexRestrictionType:xs:typeDefParticle")]
	public  global::XMLSchema.http___www_w3_org_2001_XMLSchema.typeDefParticle_group xs_typeDefParticle {
		get {
			return _xs_typeDefParticle;
		}
		set {
			if(value == _xs_typeDefParticle) return;
			_xs_typeDefParticle = value;
			if(value != null)
				value.__Parent = this;
			NotifyPropertyChanged("xs_typeDefParticle");
		}
	}		
protected  attrDecls_group _xs_attrDecls;
[FieldAttribute(Label="xs:attrDecls", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:complexRestrictionType:xs:attrDecls")]
	public  global::XMLSchema.http___www_w3_org_2001_XMLSchema.attrDecls_group xs_attrDecls {
		get {
			return _xs_attrDecls;
		}
		set {
			if(value == _xs_attrDecls) return;
			_xs_attrDecls = value;
			if(value != null)
				value.__Parent = this;
			NotifyPropertyChanged("xs_attrDecls");
		}
	}		
/// <summary>
/// Back-reference to the owning object, set by the child setters of a parent; it is excluded from
/// XML serialization and mapping, and setting it raises no notification.
/// </summary>
private object _Parent;
	[NotMapped]
	[XmlIgnore]
	[FieldAttribute(Required = true, Optional = false, NodeUri = @"http://www.w3.org/2001/XMLSchema:complexRestrictionType:__Parent")]
	public  object __Parent {
		get {
			return _Parent;
		}
		set {
			_Parent = value;
		}
	}
	/** Deep copy an instance of this type 'complexRestrictionType' (invokes Clone() on all properties) */
	public complexRestrictionType CopyTo (complexRestrictionType dest, MappingContext ctx) {
		// The atomic fields are copied first. The annotation and both groups are cloned through
		// ctx.GetInstance so the context can reuse instances it has already copied.
		CopyToAtomic(dest);
		// A null child in the source sets null in the destination, so copying into a reused object
		// clears stale children.
		if(this.annotation != null)
			dest.annotation
			 = this.annotation.CopyTo(ctx.GetInstance(this.annotation), ctx);
		else dest.annotation = null;
		if(xs_typeDefParticle != null)
			dest.xs_typeDefParticle
			 = xs_typeDefParticle.CopyTo(ctx.GetInstance(xs_typeDefParticle), ctx);
		else dest.xs_typeDefParticle = null; // Field has no value
		if(xs_attrDecls != null)
			dest.xs_attrDecls
			 = xs_attrDecls.CopyTo(ctx.GetInstance(xs_attrDecls), ctx);
		else dest.xs_attrDecls = null; // Field has no value

		// AfterCopy runs only once every field, including the nested copies, has been filled.
		ctx.AfterCopy(this, dest);
		return dest;
	}
	/** Implementation of {@see ICloneable<S>} */
	public object Clone () {
		// Each Clone starts a fresh MappingContext, so reuse of already-copied instances applies
		// only within that one call.
		return CopyTo(new complexRestrictionType(), new MappingContext());
	}
	/** Deep copy all atomic properties to another object. */
	public complexRestrictionType CopyToAtomic(complexRestrictionType dest) {
		// Assignments go through the destination's setters, so dest raises a change notification
		// for each value that differs.
		dest.id = this.id;
		dest.@base = this.@base;
		dest.anyAttribute = this.anyAttribute;
		return dest;
	}

	/** Complex-type 'ToString' */
	public override string ToString () {
		// Null strings and null objects both become "" and are then dropped. For example, if only
		// base is set to "xs:anyType", the result is "xs:anyType" with no separators.
		var c = new [] {id ?? "", @base ?? "", annotation + "", xs_typeDefParticle + "", xs_attrDecls + "", anyAttribute + ""};
		return LinqUtil.Join(c.Where(o => o != ""), ", ");
	}
	/** Recursively write this complexType to a node. */
	public virtual Node ToNode (Node _n = null, INodeMap ctx = null) {
		// ctx records each object already mapped; if this object was seen before, the earlier
		// node's children are copied instead of recursing, which ends shared or cyclic references.
		if(ctx == null)
			ctx = new MappingContextBase();
		if(_n == null)
			_n = new Node() { Name = "complexRestrictionType" };
		if(ctx.TryGetNode(this, out Node n)) {
			_n.AddChildrenFromTypeNode(n);
			return _n;
		} else ctx.AddNode(this, _n);
		// id is added only when set (MinOccurs 0), while base is always added, with Value "" when
		// it is null.
		if(id != null)
			_n.Add(new Node() { Name = "id", Label = "id", Value = id ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
		_n.Add(new Node() { Name = "base", Label = "base", Value = @base ?? "", ValueObj = @base, MinOccurs = 1, MaxOccurs = 1 });
		if(this.annotation != null)
			_n.Add(((ITree)this.annotation).ToNode(new Node() { Name = "annotation", Label = "xs:annotation", ValueObj = annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
		if(xs_typeDefParticle != null)
			_n.Add(((ITree)xs_typeDefParticle).ToNode(new Node() { Name = "xs:typeDefParticle", Label = "xs:typeDefParticle", ValueObj = xs_typeDefParticle, MinOccurs = 0, MaxOccurs = 1 }, ctx));
		if(xs_attrDecls != null)
			_n.Add(((ITree)xs_attrDecls).ToNode(new Node() { Name = "xs:attrDecls", Label = "xs:attrDecls", ValueObj = xs_attrDecls, MinOccurs = 0, MaxOccurs = 1 }, ctx));
		// Here anyAttribute comes last among the children, whereas extensionType adds it right
		// after base.
		_n.Add(new Node() { Name = "anyAttribute", Label = "anyAttribute", Value = anyAttribute + "", ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1 });

		// The node keeps a reference to this object so consumers can get from the node back to the
		// model.
		_n.ValueObj = this;
		return _n;
	}
}
}
namespace XMLSchema.http___www_w3_org_2001_XMLSchema  {
	[FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:extensionType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
	public partial  class extensionType: annotated, INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs {
	public extensionType () {
		InitDefaults();
	}
	public extensionType (bool initDefaults) {
		if (initDefaults) InitDefaults();
	}
	/// <summary>
	/// Runs annotated's defaults first; this class adds none of its own.
	/// </summary>
	public override void InitDefaults() {
		base.InitDefaults();
	}

	/** Serialize this instance (XML) */
	public override void Serialize (XmlWriter xw) {
		// base is written before base.Serialize, so that it lands among the attributes ahead of
		// any element content the inherited serialization writes.
		XmlUtil.WriteAttribute(xw, @base, "base", "");

		base.Serialize(xw);

		XmlUtil.WriteOpaqueSerializableElement(xw, xs_typeDefParticle);

		XmlUtil.WriteOpaqueSerializableElement(xw, xs_attrDecls);

	}
	/** Serialize this instance as an element (XML) */
	public override void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("extensionType", "http://www.w3.org/2001/XMLSchema");
		Serialize(xw);
		xw.WriteEndElement();
	}
	/** Deserialize an instance of this class (XML) */
	public static extensionType Deserialize (XmlReaderEx xr) {

		int __OriginalDepth;
		var o = new extensionType();
	if(xr.MoveToAttribute("id", "")) // Mapped attribute
		xr.Try(() 
			=> o.id = xr.ReadContentAsString() )
		;
	if(xr.MoveToAttribute("base", "")) // Mapped attribute
		xr.Try(() 
			=> o.@base = DeserializerMapper.Qualify(xr, xr.ReadContentAsString())
		);

		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			__OriginalDepth = xr.Depth;

		xr.ObjectParsingStart(o);
		xr.Read();
		if(global::XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
			o.annotation
			 = annotation.Deserialize(xr)		
		;
		if(typeDefParticle_group.CanDeserialize(xr, "typeDefParticle", "http://www.w3.org/2001/XMLSchema"))
			o.xs_typeDefParticle
			 = typeDefParticle_group.Deserialize(xr)		
		;
		if(attrDecls_group.CanDeserialize(xr, "attrDecls", "http://www.w3.org/2001/XMLSchema"))
			o.xs_attrDecls
			 = attrDecls_group.Deserialize(xr)		
		;
			if(xr.NodeType != XmlNodeType.EndElement) {
				while (xr.Read() && xr.Depth != __OriginalDepth) {
				}
			}
		} else xr.ObjectParsingStart(o);
		
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}
	/** Test if can deserialize an instance of this class (XML) */
	public static bool CanDeserialize (XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns  &&  xr.LocalName == localName  &&  xr.NodeType == XmlNodeType.Element;
	}
	/** Validate (this) recursively (and do validation callback) */
	public override void Validate (ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		// annotated's checks run first with calledFromDerived set, so its callbacks are suppressed
		// and only this class raises OnBeforeValidate and Validate, both after the inherited
		// checks.
		base.Validate(ctx, path, anonymous, true);
		if(!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);

		ValidateXs_typeDefParticle(ctx, path);
		ValidateXs_attrDecls(ctx, path);
		Validate_base(ctx, path);
	if(!calledFromDerived)
		ctx.Validate(this, path, anonymous);
	}

	public void ValidateXs_typeDefParticle (ValidationContext ctx, string path = null) {
		if(xs_typeDefParticle != null) {
			xs_typeDefParticle.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:typeDefParticle", false);
		}
	}
	public void ValidateXs_attrDecls (ValidationContext ctx, string path = null) {
		if(xs_attrDecls != null) {
			xs_attrDecls.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}xs:attrDecls", false);
		}
	}
	/// <summary>
	/// Same null-only rule and path form as the restriction type's base check, with a different
	/// schema location attached to the violation.
	/// </summary>
	public void Validate_base (ValidationContext ctx, string path = null) {
		if(@base != null) {
		} else ctx.AddViolation(new SchemaViolation(path + "[@base]", "Required", null, null, null) { XsdPath = @"C:\git\belrolix\Data\xsd\XMLSchema.xsd", XsdLineNr = 527});
	}

protected  typeDefParticle_group _xs_typeDefParticle;
[FieldAttribute(Label="xs:typeDefParticle", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:extensionType:xs:typeDefParticle")]
	public  global::XMLSchema.http___www_w3_org_2001_XMLSchema.typeDefParticle_group xs_typeDefParticle {
		get {
			return _xs_typeDefParticle;
		}
		set {
			if(value == _xs_typeDefParticle) return;
			_xs_typeDefParticle = value;
			if(value != null)
				value.__Parent = this;
			NotifyPropertyChanged("xs_typeDefParticle");
		}
	}		
protected  attrDecls_group _xs_attrDecls;
[FieldAttribute(Label="xs:attrDecls", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:extensionType:xs:attrDecls")]
	public  global::XMLSchema.http___www_w3_org_2001_XMLSchema.attrDecls_group xs_attrDecls {
		get {
			return _xs_attrDecls;
		}
		set {
			if(value == _xs_attrDecls) return;
			_xs_attrDecls = value;
			if(value != null)
				value.__Parent = this;
			NotifyPropertyChanged("xs_attrDecls");
		}
	}		
/// <summary>
/// This class declares its own backing field and property for base rather than taking it from
/// annotated.
/// </summary>
protected string __base;
[FieldAttribute(Label="base", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:extensionType:base")]
	public  string @base {
		get {
			return __base;
		}
		set {
			if(value != __base) {
				__base = value;
				NotifyPropertyChanged("base");
			}
		}
	}		
	/** Deep copy an instance of this type 'extensionType' (invokes Clone() on all properties) */
	public extensionType CopyTo (extensionType dest, MappingContext ctx) {
		// The copy order matches complexRestrictionType: atomic fields first, then the
		// annotation and the groups deep-copied through ctx.
		CopyToAtomic(dest);
		// annotation is inherited but is deep-copied here in the same way as the groups.
		if(this.annotation != null)
			dest.annotation
			 = this.annotation.CopyTo(ctx.GetInstance(this.annotation), ctx);
		else dest.annotation = null;
		if(xs_typeDefParticle != null)
			dest.xs_typeDefParticle
			 = xs_typeDefParticle.CopyTo(ctx.GetInstance(xs_typeDefParticle), ctx);
		else dest.xs_typeDefParticle = null; // Field has no value
		if(xs_attrDecls != null)
			dest.xs_attrDecls
			 = xs_attrDecls.CopyTo(ctx.GetInstance(xs_attrDecls), ctx);
		else dest.xs_attrDecls = null; // Field has no value

		ctx.AfterCopy(this, dest);
		return dest;
	}
	/** Implementation of {@see ICloneable<S>} */
	public object Clone () {
		// As with the restriction type, each call uses a fresh MappingContext.
		return CopyTo(new extensionType(), new MappingContext());
	}
	/** Deep copy all atomic properties to another object. */
	public extensionType CopyToAtomic(extensionType dest) {
		// Copies the inherited anyAttribute and id along with this class's base, all through their
		// setters.
		dest.anyAttribute = this.anyAttribute;
		dest.id = this.id;
		dest.@base = this.@base;
		return dest;
	}

	/** Complex-type 'ToString' */
	public override string ToString () {
		// Fields are listed in a different order than in complexRestrictionType.ToString, so equal
		// content gives differently ordered text.
		var c = new [] {anyAttribute + "", annotation + "", id ?? "", xs_typeDefParticle + "", xs_attrDecls + "", @base ?? ""};
		return LinqUtil.Join(c.Where(o => o != ""), ", ");
	}
	/** Recursively write this complexType to a node. */
	public virtual Node ToNode (Node _n = null, INodeMap ctx = null) {
		if(ctx == null)
			ctx = new MappingContextBase();
		if(_n == null)
			_n = new Node() { Name = "extensionType" };
		if(ctx.TryGetNode(this, out Node n)) {
			_n.AddChildrenFromTypeNode(n);
			return _n;
		} else ctx.AddNode(this, _n);
		if(id != null)
			_n.Add(new Node() { Name = "id", Label = "id", Value = id ?? "", ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
		_n.Add(new Node() { Name = "base", Label = "base", Value = @base ?? "", ValueObj = @base, MinOccurs = 1, MaxOccurs = 1 });
		_n.Add(new Node() { Name = "anyAttribute", Label = "anyAttribute", Value = anyAttribute + "", ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
		if(this.annotation != null)
			_n.Add(((ITree)this.annotation).ToNode(new Node() { Name = "annotation", Label = "xs:annotation", ValueObj = annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
		if(xs_typeDefParticle != null)
			_n.Add(((ITree)xs_typeDefParticle).ToNode(new Node() { Name = "xs:typeDefParticle", Label = "xs:typeDefParticle", ValueObj = xs_typeDefParticle, MinOccurs = 0, MaxOccurs = 1 }, ctx));
		if(xs_attrDecls != null)
			_n.Add(((ITree)xs_attrDecls).ToNode(new Node() { Name = "xs:attrDecls", Label = "xs:attrDecls", ValueObj = xs_attrDecls, MinOccurs = 0, MaxOccurs = 1 }, ctx));

		// Set last, once all children are attached, just as in the restriction type.
		_n.ValueObj = this;
		return _n;
	}
}
}
