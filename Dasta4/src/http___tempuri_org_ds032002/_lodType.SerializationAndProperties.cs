using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using obvaRel.Xsd.Validation;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4.http___tempuri_org_ds032002 {
    
    /// <summary>
    /// UML class _lodType
    /// XSD type _ns_:lodType
    /// </summary>
    public partial class _lodType : global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::obvaRel.Util.INativeSerializable {
        
        /// <summary>
        /// Serializes contents of the element into the given xml writer.
        /// The serialized element can be always deserialized by calling Deserialize({class_name}, xmlReader).
        /// Use the following code:
        /// XmlWriter xw = XmlWriter.Create(outputStream);
        /// object.Serialize(xw);
        /// </summary>
        /// <param name="xw">XmlWriter to write an element to</param>
        /// <code>
        /// '<?xml version="1.0" encoding="windows-1250" standalone="yes"?>
        /// <ds:lod 
        ///   priznak_kvant="litery údaj" 
        ///   klic_nclp="kmeny údaj" 
        ///   hodnota="vysvětlující text pro zadaný NCLP"
        /// >
        /// </ds:lod> 
        /// </code>
        /// </example>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // A null writer is rejected up front. A null attribute value is passed straight to
            // WriteAttributeString.
            if (xw == null) throw new System.ArgumentNullException("xw");
            // Attributes are written with an empty namespace, which matches the ":name" keys that
            // the reader accepts.
            xw.WriteAttributeString("priznak_kvant", "", priznak_kvant);
            xw.WriteAttributeString("klic_nclp", "", klic_nclp);
            xw.WriteAttributeString("hodnota", "", hodnota);
        }
        
        private string _priznak_kvant;
        private string _klic_nclp;
        private string _hodnota;
        /// <summary>
        /// Corresponds to value of attribute priznak_kvant, which is of type xsd:string
        /// http://tempuri.org/ds032002:lod_:priznak_kvant
        /// '<xsd:attribute name="priznak_kvant" type="xsd:string" use="required">'
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Corresponds to value of attribute priznak_kvant, which is of type xsd:string. D" +
            "efinition: \'<xsd:attribute name=\"priznak_kvant\" type=\"xsd:string\" use=\"required\">\'")]
        [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:lod_:priznak_kvant", Optional=false, Required=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [RequiredAttribute()]
        public string priznak_kvant {
            get {
                return this._priznak_kvant;
            }
            set {
                this._priznak_kvant = value;
                this.OnPropertyChanged("priznak_kvant");
            }
        }
        /// <summary>
        /// Corresponds to value of attribute klic_nclp, which is of type xsd:string
        /// http://tempuri.org/ds032002:lod_:klic_nclp
        /// '<xsd:attribute name="klic_nclp" type="xsd:string" use="required">'
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Corresponds to value of attribute klic_nclp, which is of type xsd:string. Defini" +
            "tion: \'<xsd:attribute name=\"klic_nclp\" type=\"xsd:string\" use=\"required\">\'")]
        [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:lod_:klic_nclp", Optional=false, Required=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [RequiredAttribute()]
        public string klic_nclp {
            get {
                return this._klic_nclp;
            }
            set {
                this._klic_nclp = value;
                this.OnPropertyChanged("klic_nclp");
            }
        }
        /// <summary>
        /// Corresponds to value of attribute hodnota, which
        /// is of type xsd:string
        /// http://tempuri.org/ds032002:lod_:hodnota
        /// '<xsd:attribute name="hodnota" type="xsd:string" use="required">'
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Corresponds to value of attribute hodnota, which is of type xsd:string. Definit" +
            "ion: \'<xsd:attribute name=\"hodnota\" type=\"xsd:string\" use=\"required\">\'")]
        [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:lod_:hodnota", Optional=false, Required=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [RequiredAttribute()]
        public string hodnota {
            get {
                return this._hodnota;
            }
            set {
                this._hodnota = value;
                this.OnPropertyChanged("hodnota");
            }
        }
        
        /// <summary>
        /// Every property setter raises this event, including setters called during Deserialize and
        /// CopyToAtomic.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        public virtual void OnPropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Serializes contents of the element into the given xml writer as a XML element.
        /// The serialized element can be always deserialized by calling Deserialize({class_name}, xmlReader).
        /// Use the following code:
        /// XmlWriter xw = XmlWriter.Create(outputStream);
        /// object.Serialize(xw);
        /// </summary>
        /// <param name="xw">XmlWriter to write an element to</param>
        /// <example>
        /// '<?xml version="1.0" encoding="windows-1250" standalone="yes"?>
        /// <ds:lod 
        ///   priznak_kvant="litery údaj" 
        ///   klic_nclp="kmeny údaj" 
        ///   hodnota="vysvětlující text pro zadaný NCLP"
        /// >
        /// </ds:lod> 
        /// </example>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            if (xw == null) throw new System.ArgumentNullException("xw");
            // The element is written as "lodType", which is the name the _lodType reader expects.
            // It is not the name "lod".
            xw.WriteStartElement("lodType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes an lod element from the given xml reader.
        /// The subtree representig the lod element has to be serialized by calling
        /// instance.Serialize() or instance.SerializeAsElement()
        /// </summary>
        /// <param name="xr">Xml Reader to deserialize from</param>
        /// <example>
        /// reader.MoveToContent();
        /// lod elem = lod.Deserialize(reader) as lod;
        /// if (elem == null) throw new Exception("Cannot parse lod");
        /// </example>
        /// <returns>null if the current xr node is not serialized lod</returns>
        /// <exception cref="">XmlException when mandatory attributes are not found or unknown node is detected</exception>
        public static _lodType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            if (!CanDeserialize(xr, "lodType", "http://tempuri.org/ds032002")) {
                xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:lod'", xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1877});
            }
            // Attribute names are checked against the set with an empty namespace. A namespaced
            // attribute with a known local name is still reported as unexpected.
            if (xr.MoveToFirstAttribute()) {
                global::System.Collections.Generic.HashSet<string> attributes = new global::System.Collections.Generic.HashSet<string>() { ":priznak_kvant", ":klic_nclp", ":hodnota" };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1877});
                    }
                } while (xr.MoveToNextAttribute());
            }
            // Required attributes are never checked for presence here. An absent one stays null.
            _lodType o = new _lodType();
            
            // Check existence of priznak_kvant
            if (xr.MoveToAttribute("priznak_kvant","")) xr.Try(delegate(){o.priznak_kvant = xr.ReadContentAsString();}, srcPath: "C:\\hg\\dasta4\\ds032002.xsd", lineNumber: 1879);
            
            // Check existence of klic_nclp
            if (xr.MoveToAttribute("klic_nclp","")) xr.Try(delegate(){o.klic_nclp = xr.ReadContentAsString();}, srcPath: "C:\\hg\\dasta4\\ds032002.xsd", lineNumber: 1888);
            
            // Check existence of hodnota
            if (xr.MoveToAttribute("hodnota","")) xr.Try(delegate(){o.hodnota = xr.ReadContentAsString();}, srcPath: "C:\\hg\\dasta4\\ds032002.xsd", lineNumber: 1889);
            xr.MoveToElement();
            // Content is not allowed. After the first unexpected node the reader skips to depth
            // initialDepth, which lands on the element's end tag.
            if(!xr.IsEmptyElement) {
                int initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1877});
                    while (xr.Read() && xr.Depth != initialDepth) ;
                }
            } else xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element, so the next sibling is current.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Deserializes the instance from a stream.
        /// </summary>
        public static _lodType Deserialize(global::System.IO.Stream sr, string path = null) {
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, path: path)) {
                _lodType c = null;
                try {
                    c = Deserialize(xr);
                    // Any node remaining after the root is reported as incomplete parsing.
                    if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (global::System.Exception ex) {
                    xr.AddException(ex);
                }
                // Raises all collected errors at once. When any error exists, nothing is returned.
                xr.ThrowExceptionsIfAny();
                return c;
            }
        }
        
        /// <summary>
        /// Deserializes the instance from a string containing the XML representation of this instance.
        /// </summary>
        public static _lodType Deserialize(string s) {
            // The string is converted to UTF-8 bytes before it is parsed.
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserializes the instance from given XML file.
        /// </summary>
        public static _lodType DeserializeFromFile(string path) {
            using (global::System.IO.FileStream fr = global::System.IO.File.OpenRead(path)) {
                return Deserialize(fr, path);
            }
        }
        
        /// <summary>
        /// Deserializes the instance from given XML file.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<_lodType> DeserializeFromFileAsync(string path) {
            // The file is copied into memory so the read does not block. Parsing then runs on the
            // buffer.
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms, path);
            }
        }

        /// <summary>
        /// Checks if the current node in the xml reader can be serialized into
        /// lod object. It means that
        /// - current node is element of the expected type
        /// - namespace and local name of the element as expected
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        
        // Class for linking from XML Tree up
        [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_lodType_:__Parent", Required=true, Optional=false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public virtual object __Parent {
            get;
            set;
        }
        public _lodType CopyTo(_lodType dest, MappingContext ctx) {
            // A dest that has already been recorded in ctx is returned as it is, without being
            // copied a second time.
            if (!ctx.DestInstances.Add(dest)) return dest;            
            
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Copies only the three attribute values. It does not copy __Parent or the event
        /// subscribers.
        /// </summary>
        virtual public _lodType CopyToAtomic(_lodType dest) {
            
            dest.priznak_kvant = this.priznak_kvant;
            dest.klic_nclp = this.klic_nclp;
            dest.hodnota = this.hodnota;
            return dest;
        }
        /// <summary>
        /// Each instance is mapped to a single node per context. When the same object is reached
        /// again, the first node's children are reused.
        /// </summary>
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new global::obvaRel.Xsd.Node() { Name="lod" };
            global::obvaRel.Xsd.Node n = null;
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // The type node gets a fixed synthetic name. Only its children are moved into _n.
            n = new global::obvaRel.Xsd.Node() {TypeModel=this, Name="elem_11727eb5-23a1-43bd-a3b9-606b9decd972"};
            // The node is registered before its children are added, so a repeated visit during the
            // build finds it.
            ctx.AddNode(this, n);
            
            n.AddChildWithValue("priznak_kvant", priznak_kvant);
            n.AddChildWithValue("klic_nclp", klic_nclp);
            n.AddChildWithValue("hodnota", hodnota);
            _n.AddChildrenFromTypeNode(n);
            return _n;
        }
    }
}
