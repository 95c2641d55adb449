/*
 * Maps a class-assertion element of the OWL 2 XML namespace to an object holding a class
 * expression and an individual, plus the axiom annotations and base, lang and space attributes it
 * inherits from Assertion. Deserialize checks the attributes, then reads the child elements in a
 * fixed order, and Serialize writes them back in that same order. CopyTo clones the two groups
 * into fresh instances. Validate walks both members and reports a "Required" violation for one
 * that is null, under a path built from the element's qualified name.
 */
namespace Owl2.http___www_w3_org_2002_07_owl_
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Xml;
	using System.Xml.Schema;
	using System.IO;
	using System.ComponentModel;
	using System.Threading.Tasks;

	using obvaRel.Util;

	[Field(NodeUri="http://www.w3.org/2002/07/owl#:ClassAssertionType",XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class ClassAssertionType :
		Assertion,
		INativeSerializable, obvaRel.Xsd.IValidatable, INotifyPropertyChanged
	{
		private ClassExpression_group __owl_ClassExpression;

		[Field(Label="owl:ClassExpression",Required=true,Optional=false,NodeUri="http://www.w3.org/2002/07/owl#:ClassAssertionType:owl:ClassExpression")]
		public ClassExpression_group owl_ClassExpression {
			get {
				return __owl_ClassExpression;
			}

			// The new value is compared with != before it is stored, so assigning the current
			// instance again raises no change notification.
			set {
				if (value != __owl_ClassExpression) {
					__owl_ClassExpression = value;
					NotifyPropertyChanged("owl_ClassExpression");
				}
			}
		}

		private Individual_group __owl_Individual;

		[Field(Label="owl:Individual",Required=true,Optional=false,NodeUri="http://www.w3.org/2002/07/owl#:ClassAssertionType:owl:Individual")]
		public Individual_group owl_Individual {
			get {
				return __owl_Individual;
			}

			set {
				if (value != __owl_Individual) {
					__owl_Individual = value;
					NotifyPropertyChanged("owl_Individual");
				}
			}
		}

		/// <summary>
		/// Group members are cloned through their own CopyTo into new instances, while the three
		/// attribute strings are assigned directly. A null member here is skipped, so dest keeps
		/// what it already had, such as the empty groups its constructor made.
		/// </summary>
		public ClassAssertionType CopyTo(ClassAssertionType dest)
		{
			if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = (@base);
			dest.lang = (lang);
			dest.space = (space);
			if (owl_ClassExpression != null) dest.owl_ClassExpression = owl_ClassExpression.CopyTo(new ClassExpression_group());
			if (owl_Individual != null) dest.owl_Individual = owl_Individual.CopyTo(new Individual_group());
			return dest;
		}

		public override string ToString()
		{
			// Adding "" turns a null member into an empty string, and empty strings are dropped
			// before joining with ", ". For example, with only lang set to "en" and every other
			// member rendering empty, the result is "en".
			return (new [] {owl_axiomAnnotations + "",@base + "",lang + "",space + "",owl_ClassExpression + "",owl_Individual + ""}).Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Both required members start as empty groups, so a fresh object, or one deserialized from
		/// an element lacking those children, passes the null checks in Validate.
		/// </summary>
		public ClassAssertionType()
		{
			owl_ClassExpression = new ClassExpression_group();
			owl_Individual = new Individual_group();
		}
		public override void Serialize(XmlWriter xw)
		{
			base.Serialize(xw);
			xw.WriteOpaqueSerializableElement((owl_ClassExpression));
			xw.WriteOpaqueSerializableElement((owl_Individual));
		}
		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}
		public static ClassAssertionType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// Every attribute is checked before anything is read. Namespace declarations and XSI
			// attributes pass, and any other attribute must be base, lang or space with no
			// namespace: the key joins namespace and local name with ':', so an unqualified lang
			// gives ":lang". Anything else throws UnexpectedAttributeException.
			if (xr.MoveToFirstAttribute())
			{
				var specifiedNonDefaultAttributes = new HashSet<string> {":base",":lang",":space"};
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !specifiedNonDefaultAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}
			var r = new ClassAssertionType();
			if (xr.MoveToAttribute("base", "")) r.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) r.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) r.space = xr.ReadContentAsString();
			// Returns from the last attribute visited to the element, so IsEmptyElement reports on
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				var parentDepth = xr.Depth;
				// Read steps onto the first child. Each child is optional but must appear in the
				// order tested below, and each group's Deserialize moves past its element.
				xr.Read();
				xr.ObjectParsingStart(r);
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) r.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				if (ClassExpression_group.CanDeserialize(xr, "ClassExpression", "http://www.w3.org/2002/07/owl#")) r.owl_ClassExpression = ClassExpression_group.Deserialize(xr);
				if (Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#")) r.owl_Individual = Individual_group.Deserialize(xr);
				// After the known children the reader must be on this element's end tag, so an
				// unknown, repeated or out-of-order child raises UnexpectedNodeException.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					throw new obvaRel.Xsd.UnexpectedNodeException(xr);
				}

			} else xr.ObjectParsingStart(r);
			xr.ObjectParsingEnd(r);
			// Moves past the end tag or the empty element, leaving the reader on the node that
			// follows for the caller.
			xr.Read();
			return r;
		}
		public static ClassAssertionType Deserialize(Stream sr)
		{
			// DTDs and comments are ignored, whitespace-only nodes are skipped, and no resolver
			// fetches external resources. MoveToContent then puts the reader on the root element.
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new XmlReaderSettings {DtdProcessing = DtdProcessing.Ignore, IgnoreComments = true, IgnoreWhitespace = true, XmlResolver = null}))
			{
				xr.MoveToContent();
				ClassAssertionType result = null;
				try
				{
					result = Deserialize(xr);
				}
				catch (Exception e)
				{
					// Any failure during parsing is passed, together with the reader, to
					// ParsingException.ReThrow, and whatever that returns is thrown.
					throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
				}
				// A root element followed by further content leaves the reader short of EOF and is
				// rejected.
				if (!xr.EOF) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return result;
			}
		}
		public static ClassAssertionType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static ClassAssertionType DeserializeFromFile(string path)
		{
			using (var inStream = File.OpenRead(path)) { return Deserialize(inStream); }
		}
		public static async Task<ClassAssertionType> DeserializeFromFileAsync(string path)
		{
			// The whole file is copied into memory asynchronously, then parsed synchronously from
			// the buffer after rewinding it to position 0.
			using (var ms = new MemoryStream()) using (var inStream = File.OpenRead(path)) { await inStream.CopyToAsync(ms); ms.Position = 0; return Deserialize(ms); }
		}
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// Only inspects the current node and never moves the reader, so callers can test
			// before committing to Deserialize.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The base receives the path before this element's segment is appended. This class
			// calls the context's OnBeforeValidate and Validate hooks only when its own
			// calledFromDerived is false.
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ClassAssertion";
			ValidateOwl_ClassExpression(ctx, path);
			ValidateOwl_Individual(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateOwl_ClassExpression(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (owl_ClassExpression != null)
			{

				owl_ClassExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", false, false, 0);
			}
			else
			{
				// Here path is concatenated without the null check used above, so a null path
				// yields a violation path starting with "/".
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ClassExpression", "Required", null,null,null));
			}
		}
		public void ValidateOwl_Individual(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (owl_Individual != null)
			{

				owl_Individual.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:Individual", false, false, 0);
			}
			else
			{
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:Individual", "Required", null,null,null));
			}
		}
	}
}
