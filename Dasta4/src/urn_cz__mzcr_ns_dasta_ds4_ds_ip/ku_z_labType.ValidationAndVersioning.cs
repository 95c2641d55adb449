/*
 * Checks the length and pattern limits of several string attributes of ku_z_labType and applies
 * versioning actions that change its members by path. It also exposes block and access-control
 * state that is kept out of XML serialization and database mapping. Each Validate method reports
 * breaches by adding violations to the ValidationContext instead of throwing, and the methods are
 * independent of each other, so they can run in any order. ProcessDocumentAction picks the member
 * to change from the action's Path, and the kind of change from its ActionKind.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
    public partial class ku_z_labType {

        /// <summary>
        /// A null attribute is skipped. Otherwise its length is compared with the inclusive range 1
        /// to 55, and a MinLength or MaxLength violation is added to ctx. For example, a
        /// 60-character value adds one MaxLength violation with limit "55" and actual 60. No length
        /// is both below 1 and above 55, so one call adds at most one violation.
        /// </summary>
        public void ValidateVyrobce_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.vyrobce_text != null)) {
                if ((this.vyrobce_text.Length < 1)) {
                    // The reported path is the caller's prefix with the attribute selector
                    // appended. A null path adds nothing to the concatenation, which leaves just
                    // the selector.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@vyrobce_text]"), "MinLength", "1", this.vyrobce_text.Length, this.vyrobce_text) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1888
                            });
                }
                if ((this.vyrobce_text.Length > 55)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@vyrobce_text]"), "MaxLength", "55", this.vyrobce_text.Length, this.vyrobce_text) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1888
                            });
                }
            }
        }

        /// <summary>
        /// Uses the same scheme as ValidateVyrobce_text, with an allowed range of 1 to 8. For
        /// example, a 9-character Set_klic adds one MaxLength violation with actual 9.
        /// </summary>
        public void ValidateSet_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.Set_klic != null)) {
                if ((this.Set_klic.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@set_klic]"), "MinLength", "1", this.Set_klic.Length, this.Set_klic) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1889
                            });
                }
                if ((this.Set_klic.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@set_klic]"), "MaxLength", "8", this.Set_klic.Length, this.Set_klic) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1889
                            });
                }
            }
        }

        /// <summary>
        /// Allows 1 to 55 characters, the same limits as vyrobce_text. A 56-character Set_text adds
        /// a MaxLength violation carrying 56.
        /// </summary>
        public void ValidateSet_text(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.Set_text != null)) {
                if ((this.Set_text.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@set_text]"), "MinLength", "1", this.Set_text.Length, this.Set_text) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1890
                            });
                }
                if ((this.Set_text.Length > 55)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@set_text]"), "MaxLength", "55", this.Set_text.Length, this.Set_text) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1890
                            });
                }
            }
        }

        /// <summary>
        /// There is no length rule for duverne, only a pattern check. Values such as "a", "AN" or
        /// "Y" fail it and add one Pattern violation.
        /// </summary>
        public void ValidateDuverne(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.duverne != null)) {
                // Singleline changes only how '.' matches, and the pattern contains none. The
                // match is case-sensitive, so "a" does not count as "A".
                if ((System.Text.RegularExpressions.Regex.IsMatch(this.duverne, "^(A|N)$", System.Text.RegularExpressions.RegexOptions.Singleline) != true)) {
                    // Unlike the length checks, this violation reports the raw string both as the
                    // actual value and as the offending value.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@duverne]"), "Pattern", "@\"^(A|N)$\"", this.duverne, this.duverne) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1891
                            });
                }
            }
        }

        /// <summary>
        /// Allows 1 to 64 characters. For example, a 65-character id_lis yields one MaxLength
        /// violation with actual 65.
        /// </summary>
        public void ValidateId_lis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.id_lis != null)) {
                if ((this.id_lis.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@id_lis]"), "MinLength", "1", this.id_lis.Length, this.id_lis) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1892
                            });
                }
                if ((this.id_lis.Length > 64)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@id_lis]"), "MaxLength", "64", this.id_lis.Length, this.id_lis) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1892
                            });
                }
            }
        }

        /// <summary>
        /// Allows 1 to 40 characters. A 41-character id_lo_is adds one MaxLength violation.
        /// </summary>
        public void ValidateId_lo_is(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.id_lo_is != null)) {
                if ((this.id_lo_is.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@id_lo_is]"), "MinLength", "1", this.id_lo_is.Length, this.id_lo_is) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1893
                            });
                }
                if ((this.id_lo_is.Length > 40)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@id_lo_is]"), "MaxLength", "40", this.id_lo_is.Length, this.id_lo_is) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1893
                            });
                }
            }
        }

        /// <summary>
        /// Allows 1 to 8 characters, the same range as Set_klic. A 9-character typ_obalu yields a
        /// MaxLength violation.
        /// </summary>
        public void ValidateTyp_obalu(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.typ_obalu != null)) {
                if ((this.typ_obalu.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ_obalu]"), "MinLength", "1", this.typ_obalu.Length, this.typ_obalu) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1894
                            });
                }
                if ((this.typ_obalu.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@typ_obalu]"), "MaxLength", "8", this.typ_obalu.Length, this.typ_obalu) {
                                XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
                                XsdLineNr = 1894
                            });
                }
            }
        }

		/// <summary>
		/// Backing field for Block. Nothing here initializes it, so Block reads null until a value
		/// is assigned.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
		/// <summary>
		/// Excluded from both XML serialization and database mapping; it only exposes the _block
		/// field.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
		{
			get { return _block; }
			set { _block = value; }
		}

		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			// The instance is created on the first read and cached in the backing field, so every
			// later read returns the same object and callers change it in place. There is no
			// setter, so this getter never returns null.
			get { return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			// Uses the same lazy pattern with its own backing field, so the current and previous
			// access controls are never the same object unless the fields are assigned directly.
			get { return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null Path matches no case and ends in the default branch, so the action is
			// ignored. A null action throws NullReferenceException here.
			var path = action.Path ?? "";
			switch (path)
			{
				// This branch shows how object-valued members are handled. Delete nulls the
				// member, set replaces it with an object built from the action by
				// UtilIVersioned.GetValue, and update applies ChildBlocks to the existing instance
				// in place. Any other kind throws. The same pattern repeats for dat_zt, dat_pl,
				// dat_vv, autor, odeslal, text, _choice_0 and kuzlabAny.
				case "dat_du":
					if (action.ActionKind == "delete") 
						this.dat_du = null;
					else if (action.ActionKind == "set")
						this.dat_du = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action);
					else if(action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType>(action.ChildBlocks, this.dat_du);
					else
						throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				// dat_zt, dat_pl and dat_vv share the generic type dat_xxType, so each differs
				// only in which field is read or written.
				case "dat_zt":
					if (action.ActionKind == "delete") 
						this.dat_zt = null;
					else if (action.ActionKind == "set")
						this.dat_zt = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
					else if(action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_zt);
					else
						throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "dat_pl":
					if (action.ActionKind == "delete") 
						this.dat_pl = null;
					else if (action.ActionKind == "set")
						this.dat_pl = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
					else if(action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_pl);
					else
						throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "dat_vv":
					if (action.ActionKind == "delete") 
						this.dat_vv = null;
					else if (action.ActionKind == "set")
						this.dat_vv = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
					else if(action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_vv);
					else
						throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "duverne":
					// String members do not read ActionKind. Whatever the kind, delete included,
					// the member is overwritten with action.Value._choice_0.StringValue, so the
					// action must carry a Value.
					this.duverne = action.Value._choice_0.StringValue;
					break;
				case "autor":
					if (action.ActionKind == "delete") 
						this.autor = null;
					else if (action.ActionKind == "set")
						this.autor = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action);
					else if(action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, this.autor);
					else
						throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "akreditace":
					this.akreditace = action.Value._choice_0.StringValue;
					break;
				case "akreditace_t":
					this.akreditace_t = action.Value._choice_0.StringValue;
					break;
				case "odeslal":
					if (action.ActionKind == "delete") 
						this.odeslal = null;
					else if (action.ActionKind == "set")
						this.odeslal = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.odeslalType>(action);
					else if(action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.odeslalType>(action.ChildBlocks, this.odeslal);
					else
						throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "id_jrc":
					this.id_jrc = action.Value._choice_0.StringValue;
					break;
				// sci is a collection and accepts insert, update and delete. Any other kind
				// reaches break and leaves sci unchanged, whereas object members throw on an
				// unknown kind.
				case "sci":
					if (action.ActionKind == "insert")
					{
						// Insert appends every item that GetValues builds from the action and
						// keeps the existing items. No check against items with the same klic_nclp
						// is made here.
						LinqUtil.AddRange<sciType>(sci, UtilIVersioned.GetValues<sciType>(action));
					}
					else if (action.ActionKind == "update")
					{
						// Update applies the child blocks to the item of sci found by the action's
						// key; the sci reference itself stays.
						UtilIVersioned.ApplyChanges<sciType>(action.ChildBlocks, LinqUtil.GetValue<sciType, string>(sci, action.Key, x => x.klic_nclp ?? ""));
					}
					else if (action.ActionKind == "delete")
					{
						// The item is found by matching action.Key against each item's klic_nclp.
						// The selector replaces a null klic_nclp before the comparison, so it
						// never yields null.
						var itemToDelete = LinqUtil.GetValue<sciType, string>(sci, action.Key, x => x.klic_nclp ?? "");
						sci.Remove(itemToDelete);
					}
					break;
				case "vyrobce_klic":
					this.vyrobce_klic = action.Value._choice_0.StringValue;
					break;
				case "vyrobce_text":
					this.vyrobce_text = action.Value._choice_0.StringValue;
					break;
				case "set_klic":
					this.Set_klic = action.Value._choice_0.StringValue;
					break;
				case "set_text":
					this.Set_text = action.Value._choice_0.StringValue;
					break;
				case "syst_klic":
					this.syst_klic = action.Value._choice_0.StringValue;
					break;
				case "komp_klic":
					this.komp_klic = action.Value._choice_0.StringValue;
					break;
				case "syst_sp_klic":
					this.syst_sp_klic = action.Value._choice_0.StringValue;
					break;
				case "syst_sp_text":
					this.syst_sp_text = action.Value._choice_0.StringValue;
					break;
				case "subsp_text":
					this.subsp_text = action.Value._choice_0.StringValue;
					break;
				case "ziskmat_klic":
					this.ziskmat_klic = action.Value._choice_0.StringValue;
					break;
				case "ziskmat_text":
					this.ziskmat_text = action.Value._choice_0.StringValue;
					break;
				case "klic_nclp_o":
					this.klic_nclp_o = action.Value._choice_0.StringValue;
					break;
				case "nazev_lclp":
					this.nazev_lclp = action.Value._choice_0.StringValue;
					break;
				case "typ_cispol":
					this.typ_cispol = action.Value._choice_0.StringValue;
					break;
				case "typpol_fh":
					this.typpol_fh = action.Value._choice_0.StringValue;
					break;
				case "nahrad_vys":
					this.nahrad_vys = action.Value._choice_0.StringValue;
					break;
				case "stav_vys":
					this.stav_vys = action.Value._choice_0.StringValue;
					break;
				case "urg_info":
					this.urg_info = action.Value._choice_0.StringValue;
					break;
				case "urg_zprac":
					this.urg_zprac = action.Value._choice_0.StringValue;
					break;
				case "typ_sdel_vys":
					this.typ_sdel_vys = action.Value._choice_0.StringValue;
					break;
				case "ind_vazb_fv":
					this.ind_vazb_fv = action.Value._choice_0.StringValue;
					break;
				case "ind_test_nf":
					this.ind_test_nf = action.Value._choice_0.StringValue;
					break;
				case "spec_proc":
					this.spec_proc = action.Value._choice_0.StringValue;
					break;
				case "kolize":
					this.kolize = action.Value._choice_0.StringValue;
					break;
				case "text":
					if (action.ActionKind == "delete") 
						this.text = null;
					else if (action.ActionKind == "set")
						this.text = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(action);
					else if(action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType>(action.ChildBlocks, this.text);
					else
						throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				// _choice_0 is handled as one unit of the nested type __choiceType_0. Set replaces
				// the whole choice object, while update reaches into it through the action's child
				// blocks.
				case "_choice_0":
					if (action.ActionKind == "delete") 
						this._choice_0 = null;
					else if (action.ActionKind == "set")
						this._choice_0 = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType.__choiceType_0>(action);
					else if(action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType.__choiceType_0>(action.ChildBlocks, this._choice_0);
					else
						throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "id_lis":
					this.id_lis = action.Value._choice_0.StringValue;
					break;
				case "id_lo_is":
					this.id_lo_is = action.Value._choice_0.StringValue;
					break;
				case "typ_obalu":
					this.typ_obalu = action.Value._choice_0.StringValue;
					break;
				case "klic_nclp":
					this.klic_nclp = action.Value._choice_0.StringValue;
					break;
				case "nclp_verze":
					this.nclp_verze = action.Value._choice_0.StringValue;
					break;
				// kuzlabAny follows the object-member pattern with AnyType. Update hands
				// ChildBlocks to the current instance rather than building a new one.
				case "kuzlabAny":
					if (action.ActionKind == "delete") 
						this.kuzlabAny = null;
					else if (action.ActionKind == "set")
						this.kuzlabAny = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
					else if(action.ActionKind == "update")
						UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.kuzlabAny);
					else
						throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				// An unrecognized path is ignored silently, in contrast to an unknown action kind
				// on an object member, which throws.
				default:
					break;
			}
		}

		/// <summary>
		/// This is the untyped entry point. It casts newVersion to ku_z_labType and forwards to the
		/// overload that takes that type.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// The cast makes overload resolution pick the typed overload instead of this method
			// calling itself. An object of another type throws InvalidCastException, while null
			// passes through as a null ku_z_labType.
			return GetActions(ctx, (ku_z_labType)newVersion);
		}
    }
}
#pragma warning restore 1591
