/*
 * Keeps one record of many named fields in step with an action-based change log, in two
 * directions. ProcessDocumentAction takes one action, reads its Path, and writes the matching
 * field from the action's value. GetActions goes the other way: it compares this instance, as the
 * old state, with a newer one and returns an update for each field that differs. Each field name
 * that GetActions writes into an update is a path that ProcessDocumentAction recognises. So a list
 * built by GetActions can be replayed, one action at a time, to bring another copy to the new
 * values.
 */
namespace Dasta4.Nclp
{
	using System = global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Text;
	using global::System.Diagnostics;
	using global::System.Reflection;
	using global::System.Xml;
	using global::System.Xml.Linq;
	using global::System.Xml.Schema;
	using global::System.Xml.Serialization;
	using global::System.Runtime.Serialization;
	using global::obvaRel.Util;
	using global::obvaRel.Xsd;
	using global::obvaRel.Xsd.AtomicTypes;
	public partial class lclppolVetaType:
		obvaRel.Util.INativeSerializable,
		obvaRel.Xsd.IValidatable,
		obvaRel.Xsd.IVersioned<lclppolVetaType>,
		obvaRel.Xsd.IVersioned,
		obvaRel.Xsd.IProcessActions,
		obvaRel.Xsd.ITree,
		global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Applies one update to this instance by walking Path one character at a time through
		/// nested if/else branches, first on the leading letters and then on the exact length. Only
		/// the single matched field is assigned; nothing else changes. A path that matches no
		/// branch is ignored silently. In that case action.Value is never read, so an unknown path
		/// cannot fail on the value.
		/// </summary>
		public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null Path becomes the empty string. Every branch below needs a length of at least
			// 1, so an empty or null path falls through all of them and leaves the record as it
			// was.
			string path = (action.Path ?? "");
			// Every test checks the length before it indexes, and && stops at the first false
			// part, so path[n] is never read past the end. Matching is exact and case-sensitive:
			// "Prepfak" or "prepfak " reaches no assignment.
			if ((path.Length >= 1) && (path[0] == 'p')) {
				// Under 'p' the length picks the branch: 7 for prepfak, 6 for poradi, and at least
				// 6 with the "lati_" letters for the plati_ pair. For example, "prepfakx" has 8
				// characters, fails all three tests, and changes nothing.
				if ((path.Length == 7) && (path[1] == 'r') && (path[2] == 'e') && (path[3] == 'p') && (path[4] == 'f') && (path[5] == 'a') && (path[6] == 'k')) {
					this.prepfak = action.Value._choice_0.StringValue;
				}
				else if ((path.Length == 6) && (path[1] == 'o') && (path[2] == 'r') && (path[3] == 'a') && (path[4] == 'd') && (path[5] == 'i')) {
					this.poradi = action.Value._choice_0.StringValue;
				}
				else if ((path.Length >= 6) && (path[1] == 'l') && (path[2] == 'a') && (path[3] == 't') && (path[4] == 'i') && (path[5] == '_')) {
					if ((path.Length == 8) && (path[6] == 'o') && (path[7] == 'd')) {
						// The plati_ fields and dat_zmen read DateValue from the value. Most other
						// fields read StringValue.
						this.plati_od = action.Value._choice_0.DateValue;
					}
					else if ((path.Length == 8) && (path[6] == 'd') && (path[7] == 'o')) {
						this.plati_do = action.Value._choice_0.DateValue;
					}
				}
			}
			else if ((path.Length >= 1) && (path[0] == 'k')) {
				// "klic" is a prefix of nine keys. When the length is exactly 4, the path is klic
				// itself. The longer keys are then told apart by the fifth character and the
				// length. Because the exact-length test comes first, "klic" never reaches the
				// longer branches.
				if ((path.Length >= 4) && (path[1] == 'l') && (path[2] == 'i') && (path[3] == 'c')) {
					if ((path.Length == 4)) {
						this.klic = action.Value._choice_0.StringValue;
					}
					else if ((path.Length == 8) && (path[4] == 's') && (path[5] == 'y') && (path[6] == 's') && (path[7] == 't')) {
						this.klicsyst = action.Value._choice_0.StringValue;
					}
					else if ((path.Length == 8) && (path[4] == 'k') && (path[5] == 'o') && (path[6] == 'm') && (path[7] == 'p')) {
						this.klickomp = action.Value._choice_0.StringValue;
					}
					else if ((path.Length == 8) && (path[4] == 'd') && (path[5] == 'r') && (path[6] == 'v') && (path[7] == 'l')) {
						this.klicdrvl = action.Value._choice_0.StringValue;
					}
					else if ((path.Length == 8) && (path[4] == 'p') && (path[5] == 'r') && (path[6] == 'o') && (path[7] == 'c')) {
						this.klicproc = action.Value._choice_0.StringValue;
					}
					else if ((path.Length >= 5) && (path[4] == 'j')) {
						if ((path.Length == 8) && (path[5] == 'e') && (path[6] == 'd') && (path[7] == 'n')) {
							this.klicjedn = action.Value._choice_0.StringValue;
						}
						else if ((path.Length == 6) && (path[5] == 'l')) {
							this.klicjl = action.Value._choice_0.StringValue;
						}
					}
					else if ((path.Length == 7) && (path[4] == 'm') && (path[5] == 'a') && (path[6] == 't')) {
						this.klicmat = action.Value._choice_0.StringValue;
					}
					else if ((path.Length == 7) && (path[4] == 'o') && (path[5] == 'n') && (path[6] == 'p')) {
						this.kliconp = action.Value._choice_0.StringValue;
					}
				}
				else if ((path.Length >= 3) && (path[1] == 'o') && (path[2] == 'd')) {
					if ((path.Length == 6) && (path[3] == 'l') && (path[4] == 'o') && (path[5] == 'k')) {
						this.kodlok = action.Value._choice_0.StringValue;
					}
					else if ((path.Length >= 4) && (path[3] == 's')) {
						if ((path.Length == 6) && (path[4] == 'k') && (path[5] == 'p')) {
							this.kodskp = action.Value._choice_0.StringValue;
						}
						else if ((path.Length == 7) && (path[4] == 'y') && (path[5] == 's') && (path[6] == 't')) {
							this.kodsyst = action.Value._choice_0.StringValue;
						}
					}
					else if ((path.Length == 7) && (path[3] == 'k') && (path[4] == 'o') && (path[5] == 'm') && (path[6] == 'p')) {
						this.kodkomp = action.Value._choice_0.StringValue;
					}
					else if ((path.Length == 7) && (path[3] == 'd') && (path[4] == 'r') && (path[5] == 'v') && (path[6] == 'l')) {
						this.koddrvl = action.Value._choice_0.StringValue;
					}
					else if ((path.Length == 7) && (path[3] == 'p') && (path[4] == 'r') && (path[5] == 'o') && (path[6] == 'c')) {
						this.kodproc = action.Value._choice_0.StringValue;
					}
				}
				else if ((path.Length == 6) && (path[1] == 'a') && (path[2] == 't') && (path[3] == 'n') && (path[4] == 'a') && (path[5] == 'l')) {
					this.katnal = action.Value._choice_0.StringValue;
				}
			}
			else if ((path.Length >= 1) && (path[0] == 'n')) {
				if ((path.Length == 5) && (path[1] == 's') && (path[2] == 'y') && (path[3] == 's') && (path[4] == 't')) {
					this.nsyst = action.Value._choice_0.StringValue;
				}
				else if ((path.Length == 5) && (path[1] == 'k') && (path[2] == 'o') && (path[3] == 'm') && (path[4] == 'p')) {
					this.nkomp = action.Value._choice_0.StringValue;
				}
				else if ((path.Length == 5) && (path[1] == 'd') && (path[2] == 'r') && (path[3] == 'v') && (path[4] == 'l')) {
					this.ndrvl = action.Value._choice_0.StringValue;
				}
				else if ((path.Length >= 2) && (path[1] == 'p')) {
					if ((path.Length == 5) && (path[2] == 'r') && (path[3] == 'o') && (path[4] == 'c')) {
						this.nproc = action.Value._choice_0.StringValue;
					}
					else if ((path.Length >= 3) && (path[2] == 'u')) {
						if ((path.Length == 8) && (path[3] == 'v') && (path[4] == 'a') && (path[5] == 'z') && (path[6] == 'b') && (path[7] == 'a')) {
							this.npuvazba = action.Value._choice_0.StringValue;
						}
						else if ((path.Length >= 5) && (path[3] == 'c') && (path[4] == 'o')) {
							if ((path.Length == 7) && (path[5] == 'd') && (path[6] == 'e')) {
								this.npucode = action.Value._choice_0.StringValue;
							}
							else if ((path.Length >= 7) && (path[5] == 'm') && (path[6] == 'p')) {
								// Length 7 means the path ends at "npucomp". Length 8 with a final
								// 'k' gives npucompk. Trace "npucompk": the length test for 7
								// fails, then path[7] is 'k', so npucompk is set and npucomp is
								// left alone.
								if ((path.Length == 7)) {
									this.npucomp = action.Value._choice_0.StringValue;
								}
								else if ((path.Length == 8) && (path[7] == 'k')) {
									this.npucompk = action.Value._choice_0.StringValue;
								}
							}
						}
						else if ((path.Length >= 4) && (path[3] == 's')) {
							if ((path.Length >= 7) && (path[4] == 'y') && (path[5] == 's') && (path[6] == 't')) {
								if ((path.Length == 7)) {
									this.npusyst = action.Value._choice_0.StringValue;
								}
								else if ((path.Length == 8) && (path[7] == 'k')) {
									this.npusystk = action.Value._choice_0.StringValue;
								}
							}
							else if ((path.Length == 7) && (path[4] == 'd') && (path[5] == 'e') && (path[6] == 'f')) {
								this.npusdef = action.Value._choice_0.StringValue;
							}
						}
						else if ((path.Length >= 4) && (path[3] == 'k')) {
							if ((path.Length >= 6) && (path[4] == 'o') && (path[5] == 'p')) {
								if ((path.Length == 6)) {
									this.npukop = action.Value._choice_0.StringValue;
								}
								else if ((path.Length == 7) && (path[6] == 'k')) {
									this.npukopk = action.Value._choice_0.StringValue;
								}
							}
							else if ((path.Length == 5) && (path[4] == 'v')) {
								this.npukv = action.Value._choice_0.StringValue;
							}
						}
						else if ((path.Length >= 7) && (path[3] == 'p') && (path[4] == 'r') && (path[5] == 'e') && (path[6] == 'p')) {
							if ((path.Length == 7)) {
								this.npuprep = action.Value._choice_0.StringValue;
							}
							else if ((path.Length == 8) && (path[7] == 'j')) {
								this.npuprepj = action.Value._choice_0.StringValue;
							}
							else if ((path.Length == 8) && (path[7] == 'f')) {
								this.npuprepf = action.Value._choice_0.StringValue;
							}
						}
					}
				}
				else if ((path.Length >= 2) && (path[1] == 'j')) {
					if ((path.Length == 5) && (path[2] == 'e') && (path[3] == 'd') && (path[4] == 'n')) {
						this.njedn = action.Value._choice_0.StringValue;
					}
					else if ((path.Length == 3) && (path[2] == 'l')) {
						this.njl = action.Value._choice_0.StringValue;
					}
				}
				else if ((path.Length >= 2) && (path[1] == 'a')) {
					if ((path.Length >= 5) && (path[2] == 'z') && (path[3] == 'e') && (path[4] == 'v')) {
						if ((path.Length == 5)) {
							this.nazev = action.Value._choice_0.StringValue;
						}
						else if ((path.Length == 8) && (path[5] == 'l') && (path[6] == 'p') && (path[7] == '1')) {
							this.nazevlp1 = action.Value._choice_0.StringValue;
						}
						else if ((path.Length == 7) && (path[5] == 'e') && (path[6] == 'n')) {
							this.nazeven = action.Value._choice_0.StringValue;
						}
					}
					else if ((path.Length == 8) && (path[2] == 'h') && (path[3] == 'r') && (path[4] == '_') && (path[5] == 'p') && (path[6] == 'o') && (path[7] == 'l')) {
						this.nahr_pol = action.Value._choice_0.StringValue;
					}
				}
				else if ((path.Length == 8) && (path[1] == 'e') && (path[2] == 'a') && (path[3] == 'k') && (path[4] == 't') && (path[5] == 'd') && (path[6] == 'u') && (path[7] == 'v')) {
					this.neaktduv = action.Value._choice_0.StringValue;
				}
			}
			else if ((path.Length >= 2) && (path[0] == 'i') && (path[1] == 'n')) {
				if ((path.Length >= 5) && (path[2] == 'd') && (path[3] == 's') && (path[4] == 'p')) {
					if ((path.Length == 6) && (path[5] == 's')) {
						// indsps and indspp read IntegerValue, not StringValue.
						this.indsps = action.Value._choice_0.IntegerValue;
					}
					else if ((path.Length == 6) && (path[5] == 'p')) {
						this.indspp = action.Value._choice_0.IntegerValue;
					}
				}
				else if ((path.Length == 4) && (path[2] == 'f') && (path[3] == 'o')) {
					// The @ only marks a verbatim identifier. It is the same field that GetActions
					// reads as this.info and reports under the name "info".
					this.@info = action.Value._choice_0.StringValue;
				}
			}
			else if ((path.Length == 5) && (path[0] == 'g') && (path[1] == 'e') && (path[2] == 's') && (path[3] == 'c') && (path[4] == 'e')) {
				this.gesce = action.Value._choice_0.StringValue;
			}
			else if ((path.Length == 5) && (path[0] == 'v') && (path[1] == 'z') && (path[2] == 'n') && (path[3] == 'i') && (path[4] == 'k')) {
				this.vznik = action.Value._choice_0.StringValue;
			}
			else if ((path.Length == 7) && (path[0] == 't') && (path[1] == 'y') && (path[2] == 'p') && (path[3] == 'd') && (path[4] == 'i') && (path[5] == 'a') && (path[6] == 'l')) {
				this.typdial = action.Value._choice_0.StringValue;
			}
			else if ((path.Length >= 4) && (path[0] == 'f') && (path[1] == 'o') && (path[2] == 'r') && (path[3] == 'm')) {
				if ((path.Length == 6) && (path[4] == 'r') && (path[5] == 'm')) {
					this.formrm = action.Value._choice_0.StringValue;
				}
				else if ((path.Length == 5) && (path[4] == 'h')) {
					this.formh = action.Value._choice_0.StringValue;
				}
			}
			else if ((path.Length >= 1) && (path[0] == 'd')) {
				if ((path.Length == 6) && (path[1] == 's') && (path[2] == 'e') && (path[3] == 'o') && (path[4] == 'b') && (path[5] == 'j')) {
					this.dseobj = action.Value._choice_0.StringValue;
				}
				else if ((path.Length == 8) && (path[1] == 'a') && (path[2] == 't') && (path[3] == '_') && (path[4] == 'z') && (path[5] == 'm') && (path[6] == 'e') && (path[7] == 'n')) {
					this.dat_zmen = action.Value._choice_0.DateValue;
				}
				else if ((path.Length == 8) && (path[1] == 'r') && (path[2] == 'u') && (path[3] == 'h') && (path[4] == 'o') && (path[5] == 't') && (path[6] == 'n') && (path[7] == 'a')) {
					this.druhotna = action.Value._choice_0.StringValue;
				}
			}
			else if ((path.Length >= 1) && (path[0] == 'm')) {
				if ((path.Length == 2) && (path[1] == 'd')) {
					this.md = action.Value._choice_0.DecimalValue;
				}
				else if ((path.Length == 3) && (path[1] == 'i') && (path[2] == 'n')) {
					this.min = action.Value._choice_0.DecimalValue;
				}
				else if ((path.Length == 3) && (path[1] == 'a') && (path[2] == 'x')) {
					this.max = action.Value._choice_0.DecimalValue;
				}
				else if ((path.Length == 2) && (path[1] == 'h')) {
					this.mh = action.Value._choice_0.DecimalValue;
				}
				else if ((path.Length >= 3) && (path[1] == 't') && (path[2] == 'v')) {
					if ((path.Length == 4) && (path[3] == '1')) {
						this.mtv1 = action.Value._choice_0.StringValue;
					}
					else if ((path.Length == 4) && (path[3] == '2')) {
						this.mtv2 = action.Value._choice_0.StringValue;
					}
					else if ((path.Length == 4) && (path[3] == '3')) {
						this.mtv3 = action.Value._choice_0.StringValue;
					}
					else if ((path.Length == 4) && (path[3] == '4')) {
						this.mtv4 = action.Value._choice_0.StringValue;
					}
				}
			}
			else if ((path.Length >= 1) && (path[0] == 's')) {
				if ((path.Length >= 2) && (path[1] == 'k')) {
					if ((path.Length >= 5) && (path[2] == 'a') && (path[3] == 'l') && (path[4] == 'a')) {
						if ((path.Length == 5)) {
							this.skala = action.Value._choice_0.StringValue;
						}
						else if ((path.Length == 7) && (path[5] == 's') && (path[6] == 't')) {
							this.skalast = action.Value._choice_0.StringValue;
						}
					}
					else if ((path.Length >= 4) && (path[2] == 'u') && (path[3] == 'p')) {
						// Like mtv, the skup keys are told apart by one trailing digit from '1' to
						// '4'.
						if ((path.Length == 5) && (path[4] == '1')) {
							this.skup1 = action.Value._choice_0.StringValue;
						}
						else if ((path.Length == 5) && (path[4] == '2')) {
							this.skup2 = action.Value._choice_0.StringValue;
						}
						else if ((path.Length == 5) && (path[4] == '3')) {
							this.skup3 = action.Value._choice_0.StringValue;
						}
						else if ((path.Length == 5) && (path[4] == '4')) {
							this.skup4 = action.Value._choice_0.StringValue;
						}
					}
				}
				else if ((path.Length == 4) && (path[1] == 't') && (path[2] == 'a') && (path[3] == 'v')) {
					// Like indsps and indspp, stav and aktual take IntegerValue as it stands.
					// If the action carries no integer, stav is cleared.
					this.stav = action.Value._choice_0.IntegerValue;
				}
			}
			else if ((path.Length >= 1) && (path[0] == 'a')) {
				// Under 'a', algzpr and aktual both have 6 characters but differ at path[1]. atc
				// has 3 characters and agens has 5.
				if ((path.Length == 6) && (path[1] == 'l') && (path[2] == 'g') && (path[3] == 'z') && (path[4] == 'p') && (path[5] == 'r')) {
					this.algzpr = action.Value._choice_0.StringValue;
				}
				else if ((path.Length == 6) && (path[1] == 'k') && (path[2] == 't') && (path[3] == 'u') && (path[4] == 'a') && (path[5] == 'l')) {
					// The same as stav: a missing IntegerValue clears aktual.
					this.aktual = action.Value._choice_0.IntegerValue;
				}
				else if ((path.Length == 3) && (path[1] == 't') && (path[2] == 'c')) {
					this.atc = action.Value._choice_0.StringValue;
				}
				else if ((path.Length == 5) && (path[1] == 'g') && (path[2] == 'e') && (path[3] == 'n') && (path[4] == 's')) {
					this.agens = action.Value._choice_0.StringValue;
				}
			}
			else if ((path.Length == 7) && (path[0] == 'r') && (path[1] == 'e') && (path[2] == 's') && (path[3] == 'j') && (path[4] == 'a') && (path[5] == 'k') && (path[6] == 'o')) {
				// resjako is the last branch. A path whose first letter has no branch here, or
				// that fails every test under its letter, leaves all fields unchanged.
				this.resjako = action.Value._choice_0.StringValue;
			}
		}
		/// <summary>
		/// Casts and forwards to the typed overload. A null argument casts to null and leads to the
		/// creation path. An object of any other type makes the cast throw InvalidCastException.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return this.GetActions(ctx, (lclppolVetaType)newVersion);
		}
		/// <summary>
		/// Builds the list of actions that turn this instance into newVersion. It reads both
		/// instances and changes neither.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Nclp.lclppolVetaType newVersion)
		{
			System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new global::System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			// This instance is always the old side of the comparison, except when newVersion is
			// null.
			lclppolVetaType oldVersion = this;
			// With no newer version, the result describes how to create this record: a create
			// action, followed by an update for each field that differs from a blank instance.
			if ((newVersion == null)) {
				// The blank baseline comes from the constructor that takes false. Any field that
				// still equals the value from that constructor produces no update below.
				oldVersion = new Nclp.lclppolVetaType(false);
				newVersion = this;
				// The create action is added to the list before the field updates, so a replay
				// creates the record before it sets its fields.
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				// The inner call passes a non-null newVersion, so it goes through the field
				// comparisons and does not come back into this branch.
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// Each check compares one field with the != operator of its type and adds an update
			// only when the values differ. The update carries the field's name, which is the path
			// that ProcessDocumentAction accepts, along with the old and new values. For example,
			// if klic goes from "A" to "B", one update ("klic", "A", "B") is added; if both are
			// "A", nothing is added. The checks run in this fixed order.
			if ((oldVersion.prepfak != newVersion.prepfak)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "prepfak", oldVersion.prepfak, newVersion.prepfak);
			}
			if ((oldVersion.klic != newVersion.klic)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
			}
			if ((oldVersion.kodlok != newVersion.kodlok)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kodlok", oldVersion.kodlok, newVersion.kodlok);
			}
			if ((oldVersion.kodskp != newVersion.kodskp)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kodskp", oldVersion.kodskp, newVersion.kodskp);
			}
			if ((oldVersion.klicsyst != newVersion.klicsyst)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klicsyst", oldVersion.klicsyst, newVersion.klicsyst);
			}
			if ((oldVersion.kodsyst != newVersion.kodsyst)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kodsyst", oldVersion.kodsyst, newVersion.kodsyst);
			}
			if ((oldVersion.nsyst != newVersion.nsyst)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nsyst", oldVersion.nsyst, newVersion.nsyst);
			}
			// indsps, like indspp, stav and aktual, is one of the fields that
			// ProcessDocumentAction fills from IntegerValue.
			if ((oldVersion.indsps != newVersion.indsps)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "indsps", oldVersion.indsps, newVersion.indsps);
			}
			if ((oldVersion.klickomp != newVersion.klickomp)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klickomp", oldVersion.klickomp, newVersion.klickomp);
			}
			if ((oldVersion.kodkomp != newVersion.kodkomp)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kodkomp", oldVersion.kodkomp, newVersion.kodkomp);
			}
			if ((oldVersion.nkomp != newVersion.nkomp)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nkomp", oldVersion.nkomp, newVersion.nkomp);
			}
			if ((oldVersion.klicdrvl != newVersion.klicdrvl)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klicdrvl", oldVersion.klicdrvl, newVersion.klicdrvl);
			}
			if ((oldVersion.koddrvl != newVersion.koddrvl)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "koddrvl", oldVersion.koddrvl, newVersion.koddrvl);
			}
			if ((oldVersion.ndrvl != newVersion.ndrvl)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ndrvl", oldVersion.ndrvl, newVersion.ndrvl);
			}
			if ((oldVersion.klicproc != newVersion.klicproc)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klicproc", oldVersion.klicproc, newVersion.klicproc);
			}
			if ((oldVersion.kodproc != newVersion.kodproc)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kodproc", oldVersion.kodproc, newVersion.kodproc);
			}
			if ((oldVersion.nproc != newVersion.nproc)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nproc", oldVersion.nproc, newVersion.nproc);
			}
			if ((oldVersion.indspp != newVersion.indspp)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "indspp", oldVersion.indspp, newVersion.indspp);
			}
			if ((oldVersion.klicjedn != newVersion.klicjedn)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klicjedn", oldVersion.klicjedn, newVersion.klicjedn);
			}
			if ((oldVersion.njedn != newVersion.njedn)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "njedn", oldVersion.njedn, newVersion.njedn);
			}
			if ((oldVersion.klicjl != newVersion.klicjl)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klicjl", oldVersion.klicjl, newVersion.klicjl);
			}
			if ((oldVersion.njl != newVersion.njl)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "njl", oldVersion.njl, newVersion.njl);
			}
			if ((oldVersion.nazev != newVersion.nazev)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nazev", oldVersion.nazev, newVersion.nazev);
			}
			if ((oldVersion.nazevlp1 != newVersion.nazevlp1)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nazevlp1", oldVersion.nazevlp1, newVersion.nazevlp1);
			}
			if ((oldVersion.gesce != newVersion.gesce)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "gesce", oldVersion.gesce, newVersion.gesce);
			}
			if ((oldVersion.vznik != newVersion.vznik)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "vznik", oldVersion.vznik, newVersion.vznik);
			}
			if ((oldVersion.typdial != newVersion.typdial)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "typdial", oldVersion.typdial, newVersion.typdial);
			}
			if ((oldVersion.formrm != newVersion.formrm)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "formrm", oldVersion.formrm, newVersion.formrm);
			}
			if ((oldVersion.formh != newVersion.formh)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "formh", oldVersion.formh, newVersion.formh);
			}
			if ((oldVersion.dseobj != newVersion.dseobj)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "dseobj", oldVersion.dseobj, newVersion.dseobj);
			}
			// md, min, max and mh are the fields that ProcessDocumentAction fills from
			// DecimalValue.
			if ((oldVersion.md != newVersion.md)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "md", oldVersion.md, newVersion.md);
			}
			if ((oldVersion.min != newVersion.min)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "min", oldVersion.min, newVersion.min);
			}
			if ((oldVersion.max != newVersion.max)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "max", oldVersion.max, newVersion.max);
			}
			if ((oldVersion.mh != newVersion.mh)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "mh", oldVersion.mh, newVersion.mh);
			}
			if ((oldVersion.mtv1 != newVersion.mtv1)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "mtv1", oldVersion.mtv1, newVersion.mtv1);
			}
			if ((oldVersion.mtv2 != newVersion.mtv2)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "mtv2", oldVersion.mtv2, newVersion.mtv2);
			}
			if ((oldVersion.mtv3 != newVersion.mtv3)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "mtv3", oldVersion.mtv3, newVersion.mtv3);
			}
			if ((oldVersion.mtv4 != newVersion.mtv4)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "mtv4", oldVersion.mtv4, newVersion.mtv4);
			}
			if ((oldVersion.skala != newVersion.skala)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "skala", oldVersion.skala, newVersion.skala);
			}
			if ((oldVersion.skalast != newVersion.skalast)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "skalast", oldVersion.skalast, newVersion.skalast);
			}
			if ((oldVersion.algzpr != newVersion.algzpr)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "algzpr", oldVersion.algzpr, newVersion.algzpr);
			}
			if ((oldVersion.katnal != newVersion.katnal)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "katnal", oldVersion.katnal, newVersion.katnal);
			}
			if ((oldVersion.poradi != newVersion.poradi)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
			}
			if ((oldVersion.klicmat != newVersion.klicmat)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "klicmat", oldVersion.klicmat, newVersion.klicmat);
			}
			if ((oldVersion.kliconp != newVersion.kliconp)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "kliconp", oldVersion.kliconp, newVersion.kliconp);
			}
			// The three date fields, plati_od, plati_do and dat_zmen, are compared the same way as
			// the others.
			if ((oldVersion.plati_od != newVersion.plati_od)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
			}
			if ((oldVersion.plati_do != newVersion.plati_do)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
			}
			if ((oldVersion.dat_zmen != newVersion.dat_zmen)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "dat_zmen", oldVersion.dat_zmen, newVersion.dat_zmen);
			}
			if ((oldVersion.stav != newVersion.stav)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "stav", oldVersion.stav, newVersion.stav);
			}
			if ((oldVersion.aktual != newVersion.aktual)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "aktual", oldVersion.aktual, newVersion.aktual);
			}
			// info here is the same field that ProcessDocumentAction writes as @info.
			if ((oldVersion.info != newVersion.info)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "info", oldVersion.info, newVersion.info);
			}
			if ((oldVersion.resjako != newVersion.resjako)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "resjako", oldVersion.resjako, newVersion.resjako);
			}
			if ((oldVersion.druhotna != newVersion.druhotna)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "druhotna", oldVersion.druhotna, newVersion.druhotna);
			}
			if ((oldVersion.neaktduv != newVersion.neaktduv)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "neaktduv", oldVersion.neaktduv, newVersion.neaktduv);
			}
			if ((oldVersion.skup1 != newVersion.skup1)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "skup1", oldVersion.skup1, newVersion.skup1);
			}
			if ((oldVersion.skup2 != newVersion.skup2)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "skup2", oldVersion.skup2, newVersion.skup2);
			}
			if ((oldVersion.skup3 != newVersion.skup3)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "skup3", oldVersion.skup3, newVersion.skup3);
			}
			if ((oldVersion.skup4 != newVersion.skup4)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "skup4", oldVersion.skup4, newVersion.skup4);
			}
			if ((oldVersion.atc != newVersion.atc)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "atc", oldVersion.atc, newVersion.atc);
			}
			if ((oldVersion.agens != newVersion.agens)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "agens", oldVersion.agens, newVersion.agens);
			}
			if ((oldVersion.nahr_pol != newVersion.nahr_pol)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nahr_pol", oldVersion.nahr_pol, newVersion.nahr_pol);
			}
			if ((oldVersion.nazeven != newVersion.nazeven)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "nazeven", oldVersion.nazeven, newVersion.nazeven);
			}
			// The npu fields are compared in a different order from the order they are matched in
			// ProcessDocumentAction. That is harmless, because each update names its own field.
			if ((oldVersion.npuvazba != newVersion.npuvazba)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "npuvazba", oldVersion.npuvazba, newVersion.npuvazba);
			}
			if ((oldVersion.npucode != newVersion.npucode)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "npucode", oldVersion.npucode, newVersion.npucode);
			}
			if ((oldVersion.npusyst != newVersion.npusyst)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "npusyst", oldVersion.npusyst, newVersion.npusyst);
			}
			if ((oldVersion.npusystk != newVersion.npusystk)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "npusystk", oldVersion.npusystk, newVersion.npusystk);
			}
			if ((oldVersion.npucomp != newVersion.npucomp)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "npucomp", oldVersion.npucomp, newVersion.npucomp);
			}
			if ((oldVersion.npucompk != newVersion.npucompk)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "npucompk", oldVersion.npucompk, newVersion.npucompk);
			}
			if ((oldVersion.npukop != newVersion.npukop)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "npukop", oldVersion.npukop, newVersion.npukop);
			}
			if ((oldVersion.npukopk != newVersion.npukopk)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "npukopk", oldVersion.npukopk, newVersion.npukopk);
			}
			if ((oldVersion.npusdef != newVersion.npusdef)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "npusdef", oldVersion.npusdef, newVersion.npusdef);
			}
			if ((oldVersion.npukv != newVersion.npukv)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "npukv", oldVersion.npukv, newVersion.npukv);
			}
			if ((oldVersion.npuprep != newVersion.npuprep)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "npuprep", oldVersion.npuprep, newVersion.npuprep);
			}
			if ((oldVersion.npuprepj != newVersion.npuprepj)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "npuprepj", oldVersion.npuprepj, newVersion.npuprepj);
			}
			if ((oldVersion.npuprepf != newVersion.npuprepf)) {
				obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "npuprepf", oldVersion.npuprepf, newVersion.npuprepf);
			}
			// When no field differs and newVersion was not null, the list comes back empty.
			return actions;
		}
	}
}
