/*
 * Two element classes, dath_diag_zm and urssz, are read from and written to XML, deep-copied, and
 * turned into Node trees. The Stream, string and file overloads all lead to the XmlReaderEx
 * overload. Parse problems are recorded on the reader instead of being thrown, and are reported
 * together once parsing ends. dath_diag_zm holds a format attribute and text content, while urssz
 * holds an ssz_kod attribute and at most one dath_uk child, which is parsed through that type's
 * own CanDeserialize and Deserialize. Copying passes one MappingContext through the whole object
 * graph.
 */
#pragma warning disable 1591
using System;
namespace Dasta4.http___tempuri_org_ds032002 {
    using System.Threading.Tasks;
    using System.Xml.Serialization;
    using obvaRel.Xsd;
    using System.Xml;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using obvaRel.Util;
    
    
    [Field(NodeUri="http://tempuri.org/ds032002:dath_diag_zm", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class dath_diag_zm : _dath_diag_zmType, INativeSerializable, ICloneable {
        
        private object _Parent;
        
        /// <summary>
        /// XmlIgnore and NotMapped keep this link out of both XML serialization and entity mapping.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:dath_diag_zm:__Parent")]
        public object __Parent {
            get { return this._Parent; }
            set { this._Parent = value; }
        }
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        /// <summary>
        /// WriteStartElement must come before Serialize so that the base type's attributes land on
        /// this element, which is placed in the schema namespace.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("dath_diag_zm", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on the element's start tag and leaves it just past the end tag. A
        /// wrong element is only recorded, and parsing carries on anyway.
        /// </summary>
        public static dath_diag_zm Deserialize(XmlReaderEx xr) {
            dath_diag_zm o;
            if((CanDeserialize(xr, "dath_diag_zm", "http://tempuri.org/ds032002") == false)) xr.AddException(new UnexpectedNodeException("\'http://tempuri.org/ds032002:dath_diag_zm\'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 648 });
            if(xr.MoveToFirstAttribute()) {
                // Attributes are keyed as namespace plus ':' plus local name, so an unprefixed
                // format attribute, whose namespace is empty, becomes ':format'. Namespace
                // declarations and xsi attributes are exempt from the check.
                var known__ = new HashSet<string>{":format"};
                do 
                    if((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                    && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (known__.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false))) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 648 });
                while (xr.MoveToNextAttribute());
            }
            o = new dath_diag_zm();
            // xr.Try records a conversion failure against the schema location instead of aborting
            // the read.
            if(xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 652);
            // Returns from the attribute to the element node so that IsEmptyElement and Read act
            // on the element.
            xr.MoveToElement();
            // A self-closing element such as <dath_diag_zm format='x'/> has no content node, so
            // Value is left unset and only ObjectParsingStart runs.
            if((xr.IsEmptyElement == false)) {
                var xrdepth__ = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first content node. ReadContentAsString then collects text until
                // the first node that is not text, normally the end tag.
                xr.Read();
                o.Value = xr.ReadContentAsString();
                // If markup interrupts the text, the node is recorded and the reader skips ahead
                // until it is back at the element's own depth, which is its end tag.
                if((XmlNodeType.EndElement != xr.NodeType)) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 648 });
                    while ((xr.Read() && (xr.Depth != xrdepth__)));
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller sees the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Parses a whole document whose root must be this element. Any exception is added to the
        /// reader's list rather than propagated, and the list goes to ThrowExceptionsIfAny before
        /// Item is returned. A failure before the assignment leaves Item null.
        /// </summary>
        public static dath_diag_zm Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                dath_diag_zm Item = null;
                try {
                    Item = Deserialize(xr);
                    // Once the root has been consumed the reader should be at end of input, so
                    // anything left after the root's end tag is reported as not fully parsed.
                    if ((xr.EOF == false)) xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                }
                catch (Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return Item;
            }
        }
        /// <summary>
        /// The string is encoded as UTF-8 bytes and parsed through the stream overload.
        /// </summary>
        public static dath_diag_zm Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static dath_diag_zm DeserializeFromFile(string path) {
            using (var f = File.OpenRead(path))
            return Deserialize(f);
        }
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async Task<dath_diag_zm> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream()) 
            {
                using (var f = System.IO.File.OpenRead(path))
                    await f.CopyToAsync(ms);
                // Rewinds after the copy; without this the reader would start at the end of the
                // buffer and find no content.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        /// <summary>
        /// Matches only an element start node with the given local name and namespace. Attributes,
        /// text and end tags never match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns && 
            		xr.LocalName == localName && 
            		xr.NodeType == XmlNodeType.Element);
        }
        
