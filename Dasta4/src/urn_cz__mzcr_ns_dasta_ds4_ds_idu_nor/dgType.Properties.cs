/*
 * Gives the dgType record change tracking and a diff that turns two versions into a list of
 * document actions. Each property setter writes its backing field and then raises a change
 * notification only when the value really differs; some setters also raise a second notification
 * under the name with a _RefResolver suffix. GetActions compares an older instance (this) with a
 * newer one field by field and emits one update per differing field. The nested dg_stan object is
 * diffed through AddObjectUpdate with the shared context. A null newer version is handled by
 * diffing a fresh empty instance against this one, after a create action.
 */
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using System.Xml.Serialization;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor
{
    public partial class dgType : INativeSerializable, obvaRel.Xsd.IVersioned<dgType>
    {
        /// <summary>
        /// Vypocte rozdil mezi vesrsi dokumentu a vraci sadu operaci pro provedeni zmen
        /// </summary>
        /// <param name="ctx">Kontext operací</param>
        /// <param name="newVersion">Novejsi verse dokumentu. Pokud je null, jde o novy dokument</param>
        public List<DocumentAction> GetActions(ActionsContext ctx, dgType newVersion)
        {
            // Actions are appended in a fixed order: the create action, if any, comes first, then
            // one entry per field in the order the comparisons below are written, so callers
            // receive a stable sequence.
            var lst = new List<DocumentAction>();
            // The current instance is treated as the older side of the comparison; the newer side
            // comes from the argument.
            var basicVersion = this;

            // A null newer version means the document is new. The code then diffs a blank record
            // against this one, so every field that holds a value comes out as an update from its
            // empty state.
            if (newVersion == null)
            {
                //Novy dokument
                basicVersion = new dgType(false);
                // Whatever the constructor left in dg_stan is cleared so the blank side holds
                // null. AddObjectUpdate then receives null as the old nested object and sees the
                // whole dg_stan of this record as new.
                basicVersion.dg_stan = null;
                // From here this instance plays the newer version, so the recursive call below
                // compares blank against this.
                newVersion = this;

                // The create action is added before any field updates, so a consumer can create
                // the record before applying values to it.
                UtilIVersioned.AddCreateAction(lst, this);
                // The recursive call always passes a non-null newer version, so it cannot come
                // back into this branch and recurses only once. For example, if this record has
                // only idzz and rodcis set, the list ends up as a create action followed by
                // updates for idzz and rodcis, plus whatever AddObjectUpdate emits for dg_stan.
                lst.AddRange(basicVersion.GetActions(ctx, newVersion));

                // The new-document case ends here. The field comparisons below run only inside the
                // recursive call.
                return lst;
            }

            // String fields are compared with the string operator, which compares content rather
            // than references. Two separately built strings with the same characters produce no
            // update.
            if (basicVersion.idzz != newVersion.idzz)
                UtilIVersioned.AddUpdate(lst, "idzz", basicVersion.idzz, newVersion.idzz);

            if (basicVersion.hzz != newVersion.hzz)
                UtilIVersioned.AddUpdate(lst, "hzz", basicVersion.hzz, newVersion.hzz);

            if (basicVersion.hodd != newVersion.hodd)
                UtilIVersioned.AddUpdate(lst, "hodd", basicVersion.hodd, newVersion.hodd);

            if (basicVersion.htyp != newVersion.htyp)
                UtilIVersioned.AddUpdate(lst, "htyp", basicVersion.htyp, newVersion.htyp);

            // Date? uses lifted comparison: two nulls count as equal, while null against any date
            // counts as a change and produces an update carrying the null.
            if (basicVersion.hdatum != newVersion.hdatum)
                UtilIVersioned.AddUpdate(lst, "hdatum", basicVersion.hdatum, newVersion.hdatum);

            if (basicVersion.rodcis != newVersion.rodcis)
                UtilIVersioned.AddUpdate(lst, "rodcis", basicVersion.rodcis, newVersion.rodcis);

            // null and an empty string are unequal under this comparison, so clearing jmeno from
            // null to "" still emits an update.
            if (basicVersion.jmeno != newVersion.jmeno)
                UtilIVersioned.AddUpdate(lst, "jmeno", basicVersion.jmeno, newVersion.jmeno);

            if (basicVersion.prijmeni != newVersion.prijmeni)
                UtilIVersioned.AddUpdate(lst, "prijmeni", basicVersion.prijmeni, newVersion.prijmeni);

            if (basicVersion.pohlavi != newVersion.pohlavi)
                UtilIVersioned.AddUpdate(lst, "pohlavi", basicVersion.pohlavi, newVersion.pohlavi);

            if (basicVersion.dat_nar != newVersion.dat_nar)
                UtilIVersioned.AddUpdate(lst, "dat_nar", basicVersion.dat_nar, newVersion.dat_nar);

            if (basicVersion.obec != newVersion.obec)
                UtilIVersioned.AddUpdate(lst, "obec", basicVersion.obec, newVersion.obec);

            if (basicVersion.cizinec != newVersion.cizinec)
                UtilIVersioned.AddUpdate(lst, "cizinec", basicVersion.cizinec, newVersion.cizinec);

            if (basicVersion.bezdomovec != newVersion.bezdomovec)
                UtilIVersioned.AddUpdate(lst, "bezdomovec", basicVersion.bezdomovec, newVersion.bezdomovec);

            if (basicVersion.zeme != newVersion.zeme)
                UtilIVersioned.AddUpdate(lst, "zeme", basicVersion.zeme, newVersion.zeme);

            if (basicVersion.dat_dg != newVersion.dat_dg)
                UtilIVersioned.AddUpdate(lst, "dat_dg", basicVersion.dat_dg, newVersion.dat_dg);

            if (basicVersion.lateralita != newVersion.lateralita)
                UtilIVersioned.AddUpdate(lst, "lateralita", basicVersion.lateralita, newVersion.lateralita);

            // The nested object is not compared here. Whenever either side exists, AddObjectUpdate
            // receives both sides and the context and decides what actions to emit, so a change
            // inside dg_stan can still produce actions. Only when both sides are null is the step
            // skipped.
            if (basicVersion.dg_stan != null || newVersion.dg_stan != null)
                UtilIVersioned.AddObjectUpdate<dgstanType>(lst, ctx, "dg_stan", basicVersion.dg_stan, newVersion.dg_stan);

            // The remaining scalar fields follow the same rule as above: one AddUpdate with the
            // field name, the old value and the new value, only when they differ.
            if (basicVersion.dg_nov_slovne != newVersion.dg_nov_slovne)
                UtilIVersioned.AddUpdate(lst, "dg_nov_slovne", basicVersion.dg_nov_slovne, newVersion.dg_nov_slovne);

            if (basicVersion.dg_nov != newVersion.dg_nov)
                UtilIVersioned.AddUpdate(lst, "dg_nov", basicVersion.dg_nov, newVersion.dg_nov);

            if (basicVersion.topo != newVersion.topo)
                UtilIVersioned.AddUpdate(lst, "topo", basicVersion.topo, newVersion.topo);

            if (basicVersion.morfo_slovne != newVersion.morfo_slovne)
                UtilIVersioned.AddUpdate(lst, "morfo_slovne", basicVersion.morfo_slovne, newVersion.morfo_slovne);

            if (basicVersion.morfo_metoda != newVersion.morfo_metoda)
                UtilIVersioned.AddUpdate(lst, "morfo_metoda", basicVersion.morfo_metoda, newVersion.morfo_metoda);

            if (basicVersion.morfo != newVersion.morfo)
                UtilIVersioned.AddUpdate(lst, "morfo", basicVersion.morfo, newVersion.morfo);

            if (basicVersion.grade != newVersion.grade)
                UtilIVersioned.AddUpdate(lst, "grade", basicVersion.grade, newVersion.grade);

            if (basicVersion.t != newVersion.t)
                UtilIVersioned.AddUpdate(lst, "t", basicVersion.t, newVersion.t);

            if (basicVersion.n != newVersion.n)
                UtilIVersioned.AddUpdate(lst, "n", basicVersion.n, newVersion.n);

            if (basicVersion.m != newVersion.m)
                UtilIVersioned.AddUpdate(lst, "m", basicVersion.m, newVersion.m);

            if (basicVersion.ptnmy != newVersion.ptnmy)
                UtilIVersioned.AddUpdate(lst, "ptnmy", basicVersion.ptnmy, newVersion.ptnmy);

            if (basicVersion.pt != newVersion.pt)
                UtilIVersioned.AddUpdate(lst, "pt", basicVersion.pt, newVersion.pt);

            if (basicVersion.pn != newVersion.pn)
                UtilIVersioned.AddUpdate(lst, "pn", basicVersion.pn, newVersion.pn);

            if (basicVersion.pvu != newVersion.pvu)
                UtilIVersioned.AddUpdate(lst, "pvu", basicVersion.pvu, newVersion.pvu);

            if (basicVersion.ppu != newVersion.ppu)
                UtilIVersioned.AddUpdate(lst, "ppu", basicVersion.ppu, newVersion.ppu);

            if (basicVersion.psu != newVersion.psu)
                UtilIVersioned.AddUpdate(lst, "psu", basicVersion.psu, newVersion.psu);

            if (basicVersion.pm != newVersion.pm)
                UtilIVersioned.AddUpdate(lst, "pm", basicVersion.pm, newVersion.pm);

            if (basicVersion.metastaze != newVersion.metastaze)
                UtilIVersioned.AddUpdate(lst, "metastaze", basicVersion.metastaze, newVersion.metastaze);

            if (basicVersion.trofoblast != newVersion.trofoblast)
                UtilIVersioned.AddUpdate(lst, "trofoblast", basicVersion.trofoblast, newVersion.trofoblast);

            if (basicVersion.serove_markery != newVersion.serove_markery)
                UtilIVersioned.AddUpdate(lst, "serove_markery", basicVersion.serove_markery, newVersion.serove_markery);

            if (basicVersion.p16 != newVersion.p16)
                UtilIVersioned.AddUpdate(lst, "p16", basicVersion.p16, newVersion.p16);

            if (basicVersion.stadium != newVersion.stadium)
                UtilIVersioned.AddUpdate(lst, "stadium", basicVersion.stadium, newVersion.stadium);

            if (basicVersion.rozsah != newVersion.rozsah)
                UtilIVersioned.AddUpdate(lst, "rozsah", basicVersion.rozsah, newVersion.rozsah);

            if (basicVersion.lekar != newVersion.lekar)
                UtilIVersioned.AddUpdate(lst, "lekar", basicVersion.lekar, newVersion.lekar);

            if (basicVersion.pozn != newVersion.pozn)
                UtilIVersioned.AddUpdate(lst, "pozn", basicVersion.pozn, newVersion.pozn);

            if (basicVersion.specificke_stadium != newVersion.specificke_stadium)
                UtilIVersioned.AddUpdate(lst, "specificke_stadium", basicVersion.specificke_stadium, newVersion.specificke_stadium);

            if (basicVersion.lecba_novotvaru != newVersion.lecba_novotvaru)
                UtilIVersioned.AddUpdate(lst, "lecba_novotvaru", basicVersion.lecba_novotvaru, newVersion.lecba_novotvaru);

            // odpoved is the last field compared, so its update, if any, is always the final entry
            // in the list.
            if (basicVersion.odpoved != newVersion.odpoved)
                UtilIVersioned.AddUpdate(lst, "odpoved", basicVersion.odpoved, newVersion.odpoved);

            // An empty list means the two versions were equal on every field compared here and
            // AddObjectUpdate emitted nothing for dg_stan.
            return lst;
        }
        /// <summary>
        /// Identifikátor záznamu v ZZ
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:idzz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Identifikace záznamu ze zdravotnického zařízení.", Description = @"poztnámky: Pomocný údaj zdravotnického zařízení, které vytvořilo dávku. Položka není na papírové verzi formuláře.", MinLength = 1, MaxLength = 20, Optional = false, Required = true)]
        [DataMember(Name = "idzz")]
        [MaxLength(20)]
        [XmlAttribute(AttributeName = "idzz")]
        public string idzz
        {
            // Every setter in this class follows this pattern: compare with the stored value,
            // write the field, then notify, and do nothing at all when the value is unchanged.
            set
            {
                // Assigning the same string content again raises no event, which keeps listeners
                // from reacting to no-op writes such as rebinding an unchanged value.
                if (value != _idzz)
                {
                    _idzz = value;
                    // The notification is raised after the field is written, so a handler that
                    // reads idzz inside the event already sees the new value.
                    NotifyPropertyChanged("idzz");
                }
            }
            get
            {
                return _idzz;
            }
        }
        /// <summary>
        /// Identifikátor hlásícího pracoviště
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:hzz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Identifikátor hlásícího pracoviště", Description = "", Pattern = "^(-?[0-9]{14})$", Optional = false, Required = true)]
        [DataMember(Name = "hzz")]
        [XmlAttribute(AttributeName = "hzz")]
        public string hzz
        {
            set
            {
                // Same guard as idzz. Here a real change also triggers a second notification under
                // a derived name.
                if (value != _hzz)
                {
                    _hzz = value;
                    NotifyPropertyChanged("hzz");
                    // Anything bound to the name with the _RefResolver suffix is refreshed
                    // together with hzz. Both notifications fire only after the field has been
                    // written.
                    NotifyPropertyChanged("hzz_RefResolver");
                }
            }
            get
            {
                return _hzz;
            }
        }
        /// <summary>
        /// Kód oddělení
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:hodd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Oddělení hlásícího pracoviště", Description = "", MaxLength = 2, Optional = false, Required = true)]
        [DataMember(Name = "hodd")]
        [MaxLength(2)]
        [XmlAttribute(AttributeName = "hodd")]
        public string hodd
        {
            set
            {
                // An unchanged department code raises neither of the two notifications below.
                if (value != _hodd)
                {
                    _hodd = value;
                    NotifyPropertyChanged("hodd");
                    // Like hzz, hodd raises the extra _RefResolver notification, while plain text
                    // fields such as idzz or jmeno raise only one.
                    NotifyPropertyChanged("hodd_RefResolver");
                }
            }
            get
            {
                return _hodd;
            }
        }
        /// <summary>
        /// Kód typu péče
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:htyp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Typ péče poskytované pacientovi", Description = "", MaxLength = 2, Optional = false, Required = true)]
        [DataMember(Name = "htyp")]
        [MaxLength(2)]
        [XmlAttribute(AttributeName = "htyp")]
        public string htyp
        {
            set
            {
                // Same two-notification pattern as hodd, with htyp changing first and its
                // _RefResolver name second.
                if (value != _htyp)
                {
                    _htyp = value;
                    NotifyPropertyChanged("htyp");
                    NotifyPropertyChanged("htyp_RefResolver");
                }
            }
            get
            {
                return _htyp;
            }
        }
        /// <summary>
        /// Datum hlášení
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:hdatum", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Datum hlášení", Description = "", Optional = false, Required = true)]
        [DataMember(Name = "hdatum")]
        public Date? hdatum
        {
            set
            {
                // The lifted Date? comparison means going from null to a date, or from a date to
                // null, counts as a change and notifies, while null to null does not.
                if (value != _hdatum)
                {
                    _hdatum = value;
                    NotifyPropertyChanged("hdatum");
                }
            }
            get
            {
                return _hdatum;
            }
        }
        /// <summary>
        /// Rodné číslo
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:rodcis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Rodné číslo pacienta", Description = "", Pattern = "^([0-9]{9,10})$", Optional = false, Required = true)]
        [DataMember(Name = "rodcis")]
        [XmlAttribute(AttributeName = "rodcis")]
        public string rodcis
        {
            set
            {
                // The setter does not check the nine-or-ten-digit pattern from the Field
                // attribute. Any string is stored, and only inequality with the current value
                // decides whether listeners are told.
                if (value != _rodcis)
                {
                    _rodcis = value;
                    NotifyPropertyChanged("rodcis");
                }
            }
            get
            {
                return _rodcis;
            }
        }
        /// <summary>
        /// Křestní jméno
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:jmeno", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Jméno pacienta", Description = @"poznámky: Pouze pro účely ztotožnění pacienta, položka nebude ukládána v databázi", MinLength = 1, MaxLength = 50, Optional = true)]
        [DataMember(Name = "jmeno")]
        [MaxLength(50)]
        [XmlAttribute(AttributeName = "jmeno")]
        public string jmeno
        {
            set
            {
                // Setting null over null, or the same name again, raises no notification. Null
                // over "" does, because they differ.
                if (value != _jmeno)
                {
                    _jmeno = value;
                    NotifyPropertyChanged("jmeno");
                }
            }
            get
            {
                return _jmeno;
            }
        }
        /// <summary>
        /// Příjmení
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:prijmeni", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Příjmení pacienta", Description = @"poznámky: Pouze pro účely ztotožnění pacienta, položka nebude ukládána v databázi", MinLength = 1, MaxLength = 50, Optional = true)]
        [DataMember(Name = "prijmeni")]
        [MaxLength(50)]
        [XmlAttribute(AttributeName = "prijmeni")]
        public string prijmeni
        {
            set
            {
                // Same rule as jmeno: an identical value assigned again is ignored without an
                // event.
                if (value != _prijmeni)
                {
                    _prijmeni = value;
                    NotifyPropertyChanged("prijmeni");
                }
            }
            get
            {
                return _prijmeni;
            }
        }
        /// <summary>
        /// Pohlaví
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:pohlavi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Pohlaví pacienta", Description = "", Enumeration = new []{"1","2"}, Optional = false, Required = true)]
        [DataMember(Name = "pohlavi")]
        [XmlAttribute(AttributeName = "pohlavi")]
        public string pohlavi
        {
            set
            {
                // The allowed values listed in the attribute are not enforced here. Whatever
                // string differs from the current one is stored and announced under both names.
                if (value != _pohlavi)
                {
                    _pohlavi = value;
                    NotifyPropertyChanged("pohlavi");
                    NotifyPropertyChanged("pohlavi_RefResolver");
                }
            }
            get
            {
                return _pohlavi;
            }
        }
        /// <summary>
        /// Datum narození
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:dat_nar", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Datum narození pacienta", Description = "", Optional = false, Required = true)]
        [DataMember(Name = "dat_nar")]
        public Date? dat_nar
        {
            set
            {
                if (value != _dat_nar)
                {
                    // The field is written before the event, so handlers comparing dat_nar with
                    // other dates read the new one.
                    _dat_nar = value;
                    NotifyPropertyChanged("dat_nar");
                }
            }
            get
            {
                return _dat_nar;
            }
        }
        /// <summary>
        /// Obec trvalého pobytu
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:obec", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Kód obce trvalého pobytu", Description = "", MaxLength = 6, Optional = false, Required = true)]
        [DataMember(Name = "obec")]
        [MaxLength(6)]
        [XmlAttribute(AttributeName = "obec")]
        public string obec
        {
            set
            {
                // A changed municipality code is announced twice, under obec and under
                // obec_RefResolver.
                if (value != _obec)
                {
                    _obec = value;
                    NotifyPropertyChanged("obec");
                    NotifyPropertyChanged("obec_RefResolver");
                }
            }
            get
            {
                return _obec;
            }
        }
        /// <summary>
        /// Cizinec
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:cizinec", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Pacient je cizinec", Description = "", Enumeration = new []{"0","1"}, Optional = true)]
        [DataMember(Name = "cizinec")]
        [XmlAttribute(AttributeName = "cizinec")]
        public string cizinec
        {
            set
            {
                // Only one notification is raised here. cizinec has no _RefResolver companion,
                // unlike coded fields such as zeme.
                if (value != _cizinec)
                {
                    _cizinec = value;
                    NotifyPropertyChanged("cizinec");
                }
            }
            get
            {
                return _cizinec;
            }
        }
        /// <summary>
        /// Bezdomovec
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:bezdomovec", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Pacient je bezdomovec", Description = "", Enumeration = new []{"0","1"}, Optional = true)]
        [DataMember(Name = "bezdomovec")]
        [XmlAttribute(AttributeName = "bezdomovec")]
        public string bezdomovec
        {
            set
            {
                if (value != _bezdomovec)
                {
                    // Same single-notification pattern as cizinec; an equal flag value assigned
                    // again does nothing.
                    _bezdomovec = value;
                    NotifyPropertyChanged("bezdomovec");
                }
            }
            get
            {
                return _bezdomovec;
            }
        }
        /// <summary>
        /// Kód státu původu
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:zeme", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Země původu pacienta", Description = "", MaxLength = 3, Optional = false, Required = true)]
        [DataMember(Name = "zeme")]
        [MaxLength(3)]
        [XmlAttribute(AttributeName = "zeme")]
        public string zeme
        {
            set
            {
                // zeme joins the coded fields that also raise a _RefResolver notification on
                // change.
                if (value != _zeme)
                {
                    _zeme = value;
                    NotifyPropertyChanged("zeme");
                    NotifyPropertyChanged("zeme_RefResolver");
                }
            }
            get
            {
                return _zeme;
            }
        }
        /// <summary>
        /// Datum diagnózy
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:dat_dg", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Datum stanovení diagnózy", Description = "", Optional = false, Required = true)]
        [DataMember(Name = "dat_dg")]
        public Date? dat_dg
        {
            set
            {
                if (value != _dat_dg)
                {
                    // The assignment comes before the event, so listeners see the new diagnosis
                    // date.
                    _dat_dg = value;
                    NotifyPropertyChanged("dat_dg");
                }
            }
            get
            {
                return _dat_dg;
            }
        }
        /// <summary>
        /// Lateralita
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:lateralita", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Lateralita nádoru", Description = "", Enumeration = new []{"1","2","3","4","9"}, Optional = false, Required = true)]
        [DataMember(Name = "lateralita")]
        [XmlAttribute(AttributeName = "lateralita")]
        public string lateralita
        {
            set
            {
                // A changed lateralita raises two notifications, first the field name and then the
                // _RefResolver name.
                if (value != _lateralita)
                {
                    _lateralita = value;
                    NotifyPropertyChanged("lateralita");
                    NotifyPropertyChanged("lateralita_RefResolver");
                }
            }
            get
            {
                return _lateralita;
            }
        }
        /// <summary>
        /// Vyšetření vedoucí k diagnóze
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:dg_stan", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "K diagnóze vedla tato vyšetření", Description = @"poznámky: Sumární kód z povolených možností dle číselníku StanoveniDg", Optional = false, Required = true)]
        [DataMember(Name = "dg_stan")]
        [XmlAttribute(AttributeName = "dg_stan")]
        public dgstanType dg_stan
        {
            set
            {
                // The nested object is compared by reference, not by content. Assigning a
                // different instance with identical values still stores it, sets its parent and
                // raises both notifications, while assigning the same instance again does nothing.
                if (!ReferenceEquals(value, _dg_stan))
                {
                    _dg_stan = value;
                    // Linking the child back through __Parent happens only for a non-null value,
                    // so assigning null just clears the field.
                    if(value != null)
                        value.__Parent = this;
                    // Notification comes after the parent link is set, so a handler already sees
                    // the child attached to this record.
                    NotifyPropertyChanged("dg_stan");
                    NotifyPropertyChanged("dg_stan_RefResolver");
                }
            }
            get
            {
                return _dg_stan;
            }
        }
        /// <summary>
        /// Diagnóza volným textem
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:dg_nov_slovne", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Diagnóza slovně", Description = "", MinLength = 1, MaxLength = 80, Optional = false, Required = true)]
        [DataMember(Name = "dg_nov_slovne")]
        [MaxLength(80)]
        [XmlAttribute(AttributeName = "dg_nov_slovne")]
        public string dg_nov_slovne
        {
            set
            {
                // The 80-character limit in the attributes is not checked in this setter. Only
                // content inequality decides whether the value is stored and announced.
                if (value != _dg_nov_slovne)
                {
                    _dg_nov_slovne = value;
                    NotifyPropertyChanged("dg_nov_slovne");
                }
            }
            get
            {
                return _dg_nov_slovne;
            }
        }
        /// <summary>
        /// Kód diagnózy (MKN-10)
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:dg_nov", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Kód diagnózy dle klasifikace MKN-10", Description = "", Pattern = "^([C-D][0-9][0-9][0-9]?)$", Optional = false, Required = true)]
        [DataMember(Name = "dg_nov")]
        [XmlAttribute(AttributeName = "dg_nov")]
        public string dg_nov
        {
            set
            {
                if (value != _dg_nov)
                {
                    // The code pattern in the attribute is not applied here, so any differing
                    // string is stored.
                    _dg_nov = value;
                    NotifyPropertyChanged("dg_nov");
                    // As with the other coded fields, the _RefResolver name is raised right after
                    // dg_nov itself.
                    NotifyPropertyChanged("dg_nov_RefResolver");
                }
            }
            get
            {
                return _dg_nov;
            }
        }
        /// <summary>
        /// Topografie
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:topo", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Kód topografie dle MKN-O-3 klasifikace", Description = "", Pattern = "^([C][0-9][0-9][0-9])$", Optional = false, Required = true)]
        [DataMember(Name = "topo")]
        [XmlAttribute(AttributeName = "topo")]
        public string topo
        {
            set
            {
                // A changed topography code is stored and announced under both topo and
                // topo_RefResolver.
                if (value != _topo)
                {
                    _topo = value;
                    NotifyPropertyChanged("topo");
                    NotifyPropertyChanged("topo_RefResolver");
                }
            }
            get
            {
                return _topo;
            }
        }
        /// <summary>
        /// Morfologie volným textem
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:morfo_slovne", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Morfologie nádoru slovně", Description = "", MinLength = 1, MaxLength = 80, Optional = true)]
        [DataMember(Name = "morfo_slovne")]
        [MaxLength(80)]
        [XmlAttribute(AttributeName = "morfo_slovne")]
        public string morfo_slovne
        {
            set
            {
                // Same single-notification rule as the other free-text fields, jmeno and
                // dg_nov_slovne.
                if (value != _morfo_slovne)
                {
                    _morfo_slovne = value;
                    NotifyPropertyChanged("morfo_slovne");
                }
            }
            get
            {
                return _morfo_slovne;
            }
        }
        /// <summary>
        /// Metoda stanovení morfologie
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:morfo_metoda", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Metoda stanovení morfologie nádoru", Description = "", Enumeration = new []{"H","C"}, Optional = true)]
        [DataMember(Name = "morfo_metoda")]
        [XmlAttribute(AttributeName = "morfo_metoda")]
        public string morfo_metoda
        {
            set
            {
                // Only a value differing from the stored one is written and announced, and only
                // under morfo_metoda.
                if (value != _morfo_metoda)
                {
                    _morfo_metoda = value;
                    NotifyPropertyChanged("morfo_metoda");
                }
            }
            get
            {
                return _morfo_metoda;
            }
        }
        /// <summary>
        /// Morfologie
        /// </summary>
        [Field(NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:morfo", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nor-4.01.13.xsd", Label = "Morfologie nádoru dle MKN-O-3 klasifikace", Description = "pokyny: při chybějící hodnotě se použije náhradní kód 33333", Pattern = "^([0-9]{5})$", Optional = false, Required = true)]
        [DataMember(Name = "morfo")]
        [XmlAttribute(AttributeName = "morfo")]
        public string morfo
        {
            set
            {
                // The setter does not substitute the replacement code mentioned in the attribute.
                // A null or empty value is stored as given, as long as it differs from the current
                // one.
                if (value != _morfo)
                {
                    _morfo = value;
                    NotifyPropertyChanged("morfo");
                    // morfo is the last property in this file that raises the extra _RefResolver
                    // notification.
                    NotifyPropertyChanged("morfo_RefResolver");
                }
            }
            get
            {
                return _morfo;
            }
        }
    }
}
