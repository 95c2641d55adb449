/*
 * Holds the complication attributes of one XML element, reading them from an XmlReaderEx and
 * writing them back as attributes of that element, with no child content. Deserialize fills a
 * fresh instance through the property setters, and each setter raises a change notification only
 * when the stored value really changes. Validate runs one rule per attribute and reports each
 * breach to a ValidationContext instead of throwing. GetActions compares two instances and returns
 * one update action per changed field, and ProcessDocumentAction applies such an action by its
 * path. krvaceni_d is the only nested object, so it gets its own handling when copying, diffing,
 * linking parents and building nodes.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    
    
    /// <summary>
    /// These attributes tie the class to its schema node URI and give it a data-contract name and
    /// namespace. The same pattern, one attribute per member, recurs on every property below.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="komplikaceType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    public class komplikaceType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<komplikaceType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// This field holds the delegate list behind the PropertyChanged event. The add and remove
        /// accessors swap it with compare-and-exchange instead of taking a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventHandler;
        
        /// <summary>
        /// This field stays null until the AccessControl getter first reads it and creates an
        /// instance, so callers never see null.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// This field is the second lazily created access-control holder, filled on first read of
        /// AccessControlPrev in the same way as _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// This field is a yes/no flag stored as text. ValidateKomplikace accepts only "0" or "1",
        /// and null means the attribute is absent and is skipped everywhere. cmp, neur_jine,
        /// endokarditida, im, srdecni_selhani, arter_isch, fs_nova, pm_nova, dialyza_nova,
        /// krvaceni, kr_derivaty and nekardio_jine follow the same rule.
        /// </summary>
        protected string _komplikace;
        
        protected string _cmp;
        
        /// <summary>
        /// This field is a nullable whole number limited by validation to at most two digits
        /// (TotalDigits 2). pm_indikace and krvaceni_trida use the same rule. Null leaves the
        /// attribute out of the node tree and skips its check.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _cmp_etiologie;
        
        /// <summary>
        /// This field is a nullable date parsed with Date.Parse on read. Its validator runs no
        /// check, so any parsed date is kept.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _cmp_d;
        
        protected string _neur_jine;
        
        protected string _endokarditida;
        
        protected string _im;
        
        protected string _srdecni_selhani;
        
        protected string _arter_isch;
        
        protected string _fs_nova;
        
        protected string _pm_nova;
        
        protected System.Nullable<System.Numerics.BigInteger> _pm_indikace;
        
        /// <summary>
        /// This field is free text that must be 1 to 100 characters long when present. An empty
        /// string is a MinLength violation, while null is simply absent. krvaceni_upr and
        /// nekardio_popis use the same limits.
        /// </summary>
        protected string _kardio_jine;
        
        /// <summary>
        /// This field is a nullable whole number that ValidateS_kreatinin keeps within 0 to 999
        /// inclusive.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _s_kreatinin;
        
        protected string _dialyza_nova;
        
        protected string _krvaceni;
        
        /// <summary>
        /// This field is the only reference-type child. Its setter makes this instance the child's
        /// __Parent, and copying, diffing and node building all recurse into it rather than
        /// treating it as a plain value.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime _krvaceni_d;
        
        protected System.Nullable<System.Numerics.BigInteger> _krvaceni_trida;
        
        protected string _krvaceni_upr;
        
        protected string _kr_derivaty;
        
        protected string _nekardio_jine;
        
        protected string _nekardio_popis;
        
        /// <summary>
        /// This field backs the Block property, which stores and returns it with no checks or
        /// notification.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// This field is the containing object. It is set from outside, in the same way the
        /// krvaceni_d setter sets this field on its own child.
        /// </summary>
        private object _Parent;

        /// <summary>
        ///Konstruktor, který v integračním režimu zajišťuje nastavení defaultních hodnot atributů 
        ///</summary>
        public komplikaceType() {
            // The parameterless constructor always runs InitDefaults. Deserialize and Clone build
            // their instances through it before overwriting the fields.
            this.InitDefaults();
        }
        
        /// <summary>
        /// This overload lets a caller skip InitDefaults. GetActions uses it with false to get a
        /// truly blank instance to diff against.
        /// </summary>
        public komplikaceType(bool initDefaults) {
            if (initDefaults) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// This method is empty here, so both constructors leave every field null. It is virtual so
        /// a derived type can supply defaults that the constructors then apply.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Notify when value of property changes.
        ///</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            // This accessor adds a handler lock-free. It reads the current list, combines the new
            // handler into a copy, and publishes the copy only if the field still holds what was
            // read. If another thread changed the field in between, CompareExchange returns that
            // newer list, a != b, and the loop retries with it, so no concurrent subscription is
            // lost.
            add {
                System.ComponentModel.PropertyChangedEventHandler a = PropertyChangedEventHandler;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEventHandler, c, b);
                } while ((a != b));
            }
            // This accessor is the removal mirror of add, with the same retry loop. Removing a
            // handler that was never added leaves the list as it was and still ends the loop on
            // the first pass.
            remove {
                System.ComponentModel.PropertyChangedEventHandler a = this.PropertyChangedEventHandler;
                System.ComponentModel.PropertyChangedEventHandler b;
                do {
                    b = a;
                    System.ComponentModel.PropertyChangedEventHandler c = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(b, value)));
                    a = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEventHandler, c, b);
                } while ((a != b));
            }
        }

        /// <summary>
        /// Notifies about value change of the specified property.
        ///</summary>
        /// <param name="propertyName"></param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // An exception thrown by any subscriber is caught and only written to Trace. A failing
            // handler therefore cannot abort the property setter that raised the event.
            try {
                if ((this.PropertyChangedEventHandler != null)) {
                    this.PropertyChangedEventHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // The tree-level listener is notified outside the try block. It runs whether or not
            // any handler is attached, and even after a handler threw.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }



        /// <summary>
        /// Serializuje this instanci do XML formátu.
        ///</summary>
        /// <param name="xw"></param>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // This method writes attributes only, onto whatever element the writer currently has
            // open. The caller must have started that element, as SerializeAsElement does, or
            // there is nothing to attach the attributes to.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.komplikace, "komplikace", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cmp, "cmp", "");
            // Nullable numbers and dates go through XmlConvertAtomic.ToString first. Each value is
            // written as text under its fixed attribute name in the empty namespace.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cmp_etiologie), "cmp_etiologie", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cmp_d), "cmp_d", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.neur_jine, "neur_jine", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.endokarditida, "endokarditida", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.im, "im", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.srdecni_selhani, "srdecni_selhani", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.arter_isch, "arter_isch", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.fs_nova, "fs_nova", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.pm_nova, "pm_nova", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.pm_indikace), "pm_indikace", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kardio_jine, "kardio_jine", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.s_kreatinin), "s_kreatinin", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dialyza_nova, "dialyza_nova", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.krvaceni, "krvaceni", "");
            // krvaceni_d is the only value guarded by an explicit null check, because it is an
            // object whose own SerializeToString produces the attribute text.
            if ((this.krvaceni_d != null)) {
                obvaRel.Util.XmlUtil.WriteAttribute(xw, this.krvaceni_d.SerializeToString(), "krvaceni_d", "");
            }
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.krvaceni_trida), "krvaceni_trida", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.krvaceni_upr, "krvaceni_upr", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.kr_derivaty, "kr_derivaty", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nekardio_jine, "nekardio_jine", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nekardio_popis, "nekardio_popis", "");
        }
        
        /// <summary>
        /// Serializuje this instanci do XML formátu se zabaovoucím tagem.
        ///</summary>
        /// <param name="xw"></param>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // This call opens an element named komplikaceType in the ds_idu_nrki namespace.
            // Serialize then adds the attributes before the element is closed, so the output is a
            // single element with no children.
            xw.WriteStartElement("komplikaceType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Deserializuje z XmlReaderEx instanci this.
        ///</summary>
        /// <param name="xr"></param>
        public static komplikaceType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // The first pass only reports unknown attributes. Each allowed key is the namespace
            // URI, a colon and the local name, and because these attributes have no namespace
            // every key starts with ":". For example, cmp="1" gives the key ":cmp" and passes,
            // while foo="x" gives ":foo" and is reported.
            System.Collections.Generic.HashSet<string> __attrs;
            if (xr.MoveToFirstAttribute()) {
                __attrs = new System.Collections.Generic.HashSet<string>() {":komplikace", ":cmp", ":cmp_etiologie", ":cmp_d", ":neur_jine", ":endokarditida", ":im", ":srdecni_selhani", ":arter_isch", ":fs_nova", ":pm_nova", ":pm_indikace", ":kardio_jine", ":s_kreatinin", ":dialyza_nova", ":krvaceni", ":krvaceni_d", ":krvaceni_trida", ":krvaceni_upr", ":kr_derivaty", ":nekardio_jine", ":nekardio_popis"};
                do {
                    // Namespace declarations (the xmlns namespace) and schema-instance attributes
                    // such as xsi:type are always allowed. Anything else must match an entry in
                    // __attrs.
                    if ((((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/") 
                                && (xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")) 
                                && !__attrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))) {
                        // An unknown attribute is recorded on the reader with the schema line of
                        // the type. The loop then moves on, so the remaining attributes are still
                        // checked.
                        xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1906});
                    }
                }
                while (xr.MoveToNextAttribute());
            }
            // The instance is created with defaults. Each attribute found below overwrites its
            // field through the property setter, which raises change notifications during the
            // read.
            komplikaceType o = new komplikaceType();
            // Each known attribute is looked up by name in the empty namespace and assigned inside
            // xr.Try, together with the schema line of that attribute. A value that fails to
            // convert can then be tied to that line.
            if (xr.MoveToAttribute("komplikace", "")) {
                xr.Try(() => o.komplikace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1907);
            }
            if (xr.MoveToAttribute("cmp", "")) {
                xr.Try(() => o.cmp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1912);
            }
            if (xr.MoveToAttribute("cmp_etiologie", "")) {
                // The attribute text is turned into a BigInteger, so "7" becomes 7. The two-digit
                // limit is not applied here, only later by Validate.
                xr.Try(() => o.cmp_etiologie = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1917);
            }
            if (xr.MoveToAttribute("cmp_d", "")) {
                // The date text is parsed into the nullable Date field.
                xr.Try(() => o.cmp_d = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1922);
            }
            if (xr.MoveToAttribute("neur_jine", "")) {
                xr.Try(() => o.neur_jine = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1927);
            }
            if (xr.MoveToAttribute("endokarditida", "")) {
                xr.Try(() => o.endokarditida = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1932);
            }
            if (xr.MoveToAttribute("im", "")) {
                xr.Try(() => o.im = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1937);
            }
            if (xr.MoveToAttribute("srdecni_selhani", "")) {
                xr.Try(() => o.srdecni_selhani = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1942);
            }
            if (xr.MoveToAttribute("arter_isch", "")) {
                xr.Try(() => o.arter_isch = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1947);
            }
            if (xr.MoveToAttribute("fs_nova", "")) {
                xr.Try(() => o.fs_nova = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1952);
            }
            if (xr.MoveToAttribute("pm_nova", "")) {
                xr.Try(() => o.pm_nova = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1957);
            }
            if (xr.MoveToAttribute("pm_indikace", "")) {
                xr.Try(() => o.pm_indikace = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1962);
            }
            if (xr.MoveToAttribute("kardio_jine", "")) {
                xr.Try(() => o.kardio_jine = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1967);
            }
            if (xr.MoveToAttribute("s_kreatinin", "")) {
                xr.Try(() => o.s_kreatinin = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1972);
            }
            if (xr.MoveToAttribute("dialyza_nova", "")) {
                xr.Try(() => o.dialyza_nova = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1977);
            }
            if (xr.MoveToAttribute("krvaceni", "")) {
                xr.Try(() => o.krvaceni = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1982);
            }
            if (xr.MoveToAttribute("krvaceni_d", "")) {
                // The nested dateTime is built from the attribute text, with the reader passed so
                // its own parsing can use it. The property setter then links the result to this
                // instance as its parent.
                xr.Try(() => o.krvaceni_d = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime.DeserializeFromString(xr.ReadContentAsString(), null, xr, null), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1987);
            }
            if (xr.MoveToAttribute("krvaceni_trida", "")) {
                xr.Try(() => o.krvaceni_trida = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1992);
            }
            if (xr.MoveToAttribute("krvaceni_upr", "")) {
                xr.Try(() => o.krvaceni_upr = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1997);
            }
            if (xr.MoveToAttribute("kr_derivaty", "")) {
                xr.Try(() => o.kr_derivaty = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2002);
            }
            if (xr.MoveToAttribute("nekardio_jine", "")) {
                xr.Try(() => o.nekardio_jine = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2007);
            }
            if (xr.MoveToAttribute("nekardio_popis", "")) {
                xr.Try(() => o.nekardio_popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2012);
            }
            // The reader returns from the last attribute it visited to the element itself.
            // IsEmptyElement and Depth below refer to the element, not to an attribute.
            xr.MoveToElement();
            // This type allows no child content. A non-empty element such as
            // <komplikaceType></komplikaceType> is read to its end tag, and any child node found
            // first is reported.
            if (!xr.IsEmptyElement) {
                // The element's depth is saved so the skip loop can recognise its matching end
                // tag, which sits at the same depth.
                int __depth = xr.Depth;
                // ObjectParsingStart is called for the new object in both branches, just before
                // the reader moves past the start tag.
                xr.ObjectParsingStart(o);
                xr.Read();
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement)) {
                    // The first node after the start tag is not the end tag, so child content is
                    // present. It is reported as unexpected.
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1906});
                    // The reader skips every nested node until it comes back to the saved depth,
                    // which is the element's own end tag. Parsing of the surrounding document can
                    // then continue in step.
                    while ((xr.Read() && (xr.Depth != __depth))) {
                    }
                }
            }
            else {
                // A self-closing element has no end tag to skip. Only the start hook is needed
                // before the final Read.
                xr.ObjectParsingStart(o);
            }
            // This Read moves past the end tag, or past the self-closing element, leaving the
            // reader on the next sibling for the caller.
            xr.Read();
            // ObjectParsingEnd is called after the reader has passed the element, pairing the
            // ObjectParsingStart call made in whichever branch ran.
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Vrací true, pokud se z předaného XmlReaderu může deserializovat instance této třídy.
        ///</summary>
        /// <param name="xr"></param>
        /// <param name="localName"></param>
        /// <param name="ns"></param>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // All three conditions must hold: the namespace, the local name and the node type. A
            // matching end tag or attribute is rejected because its node type is not Element.
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }

        /// <summary>
        /// This method runs every attribute check in field order and adds violations to ctx rather
        /// than stopping at the first. index is accepted but not read here.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // OnBeforeValidate and the closing ctx.Validate run only for a top-level call. A
            // derived type that calls this with calledFromDerived true avoids running both hooks
            // twice.
            if (!calledFromDerived) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            this.ValidateKomplikace(ctx, path);
            this.ValidateCmp(ctx, path);
            this.ValidateCmp_etiologie(ctx, path);
            this.ValidateCmp_d(ctx, path);
            this.ValidateNeur_jine(ctx, path);
            this.ValidateEndokarditida(ctx, path);
            this.ValidateIm(ctx, path);
            this.ValidateSrdecni_selhani(ctx, path);
            this.ValidateArter_isch(ctx, path);
            this.ValidateFs_nova(ctx, path);
            this.ValidatePm_nova(ctx, path);
            this.ValidatePm_indikace(ctx, path);
            this.ValidateKardio_jine(ctx, path);
            this.ValidateS_kreatinin(ctx, path);
            this.ValidateDialyza_nova(ctx, path);
            this.ValidateKrvaceni(ctx, path);
            this.ValidateKrvaceni_d(ctx, path);
            this.ValidateKrvaceni_trida(ctx, path);
            this.ValidateKrvaceni_upr(ctx, path);
            this.ValidateKr_derivaty(ctx, path);
            this.ValidateNekardio_jine(ctx, path);
            this.ValidateNekardio_popis(ctx, path);
            if (!calledFromDerived) {
                // This context-level call comes after all the per-attribute checks.
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Validuje komplikace po výkonu (pouze pro typ vžkonu 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateKomplikace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.komplikace != null)) {
                // Only "0" and "1" are accepted, compared exactly, so "true", " 1" or "2" each
                // produce a violation. Null skips the check entirely.
                System.Collections.Generic.List<string> __enums = new System.Collections.Generic.List<string>() {"0", "1"};
                if (!__enums.Contains(this.komplikace)) {
                    // Each violation records the attribute path as path plus [@name], the rule
                    // name, the allowed values as text, the offending value, and the schema line.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@komplikace]"), "Enumeration", "new []{\"0\", \"1\"}", this.komplikace, this.komplikace) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1907});
                }
            }
        }
        
        /// <summary>
        /// Validuje cmp (pouze pro typ vžkonu 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateCmp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.cmp != null)) {
                System.Collections.Generic.List<string> __enums = new System.Collections.Generic.List<string>() {"0", "1"};
                if (!__enums.Contains(this.cmp)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cmp]"), "Enumeration", "new []{\"0\", \"1\"}", this.cmp, this.cmp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1912});
                }
            }
        }

        /// <summary>
        /// Validuje etiologie CMP, dle číselníku
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateCmp_etiologie(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // The digit count is taken from the number's text with all non-digits removed, so a
            // minus sign is not counted. For example, -12 gives "12" with length 2 and passes,
            // while 123 gives length 3 and is reported as TotalDigits with actual value 3.
            if (this.cmp_etiologie != null && System.Text.RegularExpressions.Regex.Replace(this.cmp_etiologie.ToString(), @"\D", string.Empty).Length > 2) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cmp_etiologie]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.cmp_etiologie.ToString(), @"\D", string.Empty).Length, this.cmp_etiologie) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1917 });
            }
        }

        /// <summary>
        /// Validuje datum CMP (pouze pro typ vžkonu 4, 5 a 6)
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateCmp_d(obvaRel.Xsd.ValidationContext ctx, string path = null) {
        }
        
        /// <summary>
        /// Validuje neur_jine (pouze pro typ vžkonu 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateNeur_jine(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This check is the same "0"/"1" rule as ValidateKomplikace, reported against
            // neur_jine.
            if ((this.neur_jine != null)) {
                System.Collections.Generic.List<string> __enums = new System.Collections.Generic.List<string>() {"0", "1"};
                if (!__enums.Contains(this.neur_jine)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@neur_jine]"), "Enumeration", "new []{\"0\", \"1\"}", this.neur_jine, this.neur_jine) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1927});
                }
            }
        }
        
        /// <summary>
        /// Validuje endokarditida (pouze pro typ vžkonu 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateEndokarditida(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This check is the same "0"/"1" rule, reported against endokarditida.
            if ((this.endokarditida != null)) {
                System.Collections.Generic.List<string> __enums = new System.Collections.Generic.List<string>() {"0", "1"};
                if (!__enums.Contains(this.endokarditida)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@endokarditida]"), "Enumeration", "new []{\"0\", \"1\"}", this.endokarditida, this.endokarditida) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1932});
                }
            }
        }
        
        /// <summary>
        /// Validuje im (pro typ výkonů 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateIm(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This check is the same "0"/"1" rule, reported against im.
            if ((this.im != null)) {
                System.Collections.Generic.List<string> __enums = new System.Collections.Generic.List<string>() {"0", "1"};
                if (!__enums.Contains(this.im)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@im]"), "Enumeration", "new []{\"0\", \"1\"}", this.im, this.im) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1937});
                }
            }
        }
        
        /// <summary>
        /// Validuje srdecni_selhani (pro typ výkonů 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateSrdecni_selhani(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This check is the same "0"/"1" rule, reported against srdecni_selhani.
            if ((this.srdecni_selhani != null)) {
                System.Collections.Generic.List<string> __enums = new System.Collections.Generic.List<string>() {"0", "1"};
                if (!__enums.Contains(this.srdecni_selhani)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@srdecni_selhani]"), "Enumeration", "new []{\"0\", \"1\"}", this.srdecni_selhani, this.srdecni_selhani) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1942});
                }
            }
        }
        
        /// <summary>
        /// Validuje arter_isch (pro typ výkonů 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateArter_isch(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This check is the same "0"/"1" rule, reported against arter_isch.
            if ((this.arter_isch != null)) {
                System.Collections.Generic.List<string> __enums = new System.Collections.Generic.List<string>() {"0", "1"};
                if (!__enums.Contains(this.arter_isch)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@arter_isch]"), "Enumeration", "new []{\"0\", \"1\"}", this.arter_isch, this.arter_isch) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1947});
                }
            }
        }
        
        /// <summary>
        /// Validuje fs_nova (pro typ výkonů 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateFs_nova(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This check is the same "0"/"1" rule, reported against fs_nova.
            if ((this.fs_nova != null)) {
                System.Collections.Generic.List<string> __enums = new System.Collections.Generic.List<string>() {"0", "1"};
                if (!__enums.Contains(this.fs_nova)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@fs_nova]"), "Enumeration", "new []{\"0\", \"1\"}", this.fs_nova, this.fs_nova) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1952});
                }
            }
        }
        
        /// <summary>
        /// Validuje pm_nova (pro typ výkonů 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidatePm_nova(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This check is the same "0"/"1" rule, reported against pm_nova.
            if ((this.pm_nova != null)) {
                System.Collections.Generic.List<string> __enums = new System.Collections.Generic.List<string>() {"0", "1"};
                if (!__enums.Contains(this.pm_nova)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@pm_nova]"), "Enumeration", "new []{\"0\", \"1\"}", this.pm_nova, this.pm_nova) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1957});
                }
            }
        }

        /// <summary>
        /// Validuje indikace kardiostimulátoru, dle číselníku
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidatePm_indikace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This check uses the same digit count as ValidateCmp_etiologie. For example, 7 or 42
            // pass, while 100 is reported.
            if (this.pm_indikace != null && System.Text.RegularExpressions.Regex.Replace(this.pm_indikace.ToString(), @"\D", string.Empty).Length > 2) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pm_indikace]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.pm_indikace.ToString(), @"\D", string.Empty).Length, this.pm_indikace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1962 });
            }
        }
        
        /// <summary>
        /// Validuje kardio_jine (pro typ výkonů 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateKardio_jine(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Both length bounds are checked separately, and each check adds its own violation. ""
            // fails MinLength, a 101-character text fails MaxLength, and a 100-character text
            // passes.
            if ((this.kardio_jine != null)) {
                if ((this.kardio_jine.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kardio_jine]"), "MinLength", "1", this.kardio_jine.Length, this.kardio_jine) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1967});
                }
                if ((this.kardio_jine.Length > 100)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kardio_jine]"), "MaxLength", "100", this.kardio_jine.Length, this.kardio_jine) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1967});
                }
            }
        }
        
        /// <summary>
        /// Validuje s_kreatinin (pro typ výkonů 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateS_kreatinin(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // The lifted comparison is evaluated only after the null check, so a value is always
            // present here. For example, -1 fails MinInclusive, 1000 fails MaxInclusive, and 0 or
            // 999 pass.
            if ((this.s_kreatinin != null)) {
                if ((this.s_kreatinin >= new System.Numerics.BigInteger(0)) == false) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@s_kreatinin]"), "MinInclusive", "0", this.s_kreatinin, this.s_kreatinin) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1972});
                }
                if ((this.s_kreatinin <= new System.Numerics.BigInteger(999)) == false) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@s_kreatinin]"), "MaxInclusive", "999", this.s_kreatinin, this.s_kreatinin) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1972});
                }
            }
        }
        
        /// <summary>
        /// Validuje dialyza_nova (pro typ výkonů 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateDialyza_nova(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This check is the same "0"/"1" rule, reported against dialyza_nova.
            if ((this.dialyza_nova != null)) {
                System.Collections.Generic.List<string> __enums = new System.Collections.Generic.List<string>() {"0", "1"};
                if (!__enums.Contains(this.dialyza_nova)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dialyza_nova]"), "Enumeration", "new []{\"0\", \"1\"}", this.dialyza_nova, this.dialyza_nova) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1977});
                }
            }
        }
        
        /// <summary>
        /// Validuje krvaceni (pro typ výkonů 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateKrvaceni(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This check is the same "0"/"1" rule, reported against krvaceni.
            if ((this.krvaceni != null)) {
                System.Collections.Generic.List<string> __enums = new System.Collections.Generic.List<string>() {"0", "1"};
                if (!__enums.Contains(this.krvaceni)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@krvaceni]"), "Enumeration", "new []{\"0\", \"1\"}", this.krvaceni, this.krvaceni) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1982});
                }
            }
        }
        
        /// <summary>
        /// Validuje krvaceni_d (pro typ výkonů 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateKrvaceni_d(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // The nested value validates itself under the path extended by [@krvaceni_d]. It is
            // called as anonymous and not from a derived type, so its own before and after hooks
            // run.
            if ((this.krvaceni_d != null)) {
                this.krvaceni_d.Validate(ctx, (path + "[@krvaceni_d]"), true, false);
            }
        }

        /// <summary>
        /// Validuje třída krvácení, dle číselníku
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateKrvaceni_trida(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This check uses the same two-digit rule, applied to krvaceni_trida.
            if (this.krvaceni_trida != null && System.Text.RegularExpressions.Regex.Replace(this.krvaceni_trida.ToString(), @"\D", string.Empty).Length > 2) {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@krvaceni_trida]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.krvaceni_trida.ToString(), @"\D", string.Empty).Length, this.krvaceni_trida) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1992 });
            }
        }
        
        /// <summary>
        /// Validuje krvaceni_upr (pro typ výkonů 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateKrvaceni_upr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This check uses the same 1 to 100 length rule as kardio_jine, applied to
            // krvaceni_upr.
            if ((this.krvaceni_upr != null)) {
                if ((this.krvaceni_upr.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@krvaceni_upr]"), "MinLength", "1", this.krvaceni_upr.Length, this.krvaceni_upr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1997});
                }
                if ((this.krvaceni_upr.Length > 100)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@krvaceni_upr]"), "MaxLength", "100", this.krvaceni_upr.Length, this.krvaceni_upr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1997});
                }
            }
        }
        
        /// <summary>
        /// Validuje kr_derivaty (pro typ výkonů 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateKr_derivaty(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This check is the same "0"/"1" rule, reported against kr_derivaty.
            if ((this.kr_derivaty != null)) {
                System.Collections.Generic.List<string> __enums = new System.Collections.Generic.List<string>() {"0", "1"};
                if (!__enums.Contains(this.kr_derivaty)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@kr_derivaty]"), "Enumeration", "new []{\"0\", \"1\"}", this.kr_derivaty, this.kr_derivaty) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2002});
                }
            }
        }
        
        /// <summary>
        /// Validuje nekardio_jine (pro typ výkonů 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateNekardio_jine(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This check is the same "0"/"1" rule, reported against nekardio_jine.
            if ((this.nekardio_jine != null)) {
                System.Collections.Generic.List<string> __enums = new System.Collections.Generic.List<string>() {"0", "1"};
                if (!__enums.Contains(this.nekardio_jine)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@nekardio_jine]"), "Enumeration", "new []{\"0\", \"1\"}", this.nekardio_jine, this.nekardio_jine) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2007});
                }
            }
        }
        
        /// <summary>
        /// Validuje nekardio_popis (pro typ výkonů 4, 5 a 6) 
        ///</summary>
        /// <param name="ctx"></param>
        /// <param name="path"></param>
        public void ValidateNekardio_popis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // This check uses the same 1 to 100 length rule, applied to nekardio_popis.
            if ((this.nekardio_popis != null)) {
                if ((this.nekardio_popis.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@nekardio_popis]"), "MinLength", "1", this.nekardio_popis.Length, this.nekardio_popis) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2012});
                }
                if ((this.nekardio_popis.Length > 100)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@nekardio_popis]"), "MaxLength", "100", this.nekardio_popis.Length, this.nekardio_popis) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2012});
                }
            }
        }


        #region "Process Actions"
        
        /// <summary>
        /// The property is excluded from XML serialization and from database mapping. It raises no
        /// change notification.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        /// <summary>
        /// This property has no setter. The first read creates an empty AccessControl, and later
        /// reads return that same instance, so changes made through it stick.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                if ((this._AccessControl == null)) {
                    this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// This property works the same way as AccessControl, with its own separate lazily created
        /// instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// This method applies one action to the field named by action.Path. For scalar fields the
        /// action kind is not looked at: the value is taken from _choice_0 as a string, an integer
        /// or a date to match the field's type. A path that matches no case leaves the object
        /// unchanged.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path is treated as "", which matches no case, so the action is ignored.
            string path = action.Path ?? "";
            switch (path) {
                case "komplikace":
                    this.komplikace = action.Value._choice_0.StringValue;
                    return;
                case "kardio_jine":
                    this.kardio_jine = action.Value._choice_0.StringValue;
                    return;
                case "krvaceni":
                    this.krvaceni = action.Value._choice_0.StringValue;
                    return;
                case "krvaceni_d":
                    // Only the nested krvaceni_d looks at the action kind. A delete action clears
                    // the field.
                    if ((action.ActionKind == "delete")) {
                        this.krvaceni_d = null;
                        return;
                    }
                    if ((action.ActionKind == "set")) {
                        // A set action replaces the child with the value built from the action.
                        // The setter then links the new child to this instance as parent.
                        this.krvaceni_d = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(action);
                        return;
                    }
                    if ((action.ActionKind == "update")) {
                        // An update action applies the child blocks of the action to the existing
                        // child in place, instead of replacing it.
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(action.ChildBlocks, this.krvaceni_d);
                        return;
                    }
                    // Any other kind for this path throws, so an action kind this method does not
                    // handle fails loudly instead of being dropped.
                    throw new System.Exception("Invalid action kind: " + action.ActionKind);
                case "krvaceni_trida":
                    this.krvaceni_trida = action.Value._choice_0.IntegerValue;
                    return;
                case "krvaceni_upr":
                    this.krvaceni_upr = action.Value._choice_0.StringValue;
                    return;
                case "kr_derivaty":
                    this.kr_derivaty = action.Value._choice_0.StringValue;
                    return;
                case "cmp":
                    this.cmp = action.Value._choice_0.StringValue;
                    return;
                case "cmp_etiologie":
                    this.cmp_etiologie = action.Value._choice_0.IntegerValue;
                    return;
                case "cmp_d":
                    this.cmp_d = action.Value._choice_0.DateValue;
                    return;
                case "neur_jine":
                    this.neur_jine = action.Value._choice_0.StringValue;
                    return;
                case "nekardio_jine":
                    this.nekardio_jine = action.Value._choice_0.StringValue;
                    return;
                case "nekardio_popis":
                    this.nekardio_popis = action.Value._choice_0.StringValue;
                    return;
                case "endokarditida":
                    this.endokarditida = action.Value._choice_0.StringValue;
                    return;
                case "im":
                    this.im = action.Value._choice_0.StringValue;
                    return;
                case "srdecni_selhani":
                    this.srdecni_selhani = action.Value._choice_0.StringValue;
                    return;
                case "s_kreatinin":
                    this.s_kreatinin = action.Value._choice_0.IntegerValue;
                    return;
                case "arter_isch":
                    this.arter_isch = action.Value._choice_0.StringValue;
                    return;
                case "fs_nova":
                    this.fs_nova = action.Value._choice_0.StringValue;
                    return;
                case "pm_nova":
                    this.pm_nova = action.Value._choice_0.StringValue;
                    return;
                case "pm_indikace":
                    this.pm_indikace = action.Value._choice_0.IntegerValue;
                    return;
                case "dialyza_nova":
                    this.dialyza_nova = action.Value._choice_0.StringValue;
                    return;
            }
        }
        
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // This overload forwards to the typed one. A null stays null and selects the creation
            // path there.
            return this.GetActions(ctx, ((komplikaceType)(newVersion)));
        }
        
        /// <summary>
        /// This method diffs this instance, the previous version, against newVersion and returns
        /// one update action per field whose value differs. For example, if cmp is "0" before and
        /// "1" after, and nothing else changed, the list holds a single update for "cmp" carrying
        /// both values.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, komplikaceType newVersion) {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> __actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            komplikaceType __prev = this;
            // With no new version, the result describes creating this instance. A create action is
            // added first, then a blank instance without defaults is diffed against this one.
            // Every non-null field therefore shows up as an update from null.
            if ((newVersion == null)) {
                __prev = new komplikaceType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(__actions, this);
                __actions.AddRange(__prev.GetActions(ctx, newVersion));
                return __actions;
            }
            // Strings are compared by value, so null to "" counts as a change, and two equal texts
            // held in different string objects do not.
            if ((__prev.komplikace != newVersion.komplikace)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "komplikace", __prev.komplikace, newVersion.komplikace);
            }
            if ((__prev.cmp != newVersion.cmp)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "cmp", __prev.cmp, newVersion.cmp);
            }
            // Nullable numbers count as changed when only one side has a value, or when both have
            // values that differ. Null to null and 5 to 5 produce nothing, while null to 5 or 5 to
            // 6 produce an update.
            if (((__prev.cmp_etiologie.HasValue != newVersion.cmp_etiologie.HasValue) 
                        || (__prev.cmp_etiologie.HasValue 
                        && (__prev.cmp_etiologie.GetValueOrDefault() != newVersion.cmp_etiologie.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "cmp_etiologie", __prev.cmp_etiologie, newVersion.cmp_etiologie);
            }
            if (((__prev.cmp_d.HasValue != newVersion.cmp_d.HasValue) 
                        || (__prev.cmp_d.HasValue 
                        && (__prev.cmp_d.GetValueOrDefault() != newVersion.cmp_d.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "cmp_d", __prev.cmp_d, newVersion.cmp_d);
            }
            if ((__prev.neur_jine != newVersion.neur_jine)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "neur_jine", __prev.neur_jine, newVersion.neur_jine);
            }
            if ((__prev.endokarditida != newVersion.endokarditida)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "endokarditida", __prev.endokarditida, newVersion.endokarditida);
            }
            if ((__prev.im != newVersion.im)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "im", __prev.im, newVersion.im);
            }
            if ((__prev.srdecni_selhani != newVersion.srdecni_selhani)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "srdecni_selhani", __prev.srdecni_selhani, newVersion.srdecni_selhani);
            }
            if ((__prev.arter_isch != newVersion.arter_isch)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "arter_isch", __prev.arter_isch, newVersion.arter_isch);
            }
            if ((__prev.fs_nova != newVersion.fs_nova)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "fs_nova", __prev.fs_nova, newVersion.fs_nova);
            }
            if ((__prev.pm_nova != newVersion.pm_nova)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "pm_nova", __prev.pm_nova, newVersion.pm_nova);
            }
            if (((__prev.pm_indikace.HasValue != newVersion.pm_indikace.HasValue) 
                        || (__prev.pm_indikace.HasValue 
                        && (__prev.pm_indikace.GetValueOrDefault() != newVersion.pm_indikace.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "pm_indikace", __prev.pm_indikace, newVersion.pm_indikace);
            }
            if ((__prev.kardio_jine != newVersion.kardio_jine)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "kardio_jine", __prev.kardio_jine, newVersion.kardio_jine);
            }
            if (((__prev.s_kreatinin.HasValue != newVersion.s_kreatinin.HasValue) 
                        || (__prev.s_kreatinin.HasValue 
                        && (__prev.s_kreatinin.GetValueOrDefault() != newVersion.s_kreatinin.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "s_kreatinin", __prev.s_kreatinin, newVersion.s_kreatinin);
            }
            if ((__prev.dialyza_nova != newVersion.dialyza_nova)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "dialyza_nova", __prev.dialyza_nova, newVersion.dialyza_nova);
            }
            if ((__prev.krvaceni != newVersion.krvaceni)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "krvaceni", __prev.krvaceni, newVersion.krvaceni);
            }
            // For the nested object, AddObjectUpdate is called whenever either side is non-null
            // and decides itself what to emit. When both sides are null it is skipped.
            if (((__prev.krvaceni_d != null) 
                        || (newVersion.krvaceni_d != null))) {
                obvaRel.Xsd.UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(__actions, ctx, "krvaceni_d", __prev.krvaceni_d, newVersion.krvaceni_d);
            }
            if (((__prev.krvaceni_trida.HasValue != newVersion.krvaceni_trida.HasValue) 
                        || (__prev.krvaceni_trida.HasValue 
                        && (__prev.krvaceni_trida.GetValueOrDefault() != newVersion.krvaceni_trida.GetValueOrDefault())))) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "krvaceni_trida", __prev.krvaceni_trida, newVersion.krvaceni_trida);
            }
            if ((__prev.krvaceni_upr != newVersion.krvaceni_upr)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "krvaceni_upr", __prev.krvaceni_upr, newVersion.krvaceni_upr);
            }
            if ((__prev.kr_derivaty != newVersion.kr_derivaty)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "kr_derivaty", __prev.kr_derivaty, newVersion.kr_derivaty);
            }
            if ((__prev.nekardio_jine != newVersion.nekardio_jine)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "nekardio_jine", __prev.nekardio_jine, newVersion.nekardio_jine);
            }
            if ((__prev.nekardio_popis != newVersion.nekardio_popis)) {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(__actions, "nekardio_popis", __prev.nekardio_popis, newVersion.nekardio_popis);
            }
            // Actions are returned in field order. An empty list means the two versions hold equal
            // values.
            return __actions;
        }
        #endregion
        
        /// <summary>
        /// This property is mapped to the komplikace attribute for XmlSerializer and data
        /// contracts. FieldAttribute carries its label, description, allowed values and optional
        /// status for generic processing.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="komplikace")]
        [obvaRel.Util.FieldAttribute(Label="komplikace", Description="Komplikace po výkonu (pouze pro typ vžkonu 4, 5 a 6) ", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:komplikace", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: komplikace
        [System.Runtime.Serialization.DataMemberAttribute(Name="komplikace")]
        public string komplikace {
            get {
                return this._komplikace;
            }
            set {
                // This setter only stores the value and notifies when the new value differs.
                // Assigning the same text again raises no PropertyChanged event.
                // NotifyPropertyChanged takes the property name from the caller.
                if ((value != this._komplikace)) {
                    this._komplikace = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="cmp")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="cmp")]
        [obvaRel.Util.FieldAttribute(Label="cmp", Description="CMP (pouze pro typ vžkonu 4, 5 a 6) ", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:cmp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: cmp
        public string cmp {
            get {
                return this._cmp;
            }
            set {
                if ((value != this._cmp)) {
                    this._cmp = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// FieldAttribute carries the TotalDigits limit of 2 that ValidateCmp_etiologie enforces.
        /// This nullable property has no XmlAttribute mapping, unlike the string properties.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="cmp_etiologie", Description="Etiologie CMP, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:cmp_etiologie", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: cmp_etiologie
        [System.Runtime.Serialization.DataMemberAttribute(Name="cmp_etiologie")]
        public System.Nullable<System.Numerics.BigInteger> cmp_etiologie {
            get {
                return this._cmp_etiologie;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> a = value;
                System.Nullable<System.Numerics.BigInteger> b = this._cmp_etiologie;
                // The equality test matches the one in GetActions. Null to null and equal values
                // skip the store and the notification, so only a real change notifies.
                if (((a.HasValue != b.HasValue) 
                            || (a.HasValue 
                            && (a.GetValueOrDefault() != b.GetValueOrDefault())))) {
                    this._cmp_etiologie = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="cmp_d", Description="Datum CMP (pouze pro typ vžkonu 4, 5 a 6)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:cmp_d", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: cmp_d
        [System.Runtime.Serialization.DataMemberAttribute(Name="cmp_d")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> cmp_d {
            get {
                return this._cmp_d;
            }
            set {
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> a = value;
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> b = this._cmp_d;
                // The nullable date uses the same change test, so setting the same date again
                // raises no event.
                if (((a.HasValue != b.HasValue) 
                            || (a.HasValue 
                            && (a.GetValueOrDefault() != b.GetValueOrDefault())))) {
                    this._cmp_d = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(AttributeName="neur_jine")]
        [obvaRel.Util.FieldAttribute(Label="neur_jine", Description="Jiné neurologické komplikace (pouze pro typ vžkonu 4, 5 a 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:neur_jine", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: neur_jine
        [System.Runtime.Serialization.DataMemberAttribute(Name="neur_jine")]
        public string neur_jine {
            get {
                return this._neur_jine;
            }
            set {
                if ((value != this._neur_jine)) {
                    this._neur_jine = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="endokarditida", Description="Infekční endokarditida (pouze pro typ vžkonu 4, 5 a 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:endokarditida", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: endokarditida
        [System.Xml.Serialization.XmlAttribute(AttributeName="endokarditida")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="endokarditida")]
        public string endokarditida {
            get {
                return this._endokarditida;
            }
            set {
                if ((value != this._endokarditida)) {
                    this._endokarditida = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(AttributeName="im")]
        [obvaRel.Util.FieldAttribute(Label="im", Description="Ischemie myokardu (pro typ výkonů 4, 5 a 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:im", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: im
        [System.Runtime.Serialization.DataMemberAttribute(Name="im")]
        public string im {
            get {
                return this._im;
            }
            set {
                if ((value != this._im)) {
                    this._im = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="srdecni_selhani")]
        [obvaRel.Util.FieldAttribute(Label="srdecni_selhani", Description="Srdeční selhání (pro typ výkonů 4, 5 a 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:srdecni_selhani", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: srdecni_selhani
        [System.Xml.Serialization.XmlAttribute(AttributeName="srdecni_selhani")]
        public string srdecni_selhani {
            get {
                return this._srdecni_selhani;
            }
            set {
                if ((value != this._srdecni_selhani)) {
                    this._srdecni_selhani = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="arter_isch", Description="Akutní arteriální ischemie (pro typ výkonů 4, 5 a 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:arter_isch", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: arter_isch
        [System.Runtime.Serialization.DataMemberAttribute(Name="arter_isch")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="arter_isch")]
        public string arter_isch {
            get {
                return this._arter_isch;
            }
            set {
                if ((value != this._arter_isch)) {
                    this._arter_isch = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="fs_nova", Description="Nová fibrilace síní (pro typ výkonů 4, 5 a 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:fs_nova", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: fs_nova
        [System.Xml.Serialization.XmlAttribute(AttributeName="fs_nova")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="fs_nova")]
        public string fs_nova {
            get {
                return this._fs_nova;
            }
            set {
                if ((value != this._fs_nova)) {
                    this._fs_nova = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="pm_nova", Description="Nový kardiostimulátor (pro typ výkonů 4, 5 a 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:pm_nova", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: pm_nova
        [System.Runtime.Serialization.DataMemberAttribute(Name="pm_nova")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="pm_nova")]
        public string pm_nova {
            get {
                return this._pm_nova;
            }
            set {
                if ((value != this._pm_nova)) {
                    this._pm_nova = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="pm_indikace")]
        [obvaRel.Util.FieldAttribute(Label="pm_indikace", Description="Indikace kardiostimulátoru, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:pm_indikace", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: pm_indikace
        public System.Nullable<System.Numerics.BigInteger> pm_indikace {
            get {
                return this._pm_indikace;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> a = value;
                System.Nullable<System.Numerics.BigInteger> b = this._pm_indikace;
                if (((a.HasValue != b.HasValue) 
                            || (a.HasValue 
                            && (a.GetValueOrDefault() != b.GetValueOrDefault())))) {
                    this._pm_indikace = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// The annotation limits only the maximum length. The minimum of 1 appears only in
        /// FieldAttribute and in ValidateKardio_jine.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [obvaRel.Util.FieldAttribute(Label="kardio_jine", Description="Jiné kardiovaskulární komplikace - popis (pro typ výkonů 4, 5 a 6)", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:kardio_jine", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: kardio_jine
        [System.Runtime.Serialization.DataMemberAttribute(Name="kardio_jine")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="kardio_jine")]
        public string kardio_jine {
            get {
                return this._kardio_jine;
            }
            set {
                if ((value != this._kardio_jine)) {
                    this._kardio_jine = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// FieldAttribute states the 0 to 999 range as doubles, while ValidateS_kreatinin compares
        /// against BigInteger values with the same bounds.
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="s_kreatinin", Description="Sérový kreatinin (S-Creatinin) [µmol/l] (pro typ výkonů 4, 5 a 6)", MinInclusive=0d, MaxInclusive=999d, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:s_kreatinin", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: s_kreatinin
        [System.Runtime.Serialization.DataMemberAttribute(Name="s_kreatinin")]
        public System.Nullable<System.Numerics.BigInteger> s_kreatinin {
            get {
                return this._s_kreatinin;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> a = value;
                System.Nullable<System.Numerics.BigInteger> b = this._s_kreatinin;
                if (((a.HasValue != b.HasValue) 
                            || (a.HasValue 
                            && (a.GetValueOrDefault() != b.GetValueOrDefault())))) {
                    this._s_kreatinin = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="dialyza_nova")]
        [obvaRel.Util.FieldAttribute(Label="dialyza_nova", Description="Nová dialýza (pro typ výkonů 4, 5 a 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:dialyza_nova", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: dialyza_nova
        [System.Xml.Serialization.XmlAttribute(AttributeName="dialyza_nova")]
        public string dialyza_nova {
            get {
                return this._dialyza_nova;
            }
            set {
                if ((value != this._dialyza_nova)) {
                    this._dialyza_nova = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="krvaceni")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="krvaceni")]
        [obvaRel.Util.FieldAttribute(Label="krvaceni", Description="Krvácení (pro typ výkonů 4, 5 a 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:krvaceni", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: krvaceni
        public string krvaceni {
            get {
                return this._krvaceni;
            }
            set {
                if ((value != this._krvaceni)) {
                    this._krvaceni = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="krvaceni_d", Description="Datum a čas krvácení (pro typ výkonů 4, 5 a 6)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:krvaceni_d", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: krvaceni_d
        [System.Runtime.Serialization.DataMemberAttribute(Name="krvaceni_d")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="krvaceni_d")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime krvaceni_d {
            get {
                return this._krvaceni_d;
            }
            set {
                // The new child is compared with the current one using != before anything is
                // stored, so re-assigning the same child does nothing.
                if ((value != this._krvaceni_d)) {
                    this._krvaceni_d = value;
                    // A non-null child gets this instance as its __Parent, which is how the nested
                    // object finds its container. Assigning null just clears the field.
                    if ((value != null)) {
                        value.__Parent = this;
                    }
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="krvaceni_trida", Description="Třída krvácení, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:krvaceni_trida", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: krvaceni_trida
        [System.Runtime.Serialization.DataMemberAttribute(Name="krvaceni_trida")]
        public System.Nullable<System.Numerics.BigInteger> krvaceni_trida {
            get {
                return this._krvaceni_trida;
            }
            set {
                System.Nullable<System.Numerics.BigInteger> a = value;
                System.Nullable<System.Numerics.BigInteger> b = this._krvaceni_trida;
                if (((a.HasValue != b.HasValue) 
                            || (a.HasValue 
                            && (a.GetValueOrDefault() != b.GetValueOrDefault())))) {
                    this._krvaceni_trida = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="krvaceni_upr")]
        [obvaRel.Util.FieldAttribute(Label="krvaceni_upr", Description="Podrobnosti krvácení (pro typ výkonů 4, 5 a 6)", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:krvaceni_upr", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: krvaceni_upr
        [System.Xml.Serialization.XmlAttribute(AttributeName="krvaceni_upr")]
        public string krvaceni_upr {
            get {
                return this._krvaceni_upr;
            }
            set {
                if ((value != this._krvaceni_upr)) {
                    this._krvaceni_upr = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="kr_derivaty")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="kr_derivaty")]
        [obvaRel.Util.FieldAttribute(Label="kr_derivaty", Description="Krevní deriváty podány (pro typ výkonů 4, 5 a 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:kr_derivaty", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: kr_derivaty
        public string kr_derivaty {
            get {
                return this._kr_derivaty;
            }
            set {
                if ((value != this._kr_derivaty)) {
                    this._kr_derivaty = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        [obvaRel.Util.FieldAttribute(Label="nekardio_jine", Description="Jiné nekardiovaskulární komplikace (pro typ výkonů 4, 5 a 6)", Enumeration=new string[] {
                "0",
                "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:nekardio_jine", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: nekardio_jine
        [System.Xml.Serialization.XmlAttribute(AttributeName="nekardio_jine")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nekardio_jine")]
        public string nekardio_jine {
            get {
                return this._nekardio_jine;
            }
            set {
                if ((value != this._nekardio_jine)) {
                    this._nekardio_jine = value;
                    this.NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Popis jiné nekardiovaskulární komplikace
        ///</summary>
        [obvaRel.Util.FieldAttribute(Label="nekardio_popis", Description="Popis jiné nekardiovaskulární komplikace (pro typ výkonů 4, 5 a 6)", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:nekardio_popis", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")] // Node name: nekardio_popis
        [System.Runtime.Serialization.DataMemberAttribute(Name="nekardio_popis")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nekardio_popis")]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        public string nekardio_popis {
            get {
                return this._nekardio_popis;
            }
            set {
                if ((value != this._nekardio_popis)) {
                    this._nekardio_popis = value;
                    this.NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps the back-reference out of XmlSerializer output even though an element
        /// name is declared. NotMapped keeps it out of database mapping.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:komplikaceType:__Parent")] // Node name: __Parent
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                this._Parent = value;
            }
        }
        
        /// <summary>
        /// Copies this instance to dest. Uses ctx to map instances onto their copies, and to possibly avoid multiple copying.
        ///</summary>
        /// <param name="dest"></param>
        /// <param name="ctx"></param>
        public komplikaceType CopyTo(komplikaceType dest, MappingContext ctx) {
            // When ctx has already recorded dest, the copy is treated as done and dest is returned
            // unchanged. Shared or cyclic references are then copied only once.
            if (!ctx.DestInstances.Add(dest)) {
                return dest;
            }
            // All scalar fields are copied through dest's setters, so dest raises notifications
            // for every value that differs. krvaceni_d is handled separately below.
            this.CopyToAtomic(dest);
            if ((this.krvaceni_d != null)) {
                // ctx.GetInstance supplies the target object for this child, and the child copies
                // itself into it. Assigning the result through dest's setter makes dest its
                // parent.
                dest.krvaceni_d = this.krvaceni_d.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTime>(this.krvaceni_d), ctx);
            }
            else {
                // A null child is copied as null, which clears any child dest already had.
                dest.krvaceni_d = null;
            }
            // ctx.AfterCopy is called with the source and dest once all fields are copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Copies this instance to new instance. Recursively uses mapping context to map instances onto their copies, and to possibly avoid multiple copying.
        ///</summary>
        public object Clone() {
            // A fresh instance with defaults and a fresh mapping context are used, so nothing is
            // shared with earlier copies except what ctx itself maps.
            return this.CopyTo(new komplikaceType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies atomic properties of this instance to dest. Dest can be a derived type.
        ///</summary>
        /// <param name="dest"></param>
        public komplikaceType CopyToAtomic(komplikaceType dest) {
            // Only value fields are copied here, not krvaceni_d, Block, the access-control holders
            // or __Parent. Because dest may be a derived type, only the fields declared in this
            // class are touched.
            dest.komplikace = this.komplikace;
            dest.cmp = this.cmp;
            dest.cmp_etiologie = this.cmp_etiologie;
            dest.cmp_d = this.cmp_d;
            dest.neur_jine = this.neur_jine;
            dest.endokarditida = this.endokarditida;
            dest.im = this.im;
            dest.srdecni_selhani = this.srdecni_selhani;
            dest.arter_isch = this.arter_isch;
            dest.fs_nova = this.fs_nova;
            dest.pm_nova = this.pm_nova;
            dest.pm_indikace = this.pm_indikace;
            dest.kardio_jine = this.kardio_jine;
            dest.s_kreatinin = this.s_kreatinin;
            dest.dialyza_nova = this.dialyza_nova;
            dest.krvaceni = this.krvaceni;
            dest.krvaceni_trida = this.krvaceni_trida;
            dest.krvaceni_upr = this.krvaceni_upr;
            dest.kr_derivaty = this.kr_derivaty;
            dest.nekardio_jine = this.nekardio_jine;
            dest.nekardio_popis = this.nekardio_popis;
            return dest;
        }

        /// <summary>
        /// A string that represents the current object.
        ///</summary>
        public override string ToString() {
            // Null strings become "" and nullable values are turned into text with string.Concat,
            // which also yields "" for null.
            string[] __vals = new string[] {
                    this.komplikace ?? "",
                    this.cmp ?? "",
                    string.Concat(this.cmp_etiologie),
                    string.Concat(this.cmp_d),
                    this.neur_jine ?? "",
                    this.endokarditida ?? "",
                    this.im ?? "",
                    this.srdecni_selhani ?? "",
                    this.arter_isch ?? "",
                    this.fs_nova ?? "",
                    this.pm_nova ?? "",
                    string.Concat(this.pm_indikace),
                    this.kardio_jine ?? "",
                    string.Concat(this.s_kreatinin),
                    this.dialyza_nova ?? "",
                    this.krvaceni ?? "",
                    string.Concat(this.krvaceni_d),
                    string.Concat(this.krvaceni_trida),
                    this.krvaceni_upr ?? "",
                    this.kr_derivaty ?? "",
                    this.nekardio_jine ?? "",
                    this.nekardio_popis ?? ""};
            // Empty entries are dropped before joining with ", ". For example, cmp "1" and
            // s_kreatinin 85, with all else null, give "1, 85". An attribute set to "" is left out
            // as well.
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(__vals, o => (o != "")), ", ");
        }

        /// <summary>
        /// Converts this instance to obvaRel.Xsd.Node representation (used for generic processing of XML documents).
        ///</summary>
        /// <param name="_n"></param>
        /// <param name="ctx"></param>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // A missing context gets a fresh MappingContextBase, so a top-level call still tracks
            // which objects already have nodes.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            // A caller may pass its own node to fill. Otherwise a new node named komplikaceType is
            // created.
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node() {
                        Name = "komplikaceType"};
            }
            obvaRel.Xsd.Node __typeNode;
            // If this instance already has a node in ctx, its children are copied onto _n and the
            // method returns without building anything new. A shared instance therefore reaches
            // the tree only once per context.
            if (ctx.TryGetNode(this, out __typeNode)) {
                _n.AddChildrenFromTypeNode(__typeNode);
                return _n;
            }
            // The node is registered before children are added, so a reference back to this
            // instance met during recursion finds the existing node instead of looping.
            ctx.AddNode(this, _n);
            // Each non-null field becomes a child node. Value holds its text, ValueObj holds the
            // typed value, and MinOccurs 0 with MaxOccurs 1 marks it as optional and single. Null
            // fields are left out entirely.
            if ((this.komplikace != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "komplikace", Label = "komplikace", Description = "Komplikace po výkonu (pouze pro typ vžkonu 4, 5 a 6)", Value = this.komplikace ?? "", ValueObj = this.komplikace, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.cmp != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "cmp", Label = "cmp", Description = "CMP (pouze pro typ vžkonu 4, 5 a 6)", Value = this.cmp ?? "", ValueObj = this.cmp, MinOccurs=0, MaxOccurs=1});
            }
            // Nullable numbers and dates use string.Concat for Value, giving their ordinary text
            // form, while ValueObj keeps the typed value.
            if (this.cmp_etiologie != null) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "cmp_etiologie", Label = "cmp_etiologie", Description = "Etiologie CMP, dle číselníku", Value = string.Concat(this.cmp_etiologie), ValueObj = this.cmp_etiologie, MinOccurs=0, MaxOccurs=1});
            }
            if (this.cmp_d != null) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "cmp_d", Label = "cmp_d", Description = "Datum CMP (pouze pro typ vžkonu 4, 5 a 6)", Value = string.Concat(this.cmp_d), ValueObj = this.cmp_d, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.neur_jine != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "neur_jine", Label = "neur_jine", Description = "Jiné neurologické komplikace (pouze pro typ vžkonu 4, 5 a 6)", Value = this.neur_jine ?? "", ValueObj = this.neur_jine, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.endokarditida != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "endokarditida", Label = "endokarditida", Description = "Infekční endokarditida (pouze pro typ vžkonu 4, 5 a 6)", Value = this.endokarditida ?? "", ValueObj = this.endokarditida, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.im != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "im", Label = "im", Description = "Ischemie myokardu (pro typ výkonů 4, 5 a 6)", Value = this.im ?? "", ValueObj = this.im, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.srdecni_selhani != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "srdecni_selhani", Label = "srdecni_selhani", Description = "Srdeční selhání (pro typ výkonů 4, 5 a 6)", Value = this.srdecni_selhani ?? "", ValueObj = this.srdecni_selhani, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.arter_isch != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "arter_isch", Label = "arter_isch", Description = "Akutní arteriální ischemie (pro typ výkonů 4, 5 a 6)", Value = this.arter_isch ?? "", ValueObj = this.arter_isch, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.fs_nova != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "fs_nova", Label = "fs_nova", Description = "Nová fibrilace síní (pro typ výkonů 4, 5 a 6)", Value = this.fs_nova ?? "", ValueObj = this.fs_nova, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.pm_nova != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "pm_nova", Label = "pm_nova", Description = "Nový kardiostimulátor (pro typ výkonů 4, 5 a 6)", Value = this.pm_nova ?? "", ValueObj = this.pm_nova, MinOccurs=0, MaxOccurs=1});
            }
            if (this.pm_indikace != null) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "pm_indikace", Label = "pm_indikace", Description = "Indikace kardiostimulátoru, dle číselníku", Value = string.Concat(this.pm_indikace), ValueObj = this.pm_indikace, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.kardio_jine != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "kardio_jine", Label = "kardio_jine", Description = "Jiné kardiovaskulární komplikace - popis (pro typ výkonů 4, 5 a 6)", Value = this.kardio_jine ?? "", ValueObj = this.kardio_jine, MinOccurs=0, MaxOccurs=1});
            }
            if (this.s_kreatinin != null) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "s_kreatinin", Label = "s_kreatinin", Description = "Sérový kreatinin (S-Creatinin) [µmol/l] (pro typ výkonů 4, 5 a 6)", Value = string.Concat(this.s_kreatinin), ValueObj = this.s_kreatinin, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.dialyza_nova != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "dialyza_nova", Label = "dialyza_nova", Description = "Nová dialýza (pro typ výkonů 4, 5 a 6)", Value = this.dialyza_nova ?? "", ValueObj = this.dialyza_nova, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.krvaceni != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "krvaceni", Label = "krvaceni", Description = "Krvácení (pro typ výkonů 4, 5 a 6)", Value = this.krvaceni ?? "", ValueObj = this.krvaceni, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.krvaceni_d != null)) {
                // The nested child builds its own subtree into a prepared node named krvaceni_d,
                // using the same ctx so its mapping is shared.
                _n.Add(((obvaRel.Xsd.ITree)(this.krvaceni_d)).ToNode(new obvaRel.Xsd.Node() {Name = "krvaceni_d", Label = "krvaceni_d", Description = "Datum a čas krvácení (pro typ výkonů 4, 5 a 6)", ValueObj = this.krvaceni_d, MinOccurs=0, MaxOccurs=1}, ctx));
            }
            if (this.krvaceni_trida != null) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "krvaceni_trida", Label = "krvaceni_trida", Description = "Třída krvácení, dle číselníku", Value = string.Concat(this.krvaceni_trida), ValueObj = this.krvaceni_trida, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.krvaceni_upr != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "krvaceni_upr", Label = "krvaceni_upr", Description = "Podrobnosti krvácení (pro typ výkonů 4, 5 a 6)", Value = this.krvaceni_upr ?? "", ValueObj = this.krvaceni_upr, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.kr_derivaty != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "kr_derivaty", Label = "kr_derivaty", Description = "Krevní deriváty podány (pro typ výkonů 4, 5 a 6)", Value = this.kr_derivaty ?? "", ValueObj = this.kr_derivaty, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.nekardio_jine != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "nekardio_jine", Label = "nekardio_jine", Description = "Jiné nekardiovaskulární komplikace (pro typ výkonů 4, 5 a 6)", Value = this.nekardio_jine ?? "", ValueObj = this.nekardio_jine, MinOccurs=0, MaxOccurs=1});
            }
            if ((this.nekardio_popis != null)) {
                _n.Add(new obvaRel.Xsd.Node() {Name = "nekardio_popis", Label = "nekardio_popis", Description = "Popis jiné nekardiovaskulární komplikace (pro typ výkonů 4, 5 a 6)", Value = this.nekardio_popis ?? "", ValueObj = this.nekardio_popis, MinOccurs=0, MaxOccurs=1});
            }
            // ValueObj on the returned node points back to this instance, so tree consumers can
            // reach the typed object from its node.
            _n.ValueObj = this;
            return _n;
        }
    }
}
