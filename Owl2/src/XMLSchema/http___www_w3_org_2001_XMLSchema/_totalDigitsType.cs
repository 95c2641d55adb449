namespace XMLSchema.http___www_w3_org_2001_XMLSchema {
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System;
    using System.IO;
    using System.Text;
    using System.Web.Mvc;
    using System.Threading.Tasks;
    using System.Numerics;
    
    
    /// <summary>
    ///<para>Element node: similar to XPath </para>Definition type, Name attribute matches XPath node()</summary>
    [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:_totalDigitsType", XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd")]
    public class _totalDigitsType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs {
        /// <summary>
        /// PropertyChanged.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Subscriptions use a compare-and-swap loop, so concurrent add and remove calls never lose
        /// a handler. When another thread changes the field between the read and the swap, the loop
        /// retries on the newer list.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler handler2 = this.propertyChanged;;
                do 
                    {
                        handler = handler2;
                        PropertyChangedEventHandler handler3 = ((PropertyChangedEventHandler)(System.Delegate.Combine(handler, value)));
                        handler2 = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler);;
                    }
                while ((handler2 != (object)handler));
            }
            // This mirrors the add loop. Removing a handler that was never added leaves the list
            // unchanged, and the swap still succeeds.
            remove {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler handler2 = this.propertyChanged;;
                do 
                    {
                        handler = handler2;
                        PropertyChangedEventHandler handler3 = ((PropertyChangedEventHandler)(System.Delegate.Remove(handler, value)));
                        handler2 = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, handler3, handler);;
                    }
                while ((handler2 != (object)handler));
            }
        }
        
        public _totalDigitsType() {
            this.InitDefaults();
        }
        
        public _totalDigitsType(bool initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Initializes this instance with the defaults.
        /// </summary>
        public virtual void InitDefaults() {
            this.@fixed = false;
        }
        
        /// <summary>
        /// This method raises the PropertyChanged event.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            // An exception from a subscriber is traced and swallowed. This lets the setter that
            // raised the event finish, and lets NotifyListener below still run.
            try {
                PropertyChangedEventHandler handler = this.propertyChanged;
                if ((handler != null)) {
                    handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serialize the _totalDigitsType object into the XML stream, as an element.
        /// </summary>
        /// <param name="xw">StreamWriter object.</param>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            xw.WriteAttribute(this.id, "id", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(this.value), "value", "");
            // fixed is written only when its text differs from "False", because false is the
            // schema default. A null value gives an empty string, so it also passes this test.
            if ((string.Concat(this.@fixed) != string.Concat(false))) {
                xw.WriteAttribute(this.@fixed, "fixed", "");
            }
            if ((this.anyAttribute != null)) {
                this.anyAttribute.WriteAttrs(xw);
            }
            // annotation goes after all attributes because attributes must be written before any
            // child element.
            xw.WriteSerializableElement(this.annotation, "annotation", "http://www.w3.org/2001/XMLSchema");
        }
        
        /// <summary>
        /// Serialize the _totalDigitsType object into the XML stream, as an element with
        /// the specified name.
        /// </summary>
        /// <param name="xw">StreamWriter object.</param>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_totalDigitsType", "http://www.w3.org/2001/XMLSchema");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Creates a new instance of the _totalDigitsType object, using an XML stream
        /// </summary>
        /// <param name="xr">XmlReaderEx object positioned on the element corresponding to the current object.
        /// MUST have called MoveToElement() before invocation..</param>
        /// <returns>
        /// Instance of _totalDigitsType.
        ///</returns>
        public static _totalDigitsType Deserialize(XmlReaderEx xr) {
            // The parameterless constructor runs InitDefaults, so an element without a fixed
            // attribute comes back with fixed set to false, not null.
            _totalDigitsType o = new _totalDigitsType();
            if (xr.MoveToAttribute("id", "")) {
                xr.Try(() => {
                    o.id = xr.ReadContentAsString();
                }, null, 0);
            }
            if (xr.MoveToAttribute("value", "")) {
                xr.Try(() => {
                    o.value = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }, null, 0);
            }
            else {
                // A missing value is recorded, not thrown, so parsing goes on and value keeps
                // BigInteger zero. The errors are raised together by the caller.
                xr.AddException(new MissingAttributeException("Missing required attribute 'value'", xr) {XsdPath = "C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd", XsdLineNr = new System.Nullable<int>(2445)});
            }
            if (xr.MoveToAttribute("fixed", "")) {
                xr.Try(() => {
                    o.@fixed = xr.ReadContentAsBoolean();
                }, null, 0);
            }
            // Attribute reads leave the reader on an attribute node. It must return to the element
            // before IsEmptyElement and Depth mean anything.
            xr.MoveToElement();
            if (xr.IsEmptyElement) {
                xr.ObjectParsingStart(o);
            }
            else {
                // This depth is recorded before stepping inside, so the skip loop below can
                // recognise this element's own end tag.
                int _d_ = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) {
                    o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
                }
                // Any content after the optional annotation is skipped. The loop reads until the
                // depth is back to the element's depth, which is its end tag, or until the input
                // ends.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while (((xr.Read() 
                                && (xr.Depth != _d_)) 
                                == true)) {
                    }
                }
            }
            // This moves past the end tag, or past the self-closing element. It leaves the reader
            // on the next sibling for the caller.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Creates a new instance of the _totalDigitsType object, by Deserializing
        /// a Stream.
        /// </summary>
        /// <param name="sr">Stream object.</param>
        /// <returns>
        /// Instance of _totalDigitsType.
        ///</returns>
        public static _totalDigitsType Deserialize(Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _totalDigitsType retParsedObject = null;
                try {
                    retParsedObject = _totalDigitsType.Deserialize(xr);
                    // Content left after the root element counts as an error, as well as anything
                    // thrown while parsing.
                    if (xr.EOF == false) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception e) {
                    xr.AddException(e);
                }
                // All collected problems surface here as one throw. The method returns only when
                // parsing produced none.
                xr.ThrowExceptionsIfAny();
                return retParsedObject;
            }
        }
        
        /// <summary>
        /// Creates a new instance of the _totalDigitsType object, by Deserializing
        /// a string.
        /// </summary>
        /// <param name="s">String object.</param>
        /// <returns>
        /// Instance of _totalDigitsType.
        ///</returns>
        public static _totalDigitsType Deserialize(string s) {
            return _totalDigitsType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <summary>
        /// Creates a new instance of the _totalDigitsType object, by DeserializingXML
        /// a file.
        /// </summary>
        /// <param name="path">Path of a file.</param>
        /// <returns>
        /// Instance of _totalDigitsType.
        ///</returns>
        public static _totalDigitsType DeserializeFromFile(string path) {
            // The stream is closed once parsing returns, whether it succeeded or threw.
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return _totalDigitsType.Deserialize(fs, null);
            }
        }
        
        /// <summary>
        /// Async vesion of Deserialize from filename.
        /// </summary>
        /// <param name="path">Path of a file.</param>
        /// <returns>
        /// Instance of _totalDigitsType.
        ///</returns>
        public static async System.Threading.Tasks.Task<_totalDigitsType> DeserializeFromFileAsync(string path) {
            // Only the file read is asynchronous. The whole file is buffered in memory, then
            // parsed synchronously from position 0.
            using (MemoryStream ms = new MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return _totalDigitsType.Deserialize(ms, null);
                }
            }
        }
        
        /// <summary>
        /// Determines whether the specified XmlReaderEx instance can be deserialized
        /// as  _totalDigitsType.
        /// </summary>
        /// <returns>
        /// true if the specified XmlReaderEx instance can be deserialized to _totalDigitsType;
        ///  otherwise, false.
        ///</returns>
        /// <param name="xr">XmlReaderEx object positioned at any node.</param>
        /// <param name="localName">LocalName of an element.</param>
        /// <param name="ns">NameSpace of an element.</param>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // This matches only on an element start whose namespace and local name both equal the
            // given ones. It does not check attributes or content.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Validate element path and all its children, and add result to ctx.
        /// </summary>
        /// <param name="ctx">Object holding a state of validation process.</param>
        /// <param name="path">Node name for the current instance.</param>
        /// <param name="anonymous">If the element or attribute is anonymous - without specified name.</param>
        /// <param name="calledFromDerived">If called from derived validate - always validate current node.</param>
        /// <param name="index">Index to parent array, if current instance is in parent array.</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            // A derived type's Validate passes calledFromDerived as true, so the before and after
            // hooks fire once per object, not once per level.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if ((anonymous == true)) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}totalDigits");
                path = "" + ((string)((path == null? "" : "" + path + "/"))) 
                            + "Q{http://www.w3.org/2001/XMLSchema}totalDigits" 
                            + ((string)((index == null? "" : "" + "[" + (index + 1) + "]")));
            }
            // Checks run in schema order: attributes first, then the annotation child.
            this.ValidateId(ctx, path);
            this.ValidateValue(ctx, path);
            this.Validate_fixed(ctx, path);
            this.ValidateAnyAttribute(ctx, path);
            this.ValidateAnnotation(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateId(ValidationContext ctx, string path = null) {
            if ((this.id != null)) {
            }
        }
        
        public void ValidateValue(ValidationContext ctx, string path = null) {
        }
        
        public void Validate_fixed(ValidationContext ctx, string path = null) {
            if ((this.@fixed.HasValue)) {
            }
        }
        
        public void ValidateAnyAttribute(ValidationContext ctx, string path = null) {
        }
        
        public void ValidateAnnotation(ValidationContext ctx, string path = null) {
            if ((this.annotation != null)) {
                // The annotation receives an explicit path and is not anonymous, so it does not
                // consume a counter index.
                this.annotation.Validate(ctx, "" + ((string)((path == null? "" : "" + path + "/"))) 
                                + "Q{http://www.w3.org/2001/XMLSchema}annotation", false, false, 0);
            }
        }
        
        protected string _id;
        
        /// <summary>
        /// Attribute id.
        /// </summary>
        /// <value>
        /// System.String
        ///</value>
        [FieldAttribute(Label="id", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:annotated:id")]
        public string id {
            get {
                return this._id;
            }
            set {
                // The event is raised only when the new string differs from the current one by
                // value.
                if ((value != this._id)) {
                    this._id = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected System.Numerics.BigInteger _value;
        
        /// <summary>
        /// Attribute value.
        /// </summary>
        /// <value>
        /// System.Numerics.BigInteger
        ///</value>
        [FieldAttribute(Label="value", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_totalDigitsType:value")]
        public System.Numerics.BigInteger value {
            get {
                return this._value;
            }
            set {
                // BigInteger compares by value, so assigning an equal number raises no event.
                if ((value != this._value)) {
                    this._value = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected Nullable<bool> __fixed;
        
        /// <summary>
        /// Attribute fixed.
        /// </summary>
        /// <value>
        /// System.Nullable<bool>
        ///</value>
        [FieldAttribute(Label="fixed", Default="false", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:facet:fixed")]
        public System.Nullable<bool> @fixed {
            get {
                return this.__fixed;
            }
            set {
                // Both the stored bool and HasValue are compared, so a change between null and
                // false counts as a change and raises the event.
                if ((((((System.Nullable<bool>)(value)).GetValueOrDefault() == ((System.Nullable<bool>)(this.__fixed)).GetValueOrDefault()) 
                            && (value.HasValue == this.__fixed.HasValue)) == false)) {
                    this.__fixed = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;
        
        /// <summary>
        /// Attribute anyAttribute.
        /// </summary>
        /// <value>
        /// obvaRel.Xsd.AtomicTypes.AnyAttribute
        ///</value>
        [FieldAttribute(Label="anyAttribute", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_totalDigitsType:anyAttribute")]
        public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute {
            get {
                return this._anyAttribute;
            }
            set {
                if ((value != this._anyAttribute)) {
                    this._anyAttribute = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected annotation _annotation;
        
        /// <summary>
        /// Attribute annotation.
        /// </summary>
        /// <value>
        /// XMLSchema.http___www_w3_org_2001_XMLSchema.annotation
        ///</value>
        [FieldAttribute(Label="xs:annotation", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_totalDigitsType:annotation")]
        public annotation annotation {
            get {
                return this._annotation;
            }
            set {
                if ((value != this._annotation)) {
                    this._annotation = value;
                    // An annotation attached here records this object as its parent. Clearing the
                    // property leaves the old annotation's parent unchanged.
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        private object ___Parent;
        
        /// <summary>
        /// __Parent is not mapped and not serialized, so it is lost on a serialize round trip. It
        /// is set only by the parent's setter.
        /// </summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_totalDigitsType:__Parent")]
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
        /// Copy current instance to a new instance - class hierarchy of current object.
        /// </summary>
        /// <param name="dest">Object to which the properties are copied.</param>
        /// <returns>
        /// New instance of object.
        ///</returns>
        /// <param name="ctx">Context containing already copied objects within single copy operation.</param>
        public _totalDigitsType CopyTo(_totalDigitsType dest, MappingContext ctx) {
            // Simple properties go first, then the annotation. The annotation is cloned, so
            // source and destination each own a separate instance, and the copy's parent
            // becomes dest.
            this.CopyToAtomic(dest);
            if ((this.annotation != null)) {
                dest.annotation = ((XMLSchema.http___www_w3_org_2001_XMLSchema.annotation)(this.annotation.Clone()));
            }
            else {
                dest.annotation = null;
            }
            // This registers the pair in ctx so the rest of one copy operation can find what has
            // already been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Cloning interface implementation.
        /// </summary>
        /// <returns>
        /// Copy of this object.
        ///</returns>
        public object Clone() {
            // Each call uses a fresh MappingContext, so nothing is shared between separate clones.
            return this.CopyTo(new _totalDigitsType(), new MappingContext());
        }
        
        /// <summary>
        /// Copy constructor.
        /// Copy current instance to a new instance - only atomic property types.
        /// </summary>
        /// <param name="dest">Object to which the properties are copied.</param>
        /// <returns>
        /// New instance of object.
        ///</returns>
        public _totalDigitsType CopyToAtomic(_totalDigitsType dest) {
            // These assignments go through the property setters, so dest raises a change event for
            // each value that differs.
            dest.id = this.id;
            dest.value = this.value;
            dest.@fixed = this.@fixed;
            // anyAttribute is shared by reference, not duplicated.
            dest.anyAttribute = this.anyAttribute;
            return dest;
        }
        
        /// <summary>
        /// Join the property values to a single string.
        /// </summary>
        public override string ToString() {
            // Empty entries are dropped before joining. For example, with only value 5 and fixed
            // true, the result is "5, fixed". A false or null fixed adds nothing.
            return (new System.Collections.ArrayList() {
                        (this.id == null? "" : "" + this.id),
                        ("" + this.value),
                        (this.@fixed.GetValueOrDefault() && this.@fixed.HasValue == true? "fixed" : ""),
                        (this.annotation == null? "" : "" + this.annotation),
                        (this.anyAttribute == null? "" : "" + this.anyAttribute)}.OfType<string>().Where(o => o != "") as IEnumerable).Join(", ");
        }
        
        /// <summary>
        /// Implements the ITree interface to create a tree of the object - node.
        /// </summary>
        /// <param name="_n">The current node.</param>
        /// <returns>
        /// Created node - tree corresponding to the class.
        ///</returns>
        /// <param name="ctx">Mapping context.</param>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                            Name = "_totalDigitsType"};
            }
            obvaRel.Xsd.Node typedNode;
            // An object that is already mapped in ctx is not walked again. Its existing children
            // are copied into this node, which stops repeated or circular references from
            // recursing forever.
            if ((ctx.TryGetNode(this, out typedNode) == true)) {
                _n.AddChildrenFromTypeNode(typedNode);
                return _n;
            }
            else {
                // The node is registered before its children are added, so a reference back to
                // this object found during the walk hits the branch above.
                ctx.AddNode(this, _n);
            }
            if ((id != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name="id", Label="id", Value=("" + id), ValueObj=id, MinOccurs=0, MaxOccurs=1});
            }
            // value is always added, with MinOccurs 1, even when it was never read and is still
            // zero.
            _n.Add(new obvaRel.Xsd.Node() {Name="value", Label="value", Value=("" + value), ValueObj=value, MinOccurs=1, MaxOccurs=1});
            // A null fixed shows as "Ne", the same as false. Only a true value shows "Ano".
            _n.Add(new obvaRel.Xsd.Node() {Name="fixed", Label="fixed", Value=(this.@fixed.GetValueOrDefault() && this.@fixed.HasValue == true == true? "Ano" : "Ne"), ValueObj=(this.@fixed.GetValueOrDefault() && this.@fixed.HasValue == true == true? "Ano" : "Ne"), MinOccurs=0, MaxOccurs=1});
            if ((this.annotation != null)) {
                // The annotation's node gets the same ctx, so shared objects below it are found in
                // the same map.
                _n.Add(((obvaRel.Xsd.ITree)(this.annotation)).ToNode(new obvaRel.Xsd.Node() {Name="annotation", Label="xs:annotation", ValueObj=this.annotation, MinOccurs=0, MaxOccurs=1}, ctx));
            }
            _n.Add(new obvaRel.Xsd.Node() {Name="anyAttribute", Label="anyAttribute", Value=("" + this.anyAttribute), ValueObj=this.anyAttribute, MinOccurs=1, MaxOccurs=1});
            // ValueObj is set last, so the node points to this object even when a caller supplied
            // _n.
            _n.ValueObj = this;
            return _n;
        }
    }
}
