/*
 * Holds one text element: an optional autor, a required ptext and a list of choice entries, each
 * entry holding a ktext or a priloha. The class reads and writes this element as XML through
 * XmlReaderEx and XmlWriter, and validates it with slash-separated paths. It copies into the
 * textType of the urn_cz__mzcr_ns_dasta_ds4_ds_ip namespace or into another _textType, and builds
 * an obvaRel.Xsd.Node tree. Property setters point each assigned child's __Parent at its owner and
 * raise change notifications. Reading expects autor, then ptext, then the choice entries, in that
 * order, and Serialize writes them in the same order.
 */
#define TRACE
#pragma warning disable
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
using System.Linq;

using System.Xml.Serialization;


    /// <remarks/>
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_textType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _textType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Backing field for the PropertyChanged event; NotifyPropertyChanged reads it directly,
        /// and the custom add and remove accessors below update it.
        /// </summary>
        [System.NonSerialized]
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <remarks />
        protected Dasta4.http___tempuri_org_ds032002.autor _autor;
        
        /// <remarks />
        protected Dasta4.http___tempuri_org_ds032002.ptext _ptext;
        
        /// <remarks />
        protected System.ComponentModel.BindingList<__choiceType_0> __choice_0;
        
        /// <remarks />
        public _textType() {
            // Assigns through the property rather than the field, so the setter attaches its
            // ListChanged handler to the new list and raises a "_choice_0" notification before
            // InitDefaults runs.
            this._choice_0 = new System.ComponentModel.BindingList<__choiceType_0>();
            InitDefaults();
        }
        
        /// <remarks />
        public _textType(bool initDefaults) {
            // This constructor leaves the choice list null and, when initDefaults is false, leaves
            // ptext null as well; the null checks in CopyTo, ToString, Serialize, Validate and
            // ToNode allow for that.
            if (initDefaults) InitDefaults();
        }
        
        /// <remarks />
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Combines the handler into the backing field with Interlocked.CompareExchange in a
            // loop instead of a lock; the loop keeps retrying while the value it gets back differs
            // from the delegate it built.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler desired;
                do {
                    desired = handler;
                    desired = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(desired, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, desired, handler);
                } while (handler != desired);
            }
            // Mirrors the add accessor, removing the handler with Delegate.Remove inside the same
            // compare-exchange retry loop.
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler desired;
                do {
                    desired = handler;
                    desired = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(desired, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, desired, handler);
                } while (handler != desired);
            }
        }
        
        /// <remarks />
        public virtual void InitDefaults() {
            // The setter runs, so the new ptext gets this object as its __Parent and a "ptext"
            // notification is raised.
            this.ptext = new ptext();
        }
        
        /// <remarks />
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // Reads the handler into a local once, so a concurrent unsubscribe between the null
            // check and the call cannot null it out; an exception thrown by a subscriber is caught
            // and written to Trace, which the TRACE define keeps compiled in.
            try {
                var handler = PropertyChangedEvent;
                if (handler != null) handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e);
            }
            // Runs even when there are no subscribers or when one of them threw, passing the same
            // property name to NotifyListener.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <remarks />
        [obvaRel.Util.FieldAttribute(Label="autor", Optional=true, NodeUri="http://tempuri.org/ds032002:_textType:autor", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public Dasta4.http___tempuri_org_ds032002.autor autor {
            get {
                return this._autor;
            }
            set {
                // Reference comparison, so assigning the same instance again changes nothing and
                // raises no notification, while an equal but distinct object is still stored.
                if ((object) value == (object) this._autor) return;
                this._autor = value;
                // Setting null clears the field but leaves the __Parent of the previously held
                // child untouched.
                if (value != null) value.__Parent = this;
                this.NotifyPropertyChanged("autor");
            }
        }
        
        /// <remarks />
        [obvaRel.Util.FieldAttribute(Label="ptext", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_textType:ptext", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public Dasta4.http___tempuri_org_ds032002.ptext ptext {
            get {
                return this._ptext;
            }
            set {
                // Same pattern as autor: skip identical instances, store the value, set the
                // child's __Parent, then notify.
                if ((object) value == (object) this._ptext) return;
                this._ptext = value;
                if (value != null) value.__Parent = this;
                this.NotifyPropertyChanged("ptext");
            }
        }
        
        /// <remarks />
        [obvaRel.Util.FieldAttribute(Label="_choice_0", Optional=true, NodeUri="http://tempuri.org/ds032002:_textType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public System.ComponentModel.BindingList<__choiceType_0> _choice_0 {
            get {
                return this.__choice_0;
            }
            set {
                // Only a different list instance goes on; assigning the current list again neither
                // reparents its items nor adds a second ListChanged handler.
                if ((object) value == (object) this.__choice_0) return;
                this.__choice_0 = value;
                if (value != null) {
                    // Items already in the incoming list get this object as parent, because the
                    // ListChanged handler below only sees items added later.
                    foreach(__choiceType_0 o in value) o.__Parent = this;
                    // Items added to the list later are reparented here; any list change is
                    // reported through NotifyListener only and does not raise the PropertyChanged
                    // event.
                    this._choice_0.ListChanged += delegate(object sender, System.ComponentModel.ListChangedEventArgs e) {
                        if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && _choice_0[e.NewIndex] != null) {
                            _choice_0[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("_choice_0"));
                    };
                }
                this.NotifyPropertyChanged("_choice_0");
            }
        }
        
        /// <remarks />
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_textType:__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
            get;
            set;
        }
        
        /// <remarks />
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.text CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.text dest, MappingContext ctx) {
            // The cast only selects the textType overload, which fills the fields; the same dest
            // object is returned, typed as text.
            this.CopyTo((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)dest, ctx);
            return dest;
        }
        
        /// <remarks />
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType dest, MappingContext ctx) {
            try {
                // Destination autor is a list, so the single source autor is copied and wrapped in
                // a one-item BindingList; the cast requires the runtime object to be an
                // _autorType.
                if (this.autor != null) {
                    dest.autor = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>() { ((_autorType)this.autor).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(), ctx) };
                }
                if (this.ptext != null) {
                    dest.ptext = ((_ptextType)this.ptext).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ptext(), ctx);
                }
                if (_choice_0 != null && _choice_0.Any()) {
                    // Destination holds only one choice; with, say, three source entries a
                    // CardinalityMismatchException is recorded in ctx and only entry 0 is copied,
                    // because Select is lazy and FirstOrDefault stops after the first.
                    if (_choice_0.Count() > 1) ctx.AddException(new obvaRel.Xsd.CardinalityMismatchException(_choice_0, dest._choice_0));
                    dest._choice_0 = _choice_0.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.__choiceType_0(), ctx)).FirstOrDefault();
                }
            }
            catch (System.Exception e) {
                // Any failure is recorded in ctx instead of thrown, so the caller gets dest filled
                // up to the field that failed.
                ctx.AddException(e);
            }
            return dest;
        }
        
        /// <remarks />
        public _textType CopyTo(_textType dest, MappingContext ctx) {
            // If dest is already in DestInstances, this copy has already been started, so it
            // returns at once; this stops endless recursion when objects refer to each other.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Unlike the cross-namespace copy, a null source autor or ptext clears the
            // destination's field here.
            if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<autor>(this.autor), ctx); else dest.autor = null;
            if (this.ptext != null) dest.ptext = this.ptext.CopyTo(ctx.GetInstance<ptext>(this.ptext), ctx); else dest.ptext = null;
            // An empty or null source list leaves dest._choice_0 unchanged instead of clearing it;
            // a non-empty one is replaced by a new list, which goes through the setter and
            // reparents each copied entry.
            if (_choice_0 != null && _choice_0.Any()) dest._choice_0 = _choice_0.Select(o => o.CopyTo(ctx.GetInstance<__choiceType_0>(o), ctx)).ToBindingList();
            // Runs after all fields are copied, so any AfterCopy logic in ctx sees the finished
            // destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <remarks />
        public object Clone() {
            // Each clone gets a fresh MappingContext, so no instances are shared with earlier copy
            // operations.
            return this.CopyTo(new _textType(), new MappingContext());
        }
        
        /// <remarks />
        public _textType CopyToAtomic(_textType dest) {
            // Copies nothing and returns dest unchanged.
            return dest;
        }
        
        /// <remarks />
        public override string ToString() {
            // A null autor or ptext interpolates to an empty string, which the filter below drops;
            // choice entries are joined among themselves first.
            string[] a = { 
                $"{autor}", 
                $"{ptext}", 
                _choice_0 == null ? "" : _choice_0.Select(o => $"{o}").Join(", ")
            };
            // Example: no autor, ptext showing "A" and choices "B" and "C" give "A, B, C"; an
            // empty choice list adds nothing.
            return a.Where(o => o != "").Join(", ");
        }
        
        /// <remarks />
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Field order here matches the order Deserialize expects, so written output reads back
            // in the same sequence.
            xw.WriteSerializableElement(this.autor, "autor", "http://tempuri.org/ds032002");
            xw.WriteSerializableElement(this.ptext, "ptext", "http://tempuri.org/ds032002");
            if (_choice_0 != null) {
                // Each choice entry is written through WriteOpaqueSerializableElement; the choice
                // type's own Serialize writes its ktext and priloha without a "_choice_0" wrapper.
                foreach (obvaRel.Util.INativeSerializable o in _choice_0) xw.WriteOpaqueSerializableElement(o);
            }
        }
        
        /// <remarks />
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps the content in a "_textType" element in the ds032002 namespace, for use when
            // this object is the document root.
            xw.WriteStartElement("_textType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
                
        /// <remarks />
        public static _textType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Only the first attribute is inspected: one outside the xmlns and XMLSchema-instance
            // namespaces is recorded as an UnexpectedAttributeException, and parsing continues.
            if (xr.MoveToFirstAttribute()) {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2864 });
            }
            _textType x = new _textType();
            xr.MoveToElement();
            // An empty element has no children to read, so only the start and end parse hooks run
            // and the object keeps its constructor defaults, including a fresh ptext.
            if (!xr.IsEmptyElement) {
                // Depth of the start tag, used below to skip to its matching end tag if unexpected
                // content remains.
                int depth = xr.Depth;
                xr.ObjectParsingStart(x);
                // Moves from the start tag to the first child node.
                xr.Read();
                // Children are read in fixed order; an autor appearing after ptext would not be
                // consumed here and ends up reported as an unexpected node.
                if (Dasta4.http___tempuri_org_ds032002.autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002")) x.autor = Dasta4.http___tempuri_org_ds032002.autor.Deserialize(xr);
                if (Dasta4.http___tempuri_org_ds032002.ptext.CanDeserialize(xr, "ptext", "http://tempuri.org/ds032002")) x.ptext = Dasta4.http___tempuri_org_ds032002.ptext.Deserialize(xr);
                // Reads consecutive ktext or priloha elements into one entry each, then replaces
                // the constructor's list through the setter so every entry gets this object as
                // parent.
                var d_2 = new System.ComponentModel.BindingList<__choiceType_0>();
                while (__choiceType_0.CanDeserialize(xr, null, null)) d_2.Add(__choiceType_0.Deserialize(xr));
                x._choice_0 = d_2;
                // Anything left before the end tag is recorded once and skipped by reading until
                // the reader is back at the start tag's depth, which is its end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2864 });
                    while (xr.Read() && xr.Depth != depth) ;
                }
            } else xr.ObjectParsingStart(x);
            // Steps past the end tag, or past the empty element, so the caller's reader sits on
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(x);
            return x;
        }
        
        /// <summary>Deserializes a text from stream</summary>
        public static _textType Deserialize(System.IO.Stream sr, string path = null) {
            // Errors from reading are collected on xr and thrown together at the end, not one by
            // one.
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _textType x = null;
                try {
                    x = Deserialize(xr);
                    // Content left after the root element, such as a second root, is recorded as
                    // not fully parsed.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) {
                    xr.AddException(e);
                }
                // Throws only if something was recorded; otherwise the parsed object is returned.
                xr.ThrowExceptionsIfAny();
                return x;
            }
        }
        
        /// <summary>Deserializes a text from string</summary>
        public static _textType Deserialize(string s) => Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        
        /// <summary>Deserializes a text from file</summary>
        public static _textType DeserializeFromFile(string path) {
            // The file stream is disposed after parsing, whether parsing succeeds or throws.
            using (var fs = System.IO.File.OpenRead(path)) return Deserialize(fs);
        }
        
        /// <summary>Deserializes a text from file</summary>
        public static async System.Threading.Tasks.Task<_textType> DeserializeFromFileAsync(string path) {
            // Only the file read is asynchronous: the whole file is buffered in memory and then
            // parsed synchronously.
            using (var ms = new System.IO.MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path)) await fs.CopyToAsync(ms);
                // Rewinds the buffer, which CopyToAsync left at its end, so parsing starts at the
                // first byte.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        /// <remarks />
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // Matches only an element node with the given local name and namespace at the reader's
            // current position; it does not move the reader.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        /// <remarks />
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived type's Validate passes calledFromDerived to skip these hooks, so
            // OnBeforeValidate and ctx.Validate run once per object.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}text");
                path = (path==null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}text" + (index == null ? "" : "[" + (index+1) + "]");
            }
            // Children are validated in document order, each under the path built above.
            ValidateAutor(ctx, path);
            ValidatePtext(ctx, path);
            Validate_choice_0(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <remarks />
        public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.autor != null) {
                this.autor.Validate(ctx, (path==null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}autor", false, false, 0);
            }
        }
        
        /// <remarks />
        public void ValidatePtext(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A present ptext is validated under its own path segment; a missing one adds a
            // "Required" violation, because ptext is the mandatory field.
            if (this.ptext != null) {
                this.ptext.Validate(ctx, (path==null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ptext", false, false, 0);
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://tempuri.org/ds032002}ptext", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2905 });
        }

        /// <remarks />
        public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Null and empty lists produce no violation, since the choice list is optional.
            if (_choice_0 != null && _choice_0.Count() > 0) {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable o in _choice_0) {
                    o.Validate(ctx, path, anonymous: true, calledFromDerived : false, index: i);
                    i++;
                }
            }
        }

        /// <remarks />
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a shared map every call starts a fresh one, so shared children are not
            // detected across separate calls.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_textType" };
            obvaRel.Xsd.Node existing;
            // An object already mapped in ctx is not walked again; its existing node's children
            // are copied into _n, which stops recursion on cycles.
            if (ctx.TryGetNode(this, out existing)) { _n.AddChildrenFromTypeNode(existing); return _n; }
            // Registered before the children are visited, so a child that refers back to this
            // object finds it in the map.
            ctx.AddNode(this, _n);
            // MinOccurs and MaxOccurs carry the schema cardinality: autor 0..1, ptext 1..1, choice
            // entries 0..int.MaxValue.
            if (this.autor != null) _n.Add(((ITree)this.autor).ToNode(new obvaRel.Xsd.Node() { Name = "autor", Label = "autor", ValueObj = this.autor, MinOccurs=0, MaxOccurs=1 }, ctx));
            if (this.ptext != null) _n.Add(((ITree)this.ptext).ToNode(new obvaRel.Xsd.Node() { Name = "ptext", Label = "ptext", ValueObj = this.ptext, MinOccurs=1, MaxOccurs=1 }, ctx));
            if (this._choice_0 != null) {
                int i3 = 0;
                // Entries that are not ITree are skipped, and i3 counts only the entries that
                // become nodes.
                foreach (ITree o3 in this._choice_0.OfType<ITree>()) {
                    _n.Add(o3.ToNode(new obvaRel.Xsd.Node() { Name = "_choice_0", Label = "_choice_0", ValueObj = o3, Index = i3, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
                    i3++;
                }
            }
            // Set last, after all children are added; the caller's node may already hold this
            // object from its initializer.
            _n.ValueObj = this;
            return _n;
        }
        
        
        /// <remarks/>
        [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_textType:_choice_0", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice {
            /// <summary>
            /// Nested type for one choice entry: it holds a ktext or a priloha, and where both are
            /// set, GetValue, ToString, Validate and ToNode use ktext while Serialize and the
            /// cross-namespace CopyTo handle both.
            /// </summary>
            [System.NonSerialized]
            private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
            
            /// <remarks />
            protected Dasta4.http___tempuri_org_ds032002.ktext _ktext;
            
            /// <remarks />
            protected Dasta4.http___tempuri_org_ds032002.priloha _priloha;
            
            /// <remarks />
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                // Same compare-exchange retry loop as the outer type's event accessors, over this
                // entry's own handler field.
                add {
                    System.ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler desired;
                    do {
                        desired = handler;
                        desired = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(desired, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, desired, handler);
                    } while (handler != desired);
                }
                remove {
                    System.ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler desired;
                    do {
                        desired = handler;
                        desired = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(desired, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, desired, handler);
                    } while (handler != desired);
                }
            }
            
            /// <remarks />
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                // As in the outer type, subscriber exceptions go to Trace and NotifyListener still
                // runs afterwards.
                try {
                    var handler = PropertyChangedEvent;
                    if (handler != null) handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                } catch (Exception e) {
                    System.Diagnostics.Trace.WriteLine(e);
                }
                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            /// <remarks />
            [obvaRel.Util.FieldAttribute(Label="ktext", Optional=false, NodeUri="http://tempuri.org/ds032002:_textType:_choice_0:ktext", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
            public Dasta4.http___tempuri_org_ds032002.ktext ktext {
                get {
                    return this._ktext;
                }
                set {
                    // Reference check, so reassigning the same ktext neither reparents it nor
                    // notifies; setting ktext does not clear priloha.
                    if ((object) value == (object) this._ktext) return;
                    this._ktext = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("ktext");
                }
            }
            
            /// <remarks />
            [obvaRel.Util.FieldAttribute(Label="priloha", Optional=false, NodeUri="http://tempuri.org/ds032002:_textType:_choice_0:priloha", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
            public Dasta4.http___tempuri_org_ds032002.priloha priloha {
                get {
                    return this._priloha;
                }
                set {
                    // Same setter pattern as ktext; both alternatives can be set at once, since
                    // neither setter clears the other.
                    if ((object) value == (object) this._priloha) return;
                    this._priloha = value;
                    if (value != null) value.__Parent = this;
                    this.NotifyPropertyChanged("priloha");
                }
            }
            
            /// <remarks />
            [System.Xml.Serialization.XmlIgnore()]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            [obvaRel.Util.FieldAttribute(Optional=false, NodeUri="http://tempuri.org/ds032002:_textType:_choice_0:__Parent")]
            public object __Parent {
                get;
                set;
            }
            
            /// <remarks />
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.__choiceType_0 CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType.__choiceType_0 dest, MappingContext ctx) {
                // Failures are recorded in ctx and the partly filled dest is returned, matching
                // the outer cross-namespace copy.
                try {
                    if (this.ktext != null) {
                        // Destination fields are lists, so each present alternative becomes a
                        // one-item BindingList; if both are set, both are copied.
                        dest.ktext = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ktextType>() { ((_ktextType)this.ktext).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ktextType(), ctx) };
                    }
                    if (this.priloha != null) {
                        dest.priloha = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>() { ((_prilohaType)this.priloha).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType(), ctx) };
                    }
                }
                catch (System.Exception e) {
                    ctx.AddException(e);
                }
                return dest;
            }
            
            /// <remarks />
            public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
                // Same revisit guard and null-clearing rules as the outer type's copy.
                if (!ctx.DestInstances.Add(dest)) return dest;
                if (this.ktext != null) dest.ktext = this.ktext.CopyTo(ctx.GetInstance<ktext>(this.ktext), ctx); else dest.ktext = null;
                if (this.priloha != null) dest.priloha = this.priloha.CopyTo(ctx.GetInstance<priloha>(this.priloha), ctx); else dest.priloha = null;
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            /// <remarks />
            public object Clone() {
                // A fresh MappingContext per clone, as in the outer Clone.
                return this.CopyTo(new __choiceType_0(), new MappingContext());
            }
            
            /// <remarks />
            public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
                return dest;
            }
            
            /// <remarks />
            public object GetValue() {
                // ktext takes precedence: with both set, ktext is returned; with neither, null.
                if (this.ktext != null) return this.ktext; else if (this.priloha != null) return this.priloha; else return null;
            }
            
            /// <remarks />
            public override string ToString() {
                // Returns null, not an empty string, when neither alternative is set; the outer
                // ToString then interpolates it as an empty string.
                if (this.ktext != null) return this.ktext.ToString(); else if (this.priloha != null) return this.priloha.ToString(); else return null;
            }

            /// <remarks />
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                // Writes both alternatives in order, ktext first, so an entry with both set
                // produces two elements.
                xw.WriteSerializableElement(this.ktext, "ktext", "http://tempuri.org/ds032002");
                xw.WriteSerializableElement(this.priloha, "priloha", "http://tempuri.org/ds032002");
            }
            
            /// <remarks />
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                // Used only when the entry is written as an element on its own; the outer
                // Serialize writes entries without this wrapper.
                xw.WriteStartElement("_choice_0", "http://tempuri.org/ds032002");
                Serialize(xw);
                xw.WriteEndElement();
            }
                    
            /// <remarks />
            public static __choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                // The entry has no element of its own: the reader stays on the alternative's
                // element, which the alternative's Deserialize consumes.
                var x = new __choiceType_0();
                xr.MoveToElement();
                xr.ObjectParsingStart(x);
                // ktext is tried first; priloha is read only when no ktext was read, so each call
                // consumes at most one alternative.
                if (Dasta4.http___tempuri_org_ds032002.ktext.CanDeserialize(xr, "ktext", "http://tempuri.org/ds032002")) x.ktext = Dasta4.http___tempuri_org_ds032002.ktext.Deserialize(xr);
                if (x.ktext != null) { }
                else {
                    if (Dasta4.http___tempuri_org_ds032002.priloha.CanDeserialize(xr, "priloha", "http://tempuri.org/ds032002")) x.priloha = Dasta4.http___tempuri_org_ds032002.priloha.Deserialize(xr);
                    if (x.priloha != null) { }
                }
                // If neither alternative matched, nothing is consumed and an empty entry is
                // returned; the caller's loop only calls this after CanDeserialize succeeds.
                xr.ObjectParsingEnd(x);
                return x;
            }
            
            /// <remarks />
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                // The localName and ns parameters are ignored; the test is whether the current
                // element is a ktext or a priloha, which lets the outer loop pass nulls.
                return Dasta4.http___tempuri_org_ds032002.ktext.CanDeserialize(xr, "ktext", "http://tempuri.org/ds032002") || Dasta4.http___tempuri_org_ds032002.priloha.CanDeserialize(xr, "priloha", "http://tempuri.org/ds032002");
            }
            
            /// <remarks />
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                // Same hook rules as the outer Validate; anonymous is only passed on to the ctx
                // hooks.
                if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
                // Only the alternative in use is validated, ktext first; with neither set a
                // "NonEmptyChoiceRequired" violation is added at the entry's path.
                if (this.ktext != null) {
                    ktext x0 = (ktext)this.ktext;
                    x0.Validate(ctx, (path==null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ktext" + (index == null ? "" : "[" + (index+1) + "]"), false, false, 0);
                }
                else if (this.priloha != null) {
                    priloha x1 = (priloha)this.priloha;
                    x1.Validate(ctx, (path==null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}priloha" + (index == null ? "" : "[" + (index+1) + "]"), false, false, 0);
                }
                else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1506 });
                // Runs after the alternative check, so the closing hook sees any violation just
                // added.
                if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            }
            
            /// <remarks />
            public void ValidateKtext(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.ktext != null) {
                    this.ktext.Validate(ctx, (path==null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ktext", false, false, 0);
                }
            }
            
            /// <remarks />
            public void ValidatePriloha(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if (this.priloha != null) {
                    this.priloha.Validate(ctx, (path==null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}priloha", false, false, 0);
                }
            }

            /// <remarks />
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
                // Same map handling as the outer ToNode: a fresh map when none is given, and the
                // revisit check below.
                if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
                if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_choice_0" };
                obvaRel.Xsd.Node existing;
                // A repeated entry gets the mapped node's children copied in, instead of being
                // walked again.
                if (ctx.TryGetNode(this, out existing)) { _n.AddChildrenFromTypeNode(existing); return _n; }
                ctx.AddNode(this, _n);
                // _n is registered and filled in before the branch, but when an alternative is
                // present the returned node is that alternative's own node, so the "_choice_0"
                // level does not appear in the tree.
                _n.ValueObj = this;
                // Example: an entry holding a ktext makes the outer ToNode add a node named
                // "ktext" with MinOccurs and MaxOccurs of 1, not a node named "_choice_0".
                if (this.ktext != null) return ((ITree)this.ktext).ToNode(new obvaRel.Xsd.Node() { Name = "ktext", Label = "ktext", ValueObj = this.ktext, MinOccurs=1, MaxOccurs=1 }, ctx);
                else if (this.priloha != null) return ((ITree)this.priloha).ToNode(new obvaRel.Xsd.Node() { Name = "priloha", Label = "priloha", ValueObj = this.priloha, MinOccurs=1, MaxOccurs=1 }, ctx);
                // Reached only when both alternatives are null, returning the registered but
                // childless node.
                return _n;
            }
        }
    }
}
#pragma warning restore
