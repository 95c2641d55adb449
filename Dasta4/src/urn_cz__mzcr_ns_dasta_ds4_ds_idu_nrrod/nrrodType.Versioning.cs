/*
 * Routes one change action, taken from a DocumentActionType, to the single field of this nrrodType
 * record that its Path names, and changes that field in place. Code-list fields hold
 * polozkaCiselnikaType items and take insert, update and delete: insert goes through GetValues,
 * while update and delete find an item with GetValue by comparing its kod, as text, with the
 * action's Key, and update passes that item to UtilIVersioned.ApplyChanges. Scalar fields are
 * overwritten from the typed accessor of Value._choice_0 (StringValue, IntegerValue or DateValue)
 * that fits the field. The nrrodn collection of nrrodnType takes insert and delete, and it picks
 * the entry to delete by comparing with the action's PrevValue instead of using a key. Each call
 * stands alone, so the same sequence of actions can be applied one call at a time in the order the
 * caller supplies them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Xsd;
using obvaRel.Util;
using Dasta4;

using System.Numerics;
using __PrimitiveTypes = obvaRel.Xsd.AtomicTypes;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod
{
    public partial class nrrodType : INativeSerializable, IValidatable, IVersioned<nrrodType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Applies one change action to this record. The action's Path names a field, and the
        /// method walks that name one character at a time, narrowing on shared prefixes, until it
        /// reaches a single field. A path that matches no field, or an action kind a field does not
        /// handle, falls through every branch and returns without changing anything.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null Path is treated as empty. An empty path matches no branch, so the action is
            // ignored rather than throwing.
            var path = action.Path?? "";
            
            // Most field names share the leading 'r'. They are grouped under this branch so each
            // later test only checks the characters after the shared part. Each leaf test also
            // checks the exact length, so a longer name that starts with a shorter one (for
            // example "rsc" and "rscterm") never matches the shorter field by mistake.
            if (path.Length >= 1 && path[0] == 'r') 
            {
                // The 'r' was checked by the enclosing test, so this matches only a path of
                // exactly four characters spelled "rteh". Comparisons are ordinal and
                // case-sensitive: "Rteh" fails at the outer test and "rtehx" fails here on length,
                // so neither changes anything.
                if (path.Length == 4 && path[1] == 't' && path[2] == 'e' && path[3] == 'h') 
                {
                    // Code-list fields accept insert, update and delete. An insert appends every
                    // value the action carries and does not check for duplicates, so inserting the
                    // same item twice leaves two entries.
                    if (action.ActionKind == "insert")
                    {
                        // The action's payload is read as polozkaCiselnikaType items by GetValues
                        // and added to rteh. Neither the action's Key nor any existing item is
                        // looked at, so an insert cannot fail because a kod is already present.
                        rteh.AddRange(action.GetValues<polozkaCiselnikaType>());
                        // Every matching branch ends the method this way. At most one field
                        // changes per call, and no later test runs against a path that has already
                        // been handled.
                        return; 
                    }
                    
                    // An update is handed to UtilIVersioned with the action's child blocks and the
                    // item of rteh found by the action's key; the list itself is not changed.
                    if (action.ActionKind == "update")
                    {
                        // The selector turns each item's kod into text before the comparison with
                        // action.Key. If kod holds 12, the item is found by the key "12", and a
                        // key of "012" or " 12" does not find it.
                        UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, rteh.GetValue(action.Key, x => x.kod + ""));
                        return;
                    }
                    
                    // A delete finds the list item whose kod, turned into a string, equals the
                    // action's Key. A null kod becomes an empty string, because concatenating null
                    // with "" gives "".
                    if (action.ActionKind == "delete")
                    {
                        // Delete uses the same key selector as update, so an update and a delete
                        // sent with the same Key resolve to the same item.
                        var value = rteh.GetValue(action.Key, x => x.kod + "");
                        // The item is removed as the object GetValue returned, not by its position
                        // in the list.
                        rteh.Remove(value);
                        return;
                    }
                }
                
                // "rin..." covers the induction fields (under 'd') and the "rinvdiag" field. Both
                // share the first three characters, so this check comes before either of them.
                if (path.Length >= 3 && path[1] == 'i' && path[2] == 'n') 
                {
                    // Index 3 splits "rin": 'd' leads to "rindduvod", "rindmet", "rindukce" and
                    // "rindukcejinyduvod", while "rinvdiag" has 'v' there and is tested after this
                    // block.
                    if (path.Length >= 4 && path[3] == 'd') 
                    {
                        // "rindduvod" has nine characters. Indexes 0 to 3 ("rind") were checked
                        // above, and this line checks 'd','u','v','o','d' at indexes 4 to 8.
                        if (path.Length == 9 && path[4] == 'd' && path[5] == 'u' && path[6] == 'v' && path[7] == 'o' && path[8] == 'd') 
                        {
                            // Only the lowercase strings "insert", "update" and "delete" are
                            // recognised. Any other ActionKind, "Insert" included, leaves all
                            // three tests false, control drops out of this block, no later branch
                            // accepts the same path, and the method ends with nothing changed.
                            if (action.ActionKind == "insert")
                            {
                                // Same insert behaviour as rteh, applied to the rindduvod list.
                                rindduvod.AddRange(action.GetValues<polozkaCiselnikaType>());
                                return; 
                            }
                            
                            if (action.ActionKind == "update")
                            {
                                // The key is matched against kod in its text form, exactly as for
                                // the other code lists.
                                UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, rindduvod.GetValue(action.Key, x => x.kod + ""));
                                return;
                            }
                            
                            if (action.ActionKind == "delete")
                            {
                                var value = rindduvod.GetValue(action.Key, x => x.kod + "");
                                // Only the rindduvod list is searched and changed. The same kod in
                                // another code list is left alone.
                                rindduvod.Remove(value);
                                return;
                            }
                        }
                        
                        // "rindmet" needs exactly seven characters, and the test above needs nine,
                        // so no path can satisfy both.
                        if (path.Length == 7 && path[4] == 'm' && path[5] == 'e' && path[6] == 't') 
                        {
                            if (action.ActionKind == "insert")
                            {
                                rindmet.AddRange(action.GetValues<polozkaCiselnikaType>());
                                // Items are added to rindmet with no key check, as for the other
                                // code lists.
                                return; 
                            }
                            
                            if (action.ActionKind == "update")
                            {
                                UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, rindmet.GetValue(action.Key, x => x.kod + ""));
                                return;
                            }
                            
                            if (action.ActionKind == "delete")
                            {
                                // The delete looks up its item with the same kod-to-text selector
                                // that the update branch above uses.
                                var value = rindmet.GetValue(action.Key, x => x.kod + "");
                                rindmet.Remove(value);
                                return;
                            }
                        }
                        
                        // "rindukce" and "rindukcejinyduvod" share this eight-character stem. The
                        // exact length then decides which one is set: 8 sets the short field and
                        // 17 sets the longer one.
                        if (path.Length >= 8 && path[4] == 'u' && path[5] == 'k' && path[6] == 'c' && path[7] == 'e') 
                        {
                            // Exactly eight characters means the path is "rindukce" itself.
                            // Lengths 9 to 16, or 17 with any tail other than "jinyduvod", match
                            // neither leaf and leave both fields unchanged.
                            if (path.Length == 8) 
                            {
                                // A scalar field takes the new value from the first choice of the
                                // action's Value. The action kind is not checked, so insert,
                                // update and delete all just overwrite the field. Value must not
                                // be null here.
                                rindukce = action.Value._choice_0.StringValue;
                                // The assignment above is the only write, so the longer field
                                // "rindukcejinyduvod" is not touched when "rindukce" is set.
                                return; 
                            }
                            
                            // Trace for "rindukcejinyduvod": index 0 'r' enters the outer group,
                            // indexes 1-2 "in" and 3 'd' enter the induction block, the 9- and
                            // 7-character leaves fail on length, indexes 4-7 "ukce" pass, and then
                            // length 17 with "jinyduvod" at indexes 8-16 selects this field.
                            if (path.Length == 17 && path[8] == 'j' && path[9] == 'i' && path[10] == 'n' && path[11] == 'y' && path[12] == 'd' && path[13] == 'u' && path[14] == 'v' && path[15] == 'o' && path[16] == 'd') 
                            {
                                // Only Value._choice_0 is read. Key and PrevValue play no part, so
                                // sending the same action twice just writes the same string again.
                                rindukcejinyduvod = action.Value._choice_0.StringValue;
                                return; 
                            }
                        }
                    }
                    
                    // "rinvdiag" is eight characters with 'v' at index 3, so the 'd' block above
                    // never takes it and it is reached directly.
                    if (path.Length == 8 && path[3] == 'v' && path[4] == 'd' && path[5] == 'i' && path[6] == 'a' && path[7] == 'g') 
                    {
                        // IntegerValue is assigned as it is. The field can therefore take a
                        // missing value, unlike the fields below that read .Value.
                        rinvdiag = action.Value._choice_0.IntegerValue;
                        return; 
                    }
                }
                
                // The 's' group splits on index 2: 'c' for the "rsc..." names, 'e' for "rsest" and
                // "rsestkomp", 't' for "rstav" and "rstaobc", and 'p' for the two "rsponpot"
                // fields. These letters differ, so only one subgroup can accept a given path.
                if (path.Length >= 2 && path[1] == 's') 
                {
                    // Every name in this subgroup starts "rsc". They are then told apart by their
                    // length and by the character at index 3.
                    if (path.Length >= 3 && path[2] == 'c') 
                    {
                        // A path that is exactly "rsc" names the scalar field. Longer names that
                        // start with "rsc" go on to the tests below.
                        if (path.Length == 3) 
                        {
                            // A bare "rsc" ends here. Longer paths that begin with "rsc" never
                            // reach this line, because the length test above requires exactly
                            // three characters.
                            rsc = action.Value._choice_0.IntegerValue;
                            return; 
                        }
                        
                        // "rscindikace" has eleven characters, the same as "rscreen1822" and
                        // "rscreen3032". Index 3 ('i' here, 'r' in the screening names) keeps them
                        // apart.
                        if (path.Length == 11 && path[3] == 'i' && path[4] == 'n' && path[5] == 'd' && path[6] == 'i' && path[7] == 'k' && path[8] == 'a' && path[9] == 'c' && path[10] == 'e') 
                        {
                            if (action.ActionKind == "insert")
                            {
                                // Code-list insert for rscindikace. Items are added as given, and
                                // duplicates are kept.
                                rscindikace.AddRange(action.GetValues<polozkaCiselnikaType>());
                                return; 
                            }
                            
                            if (action.ActionKind == "update")
                            {
                                // Update resolves its item from rscindikace by the kod-as-text key
                                // and hands it to UtilIVersioned.ApplyChanges together with the
                                // action's child blocks.
                                UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, rscindikace.GetValue(action.Key, x => x.kod + ""));
                                return;
                            }
                            
                            if (action.ActionKind == "delete")
                            {
                                var value = rscindikace.GetValue(action.Key, x => x.kod + "");
                                // Delete removes the object found by the key from rscindikace
                                // alone.
                                rscindikace.Remove(value);
                                return;
                            }
                        }
                        
                        // "rscterm" and "rscpred" are both seven characters long. Only index 3
                        // ('t' or 'p') decides which field is set.
                        if (path.Length == 7 && path[3] == 't' && path[4] == 'e' && path[5] == 'r' && path[6] == 'm') 
                        {
                            // Reading .Value unwraps the nullable integer. An action that carries
                            // no integer throws InvalidOperationException here instead of clearing
                            // the field.
                            rscterm = action.Value._choice_0.IntegerValue.Value;
                            // If .Value throws, the exception comes before the assignment, so
                            // rscterm keeps its previous value and the caller sees the error.
                            return; 
                        }
                        
                        if (path.Length == 7 && path[3] == 'p' && path[4] == 'r' && path[5] == 'e' && path[6] == 'd') 
                        {
                            // As with rscterm, a missing integer throws before this write, and
                            // rscpred keeps its previous value.
                            rscpred = action.Value._choice_0.IntegerValue.Value;
                            return; 
                        }
                        
                        // Every "rscreen..." field shares this seven-character stem. The suffixes
                        // are then told apart by their next character and by the total length.
                        if (path.Length >= 7 && path[3] == 'r' && path[4] == 'e' && path[5] == 'e' && path[6] == 'n') 
                        {
                            // Both "rscreen14" and "rscreen1822" go on from '1'. Length 9 against
                            // length 11 then picks between them.
                            if (path.Length >= 8 && path[7] == '1') 
                            {
                                // "rscreen14" is the only nine-character name in the screening
                                // group. A path such as "rscreen15" passes the '1' test and then
                                // matches nothing.
                                if (path.Length == 9 && path[8] == '4') 
                                {
                                    rscreen14 = action.Value._choice_0.StringValue;
                                    return; 
                                }
                                
                                // Trace for "rscreen1822": the stem "rscreen" passes, index 7 is
                                // '1', length 9 fails the leaf above, and then length 11 with
                                // "822" at indexes 8-10 selects rscreen1822.
                                if (path.Length == 11 && path[8] == '8' && path[9] == '2' && path[10] == '2') 
                                {
                                    rscreen1822 = action.Value._choice_0.StringValue;
                                    return; 
                                }
                            }
                            
                            // Index 7 '3' keeps this path out of the '1' block above.
                            // "rscreen3032" shares its length of 11 with "rscreenmorf" and
                            // "rscreenrust", so index 7 is what separates them.
                            if (path.Length == 11 && path[7] == '3' && path[8] == '0' && path[9] == '3' && path[10] == '2') 
                            {
                                rscreen3032 = action.Value._choice_0.StringValue;
                                return; 
                            }
                            
                            // "rscreenkombin", at 13 characters, is the longest name under the
                            // screening stem. Its length alone rules out every other leaf here.
                            if (path.Length == 13 && path[7] == 'k' && path[8] == 'o' && path[9] == 'm' && path[10] == 'b' && path[11] == 'i' && path[12] == 'n') 
                            {
                                rscreenkombin = action.Value._choice_0.StringValue;
                                return; 
                            }
                            
                            // "rscreenmorf" and "rscreenrust" have the same length and differ
                            // first at index 7 ('m' or 'r').
                            if (path.Length == 11 && path[7] == 'm' && path[8] == 'o' && path[9] == 'r' && path[10] == 'f') 
                            {
                                rscreenmorf = action.Value._choice_0.StringValue;
                                return; 
                            }
                            
                            if (path.Length == 11 && path[7] == 'r' && path[8] == 'u' && path[9] == 's' && path[10] == 't') 
                            {
                                // A string field like the other screening results except
                                // rscreengbs, so the action must carry its value in StringValue.
                                rscreenrust = action.Value._choice_0.StringValue;
                                return; 
                            }
                            
                            // "rscreengbs", at ten characters, is the only screening field that
                            // reads IntegerValue. It keeps the nullable value, so an action
                            // without a number empties it.
                            if (path.Length == 10 && path[7] == 'g' && path[8] == 'b' && path[9] == 's') 
                            {
                                rscreengbs = action.Value._choice_0.IntegerValue;
                                return; 
                            }
                        }
                    }
                    
                    // Indexes 2 to 4 must spell "est", so any path in this subgroup is at least
                    // five characters long.
                    if (path.Length >= 5 && path[2] == 'e' && path[3] == 's' && path[4] == 't') 
                    {
                        // A path of exactly "rsest" is the code list. "rsestkomp" has the same
                        // stem and is a string field.
                        if (path.Length == 5) 
                        {
                            if (action.ActionKind == "insert")
                            {
                                // Code-list insert for rsest. It does not look at any key or
                                // existing item.
                                rsest.AddRange(action.GetValues<polozkaCiselnikaType>());
                                return; 
                            }
                            
                            if (action.ActionKind == "update")
                            {
                                // Update on rsest passes the item whose kod text equals action.Key
                                // to UtilIVersioned.ApplyChanges.
                                UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, rsest.GetValue(action.Key, x => x.kod + ""));
                                return;
                            }
                            
                            if (action.ActionKind == "delete")
                            {
                                // The delete finds its item with the same selector as the update
                                // above, so both act on the same entry for a given Key.
                                var value = rsest.GetValue(action.Key, x => x.kod + "");
                                rsest.Remove(value);
                                return;
                            }
                        }
                        
                        // A path of six to eight characters such as "rsestk" passes the stem test,
                        // fails both the length-5 and the length-9 test, and changes nothing.
                        if (path.Length == 9 && path[5] == 'k' && path[6] == 'o' && path[7] == 'm' && path[8] == 'p') 
                        {
                            rsestkomp = action.Value._choice_0.StringValue;
                            return; 
                        }
                    }
                    
                    // The "rsta" subgroup has one nullable integer, "rstav" with five characters,
                    // and one string, "rstaobc" with seven.
                    if (path.Length >= 4 && path[2] == 't' && path[3] == 'a') 
                    {
                        if (path.Length == 5 && path[4] == 'v') 
                        {
                            rstav = action.Value._choice_0.IntegerValue;
                            return; 
                        }
                        
                        if (path.Length == 7 && path[4] == 'o' && path[5] == 'b' && path[6] == 'c') 
                        {
                            rstaobc = action.Value._choice_0.StringValue;
                            return; 
                        }
                    }
                    
                    // "rsponpot1" and "rsponpot2" differ only in their last character. Length 9 is
                    // required, so a third digit or anything added after it matches neither.
                    if (path.Length >= 8 && path[2] == 'p' && path[3] == 'o' && path[4] == 'n' && path[5] == 'p' && path[6] == 'o' && path[7] == 't') 
                    {
                        if (path.Length == 9 && path[8] == '1') 
                        {
                            // The unwrap throws before the write, so a failed action leaves
                            // rsponpot1 as it was.
                            rsponpot1 = action.Value._choice_0.IntegerValue.Value;
                            return; 
                        }
                        
                        if (path.Length == 9 && path[8] == '2') 
                        {
                            // "rsponpot2" behaves like "rsponpot1": a number is required, and
                            // without one the method throws and the field is unchanged.
                            rsponpot2 = action.Value._choice_0.IntegerValue.Value;
                            return; 
                        }
                    }
                }
                
                // The 'ra' group holds two code lists, "ranalgezie" and "rasist", and one integer
                // field, "ranes".
                if (path.Length >= 2 && path[1] == 'a') 
                {
                    // Both "ranalgezie" and "ranes" have 'n' at index 2. "rasist" has 's' there
                    // and is tested after this block.
                    if (path.Length >= 3 && path[2] == 'n') 
                    {
                        // "ranalgezie" has ten characters, and "algezie" is checked at indexes 3
                        // to 9.
                        if (path.Length == 10 && path[3] == 'a' && path[4] == 'l' && path[5] == 'g' && path[6] == 'e' && path[7] == 'z' && path[8] == 'i' && path[9] == 'e') 
                        {
                            if (action.ActionKind == "insert")
                            {
                                // Code-list insert for ranalgezie, with no check for duplicate kod
                                // values.
                                ranalgezie.AddRange(action.GetValues<polozkaCiselnikaType>());
                                return; 
                            }
                            
                            if (action.ActionKind == "update")
                            {
                                UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, ranalgezie.GetValue(action.Key, x => x.kod + ""));
                                return;
                            }
                            
                            if (action.ActionKind == "delete")
                            {
                                // The lookup uses the kod-as-text key in ranalgezie only.
                                var value = ranalgezie.GetValue(action.Key, x => x.kod + "");
                                ranalgezie.Remove(value);
                                return;
                            }
                        }
                        
                        // "ranes" has five characters and stores the nullable integer without
                        // unwrapping it.
                        if (path.Length == 5 && path[3] == 'e' && path[4] == 's') 
                        {
                            ranes = action.Value._choice_0.IntegerValue;
                            return; 
                        }
                    }
                    
                    // "rasist" is a six-character code list whose index 2 is 's'.
                    if (path.Length == 6 && path[2] == 's' && path[3] == 'i' && path[4] == 's' && path[5] == 't') 
                    {
                        if (action.ActionKind == "insert")
                        {
                            rasist.AddRange(action.GetValues<polozkaCiselnikaType>());
                            return; 
                        }
                        
                        if (action.ActionKind == "update")
                        {
                            // Update on rasist resolves the item by key and delegates the change
                            // to UtilIVersioned.ApplyChanges.
                            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, rasist.GetValue(action.Key, x => x.kod + ""));
                            return;
                        }
                        
                        if (action.ActionKind == "delete")
                        {
                            var value = rasist.GetValue(action.Key, x => x.kod + "");
                            rasist.Remove(value);
                            return;
                        }
                    }
                }
                
                // The 'rp' group splits on index 2: 'o' for "rporod", "rporaneni" and "rpobytcr",
                // 'r' for "rprij" and "rprvnidiag", and 'n' for "rpnu".
                if (path.Length >= 2 && path[1] == 'p') 
                {
                    if (path.Length >= 3 && path[2] == 'o') 
                    {
                        // The code lists "rporod" and "rporaneni" both start with "rpor".
                        // "rpobytcr" branches off earlier, at the 'b'.
                        if (path.Length >= 4 && path[3] == 'r') 
                        {
                            // "rporod" has six characters. Its 'o','d' at indexes 4-5 separate it
                            // from "rporaneni", which has 'a' at index 4.
                            if (path.Length == 6 && path[4] == 'o' && path[5] == 'd') 
                            {
                                if (action.ActionKind == "insert")
                                {
                                    // Items are added to rporod with no key check.
                                    rporod.AddRange(action.GetValues<polozkaCiselnikaType>());
                                    return; 
                                }
                                
                                if (action.ActionKind == "update")
                                {
                                    UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, rporod.GetValue(action.Key, x => x.kod + ""));
                                    return;
                                }
                                
                                if (action.ActionKind == "delete")
                                {
                                    // Delete in rporod uses the same key selector as its update.
                                    var value = rporod.GetValue(action.Key, x => x.kod + "");
                                    rporod.Remove(value);
                                    return;
                                }
                            }
                            
                            // "rporaneni" has nine characters, with "aneni" at indexes 4 to 8.
                            if (path.Length == 9 && path[4] == 'a' && path[5] == 'n' && path[6] == 'e' && path[7] == 'n' && path[8] == 'i') 
                            {
                                if (action.ActionKind == "insert")
                                {
                                    rporaneni.AddRange(action.GetValues<polozkaCiselnikaType>());
                                    return; 
                                }
                                
                                if (action.ActionKind == "update")
                                {
                                    // Update on rporaneni hands the item found by key to
                                    // UtilIVersioned.ApplyChanges along with the action's child
                                    // blocks.
                                    UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, rporaneni.GetValue(action.Key, x => x.kod + ""));
                                    return;
                                }
                                
                                if (action.ActionKind == "delete")
                                {
                                    var value = rporaneni.GetValue(action.Key, x => x.kod + "");
                                    rporaneni.Remove(value);
                                    return;
                                }
                            }
                        }
                        
                        // "rpobytcr" has eight characters and a 'b' at index 3, so the 'r' test
                        // above (for "rpor") does not take it.
                        if (path.Length == 8 && path[3] == 'b' && path[4] == 'y' && path[5] == 't' && path[6] == 'c' && path[7] == 'r') 
                        {
                            rpobytcr = action.Value._choice_0.StringValue;
                            return; 
                        }
                    }
                    
                    if (path.Length >= 3 && path[2] == 'r') 
                    {
                        // "rprij" has five characters. "prijmeni", which does not start with 'r',
                        // is handled far below and cannot reach this test.
                        if (path.Length == 5 && path[3] == 'i' && path[4] == 'j') 
                        {
                            rprij = action.Value._choice_0.StringValue;
                            return; 
                        }
                        
                        if (path.Length == 10 && path[3] == 'v' && path[4] == 'n' && path[5] == 'i' && path[6] == 'd' && path[7] == 'i' && path[8] == 'a' && path[9] == 'g') 
                        {
                            // "rprvnidiag" requires a number. A missing IntegerValue throws and
                            // leaves the field unchanged.
                            rprvnidiag = action.Value._choice_0.IntegerValue.Value;
                            return; 
                        }
                    }
                    
                    // "rpnu" has four characters and the same shape as "rcnu"; only index 1 ('p'
                    // or 'c') decides which group takes the path.
                    if (path.Length == 4 && path[2] == 'n' && path[3] == 'u') 
                    {
                        rpnu = action.Value._choice_0.IntegerValue.Value;
                        return; 
                    }
                }
                
                // The 'rle' group splits at index 3 into 'k' ("rleky", "rlekyteh", "rlektehjiny")
                // and 'c' ("rlecsest").
                if (path.Length >= 3 && path[1] == 'l' && path[2] == 'e') 
                {
                    if (path.Length >= 4 && path[3] == 'k') 
                    {
                        // "rleky" and "rlekyteh" are both code lists that share the "rleky" stem.
                        // "rlektehjiny" leaves the stem at its fifth character.
                        if (path.Length >= 5 && path[4] == 'y') 
                        {
                            // A bare "rleky" ends here. "rlekyteh" continues past this test
                            // because its length is eight.
                            if (path.Length == 5) 
                            {
                                if (action.ActionKind == "insert")
                                {
                                    // Code-list insert for rleky. Items go only into this list,
                                    // never into rlekyteh.
                                    rleky.AddRange(action.GetValues<polozkaCiselnikaType>());
                                    return; 
                                }
                                
                                if (action.ActionKind == "update")
                                {
                                    UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, rleky.GetValue(action.Key, x => x.kod + ""));
                                    return;
                                }
                                
                                if (action.ActionKind == "delete")
                                {
                                    var value = rleky.GetValue(action.Key, x => x.kod + "");
                                    rleky.Remove(value);
                                    return;
                                }
                            }
                            
                            // The "rlekyteh" code list is kept apart from "rleky". A delete here
                            // only searches this list.
                            if (path.Length == 8 && path[5] == 't' && path[6] == 'e' && path[7] == 'h') 
                            {
                                if (action.ActionKind == "insert")
                                {
                                    // Insert adds the items to rlekyteh without checking for
                                    // existing kod values.
                                    rlekyteh.AddRange(action.GetValues<polozkaCiselnikaType>());
                                    return; 
                                }
                                
                                if (action.ActionKind == "update")
                                {
                                    // Update looks up its item in rlekyteh by kod text, not in
                                    // rleky.
                                    UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, rlekyteh.GetValue(action.Key, x => x.kod + ""));
                                    return;
                                }
                                
                                if (action.ActionKind == "delete")
                                {
                                    var value = rlekyteh.GetValue(action.Key, x => x.kod + "");
                                    rlekyteh.Remove(value);
                                    return;
                                }
                            }
                        }
                        
                        // "rlektehjiny" has 't' at index 4, so the 'y' block above never takes it.
                        // It has eleven characters and holds a string.
                        if (path.Length == 11 && path[4] == 't' && path[5] == 'e' && path[6] == 'h' && path[7] == 'j' && path[8] == 'i' && path[9] == 'n' && path[10] == 'y') 
                        {
                            rlektehjiny = action.Value._choice_0.StringValue;
                            return; 
                        }
                    }
                    
                    // "rlecsest" has eight characters and a 'c' at index 3, which puts it outside
                    // the "rlek" block.
                    if (path.Length == 8 && path[3] == 'c' && path[4] == 's' && path[5] == 'e' && path[6] == 's' && path[7] == 't') 
                    {
                        if (action.ActionKind == "insert")
                        {
                            // Code-list insert for rlecsest, with duplicates allowed.
                            rlecsest.AddRange(action.GetValues<polozkaCiselnikaType>());
                            return; 
                        }
                        
                        if (action.ActionKind == "update")
                        {
                            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, rlecsest.GetValue(action.Key, x => x.kod + ""));
                            return;
                        }
                        
                        if (action.ActionKind == "delete")
                        {
                            // The item is found in rlecsest by its kod text before it is removed.
                            var value = rlecsest.GetValue(action.Key, x => x.kod + "");
                            rlecsest.Remove(value);
                            return;
                        }
                    }
                }
                
                // The 'rd' group mixes code lists, date fields, integers and strings. The type
                // each one reads from the action's value has to match its field.
                if (path.Length >= 2 && path[1] == 'd') 
                {
                    // "rdoprovod" is the only code list in the 'rd' group and has nine characters.
                    if (path.Length == 9 && path[2] == 'o' && path[3] == 'p' && path[4] == 'r' && path[5] == 'o' && path[6] == 'v' && path[7] == 'o' && path[8] == 'd') 
                    {
                        if (action.ActionKind == "insert")
                        {
                            // Items are added to rdoprovod with no key check.
                            rdoprovod.AddRange(action.GetValues<polozkaCiselnikaType>());
                            return; 
                        }
                        
                        if (action.ActionKind == "update")
                        {
                            // Update on rdoprovod passes the item found by key to
                            // UtilIVersioned.ApplyChanges.
                            UtilIVersioned.ApplyChanges<polozkaCiselnikaType>(action.ChildBlocks, rdoprovod.GetValue(action.Key, x => x.kod + ""));
                            return;
                        }
                        
                        if (action.ActionKind == "delete")
                        {
                            var value = rdoprovod.GetValue(action.Key, x => x.kod + "");
                            rdoprovod.Remove(value);
                            return;
                        }
                    }
                    
                    // Index 2-3 "at" collects "rdatnarm", the three "rdatum..." dates, "rdatuk",
                    // "rdatdoba1", "rdatdoba2" and "rdatpor". Index 4 then splits them into 'n',
                    // 'u', 'd' and 'p'.
                    if (path.Length >= 4 && path[2] == 'a' && path[3] == 't') 
                    {
                        if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'r' && path[7] == 'm') 
                        {
                            // This date field unwraps DateValue, so an action without a date
                            // throws. The other date fields below take the nullable value as it
                            // is.
                            rdatnarm = action.Value._choice_0.DateValue.Value;
                            return; 
                        }
                        
                        // Index 4 'u' leads to both the "rdatum..." names and "rdatuk". Index 5
                        // ('m' or 'k') splits them.
                        if (path.Length >= 5 && path[4] == 'u') 
                        {
                            if (path.Length >= 6 && path[5] == 'm') 
                            {
                                // These three "rdatum..." names are all 14 characters long. Only
                                // the characters after "rdatum" tell them apart.
                                if (path.Length == 14 && path[6] == 'p' && path[7] == 'l' && path[8] == 'o' && path[9] == 'd' && path[10] == 'v' && path[11] == 'o' && path[12] == 'd' && path[13] == 'y') 
                                {
                                    // Trace for "rdatumplodvody": "rdat" and then 'u','m' reach
                                    // this block, length 14 holds, and "plodvody" at indexes 6-13
                                    // selects this field.
                                    rdatumplodvody = action.Value._choice_0.DateValue;
                                    return; 
                                }
                                
                                if (path.Length == 14 && path[6] == 'c' && path[7] == 'h' && path[8] == 'o' && path[9] == 'r' && path[10] == 'k' && path[11] == 'l' && path[12] == 'k' && path[13] == 'u') 
                                {
                                    // "rdatumchorklku" reaches this test only after the "plodvody"
                                    // test fails at index 6 ('c' instead of 'p').
                                    rdatumchorklku = action.Value._choice_0.DateValue;
                                    return; 
                                }
                                
                                if (path.Length == 14 && path[6] == 'k' && path[7] == 'r' && path[8] == 'e' && path[9] == 'v' && path[10] == 'p' && path[11] == 'l' && path[12] == 'o' && path[13] == 'd') 
                                {
                                    // "rdatumkrevplod" is told apart from the other two
                                    // 14-character dates by the 'k' at index 6.
                                    rdatumkrevplod = action.Value._choice_0.DateValue;
                                    return; 
                                }
                            }
                            
                            // "rdatuk" is a string field, even though it sits with the date fields
                            // by its name.
                            if (path.Length == 6 && path[5] == 'k') 
                            {
                                // The exact length of six keeps "rdatuk" from matching any longer
                                // name that begins with "rdatuk".
                                rdatuk = action.Value._choice_0.StringValue;
                                return; 
                            }
                        }
                        
                        // "rdatdoba1" and "rdatdoba2" are both nine characters long and differ
                        // only in the final digit.
                        if (path.Length >= 8 && path[4] == 'd' && path[5] == 'o' && path[6] == 'b' && path[7] == 'a') 
                        {
                            // The stem "rdatdoba" needs at least eight characters. A bare
                            // "rdatdoba" passes the stem test but matches neither leaf.
                            if (path.Length == 9 && path[8] == '1') 
                            {
                                // rdatdoba1 reads StringValue, although its neighbours in "rdat"
                                // include date fields.
                                rdatdoba1 = action.Value._choice_0.StringValue;
                                return; 
                            }
                            
                            if (path.Length == 9 && path[8] == '2') 
                            {
                                rdatdoba2 = action.Value._choice_0.StringValue;
                                return; 
                            }
                        }
                        
                        // "rdatpor" has seven characters and a 'p' at index 4, and holds a string.
                        if (path.Length == 7 && path[4] == 'p' && path[5] == 'o' && path[6] == 'r') 
                        {
                            rdatpor = action.Value._choice_0.StringValue;
                            return; 
                        }
                    }
                    
                    if (path.Length == 6 && path[2] == 'r' && path[3] == 'o' && path[4] == 'g' && path[5] == 'y') 
                    {
                        // "rdrogy" requires a number. A missing integer throws before the field is
                        // written.
                        rdrogy = action.Value._choice_0.IntegerValue.Value;
                        return; 
                    }
                    
                    // "rdelka1" and "rdelka2" take nullable integers, so an action can clear
                    // either one.
                    if (path.Length >= 6 && path[2] == 'e' && path[3] == 'l' && path[4] == 'k' && path[5] == 'a') 
                    {
                        if (path.Length == 7 && path[6] == '1') 
                        {
                            // "rdelka1" has seven characters, and only the final digit tells it
                            // from "rdelka2".
                            rdelka1 = action.Value._choice_0.IntegerValue;
                            return; 
                        }
                        
                        if (path.Length == 7 && path[6] == '2') 
                        {
                            rdelka2 = action.Value._choice_0.IntegerValue;
                            return; 
                        }
                    }
                    
                    if (path.Length == 6 && path[2] == 'u' && path[3] == 'v' && path[4] == 'u' && path[5] == 'k') 
                    {
                        // "rduvuk" unwraps IntegerValue, so it cannot be cleared through an
                        // action. An action without a number throws.
                        rduvuk = action.Value._choice_0.IntegerValue.Value;
                        return; 
                    }
                }
                
                // The 'rc' group holds "rcispor", the "rcel..." pair, "rcetnosttyp" and "rcnu".
                if (path.Length >= 2 && path[1] == 'c') 
                {
                    // "rcispor" has seven characters and stores the nullable integer as it is.
                    if (path.Length == 7 && path[2] == 'i' && path[3] == 's' && path[4] == 'p' && path[5] == 'o' && path[6] == 'r') 
                    {
                        rcispor = action.Value._choice_0.IntegerValue;
                        return; 
                    }
                    
                    // "rcelpor" and "rcelteh" need integers to be present. "rcetnosttyp" accepts a
                    // missing integer.
                    if (path.Length >= 3 && path[2] == 'e') 
                    {
                        // "rcelpor" and "rcelteh" share "rcel" and have the same length of seven.
                        // Index 4 ('p' or 't') decides between them.
                        if (path.Length >= 4 && path[3] == 'l') 
                        {
                            if (path.Length == 7 && path[4] == 'p' && path[5] == 'o' && path[6] == 'r') 
                            {
                                rcelpor = action.Value._choice_0.IntegerValue.Value;
                                return; 
                            }
                            
                            if (path.Length == 7 && path[4] == 't' && path[5] == 'e' && path[6] == 'h') 
                            {
                                rcelteh = action.Value._choice_0.IntegerValue.Value;
                                return; 
                            }
                        }
                        
                        // "rcetnosttyp" has eleven characters and a 't' at index 3, so the 'l'
                        // test above does not take it.
                        if (path.Length == 11 && path[3] == 't' && path[4] == 'n' && path[5] == 'o' && path[6] == 's' && path[7] == 't' && path[8] == 't' && path[9] == 'y' && path[10] == 'p') 
                        {
                            rcetnosttyp = action.Value._choice_0.IntegerValue;
                            return; 
                        }
                    }
                    
                    if (path.Length == 4 && path[2] == 'n' && path[3] == 'u') 
                    {
                        // The integer must be present, so an action without one throws and rcnu
                        // keeps its previous value.
                        rcnu = action.Value._choice_0.IntegerValue.Value;
                        return; 
                    }
                }
                
                // "rrcm" is matched only at exactly four characters and stores the string value.
                if (path.Length == 4 && path[1] == 'r' && path[2] == 'c' && path[3] == 'm') 
                {
                    rrcm = action.Value._choice_0.StringValue;
                    return; 
                }
                
                // The 'rv' group holds "rvzdel", "rvagterm", "rvagpred", "rvyska" and
                // "rvicecetne". Index 2 ('z', 'a', 'y' or 'i') picks the candidate.
                if (path.Length >= 2 && path[1] == 'v') 
                {
                    // "rvzdel" has six characters and keeps the nullable integer.
                    if (path.Length == 6 && path[2] == 'z' && path[3] == 'd' && path[4] == 'e' && path[5] == 'l') 
                    {
                        rvzdel = action.Value._choice_0.IntegerValue;
                        return; 
                    }
                    
                    // "rvagterm" and "rvagpred" both unwrap IntegerValue. A missing integer throws
                    // for either one.
                    if (path.Length >= 4 && path[2] == 'a' && path[3] == 'g') 
                    {
                        if (path.Length == 8 && path[4] == 't' && path[5] == 'e' && path[6] == 'r' && path[7] == 'm') 
                        {
                            rvagterm = action.Value._choice_0.IntegerValue.Value;
                            return; 
                        }
                        
                        if (path.Length == 8 && path[4] == 'p' && path[5] == 'r' && path[6] == 'e' && path[7] == 'd') 
                        {
                            rvagpred = action.Value._choice_0.IntegerValue.Value;
                            return; 
                        }
                    }
                    
                    // "rvyska" has the same length as "rvzdel". Indexes 2 to 5 differ, so only one
                    // of the two tests can pass.
                    if (path.Length == 6 && path[2] == 'y' && path[3] == 's' && path[4] == 'k' && path[5] == 'a') 
                    {
                        rvyska = action.Value._choice_0.IntegerValue;
                        return; 
                    }
                    
                    // "rvicecetne" has ten characters and is the only string field in the 'rv'
                    // group.
                    if (path.Length == 10 && path[2] == 'i' && path[3] == 'c' && path[4] == 'e' && path[5] == 'c' && path[6] == 'e' && path[7] == 't' && path[8] == 'n' && path[9] == 'e') 
                    {
                        rvicecetne = action.Value._choice_0.StringValue;
                        return; 
                    }
                }
                
                // "robecm" and "rodtok" are both six characters long. Index 2 ('b' or 'd') decides
                // which is set, and only "robecm" requires a number.
                if (path.Length >= 2 && path[1] == 'o') 
                {
                    if (path.Length == 6 && path[2] == 'b' && path[3] == 'e' && path[4] == 'c' && path[5] == 'm') 
                    {
                        robecm = action.Value._choice_0.IntegerValue.Value;
                        return; 
                    }
                    
                    if (path.Length == 6 && path[2] == 'd' && path[3] == 't' && path[4] == 'o' && path[5] == 'k') 
                    {
                        rodtok = action.Value._choice_0.StringValue;
                        return; 
                    }
                }
                
                // "rzemepobyt" is tested with one full-length condition, because no other name in
                // the 'r' group has 'z' at index 1.
                if (path.Length == 10 && path[1] == 'z' && path[2] == 'e' && path[3] == 'm' && path[4] == 'e' && path[5] == 'p' && path[6] == 'o' && path[7] == 'b' && path[8] == 'y' && path[9] == 't') 
                {
                    rzemepobyt = action.Value._choice_0.StringValue;
                    return; 
                }
                
                // "rmrtve" and "rmimo" require an integer, while "rmisto" takes a nullable one.
                if (path.Length >= 2 && path[1] == 'm') 
                {
                    // "rmrtve" has six characters and an 'r' at index 2, which keeps it out of the
                    // "rmi" block below.
                    if (path.Length == 6 && path[2] == 'r' && path[3] == 't' && path[4] == 'v' && path[5] == 'e') 
                    {
                        rmrtve = action.Value._choice_0.IntegerValue.Value;
                        return; 
                    }
                    
                    if (path.Length >= 3 && path[2] == 'i') 
                    {
                        // "rmimo" (five characters) and "rmisto" (six characters) share "rmi".
                        // Length, together with index 3 ('m' or 's'), separates them.
                        if (path.Length == 5 && path[3] == 'm' && path[4] == 'o') 
                        {
                            rmimo = action.Value._choice_0.IntegerValue.Value;
                            return; 
                        }
                        
                        if (path.Length == 6 && path[3] == 's' && path[4] == 't' && path[5] == 'o') 
                        {
                            rmisto = action.Value._choice_0.IntegerValue;
                            return; 
                        }
                    }
                }
                
                // "rupt1" and "rupt2" both require an integer to be present.
                if (path.Length >= 4 && path[1] == 'u' && path[2] == 'p' && path[3] == 't') 
                {
                    // "rupt1" and "rupt2" are five characters long and differ only at index 4.
                    // "rupt3" passes the stem test and changes nothing.
                    if (path.Length == 5 && path[4] == '1') 
                    {
                        rupt1 = action.Value._choice_0.IntegerValue.Value;
                        return; 
                    }
                    
                    if (path.Length == 5 && path[4] == '2') 
                    {
                        rupt2 = action.Value._choice_0.IntegerValue.Value;
                        return; 
                    }
                }
                
                // "rnikotin" (eight characters) and "rnitrodelumrti" (fourteen characters) share
                // "rni". Index 3 ('k' or 't') and the length separate them.
                if (path.Length >= 3 && path[1] == 'n' && path[2] == 'i') 
                {
                    if (path.Length == 8 && path[3] == 'k' && path[4] == 'o' && path[5] == 't' && path[6] == 'i' && path[7] == 'n') 
                    {
                        // The integer is required, so a missing number throws and rnikotin is left
                        // unchanged.
                        rnikotin = action.Value._choice_0.IntegerValue.Value;
                        return; 
                    }
                    
                    if (path.Length == 14 && path[3] == 't' && path[4] == 'r' && path[5] == 'o' && path[6] == 'd' && path[7] == 'e' && path[8] == 'l' && path[9] == 'u' && path[10] == 'm' && path[11] == 'r' && path[12] == 't' && path[13] == 'i') 
                    {
                        // "rnitrodelumrti" keeps the nullable integer, so an action can leave it
                        // empty.
                        rnitrodelumrti = action.Value._choice_0.IntegerValue;
                        return; 
                    }
                }
                
                // "rhmotnostz" and "rhmotnostk" share a nine-character stem. The tenth character
                // alone selects the field.
                if (path.Length >= 9 && path[1] == 'h' && path[2] == 'm' && path[3] == 'o' && path[4] == 't' && path[5] == 'n' && path[6] == 'o' && path[7] == 's' && path[8] == 't') 
                {
                    if (path.Length == 10 && path[9] == 'z') 
                    {
                        // Both "rhmotnost" fields store the nullable integer as it is, so either
                        // can be cleared.
                        rhmotnostz = action.Value._choice_0.IntegerValue;
                        return; 
                    }
                    
                    if (path.Length == 10 && path[9] == 'k') 
                    {
                        rhmotnostk = action.Value._choice_0.IntegerValue;
                        return; 
                    }
                }
                
                // The 'rg' group holds "rgravid", "rgesta" and "rgestadny". Index 2 ('r' or 'e')
                // splits them.
                if (path.Length >= 2 && path[1] == 'g') 
                {
                    // "rgravid" has seven characters and keeps the nullable integer.
                    if (path.Length == 7 && path[2] == 'r' && path[3] == 'a' && path[4] == 'v' && path[5] == 'i' && path[6] == 'd') 
                    {
                        rgravid = action.Value._choice_0.IntegerValue;
                        return; 
                    }
                    
                    // A path of exactly "rgesta" sets the integer field. "rgestadny" holds a
                    // string under the same stem.
                    if (path.Length >= 6 && path[2] == 'e' && path[3] == 's' && path[4] == 't' && path[5] == 'a') 
                    {
                        if (path.Length == 6) 
                        {
                            // A bare "rgesta" requires a number. A missing integer throws and the
                            // field stays unchanged.
                            rgesta = action.Value._choice_0.IntegerValue.Value;
                            return; 
                        }
                        
                        // "rgestadny" has nine characters. Paths of seven or eight characters such
                        // as "rgestad" match nothing.
                        if (path.Length == 9 && path[6] == 'd' && path[7] == 'n' && path[8] == 'y') 
                        {
                            rgestadny = action.Value._choice_0.StringValue;
                            return; 
                        }
                    }
                }
                
                // The 'rk' group holds two string fields that share "rkomp", plus the integer
                // "rkrevztrata".
                if (path.Length >= 2 && path[1] == 'k') 
                {
                    // "rkompteh" and "rkomppor" have the same length of eight. Index 5 ('t' or
                    // 'p') decides which string is written.
                    if (path.Length >= 5 && path[2] == 'o' && path[3] == 'm' && path[4] == 'p') 
                    {
                        if (path.Length == 8 && path[5] == 't' && path[6] == 'e' && path[7] == 'h') 
                        {
                            rkompteh = action.Value._choice_0.StringValue;
                            return; 
                        }
                        
                        if (path.Length == 8 && path[5] == 'p' && path[6] == 'o' && path[7] == 'r') 
                        {
                            rkomppor = action.Value._choice_0.StringValue;
                            return; 
                        }
                    }
                    
                    // "rkrevztrata" has eleven characters and an 'r' at index 2, which keeps it
                    // out of the "rkomp" block.
                    if (path.Length == 11 && path[2] == 'r' && path[3] == 'e' && path[4] == 'v' && path[5] == 'z' && path[6] == 't' && path[7] == 'r' && path[8] == 'a' && path[9] == 't' && path[10] == 'a') 
                    {
                        rkrevztrata = action.Value._choice_0.IntegerValue;
                        return; 
                    }
                }
            }
            
            // The newborn entries in "nrrodn" do not start with 'r', so they are tested here,
            // after the 'r' branch. They support only insert and delete. An update action for this
            // path falls through and changes nothing.
            if (path.Length == 6 && path[0] == 'n' && path[1] == 'r' && path[2] == 'r' && path[3] == 'o' && path[4] == 'd' && path[5] == 'n') 
            {
                // Insert reads the payload as nrrodnType items instead of code-list items. As with
                // the code lists, nothing is checked against the entries already in nrrodn.
                if (action.ActionKind == "insert")
                {
                    // The read items are added to nrrodn as they are, after the entries already
                    // there.
                    nrrodn.AddRange(action.GetValues<nrrodnType>());
                    return; 
                }
                
                if (action.ActionKind == "delete")
                {
                    // A delete does not use action.Key. It takes the first element of the previous
                    // value's list and picks the single entry equal to it (no actions between them).
                    // Single throws if none match or if more than one does, and the cast throws if
                    // the previous value is not a BindingList of objects.
                    var __prev = (nrrodnType)((System.ComponentModel.BindingList<object>)action.PrevValue._choice_0.AnyValue)[0];
                    // Each candidate is given its own new ActionsContext, and its GetActions
                    // result against __prev is counted; a count of zero marks the candidate as the
                    // one to remove. Single goes through the whole list to make sure only one
                    // candidate qualifies, so this step costs one comparison per entry.
                    var value = nrrodn.Single(p => p.GetActions(new ActionsContext(), __prev).Count == 0);
                    // The entry is removed as the object Single returned, so nrrodn shrinks by
                    // exactly one entry when this line is reached.
                    nrrodn.Remove(value);
                    return;
                }
            }
            
            // The mother's names are plain string fields. They are tested last because neither one
            // shares a prefix with the branches above.
            if (path.Length == 5 && path[0] == 'j' && path[1] == 'm' && path[2] == 'e' && path[3] == 'n' && path[4] == 'o') 
            {
                // "jmeno" is reached only for a path starting with 'j' and exactly five characters
                // long, and it holds a string.
                jmeno = action.Value._choice_0.StringValue;
                return; 
            }
            
            // "prijmeni" has eight characters and starts with 'p', so the 'r' group above never
            // examines it. A path that matches nothing at all reaches the end of the method
            // without any change.
            if (path.Length == 8 && path[0] == 'p' && path[1] == 'r' && path[2] == 'i' && path[3] == 'j' && path[4] == 'm' && path[5] == 'e' && path[6] == 'n' && path[7] == 'i') 
            {
                prijmeni = action.Value._choice_0.StringValue;
                return; 
            }
        }
    }
}
