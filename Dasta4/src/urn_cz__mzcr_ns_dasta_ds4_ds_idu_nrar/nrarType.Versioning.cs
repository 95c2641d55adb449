/*
 * Applies one change action to an nrarType record. It matches action.Path character by character
 * against the record's field names and writes to the field that the path names. Three list fields
 * (kod_vykonu_zp, pgt_cil and zdroj_cyklu) are changed according to ActionKind. Inserts append the
 * values from UtilIVersioned.GetValues, updates go through UtilIVersioned.ApplyChanges on the
 * entry found by key, and deletes remove one entry found either by key or by the previous value.
 * Every other matched field is overwritten with the string, integer or date held in the action's
 * first value choice. A path that matches nothing leaves the record unchanged.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar
{
    public partial class nrarType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrar.nrarType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Applies one change action to this record, choosing the target field by the exact text of
        /// action.Path. A path that matches no field, or an empty or null path, changes nothing and
        /// raises no error. Matching is case-sensitive and needs an exact match, so a path with a
        /// prefix or suffix added does not reach the shorter field it contains.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path is treated as the empty string so the length tests below can run without
            // a null check. An empty path fails every "0 < Length" test and falls through every
            // branch.
            string _path0 = (action.Path == null) ? "" : action.Path;
            // Paths are matched by a character-by-character tree instead of string comparison. The
            // first character picks the branch, then each level tests the length and the next
            // shared characters. When a field is added, it must go under the branch for its first
            // character, and the length bound on every enclosing test must still admit it.
            if (0 < _path0.Length && _path0[(0)] == 'k')
            {
                // Each test checks the length before it indexes any character. Because && stops at
                // the first false operand, an index past the end is never read. Keep the length
                // check first in any new condition.
                if (13 == _path0.Length && _path0[(1)] == 'o' && _path0[(2)] == 'd' && _path0[(3)] == '_' && _path0[(4)] == 'v' && _path0[(5)] == 'y' && _path0[(6)] == 'k' && _path0[(7)] == 'o' && _path0[(8)] == 'n' && _path0[(9)] == 'u' && _path0[(10)] == '_' && _path0[(11)] == 'z' && _path0[(12)] == 'p')
                {
                    // Action kinds are compared as exact, case-sensitive strings. A kind other
                    // than insert, update or delete leaves this list unchanged.
                    if (action.ActionKind == "insert")
                    {
                        // An insert appends the values carried by the action to the existing
                        // entries and replaces nothing.
                        obvaRel.Util.LinqUtil.AddRange<kodVykonuType>(kod_vykonu_zp, obvaRel.Xsd.UtilIVersioned.GetValues<kodVykonuType>(action));
                    }
                    else if (action.ActionKind == "update")
                    {
                        // The update is applied through the action's child blocks to the entry of
                        // this list found by the action's key; the list itself is not edited here.
                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<kodVykonuType>(action.ChildBlocks, obvaRel.Util.LinqUtil.GetValue<kodVykonuType, string>(kod_vykonu_zp, action.Key, x => (x.kod == null ? "" : x.kod)));
                    }
                    else if (action.ActionKind == "delete")
                    {
                        // This holds the kod_vykonu_zp entry that GetValue finds for action.Key.
                        // It is then handed to Remove, so the existing list is edited in place
                        // rather than rebuilt.
                        kodVykonuType _kod_vykonu_zp135;
                        // For a delete, the entry is found by its kod, which is compared with
                        // action.Key. A null kod is compared as the empty string, so an empty key
                        // can match such an entry.
                        _kod_vykonu_zp135 = obvaRel.Util.LinqUtil.GetValue<kodVykonuType, string>(kod_vykonu_zp, action.Key, x => (x.kod == null ? "" : x.kod));
                        // List.Remove removes only the first entry that is equal to the argument.
                        // It returns false and changes nothing when that argument is not in the
                        // list.
                        kod_vykonu_zp.Remove(_kod_vykonu_zp135);
                    }
                }
                else if (15 == _path0.Length && _path0[(1)] == 'r' && _path0[(2)] == 'v' && _path0[(3)] == 'a' && _path0[(4)] == 'c' && _path0[(5)] == '_' && _path0[(6)] == 'p' && _path0[(7)] == 'o' && _path0[(8)] == '_' && _path0[(9)] == 'o' && _path0[(10)] == 'd' && _path0[(11)] == 'b' && _path0[(12)] == '_' && _path0[(13)] == 'o' && _path0[(14)] == 'o')
                {
                    // Single-value fields take the value from the action's first choice and ignore
                    // ActionKind. A delete action on such a path still assigns action.Value and
                    // does not clear the field.
                    krvac_po_odb_oo = action.Value._choice_0.StringValue;
                }
            }
            else if (0 < _path0.Length && _path0[(0)] == 'z')
            {
                // This list handles insert and delete only. An update action on this path changes
                // nothing.
                if (11 == _path0.Length && _path0[(1)] == 'd' && _path0[(2)] == 'r' && _path0[(3)] == 'o' && _path0[(4)] == 'j' && _path0[(5)] == '_' && _path0[(6)] == 'c' && _path0[(7)] == 'y' && _path0[(8)] == 'k' && _path0[(9)] == 'l' && _path0[(10)] == 'u')
                {
                    // Control reaches here only when the path is exactly "zdroj_cyklu", 11
                    // characters long. Index 0 was tested by the enclosing 'z' branch, and the
                    // condition above checked indexes 1 to 10.
                    if (action.ActionKind == "insert")
                    {
                        // The new values are appended after the existing entries. No check for an
                        // equal entry is made here. If two entries end up with no differences from
                        // the same value, a later delete through Single throws.
                        obvaRel.Util.LinqUtil.AddRange<zdroj_cykluType>(zdroj_cyklu, obvaRel.Xsd.UtilIVersioned.GetValues<zdroj_cykluType>(action));
                    }
                    else if (action.ActionKind == "delete")
                    {
                        // This receives the one zdroj_cyklu entry for which GetActions reports no
                        // differences from the previous value carried by the action.
                        zdroj_cykluType _zdroj_cyklu1144;
                        // The entry to delete is identified by the previous value carried in the
                        // action, not by a key. PrevValue must hold at least one value of this
                        // type, otherwise the index or the cast throws.
                        var _zdroj_cyklu1144_val = (zdroj_cykluType)action.PrevValue._choice_0.AnyValue[0];
                        // Single throws unless exactly one entry satisfies the predicate. The
                        // delete therefore fails both when nothing matches and when duplicates
                        // match.
                        _zdroj_cyklu1144 = System.Linq.Enumerable.Single<zdroj_cykluType>(zdroj_cyklu, p => p.GetActions(new obvaRel.Xsd.ActionsContext(), _zdroj_cyklu1144_val).Count == 0);
                        // This entry was taken from zdroj_cyklu itself by Single, so it is
                        // present, and Remove shortens the list by exactly one.
                        zdroj_cyklu.Remove(_zdroj_cyklu1144);
                    }
                }
                else
                if (5 < _path0.Length && _path0[(1)] == 'e' && _path0[(2)] == 'n' && _path0[(3)] == 'a' && _path0[(4)] == '_')
                {
                    // The enclosing test only proved more than 5 characters starting with "zena_",
                    // so this test starts comparing at index 5. "zena_rodne_cislo" is 5 + 5 + 1 +
                    // 5 = 16 characters.
                    if (16 == _path0.Length && _path0[(5)] == 'r' && _path0[(6)] == 'o' && _path0[(7)] == 'd' && _path0[(8)] == 'n' && _path0[(9)] == 'e' && _path0[(10)] == '_' && _path0[(11)] == 'c' && _path0[(12)] == 'i' && _path0[(13)] == 's' && _path0[(14)] == 'l' && _path0[(15)] == 'o')
                    {
                        // The string replaces the previous value as a whole. No format or length
                        // check on this text is made here.
                        zena_rodne_cislo = action.Value._choice_0.StringValue;
                    }
                    else
                    if (5 < _path0.Length && _path0[(5)] == 'd')
                    {
                        // The date-of-birth field and its year-only variant share their first 19
                        // characters. The exact length then decides between them: 19 characters
                        // selects the date, and 23 characters selects the one ending in "_rok".
                        if (19 <= _path0.Length && _path0[(6)] == 'a' && _path0[(7)] == 't' && _path0[(8)] == 'u' && _path0[(9)] == 'm' && _path0[(10)] == '_' && _path0[(11)] == 'n' && _path0[(12)] == 'a' && _path0[(13)] == 'r' && _path0[(14)] == 'o' && _path0[(15)] == 'z' && _path0[(16)] == 'e' && _path0[(17)] == 'n' && _path0[(18)] == 'i')
                        {
                            // The full date and the year are stored in separate fields. Setting
                            // one of them does not update the other.
                            if (19 == _path0.Length)
                            {
                                // The DateValue is assigned as it comes, so an action without a
                                // date can store an empty value here.
                                zena_datum_narozeni = action.Value._choice_0.DateValue;
                            }
                            else if (23 == _path0.Length && _path0[(19)] == '_' && _path0[(20)] == 'r' && _path0[(21)] == 'o' && _path0[(22)] == 'k')
                            {
                                // Only the year is stored, as an integer. It is not checked
                                // against the full date of birth.
                                zena_datum_narozeni_rok = action.Value._choice_0.IntegerValue;
                            }
                        }
                        else if (14 == _path0.Length && _path0[(6)] == 'u' && _path0[(7)] == 'v' && _path0[(8)] == 'o' && _path0[(9)] == 'd' && _path0[(10)] == '_' && _path0[(11)] == 'v' && _path0[(12)] == 'e' && _path0[(13)] == 'k')
                        {
                            // "zena_duvod_vek" is 14 characters. It shares index 5 'd' with the
                            // two date fields above and splits from them at index 6, where it has
                            // 'u' instead of 'a'.
                            zena_duvod_vek = action.Value._choice_0.StringValue;
                        }
                    }
                    else if (13 == _path0.Length && _path0[(5)] == 's' && _path0[(6)] == 't' && _path0[(7)] == 'a' && _path0[(8)] == 't' && _path0[(9)] == '_' && _path0[(10)] == 'o' && _path0[(11)] == 'b' && _path0[(12)] == 'c')
                    {
                        // "zena_stat_obc" is 13 characters, the same length as "zena_pobyt_cr"
                        // below. Only index 5 ('s' or 'p') tells the two apart.
                        zena_stat_obc = action.Value._choice_0.StringValue;
                    }
                    else if (13 == _path0.Length && _path0[(5)] == 'p' && _path0[(6)] == 'o' && _path0[(7)] == 'b' && _path0[(8)] == 'y' && _path0[(9)] == 't' && _path0[(10)] == '_' && _path0[(11)] == 'c' && _path0[(12)] == 'r')
                    {
                        // This field is reached with a 13-character path whose index 5 is 'p'. The
                        // length test alone cannot separate it from zena_stat_obc.
                        zena_pobyt_cr = action.Value._choice_0.StringValue;
                    }
                    else if (15 == _path0.Length && _path0[(5)] == 'z' && _path0[(6)] == 'e' && _path0[(7)] == 'm' && _path0[(8)] == 'e' && _path0[(9)] == '_' && _path0[(10)] == 'p' && _path0[(11)] == 'o' && _path0[(12)] == 'b' && _path0[(13)] == 'y' && _path0[(14)] == 't')
                    {
                        // "zena_zeme_pobyt" is 5 + 4 + 1 + 5 = 15 characters. A path that is one
                        // character shorter or longer falls through without a change.
                        zena_zeme_pobyt = action.Value._choice_0.StringValue;
                    }
                    else if (17 == _path0.Length && _path0[(5)] == 'b' && _path0[(6)] == 'y' && _path0[(7)] == 'l' && _path0[(8)] == 'a' && _path0[(9)] == '_' && _path0[(10)] == 'j' && _path0[(11)] == 'i' && _path0[(12)] == 'z' && _path0[(13)] == '_' && _path0[(14)] == 't' && _path0[(15)] == 'e' && _path0[(16)] == 'h')
                    {
                        // "zena_byla_jiz_teh" is 17 characters. The value is stored as text, like
                        // the other zena_ fields except the date of birth and its year.
                        zena_byla_jiz_teh = action.Value._choice_0.StringValue;
                    }
                    else
                    if (11 <= _path0.Length && _path0[(5)] == 'i' && _path0[(6)] == 'n' && _path0[(7)] == 'd' && _path0[(8)] == 'i' && _path0[(9)] == 'k' && _path0[(10)] == '_')
                    {
                        // "zena_indik_" takes up 11 characters, so each child compares from index
                        // 11. "hlavni" and "vedlej" both give 17 characters and differ only at
                        // index 11.
                        if (17 == _path0.Length && _path0[(11)] == 'h' && _path0[(12)] == 'l' && _path0[(13)] == 'a' && _path0[(14)] == 'v' && _path0[(15)] == 'n' && _path0[(16)] == 'i')
                        {
                            // This is reached by a 17-character path with 'h' at index 11. The
                            // vedlej branch below shares the same length.
                            zena_indik_hlavni = action.Value._choice_0.StringValue;
                        }
                        else if (24 == _path0.Length && _path0[(11)] == 'j' && _path0[(12)] == 'i' && _path0[(13)] == 'n' && _path0[(14)] == 'a' && _path0[(15)] == '_' && _path0[(16)] == 'p' && _path0[(17)] == 'o' && _path0[(18)] == 'z' && _path0[(19)] == 'n' && _path0[(20)] == 'a' && _path0[(21)] == 'm' && _path0[(22)] == 'k' && _path0[(23)] == 'a')
                        {
                            // "zena_indik_jina_poznamka" is 11 + 13 = 24 characters, the longest
                            // path under "zena_indik_".
                            zena_indik_jina_poznamka = action.Value._choice_0.StringValue;
                        }
                        else if (17 == _path0.Length && _path0[(11)] == 'v' && _path0[(12)] == 'e' && _path0[(13)] == 'd' && _path0[(14)] == 'l' && _path0[(15)] == 'e' && _path0[(16)] == 'j')
                        {
                            // This is the 17-character path with 'v' at index 11. Any other suffix
                            // after "zena_indik_" matches none of the three branches and changes
                            // nothing.
                            zena_indik_vedlej = action.Value._choice_0.StringValue;
                        }
                    }
                }
                else
                if (7 < _path0.Length && _path0[(1)] == 'a' && _path0[(2)] == 'm' && _path0[(3)] == 'y' && _path0[(4)] == 's' && _path0[(5)] == 'l' && _path0[(6)] == '_' && _path0[(7)] == 'p')
                {
                    // The shared prefix "zamysl_p" is 8 characters. "zamysl_pocet_emb_pro_et" adds
                    // 15 more for a total of 23, while "zamysl_pgt" stops at 10.
                    if (23 == _path0.Length && _path0[(8)] == 'o' && _path0[(9)] == 'c' && _path0[(10)] == 'e' && _path0[(11)] == 't' && _path0[(12)] == '_' && _path0[(13)] == 'e' && _path0[(14)] == 'm' && _path0[(15)] == 'b' && _path0[(16)] == '_' && _path0[(17)] == 'p' && _path0[(18)] == 'r' && _path0[(19)] == 'o' && _path0[(20)] == '_' && _path0[(21)] == 'e' && _path0[(22)] == 't')
                    {
                        // The count is taken from IntegerValue without reading .Value. Unlike
                        // cy_hradi, a missing integer therefore does not throw at this line.
                        zamysl_pocet_emb_pro_et = action.Value._choice_0.IntegerValue;
                    }
                    else if (10 == _path0.Length && _path0[(8)] == 'g' && _path0[(9)] == 't')
                    {
                        // "zamysl_pgt" is stored as text, although its sibling under the same
                        // prefix is an integer count.
                        zamysl_pgt = action.Value._choice_0.StringValue;
                    }
                }
                else if (7 <= _path0.Length && _path0[(1)] == 'm' && _path0[(2)] == 'r' && _path0[(3)] == 'a' && _path0[(4)] == 'z' && _path0[(5)] == 'e' && _path0[(6)] == 'n')
                {
                    // "zmrazen" is the shared 7-character prefix. "zmrazenych_oo_pocet" adds
                    // "ych_oo_pocet" for 19 characters, and the "zmrazeno_" fields branch at index
                    // 7 on 'o'.
                    if (19 == _path0.Length && _path0[(7)] == 'y' && _path0[(8)] == 'c' && _path0[(9)] == 'h' && _path0[(10)] == '_' && _path0[(11)] == 'o' && _path0[(12)] == 'o' && _path0[(13)] == '_' && _path0[(14)] == 'p' && _path0[(15)] == 'o' && _path0[(16)] == 'c' && _path0[(17)] == 'e' && _path0[(18)] == 't')
                    {
                        // The count is assigned from IntegerValue directly. No check against the
                        // zmrazeno_ counts below is made.
                        zmrazenych_oo_pocet = action.Value._choice_0.IntegerValue;
                    }
                    else
                    if (9 <= _path0.Length && _path0[(7)] == 'o' && _path0[(8)] == '_')
                    {
                        // After "zmrazeno_" (9 characters), "bez_pgd" gives 16 characters and
                        // "s_pgd" gives 14. The lengths and index 9 ('b' or 's') separate the two.
                        if (16 == _path0.Length && _path0[(9)] == 'b' && _path0[(10)] == 'e' && _path0[(11)] == 'z' && _path0[(12)] == '_' && _path0[(13)] == 'p' && _path0[(14)] == 'g' && _path0[(15)] == 'd')
                        {
                            // This is reached only by the exact 16-character path
                            // "zmrazeno_bez_pgd".
                            zmrazeno_bez_pgd = action.Value._choice_0.IntegerValue;
                        }
                        else if (14 == _path0.Length && _path0[(9)] == 's' && _path0[(10)] == '_' && _path0[(11)] == 'p' && _path0[(12)] == 'g' && _path0[(13)] == 'd')
                        {
                            // This is reached only by the exact 14-character path
                            // "zmrazeno_s_pgd". It is stored as an integer like its sibling.
                            zmrazeno_s_pgd = action.Value._choice_0.IntegerValue;
                        }
                    }
                }
            }
            else if (0 < _path0.Length && _path0[(0)] == 'p')
            {
                // This covers the "pgt_" fields. One of them is the code list pgt_cil, and the
                // rest are single values under "pgt_p".
                if (4 <= _path0.Length && _path0[(1)] == 'g' && _path0[(2)] == 't' && _path0[(3)] == '_')
                {
                    // "pgt_cil" is exactly 7 characters. Any longer path that starts with "pgt_c"
                    // fails here, and because the 'p' sibling needs index 4 to be 'p', it changes
                    // nothing.
                    if (7 == _path0.Length && _path0[(4)] == 'c' && _path0[(5)] == 'i' && _path0[(6)] == 'l')
                    {
                        // This list handles insert, update and delete in the same way as
                        // kod_vykonu_zp, and for deletes it also looks up the entry by its kod.
                        if (action.ActionKind == "insert")
                        {
                            // The inserted pgt_cilType values are appended to the existing list.
                            // Entries already present stay where they are.
                            obvaRel.Util.LinqUtil.AddRange<pgt_cilType>(pgt_cil, obvaRel.Xsd.UtilIVersioned.GetValues<pgt_cilType>(action));
                        }
                        else if (action.ActionKind == "update")
                        {
                            // GetValue looks up the entry whose kod, with null read as the empty
                            // string, matches action.Key. ApplyChanges then applies the child
                            // blocks to that entry and does not touch the rest of the list.
                            obvaRel.Xsd.UtilIVersioned.ApplyChanges<pgt_cilType>(action.ChildBlocks, obvaRel.Util.LinqUtil.GetValue<pgt_cilType, string>(pgt_cil, action.Key, x => (x.kod == null ? "" : x.kod)));
                        }
                        else if (action.ActionKind == "delete")
                        {
                            // This holds the pgt_cil entry chosen by key for removal.
                            pgt_cilType _pgt_cil207;
                            // A null kod counts as the empty string when it is compared with
                            // action.Key.
                            _pgt_cil207 = obvaRel.Util.LinqUtil.GetValue<pgt_cilType, string>(pgt_cil, action.Key, x => (x.kod == null ? "" : x.kod));
                            // The list is changed in place, so any other holder of the same
                            // pgt_cil list sees the removal.
                            pgt_cil.Remove(_pgt_cil207);
                        }
                    }
                    else
                    if (5 < _path0.Length && _path0[(4)] == 'p')
                    {
                        // "pgt_provedeno" is 5 + 8 = 13 characters, the same length as
                        // "pgt_pocet_bpm". Index 5 ('r' or 'o') tells them apart.
                        if (13 == _path0.Length && _path0[(5)] == 'r' && _path0[(6)] == 'o' && _path0[(7)] == 'v' && _path0[(8)] == 'e' && _path0[(9)] == 'd' && _path0[(10)] == 'e' && _path0[(11)] == 'n' && _path0[(12)] == 'o')
                        {
                            // The value is stored as text. The pgt_pocet_ fields below read
                            // IntegerValue instead.
                            pgt_provedeno = action.Value._choice_0.StringValue;
                        }
                        else
                        if (10 <= _path0.Length && _path0[(5)] == 'o' && _path0[(6)] == 'c' && _path0[(7)] == 'e' && _path0[(8)] == 't' && _path0[(9)] == '_')
                        {
                            // "pgt_pocet_" is 10 characters. "emb_ci_oo" makes 19,
                            // "oo_ci_emb_s_vysl" makes 26 and "bpm" makes 13, and each is
                            // confirmed by its exact length.
                            if (19 == _path0.Length && _path0[(10)] == 'e' && _path0[(11)] == 'm' && _path0[(12)] == 'b' && _path0[(13)] == '_' && _path0[(14)] == 'c' && _path0[(15)] == 'i' && _path0[(16)] == '_' && _path0[(17)] == 'o' && _path0[(18)] == 'o')
                            {
                                // This is reached by the 19-character path with 'e' at index 10.
                                pgt_pocet_emb_ci_oo = action.Value._choice_0.IntegerValue;
                            }
                            else if (26 == _path0.Length && _path0[(10)] == 'o' && _path0[(11)] == 'o' && _path0[(12)] == '_' && _path0[(13)] == 'c' && _path0[(14)] == 'i' && _path0[(15)] == '_' && _path0[(16)] == 'e' && _path0[(17)] == 'm' && _path0[(18)] == 'b' && _path0[(19)] == '_' && _path0[(20)] == 's' && _path0[(21)] == '_' && _path0[(22)] == 'v' && _path0[(23)] == 'y' && _path0[(24)] == 's' && _path0[(25)] == 'l')
                            {
                                // This is reached by the 26-character path with 'o' at index 10.
                                // It is the longest path in the pgt_ group.
                                pgt_pocet_oo_ci_emb_s_vysl = action.Value._choice_0.IntegerValue;
                            }
                            else if (13 == _path0.Length && _path0[(10)] == 'b' && _path0[(11)] == 'p' && _path0[(12)] == 'm')
                            {
                                // This is reached by the 13-character path "pgt_pocet_bpm". It is
                                // assigned from IntegerValue as it comes.
                                pgt_pocet_bpm = action.Value._choice_0.IntegerValue;
                            }
                        }
                    }
                }
                else if (4 <= _path0.Length && _path0[(1)] == 'r' && _path0[(2)] == 'i' && _path0[(3)] == 'j')
                {
                    // "prijat" is shared by the two donor-count fields, which then differ at index
                    // 6 ('e' or 'a'). "prijmeni" branches off at index 4.
                    if (6 <= _path0.Length && _path0[(4)] == 'a' && _path0[(5)] == 't')
                    {
                        // "prijate_oo_od_dar_pocet" is 23 characters. Only index 6 separates it
                        // from the 27-character "prijata_" count that follows.
                        if (23 == _path0.Length && _path0[(6)] == 'e' && _path0[(7)] == '_' && _path0[(8)] == 'o' && _path0[(9)] == 'o' && _path0[(10)] == '_' && _path0[(11)] == 'o' && _path0[(12)] == 'd' && _path0[(13)] == '_' && _path0[(14)] == 'd' && _path0[(15)] == 'a' && _path0[(16)] == 'r' && _path0[(17)] == '_' && _path0[(18)] == 'p' && _path0[(19)] == 'o' && _path0[(20)] == 'c' && _path0[(21)] == 'e' && _path0[(22)] == 't')
                        {
                            // The count is taken from IntegerValue. It is not related here to
                            // prijata_oo_emb_od_dar_pocet.
                            prijate_oo_od_dar_pocet = action.Value._choice_0.IntegerValue;
                        }
                        else if (27 == _path0.Length && _path0[(6)] == 'a' && _path0[(7)] == '_' && _path0[(8)] == 'o' && _path0[(9)] == 'o' && _path0[(10)] == '_' && _path0[(11)] == 'e' && _path0[(12)] == 'm' && _path0[(13)] == 'b' && _path0[(14)] == '_' && _path0[(15)] == 'o' && _path0[(16)] == 'd' && _path0[(17)] == '_' && _path0[(18)] == 'd' && _path0[(19)] == 'a' && _path0[(20)] == 'r' && _path0[(21)] == '_' && _path0[(22)] == 'p' && _path0[(23)] == 'o' && _path0[(24)] == 'c' && _path0[(25)] == 'e' && _path0[(26)] == 't')
                        {
                            // This is reached by the 27-character path with 'a' at index 6.
                            prijata_oo_emb_od_dar_pocet = action.Value._choice_0.IntegerValue;
                        }
                    }
                    else if (8 == _path0.Length && _path0[(4)] == 'm' && _path0[(5)] == 'e' && _path0[(6)] == 'n' && _path0[(7)] == 'i')
                    {
                        // "prijmeni" is exactly 8 characters and branches off at index 4 ('m'), so
                        // it never enters the "prijat" test above.
                        prijmeni = action.Value._choice_0.StringValue;
                    }
                }
                else if (18 == _path0.Length && _path0[(1)] == 'l' && _path0[(2)] == 'o' && _path0[(3)] == 'd' && _path0[(4)] == 'u' && _path0[(5)] == '_' && _path0[(6)] == 's' && _path0[(7)] == '_' && _path0[(8)] == 'a' && _path0[(9)] == 'k' && _path0[(10)] == 'c' && _path0[(11)] == 'i' && _path0[(12)] == '_' && _path0[(13)] == 'p' && _path0[(14)] == 'o' && _path0[(15)] == 'c' && _path0[(16)] == 'e' && _path0[(17)] == 't')
                {
                    // "plodu_s_akci_pocet" is 18 characters. It shares only index 0 with the other
                    // 'p' fields and splits from them at index 1 ('l').
                    plodu_s_akci_pocet = action.Value._choice_0.IntegerValue;
                }
            }
            else if (0 < _path0.Length && _path0[(0)] == 'c')
            {
                // "cy_" is the 3-character prefix for every field in this group.
                // "cil_cy_jina_poznamka" also starts with 'c' but has 'i' at index 1, so it is
                // handled by the sibling branch.
                if (3 <= _path0.Length && _path0[(1)] == 'y' && _path0[(2)] == '_')
                {
                    // "cy_vnitrni_cislo_zz" is 3 + 7 + 1 + 5 + 1 + 2 = 19 characters.
                    if (19 == _path0.Length && _path0[(3)] == 'v' && _path0[(4)] == 'n' && _path0[(5)] == 'i' && _path0[(6)] == 't' && _path0[(7)] == 'r' && _path0[(8)] == 'n' && _path0[(9)] == 'i' && _path0[(10)] == '_' && _path0[(11)] == 'c' && _path0[(12)] == 'i' && _path0[(13)] == 's' && _path0[(14)] == 'l' && _path0[(15)] == 'o' && _path0[(16)] == '_' && _path0[(17)] == 'z' && _path0[(18)] == 'z')
                    {
                        // Unlike most integer fields here, this one reads IntegerValue.Value. It
                        // throws when the action carries no integer, so this field cannot be
                        // cleared through an action.
                        cy_vnitrni_cislo_zz = new System.Nullable<System.Numerics.BigInteger>(action.Value._choice_0.IntegerValue.Value);
                    }
                    else if (21 == _path0.Length && _path0[(3)] == 'k' && _path0[(4)] == 'o' && _path0[(5)] == 'n' && _path0[(6)] == 't' && _path0[(7)] == 'r' && _path0[(8)] == 'o' && _path0[(9)] == 'l' && _path0[(10)] == 'n' && _path0[(11)] == 'i' && _path0[(12)] == '_' && _path0[(13)] == 'k' && _path0[(14)] == 'o' && _path0[(15)] == 'n' && _path0[(16)] == 'c' && _path0[(17)] == 'o' && _path0[(18)] == 'v' && _path0[(19)] == 'k' && _path0[(20)] == 'a')
                    {
                        // "cy_kontrolni_koncovka" is 21 characters. The value is stored as text
                        // with no check against cy_vnitrni_cislo_zz.
                        cy_kontrolni_koncovka = action.Value._choice_0.StringValue;
                    }
                    else if (11 == _path0.Length && _path0[(3)] == 'p' && _path0[(4)] == 'o' && _path0[(5)] == 'z' && _path0[(6)] == 'n' && _path0[(7)] == 'a' && _path0[(8)] == 'm' && _path0[(9)] == 'k' && _path0[(10)] == 'a')
                    {
                        // "cy_poznamka" is 11 characters. A path with any extra suffix, such as
                        // one longer than 11, is not accepted here.
                        cy_poznamka = action.Value._choice_0.StringValue;
                    }
                    else if (14 == _path0.Length && _path0[(3)] == 'd' && _path0[(4)] == 'a' && _path0[(5)] == 't' && _path0[(6)] == 'u' && _path0[(7)] == 'm' && _path0[(8)] == '_' && _path0[(9)] == 'z' && _path0[(10)] == 'a' && _path0[(11)] == 'h' && _path0[(12)] == 'a' && _path0[(13)] == 'j')
                    {
                        // This reads DateValue.Value, so an action without a date throws instead
                        // of clearing the start date.
                        cy_datum_zahaj = new System.Nullable<obvaRel.Xsd.AtomicTypes.Date>(action.Value._choice_0.DateValue.Value);
                    }
                    else
                    if (4 <= _path0.Length && _path0[(3)] == 'c')
                    {
                        // "cy_cil" is 6 characters. The other 'c' child needs at least 20
                        // characters, so a 6-character path can match only this one.
                        if (6 == _path0.Length && _path0[(4)] == 'i' && _path0[(5)] == 'l')
                        {
                            // The value is stored as text. It is a separate field from the list
                            // pgt_cil.
                            cy_cil = action.Value._choice_0.StringValue;
                        }
                        else if (20 <= _path0.Length && _path0[(4)] == 'o' && _path0[(5)] == '_' && _path0[(6)] == 's' && _path0[(7)] == 'k' && _path0[(8)] == 'u' && _path0[(9)] == 't' && _path0[(10)] == '_' && _path0[(11)] == 'p' && _path0[(12)] == 'r' && _path0[(13)] == 'o' && _path0[(14)] == 'v' && _path0[(15)] == 'e' && _path0[(16)] == 'd' && _path0[(17)] == 'e' && _path0[(18)] == 'n' && _path0[(19)] == 'o')
                        {
                            // The exact length 20 selects the main field. Length 25 with "_pozn"
                            // selects its note. Any other length with this prefix changes nothing.
                            if (20 == _path0.Length)
                            {
                                // This is reached by the path "cy_co_skut_provedeno" with nothing
                                // after it.
                                cy_co_skut_provedeno = action.Value._choice_0.StringValue;
                            }
                            else if (25 == _path0.Length && _path0[(20)] == '_' && _path0[(21)] == 'p' && _path0[(22)] == 'o' && _path0[(23)] == 'z' && _path0[(24)] == 'n')
                            {
                                // This is the note that goes with cy_co_skut_provedeno. Setting it
                                // leaves the main field unchanged, and the reverse also holds.
                                cy_co_skut_provedeno_pozn = action.Value._choice_0.StringValue;
                            }
                        }
                    }
                    else if (8 == _path0.Length && _path0[(3)] == 'h' && _path0[(4)] == 'r' && _path0[(5)] == 'a' && _path0[(6)] == 'd' && _path0[(7)] == 'i')
                    {
                        // This throws on a missing integer in the same way as the internal number
                        // above.
                        cy_hradi = new System.Nullable<System.Numerics.BigInteger>(action.Value._choice_0.IntegerValue.Value);
                    }
                }
                else if (20 == _path0.Length && _path0[(1)] == 'i' && _path0[(2)] == 'l' && _path0[(3)] == '_' && _path0[(4)] == 'c' && _path0[(5)] == 'y' && _path0[(6)] == '_' && _path0[(7)] == 'j' && _path0[(8)] == 'i' && _path0[(9)] == 'n' && _path0[(10)] == 'a' && _path0[(11)] == '_' && _path0[(12)] == 'p' && _path0[(13)] == 'o' && _path0[(14)] == 'z' && _path0[(15)] == 'n' && _path0[(16)] == 'a' && _path0[(17)] == 'm' && _path0[(18)] == 'k' && _path0[(19)] == 'a')
                {
                    // "cil_cy_jina_poznamka" is 20 characters. The whole path is checked in a
                    // single test because no other field starts with "ci".
                    cil_cy_jina_poznamka = action.Value._choice_0.StringValue;
                }
            }
            else
            if (0 < _path0.Length && _path0[(0)] == 'm')
            {
                // "muz_indik" is exactly 9 characters. The 'm' fields split at index 1 ('u', 'i'
                // or 'e').
                if (9 == _path0.Length && _path0[(1)] == 'u' && _path0[(2)] == 'z' && _path0[(3)] == '_' && _path0[(4)] == 'i' && _path0[(5)] == 'n' && _path0[(6)] == 'd' && _path0[(7)] == 'i' && _path0[(8)] == 'k')
                {
                    // The value is stored as text, like the zena_indik_ fields. No link between
                    // the two is kept here.
                    muz_indik = action.Value._choice_0.StringValue;
                }
                else if (13 == _path0.Length && _path0[(1)] == 'i' && _path0[(2)] == 'm' && _path0[(3)] == 'o' && _path0[(4)] == 'd' && _path0[(5)] == 'e' && _path0[(6)] == 'l' && _path0[(7)] == '_' && _path0[(8)] == 'p' && _path0[(9)] == 'o' && _path0[(10)] == 'c' && _path0[(11)] == 'e' && _path0[(12)] == 't')
                {
                    // "mimodel_pocet" is 13 characters. The value is read from IntegerValue and
                    // assigned as it comes.
                    mimodel_pocet = action.Value._choice_0.IntegerValue;
                }
                else if (14 <= _path0.Length && _path0[(1)] == 'e' && _path0[(2)] == 't' && _path0[(3)] == 'o' && _path0[(4)] == 'd' && _path0[(5)] == 'a' && _path0[(6)] == '_' && _path0[(7)] == 'z' && _path0[(8)] == 'i' && _path0[(9)] == 's' && _path0[(10)] == 'k' && _path0[(11)] == '_' && _path0[(12)] == 's' && _path0[(13)] == 'p')
                {
                    // Index 14 tells the two sp fields apart, and both must be exactly 15
                    // characters long. Other digits are ignored.
                    if (15 == _path0.Length && _path0[(14)] == '1')
                    {
                        // This is reached by "metoda_zisk_sp1", which is 15 characters.
                        metoda_zisk_sp1 = action.Value._choice_0.StringValue;
                    }
                    else if (15 == _path0.Length && _path0[(14)] == '2')
                    {
                        // This is reached by "metoda_zisk_sp2". It is set independently of the sp1
                        // field.
                        metoda_zisk_sp2 = action.Value._choice_0.StringValue;
                    }
                }
            }
            else if (0 < _path0.Length && _path0[(0)] == 'a')
            {
                // "akt_lec_neplod" is 14 characters. The other 'a' branch needs index 1 to be 'r',
                // so the two never overlap.
                if (14 == _path0.Length && _path0[(1)] == 'k' && _path0[(2)] == 't' && _path0[(3)] == '_' && _path0[(4)] == 'l' && _path0[(5)] == 'e' && _path0[(6)] == 'c' && _path0[(7)] == '_' && _path0[(8)] == 'n' && _path0[(9)] == 'e' && _path0[(10)] == 'p' && _path0[(11)] == 'l' && _path0[(12)] == 'o' && _path0[(13)] == 'd')
                {
                    // The value is stored as text from the action's first value choice.
                    akt_lec_neplod = action.Value._choice_0.StringValue;
                }
                else
                if (14 <= _path0.Length && _path0[(1)] == 'r' && _path0[(2)] == 't' && _path0[(3)] == 'e' && _path0[(4)] == 'f' && _path0[(5)] == '_' && _path0[(6)] == 'r' && _path0[(7)] == 'e' && _path0[(8)] == 'd' && _path0[(9)] == 'u' && _path0[(10)] == 'k' && _path0[(11)] == 'c' && _path0[(12)] == 'e' && _path0[(13)] == '_')
                {
                    // The two "artef_redukce_" fields differ at index 14, and the full length
                    // confirms each one.
                    if (19 == _path0.Length && _path0[(14)] == 'd' && _path0[(15)] == 'a' && _path0[(16)] == 't' && _path0[(17)] == 'u' && _path0[(18)] == 'm')
                    {
                        // "artef_redukce_datum" is 19 characters. The date is assigned without
                        // reading .Value, so it does not throw the way cy_datum_zahaj does.
                        artef_redukce_datum = action.Value._choice_0.DateValue;
                    }
                    else if (21 == _path0.Length && _path0[(14)] == 'o' && _path0[(15)] == '_' && _path0[(16)] == 'k' && _path0[(17)] == 'o' && _path0[(18)] == 'l' && _path0[(19)] == 'i' && _path0[(20)] == 'k')
                    {
                        // "artef_redukce_o_kolik" is 21 characters, and the value is stored as an
                        // integer.
                        artef_redukce_o_kolik = action.Value._choice_0.IntegerValue;
                    }
                }
            }
            else if (22 == _path0.Length && _path0[(0)] == 's' && _path0[(1)] == 't' && _path0[(2)] == 'i' && _path0[(3)] == 'm' && _path0[(4)] == 'u' && _path0[(5)] == 'l' && _path0[(6)] == '_' && _path0[(7)] == 'o' && _path0[(8)] == 'v' && _path0[(9)] == 'a' && _path0[(10)] == 'r' && _path0[(11)] == '_' && _path0[(12)] == 'n' && _path0[(13)] == 'e' && _path0[(14)] == 'b' && _path0[(15)] == 'o' && _path0[(16)] == '_' && _path0[(17)] == 'e' && _path0[(18)] == 'n' && _path0[(19)] == 'd' && _path0[(20)] == 'o' && _path0[(21)] == 'm')
            {
                // This is the only field starting with 's', so length 22 and every character are
                // tested in the top-level condition with no nested branch.
                stimul_ovar_nebo_endom = action.Value._choice_0.StringValue;
            }
            else
            if (0 < _path0.Length && _path0[(0)] == 'i')
            {
                // "icsi_zamysleno" is 14 characters. It splits from the other 'i' field at index 1
                // ('c' or 'n').
                if (14 == _path0.Length && _path0[(1)] == 'c' && _path0[(2)] == 's' && _path0[(3)] == 'i' && _path0[(4)] == '_' && _path0[(5)] == 'z' && _path0[(6)] == 'a' && _path0[(7)] == 'm' && _path0[(8)] == 'y' && _path0[(9)] == 's' && _path0[(10)] == 'l' && _path0[(11)] == 'e' && _path0[(12)] == 'n' && _path0[(13)] == 'o')
                {
                    // The value is stored as text. It is not checked against oplozovano_oo_icsi.
                    icsi_zamysleno = action.Value._choice_0.StringValue;
                }
                else if (15 == _path0.Length && _path0[(1)] == 'n' && _path0[(2)] == 'f' && _path0[(3)] == 'e' && _path0[(4)] == 'k' && _path0[(5)] == '_' && _path0[(6)] == 'p' && _path0[(7)] == 'o' && _path0[(8)] == '_' && _path0[(9)] == 'o' && _path0[(10)] == 'd' && _path0[(11)] == 'b' && _path0[(12)] == '_' && _path0[(13)] == 'o' && _path0[(14)] == 'o')
                {
                    // "infek_po_odb_oo" is 15 characters, the same length as krvac_po_odb_oo, but
                    // the first character places it in a different top-level branch.
                    infek_po_odb_oo = action.Value._choice_0.StringValue;
                }
            }
            else if (0 < _path0.Length && _path0[(0)] == 'o')
            {
                // "ohss_tretiho_stup" is 17 characters. It splits from the other 'o' fields at
                // index 1 ('h').
                if (17 == _path0.Length && _path0[(1)] == 'h' && _path0[(2)] == 's' && _path0[(3)] == 's' && _path0[(4)] == '_' && _path0[(5)] == 't' && _path0[(6)] == 'r' && _path0[(7)] == 'e' && _path0[(8)] == 't' && _path0[(9)] == 'i' && _path0[(10)] == 'h' && _path0[(11)] == 'o' && _path0[(12)] == '_' && _path0[(13)] == 's' && _path0[(14)] == 't' && _path0[(15)] == 'u' && _path0[(16)] == 'p')
                {
                    // The value is stored as text from the first value choice.
                    ohss_tretiho_stup = action.Value._choice_0.StringValue;
                }
                else
                if (9 <= _path0.Length && _path0[(1)] == 'd' && _path0[(2)] == 'b' && _path0[(3)] == 'e' && _path0[(4)] == 'r' && _path0[(5)] == '_' && _path0[(6)] == 'o' && _path0[(7)] == 'o' && _path0[(8)] == '_')
                {
                    // Both "odber_oo_datum" and "odber_oo_pocet" are 14 characters. Index 9 ('d'
                    // or 'p') decides which one is set.
                    if (14 == _path0.Length && _path0[(9)] == 'd' && _path0[(10)] == 'a' && _path0[(11)] == 't' && _path0[(12)] == 'u' && _path0[(13)] == 'm')
                    {
                        // The date is assigned as it comes from DateValue.
                        odber_oo_datum = action.Value._choice_0.DateValue;
                    }
                    else if (14 == _path0.Length && _path0[(9)] == 'p' && _path0[(10)] == 'o' && _path0[(11)] == 'c' && _path0[(12)] == 'e' && _path0[(13)] == 't')
                    {
                        // The count is assigned from IntegerValue. It is independent of
                        // odber_oo_datum.
                        odber_oo_pocet = action.Value._choice_0.IntegerValue;
                    }
                }
                else if (5 <= _path0.Length && _path0[(1)] == 'p' && _path0[(2)] == 'l' && _path0[(3)] == 'o' && _path0[(4)] == 'z')
                {
                    // "oploz_datum" is 11 characters and has '_' at index 5, whereas the
                    // "oplozovano_" fields have 'o' there.
                    if (11 == _path0.Length && _path0[(5)] == '_' && _path0[(6)] == 'd' && _path0[(7)] == 'a' && _path0[(8)] == 't' && _path0[(9)] == 'u' && _path0[(10)] == 'm')
                    {
                        // The date is assigned without reading .Value.
                        oploz_datum = action.Value._choice_0.DateValue;
                    }
                    else
                    if (15 <= _path0.Length && _path0[(5)] == 'o' && _path0[(6)] == 'v' && _path0[(7)] == 'a' && _path0[(8)] == 'n' && _path0[(9)] == 'o' && _path0[(10)] == '_' && _path0[(11)] == 'o' && _path0[(12)] == 'o' && _path0[(13)] == '_' && _path0[(14)] == 'i')
                    {
                        // The fertilisation counts end in "ivf" or "icsi" after the shared
                        // "oplozovano_oo_i" prefix. The lengths 17 and 18 tell the two endings
                        // apart.
                        if (17 == _path0.Length && _path0[(15)] == 'v' && _path0[(16)] == 'f')
                        {
                            // This is reached by "oplozovano_oo_ivf", which is 17 characters.
                            oplozovano_oo_ivf = action.Value._choice_0.IntegerValue;
                        }
                        else if (18 == _path0.Length && _path0[(15)] == 'c' && _path0[(16)] == 's' && _path0[(17)] == 'i')
                        {
                            // This is reached by "oplozovano_oo_icsi", which is 18 characters, and
                            // is stored separately from the ivf count.
                            oplozovano_oo_icsi = action.Value._choice_0.IntegerValue;
                        }
                    }
                }
            }
            else if (0 < _path0.Length && _path0[(0)] == 'v')
            {
                // "vykaz_cy_zp_datum" is 17 characters. The two 'v' fields split at index 1 ('y'
                // or 'l').
                if (17 == _path0.Length && _path0[(1)] == 'y' && _path0[(2)] == 'k' && _path0[(3)] == 'a' && _path0[(4)] == 'z' && _path0[(5)] == '_' && _path0[(6)] == 'c' && _path0[(7)] == 'y' && _path0[(8)] == '_' && _path0[(9)] == 'z' && _path0[(10)] == 'p' && _path0[(11)] == '_' && _path0[(12)] == 'd' && _path0[(13)] == 'a' && _path0[(14)] == 't' && _path0[(15)] == 'u' && _path0[(16)] == 'm')
                {
                    // The date is stored in its own field. cy_datum_zahaj is not touched.
                    vykaz_cy_zp_datum = action.Value._choice_0.DateValue;
                }
                else
                if (26 == _path0.Length && _path0[(1)] == 'l' && _path0[(2)] == 'a' && _path0[(3)] == 's' && _path0[(4)] == 't' && _path0[(5)] == '_' && _path0[(6)] == 'o' && _path0[(7)] == 'o' && _path0[(8)] == '_' && _path0[(9)] == 'e' && _path0[(10)] == 'm' && _path0[(11)] == 'b' && _path0[(12)] == '_' && _path0[(13)] == 'r' && _path0[(14)] == 'o' && _path0[(15)] == 'z' && _path0[(16)] == 'm' && _path0[(17)] == 'r' && _path0[(18)] == 'a' && _path0[(19)] == 'z' && _path0[(20)] == '_' && _path0[(21)] == 'p' && _path0[(22)] == 'o' && _path0[(23)] == 'c' && _path0[(24)] == 'e' && _path0[(25)] == 't')
                {
                    // "vlast_oo_emb_rozmraz_pocet" is 26 characters. The whole path is tested in
                    // one condition because it has no siblings under "vl".
                    vlast_oo_emb_rozmraz_pocet = action.Value._choice_0.IntegerValue;
                }
            }
            else if (0 < _path0.Length && _path0[(0)] == 'u')
            {
                // "ukoncen" is the 7-character prefix shared by "ukonceni_" and "ukonceno_". They
                // split at index 7 ('i' or 'o').
                if (7 <= _path0.Length && _path0[(1)] == 'k' && _path0[(2)] == 'o' && _path0[(3)] == 'n' && _path0[(4)] == 'c' && _path0[(5)] == 'e' && _path0[(6)] == 'n')
                {
                    // "ukonceni_cy_datum" is 17 characters.
                    if (17 == _path0.Length && _path0[(7)] == 'i' && _path0[(8)] == '_' && _path0[(9)] == 'c' && _path0[(10)] == 'y' && _path0[(11)] == '_' && _path0[(12)] == 'd' && _path0[(13)] == 'a' && _path0[(14)] == 't' && _path0[(15)] == 'u' && _path0[(16)] == 'm')
                    {
                        // The date is assigned as it comes from DateValue.
                        ukonceni_cy_datum = action.Value._choice_0.DateValue;
                    }
                    else
                    if (18 <= _path0.Length && _path0[(7)] == 'o' && _path0[(8)] == '_' && _path0[(9)] == 's' && _path0[(10)] == 'k' && _path0[(11)] == 'l' && _path0[(12)] == 'a' && _path0[(13)] == 'd' && _path0[(14)] == '_' && _path0[(15)] == 'e' && _path0[(16)] == 'm' && _path0[(17)] == 'b')
                    {
                        // Length 18 selects the storage end date. The 31-character variant
                        // "_bez_darovani" is an integer count, not a date, even though it shares
                        // this prefix.
                        if (18 == _path0.Length)
                        {
                            // This is reached by "ukonceno_sklad_emb" with no suffix.
                            ukonceno_sklad_emb = action.Value._choice_0.DateValue;
                        }
                        else if (31 == _path0.Length && _path0[(18)] == '_' && _path0[(19)] == 'b' && _path0[(20)] == 'e' && _path0[(21)] == 'z' && _path0[(22)] == '_' && _path0[(23)] == 'd' && _path0[(24)] == 'a' && _path0[(25)] == 'r' && _path0[(26)] == 'o' && _path0[(27)] == 'v' && _path0[(28)] == 'a' && _path0[(29)] == 'n' && _path0[(30)] == 'i')
                        {
                            // This is reached by the 31-character path, the longest one accepted
                            // by this method.
                            ukonceno_sklad_emb_bez_darovani = action.Value._choice_0.IntegerValue;
                        }
                    }
                }
                else if (3 <= _path0.Length && _path0[(1)] == 'z' && _path0[(2)] == '_')
                {
                    // After "uz_", "datum" gives an 8-character path and "gest_sac_pocet" gives a
                    // 17-character path.
                    if (8 == _path0.Length && _path0[(3)] == 'd' && _path0[(4)] == 'a' && _path0[(5)] == 't' && _path0[(6)] == 'u' && _path0[(7)] == 'm')
                    {
                        // The date is stored from DateValue.
                        uz_datum = action.Value._choice_0.DateValue;
                    }
                    else if (17 == _path0.Length && _path0[(3)] == 'g' && _path0[(4)] == 'e' && _path0[(5)] == 's' && _path0[(6)] == 't' && _path0[(7)] == '_' && _path0[(8)] == 's' && _path0[(9)] == 'a' && _path0[(10)] == 'c' && _path0[(11)] == '_' && _path0[(12)] == 'p' && _path0[(13)] == 'o' && _path0[(14)] == 'c' && _path0[(15)] == 'e' && _path0[(16)] == 't')
                    {
                        // The count is stored from IntegerValue.
                        uz_gest_sac_pocet = action.Value._choice_0.IntegerValue;
                    }
                }
            }
            else if (0 < _path0.Length && _path0[(0)] == 'd')
            {
                // "darova" is shared by the "darovala_" counts and "darovano_emb_pocet". They then
                // differ at index 6.
                if (6 <= _path0.Length && _path0[(1)] == 'a' && _path0[(2)] == 'r' && _path0[(3)] == 'o' && _path0[(4)] == 'v' && _path0[(5)] == 'a')
                {
                    // "darovala_" is 9 characters. Its two children, with 27 and 23 characters,
                    // are told apart by both length and index 9.
                    if (9 <= _path0.Length && _path0[(6)] == 'l' && _path0[(7)] == 'a' && _path0[(8)] == '_')
                    {
                        // "darovala_cerstvych_oo_pocet" is 9 + 18 = 27 characters.
                        if (27 == _path0.Length && _path0[(9)] == 'c' && _path0[(10)] == 'e' && _path0[(11)] == 'r' && _path0[(12)] == 's' && _path0[(13)] == 't' && _path0[(14)] == 'v' && _path0[(15)] == 'y' && _path0[(16)] == 'c' && _path0[(17)] == 'h' && _path0[(18)] == '_' && _path0[(19)] == 'o' && _path0[(20)] == 'o' && _path0[(21)] == '_' && _path0[(22)] == 'p' && _path0[(23)] == 'o' && _path0[(24)] == 'c' && _path0[(25)] == 'e' && _path0[(26)] == 't')
                        {
                            // The count is taken from IntegerValue.
                            darovala_cerstvych_oo_pocet = action.Value._choice_0.IntegerValue;
                        }
                        else if (23 == _path0.Length && _path0[(9)] == 'k' && _path0[(10)] == 'e' && _path0[(11)] == '_' && _path0[(12)] == 'z' && _path0[(13)] == 'm' && _path0[(14)] == 'r' && _path0[(15)] == 'a' && _path0[(16)] == 'z' && _path0[(17)] == '_' && _path0[(18)] == 'p' && _path0[(19)] == 'o' && _path0[(20)] == 'c' && _path0[(21)] == 'e' && _path0[(22)] == 't')
                        {
                            // "darovala_ke_zmraz_pocet" is 23 characters and has 'k' at index 9.
                            darovala_ke_zmraz_pocet = action.Value._choice_0.IntegerValue;
                        }
                    }
                    else if (18 == _path0.Length && _path0[(6)] == 'n' && _path0[(7)] == 'o' && _path0[(8)] == '_' && _path0[(9)] == 'e' && _path0[(10)] == 'm' && _path0[(11)] == 'b' && _path0[(12)] == '_' && _path0[(13)] == 'p' && _path0[(14)] == 'o' && _path0[(15)] == 'c' && _path0[(16)] == 'e' && _path0[(17)] == 't')
                    {
                        // "darovano_emb_pocet" is 18 characters and has 'n' at index 6. It is
                        // separate from the "darovala_" counts.
                        darovano_emb_pocet = action.Value._choice_0.IntegerValue;
                    }
                }
                else if (16 == _path0.Length && _path0[(1)] == 'i' && _path0[(2)] == 'p' && _path0[(3)] == 'l' && _path0[(4)] == '_' && _path0[(5)] == 'z' && _path0[(6)] == 'y' && _path0[(7)] == 'g' && _path0[(8)] == 'o' && _path0[(9)] == 't' && _path0[(10)] == '_' && _path0[(11)] == 'p' && _path0[(12)] == 'o' && _path0[(13)] == 'c' && _path0[(14)] == 'e' && _path0[(15)] == 't')
                {
                    // "dipl_zygot_pocet" is 16 characters. The whole path is tested here because
                    // no other field starts with "di".
                    dipl_zygot_pocet = action.Value._choice_0.IntegerValue;
                }
            }
            else
            if (3 < _path0.Length && _path0[(0)] == 'e' && _path0[(1)] == 't' && _path0[(2)] == '_')
            {
                // "et_datum" and "et_pocet" are both 8 characters long. Index 3 ('d' or 'p') is
                // what separates them.
                if (8 == _path0.Length && _path0[(3)] == 'd' && _path0[(4)] == 'a' && _path0[(5)] == 't' && _path0[(6)] == 'u' && _path0[(7)] == 'm')
                {
                    // The date is assigned from DateValue.
                    et_datum = action.Value._choice_0.DateValue;
                }
                else
                if (8 <= _path0.Length && _path0[(3)] == 'p' && _path0[(4)] == 'o' && _path0[(5)] == 'c' && _path0[(6)] == 'e' && _path0[(7)] == 't')
                {
                    // Length 8 selects the transfer count. Length 16 selects the count of
                    // transferred embryos tested by PGT.
                    if (8 == _path0.Length)
                    {
                        // This is reached by the bare "et_pocet" with no suffix.
                        et_pocet = action.Value._choice_0.IntegerValue;
                    }
                    else if (16 == _path0.Length && _path0[(8)] == '_' && _path0[(9)] == 'p' && _path0[(10)] == 'g' && _path0[(11)] == 't' && _path0[(12)] == '_' && _path0[(13)] == 'e' && _path0[(14)] == 'm' && _path0[(15)] == 'b')
                    {
                        // This is stored apart from et_pocet. No sum or relation between the two
                        // is kept here.
                        et_pocet_pgt_emb = action.Value._choice_0.IntegerValue;
                    }
                }
                else if (12 == _path0.Length && _path0[(3)] == 'e' && _path0[(4)] == 'm' && _path0[(5)] == 'b' && _path0[(6)] == '_' && _path0[(7)] == 's' && _path0[(8)] == 't' && _path0[(9)] == 'a' && _path0[(10)] == 'r' && _path0[(11)] == 'i')
                {
                    // "et_emb_stari" is 12 characters, and the value is stored as an integer.
                    et_emb_stari = action.Value._choice_0.IntegerValue;
                }
            }
            else
            if (5 < _path0.Length && _path0[(0)] == 'g' && _path0[(1)] == 'r' && _path0[(2)] == 'a' && _path0[(3)] == 'v' && _path0[(4)] == '_')
            {
                // The shared prefix "grav_" is 5 characters. The children split at index 5 ('k',
                // 'v', 'd' or 'p').
                if (25 == _path0.Length && _path0[(5)] == 'k' && _path0[(6)] == 'l' && _path0[(7)] == 'i' && _path0[(8)] == 'n' && _path0[(9)] == 'i' && _path0[(10)] == 'c' && _path0[(11)] == 'k' && _path0[(12)] == 'a' && _path0[(13)] == '_' && _path0[(14)] == 'z' && _path0[(15)] == 'd' && _path0[(16)] == 'a' && _path0[(17)] == '_' && _path0[(18)] == 'v' && _path0[(19)] == 'z' && _path0[(20)] == 'n' && _path0[(21)] == 'i' && _path0[(22)] == 'k' && _path0[(23)] == 'l' && _path0[(24)] == 'a')
                {
                    // "grav_klinicka_zda_vznikla" is 25 characters, and the value is stored as
                    // text.
                    grav_klinicka_zda_vznikla = action.Value._choice_0.StringValue;
                }
                else if (13 == _path0.Length && _path0[(5)] == 'v' && _path0[(6)] == 'y' && _path0[(7)] == 's' && _path0[(8)] == 'l' && _path0[(9)] == 'e' && _path0[(10)] == 'd' && _path0[(11)] == 'e' && _path0[(12)] == 'k')
                {
                    // "grav_vysledek" is 13 characters.
                    grav_vysledek = action.Value._choice_0.StringValue;
                }
                else if (16 == _path0.Length && _path0[(5)] == 'd' && _path0[(6)] == 'a' && _path0[(7)] == 't' && _path0[(8)] == 'u' && _path0[(9)] == 'm' && _path0[(10)] == '_' && _path0[(11)] == 'u' && _path0[(12)] == 'k' && _path0[(13)] == 'o' && _path0[(14)] == 'n' && _path0[(15)] == 'c')
                {
                    // "grav_datum_ukonc" is 16 characters, and the value is stored from DateValue.
                    grav_datum_ukonc = action.Value._choice_0.DateValue;
                }
                else if (22 == _path0.Length && _path0[(5)] == 'p' && _path0[(6)] == 'o' && _path0[(7)] == 'c' && _path0[(8)] == 'e' && _path0[(9)] == 't' && _path0[(10)] == '_' && _path0[(11)] == 'p' && _path0[(12)] == 'o' && _path0[(13)] == 'r' && _path0[(14)] == 'o' && _path0[(15)] == 'z' && _path0[(16)] == '_' && _path0[(17)] == 'p' && _path0[(18)] == 'l' && _path0[(19)] == 'o' && _path0[(20)] == 'd' && _path0[(21)] == 'u')
                {
                    // This field reads StringValue, unlike the other count fields, which read
                    // IntegerValue. The action must therefore carry this value in its string form.
                    grav_pocet_poroz_plodu = action.Value._choice_0.StringValue;
                }
            }
            else if (5 == _path0.Length && _path0[(0)] == 'j' && _path0[(1)] == 'm' && _path0[(2)] == 'e' && _path0[(3)] == 'n' && _path0[(4)] == 'o')
            {
                // "jmeno" is exactly 5 characters. This is the last branch, so any path not
                // matched by now leaves the method with no field changed.
                jmeno = action.Value._choice_0.StringValue;
            }
        }
    }
}
