/*
 * Maps one XML complex type from a DASTA namespace to a mutable object graph with four child
 * objects and a string attribute. Deserialize reads it from an XmlReaderEx, and Serialize writes
 * it back. Validate reports schema violations into a ValidationContext. GetActions and
 * ProcessDocumentAction turn differences between two versions into path-keyed actions and apply
 * such actions back. CopyTo, Clone, ToNode and ToString walk the same children. Every child setter
 * links the child back through __Parent and raises PropertyChanged.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    
    #region Class tps_vType
    [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_vType", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
    [DataContract(Name = "tps_vType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class tps_vType: INativeSerializable, IValidatable, IVersioned<tps_vType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        #region Events
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName fills propertyName with the calling property's name, so setters can
        /// call this with no argument.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // An exception thrown by any PropertyChanged subscriber is caught and traced. Because
            // of this, NotifyListener below still runs after a subscriber fails.
            try {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception exception) {
                Trace.WriteLine(exception.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        #endregion
        
        #region Constructors
        /// <summary>
        /// The parameterless constructor runs InitDefaults, so the three required children start as
        /// empty instances rather than null.
        /// </summary>
        public tps_vType() {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false leaves every child null. GetActions uses this to build an empty baseline
        /// to diff against.
        /// </summary>
        public tps_vType(bool initDefaults) {
            if (initDefaults) {
                InitDefaults();
            }
        }
        #endregion
        
        #region Virtual methods
        /// <summary>
        /// Creates only the required children. z_pracoviste is optional and stays null.
        /// </summary>
        public virtual void InitDefaults() {
            dat_vraceni = new dat_xxType();
            p_pracoviste = new pracovisteType();
            tp_v = new tp_vType();
        }
        
        /// <summary>
        /// Writes the idtps attribute before the child elements, because XML attributes must
        /// precede child content. The child elements follow in the same fixed order that
        /// Deserialize expects.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteAttribute(idtps, "idtps", "");
            xw.WriteSerializableElement(dat_vraceni, "dat_vraceni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(z_pracoviste, "z_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(p_pracoviste, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(tp_v, "tp_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps the attribute and child content in a tps_vType element. Serialize alone writes
        /// only the content, for callers that have already opened their own element.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("tps_vType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader positioned on this type's start element. It returns with the reader
        /// moved past the matching end tag.
        /// </summary>
        public static tps_vType Deserialize(XmlReaderEx xr) {
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace + ":" + local name. The unqualified idtps attribute therefore
                // has an empty namespace and matches ":idtps".
                HashSet<string> validAttributes = new HashSet<string>() {
                ":idtps"};
                do {
                    // Namespace declarations and xsi attributes are allowed. Any other unknown
                    // attribute is recorded as an exception and parsing continues.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && (!validAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))))) {
                        xr.AddException(new UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 
                                    XsdLineNr = 1233});
                    }
                } while (xr.MoveToNextAttribute());
            }
            // Because this constructor runs InitDefaults, a required child missing from the XML
            // keeps its empty default instance instead of being null.
            tps_vType _parsedObject = new tps_vType();
            if (xr.MoveToAttribute("idtps", "")) {
                // xr.Try runs the assignment and passes the schema location for error reporting.
                xr.Try(() => _parsedObject.idtps = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1240);
            }
            xr.MoveToElement();
            // An empty element has no children to read. ObjectParsingStart is still called in both
            // branches, so it is always paired with ObjectParsingEnd below.
            if (!xr.IsEmptyElement) {
                int startTagDepth = xr.Depth;
                xr.ObjectParsingStart(_parsedObject);
                xr.Read(); // go to first child or EndElement (empty element)
                // Children are matched in sequence, and each is checked once. Out-of-order input
                // is handled as follows: if tp_v precedes dat_vraceni, the first three checks
                // fail, tp_v is read, and the reader then sits on dat_vraceni. The end-element
                // check below then reports dat_vraceni as unexpected.
                if (dat_xxType.CanDeserialize(xr, "dat_vraceni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) _parsedObject.dat_vraceni = dat_xxType.Deserialize(xr);
                if (pracovisteType.CanDeserialize(xr, "z_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) _parsedObject.z_pracoviste = pracovisteType.Deserialize(xr);
                if (pracovisteType.CanDeserialize(xr, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) _parsedObject.p_pracoviste = pracovisteType.Deserialize(xr);
                if (tp_vType.CanDeserialize(xr, "tp_v", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) _parsedObject.tp_v = tp_vType.Deserialize(xr);
                
                // Process unexpected nodes (if any) and skip until end of the parent tag
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 
                                XsdLineNr = 1233});
                    // Reads until the depth returns to the parent's start depth, which is the
                    // parent's own end tag. Everything inside is discarded.
                    while (xr.Read() && xr.Depth != startTagDepth) {} // Skip to EndElement
                }
            }
            else {
                xr.ObjectParsingStart(_parsedObject);
            }
            // Steps past this element's end tag, or past the empty element itself, so the caller's
            // reader sits on the next sibling.
            xr.Read(); // Move to next sibling tag if exists. Node.None is returned if no next tag exists.
            
            xr.ObjectParsingEnd(_parsedObject);
            return _parsedObject;
        }
        
        /// <summary>
        /// Matches only a start element with the given local name and namespace. Callers use it as
        /// a guard before calling Deserialize.
        /// </summary>
        public static Boolean CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// calledFromDerived suppresses the before-hook and the final ctx.Validate call. A derived
        /// type can then run these member checks inside its own single hook pair. Violations are
        /// added in the order dat_vraceni, z_pracoviste, p_pracoviste, tp_v, idtps.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if ((!calledFromDerived)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            ValidateDat_vraceni(ctx, path);
            ValidateZ_pracoviste(ctx, path);
            ValidateP_pracoviste(ctx, path);
            ValidateTp_v(ctx, path);
            ValidateIdtps(ctx, path);
            if ((!calledFromDerived)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Builds the child path from the parent's path. A null path gives
        /// "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vraceni". A path "a" gives
        /// "a/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vraceni". A null child is reported as Required.
        /// </summary>
        public void ValidateDat_vraceni(ValidationContext ctx, string path = null) {
            if ((dat_vraceni != null)) {
                dat_vraceni.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vraceni", false, false, 0);
            }
            else {
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vraceni", "Required", null) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1235});
            }
        }
        
        /// <summary>
        /// z_pracoviste is optional, so null produces no violation. Only a present value is
        /// validated.
        /// </summary>
        public void ValidateZ_pracoviste(ValidationContext ctx, string path = null) {
            if ((z_pracoviste != null)) {
                z_pracoviste.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}z_pracoviste", false, false, 0);
            }
        }
        
        public void ValidateP_pracoviste(ValidationContext ctx, string path = null) {
            if ((p_pracoviste != null)) {
                p_pracoviste.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracoviste", false, false, 0);
            }
            else {
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracoviste", "Required", null) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1237});
            }
        }
        
        public void ValidateTp_v(ValidationContext ctx, string path = null) {
            if ((tp_v != null)) {
                tp_v.Validate(ctx, ((path == null) 
                                    ? "" 
                                    : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tp_v", false, false, 0);
            }
            else {
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tp_v", "Required", null) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1238});
            }
        }
        
        public void ValidateIdtps(ValidationContext ctx, string path = null) {
            if ((idtps != null)) {
                if ((idtps.Length < 1)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@idtps]", "MinLength", "1", idtps.Length, idtps) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1240});
                }
                if ((idtps.Length > 40)) {
                    ctx.AddViolation(new SchemaViolation(path + "[@idtps]", "MaxLength", "40", idtps.Length, idtps) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1240});
                }
            }
            else {
                ctx.AddViolation(new SchemaViolation(path + "[@idtps]", "Required", null) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1240});
            }
        }
        #endregion
        #region XSD globals
        #endregion
        private BlockType __Block;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public BlockType Block {
            get {
                return this.__Block;
            }
            set {
                this.__Block = value;
            }
        }
        /// <summary>
        /// The current and previous access-control objects are both created lazily. Their getters
        /// therefore never return null.
        /// </summary>
        private AccessControl _AccessControl;
        
        private AccessControl _AccessControlPrev;
        
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControl {
            get {
                return this._AccessControl = this._AccessControl ?? new AccessControl();
            }
        }
        
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev = this._AccessControlPrev ?? new AccessControl();
            }
        }
        
        /// <summary>
        /// A null path is turned into "" because a switch cannot take a null string. Paths not
        /// listed below fall through with no change.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            var pathEnum = action.Path ?? ""; // so that switch case can work
            switch (pathEnum) {
                case "dat_vraceni":
                    // For each child, the action kind decides the effect. "delete" nulls the
                    // child, and "set" replaces it with the action's value. "update" applies
                    // ChildBlocks to the existing child instance. Any other kind throws.
                    if (action.ActionKind == "delete") {
                        dat_vraceni = null;
                    }
                    else 
                        if (action.ActionKind == "set") {
                            dat_vraceni = action.GetValue<dat_xxType>();
                        }
                        else 
                            if (action.ActionKind == "update") {
                                UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, dat_vraceni);
                            }
                            else {
                                throw new Exception("Invalid action kind: " + action.ActionKind);
                            }
                    break;
                case "z_pracoviste":
                    if (action.ActionKind == "delete") {
                        z_pracoviste = null;
                    }
                    else 
                        if (action.ActionKind == "set") {
                            z_pracoviste = action.GetValue<pracovisteType>();
                        }
                        else 
                            if (action.ActionKind == "update") {
                                UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, z_pracoviste);
                            }
                            else {
                                throw new Exception("Invalid action kind: " + action.ActionKind);
                            }
                    break;
                case "p_pracoviste":
                    if (action.ActionKind == "delete") {
                        p_pracoviste = null;
                    }
                    else 
                        if (action.ActionKind == "set") {
                            p_pracoviste = action.GetValue<pracovisteType>();
                        }
                        else 
                            if (action.ActionKind == "update") {
                                UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, p_pracoviste);
                            }
                            else {
                                throw new Exception("Invalid action kind: " + action.ActionKind);
                            }
                    break;
                case "tp_v":
                    if (action.ActionKind == "delete") {
                        tp_v = null;
                    }
                    else 
                        if (action.ActionKind == "set") {
                            tp_v = action.GetValue<tp_vType>();
                        }
                        else 
                            if (action.ActionKind == "update") {
                                UtilIVersioned.ApplyChanges<tp_vType>(action.ChildBlocks, tp_v);
                            }
                            else {
                                throw new Exception("Invalid action kind: " + action.ActionKind);
                            }
                    break;
                case "idtps":
                    // The attribute case reads the string from the action value without checking
                    // ActionKind.
                    idtps = action.Value._choice_0.StringValue;
                    break;
            }
        }
        
        /// <summary>
        /// This untyped overload exists for callers that only hold an object. The cast throws if
        /// newVersion is some other type.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (tps_vType)newVersion);
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, tps_vType newVersion) {
            var sa = new List<DocumentAction>();
            var t1 = this;
            // A null newVersion means this object is being created. The method emits a create
            // action, then diffs an empty instance (all children null) against this one. That
            // yields one action per populated part.
            if (newVersion == null) {
                // add create action
                var ndv = new tps_vType(false);
                ndv.dat_vraceni = null;
                ndv.p_pracoviste = null;
                ndv.tp_v = null;
                newVersion = this;
                sa.AddCreateAction(this);
                sa.AddRange(ndv.GetActions(ctx, newVersion));
                return sa;
            }
            // A child is diffed only when at least one side is non-null. AddObjectUpdate receives
            // both the old and new values to decide what to emit.
            if (((t1.dat_vraceni != null) 
                        || (newVersion.dat_vraceni != null))) {
                sa.AddObjectUpdate(ctx, "dat_vraceni", t1.dat_vraceni, newVersion.dat_vraceni);
            }
            if (((t1.z_pracoviste != null) 
                        || (newVersion.z_pracoviste != null))) {
                sa.AddObjectUpdate(ctx, "z_pracoviste", t1.z_pracoviste, newVersion.z_pracoviste);
            }
            if (((t1.p_pracoviste != null) 
                        || (newVersion.p_pracoviste != null))) {
                sa.AddObjectUpdate(ctx, "p_pracoviste", t1.p_pracoviste, newVersion.p_pracoviste);
            }
            if (((t1.tp_v != null) 
                        || (newVersion.tp_v != null))) {
                sa.AddObjectUpdate(ctx, "tp_v", t1.tp_v, newVersion.tp_v);
            }
            // C# string != compares contents, so an update is added only when the text differs,
            // including a change to or from null.
            if ((t1.idtps != newVersion.idtps)) {
                sa.AddUpdate("idtps", t1.idtps, newVersion.idtps);
            }
            return sa;
        }
        
        #region Properties
        /// <summary>
        /// Each child setter compares by reference and does nothing if the same instance is
        /// assigned again. Otherwise it stores the value, links a non-null child back through
        /// __Parent, and raises PropertyChanged.
        /// </summary>
        protected dat_xxType _dat_vraceni;
        
        [Field(Label="dat_vraceni", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_vType:dat_vraceni", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="dat_vraceni")]
        [DataMember(Name="dat_vraceni")]
        public dat_xxType dat_vraceni {
            get {
                return _dat_vraceni;
            }
            set {
                if ((value != _dat_vraceni)) {
                    this._dat_vraceni = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected pracovisteType _z_pracoviste;
        
        [System.Xml.Serialization.XmlElementAttribute(ElementName="z_pracoviste")]
        [Field(Label="z_pracoviste", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_vType:z_pracoviste", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
        [DataMember(Name="z_pracoviste")]
        public pracovisteType z_pracoviste {
            get {
                return _z_pracoviste;
            }
            set {
                if ((value != _z_pracoviste)) {
                    this._z_pracoviste = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected pracovisteType _p_pracoviste;
        
        [Field(Label="p_pracoviste", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_vType:p_pracoviste", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
        [DataMember(Name="p_pracoviste")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="p_pracoviste")]
        public pracovisteType p_pracoviste {
            get {
                return _p_pracoviste;
            }
            set {
                if ((value != _p_pracoviste)) {
                    this._p_pracoviste = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        protected tp_vType _tp_v;
        
        [Field(Label="tp_v", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_vType:tp_v", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
        [DataMember(Name="tp_v")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="tp_v")]
        public tp_vType tp_v {
            get {
                return _tp_v;
            }
            set {
                if ((value != _tp_v)) {
                    this._tp_v = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// The setter stores the value and raises PropertyChanged only when the text actually
        /// changes.
        /// </summary>
        protected string _idtps;
        
        [MaxLength(40)]
        [Field(Label="idtps", MinLength=1, MaxLength=40, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_vType:idtps", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="idtps")]
        [DataMember(Name="idtps")]
        public string idtps {
            get {
                return _idtps;
            }
            set {
                if ((value != _idtps)) {
                    this._idtps = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Back-reference to the owning object, set by the owner's child setters. It is excluded
        /// from XML serialization by XmlIgnore.
        /// </summary>
        private object _parent;
        
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:tps_vType:__Parent")]
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        [DataMember(Name="__Parent")]
        public object __Parent {
            get {
                return _parent;
            }
            set {
                this._parent = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Deep-copies into dest. If ctx.DestInstances.Add returns false, dest was already
        /// registered in this mapping, and it is returned as is. This stops repeated copying into
        /// one target when the same object is reached again.
        /// </summary>
        public tps_vType CopyTo(tps_vType dest, MappingContext ctx) {
            if ((!ctx.DestInstances.Add(dest))) {
                return dest;
            }
            // The string attribute is copied first. Each child's destination instance then comes
            // from ctx.GetInstance and is filled by that child's own CopyTo.
            CopyToAtomic(dest);
            if ((this.dat_vraceni != null)) {
                dest.dat_vraceni = this.dat_vraceni.CopyTo(ctx.GetInstance<dat_xxType>(this.dat_vraceni), ctx);
            }
            else {
                dest.dat_vraceni = null;
            }
            if ((this.z_pracoviste != null)) {
                dest.z_pracoviste = this.z_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(this.z_pracoviste), ctx);
            }
            else {
                dest.z_pracoviste = null;
            }
            if ((this.p_pracoviste != null)) {
                dest.p_pracoviste = this.p_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(this.p_pracoviste), ctx);
            }
            else {
                dest.p_pracoviste = null;
            }
            if ((this.tp_v != null)) {
                dest.tp_v = this.tp_v.CopyTo(ctx.GetInstance<tp_vType>(this.tp_v), ctx);
            }
            else {
                dest.tp_v = null;
            }
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Produces a deep copy with a fresh MappingContext, so no instance mapping is shared with
        /// other copies.
        /// </summary>
        public object Clone() {
            return CopyTo(new tps_vType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the scalar attribute idtps, leaving all child objects untouched.
        /// </summary>
        public tps_vType CopyToAtomic(tps_vType dest) {
            dest.idtps = this.idtps;
            return dest;
        }
        
        #region ToString
        /// <summary>
        /// String.Concat turns a null child into "", and empty entries are filtered out. For
        /// example, with only tp_v rendering "X" and idtps "A", the result is "X, A".
        /// </summary>
        public override string ToString() {
            String[] _tmp11 = new string[] {
                        String.Concat(dat_vraceni), 
                        String.Concat(z_pracoviste), 
                        String.Concat(p_pracoviste), 
                        String.Concat(tp_v), 
                        (idtps != null) 
                            ? idtps
                            : ""};
            return LinqUtil.Join(_tmp11.Where(o => (o != "")), ", ");
        }
        
        #endregion
        
        #region ToNode
        /// <summary>
        /// Without a context, a new one is created, so a top-level call needs no arguments.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node {Name="tps_vType"};
            }
            Node _tmp12;
            // If this object was already mapped in this context, the existing node is attached as
            // TypeNode and returned. The children are not walked again, so repeated references and
            // cycles do not recurse.
            if ((ctx.TryGetNode(this, out _tmp12) == true)) {
                _n.TypeNode = _tmp12;
                return _n;
            }
            // Registers the node before descending into children, so a child that leads back to
            // this object finds it in TryGetNode.
            ctx.AddNode(this, _n);
            // The idtps node is always added, even when the value is null. Child nodes are added
            // only for non-null children. MinOccurs is 0 only for the optional z_pracoviste.
            _n.Add(new Node {Name="idtps", Label="idtps", Value=String.Concat(idtps), ValueObj=idtps, MinOccurs=1, MaxOccurs=1});
            if ((this.dat_vraceni != null)) {
                _n.Add(this.dat_vraceni.ToNode(new Node {Name="dat_vraceni", Label="dat_vraceni", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACW.htm", ValueObj=this.dat_vraceni, MinOccurs=1, MaxOccurs=1}, ctx));
            }
            if ((this.z_pracoviste != null)) {
                _n.Add(this.z_pracoviste.ToNode(new Node {Name="z_pracoviste", Label="z_pracoviste", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", ValueObj=this.z_pracoviste, MinOccurs=0, MaxOccurs=1}, ctx));
            }
            if ((this.p_pracoviste != null)) {
                _n.Add(this.p_pracoviste.ToNode(new Node {Name="p_pracoviste", Label="p_pracoviste", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", ValueObj=this.p_pracoviste, MinOccurs=1, MaxOccurs=1}, ctx));
            }
            if ((this.tp_v != null)) {
                _n.Add(this.tp_v.ToNode(new Node {Name="tp_v", Label="tp_v", ValueObj=this.tp_v, MinOccurs=1, MaxOccurs=1}, ctx));
            }
            _n.ValueObj = this;
            return _n;
        }
        #endregion
    }
    #endregion
    
}
