/*
 * Maps the lgcesn XML element to an object and back, and also copies, clones and converts it to a
 * generic node tree. Deserialize(XmlReaderEx) checks the element name and attributes, reads nine
 * known attributes, then reads consecutive VETA children into a BindingList. Most problems are
 * recorded on the reader as exceptions rather than thrown at once. The stream, string and file
 * overloads wrap that method, require the whole input to be consumed and then call
 * ThrowExceptionsIfAny. CopyTo uses a MappingContext so each destination is filled only once,
 * copying attributes through CopyToAtomic and VETA children recursively; writing, action diffing
 * and node conversion defer mostly to _lgcesnType.
 */
namespace Dasta4 
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.ComponentModel;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using System.Runtime.Serialization;
    
    [obvaRel.Util.Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri = "lgcesn")]
    [DataContract(Name="lgcesn", Namespace="")]
    public class lgcesn : _lgcesnType, obvaRel.Util.INativeSerializable, IValidatable, IVersioned<lgcesn>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backing field for __Parent; neither Deserialize nor CopyTo sets it.
        /// </summary>
        private System.Object parent;
        
        /// <summary>
        /// Receives a XML serializer, that is deriving from this type, and should call back
        /// the ancestral serializer.
        /// </summary>
        /// <param name="xw">
        /// An XmlWriter open and positioned to serialize the type.
        /// </param>
        public override void Serialize(XmlWriter xw) {
            // Writes only the content and no start tag, so the caller must already have opened the
            // element, as SerializeAsElement does.
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            // Uses the same name and empty namespace that CanDeserialize checks for when reading.
            xw.WriteStartElement("lgcesn", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static lgcesn Deserialize(XmlReaderEx xr) {
            // A wrong element is only recorded, and parsing continues on it, so the error appears
            // when the collected exceptions are thrown.
            if ((lgcesn.CanDeserialize(xr, "lgcesn", "") == false)) {
                xr.AddException(new UnexpectedNodeException("\':lgcesn\'", xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=256 });
            }
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace, a colon and the local name; these attributes are
                // unqualified, so their namespace is empty and dat_gen is looked up as ":dat_gen".
                var allowedAttributes = new HashSet<string>() {
                                          ":dat_gen"
                    ,                     ":cas_gen"
                    ,                     ":ver_nclp"
                    ,                     ":ver_ds"
                    ,                     ":uzivatel"
                    ,                     ":cis_klic"
                    ,                     ":e_vsid"
                    ,                     ":e_vsname"
                    ,                     ":e_vsverid"};
                do {
                    // Namespace declarations and XMLSchema-instance attributes are always
                    // accepted; any other unknown attribute adds one UnexpectedAttributeException
                    // and the loop continues.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (allowedAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false)))) {
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=256 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            lgcesn o = new lgcesn();
            // A missing attribute leaves the property at its default; each read is passed to
            // xr.Try together with a schema line number used when reporting a failure.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(delegate {
                        // Only dat_gen and cas_gen are parsed, through Date.Parse and Time.Parse;
                        // the other seven values are stored as raw strings.
                        o.dat_gen = Date.Parse(xr.ReadContentAsString());                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(delegate {
                        o.cas_gen = Time.Parse(xr.ReadContentAsString());                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(delegate {
                        o.ver_nclp = xr.ReadContentAsString();                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(delegate {
                        o.ver_ds = xr.ReadContentAsString();                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(delegate {
                        o.uzivatel = xr.ReadContentAsString();                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(delegate {
                        o.cis_klic = xr.ReadContentAsString();                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(delegate {
                        o.e_vsid = xr.ReadContentAsString();                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(delegate {
                        o.e_vsname = xr.ReadContentAsString();                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(delegate {
                        o.e_vsverid = xr.ReadContentAsString();                    }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Returns from the attribute to the element node, which IsEmptyElement and the
            // following Read depend on.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Remembers the element's depth so that error recovery can skip forward to its own
                // end tag.
                var parentDepth = xr.Depth;
                // ObjectParsingStart runs on both branches before the final Read and is paired
                // with ObjectParsingEnd after it.
                xr.ObjectParsingStart(o);
                xr.Read();
                // A non-empty element always gets a list, possibly empty; for an empty element
                // VETA is never assigned.
                BindingList<lgcesnVetaType> _vETA = new BindingList<lgcesnVetaType>();
                // Only a run of consecutive VETA elements is taken, so each nested Deserialize
                // must leave the reader on the following node.
                while (lgcesnVetaType.CanDeserialize(xr, "VETA", "")) {
                    _vETA.Add(lgcesnVetaType.Deserialize(xr));
                }
                o.VETA = _vETA;
                // Example: in an lgcesn element holding a VETA followed by an X element, the
                // reader stops on X, one exception is added, and reads continue until the depth
                // returns to parentDepth at the lgcesn end tag.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=256 });
                    while ((xr.Read() 
                                && (xr.Depth != parentDepth))) {
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element itself, so the reader rests after lgcesn.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// This conveniently deserializes a XML stream into the object to be deserialized.
        /// </summary>
        /// <param name="sr">
        /// The input XML stream.
        /// </param>
        /// <param name="path">
        /// A filename, for error display. Does not affect the parsing behavior.
        /// </param>
        /// <returns>
        /// The de-serialized object.
        /// </returns>
        public static lgcesn Deserialize(System.IO.Stream sr, string path = null) {
            // The path only labels errors.
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                lgcesn o = null;
                try {
                    o = lgcesn.Deserialize(xr);
                    // Content left after the root element is reported as NotFullyParsedException.
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception ex) {
                    // An exception thrown while parsing is merged with those already collected, so
                    // all of them are reported together.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static lgcesn Deserialize(string s) {
            // The string is encoded as UTF-8 before parsing.
            return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        public static lgcesn DeserializeFromFile(string path) {
            using(var fileStream = System.IO.File.OpenRead(path))
            {
                return Deserialize(fileStream);
            }
        }
        
        /// <summary>
        /// Only the file copy is asynchronous; the whole file is buffered in memory and then parsed
        /// synchronously.
        /// </summary>
        public static async Task<lgcesn> DeserializeFromFileAsync(string path) {
            using (var s = new System.IO.MemoryStream())
            {
                using (var file = System.IO.File.OpenRead(path))
                {
                    await file.CopyToAsync(s);
                    // Rewinds the buffer after copying; without this the reader would start at the
                    // end.
                    s.Position = 0;
                    return Deserialize(s);
                }
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Matches element nodes only; an attribute or text node with the same name fails.
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element));
        }
        
        /// <summary>
        /// Casts the argument, so a non-null newVersion of another type throws
        /// InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (lgcesn)newVersion);
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lgcesn newVersion) {
            return base.GetActions(ctx, (_lgcesnType)newVersion);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [NotMapped]
        [Field(NodeUri = "lgcesn:__Parent", Required = true, Optional = false)]
        [DataMember(Name="__Parent")]
        public object __Parent {
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }
        
        public lgcesn CopyTo(lgcesn dest, MappingContext ctx) {
            // Add returns false when dest was already visited, and dest is then returned
            // unchanged, which stops repeated or cyclic copying.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            CopyToAtomic(dest);
            // An empty or null source VETA leaves dest.VETA as it was; each child is copied into
            // the instance ctx.GetInstance returns for it.
            if (((this.VETA != null) 
                        && this.VETA.Any())) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lgcesnVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Each Clone uses a fresh context, and the parent link is not copied.
            return CopyTo(new lgcesn(), new MappingContext());
        }
        
        public lgcesn CopyToAtomic(lgcesn dest) {
            // Plain assignment of the nine attribute values; VETA is handled by CopyTo.
            dest.dat_gen = this.dat_gen;
            dest.cas_gen = this.cas_gen;
            dest.ver_nclp = this.ver_nclp;
            dest.ver_ds = this.ver_ds;
            dest.uzivatel = this.uzivatel;
            dest.cis_klic = this.cis_klic;
            dest.e_vsid = this.e_vsid;
            dest.e_vsname = this.e_vsname;
            dest.e_vsverid = this.e_vsverid;
            return dest;
        }
        
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {Name = "lgcesn"};
            }
            Node node;
            // When ctx already holds a node for this object, its children are added to _n and base
            // conversion is skipped, so an object reached twice is not expanded again.
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
