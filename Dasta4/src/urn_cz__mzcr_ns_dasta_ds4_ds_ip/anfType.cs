/*
 * Holds one block of ten repeated child lists and seven optional single children, and moves it
 * between XML, a diff-and-patch change log, validation, deep copies and a generic node tree.
 * Serialize and Deserialize share one fixed child order, so an element out of order is reported,
 * not read. GetActions emits actions keyed by element name, and ProcessDocumentAction matches
 * those same names to apply them, so the two must agree. Every setter links assigned children back
 * through __Parent and raises notifications, and the constructor, Deserialize and CopyTo all
 * assign through those setters.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;

using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
// xmlns:dasta="urn:cz-mzcr:ns:dasta:ds4:ds_type"
using urn_cz__mzcr_ns_dasta_ds4_ds_type = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	/// <summary>
	/// Anamnéza formalizovaná
	/// </summary>
	[global::obvaRel.Util.Field(Label="*anf - anamnéza formalizovaná", Description="Anamnéza formalizovaná.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	[DataContract(Name="anfType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class anfType : INativeSerializable, IValidatable, IVersioned<anfType>, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {


		/// <summary>
		/// Reads and writes _Block with no extra logic. XmlIgnore and NotMapped keep it out of
		/// XmlSerializer output and the mapped schema. GetActions, CopyTo and ToNode never touch
		/// it, so a clone or a diff carries no block value.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.BlockType Block {get {return _Block;} set {_Block = value;} }

		/// <summary>
		/// Backing field for AccessControl. It stays null until the property is first read, and
		/// nothing else in this class assigns it.
		/// </summary>
		https___ezprava_net_xsd.AccessControl _AccessControl;
		/// <summary>
		/// The object is created on the first read and kept, so callers never see null and repeated
		/// reads return the same instance. There is no setter, so code outside the class cannot
		/// replace it.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControl {get {return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());} }

		/// <summary>
		/// Uses the same lazy pattern as AccessControl but a separate field, so the two are
		/// independent instances.
		/// </summary>
		https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public https___ezprava_net_xsd.AccessControl AccessControlPrev {get {return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());} }


		/// <summary>
		/// Applies one recorded change to this block. The path is matched character by character
		/// against the element names. A path that matches no branch is ignored without any error.
		/// For the repeated elements only "insert" and "delete" act, and any other kind falls
		/// through silently. For the single elements an unknown kind throws.
		/// </summary>
		public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			// A null path becomes empty. An empty path fails every length test below, so the
			// action changes nothing.
			var path = action.Path ?? "";
			// Paths are matched by prefix, one character at a time. Everything that starts with
			// 'a' is split further: 'an' leads to the anam_ group and to anAny, and 'au' leads to
			// autor.
			if(path.Length >= 1 && path[0] == 'a'){
				if(path.Length >= 2 && path[1] == 'n'){
					// Characters two to four must spell "am_" here. The capital 'A' of anAny is
					// tested in the sibling branch at the same level.
					if(path.Length >= 5 && path[2] == 'a' && path[3] == 'm' && path[4] == '_'){
						// Each branch also checks the exact length. A longer name that shares the
						// prefix, for example one with an extra trailing letter, therefore falls
						// through unmatched.
						if(path.Length == 9 && path[5] == 'p' && path[6] == 'r' && path[7] == 'o' && path[8] == 'b'){
							// An insert adds every value the action carries. Nothing here checks
							// for items already present, so applying the same insert twice adds
							// the items twice.
							if(action.ActionKind == "insert"){
								anam_prob.AddRange(action.GetValues<anam_probType>());
							}
							else if(action.ActionKind == "delete"){
								// The removed item is taken from the first entry of the previous
								// value. The live item to remove is the one whose diff against
								// that snapshot yields no actions, so matching is by content, not
								// by reference. Single throws if no item matches or if two items
								// have equal content.
								var prev = (anam_probType)action.PrevValue._choice_0.AnyValue[0];
								var val = this.anam_prob.Single(o=>o.GetActions(new ActionsContext(), prev).Count == 0);
								// Removing from the BindingList raises ListChanged. The handler
								// attached in the property setter then forwards a change
								// notification for this list.
								this.anam_prob.Remove(val);
							}
						}
						else if(path.Length == 8 && path[5] == 'z' && path[6] == 'p' && path[7] == 'i'){
							if(action.ActionKind == "insert"){
								anam_zpi.AddRange(action.GetValues<anam_zpiType>());
							}
							else if(action.ActionKind == "delete"){
								var prev = (anam_zpiType)action.PrevValue._choice_0.AnyValue[0];
								var val = this.anam_zpi.Single(o=>o.GetActions(new ActionsContext(), prev).Count == 0);
								this.anam_zpi.Remove(val);
							}
						}
						else if(path.Length == 8 && path[5] == 'v' && path[6] == 'y' && path[7] == 'k'){
							if(action.ActionKind == "insert"){
								anam_vyk.AddRange(action.GetValues<anam_vykType>());
							}
							else if(action.ActionKind == "delete"){
								var prev = (anam_vykType)action.PrevValue._choice_0.AnyValue[0];
								var val = this.anam_vyk.Single(o=>o.GetActions(new ActionsContext(), prev).Count == 0);
								this.anam_vyk.Remove(val);
							}
						}
						else if(path.Length == 7 && path[5] == 'o' && path[6] == 'c'){
							// anam_oc has 7 characters, one fewer than most anam_ names. It is
							// told apart from anam_sa, which also has 7, by its sixth character.
							if(action.ActionKind == "insert"){
								anam_oc.AddRange(action.GetValues<anam_ocType>());
							}
							else if(action.ActionKind == "delete"){
								var prev = (anam_ocType)action.PrevValue._choice_0.AnyValue[0];
								var val = this.anam_oc.Single(o=>o.GetActions(new ActionsContext(), prev).Count == 0);
								this.anam_oc.Remove(val);
							}
						}
						else if(path.Length >= 8 && path[5] == 'i' && path[6] == 'n' && path[7] == 'f'){
							// "anam_inf" and "anam_infc" share this prefix and are told apart only
							// by length. Example: "anam_inf" has 8 characters and "anam_infc" has
							// 9.
							if(path.Length == 8){
								if(action.ActionKind == "insert"){
									anam_inf.AddRange(action.GetValues<anam_infType>());
								}
								else if(action.ActionKind == "delete"){
									var prev = (anam_infType)action.PrevValue._choice_0.AnyValue[0];
									var val = this.anam_inf.Single(o=>o.GetActions(new ActionsContext(), prev).Count == 0);
									this.anam_inf.Remove(val);
								}
							}
							else if(path.Length == 9 && path[8] == 'c'){
								if(action.ActionKind == "insert"){
									anam_infc.AddRange(action.GetValues<anam_infcType>());
								}
								else if(action.ActionKind == "delete"){
									var prev = (anam_infcType)action.PrevValue._choice_0.AnyValue[0];
									var val = this.anam_infc.Single(o=>o.GetActions(new ActionsContext(), prev).Count == 0);
									this.anam_infc.Remove(val);
								}
							}
						}
						else if(path.Length == 8 && path[5] == 'r' && path[6] == 'a' && path[7] == 'o'){
							// The order of this else-if chain does not matter. Every branch needs
							// a different sixth character: p, z, v, o, i, r, s or a.
							if(action.ActionKind == "insert"){
								anam_rao.AddRange(action.GetValues<anam_raoType>());
							}
							else if(action.ActionKind == "delete"){
								var prev = (anam_raoType)action.PrevValue._choice_0.AnyValue[0];
								var val = this.anam_rao.Single(o=>o.GetActions(new ActionsContext(), prev).Count == 0);
								this.anam_rao.Remove(val);
							}
						}
						else if(path.Length == 7 && path[5] == 's' && path[6] == 'a'){
							// A single element supports three kinds. Delete and set assign through
							// the property setter, which reparents a new value and raises a
							// notification. Update applies the child blocks to the instance
							// already held, without assigning, so the setter does not run.
							if(action.ActionKind == "delete")
								anam_sa = null;
							else if(action.ActionKind == "set")
								anam_sa = action.GetValue<anam_saType>();
							else if(action.ActionKind == "update")
								UtilIVersioned.ApplyChanges<anam_saType>(action.ChildBlocks, anam_sa);
							else
								throw new Exception("Invalid action kind: " + action.ActionKind);
						}
						else if(path.Length >= 7 && path[5] == 'a' && path[6] == 'b'){
							// The four names that start with "anam_ab" all have 8 characters and
							// differ only in the last one. 'a', 'k' and 'd' select lists, and 'j'
							// selects the single anam_abj element.
							if(path.Length == 8 && path[7] == 'a'){
								if(action.ActionKind == "insert"){
									anam_aba.AddRange(action.GetValues<anam_abaType>());
								}
								else if(action.ActionKind == "delete"){
									var prev = (anam_abaType)action.PrevValue._choice_0.AnyValue[0];
									var val = this.anam_aba.Single(o=>o.GetActions(new ActionsContext(), prev).Count == 0);
									this.anam_aba.Remove(val);
								}
							}
							else if(path.Length == 8 && path[7] == 'k'){
								if(action.ActionKind == "insert"){
									anam_abk.AddRange(action.GetValues<anam_abkType>());
								}
								else if(action.ActionKind == "delete"){
									var prev = (anam_abkType)action.PrevValue._choice_0.AnyValue[0];
									var val = this.anam_abk.Single(o=>o.GetActions(new ActionsContext(), prev).Count == 0);
									this.anam_abk.Remove(val);
								}
							}
							else if(path.Length == 8 && path[7] == 'd'){
								if(action.ActionKind == "insert"){
									anam_abd.AddRange(action.GetValues<anam_abdType>());
								}
								else if(action.ActionKind == "delete"){
									var prev = (anam_abdType)action.PrevValue._choice_0.AnyValue[0];
									var val = this.anam_abd.Single(o=>o.GetActions(new ActionsContext(), prev).Count == 0);
									this.anam_abd.Remove(val);
								}
							}
							else if(path.Length == 8 && path[7] == 'j'){
								if(action.ActionKind == "delete")
									anam_abj = null;
								else if(action.ActionKind == "set")
									anam_abj = action.GetValue<anam_abjType>();
								else if(action.ActionKind == "update")
									UtilIVersioned.ApplyChanges<anam_abjType>(action.ChildBlocks, anam_abj);
								else
									throw new Exception("Invalid action kind: " + action.ActionKind);
							}
						}
					}
					else if(path.Length == 5 && path[2] == 'A' && path[3] == 'n' && path[4] == 'y'){
						if(action.ActionKind == "delete")
							anAny = null;
						else if(action.ActionKind == "set")
							anAny = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
						else if(action.ActionKind == "update")
							UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, anAny);
						else
							throw new Exception("Invalid action kind: " + action.ActionKind);
					}
				}
				else if(path.Length == 5 && path[1] == 'u' && path[2] == 't' && path[3] == 'o' && path[4] == 'r'){
					// Reached through the leading 'a' when the second character is 'u'. The length
					// of 5 must match "autor" exactly.
					if(action.ActionKind == "delete")
						autor = null;
					else if(action.ActionKind == "set")
						autor = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>();
					else if(action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, autor);
					else
						throw new Exception("Invalid action kind: " + action.ActionKind);
				}
			}
			else if(path.Length == 10 && path[0] == 'g' && path[1] == 'a' && path[2] == 'r' && path[3] == 'a' && path[4] == 'n' && path[5] == 't' && path[6] == '_' && path[7] == 'd' && path[8] == 'a' && path[9] == 't'){
				// A name with no shared prefix is tested in a single condition. The length is
				// compared first, and && stops there, so the indexing cannot run past the end of a
				// shorter path.
				if(action.ActionKind == "delete")
					garant_dat = null;
				else if(action.ActionKind == "set")
					garant_dat = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType>();
				else if(action.ActionKind == "update")
					UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType>(action.ChildBlocks, garant_dat);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			else if(path.Length == 6 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'a' && path[5] == 'b'){
				// The element name is dat_ab but its value type is the shared dat_xxType, so set
				// and update both use that type.
				if(action.ActionKind == "delete")
					dat_ab = null;
				else if(action.ActionKind == "set")
					dat_ab = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
				else if(action.ActionKind == "update")
					UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, dat_ab);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			else if(path.Length == 3 && path[0] == 'i' && path[1] == 'i' && path[2] == 'd'){
				// iid has three characters and is compared in full. Its value type is declared in
				// this namespace, unlike garant_dat, autor and dat_ab.
				if(action.ActionKind == "delete")
					iid = null;
				else if(action.ActionKind == "set")
					iid = action.GetValue<iidType>();
				else if(action.ActionKind == "update")
					UtilIVersioned.ApplyChanges<iidType>(action.ChildBlocks, iid);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
			}
		}


		/// <summary>
		/// Entry point for callers that hold the new version as an object. The cast throws
		/// InvalidCastException for any other type. Null passes through and takes the creation path
		/// of the typed overload.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion){
			return GetActions(ctx, (anfType)newVersion);
		}

		/// <summary>
		/// Diffs this instance, as the old version, against newVersion, one element at a time, in
		/// the same order as the XML sequence.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, anfType newVersion){

			// Actions are appended one element at a time, so the list follows the schema sequence.
			var actions = new List<https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			// With no new version, the diff is taken from an empty instance built without
			// defaults. That instance also has no lists, so every present value of this one is
			// reported after the create action.
			if(newVersion == null){
				// Passing false skips InitDefaults. Values that an override would set by default
				// are therefore absent from the baseline and are reported like any other value.
				oldVersion = new anfType(false);
				newVersion = this;
				// The create action is added before any element action, so a consumer sees the
				// block created before its contents are filled in.
				actions.AddCreateAction(this);
				// This recursive call has a non-null new version, so it enters the
				// element-by-element branch exactly once.
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			else {
				// Each name string here must equal the path that ProcessDocumentAction matches. A
				// list is always handed over, whether it is null or empty on either side, and the
				// collection helper decides which inserts and deletes to emit.
				actions.AddObjectCollectionUpdate(ctx, "anam_prob",
					oldVersion.anam_prob,
					newVersion.anam_prob);
				actions.AddObjectCollectionUpdate(ctx, "anam_zpi",
					oldVersion.anam_zpi,
					newVersion.anam_zpi);
				actions.AddObjectCollectionUpdate(ctx, "anam_vyk",
					oldVersion.anam_vyk,
					newVersion.anam_vyk);
				actions.AddObjectCollectionUpdate(ctx, "anam_oc",
					oldVersion.anam_oc,
					newVersion.anam_oc);
				actions.AddObjectCollectionUpdate(ctx, "anam_inf",
					oldVersion.anam_inf,
					newVersion.anam_inf);
				actions.AddObjectCollectionUpdate(ctx, "anam_infc",
					oldVersion.anam_infc,
					newVersion.anam_infc);
				actions.AddObjectCollectionUpdate(ctx, "anam_rao",
					oldVersion.anam_rao,
					newVersion.anam_rao);
				// A single element is compared only when at least one side has it, so two absent
				// values produce no action.
				if(oldVersion.anam_sa != null || newVersion.anam_sa != null)
					actions.AddObjectUpdate(ctx, "anam_sa",
						oldVersion.anam_sa,
						newVersion.anam_sa);
				// anam_sa sits between the anam_rao and anam_aba lists here, at the same place it
				// has in Serialize and Deserialize.
				actions.AddObjectCollectionUpdate(ctx, "anam_aba",
					oldVersion.anam_aba,
					newVersion.anam_aba);
				actions.AddObjectCollectionUpdate(ctx, "anam_abk",
					oldVersion.anam_abk,
					newVersion.anam_abk);
				actions.AddObjectCollectionUpdate(ctx, "anam_abd",
					oldVersion.anam_abd,
					newVersion.anam_abd);
				// anam_abj is the only single element in the run of anam_ab entries. It is
				// compared after anam_abd, as in the XML order.
				if(oldVersion.anam_abj != null || newVersion.anam_abj != null)
					actions.AddObjectUpdate(ctx, "anam_abj",
						oldVersion.anam_abj,
						newVersion.anam_abj);
				// garant_dat, autor, dat_ab, iid and anAny come after all the lists, in the order
				// in which they are written.
				if(oldVersion.garant_dat != null || newVersion.garant_dat != null)
					actions.AddObjectUpdate(ctx, "garant_dat",
						oldVersion.garant_dat,
						newVersion.garant_dat);
				if(oldVersion.autor != null || newVersion.autor != null)
					actions.AddObjectUpdate(ctx, "autor",
						oldVersion.autor,
						newVersion.autor);
				if(oldVersion.dat_ab != null || newVersion.dat_ab != null)
					actions.AddObjectUpdate(ctx, "dat_ab",
						oldVersion.dat_ab,
						newVersion.dat_ab);
				if(oldVersion.iid != null || newVersion.iid != null)
					actions.AddObjectUpdate(ctx, "iid",
						oldVersion.iid,
						newVersion.iid);
				if(oldVersion.anAny != null || newVersion.anAny != null)
					actions.AddObjectUpdate(ctx, "anAny",
						oldVersion.anAny,
						newVersion.anAny);

				// When the two versions have equal content, no element contributes an action and
				// the list is empty. ProcessDocumentAction uses that empty result to find the item
				// to delete.
				return actions;
			}
		}

		/// <summary>
		/// zdravotní problémy
		/// </summary>
		/// <remarks>
		/// pokyny: každý problém samostatně, volá se opakovaně
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/MZBFH.htm">https://www.dastacr.cz/dasta/hypertext/MZBFH.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="zdravotní problémy", Description="pokyny: každý problém samostatně, volá se opakovaně", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:anam_prob", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="anam_prob")]
		[XmlElement(ElementName="anam_prob")]
		public BindingList<anam_probType> anam_prob {
			get {
				return _anam_prob;
			} set {
				// The same-reference check keeps the handler below from being attached twice to
				// one list.
				if(value == _anam_prob)
					return;
				// The field is set before the handler is attached. The handler reads the property,
				// so it indexes into this new list.
				_anam_prob = value;
				if(value != null){
					// Items already in the assigned list are reparented at once, because the
					// ListChanged handler only sees items that are added later.
					foreach(var o in value)
						o.__Parent = this;
					// Items added to the list later are reparented here. Null items are skipped.
					// Any list change, including a removal, is forwarded to the listener under
					// this property's name.
					anam_prob.ListChanged += (object sender, ListChangedEventArgs e) => {
						// Only ItemAdded reparents. Deletions, resets and item changes only raise
						// the notification. NewIndex gives the position of the added item.
						if(e.ListChangedType == ListChangedType.ItemAdded && anam_prob[e.NewIndex] != null) {
							anam_prob[e.NewIndex].__Parent = this;
						}
						// The name is a fixed string, so edits inside the list are reported under
						// the same name as assigning a whole new list.
						this.NotifyListener(new PropertyChangedEventArgs("anam_prob"));
						;
					};
				}
				// CallerMemberName supplies "anam_prob" here. Replacing the list, including
				// setting it to null, raises exactly one notification under that name.
				NotifyPropertyChanged();
			}
		}


		/// <summary>
		/// Writing this field directly, as a derived class could, skips reparenting, the
		/// ListChanged hookup and the notification.
		/// </summary>
		protected BindingList<anam_probType> _anam_prob;

		/// <summary>
		/// zdravotní pomůcky a implantáty
		/// </summary>
		/// <remarks>
		/// pokyny: každý prostředek samostatně, volá se opakovaně; mapování na datový blok: uniz
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/MZBFI.htm">https://www.dastacr.cz/dasta/hypertext/MZBFI.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="zdravotní pomůcky a implantáty", Description="pokyny: každý prostředek samostatně, volá se opakovaně; mapování na datový blok: uniz", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:anam_zpi", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="anam_zpi")]
		[XmlElement(ElementName="anam_zpi")]
		public BindingList<anam_zpiType> anam_zpi {
			get {
				return _anam_zpi;
			} set {
				if(value == _anam_zpi)
					return;
				_anam_zpi = value;
				if(value != null){
					foreach(var o in value)
						o.__Parent = this;
					// The handler captures this block. Each list assigned here therefore keeps
					// this block as the parent of items added to it later.
					anam_zpi.ListChanged += (object sender, ListChangedEventArgs e) => {
						if(e.ListChangedType == ListChangedType.ItemAdded && anam_zpi[e.NewIndex] != null) {
							anam_zpi[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("anam_zpi"));
						;
					};
				}
				NotifyPropertyChanged();
			}
		}


		protected BindingList<anam_zpiType> _anam_zpi;

		/// <summary>
		/// významné výkony
		/// </summary>
		/// <remarks>
		/// pokyny: každý výkon samostatně, volá se opakovaně; mapování na datový blok chv
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/MZBFJ.htm">https://www.dastacr.cz/dasta/hypertext/MZBFJ.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="významné výkony", Description="pokyny: každý výkon samostatně, volá se opakovaně; mapování na datový blok chv", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:anam_vyk", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="anam_vyk")]
		[XmlElement(ElementName="anam_vyk")]
		public BindingList<anam_vykType> anam_vyk {
			get {
				return _anam_vyk;
			} set {
				if(value == _anam_vyk)
					return;
				_anam_vyk = value;
				if(value != null){
					foreach(var o in value)
						o.__Parent = this;
					anam_vyk.ListChanged += (object sender, ListChangedEventArgs e) => {
						if(e.ListChangedType == ListChangedType.ItemAdded && anam_vyk[e.NewIndex] != null) {
							anam_vyk[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("anam_vyk"));
						;
					};
				}
				NotifyPropertyChanged();
			}
		}


		protected BindingList<anam_vykType> _anam_vyk;

		/// <summary>
		/// očkování
		/// </summary>
		/// <remarks>
		/// pokyny: každé očkování samostatně, volá se opakovaně; mapování na datový blok ocz
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/MZBFK.htm">https://www.dastacr.cz/dasta/hypertext/MZBFK.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="očkování", Description="pokyny: každé očkování samostatně, volá se opakovaně; mapování na datový blok ocz", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:anam_oc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="anam_oc")]
		[XmlElement(ElementName="anam_oc")]
		public BindingList<anam_ocType> anam_oc {
			get {
				return _anam_oc;
			} set {
				if(value == _anam_oc)
					return;
				_anam_oc = value;
				if(value != null){
					foreach(var o in value)
						o.__Parent = this;
					// A Reset, as raised by BindingList.ResetBindings, reparents nothing and only
					// notifies.
					anam_oc.ListChanged += (object sender, ListChangedEventArgs e) => {
						if(e.ListChangedType == ListChangedType.ItemAdded && anam_oc[e.NewIndex] != null) {
							anam_oc[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("anam_oc"));
						;
					};
				}
				NotifyPropertyChanged();
			}
		}


		protected BindingList<anam_ocType> _anam_oc;

		/// <summary>
		/// infekční kontakty
		/// </summary>
		/// <remarks>
		/// pokyny: každý kontakt samostatně, volá se opakovaně
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/MZBFL.htm">https://www.dastacr.cz/dasta/hypertext/MZBFL.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="infekční kontakty", Description="pokyny: každý kontakt samostatně, volá se opakovaně", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:anam_inf", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="anam_inf")]
		[XmlElement(ElementName="anam_inf")]
		public BindingList<anam_infType> anam_inf {
			get {
				return _anam_inf;
			} set {
				if(value == _anam_inf)
					return;
				_anam_inf = value;
				if(value != null){
					foreach(var o in value)
						o.__Parent = this;
					anam_inf.ListChanged += (object sender, ListChangedEventArgs e) => {
						if(e.ListChangedType == ListChangedType.ItemAdded && anam_inf[e.NewIndex] != null) {
							anam_inf[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("anam_inf"));
						;
					};
				}
				NotifyPropertyChanged();
			}
		}


		protected BindingList<anam_infType> _anam_inf;

		/// <summary>
		/// cestovatelská anamnéza
		/// </summary>
		/// <remarks>
		/// pokyny: každá cesta samostatně, volá se opakovaně
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/MZBFM.htm">https://www.dastacr.cz/dasta/hypertext/MZBFM.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="cestovatelská anamnéza", Description="pokyny: každá cesta samostatně, volá se opakovaně", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:anam_infc", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="anam_infc")]
		[XmlElement(ElementName="anam_infc")]
		public BindingList<anam_infcType> anam_infc {
			get {
				return _anam_infc;
			} set {
				if(value == _anam_infc)
					return;
				_anam_infc = value;
				if(value != null){
					foreach(var o in value)
						o.__Parent = this;
					anam_infc.ListChanged += (object sender, ListChangedEventArgs e) => {
						if(e.ListChangedType == ListChangedType.ItemAdded && anam_infc[e.NewIndex] != null) {
							anam_infc[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("anam_infc"));
						;
					};
				}
				NotifyPropertyChanged();
			}
		}


		protected BindingList<anam_infcType> _anam_infc;

		/// <summary>
		/// příbuzné osoby
		/// </summary>
		/// <remarks>
		/// pokyny: každá osoba samostatně, volá se opakovaně
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/MZBFN.htm">https://www.dastacr.cz/dasta/hypertext/MZBFN.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="příbuzné osoby", Description="pokyny: každá osoba samostatně, volá se opakovaně", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:anam_rao", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="anam_rao")]
		[XmlElement(ElementName="anam_rao")]
		public BindingList<anam_raoType> anam_rao {
			get {
				return _anam_rao;
			} set {
				if(value == _anam_rao)
					return;
				_anam_rao = value;
				if(value != null){
					foreach(var o in value)
						o.__Parent = this;
					anam_rao.ListChanged += (object sender, ListChangedEventArgs e) => {
						if(e.ListChangedType == ListChangedType.ItemAdded && anam_rao[e.NewIndex] != null) {
							anam_rao[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("anam_rao"));
						;
					};
				}
				NotifyPropertyChanged();
			}
		}


		protected BindingList<anam_raoType> _anam_rao;

		/// <summary>
		/// sociální anamnéza
		/// </summary>
		/// <remarks>
		/// pokyny: jednorázově Zahrnuje: společenské uplatnění vzdělání bydlení rodinnou situaci
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/MZBFO.htm">https://www.dastacr.cz/dasta/hypertext/MZBFO.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="sociální anamnéza", Description="pokyny: jednorázově Zahrnuje: společenské uplatnění vzdělání bydlení rodinnou situaci", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:anam_sa", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="anam_sa")]
		[XmlElement(ElementName="anam_sa")]
		public anam_saType anam_sa {
			get {
				return _anam_sa;
			} set {
				// Assigning the same instance again raises no notification. A non-null value is
				// reparented to this block.
				if(value == _anam_sa)
					return;
				_anam_sa = value;
				// Only the new value gets its __Parent set. A value that is being replaced keeps
				// the parent it had.
				if(value != null)
					value.__Parent = this;
				NotifyPropertyChanged();
			}
		}


		/// <summary>
		/// As with the list fields, writing this field directly skips reparenting and notification.
		/// </summary>
		protected anam_saType _anam_sa;

		/// <summary>
		/// alkohol
		/// </summary>
		/// <remarks>
		/// pokyny: může být více záznamů pro více období
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/MZBFP.htm">https://www.dastacr.cz/dasta/hypertext/MZBFP.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="alkohol", Description="pokyny: může být více záznamů pro více období", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:anam_aba", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="anam_aba")]
		[XmlElement(ElementName="anam_aba")]
		public BindingList<anam_abaType> anam_aba {
			get {
				return _anam_aba;
			} set {
				if(value == _anam_aba)
					return;
				_anam_aba = value;
				if(value != null){
					foreach(var o in value)
						o.__Parent = this;
					anam_aba.ListChanged += (object sender, ListChangedEventArgs e) => {
						if(e.ListChangedType == ListChangedType.ItemAdded && anam_aba[e.NewIndex] != null) {
							anam_aba[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("anam_aba"));
						;
					};
				}
				NotifyPropertyChanged();
			}
		}


		protected BindingList<anam_abaType> _anam_aba;

		/// <summary>
		/// kouření
		/// </summary>
		/// <remarks>
		/// pokyny: může být více záznamů pro více období
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/MZBFQ.htm">https://www.dastacr.cz/dasta/hypertext/MZBFQ.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="kouření", Description="pokyny: může být více záznamů pro více období", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:anam_abk", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="anam_abk")]
		[XmlElement(ElementName="anam_abk")]
		public BindingList<anam_abkType> anam_abk {
			get {
				return _anam_abk;
			} set {
				if(value == _anam_abk)
					return;
				_anam_abk = value;
				if(value != null){
					foreach(var o in value)
						o.__Parent = this;
					anam_abk.ListChanged += (object sender, ListChangedEventArgs e) => {
						if(e.ListChangedType == ListChangedType.ItemAdded && anam_abk[e.NewIndex] != null) {
							anam_abk[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("anam_abk"));
						;
					};
				}
				NotifyPropertyChanged();
			}
		}


		protected BindingList<anam_abkType> _anam_abk;

		/// <summary>
		/// drogy
		/// </summary>
		/// <remarks>
		/// pokyny: může být více záznamů pro více období
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/MZBFR.htm">https://www.dastacr.cz/dasta/hypertext/MZBFR.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="drogy", Description="pokyny: může být více záznamů pro více období", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:anam_abd", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="anam_abd")]
		[XmlElement(ElementName="anam_abd")]
		public BindingList<anam_abdType> anam_abd {
			get {
				return _anam_abd;
			} set {
				if(value == _anam_abd)
					return;
				_anam_abd = value;
				if(value != null){
					foreach(var o in value)
						o.__Parent = this;
					anam_abd.ListChanged += (object sender, ListChangedEventArgs e) => {
						if(e.ListChangedType == ListChangedType.ItemAdded && anam_abd[e.NewIndex] != null) {
							anam_abd[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("anam_abd"));
						;
					};
				}
				NotifyPropertyChanged();
			}
		}


		protected BindingList<anam_abdType> _anam_abd;

		/// <summary>
		/// jiné závislosti
		/// </summary>
		/// <remarks>
		/// pokyny: jednorázově
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/MZBFS.htm">https://www.dastacr.cz/dasta/hypertext/MZBFS.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="jiné závislosti", Description="pokyny: jednorázově", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:anam_abj", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="anam_abj")]
		[XmlElement(ElementName="anam_abj")]
		public anam_abjType anam_abj {
			get {
				return _anam_abj;
			} set {
				if(value == _anam_abj)
					return;
				_anam_abj = value;
				if(value != null)
					value.__Parent = this;
				NotifyPropertyChanged();
			}
		}


		protected anam_abjType _anam_abj;

		/// <summary>
		/// garant ručící za správnost dat odesílaných jinému systému
		/// </summary>
		/// <remarks>
		/// pokyny: převzato z bloku <a href="https://www.dastacr.cz/dasta/hypertext/DSAAW.htm">an</a> - anamnéza souhrnná neformalizovaná; fakultativní
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/DSBEC.htm">https://www.dastacr.cz/dasta/hypertext/DSBEC.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="garant ručící za správnost dat odesílaných jinému systému", Description="pokyny: převzato z bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAW.htm\">an</a> - anamnéza souhrnná neformalizovaná; fakultativní", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:garant_dat", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="garant_dat")]
		[XmlElement(ElementName="garant_dat")]
		public urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType garant_dat {
			get {
				return _garant_dat;
			} set {
				// garant_dat, autor and dat_ab hold types from the shared ds_type namespace, but
				// they are reparented to this block in the same way.
				if(value == _garant_dat)
					return;
				_garant_dat = value;
				if(value != null)
					value.__Parent = this;
				NotifyPropertyChanged();
			}
		}


		protected urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType _garant_dat;

		/// <summary>
		/// autor odpovědný za obsah
		/// </summary>
		/// <remarks>
		/// pokyny: kdo vytvořil, nebo autor poslední úpravy; převzato z bloku <a href="https://www.dastacr.cz/dasta/hypertext/DSAAW.htm">an</a> - anamnéza souhrnná neformalizovaná
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/DSBDH.htm">https://www.dastacr.cz/dasta/hypertext/DSBDH.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="autor odpovědný za obsah", Description="pokyny: kdo vytvořil, nebo autor poslední úpravy; převzato z bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAW.htm\">an</a> - anamnéza souhrnná neformalizovaná", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:autor", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="autor")]
		[XmlElement(ElementName="autor")]
		public urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor {
			get {
				return _autor;
			} set {
				if(value == _autor)
					return;
				_autor = value;
				if(value != null)
					value.__Parent = this;
				NotifyPropertyChanged();
			}
		}


		protected urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;

		/// <summary>
		/// datum a čas aktualizace anamnézy společné
		/// </summary>
		/// <remarks>
		/// pokyny: převzato z bloku <a href="https://www.dastacr.cz/dasta/hypertext/DSAAW.htm">an</a> - anamnéza souhrnná neformalizovaná; fakultativní
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/DSACW.htm">https://www.dastacr.cz/dasta/hypertext/DSACW.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="datum a čas aktualizace anamnézy společné", Description="pokyny: převzato z bloku <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAW.htm\">an</a> - anamnéza souhrnná neformalizovaná; fakultativní", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:dat_ab", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="dat_ab")]
		[XmlElement(ElementName="dat_ab")]
		public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_ab {
			get {
				return _dat_ab;
			} set {
				if(value == _dat_ab)
					return;
				_dat_ab = value;
				if(value != null)
					value.__Parent = this;
				NotifyPropertyChanged();
			}
		}


		protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_ab;

		/// <summary>
		/// instance identifikátor
		/// </summary>
		/// <remarks>
		/// pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/MZAZY.htm">https://www.dastacr.cz/dasta/hypertext/MZAZY.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="instance identifikátor", Description="pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:iid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="iid")]
		[XmlElement(ElementName="iid")]
		public iidType iid {
			get {
				return _iid;
			} set {
				if(value == _iid)
					return;
				_iid = value;
				if(value != null)
					value.__Parent = this;
				NotifyPropertyChanged();
			}
		}


		protected iidType _iid;

		/// <summary>
		/// firemní blok
		/// </summary>
		/// <remarks>
		/// pokyny: viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm">firemní bloky</a>
		/// <para>URL dokumentace: <a href="https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm">https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm</a></para>
		/// </remarks>
		[obvaRel.Util.Field(Label="firemní blok", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:anAny", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="anAny")]
		[XmlElement(ElementName="anAny")]
		public urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType anAny {
			get {
				return _anAny;
			} set {
				if(value == _anAny)
					return;
				_anAny = value;
				if(value != null)
					value.__Parent = this;
				NotifyPropertyChanged();
			}
		}


		protected urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _anAny;

		/// <summary>
		/// Set by whichever object holds this block, in the same way this class sets __Parent on
		/// its own children. It is typed object, so the holder can be of any type. Serialize never
		/// writes it.
		/// </summary>
		[XmlElement(ElementName="__Parent")]
		[obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:anfType:__Parent")]
		[DataMember(Name="__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }


		/// <summary>
		/// Backing field of Block, declared here rather than beside the property. Only that
		/// property reads or writes it in this class.
		/// </summary>
		protected global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

		/// <summary>
		/// Anamnéza formalizovaná.
		/// </summary>
		public anfType(){
			// The parameterless constructor starts every repeated element as an empty list. The
			// bool constructor leaves them null, so code that uses it must handle null lists.
			anam_prob = new BindingList<anam_probType>();
			// Each list is assigned through its setter, so every list has its ListChanged handler
			// from the start. PropertyChanged cannot have subscribers yet at this point.
			anam_zpi = new BindingList<anam_zpiType>();
			anam_vyk = new BindingList<anam_vykType>();
			anam_oc = new BindingList<anam_ocType>();
			anam_inf = new BindingList<anam_infType>();
			anam_infc = new BindingList<anam_infcType>();
			anam_rao = new BindingList<anam_raoType>();
			anam_aba = new BindingList<anam_abaType>();
			anam_abk = new BindingList<anam_abkType>();
			anam_abd = new BindingList<anam_abdType>();
			// InitDefaults runs after the lists exist, so an override may add to them. It is
			// virtual and called from the constructor, so an override runs before a derived
			// class's constructor body.
			InitDefaults();
		}

		/// <summary>
		/// Leaves all lists null and calls InitDefaults only when asked. GetActions relies on this
		/// to get a fully empty baseline.
		/// </summary>
		public anfType(bool initDefaults) {
			// With false nothing is initialised, and every list and single value stays null.
			if(initDefaults)
				InitDefaults();
		}

		/// <summary>
		/// sets properties to default values
		/// </summary>
		/// <remarks>
		/// always call base.InitDefaults() in descendants 
		/// </remarks>
		public virtual void InitDefaults() {
		}




		/// <summary>
		/// Raised when a property is replaced through NotifyPropertyChanged. Edits inside a list
		/// reach only NotifyListener, through the ListChanged handlers.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// An exception from a subscriber is traced and swallowed, so the listener below is
		/// notified even when a handler fails.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e) {
				Trace.WriteLine(e.ToString());
			}
			// NotifyListener is called outside the try block. An exception from it reaches the
			// caller, unlike one from a PropertyChanged subscriber.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes child elements in schema sequence order. Deserialize reads them in this same
		/// fixed order, so the two must be changed together.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			// One variable typed as the interface lets every child, whether a list item or a
			// single value, go through the same writer call.
			INativeSerializable obj;
			// A null list writes nothing, just as an empty one does, so the XML cannot tell the
			// two apart. Deserialize always rebuilds an empty list.
			if(anam_prob != null)
			foreach(var o in anam_prob) {
				obj = o;
				XmlUtil.WriteSerializableElement(xw, obj, "anam_prob", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			if(anam_zpi != null)
			foreach(var o in anam_zpi) {
				obj = o;
				XmlUtil.WriteSerializableElement(xw, obj, "anam_zpi", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			if(anam_vyk != null)
			foreach(var o in anam_vyk) {
				obj = o;
				XmlUtil.WriteSerializableElement(xw, obj, "anam_vyk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			if(anam_oc != null)
			foreach(var o in anam_oc) {
				obj = o;
				XmlUtil.WriteSerializableElement(xw, obj, "anam_oc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			if(anam_inf != null)
			foreach(var o in anam_inf) {
				obj = o;
				XmlUtil.WriteSerializableElement(xw, obj, "anam_inf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			if(anam_infc != null)
			foreach(var o in anam_infc) {
				obj = o;
				XmlUtil.WriteSerializableElement(xw, obj, "anam_infc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			if(anam_rao != null)
			foreach(var o in anam_rao) {
				obj = o;
				XmlUtil.WriteSerializableElement(xw, obj, "anam_rao", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			// A single element is passed on even when it is null. The writer call is given every
			// value as it stands.
			obj = anam_sa;
			XmlUtil.WriteSerializableElement(xw, obj, "anam_sa", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			if(anam_aba != null)
			foreach(var o in anam_aba) {
				obj = o;
				XmlUtil.WriteSerializableElement(xw, obj, "anam_aba", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			if(anam_abk != null)
			foreach(var o in anam_abk) {
				obj = o;
				XmlUtil.WriteSerializableElement(xw, obj, "anam_abk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			if(anam_abd != null)
			foreach(var o in anam_abd) {
				obj = o;
				XmlUtil.WriteSerializableElement(xw, obj, "anam_abd", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			}
			obj = anam_abj;
			XmlUtil.WriteSerializableElement(xw, obj, "anam_abj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obj = garant_dat;
			XmlUtil.WriteSerializableElement(xw, obj, "garant_dat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obj = autor;
			XmlUtil.WriteSerializableElement(xw, obj, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obj = dat_ab;
			XmlUtil.WriteSerializableElement(xw, obj, "dat_ab", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obj = iid;
			XmlUtil.WriteSerializableElement(xw, obj, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			obj = anAny;
			XmlUtil.WriteSerializableElement(xw, obj, "anAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		/// <summary>
		/// Serialize writes only the children, so this method wraps them in an anfType element in
		/// the ds_ip namespace. Serialize on its own suits a caller that writes its own wrapping
		/// element.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("anfType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Reads one element with its children in a fixed order. Each repeated element consumes
		/// every consecutive sibling with its name.
		/// </summary>
		public static anfType Deserialize(XmlReaderEx xr) {
			// Only the first attribute is checked. Namespace declarations and XML Schema instance
			// attributes are allowed. Any other attribute is recorded on the reader rather than
			// thrown, and parsing goes on.
			if(xr.MoveToFirstAttribute()) {
				if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") {
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2763 });
				}
			}
			// The default constructor is used, so lists exist even for an empty element.
			var t = new anfType();
			// MoveToElement returns from the attribute to the element, so IsEmptyElement below
			// describes the element itself.
			xr.MoveToElement();
			if(!xr.IsEmptyElement) {
				// The depth of this element is kept for the recovery loop, which reads until it is
				// back at this level.
				var xrDepth = xr.Depth;
				xr.ObjectParsingStart(t);
				// Read steps from the start tag onto the first child node.
				xr.Read();

				// Each list is built locally and assigned only when it is complete, replacing the
				// empty list from the constructor, so the setter reparents all its items in one
				// pass. The loop stops at the first node that is not this element.
				var list7 = new BindingList<anam_probType>();
				while(anam_probType.CanDeserialize(xr, "anam_prob", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					list7.Add(anam_probType.Deserialize(xr));
				t.anam_prob = list7;

				var list8 = new BindingList<anam_zpiType>();
				while(anam_zpiType.CanDeserialize(xr, "anam_zpi", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					list8.Add(anam_zpiType.Deserialize(xr));
				t.anam_zpi = list8;

				var list9 = new BindingList<anam_vykType>();
				while(anam_vykType.CanDeserialize(xr, "anam_vyk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					list9.Add(anam_vykType.Deserialize(xr));
				t.anam_vyk = list9;

				var list10 = new BindingList<anam_ocType>();
				while(anam_ocType.CanDeserialize(xr, "anam_oc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					list10.Add(anam_ocType.Deserialize(xr));
				t.anam_oc = list10;

				var list11 = new BindingList<anam_infType>();
				while(anam_infType.CanDeserialize(xr, "anam_inf", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					list11.Add(anam_infType.Deserialize(xr));
				t.anam_inf = list11;

				var list12 = new BindingList<anam_infcType>();
				while(anam_infcType.CanDeserialize(xr, "anam_infc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					list12.Add(anam_infcType.Deserialize(xr));
				t.anam_infc = list12;

				var list13 = new BindingList<anam_raoType>();
				while(anam_raoType.CanDeserialize(xr, "anam_rao", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					list13.Add(anam_raoType.Deserialize(xr));
				t.anam_rao = list13;

				// A single element is read at most once. Example: with two anam_sa elements in a
				// row, the first is read, and the second matches none of the later checks and is
				// reported as unexpected at the end.
				if(anam_saType.CanDeserialize(xr, "anam_sa", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					t.anam_sa = anam_saType.Deserialize(xr);

				var list15 = new BindingList<anam_abaType>();
				while(anam_abaType.CanDeserialize(xr, "anam_aba", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					list15.Add(anam_abaType.Deserialize(xr));
				t.anam_aba = list15;

				var list16 = new BindingList<anam_abkType>();
				while(anam_abkType.CanDeserialize(xr, "anam_abk", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					list16.Add(anam_abkType.Deserialize(xr));
				t.anam_abk = list16;

				var list17 = new BindingList<anam_abdType>();
				while(anam_abdType.CanDeserialize(xr, "anam_abd", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					list17.Add(anam_abdType.Deserialize(xr));
				t.anam_abd = list17;

				// anam_abj comes after the three anam_ab lists. Example: an anam_abj placed before
				// anam_aba is read here, but the anam_aba after it then matches nothing and ends
				// in the unexpected-node path.
				if(anam_abjType.CanDeserialize(xr, "anam_abj", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					t.anam_abj = anam_abjType.Deserialize(xr);

				// The last five singles use types from two namespaces, but all of them are matched
				// in the ds_ip namespace as children of this element.
				if(urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType.CanDeserialize(xr, "garant_dat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					t.garant_dat = urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType.Deserialize(xr);

				if(urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					t.autor = urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);

				if(urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_ab", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					t.dat_ab = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);

				if(iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					t.iid = iidType.Deserialize(xr);

				// After the last optional child the reader should be on this element's end tag.
				// Example: for children anam_sa then anam_prob, anam_sa is read, every later check
				// fails on anam_prob, and the recovery below is taken.
				if(urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "anAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					t.anAny = urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);


				// Anything left after the known children, such as an element out of sequence, is
				// recorded. The reader then skips forward until it is back at this element's
				// depth.
				if(xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2763 });
					while(xr.Read() && xr.Depth != xrDepth); // try to recover
				}
			}
			else
				xr.ObjectParsingStart(t);
			// This moves past the end tag, or past the empty element, so the caller continues at
			// the next sibling.
			xr.Read();
			// ObjectParsingEnd runs after the final Read. The empty and the non-empty paths both
			// pair it with the ObjectParsingStart call above.
			xr.ObjectParsingEnd(t);
			return t;
		}
		/// <summary>
		/// Matches only a start tag with the given local name and namespace. An end tag or a text
		/// node returns false, which is what ends the list loops in Deserialize.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// calledFromDerived suppresses the before and after hooks, so they run once when a
		/// subclass validates its base part.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// The hooks bracket the child checks: OnBeforeValidate runs first, and ctx.Validate on
			// this block runs only after every child has been validated.
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			// Children are validated in schema sequence order, so reported problems come out in
			// document order.
			ValidateAnam_prob(ctx, path);
			ValidateAnam_zpi(ctx, path);
			ValidateAnam_vyk(ctx, path);
			ValidateAnam_oc(ctx, path);
			ValidateAnam_inf(ctx, path);
			ValidateAnam_infc(ctx, path);
			ValidateAnam_rao(ctx, path);
			ValidateAnam_sa(ctx, path);
			ValidateAnam_aba(ctx, path);
			ValidateAnam_abk(ctx, path);
			ValidateAnam_abd(ctx, path);
			ValidateAnam_abj(ctx, path);
			ValidateGarant_dat(ctx, path);
			ValidateAutor(ctx, path);
			ValidateDat_ab(ctx, path);
			ValidateIid(ctx, path);
			ValidateAnAny(ctx, path);
			if(!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateAnam_prob(ValidationContext ctx, string path = null) {
			// A null or empty list produces nothing, so the path is not extended.
			if(anam_prob != null && anam_prob.Count() > 0) {
				var i = 0;
				// A null path gives a child path with no leading slash. Example: null gives
				// "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_prob[1]", while "a" gives the same step
				// after "a/". This is the XPath 3.0 braced URI-qualified name form.
				path = path == null ? "" : path + "/";
				// Each item is validated as a named, non-derived node, so its own before and after
				// hooks run.
				foreach(var o in anam_prob) {
					// The path uses a 1-based position while the index argument is 0-based.
					// Example: the first item gets "anam_prob[1]" and index 0.
					o.Validate(ctx, path + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_prob[" + (i+1) + "]", false, false, i);
					++i;
				}
			}
		}

		public void ValidateAnam_zpi(ValidationContext ctx, string path = null) {
			if(anam_zpi != null && anam_zpi.Count() > 0) {
				var i = 0;
				path = path == null ? "" : path + "/";
				foreach(var o in anam_zpi) {
					o.Validate(ctx, path + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_zpi[" + (i+1) + "]", false, false, i);
					++i;
				}
			}
		}

		public void ValidateAnam_vyk(ValidationContext ctx, string path = null) {
			if(anam_vyk != null && anam_vyk.Count() > 0) {
				var i = 0;
				path = path == null ? "" : path + "/";
				foreach(var o in anam_vyk) {
					o.Validate(ctx, path + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_vyk[" + (i+1) + "]", false, false, i);
					++i;
				}
			}
		}

		public void ValidateAnam_oc(ValidationContext ctx, string path = null) {
			if(anam_oc != null && anam_oc.Count() > 0) {
				var i = 0;
				path = path == null ? "" : path + "/";
				foreach(var o in anam_oc) {
					o.Validate(ctx, path + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_oc[" + (i+1) + "]", false, false, i);
					++i;
				}
			}
		}

		public void ValidateAnam_inf(ValidationContext ctx, string path = null) {
			if(anam_inf != null && anam_inf.Count() > 0) {
				var i = 0;
				path = path == null ? "" : path + "/";
				foreach(var o in anam_inf) {
					o.Validate(ctx, path + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_inf[" + (i+1) + "]", false, false, i);
					++i;
				}
			}
		}

		public void ValidateAnam_infc(ValidationContext ctx, string path = null) {
			if(anam_infc != null && anam_infc.Count() > 0) {
				var i = 0;
				path = path == null ? "" : path + "/";
				foreach(var o in anam_infc) {
					o.Validate(ctx, path + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_infc[" + (i+1) + "]", false, false, i);
					++i;
				}
			}
		}

		public void ValidateAnam_rao(ValidationContext ctx, string path = null) {
			if(anam_rao != null && anam_rao.Count() > 0) {
				var i = 0;
				path = path == null ? "" : path + "/";
				foreach(var o in anam_rao) {
					o.Validate(ctx, path + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_rao[" + (i+1) + "]", false, false, i);
					++i;
				}
			}
		}

		public void ValidateAnam_sa(ValidationContext ctx, string path = null) {
			if(anam_sa != null) {
				// A single element gets no position in brackets, and its index is always 0.
				anam_sa.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_sa", false, false, 0);
			}
		}

		public void ValidateAnam_aba(ValidationContext ctx, string path = null) {
			if(anam_aba != null && anam_aba.Count() > 0) {
				var i = 0;
				path = path == null ? "" : path + "/";
				foreach(var o in anam_aba) {
					o.Validate(ctx, path + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_aba[" + (i+1) + "]", false, false, i);
					++i;
				}
			}
		}

		public void ValidateAnam_abk(ValidationContext ctx, string path = null) {
			if(anam_abk != null && anam_abk.Count() > 0) {
				var i = 0;
				path = path == null ? "" : path + "/";
				foreach(var o in anam_abk) {
					o.Validate(ctx, path + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_abk[" + (i+1) + "]", false, false, i);
					++i;
				}
			}
		}

		public void ValidateAnam_abd(ValidationContext ctx, string path = null) {
			if(anam_abd != null && anam_abd.Count() > 0) {
				var i = 0;
				path = path == null ? "" : path + "/";
				foreach(var o in anam_abd) {
					o.Validate(ctx, path + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_abd[" + (i+1) + "]", false, false, i);
					++i;
				}
			}
		}

		public void ValidateAnam_abj(ValidationContext ctx, string path = null) {
			if(anam_abj != null) {
				anam_abj.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anam_abj", false, false, 0);
			}
		}

		public void ValidateGarant_dat(ValidationContext ctx, string path = null) {
			if(garant_dat != null) {
				// garant_dat, autor and dat_ab get the same ds_ip-qualified path step as the other
				// children, although their types are declared in another namespace.
				garant_dat.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}garant_dat", false, false, 0);
			}
		}

		public void ValidateAutor(ValidationContext ctx, string path = null) {
			if(autor != null) {
				autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", false, false, 0);
			}
		}

		public void ValidateDat_ab(ValidationContext ctx, string path = null) {
			if(dat_ab != null) {
				dat_ab.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_ab", false, false, 0);
			}
		}

		public void ValidateIid(ValidationContext ctx, string path = null) {
			if(iid != null) {
				iid.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", false, false, 0);
			}
		}

		public void ValidateAnAny(ValidationContext ctx, string path = null) {
			if(anAny != null) {
				anAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}anAny", false, false, 0);
			}
		}




		/// <summary>
		/// Returns dest, so the list copies below can use the call directly inside Select.
		/// </summary>
		public anfType CopyTo(anfType dest, MappingContext ctx) {
			// The guard stops on a destination already being filled, which ends cycles through
			// shared instances.
			if(!ctx.DestInstances.Add(dest)) return dest; // prevent infinite recursion in cyclic references
			// An empty or null source list leaves the destination's list as it was. An absent
			// single element, by contrast, clears the destination's value below.
			if(anam_prob != null && anam_prob.Any())
				dest.anam_prob = anam_prob.Select(o => o.CopyTo(ctx.GetInstance<anam_probType>(o), ctx)).ToBindingList();
			if(anam_zpi != null && anam_zpi.Any())
				dest.anam_zpi = anam_zpi.Select(o => o.CopyTo(ctx.GetInstance<anam_zpiType>(o), ctx)).ToBindingList();
			if(anam_vyk != null && anam_vyk.Any())
				dest.anam_vyk = anam_vyk.Select(o => o.CopyTo(ctx.GetInstance<anam_vykType>(o), ctx)).ToBindingList();
			if(anam_oc != null && anam_oc.Any())
				dest.anam_oc = anam_oc.Select(o => o.CopyTo(ctx.GetInstance<anam_ocType>(o), ctx)).ToBindingList();
			if(anam_inf != null && anam_inf.Any())
				dest.anam_inf = anam_inf.Select(o => o.CopyTo(ctx.GetInstance<anam_infType>(o), ctx)).ToBindingList();
			if(anam_infc != null && anam_infc.Any())
				dest.anam_infc = anam_infc.Select(o => o.CopyTo(ctx.GetInstance<anam_infcType>(o), ctx)).ToBindingList();
			if(anam_rao != null && anam_rao.Any())
				dest.anam_rao = anam_rao.Select(o => o.CopyTo(ctx.GetInstance<anam_raoType>(o), ctx)).ToBindingList();
			// Each single value is copied into an instance the context supplies for that source
			// value. The result is assigned through the setter, which reparents it to dest and
			// raises a notification on dest.
			if(anam_sa != null)
				dest.anam_sa = anam_sa.CopyTo(ctx.GetInstance<anam_saType>(anam_sa), ctx);
			else
				dest.anam_sa = null;
			if(anam_aba != null && anam_aba.Any())
				dest.anam_aba = anam_aba.Select(o => o.CopyTo(ctx.GetInstance<anam_abaType>(o), ctx)).ToBindingList();
			if(anam_abk != null && anam_abk.Any())
				dest.anam_abk = anam_abk.Select(o => o.CopyTo(ctx.GetInstance<anam_abkType>(o), ctx)).ToBindingList();
			if(anam_abd != null && anam_abd.Any())
				dest.anam_abd = anam_abd.Select(o => o.CopyTo(ctx.GetInstance<anam_abdType>(o), ctx)).ToBindingList();
			if(anam_abj != null)
				dest.anam_abj = anam_abj.CopyTo(ctx.GetInstance<anam_abjType>(anam_abj), ctx);
			else
				dest.anam_abj = null;
			if(garant_dat != null)
				dest.garant_dat = garant_dat.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType>(garant_dat), ctx);
			else
				dest.garant_dat = null;
			if(autor != null)
				dest.autor = autor.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(autor), ctx);
			else
				dest.autor = null;
			if(dat_ab != null)
				dest.dat_ab = dat_ab.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_ab), ctx);
			else
				dest.dat_ab = null;
			if(iid != null)
				dest.iid = iid.CopyTo(ctx.GetInstance<iidType>(iid), ctx);
			else
				dest.iid = null;
			// anAny is copied like any other single value. After it, every child has been handled.
			if(anAny != null)
				dest.anAny = anAny.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(anAny), ctx);
			else
				dest.anAny = null;
			// Runs after every child is copied, so the hook sees a complete destination.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// The copy gets a fresh mapping context, so shared instances are shared only within this
		/// one clone.
		/// </summary>
		public object Clone() {
			// The destination comes from the default constructor. Source lists that are empty or
			// null therefore leave the clone with its own empty lists rather than sharing the
			// source's lists.
			return CopyTo(new anfType(), new MappingContext());
		}

		/// <summary>
		/// Returns dest unchanged because this type has no atomic values of its own to copy.
		/// </summary>
		public anfType CopyToAtomic(anfType dest) {
			return dest;
		}



		public override string ToString() {
			// Each list becomes its items' texts joined by ", ". Each single value becomes its
			// text, or empty when it is null, because concatenating null with a string gives an
			// empty string.
			var texts = new string[] { 
				anam_prob == null ? "" : anam_prob.Select(o => o+"").Join(", "),
				anam_zpi == null ? "" : anam_zpi.Select(o => o+"").Join(", "),
				anam_vyk == null ? "" : anam_vyk.Select(o => o+"").Join(", "),
				anam_oc == null ? "" : anam_oc.Select(o => o+"").Join(", "),
				anam_inf == null ? "" : anam_inf.Select(o => o+"").Join(", "),
				anam_infc == null ? "" : anam_infc.Select(o => o+"").Join(", "),
				anam_rao == null ? "" : anam_rao.Select(o => o+"").Join(", "),
				anam_sa + "",
				anam_aba == null ? "" : anam_aba.Select(o => o+"").Join(", "),
				anam_abk == null ? "" : anam_abk.Select(o => o+"").Join(", "),
				anam_abd == null ? "" : anam_abd.Select(o => o+"").Join(", "),
				anam_abj + "",
				garant_dat + "",
				autor + "",
				dat_ab + "",
				iid + "",
				anAny + ""
			};
			// Empty parts are dropped, so absent elements leave no stray separators.
			return texts.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Builds a node for this block with one child node for each present element, recursing
		/// through each child's ToNode with the same context.
		/// </summary>
		public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
			// Without a context a new one is made, so loop detection covers only this call and the
			// children it reaches.
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null)
				_n = new Node() { Name = "anfType" };
			Node n;
			// An instance already mapped in this traversal is not walked again. Its existing
			// children are attached instead, which stops cycles.
			if(ctx.TryGetNode(this, out n)) { // loop
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			// This block is registered before its children are walked, so a child path that leads
			// back here is caught by the check above.
			ctx.AddNode(this, _n);
			if(anam_prob != null) {
				var index = 0;
				// OfType skips null items. The index still counts only the items emitted, starting
				// at 0.
				foreach(var o in anam_prob.OfType<ITree>()) {
					// A list child carries its position in Index, with MinOccurs 0 and MaxOccurs
					// int.MaxValue. Single children use 0 and 1 instead.
					_n.Add(o.ToNode(new Node{ Name = "anam_prob", Label = @"zdravotní problémy", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBFH.htm", Description = @"pokyny: každý problém samostatně, volá se opakovaně", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					++index;
				}
			}
			if(anam_zpi != null) {
				var index = 0;
				foreach(var o in anam_zpi.OfType<ITree>()) {
					_n.Add(o.ToNode(new Node{ Name = "anam_zpi", Label = @"zdravotní pomůcky a implantáty", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBFI.htm", Description = @"pokyny: každý prostředek samostatně, volá se opakovaně; mapování na datový blok: uniz", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					++index;
				}
			}
			if(anam_vyk != null) {
				var index = 0;
				foreach(var o in anam_vyk.OfType<ITree>()) {
					_n.Add(o.ToNode(new Node{ Name = "anam_vyk", Label = @"významné výkony", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBFJ.htm", Description = @"pokyny: každý výkon samostatně, volá se opakovaně; mapování na datový blok chv", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					++index;
				}
			}
			if(anam_oc != null) {
				var index = 0;
				foreach(var o in anam_oc.OfType<ITree>()) {
					_n.Add(o.ToNode(new Node{ Name = "anam_oc", Label = @"očkování", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBFK.htm", Description = @"pokyny: každé očkování samostatně, volá se opakovaně; mapování na datový blok ocz", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					++index;
				}
			}
			if(anam_inf != null) {
				var index = 0;
				foreach(var o in anam_inf.OfType<ITree>()) {
					_n.Add(o.ToNode(new Node{ Name = "anam_inf", Label = @"infekční kontakty", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBFL.htm", Description = @"pokyny: každý kontakt samostatně, volá se opakovaně", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					++index;
				}
			}
			if(anam_infc != null) {
				var index = 0;
				foreach(var o in anam_infc.OfType<ITree>()) {
					_n.Add(o.ToNode(new Node{ Name = "anam_infc", Label = @"cestovatelská anamnéza", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBFM.htm", Description = @"pokyny: každá cesta samostatně, volá se opakovaně", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					++index;
				}
			}
			if(anam_rao != null) {
				var index = 0;
				foreach(var o in anam_rao.OfType<ITree>()) {
					_n.Add(o.ToNode(new Node{ Name = "anam_rao", Label = @"příbuzné osoby", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBFN.htm", Description = @"pokyny: každá osoba samostatně, volá se opakovaně", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					++index;
				}
			}
			// A single child is added only when present, and it gets no Index.
			if(anam_sa != null)
				_n.Add(anam_sa.ToNode(new Node { Name = "anam_sa", Label = @"sociální anamnéza", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBFO.htm", Description = @"pokyny: jednorázově Zahrnuje: společenské uplatnění vzdělání bydlení rodinnou situaci", ValueObj = anam_sa, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if(anam_aba != null) {
				var index = 0;
				foreach(var o in anam_aba.OfType<ITree>()) {
					_n.Add(o.ToNode(new Node{ Name = "anam_aba", Label = @"alkohol", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBFP.htm", Description = @"pokyny: může být více záznamů pro více období", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					++index;
				}
			}
			if(anam_abk != null) {
				var index = 0;
				foreach(var o in anam_abk.OfType<ITree>()) {
					_n.Add(o.ToNode(new Node{ Name = "anam_abk", Label = @"kouření", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBFQ.htm", Description = @"pokyny: může být více záznamů pro více období", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					++index;
				}
			}
			if(anam_abd != null) {
				var index = 0;
				foreach(var o in anam_abd.OfType<ITree>()) {
					_n.Add(o.ToNode(new Node{ Name = "anam_abd", Label = @"drogy", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBFR.htm", Description = @"pokyny: může být více záznamů pro více období", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					++index;
				}
			}
			if(anam_abj != null)
				_n.Add(anam_abj.ToNode(new Node { Name = "anam_abj", Label = @"jiné závislosti", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZBFS.htm", Description = @"pokyny: jednorázově", ValueObj = anam_abj, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if(garant_dat != null)
				_n.Add(garant_dat.ToNode(new Node { Name = "garant_dat", Label = @"garant ručící za správnost dat odesílaných jinému systému", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm", Description = @"pokyny: převzato z bloku <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAW.htm"">an</a> - anamnéza souhrnná neformalizovaná; fakultativní", ValueObj = garant_dat, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if(autor != null)
				_n.Add(autor.ToNode(new Node { Name = "autor", Label = @"autor odpovědný za obsah", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", Description = @"pokyny: kdo vytvořil, nebo autor poslední úpravy; převzato z bloku <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAW.htm"">an</a> - anamnéza souhrnná neformalizovaná", ValueObj = autor, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if(dat_ab != null)
				_n.Add(dat_ab.ToNode(new Node { Name = "dat_ab", Label = @"datum a čas aktualizace anamnézy společné", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = @"pokyny: převzato z bloku <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAW.htm"">an</a> - anamnéza souhrnná neformalizovaná; fakultativní", ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if(iid != null)
				_n.Add(iid.ToNode(new Node { Name = "iid", Label = @"instance identifikátor", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description = @"pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", ValueObj = iid, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if(anAny != null)
				_n.Add(anAny.ToNode(new Node { Name = "anAny", Label = @"firemní blok", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", ValueObj = anAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			// ValueObj is set last so that it points to this block even when the caller passed in
			// its own node.
			_n.ValueObj = this;
			return _n;
		}
	}

}
