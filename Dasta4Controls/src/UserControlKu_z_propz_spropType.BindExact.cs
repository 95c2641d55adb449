/*
 * Binds one ku_z_propz_spropType model to this control's editors and attaches all their event
 * handlers. Each list property gets a link label whose click opens a modal dialog holding the
 * form's own grid, with Add, Edit and Delete buttons that open nested editors for a single item;
 * the label text shows the item count and is refreshed through ListChanged. Each optional single
 * value (dates, texts, choice groups, poznamka) has a checkbox: checking it creates or reattaches
 * a value in the model and shows its editor, while unchecking it sets the property to null and
 * hides the editor. Every checkbox's starting state is copied from the model before its handler is
 * attached, and the method ends with a layout pass and OnBound.
 */
namespace Dasta4 {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Controls;
    using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

    /// <summary>
    /// Formulář s vlastnostmi pro ku_z_propz_spropType
    /// </summary>
    public partial class UserControlKu_z_propz_spropType : UserControlBaseWithCtx<Ctx> {

        #region BeginAndDataAndInit

        /// <summary>
        /// Připojí tento formulář k poskytnutému modelu.
        /// </summary>
        /// <param name="model">Model, který bude zobrazovat a editovat.</param>
        public void BindExact(ku_z_propz_spropType model) {
            // Binding the same instance again returns here, so that instance does not get a second
            // set of click, CheckedChanged and ListChanged handlers. Every lambda below reads the
            // Model property when the event fires, not the argument passed in.
            if (Model == model) return;
            Model = model;

            #region LinkLabelDgvEventsAdd

            // prij_pracovnik
            linkLabelEx.Click += (o2, e2) => {
                // A new grid container is created on every click. Only the Add, Edit and Delete
                // buttons and the panel are created here; the grid itself is the form's existing
                // field.
                UserControlDataGridView newUserControlDgv = new UserControlDataGridView(){Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
                Action edit = () => {
                    if (dataGridViewExPrij_pracovnik.SelectedRows.Count > 0) {
                        // This local Model hides the control's Model property inside this block.
                        // It is the object bound to the first selected row, and the nested editor
                        // changes that object in place, so nothing needs to be added to the list
                        // afterwards.
                        var Model = (pracovnikType)dataGridViewExPrij_pracovnik.SelectedRows[0].DataBoundItem;
                        var fm = new UserControlPracovnikType{ Profile = Profile, Ctx = Ctx };
                        fm.BindExact(Model);
                        var dg = new FormDialog(fm){Text = "pracovník, který vyšetření provedl A.2.8.1.2"};
                        dg.ShowDialog();
                    }
                };
                // The same delegate instance is kept so that exactly this handler can be removed
                // again once the dialog closes.
                EventHandler doubleClick = (o, e) => edit();
                newUserControlDgv.ButtonEdit.Click += (o, e) => edit();
                dataGridViewExPrij_pracovnik.DoubleClick += doubleClick;
                newUserControlDgv.ButtonAdd.Click += (o, e) => {
                    var fm = new UserControlPracovnikType{ Profile = Profile, Ctx = Ctx };
                    // The new item's __Parent is this control's model (the property, not a local).
                    // The item exists only inside the dialog until OK is pressed.
                    fm.BindExact(new pracovnikType() {__Parent = Model});
                    var dg = new FormDialog(fm){Text = "pracovník, který vyšetření provedl A.2.8.1.2"};
                    // The item is added to the list only on OK. Cancelling or closing the dialog
                    // discards the new pracovnikType.
                    if (dg.ShowDialog() == DialogResult.OK) Model.prij_pracovnik.Add(fm.Model);
                };
                newUserControlDgv.ButtonDelete.Click += (o, e) => {
                    // Every selected row is removed from the grid, not only the first one. The
                    // list count shown on the link label is updated by the ListChanged handler
                    // registered near the end.
                    foreach (DataGridViewRow row in dataGridViewExPrij_pracovnik.SelectedRows.Cast<DataGridViewRow>())
                        dataGridViewExPrij_pracovnik.Rows.Remove(row);
                };
                dataGridViewExPrij_pracovnik.Dock = DockStyle.Fill;
                // A WinForms control has only one parent, so adding the grid to PanelDgv moves the
                // form's own grid, with its DataSource binding, into the dialog.
                newUserControlDgv.PanelDgv.Controls.Add(dataGridViewExPrij_pracovnik);
                var fmu = new FormDialog(newUserControlDgv){Text = "pracovník, který vyšetření provedl A.2.8.1.2"};
                // ShowDialog blocks until the dialog closes, so the next line runs only
                // afterwards.
                fmu.ShowDialog();
                // Without this removal, each opening would add one more DoubleClick handler to the
                // long-lived grid, and a single double-click would then open the edit dialog once
                // per earlier opening.
                dataGridViewExPrij_pracovnik.DoubleClick -= doubleClick;
            };
            // vys_a_text
            linkLabelExVys_a_text.Click += (o, e) => {
                // When the text is not set the link does nothing. A value appears only after its
                // checkbox has been checked.
                if (Model.vys_a_text == null) return;
                var fm = new UserControlTextType { Profile = Profile, Ctx = Ctx };
                fm.BindExact(Model.vys_a_text);
                var dg = new FormDialog(fm){Text = "antropometrické vyšetření - text A.2.8.1.3.1"};
                dg.ShowDialog();
            };
            // vys_a_pracovnik
            linkLabelEx2.Click += (o2, e2) => {
                // This handler follows the same pattern as prij_pracovnik: the form's grid is
                // borrowed for a modal list dialog, and new items are added to vys_a_pracovnik
                // only on OK.
                UserControlDataGridView newUserControlDgv = new UserControlDataGridView(){Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
                Action edit = () => {
                    if (dataGridViewExVys_a_pracovnik.SelectedRows.Count > 0) {
                        var Model = (pracovnikType)dataGridViewExVys_a_pracovnik.SelectedRows[0].DataBoundItem;
                        var fm = new UserControlPracovnikType{ Profile = Profile, Ctx = Ctx };
                        fm.BindExact(Model);
                        var dg = new FormDialog(fm){Text = "antropometrické vyšetření provedl A.2.8.1.3.3"};
                        dg.ShowDialog();
                    }
                };
                EventHandler doubleClick = (o, e) => edit();
                newUserControlDgv.ButtonEdit.Click += (o, e) => edit();
                dataGridViewExVys_a_pracovnik.DoubleClick += doubleClick;
                newUserControlDgv.ButtonAdd.Click += (o, e) => {
                    var fm = new UserControlPracovnikType{ Profile = Profile, Ctx = Ctx };
                    // The new item's parent is the bound ku_z_propz_spropType, not the selected
                    // worker.
                    fm.BindExact(new pracovnikType() {__Parent = Model});
                    var dg = new FormDialog(fm){Text = "antropometrické vyšetření provedl A.2.8.1.3.3"};
                    if (dg.ShowDialog() == DialogResult.OK) Model.vys_a_pracovnik.Add(fm.Model);
                };
                newUserControlDgv.ButtonDelete.Click += (o, e) => {
                    foreach (DataGridViewRow row in dataGridViewExVys_a_pracovnik.SelectedRows.Cast<DataGridViewRow>())
                        dataGridViewExVys_a_pracovnik.Rows.Remove(row);
                };
                dataGridViewExVys_a_pracovnik.Dock = DockStyle.Fill;
                newUserControlDgv.PanelDgv.Controls.Add(dataGridViewExVys_a_pracovnik);
                var fmu = new FormDialog(newUserControlDgv){Text = "antropometrické vyšetření provedl A.2.8.1.3.3"};
                fmu.ShowDialog();
                // The double-click handler is removed once the dialog closes, so handlers do not
                // pile up across repeated openings.
                dataGridViewExVys_a_pracovnik.DoubleClick -= doubleClick;
            };
            // vys_f_text
            linkLabelExVys_f_text.Click += (o, e) => {
                // A null vys_f_text leaves the click without effect.
                if (Model.vys_f_text == null) return;
                var fm = new UserControlTextType { Profile = Profile, Ctx = Ctx };
                fm.BindExact(Model.vys_f_text);
                var dg = new FormDialog(fm){Text = "vyšetření vitálních funkcí - text A.2.8.1.4.1"};
                dg.ShowDialog();
            };
            // vys_f_pracovnik
            linkLabelEx3.Click += (o2, e2) => {
                // This handler is the same list dialog for vys_f_pracovnik, with its own grid and
                // title.
                UserControlDataGridView newUserControlDgv = new UserControlDataGridView(){Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
                Action edit = () => {
                    if (dataGridViewExVys_f_pracovnik.SelectedRows.Count > 0) {
                        var Model = (pracovnikType)dataGridViewExVys_f_pracovnik.SelectedRows[0].DataBoundItem;
                        var fm = new UserControlPracovnikType{ Profile = Profile, Ctx = Ctx };
                        fm.BindExact(Model);
                        var dg = new FormDialog(fm){Text = "vyšetření vitálních funkcí provedl A.2.8.1.4.3"};
                        dg.ShowDialog();
                    }
                };
                EventHandler doubleClick = (o, e) => edit();
                newUserControlDgv.ButtonEdit.Click += (o, e) => edit();
                dataGridViewExVys_f_pracovnik.DoubleClick += doubleClick;
                newUserControlDgv.ButtonAdd.Click += (o, e) => {
                    var fm = new UserControlPracovnikType{ Profile = Profile, Ctx = Ctx };
                    fm.BindExact(new pracovnikType() {__Parent = Model});
                    var dg = new FormDialog(fm){Text = "vyšetření vitálních funkcí provedl A.2.8.1.4.3"};
                    // A confirmed new item is appended to vys_f_pracovnik; cancelling drops it.
                    if (dg.ShowDialog() == DialogResult.OK) Model.vys_f_pracovnik.Add(fm.Model);
                };
                newUserControlDgv.ButtonDelete.Click += (o, e) => {
                    foreach (DataGridViewRow row in dataGridViewExVys_f_pracovnik.SelectedRows.Cast<DataGridViewRow>())
                        dataGridViewExVys_f_pracovnik.Rows.Remove(row);
                };
                dataGridViewExVys_f_pracovnik.Dock = DockStyle.Fill;
                newUserControlDgv.PanelDgv.Controls.Add(dataGridViewExVys_f_pracovnik);
                var fmu = new FormDialog(newUserControlDgv){Text = "vyšetření vitálních funkcí provedl A.2.8.1.4.3"};
                fmu.ShowDialog();
                dataGridViewExVys_f_pracovnik.DoubleClick -= doubleClick;
            };
            // vys_s_text
            linkLabelExVys_s_text.Click += (o, e) => {
                // A null vys_s_text leaves the click without effect. This field has no checkbox
                // below to create a value.
                if (Model.vys_s_text == null) return;
                var fm = new UserControlTextType { Profile = Profile, Ctx = Ctx };
                fm.BindExact(Model.vys_s_text);
                var dg = new FormDialog(fm){Text = "somatické vyšetření - text A.2.8.1.5.1"};
                dg.ShowDialog();
            };
            // vys_s_pracovnik
            linkLabelEx4.Click += (o2, e2) => {
                // This handler is the same list dialog for vys_s_pracovnik.
                UserControlDataGridView newUserControlDgv = new UserControlDataGridView(){Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
                Action edit = () => {
                    if (dataGridViewExVys_s_pracovnik.SelectedRows.Count > 0) {
                        var Model = (pracovnikType)dataGridViewExVys_s_pracovnik.SelectedRows[0].DataBoundItem;
                        var fm = new UserControlPracovnikType{ Profile = Profile, Ctx = Ctx };
                        fm.BindExact(Model);
                        var dg = new FormDialog(fm){Text = "somatické vyšetření provedl A.2.8.1.5.2"};
                        dg.ShowDialog();
                    }
                };
                EventHandler doubleClick = (o, e) => edit();
                newUserControlDgv.ButtonEdit.Click += (o, e) => edit();
                dataGridViewExVys_s_pracovnik.DoubleClick += doubleClick;
                newUserControlDgv.ButtonAdd.Click += (o, e) => {
                    var fm = new UserControlPracovnikType{ Profile = Profile, Ctx = Ctx };
                    fm.BindExact(new pracovnikType() {__Parent = Model});
                    var dg = new FormDialog(fm){Text = "somatické vyšetření provedl A.2.8.1.5.2"};
                    // A confirmed new item is appended to vys_s_pracovnik; cancelling drops it.
                    if (dg.ShowDialog() == DialogResult.OK) Model.vys_s_pracovnik.Add(fm.Model);
                };
                newUserControlDgv.ButtonDelete.Click += (o, e) => {
                    foreach (DataGridViewRow row in dataGridViewExVys_s_pracovnik.SelectedRows.Cast<DataGridViewRow>())
                        dataGridViewExVys_s_pracovnik.Rows.Remove(row);
                };
                dataGridViewExVys_s_pracovnik.Dock = DockStyle.Fill;
                newUserControlDgv.PanelDgv.Controls.Add(dataGridViewExVys_s_pracovnik);
                var fmu = new FormDialog(newUserControlDgv){Text = "somatické vyšetření provedl A.2.8.1.5.2"};
                fmu.ShowDialog();
                dataGridViewExVys_s_pracovnik.DoubleClick -= doubleClick;
            };
            // vys_fs_text
            linkLabelExVys_fs_text.Click += (o, e) => {
                // A null vys_fs_text leaves the click without effect.
                if (Model.vys_fs_text == null) return;
                var fm = new UserControlTextType { Profile = Profile, Ctx = Ctx };
                fm.BindExact(Model.vys_fs_text);
                var dg = new FormDialog(fm){Text = "vyšetření funkčního stavu - text A.2.8.2.3"};
                dg.ShowDialog();
            };
            // vys_fs_form
            linkLabelEx5.Click += (o2, e2) => {
                // This list holds vys_fs_formType items, so both the edit and add paths use
                // UserControlVys_fs_formType instead of the worker editor.
                UserControlDataGridView newUserControlDgv = new UserControlDataGridView(){Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
                Action edit = () => {
                    if (dataGridViewExVys_fs_form.SelectedRows.Count > 0) {
                        // The selected row's bound item is cast to vys_fs_formType. This grid's
                        // rows are expected to hold that type because its DataSource is
                        // Model.vys_fs_form.
                        var Model = (vys_fs_formType)dataGridViewExVys_fs_form.SelectedRows[0].DataBoundItem;
                        var fm = new UserControlVys_fs_formType{ Profile = Profile, Ctx = Ctx };
                        fm.BindExact(Model);
                        var dg = new FormDialog(fm){Text = "vyšetření funkčního stavu - formalizovaně A.2.8.2.4"};
                        dg.ShowDialog();
                    }
                };
                EventHandler doubleClick = (o, e) => edit();
                newUserControlDgv.ButtonEdit.Click += (o, e) => edit();
                dataGridViewExVys_fs_form.DoubleClick += doubleClick;
                newUserControlDgv.ButtonAdd.Click += (o, e) => {
                    var fm = new UserControlVys_fs_formType{ Profile = Profile, Ctx = Ctx };
                    // The new form item gets the bound model as __Parent and is added to
                    // vys_fs_form only on OK.
                    fm.BindExact(new vys_fs_formType() {__Parent = Model});
                    var dg = new FormDialog(fm){Text = "vyšetření funkčního stavu - formalizovaně A.2.8.2.4"};
                    if (dg.ShowDialog() == DialogResult.OK) Model.vys_fs_form.Add(fm.Model);
                };
                newUserControlDgv.ButtonDelete.Click += (o, e) => {
                    foreach (DataGridViewRow row in dataGridViewExVys_fs_form.SelectedRows.Cast<DataGridViewRow>())
                        dataGridViewExVys_fs_form.Rows.Remove(row);
                };
                dataGridViewExVys_fs_form.Dock = DockStyle.Fill;
                newUserControlDgv.PanelDgv.Controls.Add(dataGridViewExVys_fs_form);
                var fmu = new FormDialog(newUserControlDgv){Text = "vyšetření funkčního stavu - formalizovaně A.2.8.2.4"};
                fmu.ShowDialog();
                // The double-click handler is removed after the dialog closes.
                dataGridViewExVys_fs_form.DoubleClick -= doubleClick;
            };
            // vys_fs_pracovnik
            linkLabelEx6.Click += (o2, e2) => {
                // This handler is the same list dialog for vys_fs_pracovnik.
                UserControlDataGridView newUserControlDgv = new UserControlDataGridView(){Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
                Action edit = () => {
                    if (dataGridViewExVys_fs_pracovnik.SelectedRows.Count > 0) {
                        var Model = (pracovnikType)dataGridViewExVys_fs_pracovnik.SelectedRows[0].DataBoundItem;
                        var fm = new UserControlPracovnikType{ Profile = Profile, Ctx = Ctx };
                        fm.BindExact(Model);
                        var dg = new FormDialog(fm){Text = "vyšetření funkčního stavu provedl A.2.8.2.2"};
                        dg.ShowDialog();
                    }
                };
                EventHandler doubleClick = (o, e) => edit();
                newUserControlDgv.ButtonEdit.Click += (o, e) => edit();
                dataGridViewExVys_fs_pracovnik.DoubleClick += doubleClick;
                newUserControlDgv.ButtonAdd.Click += (o, e) => {
                    var fm = new UserControlPracovnikType{ Profile = Profile, Ctx = Ctx };
                    fm.BindExact(new pracovnikType() {__Parent = Model});
                    var dg = new FormDialog(fm){Text = "vyšetření funkčního stavu provedl A.2.8.2.2"};
                    // A confirmed new item is appended to vys_fs_pracovnik; cancelling drops it.
                    if (dg.ShowDialog() == DialogResult.OK) Model.vys_fs_pracovnik.Add(fm.Model);
                };
                newUserControlDgv.ButtonDelete.Click += (o, e) => {
                    foreach (DataGridViewRow row in dataGridViewExVys_fs_pracovnik.SelectedRows.Cast<DataGridViewRow>())
                        dataGridViewExVys_fs_pracovnik.Rows.Remove(row);
                };
                dataGridViewExVys_fs_pracovnik.Dock = DockStyle.Fill;
                newUserControlDgv.PanelDgv.Controls.Add(dataGridViewExVys_fs_pracovnik);
                var fmu = new FormDialog(newUserControlDgv){Text = "vyšetření funkčního stavu provedl A.2.8.2.2"};
                fmu.ShowDialog();
                // The double-click handler is removed after the dialog closes.
                dataGridViewExVys_fs_pracovnik.DoubleClick -= doubleClick;
            };

            #endregion

            #region Required

            // dat_vys_prij
            if (Model.dat_vys_prij != null) {
                // The picker is created lazily and only when a date exists. With no date it stays
                // null until the checkbox is first checked.
                if (dateTimePickerWithPrecisionDat_vys_prij == null) Init_dateTimePickerWithPrecisionDat_vys_prij();
                dateTimePickerWithPrecisionDat_vys_prij.BindExact(Model.dat_vys_prij);
            }   
            // The checkbox's starting state is set from the model before its change handler is
            // attached.
            checkBox_dateTimePickerWithPrecisionDat_vys_prij.Checked = (Model.dat_vys_prij != null);
            // Registered after the initial Checked assignment, so binding does not run this
            // handler or write to the model.
            checkBox_dateTimePickerWithPrecisionDat_vys_prij.CheckedChanged += (o, e) => {
                if (checkBox_dateTimePickerWithPrecisionDat_vys_prij.Checked) {
                    if (dateTimePickerWithPrecisionDat_vys_prij == null) Init_dateTimePickerWithPrecisionDat_vys_prij();
                    dateTimePickerWithPrecisionDat_vys_prij.Visible = true;
                    // When the model has no date, the picker's current Model is reused if it has
                    // one, otherwise a new dat_xxType is created. For example, if the box was
                    // unchecked and the picker still holds its earlier object, checking again
                    // reattaches that object rather than an empty one.
                    if (Model.dat_vys_prij == null) Model.dat_vys_prij = dateTimePickerWithPrecisionDat_vys_prij.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                    dateTimePickerWithPrecisionDat_vys_prij.BindExact(Model.dat_vys_prij);
                }
                else {
                    // Unchecking removes the date from the model; the picker is only hidden, not
                    // destroyed.
                    Model.dat_vys_prij = null;
                    // This branch assumes the picker exists. The box can only be checked once
                    // a date was bound or the picker was created by checking it.
                    dateTimePickerWithPrecisionDat_vys_prij.Visible = false; 
                }
            };

            // prij_pracovnik
            // Spojení modelu s gridem
            dataGridViewExPrij_pracovnik.DataSource = Model.prij_pracovnik;
            // vys_a_text
            if (Model.vys_a_text != null) {
                linkLabelExVys_a_text.BindExact(Model.vys_a_text);
            }   
            // One chained assignment makes the checkbox state and the link visibility both match
            // whether vys_a_text exists.
            checkBox_linkLabelExVys_a_text.Checked = linkLabelExVys_a_text.Visible = (Model.vys_a_text != null);
            checkBox_linkLabelExVys_a_text.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExVys_a_text.Checked) {
                    linkLabelExVys_a_text.Visible = true;
                    // The double cast through object lets the link label's Model be cast to
                    // textType; a null Model passes the cast and ?? then creates a new textType. A
                    // non-null Model of another type would throw InvalidCastException.
                    if (Model.vys_a_text == null) Model.vys_a_text = (textType)(object)linkLabelExVys_a_text.Model ?? new textType();
                    linkLabelExVys_a_text.BindExact(Model.vys_a_text);
                }
                else {
                    // Setting the property to null is what removes the text from the model; the
                    // link label keeps its previous binding while hidden.
                    Model.vys_a_text = null;
                    linkLabelExVys_a_text.Visible = false;
                }
            };
            // choice
            if (Model._choice_0 != null) {
                // The choice editor is created lazily, in the same way as the date pickers.
                if (userControl_choice_0 == null) Init_userControl_choice_0();
                userControl_choice_0.BindExact(Model._choice_0);
            }
            // The whole group box is shown or hidden, not just the inner control, and the checkbox
            // starts checked only when _choice_0 is set.
            groupBox_choice_0.Visible = checkBox_userControl_choice_0.Checked = (Model._choice_0 != null);
            checkBox_userControl_choice_0.CheckedChanged += (o, e) => {
                if (checkBox_userControl_choice_0.Checked) {
                    groupBox_choice_0.Visible = true;
                    if (userControl_choice_0 == null) Init_userControl_choice_0();
                    // When no choice is set, the editor's earlier Model is reused if present,
                    // otherwise a new __choiceType_0 is created.
                    if (Model._choice_0 == null) Model._choice_0 = userControl_choice_0.Model ?? new ku_z_propz_spropType.__choiceType_0();
                    userControl_choice_0.BindExact(Model._choice_0);
                }
                else {
                    Model._choice_0 = null;
                    groupBox_choice_0.Visible = false; 
                }
                // Showing or hiding the group box changes the vertical space it needs, so the
                // vertical flow layout is recomputed after each toggle.
                VerticalFlowLayout.DoLayout(this);
            };

            // vys_a_pracovnik
            // Spojení modelu s gridem
            dataGridViewExVys_a_pracovnik.DataSource = Model.vys_a_pracovnik;
            // vys_f_text
            if (Model.vys_f_text != null) {
                linkLabelExVys_f_text.BindExact(Model.vys_f_text);
            }   
            // The checkbox and link visibility both follow whether vys_f_text is set, and both are
            // assigned before the handler below exists.
            checkBox_linkLabelExVys_f_text.Checked = linkLabelExVys_f_text.Visible = (Model.vys_f_text != null);
            checkBox_linkLabelExVys_f_text.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExVys_f_text.Checked) {
                    linkLabelExVys_f_text.Visible = true;
                    // An earlier textType held by the link label is reused when present, otherwise
                    // a new one is created.
                    if (Model.vys_f_text == null) Model.vys_f_text = (textType)(object)linkLabelExVys_f_text.Model ?? new textType();
                    linkLabelExVys_f_text.BindExact(Model.vys_f_text);
                }
                else {
                    Model.vys_f_text = null;
                    linkLabelExVys_f_text.Visible = false;
                }
            };
            // choice
            if (Model._choice_1 != null) {
                if (userControl_choice_1 == null) Init_userControl_choice_1();
                userControl_choice_1.BindExact(Model._choice_1);
            }
            // The group box and checkbox start from whether _choice_1 is set.
            groupBox_choice_1.Visible = checkBox_userControl_choice_1.Checked = (Model._choice_1 != null);
            checkBox_userControl_choice_1.CheckedChanged += (o, e) => {
                if (checkBox_userControl_choice_1.Checked) {
                    groupBox_choice_1.Visible = true;
                    if (userControl_choice_1 == null) Init_userControl_choice_1();
                    // When _choice_1 is absent, the editor's earlier Model or a new __choiceType_1
                    // is assigned.
                    if (Model._choice_1 == null) Model._choice_1 = userControl_choice_1.Model ?? new ku_z_propz_spropType.__choiceType_1();
                    userControl_choice_1.BindExact(Model._choice_1);
                }
                else {
                    Model._choice_1 = null;
                    groupBox_choice_1.Visible = false; 
                }
                // The layout is recomputed because the group box visibility changed.
                VerticalFlowLayout.DoLayout(this);
            };

            // vys_f_pracovnik
            // Spojení modelu s gridem
            dataGridViewExVys_f_pracovnik.DataSource = Model.vys_f_pracovnik;
            // vys_s_text
            linkLabelExVys_s_text.BindExact(Model.vys_s_text);
            // vys_s_pracovnik
            // Spojení modelu s gridem
            dataGridViewExVys_s_pracovnik.DataSource = Model.vys_s_pracovnik;
            // dat_hodn_fs
            if (Model.dat_hodn_fs != null) {
                // The picker is created only when a functional-state date is present.
                if (dateTimePickerWithPrecisionDat_hodn_fs == null) Init_dateTimePickerWithPrecisionDat_hodn_fs();
                dateTimePickerWithPrecisionDat_hodn_fs.BindExact(Model.dat_hodn_fs);
            }   
            // This is the same optional-date pattern as dat_vys_prij, applied to dat_hodn_fs. The
            // initial checkbox state is set here too.
            checkBox_dateTimePickerWithPrecisionDat_hodn_fs.Checked = (Model.dat_hodn_fs != null);
            checkBox_dateTimePickerWithPrecisionDat_hodn_fs.CheckedChanged += (o, e) => {
                if (checkBox_dateTimePickerWithPrecisionDat_hodn_fs.Checked) {
                    if (dateTimePickerWithPrecisionDat_hodn_fs == null) Init_dateTimePickerWithPrecisionDat_hodn_fs();
                    dateTimePickerWithPrecisionDat_hodn_fs.Visible = true;
                    // An earlier picker model is reused, or a new dat_xxType is created.
                    if (Model.dat_hodn_fs == null) Model.dat_hodn_fs = dateTimePickerWithPrecisionDat_hodn_fs.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                    dateTimePickerWithPrecisionDat_hodn_fs.BindExact(Model.dat_hodn_fs);
                }
                else {
                    // Unchecking clears dat_hodn_fs in the model; the picker is then hidden on the
                    // next line.
                    Model.dat_hodn_fs = null;
                    dateTimePickerWithPrecisionDat_hodn_fs.Visible = false; 
                }
            };

            // vys_fs_text
            if (Model.vys_fs_text != null) {
                linkLabelExVys_fs_text.BindExact(Model.vys_fs_text);
            }   
            // The checkbox and link visibility start from whether vys_fs_text is set.
            checkBox_linkLabelExVys_fs_text.Checked = linkLabelExVys_fs_text.Visible = (Model.vys_fs_text != null);
            checkBox_linkLabelExVys_fs_text.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExVys_fs_text.Checked) {
                    linkLabelExVys_fs_text.Visible = true;
                    // The link label's earlier textType is reattached, or a new one is created.
                    if (Model.vys_fs_text == null) Model.vys_fs_text = (textType)(object)linkLabelExVys_fs_text.Model ?? new textType();
                    linkLabelExVys_fs_text.BindExact(Model.vys_fs_text);
                }
                else {
                    // Clearing the checkbox removes vys_fs_text from the model and hides its link.
                    Model.vys_fs_text = null;
                    linkLabelExVys_fs_text.Visible = false;
                }
            };
            // vys_fs_form
            // Spojení modelu s gridem
            dataGridViewExVys_fs_form.DataSource = Model.vys_fs_form;
            // vys_fs_pracovnik
            // Spojení modelu s gridem
            dataGridViewExVys_fs_pracovnik.DataSource = Model.vys_fs_pracovnik;
            // poznamka
            SetValidationResult(Model.ValidatePoznamka, labelPoznamkaError);
            // The text is assigned before the TextChanged and KeyUp handlers are attached, so
            // filling the box does not call TextBoxPoznamkaChanged.
            textBoxPoznamka.Text = Model.poznamka;
            // A null poznamka leaves the box disabled and unchecked; any string, including an
            // empty one, enables it.
            checkBox_textBoxPoznamka.Checked = textBoxPoznamka.Enabled = (Model.poznamka != null);
            // The same change routine runs on both TextChanged and KeyUp.
            textBoxPoznamka.TextChanged += (o, e) => TextBoxPoznamkaChanged();
            textBoxPoznamka.KeyUp += (o, e) => TextBoxPoznamkaChanged();
            checkBox_textBoxPoznamka.CheckedChanged += (e, o) => {
                // The error label is shown only while the note is enabled.
                labelPoznamkaError.Visible = textBoxPoznamka.Enabled = checkBox_textBoxPoznamka.Checked;
                // Checking the box copies the text currently in the box into the model and focuses
                // it. Unchecking stores null but leaves the text in the box, so checking again
                // restores that text.
                if (checkBox_textBoxPoznamka.Checked) { Model.poznamka = textBoxPoznamka.Text; textBoxPoznamka.Select(); }
                else Model.poznamka = null;
            };
            // This assigns the same value as before, now with the handler attached. CheckedChanged
            // fires only on an actual change, so it does not run here.
            textBoxPoznamka.Enabled = checkBox_textBoxPoznamka.Checked = (Model.poznamka != null);

            #endregion

            #region LinkLabelDgvEventsUpdate

            // The label is the property name plus a count only when the list has items. For
            // example, three workers give "prij_pracovnik (3)" and an empty list gives
            // "prij_pracovnik".
            linkLabelEx.Text = "prij_pracovnik" +  (Model.prij_pracovnik.Any() ? " (" + Model.prij_pracovnik.Count() + ")" : "");
            // ListChanged keeps the count current after the Add and Delete actions in the dialog
            // change the list.
            Model.prij_pracovnik.ListChanged += (o, e) => linkLabelEx.Text = "prij_pracovnik" +  (Model.prij_pracovnik.Any() ? " (" + Model.prij_pracovnik.Count() + ")" : "");
            linkLabelEx2.Text = "vys_a_pracovnik" +  (Model.vys_a_pracovnik.Any() ? " (" + Model.vys_a_pracovnik.Count() + ")" : "");
            // The same count text is kept for vys_a_pracovnik.
            Model.vys_a_pracovnik.ListChanged += (o, e) => linkLabelEx2.Text = "vys_a_pracovnik" +  (Model.vys_a_pracovnik.Any() ? " (" + Model.vys_a_pracovnik.Count() + ")" : "");
            linkLabelEx3.Text = "vys_f_pracovnik" +  (Model.vys_f_pracovnik.Any() ? " (" + Model.vys_f_pracovnik.Count() + ")" : "");
            // The same count text is kept for vys_f_pracovnik.
            Model.vys_f_pracovnik.ListChanged += (o, e) => linkLabelEx3.Text = "vys_f_pracovnik" +  (Model.vys_f_pracovnik.Any() ? " (" + Model.vys_f_pracovnik.Count() + ")" : "");
            linkLabelEx4.Text = "vys_s_pracovnik" +  (Model.vys_s_pracovnik.Any() ? " (" + Model.vys_s_pracovnik.Count() + ")" : "");
            // The same count text is kept for vys_s_pracovnik.
            Model.vys_s_pracovnik.ListChanged += (o, e) => linkLabelEx4.Text = "vys_s_pracovnik" +  (Model.vys_s_pracovnik.Any() ? " (" + Model.vys_s_pracovnik.Count() + ")" : "");
            linkLabelEx5.Text = "vys_fs_form" +  (Model.vys_fs_form.Any() ? " (" + Model.vys_fs_form.Count() + ")" : "");
            // The same count text is kept for the vys_fs_form list.
            Model.vys_fs_form.ListChanged += (o, e) => linkLabelEx5.Text = "vys_fs_form" +  (Model.vys_fs_form.Any() ? " (" + Model.vys_fs_form.Count() + ")" : "");
            linkLabelEx6.Text = "vys_fs_pracovnik" +  (Model.vys_fs_pracovnik.Any() ? " (" + Model.vys_fs_pracovnik.Count() + ")" : "");
            // The same count text is kept for vys_fs_pracovnik.
            Model.vys_fs_pracovnik.ListChanged += (o, e) => linkLabelEx6.Text = "vys_fs_pracovnik" +  (Model.vys_fs_pracovnik.Any() ? " (" + Model.vys_fs_pracovnik.Count() + ")" : "");

            #endregion

            // The argument is the same object as Model after the assignment at the top, so
            // property changes on the bound model reach Model_PropertyChanged.
            model.PropertyChanged += Model_PropertyChanged;
            // The layout runs once all editors, group boxes and links have their final visibility.
            VerticalFlowLayout.DoLayout(this);
            // OnBound is called last, after the model, every editor and every handler are in
            // place.
            this.OnBound();
        }

        #endregion
    }
}
