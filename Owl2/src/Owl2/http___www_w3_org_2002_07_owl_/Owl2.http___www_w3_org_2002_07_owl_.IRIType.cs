/*
 * Holds an OWL IRI as a string Value with optional base, lang and space attributes, and converts
 * it between XML and objects. Each property setter raises PropertyChanged only when the new string
 * differs from the stored one. The constructor sets space to "preserve", so an attribute left out
 * of the XML reads back as that default. Serialize writes attributes and then text into an element
 * the caller has already started. Deserialize(XmlReaderEx) reads one element and leaves the reader
 * on the node after it, and the stream, string and file overloads all go through it. Validate adds
 * schema violations to the supplied context instead of throwing.
 */
using obvaRel;
using obvaRel.Crypto;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
namespace Owl2.http___www_w3_org_2002_07_owl_
{
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:IRIType", XsdFile=@"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
    public class IRIType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged
    {
        private  string ___base;
        
        [global::obvaRel.Util.FieldAttribute(Description="See http://www.w3.org/TR/xmlbase/ for information about this attribute.",Label="xml:base",Optional=true,NodeUri="http://www.w3.org/2002/07/owl#:IRIType:base")]
        public  string @base { 
        	get { return ___base; }
        	set { 
        		if (value != ___base)
        		{
        			___base = value;
        			NotifyPropertyChanged("base"); 
        		}
        	}
        }

        
        
        private  string __lang;
        
        [global::obvaRel.Util.FieldAttribute(Description="In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .",Label="xml:lang",Optional=true,NodeUri="http://www.w3.org/2002/07/owl#:IRIType:lang")]
        public  string lang { 
        	get { return __lang; }
        	set { 
        		if (value != __lang)
        		{
        			__lang = value;
        			NotifyPropertyChanged("lang"); 
        		}
        	}
        }

        
        
        private  string __space;
        
        /// <summary>
        /// The default "preserve" here is matched by the constructor and by the skip in Serialize,
        /// and the two enumeration values are checked again in ValidateSpace.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Default="preserve",Label="xml:space",Enumeration=new string[]{"default", "preserve"},Optional=true,NodeUri="http://www.w3.org/2002/07/owl#:IRIType:space")]
        public  string space { 
        	get { return __space; }
        	set { 
        		if (value != __space)
        		{
        			__space = value;
        			NotifyPropertyChanged("space"); 
        		}
        	}
        }

        
        
