/*
 * Reads and writes the nclptos XML element, carrying the attributes dat_gen, cas_gen, ver_nclp,
 * ver_ds, uzivatel and cis_klic and a list of VETA children of type nclptosVetaType. The
 * path-based, string and async entry points all end in Deserialize(Stream). It creates an
 * XmlReaderEx, runs the reader-level Deserialize, adds parse problems to the reader and then calls
 * ThrowExceptionsIfAny. SerializeAsElement puts the base type's output inside an nclptos element.
 * GetActions passes straight to the base, and ToNode reuses a node the mapping context already
 * holds.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace Dasta4.Nclp {
    [System.Runtime.Serialization.DataContractAttribute(Name="nclptos", Namespace="")]
    [FieldAttribute(NodeUri="nclptos", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class nclptos : _nclptosType, INativeSerializable, IValidatable, IVersioned<nclptos>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged {
        
        private object _parent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [DataMember(Name="__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [NotMapped]
        [FieldAttribute(Required=true, Optional=false, NodeUri="nclptos:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        /// <summary>
        /// The base content is written between the nclptos start and end tags, in the empty
        /// namespace.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("nclptos", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        [DebuggerStepThroughAttribute()]
        public static async System.Threading.Tasks.Task<nclptos> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return nclptos.Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// The reader must sit on the nclptos start tag; on return it is on the node following the
        /// element.
        /// </summary>
        public static nclptos Deserialize(XmlReaderEx xr) {
            // node: nclptos
            if (!nclptos.CanDeserialize(xr, "nclptos", "")) {
                XmlReaderEx rr = xr;
                obvaRel.Xsd.UnexpectedNodeException e = new obvaRel.Xsd.UnexpectedNodeException("\':nclptos\'", xr);
                e.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd";
                e.XsdLineNr = 283;
                rr.AddException(e);
            }
            nclptos o = new nclptos();
            // xmlatt: dat_gen
            if (xr.MoveToAttribute("dat_gen", "")) {
                xr.Try(delegate() {
                            o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
            }
            // xmlatt: cas_gen
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(delegate() {
                            o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
            }
            // xmlatt: ver_nclp
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(delegate() {
                            o.ver_nclp = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
            }
            // xmlatt: ver_ds
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(delegate() {
                            o.ver_ds = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
            }
            // xmlatt: uzivatel
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(delegate() {
                            o.uzivatel = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
            }
            // xmlatt: cis_klic
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(delegate() {
                            o.cis_klic = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            }
            // Returns from attribute position to the element, as IsEmptyElement and Depth must be
            // read on the element.
            xr.MoveToElement();
            // xmlelt x
            if (!xr.IsEmptyElement) {
                // Kept so the skip loop below can find the end tag at the same depth.
                int parentElementDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // VETA
                System.ComponentModel.BindingList<nclptosVetaType> VETA_list = new System.ComponentModel.BindingList<nclptosVetaType>();
                // Reads VETA children one after another until a node that is not a VETA element
                // appears; with none, VETA is an empty list.
                while (nclptosVetaType.CanDeserialize(xr, "VETA", "")) {
                    VETA_list.Add(nclptosVetaType.Deserialize(xr));
                }
                o.VETA = VETA_list;
                // Any remaining children after the VETA elements are read past until the depth of
                // the start tag is reached again, landing on its end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    while (xr.Read()) {
                        if (xr.Depth == parentElementDepth) {
                            break;
                        }
                    }
                }
            }
            else {
                // An empty element like <nclptos/> has no children, so VETA is left at its default
                // instead of an empty list.
                xr.ObjectParsingStart(o);
            }
            // Moves beyond the end tag, or the empty element, so the reader is after nclptos when
            // ObjectParsingEnd runs.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static nclptos Deserialize(Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                nclptos parsedObject = null;
                try {
                    // node x
                    parsedObject = nclptos.Deserialize(xr);
                    // Content remaining after the root element is reported as
                    // NotFullyParsedException instead of being ignored.
                    if (!xr.EOF) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    // Any exception thrown while parsing is added to the reader, so
                    // ThrowExceptionsIfAny handles all problems together; in that case
                    // parsedObject stays null.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return parsedObject;
            }
        }
        
        public static nclptos Deserialize(string s) {
            // The text is turned into UTF-8 bytes and handed to the stream overload.
            Stream sr = new MemoryStream(Encoding.UTF8.GetBytes(s));
            return nclptos.Deserialize(sr);
        }
        
        public static nclptos DeserializeFromFile(string path) {
            using (Stream sr = File.OpenRead(path)) {
                return nclptos.Deserialize(sr);
            }
        }
        
        /// <summary>
        /// Requires all three: element node type, exact local name and exact namespace URI.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Casting an object of another type to nclptos throws InvalidCastException; a null
        /// newVersion is passed on as null.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((nclptos)(newVersion)));
        }
        
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclptos newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        
        /// <summary>
        /// A missing context becomes a new MappingContextBase, and a missing target node becomes a
        /// new Node named nclptos.
        /// </summary>
        public override Node ToNode(Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node();
                _n.Name = "nclptos";
            }
            Node n;
            // When this object already has a node in the context, its children are copied into _n
            // and returned without calling the base, so repeated visits do not map it again.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
