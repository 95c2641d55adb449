/*
 * Defines the XML Schema elements pattern, list and union, each adding element-level reading,
 * writing, copying and node conversion on top of its base type. Reading from a string wraps the
 * text as UTF-8 bytes, and the file overloads open or buffer the file. Each of these passes a
 * stream to the stream overload, which creates an XmlReaderEx, calls the reader overload and
 * checks that input is exhausted. The reader overload checks the current element, reads its
 * attributes, returns to the element and reads the known children in a fixed order. It then skips
 * whatever is left up to the end tag and steps past it. Parse problems are handed to the reader
 * through AddException and surfaced together by ThrowExceptionsIfAny in the stream overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using System.ComponentModel;
using XMLSchema.http___www_w3_org_2001_XMLSchema;
/* DEFAULT SCHEMA NAMESPACE: http://www.w3.org/2001/XMLSchema */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    /// <summary>
    /// The pattern element carries the id and value attributes and at most one annotation child.
    /// </summary>
    [Field(NodeUri=@"http://www.w3.org/2001/XMLSchema:pattern")]
    public class pattern: _patternType, INativeSerializable, ICloneable
    {
        /// <summary>Writes the contents of this instance into an XML writer without the element tags.</summary>
        public override void Serialize(XmlWriter xw) { 
            base.Serialize(xw); 
        }

        /// <summary>Writes this instance as an XML element into an XML writer.</summary>
        public override void SerializeAsElement(XmlWriter xw) {
            
            // Serialize writes only the contents, so this method supplies the pattern start and
            // end tags in the schema namespace around them.
            xw.WriteStartElement(@"pattern", @"http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>Reads this instance from an XML reader.</summary>
        public static pattern Deserialize(XmlReaderEx xr) 
        {
            // A name or namespace mismatch is passed to AddException instead of being thrown here,
            // and parsing goes on with the current node.
            if(!CanDeserialize(xr, ("pattern"), ("http://www.w3.org/2001/XMLSchema"))) xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:pattern'", xr));
            var o = new pattern();
            // Attributes are looked up with an empty namespace URI, so only unqualified id and
            // value attributes are matched. Each read goes through xr.Try rather than a direct
            // assignment.
            if(xr.MoveToAttribute(("id"), ("")))
                xr.Try(() => o.id = xr.ReadContentAsString(), null, 0);
            if(xr.MoveToAttribute(("value"), ("")))
                xr.Try(() => o.value = xr.ReadContentAsString(), null, 0);
            
            // Returns from the attribute node to the element. This is needed before IsEmptyElement
            // and Depth are used, because on an attribute Depth is one greater and IsEmptyElement
            // is false.
            xr.MoveToElement();
            
            // For a self-closing element such as <pattern value="x"/>, no children are read.
            // ObjectParsingStart is still called in the else branch, so each parsed object gets a
            // start/end pair.
            if(!xr.IsEmptyElement) {
                // _d is the element's own depth; the skip loop below stops when Read reaches a
                // node back at this depth, which is the end tag.
                int _d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                
                // Only an annotation that is the first node after the start tag is recognised; an
                // annotation appearing later is skipped as unknown content.
                if(annotation.CanDeserialize(xr, ("annotation"), ("http://www.w3.org/2001/XMLSchema"))) o.annotation = annotation.Deserialize(xr);
                // Skips any remaining content. Example: with _d = 0 and the reader on an unknown
                // <foo/> at depth 1, one Read reaches </pattern> at depth 0 and the loop ends
                // there.
                if(xr.NodeType != XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth > _d) {}
                }
            } else xr.ObjectParsingStart(o);
            
            // Moves past the end tag or the self-closing tag, so a parent parser finds the next
            // sibling; the child loops in union depend on this.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>Reads an instance of this type from a stream.</summary>
        public static pattern Deserialize(System.IO.Stream sr, string path = null) 
        {
            // The optional path is handed to the reader; both file overloads call this without
            // one.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, path:path))
            {
                pattern o = null;
                try {
                    o = Deserialize(xr);
                    // After the root element is read the reader must be at end of input; anything
                    // left is recorded as a NotFullyParsedException.
                    if(!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch(Exception ex) {
                    // An exception thrown during parsing is added to those already recorded so
                    // that all are reported together. If the reader overload itself threw, o stays
                    // null.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>Reads an instance of this type from string.</summary>
        public static pattern Deserialize(string s) 
        {
            // The string is encoded as UTF-8 bytes and parsed as a stream, so it goes through the
            // same end-of-input check.
            return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>Reads an instance of this type from file.</summary>
        public static pattern DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }
        /// <summary>Reads an instance of this type from file asynchronously.</summary>
        public static async System.Threading.Tasks.Task<pattern> DeserializeFromFileAsync(string path)
        {
            // The whole file is copied into memory asynchronously and the file is closed before
            // parsing. Parsing from the buffer is then synchronous.
            using (MemoryStream ms = new MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                // Rewinds the buffer after the copy; otherwise the reader would start at the end
                // and find no content.
                ms.Position = 0;
                return Deserialize(ms, path: null);
            }
        }

        /// <summary>
        /// Matches only an element node whose local name and namespace equal the arguments exactly.
        /// Deserialize uses it as its entry check, and the child reads in this file use the
        /// same-named check on other element types to decide whether the current node is that
        /// child.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns){
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// annotation is assigned by reference, not copied; both branches of the if amount to
        /// dest.annotation = annotation. ctx.AfterCopy runs once all fields are set.
        /// </summary>
        public pattern CopyTo(pattern dest, MappingContext ctx)
        {
            CopyToAtomic(dest);
            if( annotation != null)  dest.annotation = annotation; else dest.annotation = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Each Clone call uses a new MappingContext, so nothing is shared with earlier copies.
        /// </summary>
        public object Clone() {
           return CopyTo(new pattern(), new MappingContext());
        }
        /// <summary>
        /// Copies id, value and anyAttribute only; anyAttribute is assigned as a reference.
        /// </summary>
        public pattern CopyToAtomic(pattern dest) {
            dest.id  = this.id;
            dest.value  = this.value;
            dest.anyAttribute = this.anyAttribute;
            return dest;
        }

        /// <summary>
        /// If ctx already holds a node for this instance, its children are added to _n instead of
        /// being built again. A new context is created when none is given, and a missing node gets
        /// the name "pattern".
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null)
                ctx = new MappingContextBase();
            if(_n == null)
                _n = new Node() { Name = "pattern" };
            Node _m;
            if(ctx.TryGetNode(this, out _m))
            {
                _n.AddChildrenFromTypeNode(_m);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    /// <summary>
    /// The list element carries the id and itemType attributes, an optional annotation and an
    /// optional simpleType child.
    /// </summary>
    [Field(NodeUri=@"http://www.w3.org/2001/XMLSchema:list")]
    public class list: _listType, INativeSerializable, ICloneable
    {
        /// <summary>Writes the contents of this instance into an XML writer without the element tags.</summary>
        public override void Serialize(XmlWriter xw) { 
            base.Serialize(xw); 
        }

        /// <summary>Writes this instance as an XML element into an XML writer.</summary>
        public override void SerializeAsElement(XmlWriter xw) {
            
            // Supplies the list start and end tags around the base contents written by Serialize.
            xw.WriteStartElement(@"list", @"http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>Reads this instance from an XML reader.</summary>
        public static list Deserialize(XmlReaderEx xr) 
        {
            // As in pattern, a wrong element is recorded through AddException and parsing
            // continues.
            if(!CanDeserialize(xr, ("list"), ("http://www.w3.org/2001/XMLSchema"))) xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:list'", xr));
            var o = new list();
            if(xr.MoveToAttribute(("id"), ("")))
                xr.Try(() => o.id = xr.ReadContentAsString(), null, 0);
            // The itemType text is passed to DeserializerMapper.Qualify together with the reader
            // while it still sits inside this element, before MoveToElement.
            if(xr.MoveToAttribute(("itemType"), ("")))
                xr.Try(() => o.itemType = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()), null, 0);
            
            xr.MoveToElement();
            
            if(!xr.IsEmptyElement) {
                int _d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                
                // Children are accepted only in the order annotation, then simpleType. For
                // <list><simpleType/><annotation/></list>, simpleType is read and the later
                // annotation is skipped by the loop below.
                if(annotation.CanDeserialize(xr, ("annotation"), ("http://www.w3.org/2001/XMLSchema"))) o.annotation = annotation.Deserialize(xr);
                if(localSimpleType.CanDeserialize(xr, ("simpleType"), ("http://www.w3.org/2001/XMLSchema"))) o.simpleType = localSimpleType.Deserialize(xr);
                if(xr.NodeType != XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth > _d) {}
                }
            } else xr.ObjectParsingStart(o);
            
            // Steps past the end tag so a parent parser sees the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>Reads an instance of this type from a stream.</summary>
        public static list Deserialize(System.IO.Stream sr, string path = null) 
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, path:path))
            {
                list o = null;
                try {
                    o = Deserialize(xr);
                    // Content remaining after the root is recorded as NotFullyParsedException.
                    if(!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch(Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>Reads an instance of this type from string.</summary>
        public static list Deserialize(string s) 
        {
            return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>Reads an instance of this type from file.</summary>
        public static list DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }
        /// <summary>Reads an instance of this type from file asynchronously.</summary>
        public static async System.Threading.Tasks.Task<list> DeserializeFromFileAsync(string path)
        {
            // The file is buffered in memory and closed before the synchronous parse.
            using (MemoryStream ms = new MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                // The rewind lets the parse start at the first byte.
                ms.Position = 0;
                return Deserialize(ms, path: null);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns){
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// annotation and simpleType are shared with the source by reference; only the attribute
        /// fields go through CopyToAtomic.
        /// </summary>
        public list CopyTo(list dest, MappingContext ctx)
        {
            CopyToAtomic(dest);
            if( annotation != null)  dest.annotation = annotation; else dest.annotation = null;
            if(simpleType != null)  dest.simpleType = simpleType; else dest.simpleType = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
           // Copies into a new list with a fresh MappingContext.
           return CopyTo(new list(), new MappingContext());
        }
        /// <summary>
        /// Copies anyAttribute, id and itemType; the child elements are handled in CopyTo.
        /// </summary>
        public list CopyToAtomic(list dest) {
            dest.anyAttribute = this.anyAttribute;
            dest.id  = this.id;
            dest.itemType  = this.itemType;
            return dest;
        }

        /// <summary>
        /// Reuses the node already held by ctx for this instance, or otherwise lets the base type
        /// build it under the name "list".
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null)
                ctx = new MappingContextBase();
            if(_n == null)
                _n = new Node() { Name = "list" };
            Node _m;
            if(ctx.TryGetNode(this, out _m))
            {
                _n.AddChildrenFromTypeNode(_m);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    /// <summary>
    /// The union element carries the id and memberTypes attributes, an optional annotation and any
    /// number of simpleType children.
    /// </summary>
    [Field(NodeUri=@"http://www.w3.org/2001/XMLSchema:union")]
    public class union: _unionType, INativeSerializable, ICloneable
    {
        /// <summary>Writes the contents of this instance into an XML writer without the element tags.</summary>
        public override void Serialize(XmlWriter xw) { 
            base.Serialize(xw); 
        }

        /// <summary>Writes this instance as an XML element into an XML writer.</summary>
        public override void SerializeAsElement(XmlWriter xw) {
            
            // Supplies the union start and end tags around the base contents.
            xw.WriteStartElement(@"union", @"http://www.w3.org/2001/XMLSchema");
            Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>Reads this instance from an XML reader.</summary>
        public static union Deserialize(XmlReaderEx xr) 
        {
            if(!CanDeserialize(xr, ("union"), ("http://www.w3.org/2001/XMLSchema"))) xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:union'", xr));
            var o = new union();
            if(xr.MoveToAttribute(("id"), ("")))
                xr.Try(() => o.id = xr.ReadContentAsString(), null, 0);
            // The memberTypes attribute text is parsed by the nested
            // _memberTypesType.DeserializeFromString with the reader passed in.
            if(xr.MoveToAttribute(("memberTypes"), ("")))
                xr.Try(() => o.memberTypes = _unionType._memberTypesType.DeserializeFromString(xr.ReadContentAsString(), null, xr, null), null, 0);
            
            xr.MoveToElement();
            
            if(!xr.IsEmptyElement) {
                int _d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                
                if(annotation.CanDeserialize(xr, ("annotation"), ("http://www.w3.org/2001/XMLSchema"))) o.annotation = annotation.Deserialize(xr);
                // In a non-empty element, o.simpleType is always replaced by a new list, which is
                // empty when there are no simpleType children. For a self-closing union the field
                // is left unassigned.
                var __simpleType = new BindingList<localSimpleType>();
                // Collects consecutive simpleType children. The loop ends at the first node that
                // is not one, so it relies on each Deserialize call moving past its element.
                while(localSimpleType.CanDeserialize(xr, ("simpleType"), ("http://www.w3.org/2001/XMLSchema"))) {
                    __simpleType.Add(localSimpleType.Deserialize(xr));
                }
                o.simpleType = __simpleType;
                // Any other content, including a second annotation, is skipped up to the end tag.
                if(xr.NodeType != XmlNodeType.EndElement) {
                    while (xr.Read() && xr.Depth > _d) {}
                }
            } else xr.ObjectParsingStart(o);
            
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>Reads an instance of this type from a stream.</summary>
        public static union Deserialize(System.IO.Stream sr, string path = null) 
        {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, path:path))
            {
                union o = null;
                try {
                    o = Deserialize(xr);
                    // Content left after the root is recorded as NotFullyParsedException.
                    if(!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch(Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>Reads an instance of this type from string.</summary>
        public static union Deserialize(string s) 
        {
            return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>Reads an instance of this type from file.</summary>
        public static union DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs);
            }
        }
        /// <summary>Reads an instance of this type from file asynchronously.</summary>
        public static async System.Threading.Tasks.Task<union> DeserializeFromFileAsync(string path)
        {
            // The file is buffered in memory, closed, rewound and then parsed.
            using (MemoryStream ms = new MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                ms.Position = 0;
                return Deserialize(ms, path: null);
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns){
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        /// <summary>
        /// annotation is shared by reference. The simpleType list is rebuilt as a new BindingList
        /// holding the same element references.
        /// </summary>
        public union CopyTo(union dest, MappingContext ctx)
        {
            CopyToAtomic(dest);
            if( annotation != null)  dest.annotation = annotation; else dest.annotation = null;
            // When the source list is null or empty, an existing list on dest is cleared in place
            // instead of being replaced or set to null.
            if(simpleType != null && simpleType.Any())
                dest.simpleType = simpleType.Select(o => o).ToBindingList();
            else if(dest.simpleType != null)
                dest.simpleType.Clear();
            // memberTypes gets its own copy, made through its CopyTo into an instance obtained
            // from ctx.GetInstance, unlike the child elements.
            if( memberTypes != null)  dest.memberTypes = memberTypes.CopyTo(ctx.GetInstance<global::XMLSchema.http___www_w3_org_2001_XMLSchema._unionType._memberTypesType>(memberTypes),ctx); else dest.memberTypes = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }

        public object Clone() {
           // Copies into a new union with a fresh MappingContext.
           return CopyTo(new union(), new MappingContext());
        }
        /// <summary>
        /// Copies anyAttribute and id; memberTypes and the children are handled in CopyTo.
        /// </summary>
        public union CopyToAtomic(union dest) {
            dest.anyAttribute = this.anyAttribute;
            dest.id  = this.id;
            return dest;
        }

        /// <summary>
        /// Reuses the node ctx already holds for this instance, or otherwise lets the base type
        /// build it under the name "union".
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if(ctx == null)
                ctx = new MappingContextBase();
            if(_n == null)
                _n = new Node() { Name = "union" };
            Node _m;
            if(ctx.TryGetNode(this, out _m))
            {
                _n.AddChildrenFromTypeNode(_m);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
