/*
 * Applies incoming edit actions to a medication entry node and computes the actions that turn one
 * version of the node into another. ProcessDocumentAction dispatches on action.Path: plain string
 * fields are overwritten from the action value, list fields handle insert, update and delete, and
 * single object fields handle set, delete and update, throwing on any other kind. GetActions
 * treats this instance as the old version and compares it field by field with newVersion,
 * appending actions in a fixed field order; with no new version it emits a create action followed
 * by a diff against a freshly constructed instance. The property setters raise change
 * notifications and keep child items' parent links pointing at this node.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using obvaRel.Util;
using System.Net.Security;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {



	public partial class leType  {


		public partial class _lezType : obvaRel.Xsd.ITree{


			/// <summary>
			/// Provides access to the AccessControl struct. Aslways use this method to read structure contents. The value returned may not be actually inside the structure.
			/// </summary>
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[System.Xml.Serialization.XmlIgnore]
			public https___ezprava_net_xsd.AccessControl AccessControl {get{return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl());}}

			/// <summary>
			/// Provides access to the AccessControlPrev struct. Aslways use this method to read structure contents. The value returned may not be actually inside the structure.
			/// </summary>
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[System.Xml.Serialization.XmlIgnore]
			public https___ezprava_net_xsd.AccessControl AccessControlPrev {get{return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl());}}

			/// <summary>
			/// Processes the supplied DocumentActionType action.
			/// </summary>
			public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {


				//====================
				switch(action.Path ?? "") {
				// Scalar string paths ignore ActionKind and copy
				// action.Value._choice_0.StringValue, so action.Value must be non-null even for
				// these paths. Paths that match no case fall out of the switch with no effect and
				// no error.
				case "ind_m_text":
					ind_m_text = action.Value._choice_0.StringValue;
					break;

				// Collection path keyed by kod: insert appends every value carried by the action,
				// update locates the existing item by key and applies the child blocks to it in
				// place, and delete removes the located item. Any other kind is silently ignored,
				// unlike the object paths below, which throw.
				case "ind_m_kod":
				//---------------------
					if (action.ActionKind == "insert")
						ind_m_kod.AddRange(UtilIVersioned.GetValues<mknorphaType>(action));
					else if (action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<mknorphaType>(action.ChildBlocks, ind_m_kod.GetValue<mknorphaType, string>(action.Key, x => x.kod ?? ""));
					else if (action.ActionKind == "delete")
					{
						// The key selector treats a null kod as "", the same selector GetActions
						// passes when it builds actions for ind_m_kod. This keeps keys produced by
						// the diff resolvable here.
						var itemToRemove = ind_m_kod.GetValue<mknorphaType, string>(action.Key, x => x.kod ?? "");
						ind_m_kod.Remove(itemToRemove);	
					}
						// This break sits outside the if/else chain, so it ends the case for every
						// action kind.
						break;

					
					
				// Same scalar pattern as ind_m_text: any action on this path replaces the whole
				// string.
				case "zmena_m_text":
					zmena_m_text = action.Value._choice_0.StringValue;
					break;

				case "zmena_m_kod":
					zmena_m_kod = action.Value._choice_0.StringValue;
					break;

				// This collection has no key selector, so only insert and delete are handled and
				// any other kind is ignored. Delete identifies the item from the action's previous
				// value rather than from a key.
				case "aktivni_latka":
				//---------------------
					if (action.ActionKind == "insert")
						aktivni_latka.AddRange(UtilIVersioned.GetValues<lez_alType>(action));
					else if (action.ActionKind == "delete")
					{
						// The cast throws InvalidCastException if the first AnyValue entry is not
						// a lez_alType. Single then throws InvalidOperationException unless
						// exactly one list element matches under ==.
						var val = (lez_alType)action.PrevValue._choice_0.AnyValue[0];
						var itemToRemove = aktivni_latka.Single(x => x == val);
						aktivni_latka.Remove(itemToRemove);	
					}
						break;
					
				// Single object path: delete clears the field, set replaces it with a new object
				// built from the action, and update mutates the existing object through its child
				// blocks. Any other kind throws.
				case "lez_obal_leku":
				//---------------------
					if (action.ActionKind == "delete")
						lez_obal_leku = null;
					else if (action.ActionKind == "set")
						lez_obal_leku = UtilIVersioned.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType._lez_obal_lekuType>(action);
					else if (action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType._lez_obal_lekuType>(action.ChildBlocks, lez_obal_leku);
					else 
						throw new Exception("Invalid action kind: " + action.ActionKind);
					// The throw in the else branch means only delete, set and update reach this
					// break.
					break;



				// Same set/delete/update pattern as lez_obal_leku, typed as dat_xxType. dat_do and
				// dat_vb reuse this type.
				case "dat_od":
				//---------------------
					if (action.ActionKind == "delete")
						dat_od = null;
					else if (action.ActionKind == "set")
						dat_od = UtilIVersioned.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
					else if (action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, dat_od);
					else 
						throw new Exception("Invalid action kind: " + action.ActionKind);
					break;



				// Identical handling to dat_od, applied to the dat_do field.
				case "dat_do":
				//---------------------
					if (action.ActionKind == "delete")
						dat_do = null;
					else if (action.ActionKind == "set")
						dat_do = UtilIVersioned.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
					else if (action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, dat_do);
					else 
						throw new Exception("Invalid action kind: " + action.ActionKind);
					break;

				case "rozpis_v":
					rozpis_v = action.Value._choice_0.StringValue;
					break;

				case "magistraliter":
					magistraliter = action.Value._choice_0.StringValue;
					break;

				case "pozn":
					pozn = action.Value._choice_0.StringValue;
					break;

				case "instrukce_pac":
					instrukce_pac = action.Value._choice_0.StringValue;
					break;

				case "delka_vyb":
					delka_vyb = action.Value._choice_0.StringValue;
					break;


				// Object path using the same three-kind pattern, typed as autorType.
				case "autor":
				//---------------------
					if (action.ActionKind == "delete")
						autor = null;
					else if (action.ActionKind == "set")
						autor = UtilIVersioned.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action);
					else if (action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, autor);
					else 
						throw new Exception("Invalid action kind: " + action.ActionKind);
					break;



				// Identical handling to dat_od, applied to dat_vb.
				case "dat_vb":
				//---------------------
					if (action.ActionKind == "delete")
						dat_vb = null;
					else if (action.ActionKind == "set")
						dat_vb = UtilIVersioned.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
					else if (action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, dat_vb);
					else 
						throw new Exception("Invalid action kind: " + action.ActionKind);
					break;


				// Object path for iid with the same set/delete/update/throw pattern.
				case "iid":
				//---------------------
					if (action.ActionKind == "delete")
						iid = null;
					else if (action.ActionKind == "set")
						iid = UtilIVersioned.GetValue<iidType>(action);
					else if (action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<iidType>(action.ChildBlocks, iid);
					else 
						throw new Exception("Invalid action kind: " + action.ActionKind);
					break;


				// Object path for lezAny, typed as AnyType. Unknown kinds throw as in the other
				// object paths.
				case "lezAny":
				//---------------------
					if (action.ActionKind == "delete")
						lezAny = null;
					else if (action.ActionKind == "set")
						lezAny = UtilIVersioned.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
					else if (action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, lezAny);
					else 
						throw new Exception("Invalid action kind: " + action.ActionKind);
					break;

				// The remaining cases are scalar string paths, each overwriting its field
				// regardless of ActionKind.
				case "typ_med":
					typ_med = action.Value._choice_0.StringValue;
					break;

				case "ind_oprav_sd":
					ind_oprav_sd = action.Value._choice_0.StringValue;
					break;

				case "nazev_lek":
					nazev_lek = action.Value._choice_0.StringValue;
					break;

				case "gene_lek":
					gene_lek = action.Value._choice_0.StringValue;
					break;

				case "kod_lek":
					kod_lek = action.Value._choice_0.StringValue;
					break;

				case "cis_kod_lek":
					cis_kod_lek = action.Value._choice_0.StringValue;
					break;

				case "cis_kod_lek_v":
					cis_kod_lek_v = action.Value._choice_0.StringValue;
					break;

				case "kod_atc":
					kod_atc = action.Value._choice_0.StringValue;
					break;

				case "kod_atb":
					kod_atb = action.Value._choice_0.StringValue;
					break;

				case "apl_cesta_klic":
					apl_cesta_klic = action.Value._choice_0.StringValue;
					break;

				case "apl_cesta_text":
					apl_cesta_text = action.Value._choice_0.StringValue;
					break;

				case "misto_apl_klic":
					misto_apl_klic = action.Value._choice_0.StringValue;
					break;

				case "misto_apl_text":
					misto_apl_text = action.Value._choice_0.StringValue;
					break;

				case "forma_klic":
					forma_klic = action.Value._choice_0.StringValue;
					break;

				case "forma_text":
					forma_text = action.Value._choice_0.StringValue;
					break;

				case "sila_leku":
					sila_leku = action.Value._choice_0.StringValue;
					break;

				case "velikost_baleni":
					velikost_baleni = action.Value._choice_0.StringValue;
					break;
				}
			}


			//======================================
			public  List<https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
				// Untyped entry point. A non-null argument of another type throws
				// InvalidCastException, while null casts to null and takes the create branch
				// below.
				return GetActions(ctx, (urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType)newVersion);
			}

			/// <summary>
			/// Diffs this (old) against newVersion (new) and returns actions that
			/// ProcessDocumentAction can replay, using the same path names as its cases.
			/// </summary>
			public  List<https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType newVersion) {
				var actions = new List<https___ezprava_net_xsd.DocumentAction>();
				if (newVersion == null) {
					// The instance from the bool constructor serves as the previous version, so
					// every field of this that differs from it produces an action.
					var prev = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType(false);
					newVersion = this;

					// The create action is appended before the field actions, so a consumer
					// replaying the list in order sees the creation first.
					UtilIVersioned.AddCreateAction(actions, this);
					// The recursive call has a non-null newVersion and so takes the
					// field-comparison path. For example, if this has nazev_lek "A" and prev's is
					// null, the result includes an update for "nazev_lek" from null to "A".
					actions.AddRange(prev.GetActions(ctx, newVersion));
					return actions;
				}

				
#region ind_m_text
				// String != compares contents, so equal text emits nothing. Null versus "" counts
				// as different and emits an update.
				if (ind_m_text != newVersion.ind_m_text)
					UtilIVersioned.AddUpdate(actions, "ind_m_text", ind_m_text, newVersion.ind_m_text);
#endregion

				
#region ind_m_kod
				// The kod ?? "" key selector must stay identical to the one in
				// ProcessDocumentAction, or update and delete actions would not find their items.
				UtilIVersioned.AddObjectCollectionUpdate<mknorphaType, string>(actions, ctx, "ind_m_kod" , ind_m_kod,  newVersion.ind_m_kod, x => x.kod ?? "");
#endregion

				
#region zmena_m_text
				if (zmena_m_text != newVersion.zmena_m_text)
					UtilIVersioned.AddUpdate(actions, "zmena_m_text", zmena_m_text, newVersion.zmena_m_text);
#endregion

				
#region zmena_m_kod
				if (zmena_m_kod != newVersion.zmena_m_kod)
					UtilIVersioned.AddUpdate(actions, "zmena_m_kod", zmena_m_kod, newVersion.zmena_m_kod);
#endregion

				
#region aktivni_latka
				// Called without a key selector, matching ProcessDocumentAction, which handles
				// this list only by insert and by delete via PrevValue.
				UtilIVersioned.AddObjectCollectionUpdate<lez_alType>(actions, ctx, "aktivni_latka", aktivni_latka, newVersion.aktivni_latka);
#endregion
				
#region lez_obal_leku
				// The object comparison is skipped only when both sides are null. Otherwise
				// AddObjectUpdate decides which actions, if any, to add.
				if (lez_obal_leku != null || newVersion.lez_obal_leku != null)
					UtilIVersioned.AddObjectUpdate<urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType._lezType._lez_obal_lekuType>(actions, ctx, "lez_obal_leku", lez_obal_leku,  newVersion.lez_obal_leku);
#endregion


#region dat_od
				// Same null guard as lez_obal_leku; dat_do and dat_vb below follow it too.
				if (dat_od != null || newVersion.dat_od != null)
					UtilIVersioned.AddObjectUpdate<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "dat_od", dat_od,  newVersion.dat_od);
#endregion


#region dat_do
				if (dat_do != null || newVersion.dat_do != null)
					UtilIVersioned.AddObjectUpdate<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "dat_do", dat_do,  newVersion.dat_do);
#endregion

				
#region rozpis_v
				// Scalar comparisons resume here with the same content equality as ind_m_text.
				if (rozpis_v != newVersion.rozpis_v)
					UtilIVersioned.AddUpdate(actions, "rozpis_v", rozpis_v, newVersion.rozpis_v);
#endregion

				
#region magistraliter
				if (magistraliter != newVersion.magistraliter)
					UtilIVersioned.AddUpdate(actions, "magistraliter", magistraliter, newVersion.magistraliter);
#endregion

				
#region pozn
				if (pozn != newVersion.pozn)
					UtilIVersioned.AddUpdate(actions, "pozn", pozn, newVersion.pozn);
#endregion

				
#region instrukce_pac
				if (instrukce_pac != newVersion.instrukce_pac)
					UtilIVersioned.AddUpdate(actions, "instrukce_pac", instrukce_pac, newVersion.instrukce_pac);
#endregion

				
#region delka_vyb
				if (delka_vyb != newVersion.delka_vyb)
					UtilIVersioned.AddUpdate(actions, "delka_vyb", delka_vyb, newVersion.delka_vyb);
#endregion

				
#region autor
				// The guard skips the call only when autor is null in both versions.
				if (autor != null || newVersion.autor != null)
					UtilIVersioned.AddObjectUpdate<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(actions, ctx, "autor", autor,  newVersion.autor);
#endregion


#region dat_vb
				if (dat_vb != null || newVersion.dat_vb != null)
					UtilIVersioned.AddObjectUpdate<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(actions, ctx, "dat_vb", dat_vb,  newVersion.dat_vb);
#endregion
				
#region iid
				// iid and lezAny follow the same null guard pattern as the other object fields.
				if (iid != null || newVersion.iid != null)
					UtilIVersioned.AddObjectUpdate<iidType>(actions, ctx, "iid", iid,  newVersion.iid);
#endregion
				
#region lezAny
				if (lezAny != null || newVersion.lezAny != null)
					UtilIVersioned.AddObjectUpdate<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(actions, ctx, "lezAny", lezAny,  newVersion.lezAny);
#endregion

				
#region typ_med
				// The remaining string fields are compared in declaration order, which fixes where
				// their actions appear in the result.
				if (typ_med != newVersion.typ_med)
					UtilIVersioned.AddUpdate(actions, "typ_med", typ_med, newVersion.typ_med);
#endregion

				
#region ind_oprav_sd
				if (ind_oprav_sd != newVersion.ind_oprav_sd)
					UtilIVersioned.AddUpdate(actions, "ind_oprav_sd", ind_oprav_sd, newVersion.ind_oprav_sd);
#endregion

				
#region nazev_lek
				if (nazev_lek != newVersion.nazev_lek)
					UtilIVersioned.AddUpdate(actions, "nazev_lek", nazev_lek, newVersion.nazev_lek);
#endregion

				
#region gene_lek
				if (gene_lek != newVersion.gene_lek)
					UtilIVersioned.AddUpdate(actions, "gene_lek", gene_lek, newVersion.gene_lek);
#endregion

				
#region kod_lek
				if (kod_lek != newVersion.kod_lek)
					UtilIVersioned.AddUpdate(actions, "kod_lek", kod_lek, newVersion.kod_lek);
#endregion

				
#region cis_kod_lek
				if (cis_kod_lek != newVersion.cis_kod_lek)
					UtilIVersioned.AddUpdate(actions, "cis_kod_lek", cis_kod_lek, newVersion.cis_kod_lek);
#endregion

				
#region cis_kod_lek_v
				if (cis_kod_lek_v != newVersion.cis_kod_lek_v)
					UtilIVersioned.AddUpdate(actions, "cis_kod_lek_v", cis_kod_lek_v, newVersion.cis_kod_lek_v);
#endregion

				
#region kod_atc
				if (kod_atc != newVersion.kod_atc)
					UtilIVersioned.AddUpdate(actions, "kod_atc", kod_atc, newVersion.kod_atc);
#endregion

				
#region kod_atb
				if (kod_atb != newVersion.kod_atb)
					UtilIVersioned.AddUpdate(actions, "kod_atb", kod_atb, newVersion.kod_atb);
#endregion

				
#region apl_cesta_klic
				if (apl_cesta_klic != newVersion.apl_cesta_klic)
					UtilIVersioned.AddUpdate(actions, "apl_cesta_klic", apl_cesta_klic, newVersion.apl_cesta_klic);
#endregion

				
#region apl_cesta_text
				if (apl_cesta_text != newVersion.apl_cesta_text)
					UtilIVersioned.AddUpdate(actions, "apl_cesta_text", apl_cesta_text, newVersion.apl_cesta_text);
#endregion

				
#region misto_apl_klic
				if (misto_apl_klic != newVersion.misto_apl_klic)
					UtilIVersioned.AddUpdate(actions, "misto_apl_klic", misto_apl_klic, newVersion.misto_apl_klic);
#endregion

				
#region misto_apl_text
				if (misto_apl_text != newVersion.misto_apl_text)
					UtilIVersioned.AddUpdate(actions, "misto_apl_text", misto_apl_text, newVersion.misto_apl_text);
#endregion

				
#region forma_klic
				if (forma_klic != newVersion.forma_klic)
					UtilIVersioned.AddUpdate(actions, "forma_klic", forma_klic, newVersion.forma_klic);
#endregion

				
#region forma_text
				if (forma_text != newVersion.forma_text)
					UtilIVersioned.AddUpdate(actions, "forma_text", forma_text, newVersion.forma_text);
#endregion

				
#region sila_leku
				if (sila_leku != newVersion.sila_leku)
					UtilIVersioned.AddUpdate(actions, "sila_leku", sila_leku, newVersion.sila_leku);
#endregion

				
#region velikost_baleni
				if (velikost_baleni != newVersion.velikost_baleni)
					UtilIVersioned.AddUpdate(actions, "velikost_baleni", velikost_baleni, newVersion.velikost_baleni);
#endregion

				// An empty list means no compared field differs between the two versions.
				return actions;
			}


			/// <summary>
			/// důvod medikace - text - poznámka: Určeno především pro propouštěcí zprávy, viz ku_z_propz_dopor
			/// </summary>
			[System.ComponentModel.DataAnnotations.MaxLength(80)]
			[obvaRel.Util.Field(Label="důvod medikace - text",MinLength=1,MaxLength=80,Description="poznámka: Určeno především pro propouštěcí zprávy, viz ku_z_propz_dopor",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:ind_m_text",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",Optional=true)]
			[DataMember(Name="ind_m_text")]
			[XmlElement(ElementName="ind_m_text")]
			public string ind_m_text {
				// Reads the backing field directly; no default is substituted for null.
				get { return _ind_m_text; }
				set {
					// The notification fires only on a real change. Assigning the same text again,
					// including null over null, raises nothing.
					if (value != _ind_m_text) {
						_ind_m_text = value;
						NotifyPropertyChanged("ind_m_text");
					}
				}
			}


			/// <summary>
			/// důvod medikace - kód - poznámky: Viz datový blok mknorpha. Určeno především pro sdělení do propouštěcí zprávy, viz ku_z_propz_dopor
			/// </summary>
			[obvaRel.Util.Field(Label="důvod medikace - kód",Description="poznámky: Viz datový blok mknorpha. Určeno především pro sdělení do propouštěcí zprávy, viz ku_z_propz_dopor",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:ind_m_kod",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",Optional=true)]
			[DataMember(Name="ind_m_kod")]
			[XmlElement(ElementName="ind_m_kod")]
			public BindingList<mknorphaType> ind_m_kod {
				// Returns the current list instance, which may be null until one is assigned.
				get { return _ind_m_kod; }
				set {
					// Reference comparison: assigning the same list instance does nothing.
					if (value != _ind_m_kod) {
						_ind_m_kod = value;
						// A null list skips reparenting and subscription but still raises the
						// property notification below.
						if (value != null) {
							// Existing items are reparented once at assignment. Items added later
							// are handled by the ListChanged handler.
							foreach (var item in value)
								item.__Parent = this;
							// The handler reads the list through the property at event time rather
							// than through sender, so it uses whichever list the property holds
							// when the event fires.
							ind_m_kod.ListChanged += (sender, e) => {
								// Only additions reparent, and null entries are skipped so the
								// indexer result is never dereferenced when null.
								if (e.ListChangedType == ListChangedType.ItemAdded && ind_m_kod[e.NewIndex] != null)
									ind_m_kod[e.NewIndex].__Parent = this;
								// Listeners are notified for every list change type, including
								// removals and resets, not only additions.
								TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("ind_m_kod"));
							};
						}
						// Raised after the backing field and subscription are set up, so handlers
						// see the new list.
						NotifyPropertyChanged("ind_m_kod");
					}
				}
			}


			/// <summary>
			/// důvod změny medikace - text - poznámka: Určeno především pro propouštěcí zprávy, viz ku_z_propz_dopor
			/// </summary>
			[System.ComponentModel.DataAnnotations.MaxLength(80)]
			[obvaRel.Util.Field(Label="důvod změny medikace - text",MinLength=1,MaxLength=80,Description="poznámka: Určeno především pro propouštěcí zprávy, viz ku_z_propz_dopor",NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:zmena_m_text",XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",Optional=true)]
			[DataMember(Name="zmena_m_text")]
			[XmlElement(ElementName="zmena_m_text")]
			public string zmena_m_text {
				// Same getter and change-only setter pattern as ind_m_text.
				get { return _zmena_m_text; }
				set {
					// String content comparison suppresses notifications for repeated identical
					// values.
					if (value != _zmena_m_text) {
						_zmena_m_text = value;
						NotifyPropertyChanged("zmena_m_text");
					}
				}
			}


		}
	
	}

}
