/*
 * Applies path-addressed edits to an nrzzType record, one edit per call of ProcessDocumentAction.
 * Each action names a field by its Path string, and the method matches that string against a fixed
 * set of field names. It then writes the action's payload into the one matching field. The nested
 * nrzpit block is the one exception: there the action's kind chooses between clearing the block,
 * replacing it with a value built by UtilIVersioned.GetValue, or passing the action's child blocks
 * to UtilIVersioned.ApplyChanges for an in-place edit. The only state involved is the record's own
 * fields, and each call stands alone, so callers who need a given end state from several actions
 * must apply them in the order they want.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu
{
    public partial class nrzzType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nrzzType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Applies one change action to this record. The action's Path selects a single field. For
        /// the nrzpit block, the ActionKind then chooses delete, set or update. For every other
        /// field, the value is written straight from action.Value._choice_0. Only the named field
        /// changes. Apart from the kind check on nrzpit, nothing here validates the action.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // Appending "" turns a null Path into the empty string, so the switch always works on
            // a non-null string. For example, a Path of null becomes "", which no case names, so
            // the action has no effect.
            string path = action.Path + "";
            // A path matches only when it equals a field name exactly, including case. Any other
            // path matches no case, including the empty string, a name with different casing, or a
            // name with a prefix or suffix. Such a path leaves the record unchanged and raises no
            // error. Each case overwrites one field, so when several actions name the same path,
            // the last one applied decides the value.
            switch (path)
            {
                // The only path whose target is a nested block rather than a single value, and so
                // the only one where the action kind matters.
                case "nrzpit":
                    // Only this path reads ActionKind. "delete" clears the nested block to null,
                    // "set" replaces it with the value read from the action as nrzpitType, and
                    // "update" passes the action's child blocks to ApplyChanges. The kind strings
                    // must match exactly, including case, so "Delete", an empty kind or a null
                    // kind all reach the throw. The exception message carries the kind as
                    // received; for a null kind it ends right after the colon and space.
                    if (action.ActionKind == "delete") nrzpit = null; else if (action.ActionKind == "set") nrzpit = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType>(action); else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType>(action.ChildBlocks, nrzpit); else throw new System.Exception("Invalid action kind: " + action.ActionKind);
                    // Reached after the delete, set and update branches; the throw branch leaves
                    // the method before it. In the update branch nrzpit is passed as a plain
                    // argument, not by ref, and is not reassigned, so the field still points at
                    // the same block object afterwards. Any change then comes only from what
                    // ApplyChanges does to that object. If an earlier delete set nrzpit to null, a
                    // later update hands ApplyChanges a null target, and the result depends on
                    // that helper.
                    break;
                // From here on every path is a single value and ActionKind plays no part. The
                // value is always taken from action.Value._choice_0, whatever the kind says. The
                // accessor decides the type: StringValue for text, IntegerValue for whole numbers,
                // DateValue for dates. It has to agree with the declared type of the field it is
                // assigned to, so changing a field's type means changing the accessor in its case
                // too.
                case "vyznam_totoznost":
                    // First of the text paths, and the first case that reads action.Value at all.
                    // Value is reached only after a path has matched, so an unknown path, like the
                    // nrzpit path with kind delete, never touches it. This method passes the
                    // string on with no trimming, length check or null check, so an empty string
                    // in the action becomes the new field value rather than being skipped.
                    vyznam_totoznost = action.Value._choice_0.StringValue;
                    // C# does not let one case run on into the next, so every case ends with
                    // break. Removing one is a compile error, not a silent fall-through that would
                    // also write the following field.
                    break;
                case "vyznam_prohlidka":
                    // vyznam_prohlidka is set on its own, and vyznam_totoznost and vyznam_pitva
                    // keep their values. Changing all three takes three actions, each with its own
                    // path.
                    vyznam_prohlidka = action.Value._choice_0.StringValue;
                    break;
                case "vyznam_pitva":
                    // Same handling as the two vyznam paths above: a text payload read from
                    // StringValue and written only to this field.
                    vyznam_pitva = action.Value._choice_0.StringValue;
                    break;
                case "jbi":
                    // String case labels compare ordinally, so a path of "JBI" or "jbi " reaches
                    // no case and jbi keeps its old value. Callers must send the name exactly as
                    // it is written here.
                    jbi = action.Value._choice_0.StringValue;
                    break;
                case "zzdrpoj":
                    // The action's kind is not read for this path. An action with kind delete on
                    // zzdrpoj still writes whatever StringValue holds instead of clearing the
                    // field, and a null StringValue is written like any other value.
                    zzdrpoj = action.Value._choice_0.StringValue;
                    break;
                case "zzpukteh":
                    // First whole-number field outside the zp groups; it reads IntegerValue while
                    // its neighbours read StringValue.
                    zzpukteh = action.Value._choice_0.IntegerValue;
                    break;
                case "zcispoj":
                    zcispoj = action.Value._choice_0.StringValue;
                    break;
                case "zcasum":
                    // zcasum and zcasproh are text fields read from StringValue, unlike the date
                    // paths zdaum and zdatproh further down. Each case's accessor is set on its
                    // own, so a date-like value sent for zcasum is still read through StringValue.
                    zcasum = action.Value._choice_0.StringValue;
                    break;
                case "zcasproh":
                    zcasproh = action.Value._choice_0.StringValue;
                    break;
                case "zmrtvnar":
                    zmrtvnar = action.Value._choice_0.StringValue;
                    break;
                case "zmumob":
                    // First of the zmum paths. Each one is a separate case with its own exact
                    // label, so a shortened path such as "zmum" or a longer one such as "zmumob2"
                    // matches none of them, and the action is dropped without notice.
                    zmumob = action.Value._choice_0.StringValue;
                    break;
                case "zmumokr":
                    zmumokr = action.Value._choice_0.StringValue;
                    break;
                case "zmumcp":
                    zmumcp = action.Value._choice_0.StringValue;
                    break;
                case "zmumcob":
                    zmumcob = action.Value._choice_0.StringValue;
                    break;
                case "zmumst":
                    zmumst = action.Value._choice_0.StringValue;
                    break;
                case "zmukteh":
                    // Although its name resembles zzpukteh, which reads IntegerValue, this path
                    // reads StringValue. The accessor follows the type of the field it is assigned
                    // to, not the shape of the name.
                    zmukteh = action.Value._choice_0.StringValue;
                    break;
                case "zmutehic":
                    zmutehic = action.Value._choice_0.StringValue;
                    break;
                case "zmutehpc":
                    zmutehpc = action.Value._choice_0.StringValue;
                    break;
                case "zmutehod":
                    zmutehod = action.Value._choice_0.StringValue;
                    break;
                case "zmnarob":
                    // The three zmnar paths, zmnarob, zmnarokr and zmnarst, are text fields
                    // handled like the zmum ones. Writing one does not clear the others or copy
                    // anything into them.
                    zmnarob = action.Value._choice_0.StringValue;
                    break;
                case "zmnarokr":
                    zmnarokr = action.Value._choice_0.StringValue;
                    break;
                case "zmnarst":
                    zmnarst = action.Value._choice_0.StringValue;
                    break;
                case "zmbydul":
                    // Start of the run of five zmbyd text fields. A change to several of them
                    // arrives as several actions. If only some of those actions are applied, the
                    // record holds a mix of old and new values, because nothing here groups them.
                    zmbydul = action.Value._choice_0.StringValue;
                    break;
                case "zmbydcp":
                    zmbydcp = action.Value._choice_0.StringValue;
                    break;
                case "zmbydob":
                    zmbydob = action.Value._choice_0.StringValue;
                    break;
                case "zmbydokr":
                    zmbydokr = action.Value._choice_0.StringValue;
                    break;
                case "zmbydst":
                    zmbydst = action.Value._choice_0.StringValue;
                    break;
                case "zmisproh":
                    zmisproh = action.Value._choice_0.StringValue;
                    break;
                case "ztotoz":
                    ztotoz = action.Value._choice_0.StringValue;
                    break;
                case "ztehot":
                    ztehot = action.Value._choice_0.StringValue;
                    break;
                case "ztypumr":
                    ztypumr = action.Value._choice_0.StringValue;
                    break;
                case "zjmeno":
                    // zjmeno, zjmpart, zjineobc and zprijm are four independent text fields. No
                    // case derives one from another, so setting zjmeno leaves zprijm unchanged.
                    zjmeno = action.Value._choice_0.StringValue;
                    break;
                case "zjmpart":
                    zjmpart = action.Value._choice_0.StringValue;
                    break;
                case "zjineobc":
                    zjineobc = action.Value._choice_0.StringValue;
                    break;
                case "zprijm":
                    zprijm = action.Value._choice_0.StringValue;
                    break;
                case "zprohnaz":
                    // Start of the seven zproh text paths, from zprohnaz to zprohod. Each follows
                    // the one-field-per-action rule. zprohtel and zprohic are held as text, and
                    // this method applies no formatting or format check to them.
                    zprohnaz = action.Value._choice_0.StringValue;
                    break;
                case "zprohjm":
                    zprohjm = action.Value._choice_0.StringValue;
                    break;
                case "zprohpr":
                    zprohpr = action.Value._choice_0.StringValue;
                    break;
                case "zprohpc":
                    zprohpc = action.Value._choice_0.StringValue;
                    break;
                case "zprohtel":
                    zprohtel = action.Value._choice_0.StringValue;
                    break;
                case "zprohic":
                    zprohic = action.Value._choice_0.StringValue;
                    break;
                case "zprohod":
                    zprohod = action.Value._choice_0.StringValue;
                    break;
                case "zpohlav":
                    // Text field read from StringValue. This method checks the string against no
                    // list of allowed values, so any string in the action is written.
                    zpohlav = action.Value._choice_0.StringValue;
                    break;
                case "zporod":
                    zporod = action.Value._choice_0.StringValue;
                    break;
                // The zp1 to zp8 groups repeat one pattern for each of the letters a, b, c, d and
                // v. The txt and kod paths read StringValue, and the poc and jed paths read
                // IntegerValue. Only these exact combinations are handled, so a path such as a
                // ninth group or another letter falls through the switch untouched. For example,
                // the path "zp3bpoc" with an integer value of 7 sets zp3bpoc to 7 and leaves
                // zp3btxt, zp3bkod and zp3bjed as they were.
                case "zp1atxt":
                    // Group 1, letter a. Each group has 5 letters with 4 paths each, giving 20
                    // cases, and the 8 groups give 160 cases in all. For example, the path
                    // "zp1akod" with StringValue "A1" sets zp1akod to "A1" and changes nothing
                    // else.
                    zp1atxt = action.Value._choice_0.StringValue;
                    break;
                case "zp1akod":
                    zp1akod = action.Value._choice_0.StringValue;
                    break;
                case "zp1apoc":
                    // The method reads only the accessor its case names and never checks which
                    // accessor the sender filled. An action that carried text for this path still
                    // ends up reading IntegerValue. Setting zp1apoc to 3 leaves zp1ajed as it was,
                    // because no link between the two is kept here.
                    zp1apoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp1ajed":
                    zp1ajed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp1btxt":
                    // Letter b of group 1 repeats letter a with b in each name. Its four paths
                    // come in the same order as the a paths: txt, kod, poc, jed.
                    zp1btxt = action.Value._choice_0.StringValue;
                    break;
                case "zp1bkod":
                    zp1bkod = action.Value._choice_0.StringValue;
                    break;
                case "zp1bpoc":
                    zp1bpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp1bjed":
                    zp1bjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp1ctxt":
                    zp1ctxt = action.Value._choice_0.StringValue;
                    break;
                case "zp1ckod":
                    zp1ckod = action.Value._choice_0.StringValue;
                    break;
                case "zp1cpoc":
                    zp1cpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp1cjed":
                    zp1cjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp1dtxt":
                    zp1dtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp1dkod":
                    zp1dkod = action.Value._choice_0.StringValue;
                    break;
                case "zp1dpoc":
                    zp1dpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp1djed":
                    zp1djed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp1vtxt":
                    // Letter v closes group 1 and follows the same four-path pattern as letters a
                    // to d.
                    zp1vtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp1vkod":
                    zp1vkod = action.Value._choice_0.StringValue;
                    break;
                case "zp1vpoc":
                    zp1vpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp1vjed":
                    zp1vjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp2atxt":
                    // Group 2 begins, cases 21 to 40 of the 160 zp cases. They differ from group 1
                    // only by the digit. When you edit a group by hand, the digit must change in
                    // both the case label and the assigned field, or an action for zp2 would write
                    // into a zp1 field.
                    zp2atxt = action.Value._choice_0.StringValue;
                    break;
                case "zp2akod":
                    zp2akod = action.Value._choice_0.StringValue;
                    break;
                case "zp2apoc":
                    zp2apoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp2ajed":
                    zp2ajed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp2btxt":
                    zp2btxt = action.Value._choice_0.StringValue;
                    break;
                case "zp2bkod":
                    zp2bkod = action.Value._choice_0.StringValue;
                    break;
                case "zp2bpoc":
                    zp2bpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp2bjed":
                    zp2bjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp2ctxt":
                    zp2ctxt = action.Value._choice_0.StringValue;
                    break;
                case "zp2ckod":
                    zp2ckod = action.Value._choice_0.StringValue;
                    break;
                case "zp2cpoc":
                    zp2cpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp2cjed":
                    zp2cjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp2dtxt":
                    zp2dtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp2dkod":
                    zp2dkod = action.Value._choice_0.StringValue;
                    break;
                case "zp2dpoc":
                    zp2dpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp2djed":
                    zp2djed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp2vtxt":
                    zp2vtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp2vkod":
                    zp2vkod = action.Value._choice_0.StringValue;
                    break;
                case "zp2vpoc":
                    zp2vpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp2vjed":
                    zp2vjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp3atxt":
                    // Group 3, cases 41 to 60, with the same 20-path layout as the groups before
                    // it.
                    zp3atxt = action.Value._choice_0.StringValue;
                    break;
                case "zp3akod":
                    zp3akod = action.Value._choice_0.StringValue;
                    break;
                case "zp3apoc":
                    zp3apoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp3ajed":
                    zp3ajed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp3btxt":
                    zp3btxt = action.Value._choice_0.StringValue;
                    break;
                case "zp3bkod":
                    zp3bkod = action.Value._choice_0.StringValue;
                    break;
                case "zp3bpoc":
                    zp3bpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp3bjed":
                    zp3bjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp3ctxt":
                    zp3ctxt = action.Value._choice_0.StringValue;
                    break;
                case "zp3ckod":
                    zp3ckod = action.Value._choice_0.StringValue;
                    break;
                case "zp3cpoc":
                    zp3cpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp3cjed":
                    zp3cjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp3dtxt":
                    zp3dtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp3dkod":
                    zp3dkod = action.Value._choice_0.StringValue;
                    break;
                case "zp3dpoc":
                    zp3dpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp3djed":
                    zp3djed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp3vtxt":
                    zp3vtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp3vkod":
                    zp3vkod = action.Value._choice_0.StringValue;
                    break;
                case "zp3vpoc":
                    zp3vpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp3vjed":
                    zp3vjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp4atxt":
                    // Group 4, cases 61 to 80. As in the earlier groups, each of its 20 paths
                    // writes exactly the field whose name equals the path.
                    zp4atxt = action.Value._choice_0.StringValue;
                    break;
                case "zp4akod":
                    zp4akod = action.Value._choice_0.StringValue;
                    break;
                case "zp4apoc":
                    zp4apoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp4ajed":
                    zp4ajed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp4btxt":
                    zp4btxt = action.Value._choice_0.StringValue;
                    break;
                case "zp4bkod":
                    zp4bkod = action.Value._choice_0.StringValue;
                    break;
                case "zp4bpoc":
                    zp4bpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp4bjed":
                    zp4bjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp4ctxt":
                    zp4ctxt = action.Value._choice_0.StringValue;
                    break;
                case "zp4ckod":
                    zp4ckod = action.Value._choice_0.StringValue;
                    break;
                case "zp4cpoc":
                    zp4cpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp4cjed":
                    zp4cjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp4dtxt":
                    zp4dtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp4dkod":
                    zp4dkod = action.Value._choice_0.StringValue;
                    break;
                case "zp4dpoc":
                    zp4dpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp4djed":
                    zp4djed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp4vtxt":
                    zp4vtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp4vkod":
                    zp4vkod = action.Value._choice_0.StringValue;
                    break;
                case "zp4vpoc":
                    zp4vpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp4vjed":
                    zp4vjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp5atxt":
                    // Group 5, cases 81 to 100, the first group in the second half of the zp
                    // cases.
                    zp5atxt = action.Value._choice_0.StringValue;
                    break;
                case "zp5akod":
                    zp5akod = action.Value._choice_0.StringValue;
                    break;
                case "zp5apoc":
                    zp5apoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp5ajed":
                    zp5ajed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp5btxt":
                    zp5btxt = action.Value._choice_0.StringValue;
                    break;
                case "zp5bkod":
                    zp5bkod = action.Value._choice_0.StringValue;
                    break;
                case "zp5bpoc":
                    zp5bpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp5bjed":
                    zp5bjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp5ctxt":
                    zp5ctxt = action.Value._choice_0.StringValue;
                    break;
                case "zp5ckod":
                    zp5ckod = action.Value._choice_0.StringValue;
                    break;
                case "zp5cpoc":
                    zp5cpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp5cjed":
                    zp5cjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp5dtxt":
                    zp5dtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp5dkod":
                    zp5dkod = action.Value._choice_0.StringValue;
                    break;
                case "zp5dpoc":
                    zp5dpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp5djed":
                    zp5djed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp5vtxt":
                    zp5vtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp5vkod":
                    zp5vkod = action.Value._choice_0.StringValue;
                    break;
                case "zp5vpoc":
                    zp5vpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp5vjed":
                    zp5vjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp6atxt":
                    // Group 6, cases 101 to 120. For example, the path "zp6djed" with an integer
                    // value of 2 sets zp6djed to 2 and changes no other field in groups 1 to 8.
                    zp6atxt = action.Value._choice_0.StringValue;
                    break;
                case "zp6akod":
                    zp6akod = action.Value._choice_0.StringValue;
                    break;
                case "zp6apoc":
                    zp6apoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp6ajed":
                    zp6ajed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp6btxt":
                    zp6btxt = action.Value._choice_0.StringValue;
                    break;
                case "zp6bkod":
                    zp6bkod = action.Value._choice_0.StringValue;
                    break;
                case "zp6bpoc":
                    zp6bpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp6bjed":
                    zp6bjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp6ctxt":
                    zp6ctxt = action.Value._choice_0.StringValue;
                    break;
                case "zp6ckod":
                    zp6ckod = action.Value._choice_0.StringValue;
                    break;
                case "zp6cpoc":
                    zp6cpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp6cjed":
                    zp6cjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp6dtxt":
                    zp6dtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp6dkod":
                    zp6dkod = action.Value._choice_0.StringValue;
                    break;
                case "zp6dpoc":
                    zp6dpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp6djed":
                    zp6djed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp6vtxt":
                    zp6vtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp6vkod":
                    zp6vkod = action.Value._choice_0.StringValue;
                    break;
                case "zp6vpoc":
                    zp6vpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp6vjed":
                    zp6vjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp7atxt":
                    // Group 7, cases 121 to 140. The jed paths read IntegerValue, the same
                    // accessor as the poc paths, so an action that puts a poc value on a jed path
                    // is not caught here and is simply written.
                    zp7atxt = action.Value._choice_0.StringValue;
                    break;
                case "zp7akod":
                    zp7akod = action.Value._choice_0.StringValue;
                    break;
                case "zp7apoc":
                    zp7apoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp7ajed":
                    zp7ajed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp7btxt":
                    zp7btxt = action.Value._choice_0.StringValue;
                    break;
                case "zp7bkod":
                    zp7bkod = action.Value._choice_0.StringValue;
                    break;
                case "zp7bpoc":
                    zp7bpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp7bjed":
                    zp7bjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp7ctxt":
                    zp7ctxt = action.Value._choice_0.StringValue;
                    break;
                case "zp7ckod":
                    zp7ckod = action.Value._choice_0.StringValue;
                    break;
                case "zp7cpoc":
                    zp7cpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp7cjed":
                    zp7cjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp7dtxt":
                    zp7dtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp7dkod":
                    zp7dkod = action.Value._choice_0.StringValue;
                    break;
                case "zp7dpoc":
                    zp7dpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp7djed":
                    zp7djed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp7vtxt":
                    zp7vtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp7vkod":
                    zp7vkod = action.Value._choice_0.StringValue;
                    break;
                case "zp7vpoc":
                    zp7vpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp7vjed":
                    zp7vjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp8atxt":
                    // Group 8, cases 141 to 160, the last zp group. A path for a group 9 or a
                    // group 0 reaches no case.
                    zp8atxt = action.Value._choice_0.StringValue;
                    break;
                case "zp8akod":
                    zp8akod = action.Value._choice_0.StringValue;
                    break;
                case "zp8apoc":
                    zp8apoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp8ajed":
                    zp8ajed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp8btxt":
                    zp8btxt = action.Value._choice_0.StringValue;
                    break;
                case "zp8bkod":
                    zp8bkod = action.Value._choice_0.StringValue;
                    break;
                case "zp8bpoc":
                    zp8bpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp8bjed":
                    zp8bjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp8ctxt":
                    zp8ctxt = action.Value._choice_0.StringValue;
                    break;
                case "zp8ckod":
                    zp8ckod = action.Value._choice_0.StringValue;
                    break;
                case "zp8cpoc":
                    zp8cpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp8cjed":
                    zp8cjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp8dtxt":
                    zp8dtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp8dkod":
                    zp8dkod = action.Value._choice_0.StringValue;
                    break;
                case "zp8dpoc":
                    zp8dpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp8djed":
                    zp8djed = action.Value._choice_0.IntegerValue;
                    break;
                case "zp8vtxt":
                    zp8vtxt = action.Value._choice_0.StringValue;
                    break;
                case "zp8vkod":
                    zp8vkod = action.Value._choice_0.StringValue;
                    break;
                case "zp8vpoc":
                    zp8vpoc = action.Value._choice_0.IntegerValue;
                    break;
                case "zp8vjed":
                    // Case 160, the last zp case. After it the switch returns to fields outside
                    // the groups.
                    zp8vjed = action.Value._choice_0.IntegerValue;
                    break;
                case "zrodprjm":
                    // zrodprjm, zrodcis and zrodstav are text fields read from StringValue. This
                    // method keeps their content as given and does not convert it to a number or a
                    // date.
                    zrodprjm = action.Value._choice_0.StringValue;
                    break;
                case "zrodcis":
                    zrodcis = action.Value._choice_0.StringValue;
                    break;
                case "zrodstav":
                    zrodstav = action.Value._choice_0.StringValue;
                    break;
                // The five paths from zdanar to zdnarmat hold dates and read DateValue. Apart from
                // znarpart and zvpdat further down, they are the only date fields handled here.
                case "zdanar":
                    zdanar = action.Value._choice_0.DateValue;
                    break;
                case "zdaum":
                    // Each date is written on its own. Nothing here relates zdaum to zdanar or to
                    // any other date, so this method does not enforce any order between them.
                    zdaum = action.Value._choice_0.DateValue;
                    break;
                case "zdaukteh":
                    zdaukteh = action.Value._choice_0.DateValue;
                    break;
                case "zdatproh":
                    zdatproh = action.Value._choice_0.DateValue;
                    break;
                case "zdnarmat":
                    // Last of the five leading date paths. The next run mixes integer and text
                    // paths.
                    zdnarmat = action.Value._choice_0.DateValue;
                    break;
                // zdelteh, zstari, zobcan and znalez are whole numbers and read IntegerValue, as
                // zzpukteh above does. The text paths placed between them still read StringValue,
                // so the type has to be checked per case rather than by position in the list.
                case "zdelteh":
                    // Integer field with no range set in this method, so 0 or a negative number in
                    // IntegerValue is written just as a positive one would be.
                    zdelteh = action.Value._choice_0.IntegerValue;
                    break;
                case "zdrogy":
                    zdrogy = action.Value._choice_0.StringValue;
                    break;
                case "zstari":
                    // For example, an action with path "zstari" and IntegerValue 45 sets zstari to
                    // 45, while zsesti just below reads StringValue.
                    zstari = action.Value._choice_0.IntegerValue;
                    break;
                case "zsesti":
                    zsesti = action.Value._choice_0.StringValue;
                    break;
                case "zobcan":
                    zobcan = action.Value._choice_0.IntegerValue;
                    break;
                case "zodhad":
                    zodhad = action.Value._choice_0.StringValue;
                    break;
                case "znalez":
                    // Last of the four integer paths in this run. The paths after it return to
                    // text, apart from the two dates noted below.
                    znalez = action.Value._choice_0.IntegerValue;
                    break;
                // This path sits among text fields but holds a date, so it reads DateValue rather
                // than StringValue.
                case "znarpart":
                    znarpart = action.Value._choice_0.DateValue;
                    break;
                case "znahrady":
                    // znahrady and znahrtxt are both text and are set separately. Writing one does
                    // not clear the other.
                    znahrady = action.Value._choice_0.StringValue;
                    break;
                case "znahrtxt":
                    znahrtxt = action.Value._choice_0.StringValue;
                    break;
                case "znavrh":
                    znavrh = action.Value._choice_0.StringValue;
                    break;
                case "znavrhp":
                    znavrhp = action.Value._choice_0.StringValue;
                    break;
                case "zvzdel":
                    zvzdel = action.Value._choice_0.StringValue;
                    break;
                case "zvptxt":
                    // The zvp paths mix types: zvptxt, zvpakt, zvpmist and zvpdg read StringValue,
                    // while zvpdat reads DateValue. Sharing a prefix says nothing about which
                    // accessor a case needs.
                    zvptxt = action.Value._choice_0.StringValue;
                    break;
                case "zvpakt":
                    zvpakt = action.Value._choice_0.StringValue;
                    break;
                case "zvpmist":
                    zvpmist = action.Value._choice_0.StringValue;
                    break;
                // Like znarpart, this one is a date in the middle of text fields and reads
                // DateValue.
                case "zvpdat":
                    zvpdat = action.Value._choice_0.DateValue;
                    break;
                case "zvpdg":
                    zvpdg = action.Value._choice_0.StringValue;
                    break;
                case "zumrkde":
                    // zumrkde and zumrktxt are separate text paths, and each action changes only
                    // one of them.
                    zumrkde = action.Value._choice_0.StringValue;
                    break;
                case "zumrktxt":
                    zumrktxt = action.Value._choice_0.StringValue;
                    break;
                case "zumrmat":
                    // Last case. The switch has no default branch, so a field added to the record
                    // without a case here is never written by this method. C# rejects two
                    // identical case labels at compile time, so a copied case that still carries
                    // its old label fails the build rather than shadowing the earlier case.
                    zumrmat = action.Value._choice_0.StringValue;
                    break;
            }
        }
    }
}
