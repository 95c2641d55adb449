/*
 * Holds, reads, writes, copies and validates the XML form of an object property chain: an ordered
 * list of property-expression groups plus optional base, lang and space attributes. The class
 * declares these attributes and its own PropertyChanged event, which each setter raises through
 * NotifyPropertyChanged only when the stored value changes. Deserialize consumes one element from
 * an XmlReaderEx and leaves the reader after it. Serialize writes attributes and then child
 * elements, and Validate checks the list and the space enumeration between the context's before
 * and after hooks.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_ {
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;


using obvaRel.Util;

[Field(
	NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyChain",
	XsdFile = @"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd"
)]
public partial class ObjectPropertyChain
	: INativeSerializable
	 , IValidatable
	, INotifyPropertyChanged
	
	
	{
	[Field(
		Label = "owl:ObjectPropertyExpression",
		MinOccurs = 1,
		MaxOccurs = 2147483647,
		Optional = false,
		NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyChain:owl:ObjectPropertyExpression"
	)]
	public BindingList<ObjectPropertyExpression_group> owl_ObjectPropertyExpression {
		get {
			return __owl_ObjectPropertyExpression;
		}
		set {
			// Only a different list instance replaces the field and notifies; changing items
			// inside the current list does not pass through here.
			if ((!object.ReferenceEquals(value, __owl_ObjectPropertyExpression))) {
				__owl_ObjectPropertyExpression=value;
				NotifyPropertyChanged("owl_ObjectPropertyExpression");
			}
		}
	}

	[Field(
		Label="xml:base",
		Description="See http://www.w3.org/TR/xmlbase/ for information about this attribute.",
	Optional=true,
		NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyChain:base"
	)]
	public string @base {
		get {
			return ___base;
		}
		set {
			// Strings compare by value, so setting an equal string raises no notification.
			if (value!=___base){
				___base=value;
				NotifyPropertyChanged("base");
			}
		}
	}

	[Field(
		Label="xml:lang",
		Description="In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .",
	Optional=true,
		NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyChain:lang"
	)]
	public string lang {
		get {
			return __lang;
		}
		set {
			if (value!=__lang){
				__lang=value;
				NotifyPropertyChanged("lang");
			}
		}
	}

	[Field(
		Label="xml:space",
		Default="preserve",
		Enumeration=new string[]{"default","preserve"},
	Optional=true,
		NodeUri = "http://www.w3.org/2002/07/owl#:ObjectPropertyChain:space"
	)]
	public string space {
		get {
			return __space;
		}
		// Any string is stored here; the default/preserve restriction is only reported by
		// ValidateSpace.
		set {
			if (value!=__space){
				__space=value;
				NotifyPropertyChanged("space");
			}
		}
	}

	/// <summary>
	/// Expressions are copied into new groups in a new list, keeping their order; strings are
	/// assigned directly. The destination's setters raise its own notifications for values that
	/// differ.
	/// </summary>
	public ObjectPropertyChain CopyTo(ObjectPropertyChain dest)	{
		if (owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.Select(o => o.CopyTo(new ObjectPropertyExpression_group())).ToBindingList();
		dest.@base=@base;
		dest.lang=lang;
		dest.space=space;
		return dest;
	}

	public override string ToString() {
		// Expression text comes first, then the attributes. A fresh instance with no expressions
		// prints just "preserve", because every other part is empty and filtered out.
		var objs = new [] { owl_ObjectPropertyExpression == null ? "" : owl_ObjectPropertyExpression.Select(o=>""+o).Join(", "), @base?? "", lang?? "", space?? "" };
		return objs.Where(o=>o!="").Join(", ");
	}

	private string ___base;
	private string __lang;
	private string __space;
	private BindingList<ObjectPropertyExpression_group >  __owl_ObjectPropertyExpression = new BindingList<ObjectPropertyExpression_group >();
	/// <summary>
	/// Setting space to preserve means a parsed element without a space attribute keeps preserve,
	/// and Serialize then omits it again, so the round trip is stable.
	/// </summary>
	public ObjectPropertyChain() {
		space = "preserve";
	}


	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// propertyName defaults to the caller's name, but every setter here passes its name
	/// explicitly. The event is raised only when a handler is attached.
	/// </summary>
	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
	{
		if ((PropertyChanged != null))
		{
			PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	public virtual void Serialize(XmlWriter xw) {
		// Attributes are written before any child element because XmlWriter cannot add attributes
		// once element content has started. This method writes no start or end tag itself.
		xw.WriteAttribute(@base, "base", "");
		xw.WriteAttribute(lang, "lang", "");
		// Space is written only when it differs from preserve. A null space still reaches
		// WriteAttribute, because null coalesces to empty, which is not preserve.
		if ((space??"") != "preserve") xw.WriteAttribute(space, "space", "");
			if (owl_ObjectPropertyExpression != null) {
				foreach (var li in owl_ObjectPropertyExpression) {

					xw.WriteOpaqueSerializableElement(li);
				}
			}
	}

	public virtual void SerializeAsElement(XmlWriter xw) {
		throw new Exception();
	}

	public static ObjectPropertyChain Deserialize(XmlReaderEx xr) {

		// Same attribute check as the axiom types: only xmlns and XML Schema instance attributes
		// and unprefixed base, lang and space are accepted.
		if (xr.MoveToFirstAttribute()) {
			var __knownAttrs = new HashSet<string> { ":base" , ":lang" , ":space"  };
			do {
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !__knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					throw new UnexpectedAttributeException(xr);
			} while (xr.MoveToNextAttribute());
		}


		ObjectPropertyChain instance = new ObjectPropertyChain();


		if (xr.MoveToAttribute("base", "")) instance.@base = xr.ReadContentAsString();


		if (xr.MoveToAttribute("lang", "")) instance.lang = xr.ReadContentAsString();


		if (xr.MoveToAttribute("space", "")) instance.space = xr.ReadContentAsString();



		// Returns from the last attribute to the element so IsEmptyElement and Read act on the
		// element itself.
		xr.MoveToElement();


		if (!xr.IsEmptyElement) {

			xr.Read();

			xr.ObjectParsingStart(instance);

			 var __owl_ObjectPropertyExpression = new BindingList<ObjectPropertyExpression_group >();
				// Collects expressions in document order until the group's CanDeserialize rejects
				// the current node.
				while (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
					__owl_ObjectPropertyExpression.Add(ObjectPropertyExpression_group.Deserialize(xr));
				}
			instance.owl_ObjectPropertyExpression = __owl_ObjectPropertyExpression;

			// Anything left before the closing tag, such as an unknown child element, raises
			// UnexpectedNodeException.
			if (xr.NodeType != XmlNodeType.EndElement) 
				throw new UnexpectedNodeException(xr);
		} else
			xr.ObjectParsingStart(instance);

		xr.ObjectParsingEnd(instance);
		// Moves past the end tag or empty element so the parent's loop sees the next sibling.
		xr.Read();

		return instance;
	}

	/// <summary>Returns true if the XmlReaderEx is positioned on an element that could be deserialized. In other words:
	/// the element is correctly named as an element of this type.</summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		// All three conditions must hold; for example, an end tag with the same name and namespace
		// returns false.
		return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
	}


	

	/// <summary>
	/// Validates an instance of ObjectPropertyChain. 
	/// </summary>
	/// <param name="ctx">
	/// The the <see cref="ValidationContext"/> in which to collect the violations.
	/// </param>
	/// <param name="path">
	/// The path from the document root or null if this object is not in a document.
	/// </param>
	/// <param name="anonymous">
	/// True if this object is anonymous in the document.
	/// </param>
	///
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0) {
		// Hooks run only for a direct call. Unlike the axiom type, no element step is added to the
		// path here.
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

		// Validate this object
		ValidateOwl_ObjectPropertyExpression(ctx, path);
		Validate_base(ctx, path);
		ValidateLang(ctx, path);
		ValidateSpace(ctx, path);
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}

	/// <summary>Property owl_ObjectPropertyExpression in class ObjectPropertyChain.
	///
	///
	///
	/// </summary>
	public void ValidateOwl_ObjectPropertyExpression(ValidationContext ctx, string path = null) {

		// Each expression is validated as a non-anonymous child at a 1-based step such as "[1]",
		// with its zero-based position passed as index.
		if (owl_ObjectPropertyExpression != null && owl_ObjectPropertyExpression.Count>0) {
			int index = 0;
			foreach (var li in owl_ObjectPropertyExpression) {
				li.Validate(ctx, (path==null? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression" + "[" + (index+1) + "]"
					, false 
				, index: index
				);
				index++;
			}
		} else {
			// A null or empty list adds one "Required" violation; with a null path its location
			// starts with "/".
			ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required"));
		}
	}

	/// <summary>Attribute base in class ObjectPropertyChain.
	///
	///
	///
	/// </summary>
	public void Validate_base(ValidationContext ctx, string path = null) {
		if (@base != null) {
		}
	}

	/// <summary>Attribute lang in class ObjectPropertyChain.
	///
	///
	///
	/// </summary>
	public void ValidateLang(ValidationContext ctx, string path = null) {
		if (lang != null) {
		}
	}

	/// <summary>Attribute space in class ObjectPropertyChain.
	///
	///
	///
	/// </summary>
	public void ValidateSpace(ValidationContext ctx, string path = null) {
		// A null space is skipped. Otherwise the case-sensitive match allows only default and
		// preserve, so "Preserve" is reported as an Enumeration violation at the path plus
		// "[@space]".
		if (space != null) {
			string[] __enum = new []{"default","preserve"};
			if (!__enum.Contains(space ?? ""))
				ctx.AddViolation(new SchemaViolation(path+"[@space]" , "Enumeration", "new []{\"default\", \"preserve\"}", space, space));
		}
	}
}

}
