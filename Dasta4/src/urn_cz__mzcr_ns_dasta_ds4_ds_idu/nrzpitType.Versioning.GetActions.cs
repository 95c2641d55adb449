/*
 * Computes the list of changes between two versions of an nrzpitType record. The instance the
 * method is called on is the old version and the argument is the new one. Each scalar field is
 * compared with its type's != operator in a fixed order, and every difference adds one update
 * entry carrying the field name as a string plus both values. When no new version is passed, a
 * create entry is added first. The record is then compared against a freshly constructed instance
 * through one recursive call, so each field that differs from that fresh instance also appears as
 * an update.
 */
using obvaRel.Util;
using System.Collections.Generic;
using System.Numerics;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
#pragma warning disable 0169, 1591
	/// <summary>*nrz:nrzpit – list o prohlídce zemřelého - pitva<para/>Popis datového rozhraní a kontrolní vazby k LPZ – pitva.
	/// <para/>Element: *nrz:nrzpit<para/>Folder: C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd<para/>Target namespace: urn:cz-mzcr:ns:dasta:ds4:ds_idu
	///</summary>
#pragma warning restore 0169, 1591
	public partial class nrzpitType: INativeSerializable, IVersioned<nrzpitType>, IProcessActions {
//--------------------------------------------------------------------------------------------------------------------
		public List<DocumentAction> GetActions(ActionsContext ctx, nrzpitType newVersion) {
			// Entries are appended in the order the checks run. The result therefore lists the
			// create entry first, if there is one, and then the updates in field order. An empty
			// list means no compared field differs.
			var actions = new List<DocumentAction>();
			// The instance the method is called on starts as the old side of the comparison. It is
			// reassigned only in the null branch below, where the roles switch and this becomes
			// the new side.
			var oldVersion = this;
			// NOTE: Když je newVersion==null, je this kořen dokumentu, vytvoří se Create-akce a vrací se hned z VetveTyp metody
			if(newVersion==null) {
				// A fresh instance from the false-argument constructor becomes the old side.
				// Whatever values that constructor leaves in its fields are what this is measured
				// against, and any field of this that differs from them yields an update.
				oldVersion = new nrzpitType(false);
				// This instance now plays the new version, so the recursive call below compares
				// the fresh instance against this rather than this against nothing.
				newVersion = this;
				// The create entry is added before the recursive results, so the record's creation
				// comes ahead of its field updates in the list.
				actions.AddCreateAction(this);
				// The recursive call receives a non-null new version, so it goes straight to the
				// field comparisons and cannot recurse again; ctx is handed on unchanged. Example:
				// if only zpitva and zmispit differ from the fresh instance, the list is the
				// create entry, then the zpitva update, then the zmispit update.
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				// Returning here matters because the comparisons below already ran inside the
				// recursive call. Falling through would run them again on the swapped old and new
				// references and add every update a second time.
				return actions;
			}
			// Promenne:
			if(oldVersion.zpitva != newVersion.zpitva) actions.AddUpdate("zpitva", oldVersion.zpitva, newVersion.zpitva);
			// These single fields come before the numbered slots. Their position in this sequence
			// fixes their position in the output list.
			if(oldVersion.zpnahrad != newVersion.zpnahrad) actions.AddUpdate("zpnahrad", oldVersion.zpnahrad, newVersion.zpnahrad);
			// Each field is judged on its own, with no cross-checks. A change to zpntxt is
			// reported even when zpnahrad stays the same, and the reverse holds as well.
			if(oldVersion.zpntxt != newVersion.zpntxt) actions.AddUpdate("zpntxt", oldVersion.zpntxt, newVersion.zpntxt);
			if(oldVersion.zpsdel != newVersion.zpsdel) actions.AddUpdate("zpsdel", oldVersion.zpsdel, newVersion.zpsdel);
			// zpitdaum, zpitcasum and zpitodhad are compared as separate fields. A change to only
			// one of them yields exactly one entry, not a combined one.
			if(oldVersion.zpitdaum != newVersion.zpitdaum) actions.AddUpdate("zpitdaum", oldVersion.zpitdaum, newVersion.zpitdaum);
			if(oldVersion.zpitcasum != newVersion.zpitcasum) actions.AddUpdate("zpitcasum", oldVersion.zpitcasum, newVersion.zpitcasum);
			if(oldVersion.zpitodhad != newVersion.zpitodhad) actions.AddUpdate("zpitodhad", oldVersion.zpitodhad, newVersion.zpitodhad);
			// The numbered block starts here. Each letter group (a, b, c, d, v) has four suffixes
			// (txt, kod, poc, jed), and each suffix is checked for slots 1 through 8, giving 5 × 4
			// × 8 = 160 comparisons. Within a group all eight txt slots come before the kod slots,
			// so entries are ordered by suffix first and slot second.
			if(oldVersion.zpp1atxt != newVersion.zpp1atxt) actions.AddUpdate("zpp1atxt", oldVersion.zpp1atxt, newVersion.zpp1atxt);
			if(oldVersion.zpp2atxt != newVersion.zpp2atxt) actions.AddUpdate("zpp2atxt", oldVersion.zpp2atxt, newVersion.zpp2atxt);
			if(oldVersion.zpp3atxt != newVersion.zpp3atxt) actions.AddUpdate("zpp3atxt", oldVersion.zpp3atxt, newVersion.zpp3atxt);
			if(oldVersion.zpp4atxt != newVersion.zpp4atxt) actions.AddUpdate("zpp4atxt", oldVersion.zpp4atxt, newVersion.zpp4atxt);
			if(oldVersion.zpp5atxt != newVersion.zpp5atxt) actions.AddUpdate("zpp5atxt", oldVersion.zpp5atxt, newVersion.zpp5atxt);
			if(oldVersion.zpp6atxt != newVersion.zpp6atxt) actions.AddUpdate("zpp6atxt", oldVersion.zpp6atxt, newVersion.zpp6atxt);
			if(oldVersion.zpp7atxt != newVersion.zpp7atxt) actions.AddUpdate("zpp7atxt", oldVersion.zpp7atxt, newVersion.zpp7atxt);
			if(oldVersion.zpp8atxt != newVersion.zpp8atxt) actions.AddUpdate("zpp8atxt", oldVersion.zpp8atxt, newVersion.zpp8atxt);
			// These are the kod slots of group a. If slot 3 changes both its txt and kod fields,
			// the result holds zpp3atxt before zpp3akod, because every txt check runs before any
			// kod check.
			if(oldVersion.zpp1akod != newVersion.zpp1akod) actions.AddUpdate("zpp1akod", oldVersion.zpp1akod, newVersion.zpp1akod);
			if(oldVersion.zpp2akod != newVersion.zpp2akod) actions.AddUpdate("zpp2akod", oldVersion.zpp2akod, newVersion.zpp2akod);
			if(oldVersion.zpp3akod != newVersion.zpp3akod) actions.AddUpdate("zpp3akod", oldVersion.zpp3akod, newVersion.zpp3akod);
			if(oldVersion.zpp4akod != newVersion.zpp4akod) actions.AddUpdate("zpp4akod", oldVersion.zpp4akod, newVersion.zpp4akod);
			if(oldVersion.zpp5akod != newVersion.zpp5akod) actions.AddUpdate("zpp5akod", oldVersion.zpp5akod, newVersion.zpp5akod);
			if(oldVersion.zpp6akod != newVersion.zpp6akod) actions.AddUpdate("zpp6akod", oldVersion.zpp6akod, newVersion.zpp6akod);
			if(oldVersion.zpp7akod != newVersion.zpp7akod) actions.AddUpdate("zpp7akod", oldVersion.zpp7akod, newVersion.zpp7akod);
			if(oldVersion.zpp8akod != newVersion.zpp8akod) actions.AddUpdate("zpp8akod", oldVersion.zpp8akod, newVersion.zpp8akod);
			// These are the poc slots of group a. Slots are compared one field at a time, with no
			// check that a slot's txt, kod, poc and jed values are filled or changed together; any
			// mix of changes is reported as it stands.
			if(oldVersion.zpp1apoc != newVersion.zpp1apoc) actions.AddUpdate("zpp1apoc", oldVersion.zpp1apoc, newVersion.zpp1apoc);
			if(oldVersion.zpp2apoc != newVersion.zpp2apoc) actions.AddUpdate("zpp2apoc", oldVersion.zpp2apoc, newVersion.zpp2apoc);
			if(oldVersion.zpp3apoc != newVersion.zpp3apoc) actions.AddUpdate("zpp3apoc", oldVersion.zpp3apoc, newVersion.zpp3apoc);
			if(oldVersion.zpp4apoc != newVersion.zpp4apoc) actions.AddUpdate("zpp4apoc", oldVersion.zpp4apoc, newVersion.zpp4apoc);
			if(oldVersion.zpp5apoc != newVersion.zpp5apoc) actions.AddUpdate("zpp5apoc", oldVersion.zpp5apoc, newVersion.zpp5apoc);
			if(oldVersion.zpp6apoc != newVersion.zpp6apoc) actions.AddUpdate("zpp6apoc", oldVersion.zpp6apoc, newVersion.zpp6apoc);
			if(oldVersion.zpp7apoc != newVersion.zpp7apoc) actions.AddUpdate("zpp7apoc", oldVersion.zpp7apoc, newVersion.zpp7apoc);
			if(oldVersion.zpp8apoc != newVersion.zpp8apoc) actions.AddUpdate("zpp8apoc", oldVersion.zpp8apoc, newVersion.zpp8apoc);
			// The jed slots end group a. The next check starts group b with the same four-suffix,
			// eight-slot layout.
			if(oldVersion.zpp1ajed != newVersion.zpp1ajed) actions.AddUpdate("zpp1ajed", oldVersion.zpp1ajed, newVersion.zpp1ajed);
			if(oldVersion.zpp2ajed != newVersion.zpp2ajed) actions.AddUpdate("zpp2ajed", oldVersion.zpp2ajed, newVersion.zpp2ajed);
			if(oldVersion.zpp3ajed != newVersion.zpp3ajed) actions.AddUpdate("zpp3ajed", oldVersion.zpp3ajed, newVersion.zpp3ajed);
			if(oldVersion.zpp4ajed != newVersion.zpp4ajed) actions.AddUpdate("zpp4ajed", oldVersion.zpp4ajed, newVersion.zpp4ajed);
			if(oldVersion.zpp5ajed != newVersion.zpp5ajed) actions.AddUpdate("zpp5ajed", oldVersion.zpp5ajed, newVersion.zpp5ajed);
			if(oldVersion.zpp6ajed != newVersion.zpp6ajed) actions.AddUpdate("zpp6ajed", oldVersion.zpp6ajed, newVersion.zpp6ajed);
			if(oldVersion.zpp7ajed != newVersion.zpp7ajed) actions.AddUpdate("zpp7ajed", oldVersion.zpp7ajed, newVersion.zpp7ajed);
			if(oldVersion.zpp8ajed != newVersion.zpp8ajed) actions.AddUpdate("zpp8ajed", oldVersion.zpp8ajed, newVersion.zpp8ajed);
			// Group b repeats group a's layout field for field, using the b infix. All of group
			// b's entries follow all of group a's entries in the result.
			if(oldVersion.zpp1btxt != newVersion.zpp1btxt) actions.AddUpdate("zpp1btxt", oldVersion.zpp1btxt, newVersion.zpp1btxt);
			if(oldVersion.zpp2btxt != newVersion.zpp2btxt) actions.AddUpdate("zpp2btxt", oldVersion.zpp2btxt, newVersion.zpp2btxt);
			if(oldVersion.zpp3btxt != newVersion.zpp3btxt) actions.AddUpdate("zpp3btxt", oldVersion.zpp3btxt, newVersion.zpp3btxt);
			if(oldVersion.zpp4btxt != newVersion.zpp4btxt) actions.AddUpdate("zpp4btxt", oldVersion.zpp4btxt, newVersion.zpp4btxt);
			if(oldVersion.zpp5btxt != newVersion.zpp5btxt) actions.AddUpdate("zpp5btxt", oldVersion.zpp5btxt, newVersion.zpp5btxt);
			if(oldVersion.zpp6btxt != newVersion.zpp6btxt) actions.AddUpdate("zpp6btxt", oldVersion.zpp6btxt, newVersion.zpp6btxt);
			if(oldVersion.zpp7btxt != newVersion.zpp7btxt) actions.AddUpdate("zpp7btxt", oldVersion.zpp7btxt, newVersion.zpp7btxt);
			if(oldVersion.zpp8btxt != newVersion.zpp8btxt) actions.AddUpdate("zpp8btxt", oldVersion.zpp8btxt, newVersion.zpp8btxt);
			// These are the kod slots of group b, checked in slot order 1 to 8 like every other
			// suffix block.
			if(oldVersion.zpp1bkod != newVersion.zpp1bkod) actions.AddUpdate("zpp1bkod", oldVersion.zpp1bkod, newVersion.zpp1bkod);
			if(oldVersion.zpp2bkod != newVersion.zpp2bkod) actions.AddUpdate("zpp2bkod", oldVersion.zpp2bkod, newVersion.zpp2bkod);
			if(oldVersion.zpp3bkod != newVersion.zpp3bkod) actions.AddUpdate("zpp3bkod", oldVersion.zpp3bkod, newVersion.zpp3bkod);
			if(oldVersion.zpp4bkod != newVersion.zpp4bkod) actions.AddUpdate("zpp4bkod", oldVersion.zpp4bkod, newVersion.zpp4bkod);
			if(oldVersion.zpp5bkod != newVersion.zpp5bkod) actions.AddUpdate("zpp5bkod", oldVersion.zpp5bkod, newVersion.zpp5bkod);
			if(oldVersion.zpp6bkod != newVersion.zpp6bkod) actions.AddUpdate("zpp6bkod", oldVersion.zpp6bkod, newVersion.zpp6bkod);
			if(oldVersion.zpp7bkod != newVersion.zpp7bkod) actions.AddUpdate("zpp7bkod", oldVersion.zpp7bkod, newVersion.zpp7bkod);
			if(oldVersion.zpp8bkod != newVersion.zpp8bkod) actions.AddUpdate("zpp8bkod", oldVersion.zpp8bkod, newVersion.zpp8bkod);
			if(oldVersion.zpp1bpoc != newVersion.zpp1bpoc) actions.AddUpdate("zpp1bpoc", oldVersion.zpp1bpoc, newVersion.zpp1bpoc);
			if(oldVersion.zpp2bpoc != newVersion.zpp2bpoc) actions.AddUpdate("zpp2bpoc", oldVersion.zpp2bpoc, newVersion.zpp2bpoc);
			if(oldVersion.zpp3bpoc != newVersion.zpp3bpoc) actions.AddUpdate("zpp3bpoc", oldVersion.zpp3bpoc, newVersion.zpp3bpoc);
			if(oldVersion.zpp4bpoc != newVersion.zpp4bpoc) actions.AddUpdate("zpp4bpoc", oldVersion.zpp4bpoc, newVersion.zpp4bpoc);
			if(oldVersion.zpp5bpoc != newVersion.zpp5bpoc) actions.AddUpdate("zpp5bpoc", oldVersion.zpp5bpoc, newVersion.zpp5bpoc);
			if(oldVersion.zpp6bpoc != newVersion.zpp6bpoc) actions.AddUpdate("zpp6bpoc", oldVersion.zpp6bpoc, newVersion.zpp6bpoc);
			if(oldVersion.zpp7bpoc != newVersion.zpp7bpoc) actions.AddUpdate("zpp7bpoc", oldVersion.zpp7bpoc, newVersion.zpp7bpoc);
			if(oldVersion.zpp8bpoc != newVersion.zpp8bpoc) actions.AddUpdate("zpp8bpoc", oldVersion.zpp8bpoc, newVersion.zpp8bpoc);
			if(oldVersion.zpp1bjed != newVersion.zpp1bjed) actions.AddUpdate("zpp1bjed", oldVersion.zpp1bjed, newVersion.zpp1bjed);
			if(oldVersion.zpp2bjed != newVersion.zpp2bjed) actions.AddUpdate("zpp2bjed", oldVersion.zpp2bjed, newVersion.zpp2bjed);
			if(oldVersion.zpp3bjed != newVersion.zpp3bjed) actions.AddUpdate("zpp3bjed", oldVersion.zpp3bjed, newVersion.zpp3bjed);
			if(oldVersion.zpp4bjed != newVersion.zpp4bjed) actions.AddUpdate("zpp4bjed", oldVersion.zpp4bjed, newVersion.zpp4bjed);
			if(oldVersion.zpp5bjed != newVersion.zpp5bjed) actions.AddUpdate("zpp5bjed", oldVersion.zpp5bjed, newVersion.zpp5bjed);
			if(oldVersion.zpp6bjed != newVersion.zpp6bjed) actions.AddUpdate("zpp6bjed", oldVersion.zpp6bjed, newVersion.zpp6bjed);
			if(oldVersion.zpp7bjed != newVersion.zpp7bjed) actions.AddUpdate("zpp7bjed", oldVersion.zpp7bjed, newVersion.zpp7bjed);
			if(oldVersion.zpp8bjed != newVersion.zpp8bjed) actions.AddUpdate("zpp8bjed", oldVersion.zpp8bjed, newVersion.zpp8bjed);
			// Group c uses the same layout. Example: if only zpp2cpoc changes, the result holds a
			// single entry named zpp2cpoc with its old and new values.
			if(oldVersion.zpp1ctxt != newVersion.zpp1ctxt) actions.AddUpdate("zpp1ctxt", oldVersion.zpp1ctxt, newVersion.zpp1ctxt);
			if(oldVersion.zpp2ctxt != newVersion.zpp2ctxt) actions.AddUpdate("zpp2ctxt", oldVersion.zpp2ctxt, newVersion.zpp2ctxt);
			if(oldVersion.zpp3ctxt != newVersion.zpp3ctxt) actions.AddUpdate("zpp3ctxt", oldVersion.zpp3ctxt, newVersion.zpp3ctxt);
			if(oldVersion.zpp4ctxt != newVersion.zpp4ctxt) actions.AddUpdate("zpp4ctxt", oldVersion.zpp4ctxt, newVersion.zpp4ctxt);
			if(oldVersion.zpp5ctxt != newVersion.zpp5ctxt) actions.AddUpdate("zpp5ctxt", oldVersion.zpp5ctxt, newVersion.zpp5ctxt);
			if(oldVersion.zpp6ctxt != newVersion.zpp6ctxt) actions.AddUpdate("zpp6ctxt", oldVersion.zpp6ctxt, newVersion.zpp6ctxt);
			if(oldVersion.zpp7ctxt != newVersion.zpp7ctxt) actions.AddUpdate("zpp7ctxt", oldVersion.zpp7ctxt, newVersion.zpp7ctxt);
			if(oldVersion.zpp8ctxt != newVersion.zpp8ctxt) actions.AddUpdate("zpp8ctxt", oldVersion.zpp8ctxt, newVersion.zpp8ctxt);
			if(oldVersion.zpp1ckod != newVersion.zpp1ckod) actions.AddUpdate("zpp1ckod", oldVersion.zpp1ckod, newVersion.zpp1ckod);
			if(oldVersion.zpp2ckod != newVersion.zpp2ckod) actions.AddUpdate("zpp2ckod", oldVersion.zpp2ckod, newVersion.zpp2ckod);
			if(oldVersion.zpp3ckod != newVersion.zpp3ckod) actions.AddUpdate("zpp3ckod", oldVersion.zpp3ckod, newVersion.zpp3ckod);
			if(oldVersion.zpp4ckod != newVersion.zpp4ckod) actions.AddUpdate("zpp4ckod", oldVersion.zpp4ckod, newVersion.zpp4ckod);
			if(oldVersion.zpp5ckod != newVersion.zpp5ckod) actions.AddUpdate("zpp5ckod", oldVersion.zpp5ckod, newVersion.zpp5ckod);
			if(oldVersion.zpp6ckod != newVersion.zpp6ckod) actions.AddUpdate("zpp6ckod", oldVersion.zpp6ckod, newVersion.zpp6ckod);
			if(oldVersion.zpp7ckod != newVersion.zpp7ckod) actions.AddUpdate("zpp7ckod", oldVersion.zpp7ckod, newVersion.zpp7ckod);
			if(oldVersion.zpp8ckod != newVersion.zpp8ckod) actions.AddUpdate("zpp8ckod", oldVersion.zpp8ckod, newVersion.zpp8ckod);
			// These are the poc slots of group c. Their entries fall between group c's kod and jed
			// entries.
			if(oldVersion.zpp1cpoc != newVersion.zpp1cpoc) actions.AddUpdate("zpp1cpoc", oldVersion.zpp1cpoc, newVersion.zpp1cpoc);
			if(oldVersion.zpp2cpoc != newVersion.zpp2cpoc) actions.AddUpdate("zpp2cpoc", oldVersion.zpp2cpoc, newVersion.zpp2cpoc);
			if(oldVersion.zpp3cpoc != newVersion.zpp3cpoc) actions.AddUpdate("zpp3cpoc", oldVersion.zpp3cpoc, newVersion.zpp3cpoc);
			if(oldVersion.zpp4cpoc != newVersion.zpp4cpoc) actions.AddUpdate("zpp4cpoc", oldVersion.zpp4cpoc, newVersion.zpp4cpoc);
			if(oldVersion.zpp5cpoc != newVersion.zpp5cpoc) actions.AddUpdate("zpp5cpoc", oldVersion.zpp5cpoc, newVersion.zpp5cpoc);
			if(oldVersion.zpp6cpoc != newVersion.zpp6cpoc) actions.AddUpdate("zpp6cpoc", oldVersion.zpp6cpoc, newVersion.zpp6cpoc);
			if(oldVersion.zpp7cpoc != newVersion.zpp7cpoc) actions.AddUpdate("zpp7cpoc", oldVersion.zpp7cpoc, newVersion.zpp7cpoc);
			if(oldVersion.zpp8cpoc != newVersion.zpp8cpoc) actions.AddUpdate("zpp8cpoc", oldVersion.zpp8cpoc, newVersion.zpp8cpoc);
			if(oldVersion.zpp1cjed != newVersion.zpp1cjed) actions.AddUpdate("zpp1cjed", oldVersion.zpp1cjed, newVersion.zpp1cjed);
			if(oldVersion.zpp2cjed != newVersion.zpp2cjed) actions.AddUpdate("zpp2cjed", oldVersion.zpp2cjed, newVersion.zpp2cjed);
			if(oldVersion.zpp3cjed != newVersion.zpp3cjed) actions.AddUpdate("zpp3cjed", oldVersion.zpp3cjed, newVersion.zpp3cjed);
			if(oldVersion.zpp4cjed != newVersion.zpp4cjed) actions.AddUpdate("zpp4cjed", oldVersion.zpp4cjed, newVersion.zpp4cjed);
			if(oldVersion.zpp5cjed != newVersion.zpp5cjed) actions.AddUpdate("zpp5cjed", oldVersion.zpp5cjed, newVersion.zpp5cjed);
			if(oldVersion.zpp6cjed != newVersion.zpp6cjed) actions.AddUpdate("zpp6cjed", oldVersion.zpp6cjed, newVersion.zpp6cjed);
			if(oldVersion.zpp7cjed != newVersion.zpp7cjed) actions.AddUpdate("zpp7cjed", oldVersion.zpp7cjed, newVersion.zpp7cjed);
			if(oldVersion.zpp8cjed != newVersion.zpp8cjed) actions.AddUpdate("zpp8cjed", oldVersion.zpp8cjed, newVersion.zpp8cjed);
			// Group d uses the same layout. Its entries follow those of groups a, b and c.
			if(oldVersion.zpp1dtxt != newVersion.zpp1dtxt) actions.AddUpdate("zpp1dtxt", oldVersion.zpp1dtxt, newVersion.zpp1dtxt);
			if(oldVersion.zpp2dtxt != newVersion.zpp2dtxt) actions.AddUpdate("zpp2dtxt", oldVersion.zpp2dtxt, newVersion.zpp2dtxt);
			if(oldVersion.zpp3dtxt != newVersion.zpp3dtxt) actions.AddUpdate("zpp3dtxt", oldVersion.zpp3dtxt, newVersion.zpp3dtxt);
			if(oldVersion.zpp4dtxt != newVersion.zpp4dtxt) actions.AddUpdate("zpp4dtxt", oldVersion.zpp4dtxt, newVersion.zpp4dtxt);
			if(oldVersion.zpp5dtxt != newVersion.zpp5dtxt) actions.AddUpdate("zpp5dtxt", oldVersion.zpp5dtxt, newVersion.zpp5dtxt);
			if(oldVersion.zpp6dtxt != newVersion.zpp6dtxt) actions.AddUpdate("zpp6dtxt", oldVersion.zpp6dtxt, newVersion.zpp6dtxt);
			if(oldVersion.zpp7dtxt != newVersion.zpp7dtxt) actions.AddUpdate("zpp7dtxt", oldVersion.zpp7dtxt, newVersion.zpp7dtxt);
			if(oldVersion.zpp8dtxt != newVersion.zpp8dtxt) actions.AddUpdate("zpp8dtxt", oldVersion.zpp8dtxt, newVersion.zpp8dtxt);
			if(oldVersion.zpp1dkod != newVersion.zpp1dkod) actions.AddUpdate("zpp1dkod", oldVersion.zpp1dkod, newVersion.zpp1dkod);
			if(oldVersion.zpp2dkod != newVersion.zpp2dkod) actions.AddUpdate("zpp2dkod", oldVersion.zpp2dkod, newVersion.zpp2dkod);
			if(oldVersion.zpp3dkod != newVersion.zpp3dkod) actions.AddUpdate("zpp3dkod", oldVersion.zpp3dkod, newVersion.zpp3dkod);
			if(oldVersion.zpp4dkod != newVersion.zpp4dkod) actions.AddUpdate("zpp4dkod", oldVersion.zpp4dkod, newVersion.zpp4dkod);
			if(oldVersion.zpp5dkod != newVersion.zpp5dkod) actions.AddUpdate("zpp5dkod", oldVersion.zpp5dkod, newVersion.zpp5dkod);
			if(oldVersion.zpp6dkod != newVersion.zpp6dkod) actions.AddUpdate("zpp6dkod", oldVersion.zpp6dkod, newVersion.zpp6dkod);
			if(oldVersion.zpp7dkod != newVersion.zpp7dkod) actions.AddUpdate("zpp7dkod", oldVersion.zpp7dkod, newVersion.zpp7dkod);
			if(oldVersion.zpp8dkod != newVersion.zpp8dkod) actions.AddUpdate("zpp8dkod", oldVersion.zpp8dkod, newVersion.zpp8dkod);
			if(oldVersion.zpp1dpoc != newVersion.zpp1dpoc) actions.AddUpdate("zpp1dpoc", oldVersion.zpp1dpoc, newVersion.zpp1dpoc);
			if(oldVersion.zpp2dpoc != newVersion.zpp2dpoc) actions.AddUpdate("zpp2dpoc", oldVersion.zpp2dpoc, newVersion.zpp2dpoc);
			if(oldVersion.zpp3dpoc != newVersion.zpp3dpoc) actions.AddUpdate("zpp3dpoc", oldVersion.zpp3dpoc, newVersion.zpp3dpoc);
			if(oldVersion.zpp4dpoc != newVersion.zpp4dpoc) actions.AddUpdate("zpp4dpoc", oldVersion.zpp4dpoc, newVersion.zpp4dpoc);
			if(oldVersion.zpp5dpoc != newVersion.zpp5dpoc) actions.AddUpdate("zpp5dpoc", oldVersion.zpp5dpoc, newVersion.zpp5dpoc);
			if(oldVersion.zpp6dpoc != newVersion.zpp6dpoc) actions.AddUpdate("zpp6dpoc", oldVersion.zpp6dpoc, newVersion.zpp6dpoc);
			if(oldVersion.zpp7dpoc != newVersion.zpp7dpoc) actions.AddUpdate("zpp7dpoc", oldVersion.zpp7dpoc, newVersion.zpp7dpoc);
			if(oldVersion.zpp8dpoc != newVersion.zpp8dpoc) actions.AddUpdate("zpp8dpoc", oldVersion.zpp8dpoc, newVersion.zpp8dpoc);
			if(oldVersion.zpp1djed != newVersion.zpp1djed) actions.AddUpdate("zpp1djed", oldVersion.zpp1djed, newVersion.zpp1djed);
			if(oldVersion.zpp2djed != newVersion.zpp2djed) actions.AddUpdate("zpp2djed", oldVersion.zpp2djed, newVersion.zpp2djed);
			if(oldVersion.zpp3djed != newVersion.zpp3djed) actions.AddUpdate("zpp3djed", oldVersion.zpp3djed, newVersion.zpp3djed);
			if(oldVersion.zpp4djed != newVersion.zpp4djed) actions.AddUpdate("zpp4djed", oldVersion.zpp4djed, newVersion.zpp4djed);
			if(oldVersion.zpp5djed != newVersion.zpp5djed) actions.AddUpdate("zpp5djed", oldVersion.zpp5djed, newVersion.zpp5djed);
			if(oldVersion.zpp6djed != newVersion.zpp6djed) actions.AddUpdate("zpp6djed", oldVersion.zpp6djed, newVersion.zpp6djed);
			if(oldVersion.zpp7djed != newVersion.zpp7djed) actions.AddUpdate("zpp7djed", oldVersion.zpp7djed, newVersion.zpp7djed);
			if(oldVersion.zpp8djed != newVersion.zpp8djed) actions.AddUpdate("zpp8djed", oldVersion.zpp8djed, newVersion.zpp8djed);
			// Group v is the last numbered group, and its checks close the 160 slot comparisons at
			// zpp8vjed.
			if(oldVersion.zpp1vtxt != newVersion.zpp1vtxt) actions.AddUpdate("zpp1vtxt", oldVersion.zpp1vtxt, newVersion.zpp1vtxt);
			if(oldVersion.zpp2vtxt != newVersion.zpp2vtxt) actions.AddUpdate("zpp2vtxt", oldVersion.zpp2vtxt, newVersion.zpp2vtxt);
			if(oldVersion.zpp3vtxt != newVersion.zpp3vtxt) actions.AddUpdate("zpp3vtxt", oldVersion.zpp3vtxt, newVersion.zpp3vtxt);
			if(oldVersion.zpp4vtxt != newVersion.zpp4vtxt) actions.AddUpdate("zpp4vtxt", oldVersion.zpp4vtxt, newVersion.zpp4vtxt);
			if(oldVersion.zpp5vtxt != newVersion.zpp5vtxt) actions.AddUpdate("zpp5vtxt", oldVersion.zpp5vtxt, newVersion.zpp5vtxt);
			if(oldVersion.zpp6vtxt != newVersion.zpp6vtxt) actions.AddUpdate("zpp6vtxt", oldVersion.zpp6vtxt, newVersion.zpp6vtxt);
			if(oldVersion.zpp7vtxt != newVersion.zpp7vtxt) actions.AddUpdate("zpp7vtxt", oldVersion.zpp7vtxt, newVersion.zpp7vtxt);
			if(oldVersion.zpp8vtxt != newVersion.zpp8vtxt) actions.AddUpdate("zpp8vtxt", oldVersion.zpp8vtxt, newVersion.zpp8vtxt);
			if(oldVersion.zpp1vkod != newVersion.zpp1vkod) actions.AddUpdate("zpp1vkod", oldVersion.zpp1vkod, newVersion.zpp1vkod);
			if(oldVersion.zpp2vkod != newVersion.zpp2vkod) actions.AddUpdate("zpp2vkod", oldVersion.zpp2vkod, newVersion.zpp2vkod);
			if(oldVersion.zpp3vkod != newVersion.zpp3vkod) actions.AddUpdate("zpp3vkod", oldVersion.zpp3vkod, newVersion.zpp3vkod);
			if(oldVersion.zpp4vkod != newVersion.zpp4vkod) actions.AddUpdate("zpp4vkod", oldVersion.zpp4vkod, newVersion.zpp4vkod);
			if(oldVersion.zpp5vkod != newVersion.zpp5vkod) actions.AddUpdate("zpp5vkod", oldVersion.zpp5vkod, newVersion.zpp5vkod);
			if(oldVersion.zpp6vkod != newVersion.zpp6vkod) actions.AddUpdate("zpp6vkod", oldVersion.zpp6vkod, newVersion.zpp6vkod);
			if(oldVersion.zpp7vkod != newVersion.zpp7vkod) actions.AddUpdate("zpp7vkod", oldVersion.zpp7vkod, newVersion.zpp7vkod);
			if(oldVersion.zpp8vkod != newVersion.zpp8vkod) actions.AddUpdate("zpp8vkod", oldVersion.zpp8vkod, newVersion.zpp8vkod);
			if(oldVersion.zpp1vpoc != newVersion.zpp1vpoc) actions.AddUpdate("zpp1vpoc", oldVersion.zpp1vpoc, newVersion.zpp1vpoc);
			if(oldVersion.zpp2vpoc != newVersion.zpp2vpoc) actions.AddUpdate("zpp2vpoc", oldVersion.zpp2vpoc, newVersion.zpp2vpoc);
			if(oldVersion.zpp3vpoc != newVersion.zpp3vpoc) actions.AddUpdate("zpp3vpoc", oldVersion.zpp3vpoc, newVersion.zpp3vpoc);
			if(oldVersion.zpp4vpoc != newVersion.zpp4vpoc) actions.AddUpdate("zpp4vpoc", oldVersion.zpp4vpoc, newVersion.zpp4vpoc);
			if(oldVersion.zpp5vpoc != newVersion.zpp5vpoc) actions.AddUpdate("zpp5vpoc", oldVersion.zpp5vpoc, newVersion.zpp5vpoc);
			if(oldVersion.zpp6vpoc != newVersion.zpp6vpoc) actions.AddUpdate("zpp6vpoc", oldVersion.zpp6vpoc, newVersion.zpp6vpoc);
			if(oldVersion.zpp7vpoc != newVersion.zpp7vpoc) actions.AddUpdate("zpp7vpoc", oldVersion.zpp7vpoc, newVersion.zpp7vpoc);
			if(oldVersion.zpp8vpoc != newVersion.zpp8vpoc) actions.AddUpdate("zpp8vpoc", oldVersion.zpp8vpoc, newVersion.zpp8vpoc);
			if(oldVersion.zpp1vjed != newVersion.zpp1vjed) actions.AddUpdate("zpp1vjed", oldVersion.zpp1vjed, newVersion.zpp1vjed);
			if(oldVersion.zpp2vjed != newVersion.zpp2vjed) actions.AddUpdate("zpp2vjed", oldVersion.zpp2vjed, newVersion.zpp2vjed);
			if(oldVersion.zpp3vjed != newVersion.zpp3vjed) actions.AddUpdate("zpp3vjed", oldVersion.zpp3vjed, newVersion.zpp3vjed);
			if(oldVersion.zpp4vjed != newVersion.zpp4vjed) actions.AddUpdate("zpp4vjed", oldVersion.zpp4vjed, newVersion.zpp4vjed);
			if(oldVersion.zpp5vjed != newVersion.zpp5vjed) actions.AddUpdate("zpp5vjed", oldVersion.zpp5vjed, newVersion.zpp5vjed);
			if(oldVersion.zpp6vjed != newVersion.zpp6vjed) actions.AddUpdate("zpp6vjed", oldVersion.zpp6vjed, newVersion.zpp6vjed);
			if(oldVersion.zpp7vjed != newVersion.zpp7vjed) actions.AddUpdate("zpp7vjed", oldVersion.zpp7vjed, newVersion.zpp7vjed);
			if(oldVersion.zpp8vjed != newVersion.zpp8vjed) actions.AddUpdate("zpp8vjed", oldVersion.zpp8vjed, newVersion.zpp8vjed);
			// The remaining fields after the numbered block are compared one by one. Any entries
			// for them always come after every slot entry.
			if(oldVersion.zpdrogy != newVersion.zpdrogy) actions.AddUpdate("zpdrogy", oldVersion.zpdrogy, newVersion.zpdrogy);
			if(oldVersion.zptypumr != newVersion.zptypumr) actions.AddUpdate("zptypumr", oldVersion.zptypumr, newVersion.zptypumr);
			// The five fields that share the zpvpr prefix are checked as independent values.
			// Nothing groups them, so any subset of them can be reported.
			if(oldVersion.zpvprtxt != newVersion.zpvprtxt) actions.AddUpdate("zpvprtxt", oldVersion.zpvprtxt, newVersion.zpvprtxt);
			if(oldVersion.zpvprakt != newVersion.zpvprakt) actions.AddUpdate("zpvprakt", oldVersion.zpvprakt, newVersion.zpvprakt);
			if(oldVersion.zpvprmis != newVersion.zpvprmis) actions.AddUpdate("zpvprmis", oldVersion.zpvprmis, newVersion.zpvprmis);
			if(oldVersion.zpvprdat != newVersion.zpvprdat) actions.AddUpdate("zpvprdat", oldVersion.zpvprdat, newVersion.zpvprdat);
			if(oldVersion.zpvprdg != newVersion.zpvprdg) actions.AddUpdate("zpvprdg", oldVersion.zpvprdg, newVersion.zpvprdg);
			// This is another run of independent single-field checks. Their order here is the only
			// link between them in the output.
			if(oldVersion.zpitnaz != newVersion.zpitnaz) actions.AddUpdate("zpitnaz", oldVersion.zpitnaz, newVersion.zpitnaz);
			if(oldVersion.zpitjm != newVersion.zpitjm) actions.AddUpdate("zpitjm", oldVersion.zpitjm, newVersion.zpitjm);
			if(oldVersion.zpitprij != newVersion.zpitprij) actions.AddUpdate("zpitprij", oldVersion.zpitprij, newVersion.zpitprij);
			if(oldVersion.zpittel != newVersion.zpittel) actions.AddUpdate("zpittel", oldVersion.zpittel, newVersion.zpittel);
			if(oldVersion.zpitic != newVersion.zpitic) actions.AddUpdate("zpitic", oldVersion.zpitic, newVersion.zpitic);
			if(oldVersion.zpitpc != newVersion.zpitpc) actions.AddUpdate("zpitpc", oldVersion.zpitpc, newVersion.zpitpc);
			if(oldVersion.zpitod != newVersion.zpitod) actions.AddUpdate("zpitod", oldVersion.zpitod, newVersion.zpitod);
			// zdapitva, zcaspit and zmispit are checked last, so their updates, if any, end the
			// list.
			if(oldVersion.zdapitva != newVersion.zdapitva) actions.AddUpdate("zdapitva", oldVersion.zdapitva, newVersion.zdapitva);
			if(oldVersion.zcaspit != newVersion.zcaspit) actions.AddUpdate("zcaspit", oldVersion.zcaspit, newVersion.zcaspit);
			if(oldVersion.zmispit != newVersion.zmispit) actions.AddUpdate("zmispit", oldVersion.zmispit, newVersion.zmispit);
			// In the create case this list is the one appended after the create entry. Otherwise
			// it goes straight back to the caller, and a new version that equals the old one in
			// every compared field gives an empty list.
			return actions;
		}
//--------------------------------------------------------------------------------------------------------------------
	}
}
