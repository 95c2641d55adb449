/*
 * Represents one schema element that has two optional single children (nazvy, text) and two
 * repeating child lists (priloha, int_pril), and moves it between XML, validation, copies and a
 * generic node tree. Deserialize reads the child elements in a fixed order: nazvy, then text, then
 * any priloha, then any int_pril. Serialize writes them in that same order, so output it produces
 * can be read back. Every property setter links the assigned child back through __Parent and
 * raises a change notification, which reaches both PropertyChanged subscribers and TreeExtensions
 * listeners. Validate, CopyTo and ToNode each walk the four children, and the last two use a
 * shared context so an object met twice is handled only once.
 */
using System.Linq;

namespace Dasta4.http___tempuri_org_ds032002 {
    
    
    /// <summary>
    /// Bindable, cloneable model of the element's content; the attribute records which schema node
    /// the type maps to.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_vroType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _vroType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing field for nazvy; set it through the property so __Parent and notifications are
        /// kept up to date.
        /// </summary>
        protected nazvy _nazvy;
        
        protected text _text;
        
        /// <summary>
        /// Backing list for priloha; assign it through the property, because the setter hooks the
        /// list's ListChanged event.
        /// </summary>
        protected System.ComponentModel.BindingList<priloha> _priloha;
        
        protected System.ComponentModel.BindingList<int_pril> _int_pril;
        
        /// <summary>
        /// Holds the object this instance belongs to; a containing object's setter fills it in.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// Creates the lists through the property setters rather than the fields, so the
        /// ListChanged parent hooks are attached even to empty lists.
        /// </summary>
        public _vroType() {
            this.priloha = new System.ComponentModel.BindingList<priloha>();
            this.int_pril = new System.ComponentModel.BindingList<int_pril>();
            InitDefaults();
        }
        
