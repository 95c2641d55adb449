/*
 * Edits one _lotdvType record in a WinForms form: two optional date and time fields, each a
 * checkbox with a picker; two text fields under a plain label; five optional text fields, each
 * with a checkbox; and the VETA row collection, whose grid opens in a dialog from a link label.
 * BindExact loads each model value into its control, attaches the control handlers once per
 * control instance, and subscribes to the model's PropertyChanged and the VETA ListChanged events.
 * Edits flow from a control event through its ...Changed method into the model, and model changes
 * flow back through the PropertyChanged handler into the control. Both paths end in
 * SetValidationResult with the field's validator and its red error label. The constructor's
 * InitializeComponent has to run before BindExact, because binding reads and writes the controls
 * it creates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dasta4;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
    /// <summary>
    /// Editor for one _lotdvType. The base class gets Model as its validatable object and the
    /// Profile, and this class calls the base's SetValidationResult and OnBound during binding.
    /// </summary>
    public class UserControl_lotdvType: UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Shows the VETA row count. Its Click handler, attached on the first bind, is the only way
        /// to see and edit the rows.
        /// </summary>
        public LinkLabelEx linkLabelEx;
        /// <summary>
        /// The six columns bind through DataPropertyName to same-named properties of the VETA row
        /// objects, and InitializeComponent adds them to the grid in this order.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// InitializeComponent does not add this grid to the control's own Controls. It becomes
        /// visible only when the link label's dialog moves it into its panel.
        /// </summary>
        public DataGridViewEx dataGridViewExVETA;
        /// <summary>
        /// Each field uses one row of three controls: a checkbox for optional fields or a label for
        /// the required version fields, then the input, then a red error label that
        /// SetValidationResult fills.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
        public NullableDatePicker nullableDatePickerDat_gen;
        public System.Windows.Forms.Label labelDat_genError;
        public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
        public NullableTimePicker nullableTimePickerCas_gen;
        public System.Windows.Forms.Label labelCas_genError;
        public System.Windows.Forms.Label label_textBoxVer_nclp;
        public System.Windows.Forms.TextBox textBoxVer_nclp;
        public System.Windows.Forms.Label labelVer_nclpError;
        public System.Windows.Forms.Label label_textBoxVer_ds;
        public System.Windows.Forms.TextBox textBoxVer_ds;
        public System.Windows.Forms.Label labelVer_dsError;
        public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
        public System.Windows.Forms.TextBox textBoxUzivatel;
        public System.Windows.Forms.Label labelUzivatelError;
        public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
        public System.Windows.Forms.TextBox textBoxCis_klic;
        public System.Windows.Forms.Label labelCis_klicError;
        public System.Windows.Forms.CheckBox checkBox_textBoxE_vsid;
        public System.Windows.Forms.TextBox textBoxE_vsid;
        public System.Windows.Forms.Label labelE_vsidError;
        public System.Windows.Forms.CheckBox checkBox_textBoxE_vsname;
        public System.Windows.Forms.TextBox textBoxE_vsname;
        public System.Windows.Forms.Label labelE_vsnameError;
        public System.Windows.Forms.CheckBox checkBox_textBoxE_vsverid;
        public System.Windows.Forms.TextBox textBoxE_vsverid;
        public System.Windows.Forms.Label labelE_vsveridError;

        public static Action<_lotdvType> VETAAdd { get; set; }
        public static Func<_lotdvType, lotdvVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

        /// <summary>
        /// BindExact compares the new model with this property to detect a rebind. Assigning it
        /// directly attaches no model events and loads no values into the controls.
        /// </summary>
        public _lotdvType Model { get; set; }

        /// <summary>
        /// The base class validates whatever Model currently holds, which is null until the first
        /// bind.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        private ValidationProfile _profile;
        /// <summary>
        /// Handed on to each VETA row editor, so a row is edited under the same profile as its
        /// parent record.
        /// </summary>
        public override ValidationProfile Profile { get => _profile; set => _profile = value; }

        /// <summary>
        /// Becomes true at the end of the first BindExact. Every control event subscription checks
        /// it, so a rebind reuses those lambdas, and they read Model at run time and so act on the
        /// newly bound model.
        /// </summary>
        private bool _handlersAttached;
        /// <summary>
        /// These delegates are kept so that the next bind can detach them from the old model before
        /// binding the new one. They are null only before the first bind.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _modelPropertyChanged;
        private System.ComponentModel.ListChangedEventHandler _vetaListChanged;

        /// <summary>
        /// The designer setup only creates and places the controls. No model handler exists until
        /// BindExact runs.
        /// </summary>
        public UserControl_lotdvType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses a direct cast, so a model of any other type throws InvalidCastException before
        /// anything is bound.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((_lotdvType)model);
        }

        /// <summary>
        /// Each field is handled in the same order: show its validation result, load its value,
        /// attach handlers on the first bind only, then set the checkbox and enabled state again.
        /// </summary>
        public void BindExact(_lotdvType model)
        {
            // Binding the same instance again returns at once, so handlers are not attached twice.
            // Binding a different instance keeps the control handlers attached on the first bind
            // and moves the model.PropertyChanged and Model.VETA.ListChanged handlers to the new model.
            if (Model == model) return;
            // _modelPropertyChanged is set on every bind, so this check is false only the first
            // time.
            if (Model != null && _modelPropertyChanged != null)
            {
                Model.PropertyChanged -= _modelPropertyChanged;
                Model.VETA.ListChanged -= _vetaListChanged;
            }
            this.Model = model;
            
            // Each click builds a fresh dialog and moves the grid control into its panel. Adding
            // the grid to PanelDgv takes it out of any container it was in before, so the grid
            // lives in whichever dialog was opened last.
            if (!_handlersAttached) linkLabelEx.Click += (o2, e2) =>
            {
                // A new host is built for each opening, so the button handlers below belong to
                // this dialog only and do not pile up the way the grid's DoubleClick would.
                var udv = new UserControlDataGridView()
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };

                // The editor edits the selected row's object in place, so changes stay in the
                // model even if the dialog is cancelled. Nothing happens when no row is selected.
                Action edit = () => {
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        var ro = (lotdvVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        // The row editor shares this control's Profile and Ctx. Its dialog result
                        // is not checked, because the row has already been edited in place.
                        var uc = new UserControlLotdvVetaType() { Profile = Profile, Ctx = Ctx };
                        uc.BindExact(ro);
                        var dg = new FormDialog(uc) { Text = "VETA" };
                        dg.ShowDialog();
                    }
                };
                // The handler is kept in a local so it can be detached after the dialog closes.
                // Otherwise every opening would add one more DoubleClick handler, and one double
                // click would open that many editors.
                EventHandler doubleClick = (o, e) => edit();
                dataGridViewExVETA.DoubleClick += doubleClick;
                // The Edit button and a double click on the grid run the same action, so both act
                // on the first selected row.
                udv.ButtonEdit.Click += (o, e) => edit();

                udv.ButtonAdd.Click += (o, e) =>
                {
                    // A fresh row is created on each click, so a cancelled add leaves nothing
                    // behind in the collection.
                    var uc = new UserControlLotdvVetaType() { Profile = Profile, Ctx = Ctx };
                    // __Parent is set before the editor binds, so the new row already points at
                    // this record while it is being edited.
                    uc.BindExact(new lotdvVetaType() { __Parent = Model });
                    var dg = new FormDialog(uc) { Text = "VETA" };
                    // The new row joins the collection only when the dialog returns OK. Any other
                    // result drops it.
                    if (dg.ShowDialog() == DialogResult.OK) Model.VETA.Add(uc.Model);
                };
                udv.ButtonDelete.Click += (o, e) =>
                {
                    // Removing a row from a grid bound to a data source also removes the item from
                    // that source. This raises ListChanged, which updates the link label count.
                    foreach (DataGridViewRow ro in dataGridViewExVETA.SelectedRows)
                    {
                        // The grid has AllowUserToAddRows set to false, so every selected row is a
                        // real data row that can be removed.
                        dataGridViewExVETA.Rows.Remove(ro);
                    }
                };

                // Fill docking makes the grid take the panel's size. Its designer height is 0.
                dataGridViewExVETA.Dock = DockStyle.Fill;
                udv.PanelDgv.Controls.Add(dataGridViewExVETA);
                (new FormDialog(udv) { Text = "VETA" }).ShowDialog();
                // This runs only after the modal ShowDialog returns, so the double-click edit is
                // active only while the dialog is open.
                dataGridViewExVETA.DoubleClick -= doubleClick;
            };
            // The grid is bound straight to the model's collection, so edits made in the grid and
            // in the dialogs change Model.VETA itself.
            dataGridViewExVETA.DataSource = Model.VETA;
            // Passing the model's validator together with the error label lets the base class show
            // this field's current result before any edit.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            
            // The picker is set before its ValueChanged handler is attached, so loading the value
            // does not write back into the model.
            if(Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            // The checked state and picker visibility are set before the CheckedChanged handler
            // exists, so loading a null value does not clear a field that is already null.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
            // Picker changes go through NullableDatePickerDat_genChanged, which also keeps the
            // checkbox in step with the value.
            if (!_handlersAttached) nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            if (!_handlersAttached) checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) => {
                // Turning the checkbox on copies the picker's current value into the model, and
                // turning it off stores null. The error label is shown or hidden together with the
                // picker.
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    nullableDatePickerDat_gen.Select();
                }
                else Model.dat_gen = default(Date?);
            };
            // This repeats line 127, but now the CheckedChanged handler is attached. Setting
            // Checked to its current value does not raise CheckedChanged, so nothing changes here.
            nullableDatePickerDat_gen.Visible = (checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null);
            // cas_gen follows the same checkbox and picker pattern as dat_gen, with a Time value
            // in place of a Date.
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            
            if(Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
            if (!_handlersAttached) nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            if (!_handlersAttached) checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) => {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else Model.cas_gen = default(Time?);
            };
            nullableTimePickerCas_gen.Visible = (checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null);
            // ver_nclp has a plain label and no checkbox, so the box stays enabled whether or not
            // the field holds a value.
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            
            // This line comes before the TextChanged handler, so loading the text does not run
            // TextBoxVer_nclpChanged. If it did, a model value of "" would be turned into null.
            textBoxVer_nclp.Text = Model.ver_nclp;

            if (!_handlersAttached) textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            // KeyUp calls the same method as TextChanged. The method writes the text into the
            // model and revalidates, so running it twice has no further effect.
            if (!_handlersAttached) textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
            // ver_ds follows the same pattern as ver_nclp: the text is loaded first, and the
            // handlers are attached after it.
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            
            textBoxVer_ds.Text = Model.ver_ds;

            if (!_handlersAttached) textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            if (!_handlersAttached) textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
            // uzivatel is the first of five optional text fields. The text is loaded first, then
            // the checkbox and Enabled state follow whether the value is null.
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            
            textBoxUzivatel.Text = Model.uzivatel;
            // In the optional text fields, Enabled follows the checkbox. The error label's Visible
            // is changed only when the box is toggled, so at bind time the label keeps its
            // designer state.
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;

            // TextChanged and KeyUp both run the same method, which stores the text and may
            // uncheck the box.
            if (!_handlersAttached) textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            if (!_handlersAttached) textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            if (!_handlersAttached) checkBox_textBoxUzivatel.CheckedChanged += (e, o) => {
                // Turning the box on stores the current text, which may be "". Turning it off
                // stores null, and the text stays in the box.
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked)
                {
                    Model.uzivatel = textBoxUzivatel.Text;
                    textBoxUzivatel.Select();
                }
                else Model.uzivatel = null;
            };
            textBoxUzivatel.Enabled = (checkBox_textBoxUzivatel.Checked = Model.uzivatel != null);
            // cis_klic uses the same optional-text pattern as uzivatel: load the text, set the
            // checkbox, attach handlers, then set it again.
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            
            textBoxCis_klic.Text = Model.cis_klic;
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;

            if (!_handlersAttached) textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            if (!_handlersAttached) textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
            if (!_handlersAttached) checkBox_textBoxCis_klic.CheckedChanged += (e, o) => {
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked)
                {
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                }
                else Model.cis_klic = null;
            };
            textBoxCis_klic.Enabled = (checkBox_textBoxCis_klic.Checked = Model.cis_klic != null);
            // e_vsid follows the optional-text pattern. An empty model value of "" loads as an
            // unchecked-looking state only if it is null, because the check is for null, not for
            // emptiness.
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            
            textBoxE_vsid.Text = Model.e_vsid;
            checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;

            if (!_handlersAttached) textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
            if (!_handlersAttached) textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
            if (!_handlersAttached) checkBox_textBoxE_vsid.CheckedChanged += (e, o) => {
                labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
                if (checkBox_textBoxE_vsid.Checked)
                {
                    Model.e_vsid = textBoxE_vsid.Text;
                    textBoxE_vsid.Select();
                }
                else Model.e_vsid = null;
            };
            textBoxE_vsid.Enabled = (checkBox_textBoxE_vsid.Checked = Model.e_vsid != null);
            // e_vsname follows the same optional-text pattern as the fields above.
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            
            textBoxE_vsname.Text = Model.e_vsname;
            checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;

            if (!_handlersAttached) textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
            if (!_handlersAttached) textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
            if (!_handlersAttached) checkBox_textBoxE_vsname.CheckedChanged += (e, o) => {
                labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
                if (checkBox_textBoxE_vsname.Checked)
                {
                    Model.e_vsname = textBoxE_vsname.Text;
                    textBoxE_vsname.Select();
                }
                else Model.e_vsname = null;
            };
            textBoxE_vsname.Enabled = (checkBox_textBoxE_vsname.Checked = Model.e_vsname != null);
            // e_vsverid is the last optional text field and follows the same pattern.
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            
            textBoxE_vsverid.Text = Model.e_vsverid;
            checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;

            if (!_handlersAttached) textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
            if (!_handlersAttached) textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
            if (!_handlersAttached) checkBox_textBoxE_vsverid.CheckedChanged += (e, o) => {
                labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
                if (checkBox_textBoxE_vsverid.Checked)
                {
                    Model.e_vsverid = textBoxE_vsverid.Text;
                    textBoxE_vsverid.Select();
                }
                else Model.e_vsverid = null;
            };
            textBoxE_vsverid.Enabled = (checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null);
            // The label shows the number of sub-rows, for example "VETA (3)". For an empty
            // collection it shows just "VETA".
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
            // For example, adding a fourth row to three raises ListChanged and the label changes
            // from "VETA (3)" to "VETA (4)". Removing the last row sets it back to "VETA".
            _vetaListChanged = (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
            // This handler is not guarded by _handlersAttached, because it belongs to the model
            // and is moved on each rebind.
            Model.VETA.ListChanged += _vetaListChanged;
            // This attaches to the parameter rather than Model. At this point both refer to the
            // same object, because Model was assigned on line 80.
            _modelPropertyChanged = (o, e) => {
               // Only these nine property names are handled. A change to any other property,
               // including VETA, updates no control here.
               if (e.PropertyName == "dat_gen") {
                    // Writing a control here raises its changed event, which writes the value back
                    // to the model. This stops only if the model raises no event when the value is
                    // unchanged.
                    nullableDatePickerDat_gen.Value = Model.dat_gen;
                    SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
               }
               else if (e.PropertyName == "cas_gen") {
                    nullableTimePickerCas_gen.Value = Model.cas_gen;
                    SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
               }
               else if (e.PropertyName == "ver_nclp") {
                    textBoxVer_nclp.Text = Model.ver_nclp;
                    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
               }
               else if (e.PropertyName == "ver_ds") {
                    textBoxVer_ds.Text = Model.ver_ds;
                    SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
               }
               else if (e.PropertyName == "uzivatel") {
                    textBoxUzivatel.Text = Model.uzivatel;
                    SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
               }
               else if (e.PropertyName == "cis_klic") {
                    textBoxCis_klic.Text = Model.cis_klic;
                    SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
               }
               else if (e.PropertyName == "e_vsid") {
                    textBoxE_vsid.Text = Model.e_vsid;
                    SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
               }
               else if (e.PropertyName == "e_vsname") {
                    textBoxE_vsname.Text = Model.e_vsname;
                    SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
               }
               else if (e.PropertyName == "e_vsverid") {
                    textBoxE_vsverid.Text = Model.e_vsverid;
                    SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
               }
            };
            model.PropertyChanged += _modelPropertyChanged;
            // This is set only after all guarded subscriptions have been made, so any later bind
            // skips every one of them.
            _handlersAttached = true;
            // Layout runs after the visibility of every field has been set, so hidden pickers are
            // known when rows are arranged.
            VerticalFlowLayout.DoLayout(this);
            // The base hook runs last, after every control shows the model and the layout is done.
            OnBound();
        }

        /// <summary>
        /// The pickers can produce null. The checkbox follows whether a value is present, so
        /// clearing the picker unchecks it and hides the picker through CheckedChanged.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            // If a value appears while the box is unchecked, setting Checked to true raises
            // CheckedChanged. That shows the picker, writes the same value again and moves the
            // focus to the picker.
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }

        /// <summary>
        /// Time counterpart of the date handler: it copies the value, keeps the checkbox in step,
        /// then revalidates.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }

        public void TextBoxVer_nclpChanged()
        {
            // An empty box is stored as null, never as "". The required version fields therefore
            // have no way to hold an empty string.
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }

        /// <summary>
        /// Same empty-to-null rule as ver_nclp. With no checkbox, clearing the box only stores null
        /// and shows the validator's result.
        /// </summary>
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }

        public void TextBoxUzivatelChanged()
        {
            // Emptying the box stores null and unchecks the box. The CheckedChanged handler then
            // disables the box and writes null again.
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }

        /// <summary>
        /// Same as uzivatel: the text "" becomes null, which unchecks and disables the box through
        /// CheckedChanged.
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }

        /// <summary>
        /// Same empty-to-null and checkbox rule, applied to e_vsid.
        /// </summary>
        public void TextBoxE_vsidChanged()
        {
            Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
            checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        }

        /// <summary>
        /// Same empty-to-null and checkbox rule, applied to e_vsname.
        /// </summary>
        public void TextBoxE_vsnameChanged()
        {
            Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
            checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        }

        /// <summary>
        /// Same empty-to-null and checkbox rule, applied to e_vsverid.
        /// </summary>
        public void TextBoxE_vsveridChanged()
        {
            Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
            checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
        }

        /// <summary>
        /// Creates every control, adds all of them except the grid and its columns to this control,
        /// and places them in 21-pixel rows at x positions 5, 156 and 457. BindExact later calls
        /// VerticalFlowLayout.DoLayout once visibility is known.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new LinkLabelEx();
            this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExVETA = new DataGridViewEx();
            this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerDat_gen = new NullableDatePicker();
            this.labelDat_genError = new System.Windows.Forms.Label();
            this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
            this.nullableTimePickerCas_gen = new NullableTimePicker();
            this.labelCas_genError = new System.Windows.Forms.Label();
            this.label_textBoxVer_nclp = new System.Windows.Forms.Label();
            this.textBoxVer_nclp = new System.Windows.Forms.TextBox();
            this.labelVer_nclpError = new System.Windows.Forms.Label();
            this.label_textBoxVer_ds = new System.Windows.Forms.Label();
            this.textBoxVer_ds = new System.Windows.Forms.TextBox();
            this.labelVer_dsError = new System.Windows.Forms.Label();
            this.checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
            this.textBoxUzivatel = new System.Windows.Forms.TextBox();
            this.labelUzivatelError = new System.Windows.Forms.Label();
            this.checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
            this.textBoxCis_klic = new System.Windows.Forms.TextBox();
            this.labelCis_klicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxE_vsid = new System.Windows.Forms.CheckBox();
            this.textBoxE_vsid = new System.Windows.Forms.TextBox();
            this.labelE_vsidError = new System.Windows.Forms.Label();
            this.checkBox_textBoxE_vsname = new System.Windows.Forms.CheckBox();
            this.textBoxE_vsname = new System.Windows.Forms.TextBox();
            this.labelE_vsnameError = new System.Windows.Forms.Label();
            this.checkBox_textBoxE_vsverid = new System.Windows.Forms.CheckBox();
            this.textBoxE_vsverid = new System.Windows.Forms.TextBox();
            this.labelE_vsveridError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // linkLabelEx
            // 
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
            this.Controls.Add(this.nullableDatePickerDat_gen);
            this.Controls.Add(this.labelDat_genError);
            this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
            this.Controls.Add(this.nullableTimePickerCas_gen);
            this.Controls.Add(this.labelCas_genError);
            this.Controls.Add(this.label_textBoxVer_nclp);
            this.Controls.Add(this.textBoxVer_nclp);
            this.Controls.Add(this.labelVer_nclpError);
            this.Controls.Add(this.label_textBoxVer_ds);
            this.Controls.Add(this.textBoxVer_ds);
            this.Controls.Add(this.labelVer_dsError);
            this.Controls.Add(this.checkBox_textBoxUzivatel);
            this.Controls.Add(this.textBoxUzivatel);
            this.Controls.Add(this.labelUzivatelError);
            this.Controls.Add(this.checkBox_textBoxCis_klic);
            this.Controls.Add(this.textBoxCis_klic);
            this.Controls.Add(this.labelCis_klicError);
            this.Controls.Add(this.checkBox_textBoxE_vsid);
            this.Controls.Add(this.textBoxE_vsid);
            this.Controls.Add(this.labelE_vsidError);
            this.Controls.Add(this.checkBox_textBoxE_vsname);
            this.Controls.Add(this.textBoxE_vsname);
            this.Controls.Add(this.labelE_vsnameError);
            this.Controls.Add(this.checkBox_textBoxE_vsverid);
            this.Controls.Add(this.textBoxE_vsverid);
            this.Controls.Add(this.labelE_vsveridError);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnKlic
            // 
            this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
            this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
            this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
            // 
            // dataGridViewTextBoxColumnN32
            // 
            this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
            this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
            this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
            // 
            // dataGridViewTextBoxColumnN55
            // 
            this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
            this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
            this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
            // 
            // dataGridViewTextBoxColumnPoradi
            // 
            this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            // 
            // dataGridViewTextBoxColumnPlati_od
            // 
            this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            // 
            // dataGridViewTextBoxColumnPlati_do
            // 
            this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            // 
            // dataGridViewExVETA
            // 
            this.dataGridViewExVETA.Name = "dataGridViewExVETA";
            this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKlic, this.dataGridViewTextBoxColumnN32, this.dataGridViewTextBoxColumnN55, this.dataGridViewTextBoxColumnPoradi, this.dataGridViewTextBoxColumnPlati_od, this.dataGridViewTextBoxColumnPlati_do});
            this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
            this.dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerDat_gen
            // 
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelDat_genError
            // 
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = Color.Red;
            this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
            this.labelDat_genError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableTimePickerCas_gen
            // 
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelCas_genError
            // 
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = Color.Red;
            this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
            this.labelCas_genError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_nclp
            // 
            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxVer_nclp
            // 
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelVer_nclpError
            // 
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = Color.Red;
            this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_ds
            // 
            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_ds.Text = "ver_ds";
            this.label_textBoxVer_ds.AutoEllipsis = true;
            this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxVer_ds
            // 
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelVer_dsError
            // 
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = Color.Red;
            this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
            this.labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxUzivatel
            // 
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxUzivatel
            // 
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelUzivatelError
            // 
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = Color.Red;
            this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
            this.labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxCis_klic
            // 
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxCis_klic
            // 
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelCis_klicError
            // 
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = Color.Red;
            this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
            this.labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsid
            // 
            this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
            this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsid.Text = "e_vsid";
            this.checkBox_textBoxE_vsid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsid
            // 
            this.textBoxE_vsid.Name = "textBoxE_vsid";
            this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
            this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
            this.textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelE_vsidError
            // 
            this.labelE_vsidError.Name = "labelE_vsidError";
            this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
            this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsidError.AutoEllipsis = true;
            this.labelE_vsidError.ForeColor = Color.Red;
            this.labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
            this.labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsname
            // 
            this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
            this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsname.Text = "e_vsname";
            this.checkBox_textBoxE_vsname.AutoEllipsis = true;
            this.checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsname
            // 
            this.textBoxE_vsname.Name = "textBoxE_vsname";
            this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
            this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
            this.textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelE_vsnameError
            // 
            this.labelE_vsnameError.Name = "labelE_vsnameError";
            this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
            this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsnameError.AutoEllipsis = true;
            this.labelE_vsnameError.ForeColor = Color.Red;
            this.labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
            this.labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsverid
            // 
            this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
            this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
            this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsverid
            // 
            this.textBoxE_vsverid.Name = "textBoxE_vsverid";
            this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
            this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
            this.textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelE_vsveridError
            // 
            this.labelE_vsveridError.Name = "labelE_vsveridError";
            this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
            this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsveridError.AutoEllipsis = true;
            this.labelE_vsveridError.ForeColor = Color.Red;
            this.labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
            this.labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
            // 
            // userControl_lotdvType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 220);
            this.Name = "userControl_lotdvType";
            this.Text = "userControl_lotdvType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds its text from each child field's own ToString rather than from the model, so it
        /// describes the controls and not the record's values.
        /// </summary>
        public override string ToString()
        {
            // Null fields become "" through concatenation and are then filtered out, so only the
            // parts that exist are joined with ", ".
            var parts = new[] { "" + components, "" + linkLabelEx, "" + dataGridViewTextBoxColumnKlic, "" + dataGridViewTextBoxColumnN32, "" + dataGridViewTextBoxColumnN55, "" + dataGridViewTextBoxColumnPoradi, "" + dataGridViewTextBoxColumnPlati_od, "" + dataGridViewTextBoxColumnPlati_do, "" + dataGridViewExVETA, "" + checkBox_nullableDatePickerDat_gen, "" + nullableDatePickerDat_gen, "" + labelDat_genError, "" + checkBox_nullableTimePickerCas_gen, "" + nullableTimePickerCas_gen, "" + labelCas_genError, "" + label_textBoxVer_nclp, "" + textBoxVer_nclp, "" + labelVer_nclpError, "" + label_textBoxVer_ds, "" + textBoxVer_ds, "" + labelVer_dsError, "" + checkBox_textBoxUzivatel, "" + textBoxUzivatel, "" + labelUzivatelError, "" + checkBox_textBoxCis_klic, "" + textBoxCis_klic, "" + labelCis_klicError, "" + checkBox_textBoxE_vsid, "" + textBoxE_vsid, "" + labelE_vsidError, "" + checkBox_textBoxE_vsname, "" + textBoxE_vsname, "" + labelE_vsnameError, "" + checkBox_textBoxE_vsverid, "" + textBoxE_vsverid, "" + labelE_vsveridError };
            // For example, if components is null its entry is "", which is dropped, so the result
            // starts with the link label's ToString output.
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }
    }
}
