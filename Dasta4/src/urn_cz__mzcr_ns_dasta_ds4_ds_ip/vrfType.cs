/*
 * Holds one record made of a required code string hodnota_kod, optional strings hodnota_text and
 * pozn, optional child objects nazvy and vrfAny, and an optional integer s_hodn_ko limited to
 * -4..4. It converts that record between several forms: XML through Serialize and Deserialize, a
 * tree through ToNode, other object models through the CopyTo overloads, and lists of path-keyed
 * edits. GetActions produces those edits by diffing two versions, and ProcessDocumentAction
 * replays them using the same field names as paths. Each of the six data-property setters raises
 * change notifications, and the two object setters also set __Parent on the new child. Validate
 * collects schema violations in a context rather than throwing.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;

    /// <summary>
    /// *vrf - vyšetření laboratorní pro formalizované textové hodnoty
    /// </summary>
    [DataContract(Name="vrfType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
    [Field(Label="*vrf - vyšetření laboratorní pro formalizované textové hodnoty", Description="Sdělované laboratorní vyšetření pacienta pro textové formalizované hodnoty (vázané k jedné události).", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrfType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    public class vrfType : INativeSerializable, IValidatable, IVersioned<vrfType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing store for the PropertyChanged event; the custom add/remove accessors below
        /// update it with compare-and-swap, and NotifyPropertyChanged reads it directly.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;

        #region bound fields
        /// <summary>
        /// Child object field; the property setter below, not direct assignment, is what sets its
        /// __Parent back-link and raises notifications.
        /// </summary>
        protected nazvyType _nazvy = null;
        /// <summary>
        ///  nadpisy pro tvorbu nálezů
        ///  pokyny: lze přebírat přímo z NČLP nebo použít lokální názvy z LČLP
        ///  poznámky: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABU.htm#nazvy_pozn">nazvy - poznámky</a>
        /// </summary>
        [Field(Label="nadpisy pro tvorbu nálezů", Description="pokyny: lze přebírat přímo z NČLP nebo použít lokální názvy z LČLP poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#nazvy_pozn\">nazvy - poznámky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrfType:nazvy", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="nazvy")]
        [DataMember(Name="nazvy")]
        public nazvyType nazvy
        {
            get
            {
                return _nazvy;
            }
            set
            {
                // Setting the same reference again does nothing, so no duplicate notification is
                // raised and __Parent is not touched.
                if (value != this._nazvy)
                {
                    _nazvy = value;
                    // A null child has no parent to set; the previously assigned child keeps its
                    // old __Parent value.
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged("nazvy");
                }
            }
        }

        /// <summary>
        /// Required by validation (1 to 16 characters), but null is allowed while the object is
        /// being built or parsed.
        /// </summary>
        protected string _hodnota_kod = null;
        /// <summary>
        /// hodnota výsledku kódem (vlastní výsledek)
        /// pokyny: 
        /// 1 .text bude vybrán z MTV na základě zaslaného klíče “hodnota_kod”
        /// 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABU.htm#hodnota_kod_pok">hodnota_kod - pokyny</a>
        /// </summary>
        [XmlElement(ElementName="hodnota_kod")]
        [Field(Label="hodnota výsledku kódem (vlastní výsledek)", MinLength=(int)1, MaxLength=(int)16, Description="pokyny: 1 .text bude vybrán z MTV na základě zaslaného klíče “hodnota_kod” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#hodnota_kod_pok\">hodnota_kod - pokyny</a>", Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrfType:hodnota_kod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [MaxLength(16)]
        [DataMember(Name="hodnota_kod")]
        public string hodnota_kod
        {
            get
            {
                return _hodnota_kod;
            }
            set
            {
                // String != compares by value in C#, so assigning an equal string held in a
                // different instance does not fire notifications.
                if (value != this._hodnota_kod)
                {
                    _hodnota_kod = value;
                    NotifyPropertyChanged("hodnota_kod");
                    // hodnota_kod_RefResolver has no backing field and is computed from
                    // hodnota_kod, so bindings to it are told to refresh whenever the code
                    // changes.
                    NotifyPropertyChanged("hodnota_kod_RefResolver");
                }
            }
        }

        protected string _hodnota_text = null;
        /// <summary>
        /// hodnota výsledku textem (vlastní výsledek)
        /// pokyny: 
        /// 1. text byl vybrán z MTV na základě zasílaného klíče a je zaslán též
        /// 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABU.htm#hodnota_kod_pok">hodnota_text - pokyny</a>
        /// </summary>
        [DataMember(Name="hodnota_text")]
        [Field(Label="hodnota výsledku textem (vlastní výsledek)", MinLength=(int)1, MaxLength=(int)32, Description="pokyny: 1. text byl vybrán z MTV na základě zasílaného klíče a je zaslán též 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#hodnota_kod_pok\">hodnota_text - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrfType:hodnota_text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="hodnota_text")]
        [MaxLength(32)]
        public string hodnota_text
        {
            get
            {
                return _hodnota_text;
            }
            set
            {
                if (value != this._hodnota_text)
                {
                    _hodnota_text = value;
                    NotifyPropertyChanged("hodnota_text");
                }
            }
        }

        protected string _pozn = null;
        /// <summary>
        /// poznámka textová
        /// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABU.htm#pozn_pok">pozn - pokyny</a>
        /// </summary>
        [Field(Label="poznámka textová", MinLength=(int)1, MaxLength=(int)255, Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#pozn_pok\">pozn - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrfType:pozn", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="pozn")]
        [MaxLength(255)]
        [DataMember(Name="pozn")]
        public string pozn
        {
            get
            {
                return _pozn;
            }
            set
            {
                if (value != this._pozn)
                {
                    _pozn = value;
                    NotifyPropertyChanged("pozn");
                }
            }
        }

        /// <summary>
        /// Optional child object handled the same way as nazvy: it receives a __Parent link, is
        /// validated recursively, and is diffed with AddObjectUpdate.
        /// </summary>
        protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _vrfAny = null;
        /// <summary>
        /// firemní blok
        /// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
        /// </summary>
        [Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrfType:vrfAny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [XmlElement(ElementName="vrfAny")]
        [DataMember(Name="vrfAny")]
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType vrfAny
        {
            get
            {
                return _vrfAny;
            }
            set
            {
                if (value != this._vrfAny)
                {
                    _vrfAny = value;
                    if (value != null)
                        value.__Parent = this;
                    NotifyPropertyChanged("vrfAny");
                }
            }
        }

        /// <summary>
        /// BigInteger wrapped in Nullable, where null means the s_hodn_ko attribute is absent.
        /// Validation allows only -4 through 4 inclusive, but the setter accepts any value.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _s_hodn_ko = null;
        /// <summary>
        /// hodnocení dle kvalitativní škály (orientační)
        /// pokyny: 
        /// 1. zjednodušené fakultativní hodnocení pro některé speciální případy
        /// 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSABU.htm#s_hodn_ko_pok">s_hodn_ko - pokyny</a>
        /// </summary>
        [Field(Label="hodnocení dle kvalitativní škály (orientační)", MinInclusive=-4, MaxInclusive=4, Description="pokyny: 1. zjednodušené fakultativní hodnocení pro některé speciální případy 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#s_hodn_ko_pok\">s_hodn_ko - pokyny</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrfType:s_hodn_ko", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
        [DataMember(Name="s_hodn_ko")]
        public System.Nullable<System.Numerics.BigInteger> s_hodn_ko
        {
            get
            {
                return _s_hodn_ko;
            }
            set
            {
                // Lifted Nullable comparison: null to null counts as equal, and null to 0 counts
                // as different, so clearing a zero value still notifies.
                if (value != this._s_hodn_ko)
                {
                    _s_hodn_ko = value;
                    NotifyPropertyChanged("s_hodn_ko");
                }
            }
        }

        /// <summary>
        /// Computed lookup of the current hodnota_kod in a shared code list. The XmlIgnore and
        /// NotMapped attributes keep it out of XML serialization and persistence, and it has no
        /// setter.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        [DataMember(Name="hodnota_kod_RefResolver")]
        [XmlElement(ElementName="hodnota_kod_RefResolver")]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrfType:hodnota_kod_RefResolver")]
        public Dasta4.Nclp.nclpmtvVetaType hodnota_kod_RefResolver
        {
            get
            {
                // Without a code there is nothing to look up, so null is returned before the
                // shared code list is touched.
                if (hodnota_kod == null)
                {
                    return null;
                }
                // Searches the shared NCLPMTV VETA list, using each entry's klic16 passed through
                // TrimOrNull as the key, and matches it against the raw _hodnota_kod. The stored
                // code is not trimmed before the match.
                return DataProvider.CiselnikNclp.NCLPMTV.VETA.GetValue(_hodnota_kod, x => x.klic16.TrimOrNull());
            }
        }

        /// <summary>
        /// Offers UI bindings the list of allowed code entries; the getter returns the shared
        /// provider list itself, not a copy.
        /// </summary>
        [DataMember(Name="hodnota_kod_ValueSet")]
        [XmlElement(ElementName="hodnota_kod_ValueSet")]
        [Field(MaxOccurs=(int)2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrfType:hodnota_kod_ValueSet")]
        [XmlIgnore]
        [NotMapped]
        public BindingList<Dasta4.Nclp.nclpmtvVetaType> hodnota_kod_ValueSet
        {
            get
            {
                return DataProvider.CiselnikNclp.NCLPMTV.VETA;
            }
        }


        /// <summary>
        /// Returns the same shared list as hodnota_kod_ValueSet, so the allowed text values come
        /// from the same entries as the codes.
        /// </summary>
        [Field(MaxOccurs=(int)2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrfType:hodnota_text_ValueSet")]
        [DataMember(Name="hodnota_text_ValueSet")]
        [XmlElement(ElementName="hodnota_text_ValueSet")]
        [NotMapped]
        [XmlIgnore]
        public BindingList<Dasta4.Nclp.nclpmtvVetaType> hodnota_text_ValueSet
        {
            get
            {
                return DataProvider.CiselnikNclp.NCLPMTV.VETA;
            }
        }

        /// <summary>
        /// Back-link to the owning object, set by the parent's setter. It is a plain auto-property,
        /// so assigning it raises no notification.
        /// </summary>
        [NotMapped]
        [Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrfType:__Parent")]
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore]
        [DataMember(Name="__Parent")]
        public object __Parent { get; set; }

        /// <summary>
        /// Plain auto-property that none of the serialization, diff or copy code here reads or
        /// writes.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public BlockType Block
        {
            get;
            set;
        }

        /// <summary>
        /// Created on first access by the property below, so the getter never returns null.
        /// </summary>
        AccessControl _AccessControl;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControl
        {
            get
            {
                // Lazy creation: two threads reading at the same time could each create an
                // instance, and only the last one assigned is kept.
                if (this._AccessControl == null)
                    this._AccessControl = new AccessControl();
                return this._AccessControl;
            }
        }

        /// <summary>
        /// Second lazily created AccessControl, kept separate from AccessControl and built the same
        /// way on first read.
        /// </summary>
        AccessControl _AccessControlPrev;
        [XmlIgnore]
        [NotMapped]
        public AccessControl AccessControlPrev
        {
            get
            {
                if (this._AccessControlPrev == null)
                    this._AccessControlPrev = new AccessControl();
                return this._AccessControlPrev;
            }
        }

        #endregion
        /// <summary>
        /// Applies one edit from a GetActions list to this object, choosing the target by
        /// action.Path. Child objects (nazvy, vrfAny) understand delete, set and update, and any
        /// other kind throws. Scalar paths always assign action.Value, whatever ActionKind says.
        /// Paths that match nothing are silently ignored.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
                        // A null path becomes empty, which no branch matches, so the call does
                        // nothing instead of throwing.
                        string _path = action.Path ?? "";
            // The path is compared one character at a time against the field name: "nazvy" must be
            // exactly 5 characters. Longer paths such as "nazvyX" fail the length check and are
            // ignored.
            if (_path.Length == 5 && _path[0] == 'n' && _path[1] == 'a' && _path[2] == 'z' && _path[3] == 'v' && _path[4] == 'y')
            {
                // delete clears the child, set replaces it with a value built from the action, and
                // update passes the nested ChildBlocks on to the existing child. If nazvy is null,
                // what update does depends on ApplyChanges.
                if (action.ActionKind == "delete")
                    nazvy = null;
                else if (action.ActionKind == "set")
                    nazvy = UtilIVersioned.GetValue<nazvyType>(action);
                else if (action.ActionKind == "update")
                    UtilIVersioned.ApplyChanges<nazvyType>(action.ChildBlocks, nazvy);
                else
                    throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (_path.Length >= 8 && _path[0] == 'h' && _path[1] == 'o' && _path[2] == 'd' && _path[3] == 'n' && _path[4] == 'o' && _path[5] == 't' && _path[6] == 'a' && _path[7] == '_')
            {
                // The shared prefix "hodnota_" (8 characters) has already matched. Length 11 then
                // selects "hodnota_kod" and length 12 selects "hodnota_text", while any other
                // suffix such as "hodnota_x" falls through and is ignored.
                if (_path.Length == 11 && _path[8] == 'k' && _path[9] == 'o' && _path[10] == 'd')
                {
                    // Goes through the setter, so the change notification and the notification for
                    // the resolved reference both fire.
                    hodnota_kod = action.Value._choice_0.StringValue;
                }
                else if (_path.Length == 12 && _path[8] == 't' && _path[9] == 'e' && _path[10] == 'x' && _path[11] == 't')
                {
                    hodnota_text = action.Value._choice_0.StringValue;
                }
            }
            else if (_path.Length == 4 && _path[0] == 'p' && _path[1] == 'o' && _path[2] == 'z' && _path[3] == 'n')
            {
                // pozn is a leaf string, so set and delete both assign whatever the action's value
                // holds.
                pozn = action.Value._choice_0.StringValue;
            }
            else if (_path.Length == 6 && _path[0] == 'v' && _path[1] == 'r' && _path[2] == 'f' && _path[3] == 'A' && _path[4] == 'n' && _path[5] == 'y')
            {
                // Same delete/set/update handling as nazvy, applied to the vrfAny child.
                if (action.ActionKind == "delete")
                    vrfAny = null;
                else if (action.ActionKind == "set")
                    vrfAny = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                else if (action.ActionKind == "update")
                    UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, vrfAny);
                else
                    throw new Exception("Invalid action kind: " + action.ActionKind);
            }
            else if (_path.Length == 9 && _path[0] == 's' && _path[1] == '_' && _path[2] == 'h' && _path[3] == 'o' && _path[4] == 'd' && _path[5] == 'n' && _path[6] == '_' && _path[7] == 'k' && _path[8] == 'o')
            {
                // Reads the integer choice of the action's value and assigns it without range
                // checking; values outside -4..4 are only caught later by ValidateS_hodn_ko.
                s_hodn_ko = action.Value._choice_0.IntegerValue;
            }
        }
        #region INotifyPropertyChanged implementation
        /// <summary>
        /// Custom event accessors that update the delegate field without taking a lock.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Compare-and-swap loop: it combines the new handler with the delegate it last read
            // and stores the result only if the field still holds that delegate. If another thread
            // changed the field in between, it retries with the newer delegate, so no subscription
            // is lost.
            add
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler _PropertyChanged = this._PropertyChanged;
                do
                {
                    handler2 = _PropertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Combine(handler2, value);
                    _PropertyChanged = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._PropertyChanged, handler3, handler2);
                }
                while (_PropertyChanged != handler2);
            }
            // Mirror of add, using Delegate.Remove; removing a handler that was never added leaves
            // the delegate unchanged.
            remove
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler _PropertyChanged = this._PropertyChanged;
                do
                {
                    handler2 = _PropertyChanged;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler) Delegate.Remove(handler2, value);
                    _PropertyChanged = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._PropertyChanged, handler3, handler2);
                }
                while (_PropertyChanged != handler2);
            }
        }

        /// <summary>
        /// Raises PropertyChanged and then passes the same event args to NotifyListener.
        /// CallerMemberName fills in the caller's name when none is given, but the setters here
        /// always pass names explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            try
            {
                // An exception from a subscriber is written to Trace and not rethrown. Handlers
                // later in the invocation list are skipped for that event, but NotifyListener
                // still runs.
                if (_PropertyChanged != null)
                    _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        /// <summary>
        /// Writes only the attribute and the child elements. The caller must already have opened
        /// the enclosing element, as SerializeAsElement does, because attributes can be written
        /// only while a start tag is open.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // The attribute is written first because XmlWriter does not accept attributes after
            // child content has started.
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(s_hodn_ko), "s_hodn_ko", "");
            // The order nazvy, hodnota_kod, hodnota_text, pozn, vrfAny is the order Deserialize
            // expects; reordering these writes would make round-tripped XML fail to parse.
            XmlUtil.WriteSerializableElement(xw, nazvy, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, hodnota_kod, "hodnota_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, hodnota_text, "hodnota_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteElement(xw, pozn, "pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            XmlUtil.WriteSerializableElement(xw, vrfAny, "vrfAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        }
        /// <summary>
        /// Wraps Serialize in a start and end vrfType element in the ds_ip namespace, for callers
        /// that need the whole element.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("vrfType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Reads one vrfType element, with the reader positioned on its start tag, and leaves the
        /// reader just after its end tag. Problems are recorded on the reader through AddException
        /// or Try, and parsing goes on. A missing hodnota_kod is not reported here; Validate
        /// reports it.
        /// </summary>
        public static vrfType Deserialize(XmlReaderEx xr)
        {
            {
                // Keys have the form namespace + ":" + local name, so an unqualified s_hodn_ko
                // attribute becomes ":s_hodn_ko".
                HashSet<string> _expectedAttributes = new HashSet<string>{":s_hodn_ko"};
                if (xr.MoveToFirstAttribute())
                {
                    do
                    {
                        // Namespace declarations and xsi attributes (for example xsi:nil) are
                        // always accepted; any other attribute is reported as unexpected but does
                        // not stop parsing.
                        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !_expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        {
                            xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (int?) 1297});
                        }
                    }
                    while (xr.MoveToNextAttribute());
                }
            }
            vrfType o = new vrfType();
            // An attribute value that does not parse is reported through Try, and s_hodn_ko keeps
            // its default of null.
            if (xr.MoveToAttribute("s_hodn_ko", ""))
                xr.Try(() => 
                {
                    o.s_hodn_ko = TypeParser.ParseBigInteger(xr.ReadContentAsString());
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1305);
            // Moves the reader back from the attribute to the element node so that IsEmptyElement
            // and Read work on the element itself.
            xr.MoveToElement();
            // For a self-closing <vrfType/> there are no children to read; only ObjectParsingStart
            // is called, and the final Read moves past the tag.
            if (!xr.IsEmptyElement)
            {
                // The depth of the vrfType start tag, used later to skip leftover content up to
                // this element's end tag.
                int d0 = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child node. Each of the checks below looks at the current
                // node only once and in schema order, so an element that appears out of order is
                // not matched by any of them.
                xr.Read();
                if (nazvyType.CanDeserialize(xr, "nazvy", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.nazvy = nazvyType.Deserialize(xr);
                // SkipNill handles an element marked nil. When it returns true the element is not
                // read and the field stays null.
                if (xr.IsElement("hodnota_kod", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => { o.hodnota_kod = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1300);
                if (xr.IsElement("hodnota_text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => { o.hodnota_text = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1301);
                if (xr.IsElement("pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
                    xr.Try(() => { o.pozn = xr.ReadElementContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1302);
                if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "vrfAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
                    o.vrfAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
                // Anything other than the closing tag here is a child that was unknown, repeated
                // or out of order. It is reported once, and the reader then skips forward until it
                // is back at depth d0, which is this element's end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (int?) 1297});
                    while (xr.Read() && xr.Depth != d0)
                        ;
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Consumes the end tag (or the self-closing tag), leaving the reader on the next
            // sibling, so the caller's own sequence of checks can continue.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        /// <summary>
        /// True only when the reader is on a start element with exactly this local name and
        /// namespace; callers use it to decide whether an optional child is present before calling
        /// Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        /// <summary>
        /// Runs each field's check in field order. When a subclass calls this with
        /// calledFromDerived set, the context hooks before and after are skipped so that the
        /// subclass can call them once around its own checks.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            ValidateNazvy(ctx, path);
            ValidateHodnota_kod(ctx, path);
            ValidateHodnota_text(ctx, path);
            ValidatePozn(ctx, path);
            ValidateVrfAny(ctx, path);
            ValidateS_hodn_ko(ctx, path);
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        /// <summary>
        /// Validates the child recursively under the path segment Q{namespace}nazvy. A null path
        /// gives no leading slash, for example "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy".
        /// </summary>
        public void ValidateNazvy(ValidationContext ctx, string path = null)
        {
            if (nazvy != null)
            {
                nazvy.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}nazvy", false, false, 0);
            }
        }
        /// <summary>
        /// hodnota_kod is required: null adds a Required violation, and a present value must have 1
        /// to 16 characters. For example "" gives a MinLength violation with length 0, and a
        /// 17-character code gives a MaxLength violation.
        /// </summary>
        public void ValidateHodnota_kod(ValidationContext ctx, string path = null)
        {
            if (hodnota_kod != null)
            {
                // Unlike the child validators, path is concatenated directly here, so a null path
                // yields "/Q{...}hodnota_kod" with a leading slash.
                if (hodnota_kod.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodnota_kod", "MinLength", "1", hodnota_kod.Length, hodnota_kod) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (int?) 1300});
                if (hodnota_kod.Length > 16)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodnota_kod", "MaxLength", "16", hodnota_kod.Length, hodnota_kod) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (int?) 1300});
            }
            else
            {
                // Reported with no limit or value, because there is no string to measure.
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodnota_kod", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (int?) 1300});
            }
        }
        /// <summary>
        /// Optional field: null adds no violation, and a present value must have 1 to 32
        /// characters, so an empty string is still reported under MinLength.
        /// </summary>
        public void ValidateHodnota_text(ValidationContext ctx, string path = null)
        {
            if (hodnota_text != null)
            {
                if (hodnota_text.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodnota_text", "MinLength", "1", hodnota_text.Length, hodnota_text) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (int?) 1301});
                if (hodnota_text.Length > 32)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}hodnota_text", "MaxLength", "32", hodnota_text.Length, hodnota_text) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (int?) 1301});
            }
        }
        /// <summary>
        /// Optional field checked like hodnota_text, with a maximum of 255 characters.
        /// </summary>
        public void ValidatePozn(ValidationContext ctx, string path = null)
        {
            if (pozn != null)
            {
                if (pozn.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MinLength", "1", pozn.Length, pozn) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (int?) 1302});
                if (pozn.Length > 255)
                    ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MaxLength", "255", pozn.Length, pozn) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (int?) 1302});
            }
        }
        /// <summary>
        /// Recurses into the extension block under the path segment Q{namespace}vrfAny, using the
        /// same path joining as ValidateNazvy.
        /// </summary>
        public void ValidateVrfAny(ValidationContext ctx, string path = null)
        {
            if (vrfAny != null)
            {
                vrfAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}vrfAny", false, false, 0);
            }
        }
        public void ValidateS_hodn_ko(ValidationContext ctx, string path = null)
        {
            if (s_hodn_ko != null)
            {
                // The comparisons are written negated, so each bound adds its own violation. For
                // example 5 passes the -4 check and fails only MaxInclusive.
                if (!(s_hodn_ko >= -4))
                    ctx.AddViolation(new SchemaViolation(path + "[@s_hodn_ko]", "MinInclusive", "-4", s_hodn_ko, s_hodn_ko) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (int?) 1305});
                if (!(s_hodn_ko <= 4))
                    ctx.AddViolation(new SchemaViolation(path + "[@s_hodn_ko]", "MaxInclusive", "4", s_hodn_ko, s_hodn_ko) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr = (int?) 1305});
            }
        }
        /// <summary>
        /// The default constructor runs InitDefaults, which subclasses may override to preset
        /// values.
        /// </summary>
        public vrfType()
        {
            InitDefaults();
        }
        /// <summary>
        /// Passing false skips InitDefaults, giving a blank instance; GetActions uses one as the
        /// baseline when it builds creation actions.
        /// </summary>
        public vrfType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
        /// <summary>
        /// Empty here, so both constructors produce the same all-null object unless a subclass
        /// overrides this.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        /// <summary>
        /// Untyped entry point for the versioning interface. A non-vrfType argument throws
        /// InvalidCastException, and null passes through as the creation case.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (vrfType)newVersion);
        }
        /// <summary>
        /// Lists the edits that turn this object (the old version) into newVersion, named with the
        /// same paths ProcessDocumentAction accepts. Strings and s_hodn_ko are compared by value,
        /// while child objects are handed to AddObjectUpdate whenever either side is non-null.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, vrfType newVersion)
        {
            List<DocumentAction> acts = new List<DocumentAction>();
            vrfType oldVersion = this;
            // A null newVersion means this object is new. A create action is added first, then the
            // result of diffing a blank instance against this one, so every non-null field shows
            // up as an update.
            if (newVersion == null)
            {
                oldVersion = new vrfType(false);
                newVersion = this;
                UtilIVersioned.AddCreateAction(acts, this);
                // The recursion ends after one level, because newVersion is non-null in the inner
                // call.
                acts.AddRange(oldVersion.GetActions(ctx, this));
                return acts;
            }
            if (oldVersion.nazvy != null || newVersion.nazvy != null)
                UtilIVersioned.AddObjectUpdate<nazvyType>(acts, ctx, "nazvy", oldVersion.nazvy, newVersion.nazvy);
            // Example: old "A1" and new "B2" add an update for "hodnota_kod"; old null and new
            // null add nothing.
            if (oldVersion.hodnota_kod != newVersion.hodnota_kod)
                UtilIVersioned.AddUpdate(acts, "hodnota_kod", oldVersion.hodnota_kod, newVersion.hodnota_kod);
            if (oldVersion.hodnota_text != newVersion.hodnota_text)
                UtilIVersioned.AddUpdate(acts, "hodnota_text", oldVersion.hodnota_text, newVersion.hodnota_text);
            if (oldVersion.pozn != newVersion.pozn)
                UtilIVersioned.AddUpdate(acts, "pozn", oldVersion.pozn, newVersion.pozn);
            if (oldVersion.vrfAny != null || newVersion.vrfAny != null)
                UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(acts, ctx, "vrfAny", oldVersion.vrfAny, newVersion.vrfAny);
            // Lifted comparison: a change from null to 0 counts as a difference and is recorded.
            if (oldVersion.s_hodn_ko != newVersion.s_hodn_ko)
                UtilIVersioned.AddUpdate(acts, "s_hodn_ko", oldVersion.s_hodn_ko, newVersion.s_hodn_ko);
            return acts;
        }
        /// <summary>
        /// Maps to the ds032002 vrf type by reusing the _vrfType overload through a cast; dest is
        /// returned so that calls can be chained.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002.vrf CopyTo(Dasta4.http___tempuri_org_ds032002.vrf dest, MappingContext ctx)
        {
            CopyTo((Dasta4.http___tempuri_org_ds032002._vrfType) dest, ctx);
            return dest;
        }
        /// <summary>
        /// Copies into the ds032002 model. nazvy is mapped into a new object, the three strings are
        /// copied as they are, and s_hodn_ko is turned into its XML string form. vrfAny is not
        /// written to dest.
        /// </summary>
        public Dasta4.http___tempuri_org_ds032002._vrfType CopyTo(Dasta4.http___tempuri_org_ds032002._vrfType dest, MappingContext ctx)
        {
            // An exception stops copying at that point and is recorded on ctx; dest is still
            // returned, holding whatever was assigned before the failure.
            try
            {
                if (nazvy != null)
                {
                    dest.nazvy = nazvy.CopyTo(new Dasta4.http___tempuri_org_ds032002.nazvy(), ctx);
                }
                dest.hodnota_kod = hodnota_kod;
                dest.hodnota_text = hodnota_text;
                dest.pozn = pozn;
                // A null s_hodn_ko leaves dest.s_hodn_ko unchanged rather than clearing it.
                if (s_hodn_ko != null)
                {
                    dest.s_hodn_ko = s_hodn_ko == null ? null : XmlConvertAtomic.ToString(s_hodn_ko);
                }
            }
            catch (Exception e0)
            {
                ctx.AddException(e0);
            }
            return dest;
        }
        /// <summary>
        /// Copies this object into another vrfType. Scalars are copied directly, and child objects
        /// are copied into instances provided by ctx for each source child, so objects shared
        /// between several parents keep the same sharing in the copy.
        /// </summary>
        public vrfType CopyTo(vrfType dest, MappingContext ctx)
        {
            // A dest that is already in DestInstances has been filled earlier during this mapping,
            // so it is returned as it is. This stops cycles and shared children from being copied
            // again.
            if (!ctx.DestInstances.Add(dest))
                return dest;
            CopyToAtomic(dest);
            // A null source child clears the destination child, so copying onto an existing object
            // leaves nothing stale behind.
            if (nazvy != null)
                dest.nazvy = nazvy.CopyTo(ctx.GetInstance<nazvyType>(nazvy), ctx);
            else
                dest.nazvy = null;
            if (vrfAny != null)
                dest.vrfAny = vrfAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(vrfAny), ctx);
            else
                dest.vrfAny = null;
            // Notification hook on the context, called only after every field has been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        /// <summary>
        /// Deep copy through a new MappingContext, so nothing is shared with earlier copies. The
        /// new instance runs InitDefaults before the fields are overwritten.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new vrfType(), new MappingContext());
        }
        /// <summary>
        /// Copies only the four scalar fields; nazvy and vrfAny are left to CopyTo. The assignments
        /// go through the setters, so dest raises change notifications.
        /// </summary>
        public vrfType CopyToAtomic(vrfType dest)
        {
            dest.hodnota_kod = this.hodnota_kod;
            dest.hodnota_text = this.hodnota_text;
            dest.pozn = this.pozn;
            dest.s_hodn_ko = this.s_hodn_ko;
            return dest;
        }
        /// <summary>
        /// Short summary for display built from the field values.
        /// </summary>
        public override string ToString()
        {
            // Null scalars become "", and the child objects contribute their own ToString text or
            // "" when they are null.
            string[] _propValues = {nazvy + "", hodnota_kod ?? "", hodnota_text ?? "", pozn ?? "", vrfAny + "", s_hodn_ko + ""} ;
            // Empty entries are dropped before joining. For example, with hodnota_kod "A1",
            // s_hodn_ko 2 and everything else null, the result is "A1, 2".
            return _propValues.Where((string o) => o != "").Join(", ");
        }
        /// <summary>
        /// Builds a display tree of this object. The shared ctx maps each object to its node, so an
        /// object reached twice is expanded only once.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node {Name="vrfType"};
            obvaRel.Xsd.Node existing;
            // If this object already has a node, that node's children are copied into _n and
            // returned. This ends recursion on cyclic or shared references.
            if (ctx.TryGetNode(this, out existing))
            {
                _n.AddChildrenFromTypeNode(existing);
                return _n;
            }
            // The object is registered before its children are added, so a child that leads back
            // to this object finds the node instead of recursing forever.
            ctx.AddNode(this, _n);
            // The s_hodn_ko attribute comes first, matching its position in Serialize; it and the
            // other optional fields are added only when they are non-null.
            if (s_hodn_ko != null)
                _n.Add(new obvaRel.Xsd.Node {Name="s_hodn_ko", Label="hodnocení dle kvalitativní škály (orientační)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABU.htm", Description="pokyny: 1. zjednodušené fakultativní hodnocení pro některé speciální případy 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#s_hodn_ko_pok\">s_hodn_ko - pokyny</a>", Value=s_hodn_ko + "", ValueObj = s_hodn_ko, MinOccurs = 0, MaxOccurs = 1});
            if (nazvy != null)
                _n.Add((nazvy as ITree).ToNode(new obvaRel.Xsd.Node {Name="nazvy", Label="nadpisy pro tvorbu nálezů", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABT.htm", Description="pokyny: lze přebírat přímo z NČLP nebo použít lokální názvy z LČLP poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#nazvy_pozn\">nazvy - poznámky</a>", ValueObj = nazvy, MinOccurs = 0, MaxOccurs = 1}, ctx));
            // Always added, even when null, because hodnota_kod is required (MinOccurs 1); a null
            // code appears with an empty Value.
            _n.Add(new obvaRel.Xsd.Node {Name="hodnota_kod", Label="hodnota výsledku kódem (vlastní výsledek)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABU.htm", Description="pokyny: 1 .text bude vybrán z MTV na základě zaslaného klíče “hodnota_kod” 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#hodnota_kod_pok\">hodnota_kod - pokyny</a>", Value=hodnota_kod ?? "", ValueObj = hodnota_kod, MinOccurs = 1, MaxOccurs = 1});
            if (hodnota_text != null)
                _n.Add(new obvaRel.Xsd.Node {Name="hodnota_text", Label="hodnota výsledku textem (vlastní výsledek)", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABU.htm", Description="pokyny: 1. text byl vybrán z MTV na základě zasílaného klíče a je zaslán též 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#hodnota_kod_pok\">hodnota_text - pokyny</a>", Value=hodnota_text ?? "", ValueObj = hodnota_text, MinOccurs = 0, MaxOccurs = 1});
            if (pozn != null)
                _n.Add(new obvaRel.Xsd.Node {Name="pozn", Label="poznámka textová", DocUrl="https://www.dastacr.cz/dasta/hypertext/DSABU.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABU.htm#pozn_pok\">pozn - pokyny</a>", Value=pozn ?? "", ValueObj = pozn, MinOccurs = 0, MaxOccurs = 1});
            if (vrfAny != null)
                _n.Add((vrfAny as ITree).ToNode(new obvaRel.Xsd.Node {Name="vrfAny", Label="firemní blok", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = vrfAny, MinOccurs = 0, MaxOccurs = 1}, ctx));
            // The lookup runs once for the check and again for the node, and a child node is added
            // only when the code resolves to an entry.
            if (hodnota_kod_RefResolver != null)
                _n.Add((hodnota_kod_RefResolver as ITree).ToNode(new obvaRel.Xsd.Node {Name="hodnota_kod_RefResolver", Label="hodnota_kod_RefResolver", ValueObj = hodnota_kod_RefResolver, MinOccurs = 1, MaxOccurs = 1}, ctx));
            // The finished node points back to this object, so consumers of the tree can reach the
            // source instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
