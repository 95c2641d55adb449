/*
 * Represents one record with eleven XML attributes (seven strings, two nullable Date values and
 * two nullable BigInteger values) and converts it between several forms. Serialize and Deserialize
 * handle XML attributes, ToNode builds a Node tree, and GetActions produces document actions that
 * ProcessDocumentAction can apply again; CopyTo and Clone make copies. Every property setter calls
 * NotifyPropertyChanged only when the value really changes, so deserialization, copying and
 * applied actions all raise change events. Validate checks the length and required limits and
 * reports each breach to a ValidationContext instead of throwing. The protected backing fields are
 * the shared state: ToString reads them directly, and the other members go through the properties.
 */
namespace Dasta4 {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Linq;
    using System.Collections.Generic;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System.Numerics;
    using System;

    /// <summary>
    /// Tohle by nemelo byt editovano. Je to generovane.
    /// </summary>
    /// <remarks>
    /// <para>Obsahuje data záznamu lokálního číselníku.</para>
    /// <para>Textový klíč záznamu číselníku.</para>
    /// <para>Název hodnoty číselníku.</para>
    /// <para>Zkratka názvu hodnoty.</para>
    /// <para>Popis hodnoty lokálního číselníku.</para>
    /// <para>Identifikátor hodnoty ESeSSL číselníku, s nímž je hodnota lokálního číselníku ve vztahu vyjadřovaném v této doméně.</para>
    /// <para>Verze hodnoty ESeSSL číselníku, s nímž je hodnota lokálního číselníku ve vztahu vyjadřovaném v této doméně.</para>
    /// <para>Datum počátku platnosti.</para>
    /// <para>Datum konce platnosti.</para>
    /// <para>Atribut, který umožní sortování hodnot číselníku. Reťezec, který je sortován vzestupně nezávisle na velikosti písmen.</para>
    /// <para>Reference na hodnotu číselníku ESeSS.</para>
    /// <para>Reference na hodnotu číselníku Dasta.</para>
    /// <para>Obsahuje data lokálního číselníku a jeho cizí klíč do záznamu ESeSS číselníku.</para>
    /// </remarks>
    [System.Runtime.Serialization.DataContract(Name = @"epackVetaType", Namespace = @"")]
    [FieldAttribute(NodeUri = @"epackVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class epackVetaType: INativeSerializable, IValidatable, IVersioned<epackVetaType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// The usual constructor runs InitDefaults. Because InitDefaults is virtual and runs inside
        /// the constructor, an override in a derived class runs before that class's own constructor
        /// body.
        /// </summary>
        public epackVetaType() {
            InitDefaults();
        }

        /// <summary>
        /// Ta metoda se zavola na konci konstruktoru. Lze ji tedy pouzit pro inicializaci.
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Passing false gives an instance with no defaults at all. GetActions relies on this to
        /// get an empty baseline to compare against, so that values an InitDefaults override might
        /// set are not taken as already present.
        /// </summary>
        public epackVetaType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

      #region INotifyPropertyChanged

        // pouziti:
        // tvůj nový kód ... NotifyPropertyChanged("TvojeProperty")  ...

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// A handler that throws cannot stop the change from being recorded. The exception is
        /// written to the trace and the NotifyListener call below still runs. The setters pass
        /// their property name explicitly, so the CallerMemberName default only matters for callers
        /// that omit it.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null)
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception x) {
                // The exception is swallowed here. A failing PropertyChanged subscriber therefore
                // does not break a setter, a copy or deserialization.
                System.Diagnostics.Trace.WriteLine(x.ToString());                
            }
            // This runs even when there are no PropertyChanged subscribers, and also after a
            // handler threw.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Writes only attributes onto the element the writer is currently on and opens no element
        /// of its own; SerializeAsElement supplies the wrapper. The Date and BigInteger values go
        /// through XmlConvertAtomic.ToString, and the strings are passed as they are.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            XmlUtil.WriteAttribute(xw, klic,  @"klic", @"");
            XmlUtil.WriteAttribute(xw, nazev,  @"nazev", @"");
            XmlUtil.WriteAttribute(xw, e_ccode,  @"e_ccode", @"");
            XmlUtil.WriteAttribute(xw, e_desc,  @"e_desc", @"");
            XmlUtil.WriteAttribute(xw, e_csid,  @"e_csid", @"");
            XmlUtil.WriteAttribute(xw, e_csver,  @"e_csver", @"");
            // The nullable Date is turned into text before writing, and plati_do below is handled
            // the same way.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od),  @"plati_od", @"");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do),  @"plati_do", @"");
            XmlUtil.WriteAttribute(xw, poradi,  @"poradi", @"");
            // Both BigInteger? fields are converted to text with XmlConvertAtomic.ToString, just
            // as the dates are.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(ne_epscis),  @"ne_epscis", @"");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(ne_dasta),  @"ne_dasta", @"");
                    }        

