/*
 * Defines three OWL 2 XML element classes, FunctionalDataProperty, DatatypeDefinition and HasKey,
 * each layered on a base type that holds its fields. Each class has a strict reader-based
 * Deserialize. It checks the start tag, rejects unexpected attributes, reads the unprefixed base,
 * lang and space attributes, then reads the optional children in a fixed order and requires the
 * end tag. The stream, string, file and async-file overloads all feed into that reader overload.
 * The stream overload also wraps errors and requires the whole input to be consumed. CopyTo fills
 * a caller-supplied instance, giving each copied child value a newly created group object.
 */
using System;
using System.IO;
using System.Xml;
using System.Threading.Tasks;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_ {
/// <summary>
/// Element class for owl:FunctionalDataProperty, whose content is optional axiom annotations
/// followed by one optional data property expression.
/// </summary>
[Field(NodeUri = @"http://www.w3.org/2002/07/owl#:FunctionalDataProperty")]
public class FunctionalDataProperty: FunctionalDataPropertyType , INativeSerializable, IValidatable, INotifyPropertyChanged {

	/// <summary>
	/// Writes no tag of its own, so calling it alone yields only what the base type writes;
	/// SerializeAsElement supplies the enclosing element.
	/// </summary>
	public override void Serialize(XmlWriter xw) {
		base.Serialize(xw);		
	}
	

	/// <summary>
	/// Serialize is virtual, so whatever override is in effect writes its output between this start
	/// and end tag.
	/// </summary>
	public override void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("FunctionalDataProperty", "http://www.w3.org/2002/07/owl#");
		Serialize(xw);
		xw.WriteEndElement();
	}
	
	/// <summary>
	/// The reader must sit on the start tag; on return it sits on the node after this element's end
	/// tag.
	/// </summary>
	public static FunctionalDataProperty Deserialize(XmlReaderEx xr) {
		if (!CanDeserialize(xr, "FunctionalDataProperty", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException(@"'http://www.w3.org/2002/07/owl#:FunctionalDataProperty'", xr);
		if (xr.MoveToFirstAttribute()) {
			// Keys are namespace plus ":" plus local name, so unprefixed attributes give keys such
			// as ":lang". A prefixed xml:lang gets the XML namespace in its key and is therefore
			// rejected.
			HashSet<string> foundAttrs = new HashSet<string>{":base", ":lang", ":space"};
			do {
				// Namespace declarations and xsi attributes pass; any other attribute throws, e.g.
				// foo="1" gives the key ":foo", which is not in the set.
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !foundAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
			} while (xr.MoveToNextAttribute());
		}
		FunctionalDataProperty r = new FunctionalDataProperty();
		// The empty namespace matches only unprefixed attributes; an absent attribute leaves the
		// field unset.
		if (xr.MoveToAttribute("base", "")) r.@base = xr.ReadContentAsString();

		if (xr.MoveToAttribute("lang", "")) r.lang = xr.ReadContentAsString();

		if (xr.MoveToAttribute("space", "")) r.space = xr.ReadContentAsString();

		
		// Returns from the last attribute to the element node, so that IsEmptyElement and the
		// later Read act on the element itself.
		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			int currentDepth = xr.Depth;
			// Moves onto the first child before ObjectParsingStart is called; the empty-element
			// branch calls ObjectParsingStart without reading, so each path calls it once before
			// ObjectParsingEnd.
			xr.Read();
			xr.ObjectParsingStart(r);
			// Both children are optional but must come in this order. An unknown or out-of-order
			// child is never consumed, so the EndElement check below throws.
			if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) r.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
			if (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) r.owl_DataPropertyExpression = DataPropertyExpression_group.Deserialize(xr);
			if (!(xr.NodeType == XmlNodeType.EndElement)) throw new UnexpectedNodeException(xr);
		} else xr.ObjectParsingStart(r);
		xr.ObjectParsingEnd(r);
		// Consumes the end tag, or the empty element, so the caller's reader moves on to the next
		// sibling.
		xr.Read();
		return r;
	}


	public static FunctionalDataProperty Deserialize(Stream sr) {
		// Whitespace and comments are dropped so they cannot appear as nodes that fail the strict
		// child checks; the null resolver and ignored DTD stop external resources from being
		// fetched.
		using (XmlReaderEx sx = XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null)) {
			// Skips any XML declaration to reach the root element, which CanDeserialize then
			// tests.
			sx.MoveToContent();
			FunctionalDataProperty r = null;
			try {
				r = Deserialize(sx);
			} catch (Exception ex) {
				// Any failure inside the parse is passed to ParsingException.ReThrow with the
				// reader, and its result is thrown.
				throw ParsingException.ReThrow(ex, sx);
			}
			// Content left after the root element fails the whole call even if the root parsed
			// correctly.
			if (!sx.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", sx);
			return r;
		}
	}
	
	public static FunctionalDataProperty Deserialize(string s) {
		// The string is encoded as UTF-8 bytes, and those bytes are what the reader parses.
		return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
	}
	
	public static FunctionalDataProperty DeserializeFromFile(string path) {
		using (FileStream fs = File.OpenRead(path)) {
			return Deserialize(fs);
		}
	}
	
	/// <summary>
	/// Reads the file asynchronously into memory, then parses the buffer synchronously.
	/// </summary>
	public static async Task<FunctionalDataProperty> DeserializeFromFileAsync(string path) {
		using (MemoryStream str = new MemoryStream()) {
			using (FileStream fs = File.OpenRead(path)) {
				await fs.CopyToAsync(str);
			}
			// CopyToAsync leaves the position at the end; without the rewind, the reader would see
			// no content.
			str.Position = 0;
			return Deserialize(str);
		}
	}
	
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		// The node type test keeps an end tag with the same name from matching.
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	
	/// <summary>
	/// Fields that are null in the source leave dest's value in place, so a reused dest can keep
	/// its old children. Returns dest so the call can be chained.
	/// </summary>
	public FunctionalDataProperty CopyTo(FunctionalDataProperty dest) {
		if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
		dest.@base = @base;
		dest.lang = lang;
		dest.space = space;
		if (owl_DataPropertyExpression != null) dest.owl_DataPropertyExpression = owl_DataPropertyExpression.CopyTo(new DataPropertyExpression_group());
		return dest;
	}

}
}

