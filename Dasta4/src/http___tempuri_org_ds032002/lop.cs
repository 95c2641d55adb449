/*
 * Represents the lop element as a subclass of _lopType carrying the four string attributes urg,
 * klic_nclp, pozn_lop and pozn_lop_lab, and renames the element used for writing and reading to
 * lop. Reading records problems on the XmlReaderEx and raises them together in the stream
 * overload. A missing attribute is not a parse error; it shows up as a Required violation from the
 * inherited Validate. Copying, cloning and node mapping follow the base class, with a per-context
 * guard against handling the same object twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4.http___tempuri_org_ds032002 {
    [obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:lop", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class lop : global::Dasta4.http___tempuri_org_ds032002._lopType, global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// PropertyValue field
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Corresponds to UML class element lop
        /// http://tempuri.org/ds032002:lop
        /// XSD element http://tempuri.org/ds032002.xsd:lop defined
        /// in _ns_:lopType type
        /// </summary>
        public override void Serialize(global::System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Only the element name differs from the base's lopType; writing the attributes stays in
        /// the virtual Serialize.
        /// </summary>
        public override void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("lop", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static new global::Dasta4.http___tempuri_org_ds032002.lop Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // The mismatch is recorded, not thrown, so an element named lopType or one in another
            // namespace is still parsed as lop.
            if (!CanDeserialize(xr, "lop", "http://tempuri.org/ds032002")) {
                xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:lop'", xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1954});
            }
            if (xr.MoveToFirstAttribute()) {
                // Unqualified attributes have an empty namespace, so urg="1" gives the key :urg
                // and passes. A namespaced urg gets its namespace in front of the key and is
                // reported as unexpected. It is also not read below, since MoveToAttribute asks
                // for the empty namespace.
                global::System.Collections.Generic.HashSet<string> attributes = new global::System.Collections.Generic.HashSet<string>() { ":urg", ":klic_nclp", ":pozn_lop", ":pozn_lop_lab" };
                do {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1954});
                    }
                } while (xr.MoveToNextAttribute());
            }
            global::Dasta4.http___tempuri_org_ds032002.lop o = new global::Dasta4.http___tempuri_org_ds032002.lop();
            // Attributes are read in this fixed order whatever their order in the document, each
            // inside xr.Try. An absent attribute leaves its property null for Validate to report.
            if (xr.MoveToAttribute("urg","")) xr.Try(delegate(){o.urg = xr.ReadContentAsString();}, XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1956);
            if (xr.MoveToAttribute("klic_nclp","")) xr.Try(delegate(){o.klic_nclp = xr.ReadContentAsString();}, XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1965);
            if (xr.MoveToAttribute("pozn_lop","")) xr.Try(delegate(){o.pozn_lop = xr.ReadContentAsString();}, XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1966);
            if (xr.MoveToAttribute("pozn_lop_lab","")) xr.Try(delegate(){o.pozn_lop_lab = xr.ReadContentAsString();}, XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 1967);
            xr.MoveToElement();
            // For a non-empty element the start tag's depth is saved. Since lop takes no content,
            // the first node read must be the end tag. Otherwise UnexpectedNodeException is
            // recorded and reading skips ahead to the node back at that depth.
            if(!xr.IsEmptyElement) {
                int initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr=1954});
                    while (xr.Read() && xr.Depth != initialDepth) ;
                }
            } else xr.ObjectParsingStart(o);
            // Steps past the end tag or the self-closing element, leaving the reader on the
            // following node before ObjectParsingEnd.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static new global::Dasta4.http___tempuri_org_ds032002.lop Deserialize(global::System.IO.Stream sr, string path = null) {
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, path: path)) {
                global::Dasta4.http___tempuri_org_ds032002.lop c = null;
                try {
                    c = Deserialize(xr);
                    // Anything after the element leaves EOF false and adds
                    // NotFullyParsedException. Thrown errors join the recorded ones, and all are
                    // passed to ThrowExceptionsIfAny before c is returned.
                    if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (global::System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return c;
            }
        }

        public static new global::Dasta4.http___tempuri_org_ds032002.lop Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before it reaches the stream overload.
            return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static global::Dasta4.http___tempuri_org_ds032002.lop DeserializeFromFile(string path) {
            using (global::System.IO.FileStream fr = global::System.IO.File.OpenRead(path)) {
                // Null is passed for path, so the reader does not receive the file path.
                return Deserialize(fr, null);
            }
        }
        
        public static async global::System.Threading.Tasks.Task<global::Dasta4.http___tempuri_org_ds032002.lop> DeserializeFromFileAsync(string path) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                // The whole file is buffered first. Position is reset because CopyToAsync leaves
                // it at the end, where the parser would read nothing.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
        }
        
        // Class for linking from XML Tree up
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::obvaRel.Util.Field(NodeUri="http://tempuri.org/ds032002:lop:__Parent", Required=true, Optional=false)]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        public new global::Dasta4.http___tempuri_org_ds032002.lop CopyTo(global::Dasta4.http___tempuri_org_ds032002.lop dest, global::obvaRel.Util.MappingContext ctx) {
            // A destination already added to DestInstances is returned as is, which stops repeated
            // copying within one context.
            if (!ctx.DestInstances.Add(dest)) return dest;
            
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public new object Clone() {
            // Uses a new MappingContext, so no destinations from an earlier copy are known; the
            // four strings are shared by reference.
            return this.CopyTo(new global::Dasta4.http___tempuri_org_ds032002.lop(), new global::obvaRel.Util.MappingContext());
        }
        
        /// <summary>
        /// Hides the base CopyToAtomic and is the overload CopyTo picks for a lop; the four
        /// assignments go through setters and raise PropertyChanged on dest each time.
        /// </summary>
        public new global::Dasta4.http___tempuri_org_ds032002.lop CopyToAtomic(global::Dasta4.http___tempuri_org_ds032002.lop dest) {
            
            dest.urg = this.urg;
            dest.klic_nclp = this.klic_nclp;
            dest.pozn_lop = this.pozn_lop;
            dest.pozn_lop_lab = this.pozn_lop_lab;
            return dest;
        }
        public override global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new global::obvaRel.Xsd.Node() {Name="lop" };
            global::obvaRel.Xsd.Node n;
            // An object already mapped in ctx contributes its node's children to _n. Otherwise the
            // base registers _n itself and adds a child only for each non-null attribute. A lop
            // with urg null and the other three set therefore yields three children.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            } else {
                return base.ToNode(_n, ctx);
            }
        }
    }
}
