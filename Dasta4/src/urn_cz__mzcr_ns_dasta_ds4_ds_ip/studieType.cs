/*
 * Holds one study record (cis_studie, id_studie, nazev_studie and two optional dat_xxType dates)
 * and moves it between XML, validation, tree nodes, copies and change actions. Deserialize reads
 * child elements in a fixed schema order and Serialize writes them in the same order. Validate
 * checks each field against the length limits also recorded in the Field attributes. Every
 * property setter raises PropertyChanged only on a real change, and the date setters also set the
 * child's __Parent to this record. GetActions produces the DocumentAction list that
 * ProcessDocumentAction later applies to another instance.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Serialization;

    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;

    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip", Name = "studieType")]
    [Field(Label = "*studie - studie", Description = "Definice studie.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:studieType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    public class studieType : INativeSerializable, IValidatable, IVersioned<studieType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Backing delegate for PropertyChanged; it is only changed through the compare-and-swap
        /// loops below, so subscribers can be added and removed from several threads without a
        /// lock.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedEvent;

        public event PropertyChangedEventHandler PropertyChanged {
            // Lock-free subscribe: it builds the combined delegate from a snapshot and publishes
            // it only if the field still holds that snapshot. Otherwise it retries with the value
            // CompareExchange returned, so a concurrent add or remove is never lost.
            add {
                PropertyChangedEventHandler newPropertyChangedEvent;
                PropertyChangedEventHandler tempPropertyChangedEvent = this.propertyChangedEvent;
                do {
                    newPropertyChangedEvent = tempPropertyChangedEvent;
                    tempPropertyChangedEvent = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref propertyChangedEvent, (PropertyChangedEventHandler) Delegate.Combine(newPropertyChangedEvent, value), tempPropertyChangedEvent);
                }
                while (tempPropertyChangedEvent != newPropertyChangedEvent);
            }
            // Same compare-and-swap retry as add, using Delegate.Remove. Removing a handler that
            // was never added leaves the delegate unchanged and the loop ends after one pass.
            remove {
                PropertyChangedEventHandler newPropertyChangedEvent;
                PropertyChangedEventHandler tempPropertyChangedEvent = this.propertyChangedEvent;
                do {
                    newPropertyChangedEvent = tempPropertyChangedEvent;
                    tempPropertyChangedEvent = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref propertyChangedEvent, (PropertyChangedEventHandler) Delegate.Remove(newPropertyChangedEvent, value), tempPropertyChangedEvent);
                }
                while (tempPropertyChangedEvent != newPropertyChangedEvent);
            }
        }

        /// <summary>
        /// Handler exceptions are caught and traced so that a failing subscriber cannot abort the
        /// property setter that raised the event. NotifyListener still runs afterwards, whether or
        /// not any handler exists or one of them threw.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "") {
            try {
                if (propertyChangedEvent != null)
                    propertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Both AccessControl fields are created lazily by their getters, so they stay null until
        /// first read.
        /// </summary>
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
        /// <summary>
        /// The parameterless constructor always runs InitDefaults. The bool overload lets
        /// GetActions build a bare instance with no defaults to compare against.
        /// </summary>
        public studieType() { InitDefaults(); }
        public studieType(bool initDefaults) { if (initDefaults) InitDefaults(); }
        /// <summary>
        /// Virtual and empty here, so derived types can supply defaults that both constructors pick
        /// up.
        /// </summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Writes only the child elements, in the same order that Deserialize expects. The caller
        /// owns the surrounding element; SerializeAsElement adds one named studieType.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            xw.WriteElement(cis_studie, "cis_studie", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(id_studie, "id_studie", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteElement(nazev_studie, "nazev_studie", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(platnost_od, "platnost_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            xw.WriteSerializableElement(platnost_do, "platnost_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }

        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("studieType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on this type's start element and leaves it on the node after the
        /// matching end element. Problems are recorded with xr.AddException rather than thrown, so
        /// parsing goes on and returns a partially filled object.
        /// </summary>
        public static studieType Deserialize(XmlReaderEx xr) {
            // Only the first attribute is examined. xmlns declarations and xsi attributes are
            // allowed, and anything else is reported as unexpected.
            if (xr.MoveToFirstAttribute()) {
                if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))
                    xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 484 });
            }
            var o = new studieType();
            xr.MoveToElement();
            // An empty element such as <studieType/> has no children to read, so all fields keep
            // their constructor values.
            if (!xr.IsEmptyElement) {
                // Remembered so the recovery loop can skip unknown content up to this element's
                // own end tag.
                var thisDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // Each child is optional and is tested only once, in schema order. An element out
                // of order is not matched here and falls through to the unexpected-node check.
                if (xr.IsElement("cis_studie", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    // SkipNill handles an xsi:nil element, leaving the field null. xr.Try wraps
                    // the read so that a failure is recorded against the schema line instead of
                    // ending the parse.
                    if (!xr.SkipNill())
                        xr.Try(delegate {
                            o.cis_studie = xr.ReadElementContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 486);
                }
                if (xr.IsElement("id_studie", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    if (!xr.SkipNill())
                        xr.Try(delegate {
                            o.id_studie = xr.ReadElementContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 487);
                }
                if (xr.IsElement("nazev_studie", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    if (!xr.SkipNill())
                        xr.Try(delegate {
                            o.nazev_studie = xr.ReadElementContentAsString();
                        }, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 488);
                }
                // The date children are delegated to dat_xxType, which reads its own subtree.
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "platnost_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.platnost_od = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "platnost_do", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.platnost_do = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                // Any node other than this element's end tag at this point is unread content, such
                // as an unknown or misplaced child, and is reported.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 484 });
                    // Reads forward until the depth returns to that of the start element, which
                    // lands on the matching end tag. Nested unknown content is skipped whole.
                    while (xr.Read()) {
                        if (xr.Depth == thisDepth) break;
                    }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Consumes the end tag in the non-empty case, or the self-closing element in the empty
            // case, before parsing is marked finished.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Matches only a start element with the given local name and namespace; end tags and text
        /// nodes never match.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName &&
            xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// calledFromDerived lets a subclass reuse the field checks without the context's before
        /// and after hooks firing twice. Violations are collected in ctx and nothing is thrown.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0 ) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            ValidateCis_studie(ctx, path);
            ValidateId_studie(ctx, path);
            ValidateNazev_studie(ctx, path);
            ValidatePlatnost_od(ctx, path);
            ValidatePlatnost_do(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// cis_studie is the only required field. Null gives a Required violation, and otherwise
        /// the length must be 1 to 10. For example, an 11-character value yields MaxLength with
        /// limit "10" and actual 11. With a null path the concatenation gives "/Q{...}cis_studie",
        /// with a leading slash.
        /// </summary>
        public void ValidateCis_studie(ValidationContext ctx, string path=null) {
            if (cis_studie != null) {
                if (cis_studie.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}cis_studie", "MinLength", "1", cis_studie.Length, cis_studie) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 486 });
                if (cis_studie.Length > 10)
                    ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}cis_studie", "MaxLength", "10", cis_studie.Length, cis_studie) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 486 });
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}cis_studie", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 486 });
        }
        /// <summary>
        /// Optional: null is accepted. A set value must be 1 to 20 characters, so an empty string
        /// gives a MinLength violation.
        /// </summary>
        public void ValidateId_studie(ValidationContext ctx, string path=null) {
            if (id_studie != null) {
                if (id_studie.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}id_studie", "MinLength", "1", id_studie.Length, id_studie) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 487 });
                if (id_studie.Length > 20)
                    ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}id_studie", "MaxLength", "20", id_studie.Length, id_studie) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 487 });
            }
        }
        /// <summary>
        /// Optional, with a length of 1 to 255 when set.
        /// </summary>
        public void ValidateNazev_studie(ValidationContext ctx, string path=null) {
            if (nazev_studie != null) {
                if (nazev_studie.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev_studie", "MinLength", "1", nazev_studie.Length, nazev_studie) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 488 });
                if (nazev_studie.Length > 255)
                    ctx.AddViolation(new SchemaViolation(path + "/" + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazev_studie", "MaxLength", "255", nazev_studie.Length, nazev_studie) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 488 });
            }
        }
        /// <summary>
        /// A missing date is valid. A present one validates itself under a child path; with a null
        /// path that path has no leading slash.
        /// </summary>
        public void ValidatePlatnost_od(ValidationContext ctx, string path=null) {
            if (platnost_od != null) {
                platnost_od.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}platnost_od", false);
            }
        }
        public void ValidatePlatnost_do(ValidationContext ctx, string path=null) {
            if (platnost_do != null) {
                platnost_do.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}platnost_do", false);
            }
        }
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public BlockType Block { get; set; }
        /// <summary>
        /// Created on first access, so reading this property never returns null.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public AccessControl AccessControl { get {
                    return _AccessControl ?? (_AccessControl = new AccessControl());
            }
        }
        [NotMapped, XmlIgnore]
        public AccessControl AccessControlPrev { get {
                    return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            }
        }
        /// ///<summary>
        ///Pokyny: číslo studie po dohodě komunikujících stran///</summary>
        protected string _cis_studie;
        /// <summary>
        /// Setter pattern shared by all fields: assign and notify only when the value differs, so
        /// assigning the same string again raises no event.
        /// </summary>
        [DataMember(Name = "cis_studie")]
        [System.Xml.Serialization.XmlElement(ElementName = "cis_studie")]
        [Field(Label = "číslo studie", MinLength = 1, MaxLength = 10, Description = "Pokyny: číslo studie po dohodě komunikujících stran", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:studieType:cis_studie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [MaxLength(10)]
        public string cis_studie { get => _cis_studie; set {
                if (value != _cis_studie) {
                    _cis_studie = value;
                    NotifyPropertyChanged("cis_studie");
                }
            }
        }
        /// ///<summary>
        ///Pokyny: id studie v zasílaném systému///</summary>
        protected string _id_studie;
        [DataMember(Name = "id_studie")]
        [System.Xml.Serialization.XmlElement(ElementName = "id_studie")]
        [Field(Label = "ID studie, primární klíč", MinLength = 1, MaxLength = 20, Description = "Pokyny: id studie v zasílaném systému", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:studieType:id_studie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [MaxLength(20)]
        public string id_studie { get => _id_studie; set {
                if (value != _id_studie) {
                    _id_studie = value;
                    NotifyPropertyChanged("id_studie");
                }
            }
        }
        protected string _nazev_studie;
        [DataMember(Name = "nazev_studie")]
        [System.Xml.Serialization.XmlElement(ElementName = "nazev_studie")]
        [Field(Label = "název studie", MinLength = 1, MaxLength = 255, Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:studieType:nazev_studie", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [MaxLength(255)]
        public string nazev_studie { get => _nazev_studie; set {
                if (value != _nazev_studie) {
                    _nazev_studie = value;
                    NotifyPropertyChanged("nazev_studie");
                }
            }
        }
        protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _platnost_od;
        [DataMember(Name = "platnost_od")]
        [System.Xml.Serialization.XmlElement(ElementName = "platnost_od")]
        [Field(Label = "datum počátku studie", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:studieType:platnost_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType platnost_od { get => _platnost_od; set {
                if (value != _platnost_od) {
                    _platnost_od = value;
                    // Points the new date back at this record. A null assignment only clears the
                    // field.
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("platnost_od");
                }
            }
        }
        protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _platnost_do;
        [DataMember(Name = "platnost_do")]
        [System.Xml.Serialization.XmlElement(ElementName = "platnost_do")]
        [Field(Label = "datum ukončení studie", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:studieType:platnost_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType platnost_do { get => _platnost_do; set {
                if (value != _platnost_do) {
                    _platnost_do = value;
                    if (value != null) value.__Parent = this;
                    NotifyPropertyChanged("platnost_do");
                }
            }
        }
        /// <summary>
        /// Back-reference to the owning object, set by the owner's setter. It is excluded from XML
        /// serialization and ToNode.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:studieType:__Parent")]
        [DataMember(Name = "__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore]
        public Object __Parent { get; set; }
        /// <summary>
        /// Deep copy into dest. The strings are copied by CopyToAtomic, and each date gets its own
        /// copy from an instance that ctx supplies.
        /// </summary>
        public studieType CopyTo(studieType dest, MappingContext ctx) {
            // If dest was already added to this context, it is returned without copying again.
            // This stops repeat or cyclic copies within one mapping run.
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Strings are immutable, so copying the references is enough for these fields.
            CopyToAtomic(dest);
            if (platnost_od != null)
                dest.platnost_od = platnost_od.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(platnost_od), ctx);
            else dest.platnost_od = null;
            if (platnost_do != null)
                dest.platnost_do = platnost_do.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(platnost_do), ctx);
            else dest.platnost_do = null;
            // Lets the context run any post-copy hooks once dest is fully filled.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Uses a fresh MappingContext, so each Clone is an independent deep copy that shares no
        /// instances with earlier copies.
        /// </summary>
        public object Clone() {
            return CopyTo(new studieType(), new MappingContext());
        }
        /// <summary>
        /// Copies only the three string fields and leaves the dates on dest as they are.
        /// </summary>
        public studieType CopyToAtomic(studieType dest) {
            dest.cis_studie = cis_studie;dest.id_studie = id_studie;dest.nazev_studie = nazev_studie;
            return dest;
        }
        /// <summary>
        /// Null strings and absent dates become "" (String.Concat of null gives an empty string)
        /// and are dropped. For example, cis_studie "5" with only platnost_od set gives "5, "
        /// followed by that date's text.
        /// </summary>
        public override string ToString() {
            var l = new string[] {
                     cis_studie ?? ""
                    , id_studie ?? ""
                    , nazev_studie ?? ""
                    , String.Concat(platnost_od)
                    , String.Concat(platnost_do)
                  };
            return LinqUtil.Join(
                    l.Where(o => o!="")
                    , ", ");
        }
        /// <summary>
        /// Builds a display tree. ctx maps objects to nodes so that an object already shown is not
        /// expanded a second time.
        /// </summary>
        public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
            // Both arguments are optional. A top-level call gets a fresh map and a root node named
            // studieType.
            if (ctx==null) ctx = new MappingContextBase();
            if (_n==null) _n=new Node() { Name = "studieType" };
            Node typeNode;
            // Object already mapped: its children are copied from the existing node instead of
            // being rebuilt.
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before the children are built, so nested calls that reach this object
            // again find it instead of recursing.
            ctx.AddNode(this, _n);
            // cis_studie is always added, with MinOccurs 1; a null value is shown as "". The
            // optional fields below appear only when set.
            _n.Add(new Node() { Name = "cis_studie", Label = "číslo studie", DocUrl= "https://www.dastacr.cz/dasta/hypertext/WWBIU.htm", Description = "Pokyny: číslo studie po dohodě komunikujících stran", Value = cis_studie ?? "", ValueObj=cis_studie, MinOccurs = 1, MaxOccurs = 1 });
            if (id_studie != null)
                _n.Add(new Node() { Name = "id_studie", Label = "ID studie, primární klíč", DocUrl= "https://www.dastacr.cz/dasta/hypertext/WWBIU.htm", Description = "Pokyny: id studie v zasílaném systému", Value = id_studie ?? "", ValueObj=id_studie, MinOccurs = 0, MaxOccurs = 1 });
            if (nazev_studie != null)
                _n.Add(new Node() { Name = "nazev_studie", Label = "název studie", DocUrl= "https://www.dastacr.cz/dasta/hypertext/WWBIU.htm", Value = nazev_studie ?? "", ValueObj=nazev_studie, MinOccurs = 0, MaxOccurs = 1 });
            if (platnost_od != null)
                _n.Add(platnost_od.ToNode(new Node() { Name = "platnost_od", Label = "datum počátku studie", DocUrl= "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", ValueObj=platnost_od, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (platnost_do != null)
                _n.Add(platnost_do.ToNode(new Node() { Name = "platnost_do", Label = "datum ukončení studie", DocUrl= "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", ValueObj=platnost_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // The node keeps a reference to this object, and its child nodes keep their own
            // values.
            _n.ValueObj = this;
            return _n;
        }
        /// <summary>
        /// Applies one action to the field named by action.Path. A null or unknown path matches no
        /// case and changes nothing.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            switch(action.Path ?? "") {
                case "cis_studie": {
                    // String fields take the action's string value directly, whatever the
                    // ActionKind, so both set and update assign it.
                    this.cis_studie = action.Value._choice_0.StringValue;
                    break;
                }
                case "id_studie": {
                    this.id_studie = action.Value._choice_0.StringValue;
                    break;
                }
                case "nazev_studie": {
                    this.nazev_studie = action.Value._choice_0.StringValue;
                    break;
                }
                case "platnost_od": {
                    // Date fields distinguish delete (set to null), set (replace the object) and
                    // update (apply the child changes to the existing date).
                    switch(action.ActionKind) {
                        case "delete":
                            this.platnost_od = null;
                            break;
                        case "set":
                            this.platnost_od = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                            break;
                        case "update":
                            // The changes of the action's child blocks are applied to the current
                            // platnost_od, which is not replaced.
                            UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.platnost_od);
                            break;
                        default:
                            // Any other kind throws, so a bad action stops processing instead of
                            // being ignored.
                            throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                    break;
                }
                case "platnost_do": {
                    switch(action.ActionKind) {
                        case "delete":
                            this.platnost_do = null;
                            break;
                        case "set":
                            this.platnost_do = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
                            break;
                        case "update":
                            UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.platnost_do);
                            break;
                        default:
                            throw new Exception("Invalid action kind: " + action.ActionKind);
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Untyped entry point; the cast throws if newVersion is neither null nor a studieType.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (studieType)newVersion);
        }

        /// <summary>
        /// Compares this as the previous version with newVersion and lists one action per changed
        /// field. Strings are compared by value, and dates are handed to AddObjectUpdate whenever
        /// either side is set.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, studieType newVersion) {
            var l = new List<DocumentAction>();
            var prevVersion = this;
            // A null newVersion means this object is new. The result is a create action followed
            // by the diff from an empty instance to this one. For example, cis_studie "5" becomes
            // an update from null to "5".
            if (newVersion == null) {
                // Built without InitDefaults, so every field of this object that is set appears as
                // a change.
                prevVersion = new studieType(false);
                newVersion = this;
                l.AddCreateAction(this);
                l.AddRange(prevVersion.GetActions(ctx, newVersion));
                return l;
            }
            if (prevVersion.cis_studie != newVersion.cis_studie)
                l.AddUpdate("cis_studie", prevVersion.cis_studie, newVersion.cis_studie);
            if (prevVersion.id_studie != newVersion.id_studie)
                l.AddUpdate("id_studie", prevVersion.id_studie, newVersion.id_studie);
            if (prevVersion.nazev_studie != newVersion.nazev_studie)
                l.AddUpdate("nazev_studie", prevVersion.nazev_studie, newVersion.nazev_studie);
            // Skipped only when both dates are null. AddObjectUpdate works out whether the date
            // was added, removed or changed.
            if (prevVersion.platnost_od != null || newVersion.platnost_od != null)
                l.AddObjectUpdate(ctx, "platnost_od", prevVersion.platnost_od, newVersion.platnost_od);
            if (prevVersion.platnost_do != null || newVersion.platnost_do != null)
                l.AddObjectUpdate(ctx, "platnost_do", prevVersion.platnost_do, newVersion.platnost_do);
            return l;
        }
    }
}
