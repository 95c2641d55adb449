/*
 * Holds part of the nrzpitType record: five string or date fields whose setters raise
 * PropertyChanged, and derived members that tie stored codes to rows of the code lists in
 * Dasta4.DataProvider.CiselnikUzis. Each _RefResolver getter takes its field's current code and
 * returns the default row when the code is null. Otherwise it looks the code up in one list
 * through LinqUtil.GetValue. Each _ValueSet getter hands back that whole list so a bound control
 * can offer the allowed codes. Resolvers are recomputed on every read and keep no state of their
 * own, so the setters of zpitod and zmispit also announce their resolver names to keep bindings
 * current.
 */
#pragma warning disable 240821     // xsd 
using System;
using System.Xml;
using System.ComponentModel;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{ /// <summary>
/// urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType
/// </summary>
public partial class nrzpitType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<nrzpitType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable { 

#region Field Properties
/// <summary>
/// Optional=true with MinLength 1 and MaxLength 3 is metadata for the Field-based tooling. The
/// condition written in Description is text only, and nothing in this setter checks it, so a null
/// or over-long value is stored as given and only validators reading these attributes can reject
/// it.
/// </summary>
[global::obvaRel.Util.Field(Label="poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - PČZ zdravotnického zařízení", Description="podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"", MinLength=1, MaxLength=3, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitpc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
[global::System.Xml.Serialization.XmlAttribute(AttributeName="zpitpc")]
[global::System.Runtime.Serialization.DataMemberAttribute(Name="zpitpc")]
[global::System.ComponentModel.DataAnnotations.MaxLength(3)]
public string zpitpc { 
get {return _zpitpc;}
// The inequality test compares string values, so assigning the same text again stores nothing and
// fires no PropertyChanged event.
set { if (value != _zpitpc) {
_zpitpc = value; 
NotifyPropertyChanged("zpitpc");
}}}
/// <summary>
/// MaxLength(2) matches the two-digit department codes listed in Description, such as 54 or 55. The
/// same code feeds zpitod_RefResolver, which searches ODDELENI.VETA by each row's trimmed kod.
/// </summary>
[global::obvaRel.Util.Field(Label="poskytovatel zdravotních služeb, který provedl pitvu těla zemřelého - oddělení", Description="pokyny: 54 – patologie, 55 - soudní podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"", MinLength=1, MaxLength=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
[global::System.Xml.Serialization.XmlAttribute(AttributeName="zpitod")]
[global::System.Runtime.Serialization.DataMemberAttribute(Name="zpitod")]
[global::System.ComponentModel.DataAnnotations.MaxLength(2)]
public string zpitod { 
get {return _zpitod;}
set { if (value != _zpitod) {
_zpitod = value; 
NotifyPropertyChanged("zpitod");
// zpitod_RefResolver has no setter and no field of its own; it is derived from zpitod on each
// read. This second notification is the only signal a binding gets that the resolved ODDELENI row
// may now differ, and without it a bound display would keep showing the row for the previous code.
NotifyPropertyChanged("zpitod_RefResolver");
}}}
/// <summary>
/// Unlike the string fields, zdapitva is a nullable Date with no XmlAttribute and no MaxLength. The
/// setter uses the lifted != of Date?, so null to null is no change, while null to a date, or a
/// date to null, is one.
/// </summary>
[global::obvaRel.Util.Field(Label="datum pitvy", Description="podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zdapitva", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
[global::System.Runtime.Serialization.DataMemberAttribute(Name="zdapitva")]
public global::obvaRel.Xsd.AtomicTypes.Date? zdapitva { 
get {return _zdapitva;}
set { if (value != _zdapitva) {
_zdapitva = value; 
NotifyPropertyChanged("zdapitva");
}}}
/// <summary>
/// Description asks for four digits in HHMM form, for example 1430. MaxLength(4) caps the length,
/// but MinLength=1 lets shorter text through, and nothing here checks that the digits form a valid
/// time.
/// </summary>
[global::obvaRel.Util.Field(Label="čas pitvy", Description="pokyny: čtyřmístný údaj ve tvaru HHMM", MinLength=1, MaxLength=4, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zcaspit", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
[global::System.Xml.Serialization.XmlAttribute(AttributeName="zcaspit")]
[global::System.Runtime.Serialization.DataMemberAttribute(Name="zcaspit")]
[global::System.ComponentModel.DataAnnotations.MaxLength(4)]
public string zcaspit { 
get {return _zcaspit;}
set { if (value != _zcaspit) {
_zcaspit = value; 
NotifyPropertyChanged("zcaspit");
}}}
/// <summary>
/// MaxLength(6) bounds the code that zmispit_RefResolver matches against the zujedn column of
/// ZAKLADNIUZEMNIJEDNOTKYLPZ, not against kod as the other resolvers do.
/// </summary>
[global::obvaRel.Util.Field(Label="místo pitvy", Description="podmínky: povinné, pokud vyznam_pitva v nrz:nrzz = \"Novy\" nebo \"Opravny\"", MinLength=1, MaxLength=6, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zmispit", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
[global::System.Xml.Serialization.XmlAttribute(AttributeName="zmispit")]
[global::System.Runtime.Serialization.DataMemberAttribute(Name="zmispit")]
[global::System.ComponentModel.DataAnnotations.MaxLength(6)]
public string zmispit { 
get {return _zmispit;}
set { if (value != _zmispit) {
_zmispit = value; 
NotifyPropertyChanged("zmispit");
// Same reason as for zpitod: zmispit_RefResolver is derived from zmispit, so it is announced here
// to make bindings re-read the matched row.
NotifyPropertyChanged("zmispit_RefResolver");
}}}
#endregion


#region RefResolvers
/// <summary>
/// Every resolver and value set carries both XmlElement and XmlIgnore. XmlIgnore wins for
/// XmlSerializer, so these derived members are not written to XML, and NotMapped keeps Entity
/// Framework from mapping them as columns.
/// </summary>
[global::obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitva_RefResolver")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpitva_RefResolver")]
[global::System.Runtime.Serialization.DataMember(Name="zpitva_RefResolver")]
[global::System.Xml.Serialization.XmlIgnore]
public global::Dasta4.Uzis.ciselnikVetaType zpitva_RefResolver {
// A null zpitva short-circuits to the default row without touching the list. Otherwise GetValue
// receives ANONE.VETA, the stored code and a selector that trims each row's kod through
// TrimOrNull. Only the row key goes through the selector, so a stored code such as "1 " is passed
// on with its trailing space.
get {return ((zpitva != null) ? obvaRel.Util.LinqUtil.GetValue(Dasta4.DataProvider.CiselnikUzis.ANONE.VETA, zpitva, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod)) : default(global::Dasta4.Uzis.ciselnikVetaType));}}

/// <summary>
/// MaxOccurs=int.MaxValue and Optional=false describe a list member. The getter creates nothing
/// itself; it returns whatever ANONE.VETA yields at the moment of the read.
/// </summary>
[global::obvaRel.Util.Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitva_ValueSet")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpitva_ValueSet")]
[global::System.Runtime.Serialization.DataMember(Name="zpitva_ValueSet")]
[global::System.Xml.Serialization.XmlIgnore]
public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikVetaType> zpitva_ValueSet {
// zpitva, zpnahrad, zpitodhad and zpdrogy all read ANONE.VETA. Their value sets therefore offer
// the same choices, and their resolvers search the same rows.
get {return Dasta4.DataProvider.CiselnikUzis.ANONE.VETA;}}

[global::obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpnahrad_RefResolver")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpnahrad_RefResolver")]
[global::System.Runtime.Serialization.DataMember(Name="zpnahrad_RefResolver")]
[global::System.Xml.Serialization.XmlIgnore]
public global::Dasta4.Uzis.ciselnikVetaType zpnahrad_RefResolver {
// Same null check and trimmed-kod lookup as zpitva_RefResolver, applied to zpnahrad against
// ANONE.VETA.
get {return ((zpnahrad != null) ? obvaRel.Util.LinqUtil.GetValue(Dasta4.DataProvider.CiselnikUzis.ANONE.VETA, zpnahrad, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod)) : default(global::Dasta4.Uzis.ciselnikVetaType));}}

[global::obvaRel.Util.Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpnahrad_ValueSet")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpnahrad_ValueSet")]
[global::System.Runtime.Serialization.DataMember(Name="zpnahrad_ValueSet")]
[global::System.Xml.Serialization.XmlIgnore]
public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikVetaType> zpnahrad_ValueSet {
get {return Dasta4.DataProvider.CiselnikUzis.ANONE.VETA;}}

[global::obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitodhad_RefResolver")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpitodhad_RefResolver")]
[global::System.Runtime.Serialization.DataMember(Name="zpitodhad_RefResolver")]
[global::System.Xml.Serialization.XmlIgnore]
public global::Dasta4.Uzis.ciselnikVetaType zpitodhad_RefResolver {
// zpitodhad resolves through the same list as zpitva and zpnahrad. A code that matches no row
// yields whatever GetValue returns for a miss, and this getter passes that on unchanged.
get {return ((zpitodhad != null) ? obvaRel.Util.LinqUtil.GetValue(Dasta4.DataProvider.CiselnikUzis.ANONE.VETA, zpitodhad, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod)) : default(global::Dasta4.Uzis.ciselnikVetaType));}}

[global::obvaRel.Util.Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitodhad_ValueSet")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpitodhad_ValueSet")]
[global::System.Runtime.Serialization.DataMember(Name="zpitodhad_ValueSet")]
[global::System.Xml.Serialization.XmlIgnore]
public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikVetaType> zpitodhad_ValueSet {
get {return Dasta4.DataProvider.CiselnikUzis.ANONE.VETA;}}

[global::obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpdrogy_RefResolver")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpdrogy_RefResolver")]
[global::System.Runtime.Serialization.DataMember(Name="zpdrogy_RefResolver")]
[global::System.Xml.Serialization.XmlIgnore]
public global::Dasta4.Uzis.ciselnikVetaType zpdrogy_RefResolver {
get {return ((zpdrogy != null) ? obvaRel.Util.LinqUtil.GetValue(Dasta4.DataProvider.CiselnikUzis.ANONE.VETA, zpdrogy, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod)) : default(global::Dasta4.Uzis.ciselnikVetaType));}}

[global::obvaRel.Util.Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpdrogy_ValueSet")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpdrogy_ValueSet")]
[global::System.Runtime.Serialization.DataMember(Name="zpdrogy_ValueSet")]
[global::System.Xml.Serialization.XmlIgnore]
public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikVetaType> zpdrogy_ValueSet {
// Returns ANONE.VETA, the list zpdrogy_RefResolver searches, so the codes offered and the codes
// resolved come from the same rows.
get {return Dasta4.DataProvider.CiselnikUzis.ANONE.VETA;}}

