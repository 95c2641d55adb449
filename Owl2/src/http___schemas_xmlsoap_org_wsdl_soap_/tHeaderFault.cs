#pragma warning disable 1591

namespace http___schemas_xmlsoap_org_wsdl_soap_ {
    using System.Linq;
    using System.Xml;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using encodingStyle = http___schemas_xmlsoap_org_soap_envelope_.encodingStyle;
    using System.Linq.Expressions;
    using System;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Threading.Tasks;
    using System.Text;
    using System.IO;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;

    /// <summary>
    /// &lt;xs:complexType name="tHeaderFault"&gt;
    /// &lt;xs:attribute name="message" type="xs:QName" use="required"/&gt;
    /// &lt;xs:attribute name="part" type="xs:NMTOKEN" use="required"/&gt;
    /// &lt;xs:attribute name="use" type="use" use="required"/&gt;
    /// &lt;xs:attribute name="encodingStyle" type="encodingStyle"/&gt;
    /// &lt;xs:attribute name="namespace" type="xs:anyURI"/&gt;
    ///&lt;/xs:complexType&gt;
    /// </summary>
    [Field(NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tHeaderFault", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\soap.xsd")]
    public class tHeaderFault:INativeSerializable, IValidatable
#pragma warning restore 1591
    , INotifyPropertyChanged
    {
		private String __message;
		private String __part;
		private String __use;
		private encodingStyle __encodingStyle;
		private String ___namespace;
		
		#pragma warning disable 1591        // missing comment
        [Field(Label = "message", Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tHeaderFault:message")]
        public String message {
		    get { return __message; } 
		    set {
                if (value != __message) {
            		__message = value;
                    NotifyPropertyChanged("message");
				}
			}
		}

        [Field(Label = "part", Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tHeaderFault:part")]
        public String part {
		    get { return __part; } 
		    set {
                if (value != __part) {
            		__part = value;
                    NotifyPropertyChanged("part");
				}
			}
		}

        [Field(Label = "use", Enumeration = new[] { "literal", "encoded" }, Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tHeaderFault:use")]
        public String use {
		    get { return __use; } 
		    set {
                if (value != __use) {
            		__use = value;
                    NotifyPropertyChanged("use");
				}
			}
		}

        [Field(Label = "encodingStyle", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tHeaderFault:encodingStyle")]
        public encodingStyle encodingStyle {
		    get { return __encodingStyle; } 
		    set {
                if (!(value == __encodingStyle)) {
            		__encodingStyle = value;
                    NotifyPropertyChanged("encodingStyle");
				}
			}
		}

        [Field(Label = "namespace", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tHeaderFault:namespace")]
        public String @namespace {
		    get { return ___namespace; } 
		    set {
                if (value != ___namespace) {
            		___namespace = value;
                    NotifyPropertyChanged("namespace");
				}
			}
		}
		#pragma warning restore 1591        // missing comment
        
        /// <summary>
        /// Only scalar properties are copied onto an existing dest, which is returned for chaining;
        /// PropertyChanged subscribers are not copied but are notified for each value that changes.
        /// </summary>
        public tHeaderFault CopyTo(tHeaderFault dest) {
        	dest.message = this.message;
 			dest.part = this.part;
 			dest.use = this.use;
            // encodingStyle is a reference type and is copied into a fresh instance rather than
            // shared; when the source has none, dest keeps its previous value instead of being
            // cleared.
            if(this.encodingStyle != null)
            	dest.encodingStyle = this.encodingStyle.CopyTo(new encodingStyle());
 			dest.@namespace = this.@namespace;
			return dest;
		}
		
		public override string ToString() {
			 // Null values are dropped from the list, so a header fault with only message "m" and
			 // part "p" prints as "m, p".
			 return LinqUtil.Join(
			 	new string[] { ((this.message == null) ?  "" : this.message),
						((this.part == null) ?  "" : this.part),
						((this.use == null) ?  "" : this.use),
						((this.encodingStyle == null) ?  "" : this.encodingStyle.ToString()),
						((this.@namespace == null) ?  "" : this.@namespace)}.Where(o => o != ""), 
				", ");
		}

		public tHeaderFault() {
		}

        // INotifyPropertyChanged event & handler
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([CallerMemberName]String propertyName = "") {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			// Occurs when member-variable is changed
        }		
		/// <summary>
		/// Writes only attributes, never the element; SerializeAsElement supplies the enclosing
		/// tag.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
        	xw.WriteAttribute(this.message,  "message",  "");
        	xw.WriteAttribute(this.part,  "part",  "");
        	xw.WriteAttribute(this.use,  "use",  "");
        	if(this.encodingStyle != null)
        		xw.WriteAttribute(this.encodingStyle.SerializeToString(),  "encodingStyle",  "");
        	xw.WriteAttribute(this.@namespace,  "namespace",  "");
		}		
		
		public static void RegisterDeserializer() {
			DeserializerMapper.Register("http://schemas.xmlsoap.org/wsdl/soap/:headerfault", Deserialize);
		}
		
		/// <summary>
		/// This method is used by machine deserialization only and should not to be explicitly called.
		/// </summary>
		/// <param name="xw">Xmlwriter deserialized object will be written into.</param>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("headerfault", "http://schemas.xmlsoap.org/wsdl/soap/");     // Write the XML element start tag.
			Serialize(xw);    
        	xw.WriteEndElement();                   // Write the closing tag.
		}

		/// <summary>
		/// Deserializes an object of this class from XML. The current element has to be 
		/// an element corresponding to this class or an exception is thrown.
		/// </summary>
		/// <param name="xr">Xmlreader providing the serialized object.</param>
		/// <returns>Deserialized object of this class.</returns>
        public static tHeaderFault Deserialize(XmlReaderEx xr) {
			// Yes, this method should be in the base interface (maybe) to allow such as
			//     MyObject target = SomeReader.DeserializeElement(xr.Local, xr.Namespace);
			// but no: it would cause boxing while serializing, since it must return Object.
        	if(!CanDeserialize(xr, "headerfault", "http://schemas.xmlsoap.org/wsdl/soap/"))
        		throw new UnexpectedNodeException("'http://schemas.xmlsoap.org/wsdl/soap/:headerfault'", xr);
        	
			if(xr.MoveToFirstAttribute()) {
				var allowed = new HashSet<string>() {
						":message",
						":part",
						":use",
						":encodingStyle",
						":namespace"};											// i.e. tHeaderFault defined attributes
				do {
					// Namespace declarations are not data of this class and must be skipped,
					// otherwise every xmlns attribute would be rejected as unexpected.
					if(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/")
						continue;
					// xsi attributes such as type or nil describe the node itself and are skipped
					// rather than treated as data.
					if(xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance")
						continue;
					// The key is the attribute's namespace URI, a colon, then its local name;
					// unprefixed attributes have an empty namespace, so tHeaderFault's own
					// attributes are listed as ":message" and so on. Any other attribute,
					// including one from a foreign namespace, makes the read fail.
					if(!allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName))		// i.e. is none of the defined attribute of this class
						throw new UnexpectedAttributeException(xr);		
				} while (xr.MoveToNextAttribute());
			}
			
			tHeaderFault target = new tHeaderFault();
			if(xr.MoveToAttribute("message", "")) 
				target.message = DeserializerMapper.Qualify(xr, xr.ReadContentAsString());
			if(xr.MoveToAttribute("part", "")) 
				target.part = xr.ReadContentAsString();
			if(xr.MoveToAttribute("use", "")) 
				target.use = xr.ReadContentAsString();
			if(xr.MoveToAttribute("encodingStyle", "")) 
				target.encodingStyle = encodingStyle.DeserializeFromString(xr.ReadContentAsString());
			if(xr.MoveToAttribute("namespace", "")) 
				target.@namespace = xr.ReadContentAsString();
			
			// The attribute reads left the reader on an attribute node; it must return to the
			// element before IsEmptyElement and Depth mean anything.
			xr.MoveToElement();
			if(!xr.IsEmptyElement)  {
				int startDepth = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(target);
				// The schema gives tHeaderFault no child content, so after stepping inside, the
				// only node accepted is the closing tag; any child element or text fails the read.
				if(xr.NodeType != XmlNodeType.EndElement)
					throw new UnexpectedNodeException(xr);
			} else {
				xr.ObjectParsingStart(target);
			}
			xr.ObjectParsingEnd(target);
			// Steps past the end tag, or past the empty element, so the caller continues at the
			// next sibling; skipping it would make the stream overload see unread input.
			xr.Read();
			return target;
		}

		#pragma warning disable 1591
        public static tHeaderFault Deserialize(System.IO.Stream sr) {
			using (XmlReaderEx xr = XmlReaderEx.Create(
				sr,
				new XmlReaderSettings() {
					 	   IgnoreWhitespace = true
						 , IgnoreComments = true
						 , XmlResolver = null
						 , DtdProcessing = DtdProcessing.Ignore
			})) {
				xr.MoveToContent();
				tHeaderFault target = null;
				try {
					target = Deserialize(xr);
				} catch (Exception e) {
					throw ParsingException.ReThrow(e, xr);
				}
				// A single root element must be the whole document; anything left after it is
				// rejected rather than silently ignored.
				if(!xr.EOF)
					throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return target;
			}
		}

        public static tHeaderFault Deserialize(string s) {
			// The string is re-encoded as UTF-8; an encoding declared inside the XML that differs
			// from UTF-8 can therefore misread non-ASCII characters.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }	

        public static tHeaderFault DeserializeFromFile(string path) {
			using (FileStream f = File.OpenRead(path))
				return Deserialize(f);
		}

        public static async Task<tHeaderFault> DeserializeFromFileAsync(string path) {
			// The whole file is buffered asynchronously, then parsed synchronously from memory, so
			// memory use grows with file size.
			using (MemoryStream t = new MemoryStream()) {
				using (FileStream f = File.OpenRead(path))
					await f.CopyToAsync(t);
				t.Position = 0;
				return Deserialize(t);
			}
		}
		#pragma warning restore 1591
		
		/// <summary>
		/// Checks whether the deserializer is at the right position.
		/// </summary>
		/// <param name="xr">Xmlreader used for checking.</param>
		/// <param name="localName">Local-name of the XML element.</param>
		/// <param name="ns">Namespace of the XML element.</param>
		/// <returns>Deserializer is at the right position?</returns>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}		

        /// <summary>
        /// When called from a derived class, the before and after hooks are left to the most
        /// derived type so they run once per object.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
	        if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
	        if(anonymous)
	        	path = (path == null ? "" : path + "/") + "Q{}headerfault";
        	ValidateMessage(ctx, path);
        	ValidatePart(ctx, path);
        	ValidateUse(ctx, path);
        	ValidateEncodingStyle(ctx, path);
        	Validate_namespace(ctx, path);
	        if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateMessage(ValidationContext ctx, string path=null) {
			if(message != null) { 
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@message]", @"Required"));
		}
		
		public void ValidatePart(ValidationContext ctx, string path=null) {
			if(part != null) { 
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@part]", @"Required"));
		}
		
		public void ValidateUse(ValidationContext ctx, string path=null) {
			if(use != null) { 
				var x = new[] {"literal", "encoded"};
				// use must be exactly "literal" or "encoded"; the comparison is case-sensitive, so
				// "Literal" is a violation.
				if(!x.Contains((use ?? ""))) 
		        	ctx.AddViolation(new SchemaViolation(path + "[@use]", @"Enumeration", "new []{\"literal\", \"encoded\"}", this.use, this.use));
				
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@use]", @"Required"));
		}
		
		public void ValidateEncodingStyle(ValidationContext ctx, string path=null) {
			if(encodingStyle != null) {
				// The child is validated under its own path segment and passed anonymous false, so
				// it does not append its own element name again.
				encodingStyle.Validate(ctx, (path == null ? "" : path + "/") + "Q{}encodingStyle", false);
			}
		}
		
		public void Validate_namespace(ValidationContext ctx, string path=null) {
			if(@namespace != null) { 
			}
		}
	} // TheComplexTypeCsWriter

    /// <summary>
    /// &lt;xs:complexType name="tAddress"&gt;
    /// &lt;xs:complexContent&gt;
    /// &lt;xs:extension base="wsdl:tExtensibilityElement"&gt;
    /// &lt;xs:attribute name="location" type="xs:anyURI" use="required"/&gt;
    /// &lt;/xs:extension&gt;
    /// &lt;/xs:complexContent&gt;
    /// &lt;/xs:complexType&gt;
    /// </summary>
    [Field(NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tAddress", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\soap.xsd")]
    public class tAddress : http___schemas_xmlsoap_org_wsdl_.tExtensibilityElement, INativeSerializable, IValidatable
#pragma warning restore 1591
    , INotifyPropertyChanged
    {
		private String __location;
		
		#pragma warning disable 1591        // missing comment
        [Field(Label = "location", Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tAddress:location")]
        public String location {
		    get { return __location; } 
		    set {
                if (value != __location) {
            		__location = value;
                    NotifyPropertyChanged("location");
				}
			}
		}
		#pragma warning restore 1591        // missing comment
        
        public tAddress CopyTo(tAddress dest) {
        	// required comes from the base tExtensibilityElement and is copied here because the
        	// base holds no copy step of its own.
        	dest.required = this.required;
 			dest.location = this.location;
			return dest;
		}
		
		public override string ToString() {
			 return LinqUtil.Join(
			 	new string[] { ((this.required == null) ?  "" : this.required.ToString()),
						((this.location == null) ?  "" : this.location)}.Where(o => o != ""), 
				", ");
		}

		public tAddress() {
		}

		public override void Serialize(XmlWriter xw) {
        	// location is written before the inherited attributes; attribute order has no meaning
        	// in XML but fixes the output text.
        	xw.WriteAttribute(this.location,  "location",  "");
			base.Serialize(xw);
		}		
		
		public static void RegisterDeserializer() {
			DeserializerMapper.Register("http://schemas.xmlsoap.org/wsdl/soap/:address", Deserialize);
		}
		
		/// <summary>
		/// This method is used by machine deserialization only and should not to be explicitly called.
		/// </summary>
		/// <param name="xw">Xmlwriter deserialized object will be written into.</param>
		public override void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("address", "http://schemas.xmlsoap.org/wsdl/soap/");     // Write the XML element start tag.
			Serialize(xw);    
        	xw.WriteEndElement();                   // Write the closing tag.
		}

		/// <summary>
		/// Deserializes an object of this class from XML. The current element has to be 
		/// an element corresponding to this class or an exception is thrown.
		/// </summary>
		/// <param name="xr">Xmlreader providing the serialized object.</param>
		/// <returns>Deserialized object of this class.</returns>
        public static new tAddress Deserialize(XmlReaderEx xr) {
			// Yes, this method should be in the base interface (maybe) to allow such as
			//     MyObject target = SomeReader.DeserializeElement(xr.Local, xr.Namespace);
			// but no: it would cause boxing while serializing, since it must return Object.
        	if(!CanDeserialize(xr, "address", "http://schemas.xmlsoap.org/wsdl/soap/"))
        		throw new UnexpectedNodeException("'http://schemas.xmlsoap.org/wsdl/soap/:address'", xr);
        	
			if(xr.MoveToFirstAttribute()) {
				// required lives in the WSDL namespace, not the SOAP one, so it is allowed with
				// that namespace key while location is unqualified.
				var allowed = new HashSet<string>() {
						"http://schemas.xmlsoap.org/wsdl/:required",
						":location"};											// i.e. tAddress defined attributes
				do {
					if(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/")
						continue;
					if(xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance")
						continue;
					if(!allowed.Contains(xr.NamespaceURI + ":" + xr.LocalName))		// i.e. is none of the defined attribute of this class
						throw new UnexpectedAttributeException(xr);		
				} while (xr.MoveToNextAttribute());
			}
			
			tAddress target = new tAddress();
			if(xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/")) 
				target.required = xr.ReadContentAsBoolean();
			if(xr.MoveToAttribute("location", "")) 
				target.location = xr.ReadContentAsString();
			
			xr.MoveToElement();
			if(!xr.IsEmptyElement)  {
				int startDepth = xr.Depth;
				xr.Read();
				xr.ObjectParsingStart(target);
				// tAddress has no child content either; anything other than the end tag fails the
				// read.
				if(xr.NodeType != XmlNodeType.EndElement)
					throw new UnexpectedNodeException(xr);
			} else {
				xr.ObjectParsingStart(target);
			}
			xr.ObjectParsingEnd(target);
			xr.Read();
			return target;
		}

		#pragma warning disable 1591
        public static new tAddress Deserialize(System.IO.Stream sr) {
			using (XmlReaderEx xr = XmlReaderEx.Create(
				sr,
				new XmlReaderSettings() {
					 	   IgnoreWhitespace = true
						 , IgnoreComments = true
						 , XmlResolver = null
						 , DtdProcessing = DtdProcessing.Ignore
			})) {
				xr.MoveToContent();
				tAddress target = null;
				try {
					target = Deserialize(xr);
				} catch (Exception e) {
					throw ParsingException.ReThrow(e, xr);
				}
				if(!xr.EOF)
					throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
				return target;
			}
		}

        public static new tAddress Deserialize(string s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }	

        public static new tAddress DeserializeFromFile(string path) {
			using (FileStream f = File.OpenRead(path))
				return Deserialize(f);
		}

        public static new async Task<tAddress> DeserializeFromFileAsync(string path) {
			using (MemoryStream t = new MemoryStream()) {
				using (FileStream f = File.OpenRead(path))
					await f.CopyToAsync(t);
				t.Position = 0;
				return Deserialize(t);
			}
		}
		#pragma warning restore 1591
		
		/// <summary>
		/// Checks whether the deserializer is at the right position.
		/// </summary>
		/// <param name="xr">Xmlreader used for checking.</param>
		/// <param name="localName">Local-name of the XML element.</param>
		/// <param name="ns">Namespace of the XML element.</param>
		/// <returns>Deserializer is at the right position?</returns>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}		

        public override void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
	        // The base is validated first with calledFromDerived set, so its hooks are suppressed
	        // and only this class raises them, against the unprefixed path.
	        base.Validate(ctx, path, anonymous, true);	
	        if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
	        if(anonymous)
	        	path = (path == null ? "" : path + "/") + "Q{}address";
        	ValidateLocation(ctx, path);
	        if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateLocation(ValidationContext ctx, string path=null) {
			if(location != null) { 
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@location]", @"Required"));
		}
	} // TheComplexTypeCsWriter

} // namespace http___schemas_xmlsoap_org_wsdl_soap_

namespace http___schemas_xmlsoap_org_wsdl_soap12_ {
	/// <summary>
	/// Shared mapping context.
	/// </summary>
	public class MappingContext : obvaRel.Util.MappingContextBase {
		/// <summary>
		/// Excluded from both database mapping and XML serialization so a back-reference to the
		/// parent does not create a cycle in either.
		/// </summary>
		private object _parent;

		// don't map into database subtables
		/// <summary>
		/// Parent 
		/// </summary>
		/// <value>The parent of the subtable.</value>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped, System.Xml.Serialization.XmlIgnore]
		public object __Parent { get { return _parent; } set { _parent = value; } }
		
	}
    
	/// <summary>
	/// Mapping context used for default model.
	/// </summary>
	public class MappingContextImp : MappingContext {

	}
}
