/*
 * Holds one entry of a code list: a required code, description and start-of-validity date, plus an
 * optional end date, logical order and abbreviation. It reads and writes the entry as XML
 * attributes, checks it against length and required rules, and builds field-level change actions.
 * It applies incoming actions by path, turns the entry into a Node tree, and raises change events
 * whenever a property setter stores a different value. Deserialize fills the object through these
 * same setters, so events fire while parsing too.
 */
namespace Dasta4.Uzis
{
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using Dasta4.Uzis;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System;
    using System.Runtime.CompilerServices;

    [DataContract(Name="ciselnikZkratkaVetaType", Namespace="")]
    [Field(NodeUri="ciselnikZkratkaVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public class ciselnikZkratkaVetaType : INativeSerializable, IValidatable, IVersioned<ciselnikZkratkaVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        /// <summary>
        /// The parameterless constructor always runs InitDefaults, so derived types that override
        /// it get their defaults even when created by Deserialize.
        /// </summary>
        public ciselnikZkratkaVetaType()
        {
            InitDefaults();
        }
        
        /// <summary>
        /// Passing false skips InitDefaults and leaves every field null. GetActions relies on this
        /// to get a blank baseline to compare against.
        /// </summary>
        public ciselnikZkratkaVetaType(bool initDefaults)
        {
            if(initDefaults)
                InitDefaults();
        }
        
        /// <summary>
        /// Empty here and virtual, so derived types can override it to preset values. Both
        /// constructors call it unless told not to.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName supplies the calling property's name, so setters call this without
        /// arguments. A handler that throws is caught and written to the trace, and NotifyListener
        /// still runs after it.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try
			{
				if(PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}catch(Exception ex) {System.Diagnostics.Trace.WriteLine(ex.ToString());}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serializuje objekt 'ciselnikZkratkaVetaType' do proudu XmlWriter.
        /// Metoda smi byt pouzita pouze pro rychlou formu serializace tohoto konkretniho typu objektu.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // Writes only attributes, in a fixed order, so the caller must already have opened the
            // element; SerializeAsElement does that. The two dates go through XmlConvertAtomic to
            // get their text form.
            XmlUtil.WriteAttribute(xw, kod, "kod");
            XmlUtil.WriteAttribute(xw, popis, "popis");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do");
            XmlUtil.WriteAttribute(xw, poradi, "poradi");
            XmlUtil.WriteAttribute(xw, zkratka, "zkratka");
        }
        
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            // Uses the type name as the element name in the empty namespace. Compare
            // CanDeserialize, which checks whatever name and namespace the caller passes in.
            xw.WriteStartElement("ciselnikZkratkaVetaType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        // Deserializace objektu ciselnikZkratkaVetaType
        public static ciselnikZkratkaVetaType Deserialize(XmlReaderEx xr)
        {
            // The new object runs InitDefaults first, and any attribute found below then
            // overwrites its default through the property setter.
            ciselnikZkratkaVetaType o = new ciselnikZkratkaVetaType();
            if(xr.MoveToAttribute("kod", ""))
                xr.Try(() => o.kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 177);
            if(xr.MoveToAttribute("popis", ""))
                xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 182);
            if(xr.MoveToAttribute("plati_od", ""))
                xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 187);
            if(xr.MoveToAttribute("plati_do", ""))
                xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 192);
            if(xr.MoveToAttribute("poradi", ""))
                xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 193);
            if(xr.MoveToAttribute("zkratka", ""))
                xr.Try(() => o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 383);
            // Goes back from the last attribute to the element node, so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if(!xr.IsEmptyElement)
            {
                // The element's depth marks where to stop. Any child content is read past without
                // being stored, because this type has only attributes.
                int curDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
                // After the first Read, an element such as <x ...></x> is already on its end tag
                // and nothing is skipped. Otherwise reading continues until the reader returns to
                // the starting depth, which is the matching end tag.
                if(xr.NodeType != XmlNodeType.EndElement)
                {
                    while(xr.Read() && (xr.Depth != curDepth))
                    {
                    }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past a self-closing element, so the reader is on the next
            // sibling when ObjectParsingEnd is called and the method returns.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        // Kontrola, zda je mozne objekt ciselnikZkratkaVetaType deserializovat
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // Returns false for attributes, text and end tags even when the name matches, because
            // NodeType must be Element.
            return (((xr.NamespaceURI == ns) && (xr.LocalName == localName)) && (xr.NodeType == XmlNodeType.Element));
        }
        
        /// <summary>
        /// Validuje datovy typ ciselnikZkratkaVetaType a na konec pridava informace o vyskytu chyby do ctx
        /// </summary>
        /// <param name="ctx">Kontext validace</param>
        /// <param name="anonymous">TRUE - datovy typ neobsahuje informace o umisteni v jinem datovem typu</param>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived=false, int? index = 0)
        {
            // A derived type that validates its own fields and then calls this with
            // calledFromDerived true prevents the before and after hooks from running twice.
            if(!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            // Each check adds violations to ctx and never stops early, so one call can report
            // problems in several attributes at once.
            ValidateKod(ctx, path);
            ValidatePopis(ctx, path);
            ValidatePlati_od(ctx, path);
            ValidatePlati_do(ctx, path);
            ValidatePoradi(ctx, path);
            ValidateZkratka(ctx, path);
            if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        public void ValidateKod(ValidationContext ctx, string path = null)
        {
            // Required, 1 to 30 characters. A null value gives only a Required violation. An empty
            // string gives a MinLength violation with limit "1" and actual length 0.
            if((kod != null))
            {
                if((kod.Length < 1))
                    ctx.AddViolation(new SchemaViolation(path+"[@kod]", "MinLength", "1", kod.Length, kod){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=177});
                if((kod.Length > 30))
                    ctx.AddViolation(new SchemaViolation(path+"[@kod]", "MaxLength", "30", kod.Length, kod){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=177});
            }
            else
                ctx.AddViolation(new SchemaViolation(path+"[@kod]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=177});
        }
        
        public void ValidatePopis(ValidationContext ctx, string path = null)
        {
            // Required, 1 to 255 characters. The violation records the limit, the actual length
            // and the value itself.
            if((popis != null))
            {
                if((popis.Length < 1))
                    ctx.AddViolation(new SchemaViolation(path+"[@popis]", "MinLength", "1", popis.Length, popis){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=182});
                if((popis.Length > 255))
                    ctx.AddViolation(new SchemaViolation(path+"[@popis]", "MaxLength", "255", popis.Length, popis){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=182});
            }
            else
                ctx.AddViolation(new SchemaViolation(path+"[@popis]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=182});
        }
        
        public void ValidatePlati_od(ValidationContext ctx, string path = null)
        {
            // Only presence is checked. A missing start date gives a Required violation, and the
            // date value itself is not checked.
            if((plati_od != null))
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(path+"[@plati_od]", "Required", null, null, null){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=187});
        }
        
        public void ValidatePlati_do(ValidationContext ctx, string path = null)
        {
            // The end date is optional and no rule is checked for it, so this method never adds a
            // violation.
            if((plati_do != null))
            {
            }
        }
        
        public void ValidatePoradi(ValidationContext ctx, string path = null)
        {
            // Optional, so null passes. When a value is present it must have 1 to 6 characters, so
            // a 7-character value gives a MaxLength violation with limit "6" and actual length 7.
            if((poradi != null))
            {
                if((poradi.Length < 1))
                    ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MinLength", "1", poradi.Length, poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=193});
                if((poradi.Length > 6))
                    ctx.AddViolation(new SchemaViolation(path+"[@poradi]", "MaxLength", "6", poradi.Length, poradi){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=193});
            }
        }
        
        public void ValidateZkratka(ValidationContext ctx, string path = null)
        {
            // Optional. For example, "ABCD" has length 4, which is over 3, so one MaxLength
            // violation is added with limit "3", actual length 4 and the value "ABCD".
            if((zkratka != null))
            {
                if((zkratka.Length < 1))
                    ctx.AddViolation(new SchemaViolation(path+"[@zkratka]", "MinLength", "1", zkratka.Length, zkratka){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=383});
                if((zkratka.Length > 3))
                    ctx.AddViolation(new SchemaViolation(path+"[@zkratka]", "MaxLength", "3", zkratka.Length, zkratka){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=383});
            }
        }
        
        [NotMapped]
        [XmlIgnore]
        public BlockType Block { get; set; } = null;
        
        private AccessControl _AccessControl;
        
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl
        {
            get
            {
                // Created the first time it is read, so this getter never returns null. Later
                // reads return the same instance.
                if(_AccessControl == null)
                    _AccessControl = new AccessControl();
                return _AccessControl;
            }
        }
        
        private AccessControl _AccessControlPrev;
        
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev
        {
            get
            {
                // Created lazily in the same way as AccessControl but kept as a separate instance.
                if(_AccessControlPrev == null)
                    _AccessControlPrev = new AccessControl();
                return _AccessControlPrev;
            }
        }
        
        public void ProcessDocumentAction(DocumentActionType action)
        {
            // A null path becomes empty, matches no branch and changes nothing. Any path that is
            // not one of the six attribute names is also ignored without an error.
            string p = action.Path ?? "";
            // Paths are matched character by character, splitting first on the opening letter. For
            // example, "plati_do" has length 8, starts with 'p' followed by "lati_", and ends in
            // 'd','o', so it sets plati_do.
            if(p.Length == 3 && p[0] == 'k' && p[1] == 'o' && p[2] == 'd')
                kod = action.Value._choice_0.StringValue;
            else if(p.Length >= 1 && p[0] == 'p')
            {
                // Both "popis" and "poradi" start with "po", so length and the later letters
                // decide between them.
                if(p.Length >= 2 && p[1] == 'o')
                {
                    if(p.Length == 5 && p[2] == 'p' && p[3] == 'i' && p[4] == 's')
                        popis = action.Value._choice_0.StringValue;
                    else if(p.Length == 6 && p[2] == 'r' && p[3] == 'a' && p[4] == 'd' && p[5] == 'i')
                        poradi = action.Value._choice_0.StringValue;
                }
                else if(p.Length >= 6 && p[1] == 'l' && p[2] == 'a' && p[3] == 't' && p[4] == 'i' && p[5] == '_')
                {
                    // plati_od reads DateValue.Value, so an action carrying no date throws
                    // InvalidOperationException here. plati_do takes the nullable value as it is
                    // and can be set back to null.
                    if(p.Length == 8 && p[6] == 'o' && p[7] == 'd')
                        plati_od = action.Value._choice_0.DateValue.Value;
                    else if(p.Length == 8 && p[6] == 'd' && p[7] == 'o')
                        plati_do = action.Value._choice_0.DateValue;
                }
            }
            else if(p.Length == 7 && p[0] == 'z' && p[1] == 'k' && p[2] == 'r' && p[3] == 'a' && p[4] == 't' && p[5] == 'k' && p[6] == 'a')
                zkratka = action.Value._choice_0.StringValue;
        }
        
        /// <summary>
        /// Porovna tento objekt s objektem newVersion, z vysledku srovnani udela Akce pro Update serveru
        /// </summary>
        /// <param name="ctx">Kontext pro Akce</param>
        /// <param name="newVersion">Objekt 'ciselnikZkratkaVetaType' obsahujici stejne objekty ktere maji byt plneny novou verzi</param>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A newVersion of another type throws InvalidCastException. A null newVersion passes
            // through as null and leads to the create branch.
            return GetActions(ctx, (ciselnikZkratkaVetaType)newVersion);
        }
        public List<DocumentAction> GetActions(ActionsContext ctx, ciselnikZkratkaVetaType newVersion)
        {
            List<DocumentAction> actions = new List<DocumentAction>();
            ciselnikZkratkaVetaType atObj = this;
            // With no new version, this object counts as newly created. A create action comes
            // first, and then a blank instance is compared with this one, so each field that is
            // non-null here becomes an update from null to its value.
            if(newVersion == null)
            {
                atObj = new ciselnikZkratkaVetaType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(atObj.GetActions(ctx, newVersion));
                return actions;
            }
            // Strings are compared by value and the dates with nullable equality, so only fields
            // that actually changed produce an update. Each update carries the attribute name and
            // the old and new values.
            if(atObj.kod != newVersion.kod)
                actions.AddUpdate("kod", atObj.kod, newVersion.kod);
            if(atObj.popis != newVersion.popis)
                actions.AddUpdate("popis", atObj.popis, newVersion.popis);
            if(atObj.plati_od != newVersion.plati_od)
                actions.AddUpdate("plati_od", atObj.plati_od, newVersion.plati_od);
            if(atObj.plati_do != newVersion.plati_do)
                actions.AddUpdate("plati_do", atObj.plati_do, newVersion.plati_do);
            if(atObj.poradi != newVersion.poradi)
                actions.AddUpdate("poradi", atObj.poradi, newVersion.poradi);
            if(atObj.zkratka != newVersion.zkratka)
                actions.AddUpdate("zkratka", atObj.zkratka, newVersion.zkratka);
            return actions;
        }
        
        /// <summary>
        /// Backing fields are protected so derived types can read them or set them without raising
        /// a change event.
        /// </summary>
        protected string _kod;
        
        /// <summary>
        /// Kód položky
        /// </summary>
        [DataMember(Name="kod")]
        [XmlAttribute(AttributeName="kod")]
        [Field(Label="kod", Description="Kód položky", MinLength=1, MaxLength=30, Required=true, Optional=false, NodeUri="ciselnikZkratkaVetaType:kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [MaxLength(30)]
        public string kod
        {
            get
            {
                return _kod;
            }
            set
            {
                // Assigning the current value again raises no event. Only a real change notifies
                // listeners.
                if(value != _kod)
                {
                    _kod = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected string _popis;
        
        /// <summary>
        /// Popis položky
        /// </summary>
        [DataMember(Name="popis")]
        [XmlAttribute(AttributeName="popis")]
        [Field(Label="popis", Description="Popis položky", MinLength=1, MaxLength=255, Required=true, Optional=false, NodeUri="ciselnikZkratkaVetaType:popis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [MaxLength(255)]
        public string popis
        {
            get
            {
                return _popis;
            }
            set
            {
                if(value != _popis)
                {
                    _popis = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable even though required, so a missing date can be told apart from a set one and
        /// reported by ValidatePlati_od.
        /// </summary>
        protected Date? _plati_od;
        
        /// <summary>
        /// Platnost "Od"
        /// </summary>
        [DataMember(Name="plati_od")]
        [Field(Label="plati_od", Description="Platnost od", Required=true, Optional=false, NodeUri="ciselnikZkratkaVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public Date? plati_od
        {
            get
            {
                return _plati_od;
            }
            set
            {
                // Uses nullable equality: two dates with no value count as equal, while a date
                // with a value against none counts as a change.
                if(value != _plati_od)
                {
                    _plati_od = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected Date? _plati_do;
        
        /// <summary>
        /// Platnost "Do"
        /// </summary>
        [DataMember(Name="plati_do")]
        [Field(Label="plati_do", Optional=true, NodeUri="ciselnikZkratkaVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public Date? plati_do
        {
            get
            {
                return _plati_do;
            }
            set
            {
                if(value != _plati_do)
                {
                    _plati_do = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected string _poradi;
        
        /// <summary>
        /// Logické pořadí
        /// </summary>
        [XmlAttribute(AttributeName="poradi")]
        [DataMember(Name="poradi")]
        [Field(Label="poradi", Description="Logické pořadí", MinLength=1, MaxLength=6, Optional=true, NodeUri="ciselnikZkratkaVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [MaxLength(6)]
        public string poradi
        {
            get
            {
                return _poradi;
            }
            set
            {
                if(value != _poradi)
                {
                    _poradi = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        protected string _zkratka;
        
        /// <summary>
        /// Zkratka položky
        /// </summary>
        [DataMember(Name="zkratka")]
        [Field(Label="zkratka", Description="Zkratka položky", MinLength=1, MaxLength=3, Optional=true, NodeUri="ciselnikZkratkaVetaType:zkratka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName="zkratka")]
        [MaxLength(3)]
        public string zkratka
        {
            get
            {
                return _zkratka;
            }
            set
            {
                if(value != _zkratka)
                {
                    _zkratka = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        [NotMapped]
        [XmlIgnore]
        [XmlElement(ElementName="__Parent")]
        [DataMember(Name="__Parent")]
        [Field(Required=true, Optional=false, NodeUri="ciselnikZkratkaVetaType:__Parent")]
        public object __Parent { get; set; } = null;
        
        // Retezcova reprezentace objektu ciselnikZkratkaVetaType: neprazdne hodnoty polozek oddelene carkami
        public override string ToString()
        {
            // Null strings become empty, and a Nullable date with no value also prints as empty,
            // so the filter drops all of them. For example, kod "A", popis "B" and nothing else
            // gives "A, B".
            return string.Join(", ", (new string[]{kod ?? "", popis ?? "", plati_od.ToString() ?? "", plati_do.ToString() ?? "", poradi ?? "", zkratka ?? ""}).Where((o) => o != ""));
        }
        
        public virtual Node ToNode(Node _n=null,INodeMap ctx=null)
        {
            // Without a context, a new one is made, and reuse of already mapped objects only works
            // within that call.
            if(ctx == null)
                ctx = new MappingContextBase();
            if(_n == null)
                _n = new Node(){Name="ciselnikZkratkaVetaType"};
            Node xn;
            // An object already in the map is not expanded again. Its existing node's children are
            // copied into _n instead, so an object reached twice is not walked a second time.
            if(ctx.TryGetNode(this, out xn))
            {
                _n.AddChildrenFromTypeNode(xn);
                return _n;
            }
            // Registered before the children are added, so any later request for this object
            // inside the same mapping finds it.
            ctx.AddNode(this, _n);
            // Required fields are always added with MinOccurs 1, even when null, in which case
            // their Value is empty and ValueObj is null.
            _n.Add(new Node(){Name="kod", Label="kod", Description="Kód položky", Value=kod ?? "", ValueObj=kod, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node(){Name="popis", Label="popis", Description="Popis položky", Value=popis ?? "", ValueObj=popis, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node(){Name="plati_od", Label="plati_od", Description="Platnost od", Value=plati_od.ToString() ?? "", ValueObj=plati_od, MinOccurs=1, MaxOccurs=1});
            // Optional fields get a node only when they hold a value, and are marked MinOccurs 0.
            if(plati_do != null)
                _n.Add(new Node(){Name="plati_do", Label="plati_do", Value=plati_do.ToString() ?? "", ValueObj=plati_do, MinOccurs=0, MaxOccurs=1});
            if(poradi != null)
                _n.Add(new Node(){Name="poradi", Label="poradi", Description="Logické pořadí", Value=poradi ?? "", ValueObj=poradi, MinOccurs=0, MaxOccurs=1});
            if(zkratka != null)
                _n.Add(new Node(){Name="zkratka", Label="zkratka", Description="Zkratka položky", Value=zkratka ?? "", ValueObj=zkratka, MinOccurs=0, MaxOccurs=1});
            // The node keeps a reference to this object, so code reading the tree can get back to
            // the entry.
            _n.ValueObj = this;
            return _n;
        }
    }
}
