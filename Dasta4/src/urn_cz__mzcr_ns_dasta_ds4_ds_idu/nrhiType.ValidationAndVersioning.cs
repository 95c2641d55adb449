/*
 * Schema checks and change-action handling for nrhiType. Each Validate method checks one field
 * against a length or digit facet and adds a SchemaViolation to the shared ValidationContext,
 * under the caller's path plus the attribute name, so one pass collects every violation instead of
 * stopping at the first. ProcessDocumentAction applies one DocumentActionType to this object by
 * matching its Path character by character: the two list paths insert or delete items, the
 * date-time paths follow delete/set/update, and every other matched path overwrites a single field
 * from action.Value. Block and the two AccessControl properties hold versioning state, with both
 * AccessControl objects created on first read, and GetActions is an object-typed entry that casts
 * and forwards.
 */
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq; // xml ns support
using uri_system = System.Uri;
using System.Text.RegularExpressions;
using System.IO;
using System.Xml.Serialization;
using System.Numerics;
using System.Net.Http;
using System.Xml.Schema;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
  public partial class nrhiType : INativeSerializable, IValidatable, IVersioned<nrhiType>, IProcessActions {

    /// <summary>
    /// Counts the digits of haisoblicej by deleting every non-digit from its string form; more than
    /// one digit is a TotalDigits violation. For 12 the text is "12", two digits, so the violation
    /// records 2; for -5 the sign is stripped and the single digit passes. A null value is skipped,
    /// so the field is optional.
    /// </summary>
    public void ValidateHaisoblicej(ValidationContext ctx, string path = null) {
      if (this.haisoblicej != null) {
        // The attribute suffix is appended to the caller's path; with path null the location is
        // just "[@haisoblicej]", because C# string concatenation treats null as empty.
        if (Regex.Replace(haisoblicej.ToString(), @"\D", string.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@haisoblicej]", "TotalDigits", "1", Regex.Replace(haisoblicej.ToString(), @"\D", string.Empty).Length, haisoblicej) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 119});
      }
    }

    /// <summary>
    /// Same one-digit TotalDigits check as ValidateHaisoblicej, applied to haishrudnik; null is
    /// skipped.
    /// </summary>
    public void ValidateHaishrudnik(ValidationContext ctx, string path = null) {
      if (this.haishrudnik != null) {
        if (Regex.Replace(haishrudnik.ToString(), @"\D", string.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@haishrudnik]", "TotalDigits", "1", Regex.Replace(haishrudnik.ToString(), @"\D", string.Empty).Length, haishrudnik) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 124});
      }
    }

    /// <summary>
    /// Same one-digit TotalDigits check, applied to haisbricho; null is skipped.
    /// </summary>
    public void ValidateHaisbricho(ValidationContext ctx, string path = null) {
      if (this.haisbricho != null) {
        if (Regex.Replace(haisbricho.ToString(), @"\D", string.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@haisbricho]", "TotalDigits", "1", Regex.Replace(haisbricho.ToString(), @"\D", string.Empty).Length, haisbricho) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 129});
      }
    }

    /// <summary>
    /// Same one-digit TotalDigits check, applied to haiskoncetiny; null is skipped.
    /// </summary>
    public void ValidateHaiskoncetiny(ValidationContext ctx, string path = null) {
      if (this.haiskoncetiny != null) {
        if (Regex.Replace(haiskoncetiny.ToString(), @"\D", string.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@haiskoncetiny]", "TotalDigits", "1", Regex.Replace(haiskoncetiny.ToString(), @"\D", string.Empty).Length, haiskoncetiny) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 134});
      }
    }

    /// <summary>
    /// Same one-digit TotalDigits check, applied to haispovrch; null is skipped.
    /// </summary>
    public void ValidateHaispovrch(ValidationContext ctx, string path = null) {
      if (this.haispovrch != null) {
        if (Regex.Replace(haispovrch.ToString(), @"\D", string.Empty).Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@haispovrch]", "TotalDigits", "1", Regex.Replace(haispovrch.ToString(), @"\D", string.Empty).Length, haispovrch) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 139});
      }
    }

    /// <summary>
    /// hdatnar has no facet to test, so the only possible violation is its absence, reported as
    /// Required.
    /// </summary>
    public void ValidateHdatnar(ValidationContext ctx, string path = null) {
      if (this.hdatnar != null) {
      } else ctx.AddViolation(new SchemaViolation(path + "[@hdatnar]", "Required") {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 144});
    }

    /// <summary>
    /// hpohl is required and at most one character long: null gives Required, a two-character value
    /// gives MaxLength with actual length 2, and an empty string passes both checks.
    /// </summary>
    public void ValidateHpohl(ValidationContext ctx, string path = null) {
      if (this.hpohl != null) {
        if (hpohl.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@hpohl]", "MaxLength", "1", this.hpohl.Length, this.hpohl) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 145});
      } else ctx.AddViolation(new SchemaViolation(path + "[@hpohl]", "Required") {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 145});
    }

    /// <summary>
    /// jmeno is optional, but when present it must be 1 to 50 characters long. An empty string
    /// fails MinLength with actual 0, and a 51-character value fails MaxLength. No length can trip
    /// both checks.
    /// </summary>
    public void ValidateJmeno(ValidationContext ctx, string path = null) {
      if (this.jmeno != null) {
        if (jmeno.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@jmeno]", "MinLength", "1", this.jmeno.Length, this.jmeno) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 146});
        if (jmeno.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@jmeno]", "MaxLength", "50", this.jmeno.Length, this.jmeno) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 146});
      }
    }

    /// <summary>
    /// prijmeni follows the same rules as jmeno: null is allowed, otherwise the length must be 1 to
    /// 50, and each bound reports its own violation.
    /// </summary>
    public void ValidatePrijmeni(ValidationContext ctx, string path = null) {
      if (this.prijmeni != null) {
        if (prijmeni.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@prijmeni]", "MinLength", "1", this.prijmeni.Length, this.prijmeni) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 147});
        if (prijmeni.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@prijmeni]", "MaxLength", "50", this.prijmeni.Length, this.prijmeni) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu-4.11.03.xsd", XsdLineNr = 147});
      }
    }

    //#region obvaRel.Xsd.IVersioned Members

      private https___ezprava_net_xsd.BlockType _block;
      /// <summary>
      /// NotMapped and XmlIgnore keep this versioning state out of the database mapping and out of
      /// XML serialization.
      /// </summary>
      [NotMapped]
      [XmlIgnore]
      public https___ezprava_net_xsd.BlockType Block {
        // Block is the versioning view of _block; reading and writing it goes straight through to
        // that field.
        get {
          return this._block;
        }
        set {
          _block = value;
        }
      }
      /// <summary>
      /// Created on first read, so the getter never returns null and callers can change its members
      /// directly. There is no setter, so the instance cannot be replaced through this property.
      /// </summary>
      [NotMapped]
      [XmlIgnore]
      public https___ezprava_net_xsd.AccessControl AccessControl {
        get {
          if (null == _AccessControl)
            _AccessControl = new https___ezprava_net_xsd.AccessControl();
          return _AccessControl;
        }
      }
      /// <summary>
      /// Lazily created in the same way as AccessControl but in its own field, so each getter makes
      /// its own instance.
      /// </summary>
      [XmlIgnore]
      [NotMapped]
      public https___ezprava_net_xsd.AccessControl AccessControlPrev {
        get {
          if (null == _AccessControlPrev)
            _AccessControlPrev = new https___ezprava_net_xsd.AccessControl();
          return _AccessControlPrev;
        }
      }

    //#endregion
    
		//#region obvaRel.Xsd.IProcessActions Members

		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			// A null Path becomes empty, which matches no branch below, so the action is ignored
			// instead of throwing.
			string path = action.Path ?? "";
			// Path is matched as a hand-built character trie. Each branch tests the length and the
			// next characters, so exact lengths separate names that share a prefix. A path that
			// matches no branch falls through every else-if and leaves the object unchanged, with
			// no error.
			if (path.Length >= 3 && path[0] == 'n' && path[1] == 'r' && path[2] == 'h') {
				// "nrhv" is a list: insert appends and delete removes one item. Any other
				// ActionKind does nothing here.
				if (path.Length == 4 && path[3] == 'v') {
					if (action.ActionKind == "insert") {
						// GetValues yields the inserted items, which are added to the end of nrhv
						// in that order.
						this.nrhv.AddRange(action.GetValues<nrhiType._nrhvType>());
					} else if (action.ActionKind == "delete") {
						_nrhvType tmp;
						// The item to remove is the entry that compares == to the first element of
						// PrevValue's AnyValue. Single throws InvalidOperationException when no
						// entry or more than one entry matches, and in that case Remove is never
						// reached.
						tmp = this.nrhv.Single(cnk => (_nrhvType)action.PrevValue._choice_0.AnyValue[0] == cnk);
						this.nrhv.Remove(tmp);
					}
				} else if (path.Length == 6 && path[3] == 'd' && path[4] == 'g' && path[5] == 'v') {
					if (action.ActionKind == "insert") {
						// Inserted items are appended to nrhdgv in the order GetValues returns
						// them.
						this.nrhdgv.AddRange(action.GetValues<nrhiType._nrhdgvType>());
					} else if (action.ActionKind == "delete") {
						_nrhdgvType tmp;
						// Same lookup as for nrhv: Single must find exactly one matching entry, or
						// it throws before anything is removed.
						tmp = this.nrhdgv.Single(cnl => (_nrhdgvType)action.PrevValue._choice_0.AnyValue[0] == cnl);
						this.nrhdgv.Remove(tmp);
					}
				}
			} else if (path.Length >= 1 && path[0] == 'h') {
				if (path.Length == 6 && path[1] == 'i' && path[2] == 'd' && path[3] == 'c' && path[4] == 'i' && path[5] == 's') {
					this.hidcis = action.Value._choice_0.StringValue;
				} else if (path.Length == 7 && path[1] == 'c' && path[2] == 'i' && path[3] == 's' && path[4] == 'p' && path[5] == 'a' && path[6] == 'c') {
					// hcispac takes the integer member of the value, not the string member.
					this.hcispac = action.Value._choice_0.IntegerValue;
				} else if (path.Length == 5 && path[1] == 'o' && path[2] == 'b' && path[3] == 'e' && path[4] == 'c') {
					this.hobec = action.Value._choice_0.StringValue;
				} else if (path.Length >= 2 && path[1] == 'z') {
					if (path.Length >= 6 && path[2] == 'e' && path[3] == 'm' && path[4] == 'e' && path[5] == 'p') {
						if (path.Length == 10 && path[6] == 'o' && path[7] == 'b' && path[8] == 'y' && path[9] == 't') {
							this.hzemepobyt = action.Value._choice_0.StringValue;
						} else if (path.Length == 10 && path[6] == 'r' && path[7] == 'i' && path[8] == 's' && path[9] == 'l') {
							this.hzemeprisl = action.Value._choice_0.StringValue;
						}
					} else if (path.Length == 7 && path[2] == 'd' && path[3] == 'r' && path[4] == 'p' && path[5] == 'o' && path[6] == 'j') {
						this.hzdrpoj = action.Value._choice_0.StringValue;
					}
				} else if (path.Length >= 2 && path[1] == 'p') {
					// hprisleu (length 8) and hprij (length 5) share "hpri" and are told apart by
					// length and the next character.
					if (path.Length >= 4 && path[2] == 'r' && path[3] == 'i') {
						if (path.Length == 8 && path[4] == 's' && path[5] == 'l' && path[6] == 'e' && path[7] == 'u') {
							this.hprisleu = action.Value._choice_0.StringValue;
						} else if (path.Length == 5 && path[4] == 'j') {
							this.hprij = action.Value._choice_0.StringValue;
						}
					} else if (path.Length >= 3 && path[2] == 'o') {
						if (path.Length >= 7 && path[3] == 'o' && path[4] == 'p' && path[5] == 'k' && path[6] == 'o') {
							// hpoopko1 to hpoopko4 differ only in their final character, and each
							// has length 8.
							if (path.Length == 8 && path[7] == '1') {
								this.hpoopko1 = action.Value._choice_0.StringValue;
							} else if (path.Length == 8 && path[7] == '2') {
								this.hpoopko2 = action.Value._choice_0.StringValue;
							} else if (path.Length == 8 && path[7] == '3') {
								this.hpoopko3 = action.Value._choice_0.StringValue;
							} else if (path.Length == 8 && path[7] == '4') {
								this.hpoopko4 = action.Value._choice_0.StringValue;
							}
						} else if (path.Length == 7 && path[3] == 'd' && path[4] == 'a' && path[5] == 'p' && path[6] == 'e') {
							this.hpodape = action.Value._choice_0.StringValue;
						} else if (path.Length == 5 && path[3] == 'h' && path[4] == 'l') {
							// hpohl is written here without its one-character limit; ValidateHpohl
							// reports an overlong or missing value when validation runs.
							this.hpohl = action.Value._choice_0.StringValue;
						}
					}
				} else if (path.Length >= 2 && path[1] == 'r') {
					if (path.Length == 7 && path[2] == 'o' && path[3] == 's' && path[4] == 't' && path[5] == 'a' && path[6] == 'v') {
						this.hrostav = action.Value._choice_0.StringValue;
					} else if (path.Length == 7 && path[2] == 'e' && path[3] == 'o' && path[4] == 'p' && path[5] == 'e' && path[6] == 'r') {
						this.hreoper = action.Value._choice_0.StringValue;
					}
				} else if (path.Length >= 2 && path[1] == 'k') {
					if (path.Length == 5 && path[2] == 'z' && path[3] == 'a' && path[4] == 'm') {
						this.hkzam = action.Value._choice_0.StringValue;
					} else if (path.Length == 5 && path[2] == 'r' && path[3] == 'o' && path[4] == 'k') {
						this.hkrok = action.Value._choice_0.StringValue;
					}
				} else if (path.Length >= 2 && path[1] == 'd') {
					// hdophosp is tested before the "hda" group and needs the full length 8, so
					// shorter paths starting with "hdo" match nothing.
					if (path.Length == 8 && path[2] == 'o' && path[3] == 'p' && path[4] == 'h' && path[5] == 'o' && path[6] == 's' && path[7] == 'p') {
						this.hdophosp = action.Value._choice_0.StringValue;
					} else if (path.Length >= 3 && path[2] == 'a') {
						if (path.Length >= 4 && path[3] == 'p') {
							if (path.Length >= 5 && path[4] == 'r') {
								// hdapr and hdapri share a prefix; length 5 selects hdapr and
								// length 6 ending in 'i' selects hdapri.
								if (path.Length == 5) {
									// Date-time fields follow their own action rules: delete clears
									// the field, set replaces it, and update applies the child
									// blocks to the value held in the field. Any other kind throws.
									if (action.ActionKind == "delete") this.hdapr = null; else if (action.ActionKind == "set") this.hdapr = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(action.ChildBlocks, this.hdapr); else throw new Exception("Invalid action kind: " + action.ActionKind);
								} else if (path.Length == 6 && path[5] == 'i') {
									// hdapri uses the same delete/set/update rules. For update,
									// the changes are applied to the object already held in the
									// field.
									if (action.ActionKind == "delete") this.hdapri = null; else if (action.ActionKind == "set") this.hdapri = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(action.ChildBlocks, this.hdapri); else throw new Exception("Invalid action kind: " + action.ActionKind);
								}
							} else if (path.Length == 5 && path[4] == 'p') {
								// hdapp follows the same three action kinds; any other kind
								// throws.
								if (action.ActionKind == "delete") this.hdapp = null; else if (action.ActionKind == "set") this.hdapp = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(action.ChildBlocks, this.hdapp); else throw new Exception("Invalid action kind: " + action.ActionKind);
							}
						} else if (path.Length == 5 && path[3] == 'o' && path[4] == 'p') {
							// hdaop follows the same three action kinds; any other kind throws.
							if (action.ActionKind == "delete") this.hdaop = null; else if (action.ActionKind == "set") this.hdaop = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin>(action.ChildBlocks, this.hdaop); else throw new Exception("Invalid action kind: " + action.ActionKind);
						} else if (path.Length == 7 && path[3] == 't' && path[4] == 'n' && path[5] == 'a' && path[6] == 'r') {
							// Unlike the date-time fields, hdatnar is always overwritten from
							// DateValue.Value, with no delete or update handling.
							this.hdatnar = action.Value._choice_0.DateValue.Value;
						}
					} else if (path.Length == 7 && path[2] == 'u' && path[3] == 'p' && path[4] == 'r' && path[5] == 'i' && path[6] == 'j') {
						this.hduprij = action.Value._choice_0.StringValue;
					} else if (path.Length >= 3 && path[2] == 'g') {
						// Example "hdg1c": length 5, then 'h', 'd', 'g' at index 2, '1' at index 3
						// and 'c' at index 4 lands on hdg1c. "hdg1" alone stops at the length-4
						// test.
						if (path.Length >= 4 && path[3] == 'z') {
							if (path.Length == 4) {
								this.hdgz = action.Value._choice_0.StringValue;
							} else if (path.Length == 6 && path[4] == 'z' && path[5] == 'z') {
								this.hdgzzz = action.Value._choice_0.StringValue;
							}
						} else if (path.Length >= 4 && path[3] == '1') {
							if (path.Length == 4) {
								this.hdg1 = action.Value._choice_0.StringValue;
							} else if (path.Length == 5 && path[4] == 'c') {
								this.hdg1c = action.Value._choice_0.StringValue;
							} else if (path.Length == 5 && path[4] == 'a') {
								this.hdg1a = action.Value._choice_0.StringValue;
							}
						} else if (path.Length == 4 && path[3] == '2') {
							this.hdg2 = action.Value._choice_0.StringValue;
						} else if (path.Length == 4 && path[3] == '3') {
							this.hdg3 = action.Value._choice_0.StringValue;
						} else if (path.Length == 4 && path[3] == '4') {
							this.hdg4 = action.Value._choice_0.StringValue;
						} else if (path.Length == 4 && path[3] == '5') {
							this.hdg5 = action.Value._choice_0.StringValue;
						} else if (path.Length == 4 && path[3] == 'o') {
							this.hdgo = action.Value._choice_0.StringValue;
						}
					} else if (path.Length == 7 && path[2] == 'r' && path[3] == 'o' && path[4] == 'p' && path[5] == 'e' && path[6] == 'r') {
						this.hdroper = action.Value._choice_0.StringValue;
					} else if (path.Length >= 4 && path[2] == 'n' && path[3] == 'y') {
						// The hdny group holds integers: hdnyjip at length 7, and hdnykat0 to
						// hdnykat5 at length 8, selected by the final digit.
						if (path.Length == 7 && path[4] == 'j' && path[5] == 'i' && path[6] == 'p') {
							this.hdnyjip = action.Value._choice_0.IntegerValue;
						} else if (path.Length >= 7 && path[4] == 'k' && path[5] == 'a' && path[6] == 't') {
							// Only the digits 0 to 5 are matched; "hdnykat6" or any other ending
							// is ignored.
							if (path.Length == 8 && path[7] == '1') {
								this.hdnykat1 = action.Value._choice_0.IntegerValue;
							} else if (path.Length == 8 && path[7] == '2') {
								this.hdnykat2 = action.Value._choice_0.IntegerValue;
							} else if (path.Length == 8 && path[7] == '3') {
								this.hdnykat3 = action.Value._choice_0.IntegerValue;
							} else if (path.Length == 8 && path[7] == '4') {
								this.hdnykat4 = action.Value._choice_0.IntegerValue;
							} else if (path.Length == 8 && path[7] == '5') {
								this.hdnykat5 = action.Value._choice_0.IntegerValue;
							} else if (path.Length == 8 && path[7] == '0') {
								this.hdnykat0 = action.Value._choice_0.IntegerValue;
							}
						}
					}
				} else if (path.Length == 7 && path[1] == 'h' && path[2] == 'o' && path[3] == 's' && path[4] == 'p' && path[5] == 'r' && path[6] == 'v') {
					this.hhosprv = action.Value._choice_0.StringValue;
				} else if (path.Length == 7 && path[1] == 'n' && path[2] == 'e' && path[3] == 'm' && path[4] == 'n' && path[5] == 'a' && path[6] == 'k') {
					this.hnemnak = action.Value._choice_0.StringValue;
				} else if (path.Length >= 2 && path[1] == 'u') {
					if (path.Length == 7 && path[2] == 'k' && path[3] == 'h' && path[4] == 'o' && path[5] == 's' && path[6] == 'p') {
						this.hukhosp = action.Value._choice_0.StringValue;
					} else if (path.Length == 7 && path[2] == 'h' && path[3] == 'r' && path[4] == 'a' && path[5] == 'd' && path[6] == 'y') {
						this.huhrady = action.Value._choice_0.StringValue;
					}
				} else if (path.Length >= 4 && path[1] == 'a' && path[2] == 'i' && path[3] == 's') {
					if (path.Length >= 5 && path[4] == 'h') {
						// haishlavakrk (length 12) and haishrudnik (length 11) share "haish", so
						// the length check separates them before the letters are compared.
						if (path.Length == 12 && path[5] == 'l' && path[6] == 'a' && path[7] == 'v' && path[8] == 'a' && path[9] == 'k' && path[10] == 'r' && path[11] == 'k') {
							this.haishlavakrk = action.Value._choice_0.IntegerValue;
						} else if (path.Length == 11 && path[5] == 'r' && path[6] == 'u' && path[7] == 'd' && path[8] == 'n' && path[9] == 'i' && path[10] == 'k') {
							this.haishrudnik = action.Value._choice_0.IntegerValue;
						}
					} else if (path.Length == 11 && path[4] == 'o' && path[5] == 'b' && path[6] == 'l' && path[7] == 'i' && path[8] == 'c' && path[9] == 'e' && path[10] == 'j') {
						this.haisoblicej = action.Value._choice_0.IntegerValue;
					} else if (path.Length == 10 && path[4] == 'b' && path[5] == 'r' && path[6] == 'i' && path[7] == 'c' && path[8] == 'h' && path[9] == 'o') {
						this.haisbricho = action.Value._choice_0.IntegerValue;
					} else if (path.Length == 13 && path[4] == 'k' && path[5] == 'o' && path[6] == 'n' && path[7] == 'c' && path[8] == 'e' && path[9] == 't' && path[10] == 'i' && path[11] == 'n' && path[12] == 'y') {
						this.haiskoncetiny = action.Value._choice_0.IntegerValue;
					} else if (path.Length == 10 && path[4] == 'p' && path[5] == 'o' && path[6] == 'v' && path[7] == 'r' && path[8] == 'c' && path[9] == 'h') {
						this.haispovrch = action.Value._choice_0.IntegerValue;
					}
				}
			} else if (path.Length == 5 && path[0] == 'j' && path[1] == 'm' && path[2] == 'e' && path[3] == 'n' && path[4] == 'o') {
				this.jmeno = action.Value._choice_0.StringValue;
			} else if (path.Length == 8 && path[0] == 'p' && path[1] == 'r' && path[2] == 'i' && path[3] == 'j' && path[4] == 'm' && path[5] == 'e' && path[6] == 'n' && path[7] == 'i') {
				this.prijmeni = action.Value._choice_0.StringValue;
			}
		}

		/// <summary>
		/// Casts newVersion to nrhiType and delegates to the typed overload. An object of another
		/// type throws InvalidCastException, while null passes through as a null nrhiType.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (nrhiType)newVersion);
		}

		//#endregion

  }
}
