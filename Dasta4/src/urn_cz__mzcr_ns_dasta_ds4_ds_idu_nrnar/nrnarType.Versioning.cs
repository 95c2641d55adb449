/*
 * Computes the list of document actions that turn one nrnarType instance into another. GetActions
 * treats the receiver as the old version and its argument as the new one. When no new version is
 * given, it reports the receiver as newly created: it emits a create action, then diffs an
 * instance built with nrnarType(false) against the receiver. Collection properties are diffed
 * through UtilIVersioned.AddObjectCollectionUpdate, and single-valued properties are compared one
 * at a time, with each difference appended through UtilIVersioned.AddUpdate in the order the
 * statements are written.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar {
    using obvaRel.Util;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using System.Numerics;
    using System.ComponentModel.DataAnnotations;
    
    public partial class nrnarType : INativeSerializable, IValidatable, IVersioned<nrnarType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {
        /// <summary>
        /// Each call returns a new list. The ctx argument goes only to the collection diffs, not to
        /// the scalar comparisons. Every call below pairs a literal property name with that
        /// property's old and new values, and nothing here checks that the string and the property
        /// agree. Keep them in step when renaming or adding a property.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, nrnarType newVersion) {
            // Every path returns this list. When the two versions match on everything compared and
            // the helpers add nothing, the caller gets an empty list rather than null.
            List<DocumentAction> result = new List<DocumentAction>();
            // Alias for the receiver so the comparisons read old-versus-new. In the creation
            // branch it is replaced by a baseline instance.
            nrnarType oldVersionObj = this;
            // A null newVersion means there is nothing to compare against. The receiver's whole
            // content is then described as changes from a baseline object.
            if (newVersion == null) {
                // Baseline built with the nrnarType(false) constructor. Scalar properties of the
                // receiver that equal this baseline's values lead to no AddUpdate call in the
                // recursive diff.
                oldVersionObj = new nrnarType(false);
                // The receiver becomes the new side, so the recursive call below compares the
                // baseline (old) to the receiver (new).
                newVersion = this;
                // The create action is added before the recursive call, so it comes first in the
                // result, ahead of every property action.
                UtilIVersioned.AddCreateAction(result, this);
                // The recursive call passes a non-null newVersion, so it takes the comparison path
                // and cannot recurse again. Its actions follow the create action. For example, if
                // the collection diffs add nothing and only nhmot differs from the baseline, the
                // result is the create action followed by one nhmot update.
                result.AddRange(oldVersionObj.GetActions(ctx, newVersion));
                // Without this return, the code below would run the same baseline-to-receiver
                // comparison a second time and append duplicate actions.
                return result;
            }
            // Code-list collections get a string key from each item's kod. Concatenating with ""
            // turns kod into text whatever its type, and a null kod becomes the empty string. The
            // lambda is the only key information handed to the helper.
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(result, ctx, "npecesal", oldVersionObj.npecesal, newVersion.npecesal, (x) => "" + x.kod);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(result, ctx, "nlecsal", oldVersionObj.nlecsal, newVersion.nlecsal, (x) => "" + x.kod);
            // napgar uses the overload without a key selector, so its items are paired by whatever
            // the helper does by default, not by a kod-based key.
            UtilIVersioned.AddObjectCollectionUpdate<nrn_apgarType>(result, ctx, "napgar", oldVersionObj.napgar, newVersion.napgar);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(result, ctx, "nlecodd", oldVersionObj.nlecodd, newVersion.nlecodd, (x) => "" + x.kod);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(result, ctx, "nnem", oldVersionObj.nnem, newVersion.nnem, (x) => "" + x.kod);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(result, ctx, "nskrin", oldVersionObj.nskrin, newVersion.nskrin, (x) => "" + x.kod);
            // The diagnosis-list items use x.kod ?? "", which requires kod to already yield a
            // string. A null kod becomes the empty string, the same result the "" + kod form gives
            // for the other code lists.
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaDgType, string>(result, ctx, "ndgvv", oldVersionObj.ndgvv, newVersion.ndgvv, (x) => x.kod ?? "");
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaDgType, string>(result, ctx, "ndgvedlejsi", oldVersionObj.ndgvedlejsi, newVersion.ndgvedlejsi, (x) => x.kod ?? "");
            // The remaining collection diffs repeat the code-list pattern. A collection property
            // with no line here is never diffed, so a change to it produces no action from this
            // method.
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(result, ctx, "nintervencejaka", oldVersionObj.nintervencejaka, newVersion.nintervencejaka, (x) => "" + x.kod);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(result, ctx, "nkortikobpd", oldVersionObj.nkortikobpd, newVersion.nkortikobpd, (x) => "" + x.kod);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(result, ctx, "nhspdater", oldVersionObj.nhspdater, newVersion.nhspdater, (x) => "" + x.kod);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(result, ctx, "nhypotenzeter", oldVersionObj.nhypotenzeter, newVersion.nhypotenzeter, (x) => "" + x.kod);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(result, ctx, "nkomplgit", oldVersionObj.nkomplgit, newVersion.nkomplgit, (x) => "" + x.kod);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(result, ctx, "nnropter", oldVersionObj.nnropter, newVersion.nnropter, (x) => "" + x.kod);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(result, ctx, "nsepsepozdnityp", oldVersionObj.nsepsepozdnityp, newVersion.nsepsepozdnityp, (x) => "" + x.kod);
            UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikaType, string>(result, ctx, "nkrevder", oldVersionObj.nkrevder, newVersion.nkrevder, (x) => "" + x.kod);
            // Scalar properties start here. Properties compared with plain != use whatever
            // equality operator their type defines. For a reference type without an overloaded
            // operator, that means reference identity, so an equal but distinct object counts as
            // changed.
            if (oldVersionObj.nzprava != newVersion.nzprava) UtilIVersioned.AddUpdate(result, "nzprava", oldVersionObj.nzprava, newVersion.nzprava);
            // Null-aware comparison for properties read through .Value. The first clause is true
            // when exactly one side is null; with both null, old != new is false. The second
            // clause compares the values only when the old side is set. Example: old null, new 4
            // makes the first clause true and an update is added; old 4, new 4 makes both clauses
            // false and nothing is added.
            if ((oldVersionObj.ncispor == null || newVersion.ncispor == null) && oldVersionObj.ncispor != newVersion.ncispor || oldVersionObj.ncispor != null && oldVersionObj.ncispor.Value != newVersion.ncispor.Value) UtilIVersioned.AddUpdate(result, "ncispor", oldVersionObj.ncispor, newVersion.ncispor);
            // When the old side is set and the new side is null, the first clause is already true
            // and || short-circuits, so newVersion.ndvojcata.Value is never read on a null.
            // Swapping the two clauses would lose this protection.
            if ((oldVersionObj.ndvojcata == null || newVersion.ndvojcata == null) && oldVersionObj.ndvojcata != newVersion.ndvojcata || oldVersionObj.ndvojcata != null && oldVersionObj.ndvojcata.Value != newVersion.ndvojcata.Value) UtilIVersioned.AddUpdate(result, "ndvojcata", oldVersionObj.ndvojcata, newVersion.ndvojcata);
            if (oldVersionObj.ncetteh != newVersion.ncetteh) UtilIVersioned.AddUpdate(result, "ncetteh", oldVersionObj.ncetteh, newVersion.ncetteh);
            // Example: old npord 2, new npord 3. Neither side is null, so the first clause is
            // false; the second compares 2 with 3 and adds an update carrying both values.
            if ((oldVersionObj.npord == null || newVersion.npord == null) && oldVersionObj.npord != newVersion.npord || oldVersionObj.npord != null && oldVersionObj.npord.Value != newVersion.npord.Value) UtilIVersioned.AddUpdate(result, "npord", oldVersionObj.npord, newVersion.npord);
            if (oldVersionObj.nrcd != newVersion.nrcd) UtilIVersioned.AddUpdate(result, "nrcd", oldVersionObj.nrcd, newVersion.nrcd);
            if (oldVersionObj.nrcm != newVersion.nrcm) UtilIVersioned.AddUpdate(result, "nrcm", oldVersionObj.nrcm, newVersion.nrcm);
            // With both sides null, the first clause evaluates null != null, which is false, and
            // the second stops at the old-side null check, so no action is added.
            if ((oldVersionObj.nrnaro == null || newVersion.nrnaro == null) && oldVersionObj.nrnaro != newVersion.nrnaro || oldVersionObj.nrnaro != null && oldVersionObj.nrnaro.Value != newVersion.nrnaro.Value) UtilIVersioned.AddUpdate(result, "nrnaro", oldVersionObj.nrnaro, newVersion.nrnaro);
            if (oldVersionObj.nbydlm != newVersion.nbydlm) UtilIVersioned.AddUpdate(result, "nbydlm", oldVersionObj.nbydlm, newVersion.nbydlm);
            if ((oldVersionObj.nobecm == null || newVersion.nobecm == null) && oldVersionObj.nobecm != newVersion.nobecm || oldVersionObj.nobecm != null && oldVersionObj.nobecm.Value != newVersion.nobecm.Value) UtilIVersioned.AddUpdate(result, "nobecm", oldVersionObj.nobecm, newVersion.nobecm);
            if (oldVersionObj.norp != newVersion.norp) UtilIVersioned.AddUpdate(result, "norp", oldVersionObj.norp, newVersion.norp);
            if (oldVersionObj.nstaobc != newVersion.nstaobc) UtilIVersioned.AddUpdate(result, "nstaobc", oldVersionObj.nstaobc, newVersion.nstaobc);
            if (oldVersionObj.nstaobcmatka != newVersion.nstaobcmatka) UtilIVersioned.AddUpdate(result, "nstaobcmatka", oldVersionObj.nstaobcmatka, newVersion.nstaobcmatka);
            // Copy this pattern exactly for any new property of this shape. Without the old-side
            // null check in the second clause, .Value would be read on a null whenever both sides
            // are null.
            if ((oldVersionObj.nporod == null || newVersion.nporod == null) && oldVersionObj.nporod != newVersion.nporod || oldVersionObj.nporod != null && oldVersionObj.nporod.Value != newVersion.nporod.Value) UtilIVersioned.AddUpdate(result, "nporod", oldVersionObj.nporod, newVersion.nporod);
            if ((oldVersionObj.nzpusob == null || newVersion.nzpusob == null) && oldVersionObj.nzpusob != newVersion.nzpusob || oldVersionObj.nzpusob != null && oldVersionObj.nzpusob.Value != newVersion.nzpusob.Value) UtilIVersioned.AddUpdate(result, "nzpusob", oldVersionObj.nzpusob, newVersion.nzpusob);
            if (oldVersionObj.npoloha != newVersion.npoloha) UtilIVersioned.AddUpdate(result, "npoloha", oldVersionObj.npoloha, newVersion.npoloha);
            if (oldVersionObj.nnar != newVersion.nnar) UtilIVersioned.AddUpdate(result, "nnar", oldVersionObj.nnar, newVersion.nnar);
            if ((oldVersionObj.nnarmatka == null || newVersion.nnarmatka == null) && oldVersionObj.nnarmatka != newVersion.nnarmatka || oldVersionObj.nnarmatka != null && oldVersionObj.nnarmatka.Value != newVersion.nnarmatka.Value) UtilIVersioned.AddUpdate(result, "nnarmatka", oldVersionObj.nnarmatka, newVersion.nnarmatka);
            if (oldVersionObj.njmenomatka != newVersion.njmenomatka) UtilIVersioned.AddUpdate(result, "njmenomatka", oldVersionObj.njmenomatka, newVersion.njmenomatka);
            if (oldVersionObj.nprijmenimatka != newVersion.nprijmenimatka) UtilIVersioned.AddUpdate(result, "nprijmenimatka", oldVersionObj.nprijmenimatka, newVersion.nprijmenimatka);
            if (oldVersionObj.nzemepobytmatka != newVersion.nzemepobytmatka) UtilIVersioned.AddUpdate(result, "nzemepobytmatka", oldVersionObj.nzemepobytmatka, newVersion.nzemepobytmatka);
            if (oldVersionObj.npobytcrmatka != newVersion.npobytcrmatka) UtilIVersioned.AddUpdate(result, "npobytcrmatka", oldVersionObj.npobytcrmatka, newVersion.npobytcrmatka);
            // AddUpdate receives the values as they are, old first and new second. Swapping the
            // last two arguments would reverse the direction of the reported change.
            if (oldVersionObj.nvital != newVersion.nvital) UtilIVersioned.AddUpdate(result, "nvital", oldVersionObj.nvital, newVersion.nvital);
            if (oldVersionObj.npohl != newVersion.npohl) UtilIVersioned.AddUpdate(result, "npohl", oldVersionObj.npohl, newVersion.npohl);
            // Example: old nhmot 3200, new nhmot null. The first clause is (false || true) &&
            // true, which is true, so an update is added with null as the new value, and the
            // short-circuit keeps the null new side's .Value from being read.
            if ((oldVersionObj.nhmot == null || newVersion.nhmot == null) && oldVersionObj.nhmot != newVersion.nhmot || oldVersionObj.nhmot != null && oldVersionObj.nhmot.Value != newVersion.nhmot.Value) UtilIVersioned.AddUpdate(result, "nhmot", oldVersionObj.nhmot, newVersion.nhmot);
            if (oldVersionObj.nobvod != newVersion.nobvod) UtilIVersioned.AddUpdate(result, "nobvod", oldVersionObj.nobvod, newVersion.nobvod);
            if ((oldVersionObj.ndelka == null || newVersion.ndelka == null) && oldVersionObj.ndelka != newVersion.ndelka || oldVersionObj.ndelka != null && oldVersionObj.ndelka.Value != newVersion.ndelka.Value) UtilIVersioned.AddUpdate(result, "ndelka", oldVersionObj.ndelka, newVersion.ndelka);
            if ((oldVersionObj.ngesta == null || newVersion.ngesta == null) && oldVersionObj.ngesta != newVersion.ngesta || oldVersionObj.ngesta != null && oldVersionObj.ngesta.Value != newVersion.ngesta.Value) UtilIVersioned.AddUpdate(result, "ngesta", oldVersionObj.ngesta, newVersion.ngesta);
            if ((oldVersionObj.ngestadny == null || newVersion.ngestadny == null) && oldVersionObj.ngestadny != newVersion.ngestadny || oldVersionObj.ngestadny != null && oldVersionObj.ngestadny.Value != newVersion.ngestadny.Value) UtilIVersioned.AddUpdate(result, "ngestadny", oldVersionObj.ngestadny, newVersion.ngestadny);
            // Each property has a single if statement, so AddUpdate is called at most once per
            // property per call, however the other properties change.
            if (oldVersionObj.npri != newVersion.npri) UtilIVersioned.AddUpdate(result, "npri", oldVersionObj.npri, newVersion.npri);
            if (oldVersionObj.nteplotap != newVersion.nteplotap) UtilIVersioned.AddUpdate(result, "nteplotap", oldVersionObj.nteplotap, newVersion.nteplotap);
            if ((oldVersionObj.ndnyupv == null || newVersion.ndnyupv == null) && oldVersionObj.ndnyupv != newVersion.ndnyupv || oldVersionObj.ndnyupv != null && oldVersionObj.ndnyupv.Value != newVersion.ndnyupv.Value) UtilIVersioned.AddUpdate(result, "ndnyupv", oldVersionObj.ndnyupv, newVersion.ndnyupv);
            if ((oldVersionObj.ndnyniv == null || newVersion.ndnyniv == null) && oldVersionObj.ndnyniv != newVersion.ndnyniv || oldVersionObj.ndnyniv != null && oldVersionObj.ndnyniv.Value != newVersion.ndnyniv.Value) UtilIVersioned.AddUpdate(result, "ndnyniv", oldVersionObj.ndnyniv, newVersion.ndnyniv);
            if ((oldVersionObj.ndnyatb == null || newVersion.ndnyatb == null) && oldVersionObj.ndnyatb != newVersion.ndnyatb || oldVersionObj.ndnyatb != null && oldVersionObj.ndnyatb.Value != newVersion.ndnyatb.Value) UtilIVersioned.AddUpdate(result, "ndnyatb", oldVersionObj.ndnyatb, newVersion.ndnyatb);
            if ((oldVersionObj.ndnyo2 == null || newVersion.ndnyo2 == null) && oldVersionObj.ndnyo2 != newVersion.ndnyo2 || oldVersionObj.ndnyo2 != null && oldVersionObj.ndnyo2.Value != newVersion.ndnyo2.Value) UtilIVersioned.AddUpdate(result, "ndnyo2", oldVersionObj.ndnyo2, newVersion.ndnyo2);
            if ((oldVersionObj.ndnyparnut == null || newVersion.ndnyparnut == null) && oldVersionObj.ndnyparnut != newVersion.ndnyparnut || oldVersionObj.ndnyparnut != null && oldVersionObj.ndnyparnut.Value != newVersion.ndnyparnut.Value) UtilIVersioned.AddUpdate(result, "ndnyparnut", oldVersionObj.ndnyparnut, newVersion.ndnyparnut);
            if (oldVersionObj.ndgop != newVersion.ndgop) UtilIVersioned.AddUpdate(result, "ndgop", oldVersionObj.ndgop, newVersion.ndgop);
            if ((oldVersionObj.nvitak == null || newVersion.nvitak == null) && oldVersionObj.nvitak != newVersion.nvitak || oldVersionObj.nvitak != null && oldVersionObj.nvitak.Value != newVersion.nvitak.Value) UtilIVersioned.AddUpdate(result, "nvitak", oldVersionObj.nvitak, newVersion.nvitak);
            if ((oldVersionObj.nsurfaktant == null || newVersion.nsurfaktant == null) && oldVersionObj.nsurfaktant != newVersion.nsurfaktant || oldVersionObj.nsurfaktant != null && oldVersionObj.nsurfaktant.Value != newVersion.nsurfaktant.Value) UtilIVersioned.AddUpdate(result, "nsurfaktant", oldVersionObj.nsurfaktant, newVersion.nsurfaktant);
            // Neighbouring properties use different comparison forms. The null-aware form needs a
            // .Value member on the property, so pick the form that fits the property's type when
            // adding one.
            if (oldVersionObj.nsurfaktantcas != newVersion.nsurfaktantcas) UtilIVersioned.AddUpdate(result, "nsurfaktantcas", oldVersionObj.nsurfaktantcas, newVersion.nsurfaktantcas);
            if ((oldVersionObj.nsurfaktantpocet == null || newVersion.nsurfaktantpocet == null) && oldVersionObj.nsurfaktantpocet != newVersion.nsurfaktantpocet || oldVersionObj.nsurfaktantpocet != null && oldVersionObj.nsurfaktantpocet.Value != newVersion.nsurfaktantpocet.Value) UtilIVersioned.AddUpdate(result, "nsurfaktantpocet", oldVersionObj.nsurfaktantpocet, newVersion.nsurfaktantpocet);
            if ((oldVersionObj.nairleaklecba == null || newVersion.nairleaklecba == null) && oldVersionObj.nairleaklecba != newVersion.nairleaklecba || oldVersionObj.nairleaklecba != null && oldVersionObj.nairleaklecba.Value != newVersion.nairleaklecba.Value) UtilIVersioned.AddUpdate(result, "nairleaklecba", oldVersionObj.nairleaklecba, newVersion.nairleaklecba);
            if (oldVersionObj.nvent36 != newVersion.nvent36) UtilIVersioned.AddUpdate(result, "nvent36", oldVersionObj.nvent36, newVersion.nvent36);
            if ((oldVersionObj.nbpdstupen == null || newVersion.nbpdstupen == null) && oldVersionObj.nbpdstupen != newVersion.nbpdstupen || oldVersionObj.nbpdstupen != null && oldVersionObj.nbpdstupen.Value != newVersion.nbpdstupen.Value) UtilIVersioned.AddUpdate(result, "nbpdstupen", oldVersionObj.nbpdstupen, newVersion.nbpdstupen);
            if (oldVersionObj.nsluch != newVersion.nsluch) UtilIVersioned.AddUpdate(result, "nsluch", oldVersionObj.nsluch, newVersion.nsluch);
            if (oldVersionObj.nsluchmet != newVersion.nsluchmet) UtilIVersioned.AddUpdate(result, "nsluchmet", oldVersionObj.nsluchmet, newVersion.nsluchmet);
            if (oldVersionObj.nsluchvysl != newVersion.nsluchvysl) UtilIVersioned.AddUpdate(result, "nsluchvysl", oldVersionObj.nsluchvysl, newVersion.nsluchvysl);
            if (oldVersionObj.nsluchprava != newVersion.nsluchprava) UtilIVersioned.AddUpdate(result, "nsluchprava", oldVersionObj.nsluchprava, newVersion.nsluchprava);
            if (oldVersionObj.nsluchleva != newVersion.nsluchleva) UtilIVersioned.AddUpdate(result, "nsluchleva", oldVersionObj.nsluchleva, newVersion.nsluchleva);
            if (oldVersionObj.nskrinnls != newVersion.nskrinnls) UtilIVersioned.AddUpdate(result, "nskrinnls", oldVersionObj.nskrinnls, newVersion.nskrinnls);
            if (oldVersionObj.nkatarakta != newVersion.nkatarakta) UtilIVersioned.AddUpdate(result, "nkatarakta", oldVersionObj.nkatarakta, newVersion.nkatarakta);
            if (oldVersionObj.noxymetrie != newVersion.noxymetrie) UtilIVersioned.AddUpdate(result, "noxymetrie", oldVersionObj.noxymetrie, newVersion.noxymetrie);
            if (oldVersionObj.nsmascid != newVersion.nsmascid) UtilIVersioned.AddUpdate(result, "nsmascid", oldVersionObj.nsmascid, newVersion.nsmascid);
            if (oldVersionObj.nkycle != newVersion.nkycle) UtilIVersioned.AddUpdate(result, "nkycle", oldVersionObj.nkycle, newVersion.nkycle);
            if (oldVersionObj.nkoarktace != newVersion.nkoarktace) UtilIVersioned.AddUpdate(result, "nkoarktace", oldVersionObj.nkoarktace, newVersion.nkoarktace);
            if (oldVersionObj.nvv != newVersion.nvv) UtilIVersioned.AddUpdate(result, "nvv", oldVersionObj.nvv, newVersion.nvv);
            if (oldVersionObj.nuko != newVersion.nuko) UtilIVersioned.AddUpdate(result, "nuko", oldVersionObj.nuko, newVersion.nuko);
            // nhmotp and ndelkap are checked independently of nhmot and ndelka. A change to one of
            // them does not report the other.
            if ((oldVersionObj.nhmotp == null || newVersion.nhmotp == null) && oldVersionObj.nhmotp != newVersion.nhmotp || oldVersionObj.nhmotp != null && oldVersionObj.nhmotp.Value != newVersion.nhmotp.Value) UtilIVersioned.AddUpdate(result, "nhmotp", oldVersionObj.nhmotp, newVersion.nhmotp);
            if (oldVersionObj.nhlava != newVersion.nhlava) UtilIVersioned.AddUpdate(result, "nhlava", oldVersionObj.nhlava, newVersion.nhlava);
            if ((oldVersionObj.ndelkap == null || newVersion.ndelkap == null) && oldVersionObj.ndelkap != newVersion.ndelkap || oldVersionObj.ndelkap != null && oldVersionObj.ndelkap.Value != newVersion.ndelkap.Value) UtilIVersioned.AddUpdate(result, "ndelkap", oldVersionObj.ndelkap, newVersion.ndelkap);
            if ((oldVersionObj.nventp == null || newVersion.nventp == null) && oldVersionObj.nventp != newVersion.nventp || oldVersionObj.nventp != null && oldVersionObj.nventp.Value != newVersion.nventp.Value) UtilIVersioned.AddUpdate(result, "nventp", oldVersionObj.nventp, newVersion.nventp);
            if ((oldVersionObj.nvyziv == null || newVersion.nvyziv == null) && oldVersionObj.nvyziv != newVersion.nvyziv || oldVersionObj.nvyziv != null && oldVersionObj.nvyziv.Value != newVersion.nvyziv.Value) UtilIVersioned.AddUpdate(result, "nvyziv", oldVersionObj.nvyziv, newVersion.nvyziv);
            if (oldVersionObj.nduvuk != newVersion.nduvuk) UtilIVersioned.AddUpdate(result, "nduvuk", oldVersionObj.nduvuk, newVersion.nduvuk);
            if (oldVersionObj.nicoprel != newVersion.nicoprel) UtilIVersioned.AddUpdate(result, "nicoprel", oldVersionObj.nicoprel, newVersion.nicoprel);
            if (oldVersionObj.npczprel != newVersion.npczprel) UtilIVersioned.AddUpdate(result, "npczprel", oldVersionObj.npczprel, newVersion.npczprel);
            // Statement order fixes the order of update actions in the result. For example, when
            // both nprekladduvod and numrti change, nprekladduvod's update comes first.
            if ((oldVersionObj.nprekladduvod == null || newVersion.nprekladduvod == null) && oldVersionObj.nprekladduvod != newVersion.nprekladduvod || oldVersionObj.nprekladduvod != null && oldVersionObj.nprekladduvod.Value != newVersion.nprekladduvod.Value) UtilIVersioned.AddUpdate(result, "nprekladduvod", oldVersionObj.nprekladduvod, newVersion.nprekladduvod);
            if ((oldVersionObj.numrti == null || newVersion.numrti == null) && oldVersionObj.numrti != newVersion.numrti || oldVersionObj.numrti != null && oldVersionObj.numrti.Value != newVersion.numrti.Value) UtilIVersioned.AddUpdate(result, "numrti", oldVersionObj.numrti, newVersion.numrti);
            if (oldVersionObj.nprenatpece != newVersion.nprenatpece) UtilIVersioned.AddUpdate(result, "nprenatpece", oldVersionObj.nprenatpece, newVersion.nprenatpece);
            if (oldVersionObj.nantenmagn != newVersion.nantenmagn) UtilIVersioned.AddUpdate(result, "nantenmagn", oldVersionObj.nantenmagn, newVersion.nantenmagn);
            if ((oldVersionObj.nantenster == null || newVersion.nantenster == null) && oldVersionObj.nantenster != newVersion.nantenster || oldVersionObj.nantenster != null && oldVersionObj.nantenster.Value != newVersion.nantenster.Value) UtilIVersioned.AddUpdate(result, "nantenster", oldVersionObj.nantenster, newVersion.nantenster);
            if (oldVersionObj.nrustrest != newVersion.nrustrest) UtilIVersioned.AddUpdate(result, "nrustrest", oldVersionObj.nrustrest, newVersion.nrustrest);
            if (oldVersionObj.ndiabetes != newVersion.ndiabetes) UtilIVersioned.AddUpdate(result, "ndiabetes", oldVersionObj.ndiabetes, newVersion.ndiabetes);
            if (oldVersionObj.nhypertenze != newVersion.nhypertenze) UtilIVersioned.AddUpdate(result, "nhypertenze", oldVersionObj.nhypertenze, newVersion.nhypertenze);
            if ((oldVersionObj.npredcasduvod == null || newVersion.npredcasduvod == null) && oldVersionObj.npredcasduvod != newVersion.npredcasduvod || oldVersionObj.npredcasduvod != null && oldVersionObj.npredcasduvod.Value != newVersion.npredcasduvod.Value) UtilIVersioned.AddUpdate(result, "npredcasduvod", oldVersionObj.npredcasduvod, newVersion.npredcasduvod);
            if ((oldVersionObj.nzanet == null || newVersion.nzanet == null) && oldVersionObj.nzanet != newVersion.nzanet || oldVersionObj.nzanet != null && oldVersionObj.nzanet.Value != newVersion.nzanet.Value) UtilIVersioned.AddUpdate(result, "nzanet", oldVersionObj.nzanet, newVersion.nzanet);
            if (oldVersionObj.nintervence != newVersion.nintervence) UtilIVersioned.AddUpdate(result, "nintervence", oldVersionObj.nintervence, newVersion.nintervence);
            if (oldVersionObj.nivf != newVersion.nivf) UtilIVersioned.AddUpdate(result, "nivf", oldVersionObj.nivf, newVersion.nivf);
            if (oldVersionObj.nfio != newVersion.nfio) UtilIVersioned.AddUpdate(result, "nfio", oldVersionObj.nfio, newVersion.nfio);
            if ((oldVersionObj.npivhst == null || newVersion.npivhst == null) && oldVersionObj.npivhst != newVersion.npivhst || oldVersionObj.npivhst != null && oldVersionObj.npivhst.Value != newVersion.npivhst.Value) UtilIVersioned.AddUpdate(result, "npivhst", oldVersionObj.npivhst, newVersion.npivhst);
            if ((oldVersionObj.nkranmorb == null || newVersion.nkranmorb == null) && oldVersionObj.nkranmorb != newVersion.nkranmorb || oldVersionObj.nkranmorb != null && oldVersionObj.nkranmorb.Value != newVersion.nkranmorb.Value) UtilIVersioned.AddUpdate(result, "nkranmorb", oldVersionObj.nkranmorb, newVersion.nkranmorb);
            if ((oldVersionObj.nropstp == null || newVersion.nropstp == null) && oldVersionObj.nropstp != newVersion.nropstp || oldVersionObj.nropstp != null && oldVersionObj.nropstp.Value != newVersion.nropstp.Value) UtilIVersioned.AddUpdate(result, "nropstp", oldVersionObj.nropstp, newVersion.nropstp);
            if ((oldVersionObj.nropstl == null || newVersion.nropstl == null) && oldVersionObj.nropstl != newVersion.nropstl || oldVersionObj.nropstl != null && oldVersionObj.nropstl.Value != newVersion.nropstl.Value) UtilIVersioned.AddUpdate(result, "nropstl", oldVersionObj.nropstl, newVersion.nropstl);
            if (oldVersionObj.nplusd != newVersion.nplusd) UtilIVersioned.AddUpdate(result, "nplusd", oldVersionObj.nplusd, newVersion.nplusd);
            // The nsepsecasna properties are each checked on their own. If all three change, three
            // separate updates are added in the written order.
            if ((oldVersionObj.nsepsecasnaet == null || newVersion.nsepsecasnaet == null) && oldVersionObj.nsepsecasnaet != newVersion.nsepsecasnaet || oldVersionObj.nsepsecasnaet != null && oldVersionObj.nsepsecasnaet.Value != newVersion.nsepsecasnaet.Value) UtilIVersioned.AddUpdate(result, "nsepsecasnaet", oldVersionObj.nsepsecasnaet, newVersion.nsepsecasnaet);
            if ((oldVersionObj.nsepsecasnaatb == null || newVersion.nsepsecasnaatb == null) && oldVersionObj.nsepsecasnaatb != newVersion.nsepsecasnaatb || oldVersionObj.nsepsecasnaatb != null && oldVersionObj.nsepsecasnaatb.Value != newVersion.nsepsecasnaatb.Value) UtilIVersioned.AddUpdate(result, "nsepsecasnaatb", oldVersionObj.nsepsecasnaatb, newVersion.nsepsecasnaatb);
            if ((oldVersionObj.nsepsecasnatyp == null || newVersion.nsepsecasnatyp == null) && oldVersionObj.nsepsecasnatyp != newVersion.nsepsecasnatyp || oldVersionObj.nsepsecasnatyp != null && oldVersionObj.nsepsecasnatyp.Value != newVersion.nsepsecasnatyp.Value) UtilIVersioned.AddUpdate(result, "nsepsecasnatyp", oldVersionObj.nsepsecasnatyp, newVersion.nsepsecasnatyp);
            if ((oldVersionObj.nsepsepozdniet == null || newVersion.nsepsepozdniet == null) && oldVersionObj.nsepsepozdniet != newVersion.nsepsepozdniet || oldVersionObj.nsepsepozdniet != null && oldVersionObj.nsepsepozdniet.Value != newVersion.nsepsepozdniet.Value) UtilIVersioned.AddUpdate(result, "nsepsepozdniet", oldVersionObj.nsepsepozdniet, newVersion.nsepsepozdniet);
            if (oldVersionObj.nprodesbl != newVersion.nprodesbl) UtilIVersioned.AddUpdate(result, "nprodesbl", oldVersionObj.nprodesbl, newVersion.nprodesbl);
            if ((oldVersionObj.nsepsepozdniatb == null || newVersion.nsepsepozdniatb == null) && oldVersionObj.nsepsepozdniatb != newVersion.nsepsepozdniatb || oldVersionObj.nsepsepozdniatb != null && oldVersionObj.nsepsepozdniatb.Value != newVersion.nsepsepozdniatb.Value) UtilIVersioned.AddUpdate(result, "nsepsepozdniatb", oldVersionObj.nsepsepozdniatb, newVersion.nsepsepozdniatb);
            if (oldVersionObj.nuac != newVersion.nuac) UtilIVersioned.AddUpdate(result, "nuac", oldVersionObj.nuac, newVersion.nuac);
            // nuac and nuacdny are separate checks. If only nuacdny changes, say from 5 to null,
            // only its update is added.
            if ((oldVersionObj.nuacdny == null || newVersion.nuacdny == null) && oldVersionObj.nuacdny != newVersion.nuacdny || oldVersionObj.nuacdny != null && oldVersionObj.nuacdny.Value != newVersion.nuacdny.Value) UtilIVersioned.AddUpdate(result, "nuacdny", oldVersionObj.nuacdny, newVersion.nuacdny);
            if (oldVersionObj.nuvc != newVersion.nuvc) UtilIVersioned.AddUpdate(result, "nuvc", oldVersionObj.nuvc, newVersion.nuvc);
            if ((oldVersionObj.nuvcdny == null || newVersion.nuvcdny == null) && oldVersionObj.nuvcdny != newVersion.nuvcdny || oldVersionObj.nuvcdny != null && oldVersionObj.nuvcdny.Value != newVersion.nuvcdny.Value) UtilIVersioned.AddUpdate(result, "nuvcdny", oldVersionObj.nuvcdny, newVersion.nuvcdny);
            if (oldVersionObj.ncvk != newVersion.ncvk) UtilIVersioned.AddUpdate(result, "ncvk", oldVersionObj.ncvk, newVersion.ncvk);
            if ((oldVersionObj.ncvkdny == null || newVersion.ncvkdny == null) && oldVersionObj.ncvkdny != newVersion.ncvkdny || oldVersionObj.ncvkdny != null && oldVersionObj.ncvkdny.Value != newVersion.ncvkdny.Value) UtilIVersioned.AddUpdate(result, "ncvkdny", oldVersionObj.ncvkdny, newVersion.ncvkdny);
            // Last comparison. A property that has no statement in this method never yields an
            // action, however much it changes.
            if (oldVersionObj.ndghlavni != newVersion.ndghlavni) UtilIVersioned.AddUpdate(result, "ndghlavni", oldVersionObj.ndghlavni, newVersion.ndghlavni);
            // In the comparison path no create action is added. The list holds only what the
            // collection helpers and AddUpdate calls above appended.
            return result;
        }
    }
}
