/*
 * Copies and renders a record made of many scalar members and sixteen collection members. CopyTo
 * is the deep copy: it assigns the scalars through CopyToAtomic, then rebuilds each non-empty
 * collection by copying its elements recursively. A shared MappingContext records every
 * destination already filled and gets a final AfterCopy callback. Clone starts that process with a
 * new instance and a new context. ToString joins the non-empty text of all members into one
 * comma-separated line.
 */
using System;
using System.Collections.Generic; using System.ComponentModel; using System.Linq; using System.Reflection; using System.Runtime.Serialization; using System.Xml;
using obvaRel.Xsd; using obvaRel.Util; using AtomicTypes = obvaRel.Xsd.AtomicTypes;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar
{
public partial class nrnarType :
	INativeSerializable, IValidatable, IVersioned<nrnarType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{

	/// <summary>
	/// Copies this object into dest and returns dest. The same ctx must be passed down through
	/// every nested element copy, so one context tracks the whole object graph.
	/// </summary>
	public nrnarType CopyTo(nrnarType dest, MappingContext ctx) {
		// When Add reports that dest is already recorded, the copy stops at once. This ends
		// recursion on cyclic graphs and skips repeat work when several paths reach the same
		// destination. Because dest is recorded before its members are filled, a cycle that leads
		// back here gets the partly filled dest.
		if (!ctx.DestInstances.Add(dest)) return dest; // already copied
		
		// Scalar members go first, so they are already set on dest while the collection elements
		// below are copied.
		CopyToAtomic(dest);
		// A null or empty source collection is skipped, so dest keeps whatever value that member
		// already had. Otherwise ctx.GetInstance supplies the destination object for each element.
		// The element's own CopyTo fills it with the same ctx, and ToBindingList wraps the results
		// in a new list assigned to dest.
		if (npecesal != null && npecesal.Any()) dest.npecesal = npecesal.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
		if (nlecsal != null && nlecsal.Any()) dest.nlecsal = nlecsal.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
		if (napgar != null && napgar.Any()) dest.napgar = napgar.Select(o => o.CopyTo(ctx.GetInstance<nrn_apgarType>(o), ctx)).ToBindingList();
		if (nlecodd != null && nlecodd.Any()) dest.nlecodd = nlecodd.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
		if (nnem != null && nnem.Any()) dest.nnem = nnem.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
		if (nskrin != null && nskrin.Any()) dest.nskrin = nskrin.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
		// Same pattern as above, but the elements of this collection and the next are
		// polozkaCiselnikaDgType rather than polozkaCiselnikaType.
		if (ndgvv != null && ndgvv.Any()) dest.ndgvv = ndgvv.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaDgType>(o), ctx)).ToBindingList();
		if (ndgvedlejsi != null && ndgvedlejsi.Any()) dest.ndgvedlejsi = ndgvedlejsi.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaDgType>(o), ctx)).ToBindingList();
		if (nintervencejaka != null && nintervencejaka.Any()) dest.nintervencejaka = nintervencejaka.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
		if (nkortikobpd != null && nkortikobpd.Any()) dest.nkortikobpd = nkortikobpd.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
		if (nhspdater != null && nhspdater.Any()) dest.nhspdater = nhspdater.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
		if (nhypotenzeter != null && nhypotenzeter.Any()) dest.nhypotenzeter = nhypotenzeter.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
		if (nkomplgit != null && nkomplgit.Any()) dest.nkomplgit = nkomplgit.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
		if (nnropter != null && nnropter.Any()) dest.nnropter = nnropter.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
		if (nsepsepozdnityp != null && nsepsepozdnityp.Any()) dest.nsepsepozdnityp = nsepsepozdnityp.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
		if (nkrevder != null && nkrevder.Any()) dest.nkrevder = nkrevder.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikaType>(o), ctx)).ToBindingList();
		
		// Runs only once all scalar and collection members of dest are filled, so the callback
		// sees the finished copy.
		ctx.AfterCopy(this, dest);
		return dest;
	}
	
	/// <summary>
	/// A fresh MappingContext means this clone shares no instance tracking with any other copy in
	/// progress. The result is typed object to satisfy ICloneable, so callers must cast it back to
	/// nrnarType.
	/// </summary>
	public object Clone() {
		return CopyTo(new nrnarType(), new MappingContext());
	}
	
	/// <summary>
	/// Assigns every scalar member of dest from this object, with no context and no cycle check,
	/// and returns dest so calls can be chained. It does not touch the collection members, so
	/// calling it alone gives a partial copy.
	/// </summary>
	public nrnarType CopyToAtomic(nrnarType dest) {
		dest.nzprava = nzprava;
		dest.ncispor = ncispor;
		dest.ndvojcata = ndvojcata;
		dest.ncetteh = ncetteh;
		dest.npord = npord;
		dest.nrcd = nrcd;
		dest.nrcm = nrcm;
		dest.nrnaro = nrnaro;
		dest.nbydlm = nbydlm;
		dest.nobecm = nobecm;
		dest.norp = norp;
		dest.nstaobc = nstaobc;
		dest.nstaobcmatka = nstaobcmatka;
		dest.nporod = nporod;
		dest.nzpusob = nzpusob;
		dest.npoloha = npoloha;
		dest.nnar = nnar;
		dest.nnarmatka = nnarmatka;
		dest.njmenomatka = njmenomatka;
		dest.nprijmenimatka = nprijmenimatka;
		dest.nzemepobytmatka = nzemepobytmatka;
		dest.npobytcrmatka = npobytcrmatka;
		dest.nvital = nvital;
		dest.npohl = npohl;
		dest.nhmot = nhmot;
		dest.nobvod = nobvod;
		dest.ndelka = ndelka;
		dest.ngesta = ngesta;
		dest.ngestadny = ngestadny;
		dest.npri = npri;
		dest.nteplotap = nteplotap;
		dest.ndnyupv = ndnyupv;
		dest.ndnyniv = ndnyniv;
		dest.ndnyatb = ndnyatb;
		dest.ndnyo2 = ndnyo2;
		dest.ndnyparnut = ndnyparnut;
		dest.ndgop = ndgop;
		dest.nvitak = nvitak;
		dest.nsurfaktant = nsurfaktant;
		dest.nsurfaktantcas = nsurfaktantcas;
		dest.nsurfaktantpocet = nsurfaktantpocet;
		dest.nairleaklecba = nairleaklecba;
		dest.nvent36 = nvent36;
		dest.nbpdstupen = nbpdstupen;
		dest.nsluch = nsluch;
		dest.nsluchmet = nsluchmet;
		dest.nsluchvysl = nsluchvysl;
		dest.nsluchprava = nsluchprava;
		dest.nsluchleva = nsluchleva;
		dest.nskrinnls = nskrinnls;
		dest.nkatarakta = nkatarakta;
		dest.noxymetrie = noxymetrie;
		dest.nsmascid = nsmascid;
		dest.nkycle = nkycle;
		dest.nkoarktace = nkoarktace;
		dest.nvv = nvv;
		dest.nuko = nuko;
		dest.nhmotp = nhmotp;
		dest.nhlava = nhlava;
		dest.ndelkap = ndelkap;
		dest.nventp = nventp;
		dest.nvyziv = nvyziv;
		dest.nduvuk = nduvuk;
		dest.nicoprel = nicoprel;
		dest.npczprel = npczprel;
		dest.nprekladduvod = nprekladduvod;
		dest.numrti = numrti;
		dest.nprenatpece = nprenatpece;
		dest.nantenmagn = nantenmagn;
		dest.nantenster = nantenster;
		dest.nrustrest = nrustrest;
		dest.ndiabetes = ndiabetes;
		dest.nhypertenze = nhypertenze;
		dest.npredcasduvod = npredcasduvod;
		dest.nzanet = nzanet;
		dest.nintervence = nintervence;
		dest.nivf = nivf;
		dest.nfio = nfio;
		dest.npivhst = npivhst;
		dest.nkranmorb = nkranmorb;
		dest.nropstp = nropstp;
		dest.nropstl = nropstl;
		dest.nplusd = nplusd;
		dest.nsepsecasnaet = nsepsecasnaet;
		dest.nsepsecasnaatb = nsepsecasnaatb;
		dest.nsepsecasnatyp = nsepsecasnatyp;
		dest.nsepsepozdniet = nsepsepozdniet;
		dest.nprodesbl = nprodesbl;
		dest.nsepsepozdniatb = nsepsepozdniatb;
		dest.nuac = nuac;
		dest.nuacdny = nuacdny;
		dest.nuvc = nuvc;
		dest.nuvcdny = nuvcdny;
		dest.ncvk = ncvk;
		dest.ncvkdny = ncvkdny;
		// ndghlavni is a plain assignment. The collection members ndgvv and ndgvedlejsi are
		// handled in CopyTo instead.
		dest.ndghlavni = ndghlavni;
		// Returning dest lets CopyTo ignore the result while other callers can still use it
		// directly.
		return dest;
	}
	
	/// <summary>
	/// Collection members come first in the output, each as its elements' strings joined with ", ".
	/// The scalar members follow in the same order as CopyToAtomic.
	/// </summary>
	public override string ToString() {
		// The expression + "" turns a null scalar into an empty string. A null collection also
		// becomes an empty string, and an empty collection joins to one. The Where filter drops
		// every empty entry before the outer join. For example, npecesal holding items that print
		// as a and b, nzprava printing as x, and everything else null gives "a, b, x". A member
		// whose own text is empty also disappears from the output, with no placeholder.
		return LinqUtil.Join(new[] {
			npecesal == null ? "" : npecesal.Select(o => o + "").Join(", "),
			nlecsal == null ? "" : nlecsal.Select(o => o + "").Join(", "),
			napgar == null ? "" : napgar.Select(o => o + "").Join(", "),
			nlecodd == null ? "" : nlecodd.Select(o => o + "").Join(", "),
			nnem == null ? "" : nnem.Select(o => o + "").Join(", "),
			nskrin == null ? "" : nskrin.Select(o => o + "").Join(", "),
			ndgvv == null ? "" : ndgvv.Select(o => o + "").Join(", "),
			ndgvedlejsi == null ? "" : ndgvedlejsi.Select(o => o + "").Join(", "),
			nintervencejaka == null ? "" : nintervencejaka.Select(o => o + "").Join(", "),
			nkortikobpd == null ? "" : nkortikobpd.Select(o => o + "").Join(", "),
			nhspdater == null ? "" : nhspdater.Select(o => o + "").Join(", "),
			nhypotenzeter == null ? "" : nhypotenzeter.Select(o => o + "").Join(", "),
			nkomplgit == null ? "" : nkomplgit.Select(o => o + "").Join(", "),
			nnropter == null ? "" : nnropter.Select(o => o + "").Join(", "),
			nsepsepozdnityp == null ? "" : nsepsepozdnityp.Select(o => o + "").Join(", "),
			nkrevder == null ? "" : nkrevder.Select(o => o + "").Join(", "),
			nzprava + "",
			ncispor + "",
			ndvojcata + "",
			ncetteh + "",
			npord + "",
			nrcd + "",
			nrcm + "",
			nrnaro + "",
			nbydlm + "",
			nobecm + "",
			norp + "",
			nstaobc + "",
			nstaobcmatka + "",
			nporod + "",
			nzpusob + "",
			npoloha + "",
			nnar + "",
			nnarmatka + "",
			njmenomatka + "",
			nprijmenimatka + "",
			nzemepobytmatka + "",
			npobytcrmatka + "",
			nvital + "",
			npohl + "",
			nhmot + "",
			nobvod + "",
			ndelka + "",
			ngesta + "",
			ngestadny + "",
			npri + "",
			nteplotap + "",
			ndnyupv + "",
			ndnyniv + "",
			ndnyatb + "",
			ndnyo2 + "",
			ndnyparnut + "",
			ndgop + "",
			nvitak + "",
			nsurfaktant + "",
			nsurfaktantcas + "",
			nsurfaktantpocet + "",
			nairleaklecba + "",
			nvent36 + "",
			nbpdstupen + "",
			nsluch + "",
			nsluchmet + "",
			nsluchvysl + "",
			nsluchprava + "",
			nsluchleva + "",
			nskrinnls + "",
			nkatarakta + "",
			noxymetrie + "",
			nsmascid + "",
			nkycle + "",
			nkoarktace + "",
			nvv + "",
			nuko + "",
			nhmotp + "",
			nhlava + "",
			ndelkap + "",
			nventp + "",
			nvyziv + "",
			nduvuk + "",
			nicoprel + "",
			npczprel + "",
			nprekladduvod + "",
			numrti + "",
			nprenatpece + "",
			nantenmagn + "",
			nantenster + "",
			nrustrest + "",
			ndiabetes + "",
			nhypertenze + "",
			npredcasduvod + "",
			nzanet + "",
			nintervence + "",
			nivf + "",
			nfio + "",
			npivhst + "",
			nkranmorb + "",
			nropstp + "",
			nropstl + "",
			nplusd + "",
			nsepsecasnaet + "",
			nsepsecasnaatb + "",
			nsepsecasnatyp + "",
			nsepsepozdniet + "",
			nprodesbl + "",
			nsepsepozdniatb + "",
			nuac + "",
			nuacdny + "",
			nuvc + "",
			nuvcdny + "",
			ncvk + "",
			ncvkdny + "",
			ndghlavni + ""
		}.Where(o => o != ""), ", ");
	}

}
}
