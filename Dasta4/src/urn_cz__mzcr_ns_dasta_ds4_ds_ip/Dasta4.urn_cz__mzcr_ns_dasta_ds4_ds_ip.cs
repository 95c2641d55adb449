/*
 * Holds one vaccine dose record, with its nested list of reaction records, as an object model that
 * reads and writes XML, checks itself against schema facets, exchanges change actions and converts
 * to an older format. Data comes in through Deserialize, which builds objects with the
 * parameterless constructors. It goes out through Serialize, the CopyTo overloads or ToNode, and
 * each of these walks attributes and child objects in a fixed schema order. The property setters
 * are the shared point of change: they link child objects back through __Parent and raise
 * notifications that also reach the tree listener. GetActions and ProcessDocumentAction work as a
 * pair, and the nested reaction type repeats the same pattern for its own members.
 */
#pragma warning disable 1591

#pragma warning disable 109



namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {



    /// <summary>
    /// Data model for one vaccine dose: reads and writes its XML, checks schema rules, diffs and
    /// applies change actions, copies itself, converts to the older format and builds a display
    /// tree. Schema attributes are plain properties and child elements are object properties whose
    /// __Parent is set back to this instance.
    /// </summary>
    [obvaRel.Util.Field(Label="*davka - informace o očkovací dávce", Description="Informace o jedné dávce očkovací látky vztažené k očkování deklarovanému v bloku ocz..", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Runtime.Serialization.DataContract(Name="davkaType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    public class davkaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<davkaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        #pragma warning restore 109
        /// <summary>
        /// Backing delegate for PropertyChanged, kept separately so that NotifyPropertyChanged can
        /// test it for null and invoke it directly.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        /// <summary>
        /// The explicit accessors keep subscribers in PropertyChangedEvent by building a new
        /// delegate on every add or remove with Delegate.Combine and Delegate.Remove. Delegates are
        /// immutable, so an invocation already running in NotifyPropertyChanged keeps the chain it
        /// started with, even if a handler subscribes or unsubscribes during the call.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Combine with a null field simply returns value, so the first subscriber becomes
                // the whole chain without any wrapping.
                this.PropertyChangedEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.PropertyChangedEvent, value)));
            }
            remove {
                // Removing the last handler leaves the field null, which is what
                // NotifyPropertyChanged tests before invoking. Removing a handler that was never
                // added leaves the chain unchanged.
                this.PropertyChangedEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.PropertyChangedEvent, value)));
            }
        }
        
        /// <summary>
        /// Subscriber exceptions are caught and traced, so one failing handler cannot stop a
        /// property assignment. The tree listener is always notified, even when nobody is
        /// subscribed and even after a handler has thrown.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            // The try wraps the whole multicast call. If one subscriber throws, the handlers after
            // it in the chain are not called for this change; the exception is only traced and the
            // method carries on.
            try {
                if ((this.PropertyChangedEvent != null)) {
                    // propertyName comes from CallerMemberName, so a setter that calls with no
                    // argument reports its own property name. For example, the kod_ol setter
                    // reports "kod_ol" without spelling it out.
                    this.PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                // ToString on the exception includes its type, message and stack trace, and all of
                // it goes to the trace listeners. Nothing is rethrown, so the setter that raised
                // the notification finishes normally and the new value stays stored.
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // This call is outside the try, so an exception thrown by the tree listener does
            // propagate back into the setter, unlike one thrown by a PropertyChanged subscriber. A
            // separate args instance with the same name is created for it.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        #region SerializationMethods
        /// <summary>
        /// Writes every attribute before any child element, because an XmlWriter rejects attributes
        /// once element content has started. Children follow in schema sequence order:
        /// dat_expirace, autor, pracoviste, dat_du, each reakce, then davkaAny.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // cis_davky and poc_davek are nullable BigIntegers, so they go through
            // XmlConvertAtomic.ToString to get their XML text. The string attributes are passed as
            // they are. The empty namespace argument writes each attribute unqualified, which
            // matches the ":name" keys that Deserialize accepts.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cis_davky), "cis_davky", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.poc_davek), "poc_davek", "");
            // The attributes are written in the same order that Deserialize reads them and
            // Validate checks them, so all three lists can be compared side by side when a member
            // is added.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ind_oprav_sd, "ind_oprav_sd", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.id_davka, "id_davka", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.id_davka_isin, "id_davka_isin", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kod_ol, "kod_ol", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nazev_ol, "nazev_ol", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nazev_vyrobce, "nazev_vyrobce", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.gene_ol, "gene_ol", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_sarze, "cis_sarze", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.apl_cesta_klic, "apl_cesta_klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.apl_cesta_text, "apl_cesta_text", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.misto_apl_klic, "misto_apl_klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.misto_apl_text, "misto_apl_text", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pozn, "pozn", "");
            // Child elements go into the ds_ip namespace. Their order here has to stay in step
            // with Deserialize, which matches children strictly in sequence and reports anything
            // found out of place as an unexpected node.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_expirace, "dat_expirace", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.pracoviste, "pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_du, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            // A null list writes no reakce elements, and so does an empty one.
            if ((this.reakce != null)) {
                // Each reaction becomes its own reakce element, in list order. Deserialize gathers
                // consecutive reakce elements back into a list in the same order, so the order of
                // reactions survives a write and a read.
                foreach (var o in this.reakce) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "reakce", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                }
            }
            // davkaAny is written last, and it is also the last child Deserialize looks for. Any
            // element written after it would be reported as unexpected when the XML is read back.
            obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.davkaAny, "davkaAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        
        /// <summary>
        /// Wraps Serialize in its own start and end tag for callers that have not already opened
        /// the element.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // The wrapper element is named after the type, davkaType, and not after a member such
            // as the name a parent would use. A caller that needs a different element name opens
            // that element itself and calls Serialize.
            xw.WriteStartElement("davkaType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag of the dose element and leaves it on the node after
        /// that element. Problems are added to the reader as exceptions rather than thrown, so a
        /// partly valid element still yields an object.
        /// </summary>
        public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The set is built only when the element has at least one attribute. An element with
            // no attributes skips the whole checking loop, and the variable stays unassigned.
            global::System.Collections.Generic.HashSet<string> foreignAttrs11t5sr;
            // First pass over the attributes only reports names this type does not declare. Values
            // are read in the second pass below.
            if (xr.MoveToFirstAttribute()) {
                // Keys have the form "namespace:localName". The declared attributes are
                // unqualified, so each key starts with a bare colon.
                foreignAttrs11t5sr = new global::System.Collections.Generic.HashSet<string>() {
                ":cis_davky",
                ":poc_davek",
                ":ind_oprav_sd",
                ":id_davka",
                ":id_davka_isin",
                ":kod_ol",
                ":nazev_ol",
                ":nazev_vyrobce",
                ":gene_ol",
                ":cis_sarze",
                ":apl_cesta_klic",
                ":apl_cesta_text",
                ":misto_apl_klic",
                ":misto_apl_text",
                ":pozn"};
                // The loop visits every attribute on the element once. For example, an unqualified
                // attribute foo="1" gives the key ":foo", which is not in the set and is reported.
                // An attribute in any other namespace, apart from the two exempt ones, is reported
                // the same way.
                do {
                    // Namespace declarations and xsi attributes such as xsi:type or xsi:nil are
                    // always accepted. Any other attribute missing from the set is reported as
                    // unexpected.
                    if (((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !foreignAttrs11t5sr.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))) {
                        // The exception is added to the reader and not thrown, so parsing
                        // continues. The unknown attribute's value is never read into the object.
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                    XsdLineNr = new System.Nullable<int>(740)});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The parameterless constructor is used, so a parsed object starts with an empty
            // reakce list and a fresh dat_du. dat_du is replaced only if the element is present.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType();
            // MoveToAttribute with an empty namespace finds only the unqualified attribute. When
            // it is absent, the property keeps the value the constructor left, and every attribute
            // starts out null.
            if (xr.MoveToAttribute("cis_davky", "")) {
                // Each attribute is parsed inside xr.Try, so a malformed value is recorded against
                // its schema line instead of aborting the parse. The property then keeps its
                // previous value.
                xr.Try(() => o.cis_davky = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 759);
            }
            // poc_davek is parsed the same way as cis_davky. An absent attribute leaves it null,
            // which ValidatePoc_davek accepts without a violation.
            if (xr.MoveToAttribute("poc_davek", "")) {
                xr.Try(() => o.poc_davek = new System.Nullable<System.Numerics.BigInteger>(obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString())), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 760);
            }
            // String attributes are stored exactly as read, with no trimming and no facet check at
            // this point. Length and enumeration rules are applied later by Validate, so a value
            // such as ind_oprav_sd="X" still ends up in the object.
            if (xr.MoveToAttribute("ind_oprav_sd", "")) {
                xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 761);
            }
            if (xr.MoveToAttribute("id_davka", "")) {
                xr.Try(() => o.id_davka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 762);
            }
            if (xr.MoveToAttribute("id_davka_isin", "")) {
                xr.Try(() => o.id_davka_isin = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 763);
            }
            if (xr.MoveToAttribute("kod_ol", "")) {
                xr.Try(() => o.kod_ol = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 764);
            }
            if (xr.MoveToAttribute("nazev_ol", "")) {
                xr.Try(() => o.nazev_ol = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 765);
            }
            if (xr.MoveToAttribute("nazev_vyrobce", "")) {
                xr.Try(() => o.nazev_vyrobce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 766);
            }
            if (xr.MoveToAttribute("gene_ol", "")) {
                xr.Try(() => o.gene_ol = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 767);
            }
            // cis_sarze is kept as a string, so leading zeros or spaces in the batch number are
            // preserved as read.
            if (xr.MoveToAttribute("cis_sarze", "")) {
                xr.Try(() => o.cis_sarze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 768);
            }
            // Setting apl_cesta_klic through the property also raises a notification for
            // apl_cesta_klic_RefResolver, and this happens during parsing as well.
            if (xr.MoveToAttribute("apl_cesta_klic", "")) {
                xr.Try(() => o.apl_cesta_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 769);
            }
            if (xr.MoveToAttribute("apl_cesta_text", "")) {
                xr.Try(() => o.apl_cesta_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 770);
            }
            // As with apl_cesta_klic, the setter raises a second notification here, for
            // misto_apl_klic_RefResolver.
            if (xr.MoveToAttribute("misto_apl_klic", "")) {
                xr.Try(() => o.misto_apl_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 771);
            }
            if (xr.MoveToAttribute("misto_apl_text", "")) {
                xr.Try(() => o.misto_apl_text = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 772);
            }
            if (xr.MoveToAttribute("pozn", "")) {
                xr.Try(() => o.pozn = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 773);
            }
            // Returns from the attribute axis to the element before checking for content, because
            // IsEmptyElement and Depth describe the element node.
            xr.MoveToElement();
            // Child elements are matched strictly in schema order. An element that is out of order
            // is not picked up by the checks that follow and falls through to the unexpected-node
            // handling.
            if (!xr.IsEmptyElement) {
                // Depth of the dose element itself, which is used below to find its end tag when
                // skipping unknown content.
                int ____depth = xr.Depth;
                // Parsing start is announced with the new object after all of its attributes have
                // been set and before the reader moves into the element's content.
                xr.ObjectParsingStart(o);
                // Moves from the start tag onto the first child node.
                xr.Read();
                // Each optional child is tried once at the current position. When CanDeserialize
                // says no, the reader does not move and the next check sees the same node. The
                // check after a match assumes that the child's Deserialize has moved the reader
                // past that child.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_expirace", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.dat_expirace = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                }
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.autor = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
                }
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType.CanDeserialize(xr, "pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.pracoviste = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType.Deserialize(xr);
                }
                // A parsed dat_du replaces the default instance the constructor created. If the
                // element is missing, the default stays, so Validate does not report dat_du as
                // Required for parsed data.
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.CanDeserialize(xr, "dat_du", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.dat_du = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType.Deserialize(xr);
                }
                // Consecutive reakce elements are collected into a new list that replaces the
                // default one. With no reakce elements the result is an empty list, not null.
                System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType> reakce21t5sr = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType>();
                // The loop stops at the first node that is not a reakce element, so reactions
                // separated by another element are not all gathered. In the order reakce,
                // davkaAny, reakce, the second reaction falls through to the unexpected-node
                // handling below.
                while (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType.CanDeserialize(xr, "reakce", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    reakce21t5sr.Add(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType.Deserialize(xr));
                }
                // Assigning the list through the property sets __Parent on each parsed reaction
                // and attaches the list's change handler. It replaces the empty list the
                // constructor created.
                o.reakce = reakce21t5sr;
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "davkaAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                    o.davkaAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                }
                // Anything left before the end tag is reported once. The reader then skips forward
                // until it is back at the element's own depth, which is its end tag.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    // The report is placed where the first unexpected node was found. Any further
                    // unexpected nodes inside this element are skipped by the loop below without
                    // separate reports.
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(740)});
                    // Read returns false at the end of input, so a truncated document stops the
                    // skip loop as well.
                    while ((xr.Read() && (xr.Depth != ____depth))) {
                    }
                }
            }
            else {
                // An empty element has no end tag, but ObjectParsingStart is still called so that
                // every start is paired with the ObjectParsingEnd below.
                xr.ObjectParsingStart(o);
            }
            // Consumes either the end tag or the empty element, leaving the reader on the
            // following sibling.
            xr.Read();
            // ObjectParsingEnd runs after the reader has moved past the element, in both the empty
            // and the non-empty case, so it always pairs with one ObjectParsingStart.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Matches only an element node whose local name and namespace are both equal to the
        /// requested ones. Text, whitespace and end tags never match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // String == is ordinal and case-sensitive, so "Reakce" does not match "reakce". An end
            // tag with a matching name, such as the closing reakce tag, still fails because its
            // NodeType is EndElement, not Element.
            return ((((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        #endregion
        #region ValidationMethods
        
        /// <summary>
        /// Child elements are validated first and attributes after, so violations are reported in
        /// that order. The context hooks run only when this is the outermost call and not when a
        /// derived type's Validate calls this one.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
            // OnBeforeValidate receives path and anonymous unchanged. The children validated below
            // are always passed anonymous as false.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // Each child validator builds its own path from path. A null path gives child paths
            // with no leading slash, for example "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_expirace",
            // while path "/d" gives "/d/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_expirace".
            this.ValidateDat_expirace(ctx, path);
            this.ValidateAutor(ctx, path);
            this.ValidatePracoviste(ctx, path);
            this.ValidateDat_du(ctx, path);
            // Each reaction validates its own typ and dat_or under its indexed path. For example,
            // a missing typ on the third reaction is reported at a path ending in
            // "reakce[3][@typ]".
            this.ValidateReakce(ctx, path);
            this.ValidateDavkaAny(ctx, path);
            // Attribute validators append "[@name]" directly to path, with no slash. With path
            // "/d", a cis_davky problem is reported at "/d[@cis_davky]". With a null path, string
            // concatenation treats null as empty and the result is "[@cis_davky]".
            this.ValidateCis_davky(ctx, path);
            this.ValidatePoc_davek(ctx, path);
            this.ValidateInd_oprav_sd(ctx, path);
            this.ValidateId_davka(ctx, path);
            this.ValidateId_davka_isin(ctx, path);
            this.ValidateKod_ol(ctx, path);
            this.ValidateNazev_ol(ctx, path);
            this.ValidateNazev_vyrobce(ctx, path);
            this.ValidateGene_ol(ctx, path);
            this.ValidateCis_sarze(ctx, path);
            this.ValidateApl_cesta_klic(ctx, path);
            this.ValidateApl_cesta_text(ctx, path);
            this.ValidateMisto_apl_klic(ctx, path);
            this.ValidateMisto_apl_text(ctx, path);
            this.ValidatePozn(ctx, path);
            if ((calledFromDerived == false)) {
                // ctx.Validate runs after every facet check on this object and on its children,
                // with the same path and anonymous flag that OnBeforeValidate received.
                ctx.Validate(this, path, anonymous);
            }
        }

        /// <summary>
        /// Validation of an optional child element runs only when it is set. The child's path is
        /// the parent path plus the qualified element name.
        /// </summary>
        public void ValidateDat_expirace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Children are validated with calledFromDerived set to false, so each child runs its
            // own before and after hooks on ctx. Single children always get index 0.
            if ((this.dat_expirace != null)) {
                this.dat_expirace.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_expirace"), false, false, new System.Nullable<int>(0));
            }
        }

        /// <summary>
        /// autor is optional, so a null autor adds nothing to ctx.
        /// </summary>
        public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.autor != null)) {
                this.autor.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor"), false, false, new System.Nullable<int>(0));
            }
        }

        /// <summary>
        /// pracoviste is optional in the same way, and a null value adds nothing.
        /// </summary>
        public void ValidatePracoviste(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.pracoviste != null)) {
                this.pracoviste.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pracoviste"), false, false, new System.Nullable<int>(0));
            }
        }

        /// <summary>
        /// dat_du is required, so a null value is reported as Required at the path the element
        /// would have.
        /// </summary>
        public void ValidateDat_du(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dat_du != null)) {
                this.dat_du.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du"), false, false, new System.Nullable<int>(0));
            }
            else {
                // Because the constructor and Deserialize both leave a dat_du in place, this
                // branch is reached only after dat_du has been set to null, for example by a
                // delete action or on an instance built with davkaType(false).
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_du", "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = new System.Nullable<int>(745)});
            }
        }

        /// <summary>
        /// Children are reported with a 1-based position in the path and a 0-based index argument.
        /// For example, the second reaction is validated as "reakce[2]" with index 1.
        /// </summary>
        public void ValidateReakce(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // reakce has no minimum count, so a null or empty list adds nothing to ctx.
            if (((this.reakce != null) 
                        && System.Linq.Enumerable.Count(this.reakce) > 0)) {
                int i = 0;
                foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType o in this.reakce) {
                    o.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + ("Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}reakce["
                                    + ((i + 1) 
                                    + "]"))), false, false, new System.Nullable<int>(i));
                    ++i;
                }
            }
        }

        /// <summary>
        /// The vendor block davkaAny is optional, and a null value adds nothing.
        /// </summary>
        public void ValidateDavkaAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.davkaAny != null)) {
                this.davkaAny.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}davkaAny"), false, false, new System.Nullable<int>(0));
            }
        }

        /// <summary>
        /// cis_davky is required and is limited to one digit in total.
        /// </summary>
        public void ValidateCis_davky(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A missing cis_davky is reported as Required. A present value is checked only for its
            // digit count, so 0 and 9 pass, while 12 is reported.
            if (this.cis_davky.HasValue) {
                // Digits are counted on the decimal string after every non-digit is removed, so a
                // minus sign does not count. For example, 7 and -7 both pass, while 10 gives 2
                // digits and a TotalDigits violation.
                if ((System.Text.RegularExpressions.Regex.Replace(this.cis_davky.ToString(), "\\D", string.Empty).Length > 1)) {
                    // The entry records the facet limit "1", the digit count found and the raw
                    // value. For 25 it records limit "1", count 2 and value 25. The digit count is
                    // worked out a second time here with the same Regex.Replace.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_davky]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(this.cis_davky.ToString(), "\\D", string.Empty).Length, this.cis_davky) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(759)});
                }
            }
            else {
                // The Required entry carries the attribute path and no expected or actual value.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_davky]", "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = new System.Nullable<int>(759)});
            }
        }

        /// <summary>
        /// Same one-digit rule as cis_davky, but a missing value is allowed.
        /// </summary>
        public void ValidatePoc_davek(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.poc_davek.HasValue) {
                // Example: poc_davek 3 gives the string "3", one digit, and no violation.
                // poc_davek 10 gives "10", two digits, and a TotalDigits entry with count 2.
                if ((System.Text.RegularExpressions.Regex.Replace(this.poc_davek.ToString(), "\\D", string.Empty).Length > 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@poc_davek]"), "TotalDigits", "1", System.Text.RegularExpressions.Regex.Replace(this.poc_davek.ToString(), "\\D", string.Empty).Length, this.poc_davek) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(760)});
                }
            }
        }

        /// <summary>
        /// ind_oprav_sd is required, must be one of N, E, S, U, Z, P or B, and must be exactly one
        /// character long.
        /// </summary>
        public void ValidateInd_oprav_sd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // A null ind_oprav_sd gets only the Required entry; the enumeration and length checks
            // below are skipped for it.
            if ((this.ind_oprav_sd != null)) {
                // The enumeration and length checks are independent, so one bad value can add two
                // violations. For example, "NN" fails both checks, and "" fails both as well.
                var enumValues = new []{"N","E","S","U","Z","P","B"};if ((System.Linq.Enumerable.Contains(enumValues, this.ind_oprav_sd ?? "") == false)) {
                    // The expected value recorded is the list written out as C# array text, and
                    // the actual value is the stored string. The comparison is ordinal, so a
                    // lowercase "n" is rejected.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ind_oprav_sd]"), "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\", \"P\", \"B\"}", this.ind_oprav_sd, this.ind_oprav_sd) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(761)});
                }
                // Every allowed value is one character long, so any value that passes the
                // enumeration check also passes this one. This check only adds a second entry for
                // values that are already invalid, such as "NN". A lowercase "n" fails only the
                // enumeration.
                if ((this.ind_oprav_sd.Length != 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ind_oprav_sd]"), "Length", "1", this.ind_oprav_sd.Length, this.ind_oprav_sd) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(761)});
                }
            }
            else {
                // With no value, only Required is reported, at the attribute path.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ind_oprav_sd]", "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = new System.Nullable<int>(761)});
            }
        }

        /// <summary>
        /// The optional string attributes below follow one pattern: null is allowed, otherwise the
        /// length must lie between 1 and the stated maximum, and an empty string is a MinLength
        /// violation.
        /// </summary>
        public void ValidateId_davka(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // id_davka accepts 1 to 40 characters. string.Length counts UTF-16 code units, so a
            // character outside the Basic Multilingual Plane counts as two toward the limit.
            if ((this.id_davka != null)) {
                // null has already been excluded, so only the empty string can be shorter than 1
                // here.
                if ((this.id_davka.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@id_davka]"), "MinLength", "1", this.id_davka.Length, this.id_davka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(762)});
                }
                // A string cannot be both shorter than 1 and longer than 40, so at most one of
                // these two checks adds an entry for the same value.
                if ((this.id_davka.Length > 40)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@id_davka]"), "MaxLength", "40", this.id_davka.Length, this.id_davka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(762)});
                }
            }
        }

        /// <summary>
        /// id_davka_isin accepts 1 to 13 characters. A 14-character value adds one MaxLength entry
        /// with expected "13" and actual 14.
        /// </summary>
        public void ValidateId_davka_isin(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.id_davka_isin != null)) {
                if ((this.id_davka_isin.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@id_davka_isin]"), "MinLength", "1", this.id_davka_isin.Length, this.id_davka_isin) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(763)});
                }
                if ((this.id_davka_isin.Length > 13)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@id_davka_isin]"), "MaxLength", "13", this.id_davka_isin.Length, this.id_davka_isin) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(763)});
                }
            }
        }

        /// <summary>
        /// kod_ol is required: length 1 to 7, and null is reported as Required.
        /// </summary>
        public void ValidateKod_ol(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.kod_ol != null)) {
                if ((this.kod_ol.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod_ol]"), "MinLength", "1", this.kod_ol.Length, this.kod_ol) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(764)});
                }
                // Example: an eight-character kod_ol adds MaxLength with expected "7" and actual
                // 8, while a seven-character code passes.
                if ((this.kod_ol.Length > 7)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kod_ol]"), "MaxLength", "7", this.kod_ol.Length, this.kod_ol) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(764)});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kod_ol]", "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = new System.Nullable<int>(764)});
            }
        }

        /// <summary>
        /// nazev_ol is required: length 1 to 70, and null is reported as Required.
        /// </summary>
        public void ValidateNazev_ol(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.nazev_ol != null)) {
                if ((this.nazev_ol.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@nazev_ol]"), "MinLength", "1", this.nazev_ol.Length, this.nazev_ol) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(765)});
                }
                // Example: a 71-character nazev_ol adds MaxLength with expected "70" and actual
                // 71.
                if ((this.nazev_ol.Length > 70)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@nazev_ol]"), "MaxLength", "70", this.nazev_ol.Length, this.nazev_ol) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(765)});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev_ol]", "Required", null, null, null) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                            XsdLineNr = new System.Nullable<int>(765)});
            }
        }

        /// <summary>
        /// nazev_vyrobce has the same 1 to 70 range as nazev_ol but is optional, so there is no
        /// Required branch.
        /// </summary>
        public void ValidateNazev_vyrobce(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.nazev_vyrobce != null)) {
                if ((this.nazev_vyrobce.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@nazev_vyrobce]"), "MinLength", "1", this.nazev_vyrobce.Length, this.nazev_vyrobce) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(766)});
                }
                if ((this.nazev_vyrobce.Length > 70)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@nazev_vyrobce]"), "MaxLength", "70", this.nazev_vyrobce.Length, this.nazev_vyrobce) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(766)});
                }
            }
        }

        /// <summary>
        /// gene_ol is optional and accepts 1 to 70 characters.
        /// </summary>
        public void ValidateGene_ol(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.gene_ol != null)) {
                if ((this.gene_ol.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@gene_ol]"), "MinLength", "1", this.gene_ol.Length, this.gene_ol) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(767)});
                }
                if ((this.gene_ol.Length > 70)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@gene_ol]"), "MaxLength", "70", this.gene_ol.Length, this.gene_ol) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(767)});
                }
            }
        }

        /// <summary>
        /// cis_sarze is optional and accepts 1 to 35 characters.
        /// </summary>
        public void ValidateCis_sarze(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.cis_sarze != null)) {
                if ((this.cis_sarze.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_sarze]"), "MinLength", "1", this.cis_sarze.Length, this.cis_sarze) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(768)});
                }
                if ((this.cis_sarze.Length > 35)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_sarze]"), "MaxLength", "35", this.cis_sarze.Length, this.cis_sarze) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(768)});
                }
            }
        }

        /// <summary>
        /// apl_cesta_klic is optional and accepts 1 to 8 characters. Only the length is checked;
        /// whether the key exists in the LAPLC code list is not part of validation.
        /// </summary>
        public void ValidateApl_cesta_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.apl_cesta_klic != null)) {
                if ((this.apl_cesta_klic.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@apl_cesta_klic]"), "MinLength", "1", this.apl_cesta_klic.Length, this.apl_cesta_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(769)});
                }
                if ((this.apl_cesta_klic.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@apl_cesta_klic]"), "MaxLength", "8", this.apl_cesta_klic.Length, this.apl_cesta_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(769)});
                }
            }
        }

        /// <summary>
        /// apl_cesta_text accepts 1 to 55 characters. It is not compared with the text of the entry
        /// that apl_cesta_klic points to.
        /// </summary>
        public void ValidateApl_cesta_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.apl_cesta_text != null)) {
                if ((this.apl_cesta_text.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@apl_cesta_text]"), "MinLength", "1", this.apl_cesta_text.Length, this.apl_cesta_text) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(770)});
                }
                if ((this.apl_cesta_text.Length > 55)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@apl_cesta_text]"), "MaxLength", "55", this.apl_cesta_text.Length, this.apl_cesta_text) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(770)});
                }
            }
        }

        /// <summary>
        /// misto_apl_klic is optional and accepts 1 to 8 characters. As with apl_cesta_klic, the
        /// key is not checked against its code list here.
        /// </summary>
        public void ValidateMisto_apl_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.misto_apl_klic != null)) {
                if ((this.misto_apl_klic.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@misto_apl_klic]"), "MinLength", "1", this.misto_apl_klic.Length, this.misto_apl_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(771)});
                }
                if ((this.misto_apl_klic.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@misto_apl_klic]"), "MaxLength", "8", this.misto_apl_klic.Length, this.misto_apl_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(771)});
                }
            }
        }

        /// <summary>
        /// misto_apl_text is optional and accepts 1 to 55 characters, with no link to
        /// misto_apl_klic enforced.
        /// </summary>
        public void ValidateMisto_apl_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.misto_apl_text != null)) {
                if ((this.misto_apl_text.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@misto_apl_text]"), "MinLength", "1", this.misto_apl_text.Length, this.misto_apl_text) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(772)});
                }
                if ((this.misto_apl_text.Length > 55)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@misto_apl_text]"), "MaxLength", "55", this.misto_apl_text.Length, this.misto_apl_text) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(772)});
                }
            }
        }

        /// <summary>
        /// pozn is optional and accepts 1 to 255 characters, the widest range among this type's
        /// attributes.
        /// </summary>
        public void ValidatePozn(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.pozn != null)) {
                if ((this.pozn.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pozn]"), "MinLength", "1", this.pozn.Length, this.pozn) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(773)});
                }
                if ((this.pozn.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pozn]"), "MaxLength", "255", this.pozn.Length, this.pozn) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(773)});
                }
            }
        }
        #endregion
        /// <summary>
        /// Runtime-only link to the block this object belongs to. It is excluded from XML and from
        /// mapping.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            // Block is a plain get and set with no change notification, unlike the schema
            // properties. Assigning it reaches neither PropertyChanged nor the tree listener, and
            // GetActions, CopyTo and ToNode do not touch it.
            set {
                this._Block = value;
            }
        }
        
        /// <summary>
        /// Created on first read, so callers never get null. Each instance has its own
        /// AccessControl.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // There is no setter, so the object created here is kept for the lifetime of this
            // instance. CopyTo and Clone do not copy it, so a clone creates its own new
            // AccessControl on first read.
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Separate lazily created AccessControl, distinct from AccessControl.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Like AccessControl, this is not copied by CopyTo, CopyToAtomic or Clone, and it is
            // not part of the diff.
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Applies one change action whose Path is a member name of this type. The name is matched
        /// character by character like a prefix tree: a branch is chosen by shared leading letters
        /// and then the exact length and remaining letters are checked. A null path is treated as
        /// empty, and a path that matches no member does nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // The path is read once into a local. Every index below is guarded by a Length test
            // earlier in the same condition, so no index goes out of range. Example: "dat_du" has
            // length 6, passes the "da" and "t_" tests, then matches the length-6 branch.
            var __Path = (action.Path ?? "");
            // This branch covers paths starting with "da": dat_expirace, dat_du and davkaAny. A
            // one-letter path such as "d" fails the length test and falls through every branch
            // without effect.
            if (((__Path.Length >= 2) && (__Path[0] == 'd') && (__Path[1] == 'a'))) {
                // Within "da", the letters "t_" at positions 2 and 3 pick the two date members.
                // Anything else is tried against davkaAny.
                if (((__Path.Length >= 4) && (__Path[2] == 't') && (__Path[3] == '_'))) {
                    // "dat_expirace". Object members accept only delete, set or update; any other
                    // kind throws.
                    if (((__Path.Length == 12) && (__Path[4] == 'e') && (__Path[5] == 'x') && (__Path[6] == 'p') && (__Path[7] == 'i') && (__Path[8] == 'r') && (__Path[9] == 'a') && (__Path[10] == 'c') && (__Path[11] == 'e'))) {
                        // delete clears the member, set replaces it with the value carried by the
                        // action, and update applies the action's child blocks.
                        if ((action.ActionKind == "delete")) {
                            // delete goes through the property setter, so PropertyChanged
                            // subscribers and the tree listener both hear of the removal.
                            this.dat_expirace = null;
                        }
                        else {
                            if ((action.ActionKind == "set")) {
                                // GetValue takes the new object from the action. The setter then
                                // sets its __Parent to this and raises the notification.
                                this.dat_expirace = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                            }
                            else {
                                if ((action.ActionKind == "update")) {
                                    // update changes the existing dat_expirace using the nested
                                    // child blocks. The property itself is not reassigned here, so
                                    // its setter does not run and no notification comes from this
                                    // object.
                                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_expirace);
                                }
                                else {
                                    // ActionKind is compared with ordinal, case-sensitive
                                    // equality, so "Delete" or "SET" also ends up here and throws.
                                    throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                }
                            }
                        }
                    }
                    else if (((__Path.Length == 6) && (__Path[4] == 'd') && (__Path[5] == 'u'))) {
                        // dat_du can be deleted by an action even though it is required. The
                        // resulting Required entry comes later from ValidateDat_du, not from here.
                        if ((action.ActionKind == "delete")) {
                            this.dat_du = null;
                        }
                        else {
                            if ((action.ActionKind == "set")) {
                                this.dat_du = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action);
                            }
                            else {
                                if ((action.ActionKind == "update")) {
                                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action.ChildBlocks, this.dat_du);
                                }
                                else {
                                    throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                                }
                            }
                        }
                    }
                }
                else if (((__Path.Length == 8) && (__Path[2] == 'v') && (__Path[3] == 'k') && (__Path[4] == 'a') && (__Path[5] == 'A') && (__Path[6] == 'n') && (__Path[7] == 'y'))) {
                    // davkaAny branch: the eight-character path "davkaAny", with the same delete,
                    // set and update handling and the same exception for other kinds.
                    if ((action.ActionKind == "delete")) {
                        this.davkaAny = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            this.davkaAny = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.davkaAny);
                            }
                            else {
                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                }
            }
            else if (((__Path.Length >= 1) && (__Path[0] == 'a'))) {
                // "autor", same delete, set and update handling as the other object members.
                if (((__Path.Length == 5) && (__Path[1] == 'u') && (__Path[2] == 't') && (__Path[3] == 'o') && (__Path[4] == 'r'))) {
                    if ((action.ActionKind == "delete")) {
                        this.autor = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            this.autor = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, this.autor);
                            }
                            else {
                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                }
                else if (((__Path.Length >= 10) && (__Path[1] == 'p') && (__Path[2] == 'l') && (__Path[3] == '_') && (__Path[4] == 'c') && (__Path[5] == 'e') && (__Path[6] == 's') && (__Path[7] == 't') && (__Path[8] == 'a') && (__Path[9] == '_'))) {
                    // The ten-character prefix "apl_cesta_" is shared by the key and the text
                    // member. Both are 14 characters long and differ from position 10 on, 'k'
                    // against 't'. Any other length or suffix does nothing.
                    if (((__Path.Length == 14) && (__Path[10] == 'k') && (__Path[11] == 'l') && (__Path[12] == 'i') && (__Path[13] == 'c'))) {
                        // Attribute members take the action's string value whatever ActionKind
                        // says, so a delete arrives here as an assignment of that value.
                        this.apl_cesta_klic = action.Value._choice_0.StringValue;
                    }
                    else if (((__Path.Length == 14) && (__Path[10] == 't') && (__Path[11] == 'e') && (__Path[12] == 'x') && (__Path[13] == 't'))) {
                        // apl_cesta_text is assigned in the same way. No check is made that it
                        // matches the entry for apl_cesta_klic.
                        this.apl_cesta_text = action.Value._choice_0.StringValue;
                    }
                }
            }
            else if (((__Path.Length >= 1) && (__Path[0] == 'p'))) {
                // "pracoviste", length 10.
                if (((__Path.Length == 10) && (__Path[1] == 'r') && (__Path[2] == 'a') && (__Path[3] == 'c') && (__Path[4] == 'o') && (__Path[5] == 'v') && (__Path[6] == 'i') && (__Path[7] == 's') && (__Path[8] == 't') && (__Path[9] == 'e'))) {
                    // pracoviste follows the object-member pattern: delete clears it, set replaces
                    // it, update changes it in place, and any other kind throws.
                    if ((action.ActionKind == "delete")) {
                        this.pracoviste = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            this.pracoviste = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(action.ChildBlocks, this.pracoviste);
                            }
                            else {
                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                }
                else if (((__Path.Length >= 2) && (__Path[1] == 'o'))) {
                    // Paths starting with "po" are told apart by length: 9 for poc_davek and 4 for
                    // pozn.
                    if (((__Path.Length == 9) && (__Path[2] == 'c') && (__Path[3] == '_') && (__Path[4] == 'd') && (__Path[5] == 'a') && (__Path[6] == 'v') && (__Path[7] == 'e') && (__Path[8] == 'k'))) {
                        // poc_davek takes the nullable integer directly, so a missing value clears
                        // it.
                        this.poc_davek = action.Value._choice_0.IntegerValue;
                    }
                    else if (((__Path.Length == 4) && (__Path[2] == 'z') && (__Path[3] == 'n'))) {
                        // Whatever StringValue holds, null included, becomes the note. A null
                        // clears pozn through its setter.
                        this.pozn = action.Value._choice_0.StringValue;
                    }
                }
            }
            else if (((__Path.Length == 6) && (__Path[0] == 'r') && (__Path[1] == 'e') && (__Path[2] == 'a') && (__Path[3] == 'k') && (__Path[4] == 'c') && (__Path[5] == 'e'))) {
                // reakce is a list, so it takes insert and delete instead of set and update. Any
                // other kind, update included, falls through both tests and does nothing, with no
                // exception.
                if ((action.ActionKind == "insert")) {
                    // insert appends the actions' values to the end of the current list, and the
                    // list's change handler then sets their __Parent.
                    obvaRel.Util.LinqUtil.AddRange(this.reakce, obvaRel.Xsd.UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType>(action));
                }
                else {
                    if ((action.ActionKind == "delete")) {
                        // For delete, the previous value carries a list whose first item is the
                        // reaction that was removed.
                        var val = ((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType)action.PrevValue._choice_0.AnyValue[0]);
                        // The reaction to remove is found by content, not by reference: an item
                        // matches when diffing it against the removed value yields no actions.
                        // Single throws if there is no such item, and also if two identical
                        // reactions are present.
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType toDelete = System.Linq.Enumerable.Single(this.reakce, o => (o.GetActions(new obvaRel.Xsd.ActionsContext(), val)).Count == 0);
                        // Remove goes through the BindingList, so the ListChanged handler attached
                        // by the reakce setter tells the tree listener about the removal.
                        this.reakce.Remove(toDelete);
                    }
                }
            }
            else if (((__Path.Length >= 4) && (__Path[0] == 'c') && (__Path[1] == 'i') && (__Path[2] == 's') && (__Path[3] == '_'))) {
                // "cis_" prefix shared by cis_davky and cis_sarze, both 9 characters long.
                if (((__Path.Length == 9) && (__Path[4] == 'd') && (__Path[5] == 'a') && (__Path[6] == 'v') && (__Path[7] == 'k') && (__Path[8] == 'y'))) {
                    // cis_davky takes .Value of the integer, so an action without an integer value
                    // throws instead of clearing the field.
                    this.cis_davky = new System.Nullable<System.Numerics.BigInteger>(action.Value._choice_0.IntegerValue.Value);
                }
                else if (((__Path.Length == 9) && (__Path[4] == 's') && (__Path[5] == 'a') && (__Path[6] == 'r') && (__Path[7] == 'z') && (__Path[8] == 'e'))) {
                    // cis_sarze takes the string value as it comes; length is checked only by
                    // Validate.
                    this.cis_sarze = action.Value._choice_0.StringValue;
                }
            }
            else if (((__Path.Length >= 1) && (__Path[0] == 'i'))) {
                // ind_oprav_sd is 12 characters long. No enumeration check happens when it is
                // assigned, so an invalid code shows up only in ValidateInd_oprav_sd.
                if (((__Path.Length == 12) && (__Path[1] == 'n') && (__Path[2] == 'd') && (__Path[3] == '_') && (__Path[4] == 'o') && (__Path[5] == 'p') && (__Path[6] == 'r') && (__Path[7] == 'a') && (__Path[8] == 'v') && (__Path[9] == '_') && (__Path[10] == 's') && (__Path[11] == 'd'))) {
                    this.ind_oprav_sd = action.Value._choice_0.StringValue;
                }
                else if (((__Path.Length >= 8) && (__Path[1] == 'd') && (__Path[2] == '_') && (__Path[3] == 'd') && (__Path[4] == 'a') && (__Path[5] == 'v') && (__Path[6] == 'k') && (__Path[7] == 'a'))) {
                    // With the shared prefix "id_davka", a length of 8 means id_davka itself, and
                    // a length of 13 ending in "_isin" means id_davka_isin.
                    if ((__Path.Length == 8)) {
                        this.id_davka = action.Value._choice_0.StringValue;
                    }
                    else if (((__Path.Length == 13) && (__Path[8] == '_') && (__Path[9] == 'i') && (__Path[10] == 's') && (__Path[11] == 'i') && (__Path[12] == 'n'))) {
                        this.id_davka_isin = action.Value._choice_0.StringValue;
                    }
                }
            }
            else if (((__Path.Length == 6) && (__Path[0] == 'k') && (__Path[1] == 'o') && (__Path[2] == 'd') && (__Path[3] == '_') && (__Path[4] == 'o') && (__Path[5] == 'l'))) {
                // kod_ol is the only six-character member starting with 'k', so the whole name is
                // matched in one test.
                this.kod_ol = action.Value._choice_0.StringValue;
            }
            else if (((__Path.Length >= 6) && (__Path[0] == 'n') && (__Path[1] == 'a') && (__Path[2] == 'z') && (__Path[3] == 'e') && (__Path[4] == 'v') && (__Path[5] == '_'))) {
                // The prefix "nazev_" splits by length: 8 for nazev_ol and 13 for nazev_vyrobce.
                if (((__Path.Length == 8) && (__Path[6] == 'o') && (__Path[7] == 'l'))) {
                    this.nazev_ol = action.Value._choice_0.StringValue;
                }
                else if (((__Path.Length == 13) && (__Path[6] == 'v') && (__Path[7] == 'y') && (__Path[8] == 'r') && (__Path[9] == 'o') && (__Path[10] == 'b') && (__Path[11] == 'c') && (__Path[12] == 'e'))) {
                    this.nazev_vyrobce = action.Value._choice_0.StringValue;
                }
            }
            else if (((__Path.Length == 7) && (__Path[0] == 'g') && (__Path[1] == 'e') && (__Path[2] == 'n') && (__Path[3] == 'e') && (__Path[4] == '_') && (__Path[5] == 'o') && (__Path[6] == 'l'))) {
                // gene_ol is matched in full in one seven-character test.
                this.gene_ol = action.Value._choice_0.StringValue;
            }
            else if (((__Path.Length >= 10) && (__Path[0] == 'm') && (__Path[1] == 'i') && (__Path[2] == 's') && (__Path[3] == 't') && (__Path[4] == 'o') && (__Path[5] == '_') && (__Path[6] == 'a') && (__Path[7] == 'p') && (__Path[8] == 'l') && (__Path[9] == '_'))) {
                // The prefix "misto_apl_" splits on position 10, 'k' for the key and 't' for the
                // text, both 14 characters long.
                if (((__Path.Length == 14) && (__Path[10] == 'k') && (__Path[11] == 'l') && (__Path[12] == 'i') && (__Path[13] == 'c'))) {
                    this.misto_apl_klic = action.Value._choice_0.StringValue;
                }
                else if (((__Path.Length == 14) && (__Path[10] == 't') && (__Path[11] == 'e') && (__Path[12] == 'x') && (__Path[13] == 't'))) {
                    this.misto_apl_text = action.Value._choice_0.StringValue;
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point. The cast throws if newVersion is neither null nor a davkaType.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // The cast runs before the typed overload is called, so a null newVersion stays null
            // and leads to the create path there.
            return this.GetActions(ctx, ((davkaType)(newVersion)));
        }
        
        /// <summary>
        /// Lists the actions that turn this instance into newVersion. Member names in the actions
        /// are the same paths that ProcessDocumentAction matches.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            // orig is the before state and newVersion the after state. In the normal case orig is
            // this, so the actions describe how to get from this object to newVersion.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType orig = this;
            // A null newVersion means this whole object is being created. The result is a create
            // action followed by the diff from a blank instance to this one, so every member that
            // is set appears as an update.
            if ((newVersion == null)) {
                // The blank instance is built without defaults and its dat_du is cleared. Without
                // that, a default dat_du would be diffed against this one instead of being
                // reported as newly set.
                orig = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType(false);
                orig.dat_du = null;
                newVersion = this;
                // The create action is added first, so it comes before the member updates in the
                // list.
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                // The recursive call gets a non-null newVersion, so it runs the ordinary
                // comparison and does not come back to this branch. Example: a dose with only
                // kod_ol and dat_du set gives the create action, an object update for dat_du, an
                // update for kod_ol, and whatever the collection diff reports for reakce.
                actions.AddRange(orig.GetActions(ctx, newVersion));
                return actions;
            }
            // Object members are compared only when at least one side is non-null. When both are
            // null, no action is produced.
            if (((orig.dat_expirace != null) 
                        || (newVersion.dat_expirace != null))) {
                // Either side may be null here. For example, a dat_expirace present only in
                // newVersion has null in orig, and the helper receives both.
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "dat_expirace", orig.dat_expirace, newVersion.dat_expirace);
            }
            if (((orig.autor != null) 
                        || (newVersion.autor != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "autor", orig.autor, newVersion.autor);
            }
            if (((orig.pracoviste != null) 
                        || (newVersion.pracoviste != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "pracoviste", orig.pracoviste, newVersion.pracoviste);
            }
            if (((orig.dat_du != null) 
                        || (newVersion.dat_du != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "dat_du", orig.dat_du, newVersion.dat_du);
            }
            // The reakce list is always passed on to the collection diff, including when either
            // list is null or empty.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "reakce", orig.reakce, newVersion.reakce);
            if (((orig.davkaAny != null) 
                        || (newVersion.davkaAny != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "davkaAny", orig.davkaAny, newVersion.davkaAny);
            }
            // Nullable BigInteger equality is lifted, so null against a value counts as a change,
            // while two nulls or two equal values do not.
            if ((orig.cis_davky != newVersion.cis_davky)) {
                // Example: cis_davky 1 against 2 adds one update, 1 against 1 adds nothing, and
                // null against 1 adds one update.
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "cis_davky", orig.cis_davky, newVersion.cis_davky);
            }
            if ((orig.poc_davek != newVersion.poc_davek)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poc_davek", orig.poc_davek, newVersion.poc_davek);
            }
            // String members use value equality, so null and "" are treated as different.
            if ((orig.ind_oprav_sd != newVersion.ind_oprav_sd)) {
                // Example: "N" against "N" adds nothing, while "N" against null adds an update for
                // ind_oprav_sd.
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ind_oprav_sd", orig.ind_oprav_sd, newVersion.ind_oprav_sd);
            }
            if ((orig.id_davka != newVersion.id_davka)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "id_davka", orig.id_davka, newVersion.id_davka);
            }
            if ((orig.id_davka_isin != newVersion.id_davka_isin)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "id_davka_isin", orig.id_davka_isin, newVersion.id_davka_isin);
            }
            if ((orig.kod_ol != newVersion.kod_ol)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kod_ol", orig.kod_ol, newVersion.kod_ol);
            }
            if ((orig.nazev_ol != newVersion.nazev_ol)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nazev_ol", orig.nazev_ol, newVersion.nazev_ol);
            }
            if ((orig.nazev_vyrobce != newVersion.nazev_vyrobce)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nazev_vyrobce", orig.nazev_vyrobce, newVersion.nazev_vyrobce);
            }
            if ((orig.gene_ol != newVersion.gene_ol)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "gene_ol", orig.gene_ol, newVersion.gene_ol);
            }
            if ((orig.cis_sarze != newVersion.cis_sarze)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "cis_sarze", orig.cis_sarze, newVersion.cis_sarze);
            }
            if ((orig.apl_cesta_klic != newVersion.apl_cesta_klic)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "apl_cesta_klic", orig.apl_cesta_klic, newVersion.apl_cesta_klic);
            }
            if ((orig.apl_cesta_text != newVersion.apl_cesta_text)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "apl_cesta_text", orig.apl_cesta_text, newVersion.apl_cesta_text);
            }
            if ((orig.misto_apl_klic != newVersion.misto_apl_klic)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "misto_apl_klic", orig.misto_apl_klic, newVersion.misto_apl_klic);
            }
            if ((orig.misto_apl_text != newVersion.misto_apl_text)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "misto_apl_text", orig.misto_apl_text, newVersion.misto_apl_text);
            }
            if ((orig.pozn != newVersion.pozn)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "pozn", orig.pozn, newVersion.pozn);
            }
            // Actions appear in the order compared: single child objects, then reakce, then
            // davkaAny, then the attributes in declaration order.
            return actions;
        }
        
        #region Fields
        /// <summary>
        /// The backing fields are protected, so derived types can read them. The setters are where
        /// __Parent links and notifications happen, and writing a field directly skips both.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_expirace;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType _pracoviste;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType _dat_du;
        
        /// <summary>
        /// In this type, _reakce is written only by the reakce setter, and that setter is also what
        /// attaches the ListChanged handler to the stored list.
        /// </summary>
        protected System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType> _reakce;
        
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _davkaAny;
        
        /// <summary>
        /// A nullable BigInteger holds a number of any size, so the one-digit limit on cis_davky
        /// and poc_davek exists only in validation.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _cis_davky;
        
        protected System.Nullable<System.Numerics.BigInteger> _poc_davek;
        
        protected string _ind_oprav_sd;
        
        protected string _id_davka;
        
        protected string _id_davka_isin;
        
        protected string _kod_ol;
        
        protected string _nazev_ol;
        
        protected string _nazev_vyrobce;
        
        protected string _gene_ol;
        
        protected string _cis_sarze;
        
        protected string _apl_cesta_klic;
        
        protected string _apl_cesta_text;
        
        protected string _misto_apl_klic;
        
        protected string _misto_apl_text;
        
        protected string _pozn;

        /// <summary>
        /// _Block and the two access-control fields are runtime state. They are not part of the
        /// XML, the diff or the copy.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        #endregion
        #region Constructors
        
        /// <summary>
        /// The parameterless constructor always starts with an empty reakce list and a new dat_du,
        /// so freshly created and parsed objects have both.
        /// </summary>
        public davkaType() {
            // reakce is set through the property, so the empty list already has its ListChanged
            // handler before any item is added to it.
            this.reakce = new System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType>();
            // InitDefaults is virtual and is called from the constructor, so an override in a
            // derived type runs before that derived type's constructor body.
            this.InitDefaults();
        }
        
        /// <summary>
        /// With false, nothing is created and reakce stays null. GetActions uses this form to get a
        /// completely blank baseline.
        /// </summary>
        public davkaType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        #endregion
        #region InitDefaults
        
        /// <summary>
        /// Only dat_du gets a default, because it is the only required child element of this type.
        /// </summary>
        public virtual void InitDefaults() {
            // The default dat_du is assigned through the setter, so it gets this object as
            // __Parent and raises a notification during construction.
            this.dat_du = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType();
        }
        #endregion
        #region Properties

        private object _Parent;

        /// <summary>
        /// Parent node.
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                // This is a plain field write with no notification. The child setters and the
                // reakce list handler are what keep __Parent pointing at the owning object.
                this._Parent = value;
            }
        }

        /// <summary>
        /// datum expirace
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSACW.htm
        /// <br/>poznámky, pokyny: plyne z čísla šarže, vyžadováno při sdělování do ISIN
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="dat_expirace")]
        [System.Xml.Serialization.XmlElement(ElementName="dat_expirace")]
        
        [obvaRel.Util.Field(Label="datum expirace", Description="poznámky, pokyny: plyne z čísla šarže, vyžadováno při sdělování do ISIN", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:dat_expirace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_expirace {
            get {
                return this._dat_expirace;
            }
            set {
                // Setters fire only on a real change by reference. On assignment they set the new
                // child's __Parent to this, and the old child's __Parent is left as it was.
                if ((value != this._dat_expirace)) {
                    // The field is written before __Parent is set and before the notification, so
                    // handlers that read dat_expirace see the new value.
                    this._dat_expirace = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// autor
        /// <br/>- očkovatel
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSBDH.htm
        /// <br/>poznámka: kdo očkování provedl
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="autor")]
        [System.Xml.Serialization.XmlElement(ElementName="autor")]
        
        [obvaRel.Util.Field(Label="autor - očkovatel", Description="poznámka: kdo očkování provedl", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:autor", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor {
            get {
                return this._autor;
            }
            set {
                // For autor the comparison is by reference as well, so assigning an equal but
                // different object counts as a change.
                if ((value != this._autor)) {
                    this._autor = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// pracoviště
        /// <br/>https://www.dastacr.cz/dasta/hypertext/MZAVA.htm
        /// <br/>poznámka: kde bylo očkování provedeno
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="pracoviste")]
        [System.Xml.Serialization.XmlElement(ElementName="pracoviste")]
        
        [obvaRel.Util.Field(Label="pracoviště", Description="poznámka: kde bylo očkování provedeno", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:pracoviste", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType pracoviste {
            get {
                return this._pracoviste;
            }
            set {
                if ((value != this._pracoviste)) {
                    this._pracoviste = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// datum a čas provedení očkování
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="dat_du")]
        [System.Xml.Serialization.XmlElement(ElementName="dat_du")]
        
        [obvaRel.Util.Field(Label="datum a čas provedení očkování", Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:dat_du", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType dat_du {
            get {
                return this._dat_du;
            }
            set {
                // The reference check means that assigning a different dat_du object with the same
                // content still counts as a change and raises a notification.
                if ((value != this._dat_du)) {
                    this._dat_du = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// reakce po očkování
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSABA.htm
        /// <br/>pokyny: popis reakce vztažený k této dávce očkovací látky
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="reakce")]
        [System.Xml.Serialization.XmlElement(ElementName="reakce")]
        
        [obvaRel.Util.Field(Label="reakce po očkování", Description="pokyny: popis reakce vztažený k této dávce očkovací látky", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:reakce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType> reakce {
            get {
                return this._reakce;
            }
            set {
                // Assigning a list sets __Parent on every item already in it. It also subscribes
                // to the list's changes so that items added later get __Parent as well and the
                // tree listener hears about each change.
                System.ComponentModel.ListChangedEventHandler ____addDest = null;
                // The comparison is by reference. Assigning the same list again does nothing,
                // which also means no second handler is attached to it.
                if ((value != this._reakce)) {
                    this._reakce = value;
                    if ((value != null)) {
                        // Items get this object as their parent before the notification is raised,
                        // so handlers already see the items linked.
                        foreach (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType o in value) {
                            o.__Parent = this;
                        }
                        // srcList is read back through the property and is the same list that was
                        // just stored.
                        System.ComponentModel.BindingList<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType> srcList = this.reakce;
                        // ____addDest is a fresh local in every setter call, so it is always null
                        // at this point. Each new list assigned gets its own handler.
                        if ((____addDest == null)) {
                            // The lambda captures value rather than reading the field, so it keeps
                            // working on the list it was attached to, even after reakce is later
                            // set to a different list.
                            ____addDest = new System.ComponentModel.ListChangedEventHandler((object sender, System.ComponentModel.ListChangedEventArgs e) => {
                                // Only additions adjust __Parent. Every kind of change, removals
                                // included, notifies the tree listener under the name "reakce".
                                if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null))) {
                                    // e.NewIndex is the position of the added item. Adding to a
                                    // list of two items gives NewIndex 2, and that item gets this
                                    // object as its parent.
                                    value[e.NewIndex].__Parent = this;
                                }
                                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("reakce"));
                            });
                        }
                        // The handler is attached to the new list only. Assigning null skips all
                        // of this, since there is no list to attach to.
                        srcList.ListChanged += ____addDest;
                    }
                    // The property notification fires after the handler is attached, whether value
                    // is a list or null.
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// firemní blok
        /// <br/>https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm
        /// <br/>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="davkaAny")]
        [System.Xml.Serialization.XmlElement(ElementName="davkaAny")]
        
        [obvaRel.Util.Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:davkaAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType davkaAny {
            get {
                return this._davkaAny;
            }
            set {
                if ((value != this._davkaAny)) {
                    this._davkaAny = value;
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// pořadové číslo dávky - pořadí dávky v sérii
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm
        /// <br/>poznámka: číslování od 1
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="cis_davky")]
        
        [obvaRel.Util.Field(Label="pořadové číslo dávky - pořadí dávky v sérii", TotalDigits=1, Description="poznámka: číslování od 1", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:cis_davky", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public System.Nullable<System.Numerics.BigInteger> cis_davky {
            get {
                return this._cis_davky;
            }
            set {
                // != is lifted on the nullable BigInteger. Null to null is no change, and 3 to 3
                // is no change, so neither raises a notification.
                if ((value != this._cis_davky)) {
                    this._cis_davky = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// plánovaný počet dávek celkový
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm
        /// <br/>poznámky: zadává se, pokud je známo, pak se uvádí v dokumentaci jako: cis_davky/poc_davek
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="poc_davek")]
        
        [obvaRel.Util.Field(Label="plánovaný počet dávek celkový", TotalDigits=1, Description="poznámky: zadává se, pokud je známo, pak se uvádí v dokumentaci jako: cis_dav" +
"ky/poc_davek", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:poc_davek", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public System.Nullable<System.Numerics.BigInteger> poc_davek {
            get {
                return this._poc_davek;
            }
            set {
                if ((value != this._poc_davek)) {
                    this._poc_davek = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// indikace opravného sdělení
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="ind_oprav_sd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ind_oprav_sd")]
        [System.ComponentModel.DataAnnotations.MaxLength(1)]
        
        [obvaRel.Util.Field(Label="indikace opravného sdělení", Enumeration=new string[] {
                "N",
                "E",
                "S",
                "U",
                "Z",
                "P",
                "B"}, Length=1, Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:ind_oprav_sd", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string ind_oprav_sd {
            get {
                return this._ind_oprav_sd;
            }
            set {
                // String != compares by value, so assigning an equal string that comes from
                // another source raises nothing.
                if ((value != this._ind_oprav_sd)) {
                    this._ind_oprav_sd = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// ID dávky očkování
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm
        /// <br/>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm#ind_davka_pok">id_davka - pokyny</a>
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="id_davka")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="id_davka")]
        [System.ComponentModel.DataAnnotations.MaxLength(40)]
        
        [obvaRel.Util.Field(Label="ID dávky očkování", MinLength=1, MaxLength=40, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm#ind_davka_po" +
"k\">id_davka - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:id_davka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string id_davka {
            get {
                return this._id_davka;
            }
            set {
                if ((value != this._id_davka)) {
                    this._id_davka = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// ID dávky dle ISIN
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm
        /// <br/>pokyny: dle pokynů ISIN, slouží pouze pro sdělování do ISIN
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="id_davka_isin")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="id_davka_isin")]
        [System.ComponentModel.DataAnnotations.MaxLength(13)]
        
        [obvaRel.Util.Field(Label="ID dávky dle ISIN", MinLength=1, MaxLength=13, Description="pokyny: dle pokynů ISIN, slouží pouze pro sdělování do ISIN", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:id_davka_isin", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string id_davka_isin {
            get {
                return this._id_davka_isin;
            }
            set {
                if ((value != this._id_davka_isin)) {
                    this._id_davka_isin = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// kód očkovací látky
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm
        /// <br/>pokyny: kód SÚKL, údaj z registru SÚKL
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="kod_ol")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="kod_ol")]
        [System.ComponentModel.DataAnnotations.MaxLength(7)]
        
        [obvaRel.Util.Field(Label="kód očkovací látky", MinLength=1, MaxLength=7, Description="pokyny: kód SÚKL, údaj z registru SÚKL", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:kod_ol", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string kod_ol {
            get {
                return this._kod_ol;
            }
            set {
                // kod_ol has no code-list lookup attached, so only its own notification is raised.
                if ((value != this._kod_ol)) {
                    this._kod_ol = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// název očkovací látky
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm
        /// <br/>pokyny: registrovaný název LP, údaj z registru SÚKL
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="nazev_ol")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nazev_ol")]
        [System.ComponentModel.DataAnnotations.MaxLength(70)]
        
        [obvaRel.Util.Field(Label="název očkovací látky", MinLength=1, MaxLength=70, Description="pokyny: registrovaný název LP, údaj z registru SÚKL", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:nazev_ol", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string nazev_ol {
            get {
                return this._nazev_ol;
            }
            set {
                if ((value != this._nazev_ol)) {
                    this._nazev_ol = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// název výrobce nebo držitele obchodního rozhodnutí
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm
        /// <br/>pokyny: název výrobce (nebo držitele obchodního rozhodnutí) očkovací látky, údaj z registru SÚKL
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="nazev_vyrobce")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nazev_vyrobce")]
        [System.ComponentModel.DataAnnotations.MaxLength(70)]
        
        [obvaRel.Util.Field(Label="název výrobce nebo držitele obchodního rozhodnutí", MinLength=1, MaxLength=70, Description="pokyny: název výrobce (nebo držitele obchodního rozhodnutí) očkovací lá" +
"tky, údaj z registru SÚKL", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:nazev_vyrobce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string nazev_vyrobce {
            get {
                return this._nazev_vyrobce;
            }
            set {
                if ((value != this._nazev_vyrobce)) {
                    this._nazev_vyrobce = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// generický název očkovací látky
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm
        /// <br/>pokyny: údaj z registru SÚKL
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="gene_ol")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="gene_ol")]
        [System.ComponentModel.DataAnnotations.MaxLength(70)]
        
        [obvaRel.Util.Field(Label="generický název očkovací látky", MinLength=1, MaxLength=70, Description="pokyny: údaj z registru SÚKL", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:gene_ol", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string gene_ol {
            get {
                return this._gene_ol;
            }
            set {
                if ((value != this._gene_ol)) {
                    this._gene_ol = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// číslo šarže
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm
        /// <br/>pokyny: označení šarže
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="cis_sarze")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_sarze")]
        [System.ComponentModel.DataAnnotations.MaxLength(35)]
        
        [obvaRel.Util.Field(Label="číslo šarže", MinLength=1, MaxLength=35, Description="pokyny: označení šarže", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:cis_sarze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string cis_sarze {
            get {
                return this._cis_sarze;
            }
            set {
                if ((value != this._cis_sarze)) {
                    this._cis_sarze = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// aplikační cesta - klíč
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm
        /// <br/>pokyny: údaj z číselníku LAPLC - klíč
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="apl_cesta_klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="apl_cesta_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        
        [obvaRel.Util.Field(Label="aplikační cesta - klíč", MinLength=1, MaxLength=8, Description="pokyny: údaj z číselníku LAPLC - klíč", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:apl_cesta_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string apl_cesta_klic {
            get {
                return this._apl_cesta_klic;
            }
            set {
                if ((value != this._apl_cesta_klic)) {
                    this._apl_cesta_klic = value;
                    // A change to the key also changes the resolved code-list entry, so listeners
                    // are told about the RefResolver property as well.
                    this.NotifyPropertyChanged();
                    this.NotifyPropertyChanged("apl_cesta_klic_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// aplikační cesta - text
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm
        /// <br/>pokyny: údaj z číselníku LAPLC - text, ve vazbě na apl_cesta_klic
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="apl_cesta_text")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="apl_cesta_text")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        
        [obvaRel.Util.Field(Label="aplikační cesta - text", MinLength=1, MaxLength=55, Description="pokyny: údaj z číselníku LAPLC - text, ve vazbě na apl_cesta_klic", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:apl_cesta_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string apl_cesta_text {
            get {
                return this._apl_cesta_text;
            }
            set {
                if ((value != this._apl_cesta_text)) {
                    this._apl_cesta_text = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// místo aplikace - klíč
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm
        /// <br/>pokyny: údaj z číselníku LAPLM - klíč
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="misto_apl_klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="misto_apl_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        
        [obvaRel.Util.Field(Label="místo aplikace - klíč", MinLength=1, MaxLength=8, Description="pokyny: údaj z číselníku LAPLM - klíč", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:misto_apl_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string misto_apl_klic {
            get {
                return this._misto_apl_klic;
            }
            set {
                if ((value != this._misto_apl_klic)) {
                    this._misto_apl_klic = value;
                    this.NotifyPropertyChanged();
                    // This is the same paired notification as apl_cesta_klic, for the lookup in
                    // the LAPLM code list.
                    this.NotifyPropertyChanged("misto_apl_klic_RefResolver");
                }
            }
        }
        
        /// <summary>
        /// místo aplikace - text
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm
        /// <br/>pokyny: údaj z číselníku LAPLM - text, ve vazbě na misto_apl_klic
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="misto_apl_text")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="misto_apl_text")]
        [System.ComponentModel.DataAnnotations.MaxLength(55)]
        
        [obvaRel.Util.Field(Label="místo aplikace - text", MinLength=1, MaxLength=55, Description="pokyny: údaj z číselníku LAPLM - text, ve vazbě na misto_apl_klic", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:misto_apl_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string misto_apl_text {
            get {
                return this._misto_apl_text;
            }
            set {
                if ((value != this._misto_apl_text)) {
                    this._misto_apl_text = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// poznámky k očkovací dávce
        /// <br/>https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm
        /// <br/>poznámka:
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="pozn")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="pozn")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        
        [obvaRel.Util.Field(Label="poznámky k očkovací dávce", MinLength=1, MaxLength=255, Description="poznámka:", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:pozn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public string pozn {
            get {
                return this._pozn;
            }
            set {
                if ((value != this._pozn)) {
                    this._pozn = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Normalized value with reference resolved (if cardinality is 0..1) or the first value which reference has been resolved (if cardinality is 0..n).
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="apl_cesta_klic_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="apl_cesta_klic_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:apl_cesta_klic_RefResolver")]
        public laplcVetaType apl_cesta_klic_RefResolver {
            // Returns null for a missing key. Otherwise it looks up the LAPLC entry whose key,
            // trimmed, equals apl_cesta_klic; the stored key itself is not trimmed.
            get {
                if ((this.apl_cesta_klic == null)) {
                    return null;
                }
                // The lookup runs on every read and nothing is cached. ToNode reads this property
                // up to three times for one node.
                return obvaRel.Util.LinqUtil.GetValue<laplcVetaType, string>(DataProvider.CiselnikDs.LAPLC.VETA, this.apl_cesta_klic, ((laplcVetaType x) => obvaRel.Util.StringUtil.TrimOrNull(x.klic)));
            }
        }

        /// <summary>
        /// This exposes the LAPLC entries that a key can be chosen from. It does not restrict
        /// apl_cesta_klic, and Validate does not consult it.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="apl_cesta_klic_ValueSet")]
        [System.Xml.Serialization.XmlElement(ElementName="apl_cesta_klic_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        
        [obvaRel.Util.Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:apl_cesta_klic_ValueSet")]
        public System.ComponentModel.BindingList<laplcVetaType> apl_cesta_klic_ValueSet {
            // Returns the shared LAPLC code list itself, not a copy, so every instance sees the
            // same list.
            get {
                return DataProvider.CiselnikDs.LAPLC.VETA;
            }
        }

        [System.Runtime.Serialization.DataMember(Name="apl_cesta_text_ValueSet")]
        [System.Xml.Serialization.XmlElement(ElementName="apl_cesta_text_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        
        [obvaRel.Util.Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:apl_cesta_text_ValueSet")]
        public System.ComponentModel.BindingList<laplcVetaType> apl_cesta_text_ValueSet {
            get {
                // apl_cesta_text offers the same LAPLC list as its key, since both draw on the one
                // code list.
                return DataProvider.CiselnikDs.LAPLC.VETA;
            }
        }
        /// <summary>
        /// Normalized value with reference resolved (if cardinality is 0..1) or the first value which reference has been resolved (if cardinality is 0..n).
        /// </summary>

        [System.Runtime.Serialization.DataMember(Name="misto_apl_klic_RefResolver")]
        [System.Xml.Serialization.XmlElement(ElementName="misto_apl_klic_RefResolver")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        
        [obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:misto_apl_klic_RefResolver")]
        public laplmVetaType misto_apl_klic_RefResolver {
            // Same lookup as apl_cesta_klic_RefResolver, but in the LAPLM code list.
            get {
                if ((this.misto_apl_klic == null)) {
                    return null;
                }
                return obvaRel.Util.LinqUtil.GetValue<laplmVetaType, string>(DataProvider.CiselnikDs.LAPLM.VETA, this.misto_apl_klic, ((laplmVetaType x) => obvaRel.Util.StringUtil.TrimOrNull(x.klic)));
            }
        }

        [System.Runtime.Serialization.DataMember(Name="misto_apl_klic_ValueSet")]
        [System.Xml.Serialization.XmlElement(ElementName="misto_apl_klic_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        
        [obvaRel.Util.Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:misto_apl_klic_ValueSet")]
        public System.ComponentModel.BindingList<laplmVetaType> misto_apl_klic_ValueSet {
            // misto_apl_klic offers the shared LAPLM list, in the same way as
            // apl_cesta_klic_ValueSet.
            get {
                return DataProvider.CiselnikDs.LAPLM.VETA;
            }
        }

        [System.Runtime.Serialization.DataMember(Name="misto_apl_text_ValueSet")]
        [System.Xml.Serialization.XmlElement(ElementName="misto_apl_text_ValueSet")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        
        [obvaRel.Util.Field(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:misto_apl_text_ValueSet")]
        public System.ComponentModel.BindingList<laplmVetaType> misto_apl_text_ValueSet {
            // misto_apl_text offers the same LAPLM list as its key.
            get {
                return DataProvider.CiselnikDs.LAPLM.VETA;
            }
        }
        
        #endregion
        #region CopyTo methods
        
        /// <summary>
        /// Conversion to the older format's davka element. It goes through the base _davkaType
        /// overload and returns the same object it was given.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.davka CopyTo(Dasta4.http___tempuri_org_ds032002.davka dest, MappingContext ctx) {
            // The cast selects the _davkaType overload. The davka object is filled in place and
            // returned with its own type.
            this.CopyTo(((Dasta4.http___tempuri_org_ds032002._davkaType)(dest)), ctx);
            return dest;
        }
        
        /// <summary>
        /// Only autor, dat_du, reakce, cis_davky, ind_oprav_sd, kod_ol, nazev_ol, gene_ol and
        /// cis_sarze are carried into the older format. Any exception is recorded in ctx and the
        /// partly filled dest is returned.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._davkaType CopyTo(Dasta4.http___tempuri_org_ds032002._davkaType dest, MappingContext ctx) {
            // The try covers every step. An exception part way through stops the copy at that
            // member, and members further down keep whatever dest already had.
            try {
                if ((this.autor != null)) {
                    // A new older-format autor is built each time, without ctx.GetInstance, so an
                    // autor shared in the source is not shared in the result.
                    dest.autor = this.autor.CopyTo(new Dasta4.http___tempuri_org_ds032002.autor(), ctx);
                }
                if ((this.dat_du != null)) {
                    dest.dat_du = this.dat_du.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_du(), ctx);
                }
                // An empty reakce list leaves dest.reakce untouched rather than setting it to an
                // empty list.
                if (((this.reakce != null) 
                            && System.Linq.Enumerable.Any(this.reakce))) {
                    // ToBindingList runs each reaction's CopyTo as the list is built, in source
                    // order. A reaction whose conversion records an error still takes its place in
                    // the list.
                    dest.reakce = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.reakce, o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.reakce(), ctx)));
                }
                // The older format holds cis_davky as a string, so the number is converted with
                // the atomic XML string conversion.
                if (this.cis_davky.HasValue) {
                    // When cis_davky is null, dest.cis_davky is left as it was rather than
                    // cleared. Otherwise it takes the string form produced by
                    // XmlConvertAtomic.ToString.
                    dest.cis_davky = ((this.cis_davky == null) 
                                ? null 
                                : obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cis_davky));
                }
                // The string members are assigned directly, null included, with no length or code
                // check for the older format.
                dest.ind_oprav_sd = this.ind_oprav_sd;
                dest.kod_ol = this.kod_ol;
                dest.nazev_ol = this.nazev_ol;
                dest.gene_ol = this.gene_ol;
                dest.cis_sarze = this.cis_sarze;
            }
            catch (System.Exception ex) {
                // The exception is recorded in ctx and not rethrown, so the caller gets dest back
                // either way.
                ctx.AddException(ex);
            }
            return dest;
        }
        
        /// <summary>
        /// Deep copy into dest. Attributes are copied directly, and each child object is copied
        /// into the instance ctx supplies for that source, so a child shared in the source stays
        /// shared in the copy.
        /// </summary>
        public davkaType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType dest, MappingContext ctx) {
            // DestInstances records every target already being filled. If dest is already
            // recorded, a reference cycle has been reached and it is returned as is, without
            // recursing.
            if ((ctx.DestInstances.Add(dest) == false)) {
                // circular references
                return dest;
            }
            // Attributes are copied before the children. If a cycle through a child comes back to
            // dest and returns early, dest's attributes are already filled.
            this.CopyToAtomic(dest);
            if ((this.dat_expirace != null)) {
                // GetInstance is asked for the target that belongs to this source child. The
                // child's CopyTo fills and returns that target, and the setter links it to dest.
                dest.dat_expirace = this.dat_expirace.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_expirace), ctx);
            }
            else {
                // A null child in the source clears the child in dest, so copying onto an existing
                // object does not leave old children behind.
                dest.dat_expirace = null;
            }
            if ((this.autor != null)) {
                dest.autor = this.autor.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor), ctx);
            }
            else {
                dest.autor = null;
            }
            if ((this.pracoviste != null)) {
                dest.pracoviste = this.pracoviste.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovisteType>(this.pracoviste), ctx);
            }
            else {
                dest.pracoviste = null;
            }
            if ((this.dat_du != null)) {
                dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(this.dat_du), ctx);
            }
            else {
                // Copying a dose with no dat_du clears dest.dat_du, even though a dest from the
                // parameterless constructor starts with a default one.
                dest.dat_du = null;
            }
            // An empty or null source list leaves dest.reakce as it was, unlike the single
            // children, which are set to null.
            if (((this.reakce != null) 
                        && System.Linq.Enumerable.Any(this.reakce))) {
                dest.reakce = obvaRel.Util.LinqUtil.ToBindingList(System.Linq.Enumerable.Select(this.reakce, o => o.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType>(o), ctx)));
            }
            if ((this.davkaAny != null)) {
                dest.davkaAny = this.davkaAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.davkaAny), ctx);
            }
            else {
                dest.davkaAny = null;
            }
            // AfterCopy is told about the source and target pair only after every member has been
            // copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Deep copy with a fresh context. The new instance starts from the parameterless
        /// constructor's defaults before values are copied over.
        /// </summary>
        public object Clone() {
            // The target comes from the parameterless constructor, so it starts with an empty
            // reakce list and a default dat_du. A source with no reactions leaves that empty list
            // in place, and dat_du is then replaced or cleared.
            return this.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the attribute values. Child objects and the reakce list are not copied.
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType dest) {
            // Every assignment goes through the target's setters. Each attribute whose value
            // changes raises its own notification on dest, and the two key members also notify
            // their RefResolver properties.
            dest.cis_davky = this.cis_davky;
            dest.poc_davek = this.poc_davek;
            dest.ind_oprav_sd = this.ind_oprav_sd;
            dest.id_davka = this.id_davka;
            dest.id_davka_isin = this.id_davka_isin;
            dest.kod_ol = this.kod_ol;
            dest.nazev_ol = this.nazev_ol;
            dest.nazev_vyrobce = this.nazev_vyrobce;
            dest.gene_ol = this.gene_ol;
            dest.cis_sarze = this.cis_sarze;
            dest.apl_cesta_klic = this.apl_cesta_klic;
            dest.apl_cesta_text = this.apl_cesta_text;
            dest.misto_apl_klic = this.misto_apl_klic;
            dest.misto_apl_text = this.misto_apl_text;
            dest.pozn = this.pozn;
            return dest;
        }
        #endregion
        #region ToString methods
        
        /// <summary>
        /// Joins the string forms of all members with ", ", leaving out members that are null or
        /// empty, so the output has no empty segments.
        /// </summary>
        public override string ToString() {
            // Each member gives one entry. reakce gives one entry with all reactions joined by ",
            // ", and string.Concat turns a null reaction into an empty string.
            var l = new [] {this.dat_expirace?.ToString() ?? "", this.autor?.ToString() ?? "", this.pracoviste?.ToString() ?? "", this.dat_du?.ToString() ?? "", this.reakce == null ? "" : obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(this.reakce, o => string.Concat(o)), ", "), this.davkaAny?.ToString() ?? "", this.cis_davky?.ToString() ?? "", this.poc_davek?.ToString() ?? "", this.ind_oprav_sd ?? "", this.id_davka ?? "", this.id_davka_isin ?? "", this.kod_ol ?? "", this.nazev_ol ?? "", this.nazev_vyrobce ?? "", this.gene_ol ?? "", this.cis_sarze ?? "", this.apl_cesta_klic ?? "", this.apl_cesta_text ?? "", this.misto_apl_klic ?? "", this.misto_apl_text ?? "", this.pozn ?? ""};
            // Example: the entries "1", "" and "N" give "1, N". An empty reakce list gives an
            // empty entry, which is dropped in the same way.
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(l, o => o != ""),", ");
        }
        #endregion
        #region ToNode methods
        
        /// <summary>
        /// Builds a display node for this object. If ctx has already seen this instance, the
        /// existing node's children are reused instead of recursing, which keeps shared or cyclic
        /// references from repeating without end.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
            // Each top-level call without ctx gets a fresh context, so separate calls never share
            // nodes. Passing the same ctx keeps shared objects merged across calls.
            if (ctx == null) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if (_n == null) {
                // Without a given node, the node is named after the type. When this method
                // converts its own children, it passes nodes already named after the member.
                _n = new obvaRel.Xsd.Node() {Name = "davkaType"};
            }
            obvaRel.Xsd.Node t;
            // TryGetNode finds a node made earlier for this same object, and its children are
            // reused. ValueObj is set only on the first node built for an object.
            if (ctx.TryGetNode(this, out t)) {
                _n.AddChildrenFromTypeNode(t);
            }
            else {
                // The node is registered before any child is visited, so a cycle back to this
                // object finds it in the map.
                ctx.AddNode(this, _n);
                // Add primitive properties
                {
                    // Required attributes are always added, with an empty Value when unset.
                    // Optional attributes are added only when they have a value.
                    _n.Add(new obvaRel.Xsd.Node() {Name = "cis_davky", Label = "pořadové číslo dávky - pořadí dávky v sérii", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm", Description = "poznámka: číslování od 1",  Value = this.cis_davky?.ToString() ?? "", ValueObj = this.cis_davky, MinOccurs = 1, MaxOccurs = 1});
                }
                // poc_davek gets a node only when it has a value. Unlike cis_davky, it has no
                // empty placeholder.
                if (this.poc_davek.HasValue) {
                    _n.Add(new obvaRel.Xsd.Node() {Name = "poc_davek", Label = "plánovaný počet dávek celkový", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm", Description = "poznámky: zadává se, pokud je známo, pak se uvádí v dokumentaci jako: cis_dav" +
"ky/poc_davek",  Value = this.poc_davek?.ToString() ?? "", ValueObj = this.poc_davek, MinOccurs = 0, MaxOccurs = 1});
                }
                {
                    // ind_oprav_sd is always added, with Value "" and ValueObj null when it is
                    // unset.
                    _n.Add(new obvaRel.Xsd.Node() {Name = "ind_oprav_sd", Label = "indikace opravného sdělení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm",  Value = this.ind_oprav_sd ?? "", ValueObj = this.ind_oprav_sd, MinOccurs = 1, MaxOccurs = 1});
                }
                if (this.id_davka != null) {
                    _n.Add(new obvaRel.Xsd.Node() {Name = "id_davka", Label = "ID dávky očkování", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm#ind_davka_po" +
"k\">id_davka - pokyny</a>",  Value = this.id_davka ?? "", ValueObj = this.id_davka, MinOccurs = 0, MaxOccurs = 1});
                }
                if (this.id_davka_isin != null) {
                    _n.Add(new obvaRel.Xsd.Node() {Name = "id_davka_isin", Label = "ID dávky dle ISIN", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm", Description = "pokyny: dle pokynů ISIN, slouží pouze pro sdělování do ISIN",  Value = this.id_davka_isin ?? "", ValueObj = this.id_davka_isin, MinOccurs = 0, MaxOccurs = 1});
                }
                {
                    _n.Add(new obvaRel.Xsd.Node() {Name = "kod_ol", Label = "kód očkovací látky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm", Description = "pokyny: kód SÚKL, údaj z registru SÚKL",  Value = this.kod_ol ?? "", ValueObj = this.kod_ol, MinOccurs = 1, MaxOccurs = 1});
                }
                {
                    _n.Add(new obvaRel.Xsd.Node() {Name = "nazev_ol", Label = "název očkovací látky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm", Description = "pokyny: registrovaný název LP, údaj z registru SÚKL",  Value = this.nazev_ol ?? "", ValueObj = this.nazev_ol, MinOccurs = 1, MaxOccurs = 1});
                }
                if (this.nazev_vyrobce != null) {
                    _n.Add(new obvaRel.Xsd.Node() {Name = "nazev_vyrobce", Label = "název výrobce nebo držitele obchodního rozhodnutí", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm", Description = "pokyny: název výrobce (nebo držitele obchodního rozhodnutí) očkovací lá" +
"tky, údaj z registru SÚKL",  Value = this.nazev_vyrobce ?? "", ValueObj = this.nazev_vyrobce, MinOccurs = 0, MaxOccurs = 1});
                }
                if (this.gene_ol != null) {
                    _n.Add(new obvaRel.Xsd.Node() {Name = "gene_ol", Label = "generický název očkovací látky", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm", Description = "pokyny: údaj z registru SÚKL",  Value = this.gene_ol ?? "", ValueObj = this.gene_ol, MinOccurs = 0, MaxOccurs = 1});
                }
                if (this.cis_sarze != null) {
                    _n.Add(new obvaRel.Xsd.Node() {Name = "cis_sarze", Label = "číslo šarže", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm", Description = "pokyny: označení šarže",  Value = this.cis_sarze ?? "", ValueObj = this.cis_sarze, MinOccurs = 0, MaxOccurs = 1});
                }
                if (this.apl_cesta_klic != null) {
                    _n.Add(new obvaRel.Xsd.Node() {Name = "apl_cesta_klic", Label = "aplikační cesta - klíč", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm", Description = "pokyny: údaj z číselníku LAPLC - klíč",  Value = this.apl_cesta_klic ?? "", ValueObj = this.apl_cesta_klic, MinOccurs = 0, MaxOccurs = 1});
                }
                if (this.apl_cesta_text != null) {
                    _n.Add(new obvaRel.Xsd.Node() {Name = "apl_cesta_text", Label = "aplikační cesta - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm", Description = "pokyny: údaj z číselníku LAPLC - text, ve vazbě na apl_cesta_klic",  Value = this.apl_cesta_text ?? "", ValueObj = this.apl_cesta_text, MinOccurs = 0, MaxOccurs = 1});
                }
                if (this.misto_apl_klic != null) {
                    _n.Add(new obvaRel.Xsd.Node() {Name = "misto_apl_klic", Label = "místo aplikace - klíč", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm", Description = "pokyny: údaj z číselníku LAPLM - klíč",  Value = this.misto_apl_klic ?? "", ValueObj = this.misto_apl_klic, MinOccurs = 0, MaxOccurs = 1});
                }
                if (this.misto_apl_text != null) {
                    _n.Add(new obvaRel.Xsd.Node() {Name = "misto_apl_text", Label = "místo aplikace - text", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm", Description = "pokyny: údaj z číselníku LAPLM - text, ve vazbě na misto_apl_klic",  Value = this.misto_apl_text ?? "", ValueObj = this.misto_apl_text, MinOccurs = 0, MaxOccurs = 1});
                }
                if (this.pozn != null) {
                    _n.Add(new obvaRel.Xsd.Node() {Name = "pozn", Label = "poznámky k očkovací dávce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSAAZ.htm", Description = "poznámka:",  Value = this.pozn ?? "", ValueObj = this.pozn, MinOccurs = 0, MaxOccurs = 1});
                }
                // Add object properties
                
                if ((this.dat_expirace != null)) {
                	// Child objects are converted through ITree, using a node that already carries
                	// the member name, label and occurrence limits, and the same ctx, so a child
                	// reached twice is recognised.
                	_n.Add(((obvaRel.Xsd.ITree)this.dat_expirace).ToNode(new obvaRel.Xsd.Node(){Name="dat_expirace", Label="datum expirace", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description="poznámky, pokyny: plyne z čísla šarže, vyžadováno při sdělování do ISI" +
"N", ValueObj=this.dat_expirace, MinOccurs=0, MaxOccurs=1}, ctx));
                }
                
                if ((this.autor != null)) {
                	_n.Add(((obvaRel.Xsd.ITree)this.autor).ToNode(new obvaRel.Xsd.Node(){Name="autor", Label="autor - očkovatel", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description="poznámka: kdo očkování provedl", ValueObj=this.autor, MinOccurs=0, MaxOccurs=1}, ctx));
                }
                
                if ((this.pracoviste != null)) {
                	_n.Add(((obvaRel.Xsd.ITree)this.pracoviste).ToNode(new obvaRel.Xsd.Node(){Name="pracoviste", Label="pracoviště", DocUrl="https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description="poznámka: kde bylo očkování provedeno", ValueObj=this.pracoviste, MinOccurs=0, MaxOccurs=1}, ctx));
                }
                
                if ((this.dat_du != null)) {
                	// dat_du is marked MinOccurs 1 but is still added only when it is not null.
                	_n.Add(((obvaRel.Xsd.ITree)this.dat_du).ToNode(new obvaRel.Xsd.Node(){Name="dat_du", Label="datum a čas provedení očkování", ValueObj=this.dat_du, MinOccurs=1, MaxOccurs=1}, ctx));
                }
                
                if ((this.reakce != null)) {
                    // i is the 0-based position among the items that implement ITree. OfType skips
                    // null items, so a null in the list gets no node and does not advance i.
                    int i=0;
                    foreach (var __n in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(this.reakce)) {
                    	_n.Add(__n.ToNode(new obvaRel.Xsd.Node(){Name="reakce", Label="reakce po očkování", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABA.htm", Description="pokyny: popis reakce vztažený k této dávce očkovací látky", ValueObj=__n, Index=i, MinOccurs=0, MaxOccurs=2147483647}, ctx));
                        i++;
                    }
                }
                
                if ((this.davkaAny != null)) {
                	_n.Add(((obvaRel.Xsd.ITree)this.davkaAny).ToNode(new obvaRel.Xsd.Node(){Name="davkaAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">fir" +
"emní bloky</a>", ValueObj=this.davkaAny, MinOccurs=0, MaxOccurs=1}, ctx));
                }
                
                // Resolved code-list entries appear as extra child nodes whenever the key matches
                // an entry.
                if ((this.apl_cesta_klic_RefResolver != null)) {
                	// The resolved entry is added only when the lookup returns something. The
                	// property is evaluated afresh each time it is read in this statement.
                	_n.Add(((obvaRel.Xsd.ITree)this.apl_cesta_klic_RefResolver).ToNode(new obvaRel.Xsd.Node(){Name="apl_cesta_klic_RefResolver", Label="apl_cesta_klic_RefResolver", ValueObj=this.apl_cesta_klic_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
                }
                
                if ((this.misto_apl_klic_RefResolver != null)) {
                	_n.Add(((obvaRel.Xsd.ITree)this.misto_apl_klic_RefResolver).ToNode(new obvaRel.Xsd.Node(){Name="misto_apl_klic_RefResolver", Label="misto_apl_klic_RefResolver", ValueObj=this.misto_apl_klic_RefResolver, MinOccurs=0, MaxOccurs=1}, ctx));
                }
                // ValueObj is set on the outer node last, after all of its children have been
                // added.
                _n.ValueObj = this;
            }
            return _n;
        }
        #endregion

        #pragma warning disable 109



        /// <summary>
        /// One reaction to a single vaccine dose. It has the same capabilities as its parent type
        /// and is nested inside it.
        /// </summary>
        [System.Runtime.Serialization.DataContract(Name="_reakceType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
        [obvaRel.Util.Field(Label="*reakce - reakce na očkování", Description="Reakce na očkování vázaná k jedné aplikaci očkovací látky.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:_reakceType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        public class _reakceType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
            #pragma warning restore 109
            /// <summary>
            /// Backing delegate for the reaction's PropertyChanged, with the same Combine and
            /// Remove accessors as the parent type.
            /// </summary>
            private event System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    this.PropertyChangedEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.PropertyChangedEvent, value)));
                }
                remove {
                    this.PropertyChangedEvent = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.PropertyChangedEvent, value)));
                }
            }
            
            /// <summary>
            /// Same notification scheme as the parent: handler exceptions are traced and swallowed,
            /// then the tree listener is called outside the try.
            /// </summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                try {
                    if ((this.PropertyChangedEvent != null)) {
                        this.PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                    }
                }
                catch (System.Exception ex) {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            
            #region SerializationMethods
            /// <summary>
            /// typ is the only attribute, so it is written first. dat_or, vys_or, autor and
            /// reakceAny follow in the order Deserialize expects.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw) {
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.typ, "typ", "");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.dat_or, "dat_or", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                // vys_or is plain text, so it uses WriteElement with the string instead of
                // WriteSerializableElement.
                obvaRel.Util.XmlUtil.WriteElement(xw, this.vys_or, "vys_or", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, this.reakceAny, "reakceAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            }
            
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                // The wrapper element is named _reakceType, not reakce. The parent's Serialize
                // writes reaction elements under the name reakce itself.
                xw.WriteStartElement("_reakceType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
            
            /// <summary>
            /// Same two-pass attribute handling as the parent type, with typ as the only declared
            /// attribute.
            /// </summary>
            public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                global::System.Collections.Generic.HashSet<string> foreignAttrs11t5sr;
                if (xr.MoveToFirstAttribute()) {
                    // Only ":typ" is declared, so any other unqualified attribute on a reaction
                    // element is reported as unexpected.
                    foreignAttrs11t5sr = new global::System.Collections.Generic.HashSet<string>() {":typ"};
                    do {
                        if (((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                        && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                        && !foreignAttrs11t5sr.Contains((xr.NamespaceURI + (":" + xr.LocalName)))))) {
                            xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                        XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                        XsdLineNr = new System.Nullable<int>(746)});
                        }
                    }
                    while (xr.MoveToNextAttribute());
                }
                // The new reaction already has a default dat_or from its constructor. It is
                // replaced only if a dat_or element is found.
                Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType();
                if (xr.MoveToAttribute("typ", "")) {
                    // typ is stored as read. The check against F, H, N and J happens in
                    // ValidateTyp.
                    xr.Try(() => o.typ = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 754);
                }
                xr.MoveToElement();
                if (!xr.IsEmptyElement) {
                    // Depth of the reaction element itself, used to find its end tag when unknown
                    // content is skipped.
                    int ____depth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    // Moves from the start tag onto the first child node.
                    xr.Read();
                    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_or", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                        o.dat_or = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
                    }
                    // vys_or is a text element. An element marked xsi:nil is skipped, and vys_or
                    // stays null.
                    if (xr.IsElement("vys_or", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                        if (!xr.SkipNill()) {
                            // ReadElementContentAsString reads the text and moves past the end
                            // tag, so the next check sees the following sibling. A failure is
                            // recorded against vys_or's schema position, and vys_or stays null.
                            xr.Try(() => o.vys_or = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 750);
                        }
                    }
                    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                        o.autor = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
                    }
                    if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "reakceAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) {
                        o.reakceAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                    }
                    // Anything other than the four known children, or a child out of order, before
                    // the end tag is reported once and then skipped.
                    if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                        xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                    XsdLineNr = new System.Nullable<int>(746)});
                        // Unknown trailing content is skipped up to this element's own end tag,
                        // the same way the parent type does it.
                        while ((xr.Read() && (xr.Depth != ____depth))) {
                        }
                    }
                }
                else {
                    xr.ObjectParsingStart(o);
                }
                // Consumes the end tag or the empty element, so the parent's reakce loop sees the
                // next sibling.
                xr.Read();
                xr.ObjectParsingEnd(o);
                return o;
            }
            
            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                // Same name, namespace and node-type test as the parent's CanDeserialize. The
                // parent's loop calls it to decide whether another reakce follows.
                return ((((xr.NamespaceURI == ns) 
                            && (xr.LocalName == localName)) 
                            && (xr.NodeType == System.Xml.XmlNodeType.Element)));
            }
            #endregion
            #region ValidationMethods
            
            /// <summary>
            /// Same hook order as the parent: OnBeforeValidate, then the members, then
            /// ctx.Validate, with both hooks skipped when calledFromDerived is true.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0) {
                if ((calledFromDerived == false)) {
                    ctx.OnBeforeValidate(this, path, anonymous);
                }
                // path already holds the position given by the parent, for example
                // ".../Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}reakce[2]", so the member paths extend it.
                this.ValidateDat_or(ctx, path);
                this.ValidateVys_or(ctx, path);
                this.ValidateAutor(ctx, path);
                this.ValidateReakceAny(ctx, path);
                this.ValidateTyp(ctx, path);
                if ((calledFromDerived == false)) {
                    ctx.Validate(this, path, anonymous);
                }
            }

            public void ValidateDat_or(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.dat_or != null)) {
                    this.dat_or.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_or"), false, false, new System.Nullable<int>(0));
                }
                else {
                    // Because the constructor sets a default dat_or, this branch is reached only
                    // once dat_or has been set to null, for example by a delete action or on an
                    // instance built with _reakceType(false).
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_or", "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(749)});
                }
            }

            public void ValidateVys_or(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                // vys_or is an element, not an attribute, so its entries use a "/Q{...}vys_or"
                // path segment instead of an "[@...]" suffix. It accepts 1 to 255 characters.
                if ((this.vys_or != null)) {
                    if ((this.vys_or.Length < 1)) {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_or", "MinLength", "1", this.vys_or.Length, this.vys_or) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                    XsdLineNr = new System.Nullable<int>(750)});
                    }
                    if ((this.vys_or.Length > 255)) {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vys_or", "MaxLength", "255", this.vys_or.Length, this.vys_or) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                    XsdLineNr = new System.Nullable<int>(750)});
                    }
                }
            }

            public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                // The reaction's own autor is optional, and a null value adds nothing.
                if ((this.autor != null)) {
                    this.autor.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor"), false, false, new System.Nullable<int>(0));
                }
            }

            public void ValidateReakceAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                // reakceAny is optional, and a null value adds nothing.
                if ((this.reakceAny != null)) {
                    this.reakceAny.Validate(ctx, (((path == null) ? "" : (path + "/")) 
                                    + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}reakceAny"), false, false, new System.Nullable<int>(0));
                }
            }

            /// <summary>
            /// typ is required, must be one of F, H, N or J, and must be exactly one character
            /// long. The enumeration and length checks run independently of each other.
            /// </summary>
            public void ValidateTyp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                if ((this.typ != null)) {
                    // Example: "H" passes both checks, "h" fails only the enumeration, and "HH"
                    // fails both the enumeration and the length check.
                    var enumValues = new []{"F","H","N","J"};if ((System.Linq.Enumerable.Contains(enumValues, this.typ ?? "") == false)) {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ]"), "Enumeration", "new []{\"F\", \"H\", \"N\", \"J\"}", this.typ, this.typ) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                    XsdLineNr = new System.Nullable<int>(754)});
                    }
                    if ((this.typ.Length != 1)) {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ]"), "Length", "1", this.typ.Length, this.typ) {
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                    XsdLineNr = new System.Nullable<int>(754)});
                    }
                }
                else {
                    // A missing typ gives only the Required entry.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ]", "Required", null, null, null) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
                                XsdLineNr = new System.Nullable<int>(754)});
                }
            }
            #endregion
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
                get {
                    return this._Block;
                }
                // Same runtime-only block link as the parent, with no notification.
                set {
                    this._Block = value;
                }
            }
            
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
                // Created lazily for each reaction, and not copied by CopyTo or Clone.
                get {
                    if ((this._AccessControl == null)) {
                        this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                    }
                    return this._AccessControl;
                }
            }
            
            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
                // Separate lazily created AccessControl, not copied with the reaction.
                get {
                    if ((this._AccessControlPrev == null)) {
                        this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                    }
                    return this._AccessControlPrev;
                }
            }
            
            /// <summary>
            /// Same path dispatch as the parent type. Here every member name is matched directly by
            /// its full length.
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                // Each member name here differs from the others in length or first letter, so
                // every branch checks its full name in one test.
                var __Path = (action.Path ?? "");
                if (((__Path.Length == 6) && (__Path[0] == 'd') && (__Path[1] == 'a') && (__Path[2] == 't') && (__Path[3] == '_') && (__Path[4] == 'o') && (__Path[5] == 'r'))) {
                    // dat_or follows the delete, set and update pattern, and any other kind
                    // throws.
                    if ((action.ActionKind == "delete")) {
                        this.dat_or = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            this.dat_or = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_or);
                            }
                            else {
                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                }
                else if (((__Path.Length == 6) && (__Path[0] == 'v') && (__Path[1] == 'y') && (__Path[2] == 's') && (__Path[3] == '_') && (__Path[4] == 'o') && (__Path[5] == 'r'))) {
                    // vys_or takes the action's string value whatever ActionKind says.
                    this.vys_or = action.Value._choice_0.StringValue;
                }
                else if (((__Path.Length == 5) && (__Path[0] == 'a') && (__Path[1] == 'u') && (__Path[2] == 't') && (__Path[3] == 'o') && (__Path[4] == 'r'))) {
                    // The reaction's autor follows the same object-member pattern as dat_or.
                    if ((action.ActionKind == "delete")) {
                        this.autor = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            this.autor = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, this.autor);
                            }
                            else {
                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                }
                else if (((__Path.Length == 9) && (__Path[0] == 'r') && (__Path[1] == 'e') && (__Path[2] == 'a') && (__Path[3] == 'k') && (__Path[4] == 'c') && (__Path[5] == 'e') && (__Path[6] == 'A') && (__Path[7] == 'n') && (__Path[8] == 'y'))) {
                    // reakceAny follows the same pattern, with an exception for unknown kinds.
                    if ((action.ActionKind == "delete")) {
                        this.reakceAny = null;
                    }
                    else {
                        if ((action.ActionKind == "set")) {
                            this.reakceAny = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                        }
                        else {
                            if ((action.ActionKind == "update")) {
                                obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.reakceAny);
                            }
                            else {
                                throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                            }
                        }
                    }
                }
                else if (((__Path.Length == 3) && (__Path[0] == 't') && (__Path[1] == 'y') && (__Path[2] == 'p'))) {
                    // typ takes the string value with no check. An invalid code is left for
                    // ValidateTyp, and typ_RefResolver returns null for it.
                    this.typ = action.Value._choice_0.StringValue;
                }
            }
            
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
                // A null newVersion stays null after the cast and leads to the create path in the
                // typed overload.
                return this.GetActions(ctx, ((davkaType._reakceType)(newVersion)));
            }
            
            /// <summary>
            /// Same diff rules as the parent type. With a null newVersion, a blank instance with
            /// dat_or cleared is diffed against this one after the create action.
            /// </summary>
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType newVersion) {
                System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType orig = this;
                if ((newVersion == null)) {
                    orig = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType(false);
                    orig.dat_or = null;
                    newVersion = this;
                    // The create action comes first, followed by the member diffs from the blank
                    // reaction to this one.
                    obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                    actions.AddRange(orig.GetActions(ctx, newVersion));
                    return actions;
                }
                if (((orig.dat_or != null) 
                            || (newVersion.dat_or != null))) {
                    // Object members are diffed only when at least one side is set, so two null
                    // values add nothing.
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "dat_or", orig.dat_or, newVersion.dat_or);
                }
                // vys_or is compared by string value, so null and "" count as different, as in the
                // parent type.
                if ((orig.vys_or != newVersion.vys_or)) {
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "vys_or", orig.vys_or, newVersion.vys_or);
                }
                if (((orig.autor != null) 
                            || (newVersion.autor != null))) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "autor", orig.autor, newVersion.autor);
                }
                if (((orig.reakceAny != null) 
                            || (newVersion.reakceAny != null))) {
                    obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(actions, ctx, "reakceAny", orig.reakceAny, newVersion.reakceAny);
                }
                if ((orig.typ != newVersion.typ)) {
                    // Example: typ "F" against "J" adds one update for typ, while "F" against "F"
                    // adds nothing.
                    obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "typ", orig.typ, newVersion.typ);
                }
                return actions;
            }
            
            #region Fields
            /// <summary>
            /// Backing fields of the reaction. As in the parent, writing them directly skips the
            /// __Parent links and the notifications.
            /// </summary>
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_or;
            
            protected string _vys_or;
            
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;
            
            protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _reakceAny;
            
            protected string _typ;

            private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            #endregion
            #region Constructors
            
            /// <summary>
            /// The parameterless constructor gives every reaction a new dat_or, since that element
            /// is required.
            /// </summary>
            public _reakceType() {
                // Every new reaction starts with a default dat_or, including those that
                // Deserialize creates.
                this.InitDefaults();
            }
            
            public _reakceType(bool initDefaults) {
                // With false, the reaction starts with no dat_or. GetActions uses this form for
                // its blank baseline.
                if (initDefaults) {
                    this.InitDefaults();
                }
            }
            #endregion
            #region InitDefaults
            
            public virtual void InitDefaults() {
                // dat_or is assigned through the setter, so the new object gets this reaction as
                // __Parent.
                this.dat_or = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
            }
            #endregion
            #region Properties

            private object _Parent;

            /// <summary>
            /// Parent node.
            /// </summary>

            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
            [System.Runtime.Serialization.DataMember(Name="__Parent")]
            
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:_reakceType:__Parent")]
            public object __Parent {
                get {
                    return this._Parent;
                }
                set {
                    // Set by the owning dose's reakce setter, or by its list handler when this
                    // reaction is added to that list.
                    this._Parent = value;
                }
            }

            /// <summary>
            /// datum a čas popisované reakce
            /// <br/>https://www.dastacr.cz/dasta/hypertext/DSACW.htm
            /// </summary>

            [System.Runtime.Serialization.DataMember(Name="dat_or")]
            [System.Xml.Serialization.XmlElement(ElementName="dat_or")]
            
            [obvaRel.Util.Field(Label="datum a čas popisované reakce", Description="", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:_reakceType:dat_or", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_or {
                get {
                    return this._dat_or;
                }
                set {
                    // Reference check as in the parent. The new dat_or's __Parent is set before
                    // the notification is raised.
                    if ((value != this._dat_or)) {
                        this._dat_or = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged();
                    }
                }
            }
            
            /// <summary>
            /// popis reakce
            /// <br/>https://www.dastacr.cz/dasta/hypertext/DSABA.htm
            /// </summary>

            [System.Runtime.Serialization.DataMember(Name="vys_or")]
            [System.Xml.Serialization.XmlElement(ElementName="vys_or")]
            [System.ComponentModel.DataAnnotations.MaxLength(255)]
            
            [obvaRel.Util.Field(Label="popis reakce", MinLength=1, MaxLength=255, Description="", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:_reakceType:vys_or", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public string vys_or {
                get {
                    return this._vys_or;
                }
                set {
                    // vys_or holds no child object, so only the notification is raised.
                    if ((value != this._vys_or)) {
                        this._vys_or = value;
                        this.NotifyPropertyChanged();
                    }
                }
            }
            
            /// <summary>
            /// autor popisu reakce
            /// <br/>https://www.dastacr.cz/dasta/hypertext/DSBDH.htm
            /// <br/>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABA.htm#autor_pok">autor</a>
            /// </summary>

            [System.Runtime.Serialization.DataMember(Name="autor")]
            [System.Xml.Serialization.XmlElement(ElementName="autor")]
            
            [obvaRel.Util.Field(Label="autor popisu reakce", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABA.htm#autor_pok" +
"\">autor</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:_reakceType:autor", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor {
                get {
                    return this._autor;
                }
                set {
                    if ((value != this._autor)) {
                        this._autor = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged();
                    }
                }
            }
            
            /// <summary>
            /// firemní blok
            /// <br/>https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm
            /// <br/>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
            /// </summary>

            [System.Runtime.Serialization.DataMember(Name="reakceAny")]
            [System.Xml.Serialization.XmlElement(ElementName="reakceAny")]
            
            [obvaRel.Util.Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bl" +
"oky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:_reakceType:reakceAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType reakceAny {
                get {
                    return this._reakceAny;
                }
                set {
                    if ((value != this._reakceAny)) {
                        this._reakceAny = value;
                        if ((value != null)) {
                            value.__Parent = this;
                        }
                        this.NotifyPropertyChanged();
                    }
                }
            }
            
            /// <summary>
            /// typ reakce
            /// <br/>https://www.dastacr.cz/dasta/hypertext/DSABA.htm
            /// <br/>pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABA.htm#typ_pok">typ - pokyny</a>
            /// </summary>

            [System.Runtime.Serialization.DataMember(Name="typ")]
            [System.Xml.Serialization.XmlAttribute(AttributeName="typ")]
            [System.ComponentModel.DataAnnotations.MaxLength(1)]
            
            [obvaRel.Util.Field(Label="typ reakce", Enumeration=new string[] {
                    "F",
                    "H",
                    "N",
                    "J"}, Length=1, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABA.htm#typ_po" +
"k\">typ - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:_reakceType:typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
            public string typ {
                get {
                    return this._typ;
                }
                set {
                    // Value comparison: setting the same code again raises neither notification.
                    if ((value != this._typ)) {
                        this._typ = value;
                        this.NotifyPropertyChanged();
                        // The display text of typ depends on typ, so listeners are told about
                        // typ_RefResolver too.
                        this.NotifyPropertyChanged("typ_RefResolver");
                    }
                }
            }
            /// <summary>
            /// Normalized value with reference resolved (if cardinality is 0..1) or the first value which reference has been resolved (if cardinality is 0..n).
            /// </summary>

            [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
            [System.Xml.Serialization.XmlIgnore()]
            [System.Xml.Serialization.XmlElement(ElementName="typ_RefResolver")]
            [System.Runtime.Serialization.DataMember(Name="typ_RefResolver")]
            
            [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:_reakceType:typ_RefResolver")]
            public string typ_RefResolver {
                // Maps typ to its display text by exact, case-sensitive match. Any other value,
                // lowercase letters included, gives null.
                get {
                    // The match is exact and case-sensitive. Example: typ "N" returns its display
                    // text, while typ null matches no test and returns null.
                    if ((this._typ == "F")) {
                        return "fyziologická reakce";
                    }
                    if ((this._typ == "H")) {
                        return "hyperreakce";
                    }
                    if ((this._typ == "N")) {
                        return "neurologická reakce";
                    }
                    if ((this._typ == "J")) {
                        return "jiná reakce (popsáno textově)";
                    }
                    return null;
                }
            }
            
            #endregion
            #region CopyTo methods
            
            public Dasta4.http___tempuri_org_ds032002.reakce CopyTo(Dasta4.http___tempuri_org_ds032002.reakce dest, MappingContext ctx) {
                // Same pattern as the dose: the cast selects the base overload, and dest is
                // returned with its own type.
                this.CopyTo(((Dasta4.http___tempuri_org_ds032002._reakceType)(dest)), ctx);
                return dest;
            }
            
            /// <summary>
            /// Conversion to the older format copies dat_or, vys_or, autor and typ, and leaves out
            /// reakceAny. Errors are recorded in ctx and the partly filled dest is returned.
            /// </summary>
            public Dasta4.http___tempuri_org_ds032002._reakceType CopyTo(Dasta4.http___tempuri_org_ds032002._reakceType dest, MappingContext ctx) {
                try {
                    if ((this.dat_or != null)) {
                        // The older format gets a newly built dat_or, not one taken from ctx, so
                        // each conversion makes new objects.
                        dest.dat_or = this.dat_or.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_or(), ctx);
                    }
                    // vys_or and typ are assigned directly, null included.
                    dest.vys_or = this.vys_or;
                    if ((this.autor != null)) {
                        dest.autor = this.autor.CopyTo(new Dasta4.http___tempuri_org_ds032002.autor(), ctx);
                    }
                    dest.typ = this.typ;
                }
                catch (System.Exception ex) {
                    // The error is added to ctx and dest is still returned, so the dose-level
                    // Select carries on with the next reaction.
                    ctx.AddException(ex);
                }
                return dest;
            }
            
            /// <summary>
            /// Deep copy with the same cycle guard and per-source instance reuse as the parent
            /// type.
            /// </summary>
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType dest, MappingContext ctx) {
                // Cycle guard on the destination object, as in the parent type.
                if ((ctx.DestInstances.Add(dest) == false)) {
                    // circular references
                    return dest;
                }
                // CopyToAtomic copies only vys_or and typ; the child objects follow below.
                this.CopyToAtomic(dest);
                if ((this.dat_or != null)) {
                    dest.dat_or = this.dat_or.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_or), ctx);
                }
                else {
                    // A null dat_or in the source clears dest's dat_or, including the default that
                    // a new dest was given.
                    dest.dat_or = null;
                }
                if ((this.autor != null)) {
                    dest.autor = this.autor.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(this.autor), ctx);
                }
                else {
                    dest.autor = null;
                }
                if ((this.reakceAny != null)) {
                    dest.reakceAny = this.reakceAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.reakceAny), ctx);
                }
                else {
                    dest.reakceAny = null;
                }
                ctx.AfterCopy(this, dest);
                return dest;
            }
            
            public object Clone() {
                // Clone uses a new MappingContext, so instance sharing is tracked only within this
                // one copy.
                return this.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType(), new MappingContext());
            }
            
            public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.davkaType._reakceType dest) {
                // This goes through the setters, so setting typ also notifies typ_RefResolver on
                // dest when the value changes.
                dest.vys_or = this.vys_or;
                dest.typ = this.typ;
                return dest;
            }
            #endregion
            #region ToString methods
            
            public override string ToString() {
                // One entry per member, in declaration order. Example: typ "F" and vys_or "x",
                // with dat_or, autor and reakceAny null, gives "x, F".
                var l = new [] {this.dat_or?.ToString() ?? "", this.vys_or ?? "", this.autor?.ToString() ?? "", this.reakceAny?.ToString() ?? "", this.typ ?? ""};
                return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(l, o => o != ""),", ");
            }
            #endregion
            #region ToNode methods
            
            /// <summary>
            /// Same node-reuse scheme as the dose: an object already in ctx only has its existing
            /// children copied onto _n.
            /// </summary>
            public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
                if (ctx == null) {
                    ctx = new obvaRel.Util.MappingContextBase();
                }
                if (_n == null) {
                    _n = new obvaRel.Xsd.Node() {Name = "_reakceType"};
                }
                obvaRel.Xsd.Node t;
                if (ctx.TryGetNode(this, out t)) {
                    _n.AddChildrenFromTypeNode(t);
                }
                else {
                    ctx.AddNode(this, _n);
                    // Add primitive properties
                    if ((this.typ != null)) {
                        // typ gets a node only when it is not null, even though it is marked
                        // MinOccurs 1. This differs from the dose's required attributes, which
                        // always get one.
                        var _typ = this.typ;
                        _n.Add(new obvaRel.Xsd.Node() {Name = "typ", Label = "typ reakce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABA.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABA.htm#typ_po" +
"k\">typ - pokyny</a>",  Value = _typ ?? "", ValueObj = _typ ?? "", MinOccurs = 1, MaxOccurs = 1});
                    }
                    // Add object properties
                    
                    if ((this.dat_or != null)) {
                    	// dat_or is converted with the shared ctx, so a date object reached twice
                    	// is not expanded twice.
                    	_n.Add(((obvaRel.Xsd.ITree)this.dat_or).ToNode(new obvaRel.Xsd.Node(){Name="dat_or", Label="datum a čas popisované reakce", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSACW.htm", ValueObj=this.dat_or, MinOccurs=1, MaxOccurs=1}, ctx));
                    }
                    if ((this.vys_or != null)) {
                        // vys_or is added as a plain value node only when it is set.
                        _n.Add(new obvaRel.Xsd.Node() {Name = "vys_or", Label = "popis reakce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSABA.htm",  Value = this.vys_or ?? "", ValueObj = this.vys_or, MinOccurs = 0, MaxOccurs = 1});
                    }
                    
                    if ((this.autor != null)) {
                    	_n.Add(((obvaRel.Xsd.ITree)this.autor).ToNode(new obvaRel.Xsd.Node(){Name="autor", Label="autor popisu reakce", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABA.ht" +
"m#autor_pok\">autor</a>", ValueObj=this.autor, MinOccurs=0, MaxOccurs=1}, ctx));
                    }
                    
                    if ((this.reakceAny != null)) {
                    	_n.Add(((obvaRel.Xsd.ITree)this.reakceAny).ToNode(new obvaRel.Xsd.Node(){Name="reakceAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">fir" +
"emní bloky</a>", ValueObj=this.reakceAny, MinOccurs=0, MaxOccurs=1}, ctx));
                    }
                    // typ_RefResolver is always added, with an empty Value when typ is unset or
                    // not recognised.
                    _n.Add(new obvaRel.Xsd.Node() {Name = "typ_RefResolver", Label = "typ_RefResolver",  Value = this.typ_RefResolver ?? "", ValueObj = this.typ_RefResolver, MinOccurs = 1, MaxOccurs = 1});
                    // ValueObj on the outer node is the reaction itself, set after all of its
                    // children have been added.
                    _n.ValueObj = this;
                }
                return _n;
            }
            #endregion
        }
    }
}

#pragma warning restore 1591
