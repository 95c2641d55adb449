/*
 * Reads and writes the xx element, which carries two unqualified attributes, kod_firmy and
 * spec_firmy, and an optional text child. It also copies instances and maps them to Node trees.
 * The reader-based Deserialize checks every attribute against a set of known names, reads the two
 * known values, then reads the child and records problems on the XmlReaderEx rather than throwing.
 * The stream overload, which the string and file overloads call, raises whatever was collected. In
 * CopyTo, CopyToAtomic copies the attribute values before the text child is copied through the
 * shared context.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Xml.Schema;
using System.Data;
using System.Linq.Expressions;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Threading.Tasks;
namespace Dasta4.http___tempuri_org_ds032002
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1070:TypesShouldNotExtendCertainBaseTypes")]
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:xx", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class xx : _xxType, IValidatable, ITree, obvaRel.Util.INativeSerializable, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        public override void Serialize(System.Xml.XmlWriter xw) { base.Serialize(xw); }
        /// <summary>
        /// Wraps the output of Serialize in an xx element in its namespace.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("xx", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static xx Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // A wrong node is only recorded, so the attributes and content below are still read.
            if (!CanDeserialize(xr, "xx", "http://tempuri.org/ds032002"))
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:xx'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 702 });
            if (xr.MoveToFirstAttribute()) {
                // Keys are the namespace, a colon and the local name; unqualified attributes have
                // an empty namespace, which is why the known names start with a colon.
                HashSet<string> knownAttributes = new System.Collections.Generic.HashSet<string>() { ":kod_firmy" , ":spec_firmy" };
                do {
                    // Every attribute is checked: for example, a foo attribute with no namespace
                    // gives the key :foo, which is not in the set and is reported, while a
                    // namespace declaration is skipped by the first test.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 702 });
                } while (xr.MoveToNextAttribute());
            }
            var result = new xx();
            // Each value is read only if the attribute is present, so a missing attribute leaves
            // its property at its default; the read runs inside xr.Try.
            if (xr.MoveToAttribute("kod_firmy", "")) xr.Try(() => result.kod_firmy = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 707);
            if (xr.MoveToAttribute("spec_firmy", "")) xr.Try(() => result.spec_firmy = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 708);
            // The reader has to be back on the element before its emptiness and depth are tested.
            xr.MoveToElement();
            // For an empty xx element, the attributes above are all there is, and the Read below
            // steps past it.
            if (!xr.IsEmptyElement) {
                var startXxNodeDepth = xr.Depth;
                xr.ObjectParsingStart(result);
                // Moves to the first child, which the next check accepts only if it is a text
                // element.
                xr.Read();
                if (Dasta4.http___tempuri_org_ds032002.text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002")) {
                    result.text = Dasta4.http___tempuri_org_ds032002.text.Deserialize(xr);
                }
                // Any other node is recorded, and the reader skips forward until it is back at
                // xx's depth, which is its closing tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { 
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 702 });
                    while (xr.Read() && xr.Depth != startXxNodeDepth) ;
                }
            } else xr.ObjectParsingStart(result);
            // Leaves the reader after the closing tag, or after the empty element, so a parent
            // parser continues from there.
            xr.Read();
            xr.ObjectParsingEnd(result);
            
            return result;
        }
        
        public static xx Deserialize(System.IO.Stream sr, System.String path = null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                xx result = null;
                try {
                    result = Deserialize(xr);
                    // Anything left after the root element is reported as not fully parsed.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (System.Exception e) {
                    // Exceptions become recorded problems, and the next line raises them all
                    // together.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                    return result;
                }
            }
            
            public static xx Deserialize(System.String s) {
                // The string is encoded as UTF-8 and parsed through the stream overload without a
                // path.
                return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
            }
            
            public static xx DeserializeFromFile(System.String path) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    return Deserialize(fs, null);
                }
            }
            
            public static async Task<xx> DeserializeFromFileAsync(System.String path) {
                using (var ms = new System.IO.MemoryStream()) {
                    // The file is buffered into memory asynchronously before the synchronous
                    // parse.
                    using (var fs = System.IO.File.OpenRead(path)) await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
            
            /// <summary>
            /// A match requires the namespace, the local name and an element node type.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, System.String localName, System.String ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }

        private System.Object parent;
        
        
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:xx:__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public System.Object __Parent{get => parent;set => parent=value;}
        
        public xx CopyTo(xx dest, MappingContext ctx) {
            // A destination already visited in this context is returned as is, which prevents
            // copying it twice or looping on cycles.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // The attribute values are copied first, then the text child is copied, either into
            // the destination the context supplies or as null.
            CopyToAtomic(dest);
            if (this.text != null)
            dest.text = this.text.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.text>(this.text), ctx);
            else dest.text = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// A fresh context per clone keeps the copy independent of other copy operations.
        /// </summary>
        public System.Object Clone(){ return CopyTo(new xx(), new MappingContext()); }
        /// <summary>
        /// Both attributes are strings and are assigned directly; they are the only values xx holds
        /// itself.
        /// </summary>
        public xx CopyToAtomic(xx dest) {
            dest.kod_firmy = this.kod_firmy;
            dest.spec_firmy = this.spec_firmy;
            return dest;
        }

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx=null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "xx" };
            obvaRel.Xsd.Node typeNode;
            // When this object was already mapped in the context, its existing node's children are
            // reused instead of calling the base type again.
            if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
            return base.ToNode(_n, ctx);
        }
    }
}
