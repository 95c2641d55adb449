/*
 * Reads and writes the nr element, whose only content is an optional nrh child, and supports
 * copying and mapping instances to Node trees. Parsing goes through the reader-based Deserialize,
 * which collects problems on the XmlReaderEx and ends with the reader just past the nr element, so
 * idu can call it while it walks its own children. The stream overload, which the string and file
 * overloads use, checks for leftover input and raises the collected problems. CopyTo and ToNode
 * share a context across the whole object tree, which keeps repeated objects from being processed
 * twice.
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
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:nr", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class nr : _nrType, IValidatable, ITree, obvaRel.Util.INativeSerializable, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        public override void Serialize(System.Xml.XmlWriter xw) { base.Serialize(xw); }
        /// <summary>
        /// Wraps the output of Serialize in an nr element in its namespace.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("nr", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static nr Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // When the reader is not on an nr element, the problem is recorded and reading still
            // continues.
            if (!CanDeserialize(xr, "nr", "http://tempuri.org/ds032002"))
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:nr'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3013 });
            // Only the first attribute is checked, and it is reported unless it belongs to the
            // xmlns or xsi namespaces; nr reads no attributes itself.
            if (xr.MoveToFirstAttribute()) {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")  xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3013 });
            }
            var result = new nr();
            // Moves back to the element so that the emptiness and depth checks apply to nr and not
            // to an attribute.
            xr.MoveToElement();
            // For an empty nr element, the else branch only starts tracking, and the Read below
            // moves past it.
            if (!xr.IsEmptyElement) {
                var startNrNodeDepth = xr.Depth;
                xr.ObjectParsingStart(result);
                // Moves to the first child, which is either the optional nrh element or something
                // the check below rejects.
                xr.Read();
                if (Dasta4.http___tempuri_org_ds032002.nrh.CanDeserialize(xr, "nrh", "http://tempuri.org/ds032002")) {
                    result.nrh = Dasta4.http___tempuri_org_ds032002.nrh.Deserialize(xr);
                }
                // Anything still here is neither nrh nor the closing tag; the loop skips
                // everything until the reader comes back to nr's depth, which is its end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { 
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3013 });
                    while (xr.Read() && xr.Depth != startNrNodeDepth) ;
                }
            } else xr.ObjectParsingStart(result);
            // Consumes the end tag, or the empty element, so the caller continues at the next
            // node.
            xr.Read();
            xr.ObjectParsingEnd(result);
            
            return result;
        }
        
        public static nr Deserialize(System.IO.Stream sr, System.String path = null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                nr result = null;
                try {
                    result = Deserialize(xr);
                    // Trailing content after the nr element is reported as not fully parsed.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (System.Exception e) {
                    // A thrown exception is collected rather than propagated at this point, so it
                    // is raised with the others.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                    return result;
                }
            }
            
            public static nr Deserialize(System.String s) {
                // The string goes through UTF-8 bytes and the stream overload, with no path for
                // messages.
                return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
            }
            
            public static nr DeserializeFromFile(System.String path) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    return Deserialize(fs, null);
                }
            }
            
            public static async Task<nr> DeserializeFromFileAsync(System.String path) {
                using (var ms = new System.IO.MemoryStream()) {
                    // The file is read into memory asynchronously, and the parse itself runs
                    // synchronously.
                    using (var fs = System.IO.File.OpenRead(path)) await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
            
            /// <summary>
            /// The namespace, local name and node type all have to match.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, System.String localName, System.String ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }

        private System.Object parent;
        
        
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:nr:__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public System.Object __Parent{get => parent;set => parent=value;}
        
        public nr CopyTo(nr dest, MappingContext ctx) {
            // A destination that is already in the context is returned unchanged, which ends the
            // recursion for shared or cyclic references.
            if (!ctx.DestInstances.Add(dest)) return dest;
            if (this.nrh != null)
            dest.nrh = this.nrh.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.nrh>(this.nrh), ctx);
            else dest.nrh = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// A new context per clone means nothing is shared with other clones.
        /// </summary>
        public System.Object Clone(){ return CopyTo(new nr(), new MappingContext()); }
        /// <summary>
        /// nr has no attribute values, so the destination is returned untouched.
        /// </summary>
        public nr CopyToAtomic(nr dest) {
            return dest;
        }

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx=null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "nr" };
            obvaRel.Xsd.Node typeNode;
            // A node already mapped in this context is reused by copying its children.
            if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
            return base.ToNode(_n, ctx);
        }
    }
}
