/*
 * Resolves dgType's coded string fields (p16, stadium, rozsah, specificke_stadium, odpoved)
 * against the code lists held by DataProvider.CiselnikUzis, and adds deep copying and a text
 * summary. Each _RefResolver getter looks up the list entry whose kod matches the field. Each
 * _ValueSet getter hands out the whole list the field is checked against. Clone starts a fresh
 * MappingContext and calls CopyTo, which copies the flat fields through CopyToAtomic and then
 * copies the nested dg_stan through the same context. ToString joins the non-empty field values
 * with commas.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Numerics;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor {
/// <summary>
/// nor:nor_dg - diagnóza NOR
/// </summary>
public partial class dgType: INativeSerializable, IValidatable, IVersioned<dgType>, IVersioned, IProcessActions, ITree, global::System.ComponentModel.INotifyPropertyChanged, ICloneable{
[FieldAttribute(Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:p16_RefResolver")]
[NotMapped]
[DataMember(Name = "p16_RefResolver")]
[XmlElement(ElementName = "p16_RefResolver")]
[XmlIgnore]
public global::Dasta4.Uzis.ciselnikVetaType p16_RefResolver { 
	get {
		// A null code returns null before the code list is touched, so an unset field costs no
		// lookup.
		if (p16 == null) return null;
		// Entries are keyed by their kod passed through StringUtil.TrimOrNull, so the stored code
		// is compared against the trimmed list code rather than the raw one.
		return LinqUtil.GetValue(DataProvider.CiselnikUzis.P16.VETA, p16, (x) => StringUtil.TrimOrNull(x.kod));
	}
}
/// <summary>
/// MaxOccurs is int.MaxValue, the largest count the attribute can take, since the value set is a
/// whole list, not one entry.
/// </summary>
[FieldAttribute(Optional = false,  NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:p16_ValueSet", MaxOccurs=2147483647)]
[NotMapped]
[DataMember(Name = "p16_ValueSet")]
[XmlElement(ElementName = "p16_ValueSet")]
[XmlIgnore]
public BindingList<global::Dasta4.Uzis.ciselnikVetaType>  p16_ValueSet { 
	get {
		// Returns the provider's VETA list as it is, with no copy made here, and the lookup in
		// p16_RefResolver searches this same list.
		return DataProvider.CiselnikUzis.P16.VETA;
	}
}
/// <summary>
/// Unlike the other resolvers, this one is marked Required = true.
/// </summary>
[FieldAttribute(Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:stadium_RefResolver")]
[NotMapped]
[DataMember(Name = "stadium_RefResolver")]
[XmlElement(ElementName = "stadium_RefResolver")]
[XmlIgnore]
public global::Dasta4.Uzis.ciselnikVetaType stadium_RefResolver { 
	get {
		if (stadium == null) return null;
		return LinqUtil.GetValue(DataProvider.CiselnikUzis.KLINICKESTADIUMONEMOCNENI.VETA, stadium, (x) => StringUtil.TrimOrNull(x.kod));
	}
}
[FieldAttribute(Optional = false,  NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:stadium_ValueSet", MaxOccurs=2147483647)]
[NotMapped]
[DataMember(Name = "stadium_ValueSet")]
[XmlElement(ElementName = "stadium_ValueSet")]
[XmlIgnore]
public BindingList<global::Dasta4.Uzis.ciselnikVetaType>  stadium_ValueSet { 
	get {
		return DataProvider.CiselnikUzis.KLINICKESTADIUMONEMOCNENI.VETA;
	}
}
[FieldAttribute(Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:rozsah_RefResolver")]
[NotMapped]
[DataMember(Name = "rozsah_RefResolver")]
[XmlElement(ElementName = "rozsah_RefResolver")]
[XmlIgnore]
public global::Dasta4.Uzis.ciselnikVetaType rozsah_RefResolver { 
	get {
		if (rozsah == null) return null;
		return LinqUtil.GetValue(DataProvider.CiselnikUzis.ONEMOCNENI.VETA, rozsah, (x) => StringUtil.TrimOrNull(x.kod));
	}
}
[FieldAttribute(Optional = false,  NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:rozsah_ValueSet", MaxOccurs=2147483647)]
[NotMapped]
[DataMember(Name = "rozsah_ValueSet")]
[XmlElement(ElementName = "rozsah_ValueSet")]
[XmlIgnore]
public BindingList<global::Dasta4.Uzis.ciselnikVetaType>  rozsah_ValueSet { 
	get {
		return DataProvider.CiselnikUzis.ONEMOCNENI.VETA;
	}
}
[FieldAttribute(Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:specificke_stadium_RefResolver")]
[NotMapped]
[DataMember(Name = "specificke_stadium_RefResolver")]
[XmlElement(ElementName = "specificke_stadium_RefResolver")]
[XmlIgnore]
public global::Dasta4.Uzis.ciselnikSpecifickaStadiaVetaType specificke_stadium_RefResolver { 
	// This list holds ciselnikSpecifickaStadiaVetaType entries, so the resolver and value set use
	// that type rather than ciselnikVetaType.
	get {
		if (specificke_stadium == null) return null;
		return LinqUtil.GetValue(DataProvider.CiselnikUzis.DIAGNOSTICKASKUPINASTADRIZIK.VETA, specificke_stadium, (x) => StringUtil.TrimOrNull(x.kod));
	}
}
[FieldAttribute(Optional = false,  NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:specificke_stadium_ValueSet", MaxOccurs=2147483647)]
[NotMapped]
[DataMember(Name = "specificke_stadium_ValueSet")]
[XmlElement(ElementName = "specificke_stadium_ValueSet")]
[XmlIgnore]
public BindingList<global::Dasta4.Uzis.ciselnikSpecifickaStadiaVetaType>  specificke_stadium_ValueSet { 
	get {
		return DataProvider.CiselnikUzis.DIAGNOSTICKASKUPINASTADRIZIK.VETA;
	}
}
[FieldAttribute(Optional = true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:odpoved_RefResolver")]
[NotMapped]
[DataMember(Name = "odpoved_RefResolver")]
[XmlElement(ElementName = "odpoved_RefResolver")]
[XmlIgnore]
public global::Dasta4.Uzis.ciselnikVetaType odpoved_RefResolver { 
	get {
		if (odpoved == null) return null;
		return LinqUtil.GetValue(DataProvider.CiselnikUzis.LECBAODPOVED.VETA, odpoved, (x) => StringUtil.TrimOrNull(x.kod));
	}
}
/// <summary>
/// Backing field for __Parent; neither CopyTo nor CopyToAtomic copies it, so a clone starts with no
/// parent.
/// </summary>
private object _parent;
[FieldAttribute(Optional = false,  NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:odpoved_ValueSet", MaxOccurs=2147483647)]
[NotMapped]
[DataMember(Name = "odpoved_ValueSet")]
[XmlElement(ElementName = "odpoved_ValueSet")]
[XmlIgnore]
public BindingList<global::Dasta4.Uzis.ciselnikVetaType>  odpoved_ValueSet { 
	get {
		return DataProvider.CiselnikUzis.LECBAODPOVED.VETA;
	}
}
/// <summary>
/// __Parent is an alias for _parent; setting either changes both.
/// </summary>
[FieldAttribute(Required = true, Optional = false,  NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:__Parent")]
[NotMapped]
[DataMember(Name = "__Parent")]
[XmlElement(ElementName = "__Parent")]
[XmlIgnore]
public object __Parent { get { return _parent; } set { _parent = value; } }
public dgType CopyTo(dgType dest, MappingContext ctx) {
	// If the context reports dest as already added, copying stops and dest is returned unchanged,
	// so one destination reached twice in an object graph is filled only once.
	if (!ctx.DestInstances.Add(dest)) return dest;
	// Flat values go first, so they are already set on dest when the nested copy and AfterCopy
	// run.
	this.CopyToAtomic(dest);
	// The context supplies the destination object paired with this source dg_stan, and the copy is
	// made into it. A null source dg_stan clears dest's value rather than keeping an old one.
	if (this.dg_stan != null) dest.dg_stan = this.dg_stan.CopyTo(ctx.GetInstance<global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType>(this.dg_stan), ctx); else dest.dg_stan = null;
	// Runs after every field of dest, nested ones included, has been set.
	ctx.AfterCopy(this, dest);
	return dest;
}
public object Clone() {
	// A new context per call means separate Clone calls share no destination instances.
	return this.CopyTo(new dgType(), new MappingContext());
}
/// <summary>
/// Copies every field except dg_stan and _parent by plain assignment and never touches a
/// MappingContext. A caller using it alone gets dest's old dg_stan kept.
/// </summary>
public dgType CopyToAtomic(dgType dest) {
	dest.idzz = this.idzz;
	dest.hzz = this.hzz;
	dest.hodd = this.hodd;
	dest.htyp = this.htyp;
	dest.hdatum = this.hdatum;
	dest.rodcis = this.rodcis;
	dest.jmeno = this.jmeno;
	dest.prijmeni = this.prijmeni;
	dest.pohlavi = this.pohlavi;
	dest.dat_nar = this.dat_nar;
	dest.obec = this.obec;
	dest.cizinec = this.cizinec;
	dest.bezdomovec = this.bezdomovec;
	dest.zeme = this.zeme;
	dest.dat_dg = this.dat_dg;
	dest.lateralita = this.lateralita;
	dest.dg_nov_slovne = this.dg_nov_slovne;
	dest.dg_nov = this.dg_nov;
	dest.topo = this.topo;
	dest.morfo_slovne = this.morfo_slovne;
	dest.morfo_metoda = this.morfo_metoda;
	dest.morfo = this.morfo;
	dest.grade = this.grade;
	dest.t = this.t;
	dest.n = this.n;
	dest.m = this.m;
	dest.ptnmy = this.ptnmy;
	dest.pt = this.pt;
	dest.pn = this.pn;
	dest.pvu = this.pvu;
	dest.ppu = this.ppu;
	dest.psu = this.psu;
	dest.pm = this.pm;
	dest.metastaze = this.metastaze;
	dest.trofoblast = this.trofoblast;
	dest.serove_markery = this.serove_markery;
	dest.p16 = this.p16;
	dest.stadium = this.stadium;
	dest.rozsah = this.rozsah;
	dest.lekar = this.lekar;
	dest.pozn = this.pozn;
	dest.specificke_stadium = this.specificke_stadium;
	dest.lecba_novotvaru = this.lecba_novotvaru;
	dest.odpoved = this.odpoved;
	return dest;
}
public override string ToString() {
	// Null strings become "", and non-string fields such as hdatum, dat_nar, dg_stan, pvu and ppu
	// are turned into text by concatenation with "", which also yields "" for null.
	string[] lez = new string[] {
		this.idzz ?? "",
		this.hzz ?? "",
		this.hodd ?? "",
		this.htyp ?? "",
		"" + hdatum,
		this.rodcis ?? "",
		this.jmeno ?? "",
		this.prijmeni ?? "",
		this.pohlavi ?? "",
		"" + dat_nar,
		this.obec ?? "",
		this.cizinec ?? "",
		this.bezdomovec ?? "",
		this.zeme ?? "",
		"" + dat_dg,
		this.lateralita ?? "",
		"" + dg_stan,
		this.dg_nov_slovne ?? "",
		this.dg_nov ?? "",
		this.topo ?? "",
		this.morfo_slovne ?? "",
		this.morfo_metoda ?? "",
		this.morfo ?? "",
		this.grade ?? "",
		this.t ?? "",
		this.n ?? "",
		this.m ?? "",
		this.ptnmy ?? "",
		this.pt ?? "",
		this.pn ?? "",
		"" + pvu,
		"" + ppu,
		this.psu ?? "",
		this.pm ?? "",
		this.metastaze ?? "",
		this.trofoblast ?? "",
		this.serove_markery ?? "",
		this.p16 ?? "",
		this.stadium ?? "",
		this.rozsah ?? "",
		this.lekar ?? "",
		this.pozn ?? "",
		this.specificke_stadium ?? "",
		this.lecba_novotvaru ?? "",
		this.odpoved ?? ""
	};
	// Empty entries are dropped before joining, so unset fields leave no ", , " gaps. With idzz
	// "A", hzz null and hodd "B", the result is "A, B", which also means a value's position no
	// longer shows which field it came from.
	return LinqUtil.Join(lez.Where((o) => o != ""), ", ");
}
}
}
