/*
 * Holds the property layer of nrzzType for a record of the examination of a deceased person. It
 * has nullable BigInteger unit fields and string code fields whose setters notify listeners, plus
 * read-only members that tie each stored code to a code list reached through
 * DataProvider.CiselnikUzis. A setter writes its backing field only when the new value differs,
 * then raises PropertyChanged for that property. For code fields it also raises the matching
 * _RefResolver name, so a bound view re-reads the resolved entry. The _RefResolver getters look
 * the code up again on each read, and the _ValueSet getters return the list used for that lookup.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
  using System;
  using System.Xml.Serialization;
  using obvaRel.Xsd;
  using obvaRel.Xsd.AtomicTypes;
  using obvaRel.Util;
  using System.Runtime.Serialization;
  using System.Numerics;
  using System.Collections.Generic;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.ComponentModel;
  using Dasta4.Uzis;

  /// <summary>
  /// *nrz:nrzz – list o prohlídce zemřelého - LPZ /<br />Popis datového rozhraní a kontrolní vazby k LPZ – List o prohlídce zemřelého.
  /// </summary>
  public partial class nrzzType : INativeSerializable, IValidatable, IVersioned<nrzzType>, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
  {
    /// <summary>
    /// Příčina smrti II<br />
    /// Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka 
    /// </summary>
    [FieldAttribute(Label="zp2vjed", Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Optional=true, Pattern=@"^([1-6])$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp2vjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    [DataMember(Name = "zp2vjed")]
    public System.Nullable<BigInteger> zp2vjed
    {
      // Returns the backing field unchanged; null means no unit was supplied, which Optional=true
      // in FieldAttribute permits.
      get { return _zp2vjed; }
      // The declared pattern ^([1-6])$ expects a single digit from 1 to 6: 3 matches, while 0 or
      // 10 does not. The setter itself accepts any BigInteger or null and performs no such check.
      set
      {
        // This is the lifted != of Nullable<BigInteger>. Null against null counts as equal, and
        // null against 0 counts as different, so assigning 2 over an existing 2 raises no event.
        if (_zp2vjed != value)
        {
          // The field is assigned before the notification, so a handler that reads zp2vjed in
          // response already sees the new value.
          _zp2vjed = value;
          // Only this property's own name is raised, because a numeric unit field has no
          // _RefResolver member to refresh, unlike the string code fields further down.
          NotifyPropertyChanged("zp2vjed");
        }
      }
    }

    /// <summary>
    /// Příčina smrti II<br />
    /// Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka 
    /// </summary>
    [FieldAttribute(Label="zp3vjed", Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Optional=true, Pattern=@"^([1-6])$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp3vjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    [DataMember(Name = "zp3vjed")]
    public System.Nullable<BigInteger> zp3vjed
    {
      // Has the same get/set shape as zp2vjed. The NodeUri ending in zp3vjed is what tells this
      // field apart, since the Description text matches the neighbouring unit fields.
      get { return _zp3vjed; }
      set
      {
        // The equality guard works as in zp2vjed: setting the same value, or null over null, is
        // silent.
        if (_zp3vjed != value)
        {
          _zp3vjed = value;
          // This notification fires only after _zp3vjed already holds the new value.
          NotifyPropertyChanged("zp3vjed");
        }
      }
    }

    /// <summary>
    /// Příčina smrti II<br />
    /// Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka 
    /// </summary>
    [FieldAttribute(Label="zp4vjed", Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Optional=true, Pattern=@"^([1-6])$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp4vjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    [DataMember(Name = "zp4vjed")]
    public System.Nullable<BigInteger> zp4vjed
    {
      // The single-digit pattern ^([1-6])$ is declared for this field too; the getter just hands
      // back _zp4vjed.
      get { return _zp4vjed; }
      set
      {
        // Unchanged values skip both the write and the event, so repeated UI assignments do not
        // cascade.
        if (_zp4vjed != value)
        {
          _zp4vjed = value;
          NotifyPropertyChanged("zp4vjed");
        }
      }
    }

    /// <summary>
    /// Příčina smrti II<br />
    /// Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka 
    /// </summary>
    [FieldAttribute(Label="zp5vjed", Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Optional=true, Pattern=@"^([1-6])$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp5vjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    [DataMember(Name = "zp5vjed")]
    public System.Nullable<BigInteger> zp5vjed
    {
      // Has the same shape and the same 1 to 6 pattern as the other unit fields; _zp5vjed holds
      // the value.
      get { return _zp5vjed; }
      set
      {
        // A null to value transition counts as a change here, because the lifted comparison treats
        // null and any number as different.
        if (_zp5vjed != value)
        {
          _zp5vjed = value;
          NotifyPropertyChanged("zp5vjed");
        }
      }
    }

    /// <summary>
    /// Příčina smrti II<br />
    /// Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka 
    /// </summary>
    [FieldAttribute(Label="zp6vjed", Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Optional=true, Pattern=@"^([1-6])$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp6vjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    [DataMember(Name = "zp6vjed")]
    public System.Nullable<BigInteger> zp6vjed
    {
      // Returns _zp6vjed; null stays null and is not defaulted to zero.
      get { return _zp6vjed; }
      set
      {
        // The guard prevents a PropertyChanged event when the stored and new values are equal.
        if (_zp6vjed != value)
        {
          _zp6vjed = value;
          NotifyPropertyChanged("zp6vjed");
        }
      }
    }

    /// <summary>
    /// Příčina smrti II<br />
    /// Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka 
    /// </summary>
    [FieldAttribute(Label="zp7vjed", Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Optional=true, Pattern=@"^([1-6])$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp7vjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    [DataMember(Name = "zp7vjed")]
    public System.Nullable<BigInteger> zp7vjed
    {
      // Has the same pattern ^([1-6])$ and the same nullable storage as the other unit fields.
      get { return _zp7vjed; }
      set
      {
        // The change test comes first, so listeners only hear about real edits to _zp7vjed.
        if (_zp7vjed != value)
        {
          _zp7vjed = value;
          NotifyPropertyChanged("zp7vjed");
        }
      }
    }

    /// <summary>
    /// Příčina smrti II<br />
    /// Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka 
    /// </summary>
    [FieldAttribute(Label="zp8vjed", Description="Příčina smrti II - Interval mezi začátkem příznaků stavu a smrti - jednotky dle číselníku DobaJednotka ", Optional=true, Pattern=@"^([1-6])$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zp8vjed", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    [DataMember(Name = "zp8vjed")]
    public System.Nullable<BigInteger> zp8vjed
    {
      // This is the last of the unit fields; it follows the identical getter and setter contract.
      get { return _zp8vjed; }
      set
      {
        // Equal values, including two nulls, leave _zp8vjed untouched and raise nothing.
        if (_zp8vjed != value)
        {
          _zp8vjed = value;
          NotifyPropertyChanged("zp8vjed");
        }
      }
    }

    /// <summary>
    /// podezření na úmrtí v souvislosti s užitím či užíváním nelegálních návykových látek<br />
    /// pokyny: 1= ano, 2= ne<br />
    /// podmínky: povinné, pokud vyznam_prohlidka = "Novy" nebo "Opravny"
    /// </summary>
    [FieldAttribute(Label="podezření na úmrtí v souvislosti s užitím či užíváním nelegálních návykových látek", Description="pokyny: 1= ano, 2= ne podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"", Optional=true, Pattern=@"^([1-2])$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zdrogy", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    [XmlAttribute(AttributeName="zdrogy")]
    [DataMember(Name = "zdrogy")]
    public string zdrogy
    {
      // Returns the raw code string. The pattern ^([1-2])$ allows exactly "1" or "2" with no
      // surrounding spaces, matching the 1 = ano, 2 = ne guidance in the description.
      get { return _zdrogy; }
      set
      {
        // String != compares by value, ordinally. So "1" replacing "1" raises nothing, while ""
        // replacing null counts as a change and notifies.
        if (_zdrogy != value)
        {
          _zdrogy = value;
          // This first raises the event for the field itself, after _zdrogy has been updated.
          NotifyPropertyChanged("zdrogy");
          // This is a second event, for the name zdrogy_RefResolver, so bindings on the member
          // resolved from this code re-read it whenever the code changes.
          NotifyPropertyChanged("zdrogy_RefResolver");
        }
      }
    }

    /// <summary>
    /// typ úmrtí<br />
    /// pokyny:<br />
    /// 1 - 6<br />
    /// podmínky: povinné, pokud vyznam_prohlidka = "Novy" nebo "Opravny"
    /// </summary>
    [MaxLength(1)]
    [FieldAttribute(Label="typ úmrtí", Description="pokyny: 1 - 6 podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"", MaxLength=1, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:ztypumr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    [XmlAttribute(AttributeName="ztypumr")]
    [DataMember(Name = "ztypumr")]
    public string ztypumr
    {
      // MaxLength(1) from DataAnnotations and MaxLength=1 in FieldAttribute both cap the value at
      // one character, and no pattern is declared. So "7" fits these attributes while "12" does
      // not, even though the description speaks of 1 to 6.
      get { return _ztypumr; }
      set
      {
        // The value-based string comparison decides whether _ztypumr and both notifications are
        // touched at all.
        if (_ztypumr != value)
        {
          _ztypumr = value;
          NotifyPropertyChanged("ztypumr");
          // This raises ztypumr_RefResolver after ztypumr, so listeners updating the resolved
          // entry see the new code already stored.
          NotifyPropertyChanged("ztypumr_RefResolver");
        }
      }
    }

    /// <summary>
    /// vnější příčina - mechanismus smrti u jiné než přirozené smrti<br />
    /// podmínky: povinné, pokud vyznam_prohlidka = "Novy" nebo "Opravny" a zároveň ztypumr není 1
    /// </summary>
    [MaxLength(100)]
    [FieldAttribute(Label="vnější příčina - mechanismus smrti u jiné než přirozené smrti", Description="podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\" a zároveň ztypumr není 1", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvptxt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    [XmlAttribute(AttributeName="zvptxt")]
    [DataMember(Name = "zvptxt")]
    public string zvptxt
    {
      // FieldAttribute declares MinLength=1 and MaxLength=100, while the DataAnnotations attribute
      // sets only MaxLength(100). A DataAnnotations check therefore bounds only the upper length.
      get { return _zvptxt; }
      set
      {
        // Free text is compared ordinally, so a change in letter case alone, such as "Pad" versus
        // "pad", still counts as a new value.
        if (_zvptxt != value)
        {
          _zvptxt = value;
          // Only one event is raised, because this text field is not tied to a code list and has
          // no _RefResolver name to refresh.
          NotifyPropertyChanged("zvptxt");
        }
      }
    }

    /// <summary>
    /// vnější příčina - aktivita<br />
    /// podmínky: povinné, pokud vyznam_prohlidka = "Novy" nebo "Opravny" a zároveň ztypumr = 2 - 5 a zároveň zvpdg je v rozmezí [W00 - Y34]
    /// </summary>
    [FieldAttribute(Label="vnější příčina - aktivita", Description="podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\" a zároveň ztypumr = 2 - 5 a zároveň zvpdg je v rozmezí [W00 - Y34]", Optional=true, Pattern=@"^([0-9])$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvpakt", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    [XmlAttribute(AttributeName="zvpakt")]
    [DataMember(Name = "zvpakt")]
    public string zvpakt
    {
      // The pattern ^([0-9])$ allows one digit: "0" through "9" match, while "10" or " 5" do not.
      get { return _zvpakt; }
      set
      {
        // A string equality guard, as in the other code fields.
        if (_zvpakt != value)
        {
          _zvpakt = value;
          NotifyPropertyChanged("zvpakt");
          // The companion event lets bindings on zvpakt_RefResolver refresh alongside the raw
          // code.
          NotifyPropertyChanged("zvpakt_RefResolver");
        }
      }
    }

    /// <summary>
    /// vnější příčina - místo<br />
    /// podmínky: povinné, pokud vyznam_prohlidka = "Novy" nebo "Opravny" a zároveň ztypumr = 2 - 5 a zároveň zvpdg je v rozmezí [W00 - Y34]
    /// </summary>
    [FieldAttribute(Label="vnější příčina - místo", Description="podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\" a zároveň ztypumr = 2 - 5 a zároveň zvpdg je v rozmezí [W00 - Y34]", Optional=true, Pattern=@"^([0-9])$", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvpmist", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    [XmlAttribute(AttributeName="zvpmist")]
    [DataMember(Name = "zvpmist")]
    public string zvpmist
    {
      // This has the same single-digit pattern as zvpakt; the getter returns _zvpmist as stored.
      get { return _zvpmist; }
      set
      {
        // Unchanged codes raise neither of the two events below.
        if (_zvpmist != value)
        {
          _zvpmist = value;
          NotifyPropertyChanged("zvpmist");
          // Bindings on zvpmist_RefResolver are refreshed after the raw code event.
          NotifyPropertyChanged("zvpmist_RefResolver");
        }
      }
    }

    /// <summary>
    /// vnější příčina - datum události<br />
    /// podmínky: povinné, pokud vyznam_prohlidka = "Novy" nebo "Opravny" a zároveň ztypumr = 2 - 5
    /// </summary>
    [FieldAttribute(Label="vnější příčina - datum události", Description="podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\" a zároveň ztypumr = 2 - 5", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvpdat", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    [DataMember(Name = "zvpdat")]
    public System.Nullable<Date> zvpdat
    {
      // The date is optional and kept as a nullable Date from obvaRel.Xsd.AtomicTypes; null means
      // no event date was recorded.
      get { return _zvpdat; }
      set
      {
        // The lifted != here relies on the equality operator that Date itself defines to decide
        // whether anything changed.
        if (_zvpdat != value)
        {
          _zvpdat = value;
          // Only the field's own name is raised, because no _RefResolver name is notified for the
          // date.
          NotifyPropertyChanged("zvpdat");
        }
      }
    }

    /// <summary>
    /// vnější příčina - dg.<br />
    /// podmínky: povinné, pokud vyznam_prohlidka = "Novy" nebo "Opravny" a zároveň ztypumr = 2 - 5
    /// </summary>
    [MaxLength(4)]
    [FieldAttribute(Label="vnější příčina - dg.", Description="podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\" a zároveň ztypumr = 2 - 5", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvpdg", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
    [XmlAttribute(AttributeName="zvpdg")]
    [DataMember(Name = "zvpdg")]
    public string zvpdg
    {
      // MinLength=1 and MaxLength=4 bound the text; "W00" has three characters and fits, while a
      // five-character value exceeds the cap.
      get { return _zvpdg; }
      set
      {
        // The ordinal string comparison guards both the assignment and the two events.
        if (_zvpdg != value)
        {
          _zvpdg = value;
          NotifyPropertyChanged("zvpdg");
          // This notifies the derived zvpdg_RefResolver name, so bindings on it re-read it
          // together with the raw code.
          NotifyPropertyChanged("zvpdg_RefResolver");
        }
      }
    }

    /// <summary>
    /// Undocumented<br />
    /// Optional
    /// </summary>
    [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zzdrpoj_RefResolver")]
    [DataMember(Name = "zzdrpoj_RefResolver")]
    [XmlElement(ElementName = "zzdrpoj_RefResolver")]
    [XmlIgnore]
    [NotMapped]
    public Dasta4.Uzis.ciselnikZdrpojVetaType zzdrpoj_RefResolver
    {
      // This is computed on every read from the current zzdrpoj value and the code list, so
      // nothing resolved is cached here.
      get
      {
        // A null code returns before the code list is touched, so an unset zzdrpoj never reaches
        // GetValue.
        if (zzdrpoj == null) return null;
        // GetValue receives the stored code and a selector that takes each entry's kod through
        // TrimOrNull, so padding around a list entry's kod is removed before it serves as the key.
        return DataProvider.CiselnikUzis.ZDRAVOTNIPOJISTOVNA.VETA
          .GetValue(zzdrpoj, x => x.kod.TrimOrNull());
      }
    }

    /// <summary>
    /// Undocumented<br />
    /// Optional
    /// </summary>
    [FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zzdrpoj_ValueSet")]
    [XmlIgnore]
    [XmlElement(ElementName = "zzdrpoj_ValueSet")]
    [NotMapped]
    [DataMember(Name = "zzdrpoj_ValueSet")]
    public BindingList<Dasta4.Uzis.ciselnikZdrpojVetaType> zzdrpoj_ValueSet
    {
      // This returns ZDRAVOTNIPOJISTOVNA.VETA as DataProvider holds it when called. The resolver
      // above reads the same list, so a pick list and the resolved entry agree.
      get { return DataProvider.CiselnikUzis.ZDRAVOTNIPOJISTOVNA.VETA; }
    }

    /// <summary>
    /// Undocumented<br />
    /// Required
    /// </summary>
    [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmrtvnar_RefResolver")]
    [DataMember(Name = "zmrtvnar_RefResolver")]
    [XmlElement(ElementName = "zmrtvnar_RefResolver")]
    [XmlIgnore]
    [NotMapped]
    public Dasta4.Uzis.ciselnikVetaType zmrtvnar_RefResolver
    {
      // The resolution is redone on each read from zmrtvnar and the ANONE list.
      get
      {
        // The FieldAttribute marks this member Required=true, yet the getter still yields null
        // whenever zmrtvnar is null.
        if (zmrtvnar == null) return null;
        // The ANONE list is keyed by each entry's trimmed kod; ztotoz and zodhad resolve against
        // this same list.
        return DataProvider.CiselnikUzis.ANONE.VETA
          .GetValue(zmrtvnar, x => x.kod.TrimOrNull());
      }
    }

    /// <summary>
    /// Undocumented<br />
    /// Required
    /// </summary>
    [FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmrtvnar_ValueSet")]
    [XmlElement(ElementName = "zmrtvnar_ValueSet")]
    [XmlIgnore]
    [NotMapped]
    [DataMember(Name = "zmrtvnar_ValueSet")]
    public BindingList<Dasta4.Uzis.ciselnikVetaType> zmrtvnar_ValueSet
    {
      // This exposes the ANONE list used by zmrtvnar_RefResolver, so the selectable options match
      // what the resolver searches.
      get { return DataProvider.CiselnikUzis.ANONE.VETA; }
    }

    /// <summary>
    /// Undocumented<br />
    /// Required
    /// </summary>
    [FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:ztotoz_RefResolver")]
    [XmlElement(ElementName = "ztotoz_RefResolver")]
    [DataMember(Name = "ztotoz_RefResolver")]
    [XmlIgnore]
    [NotMapped]
    public Dasta4.Uzis.ciselnikVetaType ztotoz_RefResolver
    {
      // Resolves ztotoz freshly on every access rather than storing the result.
      get
      {
        // A null ztotoz short-circuits to null, even though this member is marked Required=true.
        if (ztotoz == null) return null;
        // This is the same ANONE lookup keyed on kod after TrimOrNull as zmrtvnar uses.
        return DataProvider.CiselnikUzis.ANONE.VETA
          .GetValue(ztotoz, x => x.kod.TrimOrNull());
      }
    }

    /// <summary>
    /// Undocumented<br />
    /// Required
    /// </summary>
    [FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:ztotoz_ValueSet")]
    [XmlElement(ElementName = "ztotoz_ValueSet")]
    [XmlIgnore]
    [NotMapped]
    [DataMember(Name = "ztotoz_ValueSet")]
    public BindingList<Dasta4.Uzis.ciselnikVetaType> ztotoz_ValueSet
    {
      // This returns the ANONE list, which is shared with the zmrtvnar and zodhad pick lists.
      get { return DataProvider.CiselnikUzis.ANONE.VETA; }
    }

    /// <summary>
    /// Undocumented<br />
    /// Optional
    /// </summary>
    [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zpohlav_RefResolver")]
    [DataMember(Name = "zpohlav_RefResolver")]
    [XmlElement(ElementName = "zpohlav_RefResolver")]
    [XmlIgnore]
    [NotMapped]
    public Dasta4.Uzis.ciselnikVetaType zpohlav_RefResolver
    {
      // This getter resolves zpohlav against the POHLAVI list on each read.
      get
      {
        // Without a code there is nothing to look up, so null is returned immediately.
        if (zpohlav == null) return null;
        // Entries of POHLAVI.VETA are keyed by their kod after TrimOrNull.
        return DataProvider.CiselnikUzis.POHLAVI.VETA
          .GetValue(zpohlav, x => x.kod.TrimOrNull());
      }
    }

    /// <summary>
    /// Undocumented<br />
    /// Optional
    /// </summary>
    [FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zpohlav_ValueSet")]
    [XmlIgnore]
    [XmlElement(ElementName = "zpohlav_ValueSet")]
    [NotMapped]
    [DataMember(Name = "zpohlav_ValueSet")]
    public BindingList<Dasta4.Uzis.ciselnikVetaType> zpohlav_ValueSet
    {
      // This supplies POHLAVI.VETA, the same list zpohlav_RefResolver searches.
      get { return DataProvider.CiselnikUzis.POHLAVI.VETA; }
    }

    /// <summary>
    /// Undocumented<br />
    /// Optional
    /// </summary>
    [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zjineobc_RefResolver")]
    [DataMember(Name = "zjineobc_RefResolver")]
    [XmlElement(ElementName = "zjineobc_RefResolver")]
    [XmlIgnore]
    [NotMapped]
    public Dasta4.Uzis.ciselnikCzemVetaType zjineobc_RefResolver
    {
      // This resolves zjineobc against ZEME, the list also used for zmumst.
      get
      {
        // A null zjineobc skips the lookup and yields null.
        if (zjineobc == null) return null;
        // The key for each ZEME entry is its kod after TrimOrNull.
        return DataProvider.CiselnikUzis.ZEME.VETA
          .GetValue(zjineobc, x => x.kod.TrimOrNull());
      }
    }

    /// <summary>
    /// Undocumented<br />
    /// Optional
    /// </summary>
    [FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zjineobc_ValueSet")]
    [XmlIgnore]
    [XmlElement(ElementName = "zjineobc_ValueSet")]
    [NotMapped]
    [DataMember(Name = "zjineobc_ValueSet")]
    public BindingList<Dasta4.Uzis.ciselnikCzemVetaType> zjineobc_ValueSet
    {
      // This returns ZEME.VETA, so the options offered for zjineobc are the entries its resolver
      // can find.
      get { return DataProvider.CiselnikUzis.ZEME.VETA; }
    }

    /// <summary>
    /// Undocumented<br />
    /// Optional
    /// </summary>
    [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zodhad_RefResolver")]
    [DataMember(Name = "zodhad_RefResolver")]
    [XmlElement(ElementName = "zodhad_RefResolver")]
    [XmlIgnore]
    [NotMapped]
    public Dasta4.Uzis.ciselnikVetaType zodhad_RefResolver
    {
      // zodhad is resolved against the ANONE list, like zmrtvnar and ztotoz.
      get
      {
        // The null check comes before any list access.
        if (zodhad == null) return null;
        // The lookup uses the same kod key selector as the other ANONE resolvers.
        return DataProvider.CiselnikUzis.ANONE.VETA
          .GetValue(zodhad, x => x.kod.TrimOrNull());
      }
    }

    /// <summary>
    /// Undocumented<br />
    /// Optional
    /// </summary>
    [FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zodhad_ValueSet")]
    [XmlElement(ElementName = "zodhad_ValueSet")]
    [XmlIgnore]
    [NotMapped]
    [DataMember(Name = "zodhad_ValueSet")]
    public BindingList<Dasta4.Uzis.ciselnikVetaType> zodhad_ValueSet
    {
      // This is the ANONE list again, returned as the candidate set for zodhad.
      get { return DataProvider.CiselnikUzis.ANONE.VETA; }
    }

    /// <summary>
    /// Undocumented<br />
    /// Optional
    /// </summary>
    [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmumob_RefResolver")]
    [DataMember(Name = "zmumob_RefResolver")]
    [XmlElement(ElementName = "zmumob_RefResolver")]
    [XmlIgnore]
    [NotMapped]
    public Dasta4.Uzis.ciselnikZakladniUzemniJednotkyLpzVetaType zmumob_RefResolver
    {
      // This resolves zmumob against ZAKLADNIUZEMNIJEDNOTKYLPZ on every read.
      get
      {
        // An unset zmumob returns null without touching the list.
        if (zmumob == null) return null;
        // Unlike every other resolver here, this one keys entries by zujedn instead of kod, so
        // zmumob must hold a zujedn value to match.
        return DataProvider.CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA
          .GetValue(zmumob, x => x.zujedn.TrimOrNull());
      }
    }

    /// <summary>
    /// Undocumented<br />
    /// Optional
    /// </summary>
    [FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmumob_ValueSet")]
    [XmlElement(ElementName = "zmumob_ValueSet")]
    [XmlIgnore]
    [NotMapped]
    [DataMember(Name = "zmumob_ValueSet")]
    public BindingList<Dasta4.Uzis.ciselnikZakladniUzemniJednotkyLpzVetaType> zmumob_ValueSet
    {
      // This returns the ZAKLADNIUZEMNIJEDNOTKYLPZ list; its entries are matched by zujedn, not
      // kod.
      get { return DataProvider.CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA; }
    }

    /// <summary>
    /// Undocumented<br />
    /// Optional
    /// </summary>
    [FieldAttribute(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmumst_RefResolver")]
    [DataMember(Name = "zmumst_RefResolver")]
    [XmlElement(ElementName = "zmumst_RefResolver")]
    [XmlIgnore]
    [NotMapped]
    public Dasta4.Uzis.ciselnikCzemVetaType zmumst_RefResolver
    {
      // This resolves zmumst against ZEME, the same list zjineobc uses.
      get
      {
        // A null zmumst returns null before any lookup.
        if (zmumst == null) return null;
        // The key is each ZEME entry's kod after TrimOrNull, identical to zjineobc_RefResolver.
        return DataProvider.CiselnikUzis.ZEME.VETA
          .GetValue(zmumst, x => x.kod.TrimOrNull());
      }
    }

    /// <summary>
    /// Undocumented<br />
    /// Optional
    /// </summary>
    [FieldAttribute(MaxOccurs=2147483647, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmumst_ValueSet")]
    [XmlElement(ElementName = "zmumst_ValueSet")]
    [DataMember(Name = "zmumst_ValueSet")]
    [XmlIgnore]
    [NotMapped]
    public BindingList<Dasta4.Uzis.ciselnikCzemVetaType> zmumst_ValueSet
    {
      // This returns ZEME.VETA, the list searched by zmumst_RefResolver.
      get { return DataProvider.CiselnikUzis.ZEME.VETA; }
    }
  }
}
