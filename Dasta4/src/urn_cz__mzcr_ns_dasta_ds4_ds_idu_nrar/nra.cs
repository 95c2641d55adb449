/*
 * Reads an nra XML element, with four string attributes and any number of nrar children, into an
 * object from a reader, stream, string or file, and also writes it back, deep-copies it and maps
 * it to a node tree. The reader-based Deserialize does the parsing, and the stream, string and
 * file overloads all route into it. Problems found while parsing are recorded on the reader rather
 * than thrown at once. The stream overload hands them to ThrowExceptionsIfAny before returning.
 * Copying shares a MappingContext so that each destination object is filled only once.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar {
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Text;
    using System.Linq;
    using System.IO;
    using System.Threading.Tasks;
    using obvaRel.Util;
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System;
    using System.Collections.Generic;
    
    
    [DataContractAttribute(Name="nra", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar")]
    [global::obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nra", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrar-4.01.21.xsd")]
    public class nra : nraType, INativeSerializable, IValidatable, IVersioned<nra>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        
        public override void Serialize(XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("nra", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static new nra Deserialize(XmlReaderEx xr) {
            // A wrong element name is only recorded, and parsing still goes on to build a result
            // from the current node.
            if ((nra.CanDeserialize(xr, "nra", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar") == false)) {
                xr.AddException(new UnexpectedNodeException("\'urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nra\'", xr) {
                    XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd",
                    XsdLineNr = 34
                });
            }
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace plus ":" plus local name, so an unqualified aico attribute,
                // whose namespace is empty, becomes ":aico".
                HashSet<string> setOfAllowedAttributes = new HashSet<string>() {
                        ":aico",
                        ":apcz",
                        ":apcpd",
                        ":aodd"};
                do {
                    // Namespace declarations and xsi attributes are skipped, so xmlns or xsi:type
                    // never count as unexpected.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (setOfAllowedAttributes.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false))) {
                        xr.AddException(new UnexpectedAttributeException(xr) {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd",
                            XsdLineNr = 34
                        });
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            nra result = new nra();
            // The empty namespace argument matches only unqualified attributes, the same ones the
            // allowed set accepts.
            if (xr.MoveToAttribute("aico", "")) {
                // The read runs inside xr.Try with the schema path and line, so a failure there
                // can be tied to that schema location.
                xr.Try(()=>result.aico = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", 13);
            }
            if (xr.MoveToAttribute("apcz", "")) {
                xr.Try(()=>result.apcz = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", 18);
            }
            if (xr.MoveToAttribute("apcpd", "")) {
                xr.Try(()=>result.apcpd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", 23);
            }
            if (xr.MoveToAttribute("aodd", "")) {
                xr.Try(()=>result.aodd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd", 28);
            }
            // Moves the reader from the attributes back to the element, so IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if (xr.IsEmptyElement == false) {
                // Saved so that recovery below can skip forward to this element's own end tag.
                int currentXmlElementDepth = xr.Depth;
                xr.ObjectParsingStart(result);
                xr.Read();
                BindingList<nrarType> tmpNrar = new BindingList<nrarType>();
                // Consumes consecutive nrar elements only. The first node of any other kind or
                // name ends the loop.
                for (; nrarType.CanDeserialize(xr, "nrar", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar"); ) {
                    tmpNrar.Add(nrarType.Deserialize(xr));
                }
                // A non-empty element always gets a list, even with zero nrar children. An empty
                // element leaves nrar unset.
                result.nrar = tmpNrar;
                // Anything left before the end tag is recorded once, then skipped. For example,
                // with the element at depth 2, reading stops at the first later node at depth 2,
                // its end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrar-4.01.21.xsd",
                        XsdLineNr = 34
                    });
                    for (; xr.Read();  ) {
                        if ((xr.Depth == currentXmlElementDepth)) {
                            break;
                        }
                    }
                }
            }
            else {
                xr.ObjectParsingStart(result);
            }
            // Steps past the end tag, or past the empty element, so the caller's reader sits on
            // whatever follows.
            xr.Read();
            xr.ObjectParsingEnd(result);
            return result;
        }
        
        public new static nra Deserialize(Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                nra ret = null;
                try {
                    ret = nra.Deserialize(xr);
                    // Content left after the root element is recorded as not fully parsed, but the
                    // result is still returned unless the recorded problems are raised.
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception ex){
                    // A thrown exception joins the recorded ones instead of escaping the using
                    // block, so the reader is still disposed.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }
        
        public new static nra Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing.
            return nra.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public new static nra DeserializeFromFile(string path) {
            nra ret;
            using (FileStream sr = File.OpenRead(path)) {
                ret = nra.Deserialize(sr);
            }
            return ret;
        }
        
        public async new static Task<nra> DeserializeFromFileAsync(string path) {
            nra ret;
            // The whole file is buffered asynchronously into memory, but the parse of that buffer
            // itself runs synchronously.
            using (MemoryStream ms = new MemoryStream()) {
                using (FileStream fs = File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                ret = nra.Deserialize(ms);
            }
            return ret;
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // True only on a start element whose local name and namespace both match exactly.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        public new List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // A newVersion that is not an nra makes this cast throw InvalidCastException.
            return this.GetActions(ctx, ((nra)(newVersion)));
        }
        
        public new List<DocumentAction> GetActions(ActionsContext ctx, nra newVersion) {
            List<DocumentAction> actions = base.GetActions(ctx, newVersion);
            return actions;
        }
        
        private object parentField;
        
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrar:nra:__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [NotMapped()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public object __Parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
            }
        }
        
        public nra CopyTo(nra dest, MappingContext ctx) {
            // Add returns false when dest was already copied in this context, which stops repeated
            // work and endless recursion on shared or cyclic graphs.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            // When the source list is null or empty, dest.nrar keeps whatever value it already
            // had.
            if ((this.nrar != null && this.nrar.Any())) {
                // Each child is copied into the instance the context maps it to, so a child
                // reached twice is copied into the same object.
                dest.nrar = this.nrar.Select(o=>o.CopyTo(ctx.GetInstance<nrarType>(o), ctx)).ToBindingList();
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // A fresh context means nothing counts as already copied.
            return this.CopyTo(new nra(), new MappingContext());
        }
        
        public nra CopyToAtomic(nra dest) {
            // The four attribute strings are assigned directly, with no deeper copy.
            dest.aico = this.aico;
            dest.apcz = this.apcz;
            dest.apcpd = this.apcpd;
            dest.aodd = this.aodd;
            return dest;
        }
        
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            ctx = ((ctx != null) ? ctx : new MappingContextBase());
            _n = ((_n != null) ? _n : new obvaRel.Xsd.Node() {
                Name = "nra"
            });
            obvaRel.Xsd.Node n;
            // If the context already holds a node for this object, only that node's children are
            // added to _n and the base mapping is skipped.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
