/*
 * Maps one XML element whose only content is twenty optional attributes to and from an object, and
 * checks those attributes against schema facets. Serialize writes the attributes onto an element
 * the caller has already opened, while SerializeAsElement opens and closes that element itself.
 * Deserialize expects the reader on the element's start tag and leaves it just past the element.
 * Problems are recorded on the reader rather than stopping the parse. Validate runs one check per
 * attribute in declaration order between the context's before and after hooks, and reports each
 * failure through ctx.AddViolation. The properties, backing fields and other members live in the
 * other part of this partial class.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki 
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Util;
    
    [System.Runtime.Serialization.DataContractAttribute(Name="klinikaType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:klinikaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    public  partial class klinikaType : INativeSerializable, IValidatable, IVersioned<klinikaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Always runs InitDefaults. Deserialize and Clone both build through this constructor, so
        /// an attribute missing from the XML, or overwritten by a copy, first holds whatever
        /// InitDefaults assigned.
        /// </summary>
        public klinikaType()
        {
            InitDefaults();
        }
    
        /// <summary>
        /// Passing false skips InitDefaults and leaves every attribute null. GetActions relies on
        /// this to get an all-null baseline to diff against, so defaults cannot hide attributes
        /// from the update list.
        /// </summary>
        public klinikaType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
        /// <summary>
        /// Empty here. Because it is virtual and called from the constructors, an override in a
        /// derived class runs before that derived class's own constructor body.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Raised by NotifyPropertyChanged, which the property setters call only when a value
        /// actually changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// When propertyName is omitted, CallerMemberName supplies the calling member's name. The
        /// setters in this class always pass their attribute name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // A throwing handler is caught and written to the trace, so the setter that triggered
            // it completes. Once one handler throws, the later subscribers in the same invocation
            // list are not reached.
            try {if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));} catch (Exception ex) {System.Diagnostics.Trace.WriteLine(ex.ToString());} 
            // Runs after the event whether or not a handler threw, so the listener is informed of
            // every change.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }	
        
        /// <summary>
        /// Writes attributes only, with an empty namespace, so it must be called while the writer's
        /// start tag is still open and before any content. Numeric and date fields are first turned
        /// into text by XmlConvertAtomic.ToString, while string fields are passed as they are.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // The attribute order follows the field order used throughout the class. XML gives
            // attribute order no meaning, so reordering these lines changes only the text
            // produced.
            XmlUtil.WriteAttribute(xw, this.diab_mellitus, "diab_mellitus", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.druh_lecby), "druh_lecby", "");
            XmlUtil.WriteAttribute(xw, this.renalni_selh, "renalni_selh", "");
            XmlUtil.WriteAttribute(xw, this.dialyza, "dialyza", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.nyha), "nyha", "");
            XmlUtil.WriteAttribute(xw, this.neuro_anam, "neuro_anam", "");
            XmlUtil.WriteAttribute(xw, this.hypertenze, "hypertenze", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.tabak), "tabak", "");
            XmlUtil.WriteAttribute(xw, this.plicni_anam, "plicni_anam", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.s_kreatinin), "s_kreatinin", "");
            XmlUtil.WriteAttribute(xw, this.perif_tepen, "perif_tepen", "");
            XmlUtil.WriteAttribute(xw, this.tepen_mozek, "tepen_mozek", "");
            XmlUtil.WriteAttribute(xw, this.predch_im, "predch_im", "");
            XmlUtil.WriteAttribute(xw, this.sinova_fibr, "sinova_fibr", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.ccs), "ccs", "");
            XmlUtil.WriteAttribute(xw, this.synkopy_anam, "synkopy_anam", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.rytmus), "rytmus", "");
            XmlUtil.WriteAttribute(xw, this.pacemaker, "pacemaker", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.pacemaker_d), "pacemaker_d", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.qrs_komplex), "qrs_komplex", "");
        }
        /// <summary>
        /// The element is named after the type and placed in the schema namespace. Serialize fills
        /// in its attributes between the start and end calls.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("klinikaType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            this.Serialize(xw);
            xw.WriteEndElement();
        }	
        /// <summary>
        /// Precondition: the reader is on this element's start tag. The method works in three
        /// stages. First it reports unknown attributes. Then it reads the known attributes into a
        /// new instance. Last it consumes the element body and end tag. Faults are added through
        /// AddException and parsing continues, so an object is returned even for faulty input.
        /// </summary>
        public static klinikaType Deserialize(XmlReaderEx xr) 
        {
            // Returns false for an element without attributes, and the unknown-attribute scan is
            // then skipped.
            if (xr.MoveToFirstAttribute())
            {
                // Each key is namespace + ":" + local name. Every expected attribute is
                // unqualified, so its namespace is empty and its key starts with a colon. Example:
                // an unprefixed attribute foo becomes ":foo", is not found, and yields one
                // UnexpectedAttributeException.
                var expAttributes = new HashSet<string>() { ":diab_mellitus", ":druh_lecby", ":renalni_selh", ":dialyza", ":nyha", ":neuro_anam", ":hypertenze", ":tabak", ":plicni_anam", ":s_kreatinin", ":perif_tepen", ":tepen_mozek", ":predch_im", ":sinova_fibr", ":ccs", ":synkopy_anam", ":rytmus", ":pacemaker", ":pacemaker_d", ":qrs_komplex" };
                // Namespace declarations and XML Schema instance attributes are exempt. The loop
                // only reports, never stops early, and visits every attribute once.
                do {if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {xr.AddException(new UnexpectedAttributeException(xr) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 600
        });}} while (xr.MoveToNextAttribute());
            }
            // Created through the parameterless constructor, so InitDefaults values stand for any
            // attribute that is absent.
            var o = new klinikaType();
            // A present attribute is read and converted inside xr.Try, which is given this
            // attribute's schema file and line. An absent attribute leaves the property untouched.
            // Values are assigned through the setters, so change notifications fire during
            // parsing.
            if (xr.MoveToAttribute("diab_mellitus", "")) xr.Try(() => {o.diab_mellitus = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 601);
            // Integer-coded attributes are parsed as BigInteger by TypeParser. Digit-count and
            // range limits are not enforced here; Validate checks them.
            if (xr.MoveToAttribute("druh_lecby", "")) xr.Try(() => {o.druh_lecby = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 606);
            if (xr.MoveToAttribute("renalni_selh", "")) xr.Try(() => {o.renalni_selh = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 611);
            if (xr.MoveToAttribute("dialyza", "")) xr.Try(() => {o.dialyza = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 616);
            if (xr.MoveToAttribute("nyha", "")) xr.Try(() => {o.nyha = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 621);
            if (xr.MoveToAttribute("neuro_anam", "")) xr.Try(() => {o.neuro_anam = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 626);
            if (xr.MoveToAttribute("hypertenze", "")) xr.Try(() => {o.hypertenze = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 631);
            if (xr.MoveToAttribute("tabak", "")) xr.Try(() => {o.tabak = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 636);
            if (xr.MoveToAttribute("plicni_anam", "")) xr.Try(() => {o.plicni_anam = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 641);
            if (xr.MoveToAttribute("s_kreatinin", "")) xr.Try(() => {o.s_kreatinin = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 646);
            if (xr.MoveToAttribute("perif_tepen", "")) xr.Try(() => {o.perif_tepen = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 651);
            if (xr.MoveToAttribute("tepen_mozek", "")) xr.Try(() => {o.tepen_mozek = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 656);
            if (xr.MoveToAttribute("predch_im", "")) xr.Try(() => {o.predch_im = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 661);
            if (xr.MoveToAttribute("sinova_fibr", "")) xr.Try(() => {o.sinova_fibr = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 666);
            if (xr.MoveToAttribute("ccs", "")) xr.Try(() => {o.ccs = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 671);
            if (xr.MoveToAttribute("synkopy_anam", "")) xr.Try(() => {o.synkopy_anam = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 676);
            if (xr.MoveToAttribute("rytmus", "")) xr.Try(() => {o.rytmus = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 681);
            if (xr.MoveToAttribute("pacemaker", "")) xr.Try(() => {o.pacemaker = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 686);
            // The only date attribute, parsed with Date.Parse.
            if (xr.MoveToAttribute("pacemaker_d", "")) xr.Try(() => {o.pacemaker_d = Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 691);
            if (xr.MoveToAttribute("qrs_komplex", "")) xr.Try(() => {o.qrs_komplex = TypeParser.ParseBigInteger(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 696);
            // Moves from the attributes back to the element, so that IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            // A self-closing element has no end tag. The else branch therefore only signals the
            // start, and the final Read below steps past it.
            if (!xr.IsEmptyElement)
            {
                // The matching end tag has the same depth as the start tag, which is what stops
                // the skip loop below.
                var startingDepth = xr.Depth;
                // On either branch ObjectParsingStart is called exactly once, before any child
                // node is read.
                xr.ObjectParsingStart(o);
                // Moves to the first node after the start tag. For this content-free type that
                // should be the end tag.
                xr.Read();
                // Any other node is reported once, then skipped together with everything up to the
                // matching end tag. Example: for an element containing a child element, Read lands
                // on the child at depth+1, one UnexpectedNodeException is added, and reading
                // continues until the depth returns to startingDepth.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) 
{XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
 XsdLineNr = 600});
                    while (xr.Read() && xr.Depth != startingDepth);
                }
            } 
            else xr.ObjectParsingStart(o);
            // Steps past the end tag or the empty element, so the caller finds the reader on
            // whatever follows this element.
            xr.Read();
            // Called after the reader has left the element, pairing with the earlier
            // ObjectParsingStart.
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// Only inspects the current node and never moves the reader. It returns true only for an
        /// element start whose local name and namespace both match exactly.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // OnBeforeValidate precedes every field check.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateDiab_mellitus(ctx, path);
            this.ValidateDruh_lecby(ctx, path);
            this.ValidateRenalni_selh(ctx, path);
            this.ValidateDialyza(ctx, path);
            this.ValidateNyha(ctx, path);
            this.ValidateNeuro_anam(ctx, path);
            this.ValidateHypertenze(ctx, path);
            this.ValidateTabak(ctx, path);
            this.ValidatePlicni_anam(ctx, path);
            this.ValidateS_kreatinin(ctx, path);
            this.ValidatePerif_tepen(ctx, path);
            this.ValidateTepen_mozek(ctx, path);
            this.ValidatePredch_im(ctx, path);
            this.ValidateSinova_fibr(ctx, path);
            this.ValidateCcs(ctx, path);
            this.ValidateSynkopy_anam(ctx, path);
            this.ValidateRytmus(ctx, path);
            this.ValidatePacemaker(ctx, path);
            this.ValidatePacemaker_d(ctx, path);
            this.ValidateQrs_komplex(ctx, path);
            // ctx.Validate runs only after all twenty field checks.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// A null value means the attribute is absent and passes. Any other value must be exactly
        /// "0" or "1", compared case-sensitively and without trimming, so " 1" or "true" is
        /// reported as an Enumeration violation.
        /// </summary>
        public void ValidateDiab_mellitus(ValidationContext ctx, string path = null)
        {
            if (this.diab_mellitus != null)
            {
                var a = new string[] {"0","1"};
                if (!a.Contains(this.diab_mellitus ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@diab_mellitus]", "Enumeration", "new []{\"0\", \"1\"}", this.diab_mellitus, this.diab_mellitus) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 601
        });
            }
        }
        /// <summary>
        /// Counts the digits of the decimal text after stripping non-digits, so a minus sign does
        /// not count. Example: -42 gives "42", which has 2 digits and passes; 100 gives 3 digits,
        /// which is more than 2 and is a violation.
        /// </summary>
        public void ValidateDruh_lecby(ValidationContext ctx, string path = null)
        {
            if (this.druh_lecby != null)
            {
                // The violation records the digit count as the actual value and the number itself
                // as the offending value.
                if (System.Text.RegularExpressions.Regex.Replace(this.druh_lecby.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@druh_lecby]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.druh_lecby.ToString(), @"\D", string.Empty).Length, this.druh_lecby) 
        {
            // Each violation carries the same schema line that Deserialize passes to xr.Try for
            // this attribute (606 here), so parse errors and validation errors point to one place.
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 606
        });
            }
        }
        public void ValidateRenalni_selh(ValidationContext ctx, string path = null)
        {
            if (this.renalni_selh != null)
            {
                var a = new string[] {"0","1"};
                if (!a.Contains(this.renalni_selh ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@renalni_selh]", "Enumeration", "new []{\"0\", \"1\"}", this.renalni_selh, this.renalni_selh) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 611
        });
            }
        }
        public void ValidateDialyza(ValidationContext ctx, string path = null)
        {
            if (this.dialyza != null)
            {
                var a = new string[] {"0","1"};
                if (!a.Contains(this.dialyza ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@dialyza]", "Enumeration", "new []{\"0\", \"1\"}", this.dialyza, this.dialyza) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 616
        });
            }
        }
        /// <summary>
        /// Uses the same digit-count rule as druh_lecby. A null value passes, and any value of
        /// three or more digits, such as 123, is reported.
        /// </summary>
        public void ValidateNyha(ValidationContext ctx, string path = null)
        {
            if (this.nyha != null)
            {
                if (System.Text.RegularExpressions.Regex.Replace(this.nyha.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@nyha]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.nyha.ToString(), @"\D", string.Empty).Length, this.nyha) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 621
        });
            }
        }
        public void ValidateNeuro_anam(ValidationContext ctx, string path = null)
        {
            if (this.neuro_anam != null)
            {
                var a = new string[] {"0","1"};
                if (!a.Contains(this.neuro_anam ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@neuro_anam]", "Enumeration", "new []{\"0\", \"1\"}", this.neuro_anam, this.neuro_anam) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 626
        });
            }
        }
        public void ValidateHypertenze(ValidationContext ctx, string path = null)
        {
            if (this.hypertenze != null)
            {
                var a = new string[] {"0","1"};
                if (!a.Contains(this.hypertenze ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@hypertenze]", "Enumeration", "new []{\"0\", \"1\"}", this.hypertenze, this.hypertenze) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 631
        });
            }
        }
        public void ValidateTabak(ValidationContext ctx, string path = null)
        {
            if (this.tabak != null)
            {
                if (System.Text.RegularExpressions.Regex.Replace(this.tabak.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@tabak]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.tabak.ToString(), @"\D", string.Empty).Length, this.tabak) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 636
        });
            }
        }
        public void ValidatePlicni_anam(ValidationContext ctx, string path = null)
        {
            if (this.plicni_anam != null)
            {
                var a = new string[] {"0","1"};
                if (!a.Contains(this.plicni_anam ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@plicni_anam]", "Enumeration", "new []{\"0\", \"1\"}", this.plicni_anam, this.plicni_anam) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 641
        });
            }
        }
        /// <summary>
        /// Checks the inclusive range 0 to 999. The two bounds are tested separately, so at most
        /// one of them fires. Example: 999 passes, 1000 fails MaxInclusive, and -1 fails
        /// MinInclusive.
        /// </summary>
        public void ValidateS_kreatinin(ValidationContext ctx, string path = null)
        {
            if (this.s_kreatinin != null)
            {
                if (this.s_kreatinin < 0) ctx.AddViolation(new SchemaViolation(path + "[@s_kreatinin]", "MinInclusive", "0", this.s_kreatinin, this.s_kreatinin) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 646
        });
                if (this.s_kreatinin > 999) ctx.AddViolation(new SchemaViolation(path + "[@s_kreatinin]", "MaxInclusive", "999", this.s_kreatinin, this.s_kreatinin) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 646
        });
            }
        }
        public void ValidatePerif_tepen(ValidationContext ctx, string path = null)
        {
            if (this.perif_tepen != null)
            {
                var a = new string[] {"0","1"};
                if (!a.Contains(this.perif_tepen ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@perif_tepen]", "Enumeration", "new []{\"0\", \"1\"}", this.perif_tepen, this.perif_tepen) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 651
        });
            }
        }
        public void ValidateTepen_mozek(ValidationContext ctx, string path = null)
        {
            if (this.tepen_mozek != null)
            {
                var a = new string[] {"0","1"};
                if (!a.Contains(this.tepen_mozek ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@tepen_mozek]", "Enumeration", "new []{\"0\", \"1\"}", this.tepen_mozek, this.tepen_mozek) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 656
        });
            }
        }
        public void ValidatePredch_im(ValidationContext ctx, string path = null)
        {
            if (this.predch_im != null)
            {
                var a = new string[] {"0","1"};
                if (!a.Contains(this.predch_im ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@predch_im]", "Enumeration", "new []{\"0\", \"1\"}", this.predch_im, this.predch_im) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 661
        });
            }
        }
        public void ValidateSinova_fibr(ValidationContext ctx, string path = null)
        {
            if (this.sinova_fibr != null)
            {
                var a = new string[] {"0","1"};
                if (!a.Contains(this.sinova_fibr ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@sinova_fibr]", "Enumeration", "new []{\"0\", \"1\"}", this.sinova_fibr, this.sinova_fibr) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 666
        });
            }
        }
        public void ValidateCcs(ValidationContext ctx, string path = null)
        {
            if (this.ccs != null)
            {
                if (System.Text.RegularExpressions.Regex.Replace(this.ccs.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@ccs]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.ccs.ToString(), @"\D", string.Empty).Length, this.ccs) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 671
        });
            }
        }
        /// <summary>
        /// Unlike the other yes/no attributes, this one accepts three values: "0", "1" and "9".
        /// </summary>
        public void ValidateSynkopy_anam(ValidationContext ctx, string path = null)
        {
            if (this.synkopy_anam != null)
            {
                var a = new string[] {"0","1","9"};
                if (!a.Contains(this.synkopy_anam ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@synkopy_anam]", "Enumeration", "new []{\"0\", \"1\", \"9\"}", this.synkopy_anam, this.synkopy_anam) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 676
        });
            }
        }
        public void ValidateRytmus(ValidationContext ctx, string path = null)
        {
            if (this.rytmus != null)
            {
                if (System.Text.RegularExpressions.Regex.Replace(this.rytmus.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@rytmus]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.rytmus.ToString(), @"\D", string.Empty).Length, this.rytmus) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 681
        });
            }
        }
        public void ValidatePacemaker(ValidationContext ctx, string path = null)
        {
            if (this.pacemaker != null)
            {
                var a = new string[] {"0","1"};
                if (!a.Contains(this.pacemaker ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@pacemaker]", "Enumeration", "new []{\"0\", \"1\"}", this.pacemaker, this.pacemaker) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 686
        });
            }
        }
        /// <summary>
        /// Has no facet check, so any Date value passes validation.
        /// </summary>
        public void ValidatePacemaker_d(ValidationContext ctx, string path = null)
        {
            if (this.pacemaker_d != null)
            {
            }
        }
        /// <summary>
        /// The last per-field check Validate calls. It uses the same two-digit rule as the other
        /// integer-coded attributes.
        /// </summary>
        public void ValidateQrs_komplex(ValidationContext ctx, string path = null)
        {
            if (this.qrs_komplex != null)
            {
                if (System.Text.RegularExpressions.Regex.Replace(this.qrs_komplex.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new SchemaViolation(path + "[@qrs_komplex]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.qrs_komplex.ToString(), @"\D", string.Empty).Length, this.qrs_komplex) 
        {
            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 
            XsdLineNr = 696
        });
            }
        }
    }
}
