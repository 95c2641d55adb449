/*
 * Connects one hpnType record to the editors of this panel. BindExact stores the model, fills each
 * editor from it, and attaches handlers that write edits back or open child editors. Fields come
 * in three shapes: nested objects shown as link labels that open a modal FormDialog with a child
 * control, optional objects and scalars guarded by a presence checkbox, and combo boxes fed from
 * value sets on the model. Each checkbox mirrors whether its model property is non-null, and
 * toggling it sets or clears that property. Handlers read the Model property when they run, so
 * they act on whichever model is bound at that moment.
 */
using obvaRel.Controls;
using System.Linq;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Windows.Forms;

namespace Dasta4 {
    public partial class UserControlHpnType : UserControlBaseWithCtx<Dasta4.Ctx> {
        /// <summary>
        /// Set on the first bind that gets past the same-model check. It keeps the link label Click
        /// handlers from being added again when a different model is bound later; those handlers
        /// look up Model when clicked, so they need no rebinding.
        /// </summary>
        private bool linkClickHandlersAttached;
        /// <summary>
        /// Binds this panel to one hpnType and wires every editor to it. Rebinding the same
        /// instance returns at once, so handlers are attached only once per model; binding a
        /// different instance attaches a further set of editor handlers on top of those already
        /// there, while the link click handlers are attached only once per panel.
        /// </summary>
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.hpnType model) {
            // Returns when the given model is already bound (compared with ==), so no editor is
            // refilled and no handler is added. The code below reads members of the model
            // directly, so callers pass a non-null model.
            if (Model==model) return;
            // Model is assigned before any handler is attached or any editor is filled, because
            // every handler and fill step below reads Model rather than the parameter.
            Model = model;
            // The block guarded here holds only the link label Click handlers; everything after it
            // runs on every bind that passes the check above.
            if (!linkClickHandlersAttached) {
            linkClickHandlersAttached = true;
            
            // Each click reads Model at that moment, so after a rebind this same handler opens the
            // newly bound model's chpn. With chpn null nothing opens. Otherwise a fresh
            // UserControlChpnType is built, given this panel's Profile and Ctx, bound to the
            // model's own chpn object and shown in a modal dialog whose result is not read.
            linkLabelExChpn.Click += (o, e) => {
                if (Model.chpn == null)
                    return;
                var ctrl = new UserControlChpnType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.chpn);
                var dg = new FormDialog(ctrl) { Text = "číslo hlášení pracovní neschopnosti" };
                // ShowDialog blocks until the user closes the dialog; a new control and dialog are
                // created on each click.
                dg.ShowDialog();
            };
            // Same flow as the chpn handler, for idl with UserControlIdlType.
            linkLabelExIdl.Click += (o, e) => {
                if (Model.idl == null)
                    return;
                var ctrl = new UserControlIdlType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.idl);
                var dg = new FormDialog(ctrl) { Text = "identifikace odesílatele (lékařeči pracoviště)" };
                dg.ShowDialog();
            };
            // Same flow for ahpn. The checkbox further down can set ahpn to null, and then this
            // click does nothing.
            linkLabelExAhpn.Click += (o, e) => {
                if (Model.ahpn == null)
                    return;
                var ctrl = new UserControlAhpnType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.ahpn);
                var dg = new FormDialog(ctrl) { Text = "adresa pobytu pacienta v době pracovní neschopnosti či změna adresy" };
                dg.ShowDialog();
            };
            linkLabelExIzam.Click += (o, e) => {
                if (Model.izam == null)
                    return;
                var ctrl = new UserControlIzamType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.izam);
                var dg = new FormDialog(ctrl) { Text = "informace o zaměstnání" };
                dg.ShowDialog();
            };
            linkLabelExVchz.Click += (o, e) => {
                if (Model.vchz == null)
                    return;
                var ctrl = new UserControlVchzType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.vchz);
                var dg = new FormDialog(ctrl) { Text = "vycházky" };
                dg.ShowDialog();
            };
            linkLabelExHsp.Click += (o, e) => {
                if (Model.hsp == null)
                    return;
                var ctrl = new UserControlHspType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.hsp);
                var dg = new FormDialog(ctrl) { Text = "hospitalizace" };
                dg.ShowDialog();
            };
            linkLabelExZpshl.Click += (o, e) => {
                if (Model.zpshl == null)
                    return;
                var ctrl = new UserControlZpshlType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.zpshl);
                var dg = new FormDialog(ctrl) { Text = "zpětný souhlas" };
                dg.ShowDialog();
            };
            // The date fields dath_diag_zm, dath_od, dath_du, dath_ru and dath_do all use
            // UserControlDath_xxType. Only the bound property and the dialog title differ between
            // these handlers.
            linkLabelExDath_diag_zm.Click += (o, e) => {
                if (Model.dath_diag_zm == null)
                    return;
                var ctrl = new UserControlDath_xxType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.dath_diag_zm);
                var dg = new FormDialog(ctrl) { Text = "datum změny daignózy" };
                dg.ShowDialog();
            };
            linkLabelExUrssz.Click += (o, e) => {
                if (Model.urssz == null)
                    return;
                var ctrl = new UserControlUrsszType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.urssz);
                var dg = new FormDialog(ctrl) { Text = "ukončení pracovní neschopnosti rozhodnutím SSZ" };
                dg.ShowDialog();
            };
            linkLabelExPece_zm.Click += (o, e) => {
                if (Model.pece_zm == null)
                    return;
                var ctrl = new UserControlPece_zmType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.pece_zm);
                var dg = new FormDialog(ctrl) { Text = "změna péče" };
                dg.ShowDialog();
            };
            // Same date-editor flow, bound to dath_od.
            linkLabelExDath_od.Click += (o, e) => {
                if (Model.dath_od == null)
                    return;
                var ctrl = new UserControlDath_xxType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.dath_od);
                var dg = new FormDialog(ctrl) { Text = "datum počátku pracovní neschopnosti" };
                dg.ShowDialog();
            };
            linkLabelExDath_du.Click += (o, e) => {
                if (Model.dath_du == null)
                    return;
                var ctrl = new UserControlDath_xxType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.dath_du);
                var dg = new FormDialog(ctrl) { Text = "datum vystavení neschopenky" };
                dg.ShowDialog();
            };
            linkLabelExDath_ru.Click += (o, e) => {
                if (Model.dath_ru == null)
                    return;
                var ctrl = new UserControlDath_xxType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.dath_ru);
                var dg = new FormDialog(ctrl) { Text = "rozhodnutí o ukončení pracovní neschopnosti" };
                dg.ShowDialog();
            };
            linkLabelExDath_do.Click += (o, e) => {
                if (Model.dath_do == null)
                    return;
                var ctrl = new UserControlDath_xxType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.dath_do);
                var dg = new FormDialog(ctrl) { Text = "datum konce pracovní neschopnosti" };
                dg.ShowDialog();
            };
            // The three diagnosis reference handlers open UserControlCiselnikMkn10_5VetaType on
            // the model's *_RefResolver property. That property is separate from the diag_* codes
            // held in the combo boxes further down.
            linkLabelDiag_poc_RefResolver.Click += (o, e) => {
                if (Model.diag_poc_RefResolver == null)
                    return;
                var ctrl = new UserControlCiselnikMkn10_5VetaType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.diag_poc_RefResolver);
                var dg = new FormDialog(ctrl) { Text = "diagnóza počáteční či aktuální" };
                dg.ShowDialog();
            };
            linkLabelDiag_kon_RefResolver.Click += (o, e) => {
                if (Model.diag_kon_RefResolver == null)
                    return;
                var ctrl = new UserControlCiselnikMkn10_5VetaType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.diag_kon_RefResolver);
                var dg = new FormDialog(ctrl) { Text = "diagnóza konečná" };
                dg.ShowDialog();
            };
            linkLabelDiag_zm_RefResolver.Click += (o, e) => {
                if (Model.diag_zm_RefResolver == null)
                    return;
                var ctrl = new UserControlCiselnikMkn10_5VetaType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.diag_zm_RefResolver);
                var dg = new FormDialog(ctrl) { Text = "diagnóza změněná" };
                dg.ShowDialog();
            };
            // uk_duvod_RefResolver opens a UserControlDuprpVetaType instead of the diagnosis
            // editor.
            linkLabelUk_duvod_RefResolver.Click += (o, e) => {
                if (Model.uk_duvod_RefResolver == null)
                    return;
                var ctrl = new UserControlDuprpVetaType {Profile = Profile, Ctx = Ctx};
                ctrl.Ctx = Ctx;
                ctrl.BindExact(Model.uk_duvod_RefResolver);
                var dg = new FormDialog(ctrl) { Text = "důvod ukončení pracovní neschopnosti" };
                dg.ShowDialog();
            };
            }
            
            // chpn and idl have no presence checkbox. Their link labels are bound on every pass,
            // whatever the properties hold.
            linkLabelExChpn.BindExact(Model.chpn);
            linkLabelExIdl.BindExact(Model.idl);
            // For this optional nested object, the label is rebound only when the model has an
            // ahpn; otherwise it keeps the object it was last bound to.
            if (Model.ahpn != null) {
                linkLabelExAhpn.BindExact(Model.ahpn);
            }
            // The checkbox and the label's visibility both follow whether ahpn is present. On the
            // first bind the handler below is not attached yet, so this assignment does not run
            // it. On later binds, handlers added by earlier binds are attached and run if the
            // checked state changes, with Model already pointing at the new model.
            linkLabelExAhpn.Visible = checkBox_linkLabelExAhpn.Checked = Model.ahpn != null;
            // This handler is added on each bind that gets past the early return, next to the ones
            // added by earlier binds.
            checkBox_linkLabelExAhpn.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExAhpn.Checked){
                    linkLabelExAhpn.Visible = true;
                    // Re-checking reuses the object the label still holds, so unchecking and
                    // checking again puts back the same ahpn instance with its data. A new empty
                    // ahpnType is created only when the label has no model. Example: ahpn is
                    // present and the user unchecks, so Model.ahpn becomes null while the hidden
                    // label stays bound to it; the user checks again, and Model.ahpn is that
                    // instance again.
                    if (Model.ahpn == null) Model.ahpn = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ahpnType)linkLabelExAhpn.Model ??  new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ahpnType();
                    linkLabelExAhpn.BindExact(Model.ahpn);
                } else {
                    // Unchecking removes the object from the model only. The label keeps its
                    // reference, which the restore step above relies on.
                    Model.ahpn = null;
                    linkLabelExAhpn.Visible = false;
                }
            };
            
            if (Model.izam != null) {
                linkLabelExIzam.BindExact(Model.izam);
            }
            linkLabelExIzam.Visible = checkBox_linkLabelExIzam.Checked = Model.izam != null;
            checkBox_linkLabelExIzam.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExIzam.Checked){
                    linkLabelExIzam.Visible = true;
                    // Same toggle as for ahpn. The cast to izamType relies on the label having
                    // been bound only to izam objects.
                    if (Model.izam == null) Model.izam = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.izamType)linkLabelExIzam.Model ??  new urn_cz__mzcr_ns_dasta_ds4_ds_ip.izamType();
                    linkLabelExIzam.BindExact(Model.izam);
                } else {
                    Model.izam = null;
                    linkLabelExIzam.Visible = false;
                }
            };
            

            if (Model.vchz != null) {
                linkLabelExVchz.BindExact(Model.vchz);
            }
            // vchz, hsp, zpshl, urssz, pece_zm and the date fields repeat the ahpn pattern: bind
            // when present, mirror presence in the checkbox and visibility, then toggle with
            // restore.
            linkLabelExVchz.Visible = checkBox_linkLabelExVchz.Checked = Model.vchz != null;
            checkBox_linkLabelExVchz.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExVchz.Checked){
                    linkLabelExVchz.Visible = true;
                    if (Model.vchz == null) Model.vchz = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vchzType)linkLabelExVchz.Model ??  new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vchzType();
                    linkLabelExVchz.BindExact(Model.vchz);
                } else {
                    Model.vchz = null;
                    linkLabelExVchz.Visible = false;
                }
            };
            

            if (Model.hsp != null) {
                linkLabelExHsp.BindExact(Model.hsp);
            }
            linkLabelExHsp.Visible = checkBox_linkLabelExHsp.Checked = Model.hsp != null;
            checkBox_linkLabelExHsp.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExHsp.Checked){
                    linkLabelExHsp.Visible = true;
                    if (Model.hsp == null) Model.hsp = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.hspType)linkLabelExHsp.Model ??  new urn_cz__mzcr_ns_dasta_ds4_ds_ip.hspType();
                    linkLabelExHsp.BindExact(Model.hsp);
                } else {
                    Model.hsp = null;
                    linkLabelExHsp.Visible = false;
                }
            };
            

            if (Model.zpshl != null) {
                linkLabelExZpshl.BindExact(Model.zpshl);
            }
            linkLabelExZpshl.Visible = checkBox_linkLabelExZpshl.Checked = Model.zpshl != null;
            checkBox_linkLabelExZpshl.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExZpshl.Checked){
                    linkLabelExZpshl.Visible = true;
                    if (Model.zpshl == null) Model.zpshl = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.zpshlType)linkLabelExZpshl.Model ??  new urn_cz__mzcr_ns_dasta_ds4_ds_ip.zpshlType();
                    linkLabelExZpshl.BindExact(Model.zpshl);
                } else {
                    Model.zpshl = null;
                    linkLabelExZpshl.Visible = false;
                }
            };
            // Passes astat's validation and its error label to SetValidationResult before the text
            // box is filled.
            SetValidationResult(Model.ValidateAstat, labelAstatError);

            // Text takes the model value as is; a null astat leaves the box empty.
            textBoxAstat.Text = Model.astat;
            // Whether astat is present decides both the checkbox state and whether the box can be
            // edited.
            checkBox_textBoxAstat.Checked = textBoxAstat.Enabled = Model.astat != null;
            // TextChanged and KeyUp both call TextBoxAstatChanged. They are attached after the
            // fill above, so on the first bind that fill does not call it.
            textBoxAstat.TextChanged += (o, e) => TextBoxAstatChanged();
            textBoxAstat.KeyUp += (o, e) => TextBoxAstatChanged();
            checkBox_textBoxAstat.CheckedChanged +=
                (e, o) => {
                    // Checking enables the box and shows the error label. Unchecking disables the
                    // box, hides the label and sets astat to null, while the typed text stays in
                    // the box.
                    labelAstatError.Visible = textBoxAstat.Enabled = checkBox_textBoxAstat.Checked;
                    if (checkBox_textBoxAstat.Checked) {
                        // Checking copies the box's current text into the model, so text left in
                        // the disabled box comes back. Example: the box holds "A" and is
                        // unchecked, so astat is null; when checked again, astat becomes "A".
                        Model.astat = textBoxAstat.Text;
                        textBoxAstat.Select();
                    }
                    else Model.astat = null;
                };
            textBoxAstat.Enabled = checkBox_textBoxAstat.Checked = Model.astat != null;            

            if (Model.dath_diag_zm != null) {
                linkLabelExDath_diag_zm.BindExact(Model.dath_diag_zm);
            }
            // Same presence toggle, for the date of diagnosis change, using a dath_xxType object.
            linkLabelExDath_diag_zm.Visible = checkBox_linkLabelExDath_diag_zm.Checked = Model.dath_diag_zm != null;
            checkBox_linkLabelExDath_diag_zm.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExDath_diag_zm.Checked){
                    linkLabelExDath_diag_zm.Visible = true;
                    if (Model.dath_diag_zm == null) Model.dath_diag_zm = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType)linkLabelExDath_diag_zm.Model ??  new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType();
                    linkLabelExDath_diag_zm.BindExact(Model.dath_diag_zm);
                } else {
                    Model.dath_diag_zm = null;
                    linkLabelExDath_diag_zm.Visible = false;
                }
            };
            

            if (Model.urssz != null) {
                linkLabelExUrssz.BindExact(Model.urssz);
            }
            linkLabelExUrssz.Visible = checkBox_linkLabelExUrssz.Checked = Model.urssz != null;
            checkBox_linkLabelExUrssz.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExUrssz.Checked){
                    linkLabelExUrssz.Visible = true;
                    if (Model.urssz == null) Model.urssz = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ursszType)linkLabelExUrssz.Model ??  new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ursszType();
                    linkLabelExUrssz.BindExact(Model.urssz);
                } else {
                    Model.urssz = null;
                    linkLabelExUrssz.Visible = false;
                }
            };
            

            if (Model.pece_zm != null) {
                linkLabelExPece_zm.BindExact(Model.pece_zm);
            }
            linkLabelExPece_zm.Visible = checkBox_linkLabelExPece_zm.Checked = Model.pece_zm != null;
            checkBox_linkLabelExPece_zm.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExPece_zm.Checked){
                    linkLabelExPece_zm.Visible = true;
                    if (Model.pece_zm == null) Model.pece_zm = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pece_zmType)linkLabelExPece_zm.Model ??  new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pece_zmType();
                    linkLabelExPece_zm.BindExact(Model.pece_zm);
                } else {
                    Model.pece_zm = null;
                    linkLabelExPece_zm.Visible = false;
                }
            };
            // porus_rzm_pozn follows the same checkbox-guarded text pattern as astat.
            SetValidationResult(Model.ValidatePorus_rzm_pozn, labelPorus_rzm_poznError);

            textBoxPorus_rzm_pozn.Text = Model.porus_rzm_pozn;
            checkBox_textBoxPorus_rzm_pozn.Checked = textBoxPorus_rzm_pozn.Enabled = Model.porus_rzm_pozn != null;
            textBoxPorus_rzm_pozn.TextChanged += (o, e) => TextBoxPorus_rzm_poznChanged();
            textBoxPorus_rzm_pozn.KeyUp += (o, e) => TextBoxPorus_rzm_poznChanged();
            checkBox_textBoxPorus_rzm_pozn.CheckedChanged +=
                (e, o) => {
                    labelPorus_rzm_poznError.Visible = textBoxPorus_rzm_pozn.Enabled = checkBox_textBoxPorus_rzm_pozn.Checked;
                    if (checkBox_textBoxPorus_rzm_pozn.Checked) {
                        Model.porus_rzm_pozn = textBoxPorus_rzm_pozn.Text;
                        textBoxPorus_rzm_pozn.Select();
                    }
                    else Model.porus_rzm_pozn = null;
                };
            textBoxPorus_rzm_pozn.Enabled = checkBox_textBoxPorus_rzm_pozn.Checked = Model.porus_rzm_pozn != null;            

            if (Model.dath_od != null) {
                linkLabelExDath_od.BindExact(Model.dath_od);
            }
            linkLabelExDath_od.Visible = checkBox_linkLabelExDath_od.Checked = Model.dath_od != null;
            checkBox_linkLabelExDath_od.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExDath_od.Checked){
                    linkLabelExDath_od.Visible = true;
                    if (Model.dath_od == null) Model.dath_od = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType)linkLabelExDath_od.Model ??  new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType();
                    linkLabelExDath_od.BindExact(Model.dath_od);
                } else {
                    Model.dath_od = null;
                    linkLabelExDath_od.Visible = false;
                }
            };
            

            if (Model.dath_du != null) {
                linkLabelExDath_du.BindExact(Model.dath_du);
            }
            linkLabelExDath_du.Visible = checkBox_linkLabelExDath_du.Checked = Model.dath_du != null;
            checkBox_linkLabelExDath_du.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExDath_du.Checked){
                    linkLabelExDath_du.Visible = true;
                    if (Model.dath_du == null) Model.dath_du = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType)linkLabelExDath_du.Model ??  new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType();
                    linkLabelExDath_du.BindExact(Model.dath_du);
                } else {
                    Model.dath_du = null;
                    linkLabelExDath_du.Visible = false;
                }
            };
            

            if (Model.dath_ru != null) {
                linkLabelExDath_ru.BindExact(Model.dath_ru);
            }
            linkLabelExDath_ru.Visible = checkBox_linkLabelExDath_ru.Checked = Model.dath_ru != null;
            checkBox_linkLabelExDath_ru.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExDath_ru.Checked){
                    linkLabelExDath_ru.Visible = true;
                    if (Model.dath_ru == null) Model.dath_ru = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType)linkLabelExDath_ru.Model ??  new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType();
                    linkLabelExDath_ru.BindExact(Model.dath_ru);
                } else {
                    Model.dath_ru = null;
                    linkLabelExDath_ru.Visible = false;
                }
            };
            

            if (Model.dath_do != null) {
                linkLabelExDath_do.BindExact(Model.dath_do);
            }
            linkLabelExDath_do.Visible = checkBox_linkLabelExDath_do.Checked = Model.dath_do != null;
            checkBox_linkLabelExDath_do.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExDath_do.Checked){
                    linkLabelExDath_do.Visible = true;
                    if (Model.dath_do == null) Model.dath_do = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType)linkLabelExDath_do.Model ??  new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dath_xxType();
                    linkLabelExDath_do.BindExact(Model.dath_do);
                } else {
                    Model.dath_do = null;
                    linkLabelExDath_do.Visible = false;
                }
            };
            SetValidationResult(Model.ValidateCfrm, labelCfrmError);

            // cfrm is written to the box only when it is present, so a null cfrm leaves whatever
            // value the box already showed.
            if (Model.cfrm != null) nullableBigIntegerTextBoxCfrm.Value = Model.cfrm;
            checkBox_nullableBigIntegerTextBoxCfrm.Checked = nullableBigIntegerTextBoxCfrm.Enabled = Model.cfrm != null;
            nullableBigIntegerTextBoxCfrm.TextChanged += (o, e) => NullableBigIntegerTextBoxCfrmChanged();
            nullableBigIntegerTextBoxCfrm.KeyUp += (o, e) => NullableBigIntegerTextBoxCfrmChanged();
            checkBox_nullableBigIntegerTextBoxCfrm.CheckedChanged +=
                (e, o) => {
                    labelCfrmError.Visible = nullableBigIntegerTextBoxCfrm.Enabled = checkBox_nullableBigIntegerTextBoxCfrm.Checked;
                    if (checkBox_nullableBigIntegerTextBoxCfrm.Checked) {
                        // Checking copies the box's Value into cfrm; unchecking sets cfrm to null
                        // and leaves the number in the disabled box. Example: the box shows 42;
                        // unchecking makes cfrm null, and checking again makes cfrm 42.
                        Model.cfrm = nullableBigIntegerTextBoxCfrm.Value;
                        nullableBigIntegerTextBoxCfrm.Select();
                    }
                    else Model.cfrm = null;
                };
            nullableBigIntegerTextBoxCfrm.Enabled = checkBox_nullableBigIntegerTextBoxCfrm.Checked = Model.cfrm != null;      
            SetValidationResult(Model.ValidateTfrm, labelTfrmError);

            // tfrm has no presence checkbox. Its combo box is always shown and takes the model
            // value as is, null included.
            comboBoxTypedTfrm.Value = Model.tfrm;
            comboBoxTypedTfrm.TextChanged += (o, e) => ComboBoxTypedTfrmChanged();
            comboBoxTypedTfrm.SelectedValueChanged += (o, e) => ComboBoxTypedTfrmChanged();

            SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);

            comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
            // Optional combo boxes are toggled through Visible, not Enabled as the text boxes are,
            // so an absent value hides the box entirely.
            checkBox_comboBoxTypedInd_oprav_sd.Checked = comboBoxTypedInd_oprav_sd.Visible = Model.ind_oprav_sd != null;
            comboBoxTypedInd_oprav_sd.TextChanged += (o, e) => ComboBoxTypedInd_oprav_sdChanged();
            comboBoxTypedInd_oprav_sd.SelectedValueChanged += (o, e) => ComboBoxTypedInd_oprav_sdChanged();
            checkBox_comboBoxTypedInd_oprav_sd.CheckedChanged +=
                (e, o) => {
                    labelInd_oprav_sdError.Visible = comboBoxTypedInd_oprav_sd.Visible = checkBox_comboBoxTypedInd_oprav_sd.Checked;
                    if (checkBox_comboBoxTypedInd_oprav_sd.Checked) {
                        // Checking takes the combo box's current Value into the model; unchecking
                        // clears the property, while the hidden box keeps its selection for the
                        // next check.
                        Model.ind_oprav_sd = comboBoxTypedInd_oprav_sd.Value;
                        comboBoxTypedInd_oprav_sd.Select();
                    }
                    else Model.ind_oprav_sd = null;
                };
            comboBoxTypedInd_oprav_sd.Visible = checkBox_comboBoxTypedInd_oprav_sd.Checked = Model.ind_oprav_sd != null;           
            SetValidationResult(Model.ValidateDiag_poc, labelDiag_pocError);
            // The item list is rebuilt from diag_poc_ValueSet on each bind, with each entry's kod
            // as Value and naz as displayed Text. ToArray fixes the list at bind time, so later
            // changes to the value set are not seen until the next bind. The list is filled before
            // SetValue below.
            comboBoxTypedDiag_poc.DataSource =Model.diag_poc_ValueSet
                .Select(o=>new TextValue {Value = o.kod, Text=o.naz})
                .ToArray();

            // Combo boxes with a value-set list take their value through SetValue after DataSource
            // is assigned, while the others assign Value directly.
            comboBoxTypedDiag_poc.SetValue(Model.diag_poc);
            checkBox_comboBoxTypedDiag_poc.Checked = comboBoxTypedDiag_poc.Visible = Model.diag_poc != null;
            comboBoxTypedDiag_poc.TextChanged += (o, e) => ComboBoxTypedDiag_pocChanged();
            comboBoxTypedDiag_poc.SelectedValueChanged += (o, e) => ComboBoxTypedDiag_pocChanged();
            checkBox_comboBoxTypedDiag_poc.CheckedChanged +=
                (e, o) => {
                    labelDiag_pocError.Visible = comboBoxTypedDiag_poc.Visible = checkBox_comboBoxTypedDiag_poc.Checked;
                    if (checkBox_comboBoxTypedDiag_poc.Checked) {
                        Model.diag_poc = comboBoxTypedDiag_poc.Value;
                        comboBoxTypedDiag_poc.Select();
                    }
                    else Model.diag_poc = null;
                };
            comboBoxTypedDiag_poc.Visible = checkBox_comboBoxTypedDiag_poc.Checked = Model.diag_poc != null;           
            SetValidationResult(Model.ValidateUraz_kod, labelUraz_kodError);

            comboBoxTypedUraz_kod.Value = Model.uraz_kod;
            checkBox_comboBoxTypedUraz_kod.Checked = comboBoxTypedUraz_kod.Visible = Model.uraz_kod != null;
            comboBoxTypedUraz_kod.TextChanged += (o, e) => ComboBoxTypedUraz_kodChanged();
            comboBoxTypedUraz_kod.SelectedValueChanged += (o, e) => ComboBoxTypedUraz_kodChanged();
            checkBox_comboBoxTypedUraz_kod.CheckedChanged +=
                (e, o) => {
                    labelUraz_kodError.Visible = comboBoxTypedUraz_kod.Visible = checkBox_comboBoxTypedUraz_kod.Checked;
                    if (checkBox_comboBoxTypedUraz_kod.Checked) {
                        Model.uraz_kod = comboBoxTypedUraz_kod.Value;
                        comboBoxTypedUraz_kod.Select();
                    }
                    else Model.uraz_kod = null;
                };
            comboBoxTypedUraz_kod.Visible = checkBox_comboBoxTypedUraz_kod.Checked = Model.uraz_kod != null;           
            SetValidationResult(Model.ValidateAlkoml, labelAlkomlError);

            comboBoxTypedAlkoml.Value = Model.alkoml;
            checkBox_comboBoxTypedAlkoml.Checked = comboBoxTypedAlkoml.Visible = Model.alkoml != null;
            comboBoxTypedAlkoml.TextChanged += (o, e) => ComboBoxTypedAlkomlChanged();
            comboBoxTypedAlkoml.SelectedValueChanged += (o, e) => ComboBoxTypedAlkomlChanged();
            checkBox_comboBoxTypedAlkoml.CheckedChanged +=
                (e, o) => {
                    labelAlkomlError.Visible = comboBoxTypedAlkoml.Visible = checkBox_comboBoxTypedAlkoml.Checked;
                    if (checkBox_comboBoxTypedAlkoml.Checked) {
                        Model.alkoml = comboBoxTypedAlkoml.Value;
                        comboBoxTypedAlkoml.Select();
                    }
                    else Model.alkoml = null;
                };
            comboBoxTypedAlkoml.Visible = checkBox_comboBoxTypedAlkoml.Checked = Model.alkoml != null;           
            SetValidationResult(Model.ValidateDiag_kon, labelDiag_konError);

            // The diag_kon list is built the same way from its own value set, so each diagnosis
            // box can offer a different list.
            comboBoxTypedDiag_kon.DataSource =Model.diag_kon_ValueSet
                .Select(o=>new TextValue {Value = o.kod, Text=o.naz})
                .ToArray();

            comboBoxTypedDiag_kon.SetValue(Model.diag_kon);
            checkBox_comboBoxTypedDiag_kon.Checked = comboBoxTypedDiag_kon.Visible = Model.diag_kon != null;
            comboBoxTypedDiag_kon.TextChanged += (o, e) => ComboBoxTypedDiag_konChanged();
            comboBoxTypedDiag_kon.SelectedValueChanged += (o, e) => ComboBoxTypedDiag_konChanged();
            checkBox_comboBoxTypedDiag_kon.CheckedChanged +=
                (e, o) => {
                    labelDiag_konError.Visible = comboBoxTypedDiag_kon.Visible = checkBox_comboBoxTypedDiag_kon.Checked;
                    if (checkBox_comboBoxTypedDiag_kon.Checked) {
                        Model.diag_kon = comboBoxTypedDiag_kon.Value;
                        comboBoxTypedDiag_kon.Select();
                    }
                    else Model.diag_kon = null;
                };
            comboBoxTypedDiag_kon.Visible = checkBox_comboBoxTypedDiag_kon.Checked = Model.diag_kon != null;           
            SetValidationResult(Model.ValidateDiag_zm, labelDiag_zmError);
            // The diag_zm list comes from diag_zm_ValueSet, again with kod as value and naz as
            // text.
            comboBoxTypedDiag_zm.DataSource =Model.diag_zm_ValueSet
                .Select(o=>new TextValue {Value = o.kod, Text=o.naz})
                .ToArray();

            comboBoxTypedDiag_zm.SetValue(Model.diag_zm);
            checkBox_comboBoxTypedDiag_zm.Checked = comboBoxTypedDiag_zm.Visible = Model.diag_zm != null;
            comboBoxTypedDiag_zm.TextChanged += (o, e) => ComboBoxTypedDiag_zmChanged();
            comboBoxTypedDiag_zm.SelectedValueChanged += (o, e) => ComboBoxTypedDiag_zmChanged();
            checkBox_comboBoxTypedDiag_zm.CheckedChanged +=
                (e, o) => {
                    labelDiag_zmError.Visible = comboBoxTypedDiag_zm.Visible = checkBox_comboBoxTypedDiag_zm.Checked;
                    if (checkBox_comboBoxTypedDiag_zm.Checked) {
                        Model.diag_zm = comboBoxTypedDiag_zm.Value;
                        comboBoxTypedDiag_zm.Select();
                    }
                    else Model.diag_zm = null;
                };
            comboBoxTypedDiag_zm.Visible = checkBox_comboBoxTypedDiag_zm.Checked = Model.diag_zm != null;           
            SetValidationResult(Model.ValidateInd_diag_zm, labelInd_diag_zmError);

            comboBoxTypedInd_diag_zm.Value = Model.ind_diag_zm;
            checkBox_comboBoxTypedInd_diag_zm.Checked = comboBoxTypedInd_diag_zm.Visible = Model.ind_diag_zm != null;
            comboBoxTypedInd_diag_zm.TextChanged += (o, e) => ComboBoxTypedInd_diag_zmChanged();
            comboBoxTypedInd_diag_zm.SelectedValueChanged += (o, e) => ComboBoxTypedInd_diag_zmChanged();
            checkBox_comboBoxTypedInd_diag_zm.CheckedChanged +=
                (e, o) => {
                    labelInd_diag_zmError.Visible = comboBoxTypedInd_diag_zm.Visible = checkBox_comboBoxTypedInd_diag_zm.Checked;
                    if (checkBox_comboBoxTypedInd_diag_zm.Checked) {
                        Model.ind_diag_zm = comboBoxTypedInd_diag_zm.Value;
                        comboBoxTypedInd_diag_zm.Select();
                    }
                    else Model.ind_diag_zm = null;
                };
            comboBoxTypedInd_diag_zm.Visible = checkBox_comboBoxTypedInd_diag_zm.Checked = Model.ind_diag_zm != null;           
            SetValidationResult(Model.ValidateUk_duvod, labelUk_duvodError);
            // uk_duvod items use klic as value and n55 as text, unlike the kod and naz pairs of
            // the diagnosis lists.
            comboBoxTypedUk_duvod.DataSource =Model.uk_duvod_ValueSet
                .Select(o=>new TextValue {Value = o.klic, Text=o.n55})
                .ToArray();

            comboBoxTypedUk_duvod.SetValue(Model.uk_duvod);
            checkBox_comboBoxTypedUk_duvod.Checked = comboBoxTypedUk_duvod.Visible = Model.uk_duvod != null;
            comboBoxTypedUk_duvod.TextChanged += (o, e) => ComboBoxTypedUk_duvodChanged();
            comboBoxTypedUk_duvod.SelectedValueChanged += (o, e) => ComboBoxTypedUk_duvodChanged();
            checkBox_comboBoxTypedUk_duvod.CheckedChanged +=
                (e, o) => {
                    labelUk_duvodError.Visible = comboBoxTypedUk_duvod.Visible = checkBox_comboBoxTypedUk_duvod.Checked;
                    if (checkBox_comboBoxTypedUk_duvod.Checked) {
                        Model.uk_duvod = comboBoxTypedUk_duvod.Value;
                        comboBoxTypedUk_duvod.Select();
                    }
                    else Model.uk_duvod = null;
                };
            comboBoxTypedUk_duvod.Visible = checkBox_comboBoxTypedUk_duvod.Checked = Model.uk_duvod != null;           
            // ind_porus_rzm is the last checkbox-guarded combo box, handled like ind_oprav_sd.
            SetValidationResult(Model.ValidateInd_porus_rzm, labelInd_porus_rzmError);

            comboBoxTypedInd_porus_rzm.Value = Model.ind_porus_rzm;
            checkBox_comboBoxTypedInd_porus_rzm.Checked = comboBoxTypedInd_porus_rzm.Visible = Model.ind_porus_rzm != null;
            comboBoxTypedInd_porus_rzm.TextChanged += (o, e) => ComboBoxTypedInd_porus_rzmChanged();
            comboBoxTypedInd_porus_rzm.SelectedValueChanged += (o, e) => ComboBoxTypedInd_porus_rzmChanged();
            checkBox_comboBoxTypedInd_porus_rzm.CheckedChanged +=
                (e, o) => {
                    labelInd_porus_rzmError.Visible = comboBoxTypedInd_porus_rzm.Visible = checkBox_comboBoxTypedInd_porus_rzm.Checked;
                    if (checkBox_comboBoxTypedInd_porus_rzm.Checked) {
                        Model.ind_porus_rzm = comboBoxTypedInd_porus_rzm.Value;
                        comboBoxTypedInd_porus_rzm.Select();
                    }
                    else Model.ind_porus_rzm = null;
                };
            comboBoxTypedInd_porus_rzm.Visible = checkBox_comboBoxTypedInd_porus_rzm.Checked = Model.ind_porus_rzm != null;           
            // Subscribes OnPropertyChanged to the model only after all editors are filled and all
            // handlers attached, so the fills above happen before this subscription exists.
            model.PropertyChanged += OnPropertyChanged;
            // Lays the panel out again once, after all the visibility changes above, since whole
            // rows may have been hidden or shown.
            VerticalFlowLayout.DoLayout(this);
            // OnBound runs last, once Model and every editor reflect the new model.
            OnBound();

        }
    }
}
