/*
 * Adds to UserControlVrkType a text summary of its child controls, click handlers that open modal
 * FormDialog editors for nested parts of Model, and handlers that keep optional Model fields in
 * step with their checkboxes. The list handlers come in two kinds. Grid-based ones borrow one of
 * this control's own DataGridView fields and place it in a temporary UserControlDataGridView host.
 * List-box ones bind a Model list directly to a new ListBox. Every child editor gets this
 * control's Profile and Ctx before BindExact is called. Each optional field follows one rule:
 * checked means the Model field holds the control's value, and unchecked means null.
 */
#pragma warning disable 1591

namespace Dasta4
{
    using System;
    
    
    public partial class UserControlVrkType
    {        
        /// <summary>
        /// Builds a one-line summary from every child control and column of this editor. It
        /// collects their string forms and drops the empty ones, so controls whose ToString yields
        /// nothing leave no stray separators.
        /// </summary>
        public override string ToString()
        {
            // string.Concat with one object argument returns an empty string for null and the
            // object's ToString text otherwise. A control field that is still null therefore adds
            // an empty entry here instead of throwing.
            var e = new string[] { 
                string.Concat(components), 
                string.Concat(checkBox_linkLabelExNazvy), 
                string.Concat(linkLabelExNazvy), 
                string.Concat(labelNazvyError), 
                string.Concat(linkLabelEx), 
                string.Concat(dataGridViewTextBoxColumnLopokAny), 
                string.Concat(dataGridViewTextBoxColumnObj_mv_kod), 
                string.Concat(dataGridViewTextBoxColumnObj_mv_text), 
                string.Concat(dataGridViewTextBoxColumnUpresneni), 
                string.Concat(dataGridViewExLopok), 
                string.Concat(linkLabelEx2), 
                string.Concat(linkLabelEx3), 
                string.Concat(dataGridViewTextBoxColumnXs_date), 
                string.Concat(dataGridViewTextBoxColumnDsComm_dateHourMin), 
                string.Concat(dataGridViewTextBoxColumnXs_dateTime), 
                string.Concat(dataGridViewTextBoxColumnXs_gYearMonth), 
                string.Concat(dataGridViewTextBoxColumnXs_gYear), 
                string.Concat(dataGridViewTextBoxColumnFormat), 
                string.Concat(dataGridViewExTtd), 
                string.Concat(linkLabelEx4), 
                string.Concat(linkLabelEx5), 
                string.Concat(dataGridViewTextBoxColumnMultiplex), 
                string.Concat(dataGridViewTextBoxColumnAntigen), 
                string.Concat(dataGridViewTextBoxColumnKvantita), 
                string.Concat(dataGridViewTextBoxColumnVrav), 
                string.Concat(dataGridViewTextBoxColumnVrac), 
                string.Concat(dataGridViewTextBoxColumnDourceni), 
                string.Concat(dataGridViewTextBoxColumnVrmahn), 
                string.Concat(dataGridViewTextBoxColumnVrmlpn), 
                string.Concat(dataGridViewTextBoxColumnVrmzhl), 
                string.Concat(dataGridViewTextBoxColumnAutor), 
                string.Concat(dataGridViewTextBoxColumnVrkpaAny), 
                string.Concat(dataGridViewTextBoxColumnAgens_kod), 
                string.Concat(dataGridViewTextBoxColumnAgens_text), 
                string.Concat(dataGridViewTextBoxColumnAgens_snmd_k), 
                string.Concat(dataGridViewTextBoxColumnDalsi_vys), 
                string.Concat(dataGridViewTextBoxColumnPritomnost), 
                string.Concat(dataGridViewTextBoxColumnV_mikro), 
                string.Concat(dataGridViewTextBoxColumnV_kultiv), 
                string.Concat(dataGridViewTextBoxColumnV_pcr), 
                string.Concat(dataGridViewTextBoxColumnV_seq), 
                string.Concat(dataGridViewTextBoxColumnV_antig), 
                string.Concat(dataGridViewTextBoxColumnDruh_veliciny), 
                string.Concat(dataGridViewTextBoxColumnJednotka), 
                string.Concat(dataGridViewTextBoxColumnSez), 
                string.Concat(dataGridViewExVrkpa), 
                string.Concat(checkBox_textBoxVrmahn), 
                string.Concat(textBoxVrmahn), 
                string.Concat(labelVrmahnError), 
                string.Concat(checkBox_textBoxVrmlpn), 
                string.Concat(textBoxVrmlpn), 
                string.Concat(labelVrmlpnError), 
                string.Concat(checkBox_textBoxVrmzhl), 
                string.Concat(textBoxVrmzhl), 
                string.Concat(labelVrmzhlError), 
                string.Concat(linkLabelEx6), 
                string.Concat(dataGridViewTextBoxColumnId_zp), 
                string.Concat(dataGridViewTextBoxColumnId_autor), 
                string.Concat(dataGridViewTextBoxColumnOdbornost), 
                string.Concat(dataGridViewTextBoxColumnId_clk), 
                string.Concat(dataGridViewTextBoxColumnRole_klic), 
                string.Concat(dataGridViewTextBoxColumnRole_text), 
                string.Concat(dataGridViewTextBoxColumnValue), 
                string.Concat(dataGridViewExAutor), 
                string.Concat(checkBox_linkLabelExVrkAny), 
                string.Concat(linkLabelExVrkAny), 
                string.Concat(labelVrkAnyError), 
                string.Concat(checkBox_comboBoxTypedSystspec_kod), 
                string.Concat(comboBoxTypedSystspec_kod), 
                string.Concat(linkLabelSystspec_kod_RefResolver), 
                string.Concat(linkLabelSystspec_kod_RefResolver2), 
                string.Concat(labelSystspec_kodError), 
                string.Concat(checkBox_textBoxSpec_text), 
                string.Concat(textBoxSpec_text), 
                string.Concat(labelSpec_textError), 
                string.Concat(checkBox_textBoxSubspec_text), 
                string.Concat(textBoxSubspec_text), 
                string.Concat(labelSubspec_textError), 
                string.Concat(checkBox_comboBoxTypedZiskmat_kod), 
                string.Concat(comboBoxTypedZiskmat_kod), 
                string.Concat(linkLabelZiskmat_kod_RefResolver), 
                string.Concat(linkLabelZiskmat_kod_RefResolver2), 
                string.Concat(labelZiskmat_kodError), 
                string.Concat(checkBox_textBoxZiskmat_text), 
                string.Concat(textBoxZiskmat_text), 
                string.Concat(labelZiskmat_textError), 
                string.Concat(checkBox_textBoxLokal_mo), 
                string.Concat(textBoxLokal_mo), 
                string.Concat(labelLokal_moError), 
                string.Concat(checkBox_comboBoxTypedStav_mat), 
                string.Concat(comboBoxTypedStav_mat), 
                string.Concat(linkLabelStav_mat_RefResolver), 
                string.Concat(linkLabelStav_mat_RefResolver2), 
                string.Concat(labelStav_matError), 
                string.Concat(label_comboBoxTypedStav_zprac), 
                string.Concat(comboBoxTypedStav_zprac), 
                string.Concat(linkLabelStav_zprac_RefResolver), 
                string.Concat(linkLabelStav_zprac_RefResolver2), 
                string.Concat(labelStav_zpracError), 
                string.Concat(checkBox_textBoxInfo_s), 
                string.Concat(textBoxInfo_s), 
                string.Concat(labelInfo_sError), 
                string.Concat(checkBox_textBoxSez), 
                string.Concat(textBoxSez), 
                string.Concat(labelSezError) };
            // Only non-empty entries reach the join, and ", " is the separator. For example, if
            // just two entries yield "A" and "B", the result is "A, B". If every entry is empty,
            // Join receives an empty sequence.
            return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(e, o => o != ""), ", ");
        }

