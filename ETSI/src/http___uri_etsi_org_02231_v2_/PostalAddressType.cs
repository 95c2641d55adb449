/*
 * Holds a postal address made of five text parts and a required language attribute, and moves it
 * between XML, validation results and a display tree. The reader-based Deserialize reads the lang
 * attribute and then the child elements in a fixed order. Its Stream, string and file overloads
 * wrap it, collect any errors and raise them at the end. Serialize writes the same attribute and
 * elements back in the same order. Validate reports null required values and empty strings into a
 * ValidationContext, and ToNode builds child nodes. Each property setter sends a change
 * notification only when the value really changes.
 */
using obvaRel.Util;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations.Schema;

namespace ETSI.http___uri_etsi_org_02231_v2_
{
	/// <summary>
	/// The attribute links the class to its schema type, and the interfaces tie it into the XML,
	/// validation, tree and data-binding code that calls the members below.
	/// </summary>
	[obvaRel.Util.FieldAttribute(XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", NodeUri = "http://uri.etsi.org/02231/v2#:PostalAddressType")]
	public class PostalAddressType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// A throwing PropertyChanged handler is caught and traced, so the setter still completes.
		/// NotifyListener is called outside the try, so it runs even after a handler fails, but its
		/// own exceptions reach the setter's caller.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]  string propertyName = "")
		{
			try
			{
				if (PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception err)
			{
				System.Diagnostics.Trace.WriteLine(err.ToString());
			}
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// The backing fields are protected, so a derived type can assign them directly, which
		/// skips the change notification.
		/// </summary>
		protected string _StreetAddress;
		
		protected string _Locality;
		
		protected string _StateOrProvince;
		
		protected string _PostalCode;
		
		protected string _CountryName;
		
		protected string _lang;
		
		public PostalAddressType()
		{
			// InitDefaults is virtual, so an override in a derived type runs here, before that
			// type's own constructor body.
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false builds an object with no defaults applied; passing true matches the
		/// parameterless constructor.
		/// </summary>
		public PostalAddressType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		
		public virtual void InitDefaults()
		{
		}
		
		/// <summary>
		/// Only the attribute and child content are written, not an enclosing element, so the
		/// caller must already have started one. The attribute goes first because an XmlWriter
		/// accepts attributes only before any child content.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, lang, "lang", "http://www.w3.org/XML/1998/namespace");
			XmlUtil.WriteElement(xw, StreetAddress, "StreetAddress", "http://uri.etsi.org/02231/v2#");
			XmlUtil.WriteElement(xw, Locality, "Locality", "http://uri.etsi.org/02231/v2#");
			XmlUtil.WriteElement(xw, StateOrProvince, "StateOrProvince", "http://uri.etsi.org/02231/v2#");
			XmlUtil.WriteElement(xw, PostalCode, "PostalCode", "http://uri.etsi.org/02231/v2#");
			XmlUtil.WriteElement(xw, CountryName, "CountryName", "http://uri.etsi.org/02231/v2#");
		}
		
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// The element is named after the type itself, not after a field name such as
			// PostalAddress.
			xw.WriteStartElement("PostalAddressType", "http://uri.etsi.org/02231/v2#");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the start tag of the address element. It leaves the reader on the
		/// node after that element's end tag, or after the empty element.
		/// </summary>
		public static ETSI.http___uri_etsi_org_02231_v2_.PostalAddressType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			var result = new ETSI.http___uri_etsi_org_02231_v2_.PostalAddressType();
			if(xr.MoveToAttribute("lang", "http://www.w3.org/XML/1998/namespace"))
				xr.Try(() => 
				{
					result.lang = xr.ReadContentAsString();
				}, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xml.xsd", XsdLineNr: 88);
			// Moves back from the attribute to the element, so that IsEmptyElement and Depth
			// describe the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement)
			{
				// The start tag's depth is what the skip loop below uses to find the matching end
				// tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(result);
				xr.Read();
				// Each check matches only when the current node is that exact element. Reading it
				// moves the reader to the next sibling, so the checks must follow schema order.
				// For example, if Locality comes before StreetAddress, Locality is read,
				// StreetAddress is never matched, and the loop below skips it.
				if(xr.IsElement("StreetAddress", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
					xr.Try(() => 
					{
						result.StreetAddress = xr.ReadElementContentAsString();
					}, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr: 74);
				if(xr.IsElement("Locality", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
					xr.Try(() => 
					{
						result.Locality = xr.ReadElementContentAsString();
					}, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr: 75);
				if(xr.IsElement("StateOrProvince", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
					xr.Try(() => 
					{
						result.StateOrProvince = xr.ReadElementContentAsString();
					}, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr: 76);
				if(xr.IsElement("PostalCode", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
					xr.Try(() => 
					{
						result.PostalCode = xr.ReadElementContentAsString();
					}, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr: 77);
				if(xr.IsElement("CountryName", "http://uri.etsi.org/02231/v2#") && !xr.SkipNill())
					xr.Try(() => 
					{
						result.CountryName = xr.ReadElementContentAsString();
					}, @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr: 78);
				// Any elements left unread are passed over until the reader is back at the start
				// tag's depth, which is its end tag.
				if(xr.NodeType != XmlNodeType.EndElement)
					while(xr.Read() && xr.Depth != depth);
			}
			else
				xr.ObjectParsingStart(result);
			// Steps past the end tag, or past the empty element, so the caller's next check sees
			// the following sibling.
			xr.Read();
			xr.ObjectParsingEnd(result);
			return result;
		}
		
		/// <summary>
		/// Parse failures and leftover input are collected on the reader rather than thrown at
		/// once. ThrowExceptionsIfAny then gets the chance to raise them together before any result
		/// is returned.
		/// </summary>
		public static ETSI.http___uri_etsi_org_02231_v2_.PostalAddressType Deserialize(System.IO.Stream sr, string path = null)
		{
			using(var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path))
			{
				ETSI.http___uri_etsi_org_02231_v2_.PostalAddressType result = null;
				try
				{
					result = ETSI.http___uri_etsi_org_02231_v2_.PostalAddressType.Deserialize(xr);
					// Reaching this check without EOF means content follows the address, which is
					// recorded as a NotFullyParsedException.
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception err) { xr.AddException(err); }
				xr.ThrowExceptionsIfAny();
				return result;
			}
		}
		
		public static ETSI.http___uri_etsi_org_02231_v2_.PostalAddressType Deserialize(string s)
		{
			// The string is turned into UTF-8 bytes, so the text is parsed from those bytes, not
			// read as a character stream.
			return ETSI.http___uri_etsi_org_02231_v2_.PostalAddressType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), path: null);
		}
		
		public static ETSI.http___uri_etsi_org_02231_v2_.PostalAddressType DeserializeFromFile(string path)
		{
			// The file path is passed on as null, so the reader gets no path even when reading
			// from a file.
			using(var sr = System.IO.File.OpenRead(path))
				return ETSI.http___uri_etsi_org_02231_v2_.PostalAddressType.Deserialize(sr, path: null);
		}
		
		public static async Task<ETSI.http___uri_etsi_org_02231_v2_.PostalAddressType> DeserializeFromFileAsync(string path)
		{
			using(var ms = new System.IO.MemoryStream())
			using(var fs = System.IO.File.OpenRead(path))
			{
				// Only the file copy is asynchronous; the parse that follows runs synchronously on
				// the in-memory copy.
				await fs.CopyToAsync(ms);
				// The copy leaves the memory stream at its end, so it must be rewound or the
				// reader would see no input.
				ms.Position = 0;
				return ETSI.http___uri_etsi_org_02231_v2_.PostalAddressType.Deserialize(ms, path: null);
			}
		}
		
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			// Checks only the current node's name, namespace and kind; it does not move the
			// reader.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// calledFromDerived lets a derived Validate call this one without the before-hook and
		/// final ctx.Validate running twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/02231/v2#}PostalAddress");
				path = (path == null ? "" : path + "/") + "Q{http://uri.etsi.org/02231/v2#}PostalAddress" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			ValidateStreetAddress(ctx, path);
			ValidateLocality(ctx, path);
			ValidateStateOrProvince(ctx, path);
			ValidatePostalCode(ctx, path);
			ValidateCountryName(ctx, path);
			ValidateLang(ctx, path);
			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// A required field: null gives a Required violation, and an empty string gives a MinLength
		/// violation that carries the actual length 0.
		/// </summary>
		public void ValidateStreetAddress(ValidationContext ctx, string path = null)
		{
			if (StreetAddress!= null)
			{
				if (StreetAddress.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}StreetAddress", "MinLength", "1", StreetAddress.Length, StreetAddress)
					{
						XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 74
					});
			}
			else 
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}StreetAddress", "Required", null, null, null)
				{
					XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 74
				});
		}
		
		public void ValidateLocality(ValidationContext ctx, string path = null)
		{
			if (Locality!= null)
			{
				if (Locality.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}Locality", "MinLength", "1", Locality.Length, Locality)
					{
						XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 75
					});
			}
			else 
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}Locality", "Required", null, null, null)
				{
					XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 75
				});
		}
		
		/// <summary>
		/// StateOrProvince is optional, so null adds nothing; only an empty string is reported.
		/// PostalCode below follows the same rule.
		/// </summary>
		public void ValidateStateOrProvince(ValidationContext ctx, string path = null)
		{
			if (StateOrProvince!= null)
			{
				if (StateOrProvince.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}StateOrProvince", "MinLength", "1", StateOrProvince.Length, StateOrProvince)
					{
						XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 76
					});
			}
		}
		
		public void ValidatePostalCode(ValidationContext ctx, string path = null)
		{
			if (PostalCode!= null)
			{
				if (PostalCode.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}PostalCode", "MinLength", "1", PostalCode.Length, PostalCode)
					{
						XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 77
					});
			}
		}
		
		public void ValidateCountryName(ValidationContext ctx, string path = null)
		{
			if (CountryName!= null)
			{
				if (CountryName.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}CountryName", "MinLength", "1", CountryName.Length, CountryName)
					{
						XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 78
					});
			}
			else 
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02231/v2#}CountryName", "Required", null, null, null)
				{
					XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\ts_119612v020201_201601xsd.xsd", XsdLineNr = 78
				});
		}
		
		public void ValidateLang(ValidationContext ctx, string path = null)
		{
			if (lang != null)
			{
			}
			else 
				ctx.AddViolation(new SchemaViolation(path + "[@lang]", "Required", null, null, null)
				{
					XsdPath = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\xml.xsd", XsdLineNr = 88
				});
		}
		
		[obvaRel.Util.FieldAttribute(XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", Label = "StreetAddress", Required = true, MinLength = 1, NodeUri = "http://uri.etsi.org/02231/v2#:PostalAddressType:StreetAddress", Optional = false)]
		public string StreetAddress
		{
			get
			{
				return _StreetAddress;
			}
			set
			{
				// string != compares content, so assigning an equal string raises no notification.
				if (value != _StreetAddress)
				{
					_StreetAddress = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[obvaRel.Util.FieldAttribute(XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", Label = "Locality", Required = true, MinLength = 1, NodeUri = "http://uri.etsi.org/02231/v2#:PostalAddressType:Locality", Optional = false)]
		public string Locality
		{
			get
			{
				return _Locality;
			}
			set
			{
				if (value != _Locality)
				{
					_Locality = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[obvaRel.Util.FieldAttribute(XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", Label = "StateOrProvince", MinLength = 1, NodeUri = "http://uri.etsi.org/02231/v2#:PostalAddressType:StateOrProvince", Optional = true)]
		public string StateOrProvince
		{
			get
			{
				return _StateOrProvince;
			}
			set
			{
				if (value != _StateOrProvince)
				{
					_StateOrProvince = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[obvaRel.Util.FieldAttribute(XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", Label = "PostalCode", MinLength = 1, NodeUri = "http://uri.etsi.org/02231/v2#:PostalAddressType:PostalCode", Optional = true)]
		public string PostalCode
		{
			get
			{
				return _PostalCode;
			}
			set
			{
				if (value != _PostalCode)
				{
					_PostalCode = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[obvaRel.Util.FieldAttribute(XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", Label = "CountryName", Required = true, MinLength = 1, NodeUri = "http://uri.etsi.org/02231/v2#:PostalAddressType:CountryName", Optional = false)]
		public string CountryName
		{
			get
			{
				return _CountryName;
			}
			set
			{
				if (value != _CountryName)
				{
					_CountryName = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[obvaRel.Util.FieldAttribute(XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xml.xsd", Label = "xml:lang", Required = true, Description = "In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", NodeUri = "http://uri.etsi.org/02231/v2#:PostalAddressType:lang", Optional = false)]
		public string lang
		{
			get
			{
				return _lang;
			}
			set
			{
				if (value != _lang)
				{
					_lang = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary>
		/// The parent link is a plain field with no change notification. It is kept out of XML
		/// serialization and persistence mapping by the attributes below.
		/// </summary>
		private object _parent;
		
		[obvaRel.Util.FieldAttribute(Required = true, NodeUri = "http://uri.etsi.org/02231/v2#:PostalAddressType:__Parent", Optional = false)]
		[NotMapped()]
		[XmlIgnore()]
		public object __Parent
		{
			get => _parent;
			set => _parent = value;
		}
		
		public override string ToString()
		{
			// Null and empty fields are both dropped. For example, street "Main 1", no locality,
			// country "BE" and lang "en" give "Main 1, BE, en".
			string[] nonNullFields = new string[] {StreetAddress ?? "", Locality ?? "", StateOrProvince ?? "", PostalCode ?? "", CountryName ?? "", lang ?? "", };
			return nonNullFields.Where(o => o != "").Join(", ");
		}
		
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			// Without a context or a node, fresh ones are made, so a lone call always builds a
			// full new tree.
			if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "PostalAddressType" };
			// When this object was already mapped in the same context, its existing children are
			// copied into the node instead of being rebuilt. This keeps repeated or cyclic
			// references from being expanded again.
			if (ctx.TryGetNode(this, out obvaRel.Xsd.Node chain))
			{
				_n.AddChildrenFromTypeNode(chain);
				return _n;
			}
			else
			{
				// The object is registered before its children are added, so any later lookup of
				// it during the same mapping takes the branch above.
				ctx.AddNode(this, _n);
				// Required parts always get a node, with "" as Value when null. Optional parts are
				// added only when they are non-null.
				_n.Add(new obvaRel.Xsd.Node { Name = "lang", Label = "xml:lang", Description = "In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Value = lang ?? "", ValueObj = lang, MinOccurs = 1, MaxOccurs = 1 });
				_n.Add(new obvaRel.Xsd.Node { Name = "StreetAddress", Label = "StreetAddress", Value = StreetAddress ?? "", ValueObj = StreetAddress, MinOccurs = 1, MaxOccurs = 1 });
				_n.Add(new obvaRel.Xsd.Node { Name = "Locality", Label = "Locality", Value = Locality ?? "", ValueObj = Locality, MinOccurs = 1, MaxOccurs = 1 });
				if (StateOrProvince != null)
					_n.Add(new obvaRel.Xsd.Node { Name = "StateOrProvince", Label = "StateOrProvince", Value = StateOrProvince ?? "", ValueObj = StateOrProvince, MinOccurs = 0, MaxOccurs = 1 });
				if (PostalCode != null)
					_n.Add(new obvaRel.Xsd.Node { Name = "PostalCode", Label = "PostalCode", Value = PostalCode ?? "", ValueObj = PostalCode, MinOccurs = 0, MaxOccurs = 1 });
				_n.Add(new obvaRel.Xsd.Node { Name = "CountryName", Label = "CountryName", Value = CountryName ?? "", ValueObj = CountryName, MinOccurs = 1, MaxOccurs = 1 });
				_n.ValueObj = this;
				return _n;
			}
		}
	}
}
