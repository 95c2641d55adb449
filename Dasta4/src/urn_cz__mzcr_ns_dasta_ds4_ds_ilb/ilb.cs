/*
 * Reads, writes, copies and converts the root `ilb` element of the
 * `urn:cz-mzcr:ns:dasta:ds4:ds_ilb` namespace, which holds the optional child elements `lp`, `lph`
 * and `ehk`. Parsing goes through `XmlReaderEx`, which collects problems such as unexpected nodes
 * or attributes as recorded exceptions and keeps parsing. The stream, string and file entry points
 * then throw them together at the end. `CopyTo` makes a deep copy whose shared `MappingContext`
 * tracks destination instances. `ToNode` builds a tree node and reuses a node the context has
 * already mapped for this object.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ilb {
    [obvaRel.Util.FieldAttribute(Label = "*ilb - laboratorní bloky", Description = "Laboratorní bloky typu “laboratorní příručka”, sestavy typu “kontrola kvality”, laboratorní profily aj.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ilb", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ilb", Name="ilb")]
    public class ilb : _ilbType, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ilb>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Backing store for `__Parent`; in this class it is only assigned through the property
        /// setter.
        /// </summary>
        private object _X__Parent;
        public override void Serialize(System.Xml.XmlWriter xw) {
            base.Serialize(xw);
        }
        public override void SerializeAsElement(System.Xml.XmlWriter xw) {
            // The start tag carries the namespace, and `this.Serialize` fills in the content
            // between the start and end tags.
            xw.WriteStartElement("ilb", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static new ilb Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // A mismatch is only recorded, and parsing continues on whatever element the reader is
            // on.
            if ((!ilb.CanDeserialize(xr, "ilb", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb"))) {
                xr.AddException(new obvaRel.Xsd.UnexpectedNodeException("\'urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ilb\'", xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd",
                            XsdLineNr = 88});
            }
            // Only the first attribute is checked; namespace declarations and `XMLSchema-instance`
            // attributes are accepted, and any other namespace is recorded as unexpected.
            if (xr.MoveToFirstAttribute()) {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd",
                                XsdLineNr = 88});
                }
            }
            ilb target = new ilb();
            // Returns from the attribute to the element so that `IsEmptyElement` and `Depth`
            // describe the element itself.
            xr.MoveToElement();
            if ((!xr.IsEmptyElement)) {
                // The element's depth is kept so that skipping after an error can stop at its own
                // end tag.
                int parentDepth = xr.Depth;
                xr.ObjectParsingStart(target);
                xr.Read();
                // The children are tried in the fixed order `lp`, `lph`, `ehk`, and each is
                // optional. For content `<ehk/><lp/>`, the `lp` and `lph` checks fail, `ehk` is
                // read, and the reader then sits on `lp`, which falls through to the error below.
                if (lpType.CanDeserialize(xr, "lp", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb")) {
                    target.lp = lpType.Deserialize(xr);
                }
                if (lphType.CanDeserialize(xr, "lph", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb")) {
                    target.lph = lphType.Deserialize(xr);
                }
                if (ehkType.CanDeserialize(xr, "ehk", "urn:cz-mzcr:ns:dasta:ds4:ds_ilb")) {
                    target.ehk = ehkType.Deserialize(xr);
                }
                // Anything other than the closing tag is recorded once, and the loop reads until
                // depth returns to `parentDepth`, which is the closing tag of this element.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ilb-4.01.28.xsd",
                                XsdLineNr = 88});
                    while ((xr.Read() && (xr.Depth != parentDepth))) {
                    }
                }
            }
            else {
                // Empty elements still get `ObjectParsingStart`, so that it stays paired with the
                // `ObjectParsingEnd` below.
                xr.ObjectParsingStart(target);
            }
            // Moves past the closing tag or the empty element, leaving the reader on whatever
            // follows for the caller.
            xr.Read();
            xr.ObjectParsingEnd(target);
            return target;
        }
        /// <summary>
        /// Returns the parsed object only if no exception was recorded; otherwise
        /// `ThrowExceptionsIfAny` raises them after parsing ends.
        /// </summary>
        public static ilb Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                ilb rv = null;
                try {
                    rv = ilb.Deserialize(xr);
                    // Any content left after the root element counts as an error.
                    if ((xr.EOF == false))
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                }
                catch (System.Exception e) {
                    // A thrown exception is collected with the others, and `rv` stays null if it
                    // came before assignment.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return rv;
            }
        }
        public static ilb Deserialize(string s) {
            // The string is encoded as UTF-8 bytes, so the parser sees it as a UTF-8 stream.
            return ilb.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static ilb DeserializeFromFile(string path) {
            using (System.IO.FileStream stream = System.IO.File.OpenRead(path)) {
                return ilb.Deserialize(stream, null);
            }
        }
        public static async System.Threading.Tasks.Task<ilb> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    // Only the file read is asynchronous; the whole file is buffered in memory and
                    // then parsed synchronously.
                    await fs.CopyToAsync(ms);
                    // The position is rewound after copying, otherwise the reader would start at
                    // the end of the buffer.
                    ms.Position = 0;
                    return ilb.Deserialize(ms, null);
                }
            }
        }
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // All three must match, so an attribute or end-tag node with the same name is
            // rejected.
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        public new object Clone() {
            // A fresh context per clone means objects shared within this tree are copied once each
            // within that clone.
            return this.CopyTo(new ilb(), new MappingContext());
        }
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // A `newVersion` that is not an `ilb` makes the cast throw, while null passes through
            // as null.
            return this.GetActions(ctx, ((ilb)(newVersion)));
        }
        public new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ilb newVersion) {
            return base.GetActions(ctx, newVersion);
        }
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ilb:ilb:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this._X__Parent;
            }
            set {
                this._X__Parent = value;
            }
        }
        public ilb CopyTo(ilb dest, MappingContext ctx) {
            // `Add` returns false when this destination is already being filled in this context,
            // which stops cycles and repeated copying.
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            if ((this.lp != null))  {
                // Each non-null child is copied into the instance that `ctx.GetInstance` supplies
                // for it; null children are set to null on `dest` so old values do not remain.
                dest.lp = this.lp.CopyTo(ctx.GetInstance<lpType>(this.lp), ctx);
            }
            else  {
                dest.lp = null;
            }
            if ((this.lph != null))  {
                dest.lph = this.lph.CopyTo(ctx.GetInstance<lphType>(this.lph), ctx);
            }
            else  {
                dest.lph = null;
            }
            if ((this.ehk != null))  {
                dest.ehk = this.ehk.CopyTo(ctx.GetInstance<ehkType>(this.ehk), ctx);
            }
            else  {
                dest.ehk = null;
            }
            // Called only after all three children have been assigned.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public ilb CopyToAtomic(ilb dest) {
            return dest;
        }
        public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a context or node, a new context and a node named `ilb` are created.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "ilb";
            }
            obvaRel.Xsd.Node tnode;
            // If this object is already mapped in `ctx`, the existing node's children are added to
            // `_n` instead of being built again.
            if (ctx.TryGetNode(this, out tnode)) {
                _n.AddChildrenFromTypeNode(tnode);
                return _n;
            }
            return base.ToNode(_n, ctx);
        }
    }
}
