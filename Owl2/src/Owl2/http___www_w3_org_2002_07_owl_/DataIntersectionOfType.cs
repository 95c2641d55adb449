/*
 * Models the OWL 2 XML DataIntersectionOf element, a data range that holds an ordered list of at
 * least one child data range. Objects come from XML through the Deserialize overloads. The stream,
 * string and file overloads all funnel into the XmlReaderEx overload, which checks attributes,
 * reads base/lang/space and then collects DataRange_group children. Serialize writes the base part
 * and then each child. Validate reports a "Required" violation when the child list is missing or
 * empty, and validates each child under an indexed path.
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
	[Field(NodeUri = "http://www.w3.org/2002/07/owl#:DataIntersectionOfType",
	       XsdFile = "C:\\git\\belrolix\\Data\\xsd\\OWL\\owl2-xml.xsd")]
	public class DataIntersectionOfType : DataRange, INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		[Field(Label = "owl:DataRange", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false,
		       NodeUri = "http://www.w3.org/2002/07/owl#:DataIntersectionOfType:owl:DataRange")]
		public BindingList<DataRange_group> owl_DataRange
		{
			get { return __owl_DataRange; }
			set
			{
				// The comparison is by reference, so only swapping in a different list instance
				// raises the change notification for this property.
				if (value == __owl_DataRange) return;
				__owl_DataRange = value;
				NotifyPropertyChanged("owl_DataRange");
			}
		}

		/// <summary>
		/// Deep-copies children through their own CopyTo into fresh groups; when this list is null,
		/// dest keeps whatever list it already had; returns dest for chaining.
		/// </summary>
		public DataIntersectionOfType CopyTo(DataIntersectionOfType dest)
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
			// Empty or null parts are dropped, so lang "en" with children "x" and "y" prints "en,
			// x, y".
			var sl = new string[]
			{ @base ?? "", lang ?? "", space ?? "", owl_DataRange == null ? "" : owl_DataRange.Select(o => "" + o).Join(", ") };
			return sl.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Starts as an empty list, so a new instance fails validation until a child is added.
		/// </summary>
		BindingList<DataRange_group> __owl_DataRange = new BindingList<DataRange_group>();

		public DataIntersectionOfType()
		{
		}


		/// <summary>
		/// Base content goes out first, then each child in list order; SerializeAsElement is not a
		/// usable entry point.
		/// </summary>
		public override void Serialize(XmlWriter xw)
		{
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

		public static DataIntersectionOfType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				// Keys are namespace + ":" + local name, so only unprefixed base, lang and space
				// pass, alongside xmlns declarations and xsi attributes.
				var notes = new HashSet<string> { ":base", ":lang", ":space" };
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
					    !notes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						throw new UnexpectedAttributeException(xr);
				} while (xr.MoveToNextAttribute());
			}

			var o = new DataIntersectionOfType();
			if (xr.MoveToAttribute("base", "")) o.@base = xr.ReadContentAsString();
			if (xr.MoveToAttribute("lang", "")) o.lang = xr.ReadContentAsString();
			if (xr.MoveToAttribute("space", "")) o.space = xr.ReadContentAsString();

			xr.MoveToElement();
			// For a non-empty element, the reader steps inside, gathers consecutive matching
			// children and must then sit on the end tag, otherwise UnexpectedNodeException.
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

				if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
			}
			else
				xr.ObjectParsingStart(o);

			xr.ObjectParsingEnd(o);
			// Moves past the end tag, or past the self-closing element, leaving the reader on the
			// next sibling for the caller.
			xr.Read();
			return o;
		}

		public static DataIntersectionOfType Deserialize(Stream sr)
		{
			// Whitespace and comments are skipped, no external resolver is used and DTDs are
			// ignored.
			using (var xr = XmlReaderEx.Create(sr,
			                                   new XmlReaderSettings
			                                   {
				                                   IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null,
				                                   DtdProcessing = DtdProcessing.Ignore
			                                   }))
			{
				xr.MoveToContent();
				DataIntersectionOfType ret = null;
				try
				{
					ret = Deserialize(xr);
				}
				catch (Exception e)
				{
					// Any failure during parsing is rethrown wrapped with the reader's state.
					throw ParsingException.ReThrow(e, xr);
				}

				// Content left after the root element makes the whole parse fail.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return ret;
			}
		}

		public static DataIntersectionOfType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static DataIntersectionOfType DeserializeFromFile(string path)
		{
			using (var sr = File.OpenRead(path))
			{
				return Deserialize(sr);
			}
		}

		public static async Task<DataIntersectionOfType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				// The file is buffered fully in memory asynchronously, then parsed synchronously.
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
			// Passing true tells the base not to fire the context hooks, so OnBeforeValidate and
			// ctx.Validate run once, here, for the outermost call.
			base.Validate(ctx, path, anonymous, true);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}DataIntersectionOf";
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
					// Paths use 1-based positions, so the first child gets "[1]", while the index
					// argument stays 0-based; checked makes a counter overflow throw.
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
