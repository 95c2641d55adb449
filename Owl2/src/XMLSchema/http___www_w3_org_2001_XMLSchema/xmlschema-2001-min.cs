/*
 * Reads and writes three XML Schema declarations, element, attribute and notation, each as a class
 * whose properties hold the node's attributes and recognized children. Deserialize(XmlReaderEx)
 * parses one node and leaves the reader just past it, so parent parsers can chain these calls. The
 * Stream, string and file overloads wrap that call, record problems on the reader and raise them
 * at the end. SerializeAsElement writes the tag and leaves the body to Serialize. CopyTo and Clone
 * copy through a MappingContext, and ToNode builds a Node, reusing one the context already holds
 * for the same object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.IO;
using System.Xml;
using System.ComponentModel;
using obvaRel.Xsd;
using obvaRel.Util;
using Util = obvaRel.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Xml;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    /// <summary>
    /// Maps an xs:element declaration. Children are accepted in this order: annotation, then the
    /// choice, then any number of identity constraints.
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:element")]
    public class element : topLevelElement,INativeSerializable,IValidatable,obvaRel.Xsd.ITree,INotifyPropertyChanged,ICloneable,obvaRel.Xsd.AtomicTypes.IOpenAttrs {
        /// <summary>
        /// Adds no output of its own; the whole body comes from the base type.
        /// </summary>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw) {
            // Only this wrapper writes the tag name and namespace; Serialize runs between start
            // and end, so its output lands inside this element.
            xw.WriteStartElement("element", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static element Deserialize(XmlReaderEx xr) {
            // A mismatch is recorded on the reader rather than thrown, and parsing carries on from
            // whatever node is current.
            if (!CanDeserialize(xr, "element", "http://www.w3.org/2001/XMLSchema")) xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:element'", xr));
            var o = new element();
            // Attributes are looked up with an empty namespace URI, so only unqualified attributes
            // match; an absent attribute leaves its property unset.
            if (xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString());
            if (xr.MoveToAttribute("name", "")) xr.Try(() => o.name = xr.ReadContentAsString());
            // type is passed through DeserializerMapper.Qualify together with the reader instead
            // of being stored as raw text; substitutionGroup below is handled the same way.
            if (xr.MoveToAttribute("type", "")) xr.Try(() => o.type = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
            if (xr.MoveToAttribute("substitutionGroup", "")) xr.Try(() => o.substitutionGroup = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
            if (xr.MoveToAttribute("default", "")) xr.Try(() => o.@default = xr.ReadContentAsString());
            if (xr.MoveToAttribute("fixed", "")) xr.Try(() => o.@fixed = xr.ReadContentAsString());
            if (xr.MoveToAttribute("nillable", "")) xr.Try(() => o.nillable = xr.ReadContentAsBoolean());
            if (xr.MoveToAttribute("abstract", "")) xr.Try(() => o.@abstract = xr.ReadContentAsBoolean());
            // final and block are parsed from their string form by their set types, which also
            // receive the reader.
            if (xr.MoveToAttribute("final", "")) xr.Try(() => o.final = derivationSet.DeserializeFromString(xr.ReadContentAsString(), null, xr));
            if (xr.MoveToAttribute("block", "")) xr.Try(() => o.block = blockSet.DeserializeFromString(xr.ReadContentAsString(), null, xr));
            // Returns from the last attribute to the element node; without this, IsEmptyElement
            // and Depth would describe an attribute.
            xr.MoveToElement();
    if (!xr.IsEmptyElement) {
    // The element's own depth; the skip loop below stops when the reader is back at this depth,
    // which is this element's end tag.
    int _xr_depth = xr.Depth;
    xr.ObjectParsingStart(o);
    xr.Read();
                // Each child is taken only if the current node matches, so the order of these
                // checks is the only order accepted; a child out of that order is not read here
                // and is passed over by the skip loop.
                if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = annotation.Deserialize(xr);
            if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema")) o._choice_0 = __choiceType_0.Deserialize(xr);
                // For a non-empty element the property always gets a list, empty when no
                // identityConstraint children follow; for an empty element it is never set.
                var _list_identityConstraint = new BindingList<identityConstraint_group>();
                // The loop relies on each Deserialize call finishing past its own node, so the
                // next check sees the following sibling.
                while (identityConstraint_group.CanDeserialize(xr, "identityConstraint", "http://www.w3.org/2001/XMLSchema")) {
                _list_identityConstraint.Add(identityConstraint_group.Deserialize(xr));
                }
                o.xs_identityConstraint = _list_identityConstraint;
    // Skips unrecognized content. For example, with the element at depth 1 and an unknown child at
    // depth 2, reading stops at the element's own end tag at depth 1.
    if(!(xr.NodeType == XmlNodeType.EndElement))
    while (xr.Read() && xr.Depth != _xr_depth) 
    {}
    }
    else xr.ObjectParsingStart(o);
    // Steps past the end tag, or past a self-closing tag, so the caller's next CanDeserialize
    // check sees the following sibling.
    xr.Read();
    // Both branches call ObjectParsingStart, so every object gets a matching ObjectParsingEnd,
    // after its node is fully consumed.
    xr.ObjectParsingEnd(o);
    return o;
        }
        public static new element Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                element val = null;
                try {
                    val = Deserialize(xr);
                    // Once the root node and its end tag are consumed, the reader should be at end
                    // of input; any further content is recorded as not fully parsed.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                    
                }
                catch (Exception ex) {
                    // Exceptions thrown while parsing join the recorded problems instead of
                    // escaping the using block.
                    xr.AddException(ex);
                }
                
                // Recorded problems, including the trailing-content check, are raised here after
                // the parse rather than inside Deserialize(XmlReaderEx).
                xr.ThrowExceptionsIfAny();
                return val;
            }
            
        }
        public new static element Deserialize(string s) {
            // Encodes the text as UTF-8 and parses it with no path.
            return element.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public new static element DeserializeFromFile(string path) {
            using (var fs = File.OpenRead(path))
                return element.Deserialize(fs, null);
        }
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public new async static Task<element> DeserializeFromFileAsync(string path) {
            using (var sr = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(sr);
                    // CopyToAsync leaves the buffer positioned at its end; without rewinding, the
                    // reader would see no input.
                    sr.Position = 0;
                    return element.Deserialize(sr, null);
                }
            }
        }
        /// <summary>
        /// Checks the current node only and never moves the reader; the NodeType test keeps an end
        /// tag with the same name from matching.
        /// </summary>
        public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        public element CopyTo(element dest, MappingContext ctx) {
            // Scalar attributes and anyAttribute come from CopyToAtomic; final and block, which it
            // skips, are copied below.
            CopyToAtomic(dest);
            // ctx.GetInstance supplies the destination object for each source part, and that
            // part's own CopyTo fills it.
            if (this.final != null) dest.final = this.final.CopyTo(ctx.GetInstance<derivationSet>(this.final), ctx); else dest.final = null;
            if (this.block != null) dest.block = this.block.CopyTo(ctx.GetInstance<blockSet>(this.block), ctx); else dest.block = null;
            // Assigned by reference, so the source and the copy share one annotation object.
            if (this.annotation != null) dest.annotation = this.annotation; else dest.annotation = null;
            if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<element.__choiceType_0>(this._choice_0), ctx); else dest._choice_0 = null;
            // A non-empty source list is replaced by a new list of copies. An empty or null source
            // only clears an existing destination list: a destination holding 3 constraints keeps
            // its list object but ends with 0 items, and a null destination list stays null.
            if (this.xs_identityConstraint != null && this.xs_identityConstraint.Any()) dest.xs_identityConstraint = this.xs_identityConstraint.Select(o => o.CopyTo(ctx.GetInstance<identityConstraint_group>(o), ctx)).ToBindingList();
            else if (dest.xs_identityConstraint != null) dest.xs_identityConstraint.Clear();
            // AfterCopy runs last, once every field of dest is set.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            // Each clone gets a fresh MappingContext, so its mappings are kept apart from those of
            // any other copy.
            return this.CopyTo(new element(), new MappingContext());
        }
        public element CopyToAtomic(element dest) {
            //Atomiza - s pohledu xml-child v hierarchii nepatří do dědičnosti
            dest.id = this.id;
            dest.name = this.name;
            dest.type = this.type;
            dest.substitutionGroup = this.substitutionGroup;
            dest.@default = this.@default;
            dest.@fixed = this.@fixed;
            dest.nillable = this.nillable;
            dest.@abstract = this.@abstract;
            dest.anyAttribute = this.anyAttribute;
            return dest;
        }
        public override Node ToNode(Node _n = null,INodeMap ctx = null)
        {
            // Without a context a new one is made, so no node can be reused on this call.
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "element" };
            Node _baseNode;
            // If the context already holds a node for this object, its children are added to _n
            // and the base mapping is skipped, so an object reached again reuses that node's
            // contents.
            if (ctx.TryGetNode(this, out _baseNode)) {
                _n.AddChildrenFromTypeNode(_baseNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
            }

    }
    #pragma warning restore 1591
}



namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    using system = System;

    /// <summary>
    /// Maps an xs:attribute declaration the same way as element, but with fewer attributes;
    /// annotation and a local simpleType are its only recognized children, read in that order.
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:attribute")]
    public class attribute : topLevelAttribute,INativeSerializable,IValidatable,obvaRel.Xsd.ITree,INotifyPropertyChanged,ICloneable,obvaRel.Xsd.AtomicTypes.IOpenAttrs {
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("attribute", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static attribute Deserialize(XmlReaderEx xr) {
            if (!CanDeserialize(xr, "attribute", "http://www.w3.org/2001/XMLSchema")) xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:attribute'", xr));
            var o = new attribute();
            if (xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString());
            if (xr.MoveToAttribute("name", "")) xr.Try(() => o.name = xr.ReadContentAsString());
            // Like element's type, this goes through DeserializerMapper.Qualify instead of being
            // stored as raw text.
            if (xr.MoveToAttribute("type", "")) xr.Try(() => o.type = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
            if (xr.MoveToAttribute("default", "")) xr.Try(() => o.@default = xr.ReadContentAsString());
            if (xr.MoveToAttribute("fixed", "")) xr.Try(() => o.@fixed = xr.ReadContentAsString());
            xr.MoveToElement();
    if (!xr.IsEmptyElement) {
    int _xr_depth = xr.Depth;
    xr.ObjectParsingStart(o);
    xr.Read();
                // If simpleType appears before annotation, annotation is no longer current when
                // checked and is skipped along with other unrecognized content.
                if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = annotation.Deserialize(xr);
                if (localSimpleType.CanDeserialize(xr, "simpleType", "http://www.w3.org/2001/XMLSchema")) o.simpleType = localSimpleType.Deserialize(xr);
    if(!(xr.NodeType == XmlNodeType.EndElement))
    while (xr.Read() && xr.Depth != _xr_depth) 
    {}
    }
    else xr.ObjectParsingStart(o);
    // Leaves the reader past this node, as the parent's next check requires.
    xr.Read();
    xr.ObjectParsingEnd(o);
    return o;
        }
        public static new attribute Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                attribute val = null;
                try {
                    val = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                    
                }
                catch (Exception ex) {
                    xr.AddException(ex);
                }
                
                xr.ThrowExceptionsIfAny();
                return val;
            }
            
        }
        public new static attribute Deserialize(string s) {
            return attribute.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public new static attribute DeserializeFromFile(string path) {
            using (var fs = File.OpenRead(path))
                return attribute.Deserialize(fs, null);
        }
        public new async static Task<attribute> DeserializeFromFileAsync(string path) {
            using (var sr = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(sr);
                    sr.Position = 0;
                    return attribute.Deserialize(sr, null);
                }
            }
        }
        public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        public attribute CopyTo(attribute dest, MappingContext ctx) {
            CopyToAtomic(dest);
            if (this.annotation != null) dest.annotation = this.annotation; else dest.annotation = null;
            // Both children are shared by reference with the source rather than copied through the
            // context.
            if (this.simpleType != null) dest.simpleType = this.simpleType; else dest.simpleType = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            return this.CopyTo(new attribute(), new MappingContext());
        }
        /// <summary>
        /// Covers every attribute read in Deserialize, so CopyTo adds only the two children.
        /// </summary>
        public attribute CopyToAtomic(attribute dest) {
            //Atomiza - s pohledu xml-child v hierarchii nepatří do dědičnosti
            dest.id = this.id;
            dest.name = this.name;
            dest.type = this.type;
            dest.@default = this.@default;
            dest.@fixed = this.@fixed;
            dest.anyAttribute = this.anyAttribute;
            return dest;
        }
        public override Node ToNode(Node _n = null,INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "attribute" };
            Node _baseNode;
            if (ctx.TryGetNode(this, out _baseNode)) {
                _n.AddChildrenFromTypeNode(_baseNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
            }

    }
    #pragma warning restore 1591
}



namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    using system = System;

    /// <summary>
    /// Maps an xs:notation declaration: four attributes and an optional leading annotation, its
    /// only recognized child.
    /// </summary>
    [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:notation")]
    public class notation : _notationType,INativeSerializable,IValidatable,obvaRel.Xsd.ITree,INotifyPropertyChanged,ICloneable,obvaRel.Xsd.AtomicTypes.IOpenAttrs {
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("notation", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static notation Deserialize(XmlReaderEx xr) {
            if (!CanDeserialize(xr, "notation", "http://www.w3.org/2001/XMLSchema")) xr.AddException(new UnexpectedNodeException("'http://www.w3.org/2001/XMLSchema:notation'", xr));
            var o = new notation();
            if (xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString());
            if (xr.MoveToAttribute("name", "")) xr.Try(() => o.name = xr.ReadContentAsString());
            // public is a C# keyword, so the property name is escaped with @.
            if (xr.MoveToAttribute("public", "")) xr.Try(() => o.@public = xr.ReadContentAsString());
            if (xr.MoveToAttribute("system", "")) xr.Try(() => o.system = xr.ReadContentAsString());
            xr.MoveToElement();
    if (!xr.IsEmptyElement) {
    int _xr_depth = xr.Depth;
    xr.ObjectParsingStart(o);
    xr.Read();
                // Any first child other than annotation is skipped by the loop below, along with
                // everything after it.
                if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = annotation.Deserialize(xr);
    if(!(xr.NodeType == XmlNodeType.EndElement))
    while (xr.Read() && xr.Depth != _xr_depth) 
    {}
    }
    else xr.ObjectParsingStart(o);
    xr.Read();
    xr.ObjectParsingEnd(o);
    return o;
        }
        public static new notation Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                notation val = null;
                try {
                    val = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                    
                }
                catch (Exception ex) {
                    xr.AddException(ex);
                }
                
                xr.ThrowExceptionsIfAny();
                return val;
            }
            
        }
        public new static notation Deserialize(string s) {
            return notation.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public new static notation DeserializeFromFile(string path) {
            using (var fs = File.OpenRead(path))
                return notation.Deserialize(fs, null);
        }
        public new async static Task<notation> DeserializeFromFileAsync(string path) {
            using (var sr = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(sr);
                    sr.Position = 0;
                    return notation.Deserialize(sr, null);
                }
            }
        }
        public new static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        public notation CopyTo(notation dest, MappingContext ctx) {
            CopyToAtomic(dest);
            // Shared by reference; no context lookup is involved.
            if (this.annotation != null) dest.annotation = this.annotation; else dest.annotation = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            return this.CopyTo(new notation(), new MappingContext());
        }
        public notation CopyToAtomic(notation dest) {
            //Atomiza - s pohledu xml-child v hierarchii nepatří do dědičnosti
            dest.anyAttribute = this.anyAttribute;
            dest.id = this.id;
            dest.name = this.name;
            dest.@public = this.@public;
            dest.system = this.system;
            return dest;
        }
        public override Node ToNode(Node _n = null,INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "notation" };
            Node _baseNode;
            // Same reuse as element: a node already mapped for this object supplies the children,
            // and base.ToNode is not called.
            if (ctx.TryGetNode(this, out _baseNode)) {
                _n.AddChildrenFromTypeNode(_baseNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
            }

    }
    #pragma warning restore 1591
}