        private  string __Value;
        
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false,NodeUri="http://www.w3.org/2002/07/owl#:IRIType:Value")]
        public  string Value { 
        	get { return __Value; }
        	set { 
        		if (value != __Value)
        		{
        			__Value = value;
        			NotifyPropertyChanged("Value"); 
        		}
        	}
        }

        
	  	/// <summary>
	  	/// Copies the four strings through the setters, so dest raises PropertyChanged for each
	  	/// property whose value differs, then returns dest for chaining.
	  	/// </summary>
	  	public IRIType CopyTo(IRIType dest)
	  	{
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
			dest.Value = this.Value;
		    return dest;
		}

        public override string ToString()
        {
            // Null properties become "" and are filtered out before joining: base "a", lang null,
            // space "preserve", Value "x" leaves ["a", "preserve", "x"] joined with ", ".
            var values = new [] {
                @base ?? "",
                lang ?? "",
                space ?? "",
                Value ?? ""
                                };
            return LinqUtil.Join(values.Where(o=>o != ""), ", ");
        }
        
        public IRIType():base()
        {                      
            // Assigned through the setter, so the change from null raises PropertyChanged, but no
            // handler can be attached yet.
            space = "preserve";
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

	    
        

	    public virtual void Serialize(System.Xml.XmlWriter xw)
	    {

			// Attributes must go out before the text content, because an XmlWriter accepts no
			// attributes once element content has started.
			XmlUtil.WriteAttribute(xw, @base, "base", "");
			XmlUtil.WriteAttribute(xw, lang, "lang", "");
			// if the value of attribute Default is 'preserve', it means we do not even have
			// to express the xml:space attribute in the serialized form
			if ((space ?? "") != "preserve")
				XmlUtil.WriteAttribute(xw, space, "space", "");
             XmlUtil.WriteValue(xw, Value);
        }
	    
	    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
	    {
	        throw new Exception();
        }
        
	    /// <summary>
	    /// Only base, lang and space are accepted, unqualified as this model writes them or in the
	    /// XML namespace (xml:base, xml:lang, xml:space) as OWL/XML documents carry them.
	    /// </summary>
	    public static IRIType Deserialize(XmlReaderEx xr)
	    {
	        // Check attributes
	        var allowedAttributes = new HashSet<string>();
            allowedAttributes.Add(":base");
            allowedAttributes.Add(":lang");
            allowedAttributes.Add(":space");
            allowedAttributes.Add("http://www.w3.org/XML/1998/namespace:base");
            allowedAttributes.Add("http://www.w3.org/XML/1998/namespace:lang");
            allowedAttributes.Add("http://www.w3.org/XML/1998/namespace:space");
            if (xr.MoveToFirstAttribute())
            {
                do
                {
                    // Inside a do-while, continue jumps to the MoveToNextAttribute condition, so
                    // namespace declarations and xsi attributes are skipped and the scan still
                    // advances.
                    if (xr.NamespaceURI == "http://www.w3.org/2000/xmlns/")
                    {
                        continue;
                    }
                    else if (xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance")
                    {
                        continue;
                    } else if (!allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        throw new UnexpectedAttributeException(xr);
                    }
                }
                while (xr.MoveToNextAttribute());
            }

                var obj = new IRIType();
            // The unqualified form is tried first, so if both base and xml:base are present, the
            // unqualified value wins through the short-circuit ||.
            if (xr.MoveToAttribute("base", "") || xr.MoveToAttribute("base", "http://www.w3.org/XML/1998/namespace"))
                obj.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", "") || xr.MoveToAttribute("lang", "http://www.w3.org/XML/1998/namespace"))
                obj.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", "") || xr.MoveToAttribute("space", "http://www.w3.org/XML/1998/namespace"))
                obj.space = xr.ReadContentAsString();

	        // Returns from the attribute nodes to the element, since IsEmptyElement is only
	        // meaningful on the element node itself.
	        xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {

                int startDepth = xr.Depth;
                xr.Read();

                xr.ObjectParsingStart(obj);
                // ReadContentAsString gathers the text and stops at the next markup. A nested
                // child element therefore leaves the reader on an Element, and the check below
                // rejects it.
                obj.Value = xr.ReadContentAsString();
            
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    throw new UnexpectedNodeException(xr);
                }

                
            } else {
                // An empty element such as <IRI/> leaves Value null, which ValidateValue later
                // reports as a Required violation.
                xr.ObjectParsingStart(obj);
            }
            xr.ObjectParsingEnd(obj);
            // Moves past the end tag, or past the empty element, so the caller's reader sits on
            // the following sibling.
            xr.Read();

            return obj;
        }
        
	    public static IRIType Deserialize(Stream sr)
	    {
            // Whitespace and comments are dropped, no external resolver is used, and DTDs are
            // ignored rather than processed.
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null,DtdProcessing = DtdProcessing.Ignore}))
            {
                // Skips the XML declaration and any leading non-content nodes so that the reader
                // starts on the root element.
                xr.MoveToContent();

                IRIType o = null;
                try
                {
                    o = Deserialize(xr);
                }
                catch (Exception ex)
                {
                    // Any failure while parsing is rethrown through ParsingException.ReThrow,
                    // together with the reader for its position.
                    throw ParsingException.ReThrow(ex, xr);
                }

                // The root element must be the whole document. Any node that remains after it
                // raises NotFullyParsedException.
                if (!xr.EOF)
                {
                    throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                }

                return o;
            }
    	}

        public static IRIType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
                            }
        public static IRIType DeserializeFromFile(string path)
        {
                        using (var sr = System.IO.File.OpenRead(path))
						{
                return Deserialize(sr);
            }
        }

        public static async Task<IRIType> DeserializeFromFileAsync(string path)
		{
			// The file is copied into memory asynchronously and closed before parsing. Parsing
			// itself then runs synchronously on the buffer.
			using (var ms = new System.IO.MemoryStream())
			{
				using (var sr = System.IO.File.OpenRead(path))
				{
				    await sr.CopyToAsync(ms);
                }
                // The position is rewound because CopyToAsync leaves the memory stream at its end.
                ms.Position = 0;
				return IRIType.Deserialize(ms);
			}

		}
        
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
        	// Tests only the reader's current node without moving it, so a caller can check for
        	// this element before calling Deserialize.
        	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

	    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	    {        	
			// A derived type's Validate passes calledFromDerived = true so that the before and
			// after hooks on ctx run once, from the derived call.
			if (!calledFromDerived) { ctx.OnBeforeValidate(this, path, anonymous); }
            if (anonymous) { path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}IRI"; }			
			Validate_base(ctx, path);
			ValidateLang(ctx, path);
			ValidateSpace(ctx, path);
		    ValidateValue(ctx, path);
            if (!calledFromDerived) { ctx.Validate(this, path, anonymous); }
		}
        
        
        public void Validate_base(ValidationContext ctx, string path = null)
        {
            if (this.@base != null) {
            }
        }
        
        public void ValidateLang(ValidationContext ctx, string path = null)
        {
            if (this.lang != null) {
            }
        }
        
        public void ValidateSpace(ValidationContext ctx, string path = null)
        {
            if (this.space != null) {
                var allowedValues = new [] {
"default", "preserve"};

                // The comparison is ordinal and case-sensitive, so "Preserve" is reported as an
                // Enumeration violation. A null space skips the check entirely.
                if (!allowedValues.Contains(__space ?? "")) 
                {                	
                     ctx.AddViolation(new SchemaViolation(path + "[@space]", "Enumeration", "new []{\"default\", \"preserve\"}", this.space, this.space));
                }
            }
        }
        
        public void ValidateValue(ValidationContext ctx, string path = null)
        {
            // Value is the only required member. A null value adds a Required violation at path +
            // "/Q{...}Value".
            if (__Value != null) {
            } else { ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}Value", "Required",null, null, null)); }
        }
        
	    
    }
}
