/*
 * Maps the RestEndpointType XML element (a Verb string, a Path string and an optional ReturnsArray
 * flag) to an object and back, checks it against schema rules and exposes it as a display tree.
 * Every property setter funnels changes through NotifyPropertyChanged, so XML reading, CopyTo and
 * direct assignment all raise the same notifications. Serialize and Deserialize rely on one fixed
 * child order, Verb, Path, ReturnsArray. Validate reports into a ValidationContext instead of
 * throwing, while Deserialize throws on unexpected attributes, unknown children or trailing
 * content.
 */
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 467
#region obvaRel.Xsd.https___belrolix_net_wsdl

using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using obvaRel.Controls;
using System.ComponentModel;
namespace obvaRel.Xsd.https___belrolix_net_wsdl {
    [global::obvaRel.Util.FieldAttribute(NodeUri="https://belrolix.net/wsdl:RestEndpointType", XsdFile="C:\\git\\belrolix\\obvaRel.Wsdl\\generated\\obvaRel.Xsd.xsd")]
    public class RestEndpointType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The property name is filled in by the compiler from the calling member, but the setters
        /// pass it explicitly. Handlers on the event are called first, then the same arguments go
        /// to NotifyListener.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Serializes this instance to XML.
        ///
        /// Methods serializes instance to XML writer. It is used for custom serialization, if you want to gain control to the serialization engine by redefining this method.
        ///
        /// Input parameter `XmlWriter xw` is an instance, to which is data serialized.
        /// </summary>
        /// <param name="xw">Output stream to which is serialized this instance (as child node).</param>
        public virtual void Serialize(XmlWriter xw) {
            // The write order must match the order Deserialize tests for, because the reader
            // checks each child only once and in sequence.
            XmlUtil.WriteElement(xw, this.Verb, "Verb", @"https://belrolix.net/wsdl");
            XmlUtil.WriteElement(xw, this.Path, "Path", @"https://belrolix.net/wsdl");
            XmlUtil.WriteElement(xw, this.ReturnsArray, "ReturnsArray", @"https://belrolix.net/wsdl");
        
        }
        public virtual void SerializeAsElement(XmlWriter xw) {
            // The base type has no element name of its own. Callers must use a derived type such
            // as RestEndpoint, whose override writes the wrapping element and then calls
            // Serialize.
            throw new Exception();
        }
        public static RestEndpointType Deserialize(XmlReaderEx xr) {
            // Only attributes in the xmlns or XML Schema instance namespaces are accepted, so
            // namespace declarations and xsi markers can sit on the element.
            if (xr.MoveToFirstAttribute()) {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") throw new UnexpectedAttributeException(xr);
            }
            var _ret = new RestEndpointType();
            xr.MoveToElement();
            // An empty element such as <RestEndpoint/> has no children to read, so Verb, Path and
            // ReturnsArray all stay null.
            if (!xr.IsEmptyElement) {
                int d = xr.Depth;
                xr.ObjectParsingStart(_ret);
                xr.Read();
                // Children are matched with case-insensitive name and namespace. An absent child
                // is skipped, but a child out of order stays unread, which makes the EndElement
                // check below throw.
                if(string.Equals(xr.NamespaceURI, @"https://belrolix.net/wsdl", StringComparison.OrdinalIgnoreCase) && string.Equals(xr.LocalName, "Verb", StringComparison.OrdinalIgnoreCase) && xr.NodeType == XmlNodeType.Element) _ret.Verb = xr.ReadElementContentAsString("Verb", @"https://belrolix.net/wsdl");
                if(string.Equals(xr.NamespaceURI, @"https://belrolix.net/wsdl", StringComparison.OrdinalIgnoreCase) && string.Equals(xr.LocalName, "Path", StringComparison.OrdinalIgnoreCase) && xr.NodeType == XmlNodeType.Element) _ret.Path = xr.ReadElementContentAsString("Path", @"https://belrolix.net/wsdl");
                if(string.Equals(xr.NamespaceURI, @"https://belrolix.net/wsdl", StringComparison.OrdinalIgnoreCase) && string.Equals(xr.LocalName, "ReturnsArray", StringComparison.OrdinalIgnoreCase) && xr.NodeType == XmlNodeType.Element) _ret.ReturnsArray = xr.ReadElementContentAsBoolean("ReturnsArray", @"https://belrolix.net/wsdl");
                if(xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
            } else xr.ObjectParsingStart(_ret);
            // Moves the reader past the end tag, or past the self-closing element, so the caller's
            // reader rests on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(_ret);
            return _ret;
        }
        
        public static RestEndpointType Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                RestEndpointType res = null;
                
                try {
                    res = RestEndpointType.Deserialize(xr);
                    
                } catch (Exception ex) {
                    // Any failure, including the unexpected-node exceptions above, is rethrown
                    // through ParsingException.ReThrow together with the reader.
                    throw ParsingException.ReThrow(ex, xr);
                }
                // A successfully parsed root followed by more content is still rejected, so the
                // whole stream must be one element.
                if (!xr.EOF)
                    throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
                return res;
            }
        }
        public static RestEndpointType Deserialize(string s)
        {
            
            // The string is encoded as UTF-8 before parsing.
            return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }        
        
        /// <summary>
        /// Deserializes the object from file.
        /// </summary>
        /// <param name="path">Path to file, from which will be instance deserialized.</param>
        /// <returns>Deserialized instance or null.</returns>
        public static RestEndpointType DeserializeFromFile(string path)
        {
            using (var file = System.IO.File.OpenRead(path)) {
                return RestEndpointType.Deserialize(file); 
            }
        }
        public static async Task<RestEndpointType> DeserializeFromFileAsync(string path)
        {
            // The file is read asynchronously into memory, and parsing then runs synchronously on
            // that buffer.
            using (var file = new System.IO.MemoryStream()) {
                using (var f = System.IO.File.OpenRead(path)) {
                    await f.CopyToAsync(file);
                                     
                }
                // The copy leaves the position at the end. Without rewinding to 0, the reader
                // would see an empty stream.
                file.Position = 0;
                return RestEndpointType.Deserialize(file); 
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
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Unlike the child matching in Deserialize, this compare is exact and case-sensitive.
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element);
        }
        
        /// <summary>
        /// Validates the content of the node according to the rules obtained from XML schema.
        /// 
        /// Inner nodes are also validated, this method is called recursively on all levels.
        ///
        /// Input parameter ValidationContext ctx is the validation context, to which are violations added.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // When a derived type delegates here with calledFromDerived set, both context hooks
            // are skipped, so they are not fired twice for one object.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) path = ((path == null) ? "" : path+"/")+"Q{https://belrolix.net/wsdl}RestEndpoint";
            ValidateVerb(ctx, path);
            ValidatePath(ctx, path);
            ValidateReturnsArray(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        public void ValidateVerb(ValidationContext ctx, string path = null)
        {
            if (Verb != null)
            {
                // The pattern needs at least one character, so "" gets a Pattern violation while
                // null gets a Required violation. Singleline lets a value made only of line breaks
                // pass.
                if (!Regex.IsMatch(Verb ?? "", @"^(.+)$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "/Q{https://belrolix.net/wsdl}Verb", "Pattern", @"@""^(.+)$""", Verb, Verb ));
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{https://belrolix.net/wsdl}Verb", "Required", null,  null, null));
        }
        public void ValidatePath(ValidationContext ctx, string path = null)
        {
            if (Path != null)
            {
                // Same rule as Verb: an empty Path fails the pattern, and a missing Path is
                // reported as Required.
                if (!Regex.IsMatch(Path ?? "", @"^(.+)$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + "/Q{https://belrolix.net/wsdl}Path", "Pattern", @"@""^(.+)$""", Path, Path ));
            } else ctx.AddViolation(new SchemaViolation(path + "/Q{https://belrolix.net/wsdl}Path", "Required", null,  null, null));
        }
        public void ValidateReturnsArray(ValidationContext ctx, string path = null)
        {
            if (ReturnsArray != null)
            {
            
            }
        }
        
        /// <summary>
        /// Backing fields are written only by the property setters, so every change goes through
        /// the equality check and notification.
        /// </summary>
        private string _Verb;
        
        private string _Path;
        
        private bool? _ReturnsArray;
        
        /// <summary>
        /// Parent element
        /// </summary>
        private object __parent;
        [global::obvaRel.Util.FieldAttribute(Label="Verb", Pattern="^(.+)$", Required=true, Optional=false, NodeUri="https://belrolix.net/wsdl:RestEndpointType:Verb")]
        public virtual string Verb {
            get {
                return this._Verb;
            }
            set {
                // Strings compare by value here, so assigning an equal string raises no
                // notification.
                if (value != _Verb) {
                    _Verb = value;
                    NotifyPropertyChanged("Verb");
                }
            }
        }
        [global::obvaRel.Util.FieldAttribute(Label="Path", Pattern="^(.+)$", Required=true, Optional=false, NodeUri="https://belrolix.net/wsdl:RestEndpointType:Path")]
        public virtual string Path {
            get {
                return this._Path;
            }
            set {
                if (value != _Path) {
                    _Path = value;
                    NotifyPropertyChanged("Path");
                }
            }
        }
        [global::obvaRel.Util.FieldAttribute(Label="ReturnsArray", Optional=true, NodeUri="https://belrolix.net/wsdl:RestEndpointType:ReturnsArray")]
        public virtual bool? ReturnsArray {
            get {
                return this._ReturnsArray;
            }
            set {
                // Nullable comparison treats null and false as different, so switching between
                // them does notify.
                if (value != _ReturnsArray) {
                    _ReturnsArray = value;
                    NotifyPropertyChanged("ReturnsArray");
                }
            }
        }
        /// <summary>
        /// Goes through dest's setters, so dest raises notifications for each value that differs.
        /// Only these three values are copied, not __Parent.
        /// </summary>
        public RestEndpointType CopyTo(RestEndpointType dest) {
            dest.Verb = this.Verb;
            dest.Path = this.Path;
            dest.ReturnsArray = this.ReturnsArray;
            
            return dest;
        }
        public object __Parent
        {
            get { return __parent; }
            set { __parent = value; }
        
        }
        public override string ToString() {
            // Keeps non-empty parts in order. With Verb "GET", Path "/items" and ReturnsArray
            // true, the result is "GET, /items, ReturnsArray". With ReturnsArray false or null,
            // the third part is dropped.
            return (new[] { this.Verb ?? "", this.Path ?? "", (this.ReturnsArray.GetValueOrDefault() && this.ReturnsArray!=null ? "ReturnsArray" : "")}).Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// Serializes data tree node for data grid controller.
        /// </summary>
        /// <returns>This instance converted to data grid node.</returns>
        public Node ToNode(Node _n=null, INodeMap ctx=null) {
            // A caller-supplied node is filled in place; otherwise a new one named after this type
            // is created.
            if(_n==null)_n=new Node{Name="RestEndpointType"};
            // Verb and Path nodes are added only when set, so a null value leaves no row.
            if (this.Verb != null)
                _n.Add(new Node { Name = "Verb", Label = "Verb", Value = this.Verb ?? "", ValueObj=this.Verb, MinOccurs=(1), MaxOccurs=(1) });
            if (this.Path != null)
                _n.Add(new Node { Name = "Path", Label = "Path", Value = this.Path ?? "", ValueObj=this.Path, MinOccurs=(1), MaxOccurs=(1) });
            // ReturnsArray always gets a row. Null and false both show "Ne", and only true shows
            // "Ano".
            _n.Add(new Node { Name = "ReturnsArray", Label = "ReturnsArray", Value = this.ReturnsArray.GetValueOrDefault() && this.ReturnsArray!=null ? "Ano" : "Ne", ValueObj=this.ReturnsArray.GetValueOrDefault() && this.ReturnsArray!=null ? "Ano" : "Ne", MinOccurs=(0), MaxOccurs=(1) });
            // The node keeps a reference to this object, not a copy.
            _n.ValueObj=this;
            return _n;
        }
    }
}
#endregion
