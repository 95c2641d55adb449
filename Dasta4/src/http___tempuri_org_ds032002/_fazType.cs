using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.IO;
using INotifyPropertyChanged = System.ComponentModel.INotifyPropertyChanged;
using PropertyChangedEventHandler = System.ComponentModel.PropertyChangedEventHandler;
using PropertyChangedEventArgs = System.ComponentModel.PropertyChangedEventArgs;
using obvaRel.Xsd;
using obvaRel.Util;
namespace Dasta4.http___tempuri_org_ds032002
{
/// <summary> of type _fazType (ns="http://tempuri.org/ds032002") </summary>
    [Field(NodeUri="http://tempuri.org/ds032002:_fazType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _fazType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
    {
			#region INotifyPropertyChanged

			PropertyChangedEventHandler _propertyChanged;
			public event PropertyChangedEventHandler PropertyChanged
			{
				add
				{
					// Lock-free add: retry until no other thread has swapped the handler between
					// the read and the CompareExchange, so concurrent subscriptions are never
					// lost.
					PropertyChangedEventHandler oldHandler;
					PropertyChangedEventHandler newHandler;
					do
					{
						oldHandler = this._propertyChanged;
						newHandler = (PropertyChangedEventHandler)Delegate.Combine(oldHandler, value);
					} while (Interlocked.CompareExchange(ref this._propertyChanged, newHandler, oldHandler) != oldHandler);

				}
				remove
				{
					// Same retry loop as add; Delegate.Remove returns the old chain unchanged when
					// the handler was never subscribed, so the loop still ends.
					PropertyChangedEventHandler oldHandler;
					PropertyChangedEventHandler newHandler;
					do
					{
						oldHandler = this._propertyChanged;
						newHandler = (PropertyChangedEventHandler)Delegate.Remove(oldHandler, value);
					} while (Interlocked.CompareExchange(ref this._propertyChanged, newHandler, oldHandler) != oldHandler);

				}
			}

			protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
			{
				// A throwing subscriber is only traced, so a faulty handler can't abort a property
				// setter halfway or stop the listener below from being told.
				try
				{
					if (this._propertyChanged != null) this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
				catch (Exception exc2)
				{
					Trace.WriteLine(exc2.ToString());
				}
				// Runs even when no handler is attached or a handler threw, so the listener always
				// sees every change.
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));
			}
			#endregion INotifyPropertyChanged

        /// <summary>Initialized all members to default values (of initializers in XSD). 
        /// Is called before deserialization.
        /// Is always called from this type's ctor (this type = the most derived type). 
        /// If this object is not constructed by new but by some other means (deserialization), call it manually immediately after construction. </summary>
        public _fazType() 
        {
          // The parameterless ctor always applies defaults; objects made any other way must call
          // InitDefaults themselves.
          this.InitDefaults();
        }
        
        /// <summary>InitDefaults executed if not initDefaults == false. 
        /// Use from derived class ctor if base.InitDefaults() call order matters (normally it should be called immediately, unless you want to override InitDefaults() functionality);</summary>
        /// <param name="initDefaults">if true it will call <see cref="InitDefaults()"/> (normal behavior)</param>
        public _fazType(bool initDefaults) 
        {
          // Pass false from a derived ctor to choose when InitDefaults runs; then it must be
          // called explicitly.
          if (initDefaults) this.InitDefaults();
        }
        
        /// <summary>Called from ctor to initialize memebers to default values (see XSD defaults and initializers). 
        /// Call base.InitDefaults() at the end of your overriding member.</summary>
        public virtual void InitDefaults() 
        {
        }
        /// <summary>
        /// Serialize node's content only (without its envelope, i.e. output is without calling xw.WriteStartElement)
        /// </summary>
        /// <param name="xw">output writer to be serialized to</param>
        public virtual void Serialize(System.Xml.XmlWriter xw) 
        {
            // Attributes must be written before any child element, as XmlWriter can't add
            // attributes once element content has started.
            XmlUtil.WriteAttribute(xw, indikace, "indikace", "");
            XmlUtil.WriteAttribute(xw, polozka, "polozka", "");
            XmlUtil.WriteAttribute(xw, kod_vykonu, "kod_vykonu", "");
            XmlUtil.WriteAttribute(xw, lok_zubu, "lok_zubu", "");
            XmlUtil.WriteAttribute(xw, mnozstvi, "mnozstvi", "");
            XmlUtil.WriteAttribute(xw, cena, "cena", "");
            XmlUtil.WriteAttribute(xw, kod_lab, "kod_lab", "");
            XmlUtil.WriteAttribute(xw, sr_cito, "sr_cito", "");
            XmlUtil.WriteAttribute(xw, sr_kod_lek, "sr_kod_lek", "");
            XmlUtil.WriteAttribute(xw, sr_mnozstvi, "sr_mnozstvi", "");
            XmlUtil.WriteAttribute(xw, sr_cena, "sr_cena", "");
            XmlUtil.WriteAttribute(xw, sr_nahrady, "sr_nahrady", "");
            // Child elements follow in schema order (dat_du, diag, pozn); Deserialize reads them
            // in the same fixed order, so reordering here breaks round-trips.
            XmlUtil.WriteSerializableElement(xw,this.dat_du, "dat_du", "http://tempuri.org/ds032002");
            XmlUtil.WriteSerializableElement(xw,this.diag, "diag", "http://tempuri.org/ds032002");
            XmlUtil.WriteElement(xw, this.pozn, "pozn", "http://tempuri.org/ds032002");
        }

        ///<summary> Writes object as &lt;_fazType&gt; node into Node _n </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) 
        {
            // Wraps the content in the element that Deserialize(XmlReaderEx) expects to be
            // positioned on.
            xw.WriteStartElement("_fazType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserialize &lt;_fazType&gt; element. When there is a missing or unparsable value inside it is reported in ParsingException.Violations list.
        /// When such exception is thrown object may not be fully deserialized - incorrect value is skipped.
        /// </summary>
        /// <param name="xr">Reader to read the XML object from. Reader must be in a state that enables reading subelements of the object.</param>
        /// <exception cref="ParsingException">Thrown when there is non-empty xml element, but with content not deserializable.</exception>
        public static _fazType Deserialize(XmlReaderEx xr) 
        {              
            
            // Keys are "namespace:localName"; every expected attribute has an empty namespace, so
            // each entry starts with a bare colon.
            HashSet<string> expectedAttrNS = new HashSet<string>{":indikace", ":polozka", ":kod_vykonu", ":lok_zubu", ":mnozstvi", ":cena", ":kod_lab", ":sr_cito", ":sr_kod_lek", ":sr_mnozstvi", ":sr_cena", ":sr_nahrady"};
            // Unknown attributes are recorded as errors but parsing goes on, so one bad attribute
            // still yields a partial object.
            if (xr.MoveToFirstAttribute())
            do{
                // Namespace declarations and xsi attributes (xsi:type, xsi:nil) are always allowed
                // and never flagged.
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
                    if (!expectedAttrNS.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr){ XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1374});
                }

            }while (xr.MoveToNextAttribute());

            // Built through the default ctor, so InitDefaults has run before any value from the
            // XML is assigned.
            _fazType ret = new _fazType();

            // Try records a failure with its schema line and moves on, so a bad value leaves that
            // property unset instead of ending the parse.
            if (xr.MoveToAttribute("indikace", "")) xr.Try(()=> ret.indikace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1381);
            if (xr.MoveToAttribute("polozka", "")) xr.Try(()=> ret.polozka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1392);
            
            if (xr.MoveToAttribute("kod_vykonu", "")) xr.Try(()=> ret.kod_vykonu = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1403);
            
            if (xr.MoveToAttribute("lok_zubu", "")) xr.Try(()=> ret.lok_zubu = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1404);
            
            if (xr.MoveToAttribute("mnozstvi", "")) xr.Try(()=> ret.mnozstvi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1405);
            
            if (xr.MoveToAttribute("cena", "")) xr.Try(()=> ret.cena = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1406);
            
            if (xr.MoveToAttribute("kod_lab", "")) xr.Try(()=> ret.kod_lab = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1407);
            
            if (xr.MoveToAttribute("sr_cito", "")) xr.Try(()=> ret.sr_cito = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1408);
            
            if (xr.MoveToAttribute("sr_kod_lek", "")) xr.Try(()=> ret.sr_kod_lek = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1409);
            
            if (xr.MoveToAttribute("sr_mnozstvi", "")) xr.Try(()=> ret.sr_mnozstvi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1410);
            
            if (xr.MoveToAttribute("sr_cena", "")) xr.Try(()=> ret.sr_cena = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1411);
            
            if (xr.MoveToAttribute("sr_nahrady", "")) xr.Try(()=> ret.sr_nahrady = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1412);
            
            // Goes back from the last attribute to the element node; IsEmptyElement and Read only
            // behave correctly from there.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                  // Depth of the start tag, used below to skip unexpected content up to the
                  // matching end tag.
                  int outerDepth = xr.Depth;
                  xr.ObjectParsingStart(ret);
                  // Steps from the start tag onto the first child, or onto the end tag when there
                  // are no children.
                  xr.Read();
                  // Each optional child is taken only when it is the current node, so a child that
                  // is out of order is not matched and falls through to the unexpected-node check.
                  if(dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002"))
                     ret.dat_du = dat_du.Deserialize(xr);
                  if(diag.CanDeserialize(xr, "diag", "http://tempuri.org/ds032002"))
                     ret.diag = diag.Deserialize(xr);
                  // An xsi:nil pozn is skipped and leaves pozn null.
                  if (xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill())
                     xr.Try(()=> ret.pozn = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2980);
                  // Anything still left before the end tag breaks the schema; it is reported, then
                  // skipped so the reader stays in step with the document.
                  if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                  {
                      xr.AddException( new UnexpectedNodeException(xr){ XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1374});
                      while (xr.Read() && xr.Depth != outerDepth);
                  }
                  
            }
            else
                xr.ObjectParsingStart(ret);
                  
                  
                  
            // Moves past the end tag (or the empty element), leaving the reader on the node after
            // this object, as the caller expects.
            xr.Read();
            xr.ObjectParsingEnd(ret);
            return ret;
        }

        /// <summary>
        /// Deserialize XML stream to _fazType object. When there are validation errors ParsingException is thrown (or set to resulting object).
        /// </summary>
        /// <param name="sr">stream from which to read XML</param>
        /// <param name="path">optional path to XSD file from which validation will be done (otherwise the validation rules in sr.XmlSchemaSet are used) </param>
        public static _fazType Deserialize(Stream sr, string path = null)
        {
            // A null path uses the schema rules already held by the reader's schema set.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
            {
                _fazType ret = null;
                try
                {                    
                    // Content left after the root is treated as a parse error too.
                    ret = _fazType.Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception exc)
                {                    
                    // Any exception, including a parse failure, joins the collected violations so
                    // all of them come out together in one ParsingException.
                    xr.AddException(exc);
                }
                // Throws when anything was collected; a clean parse returns the object.
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }

        /// <summary>
        /// Deserialize string to _fazType object. The string is considered to be XML with _fazType element as root.
        /// Throws ParsingException on ParsingException.Violations (with partially deserialized object in ParsingException.PartialObject).
        /// </summary>
        /// <param name="s">string from which to read XML</param>
        public static _fazType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes, so an XML declaration claiming another
            // encoding may not match the bytes read.
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(s)))
                return Deserialize(ms);
        }


