namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_ {
    using System;
    using System.Linq;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using MappingContext = XmlDSig.MappingContext;
    using System.ComponentModel;
    
    /// <remarks/>
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:RetrievalMethod")]
    public class RetrievalMethod : RetrievalMethodType, obvaRel.Util.INativeSerializable {
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("RetrievalMethod", "http://www.w3.org/2000/09/xmldsig#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static new RetrievalMethod Deserialize(XmlReaderEx xr) {
            // A wrong start node is recorded rather than thrown, so parsing goes on and every
            // problem is reported together when ThrowExceptionsIfAny runs at the end of the stream
            // overload.
            if((xr.NamespaceURI != "http://www.w3.org/2000/09/xmldsig#") | (xr.LocalName != "RetrievalMethod") | (xr.NodeType != System.Xml.XmlNodeType.Element))
                xr.AddException(new UnexpectedNodeException("\'http://www.w3.org/2000/09/xmldsig#:RetrievalMethod\'", xr));
            RetrievalMethod o = new RetrievalMethod();
            // Attributes are read before MoveToElement and before IsEmptyElement is checked,
            // because the reader sits on an attribute after MoveToAttribute. A bad value is
            // recorded by Try and leaves the property unset without stopping the parse.
            if(xr.MoveToAttribute("URI", "")) xr.Try(delegate { o.URI = xr.ReadContentAsString(); });
            if(xr.MoveToAttribute("Type", "")) xr.Try(delegate { o.Type = xr.ReadContentAsString(); });
            
            // Returns the reader to the element node, so that IsEmptyElement and Depth describe
            // the element itself and not its last attribute.
            xr.MoveToElement();
            
            if(!xr.IsEmptyElement) {
                // The depth of the start tag is kept so that unread or unknown children can be
                // skipped until the reader gets back to this level, which is the matching end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Transforms is optional and only read when it is the first child, so any other
                // first child is skipped by the loop below and Transforms stays null.
                if((xr.NamespaceURI == "http://www.w3.org/2000/09/xmldsig#") && (xr.LocalName == "Transforms") && (xr.NodeType == System.Xml.XmlNodeType.Element)) o.Transforms = XmlDSig.http___www_w3_org_2000_09_xmldsig_.Transforms.Deserialize(xr);
                // If the reader is not yet on an end tag, unexpected content is left, and it is
                // skipped silently rather than reported.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while(xr.Read() && (xr.Depth != d)) {}
            } else xr.ObjectParsingStart(o);
            
            // Moves past the end tag, or past the self-closing tag, so the caller's reader is on
            // the next sibling. Callers must not advance it again.
            xr.Read();
            // ObjectParsingStart runs on both branches, so every Start gets a matching End,
            // including for an empty element.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// parser version from stream
        public static new RetrievalMethod Deserialize(System.IO.Stream sr, string path = null) {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                RetrievalMethod obj = null;
                try {
                    obj = Deserialize(xr);
                    // Content left after the root element counts as an error, so a string or file
                    // must hold exactly one RetrievalMethod.
                    if(!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception e) {
                    // Exceptions thrown while parsing are gathered with the recorded ones, so a
                    // single throw below reports them all. When there is nothing to report, obj is
                    // returned, and it is null only if the parse threw.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return obj;
            }
        }
        
        /// parser version from string
        public static new RetrievalMethod Deserialize(string s) {
            // The string is encoded as UTF-8 bytes, so an XML declaration naming another encoding
            // may clash with these bytes.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// parser version from file
        public static new RetrievalMethod DeserializeFromFile(string path) {
            using(System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// parser version from async file
        public static new async System.Threading.Tasks.Task<RetrievalMethod> DeserializeFromFileAsync(string path) {
            // The whole file is read into memory asynchronously first, and the parse itself then
            // runs synchronously on that buffer.
            using(var ms = new System.IO.MemoryStream()){
                using(System.IO.FileStream fs = System.IO.File.OpenRead(path)){
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return RetrievalMethod.Deserialize(ms);
                  }
               }
        }
        
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element);
        }
        
        /// fast copy - returns a copy of this object by writting the content of its properties to properties of destination object
        /// one instance of each type within object graph will be instantiated using Activator.CreateInstance, recursivaly copying all properties and content
        /// of lists. This method is better than usage of copy constructor, because it lessen number of instantiations in object refference graph (when
        /// several references in graph points to single instance)
        public RetrievalMethod CopyTo(RetrievalMethod dest, MappingContext ctx) {
            CopyToAtomic(dest);
            // Asking ctx for the instance lets several references to one Transforms share a single
            // copy, and a null source clears the destination too.
            if(Transforms != null) dest.Transforms = Transforms.CopyTo(ctx.GetInstance<Transforms>(Transforms), ctx);
            else dest.Transforms = null;
            // Registers the source and copy pair in ctx after the children are copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// copy constructor
        public object Clone() {
            // A fresh MappingContext gives each Clone its own graph, so nothing is shared with
            // earlier copies.
            return CopyTo(new RetrievalMethod(), new MappingContext());
        }
        
        /// atomic copy - copies only imediate properties, not children of graph
        /// this method replaces copy constructor for XML generated classes
        public RetrievalMethod CopyToAtomic(RetrievalMethod dest) {
            // Only the attribute values are copied here, and child elements are left to CopyTo.
            dest.URI = URI;
            dest.Type = Type;
            return dest;
        }
        
        public Node ToNode(Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            Node node;
            // A node already built for this object in ctx is reused, which keeps shared or cyclic
            // references from being mapped twice.
            if(ctx.TryGetNode(this, out node)) return node;
            // A node passed in by a derived caller keeps its own name, and only a new node gets
            // "RetrievalMethod".
            if(_n == null) _n = new Node { Name = "RetrievalMethod" };
            return base.ToNode(_n, ctx);
        }
    }

    /// <remarks/>
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:X509Data")]
    public class X509Data : X509DataType, obvaRel.Util.INativeSerializable {
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("X509Data", "http://www.w3.org/2000/09/xmldsig#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static new X509Data Deserialize(XmlReaderEx xr) {
            if((xr.NamespaceURI != "http://www.w3.org/2000/09/xmldsig#") | (xr.LocalName != "X509Data") | (xr.NodeType != System.Xml.XmlNodeType.Element))
                xr.AddException(new UnexpectedNodeException("\'http://www.w3.org/2000/09/xmldsig#:X509Data\'", xr));
            X509Data o = new X509Data();
            
            if(!xr.IsEmptyElement) {
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Every _sequence_0 child in a row is collected, and an element with none still
                // gets an empty list, not null.
                var seq_x0 = new System.ComponentModel.BindingList<X509DataType.__sequenceType_0>();
                while(X509DataType.__sequenceType_0.CanDeserialize(xr, "_sequence_0", "http://www.w3.org/2000/09/xmldsig#")) {
                seq_x0.Add(X509DataType.__sequenceType_0.Deserialize(xr));
                }
                o._sequence_0 = seq_x0;
                // Skips whatever follows the last sequence item up to this element's end tag,
                // without reporting it.
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while(xr.Read() && (xr.Depth != d)) {}
            } else xr.ObjectParsingStart(o);
            
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// parser version from stream
        public static new X509Data Deserialize(System.IO.Stream sr, string path = null) {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                X509Data obj = null;
                try {
                    obj = Deserialize(xr);
                    if(!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return obj;
            }
        }
        
        /// parser version from string
        public static new X509Data Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// parser version from file
        public static new X509Data DeserializeFromFile(string path) {
            using(System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// parser version from async file
        public static new async System.Threading.Tasks.Task<X509Data> DeserializeFromFileAsync(string path) {
            using(var ms = new System.IO.MemoryStream()){
                using(System.IO.FileStream fs = System.IO.File.OpenRead(path)){
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return X509Data.Deserialize(ms);
                  }
               }
        }
        
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element);
        }
        
        /// fast copy - returns a copy of this object by writting the content of its properties to properties of destination object
        /// one instance of each type within object graph will be instantiated using Activator.CreateInstance, recursivaly copying all properties and content
        /// of lists. This method is better than usage of copy constructor, because it lessen number of instantiations in object refference graph (when
        /// several references in graph points to single instance)
        public X509Data CopyTo(X509Data dest, MappingContext ctx) {
            // An empty or null source list leaves the destination list cleared, not replaced,
            // while a null destination list stays null. Each item copy goes through ctx so that
            // shared items stay shared.
            if((_sequence_0 != null) && _sequence_0.Any()) dest._sequence_0 = _sequence_0.Select(delegate(__sequenceType_0 o) { return o.CopyTo(ctx.GetInstance<__sequenceType_0>(o), ctx); }).ToBindingList();
            else if(dest._sequence_0 != null) dest._sequence_0.Clear();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// copy constructor
        public object Clone() {
            return CopyTo(new X509Data(), new MappingContext());
        }
        
        /// atomic copy - copies only imediate properties, not children of graph
        /// this method replaces copy constructor for XML generated classes
        public X509Data CopyToAtomic(X509Data dest) {
            // Has no direct attributes, so nothing is copied here; all content is in _sequence_0
            // and copied by CopyTo.
            return dest;
        }
        
        public Node ToNode(Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            Node node;
            if(ctx.TryGetNode(this, out node)) return node;
            if(_n == null) _n = new Node { Name = "X509Data" };
            return base.ToNode(_n, ctx);
        }
    }

    /// <remarks/>
    [obvaRel.Util.FieldAttribute(NodeUri="http://www.w3.org/2000/09/xmldsig#:PGPData")]
    public class PGPData : PGPDataType, obvaRel.Util.INativeSerializable {
        
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("PGPData", "http://www.w3.org/2000/09/xmldsig#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static new PGPData Deserialize(XmlReaderEx xr) {
            if((xr.NamespaceURI != "http://www.w3.org/2000/09/xmldsig#") | (xr.LocalName != "PGPData") | (xr.NodeType != System.Xml.XmlNodeType.Element))
                xr.AddException(new UnexpectedNodeException("\'http://www.w3.org/2000/09/xmldsig#:PGPData\'", xr));
            PGPData o = new PGPData();
            
            if(!xr.IsEmptyElement) {
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Only one _choice_0 is read, and only when its elements come first. Anything else
                // up to the end tag is skipped.
                if(PGPDataType.__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2000/09/xmldsig#")) o._choice_0 = PGPDataType.__choiceType_0.Deserialize(xr);
                if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
                    while(xr.Read() && (xr.Depth != d)) {}
            } else xr.ObjectParsingStart(o);
            
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// parser version from stream
        public static new PGPData Deserialize(System.IO.Stream sr, string path = null) {
            using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                PGPData obj = null;
                try {
                    obj = Deserialize(xr);
                    if(!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch(Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return obj;
            }
        }
        
        /// parser version from string
        public static new PGPData Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// parser version from file
        public static new PGPData DeserializeFromFile(string path) {
            using(System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs);
            }
        }
        
        /// parser version from async file
        public static new async System.Threading.Tasks.Task<PGPData> DeserializeFromFileAsync(string path) {
            using(var ms = new System.IO.MemoryStream()){
                using(System.IO.FileStream fs = System.IO.File.OpenRead(path)){
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return PGPData.Deserialize(ms);
                  }
               }
        }
        
        public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element);
        }
        
        /// fast copy - returns a copy of this object by writting the content of its properties to properties of destination object
        /// one instance of each type within object graph will be instantiated using Activator.CreateInstance, recursivaly copying all properties and content
        /// of lists. This method is better than usage of copy constructor, because it lessen number of instantiations in object refference graph (when
        /// several references in graph points to single instance)
        public PGPData CopyTo(PGPData dest, MappingContext ctx) {
            // Uses the shared-instance copy through ctx, and a null choice clears the
            // destination's choice.
            if(_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<PGPDataType.__choiceType_0>(_choice_0), ctx);
            else dest._choice_0 = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// copy constructor
        public object Clone() {
            return CopyTo(new PGPData(), new MappingContext());
        }
        
        /// atomic copy - copies only imediate properties, not children of graph
        /// this method replaces copy constructor for XML generated classes
        public PGPData CopyToAtomic(PGPData dest) {
            // Has no direct attributes, so everything lives in _choice_0 and is copied by CopyTo.
            return dest;
        }
        
        public Node ToNode(Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            Node node;
            if(ctx.TryGetNode(this, out node)) return node;
            if(_n == null) _n = new Node { Name = "PGPData" };
            return base.ToNode(_n, ctx);
        }
    }
}
