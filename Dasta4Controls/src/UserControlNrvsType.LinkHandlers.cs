/*
 * Lets a user edit the child collections of the bound model through modal dialogs, and builds a
 * text dump of the form's controls. Each double-click handler wraps one grid in a list-editor
 * control, moves the grid into that control's panel and shows it in a dialog. The Edit, Add and
 * Delete buttons act on that same grid instance and on the matching list of Model. Item editors
 * receive this control's Profile and Ctx, so they work with the same context object. Only the
 * vduvvys handler records where its grid sat and puts it back after the dialog closes.
 */
using obvaRel.Controls;
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControlNrvsType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Each designer field is rendered with ?. so a null control yields null instead of
            // throwing, then nulls and empty strings are filtered out and the rest joined with ",
            // ". Example: if only linkLabelEx and textBoxVobec produce text, the result is those
            // two strings separated by a comma and a space, in the order listed here.
            return new[] {
        components?.ToString(),
        linkLabelEx?.ToString(),
        dataGridViewTextBoxColumnKod?.ToString(),
        dataGridViewExVduvvys?.ToString(),
        linkLabelEx2?.ToString(),
        dataGridViewTextBoxColumnKod2?.ToString(),
        dataGridViewExVmetoda?.ToString(),
        linkLabelEx3?.ToString(),
        dataGridViewTextBoxColumnKod3?.ToString(),
        dataGridViewExVvysetr?.ToString(),
        linkLabelEx4?.ToString(),
        dataGridViewTextBoxColumnKod4?.ToString(),
        dataGridViewExVpredne?.ToString(),
        linkLabelEx5?.ToString(),
        dataGridViewTextBoxColumnKod5?.ToString(),
        dataGridViewExVpostdg?.ToString(),
        linkLabelEx6?.ToString(),
        dataGridViewTextBoxColumnKod6?.ToString(),
        dataGridViewExVvyspost?.ToString(),
        linkLabelEx7?.ToString(),
        dataGridViewTextBoxColumnDg?.ToString(),
        dataGridViewTextBoxColumnDgoro?.ToString(),
        dataGridViewTextBoxColumnDgomim?.ToString(),
        dataGridViewTextBoxColumnDgssiem?.ToString(),
        dataGridViewTextBoxColumnKdo?.ToString(),
        dataGridViewExNrvvr?.ToString(),
        linkLabelEx8?.ToString(),
        dataGridViewTextBoxColumnKod7?.ToString(),
        dataGridViewExVduvnepr?.ToString(),
        linkLabelEx9?.ToString(),
        dataGridViewTextBoxColumnTyp?.ToString(),
        dataGridViewTextBoxColumnKod8?.ToString(),
        dataGridViewTextBoxColumnAtc?.ToString(),
        dataGridViewExVlek?.ToString(),
        checkBox_nullableBigIntegerTextBoxVasrepr?.ToString(),
        nullableBigIntegerTextBoxVasrepr?.ToString(),
        labelVasreprError?.ToString(),
        checkBox_textBoxVprendiag?.ToString(),
        textBoxVprendiag?.ToString(),
        labelVprendiagError?.ToString(),
        checkBox_nullableBigIntegerTextBoxVprendiagin?.ToString(),
        nullableBigIntegerTextBoxVprendiagin?.ToString(),
        labelVprendiaginError?.ToString(),
        checkBox_nullableBigIntegerTextBoxVscreen?.ToString(),
        nullableBigIntegerTextBoxVscreen?.ToString(),
        labelVscreenError?.ToString(),
        checkBox_textBoxVuidm?.ToString(),
        textBoxVuidm?.ToString(),
        labelVuidmError?.ToString(),
        label_textBoxVobec?.ToString(),
        textBoxVobec?.ToString(),
        labelVobecError?.ToString(),
        checkBox_textBoxVbydl?.ToString(),
        textBoxVbydl?.ToString(),
        labelVbydlError?.ToString(),
        checkBox_textBoxVorp?.ToString(),
        textBoxVorp?.ToString(),
        labelVorpError?.ToString(),
        checkBox_textBoxVstaobcm?.ToString(),
        textBoxVstaobcm?.ToString(),
        labelVstaobcmError?.ToString(),
        checkBox_textBoxVvzdelm?.ToString(),
        textBoxVvzdelm?.ToString(),
        labelVvzdelmError?.ToString(),
        checkBox_nullableBigIntegerTextBoxVkzamm?.ToString(),
        nullableBigIntegerTextBoxVkzamm?.ToString(),
        labelVkzammError?.ToString(),
        checkBox_textBoxVrostav?.ToString(),
        textBoxVrostav?.ToString(),
        labelVrostavError?.ToString(),
        checkBox_nullableBigIntegerTextBoxVtytehd?.ToString(),
        nullableBigIntegerTextBoxVtytehd?.ToString(),
        labelVtytehdError?.ToString(),
        checkBox_nullableDatePickerVdatnarm?.ToString(),
        nullableDatePickerVdatnarm?.ToString(),
        labelVdatnarmError?.ToString(),
        checkBox_nullableBigIntegerTextBoxVdatnarmr?.ToString(),
        nullableBigIntegerTextBoxVdatnarmr?.ToString(),
        labelVdatnarmrError?.ToString(),
        label_textBoxVcetteh?.ToString(),
        textBoxVcetteh?.ToString(),
        labelVcettehError?.ToString(),
        checkBox_nullableBigIntegerTextBoxVcettehdv?.ToString(),
        nullableBigIntegerTextBoxVcettehdv?.ToString(),
        labelVcettehdvError?.ToString(),
        checkBox_comboBoxTypedVonem1?.ToString(),
        comboBoxTypedVonem1?.ToString(),
        labelVonem1Error?.ToString(),
        checkBox_textBoxVonem1dg?.ToString(),
        textBoxVonem1dg?.ToString(),
        labelVonem1dgError?.ToString(),
        checkBox_comboBoxTypedVonem2?.ToString(),
        comboBoxTypedVonem2?.ToString(),
        labelVonem2Error?.ToString(),
        checkBox_textBoxVonem2dg?.ToString(),
        textBoxVonem2dg?.ToString(),
        labelVonem2dgError?.ToString(),
        checkBox_nullableBigIntegerTextBoxVuzkys?.ToString(),
        nullableBigIntegerTextBoxVuzkys?.ToString(),
        labelVuzkysError?.ToString(),
        checkBox_nullableBigIntegerTextBoxVporgra?.ToString(),
        nullableBigIntegerTextBoxVporgra?.ToString(),
        labelVporgraError?.ToString(),
        checkBox_nullableBigIntegerTextBoxVporpar?.ToString(),
        nullableBigIntegerTextBoxVporpar?.ToString(),
        labelVporparError?.ToString(),
        checkBox_nullableBigIntegerTextBoxVposap?.ToString(),
        nullableBigIntegerTextBoxVposap?.ToString(),
        labelVposapError?.ToString(),
        checkBox_nullableBigIntegerTextBoxVpoint?.ToString(),
        nullableBigIntegerTextBoxVpoint?.ToString(),
        labelVpointError?.ToString(),
        checkBox_nullableBigIntegerTextBoxVveko?.ToString(),
        nullableBigIntegerTextBoxVveko?.ToString(),
        labelVvekoError?.ToString(),
        checkBox_nullableBigIntegerTextBoxVkzamo?.ToString(),
        nullableBigIntegerTextBoxVkzamo?.ToString(),
        labelVkzamoError?.ToString(),
            }.Where(o => !string.IsNullOrEmpty(o)).Join(", ");
        }

        /// <summary>
        /// dataGridViewExVduvvys DoubleClick (internal)
        /// </summary>
        /// <param name="o2"></param>
        /// <param name="e2"></param>
        void dataGridViewExVduvvys_DoubleClick(object o2, EventArgs e2)
        {
            // The host control supplies the Add, Edit and Delete buttons and the PanelDgv panel.
            // Anchoring on all four sides lets it resize with the dialog that shows it.
            var dg = new obvaRel.Controls.UserControlDataGridView
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            };
            // The variable exists before the lambda is assigned, so the closures below can capture
            // it. The grid double-click and the Edit button both call this one action.
            Action edit = null;
            edit = () =>
            {
                // With no selected row the action does nothing, so Edit on an empty selection
                // opens no dialog.
                if (dataGridViewExVduvvys.SelectedRows.Count > 0)
                {
                    // Only SelectedRows[0] is edited, even when several rows are selected. The
                    // explicit cast throws InvalidCastException if the row is bound to some other
                    // type, and a null DataBoundItem casts to null.
                    var uiX = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.polozkaCiselnikaType)dataGridViewExVduvvys.SelectedRows[0].DataBoundItem;
                    // The editor gets this control's Profile and the same Ctx reference, so it
                    // works with the same context object as this control.
                    UserControlPolozkaCiselnikaType4 ctl = new UserControlPolozkaCiselnikaType4 { Profile = this.Profile, Ctx = this.Ctx };
                    // The existing item object is bound directly rather than a copy. On this path
                    // the dialog result is not consulted, unlike Add.
                    ctl.BindExact(uiX);
                    var dg2 = new obvaRel.Controls.FormDialog(ctl) { Text = "vduvvys" };
                    dg2.ShowDialog();
                }
            };
            // The handler is kept in a named variable so the same delegate instance can be
            // detached after the dialog closes. A lambda written inline after += could not be
            // removed later.
            EventHandler gridDoubleClick = (o, e) =>
            {
                edit();
            };
            // While the list dialog is open, double-clicking a row inside it opens that row in the
            // item editor.
            dataGridViewExVduvvys.DoubleClick += gridDoubleClick;
            dg.ButtonEdit.Click += (o, e) =>
            {
                edit();
            };
            // Add builds a fresh item whose __Parent points at this control's Model, so the item
            // is linked to its owner before the editor sees it.
            dg.ButtonAdd.Click += (o, e) =>
            {
                UserControlPolozkaCiselnikaType4 ctl = new UserControlPolozkaCiselnikaType4 { Profile = this.Profile, Ctx = this.Ctx };
                ctl.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.polozkaCiselnikaType
                {
                    __Parent = this.Model,
                });
                var dg2 = new obvaRel.Controls.FormDialog(ctl) { Text = "vduvvys" };
                // The new item joins Model.vduvvys only when the editor closes with OK. On Cancel
                // or a plain close, the object is dropped.
                if (dg2.ShowDialog() == DialogResult.OK)
                    Model.vduvvys.Add(ctl.Model);
            };
            dg.ButtonDelete.Click += (o, e) =>
            {
                // The selection is copied to a list first because each Rows.Remove changes
                // SelectedRows, and enumerating that collection while it shrinks is not allowed.
                // How Model.vduvvys changes depends on the grid's data binding.
                foreach (DataGridViewRow s in dataGridViewExVduvvys.SelectedRows.Cast<DataGridViewRow>().ToList())
                {
                    dataGridViewExVduvvys.Rows.Remove(s);
                }
            };
            // Parent, z-order index, Dock and Bounds are captured before the move, because adding
            // the grid to PanelDgv takes it out of its current parent and Fill overrides its size.
            // With no parent, the index is -1 and is never used.
            var gridParent = dataGridViewExVduvvys.Parent;
            var gridIndex = gridParent != null ? gridParent.Controls.GetChildIndex(dataGridViewExVduvvys) : -1;
            var gridDock = dataGridViewExVduvvys.Dock;
            var gridBounds = dataGridViewExVduvvys.Bounds;
            // Fill makes the grid take up the whole panel of the list editor while it is hosted
            // there.
            dataGridViewExVduvvys.Dock = DockStyle.Fill;
            dg.PanelDgv.Controls.Add(dataGridViewExVduvvys);
            // ShowDialog blocks until the user closes the list dialog, so every line after this
            // runs only once editing is finished.
            new obvaRel.Controls.FormDialog(dg) { Text = "vduvvys" }.ShowDialog();
            // Detaching here means the next call of this handler starts with exactly one edit
            // subscription, not one left over from this call.
            dataGridViewExVduvvys.DoubleClick -= gridDoubleClick;
            if (gridParent != null)
            {
                // Re-adding the grid moves it back out of PanelDgv. SetChildIndex then restores
                // its old z-order, which decides docking order among its siblings. If the grid had
                // no parent, it stays in the panel.
                gridParent.Controls.Add(dataGridViewExVduvvys);
                gridParent.Controls.SetChildIndex(dataGridViewExVduvvys, gridIndex);
            }
            // Dock is restored before Bounds so that, when the original Dock was None, the saved
            // position and size take effect instead of being overridden by Fill.
            dataGridViewExVduvvys.Dock = gridDock;
            dataGridViewExVduvvys.Bounds = gridBounds;
        }

        /// <summary>
        /// dataGridViewExVmetoda DoubleClick (internal)
        /// </summary>
        /// <param name="o2"></param>
        /// <param name="e2"></param>
        void dataGridViewExVmetoda_DoubleClick(object o2, EventArgs e2)
        {
            // The vmetoda list uses the same wrap-and-show sequence with the same item type and
            // editor as vduvvys. Here the grid's placement is not saved before the move.
            var dg = new obvaRel.Controls.UserControlDataGridView
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            };
            Action edit = null;
            edit = () =>
            {
                // The selection check makes Edit and double-click no-ops when no row is selected.
                if (dataGridViewExVmetoda.SelectedRows.Count > 0)
                {
                    // The object bound to the first selected row is cast to the item type. A null
                    // DataBoundItem passes through as null.
                    var uiX = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.polozkaCiselnikaType)dataGridViewExVmetoda.SelectedRows[0].DataBoundItem;
                    UserControlPolozkaCiselnikaType4 ctl = new UserControlPolozkaCiselnikaType4 { Profile = this.Profile, Ctx = this.Ctx };
                    ctl.BindExact(uiX);
                    var dg2 = new obvaRel.Controls.FormDialog(ctl) { Text = "vmetoda" };
                    dg2.ShowDialog();
                }
            };
            // This handler is attached inline each time the method runs, and nothing in the method
            // detaches it.
            dataGridViewExVmetoda.DoubleClick += (o, e) =>
            {
                edit();
            };
            dg.ButtonEdit.Click += (o, e) =>
            {
                edit();
            };
            dg.ButtonAdd.Click += (o, e) =>
            {
                // A new editor instance is built for each Add click, so no state carries over
                // between additions.
                UserControlPolozkaCiselnikaType4 ctl = new UserControlPolozkaCiselnikaType4 { Profile = this.Profile, Ctx = this.Ctx };
                // The new entry is linked to this Model through __Parent before it is edited.
                ctl.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.polozkaCiselnikaType
                {
                    __Parent = this.Model,
                });
                var dg2 = new obvaRel.Controls.FormDialog(ctl) { Text = "vmetoda" };
                // The entry is appended to Model.vmetoda only when the dialog returns
                // DialogResult.OK.
                if (dg2.ShowDialog() == DialogResult.OK)
                    Model.vmetoda.Add(ctl.Model);
            };
            dg.ButtonDelete.Click += (o, e) =>
            {
                // ToList takes a snapshot, so each Remove does not disturb the loop's enumeration
                // of the selection.
                foreach (DataGridViewRow s in dataGridViewExVmetoda.SelectedRows.Cast<DataGridViewRow>().ToList())
                {
                    dataGridViewExVmetoda.Rows.Remove(s);
                }
            };
            // The grid fills the host panel. Nothing after the dialog resets Dock or moves the
            // grid back to its former parent.
            dataGridViewExVmetoda.Dock = DockStyle.Fill;
            dg.PanelDgv.Controls.Add(dataGridViewExVmetoda);
            // The dialog is modal, and the method returns once it is closed.
            new obvaRel.Controls.FormDialog(dg) { Text = "vmetoda" }.ShowDialog();
        }

        /// <summary>
        /// dataGridViewExVvysetr DoubleClick (internal)
        /// </summary>
        /// <param name="o2"></param>
        /// <param name="e2"></param>
        void dataGridViewExVvysetr_DoubleClick(object o2, EventArgs e2)
        {
            // The vvysetr list is handled with the same item type and editor as vduvvys. Only the
            // target list and the dialog captions differ.
            var dg = new obvaRel.Controls.UserControlDataGridView
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            };
            Action edit = null;
            edit = () =>
            {
                // Nothing happens unless at least one row is selected.
                if (dataGridViewExVvysetr.SelectedRows.Count > 0)
                {
                    // The edited object is the one bound to the first selected row, not a copy.
                    var uiX = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.polozkaCiselnikaType)dataGridViewExVvysetr.SelectedRows[0].DataBoundItem;
                    UserControlPolozkaCiselnikaType4 ctl = new UserControlPolozkaCiselnikaType4 { Profile = this.Profile, Ctx = this.Ctx };
                    ctl.BindExact(uiX);
                    var dg2 = new obvaRel.Controls.FormDialog(ctl) { Text = "vvysetr" };
                    dg2.ShowDialog();
                }
            };
            // While the list dialog is shown, the grid's own double-click opens the editor for the
            // current selection.
            dataGridViewExVvysetr.DoubleClick += (o, e) =>
            {
                edit();
            };
            dg.ButtonEdit.Click += (o, e) =>
            {
                edit();
            };
            dg.ButtonAdd.Click += (o, e) =>
            {
                // Profile and Ctx flow from this control into each new item editor.
                UserControlPolozkaCiselnikaType4 ctl = new UserControlPolozkaCiselnikaType4 { Profile = this.Profile, Ctx = this.Ctx };
                ctl.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.polozkaCiselnikaType
                {
                    __Parent = this.Model,
                });
                var dg2 = new obvaRel.Controls.FormDialog(ctl) { Text = "vvysetr" };
                // Model.vvysetr grows only when the editor closes with OK.
                if (dg2.ShowDialog() == DialogResult.OK)
                    Model.vvysetr.Add(ctl.Model);
            };
            dg.ButtonDelete.Click += (o, e) =>
            {
                // The selected rows are copied first because removing rows while enumerating
                // SelectedRows directly would change the collection mid-loop.
                foreach (DataGridViewRow s in dataGridViewExVvysetr.SelectedRows.Cast<DataGridViewRow>().ToList())
                {
                    dataGridViewExVvysetr.Rows.Remove(s);
                }
            };
            // Fill sizes the grid to PanelDgv before it is added there.
            dataGridViewExVvysetr.Dock = DockStyle.Fill;
            dg.PanelDgv.Controls.Add(dataGridViewExVvysetr);
            // The caption "vvysetr" matches the list being edited, and the call blocks until the
            // dialog is closed.
            new obvaRel.Controls.FormDialog(dg) { Text = "vvysetr" }.ShowDialog();
        }

        /// <summary>
        /// dataGridViewExVpredne DoubleClick (internal)
        /// </summary>
        /// <param name="o2"></param>
        /// <param name="e2"></param>
        void dataGridViewExVpredne_DoubleClick(object o2, EventArgs e2)
        {
            // The vpredne list goes through the same edit, add, delete and hosting sequence, with
            // polozkaCiselnikaType items.
            var dg = new obvaRel.Controls.UserControlDataGridView
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            };
            Action edit = null;
            edit = () =>
            {
                // An empty selection skips the editor entirely.
                if (dataGridViewExVpredne.SelectedRows.Count > 0)
                {
                    var uiX = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.polozkaCiselnikaType)dataGridViewExVpredne.SelectedRows[0].DataBoundItem;
                    UserControlPolozkaCiselnikaType4 ctl = new UserControlPolozkaCiselnikaType4 { Profile = this.Profile, Ctx = this.Ctx };
                    ctl.BindExact(uiX);
                    // The editor dialog's return value is ignored, so closing it with Cancel does
                    // not undo changes made to the bound object.
                    var dg2 = new obvaRel.Controls.FormDialog(ctl) { Text = "vpredne" };
                    dg2.ShowDialog();
                }
            };
            // Double-clicking inside the hosted grid routes to the same edit action as the Edit
            // button.
            dataGridViewExVpredne.DoubleClick += (o, e) =>
            {
                edit();
            };
            dg.ButtonEdit.Click += (o, e) =>
            {
                edit();
            };
            dg.ButtonAdd.Click += (o, e) =>
            {
                UserControlPolozkaCiselnikaType4 ctl = new UserControlPolozkaCiselnikaType4 { Profile = this.Profile, Ctx = this.Ctx };
                // A new item carries this Model in __Parent from the start.
                ctl.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.polozkaCiselnikaType
                {
                    __Parent = this.Model,
                });
                var dg2 = new obvaRel.Controls.FormDialog(ctl) { Text = "vpredne" };
                // Only an OK result adds the item to Model.vpredne. Any other result discards it.
                if (dg2.ShowDialog() == DialogResult.OK)
                    Model.vpredne.Add(ctl.Model);
            };
            dg.ButtonDelete.Click += (o, e) =>
            {
                // The loop removes every selected row, not just the first one.
                foreach (DataGridViewRow s in dataGridViewExVpredne.SelectedRows.Cast<DataGridViewRow>().ToList())
                {
                    dataGridViewExVpredne.Rows.Remove(s);
                }
            };
            dataGridViewExVpredne.Dock = DockStyle.Fill;
            // Adding the grid to PanelDgv takes it out of whatever container held it before.
            dg.PanelDgv.Controls.Add(dataGridViewExVpredne);
            new obvaRel.Controls.FormDialog(dg) { Text = "vpredne" }.ShowDialog();
        }

        /// <summary>
        /// dataGridViewExVpostdg DoubleClick (internal)
        /// </summary>
        /// <param name="o2"></param>
        /// <param name="e2"></param>
        void dataGridViewExVpostdg_DoubleClick(object o2, EventArgs e2)
        {
            // The vpostdg list repeats the pattern for another polozkaCiselnikaType collection,
            // with its own captions.
            var dg = new obvaRel.Controls.UserControlDataGridView
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            };
            Action edit = null;
            edit = () =>
            {
                // The editor opens only when there is a selection.
                if (dataGridViewExVpostdg.SelectedRows.Count > 0)
                {
                    // The cast requires the grid to be bound to polozkaCiselnikaType items.
                    var uiX = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.polozkaCiselnikaType)dataGridViewExVpostdg.SelectedRows[0].DataBoundItem;
                    UserControlPolozkaCiselnikaType4 ctl = new UserControlPolozkaCiselnikaType4 { Profile = this.Profile, Ctx = this.Ctx };
                    ctl.BindExact(uiX);
                    var dg2 = new obvaRel.Controls.FormDialog(ctl) { Text = "vpostdg" };
                    dg2.ShowDialog();
                }
            };
            dataGridViewExVpostdg.DoubleClick += (o, e) =>
            {
                edit();
            };
            dg.ButtonEdit.Click += (o, e) =>
            {
                edit();
            };
            dg.ButtonAdd.Click += (o, e) =>
            {
                // Every Add click starts from a fresh editor and a fresh item.
                UserControlPolozkaCiselnikaType4 ctl = new UserControlPolozkaCiselnikaType4 { Profile = this.Profile, Ctx = this.Ctx };
                ctl.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.polozkaCiselnikaType
                {
                    __Parent = this.Model,
                });
                var dg2 = new obvaRel.Controls.FormDialog(ctl) { Text = "vpostdg" };
                // On OK the edited item, taken from ctl.Model, is appended to Model.vpostdg.
                if (dg2.ShowDialog() == DialogResult.OK)
                    Model.vpostdg.Add(ctl.Model);
            };
            dg.ButtonDelete.Click += (o, e) =>
            {
                // Iterating over a copied list keeps removals from altering the collection being
                // walked.
                foreach (DataGridViewRow s in dataGridViewExVpostdg.SelectedRows.Cast<DataGridViewRow>().ToList())
                {
                    dataGridViewExVpostdg.Rows.Remove(s);
                }
            };
            dataGridViewExVpostdg.Dock = DockStyle.Fill;
            // The grid stays hosted in the panel of the list editor after this method returns.
            dg.PanelDgv.Controls.Add(dataGridViewExVpostdg);
            new obvaRel.Controls.FormDialog(dg) { Text = "vpostdg" }.ShowDialog();
        }

        /// <summary>
        /// dataGridViewExVvyspost DoubleClick (internal)
        /// </summary>
        /// <param name="o2"></param>
        /// <param name="e2"></param>
        void dataGridViewExVvyspost_DoubleClick(object o2, EventArgs e2)
        {
            // The vvyspost list follows the same flow, and its dialogs are captioned "vvyspost".
            var dg = new obvaRel.Controls.UserControlDataGridView
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            };
            Action edit = null;
            edit = () =>
            {
                // When no rows are selected, Edit has no effect.
                if (dataGridViewExVvyspost.SelectedRows.Count > 0)
                {
                    // With a multi-row selection, only the first entry is edited.
                    var uiX = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.polozkaCiselnikaType)dataGridViewExVvyspost.SelectedRows[0].DataBoundItem;
                    UserControlPolozkaCiselnikaType4 ctl = new UserControlPolozkaCiselnikaType4 { Profile = this.Profile, Ctx = this.Ctx };
                    ctl.BindExact(uiX);
                    var dg2 = new obvaRel.Controls.FormDialog(ctl) { Text = "vvyspost" };
                    dg2.ShowDialog();
                }
            };
            dataGridViewExVvyspost.DoubleClick += (o, e) =>
            {
                edit();
            };
            dg.ButtonEdit.Click += (o, e) =>
            {
                edit();
            };
            dg.ButtonAdd.Click += (o, e) =>
            {
                // The editor shares this control's Profile and Ctx.
                UserControlPolozkaCiselnikaType4 ctl = new UserControlPolozkaCiselnikaType4 { Profile = this.Profile, Ctx = this.Ctx };
                ctl.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.polozkaCiselnikaType
                {
                    __Parent = this.Model,
                });
                var dg2 = new obvaRel.Controls.FormDialog(ctl) { Text = "vvyspost" };
                // The item reaches Model.vvyspost only after an OK close.
                if (dg2.ShowDialog() == DialogResult.OK)
                    Model.vvyspost.Add(ctl.Model);
            };
            dg.ButtonDelete.Click += (o, e) =>
            {
                // Each selected grid row is removed. The matching model list follows only through
                // the grid's binding.
                foreach (DataGridViewRow s in dataGridViewExVvyspost.SelectedRows.Cast<DataGridViewRow>().ToList())
                {
                    dataGridViewExVvyspost.Rows.Remove(s);
                }
            };
            // Fill lets the grid use the full panel area inside the list editor.
            dataGridViewExVvyspost.Dock = DockStyle.Fill;
            dg.PanelDgv.Controls.Add(dataGridViewExVvyspost);
            new obvaRel.Controls.FormDialog(dg) { Text = "vvyspost" }.ShowDialog();
        }

        /// <summary>
        /// dataGridViewExNrvvr DoubleClick (internal)
        /// </summary>
        /// <param name="o2"></param>
        /// <param name="e2"></param>
        void dataGridViewExNrvvr_DoubleClick(object o2, EventArgs e2)
        {
            // Unlike the other lists, nrvvr holds nrvvrType items and is edited with
            // UserControlNrvvrType. The edit, add, delete and hosting flow is otherwise unchanged.
            var dg = new obvaRel.Controls.UserControlDataGridView
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
            };
            Action edit = null;
            edit = () =>
            {
                if (dataGridViewExNrvvr.SelectedRows.Count > 0)
                {
                    // The cast targets nrvvrType here, so the rows of this grid must be bound to
                    // that type.
                    var uiX = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvvrType)dataGridViewExNrvvr.SelectedRows[0].DataBoundItem;
                    // A UserControlNrvvrType editor is used for nrvvr items, and it also gets this
                    // control's Profile and Ctx.
                    UserControlNrvvrType ctl = new UserControlNrvvrType { Profile = this.Profile, Ctx = this.Ctx };
                    ctl.BindExact(uiX);
                    var dg2 = new obvaRel.Controls.FormDialog(ctl) { Text = "nrvvr" };
                    dg2.ShowDialog();
                }
            };
            dataGridViewExNrvvr.DoubleClick += (o, e) =>
            {
                edit();
            };
            dg.ButtonEdit.Click += (o, e) =>
            {
                edit();
            };
            dg.ButtonAdd.Click += (o, e) =>
            {
                // Each Add click creates a new nrvvr editor.
                UserControlNrvvrType ctl = new UserControlNrvvrType { Profile = this.Profile, Ctx = this.Ctx };
                // The new nrvvrType gets this Model as __Parent before it is shown for editing.
                ctl.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvvrType
                {
                    __Parent = this.Model,
                });
                var dg2 = new obvaRel.Controls.FormDialog(ctl) { Text = "nrvvr" };
                // Only on OK is the new record appended to Model.nrvvr.
                if (dg2.ShowDialog() == DialogResult.OK)
                    Model.nrvvr.Add(ctl.Model);
            };
            dg.ButtonDelete.Click += (o, e) =>
            {
                // A snapshot of the selected rows is taken before any row is removed.
                foreach (DataGridViewRow s in dataGridViewExNrvvr.SelectedRows.Cast<DataGridViewRow>().ToList())
                {
                    dataGridViewExNrvvr.Rows.Remove(s);
                }
            };
            // Fill makes the grid occupy PanelDgv while the dialog is open.
            dataGridViewExNrvvr.Dock = DockStyle.Fill;
            dg.PanelDgv.Controls.Add(dataGridViewExNrvvr);
            // The modal dialog runs until the user closes it, and then the method returns.
            new obvaRel.Controls.FormDialog(dg) { Text = "nrvvr" }.ShowDialog();
        }

    }
}
