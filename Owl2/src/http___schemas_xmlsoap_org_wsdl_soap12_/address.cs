/*
 * Represents the address element of the WSDL SOAP 1.2 binding namespace on top of tAddress, which
 * holds required, location and anyAttribute. Deserialize reads the required and location
 * attributes through xr.Try, skips all child content, and still builds an object when the element
 * name does not match. The stream overload records parse problems on the reader with AddException
 * and throws them together through ThrowExceptionsIfAny. SerializeAsElement wraps the base
 * serialization in an address element. CopyTo, Clone and ToNode copy or convert the object, with a
 * MappingContext told about each copy.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.XPath;
using obvaRel.Util;
using obvaRel.Crypto;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace http___schemas_xmlsoap_org_wsdl_soap12_
{
    [FieldAttribute(NodeUri="http://schemas.xmlsoap.org/wsdl/soap12/:address")]
    public class address: tAddress, INativeSerializable
    {
        #region Properties

        #endregion //Properties

        #region member methods

        #region Serialization methods

        public override void Serialize(XmlWriter xw)
        {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("address", @"http://schemas.xmlsoap.org/wsdl/soap12/");
            Serialize(xw);
            xw.WriteEndElement();
        }

        #endregion

        #region Deserialization methods

        public static address Deserialize(XmlReaderEx xr)
        {
            // A wrong element does not stop parsing; the problem is recorded on the reader and an
            // address object is still built from whatever is there.
            if(!CanDeserialize(xr, "address", @"http://schemas.xmlsoap.org/wsdl/soap12/")) xr.AddException(new UnexpectedNodeException("'http://schemas.xmlsoap.org/wsdl/soap12/:address'", xr));

            var o = new address();

            //Deserialization of attributes:
            if (xr.MoveToAttribute("required", @"http://schemas.xmlsoap.org/wsdl/"))
                xr.Try(() => o.@required = xr.ReadContentAsBoolean(), null, 0);
            if (xr.MoveToAttribute("location", ""))
                xr.Try(() => o.location = xr.ReadContentAsString(), null, 0);
            xr.MoveToElement();

            if(!xr.IsEmptyElement)
            {
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Skips all child content by reading until the depth returns to the element's own.
                // For <address><x/></address> at depth 1, Read moves to x at depth 2, and the
                // loop's next Read reaches the end tag at depth 1 and stops.
                if(xr.NodeType != XmlNodeType.EndElement)
                    while(xr.Read() && xr.Depth != depth) {};
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the empty element, onto the next node.
            xr.Read(); //We are on EndElement = '/address';
            xr.ObjectParsingEnd(o);
            return o;
        }


        public static address Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, path: path))
            {
                address res = null;
                
                try
                {
                    res = Deserialize(xr);
                    // The EOF check sits inside the try so that an incomplete parse is recorded
                    // alongside any other problems.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                // Exceptions are not thrown from the catch block; everything recorded during
                // parsing is raised here, and res is returned only when nothing was recorded.
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }

        public static address Deserialize(string s)
        {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static address DeserializeFromFile(string path)
        {
            using (var fs = File.OpenRead(path))
                return Deserialize(fs);
        }

        public static async Task<address> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream())
            {
                using (var fs = File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion

        /// <summary>
        /// Copies the fields first, then gives the MappingContext the source/destination pair
        /// through AfterCopy.
        /// </summary>
        public address CopyTo(address dest, MappingContext ctx)
        {
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Uses a fresh MappingContext; the copy is shallow, so anyAttribute is shared with the
        /// original.
        /// </summary>
        public object Clone()
        {
	        return CopyTo(new address(), new MappingContext());
        }

        public address CopyToAtomic(address dest)
        {
            dest.@required = @required;
            dest.anyAttribute = anyAttribute;
            dest.location = location;
            return dest;
        }

        /// <summary>
        /// A node supplied by the caller keeps its own name; otherwise a new node named "address"
        /// is created and then filled in by tAddress.
        /// </summary>
        public Node ToNode(Node _n = null)
        {
            if (_n == null)
                _n = new Node
                {
                    Name = "address"
                };
            return base.ToNode(_n);
        }
        #endregion //member methods
    }


} // http___schemas_xmlsoap_org_wsdl_soap12_
