/*
 * Reads and writes the nrt XML element of the ds_idu_nrpot namespace, which carries the attributes
 * picov and ppczv and a list of nrpot children. Deserialize(XmlReaderEx) checks the element name
 * and attributes, records problems on the reader instead of throwing, fills a new instance and
 * moves the reader past the element. The stream, string and file overloads wrap that method and
 * throw the collected errors together at the end. CopyTo and Clone copy the object graph through a
 * MappingContext that stops a destination being filled twice. ToNode reuses a node the context has
 * already mapped for this instance.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot {
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
    [DataContract(Name="nrt", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot")]
    public class nrt : nrtType, INativeSerializable {
        /// <summary>
        /// Serialize hands all the work to nrtType, and SerializeAsElement wraps that output in the
        /// nrt start and end tags.
        /// </summary>
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("nrt", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static nrt Deserialize(XmlReaderEx xr) {
            // A wrong name or namespace is only recorded, and parsing goes on with the current
            // node.
            if((!CanDeserialize(xr, "nrt", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot"))) {
                UnexpectedNodeException e;
                e =  new UnexpectedNodeException("\'urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrt\'", xr);
                e.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd";
                e.XsdLineNr = 24;
                xr.AddException(e);
            }
            if(xr.MoveToFirstAttribute()) {
                // Keys are the namespace, a colon and the local name, so ":picov" matches an
                // attribute with no namespace. Namespace declarations and xsi attributes are let
                // through as well.
                HashSet<String> s_allowedAttrs = new HashSet<String>{":picov", ":ppczv"};
                do {
                    UnexpectedAttributeException e;
                    if((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) && (!s_allowedAttrs.Contains(((xr.NamespaceURI + ":") 
                                    + xr.LocalName))))) {
                        e =  new UnexpectedAttributeException(xr);
                        e.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd";
                        e.XsdLineNr = 24;
                        xr.AddException(e);
                    }
                }
                while(xr.MoveToNextAttribute());
            }
            nrt o =  new nrt();
            // Conversion failures caught by Try are reported against the schema line given as its
            // last argument.
            if(xr.MoveToAttribute("picov", "")) {
                xr.Try(() => o.picov = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 13);
            }
            if(xr.MoveToAttribute("ppczv", "")) {
                xr.Try(() => o.ppczv = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 18);
            }
            // This returns from the attribute to the element, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            int  n_initialDepth;
            if((!xr.IsEmptyElement)) {
                n_initialDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // In a non-empty element the list is always assigned, so an element with no nrpot
                // children yields an empty list rather than null. An empty element leaves nrpot
                // untouched.
                BindingList<nrpotType>  l_nrpot = new BindingList<nrpotType>();
                while (nrpotType.CanDeserialize(xr, "nrpot", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot")) {
                    l_nrpot.Add(nrpotType.Deserialize(xr));
                }
                o.nrpot = l_nrpot;
                if((xr.NodeType != XmlNodeType.EndElement)) {
                    UnexpectedNodeException e;
                    e =  new UnexpectedNodeException(xr);
                    e.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd";
                    e.XsdLineNr = 24;
                    xr.AddException(e);
                    // Unexpected content is skipped until the reader is back at the element's own
                    // depth, which is its end tag, so the Read that follows moves past it.
                    while((xr.Read() && (xr.Depth != n_initialDepth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // This consumes the end tag, or the empty element itself.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static nrt Deserialize(Stream sr, String path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                nrt n = null;
                try {
                    n = Deserialize(xr);
                    // Anything left after the root element, such as a second top-level element, is
                    // reported as not fully parsed.
                    if((!xr.EOF)) {
                        xr.AddException( new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception ex) {
                    // The exception is collected with the reader's own errors and thrown with them
                    // by ThrowExceptionsIfAny, so n is returned only when nothing was recorded.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return n;
            }
        }
        public static nrt Deserialize(String s) {
            // The string is encoded as UTF-8 before it is parsed.
            return Deserialize( new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        public static nrt DeserializeFromFile(String path) {
            using (Stream fsSource = File.OpenRead(path)) {
                return Deserialize(fsSource, null);
            }
        }
        public static async System.Threading.Tasks.Task<nrt> DeserializeFromFileAsync(String path) {
            using (MemoryStream msSource = new MemoryStream()) {
                using (FileStream fsSource = File.OpenRead(path)) {
                    // The whole file is buffered in memory and then parsed synchronously; only the
                    // file read is asynchronous.
                    await fsSource.CopyToAsync(msSource);
                    msSource.Position = 0;
                    return Deserialize(msSource);
                }
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element));
        }
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Object newVersion) {
            // A non-null argument that is not an nrt makes this cast throw InvalidCastException.
            return GetActions(ctx, ((nrt)(newVersion)));
        }
        public new List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nrt newVersion) {
            return base.GetActions(ctx, ((nrtType)(newVersion)));
        }
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrt:__Parent")]
        public Object __Parent {
            get => parent;
            set => parent = value;
        }
        private Object parent;
        public nrt CopyTo(nrt dest, MappingContext ctx) {
            // When Add returns false, this destination was already visited in this mapping, and
            // returning early stops cycles and repeated copying.
            if((!ctx.DestInstances.Add(dest))) {
                return dest;
            }
            CopyToAtomic(dest);
            // A null or empty source list leaves dest.nrpot as it was.
            if(((nrpot != null) 
                        && nrpot.Any())) {
                // Each child is copied into the instance the context maps it to, so children
                // shared in the source stay shared in the copy.
                dest.nrpot = ( from o in nrpot
                            select o.CopyTo(ctx.GetInstance<nrpotType>(o), ctx)).ToBindingList();
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public Object Clone() {
            return CopyTo( new nrt(), new MappingContext());
        }
        /// <summary>
        /// Copies only the two attribute values; CopyTo handles the nrpot list.
        /// </summary>
        public nrt CopyToAtomic(nrt dest) {
            dest.picov = picov;
            dest.ppczv = ppczv;
            return dest;
        }
        public override Node ToNode(Node _n = null, INodeMap ctx = null) {
            if((ctx == null)) {
                ctx =  new MappingContextBase();
            }
            if((_n == null)) {
                _n =  new Node() {
                        Name = "nrt",
                    };
            }
Node  oldNode;
            // When the context already holds a node for this object, its children are copied into
            // _n instead of being built again by the base class.
            if(ctx.TryGetNode(this, out oldNode)) {
                _n.AddChildrenFromTypeNode(oldNode);
            }
            else {
                return base.ToNode(_n, ctx);
            }
            return _n;
        }
    }
}
