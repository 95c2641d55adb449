/*
 * Holds one group of the optional nrzzType values as strings, nullable Date values and nullable
 * BigInteger values, each tagged with its serialization name and with length, pattern or range
 * metadata. Every getter returns its underscore field as stored. Every setter writes the field and
 * calls NotifyPropertyChanged only when the new value differs from the old one, so writing the
 * same value again raises nothing. Thirteen setters also send a second name, ending in
 * _RefResolver, right after the property's own name. The setters check none of the limits given in
 * the attributes, so any value the type allows is stored.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Numerics;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;


/* automatically generated code. don't touch it! */

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
#region XSD Type nrzzType
/// <summary>
/// Popis datového rozhraní a kontrolní vazby k LPZ – List o prohlídce zemřelého.
/// </summary>
public partial class nrzzType: ICloneable, IVersioned<nrzzType>, IValidatable, IProcessActions, ITree, INativeSerializable, INotifyPropertyChanged {

  /// <summary>
  /// místo pobytu - okres
  /// </summary>
  [DataMember(Name = "zmbydokr")]
  [XmlAttribute(AttributeName = "zmbydokr")]
  [Field(Label = "místo pobytu - okres", Description = "", MinLength = 1, MaxLength = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmbydokr", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(3)]
  public string zmbydokr
  {
    // Returns the field unchanged; null means nothing was assigned, and no default or empty string
    // is put in its place.
    get {
      return _zmbydokr;
    }
    set {
      // Strings compare ordinally here, so writing "12" over "12" does nothing, but writing ""
      // over null counts as a change and notifies, although "" is shorter than the declared
      // MinLength of 1.
      if (value != _zmbydokr) {
        _zmbydokr = value;
        // Only the property's own name is sent; unlike zmbydst below, no _RefResolver name is
        // notified for this value.
        NotifyPropertyChanged("zmbydokr");
      }
    }
  }

  /// <summary>
  /// místo pobytu - stát
  /// </summary>
  [DataMember(Name = "zmbydst")]
  [XmlAttribute(AttributeName = "zmbydst")]
  [Field(Label = "místo pobytu - stát", Description = "", MinLength = 1, MaxLength = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmbydst", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(3)]
  public string zmbydst
  {
    get {
      return _zmbydst;
    }
    set {
      // A four-character value such as "ABCD" passes this check and is stored, because the
      // MaxLength(3) limit is not applied by the setter.
      if (value != _zmbydst) {
        _zmbydst = value;
        // The field is assigned before either notification, so a listener that reads zmbydst in
        // response already sees the new value.
        NotifyPropertyChanged("zmbydst");
        // The companion name is sent second as a plain string literal, so renaming the property
        // means changing both strings to keep listeners keyed on either name working.
        NotifyPropertyChanged("zmbydst_RefResolver");
      }
    }
  }

  /// <summary>
  /// vzdělání
  /// </summary>
  [DataMember(Name = "zvzdel")]
  [XmlAttribute(AttributeName = "zvzdel")]
  [Field(Label = "vzdělání", Description = "pokyny: musí být vyplněno pokud je zemřelé osobě 15 a více let podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\" a zároveň pokud ztotoz = 2 a zároveň věk je vyšší než 15 poznámky: 1- 6", Pattern = "^([1-6])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvzdel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  public string zvzdel
  {
    get {
      return _zvzdel;
    }
    set {
      // The Pattern ^([1-6])$ admits exactly one digit from 1 to 6, yet "7" or "16" is stored here
      // just the same and still raises both notifications.
      if (value != _zvzdel) {
        _zvzdel = value;
        NotifyPropertyChanged("zvzdel");
        NotifyPropertyChanged("zvzdel_RefResolver");
      }
    }
  }

  /// <summary>
  /// stav
  /// </summary>
  [DataMember(Name = "zrodstav")]
  [XmlAttribute(AttributeName = "zrodstav")]
  [Field(Label = "stav", Description = "pokyny: musí být vyplněné pokud se nejedná o mrtvě naroz. dítě podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\" a zároveň ztotoz = 2 a zároveň věk je vyšší než 16 poznámky: 1- 8", Pattern = "^([1-8])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zrodstav", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  public string zrodstav
  {
    get {
      return _zrodstav;
    }
    set {
      // The description ties this value to vyznam_prohlidka, ztotoz and an age, but the setter
      // looks only at the old and the new value; no condition on other fields is checked.
      if (value != _zrodstav) {
        _zrodstav = value;
        NotifyPropertyChanged("zrodstav");
        NotifyPropertyChanged("zrodstav_RefResolver");
      }
    }
  }

  /// <summary>
  /// jméno a příjmení partnera
  /// </summary>
  [DataMember(Name = "zjmpart")]
  [XmlAttribute(AttributeName = "zjmpart")]
  [Field(Label = "jméno a příjmení partnera", Description = "", MinLength = 1, MaxLength = 30, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zjmpart", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(30)]
  public string zjmpart
  {
    get {
      return _zjmpart;
    }
    set {
      // MaxLength(30) permits up to 30 characters; a 31-character name is still stored, since only
      // inequality with the current value decides the write.
      if (value != _zjmpart) {
        _zjmpart = value;
        NotifyPropertyChanged("zjmpart");
      }
    }
  }

  /// <summary>
  /// datum narození partnera
  /// </summary>
  [DataMember(Name = "znarpart")]
  [Field(Label = "datum narození partnera", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:znarpart", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  public Date? znarpart
  {
    // This property carries DataMember but no XmlAttribute, unlike the string properties around
    // it.
    get {
      return _znarpart;
    }
    set {
      // Lifted nullable comparison: two nulls are equal, so clearing an already empty date raises
      // nothing, while null against any Date counts as a change; two Date values are compared with
      // Date's own inequality operator.
      if (value != _znarpart) {
        _znarpart = value;
        NotifyPropertyChanged("znarpart");
      }
    }
  }

  /// <summary>
  /// nesnímatelné náhrady
  /// </summary>
  [DataMember(Name = "znahrady")]
  [XmlAttribute(AttributeName = "znahrady")]
  [Field(Label = "nesnímatelné náhrady", Description = "pokyny: 1= ano, 2= ne", Pattern = "^([1-2])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:znahrady", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  public string znahrady
  {
    get {
      return _znahrady;
    }
    set {
      // Per the description 1 stands for yes and 2 for no; znahrtxt becomes required when this is
      // 1, but setting 1 here neither checks nor changes znahrtxt.
      if (value != _znahrady) {
        _znahrady = value;
        NotifyPropertyChanged("znahrady");
        NotifyPropertyChanged("znahrady_RefResolver");
      }
    }
  }

  /// <summary>
  /// nesnímatelné náhrady popis
  /// </summary>
  [DataMember(Name = "znahrtxt")]
  [XmlAttribute(AttributeName = "znahrtxt")]
  [Field(Label = "nesnímatelné náhrady popis", Description = "podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\" a zároveň znahrady = 1", MinLength = 1, MaxLength = 200, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:znahrtxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(200)]
  public string znahrtxt
  {
    get {
      return _znahrtxt;
    }
    set {
      // Stored on its own; if znahrady later changes from 1 to 2, any text already held here stays
      // in place.
      if (value != _znahrtxt) {
        _znahrtxt = value;
        NotifyPropertyChanged("znahrtxt");
      }
    }
  }

  /// <summary>
  /// návrh prohlížejícího lékaře
  /// </summary>
  [DataMember(Name = "znavrh")]
  [XmlAttribute(AttributeName = "znavrh")]
  [Field(Label = "návrh prohlížejícího lékaře", Description = "", MinLength = 1, MaxLength = 200, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:znavrh", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(200)]
  public string znavrh
  {
    get {
      return _znavrh;
    }
    set {
      // Free text of up to 200 characters by its attributes; a change raises a single notification
      // and the metadata marks it optional with no condition.
      if (value != _znavrh) {
        _znavrh = value;
        NotifyPropertyChanged("znavrh");
      }
    }
  }

  /// <summary>
  /// vyžádaná pitva
  /// </summary>
  [DataMember(Name = "znavrhp")]
  [XmlAttribute(AttributeName = "znavrhp")]
  [Field(Label = "vyžádaná pitva", Description = "pokyny: 2, 3, 4, 5 viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBJQ.htm#znavrhp_sezn\">seznam hodnot</a> podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"", Pattern = "^([2-5])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:znavrhp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  public string znavrhp
  {
    get {
      return _znavrhp;
    }
    set {
      // The Pattern ^([2-5])$ leaves out 1, yet "1" is stored by this setter like any other
      // string, and so is null.
      if (value != _znavrhp) {
        _znavrhp = value;
        NotifyPropertyChanged("znavrhp");
        NotifyPropertyChanged("znavrhp_RefResolver");
      }
    }
  }

  /// <summary>
  /// místo úmrtí
  /// </summary>
  [DataMember(Name = "zumrkde")]
  [XmlAttribute(AttributeName = "zumrkde")]
  [Field(Label = "místo úmrtí", Description = "pokyny: musí být vyplněné pokud se nejedná o mrtvě naroz. dítě podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\" a zároveň zmrtvnar není 1 poznámky: 1- 8", Pattern = "^([1-8])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zumrkde", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  public string zumrkde
  {
    get {
      return _zumrkde;
    }
    set {
      // Codes 1 to 8 per the Pattern; the value 7 is the one that makes zumrktxt required
      // according to that property's description, a link this setter does not act on.
      if (value != _zumrkde) {
        _zumrkde = value;
        NotifyPropertyChanged("zumrkde");
        NotifyPropertyChanged("zumrkde_RefResolver");
      }
    }
  }

  /// <summary>
  /// úmrtí jinde - popis
  /// </summary>
  [DataMember(Name = "zumrktxt")]
  [XmlAttribute(AttributeName = "zumrktxt")]
  [Field(Label = "úmrtí jinde - popis", Description = "podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\" a zároveň zumrkde = 7", MinLength = 1, MaxLength = 200, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zumrktxt", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(200)]
  public string zumrktxt
  {
    get {
      return _zumrktxt;
    }
    set {
      // A change here notifies only zumrktxt and not zumrkde, so a view that depends on both must
      // listen to each name.
      if (value != _zumrktxt) {
        _zumrktxt = value;
        NotifyPropertyChanged("zumrktxt");
      }
    }
  }

  /// <summary>
  /// datum narození matky u dětí mrtvě narozených či zemřelých do 1 roku
  /// </summary>
  [DataMember(Name = "zdnarmat")]
  [Field(Label = "datum narození matky u dětí mrtvě narozených či zemřelých do 1 roku", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zdnarmat", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  public Date? zdnarmat
  {
    get {
      return _zdnarmat;
    }
    set {
      // Same lifted nullable comparison as znarpart: assigning an equal Date again is ignored, and
      // the date is not checked against any other date.
      if (value != _zdnarmat) {
        _zdnarmat = value;
        NotifyPropertyChanged("zdnarmat");
      }
    }
  }

  /// <summary>
  /// úmrtí v těhotenství
  /// </summary>
  [DataMember(Name = "ztehot")]
  [XmlAttribute(AttributeName = "ztehot")]
  [Field(Label = "úmrtí v těhotenství", Description = "pokyny: 1= ano, 2= ne", Pattern = "^([1-2])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:ztehot", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  public string ztehot
  {
    get {
      return _ztehot;
    }
    set {
      // ztehot, zporod, zsesti and zumrmat each hold their own 1 or 2; none of the setters stops
      // several of them from being 1 at the same time.
      if (value != _ztehot) {
        _ztehot = value;
        NotifyPropertyChanged("ztehot");
        NotifyPropertyChanged("ztehot_RefResolver");
      }
    }
  }

  /// <summary>
  /// úmrtí při porodu
  /// </summary>
  [DataMember(Name = "zporod")]
  [XmlAttribute(AttributeName = "zporod")]
  [Field(Label = "úmrtí při porodu", Description = "pokyny: 1= ano, 2= ne", Pattern = "^([1-2])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zporod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  public string zporod
  {
    get {
      return _zporod;
    }
    set {
      if (value != _zporod) {
        _zporod = value;
        NotifyPropertyChanged("zporod");
        NotifyPropertyChanged("zporod_RefResolver");
      }
    }
  }

  /// <summary>
  /// úmrtí v šestinedělí
  /// </summary>
  [DataMember(Name = "zsesti")]
  [XmlAttribute(AttributeName = "zsesti")]
  [Field(Label = "úmrtí v šestinedělí", Description = "pokyny: 1= ano, 2= ne", Pattern = "^([1-2])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zsesti", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  public string zsesti
  {
    get {
      return _zsesti;
    }
    set {
      if (value != _zsesti) {
        _zsesti = value;
        NotifyPropertyChanged("zsesti");
        NotifyPropertyChanged("zsesti_RefResolver");
      }
    }
  }

  /// <summary>
  /// úmrtí matky v období do 1 roku po porodu či potratu
  /// </summary>
  [DataMember(Name = "zumrmat")]
  [XmlAttribute(AttributeName = "zumrmat")]
  [Field(Label = "úmrtí matky v období do 1 roku po porodu či potratu", Description = "pokyny: 1= ano, 2= ne", Pattern = "^([1-2])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zumrmat", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  public string zumrmat
  {
    get {
      return _zumrmat;
    }
    set {
      if (value != _zumrmat) {
        _zumrmat = value;
        NotifyPropertyChanged("zumrmat");
        // As with the three properties before it, the _RefResolver name follows the property's own
        // name.
        NotifyPropertyChanged("zumrmat_RefResolver");
      }
    }
  }

  /// <summary>
  /// délka těhotenství (týdny)
  /// </summary>
  [DataMember(Name = "zdelteh")]
  [Field(Label = "délka těhotenství (týdny)", Description = "", MinInclusive = 0, MaxInclusive = 43, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zdelteh", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  public BigInteger? zdelteh
  {
    // Held as BigInteger?, so the type accepts any integer, while MinInclusive 0 and MaxInclusive
    // 43 describe 44 allowed week counts; like the dates it has no XmlAttribute.
    get {
      return _zdelteh;
    }
    set {
      // BigInteger compares by value: setting 40 when 40 is stored raises nothing, while 44 or -1
      // is stored and notified, because the range is not checked here.
      if (value != _zdelteh) {
        _zdelteh = value;
        NotifyPropertyChanged("zdelteh");
      }
    }
  }

  /// <summary>
  /// datum ukončení těhotenství
  /// </summary>
  [DataMember(Name = "zdaukteh")]
  [Field(Label = "datum ukončení těhotenství", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zdaukteh", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  public Date? zdaukteh
  {
    get {
      return _zdaukteh;
    }
    set {
      // No order against zdnarmat or any other date is checked; any Date, or null, is accepted.
      if (value != _zdaukteh) {
        _zdaukteh = value;
        NotifyPropertyChanged("zdaukteh");
      }
    }
  }

  /// <summary>
  /// způsob ukončení těhotenství
  /// </summary>
  [DataMember(Name = "zzpukteh")]
  [Field(Label = "způsob ukončení těhotenství", Description = "pokyny : 1= potrat, 2= porod", Pattern = "^([1-2])$", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zzpukteh", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  public BigInteger? zzpukteh
  {
    // A numeric property that still carries a text Pattern ^([1-2])$ listing codes 1 and 2; a
    // value such as 3 is accepted by this setter.
    get {
      return _zzpukteh;
    }
    set {
      if (value != _zzpukteh) {
        _zzpukteh = value;
        NotifyPropertyChanged("zzpukteh");
      }
    }
  }

  /// <summary>
  /// místo ukončení těhotenství, název zdravotnického zařízení
  /// </summary>
  [DataMember(Name = "zmukteh")]
  [XmlAttribute(AttributeName = "zmukteh")]
  [Field(Label = "místo ukončení těhotenství, název zdravotnického zařízení", Description = "pokyny : název zařízení nevalidovat proti číselníku", MinLength = 1, MaxLength = 77, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmukteh", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(77)]
  public string zmukteh
  {
    get {
      return _zmukteh;
    }
    set {
      if (value != _zmukteh) {
        // The description says the facility name is not to be checked against a code list, and the
        // setter stores any text, including text longer than the 77-character MaxLength.
        _zmukteh = value;
        NotifyPropertyChanged("zmukteh");
      }
    }
  }

  /// <summary>
  /// místo ukončení těhotenství IČO zdravotnického zařízení
  /// </summary>
  [DataMember(Name = "zmutehic")]
  [XmlAttribute(AttributeName = "zmutehic")]
  [Field(Label = "místo ukončení těhotenství IČO zdravotnického zařízení", Description = "", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmutehic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(8)]
  public string zmutehic
  {
    get {
      return _zmutehic;
    }
    set {
      // Kept as a string with MaxLength(8) rather than as a number, so leading zeros, as in
      // "00012345", are kept unchanged.
      if (value != _zmutehic) {
        _zmutehic = value;
        NotifyPropertyChanged("zmutehic");
      }
    }
  }

  /// <summary>
  /// místo ukončení těhotenství - PČZ zdravotnického zařízení
  /// </summary>
  [DataMember(Name = "zmutehpc")]
  [XmlAttribute(AttributeName = "zmutehpc")]
  [Field(Label = "místo ukončení těhotenství - PČZ zdravotnického zařízení", Description = "", MinLength = 1, MaxLength = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmutehpc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(3)]
  public string zmutehpc
  {
    get {
      return _zmutehpc;
    }
    set {
      // zmukteh, zmutehic, zmutehpc and zmutehod together describe one place, but each setter
      // notifies only its own name, apart from the extra name sent by zmutehod.
      if (value != _zmutehpc) {
        _zmutehpc = value;
        NotifyPropertyChanged("zmutehpc");
      }
    }
  }

  /// <summary>
  /// místo ukončení těhotentví - oddělení
  /// </summary>
  [DataMember(Name = "zmutehod")]
  [XmlAttribute(AttributeName = "zmutehod")]
  [Field(Label = "místo ukončení těhotentví - oddělení", Description = "", MinLength = 1, MaxLength = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmutehod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(2)]
  public string zmutehod
  {
    get {
      return _zmutehod;
    }
    set {
      if (value != _zmutehod) {
        _zmutehod = value;
        NotifyPropertyChanged("zmutehod");
        // Unlike zmutehic and zmutehpc, this value also notifies zmutehod_RefResolver, after its
        // own name.
        NotifyPropertyChanged("zmutehod_RefResolver");
      }
    }
  }

  /// <summary>
  /// poskytovatel zdravotních služeb, který provedl prohlídku těla zemřelého - název zdravotnického zařízení
  /// </summary>
  [DataMember(Name = "zprohnaz")]
  [XmlAttribute(AttributeName = "zprohnaz")]
  [Field(Label = "poskytovatel zdravotních služeb, který provedl prohlídku těla zemřelého - název zdravotnického zařízení", Description = "pokyny : název zařízení nevalidovat proti číselníku", MinLength = 1, MaxLength = 77, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohnaz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(77)]
  public string zprohnaz
  {
    get {
      return _zprohnaz;
    }
    set {
      // Same rule as zmukteh: any text is stored, and only the name zprohnaz is notified.
      if (value != _zprohnaz) {
        _zprohnaz = value;
        NotifyPropertyChanged("zprohnaz");
      }
    }
  }

  /// <summary>
  /// poskytovatel zdravotních služeb, který provedl prohlídku těla zemřelého - křestní jméno lékaře
  /// </summary>
  [DataMember(Name = "zprohjm")]
  [XmlAttribute(AttributeName = "zprohjm")]
  [Field(Label = "poskytovatel zdravotních služeb, který provedl prohlídku těla zemřelého - křestní jméno lékaře", Description = "podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"", MinLength = 1, MaxLength = 30, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohjm", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(30)]
  public string zprohjm
  {
    get {
      return _zprohjm;
    }
    set {
      // The description makes this required when vyznam_prohlidka is "Novy" or "Opravny", but the
      // setter stores null as readily as a name.
      if (value != _zprohjm) {
        _zprohjm = value;
        NotifyPropertyChanged("zprohjm");
      }
    }
  }

  /// <summary>
  /// poskytovatel zdravotních služeb, který provedl prohlídku těla zemřelého - příjmení lékaře
  /// </summary>
  [DataMember(Name = "zprohpr")]
  [XmlAttribute(AttributeName = "zprohpr")]
  [Field(Label = "poskytovatel zdravotních služeb, který provedl prohlídku těla zemřelého - příjmení lékaře", Description = "podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"", MinLength = 1, MaxLength = 30, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohpr", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(30)]
  public string zprohpr
  {
    get {
      return _zprohpr;
    }
    set {
      if (value != _zprohpr) {
        _zprohpr = value;
        NotifyPropertyChanged("zprohpr");
      }
    }
  }

  /// <summary>
  /// poskytovatel zdravotních služeb, který provedl prohlídku těla zemřelého - telefon
  /// </summary>
  [DataMember(Name = "zprohtel")]
  [XmlAttribute(AttributeName = "zprohtel")]
  [Field(Label = "poskytovatel zdravotních služeb, který provedl prohlídku těla zemřelého - telefon", Description = "podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"", MinLength = 1, MaxLength = 9, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohtel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(9)]
  public string zprohtel
  {
    get {
      return _zprohtel;
    }
    set {
      // MaxLength(9) bounds the text only, and the setter checks neither length nor content, so
      // "123 456 789", eleven characters with spaces, is stored as given.
      if (value != _zprohtel) {
        _zprohtel = value;
        NotifyPropertyChanged("zprohtel");
      }
    }
  }

  /// <summary>
  /// poskytovatel zdravotních služeb, který provedl prohlídku těla zemřelého - IČO
  /// </summary>
  [DataMember(Name = "zprohic")]
  [XmlAttribute(AttributeName = "zprohic")]
  [Field(Label = "poskytovatel zdravotních služeb, který provedl prohlídku těla zemřelého - IČO", Description = "podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(8)]
  public string zprohic
  {
    get {
      return _zprohic;
    }
    set {
      // Like zmutehic, a string, so leading zeros survive; changing it notifies only zprohic.
      if (value != _zprohic) {
        _zprohic = value;
        NotifyPropertyChanged("zprohic");
      }
    }
  }

  /// <summary>
  /// poskytovatel zdravotních služeb, který provedl prohlídku těla zemřelého - PČZ zdravotnického zařízení
  /// </summary>
  [DataMember(Name = "zprohpc")]
  [XmlAttribute(AttributeName = "zprohpc")]
  [Field(Label = "poskytovatel zdravotních služeb, který provedl prohlídku těla zemřelého - PČZ zdravotnického zařízení", Description = "podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"", MinLength = 1, MaxLength = 3, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohpc", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(3)]
  public string zprohpc
  {
    get {
      return _zprohpc;
    }
    set {
      if (value != _zprohpc) {
        _zprohpc = value;
        NotifyPropertyChanged("zprohpc");
      }
    }
  }

  /// <summary>
  /// poskytovatel zdravotních služeb, který provedl prohlídku těla zemřelého - oddělení
  /// </summary>
  [DataMember(Name = "zprohod")]
  [XmlAttribute(AttributeName = "zprohod")]
  [Field(Label = "poskytovatel zdravotních služeb, který provedl prohlídku těla zemřelého - oddělení", Description = "podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"", MinLength = 1, MaxLength = 2, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(2)]
  public string zprohod
  {
    get {
      return _zprohod;
    }
    set {
      if (value != _zprohod) {
        _zprohod = value;
        NotifyPropertyChanged("zprohod");
        // Same pairing as zmutehod: the property's own name first, then zprohod_RefResolver.
        NotifyPropertyChanged("zprohod_RefResolver");
      }
    }
  }

  /// <summary>
  /// místo prohlídky
  /// </summary>
  [DataMember(Name = "zmisproh")]
  [XmlAttribute(AttributeName = "zmisproh")]
  [Field(Label = "místo prohlídky", Description = "podmínky: povinné, pokud vyznam_prohlidka = \"Novy\" nebo \"Opravny\"", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmisproh", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd")]
  [MaxLength(6)]
  public string zmisproh
  {
    get {
      return _zmisproh;
    }
    set {
      // The comparison is case-sensitive, so changing "ab" to "AB" counts as a change and raises
      // both notifications.
      if (value != _zmisproh) {
        _zmisproh = value;
        NotifyPropertyChanged("zmisproh");
        // A change to zmisproh notifies only these two names and no other property.
        NotifyPropertyChanged("zmisproh_RefResolver");
      }
    }
  }
} // nrzzType
#endregion

} // namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
