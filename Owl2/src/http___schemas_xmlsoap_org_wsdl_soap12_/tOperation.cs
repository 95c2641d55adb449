/*
 * Maps a SOAP 1.2 WSDL operation element to an object with three optional attributes: soapAction,
 * soapActionRequired and style. Deserialize reads these attributes and the inherited wsdl:required
 * from the reader, then skips any child content. Serialize writes the attributes before the base
 * attributes. Validate checks only that style is one of the two allowed values, and it numbers
 * anonymous occurrences in the path it reports. Each setter raises a change notification only when
 * the value actually differs, and CopyToAtomic, Clone, ToString and ToNode all read the same five
 * values.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace http___schemas_xmlsoap_org_wsdl_soap12_
{

	[Field(
		NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tOperation", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\wsdl11soap12.xsd"
	)]
	public partial class tOperation : tExtensibilityElementOpenAttrs, INativeSerializable, IValidatable
	{

		protected string _soapAction;

		protected bool? _soapActionRequired;

		protected string _style;



		public tOperation()
		{
		}



		public tOperation(bool initDefaults) : base(initDefaults)
		{
		}



		// attributes
		public override void Serialize(XmlWriter xw)
		{
			// Attributes must be written before base.Serialize, because base.Serialize may start
			// writing content after which the writer can no longer accept attributes.
			xw.WriteAttribute(soapAction, "soapAction");
			xw.WriteAttribute(soapActionRequired, "soapActionRequired");
			xw.WriteAttribute(style, "style");
			base.Serialize(xw);
		}

		public override void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("tOperation", "http://schemas.xmlsoap.org/wsdl/soap12/");
			Serialize(xw);
			xw.WriteEndElement();
		}

		public static new tOperation Deserialize(XmlReaderEx xr)
		{
			tOperation o = new();

			// The required attribute is looked up in the WSDL namespace; the other three are
			// looked up with no namespace. Wrapping each read in xr.Try lets a badly formed value
			// be handled by the reader without stopping the other attributes.
			if (xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/"))
				xr.Try(() => o.required = xr.ReadContentAsBoolean());

			if (xr.MoveToAttribute("soapAction", "")) xr.Try(() => o.soapAction = xr.ReadContentAsString());

			if (xr.MoveToAttribute("soapActionRequired", "")) xr.Try(() => o.soapActionRequired = xr.ReadContentAsBoolean());

			if (xr.MoveToAttribute("style", "")) xr.Try(() => o.style = xr.ReadContentAsString());


			xr.MoveToElement(); // Moves the reader back to the element node.
			if (!xr.IsEmptyElement)
			{
				// Child content is not modelled, so it is skipped: the reader reads forward until
				// it is back at the element's own depth, which is its end tag.
				int prepareTostring = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != prepareTostring) ;
			}
			else
			{
				xr.ObjectParsingStart(o);
			}
			// Moves past the end tag, or past a self-closing element, so the caller's reader is
			// left on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Errors are collected on the reader rather than thrown at once. Trailing content after
		/// the element is also recorded, as NotFullyParsedException, and everything collected is
		/// passed to ThrowExceptionsIfAny before the result is returned.
		/// </summary>
		public static new tOperation Deserialize(Stream sr, string path = null)
		{
			using XmlReaderEx xr = XmlReaderEx.Create(sr, path: path);
			tOperation o = null;
			try
			{
				o = Deserialize(xr);
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			}
			catch (Exception err)
			{
				xr.AddException(err);
			}
			xr.ThrowExceptionsIfAny();
			return o;
		}

		public static new tOperation Deserialize(string s)
		{
			return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static new tOperation DeserializeFromFile(string path)
		{
			using FileStream file = File.OpenRead(path);
			return Deserialize(file);
		}

		public static async System.Threading.Tasks.Task<tOperation> DeserializeFromFileAsync(string path)
		{
			using MemoryStream ms = new();
			using FileStream file = File.OpenRead(path);
			await file.CopyToAsync(ms);
			// The copy leaves the position at the end of the stream, so it is rewound before
			// parsing.
			ms.Position = 0;
			return Deserialize(ms);
		}



		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Passing calledFromDerived as true stops the base from calling OnBeforeValidate and
			// ctx.Validate itself, so each hook runs once, from this method.
			base.Validate(ctx, path, anonymous, true);

			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			if (anonymous)
			{
				// For example, if the context returns 0 and path is "binding", the path becomes
				// "binding/operation[1]". Any index passed in by the caller is replaced.
				index = ctx.GetCountOfElementAndIncrement("operation");
				path = (path == null ? "" : path + "/") + "operation" +
					(index != null ? ("[" + (index + 1) + "]") : "");
			}

			ValidateSoapAction(ctx, path);
			ValidateSoapActionRequired(ctx, path);
			ValidateStyle(ctx, path);



			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateSoapAction(ValidationContext ctx, string path = null)
		{
			// soapAction
			{
				if (soapAction != null)
				{
				}
			}
		}
		public void ValidateSoapActionRequired(ValidationContext ctx, string path = null)
		{
		}
		public void ValidateStyle(ValidationContext ctx, string path = null)
		{
			// style
			{
				if (style != null)
				{
					string[] enumValues = new string[] { "rpc", "document" };
					// A null style is allowed. Any other value outside the two listed ones is
					// reported at path + "[@style]".
					if (!enumValues.Contains(style ?? ""))
						ctx.AddViolation(new SchemaViolation(path + "[@style]", "Enumeration", "new []{\"rpc\", \"document\"}", style, style)
						{ XsdPath = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\wsdl11soap12.xsd", XsdLineNr = 54, });
				}
			}
		}



		// XML attributes
		[Field(Label = "soapAction", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tOperation:soapAction")]
		public string soapAction {
			get {
				return _soapAction;
			}
			set {
				if (value == _soapAction) return;
				_soapAction = value;
				NotifyPropertyChanged();
			}
		}

		[Field(Label = "soapActionRequired", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tOperation:soapActionRequired")]
		public bool? soapActionRequired {
			get {
				return _soapActionRequired;
			}
			set {
				bool? o = value;
				bool? n = _soapActionRequired;
				// Both the value and HasValue are compared, so going from null to false counts as
				// a change and raises a notification.
				if (o.GetValueOrDefault() == n.GetValueOrDefault() && o.HasValue == n.HasValue) return;
				_soapActionRequired = value;
				NotifyPropertyChanged();
			}
		}

		[Field(Label = "style", Enumeration = new string[] { "rpc", "document" }, Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap12/:tOperation:style")]
		public string style {
			get {
				return _style;
			}
			set {
				if (value == _style) return;
				_style = value;
				NotifyPropertyChanged();
			}
		}



		// mapping
		public tOperation CopyTo(tOperation dest, MappingContext ctx)
		{
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public new object Clone()
		{
			return CopyTo(new tOperation(), new MappingContext());
		}

		public new tOperation CopyToAtomic(tOperation dest)
		{
			// The inherited required and anyAttribute are assigned here as well, so Clone carries
			// over all five values.
			dest.required = required;
			dest.anyAttribute = anyAttribute;
			dest.soapAction = soapAction;
			dest.soapActionRequired = soapActionRequired;
			dest.style = style;
			return dest;
		}



		public override string ToString()
		{
			// Booleans contribute their name only when true. For example, with soapAction "urn:x",
			// style "rpc" and everything else null or false, the result is "urn:x, rpc".
			string[] strs = new string[] {
				required == true ? "required" : "",

				"" + anyAttribute,

				soapAction ?? "",

				soapActionRequired == true ? "soapActionRequired" : "",

				style ?? "",

			};
			return LinqUtil.Join(strs.Where(o => o != ""), ", ");
		}



		public new Node ToNode(Node _n = null)
		{
			if (_n == null) _n = new Node()
			{
				Name = "tOperation",
			};

			{
				Node _n1 = _n;
				Node _n2;
				// The required and soapActionRequired nodes are always added; a null value gets
				// the same text as false. soapAction and style get nodes only when they are not
				// null.
				_n1
.Add(_n2 = new()
{
	Name = "required",
	Label = "wsdl:required",
	Value =
	((required == true ? "Ano" : "Ne")) != null ? ((required == true ? "Ano" : "Ne")) : "",
	ValueObj = required == true ? "Ano" : "Ne",
	MinOccurs = 0,
	MaxOccurs = 1,
});
			}
			if (soapAction != null)
				_n.Add(new Node()
				{
					Name = "soapAction",
					Label = "soapAction",
					Value = soapAction ?? "",
					ValueObj = soapAction,
					MinOccurs = 0,
					MaxOccurs = 1,
				});

			{
				Node _n1 = _n;
				Node _n2;
				_n1
.Add(_n2 = new()
{
	Name = "soapActionRequired",
	Label = "soapActionRequired",
	Value =
	((soapActionRequired == true ? "Ano" : "Ne")) != null ? ((soapActionRequired == true ? "Ano" : "Ne")) : "",
	ValueObj = soapActionRequired == true ? "Ano" : "Ne",
	MinOccurs = 0,
	MaxOccurs = 1,
});
			}
			if (style != null)
				_n.Add(new Node()
				{
					Name = "style",
					Label = "style",
					Value = style ?? "",
					ValueObj = style,
					MinOccurs = 0,
					MaxOccurs = 1,
				});

			_n.Add(new Node() { Name = "anyAttribute", Label = "anyAttribute", Value = anyAttribute + "", ValueObj = anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
			_n.ValueObj = this;
			return _n;
		}

	} // class tOperation

} // namespace http___schemas_xmlsoap_org_wsdl_soap12_
