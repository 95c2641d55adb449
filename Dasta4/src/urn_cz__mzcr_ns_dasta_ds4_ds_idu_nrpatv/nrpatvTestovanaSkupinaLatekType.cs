/*
 * Maps one XML type with a single string attribute, kod, between XML, validation results, change
 * actions, copies and a display node tree. Deserialize reads the attribute and records unknown
 * attributes or child content on the reader instead of throwing. Serialize writes the attribute
 * back, and Validate requires it to be present and 1 to 5 characters long. Setting kod raises
 * PropertyChanged and notifies tree listeners only when the value actually changes. GetActions
 * compares two instances to produce update actions, and ProcessDocumentAction applies such an
 * action back onto an instance.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using Util = obvaRel.Util;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.Xml;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    
    [DataContractAttribute(Name="nrpatvTestovanaSkupinaLatekType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")]
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvTestovanaSkupinaLatekType", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
    public class nrpatvTestovanaSkupinaLatekType: INativeSerializable, IValidatable, IVersioned<nrpatvTestovanaSkupinaLatekType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged; the event accessors change it only through
        /// compare-exchange loops, never by plain assignment.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// Protected, so derived types can read or set the value directly without raising the
        /// change notifications that the kod property sends.
        /// </summary>
        protected String _kod;
        private https___ezprava_net_xsd.BlockType _block;
        /// <summary>
        /// Exposed as __Parent; this type never assigns it except through that property's setter.
        /// </summary>
        private Object _parent;
        
        public nrpatvTestovanaSkupinaLatekType() {
            this.InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to build a blank baseline to
        /// compare against.
        /// </summary>
        public nrpatvTestovanaSkupinaLatekType(bool initDefaults) {
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty here and virtual, so derived types can seed defaults; both constructors run it
        /// unless told not to.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // Retries the combine until no other thread replaced the delegate between the read and
            // the exchange, so concurrent subscriptions are not lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler eh;
                do {
                    eh = handler;
                    System.ComponentModel.PropertyChangedEventHandler cr = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(eh, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, cr, eh);
                } while ((eh != handler));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler eh;
                do {
                    eh = handler;
                    System.ComponentModel.PropertyChangedEventHandler cr = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(eh, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, cr, eh);
                } while ((eh != handler));
            }
        }
        
        /// <summary>
        /// Exceptions from subscribers are written to the trace and swallowed, so a failing handler
        /// cannot break the setter; the tree listener is still notified afterwards.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
            try {
                if ((this._propertyChanged != null)) {
                    this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception e) {
                Trace.WriteLine(e.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the attribute; the caller must already have opened the element, as
        /// SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            Util.XmlUtil.WriteAttribute(xw, this.kod, "kod", "");
        }
        
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("nrpatvTestovanaSkupinaLatekType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// The reader must be on the element's start tag. Problems are added to the reader via
        /// AddException rather than aborting, so a partly valid element still yields an object. On
        /// return the reader is past this element.
        /// </summary>
        public static nrpatvTestovanaSkupinaLatekType Deserialize(XmlReaderEx xr) {
            HashSet<string> attrs;
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvTestovanaSkupinaLatekType o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvTestovanaSkupinaLatekType();
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace + ':' + local name; kod has no namespace, so its key is
                // ':kod'. Namespace declarations and xsi attributes are never reported.
                attrs = new HashSet<string>() {":kod"};
                do {
                    if (((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (attrs.Contains((xr.NamespaceURI + (":" + xr.LocalName))) == false)))) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                            XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 
                            XsdLineNr = 392});
                    }
                } while (xr.MoveToNextAttribute());
            }
            if (xr.MoveToAttribute("kod", "")) {
                // Try records a read failure against the schema location instead of letting it
                // escape.
                xr.Try(() => {o.kod = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 393);
            }
            // Returns from the attribute to the element so that IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                int depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // The type allows no content, so any node other than the end tag is reported. The
                // reader then skips forward until it is back at the element's depth, which is its
                // end tag.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                        XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 
                        XsdLineNr = 392});
                    while ((xr.Read() && (xr.Depth != depth))) {
                    }
                }
            }
            else {
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or the empty element, so the caller is left on the following
            // node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Only inspects the current node's namespace, name and kind; the reader is not moved.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// calledFromDerived lets a derived type's Validate reuse the kod check without the before
        /// and after context callbacks firing twice.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateKod(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// A null kod gives one Required violation. Otherwise the length must be 1 to 5: "ABCDEF"
        /// (6) yields MaxLength and "" yields MinLength. Violations are collected on ctx, not
        /// thrown.
        /// </summary>
        public void ValidateKod(ValidationContext ctx, string path = null) {
            if ((this.kod != null)) {
                if ((this.kod.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", this.kod.Length, this.kod) {
                        XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 
                        XsdLineNr = 393});
                }
                if ((this.kod.Length > 5)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "5", this.kod.Length, this.kod) {
                        XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 
                        XsdLineNr = 393});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required", null, null, null) {
                    XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", 
                    XsdLineNr = 393});
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.BlockType Block {
            get {
                return this._block;
            }
            set {
                this._block = value;
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // Created on first read, so the getter never returns null.
                return (this._AccessControl ?? (this._AccessControl = new https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
            // A null path becomes empty text so the switch cannot fail; any path other than kod is
            // ignored.
            switch ((action.Path ?? "")) {
                case ("kod"):
                    // Takes the string from the action's first choice; the setter then notifies
                    // only if the value differs.
                    this.kod = action.Value._choice_0.StringValue;
                    break;
            }
        }
        
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Casts the untyped argument, so a non-matching type throws InvalidCastException; null
            // passes the cast and reaches the creation branch.
            return this.GetActions(ctx, ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvTestovanaSkupinaLatekType)(newVersion)));
        }
        
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nrpatvTestovanaSkupinaLatekType newVersion) {
            List<https___ezprava_net_xsd.DocumentAction> ret = new List<https___ezprava_net_xsd.DocumentAction>();
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvTestovanaSkupinaLatekType oldVersion = this;
            // With no new version, this instance is treated as newly created. A create action is
            // emitted, then a blank instance is compared with this one. For kod "AB" the result is
            // a create plus an update from null to "AB".
            if ((newVersion == null)) {
                oldVersion = new nrpatvTestovanaSkupinaLatekType(false);
                newVersion = this;
                ret.AddCreateAction(this);
                ret.AddRange(oldVersion.GetActions(ctx, newVersion));
                return ret;
            }
            // Compares strings by value; a change between null and a value also counts as an
            // update.
            if ((oldVersion.kod != newVersion.kod)) {
                ret.AddUpdate("kod", oldVersion.kod, newVersion.kod);
            }
            return ret;
        }
        
        /// <summary>
        /// Kód skupiny látek dle číselníku ToxikologieSkupinaLatky.
        /// </summary>
        [Field(Label="kod", Description="Kód skupiny látek dle číselníku ToxikologieSkupinaLatky.", MinLength=1, MaxLength=5, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvTestovanaSkupinaLatekType:kod", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
        [XmlAttribute(AttributeName="kod")]
        [DataMember(Name="kod")]
        [MaxLength(5)]
        public string kod {
            get {
                return this._kod;
            }
            set {
                // Assigning an equal value does nothing, so repeated sets fire no notification.
                if ((value != this._kod)) {
                    this._kod = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:nrpatvTestovanaSkupinaLatekType:__Parent")]
        [XmlIgnore()]
        [DataMember(Name="__Parent")]
        [NotMapped()]
        [XmlElement(ElementName="__Parent")]
        public Object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvTestovanaSkupinaLatekType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvTestovanaSkupinaLatekType dest, MappingContext ctx) {
            // DestInstances tracks targets already filled in this mapping run. A repeated
            // destination is returned untouched, which stops cycles and duplicate copying.
            if (ctx.DestInstances.Add(dest) == false)
            {
              return dest;
            }
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Each call uses a fresh MappingContext, so separate clones never share tracking
            // state.
            return this.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvTestovanaSkupinaLatekType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the field value, without the visit tracking and AfterCopy hook that CopyTo
        /// adds.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvTestovanaSkupinaLatekType CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv.nrpatvTestovanaSkupinaLatekType dest) {
            dest.kod = this.kod;
            return dest;
        }
        
        public override string ToString() {
            // Empty strings are filtered out, so a null or empty kod adds nothing to the joined
            // text.
            string[] skip = new string[] {
                    ""};
            return obvaRel.Util.LinqUtil.Join(from o in new string[] {
                            this.kod ?? ""} where ((skip.Contains(o) == false)) select o, ", ");
        }

        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "nrpatvTestovanaSkupinaLatekType"};
            }
            obvaRel.Xsd.Node anon;
            // If this instance already has a node in ctx, the new node only refers to it through
            // TypeNode and gets no children. This keeps shared or cyclic objects from being
            // expanded twice.
            if (ctx.TryGetNode(this, out anon)) {
                _n.TypeNode = anon;
                return _n;
            }
            // Registered before children are added, so any later reference to this object in the
            // same run finds this node.
            ctx.AddNode(this, _n);
            // Value falls back to empty text for display, while ValueObj keeps the raw kod, which
            // may be null.
            _n.Add(new obvaRel.Xsd.Node() {
                    Name = "kod", 
                    Label = "kod", 
                    Description = "Kód skupiny látek dle číselníku ToxikologieSkupinaLatky.", 
                    Value = this.kod ?? "", 
                    ValueObj = this.kod, 
                    MinOccurs = 1, 
                    MaxOccurs = 1});
            _n.ValueObj = this;
            return _n;
        }
    }
}
