namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    
    [FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:AnyType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class AnyType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::obvaRel.Xsd.IMixedContent {
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        public string __MixedContent { get; set; }
        
        protected BindingList<object> _any;
        
        /// <summary>
        /// The list is created before InitDefaults runs, so an override can add entries to it.
        /// </summary>
        public AnyType() {
            this.any = new BindingList<object>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// This constructor leaves any null, and the methods below check for null before using it.
        /// </summary>
        public AnyType(bool initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        public virtual void InitDefaults() {
        }
        
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // Exceptions thrown by handlers are caught and traced, so that NotifyListener still
            // runs and the setter that called this does not fail.
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        public virtual void Serialize(XmlWriter xw) {
            if ((this.any != null)) {
                // The foreach casts every entry to INativeSerializable, so each non-null entry
                // must implement it; null entries are skipped.
                foreach (global::obvaRel.Util.INativeSerializable e in this.any) {
                    if ((e != null)) {
                        obvaRel.Xsd.DeserializerMapper.Serialize(e, xw);
                    }
                }
            }
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("AnyType", "http://uri.etsi.org/19102/v1.4.1#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static ETSI.http___uri_etsi_org_19102_v1_4_1_.AnyType Deserialize(XmlReaderEx xr) {
            // No check is made on the current element's name, so the caller must already be
            // positioned on the element to read.
            ETSI.http___uri_etsi_org_19102_v1_4_1_.AnyType o = new ETSI.http___uri_etsi_org_19102_v1_4_1_.AnyType();
            if ((xr.IsEmptyElement == false)) {
                int _ownerDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                xr.SkipNonElement();
                BindingList<object> _DeserializerMapper_Deserialize_Objects = new BindingList<object>();
                // Reading stops at the first node the mapper cannot handle, which is normally the
                // end tag; everything after that is passed over by the skip loop below.
                while (obvaRel.Xsd.DeserializerMapper.CanDeserialize(xr, "", "http://uri.etsi.org/19102/v1.4.1#")) {
                    _DeserializerMapper_Deserialize_Objects.Add(obvaRel.Xsd.DeserializerMapper.Deserialize(xr));
                }
                // Assigning through the property replaces the list the constructor created and
                // raises PropertyChanged.
                o.any = _DeserializerMapper_Deserialize_Objects.ToBindingList();
                if ((xr.NodeType == System.Xml.XmlNodeType.EndElement) == false) {
                    while (xr.Read() && (xr.Depth != _ownerDepth)) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Consumes the end tag, or the self-closing tag, so that the reader ends on the next
            // node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived type passes true so that it can run the before and after hooks around its
            // own checks, and they are not raised twice.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateAny(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateAny(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // An empty or null list skips the push and pop entirely. Otherwise the pair brackets
            // the entries so that the context counts them as one group.
            if (((this.any != null) 
                        && (this.any.Count() > 0))) {
                ctx.PushCountPerAnyElement();
                // Entries that are not IValidatable are left out of validation without notice.
                foreach (global::obvaRel.Xsd.IValidatable o in this.any.OfType<global::obvaRel.Xsd.IValidatable>()) {
                    o.Validate(ctx, path, true, false, 0);
                }
                ctx.PopCountPerAnyElement();
            }
        }
        
        [FieldAttribute(Label="any", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:AnyType:any", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public BindingList<object> any {
            get {
                return this._any;
            }
            set {
                // The comparison is by reference, so assigning the same list again raises no
                // notification, while the contents of a list can still change without one.
                if ((this.any != value)) {
                    this._any = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        private object _Parent;
        
        [XmlIgnore()]
        [NotMapped()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:AnyType:__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        public override string ToString() {
            // The entries' text forms are joined with ", ", and a null list gives an empty string.
            string[] r = {
                    this.any == null ? "" : this.any.Select(o => $"{o}").Join(", ")};
            return r.Where(o => o != "").Join(", ");
        }
        
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "AnyType"};
            }
            global::obvaRel.Xsd.Node existingNode;
            // A node already mapped for this object is reused by copying its children, which also
            // ends recursion through shared references.
            if (ctx.TryGetNode(this, out existingNode)) {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            else {
                // The node is registered before the children are visited, so that a child which
                // refers back to this object hits the cache instead of recursing.
                ctx.AddNode(this, _n);
                if ((this.any != null)) {
                    int _ListNo1 = 0;
                    // Only ITree entries become child nodes, and the counter is incremented with
                    // overflow checking, so an overflow throws.
                    foreach (global::obvaRel.Xsd.ITree e in this.any.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add(e.ToNode(null, ctx));
                        _ListNo1 = checked(_ListNo1 + 1);
                    }
                }
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
