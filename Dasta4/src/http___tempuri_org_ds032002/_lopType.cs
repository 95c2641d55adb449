using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4.http___tempuri_org_ds032002 {
    
    /// <summary>
    /// UML class _lopType
    /// XSD type _ns_:lopType
    /// </summary>
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_lopType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public partial class _lopType : global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::obvaRel.Util.INativeSerializable {
        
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
        /// <ds:lop 
        ///   urg="stupen"
        ///   klic_nclp="kmeny NCLP"
        ///   pozn_lop="zpusob vyjadreni poznamky (fyzicky/logicky)"
        ///   pozn_lop_lab="odkaz na konkretni poznamku (kod poznamky)"
        /// >
        /// </ds:lop> 
        /// </code>
        /// </example>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // A null writer throws. The attributes are written without a namespace, in the same
            // order the reader accepts them.
            if (xw == null) throw new System.ArgumentNullException("xw");
            xw.WriteAttributeString("urg", "", urg);
            xw.WriteAttributeString("klic_nclp", "", klic_nclp);
            xw.WriteAttributeString("pozn_lop", "", pozn_lop);
            xw.WriteAttributeString("pozn_lop_lab", "", pozn_lop_lab);
        }
        
        private string _urg;
        private string _klic_nclp;
        private string _pozn_lop;
        private string _pozn_lop_lab;
        /// <summary>
        /// Corresponds to value of attribute urg, which is of type
        /// xsd:string
        /// http://tempuri.org/ds032002:lop_:urg
        /// '<xsd:attribute name="urg" type="xsd:string" use="required">'
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Corresponds to value of attribute urg, which is of type xsd:string. Definition: " +
            "\'<xsd:attribute name=\"urg\" type=\"xsd:string\" use=\"required\">\'")]
        [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:lop_:urg", Optional=false, Required=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [RequiredAttribute()]
        public string urg {
            get {
                return this._urg;
            }
            set {
                this._urg = value;
                this.OnPropertyChanged("urg");
            }
        }
        /// <summary>
        /// Corresponds to value of attribute klic_nclp, which is of type xsd:string
        /// http://tempuri.org/ds032002:lop_:klic_nclp
        /// '<xsd:attribute name="klic_nclp" type="xsd:string" use="required">'
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Corresponds to value of attribute klic_nclp, which is of type xsd:string. Defini" +
            "tion: \'<xsd:attribute name=\"klic_nclp\" type=\"xsd:string\" use=\"required\">\'")]
        [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:lop_:klic_nclp", Optional=false, Required=true)]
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
        /// Corresponds to value of attribute pozn_lop, which is
        /// of type xsd:string
        /// http://tempuri.org/ds032002:lop_:pozn_lop
        /// '<xsd:attribute name="pozn_lop" type="xsd:string" use="required">'
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Corresponds to value of attribute pozn_lop, which is of type xsd:string. Definit" +
            "ion: \'<xsd:attribute name=\"pozn_lop\" type=\"xsd:string\" use=\"required\">\'")]
        [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:lop_:pozn_lop", Optional=false, Required=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [RequiredAttribute()]
        public string pozn_lop {
            get {
                return this._pozn_lop;
            }
            set {
                this._pozn_lop = value;
                this.OnPropertyChanged("pozn_lop");
            }
        }
        /// <summary>
        /// Corresponds to value of attribute pozn_lop_lab, which
        /// is of type xsd:string
        /// http://tempuri.org/ds032002:lop_:pozn_lop_lab
        /// '<xsd:attribute name="pozn_lop_lab" type="xsd:string" use="required">'
        /// </summary>
        [System.ComponentModel.DescriptionAttribute("Corresponds to value of attribute pozn_lop_lab, which is of type xsd:string. De" +
            "finition: \'<xsd:attribute name=\"pozn_lop_lab\" type=\"xsd:string\" use=\"required\">\'")]
        [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:lop_:pozn_lop_lab", Optional=false, Required=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlAttribute()]
        [RequiredAttribute()]
        public string pozn_lop_lab {
            get {
                return this._pozn_lop_lab;
            }
            set {
                this._pozn_lop_lab = value;
                this.OnPropertyChanged("pozn_lop_lab");
            }
        }
        
        /// <summary>
        /// Raised on every set, including during parsing and copying.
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
        /// <ds:lop 
        ///   urg="stupen"
        ///   klic_nclp="kmeny NCLP"
        ///   pozn_lop="zpusob vyjadreni poznamky (fyzicky/logicky)"
        ///   pozn_lop_lab="odkaz na konkretni poznamku (kod poznamky)"
        /// >
        /// </ds:lop> 
        /// </example>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            if (xw == null) throw new System.ArgumentNullException("xw");
            // The element name is "lopType", the name _lopType.Deserialize expects.
            xw.WriteStartElement("lopType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes an lop element from the given xml reader.
        /// The subtree representig the lop element has to be serialized by calling
        /// instance.Serialize() or instance.SerializeAsElement()
        /// </summary>
        /// <param name="xr">Xml Reader to deserialize from</param>
        /// <example>
        /// reader.MoveToContent();
        /// lop elem = lop.Deserialize(reader) as lop;
        /// if (elem == null) throw new Exception("Cannot parse lop");
        /// </example>
        /// <returns>null if the current xr node is not serialized lop</returns>
        /// <exception cref="">XmlException when mandatory attributes are not found or unknown node is detected</exception>
        public static _lopType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            if (!CanDeserialize(xr, "lopType", "http://tempuri.org/ds032002")) {
                xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:lop'", xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1954});
            }
            // Only urg, klic_nclp, pozn_lop and pozn_lop_lab without a namespace are accepted.
            // Namespace declarations and xsi attributes are allowed through.
            if (xr.MoveToFirstAttribute()) {
                global::System.Collections.Generic.HashSet<string> attributes = new global::System.Collections.Generic.HashSet<string>() { ":urg", ":klic_nclp", ":pozn_lop", ":pozn_lop_lab" };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1954});
                    }
                } while (xr.MoveToNextAttribute());
            }
            // Required attributes are not enforced at this point. An absent one stays null.
            _lopType o = new _lopType();
            
            // Check existence of urg
            if (xr.MoveToAttribute("urg","")) xr.Try(delegate(){o.urg = xr.ReadContentAsString();}, XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1956);
            
            // Check existence of klic_nclp
            if (xr.MoveToAttribute("klic_nclp","")) xr.Try(delegate(){o.klic_nclp = xr.ReadContentAsString();}, XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1965);
            
            // Check existence of pozn_lop
            if (xr.MoveToAttribute("pozn_lop","")) xr.Try(delegate(){o.pozn_lop = xr.ReadContentAsString();}, XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1966);
            
            // Check existence of pozn_lop_lab
            if (xr.MoveToAttribute("pozn_lop_lab","")) xr.Try(delegate(){o.pozn_lop_lab = xr.ReadContentAsString();}, XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1967);
            xr.MoveToElement();
            // Content is forbidden. One error is recorded, then the reader skips to the matching
            // end tag.
            if(!xr.IsEmptyElement) {
                int initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1954});
                    while (xr.Read() && xr.Depth != initialDepth) ;
                }
            } else xr.ObjectParsingStart(o);
            // Leaves the reader on the node after this element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Deserializes the instance from a stream.
        /// </summary>
        public static _lopType Deserialize(global::System.IO.Stream sr, string path = null) {
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, path: path)) {
                _lopType c = null;
                try {
                    c = Deserialize(xr);
                    // Trailing content after the root is an error.
                    if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (global::System.Exception ex) {
                    xr.AddException(ex);
                }
                // Raises the collected errors, so a partly parsed object is never returned.
                xr.ThrowExceptionsIfAny();
                return c;
            }
        }
        
        /// <summary>
        /// Deserializes the instance from a string containing the XML representation of this instance.
        /// </summary>
        public static _lopType Deserialize(string s) {
            // The string is encoded as UTF-8 before parsing.
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserializes the instance from given XML file.
        /// </summary>
        public static _lopType DeserializeFromFile(string path) {
            using (global::System.IO.FileStream fr = global::System.IO.File.OpenRead(path)) {
                return Deserialize(fr, path);
            }
        }
        
        /// <summary>
        /// Deserializes the instance from given XML file.
        /// </summary>
        public static async global::System.Threading.Tasks.Task<_lopType> DeserializeFromFileAsync(string path) {
            // Reads the file into memory asynchronously, then parses it synchronously.
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms, path);
            }
        }

        /// <summary>
        /// Checks if the current node in the xml reader can be serialized into
        /// lop object. It means that
        /// - current node is element of the expected type
        /// - namespace and local name of the element as expected
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        
        // Class for linking from XML Tree up
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_lopType_:__Parent", Required=true, Optional=false)]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public virtual object __Parent {
            get;
            set;
        }
        public _lopType CopyTo(_lopType dest, MappingContext ctx) {
            // A dest already present in ctx is returned unchanged.
            if (!ctx.DestInstances.Add(dest)) return dest;            
            
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Maps to the DS4 lop: the four attributes (the way back of ds_ip.lopType.CopyTo(_lopType)).
        /// A failure is recorded in ctx.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType dest, MappingContext ctx) {
            try {
                dest.urg = this.urg;
                dest.klic_nclp = this.klic_nclp;
                dest.pozn_lop = this.pozn_lop;
                dest.pozn_lop_lab = this.pozn_lop_lab;
            } catch (System.Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        /// <summary>
        /// Copies the four attributes only. The parent link is not copied.
        /// </summary>
        virtual public _lopType CopyToAtomic(_lopType dest) {
            
            dest.urg = this.urg;
            dest.klic_nclp = this.klic_nclp;
            dest.pozn_lop = this.pozn_lop;
            dest.pozn_lop_lab = this.pozn_lop_lab;
            return dest;
        }
        /// <summary>
        /// Maps each instance to one node per context, reusing that node's children when the
        /// instance appears again.
        /// </summary>
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new global::obvaRel.Xsd.Node() { Name="lop" };
            global::obvaRel.Xsd.Node n = null;
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // The node is registered before it is filled, so revisits resolve to it.
            ctx.AddNode(this, _n);
            if (urg != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "urg", Label = "urg", Value = urg, ValueObj = urg, MinOccurs = 1, MaxOccurs = 1 });
            if (klic_nclp != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "klic_nclp", Label = "klic_nclp", Value = klic_nclp, ValueObj = klic_nclp, MinOccurs = 1, MaxOccurs = 1 });
            if (pozn_lop != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "pozn_lop", Label = "pozn_lop", Value = pozn_lop, ValueObj = pozn_lop, MinOccurs = 1, MaxOccurs = 1 });
            if (pozn_lop_lab != null) _n.Add(new global::obvaRel.Xsd.Node { Name = "pozn_lop_lab", Label = "pozn_lop_lab", Value = pozn_lop_lab, ValueObj = pozn_lop_lab, MinOccurs = 1, MaxOccurs = 1 });
            _n.ValueObj = this;
            return _n;
        }

        /// <summary>
        /// The four attributes are required (use="required").
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (urg == null) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@urg]", "Required"));
            if (klic_nclp == null) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@klic_nclp]", "Required"));
            if (pozn_lop == null) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@pozn_lop]", "Required"));
            if (pozn_lop_lab == null) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@pozn_lop_lab]", "Required"));
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
    }
}
