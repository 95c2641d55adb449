/*
 * Opens a modal dialog around the VETA grid so the user can edit, add or delete items of the bound
 * model's VETA list. The grid instance belongs to this control and is moved into a host panel for
 * the dialog's lifetime. Edit and Add each open a further modal dialog holding an item editor that
 * shares this control's Profile and Ctx.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Controls;
using Dasta4;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;
using System.Xml.Linq;
using System.Data;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Dasta4
{
    public partial class UserControl_lmszmmnType : UserControlBaseWithCtx<Ctx>
    {
        //============================================================================================
        void linkLabelEx_Click(object o2, EventArgs e2)
        {
            // A fresh host is built on every link click, so its button handlers live only as long
            // as this dialog.
            var UserControlDataGridViewLmszmmnVeta = new UserControlDataGridView()
            {
                Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom
            };

            // Edit works only on the first selected row and binds the editor to that same item
            // object; the dialog result is not checked.
            Action edit = () => {
                if (dataGridViewExVETA.SelectedRows.Count > 0)
                {
                    var item = (lmszmmnVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                    var edit_dialog = new UserControlLmszmmnVetaType() { Profile = Profile, Ctx = Ctx };
                    edit_dialog.BindExact(item);
                    var dg = new FormDialog(edit_dialog) { Text = "VETA" };
                    dg.ShowDialog();
                }
            };
            // Kept in a variable so it can be removed below; otherwise every link click would
            // stack another handler on the grid and one double-click would open several editors.
            EventHandler doubleClickHandler = (o, e) =>  edit();
            dataGridViewExVETA.DoubleClick += doubleClickHandler;

            UserControlDataGridViewLmszmmnVeta.ButtonEdit.Click += (o, e) => edit();
            UserControlDataGridViewLmszmmnVeta.ButtonAdd.Click += (o, e) =>
            {
                var edit_dialog = new UserControlLmszmmnVetaType() { Profile = Profile, Ctx = Ctx };
                // The new item is given the current Model as __Parent and joins VETA only when the
                // dialog returns OK, so Cancel discards it.
                edit_dialog.BindExact(new lmszmmnVetaType() { __Parent = Model });
                var dg = new FormDialog(edit_dialog) { Text = "VETA" };
                if (dg.ShowDialog() == DialogResult.OK)  Model.VETA.Add(edit_dialog.Model);
            };
            UserControlDataGridViewLmszmmnVeta.ButtonDelete.Click += (o, e) => {
                foreach (DataGridViewRow dgvr in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                {
                    dataGridViewExVETA.Rows.Remove(dgvr);
                }
            };

            dataGridViewExVETA.Dock = DockStyle.Fill;
            // A control has one parent, so adding the grid to the panel takes it from wherever it
            // sat before.
            UserControlDataGridViewLmszmmnVeta.PanelDgv.Controls.Add(dataGridViewExVETA);
            // ShowDialog blocks until the dialog closes, so the detach below runs only after
            // editing ends.
            new FormDialog(UserControlDataGridViewLmszmmnVeta) { Text = "VETA" }.ShowDialog();
            dataGridViewExVETA.DoubleClick -= doubleClickHandler;
        }

    }
}
