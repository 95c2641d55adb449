/*
 * Reads and writes the estav XML element and copies it between objects. The file, string and
 * stream Deserialize overloads all pass through the stream overload, which wraps the input in an
 * XmlReaderEx and calls the reader-level Deserialize. That method checks the element name and
 * attributes, reads nine attributes, then collects consecutive VETA children. Problems are added
 * to the reader with AddException rather than thrown at once, and the stream overload calls
 * ThrowExceptionsIfAny at the end. CopyTo and Clone copy attributes and VETA items through a
 * shared MappingContext, and ToNode reuses a node the context already holds.
 */
using System.Linq;
using obvaRel.Util;

namespace Dasta4 {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="estav", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="estav", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class estav : _estavType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Dasta4.estav>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Only the __Parent property reads or writes this field.
        /// </summary>
        private object __ParentField;
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// Uses the same name and empty namespace that Deserialize checks for, so this output can
        /// be read back by it.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement(@"estav", @"");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the estav start tag and leaves it on the node after the element.
        /// Problems are recorded on the reader and parsing goes on, so an object is returned even
        /// after a wrong name or a bad attribute.
        /// </summary>
        public static estav Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            estav o = new estav();
            // check element name
            if ((CanDeserialize(xr, "estav", "") == false)) {
                // A wrong name is only recorded; attributes and children are still read as if this
                // were estav.
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\':estav\'", xr) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = new System.Nullable<int>(157)});
            }
            // attributes
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ':' plus local name, so an unqualified dat_gen matches
                // ':dat_gen', while the same local name in any other namespace is reported.
                System.Collections.Generic.HashSet<string> expected_0 = new System.Collections.Generic.HashSet<string> {
                        ":dat_gen",
                        ":cas_gen",
                        ":ver_nclp",
                        ":ver_ds",
                        ":uzivatel",
                        ":cis_klic",
                        ":e_vsid",
                        ":e_vsname",
                        ":e_vsverid"};
                do {
                    // Namespace declarations and xsi attributes are skipped; each other unlisted
                    // attribute adds one exception without stopping the loop.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")  
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (expected_0.Contains(xr.NamespaceURI + ":" + xr.LocalName) == false))) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                                XsdLineNr = new System.Nullable<int>(157)});
                    }
                } while (xr.MoveToNextAttribute());
            }
            // single child attributes
            // attribute
            if (xr.MoveToAttribute("dat_gen", "")) {
                // Each attribute is read only if present; a missing one leaves the property as the
                // constructor set it.
                xr.Try(() => {
                            o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                        }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            }
            // attribute
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(() => {
                            o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());
                        }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            }
            // attribute
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(() => {
                            o.ver_nclp = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            }
            // attribute
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(() => {
                            o.ver_ds = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            }
            // attribute
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(() => {
                            o.uzivatel = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            }
            // attribute
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(() => {
                            o.cis_klic = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            }
            // attribute
            if (xr.MoveToAttribute("e_vsid", "")) {
                xr.Try(() => {
                            o.e_vsid = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            }
            // attribute
            if (xr.MoveToAttribute("e_vsname", "")) {
                xr.Try(() => {
                            o.e_vsname = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            }
            // attribute
            if (xr.MoveToAttribute("e_vsverid", "")) {
                xr.Try(() => {
                            o.e_vsverid = xr.ReadContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            }
            // Moves back from the attributes to the element, which IsEmptyElement and the
            // following Read need.
            xr.MoveToElement();
            // children
            if ((xr.IsEmptyElement == false)) {
                // Depth of the estav element, used below to skip to its own end tag.
                int d1 = xr.Depth;
                // Called in both branches so each parse start is paired with the ObjectParsingEnd
                // after the final Read.
                xr.ObjectParsingStart(o);
                xr.Read();
                // begin sequence
                // element
                System.ComponentModel.BindingList<estavVetaType> list_VETA = new System.ComponentModel.BindingList<estavVetaType>();
                // The loop continues only while the current node is a VETA start tag, so each
                // estavVetaType.Deserialize call must move the reader past its element.
                while (estavVetaType.CanDeserialize(xr, "VETA", "")) {
                    {
                        list_VETA.Add(estavVetaType.Deserialize(xr));
                    }
                }
                // A non-empty element always gets a list here, empty if it has no VETA children;
                // an empty estav element never reaches this line.
                o.VETA = list_VETA;
                // end sequence
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    // Any node other than the closing tag after the VETA run, such as a stray
                    // element or text, is reported once.
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = new System.Nullable<int>(157)});
                    // Reads until the reader is back at the estav depth, its end tag; Read
                    // returning false at end of input also ends the loop.
                    while ((xr.Read() && (xr.Depth != d1))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing tag, so the caller sees the next
            // node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Content left after the root adds a NotFullyParsedException, and any exception thrown
        /// while parsing is added as well; ThrowExceptionsIfAny is then called before retVal is
        /// returned.
        /// </summary>
        public static estav Deserialize(System.IO.Stream sr, string path=null) {
            using (obvaRel.Xsd.XmlReaderEx xmlReader = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                Dasta4.estav retVal = null;
                try {
                    retVal = Dasta4.estav.Deserialize(xmlReader);
                    if ((xmlReader.EOF == false)) {
                        xmlReader.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xmlReader));
                    }
                }
                catch (System.Exception ex) {
                    xmlReader.AddException(ex);
                }
                xmlReader.ThrowExceptionsIfAny();
                return retVal;
            }
        }
        
        /// <summary>
        /// The text is encoded as UTF-8 and goes through the stream overload, so the same
        /// end-of-input and error rules apply.
        /// </summary>
        public static estav Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static estav DeserializeFromFile(string path) {
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path)) {
                return Deserialize(sr);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous: the whole file is buffered in memory, then parsed
        /// synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<estav> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fileStream = System.IO.File.OpenRead(path)) {
                    await fileStream.CopyToAsync(ms);
                }
                // CopyToAsync leaves the position at the end; without rewinding, the parser would
                // see no input.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// Name, namespace and node type must all match; an end tag or text node with the same name
        /// gives false.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// A newVersion that is not an estav makes the cast throw InvalidCastException; null passes
        /// through as a null estav.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return GetActions(ctx, ((Dasta4.estav)(newVersion)));
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.estav newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="estav:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this.__ParentField;
            }
            set {
                this.__ParentField = value;
            }
        }
        
        /// <summary>
        /// If Add reports dest as already present, dest is returned untouched, which stops the same
        /// target being copied again through repeated or cyclic references.
        /// </summary>
        public Dasta4.estav CopyTo(Dasta4.estav dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            // collection
            if (((this.VETA != null) 
                        && this.VETA.Any())) {
                // Each item is copied into the instance ctx.GetInstance gives for it; a null or
                // empty source list leaves dest.VETA as it was.
                dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<estavVetaType>(o), ctx)).ToBindingList<Dasta4.estavVetaType>();
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh MappingContext keeps this copy separate from any earlier copy operation.
        /// </summary>
        public object Clone() {
            return CopyTo(new Dasta4.estav(), new MappingContext());
        }
        
        /// <summary>
        /// Copies the nine attribute values only; VETA and __Parent are left unchanged.
        /// </summary>
        public Dasta4.estav CopyToAtomic(Dasta4.estav dest) {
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
        
        /// <summary>
        /// A null _n gets a new node named estav, and a null ctx a new MappingContextBase. If ctx
        /// already has a node for this object, its children are added to _n and the base mapping is
        /// skipped, so an object reached twice is not mapped again.
        /// </summary>
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "estav";
            }
            obvaRel.Xsd.Node node = default(obvaRel.Xsd.Node);
            if ((ctx.TryGetNode(this, out node) == true)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
