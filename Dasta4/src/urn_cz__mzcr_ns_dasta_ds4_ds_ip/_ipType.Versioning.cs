/*
 * Applies incoming change actions to an _ipType record, one member at a time.
 * ProcessDocumentAction reads the action's Path to pick a member and its ActionKind to pick the
 * operation. Text members take the action's StringValue. Single nested members are cleared,
 * replaced or patched in place through UtilIVersioned. List members gain items on insert and lose
 * the one item equal to the previous value on delete. Nested changes are not addressed by path
 * here but passed down as ChildBlocks to the member's own object. The untyped GetActions casts its
 * argument and forwards to the overload that takes an _ipType.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip{
    public partial class _ipType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable{
        
        /// <summary>
        /// Applies one change action to this record, choosing the member by the action's Path. A
        /// null Path is treated as an empty string so the switch can run, and an unknown or empty
        /// path matches no case and leaves the record unchanged without an error.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action){
            // Reading action.Path dereferences action, so a null action throws
            // NullReferenceException before any member is touched. Only the path itself may be
            // null.
            string _str=action.Path??"";
            // String cases are compared ordinally and are case-sensitive, so "Rodcis" or
            // "rodcis/x" matches no case. Each case addresses exactly one direct member of this
            // record.
            switch (_str)
            {
                // Example: an action with Path "rodcis" whose StringValue is null leaves rodcis
                // null, because the assignment copies whatever the value holds, null included.
                case "rodcis":
                    // Text members are always overwritten with the string value, whatever the
                    // action kind, so even a "delete" here assigns whatever StringValue holds
                    // instead of clearing the member. Value and its first choice must be present.
                    this.rodcis = action.Value._choice_0.StringValue;
                    break;
                case "rod_prijm":
                    this.rod_prijm = action.Value._choice_0.StringValue;
                    break;
                case "rip":
                    this.rip = action.Value._choice_0.StringValue;
                    break;
                // The kinds are tested in the order delete, set, update, and the first match wins.
                // A null ActionKind falls through to the else and throws with the message "Invalid
                // action kind: " followed by nothing, since concatenating null adds no text.
                case "id_card":
                    // Nested single members accept "delete", which clears them to null, "set",
                    // which replaces the whole object, and "update", which applies child changes.
                    // Any other kind throws, so an unexpected kind stops the processing of this
                    // action instead of being ignored.
                    if ((action.ActionKind == "delete"))
                    {
                        // After this, a later update for id_card passes null to ApplyChanges,
                        // because update patches whatever object is held rather than creating one.
                        this.id_card = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        // A set swaps in a new object read from the action. The previous id_card
                        // is dropped as a whole, so none of its members carry over into the new
                        // one.
                        this.id_card = UtilIVersioned.GetValue<id_cardType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        // An update applies the child blocks to the id_card held here.
                        UtilIVersioned.ApplyChanges<id_cardType>(action.ChildBlocks, this.id_card);
                    }
                    else
                    {
                        // Example: Path "id_card" with ActionKind "insert" reaches this line and
                        // throws "Invalid action kind: insert". The comparisons are exact, so
                        // "Set" or "DELETE" also ends up here.
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "id_pac":
                    this.id_pac = action.Value._choice_0.StringValue;
                    break;
                // ipi_o and ipi_v are two separate members of the same ipiType. An action reaches
                // only the member its path names, and the other is neither read nor written.
                case "ipi_o":
                    if ((action.ActionKind == "delete"))
                    {
                        this.ipi_o = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        this.ipi_o = UtilIVersioned.GetValue<ipiType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        // Update patches the object already held in ipi_o in place, so any other
                        // holder of that same reference sees the change too. A set, by contrast,
                        // stores a different object.
                        UtilIVersioned.ApplyChanges<ipiType>(action.ChildBlocks, this.ipi_o);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "ipi_v":
                    if ((action.ActionKind == "delete"))
                    {
                        this.ipi_v = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        // Set on ipi_v stores the object that GetValue returns for this action.
                        // Nothing from the earlier ipi_v is kept.
                        this.ipi_v = UtilIVersioned.GetValue<ipiType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<ipiType>(action.ChildBlocks, this.ipi_v);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "ipAny":
                    if ((action.ActionKind == "delete"))
                    {
                        this.ipAny = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        // ipAny holds a value of the shared AnyType from the type namespace rather
                        // than a type of this record, so set and update are typed with that class.
                        this.ipAny = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        // An update on ipAny patches the held AnyType in place. If ipAny is null
                        // at this point, null is what ApplyChanges receives, because no object is
                        // created here.
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.ipAny);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                // Example: p holds [A], and an insert arrives whose values are B and C, so p
                // becomes [A, B, C]. A second insert of B gives [A, B, C, B], and that duplicate
                // then makes any delete of B throw.
                case "p":
                    // For repeated members only "insert" and "delete" are handled. Any other kind,
                    // including "set" or "update", does nothing here, unlike single members, which
                    // throw on an unknown kind.
                    if ((action.ActionKind == "insert"))
                    {
                        // Every value that GetValues returns is appended to the end of the
                        // existing list, so the order of the list follows the order in which
                        // inserts arrive.
                        LinqUtil.AddRange(this.p, UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pType>(action));
                    }
                    else if ((action.ActionKind == "delete"))
                    {
                        // A list delete finds its item by the value the item had before the
                        // change, taken from the first entry of PrevValue's AnyValue. That entry
                        // must cast to pType, or the cast throws.
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pType val=(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pType)action.PrevValue._choice_0.AnyValue[0];
                        // Single throws when no list item equals the previous value and also when
                        // two or more do. Deleting from a list that holds duplicates therefore
                        // fails rather than picking one, and the Equals override of the item type
                        // decides what counts as a match.
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pType item=this.p.Single((x) => x.Equals(val));
                        // Single has already shown that exactly one item equals val, so the
                        // instance handed to Remove is the lone match. Example: p holding [A, B]
                        // and a delete whose previous value equals B leaves [A].
                        this.p.Remove(item);
                    }
                    break;
                case "passport":
                    if ((action.ActionKind == "delete"))
                    {
                        this.passport = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        // The passport object from the action replaces the stored one outright.
                        // Child blocks are not read on a set, only on an update.
                        this.passport = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.passportType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.passportType>(action.ChildBlocks, this.passport);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "prijmeni":
                    // prijmeni is a text member, so any ActionKind, even "insert" or an unknown
                    // string, copies StringValue, and no kind throws here.
                    this.prijmeni = action.Value._choice_0.StringValue;
                    break;
                case "povolani":
                    // povolani follows the same insert and delete rules as p. povolaniType is both
                    // the type GetValues must return and the type the delete cast expects.
                    if ((action.ActionKind == "insert"))
                    {
                        LinqUtil.AddRange(this.povolani, UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.povolaniType>(action));
                    }
                    else if ((action.ActionKind == "delete"))
                    {
                        // As with p, the match is made on the previous value, so the action must
                        // carry the item exactly as it was stored, or Single will not find it.
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.povolaniType val=(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.povolaniType)action.PrevValue._choice_0.AnyValue[0];
                        // If Single throws, povolani is left exactly as it was, because Remove on
                        // the next line is never reached.
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.povolaniType item=this.povolani.Single((x) => x.Equals(val));
                        this.povolani.Remove(item);
                    }
                    break;
                case "pv_pac":
                    if ((action.ActionKind == "delete"))
                    {
                        this.pv_pac = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        // Set on pv_pac replaces the whole object, while update below changes the
                        // existing one. Whether other references to the old pv_pac see a change
                        // therefore depends on which kind arrives.
                        this.pv_pac = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_pacType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pv_pacType>(action.ChildBlocks, this.pv_pac);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "pn":
                    if ((action.ActionKind == "delete"))
                    {
                        this.pn = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        this.pn = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType>(action.ChildBlocks, this.pn);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "jmeno":
                    // jmeno is stored exactly as received. This method does no trimming, case
                    // change or format check on any text member.
                    this.jmeno = action.Value._choice_0.StringValue;
                    break;
                case "jine_idu":
                    // jine_idu is written only by an action whose path is exactly "jine_idu". No
                    // other case in the switch touches it.
                    this.jine_idu = action.Value._choice_0.StringValue;
                    break;
                // jazyk is a list member, so a "set" on it is silently ignored instead of throwing
                // as it would for a single member such as pn.
                case "jazyk":
                    if ((action.ActionKind == "insert"))
                    {
                        LinqUtil.AddRange(this.jazyk, UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType>(action));
                    }
                    else if ((action.ActionKind == "delete"))
                    {
                        // Only AnyValue[0] is read, so one delete action removes at most one jazyk
                        // item, and any further entries are ignored. An empty AnyValue fails at
                        // this index before Single runs.
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType val=(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType)action.PrevValue._choice_0.AnyValue[0];
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType item=this.jazyk.Single((x) => x.Equals(val));
                        this.jazyk.Remove(item);
                    }
                    break;
                case "titul_pred":
                    this.titul_pred = action.Value._choice_0.StringValue;
                    break;
                case "titul_za":
                    this.titul_za = action.Value._choice_0.StringValue;
                    break;
                case "typ_sdel":
                    this.typ_sdel = action.Value._choice_0.StringValue;
                    break;
                case "typ_id_pac":
                    // typ_id_pac is copied as text with no check against id_pac. The two are
                    // changed by separate actions, and this method imposes no order between them.
                    this.typ_id_pac = action.Value._choice_0.StringValue;
                    break;
                case "dat_dn":
                    if ((action.ActionKind == "delete"))
                    {
                        this.dat_dn = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        // Both date members, dat_dn and dat_de, share the common dat_xxType, so
                        // the same value type is read for either path.
                        this.dat_dn = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        // Update patches the dat_dn object in place and leaves dat_de untouched,
                        // even though both members share one type.
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_dn);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "dat_de":
                    if ((action.ActionKind == "delete"))
                    {
                        // Clearing dat_de does not affect dat_dn. Each date member is reached only
                        // through its own path string.
                        this.dat_de = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        this.dat_de = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_de);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "duvernost":
                    this.duvernost = action.Value._choice_0.StringValue;
                    break;
                case "dg":
                    if ((action.ActionKind == "delete"))
                    {
                        this.dg = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        // The dg object from the action replaces the stored one outright. A
                        // following update then applies to this new object.
                        this.dg = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgType>(action.ChildBlocks, this.dg);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "misto_nar":
                    this.misto_nar = action.Value._choice_0.StringValue;
                    break;
                case "stat_pris":
                    this.stat_pris = action.Value._choice_0.StringValue;
                    break;
                // sex and sex_klin are separate text members. An action for one never writes the
                // other, because each path string is its own case.
                case "sex":
                    this.sex = action.Value._choice_0.StringValue;
                    break;
                case "sex_klin":
                    this.sex_klin = action.Value._choice_0.StringValue;
                    break;
                case "a":
                    if ((action.ActionKind == "insert"))
                    {
                        // The list member named a stores items of the a class from the dasta
                        // namespace rather than a type of this record, so the cast and GetValues
                        // use that class.
                        LinqUtil.AddRange(this.a, UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(action));
                    }
                    else if ((action.ActionKind == "delete"))
                    {
                        // The cast here is to the dasta namespace class, which has to match the
                        // items stored in this.a.
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a val=(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a)action.PrevValue._choice_0.AnyValue[0];
                        // The dasta namespace class a decides equality through its own Equals, so
                        // whether val matches an item is settled by that class and not by this
                        // record.
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a item=this.a.Single((x) => x.Equals(val));
                        // Example: a holding [X, Y] and a delete whose previous value equals X
                        // leaves [Y]. A previous value equal to neither item makes Single throw,
                        // and a stays [X, Y].
                        this.a.Remove(item);
                    }
                    break;
                case "an":
                    if ((action.ActionKind == "delete"))
                    {
                        this.an = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        this.an = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        // An update on an passes the current an, which may be null after an
                        // earlier delete, to ApplyChanges together with the action's ChildBlocks.
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anType>(action.ChildBlocks, this.an);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                // Paths are compared as whole strings, so "an" and "anf" never reach each other's
                // branch, although one is a prefix of the other.
                case "anf":
                    if ((action.ActionKind == "delete"))
                    {
                        this.anf = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        this.anf = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anfType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anfType>(action.ChildBlocks, this.anf);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "h":
                    if ((action.ActionKind == "insert"))
                    {
                        // This case does not create h when it is null. It passes this.h to
                        // LinqUtil.AddRange as it is.
                        LinqUtil.AddRange(this.h, UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType>(action));
                    }
                    else if ((action.ActionKind == "delete"))
                    {
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType val=(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType)action.PrevValue._choice_0.AnyValue[0];
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hType item=this.h.Single((x) => x.Equals(val));
                        this.h.Remove(item);
                    }
                    break;
                case "fyznal":
                    if ((action.ActionKind == "insert"))
                    {
                        LinqUtil.AddRange(this.fyznal, UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType>(action));
                    }
                    else if ((action.ActionKind == "delete"))
                    {
                        // Example: fyznal holding [F1, F2] and a delete whose previous value
                        // equals F1 leaves [F2]. If the previous value cannot be cast to
                        // fyznalType, the cast throws and fyznal is unchanged.
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType val=(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType)action.PrevValue._choice_0.AnyValue[0];
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fyznalType item=this.fyznal.Single((x) => x.Equals(val));
                        this.fyznal.Remove(item);
                    }
                    break;
                case "fzs":
                    if ((action.ActionKind == "delete"))
                    {
                        this.fzs = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        // Set on fzs reads the new value through GetValue typed as fzsType, so the
                        // action must carry a value of that type.
                        this.fzs = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fzsType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fzsType>(action.ChildBlocks, this.fzs);
                    }
                    else
                    {
                        // As with every single member, only delete, set and update are accepted
                        // for fzs. An "insert" here throws instead of adding anything.
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "fs":
                    if ((action.ActionKind == "delete"))
                    {
                        this.fs = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        this.fs = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType>(action.ChildBlocks, this.fs);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "grav":
                    if ((action.ActionKind == "delete"))
                    {
                        this.grav = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        this.grav = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.gravType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.gravType>(action.ChildBlocks, this.grav);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                // n is a single member, not a list like p, h or a, so a delete here clears the
                // whole member rather than removing one item.
                case "n":
                    if ((action.ActionKind == "delete"))
                    {
                        this.n = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        this.n = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType>(action.ChildBlocks, this.n);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                // Example: Path "u" with kind "delete" sets u to null whatever the action's Value
                // holds, because the delete branch never reads Value.
                case "u":
                    if ((action.ActionKind == "delete"))
                    {
                        this.u = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        this.u = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType>(action.ChildBlocks, this.u);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "oc":
                    if ((action.ActionKind == "delete"))
                    {
                        this.oc = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        // The new oc comes only from the action. Nothing from the previous oc is
                        // merged into it.
                        this.oc = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ocType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ocType>(action.ChildBlocks, this.oc);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                // le and lek are distinct cases, so "lek" never falls into the le branch, even
                // though "le" is a prefix of it.
                case "le":
                    if ((action.ActionKind == "delete"))
                    {
                        this.le = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        this.le = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType>(action.ChildBlocks, this.le);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "lek":
                    if ((action.ActionKind == "delete"))
                    {
                        this.lek = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        this.lek = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lekType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lekType>(action.ChildBlocks, this.lek);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "ld":
                    if ((action.ActionKind == "delete"))
                    {
                        this.ld = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        // Set on ld installs the object from the action, and a later update for ld
                        // changes that object in place.
                        this.ld = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ldType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ldType>(action.ChildBlocks, this.ld);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
                case "chv":
                    if ((action.ActionKind == "insert"))
                    {
                        LinqUtil.AddRange(this.chv, UtilIVersioned.GetValues<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType>(action));
                    }
                    else if ((action.ActionKind == "delete"))
                    {
                        // A chv delete needs PrevValue and its first choice present, because this
                        // branch dereferences both directly. The insert branch above reads neither
                        // of them.
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType val=(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType)action.PrevValue._choice_0.AnyValue[0];
                        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.chvType item=this.chv.Single((x) => x.Equals(val));
                        this.chv.Remove(item);
                    }
                    break;
                // ku is the last path in the switch. A path that names a member inside ku, rather
                // than ku itself, matches no case and changes nothing here.
                case "ku":
                    if ((action.ActionKind == "delete"))
                    {
                        this.ku = null;
                    }
                    else if ((action.ActionKind == "set"))
                    {
                        // ku uses the nested _kuType declared inside _ipType, unlike the other
                        // members, which use types at namespace level.
                        this.ku = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType>(action);
                    }
                    else if ((action.ActionKind == "update"))
                    {
                        // Update keeps the same _kuType instance in ku and changes it only through
                        // the child blocks. References to that instance held elsewhere therefore
                        // still point at the updated object.
                        UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType>(action.ChildBlocks, this.ku);
                    }
                    else
                    {
                        throw new System.Exception(("Invalid action kind: " + action.ActionKind));
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Untyped entry point for action generation. newVersion must be an _ipType; any other type
        /// throws InvalidCastException at the cast. A null value casts without error and is passed
        /// on to the typed overload.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion){
            // The cast makes the call resolve to the typed overload instead of calling this method
            // again in an endless loop.
            return GetActions(ctx, ((_ipType)(newVersion)));
        }
    }
}
