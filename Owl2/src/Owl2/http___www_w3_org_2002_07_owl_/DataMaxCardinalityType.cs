/*
 * Holds an OWL data max-cardinality restriction in memory and moves it to and from XML. It has a
 * required decimal cardinality attribute, a required data property expression child and an
 * optional data range child. The stream, string and file entry points wrap an XmlReaderEx and hand
 * off to the reader-level Deserialize, which checks the attributes, fills a new instance, then
 * reads the children in a fixed order. Serialize writes the same shape back, CopyTo clones it
 * deeply, and Validate walks the children, building a path of Q{namespace} steps and reporting a
 * missing property expression to the ValidationContext.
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
	[XsdClass(NodeUri = @"http://www.w3.org/2002/07/owl#:DataMaxCardinalityType", XsdFile = @"C:\git\ezprava\Data\xsd\OWL\owl2-xml.xsd")]
	public class DataMaxCardinalityType : ClassExpression, obvaRel.Util.INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		[XsdClass(Label = @"owl:DataPropertyExpression", Required = true, Optional = false, NodeUri = @"http://www.w3.org/2002/07/owl#:DataMaxCardinalityType:owl:DataPropertyExpression")]
		public DataPropertyExpression_group owl_DataPropertyExpression
		{
			get { return __owl_DataPropertyExpression; }
			set
			{
				// Groups compare by reference, so assigning a different but equal instance still
				// raises the notification, while reassigning the same instance raises none.
				if (!System.Object.ReferenceEquals(value, this.__owl_DataPropertyExpression))
				{
					__owl_DataPropertyExpression = value;
					NotifyPropertyChanged(@"owl_DataPropertyExpression");
				}
			}
		}
		private DataPropertyExpression_group __owl_DataPropertyExpression;

		[XsdClass(Label = @"owl:DataRange", Optional = true, NodeUri = @"http://www.w3.org/2002/07/owl#:DataMaxCardinalityType:owl:DataRange")]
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

		[XsdClass(Label = @"cardinality", Required = true, Optional = false, NodeUri = @"http://www.w3.org/2002/07/owl#:DataMaxCardinalityType:cardinality")]
		public Decimal cardinality
		{
			get { return __cardinality; }
			set
			{
				// Decimal equality ignores scale, so changing 2 to 2.0 stores nothing and raises
				// no notification.
				if (!value.Equals(this.__cardinality))
				{
					__cardinality = value;
					NotifyPropertyChanged(@"cardinality");
				}
			}
		}
		private Decimal __cardinality;

		/// <summary>
		/// Nested groups are cloned through their own CopyTo into fresh instances, so dest shares
		/// no child objects with this. A null child here leaves dest's current child as it was
		/// rather than clearing it.
		/// </summary>
		public DataMaxCardinalityType CopyTo(DataMaxCardinalityType dest)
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
			// Null children become "" through concatenation and are filtered out with the other
			// empty parts; cardinality always appears, since a decimal never formats as empty.
			var q = new[] { @base ?? "", lang ?? "", space ?? "", owl_DataPropertyExpression + "", owl_DataRange + "", cardinality + "" };
			return obvaRel.Util.LinqUtil.Join(q.Where(o => o != ""), ", ");
		}

		public DataMaxCardinalityType()
		{
			// Starts with an empty property expression so the required member is not null on a
			// fresh object; Deserialize replaces it only when the matching child element is
			// present.
			owl_DataPropertyExpression = new DataPropertyExpression_group();
		}

		public override void Serialize(XmlWriter xw)
		{
			// An XmlWriter accepts attributes only while the start tag is open, so cardinality
			// goes out before the child elements written below.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, cardinality, "cardinality", "");
			base.Serialize(xw);
			obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, owl_DataPropertyExpression);
			obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, owl_DataRange);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}

		public static DataMaxCardinalityType Deserialize(XmlReaderEx xr)
		{
			// Keys are namespace + ":" + local name, so an unqualified cardinality attribute gives
			// ":cardinality". Namespace declarations and xsi attributes are skipped, and any other
			// attribute throws before an instance is created.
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
			var result = new DataMaxCardinalityType();
			if (xr.MoveToAttribute(@"base", ""))
				result.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute(@"lang", ""))
				result.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute(@"space", ""))
				result.space = xr.ReadContentAsString();
			// XmlConvert parses culture-independently, so "5" yields 5 and "5,0" throws a
			// FormatException.
			if (xr.MoveToAttribute(@"cardinality", ""))
				result.cardinality = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString());
			else
				throw new MissingAttributeException("Missing required attribute 'cardinality'", xr);
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				// Steps onto the first child; children are matched in schema order, property
				// expression then data range, each consumed only if its element name matches.
				xr.Read();
				xr.ObjectParsingStart(result);
				if (DataPropertyExpression_group.CanDeserialize(xr, @"DataPropertyExpression", @"http://www.w3.org/2002/07/owl#"))
					result.owl_DataPropertyExpression = DataPropertyExpression_group.Deserialize(xr);
				if (DataRange_group.CanDeserialize(xr, @"DataRange", @"http://www.w3.org/2002/07/owl#"))
					result.owl_DataRange = DataRange_group.Deserialize(xr);
				// Anything left besides the closing tag, such as an unknown or out-of-order
				// element, is rejected here.
				if (xr.NodeType != XmlNodeType.EndElement)
					throw new UnexpectedNodeException(xr);
			}
			else
			{
				xr.ObjectParsingStart(result);
			}
			xr.ObjectParsingEnd(result);
			// Consumes the end tag, or the self-closing element, so the caller's reader sits on
			// whatever follows.
			xr.Read();
			return result;
		}

		public static DataMaxCardinalityType Deserialize(Stream sr)
		{
			// Whitespace and comments are dropped so they never show up as nodes before the
			// end-tag check; with no resolver and DTDs ignored, no external content is fetched.
			using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore}))
			{
				xr.MoveToContent();
				DataMaxCardinalityType result = null;
				try
				{
					result = Deserialize(xr);
				}
				catch (Exception e)
				{
					throw ParsingException.ReThrow(e, xr);
				}
				// Content left after the root element is an error rather than being silently
				// ignored.
				if (!xr.EOF)
					throw new NotFullyParsedException(@"XML file wasn't fully parsed.", xr);
				return result;
			}
		}

		public static DataMaxCardinalityType Deserialize(string s)
			=> Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		
		public static DataMaxCardinalityType DeserializeFromFile(string path)
		{
			using (var fs = File.OpenRead(path))
				return Deserialize(fs);
		}

		public static async Task<DataMaxCardinalityType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// CopyToAsync leaves the memory stream at its end, so it is rewound before
				// parsing; only the file read is asynchronous, and the parse runs synchronously.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
			=> xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;

		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Passes calledFromDerived as true, the flag that in this method suppresses the
			// context hooks, together with the path before this element's step is added.
			base.Validate(ctx, path, anonymous, true, 0);
			
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous)
				path = (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2002/07/owl#}DataMaxCardinality";

			ValidateOwl_DataPropertyExpression(ctx, path);
			ValidateOwl_DataRange(ctx, path);
			ValidateCardinality(ctx, path);

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateOwl_DataPropertyExpression(ValidationContext ctx, string path = null)
		{
			// A null required child becomes a Required violation instead of an exception, so
			// validation still reaches the remaining members.
			if(owl_DataPropertyExpression != null)
			{
				owl_DataPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", false, false, 0);
			}
			else
				ctx.AddViolation(new SchemaViolation(path + @"/Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", @"Required", null, null, null));
		}

		public void ValidateOwl_DataRange(ValidationContext ctx, string path = null)
		{
			if(owl_DataRange != null)
			{
				owl_DataRange.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://www.w3.org/2002/07/owl#}owl:DataRange", false, false, 0);
			}
		}

		/// <summary>
		/// No rule is checked on cardinality, so any decimal passes.
		/// </summary>
		public void ValidateCardinality(ValidationContext ctx, string path = null)
		{
		}
	}
}
