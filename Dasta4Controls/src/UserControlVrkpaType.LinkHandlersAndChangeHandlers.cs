/*
 * Backs an editor control for one agent-finding record held in `Model`, reacting to clicks,
 * selection and typing in its controls. Link-label handlers open modal `FormDialog` editors on
 * nested objects. Collection handlers either move an existing grid into a list dialog or build a
 * fresh list box, each with Add, Edit and Delete wired to the collection in `Model`. Check-box
 * handlers switch optional fields between null and a value taken from their paired control.
 * Text-box and combo-box events all funnel into one per-field `...Changed` method, so every way of
 * editing a field runs the same update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Numerics;
using obvaRel.Controls;
using obvaRel.Util;
using static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
    public partial class UserControlVrkpaType : UserControlBaseWithCtx<Dasta4.Ctx>
    {
        /// <summary>
        /// Builds a diagnostic string from the string form of every control field, joined by a
        /// comma and space; a control whose string form is empty is left out.
        /// </summary>
        public override string ToString()
        {
            // Concatenating with "" turns a null field into "" instead of throwing, so the `Where`
            // filter drops null controls and empty strings alike.
            var answ = new[]
            {
                components + "", linkLabelEx + "", linkLabelEx2 + "", checkBox_linkLabelExKvantita + "", linkLabelExKvantita + "", labelKvantitaError + "", linkLabelEx3 + "", dataGridViewTextBoxColumnAutor + "", dataGridViewTextBoxColumnVravAny + "", dataGridViewTextBoxColumnVl_kod + "", dataGridViewTextBoxColumnVl_text + "", dataGridViewTextBoxColumnPritomnost + "", dataGridViewTextBoxColumnDodatek + "", dataGridViewExVrav + "", linkLabelEx4 + "", dataGridViewTextBoxColumnKvantita + "", dataGridViewTextBoxColumnBpoint + "", dataGridViewTextBoxColumnBpoint2 + "", dataGridViewTextBoxColumnSdeleni_lab + "", dataGridViewTextBoxColumnAutor2 + "", dataGridViewTextBoxColumnVracAny + "", dataGridViewTextBoxColumnLatka_kod + "", dataGridViewTextBoxColumnLatka_text + "", dataGridViewTextBoxColumnLatka_snmd_k + "", dataGridViewTextBoxColumnLatka_kod_l + "", dataGridViewTextBoxColumnLatka_text_l + "", dataGridViewTextBoxColumnHod_citlivosti + "", dataGridViewExVrac + "", checkBox_textBoxDourceni + "", textBoxDourceni + "", labelDourceniError + "", checkBox_textBoxVrmahn + "", textBoxVrmahn + "", labelVrmahnError + "", checkBox_textBoxVrmlpn + "", textBoxVrmlpn + "", labelVrmlpnError + "", checkBox_textBoxVrmzhl + "", textBoxVrmzhl + "", labelVrmzhlError + "", linkLabelEx5 + "", dataGridViewTextBoxColumnId_zp + "", dataGridViewTextBoxColumnId_autor + "", dataGridViewTextBoxColumnOdbornost + "", dataGridViewTextBoxColumnId_clk + "", dataGridViewTextBoxColumnRole_klic + "", dataGridViewTextBoxColumnRole_text + "", dataGridViewTextBoxColumnValue + "", dataGridViewExAutor + "", checkBox_linkLabelExVrkpaAny + "", linkLabelExVrkpaAny + "", labelVrkpaAnyError + "", label_comboBoxTypedAgens_kod + "", comboBoxTypedAgens_kod + "", linkLabelAgens_kod_RefResolver + "", linkLabelAgens_kod_RefResolver2 + "", labelAgens_kodError + "", label_textBoxAgens_text + "", textBoxAgens_text + "", labelAgens_textError + "", checkBox_textBoxAgens_snmd_k + "", textBoxAgens_snmd_k + "", labelAgens_snmd_kError + "", label_comboBoxTypedDalsi_vys + "", comboBoxTypedDalsi_vys + "", linkLabelDalsi_vys_RefResolver + "", linkLabelDalsi_vys_RefResolver2 + "", labelDalsi_vysError + "", label_comboBoxTypedPritomnost + "", comboBoxTypedPritomnost + "", linkLabelPritomnost_RefResolver + "", linkLabelPritomnost_RefResolver2 + "", labelPritomnostError + "", checkBox_textBoxV_mikro + "", textBoxV_mikro + "", labelV_mikroError + "", checkBox_textBoxV_kultiv + "", textBoxV_kultiv + "", labelV_kultivError + "", checkBox_textBoxV_pcr + "", textBoxV_pcr + "", labelV_pcrError + "", checkBox_textBoxV_seq + "", textBoxV_seq + "", labelV_seqError + "", checkBox_textBoxV_antig + "", textBoxV_antig + "", labelV_antigError + "", checkBox_textBoxDruh_veliciny + "", textBoxDruh_veliciny + "", labelDruh_velicinyError + "", checkBox_textBoxJednotka + "", textBoxJednotka + "", labelJednotkaError + "", checkBox_textBoxSez + "", textBoxSez + "", labelSezError + "", 
            }.Where(o=>o!="");
            return LinqUtil.Join(answ, ", ");
        }

        /// <summary>
        /// Shows the `vrav` collection in a list dialog. The grid itself is moved into the dialog,
        /// and Add, Edit and Delete buttons plus double-click editing are attached only while the
        /// dialog is open.
        /// </summary>
        private void dataGridViewEx1_Edit(object sender, EventArgs e)
        {
            // Edits only the first selected row, even when several are selected. The bound
            // `_vravType` object is handed to the child editor, and the dialog result is not
            // checked.
            var edit = new Action(()=>
            {
                if (dataGridViewExVrav.SelectedRows.Count > 0)
                {
                    var item = (_vravType) dataGridViewExVrav.SelectedRows[0].DataBoundItem;
                    var c = new Dasta4.UserControl_vravType {Profile = Profile, Ctx = Ctx};
                    c.BindExact(item);

                    var dg = new FormDialog(c) { Text = "sdělení průkazu testované vlastnosti agens" };
                    dg.ShowDialog();
                }
            });
            
            var lb = dataGridViewExVrav;
            // The handler is kept in a variable so the same delegate can be removed after the
            // dialog closes. Each call creates a new lambda, so without the removal every opening
            // would add another subscriber and one double-click would open several editors.
            EventHandler onDoubleClick = (s,ev)=>{edit();};
            lb.DoubleClick += onDoubleClick;
            
            var dlg = new UserControlDataGridView()
            {
                Anchor = AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right
            };
            dlg.ButtonEdit.Click += delegate { edit(); };

            dlg.ButtonAdd.Click += delegate
            {
                var c = new Dasta4.UserControl_vravType {Profile = Profile, Ctx = Ctx};
                // A new item gets `__Parent = Model` before editing but joins `Model.vrav` only
                // when the dialog returns OK, so Cancel discards it.
                c.BindExact(new _vravType{__Parent = Model});
                var dg = new FormDialog(c) { Text = "sdělení průkazu testované vlastnosti agens" };
                if(dg.ShowDialog() == DialogResult.OK)
                    Model.vrav.Add(c.Model);                
            };
            dlg.ButtonDelete.Click += delegate
            {
                // `ToArray` snapshots the selection first, because removing rows changes
                // `SelectedRows` and enumerating it live would be disturbed mid-loop.
                foreach (var selRow in dataGridViewExVrav.SelectedRows.Cast<DataGridViewRow>().ToArray())
                {
                    dataGridViewExVrav.Rows.Remove(selRow);
                }
            };

            // A WinForms control has a single parent, so adding the grid to `PanelDgv` takes it
            // out of its current container. Fill docking makes it occupy the dialog's panel.
            dataGridViewExVrav.Dock = DockStyle.Fill;
            dlg.PanelDgv.Controls.Add(dataGridViewExVrav);
            
            // `ShowDialog` blocks until the list dialog closes, so the unsubscribe on the next
            // line runs only after all editing is done.
            new FormDialog(dlg) {Text = "sdělení průkazu testované vlastnosti agens"}.ShowDialog();
            lb.DoubleClick -= onDoubleClick;
        }


        /// <summary>
        /// Same pattern as the `vrav` handler above, applied to the `vrac` collection, its grid and
        /// `UserControl_vracType`.
        /// </summary>
        private void dataGridViewEx1_Edit_1(object sender, EventArgs e)
        {
            var edit = new Action(()=>
            {
                if (dataGridViewExVrac.SelectedRows.Count > 0)
                {
                    var item = (_vracType) dataGridViewExVrac.SelectedRows[0].DataBoundItem;
                    var c = new Dasta4.UserControl_vracType {Profile = Profile, Ctx = Ctx};
                    c.BindExact(item);

                    var dg = new FormDialog(c) { Text = "sdělení vyšetření citlivosti na antimikrobiální látku" };
                    dg.ShowDialog();
                }
            });
            
            var lb = dataGridViewExVrac;
            // Stored for removal after the dialog closes, for the same reason as in the `vrav`
            // handler.
            EventHandler onDoubleClick = (s,ev)=>{edit();};
            lb.DoubleClick += onDoubleClick;
            
            var dlg = new UserControlDataGridView()
            {
                Anchor = AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right
            };
            dlg.ButtonEdit.Click += delegate { edit(); };

            dlg.ButtonAdd.Click += delegate
            {
                var c = new Dasta4.UserControl_vracType {Profile = Profile, Ctx = Ctx};
                // The new `_vracType` is parented to `Model` up front and added to `Model.vrac`
                // only on OK.
                c.BindExact(new _vracType{__Parent = Model});
                var dg = new FormDialog(c) { Text = "sdělení vyšetření citlivosti na antimikrobiální látku" };
                if(dg.ShowDialog() == DialogResult.OK)
                    Model.vrac.Add(c.Model);                
            };
            dlg.ButtonDelete.Click += delegate
            {
                // Snapshot of the selected rows so they can be removed while iterating.
                foreach (var selRow in dataGridViewExVrac.SelectedRows.Cast<DataGridViewRow>().ToArray())
                {
                    dataGridViewExVrac.Rows.Remove(selRow);
                }
            };

            // Re-hosts the `vrac` grid in the dialog panel; the grid is detached from its previous
            // parent.
            dataGridViewExVrac.Dock = DockStyle.Fill;
            dlg.PanelDgv.Controls.Add(dataGridViewExVrac);
            
            new FormDialog(dlg) {Text = "sdělení vyšetření citlivosti na antimikrobiální látku"}.ShowDialog();        
            lb.DoubleClick -= onDoubleClick;
        }

        /// <summary>
        /// Same pattern for the `autor` collection, using `UserControlAutorType` as the child
        /// editor.
        /// </summary>
        private void dataGridViewEx1_Edit_2(object sender, EventArgs e)
        {
            var edit = new Action(()=>
            {
                if (dataGridViewExAutor.SelectedRows.Count > 0)
                {
                    var item = (autorType) dataGridViewExAutor.SelectedRows[0].DataBoundItem;
                    var c = new Dasta4.UserControlAutorType {Profile = Profile, Ctx = Ctx};
                    c.BindExact(item);

                    var dg = new FormDialog(c) { Text = "autor, autorizoval" };
                    dg.ShowDialog();
                }
            });
            
            var lb = dataGridViewExAutor;
            // Stored for removal once the dialog closes, so double-click handlers do not pile up
            // across openings.
            EventHandler onDoubleClick = (s,ev)=>{edit();};
            lb.DoubleClick += onDoubleClick;
            
            var dlg = new UserControlDataGridView()
            {
                Anchor = AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right
            };
            dlg.ButtonEdit.Click += delegate { edit(); };

            dlg.ButtonAdd.Click += delegate
            {
                var c = new Dasta4.UserControlAutorType {Profile = Profile, Ctx = Ctx};
                // A new author is created with its parent set, then appended to `Model.autor` only
                // if the dialog returns OK.
                c.BindExact(new autorType{__Parent = Model});
                var dg = new FormDialog(c) { Text = "autor, autorizoval" };
                if(dg.ShowDialog() == DialogResult.OK)
                    Model.autor.Add(c.Model);                
            };
            dlg.ButtonDelete.Click += delegate
            {
                // Rows are copied out first, then removed one by one from the grid.
                foreach (var selRow in dataGridViewExAutor.SelectedRows.Cast<DataGridViewRow>().ToArray())
                {
                    dataGridViewExAutor.Rows.Remove(selRow);
                }
            };

            // Moves the author grid into the list dialog, filling its panel.
            dataGridViewExAutor.Dock = DockStyle.Fill;
            dlg.PanelDgv.Controls.Add(dataGridViewExAutor);
            
            new FormDialog(dlg) {Text = "autor, autorizoval"}.ShowDialog();
            lb.DoubleClick -= onDoubleClick;
        }
        /// <summary>
        /// Opens the `kvantita` editor on the object already stored in `Model`. Nothing opens while
        /// the field is null, which is its state whenever the matching check box is cleared.
        /// </summary>
        private void linkLabelExKvantita_Click(object sender, EventArgs e)
        {
            if (Model.kvantita == null) return;
            var c = new Dasta4.UserControlKvantitaType {Profile = Profile, Ctx = Ctx};
            c.BindExact(Model.kvantita);
            var dg = new FormDialog(c) { Text = "kvantita" };
            dg.ShowDialog();
        }
        /// <summary>
        /// Opens the editor for the `vrkpaAny` block; a null field, for example after unchecking,
        /// makes the click do nothing.
        /// </summary>
        private void linkLabelExVrkpaAny_Click(object sender, EventArgs e)
        {
            if (Model.vrkpaAny == null) return;
            var c = new Dasta4.UserControlAnyType {Profile = Profile, Ctx = Ctx};
            c.BindExact(Model.vrkpaAny);
            var dg = new FormDialog(c) { Text = "firemní blok" };
            dg.ShowDialog();
        }
        /// <summary>
        /// This handler and the next two open read-style editors on the record a code reference
        /// resolves to. Each returns early when the model's resolver property is null, for instance
        /// when the typed code matches no record.
        /// </summary>
        private void linkLabelAgens_kod_RefResolver_Click(object sender, EventArgs e)
        {
            if (Model.agens_kod_RefResolver == null) return;
            var c = new Dasta4.UserControlNcmpagVetaType {Profile = Profile, Ctx = Ctx};
            c.BindExact(Model.agens_kod_RefResolver);
            var dg = new FormDialog(c) { Text = "agens - kód" };
            dg.ShowDialog();
        }
        /// <summary>
        /// Opens the record behind the `dalsi_vys` code, or does nothing when no record is
        /// resolved.
        /// </summary>
        private void linkLabelDalsi_vys_RefResolver_Click(object sender, EventArgs e)
        {
            if (Model.dalsi_vys_RefResolver == null) return;
            var c = new Dasta4.UserControlLmidvanVetaType {Profile = Profile, Ctx = Ctx};
            c.BindExact(Model.dalsi_vys_RefResolver);
            var dg = new FormDialog(c) { Text = "informace o vyšetřování agens" };
            dg.ShowDialog();
        }
        /// <summary>
        /// Opens the record behind the `pritomnost` code, or does nothing when the resolver
        /// property is null.
        /// </summary>
        private void linkLabelPritomnost_RefResolver_Click(object sender, EventArgs e)
        {
            if (Model.pritomnost_RefResolver == null) return;
            var c = new Dasta4.UserControlLmipanVetaType {Profile = Profile, Ctx = Ctx};
            c.BindExact(Model.pritomnost_RefResolver);
            var dg = new FormDialog(c) { Text = "indikace přítomnosti agens" };
            dg.ShowDialog();
        }
        /// <summary>
        /// Toggles the optional `kvantita` object. Checking shows the link and makes sure
        /// `Model.kvantita` is set; unchecking clears it to null and hides the link.
        /// </summary>
        private void checkBox_linkLabelExKvantita_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_linkLabelExKvantita.Checked)
            {
                linkLabelExKvantita.Visible = true;
                // On re-checking, the link label still holds the object it was last bound to, so
                // that object is restored with its earlier values; only when the label has no
                // model is a new `kvantitaType` created. The cast binds tighter than `??`, so a
                // null label model falls through to the new instance.
                if (Model.kvantita == null)
                    Model.kvantita = (kvantitaType)(object)linkLabelExKvantita.Model ?? new kvantitaType();
                linkLabelExKvantita.BindExact(Model.kvantita);
            }
            else
            {
                Model.kvantita = null;
                linkLabelExKvantita.Visible = false;
            }
        }
        /// <summary>
        /// Same toggle for `vrkpaAny`. Unchecking nulls the model field but leaves the link label's
        /// binding, which the next check reuses.
        /// </summary>
        private void checkBox_linkLabelExVrkpaAny_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_linkLabelExVrkpaAny.Checked)
            {
                linkLabelExVrkpaAny.Visible = true;
                if (Model.vrkpaAny == null)
                    Model.vrkpaAny = (AnyType)(object)linkLabelExVrkpaAny.Model ?? new AnyType();
                linkLabelExVrkpaAny.BindExact(Model.vrkpaAny);
            }
            else
            {
                Model.vrkpaAny = null;
                linkLabelExVrkpaAny.Visible = false;
            }
        }
        /// <summary>
        /// Maps a code-list row to a `TextValue`, with `klic` as Value and `n55` as displayed Text.
        /// For a row with klic "X1" and n55 "name", the result is Value "X1" and Text "name".
        /// </summary>
        private static TextValue FillTextValueAgens_kod(Nclp.ncmpagVetaType o)
        {
            return new TextValue{Value=o.klic,Text=o.n55};
        }
        /// <summary>
        /// Selection changes and typed text both go to the same method, so the field updates
        /// whether the user picks from the list or types a code.
        /// </summary>
        private void comboBoxTypedAgens_kod_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxTypedAgens_kodChanged();
        }
        private void comboBoxTypedAgens_kod_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTypedAgens_kodChanged();
        }
        private void textBoxAgens_text_TextChanged(object sender, EventArgs e)
        {
            TextBoxAgens_textChanged();
        }
        /// <summary>
        /// `KeyDown` fires before the key's effect reaches the text, so this call sees the text as
        /// it was before the keystroke; the later `TextChanged` event runs the update again with
        /// the new text.
        /// </summary>
        private void textBoxAgens_text_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxAgens_textChanged();
        }
        private void textBoxAgens_snmd_k_TextChanged(object sender, EventArgs e)
        {
            TextBoxAgens_snmd_kChanged();
        }
        private void textBoxAgens_snmd_k_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxAgens_snmd_kChanged();
        }
        /// <summary>
        /// The check box drives three things at once: the error label's visibility, whether the
        /// text box is enabled, and whether `agens_snmd_k` is set. Checking copies the current
        /// text, which is an empty string if nothing was typed, and moves focus to the box;
        /// unchecking stores null.
        /// </summary>
        private void checkBox_textBoxAgens_snmd_k_CheckedChanged(object sender, EventArgs e)
        {
            labelAgens_snmd_kError.Visible =
            textBoxAgens_snmd_k.Enabled = checkBox_textBoxAgens_snmd_k.Checked;
            if (checkBox_textBoxAgens_snmd_k.Checked)
            {
                Model.agens_snmd_k = textBoxAgens_snmd_k.Text;
                textBoxAgens_snmd_k.Select();
            }
            else Model.agens_snmd_k = null;
        }
        /// <summary>
        /// Same mapping as for the agent code: `klic` becomes Value and `n55` becomes Text, for the
        /// `dalsi_vys` list.
        /// </summary>
        private static TextValue FillTextValueDalsi_vys(lmidvanVetaType o)
        {
            return new TextValue{Value=o.klic,Text=o.n55};
        }
        /// <summary>
        /// Selecting an item and typing both update the field through one method.
        /// </summary>
        private void comboBoxTypedDalsi_vys_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxTypedDalsi_vysChanged();
        }
        private void comboBoxTypedDalsi_vys_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTypedDalsi_vysChanged();
        }
        /// <summary>
        /// Builds the Value/Text pair for a `pritomnost` code-list row from `klic` and `n55`.
        /// </summary>
        private static TextValue FillTextValuePritomnost(lmipanVetaType o)
        {
            return new TextValue{Value=o.klic,Text=o.n55};
        }
        /// <summary>
        /// Selection and typed text share one update path.
        /// </summary>
        private void comboBoxTypedPritomnost_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxTypedPritomnostChanged();
        }
        private void comboBoxTypedPritomnost_TextChanged(object sender, EventArgs e)
        {
            ComboBoxTypedPritomnostChanged();
        }
        /// <summary>
        /// Both text events go to `TextBoxV_mikroChanged`; the `KeyDown` call runs with the text
        /// before the keystroke.
        /// </summary>
        private void textBoxV_mikro_TextChanged(object sender, EventArgs e)
        {
            TextBoxV_mikroChanged();
        }
        private void textBoxV_mikro_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxV_mikroChanged();
        }
        /// <summary>
        /// Checking enables the box, shows its error label, copies its current text into `v_mikro`
        /// and focuses it; unchecking disables it and sets `v_mikro` to null.
        /// </summary>
        private void checkBox_textBoxV_mikro_CheckedChanged(object sender, EventArgs e)
        {
            labelV_mikroError.Visible =
            textBoxV_mikro.Enabled = checkBox_textBoxV_mikro.Checked;
            if (checkBox_textBoxV_mikro.Checked)
            {
                Model.v_mikro = textBoxV_mikro.Text;
                textBoxV_mikro.Select();
            }
            else Model.v_mikro = null;
        }
        /// <summary>
        /// Both text events forward to one update method for `v_kultiv`.
        /// </summary>
        private void textBoxV_kultiv_TextChanged(object sender, EventArgs e)
        {
            TextBoxV_kultivChanged();
        }
        private void textBoxV_kultiv_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxV_kultivChanged();
        }
        /// <summary>
        /// Same enable-copy-focus toggle for `v_kultiv`, with null stored when unchecked.
        /// </summary>
        private void checkBox_textBoxV_kultiv_CheckedChanged(object sender, EventArgs e)
        {
            labelV_kultivError.Visible =
            textBoxV_kultiv.Enabled = checkBox_textBoxV_kultiv.Checked;
            if (checkBox_textBoxV_kultiv.Checked)
            {
                Model.v_kultiv = textBoxV_kultiv.Text;
                textBoxV_kultiv.Select();
            }
            else Model.v_kultiv = null;
        }
        /// <summary>
        /// Text and key events share one update method for `v_pcr`.
        /// </summary>
        private void textBoxV_pcr_TextChanged(object sender, EventArgs e)
        {
            TextBoxV_pcrChanged();
        }
        private void textBoxV_pcr_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxV_pcrChanged();
        }
        /// <summary>
        /// Checking copies the box text into `v_pcr`, even an empty string; unchecking stores null
        /// and disables the box.
        /// </summary>
        private void checkBox_textBoxV_pcr_CheckedChanged(object sender, EventArgs e)
        {
            labelV_pcrError.Visible =
            textBoxV_pcr.Enabled = checkBox_textBoxV_pcr.Checked;
            if (checkBox_textBoxV_pcr.Checked)
            {
                Model.v_pcr = textBoxV_pcr.Text;
                textBoxV_pcr.Select();
            }
            else Model.v_pcr = null;
        }
        /// <summary>
        /// Both events forward to the `dourceni` update method.
        /// </summary>
        private void textBoxDourceni_TextChanged(object sender, EventArgs e)
        {
            TextBoxDourceniChanged();
        }
        private void textBoxDourceni_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxDourceniChanged();
        }
        /// <summary>
        /// Toggles `dourceni` between the box's text and null, keeping the error label visible only
        /// while the field is in use.
        /// </summary>
        private void checkBox_textBoxDourceni_CheckedChanged(object sender, EventArgs e)
        {
            labelDourceniError.Visible =
            textBoxDourceni.Enabled = checkBox_textBoxDourceni.Checked;
            if (checkBox_textBoxDourceni.Checked)
            {
                Model.dourceni = textBoxDourceni.Text;
                textBoxDourceni.Select();
            }
            else Model.dourceni = null;
        }
        /// <summary>
        /// Text and key events share one update method for `vrmahn`.
        /// </summary>
        private void textBoxVrmahn_TextChanged(object sender, EventArgs e)
        {
            TextBoxVrmahnChanged();
        }
        private void textBoxVrmahn_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxVrmahnChanged();
        }
        /// <summary>
        /// Same toggle for `vrmahn`: checked stores the current text, unchecked stores null.
        /// </summary>
        private void checkBox_textBoxVrmahn_CheckedChanged(object sender, EventArgs e)
        {
            labelVrmahnError.Visible =
            textBoxVrmahn.Enabled = checkBox_textBoxVrmahn.Checked;
            if (checkBox_textBoxVrmahn.Checked)
            {
                Model.vrmahn = textBoxVrmahn.Text;
                textBoxVrmahn.Select();
            }
            else Model.vrmahn = null;
        }
        /// <summary>
        /// Both events forward to the `vrmlpn` update method.
        /// </summary>
        private void textBoxVrmlpn_TextChanged(object sender, EventArgs e)
        {
            TextBoxVrmlpnChanged();
        }
        private void textBoxVrmlpn_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxVrmlpnChanged();
        }
        /// <summary>
        /// Checking enables the box and copies its text into `vrmlpn`; unchecking disables it and
        /// clears the field to null.
        /// </summary>
        private void checkBox_textBoxVrmlpn_CheckedChanged(object sender, EventArgs e)
        {
            labelVrmlpnError.Visible =
            textBoxVrmlpn.Enabled = checkBox_textBoxVrmlpn.Checked;
            if (checkBox_textBoxVrmlpn.Checked)
            {
                Model.vrmlpn = textBoxVrmlpn.Text;
                textBoxVrmlpn.Select();
            }
            else Model.vrmlpn = null;
        }
        /// <summary>
        /// Text and key events share one update method for `vrmzhl`.
        /// </summary>
        private void textBoxVrmzhl_TextChanged(object sender, EventArgs e)
        {
            TextBoxVrmzhlChanged();
        }
        private void textBoxVrmzhl_KeyDown(object sender, KeyEventArgs e)
        {
            TextBoxVrmzhlChanged();
        }
        /// <summary>
        /// Toggles `vrmzhl` between the box text and null, with focus moved to the box when
        /// enabled.
        /// </summary>
        private void checkBox_textBoxVrmzhl_CheckedChanged(object sender, EventArgs e)
        {
            labelVrmzhlError.Visible =
            textBoxVrmzhl.Enabled = checkBox_textBoxVrmzhl.Checked;
            if (checkBox_textBoxVrmzhl.Checked)
            {
                Model.vrmzhl = textBoxVrmzhl.Text;
                textBoxVrmzhl.Select();
            }
            else Model.vrmzhl = null;
        }
        /// <summary>
        /// Edits `Model.multiplex` in a freshly built list box. Items are treated as
        /// `MultiplexWrapper` objects, and adding or removing works on each wrapper's inner
        /// `multiplex` value.
        /// </summary>
        private void linkLabelCtxMultiplex_Click(object sender, EventArgs e)
        {
            var lb = new UserControlListBox {Anchor = AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
            // With no `ValueMember` set, `SelectedValue` is the selected item itself, which the
            // type checks below depend on.
            lb.ListBox.DataSource = Model.multiplex;
            Action edit = ()=>
            {
                // When nothing is selected or the item is not a `MultiplexWrapper`, the check
                // fails and no editor opens.
                if (lb.ListBox.SelectedValue is MultiplexWrapper)
                {
                    var v = (MultiplexWrapper)lb.ListBox.SelectedValue;
                    var c = new Dasta4.UserControlMultiplexWrapper {Profile = Profile, Ctx = Ctx};
                    c.BindExact(v);

                    var dg = new FormDialog(c) { Text = "multiplex" };
                    dg.ShowDialog();
                }
            };
            // The list box is created on each click and discarded with its dialog, so these
            // handlers are never removed, unlike the grid handlers above.
            lb.ListBox.DoubleClick += (s,ev)=>{edit();};
            lb.ButtonEdit.Click += delegate { edit(); };

            lb.ButtonAdd.Click += delegate
            {
                var c = new Dasta4.UserControlMultiplexWrapper {Profile = Profile, Ctx = Ctx};
                // The wrapper is kept in a local so its `multiplex` value can be read after
                // editing. Only that inner value is appended, and only on OK.
                var item = new MultiplexWrapper{__Parent = Model};
                c.BindExact(item);
                var dg = new FormDialog(c) { Text = "multiplex" };
                if(dg.ShowDialog() == DialogResult.OK)
                    Model.multiplex.Add(item.multiplex);                
            };
            lb.ButtonDelete.Click += delegate
            {
                // Deletion removes the selected wrapper's inner value from the model collection;
                // with no matching selection nothing changes.
                if (lb.ListBox.SelectedValue is MultiplexWrapper)
                    Model.multiplex.Remove(((MultiplexWrapper)lb.ListBox.SelectedValue).multiplex);
            };

            new FormDialog(lb) {Text = "multiplex"}.ShowDialog();
        }
        /// <summary>
        /// Same list-box pattern for `Model.antigen`, using `AntigenWrapper` items and
        /// `UserControlAntigenWrapper` as the editor.
        /// </summary>
        private void linkLabelCtx_Click(object sender, EventArgs e)
        {
            var lb = new UserControlListBox {Anchor = AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
            lb.ListBox.DataSource = Model.antigen;
            Action edit = ()=>
            {
                // The editor opens only when the selection is an `AntigenWrapper`.
                if (lb.ListBox.SelectedValue is AntigenWrapper)
                {
                    var v = (AntigenWrapper)lb.ListBox.SelectedValue;
                    var c = new Dasta4.UserControlAntigenWrapper {Profile = Profile, Ctx = Ctx};
                    c.BindExact(v);

                    var dg = new FormDialog(c) { Text = "antigen" };
                    dg.ShowDialog();
                }
            };
            lb.ListBox.DoubleClick += (s,ev)=>{edit();};
            lb.ButtonEdit.Click += delegate { edit(); };

            lb.ButtonAdd.Click += delegate
            {
                var c = new Dasta4.UserControlAntigenWrapper {Profile = Profile, Ctx = Ctx};
                // The wrapper is parented to `Model`; its `antigen` value is added to the
                // collection only on OK.
                var item = new AntigenWrapper{__Parent = Model};
                c.BindExact(item);
                var dg = new FormDialog(c) { Text = "antigen" };
                if(dg.ShowDialog() == DialogResult.OK)
                    Model.antigen.Add(item.antigen);                
            };
            lb.ButtonDelete.Click += delegate
            {
                // Removes the selected wrapper's `antigen` value from the model collection; a
                // non-matching or empty selection does nothing.
                if (lb.ListBox.SelectedValue is AntigenWrapper)
                    Model.antigen.Remove(((AntigenWrapper)lb.ListBox.SelectedValue).antigen);
            };

            // Shows the antigen list modally; edits made inside take effect on `Model.antigen`
            // directly.
            new FormDialog(lb) {Text = "antigen"}.ShowDialog();
        }
    }
}
