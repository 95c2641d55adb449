/*
 * Holds one required text value and an optional format attribute, and moves them between XML,
 * validation, copying and a Node tree. The Deserialize overloads for stream, string and file all
 * end in Deserialize(XmlReaderEx). That method reports unexpected attributes and child nodes on
 * the reader, and the stream overload throws them together at the end. Both property setters raise
 * change notification only when the stored string actually changes. Validation accepts format only
 * as exactly "D" when present and requires Value to be non-null.
 */
namespace Dasta4.http___tempuri_org_ds032002
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    [Field(NodeUri="http://tempuri.org/ds032002:_dath_duType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public class _dath_duType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, System.ICloneable
    {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; it is swapped atomically by the event accessors
        /// rather than under a lock.
        /// </summary>
        private PropertyChangedEventHandler @__propertyChanged;
        
        protected string _format;
        
        protected string _Value;
        
        private object _parent;
        
        public _dath_duType()
        {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults, so a subclass override does not run for this instance.
        /// </summary>
        public _dath_duType(bool initDefaults)
        {
            if (initDefaults)
              InitDefaults();
        }
        
        public virtual void InitDefaults()
        {
        }
        
        public event PropertyChangedEventHandler PropertyChanged            {
            add {
                PropertyChangedEventHandler handler2;
                var handler = @__propertyChanged;
                do {
                    handler2 = handler;
                    var handler3 = ((PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    // Lock-free update: if another thread replaced the delegate between the read
                    // and this swap, CompareExchange returns the newer value and the loop retries
                    // with it.
                    handler = System.Threading.Interlocked.CompareExchange(ref @__propertyChanged, handler3, handler2);
                }
                while ((handler != handler2));
            }
            remove {
                PropertyChangedEventHandler handler2;
                var handler = @__propertyChanged;
                do {
                    handler2 = handler;
                    var handler3 = ((PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref @__propertyChanged, handler3, handler2);
                }
                while ((handler != handler2));
            }
        }
        
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "")
        {
            // Handler exceptions are traced and swallowed, so a failing subscriber cannot abort a
            // property setter, and NotifyListener still runs afterwards.
            try {
                if ((@__propertyChanged != null)) {
                    @__propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e) {
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        public virtual string SerializeToString()
        {
            return this.Value;
        }
        
        public virtual void Serialize(XmlWriter xw)
        {
            // The attribute is written before the value because XmlWriter accepts no attributes
            // once content has been written; the caller must already have opened the element.
            XmlUtil.WriteAttribute(xw, this.format, "format", "");
            XmlUtil.WriteValue(xw, this.Value);
        }
        
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_dath_duType", "http://tempuri.org/ds032002");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Only Value is assigned; when an existing object is passed in, its format is kept, and xr
        /// and src are not used.
        /// </summary>
        public static _dath_duType DeserializeFromString(string val, _dath_duType o = null, IExceptionTracker xr = null, object src = null)
        {
            if ((o == null)) {
                o = new _dath_duType();
            }
            o.Value = val;
            return o;
        }
        
        public static _dath_duType Deserialize(XmlReaderEx xr)
        {
            if (xr.MoveToFirstAttribute()) {
                var valid = new HashSet<string>() {
                        ":format"};
                do {
                    // Attributes in the xmlns and XML Schema instance namespaces are skipped; the
                    // key for any other attribute is namespace plus ":" plus its name, so only an
                    // unqualified format (":format") passes.
                    if (((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !valid.Contains((xr.NamespaceURI + (":" + xr.LocalName))))))
                    {
                        var ex = new UnexpectedAttributeException(xr);
                        ex.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                        ex.XsdLineNr = 558;
                        xr.AddException(ex);
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            var o = new _dath_duType();
            if (xr.MoveToAttribute("format", "")) {
                xr.Try(() => {
                    o.format = xr.ReadContentAsString();
                }
                , "C:\\hg\\dasta4\\ds032002.xsd", 562);
            }
            // The reader is still on an attribute here; IsEmptyElement is only meaningful once it
            // is back on the element node.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                var startDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // ReadContentAsString joins the text and CDATA content and stops at the first
                // child element or at the end tag.
                o.Value = xr.ReadContentAsString();
                // Contains simple value and has children - use only simple value
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    var ex = new UnexpectedNodeException(xr);
                    ex.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                    ex.XsdLineNr = 558;
                    xr.AddException(ex);
                    while (xr.Read()) {
                        if ((xr.Depth == startDepth)) {
                            break;
                        }
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the self-closing element, so the caller's reader
            // sits on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static _dath_duType Deserialize(Stream sr, string path = null)
        {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                _dath_duType o = null;
                try {
                    o = _dath_duType.Deserialize(xr);
                    // Not reaching EOF means content follows the root element, which is recorded
                    // as well.
                    if ((xr.EOF == false)) {
                        xr.AddException(new NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (Exception e) {
                    xr.AddException(e);
                }
                // Exceptions collected during parsing, including a caught one, are raised here
                // together; o is returned only when none were recorded.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        public static _dath_duType Deserialize(string s)
        {
            return _dath_duType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        
        public static _dath_duType DeserializeFromFile(string path)
        {
            using (var sr = File.OpenRead(path)) {
                return _dath_duType.Deserialize(sr, null);
            }
        }
        
        public static async Task<_dath_duType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new MemoryStream()) {
                using (var fs = File.OpenRead(path)) {
                    // The whole file is copied into memory asynchronously, and parsing then runs
                    // synchronously on that copy.
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return _dath_duType.Deserialize(ms, null);
                }
            }
        }
        
        /// <summary>
        /// Only inspects the current node and does not move the reader; an attribute or text node
        /// with a matching name gives false.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) {ctx.OnBeforeValidate(this, path, anonymous);
            }
            if (anonymous) {index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dath_du");
                path = ((path == null) 
                            ? "" 
                            : (path + "/")) + "Q{http://tempuri.org/ds032002}dath_du" + ((index == null) ? "" : ("[" + (index + 1) + "]"));
            }
            
            this.ValidateFormat(ctx, path);
            this.Validate_Value(ctx, path);
            // The context-level hooks run only for the outermost call, so a derived type that
            // calls this base method is not validated twice.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateFormat(ValidationContext ctx, string path = null)
        {
            if (format != null) {
                string[] enumValues = new string[] {
                        "D"};
                // The match is exact and case-sensitive, so "d" or " D" becomes an Enumeration
                // violation at the path with "[@format]" appended.
                if (!(enumValues.Contains((format ?? "")))) {
                    var v = new SchemaViolation((path + "[@format]"),"Enumeration","new []{\"D\"}",format,this.format);
                    v.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                    v.XsdLineNr = 562;
                    ctx.AddViolation(v);
                }
                 
            }
        }
        
        public void Validate_Value(ValidationContext ctx, string path = null)
        {
            // Any non-null string passes, including an empty one; only null produces the Required
            // violation.
            if (Value != null) {
            }
            else {
                var v = new SchemaViolation(path,"Required",null,null,null);
                v.XsdPath = "C:\\hg\\dasta4\\ds032002.xsd";
                v.XsdLineNr = 558;
                ctx.AddViolation(v);
            }
        }
        
        [Field(Label="format", Enumeration=new string[] {
                "D"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_dath_duType:format", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
        public string format
        {
            get {
                return this._format;
            }
            set {
                // String != compares contents, so assigning equal text raises no notification.
                if ((value != this._format)) {
                    this._format = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dath_duType:Value")]
        public string Value
        {
            get {
                return this._Value;
            }
            set {
                // As with format, only a real change in contents notifies listeners.
                if ((value != this._Value)) {
                    this._Value = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// The parent link is excluded from serialization, copying, ToString and ToNode, and
        /// setting it raises no notification.
        /// </summary>
        [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dath_duType:__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        public object __Parent
        {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// format is copied as is, while Value goes through TypeParser.ParseDate only when it is
        /// non-null. A parse failure is recorded on ctx rather than thrown, which leaves dest with
        /// the new format and its earlier Value.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType dest, MappingContext ctx)
        {
            try {
                dest.format = this.format;
                if ((Value != null)) dest.Value = TypeParser.ParseDate(Value);
            }
            catch (Exception exc) {
                ctx.AddException(exc);
            }
            return dest;
        }
        
        public _dath_duType CopyTo(_dath_duType dest, MappingContext ctx)
        {
            // When ctx.DestInstances.Add reports false, dest has already been filled in this copy
            // run and is returned untouched.
            if (!ctx.DestInstances.Add(dest)) return dest;
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// The fresh MappingContext means the copy always runs; __Parent is not carried over.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new _dath_duType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies the two strings directly, without the context bookkeeping of CopyTo, and raises
        /// change events on dest as they differ.
        /// </summary>
        public _dath_duType CopyToAtomic(_dath_duType dest)
        {
            dest.format = this.format;
            dest.Value = this.Value;
            return dest;
        }
        
        /// <summary>
        /// Empty parts are dropped: format "D" and Value "x" give "D, x", while a null format with
        /// Value "x" gives just "x".
        /// </summary>
        public override string ToString()
        {
            return LinqUtil.Join((new string[] {
                            this.format ?? "",
                            this.Value ?? ""}.Where((o) => (o != ""))), ", ");
        }
        
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {
                        Name = "_dath_duType"};
            }
            Node mappedNode = null;
            // An object already mapped in ctx contributes the children of its existing node
            // instead of being rebuilt, so a shared instance is described once.
            if (ctx.TryGetNode(this, out mappedNode)) {
                _n.AddChildrenFromTypeNode(mappedNode);
                return _n;
            }
            // Registering before adding children means a later lookup of this instance in the same
            // context finds this node.
            ctx.AddNode(this, _n);
            // The format child appears only when set (MinOccurs 0), while Value is always added
            // and shown as an empty string when null.
            if (this.format != null) _n.Add(new Node() {
                    Name = "format",
                    Label = "format",
                    Value = this.format ?? "",
                    ValueObj = this.format,
                    MinOccurs = 0,
                    MaxOccurs = 1});
            _n.Add(new Node() {
                    Name = "Value",
                    Label = "Value",
                    Value = this.Value ?? "",
                    ValueObj = this.Value,
                    MinOccurs = 1,
                    MaxOccurs = 1});
            // The node keeps a reference to this object, not to a copy.
            _n.ValueObj = this;
            return _n;
        }
    }
}
