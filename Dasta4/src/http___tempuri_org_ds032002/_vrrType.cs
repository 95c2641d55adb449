/*
 * Holds one XML element of the ds032002 namespace with four string attributes and a required child
 * text element, and moves it between XML, schema validation, object copies and a generic node
 * tree. Deserialize checks and reads the attributes first, then the optional child, and records
 * problems on the reader rather than stopping at the first one. Serialize writes in the same
 * order: attributes, then child. Setters raise change notifications only when a value really
 * changes, and the text setter points the child's __Parent back at this object. Validate and the
 * CopyTo overloads walk the same fields, the latter sharing a MappingContext so an instance
 * already handled is not copied again.
 */
#pragma warning disable 1591

namespace Dasta4.http___tempuri_org_ds032002 {
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    
    
    /// <summary>
    /// NodeUri names the schema type this class maps to, and each property below carries the same
    /// URI with its own member suffix.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="http://tempuri.org/ds032002:_vrrType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _vrrType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Back-reference to an owning object, kept out of XML serialization and database mapping
        /// by the two attributes; in this class it is the child text whose __Parent gets assigned,
        /// inside the text setter.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrrType:__Parent")]
        public object __Parent {
			get => _Parent;
			set => _Parent = value;
	    }
        
        /// <summary>
        /// Backing delegate for PropertyChanged, changed only through the compare-exchange loops in
        /// the event accessors.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        protected text _text;
        
        /// <summary>
        /// The four attributes are kept as raw strings; poc_stran is parsed into a big integer only
        /// when copying to the other namespace's vrrType.
        /// </summary>
        protected string _rad_zahlavi;
        
        protected string _rad_paty;
        
        protected string _poc_stran;
        
        protected string _autorizace;
        
        private object _Parent;
        
        /// <summary>
        /// Defaults are on, so a new instance starts with a fresh text child rather than null.
        /// </summary>
        public _vrrType() : 
                this(initDefaults: true) {
        }

        /// <summary>
        /// Passing false leaves text null, which ValidateText reports as a Required violation.
        /// </summary>
        public _vrrType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Assigning through the property rather than the field sets the child's __Parent and
        /// raises a notification for text.
        /// </summary>
        public virtual void InitDefaults() {
			text = new text();
            text.InitDefaults();
        }
        
        [obvaRel.Util.FieldAttribute(Label="text", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrrType:text", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public text text {
            get {
                return this._text;
            }
            set {
                // Reference comparison means assigning a different but equal text instance still
                // notifies, and assigning null clears the field without touching the old child's
                // __Parent.
                if ((object.ReferenceEquals(value,this._text) != true)) {
                    this._text = value;
                    if (value != null) value.__Parent = this;

                    this.NotifyPropertyChanged("text");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="rad_zahlavi", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrrType:rad_zahlavi", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string rad_zahlavi {
            get {
                return this._rad_zahlavi;
            }
            set {
                // String inequality compares by value, so setting the same text again raises no
                // event.
                if ((this._rad_zahlavi != value)) {
                    this._rad_zahlavi = value;
                    this.NotifyPropertyChanged("rad_zahlavi");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="rad_paty", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrrType:rad_paty", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string rad_paty {
            get {
                return this._rad_paty;
            }
            set {
                if ((this._rad_paty != value)) {
                    this._rad_paty = value;
                    this.NotifyPropertyChanged("rad_paty");
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="poc_stran", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrrType:poc_stran", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string poc_stran {
            get {
                return this._poc_stran;
            }
            set {
                if ((this._poc_stran != value)) {
                    this._poc_stran = value;
                    this.NotifyPropertyChanged("poc_stran");
                }
            }
        }
        
        /// <summary>
        /// The Enumeration list matches the only values ValidateAutorizace accepts.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="autorizace", Enumeration=new string[] {
                "N",
                "A"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrrType:autorizace", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string autorizace {
            get {
                return this._autorizace;
            }
            set {
                if ((this._autorizace != value)) {
                    this._autorizace = value;
                    this.NotifyPropertyChanged("autorizace");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Lock-free add: combine with the delegate read, then CompareExchange; if another
            // thread replaced the delegate meanwhile, CompareExchange returns that newer value,
            // the loop retries with it, and no subscription is lost.
            add {
                var pceh = PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler newPceh;
                do {
                    newPceh = pceh;
                    newPceh = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(newPceh, value);
                    pceh = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newPceh, pceh);
                } while (pceh != newPceh);
            }
            remove {
                var pceh = PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler newPceh;
                do {
                    newPceh = pceh;
                    newPceh = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(newPceh, value);
                    pceh = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newPceh, pceh);
                } while (pceh != newPceh);
            }
        }

        /// <summary>
        /// Exceptions from subscribers are caught and traced, so one failing handler cannot stop
        /// the tree listener call that follows; setters always pass an explicit name, so
        /// CallerMemberName only applies to other callers.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                PropertyChangedEvent?.Invoke(
                    this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)
                );
            } catch (System.Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the contents, not the start tag; attributes must come before the child
        /// element because an XmlWriter cannot add attributes once element content has started.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {

            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.rad_zahlavi, "rad_zahlavi", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.rad_paty, "rad_paty", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.poc_stran, "poc_stran", "");

            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.autorizace, "autorizace", "");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.text, "text", "http://tempuri.org/ds032002");
        }
        
