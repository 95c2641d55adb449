/*
 * Holds one record of an XSD-described structure: a required key, two optional texts of up to 32
 * and 55 characters, an optional sequence number and an optional validity range. It moves that
 * record between XML attributes, schema-style validation, lists of change actions and a display
 * node tree. Each property setter raises PropertyChanged only when the value actually differs, and
 * then also calls NotifyListener. GetActions compares two instances field by field and emits
 * entries keyed by the property name. ProcessDocumentAction takes the same names as paths and
 * writes values back. Deserialize reads the attributes, then discards any child content between
 * ObjectParsingStart and ObjectParsingEnd calls on the reader.
 */
namespace Dasta4.Nclp
{
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using obvaRel.Util;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Xml;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Typ navazujici struktury obsahujici atributy shodné s veta struktury vD
    /// </summary>
    [FieldAttribute(NodeUri="ncmpatmlVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [DataContract(Name="ncmpatmlVetaType", Namespace="")]
    public class ncmpatmlVetaType : INativeSerializable, IValidatable, IVersioned<ncmpatmlVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Backing delegate for PropertyChanged. It is changed only through the compare-and-swap
        /// loops in the add and remove accessors, so subscriptions need no lock.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Property Changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe.
            add
            {
                PropertyChangedEventHandler prev;
                PropertyChangedEventHandler curr = propertyChanged;
                do {
                    prev = curr;
                    PropertyChangedEventHandler next = (PropertyChangedEventHandler)Delegate.Combine(prev, value);
                    // CompareExchange installs the combined delegate only if the field still holds
                    // prev, and returns whatever the field actually held. If another thread
                    // changed it in between, curr differs from prev and the loop retries with that
                    // newer value, so no concurrent subscription is lost.
                    curr = System.Threading.Interlocked.CompareExchange(ref propertyChanged, next, prev);
                }
                while (object.ReferenceEquals(curr, prev) != true);
            }
            // Lock-free unsubscribe, using the same retry loop as add.
            remove
            {
                PropertyChangedEventHandler prev;
                PropertyChangedEventHandler curr = propertyChanged;
                do {
                    prev = curr;
                    // Delegate.Remove yields null when the last handler goes away, which leaves
                    // the field null. NotifyPropertyChanged then skips invoking it.
                    PropertyChangedEventHandler next = (PropertyChangedEventHandler)Delegate.Remove(prev, value);
                    curr = System.Threading.Interlocked.CompareExchange(ref propertyChanged, next, prev);
                }
                while (object.ReferenceEquals(curr, prev) != true);
            }
        }
        
        /// <summary>
        /// Oznamit prirazeni a pripadne zmenu hodnoty k property
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "")
        {
            // A throwing subscriber is only traced, so a property setter never fails because of a
            // handler.
            try
            {
                if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e) {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs after the handlers, whether they threw, succeeded or none were attached.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Created lazily by the AccessControl getter.
        /// </summary>
        private AccessControl _AccessControl;

        private AccessControl _AccessControlPrev;

        /// <summary>
        /// Kontrola pristupu
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore()]
        public AccessControl AccessControl
        {
            get
            {
                // The ??= pattern creates the object on first read, so the getter never returns
                // null.
                return this._AccessControl ?? (this._AccessControl = new AccessControl());
            }
        }
        
        /// <summary>
        /// Předchozí verze kontroly pristupu
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore()]
        public AccessControl AccessControlPrev
        {
            get
            {
                // Same lazy creation as AccessControl, kept in a separate instance.
                return this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl());
            }
        }

        /// <summary>
        /// Nastavi tridu defaultnimi instancnimi atributy a vychozimi hodnotami
        /// </summary>
        public ncmpatmlVetaType()
        {
            // Runs InitDefaults so that a freshly constructed record starts from its default
            // values.
            InitDefaults();
        }

        /// <summary>
        /// Nastavi tridu defaultnimi instancnimi atributy a vychozimi hodnotami
        /// </summary>
        public ncmpatmlVetaType(bool initDefaults)
        {
            // Passing false skips InitDefaults. GetActions uses this to get an all-null baseline
            // to diff a new record against.
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Nastavi instancni atributy a vychozi hodnoty
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Zpracuje akci d nad docasnou strukturou a preda jeji hodnotu prislusne property
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null Path becomes "", so the character indexing below cannot throw. The exact
            // comparisons still use action.Path, and a null path matches nothing.
            string docActType = action.Path ?? "";
            // Branches on the first character before the exact comparisons. For example,
            // "plati_do" starts with 'p' and is not "poradi". Its characters 1 to 5 spell "lati_",
            // so it reaches the date branch and is stored from DateValue. Paths matching no field,
            // such as "n99", are ignored silently.
            if (action.Path == "klic")
            {
                // String fields take StringValue of the action value's first choice, and the two
                // date fields take DateValue.
                this.klic = action.Value._choice_0.StringValue;
            }
            else if (docActType.Length >= 1 && docActType[0] == 'n')
            {
                if (action.Path == "n32")
                {
                    this.n32 = action.Value._choice_0.StringValue;
                }
                else if (action.Path == "n55")
                {
                    this.n55 = action.Value._choice_0.StringValue;
                }
            }
            else if (docActType.Length >= 1 && docActType[0] == 'p')
            {
                if (action.Path == "poradi")
                {
                    this.poradi = action.Value._choice_0.StringValue;
                }
                else if (docActType.Length >= 6 && docActType[1] == 'l' && docActType[2] == 'a' && docActType[3] == 't' && docActType[4] == 'i' && docActType[5] == '_')
                {
                    if (action.Path == "plati_od")
                    {
                        this.plati_od = action.Value._choice_0.DateValue;
                    }
                    else if (action.Path == "plati_do")
                    {
                        this.plati_do = action.Value._choice_0.DateValue;
                    }
                }
            }
        }
        
        /// <summary>
        /// Vytvori akce d aktualizujici strukturu tak aby odpovidala strukture newVersion
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // The cast throws InvalidCastException for an object of another type. A null argument
            // stays null and leads to the creation path of the typed overload.
            return GetActions(ctx, ((ncmpatmlVetaType)(newVersion)));
        }
        
        /// <summary>
        /// Vytvori akce d aktualizujici strukturu tak aby odpovidala strukture newVersion
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, ncmpatmlVetaType newVersion)
        {
            // Entries are appended in field order: klic, n32, n55, poradi, plati_od, plati_do.
            List<DocumentAction> list = new List<DocumentAction>();
            ncmpatmlVetaType oldVersion = this;
            // A null newVersion means "describe this record as newly created". A create entry is
            // added, then a blank instance built without defaults is diffed against this one, so
            // each non-null field produces one AddUpdate from null. Example: klic "AB" with all
            // other fields null gives the create entry plus a single update for klic.
            if (newVersion == null)
            {
                oldVersion = new ncmpatmlVetaType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(list, this);
                list.AddRange(oldVersion.GetActions(ctx, newVersion));
                return list;
            }
            // Strings compare by value with !=, so only fields whose content differs produce an
            // entry. Identical records give an empty list.
            if (oldVersion.klic != newVersion.klic)
            {
                UtilIVersioned.AddUpdate(list, "klic", oldVersion.klic, newVersion.klic);
            }
            if (oldVersion.n32 != newVersion.n32)
            {
                UtilIVersioned.AddUpdate(list, "n32", oldVersion.n32, newVersion.n32);
            }
            if (oldVersion.n55 != newVersion.n55)
            {
                UtilIVersioned.AddUpdate(list, "n55", oldVersion.n55, newVersion.n55);
            }
            if (oldVersion.poradi != newVersion.poradi)
            {
                UtilIVersioned.AddUpdate(list, "poradi", oldVersion.poradi, newVersion.poradi);
            }
            // For the nullable dates, != counts a null on one side and a value on the other as a
            // change.
            if (oldVersion.plati_od != newVersion.plati_od)
            {
                UtilIVersioned.AddUpdate(list, "plati_od", oldVersion.plati_od, newVersion.plati_od);
            }
            if (oldVersion.plati_do != newVersion.plati_do)
            {
                UtilIVersioned.AddUpdate(list, "plati_do", oldVersion.plati_do, newVersion.plati_do);
            }
            return list;
        }

        /// <summary>
        /// Protected backing field. Assigning it directly bypasses the setter and raises no change
        /// notification.
        /// </summary>
        protected string _klic;
        
        /// <summary>
        /// Klíč vazby podle prvku klic.c&lt;br /&gt;
        /// &lt;i&gt;Povinnost:&lt;/i&gt; Povinný&lt;br /&gt;
        /// Naplní se zkráceným popisem struktury.
        /// </summary>
        [MaxLength(8)]
        [FieldAttribute(MinLength=1, MaxLength=8, Required=true, Optional=false, Label="klic", NodeUri="ncmpatmlVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName="klic")]
        [DataMember(Name="klic")]
        public string klic
        {
            get
            {
                return this._klic;
            }
            set
            {
                // Setting the same value again raises no PropertyChanged and no listener call.
                if (value != this._klic)
                {
                    this._klic = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Optional. Null means the attribute is absent, and validation then skips it.
        /// </summary>
        protected string _n32;
        
        /// <summary>
        /// Prvek pro (do 32 znaků).&lt;br /&gt;
        /// &lt;i&gt;Povinnost:&lt;/i&gt; Nepovinný&lt;br /&gt;
        /// Naplní se reálným textem popisujícím obsah položky klic pro 32-znakový hlavičkový údaj.
        /// </summary>
        [MaxLength(32)]
        [FieldAttribute(MinLength=1, MaxLength=32, Optional=true, Label="n32", NodeUri="ncmpatmlVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName="n32")]
        [DataMember(Name="n32")]
        public string n32
        {
            get
            {
                return this._n32;
            }
            set
            {
                if (value != this._n32)
                {
                    this._n32 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Optional. Null means the attribute is absent, and validation then skips it.
        /// </summary>
        protected string _n55;
        
        /// <summary>
        /// Prvek pro (do 55 znaků).&lt;br /&gt;
        /// &lt;i&gt;Povinnost:&lt;/i&gt; Nepovinný&lt;br /&gt;
        /// Naplní se reálným textem popisujícím obsah položky klic pro 55-znakový hlavičkový údaj.
        /// </summary>
        [MaxLength(55)]
        [FieldAttribute(MinLength=1, MaxLength=55, Optional=true, Label="n55", NodeUri="ncmpatmlVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName="n55")]
        [DataMember(Name="n55")]
        public string n55
        {
            get
            {
                return this._n55;
            }
            set
            {
                if (value != this._n55)
                {
                    this._n55 = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Kept as a string, not a number. Validation checks only its length, 1 to 6 characters,
        /// when it is set.
        /// </summary>
        protected string _poradi;
        
        /// <summary>
        /// Pořadové číslo položky vD.&lt;br /&gt;
        /// &lt;i&gt;Povinnost:&lt;/i&gt; Nepovinný&lt;br /&gt;
        /// Autonumber – AUTONUMERIC(1,1) položek žlutých přechodů pro identifikaci předávaného bloku (je unikátní v rámci dokumentace).
        /// </summary>
        [MaxLength(6)]
        [FieldAttribute(MinLength=1, MaxLength=6, Optional=true, Label="poradi", NodeUri="ncmpatmlVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [XmlAttribute(AttributeName="poradi")]
        [DataMember(Name="poradi")]
        public string poradi
        {
            get
            {
                return this._poradi;
            }
            set
            {
                if (value != this._poradi)
                {
                    this._poradi = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The property has no XmlAttribute mapping, so its XML attribute is written by Serialize
        /// through XmlConvertAtomic and read by Deserialize through Date.Parse.
        /// </summary>
        protected Date? _plati_od;

        [FieldAttribute(Optional=true, Label="plati_od", NodeUri="ncmpatmlVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name="plati_od")]
        public Date? plati_od
        {
            get
            {
                return this._plati_od;
            }
            set
            {
                // Nullable comparison treats null-to-value and value-to-null as changes.
                if (value != this._plati_od)
                {
                    this._plati_od = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Handled the same way as plati_od: serialized manually and diffed with a nullable
        /// comparison.
        /// </summary>
        protected Date? _plati_do;

        [FieldAttribute(Optional=true, Label="plati_do", NodeUri="ncmpatmlVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [DataMember(Name="plati_do")]
        public Date? plati_do
        {
            get
            {
                return this._plati_do;
            }
            set
            {
                if (value != this._plati_do)
                {
                    this._plati_do = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// A plain reference slot. Setting it raises no change notification, and this class does
        /// not read it.
        /// </summary>
        [FieldAttribute(Required=true, Optional=false, NodeUri="ncmpatmlVetaType:__Parent")]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore()]
        public object __Parent
        {
            get => parent;
            set => parent = value;
        }
        private object parent;

        /// <summary>
        /// A plain slot with no change notification. Neither serialization, GetActions nor ToNode
        /// includes it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [XmlIgnore()]
        public BlockType Block {
            get => block;
            set => block = value;
        }
        private BlockType block;

        /// <summary>
        /// Textová reprezentace objektu
        /// </summary>
        public override string ToString()
        {
            // Null strings become "", and Nullable.ToString gives "" for a missing date. Empty
            // entries are filtered out before joining with ", ". Example: klic "K1", poradi "3",
            // everything else null gives "K1, 3".
            string[] strVals = new string[] {
                klic??"", n32??"", n55??"", poradi??"", plati_od.ToString(), plati_do.ToString()
            };
            return LinqUtil.Join(strVals.Where(o => o != ""), ", ");
        }
        
        /// <summary>
        /// Serializace datové části objektu včetně objektů tříd dědičnosti.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // Writes only attributes, in no namespace. The caller must have opened an element and
            // written no content yet, because XmlWriter accepts attributes only there.
            XmlUtil.WriteAttribute(xw, klic, "klic", "");
            XmlUtil.WriteAttribute(xw, n32, "n32", "");
            XmlUtil.WriteAttribute(xw, n55, "n55", "");
            XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
            // Dates go through XmlConvertAtomic to get their XML text form.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
        }
        
        /// <summary>
        /// Serializace objektu včetně elementu (name="ncmpatmlVetaType")
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Opens the element so that the attributes written by Serialize attach to it, then
            // closes it. The element therefore always has no children.
            xw.WriteStartElement("ncmpatmlVetaType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Metoda indikující, zda je možné pro aktuální element z XmlReader zavolat statickou metodu z této třídy, která dokáže nativně deserializovat primární data objektu této třídy.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only when the reader sits on a start element whose local name and namespace
            // both match. Attribute, text and end nodes never match.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// Statická metoda pro nativní deserializaci primárních dat objektu této třídy.
        /// </summary>
        public static ncmpatmlVetaType Deserialize(XmlReaderEx xr)
        {
            // Uses the default constructor, so InitDefaults runs before any attribute overwrites a
            // value.
            ncmpatmlVetaType o = new ncmpatmlVetaType();
            // Each attribute is optional. MoveToAttribute returns false when it is absent, leaving
            // that property at its default. Try receives the schema path and the same number that
            // validation reports as XsdLineNr for that field.
            if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1030);
            if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1031);
            if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1032);
            if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1033);
            // The text is parsed with Date.Parse inside Try, so a malformed date goes through the
            // same Try call as the other attributes.
            if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1034);
            if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 1035);
            // Returns from the last attribute to the element itself, so that IsEmptyElement and
            // Depth describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Content is skipped by depth. Example: the element at depth 2 with a child at
                // depth 3. The first Read lands on the child, the loop reads until the end tag
                // back at depth 2, and then stops.
                int initDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read(); // go to first child element
                // If the first node after the start tag is already the end tag, there is nothing
                // to skip.
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    while (xr.Read() && xr.Depth != initDepth) {
                        // skip everything until end of this element
                    }
                }
            }
            else
            {
                // For an empty element, ObjectParsingStart is still called, so both branches
                // report the start before the final Read.
                xr.ObjectParsingStart(o);
            }
            // Moves past the end tag, or past the empty element, so the caller continues at the
            // next sibling. ObjectParsingEnd follows only after that.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Validuje všechny property v této třídě a v jejích bázových třídách s daty ze zdrojové struktury.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The before-hook and the final ctx.Validate run only at the outermost call. A derived
            // class that calls this with calledFromDerived true gets exactly one bracketing pair.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            this.ValidateKlic(ctx, path);
            this.ValidateN32(ctx, path);
            this.ValidateN55(ctx, path);
            this.ValidatePoradi(ctx, path);
            this.ValidatePlati_od(ctx, path);
            this.ValidatePlati_do(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Validace property klic.
        /// </summary>
        public void ValidateKlic(ValidationContext ctx, string path = null)
        {
            // klic is required. Null gives a single Required violation. Otherwise the length must
            // be 1 to 8; for example "" is reported as MinLength with actual length 0. A null path
            // simply yields "[@klic]".
            if (this.klic != null)
            {
                if (this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1030 });
                if (this.klic.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@klic]", "MaxLength", "8", this.klic.Length, this.klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1030 });
            }
            else
            {
                ctx.AddViolation(new SchemaViolation(path+"[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1030 });
            }
        }
        
        /// <summary>
        /// Validace property n32.
        /// </summary>
        public void ValidateN32(ValidationContext ctx, string path = null)
        {
            // Optional, so null yields nothing. Example: a 40-character value gives one MaxLength
            // violation carrying "32" and 40.
            if (this.n32 != null)
            {
                if (this.n32.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MinLength", "1", this.n32.Length, this.n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1031 });
                if (this.n32.Length > 32) ctx.AddViolation(new SchemaViolation(path+"[@n32]", "MaxLength", "32", this.n32.Length, this.n32) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1031 });
            }
        }
        
        /// <summary>
        /// Validace property n55.
        /// </summary>
        public void ValidateN55(ValidationContext ctx, string path = null)
        {
            // Optional, so null yields nothing. A set value must be 1 to 55 characters long.
            if (this.n55 != null)
            {
                if (this.n55.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MinLength", "1", this.n55.Length, this.n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1032 });
                if (this.n55.Length > 55) ctx.AddViolation(new SchemaViolation(path+"[@n55]", "MaxLength", "55", this.n55.Length, this.n55) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1032 });
            }
        }
        
        /// <summary>
        /// Validace property poradi.
        /// </summary>
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            // Optional, so null yields nothing. A set value must be 1 to 6 characters long.
            if (this.poradi != null)
            {
                if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1033 });
                if (this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1033 });
            }
        }
        
        /// <summary>
        /// Validace property plati_od.
        /// </summary>
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            // The validity dates carry no checks here; null and set values both produce no
            // violation.
            if (this.plati_od.HasValue)
            {
            }
        }
        
        /// <summary>
        /// Validace property plati_do.
        /// </summary>
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            if (this.plati_do.HasValue)
            {
            }
        }

        /// <summary>
        /// Builds a display tree of name and value nodes. When no mapping context is given, a fresh
        /// one is created, so each top-level call starts with nothing mapped.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new MappingContextBase();
            if (_n == null) _n = new Node() { Name = "ncmpatmlVetaType" };
            Node nt;
            // If this object was already mapped in the context, the existing node's children are
            // copied instead of rebuilt, so an object reached twice is described once.
            if (ctx.TryGetNode(this, out nt))
            {
                _n.AddChildrenFromTypeNode(nt);
                return _n;
            }
            // The object is registered before its children are added, so any later lookup for this
            // object during the same mapping finds the node.
            ctx.AddNode(this, _n);
            // klic is always added, because it is required (MinOccurs 1), even when null, in which
            // case its Value is "". Each optional field appears only when set.
            _n.Add(new Node { Name = "klic", Label = @"klic", Value = klic??"", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1  });
            if (n32 != null) _n.Add(new Node { Name = "n32", Label = @"n32", Value = n32??"", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1  });
            if (n55 != null) _n.Add(new Node { Name = "n55", Label = @"n55", Value = n55??"", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1  });
            if (poradi != null) _n.Add(new Node { Name = "poradi", Label = @"poradi", Value = poradi??"", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1  });
            if (plati_od.HasValue) _n.Add(new Node { Name = "plati_od", Label = @"plati_od", Value = plati_od.ToString(), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1  });
            if (plati_do.HasValue) _n.Add(new Node { Name = "plati_do", Label = @"plati_do", Value = plati_do.ToString(), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1  });
            // Links the node back to this record, so code holding the tree can reach the source
            // object.
            _n.ValueObj = this;
            return _n;
        }
    }
}
