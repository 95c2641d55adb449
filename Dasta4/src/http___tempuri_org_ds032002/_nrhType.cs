using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002 {
    
    
    [global::obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_nrhType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class _nrhType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event. It is changed only by the
        /// compare-and-swap loops in the add and remove accessors.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged0;
        
        /// <summary>
        /// Should be assigned through the nrhh property, because the setter installs the parent
        /// links and the ListChanged handler.
        /// </summary>
        protected global::System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.nrhh> _nrhh;
        
        private object _Parent;

        /// <summary>
        /// The new list goes through the property setter, so its ListChanged handler is attached.
        /// The list starts empty, so Validate reports Required until an item is added.
        /// </summary>
        public _nrhType() {
            this.nrhh = new global::System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.nrhh>();
            InitDefaults();
        }

        /// <summary>
        /// This overload does not create the list, so nrhh stays null. Serialize and ToNode then
        /// skip it, and ValidateNrhh reports a violation.
        /// </summary>
        public _nrhType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Has no body here. Derived classes can override it, and the constructors call it.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1068:CancelEventArgsMustHaveMatchingModifiers", Justification="It is OK, this scenario is ignored on purpose.")]
            add {
                // Combines the handler with the current delegate and retries if another thread
                // replaced PropertyChanged0 in the meantime. This keeps concurrent subscriptions
                // from being lost without taking a lock.
                global::System.ComponentModel.PropertyChangedEventHandler d22 = PropertyChanged0;
                global::System.ComponentModel.PropertyChangedEventHandler d23;
                do {
                    d23 = d22;
                    global::System.ComponentModel.PropertyChangedEventHandler d24 = (global::System.ComponentModel.PropertyChangedEventHandler) global::System.Delegate.Combine(d23, value);
                    d22 = global::System.Threading.Interlocked.CompareExchange(ref PropertyChanged0, d24, d23);
                } while (d22 != (object)(d23));
            }
            remove {
                // Same retry loop as add, but removes the handler with Delegate.Remove.
                global::System.ComponentModel.PropertyChangedEventHandler d25 = PropertyChanged0;
                global::System.ComponentModel.PropertyChangedEventHandler d26;
                do {
                    d26 = d25;
                    global::System.ComponentModel.PropertyChangedEventHandler d27 = (global::System.ComponentModel.PropertyChangedEventHandler) global::System.Delegate.Remove(d26, value);
                    d25 = global::System.Threading.Interlocked.CompareExchange(ref PropertyChanged0, d27, d26);
                } while (d25 != (object)(d26));
            }
        }
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="It is OK to ignore the exception in this context.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="2", Justification="This is false alarm, the NotifyPropertyChanged method is called only from the setters.")]
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // An exception thrown by any handler is written to the trace and then swallowed. This
            // lets a failing subscriber leave the setter intact, and NotifyListener still runs
            // afterwards.
            try {
                if (PropertyChanged0 != null) PropertyChanged0(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception ex) {
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the children, not an enclosing element; SerializeAsElement or the caller
        /// supplies that. A null list writes nothing.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            if ((this.nrhh != null)) {
                foreach (global::obvaRel.Util.INativeSerializable o in this.nrhh) {
                    global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "nrhh", "http://tempuri.org/ds032002");
                }
            }
        }
        
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_nrhType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        
        public static Dasta4.http___tempuri_org_ds032002._nrhType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // Only the first attribute is checked. Namespace declarations and xsi attributes are
            // allowed; anything else is recorded as an UnexpectedAttributeException.
            if (xr.MoveToFirstAttribute()) {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3020});
                }
            }
            // The constructor's empty list is replaced by the list read below.
            Dasta4.http___tempuri_org_ds032002._nrhType o1 = new Dasta4.http___tempuri_org_ds032002._nrhType();
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // The element's depth is saved so that, on unexpected content, the reader can skip
                // forward to this element's end tag.
                int depth = xr.Depth;
                xr.ObjectParsingStart(o1);
                xr.Read();
                global::System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.nrhh> lnrhh = new global::System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.nrhh>();
                // Collects consecutive nrhh elements in the namespace and stops at the first node
                // that does not match.
                for (; Dasta4.http___tempuri_org_ds032002.nrhh.CanDeserialize(xr, "nrhh", "http://tempuri.org/ds032002"); ) {
                    lnrhh.Add(Dasta4.http___tempuri_org_ds032002.nrhh.Deserialize(xr));
                }
                // Assigned through the setter, so every parsed child gets this object as its
                // __Parent.
                o1.nrhh = lnrhh;
                // Anything left before the end tag is recorded as an UnexpectedNodeException. The
                // reader then skips until it is back at the starting depth.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3020});
                    for (; (xr.Read() && (xr.Depth != depth)); ) {
                    }
                }
            }
            else xr.ObjectParsingStart(o1);
            // Moves past the end tag, or past the empty element, so the caller's reader is left on
            // the following node.
            xr.Read();
            xr.ObjectParsingEnd(o1);
            return o1;
        }
        
        /// <summary>
        /// Errors from parsing go onto the reader: exceptions thrown inside, and input left after
        /// the element (NotFullyParsedException). ThrowExceptionsIfAny raises them together; if
        /// there are none, the parsed object is returned.
        /// </summary>
        public static Dasta4.http___tempuri_org_ds032002._nrhType Deserialize(global::System.IO.Stream sr, string path = null) {
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                Dasta4.http___tempuri_org_ds032002._nrhType o2 = null;
                try {
                    o2 = Dasta4.http___tempuri_org_ds032002._nrhType.Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                }
                catch (global::System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o2;
            }
        }
        
        public static Dasta4.http___tempuri_org_ds032002._nrhType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes and parsed through the stream overload.
            return Dasta4.http___tempuri_org_ds032002._nrhType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)), path: null);
        }
        
        public static Dasta4.http___tempuri_org_ds032002._nrhType DeserializeFromFile(string path) {
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                return Dasta4.http___tempuri_org_ds032002._nrhType.Deserialize(fs, path: null);
            }
        }
        
        public static async global::System.Threading.Tasks.Task<Dasta4.http___tempuri_org_ds032002._nrhType> DeserializeFromFileAsync(string path) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                    // Only the file read is asynchronous; the parse below runs synchronously on
                    // the in-memory copy.
                    await fs.CopyToAsync(ms);
                }
                // CopyToAsync leaves the position at the end, so without this reset the reader
                // would see no data.
                ms.Position = 0;
                return Dasta4.http___tempuri_org_ds032002._nrhType.Deserialize(ms, path: null);
            }
        }
        
        /// <summary>
        /// The current node must be an element with both the given local name and namespace. An end
        /// tag with a matching name returns false.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
        }
        
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // OnBeforeValidate and ctx.Validate are skipped when calledFromDerived is set, so a
            // derived class's own calls are not repeated.
            if ( ! calledFromDerived ) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}nrh");
                path = ((path == null) ? "" : (path + "/")) + ("Q{http://tempuri.org/ds032002}nrh" + ((index.HasValue) ? ("[" + (index.Value + 1) + "]") : ""));
            }
            this.ValidateNrhh(ctx, path);
            if ( ! calledFromDerived ) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateNrhh(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.nrhh != null) 
                        && (global::System.Linq.Enumerable.Count(this.nrhh) > 0))) {
                int pindex = 0;
                foreach (global::obvaRel.Xsd.IValidatable item in this.nrhh) {
                    item.Validate(ctx, ((path == null) ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}nrhh" + "[" + (pindex + 1) + "]", anonymous: false, calledFromDerived: false, index: pindex);
                    // checked raises OverflowException instead of letting the counter wrap.
                    pindex = checked(pindex + 1);
                }
            }
            else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "/Q{http://tempuri.org/ds032002}nrhh", "Required") {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 3027});
        }
        
        
        [global::obvaRel.Util.FieldAttribute(Label="nrhh", MinOccurs=1, MaxOccurs=int.MaxValue, Optional = false, NodeUri="http://tempuri.org/ds032002:_nrhType:nrhh", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
        public global::System.ComponentModel.BindingList<Dasta4.http___tempuri_org_ds032002.nrhh> nrhh {
            get {
                return this._nrhh;
            }
            set {
                // Assigning the same list instance does nothing, so no handler is attached twice
                // and no notification is raised.
                if ((object.ReferenceEquals(value, this._nrhh) == false)) {
                    this._nrhh = value;
                    if ((value != null)) {
                        // Items already in the list get their parent here; the handler below
                        // covers items added later.
                        foreach (var ___tempT in value) {
                            ___tempT.__Parent = this;
                        }
                        // On ItemAdded, a non-null new item gets this object as its parent. Every
                        // kind of list change, including removals and resets, also triggers
                        // NotifyListener.
                        this.nrhh.ListChanged += (global::System.Object sender82, global::System.ComponentModel.ListChangedEventArgs e83) => {
                            if (((e83.ListChangedType == global::System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (this.nrhh[e83.NewIndex] != null))) {
                                ((global::obvaRel.Xsd.ITree)(this.nrhh[e83.NewIndex])).__Parent = this;
                            }
                            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("nrhh"));
                        };
                    }
                    this.NotifyPropertyChanged("nrhh");
                }
            }
        }
        
        
        /// <summary>
        /// A plain stored reference. The attributes exclude it from XmlSerializer and Entity
        /// Framework mapping, and this class's own Serialize does not write it.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri="http://tempuri.org/ds032002:_nrhType:__Parent")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        public Dasta4.http___tempuri_org_ds032002._nrhType CopyTo(Dasta4.http___tempuri_org_ds032002._nrhType dest, MappingContext ctx) {
            // DestInstances.Add returns false for a destination that has already been handled.
            // Returning early then stops endless recursion when object graphs share instances or
            // contain cycles.
            if ( ! ctx.DestInstances.Add(dest)) return dest;
            // Each source item is copied into the instance the context gives for it, so a source
            // item that appears twice maps to one destination. A null or empty source list leaves
            // dest.nrhh untouched.
            if (this.nrhh != null && this.nrhh.Any()) dest.nrhh = this.nrhh.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.nrhh>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Deep copy into a new instance with a fresh context, so nothing is shared with
            // earlier copies.
            return CopyTo(new Dasta4.http___tempuri_org_ds032002._nrhType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies nothing; dest is returned as given.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._nrhType CopyToAtomic(Dasta4.http___tempuri_org_ds032002._nrhType dest) {
            return dest;
        }
        
        public override string ToString() {
            // Items are turned into strings and joined with ", ". For items "a" and "b" the result
            // is "a, b"; a null or empty list gives "".
            return new string[] {
                    ((this.nrhh == null) ? "" : this.nrhh.Select(o => string.Concat(o)).Join(", "))}.Where(o => (o != "")).Join(", ");
        }
        
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) ctx = new global::obvaRel.Util.MappingContextBase();
            if ((_n == null)) _n = new global::obvaRel.Xsd.Node() {Name="_nrhType"};
            global::obvaRel.Xsd.Node instance;
            // If this object was already mapped, its earlier node's children are attached to _n
            // instead of being rebuilt.
            if (ctx.TryGetNode(this, out instance)) {
                _n.AddChildrenFromTypeNode(instance);
                return _n;
            }
            // Registered before the children are visited, so a cycle back to this object finds the
            // node instead of recursing forever.
            ctx.AddNode(this, _n);
            if (this.nrhh != null) {
                int lnrhh_i = 0;
                // OfType drops null entries, and the zero-based Index counts only the items it
                // yields.
                foreach (var lnrhh_o in global::System.Linq.Enumerable.OfType<global::obvaRel.Xsd.ITree>(this.nrhh)) {
                    _n.Add(lnrhh_o.ToNode(new global::obvaRel.Xsd.Node() {Name="nrhh", Label="nrhh", ValueObj=lnrhh_o, Index = lnrhh_i, MinOccurs = 1, MaxOccurs = int.MaxValue}, ctx));
                    lnrhh_i = (lnrhh_i + 1);
                }
            }
            // The node keeps a reference to this object, as each child node does to its item.
            _n.ValueObj = this;
            return _n;
        }
    }
}
