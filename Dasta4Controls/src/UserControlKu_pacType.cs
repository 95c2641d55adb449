/*
 * Edits one ku_pacType model through the controls built in the designer half of this partial
 * class. BindExact fills every control from the model while the loading flag is set, attaches the
 * UI handlers on the first bind only, and then listens to the model's PropertyChanged so that
 * changes made elsewhere reach the controls. User edits go through the per-field Changed methods,
 * which store empty text as null and re-run that field's validation into its red error label.
 * Optional fields pair a checkbox with their editor, and a null value means unchecked. The
 * ident_pac and a collections are edited in dialogs that host their grid and open one child editor
 * per item.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms.Layout;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4
{
    public partial class UserControlKu_pacType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// InitializeComponent creates every designer control except the birth-date picker, which
        /// BindExact or its checkbox creates only when a date is needed.
        /// </summary>
        public UserControlKu_pacType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Static, so one assignment serves every instance. The remove hooks take the parent and
        /// the item, and answer asynchronously with a bool.
        /// </summary>
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType> ident_pacAdd { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.ident_pacType, Task<bool>> ident_pacRemove { get; set; }
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType> aAdd { get; set; }
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType, urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a, Task<bool>> aRemove { get; set; }

        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType Model { get; set; }

        /// <summary>
        /// Exposes the bound model to the base class, so its validation runs over whatever
        /// BindExact last stored.
        /// </summary>
        public override IValidatable Validatable => Model;

        /// <summary>
        /// Passed on to every child editor opened from the collection dialogs, together with Ctx.
        /// </summary>
        public override ValidationProfile Profile { get; set; }

        /// <summary>
        /// The cast throws for any model that is not a ku_pacType, and a null passes through to
        /// BindExact.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType)model);
        }

        /// <summary>
        /// Kept in a field so the next bind can unsubscribe exactly this delegate from the model it
        /// was attached to.
        /// </summary>
        System.ComponentModel.PropertyChangedEventHandler modelChanged;
        /// <summary>
        /// True while BindExact writes model values into controls, so that change events raised by
        /// those writes are ignored.
        /// </summary>
        bool loading;
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType model)
        {
            // Rebinding the same model is a no-op. Any other model is loaded below.
            if (Model == model)
                return;
            // Handlers are attached at the first bind only and read Model when they run; while a
            // bind loads the values they write nothing back, and a later bind moves the model
            // listener from the model shown before to this one.
            bool attach = Model == null;
            if (Model != null) ((INotifyPropertyChanged)Model).PropertyChanged -= modelChanged;
            loading = true;

            Model = model;

            // komplexní obsah 'ident_pac'
            if (attach) linkLabelEx.Click += (o2, e2) =>
            {
                // A fresh host is built on each click, so its button handlers go away with the
                // closed dialog.
                var dgv = new UserControlDataGridView() { Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom };
                Action edit = () =>
                {
                    // Only the first selected row is edited, and with no selection the action does
                    // nothing.
                    if (dataGridViewExIdent_pac.SelectedRows.Count > 0)
                    {
                        var selectedItem = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ident_pacType)dataGridViewExIdent_pac.SelectedRows[0].DataBoundItem;
                        var o = new UserControlIdent_pacType { Profile = Profile, Ctx = Ctx };
                        o.BindExact(selectedItem);
                        // The child editor writes into the selected item directly, so its edits
                        // stay even though the dialog result is not checked.
                        new FormDialog(o) { Text = "identifikace pacienta" }.ShowDialog();
                    }
                };
                EventHandler doubleClick = (o, e) => edit();
                dataGridViewExIdent_pac.DoubleClick += doubleClick;
                dgv.ButtonEdit.Click += (o, e) => edit();
                dgv.ButtonAdd.Click += (o, e) =>
                {
                    var control = new UserControlIdent_pacType { Profile = Profile, Ctx = Ctx };
                    // The new item gets its parent link before the dialog opens, but it joins
                    // Model.ident_pac only on OK, so Cancel leaves the list unchanged.
                    control.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ident_pacType { __Parent = Model });
                    var dg = new FormDialog(control) { Text = "identifikace pacienta" };
                    if (dg.ShowDialog() == DialogResult.OK)
                        Model.ident_pac.Add(control.Model);
                };
                dgv.ButtonDelete.Click += (o, e) =>
                {
                    // Every selected row is removed, with no confirmation.
                    foreach (DataGridViewRow p in dataGridViewExIdent_pac.SelectedRows)
                    {
                        dataGridViewExIdent_pac.Rows.Remove(p);
                    }
                };
                // The designer never adds this grid to this control's Controls, so it is shown
                // only inside the dialog, and each click moves it into the new host's panel.
                dataGridViewExIdent_pac.Dock = DockStyle.Fill;
                dgv.PanelDgv.Controls.Add(dataGridViewExIdent_pac);
                new FormDialog(dgv) { Text = "identifikace pacienta" }.ShowDialog();
                // Removed after the dialog closes, so repeated clicks do not stack double-click
                // handlers on the long-lived grid.
                dataGridViewExIdent_pac.DoubleClick -= doubleClick;
            };
            // Set on every bind, so after a rebind the grid shows the new model's list.
            dataGridViewExIdent_pac.DataSource = Model.ident_pac;

            // prvek 'jmeno'
            SetValidationResult(Model.ValidateJmeno, labelJmenoError);
            textBoxJmeno.Text = Model.jmeno;
            // The checkbox and the enabled state both follow non-null, so a model value of ""
            // shows checked with an empty box, while null shows unchecked and disabled.
            checkBox_textBoxJmeno.Checked = textBoxJmeno.Enabled = Model.jmeno != null;
            if (attach) textBoxJmeno.TextChanged += (o, e) => { if (!loading) TextBoxJmenoChanged(); };
            // KeyUp is not filtered by loading because only the user's keys raise it. It runs
            // after TextChanged has already stored the value, and running the write again sets the
            // same values.
            if (attach) textBoxJmeno.KeyUp += (o, e) => TextBoxJmenoChanged();
            if (attach) checkBox_textBoxJmeno.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                // The error label is hidden together with the editor whenever the field is
                // switched off.
                labelJmenoError.Visible = textBoxJmeno.Enabled = checkBox_textBoxJmeno.Checked;
                if (checkBox_textBoxJmeno.Checked)
                {
                    // Re-checking stores whatever text the box still holds, and that can be "",
                    // which the text path would have turned into null.
                    Model.jmeno = textBoxJmeno.Text;
                    textBoxJmeno.Select();
                }
                else
                    Model.jmeno = null;
            };

            // prvek 'prijmeni'
            SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError);
            // Prijmeni has no checkbox: the box is always enabled, and only the text decides null
            // versus a value.
            textBoxPrijmeni.Text = Model.prijmeni;
            if (attach) textBoxPrijmeni.TextChanged += (o, e) => { if (!loading) TextBoxPrijmeniChanged(); };
            if (attach) textBoxPrijmeni.KeyUp += (o, e) => TextBoxPrijmeniChanged();

            // prvek 'titul_pred'
            SetValidationResult(Model.ValidateTitul_pred, labelTitul_predError);
            textBoxTitul_pred.Text = Model.titul_pred;
            checkBox_textBoxTitul_pred.Checked = textBoxTitul_pred.Enabled = Model.titul_pred != null;
            if (attach) textBoxTitul_pred.TextChanged += (o, e) => { if (!loading) TextBoxTitul_predChanged(); };
            if (attach) textBoxTitul_pred.KeyUp += (o, e) => TextBoxTitul_predChanged();
            if (attach) checkBox_textBoxTitul_pred.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelTitul_predError.Visible = textBoxTitul_pred.Enabled = checkBox_textBoxTitul_pred.Checked;
                if (checkBox_textBoxTitul_pred.Checked)
                {
                    Model.titul_pred = textBoxTitul_pred.Text;
                    textBoxTitul_pred.Select();
                }
                else
                    Model.titul_pred = null;
            };

            // prvek 'titul_za'
            SetValidationResult(Model.ValidateTitul_za, labelTitul_zaError);
            textBoxTitul_za.Text = Model.titul_za;
            checkBox_textBoxTitul_za.Checked = textBoxTitul_za.Enabled = Model.titul_za != null;
            if (attach) textBoxTitul_za.TextChanged += (o, e) => { if (!loading) TextBoxTitul_zaChanged(); };
            if (attach) textBoxTitul_za.KeyUp += (o, e) => TextBoxTitul_zaChanged();
            if (attach) checkBox_textBoxTitul_za.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelTitul_zaError.Visible = textBoxTitul_za.Enabled = checkBox_textBoxTitul_za.Checked;
                if (checkBox_textBoxTitul_za.Checked)
                {
                    Model.titul_za = textBoxTitul_za.Text;
                    textBoxTitul_za.Select();
                }
                else
                    Model.titul_za = null;
            };

            // prvek 'dat_dn' dat_xxType
            if (Model.dat_dn != null)
            {
                // The checkbox is set while loading is true, so its handler returns early and
                // cannot create the picker; the picker is therefore created here before binding.
                if (dateTimePickerWithPrecisionDat_dn == null)
                    Init_dateTimePickerWithPrecisionDat_dn();
                dateTimePickerWithPrecisionDat_dn.BindExact(Model.dat_dn);
                checkBox_dateTimePickerWithPrecisionDat_dn.Checked = true;
            }
            if (attach) checkBox_dateTimePickerWithPrecisionDat_dn.CheckedChanged += (o, e) =>
            {
                if (loading) return;
                if (checkBox_dateTimePickerWithPrecisionDat_dn.Checked)
                {
                    if (dateTimePickerWithPrecisionDat_dn == null)
                        Init_dateTimePickerWithPrecisionDat_dn();
                    dateTimePickerWithPrecisionDat_dn.Visible = true;
                    // Re-checking restores the date the picker held before it was unchecked. For
                    // example, setting a date, unchecking (model null, picker hidden) and checking
                    // again puts the same dat_xxType object back; a fresh one is made only if the
                    // picker never had one.
                    if (Model.dat_dn == null)
                        Model.dat_dn = dateTimePickerWithPrecisionDat_dn.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                    dateTimePickerWithPrecisionDat_dn.BindExact(Model.dat_dn);
                }
                else
                {
                    // Unchecking clears only the model. The picker keeps its own model, so a later
                    // re-check can bring it back.
                    Model.dat_dn = null;
                    dateTimePickerWithPrecisionDat_dn.Visible = false;
                }
            };

            // prvek 'stat_pris'
            SetValidationResult(Model.ValidateStat_pris, labelStat_prisError);
            textBoxStat_pris.Text = Model.stat_pris;
            checkBox_textBoxStat_pris.Checked = textBoxStat_pris.Enabled = Model.stat_pris != null;
            if (attach) textBoxStat_pris.TextChanged += (o, e) => { if (!loading) TextBoxStat_prisChanged(); };
            if (attach) textBoxStat_pris.KeyUp += (o, e) => TextBoxStat_prisChanged();
            if (attach) checkBox_textBoxStat_pris.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelStat_prisError.Visible = textBoxStat_pris.Enabled = checkBox_textBoxStat_pris.Checked;
                if (checkBox_textBoxStat_pris.Checked)
                {
                    Model.stat_pris = textBoxStat_pris.Text;
                    textBoxStat_pris.Select();
                }
                else
                    Model.stat_pris = null;
            };

            // prvek 'sex'
            SetValidationResult(Model.ValidateSex, labelSexError);
            // The combo boxes use Visible, not Enabled, so an unchecked sex field shows no editor
            // at all.
            comboBoxTypedSex.Value = Model.sex;
            checkBox_comboBoxTypedSex.Checked = comboBoxTypedSex.Visible = Model.sex != null;
            if (attach) comboBoxTypedSex.TextChanged += (o, e) => { if (!loading) ComboBoxTypedSexChanged(); };
            // Picking from the list and text changes both lead to the same write-back.
            if (attach) comboBoxTypedSex.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedSexChanged(); };
            if (attach) checkBox_comboBoxTypedSex.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelSexError.Visible = comboBoxTypedSex.Visible = checkBox_comboBoxTypedSex.Checked;
                if (checkBox_comboBoxTypedSex.Checked)
                {
                    Model.sex = comboBoxTypedSex.Value;
                    comboBoxTypedSex.Select();
                }
                else
                    Model.sex = null;
            };

            // prvek 'sex_klin'
            SetValidationResult(Model.ValidateSex_klin, labelSex_klinError);
            comboBoxTypedSex_klin.Value = Model.sex_klin;
            checkBox_comboBoxTypedSex_klin.Checked = comboBoxTypedSex_klin.Visible = Model.sex_klin != null;
            if (attach) comboBoxTypedSex_klin.TextChanged += (o, e) => { if (!loading) ComboBoxTypedSex_klinChanged(); };
            if (attach) comboBoxTypedSex_klin.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedSex_klinChanged(); };
            if (attach) checkBox_comboBoxTypedSex_klin.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelSex_klinError.Visible = comboBoxTypedSex_klin.Visible = checkBox_comboBoxTypedSex_klin.Checked;
                if (checkBox_comboBoxTypedSex_klin.Checked)
                {
                    Model.sex_klin = comboBoxTypedSex_klin.Value;
                    comboBoxTypedSex_klin.Select();
                }
                else
                    Model.sex_klin = null;
            };

            // prvek 'rod_prijm'
            SetValidationResult(Model.ValidateRod_prijm, labelRod_prijmError);
            textBoxRod_prijm.Text = Model.rod_prijm;
            checkBox_textBoxRod_prijm.Checked = textBoxRod_prijm.Enabled = Model.rod_prijm != null;
            if (attach) textBoxRod_prijm.TextChanged += (o, e) => { if (!loading) TextBoxRod_prijmChanged(); };
            if (attach) textBoxRod_prijm.KeyUp += (o, e) => TextBoxRod_prijmChanged();
            if (attach) checkBox_textBoxRod_prijm.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelRod_prijmError.Visible = textBoxRod_prijm.Enabled = checkBox_textBoxRod_prijm.Checked;
                if (checkBox_textBoxRod_prijm.Checked)
                {
                    Model.rod_prijm = textBoxRod_prijm.Text;
                    textBoxRod_prijm.Select();
                }
                else
                    Model.rod_prijm = null;
            };

            // prvek 'jine_idu'
            SetValidationResult(Model.ValidateJine_idu, labelJine_iduError);
            textBoxJine_idu.Text = Model.jine_idu;
            checkBox_textBoxJine_idu.Checked = textBoxJine_idu.Enabled = Model.jine_idu != null;
            if (attach) textBoxJine_idu.TextChanged += (o, e) => { if (!loading) TextBoxJine_iduChanged(); };
            if (attach) textBoxJine_idu.KeyUp += (o, e) => TextBoxJine_iduChanged();
            if (attach) checkBox_textBoxJine_idu.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelJine_iduError.Visible = textBoxJine_idu.Enabled = checkBox_textBoxJine_idu.Checked;
                if (checkBox_textBoxJine_idu.Checked)
                {
                    Model.jine_idu = textBoxJine_idu.Text;
                    textBoxJine_idu.Select();
                }
                else
                    Model.jine_idu = null;
            };

            // komplexní obsah 'a'
            if (attach) linkLabelEx2.Click += (o2, e2) =>
            {
                var dgv = new UserControlDataGridView() { Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom };
                Action edit = () =>
                {
                    if (dataGridViewExA.SelectedRows.Count > 0)
                    {
                        var selectedItem = (urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a)dataGridViewExA.SelectedRows[0].DataBoundItem;
                        var o = new UserControlAType { Profile = Profile, Ctx = Ctx };
                        o.BindExact(selectedItem);
                        new FormDialog(o) { Text = "adresy vázané k pacientovi" }.ShowDialog();
                    }
                };
                EventHandler doubleClick = (o, e) => edit();
                dataGridViewExA.DoubleClick += doubleClick;
                dgv.ButtonEdit.Click += (o, e) => edit();
                dgv.ButtonAdd.Click += (o, e) =>
                {
                    var control = new UserControlAType { Profile = Profile, Ctx = Ctx };
                    control.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a { __Parent = Model });
                    var dg = new FormDialog(control) { Text = "adresy vázané k pacientovi" };
                    if (dg.ShowDialog() == DialogResult.OK)
                        Model.a.Add((urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a)control.Model);
                };
                dgv.ButtonDelete.Click += (o, e) =>
                {
                    foreach (DataGridViewRow p in dataGridViewExA.SelectedRows)
                    {
                        dataGridViewExA.Rows.Remove(p);
                    }
                };
                dataGridViewExA.Dock = DockStyle.Fill;
                dgv.PanelDgv.Controls.Add(dataGridViewExA);
                new FormDialog(dgv) { Text = "adresy vázané k pacientovi" }.ShowDialog();
                dataGridViewExA.DoubleClick -= doubleClick;
            };
            dataGridViewExA.DataSource = Model.a;

            // prvek 'id_pac'
            SetValidationResult(Model.ValidateId_pac, labelId_pacError);
            textBoxId_pac.Text = Model.id_pac;
            if (attach) textBoxId_pac.TextChanged += (o, e) => { if (!loading) TextBoxId_pacChanged(); };
            if (attach) textBoxId_pac.KeyUp += (o, e) => TextBoxId_pacChanged();
            // This overwrites the designer's caption with the element name and count. For example,
            // two items give "ident_pac (2)" and an empty list gives "ident_pac".
            linkLabelEx.Text = "ident_pac" + (Model.ident_pac.Any() ? " (" + Model.ident_pac.Count() + ")" : "");
            // Attached to the list of the model now being bound rather than guarded by attach, so
            // each bound model's list has a handler that updates the caption.
            Model.ident_pac.ListChanged += (o, e) => linkLabelEx.Text = "ident_pac" + (Model.ident_pac.Any() ? " (" + Model.ident_pac.Count() + ")" : "");
            linkLabelEx2.Text = "a" + (Model.a.Any() ? " (" + Model.a.Count() + ")" : "");
            Model.a.ListChanged += (o, e) => linkLabelEx2.Text = "a" + (Model.a.Any() ? " (" + Model.a.Count() + ")" : "");
            // Cleared before the model listener is attached, so from here on control events write
            // to the model again.
            loading = false;
            ((INotifyPropertyChanged)model).PropertyChanged += modelChanged = (o, e) =>
            {
                // Each branch copies the model value into its control and re-runs validation. When
                // the text really changes, the control's TextChanged then runs the field's
                // write-back with the same value.
                if (e.PropertyName == nameof(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType.jmeno))
                {
                    textBoxJmeno.Text = Model.jmeno;
                    SetValidationResult(Model.ValidateJmeno, labelJmenoError);
                }
                else if (e.PropertyName == nameof(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType.prijmeni))
                {
                    textBoxPrijmeni.Text = Model.prijmeni;
                    SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError);
                }
                else if (e.PropertyName == nameof(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType.titul_pred))
                {
                    textBoxTitul_pred.Text = Model.titul_pred;
                    SetValidationResult(Model.ValidateTitul_pred, labelTitul_predError);
                }
                else if (e.PropertyName == nameof(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType.titul_za))
                {
                    textBoxTitul_za.Text = Model.titul_za;
                    SetValidationResult(Model.ValidateTitul_za, labelTitul_zaError);
                }
                else if (e.PropertyName == nameof(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType.dat_dn))
                {
                    // The checkbox is set first: a real change to checked runs its handler, which
                    // creates and shows the picker before the bind on the next line uses it.
                    checkBox_dateTimePickerWithPrecisionDat_dn.Checked = Model.dat_dn != null;
                    if (Model.dat_dn != null)
                        dateTimePickerWithPrecisionDat_dn.BindExact(Model.dat_dn);
                }
                else if (e.PropertyName == nameof(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType.stat_pris))
                {
                    textBoxStat_pris.Text = Model.stat_pris;
                    SetValidationResult(Model.ValidateStat_pris, labelStat_prisError);
                }
                else if (e.PropertyName == nameof(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType.sex))
                {
                    comboBoxTypedSex.Value = Model.sex;
                    SetValidationResult(Model.ValidateSex, labelSexError);
                }
                else if (e.PropertyName == nameof(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType.sex_klin))
                {
                    comboBoxTypedSex_klin.Value = Model.sex_klin;
                    SetValidationResult(Model.ValidateSex_klin, labelSex_klinError);
                }
                else if (e.PropertyName == nameof(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType.rod_prijm))
                {
                    textBoxRod_prijm.Text = Model.rod_prijm;
                    SetValidationResult(Model.ValidateRod_prijm, labelRod_prijmError);
                }
                else if (e.PropertyName == nameof(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType.jine_idu))
                {
                    textBoxJine_idu.Text = Model.jine_idu;
                    SetValidationResult(Model.ValidateJine_idu, labelJine_iduError);
                }
                else if (e.PropertyName == nameof(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_pacType.id_pac))
                {
                    textBoxId_pac.Text = Model.id_pac;
                    SetValidationResult(Model.ValidateId_pac, labelId_pacError);
                }
            };
            // Runs last, once every control has its value and visibility for this model.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        /// <summary>
        /// Called from both TextChanged and KeyUp. Clearing the box, for example deleting the last
        /// letter of "A", stores null and unchecks the checkbox. The checkbox handler then disables
        /// the box and hides its error label.
        /// </summary>
        public void TextBoxJmenoChanged()
        {
            Model.jmeno = textBoxJmeno.Text == "" ? null : textBoxJmeno.Text;
            // The reverse also holds: text arriving from outside while the field is unchecked
            // checks the box, and its handler then enables the editor.
            checkBox_textBoxJmeno.Checked = Model.jmeno != null;
            SetValidationResult(Model.ValidateJmeno, labelJmenoError);
        }

        /// <summary>
        /// Unlike the optional fields, this one has no checkbox to keep in step; empty text simply
        /// becomes null.
        /// </summary>
        public void TextBoxPrijmeniChanged()
        {
            Model.prijmeni = textBoxPrijmeni.Text == "" ? null : textBoxPrijmeni.Text;
            SetValidationResult(Model.ValidatePrijmeni, labelPrijmeniError);
        }

        public void TextBoxTitul_predChanged()
        {
            Model.titul_pred = textBoxTitul_pred.Text == "" ? null : textBoxTitul_pred.Text;
            checkBox_textBoxTitul_pred.Checked = Model.titul_pred != null;
            SetValidationResult(Model.ValidateTitul_pred, labelTitul_predError);
        }

        public void TextBoxTitul_zaChanged()
        {
            Model.titul_za = textBoxTitul_za.Text == "" ? null : textBoxTitul_za.Text;
            checkBox_textBoxTitul_za.Checked = Model.titul_za != null;
            SetValidationResult(Model.ValidateTitul_za, labelTitul_zaError);
        }

        public void TextBoxStat_prisChanged()
        {
            Model.stat_pris = textBoxStat_pris.Text == "" ? null : textBoxStat_pris.Text;
            checkBox_textBoxStat_pris.Checked = Model.stat_pris != null;
            SetValidationResult(Model.ValidateStat_pris, labelStat_prisError);
        }

        /// <summary>
        /// The blank list entry has a null Value, and an empty string is mapped to null as well, so
        /// both leave the field unset. "M", "F" and "X" are stored as they are.
        /// </summary>
        public void ComboBoxTypedSexChanged()
        {
            Model.sex = comboBoxTypedSex.Value == "" ? null : comboBoxTypedSex.Value;
            checkBox_comboBoxTypedSex.Checked = Model.sex != null;
            SetValidationResult(Model.ValidateSex, labelSexError);
        }

        /// <summary>
        /// Same mapping as the administrative sex field: null or "" clears sex_klin and unchecks
        /// its box, and any listed code checks it.
        /// </summary>
        public void ComboBoxTypedSex_klinChanged()
        {
            Model.sex_klin = comboBoxTypedSex_klin.Value == "" ? null : comboBoxTypedSex_klin.Value;
            checkBox_comboBoxTypedSex_klin.Checked = Model.sex_klin != null;
            SetValidationResult(Model.ValidateSex_klin, labelSex_klinError);
        }

        public void TextBoxRod_prijmChanged()
        {
            Model.rod_prijm = textBoxRod_prijm.Text == "" ? null : textBoxRod_prijm.Text;
            checkBox_textBoxRod_prijm.Checked = Model.rod_prijm != null;
            SetValidationResult(Model.ValidateRod_prijm, labelRod_prijmError);
        }

        public void TextBoxJine_iduChanged()
        {
            Model.jine_idu = textBoxJine_idu.Text == "" ? null : textBoxJine_idu.Text;
            checkBox_textBoxJine_idu.Checked = Model.jine_idu != null;
            SetValidationResult(Model.ValidateJine_idu, labelJine_iduError);
        }

        /// <summary>
        /// Like prijmeni, id_pac is always editable: empty text stores null, and validation runs on
        /// each change.
        /// </summary>
        public void TextBoxId_pacChanged()
        {
            Model.id_pac = textBoxId_pac.Text == "" ? null : textBoxId_pac.Text;
            SetValidationResult(Model.ValidateId_pac, labelId_pacError);
        }
    }
}
