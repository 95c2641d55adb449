namespace Dasta4.http___tempuri_org_ds032002 {
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_iheType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _iheType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors swap it atomically,
        /// and NotifyPropertyChanged invokes it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// Untyped link to the containing object, read and written only through __Parent.
        /// </summary>
        private object __ParentField;
        
        public _iheType() {
            this.InitDefaults();
        }
        
        public _iheType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Sets nothing here; the parameterless constructor calls it, so an override runs before a
        /// derived constructor's body.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: combine the observed list with the new handler and install it
            // only if the field still holds that list; if another thread changed it meanwhile,
            // CompareExchange returns the newer list and the loop retries with it.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged = this.PropertyChangedEvent;
                do {
                    handler2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                } while (PropertyChanged != (object)handler2);
            }
            // Same retry loop as add, using Delegate.Remove; removing a handler that was never
            // added leaves the list as it was.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged = this.PropertyChangedEvent;
                do {
                    handler2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, handler3, handler2);
                } while (PropertyChanged != (object)handler2);
            }
        }
        
        /// <summary>
        /// With no argument, propertyName becomes the calling member's name.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // Handler exceptions are traced and swallowed, so the tree listener call below still
            // runs after a failing subscriber.
            try {
                if ((this.PropertyChangedEvent != null)) {
                    this.PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception exc) {
                System.Diagnostics.Trace.WriteLine(exc.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, (new System.ComponentModel.PropertyChangedEventArgs(propertyName)));
        }
        
        /// <summary>
        /// Writes nothing because this type has no attributes or children.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_iheType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static _iheType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            obvaRel.Xsd.UnexpectedAttributeException UnexpectedAttributeException1;
            // Only the first attribute is inspected; namespace declarations and xsi attributes are
            // allowed, and anything else is recorded on the reader rather than thrown.
            if (xr.MoveToFirstAttribute()) {
                if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")) {
                    if ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) {
                        obvaRel.Xsd.XmlReaderEx xmlReaderEx15 = xr;
                        UnexpectedAttributeException1 = new obvaRel.Xsd.UnexpectedAttributeException(xr);
                        UnexpectedAttributeException1.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                        UnexpectedAttributeException1.XsdLineNr = new System.Nullable<int>(2793);
                        xmlReaderEx15.AddException(UnexpectedAttributeException1);
                    }
                }
            }
            // The node is created before content is checked, so a result is returned even when
            // errors were recorded.
            _iheType node = new _iheType();
            xr.MoveToElement();
            // For a non-empty element, any node after the start tag other than its end tag is an
            // error. For example, in <ihe>text</ihe> the read lands on the text node, and the loop
            // skips until depth returns to the element's own depth at </ihe>.
            if ((xr.IsEmptyElement == false)) {
                int depth = xr.Depth;
                xr.ObjectParsingStart(node);
                xr.Read();
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    obvaRel.Xsd.XmlReaderEx xmlReaderEx16 = xr;
                    obvaRel.Xsd.UnexpectedNodeException UnexpectedNodeException1 = new obvaRel.Xsd.UnexpectedNodeException(xr);
                    UnexpectedNodeException1.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                    UnexpectedNodeException1.XsdLineNr = new System.Nullable<int>(2793);
                    xmlReaderEx16.AddException(UnexpectedNodeException1);
                    while ((xr.Read() && (xr.Depth != depth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(node);
            }
            // Steps past the end tag, or past the empty element, so the caller's reader sits on
            // the following node.
            xr.Read();
            xr.ObjectParsingEnd(node);
            return node;
        }
        
        /// <summary>
        /// Content left after the root element is reported as not fully parsed. Any exception is
        /// collected, and all collected problems go to ThrowExceptionsIfAny before the node is
        /// returned; the node is null if parsing threw.
        /// </summary>
        public static _iheType Deserialize(System.IO.Stream sr, string path = null) {
            System.Xml.XmlReaderSettings xmlReaderSettings1 = null;
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, xmlReaderSettings1, path)) {
                _iheType node = null;
                try {
                    node = Deserialize(xr);
                    if ((xr.EOF == false)) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return node;
            }
        }
        
        /// <summary>
        /// The string is encoded as UTF-8 before parsing, so any encoding declared inside the XML
        /// does not change how the text is read.
        /// </summary>
        public static _iheType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static _iheType DeserializeFromFile(string path) {
            using (System.IO.FileStream file = System.IO.File.OpenRead(path)) {
                return Deserialize(file, null);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous; the whole file is buffered in memory, and parsing
        /// then runs synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<_iheType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream memory = new System.IO.MemoryStream()) {
                using (System.IO.FileStream file = System.IO.File.OpenRead(path)) {
                    await file.CopyToAsync(memory);
                    memory.Position = 0L;
                    return Deserialize(memory, null);
                }
            }
        }
        
        /// <summary>
        /// Only tests the current node without moving the reader: it must be an element start tag
        /// with the given name and namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}ihe");
                path = (((path == null)
                            ? ""
                            : (path + "/")) 
                            + ("Q{http://tempuri.org/ds032002}ihe" 
                            + (index.HasValue
                            ? ("[" 
                            + ((checked(index.GetValueOrDefault() + 1)) + "]"))
                            : "")));
            }
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Excluded from XML serialization and from entity mapping, so the parent link is neither
        /// written nor stored.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_iheType:__Parent")]
        public object __Parent {
            get {
                return this.__ParentField;
            }
            set {
                this.__ParentField = value;
            }
        }
        
        /// <summary>
        /// DestInstances marks destinations already handled; a repeated destination returns at once
        /// without AfterCopy. No data is copied, and __Parent is not carried over.
        /// </summary>
        public _iheType CopyTo(_iheType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// A fresh context and instance give a copy with no parent.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new _iheType(), new MappingContext());
        }
        
        public _iheType CopyToAtomic(_iheType dest) {
            return dest;
        }
        
        /// <summary>
        /// Missing arguments are replaced by a new context and a node named "_iheType". If this
        /// object is already mapped, that node's children are added to _n instead of registering
        /// again. Otherwise this object is registered, and _n gets no children.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            obvaRel.Xsd.Node node;
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                            Name = "_iheType"};
            }
            if (ctx.TryGetNode(this, out node)) {
                _n.AddChildrenFromTypeNode(node);
                return _n;
            }
            ctx.AddNode(this, _n);
            return _n;
        }
    }
}
