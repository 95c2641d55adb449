/*
 * Applies one versioned change action to a nrnarType record by reading the action's path and then
 * either assigning one field or editing one of its coded lists. The path is matched as a
 * hand-written character tree: the first character must be 'n', the second picks a branch, and
 * deeper tests pair an exact length with the remaining characters. A scalar leaf copies one typed
 * member of action.Value._choice_0 into its field: string, integer, decimal, date or year. Sixteen
 * paths are lists. They switch on ActionKind and call UtilIVersioned.GetValues or
 * UtilIVersioned.ApplyChanges, or use the list's GetValue lookup keyed by each entry's kod, while
 * Apgar entries are found by comparing values. Each call reaches at most one field or list of this
 * instance.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System;
    using System.ComponentModel;
    using System.Linq;
    
    
    public partial class nrnarType : object, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, INativeSerializable, IValidatable, IVersioned<nrnarType>, IVersioned, IProcessActions, ITree {
        /// <summary>
        /// Routes one change action to the single field or coded list named by its path. Each path
        /// is matched one character at a time, and every candidate must match the exact full
        /// length, so a prefix or a longer path never falls into a neighbouring field. A path that
        /// matches nothing, or that does not start with 'n', is ignored without an error. A matched
        /// scalar path always returns after assigning it, whatever ActionKind says.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // A null path is treated as empty. It then fails the first length test and the action
            // is dropped rather than throwing.
            string path = action.Path ?? "";
            // Every length test comes before the character index it guards, and && short-circuits,
            // so a short path can never index past its end. For example, "n" fails at path.Length
            // >= 2 and leaves through the final return.
            if (path.Length >= 1 && path[0]=='n') {
                // Paths that begin "np" land here. The third character then selects 'e' (the list
                // "npecesal"), 'o', 'r', 'c', 'i' or 'l'. For example, "npivhst" fails the
                // length-8 "npecesal" test, is not 'o' or 'r', fails the "npczprel" test at index
                // 2, and is then assigned by the length-7 "npivhst" test.
                if (path.Length >= 2 && path[1]=='p') {
                    // Coded-list paths act on ActionKind. "insert" appends the values carried by
                    // the action, "update" hands the child blocks on, and "delete" removes one
                    // entry found by key. Any other kind is ignored.
                    if (path.Length == 8 && path[2]=='e' && path[3]=='c' && path[4]=='e' && path[5]=='s' && path[6]=='a' && path[7]=='l') {
                        // The comparison is an ordinal, case-sensitive string equality. "Insert"
                        // or "INSERT" therefore matches none of the three kinds and reaches the
                        // closing return of this list branch.
                        if (action.ActionKind == "insert") {
                            // Insert appends with AddRange and does not check for entries already
                            // in the list, so inserting the same codes twice leaves duplicates.
                            npecesal.AddRange(UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
                            // Returning at once keeps the action away from the update and delete
                            // tests and from every later path test.
                            return;
                        }
                        // The entry to update is looked up with the same string.Concat(x.kod)
                        // selector that delete uses below, so update and delete agree on which
                        // entry a given action.Key names.
                        if (action.ActionKind == "update") {
                            // Update applies action.ChildBlocks to the entry found by the action's
                            // key, so entries are neither added nor removed here.
                            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, npecesal.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod)));
                            return;
                        }
                        if (action.ActionKind == "delete") {
                            // The delete key is compared with each entry's kod. string.Concat
                            // turns a null kod into an empty string, so an entry without a code is
                            // matched by an empty key instead of raising a null error.
                            polozkaCiselnikaType matchedValue = npecesal.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod));
                            // Remove takes out only the first occurrence of the matched entry. A
                            // duplicate added by an earlier insert stays in the list.
                            this.npecesal.Remove(matchedValue);
                            return;
                        }
                        // Reached when ActionKind is none of "insert", "update" or "delete", null
                        // included, so such an action leaves the list untouched.
                        return;
                    }
                    // This branch has no closing return. A path starting "npo" that matches none
                    // of its fields drops through to the 'r', "czprel", "ivhst" and "lusd" tests,
                    // which all need a different third character, and then leaves through the
                    // return that follows them.
                    if (path.Length >= 3 && path[2]=='o') {
                        // Every "npor" path ends inside this block because of its closing return.
                        // A path such as "nporx" therefore never reaches the "npoloha",
                        // "npobytcrmatka" or "npohl" tests.
                        if (path.Length >= 4 && path[3]=='r') {
                            // The exact length of 5 alone keeps "npord" apart from "nporod", so
                            // the order of these two tests does not change the outcome.
                            if (path.Length == 5 && path[4]=='d') {
                                // IntegerValue is read with .Value because npord takes the
                                // non-nullable value. An action without an integer value throws
                                // InvalidOperationException here, while the sibling nporod below
                                // accepts null.
                                this.npord = action.Value._choice_0.IntegerValue.Value;
                                return;
                            }
                            if (path.Length == 6 && path[4]=='o' && path[5]=='d') {
                                // "nporod" has length 6 and is told apart from "npord", length 5,
                                // by the length test alone. Both share the "npor" prefix checked
                                // above.
                                this.nporod = action.Value._choice_0.IntegerValue;
                                return;
                            }
                            return;
                        }
                        // "npoloha" needs length 7 and the characters "loha" at indexes 3 to 6.
                        // Its value comes from StringValue.
                        if (path.Length == 7 && path[3]=='l' && path[4]=='o' && path[5]=='h' && path[6]=='a') {
                            this.npoloha = action.Value._choice_0.StringValue;
                            return;
                        }
                        // All ten characters after "npo" must match at length 13. A single
                        // differing letter sends the path on to the "npohl" test, which it then
                        // fails on length.
                        if (path.Length == 13 && path[3]=='b' && path[4]=='y' && path[5]=='t' && path[6]=='c' && path[7]=='r' && path[8]=='m' && path[9]=='a' && path[10]=='t' && path[11]=='k' && path[12]=='a') {
                            this.npobytcrmatka = action.Value._choice_0.StringValue;
                            return;
                        }
                        // "npohl" has the same length, 5, as "npord", but its 'h' at index 3 keeps
                        // it out of the 'r' block above, so this is the only test that catches it.
                        if (path.Length == 5 && path[3]=='h' && path[4]=='l') {
                            this.npohl = action.Value._choice_0.StringValue;
                            return;
                        }
                    }
                    // Paths beginning "npr" land here, and the fourth character picks 'i', 'e' or
                    // 'o'. For example, "nprenatpece" has 'e' at index 3, fails the length-13
                    // "nprekladduvod" test, and is assigned by the length-11 test that follows.
                    if (path.Length >= 3 && path[2]=='r') {
                        // This block also has no closing return. An unmatched "npri..." path falls
                        // through to the 'e' test and the "nprodesbl" test before it returns.
                        if (path.Length >= 4 && path[3]=='i') {
                            // "npri" is both a field and the prefix of "nprijmenimatka". The
                            // exact-length test keeps the shorter name from catching the longer
                            // one.
                            if (path.Length == 4) {
                                // Only the bare four-character path "npri" reaches this
                                // assignment.
                                this.npri = action.Value._choice_0.StringValue;
                                return;
                            }
                            // With length 14, ten characters after "npri" are left to compare,
                            // ending in "matka".
                            if (path.Length == 14 && path[4]=='j' && path[5]=='m' && path[6]=='e' && path[7]=='n' && path[8]=='i' && path[9]=='m' && path[10]=='a' && path[11]=='t' && path[12]=='k' && path[13]=='a') {
                                this.nprijmenimatka = action.Value._choice_0.StringValue;
                                return;
                            }
                        }
                        // "nprekladduvod" and "npredcasduvod" both have length 13 and both read
                        // IntegerValue. The character at index 4, 'k' against 'd', is the first
                        // one that tells them apart.
                        if (path.Length >= 4 && path[3]=='e') {
                            if (path.Length == 13 && path[4]=='k' && path[5]=='l' && path[6]=='a' && path[7]=='d' && path[8]=='d' && path[9]=='u' && path[10]=='v' && path[11]=='o' && path[12]=='d') {
                                this.nprekladduvod = action.Value._choice_0.IntegerValue;
                                return;
                            }
                            if (path.Length == 11 && path[4]=='n' && path[5]=='a' && path[6]=='t' && path[7]=='p' && path[8]=='e' && path[9]=='c' && path[10]=='e') {
                                this.nprenatpece = action.Value._choice_0.StringValue;
                                return;
                            }
                            if (path.Length == 13 && path[4]=='d' && path[5]=='c' && path[6]=='a' && path[7]=='s' && path[8]=='d' && path[9]=='u' && path[10]=='v' && path[11]=='o' && path[12]=='d') {
                                this.npredcasduvod = action.Value._choice_0.IntegerValue;
                                return;
                            }
                        }
                        // The 'o' at index 3 keeps "nprodesbl" out of both the 'i' and the 'e'
                        // blocks, so it is first compared here, after them.
                        if (path.Length == 9 && path[3]=='o' && path[4]=='d' && path[5]=='e' && path[6]=='s' && path[7]=='b' && path[8]=='l') {
                            this.nprodesbl = action.Value._choice_0.StringValue;
                            return;
                        }
                        // Every unmatched "npr..." path ends here. The "npczprel", "npivhst" and
                        // "nplusd" tests below are never tried for it, and since each of them
                        // needs a different third character, the result would be the same.
                        return;
                    }
                    // "npczprel" has length 8, the same as the list "npecesal". The 'c' at index 2
                    // separates this string field from that list.
                    if (path.Length == 8 && path[2]=='c' && path[3]=='z' && path[4]=='p' && path[5]=='r' && path[6]=='e' && path[7]=='l') {
                        this.npczprel = action.Value._choice_0.StringValue;
                        return;
                    }
                    // IntegerValue is stored as it stands, so an action that carries no integer
                    // leaves npivhst null rather than throwing.
                    if (path.Length == 7 && path[2]=='i' && path[3]=='v' && path[4]=='h' && path[5]=='s' && path[6]=='t') {
                        this.npivhst = action.Value._choice_0.IntegerValue;
                        return;
                    }
                    // "nplusd" is the last "np" candidate. It needs length 6 and "lusd" after the
                    // prefix.
                    if (path.Length == 6 && path[2]=='l' && path[3]=='u' && path[4]=='s' && path[5]=='d') {
                        this.nplusd = action.Value._choice_0.StringValue;
                        return;
                    }
                    // Any "np" path not matched above ends here, for example "npx". Another is
                    // "npecesalx", which fails the length-8 list test and has an 'e' at index 2
                    // that no later test accepts.
                    return;
                }
                // The "nlec" prefix is shared by two lists, "nlecsal" and "nlecodd". Both have
                // length 7 and are told apart by characters 4 to 6.
                if (path.Length >= 4 && path[1]=='l' && path[2]=='e' && path[3]=='c') {
                    // "nlecsal" follows the same insert, update and delete steps as "npecesal",
                    // with each entry keyed by string.Concat of its kod.
                    if (path.Length == 7 && path[4]=='s' && path[5]=='a' && path[6]=='l') {
                        // polozkaCiselnikaType is the element type used by every coded list in
                        // this method except the two diagnosis lists and the Apgar list.
                        if (action.ActionKind == "insert") {
                            nlecsal.AddRange(UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
                            return;
                        }
                        // Only the entry that GetValue returns for action.Key is handed to
                        // ApplyChanges. The other entries of "nlecsal" are not passed in.
                        if (action.ActionKind == "update") {
                            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, nlecsal.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod)));
                            return;
                        }
                        // Delete first resolves the entry by key and then removes that object, so
                        // the key has to name an entry through its kod, just as it does for
                        // update.
                        if (action.ActionKind == "delete") {
                            polozkaCiselnikaType matchedValue1 = nlecsal.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod));
                            this.nlecsal.Remove(matchedValue1);
                            return;
                        }
                        // Any other ActionKind for "nlecsal" stops here with no change.
                        return;
                    }
                    // "nlecodd" differs from "nlecsal" only in characters 4 to 6 and is handled in
                    // the same way.
                    if (path.Length == 7 && path[4]=='o' && path[5]=='d' && path[6]=='d') {
                        if (action.ActionKind == "insert") {
                            nlecodd.AddRange(UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
                            return;
                        }
                        if (action.ActionKind == "update") {
                            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, nlecodd.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod)));
                            return;
                        }
                        if (action.ActionKind == "delete") {
                            polozkaCiselnikaType matchedValue2 = nlecodd.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod));
                            this.nlecodd.Remove(matchedValue2);
                            return;
                        }
                        return;
                    }
                    // An "nlec" path of any other length or suffix ends here. "nlec" alone, for
                    // example, passes the length-4 prefix test but neither length-7 test.
                    return;
                }
                // The 'a' branch covers the Apgar list "napgar" and three scalar fields:
                // "nairleaklecba", "nantenmagn" and "nantenster".
                if (path.Length >= 2 && path[1]=='a') {
                    // Apgar entries have no "update" branch, so an update action for this path is
                    // ignored.
                    if (path.Length == 6 && path[2]=='p' && path[3]=='g' && path[4]=='a' && path[5]=='r') {
                        if (action.ActionKind == "insert") {
                            // GetValues is called with nrn_apgarType, the element type of this
                            // list, and not with the polozkaCiselnikaType used by most lists here.
                            napgar.AddRange(UtilIVersioned.GetValues<nrn_apgarType>(action));
                            return;
                        }
                        // Delete on this list never reads action.Key. The entry is found only
                        // through the value carried in action.PrevValue.
                        if (action.ActionKind == "delete") {
                            // Apgar entries are found by comparing with the previous value carried
                            // in the action, not by a key. The first item of PrevValue's AnyValue
                            // must be an nrn_apgarType. A different type throws
                            // InvalidCastException, and an empty array throws on the index.
                            var apgarPrev = (nrn_apgarType)(action.PrevValue._choice_0.AnyValue[0]);
                            // Single demands exactly one entry equal to it (no actions between them). If no entry or more
                            // than one entry matches, it throws InvalidOperationException, and the
                            // list is left unchanged.
                            nrn_apgarType matchedValue2 = napgar.Single<nrn_apgarType>(p => p.GetActions(new ActionsContext(), apgarPrev).Count == 0);
                            // This line is reached only after Single has found exactly one match,
                            // and that match is the entry removed.
                            this.napgar.Remove(matchedValue2);
                            return;
                        }
                        // An "update" or any other kind for "napgar" ends here without a change.
                        return;
                    }
                    // "nairleaklecba" has length 13 and takes IntegerValue without .Value, so a
                    // missing integer is stored as null.
                    if (path.Length == 13 && path[2]=='i' && path[3]=='r' && path[4]=='l' && path[5]=='e' && path[6]=='a' && path[7]=='k' && path[8]=='l' && path[9]=='e' && path[10]=='c' && path[11]=='b' && path[12]=='a') {
                        this.nairleaklecba = action.Value._choice_0.IntegerValue;
                        return;
                    }
                    // "nanten" covers two fields, "nantenmagn" and "nantenster", which have the
                    // same length. The fourth-from-last character separates them.
                    if (path.Length >= 6 && path[2]=='n' && path[3]=='t' && path[4]=='e' && path[5]=='n') {
                        if (path.Length == 10 && path[6]=='m' && path[7]=='a' && path[8]=='g' && path[9]=='n') {
                            this.nantenmagn = action.Value._choice_0.StringValue;
                            return;
                        }
                        // "nantenster" reads IntegerValue, while "nantenmagn" reads StringValue.
                        // An action for either field must carry the value member that its field
                        // reads.
                        if (path.Length == 10 && path[6]=='s' && path[7]=='t' && path[8]=='e' && path[9]=='r') {
                            this.nantenster = action.Value._choice_0.IntegerValue;
                            return;
                        }
                    }
                    // 'a' paths that match no leaf end here. "napgarx" fails on length and on its
                    // third character. "nanten" passes the prefix test, but both of its leaves
                    // need length 10.
                    return;
                }
                // Paths "nnem", "nnropter", "nnar" and "nnarmatka" share the "nn" prefix. Only the
                // first two are lists.
                if (path.Length >= 2 && path[1]=='n') {
                    // "nnem" is the shortest list path, at four characters, and uses the same
                    // kod-based key as the other coded lists.
                    if (path.Length == 4 && path[2]=='e' && path[3]=='m') {
                        if (action.ActionKind == "insert") {
                            nnem.AddRange(UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
                            return;
                        }
                        if (action.ActionKind == "update") {
                            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, nnem.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod)));
                            return;
                        }
                        if (action.ActionKind == "delete") {
                            polozkaCiselnikaType matchedValue3 = nnem.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod));
                            this.nnem.Remove(matchedValue3);
                            return;
                        }
                        return;
                    }
                    // "nnropter" is the second list under "nn". It needs length 8 and "ropter"
                    // after the prefix.
                    if (path.Length == 8 && path[2]=='r' && path[3]=='o' && path[4]=='p' && path[5]=='t' && path[6]=='e' && path[7]=='r') {
                        if (action.ActionKind == "insert") {
                            nnropter.AddRange(UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
                            return;
                        }
                        if (action.ActionKind == "update") {
                            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, nnropter.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod)));
                            return;
                        }
                        if (action.ActionKind == "delete") {
                            polozkaCiselnikaType matchedValue4 = nnropter.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod));
                            this.nnropter.Remove(matchedValue4);
                            return;
                        }
                        return;
                    }
                    // "nnar" is a string field while "nnarmatka" takes a DateValue. Mixing them up
                    // would read the wrong value member.
                    if (path.Length >= 4 && path[2]=='a' && path[3]=='r') {
                        // An exact length of 4 selects "nnar". A longer path moves on to the
                        // "nnarmatka" test.
                        if (path.Length == 4) {
                            this.nnar = action.Value._choice_0.StringValue;
                            return;
                        }
                        if (path.Length == 9 && path[4]=='m' && path[5]=='a' && path[6]=='t' && path[7]=='k' && path[8]=='a') {
                            // The field takes DateValue directly, with no conversion from a
                            // string.
                            this.nnarmatka = action.Value._choice_0.DateValue;
                            return;
                        }
                        // An "nnar" path that is neither field, such as "nnarm", ends here.
                        return;
                    }
                    // Unmatched "nn" paths end here.
                    return;
                }
                // The 's' branch has the most sub-prefixes: "nskrin", "nsepse", "nstaobc",
                // "nsurfaktant" and "nsluch", plus the single field "nsmascid".
                if (path.Length >= 2 && path[1]=='s') {
                    // "nskrin" of length 6 is a coded list, while "nskrinnls" is a plain string
                    // field. Only the exact length separates them.
                    if (path.Length >= 6 && path[2]=='k' && path[3]=='r' && path[4]=='i' && path[5]=='n') {
                        if (path.Length == 6) {
                            if (action.ActionKind == "insert") {
                                nskrin.AddRange(UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
                                return;
                            }
                            if (action.ActionKind == "update") {
                                UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, nskrin.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod)));
                                return;
                            }
                            if (action.ActionKind == "delete") {
                                polozkaCiselnikaType matchedValue = nskrin.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod));
                                this.nskrin.Remove(matchedValue);
                                return;
                            }
                            return;
                        }
                        // This test is reached only when the path is longer than 6. "nskrinnls"
                        // needs exactly "nls" at indexes 6 to 8 and reads StringValue.
                        if (path.Length == 9 && path[6]=='n' && path[7]=='l' && path[8]=='s') {
                            this.nskrinnls = action.Value._choice_0.StringValue;
                            return;
                        }
                        return;
                    }
                    // "nsepse" splits into a "pozdni" group and a "casna" group. A path that
                    // matches neither group falls out of both and ends at this block's return.
                    if (path.Length >= 6 && path[2]=='e' && path[3]=='p' && path[4]=='s' && path[5]=='e') {
                        // Under "nsepsepozdni" only "...typ" is a list. "...et" and "...atb" are
                        // integers and are matched by length 14 and 15.
                        if (path.Length >= 12 && path[6]=='p' && path[7]=='o' && path[8]=='z' && path[9]=='d' && path[10]=='n' && path[11]=='i') {
                            // "nsepsepozdnityp" and "nsepsepozdniatb" both have length 15, so
                            // characters 12 to 14 decide between the list and the integer field.
                            if (path.Length == 15 && path[12]=='t' && path[13]=='y' && path[14]=='p') {
                                if (action.ActionKind == "insert") {
                                    nsepsepozdnityp.AddRange(UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
                                    return;
                                }
                                if (action.ActionKind == "update") {
                                    UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, nsepsepozdnityp.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod)));
                                    return;
                                }
                                if (action.ActionKind == "delete") {
                                    polozkaCiselnikaType matchedValue1 = nsepsepozdnityp.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod));
                                    this.nsepsepozdnityp.Remove(matchedValue1);
                                    return;
                                }
                                return;
                            }
                            // "nsepsepozdniet" has length 14, one less than its two siblings, so
                            // the length test alone separates it from them.
                            if (path.Length == 14 && path[12]=='e' && path[13]=='t') {
                                this.nsepsepozdniet = action.Value._choice_0.IntegerValue;
                                return;
                            }
                            if (path.Length == 15 && path[12]=='a' && path[13]=='t' && path[14]=='b') {
                                this.nsepsepozdniatb = action.Value._choice_0.IntegerValue;
                                return;
                            }
                        }
                        // "nsepsecasna" has all three of its fields, including "typ", as integers,
                        // unlike the list named "nsepsepozdnityp".
                        if (path.Length >= 11 && path[6]=='c' && path[7]=='a' && path[8]=='s' && path[9]=='n' && path[10]=='a') {
                            // For example, "nsepsecasnaet" passes the length-11 prefix test, has
                            // "casna" at indexes 6 to 10, and is picked by its length of 13 and
                            // the "et" at indexes 11 and 12.
                            if (path.Length == 13 && path[11]=='e' && path[12]=='t') {
                                this.nsepsecasnaet = action.Value._choice_0.IntegerValue;
                                return;
                            }
                            if (path.Length == 14 && path[11]=='a' && path[12]=='t' && path[13]=='b') {
                                this.nsepsecasnaatb = action.Value._choice_0.IntegerValue;
                                return;
                            }
                            // The "typ" field here has length 14, the same as "...atb", so only
                            // characters 11 to 13 separate them.
                            if (path.Length == 14 && path[11]=='t' && path[12]=='y' && path[13]=='p') {
                                this.nsepsecasnatyp = action.Value._choice_0.IntegerValue;
                                return;
                            }
                        }
                        // Any "nsepse" path matching no field of either group ends here.
                        return;
                    }
                    // "nstaobc" alone has length 7, and "nstaobcmatka" adds "matka" to reach
                    // length 12. Both read StringValue.
                    if (path.Length >= 7 && path[2]=='t' && path[3]=='a' && path[4]=='o' && path[5]=='b' && path[6]=='c') {
                        if (path.Length == 7) {
                            this.nstaobc = action.Value._choice_0.StringValue;
                            return;
                        }
                        if (path.Length == 12 && path[7]=='m' && path[8]=='a' && path[9]=='t' && path[10]=='k' && path[11]=='a') {
                            this.nstaobcmatka = action.Value._choice_0.StringValue;
                            return;
                        }
                        return;
                    }
                    // "nsurfaktant" is both an integer field and the prefix of "nsurfaktantcas"
                    // (string) and "nsurfaktantpocet" (integer). Each is picked by its exact
                    // length.
                    if (path.Length >= 11 && path[2]=='u' && path[3]=='r' && path[4]=='f' && path[5]=='a' && path[6]=='k' && path[7]=='t' && path[8]=='a' && path[9]=='n' && path[10]=='t') {
                        if (path.Length == 11) {
                            this.nsurfaktant = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        if (path.Length == 14 && path[11]=='c' && path[12]=='a' && path[13]=='s') {
                            this.nsurfaktantcas = action.Value._choice_0.StringValue;
                            return;
                        }
                        // "nsurfaktantpocet", at length 16, is the longest path under
                        // "nsurfaktant". It must spell "pocet" at indexes 11 to 15.
                        if (path.Length == 16 && path[11]=='p' && path[12]=='o' && path[13]=='c' && path[14]=='e' && path[15]=='t') {
                            this.nsurfaktantpocet = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        return;
                    }
                    // The five "nsluch" fields are strings. The two suffixes of length 10, "vysl"
                    // and "leva", are separated by their first character.
                    if (path.Length >= 6 && path[2]=='l' && path[3]=='u' && path[4]=='c' && path[5]=='h') {
                        // An exact length of 6 selects the bare "nsluch" field before any suffix
                        // is checked.
                        if (path.Length == 6) {
                            this.nsluch = action.Value._choice_0.StringValue;
                            return;
                        }
                        if (path.Length == 9 && path[6]=='m' && path[7]=='e' && path[8]=='t') {
                            this.nsluchmet = action.Value._choice_0.StringValue;
                            return;
                        }
                        if (path.Length == 10 && path[6]=='v' && path[7]=='y' && path[8]=='s' && path[9]=='l') {
                            this.nsluchvysl = action.Value._choice_0.StringValue;
                            return;
                        }
                        if (path.Length == 11 && path[6]=='p' && path[7]=='r' && path[8]=='a' && path[9]=='v' && path[10]=='a') {
                            this.nsluchprava = action.Value._choice_0.StringValue;
                            return;
                        }
                        // "nsluchleva" is tested last. A length-10 path reaches this test only
                        // when its index 6 is not the 'v' of "nsluchvysl".
                        if (path.Length == 10 && path[6]=='l' && path[7]=='e' && path[8]=='v' && path[9]=='a') {
                            this.nsluchleva = action.Value._choice_0.StringValue;
                            return;
                        }
                        return;
                    }
                    // "nsmascid" is a standalone string field. It is tried only after every "ns"
                    // group above has failed on its prefix.
                    if (path.Length == 8 && path[2]=='m' && path[3]=='a' && path[4]=='s' && path[5]=='c' && path[6]=='i' && path[7]=='d') {
                        this.nsmascid = action.Value._choice_0.StringValue;
                        return;
                    }
                    // Unmatched "ns" paths end here.
                    return;
                }
                // The 'd' branch groups the "ndg" diagnosis fields, "ndvojcata", "ndelka" and
                // "ndelkap", the five "ndny" fields, "nduvuk" and "ndiabetes".
                if (path.Length >= 2 && path[1]=='d') {
                    // Diagnosis lists use polozkaCiselnikaDgType rather than polozkaCiselnikaType,
                    // so the generic type given to GetValues and ApplyChanges must match the list.
                    if (path.Length >= 3 && path[2]=='g') {
                        // "ndgv" holds both diagnosis lists: "ndgvv" with length 5 and
                        // "ndgvedlejsi" with length 11.
                        if (path.Length >= 4 && path[3]=='v') {
                            if (path.Length == 5 && path[4]=='v') {
                                if (action.ActionKind == "insert") {
                                    ndgvv.AddRange(UtilIVersioned.GetValues<polozkaCiselnikaDgType>(action));
                                    return;
                                }
                                if (action.ActionKind == "update") {
                                    // Update resolves its entry with the same kod ?? "" selector
                                    // that delete uses below.
                                    UtilIVersioned.ApplyChanges<polozkaCiselnikaDgType>(action.ChildBlocks, ndgvv.GetValue<polozkaCiselnikaDgType, string>(action.Key, x => x.kod ?? ""));
                                    return;
                                }
                                if (action.ActionKind == "delete") {
                                    // For diagnosis entries a null kod is mapped to an empty
                                    // string with ??. This gives the same result as string.Concat
                                    // in the other lists, so an empty key matches entries that
                                    // have no code.
                                    polozkaCiselnikaDgType matchedValue5 = ndgvv.GetValue<polozkaCiselnikaDgType, string>(action.Key, x => x.kod ?? "");
                                    this.ndgvv.Remove(matchedValue5);
                                    return;
                                }
                                return;
                            }
                            // "ndgvedlejsi" is handled like "ndgvv", with polozkaCiselnikaDgType
                            // for GetValues, ApplyChanges and GetValue.
                            if (path.Length == 11 && path[4]=='e' && path[5]=='d' && path[6]=='l' && path[7]=='e' && path[8]=='j' && path[9]=='s' && path[10]=='i') {
                                if (action.ActionKind == "insert") {
                                    ndgvedlejsi.AddRange(UtilIVersioned.GetValues<polozkaCiselnikaDgType>(action));
                                    return;
                                }
                                if (action.ActionKind == "update") {
                                    UtilIVersioned.ApplyChanges<polozkaCiselnikaDgType>(action.ChildBlocks, ndgvedlejsi.GetValue<polozkaCiselnikaDgType, string>(action.Key, x => x.kod ?? ""));
                                    return;
                                }
                                if (action.ActionKind == "delete") {
                                    polozkaCiselnikaDgType matchedValue1 = ndgvedlejsi.GetValue<polozkaCiselnikaDgType, string>(action.Key, x => x.kod ?? "");
                                    this.ndgvedlejsi.Remove(matchedValue1);
                                    return;
                                }
                                return;
                            }
                            // An "ndgv" path that is not one of the two lists ends here, before
                            // the "ndgop" and "ndghlavni" tests.
                            return;
                        }
                        // "ndgop" and "ndghlavni" are string fields, not lists, even though they
                        // share the "ndg" prefix with the diagnosis lists.
                        if (path.Length == 5 && path[3]=='o' && path[4]=='p') {
                            this.ndgop = action.Value._choice_0.StringValue;
                            return;
                        }
                        if (path.Length == 9 && path[3]=='h' && path[4]=='l' && path[5]=='a' && path[6]=='v' && path[7]=='n' && path[8]=='i') {
                            this.ndghlavni = action.Value._choice_0.StringValue;
                            return;
                        }
                        return;
                    }
                    // "ndvojcata" takes IntegerValue as it stands, so an action without an integer
                    // stores null.
                    if (path.Length == 9 && path[2]=='v' && path[3]=='o' && path[4]=='j' && path[5]=='c' && path[6]=='a' && path[7]=='t' && path[8]=='a') {
                        this.ndvojcata = action.Value._choice_0.IntegerValue;
                        return;
                    }
                    // "ndelka" and "ndelkap" are both integers. A single trailing 'p' and the
                    // length separate them.
                    if (path.Length >= 6 && path[2]=='e' && path[3]=='l' && path[4]=='k' && path[5]=='a') {
                        if (path.Length == 6) {
                            this.ndelka = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        if (path.Length == 7 && path[6]=='p') {
                            this.ndelkap = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        return;
                    }
                    // All five "ndny" fields take IntegerValue without .Value, so they accept a
                    // missing number as null.
                    if (path.Length >= 4 && path[2]=='n' && path[3]=='y') {
                        if (path.Length == 7 && path[4]=='u' && path[5]=='p' && path[6]=='v') {
                            this.ndnyupv = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        if (path.Length == 7 && path[4]=='n' && path[5]=='i' && path[6]=='v') {
                            this.ndnyniv = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        if (path.Length == 7 && path[4]=='a' && path[5]=='t' && path[6]=='b') {
                            this.ndnyatb = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        // "ndnyo2" is the only "ndny" path of length 6. The digit at index 5 is
                        // compared as a plain character, like any letter.
                        if (path.Length == 6 && path[4]=='o' && path[5]=='2') {
                            this.ndnyo2 = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        if (path.Length == 10 && path[4]=='p' && path[5]=='a' && path[6]=='r' && path[7]=='n' && path[8]=='u' && path[9]=='t') {
                            this.ndnyparnut = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        return;
                    }
                    // "nduvuk" and "ndiabetes", below, are single string fields with no shared
                    // prefix test. Each is matched by its own full-length condition.
                    if (path.Length == 6 && path[2]=='u' && path[3]=='v' && path[4]=='u' && path[5]=='k') {
                        this.nduvuk = action.Value._choice_0.StringValue;
                        return;
                    }
                    if (path.Length == 9 && path[2]=='i' && path[3]=='a' && path[4]=='b' && path[5]=='e' && path[6]=='t' && path[7]=='e' && path[8]=='s') {
                        this.ndiabetes = action.Value._choice_0.StringValue;
                        return;
                    }
                    return;
                }
                // The 'i' branch holds "nintervence" with its list twin "nintervencejaka", plus
                // "nicoprel" and "nivf".
                if (path.Length >= 2 && path[1]=='i') {
                    // "nintervence" is a string field, while "nintervencejaka" (length 15) is a
                    // coded list.
                    if (path.Length >= 11 && path[2]=='n' && path[3]=='t' && path[4]=='e' && path[5]=='r' && path[6]=='v' && path[7]=='e' && path[8]=='n' && path[9]=='c' && path[10]=='e') {
                        // An exact length of 11 selects the string field. Length 15 with "jaka" at
                        // indexes 11 to 14 selects the list.
                        if (path.Length == 11) {
                            this.nintervence = action.Value._choice_0.StringValue;
                            return;
                        }
                        if (path.Length == 15 && path[11]=='j' && path[12]=='a' && path[13]=='k' && path[14]=='a') {
                            // "nintervencejaka" uses polozkaCiselnikaType and the
                            // string.Concat(x.kod) key, like most coded lists here.
                            if (action.ActionKind == "insert") {
                                nintervencejaka.AddRange(UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
                                return;
                            }
                            if (action.ActionKind == "update") {
                                UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, nintervencejaka.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod)));
                                return;
                            }
                            if (action.ActionKind == "delete") {
                                polozkaCiselnikaType matchedValue1 = nintervencejaka.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod));
                                this.nintervencejaka.Remove(matchedValue1);
                                return;
                            }
                            return;
                        }
                        // "nintervence" followed by anything other than "jaka" ends here.
                        return;
                    }
                    // "nicoprel" has length 8 and "coprel" after "ni". It reads StringValue.
                    if (path.Length == 8 && path[2]=='c' && path[3]=='o' && path[4]=='p' && path[5]=='r' && path[6]=='e' && path[7]=='l') {
                        this.nicoprel = action.Value._choice_0.StringValue;
                        return;
                    }
                    // "nivf" has length 4 and is the last 'i' candidate.
                    if (path.Length == 4 && path[2]=='v' && path[3]=='f') {
                        this.nivf = action.Value._choice_0.StringValue;
                        return;
                    }
                    return;
                }
                if (path.Length >= 2 && path[1]=='k') {
                    // Under "nko", two paths are lists and "nkoarktace" is a plain string. The
                    // list names are told apart by length, 11 against 9.
                    if (path.Length >= 3 && path[2]=='o') {
                        // "nkortikobpd" needs all eight characters after "nko" to match at length
                        // 11.
                        if (path.Length == 11 && path[3]=='r' && path[4]=='t' && path[5]=='i' && path[6]=='k' && path[7]=='o' && path[8]=='b' && path[9]=='p' && path[10]=='d') {
                            if (action.ActionKind == "insert") {
                                nkortikobpd.AddRange(UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
                                return;
                            }
                            if (action.ActionKind == "update") {
                                UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, nkortikobpd.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod)));
                                return;
                            }
                            if (action.ActionKind == "delete") {
                                polozkaCiselnikaType matchedValue1 = nkortikobpd.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod));
                                this.nkortikobpd.Remove(matchedValue1);
                                return;
                            }
                            return;
                        }
                        // "nkomplgit" has length 9. It is a coded list handled with the same three
                        // kinds as "nkortikobpd".
                        if (path.Length == 9 && path[3]=='m' && path[4]=='p' && path[5]=='l' && path[6]=='g' && path[7]=='i' && path[8]=='t') {
                            if (action.ActionKind == "insert") {
                                nkomplgit.AddRange(UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
                                return;
                            }
                            if (action.ActionKind == "update") {
                                UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, nkomplgit.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod)));
                                return;
                            }
                            if (action.ActionKind == "delete") {
                                polozkaCiselnikaType matchedValue6 = nkomplgit.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod));
                                this.nkomplgit.Remove(matchedValue6);
                                return;
                            }
                            return;
                        }
                        // "nkoarktace" has length 10, which falls between the two list lengths.
                        // Its 'a' at index 3 also separates it from both lists.
                        if (path.Length == 10 && path[3]=='a' && path[4]=='r' && path[5]=='k' && path[6]=='t' && path[7]=='a' && path[8]=='c' && path[9]=='e') {
                            this.nkoarktace = action.Value._choice_0.StringValue;
                            return;
                        }
                        return;
                    }
                    // "nkr" holds the list "nkrevder" and the integer field "nkranmorb", told
                    // apart by length, 8 against 9, and by index 3.
                    if (path.Length >= 3 && path[2]=='r') {
                        if (path.Length == 8 && path[3]=='e' && path[4]=='v' && path[5]=='d' && path[6]=='e' && path[7]=='r') {
                            if (action.ActionKind == "insert") {
                                nkrevder.AddRange(UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
                                return;
                            }
                            if (action.ActionKind == "update") {
                                UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, nkrevder.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod)));
                                return;
                            }
                            if (action.ActionKind == "delete") {
                                polozkaCiselnikaType matchedValue1 = nkrevder.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod));
                                this.nkrevder.Remove(matchedValue1);
                                return;
                            }
                            return;
                        }
                        if (path.Length == 9 && path[3]=='a' && path[4]=='n' && path[5]=='m' && path[6]=='o' && path[7]=='r' && path[8]=='b') {
                            this.nkranmorb = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        return;
                    }
                    // "nkatarakta" and "nkycle", below, are string fields matched by full-length
                    // tests on their own.
                    if (path.Length == 10 && path[2]=='a' && path[3]=='t' && path[4]=='a' && path[5]=='r' && path[6]=='a' && path[7]=='k' && path[8]=='t' && path[9]=='a') {
                        this.nkatarakta = action.Value._choice_0.StringValue;
                        return;
                    }
                    if (path.Length == 6 && path[2]=='y' && path[3]=='c' && path[4]=='l' && path[5]=='e') {
                        this.nkycle = action.Value._choice_0.StringValue;
                        return;
                    }
                    return;
                }
                // In the 'h' branch, "nhspdater" and "nhypotenzeter" are lists. "nhypertenze"
                // shares the "nhyp" prefix but is a string field.
                if (path.Length >= 2 && path[1]=='h') {
                    // "nhspdater" has length 9 and is a coded list with the usual kod-based key.
                    if (path.Length == 9 && path[2]=='s' && path[3]=='p' && path[4]=='d' && path[5]=='a' && path[6]=='t' && path[7]=='e' && path[8]=='r') {
                        if (action.ActionKind == "insert") {
                            nhspdater.AddRange(UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
                            return;
                        }
                        if (action.ActionKind == "update") {
                            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, nhspdater.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod)));
                            return;
                        }
                        if (action.ActionKind == "delete") {
                            polozkaCiselnikaType matchedValue1 = nhspdater.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod));
                            this.nhspdater.Remove(matchedValue1);
                            return;
                        }
                        return;
                    }
                    if (path.Length >= 4 && path[2]=='y' && path[3]=='p') {
                        // "nhypotenzeter" has length 13 and "nhypertenze" has length 11. At index
                        // 4, 'o' against 'e' also separates them.
                        if (path.Length == 13 && path[4]=='o' && path[5]=='t' && path[6]=='e' && path[7]=='n' && path[8]=='z' && path[9]=='e' && path[10]=='t' && path[11]=='e' && path[12]=='r') {
                            if (action.ActionKind == "insert") {
                                nhypotenzeter.AddRange(UtilIVersioned.GetValues<polozkaCiselnikaType>(action));
                                return;
                            }
                            if (action.ActionKind == "update") {
                                UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, nhypotenzeter.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod)));
                                return;
                            }
                            if (action.ActionKind == "delete") {
                                polozkaCiselnikaType matchedValue7 = nhypotenzeter.GetValue<polozkaCiselnikaType, string>(action.Key, x => string.Concat(x.kod));
                                this.nhypotenzeter.Remove(matchedValue7);
                                return;
                            }
                            return;
                        }
                        if (path.Length == 11 && path[4]=='e' && path[5]=='r' && path[6]=='t' && path[7]=='e' && path[8]=='n' && path[9]=='z' && path[10]=='e') {
                            this.nhypertenze = action.Value._choice_0.StringValue;
                            return;
                        }
                        return;
                    }
                    // "nhmot" and "nhmotp" both read IntegerValue. The trailing 'p' and a length
                    // of 6 pick the second.
                    if (path.Length >= 5 && path[2]=='m' && path[3]=='o' && path[4]=='t') {
                        if (path.Length == 5) {
                            this.nhmot = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        if (path.Length == 6 && path[5]=='p') {
                            this.nhmotp = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        return;
                    }
                    if (path.Length == 6 && path[2]=='l' && path[3]=='a' && path[4]=='v' && path[5]=='a') {
                        // "nhlava" reads DecimalValue, unlike the integer "nhmot" and "nhmotp"
                        // fields next to it.
                        this.nhlava = action.Value._choice_0.DecimalValue;
                        return;
                    }
                    return;
                }
                // The 'z' branch covers "nzprava", "nzpusob", "nzemepobytmatka" and "nzanet".
                if (path.Length >= 2 && path[1]=='z') {
                    // "nzprava" and "nzpusob" both have length 7 and are told apart at index 3.
                    // The first reads StringValue and the second reads IntegerValue.
                    if (path.Length >= 3 && path[2]=='p') {
                        if (path.Length == 7 && path[3]=='r' && path[4]=='a' && path[5]=='v' && path[6]=='a') {
                            this.nzprava = action.Value._choice_0.StringValue;
                            return;
                        }
                        if (path.Length == 7 && path[3]=='u' && path[4]=='s' && path[5]=='o' && path[6]=='b') {
                            this.nzpusob = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        return;
                    }
                    // "nzemepobytmatka" has length 15, and every character after "nz" is compared.
                    if (path.Length == 15 && path[2]=='e' && path[3]=='m' && path[4]=='e' && path[5]=='p' && path[6]=='o' && path[7]=='b' && path[8]=='y' && path[9]=='t' && path[10]=='m' && path[11]=='a' && path[12]=='t' && path[13]=='k' && path[14]=='a') {
                        this.nzemepobytmatka = action.Value._choice_0.StringValue;
                        return;
                    }
                    // "nzanet" reads IntegerValue as it stands, null included.
                    if (path.Length == 6 && path[2]=='a' && path[3]=='n' && path[4]=='e' && path[5]=='t') {
                        this.nzanet = action.Value._choice_0.IntegerValue;
                        return;
                    }
                    return;
                }
                // The 'c' branch covers "ncispor", "ncetteh" and the "ncvk" pair.
                if (path.Length >= 2 && path[1]=='c') {
                    if (path.Length == 7 && path[2]=='i' && path[3]=='s' && path[4]=='p' && path[5]=='o' && path[6]=='r') {
                        // ncispor takes the non-nullable value through .Value and throws
                        // InvalidOperationException when the action has no integer.
                        this.ncispor = action.Value._choice_0.IntegerValue.Value;
                        return;
                    }
                    // "ncetteh" has the same length, 7, as "ncispor" and is separated from it at
                    // index 2.
                    if (path.Length == 7 && path[2]=='e' && path[3]=='t' && path[4]=='t' && path[5]=='e' && path[6]=='h') {
                        this.ncetteh = action.Value._choice_0.StringValue;
                        return;
                    }
                    // "ncvk" is a string and "ncvkdny" an integer. Length 4 against 7 picks the
                    // field.
                    if (path.Length >= 4 && path[2]=='v' && path[3]=='k') {
                        if (path.Length == 4) {
                            this.ncvk = action.Value._choice_0.StringValue;
                            return;
                        }
                        if (path.Length == 7 && path[4]=='d' && path[5]=='n' && path[6]=='y') {
                            this.ncvkdny = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        return;
                    }
                    return;
                }
                // The 'r' branch covers "nrcd", "nrcm", "nrnaro", "nrustrest" and the "nropst"
                // pair.
                if (path.Length >= 2 && path[1]=='r') {
                    if (path.Length >= 3 && path[2]=='c') {
                        // "nrcd" and "nrcm" both have length 4. The last character alone chooses
                        // between them.
                        if (path.Length == 4 && path[3]=='d') {
                            this.nrcd = action.Value._choice_0.StringValue;
                            return;
                        }
                        if (path.Length == 4 && path[3]=='m') {
                            this.nrcm = action.Value._choice_0.StringValue;
                            return;
                        }
                        return;
                    }
                    if (path.Length == 6 && path[2]=='n' && path[3]=='a' && path[4]=='r' && path[5]=='o') {
                        // "nrnaro" is the only field filled from GYearValue.
                        this.nrnaro = action.Value._choice_0.GYearValue;
                        return;
                    }
                    // "nrustrest" has length 9 and reads StringValue.
                    if (path.Length == 9 && path[2]=='u' && path[3]=='s' && path[4]=='t' && path[5]=='r' && path[6]=='e' && path[7]=='s' && path[8]=='t') {
                        this.nrustrest = action.Value._choice_0.StringValue;
                        return;
                    }
                    // "nropstp" and "nropstl" differ only in their last character.
                    if (path.Length >= 6 && path[2]=='o' && path[3]=='p' && path[4]=='s' && path[5]=='t') {
                        if (path.Length == 7 && path[6]=='p') {
                            // Both "nropst" fields read IntegerValue without .Value.
                            this.nropstp = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        if (path.Length == 7 && path[6]=='l') {
                            this.nropstl = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        return;
                    }
                    return;
                }
                // The 'b' branch holds the string "nbydlm" and the integer "nbpdstupen".
                if (path.Length >= 2 && path[1]=='b') {
                    if (path.Length == 6 && path[2]=='y' && path[3]=='d' && path[4]=='l' && path[5]=='m') {
                        this.nbydlm = action.Value._choice_0.StringValue;
                        return;
                    }
                    if (path.Length == 10 && path[2]=='p' && path[3]=='d' && path[4]=='s' && path[5]=='t' && path[6]=='u' && path[7]=='p' && path[8]=='e' && path[9]=='n') {
                        this.nbpdstupen = action.Value._choice_0.IntegerValue;
                        return;
                    }
                    return;
                }
                // The 'o' branch covers the "nob" pair, "norp" and "noxymetrie".
                if (path.Length >= 2 && path[1]=='o') {
                    if (path.Length >= 3 && path[2]=='b') {
                        if (path.Length == 6 && path[3]=='e' && path[4]=='c' && path[5]=='m') {
                            // nobecm takes .Value and throws when the integer is missing. nobvod
                            // beside it reads a decimal.
                            this.nobecm = action.Value._choice_0.IntegerValue.Value;
                            return;
                        }
                        if (path.Length == 6 && path[3]=='v' && path[4]=='o' && path[5]=='d') {
                            this.nobvod = action.Value._choice_0.DecimalValue;
                            return;
                        }
                        return;
                    }
                    // "norp" has length 4 and "noxymetrie", below, has length 10. Both are string
                    // fields.
                    if (path.Length == 4 && path[2]=='r' && path[3]=='p') {
                        this.norp = action.Value._choice_0.StringValue;
                        return;
                    }
                    if (path.Length == 10 && path[2]=='x' && path[3]=='y' && path[4]=='m' && path[5]=='e' && path[6]=='t' && path[7]=='r' && path[8]=='i' && path[9]=='e') {
                        this.noxymetrie = action.Value._choice_0.StringValue;
                        return;
                    }
                    return;
                }
                // This is a whole-path test with no branch of its own. A path starting "nj" that
                // is not exactly "njmenomatka" fails every later test on its second character and
                // reaches the final return.
                if (path.Length == 11 && path[1]=='j' && path[2]=='m' && path[3]=='e' && path[4]=='n' && path[5]=='o' && path[6]=='m' && path[7]=='a' && path[8]=='t' && path[9]=='k' && path[10]=='a') {
                    this.njmenomatka = action.Value._choice_0.StringValue;
                    return;
                }
                // The 'v' branch covers the "nvita" pair, the "nvent" pair, "nvv" and "nvyziv".
                if (path.Length >= 2 && path[1]=='v') {
                    if (path.Length >= 5 && path[2]=='i' && path[3]=='t' && path[4]=='a') {
                        // "nvital" reads StringValue and "nvitak" reads IntegerValue. Both have
                        // length 6, and index 5 chooses between them.
                        if (path.Length == 6 && path[5]=='l') {
                            this.nvital = action.Value._choice_0.StringValue;
                            return;
                        }
                        if (path.Length == 6 && path[5]=='k') {
                            this.nvitak = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        return;
                    }
                    if (path.Length >= 5 && path[2]=='e' && path[3]=='n' && path[4]=='t') {
                        // "nvent36" has length 7, ending in two digits, while "nventp" has length
                        // 6. The length separates them before any suffix character is compared.
                        if (path.Length == 7 && path[5]=='3' && path[6]=='6') {
                            this.nvent36 = action.Value._choice_0.StringValue;
                            return;
                        }
                        if (path.Length == 6 && path[5]=='p') {
                            this.nventp = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        return;
                    }
                    // "nvv" has length 3, the shortest path in the method.
                    if (path.Length == 3 && path[2]=='v') {
                        this.nvv = action.Value._choice_0.StringValue;
                        return;
                    }
                    if (path.Length == 6 && path[2]=='y' && path[3]=='z' && path[4]=='i' && path[5]=='v') {
                        // nvyziv is the fourth field that reads IntegerValue.Value, together with
                        // npord, ncispor and nobecm. A null value for it throws.
                        this.nvyziv = action.Value._choice_0.IntegerValue.Value;
                        return;
                    }
                    return;
                }
                // "ngesta" is both a field and the prefix of "ngestadny". Both are integers.
                if (path.Length >= 6 && path[1]=='g' && path[2]=='e' && path[3]=='s' && path[4]=='t' && path[5]=='a') {
                    if (path.Length == 6) {
                        // An exact length of 6 selects "ngesta". "ngestadny" needs three more
                        // characters.
                        this.ngesta = action.Value._choice_0.IntegerValue;
                        return;
                    }
                    if (path.Length == 9 && path[6]=='d' && path[7]=='n' && path[8]=='y') {
                        this.ngestadny = action.Value._choice_0.IntegerValue;
                        return;
                    }
                    return;
                }
                // "nteplotap" is matched by one whole-path test and reads DecimalValue.
                if (path.Length == 9 && path[1]=='t' && path[2]=='e' && path[3]=='p' && path[4]=='l' && path[5]=='o' && path[6]=='t' && path[7]=='a' && path[8]=='p') {
                    this.nteplotap = action.Value._choice_0.DecimalValue;
                    return;
                }
                // The 'u' branch covers "nuko", "numrti" and the "nuac" and "nuvc" pairs.
                if (path.Length >= 2 && path[1]=='u') {
                    if (path.Length == 4 && path[2]=='k' && path[3]=='o') {
                        this.nuko = action.Value._choice_0.StringValue;
                        return;
                    }
                    // "numrti" has length 6 and reads IntegerValue.
                    if (path.Length == 6 && path[2]=='m' && path[3]=='r' && path[4]=='t' && path[5]=='i') {
                        this.numrti = action.Value._choice_0.IntegerValue;
                        return;
                    }
                    // "nuac" and "nuvc" each have a string field and an integer "...dny" twin,
                    // picked by length 4 against 7.
                    if (path.Length >= 4 && path[2]=='a' && path[3]=='c') {
                        if (path.Length == 4) {
                            this.nuac = action.Value._choice_0.StringValue;
                            return;
                        }
                        if (path.Length == 7 && path[4]=='d' && path[5]=='n' && path[6]=='y') {
                            this.nuacdny = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        return;
                    }
                    // "nuvc" mirrors "nuac", with a string field at length 4 and an integer "dny"
                    // field at length 7.
                    if (path.Length >= 4 && path[2]=='v' && path[3]=='c') {
                        if (path.Length == 4) {
                            this.nuvc = action.Value._choice_0.StringValue;
                            return;
                        }
                        if (path.Length == 7 && path[4]=='d' && path[5]=='n' && path[6]=='y') {
                            this.nuvcdny = action.Value._choice_0.IntegerValue;
                            return;
                        }
                        return;
                    }
                    return;
                }
                // "nfio" is the last path tested. It reads DecimalValue.
                if (path.Length == 4 && path[1]=='f' && path[2]=='i' && path[3]=='o') {
                    this.nfio = action.Value._choice_0.DecimalValue;
                    return;
                }
                // Reached by any 'n' path whose second character starts none of the branches
                // above. The action is then dropped.
                return;
            }
        }
    }
}
