#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 467
#region obvaRel.Xsd.https___belrolix_net

using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Threading.Tasks;
using obvaRel.Controls;
using System.ComponentModel;
using obvaRel.Xsd.https___belrolix_net_wsdl;
namespace obvaRel.Xsd.https___belrolix_net_wsdl {
    /// <summary>
    /// Element form of RestEndpointType. It adds the RestEndpoint wrapper element when reading and
    /// writing, and holds no values of its own.
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri="https://belrolix.net/wsdl:RestEndpoint")]
    public class RestEndpoint : RestEndpointType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        /// <summary>
        /// Serializes this instance to XML.
        ///
        /// Methods serializes instance to XML writer. It is used for custom serialization, if you want to gain control to the serialization engine by redefining this method.
        ///
        /// Input parameter `XmlWriter xw` is an instance, to which is data serialized.
        /// </summary>
        /// <param name="xw">Output stream to which is serialized this instance (as child node).</param>
        public override void Serialize(XmlWriter xw) {
            // Writes only the children. SerializeAsElement supplies the wrapper element.
            base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw) {
            {
                xw.WriteStartElement("RestEndpoint", @"https://belrolix.net/wsdl");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
        }
        /// <summary>
        /// These static members hide the base ones rather than override them.
        /// RestEndpointType.Deserialize accepts any wrapper name and returns the base type.
        /// </summary>
        public static new RestEndpoint Deserialize(XmlReaderEx xr) {
            // Unlike the base, the reader must already be on a RestEndpoint element in this
            // namespace, matched case-sensitively. Its children are still matched ignoring case.
            if (!RestEndpoint.CanDeserialize(xr, "RestEndpoint", @"https://belrolix.net/wsdl")) throw new UnexpectedNodeException("'https://belrolix.net/wsdl:RestEndpoint'", xr);
            if (xr.MoveToFirstAttribute()) {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") throw new UnexpectedAttributeException(xr);
            }
            var _ret = new RestEndpoint();
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int d = xr.Depth;
                xr.ObjectParsingStart(_ret);
                xr.Read();
                if(string.Equals(xr.NamespaceURI, @"https://belrolix.net/wsdl", StringComparison.OrdinalIgnoreCase) && string.Equals(xr.LocalName, "Verb", StringComparison.OrdinalIgnoreCase) && xr.NodeType == XmlNodeType.Element) _ret.Verb = xr.ReadElementContentAsString("Verb", @"https://belrolix.net/wsdl");
                if(string.Equals(xr.NamespaceURI, @"https://belrolix.net/wsdl", StringComparison.OrdinalIgnoreCase) && string.Equals(xr.LocalName, "Path", StringComparison.OrdinalIgnoreCase) && xr.NodeType == XmlNodeType.Element) _ret.Path = xr.ReadElementContentAsString("Path", @"https://belrolix.net/wsdl");
                if(string.Equals(xr.NamespaceURI, @"https://belrolix.net/wsdl", StringComparison.OrdinalIgnoreCase) && string.Equals(xr.LocalName, "ReturnsArray", StringComparison.OrdinalIgnoreCase) && xr.NodeType == XmlNodeType.Element) _ret.ReturnsArray = xr.ReadElementContentAsBoolean("ReturnsArray", @"https://belrolix.net/wsdl");
                if(xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            } else xr.ObjectParsingStart(_ret);
            xr.Read();
            xr.ObjectParsingEnd(_ret);
            return _ret;
        }
        
        public static new RestEndpoint Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                RestEndpoint res = null;
                
                try {
                    // Calls this class's reader, so the root name check also applies to streams,
                    // strings and files.
                    res = RestEndpoint.Deserialize(xr);
                    
                } catch (Exception ex) {
                    throw ParsingException.ReThrow(ex, xr);
                }
                if (!xr.EOF)
                    throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res;
            }
        }
        public static new RestEndpoint Deserialize(string s)
        {
            
            return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }        
        
        /// <summary>
        /// Deserializes the object from file.
        /// </summary>
        /// <param name="path">Path to file, from which will be instance deserialized.</param>
        /// <returns>Deserialized instance or null.</returns>
        public static new RestEndpoint DeserializeFromFile(string path)
        {
            using (var file = System.IO.File.OpenRead(path)) {
                return RestEndpoint.Deserialize(file); 
            }
        }
        public static async new Task<RestEndpoint> DeserializeFromFileAsync(string path)
        {
            using (var file = new System.IO.MemoryStream()) {
                using (var f = System.IO.File.OpenRead(path)) {
                    await f.CopyToAsync(file);
                                     
                }
                file.Position = 0;
                return RestEndpoint.Deserialize(file); 
            }
        }
        /// <summary>
        /// Identifies the given node (localName, ns) with this formMode.
        ///
        /// Method identifies the givem node with the given Form mode.
        /// </summary>
        /// <param name="xr">Node, which will be deserialized</param>
        /// <param name="localName">Name of the node, which should be assigned with this Form mode.</param>
        /// <param name="ns">Namespace of the node, which should be assigned with this Form mode.</param>
        /// <returns>True - if the node can be deserialized.</returns>
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
        }
        
        /// <summary>
        /// Hides the base method. With no values of its own, the copy is the same either way.
        /// </summary>
        public new RestEndpoint CopyTo(RestEndpoint dest)
        {
            base.CopyTo(dest);
            return dest;
        }
        /// <summary>
        /// Serializes data tree node for data grid controller.
        /// </summary>
        /// <returns>This instance converted to data grid node.</returns>
        public new Node ToNode(Node _n=null, INodeMap ctx=null) {
            if(_n==null)_n=new Node{Name="RestEndpoint"};
            // The base fills Verb, Path and ReturnsArray into this node and sets ValueObj to this
            // object.
            base.ToNode(_n, null);
            return _n;
        }
    }
}
#endregion
