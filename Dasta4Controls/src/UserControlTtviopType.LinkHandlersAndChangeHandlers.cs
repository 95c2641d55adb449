/*
 * Holds the event handlers for an editor control bound to a `Model` object, plus a `ToString` that
 * joins the string forms of its child controls. Four link labels each open a modal dialog listing
 * one collection on `Model` in an existing grid. The grid is moved into a temporary host whose
 * Add, Edit and Delete buttons open per-item editor dialogs. A checkbox beside the fluoroskopie
 * link creates or clears that sub-object, and another opens it for editing. For the scalar fields
 * handled here, a checkbox controls whether the value is copied into `Model` or set to null, while
 * `TextChanged` and `KeyUp` both route into one shared `...Changed` method per field.
 */
namespace Dasta4
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public partial class UserControlTtviopType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Concatenates every child control and component with `+ ""`, which yields `""` for a null
        /// reference, then drops empty strings before joining with ", ". For example, if
        /// `components` is null and `linkLabelEx` renders as "A" and `dataGridViewTextBoxColumnKod`
        /// as "B", the leading part of the result is "A, B", with no stray separator for the null
        /// entry.
        /// </summary>
        public override string ToString()
        {
            // The `Where` filter also removes a control whose own `ToString` returns an empty
            // string, not only null ones.
            return obvaRel.Util.LinqUtil.Join(new[]
            {
                components + "",
                linkLabelEx + "",
                dataGridViewTextBoxColumnKod + "",
                dataGridViewExTtvi_pristup + "",
                linkLabelEx2 + "",
                dataGridViewTextBoxColumnKod2 + "",
                dataGridViewExTtvi_pristup_s + "",
                checkBox_linkLabelExFluoroskopie + "",
                linkLabelExFluoroskopie + "",
                labelFluoroskopieError + "",
                linkLabelEx3 + "",
                dataGridViewTextBoxColumnKod_klip + "",
                dataGridViewExKlip_typ + "",
                linkLabelEx4 + "",
                dataGridViewTextBoxColumnKod3 + "",
                dataGridViewExSoubezne_mitr + "",
                checkBox_nullableBigIntegerTextBoxTyp_katetrizace + "",
                nullableBigIntegerTextBoxTyp_katetrizace + "",
                labelTyp_katetrizaceError + "",
                checkBox_textBoxTtvi_implantat + "",
                textBoxTtvi_implantat + "",
                labelTtvi_implantatError + "",
                checkBox_nullableBigIntegerTextBoxTyp_nahrady + "",
                nullableBigIntegerTextBoxTyp_nahrady + "",
                labelTyp_nahradyError + "",
                checkBox_nullableBigIntegerTextBoxTtvi_vel + "",
                nullableBigIntegerTextBoxTtvi_vel + "",
                labelTtvi_velError + "",
                checkBox_textBoxTtvi_nahrada_upr + "",
                textBoxTtvi_nahrada_upr + "",
                labelTtvi_nahrada_uprError + "",
                checkBox_textBoxTtvi_druha_chlop + "",
                textBoxTtvi_druha_chlop + "",
                labelTtvi_druha_chlopError + "",
                checkBox_textBoxTtvi_balon + "",
                textBoxTtvi_balon + "",
                labelTtvi_balonError + "",
                checkBox_nullableBigIntegerTextBoxTtvi_balon_vel + "",
                nullableBigIntegerTextBoxTtvi_balon_vel + "",
                labelTtvi_balon_velError + "",
                checkBox_nullableBigIntegerTextBoxSystem + "",
                nullableBigIntegerTextBoxSystem + "",
                labelSystemError + "",
                checkBox_nullableBigIntegerTextBoxKlip_pocet + "",
                nullableBigIntegerTextBoxKlip_pocet + "",
                labelKlip_pocetError + "",
                checkBox_textBoxEmbolizace + "",
                textBoxEmbolizace + "",
                labelEmbolizaceError + "",
                checkBox_nullableBigIntegerTextBoxGradient_final_tr + "",
                nullableBigIntegerTextBoxGradient_final_tr + "",
                labelGradient_final_trError + "",
                checkBox_nullableDecimalTextBoxTva_final_tr + "",
                nullableDecimalTextBoxTva_final_tr + "",
                labelTva_final_trError + "",
                checkBox_nullableBigIntegerTextBoxTva_final_metoda + "",
                nullableBigIntegerTextBoxTva_final_metoda + "",
                labelTva_final_metodaError + "",
                checkBox_nullableBigIntegerTextBoxRegur_final_tr5 + "",
                nullableBigIntegerTextBoxRegur_final_tr5 + "",
                labelRegur_final_tr5Error + "",
                checkBox_nullableBigIntegerTextBoxUzaviraci_tech + "",
                nullableBigIntegerTextBoxUzaviraci_tech + "",
                labelUzaviraci_techError + "",
                checkBox_nullableBigIntegerTextBoxUzavirani_mitr + "",
                nullableBigIntegerTextBoxUzavirani_mitr + "",
                labelUzavirani_mitrError + "",
            }.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Shows the `ttvi_pristup` collection for editing: the form's existing grid is moved into
        /// a new `UserControlDataGridView` host, whose buttons are wired to edit, add and delete,
        /// and the host is shown in a modal `FormDialog`. All wiring made here is local to this
        /// call, except the double-click handler, which is removed when the dialog closes.
        /// </summary>
        private void linkLabelEx_Click(object o2, EventArgs e2)
        {
            obvaRel.Controls.UserControlDataGridView grid;
            // Anchoring to all four sides lets the host stretch with the dialog it is placed in.
            grid = new obvaRel.Controls.UserControlDataGridView
            {
                Anchor =
                    ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) |
                                     AnchorStyles.Right)),
            };
            // Shared by double-click and the Edit button so both open the same editor for the
            // first selected row.
            Action edit = () =>
            {
                // With no row selected, Edit and double-click do nothing instead of throwing on
                // `SelectedRows[0]`.
                if (dataGridViewExTtvi_pristup.SelectedRows.Count > 0)
                {
                    // The cast assumes the grid is bound to `polozkaCiselnikuType` items; any
                    // other bound item type would throw `InvalidCastException` here.
                    var selected =
                        (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType)
                        dataGridViewExTtvi_pristup.SelectedRows[0].DataBoundItem;
                    var control = new UserControlPolozkaCiselnikuType {Profile = Profile, Ctx = Ctx};
                    // The editor is bound to the selected item itself, and the dialog result below
                    // is not checked, so this method does nothing more with the item after the
                    // dialog closes.
                    control.BindExact(selected);
                    var dg = new obvaRel.Controls.FormDialog(control) {Text = "ttvi_pristup"};
                    dg.ShowDialog();
                }
            };
            // Kept in a local so the same delegate instance can be unsubscribed after the dialog
            // closes; a fresh lambda would not match and could not be removed, so each click on
            // the link would add one more handler and open one more edit dialog per double-click.
            EventHandler doubleClick = (o, e) => edit();
            dataGridViewExTtvi_pristup.DoubleClick += doubleClick;
            // The Edit button belongs to the host created in this call, so its handler goes away
            // with that host and needs no unsubscribing.
            grid.ButtonEdit.Click += (o, e) => edit();
            // Add opens an editor on a new, unattached item and appends it to the collection only
            // if the user confirms.
            grid.ButtonAdd.Click += (o, e) =>
            {
                var control = new UserControlPolozkaCiselnikuType {Profile = Profile, Ctx = Ctx};
                // `__Parent` links the new item to the current `Model` before it is bound to the
                // editor.
                control.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType {__Parent = Model});
                var dg = new obvaRel.Controls.FormDialog(control) {Text = "ttvi_pristup"};
                // Cancelling or closing the dialog any other way than OK leaves
                // `Model.ttvi_pristup` unchanged.
                if (dg.ShowDialog() == DialogResult.OK) Model.ttvi_pristup.Add(control.Model);
            };
            // Delete removes every selected row from the grid, not just the first one; rows are
            // removed through the grid, not through `Model.ttvi_pristup`.
            grid.ButtonDelete.Click += (o, e) =>
            {
                foreach (DataGridViewRow row in dataGridViewExTtvi_pristup.SelectedRows.Cast<DataGridViewRow>())
                {
                    dataGridViewExTtvi_pristup.Rows.Remove(row);
                }
            };
            // Filling the panel makes the grid take the whole area the host gives it.
            dataGridViewExTtvi_pristup.Dock = DockStyle.Fill;
            // Adding the grid to `PanelDgv` reparents it, because a WinForms control can belong to
            // only one parent at a time.
            grid.PanelDgv.Controls.Add(dataGridViewExTtvi_pristup);
            var dialog = new obvaRel.Controls.FormDialog(grid) {Text = "ttvi_pristup"};
            // `ShowDialog` blocks until the dialog closes, so the next line runs only once the
            // user has finished.
            dialog.ShowDialog();
            // Detaching here stops double-clicks on the grid from opening editors after this
            // dialog is gone, and stops handlers piling up across repeated clicks.
            dataGridViewExTtvi_pristup.DoubleClick -= doubleClick;
        }

        /// <summary>
        /// Same flow as `linkLabelEx_Click`, applied to the `ttvi_pristup_s` grid and collection,
        /// with `polozkaCiselnikuType` items and "ttvi_pristup_s" as every dialog title.
        /// </summary>
        private void linkLabelEx2_Click(object o2, EventArgs e2)
        {
            obvaRel.Controls.UserControlDataGridView grid;
            grid = new obvaRel.Controls.UserControlDataGridView
            {
                Anchor =
                    ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) |
                                     AnchorStyles.Right)),
            };
            Action edit = () =>
            {
                if (dataGridViewExTtvi_pristup_s.SelectedRows.Count > 0)
                {
                    var selected =
                        (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType)
                        dataGridViewExTtvi_pristup_s.SelectedRows[0].DataBoundItem;
                    var control = new UserControlPolozkaCiselnikuType {Profile = Profile, Ctx = Ctx};
                    control.BindExact(selected);
                    var dg = new obvaRel.Controls.FormDialog(control) {Text = "ttvi_pristup_s"};
                    dg.ShowDialog();
                }
            };
            EventHandler doubleClick = (o, e) => edit();
            dataGridViewExTtvi_pristup_s.DoubleClick += doubleClick;
            grid.ButtonEdit.Click += (o, e) => edit();
            // A confirmed new item goes into `Model.ttvi_pristup_s`; the add and edit paths share
            // the item type with `ttvi_pristup`.
            grid.ButtonAdd.Click += (o, e) =>
            {
                var control = new UserControlPolozkaCiselnikuType {Profile = Profile, Ctx = Ctx};
                control.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType {__Parent = Model});
                var dg = new obvaRel.Controls.FormDialog(control) {Text = "ttvi_pristup_s"};
                if (dg.ShowDialog() == DialogResult.OK) Model.ttvi_pristup_s.Add(control.Model);
            };
            grid.ButtonDelete.Click += (o, e) =>
            {
                foreach (DataGridViewRow row in dataGridViewExTtvi_pristup_s.SelectedRows.Cast<DataGridViewRow>())
                {
                    dataGridViewExTtvi_pristup_s.Rows.Remove(row);
                }
            };
            dataGridViewExTtvi_pristup_s.Dock = DockStyle.Fill;
            grid.PanelDgv.Controls.Add(dataGridViewExTtvi_pristup_s);
            var dialog = new obvaRel.Controls.FormDialog(grid) {Text = "ttvi_pristup_s"};
            dialog.ShowDialog();
            // Unsubscribing after the modal dialog returns keeps one double-click handler at most
            // on this grid.
            dataGridViewExTtvi_pristup_s.DoubleClick -= doubleClick;
        }

        /// <summary>
        /// Opens the fluoroskopie sub-object in its own editor dialog. When it is null, which is
        /// the case while its checkbox is cleared, the click does nothing.
        /// </summary>
        private void linkLabelExFluoroskopie_Click(object o, EventArgs e)
        {
            if (Model.fluoroskopie == null) return;
            var control = new UserControlFluoroskopieType {Profile = Profile, Ctx = Ctx};
            // The editor is bound to the `Model.fluoroskopie` instance itself, and the dialog
            // result is not read.
            control.BindExact(Model.fluoroskopie);
            var dg = new obvaRel.Controls.FormDialog(control) {Text = "fluoroskopie"};
            dg.ShowDialog();
        }

        /// <summary>
        /// Same grid flow as `linkLabelEx_Click`, but for `klip_typ`: rows are cast to
        /// `polozkaKlipType` and edited with `UserControlPolozkaKlipType` instead of the
        /// `polozkaCiselnikuType` editor.
        /// </summary>
        private void linkLabelEx3_Click(object o2, EventArgs e2)
        {
            obvaRel.Controls.UserControlDataGridView grid;
            grid = new obvaRel.Controls.UserControlDataGridView
            {
                Anchor =
                    ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) |
                                     AnchorStyles.Right)),
            };
            Action edit = () =>
            {
                if (dataGridViewExKlip_typ.SelectedRows.Count > 0)
                {
                    var selected =
                        (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaKlipType)
                        dataGridViewExKlip_typ.SelectedRows[0].DataBoundItem;
                    var control = new UserControlPolozkaKlipType {Profile = Profile, Ctx = Ctx};
                    control.BindExact(selected);
                    var dg = new obvaRel.Controls.FormDialog(control) {Text = "klip_typ"};
                    dg.ShowDialog();
                }
            };
            EventHandler doubleClick = (o, e) => edit();
            dataGridViewExKlip_typ.DoubleClick += doubleClick;
            grid.ButtonEdit.Click += (o, e) => edit();
            grid.ButtonAdd.Click += (o, e) =>
            {
                var control = new UserControlPolozkaKlipType {Profile = Profile, Ctx = Ctx};
                // The new clip item gets `Model` as its `__Parent` and is appended to
                // `Model.klip_typ` only when the dialog returns OK.
                control.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaKlipType {__Parent = Model});
                var dg = new obvaRel.Controls.FormDialog(control) {Text = "klip_typ"};
                if (dg.ShowDialog() == DialogResult.OK) Model.klip_typ.Add(control.Model);
            };
            grid.ButtonDelete.Click += (o, e) =>
            {
                foreach (DataGridViewRow row in dataGridViewExKlip_typ.SelectedRows.Cast<DataGridViewRow>())
                {
                    dataGridViewExKlip_typ.Rows.Remove(row);
                }
            };
            dataGridViewExKlip_typ.Dock = DockStyle.Fill;
            grid.PanelDgv.Controls.Add(dataGridViewExKlip_typ);
            var dialog = new obvaRel.Controls.FormDialog(grid) {Text = "klip_typ"};
            dialog.ShowDialog();
            // Removes the only handler that outlives the dialog, as in the other grid handlers.
            dataGridViewExKlip_typ.DoubleClick -= doubleClick;
        }

        /// <summary>
        /// Same grid flow as `linkLabelEx_Click` for the `soubezne_mitr` collection, using
        /// `polozkaCiselnikuType` items and the matching editor.
        /// </summary>
        private void linkLabelEx4_Click(object o2, EventArgs e2)
        {
            obvaRel.Controls.UserControlDataGridView grid;
            grid = new obvaRel.Controls.UserControlDataGridView
            {
                Anchor =
                    ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) |
                                     AnchorStyles.Right)),
            };
            Action edit = () =>
            {
                if (dataGridViewExSoubezne_mitr.SelectedRows.Count > 0)
                {
                    var selected =
                        (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType)
                        dataGridViewExSoubezne_mitr.SelectedRows[0].DataBoundItem;
                    var control = new UserControlPolozkaCiselnikuType {Profile = Profile, Ctx = Ctx};
                    control.BindExact(selected);
                    var dg = new obvaRel.Controls.FormDialog(control) {Text = "soubezne_mitr"};
                    dg.ShowDialog();
                }
            };
            EventHandler doubleClick = (o, e) => edit();
            dataGridViewExSoubezne_mitr.DoubleClick += doubleClick;
            grid.ButtonEdit.Click += (o, e) => edit();
            grid.ButtonAdd.Click += (o, e) =>
            {
                var control = new UserControlPolozkaCiselnikuType {Profile = Profile, Ctx = Ctx};
                control.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.polozkaCiselnikuType {__Parent = Model});
                var dg = new obvaRel.Controls.FormDialog(control) {Text = "soubezne_mitr"};
                // Only a confirmed new item reaches `Model.soubezne_mitr`.
                if (dg.ShowDialog() == DialogResult.OK) Model.soubezne_mitr.Add(control.Model);
            };
            grid.ButtonDelete.Click += (o, e) =>
            {
                foreach (DataGridViewRow row in dataGridViewExSoubezne_mitr.SelectedRows.Cast<DataGridViewRow>())
                {
                    dataGridViewExSoubezne_mitr.Rows.Remove(row);
                }
            };
            dataGridViewExSoubezne_mitr.Dock = DockStyle.Fill;
            grid.PanelDgv.Controls.Add(dataGridViewExSoubezne_mitr);
            var dialog = new obvaRel.Controls.FormDialog(grid) {Text = "soubezne_mitr"};
            dialog.ShowDialog();
            // Detached so repeated opening does not stack double-click handlers on
            // `dataGridViewExSoubezne_mitr`.
            dataGridViewExSoubezne_mitr.DoubleClick -= doubleClick;
        }

        /// <summary>
        /// Switches the optional fluoroskopie sub-object on or off together with the visibility of
        /// its link.
        /// </summary>
        private void checkBox_linkLabelExFluoroskopie_CheckedChanged(object o, EventArgs e)
        {
            if (checkBox_linkLabelExFluoroskopie.Checked)
            {
                linkLabelExFluoroskopie.Visible = true;
                // An existing `Model.fluoroskopie` is kept. Otherwise the object the link label
                // still holds is reused, so unchecking and then rechecking brings back the earlier
                // object instead of a blank one. A new empty object is created only when the label
                // holds nothing.
                if (Model.fluoroskopie == null)
                    Model.fluoroskopie = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.fluoroskopieType) linkLabelExFluoroskopie.Model
                                         ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.fluoroskopieType();
                // Rebinding the label makes it hold the same instance now stored on `Model`.
                linkLabelExFluoroskopie.BindExact(Model.fluoroskopie);
            }
            else
            {
                // Clearing the model value does not touch the label's binding, which is why the
                // reuse above can recover it.
                Model.fluoroskopie = null;
                linkLabelExFluoroskopie.Visible = false;
            }
        }

        /// <summary>
        /// `TextChanged` and `KeyUp` both call the same change method, so the field is processed on
        /// programmatic text changes as well as on key releases.
        /// </summary>
        private void nullableBigIntegerTextBoxTyp_katetrizace_TextChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxTyp_katetrizaceChanged();
        }

        private void nullableBigIntegerTextBoxTyp_katetrizace_KeyUp(object o, KeyEventArgs e)
        {
            NullableBigIntegerTextBoxTyp_katetrizaceChanged();
        }

        /// <summary>
        /// The checkbox decides whether `typ_katetrizace` is present on `Model`. In the chained
        /// assignment, the box's `Enabled` is set to `Checked`, and the error label's `Visible` is
        /// then set to that same value.
        /// </summary>
        private void checkBox_nullableBigIntegerTextBoxTyp_katetrizace_CheckedChanged(object o, EventArgs e)
        {
            labelTyp_katetrizaceError.Visible = nullableBigIntegerTextBoxTyp_katetrizace.Enabled =
                checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Checked;
            if (checkBox_nullableBigIntegerTextBoxTyp_katetrizace.Checked)
            {
                // On checking, the value already in the box is copied straight into `Model`, so
                // text left from an earlier session is restored without retyping; focus then moves
                // to the box.
                Model.typ_katetrizace = nullableBigIntegerTextBoxTyp_katetrizace.Value;
                nullableBigIntegerTextBoxTyp_katetrizace.Select();
            }
            else
            {
                // Unchecking nulls the model value but leaves the box content, which stays
                // disabled until the checkbox is checked again.
                Model.typ_katetrizace = null;
            }
        }

        /// <summary>
        /// As with the numeric fields, both text events route into one change method for
        /// `ttvi_implantat`.
        /// </summary>
        private void textBoxTtvi_implantat_TextChanged(object o, EventArgs e)
        {
            TextBoxTtvi_implantatChanged();
        }

        private void textBoxTtvi_implantat_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxTtvi_implantatChanged();
        }

        /// <summary>
        /// Same checkbox pattern for a plain text field. Here the model receives `Text`, so an
        /// empty box stores an empty string while checked, and null is stored only when unchecked.
        /// </summary>
        private void checkBox_textBoxTtvi_implantat_CheckedChanged(object o, EventArgs e)
        {
            labelTtvi_implantatError.Visible = textBoxTtvi_implantat.Enabled = checkBox_textBoxTtvi_implantat.Checked;
            if (checkBox_textBoxTtvi_implantat.Checked)
            {
                Model.ttvi_implantat = textBoxTtvi_implantat.Text;
                textBoxTtvi_implantat.Select();
            }
            else
            {
                Model.ttvi_implantat = null;
            }
        }

        /// <summary>
        /// Both events for `typ_nahrady` feed the same change method.
        /// </summary>
        private void nullableBigIntegerTextBoxTyp_nahrady_TextChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxTyp_nahradyChanged();
        }

        private void nullableBigIntegerTextBoxTyp_nahrady_KeyUp(object o, KeyEventArgs e)
        {
            NullableBigIntegerTextBoxTyp_nahradyChanged();
        }

        /// <summary>
        /// Checked copies the box's `Value` into `Model.typ_nahrady` and focuses the box; unchecked
        /// stores null. The error label's visibility follows the checkbox in both cases.
        /// </summary>
        private void checkBox_nullableBigIntegerTextBoxTyp_nahrady_CheckedChanged(object o, EventArgs e)
        {
            labelTyp_nahradyError.Visible = nullableBigIntegerTextBoxTyp_nahrady.Enabled =
                checkBox_nullableBigIntegerTextBoxTyp_nahrady.Checked;
            if (checkBox_nullableBigIntegerTextBoxTyp_nahrady.Checked)
            {
                Model.typ_nahrady = nullableBigIntegerTextBoxTyp_nahrady.Value;
                nullableBigIntegerTextBoxTyp_nahrady.Select();
            }
            else
            {
                Model.typ_nahrady = null;
            }
        }

        /// <summary>
        /// `ttvi_vel` follows the same two-event routing.
        /// </summary>
        private void nullableBigIntegerTextBoxTtvi_vel_TextChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxTtvi_velChanged();
        }

        private void nullableBigIntegerTextBoxTtvi_vel_KeyUp(object o, KeyEventArgs e)
        {
            NullableBigIntegerTextBoxTtvi_velChanged();
        }

        /// <summary>
        /// Same nullable-number checkbox pattern for `ttvi_vel`: `Enabled` and error label
        /// visibility track `Checked`, and the model gets `Value` or null.
        /// </summary>
        private void checkBox_nullableBigIntegerTextBoxTtvi_vel_CheckedChanged(object o, EventArgs e)
        {
            labelTtvi_velError.Visible = nullableBigIntegerTextBoxTtvi_vel.Enabled =
                checkBox_nullableBigIntegerTextBoxTtvi_vel.Checked;
            if (checkBox_nullableBigIntegerTextBoxTtvi_vel.Checked)
            {
                Model.ttvi_vel = nullableBigIntegerTextBoxTtvi_vel.Value;
                nullableBigIntegerTextBoxTtvi_vel.Select();
            }
            else
            {
                Model.ttvi_vel = null;
            }
        }

        /// <summary>
        /// Both text events for `ttvi_nahrada_upr` go to one handler method.
        /// </summary>
        private void textBoxTtvi_nahrada_upr_TextChanged(object o, EventArgs e)
        {
            TextBoxTtvi_nahrada_uprChanged();
        }

        private void textBoxTtvi_nahrada_upr_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxTtvi_nahrada_uprChanged();
        }

        /// <summary>
        /// Checked stores the current text, which may be empty, in `Model.ttvi_nahrada_upr`;
        /// unchecked stores null while the box keeps its text.
        /// </summary>
        private void checkBox_textBoxTtvi_nahrada_upr_CheckedChanged(object o, EventArgs e)
        {
            labelTtvi_nahrada_uprError.Visible = textBoxTtvi_nahrada_upr.Enabled =
                checkBox_textBoxTtvi_nahrada_upr.Checked;
            if (checkBox_textBoxTtvi_nahrada_upr.Checked)
            {
                Model.ttvi_nahrada_upr = textBoxTtvi_nahrada_upr.Text;
                textBoxTtvi_nahrada_upr.Select();
            }
            else
            {
                Model.ttvi_nahrada_upr = null;
            }
        }

        /// <summary>
        /// `ttvi_druha_chlop` uses the same two-event routing.
        /// </summary>
        private void textBoxTtvi_druha_chlop_TextChanged(object o, EventArgs e)
        {
            TextBoxTtvi_druha_chlopChanged();
        }

        private void textBoxTtvi_druha_chlop_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxTtvi_druha_chlopChanged();
        }

        /// <summary>
        /// Text-field checkbox pattern for `ttvi_druha_chlop`; focus moves to the box only when it
        /// becomes enabled.
        /// </summary>
        private void checkBox_textBoxTtvi_druha_chlop_CheckedChanged(object o, EventArgs e)
        {
            labelTtvi_druha_chlopError.Visible = textBoxTtvi_druha_chlop.Enabled =
                checkBox_textBoxTtvi_druha_chlop.Checked;
            if (checkBox_textBoxTtvi_druha_chlop.Checked)
            {
                Model.ttvi_druha_chlop = textBoxTtvi_druha_chlop.Text;
                textBoxTtvi_druha_chlop.Select();
            }
            else
            {
                Model.ttvi_druha_chlop = null;
            }
        }

        /// <summary>
        /// Both events for `ttvi_balon` call the same change method.
        /// </summary>
        private void textBoxTtvi_balon_TextChanged(object o, EventArgs e)
        {
            TextBoxTtvi_balonChanged();
        }

        private void textBoxTtvi_balon_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxTtvi_balonChanged();
        }

        /// <summary>
        /// The model receives `textBoxTtvi_balon.Text` when checked and null when unchecked.
        /// </summary>
        private void checkBox_textBoxTtvi_balon_CheckedChanged(object o, EventArgs e)
        {
            labelTtvi_balonError.Visible = textBoxTtvi_balon.Enabled = checkBox_textBoxTtvi_balon.Checked;
            if (checkBox_textBoxTtvi_balon.Checked)
            {
                Model.ttvi_balon = textBoxTtvi_balon.Text;
                textBoxTtvi_balon.Select();
            }
            else
            {
                Model.ttvi_balon = null;
            }
        }

        /// <summary>
        /// `ttvi_balon_vel` follows the shared two-event routing.
        /// </summary>
        private void nullableBigIntegerTextBoxTtvi_balon_vel_TextChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxTtvi_balon_velChanged();
        }

        private void nullableBigIntegerTextBoxTtvi_balon_vel_KeyUp(object o, KeyEventArgs e)
        {
            NullableBigIntegerTextBoxTtvi_balon_velChanged();
        }

        /// <summary>
        /// Numeric checkbox pattern for `ttvi_balon_vel`; whatever `Value` the box holds, null
        /// included, is copied on checking.
        /// </summary>
        private void checkBox_nullableBigIntegerTextBoxTtvi_balon_vel_CheckedChanged(object o, EventArgs e)
        {
            labelTtvi_balon_velError.Visible = nullableBigIntegerTextBoxTtvi_balon_vel.Enabled =
                checkBox_nullableBigIntegerTextBoxTtvi_balon_vel.Checked;
            if (checkBox_nullableBigIntegerTextBoxTtvi_balon_vel.Checked)
            {
                Model.ttvi_balon_vel = nullableBigIntegerTextBoxTtvi_balon_vel.Value;
                nullableBigIntegerTextBoxTtvi_balon_vel.Select();
            }
            else
            {
                Model.ttvi_balon_vel = null;
            }
        }

        /// <summary>
        /// Both text events for `system` go to one change method.
        /// </summary>
        private void nullableBigIntegerTextBoxSystem_TextChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxSystemChanged();
        }

        private void nullableBigIntegerTextBoxSystem_KeyUp(object o, KeyEventArgs e)
        {
            NullableBigIntegerTextBoxSystemChanged();
        }

        /// <summary>
        /// Checked enables the box, shows its error label and copies its `Value` into
        /// `Model.system`; unchecked nulls the model value.
        /// </summary>
        private void checkBox_nullableBigIntegerTextBoxSystem_CheckedChanged(object o, EventArgs e)
        {
            labelSystemError.Visible = nullableBigIntegerTextBoxSystem.Enabled =
                checkBox_nullableBigIntegerTextBoxSystem.Checked;
            if (checkBox_nullableBigIntegerTextBoxSystem.Checked)
            {
                Model.system = nullableBigIntegerTextBoxSystem.Value;
                nullableBigIntegerTextBoxSystem.Select();
            }
            else
            {
                Model.system = null;
            }
        }

        /// <summary>
        /// `klip_pocet` uses the same routing of `TextChanged` and `KeyUp`.
        /// </summary>
        private void nullableBigIntegerTextBoxKlip_pocet_TextChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxKlip_pocetChanged();
        }

        private void nullableBigIntegerTextBoxKlip_pocet_KeyUp(object o, KeyEventArgs e)
        {
            NullableBigIntegerTextBoxKlip_pocetChanged();
        }

        /// <summary>
        /// Numeric checkbox pattern for `klip_pocet`, a scalar separate from the `klip_typ`
        /// collection edited through its grid dialog.
        /// </summary>
        private void checkBox_nullableBigIntegerTextBoxKlip_pocet_CheckedChanged(object o, EventArgs e)
        {
            labelKlip_pocetError.Visible = nullableBigIntegerTextBoxKlip_pocet.Enabled =
                checkBox_nullableBigIntegerTextBoxKlip_pocet.Checked;
            if (checkBox_nullableBigIntegerTextBoxKlip_pocet.Checked)
            {
                Model.klip_pocet = nullableBigIntegerTextBoxKlip_pocet.Value;
                nullableBigIntegerTextBoxKlip_pocet.Select();
            }
            else
            {
                Model.klip_pocet = null;
            }
        }

        /// <summary>
        /// Both events for `embolizace` call the same change method.
        /// </summary>
        private void textBoxEmbolizace_TextChanged(object o, EventArgs e)
        {
            TextBoxEmbolizaceChanged();
        }

        private void textBoxEmbolizace_KeyUp(object o, KeyEventArgs e)
        {
            TextBoxEmbolizaceChanged();
        }

        /// <summary>
        /// Text-field checkbox pattern for `embolizace`: its text is copied on checking, and null
        /// is stored on unchecking.
        /// </summary>
        private void checkBox_textBoxEmbolizace_CheckedChanged(object o, EventArgs e)
        {
            labelEmbolizaceError.Visible = textBoxEmbolizace.Enabled = checkBox_textBoxEmbolizace.Checked;
            if (checkBox_textBoxEmbolizace.Checked)
            {
                Model.embolizace = textBoxEmbolizace.Text;
                textBoxEmbolizace.Select();
            }
            else
            {
                Model.embolizace = null;
            }
        }

        /// <summary>
        /// `gradient_final_tr` follows the same two-event routing.
        /// </summary>
        private void nullableBigIntegerTextBoxGradient_final_tr_TextChanged(object o, EventArgs e)
        {
            NullableBigIntegerTextBoxGradient_final_trChanged();
        }

        private void nullableBigIntegerTextBoxGradient_final_tr_KeyUp(object o, KeyEventArgs e)
        {
            NullableBigIntegerTextBoxGradient_final_trChanged();
        }

        /// <summary>
        /// Numeric checkbox pattern for `gradient_final_tr`: `Enabled` and error label visibility
        /// track `Checked`, and the model gets `Value` or null.
        /// </summary>
        private void checkBox_nullableBigIntegerTextBoxGradient_final_tr_CheckedChanged(object o, EventArgs e)
        {
            labelGradient_final_trError.Visible = nullableBigIntegerTextBoxGradient_final_tr.Enabled =
                checkBox_nullableBigIntegerTextBoxGradient_final_tr.Checked;
            if (checkBox_nullableBigIntegerTextBoxGradient_final_tr.Checked)
            {
                Model.gradient_final_tr = nullableBigIntegerTextBoxGradient_final_tr.Value;
                nullableBigIntegerTextBoxGradient_final_tr.Select();
            }
            else
            {
                // Unchecking removes `gradient_final_tr` from `Model` while the disabled box keeps
                // its text for a later recheck.
                Model.gradient_final_tr = null;
            }
        }
    }
}