[global::obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zptypumr_RefResolver")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zptypumr_RefResolver")]
[global::System.Runtime.Serialization.DataMember(Name="zptypumr_RefResolver")]
[global::System.Xml.Serialization.XmlIgnore]
public global::Dasta4.Uzis.ciselnikVetaType zptypumr_RefResolver {
// zptypumr switches to TYPUMRTI.VETA. The row type is still ciselnikVetaType, so this list shares
// the row shape of the ANONE-based members but not their rows.
get {return ((zptypumr != null) ? obvaRel.Util.LinqUtil.GetValue(Dasta4.DataProvider.CiselnikUzis.TYPUMRTI.VETA, zptypumr, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod)) : default(global::Dasta4.Uzis.ciselnikVetaType));}}

[global::obvaRel.Util.Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zptypumr_ValueSet")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zptypumr_ValueSet")]
[global::System.Runtime.Serialization.DataMember(Name="zptypumr_ValueSet")]
[global::System.Xml.Serialization.XmlIgnore]
public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikVetaType> zptypumr_ValueSet {
get {return Dasta4.DataProvider.CiselnikUzis.TYPUMRTI.VETA;}}

[global::obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpvprakt_RefResolver")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpvprakt_RefResolver")]
[global::System.Runtime.Serialization.DataMember(Name="zpvprakt_RefResolver")]
[global::System.Xml.Serialization.XmlIgnore]
public global::Dasta4.Uzis.ciselnikVetaType zpvprakt_RefResolver {
// zpvprakt uses CISELNIK9PRO5MISTODG.VETA with the same trimmed-kod key, and its value set below
// reads the same list.
get {return ((zpvprakt != null) ? obvaRel.Util.LinqUtil.GetValue(Dasta4.DataProvider.CiselnikUzis.CISELNIK9PRO5MISTODG.VETA, zpvprakt, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod)) : default(global::Dasta4.Uzis.ciselnikVetaType));}}

