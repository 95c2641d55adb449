/*
 * Deep-copies nrrodType records and renders them as text. CopyTo first registers the destination
 * in the shared MappingContext, then copies the plain members through CopyToAtomic, then rebuilds
 * every non-empty list by copying each element into a new instance with the same context, and
 * finally calls ctx.AfterCopy. Clone starts this chain with a new record and a fresh context.
 * ToString turns list elements and plain members into strings and joins the non-empty ones with
 * commas.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using System.Numerics;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod
{
	#region Complex types
	public partial class nrrodType: INativeSerializable, IValidatable, IVersioned<nrrodType>
	{
		/// <summary>
		/// Fills dest in place and returns that same object, so callers can copy into a new record
		/// or into one they already hold.
		/// </summary>
		public nrrodType CopyTo(nrrodType dest, MappingContext ctx)
		{
			// HashSet-style Add returns false when dest is already in the set, so a second visit
			// returns dest at once, without copying again or calling AfterCopy.
			if(!ctx.DestInstances.Add(dest)) return dest; // Circual loop detection
			CopyToAtomic(dest);
			// A list is assigned only when the source list is non-null and has items; otherwise
			// dest keeps whatever list it had. For example, a dest holding two rteh items keeps
			// them when the source rteh is empty. Each element is copied into a new object with
			// the same ctx, so nested copies share one visited set.
			if(rteh != null&&rteh.Any()) dest.rteh = rteh.Select(o=>o.CopyTo(new polozkaCiselnikaType(),ctx)).ToBindingList();
			if(rindduvod != null&&rindduvod.Any()) dest.rindduvod = rindduvod.Select(o=>o.CopyTo(new polozkaCiselnikaType(),ctx)).ToBindingList();
			if(rindmet != null&&rindmet.Any()) dest.rindmet = rindmet.Select(o=>o.CopyTo(new polozkaCiselnikaType(),ctx)).ToBindingList();
			if(rscindikace != null&&rscindikace.Any()) dest.rscindikace = rscindikace.Select(o=>o.CopyTo(new polozkaCiselnikaType(),ctx)).ToBindingList();
			if(ranalgezie != null&&ranalgezie.Any()) dest.ranalgezie = ranalgezie.Select(o=>o.CopyTo(new polozkaCiselnikaType(),ctx)).ToBindingList();
			if(rporod != null&&rporod.Any()) dest.rporod = rporod.Select(o=>o.CopyTo(new polozkaCiselnikaType(),ctx)).ToBindingList();
			if(rlekyteh != null&&rlekyteh.Any()) dest.rlekyteh = rlekyteh.Select(o=>o.CopyTo(new polozkaCiselnikaType(),ctx)).ToBindingList();
			if(rleky != null&&rleky.Any()) dest.rleky = rleky.Select(o=>o.CopyTo(new polozkaCiselnikaType(),ctx)).ToBindingList();
			if(rasist != null&&rasist.Any()) dest.rasist = rasist.Select(o=>o.CopyTo(new polozkaCiselnikaType(),ctx)).ToBindingList();
			// nrrodn are copied as nrrodnType records, not as code-list items like the other
			// lists.
			if(nrrodn != null&&nrrodn.Any()) dest.nrrodn = nrrodn.Select(o=>o.CopyTo(new nrrodnType(),ctx)).ToBindingList();
			if(rporaneni != null&&rporaneni.Any()) dest.rporaneni = rporaneni.Select(o=>o.CopyTo(new polozkaCiselnikaType(),ctx)).ToBindingList();
			if(rdoprovod != null&&rdoprovod.Any()) dest.rdoprovod = rdoprovod.Select(o=>o.CopyTo(new polozkaCiselnikaType(),ctx)).ToBindingList();
			if(rsest != null&&rsest.Any()) dest.rsest = rsest.Select(o=>o.CopyTo(new polozkaCiselnikaType(),ctx)).ToBindingList();
			if(rlecsest != null&&rlecsest.Any()) dest.rlecsest = rlecsest.Select(o=>o.CopyTo(new polozkaCiselnikaType(),ctx)).ToBindingList();
			// Called last so that whatever ctx does with the source and destination pair sees dest
			// with all members and lists already set.
			ctx.AfterCopy(this,dest);
			return dest;
		}
		/// <summary>
		/// A new MappingContext means no earlier visits affect this copy; the result is typed as
		/// object, so callers must cast it back to nrrodType.
		/// </summary>
		public object Clone(){ return CopyTo(new nrrodType(),new MappingContext()); }
		/// <summary>
		/// Copies only the plain members and never touches the lists or ctx. Each value is assigned
		/// as is, so any reference-typed member ends up shared by both records rather than
		/// duplicated.
		/// </summary>
		public nrrodType CopyToAtomic(nrrodType dest)
		{
			dest.rcispor=rcispor;
			dest.rrcm=rrcm;
			dest.rdatnarm=rdatnarm;
			dest.rprij=rprij;
			dest.rvzdel=rvzdel;
			dest.rstav=rstav;
			dest.robecm=robecm;
			dest.rstaobc=rstaobc;
			dest.rpobytcr=rpobytcr;
			dest.rzemepobyt=rzemepobyt;
			dest.rcelpor=rcelpor;
			dest.rvagterm=rvagterm;
			dest.rvagpred=rvagpred;
			dest.rscterm=rscterm;
			dest.rscpred=rscpred;
			dest.rcelteh=rcelteh;
			dest.rmrtve=rmrtve;
			dest.rcnu=rcnu;
			dest.rpnu=rpnu;
			dest.rsponpot1=rsponpot1;
			dest.rsponpot2=rsponpot2;
			dest.rupt1=rupt1;
			dest.rupt2=rupt2;
			dest.rmimo=rmimo;
			dest.rnikotin=rnikotin;
			dest.rdrogy=rdrogy;
			dest.rprvnidiag=rprvnidiag;
			dest.rvyska=rvyska;
			dest.rhmotnostz=rhmotnostz;
			dest.rhmotnostk=rhmotnostk;
			dest.rscreen14=rscreen14;
			dest.rscreen1822=rscreen1822;
			dest.rscreen3032=rscreen3032;
			dest.rscreenkombin=rscreenkombin;
			dest.rscreenmorf=rscreenmorf;
			dest.rscreenrust=rscreenrust;
			dest.rdatumplodvody=rdatumplodvody;
			dest.rdatumchorklku=rdatumchorklku;
			dest.rdatumkrevplod=rdatumkrevplod;
			dest.rscreengbs=rscreengbs;
			dest.rlektehjiny=rlektehjiny;
			dest.rgravid=rgravid;
			dest.rkompteh=rkompteh;
			dest.rodtok=rodtok;
			dest.rdatdoba1=rdatdoba1;
			dest.rdatdoba2=rdatdoba2;
			dest.rdatpor=rdatpor;
			dest.rmisto=rmisto;
			dest.rdelka1=rdelka1;
			dest.rdelka2=rdelka2;
			dest.rvicecetne=rvicecetne;
			dest.rcetnosttyp=rcetnosttyp;
			dest.rnitrodelumrti=rnitrodelumrti;
			dest.rgesta=rgesta;
			dest.rgestadny=rgestadny;
			dest.rindukce=rindukce;
			dest.rindukcejinyduvod=rindukcejinyduvod;
			dest.ranes=ranes;
			dest.rsc=rsc;
			dest.rkomppor=rkomppor;
			dest.rkrevztrata=rkrevztrata;
			dest.rdatuk=rdatuk;
			dest.rduvuk=rduvuk;
			dest.rsestkomp=rsestkomp;
			dest.jmeno=jmeno;
			dest.prijmeni=prijmeni;
			dest.rinvdiag=rinvdiag;
			return dest;
		}
		public override string ToString()
		{
			// A null list becomes "", and each element and plain member is turned into text with
			// +"", under which a null value also gives "". List entries come first in the array,
			// then the plain members.
			string[] msg = { 
				rteh==null?"":(rteh.Select(o=>o+"").Join(", ")),
				rindduvod==null?"":(rindduvod.Select(o=>o+"").Join(", ")),
				rindmet==null?"":(rindmet.Select(o=>o+"").Join(", ")),
				rscindikace==null?"":(rscindikace.Select(o=>o+"").Join(", ")),
				ranalgezie==null?"":(ranalgezie.Select(o=>o+"").Join(", ")),
				rporod==null?"":(rporod.Select(o=>o+"").Join(", ")),
				rlekyteh==null?"":(rlekyteh.Select(o=>o+"").Join(", ")),
				rleky==null?"":(rleky.Select(o=>o+"").Join(", ")),
				rasist==null?"":(rasist.Select(o=>o+"").Join(", ")),
				nrrodn==null?"":(nrrodn.Select(o=>o+"").Join(", ")),
				rporaneni==null?"":(rporaneni.Select(o=>o+"").Join(", ")),
				rdoprovod==null?"":(rdoprovod.Select(o=>o+"").Join(", ")),
				rsest==null?"":(rsest.Select(o=>o+"").Join(", ")),
				rlecsest==null?"":(rlecsest.Select(o=>o+"").Join(", ")),

				rcispor+"",
				rrcm+"",
				rdatnarm+"",
				rprij+"",
				rvzdel+"",
				rstav+"",
				robecm+"",
				rstaobc+"",
				rpobytcr+"",
				rzemepobyt+"",
				rcelpor+"",
				rvagterm+"",
				rvagpred+"",
				rscterm+"",
				rscpred+"",
				rcelteh+"",
				rmrtve+"",
				rcnu+"",
				rpnu+"",
				rsponpot1+"",
				rsponpot2+"",
				rupt1+"",
				rupt2+"",
				rmimo+"",
				rnikotin+"",
				rdrogy+"",
				rprvnidiag+"",
				rvyska+"",
				rhmotnostz+"",
				rhmotnostk+"",
				rscreen14+"",
				rscreen1822+"",
				rscreen3032+"",
				rscreenkombin+"",
				rscreenmorf+"",
				rscreenrust+"",
				rdatumplodvody+"",
				rdatumchorklku+"",
				rdatumkrevplod+"",
				rscreengbs+"",
				rlektehjiny+"",
				rgravid+"",
				rkompteh+"",
				rodtok+"",
				rdatdoba1+"",
				rdatdoba2+"",
				rdatpor+"",
				rmisto+"",
				rdelka1+"",
				rdelka2+"",
				rvicecetne+"",
				rcetnosttyp+"",
				rnitrodelumrti+"",
				rgesta+"",
				rgestadny+"",
				rindukce+"",
				rindukcejinyduvod+"",
				ranes+"",
				rsc+"",
				rkomppor+"",
				rkrevztrata+"",
				rdatuk+"",
				rduvuk+"",
				rsestkomp+"",
				jmeno+"",
				prijmeni+"",
				rinvdiag+""
			};
			// Blank entries are dropped, so absent members leave no extra commas. For example,
			// rteh holding "A" and "B", rcispor of 3 and everything else null gives "A, B, 3".
			// Because list items are also joined with ", ", the result cannot be split back into
			// members.
			return msg.Where(o=>o!="").Join(", ");
		}
	}
	#endregion
}
