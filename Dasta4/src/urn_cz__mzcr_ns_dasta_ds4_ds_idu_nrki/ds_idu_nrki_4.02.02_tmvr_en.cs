/*
 * Models one XML element of a schema-defined document as a mutable object with ten optional child
 * objects. Each child sits in a backing field behind a setter that links the child back to this
 * object and raises change notifications. Serialize and Deserialize write and read the children in
 * one fixed order, and Deserialize records unexpected attributes and nodes on the reader instead
 * of throwing. Validate walks the children under qualified paths. GetActions turns the difference
 * between two versions into per-field actions whose path strings are the same field names that
 * ProcessDocumentAction switches on to apply them. CopyTo, Clone and ToNode recurse into the
 * non-null children and use a context to stop cycles.
 */
using System.Linq;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    /// <summary>
    /// The data contract name and namespace give the contract name that data-contract serializers
    /// use, and FieldAttribute carries a label and node URI for this type. The Serialize and
    /// Deserialize methods below read neither attribute. They take every element name from their
    /// own string literals.
    /// </summary>
    [
        global::System.Runtime.Serialization.DataContractAttribute(Name="tmvrType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"),
        
        global::obvaRel.Util.FieldAttribute(Label="*nrki:tmvr - strukturální intervence TMVR - platné od 1.1.2024", Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd"),
    ]
    public class tmvrType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<tmvrType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        /// <summary>
        /// The default constructor applies InitDefaults.
        /// </summary>
        public tmvrType() {
            // InitDefaults is virtual, so an override in a derived class runs here before that
            // derived class's own constructor body. Such an override cannot rely on anything that
            // constructor body sets.
            InitDefaults();
        }
        /// <summary>
        /// Passing false skips InitDefaults. GetActions uses this to get a truly empty baseline to
        /// compare against.
        /// </summary>
        public tmvrType(bool initDefaults) {
            // With false, every field stays at its type default: all ten children are null and no
            // InitDefaults override runs. Deserialize and Clone use the parameterless constructor
            // instead, so their results always pass through InitDefaults.
            if (initDefaults)
                InitDefaults();
        }
        /// <summary>
        /// This is the hook for default values. It is empty here, and a derived class may override
        /// it.
        /// </summary>
        public virtual void InitDefaults() {
        }
        /// <summary>
        /// This field holds the combined subscriber delegate, and null means there are no
        /// subscribers. The add and remove accessors below replace it atomically, and
        /// NotifyPropertyChanged reads it to raise the event.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        /// <summary>
        /// Subscribing and unsubscribing go through the explicit accessors below. Those accessors
        /// update PropertyChangedEvent in place rather than relying on a compiler-generated field.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                global::System.ComponentModel.PropertyChangedEventHandler oldHandler;
                global::System.ComponentModel.PropertyChangedEventHandler assumedHandler;
                // This is a lock-free add. The new combined delegate is swapped in only if the
                // field still holds the handler read at the start of the loop. If another thread
                // changed it in between, the loop retries, so no subscription is lost. Combining
                // with a null old handler yields the added handler itself.
                do {
                    oldHandler = this.PropertyChangedEvent;
                    global::System.ComponentModel.PropertyChangedEventHandler newHandler = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(oldHandler, value)));
                    // CompareExchange returns the value the field held before the call. The swap
                    // took effect exactly when that value equals oldHandler, which is the test
                    // that ends the loop.
                    assumedHandler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, oldHandler);
                }
                while ((assumedHandler != oldHandler));
            }
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler oldHandler;
                global::System.ComponentModel.PropertyChangedEventHandler assumedHandler;
                // This is a lock-free remove, using the same retry scheme as add. Removing a
                // handler that was never added leaves the list unchanged. Removing the last
                // handler leaves the field null.
                do {
                    oldHandler = this.PropertyChangedEvent;
                    // Delegate.Remove takes out the last occurrence of the given handler. A
                    // handler subscribed twice must therefore be removed twice before it stops
                    // being called.
                    global::System.ComponentModel.PropertyChangedEventHandler newHandler = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(oldHandler, value)));
                    assumedHandler = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, newHandler, oldHandler);
                }
                while ((assumedHandler != oldHandler));
            }
        }
        /// <summary>
        /// Event dispatcher.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // An exception thrown by a subscriber is traced and swallowed, so the property setter
            // that raised the event never fails because of it. In a multicast delegate, handlers
            // after the one that threw are not invoked for this change.
            try {
                // The handler is read from the field twice here. The null check and the invocation
                // are two separate reads.
                if ((this.PropertyChangedEvent != null)) {
                    // Every handler receives this object as the sender and the same event-args
                    // object carrying the property name. For example, the argument is "rizika"
                    // when the rizika setter fires.
                    this.PropertyChangedEvent(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (global::System.Exception exc) {
                // Trace.WriteLine hands the full exception text to the configured trace listeners.
                // Without a listener the text goes nowhere, and the setter carries on as if
                // nothing had happened.
                global::System.Diagnostics.Trace.WriteLine(exc.ToString());
            }
            // The tree listener is told about every change even when no PropertyChanged subscriber
            // exists or a subscriber threw.
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Elements are written in the fixed schema order. Deserialize reads them in exactly this
        /// order and stops matching at the first element out of sequence. Reordering either side
        /// breaks round-tripping.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            // Serialize writes only the child elements and never a start or end tag for this
            // object itself. The caller must already have opened the enclosing element, as
            // SerializeAsElement does. Every child is written in the schema namespace under its
            // field name, which is also the local name that Deserialize matches.
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.klinika, "klinika", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.predchozi_mi, "predchozi_mi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.rizika, "rizika", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.vysetreni_tmvr, "vysetreni_tmvr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            // operace and operace_tmvr share a prefix, but CanDeserialize compares whole local
            // names, so neither element can be mistaken for the other. What must stay in step with
            // Deserialize is their relative order.
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.operace, "operace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.operace_tmvr, "operace_tmvr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.sal_komplikace, "sal_komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.pooperacni_tmvr, "pooperacni_tmvr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            // pooperacni_tmvr is written before poop_komplikace, and Deserialize tries them in the
            // same order. If these two lines were swapped, a document containing both would read
            // back only poop_komplikace and report the other as an unexpected node.
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.poop_komplikace, "poop_komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.ukonceni_hosp, "ukonceni_hosp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
        }
        /// <summary>
        /// The wrapper element is named after the type, not after the field that holds this object.
        /// Only Serialize writes child content.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            // The start tag uses the type name in the schema namespace. XmlWriter adds whatever
            // namespace declaration it needs for that name.
            xw.WriteStartElement("tmvrType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            this.Serialize(xw);
            // If Serialize wrote no children, XmlWriter may close the element as a single
            // self-closing tag. Deserialize reads that form through its empty-element branch.
            xw.WriteEndElement();
        }
        /// <summary>
        /// Precondition: the reader is on this element's start tag, which is what CanDeserialize
        /// tests for. On return the reader is just past this element, and the new object has been
        /// reported through ObjectParsingStart and then ObjectParsingEnd.
        /// </summary>
        public static tmvrType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // Namespace declarations and schema-instance attributes (such as xsi:type) are
            // allowed. An attribute in any other namespace is recorded on the reader as an error,
            // and parsing still continues.
            if (xr.MoveToFirstAttribute()) {
                switch (xr.NamespaceURI) {
                    case "http://www.w3.org/2000/xmlns/":
                    case "http://www.w3.org/2001/XMLSchema-instance": break;
                    default: {
                            global::obvaRel.Xsd.XmlReaderEx param_0 = xr;
                            // The exception is collected on the reader rather than thrown, so one
                            // document can report several problems in a single pass.
                            global::obvaRel.Xsd.UnexpectedAttributeException param_1 = new global::obvaRel.Xsd.UnexpectedAttributeException(xr);
                            // The unexpected-node report further down sets the same two values, so
                            // both kinds of error raised by this element carry the same schema
                            // reference.
                            param_1.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd";
                            param_1.XsdLineNr = 490;
                            param_0.AddException(param_1);
                            break;
                        }
                }
            }
            // The result is built with the default constructor, so InitDefaults runs before any
            // parsed value is assigned.
            tmvrType retObj = new tmvrType();
            // The reader may be positioned on an attribute after the check above. It must return
            // to the element before IsEmptyElement and Depth can describe the element itself.
            xr.MoveToElement();
            // A self-closing tag has no children and no end tag. It takes the else branch: no
            // child is read, every field keeps the value left by the constructor, and the final
            // Read steps past the tag. An element written as a start tag followed directly by its
            // end tag is not empty in this sense. It takes this branch, the first Read lands on
            // the end tag, all ten tests fail, and no error is reported.
            if ((xr.IsEmptyElement == false)) {
                // The element's own depth is kept so that unexpected content can be skipped back
                // to this element's end tag.
                int currDepth = xr.Depth;
                // Start and end of object parsing are always reported in pairs. The empty-element
                // branch below reports the start as well.
                xr.ObjectParsingStart(retObj);
                // This step moves from the start tag to the first child node.
                xr.Read();
                // Every child is optional and is tried once in schema order. A missing element is
                // skipped and the next one is tried. A child that appears out of order or twice is
                // not consumed here, and is caught by the end-tag check below.
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.klinikaType.CanDeserialize(xr, "klinika", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
                    retObj.klinika = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.klinikaType.Deserialize(xr);
                // The element is named predchozi_mi but is parsed by predmiType. The local name
                // passed to CanDeserialize is the element name, and the type decides only how the
                // element's content is read.
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predmiType.CanDeserialize(xr, "predchozi_mi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
                    retObj.predchozi_mi = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predmiType.Deserialize(xr);
                // This chain relies on each child's Deserialize leaving the reader on the node
                // after that child. The next CanDeserialize test inspects whatever node the reader
                // is on at that moment.
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.rizikaType.CanDeserialize(xr, "rizika", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
                    retObj.rizika = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.rizikaType.Deserialize(xr);
                // vysetreni_tmvr is read by tmvrdiagType, so a change to how this element's
                // content is parsed belongs in that type.
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrdiagType.CanDeserialize(xr, "vysetreni_tmvr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
                    retObj.vysetreni_tmvr = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrdiagType.Deserialize(xr);
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.operaceType.CanDeserialize(xr, "operace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
                    retObj.operace = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.operaceType.Deserialize(xr);
                // operace_tmvr is tried only after operace. A document that puts operace_tmvr
                // first leaves operace unmatched at this point, and operace is then reported as
                // unexpected.
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType.CanDeserialize(xr, "operace_tmvr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
                    retObj.operace_tmvr = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType.Deserialize(xr);
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.salkomplType.CanDeserialize(xr, "sal_komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
                    retObj.sal_komplikace = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.salkomplType.Deserialize(xr);
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrpoopType.CanDeserialize(xr, "pooperacni_tmvr", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
                    retObj.pooperacni_tmvr = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrpoopType.Deserialize(xr);
                // poop_komplikace is read by komplikaceType. This type must stay the same as the
                // one used by the GetValue and ApplyChanges calls for the same path in
                // ProcessDocumentAction and by the property declaration.
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.komplikaceType.CanDeserialize(xr, "poop_komplikace", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
                    retObj.poop_komplikace = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.komplikaceType.Deserialize(xr);
                // ukonceni_hosp is the last child in schema order. After this test the reader
                // should be on this element's end tag, and any other node is handled by the check
                // that follows.
                if (global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ukonceniType.CanDeserialize(xr, "ukonceni_hosp", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
                    retObj.ukonceni_hosp = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ukonceniType.Deserialize(xr);
                // Anything left before the end tag is reported as unexpected. The reader then
                // advances until it is back at this element's depth, which is its end tag.
                // Children that were already parsed are kept.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    // Example: for the content rizika followed by klinika, the klinika test fails,
                    // rizika is parsed, and every remaining test fails on klinika, so the reader
                    // stops there instead of on the end tag. One UnexpectedNodeException is added,
                    // the loop reads past klinika to the end tag, and the result has only rizika
                    // set.
                    global::obvaRel.Xsd.XmlReaderEx param_0 = xr;
                    global::obvaRel.Xsd.UnexpectedNodeException param_1 = new global::obvaRel.Xsd.UnexpectedNodeException(xr);
                    param_1.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd";
                    param_1.XsdLineNr = 490;
                    // AddException only records the problem. Control goes on into the skip loop,
                    // so an unexpected node never stops this element from being parsed.
                    param_0.AddException(param_1);
                    // The body is empty on purpose. Read() itself does the skipping, and the loop
                    // also stops when the input ends.
                    while ((xr.Read() && (xr.Depth != currDepth))) {
                    }
                }
            }
            else
                xr.ObjectParsingStart(retObj);
            // This step moves past the end tag, or past the empty element. The caller is then
            // positioned on the following sibling.
            xr.Read();
            // ObjectParsingEnd is raised after the reader has moved past this element. At that
            // point the reader is already on the node that follows the element, not on its end
            // tag.
            xr.ObjectParsingEnd(retObj);
            // Both branches return the object even when errors were recorded. Callers must look at
            // the exceptions collected on the reader to know whether the input matched the schema.
            return retObj;
        }
        /// <summary>
        /// A match needs the reader to be on a start tag with the exact local name and namespace.
        /// Text, whitespace, end tags or an element from another namespace return false.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // String == compares ordinally, so matching is case-sensitive and an element named
            // Klinika does not match klinika. The node-type test also rejects an end tag that
            // happens to carry the expected name.
            return ((xr.NamespaceURI == ns)
                        && ((xr.LocalName == localName)
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
        }
        /// <summary>
        /// A derived class passes calledFromDerived=true, so the before and after hooks run only
        /// once, from the outermost call. Null children are skipped, and each child is validated
        /// under its own path.
        /// </summary>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // The before hook runs ahead of any child validation, so the context sees this object
            // before any of its descendants.
            if ((calledFromDerived == false))
                ctx.OnBeforeValidate(this, path, anonymous);
            // The ten child checks run in the same schema order that Serialize uses. Each check
            // does nothing when its child is null.
            this.ValidateKlinika(ctx, path);
            this.ValidatePredchozi_mi(ctx, path);
            this.ValidateRizika(ctx, path);
            this.ValidateVysetreni_tmvr(ctx, path);
            this.ValidateOperace(ctx, path);
            this.ValidateOperace_tmvr(ctx, path);
            this.ValidateSal_komplikace(ctx, path);
            this.ValidatePooperacni_tmvr(ctx, path);
            this.ValidatePoop_komplikace(ctx, path);
            this.ValidateUkonceni_hosp(ctx, path);
            // The context's own check of this object runs last, after every non-null child has
            // been validated.
            if ((calledFromDerived == false))
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// Each per-field method is public, so one child can be validated again on its own, given
        /// the parent's path. Doing so runs none of the hooks for this object.
        /// </summary>
        public void ValidateKlinika(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.klinika != null)) {
                // The child path is the parent path, a slash, then the qualified name in
                // Q{namespace}local form. With path null, klinika gets
                // "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}klinika". With path "x", it gets
                // "x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}klinika". Children are validated as
                // named (anonymous=false) and run their own hooks.
                this.klinika.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}klinika", false, false);
            }
        }
        /// <summary>
        /// The path rule is the same as for klinika. With path "a/b", this child is validated under
        /// "a/b/" followed by the Q-form name of predchozi_mi.
        /// </summary>
        public void ValidatePredchozi_mi(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.predchozi_mi != null)) {
                this.predchozi_mi.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}predchozi_mi", false, false);
            }
        }
        public void ValidateRizika(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.rizika != null)) {
                this.rizika.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}rizika", false, false);
            }
        }
        public void ValidateVysetreni_tmvr(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vysetreni_tmvr != null)) {
                this.vysetreni_tmvr.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}vysetreni_tmvr", false, false);
            }
        }
        public void ValidateOperace(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.operace != null)) {
                this.operace.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}operace", false, false);
            }
        }
        public void ValidateOperace_tmvr(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.operace_tmvr != null)) {
                this.operace_tmvr.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}operace_tmvr", false, false);
            }
        }
        public void ValidateSal_komplikace(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.sal_komplikace != null)) {
                this.sal_komplikace.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}sal_komplikace", false, false);
            }
        }
        public void ValidatePooperacni_tmvr(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.pooperacni_tmvr != null)) {
                this.pooperacni_tmvr.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}pooperacni_tmvr", false, false);
            }
        }
        public void ValidatePoop_komplikace(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.poop_komplikace != null)) {
                this.poop_komplikace.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}poop_komplikace", false, false);
            }
        }
        /// <summary>
        /// This is the last child checked. After it returns, Validate runs the context check for
        /// this object.
        /// </summary>
        public void ValidateUkonceni_hosp(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ukonceni_hosp != null)) {
                this.ukonceni_hosp.Validate(ctx, ((path == null) 
                                ? "" 
                                : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}ukonceni_hosp", false, false);
            }
        }
        /// <summary>
        /// Block is a plain stored value. Unlike the child properties, it has no change
        /// notification and no parent link. XmlIgnore and NotMapped keep it out of XmlSerializer
        /// output and entity mapping, and Serialize never writes it.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this.__blockData;
            }
            set {
                this.__blockData = value;
            }
        }
        /// <summary>
        /// This backing field starts null and is assigned only through the Block setter within this
        /// class.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType __blockData;
        /// <summary>
        /// This field stays null until the AccessControl getter first runs. Nothing else in this
        /// class assigns it.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // The value is created on first read, so callers never get null. Reading the
                // property therefore allocates an object.
                return (this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        /// <summary>
        /// Each of the two private fields is assigned only by its own getter, which creates a new
        /// object. AccessControl and AccessControlPrev are therefore always distinct instances.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                // This previous-state counterpart is also created on first read and is never null
                // to callers.
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        /// <summary>
        /// Applies one change that is addressed by a bare field name. A null action throws
        /// NullReferenceException when Path is read. A path with anything beyond a field name, such
        /// as "rizika/x" of length 8, matches no case and changes nothing.
        /// </summary>
        public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path is treated as empty. Its length of 0 falls to the default case, so the
            // action is ignored.
            string path = (action.Path ?? "");
            // The path is matched by its length first and then character by character. Paths of
            // the same length share one case and are tried one after another. A path that matches
            // no field leaves the object unchanged and does not throw. Only a matched path with an
            // unknown ActionKind throws.
            switch (path.Length) {
                // Length 6 has a single candidate, "rizika".
                case 6:
                    // Example: "rizika" has length 6 and passes all six character tests. "rizikb"
                    // fails at index 5 and leaves through the break below with the object
                    // unchanged.
                    if ((path[0] == 'r')) {
                        if ((path[1] == 'i')) {
                            if ((path[2] == 'z')) {
                                if ((path[3] == 'i')) {
                                    if ((path[4] == 'k')) {
                                        if ((path[5] == 'a')) {
                                            // Delete goes through the property setter. Listeners
                                            // are therefore notified only when the field was not
                                            // already null.
                                            if ((action.ActionKind == "delete")) {
                                                this.rizika = null;
                                                // Every handled action returns at once, so no later
                                                // block in the switch ever sees a path that has
                                                // already been applied.
                                                return;
                                            }
                                            // Set replaces the whole child with the value carried
                                            // by the action. The setter links the new child back
                                            // to this object as its parent.
                                            if ((action.ActionKind == "set")) {
                                                // The type argument tells GetValue what to produce.
                                                // It must be rizikaType, the type that this property
                                                // and Deserialize use.
                                                this.rizika = global::obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.rizikaType>(action);
                                                return;
                                            }
                                            if ((action.ActionKind == "update")) {
                                                // The current child is changed in place, so the
                                                // rizika setter does not run. This object raises no
                                                // PropertyChanged for rizika, and the child's parent
                                                // link stays as it was.
                                                global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.rizikaType>(action.ChildBlocks, this.rizika);
                                                return;
                                            }
                                            // The field name matched but the kind is not delete,
                                            // set or update. The caller gets an exception rather
                                            // than a silent no-op.
                                            throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A length-6 path that is not exactly "rizika" ends here with the object
                    // unchanged.
                    break;
                // Length 7 covers both "klinika" and "operace". If the first block does not match,
                // control goes on to the second.
                case 7:
                    // Example: "klinika" passes all seven tests here. "operace" fails at index 0
                    // and goes on to the next block. "Klinika" fails both blocks because the
                    // comparisons are case-sensitive.
                    if ((path[0] == 'k')) {
                        if ((path[1] == 'l')) {
                            if ((path[2] == 'i')) {
                                if ((path[3] == 'n')) {
                                    if ((path[4] == 'i')) {
                                        if ((path[5] == 'k')) {
                                            if ((path[6] == 'a')) {
                                                if ((action.ActionKind == "delete")) {
                                                    this.klinika = null;
                                                    return;
                                                }
                                                if ((action.ActionKind == "set")) {
                                                    this.klinika = global::obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.klinikaType>(action);
                                                    return;
                                                }
                                                if ((action.ActionKind == "update")) {
                                                    global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.klinikaType>(action.ChildBlocks, this.klinika);
                                                    return;
                                                }
                                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // This block is reached only when the klinika block did not match, because a
                    // full klinika match always returns or throws.
                    if ((path[0] == 'o')) {
                        if ((path[1] == 'p')) {
                            if ((path[2] == 'e')) {
                                if ((path[3] == 'r')) {
                                    if ((path[4] == 'a')) {
                                        if ((path[5] == 'c')) {
                                            if ((path[6] == 'e')) {
                                                if ((action.ActionKind == "delete")) {
                                                    this.operace = null;
                                                    return;
                                                }
                                                if ((action.ActionKind == "set")) {
                                                    this.operace = global::obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.operaceType>(action);
                                                    return;
                                                }
                                                if ((action.ActionKind == "update")) {
                                                    global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.operaceType>(action.ChildBlocks, this.operace);
                                                    return;
                                                }
                                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A length-7 path that is neither "klinika" nor "operace" ends here with the
                    // object unchanged.
                    break;
                // Length 12 covers "predchozi_mi" and "operace_tmvr".
                case 12:
                    // predchozi_mi and operace_tmvr differ at index 0, so a path can pass the
                    // first test of at most one of the two blocks.
                    if ((path[0] == 'p')) {
                        if ((path[1] == 'r')) {
                            if ((path[2] == 'e')) {
                                if ((path[3] == 'd')) {
                                    if ((path[4] == 'c')) {
                                        if ((path[5] == 'h')) {
                                            if ((path[6] == 'o')) {
                                                if ((path[7] == 'z')) {
                                                    if ((path[8] == 'i')) {
                                                        if ((path[9] == '_')) {
                                                            if ((path[10] == 'm')) {
                                                                if ((path[11] == 'i')) {
                                                                    if ((action.ActionKind == "delete")) {
                                                                        this.predchozi_mi = null;
                                                                        return;
                                                                    }
                                                                    if ((action.ActionKind == "set")) {
                                                                        // The value is produced as predmiType, the same type
                                                                        // that Deserialize uses for the predchozi_mi
                                                                        // element.
                                                                        this.predchozi_mi = global::obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predmiType>(action);
                                                                        return;
                                                                    }
                                                                    if ((action.ActionKind == "update")) {
                                                                        global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predmiType>(action.ChildBlocks, this.predchozi_mi);
                                                                        return;
                                                                    }
                                                                    throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // operace_tmvr begins with the same seven characters as operace, but its
                    // length is 12, so it never reaches the length-7 case. The switch on length is
                    // what keeps the two paths apart.
                    if ((path[0] == 'o')) {
                        if ((path[1] == 'p')) {
                            if ((path[2] == 'e')) {
                                if ((path[3] == 'r')) {
                                    if ((path[4] == 'a')) {
                                        if ((path[5] == 'c')) {
                                            if ((path[6] == 'e')) {
                                                if ((path[7] == '_')) {
                                                    if ((path[8] == 't')) {
                                                        if ((path[9] == 'm')) {
                                                            if ((path[10] == 'v')) {
                                                                if ((path[11] == 'r')) {
                                                                    if ((action.ActionKind == "delete")) {
                                                                        this.operace_tmvr = null;
                                                                        return;
                                                                    }
                                                                    if ((action.ActionKind == "set")) {
                                                                        this.operace_tmvr = global::obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType>(action);
                                                                        return;
                                                                    }
                                                                    if ((action.ActionKind == "update")) {
                                                                        global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType>(action.ChildBlocks, this.operace_tmvr);
                                                                        return;
                                                                    }
                                                                    throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A length-12 path that matches neither name ends here with the object
                    // unchanged.
                    break;
                // Length 13 has a single candidate, "ukonceni_hosp".
                case 13:
                    // ukonceni_hosp is the only field name with 13 characters, so this case needs
                    // just one block.
                    if ((path[0] == 'u')) {
                        if ((path[1] == 'k')) {
                            if ((path[2] == 'o')) {
                                if ((path[3] == 'n')) {
                                    if ((path[4] == 'c')) {
                                        if ((path[5] == 'e')) {
                                            if ((path[6] == 'n')) {
                                                if ((path[7] == 'i')) {
                                                    if ((path[8] == '_')) {
                                                        if ((path[9] == 'h')) {
                                                            if ((path[10] == 'o')) {
                                                                if ((path[11] == 's')) {
                                                                    if ((path[12] == 'p')) {
                                                                        if ((action.ActionKind == "delete")) {
                                                                            this.ukonceni_hosp = null;
                                                                            return;
                                                                        }
                                                                        if ((action.ActionKind == "set")) {
                                                                            this.ukonceni_hosp = global::obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ukonceniType>(action);
                                                                            return;
                                                                        }
                                                                        if ((action.ActionKind == "update")) {
                                                                            global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ukonceniType>(action.ChildBlocks, this.ukonceni_hosp);
                                                                            return;
                                                                        }
                                                                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Length 14 covers "vysetreni_tmvr" and "sal_komplikace".
                case 14:
                    // vysetreni_tmvr and sal_komplikace differ at index 0, 'v' against 's', so a
                    // path can enter at most one of the two blocks.
                    if ((path[0] == 'v')) {
                        if ((path[1] == 'y')) {
                            if ((path[2] == 's')) {
                                if ((path[3] == 'e')) {
                                    if ((path[4] == 't')) {
                                        if ((path[5] == 'r')) {
                                            if ((path[6] == 'e')) {
                                                if ((path[7] == 'n')) {
                                                    if ((path[8] == 'i')) {
                                                        if ((path[9] == '_')) {
                                                            if ((path[10] == 't')) {
                                                                if ((path[11] == 'm')) {
                                                                    if ((path[12] == 'v')) {
                                                                        if ((path[13] == 'r')) {
                                                                            if ((action.ActionKind == "delete")) {
                                                                                this.vysetreni_tmvr = null;
                                                                                return;
                                                                            }
                                                                            if ((action.ActionKind == "set")) {
                                                                                this.vysetreni_tmvr = global::obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrdiagType>(action);
                                                                                return;
                                                                            }
                                                                            if ((action.ActionKind == "update")) {
                                                                                global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrdiagType>(action.ChildBlocks, this.vysetreni_tmvr);
                                                                                return;
                                                                            }
                                                                            throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // This block is reached only when the vysetreni_tmvr block did not match.
                    if ((path[0] == 's')) {
                        if ((path[1] == 'a')) {
                            if ((path[2] == 'l')) {
                                if ((path[3] == '_')) {
                                    if ((path[4] == 'k')) {
                                        if ((path[5] == 'o')) {
                                            if ((path[6] == 'm')) {
                                                if ((path[7] == 'p')) {
                                                    if ((path[8] == 'l')) {
                                                        if ((path[9] == 'i')) {
                                                            if ((path[10] == 'k')) {
                                                                if ((path[11] == 'a')) {
                                                                    if ((path[12] == 'c')) {
                                                                        if ((path[13] == 'e')) {
                                                                            if ((action.ActionKind == "delete")) {
                                                                                this.sal_komplikace = null;
                                                                                return;
                                                                            }
                                                                            if ((action.ActionKind == "set")) {
                                                                                this.sal_komplikace = global::obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.salkomplType>(action);
                                                                                return;
                                                                            }
                                                                            if ((action.ActionKind == "update")) {
                                                                                global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.salkomplType>(action.ChildBlocks, this.sal_komplikace);
                                                                                return;
                                                                            }
                                                                            throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Length 15 covers "pooperacni_tmvr" and "poop_komplikace". Both begin with "poop"
                // and first differ at index 4, 'e' against '_'. The first block therefore falls
                // through to the second for the complication path.
                case 15:
                    if ((path[0] == 'p')) {
                        if ((path[1] == 'o')) {
                            if ((path[2] == 'o')) {
                                if ((path[3] == 'p')) {
                                    if ((path[4] == 'e')) {
                                        if ((path[5] == 'r')) {
                                            if ((path[6] == 'a')) {
                                                if ((path[7] == 'c')) {
                                                    if ((path[8] == 'n')) {
                                                        if ((path[9] == 'i')) {
                                                            if ((path[10] == '_')) {
                                                                if ((path[11] == 't')) {
                                                                    if ((path[12] == 'm')) {
                                                                        if ((path[13] == 'v')) {
                                                                            if ((path[14] == 'r')) {
                                                                                // Deleting pooperacni_tmvr clears only that field.
                                                                                // poop_komplikace, despite the shared prefix, is a
                                                                                // separate field and is left alone.
                                                                                if ((action.ActionKind == "delete")) {
                                                                                    this.pooperacni_tmvr = null;
                                                                                    return;
                                                                                }
                                                                                if ((action.ActionKind == "set")) {
                                                                                    this.pooperacni_tmvr = global::obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrpoopType>(action);
                                                                                    return;
                                                                                }
                                                                                if ((action.ActionKind == "update")) {
                                                                                    global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrpoopType>(action.ChildBlocks, this.pooperacni_tmvr);
                                                                                    return;
                                                                                }
                                                                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // This block is reached only when the path did not match "pooperacni_tmvr"
                    // above.
                    if ((path[0] == 'p')) {
                        if ((path[1] == 'o')) {
                            if ((path[2] == 'o')) {
                                if ((path[3] == 'p')) {
                                    if ((path[4] == '_')) {
                                        if ((path[5] == 'k')) {
                                            if ((path[6] == 'o')) {
                                                if ((path[7] == 'm')) {
                                                    if ((path[8] == 'p')) {
                                                        if ((path[9] == 'l')) {
                                                            if ((path[10] == 'i')) {
                                                                if ((path[11] == 'k')) {
                                                                    if ((path[12] == 'a')) {
                                                                        if ((path[13] == 'c')) {
                                                                            if ((path[14] == 'e')) {
                                                                                if ((action.ActionKind == "delete")) {
                                                                                    this.poop_komplikace = null;
                                                                                    return;
                                                                                }
                                                                                if ((action.ActionKind == "set")) {
                                                                                    this.poop_komplikace = global::obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.komplikaceType>(action);
                                                                                    return;
                                                                                }
                                                                                if ((action.ActionKind == "update")) {
                                                                                    global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.komplikaceType>(action.ChildBlocks, this.poop_komplikace);
                                                                                    return;
                                                                                }
                                                                                // As with every other matched name, an unknown kind
                                                                                // such as "insert" throws here with the kind in the
                                                                                // message. Nothing on this object has been changed
                                                                                // at that point.
                                                                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Only lengths 6, 7, 12, 13, 14 and 15 have a case. A path of any other length,
                // for example 5 or 8, is ignored.
                default: break;
            }
        }
        /// <summary>
        /// This overload serves callers that hold the new version as an object. It forwards to the
        /// typed overload below, so both return the same list.
        /// </summary>
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(
                    global::obvaRel.Xsd.ActionsContext ctx, 
                    object newVersion) {
            // A newVersion of another type throws InvalidCastException. Null passes through and
            // selects the creation path below.
            return this.GetActions(ctx, ((tmvrType)(newVersion)));
        }
        /// <summary>
        /// Compares this object, as the old version, with newVersion and returns the actions that
        /// turn the old version into the new one. Each call builds a new list, which belongs to the
        /// caller.
        /// </summary>
        public global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(
                    global::obvaRel.Xsd.ActionsContext ctx, 
                    tmvrType newVersion) {
            global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            tmvrType oldVersion = this;
            // With no new version, this object is treated as newly created. A create action is
            // emitted first. Then an instance built without defaults is compared against this one,
            // so every non-null child shows up as a change. The inner call has a non-null
            // newVersion, so it does not come back here.
            if ((newVersion == null)) {
                oldVersion = new tmvrType(false);
                newVersion = this;
                // The create action is added before any field action. A consumer that applies the
                // list in order therefore creates the object before filling it.
                global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                // Example: with only klinika and rizika set on this object, the result is the
                // create action, then whatever AddObjectUpdate emits for klinika, then for rizika.
                // The other eight fields are null on both sides and are skipped.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else {
                // A field that is null in both versions produces no action. Each remaining field
                // is handed to AddObjectUpdate with its path name, in schema order.
                if (((oldVersion.klinika != null) 
                            || (newVersion.klinika != null))) {
                    // The path passed here is the bare field name, exactly what
                    // ProcessDocumentAction switches on. Renaming one side without the other makes
                    // the produced actions match no case when they are applied. A child that is
                    // null on only one side still reaches AddObjectUpdate, which receives that
                    // null as it is.
                    global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.klinikaType>(actions, ctx, "klinika", oldVersion.klinika, newVersion.klinika);
                }
                if (((oldVersion.predchozi_mi != null) 
                            || (newVersion.predchozi_mi != null))) {
                    // The path predchozi_mi has 12 characters, so it lands in the length-12 case
                    // when the action is applied.
                    global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predmiType>(actions, ctx, "predchozi_mi", oldVersion.predchozi_mi, newVersion.predchozi_mi);
                }
                if (((oldVersion.rizika != null) 
                            || (newVersion.rizika != null))) {
                    global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.rizikaType>(actions, ctx, "rizika", oldVersion.rizika, newVersion.rizika);
                }
                if (((oldVersion.vysetreni_tmvr != null) 
                            || (newVersion.vysetreni_tmvr != null))) {
                    global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrdiagType>(actions, ctx, "vysetreni_tmvr", oldVersion.vysetreni_tmvr, newVersion.vysetreni_tmvr);
                }
                if (((oldVersion.operace != null) 
                            || (newVersion.operace != null))) {
                    global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.operaceType>(actions, ctx, "operace", oldVersion.operace, newVersion.operace);
                }
                if (((oldVersion.operace_tmvr != null) 
                            || (newVersion.operace_tmvr != null))) {
                    global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType>(actions, ctx, "operace_tmvr", oldVersion.operace_tmvr, newVersion.operace_tmvr);
                }
                if (((oldVersion.sal_komplikace != null) 
                            || (newVersion.sal_komplikace != null))) {
                    global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.salkomplType>(actions, ctx, "sal_komplikace", oldVersion.sal_komplikace, newVersion.sal_komplikace);
                }
                if (((oldVersion.pooperacni_tmvr != null) 
                            || (newVersion.pooperacni_tmvr != null))) {
                    global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrpoopType>(actions, ctx, "pooperacni_tmvr", oldVersion.pooperacni_tmvr, newVersion.pooperacni_tmvr);
                }
                if (((oldVersion.poop_komplikace != null) 
                            || (newVersion.poop_komplikace != null))) {
                    // poop_komplikace is compared after pooperacni_tmvr. This follows the schema
                    // order used by Serialize, so actions come out in document order.
                    global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.komplikaceType>(actions, ctx, "poop_komplikace", oldVersion.poop_komplikace, newVersion.poop_komplikace);
                }
                if (((oldVersion.ukonceni_hosp != null) 
                            || (newVersion.ukonceni_hosp != null))) {
                    global::obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ukonceniType>(actions, ctx, "ukonceni_hosp", oldVersion.ukonceni_hosp, newVersion.ukonceni_hosp);
                }
            }
            // The list holds no actions when all ten fields are null in both versions, or when
            // AddObjectUpdate adds nothing. The method never returns null.
            return actions;
        }
        /// <summary>
        /// The backing fields are protected, so a derived class can assign them directly. Doing so
        /// bypasses the setter, which means no parent link is set and no PropertyChanged is raised.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.klinikaType _klinika;
        /// <summary>
        /// The Optional flag and Description here match the MinOccurs 0 and the Description that
        /// ToNode sets for this child. The DataMember and XmlElement names equal the element name
        /// that Serialize writes.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="Anamnéza a klinické charakteristiky pacienta", Description="pouze pro typ výkonu 4, 5, 6", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrType:klinika", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="klinika")]
        [global::System.Xml.Serialization.XmlElement(ElementName="klinika")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.klinikaType klinika {
            get {
                return this._klinika;
            }
            set {
                // The comparison is by reference. Assigning the same instance again does nothing
                // and raises no event. An equal but distinct instance is stored and raises an
                // event.
                if ((object.ReferenceEquals(value, this._klinika) == false)) {
                    // The field is assigned before the parent link is set and the event is raised.
                    // A handler that reads klinika therefore already gets the new value.
                    this._klinika = value;
                    // Assigning null still stores it and raises the event, as long as the field
                    // held a child before. The parent-link step is skipped for null.
                    if ((value != null)) {
                        // A newly assigned child records this object as its parent, which the tree
                        // and validation code can walk upward.
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("klinika");
                }
            }
        }
        /// <summary>
        /// This field holds the predchozi_mi child. Its type is predmiType, although the element
        /// and property are named predchozi_mi.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predmiType _predchozi_mi;
        /// <summary>
        /// This field's Description is empty, which is why ToNode sets no Description on its node.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="Předchozí operace a intervence na aortální chlopni před TMVR", Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrType:predchozi_mi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="predchozi_mi")]
        [global::System.Xml.Serialization.XmlElement(ElementName="predchozi_mi")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predmiType predchozi_mi {
            get {
                return this._predchozi_mi;
            }
            set {
                // The same rule applies as in the klinika setter: only a change of reference
                // stores the value, links the parent and raises the event.
                if ((object.ReferenceEquals(value, this._predchozi_mi) == false)) {
                    this._predchozi_mi = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("predchozi_mi");
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.rizikaType _rizika;
        [global::obvaRel.Util.FieldAttribute(Label="Rizikové faktory", Description="pouze pro typ výkonu 4, 5, 6", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrType:rizika", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="rizika")]
        [global::System.Xml.Serialization.XmlElement(ElementName="rizika")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.rizikaType rizika {
            get {
                return this._rizika;
            }
            set {
                if ((object.ReferenceEquals(value, this._rizika) == false)) {
                    this._rizika = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("rizika");
                }
            }
        }
        /// <summary>
        /// This field holds the vysetreni_tmvr child, typed as tmvrdiagType.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrdiagType _vysetreni_tmvr;
        [global::obvaRel.Util.FieldAttribute(Label="Diagnostické vyšetření srdce před TMVR", Description="pouze pro typ výkonu 5", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrType:vysetreni_tmvr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="vysetreni_tmvr")]
        [global::System.Xml.Serialization.XmlElement(ElementName="vysetreni_tmvr")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrdiagType vysetreni_tmvr {
            get {
                return this._vysetreni_tmvr;
            }
            set {
                if ((object.ReferenceEquals(value, this._vysetreni_tmvr) == false)) {
                    this._vysetreni_tmvr = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("vysetreni_tmvr");
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.operaceType _operace;
        [global::obvaRel.Util.FieldAttribute(Label="Zahájení operace", Description="pouze pro typ výkonu 4, 5, 6", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrType:operace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="operace")]
        [global::System.Xml.Serialization.XmlElement(ElementName="operace")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.operaceType operace {
            get {
                return this._operace;
            }
            set {
                if ((object.ReferenceEquals(value, this._operace) == false)) {
                    this._operace = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("operace");
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType _operace_tmvr;
        [global::obvaRel.Util.FieldAttribute(Label="Operační informace pro operaci TMVR", Description="pouze pro typ výkonu 5", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrType:operace_tmvr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="operace_tmvr")]
        [global::System.Xml.Serialization.XmlElement(ElementName="operace_tmvr")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType operace_tmvr {
            get {
                return this._operace_tmvr;
            }
            set {
                if ((object.ReferenceEquals(value, this._operace_tmvr) == false)) {
                    this._operace_tmvr = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("operace_tmvr");
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.salkomplType _sal_komplikace;
        [global::obvaRel.Util.FieldAttribute(Label="Komplikace na sále", Description="pouze pro typ výkonu 4, 5, 6", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrType:sal_komplikace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="sal_komplikace")]
        [global::System.Xml.Serialization.XmlElement(ElementName="sal_komplikace")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.salkomplType sal_komplikace {
            get {
                return this._sal_komplikace;
            }
            set {
                if ((object.ReferenceEquals(value, this._sal_komplikace) == false)) {
                    this._sal_komplikace = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("sal_komplikace");
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrpoopType _pooperacni_tmvr;
        [global::obvaRel.Util.FieldAttribute(Label="Pooperační vyšetření po TMVR", Description="pouze pro typ výkonu 5", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrType:pooperacni_tmvr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="pooperacni_tmvr")]
        [global::System.Xml.Serialization.XmlElement(ElementName="pooperacni_tmvr")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrpoopType pooperacni_tmvr {
            get {
                return this._pooperacni_tmvr;
            }
            set {
                if ((object.ReferenceEquals(value, this._pooperacni_tmvr) == false)) {
                    this._pooperacni_tmvr = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("pooperacni_tmvr");
                }
            }
        }
        /// <summary>
        /// This field holds poop_komplikace as komplikaceType. Deserialize, GetValue and
        /// ApplyChanges all use this same type for this field.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.komplikaceType _poop_komplikace;
        [global::obvaRel.Util.FieldAttribute(Label="Pooperační komplikace", Description="pouze pro typ výkonu 4, 5, 6", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrType:poop_komplikace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="poop_komplikace")]
        [global::System.Xml.Serialization.XmlElement(ElementName="poop_komplikace")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.komplikaceType poop_komplikace {
            get {
                return this._poop_komplikace;
            }
            set {
                if ((object.ReferenceEquals(value, this._poop_komplikace) == false)) {
                    this._poop_komplikace = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("poop_komplikace");
                }
            }
        }
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ukonceniType _ukonceni_hosp;
        [global::obvaRel.Util.FieldAttribute(Label="Ukončení hospitalizace", Description="pouze pro typ výkonu 4, 5, 6", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrType:ukonceni_hosp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ukonceni_hosp")]
        [global::System.Xml.Serialization.XmlElement(ElementName="ukonceni_hosp")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ukonceniType ukonceni_hosp {
            get {
                return this._ukonceni_hosp;
            }
            set {
                if ((object.ReferenceEquals(value, this._ukonceni_hosp) == false)) {
                    this._ukonceni_hosp = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged("ukonceni_hosp");
                }
            }
        }
        /// <summary>
        /// The parent link is ignored by XML serialization and by mapping, so it never appears in
        /// the written document.
        /// </summary>
        private object ____Parent;
        /// <summary>
        /// XmlElement names this member, but XmlIgnore makes XmlSerializer skip it, and Serialize
        /// in this class never writes it. NotMapped keeps it out of entity mapping.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrType:__Parent")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public object __Parent {
            get {
                return this.____Parent;
            }
            set {
                // The child setters in this class set this value on each new child. It can also be
                // assigned directly, with no check and no notification.
                this.____Parent = value;
            }
        }
        /// <summary>
        /// Copies this object into dest.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrType dest, MappingContext ctx) {
            // The set of destination instances stops cycles. A destination that is already being
            // filled is returned as it is, without copying again.
            if ((ctx.DestInstances.Add(dest) == false)) {
                // Returning early leaves dest as it is at this moment. Its copy is either already
                // finished or still being filled further up the call stack.
                return dest;
            }
            // Children are copied through dest's setters. Each copied child therefore gets dest as
            // its parent, and dest raises PropertyChanged for every field whose reference changes.
            if ((this.klinika != null)) {
                // The destination child is obtained from the context for this source child and
                // then filled recursively.
                dest.klinika = this.klinika.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.klinikaType>(this.klinika), ctx);
            }
            else {
                // A null source child clears the destination field. A reused destination therefore
                // keeps no stale child.
                dest.klinika = null;
            }
            if ((this.predchozi_mi != null)) {
                dest.predchozi_mi = this.predchozi_mi.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predmiType>(this.predchozi_mi), ctx);
            }
            else {
                dest.predchozi_mi = null;
            }
            if ((this.rizika != null)) {
                dest.rizika = this.rizika.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.rizikaType>(this.rizika), ctx);
            }
            else {
                dest.rizika = null;
            }
            if ((this.vysetreni_tmvr != null)) {
                dest.vysetreni_tmvr = this.vysetreni_tmvr.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrdiagType>(this.vysetreni_tmvr), ctx);
            }
            else {
                dest.vysetreni_tmvr = null;
            }
            if ((this.operace != null)) {
                dest.operace = this.operace.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.operaceType>(this.operace), ctx);
            }
            else {
                dest.operace = null;
            }
            if ((this.operace_tmvr != null)) {
                dest.operace_tmvr = this.operace_tmvr.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvropType>(this.operace_tmvr), ctx);
            }
            else {
                dest.operace_tmvr = null;
            }
            if ((this.sal_komplikace != null)) {
                dest.sal_komplikace = this.sal_komplikace.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.salkomplType>(this.sal_komplikace), ctx);
            }
            else {
                dest.sal_komplikace = null;
            }
            if ((this.pooperacni_tmvr != null)) {
                dest.pooperacni_tmvr = this.pooperacni_tmvr.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrpoopType>(this.pooperacni_tmvr), ctx);
            }
            else {
                dest.pooperacni_tmvr = null;
            }
            if ((this.poop_komplikace != null)) {
                dest.poop_komplikace = this.poop_komplikace.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.komplikaceType>(this.poop_komplikace), ctx);
            }
            else {
                dest.poop_komplikace = null;
            }
            if ((this.ukonceni_hosp != null)) {
                dest.ukonceni_hosp = this.ukonceni_hosp.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ukonceniType>(this.ukonceni_hosp), ctx);
            }
            else {
                dest.ukonceni_hosp = null;
            }
            // The after-copy hook runs only once all children have been copied.
            ctx.AfterCopy(this, dest);
            // The same dest that was passed in is returned, which lets Clone return the copy in
            // one expression.
            return dest;
        }
        public object Clone() {
            // Clone always uses a fresh object and a fresh context, so nothing is shared with
            // earlier copies through the context. The result is typed as object, as ICloneable
            // requires.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrType copy = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrType();
            // CopyTo sets all ten child fields on the new object, overwriting anything
            // InitDefaults put there. Block, AccessControl and __Parent are not copied, so the
            // clone has no parent and creates its own access-control objects when they are first
            // read.
            return this.CopyTo(copy, new MappingContext());
        }
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrType CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrType dest) {
            return dest;
        }
        /// <summary>
        /// Children that are null, or whose text is empty, are left out. With only rizika and
        /// operace set, the result is their two texts joined by ", ".
        /// </summary>
        public override string ToString() {
            // Concatenating a null child with "" yields "", so a null child becomes an empty
            // string here instead of throwing. Each non-null child contributes the text of its own
            // ToString.
            string[] details = new string[] {
                    klinika + "",
                    predchozi_mi + "",
                    rizika + "",
                    vysetreni_tmvr + "",
                    operace + "",
                    operace_tmvr + "",
                    sal_komplikace + "",
                    pooperacni_tmvr + "",
                    poop_komplikace + "",
                    ukonceni_hosp + ""};
            // Where comes from System.Linq, which is why that directive is imported at the top.
            return global::obvaRel.Util.LinqUtil.Join(details.Where(o => (o != "")), ", ");
        }
        /// <summary>
        /// Converts this object into its Node representation.
        /// </summary>
        /// <param name="_n">If provided, populates existing node instead of creating a new one.</param>
        /// <param name="ctx">Map instance needed for node reuse and circular reference detection.</param>
        public virtual global::obvaRel.Xsd.Node ToNode(
                    global::obvaRel.Xsd.Node _n = null, 
                    global::obvaRel.Xsd.INodeMap ctx = null) {
            // Without a map, a new one is created for this call. Cycle detection then covers only
            // this subtree.
            if ((ctx == null)) {
                // Because a new context is created here, separate top-level ToNode calls share no
                // node reuse unless the caller passes one map to all of them.
                ctx = new global::obvaRel.Util.MappingContextBase();
            }
            // A node supplied by the caller keeps its own Name, Label and other settings. Only a
            // newly created node gets the type name.
            if ((_n == null)) {
                _n = new global::obvaRel.Xsd.Node {
                            Name = "tmvrType",
                };
            }
            global::obvaRel.Xsd.Node listOfParents = default(global::obvaRel.Xsd.Node);
            // If this object was already mapped, the existing node's children are reused and
            // recursion stops. This prevents endless loops on shared or circular references.
            if (ctx.TryGetNode(this, out listOfParents)) {
                // The children of the node already built for this object are copied onto _n. A
                // second route to the same object thus shows the same subtree without visiting its
                // children again.
                _n.AddChildrenFromTypeNode(listOfParents);
                // This early return skips the ValueObj assignment at the end, so on this path _n
                // keeps whatever ValueObj the caller gave it.
                return _n;
            }
            // The node is registered before the children are visited, so a reference back to this
            // object finds it.
            ctx.AddNode(this, _n);
            if ((this.klinika != null)) {
                // MinOccurs 0 and MaxOccurs 1 mirror the optional single element in the schema. A
                // null child gets no node at all.
                _n.Add(this.klinika.ToNode(new global::obvaRel.Xsd.Node() {
                                    // The node's Name is the field name because this parent
                                    // prepares the node. A tmvrType converted on its own gets the
                                    // type name instead. Label and Description match the
                                    // FieldAttribute on the klinika property.
                                    Name = "klinika",
                                    Label = "Anamnéza a klinické charakteristiky pacienta",
                                    Description = "pouze pro typ výkonu 4, 5, 6",
                                    ValueObj = this.klinika,
                                    MinOccurs = 0,
                                    MaxOccurs = 1,
                        }, ctx));
            }
            if ((this.predchozi_mi != null)) {
                // No Description is set here, which matches the empty Description on the
                // predchozi_mi property.
                _n.Add(this.predchozi_mi.ToNode(new global::obvaRel.Xsd.Node() {
                                    Name = "predchozi_mi",
                                    Label = "Předchozí operace a intervence na aortální chlopni před TMVR",
                                    ValueObj = this.predchozi_mi,
                                    MinOccurs = 0,
                                    MaxOccurs = 1,
                        }, ctx));
            }
            if ((this.rizika != null)) {
                // Child nodes are added in the same schema order that Serialize uses, so the node
                // tree lists the children in document order.
                _n.Add(this.rizika.ToNode(new global::obvaRel.Xsd.Node() {
                                    Name = "rizika",
                                    Label = "Rizikové faktory",
                                    Description = "pouze pro typ výkonu 4, 5, 6",
                                    ValueObj = this.rizika,
                                    MinOccurs = 0,
                                    MaxOccurs = 1,
                        }, ctx));
            }
            if ((this.vysetreni_tmvr != null)) {
                // ValueObj is the child object itself, so a consumer of the node can get from the
                // node back to the live child.
                _n.Add(this.vysetreni_tmvr.ToNode(new global::obvaRel.Xsd.Node() {
                                    Name = "vysetreni_tmvr",
                                    Label = "Diagnostické vyšetření srdce před TMVR",
                                    Description = "pouze pro typ výkonu 5",
                                    ValueObj = this.vysetreni_tmvr,
                                    MinOccurs = 0,
                                    MaxOccurs = 1,
                        }, ctx));
            }
            if ((this.operace != null)) {
                _n.Add(this.operace.ToNode(new global::obvaRel.Xsd.Node() {
                                    Name = "operace",
                                    Label = "Zahájení operace",
                                    Description = "pouze pro typ výkonu 4, 5, 6",
                                    ValueObj = this.operace,
                                    MinOccurs = 0,
                                    MaxOccurs = 1,
                        }, ctx));
            }
            if ((this.operace_tmvr != null)) {
                _n.Add(this.operace_tmvr.ToNode(new global::obvaRel.Xsd.Node() {
                                    Name = "operace_tmvr",
                                    Label = "Operační informace pro operaci TMVR",
                                    Description = "pouze pro typ výkonu 5",
                                    ValueObj = this.operace_tmvr,
                                    MinOccurs = 0,
                                    MaxOccurs = 1,
                        }, ctx));
            }
            if ((this.sal_komplikace != null)) {
                _n.Add(this.sal_komplikace.ToNode(new global::obvaRel.Xsd.Node() {
                                    Name = "sal_komplikace",
                                    Label = "Komplikace na sále",
                                    Description = "pouze pro typ výkonu 4, 5, 6",
                                    ValueObj = this.sal_komplikace,
                                    MinOccurs = 0,
                                    MaxOccurs = 1,
                        }, ctx));
            }
            if ((this.pooperacni_tmvr != null)) {
                _n.Add(this.pooperacni_tmvr.ToNode(new global::obvaRel.Xsd.Node() {
                                    Name = "pooperacni_tmvr",
                                    Label = "Pooperační vyšetření po TMVR",
                                    Description = "pouze pro typ výkonu 5",
                                    ValueObj = this.pooperacni_tmvr,
                                    MinOccurs = 0,
                                    MaxOccurs = 1,
                        }, ctx));
            }
            if ((this.poop_komplikace != null)) {
                _n.Add(this.poop_komplikace.ToNode(new global::obvaRel.Xsd.Node() {
                                    Name = "poop_komplikace",
                                    Label = "Pooperační komplikace",
                                    Description = "pouze pro typ výkonu 4, 5, 6",
                                    ValueObj = this.poop_komplikace,
                                    MinOccurs = 0,
                                    MaxOccurs = 1,
                        }, ctx));
            }
            if ((this.ukonceni_hosp != null)) {
                _n.Add(this.ukonceni_hosp.ToNode(new global::obvaRel.Xsd.Node() {
                                    Name = "ukonceni_hosp",
                                    Label = "Ukončení hospitalizace",
                                    Description = "pouze pro typ výkonu 4, 5, 6",
                                    ValueObj = this.ukonceni_hosp,
                                    MinOccurs = 0,
                                    MaxOccurs = 1,
                        }, ctx));
            }
            // ValueObj is set on the node that is returned, including a node the caller passed in.
            _n.ValueObj = this;
            // The returned node is _n itself: either the node that was passed in, or the one
            // created above.
            return _n;
        }
    }
}
