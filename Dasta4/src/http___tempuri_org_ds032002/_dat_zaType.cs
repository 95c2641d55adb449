/*
 * Holds one text value with an optional format attribute, and moves it between XML, plain strings,
 * a copy of itself and a node tree. All stream, string and file loaders feed the XmlReaderEx
 * parser, which records problems on the reader instead of stopping at the first one. Validate then
 * checks the two fields against the schema rules: format must be absent or "DT", and Value must be
 * present. Both property setters raise change notifications, so deserializing, copying and direct
 * edits all reach subscribers.
 */
namespace Dasta4.http___tempuri_org_ds032002 {
    using System;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    
    [FieldAttribute(NodeUri="http://tempuri.org/ds032002:_dat_zaType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _dat_zaType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable {
        
        #region _dat_zaType Implementation
        
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors replace it atomically
        /// rather than changing it in place.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        protected string _format;
        
        protected string _Value;
        
        /// <summary>
        /// Always runs InitDefaults; the parser, DeserializeFromString and Clone all create
        /// instances through this constructor.
        /// </summary>
        public _dat_zaType() {
            this.InitDefaults();
        }
        
        public _dat_zaType(bool initDefaults) {
            if (initDefaults) {
                InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty here; it is virtual so a derived type can set defaults, which both constructors
        /// apply when asked.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Compare-exchange loop: build the combined delegate from the value last read and
            // publish it only if the field still holds that value. Otherwise retry with the newer
            // delegate, so concurrent subscriptions are not lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do  {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, combined, previous);
                }
                while ((current != previous));
            }
            // Same retry loop for removal; removing a handler that was never added leaves the list
            // equal, so the loop ends after one pass.
            remove {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler previous;
                do  {
                    previous = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(previous, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, combined, previous);
                }
                while ((current != previous));
            }
        }
        
        /// <summary>
        /// Handler exceptions are caught and traced so a failing subscriber cannot abort a setter.
        /// NotifyListener is still called afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            try {
                if ((this.propertyChangedHandler != null)) {
                    this.propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Only Value is written, so a round trip through DeserializeFromString keeps whatever
        /// format the target already had.
        /// </summary>
        public virtual string SerializeToString() {
            return this.Value;
        }
        
        /// <summary>
        /// The attribute must be written before WriteValue, because an XmlWriter cannot add
        /// attributes once element content has started.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(this.format, "format", "");
            xw.WriteValue(this.Value);
        }
        
        /// <summary>
        /// Serialize alone expects the caller to have opened the element; this overload opens and
        /// closes it itself.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("_dat_zaType", "http://tempuri.org/ds032002");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reuses o when given and sets only Value on it.
        /// </summary>
        public static _dat_zaType DeserializeFromString(string val, _dat_zaType o = null, IExceptionTracker xr = null, object src = null) {
            if ((o == null)) {
                o = new _dat_zaType();
            }
            o.Value = val;
            return o;
        }
        
        public static _dat_zaType Deserialize(XmlReaderEx xr) {
            {
                // Allowed attributes are namespace declarations, xsi attributes and unqualified
                // format. The key is namespace + ":" + local name, so format="DT" gives ":format"
                // and is accepted, while a format in another namespace gets a different key and is
                // reported.
                HashSet<string> __keepAttributes = new HashSet<string>();
                __keepAttributes.Add(":format");
                if (xr.MoveToFirstAttribute()) {
                    do  {
                        if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                    && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                    && !(__keepAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))))) {
                            xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 438});
                        }
                    }
                    while (xr.MoveToNextAttribute());
                }
            }
            _dat_zaType o = new _dat_zaType();
            // Stored as read; the "DT" enumeration is checked later by Validate, not here.
            if (xr.MoveToAttribute("format", "")) xr.Try(() => {
                o.format = xr.ReadContentAsString();
            }, XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 442);
            // Returns from the attribute to the element, so IsEmptyElement and Depth describe the
            // element itself.
            xr.MoveToElement();
            //  Mandatory
            if (!xr.IsEmptyElement) {
                // If unexpected child nodes appear, the reader skips forward until it is back at
                // this depth, which is the element's end tag.
                int rootDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Reads text until the first element or end tag. With <dat_za>2002</dat_za>, Value
                // is "2002" and the reader stops on the end tag; a child element stops it early
                // and triggers the exception below.
                o.Value = xr.ReadContentAsString();
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 438});
                    while ((xr.Read() && (xr.Depth != rootDepth))) {
                    }
                }
            } 
            else xr.ObjectParsingStart(o);
            // Moves past the end tag or the empty element, leaving the reader on whatever follows.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parse errors, thrown exceptions and leftover content after the root are all added to the
        /// reader, then passed to ThrowExceptionsIfAny before o is returned.
        /// </summary>
        public static _dat_zaType Deserialize(System.IO.Stream sr, string path = null) {
            using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
                _dat_zaType o = null;
                try {
                    o = _dat_zaType.Deserialize(xr);
                    if (!xr.EOF) {
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                    }
                }
                catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static _dat_zaType Deserialize(string s) {
            // The string is encoded as UTF-8 before parsing.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static _dat_zaType DeserializeFromFile(string path) {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                return Deserialize(fs, null);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous; parsing then runs synchronously on the in-memory
        /// copy.
        /// </summary>
        public static async Task<_dat_zaType> DeserializeFromFileAsync(string path) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return _dat_zaType.Deserialize(ms, null);
                }
            }
        }
        
        /// <summary>
        /// Matches only an element start with both the given local name and the given namespace.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// When calledFromDerived is true, the derived caller runs the before and after context
        /// hooks itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            //  +Attribute
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                // For anonymous use, the position comes from a per-context counter. With path
                // "root" and index 0, path becomes "root/Q{...}dat_za[1]", since index+1 turns it
                // 1-based.
                index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_za");
                path = ((path == null) ? "" : (path + "/"))+"Q{http://tempuri.org/ds032002}dat_za"+(index.HasValue ? ("[" + (index+1) + "]") : "");
            }
            /* Line: 442, Column: 1 */  //  (Attribute) .ValidateFormat()
            ValidateFormat(ctx, path);
            //  Mandatory (Value)          .Validate_Value()
            Validate_Value(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// A null format passes because the attribute is optional. The check is an exact,
        /// case-sensitive match, so "dt" is a violation.
        /// </summary>
        public void ValidateFormat(ValidationContext ctx, string path = null) {
            if ((this.format != null)) {
                string[] enumeration1 = new string[1] {
                        "DT"};
                if (!enumeration1.Contains(format ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@format]", "Enumeration", "new []{\"DT\"}", format, format) { XsdPath= "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 442} );
            }
        }
        
        /// <summary>
        /// Only null fails; an empty string counts as present.
        /// </summary>
        public void Validate_Value(ValidationContext ctx, string path = null) {
            if ((this.Value != null)) {
                return;
            } else ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null) { XsdPath= "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 438} );
        }
        
        [FieldAttribute(Label="format", Enumeration=new string[] {
                "DT"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_dat_zaType:format", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string format {
            get {
                return this._format;
            }
            set {
                // No event is raised when the new string equals the old one by value.
                if ((value != this._format)) {
                    this._format = value;
                    this.NotifyPropertyChanged("format");
                }
            }
        }
        
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_zaType:Value")]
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
        
        [System.Xml.Serialization.XmlIgnore()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_zaType:__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this.parent;
            }
            set {
                this.parent = value;
            }
        }
        
        /// <summary>
        /// If Add reports dest as already present, dest is returned unchanged. This stops repeated
        /// or cyclic copies within one mapping.
        /// </summary>
        public _dat_zaType CopyTo(_dat_zaType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest; 
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Uses a new context each time; strings are shared and the parent is not copied.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new _dat_zaType(), new MappingContext());
        }
        
        /// <summary>
        /// Assigns through the setters, so dest raises PropertyChanged for each field that actually
        /// changes.
        /// </summary>
        public _dat_zaType CopyToAtomic(_dat_zaType dest) {
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }

        private object parent;
        
        /// <summary>
        /// Null or empty parts are dropped: format "DT" with Value "2002" gives "DT, 2002", and a
        /// null format gives just "2002".
        /// </summary>
        public override string ToString() {
            return new string[] {
                        (format ?? ""),
                        (Value ?? "")}.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// If ctx already maps this object to a node, _n is filled from that node and returned, so
        /// shared objects are not walked again.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node(){ Name="_dat_zaType"};
            }
            {
                Node __n;
                if (ctx.TryGetNode(this, out __n)) {
                    _n.AddChildrenFromTypeNode(__n);
                    return _n;
                }
                ctx.AddNode(this, _n);
            }
            // The format node is added only when set, with MinOccurs 0. The Value node is always
            // added, with "" as its text when Value is null.
            if ((format != null)) _n.Add(new Node(){ Name = "format", Label="format", Value=(format ?? ""), ValueObj=format, MinOccurs=0, MaxOccurs=1});
            _n.Add(new Node(){ Name = "Value", Label="Value", Value=(Value ?? ""), ValueObj=Value, MinOccurs=1, MaxOccurs=1});
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
}