        /// <summary>
        /// When this overload is used, priloha and int_pril stay null. Serialize, the Validate
        /// helpers, ToString and ToNode all check for null lists before using them.
        /// </summary>
        public _vroType(bool initDefaults) {
            if (initDefaults) {
                InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty hook that derived types can override to preset values; both constructors may call
        /// it.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// An exception thrown by a PropertyChanged subscriber is traced and swallowed. The tree
        /// listener notification after the try block therefore still runs even when a subscriber
        /// fails.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the child elements, not an element for this object itself;
        /// SerializeAsElement or the parent's writer supplies the surrounding element.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.nazvy, "nazvy", "http://tempuri.org/ds032002");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.text, "text", "http://tempuri.org/ds032002");
            // Each list item becomes its own sibling element with the same name, so an empty list
            // writes nothing.
            if ((this.priloha != null)) {
                foreach (priloha __item in this.priloha) {
                    obvaRel.Util.INativeSerializable __item2 = __item;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __item2, "priloha", "http://tempuri.org/ds032002");
                }
            }
            if ((this.int_pril != null)) {
                foreach (int_pril __item in this.int_pril) {
                    obvaRel.Util.INativeSerializable __item2 = __item;
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, __item2, "int_pril", "http://tempuri.org/ds032002");
                }
            }
        }
        
        /// <summary>
        /// Wraps the content in an element named _vroType in the ds032002 namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_vroType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// element's end. Problems are added to the reader as exceptions instead of being thrown,
        /// so parsing continues and gathers every error.
        /// </summary>
        public static _vroType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            obvaRel.Xsd.UnexpectedAttributeException __exception;
            // Only the first attribute is checked. Namespace declarations and xsi attributes are
            // allowed; any other attribute is recorded with the schema location, and parsing still
            // continues.
            if (xr.MoveToFirstAttribute()) {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    __exception = new obvaRel.Xsd.UnexpectedAttributeException(xr);
                    __exception.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                    __exception.XsdLineNr = 2518;
                    xr.AddException(__exception);
                }
            }
            // Uses the default constructor, so the lists exist even when the element is empty.
            _vroType __o = new _vroType();
            xr.MoveToElement();
            if ((false == xr.IsEmptyElement)) {
                // The depth of this element is saved so that unexpected content can be skipped
                // later, up to this element's own end tag.
                int __parentDepth = xr.Depth;
                xr.ObjectParsingStart(__o);
                // Moves past the start tag to the first child node.
                xr.Read();
                // The children must come in schema order. For example, with text before nazvy, the
                // nazvy test fails, text is read, then the nazvy that follows matches neither list
                // loop and is reported as an unexpected node below.
                if (Dasta4.http___tempuri_org_ds032002.nazvy.CanDeserialize(xr, "nazvy", "http://tempuri.org/ds032002")) {
                    __o.nazvy = Dasta4.http___tempuri_org_ds032002.nazvy.Deserialize(xr);
                }
                if (Dasta4.http___tempuri_org_ds032002.text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002")) {
                    __o.text = Dasta4.http___tempuri_org_ds032002.text.Deserialize(xr);
                }
                // Items are gathered in a fresh list that is assigned only once. The setter then
                // sets __Parent on all of them and raises one notification, not one per item.
                System.ComponentModel.BindingList<priloha> __z1 = new System.ComponentModel.BindingList<priloha>();
                while (Dasta4.http___tempuri_org_ds032002.priloha.CanDeserialize(xr, "priloha", "http://tempuri.org/ds032002")) {
                    __z1.Add(Dasta4.http___tempuri_org_ds032002.priloha.Deserialize(xr));
                }
                __o.priloha = __z1;
                System.ComponentModel.BindingList<int_pril> __z2 = new System.ComponentModel.BindingList<int_pril>();
                while (Dasta4.http___tempuri_org_ds032002.int_pril.CanDeserialize(xr, "int_pril", "http://tempuri.org/ds032002")) {
                    __z2.Add(Dasta4.http___tempuri_org_ds032002.int_pril.Deserialize(xr));
                }
                __o.int_pril = __z2;
                // Anything left before the end tag is reported. The loop then reads until the
                // depth returns to the saved value, which puts the reader on this element's end
                // tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    obvaRel.Xsd.UnexpectedNodeException __nodeException;
                    __nodeException = new obvaRel.Xsd.UnexpectedNodeException(xr);
                    __nodeException.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                    __nodeException.XsdLineNr = 2518;
                    xr.AddException(__nodeException);
                    while ((xr.Read() && (xr.Depth != __parentDepth))) {
                    }
                }
            }
            else {
                // An empty element has no children to read, so the object keeps the empty lists
                // made by the constructor.
                xr.ObjectParsingStart(__o);
            }
            // Consumes the end tag (or the empty element itself), so the caller's next
            // CanDeserialize sees the following sibling.
            xr.Read();
            xr.ObjectParsingEnd(__o);
            return __o;
        }
        
        /// <summary>
        /// Top-level entry point. It collects the errors found while parsing, adds any exception
        /// that escapes, and then throws everything collected in one ThrowExceptionsIfAny call.
        /// Content left after the root element counts as an error because the reader has not
        /// reached EOF.
        /// </summary>
        public static _vroType Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx __xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _vroType __result = null;
                try {
                    __result = _vroType.Deserialize(__xr);
                    if ((__xr.EOF == false)) {
                        __xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", __xr));
                    }
                }
                catch (System.Exception e) {
                    __xr.AddException(e);
                }
                __xr.ThrowExceptionsIfAny();
                return __result;
            }
        }
        
        /// <summary>
        /// Encodes the string as UTF-8 bytes before parsing it as a stream.
        /// </summary>
        public static _vroType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        public static _vroType DeserializeFromFile(string path) {
            using (System.IO.FileStream __tmp = System.IO.File.OpenRead(path)) {
                return _vroType.Deserialize(__tmp);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The file is buffered into memory, rewound to
        /// position 0 and then parsed synchronously.
        /// </summary>
        public static async System.Threading.Tasks.Task<_vroType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream __memoryStream = new System.IO.MemoryStream()) {
                using (System.IO.FileStream __tmp = System.IO.File.OpenRead(path)) {
                    await __tmp.CopyToAsync(__memoryStream);
                    __memoryStream.Position = 0;
                    return _vroType.Deserialize(__memoryStream);
                }
            }
        }
        
        /// <summary>
        /// True only when the reader is on a start element (or empty element) with this exact local
        /// name and namespace. An end tag with the same name returns false, which is what ends the
        /// list loops in Deserialize.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}vro");
                path = (((path == null) 
                            ? "" : (path + "/")) + ("Q{http://tempuri.org/ds032002}vro" 
                            + (((index == null) 
                            ? "" : ("[" + ((index + 1) + "]"))))));
            }
            // Children are validated with anonymous set to false, so each one uses the path built
            // here and does not add its own counter step.
            this.ValidateNazvy(ctx, path);
            this.ValidateText(ctx, path);
            this.ValidatePriloha(ctx, path);
            this.ValidateInt_pril(ctx, path);
            if ((calledFromDerived == false)) {
                // The context's own check for this object runs after all the children have been
                // validated.
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// A single optional child; its path has no index, and index 0 is passed.
        /// </summary>
        public void ValidateNazvy(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.nazvy != null)) {
                this.nazvy.Validate(ctx, (((path == null) 
                                ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}nazvy"), false, false, 0);
            }
        }
        
        public void ValidateText(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.text != null)) {
                this.text.Validate(ctx, (((path == null) 
                                ? "" : (path + "/")) + "Q{http://tempuri.org/ds032002}text"), false, false, 0);
            }
        }
        
        public void ValidatePriloha(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.priloha != null) 
                        && (0 < this.priloha.Count()))) {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable childObj in this.priloha) {
                    childObj.Validate(ctx, ((path == null) 
                                    ? "" : (path + "/")) + ("Q{http://tempuri.org/ds032002}priloha[" 
                                    + ((i + 1) + "]")), false, false, i);
                    i = (i + 1);
                }
            }
        }
        
        /// <summary>
        /// Works like ValidatePriloha but for int_pril, with the same 1-based path and 0-based
        /// index.
        /// </summary>
        public void ValidateInt_pril(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.int_pril != null) 
                        && (0 < this.int_pril.Count()))) {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable childObj in this.int_pril) {
                    childObj.Validate(ctx, ((path == null) 
                                    ? "" : (path + "/")) + ("Q{http://tempuri.org/ds032002}int_pril[" 
                                    + ((i + 1) + "]")), false, false, i);
                    i = (i + 1);
                }
            }
        }
        
        /// <summary>
        /// The setter does nothing when the same value is assigned again, so no notification fires.
        /// A non-null value gets this object as its __Parent.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="nazvy", Optional=true, NodeUri="http://tempuri.org/ds032002:_vroType:nazvy", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public nazvy nazvy {
            get {
                return this._nazvy;
            }
            set {
                if ((value != this._nazvy)) {
                    this._nazvy = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("nazvy");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="text", Optional=true, NodeUri="http://tempuri.org/ds032002:_vroType:text", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public text text {
            get {
                return this._text;
            }
            set {
                if ((value != this._text)) {
                    this._text = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("text");
                }
            }
        }
        
        /// <summary>
        /// Assigning a list sets __Parent on each item already in it. It also subscribes to the
        /// list's ListChanged event, so items added later get this object as parent and tree
        /// listeners hear about every change to the list.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="priloha", Optional=true, NodeUri="http://tempuri.org/ds032002:_vroType:priloha", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public System.ComponentModel.BindingList<priloha> priloha {
            get {
                return this._priloha;
            }
            set {
                if ((value != this._priloha)) {
                    this._priloha = value;
                    if ((value != null)) {
                        foreach (priloha ___item in value) {
                            ___item.__Parent = this;
                        }
                        this.priloha.ListChanged += delegate (object sender, System.ComponentModel.ListChangedEventArgs e) {
                            // Only additions need a parent link. Other change kinds, and added
                            // null entries, go straight to the tree notification.
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("priloha"));
                        };
                    }
                    this.NotifyPropertyChanged("priloha");
                }
            }
        }
        
        /// <summary>
        /// Works like the priloha property for int_pril items: it sets parents on existing items
        /// and hooks later additions.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="int_pril", Optional=true, NodeUri="http://tempuri.org/ds032002:_vroType:int_pril", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public System.ComponentModel.BindingList<int_pril> int_pril {
            get {
                return this._int_pril;
            }
            set {
                if ((value != this._int_pril)) {
                    this._int_pril = value;
                    if ((value != null)) {
                        foreach (int_pril ___item in value) {
                            ___item.__Parent = this;
                        }
                        this.int_pril.ListChanged += delegate (object sender, System.ComponentModel.ListChangedEventArgs e) {
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("int_pril"));
                        };
                    }
                    this.NotifyPropertyChanged("int_pril");
                }
            }
        }
        
        /// <summary>
        /// Back-reference that is excluded from XML serialization and from the data mapping;
        /// setting it raises no notification.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vroType:__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Converts into the matching type of the ds_ip namespace. nazvy and text are cast to their
        /// underscore-named types to reach their conversion methods. An exception is added to ctx
        /// rather than thrown, and dest is returned as far as it was filled. Lists that are null or
        /// empty leave dest's lists unchanged.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vroType dest, MappingContext ctx) {
            try {
                if ((this.nazvy != null)) {
                    dest.nazvy = ((_nazvyType)(this.nazvy)).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType(), ctx);
                }
                if ((this.text != null)) {
                    dest.text = ((_textType)(this.text)).CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType(), ctx);
                }
                if (((this.priloha != null) 
                            && this.priloha.Any())) {
                    dest.priloha = obvaRel.Util.LinqUtil.ToBindingList(this.priloha.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType(), ctx)));
                }
                if (((this.int_pril != null) 
                            && this.int_pril.Any())) {
                    dest.int_pril = obvaRel.Util.LinqUtil.ToBindingList(this.int_pril.Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType(), ctx)));
                }
            }
            catch (System.Exception __e) {
                ctx.AddException(__e);
            }
            return dest;
        }
        
        /// <summary>
        /// Deep copy into another instance of this type. If dest is already registered in ctx, it
        /// is returned at once, which stops repeated or cyclic copying. GetInstance supplies the
        /// target for each source child, so a child reached twice maps to one copy. A null single
        /// child clears dest's child, but null or empty lists leave dest's lists as they were.
        /// </summary>
        public _vroType CopyTo(_vroType dest, MappingContext ctx) {
            if (ctx.DestInstances.Add(dest) == false) {
                return dest;
            }
            if ((this.nazvy != null)) {
                dest.nazvy = this.nazvy.CopyTo(ctx.GetInstance<nazvy>(this.nazvy), ctx);
            }
            else {
                dest.nazvy = null;
            }
            if ((this.text != null)) {
                dest.text = this.text.CopyTo(ctx.GetInstance<text>(this.text), ctx);
            }
            else {
                dest.text = null;
            }
            if (((this.priloha != null) 
                        && this.priloha.Any())) {
                dest.priloha = obvaRel.Util.LinqUtil.ToBindingList(this.priloha.Select(o => o.CopyTo(ctx.GetInstance<priloha>(o), ctx)));
            }
            if (((this.int_pril != null) 
                        && this.int_pril.Any())) {
                dest.int_pril = obvaRel.Util.LinqUtil.ToBindingList(this.int_pril.Select(o => o.CopyTo(ctx.GetInstance<int_pril>(o), ctx)));
            }
            // Lets the context run its post-copy step once all children have been filled in.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Produces a deep copy in a fresh object with a new mapping context, so no instances are
        /// shared with any earlier copy.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new _vroType(), new MappingContext());
        }
        
        public _vroType CopyToAtomic(_vroType dest) {
            return dest;
        }
        
        /// <summary>
        /// Joins the four parts with ", " and drops empty parts. For example, nazvy "A", text null,
        /// priloha items "p1" and "p2", and an empty int_pril give "A", "", "p1, p2", "" and so the
        /// result "A, p1, p2".
        /// </summary>
        public override string ToString() {
            string[] strings = new string[4];
            strings[0] = "" + this.nazvy;
            strings[1] = "" + this.text;
            strings[2] = ((this.priloha == null) 
                        ? "" : obvaRel.Util.LinqUtil.Join(this.priloha.Select(o => "" + o), ", "));
            strings[3] = ((this.int_pril == null) 
                        ? "" : obvaRel.Util.LinqUtil.Join(this.int_pril.Select(o => "" + o), ", "));
            return obvaRel.Util.LinqUtil.Join(strings.Where(o => (o != "")), ", ");
        }
        
        /// <summary>
        /// Builds a generic tree node, creating a root named _vroType when none is given. If ctx
        /// already has a node for this object, its children are copied into _n instead of walking
        /// the children again. This object is registered before its children are visited, so a
        /// cycle back to it takes that shortcut rather than recursing forever.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node();
                _n.Name = "_vroType";
            }
            obvaRel.Xsd.Node n;
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            ctx.AddNode(this, _n);
            if ((this.nazvy != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(this.nazvy)).ToNode(new obvaRel.Xsd.Node() {
                            Name = "nazvy", 
                            Label = "nazvy", 
                            ValueObj = this.nazvy, 
                            MinOccurs = 0, 
                            MaxOccurs = 1}, ctx));
            }
            if ((this.text != null)) {
                _n.Add(((obvaRel.Xsd.ITree)(this.text)).ToNode(new obvaRel.Xsd.Node() {
                            Name = "text", 
                            Label = "text", 
                            ValueObj = this.text, 
                            MinOccurs = 0, 
                            MaxOccurs = 1}, ctx));
            }
            if ((this.priloha != null)) {
                int i = 0;
                // OfType skips entries that are not ITree, null entries included. i counts only
                // the included items, so Index matches the position among the children actually
                // added.
                foreach (obvaRel.Xsd.ITree item in this.priloha.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node() {
                                Name = "priloha", 
                                Label = "priloha", 
                                ValueObj = item, 
                                Index = i, 
                                MinOccurs = 0, 
                                MaxOccurs = int.MaxValue}, ctx));
                    i = (i + 1);
                }
            }
            if ((this.int_pril != null)) {
                int i = 0;
                foreach (obvaRel.Xsd.ITree item in this.int_pril.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(item.ToNode(new obvaRel.Xsd.Node() {
                                Name = "int_pril", 
                                Label = "int_pril", 
                                ValueObj = item, 
                                Index = i, 
                                MinOccurs = 0, 
                                MaxOccurs = int.MaxValue}, ctx));
                    i = (i + 1);
                }
            }
            // The node's value is set to this object once all children have been added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
