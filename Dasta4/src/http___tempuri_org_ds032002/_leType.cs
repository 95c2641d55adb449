using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002 {
    
    /// <summary>
    /// Class representing the _leType type.
    /// </summary>
    [obvaRel.Util.FieldAttribute(XsdFile="C:\\hg\\dasta4\\ds032002.xsd", NodeUri="http://tempuri.org/ds032002:_leType")]
    public class _leType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        private System.ComponentModel.PropertyChangedEventHandler __InternalPropertyChanged;
        
        protected System.ComponentModel.BindingList<lez> _lez;
        
        protected string _dat_ab;
        
        /// <summary>
        /// Basic constructor of the _leType type.
        /// </summary>
        public _leType() {
            this.lez = new System.ComponentModel.BindingList<lez>();
            InitDefaults();
        }
        
        
        /// <summary>
        /// Basic constructor of the _leType type.
        /// </summary>
        /// <param name="initDefaults">
        /// A value indicating whether to set the properties to their defaults: Collections will be instantiated, etc..
        /// </param>
        public _leType(bool initDefaults) {
            if (initDefaults) {
                this.lez = new System.ComponentModel.BindingList<lez>();
                InitDefaults();
            }
        }
        
        
        /// <summary>
        /// Initializes the fields of the object to their defaults.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                // Lock-free add: retry the combine until no other thread has replaced the handler
                // list between the read and the CompareExchange, so concurrent subscriptions are
                // never lost.
                System.ComponentModel.PropertyChangedEventHandler handler = this.__InternalPropertyChanged;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.__InternalPropertyChanged, handler3, handler2);
                } while ((handler != handler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler2;
                // Lock-free remove, the same retry loop as add; removing a handler that was never
                // added leaves the list unchanged.
                System.ComponentModel.PropertyChangedEventHandler handler = this.__InternalPropertyChanged;
                do {
                    handler2 = handler;
                    System.ComponentModel.PropertyChangedEventHandler handler3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.__InternalPropertyChanged, handler3, handler2);
                } while ((handler != handler2));
            }
        }
        
        /// <summary>
        /// A throwing subscriber is traced and swallowed, so a setter never fails because of a
        /// handler, and NotifyListener still runs afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((this.__InternalPropertyChanged != null)) {
                    this.__InternalPropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serializes the node and all its subnodes as XML into an XmlWriter.
        /// </summary>
        /// <param name="xw">
        /// The XmlWriter instance to serialize as XML into.
        /// </param>
        /// <remarks>
        /// Not meant to be called from user code.
        /// Call Serialize(path) or Serialize(stream) instead.
        /// Generated code.
        /// </remarks>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dat_ab, "dat_ab");
            if ((this.lez != null)) {
                foreach (obvaRel.Util.INativeSerializable she in this.lez) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, she, "lez", "http://tempuri.org/ds032002");
                }
            }
        }
        
        /// <summary>
        /// Serializes the type as an element with no namespace information (e.g. xmlns=...)
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_leType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes the XML reader into a _leType object.
        /// </summary>
        /// <remarks>
        /// Not meant to be called from user code.
        /// Call Serialize(path) or Serialize(stream) instead.
        /// Generated code.
        /// </remarks>
        public static _leType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            _leType o = default(_leType);
            if(xr.MoveToFirstAttribute())
            {
                // Allowed attributes are keyed as namespace plus ":" plus local name; dat_ab has
                // no namespace, so its key is ":dat_ab".
                var allowedAttrs = new System.Collections.Generic.HashSet<string> { ":dat_ab" };
                do {
                    // Namespace declarations and xsi attributes are skipped; any other unknown
                    // attribute is recorded as an exception and parsing goes on.
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1086});
                } while(xr.MoveToNextAttribute());
            }
            // The object is created only after the attribute scan, and the reader is then moved
            // back onto the dat_ab attribute.
            o = new _leType();
            if(xr.MoveToAttribute("dat_ab", ""))
            {
                xr.Try(() => o.dat_ab = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1091);
            }
            // Return from the attribute to the element node so IsEmptyElement and Depth refer to
            // the element itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
                // Depth of the start tag, used to skip to its matching end tag if unexpected
                // content follows the lez children.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // The list is built locally and assigned once, so the lez setter wires parents and
                // the change handler a single time instead of on every Add.
                var n681 = new System.ComponentModel.BindingList<lez>();
                // Reads consecutive lez elements; the loop ends at the first node that is not a
                // lez element in this namespace.
                while(Dasta4.http___tempuri_org_ds032002.lez.CanDeserialize(xr, "lez", "http://tempuri.org/ds032002"))
                {
                    n681.Add(Dasta4.http___tempuri_org_ds032002.lez.Deserialize(xr));
                }
                o.lez = n681;
                // Anything other than the end tag after the lez run is recorded, then skipped up
                // to the node back at the start depth.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1086});
                    while(xr.Read() && xr.Depth != depth) ;
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element, so the reader is left on the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Deserializes the XML document contained by the specified System.IO.Stream into a _leType object.
        /// </summary>
        /// <remarks>
        /// Not meant to be called from user code.
        /// Call Serialize(path) or Serialize(stream) instead.
        /// Generated code.
        /// </remarks>
        public static _leType Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _leType o = default(_leType);
                try {
                    o = Deserialize(xr);
                    // Content after the root element is recorded as an error rather than ignored.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception e) {
                    // Errors are collected and rethrown together, so a caller sees every parse
                    // problem at once, not only the first.
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// Deserializes the XML document contained by the specified System.String into a _leType object.
        /// Not meant to be called from user code. Call Serialize(path) or Serialize(stream) instead.
        /// </summary>
        public static _leType Deserialize(string s) {
            // The string is always encoded as UTF-8 before parsing.
            return _leType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static _leType DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path)) {
                return _leType.Deserialize(fs);
            }
        }
        
        public static async System.Threading.Tasks.Task<_leType> DeserializeFromFileAsync(string path) {
            // The whole file is read asynchronously into memory first, because the parse itself is
            // synchronous.
            using (var ms = new System.IO.MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return _leType.Deserialize(ms);
                }
            }
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        /// <summary>
        /// Validates this object instance and all its children for compliance with the XSD schema.
        /// </summary>
        /// <remarks>
        /// Not meant to be called from user code.
        /// Call instance.Validate() instead.
        /// Generated code.
        /// </remarks>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if(anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}le");
                 path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}le" + (index != null ? "[" + (index + 1) + "]" : "");
            }
            this.ValidateLez(ctx, path);
            this.ValidateDat_ab(ctx, path);
            if (!calledFromDerived)
               ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Validates this object instance and all its children for compliance with the XSD schema.
        /// </summary>
        /// <remarks>
        /// Not meant to be called from user code.
        /// Call instance.Validate() instead.
        /// Generated code.
        /// </remarks>
        public void ValidateLez(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // At least one lez entry is required; a null or empty list adds a "Required" violation
            // instead of failing.
            if ((this.lez != null) && (System.Linq.Enumerable.Count(this.lez) > 0)) {
                int lez____i = 0;
                foreach (obvaRel.Xsd.IValidatable elem in this.lez) {
                    // Child paths are 1-based while the index passed down is 0-based: the first
                    // entry is lez[1] with index 0.
                    elem.Validate(ctx, ((path == null ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}lez[" + (lez____i + 1) + "]"), false, false, lez____i);
                    lez____i = (lez____i + 1);
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://tempuri.org/ds032002}lez", "Required"){XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1094});
            }
        }
        
        /// <summary>
        /// Validates this object instance and all its children for compliance with the XSD schema.
        /// </summary>
        /// <remarks>
        /// Not meant to be called from user code.
        /// Call instance.Validate() instead.
        /// Generated code.
        /// </remarks>
        public void ValidateDat_ab(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // dat_ab is optional and has no further checks.
            if ((this.dat_ab != null)) {
            }
        }
        
        /// <summary>
        /// Gets or sets the child elements of type lez.
        /// </summary>
        [obvaRel.Util.FieldAttribute(MinOccurs=1, MaxOccurs=2147483647, Label="lez", Optional=false, XsdFile="C:\\hg\\dasta4\\ds032002.xsd", NodeUri="http://tempuri.org/ds032002:_leType:lez")]
        public System.ComponentModel.BindingList<lez> lez {
            get {
                return this._lez;
            }
            set {
                // Assigning the same list again does nothing, so no second ListChanged handler is
                // attached.
                if ((value != this._lez)) {
                    this._lez = value;
                    if(value != null) {
                        foreach(lez item in value) {
                            // Every item already in the new list gets this object as parent; items
                            // added later are covered by the ListChanged handler.
                            item.__Parent = this;
                        }
                        // The handler stays on the list after it is replaced, so an old list that
                        // is still edited keeps calling NotifyListener on this object.
                        this.lez.ListChanged += (sender, e) => {
                            // Only additions set the parent; removed items keep their __Parent
                            // reference.
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                                value[e.NewIndex].__Parent = this;
                            }
                            // Any list change, including reorder or item edits, reports "lez" to
                            // the listener but does not raise PropertyChanged.
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("lez"));
                        };
                    }
                    // CallerMemberName supplies "lez" here, and "dat_ab" in the other setter.
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the dat_ab attribute of this element.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Optional=true, Label="dat_ab", XsdFile="C:\\hg\\dasta4\\ds032002.xsd", NodeUri="http://tempuri.org/ds032002:_leType:dat_ab")]
        public string dat_ab {
            get {
                return this._dat_ab;
            }
            set {
                if ((value != this._dat_ab)) {
                    this._dat_ab = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the parent object.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_leType:__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get;
            set;
        }
        
        /// <summary>
        /// Copies this instance's properties over to a destination instance.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType dest, MappingContext ctx) {
            try {
                // A null or empty lez list leaves dest.lez untouched rather than clearing it.
                if(this.lez != null && this.lez.Any()) {
                    // The cast assumes every lez entry is a _lezType; any other entry throws and
                    // is caught below.
                    dest.lez = this.lez.Select(o => ((_lezType)o).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType(), ctx)).ToBindingList();
                }
                if ((this.dat_ab != null)) {
                    // The string date is parsed into a DateTime for the newer format; a parse
                    // failure is recorded in ctx and the rest of the copy is skipped.
                    dest.dat_ab = obvaRel.Xsd.TypeParser.ParseDateTime(this.dat_ab);
                }
            }
            catch (System.Exception e) {
                ctx.AddException(e);
            }
            return dest;
        }
        
        /// <summary>
        /// Copies this instance's properties over to a destination instance.
        /// </summary>
        public _leType CopyTo(_leType dest, MappingContext ctx) {
            // A destination already visited in this context is returned as it is, which stops
            // endless recursion on cyclic graphs.
            if (!ctx.DestInstances.Add(dest)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            // GetInstance lets a lez shared by several parents map to one shared copy within the
            // same context.
            if(this.lez != null && this.lez.Any()) dest.lez = this.lez.Select(o => o.CopyTo(ctx.GetInstance<lez>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Returns a copy of this instance.
        /// </summary>
        public object Clone() {
            // A fresh MappingContext per call, so each clone is a separate deep copy.
            return this.CopyTo(new _leType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies this instance's atomic properties over to a destination instance.
        /// </summary>
        public _leType CopyToAtomic(_leType dest) {
            dest.dat_ab = this.dat_ab;
            return dest;
        }
        
        public override string ToString() {
            string[] arr = new string[] { (this.lez == null ? "" : System.Linq.Enumerable.Select(this.lez, o => "" + o).Join(", ")), (this.dat_ab ?? "") };
            // Empty parts are dropped, so a null dat_ab adds no trailing ", ".
            return System.Linq.Enumerable.Where(arr, o => o != "").Join(", ");
        }
        
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx  = null) {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) {
                _n = new obvaRel.Xsd.Node { Name = "_leType" };
            }
            obvaRel.Xsd.Node type;
            // A node already built for this instance is reused by copying its children, so shared
            // or cyclic objects are not expanded again.
            if (ctx.TryGetNode(this, out type)) {
                _n.AddChildrenFromTypeNode(type);
                return _n;
            }
            // Registered before the children are built, so a cycle back to this object finds the
            // node.
            ctx.AddNode(this, _n);
            if ((this.dat_ab != null))
                _n.Add(new obvaRel.Xsd.Node { Name="dat_ab", Label="dat_ab", Value=(dat_ab ?? ""), ValueObj = this.dat_ab, MinOccurs=0, MaxOccurs=1});
            if(this.lez != null) {
                int n = 0;
                // Only entries implementing ITree are shown; the index counts just those entries.
                foreach(var node in this.lez.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(node.ToNode(new obvaRel.Xsd.Node { Name="lez", Label="lez", ValueObj = node, Index = n, MinOccurs=1, MaxOccurs=int.MaxValue}, ctx));
                    n++;
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
