/*
 * Holds one image entry of a radiodiagnostic examination: two identifier strings, an optional
 * localisation, a short text, an attachment, a list of internal attachments and an extension
 * block. Deserialize builds an instance from an XmlReaderEx by reading child elements in a fixed
 * order, and Serialize writes them back in that same order. Validate walks the same members,
 * checking the two identifiers' lengths itself and handing each child its own Validate call with
 * an extended path. GetActions diffs two versions into DocumentAction records, and
 * ProcessDocumentAction applies such records by member path. Property setters keep each child's
 * __Parent pointing here and raise change notifications that also reach TreeExtensions listeners.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Util;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    
    
    /// <summary>
    ///Snímek RDG vyšetření.
    ///</summary>
    [DataContract(Name="ku_z_rdg_oType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label="*ku_z_rdg_o - vyšetření radiodiagnostické - snímek (pro DS4)", Description="Snímek RDG vyšetření.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_oType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class ku_z_rdg_oType : INativeSerializable, IValidatable, IVersioned<ku_z_rdg_oType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backing delegate for PropertyChanged. It is changed only through the compare-and-swap
        /// loops in the event accessors, and NotifyPropertyChanged reads it to raise the event.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;
        
        /// <summary>
        /// Null until AccessControl is first read, then kept for the life of the object.
        /// </summary>
        private AccessControl _AccessControl;
        
        /// <summary>
        /// Same lazy creation as _AccessControl, through the AccessControlPrev getter.
        /// </summary>
        private AccessControl _AccessControlPrev;
        
        protected string _id_image;
        
        protected string _id_serie;
        
        protected rdg_lokalType _ku_o_rdg_lokal;
        
        protected textType _text;
        
        protected urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType _priloha;
        
        /// <summary>
        /// The parameterless constructor sets this to an empty list and Deserialize replaces it.
        /// The one-argument constructor leaves it null.
        /// </summary>
        protected BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType> _int_pril;
        
        protected urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _kuzrdgoAny;
        
        private BlockType _Block;
        
        /// <summary>
        /// Back-reference to the owning object. This class sets __Parent only on its children,
        /// never on itself.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// Creates an empty int_pril list and then runs InitDefaults. Deserialize and Clone both
        /// start from this constructor.
        /// </summary>
        public ku_z_rdg_oType() {
            this.int_pril = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>();
            InitDefaults();
        }
        
        /// <summary>
        /// Leaves every field at null, int_pril included. GetActions calls this with false to get a
        /// blank baseline to diff against.
        /// </summary>
        public ku_z_rdg_oType(bool initDefaults) {
            if (initDefaults) {
                InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty here. It is virtual so a derived type can supply values, and the constructors call
        /// it (the second only when initDefaults is true).
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Subscription uses a lock-free loop instead of a lock. Each pass combines the new handler
        /// with a snapshot of the field and swaps the result in with Interlocked.CompareExchange.
        /// If another thread changed the field in between, the pass repeats, so concurrent adds and
        /// removes are not lost.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler handler = this._PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do  {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = ((PropertyChangedEventHandler)(System.Delegate.Combine(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, handler3, handler2);
                }
                    while ((object.ReferenceEquals(handler, handler2) == false));
            }
            // Uses the same retry loop as add, with Delegate.Remove. Removing a handler that is
            // not subscribed leaves the invocation list unchanged.
            remove {
                PropertyChangedEventHandler handler = this._PropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler handler2;
                do  {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = ((PropertyChangedEventHandler)(System.Delegate.Remove(handler2, value)));
                    handler = System.Threading.Interlocked.CompareExchange(ref this._PropertyChanged, handler3, handler2);
                }
                    while ((object.ReferenceEquals(handler, handler2) == false));
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged and then notifies TreeExtensions listeners in every case. An
        /// exception thrown by a subscriber is caught and written to Trace, so it cannot skip the
        /// tree notification or escape from the property setter that called this.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()]
        string propertyName = "") {
            try {
                if ((_PropertyChanged != null)) {
                    _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes child elements only, with no wrapping element, in the order Deserialize expects
        /// them. The caller supplies the enclosing start and end tags, as SerializeAsElement does.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteElement(xw, this.id_image, "id_image", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, this.id_serie, "id_serie", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, this.ku_o_rdg_lokal, "ku_o_rdg_lokal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, this.text, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, this.priloha, "priloha", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // A null list writes nothing. Each item becomes its own repeated int_pril element.
            if ((this.int_pril != null)) {
                foreach (INativeSerializable _item in this.int_pril) {
                    XmlUtil.WriteSerializableElement(xw, _item, "int_pril", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            XmlUtil.WriteSerializableElement(xw, this.kuzrdgoAny, "kuzrdgoAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// The wrapping element is named after the type itself, not after the member that holds the
        /// object.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("ku_z_rdg_oType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this type's start element and leaves it just past that element.
        /// Problems are recorded through xr.AddException instead of being thrown, so parsing goes
        /// on and may return a partly filled object.
        /// </summary>
        public static ku_z_rdg_oType Deserialize(XmlReaderEx xr) {
            int __depth0;
            ku_z_rdg_oType o;
            o = new ku_z_rdg_oType();
            // Only the first attribute is examined. It is reported unless it belongs to the xmlns
            // namespace or the XML Schema instance namespace (such as xsi:nil).
            if (xr.MoveToFirstAttribute()) {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    xr.AddException(new UnexpectedAttributeException(xr) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 1757
                            });
                }
            }
            // Moves from the attribute back to the element, so IsEmptyElement and Depth describe
            // the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false)) {
                // Remembers this element's depth so recovery can skip unknown content until the
                // reader is back at this level.
                __depth0 = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node.
                xr.Read();
                // Children are matched strictly in schema order. Each is taken at most once,
                // except int_pril, which may repeat. An element found out of place is not consumed
                // here and ends up in the unexpected-node check below. A nil element is passed
                // over by SkipNill and the field stays null.
                if ((xr.IsElement("id_image", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false))) {
                    xr.Try(delegate () {
                        o.id_image = xr.ReadElementContentAsString();
                    }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1759);
                }
                if ((xr.IsElement("id_serie", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") 
                            && (xr.SkipNill() == false))) {
                    xr.Try(delegate () {
                        o.id_serie = xr.ReadElementContentAsString();
                    }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1760);
                }
                if (rdg_lokalType.CanDeserialize(xr, "ku_o_rdg_lokal", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.ku_o_rdg_lokal = rdg_lokalType.Deserialize(xr);
                }
                if (textType.CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.text = textType.Deserialize(xr);
                }
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType.CanDeserialize(xr, "priloha", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.priloha = urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType.Deserialize(xr);
                }
                // The list is replaced even when no int_pril element is present, so a parsed
                // object always has a non-null list that may be empty.
                BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType> __arrayvar0 = new BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>();
                while (urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType.CanDeserialize(xr, "int_pril", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    __arrayvar0.Add(urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType.Deserialize(xr));
                }
                o.int_pril = __arrayvar0;
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "kuzrdgoAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.kuzrdgoAny = urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }
                // Anything other than the end tag at this point is unknown or misplaced content.
                // It is reported once, then the reader skips forward until it is back at this
                // element's depth, on its end tag, or until the input ends.
                if ((xr.NodeType != XmlNodeType.EndElement)) {
                    xr.AddException(new UnexpectedNodeException(xr) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 1757
                            });
                    while ((xr.Read() && (xr.Depth != __depth0))) {
                    }
                }
            }
            else {
                // An empty element such as <x/> has no children and no end tag, so every field
                // keeps its constructor value.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the empty element, so the caller sees the next
            // sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        ///Pokud element odpovídá typu nebo jeho potomkovi
        ///</summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            // The test uses only the element name and namespace the caller passes in, not
            // xsi:type. The reader must be on a start element, so a text or end node gives false.
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Runs the member checks in declaration order. OnBeforeValidate and the final ctx.Validate
        /// run only when calledFromDerived is false, so a derived type that passes true keeps these
        /// hooks from firing twice. The index argument is not read in this body.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateId_image(ctx, path);
            this.ValidateId_serie(ctx, path);
            this.ValidateKu_o_rdg_lokal(ctx, path);
            this.ValidateText(ctx, path);
            this.ValidatePriloha(ctx, path);
            this.ValidateInt_pril(ctx, path);
            this.ValidateKuzrdgoAny(ctx, path);
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// A null id_image is allowed and skipped. Otherwise its length must lie in 1..64: an empty
        /// string gives a MinLength violation and a 65-character string gives a MaxLength one. The
        /// path is joined with '/' even when path is null, so that path begins with '/'.
        /// </summary>
        public void ValidateId_image(ValidationContext ctx, string path=null) {
            if ((this.id_image != null)) {
                if ((this.id_image.Length < 1)) {
                    ctx.AddViolation((new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}id_image"), "MinLength", "1", this.id_image.Length, this.id_image) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 1759
                            }));
                }
                if ((this.id_image.Length > 64)) {
                    ctx.AddViolation((new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}id_image"), "MaxLength", "64", this.id_image.Length, this.id_image) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 1759
                            }));
                }
            }
        }
        
        /// <summary>
        /// Same 1..64 length rule as id_image, reported against id_serie's own schema line.
        /// </summary>
        public void ValidateId_serie(ValidationContext ctx, string path=null) {
            if ((this.id_serie != null)) {
                if ((this.id_serie.Length < 1)) {
                    ctx.AddViolation((new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}id_serie"), "MinLength", "1", this.id_serie.Length, this.id_serie) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 1760
                            }));
                }
                if ((this.id_serie.Length > 64)) {
                    ctx.AddViolation((new SchemaViolation((path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}id_serie"), "MaxLength", "64", this.id_serie.Length, this.id_serie) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
                                XsdLineNr = 1760
                            }));
                }
            }
        }
        
        /// <summary>
        /// A null child is not validated. The child path is the parent path plus '/' plus the
        /// qualified name, or the qualified name alone when path is null. anonymous is false
        /// because the child is reached through a named member.
        /// </summary>
        public void ValidateKu_o_rdg_lokal(ValidationContext ctx, string path=null) {
            if ((this.ku_o_rdg_lokal != null)) {
                this.ku_o_rdg_lokal.Validate(ctx, (((path == null) 
                                ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_o_rdg_lokal"), false, false, 0);
            }
        }
        
        public void ValidateText(ValidationContext ctx, string path=null) {
            if ((this.text != null)) {
                this.text.Validate(ctx, (((path == null) 
                                ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text"), false, false, 0);
            }
        }
        
        public void ValidatePriloha(ValidationContext ctx, string path=null) {
            if ((this.priloha != null)) {
                this.priloha.Validate(ctx, (((path == null) 
                                ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}priloha"), false, false, 0);
            }
        }
        
        /// <summary>
        /// A null or empty list skips this check. Each item's path carries a 1-based position,
        /// while the index argument is 0-based: the third item gets int_pril[3] and index 2.
        /// </summary>
        public void ValidateInt_pril(ValidationContext ctx, string path=null) {
            if (((this.int_pril != null) 
                        && (this.int_pril.Count() > 0))) {
                int __index0 = 0;
                foreach (IValidatable o in this.int_pril) {
                    o.Validate(ctx, (((path == null) 
                                    ? "" : (path + "/")) + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}int_pril[" 
                                + ((__index0 + 1) + "]"))), false, false, __index0);
                    __index0 = (__index0 + 1);
                }
            }
        }
        
        public void ValidateKuzrdgoAny(ValidationContext ctx, string path=null) {
            if ((this.kuzrdgoAny != null)) {
                this.kuzrdgoAny.Validate(ctx, (((path == null) 
                                ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuzrdgoAny"), false, false, 0);
            }
        }
        /// <summary>
        /// Excluded from XML serialization and from storage mapping by its attributes. It is a
        /// plain get/set with no notification.
        /// </summary>
        [XmlIgnoreAttribute()]
        [NotMappedAttribute()]
        public BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        /// <summary>
        /// Creates the object on first read and reuses it afterwards, so the getter never returns
        /// null. There is no setter.
        /// </summary>
        [XmlIgnoreAttribute()]
        [NotMappedAttribute()]
        public AccessControl AccessControl {
            get {
                return this._AccessControl = (this._AccessControl ?? new AccessControl());
            }
        }
        
        [XmlIgnoreAttribute()]
        [NotMappedAttribute()]
        public AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev = (this._AccessControlPrev ?? new AccessControl());
            }
        }
        
        /// <summary>
        /// Dispatches on action.Path by comparing member names character by character. A null path
        /// is treated as empty and, like any path that does not match a member, changes nothing.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            string __x = (action.Path ?? "");
            // The prefix 'id_' chooses between id_image and id_serie. Both names are exactly 8
            // characters long and differ from position 3 on.
            if (((((__x.Length >= 1) 
                        && (__x[0] == 'i')) 
                        && ((__x.Length >= 3) 
                        && (__x[1] == 'd'))) 
                        && (__x[2] == '_'))) {
                if (((((((__x.Length == 8) 
                            && (__x[3] == 'i')) 
                            && (__x[4] == 'm')) 
                            && (__x[5] == 'a')) 
                            && (__x[6] == 'g')) 
                            && (__x[7] == 'e'))) {
                    // ActionKind is not checked for the identifiers: the string taken from
                    // action.Value is assigned for every kind.
                    this.id_image = action.Value._choice_0.StringValue;
                }
                else if (((((((__x.Length == 8) 
                            && (__x[3] == 's')) 
                            && (__x[4] == 'e')) 
                            && (__x[5] == 'r')) 
                            && (__x[6] == 'i')) 
                            && (__x[7] == 'e'))) {
                    this.id_serie = action.Value._choice_0.StringValue;
                }
            }
            else if (((((((__x.Length == 8) 
                        && (__x[0] == 'i')) 
                        && (__x[1] == 'n')) 
                        && (__x[2] == 't')) 
                        && (__x[3] == '_')) 
                        && ((((__x[4] == 'p') 
                        && (__x[5] == 'r')) 
                        && (__x[6] == 'i')) 
                        && (__x[7] == 'l')))) {
                // int_pril accepts only insert and delete. Any other kind is ignored without
                // error.
                if ((action.ActionKind == "insert")) {
                    // Appends every value the action carries to the end of the list. The
                    // ListChanged handler then adopts each new item.
                    this.int_pril.AddRange(UtilIVersioned.GetValues<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>(action));
                }
                else if ((action.ActionKind == "delete")) {
                    urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType val;
                    // The item to remove is found by content. The previous value is taken from the
                    // action, and the entry whose GetActions diff against it is empty is removed.
                    // Single throws when no entry matches, and also when more than one does, for
                    // example two identical attachments.
                    val = ((urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType)(action.PrevValue._choice_0.AnyValue[0]));
                    urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType x = this.int_pril.Single(o => (o.GetActions(new ActionsContext(), val).Count == 0));
                    this.int_pril.Remove(x);
                }
            }
            else if (((__x.Length >= 2) 
                        && ((__x[0] == 'k') 
                        && (__x[1] == 'u')))) {
                // The 'ku' prefix splits into ku_o_rdg_lokal (14 characters) and kuzrdgoAny (10
                // characters).
                if ((((((((((((((__x.Length == 14) 
                            && (__x[2] == '_')) 
                            && (__x[3] == 'o')) 
                            && (__x[4] == '_')) 
                            && (__x[5] == 'r')) 
                            && (__x[6] == 'd')) 
                            && (__x[7] == 'g')) 
                            && (__x[8] == '_')) 
                            && (__x[9] == 'l')) 
                            && (__x[10] == 'o')) 
                            && (__x[11] == 'k')) 
                            && (__x[12] == 'a')) 
                            && (__x[13] == 'l'))) {
                    // Object members accept three kinds: delete sets null, set replaces the member
                    // with the action's value, and update applies child blocks to the existing
                    // object. Any other kind throws.
                    if ((action.ActionKind == "delete")) {
                        this.ku_o_rdg_lokal = null;
                    }
                    else if ((action.ActionKind == "set")) {
                        this.ku_o_rdg_lokal = UtilIVersioned.GetValue<rdg_lokalType>(action);
                    }
                    else if ((action.ActionKind == "update")) {
                        // update hands the current object to ApplyChanges instead of assigning a
                        // new one, so this class's setter is not called for this member.
                        UtilIVersioned.ApplyChanges<rdg_lokalType>(action.ChildBlocks, this.ku_o_rdg_lokal);
                    }
                    else {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                }
                else if ((((((((((__x.Length == 10) 
                            && (__x[2] == 'z')) 
                            && (__x[3] == 'r')) 
                            && (__x[4] == 'd')) 
                            && (__x[5] == 'g')) 
                            && (__x[6] == 'o')) 
                            && (__x[7] == 'A')) 
                            && (__x[8] == 'n')) 
                            && (__x[9] == 'y'))) {
                    if ((action.ActionKind == "delete")) {
                        this.kuzrdgoAny = null;
                    }
                    else if ((action.ActionKind == "set")) {
                        this.kuzrdgoAny = UtilIVersioned.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                    }
                    else if ((action.ActionKind == "update")) {
                        // Same three-way handling as ku_o_rdg_lokal, applied to the extension
                        // block.
                        UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.kuzrdgoAny);
                    }
                    else {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                }
            }
            else if (((((__x.Length == 4) 
                        && (__x[0] == 't')) 
                        && (__x[1] == 'e')) 
                        && ((__x[2] == 'x') 
                        && (__x[3] == 't')))) {
                // text follows the same delete, set and update rules, and throws on any other
                // kind.
                if ((action.ActionKind == "delete")) {
                    this.text = null;
                }
                else if ((action.ActionKind == "set")) {
                    this.text = UtilIVersioned.GetValue<textType>(action);
                }
                else if ((action.ActionKind == "update")) {
                    UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.text);
                }
                else {
                    throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                }
            }
            else if (((((__x.Length == 7) 
                        && (__x[0] == 'p')) 
                        && (__x[1] == 'r')) 
                        && (((__x[2] == 'i') 
                        && (__x[3] == 'l')) 
                        && (((__x[4] == 'o') 
                        && (__x[5] == 'h')) 
                        && (__x[6] == 'a'))))) {
                // priloha follows the same delete, set and update rules, and throws on any other
                // kind.
                if ((action.ActionKind == "delete")) {
                    this.priloha = null;
                }
                else if ((action.ActionKind == "set")) {
                    this.priloha = UtilIVersioned.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>(action);
                }
                else if ((action.ActionKind == "update")) {
                    UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>(action.ChildBlocks, this.priloha);
                }
                else {
                    throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                }
            }
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // Non-generic entry point for IVersioned callers. A newVersion of another type makes
            // the cast throw InvalidCastException.
            return this.GetActions(ctx, ((ku_z_rdg_oType)(newVersion)));
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, ku_z_rdg_oType newVersion) {
            // Builds the actions that turn this instance into newVersion. Identifiers are compared
            // as strings, and a child object is diffed only when at least one side is non-null.
            // int_pril is always passed to the collection diff.
            List<DocumentAction> __result = new List<DocumentAction>();
            ku_z_rdg_oType prev = this;
            // A null newVersion means the whole object is new. A create action is added, followed
            // by the diff from a blank instance, built without defaults, to this one. Every member
            // that is set therefore also appears as a change; with id_image set, for example, the
            // result includes an id_image update from null to its value.
            if ((newVersion == null)) {
                prev = new ku_z_rdg_oType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(__result, this);
                __result.AddRange(prev.GetActions(ctx, newVersion));
                return __result;
            }
            // String != compares contents, so equal text held in different string instances yields
            // no action.
            if ((prev.id_image != newVersion.id_image)) {
                UtilIVersioned.AddUpdate(__result, "id_image", prev.id_image, newVersion.id_image);
            }
            if ((prev.id_serie != newVersion.id_serie)) {
                UtilIVersioned.AddUpdate(__result, "id_serie", prev.id_serie, newVersion.id_serie);
            }
            if (((prev.ku_o_rdg_lokal != null) 
                        || (newVersion.ku_o_rdg_lokal != null))) {
                UtilIVersioned.AddObjectUpdate<rdg_lokalType>(__result, ctx, "ku_o_rdg_lokal", prev.ku_o_rdg_lokal, newVersion.ku_o_rdg_lokal);
            }
            if (((prev.text != null) 
                        || (newVersion.text != null))) {
                UtilIVersioned.AddObjectUpdate<textType>(__result, ctx, "text", prev.text, newVersion.text);
            }
            if (((prev.priloha != null) 
                        || (newVersion.priloha != null))) {
                UtilIVersioned.AddObjectUpdate<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>(__result, ctx, "priloha", prev.priloha, newVersion.priloha);
            }
            UtilIVersioned.AddObjectCollectionUpdate<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>(__result, ctx, "int_pril", prev.int_pril, newVersion.int_pril);
            if (((prev.kuzrdgoAny != null) 
                        || (newVersion.kuzrdgoAny != null))) {
                UtilIVersioned.AddObjectUpdate<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(__result, ctx, "kuzrdgoAny", prev.kuzrdgoAny, newVersion.kuzrdgoAny);
            }
            return __result;
        }
        
        /// <summary>
        /// The setter notifies only when the value actually changes. The MaxLength and Field limits
        /// describe the same 1..64 rule that ValidateId_image enforces, but the setter itself
        /// accepts any length.
        /// </summary>
        [XmlElement(ElementName="id_image")]
        [MaxLength(64)]
        [DataMemberAttribute(Name="id_image")]
        [Field(Label="identifikace snímku", MinLength=1, MaxLength=64, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVL.htm#id_image_pok\">id_imag" +
            "e - pokyny</a> poznámky: (0008,0018) SOP Instance UID", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_oType:id_image", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Optional=true)]
        public string id_image {
            get {
                return this._id_image;
            }
            set {
                if ((value != this._id_image)) {
                    this._id_image = value;
                    this.NotifyPropertyChanged("id_image");
                }
            }
        }
        
        /// <summary>
        /// Same change-only notification as id_image, with no length check in the setter.
        /// </summary>
        [XmlElement(ElementName="id_serie")]
        [MaxLength(64)]
        [DataMemberAttribute(Name="id_serie")]
        [Field(Label="identifikace série", MinLength=1, MaxLength=64, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVL.htm#id_serie_pok\">id_" +
            "serie - pokyny</a> poznámky: (0020,000E) Series Insatnce UID", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_oType:id_serie", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Optional=true)]
        public string id_serie {
            get {
                return this._id_serie;
            }
            set {
                if ((value != this._id_serie)) {
                    this._id_serie = value;
                    this.NotifyPropertyChanged("id_serie");
                }
            }
        }
        
        /// <summary>
        /// Assigning a new child adopts it by setting its __Parent to this before notifying. The
        /// previously held child keeps whatever __Parent it had.
        /// </summary>
        [XmlElement(ElementName="ku_o_rdg_lokal")]
        [DataMemberAttribute(Name="ku_o_rdg_lokal")]
        [Field(Label="lokalizace", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVL.htm#ku_o_rdg_lokal_pok\">" +
            "ku_o_rdg_lokal - pokyny</a> poznámky: lokalizace část těla; přebírá se z objed" +
            "návky", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_oType:ku_o_rdg_lokal", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Optional=true)]
        public rdg_lokalType ku_o_rdg_lokal {
            get {
                return this._ku_o_rdg_lokal;
            }
            set {
                if ((this._ku_o_rdg_lokal != value)) {
                    this._ku_o_rdg_lokal = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("ku_o_rdg_lokal");
                }
            }
        }
        
        /// <summary>
        /// Same adopt-and-notify pattern as ku_o_rdg_lokal.
        /// </summary>
        [XmlElement(ElementName="text")]
        [DataMemberAttribute(Name="text")]
        [Field(Label="text k snímku", Description="pokyny: zasílá se prostřednictvím bloku <a href=\"https://www.dastacr.cz/das" +
            "ta/hypertext/DSACS.htm\">text</a> poznámky: krátký komentář k tomuto snímku; kom" +
            "pletní nález je v bloku ku_z", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_oType:text", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Optional=true)]
        public textType text {
            get {
                return this._text;
            }
            set {
                if ((this._text != value)) {
                    this._text = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("text");
                }
            }
        }
        
        /// <summary>
        /// Same adopt-and-notify pattern as ku_o_rdg_lokal.
        /// </summary>
        [XmlElement(ElementName="priloha")]
        [DataMemberAttribute(Name="priloha")]
        [Field(Label="příloha - snímek", Description="pokyny: 1. zasílá se prostřednictvím bloku <a href=\"https://www.dastacr.cz/das" +
            "ta/hypertext/DSACV.htm\">priloha</a> 2. viz <a href=\"https://www.dastacr.cz/das" +
            "ta/hypertext/MZAVL.htm#priloha_pok\">priloha - pokyny</a> poznámky: odkaz na ext" +
            "erní soubor se snímkem", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_oType:priloha", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Optional=true)]
        public urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType priloha {
            get {
                return this._priloha;
            }
            set {
                if ((this._priloha != value)) {
                    this._priloha = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("priloha");
                }
            }
        }
        
        /// <summary>
        /// Assigning a list adopts all of its current items and subscribes to its ListChanged
        /// event, so items added later are adopted too. Every list change, not only an addition,
        /// notifies tree listeners under the name int_pril. Changing the list's contents does not
        /// raise PropertyChanged; only replacing the list does.
        /// </summary>
        [XmlElement(ElementName="int_pril")]
        [DataMemberAttribute(Name="int_pril")]
        [Field(Label="interní příloha", Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_oType:int_pril", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Optional=true)]
        public BindingList<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType> int_pril {
            get {
                return this._int_pril;
            }
            set {
                if ((this._int_pril != value)) {
                    this._int_pril = value;
                    if ((value != null)) {
                        foreach (urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType _item in value) {
                            _item.__Parent = this;
                        }
                        // The handler captures value, the list just assigned, and indexes it with
                        // e.NewIndex. For an ItemAdded event that index is the new item's
                        // position.
                        this.int_pril.ListChanged += delegate (object sender, System.ComponentModel.ListChangedEventArgs e) {
                            if (((e.ListChangedType == ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("int_pril"));
                        };
                    }
                    this.NotifyPropertyChanged("int_pril");
                }
            }
        }
        
        /// <summary>
        /// Same adopt-and-notify pattern as ku_o_rdg_lokal, for the extension block.
        /// </summary>
        [XmlElement(ElementName="kuzrdgoAny")]
        [DataMemberAttribute(Name="kuzrdgoAny")]
        [Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">fir" +
            "emní bloky</a>", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_oType:kuzrdgoAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", Optional=true)]
        public urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType kuzrdgoAny {
            get {
                return this._kuzrdgoAny;
            }
            set {
                if ((this._kuzrdgoAny != value)) {
                    this._kuzrdgoAny = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("kuzrdgoAny");
                }
            }
        }
        /// <summary>
        /// Marked XmlIgnore and NotMapped. The setter stores the back-reference without any
        /// notification.
        /// </summary>
        [XmlIgnoreAttribute()]
        [DataMemberAttribute(Name="__Parent")]
        [XmlElementAttribute(ElementName="__Parent")]
        [Field(Optional=false, Required=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_rdg_oType:__Parent")]
        [NotMappedAttribute()]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// Deep-copies into dest and asks ctx.GetInstance for the destination object of each child.
        /// If dest was already in ctx.DestInstances, it is returned unchanged, which stops repeated
        /// work and loops through shared references.
        /// </summary>
        public ku_z_rdg_oType CopyTo(ku_z_rdg_oType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            // Copies the plain strings first. Each child is then copied recursively, or set to
            // null in dest when it is null in the source.
            this.CopyToAtomic(dest);
            if ((this.ku_o_rdg_lokal != null)) {
                dest.ku_o_rdg_lokal = this.ku_o_rdg_lokal.CopyTo(ctx.GetInstance<rdg_lokalType>(this.ku_o_rdg_lokal), ctx);
            }
            else {
                dest.ku_o_rdg_lokal = null;
            }
            if ((this.text != null)) {
                dest.text = this.text.CopyTo(ctx.GetInstance<textType>(this.text), ctx);
            }
            else {
                dest.text = null;
            }
            if ((this.priloha != null)) {
                dest.priloha = this.priloha.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType>(this.priloha), ctx);
            }
            else {
                dest.priloha = null;
            }
            // Unlike the other members, a null or empty source list leaves dest.int_pril as it
            // was. A non-empty list replaces dest's list with a new list of copied items, which
            // the setter then adopts.
            if (((this.int_pril != null) 
                        && this.int_pril.Any())) {
                dest.int_pril = this.int_pril.Select(o => o.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType>(o), ctx)).ToBindingList();
            }
            if ((this.kuzrdgoAny != null)) {
                dest.kuzrdgoAny = this.kuzrdgoAny.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.kuzrdgoAny), ctx);
            }
            else {
                dest.kuzrdgoAny = null;
            }
            // Hook on the context, called once dest is fully filled.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone() {
            // Each call uses a fresh MappingContext, so separate clones share no mapping state.
            return this.CopyTo(new ku_z_rdg_oType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the two identifier strings. Children and the list are left to CopyTo.
        /// </summary>
        public ku_z_rdg_oType CopyToAtomic(ku_z_rdg_oType dest) {
            dest.id_image = this.id_image;
            dest.id_serie = this.id_serie;
            return dest;
        }
        
        public override string ToString() {
            // Lists the members in schema order, drops empty renderings and joins the rest with ",
            // ". A null child renders as "" through the concatenation. For example, id_image "A",
            // id_serie null, text rendering as "T" and an empty int_pril give "A, T".
            string[] __items = new string[] {
                    (this.id_image ?? ""),
                    (this.id_serie ?? ""),
                    ("" + this.ku_o_rdg_lokal),
                    ("" + this.text),
                    ("" + this.priloha),
                    ((this.int_pril == null) 
                            ? "" : this.int_pril.Select(o => ("" + o)).Join(", ")),
                    ("" + this.kuzrdgoAny)};
            return __items.Where(o => (o != "")).Join(", ");
        }
        
        /// <summary>
        /// Builds a display tree with one child Node per non-null member, carrying label,
        /// description and occurrence bounds. ctx remembers the node made for each object. If this
        /// object is already mapped, its existing node's children are copied into _n instead of
        /// walking the members again, so shared or cyclic references do not recurse without end.
        /// </summary>
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() {
                        Name = "ku_z_rdg_oType"};
            }
            Node existingNode;
            if (ctx.TryGetNode(this, out existingNode)) {
                _n.AddChildrenFromTypeNode(existingNode);
                return _n;
            }
            // The object is registered before its children are visited, so a cycle that leads back
            // here finds it in the map.
            ctx.AddNode(this, _n);
            if ((this.id_image != null)) {
                _n.Add(new Node() {
                            Name = "id_image", 
                            Label = "identifikace snímku", 
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVL.htm", 
                            Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVL.htm#id_image_pok\">id_i" +
                                "mage - pokyny</a> poznámky: (0008,0018) SOP Instance UID", 
                            Value = (this.id_image ?? ""), 
                            ValueObj = this.id_image, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.id_serie != null)) {
                _n.Add(new Node() {
                            Name = "id_serie", 
                            Label = "identifikace série", 
                            DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVL.htm", 
                            Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVL.htm#id_serie_pok\">id_" +
                                "serie - pokyny</a> poznámky: (0020,000E) Series Insatnce UID", 
                            Value = (this.id_serie ?? ""), 
                            ValueObj = this.id_serie, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            }
            if ((this.ku_o_rdg_lokal != null)) {
                _n.Add(this.ku_o_rdg_lokal.ToNode(new Node() {
                                Name = "ku_o_rdg_lokal", 
                                Label = "lokalizace", 
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVN.htm", 
                                Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVL.htm#ku_o_rdg_lokal_pok" +
                                    "\">ku_o_rdg_lokal - pokyny</a> poznámky: lokalizace část těla; přebírá se z objedn" +
                                    "ávky", 
                                ValueObj = this.ku_o_rdg_lokal, 
                                MinOccurs = 0, 
                                MaxOccurs = 1}, ctx));
            }
            if ((this.text != null)) {
                _n.Add(this.text.ToNode(new Node() {
                                Name = "text", 
                                Label = "text k snímku", 
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", 
                                Description = "pokyny: zasílá se prostřednictvím bloku <a href=\"https://www.dastacr.cz/dasta/hypertex" +
                                    "t/DSACS.htm\">text</a> poznámky: krátký komentář k tomuto snímku; kompletní nála" +
                                    "z je v bloku ku_z", 
                                ValueObj = this.text, 
                                MinOccurs = 0, 
                                MaxOccurs = 1}, ctx));
            }
            if ((this.priloha != null)) {
                _n.Add(this.priloha.ToNode(new Node() {
                                Name = "priloha", 
                                Label = "příloha - snímek", 
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACV.htm", 
                                Description = "pokyny: 1. zasílá se prostřednictvím bloku <a href=\"https://www.dastacr.cz/dasta/hypert" +
                                    "ext/DSACV.htm\">priloha</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext" +
                                    "/MZAVL.htm#priloha_pok\">priloha - pokyny</a> poznámky: odkaz na externí soubor se sní" +
                                    "mkem", 
                                ValueObj = this.priloha, 
                                MinOccurs = 0, 
                                MaxOccurs = 1}, ctx));
            }
            // OfType skips null items and items that are not ITree, and __index0 counts only the
            // items that are kept. Index is 0-based, and MaxOccurs int.MaxValue marks the list as
            // unbounded.
            if ((this.int_pril != null)) {
                int __index0 = 0;
                foreach (ITree o in this.int_pril.OfType<ITree>()) {
                    _n.Add(o.ToNode(new Node() {
                                    Name = "int_pril", 
                                    Label = "interní příloha", 
                                    DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWBLI.htm", 
                                    ValueObj = o, 
                                    Index = __index0, 
                                    MinOccurs = 0, 
                                    MaxOccurs = int.MaxValue}, ctx));
                    __index0 = (__index0 + 1);
                }
            }
            if ((this.kuzrdgoAny != null)) {
                _n.Add(this.kuzrdgoAny.ToNode(new Node() {
                                Name = "kuzrdgoAny", 
                                Label = "firemní blok", 
                                DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", 
                                Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky" +
                                    "</a>", 
                                ValueObj = this.kuzrdgoAny, 
                                MinOccurs = 0, 
                                MaxOccurs = 1}, ctx));
            }
            // Set last, so the node refers to this object even when the caller passed in its own
            // _n.
            _n.ValueObj = this;
            return _n;
        }
    }
}
