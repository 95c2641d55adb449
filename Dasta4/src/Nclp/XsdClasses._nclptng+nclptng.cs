/*
 * Reads and writes the nclptng XML element, whose attributes dat_gen, cas_gen, ver_nclp, ver_ds,
 * uzivatel and cis_klic fill properties of the base type and whose VETA children become a list.
 * The file, string and async entry points all end in Deserialize(Stream). That method wraps the
 * input in an XmlReaderEx, calls the reader-level Deserialize, records problems with AddException
 * and calls ThrowExceptionsIfAny once parsing stops. Writing goes through SerializeAsElement,
 * which wraps the base class output in an nclptng element. ToNode consults the mapping context
 * before deferring to the base, and GetActions defers to the base directly.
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
    [System.Runtime.Serialization.DataContractAttribute(Name="nclptng", Namespace="")]
    [FieldAttribute(NodeUri="nclptng", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public class nclptng : _nclptngType, INativeSerializable, IValidatable, IVersioned<nclptng>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged {
        
        private object _parent;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [DataMember(Name="__Parent")]
        [NotMapped]
        [FieldAttribute(Required=true, Optional=false, NodeUri="nclptng:__Parent")]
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
        /// Start tag first, then the base content through Serialize, then the end tag, so
        /// everything the base writes lands inside an nclptng element with no namespace.
        /// </summary>
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("nclptng", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        [DebuggerStepThroughAttribute()]
        public static async System.Threading.Tasks.Task<nclptng> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return nclptng.Deserialize(ms);
                }
            }
        }
        
        /// <summary>
        /// Expects the reader on the nclptng start tag and leaves it on the node after the
        /// element's end tag, or after the element itself when it is empty.
        /// </summary>
        public static nclptng Deserialize(XmlReaderEx xr) {
            // node: nclptng
            if (!nclptng.CanDeserialize(xr, "nclptng", "")) {
                XmlReaderEx rr = xr;
                obvaRel.Xsd.UnexpectedNodeException e = new obvaRel.Xsd.UnexpectedNodeException("\':nclptng\'", xr);
                e.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd";
                e.XsdLineNr = 274;
                rr.AddException(e);
            }
            nclptng o = new nclptng();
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
            // Moves back from the last attribute visited to the element itself, which
            // IsEmptyElement and Depth below depend on.
            xr.MoveToElement();
            // xmlelt x
            if (!xr.IsEmptyElement) {
                // Depth of the start tag, used below to recognise its matching end tag.
                int parentElementDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // VETA
                System.ComponentModel.BindingList<nclptngVetaType> VETA_list = new System.ComponentModel.BindingList<nclptngVetaType>();
                // Collects consecutive VETA child elements and stops at the first node that is not
                // one, so an element with no VETA children still gets an empty list.
                while (nclptngVetaType.CanDeserialize(xr, "VETA", "")) {
                    VETA_list.Add(nclptngVetaType.Deserialize(xr));
                }
                o.VETA = VETA_list;
                // Content left after the VETA run is skipped by reading until the reader is back
                // at the start tag's depth, which is its end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    while (xr.Read()) {
                        if (xr.Depth == parentElementDepth) {
                            break;
                        }
                    }
                }
            }
            else {
                // For an empty element such as <nclptng/>, VETA is never assigned and keeps its
                // default.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the empty element, before ObjectParsingEnd is
            // reported.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static nclptng Deserialize(Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                nclptng parsedObject = null;
                try {
                    // node x
                    parsedObject = nclptng.Deserialize(xr);
                    // Anything left after the root element, such as a second top-level element, is
                    // recorded as NotFullyParsedException.
                    if (!xr.EOF) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    // Exceptions from parsing are added to the reader rather than propagated, so
                    // ThrowExceptionsIfAny handles them with the recorded ones; if Deserialize
                    // threw, parsedObject is still null.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return parsedObject;
            }
        }
        
        public static nclptng Deserialize(string s) {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            Stream sr = new MemoryStream(Encoding.UTF8.GetBytes(s));
            return nclptng.Deserialize(sr);
        }
        
        public static nclptng DeserializeFromFile(string path) {
            using (Stream sr = File.OpenRead(path)) {
                return nclptng.Deserialize(sr);
            }
        }
        
        /// <summary>
        /// True only when the current node is an element whose local name and namespace URI both
        /// equal the arguments exactly; attributes, text and end tags give false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Untyped entry point: the cast throws InvalidCastException when newVersion is some other
        /// type, while null passes through it.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((nclptng)(newVersion)));
        }
        
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nclptng newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        
        /// <summary>
        /// Without a context a fresh MappingContextBase is used, and without a target node a new
        /// one named nclptng is created.
        /// </summary>
        public override Node ToNode(Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node();
                _n.Name = "nclptng";
            }
            Node n;
            // If the context already maps this object to a node, that node's children are copied
            // into _n and the base mapping is skipped, so an object reached twice in one context
            // is mapped only once.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
