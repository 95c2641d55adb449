/*
 * Models one certificate identifier: an optional X509IssuerSerial byte array, a required XML
 * Signature DigestMethod and a required DigestValue byte array. Deserialize reads the three child
 * elements in that fixed order, decoding the byte arrays from base64, and Serialize writes them in
 * the same order. Every setter raises a notice through NotifyPropertyChanged, which informs
 * PropertyChanged subscribers and then the tree listeners; the DigestMethod setter also makes this
 * object the parent of the new value. Validate reports a missing DigestMethod or DigestValue as a
 * Required violation, and ToNode turns the object into a display tree.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
    using System;
    using System.Diagnostics;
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

    [FieldAttribute(NodeUri="http://uri.etsi.org/19102/v1.4.1#:SACertIDType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
    public class SACertIDType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
        
        /// <summary>
        /// Holds the PropertyChanged subscribers; changed only through the compare-and-swap loops
        /// in the event accessors.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        
        protected byte[] _X509IssuerSerial;
        
        [NotMappedAttribute()]
        [XmlIgnoreAttribute()]
        [FieldAttribute(Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SACertIDType:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        private object _parent;
        
        protected XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod _DigestMethod;
        
        protected byte[] _DigestValue;
        
        [FieldAttribute(Label="X509IssuerSerial", Optional=true, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SACertIDType:X509IssuerSerial", XsdFile="C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd")]
        public byte[] X509IssuerSerial {
            get {
                return this._X509IssuerSerial;
            }
            set {
                // Only a new array reference counts as a change; writing into the same array
                // raises no notice.
                if ((object.ReferenceEquals(value, this._X509IssuerSerial) == false)) {
                    this._X509IssuerSerial = value;
                    this.NotifyPropertyChanged("X509IssuerSerial");
                }
            }
        }
        
        [FieldAttribute(Label="ds:DigestMethod", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SACertIDType:DigestMethod", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd")]
        public XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod DigestMethod {
            get {
                return this._DigestMethod;
            }
            set {
                // The new DigestMethod gets this object as its __Parent; setting null just clears
                // the field and touches no parent link.
                if ((object.ReferenceEquals(value, this._DigestMethod) == false)) {
                    this._DigestMethod = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("DigestMethod");
                }
            }
        }
        
        [FieldAttribute(Label="ds:DigestValue", Required=true, Optional=false, NodeUri="http://uri.etsi.org/19102/v1.4.1#:SACertIDType:DigestValue", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd")]
        public byte[] DigestValue {
            get {
                return this._DigestValue;
            }
            set {
                if ((object.ReferenceEquals(value, this._DigestValue) == false)) {
                    this._DigestValue = value;
                    this.NotifyPropertyChanged("DigestValue");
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
        /// Uses the default constructor, so DigestMethod already holds the InitDefaults instance;
        /// if the DigestMethod element is absent, that default stays and Validate does not report
        /// it as missing.
        /// </summary>
        public static SACertIDType Deserialize(XmlReaderEx xr) {
            SACertIDType o = new SACertIDType();
            if ((xr.IsEmptyElement == false)) {
                int ab = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Elements
                // Binary
                if ((xr.IsElement("X509IssuerSerial", "http://uri.etsi.org/19102/v1.4.1#") && (xr.SkipNill() == false))) {
                    xr.Try(delegate () {
                        o.X509IssuerSerial = Convert.FromBase64String(xr.ReadElementContentAsString());
                    }, "C:\\git\\belrolix\\Data\\xsd\\ETSI\\ValidationReport\\1910202xmlSchema.xsd", 402);
                }
                // Complex element
                if ((XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod.CanDeserialize(xr, "DigestMethod", "http://www.w3.org/2000/09/xmldsig#") == true)) {
                    o.DigestMethod = XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod.Deserialize(xr);
                }
                // Binary
                if ((xr.IsElement("DigestValue", "http://www.w3.org/2000/09/xmldsig#") && (xr.SkipNill() == false))) {
                    xr.Try(delegate () {
                        o.DigestValue = Convert.FromBase64String(xr.ReadElementContentAsString());
                    }, "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd", 135);
                }
                // Skips anything unmatched until the reader is back at the start depth, the
                // element's end tag.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    while ((xr.Read() && (xr.Depth != ab))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag or the empty element so the caller's loop sees the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Passing calledFromDerived as true lets a derived class run these checks without the
        /// context hooks firing twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = default(string), bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateX509IssuerSerial(ctx, path);
            this.ValidateDigestMethod(ctx, path);
            this.ValidateDigestValue(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// X509IssuerSerial is optional and has no content rule, so nothing is reported for it.
        /// </summary>
        public void ValidateX509IssuerSerial(ValidationContext ctx, string path = default(string)) {
            if ((this.X509IssuerSerial != null)) {
            }
        }
        
        public void ValidateDigestMethod(ValidationContext ctx, string path = default(string)) {
            if ((this.DigestMethod != null)) {
                this.DigestMethod.Validate(ctx, (((path == null) 
                                ? "" : (path + "/")) 
                                + ("Q" + "{http://www.w3.org/2000/09/xmldsig#}DigestMethod")), false, false, 0);
            }
            else {
                // A null DigestMethod is reported as "Required" at the child path; this happens
                // after it is set to null or when InitDefaults was skipped.
                ctx.AddViolation(new SchemaViolation((path + ("/" + ("Q" + "{http://www.w3.org/2000/09/xmldsig#}DigestMethod"))), "Required", null, null, null) {
                            XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd", 
                            XsdLineNr = 127});
            }
        }
        
        public void ValidateDigestValue(ValidationContext ctx, string path = default(string)) {
            // An empty array counts as present; only null is reported as Required.
            if ((this.DigestValue != null)) {
            }
            else {
                ctx.AddViolation(new SchemaViolation((path + ("/" + ("Q" + "{http://www.w3.org/2000/09/xmldsig#}DigestValue"))), "Required", null, null, null) {
                            XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xmldsig-core-schema.xsd", 
                            XsdLineNr = 135});
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: combines the handler with a snapshot and swaps it in only if
            // the field still holds that snapshot, retrying when another thread changed it in
            // between, so concurrent adds are not lost.
            add {
                PropertyChangedEventHandler current = this._propertyChanged;
                PropertyChangedEventHandler c;
                do {
                    c = current;
                    PropertyChangedEventHandler desired = ((PropertyChangedEventHandler)(Delegate.Combine(c, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, desired, c);
                }
                while ((object.ReferenceEquals(current, c) == false));
            }
            // Same retry loop with Delegate.Remove; removing a handler that is not subscribed
            // leaves the list unchanged.
            remove {
                PropertyChangedEventHandler current = this._propertyChanged;
                PropertyChangedEventHandler c;
                do {
                    c = current;
                    PropertyChangedEventHandler desired = ((PropertyChangedEventHandler)(Delegate.Remove(c, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, desired, c);
                }
                while ((object.ReferenceEquals(current, c) == false));
            }
        }
        
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            // An exception from a subscriber is written to Trace and swallowed, so the setter
            // still completes and the tree listeners below are still told.
            try {
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception exception) {
                Trace.WriteLine(exception.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Going through the setter gives the new DigestMethod this object as __Parent and raises a
        /// DigestMethod notice.
        /// </summary>
        public virtual void InitDefaults() {
            this.DigestMethod = new XmlDSig.http___www_w3_org_2000_09_xmldsig_.DigestMethod();
        }
        
        public virtual void Serialize(XmlWriter xw) {
            // X509IssuerSerial is always written, passing an empty string when null; byte arrays
            // are base64-encoded, the reverse of Deserialize.
            XmlUtil.WriteElement(xw, ((this.X509IssuerSerial == null) 
                            ? "" : Convert.ToBase64String(this.X509IssuerSerial)), "X509IssuerSerial", "http://uri.etsi.org/19102/v1.4.1#");
            XmlUtil.WriteSerializableElement(xw, this.DigestMethod, "DigestMethod", "http://www.w3.org/2000/09/xmldsig#");
            XmlUtil.WriteElement(xw, ((this.DigestValue == null) 
                            ? "" : Convert.ToBase64String(this.DigestValue)), "DigestValue", "http://www.w3.org/2000/09/xmldsig#");
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("SACertIDType", "http://uri.etsi.org/19102/v1.4.1#");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Calls InitDefaults, so a new object already has a DigestMethod.
        /// </summary>
        public SACertIDType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false leaves DigestMethod null, which Validate reports as Required until one is
        /// assigned.
        /// </summary>
        public SACertIDType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Joins the non-empty string forms of the three values with ", "; a null value converts to
        /// "" and is left out.
        /// </summary>
        public override string ToString() {
            return LinqUtil.Join(Enumerable.Where(new string[] {
                        Convert.ToString(this.X509IssuerSerial),
                        Convert.ToString(this.DigestMethod),
                        Convert.ToString(this.DigestValue)}, (String o) => (o != "")), ", ");
        }
        
        /// <summary>
        /// Same mapping scheme as SACertIDListType.ToNode: an object already mapped reuses the
        /// existing node's children; otherwise it is registered first and then expanded.
        /// </summary>
        public virtual Node ToNode(Node _n = default(Node), INodeMap ctx = default(INodeMap)) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node {
                    Name = "SACertIDType"};
            }
            Node n;
            if (ctx.TryGetNode(this, out n)) {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            else {
                ctx.AddNode(this, _n);
                // X509IssuerSerial gets a node only when set, while DigestValue below gets one
                // even when null, in line with their MinOccurs of 0 and 1.
                if ((this.X509IssuerSerial != null)) {
                    _n.Add(new Node {
                                Name = "X509IssuerSerial", 
                                Label = "X509IssuerSerial", 
                                Value = this.X509IssuerSerial.ToString(), 
                                ValueObj = this.X509IssuerSerial, 
                                MinOccurs = 0, 
                                MaxOccurs = 1});
                }
                if ((this.DigestMethod != null)) {
                    // DigestMethod builds its own subtree with the same ctx, so objects it reaches
                    // share one mapping table.
                    _n.Add(this.DigestMethod.ToNode(new Node {
                                    Name = "DigestMethod", 
                                    Label = "ds:DigestMethod", 
                                    ValueObj = this.DigestMethod, 
                                    MinOccurs = 1, 
                                    MaxOccurs = 1}, ctx));
                }
                _n.Add(new Node {
                            Name = "DigestValue", 
                            Label = "ds:DigestValue", 
                            Value = Convert.ToString(this.DigestValue), 
                            ValueObj = this.DigestValue, 
                            MinOccurs = 1, 
                            MaxOccurs = 1});
                _n.ValueObj = this;
                return _n;
            }
        }
    }
}
