/*
 * Reads and writes the idu element, whose only content is an optional nr child, and copies it or
 * maps it to a Node tree. The stream, string and file entry points all lead to the reader-based
 * Deserialize. That method records problems on the XmlReaderEx instead of throwing and leaves the
 * reader just past the element, so a parent reader can go on to the next sibling. The stream
 * overload is where collected problems are raised, after it checks that the input was fully
 * consumed. CopyTo and ToNode pass one context through the tree, so a destination already handled
 * is not copied again and an object already mapped reuses its node.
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
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:idu", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class idu : _iduType, IValidatable, ITree, obvaRel.Util.INativeSerializable, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        public override void Serialize(System.Xml.XmlWriter xw) { base.Serialize(xw); }
        /// <summary>
        /// Wraps the output of Serialize in an idu element in its namespace.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("idu", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static idu Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // A mismatch is only recorded and parsing goes on, so the caller still gets an object
            // along with the list of problems.
            if (!CanDeserialize(xr, "idu", "http://tempuri.org/ds032002"))
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("'http://tempuri.org/ds032002:idu'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3006 });
            // Only the first attribute is examined, and it is accepted only when it is a namespace
            // declaration or an xsi attribute, because this reader maps no attributes of its own.
            if (xr.MoveToFirstAttribute()) {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")  xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3006 });
            }
            var result = new idu();
            // Returns from the attribute to the element, since IsEmptyElement and Depth below must
            // be read on the element node.
            xr.MoveToElement();
            // An empty idu element has no end tag, so that branch only starts object tracking, and
            // the shared Read below steps past the element.
            if (!xr.IsEmptyElement) {
                var startIduNodeDepth = xr.Depth;
                xr.ObjectParsingStart(result);
                // Steps onto the first child node; when there is no nr child, the reader stays
                // there and is judged by the end-element check.
                xr.Read();
                if (Dasta4.http___tempuri_org_ds032002.nr.CanDeserialize(xr, "nr", "http://tempuri.org/ds032002")) {
                    result.nr = Dasta4.http___tempuri_org_ds032002.nr.Deserialize(xr);
                }
                // For example, with an nr child followed by a foo child, the reader sits on foo
                // after nr is read; the problem is recorded and the loop reads until the depth
                // equals idu's depth again, which is the closing idu tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { 
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3006 });
                    while (xr.Read() && xr.Depth != startIduNodeDepth) ;
                }
            } else xr.ObjectParsingStart(result);
            // Moves past the closing tag or the empty element, so the caller's reader is
            // positioned on whatever follows.
            xr.Read();
            xr.ObjectParsingEnd(result);
            
            return result;
        }
        
        public static idu Deserialize(System.IO.Stream sr, System.String path = null) {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                idu result = null;
                try {
                    result = Deserialize(xr);
                    // Content left after the root element counts as a problem, even when idu
                    // itself parsed.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (System.Exception e) {
                    // Any thrown exception joins the recorded problems, so the line below reports
                    // all of them together.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                    return result;
                }
            }
            
            public static idu Deserialize(System.String s) {
                // The text is encoded as UTF-8 bytes and parsed through the stream overload
                // without a path.
                return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
            }
            
            public static idu DeserializeFromFile(System.String path) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    return Deserialize(fs, null);
                }
            }
            
            public static async Task<idu> DeserializeFromFileAsync(System.String path) {
                using (var ms = new System.IO.MemoryStream()) {
                    // The whole file is copied into memory asynchronously, and then it is parsed
                    // synchronously from there.
                    using (var fs = System.IO.File.OpenRead(path)) await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
            
            /// <summary>
            /// All three conditions must hold, so a text node or an end tag never matches even when
            /// its name does.
            /// </summary>
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, System.String localName, System.String ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element; }

        private System.Object parent;
        
        
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:idu:__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public System.Object __Parent{get => parent;set => parent=value;}
        
        public idu CopyTo(idu dest, MappingContext ctx) {
            // Add reports false when this destination was already visited in this context, which
            // stops repeated or cyclic copying.
            if (!ctx.DestInstances.Add(dest)) return dest;
            if (this.nr != null)
            dest.nr = this.nr.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.nr>(this.nr), ctx);
            else dest.nr = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Each clone uses a fresh context, so nothing is shared with earlier copies.
        /// </summary>
        public System.Object Clone(){ return CopyTo(new idu(), new MappingContext()); }
        /// <summary>
        /// idu has no attribute values, so there is nothing to copy at this level.
        /// </summary>
        public idu CopyToAtomic(idu dest) {
            return dest;
        }

        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx=null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "idu" };
            obvaRel.Xsd.Node typeNode;
            // An object this context has already mapped reuses that node's children instead of
            // being built again by the base type.
            if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
            return base.ToNode(_n, ctx);
        }
    }
}
