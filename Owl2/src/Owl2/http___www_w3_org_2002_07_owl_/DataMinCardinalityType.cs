/*
 * Holds an OWL data min-cardinality restriction and converts it between objects and XML. The class
 * has the same members and flow as its max-cardinality counterpart: entry points for streams,
 * strings and files funnel into the reader-level Deserialize. That method rejects unknown
 * attributes, requires cardinality, and then reads an optional property expression element
 * followed by an optional data range element. Validation builds Q{namespace} paths for each child
 * and reports only a missing property expression. Changing any of the three properties raises
 * PropertyChanged, but only when the new value differs from the stored one.
 */
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using XsdClass = obvaRel.Util.FieldAttribute;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
	[XsdClass(NodeUri = @"http://www.w3.org/2002/07/owl#:DataMinCardinalityType", XsdFile = @"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd")]
	public class DataMinCardinalityType : ClassExpression, obvaRel.Util.INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		[XsdClass(Label = @"owl:DataPropertyExpression", Required = true, Optional = false, NodeUri = @"http://www.w3.org/2002/07/owl#:DataMinCardinalityType:owl:DataPropertyExpression")]
		public DataPropertyExpression_group owl_DataPropertyExpression
		{
			get { return __owl_DataPropertyExpression; }
			set
			{
				// Reference comparison decides whether anything changed, so only a different
				// instance triggers the notification.
				if (!System.Object.ReferenceEquals(value, this.__owl_DataPropertyExpression))
				{
					__owl_DataPropertyExpression = value;
					NotifyPropertyChanged(@"owl_DataPropertyExpression");
				}
			}
		}
		private DataPropertyExpression_group __owl_DataPropertyExpression;

		[XsdClass(Label = @"owl:DataRange", Optional = true, NodeUri = @"http://www.w3.org/2002/07/owl#:DataMinCardinalityType:owl:DataRange")]
		public DataRange_group owl_DataRange
		{
			get { return __owl_DataRange; }
			set
			{
				if (!System.Object.ReferenceEquals(value, this.__owl_DataRange))
				{
					__owl_DataRange = value;
					NotifyPropertyChanged(@"owl_DataRange");
				}
			}
		}
		private DataRange_group __owl_DataRange;

		[XsdClass(Label = @"cardinality", Required = true, Optional = false, NodeUri = @"http://www.w3.org/2002/07/owl#:DataMinCardinalityType:cardinality")]
		public Decimal cardinality
		{
			get { return __cardinality; }
			set
			{
				// Uses Decimal.Equals, under which 1 and 1.00 are equal, so that assignment is a
				// no-op.
				if (!value.Equals(this.__cardinality))
				{
					__cardinality = value;
					NotifyPropertyChanged(@"cardinality");
				}
			}
		}
		private Decimal __cardinality;

		/// <summary>
		/// Deep copy: each non-null child group is copied into a new group instance; null children
		/// are skipped, so whatever dest already held remains.
		/// </summary>
		public DataMinCardinalityType CopyTo(DataMinCardinalityType dest)
		{

			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			if (this.owl_DataPropertyExpression != null)
				dest.owl_DataPropertyExpression = this.owl_DataPropertyExpression.CopyTo(new DataPropertyExpression_group());
			if (this.owl_DataRange != null)
				dest.owl_DataRange = this.owl_DataRange.CopyTo(new DataRange_group());
			dest.cardinality = this.cardinality;
			return dest;
		}


		public override string ToString()
		{
			// Concatenating with "" turns null children into empty text, which the filter then
			// drops before joining with ", ".
			var q = new[] { @base ?? "", lang ?? "", space ?? "", owl_DataPropertyExpression + "", owl_DataRange + "", cardinality + "" };
			return obvaRel.Util.LinqUtil.Join(q.Where(o => o != ""), ", ");
		}

		public DataMinCardinalityType()
		{
			// Guarantees the required member exists before any data is read, so the object
			// validates without a Required violation even if the XML omits that child.
			owl_DataPropertyExpression = new DataPropertyExpression_group();
		}

		public override void Serialize(XmlWriter xw)
		{
			// Cardinality is written first because attributes can no longer be added once child
			// elements have started.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, cardinality, "cardinality", "");
			base.Serialize(xw);
			obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, owl_DataPropertyExpression);
			obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, owl_DataRange);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}

		public static DataMinCardinalityType Deserialize(XmlReaderEx xr)
		{
			// Accepted attributes are only base, lang, space and cardinality without a namespace;
			// xmlns declarations and xsi attributes are let through, and anything else raises
			// UnexpectedAttributeException.
			if(xr.MoveToFirstAttribute())
			{
				var validAttributeNames = new HashSet<string>()
				{
					@":base"
					, @":lang"
					, @":space"
					, @":cardinality",
				};
				do
				{
					if (
						xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/"
						&& xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance"
						&& !validAttributeNames.Contains(xr.NamespaceURI + ":" + xr.LocalName)
					)
					{
						throw new UnexpectedAttributeException(xr);
					}
				} while (xr.MoveToNextAttribute());
			}
			var result = new DataMinCardinalityType();
			if (xr.MoveToAttribute(@"base", ""))
				result.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute(@"lang", ""))
				result.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute(@"space", ""))
				result.space = xr.ReadContentAsString();
			// Cardinality is mandatory: its absence raises MissingAttributeException, and a value
			// such as "abc" fails inside XmlConvert.ToDecimal.
			if (xr.MoveToAttribute(@"cardinality", ""))
				result.cardinality = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString());
			else
				throw new MissingAttributeException("Missing required attribute 'cardinality'", xr);
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				// Moves past the start tag onto the first child before ObjectParsingStart, then
				// tries the property expression before the data range, matching the schema
				// sequence.
				xr.Read();
				xr.ObjectParsingStart(result);
				if (DataPropertyExpression_group.CanDeserialize(xr, @"DataPropertyExpression", @"http://www.w3.org/2002/07/owl#"))
					result.owl_DataPropertyExpression = DataPropertyExpression_group.Deserialize(xr);
				if (DataRange_group.CanDeserialize(xr, @"DataRange", @"http://www.w3.org/2002/07/owl#"))
					result.owl_DataRange = DataRange_group.Deserialize(xr);
				// After both optional children, the reader has to be on this element's end tag; a
				// repeated or unknown child stops parsing here.
				if (xr.NodeType != XmlNodeType.EndElement)
					throw new UnexpectedNodeException(xr);
			}
			else
			{
				xr.ObjectParsingStart(result);
			}
			xr.ObjectParsingEnd(result);
			// Moves past this element so that a parent's parsing loop continues at the next node.
			xr.Read();
			return result;
		}

		public static DataMinCardinalityType Deserialize(Stream sr)
		{
			// Ignoring whitespace keeps the node sequence limited to elements and end tags, which
			// the end-tag check depends on.
			using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore}))
			{
				xr.MoveToContent();
				DataMinCardinalityType result = null;
				try
				{
					result = Deserialize(xr);
				}
				catch (Exception e)
				{
					throw ParsingException.ReThrow(e, xr);
				}
				// After the root element is read, the reader is expected to be at end of input;
				// otherwise NotFullyParsedException is thrown.
				if (!xr.EOF)
					throw new NotFullyParsedException(@"XML file wasn't fully parsed.", xr);
				return result;
			}
		}

		public static DataMinCardinalityType Deserialize(string s)
			=> Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		
		public static DataMinCardinalityType DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}

		public static async Task<DataMinCardinalityType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// Rewinds to the start, because the copy left the position at the end and parsing
				// from there would find no content.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			=> xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;

		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The inherited members are validated first, with the unmodified path.
			base.Validate(ctx, path, anonymous, true, 0);
			
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous)
				path = (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2002/07/owl#}DataMinCardinality";

			ValidateOwl_DataPropertyExpression(ctx, path);
			ValidateOwl_DataRange(ctx, path);
			ValidateCardinality(ctx, path);

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateOwl_DataPropertyExpression(ValidationContext ctx, string path = null)
		{
			// The child validates under its own path step and non-anonymous; a null child adds one
			// Required violation and validation continues.
			if(owl_DataPropertyExpression != null)
			{
				owl_DataPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", false, false, 0);
			}
			else
				ctx.AddViolation(new SchemaViolation(path + @"/Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", @"Required", null, null, null));
		}

		public void ValidateOwl_DataRange(ValidationContext ctx, string path = null)
		{
			// Optional child: it is validated only when present, and its absence records nothing.
			if(owl_DataRange != null)
			{
				owl_DataRange.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2002/07/owl#}owl:DataRange", false, false, 0);
			}
		}

		/// <summary>
		/// Left empty, so cardinality values, including negative or fractional ones, raise no
		/// violation.
		/// </summary>
		public void ValidateCardinality(ValidationContext ctx, string path = null)
		{
		}
	}
}
