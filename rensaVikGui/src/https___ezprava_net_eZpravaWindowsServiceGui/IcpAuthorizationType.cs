/*
 * Maps one XML schema element into an object with a required Icp string and a list of
 * IcpFilterType children, which must hold at least one entry. Serialize and Deserialize move it to
 * and from XML. Validate reports schema violations to a ValidationContext. CopyFrom and CopyTo
 * convert it to and from IcpAuthorization, or to another instance, through a MappingContext, and
 * ToNode builds a Node tree. Property setters raise PropertyChanged and tree notifications, and
 * the list setter makes this object the __Parent of its filters. The TRACE symbol makes the
 * Trace.WriteLine call in NotifyPropertyChanged compile in.
 */
#define TRACE

namespace rensaVik.https___ezprava_net_eZpravaWindowsServiceGui {
    [obvaRel.Util.FieldAttribute(NodeUri = "https://belrolix.net/dorsaRel:IcpAuthorizationType", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
    public class IcpAuthorizationType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        /// <summary>
        /// Backing delegate for the PropertyChanged event, which replaces it without a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        protected string _Icp;
        protected System.ComponentModel.BindingList<IcpFilterType> _IcpDsMustContain;
        private object parent;
        /// <summary>
        /// The list is assigned through the property so its setter runs and attaches the
        /// ListChanged handler before InitDefaults.
        /// </summary>
        public IcpAuthorizationType() {
            IcpDsMustContain = new System.ComponentModel.BindingList<IcpFilterType>();
            InitDefaults();
        }
        /// <summary>
        /// No list is created here, so IcpDsMustContain stays null until assigned. Serialize and
        /// ToNode then skip it, and validation reports it as Required.
        /// </summary>
        public IcpAuthorizationType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }
        public virtual void InitDefaults() {
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Reads the current delegate, combines it with the new handler, and stores the result
            // only if the field still holds what was read. If another thread changed it in
            // between, the loop retries with the newer value, so no concurrent subscription is
            // lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler a = propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler e;
                do {
                    e = a;
                    System.ComponentModel.PropertyChangedEventHandler g = (System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Combine(e, value);
                    a = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedHandler, g, e);
                }
                while (a != (object)e);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler a = propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler e;
                do {
                    e = a;
                    System.ComponentModel.PropertyChangedEventHandler g = (System.ComponentModel.PropertyChangedEventHandler)(object)System.Delegate.Remove(e, value);
                    a = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref propertyChangedHandler, g, e);
                }
                while (a != (object)e);
            }
        }
        /// <summary>
        /// Exceptions thrown by subscribers are caught and traced so that the tree listener call
        /// below still runs for every change.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if ((object)propertyChangedHandler != null) propertyChangedHandler.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception a) {
                System.Diagnostics.Trace.WriteLine(a.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes only the child elements, so the caller must already have opened the enclosing
        /// element. SerializeAsElement does that with the type name as the element name. Each
        /// filter becomes its own IcpDsMustContain element, in list order.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteElement(xw, Icp, "Icp", "https://belrolix.net/dorsaRel");
            if (IcpDsMustContain != null) {
                foreach (obvaRel.Util.INativeSerializable a in IcpDsMustContain) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, a, "IcpDsMustContain", "https://belrolix.net/dorsaRel");
                }
            }
        }
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("IcpAuthorizationType", "https://belrolix.net/dorsaRel");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this element's start tag. An empty element yields an object that
        /// keeps the empty list from the default constructor. Otherwise it reads Icp, then the
        /// filters, then skips what remains up to the end tag, and finally reads past that tag so
        /// the caller sits on the next node.
        /// </summary>
        public static IcpAuthorizationType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            int a;
            System.ComponentModel.BindingList<IcpFilterType> e;
            System.Action g = null;
            IcpAuthorizationType.DeserializeState m = new IcpAuthorizationType.DeserializeState();
            m.xr = xr;
            m.o = new IcpAuthorizationType();
            if (!m.xr.IsEmptyElement) {
                a = m.xr.Depth;
                m.xr.ObjectParsingStart(m.o);
                m.xr.Read();
                if (m.xr.IsElement("Icp", "https://belrolix.net/dorsaRel") && !m.xr.SkipNill()) {
                    obvaRel.Xsd.XmlReaderEx x = m.xr;
                    if ((object)g == null) g = new System.Action(m.ReadIcp);
                    x.Try(g, "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", 680);
                }
                // A fresh list is assigned even when no filter follows, so a deserialized object
                // has an empty list, not null.
                e = new System.ComponentModel.BindingList<IcpFilterType>();
                while (IcpFilterType.CanDeserialize(m.xr, "IcpDsMustContain", "https://belrolix.net/dorsaRel")) {
                    e.Add(IcpFilterType.Deserialize(m.xr));
                }
                m.o.IcpDsMustContain = e;
                // Skips unrecognized children. For example, if the element starts at depth 2, its
                // children are at depth 3, and the loop stops on the end tag back at depth 2.
                if (!(m.xr.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    while (m.xr.Read() && !(m.xr.Depth == a)) {
                    }
                }
            }
            else m.xr.ObjectParsingStart(m.o);
            m.xr.Read();
            m.xr.ObjectParsingEnd(m.o);
            return m.o;
        }
        /// <summary>
        /// Requires the Element node type, so an end tag with the same name and namespace does not
        /// match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        /// <summary>
        /// A derived type passes calledFromDerived as true to skip the before and after hooks,
        /// which it then calls itself.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateIcp(ctx, path);
            this.ValidateIcpDsMustContain(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        public void ValidateIcp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Only null counts as missing; an empty string passes.
            if ((object)this.Icp != null) {
            } else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{https://belrolix.net/dorsaRel}Icp", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr = new System.Nullable<int>(680) });
        }
        public void ValidateIcpDsMustContain(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null or empty list produces a single Required violation. Otherwise each item is
            // validated under a path with a 1-based position while its index argument is 0-based.
            // For example, path "/r" gives "/r/Q{ns}IcpDsMustContain[1]" for index 0.
            if (this.IcpDsMustContain != null && System.Linq.Enumerable.Count(IcpDsMustContain) > 0) {
                int index = 0;
                foreach (obvaRel.Xsd.IValidatable iValidatable in this.IcpDsMustContain) {
                    // checked makes the counter throw OverflowException instead of wrapping.
                    iValidatable.Validate(ctx, string.Concat(new object[4] { (object)path == null ? "" : path + "/", "Q{https://belrolix.net/dorsaRel}IcpDsMustContain[", checked(index + 1), "]" }), false, false, new System.Nullable<int>(index));
                    index = checked(index + 1);
                }
            }
            else
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{https://belrolix.net/dorsaRel}IcpDsMustContain", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd", XsdLineNr = new System.Nullable<int>(691) });
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "IČP")]
        [obvaRel.Util.FieldAttribute(Label = "IČP", Description = "IČP účtu, ke kterému bude mít uživatel přístup přes webové rozhraní.", Required = true, Optional = false, NodeUri = "https://belrolix.net/dorsaRel:IcpAuthorizationType:Icp", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
        public string Icp {
            get {
                return this._Icp;
            }
            set {
                // String == compares values, so assigning an equal string raises no notification.
                if (value == this._Icp)
                    return;
                this._Icp = value;
                this.NotifyPropertyChanged("Icp");
            }
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "Volitelný filtr - pm/icp nebo is/icp MUSÍ být jedno z:")]
        [obvaRel.Util.FieldAttribute(Label = "Volitelný filtr - pm/icp nebo is/icp MUSÍ být jedno z:", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "https://belrolix.net/dorsaRel:IcpAuthorizationType:IcpDsMustContain", XsdFile = "C:\\git\\belrolix\\dorsaRel\\generated\\rensaVik.xsd")]
        public System.ComponentModel.BindingList<IcpFilterType> IcpDsMustContain {
            get {
                return this._IcpDsMustContain;
            }
            // Assigning the same list reference does nothing. A non-null list has every current
            // item's __Parent set to this, and gains a handler that sets the parent of items added
            // later and forwards every list change as a tree notification. Assigning null just
            // clears the field and notifies.
            set {
                System.ComponentModel.ListChangedEventHandler g = null;
                if (value == _IcpDsMustContain)
                    return;
                this._IcpDsMustContain = value;
                if (value != null) {
                    foreach (IcpFilterType icpFilterType in value)
                        icpFilterType.__Parent = this;
                    if (g == null)
                        g = (sender, e) => {
                            // Null items are added without getting a parent.
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)
                                value[e.NewIndex].__Parent = this;
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("IcpDsMustContain"));
                        };
                    // Reads back the field set above, so the handler is attached to value.
                    this.IcpDsMustContain.ListChanged += g;
                }
                this.NotifyPropertyChanged("IcpDsMustContain");
            }
        }
        /// <summary>
        /// These attributes exclude the parent link from XML serialization and entity mapping, and
        /// no Copy method transfers it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "https://belrolix.net/dorsaRel:IcpAuthorizationType:__Parent")]
        public object __Parent {
            get => this.parent;
            set => this.parent = value;
        }
        /// <summary>
        /// Converts each source filter into a new IcpFilterType. The new list is assigned through
        /// the setter, so the filters get this object as their parent. A null source list leaves
        /// this object's list unchanged.
        /// </summary>
        public IcpAuthorizationType CopyFrom(IcpAuthorization src) {
            this.Icp = src.Icp;
            if (src.IcpDsMustContain != null)
                this.IcpDsMustContain = obvaRel.Util.LinqUtil.ToBindingList<IcpFilterType>(System.Linq.Enumerable.Select<IcpFilter, IcpFilterType>(src.IcpDsMustContain, new System.Func<IcpFilter, IcpFilterType>((IcpFilter o) => new IcpFilterType().CopyFrom(o))));
            return this;
        }
        /// <summary>
        /// Copies Icp, then replaces the destination list with mapped filters obtained through
        /// ctx.GetInstance. An empty or null source list clears the destination's existing list in
        /// place instead of replacing it. AfterCopy runs last, after the lists are settled.
        /// </summary>
        public IcpAuthorization CopyTo(IcpAuthorization dest, MappingContext ctx) {
            IcpAuthorizationType.FilterCopier a = new IcpAuthorizationType.FilterCopier();
            a.ctx = ctx;
            this.CopyToAtomic(dest);
            if (this.IcpDsMustContain != null && System.Linq.Enumerable.Any<IcpFilterType>(IcpDsMustContain))
                dest.IcpDsMustContain = obvaRel.Util.LinqUtil.ToBindingList<IcpFilter>(System.Linq.Enumerable.Select<IcpFilterType, IcpFilter>(IcpDsMustContain, new System.Func<IcpFilterType, IcpFilter>(a.CopyFilter)));
            else if (dest.IcpDsMustContain != null)
                dest.IcpDsMustContain.Clear();
            a.ctx.AfterCopy(this, dest);
            return dest;
        }
        public IcpAuthorization CopyToAtomic(IcpAuthorization dest) {
            dest.Icp = this.Icp;
            return dest;
        }
        public IcpAuthorizationType CopyTo(IcpAuthorizationType dest, MappingContext ctx) {
            IcpAuthorizationType.FilterTypeCopier a = new IcpAuthorizationType.FilterTypeCopier();
            a.ctx = ctx;
            // If DestInstances already holds dest, the copy returns at once. This stops a
            // destination that is reached again in the same copy from being filled twice.
            if (!a.ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);
            // Unlike the IcpAuthorization overload, an empty or null source list leaves the
            // destination's list as it was.
            if (this.IcpDsMustContain != null && System.Linq.Enumerable.Any<IcpFilterType>(IcpDsMustContain))
                dest.IcpDsMustContain = obvaRel.Util.LinqUtil.ToBindingList<IcpFilterType>(System.Linq.Enumerable.Select<IcpFilterType, IcpFilterType>(IcpDsMustContain, new System.Func<IcpFilterType, IcpFilterType>(a.CopyFilterType)));
            a.ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Each call uses a new MappingContext, so nothing is shared with other copy operations. A
        /// source with no filters leaves the clone with the empty list from its constructor.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new IcpAuthorizationType(), new MappingContext());
        }
        public IcpAuthorizationType CopyToAtomic(IcpAuthorizationType dest) {
            dest.Icp = this.Icp;
            return dest;
        }
        /// <summary>
        /// Joins Icp and the filter texts with ", " and drops empty parts. For example, Icp "7"
        /// with filters "A" and "B" gives "7, A, B"; a null Icp with no filters gives "".
        /// </summary>
        public override string ToString() {
            string[] @as = new string[2];
            string index1 = this.Icp ?? "";
            @as[0] = index1;
            string index2 = this.IcpDsMustContain == null ? "" : obvaRel.Util.LinqUtil.Join((System.Collections.IEnumerable)System.Linq.Enumerable.Select<IcpFilterType, string>(IcpDsMustContain, o => "" + o), ", ");
            @as[1] = index2;
            return obvaRel.Util.LinqUtil.Join((System.Collections.IEnumerable)System.Linq.Enumerable.Where<string>(@as, o => o != ""), ", ");
        }
        /// <summary>
        /// If ctx already maps this object to a node, that node's children are copied into _n and
        /// returned. This object is registered before its children are added, so a child that
        /// refers back to it finds the existing node and recursion ends.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node() { Name = "IcpAuthorizationType" };
            obvaRel.Xsd.Node a;
            if (ctx.TryGetNode(this, out a)) {
                _n.AddChildrenFromTypeNode(a);
                return _n;
            }
            ctx.AddNode(this, _n);
            _n.Add(new obvaRel.Xsd.Node()
            {
                Name = "Icp",
                Label = "IČP",
                Description = "IČP účtu, ke kterému bude mít uživatel přístup přes webové rozhraní.",
                Value = this.Icp ?? "",
                ValueObj = Icp,
                MinOccurs = 1,
                MaxOccurs = 1
            });
            if (this.IcpDsMustContain != null) {
                int index = 0;
                // OfType skips null entries and items that do not implement ITree, so Index counts
                // only the items yielded, starting at 0.
                foreach (obvaRel.Xsd.ITree node in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(IcpDsMustContain)) {
                    _n.Add(node.ToNode(new obvaRel.Xsd.Node()
                    {
                        Name = "IcpDsMustContain",
                        Label = "Volitelný filtr - pm/icp nebo is/icp MUSÍ být jedno z:",
                        ValueObj = node,
                        Index = new int?(index),
                        MinOccurs = 1,
                        MaxOccurs = int.MaxValue
                    }, ctx));
                    index = checked(index + 1);
                }
            }
            _n.ValueObj = this;
            return _n;
        }
        /// <summary>
        /// Carries the reader and the target object so that ReadIcp can be passed to Try as a
        /// parameterless Action.
        /// </summary>
        private sealed class DeserializeState {
            public IcpAuthorizationType o;
            public obvaRel.Xsd.XmlReaderEx xr;
            public void ReadIcp() {
                this.o.Icp = this.xr.ReadElementContentAsString();
            }
        }
        /// <summary>
        /// Binds the mapping context so that CopyFilter can serve as the Select projection in
        /// CopyTo.
        /// </summary>
        private sealed class FilterCopier {
            public MappingContext ctx;
            public IcpFilter CopyFilter(IcpFilterType o) {
                return o.CopyTo(this.ctx.GetInstance<IcpFilter>(o), this.ctx);
            }
        }
        /// <summary>
        /// Does the same for copies to IcpFilterType, sharing one context across every filter in
        /// the list.
        /// </summary>
        private sealed class FilterTypeCopier {
            public MappingContext ctx;
            public IcpFilterType CopyFilterType(IcpFilterType o) {
                return o.CopyTo(this.ctx.GetInstance<IcpFilterType>((object)o), this.ctx);
            }
        }
    }
}
