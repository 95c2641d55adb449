/*
 * Applies one recorded edit to a ku_zType instance and forwards requests for the edits between two
 * versions. ProcessDocumentAction matches the edit's path against field names character by
 * character and then changes only the field it names. Object-valued fields accept delete, set and
 * update through UtilIVersioned, list fields accept insert and delete, and string fields take the
 * string carried in the action's value. GetActions is the other direction: it takes a newer
 * version and forwards it to a typed overload that builds the action list. A path that matches no
 * known field leaves the instance unchanged and raises no error.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	using obvaRel.Xsd;
	using obvaRel.Util;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.IO;
	using System;
	using System.Linq;
	using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

	public partial class ku_zType : INativeSerializable, IValidatable, IVersioned<ku_zType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Works as a hand-written prefix tree: the first character picks a case, then length
		/// checks and further character tests narrow to one field. For example, "dat_real_do"
		/// starts with 'd', has "at_" at positions 1 to 3 and 'r' at position 4, so it reaches the
		/// dat_real_ branch, where length 11 and "do" at positions 9 and 10 select dat_real_do.
		/// Each length test comes before the indexes it guards, so no character read can go past
		/// the end of the path.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// A null Path is treated as empty, so a missing path becomes a no-op rather than a
			// null dereference below.
			string path = action.Path ?? "";

			// Returning here also guarantees that path[0] exists for the switch.
			if (path.Length == 0) return;

			// The switch has no default case, so a path whose first character is not listed is
			// ignored.
			switch (path[0])
			{
				case 'i':
					// Requires the exact length 3, so a longer path such as "iidx" skips this
					// branch and fails the next test, because position 1 is not 'd'.
					if (path.Length == 3 && path[1] == 'i' && path[2] == 'd') // iid
					{
						// Object fields share one pattern. Delete clears the field to null, set
						// replaces it with the value GetValue builds from the action, and update
						// hands the child blocks to ApplyChanges along with the current object.
						// Any other kind throws, naming the kind.
						if (action.ActionKind == "delete") iid = null;
						else if (action.ActionKind == "set") iid = UtilIVersioned.GetValue<iidType>(action);
						else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<iidType>(action.ChildBlocks, iid);
						else throw new Exception("Invalid action kind: " + action.ActionKind);
					}
					else if (path.Length >= 2 && path[1] == 'd') // id*
					{
						// idku and idkulok share the prefix "idku", and only the total length (4
						// or 7) tells them apart.
						if (path.Length >= 4 && path[2] == 'k' && path[3] == 'u') // idku*
						{
							if (path.Length == 4) // idku
							{
								// String fields take Value._choice_0.StringValue whatever the
								// ActionKind is, so Value must be present for any action on these
								// paths.
								idku = action.Value._choice_0.StringValue;
							}
							else if (path.Length == 7 && path[4] == 'l' && path[5] == 'o' && path[6] == 'k') // idkulok
							{
								idkulok = action.Value._choice_0.StringValue;
							}
						}
						else if (path.Length == 5 && path[2] == 's' && path[3] == 'u' && path[4] == 'b') // idsub
						{
							// Length 5 with "sub" at positions 2 to 4 selects idsub, which is
							// separate from the idku branch because position 2 is 's', not 'k'.
							idsub = action.Value._choice_0.StringValue;
						}
					}
					break;
				case 'n': // nazev
					// Only the exact path "nazev" matches, and any other path starting with 'n'
					// does nothing.
					if (path.Length == 5 && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 'v')
					{
						nazev = action.Value._choice_0.StringValue;
					}
					break;
				// jazyk_dok is an object field handled with the delete, set and update pattern for
				// jazyk_dokType.
				case 'j': // jazyk_dok
					if (path.Length == 9 && path[1] == 'a' && path[2] == 'z' && path[3] == 'y' && path[4] == 'k' && path[5] == '_' && path[6] == 'd' && path[7] == 'o' && path[8] == 'k')
					{
						if (action.ActionKind == "delete") jazyk_dok = null;
						else if (action.ActionKind == "set") jazyk_dok = UtilIVersioned.GetValue<jazyk_dokType>(action);
						else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<jazyk_dokType>(action.ChildBlocks, jazyk_dok);
						else throw new Exception("Invalid action kind: " + action.ActionKind);
					}
					break;
				case 'd':
					// Five date fields share "dat_" and all use dat_xxType. Position 4 then
					// chooses between 'p' (prov, poz), 'r' (real_od, real_do) and 'v' (vydani).
					if (path.Length >= 4 && path[1] == 'a' && path[2] == 't' && path[3] == '_') // dat_*
					{
						if (path.Length >= 5 && path[4] == 'p') // dat_p*
						{
							// dat_prov (length 8) and dat_poz (length 7) differ in length and in
							// the characters after "dat_p".
							if (path.Length == 8 && path[5] == 'r' && path[6] == 'o' && path[7] == 'v') // dat_prov
							{
								if (action.ActionKind == "delete") dat_prov = null;
								else if (action.ActionKind == "set") dat_prov = UtilIVersioned.GetValue<dat_xxType>(action);
								else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, dat_prov);
								else throw new Exception("Invalid action kind: " + action.ActionKind);
							}
							else if (path.Length == 7 && path[5] == 'o' && path[6] == 'z') // dat_poz
							{
								if (action.ActionKind == "delete") dat_poz = null;
								else if (action.ActionKind == "set") dat_poz = UtilIVersioned.GetValue<dat_xxType>(action);
								else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, dat_poz);
								else throw new Exception("Invalid action kind: " + action.ActionKind);
							}
						}
						else if (path.Length >= 9 && path[4] == 'r' && path[5] == 'e' && path[6] == 'a' && path[7] == 'l' && path[8] == '_') // dat_real_*
						{
							// dat_real_od and dat_real_do are both length 11, so only the last two
							// characters separate them.
							if (path.Length == 11 && path[9] == 'o' && path[10] == 'd') // dat_real_od
							{
								if (action.ActionKind == "delete") dat_real_od = null;
								else if (action.ActionKind == "set") dat_real_od = UtilIVersioned.GetValue<dat_xxType>(action);
								else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, dat_real_od);
								else throw new Exception("Invalid action kind: " + action.ActionKind);
							}
							else if (path.Length == 11 && path[9] == 'd' && path[10] == 'o') // dat_real_do
							{
								if (action.ActionKind == "delete") dat_real_do = null;
								else if (action.ActionKind == "set") dat_real_do = UtilIVersioned.GetValue<dat_xxType>(action);
								else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, dat_real_do);
								else throw new Exception("Invalid action kind: " + action.ActionKind);
							}
						}
						else if (path.Length == 10 && path[4] == 'v' && path[5] == 'y' && path[6] == 'd' && path[7] == 'a' && path[8] == 'n' && path[9] == 'i') // dat_vydani
						{
							// Length 10 with "vydani" at positions 4 to 9 selects dat_vydani.
							if (action.ActionKind == "delete") dat_vydani = null;
							else if (action.ActionKind == "set") dat_vydani = UtilIVersioned.GetValue<dat_xxType>(action);
							else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, dat_vydani);
							else throw new Exception("Invalid action kind: " + action.ActionKind);
						}
					}
					else if (path.Length >= 3 && path[1] == 'g' && path[2] == '_') // dg_*
					{
						// dg_poz and dg_vys are lists of dgzType, so they take insert and delete,
						// not set or update. Any other kind on these paths is ignored without an
						// error.
						if (path.Length == 6 && path[3] == 'p' && path[4] == 'o' && path[5] == 'z') // dg_poz
						{
							// Insert appends every value GetValues extracts from the action,
							// keeping existing entries.
							if (action.ActionKind == "insert")
							{
								LinqUtil.AddRange(dg_poz, UtilIVersioned.GetValues<dgzType>(action));
							}
							else if (action.ActionKind == "delete")
							{
                                // Delete uses only the first element of the previous value and
                                // looks up the single list entry equal to it. Single throws if no
                                // entry or more than one entry matches, so the list must hold
                                // exactly one equal item for the removal to succeed.
                                var val = (dgzType)((BindingList<object>)action.PrevValue._choice_0.AnyValue)[0];
                                var item_0 = dg_poz.Single(d =>
                                    d.Equals(val)
                                );
                                dg_poz.Remove(item_0);
							}
						}
						else if (path.Length == 6 && path[3] == 'v' && path[4] == 'y' && path[5] == 's') // dg_vys
						{
							if (action.ActionKind == "insert")
							{
								LinqUtil.AddRange(dg_vys, UtilIVersioned.GetValues<dgzType>(action));
							}
							else if (action.ActionKind == "delete")
							{
                                // Same removal as for dg_poz: the first element of PrevValue
                                // identifies the entry, and the match must be unique.
                                var val = (dgzType)action.PrevValue._choice_0.AnyValue[0];
                                var item_1 = dg_vys.Single(d =>
                                    d.Equals(val)
                                );
                                dg_vys.Remove(item_1);
							}
						}
					}
					else if (path.Length >= 6 && path[1] == 'u' && path[2] == 'v' && path[3] == 'e' && path[4] == 'r' && path[5] == 'n') // duvern*
					{
						// duvernost (length 9) and duverne (length 7) share "duvern" and are told
						// apart by length and the trailing characters.
						if (path.Length == 9 && path[6] == 'o' && path[7] == 's' && path[8] == 't') // duvernost
						{
							duvernost = action.Value._choice_0.StringValue;
						}
						else if (path.Length == 7 && path[6] == 'e') // duverne
						{
							// duverne is a string field, assigned from the action's string value
							// like duvernost.
							duverne = action.Value._choice_0.StringValue;
						}
					}
					break;
				case 'z':
					// The eight-character prefix "z_pracov" is shared by z_pracoviste (length 12,
					// pracovisteType) and z_pracovnik (length 11, pracovnikType).
					if (path.Length >= 8 && path[1] == '_' && path[2] == 'p' && path[3] == 'r' && path[4] == 'a' && path[5] == 'c' && path[6] == 'o' && path[7] == 'v') // z_pracov*
					{
						if (path.Length == 12 && path[8] == 'i' && path[9] == 's' && path[10] == 't' && path[11] == 'e') // z_pracoviste
						{
							if (action.ActionKind == "delete") z_pracoviste = null;
							else if (action.ActionKind == "set") z_pracoviste = UtilIVersioned.GetValue<pracovisteType>(action);
							else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, z_pracoviste);
							else throw new Exception("Invalid action kind: " + action.ActionKind);
						}
						else if (path.Length == 11 && path[8] == 'n' && path[9] == 'i' && path[10] == 'k') // z_pracovnik
						{
							// z_pracovnik uses pracovnikType, while its sibling z_pracoviste uses
							// pracovisteType.
							if (action.ActionKind == "delete") z_pracovnik = null;
							else if (action.ActionKind == "set") z_pracovnik = UtilIVersioned.GetValue<pracovnikType>(action);
							else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovnikType>(action.ChildBlocks, z_pracovnik);
							else throw new Exception("Invalid action kind: " + action.ActionKind);
						}
					}
					else if (path.Length == 3 && path[1] == 'p' && path[2] == 'o') // zpo
					{
						// The exact three-character path "zpo" selects this zpoType field.
						if (action.ActionKind == "delete") zpo = null;
						else if (action.ActionKind == "set") zpo = UtilIVersioned.GetValue<zpoType>(action);
						else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<zpoType>(action.ChildBlocks, zpo);
						else throw new Exception("Invalid action kind: " + action.ActionKind);
					}
					break;
				case 'p':
					// Mirrors the "z_pracov" branch with a "p_" prefix and the same two types.
					if (path.Length >= 8 && path[1] == '_' && path[2] == 'p' && path[3] == 'r' && path[4] == 'a' && path[5] == 'c' && path[6] == 'o' && path[7] == 'v') // p_pracov*
					{
						if (path.Length == 12 && path[8] == 'i' && path[9] == 's' && path[10] == 't' && path[11] == 'e') // p_pracoviste
						{
							if (action.ActionKind == "delete") p_pracoviste = null;
							else if (action.ActionKind == "set") p_pracoviste = UtilIVersioned.GetValue<pracovisteType>(action);
							else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, p_pracoviste);
							else throw new Exception("Invalid action kind: " + action.ActionKind);
						}
						else if (path.Length == 11 && path[8] == 'n' && path[9] == 'i' && path[10] == 'k') // p_pracovnik
						{
							if (action.ActionKind == "delete") p_pracovnik = null;
							else if (action.ActionKind == "set") p_pracovnik = UtilIVersioned.GetValue<pracovnikType>(action);
							else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovnikType>(action.ChildBlocks, p_pracovnik);
							else throw new Exception("Invalid action kind: " + action.ActionKind);
						}
					}
					else if (path.Length == 5 && path[1] == 'v' && path[2] == '_' && path[3] == 'k' && path[4] == 'u') // pv_ku
					{
						// The exact path "pv_ku" selects this pv_kuType field.
						if (action.ActionKind == "delete") pv_ku = null;
						else if (action.ActionKind == "set") pv_ku = UtilIVersioned.GetValue<pv_kuType>(action);
						else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pv_kuType>(action.ChildBlocks, pv_ku);
						else throw new Exception("Invalid action kind: " + action.ActionKind);
					}
					break;
				case 's':
					// sdilejici is a list of sdilejiciType and follows the same insert and delete
					// rules as dg_poz.
					if (path.Length == 9 && path[1] == 'd' && path[2] == 'i' && path[3] == 'l' && path[4] == 'e' && path[5] == 'j' && path[6] == 'i' && path[7] == 'c' && path[8] == 'i') // sdilejici
					{
						if (action.ActionKind == "insert")
						{
							LinqUtil.AddRange(sdilejici, UtilIVersioned.GetValues<sdilejiciType>(action));
						}
						else if (action.ActionKind == "delete")
						{
                            var val = (sdilejiciType)action.PrevValue._choice_0.AnyValue[0];
                            var item_2 = sdilejici.Single(d =>
                                d.Equals(val)
                            );
                            // Removes the unique entry that Single found equal to the first
                            // element of the previous value.
                            sdilejici.Remove(item_2);
						}
					}
					else if (path.Length == 6 && path[1] == 't' && path[2] == 'u' && path[3] == 'd' && path[4] == 'i' && path[5] == 'e') // studie
					{
						// studie is an object field using studieType.
						if (action.ActionKind == "delete") studie = null;
						else if (action.ActionKind == "set") studie = UtilIVersioned.GetValue<studieType>(action);
						else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<studieType>(action.ChildBlocks, studie);
						else throw new Exception("Invalid action kind: " + action.ActionKind);
					}
					break;
				case 'g': // garant_dat
					// garant_dat is matched only by its full ten-character name.
					if (path.Length == 10 && path[1] == 'a' && path[2] == 'r' && path[3] == 'a' && path[4] == 'n' && path[5] == 't' && path[6] == '_' && path[7] == 'd' && path[8] == 'a' && path[9] == 't')
					{
						if (action.ActionKind == "delete") garant_dat = null;
						else if (action.ActionKind == "set") garant_dat = UtilIVersioned.GetValue<garant_datType>(action);
						else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<garant_datType>(action.ChildBlocks, garant_dat);
						else throw new Exception("Invalid action kind: " + action.ActionKind);
					}
					break;
				case 'l':
					if (path.Length >= 2 && path[1] == 'e') // le*
					{
						// lek_poz and le_vys both use leType, while leg_vyk uses legVykType. All
						// three share only "le" and are separated by length and later characters.
						if (path.Length == 7 && path[2] == 'k' && path[3] == '_' && path[4] == 'p' && path[5] == 'o' && path[6] == 'z') // lek_poz
						{
							if (action.ActionKind == "delete") lek_poz = null;
							else if (action.ActionKind == "set") lek_poz = UtilIVersioned.GetValue<leType>(action);
							else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<leType>(action.ChildBlocks, lek_poz);
							else throw new Exception("Invalid action kind: " + action.ActionKind);
						}
						else if (path.Length == 7 && path[2] == 'g' && path[3] == '_' && path[4] == 'v' && path[5] == 'y' && path[6] == 'k') // leg_vyk
						{
							if (action.ActionKind == "delete") leg_vyk = null;
							else if (action.ActionKind == "set") leg_vyk = UtilIVersioned.GetValue<legVykType>(action);
							else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<legVykType>(action.ChildBlocks, leg_vyk);
							else throw new Exception("Invalid action kind: " + action.ActionKind);
						}
						else if (path.Length == 6 && path[2] == '_' && path[3] == 'v' && path[4] == 'y' && path[5] == 's') // le_vys
						{
							if (action.ActionKind == "delete") le_vys = null;
							else if (action.ActionKind == "set") le_vys = UtilIVersioned.GetValue<leType>(action);
							else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<leType>(action.ChildBlocks, le_vys);
							else throw new Exception("Invalid action kind: " + action.ActionKind);
						}
					}
					break;
				case 'u':
					if (path.Length >= 3 && path[1] == 'r' && path[2] == 'g') // urg*
					{
						// Position 3 splits "urg_" paths (urg_poz as uType, urg_info as a string)
						// from the plain string field urgentni.
						if (path.Length >= 4 && path[3] == '_') // urg_*
						{
							if (path.Length == 7 && path[4] == 'p' && path[5] == 'o' && path[6] == 'z') // urg_poz
							{
								if (action.ActionKind == "delete") urg_poz = null;
								else if (action.ActionKind == "set") urg_poz = UtilIVersioned.GetValue<uType>(action);
								else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<uType>(action.ChildBlocks, urg_poz);
								else throw new Exception("Invalid action kind: " + action.ActionKind);
							}
							else if (path.Length == 8 && path[4] == 'i' && path[5] == 'n' && path[6] == 'f' && path[7] == 'o') // urg_info
							{
								// urg_info is a string field, so it takes the action's string
								// value directly.
								urg_info = action.Value._choice_0.StringValue;
							}
						}
						else if (path.Length == 8 && path[3] == 'e' && path[4] == 'n' && path[5] == 't' && path[6] == 'n' && path[7] == 'i') // urgentni
						{
							// urgentni is a string field, so it takes the action's string value
							// directly.
							urgentni = action.Value._choice_0.StringValue;
						}
					}
					break;
				case 't':
					// "text" alone (length 4) is one field, and "text_" with a suffix leads to
					// text_zaver or text_pp. All three use textType.
					if (path.Length >= 4 && path[1] == 'e' && path[2] == 'x' && path[3] == 't') // text*
					{
						if (path.Length == 4) // text
						{
							// The field is written through this.text, unlike its siblings.
							if (action.ActionKind == "delete") this.text = null;
							else if (action.ActionKind == "set") this.text = UtilIVersioned.GetValue<textType>(action);
							else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.text);
							else throw new Exception("Invalid action kind: " + action.ActionKind);
						}
						else if (path.Length >= 5 && path[4] == '_') // text_*
						{
							// Length 10 with "zaver" at positions 5 to 9 selects text_zaver.
							if (path.Length == 10 && path[5] == 'z' && path[6] == 'a' && path[7] == 'v' && path[8] == 'e' && path[9] == 'r') // text_zaver
							{
								if (action.ActionKind == "delete") text_zaver = null;
								else if (action.ActionKind == "set") text_zaver = UtilIVersioned.GetValue<textType>(action);
								else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, text_zaver);
								else throw new Exception("Invalid action kind: " + action.ActionKind);
							}
							else if (path.Length == 7 && path[5] == 'p' && path[6] == 'p') // text_pp
							{
								// Length 7 with "pp" at positions 5 and 6 selects text_pp.
								if (action.ActionKind == "delete") text_pp = null;
								else if (action.ActionKind == "set") text_pp = UtilIVersioned.GetValue<textType>(action);
								else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, text_pp);
								else throw new Exception("Invalid action kind: " + action.ActionKind);
							}
						}
					}
					else if (path.Length >= 5 && path[1] == 'y' && path[2] == 'p' && path[3] == 'k' && path[4] == 'u') // typku*
					{
						// typku (length 5) and typkuspeclok (length 12) are both string fields,
						// told apart by length alone at this point.
						if (path.Length == 5) // typku
						{
							typku = action.Value._choice_0.StringValue;
						}
						else if (path.Length == 12 && path[5] == 's' && path[6] == 'p' && path[7] == 'e' && path[8] == 'c' && path[9] == 'l' && path[10] == 'o' && path[11] == 'k') // typkuspeclok
						{
							typkuspeclok = action.Value._choice_0.StringValue;
						}
					}
					break;
				case '_': // _choice_0
					// Paths beginning with '_' select the choice field, typed as __choiceType_0.
					if (path.Length == 9 && path[1] == 'c' && path[2] == 'h' && path[3] == 'o' && path[4] == 'i' && path[5] == 'c' && path[6] == 'e' && path[7] == '_' && path[8] == '0')
					{
						if (action.ActionKind == "delete") _choice_0 = null;
						else if (action.ActionKind == "set") _choice_0 = UtilIVersioned.GetValue<__choiceType_0>(action);
						else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<__choiceType_0>(action.ChildBlocks, _choice_0);
						else throw new Exception("Invalid action kind: " + action.ActionKind);
					}
					break;
				case 'a': // auzku
					if (path.Length == 5 && path[1] == 'u' && path[2] == 'z' && path[3] == 'k' && path[4] == 'u')
					{
						// auzku is a list of auzkuType and follows the same insert and delete
						// rules as the other list fields.
						if (action.ActionKind == "insert")
						{
							LinqUtil.AddRange(auzku, UtilIVersioned.GetValues<auzkuType>(action));
						}
						else if (action.ActionKind == "delete")
						{
                            var val = (auzkuType)action.PrevValue._choice_0.AnyValue[0];
                            var item_3 = auzku.Single(d =>
                                d.Equals(val)
                            );
                            // Removes the unique entry equal to the first element of the previous
                            // value.
                            auzku.Remove(item_3);
						}
					}
					break;
				case 'k': // kuzAny
					// The comparison is case-sensitive, so "kuzAny" needs the capital 'A'. The
					// field holds an AnyType value.
					if (path.Length == 6 && path[1] == 'u' && path[2] == 'z' && path[3] == 'A' && path[4] == 'n' && path[5] == 'y')
					{
						if (action.ActionKind == "delete") kuzAny = null;
						else if (action.ActionKind == "set") kuzAny = UtilIVersioned.GetValue<AnyType>(action);
						else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<AnyType>(action.ChildBlocks, kuzAny);
						else throw new Exception("Invalid action kind: " + action.ActionKind);
					}
					break;
				case 'f': // fazespec
					if (path.Length == 8 && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 's' && path[5] == 'p' && path[6] == 'e' && path[7] == 'c')
					{
						// fazespec is a string field, matched only by its exact eight-character
						// name.
						fazespec = action.Value._choice_0.StringValue;
					}
					break;
			}

		}

		/// <summary>
		/// Non-generic entry point: casts the untyped newer version and forwards it to the typed
		/// GetActions overload. An object of another type makes the cast throw
		/// InvalidCastException, while null passes through the cast.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (ku_zType)newVersion);
		}
	}
}
