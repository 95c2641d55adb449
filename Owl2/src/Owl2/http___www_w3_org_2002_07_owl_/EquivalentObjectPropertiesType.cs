/*
 * Reads, writes, copies and validates the XML form of an equivalent-object-properties axiom: a
 * repeatable list of property-expression groups that follows the axiom annotations and the base,
 * lang and space attributes. Deserialize(XmlReaderEx) is the core parser, and the Stream, string
 * and file overloads all end in it after setting up a reader. Serialize writes the inherited part
 * through the base class and then each expression. Validate runs the base-class checks, then the
 * required-list check, and calls the context's before and after hooks only when no derived class
 * is driving the call.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_ {
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;


using obvaRel.Util;

[Field(
	NodeUri = "http://www.w3.org/2002/07/owl#:EquivalentObjectPropertiesType",
	XsdFile = @"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd"
)]
public partial class EquivalentObjectPropertiesType
	: ObjectPropertyAxiom
	, INativeSerializable
	 , IValidatable
	, INotifyPropertyChanged
	
	
	{
	[Field(
		Label = "owl:ObjectPropertyExpression",
		MinOccurs = 1,
		MaxOccurs = 2147483647,
		Optional = false,
		NodeUri = "http://www.w3.org/2002/07/owl#:EquivalentObjectPropertiesType:owl:ObjectPropertyExpression"
	)]
	public BindingList<ObjectPropertyExpression_group> owl_ObjectPropertyExpression {
		get {
			return __owl_ObjectPropertyExpression;
		}
		set {
			// Only a different list instance replaces the field and raises the notification;
			// assigning the same instance again, or adding and removing items in the current list,
			// raises nothing here.
			if ((!object.ReferenceEquals(value, __owl_ObjectPropertyExpression))) {
				__owl_ObjectPropertyExpression=value;
				NotifyPropertyChanged("owl_ObjectPropertyExpression");
			}
		}
	}

	/// <summary>
	/// Hides the base CopyTo. Annotations and every expression are copied into freshly created
	/// groups, and the expressions go into a new list, so source and copy share no group objects.
	/// When the source list is null, the destination keeps the list it already had.
	/// </summary>
	public new EquivalentObjectPropertiesType CopyTo(EquivalentObjectPropertiesType dest)	{
		if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
		dest.@base=@base;
		dest.lang=lang;
		dest.space=space;
		if (owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.Select(o => o.CopyTo(new ObjectPropertyExpression_group())).ToBindingList();
		return dest;
	}

	public override string ToString() {
		// Null strings turn into empty strings, and "" + null also yields empty, so the filter
		// below drops every absent part. For example, only lang "en" and two expressions gives
		// "en" followed by the two expressions' text.
		var objs = new [] { "" + owl_axiomAnnotations, @base?? "", lang?? "", space?? "", owl_ObjectPropertyExpression == null ? "" : owl_ObjectPropertyExpression.Select(o=>""+o).Join(", ") };
		return objs.Where(o=>o!="").Join(", ");
	}

	/// <summary>
	/// Starts as an empty list, so a constructed instance or one parsed from an empty element has a
	/// non-null list, though validation still reports it as missing.
	/// </summary>
	private BindingList<ObjectPropertyExpression_group >  __owl_ObjectPropertyExpression = new BindingList<ObjectPropertyExpression_group >();
	public EquivalentObjectPropertiesType() {
	}
	public override void Serialize(XmlWriter xw) {
		base.Serialize(xw);
			if (owl_ObjectPropertyExpression != null) {
				foreach (var li in owl_ObjectPropertyExpression) {

					xw.WriteOpaqueSerializableElement(li);
				}
			}
	}

	public override void SerializeAsElement(XmlWriter xw) {
		throw new Exception();
	}

	public static new EquivalentObjectPropertiesType Deserialize(XmlReaderEx xr) {

		// Rejects any attribute outside the xmlns and XML Schema instance namespaces whose
		// namespace-plus-local-name key is not known. The keys have an empty namespace, so only
		// unprefixed base, lang and space pass.
		if (xr.MoveToFirstAttribute()) {
			var __knownAttrs = new HashSet<string> { ":base" , ":lang" , ":space"  };
			do {
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !__knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					throw new UnexpectedAttributeException(xr);
			} while (xr.MoveToNextAttribute());
		}


		EquivalentObjectPropertiesType instance = new EquivalentObjectPropertiesType();


		// Each successful MoveToAttribute leaves the reader on an attribute, which is why
		// MoveToElement follows before any content is read.
		if (xr.MoveToAttribute("base", "")) instance.@base = xr.ReadContentAsString();
		if (xr.MoveToAttribute("lang", "")) instance.lang = xr.ReadContentAsString();
		if (xr.MoveToAttribute("space", "")) instance.space = xr.ReadContentAsString();



		xr.MoveToElement();


		// Inside a non-empty element the optional annotations must come first. Expressions are
		// then collected until the group's CanDeserialize stops accepting the node, and whatever
		// remains must be the closing tag.
		if (!xr.IsEmptyElement) {

			xr.Read();

			xr.ObjectParsingStart(instance);

			if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) instance.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);


			 var __owl_ObjectPropertyExpression = new BindingList<ObjectPropertyExpression_group >();
				while (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
					__owl_ObjectPropertyExpression.Add(ObjectPropertyExpression_group.Deserialize(xr));
				}
			instance.owl_ObjectPropertyExpression = __owl_ObjectPropertyExpression;

			if (xr.NodeType != XmlNodeType.EndElement) 
				throw new UnexpectedNodeException(xr);
		} else
			xr.ObjectParsingStart(instance);

		// Both branches have called ObjectParsingStart, so this end call is always paired. The
		// final Read moves past the end tag or empty element, so a caller's loop lands on the next
		// sibling.
		xr.ObjectParsingEnd(instance);
		xr.Read();

		return instance;
	}

	public static new EquivalentObjectPropertiesType Deserialize(Stream sr) {
		// Whitespace and comments are skipped so the element-name checks see only elements;
		// external resolution and DTD processing are turned off.
		using (var xr  = XmlReaderEx.Create(sr, new XmlReaderSettings { 
			IgnoreWhitespace = true, 
			IgnoreComments = true ,
			XmlResolver = null,
			DtdProcessing = DtdProcessing.Ignore
		})) {
			// Skips the XML declaration and similar nodes so Deserialize starts on the root
			// element.
			xr.MoveToContent();
			EquivalentObjectPropertiesType instance = null;
			try {
				instance = Deserialize(xr);
			} catch (Exception ex) {
				// Any failure is rethrown through ParsingException.ReThrow together with the
				// reader.
				throw ParsingException.ReThrow(ex, xr);
			}
			// Content left after the root element is an error rather than being ignored.
			if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);

			return instance;
		}
	}

	/// <summary>Deserializes an instance from XML text.</summary>
	public static new EquivalentObjectPropertiesType Deserialize(string s) {
		return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
	}

	/// <summary>Deserializes an instance from an XML file.</summary>
	public static new EquivalentObjectPropertiesType DeserializeFromFile(string path) {
		using (FileStream fs = File.OpenRead(path)) {
			return Deserialize(fs);
		}
	}

	/// <summary>Deserializes an instance from an XML file.</summary>
	public static new async System.Threading.Tasks.Task<EquivalentObjectPropertiesType> DeserializeFromFileAsync(string path) {
		
		// The file is copied asynchronously into memory and rewound to position 0; the parsing
		// itself then runs synchronously on that buffer.
		using (var __ms__ = new MemoryStream()) {
			using (var file = File.OpenRead(path)) {
				await file.CopyToAsync(__ms__);
			}
			__ms__.Position = 0;
			return EquivalentObjectPropertiesType.Deserialize(__ms__);
		}
	}

	/// <summary>Returns true if the XmlReaderEx is positioned on an element that could be deserialized. In other words:
	/// the element is correctly named as an element of this type.</summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
	}


	

	/// <summary>
	/// Validates an instance of EquivalentObjectPropertiesType. 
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
	public override void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0) {
		// Base checks run first with calledFromDerived set, and they receive the path before this
		// element's step is appended.
		base.Validate(ctx, path, anonymous, true, 0);
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

		// Validate this object
		 if (anonymous) path = (path==null? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}EquivalentObjectProperties";
		// For anonymous objects the path has been extended by the EquivalentObjectProperties step.
		// A null path becomes that step alone, and "/a" becomes "/a/" plus the step.
		ValidateOwl_ObjectPropertyExpression(ctx, path);
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}

	/// <summary>Property owl_ObjectPropertyExpression in class EquivalentObjectPropertiesType.
	///
	///
	///
	/// </summary>
	public void ValidateOwl_ObjectPropertyExpression(ValidationContext ctx, string path = null) {

		// Each expression is validated as a non-anonymous child under a 1-based step, so the first
		// gets "[1]" while its zero-based 0 goes in index.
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
}

}