        /// <summary>
        /// Deserialize XML file to _fazType object. When XML has syntax or schema errors ParsingException is thrown (with partial object in ParsingException.PartialObject). sr.XmlUri is used for XSD schema path.
        /// </summary>
        /// <param name="path">file from which to read XML</param>
        public static _fazType DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))                            
                    return _fazType.Deserialize(fs);
        }
        /// <summary>
        /// Deserialize XML file to _fazType object. When XML has syntax or schema errors ParsingException is thrown (with partial object in ParsingException.PartialObject). sr.XmlUri is used for XSD schema path.
        /// </summary>
        /// <param name="path">file from which to read XML</param>
        public static async Task<_fazType> DeserializeFromFileAsync(string path)
        {
            // The file is read into memory asynchronously, then parsed synchronously from the
            // buffer; memory use grows with file size.
            using (var async = new MemoryStream())
			{
                using (var mem = File.OpenRead(path))
                {
                    await mem.CopyToAsync(async);
                    // Rewind after copying, or the parse would start at the end of the buffer and
                    // read nothing.
                    async.Position = 0;
                    return _fazType.Deserialize(async);
                }
            }
        }

        /// <summary>Returns true if we are positioned on an element that could be deserialized to object of this type (in xsi:type attribute we have _fazType or derived type), which should be processed by Deserialize method otherwise returns false. </summary>        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) 
        {
            // Matches name, namespace and node type only; xsi:type is not checked here.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        /// <summary>Validates all sub-nodes via SchemaValidationContext. Use SchemaValidationContext.AddViolation to report of validation problems. 
        /// Base is executed first (if defined) and than extensions (if any). Don't forget when calling Validate that the content of an object could be invalid before Validate and set appropriatelly calledFromDerived argument.</summary>
        /// <param name="ctx">Validation context object to validate against. </param>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {            
            // The before and final hooks run only for the outermost call, so a derived Validate
            // calling this one doesn't fire them twice.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous); 
            
            if (anonymous)
            {  
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}faz");   
                path = ((path == null) ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}faz" + ((index != null) ?  "[" + (index + 1) + "]" : "");  
            }

            // Children are validated before attributes; the violations come out in that order.
            ValidateDat_du(ctx, path);
            ValidateDiag(ctx, path);
            ValidatePozn(ctx, path);
            ValidateIndikace(ctx, path);
            ValidatePolozka(ctx, path);
            ValidateKod_vykonu(ctx, path);
            ValidateLok_zubu(ctx, path);
            ValidateMnozstvi(ctx, path);
            ValidateCena(ctx, path);
            ValidateKod_lab(ctx, path);
            ValidateSr_cito(ctx, path);
            ValidateSr_kod_lek(ctx, path);
            ValidateSr_mnozstvi(ctx, path);
            ValidateSr_cena(ctx, path);
            ValidateSr_nahrady(ctx, path);               
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// Validates dat_du child.
        /// </summary>
        public void ValidateDat_du(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
             if (dat_du != null)
             {
                // Each child gets a path under this one and is not anonymous, so it adds no index
                // of its own.
                dat_du.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}dat_du", false, false, 0);                
             }            
        }

        /// <summary>
        /// Validates diag child.
        /// </summary>
        public void ValidateDiag(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
             if (diag != null)
             {
                diag.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}diag", false, false, 0);                
             }            
        }

        /// <summary>
        /// Validates pozn child.
        /// </summary>
        public void ValidatePozn(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (pozn != null)
            {  
            }
        }

        /// <summary>
        /// Validates indikace child.
        /// </summary>
        public void ValidateIndikace(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (indikace != null)
            {                                    
                // Enumeration check is exact and case-sensitive; "i" is reported as a violation.
                string[] _enum = new []{"I", "C", "P", "Z", "X"};
                if (!_enum.Contains(indikace)) ctx.AddViolation(new SchemaViolation(path + "[@indikace]", "Enumeration", "new []{\"I\", \"C\", \"P\", \"Z\", \"X\"}", indikace, indikace){ XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1381});                        
            }
            else            
                ctx.AddViolation(new SchemaViolation(path + "[@indikace]", "Required", null, null, null){ XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1381});                                       
        }

        /// <summary>
        /// Validates polozka child.
        /// </summary>
        public void ValidatePolozka(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (polozka != null)
            {                                    
                // Values are compared as strings, so "01" is not accepted as "1".
                string[] _enum = new []{"V", "1", "2", "3", "4"};
                if (!_enum.Contains(polozka)) ctx.AddViolation(new SchemaViolation(path + "[@polozka]", "Enumeration", "new []{\"V\", \"1\", \"2\", \"3\", \"4\"}", polozka, polozka){ XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1392});                        
            }
            else            
                ctx.AddViolation(new SchemaViolation(path + "[@polozka]", "Required", null, null, null){ XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1392});                                       
        }

        /// <summary>
        /// Validates kod_vykonu child.
        /// </summary>
        public void ValidateKod_vykonu(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (kod_vykonu != null)
            {   
            }
        }

        /// <summary>
        /// Validates lok_zubu child.
        /// </summary>
        public void ValidateLok_zubu(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (lok_zubu != null)
            {   
            }
        }

        /// <summary>
        /// Validates mnozstvi child.
        /// </summary>
        public void ValidateMnozstvi(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (mnozstvi != null)
            {   
            }
        }

        /// <summary>
        /// Validates cena child.
        /// </summary>
        public void ValidateCena(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (cena != null)
            {   
            }
        }

        /// <summary>
        /// Validates kod_lab child.
        /// </summary>
        public void ValidateKod_lab(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (kod_lab != null)
            {   
            }
        }

        /// <summary>
        /// Validates sr_cito child.
        /// </summary>
        public void ValidateSr_cito(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (sr_cito != null)
            {   
            }
        }

        /// <summary>
        /// Validates sr_kod_lek child.
        /// </summary>
        public void ValidateSr_kod_lek(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (sr_kod_lek != null)
            {   
            }
        }

        /// <summary>
        /// Validates sr_mnozstvi child.
        /// </summary>
        public void ValidateSr_mnozstvi(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (sr_mnozstvi != null)
            {   
            }
        }

        /// <summary>
        /// Validates sr_cena child.
        /// </summary>
        public void ValidateSr_cena(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (sr_cena != null)
            {   
            }
        }

        /// <summary>
        /// Validates sr_nahrady child.
        /// </summary>
        public void ValidateSr_nahrady(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (sr_nahrady != null)
            {   
            }
        }


        /// <summary>
        /// OF1 of type dat_du (ns="") minOccurs="0" maxOccurs="1"
        /// <br/>
        /// </summary>
        protected dat_du _dat_du;
        /// <summary>
        /// Assigning a child makes this object its __Parent; the old child keeps its own __Parent.
        /// </summary>
        [Field(Label="dat_du", Optional=true, NodeUri="http://tempuri.org/ds032002:_fazType:dat_du", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public dat_du dat_du 
        { 
            get 
            {
                return this._dat_du;
            }
            set
            {
                // Reference comparison: assigning the same instance again raises no change event.
                if (value != this._dat_du) 
                { 
                    this._dat_du = value; 
                    if (value != null) value.__Parent = this; 
                    this.NotifyPropertyChanged();                    
                }
            } 
        }	
        /// <summary>
        /// OF2 of type diag (ns="") minOccurs="0" maxOccurs="1"
        /// <br/>
        /// </summary>
        protected diag _diag;
        [Field(Label="diag", Optional=true, NodeUri="http://tempuri.org/ds032002:_fazType:diag", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public diag diag 
        { 
            get 
            {
                return this._diag;
            }
            set
            {
                if (value != this._diag) 
                { 
                    this._diag = value; 
                    if (value != null) value.__Parent = this; 
                    this.NotifyPropertyChanged();                    
                }
            } 
        }	
        /// <summary>
        /// OF1 of type string (ns="http://www.w3.org/2001/XMLSchema") minOccurs="0" maxOccurs="1"
        /// <br/>
        /// </summary>
        protected string _pozn;
        [Field(Label="pozn", Optional=true, NodeUri="http://tempuri.org/ds032002:_fazType:pozn", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string pozn 
        { 
            get 
            {
                return this._pozn;
            }
            set
            {
                // String equality is by value, so assigning an equal string raises no event.
                if (value != this._pozn) 
                {                     
                    this._pozn = value;
                    this.NotifyPropertyChanged();                    
                }
            } 
        }	
        /// <summary>
        /// OA1 of type string (ns="http://www.w3.org/2001/XMLSchema") required
        /// <br/>
        /// </summary>
        protected string _indikace;
        /// <summary>
        /// Enumeration and Required here match the checks in ValidateIndikace; change both
        /// together.
        /// </summary>
        [Field(Label="indikace", Enumeration=new []{"I", "C", "P", "Z", "X"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_fazType:indikace", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string indikace 
        { 
            get 
            {
                return this._indikace;
            }
            set
            {
                if (value != this._indikace) 
                {                     
                    this._indikace = value;
                    this.NotifyPropertyChanged();                    
                }
            } 
        }	
        /// <summary>
        /// OA2 of type string (ns="http://www.w3.org/2001/XMLSchema") required
        /// <br/>
        /// </summary>
        protected string _polozka;
        /// <summary>
        /// Enumeration and Required here match the checks in ValidatePolozka; change both together.
        /// </summary>
        [Field(Label="polozka", Enumeration=new []{"V", "1", "2", "3", "4"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_fazType:polozka", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string polozka 
        { 
            get 
            {
                return this._polozka;
            }
            set
            {
                if (value != this._polozka) 
                {                     
                    this._polozka = value;
                    this.NotifyPropertyChanged();                    
                }
            } 
        }	
        /// <summary>
        /// OA3 of type string (ns="http://www.w3.org/2001/XMLSchema") optional
        /// <br/>
        /// </summary>
        protected string _kod_vykonu;
        [Field(Label="kod_vykonu", Optional=true, NodeUri="http://tempuri.org/ds032002:_fazType:kod_vykonu", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string kod_vykonu 
        { 
            get 
            {
                return this._kod_vykonu;
            }
            set
            {
                if (value != this._kod_vykonu) 
                {                     
                    this._kod_vykonu = value;
                    this.NotifyPropertyChanged();                    
                }
            } 
        }	
        /// <summary>
        /// OA4 of type string (ns="http://www.w3.org/2001/XMLSchema") optional
        /// <br/>
        /// </summary>
        protected string _lok_zubu;
        [Field(Label="lok_zubu", Optional=true, NodeUri="http://tempuri.org/ds032002:_fazType:lok_zubu", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string lok_zubu 
        { 
            get 
            {
                return this._lok_zubu;
            }
            set
            {
                if (value != this._lok_zubu) 
                {                     
                    this._lok_zubu = value;
                    this.NotifyPropertyChanged();                    
                }
            } 
        }	
        /// <summary>
        /// OA5 of type string (ns="http://www.w3.org/2001/XMLSchema") optional
        /// <br/>
        /// </summary>
        protected string _mnozstvi;
        [Field(Label="mnozstvi", Optional=true, NodeUri="http://tempuri.org/ds032002:_fazType:mnozstvi", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string mnozstvi 
        { 
            get 
            {
                return this._mnozstvi;
            }
            set
            {
                if (value != this._mnozstvi) 
                {                     
                    this._mnozstvi = value;
                    this.NotifyPropertyChanged();                    
                }
            } 
        }	
        /// <summary>
        /// OA6 of type string (ns="http://www.w3.org/2001/XMLSchema") optional
        /// <br/>
        /// </summary>
        protected string _cena;
        [Field(Label="cena", Optional=true, NodeUri="http://tempuri.org/ds032002:_fazType:cena", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string cena 
        { 
            get 
            {
                return this._cena;
            }
            set
            {
                if (value != this._cena) 
                {                     
                    this._cena = value;
                    this.NotifyPropertyChanged();                    
                }
            } 
        }	
        /// <summary>
        /// OA7 of type string (ns="http://www.w3.org/2001/XMLSchema") optional
        /// <br/>
        /// </summary>
        protected string _kod_lab;
        [Field(Label="kod_lab", Optional=true, NodeUri="http://tempuri.org/ds032002:_fazType:kod_lab", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string kod_lab 
        { 
            get 
            {
                return this._kod_lab;
            }
            set
            {
                if (value != this._kod_lab) 
                {                     
                    this._kod_lab = value;
                    this.NotifyPropertyChanged();                    
                }
            } 
        }	
        /// <summary>
        /// OA8 of type string (ns="http://www.w3.org/2001/XMLSchema") optional
        /// <br/>
        /// </summary>
        protected string _sr_cito;
        [Field(Label="sr_cito", Optional=true, NodeUri="http://tempuri.org/ds032002:_fazType:sr_cito", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string sr_cito 
        { 
            get 
            {
                return this._sr_cito;
            }
            set
            {
                if (value != this._sr_cito) 
                {                     
                    this._sr_cito = value;
                    this.NotifyPropertyChanged();                    
                }
            } 
        }	
        /// <summary>
        /// OA9 of type string (ns="http://www.w3.org/2001/XMLSchema") optional
        /// <br/>
        /// </summary>
        protected string _sr_kod_lek;
        [Field(Label="sr_kod_lek", Optional=true, NodeUri="http://tempuri.org/ds032002:_fazType:sr_kod_lek", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string sr_kod_lek 
        { 
            get 
            {
                return this._sr_kod_lek;
            }
            set
            {
                if (value != this._sr_kod_lek) 
                {                     
                    this._sr_kod_lek = value;
                    this.NotifyPropertyChanged();                    
                }
            } 
        }	
        /// <summary>
        /// OA10 of type string (ns="http://www.w3.org/2001/XMLSchema") optional
        /// <br/>
        /// </summary>
        protected string _sr_mnozstvi;
        [Field(Label="sr_mnozstvi", Optional=true, NodeUri="http://tempuri.org/ds032002:_fazType:sr_mnozstvi", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string sr_mnozstvi 
        { 
            get 
            {
                return this._sr_mnozstvi;
            }
            set
            {
                if (value != this._sr_mnozstvi) 
                {                     
                    this._sr_mnozstvi = value;
                    this.NotifyPropertyChanged();                    
                }
            } 
        }	
        /// <summary>
        /// OA11 of type string (ns="http://www.w3.org/2001/XMLSchema") optional
        /// <br/>
        /// </summary>
        protected string _sr_cena;
        [Field(Label="sr_cena", Optional=true, NodeUri="http://tempuri.org/ds032002:_fazType:sr_cena", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string sr_cena 
        { 
            get 
            {
                return this._sr_cena;
            }
            set
            {
                if (value != this._sr_cena) 
                {                     
                    this._sr_cena = value;
                    this.NotifyPropertyChanged();                    
                }
            } 
        }	
        /// <summary>
        /// OA12 of type string (ns="http://www.w3.org/2001/XMLSchema") optional
        /// <br/>
        /// </summary>
        protected string _sr_nahrady;
        [Field(Label="sr_nahrady", Optional=true, NodeUri="http://tempuri.org/ds032002:_fazType:sr_nahrady", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string sr_nahrady 
        { 
            get 
            {
                return this._sr_nahrady;
            }
            set
            {
                if (value != this._sr_nahrady) 
                {                     
                    this._sr_nahrady = value;
                    this.NotifyPropertyChanged();                    
                }
            } 
        }	
			

		/// <summary>
		/// Back-reference set by a parent's setter; excluded from XML and persistence to avoid
		/// cycles.
		/// </summary>
		object _parent;
		[XmlIgnore]
		[NotMapped]
		[Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_fazType:__Parent")]
		public object __Parent { get { return this._parent; } set { this._parent = value; } }
													
		#region Copy methods

		/// <summary>
		/// Accepts objects of this type and its derivations, but only members of this type will be copied.
		/// </summary>
		/// <param name="dest">Destination object.</param>
		/// <param name="ctx">Mapping context. Used to find a mapping between embedded objects.</param>
		/// <returns>Destination object passed as an argument.</returns>
		public _fazType CopyTo(_fazType dest, MappingContext ctx)
		{
			// The destination set stops endless recursion and repeated copying when the object
			// graph shares or cycles back to this destination.
			if (!ctx.DestInstances.Add(dest)) return dest; //Object already copied.
			// Scalar strings are copied first, then child objects are copied deeply through the
			// context, so shared children map to one copy.
			CopyToAtomic(dest);
			// GetInstance reuses the copy already made for this source child if there is one.
			if (this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx);
			else dest.dat_du = null;
			if (this.diag != null) dest.diag = this.diag.CopyTo(ctx.GetInstance<diag>(this.diag), ctx);
			else dest.diag = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Uses CopyTo to clone object. Use covariant Clone override to get a specific type.
		/// </summary>
		/// <returns>Cloned object.</returns>
		public object Clone()
		{
			// A fresh context per Clone, so nothing is shared with earlier copies.
			return this.CopyTo(new _fazType(), new MappingContext());
		}

		/// <summary>
		/// Copies members of the exact this type to the destination object. (This method doesn't instantiate new dest, must be called in inherited method).
		/// </summary>
		/// <param name="dest">Destination object.</param>
		/// <returns>Destination object passed as an argument.</returns>
		public _fazType CopyToAtomic(_fazType dest)
		{
			// Strings are immutable, so assigning references gives an independent copy; every
			// setter here raises its change event on dest.
			dest.pozn = this.pozn;
			dest.indikace = this.indikace;
			dest.polozka = this.polozka;
			dest.kod_vykonu = this.kod_vykonu;
			dest.lok_zubu = this.lok_zubu;
			dest.mnozstvi = this.mnozstvi;
			dest.cena = this.cena;
			dest.kod_lab = this.kod_lab;
			dest.sr_cito = this.sr_cito;
			dest.sr_kod_lek = this.sr_kod_lek;
			dest.sr_mnozstvi = this.sr_mnozstvi;
			dest.sr_cena = this.sr_cena;
			dest.sr_nahrady = this.sr_nahrady;
			return dest;
		}
		#endregion

        /// <summary>
        /// Join all string values for a super class
        /// </summary>
 
        public override string ToString()
        {            
            // Null members become "" and are dropped below, e.g. indikace "I" and polozka "V" with
            // nothing else set give "I, V".
            string[] o_values = {dat_du+"", diag+"", pozn+"", indikace+"", polozka+"", kod_vykonu+"", lok_zubu+"", mnozstvi+"", cena+"", kod_lab+"", sr_cito+"", sr_kod_lek+"", sr_mnozstvi+"", sr_cena+"", sr_nahrady+""};
            // An all-empty object gives "".
            return new [] {string.Join(", ",(from o in o_values where o != "" select o).ToArray())}[0];
        }



        /// <summary> Serializes class into Node for (e.g. generic tree manipulation), if optional _n is given binds created node into passed object. Uses _n as the node instance. </summary>
        /// <remarks>Changing the node content causes to change the class and vice versa.</remarks>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null)
        {            
            // A new context per top-level call; pass one in to share node identity across a tree.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node(){Name="_fazType"};
            Node typeNode;
            // If this object already has a node, its children are reused instead of building them
            // again, which also stops cycles from recursing forever.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before the children are built, so a reference back to this object finds
            // this node.
            ctx.AddNode(this, _n);
            // Required attributes always get a node, even when null (Value is then ""); optional
            // ones are added only when set.
            _n.Add(new Node(){Name="indikace", Label="indikace", Value = this.indikace+"", ValueObj = this.indikace, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node(){Name="polozka", Label="polozka", Value = this.polozka+"", ValueObj = this.polozka, MinOccurs=1, MaxOccurs=1});
            if (this.kod_vykonu != null) _n.Add(new Node(){Name="kod_vykonu", Label="kod_vykonu", Value = this.kod_vykonu+"", ValueObj = this.kod_vykonu, MinOccurs=0, MaxOccurs=1});
            if (this.lok_zubu != null) _n.Add(new Node(){Name="lok_zubu", Label="lok_zubu", Value = this.lok_zubu+"", ValueObj = this.lok_zubu, MinOccurs=0, MaxOccurs=1});
            if (this.mnozstvi != null) _n.Add(new Node(){Name="mnozstvi", Label="mnozstvi", Value = this.mnozstvi+"", ValueObj = this.mnozstvi, MinOccurs=0, MaxOccurs=1});
            if (this.cena != null) _n.Add(new Node(){Name="cena", Label="cena", Value = this.cena+"", ValueObj = this.cena, MinOccurs=0, MaxOccurs=1});
            if (this.kod_lab != null) _n.Add(new Node(){Name="kod_lab", Label="kod_lab", Value = this.kod_lab+"", ValueObj = this.kod_lab, MinOccurs=0, MaxOccurs=1});
            if (this.sr_cito != null) _n.Add(new Node(){Name="sr_cito", Label="sr_cito", Value = this.sr_cito+"", ValueObj = this.sr_cito, MinOccurs=0, MaxOccurs=1});
            if (this.sr_kod_lek != null) _n.Add(new Node(){Name="sr_kod_lek", Label="sr_kod_lek", Value = this.sr_kod_lek+"", ValueObj = this.sr_kod_lek, MinOccurs=0, MaxOccurs=1});
            if (this.sr_mnozstvi != null) _n.Add(new Node(){Name="sr_mnozstvi", Label="sr_mnozstvi", Value = this.sr_mnozstvi+"", ValueObj = this.sr_mnozstvi, MinOccurs=0, MaxOccurs=1});
            if (this.sr_cena != null) _n.Add(new Node(){Name="sr_cena", Label="sr_cena", Value = this.sr_cena+"", ValueObj = this.sr_cena, MinOccurs=0, MaxOccurs=1});
            if (this.sr_nahrady != null) _n.Add(new Node(){Name="sr_nahrady", Label="sr_nahrady", Value = this.sr_nahrady+"", ValueObj = this.sr_nahrady, MinOccurs=0, MaxOccurs=1});
            // Child objects are turned into subtrees through the same context, so shared children
            // resolve to one node.
            if (this.dat_du != null) _n.Add(((ITree)this.dat_du).ToNode(new Node(){Name="dat_du", Label="dat_du", ValueObj=this.dat_du, MinOccurs=0, MaxOccurs=1}, ctx));
            if (this.diag != null) _n.Add(((ITree)this.diag).ToNode(new Node(){Name="diag", Label="diag", ValueObj=this.diag, MinOccurs=0, MaxOccurs=1}, ctx));
            if (this.pozn != null) _n.Add(new Node(){Name="pozn", Label="pozn", Value = this.pozn+"", ValueObj = this.pozn, MinOccurs=0, MaxOccurs=1});
            // Binds the node to this instance so that changes to the node reach the object.
            _n.ValueObj = this;
            return _n;
        }

    }
}
