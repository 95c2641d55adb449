/*
 * Models two SOAP binding extension elements from WSDL, `body` (tBody) and a fault-response type
 * (tFaultRes), each holding optional attributes with change notification. Input flows from a
 * string or file, through a stream and an XmlReaderEx, into the element-level Deserialize. That
 * method rejects unknown attributes, reads the known ones and requires the element to have no
 * content. Output goes through Serialize, which writes only attributes, and through
 * SerializeAsElement, which wraps them in a `body` element. Validate walks each attribute and
 * records schema violations in a ValidationContext. tBody takes `required` and
 * NotifyPropertyChanged from tExtensibilityElement, while tFaultRes declares its own.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Threading.Tasks;
using System.Collections.Generic; // List<>
using System.Runtime.CompilerServices; // CallerMemberName
using System.ComponentModel; // INotifyPropertyChanged
using System.Linq;

using obvaRel.Util;
using obvaRel.Xsd;
using encodingStyle = http___schemas_xmlsoap_org_soap_envelope_.encodingStyle;


namespace  http___schemas_xmlsoap_org_wsdl_soap_
{
	/// <remarks/>
	[Field(XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\soap.xsd",
		NodeUri  = "http://schemas.xmlsoap.org/wsdl/soap/:tBody")]
	public class tBody : http___schemas_xmlsoap_org_wsdl_.tExtensibilityElement, INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		/// <summary>
		/// Each setter in this class raises PropertyChanged only when the new value differs, so
		/// assigning the same string twice notifies once.
		/// </summary>
		private string __parts;
		/// <remarks/>
		[Field(Label   = "parts", Optional  = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tBody:parts")]
		public  string  parts 
		{ 
			get { return this.__parts; }
			set 
			{ 
				if (value != this.__parts) 
				{ 
					this.__parts = value; 
					this.NotifyPropertyChanged("parts"); 
				}
			}
		}

		/// <summary>
		/// The setter stores the caller's object as is; only CopyTo builds a separate instance.
		/// </summary>
		private encodingStyle __encodingStyle;
		/// <remarks/>
		[Field(Label   = "encodingStyle", Optional  = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tBody:encodingStyle")]
		public  encodingStyle  encodingStyle 
		{ 
			get { return this.__encodingStyle; }
			set 
			{ 
				if (value != this.__encodingStyle) 
				{ 
					this.__encodingStyle = value; 
					this.NotifyPropertyChanged("encodingStyle"); 
				}
			}
		}

		/// <summary>
		/// The schema limits this to "literal" or "encoded", but the setter accepts any string;
		/// only ValidateUse reports other values.
		/// </summary>
		private string __use;
		/// <remarks/>
		[Field(Label   = "use", Enumeration = new string[]{ "literal", "encoded" }, Optional  = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tBody:use")]
		public  string  use 
		{ 
			get { return this.__use; }
			set 
			{ 
				if (value != this.__use) 
				{ 
					this.__use = value; 
					this.NotifyPropertyChanged("use"); 
				}
			}
		}

		private string ___namespace;
		/// <remarks/>
		[Field(Label   = "namespace", Optional  = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tBody:namespace")]
		public  string  @namespace 
		{ 
			get { return this.___namespace; }
			set 
			{ 
				if (value != this.___namespace) 
				{ 
					this.___namespace = value; 
					this.NotifyPropertyChanged("namespace"); 
				}
			}
		}

		/// <summary>
		/// Copies onto dest and returns it. encodingStyle is cloned into a new instance so the two
		/// objects don't share it. When this object's encodingStyle is null, dest keeps whatever
		/// encodingStyle it already had instead of being cleared.
		/// </summary>
		public tBody CopyTo(tBody dest)
		{
			dest.required = this.required;
			dest.parts = this.parts;
			if (this.encodingStyle != null) dest.encodingStyle = this.encodingStyle.CopyTo(new encodingStyle());
			dest.use = this.use;
			dest.@namespace = this.@namespace;

			return dest;
		}

		public override string ToString()
		{
			// Nulls become "" and are filtered out below, so unset attributes leave no empty slots
			// between the commas.
			var props = new string[]{
				(this.required + ""),
				(this.parts ?? ""),
				(this.encodingStyle + ""),
				(this.use ?? ""),
				(this.@namespace ?? "") };

			return props.Where(o => o != "").Join(", ");
		}

		public tBody()
		{
		}

		/// <summary>
		/// Writes attributes only; the caller must already have opened the element, as
		/// SerializeAsElement does. This class doesn't write `required` itself and leaves it to
		/// base.Serialize.
		/// </summary>
		public override void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(this.parts, "parts", ""); if (this.encodingStyle != null) xw.WriteAttribute(this.encodingStyle.SerializeToString(), "encodingStyle", ""); xw.WriteAttribute(this.use, "use", ""); xw.WriteAttribute(this.@namespace, "namespace", "");
			base.Serialize(xw);
		}

		/// <summary>
		/// Maps the qualified name "namespace:body" to the element-level Deserialize; this must run
		/// before the mapper can resolve `body` elements.
		/// </summary>
		public static void RegisterDeserializer()
		{ DeserializerMapper.Register("http://schemas.xmlsoap.org/wsdl/soap/:body", (o) => Deserialize(o)); }

		// Serialize of derived type: body
		public override void SerializeAsElement(XmlWriter xw)
		{
			// The element is named `body`, not tBody, in the WSDL SOAP namespace.
			xw.WriteStartElement("body", "http://schemas.xmlsoap.org/wsdl/soap/");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// Deserialize of derived: body
		public static tBody Deserialize(XmlReaderEx xr)
		{
			// The reader must be positioned on the `body` start element.
			if (!CanDeserialize(xr, "body", "http://schemas.xmlsoap.org/wsdl/soap/")) throw new UnexpectedNodeException(@"'http://schemas.xmlsoap.org/wsdl/soap/:body'", xr);

			#region Attribute Check
			if (xr.MoveToFirstAttribute())
			{
				var attrs = new HashSet<string>{ "http://schemas.xmlsoap.org/wsdl/:required", ":parts", ":encodingStyle", ":use", ":namespace" };

				do // with all attributes
				{
					 if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
						&& !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						throw new UnexpectedAttributeException(xr);
				}
				while (xr.MoveToNextAttribute());
			}
			#endregion

			tBody res = new tBody();

			// ReadContentAsBoolean fails on text that isn't an xs:boolean such as "true", "false",
			// "1" or "0". Absent attributes leave their properties null.
			if (xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/")) res.required = xr.ReadContentAsBoolean(); if (xr.MoveToAttribute("parts", "")) res.parts = xr.ReadContentAsString(); if (xr.MoveToAttribute("encodingStyle", "")) res.encodingStyle = encodingStyle.DeserializeFromString(xr.ReadContentAsString()); if (xr.MoveToAttribute("use", "")) res.use = xr.ReadContentAsString(); if (xr.MoveToAttribute("namespace", "")) res.@namespace = xr.ReadContentAsString();
			// This returns the reader from an attribute to the element, so IsEmptyElement and
			// Depth below describe the element itself.
			xr.MoveToElement();

			// After one Read, the next node must be the end tag, so any child element or text
			// raises UnexpectedNodeException.
			if (!xr.IsEmptyElement)
			{
				int parent_depth = xr.Depth;
				xr.Read();

				// ObjectParsingStart runs in both branches and is always followed by
				// ObjectParsingEnd.
				xr.ObjectParsingStart(res);

				if (xr.NodeType != XmlNodeType.EndElement)
					throw new UnexpectedNodeException(xr);
			}
			else xr.ObjectParsingStart(res);

			xr.ObjectParsingEnd(res);

			// This moves past the end tag, or past the empty element, so the caller's reader sits
			// on the following node.
			xr.Read();

			return res;
		}

		public static tBody Deserialize(Stream sr)
		{
			// No external resolver is used, DTDs are ignored, and comments and whitespace are
			// skipped, so whitespace between tags doesn't count as content.
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings(){ IgnoreComments = true, IgnoreWhitespace = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore}))
			{
				// Skips the XML declaration and similar nodes to reach the root element.
				xr.MoveToContent();

				tBody result = null;

				try
				{
					result = Deserialize(xr);
				}
				catch (Exception ex)
				{
					// The failure and the reader are passed to ParsingException.ReThrow, and
					// whatever it returns is thrown.
					throw ParsingException.ReThrow(ex, xr);
				}

				// Anything left after the root element is rejected.
				if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);

				return result;
			}
		}

		/// <summary>
		/// The string is encoded to UTF-8 bytes before parsing.
		/// </summary>
		public static tBody Deserialize(string s)
		{ return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s))); }

		public static tBody DeserializeFromFile(string path)
		{ 
			using (FileStream fs = File.OpenRead(path))
				return Deserialize(fs);
		}
		/// <summary>
		/// The file is read into memory asynchronously, but the parse itself runs synchronously on
		/// the memory stream.
		/// </summary>
		public static async Task<tBody> DeserializeFromFileAsync(string path)
		{ 
			MemoryStream ms;
			using (ms = new MemoryStream())
			using (var fs = File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// The position is rewound so parsing starts at the first byte of the copy.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// Hides the base class's CanDeserialize. A match needs the namespace, the local name and
		/// the element node type to agree.
		/// </summary>
		public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Runs the base checks first, with calledFromDerived true and the path not yet extended.
		/// The context hooks run here only when this call itself isn't from a derived type, so
		/// OnBeforeValidate follows the base checks.
		/// </summary>
		public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			base.Validate(ctx, path, anonymous, true, 0);
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			// For example, path "defs/binding" becomes "defs/binding/Q{}body", and a null path
			// becomes "Q{}body".
			if (anonymous) path = (path == null ? "" : path + "/") + "Q{}body";

			this.ValidateParts(ctx, path); 
			this.ValidateEncodingStyle(ctx, path); 
			this.ValidateUse(ctx, path); 
			this.Validate_namespace(ctx, path); 

			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateParts(ValidationContext ctx, string path = null) 
		{ 
			if (this.parts != null) 
			{ 
			}
		}
		public void ValidateEncodingStyle(ValidationContext ctx, string path = null) 
		{ 
			if (this.encodingStyle != null) 
			{ 
				// The child gets the path plus "Q{}encodingStyle" and is validated as
				// non-anonymous.
				this.encodingStyle.Validate(ctx, (path == null ? "" : path + "/") + "Q{}encodingStyle", false, false, 0); 
			}
		}
		public void ValidateUse(ValidationContext ctx, string path = null) 
		{ 
			if (this.use != null) 
			{ 
				var enm = new string[]{ "literal", "encoded" }; 
				// The comparison is case-sensitive: "Literal" records an Enumeration violation at
				// path + "[@use]".
				if (!enm.Contains(this.use ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@use]", "Enumeration", "new []{\"literal\", \"encoded\"}", this.use, this.use));
			}
		}
		public void Validate_namespace(ValidationContext ctx, string path = null) 
		{ 
			if (this.@namespace != null) 
			{ 
			}
		}
	}
	/// <remarks/>
	[Field(XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\soap.xsd",
		NodeUri  = "http://schemas.xmlsoap.org/wsdl/soap/:tFaultRes")]
	public class tFaultRes : INativeSerializable, IValidatable, INotifyPropertyChanged
	{
		/// <summary>
		/// tFaultRes doesn't derive from tExtensibilityElement, so it carries `required` itself.
		/// </summary>
		private bool? __required;
		/// <summary>
		/// 		Indicates whether the WSDL extensibility element is a required	element.
		/// 	</summary>
		[Field(Label   = "wsdl:required", Optional  = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tFaultRes:required")]
		public  bool? required 
		{ 
			get { return this.__required; }
			set 
			{ 
				// Comparing HasValue as well makes a change from null to false count: both have
				// GetValueOrDefault() false, but only one has a value, so PropertyChanged fires.
				if (value.GetValueOrDefault() != this.__required.GetValueOrDefault() || value.HasValue != this.__required.HasValue) 
				{ 
					this.__required = value; 
					this.NotifyPropertyChanged("required"); 
				}
			}
		}

		private encodingStyle __encodingStyle;
		/// <remarks/>
		[Field(Label   = "encodingStyle", Optional  = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tFaultRes:encodingStyle")]
		public  encodingStyle  encodingStyle 
		{ 
			get { return this.__encodingStyle; }
			set 
			{ 
				if (value != this.__encodingStyle) 
				{ 
					this.__encodingStyle = value; 
					this.NotifyPropertyChanged("encodingStyle"); 
				}
			}
		}

		private string __use;
		/// <remarks/>
		[Field(Label   = "use", Enumeration = new string[]{ "literal", "encoded" }, Optional  = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tFaultRes:use")]
		public  string  use 
		{ 
			get { return this.__use; }
			set 
			{ 
				if (value != this.__use) 
				{ 
					this.__use = value; 
					this.NotifyPropertyChanged("use"); 
				}
			}
		}

		private string ___namespace;
		/// <remarks/>
		[Field(Label   = "namespace", Optional  = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tFaultRes:namespace")]
		public  string  @namespace 
		{ 
			get { return this.___namespace; }
			set 
			{ 
				if (value != this.___namespace) 
				{ 
					this.___namespace = value; 
					this.NotifyPropertyChanged("namespace"); 
				}
			}
		}

		/// <summary>
		/// Works like tBody.CopyTo without `parts`. A null encodingStyle likewise leaves dest's
		/// value unchanged.
		/// </summary>
		public tFaultRes CopyTo(tFaultRes dest)
		{
			dest.required = this.required;
			if (this.encodingStyle != null) dest.encodingStyle = this.encodingStyle.CopyTo(new encodingStyle());
			dest.use = this.use;
			dest.@namespace = this.@namespace;

			return dest;
		}

		public override string ToString()
		{
			// For example, required=true and use="literal" with the rest null gives "True,
			// literal".
			var props = new string[]{
				(this.required + ""),
				(this.encodingStyle + ""),
				(this.use ?? ""),
				(this.@namespace ?? "") };

			return props.Where(o => o != "").Join(", ");
		}


		public tFaultRes()
		{
		}
		
		/// <summary>
		/// Setters pass explicit names; CallerMemberName only fills the name when a caller omits
		/// it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			if(this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// `required` goes out in the WSDL namespace first, then the unqualified attributes.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(this.required, "required", "http://schemas.xmlsoap.org/wsdl/"); if (this.encodingStyle != null) xw.WriteAttribute(this.encodingStyle.SerializeToString(), "encodingStyle", ""); xw.WriteAttribute(this.use, "use", ""); xw.WriteAttribute(this.@namespace, "namespace", "");
		}

		public virtual void SerializeAsElement(XmlWriter xw) { throw new Exception(); }
		/// <summary>
		/// Unlike tBody, this doesn't check the element's name, so whatever element the reader is
		/// on is parsed. The caller decides whether it fits.
		/// </summary>
		public static tFaultRes Deserialize(XmlReaderEx xr)
		{
			#region Attribute Check
			if (xr.MoveToFirstAttribute())
			{
				// The accepted set matches tBody's, minus `parts`.
				var attrs = new HashSet<string>{ "http://schemas.xmlsoap.org/wsdl/:required", ":encodingStyle", ":use", ":namespace" };

				do // with all attributes
				{
					 if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" 
						&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" 
						&& !attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						throw new UnexpectedAttributeException(xr);
				}
				while (xr.MoveToNextAttribute());
			}
			#endregion

			tFaultRes res = new tFaultRes();

			if (xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/")) res.required = xr.ReadContentAsBoolean(); if (xr.MoveToAttribute("encodingStyle", "")) res.encodingStyle = encodingStyle.DeserializeFromString(xr.ReadContentAsString()); if (xr.MoveToAttribute("use", "")) res.use = xr.ReadContentAsString(); if (xr.MoveToAttribute("namespace", "")) res.@namespace = xr.ReadContentAsString();
			xr.MoveToElement();

			// Content rules match tBody: after one Read, the next node must be the end tag.
			if (!xr.IsEmptyElement)
			{
				int parent_depth = xr.Depth;
				xr.Read();

				xr.ObjectParsingStart(res);

				if (xr.NodeType != XmlNodeType.EndElement)
					throw new UnexpectedNodeException(xr);
			}
			else xr.ObjectParsingStart(res);

			xr.ObjectParsingEnd(res);

			// This moves past the element so the caller continues with the next node.
			xr.Read();

			return res;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}



		/// <summary>
		/// The path isn't extended here, so the child encodingStyle and the use violations are
		/// reported under the caller's path.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			this.ValidateRequired(ctx, path); 
			this.ValidateEncodingStyle(ctx, path); 
			this.ValidateUse(ctx, path); 
			this.Validate_namespace(ctx, path); 

			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		public void ValidateRequired(ValidationContext ctx, string path = null) 
		{ 
			if (this.required != null) 
			{ 
			}
		}
		public void ValidateEncodingStyle(ValidationContext ctx, string path = null) 
		{ 
			if (this.encodingStyle != null) 
			{ 
				this.encodingStyle.Validate(ctx, (path == null ? "" : path + "/") + "Q{}encodingStyle", false, false, 0); 
			}
		}
		public void ValidateUse(ValidationContext ctx, string path = null) 
		{ 
			if (this.use != null) 
			{ 
				var enm = new string[]{ "literal", "encoded" }; 
				// This is the same case-sensitive "literal"/"encoded" check as in tBody.
				if (!enm.Contains(this.use ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@use]", "Enumeration", "new []{\"literal\", \"encoded\"}", this.use, this.use));
			}
		}
		public void Validate_namespace(ValidationContext ctx, string path = null) 
		{ 
			if (this.@namespace != null) 
			{ 
			}
		}
	}
}