[global::obvaRel.Util.Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpvprakt_ValueSet")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpvprakt_ValueSet")]
[global::System.Runtime.Serialization.DataMember(Name="zpvprakt_ValueSet")]
[global::System.Xml.Serialization.XmlIgnore]
public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikVetaType> zpvprakt_ValueSet {
get {return Dasta4.DataProvider.CiselnikUzis.CISELNIK9PRO5MISTODG.VETA;}}

[global::obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpvprmis_RefResolver")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpvprmis_RefResolver")]
[global::System.Runtime.Serialization.DataMember(Name="zpvprmis_RefResolver")]
[global::System.Xml.Serialization.XmlIgnore]
public global::Dasta4.Uzis.ciselnikVetaType zpvprmis_RefResolver {
// zpvprmis resolves against MISTOUDALOSTI.VETA. The resolver has no setter, so choosing a row from
// zpvprmis_ValueSet means writing that row's kod into zpvprmis, after which this getter finds it
// on the next read.
get {return ((zpvprmis != null) ? obvaRel.Util.LinqUtil.GetValue(Dasta4.DataProvider.CiselnikUzis.MISTOUDALOSTI.VETA, zpvprmis, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod)) : default(global::Dasta4.Uzis.ciselnikVetaType));}}

[global::obvaRel.Util.Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpvprmis_ValueSet")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpvprmis_ValueSet")]
[global::System.Runtime.Serialization.DataMember(Name="zpvprmis_ValueSet")]
[global::System.Xml.Serialization.XmlIgnore]
public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikVetaType> zpvprmis_ValueSet {
get {return Dasta4.DataProvider.CiselnikUzis.MISTOUDALOSTI.VETA;}}

