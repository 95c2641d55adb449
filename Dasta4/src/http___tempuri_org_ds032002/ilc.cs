/*
 * Turns the ilc element of the ds032002 schema into an ilc object, whose only content is a list of
 * lc children, and back. Deserialize validates the start tag, rejects a foreign attribute, and
 * reads zero or more lc elements until it reaches the end tag. Errors are accumulated on the
 * XmlReaderEx and raised together by the stream-based entry points. CopyTo and Clone perform a
 * deep copy through a MappingContext that tracks which destinations have already been filled.
 */
using System.Linq;
using obvaRel.Util;

namespace Dasta4.http___tempuri_org_ds032002 {
    
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:ilc", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class ilc : _ilcType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Holds the containing object for __Parent.
        /// </summary>
        private object _parent;
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Wraps the base serialization in ilc start and end tags.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ilc", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Starts on the ilc start tag and finishes one node past the element's end.
        /// </summary>
        public static new ilc Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            ilc o;
            int d;
            bool c = (xr.NamespaceURI == "http://tempuri.org/ds032002");
            bool b = (xr.LocalName == "ilc");
            bool a = (xr.NodeType == System.Xml.XmlNodeType.Element);
            // A correct start tag takes the empty branch; a wrong one is logged and parsing
            // continues.
            if ((c && b) && a) ;
            else {
                obvaRel.Xsd.UnexpectedNodeException unexpectedNodeException;
                unexpectedNodeException = new obvaRel.Xsd.UnexpectedNodeException("\'http://tempuri.org/ds032002:ilc\'", xr);
                unexpectedNodeException.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                unexpectedNodeException.XsdLineNr = new System.Nullable<int>(2835);
                xr.AddException(unexpectedNodeException);
            }
            // ilc accepts no attributes of its own. The reader's first attribute is reported
            // unless it is a namespace declaration or belongs to the schema-instance namespace.
            if (xr.MoveToFirstAttribute()) {
                c = (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/");
                b = (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance");
                if ((c && b)) {
                    obvaRel.Xsd.UnexpectedAttributeException unexpectedAttributeException;
                    unexpectedAttributeException = new obvaRel.Xsd.UnexpectedAttributeException(xr);
                    unexpectedAttributeException.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                    unexpectedAttributeException.XsdLineNr = new System.Nullable<int>(2835);
                    xr.AddException(unexpectedAttributeException);
                }
            }
            o = new ilc();
            // Returning to the element makes IsEmptyElement and Depth refer to ilc and not to an
            // attribute.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Saved so that recovery can stop at ilc's own end tag.
                d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                System.ComponentModel.BindingList<lc> list;
                // Always assigned, so an ilc parsed from non-empty content has an lc list even if
                // it holds no items.
                list = new System.ComponentModel.BindingList<lc>();
                // Consumes consecutive lc elements. The loop stops at the first node that is not
                // an lc start tag.
                while ((c = Dasta4.http___tempuri_org_ds032002.lc.CanDeserialize(xr, "lc", "http://tempuri.org/ds032002"))) {
                    list.Add(Dasta4.http___tempuri_org_ds032002.lc.Deserialize(xr));
                }
                o.lc = list;
                a = (xr.NodeType == System.Xml.XmlNodeType.EndElement);
                if (a)
                    ;
                else {
                    obvaRel.Xsd.UnexpectedNodeException unexpectedNodeException;
                    unexpectedNodeException = new obvaRel.Xsd.UnexpectedNodeException(xr);
                    unexpectedNodeException.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                    unexpectedNodeException.XsdLineNr = new System.Nullable<int>(2835);
                    xr.AddException(unexpectedNodeException);
                    while ((xr.Read()
                                && (xr.Depth != d)))
                        ;
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Leaves ilc, whether it had content or was self-closing.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole document. Any exception is added to the collected errors, and leftover
        /// content is recorded as not fully parsed.
        /// </summary>
        public static ilc Deserialize(System.IO.Stream sr, string path=default(string)) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path)) {
                ilc o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }
                // Raises all collected errors at once, so no partly parsed object is returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static ilc Deserialize(string s) {
            // UTF-8 encoding turns the string into a stream for the overload above.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static ilc DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Buffers the file asynchronously into memory and rewinds it before the synchronous parse.
        /// </summary>
        public async static System.Threading.Tasks.Task<ilc> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// Lets a containing parser test whether the current node is an element with the given name
        /// and namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns)
                        && (xr.LocalName == localName))
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Excluded from XML output and data mapping, so the back reference never becomes content.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:ilc:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        public ilc CopyTo(ilc dest, MappingContext ctx) {
            // A destination already recorded in the context is returned unchanged, which breaks
            // cycles.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            // A null or empty lc leaves dest.lc as it was. Otherwise each item is copied into the
            // instance the context supplies for it.
            if (((this.lc != null)
                        && this.lc.Any()))
                dest.lc = this.lc.Select(o 
                        => o.CopyTo(ctx.GetInstance<lc>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Each Clone uses a new context and so produces an independent deep copy.
            return this.CopyTo(new ilc(), new MappingContext());
        }
        
        /// <summary>
        /// ilc has no simple attributes, so there is nothing to copy here and dest comes back
        /// untouched.
        /// </summary>
        public ilc CopyToAtomic(ilc dest) {
            return dest;
        }
        
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=default(obvaRel.Xsd.Node), obvaRel.Xsd.INodeMap ctx=default(obvaRel.Xsd.INodeMap)) {
            if ((ctx == null))
                ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null))
                _n = new obvaRel.Xsd.Node() {
                        Name = "ilc"};
            obvaRel.Xsd.Node unionNode;
            // A node already known to ctx has its children copied into _n; otherwise the base type
            // builds the tree.
            if (ctx.TryGetNode(this, out unionNode)) {
                _n.AddChildrenFromTypeNode(unionNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
