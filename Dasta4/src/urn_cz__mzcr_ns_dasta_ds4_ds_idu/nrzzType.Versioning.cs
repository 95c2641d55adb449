/*
 * Builds a list of DocumentAction entries that describe how one nrzzType instance differs from
 * another, as part of the IVersioned<nrzzType> contract the class declares. GetActions takes the
 * instance it is called on as the earlier state and its argument as the later state. It then
 * checks members one after another in a fixed order and hands each differing pair to
 * UtilIVersioned, together with the list being built. The nested nrzpit member goes through
 * AddObjectUpdate with the ActionsContext, and every other checked member goes through AddUpdate
 * under its name as a string. A null argument turns the call into a creation: a create action for
 * this instance, followed by the differences between a freshly constructed instance and this one.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu{

	public partial class nrzzType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrzzType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable{
		/// <summary>
		/// Compares this instance, taken as the earlier state, with newVersion, taken as the later
		/// state, and returns the actions the helpers produce. The method assigns no member of
		/// either object. It only reads them and passes values on. ctx is forwarded to the
		/// recursive call and to the nrzpit comparison and is read nowhere else in this method.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, nrzzType newVersion){
			// Collects the output. Whatever the helpers add lands in call order, so the order of
			// the checks below is the order a consumer of the list sees. A new list is made on
			// every call, so the caller owns what is returned.
			System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> a=new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			// b names the earlier side in every comparison below. It starts as this and is rebound
			// only in the null branch, where it becomes the blank baseline that receives the
			// recursive call.
			nrzzType b=this;
			// A null newVersion means there is no later state to compare against. The call then
			// becomes a report of creating this instance rather than of changing it.
			if(newVersion==null){
				// A newly constructed instance, built with the false argument, serves as the
				// earlier state. Its member values become the baseline that this instance's values
				// are measured against.
				b=new nrzzType(false);
				// Moves this instance to the later side, so the recursive comparison reads as
				// baseline to this.
				newVersion=this;
				// The create action for this instance goes into the list before any update entry,
				// so a consumer reading the list in order meets the creation first and the member
				// values after it.
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(a,(object)(this));
				// Runs the member-by-member comparison with the blank instance as receiver and
				// this as newVersion. That argument is not null, so the nested call goes straight
				// to the comparisons and cannot recurse again. Example: if only zjmeno and zstari
				// differ from the baseline's values and nrzpit is null, the result holds the
				// create action followed by the AddUpdate output for zjmeno and then zstari.
				a.AddRange(b.GetActions(ctx,newVersion));
				// The early return is required. Falling through would compare the blank b against
				// this a second time in this frame and append each update entry twice.
				return a;
			}
			// nrzpit is the one member here treated as a nested object rather than a plain value.
			// It is tested by nullness instead of with !=, so the helper is called whenever either
			// side holds an object, even when both hold the same reference. It is skipped only
			// when both are null. When one side is null, that null is what the helper receives as
			// the old or new value.
			if(b.nrzpit!=null || newVersion.nrzpit!=null)
				obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(a,ctx,"nrzpit",b.nrzpit,newVersion.nrzpit);
			// From here on, each member is compared with the != operator of its own type and
			// passed to AddUpdate only when the two values differ. For strings, != compares
			// contents. For nullable value types, two nulls count as equal and null against a
			// value counts as different. For reference types without an overloaded operator, !=
			// compares references. Example: if the two vyznam_totoznost values differ, one call is
			// made with the name, the old value and the new value in that order; if they compare
			// equal, nothing is added for this member.
			if(b.vyznam_totoznost!=newVersion.vyznam_totoznost)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"vyznam_totoznost",b.vyznam_totoznost,newVersion.vyznam_totoznost);
			if(b.vyznam_prohlidka!=newVersion.vyznam_prohlidka)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"vyznam_prohlidka",b.vyznam_prohlidka,newVersion.vyznam_prohlidka);
			if(b.vyznam_pitva!=newVersion.vyznam_pitva)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"vyznam_pitva",b.vyznam_pitva,newVersion.vyznam_pitva);
			// The string literal is the only thing that ties an entry to its member. Renaming a
			// member means editing both the comparison and the literal, and a mismatch would
			// report the change under the wrong name.
			if(b.jbi!=newVersion.jbi)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"jbi",b.jbi,newVersion.jbi);
			if(b.zzdrpoj!=newVersion.zzdrpoj)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zzdrpoj",b.zzdrpoj,newVersion.zzdrpoj);
			if(b.zcispoj!=newVersion.zcispoj)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zcispoj",b.zcispoj,newVersion.zcispoj);
			if(b.zmrtvnar!=newVersion.zmrtvnar)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmrtvnar",b.zmrtvnar,newVersion.zmrtvnar);
			if(b.ztotoz!=newVersion.ztotoz)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"ztotoz",b.ztotoz,newVersion.ztotoz);
			// The checks are independent. None reads the outcome of an earlier one and none
			// returns early, so anywhere from zero to all of the members can produce entries in a
			// single call.
			if(b.zjmeno!=newVersion.zjmeno)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zjmeno",b.zjmeno,newVersion.zjmeno);
			if(b.zprijm!=newVersion.zprijm)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zprijm",b.zprijm,newVersion.zprijm);
			if(b.zrodprjm!=newVersion.zrodprjm)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zrodprjm",b.zrodprjm,newVersion.zrodprjm);
			if(b.zdanar!=newVersion.zdanar)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zdanar",b.zdanar,newVersion.zdanar);
			if(b.zstari!=newVersion.zstari)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zstari",b.zstari,newVersion.zstari);
			if(b.zrodcis!=newVersion.zrodcis)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zrodcis",b.zrodcis,newVersion.zrodcis);
			if(b.zpohlav!=newVersion.zpohlav)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zpohlav",b.zpohlav,newVersion.zpohlav);
			// A member that gets no check of its own never appears in the returned actions,
			// however its value changes. Adding a member to the class therefore needs a matching
			// check here.
			if(b.zobcan!=newVersion.zobcan)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zobcan",b.zobcan,newVersion.zobcan);
			if(b.zjineobc!=newVersion.zjineobc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zjineobc",b.zjineobc,newVersion.zjineobc);
			if(b.zdaum!=newVersion.zdaum)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zdaum",b.zdaum,newVersion.zdaum);
			if(b.zcasum!=newVersion.zcasum)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zcasum",b.zcasum,newVersion.zcasum);
			if(b.zodhad!=newVersion.zodhad)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zodhad",b.zodhad,newVersion.zodhad);
			if(b.zmumob!=newVersion.zmumob)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmumob",b.zmumob,newVersion.zmumob);
			if(b.zmumcp!=newVersion.zmumcp)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmumcp",b.zmumcp,newVersion.zmumcp);
			if(b.zmumokr!=newVersion.zmumokr)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmumokr",b.zmumokr,newVersion.zmumokr);
			if(b.zmumcob!=newVersion.zmumcob)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmumcob",b.zmumcob,newVersion.zmumcob);
			if(b.zmumst!=newVersion.zmumst)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmumst",b.zmumst,newVersion.zmumst);
			if(b.znalez!=newVersion.znalez)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"znalez",b.znalez,newVersion.znalez);
			if(b.zmnarob!=newVersion.zmnarob)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmnarob",b.zmnarob,newVersion.zmnarob);
			if(b.zmnarokr!=newVersion.zmnarokr)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmnarokr",b.zmnarokr,newVersion.zmnarokr);
			if(b.zmnarst!=newVersion.zmnarst)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmnarst",b.zmnarst,newVersion.zmnarst);
			if(b.zmbydul!=newVersion.zmbydul)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmbydul",b.zmbydul,newVersion.zmbydul);
			if(b.zmbydcp!=newVersion.zmbydcp)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmbydcp",b.zmbydcp,newVersion.zmbydcp);
			if(b.zmbydob!=newVersion.zmbydob)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmbydob",b.zmbydob,newVersion.zmbydob);
			if(b.zmbydokr!=newVersion.zmbydokr)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmbydokr",b.zmbydokr,newVersion.zmbydokr);
			if(b.zmbydst!=newVersion.zmbydst)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmbydst",b.zmbydst,newVersion.zmbydst);
			// In each call the old value comes first and the new value second, the same order as
			// in the nrzpit call. Swapping them would describe the change in reverse.
			if(b.zvzdel!=newVersion.zvzdel)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zvzdel",b.zvzdel,newVersion.zvzdel);
			if(b.zrodstav!=newVersion.zrodstav)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zrodstav",b.zrodstav,newVersion.zrodstav);
			if(b.zjmpart!=newVersion.zjmpart)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zjmpart",b.zjmpart,newVersion.zjmpart);
			if(b.znarpart!=newVersion.znarpart)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"znarpart",b.znarpart,newVersion.znarpart);
			if(b.znahrady!=newVersion.znahrady)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"znahrady",b.znahrady,newVersion.znahrady);
			if(b.znahrtxt!=newVersion.znahrtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"znahrtxt",b.znahrtxt,newVersion.znahrtxt);
			if(b.znavrh!=newVersion.znavrh)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"znavrh",b.znavrh,newVersion.znavrh);
			if(b.znavrhp!=newVersion.znavrhp)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"znavrhp",b.znavrhp,newVersion.znavrhp);
			if(b.zumrkde!=newVersion.zumrkde)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zumrkde",b.zumrkde,newVersion.zumrkde);
			if(b.zumrktxt!=newVersion.zumrktxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zumrktxt",b.zumrktxt,newVersion.zumrktxt);
			if(b.zdnarmat!=newVersion.zdnarmat)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zdnarmat",b.zdnarmat,newVersion.zdnarmat);
			if(b.ztehot!=newVersion.ztehot)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"ztehot",b.ztehot,newVersion.ztehot);
			if(b.zporod!=newVersion.zporod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zporod",b.zporod,newVersion.zporod);
			if(b.zsesti!=newVersion.zsesti)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zsesti",b.zsesti,newVersion.zsesti);
			if(b.zumrmat!=newVersion.zumrmat)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zumrmat",b.zumrmat,newVersion.zumrmat);
			if(b.zdelteh!=newVersion.zdelteh)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zdelteh",b.zdelteh,newVersion.zdelteh);
			if(b.zdaukteh!=newVersion.zdaukteh)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zdaukteh",b.zdaukteh,newVersion.zdaukteh);
			if(b.zzpukteh!=newVersion.zzpukteh)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zzpukteh",b.zzpukteh,newVersion.zzpukteh);
			if(b.zmukteh!=newVersion.zmukteh)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmukteh",b.zmukteh,newVersion.zmukteh);
			if(b.zmutehic!=newVersion.zmutehic)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmutehic",b.zmutehic,newVersion.zmutehic);
			if(b.zmutehpc!=newVersion.zmutehpc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmutehpc",b.zmutehpc,newVersion.zmutehpc);
			if(b.zmutehod!=newVersion.zmutehod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmutehod",b.zmutehod,newVersion.zmutehod);
			// Where a check sits in this sequence fixes where its entry sits in the list.
			// Reordering lines changes the output order even though the set of entries stays the
			// same.
			if(b.zprohnaz!=newVersion.zprohnaz)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zprohnaz",b.zprohnaz,newVersion.zprohnaz);
			if(b.zprohjm!=newVersion.zprohjm)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zprohjm",b.zprohjm,newVersion.zprohjm);
			if(b.zprohpr!=newVersion.zprohpr)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zprohpr",b.zprohpr,newVersion.zprohpr);
			if(b.zprohtel!=newVersion.zprohtel)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zprohtel",b.zprohtel,newVersion.zprohtel);
			if(b.zprohic!=newVersion.zprohic)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zprohic",b.zprohic,newVersion.zprohic);
			if(b.zprohpc!=newVersion.zprohpc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zprohpc",b.zprohpc,newVersion.zprohpc);
			if(b.zprohod!=newVersion.zprohod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zprohod",b.zprohod,newVersion.zprohod);
			if(b.zmisproh!=newVersion.zmisproh)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zmisproh",b.zmisproh,newVersion.zmisproh);
			if(b.zdatproh!=newVersion.zdatproh)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zdatproh",b.zdatproh,newVersion.zdatproh);
			if(b.zcasproh!=newVersion.zcasproh)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zcasproh",b.zcasproh,newVersion.zcasproh);
			// The zp members begin here and run to the zp8vjed check. They form five lettered
			// series (a, b, c, d, v), each with the suffixes txt, kod, poc and jed, and each
			// suffix is numbered 1 to 8. Each suffix is checked as a run of eight before the next
			// suffix starts, so one numbered slot is visited in four separate runs.
			if(b.zp1atxt!=newVersion.zp1atxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1atxt",b.zp1atxt,newVersion.zp1atxt);
			if(b.zp2atxt!=newVersion.zp2atxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2atxt",b.zp2atxt,newVersion.zp2atxt);
			if(b.zp3atxt!=newVersion.zp3atxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3atxt",b.zp3atxt,newVersion.zp3atxt);
			if(b.zp4atxt!=newVersion.zp4atxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4atxt",b.zp4atxt,newVersion.zp4atxt);
			if(b.zp5atxt!=newVersion.zp5atxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5atxt",b.zp5atxt,newVersion.zp5atxt);
			if(b.zp6atxt!=newVersion.zp6atxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6atxt",b.zp6atxt,newVersion.zp6atxt);
			if(b.zp7atxt!=newVersion.zp7atxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7atxt",b.zp7atxt,newVersion.zp7atxt);
			if(b.zp8atxt!=newVersion.zp8atxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8atxt",b.zp8atxt,newVersion.zp8atxt);
			// The kod run for series a, slots 1 to 8. The slot number and series letter appear
			// both in the compared member and in the literal, so a copied line needs both
			// renumbered together.
			if(b.zp1akod!=newVersion.zp1akod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1akod",b.zp1akod,newVersion.zp1akod);
			if(b.zp2akod!=newVersion.zp2akod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2akod",b.zp2akod,newVersion.zp2akod);
			if(b.zp3akod!=newVersion.zp3akod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3akod",b.zp3akod,newVersion.zp3akod);
			if(b.zp4akod!=newVersion.zp4akod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4akod",b.zp4akod,newVersion.zp4akod);
			if(b.zp5akod!=newVersion.zp5akod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5akod",b.zp5akod,newVersion.zp5akod);
			if(b.zp6akod!=newVersion.zp6akod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6akod",b.zp6akod,newVersion.zp6akod);
			if(b.zp7akod!=newVersion.zp7akod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7akod",b.zp7akod,newVersion.zp7akod);
			if(b.zp8akod!=newVersion.zp8akod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8akod",b.zp8akod,newVersion.zp8akod);
			// The poc run for series a. Entries for one slot are not adjacent in the output. For
			// example, if slots 1 and 2 change in both txt and kod, the order is zp1atxt, zp2atxt,
			// zp1akod, zp2akod.
			if(b.zp1apoc!=newVersion.zp1apoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1apoc",b.zp1apoc,newVersion.zp1apoc);
			if(b.zp2apoc!=newVersion.zp2apoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2apoc",b.zp2apoc,newVersion.zp2apoc);
			if(b.zp3apoc!=newVersion.zp3apoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3apoc",b.zp3apoc,newVersion.zp3apoc);
			if(b.zp4apoc!=newVersion.zp4apoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4apoc",b.zp4apoc,newVersion.zp4apoc);
			if(b.zp5apoc!=newVersion.zp5apoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5apoc",b.zp5apoc,newVersion.zp5apoc);
			if(b.zp6apoc!=newVersion.zp6apoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6apoc",b.zp6apoc,newVersion.zp6apoc);
			if(b.zp7apoc!=newVersion.zp7apoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7apoc",b.zp7apoc,newVersion.zp7apoc);
			if(b.zp8apoc!=newVersion.zp8apoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8apoc",b.zp8apoc,newVersion.zp8apoc);
			// The jed run closes series a. Series a has 32 checks in total, four suffixes times
			// eight slots, and each later series repeats this layout.
			if(b.zp1ajed!=newVersion.zp1ajed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1ajed",b.zp1ajed,newVersion.zp1ajed);
			if(b.zp2ajed!=newVersion.zp2ajed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2ajed",b.zp2ajed,newVersion.zp2ajed);
			if(b.zp3ajed!=newVersion.zp3ajed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3ajed",b.zp3ajed,newVersion.zp3ajed);
			if(b.zp4ajed!=newVersion.zp4ajed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4ajed",b.zp4ajed,newVersion.zp4ajed);
			if(b.zp5ajed!=newVersion.zp5ajed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5ajed",b.zp5ajed,newVersion.zp5ajed);
			if(b.zp6ajed!=newVersion.zp6ajed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6ajed",b.zp6ajed,newVersion.zp6ajed);
			if(b.zp7ajed!=newVersion.zp7ajed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7ajed",b.zp7ajed,newVersion.zp7ajed);
			if(b.zp8ajed!=newVersion.zp8ajed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8ajed",b.zp8ajed,newVersion.zp8ajed);
			// Series b starts here, with the same txt, kod, poc, jed order and slots 1 to 8 as
			// series a, for another 32 checks.
			if(b.zp1btxt!=newVersion.zp1btxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1btxt",b.zp1btxt,newVersion.zp1btxt);
			if(b.zp2btxt!=newVersion.zp2btxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2btxt",b.zp2btxt,newVersion.zp2btxt);
			if(b.zp3btxt!=newVersion.zp3btxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3btxt",b.zp3btxt,newVersion.zp3btxt);
			if(b.zp4btxt!=newVersion.zp4btxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4btxt",b.zp4btxt,newVersion.zp4btxt);
			if(b.zp5btxt!=newVersion.zp5btxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5btxt",b.zp5btxt,newVersion.zp5btxt);
			if(b.zp6btxt!=newVersion.zp6btxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6btxt",b.zp6btxt,newVersion.zp6btxt);
			if(b.zp7btxt!=newVersion.zp7btxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7btxt",b.zp7btxt,newVersion.zp7btxt);
			if(b.zp8btxt!=newVersion.zp8btxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8btxt",b.zp8btxt,newVersion.zp8btxt);
			if(b.zp1bkod!=newVersion.zp1bkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1bkod",b.zp1bkod,newVersion.zp1bkod);
			if(b.zp2bkod!=newVersion.zp2bkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2bkod",b.zp2bkod,newVersion.zp2bkod);
			if(b.zp3bkod!=newVersion.zp3bkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3bkod",b.zp3bkod,newVersion.zp3bkod);
			if(b.zp4bkod!=newVersion.zp4bkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4bkod",b.zp4bkod,newVersion.zp4bkod);
			if(b.zp5bkod!=newVersion.zp5bkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5bkod",b.zp5bkod,newVersion.zp5bkod);
			if(b.zp6bkod!=newVersion.zp6bkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6bkod",b.zp6bkod,newVersion.zp6bkod);
			if(b.zp7bkod!=newVersion.zp7bkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7bkod",b.zp7bkod,newVersion.zp7bkod);
			if(b.zp8bkod!=newVersion.zp8bkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8bkod",b.zp8bkod,newVersion.zp8bkod);
			if(b.zp1bpoc!=newVersion.zp1bpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1bpoc",b.zp1bpoc,newVersion.zp1bpoc);
			if(b.zp2bpoc!=newVersion.zp2bpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2bpoc",b.zp2bpoc,newVersion.zp2bpoc);
			if(b.zp3bpoc!=newVersion.zp3bpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3bpoc",b.zp3bpoc,newVersion.zp3bpoc);
			if(b.zp4bpoc!=newVersion.zp4bpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4bpoc",b.zp4bpoc,newVersion.zp4bpoc);
			if(b.zp5bpoc!=newVersion.zp5bpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5bpoc",b.zp5bpoc,newVersion.zp5bpoc);
			if(b.zp6bpoc!=newVersion.zp6bpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6bpoc",b.zp6bpoc,newVersion.zp6bpoc);
			if(b.zp7bpoc!=newVersion.zp7bpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7bpoc",b.zp7bpoc,newVersion.zp7bpoc);
			if(b.zp8bpoc!=newVersion.zp8bpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8bpoc",b.zp8bpoc,newVersion.zp8bpoc);
			if(b.zp1bjed!=newVersion.zp1bjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1bjed",b.zp1bjed,newVersion.zp1bjed);
			if(b.zp2bjed!=newVersion.zp2bjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2bjed",b.zp2bjed,newVersion.zp2bjed);
			if(b.zp3bjed!=newVersion.zp3bjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3bjed",b.zp3bjed,newVersion.zp3bjed);
			if(b.zp4bjed!=newVersion.zp4bjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4bjed",b.zp4bjed,newVersion.zp4bjed);
			if(b.zp5bjed!=newVersion.zp5bjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5bjed",b.zp5bjed,newVersion.zp5bjed);
			if(b.zp6bjed!=newVersion.zp6bjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6bjed",b.zp6bjed,newVersion.zp6bjed);
			if(b.zp7bjed!=newVersion.zp7bjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7bjed",b.zp7bjed,newVersion.zp7bjed);
			if(b.zp8bjed!=newVersion.zp8bjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8bjed",b.zp8bjed,newVersion.zp8bjed);
			// Series c, with the same layout. Any change to how one series is compared should be
			// mirrored in the other four so the series stay alike.
			if(b.zp1ctxt!=newVersion.zp1ctxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1ctxt",b.zp1ctxt,newVersion.zp1ctxt);
			if(b.zp2ctxt!=newVersion.zp2ctxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2ctxt",b.zp2ctxt,newVersion.zp2ctxt);
			if(b.zp3ctxt!=newVersion.zp3ctxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3ctxt",b.zp3ctxt,newVersion.zp3ctxt);
			if(b.zp4ctxt!=newVersion.zp4ctxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4ctxt",b.zp4ctxt,newVersion.zp4ctxt);
			if(b.zp5ctxt!=newVersion.zp5ctxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5ctxt",b.zp5ctxt,newVersion.zp5ctxt);
			if(b.zp6ctxt!=newVersion.zp6ctxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6ctxt",b.zp6ctxt,newVersion.zp6ctxt);
			if(b.zp7ctxt!=newVersion.zp7ctxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7ctxt",b.zp7ctxt,newVersion.zp7ctxt);
			if(b.zp8ctxt!=newVersion.zp8ctxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8ctxt",b.zp8ctxt,newVersion.zp8ctxt);
			if(b.zp1ckod!=newVersion.zp1ckod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1ckod",b.zp1ckod,newVersion.zp1ckod);
			if(b.zp2ckod!=newVersion.zp2ckod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2ckod",b.zp2ckod,newVersion.zp2ckod);
			if(b.zp3ckod!=newVersion.zp3ckod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3ckod",b.zp3ckod,newVersion.zp3ckod);
			if(b.zp4ckod!=newVersion.zp4ckod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4ckod",b.zp4ckod,newVersion.zp4ckod);
			if(b.zp5ckod!=newVersion.zp5ckod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5ckod",b.zp5ckod,newVersion.zp5ckod);
			if(b.zp6ckod!=newVersion.zp6ckod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6ckod",b.zp6ckod,newVersion.zp6ckod);
			if(b.zp7ckod!=newVersion.zp7ckod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7ckod",b.zp7ckod,newVersion.zp7ckod);
			if(b.zp8ckod!=newVersion.zp8ckod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8ckod",b.zp8ckod,newVersion.zp8ckod);
			if(b.zp1cpoc!=newVersion.zp1cpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1cpoc",b.zp1cpoc,newVersion.zp1cpoc);
			if(b.zp2cpoc!=newVersion.zp2cpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2cpoc",b.zp2cpoc,newVersion.zp2cpoc);
			if(b.zp3cpoc!=newVersion.zp3cpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3cpoc",b.zp3cpoc,newVersion.zp3cpoc);
			if(b.zp4cpoc!=newVersion.zp4cpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4cpoc",b.zp4cpoc,newVersion.zp4cpoc);
			if(b.zp5cpoc!=newVersion.zp5cpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5cpoc",b.zp5cpoc,newVersion.zp5cpoc);
			if(b.zp6cpoc!=newVersion.zp6cpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6cpoc",b.zp6cpoc,newVersion.zp6cpoc);
			if(b.zp7cpoc!=newVersion.zp7cpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7cpoc",b.zp7cpoc,newVersion.zp7cpoc);
			if(b.zp8cpoc!=newVersion.zp8cpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8cpoc",b.zp8cpoc,newVersion.zp8cpoc);
			if(b.zp1cjed!=newVersion.zp1cjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1cjed",b.zp1cjed,newVersion.zp1cjed);
			if(b.zp2cjed!=newVersion.zp2cjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2cjed",b.zp2cjed,newVersion.zp2cjed);
			if(b.zp3cjed!=newVersion.zp3cjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3cjed",b.zp3cjed,newVersion.zp3cjed);
			if(b.zp4cjed!=newVersion.zp4cjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4cjed",b.zp4cjed,newVersion.zp4cjed);
			if(b.zp5cjed!=newVersion.zp5cjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5cjed",b.zp5cjed,newVersion.zp5cjed);
			if(b.zp6cjed!=newVersion.zp6cjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6cjed",b.zp6cjed,newVersion.zp6cjed);
			if(b.zp7cjed!=newVersion.zp7cjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7cjed",b.zp7cjed,newVersion.zp7cjed);
			if(b.zp8cjed!=newVersion.zp8cjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8cjed",b.zp8cjed,newVersion.zp8cjed);
			// Series d, again txt, kod, poc and jed in slot order.
			if(b.zp1dtxt!=newVersion.zp1dtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1dtxt",b.zp1dtxt,newVersion.zp1dtxt);
			if(b.zp2dtxt!=newVersion.zp2dtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2dtxt",b.zp2dtxt,newVersion.zp2dtxt);
			if(b.zp3dtxt!=newVersion.zp3dtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3dtxt",b.zp3dtxt,newVersion.zp3dtxt);
			if(b.zp4dtxt!=newVersion.zp4dtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4dtxt",b.zp4dtxt,newVersion.zp4dtxt);
			if(b.zp5dtxt!=newVersion.zp5dtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5dtxt",b.zp5dtxt,newVersion.zp5dtxt);
			if(b.zp6dtxt!=newVersion.zp6dtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6dtxt",b.zp6dtxt,newVersion.zp6dtxt);
			if(b.zp7dtxt!=newVersion.zp7dtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7dtxt",b.zp7dtxt,newVersion.zp7dtxt);
			if(b.zp8dtxt!=newVersion.zp8dtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8dtxt",b.zp8dtxt,newVersion.zp8dtxt);
			if(b.zp1dkod!=newVersion.zp1dkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1dkod",b.zp1dkod,newVersion.zp1dkod);
			if(b.zp2dkod!=newVersion.zp2dkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2dkod",b.zp2dkod,newVersion.zp2dkod);
			if(b.zp3dkod!=newVersion.zp3dkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3dkod",b.zp3dkod,newVersion.zp3dkod);
			if(b.zp4dkod!=newVersion.zp4dkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4dkod",b.zp4dkod,newVersion.zp4dkod);
			if(b.zp5dkod!=newVersion.zp5dkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5dkod",b.zp5dkod,newVersion.zp5dkod);
			if(b.zp6dkod!=newVersion.zp6dkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6dkod",b.zp6dkod,newVersion.zp6dkod);
			if(b.zp7dkod!=newVersion.zp7dkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7dkod",b.zp7dkod,newVersion.zp7dkod);
			if(b.zp8dkod!=newVersion.zp8dkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8dkod",b.zp8dkod,newVersion.zp8dkod);
			if(b.zp1dpoc!=newVersion.zp1dpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1dpoc",b.zp1dpoc,newVersion.zp1dpoc);
			if(b.zp2dpoc!=newVersion.zp2dpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2dpoc",b.zp2dpoc,newVersion.zp2dpoc);
			if(b.zp3dpoc!=newVersion.zp3dpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3dpoc",b.zp3dpoc,newVersion.zp3dpoc);
			if(b.zp4dpoc!=newVersion.zp4dpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4dpoc",b.zp4dpoc,newVersion.zp4dpoc);
			if(b.zp5dpoc!=newVersion.zp5dpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5dpoc",b.zp5dpoc,newVersion.zp5dpoc);
			if(b.zp6dpoc!=newVersion.zp6dpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6dpoc",b.zp6dpoc,newVersion.zp6dpoc);
			if(b.zp7dpoc!=newVersion.zp7dpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7dpoc",b.zp7dpoc,newVersion.zp7dpoc);
			if(b.zp8dpoc!=newVersion.zp8dpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8dpoc",b.zp8dpoc,newVersion.zp8dpoc);
			if(b.zp1djed!=newVersion.zp1djed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1djed",b.zp1djed,newVersion.zp1djed);
			if(b.zp2djed!=newVersion.zp2djed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2djed",b.zp2djed,newVersion.zp2djed);
			if(b.zp3djed!=newVersion.zp3djed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3djed",b.zp3djed,newVersion.zp3djed);
			if(b.zp4djed!=newVersion.zp4djed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4djed",b.zp4djed,newVersion.zp4djed);
			if(b.zp5djed!=newVersion.zp5djed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5djed",b.zp5djed,newVersion.zp5djed);
			if(b.zp6djed!=newVersion.zp6djed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6djed",b.zp6djed,newVersion.zp6djed);
			if(b.zp7djed!=newVersion.zp7djed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7djed",b.zp7djed,newVersion.zp7djed);
			if(b.zp8djed!=newVersion.zp8djed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8djed",b.zp8djed,newVersion.zp8djed);
			// Series v is the last of the five. After its jed run, the zp checks total 160: five
			// series times four suffixes times eight slots.
			if(b.zp1vtxt!=newVersion.zp1vtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1vtxt",b.zp1vtxt,newVersion.zp1vtxt);
			if(b.zp2vtxt!=newVersion.zp2vtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2vtxt",b.zp2vtxt,newVersion.zp2vtxt);
			if(b.zp3vtxt!=newVersion.zp3vtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3vtxt",b.zp3vtxt,newVersion.zp3vtxt);
			if(b.zp4vtxt!=newVersion.zp4vtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4vtxt",b.zp4vtxt,newVersion.zp4vtxt);
			if(b.zp5vtxt!=newVersion.zp5vtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5vtxt",b.zp5vtxt,newVersion.zp5vtxt);
			if(b.zp6vtxt!=newVersion.zp6vtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6vtxt",b.zp6vtxt,newVersion.zp6vtxt);
			if(b.zp7vtxt!=newVersion.zp7vtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7vtxt",b.zp7vtxt,newVersion.zp7vtxt);
			if(b.zp8vtxt!=newVersion.zp8vtxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8vtxt",b.zp8vtxt,newVersion.zp8vtxt);
			if(b.zp1vkod!=newVersion.zp1vkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1vkod",b.zp1vkod,newVersion.zp1vkod);
			if(b.zp2vkod!=newVersion.zp2vkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2vkod",b.zp2vkod,newVersion.zp2vkod);
			if(b.zp3vkod!=newVersion.zp3vkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3vkod",b.zp3vkod,newVersion.zp3vkod);
			if(b.zp4vkod!=newVersion.zp4vkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4vkod",b.zp4vkod,newVersion.zp4vkod);
			if(b.zp5vkod!=newVersion.zp5vkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5vkod",b.zp5vkod,newVersion.zp5vkod);
			if(b.zp6vkod!=newVersion.zp6vkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6vkod",b.zp6vkod,newVersion.zp6vkod);
			if(b.zp7vkod!=newVersion.zp7vkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7vkod",b.zp7vkod,newVersion.zp7vkod);
			if(b.zp8vkod!=newVersion.zp8vkod)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8vkod",b.zp8vkod,newVersion.zp8vkod);
			if(b.zp1vpoc!=newVersion.zp1vpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1vpoc",b.zp1vpoc,newVersion.zp1vpoc);
			if(b.zp2vpoc!=newVersion.zp2vpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2vpoc",b.zp2vpoc,newVersion.zp2vpoc);
			if(b.zp3vpoc!=newVersion.zp3vpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3vpoc",b.zp3vpoc,newVersion.zp3vpoc);
			if(b.zp4vpoc!=newVersion.zp4vpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4vpoc",b.zp4vpoc,newVersion.zp4vpoc);
			if(b.zp5vpoc!=newVersion.zp5vpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5vpoc",b.zp5vpoc,newVersion.zp5vpoc);
			if(b.zp6vpoc!=newVersion.zp6vpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6vpoc",b.zp6vpoc,newVersion.zp6vpoc);
			if(b.zp7vpoc!=newVersion.zp7vpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7vpoc",b.zp7vpoc,newVersion.zp7vpoc);
			if(b.zp8vpoc!=newVersion.zp8vpoc)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8vpoc",b.zp8vpoc,newVersion.zp8vpoc);
			if(b.zp1vjed!=newVersion.zp1vjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp1vjed",b.zp1vjed,newVersion.zp1vjed);
			if(b.zp2vjed!=newVersion.zp2vjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp2vjed",b.zp2vjed,newVersion.zp2vjed);
			if(b.zp3vjed!=newVersion.zp3vjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp3vjed",b.zp3vjed,newVersion.zp3vjed);
			if(b.zp4vjed!=newVersion.zp4vjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp4vjed",b.zp4vjed,newVersion.zp4vjed);
			if(b.zp5vjed!=newVersion.zp5vjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp5vjed",b.zp5vjed,newVersion.zp5vjed);
			if(b.zp6vjed!=newVersion.zp6vjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp6vjed",b.zp6vjed,newVersion.zp6vjed);
			if(b.zp7vjed!=newVersion.zp7vjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp7vjed",b.zp7vjed,newVersion.zp7vjed);
			if(b.zp8vjed!=newVersion.zp8vjed)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zp8vjed",b.zp8vjed,newVersion.zp8vjed);
			// The remaining members follow the zp series and use the same != test and AddUpdate
			// call. They are checked last, so any entries they produce sit at the end of the list.
			if(b.zdrogy!=newVersion.zdrogy)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zdrogy",b.zdrogy,newVersion.zdrogy);
			if(b.ztypumr!=newVersion.ztypumr)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"ztypumr",b.ztypumr,newVersion.ztypumr);
			if(b.zvptxt!=newVersion.zvptxt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zvptxt",b.zvptxt,newVersion.zvptxt);
			if(b.zvpakt!=newVersion.zvpakt)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zvpakt",b.zvpakt,newVersion.zvpakt);
			if(b.zvpmist!=newVersion.zvpmist)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zvpmist",b.zvpmist,newVersion.zvpmist);
			if(b.zvpdat!=newVersion.zvpdat)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zvpdat",b.zvpdat,newVersion.zvpdat);
			if(b.zvpdg!=newVersion.zvpdg)
				obvaRel.Xsd.UtilIVersioned.AddUpdate(a,"zvpdg",b.zvpdg,newVersion.zvpdg);
			// Returns the accumulated list. If no compared pair differs and nrzpit is null on both
			// sides, no helper is called and the list comes back empty. When nrzpit is present on
			// either side, what the list holds also depends on AddObjectUpdate.
			return a;
		}
	}
}
