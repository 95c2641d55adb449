/*
 * Maps an object-property-assertion element of the OWL 2 XML namespace to an object linking two
 * individuals through a property expression, alongside the annotations and base, lang and space
 * attributes from Assertion. Parsing checks the attributes, then reads the property expression and
 * the two individual slots in one fixed sequence, and serialization emits them in that same
 * sequence. Copying clones every non-null group into a new instance. Validation checks each of the
 * three required members under a path rooted at the element's qualified name.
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

	[Field(NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAssertionType",XsdFile="C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class ObjectPropertyAssertionType :
		Assertion,
		INativeSerializable, obvaRel.Xsd.IValidatable, INotifyPropertyChanged
	{
		private ObjectPropertyExpression_group __owl_ObjectPropertyExpression;

		[Field(Label="owl:ObjectPropertyExpression",Required=true,Optional=false,NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAssertionType:owl:ObjectPropertyExpression")]
		public ObjectPropertyExpression_group owl_ObjectPropertyExpression {
			get {
				return __owl_ObjectPropertyExpression;
			}

			set {
				if (value != __owl_ObjectPropertyExpression) {
					__owl_ObjectPropertyExpression = value;
					NotifyPropertyChanged("owl_ObjectPropertyExpression");
				}
			}
		}

		private Individual_group __owl_Individual;

		[Field(Label="owl:Individual",Required=true,Optional=false,NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAssertionType:owl:Individual")]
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
		/// Second individual of the assertion. It has the same group type as owl_Individual but is
		/// a separate slot, read and validated under its own "Individual_2" name.
		/// </summary>
		private Individual_group __owl_Individual_2;

		[Field(Label="owl:Individual",Required=true,Optional=false,NodeUri="http://www.w3.org/2002/07/owl#:ObjectPropertyAssertionType:owl:Individual_2")]
		public Individual_group owl_Individual_2 {
			get {
				return __owl_Individual_2;
			}

			set {
				if (value != __owl_Individual_2) {
					__owl_Individual_2 = value;
					NotifyPropertyChanged("owl_Individual_2");
				}
			}
		}

		/// <summary>
		/// Each non-null group, including both individuals, is cloned into a new instance, so edits
		/// to dest never reach this object's groups. A null source group leaves dest's existing
		/// value in place.
		/// </summary>
		public ObjectPropertyAssertionType CopyTo(ObjectPropertyAssertionType dest)
		{
			if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = (@base);
			dest.lang = (lang);
			dest.space = (space);
			if (owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
			if (owl_Individual != null) dest.owl_Individual = owl_Individual.CopyTo(new Individual_group());
			if (owl_Individual_2 != null) dest.owl_Individual_2 = owl_Individual_2.CopyTo(new Individual_group());
			return dest;
		}

		public override string ToString()
		{
			// For example, if base is "a", space is "b" and every other member renders empty, the
			// result is "a, b".
			return (new [] {owl_axiomAnnotations + "",@base + "",lang + "",space + "",owl_ObjectPropertyExpression + "",owl_Individual + "",owl_Individual_2 + ""}).Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// All three required members start non-null, so Validate reports no "Required" violation
		/// for them unless a caller sets one to null.
		/// </summary>
		public ObjectPropertyAssertionType()
		{
			owl_ObjectPropertyExpression = new ObjectPropertyExpression_group();
			owl_Individual = new Individual_group();
			owl_Individual_2 = new Individual_group();
		}
		public override void Serialize(XmlWriter xw)
		{
			// Deserialize accepts the property expression, then the first individual, then the
			// second, so these writes keep that order.
			base.Serialize(xw);
			xw.WriteOpaqueSerializableElement((owl_ObjectPropertyExpression));
			xw.WriteOpaqueSerializableElement((owl_Individual));
			xw.WriteOpaqueSerializableElement((owl_Individual_2));
		}
		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}
		public static ObjectPropertyAssertionType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				var specifiedNonDefaultAttributes = new HashSet<string> {":base",":lang",":space"};
				do
				{
					// Because keys are namespace plus ':' plus local name, base, lang and space
					// pass only without a namespace, as ":base", ":lang" and ":space". xmlns
					// declarations and XSI attributes are let through but not read.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !specifiedNonDefaultAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}
			var r = new ObjectPropertyAssertionType();
			// MoveToAttribute with an empty namespace finds only the unqualified attributes
			// accepted above. An absent attribute leaves its property at the default.
			if (xr.MoveToAttribute("base", "")) r.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) r.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) r.space = xr.ReadContentAsString();
			xr.MoveToElement();
			// For an empty element no children are read, so all three groups keep the empty
			// instances from the constructor.
			if (!xr.IsEmptyElement)
			{
				var parentDepth = xr.Depth;
				xr.Read();
				// ObjectParsingStart runs only once the reader is on the first child here. For an
				// empty element it runs in the else branch, right before ObjectParsingEnd.
				xr.ObjectParsingStart(r);
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) r.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) r.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
				if (Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#")) r.owl_Individual = Individual_group.Deserialize(xr);
				// The second slot is filled only from an element whose local name is Individual_2.
				// Any other element still pending here leaves the reader off the end tag and fails
				// the check below.
				if (Individual_group.CanDeserialize(xr, "Individual_2", "http://www.w3.org/2002/07/owl#")) r.owl_Individual_2 = Individual_group.Deserialize(xr);
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					throw new obvaRel.Xsd.UnexpectedNodeException(xr);
				}

			} else xr.ObjectParsingStart(r);
			xr.ObjectParsingEnd(r);
			// Consumes the end tag or the empty element, so the caller's reader sits on the next
			// sibling or the parent's end tag.
			xr.Read();
			return r;
		}
		public static ObjectPropertyAssertionType Deserialize(Stream sr)
		{
			// XmlResolver is null and DTDs are ignored, so no external resource is fetched while
			// parsing.
			using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new XmlReaderSettings {DtdProcessing = DtdProcessing.Ignore, IgnoreComments = true, IgnoreWhitespace = true, XmlResolver = null}))
			{
				xr.MoveToContent();
				ObjectPropertyAssertionType result = null;
				try
				{
					result = Deserialize(xr);
				}
				catch (Exception e)
				{
					throw obvaRel.Xsd.ParsingException.ReThrow(e, xr);
				}
				// This check sits after the try block, so trailing content raises
				// NotFullyParsedException directly rather than through ParsingException.ReThrow.
				if (!xr.EOF) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return result;
			}
		}
		public static ObjectPropertyAssertionType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static ObjectPropertyAssertionType DeserializeFromFile(string path)
		{
			// The file stream is disposed once the synchronous parse returns or throws.
			using (var inStream = File.OpenRead(path)) { return Deserialize(inStream); }
		}
		public static async Task<ObjectPropertyAssertionType> DeserializeFromFileAsync(string path)
		{
			// Only the read from disk is asynchronous. The buffered bytes are rewound to position
			// 0 and parsed in one synchronous call.
			using (var ms = new MemoryStream()) using (var inStream = File.OpenRead(path)) { await inStream.CopyToAsync(ms); ms.Position = 0; return Deserialize(ms); }
		}
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// Name, namespace and node type must all match, and the reader is not moved.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Base validation runs first, with the caller's path before this element's segment is
			// added and with calledFromDerived set to true.
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}ObjectPropertyAssertion";
			// Members are checked in schema order. Each child receives anonymous set to false,
			// together with a path already ending in its member segment.
			ValidateOwl_ObjectPropertyExpression(ctx, path);
			ValidateOwl_Individual(ctx, path);
			ValidateOwl_Individual_2(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateOwl_ObjectPropertyExpression(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (owl_ObjectPropertyExpression != null)
			{

				owl_ObjectPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", false, false, 0);
			}
			else
			{
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required", null,null,null));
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
		public void ValidateOwl_Individual_2(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (owl_Individual_2 != null)
			{

				owl_Individual_2.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:Individual_2", false, false, 0);
			}
			else
			{
				// A null second individual records a "Required" violation and validation goes on.
				// The path is appended without the null check, so a null path gives one starting
				// with "/".
				ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:Individual_2", "Required", null,null,null));
			}
		}
	}
}
