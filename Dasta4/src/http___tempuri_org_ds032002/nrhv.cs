/*
 * Three element classes of the ds032002 namespace, nrhv, ivv and ilb, read and write their XML,
 * copy themselves and map themselves to Node trees, each on top of its own base type. Reading from
 * a file, a string or a stream goes through the Stream overload, which creates one XmlReaderEx,
 * parses the root element with the reader-based Deserialize and then calls ThrowExceptionsIfAny.
 * The reader-based Deserialize reports each schema mismatch to the reader through AddException and
 * keeps parsing. ilb's version calls the reader-based Deserialize of its child classes in turn.
 * CopyTo and ToNode pass one context through a whole object graph, and that context records which
 * objects were already handled.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO;
using System.Text;
using obvaRel.Xsd;
using System.Xml.Schema;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations;


#pragma warning disable 1591

namespace Dasta4.http___tempuri_org_ds032002 {
    /// <remarks/>
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:nrhv", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class nrhv : _nrhvType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        private object _parent;

        /// <summary>
        /// Adds nothing to the base output; SerializeAsElement puts the nrhv start and end tags in
        /// the tempuri ds032002 namespace around this call.
        /// </summary>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("nrhv","http://tempuri.org/ds032002");

            Serialize(xw);

            xw.WriteEndElement();
        }

        /// <summary>
        /// The reader must sit on the nrhv start tag. On return it sits just past the element's end
        /// tag, or past the empty element, so a parent can go on to its next sibling. A wrong
        /// element name is reported but does not stop the parse.
        /// </summary>
        public static nrhv Deserialize(XmlReaderEx xr) {
            if(!CanDeserialize(xr, "nrhv", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:nrhv'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3274 });

            if(xr.MoveToFirstAttribute()) {
                // Keys are the namespace, a colon and the local name. Unqualified attributes have
                // an empty namespace, so an unprefixed hvyk gives ":hvyk" and matches.
                var knownAttributes = new HashSet<string> { ":hdavyk", ":hvyk", ":hpocvyk" };
                do {
                    // Namespace declarations and XML Schema instance attributes such as xsi:type
                    // are accepted besides the three known ones.
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3274 });
                } while(xr.MoveToNextAttribute());
            }

            var o = new nrhv();
            // The empty namespace argument matches only unprefixed attributes. Try runs the read
            // together with the schema line it belongs to, so a value that fails to read is
            // reported against that line.
            if(xr.MoveToAttribute("hdavyk", "")) xr.Try(() => { o.hdavyk = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 3276);
            if(xr.MoveToAttribute("hvyk", "")) xr.Try(() => { o.hvyk = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 3277);
            if(xr.MoveToAttribute("hpocvyk", "")) xr.Try(() => { o.hpocvyk = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds032002.xsd", 3278);
            // Returns from the attribute node to the element, because IsEmptyElement and Depth
            // below must describe the element itself.
            xr.MoveToElement();

            // A self-closing nrhv element has no end tag, so only the final Read is needed to move
            // past it.
            if(!xr.IsEmptyElement) {
                // This is the depth of the start tag. The skip loop stops at the first node back
                // at this depth, which is the matching end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves to the first node inside the element. nrhv takes no content here, so
                // anything except the end tag is reported. Example: in <nrhv hvyk="a">x</nrhv>,
                // this Read lands on the text "x", which is reported, and the loop then reads up
                // to the end tag.
                xr.Read();
                if(xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 3274 });
                    while(xr.Read() && xr.Depth != depth) { }
                }
            } else xr.ObjectParsingStart(o);

            // Steps past the end tag, or past the empty element, so the reader rests on whatever
            // follows nrhv.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static nrhv Deserialize(Stream sr, string path = null) {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                nrhv result = null;
                try {
                    result = Deserialize(xr);
                    // If the reader has not reached the end after the root element, the document
                    // has trailing content.
                    if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception e) {
                    // Exceptions thrown during the parse are added to the same list, so every
                    // problem goes through ThrowExceptionsIfAny together.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }

        public static nrhv Deserialize(string s) {
            // The text is encoded as UTF-8 bytes before the stream parse.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static nrhv DeserializeFromFile(string path) {
            using(FileStream fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        /// <summary>
        /// The whole file is copied into memory asynchronously; the parse itself is synchronous,
        /// and memory use grows with file size.
        /// </summary>
        public static async Task<nrhv> DeserializeFromFileAsync(string path) {
            using(var ms = new MemoryStream()) {
                using(FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the position at the end. Without this rewind the reader
                    // would see no data.
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }

        /// <summary>
        /// All three must match. Requiring an Element node means that an end tag with the same name
        /// is not taken as a new element.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        [NotMapped]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:nrhv:__Parent")]
        [XmlIgnore]
        public object __Parent {
            get { return _parent; }
            set { _parent = value; }
        }

        public nrhv CopyTo(nrhv dest, MappingContext ctx) {
            // DestInstances.Add returns false when dest was already recorded in this context.
            // Returning early copies an object shared within a graph only once and keeps reference
            // cycles from recursing.
            if(!ctx.DestInstances.Add(dest)) return dest;

            // nrhv has no child elements, so the three attribute values are all that is copied.
            CopyToAtomic(dest);

            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            // Each Clone uses a fresh context, so separate clones share no records.
            return CopyTo(new nrhv(), new MappingContext());
        }
        /// <summary>
        /// Copies only the attribute strings; it does not record dest in a context or call
        /// AfterCopy.
        /// </summary>
        public nrhv CopyToAtomic(nrhv dest) {
            dest.hdavyk = this.hdavyk;
            dest.hvyk = this.hvyk;
            dest.hpocvyk = this.hpocvyk;
            return dest;
        }

        /// <summary>
        /// When ctx already holds a node for this object, the new node takes that node's children
        /// instead of mapping the object again. A call without arguments gets a fresh context and a
        /// node named nrhv.
        /// </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if(ctx==null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node { Name = "nrhv" };

            Node existingNode;
            if(ctx.TryGetNode(this, out existingNode)) { _n.AddChildrenFromTypeNode(existingNode); return _n; }

            return base.ToNode(_n, ctx);
        }
    }

    /// <remarks/>
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:ivv", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class ivv : _ivvType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        private object _parent;

        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ivv","http://tempuri.org/ds032002");

            Serialize(xw);

            xw.WriteEndElement();
        }

        /// <summary>
        /// Same flow as nrhv's reader-based Deserialize, but no attributes are read and any content
        /// inside the element is reported and skipped.
        /// </summary>
        public static ivv Deserialize(XmlReaderEx xr) {
            if(!CanDeserialize(xr, "ivv", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:ivv'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2715 });

            // Only the attribute the reader lands on first is checked here.
            if(xr.MoveToFirstAttribute()) {
                if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2715 });
            }

            var o = new ivv();
            xr.MoveToElement();

            if(!xr.IsEmptyElement) {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if(xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2715 });
                    while(xr.Read() && xr.Depth != depth) { }
                }
            } else xr.ObjectParsingStart(o);

            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static ivv Deserialize(Stream sr, string path = null) {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                ivv result = null;
                try {
                    result = Deserialize(xr);
                    if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }

        public static ivv Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static ivv DeserializeFromFile(string path) {
            using(FileStream fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        public static async Task<ivv> DeserializeFromFileAsync(string path) {
            using(var ms = new MemoryStream()) {
                using(FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        [NotMapped]
        [XmlIgnore]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:ivv:__Parent")]
        public object __Parent {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// ivv has no values of its own to copy, so CopyTo only records dest and calls AfterCopy.
        /// </summary>
        public ivv CopyTo(ivv dest, MappingContext ctx) {
            if(!ctx.DestInstances.Add(dest)) return dest;

            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            return CopyTo(new ivv(), new MappingContext());
        }
        /// <summary>
        /// ivv has no attribute values to copy, so dest is returned unchanged.
        /// </summary>
        public ivv CopyToAtomic(ivv dest) {
            return dest;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if(ctx==null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node { Name = "ivv" };

            Node existingNode;
            if(ctx.TryGetNode(this, out existingNode)) { _n.AddChildrenFromTypeNode(existingNode); return _n; }

            return base.ToNode(_n, ctx);
        }
    }

    /// <remarks/>
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:ilb", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class ilb : _ilbType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        private object _parent;

        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }

        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ilb","http://tempuri.org/ds032002");

            Serialize(xw);

            xw.WriteEndElement();
        }

        /// <summary>
        /// Same outer flow as nrhv. Inside the element it reads the optional children lp, lph and
        /// ehk, in that order.
        /// </summary>
        public static ilb Deserialize(XmlReaderEx xr) {
            if(!CanDeserialize(xr, "ilb", "http://tempuri.org/ds032002"))
                xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:ilb'", xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2718 });

            if(xr.MoveToFirstAttribute()) {
                if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2718 });
            }

            var o = new ilb();
            xr.MoveToElement();

            if(!xr.IsEmptyElement) {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Each child is optional and is tried only once, in the order lp, lph, ehk. Each
                // child's Deserialize leaves the reader past that child, ready for the next check.
                // Example: with children ehk then lp, the lp and lph checks fail, ehk is read, and
                // the reader then rests on lp, which the end-tag check below reports and skips.
                if(Dasta4.http___tempuri_org_ds032002.lp.CanDeserialize(xr, "lp", "http://tempuri.org/ds032002")) o.lp = Dasta4.http___tempuri_org_ds032002.lp.Deserialize(xr);
                if(Dasta4.http___tempuri_org_ds032002.lph.CanDeserialize(xr, "lph", "http://tempuri.org/ds032002")) o.lph = Dasta4.http___tempuri_org_ds032002.lph.Deserialize(xr);
                if(Dasta4.http___tempuri_org_ds032002.ehk.CanDeserialize(xr, "ehk", "http://tempuri.org/ds032002")) o.ehk = Dasta4.http___tempuri_org_ds032002.ehk.Deserialize(xr);
                if(xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2718 });
                    while(xr.Read() && xr.Depth != depth) { }
                }
            } else xr.ObjectParsingStart(o);

            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        public static ilb Deserialize(Stream sr, string path = null) {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                ilb result = null;
                try {
                    result = Deserialize(xr);
                    if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }

        public static ilb Deserialize(string s) {
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        public static ilb DeserializeFromFile(string path) {
            using(FileStream fs = File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }

        public static async Task<ilb> DeserializeFromFileAsync(string path) {
            using(var ms = new MemoryStream()) {
                using(FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms);
                }
            }
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        [FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:ilb:__Parent")]
        [XmlIgnore]
        [NotMapped]
        public object __Parent {
            get { return _parent; }
            set { _parent = value; }
        }

        public ilb CopyTo(ilb dest, MappingContext ctx) {
            if(!ctx.DestInstances.Add(dest)) return dest;

            // GetInstance supplies the destination object for a source child. Passing the same ctx
            // down lets shared children and cycles resolve to one copy. A null child in the source
            // clears the child in dest.
            if(this.lp != null) dest.lp = this.lp.CopyTo(ctx.GetInstance<lp>(this.lp), ctx); else dest.lp = null;
            if(this.lph != null) dest.lph = this.lph.CopyTo(ctx.GetInstance<lph>(this.lph), ctx); else dest.lph = null;
            if(this.ehk != null) dest.ehk = this.ehk.CopyTo(ctx.GetInstance<ehk>(this.ehk), ctx); else dest.ehk = null;

            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            return CopyTo(new ilb(), new MappingContext());
        }
        /// <summary>
        /// ilb has no attribute values; its children are copied only by CopyTo.
        /// </summary>
        public ilb CopyToAtomic(ilb dest) {
            return dest;
        }

        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if(ctx==null) ctx = new MappingContextBase();
            if(_n == null) _n = new Node { Name = "ilb" };

            Node existingNode;
            if(ctx.TryGetNode(this, out existingNode)) { _n.AddChildrenFromTypeNode(existingNode); return _n; }

            return base.ToNode(_n, ctx);
        }
    }
}

#pragma warning restore 1591
