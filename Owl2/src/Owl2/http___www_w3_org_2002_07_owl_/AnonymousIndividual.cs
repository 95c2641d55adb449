/*
 * Reads and writes four elements of the OWL XML namespace (AnonymousIndividual, Literal,
 * Declaration, Class) as objects, with every class following the same pattern. The string, file
 * and async-file entry points all end in the Stream overload. That overload builds an XmlReaderEx,
 * moves to the root element, calls the reader overload, routes any exception through
 * ParsingException.ReThrow and rejects content left after the root. The reader overload checks the
 * element name, rejects unlisted attributes and copies listed ones into a new instance. It then
 * reads any text or child groups between ObjectParsingStart and ObjectParsingEnd and steps past
 * the element. Writing wraps the base type's Serialize in a start and end tag.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_
{
	
	// Type 'http://www.w3.org/2002/07/owl#:AnonymousIndividual'
	[obvaRel.Util.Field(NodeUri = "http://www.w3.org/2002/07/owl#:AnonymousIndividual")]
	public  class AnonymousIndividual : AnonymousIndividualType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Writes no start tag of its own; SerializeAsElement supplies the enclosing element and
		/// calls this for what goes inside it.
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// The order start tag, Serialize, end tag is what places the base type's output inside
			// the AnonymousIndividual element.
			xw.WriteStartElement("AnonymousIndividual", "http://www.w3.org/2002/07/owl#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static new AnonymousIndividual Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// The reader must sit on the start tag of this exact local name in the OWL namespace;
			// otherwise nothing is read and the method throws.
			if((!CanDeserialize(xr, "AnonymousIndividual", "http://www.w3.org/2002/07/owl#"))) throw new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:AnonymousIndividual'", xr);
			if((xr.MoveToFirstAttribute())) {
				// Keys are the attribute's namespace, a colon and its local name, so an unprefixed
				// attribute such as nodeID gives ":nodeID". An unprefixed "foo" gives ":foo",
				// which is not in the set and throws.
				var knownAttributes = new System.Collections.Generic.HashSet<string>(){":base", ":lang", ":space", ":nodeID"};
				do {
					// Namespace declarations (xmlns) and XML Schema instance attributes are
					// skipped by the check; every other attribute must be in the set.
					if(((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") && !(knownAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))))))) throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
				} while(xr.MoveToNextAttribute());
			}
			AnonymousIndividual result = new AnonymousIndividual();
			// The empty namespace argument matches only unprefixed attributes; an attribute that
			// is absent leaves its field at its default.
			if((xr.MoveToAttribute("base", ""))) result.@base = xr.ReadContentAsString();
			if((xr.MoveToAttribute("lang", ""))) result.lang = xr.ReadContentAsString();
			if((xr.MoveToAttribute("space", ""))) result.space = xr.ReadContentAsString();
			if((xr.MoveToAttribute("nodeID", ""))) result.nodeID = xr.ReadContentAsString();
			// Moves back from the last attribute to the element itself, so IsEmptyElement and Read
			// below refer to the element and not to an attribute.
			xr.MoveToElement();
			if((!xr.IsEmptyElement)) {
				var depth = xr.Depth;
				// Steps to the first node inside the element. AnonymousIndividual allows no
				// children, so that node must be the end tag or the check below throws.
				xr.Read();
				xr.ObjectParsingStart(result);
				if((xr.NodeType != System.Xml.XmlNodeType.EndElement)) throw new obvaRel.Xsd.UnexpectedNodeException(xr);
			}
			else {
				// Both branches call ObjectParsingStart once before the shared ObjectParsingEnd,
				// so each parsed object gets one matching start and end call.
				xr.ObjectParsingStart(result);
			}
			xr.ObjectParsingEnd(result);
			// Steps past the end tag, or past the empty element, so the caller's reader sits on
			// whatever follows this element.
			xr.Read();
			return result;
		}
		
		public static new AnonymousIndividual Deserialize(System.IO.Stream sr)
		{
			// Skipping whitespace and comments keeps them from appearing as unexpected nodes. With
			// no XmlResolver and DTDs ignored, no external resource is fetched while parsing.
			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings(){IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore}, null))
			{
				// Skips the XML declaration and other non-content nodes so the reader lands on the
				// root element that the reader overload expects.
				xr.MoveToContent();
				AnonymousIndividual result = null;
				try
				{
					result = Deserialize(xr);
				}
				catch(System.Exception ex)
				{
					// Any failure inside parsing is handed, together with the reader, to
					// ParsingException.ReThrow, and whatever that returns is thrown.
					throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr);
				}
				// After the root element has been consumed the reader must be at end of input; any
				// remaining content is reported as not fully parsed.
				if((!xr.EOF)) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return result;
			}
		}
		
		public static AnonymousIndividual Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes and parsed through the Stream overload, so it
			// gets the same reader settings and end-of-input check.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static AnonymousIndividual DeserializeFromFile(string path)
		{
			// The file is opened read-only and the using block closes it once Deserialize returns
			// or throws.
			using (System.IO.FileStream fr = System.IO.File.OpenRead(path))
			return Deserialize(fr);
		}
		
		public static async System.Threading.Tasks.Task<AnonymousIndividual> DeserializeFromFileAsync(string path)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			using (System.IO.FileStream fr = System.IO.File.OpenRead(path)) {
				// Reads the whole file into memory asynchronously; the parse itself then runs
				// synchronously on the in-memory copy.
				await fr.CopyToAsync(ms);
				// CopyToAsync leaves the position at the end of the copied data; without the reset
				// the reader would see an empty stream.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// All three conditions must hold. For example, an end tag with the right name and
			// namespace returns false because its node type is EndElement.
			return ((xr.NamespaceURI == ns) && ((xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element)));
		}
		
		/// <summary>
		/// Copies the attribute fields onto dest and returns that same object; dest must not be
		/// null or the first assignment throws NullReferenceException.
		/// </summary>
		public new AnonymousIndividual CopyTo(AnonymousIndividual dest)
		{
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			dest.nodeID = this.nodeID;
			return dest;
		}
	}
	
	// Type 'http://www.w3.org/2002/07/owl#:Literal'
	[obvaRel.Util.Field(NodeUri = "http://www.w3.org/2002/07/owl#:Literal")]
	public  class Literal : LiteralType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
	{
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("Literal", "http://www.w3.org/2002/07/owl#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static new Literal Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// Same name check as the other classes, but for the Literal element.
			if((!CanDeserialize(xr, "Literal", "http://www.w3.org/2002/07/owl#")))
				throw new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:Literal'", xr);
			if((xr.MoveToFirstAttribute())) {
				// Literal additionally accepts datatypeIRI but no nodeID.
				var knownAttributes = new System.Collections.Generic.HashSet<string>(){":datatypeIRI", ":base", ":lang", ":space"};
				do {
					if(((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") && !(knownAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))))))) throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
				} while(xr.MoveToNextAttribute());
			}
			Literal result = new Literal();
			if((xr.MoveToAttribute("datatypeIRI", ""))) result.datatypeIRI = xr.ReadContentAsString();
			if((xr.MoveToAttribute("base", ""))) result.@base = xr.ReadContentAsString();
			if((xr.MoveToAttribute("lang", ""))) result.lang = xr.ReadContentAsString();
			if((xr.MoveToAttribute("space", ""))) result.space = xr.ReadContentAsString();
			xr.MoveToElement();
			if((!xr.IsEmptyElement)) {
				var depth = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(result);
				// Reads the text content up to the next element or end tag. For <Literal
				// datatypeIRI="x">42</Literal>, Value becomes "42". A child element stops the
				// read, and the check below then throws.
				result.Value = xr.ReadContentAsString();
				if((xr.NodeType != System.Xml.XmlNodeType.EndElement)) throw new obvaRel.Xsd.UnexpectedNodeException(xr);
			}
			else {
				// An empty Literal element leaves Value unset, because the text is read only in
				// the non-empty branch.
				xr.ObjectParsingStart(result);
			}
			xr.ObjectParsingEnd(result);
			xr.Read();
			return result;
		}
		
		public static new Literal Deserialize(System.IO.Stream sr)
		{
			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings(){IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore}, null))
			{
				xr.MoveToContent();
				Literal result = null;
				try
				{
					result = Deserialize(xr);
				}
				catch(System.Exception ex)
				{
					throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr);
				}
				if((!xr.EOF)) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return result;
			}
		}
		
		public static Literal Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static Literal DeserializeFromFile(string path)
		{
			using (System.IO.FileStream fr = System.IO.File.OpenRead(path))
			return Deserialize(fr);
		}
		
		public static async System.Threading.Tasks.Task<Literal> DeserializeFromFileAsync(string path)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			using (System.IO.FileStream fr = System.IO.File.OpenRead(path)) {
				await fr.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return ((xr.NamespaceURI == ns) && ((xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element)));
		}
		
		public new Literal CopyTo(Literal dest)
		{
			dest.datatypeIRI = this.datatypeIRI;
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			// Unlike the other CopyTo methods, this one also copies the text content, so a copied
			// Literal carries both its attributes and its value.
			dest.Value = this.Value;
			return dest;
		}
	}
	
	// Type 'http://www.w3.org/2002/07/owl#:Declaration'
	[obvaRel.Util.Field(NodeUri = "http://www.w3.org/2002/07/owl#:Declaration")]
	public  class Declaration : DeclarationType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
	{
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("Declaration", "http://www.w3.org/2002/07/owl#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static new Declaration Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if((!CanDeserialize(xr, "Declaration", "http://www.w3.org/2002/07/owl#")))
				throw new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:Declaration'", xr);
			if((xr.MoveToFirstAttribute())) {
				// Declaration accepts only the base, lang and space attributes; its entity comes
				// from a child element, not from an attribute.
				var knownAttributes = new System.Collections.Generic.HashSet<string>(){":base", ":lang", ":space"};
				do {
					if(((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") && !(knownAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))))))) throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
				} while(xr.MoveToNextAttribute());
			}
			Declaration result = new Declaration();
			if((xr.MoveToAttribute("base", ""))) result.@base = xr.ReadContentAsString();
			if((xr.MoveToAttribute("lang", ""))) result.lang = xr.ReadContentAsString();
			if((xr.MoveToAttribute("space", ""))) result.space = xr.ReadContentAsString();
			xr.MoveToElement();
			if((!xr.IsEmptyElement)) {
				var depth = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(result);
				// The children are optional but fixed in order: an annotations group first, then
				// one Entity group. Each is consumed only if the reader sits on a matching
				// element.
				if((axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))) result.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				if((Entity_group.CanDeserialize(xr, "Entity", "http://www.w3.org/2002/07/owl#"))) result.owl_Entity = Entity_group.Deserialize(xr);
				// Anything left after those two optional steps, such as the groups in reversed
				// order or a second Entity, leaves a non-end node and throws here.
				if((xr.NodeType != System.Xml.XmlNodeType.EndElement)) throw new obvaRel.Xsd.UnexpectedNodeException(xr);
			}
			else {
				xr.ObjectParsingStart(result);
			}
			xr.ObjectParsingEnd(result);
			xr.Read();
			return result;
		}
		
		public static new Declaration Deserialize(System.IO.Stream sr)
		{
			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings(){IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore}, null))
			{
				xr.MoveToContent();
				Declaration result = null;
				try
				{
					result = Deserialize(xr);
				}
				catch(System.Exception ex)
				{
					throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr);
				}
				if((!xr.EOF)) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return result;
			}
		}
		
		public static Declaration Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static Declaration DeserializeFromFile(string path)
		{
			using (System.IO.FileStream fr = System.IO.File.OpenRead(path))
			return Deserialize(fr);
		}
		
		public static async System.Threading.Tasks.Task<Declaration> DeserializeFromFileAsync(string path)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			using (System.IO.FileStream fr = System.IO.File.OpenRead(path)) {
				await fr.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return ((xr.NamespaceURI == ns) && ((xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element)));
		}
		
		public new Declaration CopyTo(Declaration dest)
		{
			// The child groups are copied into fresh instances rather than shared. When a source
			// group is null, dest keeps whatever value it already had, so the copy does not clear
			// it.
			if((this.owl_axiomAnnotations != null)) dest.owl_axiomAnnotations = this.owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			if((this.owl_Entity != null)) dest.owl_Entity = this.owl_Entity.CopyTo(new Entity_group());
			return dest;
		}
	}
	
	// Type 'http://www.w3.org/2002/07/owl#:Class'
	[obvaRel.Util.Field(NodeUri = "http://www.w3.org/2002/07/owl#:Class")]
	public  class Class : ClassType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged
	{
		public override void Serialize(System.Xml.XmlWriter xw)
		{
			base.Serialize(xw);
		}
		
		public override void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			xw.WriteStartElement("Class", "http://www.w3.org/2002/07/owl#");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		public static new Class Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if((!CanDeserialize(xr, "Class", "http://www.w3.org/2002/07/owl#"))) throw new obvaRel.Xsd.UnexpectedNodeException("'http://www.w3.org/2002/07/owl#:Class'", xr);
			if((xr.MoveToFirstAttribute())) {
				// Class adds IRI and abbreviatedIRI to the common base, lang and space attributes.
				var knownAttributes = new System.Collections.Generic.HashSet<string>(){":base", ":lang", ":space", ":IRI", ":abbreviatedIRI"};
				do {
					if(((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") && !(knownAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))))))) throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
				} while(xr.MoveToNextAttribute());
			}
			Class result = new Class();
			if((xr.MoveToAttribute("base", ""))) result.@base = xr.ReadContentAsString();
			if((xr.MoveToAttribute("lang", ""))) result.lang = xr.ReadContentAsString();
			if((xr.MoveToAttribute("space", ""))) result.space = xr.ReadContentAsString();
			// IRI and abbreviatedIRI are read independently, so an element carrying both, or
			// neither, is accepted by this method.
			if((xr.MoveToAttribute("IRI", ""))) result.IRI = xr.ReadContentAsString();
			if((xr.MoveToAttribute("abbreviatedIRI", ""))) result.abbreviatedIRI = xr.ReadContentAsString();
			xr.MoveToElement();
			if((!xr.IsEmptyElement)) {
				var depth = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(result);
				// Class allows no children, so the first node read inside a non-empty element must
				// be its end tag.
				if((xr.NodeType != System.Xml.XmlNodeType.EndElement)) throw new obvaRel.Xsd.UnexpectedNodeException(xr);
			}
			else {
				xr.ObjectParsingStart(result);
			}
			xr.ObjectParsingEnd(result);
			xr.Read();
			return result;
		}
		
		public static new Class Deserialize(System.IO.Stream sr)
		{
			using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings(){IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = System.Xml.DtdProcessing.Ignore}, null))
			{
				xr.MoveToContent();
				Class result = null;
				try
				{
					result = Deserialize(xr);
				}
				catch(System.Exception ex)
				{
					throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr);
				}
				if((!xr.EOF)) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return result;
			}
		}
		
		public static Class Deserialize(string s)
		{
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static Class DeserializeFromFile(string path)
		{
			using (System.IO.FileStream fr = System.IO.File.OpenRead(path))
			return Deserialize(fr);
		}
		
		public static async System.Threading.Tasks.Task<Class> DeserializeFromFileAsync(string path)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			using (System.IO.FileStream fr = System.IO.File.OpenRead(path)) {
				await fr.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		public static new bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return ((xr.NamespaceURI == ns) && ((xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element)));
		}
		
		/// <summary>
		/// Copies all five attribute fields onto dest; Class has no child objects to copy.
		/// </summary>
		public new Class CopyTo(Class dest)
		{
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			dest.IRI = this.IRI;
			dest.abbreviatedIRI = this.abbreviatedIRI;
			return dest;
		}
	}
}
