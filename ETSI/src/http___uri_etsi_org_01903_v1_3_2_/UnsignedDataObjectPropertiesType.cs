/*
 * Holds an XML element's optional Id attribute and a required, repeatable list of child AnyType
 * properties, and converts it to and from XML. Deserialize reads the attribute, collects matching
 * child elements into a new list, then skips any content it does not recognise. Assigning the list
 * through its property sets each item's __Parent to this object and forwards later list edits to
 * tree listeners. Validate builds a path for the element and checks that the list has at least one
 * item, and ToNode turns the object into a Node tree using a shared map so that each object is
 * expanded once.
 */
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
    
    
    [obvaRel.Util.FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:UnsignedDataObjectPropertiesType", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public class UnsignedDataObjectPropertiesType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected System.ComponentModel.BindingList<AnyType> _UnsignedDataObjectProperty;
        
        protected string _Id;

        private object ___Parent;

        /// <summary>
        /// Starts with an empty list so Serialize and Validate have something to walk; the bool
        /// constructor below never creates one, so its UnsignedDataObjectProperty stays null until
        /// assigned.
        /// </summary>
        public UnsignedDataObjectPropertiesType() {
            this.UnsignedDataObjectProperty = new System.ComponentModel.BindingList<AnyType>();
            this.InitDefaults();
        }

        public UnsignedDataObjectPropertiesType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// An exception thrown by a PropertyChanged subscriber is traced and swallowed, so the tree
        /// listener below is still notified.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName = "") {
            obvaRel.Xsd.ITree t = this;
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(t, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// The Id attribute is written before any child element, because XmlWriter rejects
        /// attributes once element content has started. A null list writes no children.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.Id, "Id", "");
            if ((this.UnsignedDataObjectProperty != null)) {
                foreach (obvaRel.Util.INativeSerializable o in this.UnsignedDataObjectProperty) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "UnsignedDataObjectProperty", "http://uri.etsi.org/01903/v1.3.2#");
                }
            }
        }
        
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("UnsignedDataObjectPropertiesType", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag and leaves it on the node after the matching end
        /// tag, or after the empty element.
        /// </summary>
        public static UnsignedDataObjectPropertiesType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            UnsignedDataObjectPropertiesType o = new UnsignedDataObjectPropertiesType();
            if (xr.MoveToAttribute("Id", "")) {
                xr.Try(() => {
                    o.Id = xr.ReadContentAsString();
                }, "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd", 208);
            }
            // Returns from the Id attribute to the element so IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Filled separately and assigned once, so the property setter sets __Parent on
                // every parsed item in one pass.
                System.ComponentModel.BindingList<AnyType> UnsignedDataObjectProperty = new System.ComponentModel.BindingList<AnyType>();
                // Stops at the first node that is not a UnsignedDataObjectProperty element in this
                // namespace.
                while (AnyType.CanDeserialize(xr, "UnsignedDataObjectProperty", "http://uri.etsi.org/01903/v1.3.2#")) {
                    UnsignedDataObjectProperty.Add(AnyType.Deserialize(xr));
                }
                o.UnsignedDataObjectProperty = UnsignedDataObjectProperty;
                // Any unrecognised content is skipped by reading until depth returns to that of
                // the start tag, which is its end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while ((xr.Read() && (xr.Depth != depth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element in the else case.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parse errors are collected rather than thrown at once, and leftover input after the
        /// element is recorded as a NotFullyParsedException; ThrowExceptionsIfAny then reports what
        /// was collected.
        /// </summary>
        public static UnsignedDataObjectPropertiesType Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                UnsignedDataObjectPropertiesType o = null;
                try {
                    o = UnsignedDataObjectPropertiesType.Deserialize(xr);
                    if (!xr.EOF) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        /// <summary>
        /// The string is encoded as UTF-8 bytes before parsing.
        /// </summary>
        public static UnsignedDataObjectPropertiesType Deserialize(string s) {
            return UnsignedDataObjectPropertiesType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static UnsignedDataObjectPropertiesType DeserializeFromFile(string path) {
            using (System.IO.FileStream f = System.IO.File.OpenRead(path)) {
                return UnsignedDataObjectPropertiesType.Deserialize(f);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous: the whole file is copied into memory, rewound to
        /// position 0, then parsed synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<UnsignedDataObjectPropertiesType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return UnsignedDataObjectPropertiesType.Deserialize(ms);
            }
        }
        
        /// <summary>
        /// True only when the reader is on a start element with exactly this local name and
        /// namespace.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// calledFromDerived skips the OnBeforeValidate and ctx.Validate hooks. When anonymous, the
        /// path gains this element's name and an index from the context counter; for example, with
        /// path "Root" and a counter value of 0 it becomes
        /// "Root/Q{...}UnsignedDataObjectProperties[1]".
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://uri.etsi.org/01903/v1.3.2#}UnsignedDataObjectProperties");
                path = string.Concat(((path == null) 
                                ? "" : (path + "/")), "Q{http://uri.etsi.org/01903/v1.3.2#}UnsignedDataObjectProperties", ((index.HasValue == true) 
                                ? string.Concat("[", (index + 1), "]") : ""));
            }
            this.ValidateUnsignedDataObjectProperty(ctx, path);
            this.ValidateId(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Each item is validated with anonymous set to false, so it uses the 1-based path given
        /// here. A null or empty list adds one "Required" violation instead.
        /// </summary>
        public void ValidateUnsignedDataObjectProperty(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.UnsignedDataObjectProperty != null) 
                        && (System.Linq.Enumerable.Count(this.UnsignedDataObjectProperty) > 0))) {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable v in this.UnsignedDataObjectProperty) {
                    // With path "P", the second item gets "P/Q{...}UnsignedDataObjectProperty[2]"
                    // and index 1.
                    v.Validate(ctx, string.Concat(((path == null) 
                                        ? "" : (path + "/")), "Q{http://uri.etsi.org/01903/v1.3.2#}UnsignedDataObjectProperty[", (1 + i), "]"), false, false, i);
                    i = (i + 1);
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/Q{http://uri.etsi.org/01903/v1.3.2#}UnsignedDataObjectProperty"), "Required", null, null, null) {
                            XsdPath = "C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd",
                            XsdLineNr = new System.Nullable<int>(206)});
            }
        }
        
        public void ValidateId(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.Id != null)) {
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="UnsignedDataObjectProperty", MinOccurs=1, MaxOccurs=System.Int32.MaxValue, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:UnsignedDataObjectPropertiesType:UnsignedDataObjectPrope" +
            "rty", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public System.ComponentModel.BindingList<AnyType> UnsignedDataObjectProperty {
            get {
                return this._UnsignedDataObjectProperty;
            }
            // Assigning the same list again does nothing. Assigning null is accepted and raises
            // only the property change.
            set {
                if ((value != this._UnsignedDataObjectProperty)) {
                    this._UnsignedDataObjectProperty = value;
                    if ((value != null)) {
                        foreach (AnyType c in value) {
                            c.__Parent = this;
                        }
                        // Items added to the list later also get their parent set, and every list
                        // change is forwarded to tree listeners under this property's name.
                        value.ListChanged += ((o, e) => {
                            if (((e.ListChangedType 
                                        == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("UnsignedDataObjectProperty"));
                        }
                        );
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="Id", Optional=true, NodeUri="http://uri.etsi.org/01903/v1.3.2#:UnsignedDataObjectPropertiesType:Id", XsdFile="C:\\git\\ezprava\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public string Id {
            get {
                return this._Id;
            }
            // Only a changed value raises the notification.
            set {
                if ((value != this._Id)) {
                    this._Id = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:UnsignedDataObjectPropertiesType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public object __Parent {
            get {
                return this.___Parent;
            }
            set {
                this.___Parent = value;
            }
        }

        /// <summary>
        /// Joins the string form of each list item with ", ". For example, items "a" and "b" give
        /// "a, b". The Where filter drops the single entry when it is empty, so a null or empty
        /// list gives "".
        /// </summary>
        public override string ToString() {
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(new string[] {
                            ((this.UnsignedDataObjectProperty == null) 
                                    ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.UnsignedDataObjectProperty, o => string.Concat(o)), ", "))}, o => (o != "")), ", ");
        }
        
        /// <summary>
        /// ctx maps objects to nodes already built. An object met again has the children of its
        /// first node copied in rather than being expanded a second time.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "UnsignedDataObjectPropertiesType"};
            }
            obvaRel.Xsd.Node n;
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            // Registered before the children are visited, so a child that leads back to this
            // object finds it in the map instead of recursing again.
            ctx.AddNode(this, _n);
            // A null Id adds no node, and a present Id is marked as occurring 0 to 1 times.
            if ((this.Id != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                        Name = "Id", Label = "Id", Value = string.Concat(this.Id), ValueObj = this.Id, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.UnsignedDataObjectProperty != null)) {
                int i = 0;
                // Only items that implement ITree become nodes, and i counts only those items.
                foreach (obvaRel.Xsd.ITree e in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.UnsignedDataObjectProperty)) {
                    _n.Add(e.ToNode(new obvaRel.Xsd.Node() {
                                Name = "UnsignedDataObjectProperty", Label = "UnsignedDataObjectProperty", ValueObj = e, Index = i, MinOccurs = 1, MaxOccurs = System.Int32.MaxValue}, ctx));
                    i = (i + 1);
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
