/*
 * Represents an OWL data property assertion as an object that reads from and writes to OWL/XML:
 * one data property expression, one individual and one literal, on top of the annotations and the
 * base, lang and space attributes it shares with Assertion. The stream, string and file
 * Deserialize overloads all end in the XmlReaderEx version. That version checks attributes, then
 * takes child elements in one fixed order, the same order Serialize writes them. Validate walks
 * the three children, extending a Q{namespace}-style path and reporting "Required" for any child
 * that is null. Property setters raise change notification only when the new value differs by !=.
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
	[FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:DataPropertyAssertionType", XsdFile=@"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
	public class DataPropertyAssertionType : Assertion, INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		/// <summary>
		/// Starts non-null because the constructor fills it, so the validator reports it as missing
		/// only after an explicit null assignment.
		/// </summary>
		private DataPropertyExpression_group __owl_DataPropertyExpression;

		[FieldAttribute(Label = "owl:DataPropertyExpression", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DataPropertyAssertionType:owl:DataPropertyExpression")]
		public DataPropertyExpression_group owl_DataPropertyExpression
		{
			get { return __owl_DataPropertyExpression; }
			set { if (value != __owl_DataPropertyExpression) { __owl_DataPropertyExpression = value; NotifyPropertyChanged("owl_DataPropertyExpression"); } }
		}

		private Individual_group __owl_Individual;

		[FieldAttribute(Label = "owl:Individual", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DataPropertyAssertionType:owl:Individual")]
		public Individual_group owl_Individual
		{
			get { return __owl_Individual; }
			set { if (value != __owl_Individual) { __owl_Individual = value; NotifyPropertyChanged("owl_Individual"); } }
		}

		private Literal __Literal;

		[FieldAttribute(Label = "owl:Literal", Required = true, Optional = false, NodeUri = "http://www.w3.org/2002/07/owl#:DataPropertyAssertionType:Literal")]
		public Literal Literal
		{
			get { return __Literal; }
			set { if (value != __Literal) { __Literal = value; NotifyPropertyChanged("Literal"); } }
		}

		/// <summary>
		/// Deep-copies each non-null child through its own CopyTo into a fresh instance and assigns
		/// the three strings directly. A null child here leaves whatever dest already holds, so a
		/// dest made with the constructor keeps its empty groups. Returns dest so the call can be
		/// chained.
		/// </summary>
		public DataPropertyAssertionType CopyTo(DataPropertyAssertionType dest)
		{
			if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = @base;
			dest.lang = lang;
			dest.space = space;
			if (owl_DataPropertyExpression != null) dest.owl_DataPropertyExpression = owl_DataPropertyExpression.CopyTo(new DataPropertyExpression_group());
			if (owl_Individual != null) dest.owl_Individual = owl_Individual.CopyTo(new Individual_group());
			if (Literal != null) dest.Literal = Literal.CopyTo(new Literal());
			return dest;
		}

		#region Custom code
		public override string ToString()
		{
			// Null strings and children become "" and are filtered out, so with only lang set to
			// "en" that slot yields "en" with no stray separators around it.
			String[] strs = { owl_axiomAnnotations + "", @base ?? "", lang ?? "", space ?? "", owl_DataPropertyExpression + "", owl_Individual + "", Literal + "" };
			return LinqUtil.Join(strs.Where(o => o != ""), ", ");
		}

		/// <summary>
		/// Because the three required children are created here, Deserialize leaves empty groups
		/// rather than nulls when an element is absent, and a freshly built object has no null
		/// child to serialize.
		/// </summary>
		public DataPropertyAssertionType()
		{
			owl_DataPropertyExpression = new DataPropertyExpression_group();
			owl_Individual = new Individual_group();
			Literal = new Literal();
		}
		#endregion

		public override void Serialize(XmlWriter xw)
		{
			// The base part goes first and the children follow in the order Deserialize checks
			// them. Reordering them would make Deserialize stop at the first out-of-place child
			// and throw.
			base.Serialize(xw);
			XmlUtil.WriteOpaqueSerializableElement(xw, owl_DataPropertyExpression);
			XmlUtil.WriteOpaqueSerializableElement(xw, owl_Individual);
			XmlUtil.WriteSerializableElement(xw, Literal, "Literal", "http://www.w3.org/2002/07/owl#");
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}

		public static DataPropertyAssertionType Deserialize(XmlReaderEx xr)
		{
			#region Process attributes
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace + ":" + local name, so the unqualified base, lang and space
				// attributes appear as ":base", ":lang" and ":space". Any other attribute outside
				// the xmlns and XMLSchema-instance namespaces throws UnexpectedAttributeException.
				var names = new HashSet<String> { ":base", ":lang", ":space" };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !names.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new UnexpectedAttributeException(xr);
				}
				while (xr.MoveToNextAttribute());
			}
			DataPropertyAssertionType o = new DataPropertyAssertionType();
			if (xr.MoveToAttribute("base", "")) o.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) o.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) o.space = xr.ReadContentAsString();
			// Returns from the attributes to the element so that IsEmptyElement and Read act on
			// the element itself.
			xr.MoveToElement();
			#endregion

			if (!xr.IsEmptyElement)
			{
				#region Process elements
				var __depth = xr.Depth;
				// Moves onto the first child, or onto the end tag when there are no children,
				// before the positional checks below.
				xr.Read();

				xr.ObjectParsingStart(o);

				// Each check fires at most once and advances the reader only on a match, so a
				// repeated or out-of-order child stays current and is caught by the EndElement
				// test.
				if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#")) o.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
				if (DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#")) o.owl_DataPropertyExpression = DataPropertyExpression_group.Deserialize(xr);
				if (Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#")) o.owl_Individual = Individual_group.Deserialize(xr);
				if (Literal.CanDeserialize(xr, "Literal", "http://www.w3.org/2002/07/owl#")) o.Literal = Literal.Deserialize(xr);
				if (xr.NodeType != XmlNodeType.EndElement)
					throw new UnexpectedNodeException(xr);
				#endregion
			}
			else
				xr.ObjectParsingStart(o);
			xr.ObjectParsingEnd(o);
			// Consumes the end tag, or the whole empty element, leaving the reader on whatever
			// follows so a parent parser can continue.
			xr.Read();

			return o;
		}

		public static DataPropertyAssertionType Deserialize(Stream sr)
		{
			// Whitespace and comments are dropped so they cannot sit between children and break
			// the positional matching; DTDs are ignored and no resolver is set.
			using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }))
			{
				xr.MoveToContent();
				DataPropertyAssertionType ret = null;
				try
				{
					ret = Deserialize(xr);
				}
				catch (Exception ex)
				{
					// Any failure during parsing is rethrown through ParsingException.ReThrow,
					// with the reader passed along.
					throw ParsingException.ReThrow(ex, xr);
				}
				// If input remains unread after the root element, the parse fails with
				// NotFullyParsedException even though the root itself parsed.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return ret;
			}
		}

		public static DataPropertyAssertionType Deserialize(String s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static DataPropertyAssertionType DeserializeFromFile(string path)
		{
			using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}

		/// <summary>
		/// Reads the whole file into memory asynchronously, then rewinds and parses synchronously,
		/// so memory use grows with file size.
		/// </summary>
		static public async Task<DataPropertyAssertionType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
				{
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return Deserialize(ms);
				}
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			base.Validate(ctx, path, anonymous, true);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataPropertyAssertion";
			ValidateOwl_DataPropertyExpression(ctx, path);
			ValidateOwl_Individual(ctx, path);
			ValidateLiteral(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateOwl_DataPropertyExpression(ValidationContext ctx, String path = null)
		{
			if (owl_DataPropertyExpression != null)
			{
				owl_DataPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression");
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", "Required"));
		}

		public void ValidateOwl_Individual(ValidationContext ctx, String path = null)
		{
			if (owl_Individual != null)
			{
				owl_Individual.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:Individual");
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:Individual", "Required"));
		}

		public void ValidateLiteral(ValidationContext ctx, String path = null)
		{
			if (Literal != null)
			{
				Literal.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}Literal");
			}
			else ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}Literal", "Required"));
		}
	}
}
