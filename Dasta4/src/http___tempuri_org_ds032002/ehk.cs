/*
 * Turns the ehk element of the ds032002 schema into an ehk object and back, and deep-copies and
 * maps it into a node tree. Deserialize checks the start tag and the allowed attributes, reads the
 * three string attributes, then reads the optional priloha child followed by any number of
 * int_pril children. Errors are collected on the XmlReaderEx rather than thrown at once. The
 * stream, string and file overloads raise the collected errors together after parsing. CopyTo and
 * Clone share a MappingContext so that an object reached twice is copied only once.
 */
using System.Linq;
using obvaRel.Util;

namespace Dasta4.http___tempuri_org_ds032002 {
    
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:ehk", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public class ehk : _ehkType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing field for __Parent, the link to the object that contains this one.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Writing is left entirely to the base type; SerializeAsElement adds the surrounding ehk
        /// start and end tags.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ehk", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the ehk start tag and leaves it just past the element's end, so a
        /// parent parser can go straight on to the next sibling.
        /// </summary>
        public static new ehk Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            ehk o;
            int d;
            bool c = (xr.NamespaceURI == "http://tempuri.org/ds032002");
            bool b = (xr.LocalName == "ehk");
            bool a = (xr.NodeType == System.Xml.XmlNodeType.Element);
            // A matching start tag needs no action; a mismatch is recorded and parsing still goes
            // on.
            if ((c && b) && a) ;
            else {
                obvaRel.Xsd.UnexpectedNodeException unexpectedNodeException;
                unexpectedNodeException = new obvaRel.Xsd.UnexpectedNodeException("\'http://tempuri.org/ds032002:ehk\'", xr);
                unexpectedNodeException.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                unexpectedNodeException.XsdLineNr = new System.Nullable<int>(2774);
                xr.AddException(unexpectedNodeException);
            }
            if (xr.MoveToFirstAttribute()) {
                System.Collections.Generic.HashSet<string> hashSet;
                // Attributes without a namespace have an empty NamespaceURI, so typ_s_ehk is
                // looked up as ":typ_s_ehk". That is why each allowed name starts with a colon.
                hashSet = new System.Collections.Generic.HashSet<string> {
                        ":typ_s_ehk",
                        ":spec_syst",
                        ":kod_k_c"};
                do {
                    // Namespace declarations and xsi attributes are never reported, whatever their
                    // name.
                    c = (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/");
                    b = (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance");
                    if (((c && b) && !hashSet.Contains((xr.NamespaceURI + ":" + xr.LocalName)))) {
                        obvaRel.Xsd.UnexpectedAttributeException unexpectedAttributeException;
                        unexpectedAttributeException = new obvaRel.Xsd.UnexpectedAttributeException(xr);
                        unexpectedAttributeException.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                        unexpectedAttributeException.XsdLineNr = new System.Nullable<int>(2774);
                        xr.AddException(unexpectedAttributeException);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            o = new ehk();
            // Each attribute is looked up by name with an empty namespace, and an absent one
            // leaves its property unset. Every read runs inside xr.Try, tagged with the schema
            // file and the position of that attribute's declaration.
            if (xr.MoveToAttribute("typ_s_ehk", ""))
                xr.Try(() => {
                        o.typ_s_ehk = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds032002.xsd", 2780);
            if (xr.MoveToAttribute("spec_syst", ""))
                xr.Try(() => {
                        o.spec_syst = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds032002.xsd", 2789);
            if (xr.MoveToAttribute("kod_k_c", ""))
                xr.Try(() => {
                        o.kod_k_c = xr.ReadContentAsString();
                    }, @"C:\hg\dasta4\ds032002.xsd", 2790);
            // Returns from the attributes to the element itself, so that IsEmptyElement and Depth
            // describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's depth is kept so that error recovery can skip forward to its
                // matching end tag.
                d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // priloha is optional and is only recognised before the first int_pril.
                c = priloha.CanDeserialize(xr, "priloha", "http://tempuri.org/ds032002");
                if (c)
                    o.priloha = priloha.Deserialize(xr);
                System.ComponentModel.BindingList<int_pril> list;
                // The list is assigned even when no int_pril follows, so a parsed ehk never has a
                // null int_pril.
                list = new System.ComponentModel.BindingList<int_pril>();
                while ((b = Dasta4.http___tempuri_org_ds032002.int_pril.CanDeserialize(xr, "int_pril", "http://tempuri.org/ds032002"))) {
                    list.Add(Dasta4.http___tempuri_org_ds032002.int_pril.Deserialize(xr));
                }
                o.int_pril = list;
                // After the children the reader must be on ehk's end tag; anything else is
                // recorded as unexpected.
                a = (xr.NodeType == System.Xml.XmlNodeType.EndElement);
                if (a)
                    ;
                else {
                    obvaRel.Xsd.UnexpectedNodeException unexpectedNodeException;
                    unexpectedNodeException = new obvaRel.Xsd.UnexpectedNodeException(xr);
                    unexpectedNodeException.XsdPath = @"C:\hg\dasta4\ds032002.xsd";
                    unexpectedNodeException.XsdLineNr = new System.Nullable<int>(2774);
                    xr.AddException(unexpectedNodeException);
                    // Skips the remaining content until the reader is back at the element's depth,
                    // which is its end tag.
                    while ((xr.Read()
                                && (xr.Depth != d)))
                        ;
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing tag when the element is empty.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// The top-level parse. An exception thrown during parsing is added to the collected errors
        /// instead of escaping directly, and leftover content after the element counts as an error
        /// too.
        /// </summary>
        public static ehk Deserialize(System.IO.Stream sr, string path=default(string)) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path)) {
                ehk o = null;
                try {
                    o = Deserialize(xr);
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }
                // Throws if any error was collected, so o is returned only from an error-free
                // parse.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static ehk Deserialize(string s) {
            // The text is encoded as UTF-8 bytes before being parsed as a stream.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static ehk DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is buffered in memory, rewound, and
        /// then parsed synchronously.
        /// </summary>
        public async static System.Threading.Tasks.Task<ehk> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// Parent parsers use this test to decide whether the current node starts a child of this
        /// type.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns)
                        && (xr.LocalName == localName))
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// XmlIgnore and NotMapped keep this back link out of XML serialization and out of data
        /// mapping.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:ehk:__Parent")]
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
        
        /// <summary>
        /// If dest is already in ctx.DestInstances, it has been filled or is being filled, so it is
        /// returned as is. This stops repeated or cyclic references from being copied twice.
        /// </summary>
        public ehk CopyTo(ehk dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            if ((this.priloha != null))
                dest.priloha = this.priloha.CopyTo(ctx.GetInstance<priloha>(this.priloha), ctx);
            else
                dest.priloha = null;
            // When the source list is null or empty, dest.int_pril is left unchanged.
            if (((this.int_pril != null)
                        && this.int_pril.Any()))
                dest.int_pril = this.int_pril.Select(o 
                        => o.CopyTo(ctx.GetInstance<int_pril>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // A fresh context makes each Clone an independent deep copy.
            return this.CopyTo(new ehk(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the three string attributes; child objects are handled by CopyTo.
        /// </summary>
        public ehk CopyToAtomic(ehk dest) {
            dest.typ_s_ehk = this.typ_s_ehk;
            dest.spec_syst = this.spec_syst;
            dest.kod_k_c = this.kod_k_c;
            return dest;
        }
        
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=default(obvaRel.Xsd.Node), obvaRel.Xsd.INodeMap ctx=default(obvaRel.Xsd.INodeMap)) {
            if ((ctx == null))
                ctx = new obvaRel.Util.MappingContextBase();
            if ((_n == null))
                _n = new obvaRel.Xsd.Node() {
                        Name = "ehk"};
            obvaRel.Xsd.Node unionNode;
            // If ctx already holds a node for this object, its children are reused instead of
            // being built again by the base type.
            if (ctx.TryGetNode(this, out unionNode)) {
                _n.AddChildrenFromTypeNode(unionNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
