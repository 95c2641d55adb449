/*
 * Reads and writes the DASTA 4 "nrr" element, which holds four string attributes and a list of
 * nrrod children, and copies it or maps it to a node tree. Deserialize(XmlReaderEx) is the core:
 * the stream, string and file overloads wrap it and raise the problems it recorded once parsing
 * ends. Parse errors are recorded on the reader instead of thrown, so parsing goes on after a
 * mismatch. CopyTo and ToNode share a context so that each source object is handled once.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod {
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml;
    using obvaRel.Util;


    /// <summary>
    /// Kontejner pro kolekci Nositelů rodného čísla. (D00013 - NRR odpověď/Response/nrr)
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrr", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="nrr", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")]
    public class nrr : Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrType, INativeSerializable, IValidatable, IVersioned<nrr>, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        private object _parent;
        
        #pragma warning disable 219, 162


        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        /// <summary>
        /// Wraps Serialize in an nrr element in the ds_idu_nrrod namespace, so the caller gets a
        /// complete element and not just its content.
        /// </summary>
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            
            xw.WriteStartElement("nrr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
            Serialize(xw);
            xw.WriteEndElement();
        }
        public static nrr Deserialize(XmlReaderEx xr) {
            // A name mismatch is only recorded, and parsing still goes on.
            if (!CanDeserialize(xr, "nrr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                xr.AddException(new UnexpectedNodeException("'urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrr'", xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = (int?)41});
            }
                
            
            if (xr.MoveToFirstAttribute()) {
            	
            	
            	// Keys are namespace + ":" + local name, and unprefixed attributes have an empty
            	// namespace, so "rico" becomes ":rico".
            	var nses = new System.Collections.Generic.HashSet<string>() { ":rico", ":rpcz", ":rpcpd", ":rodd"};
            
            	
            	do {
                    // Namespace declarations and xsi attributes are skipped; any other attribute
                    // outside the set is recorded as unexpected.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
            	        if (!nses.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = (int?)41});
                    }
            	
            	} while (xr.MoveToNextAttribute());
            }
            
            
            var o = new nrr();
            
            
            
            
            
            
            
            // Each attribute is read inside xr.Try, which receives the schema path and a line
            // number used for its error reports.
            if (xr.MoveToAttribute("rico", "")) xr.Try(() => o.rico = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 20);
            if (xr.MoveToAttribute("rpcz", "")) xr.Try(() => o.rpcz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 25);
            if (xr.MoveToAttribute("rpcpd", "")) xr.Try(() => o.rpcpd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 30);
            if (xr.MoveToAttribute("rodd", "")) xr.Try(() => o.rodd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", 35);
            // Moves back from the last attribute to the element, because IsEmptyElement and Read
            // below need the reader on the element itself.
            xr.MoveToElement();
            
            if (!xr.IsEmptyElement) {
                // The element's own depth, used below to find its end tag when unexpected content
                // has to be skipped.
                var __depth = xr.Depth;    
                xr.ObjectParsingStart(o);
                
                xr.Read();
                
                
                var __oc0 = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodType>();
                
                
                // Reads consecutive nrrod elements; the first node that is not one ends the list,
                // which is assigned to o.nrrod even when empty.
                while (nrrodType.CanDeserialize(xr, "nrrod", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")) {
                    __oc0.Add(nrrodType.Deserialize(xr));
                }
                
                
                o.nrrod = __oc0;
                
                
                
                
                
                // Anything left before the end tag is recorded once, then the reader skips forward
                // until it is back at the element's depth, which is its end tag.
                if(xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd", XsdLineNr = (int?)41});                
                    while (xr.Read() && (xr.Depth != __depth)) {   
                    }
                }
            } else {
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the empty element, so the caller continues at the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        public static nrr Deserialize(System.IO.Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                nrr o = null;
                try {
                    o = Deserialize(xr);
                    
                    // Data left after the root element is recorded as a NotFullyParsedException.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                    
                } catch (Exception e) {
                    // Thrown exceptions are added to the recorded ones, so ThrowExceptionsIfAny
                    // reports every problem together, and nothing returns if there was any.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static nrr Deserialize(string s) {
            // The string is encoded as UTF-8 before parsing.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static nrr DeserializeFromFile(string path) {
            using (var sr = System.IO.File.OpenRead(path)) {
                return Deserialize(sr);
            }
        }
        public static async System.Threading.Tasks.Task<nrr> DeserializeFromFileAsync(string path) {
            using (var sr = new System.IO.MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path)) {
                    // Only the file read is asynchronous; the whole file is buffered in memory and
                    // parsed synchronously.
                    await fs.CopyToAsync(sr);
                }
                
                // CopyToAsync leaves the position at the end, so it is reset before parsing.
                sr.Position = 0;
                return Deserialize(sr);
            }
        }
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // Only an element node matches, so a text or comment node never does.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        public new System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
            {
            // A newVersion of another type fails at the cast with InvalidCastException.
            return GetActions(ctx, (nrr)newVersion);
            }
        
        
        
        public new System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, nrr newVersion)
            {
            return base.GetActions(ctx, newVersion);
            }
        
        
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [NodeChildIgnore()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrr:__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        public object __Parent {
            get {
                return _parent;
            }
            set {
                _parent = value;
            }
        }
        
        public nrr CopyTo(nrr dest, obvaRel.Util.MappingContext ctx) {
            // If dest was already registered in this context, it is returned without copying
            // again, so shared or cyclic references are copied once.
            if (!ctx.DestInstances.Add(dest))
                return dest;
        	CopyToAtomic(dest);
            // Each nrrod item is copied into the instance the context gives for it; a null or
            // empty source list leaves dest.nrrod unchanged.
            if (nrrod != null && nrrod.Any()) dest.nrrod = nrrod.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            // A new context each time, so a clone never shares instances with an earlier copy.
            return CopyTo(new nrr(), new obvaRel.Util.MappingContext());
        }
        /// <summary>
        /// Copies only the four attribute strings, not the nrrod list.
        /// </summary>
        public nrr CopyToAtomic(nrr dest) {
            dest.rico = this.rico;
            dest.rpcz = this.rpcz;
            dest.rpcpd = this.rpcpd;
            dest.rodd = this.rodd;
            return dest;
        }
        
        
        
        
        
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            
            
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            
            
            if (_n == null) _n = new obvaRel.Xsd.Node { Name = "nrr" };
            
            
            obvaRel.Xsd.Node tn;
            // If the context already has a node for this object, its children are added to _n and
            // the base walk is skipped.
            if (ctx.TryGetNode(this, out tn)) {
                _n.AddChildrenFromTypeNode(tn);
                return _n;
            }
            
            return base.ToNode(_n, ctx);
        }
        #pragma warning restore 219, 162
    }
}