        /// <summary>
        /// Adding dest to the context first means a graph that reaches the same destination again
        /// gets it back at once, instead of copying forever. AfterCopy runs with the source and the
        /// finished destination.
        /// </summary>
        public dath_diag_zm CopyTo(dath_diag_zm dest, MappingContext ctx) {
            // guard agains infinite recurssion
            if (!ctx.DestInstances.Add(dest)) return dest;
            
            this.CopyToAtomic(dest);
            
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone ()
        {
            // Each clone uses a fresh MappingContext, so it shares no instances with other copies.
            return CopyTo(new dath_diag_zm(), new MappingContext());
        }
           
        /// <summary>
        /// just assignments
        /// </summary>
        public dath_diag_zm CopyToAtomic(dath_diag_zm dest) { 
            // Only format and Value are copied; __Parent is not, so the copy starts with no
            // parent.
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }
        
        /// <summary>
        /// A node registered in ctx for this instance takes precedence: its children are added to
        /// _n and the base mapping is skipped. Otherwise the base type fills _n. Without a caller
        /// node, a new one named after the element is used.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            
            _n = _n ?? new Node { Name = "dath_diag_zm" };
            Node custom;
            
            if (ctx.TryGetNode(this, out custom)) {
                _n.AddChildrenFromTypeNode(custom);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
namespace Dasta4.http___tempuri_org_ds032002 {
    using System.Threading.Tasks;
    using System.Xml.Serialization;
    using obvaRel.Xsd;
    using System.Xml;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using obvaRel.Util;
    
    
    /// <summary>
    /// Follows the same pattern as dath_diag_zm, but holds child element content instead of text.
    /// </summary>
    [Field(NodeUri="http://tempuri.org/ds032002:urssz", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class urssz : _ursszType, INativeSerializable, ICloneable {
        
        private object _Parent;
        
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:urssz:__Parent")]
        public object __Parent {
            get { return this._Parent; }
            set { this._Parent = value; }
        }
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("urssz", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static urssz Deserialize(XmlReaderEx xr) {
            urssz o;
            // As in dath_diag_zm, a mismatched element is recorded and reading proceeds.
            if((CanDeserialize(xr, "urssz", "http://tempuri.org/ds032002") == false)) xr.AddException(new UnexpectedNodeException("\'http://tempuri.org/ds032002:urssz\'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3493 });
            if(xr.MoveToFirstAttribute()) {
                // Only ssz_kod is known; it appears in the set as ':ssz_kod' because it has no
                // namespace.
                var known__ = new HashSet<string>{":ssz_kod"};
                do 
                    if((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                    && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (known__.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false))) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3493 });
                while (xr.MoveToNextAttribute());
            }
            o = new urssz();
            if(xr.MoveToAttribute("ssz_kod", "")) xr.Try(() => o.ssz_kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 3498);
            xr.MoveToElement();
            if((xr.IsEmptyElement == false)) {
                var xrdepth__ = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // dath_uk is optional. If the first child is something else, dath_uk stays null
                // and the check below reports that child. For example, <urssz><other/></urssz>
                // records an unexpected node and skips to the end tag. A second dath_uk is
                // likewise unexpected.
                if((Dasta4.http___tempuri_org_ds032002.dath_uk.CanDeserialize(xr, "dath_uk", "http://tempuri.org/ds032002") == true)) o.dath_uk = Dasta4.http___tempuri_org_ds032002.dath_uk.Deserialize((xr));
                if((XmlNodeType.EndElement != xr.NodeType)) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3493 });
                    while ((xr.Read() && (xr.Depth != xrdepth__)));
                }
            }
            else xr.ObjectParsingStart(o);
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static urssz Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path))
            {
                urssz Item = null;
                try {
                    Item = Deserialize(xr);
                    if ((xr.EOF == false)) xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                }
                catch (Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return Item;
            }
        }
        public static urssz Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static urssz DeserializeFromFile(string path) {
            using (var f = File.OpenRead(path))
            return Deserialize(f);
        }
        public static async Task<urssz> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream()) 
            {
                using (var f = System.IO.File.OpenRead(path))
                    await f.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns && 
            		xr.LocalName == localName && 
            		xr.NodeType == XmlNodeType.Element);
        }
        
        public urssz CopyTo(urssz dest, MappingContext ctx) {
            // guard agains infinite recurssion
            if (!ctx.DestInstances.Add(dest)) return dest;
            
            this.CopyToAtomic(dest);
                			{
    					// A non-null child is copied into the instance that ctx supplies for it.
    					// Passing the same ctx lets repeats and cycles be detected across the
    					// graph. A null child clears the destination's child.
    					if (this.dath_uk != null)
    						dest.dath_uk = this.dath_uk.CopyTo(ctx.GetInstance<dath_uk>(this.dath_uk), ctx);
    					else
    						dest.dath_uk = null;
    				}			
            
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone ()
        {
            return CopyTo(new urssz(), new MappingContext());
        }
           
        /// <summary>
        /// just assignments
        /// </summary>
        public urssz CopyToAtomic(urssz dest) { 
            // The dath_uk child is left to CopyTo; only the attribute is assigned here.
            dest.ssz_kod = this.ssz_kod;
            return dest;
        }
        
        /// <summary>
        /// Uses the same lookup as dath_diag_zm.ToNode, with the default node named urssz.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            
            _n = _n ?? new Node { Name = "urssz" };
            Node custom;
            
            if (ctx.TryGetNode(this, out custom)) {
                _n.AddChildrenFromTypeNode(custom);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
#pragma warning restore 1591
