/*
 * Models an OWL negative object property assertion: an object property expression and two
 * individuals, added to the annotations and the base, lang and space attributes inherited from
 * Assertion. The static Deserialize overloads for strings, files and streams all reach the
 * XmlReaderEx overload. That overload vets the attributes, fills the three slots by matching child
 * elements in sequence, and demands the closing tag right after. Serialize emits the same slots in
 * the same sequence, and Validate descends into each one, reporting "Required" where a slot is
 * null. Both individual slots share the type Individual_group, so they are told apart only by
 * position and by the names used in matching and in validation paths.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
	[FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:NegativeObjectPropertyAssertionType", XsdFile=@"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
	public class NegativeObjectPropertyAssertionType : Assertion, INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		private ObjectPropertyExpression_group __owl_ObjectPropertyExpression;

		[FieldAttribute(Label = "owl:ObjectPropertyExpression", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:NegativeObjectPropertyAssertionType:owl:ObjectPropertyExpression")]
		public ObjectPropertyExpression_group owl_ObjectPropertyExpression
		{
			get { return __owl_ObjectPropertyExpression; }
			set { if (value != __owl_ObjectPropertyExpression) { __owl_ObjectPropertyExpression = value; NotifyPropertyChanged("owl_ObjectPropertyExpression"); } }
		}

		private Individual_group __owl_Individual;

		[FieldAttribute(Label = "owl:Individual", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:NegativeObjectPropertyAssertionType:owl:Individual")]
		public Individual_group owl_Individual
		{
			get { return __owl_Individual; }
			set { if (value != __owl_Individual) { __owl_Individual = value; NotifyPropertyChanged("owl_Individual"); } }
		}

		/// <summary>
		/// Second individual; it has the same type as the first and is likewise created non-null by
		/// the constructor.
		/// </summary>
		private Individual_group __owl_Individual_2;

		[FieldAttribute(Label = "owl:Individual", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:NegativeObjectPropertyAssertionType:owl:Individual_2")]
		public Individual_group owl_Individual_2
		{
			get { return __owl_Individual_2; }
			set { if (value != __owl_Individual_2) { __owl_Individual_2 = value; NotifyPropertyChanged("owl_Individual_2"); } }
		}

		/// <summary>
		/// Each non-null group is copied through its own CopyTo into a new instance, and the two
		/// individuals go into separate new Individual_group objects. A null child here is skipped,
		/// leaving dest's own value; strings are assigned directly.
		/// </summary>
		public NegativeObjectPropertyAssertionType CopyTo(NegativeObjectPropertyAssertionType dest)
		{
			if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = @base;
			dest.lang = lang;
			dest.space = space;
			if (owl_ObjectPropertyExpression != null) dest.owl_ObjectPropertyExpression = owl_ObjectPropertyExpression.CopyTo(new ObjectPropertyExpression_group());
			if (owl_Individual != null) dest.owl_Individual = owl_Individual.CopyTo(new Individual_group());
			if (owl_Individual_2 != null) dest.owl_Individual_2 = owl_Individual_2.CopyTo(new Individual_group());
			return dest;
		}

		#region Custom code
		public override string ToString()
		{
			// Null values contribute "" and are filtered out, so with base, lang and space unset,
			// only the non-empty texts of the children are joined with ", ".
			String[] strs = { owl_axiomAnnotations + "", @base ?? "", lang ?? "", space ?? "", owl_ObjectPropertyExpression + "", owl_Individual + "", owl_Individual_2 + "" };
			return LinqUtil.Join(strs.Where(o => o != ""), ", ");
		}

		/// <summary>
		/// Each individual gets its own Individual_group instance, so changing one does not change
		/// the other.
		/// </summary>
		public NegativeObjectPropertyAssertionType()
		{
			owl_ObjectPropertyExpression = new ObjectPropertyExpression_group();
			owl_Individual = new Individual_group();
			owl_Individual_2 = new Individual_group();
		}
		#endregion

		public override void Serialize(XmlWriter xw)
		{
			// Writes the base part, then the property expression, then the first and the second
			// individual; Deserialize expects exactly this order.
			base.Serialize(xw);
			XmlUtil.WriteOpaqueSerializableElement(xw, owl_ObjectPropertyExpression);
			XmlUtil.WriteOpaqueSerializableElement(xw, owl_Individual);
			XmlUtil.WriteOpaqueSerializableElement(xw, owl_Individual_2);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}

		public static NegativeObjectPropertyAssertionType Deserialize(XmlReaderEx xr)
		{
			#region Process attributes
			if (xr.MoveToFirstAttribute())
			{
				// Only base, lang and space in no namespace are accepted, plus namespace
				// declarations and XMLSchema-instance attributes. For example, an attribute named
				// foo throws UnexpectedAttributeException because ":foo" is not in the set.
				var names = new HashSet<String> { ":base", ":lang", ":space" };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !names.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
				}
				while (xr.MoveToNextAttribute());
			}
			NegativeObjectPropertyAssertionType o = new NegativeObjectPropertyAssertionType();
			if (xr.MoveToAttribute("base", "")) o.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) o.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) o.space = xr.ReadContentAsString();
			// Attribute values are read first; MoveToElement then returns to the element before
			// its children are examined.
			xr.MoveToElement();
			#endregion

			// An empty element skips child parsing, so all three slots keep the empty groups
			// created by the constructor.
			if (!xr.IsEmptyElement)
			{
				#region Process elements
				var __depth = xr.Depth;
				xr.Read();

				xr.ObjectParsingStart(o);

				// The checks run once each, in this order, and a check that does not match leaves
				// the reader where it was.
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) o.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				if (ObjectPropertyExpression_group.CanDeserialize(xr, "ObjectPropertyExpression", "http://www.w3.org/2002/07/owl#")) o.owl_ObjectPropertyExpression = ObjectPropertyExpression_group.Deserialize(xr);
				if (Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#")) o.owl_Individual = Individual_group.Deserialize(xr);
				// The second slot is filled only from an element whose local name is Individual_2
				// in the OWL namespace.
				if (Individual_group.CanDeserialize(xr, "Individual_2", "http://www.w3.org/2002/07/owl#")) o.owl_Individual_2 = Individual_group.Deserialize(xr);
				// Any node still current here that is not the closing tag, including an extra or
				// misplaced child, aborts with UnexpectedNodeException.
				if (xr.NodeType != XmlNodeType.EndElement)
					throw new UnexpectedNodeException(xr);
				#endregion
			}
			else
				xr.ObjectParsingStart(o);
			xr.ObjectParsingEnd(o);
			// Moves past the end tag or the empty element so the caller resumes at the next node.
			xr.Read();

			return o;
		}

		public static NegativeObjectPropertyAssertionType Deserialize(Stream sr)
		{
			// The reader skips whitespace and comments, ignores the DTD and has no resolver for
			// external entities.
			using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }))
			{
				// Positions the reader on the root element, skipping any XML declaration, before
				// parsing.
				xr.MoveToContent();
				NegativeObjectPropertyAssertionType ret = null;
				try
				{
					ret = Deserialize(xr);
				}
				catch (Exception ex)
				{
					throw ParsingException.ReThrow(ex, xr);
				}
				// Parsing succeeds only if reading stopped at the end of input.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return ret;
			}
		}

		public static NegativeObjectPropertyAssertionType Deserialize(String s)
		{
			// The string is encoded as UTF-8 before it is parsed.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static NegativeObjectPropertyAssertionType DeserializeFromFile(string path)
		{
			using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}

		static public async Task<NegativeObjectPropertyAssertionType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					// Parsing itself is synchronous; only the file read is awaited.
					return Deserialize(ms);
				}
			}
		}

		/// <summary>
		/// Returns true only for an element node with exactly this local name and namespace; text
		/// nodes and end tags never match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			base.Validate(ctx, path, anonymous, true);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}NegativeObjectPropertyAssertion";
			ValidateOwl_ObjectPropertyExpression(ctx, path);
			ValidateOwl_Individual(ctx, path);
			ValidateOwl_Individual_2(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateOwl_ObjectPropertyExpression(ValidationContext ctx, String path = null)
		{
			if (owl_ObjectPropertyExpression != null)
			{
				owl_ObjectPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression");
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:ObjectPropertyExpression", "Required"));
		}

		public void ValidateOwl_Individual(ValidationContext ctx, String path = null)
		{
			if (owl_Individual != null)
			{
				owl_Individual.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:Individual");
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:Individual", "Required"));
		}

		/// <summary>
		/// Violations for the second individual carry the segment owl:Individual_2, which tells
		/// them apart from the first individual's violations at the same parent path.
		/// </summary>
		public void ValidateOwl_Individual_2(ValidationContext ctx, String path = null)
		{
			if (owl_Individual_2 != null)
			{
				owl_Individual_2.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:Individual_2");
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:Individual_2", "Required"));
		}
	}
}