        /// <summary>
        /// Wraps the attributes from Serialize in an element named epackVetaType with an empty
        /// namespace. Serialize must run between the start and end calls, because attributes can
        /// only be written while the start tag is still open.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement(@"epackVetaType", @"");
            this.Serialize(xw);
            xw.WriteEndElement();
        }        

        /// <summary>
        /// Reads one element in three passes: it checks for unknown attributes, then reads the
        /// known ones by name into a new instance, then checks that the element has no child
        /// content. Problems are handed to the reader through AddException or Try rather than
        /// thrown, so one call can collect several problems and still return an object. On return
        /// the reader has moved past the element.
        /// </summary>
        public static epackVetaType Deserialize(XmlReaderEx xr) {
            // Xml checking: check whether there are unexpected attributes
            if (xr.MoveToFirstAttribute()) {
                // The keys are namespace plus colon plus local name. Unqualified attributes have
                // an empty namespace, so klic is looked up as ":klic"; a prefixed klic from any
                // other namespace would not match.
                HashSet<string> expectedAttrs = new HashSet<string>() {
                    @":klic", @":nazev", @":e_ccode", @":e_desc", @":e_csid", @":e_csver", @":plati_od", @":plati_do", @":poradi", @":ne_epscis", @":ne_dasta"
                };
                do {
                    // Namespace declarations and schema-instance attributes are allowed on any
                    // element and are skipped. Anything else that is not in the set is recorded,
                    // and the loop continues. For example, an attribute foo becomes ":foo", is not
                    // found, and adds one UnexpectedAttributeException.
                    if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" 
                        && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance"
                        && !expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1040 } ) ;
                } while (xr.MoveToNextAttribute());
            }

            // Deserialize atomic attributes
            epackVetaType o = new epackVetaType(); {
                // MoveToAttribute finds an attribute by name wherever it sits in the tag, so the
                // order in the XML does not matter. A missing attribute leaves the property null,
                // and nothing here reports it; a missing klic is only caught later by
                // ValidateKlic.
                if (xr.MoveToAttribute(@"klic", @"")) xr.Try(delegate { o.klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1041); 
                if (xr.MoveToAttribute(@"nazev", @"")) xr.Try(delegate { o.nazev = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1042); 
                if (xr.MoveToAttribute(@"e_ccode", @"")) xr.Try(delegate { o.e_ccode = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1043); 
                if (xr.MoveToAttribute(@"e_desc", @"")) xr.Try(delegate { o.e_desc = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1044); 
                if (xr.MoveToAttribute(@"e_csid", @"")) xr.Try(delegate { o.e_csid = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1045); 
                if (xr.MoveToAttribute(@"e_csver", @"")) xr.Try(delegate { o.e_csver = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1046); 
                // Date.Parse runs inside xr.Try together with the schema reference, just like
                // every other read. The assignment to plati_od only happens if parsing returns.
                if (xr.MoveToAttribute(@"plati_od", @"")) xr.Try(delegate { o.plati_od = (Date?) Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1047); 
                if (xr.MoveToAttribute(@"plati_do", @"")) xr.Try(delegate { o.plati_do = (Date?) Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1048); 
                if (xr.MoveToAttribute(@"poradi", @"")) xr.Try(delegate { o.poradi = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1049); 
                // The text is parsed with TypeParser.ParseBigInteger, so values beyond the range
                // of long are kept exactly.
                if (xr.MoveToAttribute(@"ne_epscis", @"")) xr.Try(delegate { o.ne_epscis = (BigInteger?) TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1050); 
                if (xr.MoveToAttribute(@"ne_dasta", @"")) xr.Try(delegate { o.ne_dasta = (BigInteger?) TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1051); 
                            }
            // The attribute reads leave the reader on an attribute node. This call moves it back
            // to the element so that IsEmptyElement and Depth below refer to the element itself.
            xr.MoveToElement();

            
            // Deserialize elements
            if (!xr.IsEmptyElement) {
                // The element's own depth is saved here. The skip loop below uses it to find the
                // matching end tag.
                int elementDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read(); // move to content
                // This type allows no child content. Right after the start tag the only accepted
                // node is the end tag; anything else records one UnexpectedNodeException and is
                // then skipped.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    // The skip loop stops when the reader comes back to the element's depth, which
                    // is its own end tag. Reading the nested content this way keeps the reader in
                    // step for the caller, however deep the extra nodes go.
                    xr.AddException(new UnexpectedNodeException(xr)  { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1040 });
                    // skip all remaining content
                    while (xr.Read() && xr.Depth != elementDepth) ;
                }
            }
            else // this is a workaround for xr.Read() _/NOT_/ moving to next content
                xr.ObjectParsingStart(o);

            // In both branches the reader is now on the last node of this element, either the end
            // tag or a self-closing tag. This Read moves on to the sibling or parent content that
            // the caller expects next.
            xr.Read(); // move to next content
            // ObjectParsingStart and ObjectParsingEnd are called exactly once each on every path
            // through this method, and always in that order.
            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// Only checks the current node and never moves the reader, so the caller can test several
        /// types before choosing which Deserialize to call.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// Ta metoda provede po sobe nasledujici validace:
        /// (0) Neni-li volana z odvozene verze, zavola ctx.OnBeforeValidate(this, path, anonymous).
        ///
        /// (1) U vsech atributu se zavola metoda Validate##(), ktera kontroluje podminky ze schematu (povinnost, min/max delka).
        ///
        /// (2) Neni-li volana z odvozene verze, zavola ctx.Validate(this, path, anonymous).
        /// </summary>
        /// <param name="ctx">Validační kontext</param>
        /// <param name="path">Cesta určující tento objekt pro ukládání do violation.</param>
        /// <param name="anonymous">True, pokud je tento objekt ve validačním kontextu anonymní (nelze jej odkázat z aplikace)</param>                
        /// <param name="calledFromDerived">Příznak, že metoda je volána z odvozené verze, a ta se pak postará o owner==this v odvozené verzi.</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // A derived Validate that calls this one passes calledFromDerived as true, so the
            // context hooks run once for the derived object and not again here. The index
            // parameter is not used by this method.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            // The per-attribute checks run in the order the attributes are declared, so violations
            // reach ctx in that order too.
            ValidateKlic(ctx, path);
            ValidateNazev(ctx, path);
            ValidateE_ccode(ctx, path);
            ValidateE_desc(ctx, path);
            ValidateE_csid(ctx, path);
            ValidateE_csver(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            ValidatePoradi(ctx, path);
            ValidateNe_epscis(ctx, path);
            ValidateNe_dasta(ctx, path);

            // The context's own Validate runs only after every attribute check, so it can see all
            // the schema violations already recorded for this object.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
                    /// <summary>
                    /// klic is the only attribute checked as required here. Null gives a Required
                    /// violation. A set value must be 1 to 32 characters long: "" gives MinLength
                    /// with length 0, and a 33-character value gives MaxLength.
                    /// </summary>
                    public void ValidateKlic(ValidationContext ctx, string path = null) {
                if (klic != null) {
                    // The location is built as path plus "[@klic]". With path
                    // "/root/epackVetaType" it becomes "/root/epackVetaType[@klic]"; with a null
                    // path it is just "[@klic]".
                    if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@klic]", @"MinLength", @"1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1041 } );
                    if (klic.Length > 32) ctx.AddViolation(new SchemaViolation(path + @"[@klic]", @"MaxLength", @"32", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1041 } );                
                }
                else ctx.AddViolation(new SchemaViolation(path + @"[@klic]", @"Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1041 });
            }
        
        /// <summary>
        /// nazev is optional, so null passes. A set value must be 1 to 250 characters long, which
        /// means an empty string is a violation even though null is not.
        /// </summary>
        public void ValidateNazev(ValidationContext ctx, string path = null) {
                if (nazev != null) {
                    if (nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@nazev]", @"MinLength", @"1", nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1042 } );
                    if (nazev.Length > 250) ctx.AddViolation(new SchemaViolation(path + @"[@nazev]", @"MaxLength", @"250", nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1042 } );                
                }
            }
        
        /// <summary>
        /// Optional attribute: null passes, and a set value must be 1 to 32 characters long.
        /// </summary>
        public void ValidateE_ccode(ValidationContext ctx, string path = null) {
                if (e_ccode != null) {
                    if (e_ccode.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@e_ccode]", @"MinLength", @"1", e_ccode.Length, e_ccode) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1043 } );
                    if (e_ccode.Length > 32) ctx.AddViolation(new SchemaViolation(path + @"[@e_ccode]", @"MaxLength", @"32", e_ccode.Length, e_ccode) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1043 } );                
                }
            }
        
        /// <summary>
        /// Optional attribute: null passes, and a set value must be 1 to 250 characters long.
        /// </summary>
        public void ValidateE_desc(ValidationContext ctx, string path = null) {
                if (e_desc != null) {
                    if (e_desc.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@e_desc]", @"MinLength", @"1", e_desc.Length, e_desc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1044 } );
                    if (e_desc.Length > 250) ctx.AddViolation(new SchemaViolation(path + @"[@e_desc]", @"MaxLength", @"250", e_desc.Length, e_desc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1044 } );                
                }
            }
        
        /// <summary>
        /// Optional attribute: null passes, and a set value must be 1 to 80 characters long.
        /// </summary>
        public void ValidateE_csid(ValidationContext ctx, string path = null) {
                if (e_csid != null) {
                    if (e_csid.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@e_csid]", @"MinLength", @"1", e_csid.Length, e_csid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1045 } );
                    if (e_csid.Length > 80) ctx.AddViolation(new SchemaViolation(path + @"[@e_csid]", @"MaxLength", @"80", e_csid.Length, e_csid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1045 } );                
                }
            }
        
        /// <summary>
        /// Optional attribute: null passes, and a set value must be 1 to 32 characters long.
        /// </summary>
        public void ValidateE_csver(ValidationContext ctx, string path = null) {
                if (e_csver != null) {
                    if (e_csver.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@e_csver]", @"MinLength", @"1", e_csver.Length, e_csver) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1046 } );
                    if (e_csver.Length > 32) ctx.AddViolation(new SchemaViolation(path + @"[@e_csver]", @"MaxLength", @"32", e_csver.Length, e_csver) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1046 } );                
                }
            }
        
        public void ValidatePlati_od(ValidationContext ctx, string path = null) {
                if (plati_od.HasValue) {
                                    }
            }
        
        public void ValidatePlati_do(ValidationContext ctx, string path = null) {
                if (plati_do.HasValue) {
                                    }
            }
        
        /// <summary>
        /// Optional attribute: null passes, and a set value must be 1 to 6 characters long.
        /// "000001" passes, and "0000001" gives a MaxLength violation with length 7.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null) {
                if (poradi != null) {
                    if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + @"[@poradi]", @"MinLength", @"1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1049 } );
                    if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + @"[@poradi]", @"MaxLength", @"6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1049 } );                
                }
            }
        
        public void ValidateNe_epscis(ValidationContext ctx, string path = null) {
                if (ne_epscis.HasValue) {
                                    }
            }
        
        public void ValidateNe_dasta(ValidationContext ctx, string path = null) {
                if (ne_dasta.HasValue) {
                                    }
            }
        
                        
        /// <summary>
        /// The length limits in these attributes match the checks in ValidateKlic. If one side
        /// changes, the other must change with it, or validation and metadata will disagree.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [XmlAttribute("klic")]        
        [FieldAttribute(
            Label = "klic",
            MinLength = 1,
            MaxLength = 32,
                        Required = true,
            Optional = false,
            NodeUri = "epackVetaType:klic",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="klic")]
        public string klic {
            // Properties are read and written through backing fields that derived classes can also
            // reach directly, which skips notification.
            get { return _klic; }
            set {
                // Strings are compared by value, so setting an equal string does not raise a
                // PropertyChanged event. Setting null over a value, or a value over null, does
                // raise one.
                if (value != _klic) {
                     _klic = value;
                     NotifyPropertyChanged("klic");
                }
            }
        }
                /// <summary>
                /// The same change-only notification pattern is used for every property below, so a
                /// copy that assigns an unchanged value raises no event for it.
                /// </summary>
                [System.ComponentModel.DataAnnotations.MaxLength(250)]
        [XmlAttribute("nazev")]        
        [FieldAttribute(
            Label = "nazev",
            MinLength = 1,
            MaxLength = 250,
            Optional = true,
            NodeUri = "epackVetaType:nazev",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="nazev")]
        public string nazev {
            get { return _nazev; }
            set {
                if (value != _nazev) {
                     _nazev = value;
                     NotifyPropertyChanged("nazev");
                }
            }
        }
                [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [XmlAttribute("e_ccode")]        
        [FieldAttribute(
            Label = "e_ccode",
            MinLength = 1,
            MaxLength = 32,
            Optional = true,
            NodeUri = "epackVetaType:e_ccode",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="e_ccode")]
        public string e_ccode {
            get { return _e_ccode; }
            set {
                if (value != _e_ccode) {
                     _e_ccode = value;
                     NotifyPropertyChanged("e_ccode");
                }
            }
        }
                [System.ComponentModel.DataAnnotations.MaxLength(250)]
        [XmlAttribute("e_desc")]        
        [FieldAttribute(
            Label = "e_desc",
            MinLength = 1,
            MaxLength = 250,
            Optional = true,
            NodeUri = "epackVetaType:e_desc",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="e_desc")]
        public string e_desc {
            get { return _e_desc; }
            set {
                if (value != _e_desc) {
                     _e_desc = value;
                     NotifyPropertyChanged("e_desc");
                }
            }
        }
                [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [XmlAttribute("e_csid")]        
        [FieldAttribute(
            Label = "e_csid",
            MinLength = 1,
            MaxLength = 80,
            Optional = true,
            NodeUri = "epackVetaType:e_csid",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="e_csid")]
        public string e_csid {
            get { return _e_csid; }
            set {
                if (value != _e_csid) {
                     _e_csid = value;
                     NotifyPropertyChanged("e_csid");
                }
            }
        }
                [System.ComponentModel.DataAnnotations.MaxLength(32)]
        [XmlAttribute("e_csver")]        
        [FieldAttribute(
            Label = "e_csver",
            MinLength = 1,
            MaxLength = 32,
            Optional = true,
            NodeUri = "epackVetaType:e_csver",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="e_csver")]
        public string e_csver {
            get { return _e_csver; }
            set {
                if (value != _e_csver) {
                     _e_csver = value;
                     NotifyPropertyChanged("e_csver");
                }
            }
        }
        
        /// <summary>
        /// This property has no XmlAttribute. XML output goes through Serialize and Deserialize,
        /// which convert the Date to and from text.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="plati_od")]
        [FieldAttribute(
            Label = "plati_od",
            Optional = true,
            NodeUri = "epackVetaType:plati_od",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Date? plati_od {
            get { return _plati_od; }
            set {
                // Nullable comparison: null equals null, and a value never equals null, so
                // clearing a set date raises an event.
                if (value != _plati_od) {
                     _plati_od = value;
                     NotifyPropertyChanged("plati_od");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember(Name="plati_do")]
        [FieldAttribute(
            Label = "plati_do",
            Optional = true,
            NodeUri = "epackVetaType:plati_do",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Date? plati_do {
            get { return _plati_do; }
            set {
                if (value != _plati_do) {
                     _plati_do = value;
                     NotifyPropertyChanged("plati_do");
                }
            }
        }
                /// <summary>
                /// Must stay in line with ValidatePoradi, which checks the same limits of 1 to 6
                /// characters.
                /// </summary>
                [System.ComponentModel.DataAnnotations.MaxLength(6)]
        [XmlAttribute("poradi")]        
        [FieldAttribute(
            Label = "poradi",
            MinLength = 1,
            MaxLength = 6,
            Optional = true,
            NodeUri = "epackVetaType:poradi",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="poradi")]
        public string poradi {
            get { return _poradi; }
            set {
                if (value != _poradi) {
                     _poradi = value;
                     NotifyPropertyChanged("poradi");
                }
            }
        }
        
        /// <summary>
        /// This property has no XmlAttribute. Serialize and Deserialize convert the BigInteger to
        /// and from text themselves.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="ne_epscis")]
        [FieldAttribute(
            Label = "ne_epscis",
            Optional = true,
            NodeUri = "epackVetaType:ne_epscis",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public BigInteger? ne_epscis {
            get { return _ne_epscis; }
            set {
                // Comparison is by numeric value through the nullable BigInteger equality
                // operator, so assigning the same number again raises no event.
                if (value != _ne_epscis) {
                     _ne_epscis = value;
                     NotifyPropertyChanged("ne_epscis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMember(Name="ne_dasta")]
        [FieldAttribute(
            Label = "ne_dasta",
            Optional = true,
            NodeUri = "epackVetaType:ne_dasta",
            XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public BigInteger? ne_dasta {
            get { return _ne_dasta; }
            set {
                if (value != _ne_dasta) {
                     _ne_dasta = value;
                     NotifyPropertyChanged("ne_dasta");
                }
            }
        }
                        
        /// <summary>
        /// This property is excluded from XML and from mapping, and no serialize, copy, node or
        /// action method here touches it.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// Backing field for the lazily created AccessControl. It stays null until the getter first
        /// runs.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // The first read creates the instance and stores it, so the getter never returns null
            // and later reads return that same object.
            get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }

        /// <summary>
        /// A separate backing field, so AccessControl and AccessControlPrev never share an
        /// instance.
        /// </summary>
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Created lazily in the same way as AccessControl, on its own.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        
        /// <summary>
        /// Applies one action by matching its Path against the attribute names and setting the
        /// matching property, which raises the change event. A null Path becomes "", and a path
        /// that matches no attribute changes nothing. The nested character tests only narrow the
        /// search; each branch still checks the full name.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string p = action.Path ?? "";
            
                                                // klic is tested first, before any branch that
                                                // checks characters, so no prefix branch ever has to
                                                // tell it apart.
                                                if (p == @"klic") {
                    klic = action.Value._choice_0.StringValue;
                }
                                else if (p.Length > 0 && p[0] == 'n') { 
                    if (p == @"nazev") {
                        nazev = action.Value._choice_0.StringValue;
                    }
                                        else if (p.Length > 2 && p[1] == 'e' && p[2] == '_') { 
                        if (p == @"ne_epscis") {
                            // The two ne_ fields take IntegerValue, and the string fields take
                            // StringValue, from the same action value.
                            ne_epscis = action.Value._choice_0.IntegerValue;
                        }
                                                else if (p == @"ne_dasta") {
                            ne_dasta = action.Value._choice_0.IntegerValue;
                        }
                                            }
                                    }
                                else if (p.Length > 1 && p[0] == 'e' && p[1] == '_') { 
                    if (p == @"e_ccode") {
                        e_ccode = action.Value._choice_0.StringValue;
                    }
                                        else if (p == @"e_desc") {
                        e_desc = action.Value._choice_0.StringValue;
                    }
                                        else if (p.Length > 3 && p[2] == 'c' && p[3] == 's') { 
                        if (p == @"e_csid") {
                            e_csid = action.Value._choice_0.StringValue;
                        }
                                                else if (p == @"e_csver") {
                            e_csver = action.Value._choice_0.StringValue;
                        }
                                            }
                                    }
                                else if (p.Length > 0 && p[0] == 'p') { 
                    if (p == @"plati_od") {
                        plati_od = action.Value._choice_0.DateValue;
                    }
                                        else if (p == @"plati_do") {
                        plati_do = action.Value._choice_0.DateValue;
                    }
                                        else if (p == @"poradi") {
                        poradi = action.Value._choice_0.StringValue;
                    }
                                    }
                
                    }
        
                
        /// <summary>
        /// Generuje DocumentActions pro prechod z aktualni verze na verzi zadanou parametrem newVersion.
        /// </summary>
        /// <param name="ctx">ActionsContext</param>
        /// <param name="newVersion">nova verze - pokud neni zadana, generuje se create akce.</param>
        /// <returns>Akce, ktere musi byt provedeny a tedy zalogovany, aby doslo k transformaci na novou verzi.</returns>    
                public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { 
            // Untyped entry point. newVersion must be null or an epackVetaType; any other type
            // makes the cast throw.
            return this.GetActions(ctx, (epackVetaType)newVersion);
        }
        
        /// <summary>
        /// Compares this object with newVersion and adds one update for each attribute whose value
        /// differs, in declaration order, giving the field name, the old value and the new value.
        /// When newVersion is null, it describes creating this object instead.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, epackVetaType newVersion) {
            var l = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();

            epackVetaType prev = this;
            // Creation case: a create action comes first, then the updates from an empty instance
            // (made without InitDefaults) to this one. If only klic is "A" and everything else is
            // null, the list holds the create action plus one klic update. The recursive call has
            // a non-null newVersion, so it does not come back here.
            if (newVersion == null) {
                prev = new epackVetaType(false);
                newVersion = this;
                l.AddCreateAction(this);
                l.AddRange(prev.GetActions(ctx, newVersion));
                return l;
            }

            // Strings are compared by value and nullable values by their equality operator. Null
            // against a set value counts as a change, and null against null does not.
            if (prev.klic != newVersion.klic)
                    l.AddUpdate("klic", prev.klic, newVersion.klic);
            if (prev.nazev != newVersion.nazev)
                    l.AddUpdate("nazev", prev.nazev, newVersion.nazev);
            if (prev.e_ccode != newVersion.e_ccode)
                    l.AddUpdate("e_ccode", prev.e_ccode, newVersion.e_ccode);
            if (prev.e_desc != newVersion.e_desc)
                    l.AddUpdate("e_desc", prev.e_desc, newVersion.e_desc);
            if (prev.e_csid != newVersion.e_csid)
                    l.AddUpdate("e_csid", prev.e_csid, newVersion.e_csid);
            if (prev.e_csver != newVersion.e_csver)
                    l.AddUpdate("e_csver", prev.e_csver, newVersion.e_csver);
            if (prev.plati_od != newVersion.plati_od)
                    l.AddUpdate("plati_od", prev.plati_od, newVersion.plati_od);
            if (prev.plati_do != newVersion.plati_do)
                    l.AddUpdate("plati_do", prev.plati_do, newVersion.plati_do);
            if (prev.poradi != newVersion.poradi)
                    l.AddUpdate("poradi", prev.poradi, newVersion.poradi);
            if (prev.ne_epscis != newVersion.ne_epscis)
                    l.AddUpdate("ne_epscis", prev.ne_epscis, newVersion.ne_epscis);
            if (prev.ne_dasta != newVersion.ne_dasta)
                    l.AddUpdate("ne_dasta", prev.ne_dasta, newVersion.ne_dasta);
            
            return l;

        }


        /// <summary>
        /// Reads the backing fields directly and joins the non-empty ones with ", ". Null strings
        /// and null dates or numbers become "" and are dropped, and so is a string set to "". For
        /// example, klic "A" and poradi "3" with everything else null gives "A, 3".
        /// </summary>
        public override string ToString() {
                        string[] a = new[] { _klic ?? "", _nazev ?? "", _e_ccode ?? "", _e_desc ?? "", _e_csid ?? "", _e_csver ?? "", _plati_od + "", _plati_do + "", _poradi ?? "", _ne_epscis + "", _ne_dasta + "" };
            a = a.Where(o => o != "").ToArray();
            return a.Join(", ");
        }

        /// <summary>
        /// Vyexportuje vnorenou strukturu do <see cref="Node"/>.
        /// </summary>
        /// <param name="_n">Uzel, do nehoz se exportuje - neni-li zadan, vytvori se novy <see cref="Node"/> "epackVetaType".</param>
        /// <param name="ctx">Context sledujici jiz exportovane objekty - pokud je objekt jiz v kontextu navazan na <see cref="Node"/>, pak neni instance exportovana znovu duplikovane, ale pouze jako kostra.</param>
        /// <returns>root <see cref="Node"/> vnoreneho stromu, predstavujici tuto instanci.</returns>        
        
                public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {  
            // Without a context, a fresh one is used, so repeated objects are only spotted within
            // this single call.
            if (ctx == null) ctx = new MappingContextBase();
            
                        if (_n == null)
                _n = new Node() { Name = "epackVetaType" };
                        
            Node n2; 
            // If this instance was already exported in the same context, its existing node's
            // children are attached to _n and nothing is built again. This also stops shared or
            // circular references from being exported twice.
            if (ctx.TryGetNode(this, out n2)) {
                _n.AddChildrenFromTypeNode(n2);
                return _n;
            }
            // The node is registered before its children are added, so any later lookup of this
            // instance within the same export finds it.
            ctx.AddNode(this, _n);

             // pro svou strukturu, kvuli rychlému parsování okamžitý zápis struktury, Add() - vnitrni uzly pripojit - Add vola onParentChange(this, parent), ktery pripadne zpropaguje zmeny do stavu objektu.

            // Pokud je atribut Required, pak je vždy vyexportován, ostatní jen je-li nastaven.
                        _n.Add( new Node() { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 } ); 
             // Only klic is exported even when it is null, with Value "" and MinOccurs 1. Each
             // other attribute gets a child node only when it is set, so the child count varies
             // from 1 to 11.
             if (nazev != null) _n.Add( new Node() { Name = "nazev", Label = "nazev", Value = nazev ?? "", ValueObj = nazev, MinOccurs = 0, MaxOccurs = 1 } ); 
             if (e_ccode != null) _n.Add( new Node() { Name = "e_ccode", Label = "e_ccode", Value = e_ccode ?? "", ValueObj = e_ccode, MinOccurs = 0, MaxOccurs = 1 } ); 
             if (e_desc != null) _n.Add( new Node() { Name = "e_desc", Label = "e_desc", Value = e_desc ?? "", ValueObj = e_desc, MinOccurs = 0, MaxOccurs = 1 } ); 
             if (e_csid != null) _n.Add( new Node() { Name = "e_csid", Label = "e_csid", Value = e_csid ?? "", ValueObj = e_csid, MinOccurs = 0, MaxOccurs = 1 } ); 
             if (e_csver != null) _n.Add( new Node() { Name = "e_csver", Label = "e_csver", Value = e_csver ?? "", ValueObj = e_csver, MinOccurs = 0, MaxOccurs = 1 } ); 
             // The dates and numbers are shown as text through string concatenation, while
             // ValueObj keeps the typed value.
             if (plati_od != null) _n.Add( new Node() { Name = "plati_od", Label = "plati_od", Value = plati_od + "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 } ); 
             if (plati_do != null) _n.Add( new Node() { Name = "plati_do", Label = "plati_do", Value = plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 } ); 
             if (poradi != null) _n.Add( new Node() { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 } ); 
             if (ne_epscis != null) _n.Add( new Node() { Name = "ne_epscis", Label = "ne_epscis", Value = ne_epscis + "", ValueObj = ne_epscis, MinOccurs = 0, MaxOccurs = 1 } ); 
             if (ne_dasta != null) _n.Add( new Node() { Name = "ne_dasta", Label = "ne_dasta", Value = ne_dasta + "", ValueObj = ne_dasta, MinOccurs = 0, MaxOccurs = 1 } ); 

                                                        
            // The root node points back to this instance through ValueObj.
            _n.ValueObj = this;
            return _n;
        }

                /// <summary>
                /// ctx.DestInstances.Add returns false when dest is already recorded, and then dest
                /// is returned untouched. A target reached twice within one copy is filled only
                /// once.
                /// </summary>
                public epackVetaType CopyTo(epackVetaType dest, MappingContext ctx) {    
            if (!ctx.DestInstances.Add(dest))
                return dest;
            // Only the attribute values are copied. Block, AccessControl, AccessControlPrev and
            // __Parent are not carried over.
            CopyToAtomic(dest);
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Each clone uses a fresh MappingContext, so it never stops early on a target seen in an
        /// earlier copy.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new epackVetaType(), new MappingContext());
        }
        
        /// <summary>
        /// Assigns through the properties, so dest raises PropertyChanged for every value that
        /// differs from its own. Strings are immutable, and Date? and BigInteger? are nullable
        /// value types, so dest ends up sharing no mutable state with this object through these
        /// fields.
        /// </summary>
        public epackVetaType CopyToAtomic(epackVetaType dest) {
                        dest.klic = klic;
            dest.nazev = nazev;
            dest.e_ccode = e_ccode;
            dest.e_desc = e_desc;
            dest.e_csid = e_csid;
            dest.e_csver = e_csver;
            dest.plati_od = plati_od;
            dest.plati_do = plati_do;
            dest.poradi = poradi;
            dest.ne_epscis = ne_epscis;
            dest.ne_dasta = ne_dasta;

            return dest;
        }            

        /// <summary>
        /// This property is ignored for XML, and nothing in the serialize, node, action or copy
        /// methods reads or sets it.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [FieldAttribute(
            Required = true,
            Optional = false,
            NodeUri = "epackVetaType:__Parent")]
        public object __Parent { get; set; }

        #region PrivateMembers

        /// <summary>
        /// These backing fields are protected, so a derived class that writes them directly skips
        /// change notification and the listener.
        /// </summary>
        protected string _klic;
        protected string _nazev;
        protected string _e_ccode;
        protected string _e_desc;
        protected string _e_csid;
        protected string _e_csver;
        /// <summary>
        /// Nullable so that "not set" can be told apart from any date. Serialize, ToNode, ToString
        /// and GetActions all treat null as absent.
        /// </summary>
        protected Date? _plati_od;
        protected Date? _plati_do;
        protected string _poradi;
        /// <summary>
        /// Nullable BigInteger, so numbers of any size are kept, and null marks the attribute as
        /// absent.
        /// </summary>
        protected BigInteger? _ne_epscis;
        protected BigInteger? _ne_dasta;
                
        #endregion
    }
}
