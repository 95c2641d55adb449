/*
 * Maps the SOAP binding and operation extension elements of WSDL to objects that read themselves
 * from XML, write themselves back and check their attribute values. Each class reads an element in
 * three steps: it rejects unknown attributes, fills its properties from the known ones, then
 * requires the element to have no content before stepping the reader past it. The stream, string
 * and file entry points all lead into the reader-based Deserialize, which needs the reader
 * positioned on the element. Writing runs the other way: SerializeAsElement opens the element,
 * Serialize adds the attributes and then calls the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using obvaRel.Util;

namespace http___schemas_xmlsoap_org_wsdl_soap_
{
    [obvaRel.Util.Field(NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tBinding", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\soap.xsd")]
    public class tBinding : http___schemas_xmlsoap_org_wsdl_.tExtensibilityElement, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable
    {
        #region Properties
        /// <summary>
        /// Backing field; stays null until set, and validation treats null as a missing required
        /// attribute.
        /// </summary>
        string __transport;
        [obvaRel.Util.Field(Label = "transport", Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tBinding:transport")]
        public string transport
        {
            get { return __transport; }
            // Notification fires only on a real change; string inequality compares values, so
            // assigning an equal string raises nothing.
            set { if (value != __transport) { __transport = value; NotifyPropertyChanged("transport"); } }
        }
        string __style;
        [obvaRel.Util.Field(Label = "style", Enumeration = new string[] { "rpc", "document" }, Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tBinding:style")]
        public string style
        {
            get { return __style; }
            set { if (value != __style) { __style = value; NotifyPropertyChanged("style"); } }
        }
        #endregion 
        #region Copy
        /// <summary>
        /// Copies into an existing instance rather than creating one, so dest raises its own change
        /// notifications for every value that differs; the inherited required flag is copied too.
        /// </summary>
        public tBinding CopyTo(tBinding dest)
        {
            dest.required = required; dest.transport = transport; dest.style = style;
            return dest;
        }
        #endregion 
        #region ToString
        public override string ToString()
        {
            return
                LinqUtil.Join(new[] { ((required != null) ? required.ToString() : ""), ((transport != null) ? transport.ToString() : ""), ((style != null) ? style.ToString() : "") }.Where(o => o != ""), ", ");
        }
        #endregion
        #region Constructor
        public tBinding(
            ) 
        { }
        #endregion
        #region Serialize
        /// <summary>
        /// Attributes are written before the base call; with XmlWriter, attributes must come before
        /// any content is written to the element.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, transport, "transport", "");
            XmlUtil.WriteAttribute(xw, style, "style", "");
            base.Serialize(xw);
        }
        public static void RegisterDeserializer()
        {
            // The key is namespace plus element local name ("binding"), not the type name,
            // matching the key format used in the attribute check during reading.
            obvaRel.Xsd.DeserializerMapper.Register("http://schemas.xmlsoap.org/wsdl/soap/:binding", Deserialize);
        }
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("binding", "http://schemas.xmlsoap.org/wsdl/soap/");

            Serialize(xw);
            xw.WriteEndElement();
        }
        #endregion
        #region Deserialize
        public static tBinding Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // Precondition: the reader must sit on the binding start element itself, not on an
            // attribute or a text node.
            if (!CanDeserialize(xr, "binding", "http://schemas.xmlsoap.org/wsdl/soap/")) throw new obvaRel.Xsd.UnexpectedNodeException("'http://schemas.xmlsoap.org/wsdl/soap/:binding'", xr);

            {
                if (xr.MoveToFirstAttribute())
                {
                    HashSet<string> attr = new HashSet<string>() { "http://schemas.xmlsoap.org/wsdl/:required", ":transport", ":style" };
                    do
                    {
                        // Namespace declarations and xsi attributes are skipped; any other
                        // attribute outside the set stops reading with an exception.
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attr.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                    }
                    while (xr.MoveToNextAttribute());
                }
            }

            tBinding res = new tBinding();
            {                    
                // ReadContentAsBoolean takes XML Schema boolean forms such as "true" or "1"; other
                // text makes the reader throw.
                if (xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/")) res.required = xr.ReadContentAsBoolean();
                if (xr.MoveToAttribute("transport", "")) res.transport = xr.ReadContentAsString();
                if (xr.MoveToAttribute("style", "")) res.style = xr.ReadContentAsString();
                 
                // MoveToAttribute leaves the reader on an attribute, so it must return to the
                // element before IsEmptyElement and Read below give element answers.
                xr.MoveToElement();
            }
            
            if (!xr.IsEmptyElement)
            {
                int level = xr.Depth;
                // After this Read the element must be closed right away: child elements or text
                // content leave a node other than EndElement and cause a throw.
                xr.Read(); // Move to element value or child element.

                xr.ObjectParsingStart(res);               
                
                // All elements must be processed.
                if (xr.NodeType != XmlNodeType.EndElement) throw new obvaRel.Xsd.UnexpectedNodeException(xr);                             
            }
            else xr.ObjectParsingStart(res);
            
            // Start and end hooks are paired on both paths, so the reader sees the object opened
            // before it is closed.
            xr.ObjectParsingEnd(res);
            
            // Consumes the end tag (or the empty element), leaving the reader on whatever follows,
            // which is what a caller parsing the parent expects.
            xr.Read(); // Move to new node or end element of parent element.

            return res;
        }
        #endregion
        #region Deserialize from string or file
        public static tBinding Deserialize(Stream sr)
        {
            // Whitespace and comments are skipped so they never count as unexpected content; no
            // resolver is set and DTDs are ignored, so no external resources are fetched.
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }))
            {
                // Skips the XML declaration and similar nodes so the reader rests on the root
                // element that Deserialize checks.
                xr.MoveToContent();
                tBinding res = null;
                try { res = Deserialize(xr); }
                catch (Exception ex) { throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr); }
                // Reading stops after the root's end tag; any further content leaves EOF false and
                // is reported rather than ignored.
                if (!xr.EOF) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res;
            }
        }        
        public static tBinding Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static tBinding DeserializeFromFile(string path)
        {
            
            using (FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }
        /// <summary>
        /// The whole file is copied into memory asynchronously, then parsed synchronously from the
        /// buffer; the position must be reset to 0 or the reader would start at the end.
        /// </summary>
        public static async System.Threading.Tasks.Task<tBinding> DeserializeFromFileAsync(string path)
        {
            MemoryStream ms;
            using (ms = new MemoryStream())
            using (FileStream fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }            
        }
        #endregion
        #region CanDeserialize
        /// <summary>
        /// Matches namespace and local name exactly and only on an Element node; an EndElement with
        /// the same name does not match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion
        #region Validate
        public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // Passing true tells the base class it was called from a derived class, so the before
            // and after hooks below fire only once, from the outermost type.
            base.Validate(ctx, path, anonymous, true, 0);
            
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Example: path "defs" becomes "defs/Q{}binding", and a null path becomes
            // "Q{}binding"; attribute violations then append "[@name]".
            if (anonymous) path = (path == null ? "" : path + "/") + "Q{}binding";

            ValidateTransport(ctx, path);
            ValidateStyle(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateTransport(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Only null counts as missing; an empty transport string passes this check.
            if (transport == null)
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@transport]", "Required", null, null, null));
            }
        }
        public void ValidateStyle(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (style != null)
            {
                System.String[] allowed_values = new[] { "rpc", "document" };
                // The match is case-sensitive, so "RPC" is reported as an Enumeration violation at
                // path + "[@style]", with the offending value passed along.
                if (!allowed_values.Contains(style ?? "")) ctx.AddViolation (new obvaRel.Xsd.SchemaViolation(path + "[@style]", "Enumeration", "new []{\"rpc\", \"document\"}", style, style) );
            }
        }
        #endregion
    }
    [obvaRel.Util.Field(NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tOperation", XsdFile = @"C:\git\ezprava\Test_XsdTool\bin\Debug\tmp\soap.xsd")]
    public class tOperation : http___schemas_xmlsoap_org_wsdl_.tExtensibilityElement, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable
    {
        #region Properties
        string __soapAction;
        [obvaRel.Util.Field(Label = "soapAction", Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tOperation:soapAction")]
        public string soapAction
        {
            get { return __soapAction; }
            // Raises the change notification only when the new string differs from the stored one.
            set { if (value != __soapAction) { __soapAction = value; NotifyPropertyChanged("soapAction"); } }
        }
        string __style;
        [obvaRel.Util.Field(Label = "style", Enumeration = new string[] { "rpc", "document" }, Optional = true, NodeUri = "http://schemas.xmlsoap.org/wsdl/soap/:tOperation:style")]
        public string style
        {
            get { return __style; }
            set { if (value != __style) { __style = value; NotifyPropertyChanged("style"); } }
        }
        #endregion 
        #region Copy
        /// <summary>
        /// Same copy into an existing instance as for binding: required, soapAction and style, with
        /// change notifications raised on dest for differing values.
        /// </summary>
        public tOperation CopyTo(tOperation dest)
        {
            dest.required = required; dest.soapAction = soapAction; dest.style = style;
            return dest;
        }
        #endregion 
        #region ToString
        /// <summary>
        /// Non-null, non-empty values joined with ", "; soapAction "urn:a" and style "document"
        /// give "urn:a, document".
        /// </summary>
        public override string ToString()
        {
            return
                LinqUtil.Join(new[] { ((required != null) ? required.ToString() : ""), ((soapAction != null) ? soapAction.ToString() : ""), ((style != null) ? style.ToString() : "") }.Where(o => o != ""), ", ");
        }
        #endregion
        #region Constructor
        public tOperation(
            ) 
        { }
        #endregion
        #region Serialize
        /// <summary>
        /// Writes soapAction and style as unqualified attributes before the base class writes its
        /// part.
        /// </summary>
        public override void Serialize(XmlWriter xw)
        {
            XmlUtil.WriteAttribute(xw, soapAction, "soapAction", "");
            XmlUtil.WriteAttribute(xw, style, "style", "");
            base.Serialize(xw);
        }
        public static void RegisterDeserializer()
        {
            // Registered under the operation element name in the SOAP binding namespace.
            obvaRel.Xsd.DeserializerMapper.Register("http://schemas.xmlsoap.org/wsdl/soap/:operation", Deserialize);
        }
        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("operation", "http://schemas.xmlsoap.org/wsdl/soap/");

            Serialize(xw);
            xw.WriteEndElement();
        }
        #endregion
        #region Deserialize
        public static tOperation Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // The reader must be on the operation start element of the SOAP binding namespace.
            if (!CanDeserialize(xr, "operation", "http://schemas.xmlsoap.org/wsdl/soap/")) throw new obvaRel.Xsd.UnexpectedNodeException("'http://schemas.xmlsoap.org/wsdl/soap/:operation'", xr);

            {
                if (xr.MoveToFirstAttribute())
                {
                    // Unqualified soapAction and style keys start with ":" because their namespace
                    // is empty.
                    HashSet<string> attr = new HashSet<string>() { "http://schemas.xmlsoap.org/wsdl/:required", ":soapAction", ":style" };
                    do
                    {
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attr.Contains(xr.NamespaceURI + ":" + xr.LocalName)) throw new obvaRel.Xsd.UnexpectedAttributeException(xr);
                    }
                    while (xr.MoveToNextAttribute());
                }
            }

            tOperation res = new tOperation();
            {                    
                if (xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/")) res.required = xr.ReadContentAsBoolean();
                if (xr.MoveToAttribute("soapAction", "")) res.soapAction = xr.ReadContentAsString();
                if (xr.MoveToAttribute("style", "")) res.style = xr.ReadContentAsString();
                 
                // Returns from the last attribute visited to the element, so the emptiness test
                // and Depth read the element.
                xr.MoveToElement();
            }
            
            if (!xr.IsEmptyElement)
            {
                int level = xr.Depth;
                // Only an immediate end tag is accepted after this Read; any child or text node
                // throws.
                xr.Read(); // Move to element value or child element.

                xr.ObjectParsingStart(res);               
                
                // All elements must be processed.
                if (xr.NodeType != XmlNodeType.EndElement) throw new obvaRel.Xsd.UnexpectedNodeException(xr);                             
            }
            else xr.ObjectParsingStart(res);
            
            xr.ObjectParsingEnd(res);
            
            // Moves past this element so the caller's reader points at the next sibling or the
            // parent's end tag.
            xr.Read(); // Move to new node or end element of parent element.

            return res;
        }
        #endregion
        #region Deserialize from string or file
        public static tOperation Deserialize(Stream sr)
        {
            // Same reader settings as for binding: no whitespace or comment nodes, no resolver,
            // DTDs ignored.
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }))
            {
                xr.MoveToContent();
                tOperation res = null;
                try { res = Deserialize(xr); }
                catch (Exception ex) { throw obvaRel.Xsd.ParsingException.ReThrow(ex, xr); }
                // Content after the root element's end makes EOF false and raises
                // NotFullyParsedException.
                if (!xr.EOF) throw new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res;
            }
        }        
        public static tOperation Deserialize(string s)
        {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static tOperation DeserializeFromFile(string path)
        {
            
            using (FileStream fs = File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }
        public static async System.Threading.Tasks.Task<tOperation> DeserializeFromFileAsync(string path)
        {
            MemoryStream ms;
            using (ms = new MemoryStream())
            using (FileStream fs = File.OpenRead(path))
            {
                // Buffers the whole file before parsing, so large files are held fully in memory.
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }            
        }
        #endregion
        #region CanDeserialize
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion
        #region Validate
        public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            base.Validate(ctx, path, anonymous, true, 0);
            
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // Example: path "b" gives "b/Q{}operation" when anonymous; a non-anonymous call keeps
            // the given path.
            if (anonymous) path = (path == null ? "" : path + "/") + "Q{}operation";

            ValidateSoapAction(ctx, path);
            ValidateStyle(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateSoapAction(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (soapAction != null)
            {
            }
        }
        public void ValidateStyle(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (style != null)
            {
                System.String[] allowed_values = new[] { "rpc", "document" };
                // Only exact "rpc" or "document" pass; a null style skips this check.
                if (!allowed_values.Contains(style ?? "")) ctx.AddViolation (new obvaRel.Xsd.SchemaViolation(path + "[@style]", "Enumeration", "new []{\"rpc\", \"document\"}", style, style) );
            }
        }
        #endregion
    }
}
