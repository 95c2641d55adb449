/*
 * Represents an XML Schema group reference (the `ref`, `minOccurs` and `maxOccurs` attributes,
 * open attributes and an optional annotation) as an editable object. `Deserialize` and `Serialize`
 * move it between XML and fields, and `Validate` reports schema violations. `CopyTo` and `Clone`
 * copy it, and `ToNode` builds a display tree. Every property setter raises change notifications
 * and re-parents child objects through `__Parent`, so copying and deserializing also notify
 * listeners.
 */
using System.Linq;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    /// <summary>
    ///<para>Reference an already named model group defined in the</para>
    /// </summary>
    [obvaRel.Util.Field(
    NodeUri = "http://www.w3.org/2001/XMLSchema:groupRef",
    XsdFile = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
    public class groupRef : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs {
        /// <summary>
        /// The parameterless constructor applies defaults, so an instance built here, and each one
        /// `Deserialize` creates, starts with `minOccurs` and `maxOccurs` both equal to 1.
        /// </summary>
        public groupRef() {
            this.InitDefaults();
        }
        /// <summary>
        /// Passing false leaves every field at its CLR default, such as null `maxOccurs` and no
        /// `minOccurs` value.
        /// </summary>
        public groupRef(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        /// <summary>
        /// Sets all fields with default values according to their description in the
        /// XML schema file.
        /// </summary>
        public virtual void InitDefaults() {
            // Both values go through the property setters, so even initialisation raises
            // `PropertyChanged` and the tree listener notification.
            this.minOccurs = ((System.Nullable<System.Numerics.BigInteger>)(System.Numerics.BigInteger.Parse("1")));
            this.maxOccurs = allNNI.DeserializeFromString("1", null, null, null);
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handler exceptions are caught and traced, so one failing subscriber cannot abort the
        /// setter that called this. The tree listener call sits outside the `try`, so it still runs
        /// after a handler throws, and its own exceptions propagate.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            try {
                if (PropertyChanged != null) {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes attributes only; the caller must already have an open start tag, as
        /// `SerializeAsElement` provides.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.id, "id", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.@ref, "ref", "");
            // Compares text forms against the default, so `minOccurs` = 1 is omitted. A null
            // `minOccurs` gives empty text, which differs from "1" and is therefore passed on to
            // the writer.
            if ((string.Concat(this.minOccurs) != string.Concat(1))) {
                obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.minOccurs), "minOccurs", "");
            }
            // Omitted when null or when its text equals that of a freshly parsed "1", so a default
            // `maxOccurs` produces no attribute.
            if (((this.maxOccurs != null) 
                        && (string.Concat(this.maxOccurs) != string.Concat(allNNI.DeserializeFromString("1", null, null, null))))) {
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.maxOccurs.SerializeToString(), "maxOccurs", "");
            }
            // Open attributes must be written before the annotation child: once an `XmlWriter`
            // writes an element, the start tag closes and no more attributes can be added.
            if ((this.anyAttribute != null)) {
                this.anyAttribute.WriteAttrs(xw);
            }
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
        }
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("groupRef", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        ///<para>Get a new groupRef from an XML located at the current node of xr.</para>
        /// </summary>
        public static groupRef Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            groupRef _o = new groupRef();
            // Each attribute is read inside `xr.Try`; attributes that are absent keep the
            // constructor defaults.
            if (xr.MoveToAttribute("id", "")) {
                xr.Try(() => _o.id = xr.ReadContentAsString(), null, 0);
            }
            if (xr.MoveToAttribute("ref", "")) {
                // The raw `ref` text is passed through `DeserializerMapper.Qualify` with the
                // reader before it is stored.
                xr.Try(() => _o.@ref = obvaRel.Xsd.DeserializerMapper.Qualify(xr, xr.ReadContentAsString()), null, 0);
            }
            if (xr.MoveToAttribute("minOccurs", "")) {
                xr.Try(() => _o.minOccurs = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), null, 0);
            }
            if (xr.MoveToAttribute("maxOccurs", "")) {
                xr.Try(() => _o.maxOccurs = allNNI.DeserializeFromString(xr.ReadContentAsString(), null, xr, null), null, 0);
            }
            // Returns from the last attribute to the element node, so `IsEmptyElement` and `Depth`
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // An end tag has the same depth as its start tag, so this depth marks where the
                // skip loop below must stop.
                int parentDepth = xr.Depth;
                xr.ObjectParsingStart(_o);
                // Moves onto the first child node, where an annotation may appear.
                xr.Read();
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) {
                    _o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
                }
                // Any remaining children are skipped: the loop reads until it reaches the node
                // back at `parentDepth`, which is this element's end tag. For example, with
                // `<groupRef><annotation/><x/></groupRef>`, the `<x/>` element is skipped.
                if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    for (
                    ; (xr.Read() && (xr.Depth != parentDepth)); 
                    ) {
                    }
                }
            }
            else {
                // An empty element has no content, but the start hook still runs so that it is
                // paired with `ObjectParsingEnd` below.
                xr.ObjectParsingStart(_o);
            }
            xr.Read();
            xr.ObjectParsingEnd(_o);
            return _o;
        }
        /// <summary>
        /// Matches only element nodes whose namespace and local name both equal the requested ones.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        /// <summary>
        /// When a derived type calls this with `calledFromDerived` set, the before and after hooks
        /// are skipped, so the derived type can run them once around its own checks.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateId(ctx, path);
            this.Validate_ref(ctx, path);
            this.ValidateMinOccurs(ctx, path);
            this.ValidateMaxOccurs(ctx, path);
            this.ValidateAnyAttribute(ctx, path);
            this.ValidateAnnotation(ctx, path);
            if (!calledFromDerived) {
                ctx.Validate(this, path, anonymous);
            }
        }
        public void ValidateId(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.id != null)) {
            }
        }
        public void Validate_ref(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.@ref != null)) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ref]"), "Required", null, null, null) {
                            XsdPath = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd",
                            XsdLineNr = ((int?)(789))});
            }
        }
        public void ValidateMinOccurs(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.minOccurs.HasValue) {
            }
        }
        public void ValidateMaxOccurs(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.maxOccurs != null)) {
                // Delegates to the `allNNI` value with the attribute step appended to the path.
                this.maxOccurs.Validate(ctx, (path + "[@maxOccurs]"), true, false, 0);
            }
        }
        public void ValidateAnyAttribute(obvaRel.Xsd.ValidationContext ctx, string path = null) {
        }
        /// <summary>
        /// The child path is "Q{ns}annotation" when `path` is null, otherwise path + "/" + that
        /// step; for example, "/s" becomes "/s/Q{…}annotation".
        /// </summary>
        public void ValidateAnnotation(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.annotation != null)) {
                this.annotation.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{http://www.w3.org/2001/XMLSchema}annotation", false, false, 0);
            }
        }
        protected string _id;
        /// <summary>
        ///<para>ID, unique identifier of this element instance.</para>
        /// </summary>
        [obvaRel.Util.Field(Label = "id", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:annotated:id")]
        public string id {
            get {
                return this._id;
            }
            set {
                // Assigning an equal reference or string raises no notification.
                if ((value != this._id)) {
                    this._id = value;
                    this.NotifyPropertyChanged("id");
                }
            }
        }
        protected string __ref;
        ///<para>[Required]QName reference to a named model group (schema.xsd group)</para>
        [obvaRel.Util.Field(Label = "ref", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:groupRef:ref")]
        public string @ref {
            get {
                return this.__ref;
            }
            set {
                if ((value != this.__ref)) {
                    this.__ref = value;
                    this.NotifyPropertyChanged("ref");
                }
            }
        }
        protected System.Nullable<System.Numerics.BigInteger> _minOccurs;
        ///<para>[Default = "1" , Optional]Sets the minimum number of occurrences for this element. Must be 0 or greater.</para>
        [obvaRel.Util.Field(Label = "minOccurs", Default = "1", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:groupType:minOccurs")]
        public System.Nullable<System.Numerics.BigInteger> minOccurs {
            get {
                return this._minOccurs;
            }
            set {
                // This uses lifted nullable comparison, so setting null over null, or 5 over 5, is
                // silent.
                if ((value != this._minOccurs)) {
                    this._minOccurs = value;
                    this.NotifyPropertyChanged("minOccurs");
                }
            }
        }
        protected allNNI _maxOccurs;
        ///<para>[Default = 1, Optional]Sets the maximum number of occurrences for this element, an integer between 0 and a minimum possible outbound integer limit specified by the XSD-schema implementation. Could be unbounded.</para>
        [obvaRel.Util.Field(Label = "maxOccurs", Default = "1", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:groupType:maxOccurs")]
        public allNNI maxOccurs {
            get {
                return this._maxOccurs;
            }
            set {
                // The identity check compares references, so a different `allNNI` with the same
                // text still counts as a change.
                if ((value != this._maxOccurs)) {
                    this._maxOccurs = value;
                    if ((value != null)) {
                        // Links the child back to this object; `__Parent` is not cleared on a
                        // replaced child.
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("maxOccurs");
                }
            }
        }
        protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;
        ///<para>[Required]</para>
        [obvaRel.Util.Field(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:groupRef:anyAttribute")]
        public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute {
            get {
                return this._anyAttribute;
            }
            set {
                if ((value != this._anyAttribute)) {
                    this._anyAttribute = value;
                    this.NotifyPropertyChanged("anyAttribute");
                }
            }
        }
        protected annotation _annotation;
        ///<para>[Optional]</para>
        [obvaRel.Util.Field(Label = "xs:annotation", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:groupRef:annotation")]
        public annotation annotation {
            get {
                return this._annotation;
            }
            set {
                if ((value != this._annotation)) {
                    this._annotation = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("annotation");
                }
            }
        }
        /// <summary>
        /// Set by a parent's setter; assigning `__Parent` raises no notification.
        /// </summary>
        private object parent;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:groupRef:__Parent")]
        public object __Parent {
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }
        /// <summary>
        ///<para>Copies the instance data of this groupRef object to dest.</para>
        ///<para>All values of dest are overwritten, without any comparisons.</para>
        /// </summary>
        public groupRef CopyTo(groupRef dest, MappingContext ctx) {
            this.CopyToAtomic(dest);
            if ((this.maxOccurs != null)) {
                // `ctx.GetInstance` chooses the target object for this source, and the same `ctx`
                // is passed down for nested copies.
                dest.maxOccurs = this.maxOccurs.CopyTo(ctx.GetInstance<allNNI>(this.maxOccurs), ctx);
            }
            else {
                dest.maxOccurs = null;
            }
            if ((this.annotation != null)) {
                dest.annotation = this.annotation.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.annotation>(this.annotation), ctx);
            }
            else {
                dest.annotation = null;
            }
            // Runs after all fields are set, so the hook sees a complete copy.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            // The fresh target already holds defaults, but `CopyTo` overwrites every field,
            // including setting `maxOccurs` to null when the source has none.
            return this.CopyTo(new groupRef(), new MappingContext());
        }
        /// <summary>
        ///<para>Copies the instance data of this groupRef without traversing any non-atomic child elements to dest</para>
        ///<para>All values of dest are overwritten, without any comparisons.</para>
        /// </summary>
        public groupRef CopyToAtomic(groupRef dest) {
            dest.id = this.id;
            dest.@ref = this.@ref;
            dest.minOccurs = this.minOccurs;
            dest.anyAttribute = this.anyAttribute;
            return dest;
        }
        public override string ToString() {
            // Null and empty parts are dropped. For example, `ref` "g", `minOccurs` 1 and
            // everything else null gives "g, 1".
            string[] values = new string[] {
                    (this.id ?? ""),
                    (this.@ref ?? ""),
                    string.Concat(this.minOccurs),
                    string.Concat(this.maxOccurs),
                    string.Concat(this.annotation),
                    string.Concat(this.anyAttribute)};
            return obvaRel.Util.LinqUtil.Join(values.Where(o => (o != "")), ", ");
        }
        /// <summary>
        ///<para>Returns a representation of this element instance as an object Node tree, available for displaying to and editing by the user.</para>
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                            Name = "groupRef"};
            }
            obvaRel.Xsd.Node _n_;
            // If this object was already mapped, its existing children are copied into `_n`
            // instead of walking the object again. This keeps objects that are reached more than
            // once from being expanded repeatedly.
            if (ctx.TryGetNode(this, out _n_)) {
                _n.AddChildrenFromTypeNode(_n_);
                return _n;
            }
            // Registered before children are added, so a nested reference back to this object
            // finds this node.
            ctx.AddNode(this, _n);
            // Optional values get nodes only when present. `ref` and `anyAttribute` below always
            // get a node, with `MinOccurs` 1, even when null.
            if ((this.id != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "id",
                            Label = "id",
                            Value = (this.id ?? ""),
                            ValueObj = this.id,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "ref",
                        Label = "ref",
                        Value = (this.@ref ?? ""),
                        ValueObj = this.@ref,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if (this.minOccurs.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "minOccurs",
                            Label = "minOccurs",
                            Value = string.Concat(this.minOccurs),
                            ValueObj = this.minOccurs,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.maxOccurs != null)) {
                // Complex children build their own subtrees under a prepared header node, sharing
                // `ctx`.
                _n.Add(((obvaRel.Xsd.ITree)this.maxOccurs).ToNode(new obvaRel.Xsd.Node() {
                                Name = "maxOccurs",
                                Label = "maxOccurs",
                                ValueObj = this.maxOccurs,
                                MinOccurs = 0,
                                MaxOccurs = 1}, ctx));
            }
            if ((this.annotation != null)) {
                _n.Add(((obvaRel.Xsd.ITree)this.annotation).ToNode(new obvaRel.Xsd.Node() {
                                Name = "annotation",
                                Label = "xs:annotation",
                                ValueObj = this.annotation,
                                MinOccurs = 0,
                                MaxOccurs = 1}, ctx));
            }
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "anyAttribute",
                        Label = "anyAttribute",
                        Value = string.Concat(this.anyAttribute),
                        ValueObj = this.anyAttribute,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // The root node points back at this object, so edits made through the tree can reach
            // it.
            _n.ValueObj = this;
            return _n;
        }
    }
}