[global::obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpvprdg_RefResolver")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpvprdg_RefResolver")]
[global::System.Runtime.Serialization.DataMember(Name="zpvprdg_RefResolver")]
[global::System.Xml.Serialization.XmlIgnore]
public global::Dasta4.Uzis.ciselnikDgProKontroluLpzVetaType zpvprdg_RefResolver {
// The row type here is ciselnikDgProKontroluLpzVetaType. A null zpvprdg returns that type's
// default, and callers must work with this type rather than ciselnikVetaType.
get {return ((zpvprdg != null) ? obvaRel.Util.LinqUtil.GetValue(Dasta4.DataProvider.CiselnikUzis.DGPROKONTROLULPZ.VETA, zpvprdg, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod)) : default(global::Dasta4.Uzis.ciselnikDgProKontroluLpzVetaType));}}

[global::obvaRel.Util.Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpvprdg_ValueSet")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpvprdg_ValueSet")]
[global::System.Runtime.Serialization.DataMember(Name="zpvprdg_ValueSet")]
[global::System.Xml.Serialization.XmlIgnore]
public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikDgProKontroluLpzVetaType> zpvprdg_ValueSet {
get {return Dasta4.DataProvider.CiselnikUzis.DGPROKONTROLULPZ.VETA;}}

/// <summary>
/// zpitnaz, zpitic and zpitpc get value sets over ZDRAVOTNICKEZARIZENI.VETA but have no
/// _RefResolver among these members. A chosen code is therefore kept as plain text in its field.
/// </summary>
[global::obvaRel.Util.Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitnaz_ValueSet")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpitnaz_ValueSet")]
[global::System.Runtime.Serialization.DataMember(Name="zpitnaz_ValueSet")]
[global::System.Xml.Serialization.XmlIgnore]
public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikZdravotnickeZarizeniVetaType> zpitnaz_ValueSet {
get {return Dasta4.DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA;}}

[global::obvaRel.Util.Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitic_ValueSet")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpitic_ValueSet")]
[global::System.Runtime.Serialization.DataMember(Name="zpitic_ValueSet")]
[global::System.Xml.Serialization.XmlIgnore]
public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikZdravotnickeZarizeniVetaType> zpitic_ValueSet {
get {return Dasta4.DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA;}}

/// <summary>
/// zpitpc_ValueSet lists the choices for the zpitpc field above. Its setter raises only its own
/// notification, since no derived resolver depends on it here.
/// </summary>
[global::obvaRel.Util.Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitpc_ValueSet")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpitpc_ValueSet")]
[global::System.Runtime.Serialization.DataMember(Name="zpitpc_ValueSet")]
[global::System.Xml.Serialization.XmlIgnore]
public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikZdravotnickeZarizeniVetaType> zpitpc_ValueSet {
get {return Dasta4.DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA;}}