        /// <summary>
        /// Opens the nazvy sub-object in its own editor. The unchecked state of
        /// checkBox_linkLabelExNazvy sets Model.nazvy to null, and this method then does nothing.
        /// </summary>
        private void LinkLabelExNazvyClick(object sender, System.EventArgs args)
        {
            if (Model.nazvy == null) return;
            // Profile and Ctx are set in the initializer, so they are in place before BindExact
            // runs.
            var uc = new UserControlNazvyType() { Profile = Profile, Ctx = Ctx };
            uc.BindExact(Model.nazvy);
            // The dialog result is not used; UserControlNazvyType is bound to the Model.nazvy
            // object itself, not to a new instance.
            var resultDialog = new obvaRel.Controls.FormDialog(uc){ Text="nadpisy pro tvorbu nálezů" }.ShowDialog();
        }

        /// <summary>
        /// Edits Model.lopok through dataGridViewExLopok, a grid field of this control. For the
        /// length of one modal dialog, the grid is re-parented into a UserControlDataGridView host
        /// that supplies the Add, Edit and Delete buttons.
        /// </summary>
        private void LinkLabelLopokClick(object sender, System.EventArgs args)
        {
            var uc = new obvaRel.Controls.UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
            // Shared by double-click and the Edit button. It acts on the first selected row only
            // and does nothing when no row is selected.
            System.Action edit = () =>
            {
                if (dataGridViewExLopok.SelectedRows.Count > 0)
                {
                    // DataBoundItem is the lopokType object behind the row, not a copy. The
                    // sub-editor is therefore bound to the object the grid shows, and no
                    // write-back step follows the dialog.
                    var item = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType)dataGridViewExLopok.SelectedRows[0].DataBoundItem;
                    var uc2 = new UserControlLopokType() { Profile = Profile, Ctx = Ctx };
                    uc2.BindExact(item);
                    var resultDialog = new obvaRel.Controls.FormDialog(uc2){ Text="specifikace objednávky vyšetření" }.ShowDialog();
                }
            };
            // The handler is kept in a variable so that the exact same delegate can be detached
            // after the dialog. The grid outlives this call, so an anonymous handler that was
            // never removed would add one more edit call per later click.
            var doubleClick = new System.EventHandler((o, e) => edit());
            dataGridViewExLopok.DoubleClick += doubleClick;
            // The button handlers belong to the freshly created host, which is dropped with the
            // dialog, so they need no detaching.
            uc.ButtonEdit.Click += new System.EventHandler((o, e) => edit());
            uc.ButtonAdd.Click += new System.EventHandler((o, e) =>
            {
                // __Parent is set to Model before binding, so the new lopokType already points at
                // its owner while it is being edited.
                var item = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType() { __Parent=Model };
                var uc2 = new UserControlLopokType() { Profile = Profile, Ctx = Ctx };
                uc2.BindExact(item);
                var resultDialog = new obvaRel.Controls.FormDialog(uc2){ Text="specifikace objednávky vyšetření" }.ShowDialog();
                // Only an OK result adds the item. Cancelling leaves Model.lopok unchanged, and
                // the new object is discarded.
                if (resultDialog == System.Windows.Forms.DialogResult.OK) // access dialog result
                    Model.lopok.Add(uc2.Model);
            });
            // Removes every selected row from the grid's Rows collection. The cast is needed
            // because SelectedRows is a non-generic collection.
            uc.ButtonDelete.Click += new System.EventHandler((o, e) =>
            {
                foreach (var row in System.Linq.Enumerable.Cast<System.Windows.Forms.DataGridViewRow>(dataGridViewExLopok.SelectedRows))
                    dataGridViewExLopok.Rows.Remove(row);
            });
            dataGridViewExLopok.Dock = System.Windows.Forms.DockStyle.Fill;
            // Adding the grid to PanelDgv makes PanelDgv its parent in WinForms, so the grid
            // leaves its previous container. Dock Fill, set just before, lets it fill the panel.
            uc.PanelDgv.Controls.Add(dataGridViewExLopok);
            // ShowDialog blocks until the host dialog closes. The detach on the next line
            // therefore runs only after all editing is done.
            new obvaRel.Controls.FormDialog(uc){ Text="specifikace objednávky vyšetření" }.ShowDialog();
            dataGridViewExLopok.DoubleClick -= doubleClick;
        }

        /// <summary>
        /// Edits the Model.vrmp list in a ListBox bound straight to that list. Each entry is edited
        /// through a VrmpWrapper, so a single list element can go through the same
        /// UserControl/BindExact path as whole objects.
        /// </summary>
        private void LinkLabelVrmpClick(object sender, System.EventArgs args)
        {
            var uc = new obvaRel.Controls.UserControlListBox() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
            var lb = uc.ListBox;
            lb.DataSource = Model.vrmp;
            System.Action edit = () =>
            {
                // SelectedIndex is -1 when nothing is selected, and edit then returns at once.
                if (lb.SelectedIndex < 0) return;
                var uc2 = new UserControlVrmpWrapper() { Profile = Profile, Ctx = Ctx };
                // The wrapper holds the element at the selected index. The dialog edits the
                // wrapper's vrmp field rather than the list slot itself.
                var item = new VrmpWrapper() { __Parent=Model, vrmp=System.Linq.Enumerable.ElementAt(Model.vrmp, lb.SelectedIndex) };
                uc2.BindExact(item);
                // The write-back to the same index is needed because changes land in item.vrmp,
                // not in Model.vrmp. On any result other than OK, the list keeps its old element.
                if (new obvaRel.Controls.FormDialog(uc2){ Text="vrmp" }.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    Model.vrmp[lb.SelectedIndex] = item.vrmp;
            };
            // lb belongs to the new host control, so this handler, unlike the grid ones, needs no
            // detaching.
            lb.DoubleClick += new System.EventHandler((o, e) => edit());
            uc.ButtonEdit.Click += new System.EventHandler((o, e) => edit());
            uc.ButtonAdd.Click += new System.EventHandler((o, e) =>
            {
                var uc2 = new UserControlVrmpWrapper() { Profile = Profile, Ctx = Ctx };
                // The wrapper starts with only __Parent set, and the dialog supplies vrmp. After
                // OK, whatever value item.vrmp holds is appended.
                var item = new VrmpWrapper() { __Parent=Model };
                uc2.BindExact(item);
                var resultDialog = new obvaRel.Controls.FormDialog(uc2){ Text="vrmp" }.ShowDialog();
                if (resultDialog == System.Windows.Forms.DialogResult.OK) // access dialog result
                    Model.vrmp.Add(item.vrmp);
            });
            uc.ButtonDelete.Click += new System.EventHandler((o, e) =>
            {
                // Removal is by index from Model.vrmp itself. The guard skips the call when
                // nothing is selected, because RemoveAt(-1) would throw.
                if (lb.SelectedIndex >= 0)
                    Model.vrmp.RemoveAt(lb.SelectedIndex);
            });
            var resultDialogList = new obvaRel.Controls.FormDialog(uc){ Text="vrmp" }.ShowDialog();
        }

        /// <summary>
        /// Follows the same borrowed-grid pattern as the lopok handler, this time for Model.ttd
        /// items of type dat_xxType shown in dataGridViewExTtd.
        /// </summary>
        private void LinkLabelTtdClick(object sender, System.EventArgs args)
        {
            var uc = new obvaRel.Controls.UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
            System.Action edit = () =>
            {
                // Only the first selected row is edited. The sub-editor is bound to that row's
                // dat_xxType object itself.
                if (dataGridViewExTtd.SelectedRows.Count > 0)
                {
                    var item = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType)dataGridViewExTtd.SelectedRows[0].DataBoundItem;
                    var uc2 = new UserControlDat_xxType() { Profile = Profile, Ctx = Ctx };
                    uc2.BindExact(item);
                    var resultDialog = new obvaRel.Controls.FormDialog(uc2){ Text="čas detekce při použití automatického systému (time to detection)" }.ShowDialog();
                }
            };
            // The double-click handler is attached for the duration of the modal dialog only and
            // is removed on the final line.
            var doubleClick = new System.EventHandler((o, e) => edit());
            dataGridViewExTtd.DoubleClick += doubleClick;
            uc.ButtonEdit.Click += new System.EventHandler((o, e) => edit());
            uc.ButtonAdd.Click += new System.EventHandler((o, e) =>
            {
                // The new dat_xxType gets Model as __Parent. It is added to Model.ttd, taken from
                // uc2.Model, only when the dialog returns OK.
                var item = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType() { __Parent=Model };
                var uc2 = new UserControlDat_xxType() { Profile = Profile, Ctx = Ctx };
                uc2.BindExact(item);
                var resultDialog = new obvaRel.Controls.FormDialog(uc2){ Text="čas detekce při použití automatického systému (time to detection)" }.ShowDialog();
                if (resultDialog == System.Windows.Forms.DialogResult.OK) // access dialog result
                    Model.ttd.Add(uc2.Model);
            });
            uc.ButtonDelete.Click += new System.EventHandler((o, e) =>
            {
                // The deletion works on grid rows, not on Model.ttd by index.
                foreach (var row in System.Linq.Enumerable.Cast<System.Windows.Forms.DataGridViewRow>(dataGridViewExTtd.SelectedRows))
                    dataGridViewExTtd.Rows.Remove(row);
            });
            dataGridViewExTtd.Dock = System.Windows.Forms.DockStyle.Fill;
            uc.PanelDgv.Controls.Add(dataGridViewExTtd);
            new obvaRel.Controls.FormDialog(uc){ Text="čas detekce při použití automatického systému (time to detection)" }.ShowDialog();
            // This detach must stay after ShowDialog. Detaching earlier would disable double-click
            // editing while the dialog is open.
            dataGridViewExTtd.DoubleClick -= doubleClick;
        }

        /// <summary>
        /// Follows the same list-box pattern as the vrmp handler for Model.vrmmn, using
        /// VrmmnWrapper as the editable holder for one element.
        /// </summary>
        private void LinkLabelVrmmnClick(object sender, System.EventArgs args)
        {
            var uc = new obvaRel.Controls.UserControlListBox() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
            var lb = uc.ListBox;
            lb.DataSource = Model.vrmmn;
            System.Action edit = () =>
            {
                // An index of -1 means no selection, so nothing is edited.
                if (lb.SelectedIndex < 0) return;
                var uc2 = new UserControlVrmmnWrapper() { Profile = Profile, Ctx = Ctx };
                var item = new VrmmnWrapper() { __Parent=Model, vrmmn=System.Linq.Enumerable.ElementAt(Model.vrmmn, lb.SelectedIndex) };
                uc2.BindExact(item);
                // On OK the edited value is written back to the same position. Otherwise the list
                // element stays as it was.
                if (new obvaRel.Controls.FormDialog(uc2){ Text="vrmmn" }.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    Model.vrmmn[lb.SelectedIndex] = item.vrmmn;
            };
            lb.DoubleClick += new System.EventHandler((o, e) => edit());
            uc.ButtonEdit.Click += new System.EventHandler((o, e) => edit());
            uc.ButtonAdd.Click += new System.EventHandler((o, e) =>
            {
                var uc2 = new UserControlVrmmnWrapper() { Profile = Profile, Ctx = Ctx };
                // The added element is item.vrmmn as left by the dialog, and it is appended only
                // after OK.
                var item = new VrmmnWrapper() { __Parent=Model };
                uc2.BindExact(item);
                var resultDialog = new obvaRel.Controls.FormDialog(uc2){ Text="vrmmn" }.ShowDialog();
                if (resultDialog == System.Windows.Forms.DialogResult.OK) // access dialog result
                    Model.vrmmn.Add(item.vrmmn);
            });
            uc.ButtonDelete.Click += new System.EventHandler((o, e) =>
            {
                // Deletes by the current index straight from Model.vrmmn, and only when an entry
                // is selected.
                if (lb.SelectedIndex >= 0)
                    Model.vrmmn.RemoveAt(lb.SelectedIndex);
            });
            new obvaRel.Controls.FormDialog(uc){ Text="vrmmn" }.ShowDialog();
        }

        /// <summary>
        /// Follows the borrowed-grid pattern for Model.vrkpa, using dataGridViewExVrkpa and
        /// vrkpaType items edited in UserControlVrkpaType.
        /// </summary>
        private void LinkLabelVrkpaClick(object sender, System.EventArgs args)
        {
            var uc = new obvaRel.Controls.UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
            System.Action edit = () =>
            {
                if (dataGridViewExVrkpa.SelectedRows.Count > 0)
                {
                    // The selected row's vrkpaType object is edited in place, and no dialog result
                    // is checked.
                    var item = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType)dataGridViewExVrkpa.SelectedRows[0].DataBoundItem;
                    var uc2 = new UserControlVrkpaType() { Profile = Profile, Ctx = Ctx };
                    uc2.BindExact(item);
                    var resultDialog = new obvaRel.Controls.FormDialog(uc2){ Text="přítomné agens" }.ShowDialog();
                }
            };
            // The handler is detached after the dialog closes, so repeated clicks on the link do
            // not pile up edit calls.
            var doubleClick = new System.EventHandler((o, e) => edit());
            dataGridViewExVrkpa.DoubleClick += doubleClick;
            uc.ButtonEdit.Click += new System.EventHandler((o, e) => edit());
            uc.ButtonAdd.Click += new System.EventHandler((o, e) =>
            {
                // The new vrkpaType gets Model as its parent. It is added to Model.vrkpa only on
                // OK.
                var item = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType() { __Parent=Model };
                var uc2 = new UserControlVrkpaType() { Profile = Profile, Ctx = Ctx };
                uc2.BindExact(item);
                var resultDialog = new obvaRel.Controls.FormDialog(uc2){ Text="přítomné agens" }.ShowDialog();
                if (resultDialog == System.Windows.Forms.DialogResult.OK) // access dialog result
                    Model.vrkpa.Add(uc2.Model);
            });
            uc.ButtonDelete.Click += new System.EventHandler((o, e) =>
            {
                foreach (var row in System.Linq.Enumerable.Cast<System.Windows.Forms.DataGridViewRow>(dataGridViewExVrkpa.SelectedRows))
                    dataGridViewExVrkpa.Rows.Remove(row);
            });
            dataGridViewExVrkpa.Dock = System.Windows.Forms.DockStyle.Fill;
            uc.PanelDgv.Controls.Add(dataGridViewExVrkpa);
            new obvaRel.Controls.FormDialog(uc){ Text="přítomné agens" }.ShowDialog();
            dataGridViewExVrkpa.DoubleClick -= doubleClick;
        }

        /// <summary>
        /// Follows the borrowed-grid pattern for Model.autor, using dataGridViewExAutor and
        /// autorType items edited in UserControlAutorType.
        /// </summary>
        private void LinkLabelAutorClick(object sender, System.EventArgs args)
        {
            var uc = new obvaRel.Controls.UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
            System.Action edit = () =>
            {
                if (dataGridViewExAutor.SelectedRows.Count > 0)
                {
                    // The autorType behind the first selected row is passed by reference to the
                    // sub-editor.
                    var item = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)dataGridViewExAutor.SelectedRows[0].DataBoundItem;
                    var uc2 = new UserControlAutorType() { Profile = Profile, Ctx = Ctx };
                    uc2.BindExact(item);
                    var resultDialog = new obvaRel.Controls.FormDialog(uc2){ Text="autor, autorizoval" }.ShowDialog();
                }
            };
            // Kept in a variable so the same delegate can be removed from the long-lived grid
            // after the dialog.
            var doubleClick = new System.EventHandler((o, e) => edit());
            dataGridViewExAutor.DoubleClick += doubleClick;
            uc.ButtonEdit.Click += new System.EventHandler((o, e) => edit());
            uc.ButtonAdd.Click += new System.EventHandler((o, e) =>
            {
                // The new autorType has __Parent set to Model. Only an OK result appends it to
                // Model.autor.
                var item = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType() { __Parent=Model };
                var uc2 = new UserControlAutorType() { Profile = Profile, Ctx = Ctx };
                uc2.BindExact(item);
                var resultDialog = new obvaRel.Controls.FormDialog(uc2){ Text="autor, autorizoval" }.ShowDialog();
                if (resultDialog == System.Windows.Forms.DialogResult.OK) // access dialog result
                    Model.autor.Add(uc2.Model);
            });
            uc.ButtonDelete.Click += new System.EventHandler((o, e) =>
            {
                // Every selected row is removed from the grid, not just the first one.
                foreach (var row in System.Linq.Enumerable.Cast<System.Windows.Forms.DataGridViewRow>(dataGridViewExAutor.SelectedRows))
                    dataGridViewExAutor.Rows.Remove(row);
            });
            dataGridViewExAutor.Dock = System.Windows.Forms.DockStyle.Fill;
            uc.PanelDgv.Controls.Add(dataGridViewExAutor);
            new obvaRel.Controls.FormDialog(uc){ Text="autor, autorizoval" }.ShowDialog();
            // This detach runs after the modal dialog returns and restores the grid's DoubleClick
            // event to its earlier set of handlers.
            dataGridViewExAutor.DoubleClick -= doubleClick;
        }

        /// <summary>
        /// Opens Model.vrkAny in a UserControlAnyType editor. It returns early while the field is
        /// null, as it is after checkBox_linkLabelExVrkAny is unchecked.
        /// </summary>
        private void LinkLabelExVrkAnyClick(object sender, System.EventArgs args)
        {
            if (Model.vrkAny == null) return;
            var uc = new UserControlAnyType() { Profile = Profile, Ctx = Ctx };
            uc.BindExact(Model.vrkAny);
            var resultDialog = new obvaRel.Controls.FormDialog(uc){ Text="firemní blok" }.ShowDialog();
        }

        /// <summary>
        /// The RefResolver handlers show a looked-up record for a code field. Each one returns when
        /// the resolver property is null, and otherwise opens the matching record editor and
        /// ignores its result.
        /// </summary>
        private void LinkLabelSystspec_kod_RefResolverClick(object sender, System.EventArgs args)
        {
            if (Model.systspec_kod_RefResolver == null) return;
            var uc = new UserControlNcmpspmVetaType() { Profile = Profile, Ctx = Ctx };
            uc.BindExact(Model.systspec_kod_RefResolver);
            new obvaRel.Controls.FormDialog(uc){ Text="systém + specifikace - kód" }.ShowDialog();
        }

        private void LinkLabelZiskmat_kod_RefResolverClick(object sender, System.EventArgs args)
        {
            // Same pattern for Model.ziskmat_kod_RefResolver, shown in a
            // UserControlNcmpzzmVetaType.
            if (Model.ziskmat_kod_RefResolver == null) return;
            var uc = new UserControlNcmpzzmVetaType() { Profile = Profile, Ctx = Ctx };
            uc.BindExact(Model.ziskmat_kod_RefResolver);
            new obvaRel.Controls.FormDialog(uc){ Text="způsob získání materiálu (vzorku) - kód" }.ShowDialog();
        }

        private void LinkLabelStav_mat_RefResolverClick(object sender, System.EventArgs args)
        {
            // Same pattern for Model.stav_mat_RefResolver, shown in a UserControlNcmpstmVetaType.
            if (Model.stav_mat_RefResolver == null) return;
            var uc = new UserControlNcmpstmVetaType() { Profile = Profile, Ctx = Ctx };
            uc.BindExact(Model.stav_mat_RefResolver);
            new obvaRel.Controls.FormDialog(uc){ Text="stav mikrobiologického materiálu (vzorku)" }.ShowDialog();
        }

        private void LinkLabelStav_zprac_RefResolverClick(object sender, System.EventArgs args)
        {
            // Same pattern for Model.stav_zprac_RefResolver, shown in a
            // UserControlLmszmmnVetaType.
            if (Model.stav_zprac_RefResolver == null) return;
            var uc = new UserControlLmszmmnVetaType() { Profile = Profile, Ctx = Ctx };
            uc.BindExact(Model.stav_zprac_RefResolver);
            new obvaRel.Controls.FormDialog(uc){ Text="stav zpracování mikrobiologického vzorku" }.ShowDialog();
        }

        /// <summary>
        /// Switches the optional nazvy sub-object on and off. Checking it makes sure Model.nazvy
        /// exists; unchecking sets it to null and hides the link.
        /// </summary>
        private void CheckBox_linkLabelExNazvyCheckedChanged(object sender, System.EventArgs args)
        {
            if (checkBox_linkLabelExNazvy.Checked)
            {
                linkLabelExNazvy.Visible = true;
                // An object already held by Model.nazvy is kept. Otherwise, linkLabelExNazvy.Model
                // is reused when it is not null, so that object comes back before a fresh
                // nazvyType is created. The cast throws if that Model holds some other type.
                if (Model.nazvy == null)
                    Model.nazvy = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType)linkLabelExNazvy.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.nazvyType();
                // The link is bound on every check, including when Model.nazvy already existed.
                linkLabelExNazvy.BindExact(Model.nazvy);
            }
            else
            {
                // Unchecking clears only the Model field, not linkLabelExNazvy.Model, and that
                // retained object is what the null-coalescing branch above can reuse.
                Model.nazvy = null;
                linkLabelExNazvy.Visible = false;
            }
        }

        /// <summary>
        /// TextChanged and KeyDown both route to TextBoxVrmahnChanged, so that method runs on text
        /// edits and also on key presses that leave the text unchanged.
        /// </summary>
        private void TextBoxVrmahnTextChanged(object sender, System.EventArgs args) => TextBoxVrmahnChanged();

        private void TextBoxVrmahnKeyDown(object sender, System.Windows.Forms.KeyEventArgs args) => TextBoxVrmahnChanged();

        private void CheckBox_textBoxVrmahnCheckedChanged(object sender, System.EventArgs args)
        {
            // The chained assignment sets the text box's Enabled and the error label's Visible to
            // the checkbox state in one step.
            labelVrmahnError.Visible = textBoxVrmahn.Enabled = checkBox_textBoxVrmahn.Checked;
            if (checkBox_textBoxVrmahn.Checked)
            {
                // When checked, Model.vrmahn takes whatever the text box holds at that moment,
                // which can be an empty string. Unchecking sets it to null, so an unchecked field
                // is null rather than empty.
                Model.vrmahn = textBoxVrmahn.Text;
                textBoxVrmahn.Select();
            }
            else Model.vrmahn = null;
        }

        /// <summary>
        /// Both events route to TextBoxVrmlpnChanged, as with vrmahn.
        /// </summary>
        private void TextBoxVrmlpnTextChanged(object sender, System.EventArgs args) => TextBoxVrmlpnChanged();

        private void TextBoxVrmlpnKeyDown(object sender, System.Windows.Forms.KeyEventArgs args) => TextBoxVrmlpnChanged();

        private void CheckBox_textBoxVrmlpnCheckedChanged(object sender, System.EventArgs args)
        {
            // Enabled and the error label's visibility follow the checkbox together.
            labelVrmlpnError.Visible = textBoxVrmlpn.Enabled = checkBox_textBoxVrmlpn.Checked;
            if (checkBox_textBoxVrmlpn.Checked)
            {
                // Checking copies the current text into Model.vrmlpn and moves focus to the box.
                // Unchecking sets the field to null.
                Model.vrmlpn = textBoxVrmlpn.Text;
                textBoxVrmlpn.Select();
            }
            else Model.vrmlpn = null;
        }

        /// <summary>
        /// Both events route to TextBoxVrmzhlChanged, as with the other text fields.
        /// </summary>
        private void TextBoxVrmzhlTextChanged(object sender, System.EventArgs args) => TextBoxVrmzhlChanged();

        private void TextBoxVrmzhlKeyDown(object sender, System.Windows.Forms.KeyEventArgs args) => TextBoxVrmzhlChanged();

        private void CheckBox_textBoxVrmzhlCheckedChanged(object sender, System.EventArgs args)
        {
            // Enabled and the error label's visibility follow the checkbox together.
            labelVrmzhlError.Visible = textBoxVrmzhl.Enabled = checkBox_textBoxVrmzhl.Checked;
            if (checkBox_textBoxVrmzhl.Checked)
            {
                // Checking copies the current text into Model.vrmzhl and focuses the box.
                // Unchecking sets the field to null.
                Model.vrmzhl = textBoxVrmzhl.Text;
                textBoxVrmzhl.Select();
            }
            else Model.vrmzhl = null;
        }

        /// <summary>
        /// Works like the nazvy checkbox for Model.vrkAny. An existing object is kept, otherwise
        /// the link's retained Model or a new AnyType is used, and unchecking sets the field to
        /// null.
        /// </summary>
        private void CheckBox_linkLabelExVrkAnyCheckedChanged(object sender, System.EventArgs args)
        {
            if (checkBox_linkLabelExVrkAny.Checked)
            {
                linkLabelExVrkAny.Visible = true;
                // The cast to AnyType throws if linkLabelExVrkAny.Model holds some other type. A
                // null Model leads to a new AnyType.
                if (Model.vrkAny == null)
                    Model.vrkAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExVrkAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                linkLabelExVrkAny.BindExact(Model.vrkAny);
            }
            else
            {
                Model.vrkAny = null;
                linkLabelExVrkAny.Visible = false;
            }
        }

        /// <summary>
        /// Maps a code record to a combo entry, with klic as the stored Value and n55 as the
        /// displayed Text. o must not be null, because its members are read directly.
        /// </summary>
        private static obvaRel.Controls.TextValue ToValueText (Dasta4.Nclp.ncmpspmVetaType o)
            => new obvaRel.Controls.TextValue() { Value=o.klic, Text=o.n55 };

        /// <summary>
        /// SelectedValueChanged and ValueChanged both route to ComboBoxTypedSystspec_kodChanged, so
        /// either kind of change runs the same update.
        /// </summary>
        private void ComboBoxTypedSystspec_kodSelectedValueChanged(object sender, System.EventArgs args) => ComboBoxTypedSystspec_kodChanged();

        private void ComboBoxTypedSystspec_kodValueChanged(object sender, System.EventArgs args) => ComboBoxTypedSystspec_kodChanged();

        private void CheckBox_comboBoxTypedSystspec_kodCheckedChanged(object sender, System.EventArgs args)
        {
            // Unlike the text boxes, which are disabled, the combo box is hidden when unchecked;
            // the error label's visibility follows the checkbox as well.
            labelSystspec_kodError.Visible = comboBoxTypedSystspec_kod.Visible = checkBox_comboBoxTypedSystspec_kod.Checked;
            if (checkBox_comboBoxTypedSystspec_kod.Checked)
            {
                // Checking stores the combo's current Value in Model.systspec_kod, and unchecking
                // sets it to null.
                Model.systspec_kod = comboBoxTypedSystspec_kod.Value;
                comboBoxTypedSystspec_kod.Select();
            }
            else Model.systspec_kod = null;
        }
    }
}
