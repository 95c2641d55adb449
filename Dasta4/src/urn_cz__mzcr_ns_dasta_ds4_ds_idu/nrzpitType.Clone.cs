/*
 * Copies the record's fields from one instance onto another and renders those same fields as one
 * comma-separated line of text. CopyToAtomic assigns each field of this object to the matching
 * field of a given target and hands that target back. ToString reads the fields in the same order,
 * turns each one into text and keeps only the non-empty pieces. The two members share no state
 * beyond the fields themselves. A field added to the type has to be listed in both places, or it
 * is left out of the copy or the text.
 */
#pragma warning disable 1591
using System.Linq;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
	
	
	public partial class nrzpitType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrzpitType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
		
		/// <summary>
		/// Each field is copied by plain assignment, so reference-typed values end up shared
		/// between this object and dest rather than duplicated. The method returns dest itself, not
		/// a new object, so a call can be chained or used inline. A null dest throws
		/// NullReferenceException at the first assignment, before any field has been written.
		/// Fields dest already holds and that are not listed here are left untouched.
		/// </summary>
		public nrzpitType CopyToAtomic(nrzpitType dest) {
			// The assignments run field by field with no checks between them, so dest takes this
			// object's values as they stand, nulls included.
			dest.zpitva=zpitva;
			dest.zpnahrad=zpnahrad;
			dest.zpntxt=zpntxt;
			dest.zpsdel=zpsdel;
			dest.zpitdaum=zpitdaum;
			dest.zpitcasum=zpitcasum;
			dest.zpitodhad=zpitodhad;
			dest.zpp1atxt=zpp1atxt;
			dest.zpp2atxt=zpp2atxt;
			dest.zpp3atxt=zpp3atxt;
			dest.zpp4atxt=zpp4atxt;
			dest.zpp5atxt=zpp5atxt;
			dest.zpp6atxt=zpp6atxt;
			dest.zpp7atxt=zpp7atxt;
			dest.zpp8atxt=zpp8atxt;
			// The numbered fields come in blocks of eight, 1 to 8, for each letter a, b, c, d and
			// v and for each suffix txt, kod, poc and jed. A block must list all eight to keep the
			// copy complete.
			dest.zpp1akod=zpp1akod;
			dest.zpp2akod=zpp2akod;
			dest.zpp3akod=zpp3akod;
			dest.zpp4akod=zpp4akod;
			dest.zpp5akod=zpp5akod;
			dest.zpp6akod=zpp6akod;
			dest.zpp7akod=zpp7akod;
			dest.zpp8akod=zpp8akod;
			dest.zpp1apoc=zpp1apoc;
			dest.zpp2apoc=zpp2apoc;
			dest.zpp3apoc=zpp3apoc;
			dest.zpp4apoc=zpp4apoc;
			dest.zpp5apoc=zpp5apoc;
			dest.zpp6apoc=zpp6apoc;
			dest.zpp7apoc=zpp7apoc;
			dest.zpp8apoc=zpp8apoc;
			dest.zpp1ajed=zpp1ajed;
			dest.zpp2ajed=zpp2ajed;
			dest.zpp3ajed=zpp3ajed;
			dest.zpp4ajed=zpp4ajed;
			dest.zpp5ajed=zpp5ajed;
			dest.zpp6ajed=zpp6ajed;
			dest.zpp7ajed=zpp7ajed;
			dest.zpp8ajed=zpp8ajed;
			dest.zpp1btxt=zpp1btxt;
			dest.zpp2btxt=zpp2btxt;
			dest.zpp3btxt=zpp3btxt;
			dest.zpp4btxt=zpp4btxt;
			dest.zpp5btxt=zpp5btxt;
			dest.zpp6btxt=zpp6btxt;
			dest.zpp7btxt=zpp7btxt;
			dest.zpp8btxt=zpp8btxt;
			dest.zpp1bkod=zpp1bkod;
			dest.zpp2bkod=zpp2bkod;
			dest.zpp3bkod=zpp3bkod;
			dest.zpp4bkod=zpp4bkod;
			dest.zpp5bkod=zpp5bkod;
			dest.zpp6bkod=zpp6bkod;
			dest.zpp7bkod=zpp7bkod;
			dest.zpp8bkod=zpp8bkod;
			dest.zpp1bpoc=zpp1bpoc;
			dest.zpp2bpoc=zpp2bpoc;
			dest.zpp3bpoc=zpp3bpoc;
			dest.zpp4bpoc=zpp4bpoc;
			dest.zpp5bpoc=zpp5bpoc;
			dest.zpp6bpoc=zpp6bpoc;
			dest.zpp7bpoc=zpp7bpoc;
			dest.zpp8bpoc=zpp8bpoc;
			dest.zpp1bjed=zpp1bjed;
			dest.zpp2bjed=zpp2bjed;
			dest.zpp3bjed=zpp3bjed;
			dest.zpp4bjed=zpp4bjed;
			dest.zpp5bjed=zpp5bjed;
			dest.zpp6bjed=zpp6bjed;
			dest.zpp7bjed=zpp7bjed;
			dest.zpp8bjed=zpp8bjed;
			dest.zpp1ctxt=zpp1ctxt;
			dest.zpp2ctxt=zpp2ctxt;
			dest.zpp3ctxt=zpp3ctxt;
			dest.zpp4ctxt=zpp4ctxt;
			dest.zpp5ctxt=zpp5ctxt;
			dest.zpp6ctxt=zpp6ctxt;
			dest.zpp7ctxt=zpp7ctxt;
			dest.zpp8ctxt=zpp8ctxt;
			dest.zpp1ckod=zpp1ckod;
			dest.zpp2ckod=zpp2ckod;
			dest.zpp3ckod=zpp3ckod;
			dest.zpp4ckod=zpp4ckod;
			dest.zpp5ckod=zpp5ckod;
			dest.zpp6ckod=zpp6ckod;
			dest.zpp7ckod=zpp7ckod;
			dest.zpp8ckod=zpp8ckod;
			dest.zpp1cpoc=zpp1cpoc;
			dest.zpp2cpoc=zpp2cpoc;
			dest.zpp3cpoc=zpp3cpoc;
			dest.zpp4cpoc=zpp4cpoc;
			dest.zpp5cpoc=zpp5cpoc;
			dest.zpp6cpoc=zpp6cpoc;
			dest.zpp7cpoc=zpp7cpoc;
			dest.zpp8cpoc=zpp8cpoc;
			dest.zpp1cjed=zpp1cjed;
			dest.zpp2cjed=zpp2cjed;
			dest.zpp3cjed=zpp3cjed;
			dest.zpp4cjed=zpp4cjed;
			dest.zpp5cjed=zpp5cjed;
			dest.zpp6cjed=zpp6cjed;
			dest.zpp7cjed=zpp7cjed;
			dest.zpp8cjed=zpp8cjed;
			dest.zpp1dtxt=zpp1dtxt;
			dest.zpp2dtxt=zpp2dtxt;
			dest.zpp3dtxt=zpp3dtxt;
			dest.zpp4dtxt=zpp4dtxt;
			dest.zpp5dtxt=zpp5dtxt;
			dest.zpp6dtxt=zpp6dtxt;
			dest.zpp7dtxt=zpp7dtxt;
			dest.zpp8dtxt=zpp8dtxt;
			dest.zpp1dkod=zpp1dkod;
			dest.zpp2dkod=zpp2dkod;
			dest.zpp3dkod=zpp3dkod;
			dest.zpp4dkod=zpp4dkod;
			dest.zpp5dkod=zpp5dkod;
			dest.zpp6dkod=zpp6dkod;
			dest.zpp7dkod=zpp7dkod;
			dest.zpp8dkod=zpp8dkod;
			dest.zpp1dpoc=zpp1dpoc;
			dest.zpp2dpoc=zpp2dpoc;
			dest.zpp3dpoc=zpp3dpoc;
			dest.zpp4dpoc=zpp4dpoc;
			dest.zpp5dpoc=zpp5dpoc;
			dest.zpp6dpoc=zpp6dpoc;
			dest.zpp7dpoc=zpp7dpoc;
			dest.zpp8dpoc=zpp8dpoc;
			dest.zpp1djed=zpp1djed;
			dest.zpp2djed=zpp2djed;
			dest.zpp3djed=zpp3djed;
			dest.zpp4djed=zpp4djed;
			dest.zpp5djed=zpp5djed;
			dest.zpp6djed=zpp6djed;
			dest.zpp7djed=zpp7djed;
			dest.zpp8djed=zpp8djed;
			dest.zpp1vtxt=zpp1vtxt;
			dest.zpp2vtxt=zpp2vtxt;
			dest.zpp3vtxt=zpp3vtxt;
			dest.zpp4vtxt=zpp4vtxt;
			dest.zpp5vtxt=zpp5vtxt;
			dest.zpp6vtxt=zpp6vtxt;
			dest.zpp7vtxt=zpp7vtxt;
			dest.zpp8vtxt=zpp8vtxt;
			dest.zpp1vkod=zpp1vkod;
			dest.zpp2vkod=zpp2vkod;
			dest.zpp3vkod=zpp3vkod;
			dest.zpp4vkod=zpp4vkod;
			dest.zpp5vkod=zpp5vkod;
			dest.zpp6vkod=zpp6vkod;
			dest.zpp7vkod=zpp7vkod;
			dest.zpp8vkod=zpp8vkod;
			dest.zpp1vpoc=zpp1vpoc;
			dest.zpp2vpoc=zpp2vpoc;
			dest.zpp3vpoc=zpp3vpoc;
			dest.zpp4vpoc=zpp4vpoc;
			dest.zpp5vpoc=zpp5vpoc;
			dest.zpp6vpoc=zpp6vpoc;
			dest.zpp7vpoc=zpp7vpoc;
			dest.zpp8vpoc=zpp8vpoc;
			dest.zpp1vjed=zpp1vjed;
			dest.zpp2vjed=zpp2vjed;
			dest.zpp3vjed=zpp3vjed;
			dest.zpp4vjed=zpp4vjed;
			dest.zpp5vjed=zpp5vjed;
			dest.zpp6vjed=zpp6vjed;
			dest.zpp7vjed=zpp7vjed;
			dest.zpp8vjed=zpp8vjed;
			// The fields from here to the end of the method stand outside the numbered blocks and
			// are copied the same way.
			dest.zpdrogy=zpdrogy;
			dest.zptypumr=zptypumr;
			dest.zpvprtxt=zpvprtxt;
			dest.zpvprakt=zpvprakt;
			dest.zpvprmis=zpvprmis;
			dest.zpvprdat=zpvprdat;
			dest.zpvprdg=zpvprdg;
			dest.zpitnaz=zpitnaz;
			dest.zpitjm=zpitjm;
			dest.zpitprij=zpitprij;
			dest.zpittel=zpittel;
			dest.zpitic=zpitic;
			dest.zpitpc=zpitpc;
			dest.zpitod=zpitod;
			dest.zdapitva=zdapitva;
			dest.zcaspit=zcaspit;
			dest.zmispit=zmispit;
			return dest;
		}
		/// <summary>
		/// Builds a readable summary of the record by listing its fields' values in declaration
		/// order. Fields that are null or produce empty text are dropped.
		/// </summary>
		public override string ToString() {
			// String fields are guarded with ?? "" so a null becomes an empty string. Other fields
			// are written as "" + value, which gives the empty string for a null value and
			// otherwise the value's own ToString text. For a date or number that text follows the
			// current culture. The array's order fixes the order of the output.
			string[] aqst=new string[]{
				zpitva??"",zpnahrad??"",zpntxt??"",zpsdel??"",""+zpitdaum,zpitcasum??"",zpitodhad??"",zpp1atxt??"",zpp2atxt??""
				,zpp3atxt??"",zpp4atxt??"",zpp5atxt??"",zpp6atxt??"",zpp7atxt??"",zpp8atxt??"",zpp1akod??"",zpp2akod??"",zpp3akod??""
				,zpp4akod??"",zpp5akod??"",zpp6akod??"",zpp7akod??"",zpp8akod??"",""+zpp1apoc,""+zpp2apoc,""+zpp3apoc,""+zpp4apoc,""
				+zpp5apoc,""+zpp6apoc,""+zpp7apoc,""+zpp8apoc,""+zpp1ajed,""+zpp2ajed,""+zpp3ajed,""+zpp4ajed,""+zpp5ajed,""+zpp6ajed
				,""+zpp7ajed,""+zpp8ajed,zpp1btxt??"",zpp2btxt??"",zpp3btxt??"",zpp4btxt??"",zpp5btxt??"",zpp6btxt??"",zpp7btxt??"",zpp8btxt??""
				,zpp1bkod??"",zpp2bkod??"",zpp3bkod??"",zpp4bkod??"",zpp5bkod??"",zpp6bkod??"",zpp7bkod??"",zpp8bkod??"",""+zpp1bpoc,""+zpp2bpoc,""
				+zpp3bpoc,""+zpp4bpoc,""+zpp5bpoc,""+zpp6bpoc,""+zpp7bpoc,""+zpp8bpoc,""+zpp1bjed,""+zpp2bjed,""+zpp3bjed,""+zpp4bjed,""+zpp5bjed
				,""+zpp6bjed,""+zpp7bjed,""+zpp8bjed,zpp1ctxt??"",zpp2ctxt??"",zpp3ctxt??"",zpp4ctxt??"",zpp5ctxt??"",zpp6ctxt??"",zpp7ctxt??"",zpp8ctxt??""
				,zpp1ckod??"",zpp2ckod??"",zpp3ckod??"",zpp4ckod??"",zpp5ckod??"",zpp6ckod??"",zpp7ckod??"",zpp8ckod??"",""+zpp1cpoc,""+zpp2cpoc,""
				+zpp3cpoc,""+zpp4cpoc,""+zpp5cpoc,""+zpp6cpoc,""+zpp7cpoc,""+zpp8cpoc,""+zpp1cjed,""+zpp2cjed,""+zpp3cjed,""+zpp4cjed,""+zpp5cjed
				,""+zpp6cjed,""+zpp7cjed,""+zpp8cjed,zpp1dtxt??"",zpp2dtxt??"",zpp3dtxt??"",zpp4dtxt??"",zpp5dtxt??"",zpp6dtxt??"",zpp7dtxt??"",zpp8dtxt??""
				,zpp1dkod??"",zpp2dkod??"",zpp3dkod??"",zpp4dkod??"",zpp5dkod??"",zpp6dkod??"",zpp7dkod??"",zpp8dkod??"",""+zpp1dpoc,""+zpp2dpoc,""
				+zpp3dpoc,""+zpp4dpoc,""+zpp5dpoc,""+zpp6dpoc,""+zpp7dpoc,""+zpp8dpoc,""+zpp1djed,""+zpp2djed,""+zpp3djed,""+zpp4djed,""+zpp5djed
				,""+zpp6djed,""+zpp7djed,""+zpp8djed,zpp1vtxt??"",zpp2vtxt??"",zpp3vtxt??"",zpp4vtxt??"",zpp5vtxt??"",zpp6vtxt??"",zpp7vtxt??"",zpp8vtxt??""
				,zpp1vkod??"",zpp2vkod??"",zpp3vkod??"",zpp4vkod??"",zpp5vkod??"",zpp6vkod??"",zpp7vkod??"",zpp8vkod??"",""+zpp1vpoc,""+zpp2vpoc,""
				+zpp3vpoc,""+zpp4vpoc,""+zpp5vpoc,""+zpp6vpoc,""+zpp7vpoc,""+zpp8vpoc,""+zpp1vjed,""+zpp2vjed,""+zpp3vjed,""+zpp4vjed,""+zpp5vjed
				,""+zpp6vjed,""+zpp7vjed,""+zpp8vjed,zpdrogy??"",zptypumr??"",zpvprtxt??"",zpvprakt??"",zpvprmis??"",""+zpvprdat,zpvprdg??"",zpitnaz??""
				,zpitjm??"",zpitprij??"",zpittel??"",zpitic??"",zpitpc??"",zpitod??"",""+zdapitva,zcaspit??"",zmispit??""
			};
			// Empty entries are filtered out before the join, so there are never doubled
			// separators. For example, if zpitva is "A", zpntxt is "B" and every other field is
			// null or empty, the result is "A, B". A record with no filled fields yields an empty
			// string. Because the gaps are removed, a value's place in the output does not show
			// which field it came from, so the text cannot be split back into fields.
			return obvaRel.Util.LinqUtil.Join(aqst.Where(o=>o!=""),", ");
		}
	}
}
#pragma warning restore 1591
