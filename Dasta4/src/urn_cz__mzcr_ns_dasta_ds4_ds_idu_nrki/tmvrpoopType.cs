/*
 * Maps one XML complex type of fifteen optional attributes, and no child elements, onto a
 * change-notifying object. The object can be read from and written to XML, checked against schema
 * facets, diffed against another version, patched by path, copied and turned into a display tree.
 * Deserialize builds an instance from the reader's current element; Serialize or
 * SerializeAsElement writes it back. Validate reports range, digit and enumeration breaches to a
 * ValidationContext. GetActions turns differences into update actions, and ProcessDocumentAction
 * applies a single update by attribute name. Every property setter assigns only on a real change
 * and then raises PropertyChanged and the tree listener.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    /// <summary>
    /// The data-contract name and namespace are the same values used for the XML element in
    /// SerializeAsElement, so contract-based and hand-written serialization name the type
    /// identically.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "tmvrpoopType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    [global::obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public class tmvrpoopType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<tmvrpoopType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
        
        /// <summary>
        /// The parameterless constructor always runs InitDefaults. Deserialize and Clone use it, so
        /// any default an override sets up is in place before parsed or copied values overwrite it.
        /// </summary>
        public tmvrpoopType() {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults and leaves every field at its language default.
        /// GetActions relies on this to get a blank baseline to diff a new object against.
        /// </summary>
        public tmvrpoopType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }
        
        /// <summary>
        /// Virtual hook called from the constructors. Here it assigns nothing, so a new instance
        /// has every value property null until it is set.
        /// </summary>
        public virtual void InitDefaults() {
        }
        /// <summary>
        /// Backing delegate for PropertyChanged. It is replaced as a whole by the add and remove
        /// accessors and read by NotifyPropertyChanged; it is never modified in place.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Custom accessors replace the default event storage so that subscribing and unsubscribing
        /// stay consistent when several threads touch the same instance.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                // Snapshot of the current handler list. The loop below builds a new combined list
                // from it and publishes that list only if no other thread has swapped the field in
                // the meantime.
                global::System.ComponentModel.PropertyChangedEventHandler a = _propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler b;
                #pragma warning disable 420
                // Retry loop: each pass combines the handler with the latest snapshot. It exits
                // once CompareExchange returns the very snapshot it was built from, which means
                // the swap took effect.
                do {
                    b = a;
                    global::System.ComponentModel.PropertyChangedEventHandler d = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(b, value)));
                    // CompareExchange writes d only if _propertyChanged still equals b, and it
                    // always returns the value it found. When another subscriber got in first, a
                    // differs from b and the loop rebuilds from a.
                    a = global::System.Threading.Interlocked.CompareExchange(ref _propertyChanged, d, b);
                }
                while ((a != b));
                #pragma warning restore 420
            }
            // Mirror of add, using Delegate.Remove with the same compare-and-swap retry, so a
            // concurrent add is not lost while a handler is being removed.
            remove {
                global::System.ComponentModel.PropertyChangedEventHandler a = _propertyChanged;
                global::System.ComponentModel.PropertyChangedEventHandler b;
                #pragma warning disable 420
                do {
                    b = a;
                    // Delegate.Remove returns the list unchanged when value is not subscribed, and
                    // returns null once the last handler is gone. Both cases are published through
                    // the same exchange.
                    global::System.ComponentModel.PropertyChangedEventHandler d = ((global::System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(b, value)));
                    a = global::System.Threading.Interlocked.CompareExchange(ref _propertyChanged, d, b);
                }
                while ((a != b));
                #pragma warning restore 420
            }
        }

        /// <summary>
        /// Raises the event and then always notifies the tree listener, even with no subscribers.
        /// Every setter passes its property name explicitly, so the CallerMemberName default only
        /// matters for other callers.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                // Reads the field twice. The surrounding catch keeps a handler that throws from
                // escaping into the setter that triggered the notification.
                if ((_propertyChanged != null))
                    _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (global::System.Exception ex) {
                // A failing subscriber is only traced; the property value has already been stored,
                // and the listener call below still runs.
                global::System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs outside the try, so an exception from the tree listener does propagate back to
            // the setter's caller.
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only attributes, in a fixed order, onto the element the writer currently has
        /// open. Callers must invoke it after WriteStartElement and before any child content, as
        /// SerializeAsElement does. Numeric and date values go through XmlConvertAtomic.ToString;
        /// the string and decimal properties are handed to XmlUtil.WriteAttribute as they are.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_rytmus), "po_rytmus", "");
            // The string is passed raw, so whatever text was set, including values outside the
            // allowed "0"/"1" set, is written as is; validation is a separate step.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.po_echokardio, "po_echokardio", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.echo_d), "echo_d", "");
            // The decimal is passed to the overload of XmlUtil.WriteAttribute that takes it
            // directly, unlike the integer and date attributes, which are converted to text first.
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.po_mva, "po_mva", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_gradient_mi), "po_gradient_mi", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_regur_mi), "po_regur_mi", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_typ_regur), "po_typ_regur", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_gradient_ao), "po_gradient_ao", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_regur_ao), "po_regur_ao", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_regur_tr), "po_regur_tr", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_ef), "po_ef", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_diast_lv), "po_diast_lv", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_syst_lv), "po_syst_lv", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_syst_pa), "po_syst_pa", "");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_perikard_vypotek), "po_perikard_vypotek", "");
        }
        
        /// <summary>
        /// Wraps Serialize in an element named after the type in its schema namespace. Use it when
        /// this object stands alone rather than inside an element its parent opened.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            xw.WriteStartElement("tmvrpoopType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads an instance from the element the reader is positioned on and leaves the reader on
        /// the node after that element. Unknown attributes, unparsable values and any child content
        /// are recorded on the reader through AddException or Try rather than thrown, so one bad
        /// field does not abort reading the rest. The object is created before attributes are
        /// parsed, so each recognised attribute goes through its change-notifying setter.
        /// </summary>
        public static tmvrpoopType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            #region Atributy
            // First pass over the attributes only reports unknown ones; values are read in the
            // second pass below, by name.
            if (xr.MoveToFirstAttribute()) {
                // Keys are namespace URI, a colon, then local name. Unqualified attributes have an
                // empty namespace URI, so po_ef on the element is looked up as ":po_ef".
                global::System.Collections.Generic.HashSet<string> attrsPath = new global::System.Collections.Generic.HashSet<string>() {":po_rytmus",
                        ":po_echokardio",
                        ":echo_d",
                        ":po_mva",
                        ":po_gradient_mi",
                        ":po_regur_mi",
                        ":po_typ_regur",
                        ":po_gradient_ao",
                        ":po_regur_ao",
                        ":po_regur_tr",
                        ":po_ef",
                        ":po_diast_lv",
                        ":po_syst_lv",
                        ":po_syst_pa",
                        ":po_perikard_vypotek"};
                do {
                    // Namespace declarations and schema-instance attributes such as xsi:type are
                    // always allowed. Anything else not in the set is reported; for example, a
                    // stray attribute x="1" yields one UnexpectedAttributeException while parsing
                    // continues.
                    if (((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/")
                                && ((xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") 
                                && !attrsPath.Contains((xr.NamespaceURI + (":" + xr.LocalName))))))
                        xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(xr) {
                                    // The schema location attached to the exception points at the
                                    // type definition as a whole, the same location used for
                                    // unexpected child content below.
                                    XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                    XsdLineNr = ((global::System.Nullable<int>)(1750))});
                }
                while (xr.MoveToNextAttribute());
            }
            #endregion
            // Built with the default constructor, so InitDefaults runs before parsed values are
            // applied.
            tmvrpoopType o = new tmvrpoopType();
            // Each attribute is looked up by local name with an empty namespace; a qualified
            // attribute with the same local name does not match here and was already reported as
            // unexpected above.
            if (xr.MoveToAttribute("po_rytmus", ""))
                xr.Try(delegate() {
                            // Each parse runs inside xr.Try together with the schema location of
                            // that attribute, so a malformed number is recorded against it and the
                            // remaining attributes are still read.
                            o.po_rytmus = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1751);
            if (xr.MoveToAttribute("po_echokardio", ""))
                xr.Try(delegate() {
                            // The enumeration attribute is kept as raw text; membership in "0"/"1"
                            // is checked only by ValidatePo_echokardio.
                            o.po_echokardio = xr.ReadContentAsString();
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1756);
            if (xr.MoveToAttribute("echo_d", ""))
                xr.Try(delegate() {
                            // The date is parsed through the library's Date type rather than
                            // DateTime, matching the type of the backing field.
                            o.echo_d = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1761);
            if (xr.MoveToAttribute("po_mva", ""))
                xr.Try(delegate() {
                            // XmlConvert.ToDecimal uses the XML lexical form with a dot separator,
                            // independent of the current culture, so "1.25" reads the same
                            // everywhere.
                            o.po_mva = global::System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1766);
            if (xr.MoveToAttribute("po_gradient_mi", ""))
                xr.Try(delegate() {
                            o.po_gradient_mi = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1771);
            if (xr.MoveToAttribute("po_regur_mi", ""))
                xr.Try(delegate() {
                            o.po_regur_mi = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1776);
            if (xr.MoveToAttribute("po_typ_regur", ""))
                xr.Try(delegate() {
                            o.po_typ_regur = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1781);
            if (xr.MoveToAttribute("po_gradient_ao", ""))
                xr.Try(delegate() {
                            o.po_gradient_ao = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1786);
            if (xr.MoveToAttribute("po_regur_ao", ""))
                xr.Try(delegate() {
                            o.po_regur_ao = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1791);
            if (xr.MoveToAttribute("po_regur_tr", ""))
                xr.Try(delegate() {
                            o.po_regur_tr = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1796);
            if (xr.MoveToAttribute("po_ef", ""))
                xr.Try(delegate() {
                            o.po_ef = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1801);
            if (xr.MoveToAttribute("po_diast_lv", ""))
                xr.Try(delegate() {
                            o.po_diast_lv = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1806);
            if (xr.MoveToAttribute("po_syst_lv", ""))
                xr.Try(delegate() {
                            o.po_syst_lv = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1811);
            if (xr.MoveToAttribute("po_syst_pa", ""))
                xr.Try(delegate() {
                            o.po_syst_pa = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1816);
            if (xr.MoveToAttribute("po_perikard_vypotek", ""))
                xr.Try(delegate() {
                            o.po_perikard_vypotek = global::obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString());
                        }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1821);
            // Returns from the attribute nodes to the owning element so IsEmptyElement and Depth
            // refer to the element itself.
            xr.MoveToElement();
            // For a self-closing element there is no content to skip, and only ObjectParsingStart
            // runs before the common final Read.
            if (!xr.IsEmptyElement) {
                int depth;
                // The element's depth is kept so the skip loop can recognise its own end tag,
                // which sits at the same depth as the start tag.
                depth = xr.Depth;
                // ObjectParsingStart is signalled before moving into content, in both branches,
                // and ObjectParsingEnd after the element is consumed, so the reader can bracket
                // this object's parse.
                xr.ObjectParsingStart(o);
                xr.Read();
                // The type declares no child elements, so anything other than an immediate end tag
                // is unexpected content. It is reported once, however many child nodes follow.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1750))});
                    // Skips every node until the reader is back at the start depth. For example,
                    // with <e><y/></e> at depth 0, the first Read lands on y at depth 1 and is
                    // reported, and the next Read reaches the end tag of e at depth 0 and stops.
                    while (xr.Read()) {
                        if ((xr.Depth == depth))
                            break;
                    }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller sees the
            // next sibling or the parent's end tag.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o; }



        /// <summary>
        /// True only when the reader is on an element start whose local name and namespace equal
        /// the given ones. The name is a parameter, so a parent can accept this type under whatever
        /// element name its schema uses.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element))));
        }
        
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, global::System.Nullable<int> index = 0) {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // Each check method is public and can also be run alone on a single attribute with the
            // same ctx and path.
            ValidatePo_rytmus(ctx, path);
            ValidatePo_echokardio(ctx, path);
            ValidateEcho_d(ctx, path);
            ValidatePo_mva(ctx, path);
            ValidatePo_gradient_mi(ctx, path);
            ValidatePo_regur_mi(ctx, path);
            ValidatePo_typ_regur(ctx, path);
            ValidatePo_gradient_ao(ctx, path);
            ValidatePo_regur_ao(ctx, path);
            ValidatePo_regur_tr(ctx, path);
            ValidatePo_ef(ctx, path);
            ValidatePo_diast_lv(ctx, path);
            ValidatePo_syst_lv(ctx, path);
            ValidatePo_syst_pa(ctx, path);
            ValidatePo_perikard_vypotek(ctx, path);
            // Runs only after all attribute checks, so the context sees this object after its own
            // facets have been reported.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// TotalDigits 2: the value's text has every non-digit removed before counting, so the
        /// minus sign is ignored. For example, -99 counts 2 and passes, while 100 counts 3 and is
        /// reported with that count. Null skips the check.
        /// </summary>
        public void ValidatePo_rytmus(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            #region TotalDigits
            if ((this.po_rytmus.HasValue 
                        && (global::System.Text.RegularExpressions.Regex.Replace(po_rytmus.ToString(), "\\D", string.Empty).Length > 2)))
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_rytmus]"), "TotalDigits", "2", global::System.Text.RegularExpressions.Regex.Replace(po_rytmus.ToString(), "\\D", string.Empty).Length, po_rytmus) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                            XsdLineNr = ((global::System.Nullable<int>)(1751))});
            #endregion
        }
        
        public void ValidatePo_echokardio(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            #region Enumeration
            // Null means the attribute is absent and is not checked. Otherwise only the exact
            // strings "0" and "1" pass; "2", " 1" and "01" are all reported as Enumeration
            // violations.
            if ((this.po_echokardio != null)) {
                string[] temps = new string[] {
                        "0",
                        "1"};
                if (!global::System.Linq.Enumerable.Contains(temps, this.po_echokardio ?? ""))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_echokardio]"), "Enumeration", "new []{\"0\", \"1\"}", this.po_echokardio, po_echokardio) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1756))});
            }
            #endregion
        }
        
        public void ValidateEcho_d(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            #region Date
            if (this.echo_d.HasValue) {
            }
            #endregion
        }
        
        /// <summary>
        /// All four facets run only when a value is present, and they are independent, so one bad
        /// value can produce several violations.
        /// </summary>
        public void ValidatePo_mva(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (this.po_mva.HasValue) {
                #region TotalDigits
                // TotalDigits 4 counts the digits of the decimal's text with the point and sign
                // stripped. For example, 99.99 gives "9999", which is 4 and passes, while 123.45
                // gives 5 and is reported.
                if ((global::System.Text.RegularExpressions.Regex.Replace(this.po_mva.ToString(), "\\D", string.Empty).Length > 4))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_mva]"), "TotalDigits", "4", global::System.Text.RegularExpressions.Regex.Replace(po_mva.ToString(), "\\D", string.Empty).Length, po_mva) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1766))});
                #endregion
                #region FractionDigits
                // FractionDigits 2 compares TypeUtil.GetFractionalDigits of the value with 2 and
                // reports the count that function returns.
                if ((global::obvaRel.Util.TypeUtil.GetFractionalDigits(this.po_mva) > 2))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_mva]"), "FractionDigits", "2", global::obvaRel.Util.TypeUtil.GetFractionalDigits(this.po_mva), po_mva) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1766))});
                #endregion
                #region MaxExclusive
                // MaxExclusive 100: 100 itself is rejected, and so is 100.00, which also fails
                // TotalDigits; 99.99 is the largest value that passes every facet.
                if (((this.po_mva >= 100)
                            || !this.po_mva.HasValue))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_mva]"), "MaxExclusive", "100", this.po_mva, po_mva) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1766))});
                #endregion
                #region MinExclusive
                // MinExclusive -100: -100 is rejected, and -99.99 is the smallest value that
                // passes every facet.
                if (((this.po_mva <= -100)
                            || !this.po_mva.HasValue))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_mva]"), "MinExclusive", "-100", this.po_mva, po_mva) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1766))});
                #endregion
            }
        }
        
        /// <summary>
        /// Inclusive range 0 to 999, checked only when a value is present. The two checks are
        /// independent, and the reported value is the BigInteger itself.
        /// </summary>
        public void ValidatePo_gradient_mi(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            #region MinInclusive
            if (this.po_gradient_mi.HasValue) {
                // For example, -1 is reported as MinInclusive with bound "0", and 1000 as
                // MaxInclusive with bound "999" in the block below.
                if ((this.po_gradient_mi < 0))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_gradient_mi]"), "MinInclusive", "0", this.po_gradient_mi, po_gradient_mi) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1771))});
            }
            #endregion
            #region MaxInclusive
            if (this.po_gradient_mi.HasValue) {
                if ((this.po_gradient_mi > 999))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_gradient_mi]"), "MaxInclusive", "999", this.po_gradient_mi, po_gradient_mi) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1771))});
            }
            #endregion
        }
        
        /// <summary>
        /// Same two-digit rule as po_rytmus: any value from -99 to 99 passes, and 100 or -100 are
        /// reported.
        /// </summary>
        public void ValidatePo_regur_mi(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            #region TotalDigits
            if ((this.po_regur_mi.HasValue 
                        && (global::System.Text.RegularExpressions.Regex.Replace(po_regur_mi.ToString(), "\\D", string.Empty).Length > 2)))
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_regur_mi]"), "TotalDigits", "2", global::System.Text.RegularExpressions.Regex.Replace(po_regur_mi.ToString(), "\\D", string.Empty).Length, po_regur_mi) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                            XsdLineNr = ((global::System.Nullable<int>)(1776))});
            #endregion
        }
        
        /// <summary>
        /// Two-digit rule again; for example, 12 passes and 123 is reported with a digit count of
        /// 3.
        /// </summary>
        public void ValidatePo_typ_regur(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            #region TotalDigits
            if ((this.po_typ_regur.HasValue 
                        && (global::System.Text.RegularExpressions.Regex.Replace(po_typ_regur.ToString(), "\\D", string.Empty).Length > 2)))
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_typ_regur]"), "TotalDigits", "2", global::System.Text.RegularExpressions.Regex.Replace(po_typ_regur.ToString(), "\\D", string.Empty).Length, po_typ_regur) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                            XsdLineNr = ((global::System.Nullable<int>)(1781))});
            #endregion
        }
        
        /// <summary>
        /// Same 0 to 999 inclusive range as the mitral gradient, reported against this attribute's
        /// own path suffix and schema location.
        /// </summary>
        public void ValidatePo_gradient_ao(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            #region MinInclusive
            if (this.po_gradient_ao.HasValue) {
                if ((this.po_gradient_ao < 0))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_gradient_ao]"), "MinInclusive", "0", this.po_gradient_ao, po_gradient_ao) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1786))});
            }
            #endregion
            #region MaxInclusive
            if (this.po_gradient_ao.HasValue) {
                if ((this.po_gradient_ao > 999))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_gradient_ao]"), "MaxInclusive", "999", this.po_gradient_ao, po_gradient_ao) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1786))});
            }
            #endregion
        }
        
        /// <summary>
        /// Two-digit total, checked only when a value is present.
        /// </summary>
        public void ValidatePo_regur_ao(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            #region TotalDigits
            if ((this.po_regur_ao.HasValue 
                        && (global::System.Text.RegularExpressions.Regex.Replace(po_regur_ao.ToString(), "\\D", string.Empty).Length > 2)))
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_regur_ao]"), "TotalDigits", "2", global::System.Text.RegularExpressions.Regex.Replace(po_regur_ao.ToString(), "\\D", string.Empty).Length, po_regur_ao) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                            XsdLineNr = ((global::System.Nullable<int>)(1791))});
            #endregion
        }
        
        /// <summary>
        /// Two-digit total, checked only when a value is present.
        /// </summary>
        public void ValidatePo_regur_tr(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            #region TotalDigits
            if ((this.po_regur_tr.HasValue 
                        && (global::System.Text.RegularExpressions.Regex.Replace(po_regur_tr.ToString(), "\\D", string.Empty).Length > 2)))
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_regur_tr]"), "TotalDigits", "2", global::System.Text.RegularExpressions.Regex.Replace(po_regur_tr.ToString(), "\\D", string.Empty).Length, po_regur_tr) {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                            XsdLineNr = ((global::System.Nullable<int>)(1796))});
            #endregion
        }
        
        /// <summary>
        /// Range 0 to 999 inclusive; the digit count is not limited separately, since the range
        /// already caps it at three digits.
        /// </summary>
        public void ValidatePo_ef(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            #region MinInclusive
            if (this.po_ef.HasValue) {
                if ((this.po_ef < 0))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_ef]"), "MinInclusive", "0", this.po_ef, po_ef) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1801))});
            }
            #endregion
            #region MaxInclusive
            if (this.po_ef.HasValue) {
                if ((this.po_ef > 999))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_ef]"), "MaxInclusive", "999", this.po_ef, po_ef) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1801))});
            }
            #endregion
        }
        
        /// <summary>
        /// Range 0 to 999 inclusive, checked only when a value is present.
        /// </summary>
        public void ValidatePo_diast_lv(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            #region MinInclusive
            if (this.po_diast_lv.HasValue) {
                if ((this.po_diast_lv < 0))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_diast_lv]"), "MinInclusive", "0", this.po_diast_lv, po_diast_lv) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1806))});
            }
            #endregion
            #region MaxInclusive
            if (this.po_diast_lv.HasValue) {
                if ((this.po_diast_lv > 999))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_diast_lv]"), "MaxInclusive", "999", this.po_diast_lv, po_diast_lv) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1806))});
            }
            #endregion
        }
        
        /// <summary>
        /// Range 0 to 999 inclusive, checked only when a value is present.
        /// </summary>
        public void ValidatePo_syst_lv(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            #region MinInclusive
            if (this.po_syst_lv.HasValue) {
                if ((this.po_syst_lv < 0))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_syst_lv]"), "MinInclusive", "0", this.po_syst_lv, po_syst_lv) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1811))});
            }
            #endregion
            #region MaxInclusive
            if (this.po_syst_lv.HasValue) {
                if ((this.po_syst_lv > 999))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_syst_lv]"), "MaxInclusive", "999", this.po_syst_lv, po_syst_lv) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1811))});
            }
            #endregion
        }
        
        /// <summary>
        /// Range 0 to 999 inclusive, checked only when a value is present.
        /// </summary>
        public void ValidatePo_syst_pa(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            #region MinInclusive
            if (this.po_syst_pa.HasValue) {
                if ((this.po_syst_pa < 0))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_syst_pa]"), "MinInclusive", "0", this.po_syst_pa, po_syst_pa) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1816))});
            }
            #endregion
            #region MaxInclusive
            if (this.po_syst_pa.HasValue) {
                if ((this.po_syst_pa > 999))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_syst_pa]"), "MaxInclusive", "999", this.po_syst_pa, po_syst_pa) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1816))});
            }
            #endregion
        }
        
        /// <summary>
        /// Range 0 to 999 inclusive, checked only when a value is present.
        /// </summary>
        public void ValidatePo_perikard_vypotek(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            #region MinInclusive
            if (this.po_perikard_vypotek.HasValue) {
                if ((this.po_perikard_vypotek < 0))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_perikard_vypotek]"), "MinInclusive", "0", this.po_perikard_vypotek, po_perikard_vypotek) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1821))});
            }
            #endregion
            #region MaxInclusive
            if (this.po_perikard_vypotek.HasValue) {
                if ((this.po_perikard_vypotek > 999))
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@po_perikard_vypotek]"), "MaxInclusive", "999", this.po_perikard_vypotek, po_perikard_vypotek) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
                                XsdLineNr = ((global::System.Nullable<int>)(1821))});
            }
            #endregion
        }
        /// <summary>
        /// Plain backing field with no change notification; it is copied neither by CopyToAtomic
        /// nor by ToNode.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
        
        /// <summary>
        /// Excluded from XML serialization and from database mapping, so it is never written by
        /// Serialize or compared by GetActions.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            get {
                return this._block;
            }
            set {
                this._block = value;
            }
        }
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // Created lazily on first read, so the getter never returns null; there is no
                // setter, and callers change the returned object in place.
                return (this._AccessControl ?? (this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                // Lazily created in the same way as AccessControl and kept as a separate instance,
                // so changes to one never show up in the other.
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary>
        /// Applies one update action by matching action.Path against attribute names character by
        /// character and assigning the matching typed member of action.Value._choice_0 through the
        /// setter, which raises change notifications. A path that matches no attribute is ignored
        /// without error.
        /// </summary>
        public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path is treated as empty and so matches nothing.
            string path = action.Path ?? "";
            // Every attribute except echo_d starts with "po_". The branch picks the attribute from
            // the fourth character on, checking the exact length so that a name with extra
            // characters matches nothing.
            if (((path.Length >= 3) 
                        && ((path[0] == 'p') 
                        && ((path[1] == 'o') 
                        && (path[2] == '_'))))) {
                // Fourth character 'r' covers po_rytmus and the three po_regur_* names.
                if (((path.Length >= 4) 
                            && (path[3] == 'r'))) {
                    // For example, "po_rytmus" has length 9 with "ytmus" at positions 4 to 8, and
                    // takes the integer value.
                    if (((path.Length == 9) 
                                && ((path[4] == 'y') 
                                && ((path[5] == 't') 
                                && ((path[6] == 'm') 
                                && ((path[7] == 'u') 
                                && (path[8] == 's')))))))
                        this.po_rytmus = action.Value._choice_0.IntegerValue;
                    else
                        if (((path.Length >= 9) 
                                    && ((path[4] == 'e') 
                                    && ((path[5] == 'g') 
                                    && ((path[6] == 'u') 
                                    && ((path[7] == 'r') 
                                    && (path[8] == '_'))))))) {
                            // After the shared "po_regur_" prefix, the two final characters pick
                            // mi, ao or tr; each full name has length 11.
                            if (((path.Length == 11) 
                                        && ((path[9] == 'm') 
                                        && (path[10] == 'i'))))
                                this.po_regur_mi = action.Value._choice_0.IntegerValue;
                            else
                                if (((path.Length == 11) 
                                            && ((path[9] == 'a') 
                                            && (path[10] == 'o'))))
                                    this.po_regur_ao = action.Value._choice_0.IntegerValue;
                                else
                                    if (((path.Length == 11) 
                                                && ((path[9] == 't') 
                                                && (path[10] == 'r'))))
                                        this.po_regur_tr = action.Value._choice_0.IntegerValue;
                        }
                }
                else
                    if (((path.Length >= 4) 
                                && (path[3] == 'e'))) {
                        // Fourth character 'e' covers po_echokardio, which is 13 characters and
                        // takes a string value, and po_ef, which is 5 characters and takes an
                        // integer.
                        if (((path.Length == 13) 
                                    && ((path[4] == 'c') 
                                    && ((path[5] == 'h') 
                                    && ((path[6] == 'o') 
                                    && ((path[7] == 'k') 
                                    && ((path[8] == 'a') 
                                    && ((path[9] == 'r') 
                                    && ((path[10] == 'd') 
                                    && ((path[11] == 'i') 
                                    && (path[12] == 'o')))))))))))
                            this.po_echokardio = action.Value._choice_0.StringValue;
                        else
                            if (((path.Length == 5) 
                                        && (path[4] == 'f')))
                                this.po_ef = action.Value._choice_0.IntegerValue;
                    }
                    else
                        if (((path.Length == 6) 
                                    && ((path[3] == 'm') 
                                    && ((path[4] == 'v') 
                                    && (path[5] == 'a')))))
                            this.po_mva = action.Value._choice_0.DecimalValue;
                        else
                            if (((path.Length >= 12) 
                                        && ((path[3] == 'g') 
                                        && ((path[4] == 'r') 
                                        && ((path[5] == 'a') 
                                        && ((path[6] == 'd') 
                                        && ((path[7] == 'i') 
                                        && ((path[8] == 'e') 
                                        && ((path[9] == 'n') 
                                        && ((path[10] == 't') 
                                        && (path[11] == '_'))))))))))) {
                                // After "po_gradient_", the characters at positions 12 and 13 pick
                                // mi or ao; both full names have length 14.
                                if (((path.Length == 14) 
                                            && ((path[12] == 'm') 
                                            && (path[13] == 'i'))))
                                    this.po_gradient_mi = action.Value._choice_0.IntegerValue;
                                else
                                    if (((path.Length == 14) 
                                                && ((path[12] == 'a') 
                                                && (path[13] == 'o'))))
                                        this.po_gradient_ao = action.Value._choice_0.IntegerValue;
                            }
                            else
                                if (((path.Length == 12) 
                                            && ((path[3] == 't') 
                                            && ((path[4] == 'y') 
                                            && ((path[5] == 'p') 
                                            && ((path[6] == '_') 
                                            && ((path[7] == 'r') 
                                            && ((path[8] == 'e') 
                                            && ((path[9] == 'g') 
                                            && ((path[10] == 'u') 
                                            && (path[11] == 'r')))))))))))
                                    this.po_typ_regur = action.Value._choice_0.IntegerValue;
                                else
                                    if (((path.Length == 11) 
                                                && ((path[3] == 'd') 
                                                && ((path[4] == 'i') 
                                                && ((path[5] == 'a') 
                                                && ((path[6] == 's') 
                                                && ((path[7] == 't') 
                                                && ((path[8] == '_') 
                                                && ((path[9] == 'l') 
                                                && (path[10] == 'v'))))))))))
                                        this.po_diast_lv = action.Value._choice_0.IntegerValue;
                                    else
                                        if (((path.Length >= 8) 
                                                    && ((path[3] == 's') 
                                                    && ((path[4] == 'y') 
                                                    && ((path[5] == 's') 
                                                    && ((path[6] == 't') 
                                                    && (path[7] == '_'))))))) {
                                            // After "po_syst_", the two final characters pick lv
                                            // or pa; both full names have length 10.
                                            if (((path.Length == 10) 
                                                        && ((path[8] == 'l') 
                                                        && (path[9] == 'v'))))
                                                this.po_syst_lv = action.Value._choice_0.IntegerValue;
                                            else
                                                if (((path.Length == 10) 
                                                            && ((path[8] == 'p') 
                                                            && (path[9] == 'a'))))
                                                    this.po_syst_pa = action.Value._choice_0.IntegerValue;
                                        }
                                        else
                                            if (((path.Length == 19) 
                                                        && ((path[3] == 'p') 
                                                        && ((path[4] == 'e') 
                                                        && ((path[5] == 'r') 
                                                        && ((path[6] == 'i') 
                                                        && ((path[7] == 'k') 
                                                        && ((path[8] == 'a') 
                                                        && ((path[9] == 'r') 
                                                        && ((path[10] == 'd') 
                                                        && ((path[11] == '_') 
                                                        && ((path[12] == 'v') 
                                                        && ((path[13] == 'y') 
                                                        && ((path[14] == 'p') 
                                                        && ((path[15] == 'o') 
                                                        && ((path[16] == 't') 
                                                        && ((path[17] == 'e') 
                                                        && (path[18] == 'k'))))))))))))))))))
                                                this.po_perikard_vypotek = action.Value._choice_0.IntegerValue;
            }
            else
                if (((path.Length == 6) 
                            && ((path[0] == 'e') 
                            && ((path[1] == 'c') 
                            && ((path[2] == 'h') 
                            && ((path[3] == 'o') 
                            && ((path[4] == '_') 
                            && (path[5] == 'd')))))))) {
                    // echo_d is the only name without the "po_" prefix and takes the date member
                    // of the value.
                    this.echo_d = action.Value._choice_0.DateValue;
                }
        }
        
        /// <summary>
        /// Untyped entry point: the cast throws InvalidCastException for another type, while null
        /// passes through and takes the creation path of the typed overload.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((tmvrpoopType)(newVersion)));
        }
        
        /// <summary>
        /// Lists the changes that turn this object into newVersion as actions, one update per
        /// attribute whose value differs, carrying the old and the new value. With no new version,
        /// this object counts as newly created.
        /// </summary>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, tmvrpoopType newVersion) {
            global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> r = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            // In the normal case the old values come from this instance; o is replaced only on the
            // creation path.
            tmvrpoopType o = this;
            // Creation: a blank instance built without defaults is diffed against this one. For
            // example, with only po_ef = 60 set, the result is the create action followed by a
            // single po_ef update from null to 60.
            if ((newVersion == null)) {
                o = new tmvrpoopType(false);
                newVersion = this;
                // The create action is added before the recursive diff, so it precedes the field
                // updates in the result.
                global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(r, this);
                r.AddRange(o.GetActions(ctx, newVersion));
                return r;
            }
            // Treats null and a value as different even when the value is 0, and compares the
            // values only when both are present. The same pattern is used for every nullable
            // attribute below.
            if (((this.po_rytmus.HasValue != newVersion.po_rytmus.HasValue) 
                        || (this.po_rytmus.HasValue 
                        && (this.po_rytmus.GetValueOrDefault() != newVersion.po_rytmus.GetValueOrDefault()))))
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "po_rytmus", o.po_rytmus, newVersion.po_rytmus);
            // String inequality compares contents, so null and "" count as different and produce
            // an update.
            if ((this.po_echokardio != newVersion.po_echokardio))
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "po_echokardio", o.po_echokardio, newVersion.po_echokardio);
            if (((this.echo_d.HasValue != newVersion.echo_d.HasValue) 
                        || (this.echo_d.HasValue 
                        && (this.echo_d.GetValueOrDefault() != newVersion.echo_d.GetValueOrDefault()))))
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "echo_d", o.echo_d, newVersion.echo_d);
            // Checks in the opposite order from the other attributes, with the same outcome: null
            // against 0 differs through HasValue. Decimal equality ignores scale, so 1.5 against
            // 1.50 produces no update.
            if (((this.po_mva.GetValueOrDefault() != newVersion.po_mva.GetValueOrDefault()) 
                        || (this.po_mva.HasValue != newVersion.po_mva.HasValue)))
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "po_mva", o.po_mva, newVersion.po_mva);
            if (((this.po_gradient_mi.HasValue != newVersion.po_gradient_mi.HasValue) 
                        || (this.po_gradient_mi.HasValue 
                        && (this.po_gradient_mi.GetValueOrDefault() != newVersion.po_gradient_mi.GetValueOrDefault()))))
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "po_gradient_mi", o.po_gradient_mi, newVersion.po_gradient_mi);
            if (((this.po_regur_mi.HasValue != newVersion.po_regur_mi.HasValue) 
                        || (this.po_regur_mi.HasValue 
                        && (this.po_regur_mi.GetValueOrDefault() != newVersion.po_regur_mi.GetValueOrDefault()))))
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "po_regur_mi", o.po_regur_mi, newVersion.po_regur_mi);
            if (((this.po_typ_regur.HasValue != newVersion.po_typ_regur.HasValue) 
                        || (this.po_typ_regur.HasValue 
                        && (this.po_typ_regur.GetValueOrDefault() != newVersion.po_typ_regur.GetValueOrDefault()))))
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "po_typ_regur", o.po_typ_regur, newVersion.po_typ_regur);
            if (((this.po_gradient_ao.HasValue != newVersion.po_gradient_ao.HasValue) 
                        || (this.po_gradient_ao.HasValue 
                        && (this.po_gradient_ao.GetValueOrDefault() != newVersion.po_gradient_ao.GetValueOrDefault()))))
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "po_gradient_ao", o.po_gradient_ao, newVersion.po_gradient_ao);
            if (((this.po_regur_ao.HasValue != newVersion.po_regur_ao.HasValue) 
                        || (this.po_regur_ao.HasValue 
                        && (this.po_regur_ao.GetValueOrDefault() != newVersion.po_regur_ao.GetValueOrDefault()))))
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "po_regur_ao", o.po_regur_ao, newVersion.po_regur_ao);
            if (((this.po_regur_tr.HasValue != newVersion.po_regur_tr.HasValue) 
                        || (this.po_regur_tr.HasValue 
                        && (this.po_regur_tr.GetValueOrDefault() != newVersion.po_regur_tr.GetValueOrDefault()))))
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "po_regur_tr", o.po_regur_tr, newVersion.po_regur_tr);
            if (((this.po_ef.HasValue != newVersion.po_ef.HasValue) 
                        || (this.po_ef.HasValue 
                        && (this.po_ef.GetValueOrDefault() != newVersion.po_ef.GetValueOrDefault()))))
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "po_ef", o.po_ef, newVersion.po_ef);
            if (((this.po_diast_lv.HasValue != newVersion.po_diast_lv.HasValue) 
                        || (this.po_diast_lv.HasValue 
                        && (this.po_diast_lv.GetValueOrDefault() != newVersion.po_diast_lv.GetValueOrDefault()))))
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "po_diast_lv", o.po_diast_lv, newVersion.po_diast_lv);
            if (((this.po_syst_lv.HasValue != newVersion.po_syst_lv.HasValue) 
                        || (this.po_syst_lv.HasValue 
                        && (this.po_syst_lv.GetValueOrDefault() != newVersion.po_syst_lv.GetValueOrDefault()))))
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "po_syst_lv", o.po_syst_lv, newVersion.po_syst_lv);
            if (((this.po_syst_pa.HasValue != newVersion.po_syst_pa.HasValue) 
                        || (this.po_syst_pa.HasValue 
                        && (this.po_syst_pa.GetValueOrDefault() != newVersion.po_syst_pa.GetValueOrDefault()))))
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "po_syst_pa", o.po_syst_pa, newVersion.po_syst_pa);
            if (((this.po_perikard_vypotek.HasValue != newVersion.po_perikard_vypotek.HasValue) 
                        || (this.po_perikard_vypotek.HasValue 
                        && (this.po_perikard_vypotek.GetValueOrDefault() != newVersion.po_perikard_vypotek.GetValueOrDefault()))))
                global::obvaRel.Xsd.UtilIVersioned.AddUpdate(r, "po_perikard_vypotek", o.po_perikard_vypotek, newVersion.po_perikard_vypotek);
            // An empty list means the two versions agree on all fifteen attributes; Block,
            // AccessControl and __Parent are not compared.
            return r;
        }
        /// <summary>
        /// Nullable BigInteger backing fields are protected so derived types can read or set them
        /// without going through the notifying setters.
        /// </summary>
        protected global::System.Nullable<global::System.Numerics.BigInteger> _po_rytmus;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "po_rytmus")]
        [global::obvaRel.Util.FieldAttribute(Label = "po_rytmus", Description = "Rytmus EKG dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:po_rytmus", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public global::System.Nullable<global::System.Numerics.BigInteger> po_rytmus {
            get {
                return this._po_rytmus;
            }
            set {
                // Stores and notifies only on a real change: null to null or 5 to 5 is a no-op,
                // while null to 0 is a change. Every nullable setter below follows the same rule.
                if (((this._po_rytmus.HasValue != value.HasValue) 
                            || (this._po_rytmus.HasValue 
                            && (this._po_rytmus.GetValueOrDefault() != value.GetValueOrDefault())))) {
                    this._po_rytmus = value;
                    this.NotifyPropertyChanged("po_rytmus");
                }
            }
        }
        protected string _po_echokardio;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "po_echokardio")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "po_echokardio")]
        [global::obvaRel.Util.FieldAttribute(Label = "po_echokardio", Description = "Echokardiogram proveden", Enumeration = new string[] {
                "0",
                "1"}, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:po_echokardio", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public string po_echokardio {
            get {
                return this._po_echokardio;
            }
            set {
                // Ordinal string inequality, so setting the same text again raises no event, while
                // switching between null and "" does.
                if ((value != this._po_echokardio)) {
                    this._po_echokardio = value;
                    this.NotifyPropertyChanged("po_echokardio");
                }
            }
        }
        protected global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> _echo_d;
        
        [global::obvaRel.Util.FieldAttribute(Label = "echo_d", Description = "Datum provedení echokardiografie (pouze pro výkon 4, 5 a 6)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:echo_d", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "echo_d")]
        public global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> echo_d {
            get {
                return this._echo_d;
            }
            set {
                if (((this._echo_d.HasValue != value.HasValue) 
                            || (this._echo_d.HasValue 
                            && (this._echo_d.GetValueOrDefault() != value.GetValueOrDefault())))) {
                    this._echo_d = value;
                    this.NotifyPropertyChanged("echo_d");
                }
            }
        }
        protected global::System.Nullable<decimal> _po_mva;
        
        [global::obvaRel.Util.FieldAttribute(Label = "po_mva", Description = "Plocha mitrální chlopně (MVA) [cm2] ", TotalDigits = 4, FractionDigits = 2, MaxExclusive = 100D, MinExclusive = -100D, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:po_mva", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "po_mva")]
        public global::System.Nullable<decimal> po_mva {
            get {
                return this._po_mva;
            }
            set {
                // Decimal equality ignores trailing zeros, so setting 1.50 over a stored 1.5 keeps
                // the old value and its scale and raises no event.
                if (((value.GetValueOrDefault() != this._po_mva.GetValueOrDefault()) 
                            || (value.HasValue != this._po_mva.HasValue))) {
                    this._po_mva = value;
                    this.NotifyPropertyChanged("po_mva");
                }
            }
        }
        /// <summary>
        /// Backing field for po_gradient_mi, changed through the notifying setter below.
        /// </summary>
        protected global::System.Nullable<global::System.Numerics.BigInteger> _po_gradient_mi;
        
        [global::obvaRel.Util.FieldAttribute(Label = "po_gradient_mi", Description = "Střední gradient mitrální chlopně [mmHg], dle číselníku ", MinInclusive = 0D, MaxInclusive = 999D, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:po_gradient_mi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "po_gradient_mi")]
        public global::System.Nullable<global::System.Numerics.BigInteger> po_gradient_mi {
            get {
                return this._po_gradient_mi;
            }
            set {
                // Same change test as the other nullable setters; only a changed value reaches
                // NotifyPropertyChanged.
                if (((this._po_gradient_mi.HasValue != value.HasValue) 
                            || (this._po_gradient_mi.HasValue 
                            && (this._po_gradient_mi.GetValueOrDefault() != value.GetValueOrDefault())))) {
                    this._po_gradient_mi = value;
                    this.NotifyPropertyChanged("po_gradient_mi");
                }
            }
        }
        protected global::System.Nullable<global::System.Numerics.BigInteger> _po_regur_mi;
        
        [global::obvaRel.Util.FieldAttribute(Label = "po_regur_mi", Description = "Závažnost mitrální regurgitace, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:po_regur_mi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "po_regur_mi")]
        public global::System.Nullable<global::System.Numerics.BigInteger> po_regur_mi {
            get {
                return this._po_regur_mi;
            }
            set {
                if (((this._po_regur_mi.HasValue != value.HasValue) 
                            || (this._po_regur_mi.HasValue 
                            && (this._po_regur_mi.GetValueOrDefault() != value.GetValueOrDefault())))) {
                    this._po_regur_mi = value;
                    this.NotifyPropertyChanged("po_regur_mi");
                }
            }
        }
        protected global::System.Nullable<global::System.Numerics.BigInteger> _po_typ_regur;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "po_typ_regur")]
        [global::obvaRel.Util.FieldAttribute(Label = "po_typ_regur", Description = "Typ regurgitace, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:po_typ_regur", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public global::System.Nullable<global::System.Numerics.BigInteger> po_typ_regur {
            get {
                return this._po_typ_regur;
            }
            set {
                if (((this._po_typ_regur.HasValue != value.HasValue) 
                            || (this._po_typ_regur.HasValue 
                            && (this._po_typ_regur.GetValueOrDefault() != value.GetValueOrDefault())))) {
                    this._po_typ_regur = value;
                    this.NotifyPropertyChanged("po_typ_regur");
                }
            }
        }
        protected global::System.Nullable<global::System.Numerics.BigInteger> _po_gradient_ao;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "po_gradient_ao")]
        [global::obvaRel.Util.FieldAttribute(Label = "po_gradient_ao", Description = "Střední gradient aortální chlopně [mmHg] (pouze pro typ výkonu 5)", MinInclusive = 0D, MaxInclusive = 999D, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:po_gradient_ao", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public global::System.Nullable<global::System.Numerics.BigInteger> po_gradient_ao {
            get {
                return this._po_gradient_ao;
            }
            set {
                if (((this._po_gradient_ao.HasValue != value.HasValue) 
                            || (this._po_gradient_ao.HasValue 
                            && (this._po_gradient_ao.GetValueOrDefault() != value.GetValueOrDefault())))) {
                    this._po_gradient_ao = value;
                    this.NotifyPropertyChanged("po_gradient_ao");
                }
            }
        }
        protected global::System.Nullable<global::System.Numerics.BigInteger> _po_regur_ao;
        
        [global::obvaRel.Util.FieldAttribute(Label = "po_regur_ao", Description = "Závažnost aortální regurgitace, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:po_regur_ao", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "po_regur_ao")]
        public global::System.Nullable<global::System.Numerics.BigInteger> po_regur_ao {
            get {
                return this._po_regur_ao;
            }
            set {
                if (((this._po_regur_ao.HasValue != value.HasValue) 
                            || (this._po_regur_ao.HasValue 
                            && (this._po_regur_ao.GetValueOrDefault() != value.GetValueOrDefault())))) {
                    this._po_regur_ao = value;
                    this.NotifyPropertyChanged("po_regur_ao");
                }
            }
        }
        protected global::System.Nullable<global::System.Numerics.BigInteger> _po_regur_tr;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "po_regur_tr")]
        [global::obvaRel.Util.FieldAttribute(Label = "po_regur_tr", Description = "Závažnost trikuspidální regurgitace, dle číselníku ", TotalDigits = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:po_regur_tr", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public global::System.Nullable<global::System.Numerics.BigInteger> po_regur_tr {
            get {
                return this._po_regur_tr;
            }
            set {
                if (((this._po_regur_tr.HasValue != value.HasValue) 
                            || (this._po_regur_tr.HasValue 
                            && (this._po_regur_tr.GetValueOrDefault() != value.GetValueOrDefault())))) {
                    this._po_regur_tr = value;
                    this.NotifyPropertyChanged("po_regur_tr");
                }
            }
        }
        protected global::System.Nullable<global::System.Numerics.BigInteger> _po_ef;
        
        [global::obvaRel.Util.FieldAttribute(Label = "po_ef", Description = "Ejekční frakce LV [%] (pouze pro typ výkonu 4 a 5)", MinInclusive = 0D, MaxInclusive = 999D, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:po_ef", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "po_ef")]
        public global::System.Nullable<global::System.Numerics.BigInteger> po_ef {
            get {
                return this._po_ef;
            }
            set {
                if (((this._po_ef.HasValue != value.HasValue) 
                            || (this._po_ef.HasValue 
                            && (this._po_ef.GetValueOrDefault() != value.GetValueOrDefault())))) {
                    this._po_ef = value;
                    this.NotifyPropertyChanged("po_ef");
                }
            }
        }
        protected global::System.Nullable<global::System.Numerics.BigInteger> _po_diast_lv;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "po_diast_lv")]
        [global::obvaRel.Util.FieldAttribute(Label = "po_diast_lv", Description = "Diastolický rozměr LV [mm] (pouze pro typ výkonu 5)", MinInclusive = 0D, MaxInclusive = 999D, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:po_diast_lv", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        public global::System.Nullable<global::System.Numerics.BigInteger> po_diast_lv {
            get {
                return this._po_diast_lv;
            }
            set {
                if (((this._po_diast_lv.HasValue != value.HasValue) 
                            || (this._po_diast_lv.HasValue 
                            && (this._po_diast_lv.GetValueOrDefault() != value.GetValueOrDefault())))) {
                    this._po_diast_lv = value;
                    this.NotifyPropertyChanged("po_diast_lv");
                }
            }
        }
        protected global::System.Nullable<global::System.Numerics.BigInteger> _po_syst_lv;
        
        [global::obvaRel.Util.FieldAttribute(Label = "po_syst_lv", Description = "Systolický rozměr LV [mm] (pouze pro typ výkonu 5)", MinInclusive = 0D, MaxInclusive = 999D, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:po_syst_lv", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "po_syst_lv")]
        public global::System.Nullable<global::System.Numerics.BigInteger> po_syst_lv {
            get {
                return this._po_syst_lv;
            }
            set {
                if (((this._po_syst_lv.HasValue != value.HasValue) 
                            || (this._po_syst_lv.HasValue 
                            && (this._po_syst_lv.GetValueOrDefault() != value.GetValueOrDefault())))) {
                    this._po_syst_lv = value;
                    this.NotifyPropertyChanged("po_syst_lv");
                }
            }
        }
        protected global::System.Nullable<global::System.Numerics.BigInteger> _po_syst_pa;
        
        [global::obvaRel.Util.FieldAttribute(Label = "po_syst_pa", Description = "Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", MinInclusive = 0D, MaxInclusive = 999D, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:po_syst_pa", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "po_syst_pa")]
        public global::System.Nullable<global::System.Numerics.BigInteger> po_syst_pa {
            get {
                return this._po_syst_pa;
            }
            set {
                if (((this._po_syst_pa.HasValue != value.HasValue) 
                            || (this._po_syst_pa.HasValue 
                            && (this._po_syst_pa.GetValueOrDefault() != value.GetValueOrDefault())))) {
                    this._po_syst_pa = value;
                    this.NotifyPropertyChanged("po_syst_pa");
                }
            }
        }
        protected global::System.Nullable<global::System.Numerics.BigInteger> _po_perikard_vypotek;
        
        [global::obvaRel.Util.FieldAttribute(Label = "po_perikard_vypotek", Description = "Perikardiální výpotek [mm] pro pooperační stav", MinInclusive = 0D, MaxInclusive = 999D, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:po_perikard_vypotek", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "po_perikard_vypotek")]
        public global::System.Nullable<global::System.Numerics.BigInteger> po_perikard_vypotek {
            get {
                return this._po_perikard_vypotek;
            }
            set {
                if (((this._po_perikard_vypotek.HasValue != value.HasValue) 
                            || (this._po_perikard_vypotek.HasValue 
                            && (this._po_perikard_vypotek.GetValueOrDefault() != value.GetValueOrDefault())))) {
                    this._po_perikard_vypotek = value;
                    this.NotifyPropertyChanged("po_perikard_vypotek");
                }
            }
        }
        /// <summary>
        /// Parent reference, set from outside this type; it is not copied by CopyToAtomic or
        /// compared by GetActions.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// XmlIgnore keeps the parent link out of XML serialization, and with it the cycle a
        /// parent-child reference would otherwise create; NotMapped keeps it out of database
        /// mapping.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName = "__Parent")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
        [global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:tmvrpoopType:__Parent")]
        public object __Parent {
            get {
                return this._parent;
            }
            set {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Copies into dest at most once per context. If ctx.DestInstances already holds dest, it
        /// is returned untouched, which stops repeated or cyclic copies through shared references.
        /// After copying, ctx.AfterCopy is called with source and destination.
        /// </summary>
        public tmvrpoopType CopyTo(tmvrpoopType dest, MappingContext ctx) {
            if ((ctx.DestInstances.Add(dest) == false))
                return dest;
            // Only the fifteen attribute values are copied; Block, AccessControl and __Parent are
            // left as dest already had them.
            this.CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Shallow in effect: BigInteger, decimal and Date values are value types, and the string
        /// is immutable, so the clone shares no mutable state with this object.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new tmvrpoopType(), new MappingContext());
        }
        
        /// <summary>
        /// Assigns through the destination's setters, so dest raises PropertyChanged for every
        /// attribute whose value actually changes, and for no others.
        /// </summary>
        public tmvrpoopType CopyToAtomic(tmvrpoopType dest) {
            dest.po_rytmus = this.po_rytmus;
            dest.po_echokardio = this.po_echokardio;
            dest.echo_d = this.echo_d;
            dest.po_mva = this.po_mva;
            dest.po_gradient_mi = this.po_gradient_mi;
            dest.po_regur_mi = this.po_regur_mi;
            dest.po_typ_regur = this.po_typ_regur;
            dest.po_gradient_ao = this.po_gradient_ao;
            dest.po_regur_ao = this.po_regur_ao;
            dest.po_regur_tr = this.po_regur_tr;
            dest.po_ef = this.po_ef;
            dest.po_diast_lv = this.po_diast_lv;
            dest.po_syst_lv = this.po_syst_lv;
            dest.po_syst_pa = this.po_syst_pa;
            dest.po_perikard_vypotek = this.po_perikard_vypotek;
            return dest;
        }
        
        /// <summary>
        /// Null nullables turn into "" and a null string is replaced with "", so the filter drops
        /// every absent attribute before the remaining strings go to LinqUtil.Join with ", ". For
        /// example, po_rytmus = 3 and po_ef = 60, with the rest unset, gives "3, 60".
        /// </summary>
        public override string ToString() {
            return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(new string[] {
                            po_rytmus.ToString(),
                            (po_echokardio ?? ""),
                            echo_d.ToString(),
                            po_mva.ToString(),
                            po_gradient_mi.ToString(),
                            po_regur_mi.ToString(),
                            po_typ_regur.ToString(),
                            po_gradient_ao.ToString(),
                            po_regur_ao.ToString(),
                            po_regur_tr.ToString(),
                            po_ef.ToString(),
                            po_diast_lv.ToString(),
                            po_syst_lv.ToString(),
                            po_syst_pa.ToString(),
                            po_perikard_vypotek.ToString()}, (o) => (o != "")), ", ");
        }
        
        /// <summary>
        /// Builds a display tree with one child node per present attribute, in declaration order.
        /// When this instance already has a node in ctx, its children are copied into _n instead of
        /// being rebuilt, so a shared object appears with the same content wherever it is
        /// referenced.
        /// </summary>
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            // A fresh MappingContextBase is used when none is supplied, so a top-level call starts
            // with no known nodes.
            if ((ctx == null))
                ctx = new global::obvaRel.Util.MappingContextBase();
            // The caller may pass an existing node to fill; otherwise a new one is created and
            // named after the type.
            if ((_n == null))
                _n = new global::obvaRel.Xsd.Node() {
                            Name = "tmvrpoopType"};
            global::obvaRel.Xsd.Node source;
            // This lookup is what stops endless recursion when the same object is reached again
            // while a graph is being built.
            if (ctx.TryGetNode(this, out source)) {
                _n.AddChildrenFromTypeNode(source);
                return _n;
            }
            // Registered before children are added, so any reference back to this object found
            // while filling the node hits the lookup above.
            ctx.AddNode(this, _n);
            // Absent attributes get no node; present ones carry both the text form in Value and
            // the typed value in ValueObj, each with MinOccurs 0 and MaxOccurs 1.
            if (po_rytmus.HasValue)
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "po_rytmus", 
                            Label = "po_rytmus", 
                            Description = "Rytmus EKG dle číselníku", 
                            Value = po_rytmus.ToString(), 
                            ValueObj = po_rytmus, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            // The string attribute is tested against null rather than HasValue, so an empty string
            // still gets a node with an empty Value.
            if (po_echokardio != null)
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "po_echokardio", 
                            Label = "po_echokardio", 
                            Description = "Echokardiogram proveden", 
                            Value = po_echokardio ?? "", 
                            ValueObj = po_echokardio, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if (echo_d.HasValue)
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "echo_d", 
                            Label = "echo_d", 
                            Description = "Datum provedení echokardiografie (pouze pro výkon 4, 5 a 6)", 
                            Value = echo_d.ToString(), 
                            ValueObj = echo_d, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if (po_mva.HasValue)
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "po_mva", 
                            Label = "po_mva", 
                            Description = "Plocha mitrální chlopně (MVA) [cm2]", 
                            Value = po_mva.ToString(), 
                            ValueObj = po_mva, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if (po_gradient_mi.HasValue)
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "po_gradient_mi", 
                            Label = "po_gradient_mi", 
                            Description = "Střední gradient mitrální chlopně [mmHg], dle číselníku", 
                            Value = po_gradient_mi.ToString(), 
                            ValueObj = po_gradient_mi, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if (po_regur_mi.HasValue)
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "po_regur_mi", 
                            Label = "po_regur_mi", 
                            Description = "Závažnost mitrální regurgitace, dle číselníku", 
                            Value = po_regur_mi.ToString(), 
                            ValueObj = po_regur_mi, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if (po_typ_regur.HasValue)
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "po_typ_regur", 
                            Label = "po_typ_regur", 
                            Description = "Typ regurgitace, dle číselníku", 
                            Value = po_typ_regur.ToString(), 
                            ValueObj = po_typ_regur, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if (po_gradient_ao.HasValue)
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "po_gradient_ao", 
                            Label = "po_gradient_ao", 
                            Description = "Střední gradient aortální chlopně [mmHg] (pouze pro typ výkonu 5)", 
                            Value = po_gradient_ao.ToString(), 
                            ValueObj = po_gradient_ao, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if (po_regur_ao.HasValue)
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "po_regur_ao", 
                            Label = "po_regur_ao", 
                            Description = "Závažnost aortální regurgitace, dle číselníku", 
                            Value = po_regur_ao.ToString(), 
                            ValueObj = po_regur_ao, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if (po_regur_tr.HasValue)
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "po_regur_tr", 
                            Label = "po_regur_tr", 
                            Description = "Závažnost trikuspidální regurgitace, dle číselníku", 
                            Value = po_regur_tr.ToString(), 
                            ValueObj = po_regur_tr, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if (po_ef.HasValue)
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "po_ef", 
                            Label = "po_ef", 
                            Description = "Ejekční frakce LV [%] (pouze pro typ výkonu 4 a 5)", 
                            Value = po_ef.ToString(), 
                            ValueObj = po_ef, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if (po_diast_lv.HasValue)
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "po_diast_lv", 
                            Label = "po_diast_lv", 
                            Description = "Diastolický rozměr LV [mm] (pouze pro typ výkonu 5)", 
                            Value = po_diast_lv.ToString(), 
                            ValueObj = po_diast_lv, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if (po_syst_lv.HasValue)
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "po_syst_lv", 
                            Label = "po_syst_lv", 
                            Description = "Systolický rozměr LV [mm] (pouze pro typ výkonu 5)", 
                            Value = po_syst_lv.ToString(), 
                            ValueObj = po_syst_lv, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if (po_syst_pa.HasValue)
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "po_syst_pa", 
                            Label = "po_syst_pa", 
                            Description = "Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", 
                            Value = po_syst_pa.ToString(), 
                            ValueObj = po_syst_pa, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            if (po_perikard_vypotek.HasValue)
                _n.Add(new global::obvaRel.Xsd.Node() {
                            Name = "po_perikard_vypotek", 
                            Label = "po_perikard_vypotek", 
                            Description = "Perikardiální výpotek [mm] pro pooperační stav", 
                            Value = po_perikard_vypotek.ToString(), 
                            ValueObj = po_perikard_vypotek, 
                            MinOccurs = 0, 
                            MaxOccurs = 1});
            // The node keeps a reference to this object, so consumers of the tree can reach the
            // original instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
