/*
 * Holds an error-detail record made of four string attributes (kod, lokalizace, osetreni, popis)
 * and a required text value, and moves it between XML, schema validation, change actions, copies
 * and a display tree. Deserialize reads the attributes and then the text content from an
 * XmlReaderEx, and reports problems to the reader instead of throwing. Serialize writes the same
 * attributes and text back out. Every property setter raises PropertyChanged only when the stored
 * value really changes. GetActions turns the differences between two instances into update
 * actions, ProcessDocumentAction applies one such action back by path name, and Validate records
 * SchemaViolation objects in the given context.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    using Dasta4;
    using Dasta4.http___tempuri_org_ds032002;
    using obvaRel;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using urn_cz__mzcr_ns_dasta_ds4_ds_ip;
    using Util = obvaRel.Util;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using ValidationContext = obvaRel.Xsd.ValidationContext;

        /// <summary>
        ///Detaily k chybě při poskytování dat DASTA
        ///XSD Path: "C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd" Line: 2287 - 2307
        ///</summary>
        [System.Runtime.Serialization.DataContractAttribute(Name="chyba_pdType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:chyba_pdType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public class chyba_pdType : INativeSerializable, IValidatable, IVersioned<chyba_pdType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
             {

            /// <summary>
            /// Backing delegate for the PropertyChanged event. The add and remove accessors swap it
            /// atomically, and NotifyPropertyChanged invokes it.
            /// </summary>
            private event System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

            /// <summary>
            /// Created lazily by the AccessControl getter, so it stays null until that property is
            /// first read.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

            #region Backing fields

            /// <summary>
            /// Raw storage for the properties below. Each setter compares the new value against its
            /// field before it stores the value and raises a notification.
            /// </summary>
            protected string _kod;

            protected string _lokalizace;

            protected string _osetreni;

            protected string _popis;

            /// <summary>
            /// Text content of the element, kept apart from the four attribute fields.
            /// </summary>
            protected string _Value;

            /// <summary>
            /// Runtime-only link, marked NonSerialized and exposed through the XmlIgnore property
            /// Block.
            /// </summary>
            [NonSerialized()]
            private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

            [NonSerialized()]
            private object _ParentTag;

            #endregion


            /// <summary>
            /// Runs the virtual InitDefaults, which sets nothing in this class.
            /// </summary>
            public chyba_pdType() {
                this.InitDefaults();
            }


            /// <summary>
            /// Passing false leaves every field null. GetActions relies on this to build an empty
            /// baseline to compare against.
            /// </summary>
            public chyba_pdType(bool initDefaults) {
                if (initDefaults) {
                    this.InitDefaults();
                }
            }


            public virtual void InitDefaults() {
            }


            /// <summary>
            /// Adds the handler without a lock. If another thread replaced the delegate between the
            /// read and CompareExchange, the exchange returns a different handler, and the loop
            /// retries with that newer delegate.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    System.ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(prevHandler, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newHandler, prevHandler);
                    } while ((handler != prevHandler));
                }
                // Same compare-and-swap retry loop as add, but it removes the handler with
                // Delegate.Remove.
                remove {
                    System.ComponentModel.PropertyChangedEventHandler handler = PropertyChangedEvent;
                    System.ComponentModel.PropertyChangedEventHandler prevHandler;
                    do {
                        prevHandler = handler;
                        System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(prevHandler, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, newHandler, prevHandler);
                    } while ((handler != prevHandler));
                }
            }


            /// <summary>
            /// The CallerMemberName default fills in the calling property's name. The setters below
            /// still pass the name explicitly.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
                try {
                    if ((PropertyChangedEvent != null)) {
                        PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception exc) {
                    // An exception from any subscriber is only traced. The setter still completes,
                    // and NotifyListener below still runs with the same property name.
                    System.Diagnostics.Trace.WriteLine(exc.ToString());
                }
                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            #region INativeSerialize Members

            /// <summary>
            /// Returns only the text value. The four attributes are not part of this string form.
            /// </summary>
            public virtual string SerializeToString() {
                return this.Value;
            }


            /// <summary>
            /// Writes attributes before the text, because XmlWriter does not accept attributes once
            /// content has been written. The caller must already have opened the element, which
            /// SerializeAsElement does.
            /// </summary>
            public virtual void Serialize(XmlWriter xw) {
                XmlUtil.WriteAttribute(xw, this.kod, "kod", "");
                XmlUtil.WriteAttribute(xw, this.lokalizace, "lokalizace", "");
                XmlUtil.WriteAttribute(xw, this.osetreni, "osetreni", "");
                XmlUtil.WriteAttribute(xw, this.popis, "popis", "");
                XmlUtil.WriteValue(xw, this.Value);
            }


            /// <summary>
            /// Wraps Serialize in a start and end element named chyba_pdType in the ds_ip
            /// namespace.
            /// </summary>
            public virtual void SerializeAsElement(XmlWriter xw) {
                xw.WriteStartElement("chyba_pdType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                this.Serialize(xw);
                xw.WriteEndElement();

            }


            /// <summary>
            /// Sets only Value, either on the given instance or on a new one. When o is passed in,
            /// its attribute fields keep whatever they already held.
            /// </summary>
            public static chyba_pdType DeserializeFromString(string val, chyba_pdType o = null, IExceptionTracker xr = null
                , object src = null
                ) {
                if ((o == null)) {
                    o = new chyba_pdType();
                }
                o.Value = val;
                return o;

            }


            /// <summary>
            /// Expects the reader to sit on the element's start tag. Problems are added to the
            /// reader rather than thrown, and on return the reader has moved past the whole
            /// element.
            /// </summary>
            public static chyba_pdType Deserialize(XmlReaderEx xr) {
                #region Initialize element
            #endregion

            #region Check unexpected attributes
                {
                    // Keys are namespace URI plus ":" plus local name, and unqualified attributes
                    // have an empty namespace. For example, kod="E1" gives ":kod", which matches,
                    // while foo="x" gives ":foo" and is reported.
                    var expected = new System.Collections.Generic.HashSet<string> { ":kod", ":lokalizace", ":osetreni", ":popis" };
                    if (xr.MoveToFirstAttribute())
                    {
                        do
                        {
                            // Namespace declarations and xsi attributes are allowed on any
                            // element, so they are never reported.
                            if (
                                (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") &&
                                (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") &&
                                !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                            {
                                // Records the unexpected attribute and keeps scanning the rest.
                                // Parsing does not stop.
                                xr.AddException(new UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2287 }); 
                            }
                        }
                        while (xr.MoveToNextAttribute());

                    }
                }
            #endregion
            #region Deserialize attributes
                var o = new chyba_pdType();
                // Each attribute read is wrapped in Try, so a failure is reported with its schema
                // line. An attribute that is absent leaves its property null.
                if (xr.MoveToAttribute("kod", "")) xr.Try(() => o.kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2290);
                if (xr.MoveToAttribute("lokalizace", "")) xr.Try(() => o.lokalizace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2291);
                if (xr.MoveToAttribute("osetreni", "")) xr.Try(() => o.osetreni = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2292);
                if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2300);
                // Moves back from the attributes to the element, so that IsEmptyElement and Depth
                // below describe the element itself.
                xr.MoveToElement();
            #endregion


                // For an empty element such as <chyba_pdType kod="E1"/>, no content is read and
                // Value stays null, which Validate_Value later reports as Required.
                if (xr.IsEmptyElement) {
                    xr.ObjectParsingStart(o);
                } else {
                    // Records the element's own depth so the skip loop can stop at its end tag.
                    int depth = xr.Depth;
            #region Deserialize value
                    {
                        xr.ObjectParsingStart(o);
                        xr.Read();
                        // ReadContentAsString joins the text nodes and stops at the first node
                        // that is not text, which is normally the end tag.
                        o.Value = xr.ReadContentAsString();
                        // If reading stopped on a child element instead, the child is reported and
                        // the reader skips forward until it is back at this element's depth, that
                        // is, on its end tag.
                        if ((xr.NodeType != XmlNodeType.EndElement)) {
                            xr.AddException(new UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2287 });
                            while (xr.Read() && (xr.Depth != depth)) {
                            }
                        }
                    }
            #endregion

                }
                // Steps past the end tag or the empty element, so the caller's reader lands on the
                // following node.
                xr.Read();

                // Paired with the ObjectParsingStart call that runs in both branches above.
                xr.ObjectParsingEnd(o);

                return o;
            }


            /// <summary>
            /// Matches only when the current node is an element and both its namespace and local
            /// name equal the arguments.
            /// </summary>
            public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
                return ((xr.NamespaceURI == ns) &&
                    ((xr.LocalName == localName) &&
                    (xr.NodeType == XmlNodeType.Element)));
            }

            #endregion

            #region IValidatable Members

            public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                // A derived class that calls this method sets calledFromDerived, so the before and
                // after notifications to the context are raised once, by the outer call.
                if (!calledFromDerived)
                {
                    ctx.OnBeforeValidate(this, path, anonymous); // Notify property containers
                }
                // Runs the field checks in attribute order, with the text value last. Every
                // violation is added to ctx and nothing is thrown.
                ValidateKod(ctx, path);
                ValidateLokalizace(ctx, path);
                ValidateOsetreni(ctx, path);
                ValidatePopis(ctx, path);
                Validate_Value(ctx, path);
                if (!calledFromDerived)
                {
                    ctx.Validate(this, path, anonymous); // Notify property containers
                }
            }


            /// <summary>
            /// kod is required. A null kod gives a Required violation. "" fails MinLength 1, and
            /// "ABCD" (length 4) fails MaxLength 3.
            /// </summary>
            public void ValidateKod(ValidationContext ctx, string path = null) {
                if ((this.kod != null)) {
                    if ((this.kod.Length < 1))
                    {
                        ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", this.kod.Length, this.kod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2290 });
                    }
                    if ((this.kod.Length > 3))
                    {
                        ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "3", this.kod.Length, this.kod){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2290 });
                    }
                } else {
            #region Required
                    ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required")
                    {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2290});
            #endregion

                }
            }


            /// <summary>
            /// lokalizace is optional, so null passes. A non-null value must be 1 to 64 characters
            /// long.
            /// </summary>
            public void ValidateLokalizace(ValidationContext ctx, string path = null) {
                if ((this.lokalizace != null)) {
                    if ((this.lokalizace.Length < 1))
                    {
                        ctx.AddViolation(new SchemaViolation(path + "[@lokalizace]", "MinLength", "1", this.lokalizace.Length, this.lokalizace){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2291 });
                    }
                    if ((this.lokalizace.Length > 64))
                    {
                        ctx.AddViolation(new SchemaViolation(path + "[@lokalizace]", "MaxLength", "64", this.lokalizace.Length, this.lokalizace){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2291 });
                    }
                }
            }


            /// <summary>
            /// osetreni is optional, but when present it must be "O" or "I". "X" adds only an
            /// Enumeration violation, while "OO" adds both an Enumeration and a Length violation.
            /// </summary>
            public void ValidateOsetreni(ValidationContext ctx, string path = null) {
                if ((this.osetreni != null)) {
                    var osetreni_possibleValues = new string[] {"O", "I"};
                    if (!osetreni_possibleValues.Contains(this.osetreni ?? "")) {
                        ctx.AddViolation(new SchemaViolation(path + "[@osetreni]", "Enumeration", "new []{\"O\", \"I\"}", this.osetreni, this.osetreni){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2292 });
                    }
            #region Length
                    // Both allowed values have length 1, so this check fails only when the
                    // enumeration check above has also failed.
                    if ((this.osetreni.Length != 1))
                    {
                        ctx.AddViolation(new SchemaViolation(path + "[@osetreni]", "Length", "1", this.osetreni.Length, this.osetreni){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2292 });
                    }
            #endregion

                }
            }


            /// <summary>
            /// popis is optional. A non-null value must be 1 to 255 characters long.
            /// </summary>
            public void ValidatePopis(ValidationContext ctx, string path = null) {
                if ((this.popis != null)) {
                    if ((this.popis.Length < 1))
                    {
                        ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", this.popis.Length, this.popis){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2300 });
                    }
                    if ((this.popis.Length > 255))
                    {
                        ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", this.popis.Length, this.popis){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2300 });
                    }
                }
            }


            /// <summary>
            /// Only null counts as missing here. An empty string passes, because no length rule
            /// applies to the value.
            /// </summary>
            public void Validate_Value(ValidationContext ctx, string path = null) {
                if ((this.Value != null)) {
                } else {
            #region Required
                    ctx.AddViolation(new SchemaViolation(path, "Required")
                    {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = 2287});
            #endregion

                }
            }

            #endregion



            /// <summary>
            /// Plain get and set with no change notification, and excluded from XML serialization.
            /// </summary>
            [NotMapped]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public https___ezprava_net_xsd.BlockType Block {
                get {
                    return this._Block;
                }
                set {
                    this._Block = value;
                }
            }


            /// <summary>
            /// Never returns null. The first read creates and stores an empty AccessControl.
            /// </summary>
            [NotMapped]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public https___ezprava_net_xsd.AccessControl AccessControl {
                get {
                    return this._AccessControl ?? (this._AccessControl = new https___ezprava_net_xsd.AccessControl());
                }
            }


            /// <summary>
            /// Lazily created in the same way as AccessControl, using a separate field.
            /// </summary>
            [NotMapped]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public https___ezprava_net_xsd.AccessControl AccessControlPrev {
                get {
                    return this._AccessControlPrev ?? (this._AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
                }
            }

            #region IProcessActions Members

            /// <summary>
            /// Applies one update action by matching its Path exactly and case-sensitively against
            /// the property names. A path that matches none of them changes nothing.
            /// </summary>
            public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
                // A null path becomes "", which matches no branch.
                string dap = action.Path ?? "";
                if ((dap.Length == 3) &&
                    (dap[0] == 'k') &&
                    (dap[1] == 'o') &&
                    (dap[2] == 'd')) {
                    // Assigns through the property, so PropertyChanged fires if the value actually
                    // differs.
                    this.kod = action.Value._choice_0.StringValue;
                } else if ((dap.Length == 10) &&
                    (dap[0] == 'l') &&
                    (dap[1] == 'o') &&
                    (dap[2] == 'k') &&
                    (dap[3] == 'a') &&
                    (dap[4] == 'l') &&
                    (dap[5] == 'i') &&
                    (dap[6] == 'z') &&
                    (dap[7] == 'a') &&
                    (dap[8] == 'c') &&
                    (dap[9] == 'e')) {
                    this.lokalizace = action.Value._choice_0.StringValue;
                } else if ((dap.Length == 8) &&
                    (dap[0] == 'o') &&
                    (dap[1] == 's') &&
                    (dap[2] == 'e') &&
                    (dap[3] == 't') &&
                    (dap[4] == 'r') &&
                    (dap[5] == 'e') &&
                    (dap[6] == 'n') &&
                    (dap[7] == 'i')) {
                    this.osetreni = action.Value._choice_0.StringValue;
                } else if ((dap.Length == 5) &&
                    (dap[0] == 'p') &&
                    (dap[1] == 'o') &&
                    (dap[2] == 'p') &&
                    (dap[3] == 'i') &&
                    (dap[4] == 's')) {
                    this.popis = action.Value._choice_0.StringValue;
                } else if ((dap.Length == 5) &&
                    (dap[0] == 'V') &&
                    (dap[1] == 'a') &&
                    (dap[2] == 'l') &&
                    (dap[3] == 'u') &&
                    (dap[4] == 'e')) {
                    this.Value = action.Value._choice_0.StringValue;
                }
            }


            /// <summary>
            /// Untyped entry point that casts to chyba_pdType. A null argument stays null and leads
            /// to the creation path.
            /// </summary>
            public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
                return this.GetActions(ctx, (chyba_pdType)newVersion);
            }


            /// <summary>
            /// Diffs this instance as the old version against newVersion and returns one update
            /// action per field that differs.
            /// </summary>
            public System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, chyba_pdType newVersion) {
                var res = new System.Collections.Generic.List<https___ezprava_net_xsd.DocumentAction>();
                chyba_pdType oldver = this;
                // With no new version, this instance is treated as newly created. A create action
                // is added, and then this instance is diffed against a blank instance, so every
                // non-null field produces an update from null.
                if ((newVersion == null))
                {
                    oldver = new chyba_pdType(false);
                    newVersion = this;
                    UtilIVersioned.AddCreateAction(res, this);
                    // The recursive call passes a non-null newVersion, so it goes straight to the
                    // field comparisons and recurses no further.
                    res.AddRange(oldver.GetActions(ctx, newVersion));
                    return res;
                }
                // String != compares by value. A change between null and "" still counts and emits
                // an update.
                if ((oldver.kod != newVersion.kod)) UtilIVersioned.AddUpdate(res, "kod", oldver.kod, newVersion.kod);
                if ((oldver.lokalizace != newVersion.lokalizace)) UtilIVersioned.AddUpdate(res, "lokalizace", oldver.lokalizace, newVersion.lokalizace);
                if ((oldver.osetreni != newVersion.osetreni)) UtilIVersioned.AddUpdate(res, "osetreni", oldver.osetreni, newVersion.osetreni);
                if ((oldver.popis != newVersion.popis)) UtilIVersioned.AddUpdate(res, "popis", oldver.popis, newVersion.popis);
                if ((oldver.Value != newVersion.Value)) UtilIVersioned.AddUpdate(res, "Value", oldver.Value, newVersion.Value);
                return res;
            }

            #endregion

            #region Properties

            /// <summary>
            /// kod
            /// XSD Line: 2290
            /// </summary>
            [Util.FieldAttribute(Label = "kod", MinLength = 1, MaxLength = 3, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chyba_pdType:kod", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [MaxLength(3)]
            [XmlAttribute(AttributeName = "kod")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="kod")]
            public string kod {
                get {
                    return this._kod;
                }
                set {
                    // Stores the value and notifies only on a real change, so assigning the same
                    // string again raises no event.
                    if ((value != _kod)) {
                        this._kod = value;
                        NotifyPropertyChanged("kod");
                    }
                }
            }


            /// <summary>
            /// lokalizace
            /// XSD Line: 2291
            /// </summary>
            [Util.FieldAttribute(Label = "lokalizace", MinLength = 1, MaxLength = 64, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chyba_pdType:lokalizace", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="lokalizace")]
            [XmlAttribute(AttributeName = "lokalizace")]
            [MaxLength(64)]
            public string lokalizace {
                get {
                    return this._lokalizace;
                }
                set {
                    if ((value != _lokalizace)) {
                        this._lokalizace = value;
                        NotifyPropertyChanged("lokalizace");
                    }
                }
            }


            /// <summary>
            /// osetreni
            /// XSD Line: 2292
            /// </summary>
            [Util.FieldAttribute(Label = "osetreni", Enumeration = new string[] {
                    "O",
                    "I"}, Length = 1, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chyba_pdType:osetreni", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [MaxLength(1)]
            [XmlAttribute(AttributeName = "osetreni")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="osetreni")]
            public string osetreni {
                get {
                    return this._osetreni;
                }
                set {
                    if ((value != _osetreni)) {
                        this._osetreni = value;
                        NotifyPropertyChanged("osetreni");
                    }
                }
            }


            /// <summary>
            /// popis
            /// XSD Line: 2300
            /// </summary>
            [Util.FieldAttribute(Label = "popis", MinLength = 1, MaxLength = 255, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chyba_pdType:popis", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="popis")]
            [XmlAttribute(AttributeName = "popis")]
            [MaxLength(255)]
            public string popis {
                get {
                    return this._popis;
                }
                set {
                    if ((value != _popis)) {
                        this._popis = value;
                        NotifyPropertyChanged("popis");
                    }
                }
            }


            /// <summary>
            /// XSD Line: 2303
            /// </summary>
            [Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chyba_pdType:Value")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="Value")]
            [XmlElement(ElementName = "Value")]
            public string Value {
                get {
                    return this._Value;
                }
                set {
                    if ((value != _Value)) {
                        this._Value = value;
                        NotifyPropertyChanged("Value");
                    }
                }
            }


            /// <summary>
            /// Runtime link to a containing object. XmlIgnore and the NonSerialized backing field
            /// keep it out of XML and binary serialization.
            /// </summary>
            [NotMapped]
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            [XmlElement(ElementName = "__Parent")]
            [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
            [Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:chyba_pdType:__Parent")]
            public object __Parent {
                get {
                    return _ParentTag;
                }
                set {
                    _ParentTag = value;
                }
            }

            #endregion



            #region Cloneable Members

            /// <summary>
            /// Forwards to the _chyba_pdType overload through a cast and returns the same dest
            /// object.
            /// </summary>
            public Dasta4.http___tempuri_org_ds032002.chyba_pd CopyTo(Dasta4.http___tempuri_org_ds032002.chyba_pd dest, MappingContext ctx) {
                CopyTo((Dasta4.http___tempuri_org_ds032002._chyba_pdType)dest, ctx);
                return dest;
            }


            /// <summary>
            /// Copies all five fields onto the other type. A setter exception goes to ctx instead
            /// of being thrown, and any fields assigned before the failure keep their new values.
            /// </summary>
            public Dasta4.http___tempuri_org_ds032002._chyba_pdType CopyTo(Dasta4.http___tempuri_org_ds032002._chyba_pdType dest, MappingContext ctx) {
                try
                {
                    dest.kod = this.kod;
                    dest.lokalizace = this.lokalizace;
                    dest.osetreni = this.osetreni;
                    dest.popis = this.popis;
                    dest.Value = this.Value;
                }
                catch (Exception exc)
                {
                    ctx.AddException(exc);
                }
                return dest;
            }


            public chyba_pdType CopyTo(chyba_pdType dest, MappingContext ctx) {
                // DestInstances.Add returns false for a target that is already recorded. The
                // target is then returned unchanged, so the same destination is not copied into
                // twice within one context.
                if ((!ctx.DestInstances.Add(dest))) {
                    return dest;
                }
                this.CopyToAtomic(dest);
                ctx.AfterCopy(this, dest);
                return dest;
            }


            /// <summary>
            /// Shallow copy of the strings into a new instance, using a fresh MappingContext.
            /// </summary>
            public object Clone() {
                return this.CopyTo(new chyba_pdType(), new MappingContext());
            }


            /// <summary>
            /// Assigns the five fields through the setters, so dest raises PropertyChanged for each
            /// value that differs. It does no duplicate check and no AfterCopy.
            /// </summary>
            public chyba_pdType CopyToAtomic(chyba_pdType dest) {
                dest.kod = this.kod;
                dest.lokalizace = this.lokalizace;
                dest.osetreni = this.osetreni;
                dest.popis = this.popis;
                dest.Value = this.Value;
                return dest;
            }

            #endregion


            public override string ToString() {
                // Null fields become "" and are then dropped. For example, kod "E1", popis "chyba"
                // and Value "x" give "E1, chyba, x".
                var values = new string[] { kod ?? "", lokalizace ?? "", osetreni ?? "", popis ?? "", Value ?? "" };
                return LinqUtil.Join(values.Where(o => o != ""), ", ");
            }


            #region ITree Members

            /// <summary>
            /// Builds a display node with one child per field, reusing nodes through ctx when this
            /// object has already been mapped.
            /// </summary>
            public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
                if ((ctx == null)) {
                    ctx = new Util.MappingContextBase();
                }
                if ((_n == null)) {
                    _n = new Node() {
                            Name = "chyba_pdType"};
                }
                Node _x;
                // When this object is already in the map, the existing node's children are copied
                // into _n instead of being built again.
                if (ctx.TryGetNode(this, out _x)) {
                    _n.AddChildrenFromTypeNode(_x);
                    return _n;
                }
                // Registered before the children are added, so any later lookup of this object
                // finds _n.
                ctx.AddNode(this, _n);
                // kod and Value, which have MinOccurs 1, are always added, using "" when null. The
                // three optional fields are added only when they are non-null.
                _n.Add(new Node(){Name="kod", Label="kod", Value=kod ?? "", ValueObj=kod, MinOccurs=1, MaxOccurs=1});
                if ((lokalizace != null)) _n.Add(new Node(){Name="lokalizace", Label="lokalizace", Value=lokalizace ?? "", ValueObj=lokalizace, MinOccurs=0, MaxOccurs=1});
                if ((osetreni != null)) _n.Add(new Node(){Name="osetreni", Label="osetreni", Value=osetreni ?? "", ValueObj=osetreni, MinOccurs=0, MaxOccurs=1});
                if ((popis != null)) _n.Add(new Node(){Name="popis", Label="popis", Value=popis ?? "", ValueObj=popis, MinOccurs=0, MaxOccurs=1});
                _n.Add(new Node(){Name="Value", Label="Value", Value=Value ?? "", ValueObj=Value, MinOccurs=1, MaxOccurs=1});
                // Points the node back at this instance.
                _n.ValueObj = this;
                return _n;
            }

            #endregion
        }
}
