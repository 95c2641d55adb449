/*
 * Holds a wildcard list of arbitrary child objects for elements in the 02231 v2 namespace.
 * Deserialize hands each child element to DeserializerMapper, Serialize writes each non-null item
 * back through the same mapper, ValidateAny validates the items inside their own element-counting
 * scope, and ToNode maps the items that implement ITree into a node tree. The any list and
 * __Parent are the shared state. Every change to a property is reported both to PropertyChanged
 * subscribers and to the tree listener.
 */
#pragma warning disable 1591
#pragma warning disable 1570

namespace ETSI.http___uri_etsi_org_02231_v2_ {
	using System;
	using System.Diagnostics;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.Collections.Generic;
    using System.Linq;
    using System.CodeDom.Compiler;
    using System.Threading;
    using System.ComponentModel;
    using System.Diagnostics.Contracts;
    using System.Runtime.CompilerServices;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    [FieldAttribute(NodeUri="http://uri.etsi.org/02231/v2#:AnyType", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
    public class AnyType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IMixedContent {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; the event accessors change it only through a
        /// compare-and-exchange loop.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;

        
        /// <summary>
        /// Unlike URI, setting this list neither sets __Parent on its items nor listens for changes
        /// to it.
        /// </summary>
        protected BindingList<object> _any;

        /// <summary>
        /// Mixed text content of the element; Serialize does not write it.
        /// </summary>
        public string __MixedContent {
            get;
            set;
        }
        
        /// <summary>
        /// Only this constructor creates an empty list. The constructor taking a flag leaves any
        /// null, so Serialize, ValidateAny and ToNode then skip the items entirely.
        /// </summary>
        public AnyType() {
            this.any = new BindingList<object>();
            InitDefaults();
        }
        
        public AnyType(bool initDefaults) {
            if (initDefaults) {
                InitDefaults();
            }
        }

        
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Adding and removing handlers needs no lock: each pass builds a new combined delegate and
        /// swaps it in only if the field still holds the value read, otherwise it retries with the
        /// newer value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler = this._propertyChanged;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove {
                PropertyChangedEventHandler handler = this._propertyChanged;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, handler2);
                }
                while (handler != handler2);
            }
        }
        
        /// <summary>
        /// A failing subscriber is only traced, so the tree listener on the last line is still told
        /// about the change.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            } catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        
        public virtual void Serialize(XmlWriter xw) {
            if ((this.any != null)) {
                // The foreach cast throws InvalidCastException when a non-null item does not
                // implement INativeSerializable, because only null items are filtered.
                foreach (INativeSerializable o in this.any) {
                    if ((o != null)) {
                        DeserializerMapper.Serialize(o, xw);
                    }
                }
            }
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("AnyType", "http://uri.etsi.org/02231/v2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag and leaves it just past the end tag, so a
        /// caller can go on to the next sibling. No attributes are read.
        /// </summary>
        public static AnyType Deserialize(XmlReaderEx xr) {
            AnyType o = new AnyType();
            if ((xr.IsEmptyElement == false)) {
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Skips leading whitespace, comments and similar nodes so the loop below starts on
                // an element.
                xr.SkipNonElement();
                BindingList<object> tmpany = new BindingList<object>();
                // Reading stops at the first element the mapper cannot deserialize; the rest is
                // skipped up to the start depth.
                while (DeserializerMapper.CanDeserialize(xr, "", "http://uri.etsi.org/02231/v2#")) {
                    tmpany.Add(DeserializerMapper.Deserialize(xr));
                }
                // Assigning through the property raises a change notification for "any" once,
                // after all children are parsed.
                o.any = tmpany.ToBindingList();
                // Whatever the loop stopped on is skipped by reading until the depth returns to
                // the start tag's depth, which is the matching end tag. The Read after this block
                // steps past it.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    while (xr.Read()) {
                        if ((xr.Depth == d)) {
                            break;
                        }
                    }
                }
            }
            else {
                // A self-closing element has no children and no end tag, so the single Read below
                // moves straight past it.
                xr.ObjectParsingStart(o);
            }
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Matches only an element node whose namespace and local name are both exactly equal to
        /// the arguments.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) && ((xr.LocalName == localName) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Unlike types that build their own path segment, this method does not use anonymous or
        /// index: the items are validated directly under the path it is given.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            ValidateAny(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateAny(ValidationContext ctx, string path = null) {
            if (((this.any != null) 
                        && (this.any.Count() > 0))) {
                // Element counters are scoped per wildcard block, so the indexes used in paths
                // restart inside each any section and are restored afterwards.
                ctx.PushCountPerAnyElement();
                // Items that do not implement IValidatable, including null entries, are skipped
                // without a violation.
                foreach (IValidatable o in this.any.OfType<IValidatable>()) {
                    // Each item is validated as anonymous under the container's path, so it builds
                    // its own indexed path segment.
                    o.Validate(ctx, path, true, false, 0);
                }
                ctx.PopCountPerAnyElement();
            }
        }
        
        /// <summary>
        /// The setter acts only on a different list instance and passes the name "any" explicitly,
        /// since it raises the notification itself.
        /// </summary>
        [Field(Label="any", Optional=true, NodeUri="http://uri.etsi.org/02231/v2#:AnyType:any", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
        public BindingList<object> any {
            get {
                return this._any;
            }
            set {
                if ((value != this._any)) {
                    this._any = value;
                    this.NotifyPropertyChanged("any");
                }
            }
        }
        
        [NotMapped]
        [Field(Required=true, Optional=false, NodeUri="http://uri.etsi.org/02231/v2#:AnyType:__Parent")]
        [XmlIgnore]
        public object __Parent {
            get;
            set;
        }
        
        /// <summary>
        /// Each item becomes text, null items giving an empty string, joined with ", ". A null or
        /// empty list gives an empty string because the outer filter drops the one empty entry.
        /// </summary>
        public override string ToString() {
            string[] st = new string[] {
                    ((this.any == null) ? "" : this.any.Select(o => string.Concat(o)).Join(", "))};
            return st.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// An object already mapped in this context only copies the children of its existing node,
        /// so repeated or cyclic references do not recurse forever. This object is registered
        /// before its items are walked so that a reference back to it finds the mapping.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
            ctx = ctx ?? new obvaRel.Util.MappingContextBase();
            // create node
            _n = (_n ?? new obvaRel.Xsd.Node() {
                Name = "AnyType"});
            Node n;
            int i;
            // check if node for this object already exists
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            else {
                // add mapping
                ctx.AddNode(this, _n);
                // add children mapped o
                if ((this.any != null)) {
                    i = 0;
                    // Child nodes get no name or index of their own, and the counter i is not
                    // used.
                    foreach (ITree o in this.any.OfType<ITree>()) {
                        _n.Add(o.ToNode(null, ctx));
                        i = (i + 1);
                    }
                }
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
