/*
 * Models a SOAP envelope fault as an object with change notification, and moves it between XML and
 * memory. The file, string and stream Deserialize overloads all lead to one reader-based parser.
 * That parser reads faultcode, faultstring, faultactor and detail in that fixed order and hands
 * detail to the detail type. Serialize writes the same children in the same order. Required fields
 * are not enforced while parsing; Validate reports them afterwards into a ValidationContext,
 * building slash-separated paths. Each property setter raises PropertyChanged only when the new
 * value differs from the backing field.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;

namespace http___schemas_xmlsoap_org_soap_envelope_
{
    [Field(NodeUri = "http://schemas.xmlsoap.org/soap/envelope/:Fault", XsdFile = @"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\envelope.xsd")]
    public class Fault : INativeSerializable, IValidatable, INotifyPropertyChanged
    {
        private string __faultcode;

        [Field(Label = "faultcode", Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/soap/envelope/:Fault:faultcode")]
        public string faultcode
        {
            get => this.__faultcode;
            set
            {
                // Strings compare by content here, so reassigning an equal value raises no
                // PropertyChanged.
                if (value != this.__faultcode)
                {
                    this.__faultcode = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string __faultstring;

        [Field(Label = "faultstring", Required = true, Optional = false, NodeUri = "http://schemas.xmlsoap.org/soap/envelope/:Fault:faultstring")]
        public string faultstring
        {
            get => this.__faultstring;
            set
            {
                if (value != this.__faultstring)
                {
                    this.__faultstring = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string __faultactor;

        [Field(Label = "faultactor", Optional = true, NodeUri = "http://schemas.xmlsoap.org/soap/envelope/:Fault:faultactor")]
        public string faultactor
        {
            get => this.__faultactor;
            set
            {
                if (value != this.__faultactor)
                {
                    this.__faultactor = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private detail __detail;

        [Field(Label = "detail", Optional = true, NodeUri = "http://schemas.xmlsoap.org/soap/envelope/:Fault:detail")]
        public detail detail
        {
            get => this.__detail;
            set
            {
                // detail declares no equality operator, so this compares references: a different
                // instance with identical content still raises PropertyChanged.
                if (value != this.__detail)
                {
                    this.__detail = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Copies the three strings and a fresh detail built through detail.CopyTo, then returns
        /// dest for chaining. When this.detail is null, dest keeps whatever detail it already had.
        /// </summary>
        public Fault CopyTo(Fault dest)
        {
            dest.faultcode = this.faultcode;
            dest.faultstring = this.faultstring;
            dest.faultactor = this.faultactor;
            if (this.detail != null) dest.detail = this.detail.CopyTo(new detail());
            return dest;
        }

        public override string ToString()
        {
            // Null fields become "" and are dropped, as is an empty detail text, before joining.
            // For example, faultcode "Client", faultstring null, faultactor "x" and no detail give
            // "Client, x".
            return LinqUtil.Join((from o in new[]{this.faultcode ?? "",this.faultstring ?? "",this.faultactor ?? "",""+this.detail} where o != "" select o), ", ");
        }


        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
            => this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));


        /// <summary>
        /// Writes only the children, without a Fault wrapper, all in the empty namespace. The order
        /// matches the one Deserialize expects, so the output reads back.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteElement(this.faultcode, "faultcode", "");
            xw.WriteElement(this.faultstring, "faultstring", "");
            xw.WriteElement(this.faultactor, "faultactor", "");
            xw.WriteSerializableElement(this.detail, "detail", "");
        }

        /// <summary>
        /// Registers the reader-based Deserialize under this type's node key so DeserializerMapper
        /// can look it up.
        /// </summary>
        public static void RegisterDeserializer() => DeserializerMapper.Register("http://schemas.xmlsoap.org/soap/envelope/:Fault", new DeserializerMapper.DeserializerDlg(Deserialize));

        /// <summary>
        /// Wraps the children written by Serialize in a Fault element in the SOAP envelope
        /// namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("Fault", "http://schemas.xmlsoap.org/soap/envelope/");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Precondition: the reader sits on a Fault start element in the envelope namespace,
        /// matched exactly, or UnexpectedNodeException is thrown. On return the reader has moved
        /// past the element's end.
        /// </summary>
        public static Fault Deserialize(XmlReaderEx xr)
        {
            if (!CanDeserialize(xr,"Fault","http://schemas.xmlsoap.org/soap/envelope/")) throw new UnexpectedNodeException("'http://schemas.xmlsoap.org/soap/envelope/:Fault'", xr);

            // If the element has attributes, the first one must be a namespace declaration or an
            // xsi attribute; anything else raises UnexpectedAttributeException.
            if (xr.MoveToFirstAttribute())
            {
                if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")&&(xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) throw new UnexpectedAttributeException(xr);
            }

            var o0 = new Fault();

            // Returns from the attribute to the element, so IsEmptyElement and Depth describe the
            // Fault element itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement){
                var hierarchyDepth0 = xr.Depth;
                // Steps onto the first child; with IgnoreWhitespace set in the stream overload,
                // that is the next element or the end tag.
                xr.Read();

                xr.ObjectParsingStart(o0);

                // Each optional child is tried once, in schema order, and names match regardless
                // of case. ReadElementContentAsString consumes the element, so the reader lands on
                // the next sibling for the following check.
                if (String.Equals(xr.NamespaceURI, "", StringComparison.OrdinalIgnoreCase)
                    && String.Equals(xr.LocalName, "faultcode", StringComparison.OrdinalIgnoreCase)
                    && xr.NodeType == XmlNodeType.Element) 
                    o0.faultcode = DeserializerMapper.Qualify(xr,xr.ReadElementContentAsString("faultcode", ""));

                if (String.Equals(xr.NamespaceURI, "", StringComparison.OrdinalIgnoreCase)
                    && String.Equals(xr.LocalName, "faultstring", StringComparison.OrdinalIgnoreCase)
                    && xr.NodeType == XmlNodeType.Element) 
                    o0.faultstring = xr.ReadElementContentAsString("faultstring", "");

                if (String.Equals(xr.NamespaceURI, "", StringComparison.OrdinalIgnoreCase)
                    && String.Equals(xr.LocalName, "faultactor", StringComparison.OrdinalIgnoreCase)
                    && xr.NodeType == XmlNodeType.Element) 
                    o0.faultactor = xr.ReadElementContentAsString("faultactor", "");

                // detail is matched by exact, case-sensitive name through detail.CanDeserialize,
                // unlike the three string children.
                if (detail.CanDeserialize(xr,"detail","")) 
                    o0.detail = detail.Deserialize(xr);

                // Any leftover child, whether unknown, repeated or out of order, leaves the reader
                // off the end tag and fails here.
                if (xr.NodeType == XmlNodeType.EndElement)
                {
                }
                else
                {
                    throw new UnexpectedNodeException(xr);
                }
            }  else xr.ObjectParsingStart(o0);
            xr.ObjectParsingEnd(o0);

            // Moves past the end tag, or past the empty element, leaving the caller's reader on
            // whatever follows.
            xr.Read();
            return o0;
        }

        public static Fault Deserialize(Stream sr)
        {
            // Whitespace and comments are skipped so the child checks see only elements. A null
            // XmlResolver and DtdProcessing.Ignore mean no external resources are fetched and DTDs
            // are skipped.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, new XmlReaderSettings
            {
                IgnoreWhitespace = true,
                IgnoreComments = true,
                XmlResolver = null,
                DtdProcessing = DtdProcessing.Ignore
            }))
            {
                // Skips the XML declaration and other non-content nodes so the reader rests on the
                // root element.
                xr.MoveToContent();

                Fault obj = null;

                try
                {
                    obj = Deserialize(xr);
                }
                catch (Exception e)
                {
                    // Any failure is replaced by whatever ParsingException.ReThrow builds from the
                    // exception and the reader.
                    throw ParsingException.ReThrow(e, xr);
                }

                // Anything left after the Fault element, such as a second root element, makes the
                // whole parse fail.
                if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return obj;
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 and then parsed as a stream.
        /// </summary>
        public static Fault Deserialize(string s) => Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));

        public static Fault DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path)) return Deserialize(fs);
        }

        public static async Task<Fault> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream()) using (var fs = File.OpenRead(path))
            {
                // The file is read asynchronously into memory; the parsing itself stays
                // synchronous.
                await fs.CopyToAsync(ms);
                // CopyToAsync leaves the position at the end; without rewinding, the parser would
                // see no content.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Ordinal, case-sensitive match on namespace and local name, and only on element
            // nodes.
            return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element));
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The before and after hooks run only when no derived type is calling, since a derived
            // Validate fires them itself.
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // For example, path "Envelope/Body" becomes "Envelope/Body/Q{}Fault" and a null path
            // becomes "Q{}Fault". With anonymous false, the path is used unchanged.
            if (anonymous) path = (path == null ? "" : path + "/") + "Q{}Fault";

            this.ValidateFaultcode(ctx,path);
            this.ValidateFaultstring(ctx,path);
            this.ValidateFaultactor(ctx,path);
            this.ValidateDetail(ctx,path);

            if(!calledFromDerived) ctx.Validate(this,path,anonymous);
        }

        #region Validation Block
        /// <summary>
        /// A null faultcode adds a "Required" violation at path + "/Q{}faultcode"; an empty string
        /// passes. faultstring below follows the same rule.
        /// </summary>
        public void ValidateFaultcode(ValidationContext ctx, string path = null)
        {
            if (this.faultcode != null) { }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{}faultcode","Required",null,null,null));
        }
        public void ValidateFaultstring(ValidationContext ctx, string path = null)
        {
            if (this.faultstring != null) {  }
            else ctx.AddViolation(new SchemaViolation(path + "/Q{}faultstring","Required",null,null,null));
        }
        public void ValidateFaultactor(ValidationContext ctx, string path = null)
        {
            if (this.faultactor != null) {  }
        }
        public void ValidateDetail(ValidationContext ctx, string path = null) { if (this.detail != null) 
                {
            // detail is validated as a named child (anonymous false), so the "/Q{}detail" segment
            // is appended here.
            this.detail.Validate(ctx,(path == null ? "" : path + "/") + "Q{}detail",false,false,0);
        } }

        #endregion
    }
}
