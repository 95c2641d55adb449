/*
 * Holds a required, unbounded list of Extension elements in the ETSI namespace, and moves it
 * between XML, a validation context, a copy and a Node tree. Deserialize builds the list from the
 * reader and assigns it through the Extension setter, which sets each item's __Parent back to this
 * object and hooks list changes. Those changes, like property changes, reach PropertyChanged
 * subscribers and NotifyListener. Validate, CopyTo, ToString and ToNode all read the same list,
 * and each treats a null list as having no items.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Schema;

namespace http___uri_etsi_org_02918_v1_2_1_ {
    [FieldAttribute(NodeUri = "http://uri.etsi.org/02918/v1.2.1#:ExtensionsListType", XsdFile = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd")]
    public class ExtensionsListType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        private PropertyChangedEventHandler __PropertyChanged;

        /// <summary>
        /// Backing field for the Extension property. Assign it through the property so that items
        /// get their parent link and the list change hook is attached.
        /// </summary>
        protected BindingList<Extension> _Extension;

        private object ___Parent;

        public ExtensionsListType() {
            this.Extension = new BindingList<Extension>();
            InitDefaults();
        }
        /// <summary>Constructor</summary>
        /// <param name="initDefaults">determines whether to initialize the default values</param>
        public ExtensionsListType(Boolean initDefaults) {
            if ((initDefaults != false)) {
                this.InitDefaults();
            }
        }
        public virtual void InitDefaults() {
        }
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler = this.__PropertyChanged;
                PropertyChangedEventHandler assumedHandler;
                // Lock-free subscription: the loop retries when another thread has replaced the
                // delegate between the read and the CompareExchange, so no concurrent add is lost.
                do {
                    assumedHandler = handler;
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(global::System.Delegate.Combine(assumedHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newHandler, assumedHandler);
                } while ((handler != assumedHandler));
            }
            remove {
                PropertyChangedEventHandler handler = this.__PropertyChanged;
                PropertyChangedEventHandler assumedHandler;
                do {
                    assumedHandler = handler;
                    PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(global::System.Delegate.Remove(assumedHandler, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this.__PropertyChanged, newHandler, assumedHandler);
                } while ((handler != assumedHandler));
            }
        }
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            // Exceptions thrown by subscribers are only traced, so a failing handler cannot stop
            // NotifyListener from running below.
            try {
                if ((this.__PropertyChanged != null)) {
                    this.__PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            if ((this.Extension != null)) {
                // Each item is written as its own Extension element. The element for this type
                // itself is written only by SerializeAsElement.
                foreach (INativeSerializable v in this.Extension) {
                    XmlUtil.WriteSerializableElement(xw, v, "Extension", "http://uri.etsi.org/02918/v1.2.1#");
                }
            }
        }
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("ExtensionsListType", "http://uri.etsi.org/02918/v1.2.1#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static ExtensionsListType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            ExtensionsListType obj = new ExtensionsListType();
            // The reader must be positioned on this type's start element. An empty element has no
            // children, and the Read at the end steps past it.
            if ((xr.IsEmptyElement == false)) {
                int i = xr.Depth;
                xr.ObjectParsingStart(obj);
                xr.Read();
                BindingList<Extension> valList = new BindingList<Extension>();
                // Reads consecutive Extension children until a node that does not match. The list
                // replaces Extension only after all items are read, so the setter links every item
                // at once.
                while ((http___uri_etsi_org_02918_v1_2_1_.Extension.CanDeserialize(xr, "Extension", "http://uri.etsi.org/02918/v1.2.1#") != false)) {
                    valList.Add(http___uri_etsi_org_02918_v1_2_1_.Extension.Deserialize(xr));
                }
                obj.Extension = valList;
                // Skips any unrecognised trailing content. For example, if the start tag is at
                // depth 3 and an unknown child at depth 4 stops the loop, reads continue until the
                // end tag at depth 3.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while (((xr.Read() && (xr.Depth != i)))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(obj);
            }
            // Moves past the end tag, or past the empty element, so the caller's reader is left on
            // the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(obj);
            return obj;
        }
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, Nullable<int> index = 0) {
            // When a derived type calls this method, it runs the before and after hooks itself, so
            // they are skipped here to avoid running them twice.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateExtension(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        public void ValidateExtension(ValidationContext ctx, string path = null) {
            if (((this.Extension != null) 
                        && (Enumerable.Count(this.Extension) > 0))) {
                int i = 0;
                foreach (IValidatable v in this.Extension) {
                    v.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{http://uri.etsi.org/02918/v1.2.1#}Extension[" + (i + 1) + "]", false, false, i);
                    i = (i + 1);
                }
            }
            else {
                // At least one Extension is required, so a null or empty list gives one violation.
                // With a null path, the string concatenation makes the reported path start with
                // "/Q{".
                ctx.AddViolation(new SchemaViolation(path + "/Q{http://uri.etsi.org/02918/v1.2.1#}Extension", "Required", null, null, null) {
                    XsdPath = "C:\\git\\ezprava\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd",
                    XsdLineNr = 42
                });
            }
        }
        
        [FieldAttribute(Label="Extension", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://uri.etsi.org/02918/v1.2.1#:ExtensionsListType:Extension", XsdFile="C:\\git\\ezprava\\Data\\xsd\\ETSI\\ASIC\\en_31916201v010101.xsd")]
        public BindingList<Extension> Extension {
            get {
                return this._Extension;
            }
            set {
                // Assigning the same list again does nothing, so the change hook is not attached a
                // second time and no notification is raised.
                if ((value != this._Extension)) {
                    this._Extension = value;
                    if ((value != null)) {
                        foreach (Extension o0 in value) {
                            o0.__Parent = this;
                        }
                        // The hook links items added later to this parent and reports every list
                        // change as a change of "Extension".
                        this.Extension.ListChanged += ((sender, e) => {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("Extension"));
                        });
                    }
                    this.NotifyPropertyChanged("Extension");
                }
            }
        }
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/02918/v1.2.1#:ExtensionsListType:__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
            get {
                return this.___Parent;
            }
            set {
                this.___Parent = value;
            }
        }
        public ExtensionsListType CopyTo(ExtensionsListType dest, MappingContext ctx) {
            // If dest was already visited in this mapping, it is returned as is. This stops
            // endless recursion when objects refer to each other.
            if ((ctx.DestInstances.Add(dest) != true)) {
                return dest;
            }
            // A null or empty source list leaves dest.Extension unchanged. Otherwise dest gets a
            // new list of copies, which is linked through the setter.
            if (((this.Extension != null) 
                        && Enumerable.Any(this.Extension))) {
                dest.Extension = LinqUtil.ToBindingList(Enumerable.Select(this.Extension, o => o.CopyTo(ctx.GetInstance<Extension>(o), ctx)));
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public Object Clone() {
            return this.CopyTo(new ExtensionsListType(), new MappingContext());
        }
        /// <summary>
        /// Copies nothing, since the list is the only field and CopyTo handles it.
        /// </summary>
        public ExtensionsListType CopyToAtomic(ExtensionsListType dest) {
            return dest;
        }
        public override string ToString() {
            // A null list gives an empty part, which the filter then drops, so an empty or null
            // list prints as "".
            string[] parts = new string[] {
                    ((this.Extension == null) 
                            ? "" 
                            : LinqUtil.Join(Enumerable.Select(this.Extension, o => string.Concat(o)), ", "))};
            return LinqUtil.Join(Enumerable.Where(parts, o => (o != "")), ", ");
        }
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {
                        Name = "ExtensionsListType"
                    };
            }
            Node typeNode;
            // If this object was already mapped, the children of its existing node are copied into
            // _n instead of walking the list again. This keeps shared or cyclic references from
            // recursing.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            else {
                ctx.AddNode(this, _n);
            }
            if ((this.Extension != null)) {
                int n = 0;
                // Only items that implement ITree get child nodes, and n counts just those, so
                // Index follows their order among ITree items.
                foreach (ITree childObj  in Enumerable.OfType<ITree>(this.Extension)) {
                    _n.Add(childObj.ToNode(new Node() {
                                    Name = "Extension",
                                    Label = "Extension",
                                    ValueObj = childObj,
                                    Index = n,
                                    MinOccurs = 1,
                                    MaxOccurs = 2147483647
                                }, ctx));
                    n = (n + 1);
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
