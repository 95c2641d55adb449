/*
 * Links the coded fields of nrzzType to the code lists in DataProvider.CiselnikUzis and implements
 * copying. Each _ValueSet property returns the row list of one code list, and each _RefResolver
 * maps the code stored in the matching field to a row of that list. Nothing is cached on the
 * instance, so a resolver follows the current field value and the current list on every read.
 * Copying has two layers: CopyToAtomic assigns the flat fields, and CopyTo adds the nested nrzpit
 * object and records progress in a MappingContext. Clone starts that process with a new
 * destination and a new context.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using Snml=Dasta4.Uzis;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
public partial class nrzzType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrzzType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {

/// <summary>
/// Offers the rows a ztypumr value may take, read from the TYPUMRTI list on every access. XmlIgnore
/// keeps XmlSerializer from writing this list, and NotMapped keeps it out of an entity mapping,
/// although the DataMember and XmlElement names are still declared.
/// </summary>
[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:ztypumr_ValueSet")]
[DataMember(Name="ztypumr_ValueSet")]
[XmlElement(ElementName="ztypumr_ValueSet")]
[NotMapped]
[XmlIgnore]
public BindingList<Snml.ciselnikVetaType> ztypumr_ValueSet {
get {
// Holds no state of its own, so every nrzzType instance reads the same source list.
return DataProvider.CiselnikUzis.TYPUMRTI.VETA;
}
}

/// <summary>
/// Turns the stored ztypumr code into its row from the same list that ztypumr_ValueSet offers, so
/// the choices and the resolved row always come from one source.
/// </summary>
[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:ztypumr_RefResolver")]
[DataMember(Name="ztypumr_RefResolver")]
[XmlElement(ElementName="ztypumr_RefResolver")]
[NotMapped]
[XmlIgnore]
public Snml.ciselnikVetaType ztypumr_RefResolver {
get {
// A null code returns null before the code list is touched, so an empty field never triggers a
// lookup.
if (ztypumr==null) return null;
// Passes the list, the stored code and a selector that trims each row's kod with TrimOrNull, so
// padding in the list's kod values does not affect matching against the stored code.
return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikUzis.TYPUMRTI.VETA, ztypumr, x => x.kod.TrimOrNull());
}
}

[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvpakt_ValueSet")]
[DataMember(Name="zvpakt_ValueSet")]
[XmlElement(ElementName="zvpakt_ValueSet")]
[NotMapped]
[XmlIgnore]
public BindingList<Snml.ciselnikVetaType> zvpakt_ValueSet {
// zvpakt draws its choices from CISELNIK9PRO5MISTODG, not from the list zvpmist uses, although
// both field names begin with zvp.
get {
return DataProvider.CiselnikUzis.CISELNIK9PRO5MISTODG.VETA;
}
}

[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvpakt_RefResolver")]
[DataMember(Name="zvpakt_RefResolver")]
[XmlElement(ElementName="zvpakt_RefResolver")]
[NotMapped]
[XmlIgnore]
public Snml.ciselnikVetaType zvpakt_RefResolver {
get {
if (zvpakt==null) return null;
// Uses the same list as zvpakt_ValueSet and the same trimmed kod selector as the other resolvers.
return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikUzis.CISELNIK9PRO5MISTODG.VETA, zvpakt, x => x.kod.TrimOrNull());
}
}

[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvpmist_ValueSet")]
[DataMember(Name="zvpmist_ValueSet")]
[XmlElement(ElementName="zvpmist_ValueSet")]
[NotMapped]
[XmlIgnore]
public BindingList<Snml.ciselnikVetaType> zvpmist_ValueSet {
get {
// zvpmist takes its rows from MISTOUDALOSTI.
return DataProvider.CiselnikUzis.MISTOUDALOSTI.VETA;
}
}

[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvpmist_RefResolver")]
[DataMember(Name="zvpmist_RefResolver")]
[XmlElement(ElementName="zvpmist_RefResolver")]
[NotMapped]
[XmlIgnore]
public Snml.ciselnikVetaType zvpmist_RefResolver {
get {
if (zvpmist==null) return null;
// Returns null early for a null zvpmist, otherwise looks it up by trimmed kod in MISTOUDALOSTI.
return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikUzis.MISTOUDALOSTI.VETA, zvpmist, x => x.kod.TrimOrNull());
}
}

[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvpdg_ValueSet")]
[DataMember(Name="zvpdg_ValueSet")]
[XmlElement(ElementName="zvpdg_ValueSet")]
[NotMapped]
[XmlIgnore]
public BindingList<Snml.ciselnikDgProKontroluLpzVetaType> zvpdg_ValueSet {
// This list has its own row type, ciselnikDgProKontroluLpzVetaType, so zvpdg_RefResolver returns
// that type and not ciselnikVetaType.
get {
return DataProvider.CiselnikUzis.DGPROKONTROLULPZ.VETA;
}
}

[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvpdg_RefResolver")]
[DataMember(Name="zvpdg_RefResolver")]
[XmlElement(ElementName="zvpdg_RefResolver")]
[NotMapped]
[XmlIgnore]
public Snml.ciselnikDgProKontroluLpzVetaType zvpdg_RefResolver {
get {
if (zvpdg==null) return null;
// Matches on kod as the other resolvers do. The row type differs, but the key field name is the
// same.
return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikUzis.DGPROKONTROLULPZ.VETA, zvpdg, x => x.kod.TrimOrNull());
}
}

[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zdrogy_ValueSet")]
[DataMember(Name="zdrogy_ValueSet")]
[XmlElement(ElementName="zdrogy_ValueSet")]
[NotMapped]
[XmlIgnore]
public BindingList<Snml.ciselnikVetaType> zdrogy_ValueSet {
get {
// zdrogy is bound to the ANONE list.
return DataProvider.CiselnikUzis.ANONE.VETA;
}
}

[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zdrogy_RefResolver")]
[DataMember(Name="zdrogy_RefResolver")]
[XmlElement(ElementName="zdrogy_RefResolver")]
[NotMapped]
[XmlIgnore]
public Snml.ciselnikVetaType zdrogy_RefResolver {
get {
if (zdrogy==null) return null;
// Resolves zdrogy against the same ANONE list that zdrogy_ValueSet returns.
return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikUzis.ANONE.VETA, zdrogy, x => x.kod.TrimOrNull());
}
}

[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohnaz_ValueSet")]
[DataMember(Name="zprohnaz_ValueSet")]
[XmlElement(ElementName="zprohnaz_ValueSet")]
[NotMapped]
[XmlIgnore]
public BindingList<Snml.ciselnikZdravotnickeZarizeniVetaType> zprohnaz_ValueSet {
// zprohnaz, zprohic and zprohpc all read the same ZDRAVOTNICKEZARIZENI list, and none of the three
// has a RefResolver here, so their stored values are never mapped to a row by this class.
get {
return DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA;
}
}

[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohic_ValueSet")]
[DataMember(Name="zprohic_ValueSet")]
[XmlElement(ElementName="zprohic_ValueSet")]
[NotMapped]
[XmlIgnore]
public BindingList<Snml.ciselnikZdravotnickeZarizeniVetaType> zprohic_ValueSet {
// Same list as zprohnaz_ValueSet. If one of these three properties is pointed at another list, the
// other two keep the old one.
get {
return DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA;
}
}

[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohpc_ValueSet")]
[DataMember(Name="zprohpc_ValueSet")]
[XmlElement(ElementName="zprohpc_ValueSet")]
[NotMapped]
[XmlIgnore]
public BindingList<Snml.ciselnikZdravotnickeZarizeniVetaType> zprohpc_ValueSet {
// Third property backed by ZDRAVOTNICKEZARIZENI.
get {
return DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA;
}
}

[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohod_ValueSet")]
[DataMember(Name="zprohod_ValueSet")]
[XmlElement(ElementName="zprohod_ValueSet")]
[NotMapped]
[XmlIgnore]
public BindingList<Snml.ciselnikOddeleniVetaType> zprohod_ValueSet {
get {
// zprohod takes its choices from the ODDELENI list, which has its own row type.
return DataProvider.CiselnikUzis.ODDELENI.VETA;
}
}

[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zprohod_RefResolver")]
[DataMember(Name="zprohod_RefResolver")]
[XmlElement(ElementName="zprohod_RefResolver")]
[NotMapped]
[XmlIgnore]
public Snml.ciselnikOddeleniVetaType zprohod_RefResolver {
get {
if (zprohod==null) return null;
// Resolves zprohod by the trimmed kod of an ODDELENI row.
return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikUzis.ODDELENI.VETA, zprohod, x => x.kod.TrimOrNull());
}
}

[Field(MaxOccurs=int.MaxValue, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmisproh_ValueSet")]
[DataMember(Name="zmisproh_ValueSet")]
[XmlElement(ElementName="zmisproh_ValueSet")]
[NotMapped]
[XmlIgnore]
public BindingList<Snml.ciselnikZakladniUzemniJednotkyLpzVetaType> zmisproh_ValueSet {
get {
// zmisproh uses ZAKLADNIUZEMNIJEDNOTKYLPZ, whose rows are matched by zujedn and not by kod.
return DataProvider.CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA;
}
}

[Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmisproh_RefResolver")]
[DataMember(Name="zmisproh_RefResolver")]
[XmlElement(ElementName="zmisproh_RefResolver")]
[NotMapped]
[XmlIgnore]
public Snml.ciselnikZakladniUzemniJednotkyLpzVetaType zmisproh_RefResolver {
get {
if (zmisproh==null) return null;
// Unlike every other resolver in this class, the key selector trims zujedn. Copying this line for
// another field without changing the selector would compare against the wrong column.
return obvaRel.Util.LinqUtil.GetValue(DataProvider.CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA, zmisproh, x => x.zujedn.TrimOrNull());
}
}

/// <summary>
/// Backing store for __Parent. Neither CopyTo nor CopyToAtomic assigns it, so a copy does not take
/// over the source's parent through these methods.
/// </summary>
private object parent;
[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:__Parent")]
[DataMember(Name="__Parent")]
[XmlElement(ElementName="__Parent")]
[NotMapped]
[XmlIgnore]
public object __Parent {
// A plain getter and setter with no change notification, even though the class implements
// INotifyPropertyChanged.
get => parent;
set => parent=value;
}

/// <summary>
/// Copies this object and its nrzpit child into dest, using ctx to share work across one copy
/// operation.
/// </summary>
public nrzzType CopyTo(nrzzType dest, MappingContext ctx) {
// Add returning false means dest was already recorded in this context, so it is returned at once
// without copying again. This prevents repeated work and endless recursion when the same
// destination is reached twice in one graph.
if (!ctx.DestInstances.Add(dest)) return dest;
// Flat fields are copied first, before the child is handled.
CopyToAtomic(dest);
// For a non-null child, ctx chooses the destination nrzpitType and the copy recurses with the same
// ctx. For a null child, dest.nrzpit is set to null and overwrites any child dest already had.
dest.nrzpit = nrzpit != null ? nrzpit.CopyTo(ctx.GetInstance<nrzpitType>(nrzpit), ctx) : null;
// AfterCopy runs only after both the flat fields and the child are in place, so it sees a fully
// filled dest.
ctx.AfterCopy(this, dest);
return dest;
}

/// <summary>
/// Returns object to satisfy ICloneable, so callers must cast the result to nrzzType.
/// </summary>
public object Clone() {
// Each call builds a new MappingContext, so two clones never share recorded instances. Inside one
// clone, however, repeated references go through the same context.
return CopyTo(new nrzzType(), new MappingContext());
}

/// <summary>
/// Copies every flat field by direct assignment and returns dest so it can be chained. Values of
/// reference type end up shared between source and dest rather than duplicated. This method does
/// not touch nrzpit or the parent link, which is why CopyTo handles the child separately.
/// </summary>
public nrzzType CopyToAtomic(nrzzType dest) {
// The order of assignments does not matter here, because none of them reads another field of dest.
dest.vyznam_totoznost = vyznam_totoznost;
dest.vyznam_prohlidka = vyznam_prohlidka;
dest.vyznam_pitva = vyznam_pitva;
dest.jbi = jbi;
dest.zzdrpoj = zzdrpoj;
dest.zcispoj = zcispoj;
dest.zmrtvnar = zmrtvnar;
dest.ztotoz = ztotoz;
dest.zjmeno = zjmeno;
dest.zprijm = zprijm;
dest.zrodprjm = zrodprjm;
dest.zdanar = zdanar;
dest.zstari = zstari;
dest.zrodcis = zrodcis;
dest.zpohlav = zpohlav;
dest.zobcan = zobcan;
dest.zjineobc = zjineobc;
dest.zdaum = zdaum;
dest.zcasum = zcasum;
dest.zodhad = zodhad;
dest.zmumob = zmumob;
dest.zmumcp = zmumcp;
dest.zmumokr = zmumokr;
dest.zmumcob = zmumcob;
dest.zmumst = zmumst;
dest.znalez = znalez;
dest.zmnarob = zmnarob;
dest.zmnarokr = zmnarokr;
dest.zmnarst = zmnarst;
dest.zmbydul = zmbydul;
dest.zmbydcp = zmbydcp;
dest.zmbydob = zmbydob;
dest.zmbydokr = zmbydokr;
dest.zmbydst = zmbydst;
dest.zvzdel = zvzdel;
dest.zrodstav = zrodstav;
dest.zjmpart = zjmpart;
dest.znarpart = znarpart;
dest.znahrady = znahrady;
dest.znahrtxt = znahrtxt;
dest.znavrh = znavrh;
dest.znavrhp = znavrhp;
dest.zumrkde = zumrkde;
dest.zumrktxt = zumrktxt;
dest.zdnarmat = zdnarmat;
dest.ztehot = ztehot;
dest.zporod = zporod;
dest.zsesti = zsesti;
dest.zumrmat = zumrmat;
dest.zdelteh = zdelteh;
dest.zdaukteh = zdaukteh;
dest.zzpukteh = zzpukteh;
dest.zmukteh = zmukteh;
dest.zmutehic = zmutehic;
dest.zmutehpc = zmutehpc;
dest.zmutehod = zmutehod;
// The raw zproh* codes are copied as stored. The value sets above only list the rows these codes
// refer to.
dest.zprohnaz = zprohnaz;
dest.zprohjm = zprohjm;
dest.zprohpr = zprohpr;
dest.zprohtel = zprohtel;
dest.zprohic = zprohic;
dest.zprohpc = zprohpc;
dest.zprohod = zprohod;
dest.zmisproh = zmisproh;
dest.zdatproh = zdatproh;
dest.zcasproh = zcasproh;
// The zp block repeats eight slots (1 to 8) for each of the groups a, b, c, d and v. Each group
// has four fields, txt, kod, poc and jed, for 160 assignments in all. A new slot or field needs
// its own line here, or clones will silently drop it.
dest.zp1atxt = zp1atxt;
dest.zp2atxt = zp2atxt;
dest.zp3atxt = zp3atxt;
dest.zp4atxt = zp4atxt;
dest.zp5atxt = zp5atxt;
dest.zp6atxt = zp6atxt;
dest.zp7atxt = zp7atxt;
dest.zp8atxt = zp8atxt;
dest.zp1akod = zp1akod;
dest.zp2akod = zp2akod;
dest.zp3akod = zp3akod;
dest.zp4akod = zp4akod;
dest.zp5akod = zp5akod;
dest.zp6akod = zp6akod;
dest.zp7akod = zp7akod;
dest.zp8akod = zp8akod;
dest.zp1apoc = zp1apoc;
dest.zp2apoc = zp2apoc;
dest.zp3apoc = zp3apoc;
dest.zp4apoc = zp4apoc;
dest.zp5apoc = zp5apoc;
dest.zp6apoc = zp6apoc;
dest.zp7apoc = zp7apoc;
dest.zp8apoc = zp8apoc;
dest.zp1ajed = zp1ajed;
dest.zp2ajed = zp2ajed;
dest.zp3ajed = zp3ajed;
dest.zp4ajed = zp4ajed;
dest.zp5ajed = zp5ajed;
dest.zp6ajed = zp6ajed;
dest.zp7ajed = zp7ajed;
dest.zp8ajed = zp8ajed;
dest.zp1btxt = zp1btxt;
dest.zp2btxt = zp2btxt;
dest.zp3btxt = zp3btxt;
dest.zp4btxt = zp4btxt;
dest.zp5btxt = zp5btxt;
dest.zp6btxt = zp6btxt;
dest.zp7btxt = zp7btxt;
dest.zp8btxt = zp8btxt;
dest.zp1bkod = zp1bkod;
dest.zp2bkod = zp2bkod;
dest.zp3bkod = zp3bkod;
dest.zp4bkod = zp4bkod;
dest.zp5bkod = zp5bkod;
dest.zp6bkod = zp6bkod;
dest.zp7bkod = zp7bkod;
dest.zp8bkod = zp8bkod;
dest.zp1bpoc = zp1bpoc;
dest.zp2bpoc = zp2bpoc;
dest.zp3bpoc = zp3bpoc;
dest.zp4bpoc = zp4bpoc;
dest.zp5bpoc = zp5bpoc;
dest.zp6bpoc = zp6bpoc;
dest.zp7bpoc = zp7bpoc;
dest.zp8bpoc = zp8bpoc;
dest.zp1bjed = zp1bjed;
dest.zp2bjed = zp2bjed;
dest.zp3bjed = zp3bjed;
dest.zp4bjed = zp4bjed;
dest.zp5bjed = zp5bjed;
dest.zp6bjed = zp6bjed;
dest.zp7bjed = zp7bjed;
dest.zp8bjed = zp8bjed;
dest.zp1ctxt = zp1ctxt;
dest.zp2ctxt = zp2ctxt;
dest.zp3ctxt = zp3ctxt;
dest.zp4ctxt = zp4ctxt;
dest.zp5ctxt = zp5ctxt;
dest.zp6ctxt = zp6ctxt;
dest.zp7ctxt = zp7ctxt;
dest.zp8ctxt = zp8ctxt;
dest.zp1ckod = zp1ckod;
dest.zp2ckod = zp2ckod;
dest.zp3ckod = zp3ckod;
dest.zp4ckod = zp4ckod;
dest.zp5ckod = zp5ckod;
dest.zp6ckod = zp6ckod;
dest.zp7ckod = zp7ckod;
dest.zp8ckod = zp8ckod;
dest.zp1cpoc = zp1cpoc;
dest.zp2cpoc = zp2cpoc;
dest.zp3cpoc = zp3cpoc;
dest.zp4cpoc = zp4cpoc;
dest.zp5cpoc = zp5cpoc;
dest.zp6cpoc = zp6cpoc;
dest.zp7cpoc = zp7cpoc;
dest.zp8cpoc = zp8cpoc;
dest.zp1cjed = zp1cjed;
dest.zp2cjed = zp2cjed;
dest.zp3cjed = zp3cjed;
dest.zp4cjed = zp4cjed;
dest.zp5cjed = zp5cjed;
dest.zp6cjed = zp6cjed;
dest.zp7cjed = zp7cjed;
dest.zp8cjed = zp8cjed;
dest.zp1dtxt = zp1dtxt;
dest.zp2dtxt = zp2dtxt;
dest.zp3dtxt = zp3dtxt;
dest.zp4dtxt = zp4dtxt;
dest.zp5dtxt = zp5dtxt;
dest.zp6dtxt = zp6dtxt;
dest.zp7dtxt = zp7dtxt;
dest.zp8dtxt = zp8dtxt;
dest.zp1dkod = zp1dkod;
dest.zp2dkod = zp2dkod;
dest.zp3dkod = zp3dkod;
dest.zp4dkod = zp4dkod;
dest.zp5dkod = zp5dkod;
dest.zp6dkod = zp6dkod;
dest.zp7dkod = zp7dkod;
dest.zp8dkod = zp8dkod;
dest.zp1dpoc = zp1dpoc;
dest.zp2dpoc = zp2dpoc;
dest.zp3dpoc = zp3dpoc;
dest.zp4dpoc = zp4dpoc;
dest.zp5dpoc = zp5dpoc;
dest.zp6dpoc = zp6dpoc;
dest.zp7dpoc = zp7dpoc;
dest.zp8dpoc = zp8dpoc;
dest.zp1djed = zp1djed;
dest.zp2djed = zp2djed;
dest.zp3djed = zp3djed;
dest.zp4djed = zp4djed;
dest.zp5djed = zp5djed;
dest.zp6djed = zp6djed;
dest.zp7djed = zp7djed;
dest.zp8djed = zp8djed;
// The v group follows the same eight-slot, four-field pattern as a to d.
dest.zp1vtxt = zp1vtxt;
dest.zp2vtxt = zp2vtxt;
dest.zp3vtxt = zp3vtxt;
dest.zp4vtxt = zp4vtxt;
dest.zp5vtxt = zp5vtxt;
dest.zp6vtxt = zp6vtxt;
dest.zp7vtxt = zp7vtxt;
dest.zp8vtxt = zp8vtxt;
dest.zp1vkod = zp1vkod;
dest.zp2vkod = zp2vkod;
dest.zp3vkod = zp3vkod;
dest.zp4vkod = zp4vkod;
dest.zp5vkod = zp5vkod;
dest.zp6vkod = zp6vkod;
dest.zp7vkod = zp7vkod;
dest.zp8vkod = zp8vkod;
dest.zp1vpoc = zp1vpoc;
dest.zp2vpoc = zp2vpoc;
dest.zp3vpoc = zp3vpoc;
dest.zp4vpoc = zp4vpoc;
dest.zp5vpoc = zp5vpoc;
dest.zp6vpoc = zp6vpoc;
dest.zp7vpoc = zp7vpoc;
dest.zp8vpoc = zp8vpoc;
dest.zp1vjed = zp1vjed;
dest.zp2vjed = zp2vjed;
dest.zp3vjed = zp3vjed;
dest.zp4vjed = zp4vjed;
dest.zp5vjed = zp5vjed;
dest.zp6vjed = zp6vjed;
dest.zp7vjed = zp7vjed;
dest.zp8vjed = zp8vjed;
// These are the codes that the RefResolver properties read. Because they are copied, the resolvers
// on dest resolve to the same rows as on the source, given the same code lists.
dest.zdrogy = zdrogy;
dest.ztypumr = ztypumr;
dest.zvptxt = zvptxt;
dest.zvpakt = zvpakt;
dest.zvpmist = zvpmist;
dest.zvpdat = zvpdat;
// zvpdg is the last assignment. Any field added to the class must also be added to this method,
// since nothing else copies flat fields.
dest.zvpdg = zvpdg;
return dest;
}
}
}
