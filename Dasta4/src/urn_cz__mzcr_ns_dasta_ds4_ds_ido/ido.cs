/*
 * Defines the XML envelope element "ido" in the ds_ido namespace, which reads and writes itself
 * through XmlReaderEx and XmlWriter. The stream, string and file overloads all lead to
 * Deserialize(XmlReaderEx). That method checks the element name and the first attribute, reads one
 * optional choice child, and skips anything else up to the end tag. Problems are recorded on the
 * reader rather than thrown, and the stream overload raises them together at the end. CopyTo and
 * Clone deep-copy through a MappingContext that remembers visited destinations, while ToNode
 * builds a tree node.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ido {
    using System.Runtime.Serialization;
    
    
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:ido", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd", Label="*ido – Obálka pro data obecná", Description="Obálka pro data obecná - netýkající se konkrétních pacientů (obálky IP), ÚZIS" +
        ", IHE, číselníků...")]
    [DataContractAttribute(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ido", Name="ido")]
    public class ido : _idoType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ido>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ido", "urn:cz-mzcr:ns:dasta:ds4:ds_ido");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static ido Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // A wrong name or namespace only records an exception; parsing still goes on and
            // returns an object.
            if ( ! ido.CanDeserialize(xr, "ido", "urn:cz-mzcr:ns:dasta:ds4:ds_ido")) {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'urn:cz-mzcr:ns:dasta:ds4:ds_ido:ido\'", xr) {
                            XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd",
                            XsdLineNr=75});
            }
            // Only the first attribute is examined, and xmlns declarations and xsi attributes are
            // accepted.
            if (xr.MoveToFirstAttribute()) {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
                    xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd",
                                XsdLineNr=75});
                }
            }
            ido ret = new ido();
            // Moves the reader back from the attribute so that IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            if ( ! xr.IsEmptyElement) {
                // The element's depth is kept so that the recovery loop below can find its
                // matching end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(ret);
                xr.Read();
                // If the child is not accepted, _choice_0 stays null.
                if (ido.__choiceType_0.CanDeserialize(xr, null, null)) ret._choice_0 = ido.__choiceType_0.Deserialize(xr);
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ido-4.02.36.xsd",
                                XsdLineNr=75});
                    // Reads forward until the reader returns to the element's depth, which is its
                    // end tag, discarding the unexpected content.
                    while ((xr.Read() && ! (xr.Depth == depth)))
                        ;
                }
            }
            else xr.ObjectParsingStart(ret);
            // Consumes the end tag or the empty element, so the caller's reader sits on the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(ret);
            return ret;
        }
        
        public static ido Deserialize(System.IO.Stream sr, string path=null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                ido ret = null;
                try {
                    ret = ido.Deserialize(xr);
                    // After the root has been read the reader should be at end of file, so any
                    // leftover content is recorded as not fully parsed.
                    if ( ! xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                }
                catch (System.Exception ex) {
                    // Caught exceptions join the recorded ones, so all are raised together below;
                    // ret stays null if the failure came before assignment.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }
        
        public static ido Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing.
            return ido.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static ido DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return ido.Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Copies the whole file into memory asynchronously and closes it, then parses the copy
        /// synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<ido> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                // Rewinds after the copy; otherwise the parser would start at the end of the
                // stream.
                ms.Position = 0;
                return ido.Deserialize(ms);
            }
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // All three must match, so a reader positioned on an attribute, text or end tag fails.
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // The cast throws if newVersion is a non-null object of another type.
            return this.GetActions(ctx, (ido)newVersion);
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ido newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        
        [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ido:ido:__Parent", Required=true, Optional=false)]
        [DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public object __Parent {
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }
        
        public ido CopyTo(ido dest, MappingContext ctx) {
            // Add returns false for a destination already seen, which stops repeated copying and
            // endless recursion on shared or cyclic graphs.
            if ( ! ctx.DestInstances.Add(dest)) return dest;
            if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance(_choice_0), ctx); else dest._choice_0 = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Each clone uses a fresh context, so nothing is shared with earlier copies.
            return CopyTo(new ido(), new MappingContext());
        }
        
        public ido CopyToAtomic(ido dest) {
            // Copies no fields and returns dest unchanged.
            return dest;
        }
        
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a caller context, a new one is created, so lookups cover only this call.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node { Name="ido" };
            obvaRel.Xsd.Node typeNode = null;
            // When the context already maps this object, the existing node's children are attached
            // instead of rebuilding them.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
        
        /// <summary>
        /// Backing field for __Parent; neither Deserialize nor CopyTo sets it here.
        /// </summary>
        private object parent;
    }
}