namespace Owl2.http___www_w3_org_2002_07_owl_ {
/// <summary>
/// Element class for owl:DatatypeDefinition, with optional annotations, an optional Datatype and an
/// optional data range.
/// </summary>
[Field(NodeUri = @"http://www.w3.org/2002/07/owl#:DatatypeDefinition")]
public class DatatypeDefinition: DatatypeDefinitionType , INativeSerializable, IValidatable, INotifyPropertyChanged {

	public override void Serialize(XmlWriter xw) {
		base.Serialize(xw);		
	}
	

	public override void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("DatatypeDefinition", "http://www.w3.org/2002/07/owl#");
		Serialize(xw);
		xw.WriteEndElement();
	}
	
	/// <summary>
	/// Children are read in the order annotations, Datatype, DataRange; a different order makes the
	/// EndElement check throw.
	/// </summary>
	public static DatatypeDefinition Deserialize(XmlReaderEx xr) {
		if (!CanDeserialize(xr, "DatatypeDefinition", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException(@"'http://www.w3.org/2002/07/owl#:DatatypeDefinition'", xr);
		if (xr.MoveToFirstAttribute()) {
			HashSet<string> foundAttrs = new HashSet<string>{":base", ":lang", ":space"};
			do {
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !foundAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
			} while (xr.MoveToNextAttribute());
		}
		DatatypeDefinition r = new DatatypeDefinition();
		if (xr.MoveToAttribute("base", "")) r.@base = xr.ReadContentAsString();

		if (xr.MoveToAttribute("lang", "")) r.lang = xr.ReadContentAsString();

		if (xr.MoveToAttribute("space", "")) r.space = xr.ReadContentAsString();

		
		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			int currentDepth = xr.Depth;
			xr.Read();
			xr.ObjectParsingStart(r);
			if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) r.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
			// The type is fully qualified because the property named Datatype is also in scope
			// here.
			if (Owl2.http___www_w3_org_2002_07_owl_.Datatype.CanDeserialize(xr, "Datatype", "http://www.w3.org/2002/07/owl#")) r.Datatype = Owl2.http___www_w3_org_2002_07_owl_.Datatype.Deserialize(xr);
			if (DataRange_group.CanDeserialize(xr, "DataRange", "http://www.w3.org/2002/07/owl#")) r.owl_DataRange = DataRange_group.Deserialize(xr);
			if (!(xr.NodeType == XmlNodeType.EndElement)) throw new UnexpectedNodeException(xr);
		} else xr.ObjectParsingStart(r);
		xr.ObjectParsingEnd(r);
		xr.Read();
		return r;
	}


	public static DatatypeDefinition Deserialize(Stream sr) {
		using (XmlReaderEx sx = XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null)) {
			sx.MoveToContent();
			DatatypeDefinition r = null;
			try {
				r = Deserialize(sx);
			} catch (Exception ex) {
				throw ParsingException.ReThrow(ex, sx);
			}
			if (!sx.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", sx);
			return r;
		}
	}
	
	public static DatatypeDefinition Deserialize(string s) {
		return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
	}
	
	public static DatatypeDefinition DeserializeFromFile(string path) {
		using (FileStream fs = File.OpenRead(path)) {
			return Deserialize(fs);
		}
	}
	
	public static async Task<DatatypeDefinition> DeserializeFromFileAsync(string path) {
		using (MemoryStream str = new MemoryStream()) {
			using (FileStream fs = File.OpenRead(path)) {
				await fs.CopyToAsync(str);
			}
			str.Position = 0;
			return Deserialize(str);
		}
	}
	
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	
	/// <summary>
	/// Child values are copied into new instances through their own CopyTo, so dest gets its own
	/// child objects rather than the source's.
	/// </summary>
	public DatatypeDefinition CopyTo(DatatypeDefinition dest) {
		if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
		dest.@base = @base;
		dest.lang = lang;
		dest.space = space;
		if (Datatype != null) dest.Datatype = Datatype.CopyTo(new Datatype());
		if (owl_DataRange != null) dest.owl_DataRange = owl_DataRange.CopyTo(new DataRange_group());
		return dest;
	}

}
}

