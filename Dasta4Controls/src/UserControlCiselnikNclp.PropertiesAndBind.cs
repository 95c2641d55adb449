/*
 * Binds a code-list model to a panel of 47 link labels, one per sub-list property, and lets each
 * link open that sub-list in its own modal dialog. BindExact stores the model and wires the click
 * handlers on its first real run. It then points every link at the matching sub-list of the
 * current model, re-runs the vertical layout and raises OnBound. The linksWired flag and the Model
 * property are the shared state: the handlers are made once but look up Model only when clicked,
 * so they act on whatever model was bound last. Profile and Ctx are also read at click time, not
 * at bind time, so values set after binding still reach the dialogs.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using obvaRel.Controls;

namespace Dasta4
{
    public partial class UserControlCiselnikNclp : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Only set here, to true, by the first BindExact call that gets past the same-instance
        /// guard, so the 47 Click handlers are attached once per panel instance. Without it, each
        /// new model bound would add another copy of every handler, and one click would open one
        /// dialog per bind made so far.
        /// </summary>
        private bool linksWired;
        /// <summary>
        /// Binds one catalogue to this panel. On the first bind it wires a click handler for every sub-list link,
        /// binds each link to its sub-list, and then lays out the panel. Passing the instance that
        /// is already bound does nothing at all.
        /// </summary>
        public void BindExact(Dasta4.Nclp.CiselnikNclp model)
        {
            // The guard uses the model type's == operator; for the instance already bound it
            // returns before any work, so neither the links nor the layout are touched. Example:
            // after BindExact(a), a second BindExact(a) changes nothing, while BindExact(b) skips
            // the wiring block and rebinds all 47 links to b. If Model is null and null is passed,
            // the call also returns here.
            if (this.Model == model) return;
            // Model is assigned before anything else because both the handlers below and the link
            // binds after them read this.Model rather than the parameter. A null model that
            // differs from the current one passes the guard and is stored here, and the first
            // sub-list read after the wiring block then throws NullReferenceException. Callers are
            // therefore expected to pass a non-null catalogue.
            this.Model = model;
            // The handlers are wired once; since they read this.Model, they serve every later bind.
            if (!this.linksWired) {
            // The flag is raised before the handlers are attached, and nothing else in this method
            // clears it, so the block runs on the first bind that passes the guard and is skipped
            // on all later ones.
            this.linksWired = true;
            // Every handler follows one pattern. On a click it reads the sub-list from the current
            // Model and returns if that is null. Otherwise it builds a new detail panel of the
            // matching type, gives it this panel's Profile and Ctx, binds the sub-list to it and
            // shows it in a modal FormDialog captioned with the property name. A new panel and
            // dialog are made on each click, so nothing from an earlier opening is reused.
            this.linkLabelEx_NCLPAVIS.Click += delegate(object o, EventArgs e) {
                // The null check is made per click, not at bind time, so a sub-list that was null
                // when the model was bound opens normally once it is non-null on the model.
                if (this.Model._NCLPAVIS == null) return;
                // Profile and Ctx are assigned in the object initializer, so they are already set
                // on the new panel when its BindExact runs on the next line.
                var x = new UserControl_nclpavisType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPAVIS);
                // The caption is the literal property name, not text taken from the bound data.
                var y = new FormDialog(x) { Text = "_NCLPAVIS" };
                // ShowDialog blocks this handler until the dialog closes; its DialogResult is not
                // read, so the way the user closes the dialog has no effect here.
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPAZ.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPAZ == null) return;
                var x = new UserControl_nclpazType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPAZ);
                var y = new FormDialog(x) { Text = "_NCLPAZ" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPAZP.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPAZP == null) return;
                var x = new UserControl_nclpazpType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPAZP);
                var y = new FormDialog(x) { Text = "_NCLPAZP" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPDRVL.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPDRVL == null) return;
                var x = new UserControl_nclpdrvlType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPDRVL);
                var y = new FormDialog(x) { Text = "_NCLPDRVL" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPDRZ.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPDRZ == null) return;
                var x = new UserControl_nclpdrzType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPDRZ);
                var y = new FormDialog(x) { Text = "_NCLPDRZ" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPEXKV.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPEXKV == null) return;
                var x = new UserControl_nclpexkvType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPEXKV);
                var y = new FormDialog(x) { Text = "_NCLPEXKV" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPFH.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPFH == null) return;
                var x = new UserControl_nclpfhType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPFH);
                var y = new FormDialog(x) { Text = "_NCLPFH" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPFRM.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPFRM == null) return;
                var x = new UserControl_nclpfrmType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPFRM);
                var y = new FormDialog(x) { Text = "_NCLPFRM" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPJEDN.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPJEDN == null) return;
                var x = new UserControl_nclpjednType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPJEDN);
                var y = new FormDialog(x) { Text = "_NCLPJEDN" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPJVP.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPJVP == null) return;
                var x = new UserControl_nclpjvpType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPJVP);
                var y = new FormDialog(x) { Text = "_NCLPJVP" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPKOMP.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPKOMP == null) return;
                var x = new UserControl_nclpkompType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPKOMP);
                var y = new FormDialog(x) { Text = "_NCLPKOMP" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPKTV.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPKTV == null) return;
                var x = new UserControl_nclpktvType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPKTV);
                var y = new FormDialog(x) { Text = "_NCLPKTV" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPMAT.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPMAT == null) return;
                var x = new UserControl_nclpmatType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPMAT);
                var y = new FormDialog(x) { Text = "_NCLPMAT" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPMTV.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPMTV == null) return;
                var x = new UserControl_nclpmtvType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPMTV);
                var y = new FormDialog(x) { Text = "_NCLPMTV" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPNDUV.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPNDUV == null) return;
                var x = new UserControl_nclpnduvType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPNDUV);
                var y = new FormDialog(x) { Text = "_NCLPNDUV" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPONP.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPONP == null) return;
                var x = new UserControl_nclponpType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPONP);
                var y = new FormDialog(x) { Text = "_NCLPONP" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPPOL.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPPOL == null) return;
                var x = new UserControl_nclppolType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPPOL);
                var y = new FormDialog(x) { Text = "_NCLPPOL" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPPOLR.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPPOLR == null) return;
                var x = new UserControl_nclppolrType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPPOLR);
                var y = new FormDialog(x) { Text = "_NCLPPOLR" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPPROC.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPPROC == null) return;
                var x = new UserControl_nclpprocType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPPROC);
                var y = new FormDialog(x) { Text = "_NCLPPROC" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPRCVU.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPRCVU == null) return;
                var x = new UserControl_nclprcvuType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPRCVU);
                var y = new FormDialog(x) { Text = "_NCLPRCVU" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPSKAL.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPSKAL == null) return;
                var x = new UserControl_nclpskalType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPSKAL);
                var y = new FormDialog(x) { Text = "_NCLPSKAL" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPSKUP.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPSKUP == null) return;
                var x = new UserControl_nclpskupType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPSKUP);
                var y = new FormDialog(x) { Text = "_NCLPSKUP" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPSP.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPSP == null) return;
                var x = new UserControl_nclpspType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPSP);
                var y = new FormDialog(x) { Text = "_NCLPSP" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPSTS.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPSTS == null) return;
                var x = new UserControl_nclpstsType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPSTS);
                var y = new FormDialog(x) { Text = "_NCLPSTS" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPSVS.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPSVS == null) return;
                var x = new UserControl_nclpsvsType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPSVS);
                var y = new FormDialog(x) { Text = "_NCLPSVS" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPSYST.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPSYST == null) return;
                var x = new UserControl_nclpsystType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPSYST);
                var y = new FormDialog(x) { Text = "_NCLPSYST" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPTAV.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPTAV == null) return;
                var x = new UserControl_nclptavType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPTAV);
                var y = new FormDialog(x) { Text = "_NCLPTAV" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPTDS.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPTDS == null) return;
                var x = new UserControl_nclptdsType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPTDS);
                var y = new FormDialog(x) { Text = "_NCLPTDS" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPTK.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPTK == null) return;
                var x = new UserControl_nclptkType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPTK);
                var y = new FormDialog(x) { Text = "_NCLPTK" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPTNG.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPTNG == null) return;
                var x = new UserControl_nclptngType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPTNG);
                var y = new FormDialog(x) { Text = "_NCLPTNG" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPTOS.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPTOS == null) return;
                var x = new UserControl_nclptosType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPTOS);
                var y = new FormDialog(x) { Text = "_NCLPTOS" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPTPS.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPTPS == null) return;
                var x = new UserControl_nclptpsType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPTPS);
                var y = new FormDialog(x) { Text = "_NCLPTPS" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPTYPD.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPTYPD == null) return;
                var x = new UserControl_nclptypdType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPTYPD);
                var y = new FormDialog(x) { Text = "_NCLPTYPD" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPUVIS.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPUVIS == null) return;
                var x = new UserControl_nclpuvisType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPUVIS);
                var y = new FormDialog(x) { Text = "_NCLPUVIS" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPVAZB.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPVAZB == null) return;
                var x = new UserControl_nclpvazbType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPVAZB);
                var y = new FormDialog(x) { Text = "_NCLPVAZB" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPVEOV.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPVEOV == null) return;
                var x = new UserControl_nclpveovType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPVEOV);
                var y = new FormDialog(x) { Text = "_NCLPVEOV" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCLPVZNK.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCLPVZNK == null) return;
                var x = new UserControl_nclpvznkType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCLPVZNK);
                var y = new FormDialog(x) { Text = "_NCLPVZNK" };
                y.ShowDialog();
            };
            // The NCMP links use the same pattern as the NCLP ones above, and their handlers here
            // and their binds further down keep the same order.
            this.linkLabelEx_NCMPAG.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCMPAG == null) return;
                var x = new UserControl_ncmpagType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCMPAG);
                var y = new FormDialog(x) { Text = "_NCMPAG" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCMPAGTK.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCMPAGTK == null) return;
                var x = new UserControl_ncmpagtkType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCMPAGTK);
                var y = new FormDialog(x) { Text = "_NCMPAGTK" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCMPAGV.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCMPAGV == null) return;
                var x = new UserControl_ncmpagvType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCMPAGV);
                var y = new FormDialog(x) { Text = "_NCMPAGV" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCMPATML.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCMPATML == null) return;
                var x = new UserControl_ncmpatmlType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCMPATML);
                var y = new FormDialog(x) { Text = "_NCMPATML" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCMPOBJK.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCMPOBJK == null) return;
                var x = new UserControl_ncmpobjkType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCMPOBJK);
                var y = new FormDialog(x) { Text = "_NCMPOBJK" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCMPSPM.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCMPSPM == null) return;
                var x = new UserControl_ncmpspmType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCMPSPM);
                var y = new FormDialog(x) { Text = "_NCMPSPM" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCMPSTM.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCMPSTM == null) return;
                var x = new UserControl_ncmpstmType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCMPSTM);
                var y = new FormDialog(x) { Text = "_NCMPSTM" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCMPSYST.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCMPSYST == null) return;
                var x = new UserControl_ncmpsystType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCMPSYST);
                var y = new FormDialog(x) { Text = "_NCMPSYST" };
                y.ShowDialog();
            };
            this.linkLabelEx_NCMPZZM.Click += delegate(object o, EventArgs e) {
                if (this.Model._NCMPZZM == null) return;
                var x = new UserControl_ncmpzzmType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model._NCMPZZM);
                var y = new FormDialog(x) { Text = "_NCMPZZM" };
                y.ShowDialog();
            };
            // This link's field, its model property and its sub-panel type all carry a double
            // underscore, unlike the others, and must be kept in step when any of them is renamed.
            // Adding a sub-list takes both a handler in this block and a BindExact call in the
            // list below. A handler without a bind leaves the label unbound, yet a click still
            // opens the model's sub-list; a bind without a handler gives a label that opens
            // nothing.
            this.linkLabelEx__NCLPVER.Click += delegate(object o, EventArgs e) {
                if (this.Model.__NCLPVER== null) return;
                var x = new UserControl__nclpverType() { Profile = this.Profile, Ctx = this.Ctx };
                x.BindExact(Model.__NCLPVER);
                var y = new FormDialog(x) { Text = "__NCLPVER" };
                y.ShowDialog();
            };
            }
            // Link binding sits outside the wiring block, so it runs on every bind that passes the
            // guard and points each of the 47 labels at the sub-list of the newly stored model. A
            // null sub-list is passed to the label as it is; what the label shows for it is left
            // to the label's own BindExact.
            this.linkLabelEx_NCLPAVIS.BindExact(Model._NCLPAVIS);
            this.linkLabelEx_NCLPAZ.BindExact(Model._NCLPAZ);
            this.linkLabelEx_NCLPAZP.BindExact(Model._NCLPAZP);
            this.linkLabelEx_NCLPDRVL.BindExact(Model._NCLPDRVL);
            this.linkLabelEx_NCLPDRZ.BindExact(Model._NCLPDRZ);
            this.linkLabelEx_NCLPEXKV.BindExact(Model._NCLPEXKV);
            this.linkLabelEx_NCLPFH.BindExact(Model._NCLPFH);
            this.linkLabelEx_NCLPFRM.BindExact(Model._NCLPFRM);
            this.linkLabelEx_NCLPJEDN.BindExact(Model._NCLPJEDN);
            this.linkLabelEx_NCLPJVP.BindExact(Model._NCLPJVP);
            this.linkLabelEx_NCLPKOMP.BindExact(Model._NCLPKOMP);
            this.linkLabelEx_NCLPKTV.BindExact(Model._NCLPKTV);
            this.linkLabelEx_NCLPMAT.BindExact(Model._NCLPMAT);
            this.linkLabelEx_NCLPMTV.BindExact(Model._NCLPMTV);
            this.linkLabelEx_NCLPNDUV.BindExact(Model._NCLPNDUV);
            this.linkLabelEx_NCLPONP.BindExact(Model._NCLPONP);
            this.linkLabelEx_NCLPPOL.BindExact(Model._NCLPPOL);
            this.linkLabelEx_NCLPPOLR.BindExact(Model._NCLPPOLR);
            this.linkLabelEx_NCLPPROC.BindExact(Model._NCLPPROC);
            this.linkLabelEx_NCLPRCVU.BindExact(Model._NCLPRCVU);
            this.linkLabelEx_NCLPSKAL.BindExact(Model._NCLPSKAL);
            this.linkLabelEx_NCLPSKUP.BindExact(Model._NCLPSKUP);
            this.linkLabelEx_NCLPSP.BindExact(Model._NCLPSP);
            this.linkLabelEx_NCLPSTS.BindExact(Model._NCLPSTS);
            this.linkLabelEx_NCLPSVS.BindExact(Model._NCLPSVS);
            this.linkLabelEx_NCLPSYST.BindExact(Model._NCLPSYST);
            this.linkLabelEx_NCLPTAV.BindExact(Model._NCLPTAV);
            this.linkLabelEx_NCLPTDS.BindExact(Model._NCLPTDS);
            this.linkLabelEx_NCLPTK.BindExact(Model._NCLPTK);
            this.linkLabelEx_NCLPTNG.BindExact(Model._NCLPTNG);
            this.linkLabelEx_NCLPTOS.BindExact(Model._NCLPTOS);
            this.linkLabelEx_NCLPTPS.BindExact(Model._NCLPTPS);
            this.linkLabelEx_NCLPTYPD.BindExact(Model._NCLPTYPD);
            this.linkLabelEx_NCLPUVIS.BindExact(Model._NCLPUVIS);
            this.linkLabelEx_NCLPVAZB.BindExact(Model._NCLPVAZB);
            this.linkLabelEx_NCLPVEOV.BindExact(Model._NCLPVEOV);
            this.linkLabelEx_NCLPVZNK.BindExact(Model._NCLPVZNK);
            this.linkLabelEx_NCMPAG.BindExact(Model._NCMPAG);
            this.linkLabelEx_NCMPAGTK.BindExact(Model._NCMPAGTK);
            this.linkLabelEx_NCMPAGV.BindExact(Model._NCMPAGV);
            this.linkLabelEx_NCMPATML.BindExact(Model._NCMPATML);
            this.linkLabelEx_NCMPOBJK.BindExact(Model._NCMPOBJK);
            this.linkLabelEx_NCMPSPM.BindExact(Model._NCMPSPM);
            this.linkLabelEx_NCMPSTM.BindExact(Model._NCMPSTM);
            this.linkLabelEx_NCMPSYST.BindExact(Model._NCMPSYST);
            this.linkLabelEx_NCMPZZM.BindExact(Model._NCMPZZM);
            // The last link, __NCLPVER, is bound after the NCMP links, matching its place in the
            // wiring block.
            this.linkLabelEx__NCLPVER.BindExact(Model.__NCLPVER);
            // The code list raises no change events (no INotifyPropertyChanged), so nothing is
            // subscribed for it.
            if (model is INotifyPropertyChanged) (model as INotifyPropertyChanged).PropertyChanged += delegate(object o, PropertyChangedEventArgs e) {
            };
            // Layout runs after every link is bound, so any size or visibility change that the
            // label binds make is taken into account when the panel is arranged. It is repeated on
            // each new model because each rebind may change the labels.
            VerticalFlowLayout.DoLayout(this);
            // OnBound comes last, after the model is stored, the links are bound and the layout is
            // done, so whatever it triggers sees the panel in its final state for this model. It
            // is not raised when the guard returns early for the model already bound.
            this.OnBound();
        }
    }
}
