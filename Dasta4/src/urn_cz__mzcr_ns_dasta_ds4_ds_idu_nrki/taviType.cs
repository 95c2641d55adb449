/*
 * Maps one XML element of type taviType in the urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki namespace to
 * an object that holds ten optional child objects. Each child is reached through a property whose
 * setter links the child back through __Parent and raises change notifications. Deserialize reads
 * the children in one fixed schema order, Serialize writes them in that same order, and Validate
 * walks them with slash-separated qualified paths. ProcessDocumentAction applies delete, set or
 * update actions keyed by child name, and GetActions produces such actions by comparing this
 * instance with a newer one. CopyTo, Clone and ToNode recurse through the same children and carry
 * a context along so that an instance reached twice is filled or expanded only once.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    using System;
    using System.Xml;
    using System.Linq;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.https___ezprava_net_xsd;


    /// <summary>
    /// taviType
    /// </summary>
    [FieldAttribute(Label = "*nrki:tavi - strukturální intervence TAVI - platné od 1.1.2024", Description = "", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [DataContract(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki", Name="taviType")]
    public class taviType : INativeSerializable, IValidatable, IVersioned<taviType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

        /// <summary>
        /// Hook run by the parameterless constructor. It sets nothing here, but because it is
        /// virtual, an override in a derived class runs before that class's own constructor body,
        /// so the override must not rely on fields that the derived constructor assigns.
        /// </summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Creates an instance with defaults applied. Deserialize and Clone build their results
        /// through this constructor.
        /// </summary>
        public taviType() {
            InitDefaults();
        }

        /// <summary>
        /// Passing false skips InitDefaults, giving an instance whose children are all null.
        /// GetActions uses this as the empty baseline when it describes a newly created object.
        /// </summary>
        public taviType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Raised through NotifyPropertyChanged after a child property's setter has stored a
        /// different reference.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Notifies event subscribers first and then the listener reached through NotifyListener.
        /// CallerMemberName supplies the name only when none is passed; the setters in this type
        /// always pass their property name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName="") {
            // An exception from a subscriber is caught and written to the trace, so a failing
            // handler does not abort the setter or skip NotifyListener. However, handlers later in
            // the same invocation list are not called once one of them throws.
            try {
               if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            } catch (Exception e) {
               System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // This call sits outside the try block, so an exception it raises propagates to the
            // setter that triggered the notification.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes only the child elements, not an enclosing element, so a caller can supply its own
        /// start and end tags under any element name. The order of these calls is the schema order
        /// that Deserialize requires when reading the content back.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Element names and the namespace here must stay identical to those that Deserialize
            // passes to each CanDeserialize check, or written data will not be read back into the
            // same property.
            XmlUtil.WriteSerializableElement(xw, this.klinika, "klinika", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            XmlUtil.WriteSerializableElement(xw, this.predchozi_ao, "predchozi_ao", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            XmlUtil.WriteSerializableElement(xw, this.rizika, "rizika", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            XmlUtil.WriteSerializableElement(xw, this.vysetreni_tavi, "vysetreni_tavi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            XmlUtil.WriteSerializableElement(xw, this.operace, "operace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            XmlUtil.WriteSerializableElement(xw, this.operace_tavi, "operace_tavi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            XmlUtil.WriteSerializableElement(xw, this.sal_komplikace, "sal_komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            XmlUtil.WriteSerializableElement(xw, this.pooperacni_tavi, "pooperacni_tavi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            XmlUtil.WriteSerializableElement(xw, this.poop_komplikace, "poop_komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            XmlUtil.WriteSerializableElement(xw, this.ukonceni_hosp, "ukonceni_hosp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
        }

        /// <summary>
        /// Wraps the child content in an element named after the type itself, in the same
        /// namespace. No attributes are written, which matches Deserialize, which records any
        /// attribute outside the xmlns and XML Schema instance namespaces as unexpected.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("taviType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");

            this.Serialize(xw);
            xw.WriteEndElement();
        }


        /// <summary>
        /// Backing fields for the ten child properties. Writing these fields directly bypasses the
        /// reference check, the __Parent link and the change notification that the property setters
        /// perform.
        /// </summary>
        protected klinikaType _klinika;

        protected predaoType _predchozi_ao;

        protected rizikaType _rizika;

        protected tavidiagType _vysetreni_tavi;

        protected operaceType _operace;

        protected taviopType _operace_tavi;

        protected salkomplType _sal_komplikace;

        protected tavipoopType _pooperacni_tavi;

        protected komplikaceType _poop_komplikace;

        protected ukonceniType _ukonceni_hosp;

        /// <summary>
        /// Reads one taviType element at the reader's current position and leaves the reader on the
        /// node after it. Problems are collected on the reader with AddException rather than
        /// thrown. A result is therefore returned even for a malformed element, and callers must
        /// inspect the reader to learn about errors.
        /// </summary>
        public static taviType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Only the first attribute is examined. Namespace declarations and XML Schema instance
            // attributes such as xsi:type or xsi:nil are accepted; anything else is recorded as an
            // unexpected attribute, and parsing continues.
            if ((xr.MoveToFirstAttribute())) {
                if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                            && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"))) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 435});
                }
            }
            // Built with the parameterless constructor, so InitDefaults runs before any child is
            // read.
            taviType res = new taviType();
            // Moves the reader back from the attribute it may be on to the element node itself,
            // which the IsEmptyElement and Depth checks below need.
            xr.MoveToElement();
            if ((!(xr.IsEmptyElement))) {
                // Depth of the taviType element itself. The skip loop below stops when the reader
                // returns to this depth, which happens at the element's end tag.
                int parentDepth = xr.Depth;
                // Signals the start of parsing for res before any child is read. ObjectParsingEnd
                // is called on both the empty and the non-empty path.
                xr.ObjectParsingStart(res);
                // Moves from the start tag to the first child node.
                xr.Read();
                // Each child is tried exactly once, in schema order, and only if the reader is
                // currently on that element; a missing child stays null. Each check relies on the
                // previous child's Deserialize having moved past its element. For example, with
                // content rizika followed by klinika, the klinika check fails and rizika is read.
                // Klinika is then still pending when the sequence ends, which triggers the
                // unexpected-node branch below.
                if (klinikaType.CanDeserialize(xr, "klinika", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    res.klinika = klinikaType.Deserialize(xr);
                }
                if (predaoType.CanDeserialize(xr, "predchozi_ao", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    res.predchozi_ao = predaoType.Deserialize(xr);
                }
                if (rizikaType.CanDeserialize(xr, "rizika", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    res.rizika = rizikaType.Deserialize(xr);
                }
                if (tavidiagType.CanDeserialize(xr, "vysetreni_tavi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    res.vysetreni_tavi = tavidiagType.Deserialize(xr);
                }
                if (operaceType.CanDeserialize(xr, "operace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    res.operace = operaceType.Deserialize(xr);
                }
                if (taviopType.CanDeserialize(xr, "operace_tavi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    res.operace_tavi = taviopType.Deserialize(xr);
                }
                if (salkomplType.CanDeserialize(xr, "sal_komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    res.sal_komplikace = salkomplType.Deserialize(xr);
                }
                if (tavipoopType.CanDeserialize(xr, "pooperacni_tavi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    res.pooperacni_tavi = tavipoopType.Deserialize(xr);
                }
                if (komplikaceType.CanDeserialize(xr, "poop_komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    res.poop_komplikace = komplikaceType.Deserialize(xr);
                }
                if (ukonceniType.CanDeserialize(xr, "ukonceni_hosp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
                    res.ukonceni_hosp = ukonceniType.Deserialize(xr);
                }
                // After the last expected child, the reader must be on this element's end tag.
                // Anything else, such as an out-of-order, repeated or unknown child, is recorded
                // once, and the remaining content is skipped without being read into the result.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 435});
                    // Reads forward until the reader is back at this element's depth, which lands
                    // on its end tag. If the stream ends first, Read returns false and the loop
                    // stops.
                    while (((xr.Read() 
                                && (xr.Depth != parentDepth)))) {
                    }
                }
            }
            else {
                // An empty element has no children and no separate end tag, so only the
                // parsing-start notification is needed before the shared Read below.
                xr.ObjectParsingStart(res);
            }
            // Steps past the end tag or the empty element, leaving the caller's reader on the
            // following node, which the caller's next CanDeserialize check then inspects.
            xr.Read();
            // Called after the final Read, so the parsing-end notification sees the reader already
            // past this element.
            xr.ObjectParsingEnd(res);
            return res;
        }

        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace both
        /// match exactly; attributes, text and end tags never match. Deserialize calls the matching
        /// child type's version of this before reading each child.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }

        /// <summary>
        /// Validates each child in schema order under this object's path, then has the context
        /// validate this object itself. When calledFromDerived is true, only the child checks run,
        /// and both OnBeforeValidate and ctx.Validate for this object are skipped. The index
        /// argument is not passed on to the children.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null,  bool anonymous = true, bool calledFromDerived = false, int? index = 0) {

            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            ValidateKlinika(ctx, path);
            ValidatePredchozi_ao(ctx, path);
            ValidateRizika(ctx, path);
            ValidateVysetreni_tavi(ctx, path);
            ValidateOperace(ctx, path);
            ValidateOperace_tavi(ctx, path);
            ValidateSal_komplikace(ctx, path);
            ValidatePooperacni_tavi(ctx, path);
            ValidatePoop_komplikace(ctx, path);
            ValidateUkonceni_hosp(ctx, path);
            // The context is called for this object only after all ten children have been
            // validated.
            if (!calledFromDerived)
               ctx.Validate(this, path, anonymous);

        }

         #region Validate methods 

         /// <summary>
         /// A null child is accepted and reports nothing, because every child here is marked
         /// Optional. Otherwise the child is validated as a named element whose path is this path,
         /// a slash, and the namespace-qualified name. For example, the parent path
         /// Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}tavi gives
         /// Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}tavi/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}klinika.
         /// A null path gives just the qualified name, with no leading slash.
         /// </summary>
         public void ValidateKlinika(ValidationContext ctx, string path=null) {
             if (this.klinika == null) {
             }
             else {
                klinika.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}klinika", anonymous: false, calledFromDerived: false, index: 0);
             }
         }
         /// <summary>
         /// Same pattern as ValidateKlinika. The child is validated with calledFromDerived false,
         /// so it makes its own before and final context calls.
         /// </summary>
         public void ValidatePredchozi_ao(ValidationContext ctx, string path=null) {
             if (this.predchozi_ao == null) {
             }
             else {
                predchozi_ao.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}predchozi_ao", anonymous: false, calledFromDerived: false, index: 0);
             }
         }
         public void ValidateRizika(ValidationContext ctx, string path=null) {
             if (this.rizika == null) {
             }
             else {
                rizika.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}rizika", anonymous: false, calledFromDerived: false, index: 0);
             }
         }
         /// <summary>
         /// Each of these public methods can also be called alone to revalidate a single child, but
         /// then OnBeforeValidate and ctx.Validate for this object are not run.
         /// </summary>
         public void ValidateVysetreni_tavi(ValidationContext ctx, string path=null) {
             if (this.vysetreni_tavi == null) {
             }
             else {
                vysetreni_tavi.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}vysetreni_tavi", anonymous: false, calledFromDerived: false, index: 0);
             }
         }
         public void ValidateOperace(ValidationContext ctx, string path=null) {
             if (this.operace == null) {
             }
             else {
                operace.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}operace", anonymous: false, calledFromDerived: false, index: 0);
             }
         }
         public void ValidateOperace_tavi(ValidationContext ctx, string path=null) {
             if (this.operace_tavi == null) {
             }
             else {
                operace_tavi.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}operace_tavi", anonymous: false, calledFromDerived: false, index: 0);
             }
         }
         public void ValidateSal_komplikace(ValidationContext ctx, string path=null) {
             if (this.sal_komplikace == null) {
             }
             else {
                sal_komplikace.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}sal_komplikace", anonymous: false, calledFromDerived: false, index: 0);
             }
         }
         /// <summary>
         /// The paths these methods build use the element names from Serialize, so a path reported
         /// for a child points at the element that was actually written.
         /// </summary>
         public void ValidatePooperacni_tavi(ValidationContext ctx, string path=null) {
             if (this.pooperacni_tavi == null) {
             }
             else {
                pooperacni_tavi.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}pooperacni_tavi", anonymous: false, calledFromDerived: false, index: 0);
             }
         }
         public void ValidatePoop_komplikace(ValidationContext ctx, string path=null) {
             if (this.poop_komplikace == null) {
             }
             else {
                poop_komplikace.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}poop_komplikace", anonymous: false, calledFromDerived: false, index: 0);
             }
         }
         /// <summary>
         /// Last child in schema order; Validate calls this method after all the others.
         /// </summary>
         public void ValidateUkonceni_hosp(ValidationContext ctx, string path=null) {
             if (this.ukonceni_hosp == null) {
             }
             else {
                ukonceni_hosp.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}ukonceni_hosp", anonymous: false, calledFromDerived: false, index: 0);
             }
         }

         #endregion

        #region IVersioned

        /// <summary>
        /// Block and the two AccessControl objects are ignored by XmlSerializer and the entity
        /// mapping. Neither Serialize nor CopyTo touches them, so they are lost on an XML round
        /// trip or a Clone.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [NotMapped()]
        public BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }

        private AccessControl _AccessControl;

        [System.Xml.Serialization.XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControl {
            // Created on first read, so this getter never returns null. There is no setter, so
            // callers change the returned object itself.
            get {
               if ((this._AccessControl == null))
                  this._AccessControl = new AccessControl();
                return this._AccessControl;
            }
        }

        private AccessControl _AccessControlPrev;

        [System.Xml.Serialization.XmlIgnore()]
        [NotMapped()]
        public AccessControl AccessControlPrev {
            // Created lazily in the same way as AccessControl, but held in its own field, so the
            // two are separate objects.
            get {
               if ((this._AccessControlPrev == null))
                  this._AccessControlPrev = new AccessControl();
                return this._AccessControlPrev;
            }
        }

        private BlockType _Block;

        /// <summary>
        /// Storage for __Parent. This type's own child setters write the same kind of link on each
        /// child they receive.
        /// </summary>
        private object __Parent_;

        #region IVersioned

        /// <summary>
        /// Applies one action addressed to a direct child by the element name in action.Path. A
        /// null path becomes an empty string, which, like any unknown name, matches no case, so the
        /// action is ignored without error. Assignments go through the properties, so set and
        /// delete raise PropertyChanged, and set also links the new child through __Parent.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            string selector = action.Path ?? "";
            switch (selector) {
                case "klinika":
                    // delete clears the child, set replaces it with the value carried by the
                    // action, and update changes the existing child in place from the nested
                    // blocks. Any other kind throws, so a wrong kind fails at once while a wrong
                    // path passes silently.
                    if (action.ActionKind == "delete") {  this.klinika = null; }
                    else if (action.ActionKind == "set") {  this.klinika = action.GetValue<klinikaType>(); }
                    else if (action.ActionKind == "update") {  UtilIVersioned.ApplyChanges<klinikaType>(action.ChildBlocks, this.klinika); }
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "predchozi_ao":
                    if (action.ActionKind == "delete") {  this.predchozi_ao = null; }
                    else if (action.ActionKind == "set") {  this.predchozi_ao = action.GetValue<predaoType>(); }
                    else if (action.ActionKind == "update") {  UtilIVersioned.ApplyChanges<predaoType>(action.ChildBlocks, this.predchozi_ao); }
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                // update does not reassign the property, so this object's setter does not run and
                // raises no notification for the child being changed.
                case "rizika":
                    if (action.ActionKind == "delete") {  this.rizika = null; }
                    else if (action.ActionKind == "set") {  this.rizika = action.GetValue<rizikaType>(); }
                    else if (action.ActionKind == "update") {  UtilIVersioned.ApplyChanges<rizikaType>(action.ChildBlocks, this.rizika); }
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "vysetreni_tavi":
                    if (action.ActionKind == "delete") {  this.vysetreni_tavi = null; }
                    else if (action.ActionKind == "set") {  this.vysetreni_tavi = action.GetValue<tavidiagType>(); }
                    else if (action.ActionKind == "update") {  UtilIVersioned.ApplyChanges<tavidiagType>(action.ChildBlocks, this.vysetreni_tavi); }
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "operace":
                    if (action.ActionKind == "delete") {  this.operace = null; }
                    else if (action.ActionKind == "set") {  this.operace = action.GetValue<operaceType>(); }
                    else if (action.ActionKind == "update") {  UtilIVersioned.ApplyChanges<operaceType>(action.ChildBlocks, this.operace); }
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "operace_tavi":
                    if (action.ActionKind == "delete") {  this.operace_tavi = null; }
                    else if (action.ActionKind == "set") {  this.operace_tavi = action.GetValue<taviopType>(); }
                    else if (action.ActionKind == "update") {  UtilIVersioned.ApplyChanges<taviopType>(action.ChildBlocks, this.operace_tavi); }
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "sal_komplikace":
                    if (action.ActionKind == "delete") {  this.sal_komplikace = null; }
                    else if (action.ActionKind == "set") {  this.sal_komplikace = action.GetValue<salkomplType>(); }
                    else if (action.ActionKind == "update") {  UtilIVersioned.ApplyChanges<salkomplType>(action.ChildBlocks, this.sal_komplikace); }
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "pooperacni_tavi":
                    if (action.ActionKind == "delete") {  this.pooperacni_tavi = null; }
                    else if (action.ActionKind == "set") {  this.pooperacni_tavi = action.GetValue<tavipoopType>(); }
                    else if (action.ActionKind == "update") {  UtilIVersioned.ApplyChanges<tavipoopType>(action.ChildBlocks, this.pooperacni_tavi); }
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "poop_komplikace":
                    if (action.ActionKind == "delete") {  this.poop_komplikace = null; }
                    else if (action.ActionKind == "set") {  this.poop_komplikace = action.GetValue<komplikaceType>(); }
                    else if (action.ActionKind == "update") {  UtilIVersioned.ApplyChanges<komplikaceType>(action.ChildBlocks, this.poop_komplikace); }
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
                case "ukonceni_hosp":
                    if (action.ActionKind == "delete") {  this.ukonceni_hosp = null; }
                    else if (action.ActionKind == "set") {  this.ukonceni_hosp = action.GetValue<ukonceniType>(); }
                    else if (action.ActionKind == "update") {  UtilIVersioned.ApplyChanges<ukonceniType>(action.ChildBlocks, this.ukonceni_hosp); }
                    else throw new Exception("Invalid action kind: " + action.ActionKind);
                    break;
            }
        }

        /// <summary>
        /// Non-generic entry point. The cast throws InvalidCastException when newVersion is another
        /// type, while null passes through and selects the creation branch of the typed overload.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
            return GetActions(ctx, (taviType) newVersion);
        }

        /// <summary>
        /// Describes how to go from this object, the previous version, to newVersion as a list of
        /// actions keyed by the same child names that ProcessDocumentAction switches on.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, taviType newVersion) {
            List<DocumentAction> res = new List<DocumentAction>();
            taviType prevVersion = this;
            // A null newVersion means this object is being created. A create action is added, then
            // the method recurses with an all-null instance as the previous version and this
            // object as the new one, so every child set here is compared against null. For
            // example, with only klinika and rizika set, the list holds the create action followed
            // by whatever AddObjectUpdate adds for those two children.
            if (newVersion == null) {
                // Built without defaults, so nothing that InitDefaults might set is treated as
                // already present in the previous version.
                prevVersion = new taviType(false);
                newVersion = this;
                res.AddCreateAction(this);
                res.AddRange(prevVersion.GetActions(ctx, newVersion));
                return res;
            }
            // A child is compared only when at least one side holds it; when both are null,
            // nothing is added. When just one side is null, the pair is still passed to
            // AddObjectUpdate, so additions and removals go through the same call as changes.
            if (((prevVersion.klinika != null) 
                        || (newVersion.klinika != null))) {
                res.AddObjectUpdate(ctx, "klinika", prevVersion.klinika, newVersion.klinika);
            }
            if (((prevVersion.predchozi_ao != null) 
                        || (newVersion.predchozi_ao != null))) {
                res.AddObjectUpdate(ctx, "predchozi_ao", prevVersion.predchozi_ao, newVersion.predchozi_ao);
            }
            if (((prevVersion.rizika != null) 
                        || (newVersion.rizika != null))) {
                res.AddObjectUpdate(ctx, "rizika", prevVersion.rizika, newVersion.rizika);
            }
            if (((prevVersion.vysetreni_tavi != null) 
                        || (newVersion.vysetreni_tavi != null))) {
                res.AddObjectUpdate(ctx, "vysetreni_tavi", prevVersion.vysetreni_tavi, newVersion.vysetreni_tavi);
            }
            if (((prevVersion.operace != null) 
                        || (newVersion.operace != null))) {
                res.AddObjectUpdate(ctx, "operace", prevVersion.operace, newVersion.operace);
            }
            if (((prevVersion.operace_tavi != null) 
                        || (newVersion.operace_tavi != null))) {
                res.AddObjectUpdate(ctx, "operace_tavi", prevVersion.operace_tavi, newVersion.operace_tavi);
            }
            if (((prevVersion.sal_komplikace != null) 
                        || (newVersion.sal_komplikace != null))) {
                res.AddObjectUpdate(ctx, "sal_komplikace", prevVersion.sal_komplikace, newVersion.sal_komplikace);
            }
            if (((prevVersion.pooperacni_tavi != null) 
                        || (newVersion.pooperacni_tavi != null))) {
                res.AddObjectUpdate(ctx, "pooperacni_tavi", prevVersion.pooperacni_tavi, newVersion.pooperacni_tavi);
            }
            if (((prevVersion.poop_komplikace != null) 
                        || (newVersion.poop_komplikace != null))) {
                res.AddObjectUpdate(ctx, "poop_komplikace", prevVersion.poop_komplikace, newVersion.poop_komplikace);
            }
            if (((prevVersion.ukonceni_hosp != null) 
                        || (newVersion.ukonceni_hosp != null))) {
                res.AddObjectUpdate(ctx, "ukonceni_hosp", prevVersion.ukonceni_hosp, newVersion.ukonceni_hosp);
            }
            // Actions appear in the schema order of the children.
            return res;
        }

        #endregion

        #endregion

        #region klinika

        /// <summary>
        /// Anamnéza a klinické charakteristiky pacienta
        /// </summary>
        [FieldAttribute(Label = "Anamnéza a klinické charakteristiky pacienta", Description = "pouze pro typ výkonu 4, 5, 6", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviType:klinika", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlElement("klinika")]
        [DataMember(Name="klinika")]
        public klinikaType klinika {
            get {
                return this._klinika;
            }
            // Assigning the instance already held does nothing: there is no notification and no
            // parent update. A new non-null value gets this object as its __Parent. Assigning null
            // clears the field but leaves the previously held child unchanged, so its __Parent
            // still refers to this object.
            set {
                if ((object.ReferenceEquals(value, this._klinika) != true)) {
                    this._klinika = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("klinika");
                }
            }
        }

        #endregion

        #region predchozi_ao

        /// <summary>
        /// Předchozí operace a intervence na aortální chlopni před TAVI
        /// </summary>
        [FieldAttribute(Label = "Předchozí operace a intervence na aortální chlopni před TAVI", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviType:predchozi_ao", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlElement("predchozi_ao")]
        [DataMember(Name="predchozi_ao")]
        public predaoType predchozi_ao {
            get {
                return this._predchozi_ao;
            }
            set {
                // The check is on reference equality, not value equality, so an equal but distinct
                // predaoType still replaces the old one and raises a notification.
                if ((object.ReferenceEquals(value, this._predchozi_ao) != true)) {
                    this._predchozi_ao = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("predchozi_ao");
                }
            }
        }

        #endregion

        #region rizika

        /// <summary>
        /// Rizikové faktory
        /// </summary>
        [FieldAttribute(Label = "Rizikové faktory", Description = "pouze pro typ výkonu 4, 5, 6", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviType:rizika", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlElement("rizika")]
        [DataMember(Name="rizika")]
        public rizikaType rizika {
            get {
                return this._rizika;
            }
            set {
                if ((object.ReferenceEquals(value, this._rizika) != true)) {
                    this._rizika = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("rizika");
                }
            }
        }

        #endregion

        #region vysetreni_tavi

        /// <summary>
        /// Diagnostické vyšetření srdce před TAVI
        /// </summary>
        [FieldAttribute(Label = "Diagnostické vyšetření srdce před TAVI", Description = "pouze pro typ výkonu 4", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviType:vysetreni_tavi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlElement("vysetreni_tavi")]
        [DataMember(Name="vysetreni_tavi")]
        public tavidiagType vysetreni_tavi {
            get {
                return this._vysetreni_tavi;
            }
            // Deserialize, ProcessDocumentAction and CopyTo all assign through this and the other
            // child setters, so each of them leaves the child linked back to the object that holds
            // it.
            set {
                if ((object.ReferenceEquals(value, this._vysetreni_tavi) != true)) {
                    this._vysetreni_tavi = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("vysetreni_tavi");
                }
            }
        }

        #endregion

        #region operace

        /// <summary>
        /// Zahájení operace
        /// </summary>
        [FieldAttribute(Label = "Zahájení operace", Description = "pouze pro typ výkonu 4, 5, 6", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviType:operace", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlElement("operace")]
        [DataMember(Name="operace")]
        public operaceType operace {
            get {
                return this._operace;
            }
            set {
                if ((object.ReferenceEquals(value, this._operace) != true)) {
                    this._operace = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("operace");
                }
            }
        }

        #endregion

        #region operace_tavi

        /// <summary>
        /// Operační informace pro operaci TAVI
        /// </summary>
        [FieldAttribute(Label = "Operační informace pro operaci TAVI", Description = "pouze pro typ výkonu 4", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviType:operace_tavi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlElement("operace_tavi")]
        [DataMember(Name="operace_tavi")]
        public taviopType operace_tavi {
            get {
                return this._operace_tavi;
            }
            set {
                if ((object.ReferenceEquals(value, this._operace_tavi) != true)) {
                    this._operace_tavi = value;
                    if ((value != null)) {
                        // The parent link is set before PropertyChanged is raised, so handlers
                        // already see the new child attached to this object.
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("operace_tavi");
                }
            }
        }

        #endregion

        #region sal_komplikace

        /// <summary>
        /// Komplikace na sále
        /// </summary>
        [FieldAttribute(Label = "Komplikace na sále", Description = "pouze pro typ výkonu 4, 5, 6", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviType:sal_komplikace", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlElement("sal_komplikace")]
        [DataMember(Name="sal_komplikace")]
        public salkomplType sal_komplikace {
            get {
                return this._sal_komplikace;
            }
            set {
                if ((object.ReferenceEquals(value, this._sal_komplikace) != true)) {
                    this._sal_komplikace = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("sal_komplikace");
                }
            }
        }

        #endregion

        #region pooperacni_tavi

        /// <summary>
        /// Pooperační vyšetření po TAVI
        /// </summary>
        [FieldAttribute(Label = "Pooperační vyšetření po TAVI", Description = "pouze pro typ výkonu 4", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviType:pooperacni_tavi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlElement("pooperacni_tavi")]
        [DataMember(Name="pooperacni_tavi")]
        public tavipoopType pooperacni_tavi {
            get {
                return this._pooperacni_tavi;
            }
            set {
                if ((object.ReferenceEquals(value, this._pooperacni_tavi) != true)) {
                    this._pooperacni_tavi = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("pooperacni_tavi");
                }
            }
        }

        #endregion

        #region poop_komplikace

        /// <summary>
        /// Pooperační komplikace
        /// </summary>
        [FieldAttribute(Label = "Pooperační komplikace", Description = "pouze pro typ výkonu 4, 5, 6", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviType:poop_komplikace", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlElement("poop_komplikace")]
        [DataMember(Name="poop_komplikace")]
        public komplikaceType poop_komplikace {
            get {
                return this._poop_komplikace;
            }
            set {
                if ((object.ReferenceEquals(value, this._poop_komplikace) != true)) {
                    this._poop_komplikace = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("poop_komplikace");
                }
            }
        }

        #endregion

        #region ukonceni_hosp

        /// <summary>
        /// Ukončení hospitalizace
        /// </summary>
        [FieldAttribute(Label = "Ukončení hospitalizace", Description = "pouze pro typ výkonu 4, 5, 6", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviType:ukonceni_hosp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
        [XmlElement("ukonceni_hosp")]
        [DataMember(Name="ukonceni_hosp")]
        public ukonceniType ukonceni_hosp {
            get {
                return this._ukonceni_hosp;
            }
            set {
                if ((object.ReferenceEquals(value, this._ukonceni_hosp) != true)) {
                    this._ukonceni_hosp = value;
                    if ((value != null)) {
                        // As with the other children, the link is written only on the new value,
                        // never on the one it replaces.
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("ukonceni_hosp");
                }
            }
        }

        #endregion

        #region __Parent

        /// <summary>
        /// Back-reference to a containing object. It is excluded from XmlSerializer output and the
        /// entity mapping, and Serialize, CopyTo, ToNode and GetActions do not read it. Unlike the
        /// child properties, its setter does not compare references and raises no notification.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [NotMapped()]
        [XmlElement("__Parent")]
        [FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviType:__Parent")]
        [DataMember(Name="__Parent")]
        public object __Parent {
            get {
                return this.__Parent_;
            }
            set {
                this.__Parent_ = value;
            }
        }

        #endregion

        /// <summary>
        /// Copies the child graph into dest. If dest is already in DestInstances, its copy has
        /// already started, and dest is returned as is; this stops endless recursion when objects
        /// refer to each other, and ensures a destination reached twice is filled only once. Block
        /// and AccessControl are not copied. __Parent on each copied child is set to dest by the
        /// setters.
        /// </summary>
        public taviType CopyTo(taviType dest, MappingContext ctx) {
            if (!ctx.DestInstances.Add(dest)) return dest;
            // Each non-null child is copied into the instance that ctx.GetInstance returns for
            // that source child. A null child clears dest's child, so a reused dest does not keep
            // children that the source lacks.
            if ((klinika != null))
               dest.klinika = this.klinika.CopyTo(ctx.GetInstance<klinikaType>(this.klinika), ctx);
            else
               dest.klinika = null;
            if ((predchozi_ao != null))
               dest.predchozi_ao = this.predchozi_ao.CopyTo(ctx.GetInstance<predaoType>(this.predchozi_ao), ctx);
            else
               dest.predchozi_ao = null;
            if ((rizika != null))
               dest.rizika = this.rizika.CopyTo(ctx.GetInstance<rizikaType>(this.rizika), ctx);
            else
               dest.rizika = null;
            if ((vysetreni_tavi != null))
               dest.vysetreni_tavi = this.vysetreni_tavi.CopyTo(ctx.GetInstance<tavidiagType>(this.vysetreni_tavi), ctx);
            else
               dest.vysetreni_tavi = null;
            if ((operace != null))
               dest.operace = this.operace.CopyTo(ctx.GetInstance<operaceType>(this.operace), ctx);
            else
               dest.operace = null;
            if ((operace_tavi != null))
               dest.operace_tavi = this.operace_tavi.CopyTo(ctx.GetInstance<taviopType>(this.operace_tavi), ctx);
            else
               dest.operace_tavi = null;
            if ((sal_komplikace != null))
               dest.sal_komplikace = this.sal_komplikace.CopyTo(ctx.GetInstance<salkomplType>(this.sal_komplikace), ctx);
            else
               dest.sal_komplikace = null;
            if ((pooperacni_tavi != null))
               dest.pooperacni_tavi = this.pooperacni_tavi.CopyTo(ctx.GetInstance<tavipoopType>(this.pooperacni_tavi), ctx);
            else
               dest.pooperacni_tavi = null;
            if ((poop_komplikace != null))
               dest.poop_komplikace = this.poop_komplikace.CopyTo(ctx.GetInstance<komplikaceType>(this.poop_komplikace), ctx);
            else
               dest.poop_komplikace = null;
            if ((ukonceni_hosp != null))
               dest.ukonceni_hosp = this.ukonceni_hosp.CopyTo(ctx.GetInstance<ukonceniType>(this.ukonceni_hosp), ctx);
            else
               dest.ukonceni_hosp = null;
            // Called after all ten children are assigned, so the context sees the finished copy.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        #region IVersioned

        /// <summary>
        /// Deep copy through CopyTo with a fresh context, so no instances are shared with earlier
        /// copy operations. The new target is built with InitDefaults applied, but every child is
        /// then overwritten from this object.
        /// </summary>
        public object Clone() {
            var ctx = new MappingContext();
            var dest = CopyTo(new taviType(), ctx);
            return dest;
        }

        /// <summary>
        /// This type has no simple values of its own, only child objects, so there is nothing to
        /// copy at this level and dest is returned unchanged.
        /// </summary>
        public taviType CopyToAtomic(taviType dest) {
            return dest;
        }



        /// <summary>
        /// Joins the text of every child that is set, in schema order, separated by a comma and a
        /// space. Concatenating with an empty string turns a null child into an empty string, which
        /// is then dropped, as is a child whose own text is empty. For example, klinika printing K
        /// and rizika printing R gives "K, R", and an object with no children gives an empty
        /// string.
        /// </summary>
        public override string ToString() {
            var subValues = new String[] {
              ""+klinika,
              ""+predchozi_ao,
              ""+rizika,
              ""+vysetreni_tavi,
              ""+operace,
              ""+operace_tavi,
              ""+sal_komplikace,
              ""+pooperacni_tavi,
              ""+poop_komplikace,
              ""+ukonceni_hosp
            };
            return subValues.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Builds a display tree: one node for this object, plus a child node for each non-null
        /// child carrying that element's label, description and occurrence limits. Both arguments
        /// are optional; a fresh mapping context and a node named taviType are created when they
        /// are missing.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
            if ((ctx == null)) {
                ctx = new MappingContextBase();
            }
            if ((_n == null)) {
                _n = new Node() { Name = "taviType" };
            }
            // If this object was already mapped in ctx, the children of its earlier node are
            // copied onto _n instead of recursing again, so a shared or cyclic reference is not
            // expanded repeatedly.
            if (ctx.TryGetNode(this, out Node prevNode)) {
                _n.AddChildrenFromTypeNode(prevNode);
                return _n;
            }
            // Registered before the children are visited, so a path that leads back to this object
            // finds the node through TryGetNode instead of recursing.
            ctx.AddNode(this, _n);
            // MinOccurs 0 and MaxOccurs 1 match children that are optional and that Deserialize
            // reads at most once each.
            if ((klinika != null))
               _n.Add(( this.klinika).ToNode(new Node() { Name = "klinika", Label = "Anamnéza a klinické charakteristiky pacienta", Description = "pouze pro typ výkonu 4, 5, 6", ValueObj = klinika, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // Unlike the other children, predchozi_ao gets no Description, matching the empty
            // Description in its FieldAttribute.
            if ((predchozi_ao != null))
               _n.Add(( this.predchozi_ao).ToNode(new Node() { Name = "predchozi_ao", Label = "Předchozí operace a intervence na aortální chlopni před TAVI", ValueObj = predchozi_ao, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if ((rizika != null))
               _n.Add(( this.rizika).ToNode(new Node() { Name = "rizika", Label = "Rizikové faktory", Description = "pouze pro typ výkonu 4, 5, 6", ValueObj = rizika, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if ((vysetreni_tavi != null))
               _n.Add(( this.vysetreni_tavi).ToNode(new Node() { Name = "vysetreni_tavi", Label = "Diagnostické vyšetření srdce před TAVI", Description = "pouze pro typ výkonu 4", ValueObj = vysetreni_tavi, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if ((operace != null))
               _n.Add(( this.operace).ToNode(new Node() { Name = "operace", Label = "Zahájení operace", Description = "pouze pro typ výkonu 4, 5, 6", ValueObj = operace, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if ((operace_tavi != null))
               _n.Add(( this.operace_tavi).ToNode(new Node() { Name = "operace_tavi", Label = "Operační informace pro operaci TAVI", Description = "pouze pro typ výkonu 4", ValueObj = operace_tavi, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if ((sal_komplikace != null))
               _n.Add(( this.sal_komplikace).ToNode(new Node() { Name = "sal_komplikace", Label = "Komplikace na sále", Description = "pouze pro typ výkonu 4, 5, 6", ValueObj = sal_komplikace, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if ((pooperacni_tavi != null))
               _n.Add(( this.pooperacni_tavi).ToNode(new Node() { Name = "pooperacni_tavi", Label = "Pooperační vyšetření po TAVI", Description = "pouze pro typ výkonu 4", ValueObj = pooperacni_tavi, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if ((poop_komplikace != null))
               _n.Add(( this.poop_komplikace).ToNode(new Node() { Name = "poop_komplikace", Label = "Pooperační komplikace", Description = "pouze pro typ výkonu 4, 5, 6", ValueObj = poop_komplikace, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if ((ukonceni_hosp != null))
               _n.Add(( this.ukonceni_hosp).ToNode(new Node() { Name = "ukonceni_hosp", Label = "Ukončení hospitalizace", Description = "pouze pro typ výkonu 4, 5, 6", ValueObj = ukonceni_hosp, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            // The root node's ValueObj refers to this object, just as each child node's ValueObj
            // refers to its child object.
            _n.ValueObj = this;
            return _n;
        }
        #endregion

    }

}
