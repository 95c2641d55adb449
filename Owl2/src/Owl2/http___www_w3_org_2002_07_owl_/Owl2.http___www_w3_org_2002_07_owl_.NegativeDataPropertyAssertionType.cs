/*
 * Represents a negative data property assertion made of a data property expression, an individual
 * and a literal, plus optional axiom annotations and the base, lang and space values inherited
 * from Assertion. The constructor fills the three required children with fresh empty instances, so
 * they stay non-null unless a caller clears them or parsing replaces them. Serialize calls
 * base.Serialize first and then appends the three children. Deserialize reads the children back in
 * a fixed order, handing each child element to that child type's own Deserialize. Validate chains
 * to the base validation, then validates each child under an extended path and reports a Required
 * violation for any child set to null.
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
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Web.Mvc;
using System.Xml;
namespace Owl2.http___www_w3_org_2002_07_owl_
{
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2002/07/owl#:NegativeDataPropertyAssertionType", XsdFile=@"C:\git\belrolix\Data\xsd\OWL\owl2-xml.xsd")]
    public class NegativeDataPropertyAssertionType : Assertion, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::System.ComponentModel.INotifyPropertyChanged
    {
        private  Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group __owl_DataPropertyExpression;
        
        /// <summary>
        /// This property is marked Required, and the constructor's default instance means that only
        /// an explicit null assignment triggers the Required violation.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="owl:DataPropertyExpression",Required=true, Optional=false,NodeUri="http://www.w3.org/2002/07/owl#:NegativeDataPropertyAssertionType:owl:DataPropertyExpression")]
        public  Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group owl_DataPropertyExpression { 
        	get { return __owl_DataPropertyExpression; }
        	set { 
        		if (value != __owl_DataPropertyExpression)
        		{
        			__owl_DataPropertyExpression = value;
        			NotifyPropertyChanged("owl_DataPropertyExpression"); 
        		}
        	}
        }

        
        
        private  Owl2.http___www_w3_org_2002_07_owl_.Individual_group __owl_Individual;
        
        [global::obvaRel.Util.FieldAttribute(Label="owl:Individual",Required=true, Optional=false,NodeUri="http://www.w3.org/2002/07/owl#:NegativeDataPropertyAssertionType:owl:Individual")]
        public  Owl2.http___www_w3_org_2002_07_owl_.Individual_group owl_Individual { 
        	get { return __owl_Individual; }
        	set { 
        		if (value != __owl_Individual)
        		{
        			__owl_Individual = value;
        			NotifyPropertyChanged("owl_Individual"); 
        		}
        	}
        }

        
        
        private  Owl2.http___www_w3_org_2002_07_owl_.Literal __Literal;
        
        [global::obvaRel.Util.FieldAttribute(Label="owl:Literal",Required=true, Optional=false,NodeUri="http://www.w3.org/2002/07/owl#:NegativeDataPropertyAssertionType:Literal")]
        public  Owl2.http___www_w3_org_2002_07_owl_.Literal Literal { 
        	get { return __Literal; }
        	set { 
        		if (value != __Literal)
        		{
        			__Literal = value;
        			NotifyPropertyChanged("Literal"); 
        		}
        	}
        }

        
	  	/// <summary>
	  	/// Each non-null child, annotations included, is deep-copied into a new instance. A null
	  	/// source child leaves dest's current value in place, which for a freshly built dest is the
	  	/// constructor's empty instance.
	  	/// </summary>
	  	public NegativeDataPropertyAssertionType CopyTo(NegativeDataPropertyAssertionType dest)
	  	{
            if (owl_axiomAnnotations != null) dest.owl_axiomAnnotations = owl_axiomAnnotations.CopyTo(new axiomAnnotations_group());
			dest.@base = this.@base;
			dest.lang = this.lang;
			dest.space = this.space;
            if (this.owl_DataPropertyExpression != null) dest.owl_DataPropertyExpression = this.owl_DataPropertyExpression.CopyTo(new DataPropertyExpression_group());
            if (this.owl_Individual != null) dest.owl_Individual = this.owl_Individual.CopyTo(new Individual_group());
            if (this.Literal != null) dest.Literal = this.Literal.CopyTo(new Literal());
		    return dest;
		}

        public override string ToString()
        {
            // Concatenating with "" turns a null child into "" and calls ToString on a non-null
            // one. Empty entries are then dropped before the values are joined with ", ".
            var values = new [] {
                                    owl_axiomAnnotations + "",
                @base ?? "",
                lang ?? "",
                space ?? "",
                owl_DataPropertyExpression + "",
                owl_Individual + "",
                Literal + ""
                                };
            return LinqUtil.Join(values.Where(o=>o != ""), ", ");
        }
        
        public NegativeDataPropertyAssertionType():base()
        {                      
            // With these defaults, a document that omits a required child still yields a non-null
            // but empty child object.
            owl_DataPropertyExpression = new DataPropertyExpression_group();
            owl_Individual = new Individual_group();
            Literal = new Literal();
        }

	    public override void Serialize(System.Xml.XmlWriter xw)
	    {
            // The base part is written first and the children follow, which is the order
            // Deserialize expects to read them in.
            base.Serialize(xw);
            // No element name is passed for the two group children, whereas Literal below is
            // written under the explicit name "Literal" in the OWL namespace.
            XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_DataPropertyExpression);
            XmlUtil.WriteOpaqueSerializableElement(xw, this.owl_Individual);
            XmlUtil.WriteSerializableElement(xw, this.Literal, "Literal", "http://www.w3.org/2002/07/owl#");
        }
	    
	    public override void SerializeAsElement(System.Xml.XmlWriter xw)
	    {
	        throw new Exception();
        }
        
	    public static new NegativeDataPropertyAssertionType Deserialize(XmlReaderEx xr)
	    {
	        // Check attributes
	        var allowedAttributes = new HashSet<string>();
            allowedAttributes.Add(":base");
            allowedAttributes.Add(":lang");
            allowedAttributes.Add(":space");
            if (xr.MoveToFirstAttribute())
            {
                do
                {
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

                var obj = new NegativeDataPropertyAssertionType();
            // Only the unqualified attribute names are read, which matches the allowed set above.
            if (xr.MoveToAttribute("base", ""))
                obj.@base = xr.ReadContentAsString();
            if (xr.MoveToAttribute("lang", ""))
                obj.lang = xr.ReadContentAsString();
            if (xr.MoveToAttribute("space", ""))
                obj.space = xr.ReadContentAsString();

	        xr.MoveToElement();

            if (!xr.IsEmptyElement)
            {

                int startDepth = xr.Depth;
                xr.Read();

                xr.ObjectParsingStart(obj);
                    // Each child is tried once, in a fixed order. If Individual appears before
                    // DataPropertyExpression, the DataPropertyExpression check fails, Individual
                    // is read, and the Literal check then sees the DataPropertyExpression element
                    // and skips it. The reader is left on an Element, so the end-tag check throws.
                    if (axiomAnnotations_group.CanDeserialize(xr, "axiomAnnotations", "http://www.w3.org/2002/07/owl#"))
                    {
                        obj.owl_axiomAnnotations = axiomAnnotations_group.Deserialize(xr);
                    }
                    if (Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group.CanDeserialize(xr, "DataPropertyExpression", "http://www.w3.org/2002/07/owl#"))
                    {
                        obj.owl_DataPropertyExpression = Owl2.http___www_w3_org_2002_07_owl_.DataPropertyExpression_group.Deserialize(xr);
                    }
                    if (Owl2.http___www_w3_org_2002_07_owl_.Individual_group.CanDeserialize(xr, "Individual", "http://www.w3.org/2002/07/owl#"))
                    {
                        obj.owl_Individual = Owl2.http___www_w3_org_2002_07_owl_.Individual_group.Deserialize(xr);
                    }
                    if (Owl2.http___www_w3_org_2002_07_owl_.Literal.CanDeserialize(xr, "Literal", "http://www.w3.org/2002/07/owl#"))
                    {
                        obj.Literal = Owl2.http___www_w3_org_2002_07_owl_.Literal.Deserialize(xr);
                    }
            
                // Any extra or out-of-order child element leaves the reader away from the closing
                // tag, so parsing stops with UnexpectedNodeException.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    throw new UnexpectedNodeException(xr);
                }

                
            } else {
                xr.ObjectParsingStart(obj);
            }
            xr.ObjectParsingEnd(obj);
            // Steps past this element's end tag so the caller continues at the next sibling.
            xr.Read();

            return obj;
        }
        
	    public static new NegativeDataPropertyAssertionType Deserialize(Stream sr)
	    {
            // Parsing uses the same reader settings as the other entry points: whitespace and
            // comments are ignored, there is no resolver, and DTDs are ignored.
            using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null,DtdProcessing = DtdProcessing.Ignore}))
            {
                xr.MoveToContent();

                NegativeDataPropertyAssertionType o = null;
                try
                {
                    o = Deserialize(xr);
                }
                catch (Exception ex)
                {
                    // Exceptions from anywhere in the nested child parsing are rethrown through
                    // ParsingException.ReThrow, together with the reader.
                    throw ParsingException.ReThrow(ex, xr);
                }

                // Content that follows the root element fails here even when the element itself
                // parsed correctly.
                if (!xr.EOF)
                {
                    throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                }

                return o;
            }
    	}

        public static new NegativeDataPropertyAssertionType Deserialize(string s)
        {
            // The text is UTF-8 encoded into a memory stream and parsed through the stream
            // overload.
            return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
                            }
        public static new NegativeDataPropertyAssertionType DeserializeFromFile(string path)
        {
                        using (var sr = System.IO.File.OpenRead(path))
						{
                return Deserialize(sr);
            }
        }

        public static async Task<NegativeDataPropertyAssertionType> DeserializeFromFileAsync(string path)
		{
			// The whole file is buffered in memory before parsing, and the file handle is released
			// before Deserialize runs.
			using (var ms = new System.IO.MemoryStream())
			{
				using (var sr = System.IO.File.OpenRead(path))
				{
				    await sr.CopyToAsync(ms);
                }
                ms.Position = 0;
				return NegativeDataPropertyAssertionType.Deserialize(ms);
			}

		}
        
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
        	// Only the current node is inspected and the reader does not move, matching how this
        	// method's own child checks are used.
        	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

	    public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	    {        	
			// The base runs with calledFromDerived = true so its hooks stay silent. path is a
			// value parameter, so any segment the base appends to its copy does not change the
			// path used below.
			base.Validate(ctx, path, anonymous, true, 0);
			
			// The hooks fire only at the outermost call, once before and once after all member
			// checks.
			if (!calledFromDerived) { ctx.OnBeforeValidate(this, path, anonymous); }
            if (anonymous) { path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}NegativeDataPropertyAssertion"; }
		    ValidateOwl_DataPropertyExpression(ctx, path);
		    ValidateOwl_Individual(ctx, path);
		    ValidateLiteral(ctx, path);
            if (!calledFromDerived) { ctx.Validate(this, path, anonymous); }
		}
        
        public void ValidateOwl_DataPropertyExpression(ValidationContext ctx, string path = null)
        {
            if (__owl_DataPropertyExpression != null)
            {
                __owl_DataPropertyExpression.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", false,false,0);
            } else { ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:DataPropertyExpression", "Required",null, null, null)); }
        }
        
        public void ValidateOwl_Individual(ValidationContext ctx, string path = null)
        {
            // The same pattern applies to the individual: it is validated under its own segment
            // when present, and a null value adds a Required violation.
            if (__owl_Individual != null)
            {
                __owl_Individual.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}owl:Individual", false,false,0);
            } else { ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}owl:Individual", "Required",null, null, null)); }
        }
        
        public void ValidateLiteral(ValidationContext ctx, string path = null)
        {
            // The literal follows the same rule: it is validated under ".../Q{...}Literal" when
            // present, and a null value adds a Required violation at that path.
            if (__Literal != null)
            {
                __Literal.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2002/07/owl#}Literal", false,false,0);
            } else { ctx.AddViolation(new SchemaViolation(path + "/Q{http://www.w3.org/2002/07/owl#}Literal", "Required",null, null, null)); }
        }
        
	    
    }
}
