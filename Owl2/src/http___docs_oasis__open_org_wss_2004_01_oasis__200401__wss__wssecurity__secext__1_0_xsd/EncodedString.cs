/*
 * Maps the WS-Security EncodedString type, a text value with an optional EncodingType attribute,
 * onto a class that extends AttributedString. Parsing starts from a file, a string or a stream and
 * always ends in the XmlReaderEx overload. That overload reads the Id and EncodingType attributes,
 * then reads the element's text into Value. Serialization writes EncodingType, then the base
 * output, then Value as text. Validation runs the base type first and then reports a null Value as
 * a Required violation.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Xsd = obvaRel.Util.FieldAttribute;

namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd
{
	/// <summary>
	/// EncodedString
	/// Definition of an encoded string
	/// 
	/// http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:EncodedString
	/// </summary>
	[Xsd(XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\oasis-200401-wss-wssecurity-secext-1.0.xsd", NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:EncodedString")]
	public partial class EncodedString: AttributedString, INativeSerializable, IValidatable
	{
		// EncodedString
		/// <summary>
		/// Attribute EncodingType
		/// </summary>
		[Xsd(Label = "EncodingType", Optional = true, NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:EncodedString:EncodingType")]
		public string EncodingType
		{
			get
			{
				return __EncodingType;
			}
			set
			{
				// Strings compare by value, so assigning the same text again raises no second
				// change notification.
				if (value != __EncodingType)
				{
					__EncodingType = value;
					NotifyPropertyChanged("EncodingType");
				}
			}
		}
		private string __EncodingType;

		// EncodedString
		/// <summary>
		/// Element Value
		/// </summary>
		[Xsd(Required = true, Optional = false, NodeUri = @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:EncodedString:Value")]
		public string Value
		{
			get
			{
				return __Value;
			}
			set
			{
				if (value != __Value)
				{
					__Value = value;
					NotifyPropertyChanged("Value");
				}
			}
		}
		private string __Value;


		/// <summary>
		/// Creates a copy of itself.
		/// </summary>
		/// <param name="dest">Destination object to store a copy.</param>
		public new EncodedString CopyTo(EncodedString dest)
		{
			dest.Id = Id;
			// anyAttribute is handed over by reference, so source and copy share the same object
			// afterwards.
			dest.anyAttribute = anyAttribute;
			// EncodingType
			dest.Value = Value;
			dest.EncodingType = EncodingType;
			// Value
			dest.Value = Value;
			return dest;
		}

		/// <summary>
		/// Returns a string primitive data.
		/// </summary>
		public override string ToString()
		{
			string[] ss = { Id??"", $"{anyAttribute}", Value??"", EncodingType??"", Value??"",};
			return ss.Where(o=>o!="").Join(", ");
		}
	}

	/// EncodedString
	public partial class EncodedString
	{
		/// <param name="xw">Object of type XmlWriter serializer.</param>
		public override void Serialize(XmlWriter xw)
		{
			// The attribute is written before Value because an XmlWriter accepts no attributes
			// once text content has begun on the element.
			xw.WriteAttribute(EncodingType, "EncodingType", "");
			base.Serialize(xw);
			xw.WriteValue(Value);
		}

		/// <summary>
		/// This method serializing class instance (e.g. Variable) with Xml namespace EncodedString.
		/// </summary>
		/// <param name="xw">Object of type XmlWriter serializer.</param>
		public override void SerializeAsElement(XmlWriter xw)
		{
			throw new Exception();
		}

		/// <summary>
		/// Deserializes object 'EncodedString'.
		/// </summary>
		/// <param name="xr">Input XmlReader document.</param>
		/// <returns>A new object of type EncodedString</returns>
		public static EncodedString Deserialize(XmlReaderEx xr)
		{
			EncodedString g = new EncodedString();
			// Attribute Id
			if (xr.MoveToAttribute("Id", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd"))
				g.Id = xr.ReadContentAsString();
			// Attribute EncodingType
			if (xr.MoveToAttribute("EncodingType", ""))
				g.EncodingType = xr.ReadContentAsString();

			// MoveToElement leaves the attribute so that IsEmptyElement describes the element
			// itself. For an empty element such as <x/>, Value stays null, and ValidateValue later
			// reports it as Required.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				int depth = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(g);
				// EncodedString
				// Element Value
				g.Value = xr.ReadContentAsString();
				// ReadContentAsString joins the text nodes and stops at the end tag. For <x
				// EncodingType="e">abc</x>, Value becomes "abc" and the reader rests on </x>,
				// which this check requires.
				if (xr.NodeType != XmlNodeType.EndElement)
					throw new UnexpectedNodeException(xr);
			}
			else
				xr.ObjectParsingStart(g);
			xr.ObjectParsingEnd(g);
			// The final Read steps past the end tag, or past the empty element, so the caller's
			// reader lands on whatever follows.
			xr.Read();
			return g;
		}

		public static EncodedString Deserialize(Stream sr)
		{
			// These settings skip whitespace and comments, resolve no external resources and
			// ignore any DTD.
			using (var xr = XmlReaderEx.Create(sr, new System.Xml.XmlReaderSettings()
			{
				IgnoreWhitespace = true,
				IgnoreComments = true,
				XmlResolver = null,
				DtdProcessing = System.Xml.DtdProcessing.Ignore
			}, null))
			{
				xr.MoveToContent();
				EncodedString result = null;
				try
				{
					result = Deserialize(xr);
				}
				catch (Exception ex)
				{
					// Any failure is replaced by the exception that ParsingException.ReThrow
					// builds from it and the reader.
					throw ParsingException.ReThrow(ex, xr);
				}
				// Any node left after the root element's end fails the parse instead of being
				// ignored.
				if (!xr.EOF)
					throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return result;
			}
		}

		public static EncodedString Deserialize(string s)
		{
			// converting string -> Stream -> DeserializeEncodedString (Stream)
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static EncodedString DeserializeFromFile(String path)
		{
			using (var sr = File.OpenRead(path))
				return Deserialize(sr);
		}

		public static async Task<EncodedString> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			{
				using (var ft = File.OpenRead(path)) await ft.CopyToAsync(ms);
				// The stream must be rewound here, because CopyToAsync leaves the position at the
				// end and parsing from there would find no content.
				ms.Position = 0;
				var result = Deserialize(ms);
				return result;
			}
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// This only inspects the current node and consumes nothing, so callers can probe it
			// before calling Deserialize.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
	}

	/// <summary>
	/// This class contains validation methods for class: EncodedString.
	/// </summary>
	public partial class EncodedString
	{
		// Validates instance for violation.
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The base type is validated first with calledFromDerived set to true. This method
			// runs its own OnBeforeValidate and ctx.Validate hooks only when calledFromDerived is
			// false.
			base.Validate(ctx, path, anonymous, calledFromDerived: true, index: 0);
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
				path = (path == null ? "" : path + "/") + @"Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd}Nonce";
			ValidateEncodingType(ctx, path);
			ValidateValue(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		// validates element EncodingType
		public void ValidateEncodingType(ValidationContext ctx, string path = null)
		{
			if (EncodingType != null)
			{
			}
		}

		// validates element Value
		public void ValidateValue(ValidationContext ctx, string path = null)
		{
			if (Value != null)
			{
			}
			else
				ctx.AddViolation(new SchemaViolation($"{path}/Q{{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd}}Value", "Required"));
		}
	}
}
