/*
 * Models the OWL 2 XML DataUnionOf element, a data range made of one or more child data ranges.
 * Its parsing, copying, serialization and validation follow the same pattern as the intersection
 * type. The reader-based Deserialize accepts only unprefixed base/lang/space plus namespace and
 * xsi attributes, then collects DataRange_group children up to the end tag. Validation requires a
 * non-empty child list and validates each child with an indexed path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using obvaRel.Crypto;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Owl2.http___www_w3_org_2002_07_owl_
{
	[Field(NodeUri = "http://www.w3.org/2002/07/owl#:DataUnionOfType",
	       XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class DataUnionOfType : DataRange, INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		[Field(Label = "owl:DataRange", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false,
		       NodeUri = "http://www.w3.org/2002/07/owl#:DataUnionOfType:owl:DataRange")]
		public BindingList<DataRange_group> owl_DataRange
		{
			get { return __owl_DataRange; }
			set
			{
				// Reference comparison: reassigning the same list instance raises no
				// PropertyChanged.
				if (value == __owl_DataRange) return;
				__owl_DataRange = value;
				NotifyPropertyChanged("owl_DataRange");
			}
		}

		/// <summary>
		/// Children are copied one by one into new DataRange_group objects; a null source list
		/// leaves dest's list untouched.
		/// </summary>
		public DataUnionOfType CopyTo(DataUnionOfType dest)
		{
			dest.@base = @base;
			dest.lang = lang;
			dest.space = space;
			if (owl_DataRange != null)
				dest.owl_DataRange = owl_DataRange.Select(o => o.CopyTo(new DataRange_group())).ToBindingList();
			return dest;
		}

		public override string ToString()
		{
			// Blank fields and an empty child list are omitted, e.g. space "preserve" plus one
			// child "z" gives "preserve, z".
			var sl = new string[]
			{ @base ?? "", lang ?? "", space ?? "", owl_DataRange == null ? "" : owl_DataRange.Select(o => "" + o).Join(", ") };
			return sl.Where(o => o != "").Join(", ");
		}

		BindingList<DataRange_group> __owl_DataRange = new BindingList<DataRange_group>();

		public DataUnionOfType()
		{
		}


		public override void Serialize(XmlWriter xw)
		{
			// The base part goes out first, then every child as its own element, in list order.
			base.Serialize(xw);
			if (owl_DataRange != null)
			{
				foreach (INativeSerializable o in owl_DataRange)
					xw.WriteOpaqueSerializableElement(o);
			}
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}

		public static DataUnionOfType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				// Because keys are built as namespace + ":" + local name, a prefixed attribute
				// such as xml:lang fails this check and throws UnexpectedAttributeException.
				var notes = new HashSet<string> { ":base", ":lang", ":space" };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
					    !notes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						throw new UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}

			var o = new DataUnionOfType();
			if (xr.MoveToAttribute("base", "")) o.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) o.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) o.space = xr.ReadContentAsString();

			xr.MoveToElement();
			// An empty element skips the child loop and keeps the default empty list; a non-empty
			// one replaces it with the parsed children.
			if (!xr.IsEmptyElement)
			{
				int d = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(o);
				{
					var xx = new BindingList<DataRange_group>();
					while (DataRange_group.CanDeserialize(xr, "DataRange", "http://www.w3.org/2002/07/owl#"))
					{
						xx.Add(DataRange_group.Deserialize(xr));
					}

					o.owl_DataRange = xx;
				}

				// Any non-matching node before the end tag stops the loop and is reported here.
				if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			}
			else
				xr.ObjectParsingStart(o);

			xr.ObjectParsingEnd(o);
			// Consumes the end tag, or the self-closing element, so the reader rests on the
			// following node.
			xr.Read();
			return o;
		}

		public static DataUnionOfType Deserialize(Stream sr)
		{
			using (var xr = XmlReaderEx.Create(sr,
			                                   new XmlReaderSettings
			                                   {
				                                   IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null,
				                                   DtdProcessing = DtdProcessing.Ignore
			                                   }))
			{
				xr.MoveToContent();
				DataUnionOfType ret = null;
				try
				{
					ret = Deserialize(xr);
				}
				catch (Exception e)
				{
					throw ParsingException.ReThrow(e, xr);
				}

				// Trailing content after the root causes NotFullyParsedException even when the
				// element itself parsed.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return ret;
			}
		}

		public static DataUnionOfType Deserialize(string s)
		{
			// The string is encoded as UTF-8 before being handed to the stream parser.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static DataUnionOfType DeserializeFromFile(string path)
		{
			using (var sr = File.OpenRead(path))
			{
				return Deserialize(sr);
			}
		}

		public static async Task<DataUnionOfType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				// Reads the entire file into memory before parsing, so memory use grows with file
				// size.
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Base validation runs with calledFromDerived set to true, leaving the context hooks
			// to this method.
			base.Validate(ctx, path, anonymous, true);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataUnionOf";
			ValidateOwl_DataRange(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateOwl_DataRange(ValidationContext ctx, string path = null)
		{
			if (owl_DataRange != null && owl_DataRange.Count > 0)
			{
				int i = 0;
				foreach (DataRange_group o in owl_DataRange)
				{
					// The second child is reported under "...owl:DataRange[2]" and receives index
					// 1.
					o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataRange[" + (i + 1) + "]", false, false, i);
					checked
					{
						i++;
					}
				}
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:DataRange", "Required"));
		}
	}
}
