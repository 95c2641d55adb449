/*
 * Maps a record of 29 flat attributes in the urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot namespace onto
 * a change-notifying object, and back again. Deserialize checks the element's attribute names,
 * parses each known attribute into a typed property and rejects any child content. Serialize and
 * SerializeAsElement write the same attributes in the same order. Validate runs one check per
 * property against required, pattern, length, enumeration and digit-count rules, and reports each
 * failure to a ValidationContext instead of throwing. GetActions diffs two instances into update
 * actions, ProcessDocumentAction assigns one property from a path-and-value action, and CopyTo,
 * Clone and ToNode copy or project the values.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot {
    
    
    /// <summary>
    /// The record is a plain mutable object. Every data property setter notifies only when the
    /// value really changes, and nothing is checked on assignment, so an instance can hold values
    /// that Validate later reports. The FieldAttribute markers state per-field rules for code that
    /// inspects attributes, while the methods below hard-code the same rules as literals. A rule
    /// change therefore has to be made both in the attribute and in the matching Validate method.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="nrpotType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot")]
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
    public class nrpotType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrpotType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Backing delegate for PropertyChanged. The add and remove accessors replace it with a
        /// newly combined delegate through a compare-and-swap loop instead of changing it in place.
        /// Null means no handler is attached.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Created lazily by the AccessControl getter on first read, so it stays null until someone
        /// asks for it but is never handed out as null. No method in this class serializes, diffs
        /// or copies it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Second lazily created access-control object, exposed through AccessControlPrev with the
        /// same create-on-first-read behaviour. Like _AccessControl, it takes no part in
        /// serialization, validation, diffing or copying here.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// The data fields are protected, so a derived type can write them directly, but doing so
        /// skips the change check, PropertyChanged and the TreeExtensions listener call. For string
        /// fields, null means the attribute is absent and is reported as Required. An empty string
        /// counts as present and goes on to the pattern check, which for prodcis demands 9 or 10
        /// digits.
        /// </summary>
        protected string _prodcis;
        
        /// <summary>
        /// Nullable schema date; null means absent and is reported as Required. Deserialize fills
        /// it through Date.Parse, and Serialize turns it back into text through
        /// XmlConvertAtomic.ToString.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _pdatnar;
        
        /// <summary>
        /// Kept as text rather than a number, so leading zeros survive a round trip. Validation
        /// accepts exactly six digits with an optional leading minus, for example 012345 or
        /// -012345.
        /// </summary>
        protected string _pobec;
        
        /// <summary>
        /// BigInteger rather than int, so parsing is not bound to a fixed width. The one-digit
        /// limit is enforced only by ValidatePkzam, never when the value is set or parsed.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _pkzam;
        
        /// <summary>
        /// Text restricted by validation to one character from 0 to 5. Because it is text, a value
        /// such as 05 is kept as written and fails the pattern instead of being normalised to 5.
        /// </summary>
        protected string _prostav;
        
        /// <summary>
        /// The two-character limit appears in the MaxLength annotation, in FieldAttribute and in
        /// ValidatePzemepobyt. Only the last of these is applied by the code here.
        /// </summary>
        protected string _pzemepobyt;
        
        /// <summary>
        /// Same required 1-to-2-character rule as _pzemepobyt, reported with its own XsdLineNr.
        /// </summary>
        protected string _pstaobc;
        
        /// <summary>
        /// Optional flag kept as text. Null means absent and is skipped by validation and by
        /// ToNode, while any non-null value must be exactly 0 or 1.
        /// </summary>
        protected string _ppobytcr;
        
        /// <summary>
        /// Required single-character text. The pattern allows 1 to 9, so 0 is rejected even though
        /// it is a digit.
        /// </summary>
        protected string _pvzdela;
        
        /// <summary>
        /// Required count limited to one digit. Minus signs are not counted, so -3 passes the digit
        /// check as well as 3.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _ppopor;
        
        /// <summary>
        /// Required, with at most one digit; same checks as _ppopor, reported under the ppozive
        /// path.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _ppozive;
        
        /// <summary>
        /// Required, with at most one digit. ProcessDocumentAction sets it through
        /// IntegerValue.Value, so an action cannot clear it to null.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _ppoint;
        
        /// <summary>
        /// Required, with at most one digit. Like every other BigInteger field, GetActions compares
        /// it by value.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _pposap;
        
        /// <summary>
        /// Required code limited to one digit. Its name is a prefix of the optional pdiagtehklin,
        /// and ProcessDocumentAction tells the two apart by path length: 8 versus 12.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _pdiagteh;
        
        /// <summary>
        /// Optional. Null means absent, so Validate skips it, ToNode omits it, and
        /// ProcessDocumentAction can clear it with a null IntegerValue.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _pdiagtehklin;
        
        /// <summary>
        /// Required code limited to one digit. It shares the pklasteh prefix with two other fields,
        /// which ProcessDocumentAction separates by path lengths 11, 15 and 13.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _pklastehlok;
        
        /// <summary>
        /// Optional code, at most one digit when present. When null it is left out of ToNode and
        /// skipped by ValidatePklastehcetnost.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _pklastehcetnost;
        
        /// <summary>
        /// Required code limited to one digit. An action sets it through IntegerValue.Value, like
        /// the other required integers.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _pklastehprosp;
        
        /// <summary>
        /// Required text restricted to one character from 1 to 5.
        /// </summary>
        protected string _pdrupot;
        
        /// <summary>
        /// Optional flag kept as text. When present it must equal 0 or 1 by exact string
        /// comparison, so values such as " 1" or "true" fail.
        /// </summary>
        protected string _pzdrduvupt;
        
        /// <summary>
        /// Required nullable date parsed with Date.Parse during deserialization. As with _pdatnar,
        /// this class applies no range or ordering check to it.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _pdapot;
        
        /// <summary>
        /// Required two-digit text with an optional minus sign, so 08 passes but 8 fails. It is
        /// kept as text so the leading zero is not lost.
        /// </summary>
        protected string _pstari;
        
        /// <summary>
        /// Optional number limited to four digits: 9999 passes, while 10000 has five digits and is
        /// reported.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _phmot;
        
        /// <summary>
        /// Optional number with the same four-digit limit as _phmot. ProcessDocumentAction reaches
        /// it only through the phmot prefix plus a path length of 9.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _phmotplac;
        
        /// <summary>
        /// Required number limited to two digits: 99 passes, while 100 is reported with an actual
        /// digit count of 3.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _pnyngrav;
        
        /// <summary>
        /// Optional number, at most two digits when present.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _pinprediag;
        
        /// <summary>
        /// Optional number, at most two digits when present. It is the last numeric field in every
        /// ordered list in this class.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _pzpprov;
        
        /// <summary>
        /// Optional text of 1 to 50 characters. An empty string is present and fails MinLength;
        /// null is absent and passes.
        /// </summary>
        protected string _jmeno;
        
        /// <summary>
        /// Same optional 1-to-50-character rule as _jmeno. It is the last attribute written, read,
        /// validated, diffed and copied.
        /// </summary>
        protected string _prijmeni;
        
        /// <summary>
        /// Holds the Block value exactly as given. It has no change notification and is not
        /// serialized, diffed or copied.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType block;
        
        /// <summary>
        /// Reference exposed as __Parent. It is stored without notification and is not copied by
        /// CopyToAtomic or Clone.
        /// </summary>
        private object parent;

        /// <summary>
        /// Runs InitDefaults. Because InitDefaults is virtual, a derived override runs here, before
        /// the derived constructor's own body.
        /// </summary>
        public nrpotType() {
            this.InitDefaults();
        }

        /// <summary>
        /// Lets callers skip InitDefaults. GetActions uses new nrpotType(false) as the empty
        /// baseline of a create diff, so that baseline never depends on defaults an override might
        /// set.
        /// </summary>
        public nrpotType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }

        /// <summary>
        /// Sets nothing here, so a fresh instance has every field null. An override's defaults
        /// survive Deserialize for every attribute missing from the XML. Clone overwrites all 29
        /// data properties, so no defaults survive there.
        /// </summary>
        public virtual void InitDefaults() {
        }

        /// <summary>
        /// Custom accessors keep subscription lock-free. Each add or remove builds a new delegate
        /// and publishes it only if the field still holds the delegate the attempt started from.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            add {
                // Worked case: two threads add handlers at once and both read the same a. Only the
                // first CompareExchange finds the field unchanged. The second gets back the first
                // thread's delegate, sees it differ from its b, and loops to combine onto that
                // newer value, so neither handler is lost.
                System.ComponentModel.PropertyChangedEventHandler a = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler b1 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(b, value)));
                    // CompareExchange returns the value the field held before the call. If that
                    // equals b, the swap happened and the loop ends.
                    a = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, b1, b);
                }
                while ((object.ReferenceEquals(a, b) == false));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            remove {
                // Mirrors add. Delegate.Remove drops the last matching occurrence of value, and
                // removing a handler that is not attached returns the same delegate, so the swap
                // succeeds with no effect.
                System.ComponentModel.PropertyChangedEventHandler a = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler b1 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, b1, b);
                }
                while ((object.ReferenceEquals(a, b) == false));
            }
        }

        /// <summary>
        /// Raises PropertyChanged, then always calls TreeExtensions.NotifyListener with the same
        /// property name, even when no handler is attached. Setters pass their names explicitly;
        /// CallerMemberName fills the name only when a caller omits it.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // An exception from a handler is caught and written to Trace, so a failing subscriber
            // cannot abort a setter whose value is already stored. Handlers after the failing one
            // in the invocation list are not invoked for that change.
            try {
                if ((this.propertyChanged != null)) {
                    this.propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Outside the try block, so an exception from the listener call reaches the setter's
            // caller, after the new value has already been stored.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes every data property as an unqualified attribute on an element the caller has
        /// already opened. The order matches Deserialize's reading order and Validate's checking
        /// order. Nullable numbers and dates are first turned into text by
        /// XmlConvertAtomic.ToString, while strings are passed as they are. Whether an absent value
        /// produces an attribute is left to XmlUtil.WriteAttribute.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // The trailing empty string is the attribute namespace. This matches the
            // allowed-attribute keys in Deserialize, which begin with a bare colon.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.prodcis, "prodcis", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pdatnar), "pdatnar", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pobec, "pobec", "");
            // BigInteger values are written in full with no digit-limit check, so an instance that
            // fails ValidatePkzam still serializes.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pkzam), "pkzam", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.prostav, "prostav", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pzemepobyt, "pzemepobyt", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pstaobc, "pstaobc", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ppobytcr, "ppobytcr", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pvzdela, "pvzdela", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ppopor), "ppopor", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ppozive), "ppozive", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ppoint), "ppoint", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pposap), "pposap", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pdiagteh), "pdiagteh", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pdiagtehklin), "pdiagtehklin", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pklastehlok), "pklastehlok", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pklastehcetnost), "pklastehcetnost", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pklastehprosp), "pklastehprosp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pdrupot, "pdrupot", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pzdrduvupt, "pzdrduvupt", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pdapot), "pdapot", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pstari, "pstari", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.phmot), "phmot", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.phmotplac), "phmotplac", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pnyngrav), "pnyngrav", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pinprediag), "pinprediag", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pzpprov), "pzpprov", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.jmeno, "jmeno", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.prijmeni, "prijmeni", "");
        }

        /// <summary>
        /// Wraps Serialize in a start and end tag named nrpotType in the record's namespace.
        /// Serialize writes no tags of its own, so this is how a standalone element is produced.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("nrpotType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Builds an instance from the element the reader is positioned on, in four phases. It
        /// rejects unknown attribute names, reads each known attribute into a new object, requires
        /// the element to have no child content, and moves the reader past the element. Problems
        /// found directly here are recorded through AddException rather than thrown, so the scan
        /// continues past the first unknown attribute or child node. Each attribute read runs
        /// inside xr.Try.
        /// </summary>
        public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot.nrpotType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            obvaRel.Xsd.UnexpectedAttributeException attributeException;
            obvaRel.Xsd.UnexpectedNodeException nodeException;
            int depth;
            // AttributeReader pairs the reader with the object under construction, so each
            // per-attribute read can be passed to xr.Try as a parameterless Action.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot.nrpotType.AttributeReader reader = new nrpotType.AttributeReader();
            reader.xr = xr;
            // MoveToFirstAttribute returns false for an element with no attributes. In that case
            // the name check is skipped entirely and the reader stays on the element.
            if (reader.xr.MoveToFirstAttribute()) {
                // Keys are the namespace URI, a colon and the local name; every allowed key starts
                // with a bare colon because these attributes have no namespace. Worked case: an
                // unprefixed prodcis yields ":prodcis" and passes. A prodcis attribute in some
                // namespace N yields "N:prodcis" and is reported.
                System.Collections.Generic.HashSet<string> allowedAttributes = new System.Collections.Generic.HashSet<string>();
                allowedAttributes.Add(":prodcis");
                allowedAttributes.Add(":pdatnar");
                allowedAttributes.Add(":pobec");
                allowedAttributes.Add(":pkzam");
                allowedAttributes.Add(":prostav");
                allowedAttributes.Add(":pzemepobyt");
                allowedAttributes.Add(":pstaobc");
                allowedAttributes.Add(":ppobytcr");
                allowedAttributes.Add(":pvzdela");
                allowedAttributes.Add(":ppopor");
                allowedAttributes.Add(":ppozive");
                allowedAttributes.Add(":ppoint");
                allowedAttributes.Add(":pposap");
                allowedAttributes.Add(":pdiagteh");
                allowedAttributes.Add(":pdiagtehklin");
                allowedAttributes.Add(":pklastehlok");
                allowedAttributes.Add(":pklastehcetnost");
                allowedAttributes.Add(":pklastehprosp");
                allowedAttributes.Add(":pdrupot");
                allowedAttributes.Add(":pzdrduvupt");
                allowedAttributes.Add(":pdapot");
                allowedAttributes.Add(":pstari");
                allowedAttributes.Add(":phmot");
                allowedAttributes.Add(":phmotplac");
                allowedAttributes.Add(":pnyngrav");
                allowedAttributes.Add(":pinprediag");
                allowedAttributes.Add(":pzpprov");
                allowedAttributes.Add(":jmeno");
                allowedAttributes.Add(":prijmeni");
                do {
                    // Namespace declarations (the xmlns namespace) and XML Schema instance
                    // attributes are exempt, so a document can declare prefixes or carry xsi hints
                    // without error. Any other name not in the set is recorded as an
                    // UnexpectedAttributeException carrying the type's schema position, and the
                    // loop moves on.
                    if ((((reader.xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (reader.xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && (allowedAttributes.Contains((reader.xr.NamespaceURI + (":" + reader.xr.LocalName))) == false))) {
                        // The exception is built while the reader is still on the offending
                        // attribute, before MoveToNextAttribute advances it.
                        global::obvaRel.Xsd.XmlReaderEx xmlReaderEx = reader.xr;
                        attributeException = new obvaRel.Xsd.UnexpectedAttributeException(reader.xr);
                        attributeException.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd";
                        attributeException.XsdLineNr = new System.Nullable<int>(25);
                        xmlReaderEx.AddException(attributeException);
                    }
                }
                while (reader.xr.MoveToNextAttribute());
            }
            // The object is created only after the name scan, using the parameterless constructor,
            // so InitDefaults has run. Any property whose attribute is missing keeps its default,
            // which in this class is null.
            reader.o = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot.nrpotType();
            // Each known attribute is looked up by name with an empty namespace. A missing one
            // leaves the property unset; a present one is read inside xr.Try, which also receives
            // its schema file and XsdLineNr. The order of these blocks does not change the result,
            // because each read sets a different property.
            if (reader.xr.MoveToAttribute("prodcis", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadProdcis), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 26);
            }
            // ReadPdatnar parses through Date.Parse. Unparseable text never reaches the property,
            // because the exception comes before the assignment.
            if (reader.xr.MoveToAttribute("pdatnar", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPdatnar), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 31);
            }
            if (reader.xr.MoveToAttribute("pobec", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPobec), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 36);
            }
            // Numbers are parsed into BigInteger without a digit limit. A value such as 42 is
            // accepted here and reported later by ValidatePkzam.
            if (reader.xr.MoveToAttribute("pkzam", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPkzam), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 42);
            }
            if (reader.xr.MoveToAttribute("prostav", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadProstav), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 48);
            }
            if (reader.xr.MoveToAttribute("pzemepobyt", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPzemepobyt), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 54);
            }
            if (reader.xr.MoveToAttribute("pstaobc", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPstaobc), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 59);
            }
            if (reader.xr.MoveToAttribute("ppobytcr", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPpobytcr), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 65);
            }
            if (reader.xr.MoveToAttribute("pvzdela", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPvzdela), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 70);
            }
            if (reader.xr.MoveToAttribute("ppopor", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPpopor), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 75);
            }
            if (reader.xr.MoveToAttribute("ppozive", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPpozive), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 80);
            }
            if (reader.xr.MoveToAttribute("ppoint", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPpoint), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 85);
            }
            if (reader.xr.MoveToAttribute("pposap", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPposap), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 90);
            }
            if (reader.xr.MoveToAttribute("pdiagteh", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPdiagteh), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 95);
            }
            if (reader.xr.MoveToAttribute("pdiagtehklin", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPdiagtehklin), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 101);
            }
            if (reader.xr.MoveToAttribute("pklastehlok", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPklastehlok), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 107);
            }
            if (reader.xr.MoveToAttribute("pklastehcetnost", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPklastehcetnost), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 113);
            }
            if (reader.xr.MoveToAttribute("pklastehprosp", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPklastehprosp), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 119);
            }
            if (reader.xr.MoveToAttribute("pdrupot", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPdrupot), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 125);
            }
            if (reader.xr.MoveToAttribute("pzdrduvupt", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPzdrduvupt), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 131);
            }
            if (reader.xr.MoveToAttribute("pdapot", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPdapot), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 136);
            }
            if (reader.xr.MoveToAttribute("pstari", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPstari), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 141);
            }
            if (reader.xr.MoveToAttribute("phmot", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPhmot), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 146);
            }
            if (reader.xr.MoveToAttribute("phmotplac", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPhmotplac), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 151);
            }
            if (reader.xr.MoveToAttribute("pnyngrav", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPnyngrav), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 156);
            }
            if (reader.xr.MoveToAttribute("pinprediag", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPinprediag), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 162);
            }
            if (reader.xr.MoveToAttribute("pzpprov", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPzpprov), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 168);
            }
            if (reader.xr.MoveToAttribute("jmeno", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadJmeno), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 174);
            }
            if (reader.xr.MoveToAttribute("prijmeni", "")) {
                reader.xr.Try(new global::System.Action(reader.ReadPrijmeni), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd", 179);
            }
            // Returns the reader from the last attribute to the element node itself.
            // IsEmptyElement and Depth below are only meaningful there.
            reader.xr.MoveToElement();
            // An empty element such as <nrpotType .../> has no end tag to look for. An element
            // with a separate end tag must contain nothing, so the node right after the start tag
            // has to be that end tag.
            if ((reader.xr.IsEmptyElement == false)) {
                // The start tag's depth is saved so the skip loop can find the matching end tag,
                // which sits at the same depth.
                depth = reader.xr.Depth;
                // ObjectParsingStart is called in both branches before any Read, and
                // ObjectParsingEnd after the final Read. Every returned object is therefore
                // bracketed by the pair.
                reader.xr.ObjectParsingStart(reader.o);
                reader.xr.Read();
                // Any node other than the end tag is recorded once as an UnexpectedNodeException.
                // The loop then reads forward until it is back at the saved depth, discarding
                // everything in between. Worked case: for <nrpotType><x/></nrpotType> with the
                // start tag at depth 2, Read lands on <x/> at depth 3 and one exception is added.
                // The next Read reaches the end tag at depth 2 and the loop stops.
                if ((reader.xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    global::obvaRel.Xsd.XmlReaderEx xmlReaderEx = reader.xr;
                    nodeException = new obvaRel.Xsd.UnexpectedNodeException(reader.xr);
                    nodeException.XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd";
                    nodeException.XsdLineNr = new System.Nullable<int>(25);
                    xmlReaderEx.AddException(nodeException);
                    while (reader.xr.Read()) {
                        if ((reader.xr.Depth == depth)) {
                            break;
                        }
                    }
                }
            }
            else {
                reader.xr.ObjectParsingStart(reader.o);
            }
            // Moves past the end tag, or past the empty element, so the caller resumes at whatever
            // follows this element.
            reader.xr.Read();
            reader.xr.ObjectParsingEnd(reader.o);
            // The object is returned even when problems were recorded. Callers learn about those
            // from the reader, not from the return value.
            return reader.o;
        }

        /// <summary>
        /// Tests only the reader's current node, which must be an element with the given local name
        /// and namespace. Attributes and content are not inspected, so true does not mean
        /// Deserialize will record no problems.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, System.Nullable<int> index=0) {
            if (calledFromDerived == false) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Call order affects only the order in which violations appear in ctx; the checks read
            // no shared state and do not depend on each other.
            this.ValidateProdcis(ctx, path);
            this.ValidatePdatnar(ctx, path);
            this.ValidatePobec(ctx, path);
            this.ValidatePkzam(ctx, path);
            this.ValidateProstav(ctx, path);
            this.ValidatePzemepobyt(ctx, path);
            this.ValidatePstaobc(ctx, path);
            this.ValidatePpobytcr(ctx, path);
            this.ValidatePvzdela(ctx, path);
            this.ValidatePpopor(ctx, path);
            this.ValidatePpozive(ctx, path);
            this.ValidatePpoint(ctx, path);
            this.ValidatePposap(ctx, path);
            this.ValidatePdiagteh(ctx, path);
            this.ValidatePdiagtehklin(ctx, path);
            this.ValidatePklastehlok(ctx, path);
            this.ValidatePklastehcetnost(ctx, path);
            this.ValidatePklastehprosp(ctx, path);
            this.ValidatePdrupot(ctx, path);
            this.ValidatePzdrduvupt(ctx, path);
            this.ValidatePdapot(ctx, path);
            this.ValidatePstari(ctx, path);
            this.ValidatePhmot(ctx, path);
            this.ValidatePhmotplac(ctx, path);
            this.ValidatePnyngrav(ctx, path);
            this.ValidatePinprediag(ctx, path);
            this.ValidatePzpprov(ctx, path);
            this.ValidateJmeno(ctx, path);
            this.ValidatePrijmeni(ctx, path);
            if (calledFromDerived == false) {
                // The closing hook runs after every field check has added its violations.
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// FieldAttribute repeats the 9-to-10-digit pattern and the Required flag that
        /// ValidateProdcis hard-codes. Changing one without the other makes attribute-driven code
        /// and Validate disagree.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="prodcis", Description="Rodné číslo", Pattern="^([0-9]{9,10})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:prodcis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="prodcis")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="prodcis")]
        public string prodcis {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._prodcis;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                // Strings compare by value, so assigning an equal string, or null over null,
                // raises nothing. Any other assignment stores the value first and then notifies,
                // so handlers see the new value.
                if ((value != this._prodcis)) {
                    this._prodcis = value;
                    this.NotifyPropertyChanged("prodcis");
                }
            }
        }

        /// <summary>
        /// Null is the only case reported as Required; any present value, even an empty one, goes
        /// to the pattern check. Worked cases: 123456789 and 1234567890 pass. 12345678 (8 digits),
        /// 12345678901 (11 digits) and 123456/7890 each give a Pattern violation that carries the
        /// pattern and the offending text.
        /// </summary>
        public void ValidateProdcis(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.prodcis == null) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@prodcis]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(26)});
            }
            else {
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.prodcis ?? ""), "^([0-9]{9,10})$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@prodcis]"), "Pattern", "@\"^([0-9]{9,10})$\"", this.prodcis, this.prodcis) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(26)});
                }
            }
        }
        
        /// <summary>
        /// Unlike the string properties, this one has no XmlAttribute marker. The hand-written
        /// Serialize and Deserialize do not depend on that marker.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="pdatnar", Description="*Datum narození", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pdatnar", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pdatnar")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> pdatnar {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pdatnar;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                // The lifted != on nullable dates treats two nulls as equal and null versus a
                // value as different. Clearing a set date therefore notifies once, and clearing it
                // again does not.
                if ((value != this._pdatnar)) {
                    this._pdatnar = value;
                    this.NotifyPropertyChanged("pdatnar");
                }
            }
        }

        /// <summary>
        /// Checks presence only. Any parsed date passes, with no range check and no comparison
        /// against pdapot.
        /// </summary>
        public void ValidatePdatnar(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pdatnar.HasValue == false) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pdatnar]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(31)});
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="pobec", Description="Obec bydliště dle číselníku Obec ", Pattern="^(-?[0-9]{6})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pobec", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pobec")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="pobec")]
        public string pobec {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pobec;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pobec)) {
                    this._pobec = value;
                    this.NotifyPropertyChanged("pobec");
                }
            }
        }

        /// <summary>
        /// The pattern is six digits with an optional leading minus. Worked cases: 012345 and
        /// -012345 pass; 12345, 1234567 and +012345 fail.
        /// </summary>
        public void ValidatePobec(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pobec == null) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pobec]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(36)});
            }
            else {
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.pobec ?? ""), "^(-?[0-9]{6})$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pobec]"), "Pattern", "@\"^(-?[0-9]{6})$\"", this.pobec, this.pobec) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(36)});
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="pkzam", Description="Klasifikace zaměstnání dle číselníku KlasifikaceZamestnaniJednomistna ", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pkzam", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pkzam")]
        public System.Nullable<System.Numerics.BigInteger> pkzam {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pkzam;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                // Lifted comparison on nullable BigInteger: null to 5 and 5 to 6 notify, while 5
                // to 5 and null to null do not.
                if ((value != this._pkzam)) {
                    this._pkzam = value;
                    this.NotifyPropertyChanged("pkzam");
                }
            }
        }

        /// <summary>
        /// The TotalDigits check removes every non-digit from the decimal text and counts what is
        /// left. Worked cases: 7 gives "7", length 1, accepted. 12 gives "12", length 2, reported
        /// with 2 as the actual count. -5 gives "-5", the minus is removed, length 1, accepted. The
        /// count is computed a second time when the violation is built.
        /// </summary>
        public void ValidatePkzam(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pkzam.HasValue == false) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pkzam]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(42)});
            }
            else {
                if ((System.Text.RegularExpressions.Regex.Replace(this.pkzam.ToString(), @"\D", string.Empty).Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pkzam]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(this.pkzam.ToString(), @"\D", string.Empty).Length, this.pkzam) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(42)});
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="prostav", Description="Rodinný stav dle číselníku Stav ", Pattern="^([0-5])$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:prostav", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="prostav")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="prostav")]
        public string prostav {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._prostav;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._prostav)) {
                    this._prostav = value;
                    this.NotifyPropertyChanged("prostav");
                }
            }
        }

        /// <summary>
        /// The pattern allows exactly one character from 0 to 5: 3 passes, while 6, 03 and an empty
        /// string fail.
        /// </summary>
        public void ValidateProstav(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.prostav == null) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@prostav]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(48)});
            }
            else {
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.prostav ?? ""), "^([0-5])$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@prostav]"), "Pattern", "@\"^([0-5])$\"", this.prostav, this.prostav) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(48)});
                }
            }
        }
        
        /// <summary>
        /// The MaxLength(2) annotation and the FieldAttribute bounds duplicate the checks in
        /// ValidatePzemepobyt; Validate applies only its own literal limits.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="pzemepobyt")]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        [obvaRel.Util.FieldAttribute(Label="pzemepobyt", Description="*Země obvyklého pobytu dle číselníku Zeme, kód a2", MinLength=1, MaxLength=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pzemepobyt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="pzemepobyt")]
        public string pzemepobyt {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pzemepobyt;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pzemepobyt)) {
                    this._pzemepobyt = value;
                    this.NotifyPropertyChanged("pzemepobyt");
                }
            }
        }

        /// <summary>
        /// Length is counted in UTF-16 code units with no restriction on which characters appear,
        /// so any one or two characters pass. Worked cases: an empty string gives MinLength with
        /// actual length 0; CZE gives MaxLength with actual length 3; CZ passes. The two checks can
        /// never both fire for one value.
        /// </summary>
        public void ValidatePzemepobyt(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pzemepobyt == null) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pzemepobyt]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(54)});
            }
            else {
                if ((this.pzemepobyt.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pzemepobyt]"), "MinLength", "1", this.pzemepobyt.Length, this.pzemepobyt) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(54)});
                }
                if ((this.pzemepobyt.Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pzemepobyt]"), "MaxLength", "2", this.pzemepobyt.Length, this.pzemepobyt) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(54)});
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="pstaobc")]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        [obvaRel.Util.FieldAttribute(Label="pstaobc", Description="Státní občanství dle číselníku Zeme, kód a2 ", MinLength=1, MaxLength=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pstaobc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="pstaobc")]
        public string pstaobc {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pstaobc;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pstaobc)) {
                    this._pstaobc = value;
                    this.NotifyPropertyChanged("pstaobc");
                }
            }
        }

        /// <summary>
        /// Same rules as ValidatePzemepobyt: present, and 1 or 2 characters long, reported under
        /// the pstaobc path.
        /// </summary>
        public void ValidatePstaobc(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pstaobc == null) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pstaobc]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(59)});
            }
            else {
                if ((this.pstaobc.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pstaobc]"), "MinLength", "1", this.pstaobc.Length, this.pstaobc) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(59)});
                }
                if ((this.pstaobc.Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pstaobc]"), "MaxLength", "2", this.pstaobc.Length, this.pstaobc) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(59)});
                }
            }
        }
        
        /// <summary>
        /// The Enumeration list in FieldAttribute mirrors the array hard-coded in ValidatePpobytcr,
        /// and the two must be kept in step.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="ppobytcr", Description=" * Trvalý pobyt v ČR (dle ROB) ano/ne - pouze u státního občanství jiného než CZ", Enumeration=new string[] {
            "0",
            "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:ppobytcr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ppobytcr")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ppobytcr")]
        public string ppobytcr {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._ppobytcr;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._ppobytcr)) {
                    this._ppobytcr = value;
                    this.NotifyPropertyChanged("ppobytcr");
                }
            }
        }

        /// <summary>
        /// Optional, so null adds nothing. A present value must equal 0 or 1 exactly; an empty
        /// string, 2 or 01 each give an Enumeration violation.
        /// </summary>
        public void ValidatePpobytcr(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.ppobytcr != null) {
                string[] enumValues = new string[] {
                    "0",
                    "1"};
                if ((System.Linq.Enumerable.Contains(enumValues, (this.ppobytcr ?? "")) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ppobytcr]"), "Enumeration", "new []{\"0\", \"1\"}", this.ppobytcr, this.ppobytcr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(65)});
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(AttributeName="pvzdela")]
        [obvaRel.Util.FieldAttribute(Label="pvzdela", Description="Vzdělání dle číselníku Vzdelani, skupina platnosti 02", Pattern="^([1-9])$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pvzdela", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pvzdela")]
        public string pvzdela {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pvzdela;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pvzdela)) {
                    this._pvzdela = value;
                    this.NotifyPropertyChanged("pvzdela");
                }
            }
        }

        /// <summary>
        /// The pattern allows exactly one character from 1 to 9: 5 passes, while 0, 10 and an empty
        /// string fail.
        /// </summary>
        public void ValidatePvzdela(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pvzdela == null) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pvzdela]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(70)});
            }
            else {
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.pvzdela ?? ""), "^([1-9])$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pvzdela]"), "Pattern", "@\"^([1-9])$\"", this.pvzdela, this.pvzdela) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(70)});
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="ppopor", Description="Počet porodů", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:ppopor", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ppopor")]
        public System.Nullable<System.Numerics.BigInteger> ppopor {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._ppopor;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._ppopor)) {
                    this._ppopor = value;
                    this.NotifyPropertyChanged("ppopor");
                }
            }
        }

        /// <summary>
        /// Same digit counting as ValidatePkzam with a limit of one: 0 to 9 pass, and 10 is
        /// reported with 2 digits.
        /// </summary>
        public void ValidatePpopor(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.ppopor.HasValue == false) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ppopor]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(75)});
            }
            else {
                if ((System.Text.RegularExpressions.Regex.Replace(this.ppopor.ToString(), @"\D", string.Empty).Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ppopor]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(this.ppopor.ToString(), @"\D", string.Empty).Length, this.ppopor) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(75)});
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ppozive")]
        [obvaRel.Util.FieldAttribute(Label="ppozive", Description="Počet živě narozených dětí", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:ppozive", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> ppozive {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._ppozive;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._ppozive)) {
                    this._ppozive = value;
                    this.NotifyPropertyChanged("ppozive");
                }
            }
        }

        /// <summary>
        /// Same required one-digit rule as ValidatePpopor. No relation between the counts in
        /// different fields is checked here.
        /// </summary>
        public void ValidatePpozive(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.ppozive.HasValue == false) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ppozive]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(80)});
            }
            else {
                if ((System.Text.RegularExpressions.Regex.Replace(this.ppozive.ToString(), @"\D", string.Empty).Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ppozive]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(this.ppozive.ToString(), @"\D", string.Empty).Length, this.ppozive) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(80)});
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="ppoint")]
        [obvaRel.Util.FieldAttribute(Label="ppoint", Description="Počet dosavadních UPT", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:ppoint", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> ppoint {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._ppoint;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._ppoint)) {
                    this._ppoint = value;
                    this.NotifyPropertyChanged("ppoint");
                }
            }
        }

        /// <summary>
        /// Required, with one digit: a value of 12 gives a TotalDigits violation with 2 as the
        /// actual count.
        /// </summary>
        public void ValidatePpoint(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.ppoint.HasValue == false) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ppoint]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(85)});
            }
            else {
                if ((System.Text.RegularExpressions.Regex.Replace(this.ppoint.ToString(), @"\D", string.Empty).Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ppoint]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(this.ppoint.ToString(), @"\D", string.Empty).Length, this.ppoint) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(85)});
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="pposap")]
        [obvaRel.Util.FieldAttribute(Label="pposap", Description="Počet dosavadních samovolných potratů", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pposap", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> pposap {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pposap;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pposap)) {
                    this._pposap = value;
                    this.NotifyPropertyChanged("pposap");
                }
            }
        }

        /// <summary>
        /// Required, with one digit. A missing value yields only the Required violation, never a
        /// TotalDigits one, because the digit check sits in the else branch.
        /// </summary>
        public void ValidatePposap(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pposap.HasValue == false) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pposap]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(90)});
            }
            else {
                if ((System.Text.RegularExpressions.Regex.Replace(this.pposap.ToString(), @"\D", string.Empty).Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pposap]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(this.pposap.ToString(), @"\D", string.Empty).Length, this.pposap) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(90)});
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="pdiagteh", Description="*Diagnostika těhotenství dle číselníku Diagnostikatehotenstvi ", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pdiagteh", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pdiagteh")]
        public System.Nullable<System.Numerics.BigInteger> pdiagteh {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pdiagteh;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pdiagteh)) {
                    this._pdiagteh = value;
                    this.NotifyPropertyChanged("pdiagteh");
                }
            }
        }

        /// <summary>
        /// Presence and digit count are the only rules, so any value from -9 to 9 passes.
        /// </summary>
        public void ValidatePdiagteh(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pdiagteh.HasValue == false) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pdiagteh]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(95)});
            }
            else {
                if ((System.Text.RegularExpressions.Regex.Replace(this.pdiagteh.ToString(), @"\D", string.Empty).Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pdiagteh]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(this.pdiagteh.ToString(), @"\D", string.Empty).Length, this.pdiagteh) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(95)});
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="pdiagtehklin")]
        [obvaRel.Util.FieldAttribute(Label="pdiagtehklin", Description="*Specifikace klinické diagnostiky těhotenství dle číselníku DiagnostikaTehotenstviKlinicka ", TotalDigits=1, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pdiagtehklin", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> pdiagtehklin {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pdiagtehklin;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pdiagtehklin)) {
                    this._pdiagtehklin = value;
                    this.NotifyPropertyChanged("pdiagtehklin");
                }
            }
        }

        /// <summary>
        /// Optional, so the digit check runs only when a value is present and null adds nothing. 3
        /// passes; 13 is reported with 2 digits.
        /// </summary>
        public void ValidatePdiagtehklin(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pdiagtehklin.HasValue) {
                if ((System.Text.RegularExpressions.Regex.Replace(this.pdiagtehklin.ToString(), @"\D", string.Empty).Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pdiagtehklin]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(this.pdiagtehklin.ToString(), @"\D", string.Empty).Length, this.pdiagtehklin) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(101)});
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="pklastehlok", Description="*Klasifikace těhotenství dle lokalizace, hodnota dle číselníku KlasifikaceTehotenstviLokalizace ", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pklastehlok", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pklastehlok")]
        public System.Nullable<System.Numerics.BigInteger> pklastehlok {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pklastehlok;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pklastehlok)) {
                    this._pklastehlok = value;
                    this.NotifyPropertyChanged("pklastehlok");
                }
            }
        }

        /// <summary>
        /// Required and limited to one digit; same structure as ValidatePdiagteh.
        /// </summary>
        public void ValidatePklastehlok(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pklastehlok.HasValue == false) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pklastehlok]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(107)});
            }
            else {
                if ((System.Text.RegularExpressions.Regex.Replace(this.pklastehlok.ToString(), @"\D", string.Empty).Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pklastehlok]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(this.pklastehlok.ToString(), @"\D", string.Empty).Length, this.pklastehlok) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(107)});
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="pklastehcetnost")]
        [obvaRel.Util.FieldAttribute(Label="pklastehcetnost", Description="*Klasifikace těhotenství dle četnosti, hodnota dle číselníku KlasifikaceTehotenstviCetnost ", TotalDigits=1, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pklastehcetnost", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> pklastehcetnost {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pklastehcetnost;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pklastehcetnost)) {
                    this._pklastehcetnost = value;
                    this.NotifyPropertyChanged("pklastehcetnost");
                }
            }
        }

        /// <summary>
        /// Optional one-digit check with the same structure as ValidatePdiagtehklin.
        /// </summary>
        public void ValidatePklastehcetnost(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pklastehcetnost.HasValue) {
                if ((System.Text.RegularExpressions.Regex.Replace(this.pklastehcetnost.ToString(), @"\D", string.Empty).Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pklastehcetnost]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(this.pklastehcetnost.ToString(), @"\D", string.Empty).Length, this.pklastehcetnost) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(113)});
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="pklastehprosp")]
        [obvaRel.Util.FieldAttribute(Label="pklastehprosp", Description="*Klasifikace těhotenství dle prosperity, hodnota dle číselníku KlasifikaceTehotenstviProsperita ", TotalDigits=1, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pklastehprosp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> pklastehprosp {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pklastehprosp;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pklastehprosp)) {
                    this._pklastehprosp = value;
                    this.NotifyPropertyChanged("pklastehprosp");
                }
            }
        }

        /// <summary>
        /// Required and limited to one digit. As with the other required numbers, a missing value
        /// stops at the Required violation.
        /// </summary>
        public void ValidatePklastehprosp(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pklastehprosp.HasValue == false) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pklastehprosp]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(119)});
            }
            else {
                if ((System.Text.RegularExpressions.Regex.Replace(this.pklastehprosp.ToString(), @"\D", string.Empty).Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pklastehprosp]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(this.pklastehprosp.ToString(), @"\D", string.Empty).Length, this.pklastehprosp) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(119)});
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="pdrupot")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="pdrupot")]
        [obvaRel.Util.FieldAttribute(Label="pdrupot", Description="Druh potratu dle číselníku DruhPotratu ", Pattern="^([1-5])$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pdrupot", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        public string pdrupot {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pdrupot;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pdrupot)) {
                    this._pdrupot = value;
                    this.NotifyPropertyChanged("pdrupot");
                }
            }
        }

        /// <summary>
        /// The pattern allows one character from 1 to 5: 1 and 5 pass, while 0, 6 and 12 fail.
        /// </summary>
        public void ValidatePdrupot(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pdrupot == null) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pdrupot]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(125)});
            }
            else {
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.pdrupot ?? ""), "^([1-5])$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pdrupot]"), "Pattern", "@\"^([1-5])$\"", this.pdrupot, this.pdrupot) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(125)});
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(AttributeName="pzdrduvupt")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pzdrduvupt")]
        [obvaRel.Util.FieldAttribute(Label="pzdrduvupt", Description="*Zdravotní důvod u UPT ano/ne", Enumeration=new string[] {
            "0",
            "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pzdrduvupt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        public string pzdrduvupt {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pzdrduvupt;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pzdrduvupt)) {
                    this._pzdrduvupt = value;
                    this.NotifyPropertyChanged("pzdrduvupt");
                }
            }
        }

        /// <summary>
        /// Optional 0/1 flag with the same exact-match check as ValidatePpobytcr, reported under
        /// the pzdrduvupt path.
        /// </summary>
        public void ValidatePzdrduvupt(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pzdrduvupt != null) {
                string[] enumValues = new string[] {
                    "0",
                    "1"};
                if ((System.Linq.Enumerable.Contains(enumValues, (this.pzdrduvupt ?? "")) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pzdrduvupt]"), "Enumeration", "new []{\"0\", \"1\"}", this.pzdrduvupt, this.pzdrduvupt) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(131)});
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="pdapot", Description="Datum provedení potratu", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pdapot", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pdapot")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> pdapot {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pdapot;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pdapot)) {
                    this._pdapot = value;
                    this.NotifyPropertyChanged("pdapot");
                }
            }
        }

        /// <summary>
        /// Checks presence only; as with pdatnar, the date itself is not range-checked here.
        /// </summary>
        public void ValidatePdapot(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pdapot.HasValue == false) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pdapot]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(136)});
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="pstari")]
        [obvaRel.Util.FieldAttribute(Label="pstari", Description="Stáří plodu v týdnech", Pattern="^(-?[0-9]{2})$", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pstari", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="pstari")]
        public string pstari {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pstari;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pstari)) {
                    this._pstari = value;
                    this.NotifyPropertyChanged("pstari");
                }
            }
        }

        /// <summary>
        /// Two digits with an optional leading minus: 08, 40 and -12 pass, while 8, 100 and an
        /// empty string fail.
        /// </summary>
        public void ValidatePstari(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pstari == null) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pstari]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(141)});
            }
            else {
                if ((System.Text.RegularExpressions.Regex.IsMatch((this.pstari ?? ""), "^(-?[0-9]{2})$", System.Text.RegularExpressions.RegexOptions.Singleline) == false)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pstari]"), "Pattern", "@\"^(-?[0-9]{2})$\"", this.pstari, this.pstari) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(141)});
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="phmot")]
        [obvaRel.Util.FieldAttribute(Label="phmot", Description="Hmotnost (v gramech) plodu nad 17 týdnů", TotalDigits=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:phmot", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> phmot {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._phmot;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._phmot)) {
                    this._phmot = value;
                    this.NotifyPropertyChanged("phmot");
                }
            }
        }

        /// <summary>
        /// Optional four-digit limit: 0 and 9999 pass, and 10000 gives a TotalDigits violation with
        /// 5. -9999 also passes, because the minus is not counted.
        /// </summary>
        public void ValidatePhmot(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.phmot.HasValue) {
                if ((System.Text.RegularExpressions.Regex.Replace(this.phmot.ToString(), @"\D", string.Empty).Length > 4)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@phmot]"), "TotalDigits", "4", System.Text.RegularExpressions.Regex.Replace(this.phmot.ToString(), @"\D", string.Empty).Length, this.phmot) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(146)});
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="phmotplac")]
        [obvaRel.Util.FieldAttribute(Label="phmotplac", Description="*Hmotnost placenty v gramech ", TotalDigits=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:phmotplac", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        public System.Nullable<System.Numerics.BigInteger> phmotplac {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._phmotplac;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._phmotplac)) {
                    this._phmotplac = value;
                    this.NotifyPropertyChanged("phmotplac");
                }
            }
        }

        /// <summary>
        /// Same optional four-digit rule as ValidatePhmot, reported under the phmotplac path.
        /// </summary>
        public void ValidatePhmotplac(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.phmotplac.HasValue) {
                if ((System.Text.RegularExpressions.Regex.Replace(this.phmotplac.ToString(), @"\D", string.Empty).Length > 4)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@phmotplac]"), "TotalDigits", "4", System.Text.RegularExpressions.Regex.Replace(this.phmotplac.ToString(), @"\D", string.Empty).Length, this.phmotplac) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(151)});
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="pnyngrav", Description="Nynější gravidita dle číselníku NynejsiGravidita ", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pnyngrav", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pnyngrav")]
        public System.Nullable<System.Numerics.BigInteger> pnyngrav {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pnyngrav;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pnyngrav)) {
                    this._pnyngrav = value;
                    this.NotifyPropertyChanged("pnyngrav");
                }
            }
        }

        /// <summary>
        /// Required two-digit limit: 1 and 99 pass, and 100 is reported with 3.
        /// </summary>
        public void ValidatePnyngrav(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pnyngrav.HasValue == false) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pnyngrav]"), "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                XsdLineNr = new System.Nullable<int>(156)});
            }
            else {
                if ((System.Text.RegularExpressions.Regex.Replace(this.pnyngrav.ToString(), @"\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pnyngrav]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.pnyngrav.ToString(), @"\D", string.Empty).Length, this.pnyngrav) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(156)});
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="pinprediag", Description="Invazivní prenatální diagnostika dle číselníku InvazivniPrenatalniDiagnostika ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pinprediag", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pinprediag")]
        public System.Nullable<System.Numerics.BigInteger> pinprediag {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pinprediag;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pinprediag)) {
                    this._pinprediag = value;
                    this.NotifyPropertyChanged("pinprediag");
                }
            }
        }

        /// <summary>
        /// Optional two-digit limit, checked only when a value is present; 7 and 42 pass, 123 is
        /// reported with 3.
        /// </summary>
        public void ValidatePinprediag(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pinprediag.HasValue) {
                if ((System.Text.RegularExpressions.Regex.Replace(this.pinprediag.ToString(), @"\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pinprediag]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.pinprediag.ToString(), @"\D", string.Empty).Length, this.pinprediag) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(162)});
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="pzpprov", Description="UPT podle způsobu provedení dle číselníku ZpusobProvedeni ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:pzpprov", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pzpprov")]
        public System.Nullable<System.Numerics.BigInteger> pzpprov {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._pzpprov;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._pzpprov)) {
                    this._pzpprov = value;
                    this.NotifyPropertyChanged("pzpprov");
                }
            }
        }

        /// <summary>
        /// Optional two-digit limit; this is the last numeric check that Validate runs.
        /// </summary>
        public void ValidatePzpprov(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.pzpprov.HasValue) {
                if ((System.Text.RegularExpressions.Regex.Replace(this.pzpprov.ToString(), @"\D", string.Empty).Length > 2)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pzpprov]"), "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.pzpprov.ToString(), @"\D", string.Empty).Length, this.pzpprov) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(168)});
                }
            }
        }
        
        /// <summary>
        /// The MaxLength(50) annotation and the FieldAttribute bounds restate the 1-to-50 rule that
        /// ValidateJmeno applies with its own literals.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="jmeno")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.FieldAttribute(Label="jmeno", Description="Pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné AIFO, položka nebude ukládána v databázi", MinLength=1, MaxLength=50, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:jmeno", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="jmeno")]
        public string jmeno {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._jmeno;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._jmeno)) {
                    this._jmeno = value;
                    this.NotifyPropertyChanged("jmeno");
                }
            }
        }

        /// <summary>
        /// Optional, so null adds nothing. A present value must be 1 to 50 UTF-16 code units long:
        /// an empty string gives MinLength with actual 0, and a 51-character value gives MaxLength
        /// with 51.
        /// </summary>
        public void ValidateJmeno(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.jmeno != null) {
                if ((this.jmeno.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@jmeno]"), "MinLength", "1", this.jmeno.Length, this.jmeno) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(174)});
                }
                if ((this.jmeno.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@jmeno]"), "MaxLength", "50", this.jmeno.Length, this.jmeno) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(174)});
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="prijmeni", Description="Pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné AIFO, položka nebude ukládána v databázi", MinLength=1, MaxLength=50, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:prijmeni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="prijmeni")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="prijmeni")]
        public string prijmeni {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this._prijmeni;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                if ((value != this._prijmeni)) {
                    this._prijmeni = value;
                    this.NotifyPropertyChanged("prijmeni");
                }
            }
        }

        /// <summary>
        /// Same optional 1-to-50 length rule as ValidateJmeno, reported under the prijmeni path;
        /// this is the last check Validate runs.
        /// </summary>
        public void ValidatePrijmeni(obvaRel.Xsd.ValidationContext ctx, string path=null) {
            if (this.prijmeni != null) {
                if ((this.prijmeni.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@prijmeni]"), "MinLength", "1", this.prijmeni.Length, this.prijmeni) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(179)});
                }
                if ((this.prijmeni.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@prijmeni]"), "MaxLength", "50", this.prijmeni.Length, this.prijmeni) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrpot-4.02.03.xsd",
                                    XsdLineNr = new System.Nullable<int>(179)});
                }
            }
        }
        
        /// <summary>
        /// Plain getter and setter with no change check, no PropertyChanged and no listener call,
        /// unlike the data properties.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this.block;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this.block = value;
            }
        }
        
        /// <summary>
        /// Read-only property that creates its object on first access, so callers can use the
        /// result without a null check. With no setter, the instance can be modified but not
        /// replaced from outside.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Same create-on-first-read pattern as AccessControl, backed by _AccessControlPrev; the
        /// two are separate objects.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Assigns the one data property named by action.Path from the typed value in
        /// action.Value._choice_0. The name is matched through a hand-written character tree: each
        /// level tests one character, and length tests prune names of the wrong size. Only an exact
        /// name matches. An unknown, empty or null path, or a name with extra characters, changes
        /// nothing and reports nothing. Assignments go through the setters, so real changes raise
        /// PropertyChanged.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null Path is treated as empty. It falls through to the jmeno branch, fails that
            // length test and changes nothing.
            string Path = (action.Path ?? "");
            // Every name except jmeno starts with p, so the first split is p versus everything
            // else; the final else branch handles jmeno.
            if (((Path.Length >= 1) 
                        && (Path[0] == 'p'))) {
                if (((Path.Length >= 2) 
                            && (Path[1] == 'r'))) {
                    if (((Path.Length >= 3) 
                                && (Path[2] == 'o'))) {
                        // prodcis and prostav both have seven characters and share pro, so the
                        // fourth character decides: d leads to prodcis, otherwise s leads to
                        // prostav. Worked case: the path prostav fails Path[3]=='d' here and is
                        // assigned in the else branch.
                        if (((Path.Length == 7) 
                                    && (Path[3] == 'd'))) {
                            if (((Path.Length == 7) 
                                        && (Path[4] == 'c'))) {
                                if (((Path.Length == 7) 
                                            && (Path[5] == 'i'))) {
                                    if (((Path.Length == 7) 
                                                && (Path[6] == 's'))) {
                                        // ^prodcis
                                        this.prodcis = action.Value._choice_0.StringValue;
                                    }
                                }
                            }
                        }
                        else {
                            if (((Path.Length == 7) 
                                        && (Path[3] == 's'))) {
                                if (((Path.Length == 7) 
                                            && (Path[4] == 't'))) {
                                    if (((Path.Length == 7) 
                                                && (Path[5] == 'a'))) {
                                        if (((Path.Length == 7) 
                                                    && (Path[6] == 'v'))) {
                                            // ^prostav
                                            this.prostav = action.Value._choice_0.StringValue;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else {
                        // When the third character after pr is not o, only the eight-character
                        // prijmeni is accepted, read from StringValue.
                        if (((Path.Length == 8) 
                                    && (Path[2] == 'i'))) {
                            if (((Path.Length == 8) 
                                        && (Path[3] == 'j'))) {
                                if (((Path.Length == 8) 
                                            && (Path[4] == 'm'))) {
                                    if (((Path.Length == 8) 
                                                && (Path[5] == 'e'))) {
                                        if (((Path.Length == 8) 
                                                    && (Path[6] == 'n'))) {
                                            if (((Path.Length == 8) 
                                                        && (Path[7] == 'i'))) {
                                                // ^prijmeni
                                                this.prijmeni = action.Value._choice_0.StringValue;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    // A second character d groups pdatnar, pdapot, pdiagteh, pdiagtehklin and
                    // pdrupot. The third character splits them into the pda, pdi and pdr families.
                    if (((Path.Length >= 2) 
                                && (Path[1] == 'd'))) {
                        if (((Path.Length >= 3) 
                                    && (Path[2] == 'a'))) {
                            // pdatnar (7 characters) and pdapot (6 characters) share pda, so
                            // length together with the fourth character chooses between them.
                            if (((Path.Length == 7) 
                                        && (Path[3] == 't'))) {
                                if (((Path.Length == 7) 
                                            && (Path[4] == 'n'))) {
                                    if (((Path.Length == 7) 
                                                && (Path[5] == 'a'))) {
                                        // pdatnar is required, so the date is taken through
                                        // DateValue.Value. If the action carries no date,
                                        // Nullable.Value throws InvalidOperationException instead
                                        // of clearing the field.
                                        if (((Path.Length == 7) 
                                                    && (Path[6] == 'r'))) {
                                            // ^pdatnar
                                            this.pdatnar = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(action.Value._choice_0.DateValue.Value);
                                        }
                                    }
                                }
                            }
                            else {
                                if (((Path.Length == 6) 
                                            && (Path[3] == 'p'))) {
                                    if (((Path.Length == 6) 
                                                && (Path[4] == 'o'))) {
                                        // pdapot is also required and is read through
                                        // DateValue.Value in the same way as pdatnar.
                                        if (((Path.Length == 6) 
                                                    && (Path[5] == 't'))) {
                                            // ^pdapot
                                            this.pdapot = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(action.Value._choice_0.DateValue.Value);
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            // pdiagteh and pdiagtehklin share their first eight characters, so the
                            // checks up to index 7 only require a length of at least 8. Length 8
                            // then selects pdiagteh, and length 12 ending in klin selects
                            // pdiagtehklin. Worked case: pdiagtehklin passes indices 2 to 7, fails
                            // the length-8 test, and matches k, l, i, n at indices 8 to 11.
                            if (((Path.Length >= 8) 
                                        && (Path[2] == 'i'))) {
                                if (((Path.Length >= 8) 
                                            && (Path[3] == 'a'))) {
                                    if (((Path.Length >= 8) 
                                                && (Path[4] == 'g'))) {
                                        if (((Path.Length >= 8) 
                                                    && (Path[5] == 't'))) {
                                            if (((Path.Length >= 8) 
                                                        && (Path[6] == 'e'))) {
                                                if (((Path.Length >= 8) 
                                                            && (Path[7] == 'h'))) {
                                                    // The && true leaves only the length test: at length
                                                    // 8 there are no more characters to compare.
                                                    if (((Path.Length == 8) 
                                                                && true)) {
                                                        // ^pdiagteh
                                                        this.pdiagteh = new System.Nullable<System.Numerics.BigInteger>(action.Value._choice_0.IntegerValue.Value);
                                                    }
                                                    else {
                                                        if (((Path.Length == 12) 
                                                                    && (Path[8] == 'k'))) {
                                                            if (((Path.Length == 12) 
                                                                        && (Path[9] == 'l'))) {
                                                                if (((Path.Length == 12) 
                                                                            && (Path[10] == 'i'))) {
                                                                    // pdiagtehklin is optional, so the nullable
                                                                    // IntegerValue is assigned as is and null clears the
                                                                    // field. The required pdiagteh above goes through
                                                                    // .Value instead.
                                                                    if (((Path.Length == 12) 
                                                                                && (Path[11] == 'n'))) {
                                                                        // ^pdiagtehklin
                                                                        this.pdiagtehklin = action.Value._choice_0.IntegerValue;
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
                            else {
                                // When the third character is neither a nor i, only the
                                // seven-character pdrupot remains in this family.
                                if (((Path.Length == 7) 
                                            && (Path[2] == 'r'))) {
                                    if (((Path.Length == 7) 
                                                && (Path[3] == 'u'))) {
                                        if (((Path.Length == 7) 
                                                    && (Path[4] == 'p'))) {
                                            if (((Path.Length == 7) 
                                                        && (Path[5] == 'o'))) {
                                                if (((Path.Length == 7) 
                                                            && (Path[6] == 't'))) {
                                                    // ^pdrupot
                                                    this.pdrupot = action.Value._choice_0.StringValue;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else {
                        // A second character o leads only to pobec, five characters long, read
                        // from StringValue.
                        if (((Path.Length == 5) 
                                    && (Path[1] == 'o'))) {
                            if (((Path.Length == 5) 
                                        && (Path[2] == 'b'))) {
                                if (((Path.Length == 5) 
                                            && (Path[3] == 'e'))) {
                                    if (((Path.Length == 5) 
                                                && (Path[4] == 'c'))) {
                                        // ^pobec
                                        this.pobec = action.Value._choice_0.StringValue;
                                    }
                                }
                            }
                        }
                        else {
                            // A second character k covers pkzam (length 5) and the three pklasteh
                            // names; the third character, z or l, picks the branch.
                            if (((Path.Length >= 2) 
                                        && (Path[1] == 'k'))) {
                                if (((Path.Length == 5) 
                                            && (Path[2] == 'z'))) {
                                    if (((Path.Length == 5) 
                                                && (Path[3] == 'a'))) {
                                        // pkzam is required, so IntegerValue.Value throws
                                        // InvalidOperationException when the action carries no
                                        // integer.
                                        if (((Path.Length == 5) 
                                                    && (Path[4] == 'm'))) {
                                            // ^pkzam
                                            this.pkzam = new System.Nullable<System.Numerics.BigInteger>(action.Value._choice_0.IntegerValue.Value);
                                        }
                                    }
                                }
                                else {
                                    // The pklasteh prefix spans indices 0 to 7, so those tests
                                    // only require a length of at least 8. The suffix then splits
                                    // by length and by its first letter: lok at 11, cetnost at 15
                                    // and prosp at 13.
                                    if (((Path.Length >= 8) 
                                                && (Path[2] == 'l'))) {
                                        if (((Path.Length >= 8) 
                                                    && (Path[3] == 'a'))) {
                                            if (((Path.Length >= 8) 
                                                        && (Path[4] == 's'))) {
                                                if (((Path.Length >= 8) 
                                                            && (Path[5] == 't'))) {
                                                    if (((Path.Length >= 8) 
                                                                && (Path[6] == 'e'))) {
                                                        if (((Path.Length >= 8) 
                                                                    && (Path[7] == 'h'))) {
                                                            if (((Path.Length == 11) 
                                                                        && (Path[8] == 'l'))) {
                                                                if (((Path.Length == 11) 
                                                                            && (Path[9] == 'o'))) {
                                                                    if (((Path.Length == 11) 
                                                                                && (Path[10] == 'k'))) {
                                                                        // ^pklastehlok
                                                                        this.pklastehlok = new System.Nullable<System.Numerics.BigInteger>(action.Value._choice_0.IntegerValue.Value);
                                                                    }
                                                                }
                                                            }
                                                            else {
                                                                if (((Path.Length == 15) 
                                                                            && (Path[8] == 'c'))) {
                                                                    if (((Path.Length == 15) 
                                                                                && (Path[9] == 'e'))) {
                                                                        if (((Path.Length == 15) 
                                                                                    && (Path[10] == 't'))) {
                                                                            if (((Path.Length == 15) 
                                                                                        && (Path[11] == 'n'))) {
                                                                                if (((Path.Length == 15) 
                                                                                            && (Path[12] == 'o'))) {
                                                                                    if (((Path.Length == 15) 
                                                                                                && (Path[13] == 's'))) {
                                                                                        // pklastehcetnost is optional, so a null
                                                                                        // IntegerValue clears it.
                                                                                        if (((Path.Length == 15) 
                                                                                                    && (Path[14] == 't'))) {
                                                                                            // ^pklastehcetnost
                                                                                            this.pklastehcetnost = action.Value._choice_0.IntegerValue;
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                                else {
                                                                    if (((Path.Length == 13) 
                                                                                && (Path[8] == 'p'))) {
                                                                        if (((Path.Length == 13) 
                                                                                    && (Path[9] == 'r'))) {
                                                                            if (((Path.Length == 13) 
                                                                                        && (Path[10] == 'o'))) {
                                                                                if (((Path.Length == 13) 
                                                                                            && (Path[11] == 's'))) {
                                                                                    // pklastehprosp is required and, like pklastehlok,
                                                                                    // is read through IntegerValue.Value.
                                                                                    if (((Path.Length == 13) 
                                                                                                && (Path[12] == 'p'))) {
                                                                                        // ^pklastehprosp
                                                                                        this.pklastehprosp = new System.Nullable<System.Numerics.BigInteger>(action.Value._choice_0.IntegerValue.Value);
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
                            else {
                                // A second character z covers pzemepobyt and pzdrduvupt (both 10
                                // characters) and pzpprov (7 characters); the third character, e,
                                // d or p, chooses among them.
                                if (((Path.Length >= 2) 
                                            && (Path[1] == 'z'))) {
                                    if (((Path.Length == 10) 
                                                && (Path[2] == 'e'))) {
                                        if (((Path.Length == 10) 
                                                    && (Path[3] == 'm'))) {
                                            if (((Path.Length == 10) 
                                                        && (Path[4] == 'e'))) {
                                                if (((Path.Length == 10) 
                                                            && (Path[5] == 'p'))) {
                                                    if (((Path.Length == 10) 
                                                                && (Path[6] == 'o'))) {
                                                        if (((Path.Length == 10) 
                                                                    && (Path[7] == 'b'))) {
                                                            if (((Path.Length == 10) 
                                                                        && (Path[8] == 'y'))) {
                                                                if (((Path.Length == 10) 
                                                                            && (Path[9] == 't'))) {
                                                                    // ^pzemepobyt
                                                                    this.pzemepobyt = action.Value._choice_0.StringValue;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else {
                                        // This branch is reached only when Path[2] is not e,
                                        // because pzdrduvupt differs from pzemepobyt from the
                                        // third character onward.
                                        if (((Path.Length == 10) 
                                                    && (Path[2] == 'd'))) {
                                            if (((Path.Length == 10) 
                                                        && (Path[3] == 'r'))) {
                                                if (((Path.Length == 10) 
                                                            && (Path[4] == 'd'))) {
                                                    if (((Path.Length == 10) 
                                                                && (Path[5] == 'u'))) {
                                                        if (((Path.Length == 10) 
                                                                    && (Path[6] == 'v'))) {
                                                            if (((Path.Length == 10) 
                                                                        && (Path[7] == 'u'))) {
                                                                if (((Path.Length == 10) 
                                                                            && (Path[8] == 'p'))) {
                                                                    if (((Path.Length == 10) 
                                                                                && (Path[9] == 't'))) {
                                                                        // ^pzdrduvupt
                                                                        this.pzdrduvupt = action.Value._choice_0.StringValue;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else {
                                            if (((Path.Length == 7) 
                                                        && (Path[2] == 'p'))) {
                                                if (((Path.Length == 7) 
                                                            && (Path[3] == 'p'))) {
                                                    if (((Path.Length == 7) 
                                                                && (Path[4] == 'r'))) {
                                                        if (((Path.Length == 7) 
                                                                    && (Path[5] == 'o'))) {
                                                            // pzpprov is optional, so the nullable IntegerValue
                                                            // is assigned directly and null clears it.
                                                            if (((Path.Length == 7) 
                                                                        && (Path[6] == 'v'))) {
                                                                // ^pzpprov
                                                                this.pzpprov = action.Value._choice_0.IntegerValue;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else {
                                    // A second character s covers pstaobc (7 characters) and
                                    // pstari (6 characters), which share psta. The checks up to
                                    // index 3 therefore need only a length of 4, and the fifth
                                    // character, o or r, splits them.
                                    if (((Path.Length >= 4) 
                                                && (Path[1] == 's'))) {
                                        if (((Path.Length >= 4) 
                                                    && (Path[2] == 't'))) {
                                            if (((Path.Length >= 4) 
                                                        && (Path[3] == 'a'))) {
                                                if (((Path.Length == 7) 
                                                            && (Path[4] == 'o'))) {
                                                    if (((Path.Length == 7) 
                                                                && (Path[5] == 'b'))) {
                                                        if (((Path.Length == 7) 
                                                                    && (Path[6] == 'c'))) {
                                                            // ^pstaobc
                                                            this.pstaobc = action.Value._choice_0.StringValue;
                                                        }
                                                    }
                                                }
                                                else {
                                                    if (((Path.Length == 6) 
                                                                && (Path[4] == 'r'))) {
                                                        if (((Path.Length == 6) 
                                                                    && (Path[5] == 'i'))) {
                                                            // ^pstari
                                                            this.pstari = action.Value._choice_0.StringValue;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else {
                                        // A second character p covers ppobytcr (8), ppopor (6),
                                        // ppozive (7), ppoint (6) and pposap (6), all sharing ppo.
                                        // The fourth character, b, p, z, i or s, picks the name,
                                        // and each branch also fixes the length.
                                        if (((Path.Length >= 3) 
                                                    && (Path[1] == 'p'))) {
                                            if (((Path.Length >= 3) 
                                                        && (Path[2] == 'o'))) {
                                                if (((Path.Length == 8) 
                                                            && (Path[3] == 'b'))) {
                                                    if (((Path.Length == 8) 
                                                                && (Path[4] == 'y'))) {
                                                        if (((Path.Length == 8) 
                                                                    && (Path[5] == 't'))) {
                                                            if (((Path.Length == 8) 
                                                                        && (Path[6] == 'c'))) {
                                                                if (((Path.Length == 8) 
                                                                            && (Path[7] == 'r'))) {
                                                                    // ^ppobytcr
                                                                    this.ppobytcr = action.Value._choice_0.StringValue;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else {
                                                    // ppopor, ppoint and pposap all have six characters,
                                                    // so the fourth character alone separates them: p, i
                                                    // or s.
                                                    if (((Path.Length == 6) 
                                                                && (Path[3] == 'p'))) {
                                                        if (((Path.Length == 6) 
                                                                    && (Path[4] == 'o'))) {
                                                            if (((Path.Length == 6) 
                                                                        && (Path[5] == 'r'))) {
                                                                // ^ppopor
                                                                this.ppopor = new System.Nullable<System.Numerics.BigInteger>(action.Value._choice_0.IntegerValue.Value);
                                                            }
                                                        }
                                                    }
                                                    else {
                                                        if (((Path.Length == 7) 
                                                                    && (Path[3] == 'z'))) {
                                                            if (((Path.Length == 7) 
                                                                        && (Path[4] == 'i'))) {
                                                                if (((Path.Length == 7) 
                                                                            && (Path[5] == 'v'))) {
                                                                    if (((Path.Length == 7) 
                                                                                && (Path[6] == 'e'))) {
                                                                        // ^ppozive
                                                                        this.ppozive = new System.Nullable<System.Numerics.BigInteger>(action.Value._choice_0.IntegerValue.Value);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        else {
                                                            if (((Path.Length == 6) 
                                                                        && (Path[3] == 'i'))) {
                                                                if (((Path.Length == 6) 
                                                                            && (Path[4] == 'n'))) {
                                                                    if (((Path.Length == 6) 
                                                                                && (Path[5] == 't'))) {
                                                                        // ^ppoint
                                                                        this.ppoint = new System.Nullable<System.Numerics.BigInteger>(action.Value._choice_0.IntegerValue.Value);
                                                                    }
                                                                }
                                                            }
                                                            else {
                                                                if (((Path.Length == 6) 
                                                                            && (Path[3] == 's'))) {
                                                                    if (((Path.Length == 6) 
                                                                                && (Path[4] == 'a'))) {
                                                                        if (((Path.Length == 6) 
                                                                                    && (Path[5] == 'p'))) {
                                                                            // ^pposap
                                                                            this.pposap = new System.Nullable<System.Numerics.BigInteger>(action.Value._choice_0.IntegerValue.Value);
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else {
                                            // A second character v leads only to pvzdela, seven
                                            // characters long, read as text.
                                            if (((Path.Length == 7) 
                                                        && (Path[1] == 'v'))) {
                                                if (((Path.Length == 7) 
                                                            && (Path[2] == 'z'))) {
                                                    if (((Path.Length == 7) 
                                                                && (Path[3] == 'd'))) {
                                                        if (((Path.Length == 7) 
                                                                    && (Path[4] == 'e'))) {
                                                            if (((Path.Length == 7) 
                                                                        && (Path[5] == 'l'))) {
                                                                if (((Path.Length == 7) 
                                                                            && (Path[6] == 'a'))) {
                                                                    // ^pvzdela
                                                                    this.pvzdela = action.Value._choice_0.StringValue;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else {
                                                // phmot is a prefix of phmotplac, so the shared five
                                                // characters need a length of at least 5. Length 5
                                                // assigns phmot, and length 9 ending in plac assigns
                                                // phmotplac. Both are optional and take the nullable
                                                // IntegerValue directly.
                                                if (((Path.Length >= 5) 
                                                            && (Path[1] == 'h'))) {
                                                    if (((Path.Length >= 5) 
                                                                && (Path[2] == 'm'))) {
                                                        if (((Path.Length >= 5) 
                                                                    && (Path[3] == 'o'))) {
                                                            if (((Path.Length >= 5) 
                                                                        && (Path[4] == 't'))) {
                                                                if (((Path.Length == 5) 
                                                                            && true)) {
                                                                    // ^phmot
                                                                    this.phmot = action.Value._choice_0.IntegerValue;
                                                                }
                                                                else {
                                                                    if (((Path.Length == 9) 
                                                                                && (Path[5] == 'p'))) {
                                                                        if (((Path.Length == 9) 
                                                                                    && (Path[6] == 'l'))) {
                                                                            if (((Path.Length == 9) 
                                                                                        && (Path[7] == 'a'))) {
                                                                                if (((Path.Length == 9) 
                                                                                            && (Path[8] == 'c'))) {
                                                                                    // ^phmotplac
                                                                                    this.phmotplac = action.Value._choice_0.IntegerValue;
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else {
                                                    // A second character n leads only to pnyngrav, eight
                                                    // characters long, a required integer read through
                                                    // IntegerValue.Value.
                                                    if (((Path.Length == 8) 
                                                                && (Path[1] == 'n'))) {
                                                        if (((Path.Length == 8) 
                                                                    && (Path[2] == 'y'))) {
                                                            if (((Path.Length == 8) 
                                                                        && (Path[3] == 'n'))) {
                                                                if (((Path.Length == 8) 
                                                                            && (Path[4] == 'g'))) {
                                                                    if (((Path.Length == 8) 
                                                                                && (Path[5] == 'r'))) {
                                                                        if (((Path.Length == 8) 
                                                                                    && (Path[6] == 'a'))) {
                                                                            if (((Path.Length == 8) 
                                                                                        && (Path[7] == 'v'))) {
                                                                                // ^pnyngrav
                                                                                this.pnyngrav = new System.Nullable<System.Numerics.BigInteger>(action.Value._choice_0.IntegerValue.Value);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else {
                                                        // A second character i leads only to pinprediag, ten
                                                        // characters long, optional and assigned directly.
                                                        // Any other second character after p ends the search
                                                        // with no change.
                                                        if (((Path.Length == 10) 
                                                                    && (Path[1] == 'i'))) {
                                                            if (((Path.Length == 10) 
                                                                        && (Path[2] == 'n'))) {
                                                                if (((Path.Length == 10) 
                                                                            && (Path[3] == 'p'))) {
                                                                    if (((Path.Length == 10) 
                                                                                && (Path[4] == 'r'))) {
                                                                        if (((Path.Length == 10) 
                                                                                    && (Path[5] == 'e'))) {
                                                                            if (((Path.Length == 10) 
                                                                                        && (Path[6] == 'd'))) {
                                                                                if (((Path.Length == 10) 
                                                                                            && (Path[7] == 'i'))) {
                                                                                    if (((Path.Length == 10) 
                                                                                                && (Path[8] == 'a'))) {
                                                                                        if (((Path.Length == 10) 
                                                                                                    && (Path[9] == 'g'))) {
                                                                                            // ^pinprediag
                                                                                            this.pinprediag = action.Value._choice_0.IntegerValue;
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
                            }
                        }
                    }
                }
            }
            else {
                // Paths that do not start with p arrive here. Only the exact five-character jmeno
                // is accepted and assigned from StringValue.
                if (((Path.Length == 5) 
                            && (Path[0] == 'j'))) {
                    if (((Path.Length == 5) 
                                && (Path[1] == 'm'))) {
                        if (((Path.Length == 5) 
                                    && (Path[2] == 'e'))) {
                            if (((Path.Length == 5) 
                                        && (Path[3] == 'n'))) {
                                if (((Path.Length == 5) 
                                            && (Path[4] == 'o'))) {
                                    // ^jmeno
                                    this.jmeno = action.Value._choice_0.StringValue;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point for the versioning interface. It casts newVersion to nrpotType, so
        /// another type throws InvalidCastException, while null is forwarded as null and produces a
        /// create diff.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((nrpotType)(newVersion)));
        }

        /// <summary>
        /// Lists the changes that turn this instance into newVersion: one AddUpdate per differing
        /// data property, carrying old and new values, in declaration order. Equal values,
        /// including two nulls, add nothing. Block, access control and __Parent are not compared.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nrpotType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> results = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            nrpotType oldVersion = this;
            // A null newVersion means this instance is new. A create action for this comes first,
            // followed by the updates from a blank instance (built without InitDefaults) to this
            // one. Worked case: with only prodcis and pdatnar set, the result is a create action
            // followed by two updates from null. The inner call has a non-null newVersion, so it
            // does not recurse again.
            if ((newVersion == null)) {
                oldVersion = new nrpotType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(results, this);
                results.AddRange(oldVersion.GetActions(ctx, newVersion));
                return results;
            }
            // Strings compare by value, so two separate string objects with the same text produce
            // no update.
            if ((oldVersion.prodcis != newVersion.prodcis)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "prodcis", oldVersion.prodcis, newVersion.prodcis);
            }
            // local1 and local2 hold the two nullable dates and are reused later for pdapot.
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> local1 = oldVersion.pdatnar;
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> local2 = newVersion.pdatnar;
            // Nullable values are compared explicitly. A difference in presence counts as a
            // change; otherwise the values are compared only when both are present. Worked cases:
            // null to 0 is a change, while 3 to 3 and null to null are not.
            if (((local1.HasValue != local2.HasValue) 
                        || (local1.HasValue && (local1.GetValueOrDefault() != local2.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pdatnar", oldVersion.pdatnar, newVersion.pdatnar);
            }
            if ((oldVersion.pobec != newVersion.pobec)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pobec", oldVersion.pobec, newVersion.pobec);
            }
            // local3 and local4 are reused for every BigInteger field below, each time loaded
            // again from the two instances before comparing.
            System.Nullable<System.Numerics.BigInteger> local3 = oldVersion.pkzam;
            System.Nullable<System.Numerics.BigInteger> local4 = newVersion.pkzam;
            if (((local3.HasValue != local4.HasValue) 
                        || (local3.HasValue && (local3.GetValueOrDefault() != local4.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pkzam", oldVersion.pkzam, newVersion.pkzam);
            }
            if ((oldVersion.prostav != newVersion.prostav)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "prostav", oldVersion.prostav, newVersion.prostav);
            }
            if ((oldVersion.pzemepobyt != newVersion.pzemepobyt)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pzemepobyt", oldVersion.pzemepobyt, newVersion.pzemepobyt);
            }
            if ((oldVersion.pstaobc != newVersion.pstaobc)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pstaobc", oldVersion.pstaobc, newVersion.pstaobc);
            }
            if ((oldVersion.ppobytcr != newVersion.ppobytcr)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "ppobytcr", oldVersion.ppobytcr, newVersion.ppobytcr);
            }
            if ((oldVersion.pvzdela != newVersion.pvzdela)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pvzdela", oldVersion.pvzdela, newVersion.pvzdela);
            }
            local3 = oldVersion.ppopor;
            local4 = newVersion.ppopor;
            if (((local3.HasValue != local4.HasValue) 
                        || (local3.HasValue && (local3.GetValueOrDefault() != local4.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "ppopor", oldVersion.ppopor, newVersion.ppopor);
            }
            local3 = oldVersion.ppozive;
            local4 = newVersion.ppozive;
            if (((local3.HasValue != local4.HasValue) 
                        || (local3.HasValue && (local3.GetValueOrDefault() != local4.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "ppozive", oldVersion.ppozive, newVersion.ppozive);
            }
            local3 = oldVersion.ppoint;
            local4 = newVersion.ppoint;
            if (((local3.HasValue != local4.HasValue) 
                        || (local3.HasValue && (local3.GetValueOrDefault() != local4.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "ppoint", oldVersion.ppoint, newVersion.ppoint);
            }
            local3 = oldVersion.pposap;
            local4 = newVersion.pposap;
            if (((local3.HasValue != local4.HasValue) 
                        || (local3.HasValue && (local3.GetValueOrDefault() != local4.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pposap", oldVersion.pposap, newVersion.pposap);
            }
            local3 = oldVersion.pdiagteh;
            local4 = newVersion.pdiagteh;
            if (((local3.HasValue != local4.HasValue) 
                        || (local3.HasValue && (local3.GetValueOrDefault() != local4.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pdiagteh", oldVersion.pdiagteh, newVersion.pdiagteh);
            }
            local3 = oldVersion.pdiagtehklin;
            local4 = newVersion.pdiagtehklin;
            if (((local3.HasValue != local4.HasValue) 
                        || (local3.HasValue && (local3.GetValueOrDefault() != local4.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pdiagtehklin", oldVersion.pdiagtehklin, newVersion.pdiagtehklin);
            }
            local3 = oldVersion.pklastehlok;
            local4 = newVersion.pklastehlok;
            if (((local3.HasValue != local4.HasValue) 
                        || (local3.HasValue && (local3.GetValueOrDefault() != local4.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pklastehlok", oldVersion.pklastehlok, newVersion.pklastehlok);
            }
            local3 = oldVersion.pklastehcetnost;
            local4 = newVersion.pklastehcetnost;
            if (((local3.HasValue != local4.HasValue) 
                        || (local3.HasValue && (local3.GetValueOrDefault() != local4.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pklastehcetnost", oldVersion.pklastehcetnost, newVersion.pklastehcetnost);
            }
            local3 = oldVersion.pklastehprosp;
            local4 = newVersion.pklastehprosp;
            if (((local3.HasValue != local4.HasValue) 
                        || (local3.HasValue && (local3.GetValueOrDefault() != local4.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pklastehprosp", oldVersion.pklastehprosp, newVersion.pklastehprosp);
            }
            if ((oldVersion.pdrupot != newVersion.pdrupot)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pdrupot", oldVersion.pdrupot, newVersion.pdrupot);
            }
            if ((oldVersion.pzdrduvupt != newVersion.pzdrduvupt)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pzdrduvupt", oldVersion.pzdrduvupt, newVersion.pzdrduvupt);
            }
            local1 = oldVersion.pdapot;
            local2 = newVersion.pdapot;
            if (((local1.HasValue != local2.HasValue) 
                        || (local1.HasValue && (local1.GetValueOrDefault() != local2.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pdapot", oldVersion.pdapot, newVersion.pdapot);
            }
            if ((oldVersion.pstari != newVersion.pstari)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pstari", oldVersion.pstari, newVersion.pstari);
            }
            local3 = oldVersion.phmot;
            local4 = newVersion.phmot;
            if (((local3.HasValue != local4.HasValue) 
                        || (local3.HasValue && (local3.GetValueOrDefault() != local4.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "phmot", oldVersion.phmot, newVersion.phmot);
            }
            local3 = oldVersion.phmotplac;
            local4 = newVersion.phmotplac;
            if (((local3.HasValue != local4.HasValue) 
                        || (local3.HasValue && (local3.GetValueOrDefault() != local4.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "phmotplac", oldVersion.phmotplac, newVersion.phmotplac);
            }
            local3 = oldVersion.pnyngrav;
            local4 = newVersion.pnyngrav;
            if (((local3.HasValue != local4.HasValue) 
                        || (local3.HasValue && (local3.GetValueOrDefault() != local4.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pnyngrav", oldVersion.pnyngrav, newVersion.pnyngrav);
            }
            local3 = oldVersion.pinprediag;
            local4 = newVersion.pinprediag;
            if (((local3.HasValue != local4.HasValue) 
                        || (local3.HasValue && (local3.GetValueOrDefault() != local4.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pinprediag", oldVersion.pinprediag, newVersion.pinprediag);
            }
            local3 = oldVersion.pzpprov;
            local4 = newVersion.pzpprov;
            if (((local3.HasValue != local4.HasValue) 
                        || (local3.HasValue && (local3.GetValueOrDefault() != local4.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "pzpprov", oldVersion.pzpprov, newVersion.pzpprov);
            }
            if ((oldVersion.jmeno != newVersion.jmeno)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "jmeno", oldVersion.jmeno, newVersion.jmeno);
            }
            if ((oldVersion.prijmeni != newVersion.prijmeni)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(results, "prijmeni", oldVersion.prijmeni, newVersion.prijmeni);
            }
            // The list holds at most one create action and one update per data property; an
            // unchanged pair of instances returns an empty list.
            return results;
        }

        /// <summary>
        /// Reference to whatever owns this object, stored as given with no type check, no
        /// notification, and no copy in CopyToAtomic or Clone.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpot:nrpotType:__Parent")]
        public object __Parent {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                return this.parent;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            set {
                this.parent = value;
            }
        }
        
        /// <summary>
        /// Copies into dest once per mapping context. If ctx.DestInstances.Add reports that dest is
        /// already registered, dest is returned untouched, so a repeated request does not copy
        /// twice. Otherwise the 29 data values are copied, then ctx.AfterCopy is called with source
        /// and destination.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot.nrpotType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot.nrpotType dest, obvaRel.Util.MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false)) {
                return dest;
            }
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Builds a new instance, so InitDefaults runs, then overwrites every data property from
        /// this one, so no defaults survive. A fresh MappingContext means nothing counts as already
        /// copied. Block, access control and __Parent stay unset on the clone.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new nrpotType(), new obvaRel.Util.MappingContext());
        }
        
        /// <summary>
        /// Shallow value copy through the setters, in declaration order. dest raises
        /// PropertyChanged for each property whose value differs. No context bookkeeping happens
        /// here, so calling this directly skips the duplicate check and AfterCopy.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot.nrpotType CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpot.nrpotType dest) {
            dest.prodcis = this.prodcis;
            dest.pdatnar = this.pdatnar;
            dest.pobec = this.pobec;
            dest.pkzam = this.pkzam;
            dest.prostav = this.prostav;
            dest.pzemepobyt = this.pzemepobyt;
            dest.pstaobc = this.pstaobc;
            dest.ppobytcr = this.ppobytcr;
            dest.pvzdela = this.pvzdela;
            dest.ppopor = this.ppopor;
            dest.ppozive = this.ppozive;
            dest.ppoint = this.ppoint;
            dest.pposap = this.pposap;
            dest.pdiagteh = this.pdiagteh;
            dest.pdiagtehklin = this.pdiagtehklin;
            dest.pklastehlok = this.pklastehlok;
            dest.pklastehcetnost = this.pklastehcetnost;
            dest.pklastehprosp = this.pklastehprosp;
            dest.pdrupot = this.pdrupot;
            dest.pzdrduvupt = this.pzdrduvupt;
            dest.pdapot = this.pdapot;
            dest.pstari = this.pstari;
            dest.phmot = this.phmot;
            dest.phmotplac = this.phmotplac;
            dest.pnyngrav = this.pnyngrav;
            dest.pinprediag = this.pinprediag;
            dest.pzpprov = this.pzpprov;
            dest.jmeno = this.jmeno;
            dest.prijmeni = this.prijmeni;
            return dest;
        }
        
        /// <summary>
        /// Joins the non-empty values with a comma and a space, in declaration order. A null
        /// nullable prints as an empty string through Nullable.ToString, so absent values and empty
        /// strings both vanish and positions are not fixed. Worked case: prodcis 123456789, pobec
        /// 012345 and everything else null give "123456789, 012345".
        /// </summary>
        public override string ToString() {
            string[] lc = new string[] {
                    (this.prodcis ?? ""),
                    (pdatnar.ToString() ?? ""),
                    (this.pobec ?? ""),
                    (pkzam.ToString() ?? ""),
                    (this.prostav ?? ""),
                    (this.pzemepobyt ?? ""),
                    (this.pstaobc ?? ""),
                    (this.ppobytcr ?? ""),
                    (this.pvzdela ?? ""),
                    (ppopor.ToString() ?? ""),
                    (ppozive.ToString() ?? ""),
                    (ppoint.ToString() ?? ""),
                    (pposap.ToString() ?? ""),
                    (pdiagteh.ToString() ?? ""),
                    (pdiagtehklin.ToString() ?? ""),
                    (pklastehlok.ToString() ?? ""),
                    (pklastehcetnost.ToString() ?? ""),
                    (pklastehprosp.ToString() ?? ""),
                    (this.pdrupot ?? ""),
                    (this.pzdrduvupt ?? ""),
                    (pdapot.ToString() ?? ""),
                    (this.pstari ?? ""),
                    (phmot.ToString() ?? ""),
                    (phmotplac.ToString() ?? ""),
                    (pnyngrav.ToString() ?? ""),
                    (pinprediag.ToString() ?? ""),
                    (pzpprov.ToString() ?? ""),
                    (this.jmeno ?? ""),
                    (this.prijmeni ?? "")};
            // The filter drops only exact empty strings, so values made of whitespace are kept.
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where<string>(lc, (string o) => o != ""), ", ");
        }
        
        /// <summary>
        /// Builds a display tree with one child per data property: name, label, description, text
        /// value, raw value, and MinOccurs 1 for required or 0 for optional fields. Required
        /// properties are always added, so a missing value shows as an empty string. Optional ones
        /// are added only when present. The ctx map records objects that already have a node, so
        /// that node's children are reused instead of rebuilt.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            // Without a caller-supplied map, a fresh MappingContextBase is used, so each top-level
            // call builds its tree independently.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            // A caller embedding this record under another node can pass that node; otherwise a
            // new node named nrpotType is created.
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "nrpotType"};
            }
            obvaRel.Xsd.Node res;
            // If this object was mapped earlier in the same context, that node's children are
            // added to _n and nothing is rebuilt.
            if (ctx.TryGetNode(this, out res)) {
                _n.AddChildrenFromTypeNode(res);
                return _n;
            }
            // Registering before the children are added means any later lookup of this object in
            // the same context finds _n.
            ctx.AddNode(this, _n);
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "prodcis",
                        Label = "prodcis",
                        Description = "Rodné číslo",
                        Value = (prodcis ?? ""),
                        ValueObj = prodcis,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // For a null date, Nullable.ToString returns an empty string, so Value is "" while
            // ValueObj holds null; the ?? never applies here.
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pdatnar",
                        Label = "pdatnar",
                        Description = "*Datum narození",
                        Value = (pdatnar.ToString() ?? ""),
                        ValueObj = pdatnar,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pobec",
                        Label = "pobec",
                        Description = "Obec bydliště dle číselníku Obec",
                        Value = (pobec ?? ""),
                        ValueObj = pobec,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pkzam",
                        Label = "pkzam",
                        Description = "Klasifikace zaměstnání dle číselníku KlasifikaceZamestnaniJednomistna",
                        Value = (pkzam.ToString() ?? ""),
                        ValueObj = pkzam,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "prostav",
                        Label = "prostav",
                        Description = "Rodinný stav dle číselníku Stav",
                        Value = (this.prostav ?? ""),
                        ValueObj = this.prostav,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pzemepobyt",
                        Label = "pzemepobyt",
                        Description = "*Země obvyklého pobytu dle číselníku Zeme, kód a2",
                        Value = (this.pzemepobyt ?? ""),
                        ValueObj = this.pzemepobyt,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pstaobc",
                        Label = "pstaobc",
                        Description = "Státní občanství dle číselníku Zeme, kód a2",
                        Value = (this.pstaobc ?? ""),
                        ValueObj = this.pstaobc,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // ppobytcr is optional, so its node exists only when the value is non-null; an empty
            // string still counts as present.
            if ((this.ppobytcr != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "ppobytcr",
                            Label = "ppobytcr",
                            Description = "* Trvalý pobyt v ČR (dle ROB) ano/ne - pouze u státního občanství jiného než CZ",
                            Value = (this.ppobytcr ?? ""),
                            ValueObj = this.ppobytcr,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pvzdela",
                        Label = "pvzdela",
                        Description = "Vzdělání dle číselníku Vzdelani, skupina platnosti 02",
                        Value = (this.pvzdela ?? ""),
                        ValueObj = this.pvzdela,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "ppopor",
                        Label = "ppopor",
                        Description = "Počet porodů",
                        Value = (ppopor.ToString() ?? ""),
                        ValueObj = ppopor,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "ppozive",
                        Label = "ppozive",
                        Description = "Počet živě narozených dětí",
                        Value = (ppozive.ToString() ?? ""),
                        ValueObj = ppozive,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "ppoint",
                        Label = "ppoint",
                        Description = "Počet dosavadních UPT",
                        Value = (ppoint.ToString() ?? ""),
                        ValueObj = ppoint,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pposap",
                        Label = "pposap",
                        Description = "Počet dosavadních samovolných potratů",
                        Value = (pposap.ToString() ?? ""),
                        ValueObj = pposap,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pdiagteh",
                        Label = "pdiagteh",
                        Description = "*Diagnostika těhotenství dle číselníku Diagnostikatehotenstvi",
                        Value = (pdiagteh.ToString() ?? ""),
                        ValueObj = pdiagteh,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // Optional numbers get a node only when they hold a value; required numbers above get
            // one even when null.
            if (pdiagtehklin.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "pdiagtehklin",
                            Label = "pdiagtehklin",
                            Description = "*Specifikace klinické diagnostiky těhotenství dle číselníku DiagnostikaTehotenstviKlinicka",
                            Value = (pdiagtehklin.ToString() ?? ""),
                            ValueObj = pdiagtehklin,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pklastehlok",
                        Label = "pklastehlok",
                        Description = "*Klasifikace těhotenství dle lokalizace, hodnota dle číselníku KlasifikaceTehotenstviLokalizace",
                        Value = (pklastehlok.ToString() ?? ""),
                        ValueObj = pklastehlok,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if (pklastehcetnost.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "pklastehcetnost",
                            Label = "pklastehcetnost",
                            Description = "*Klasifikace těhotenství dle četnosti, hodnota dle číselníku KlasifikaceTehotenstviCetnost",
                            Value = (pklastehcetnost.ToString() ?? ""),
                            ValueObj = pklastehcetnost,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pklastehprosp",
                        Label = "pklastehprosp",
                        Description = "*Klasifikace těhotenství dle prosperity, hodnota dle číselníku KlasifikaceTehotenstviProsperita",
                        Value = (pklastehprosp.ToString() ?? ""),
                        ValueObj = pklastehprosp,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pdrupot",
                        Label = "pdrupot",
                        Description = "Druh potratu dle číselníku DruhPotratu",
                        Value = (this.pdrupot ?? ""),
                        ValueObj = this.pdrupot,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            // pzdrduvupt follows the same rule as ppobytcr: a node only for a non-null string.
            if ((this.pzdrduvupt != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "pzdrduvupt",
                            Label = "pzdrduvupt",
                            Description = "*Zdravotní důvod u UPT ano/ne",
                            Value = (this.pzdrduvupt ?? ""),
                            ValueObj = this.pzdrduvupt,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pdapot",
                        Label = "pdapot",
                        Description = "Datum provedení potratu",
                        Value = (pdapot.ToString() ?? ""),
                        ValueObj = pdapot,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pstari",
                        Label = "pstari",
                        Description = "Stáří plodu v týdnech",
                        Value = (this.pstari ?? ""),
                        ValueObj = this.pstari,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if (phmot.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "phmot",
                            Label = "phmot",
                            Description = "Hmotnost (v gramech) plodu nad 17 týdnů",
                            Value = (phmot.ToString() ?? ""),
                            ValueObj = phmot,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if (phmotplac.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "phmotplac",
                            Label = "phmotplac",
                            Description = "*Hmotnost placenty v gramech",
                            Value = (phmotplac.ToString() ?? ""),
                            ValueObj = phmotplac,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            _n.Add(new obvaRel.Xsd.Node() {
                        Name = "pnyngrav",
                        Label = "pnyngrav",
                        Description = "Nynější gravidita dle číselníku NynejsiGravidita",
                        Value = (pnyngrav.ToString() ?? ""),
                        ValueObj = pnyngrav,
                        MinOccurs = 1,
                        MaxOccurs = 1});
            if (pinprediag.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "pinprediag",
                            Label = "pinprediag",
                            Description = "Invazivní prenatální diagnostika dle číselníku InvazivniPrenatalniDiagnostika",
                            Value = (pinprediag.ToString() ?? ""),
                            ValueObj = pinprediag,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if (pzpprov.HasValue) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "pzpprov",
                            Label = "pzpprov",
                            Description = "UPT podle způsobu provedení dle číselníku ZpusobProvedeni",
                            Value = (pzpprov.ToString() ?? ""),
                            ValueObj = pzpprov,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // jmeno and prijmeni appear only when non-null, with MinOccurs 0.
            if ((this.jmeno != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "jmeno",
                            Label = "jmeno",
                            Description = "Pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné AIFO, položka nebude ukládána v databázi",
                            Value = (this.jmeno ?? ""),
                            ValueObj = this.jmeno,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            if ((this.prijmeni != null)) {
                _n.Add(new obvaRel.Xsd.Node() {
                            Name = "prijmeni",
                            Label = "prijmeni",
                            Description = "Pouze pro účely ztotožnění pacienta, pokud není poskytovateli dostupné AIFO, položka nebude ukládána v databázi",
                            Value = (this.prijmeni ?? ""),
                            ValueObj = this.prijmeni,
                            MinOccurs = 0,
                            MaxOccurs = 1});
            }
            // The parent node keeps a reference to this object itself, so later property changes
            // show through ValueObj. The child Value strings stay as they were when built.
            _n.ValueObj = this;
            return _n;
        }
        
        /// <summary>
        /// Binds the reader to the object being built so each attribute read fits the parameterless
        /// Action that xr.Try accepts. Each Read method assumes the reader is on the matching
        /// attribute, which Deserialize ensures by calling MoveToAttribute first.
        /// </summary>
        private sealed class AttributeReader {
            /// <summary>
            /// Target object, set by Deserialize after the attribute-name scan and before any Read
            /// method runs.
            /// </summary>
            public nrpotType o;
            /// <summary>
            /// Reader that Deserialize positions on the attribute to be read before each call.
            /// </summary>
            public obvaRel.Xsd.XmlReaderEx xr;
            public AttributeReader() {
            }
            /// <summary>
            /// Strings are taken verbatim from ReadContentAsString; rules such as the prodcis
            /// pattern are left to Validate.
            /// </summary>
            public void ReadProdcis() {
                this.o.prodcis = this.xr.ReadContentAsString();
            }
            public void ReadPdatnar() {
                // Date.Parse converts the attribute text. If it throws, the assignment never
                // happens and the property stays as it was.
                this.o.pdatnar = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(obvaRel.Xsd.AtomicTypes.Date.Parse(this.xr.ReadContentAsString()));
            }
            public void ReadPobec() {
                this.o.pobec = this.xr.ReadContentAsString();
            }
            public void ReadPkzam() {
                // TypeParser.ParseBigInteger converts the text with no digit-limit check, so any
                // number that parses is stored.
                this.o.pkzam = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(this.xr.ReadContentAsString()));
            }
            public void ReadProstav() {
                this.o.prostav = this.xr.ReadContentAsString();
            }
            public void ReadPzemepobyt() {
                this.o.pzemepobyt = this.xr.ReadContentAsString();
            }
            public void ReadPstaobc() {
                this.o.pstaobc = this.xr.ReadContentAsString();
            }
            public void ReadPpobytcr() {
                // Stored as text even though only 0 and 1 are allowed, so an out-of-range value is
                // kept and later reported by ValidatePpobytcr.
                this.o.ppobytcr = this.xr.ReadContentAsString();
            }
            public void ReadPvzdela() {
                this.o.pvzdela = this.xr.ReadContentAsString();
            }
            public void ReadPpopor() {
                this.o.ppopor = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(this.xr.ReadContentAsString()));
            }
            public void ReadPpozive() {
                this.o.ppozive = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(this.xr.ReadContentAsString()));
            }
            public void ReadPpoint() {
                this.o.ppoint = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(this.xr.ReadContentAsString()));
            }
            public void ReadPposap() {
                this.o.pposap = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(this.xr.ReadContentAsString()));
            }
            public void ReadPdiagteh() {
                this.o.pdiagteh = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(this.xr.ReadContentAsString()));
            }
            public void ReadPdiagtehklin() {
                // Optional fields are parsed exactly like required ones: once an attribute is
                // present, its text goes to ParseBigInteger whatever it contains.
                this.o.pdiagtehklin = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(this.xr.ReadContentAsString()));
            }
            public void ReadPklastehlok() {
                this.o.pklastehlok = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(this.xr.ReadContentAsString()));
            }
            public void ReadPklastehcetnost() {
                this.o.pklastehcetnost = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(this.xr.ReadContentAsString()));
            }
            public void ReadPklastehprosp() {
                this.o.pklastehprosp = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(this.xr.ReadContentAsString()));
            }
            public void ReadPdrupot() {
                this.o.pdrupot = this.xr.ReadContentAsString();
            }
            public void ReadPzdrduvupt() {
                this.o.pzdrduvupt = this.xr.ReadContentAsString();
            }
            public void ReadPdapot() {
                // Second date attribute, parsed with Date.Parse in the same way as pdatnar.
                this.o.pdapot = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(obvaRel.Xsd.AtomicTypes.Date.Parse(this.xr.ReadContentAsString()));
            }
            public void ReadPstari() {
                // Kept as text so a value such as 08 keeps its leading zero for the pattern check.
                this.o.pstari = this.xr.ReadContentAsString();
            }
            public void ReadPhmot() {
                this.o.phmot = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(this.xr.ReadContentAsString()));
            }
            public void ReadPhmotplac() {
                this.o.phmotplac = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(this.xr.ReadContentAsString()));
            }
            public void ReadPnyngrav() {
                this.o.pnyngrav = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(this.xr.ReadContentAsString()));
            }
            public void ReadPinprediag() {
                this.o.pinprediag = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(this.xr.ReadContentAsString()));
            }
            public void ReadPzpprov() {
                this.o.pzpprov = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(this.xr.ReadContentAsString()));
            }
            public void ReadJmeno() {
                // No trimming is done here, so surrounding spaces count toward the 50-character
                // limit in ValidateJmeno.
                this.o.jmeno = this.xr.ReadContentAsString();
            }
            public void ReadPrijmeni() {
                this.o.prijmeni = this.xr.ReadContentAsString();
            }
        }
    }
}