namespace Owl2.http___www_w3_org_2002_07_owl_ {
/// <summary>
/// Element class for owl:HasKey, with optional annotations, an optional class expression and then
/// lists of object and data property expressions.
/// </summary>
[Field(NodeUri = @"http://www.w3.org/2002/07/owl#:HasKey")]
public class HasKey: HasKeyType , INativeSerializable, IValidatable, INotifyPropertyChanged {

	public override void Serialize(XmlWriter xw) {
		base.Serialize(xw);		
	}
	

	public override void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("HasKey", "http://www.w3.org/2002/07/owl#");
		Serialize(xw);
		xw.WriteEndElement();
	}
	
	/// <summary>
	/// Same structure as the other readers, except that property expressions repeat and are
	/// gathered into lists.
	/// </summary>
	public static HasKey Deserialize(XmlReaderEx xr) {
		if (!CanDeserialize(xr, "HasKey", "http://www.w3.org/2002/07/owl#")) throw new UnexpectedNodeException(@"'http://www.w3.org/2002/07/owl#:HasKey'", xr);
		if (xr.MoveToFirstAttribute()) {
			HashSet<string> foundAttrs = new HashSet<string>{":base", ":lang", ":space"};
			do {
				if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !foundAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
			} while (xr.MoveToNextAttribute());
		}
		HasKey r = new HasKey();
		if (xr.MoveToAttribute("base", "")) r.@base = xr.ReadContentAsString();

		if (xr.MoveToAttribute("lang", "")) r.lang = xr.ReadContentAsString();

		if (xr.MoveToAttribute("space", "")) r.space = xr.ReadContentAsString();

		
		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			int currentDepth = xr.Depth;
			xr.Read();
			xr.ObjectParsingStart(r);
			if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) r.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
			if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) r.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
			// Every object property expression is read first. An input that puts a data property
			// before an object property leaves the latter unread, and the EndElement check throws.
			BindingList<ObjectPropertyExpression_group> objectProperties = new BindingList<ObjectPropertyExpression_group>();
			while (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
				objectProperties.Add(ObjectPropertyExpression_group.Deserialize(xr));
			}
			// On this path the list is assigned even when no item was read, so the property ends
			// up as an empty list rather than being left unset.
			r.owl_ObjectPropertyExpression = objectProperties;
			BindingList<DataPropertyExpression_group> dataProperties = new BindingList<DataPropertyExpression_group>();
			while (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) {
				dataProperties.Add(DataPropertyExpression_group.Deserialize(xr));
			}
			r.owl_DataPropertyExpression = dataProperties;
			if (!(xr.NodeType == XmlNodeType.EndElement)) throw new UnexpectedNodeException(xr);
		} else xr.ObjectParsingStart(r);
		xr.ObjectParsingEnd(r);
		xr.Read();
		return r;
	}


	public static HasKey Deserialize(Stream sr) {
		using (XmlReaderEx sx = XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null)) {
			sx.MoveToContent();
			HasKey r = null;
			try {
				r = Deserialize(sx);
			} catch (Exception ex) {
				throw ParsingException.ReThrow(ex, sx);
			}
			if (!sx.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", sx);
			return r;
		}
	}
	
	public static HasKey Deserialize(string s) {
		return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
	}
	
	public static HasKey DeserializeFromFile(string path) {
		using (FileStream fs = File.OpenRead(path)) {
			return Deserialize(fs);
		}
	}
	
	public static async Task<HasKey> DeserializeFromFileAsync(string path) {
		using (MemoryStream str = new MemoryStream()) {
			using (FileStream fs = File.OpenRead(path)) {
				await fs.CopyToAsync(str);
			}
			str.Position = 0;
			return Deserialize(str);
		}
	}
	
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	
	/// <summary>
	/// The two list properties are rebuilt as new lists of copied items, so later edits to one
	/// object's list do not change the other's.
	/// </summary>
	public HasKey CopyTo(HasKey dest) {
		if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
		dest.@base = @base;
		dest.lang = lang;
		dest.space = space;
		if (owl_ClassExpression != null) dest.owl_ClassExpression = owl_ClassExpression.CopyTo(new ClassExpression_group());
		// Each item is copied into a fresh group object, and ToBindingList gathers the copies into
		// the new list.
		if (owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.Select(o => o.CopyTo(new ObjectPropertyExpression_group())).ToBindingList();
		if (owl_DataPropertyExpression != null) dest.owl_DataPropertyExpression = owl_DataPropertyExpression.Select(o => o.CopyTo(new DataPropertyExpression_group())).ToBindingList();
		return dest;
	}

}
}



#pragma warning restore 1591
