/*
 * Represents the lod element as a subclass of _lodType with the same three string attributes, and
 * changes only the element name used for writing and reading. Every read path ends in the
 * XmlReaderEx overload, which records problems on the reader and keeps going. The stream overload
 * then raises them together at the end. Clone runs CopyTo, which calls CopyToAtomic and then the
 * context's AfterCopy hook.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    [obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:lod", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class lod : global::Dasta4.http___tempuri_org_ds032002._lodType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// PropertyValue field
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Corresponds to UML class element lod
        /// http://tempuri.org/ds032002:lod
        /// XSD element http://tempuri.org/ds032002.xsd:lod defined
        /// in _ns_:lodType type
        /// </summary>
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Writes a lod start tag rather than the base's lodType, then writes the attributes
        /// through the virtual Serialize, so an override of Serialize still runs inside this
        /// element.
        /// </summary>
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("lod", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// A wrong name, namespace or node type is only recorded on the reader; parsing continues
        /// and an object is still returned.
        /// </summary>
        public static new global::Dasta4.http___tempuri_org_ds032002.lod Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            if (!CanDeserialize(xr, "lod", "http://tempuri.org/ds032002")) {
                xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:lod'", xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1877});
            }
            // Keys are namespace, colon and local name, and unqualified attributes have an empty
            // namespace, so hodnota="x" gives the key :hodnota. Namespace declarations and xsi
            // attributes pass. An attribute foo="x" gives :foo, which records
            // UnexpectedAttributeException, and the scan goes on.
            if (xr.MoveToFirstAttribute()) {
                global::System.Collections.Generic.HashSet<string> attributes = new global::System.Collections.Generic.HashSet<string>() { ":priznak_kvant", ":klic_nclp", ":hodnota" };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1877});
                    }
                } while (xr.MoveToNextAttribute());
            }
            global::Dasta4.http___tempuri_org_ds032002.lod o = new global::Dasta4.http___tempuri_org_ds032002.lod();
            // An absent attribute leaves its property null with no error here; a present one is
            // read inside xr.Try, together with the schema location for any failure.
            if (xr.MoveToAttribute("priznak_kvant","")) xr.Try(delegate(){o.priznak_kvant = xr.ReadContentAsString();}, XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1879);
            if (xr.MoveToAttribute("klic_nclp","")) xr.Try(delegate(){o.klic_nclp = xr.ReadContentAsString();}, XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1888);
            if (xr.MoveToAttribute("hodnota","")) xr.Try(delegate(){o.hodnota = xr.ReadContentAsString();}, XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1889);
            xr.MoveToElement();
            if(!xr.IsEmptyElement) {
                // lod allows no content, so any node after the start tag records
                // UnexpectedNodeException. The loop then reads on until the depth returns to that
                // of the start tag, which is its end tag. The final Read steps past that end tag
                // or past the self-closing element.
                int initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1877});
                    while (xr.Read() && xr.Depth != initialDepth) ;
                }
            } else xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Recorded and thrown failures are gathered on the same reader, and content left after the
        /// element adds NotFullyParsedException. ThrowExceptionsIfAny runs before the result is
        /// returned.
        /// </summary>
        public static new global::Dasta4.http___tempuri_org_ds032002.lod Deserialize(global::System.IO.Stream sr, string path = null) {
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, path: path)) {
                global::Dasta4.http___tempuri_org_ds032002.lod c = null;
                try {
                    c = Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (global::System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return c;
            }
        }

        public static new global::Dasta4.http___tempuri_org_ds032002.lod Deserialize(string s) {
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Passes null for path, so the reader is created without the file path.
        /// </summary>
        public static global::Dasta4.http___tempuri_org_ds032002.lod DeserializeFromFile(string path) {
            using (global::System.IO.FileStream fr = global::System.IO.File.OpenRead(path)) {
                return Deserialize(fr, null);
            }
        }
        
        public static async global::System.Threading.Tasks.Task<global::Dasta4.http___tempuri_org_ds032002.lod> DeserializeFromFileAsync(string path) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                // Rewinds because CopyToAsync leaves the memory stream at its end, where the
                // reader would find no data; the parsing itself then runs synchronously.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        
        // Class for linking from XML Tree up
        [global::obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:lod:__Parent", Required=true, Optional=false)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        /// <summary>
        /// If DestInstances.Add reports dest as already present, dest is returned without copying,
        /// so within one context each destination is filled once.
        /// </summary>
        public new global::Dasta4.http___tempuri_org_ds032002.lod CopyTo(global::Dasta4.http___tempuri_org_ds032002.lod dest, global::obvaRel.Util.MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public new object Clone() {
            return this.CopyTo(new global::Dasta4.http___tempuri_org_ds032002.lod(), new global::obvaRel.Util.MappingContext());
        }
        
        /// <summary>
        /// Hides the base CopyToAtomic and is the overload that CopyTo picks for a lod; each
        /// assignment goes through a setter and raises PropertyChanged on dest.
        /// </summary>
        public new global::Dasta4.http___tempuri_org_ds032002.lod CopyToAtomic(global::Dasta4.http___tempuri_org_ds032002.lod dest) {
            
            dest.priznak_kvant = this.priznak_kvant;
            dest.klic_nclp = this.klic_nclp;
            dest.hodnota = this.hodnota;
            return dest;
        }
        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new global::obvaRel.Xsd.Node() {Name="lod" };
            global::obvaRel.Xsd.Node n;
            // When ctx already maps this object, its node's children are added to _n instead of
            // building new ones, so an object reached twice in one context is mapped once.
            // Otherwise the base builds and registers the node holding the three attribute values.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            } else {
                return base.ToNode(_n, ctx);
            }
        }
    }
}
