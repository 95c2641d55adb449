/*
 * Holds one schema complex type: a required text value hodnota_nt, an optional note pozn, and two
 * optional child objects, nazvy and vrxAny. Deserialize reads these four children in fixed order
 * from an XmlReaderEx and records unexpected attributes and nodes on the reader through
 * AddException; Serialize writes them back in the same order. Property setters raise
 * PropertyChanged and point each assigned child's __Parent at this object. GetActions compares two
 * versions field by field and produces document actions; ProcessDocumentAction applies a single
 * action to the field named by its path. ToNode and the CopyTo overloads walk the same fields and
 * use a context object so that no instance is visited or copied twice.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.http___tempuri_org_ds032002;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    /// <summary>
    /// The FieldAttribute carries display and schema metadata for the whole type; each property and
    /// ToNode repeat the same kind of metadata per field.
    /// </summary>
    [FieldAttribute(Label = "*vrx - vyšetření laboratorní pro neformalizované textové hodnoty", Description = "Sdělované laboratorní vyšetření pacienta pro prosté krátké texty (vázané k jedné události).", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrxType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
    [DataContractAttribute(Name = "vrxType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class vrxType : INativeSerializable, IValidatable, IVersioned<vrxType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged; the add and remove accessors change it only
        /// through the compare-and-swap loops below.
        /// </summary>
        private PropertyChangedEventHandler PropertyChanged_vrxType;
        /// <summary>
        /// The parameterless constructor always runs InitDefaults, which does nothing here but is
        /// virtual so derived types can set initial values.
        /// </summary>
        public vrxType() {
            InitDefaults();
        }
        /// <summary>
        /// Passing false skips InitDefaults; GetActions uses this to build a blank baseline when it
        /// diffs a newly created object.
        /// </summary>
        public vrxType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }
        public virtual void InitDefaults()
        {}
        /// <summary>This event is fired whenever any property is changed, after the change has occurred.</summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add {
                // Lock-free subscription: the loop reads the current delegate, combines it with
                // the new handler and stores the result only if no other thread replaced the field
                // in between. Otherwise it retries with the value it just saw, so concurrent
                // subscriptions are not lost.
                PropertyChangedEventHandler previousValue, currentValue = PropertyChanged_vrxType;
                do {
                    previousValue = currentValue;
                    PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Combine(previousValue, value);
                    currentValue = System.Threading.Interlocked.CompareExchange(ref PropertyChanged_vrxType, newValue, previousValue);
                } while (currentValue != (object)previousValue);
            }
            remove {
                // Same retry loop as add, but it removes the handler with Delegate.Remove.
                PropertyChangedEventHandler previousValue, currentValue = PropertyChanged_vrxType;
                do {
                    previousValue = currentValue;
                    PropertyChangedEventHandler newValue = (PropertyChangedEventHandler)Delegate.Remove(previousValue, value);
                    currentValue = System.Threading.Interlocked.CompareExchange(ref PropertyChanged_vrxType, newValue, previousValue);
                } while (currentValue != (object)previousValue);
            }
        }
        /// <summary>
        /// Both access-control objects stay null until their property getters first create them.
        /// </summary>
        private AccessControl _AccessControl;
        private AccessControl _AccessControlPrev;
        protected nazvyType _nazvy;
        protected string _hodnota_nt;
        protected string _pozn;
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _vrxAny;
        /// <summary>
        /// Called by every property setter after the backing field has changed; the setters pass
        /// the property name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            try {
                // An exception from a subscriber is caught and written to Trace, so the setter
                // that triggered it still completes.
                PropertyChanged_vrxType?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                Trace.WriteLine(ex.ToString());
            }
            // NotifyListener runs after the event handlers, even if one of them threw.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes only the child elements, not a wrapping element; SerializeAsElement or the
        /// parent's serializer supplies the start and end tags. The order nazvy, hodnota_nt, pozn,
        /// vrxAny matches the order Deserialize expects.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            XmlUtil.WriteSerializableElement(xw, nazvy, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, hodnota_nt, "hodnota_nt", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, pozn, "pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, vrxAny, "vrxAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        public virtual void SerializeAsElement(XmlWriter xw) {
            xw.WriteStartElement("vrxType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader to be on this type's start element. On return the reader has moved
        /// past the matching end element, or past the element itself if it was empty.
        /// </summary>
        public static vrxType Deserialize(XmlReaderEx xr) {
            int xrDepth;
            vrxType o = new vrxType();
            // Only the first attribute is inspected. Namespace declarations and schema-instance
            // attributes are allowed; anything else is recorded as an exception, and reading
            // continues.
            if (xr.MoveToFirstAttribute())
            {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                {
                    xr.AddException(new UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",XsdLineNr=1308});
                }
            }
            // Returns the reader from the attribute to the element so that IsEmptyElement and
            // Depth refer to the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The element's depth is stored so that skipping unknown content can stop at this
                // element's end tag.
                xrDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node. The checks below then consume children in
                // schema order; because the reader is forward-only, a child that appears out of
                // order is not matched.
                xr.Read();
                if (nazvyType.CanDeserialize(xr, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.nazvy = nazvyType.Deserialize(xr);
                // A hodnota_nt element for which SkipNill returns true is not read, so the
                // property stays null. Read errors are passed through xr.Try together with the
                // schema location.
                if (xr.IsElement("hodnota_nt", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.hodnota_nt = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1311);
                if (xr.IsElement("pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => o.pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 1312);
                if (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "vrxAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.vrxAny = urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                // Any node still left here was not matched by the expected children. It is
                // recorded as an exception, and the reader then advances until it returns to the
                // element's depth, which is its end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",XsdLineNr=1308});
                    while (xr.Read() && xr.Depth != xrDepth) {}
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Consumes the end tag, or the empty element itself, so the caller continues with the
            // next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Requires an exact match of namespace and local name on an element node; callers use this
        /// to test for an optional child before calling Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        /// <summary>
        /// When calledFromDerived is true, the before and after hooks on ctx are skipped so that a
        /// derived type's Validate can call them once around its own checks.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // The field checks add violations to ctx instead of throwing, so all four run even
            // when an earlier one fails.
            ValidateNazvy(ctx, path);
            ValidateHodnota_nt(ctx, path);
            ValidatePozn(ctx, path);
            ValidateVrxAny(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// Child paths get a "/" separator only when a parent path was given; a null path gives a
        /// child path with no leading slash.
        /// </summary>
        public void ValidateNazvy(ValidationContext ctx, string path = null) {
            if (this.nazvy != null)
                this.nazvy.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy", false, false, 0);
        }
        public void ValidateHodnota_nt(ValidationContext ctx, string path = null) {
            if (this.hodnota_nt != null)
            {
                // For example, an empty string yields a MinLength violation with actual length 0,
                // and a 300-character string yields a MaxLength violation with 300. A value of 1
                // to 255 characters passes.
                if (this.hodnota_nt.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodnota_nt", "MinLength", "1", this.hodnota_nt.Length, this.hodnota_nt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1311});
                if (this.hodnota_nt.Length > 255)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodnota_nt", "MaxLength", "255", this.hodnota_nt.Length, this.hodnota_nt){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1311});
            }
            else
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodnota_nt", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1311});
        }
        /// <summary>
        /// Unlike hodnota_nt, pozn is optional: null produces no violation, and only a non-null
        /// value is checked against the 1 to 255 length range.
        /// </summary>
        public void ValidatePozn(ValidationContext ctx, string path = null) {
            if (this.pozn != null)
            {
                if (this.pozn.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MinLength", "1", this.pozn.Length, this.pozn){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1312});
                if (this.pozn.Length > 255)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MaxLength", "255", this.pozn.Length, this.pozn){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 1312});
            }
        }
        public void ValidateVrxAny(ValidationContext ctx, string path = null) {
            if (this.vrxAny != null)
                this.vrxAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrxAny", false, false, 0);
        }
        [XmlIgnore()]
        [NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        [XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControl
        { get {
                // Created on first read, so this getter never returns null.
                return _AccessControl ?? (_AccessControl = new AccessControl());
            }
        }
        [NotMapped()]
        [XmlIgnore()]
        public AccessControl AccessControlPrev
        { get {
                // Lazily created in the same way as AccessControl.
                return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
            }
        }
        /// <summary>
        /// Path matching is exact and case-sensitive, comparing character by character. A path that
        /// matches none of the four fields is ignored without any change, and a null path is
        /// treated as empty.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            string path = action.Path ?? "";
            if (path.Length == 5 && path[0] == 'n' && path[1] == 'a' && path[2] == 'z' && path[3] == 'v' && path[4] == 'y')
            {
                // For the object fields, delete clears the field, set replaces it with the
                // action's value, and update applies the child blocks to the existing object. Any
                // other kind throws.
                if (action.ActionKind == "delete")
                    nazvy = null;
                else if (action.ActionKind == "set")
                    nazvy = action.GetValue<nazvyType>();
                else if (action.ActionKind == "update")
                    action.ChildBlocks.ApplyChanges<nazvyType>(nazvy);
                else
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                // Each branch returns after handling its field, so at most one field changes per
                // action.
                return;
            }
            if (path.Length == 10 && path[0] == 'h' && path[1] == 'o' && path[2] == 'd' && path[3] == 'n' && path[4] == 'o' && path[5] == 't' && path[6] == 'a' && path[7] == '_' && path[8] == 'n' && path[9] == 't')
            {
                // For the string fields, the action kind is not consulted; the field is assigned
                // the string held in the action's value.
                hodnota_nt = action.Value._choice_0.StringValue;
                return;
            }
            if (path.Length == 4 && path[0] == 'p' && path[1] == 'o' && path[2] == 'z' && path[3] == 'n')
            {
                pozn = action.Value._choice_0.StringValue;
                return;
            }
            if (path.Length == 6 && path[0] == 'v' && path[1] == 'r' && path[2] == 'x' && path[3] == 'A' && path[4] == 'n' && path[5] == 'y')
            {
                if (action.ActionKind == "delete")
                    vrxAny = null;
                else if (action.ActionKind == "set")
                    vrxAny = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
                else if (action.ActionKind == "update")
                    action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(vrxAny);
                else
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                return;
            }
        }
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            // Untyped entry point required by the interface; it casts to vrxType, so an object of
            // another type throws InvalidCastException.
            return GetActions(ctx, (vrxType)newVersion);
        }
        /// <summary>
        /// Produces the actions that turn this (the old version) into newVersion; only fields that
        /// differ, or object fields where either side is non-null, contribute.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, vrxType newVersion) {
            List<DocumentAction> actions = new List<DocumentAction>();
            vrxType oldVersion = this;
            // A null newVersion means "describe this object as newly created". The method emits a
            // create action, then diffs a blank instance against this one. For example, with
            // hodnota_nt "abc" and pozn null, the result is the create action plus one update for
            // hodnota_nt from null to "abc".
            if (newVersion == null)
            {
                oldVersion = new vrxType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            // Object fields are handed to AddObjectUpdate whenever either side is present; that
            // call decides what actions, if any, result.
            if (oldVersion.nazvy != null || newVersion.nazvy != null)
                actions.AddObjectUpdate(ctx, "nazvy", oldVersion.nazvy, newVersion.nazvy);
            // The string != operator compares content, so equal text in both versions yields no
            // action.
            if (oldVersion.hodnota_nt != newVersion.hodnota_nt)
                actions.AddUpdate("hodnota_nt", oldVersion.hodnota_nt, newVersion.hodnota_nt);
            if (oldVersion.pozn != newVersion.pozn)
                actions.AddUpdate("pozn", oldVersion.pozn, newVersion.pozn);
            if (oldVersion.vrxAny != null || newVersion.vrxAny != null)
                actions.AddObjectUpdate(ctx, "vrxAny", oldVersion.vrxAny, newVersion.vrxAny);
            return actions;
        }
        [FieldAttribute(Label = "nadpisy pro tvorbu nálezů", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABX.htm#nazvy_pok\">nazvy - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrxType:nazvy", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [DataMember(Name = "nazvy")]
        [XmlElement(ElementName = "nazvy")]
        public nazvyType nazvy
        {
            get {
                return _nazvy;
            }
            set {
                // The setter skips both the assignment and the notification when the value is
                // unchanged.
                if (value != _nazvy) {
                    _nazvy = value;
                    // The assigned child gets this object as its parent.
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged("nazvy");
                }
            }
        }
        [DataMember(Name = "hodnota_nt")]
        [FieldAttribute(Label = "hodnota výsledku textem (vlastní výsledek)", MinLength = 1, MaxLength = 255, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABX.htm#hodnota_nt_pok\">hodnota_nt - pokyny</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrxType:hodnota_nt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName = "hodnota_nt")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        public string hodnota_nt
        {
            get {
                return _hodnota_nt;
            }
            set {
                // Strings compare by content here, so assigning equal text raises no
                // PropertyChanged.
                if (value != _hodnota_nt) {
                    _hodnota_nt = value;
                    NotifyPropertyChanged("hodnota_nt");
                }
            }
        }
        [FieldAttribute(Label = "poznámka textová", MinLength = 1, MaxLength = 255, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABX.htm#pozn_pok\">pozn - pokyny</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrxType:pozn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName = "pozn")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [DataMember(Name = "pozn")]
        public string pozn
        {
            get {
                return _pozn;
            }
            set {
                if (value != _pozn) {
                    _pozn = value;
                    NotifyPropertyChanged("pozn");
                }
            }
        }
        [XmlElement(ElementName = "vrxAny")]
        [DataMember(Name = "vrxAny")]
        [FieldAttribute(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrxType:vrxAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType vrxAny
        {
            get {
                return _vrxAny;
            }
            set {
                if (value != _vrxAny) {
                    _vrxAny = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged("vrxAny");
                }
            }
        }
        /// <summary>
        /// Back-reference to the owning object; within this type it is set on children by the nazvy
        /// and vrxAny setters.
        /// </summary>
        [FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrxType:__Parent")]
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [NotMapped()]
        [XmlIgnore()]
        public object __Parent { get; set; }
        /// <summary>
        /// Builds a display tree. A missing node or context is created, so top-level callers can
        /// pass neither.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node { Name = "vrxType" };
            obvaRel.Xsd.Node typeNode;
            // If this instance is already mapped in ctx, for example because it is shared or part
            // of a cycle, the children of the existing node are copied instead of walking the
            // fields again.
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // This object is registered before its children are walked, so a path that leads back
            // to it hits the check above instead of recursing without end.
            ctx.AddNode(this, _n);
            if (this.nazvy != null)
                _n.Add(((ITree)this.nazvy).ToNode(new obvaRel.Xsd.Node { Name = "nazvy", Label = "nadpisy pro tvorbu nálezů", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABT.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABX.htm#nazvy_pok\">nazvy - pokyny</a>", ValueObj = this.nazvy, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // hodnota_nt is always added because it is required; a null value is shown as an empty
            // string, while ValueObj keeps the null. The optional fields are added only when set.
            _n.Add(new obvaRel.Xsd.Node { Name = "hodnota_nt", Label = "hodnota výsledku textem (vlastní výsledek)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABX.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABX.htm#hodnota_nt_pok\">hodnota_nt - pokyny</a>", Value = this.hodnota_nt ?? "", ValueObj = this.hodnota_nt, MinOccurs = 1, MaxOccurs = 1 });
            if (this.pozn != null)
                _n.Add(new obvaRel.Xsd.Node { Name = "pozn", Label = "poznámka textová", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABX.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABX.htm#pozn_pok\">pozn - pokyny</a>", Value = this.pozn ?? "", ValueObj = this.pozn, MinOccurs = 0, MaxOccurs = 1 });
            if (this.vrxAny != null)
                _n.Add(((ITree)this.vrxAny).ToNode(new obvaRel.Xsd.Node { Name = "vrxAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = this.vrxAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            _n.ValueObj = this;
            return _n;
        }
        public http___tempuri_org_ds032002.vrx CopyTo(http___tempuri_org_ds032002.vrx dest, MappingContext ctx) {
            // Delegates to the _vrxType overload and returns the same destination.
            CopyTo((http___tempuri_org_ds032002._vrxType)dest, ctx);
            return dest;
        }
        public http___tempuri_org_ds032002._vrxType CopyTo(http___tempuri_org_ds032002._vrxType dest, MappingContext ctx) {
            try
            {
                // Only nazvy, hodnota_nt and pozn are copied into the other model.
                if (nazvy != null)
                    dest.nazvy = nazvy.CopyTo(new http___tempuri_org_ds032002.nazvy(), ctx);
                dest.hodnota_nt = hodnota_nt;
                dest.pozn = pozn;
            }
            catch (Exception ex)
            {
                // An exception is recorded in ctx rather than thrown, so dest is returned holding
                // whatever had been copied before the failure.
                ctx.AddException((ex));
            }
            return dest;
        }
        /// <summary>
        /// Deep copy into another vrxType.
        /// </summary>
        public vrxType CopyTo(vrxType dest, MappingContext ctx) {
            // If dest is already in the context's set of destinations, it has already been filled,
            // and it is returned unchanged; this stops repeated copying through shared or cyclic
            // references.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            // The strings are assigned directly; since .NET strings are immutable, sharing them
            // between source and copy is harmless.
            CopyToAtomic(dest);
            // Each child is copied into the instance ctx supplies for that source child, and a
            // null child clears the destination's field.
            if (nazvy != null)
                dest.nazvy = nazvy.CopyTo(ctx.GetInstance<nazvyType>(nazvy), ctx);
            else
                dest.nazvy = null;
            if (vrxAny != null)
                dest.vrxAny = vrxAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(vrxAny), ctx);
            else
                dest.vrxAny = null;
            ctx.AfterCopy(this, dest);
            return dest;
        }
        public object Clone() {
            // A fresh MappingContext per Clone means nothing is shared with earlier copies.
            return CopyTo(new vrxType(), new MappingContext());
        }
        public vrxType CopyToAtomic(vrxType dest) {
            dest.hodnota_nt = hodnota_nt;
            dest.pozn = pozn;
            return dest;
        }
        public override string ToString() {
            // Joins the non-empty parts with ", ". For example, with only hodnota_nt set to "x"
            // the result is "x"; with nothing set it is an empty string.
            return new[]{nazvy+"", hodnota_nt??"", pozn??"", vrxAny+""}.Where(o=>o!="").Join(", ");
        }
    }
}
