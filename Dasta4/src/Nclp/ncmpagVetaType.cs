/*
 * Represents one code-list record as eleven values that map to XML attributes. Deserialize fills a
 * new instance from the attributes of the reader's current element, and Serialize or
 * SerializeAsElement writes them back. Validate reports length and range violations to a
 * ValidationContext. GetActions compares this instance with a newer one and emits one update per
 * changed value, while ProcessDocumentAction applies such an update to a single value by its path.
 * Every property setter raises PropertyChanged only when the value really changes, so
 * deserializing, applying actions or assigning all notify listeners the same way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.Nclp
{

    /// <summary>
    /// Slovník ukazatelů MP (Ministerstva) případně dalších, výsledky, poznámky an.
    /// </summary>
    [DataContractAttribute(Name = "ncmpagVetaType", Namespace = "")]
    [Field(NodeUri = "ncmpagVetaType", XsdFile = XsdFile)]
    public class ncmpagVetaType
        : INativeSerializable, IValidatable, IVersioned<ncmpagVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// Passed as XsdPath in every schema violation and as the file argument of each xr.Try call
        /// in Deserialize, alongside the per-attribute numbers 993 to 1003.
        /// </summary>
        const string XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd";

        /// <summary>
        /// Because InitDefaults is virtual, an override in a derived class runs here, before that
        /// class's own constructor body.
        /// </summary>
        public ncmpagVetaType()
        {
            InitDefaults();
        }
        /// <summary>
        /// Passing false gives a blank instance with all values null; GetActions relies on this as
        /// the empty baseline when it compares against a whole object.
        /// </summary>
        public ncmpagVetaType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        #region INotifyPropertyChanged members
        /// <summary>Add and remove handlers of this event to handle changes to properties of this object.</summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// A throwing handler is caught and traced, so NotifyListener still runs for every change
        /// even if a subscriber fails.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName="") {
            try
            {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); 
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region Serialization methods
        /// <summary>
        /// Writes only attributes, so the caller must already have opened the element;
        /// SerializeAsElement is the variant that opens and closes it. aktual, plati_od and
        /// plati_do are turned into text first.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            xw.WriteAttribute(klic, "klic", "");
            xw.WriteAttribute(n32, "n32", "");
            xw.WriteAttribute(n55, "n55", "");
            xw.WriteAttribute(poradi, "poradi", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(aktual), "aktual", "");
            xw.WriteAttribute(nmin, "nmin", "");
            xw.WriteAttribute(synon, "synon", "");
            xw.WriteAttribute(trida, "trida", "");
            xw.WriteAttribute(snomed, "snomed", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
        }
        /// <summary>
        /// Wraps Serialize in an element named ncmpagVetaType with an empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) 
        {
            xw.WriteStartElement("ncmpagVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on the start tag. Each attribute is read only if present, so missing
        /// ones stay null. Each parse runs inside xr.Try with that attribute's number, and the same
        /// number appears in the matching violation in the Validate methods.
        /// </summary>
        public static ncmpagVetaType Deserialize(XmlReaderEx xr)
        {
            ncmpagVetaType o = new ncmpagVetaType();
            if (xr.MoveToAttribute("klic", ""))
                xr.Try(() => { o.klic = xr.ReadContentAsString(); }, XsdFile, 993);
            if (xr.MoveToAttribute("n32", ""))
                xr.Try(() => { o.n32 = xr.ReadContentAsString(); }, XsdFile, 994);
            if (xr.MoveToAttribute("n55", ""))
                xr.Try(() => { o.n55 = xr.ReadContentAsString(); }, XsdFile, 995);
            if (xr.MoveToAttribute("poradi", ""))
                xr.Try(() => { o.poradi = xr.ReadContentAsString(); }, XsdFile, 996);
            if (xr.MoveToAttribute("aktual", ""))
                xr.Try(() => { o.aktual = TypeParser.ParseBigInteger(xr.ReadContentAsString()); }, XsdFile, 997);
            if (xr.MoveToAttribute("nmin", ""))
                xr.Try(() => { o.nmin = xr.ReadContentAsString(); }, XsdFile, 998);
            if (xr.MoveToAttribute("synon", ""))
                xr.Try(() => { o.synon = xr.ReadContentAsString(); }, XsdFile, 999);
            if (xr.MoveToAttribute("trida", ""))
                xr.Try(() => { o.trida = xr.ReadContentAsString(); }, XsdFile, 1000);
            if (xr.MoveToAttribute("snomed", ""))
                xr.Try(() => { o.snomed = xr.ReadContentAsString(); }, XsdFile, 1001);
            if (xr.MoveToAttribute("plati_od", ""))
                xr.Try(() => { o.plati_od = Date.Parse(xr.ReadContentAsString()); }, XsdFile, 1002);
            if (xr.MoveToAttribute("plati_do", ""))
                xr.Try(() => { o.plati_do = Date.Parse(xr.ReadContentAsString()); }, XsdFile, 1003);
            // Returns the reader from the last attribute to the element node, so IsEmptyElement
            // and Depth refer to the element itself.
            xr.MoveToElement();
            // The type has no child elements, so any content is skipped. ObjectParsingStart is
            // called on both branches before the final Read, and ObjectParsingEnd always comes
            // after it.
            if (!xr.IsEmptyElement)
            {
                // For a start tag at depth 3, the loop below reads until it reaches the matching
                // end tag, which is also at depth 3, skipping any children at depth 4 or deeper.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                
                // For <x></x> the first Read already lands on the end tag, so the skipping loop is
                // bypassed.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    while (xr.Read())
                    {
                        if (xr.Depth == d)
                            break;
                    }
                }
            }
            else xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, so the caller's reader
            // sits on the next sibling node.
            xr.Read();
            xr.ObjectParsingEnd(o);

            return o;
        }

        
        /// <summary>
        /// True only when the reader is on an element (not an end tag or text) whose local name and
        /// namespace both match exactly.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion

        #region Validation methods

        /// <summary>
        /// Runs each value check in a fixed order and adds violations to ctx rather than throwing.
        /// When calledFromDerived is true, both the OnBeforeValidate and ctx.Validate hooks are
        /// skipped, so only the value checks run and the hooks are left to the caller. The index
        /// parameter is not used in this method.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            ValidateKlic(ctx, path);
            ValidateN32(ctx, path);
            ValidateN55(ctx, path);
            ValidatePoradi(ctx, path);
            ValidateAktual(ctx, path);
            ValidateNmin(ctx, path);
            ValidateSynon(ctx, path);
            ValidateTrida(ctx, path);
            ValidateSnomed(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);

            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        // Unikátní klíč
        public void ValidateKlic(ValidationContext ctx, string path=null)
        {
            // klic is required: null gives a Required violation, while an empty string gives
            // MinLength. A 9-character key such as "ABCDEFGHI" gives MaxLength with actual value
            // 9.
            if (klic != null)
            {
                if (klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = XsdFile, XsdLineNr = 993 });
    
                if (klic.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", klic.Length, klic) { XsdPath = XsdFile, XsdLineNr = 993 });
    
            } else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = XsdFile, XsdLineNr = 993 });
        }
        // Identifikační číslo položky (povinný přenos)
        public void ValidateN32(ValidationContext ctx, string path=null)
        {
            // n32 is optional, so null passes, but an empty string still fails MinLength 1. A
            // 33-character value fails MaxLength 32.
            if (n32 != null)
            {
                if (n32.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32) { XsdPath = XsdFile, XsdLineNr = 994 });
    
                if (n32.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32) { XsdPath = XsdFile, XsdLineNr = 994 });
    
            }
        }
        // Nadpis se srozumitelným názvem položky nebo skupiny položek
        public void ValidateN55(ValidationContext ctx, string path=null)
        {
            // Same optional-string rule as n32, with an upper limit of 55 characters.
            if (n55 != null)
            {
                if (n55.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55) { XsdPath = XsdFile, XsdLineNr = 995 });
    
                if (n55.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55) { XsdPath = XsdFile, XsdLineNr = 995 });
    
            }
        }
        // Pořadí - hierarchie záznamu (kód aplikace preferovat nad samotným pořadím záznamů, které může být danou tabulkou přemístěno)
        public void ValidatePoradi(ValidationContext ctx, string path=null)
        {
            // Optional; allows 1 to 6 characters, so "1234567" reports MaxLength with actual value
            // 7.
            if (poradi != null)
            {
                if (poradi.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = XsdFile, XsdLineNr = 996 });
    
                if (poradi.Length > 6)
                    ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = XsdFile, XsdLineNr = 996 });
    
            }
        }
        // Příznak aktuálnosti - 2 = aktuální ( na 1 nelze vůbec odkazovat)
        public void ValidateAktual(ValidationContext ctx, string path=null)
        {
            // aktual is required and must lie in the inclusive range 1 to 2. A value of 3 fails
            // only MaxInclusive, 0 fails only MinInclusive, and null gives Required.
            if (aktual != null)
            {
                if (!(aktual >= 1))
                    ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "MinInclusive", "1", aktual, aktual) { XsdPath = XsdFile, XsdLineNr = 997 });

                if (!(aktual <= 2))
                    ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "MaxInclusive", "2", aktual, aktual) { XsdPath = XsdFile, XsdLineNr = 997 });

            } else ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "Required", null, null, null) { XsdPath = XsdFile, XsdLineNr = 997 });
        }
        // Název fakultativní
        public void ValidateNmin(ValidationContext ctx, string path=null)
        {
            // Optional; 1 to 55 characters.
            if (nmin != null)
            {
                if (nmin.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@nmin]", "MinLength", "1", nmin.Length, nmin) { XsdPath = XsdFile, XsdLineNr = 998 });
    
                if (nmin.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@nmin]", "MaxLength", "55", nmin.Length, nmin) { XsdPath = XsdFile, XsdLineNr = 998 });
    
            }
        }
        // Synonymum pro název hodnoty existujícího kódu
        public void ValidateSynon(ValidationContext ctx, string path=null)
        {
            // Optional; 1 to 55 characters.
            if (synon != null)
            {
                if (synon.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@synon]", "MinLength", "1", synon.Length, synon) { XsdPath = XsdFile, XsdLineNr = 999 });
    
                if (synon.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@synon]", "MaxLength", "55", synon.Length, synon) { XsdPath = XsdFile, XsdLineNr = 999 });
    
            }
        }
        // Šablona (zkratka),která určuje do které skupiny kód patří  (MP_FKZZ kód je ve skupině FKZ) - viz přehled Tabulek
        public void ValidateTrida(ValidationContext ctx, string path=null)
        {
            // Optional; 1 to 8 characters, the same bounds as klic but with no Required check.
            if (trida != null)
            {
                if (trida.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@trida]", "MinLength", "1", trida.Length, trida) { XsdPath = XsdFile, XsdLineNr = 1000 });
    
                if (trida.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@trida]", "MaxLength", "8", trida.Length, trida) { XsdPath = XsdFile, XsdLineNr = 1000 });
    
            }
        }
        // Kódové označení mezinárodní terminologie SNOMED CT
        public void ValidateSnomed(ValidationContext ctx, string path=null)
        {
            // Optional; 1 to 55 characters.
            if (snomed != null)
            {
                if (snomed.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@snomed]", "MinLength", "1", snomed.Length, snomed) { XsdPath = XsdFile, XsdLineNr = 1001 });
    
                if (snomed.Length > 55)
                    ctx.AddViolation(new SchemaViolation(path + "[@snomed]", "MaxLength", "55", snomed.Length, snomed) { XsdPath = XsdFile, XsdLineNr = 1001 });
    
            }
        }
        // Zde datum uveden od kterého je pravidlo plate
        public void ValidatePlati_od(ValidationContext ctx, string path=null)
        {
            // A null date gives no violation.
            if (plati_od != null)
            {
            }
        }
        // Zde datum uveden do kterého je pravidlo plate
        public void ValidatePlati_do(ValidationContext ctx, string path=null)
        {
            // A null date gives no violation.
            if (plati_do != null)
            {
            }
        }
        #endregion

        #region Access to system fields

        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }

        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl
        {
            // Created on first access, so this getter never returns null and the same instance is
            // kept afterwards.
            get
            {
                if (_AccessControl == null) _AccessControl = new AccessControl();
                return _AccessControl;
            }
        }
        AccessControl _AccessControl;


        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev
        {
            get
            {
                // Created lazily, the same way as AccessControl, and kept separately from it.
                if (_AccessControlPrev == null) _AccessControlPrev = new AccessControl();
                return _AccessControlPrev;
            }
        }
        AccessControl _AccessControlPrev;



        #endregion

        #region Actions methods
        /// <summary>
        /// Applies one update to the single value named by action.Path. A null path is treated as
        /// empty and matches no value. Unknown paths change nothing. The first-character checks
        /// only narrow which full comparisons are tried; each value is still set only on an exact
        /// path match.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            string p = action.Path ?? "";

            if (p == "klic")
                klic = action.Value._choice_0.StringValue;
            if (p.Length >= 1 && p[0] == 'n')
            {
                if (p == "n32")
                    n32 = action.Value._choice_0.StringValue;
                if (p == "n55")
                    n55 = action.Value._choice_0.StringValue;
                if (p == "nmin")
                    nmin = action.Value._choice_0.StringValue;
            }
            if (p.Length >= 1 && p[0] == 'p')
            {
                if (p == "poradi")
                    poradi = action.Value._choice_0.StringValue;
                // Checks the "plati_" prefix once so that only plati_od and plati_do reach the
                // date comparisons.
                if (p.Length >= 6 && p[1] == 'l' && p[2] == 'a' && p[3] == 't' && p[4] == 'i' && p[5] == '_')
                {
                    if (p == "plati_od")
                        plati_od = action.Value._choice_0.DateValue;
                    if (p == "plati_do")
                        plati_do = action.Value._choice_0.DateValue;
                }
            }
            // Reads IntegerValue.Value, so an action for aktual whose IntegerValue is null throws
            // InvalidOperationException instead of clearing the value.
            if (p == "aktual")
                aktual = action.Value._choice_0.IntegerValue.Value;
            if (p.Length >= 1 && p[0] == 's')
            {
                if (p == "synon")
                    synon = action.Value._choice_0.StringValue;
                if (p == "snomed")
                    snomed = action.Value._choice_0.StringValue;
            }
            if (p == "trida")
                trida = action.Value._choice_0.StringValue;
        }

        /// <summary>
        /// Non-generic entry point; the cast throws InvalidCastException if newVersion is a
        /// different type, while null passes through to the branch that treats the whole object as
        /// new.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (ncmpagVetaType)newVersion);
        }
        /// <summary>
        /// Compares this instance (the previous version) with newVersion and adds an update for
        /// each value that differs, in a fixed order from klic to plati_do. Strings compare by
        /// content, so equal text produces no action.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, ncmpagVetaType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            ncmpagVetaType prevVersion = this;

            // The whole object was deleted?
            if (newVersion == null)
            {
                // With no new version, the result is a create action for this instance followed by
                // the diff from a blank instance to this one. For example, with only klic "A" and
                // aktual 2 set, that gives the create action plus updates for klic and aktual from
                // null.
                prevVersion = new ncmpagVetaType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(prevVersion.GetActions(ctx, newVersion));
                return actions;
            }

            if (prevVersion.klic != newVersion.klic)
                actions.AddUpdate("klic", prevVersion.klic, newVersion.klic);
            if (prevVersion.n32 != newVersion.n32)
                actions.AddUpdate("n32", prevVersion.n32, newVersion.n32);
            if (prevVersion.n55 != newVersion.n55)
                actions.AddUpdate("n55", prevVersion.n55, newVersion.n55);
            if (prevVersion.poradi != newVersion.poradi)
                actions.AddUpdate("poradi", prevVersion.poradi, newVersion.poradi);
            // Nullable comparison: null versus 2 counts as a change, while two nulls do not.
            if (prevVersion.aktual != newVersion.aktual)
                actions.AddUpdate("aktual", prevVersion.aktual, newVersion.aktual);
            if (prevVersion.nmin != newVersion.nmin)
                actions.AddUpdate("nmin", prevVersion.nmin, newVersion.nmin);
            if (prevVersion.synon != newVersion.synon)
                actions.AddUpdate("synon", prevVersion.synon, newVersion.synon);
            if (prevVersion.trida != newVersion.trida)
                actions.AddUpdate("trida", prevVersion.trida, newVersion.trida);
            if (prevVersion.snomed != newVersion.snomed)
                actions.AddUpdate("snomed", prevVersion.snomed, newVersion.snomed);
            if (prevVersion.plati_od != newVersion.plati_od)
                actions.AddUpdate("plati_od", prevVersion.plati_od, newVersion.plati_od);
            if (prevVersion.plati_do != newVersion.plati_do)
                actions.AddUpdate("plati_do", prevVersion.plati_do, newVersion.plati_do);

            return actions;
        }





        #endregion
        #region General methods
        // Unikátní klíč
        [DataMember(Name = "klic")]
        [XmlAttribute(AttributeName = "klic")]
        [MaxLength(8)]
        [Field(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "ncmpagVetaType:klic", XsdFile = XsdFile)]
        public string klic 
        {
            // Backed by _klic; the setter raises PropertyChanged("klic") only when the new value
            // differs from the stored one.
            get
            {
                return _klic;
            }
            set
            {
                // The string comparison uses content, so assigning an equal string raises no
                // event.
                if (value != _klic)
                {
                    _klic = value;
                    NotifyPropertyChanged("klic");
                }
            }
        }
        /// <summary>
        /// Writing this field directly skips change notification; the property setter is the path
        /// that notifies.
        /// </summary>
        protected string _klic;
        // Identifikační číslo položky (povinný přenos)
        [MaxLength(32)]
        [Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "ncmpagVetaType:n32", XsdFile = XsdFile)]
        [DataMember(Name = "n32")]
        [XmlAttribute(AttributeName = "n32")]
        public string n32 
        {
            // Raises PropertyChanged only on an actual change of value.
            get
            {
                return _n32;
            }
            set
            {
                if (value != _n32)
                {
                    _n32 = value;
                    NotifyPropertyChanged("n32");
                }
            }
        }
        protected string _n32;
        // Nadpis se srozumitelným názvem položky nebo skupiny položek
        [XmlAttribute(AttributeName = "n55")]
        [MaxLength(55)]
        [Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "ncmpagVetaType:n55", XsdFile = XsdFile)]
        [DataMember(Name = "n55")]
        public string n55 
        {
            // Raises PropertyChanged only on an actual change of value.
            get
            {
                return _n55;
            }
            set
            {
                if (value != _n55)
                {
                    _n55 = value;
                    NotifyPropertyChanged("n55");
                }
            }
        }
        protected string _n55;
        // Pořadí - hierarchie záznamu (kód aplikace preferovat nad samotným pořadím záznamů, které může být danou tabulkou přemístěno)
        [XmlAttribute(AttributeName = "poradi")]
        [Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "ncmpagVetaType:poradi", XsdFile = XsdFile)]
        [DataMember(Name = "poradi")]
        [MaxLength(6)]
        public string poradi 
        {
            // Raises PropertyChanged only on an actual change of value.
            get
            {
                return _poradi;
            }
            set
            {
                if (value != _poradi)
                {
                    _poradi = value;
                    NotifyPropertyChanged("poradi");
                }
            }
        }
        protected string _poradi;
        // Příznak aktuálnosti - 2 = aktuální ( na 1 nelze vůbec odkazovat)
        [Field(Label = "aktual", MinInclusive = 1, MaxInclusive = 2, Required = true, Optional = false, NodeUri = "ncmpagVetaType:aktual", XsdFile = XsdFile)]
        [DataMember(Name = "aktual")]
        public System.Numerics.BigInteger? aktual 
        {
            // Lifted comparison: assigning null over a value, or a value over null, counts as a
            // change and notifies.
            get
            {
                return _aktual;
            }
            set
            {
                if (value != _aktual)
                {
                    _aktual = value;
                    NotifyPropertyChanged("aktual");
                }
            }
        }
        protected System.Numerics.BigInteger? _aktual;
        // Název fakultativní
        [Field(Label = "nmin", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "ncmpagVetaType:nmin", XsdFile = XsdFile)]
        [MaxLength(55)]
        [DataMember(Name = "nmin")]
        [XmlAttribute(AttributeName = "nmin")]
        public string nmin 
        {
            // Raises PropertyChanged only on an actual change of value.
            get
            {
                return _nmin;
            }
            set
            {
                if (value != _nmin)
                {
                    _nmin = value;
                    NotifyPropertyChanged("nmin");
                }
            }
        }
        protected string _nmin;
        // Synonymum pro název hodnoty existujícího kódu
        [XmlAttribute(AttributeName = "synon")]
        [DataMember(Name = "synon")]
        [MaxLength(55)]
        [Field(Label = "synon", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "ncmpagVetaType:synon", XsdFile = XsdFile)]
        public string synon 
        {
            // Raises PropertyChanged only on an actual change of value.
            get
            {
                return _synon;
            }
            set
            {
                if (value != _synon)
                {
                    _synon = value;
                    NotifyPropertyChanged("synon");
                }
            }
        }
        protected string _synon;
        // Šablona (zkratka),která určuje do které skupiny kód patří  (MP_FKZZ kód je ve skupině FKZ) - viz přehled Tabulek
        [MaxLength(8)]
        [Field(Label = "trida", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "ncmpagVetaType:trida", XsdFile = XsdFile)]
        [DataMember(Name = "trida")]
        [XmlAttribute(AttributeName = "trida")]
        public string trida 
        {
            // Raises PropertyChanged only on an actual change of value.
            get
            {
                return _trida;
            }
            set
            {
                if (value != _trida)
                {
                    _trida = value;
                    NotifyPropertyChanged("trida");
                }
            }
        }
        protected string _trida;
        // Kódové označení mezinárodní terminologie SNOMED CT
        [DataMember(Name = "snomed")]
        [XmlAttribute(AttributeName = "snomed")]
        [MaxLength(55)]
        [Field(Label = "snomed", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "ncmpagVetaType:snomed", XsdFile = XsdFile)]
        public string snomed 
        {
            // Raises PropertyChanged only on an actual change of value.
            get
            {
                return _snomed;
            }
            set
            {
                if (value != _snomed)
                {
                    _snomed = value;
                    NotifyPropertyChanged("snomed");
                }
            }
        }
        protected string _snomed;
        // Zde datum uveden od kterého je pravidlo plate
        [DataMember(Name = "plati_od")]
        [Field(Label = "plati_od", Optional = true, NodeUri = "ncmpagVetaType:plati_od", XsdFile = XsdFile)]
        public Date? plati_od 
        {
            // Nullable Date comparison; null to null raises nothing, while any change to or from
            // null notifies.
            get
            {
                return _plati_od;
            }
            set
            {
                if (value != _plati_od)
                {
                    _plati_od = value;
                    NotifyPropertyChanged("plati_od");
                }
            }
        }
        protected Date? _plati_od;
        // Zde datum uveden do kterého je pravidlo plate
        [Field(Label = "plati_do", Optional = true, NodeUri = "ncmpagVetaType:plati_do", XsdFile = XsdFile)]
        [DataMember(Name = "plati_do")]
        public Date? plati_do 
        {
            // Same nullable comparison rule as plati_od.
            get
            {
                return _plati_do;
            }
            set
            {
                if (value != _plati_do)
                {
                    _plati_do = value;
                    NotifyPropertyChanged("plati_do");
                }
            }
        }
        protected Date? _plati_do;
        #endregion

        #region Other methods and properties
      
            [XmlIgnore]
            [Field(Required = true, Optional = false, NodeUri = "ncmpagVetaType:__Parent")]
            [XmlElement(ElementName = "__Parent")]
            [NotMapped]
            [DataMember(Name="__Parent")]
            public object __Parent { get; set; }

        /// <summary>
        /// Empty here, so a default-constructed instance starts with all values null; overrides run
        /// from the parameterless constructor.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        /// <summary>
        /// Joins the non-empty values with ", " in field order. Null strings become "" and null
        /// aktual or dates concatenate to "", so all of them are dropped. With klic "A1", aktual 2
        /// and everything else null, the result is "A1, 2".
        /// </summary>
        public override string ToString()
        {
            return LinqUtil.Join(new string[] { klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", string.Concat(aktual), nmin ?? "", synon ?? "", trida ?? "", snomed ?? "", string.Concat(plati_od), string.Concat(plati_do) }.Where(o=>o != ""), ", ");
        }

        /// <summary>
        /// Builds a tree view of the record. ctx maps each object to the node it was given, so
        /// mapping the same instance twice copies the children of the existing node instead of
        /// rebuilding them. A null ctx or _n gets a fresh one, so a call without ctx never finds an
        /// earlier mapping.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "ncmpagVetaType" };
            Node _existing;
            if (ctx.TryGetNode(this, out _existing))
            {
                _n.AddChildrenFromTypeNode(_existing);
                return _n;
            }
            // Registered before children are added, so a later lookup of this instance within the
            // same ctx finds this node.
            ctx.AddNode(this, _n);
            // klic and aktual are always added with MinOccurs 1, even when null; the optional
            // values below are added only when non-null.
            _n.Add(new Node() { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
            if (n32 != null)
                _n.Add(new Node() { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
            if (n55 != null)
                _n.Add(new Node() { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
            if (poradi != null)
                _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "aktual", Label = "aktual", Value = string.Concat(aktual), ValueObj = aktual, MinOccurs = 1, MaxOccurs = 1 });
            if (nmin != null)
                _n.Add(new Node() { Name = "nmin", Label = "nmin", Value = nmin ?? "", ValueObj = nmin, MinOccurs = 0, MaxOccurs = 1 });
            if (synon != null)
                _n.Add(new Node() { Name = "synon", Label = "synon", Value = synon ?? "", ValueObj = synon, MinOccurs = 0, MaxOccurs = 1 });
            if (trida != null)
                _n.Add(new Node() { Name = "trida", Label = "trida", Value = trida ?? "", ValueObj = trida, MinOccurs = 0, MaxOccurs = 1 });
            if (snomed != null)
                _n.Add(new Node() { Name = "snomed", Label = "snomed", Value = snomed ?? "", ValueObj = snomed, MinOccurs = 0, MaxOccurs = 1 });
            if (plati_od != null)
                _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = string.Concat(plati_od), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
            if (plati_do != null)
                _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = string.Concat(plati_do), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
            // Links the node back to this instance so that node consumers can reach the record
            // itself.
            _n.ValueObj = this;
            return _n;
        }



        #endregion
    }
}
