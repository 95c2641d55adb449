/*
 * Binds one ku_z_propz_sprijType record to this control's widgets and wires up every interaction
 * that edits it. BindExact stores the record in Model and attaches click handlers that open modal
 * FormDialog editors. Text links open a UserControlTextType. Six list links each move an existing
 * grid into a UserControlDataGridView host that has Add, Edit and Delete buttons. Optional values
 * (two dates, three texts and two choice groups) are paired with checkboxes that create or null
 * the model value and show or hide the widget, while list link captions show item counts kept
 * current through ListChanged.
 */
using System.Linq;

namespace Dasta4
{
    public partial class UserControlKu_z_propz_sprijType
    {
        /// <summary>
        /// Entry point for binding. Handlers are attached only after Model is set, and the method
        /// ends with layout and OnBound, so callers get a fully wired control back.
        /// </summary>
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_sprijType model)
        {
            // Reference comparison: passing the instance that is already bound returns before any
            // handler is attached, so rebinding the same record does not subscribe everything a
            // second time.
            if (Model == model) return;
            // The handlers below read the Model property when they run, not the model parameter.
            Model = model;
            // Each click builds a fresh grid host, so the Add, Edit and Delete handlers on it live
            // only as long as that one dialog. The grid itself is a long-lived field reused on
            // every click.
            linkLabelEx.Click += delegate
            {
                // Anchored on all four sides so the host stretches with the FormDialog that wraps
                // it.
                var dg = new obvaRel.Controls.UserControlDataGridView
                {
                    Anchor = System.Windows.Forms.AnchorStyles.Top
                             | System.Windows.Forms.AnchorStyles.Bottom
                             | System.Windows.Forms.AnchorStyles.Left
                             | System.Windows.Forms.AnchorStyles.Right
                };
                // Local function shared by the grid double-click and the Edit button. With no row
                // selected it does nothing, and with several selected it edits only the first one
                // in SelectedRows.
                void edit()
                {
                    if (dataGridViewExPrij_pracovnik.SelectedRows.Count > 0)
                    {
                        // DataBoundItem is the list element behind the row, so the editor receives
                        // the object stored in Model.prij_pracovnik rather than the row's cell
                        // values.
                        var item = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)dataGridViewExPrij_pracovnik.SelectedRows[0].DataBoundItem;
                        // The nested editor gets this control's Profile and Ctx before BindExact,
                        // so it is configured the same way as its parent.
                        var uc = new UserControlPracovnikType { Profile = this.Profile, Ctx = this.Ctx };
                        uc.BindExact(item);
                        var form = new obvaRel.Controls.FormDialog(uc)
                        {
                            Text = "pracovník, který příjmové vyšetření provedl A.2.4.1.2",
                        };
                        // The dialog result is not inspected on the edit path, unlike the Add
                        // handler below, which checks for OK.
                        form.ShowDialog();
                    }
                }
                // Kept in a variable so the same delegate instance can be unsubscribed after the
                // dialog closes. A second lambda written out at the unsubscribe would be a
                // different delegate, and -= would leave this one attached.
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExPrij_pracovnik.DoubleClick += gridDoubleClick;
                dg.ButtonEdit.Click += (o, e) => edit();
                // A new item gets __Parent set to the current record before editing. It is
                // appended to Model.prij_pracovnik only when the dialog returns OK, so Cancel
                // discards it. Appending raises ListChanged, which refreshes the caption wired at
                // the end of BindExact.
                dg.ButtonAdd.Click += (o, e) =>
                {
                    var uc = new UserControlPracovnikType { Profile = this.Profile, Ctx = this.Ctx };
                    uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType { __Parent = Model });
                    var form = new obvaRel.Controls.FormDialog(uc)
                    {
                        Text = "pracovník, který příjmové vyšetření provedl A.2.4.1.2",
                    };
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.prij_pracovnik.Add(uc.Model);
                };
                // Removes each selected row from the grid. The grid's DataSource is
                // Model.prij_pracovnik, which is assigned further down in BindExact.
                dg.ButtonDelete.Click += (o, e) =>
                {
                    foreach (var row in dataGridViewExPrij_pracovnik.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
                    {
                        dataGridViewExPrij_pracovnik.Rows.Remove(row);
                    }
                };
                // Fill docking followed by adding the grid to PanelDgv reparents it into the host.
                // A Windows Forms control has only one parent, so the grid leaves whatever
                // container held it before.
                dataGridViewExPrij_pracovnik.Dock = System.Windows.Forms.DockStyle.Fill;
                dg.PanelDgv.Controls.Add(dataGridViewExPrij_pracovnik);
                // ShowDialog blocks until the host dialog closes, so the unsubscribe on the next
                // statement runs only after the user has finished with the grid.
                new obvaRel.Controls.FormDialog(dg)
                {
                    Text = "pracovník, který příjmové vyšetření provedl A.2.4.1.2",
                }.ShowDialog();
                // Detaching the double-click handler keeps repeated clicks on the link from
                // stacking handlers on the shared grid. Without it, a double-click after three
                // openings would run edit three times.
                dataGridViewExPrij_pracovnik.DoubleClick -= gridDoubleClick;
            };
            // Opens the text editor only when vys_a_text already exists. The checkbox wired
            // further down is what creates the value, so until it is ticked a click on this link
            // does nothing.
            linkLabelExVys_a_text.Click += (o, e) =>
                {
                    if (Model.vys_a_text == null) return;
                    var uc = new UserControlTextType { Profile = this.Profile, Ctx = this.Ctx };
                    uc.BindExact(Model.vys_a_text);
                    var form = new obvaRel.Controls.FormDialog(uc)
                    {
                        Text = "antropometrické vyšetření - text A.2.4.1.3.1",
                    };
                    form.ShowDialog();
                };
            // Same host-dialog pattern as linkLabelEx, here for the Model.vys_a_pracovnik list
            // with its own dialog caption.
            linkLabelEx2.Click += delegate
            {
                var dg = new obvaRel.Controls.UserControlDataGridView
                {
                    Anchor = System.Windows.Forms.AnchorStyles.Top
                             | System.Windows.Forms.AnchorStyles.Bottom
                             | System.Windows.Forms.AnchorStyles.Left
                             | System.Windows.Forms.AnchorStyles.Right
                };
                void edit()
                {
                    // Same guard as before: nothing is edited without a selection, and only the
                    // first selected row is used.
                    if (dataGridViewExVys_a_pracovnik.SelectedRows.Count > 0)
                    {
                        var item = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)dataGridViewExVys_a_pracovnik.SelectedRows[0].DataBoundItem;
                        var uc = new UserControlPracovnikType { Profile = this.Profile, Ctx = this.Ctx };
                        uc.BindExact(item);
                        var form = new obvaRel.Controls.FormDialog(uc)
                        {
                            Text = "antropometrické vyšetření provedl A.2.4.1.3.3",
                        };
                        form.ShowDialog();
                    }
                }
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExVys_a_pracovnik.DoubleClick += gridDoubleClick;
                dg.ButtonEdit.Click += (o, e) => edit();
                dg.ButtonAdd.Click += (o, e) =>
                {
                    var uc = new UserControlPracovnikType { Profile = this.Profile, Ctx = this.Ctx };
                    // New worker records are parented to the current record and join
                    // vys_a_pracovnik only after an OK result.
                    uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType { __Parent = Model });
                    var form = new obvaRel.Controls.FormDialog(uc)
                    {
                        Text = "antropometrické vyšetření provedl A.2.4.1.3.3",
                    };
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.vys_a_pracovnik.Add(uc.Model);
                };
                dg.ButtonDelete.Click += (o, e) =>
                {
                    foreach (var row in dataGridViewExVys_a_pracovnik.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
                    {
                        dataGridViewExVys_a_pracovnik.Rows.Remove(row);
                    }
                };
                dataGridViewExVys_a_pracovnik.Dock = System.Windows.Forms.DockStyle.Fill;
                dg.PanelDgv.Controls.Add(dataGridViewExVys_a_pracovnik);
                new obvaRel.Controls.FormDialog(dg)
                {
                    Text = "antropometrické vyšetření provedl A.2.4.1.3.3",
                }.ShowDialog();
                // Unsubscribed after the dialog closes for the same reason as the prij_pracovnik
                // grid.
                dataGridViewExVys_a_pracovnik.DoubleClick -= gridDoubleClick;
            };
            // Same early return as the vys_a_text link: vys_f_text must exist before the editor
            // can open.
            linkLabelExVys_f_text.Click += (o, e) =>
                {
                    if (Model.vys_f_text == null) return;
                    var uc = new UserControlTextType { Profile = this.Profile, Ctx = this.Ctx };
                    uc.BindExact(Model.vys_f_text);
                    var form = new obvaRel.Controls.FormDialog(uc)
                    {
                        Text = "vyšetření vitálních funkcí - text A.2.4.1.4.2",
                    };
                    form.ShowDialog();
                };
            // Host dialog for the vys_f_pracovnik list, built the same way as the previous two.
            linkLabelEx3.Click += delegate
            {
                var dg = new obvaRel.Controls.UserControlDataGridView
                {
                    Anchor = System.Windows.Forms.AnchorStyles.Top
                             | System.Windows.Forms.AnchorStyles.Bottom
                             | System.Windows.Forms.AnchorStyles.Left
                             | System.Windows.Forms.AnchorStyles.Right
                };
                void edit()
                {
                    if (dataGridViewExVys_f_pracovnik.SelectedRows.Count > 0)
                    {
                        var item = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)dataGridViewExVys_f_pracovnik.SelectedRows[0].DataBoundItem;
                        var uc = new UserControlPracovnikType { Profile = this.Profile, Ctx = this.Ctx };
                        uc.BindExact(item);
                        var form = new obvaRel.Controls.FormDialog(uc)
                        {
                            Text = "vyšetření vitálních funkcí provedl A.2.4.1.4.4",
                        };
                        form.ShowDialog();
                    }
                }
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExVys_f_pracovnik.DoubleClick += gridDoubleClick;
                dg.ButtonEdit.Click += (o, e) => edit();
                dg.ButtonAdd.Click += (o, e) =>
                {
                    var uc = new UserControlPracovnikType { Profile = this.Profile, Ctx = this.Ctx };
                    // New entry parented to Model, then added to vys_f_pracovnik on OK.
                    uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType { __Parent = Model });
                    var form = new obvaRel.Controls.FormDialog(uc)
                    {
                        Text = "vyšetření vitálních funkcí provedl A.2.4.1.4.4",
                    };
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.vys_f_pracovnik.Add(uc.Model);
                };
                dg.ButtonDelete.Click += (o, e) =>
                {
                    foreach (var row in dataGridViewExVys_f_pracovnik.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
                    {
                        dataGridViewExVys_f_pracovnik.Rows.Remove(row);
                    }
                };
                dataGridViewExVys_f_pracovnik.Dock = System.Windows.Forms.DockStyle.Fill;
                dg.PanelDgv.Controls.Add(dataGridViewExVys_f_pracovnik);
                new obvaRel.Controls.FormDialog(dg)
                {
                    Text = "vyšetření vitálních funkcí provedl A.2.4.1.4.4",
                }.ShowDialog();
                // Detaches this grid's double-click handler so it does not accumulate across
                // openings.
                dataGridViewExVys_f_pracovnik.DoubleClick -= gridDoubleClick;
            };
            // Returns early while vys_s_text is null, like the other text links.
            linkLabelExVys_s_text.Click += (o, e) =>
                {
                    if (Model.vys_s_text == null) return;
                    var uc = new UserControlTextType { Profile = this.Profile, Ctx = this.Ctx };
                    uc.BindExact(Model.vys_s_text);
                    var form = new obvaRel.Controls.FormDialog(uc)
                    {
                        Text = "somatické vyšetření - text A.2.4.1.5.1",
                    };
                    form.ShowDialog();
                };
            // Host dialog for the vys_s_pracovnik list.
            linkLabelEx4.Click += delegate
            {
                var dg = new obvaRel.Controls.UserControlDataGridView
                {
                    Anchor = System.Windows.Forms.AnchorStyles.Top
                             | System.Windows.Forms.AnchorStyles.Bottom
                             | System.Windows.Forms.AnchorStyles.Left
                             | System.Windows.Forms.AnchorStyles.Right
                };
                void edit()
                {
                    if (dataGridViewExVys_s_pracovnik.SelectedRows.Count > 0)
                    {
                        var item = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)dataGridViewExVys_s_pracovnik.SelectedRows[0].DataBoundItem;
                        var uc = new UserControlPracovnikType { Profile = this.Profile, Ctx = this.Ctx };
                        uc.BindExact(item);
                        var form = new obvaRel.Controls.FormDialog(uc)
                        {
                            Text = "somatické vyšetření provedl A.2.4.1.5.2",
                        };
                        form.ShowDialog();
                    }
                }
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExVys_s_pracovnik.DoubleClick += gridDoubleClick;
                dg.ButtonEdit.Click += (o, e) => edit();
                dg.ButtonAdd.Click += (o, e) =>
                {
                    var uc = new UserControlPracovnikType { Profile = this.Profile, Ctx = this.Ctx };
                    // Parent link set before editing; the item joins vys_s_pracovnik only on OK.
                    uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType { __Parent = Model });
                    var form = new obvaRel.Controls.FormDialog(uc)
                    {
                        Text = "somatické vyšetření provedl A.2.4.1.5.2",
                    };
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.vys_s_pracovnik.Add(uc.Model);
                };
                dg.ButtonDelete.Click += (o, e) =>
                {
                    foreach (var row in dataGridViewExVys_s_pracovnik.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
                    {
                        dataGridViewExVys_s_pracovnik.Rows.Remove(row);
                    }
                };
                dataGridViewExVys_s_pracovnik.Dock = System.Windows.Forms.DockStyle.Fill;
                dg.PanelDgv.Controls.Add(dataGridViewExVys_s_pracovnik);
                new obvaRel.Controls.FormDialog(dg)
                {
                    Text = "somatické vyšetření provedl A.2.4.1.5.2",
                }.ShowDialog();
                dataGridViewExVys_s_pracovnik.DoubleClick -= gridDoubleClick;
            };
            linkLabelExVys_fs_text.Click += (o, e) =>
                {
                    if (Model.vys_fs_text == null) return;
                    var uc = new UserControlTextType { Profile = this.Profile, Ctx = this.Ctx };
                    uc.BindExact(Model.vys_fs_text);
                    var form = new obvaRel.Controls.FormDialog(uc)
                    {
                        Text = "vyšetření funkčního stavu - text A.2.4.2.3",
                    };
                    form.ShowDialog();
                };
            // Same host pattern, but its items are vys_fs_formType records edited with
            // UserControlVys_fs_formType rather than worker records.
            linkLabelEx5.Click += delegate
            {
                var dg = new obvaRel.Controls.UserControlDataGridView
                {
                    Anchor = System.Windows.Forms.AnchorStyles.Top
                             | System.Windows.Forms.AnchorStyles.Bottom
                             | System.Windows.Forms.AnchorStyles.Left
                             | System.Windows.Forms.AnchorStyles.Right
                };
                void edit()
                {
                    if (dataGridViewExVys_fs_form.SelectedRows.Count > 0)
                    {
                        // The cast must match the element type of Model.vys_fs_form, which is
                        // bound to this grid below. A DataBoundItem of another type would throw
                        // InvalidCastException here.
                        var item = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_fs_formType)dataGridViewExVys_fs_form.SelectedRows[0].DataBoundItem;
                        var uc = new UserControlVys_fs_formType { Profile = this.Profile, Ctx = this.Ctx };
                        uc.BindExact(item);
                        var form = new obvaRel.Controls.FormDialog(uc)
                        {
                            Text = "vyšetření funkčního stavu - formalizovaně A.2.4.2.4",
                        };
                        form.ShowDialog();
                    }
                }
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExVys_fs_form.DoubleClick += gridDoubleClick;
                dg.ButtonEdit.Click += (o, e) => edit();
                dg.ButtonAdd.Click += (o, e) =>
                {
                    var uc = new UserControlVys_fs_formType { Profile = this.Profile, Ctx = this.Ctx };
                    // New form entry parented to Model, then appended to vys_fs_form only when the
                    // dialog returns OK.
                    uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_fs_formType { __Parent = Model });
                    var form = new obvaRel.Controls.FormDialog(uc)
                    {
                        Text = "vyšetření funkčního stavu - formalizovaně A.2.4.2.4",
                    };
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.vys_fs_form.Add(uc.Model);
                };
                dg.ButtonDelete.Click += (o, e) =>
                {
                    foreach (var row in dataGridViewExVys_fs_form.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
                    {
                        dataGridViewExVys_fs_form.Rows.Remove(row);
                    }
                };
                dataGridViewExVys_fs_form.Dock = System.Windows.Forms.DockStyle.Fill;
                dg.PanelDgv.Controls.Add(dataGridViewExVys_fs_form);
                new obvaRel.Controls.FormDialog(dg)
                {
                    Text = "vyšetření funkčního stavu - formalizovaně A.2.4.2.4",
                }.ShowDialog();
                dataGridViewExVys_fs_form.DoubleClick -= gridDoubleClick;
            };
            // Host dialog for the vys_fs_pracovnik list, the last of the six grid links.
            linkLabelEx6.Click += delegate
            {
                var dg = new obvaRel.Controls.UserControlDataGridView
                {
                    Anchor = System.Windows.Forms.AnchorStyles.Top
                             | System.Windows.Forms.AnchorStyles.Bottom
                             | System.Windows.Forms.AnchorStyles.Left
                             | System.Windows.Forms.AnchorStyles.Right
                };
                void edit()
                {
                    if (dataGridViewExVys_fs_pracovnik.SelectedRows.Count > 0)
                    {
                        var item = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType)dataGridViewExVys_fs_pracovnik.SelectedRows[0].DataBoundItem;
                        var uc = new UserControlPracovnikType { Profile = this.Profile, Ctx = this.Ctx };
                        uc.BindExact(item);
                        var form = new obvaRel.Controls.FormDialog(uc)
                        {
                            Text = "vyšetření funkčního stavu provedl A.2.4.2.2",
                        };
                        form.ShowDialog();
                    }
                }
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExVys_fs_pracovnik.DoubleClick += gridDoubleClick;
                dg.ButtonEdit.Click += (o, e) => edit();
                dg.ButtonAdd.Click += (o, e) =>
                {
                    var uc = new UserControlPracovnikType { Profile = this.Profile, Ctx = this.Ctx };
                    uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType { __Parent = Model });
                    var form = new obvaRel.Controls.FormDialog(uc)
                    {
                        Text = "vyšetření funkčního stavu provedl A.2.4.2.2",
                    };
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.vys_fs_pracovnik.Add(uc.Model);
                };
                dg.ButtonDelete.Click += (o, e) =>
                {
                    foreach (var row in dataGridViewExVys_fs_pracovnik.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
                    {
                        dataGridViewExVys_fs_pracovnik.Rows.Remove(row);
                    }
                };
                dataGridViewExVys_fs_pracovnik.Dock = System.Windows.Forms.DockStyle.Fill;
                dg.PanelDgv.Controls.Add(dataGridViewExVys_fs_pracovnik);
                new obvaRel.Controls.FormDialog(dg)
                {
                    Text = "vyšetření funkčního stavu provedl A.2.4.2.2",
                }.ShowDialog();
                // Detaches the double-click handler after the dialog closes, as for the other
                // grids.
                dataGridViewExVys_fs_pracovnik.DoubleClick -= gridDoubleClick;
            };
            // The picker is created lazily through Init_dateTimePickerWithPrecisionDat_vys_prij.
            // It is built at bind time only if the record already holds this date.
            if (Model.dat_vys_prij != null)
            {
                if (dateTimePickerWithPrecisionDat_vys_prij == null) Init_dateTimePickerWithPrecisionDat_vys_prij();
                dateTimePickerWithPrecisionDat_vys_prij.BindExact(Model.dat_vys_prij);
                // Checked is set before the handler below is attached, so this assignment does not
                // run it and the value bound above is left untouched.
                checkBox_dateTimePickerWithPrecisionDat_vys_prij.Checked = true;
            }
            // Checking builds the picker if needed, shows it, and fills a null model field with
            // the picker's current Model or a new dat_xxType. Unchecking nulls the model field but
            // leaves the picker's Model alone. Example: when a bound date is unchecked and then
            // checked again, dat_vys_prij is null, so the object the picker still holds is
            // assigned back instead of a fresh one.
            checkBox_dateTimePickerWithPrecisionDat_vys_prij.CheckedChanged +=
                delegate
                {
                    if (checkBox_dateTimePickerWithPrecisionDat_vys_prij.Checked)
                    {
                        if (dateTimePickerWithPrecisionDat_vys_prij == null)
                        {
                            Init_dateTimePickerWithPrecisionDat_vys_prij();
                        }
                        dateTimePickerWithPrecisionDat_vys_prij.Visible = true;
                        if (Model.dat_vys_prij == null) Model.dat_vys_prij = dateTimePickerWithPrecisionDat_vys_prij.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                        dateTimePickerWithPrecisionDat_vys_prij.BindExact(Model.dat_vys_prij);
                    }
                    else
                    {
                        Model.dat_vys_prij = null;
                        dateTimePickerWithPrecisionDat_vys_prij.Visible = false;
                    }
                };
            // The grid displays the record's own list, which is the same list the Add button
            // appends to.
            dataGridViewExPrij_pracovnik.DataSource = Model.prij_pracovnik;
            if (Model.vys_a_text != null)
            {
                linkLabelExVys_a_text.BindExact(Model.vys_a_text);
            }
            // Chained assignment: link visibility and checkbox state both follow whether
            // vys_a_text exists. Both are set before the handler is attached, so binding raises no
            // toggle.
            linkLabelExVys_a_text.Visible = checkBox_linkLabelExVys_a_text.Checked = Model.vys_a_text != null;
            checkBox_linkLabelExVys_a_text.CheckedChanged +=
                delegate
                {
                    if (checkBox_linkLabelExVys_a_text.Checked)
                    {
                        linkLabelExVys_a_text.Visible = true;
                        // linkLabelExVys_a_text.Model is cast to textType, so a text unchecked
                        // earlier is reused rather than replaced when the box is ticked again.
                        if (Model.vys_a_text == null) Model.vys_a_text = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExVys_a_text.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
                        linkLabelExVys_a_text.BindExact(Model.vys_a_text);
                    }
                    else
                    {
                        // Nulling the field is how the optional text is removed from the record;
                        // the link label keeps its own reference.
                        Model.vys_a_text = null;
                        linkLabelExVys_a_text.Visible = false;
                    }
                };
            // The first choice group's editor is also lazy, created by Init_userControl_choice_0
            // only when the record holds _choice_0.
            if (Model._choice_0 != null)
            {
                if (userControl_choice_0 == null) Init_userControl_choice_0();
                userControl_choice_0.BindExact(Model._choice_0);
            }
            // The whole group box is shown or hidden, not just the inner control, and the checkbox
            // is set before its handler is attached.
            groupBox_choice_0.Visible = checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
            checkBox_userControl_choice_0.CheckedChanged +=
                (o, e) =>
                {
                    if (checkBox_userControl_choice_0.Checked)
                    {
                        groupBox_choice_0.Visible = true;
                        if (userControl_choice_0 == null)
                        {
                            Init_userControl_choice_0();
                        }
                        // Reuses the inner control's last Model if there is one; otherwise it
                        // creates an empty __choiceType_0 nested in the record type.
                        if (Model._choice_0 == null) Model._choice_0 = userControl_choice_0.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_sprijType.__choiceType_0();
                        userControl_choice_0.BindExact(Model._choice_0);
                    }
                    else
                    {
                        Model._choice_0 = null;
                        groupBox_choice_0.Visible = false;
                    }
                    // Showing or hiding the group box changes how much vertical space it takes, so
                    // the vertical flow layout is rerun. Only the two choice toggles do this; the
                    // date and text toggles do not call DoLayout.
                    obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
                };
            dataGridViewExVys_a_pracovnik.DataSource = Model.vys_a_pracovnik;
            // The validation message for vys_f_typ is placed in its error label at bind time,
            // before the text box is filled.
            SetValidationResult(Model.ValidateVys_f_typ, labelVys_f_typError);
            // The text is loaded before the TextChanged handler is attached, so the initial value
            // does not trigger TextBoxVys_f_typChanged.
            textBoxVys_f_typ.Text = Model.vys_f_typ;
            textBoxVys_f_typ.TextChanged += (o, e) => TextBoxVys_f_typChanged();
            // KeyUp also calls the same handler, so a single keystroke that changes the text runs
            // it twice: once from TextChanged and once from KeyUp.
            textBoxVys_f_typ.KeyUp += (o, e) => TextBoxVys_f_typChanged();
            if (Model.vys_f_text != null)
            {
                linkLabelExVys_f_text.BindExact(Model.vys_f_text);
            }
            // Same visibility and checkbox coupling as vys_a_text, applied to vys_f_text.
            linkLabelExVys_f_text.Visible = checkBox_linkLabelExVys_f_text.Checked = Model.vys_f_text != null;
            checkBox_linkLabelExVys_f_text.CheckedChanged +=
                delegate
                {
                    if (checkBox_linkLabelExVys_f_text.Checked)
                    {
                        linkLabelExVys_f_text.Visible = true;
                        // Reuses the link's previous textType when there is one, otherwise creates
                        // an empty textType.
                        if (Model.vys_f_text == null) Model.vys_f_text = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExVys_f_text.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
                        linkLabelExVys_f_text.BindExact(Model.vys_f_text);
                    }
                    else
                    {
                        Model.vys_f_text = null;
                        linkLabelExVys_f_text.Visible = false;
                    }
                };
            // The second choice group follows the same lazy-creation rule as _choice_0.
            if (Model._choice_1 != null)
            {
                if (userControl_choice_1 == null) Init_userControl_choice_1();
                userControl_choice_1.BindExact(Model._choice_1);
            }
            groupBox_choice_1.Visible = checkBox_userControl_choice_1.Checked = Model._choice_1 != null;
            checkBox_userControl_choice_1.CheckedChanged +=
                (o, e) =>
                {
                    if (checkBox_userControl_choice_1.Checked)
                    {
                        groupBox_choice_1.Visible = true;
                        if (userControl_choice_1 == null)
                        {
                            Init_userControl_choice_1();
                        }
                        // Falls back to a new __choiceType_1 when the inner control has no Model
                        // yet.
                        if (Model._choice_1 == null) Model._choice_1 = userControl_choice_1.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_sprijType.__choiceType_1();
                        userControl_choice_1.BindExact(Model._choice_1);
                    }
                    else
                    {
                        Model._choice_1 = null;
                        groupBox_choice_1.Visible = false;
                    }
                    // Layout is rerun because the height of groupBox_choice_1 has changed.
                    obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
                };
            // Binds the vys_f_pracovnik list to its grid directly; its count caption is set
            // further down.
            dataGridViewExVys_f_pracovnik.DataSource = Model.vys_f_pracovnik;
            // Bound without a null check or a paired checkbox, unlike the other three text links.
            // Its click handler still returns early while vys_s_text is null.
            linkLabelExVys_s_text.BindExact(Model.vys_s_text);
            dataGridViewExVys_s_pracovnik.DataSource = Model.vys_s_pracovnik;
            // The second date follows the same lazy picker creation and checkbox order as
            // dat_vys_prij.
            if (Model.dat_hodn_fs != null)
            {
                if (dateTimePickerWithPrecisionDat_hodn_fs == null) Init_dateTimePickerWithPrecisionDat_hodn_fs();
                dateTimePickerWithPrecisionDat_hodn_fs.BindExact(Model.dat_hodn_fs);
                checkBox_dateTimePickerWithPrecisionDat_hodn_fs.Checked = true;
            }
            checkBox_dateTimePickerWithPrecisionDat_hodn_fs.CheckedChanged +=
                delegate
                {
                    if (checkBox_dateTimePickerWithPrecisionDat_hodn_fs.Checked)
                    {
                        if (dateTimePickerWithPrecisionDat_hodn_fs == null)
                        {
                            Init_dateTimePickerWithPrecisionDat_hodn_fs();
                        }
                        dateTimePickerWithPrecisionDat_hodn_fs.Visible = true;
                        // As with the first date, a value unchecked earlier is restored from the
                        // picker's Model when the box is checked again.
                        if (Model.dat_hodn_fs == null) Model.dat_hodn_fs = dateTimePickerWithPrecisionDat_hodn_fs.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                        dateTimePickerWithPrecisionDat_hodn_fs.BindExact(Model.dat_hodn_fs);
                    }
                    else
                    {
                        Model.dat_hodn_fs = null;
                        dateTimePickerWithPrecisionDat_hodn_fs.Visible = false;
                    }
                };
            if (Model.vys_fs_text != null)
            {
                linkLabelExVys_fs_text.BindExact(Model.vys_fs_text);
            }
            // Visibility and checkbox state for vys_fs_text are derived from whether it exists,
            // set before the handler is attached.
            linkLabelExVys_fs_text.Visible = checkBox_linkLabelExVys_fs_text.Checked = Model.vys_fs_text != null;
            checkBox_linkLabelExVys_fs_text.CheckedChanged +=
                delegate
                {
                    if (checkBox_linkLabelExVys_fs_text.Checked)
                    {
                        linkLabelExVys_fs_text.Visible = true;
                        // Reuses the link's last textType, otherwise a new empty one.
                        if (Model.vys_fs_text == null) Model.vys_fs_text = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExVys_fs_text.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
                        linkLabelExVys_fs_text.BindExact(Model.vys_fs_text);
                    }
                    else
                    {
                        Model.vys_fs_text = null;
                        linkLabelExVys_fs_text.Visible = false;
                    }
                };
            // The two functional-state lists are bound last; both feed the grids that linkLabelEx5
            // and linkLabelEx6 move into their dialogs.
            dataGridViewExVys_fs_form.DataSource = Model.vys_fs_form;
            dataGridViewExVys_fs_pracovnik.DataSource = Model.vys_fs_pracovnik;

            // The caption is the list name plus the count in parentheses when the list is
            // non-empty. Three workers give "prij_pracovnik (3)", and none gives plain
            // "prij_pracovnik". Any and Count come from System.Linq, imported at the top.
            linkLabelEx.Text = "prij_pracovnik" + (Model.prij_pracovnik.Any() ? (" (" + Model.prij_pracovnik.Count() + ")") : "");
            // ListChanged recomputes the caption on every change to the list, so it follows
            // additions from the Add button and removals from Delete without rebinding.
            Model.prij_pracovnik.ListChanged += (o, e) => linkLabelEx.Text = "prij_pracovnik" + (Model.prij_pracovnik.Any() ? (" (" + Model.prij_pracovnik.Count() + ")") : "");
            // The same caption rule applies to vys_a_pracovnik on linkLabelEx2.
            linkLabelEx2.Text = "vys_a_pracovnik" + (Model.vys_a_pracovnik.Any() ? (" (" + Model.vys_a_pracovnik.Count() + ")") : "");
            Model.vys_a_pracovnik.ListChanged += (o, e) => linkLabelEx2.Text = "vys_a_pracovnik" + (Model.vys_a_pracovnik.Any() ? (" (" + Model.vys_a_pracovnik.Count() + ")") : "");
            // The same caption rule applies to vys_f_pracovnik on linkLabelEx3.
            linkLabelEx3.Text = "vys_f_pracovnik" + (Model.vys_f_pracovnik.Any() ? (" (" + Model.vys_f_pracovnik.Count() + ")") : "");
            Model.vys_f_pracovnik.ListChanged += (o, e) => linkLabelEx3.Text = "vys_f_pracovnik" + (Model.vys_f_pracovnik.Any() ? (" (" + Model.vys_f_pracovnik.Count() + ")") : "");
            // The same caption rule applies to vys_s_pracovnik on linkLabelEx4.
            linkLabelEx4.Text = "vys_s_pracovnik" + (Model.vys_s_pracovnik.Any() ? (" (" + Model.vys_s_pracovnik.Count() + ")") : "");
            Model.vys_s_pracovnik.ListChanged += (o, e) => linkLabelEx4.Text = "vys_s_pracovnik" + (Model.vys_s_pracovnik.Any() ? (" (" + Model.vys_s_pracovnik.Count() + ")") : "");
            // The same caption rule applies to the vys_fs_form entries on linkLabelEx5.
            linkLabelEx5.Text = "vys_fs_form" + (Model.vys_fs_form.Any() ? (" (" + Model.vys_fs_form.Count() + ")") : "");
            Model.vys_fs_form.ListChanged += (o, e) => linkLabelEx5.Text = "vys_fs_form" + (Model.vys_fs_form.Any() ? (" (" + Model.vys_fs_form.Count() + ")") : "");
            // The same caption rule applies to vys_fs_pracovnik on linkLabelEx6.
            linkLabelEx6.Text = "vys_fs_pracovnik" + (Model.vys_fs_pracovnik.Any() ? (" (" + Model.vys_fs_pracovnik.Count() + ")") : "");
            Model.vys_fs_pracovnik.ListChanged += (o, e) => linkLabelEx6.Text = "vys_fs_pracovnik" + (Model.vys_fs_pracovnik.Any() ? (" (" + Model.vys_fs_pracovnik.Count() + ")") : "");

            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += Model_PropertyChanged;

            // Layout runs once after every visibility flag has been set, so the initial
            // arrangement matches the bound record.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // Called last, after every handler and binding above is in place.
            this.OnBound();
        }
    }
}
