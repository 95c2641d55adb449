/*
 * Models a list of certificate identifiers on top of AttributeBaseType, inheriting the Signed flag
 * and the AttributeObject list and adding a CertID list of SACertIDType items. Deserialize reads
 * from an XmlReaderEx in a fixed order: first the Signed attribute, then the AttributeObject
 * elements, then the CertID elements. Serialize writes the base content and then each CertID. Each
 * CertID item gets this object as its __Parent, both when a list is assigned and when an item is
 * added later. Validate and ToNode then walk from the list into its items, and change notices
 * reach the tree listeners.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.Linq;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Schema;
    using System.ComponentModel.DataAnnotations.Schema;

    [FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:SACertIDListType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SACertIDListType : AttributeBaseType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        
        protected BindingList<SACertIDType> _CertID;
        
        [NotMappedAttribute()]
        [XmlIgnoreAttribute()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SACertIDListType:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        private object _parent;
        
        [FieldAttribute(Label="CertID", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SACertIDListType:CertID", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public BindingList<SACertIDType> CertID {
            get {
                return this._CertID;
            }
            // Assigning the same list instance again does nothing, so no second ListChanged
            // handler is attached and no notice is raised; assigning null stores null and still
            // raises the "CertID" notice.
            set {
                if ((object.ReferenceEquals(value, this._CertID) == false)) {
                    this._CertID = value;
                    if ((value != null)) {
                        foreach (SACertIDType acn in value) {
                            acn.__Parent = this;
                        }
                        // The handler keeps parent links for later additions: an ItemAdded at
                        // index 2 sets value[2].__Parent to this, skipping null entries, and every
                        // list change, removals included, reports "CertID" to the tree listeners.
                        this.CertID.ListChanged += ((object sender, ListChangedEventArgs e) => {
                            if ((e.ListChangedType == ListChangedType.ItemAdded)) {
                                if ((value[e.NewIndex] != null)) {
                                    value[e.NewIndex].__Parent = this;
                                }
                            }
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("CertID"));
                        });
                    }
                    this.NotifyPropertyChanged("CertID");
                }
            }
        }
        
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element)) 
                        == true);
        }
        
        /// <summary>
        /// Expects the reader on the start tag of the element and leaves it past the end tag, or
        /// past the empty element.
        /// </summary>
        public static SACertIDListType Deserialize(XmlReaderEx xr) {
            SACertIDListType o = new SACertIDListType();
            // Signed is read only when the attribute is present with no namespace; otherwise it
            // keeps whatever the constructor left.
            if (xr.MoveToAttribute("Signed", "")) {
                xr.Try(delegate () {
                    o.Signed = new bool?(xr.ReadContentAsBoolean());
                }, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 374);
            }
            // Returns from the attribute to the element so IsEmptyElement and Depth describe the
            // element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Depth of the start tag; the skip loop below uses it to stop at the matching end
                // tag.
                int ab = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Elements
                // Complex element
                BindingList<VOReferenceType> zo = new BindingList<VOReferenceType>();
                // All consecutive AttributeObject elements are taken first, then all consecutive
                // CertID elements; an element that does not fit this order is left to the skip
                // loop below.
                while (VOReferenceType.CanDeserialize(xr, "AttributeObject", "http://uri.etsi.org/19102/v1.4.1#")) {
                    zo.Add(VOReferenceType.Deserialize(xr));
                }
                o.AttributeObject = zo;
                // Complex element
                BindingList<SACertIDType> zp = new BindingList<SACertIDType>();
                while (SACertIDType.CanDeserialize(xr, "CertID", "http://uri.etsi.org/19102/v1.4.1#")) {
                    zp.Add(SACertIDType.Deserialize(xr));
                }
                // Assigning through the property replaces the list the constructor made and sets
                // each item's __Parent.
                o.CertID = zp;
                // Anything not matched is read past until the reader is back at the start depth,
                // which is this element's end tag.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    while ((xr.Read() && (xr.Depth != ab))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or the empty element, so the caller sees the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        public override void Validate(ValidationContext ctx, string path = default(string), bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // Passes calledFromDerived as true so the base checks its own members without firing
            // the context hooks, which this method fires once for the whole object.
            base.Validate(ctx, path, anonymous, true, 0);
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateCertID(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        public void ValidateCertID(ValidationContext ctx, string path = default(string)) {
            if (((this.CertID != null) 
                        && (Enumerable.Count(this.CertID) > 0))) {
                int i = 0;
                foreach (IValidatable acn in this.CertID) {
                    acn.Validate(ctx, (((path == null) 
                                    ? "" : (path + "/")) 
                                    + ("Q" + ("{http://uri.etsi.org/19102/v1.4.1#}CertID[" + ((i + 1) + "]")))), false, false, i);
                    i = (i + 1);
                }
            }
        }
        
        public override void InitDefaults() {
            base.InitDefaults();
        }
        
        public override void Serialize(XmlWriter xw) {
            // Base content is written first, so the CertID elements follow whatever the base class
            // writes.
            base.Serialize(xw);
            if ((this.CertID != null)) {
                foreach (INativeSerializable acn in this.CertID) {
                    XmlUtil.WriteSerializableElement(xw, acn, "CertID", "http://uri.etsi.org/19102/v1.4.1#");
                }
            }
        }
        
        public override void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("SACertIDListType", "http://uri.etsi.org/19102/v1.4.1#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        public SACertIDListType() {
            this.CertID = new BindingList<SACertIDType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// This overload never creates the CertID list, so CertID stays null until assigned;
        /// passing false also skips InitDefaults.
        /// </summary>
        public SACertIDListType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Joins the non-empty parts with ", ": the AttributeObject items, the word "Signed" only
        /// when Signed is true, and the CertID items; null lists and a false or missing Signed add
        /// nothing.
        /// </summary>
        public override string ToString() {
            return LinqUtil.Join(Enumerable.Where(new string[] {
                        ((this.AttributeObject == null) 
                            ? "" : LinqUtil.Join(Enumerable.Select(this.AttributeObject, (VOReferenceType o) => Convert.ToString(o)), ", ")),
                        ((this.Signed.GetValueOrDefault() 
                                    && (this.Signed != null)) ? "Signed" : ""),
                        ((this.CertID == null) 
                            ? "" : LinqUtil.Join(Enumerable.Select(this.CertID, (SACertIDType o) => Convert.ToString(o)), ", "))}, (String o) => (o != "")), ", ");
        }
        
        /// <summary>
        /// Builds a display tree; ctx remembers the node made for each object, so an object reached
        /// twice is expanded only once.
        /// </summary>
        public virtual Node ToNode(Node _n = default(Node), INodeMap ctx = default(INodeMap)) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node {
                    Name = "SACertIDListType"};
            }
            Node n;
            // Already mapped: the existing node's children are copied into _n instead of walking
            // this object again.
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            else {
                // Registered before the children are built, so a child that leads back to this
                // object finds the mapping.
                ctx.AddNode(this, _n);
                // The Signed node is always added, showing "Ano" when Signed is true and "Ne" when
                // it is false or null.
                _n.Add(new Node {
                    Name = "Signed", 
                    Label = "Signed", 
                    Value = ((this.Signed.GetValueOrDefault() 
                                    && (this.Signed != null)) ? "Ano" : "Ne"), 
                    ValueObj = ((this.Signed.GetValueOrDefault() 
                                    && (this.Signed != null)) ? "Ano" : "Ne"), 
                    MinOccurs = 0, 
                    MaxOccurs = 1});
                if ((this.AttributeObject != null)) {
                    int i = 0;
                    // Only items implementing ITree get nodes, and Index counts just those items
                    // from 0; CertID items below follow with their own count.
                    foreach (ITree acn in Enumerable.OfType<ITree>(this.AttributeObject)) {
                        _n.Add(acn.ToNode(new Node {
                                    Name = "AttributeObject", 
                                    Label = "AttributeObject", 
                                    ValueObj = acn, 
                                    Index = i, 
                                    MinOccurs = 0, 
                                    MaxOccurs = int.MaxValue}, ctx));
                        i = (i + 1);
                    }
                }
                if ((this.CertID != null)) {
                    int i = 0;
                    foreach (ITree acn in Enumerable.OfType<ITree>(this.CertID)) {
                        _n.Add(acn.ToNode(new Node {
                                    Name = "CertID", 
                                    Label = "CertID", 
                                    ValueObj = acn, 
                                    Index = i, 
                                    MinOccurs = 0, 
                                    MaxOccurs = int.MaxValue}, ctx));
                        i = (i + 1);
                    }
                }
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