[global::obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitod_RefResolver")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpitod_RefResolver")]
[global::System.Runtime.Serialization.DataMember(Name="zpitod_RefResolver")]
[global::System.Xml.Serialization.XmlIgnore]
public global::Dasta4.Uzis.ciselnikOddeleniVetaType zpitod_RefResolver {
// zpitod resolves against ODDELENI.VETA with row type ciselnikOddeleniVetaType. The zpitod setter
// announces this member by its name as a string, so renaming it means changing that string too.
get {return ((zpitod != null) ? obvaRel.Util.LinqUtil.GetValue(Dasta4.DataProvider.CiselnikUzis.ODDELENI.VETA, zpitod, x => obvaRel.Util.StringUtil.TrimOrNull(x.kod)) : default(global::Dasta4.Uzis.ciselnikOddeleniVetaType));}}

[global::obvaRel.Util.Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpitod_ValueSet")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zpitod_ValueSet")]
[global::System.Runtime.Serialization.DataMember(Name="zpitod_ValueSet")]
[global::System.Xml.Serialization.XmlIgnore]
public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikOddeleniVetaType> zpitod_ValueSet {
get {return Dasta4.DataProvider.CiselnikUzis.ODDELENI.VETA;}}

[global::obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zmispit_RefResolver")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zmispit_RefResolver")]
[global::System.Runtime.Serialization.DataMember(Name="zmispit_RefResolver")]
[global::System.Xml.Serialization.XmlIgnore]
public global::Dasta4.Uzis.ciselnikZakladniUzemniJednotkyLpzVetaType zmispit_RefResolver {
// This resolver keys on zujedn instead of kod. TrimOrNull is applied to each row's zujedn for the
// lookup, and a null zmispit returns the default row without searching.
get {return ((zmispit != null) ? obvaRel.Util.LinqUtil.GetValue(Dasta4.DataProvider.CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA, zmispit, x => obvaRel.Util.StringUtil.TrimOrNull(x.zujedn)) : default(global::Dasta4.Uzis.ciselnikZakladniUzemniJednotkyLpzVetaType));}}

[global::obvaRel.Util.Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zmispit_ValueSet")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="zmispit_ValueSet")]
[global::System.Runtime.Serialization.DataMember(Name="zmispit_ValueSet")]
[global::System.Xml.Serialization.XmlIgnore]
public global::System.ComponentModel.BindingList<global::Dasta4.Uzis.ciselnikZakladniUzemniJednotkyLpzVetaType> zmispit_ValueSet {
// Returns ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA, the same list the resolver above searches.
get {return Dasta4.DataProvider.CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA;}}

#endregion
#region Virtual Stuff
#pragma warning disable 0169, 0414  // @eZprávaSOAP5G (HF for 0169/0414 warnings)
private object _parent;
/// <summary>
/// __Parent only reads and writes the _parent field. It is marked XmlIgnore, so XmlSerializer does not
/// write it even though it also carries an XmlElement name.
/// </summary>
[global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:__Parent")]
[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
[global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
[global::System.Runtime.Serialization.DataMember(Name="__Parent")]
[global::System.Xml.Serialization.XmlIgnore]
public object __Parent { 
get { return _parent; }
set { _parent = value; }}
#pragma warning restore 0169, 0414  // @eZprávaSOAP5G (HF for 0169/0414 warnings)
#endregion
#region Clone, CopyTo
/// <summary>
/// CopyTo first adds dest to ctx.DestInstances and returns dest at once if Add reports false. A
/// second call with the same destination in one context therefore returns without copying again. On
/// first visit, CopyToAtomic fills dest, and only then does ctx.AfterCopy run with source and
/// destination. Clone builds a new instance and a fresh MappingContext, so no earlier copy affects
/// it.
/// </summary>
public nrzpitType CopyTo(nrzpitType dest, global::obvaRel.Util.MappingContext ctx) { if (!ctx.DestInstances.Add(dest)) return dest; CopyToAtomic(dest); ctx.AfterCopy(this, dest); return dest; } public object Clone() { return CopyTo(new nrzpitType(), new global::obvaRel.Util.MappingContext()); }
#endregion
}
}
#pragma warning restore 240821 