        /// <summary>
        /// Wraps Serialize in an element named after the type itself in the ds032002 namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_vrrType", "http://tempuri.org/ds032002"); 
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Errors from parsing, plus a NotFullyParsedException when content remains after the
        /// element, are gathered on the reader, and ThrowExceptionsIfAny runs on them before val is
        /// returned.
        /// </summary>
        public static _vrrType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                _vrrType val = null;
                try {
                    val = _vrrType.Deserialize(xr);
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (System.Exception e) {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return val;
            }
        }
        
        public static _vrrType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }

        public static _vrrType DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Reads the whole file asynchronously into memory, then parses it synchronously from
        /// there.
        /// </summary>
        public async static System.Threading.Tasks.Task<_vrrType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    // CopyToAsync leaves the position at the end, so without rewinding the parser
                    // would see no content.
                    ms.Position = 0; // needed
                    return Deserialize(ms, null);
                }
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// element's end.
        /// </summary>
        public static _vrrType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute())
            {
                // Keys are namespace plus ":" plus local name; unqualified attributes have an
                // empty namespace, so rad_zahlavi becomes ":rad_zahlavi". Namespace declarations
                // and xsi attributes are skipped, and other unknown attributes are recorded while
                // parsing goes on.
                System.Collections.Generic.HashSet<string> allowedAttrs = new System.Collections.Generic.HashSet<string>() {
                        ":rad_zahlavi",
                        ":rad_paty",
                        ":poc_stran",
                        ":autorizace"
                };
                do
                {
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
                            xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
                            !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2479 });
                    }
                } while (xr.MoveToNextAttribute());
            }
            
            // The default constructor already creates a text child, so an element without a text
            // child still ends up with a default text object, not null.
            _vrrType val = new _vrrType();
            
            if (xr.MoveToAttribute("rad_zahlavi", "")) {
                // Try records a failure with its schema line reference, so one bad attribute does
                // not stop the others from being read.
                xr.Try(() => val.rad_zahlavi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2484);
            }
            
            if (xr.MoveToAttribute("rad_paty", "")) {
                xr.Try(() => val.rad_paty = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2485);
            }
            
            if (xr.MoveToAttribute("poc_stran", "")) {
                xr.Try(() => val.poc_stran = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2486);
            }
            
            if (xr.MoveToAttribute("autorizace", "")) {
                xr.Try(() => val.autorizace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2487);
            }
            // IsEmptyElement and Depth below refer to the element only after leaving the attribute
            // nodes.
            xr.MoveToElement(); // to value or element node to parse
            
            if (!xr.IsEmptyElement)
            {
                // The element's own depth, used to skip forward to its end tag when unexpected
                // content appears.
                int depth = xr.Depth;
                xr.ObjectParsingStart(val);
                xr.Read();
                // The child is optional while parsing; if the next node is not a text element in
                // this namespace, the default text stays.
                if (Dasta4.http___tempuri_org_ds032002.text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002"))
                {
                    val.text = Dasta4.http___tempuri_org_ds032002.text.Deserialize(xr);
                }
                
                // After the child only the closing tag is expected; for example in
                // <_vrrType><text/><x/></_vrrType> the x element is recorded as unexpected, and
                // reads continue until depth is back at the element's own, which is its end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2479 });
                    while (xr.Read() && xr.Depth != depth) ;
                }
            }
            else {
                // An empty element such as <_vrrType autorizace="A"/> still gets
                // ObjectParsingStart, so it pairs with the ObjectParsingEnd below.
                xr.ObjectParsingStart(val);
            }
            
            // Consumes the end tag, or the empty element itself, so the caller resumes at the next
            // sibling.
            xr.Read();
            
            xr.ObjectParsingEnd(val);
            return val;
        }
        
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // Only inspects the current node; the reader is not moved.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}vrr");
                path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}vrr" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            ValidateText(ctx, path);
            ValidateRad_zahlavi(ctx, path);
            ValidateRad_paty(ctx, path);
            ValidatePoc_stran(ctx, path);
            ValidateAutorizace(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateText(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.text != null)
            {
                // The child is validated as non-anonymous, so its path is fixed here instead of
                // being counted by the context.
                this.text.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}text", anonymous: false, index: 0);
            } else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://tempuri.org/ds032002}text", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2864 });
            }
        }
        
        public void ValidateRad_zahlavi(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.rad_zahlavi != null) {
            }
        }
        
        public void ValidateRad_paty(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.rad_paty != null) {
            }
        }
        
        public void ValidatePoc_stran(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.poc_stran != null) {
            }
        }
        
        public void ValidateAutorizace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.autorizace != null) {
                string[] validValues = new string[] {
                    "N",
                    "A"};
                if (!validValues.Contains(this.autorizace ?? "")) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@autorizace]", "Enumeration", "new []{\"N\", \"A\"}", this.autorizace, this.autorizace) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2487 });
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@autorizace]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2487 });
            }
        }
    
        /// <summary>
        /// Maps into the other namespace's vrrType: strings are copied, poc_stran is parsed as a
        /// big integer, and text must be a _textType at runtime. Any exception goes to ctx, and
        /// dest is returned with whatever was assigned before it.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrrType CopyTo(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrrType dest, MappingContext ctx)
        {
            try {
                if (this.text != null) {
                    dest.text = ((Dasta4.http___tempuri_org_ds032002._textType)this.text).CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType(), ctx);
                }
                dest.rad_zahlavi = this.rad_zahlavi;
                dest.rad_paty = this.rad_paty;
                if (this.poc_stran != null) {
                    dest.poc_stran = obvaRel.Xsd.TypeParser.ParseBigInteger(this.poc_stran);
                }
                dest.autorizace = this.autorizace;
            } catch (System.Exception e) {
                ctx.AddException(e);
            }
            return dest;
        }
        
        public _vrrType CopyTo(_vrrType dest, MappingContext ctx)
        {
            // If dest was already added to this context, it is returned untouched, which stops
            // repeated copying along shared or cyclic references.
            if (!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // The child's destination comes from ctx.GetInstance and is filled recursively with
            // the same context; a null source child clears the destination's child.
            if (this.text != null) dest.text = this.text.CopyTo(ctx.GetInstance<Dasta4.http___tempuri_org_ds032002.text>(this.text), ctx);
            else dest.text = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses a fresh context per call, so the copy of text is recursive rather than shared; the
        /// default text made by the constructor is then replaced or set to null.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new _vrrType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the four string attributes, leaving text and event subscribers on dest
        /// unchanged.
        /// </summary>
        public _vrrType CopyToAtomic(_vrrType dest)
        {
            dest.rad_zahlavi = this.rad_zahlavi;
            dest.rad_paty = this.rad_paty;
            dest.poc_stran = this.poc_stran;
            dest.autorizace = this.autorizace;
            return dest;
        }
        
        public override string ToString()
        {
            // Empty parts are dropped from the join: with rad_paty "2", autorizace "A", the others
            // null and text printing as empty, the result is "2, A".
            var vals = new string[] {
                this.text + "",
this.rad_zahlavi ?? "",
this.rad_paty ?? "",
this.poc_stran ?? "",
this.autorizace ?? ""
            };
            return string.Join(", ", vals.Where(o => o != ""));
        }
        
        /// <summary>
        /// ctx remembers the node built for each object; if this one was already mapped, that
        /// node's children are copied into _n instead of being built again. Optional attributes get
        /// nodes only when non-null, autorizace always gets one, and text is added last as a nested
        /// node.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_vrrType" };
            obvaRel.Xsd.Node _n_;
            if (ctx.TryGetNode(this, out _n_)) {
                _n.AddChildrenFromTypeNode(_n_);
                return _n;
            }
            ctx.AddNode(this, _n);
            if (this.rad_zahlavi != null) _n.Add(new obvaRel.Xsd.Node() { Name = "rad_zahlavi", Label = "rad_zahlavi", Value = this.rad_zahlavi ?? "", ValueObj = this.rad_zahlavi, MinOccurs = 0, MaxOccurs = 1 });
            if (this.rad_paty != null) _n.Add(new obvaRel.Xsd.Node() { Name = "rad_paty", Label = "rad_paty", Value = this.rad_paty ?? "", ValueObj = this.rad_paty, MinOccurs = 0, MaxOccurs = 1 });
            if (this.poc_stran != null) _n.Add(new obvaRel.Xsd.Node() { Name = "poc_stran", Label = "poc_stran", Value = this.poc_stran ?? "", ValueObj = this.poc_stran, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "autorizace", Label = "autorizace", Value = this.autorizace ?? "", ValueObj = this.autorizace, MinOccurs = 1, MaxOccurs = 1 });
            if (this.text != null) _n.Add(this.text.ToNode(new obvaRel.Xsd.Node() { Name = "text", Label = "text", ValueObj = this.text, MinOccurs = 1, MaxOccurs = 1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 1591
