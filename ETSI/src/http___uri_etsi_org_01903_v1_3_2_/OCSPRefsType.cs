/*
 * Maps an XAdES list of OCSP references to an object that holds them in a BindingList and writes,
 * reads, validates and tree-maps each entry as an OCSPRef element. Deserialize gathers consecutive
 * OCSPRef elements into a new list and assigns it through the property. The setter parents
 * existing items and hooks the list's ListChanged event, so items added later are parented as
 * well. Validation requires at least one entry and numbers the entries in its paths.
 */
namespace ETSI.http___uri_etsi_org_01903_v1_3_2_ {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Security;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    [FieldAttribute(NodeUri="http://uri.etsi.org/01903/v1.3.2#:OCSPRefsType", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
    public class OCSPRefsType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        
        public OCSPRefsType() {
            // The default constructor starts with an empty list; the bool constructor does not, so
            // OCSPRef stays null there even when initDefaults is true.
            this.OCSPRef = new System.ComponentModel.BindingList<OCSPRefType>();
            this.InitDefaults();
        }
        
        public OCSPRefsType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        public virtual void InitDefaults() {
        }
        
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        public virtual void Serialize(XmlWriter xw) {
            // A null list writes nothing, and an empty list writes nothing as well; Validate still
            // reports both.
            if ((this.OCSPRef != null)) {
                System.Collections.Generic.IEnumerator<OCSPRefType> ocspRefEnumerator = this.OCSPRef.GetEnumerator();
                while (ocspRefEnumerator.MoveNext()) {
                    XmlUtil.WriteSerializableElement(xw, ocspRefEnumerator.Current, "OCSPRef", "http://uri.etsi.org/01903/v1.3.2#");
                }
            }
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("OCSPRefsType", "http://uri.etsi.org/01903/v1.3.2#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public static OCSPRefsType Deserialize(XmlReaderEx xr) {
            OCSPRefsType obj = new OCSPRefsType();
            if (xr.IsEmptyElement) {
                xr.ObjectParsingStart(obj);
            }
            else {
                int currDepth = xr.Depth;
                xr.ObjectParsingStart(obj);
                xr.Read();
                // Items are collected into a fresh list and assigned once afterwards, so the
                // setter parents them all and hooks ListChanged a single time.
                System.ComponentModel.BindingList<OCSPRefType> ocspRefList = new System.ComponentModel.BindingList<OCSPRefType>();
                // Stops at the first node that is not an OCSPRef element, so a run of entries must
                // be contiguous.
                while (OCSPRefType.CanDeserialize(xr, "OCSPRef", "http://uri.etsi.org/01903/v1.3.2#")) {
                    ocspRefList.Add(OCSPRefType.Deserialize(xr));
                }
                // For an empty element this branch is skipped and OCSPRef keeps the empty list
                // from the constructor.
                obj.OCSPRef = ocspRefList;
                // Anything left after the entries is read past until the depth returns to the
                // start depth, leaving the reader on the end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    while (xr.Read()) {
                        if ((xr.Depth == currDepth)) {
                            break;
                        }
                    }
                }
            }
            // Moves past the end tag so the caller continues at the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(obj);
            return obj;
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, Nullable<int> index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateOCSPRef(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateOCSPRef(ValidationContext ctx, string path = null) {
            // A null list and an empty list both fail the schema minimum of one entry and fall
            // through to the Required violation.
            if (((this.OCSPRef != null) 
                        && (System.Linq.Enumerable.Count<OCSPRefType>(this.OCSPRef) > 0))) {
                int i_OCSPRef = 0;
                System.Collections.Generic.IEnumerator<OCSPRefType> validationEnumerator = this.OCSPRef.GetEnumerator();
                while (validationEnumerator.MoveNext()) {
                    // Paths are 1-based while index is 0-based: the third entry under "p" gets
                    // "p/Q{…}OCSPRef[3]" and index 2.
                    validationEnumerator.Current.Validate(ctx, (((path == null) ? "" : path + "/") 
                                    + "Q{http://uri.etsi.org/01903/v1.3.2#}OCSPRef[" 
                                    + (i_OCSPRef + 1) 
                                    + "]"), anonymous: false, index: i_OCSPRef);
                    i_OCSPRef = (i_OCSPRef + 1);
                }
            }
            else {
                // A null path concatenates as empty, giving a path that starts with "/".
                ctx.AddViolation(new SchemaViolation((path + "/Q{http://uri.etsi.org/01903/v1.3.2#}OCSPRef"), "Required", null, null, null) {
                        XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd",
                        XsdLineNr = new Nullable<int>(395)});
            }
        }

        protected System.ComponentModel.BindingList<OCSPRefType> _OCSPRef;

        /// <summary>
        /// MaxOccurs is int.MaxValue, meaning no upper bound on entries.
        /// </summary>
        [FieldAttribute(Label="OCSPRef", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:OCSPRefsType:OCSPRef", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\XAdES.xsd")]
        public System.ComponentModel.BindingList<OCSPRefType> OCSPRef {
            get {
                return this._OCSPRef;
            }
            set {
                // Reference comparison: assigning the same list instance again does nothing,
                // including adding no second ListChanged handler.
                if ((value != this._OCSPRef)) {
                    this._OCSPRef = value;
                    if ((value != null)) {
                        System.Collections.Generic.IEnumerator<OCSPRefType> itemEnumerator = value.GetEnumerator();
                        while (itemEnumerator.MoveNext()) {
                            itemEnumerator.Current.__Parent = this;
                        }
                        // The handler captures value, so it indexes the list it was attached to;
                        // each ItemAdded sets the new item's parent, and every kind of list change
                        // notifies tree listeners.
                        this.OCSPRef.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)) {
                                if ((value[e.NewIndex] != null)) {
                                    value[e.NewIndex].__Parent = this;
                                }
                            }
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("OCSPRef"));
                        };
                    }
                    this.NotifyPropertyChanged("OCSPRef");
                }
            }
        }

        private object _parent;

        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/01903/v1.3.2#:OCSPRefsType:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }

        public override string ToString() {
            string[] values;
            values = new string[] {
                    ((OCSPRef == null) ? "" : LinqUtil.Join(System.Linq.Enumerable.Select<OCSPRefType, string>(OCSPRef, (OCSPRefType o) => string.Format("{0}", o)), ", "))};
            return LinqUtil.Join(System.Linq.Enumerable.Where<string>(values, (string o) => (o != "")), ", ");
        }

        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) ctx = new MappingContextBase();
            if ((_n == null)) _n = new Node {
                    Name = "OCSPRefsType"};
            Node existingNode;
            // A repeated object copies the children of its earlier node instead of being mapped
            // again.
            if (ctx.TryGetNode(this, out existingNode)) {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            else {
                // Registered before the entries are visited so that back-references stop at this
                // node.
                ctx.AddNode(this, _n);
            }
            if ((this.OCSPRef != null)) {
                int i_OCSPRef = 0;
                // OfType drops null entries, so Index counts only non-null items and can be lower
                // than the item's position in the list.
                System.Collections.Generic.IEnumerator<ITree> treeEnumerator = System.Linq.Enumerable.OfType<ITree>(OCSPRef).GetEnumerator();
                while (treeEnumerator.MoveNext()) {
                    _n.Add(treeEnumerator.Current.ToNode(new Node {
                                Name = "OCSPRef", 
                                Label = "OCSPRef", 
                                ValueObj = treeEnumerator.Current, 
                                Index = i_OCSPRef, 
                                MinOccurs = 1, 
                                MaxOccurs = int.MaxValue}, ctx));
                    i_OCSPRef = (i_OCSPRef + 1);
                }
            }
            _n.ValueObj = this;
            return _n;
        }
    }
}
