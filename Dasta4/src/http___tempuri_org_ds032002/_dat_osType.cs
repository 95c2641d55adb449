/*
 * Holds one string value with an optional format attribute and moves it between XML, plain
 * strings, validation, tree nodes and copies. Deserialize reads the element's attributes and text
 * content into a new instance, and Serialize or SerializeAsElement writes them back. Validate
 * checks that Value is present and that format is either absent or exactly "DTS". Both property
 * setters raise change notifications only when the value actually differs. The CopyTo overloads
 * and ToNode record each instance in their context, so an object reached twice is mapped only
 * once.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.IO;
    using System.Threading.Tasks;
    using System.Xml;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using FieldAttribute = obvaRel.Util.FieldAttribute;
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:_dat_osType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _dat_osType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
        public _dat_osType() {
            this.InitDefaults();
        }
        /// <summary>
        /// Passing false skips InitDefaults, which does nothing here but may be overridden.
        /// </summary>
        public _dat_osType(bool initDefaults) {
            if (initDefaults) this.InitDefaults();
        }
        public virtual void InitDefaults() {
        }
        [field:NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// A handler that throws is traced and swallowed, so NotifyListener below still runs for
        /// every change.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if(PropertyChanged != null) { this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #region Serialization methods
        public virtual string SerializeToString() {
            return this.Value;
        }
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(this.format, "format", "");
            xw.WriteValue(this.Value);
        }
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_dat_osType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        public static _dat_osType DeserializeFromString(string val, _dat_osType o = null, IExceptionTracker xr = null, object src = null) {
            if(o == null) o = new _dat_osType();
            o.Value = val;
            return o;
        }
        public static _dat_osType Deserialize(XmlReaderEx xr) {
            // Any attribute outside the xmlns and XMLSchema-instance namespaces is reported unless
            // it is the unqualified format attribute. That attribute has an empty namespace, so
            // its key is ":format".
            if(xr.MoveToFirstAttribute()) {
                var knownAttributes = new HashSet<string>() { ":format" };
                do {
                    if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 363 });
                } while(xr.MoveToNextAttribute());
            }
            var o = new _dat_osType();
            // A bad format value is recorded through Try rather than ending the parse.
            // MoveToElement then returns the reader from the attributes to the element.
            if(xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 367);
            xr.MoveToElement();
            if(!xr.IsEmptyElement) {
                // The element's depth is saved so that, after unexpected child content, the loop
                // can skip forward to this element's end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Reads the text content. If the reader does not then stand on the end tag, the
                // extra content is reported and skipped.
                o.Value = xr.ReadContentAsString();
                if(xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 363 });
                    while(xr.Read() && xr.Depth != d) ;
                }
            }
            else xr.ObjectParsingStart(o);
            // This final Read moves past the end tag, or past the self-closing tag when the
            // element is empty, so the caller's reader sits on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Parse errors and any unread trailing content are collected on the reader rather than
        /// thrown directly. They all reach ThrowExceptionsIfAny before o is returned.
        /// </summary>
        public static _dat_osType Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, path: path)) {
                _dat_osType o = null;
                try {
                    o = _dat_osType.Deserialize(xr);
                    if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e) { xr.AddException(e); }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        public static _dat_osType Deserialize(string s) {
            return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
        }
        public static _dat_osType DeserializeFromFile(string path) {
            using (var f = File.OpenRead(path)) {
                return Deserialize(f);
            }
        }
        /// <summary>
        /// The whole file is copied into memory asynchronously, and then the same synchronous parse
        /// as DeserializeFromFile is run on that copy.
        /// </summary>
        public static async Task<_dat_osType> DeserializeFromFileAsync(string path) {
            using (var m = new MemoryStream()) {
                using (var f = File.OpenRead(path)) {
                    await f.CopyToAsync(m);
                    m.Position = 0;
                    return Deserialize(m);
                }
            }
        }
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion
        #region Validation method
        /// <summary>
        /// If anonymous, the path is rebuilt from a per-element counter. For example, a null path
        /// with a counter value of 2 gives the qualified dat_os name followed by "[3]". When
        /// calledFromDerived is set, the context's before and after hooks are left to the derived
        /// caller.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_os");
                path = ((path == null) ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_os" + (index != null ? "[" + (index + 1) + "]" : "");
            }
            ValidateFormat(ctx, path);
            Validate_Value(ctx, path);
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        #region Validation methods for non-element members
        /// <summary>
        /// A null format passes because the attribute is optional. Any other value must equal "DTS"
        /// exactly; the comparison is case-sensitive, so "dts" is a violation.
        /// </summary>
        public void ValidateFormat(ValidationContext ctx, string path = null) {
            if(this.format != null)
            if (!new[] { "DTS" }.Contains((this.format ?? "")))
                ctx.AddViolation(new SchemaViolation(path + "[@format]", "Enumeration", "new []{\"DTS\"}", this.format, this.format) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 367 });
        }
        #endregion
        #region Validation methods for element members
        /// <summary>
        /// Only null counts as missing. An empty string satisfies the Required rule.
        /// </summary>
        public void Validate_Value(ValidationContext ctx, string path = null) {
            if (Value != null) {
            }
            else
                ctx.AddViolation(new SchemaViolation(path , "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 363 });
        }
        #endregion
        #endregion
        #region Properties
        protected string _format;
        [FieldAttribute(Label="format", Enumeration=new string[] {
                "DTS"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_dat_osType:format", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string format {
            get {
                return this._format;
            }
            set {
                // String inequality compares contents, so assigning an equal string raises no
                // notification.
                if ((value != this._format)) {
                    this._format = value;
                    this.NotifyPropertyChanged("format");
                }
            }
        }
        protected string _Value;
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_osType:Value")]
        public string Value {
            get {
                return this._Value;
            }
            set {
                if ((value != this._Value)) {
                    this._Value = value;
                    this.NotifyPropertyChanged("Value");
                }
            }
        }
        object _parent;
        [NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_osType:__Parent")]
        public object __Parent {
            get => this._parent;
            set => this._parent = value;
        }
        #endregion
        #region Copy Support & misc
        /// <summary>
        /// Value is parsed into dest by the destination type's string deserializer, with ctx acting
        /// as the exception tracker. If that parse throws, the exception goes to ctx, format is not
        /// copied, and dest is still returned.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dest, MappingContext ctx) {
            try {
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.DeserializeFromString(this.Value, dest, ctx, this);
            dest.format = this.format;
            }
            catch(Exception ex) {
                ctx.AddException(ex);
            }
            return dest;
        }
        public _dat_osType CopyTo(_dat_osType dest, MappingContext ctx) {
            // DestInstances acts as a visited set. A destination that was already filled is
            // returned unchanged, which stops repeated or cyclic copying.
            if(!ctx.DestInstances.Add(dest)) return dest; // already mapped
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            // A fresh MappingContext means the clone shares no visited set with other copy
            // operations.
            return this.CopyTo(new _dat_osType(), new MappingContext());
        }
        public _dat_osType CopyToAtomic(_dat_osType dest) {
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }
        public override string ToString() {
            var vals = new[] { 
                this.format ?? "", 
                this.Value ?? "", 
            };
            // Empty and null parts are dropped. For example, format "DTS" and Value "x" give "DTS,
            // x", while a null format gives just "x".
            return vals.Where(o => o != "").Join(", ");
        }
        #endregion
        #region ITree support
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "_dat_osType" };
            Node cachedNode;
            // If this object was already converted, its cached node's children are attached
            // instead of being rebuilt.
            if(ctx.TryGetNode(this, out cachedNode)) { // node for this object has already been generated
                _n.AddChildrenFromTypeNode(cachedNode);
                return _n;
            }
            // The node is registered before its children are added, so a later visit to this
            // object finds it in the cache.
            ctx.AddNode(this, _n);
            // The optional format child appears only when format is set. The Value node is always
            // added, with an empty string standing in for null.
            if(this.format != null) _n.Add(new Node() { Name="format", Label="format", Value=this.format ?? "", ValueObj=this.format, MinOccurs=0, MaxOccurs=1});
            _n.Add(new Node() { Name="Value", Label="Value", Value=this.Value ?? "", ValueObj=this.Value, MinOccurs=1, MaxOccurs=1});
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
