/*
 * Binds one _lvtsvnType model to a WinForms editor. Each field gets a row with a checkbox or a
 * fixed label, an input and a red error label, and a link opens a modal dialog for the VETA list.
 * InitializeComponent creates the controls at fixed positions, and Bind or BindExact must run
 * afterwards to load the model values, attach handlers, lay out the control and call OnBound. Data
 * flows both ways: input events call the per-field Changed methods, which write into the model and
 * refresh validation, and the model's PropertyChanged pushes outside changes back into the inputs.
 * The VETA grid shows the model's own list and is moved into a dialog on each link click, where
 * child editors change, add or remove entries.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using System;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
namespace Dasta4
{
    /// <summary>
    /// Editor for one _lvtsvnType record. Each optional field is a checkbox, an input and a red
    /// error label. Required fields use a plain label instead of a checkbox. The VETA entries are
    /// edited in separate dialogs opened from the link label.
    /// </summary>
    public class UserControl_lvtsvnType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Clicking this link opens the VETA dialog. Its text is rewritten from the VETA count at
        /// bind time and on every ListChanged.
        /// </summary>
        public LinkLabelEx linkLabelEx;
        /// <summary>
        /// Each column's DataPropertyName matches a property of lvtsvnVetaType of the same name, so
        /// the bound grid fills its cells from the list items.
        /// </summary>
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// Created in InitializeComponent but not added to this control's Controls, so it has no
        /// parent until a link click puts it into the dialog panel.
        /// </summary>
        public DataGridViewEx dataGridViewExVETA;
        /// <summary>
        /// Ticking this box gives dat_gen the picker's value. Unticking it sets dat_gen to null and
        /// hides both the picker and its error label.
        /// </summary>
        public CheckBox checkBox_nullableDatePickerDat_gen;
        public NullableDatePicker nullableDatePickerDat_gen;
        public Label labelDat_genError;
        /// <summary>
        /// Works the same way as the dat_gen checkbox, but for the time picker and cas_gen.
        /// </summary>
        public CheckBox checkBox_nullableTimePickerCas_gen;
        public NullableTimePicker nullableTimePickerCas_gen;
        public Label labelCas_genError;
        /// <summary>
        /// A fixed label rather than a checkbox, so ver_nclp cannot be switched off here. Only
        /// clearing its text makes it null.
        /// </summary>
        public Label label_textBoxVer_nclp;
        public TextBox textBoxVer_nclp;
        public Label labelVer_nclpError;
        public Label label_textBoxVer_ds;
        public TextBox textBoxVer_ds;
        public Label labelVer_dsError;
        /// <summary>
        /// For text fields the checkbox toggles Enabled on the text box, not Visible as for the
        /// pickers, so a switched-off value stays on screen greyed out.
        /// </summary>
        public CheckBox checkBox_textBoxUzivatel;
        public TextBox textBoxUzivatel;
        public Label labelUzivatelError;
        public CheckBox checkBox_textBoxCis_klic;
        public TextBox textBoxCis_klic;
        public Label labelCis_klicError;
        public CheckBox checkBox_textBoxE_vsid;
        public TextBox textBoxE_vsid;
        public Label labelE_vsidError;
        public CheckBox checkBox_textBoxE_vsname;
        public TextBox textBoxE_vsname;
        public Label labelE_vsnameError;
        public CheckBox checkBox_textBoxE_vsverid;
        public TextBox textBoxE_vsverid;
        public Label labelE_vsveridError;

        /// <summary>
        /// Static, so every instance of this editor shares one delegate.
        /// </summary>
        public static System.Action<_lvtsvnType> VETAAdd { get; set; }
        /// <summary>
        /// Static like VETAAdd. The delegate takes the owning record and one entry and returns
        /// Task&lt;bool&gt;.
        /// </summary>
        public static Func<_lvtsvnType, lvtsvnVetaType, Task<bool>> VETARemove { get; set; }

        private _lvtsvnType _model;
        /// <summary>
        /// The setter only stores the reference. It loads no controls and attaches no handlers;
        /// BindExact does that.
        /// </summary>
        public _lvtsvnType Model { get { return _model; } set { _model = value; } }
        /// <summary>
        /// Hands the base class the same object that is being edited, so anything it validates sees
        /// the live values.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        ValidationProfile _profile;
        /// <summary>
        /// BindExact passes this profile on to every child VETA editor it creates.
        /// </summary>
        public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }
        /// <summary>
        /// The controls exist after this, but they show nothing from a model until Bind or
        /// BindExact runs.
        /// </summary>
        public UserControl_lvtsvnType() : base()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// This is the general entry point for callers that only hold an IValidatable.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // The cast throws if the model is not an _lvtsvnType.
            this.BindExact((_lvtsvnType)model);
        }
        /// <summary>
        /// Edge case: on a fresh control, passing null returns at once because Model is also null.
        /// After a real model is bound, passing null gets past the check and fails at Model.VETA.
        /// For each field the order is: show validation, load the value, set the checkbox state,
        /// attach handlers, then set the state again.
        /// </summary>
        public void BindExact(_lvtsvnType model)
        {

            // Binding the same instance again returns early, so its handlers are not attached a
            // second time.
            if (Model == model) return;
            // The handlers below read Model when they run, not the parameter, so each one acts on
            // whatever Model holds at that moment.
            this.Model = model;
            // Everything in this handler is built again on each click: a new edit action, new
            // buttons and a new dialog.
            this.linkLabelEx.Click += (o2, e2) =>
            {
                // One action serves both the grid double-click and the Edit button, so both open
                // the same kind of dialog for the first selected row.
                Action edit = () =>
                {
                    // The edit action does nothing without a selected row. Only the first selected
                    // row is edited.
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        // DataBoundItem is the list element behind the row, because the grid's
                        // DataSource is Model.VETA.
                        var item = (lvtsvnVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        var userControl = new UserControlLvtsvnVetaType()
                        {
                            Profile = this.Profile,
                            Ctx = this.Ctx
                        };
                        // The entry is bound directly, so changes made in the dialog go straight
                        // into the list item, whatever the dialog result.
                        userControl.BindExact(item);
                        // The dialog result is ignored here, since edits were already written into
                        // the item while the dialog was open.
                        var dg = new FormDialog(userControl) { Text = "VETA" };
                        dg.ShowDialog();
                    }
                };
                // Kept in a named variable so that the same delegate can be detached once the
                // dialog closes. Otherwise each link click would add one more handler, and one
                // double-click would open several edit dialogs.
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                // Anchored on all four sides, so the grid host grows and shrinks with the dialog.
                var udgv = new UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right, };
                udgv.ButtonEdit.Click += (o, e) => { edit(); };
                udgv.ButtonAdd.Click += (o, e) =>
                {
                    // Each Add click makes a new editor and a new entry, so a cancelled add leaves
                    // nothing behind to reuse.
                    var userControl = new UserControlLvtsvnVetaType()
                    {
                        Profile = this.Profile,
                        Ctx = this.Ctx
                    };
                    // __Parent is set before binding, so the new entry knows its owner while it is
                    // being edited.
                    userControl.BindExact(new lvtsvnVetaType() { __Parent = Model });
                    var dg = new FormDialog(userControl) { Text = "VETA" };
                    // The new entry is added only on OK. Any other result drops it, and Model.VETA
                    // stays unchanged.
                    if (dg.ShowDialog() == DialogResult.OK) Model.VETA.Add(userControl.Model);
                };
                // Works on every selected row, not just the first, so several entries can be
                // removed at once.
                udgv.ButtonDelete.Click += (o, e) =>
                {
                    // Because the grid is bound to Model.VETA, removing a row also removes that
                    // entry from the list. That raises ListChanged and updates the count in the
                    // link label.
                    foreach (DataGridViewRow item in dataGridViewExVETA.SelectedRows)
                    {
                        dataGridViewExVETA.Rows.Remove(item);
                    }
                };
                // Fill makes the grid take up the whole panel, replacing the zero-height size it
                // was given in InitializeComponent.
                dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
                // Adding the grid to the dialog panel moves it there, since a control has only one
                // parent. The grid is never placed on this control, so it is visible only inside
                // the dialog.
                udgv.PanelDgv.Controls.Add(dataGridViewExVETA);
                // ShowDialog is modal, so the line after it runs only once the user closes the
                // VETA dialog.
                var dialog = new FormDialog(udgv) { Text = "VETA" };
                dialog.ShowDialog();
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };
            // The grid shows the model's own list, so edits in the grid and edits to the list are
            // one and the same.
            this.dataGridViewExVETA.DataSource = Model.VETA;
            // Each field starts by passing its validator and its error label to
            // SetValidationResult. The same pair is passed again after every change to that field.
            this.SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
            // A null date is not pushed into the picker, so the picker keeps its current value for
            // when the checkbox is ticked later.
            if (Model.dat_gen != null) this.nullableDatePickerDat_gen.Value = Model.dat_gen;
            // This runs before the CheckedChanged handler below is attached, so the initial state
            // does not write back into the model.
            this.checkBox_nullableDatePickerDat_gen.Checked = this.nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
            // bind code nullableDatePickerDat_gen
            this.nullableDatePickerDat_gen.ValueChanged += (o, e) => this.NullableDatePickerDat_genChanged();
            this.checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                // When the field is switched off, its error label is hidden along with the input.
                this.labelDat_genError.Visible = this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked;
                if (this.checkBox_nullableDatePickerDat_gen.Checked)
                {
                    // Ticking the box stores whatever the picker currently shows, not a blank
                    // value.
                    Model.dat_gen = this.nullableDatePickerDat_gen.Value;
                    // Focus moves to the picker, so the user can set the date straight after
                    // ticking the box.
                    this.nullableDatePickerDat_gen.Select();
                }
                else Model.dat_gen = null;
            };
            // The handler is attached by now, but the state matches what was set above.
            // CheckedChanged fires only on an actual change, so the model is not touched.
            this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            // cas_gen follows the same steps as dat_gen, using the time picker and
            // NullableTimePickerCas_genChanged.
            this.SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
            if (Model.cas_gen != null) this.nullableTimePickerCas_gen.Value = Model.cas_gen;
            this.checkBox_nullableTimePickerCas_gen.Checked = this.nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
            // bind code nullableTimePickerCas_gen
            this.nullableTimePickerCas_gen.ValueChanged += (o, e) => this.NullableTimePickerCas_genChanged();
            this.checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                this.labelCas_genError.Visible = this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked;
                if (this.checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = this.nullableTimePickerCas_gen.Value;
                    this.nullableTimePickerCas_gen.Select();
                }
                else Model.cas_gen = null;
            };
            this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            // The text is loaded before TextChanged is attached, so loading does not call
            // TextBoxVer_nclpChanged. A null model value shows as an empty box.
            this.SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
            // ver_nclp and ver_ds have no checkbox. They are always shown and editable.
            this.textBoxVer_nclp.Text = Model.ver_nclp;
            // bind code textBoxVer_nclp
            this.textBoxVer_nclp.TextChanged += (o, e) => this.TextBoxVer_nclpChanged();
            // KeyUp updates the model as well as TextChanged. The handler is idempotent, so
            // running it twice for one keystroke is harmless.
            this.textBoxVer_nclp.KeyUp += (o, e) => this.TextBoxVer_nclpChanged();
            // ver_ds follows the same steps as ver_nclp: no checkbox, and empty text becomes null.
            this.SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
            this.textBoxVer_ds.Text = Model.ver_ds;
            // bind code textBoxVer_ds
            this.textBoxVer_ds.TextChanged += (o, e) => this.TextBoxVer_dsChanged();
            this.textBoxVer_ds.KeyUp += (o, e) => this.TextBoxVer_dsChanged();
            // uzivatel is the first optional text field. Its checkbox state and Enabled come from
            // whether the model value is null, not from whether the text is empty.
            this.SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
            this.textBoxUzivatel.Text = Model.uzivatel;
            // As with the date, the initial state is set before the CheckedChanged handler exists.
            this.checkBox_textBoxUzivatel.Checked = this.textBoxUzivatel.Enabled = Model.uzivatel != null;
            // bind code textBoxUzivatel
            this.textBoxUzivatel.TextChanged += (o, e) => this.TextBoxUzivatelChanged();
            // KeyUp also runs the handler, as for the required fields.
            this.textBoxUzivatel.KeyUp += (o, e) => this.TextBoxUzivatelChanged();
            // This mirrors the date checkbox but toggles Enabled instead of Visible.
            this.checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                this.labelUzivatelError.Visible = this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked;
                if (this.checkBox_textBoxUzivatel.Checked)
                {
                    // Ticking stores the current text as is, even when it is empty. Only the text
                    // handlers turn "" into null.
                    Model.uzivatel = this.textBoxUzivatel.Text;
                    this.textBoxUzivatel.Select();
                }
                else Model.uzivatel = null;
            };
            // Setting the same state again raises no CheckedChanged, so the model keeps its loaded
            // value.
            this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            // cis_klic follows the same steps as uzivatel, with its own text box, checkbox and
            // error label.
            this.SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
            this.textBoxCis_klic.Text = Model.cis_klic;
            this.checkBox_textBoxCis_klic.Checked = this.textBoxCis_klic.Enabled = Model.cis_klic != null;
            // bind code textBoxCis_klic
            this.textBoxCis_klic.TextChanged += (o, e) => this.TextBoxCis_klicChanged();
            this.textBoxCis_klic.KeyUp += (o, e) => this.TextBoxCis_klicChanged();
            this.checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                this.labelCis_klicError.Visible = this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked;
                if (this.checkBox_textBoxCis_klic.Checked)
                {
                    Model.cis_klic = this.textBoxCis_klic.Text;
                    this.textBoxCis_klic.Select();
                }
                else Model.cis_klic = null;
            };
            this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            // e_vsid follows the same steps as uzivatel.
            this.SetValidationResult(Model.ValidateE_vsid, this.labelE_vsidError);
            this.textBoxE_vsid.Text = Model.e_vsid;
            this.checkBox_textBoxE_vsid.Checked = this.textBoxE_vsid.Enabled = Model.e_vsid != null;
            // bind code textBoxE_vsid
            this.textBoxE_vsid.TextChanged += (o, e) => this.TextBoxE_vsidChanged();
            this.textBoxE_vsid.KeyUp += (o, e) => this.TextBoxE_vsidChanged();
            this.checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
            {
                this.labelE_vsidError.Visible = this.textBoxE_vsid.Enabled = this.checkBox_textBoxE_vsid.Checked;
                if (this.checkBox_textBoxE_vsid.Checked)
                {
                    Model.e_vsid = this.textBoxE_vsid.Text;
                    this.textBoxE_vsid.Select();
                }
                else Model.e_vsid = null;
            };
            this.textBoxE_vsid.Enabled = this.checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            // e_vsname follows the same steps as uzivatel.
            this.SetValidationResult(Model.ValidateE_vsname, this.labelE_vsnameError);
            this.textBoxE_vsname.Text = Model.e_vsname;
            this.checkBox_textBoxE_vsname.Checked = this.textBoxE_vsname.Enabled = Model.e_vsname != null;
            // bind code textBoxE_vsname
            this.textBoxE_vsname.TextChanged += (o, e) => this.TextBoxE_vsnameChanged();
            this.textBoxE_vsname.KeyUp += (o, e) => this.TextBoxE_vsnameChanged();
            this.checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
            {
                this.labelE_vsnameError.Visible = this.textBoxE_vsname.Enabled = this.checkBox_textBoxE_vsname.Checked;
                if (this.checkBox_textBoxE_vsname.Checked)
                {
                    Model.e_vsname = this.textBoxE_vsname.Text;
                    this.textBoxE_vsname.Select();
                }
                else Model.e_vsname = null;
            };
            this.textBoxE_vsname.Enabled = this.checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            // e_vsverid follows the same steps as uzivatel. It is the last field, so it is
            // followed by the link text and the model subscriptions.
            this.SetValidationResult(Model.ValidateE_vsverid, this.labelE_vsveridError);
            this.textBoxE_vsverid.Text = Model.e_vsverid;
            this.checkBox_textBoxE_vsverid.Checked = this.textBoxE_vsverid.Enabled = Model.e_vsverid != null;
            // bind code textBoxE_vsverid
            this.textBoxE_vsverid.TextChanged += (o, e) => this.TextBoxE_vsveridChanged();
            this.textBoxE_vsverid.KeyUp += (o, e) => this.TextBoxE_vsveridChanged();
            this.checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
            {
                this.labelE_vsveridError.Visible = this.textBoxE_vsverid.Enabled = this.checkBox_textBoxE_vsverid.Checked;
                if (this.checkBox_textBoxE_vsverid.Checked)
                {
                    Model.e_vsverid = this.textBoxE_vsverid.Text;
                    this.textBoxE_vsverid.Select();
                }
                else Model.e_vsverid = null;
            };
            // After this line every checkbox and input matches the model. The link text is then
            // set from the current VETA count.
            this.textBoxE_vsverid.Enabled = this.checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            // Link text shows the entry count when there are entries. Three entries give "VETA
            // (3)"; none give plain "VETA".
            this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // This keeps the count current after an add, a delete or a change in the list.
            Model.VETA.ListChanged += (o, e) => this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // This pushes model changes made elsewhere back into the controls. When a control
            // already holds the same value, assigning it again raises no change event, so the
            // round trip ends here.
            model.PropertyChanged += (o, e) =>
            {
                // The property names are matched as plain strings, so renaming a model property
                // means changing the string here too. Any other name, VETA for example, falls
                // through without effect.
                if (e.PropertyName == "dat_gen")
                {
                    // A null date is passed straight to the picker here, unlike the initial load,
                    // which skipped null.
                    this.nullableDatePickerDat_gen.Value = Model.dat_gen;
                    this.SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
                }
                else if (e.PropertyName == "cas_gen")
                {
                    // Same as for the date: the picker takes the value as is and validation is
                    // shown again.
                    this.nullableTimePickerCas_gen.Value = Model.cas_gen;
                    this.SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
                }
                else if (e.PropertyName == "ver_nclp")
                {
                    // A null ver_nclp shows as empty text. If that changes the text,
                    // TextBoxVer_nclpChanged stores null again.
                    this.textBoxVer_nclp.Text = Model.ver_nclp;
                    this.SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
                }
                else if (e.PropertyName == "ver_ds")
                {
                    this.textBoxVer_ds.Text = Model.ver_ds;
                    this.SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
                }
                else if (e.PropertyName == "uzivatel")
                {
                    // The checkbox is not set here directly. For example, if uzivatel becomes
                    // "abc" while the box shows "", the text change calls TextBoxUzivatelChanged,
                    // which ticks the box, and the tick then enables the text box.
                    this.textBoxUzivatel.Text = Model.uzivatel;
                    this.SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
                }
                else if (e.PropertyName == "cis_klic")
                {
                    // The checkbox follows through TextBoxCis_klicChanged, as it does for
                    // uzivatel.
                    this.textBoxCis_klic.Text = Model.cis_klic;
                    this.SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
                }
                else if (e.PropertyName == "e_vsid")
                {
                    // The checkbox follows through TextBoxE_vsidChanged.
                    this.textBoxE_vsid.Text = Model.e_vsid;
                    this.SetValidationResult(Model.ValidateE_vsid, this.labelE_vsidError);
                }
                else if (e.PropertyName == "e_vsname")
                {
                    // The checkbox follows through TextBoxE_vsnameChanged.
                    this.textBoxE_vsname.Text = Model.e_vsname;
                    this.SetValidationResult(Model.ValidateE_vsname, this.labelE_vsnameError);
                }
                else if (e.PropertyName == "e_vsverid")
                {
                    // The checkbox follows through TextBoxE_vsveridChanged.
                    this.textBoxE_vsverid.Text = Model.e_vsverid;
                    this.SetValidationResult(Model.ValidateE_vsverid, this.labelE_vsveridError);
                }
            };
            // Layout runs after all visibility and enabled states are set, so it sees the final
            // arrangement.
            VerticalFlowLayout.DoLayout(this);
            // OnBound is called last, after the model, controls and handlers are all in place.
            this.OnBound();
        }
        /// <summary>
        /// Example: picking a date while the box is unticked stores the date, then ticks the box.
        /// The tick's CheckedChanged shows the picker and stores the same picker value again.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            // A picker returning null clears the model value and unticks the box. That unticking
            // hides the picker through the CheckedChanged handler.
            Model.dat_gen = this.nullableDatePickerDat_gen.Value;
            this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            this.SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
        }
        /// <summary>
        /// Mirrors the date handler. A null from the time picker unticks the box, which hides the
        /// picker and sets cas_gen to null.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = this.nullableTimePickerCas_gen.Value;
            this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            this.SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
        }
        /// <summary>
        /// Called from both TextChanged and KeyUp. ver_nclp has no checkbox, so only the model and
        /// the validation label are updated.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            // Adding "" turns a null Text into "". Empty input is stored as null, so "" becomes
            // null and "3" stays "3".
            Model.ver_nclp = (this.textBoxVer_nclp.Text + "") == "" ? null : this.textBoxVer_nclp.Text;
            this.SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
        }
        /// <summary>
        /// Same as TextBoxVer_nclpChanged: "" is stored as null and any other text as typed.
        /// </summary>
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = (this.textBoxVer_ds.Text + "") == "" ? null : this.textBoxVer_ds.Text;
            this.SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
        }
        /// <summary>
        /// Example: deleting the last character of "a" stores null and unticks the box. The box's
        /// CheckedChanged then disables the text box and sets uzivatel to null once more.
        /// </summary>
        public void TextBoxUzivatelChanged()
        {
            Model.uzivatel = (this.textBoxUzivatel.Text + "") == "" ? null : this.textBoxUzivatel.Text;
            // Typing ticks the box. Clearing the text sets null and unticks the box, which in turn
            // disables the text box.
            this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            this.SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
        }
        /// <summary>
        /// Same pattern as TextBoxUzivatelChanged, for cis_klic and its checkbox.
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic = (this.textBoxCis_klic.Text + "") == "" ? null : this.textBoxCis_klic.Text;
            this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            this.SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
        }
        /// <summary>
        /// Same pattern as TextBoxUzivatelChanged, for e_vsid.
        /// </summary>
        public void TextBoxE_vsidChanged()
        {
            Model.e_vsid = (this.textBoxE_vsid.Text + "") == "" ? null : this.textBoxE_vsid.Text;
            this.checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            this.SetValidationResult(Model.ValidateE_vsid, this.labelE_vsidError);
        }
        /// <summary>
        /// Same pattern as TextBoxUzivatelChanged, for e_vsname.
        /// </summary>
        public void TextBoxE_vsnameChanged()
        {
            Model.e_vsname = (this.textBoxE_vsname.Text + "") == "" ? null : this.textBoxE_vsname.Text;
            this.checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            this.SetValidationResult(Model.ValidateE_vsname, this.labelE_vsnameError);
        }
        /// <summary>
        /// Same pattern as TextBoxUzivatelChanged, for e_vsverid.
        /// </summary>
        public void TextBoxE_vsveridChanged()
        {
            Model.e_vsverid = (this.textBoxE_vsverid.Text + "") == "" ? null : this.textBoxE_vsverid.Text;
            this.checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            this.SetValidationResult(Model.ValidateE_vsverid, this.labelE_vsveridError);
        }
        /// <summary>
        /// Rows begin at y 26 and step by 21 pixels, from 26 for dat_gen to 194 for e_vsverid. The
        /// columns start at x 5 for the checkbox or label, 156 for the input and 457 for the error
        /// label. All controls but the grid and its columns are added to this control. The grid
        /// starts with zero height at y 26 and gets its size from Dock when placed in the dialog.
        /// BindExact later runs VerticalFlowLayout.DoLayout on these controls.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new LinkLabelEx();
            this.dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN32 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN55 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
            this.dataGridViewExVETA = new DataGridViewEx();
            this.checkBox_nullableDatePickerDat_gen = new CheckBox();
            this.nullableDatePickerDat_gen = new NullableDatePicker();
            this.labelDat_genError = new Label();
            this.checkBox_nullableTimePickerCas_gen = new CheckBox();
            this.nullableTimePickerCas_gen = new NullableTimePicker();
            this.labelCas_genError = new Label();
            this.label_textBoxVer_nclp = new Label();
            this.textBoxVer_nclp = new TextBox();
            this.labelVer_nclpError = new Label();
            this.label_textBoxVer_ds = new Label();
            this.textBoxVer_ds = new TextBox();
            this.labelVer_dsError = new Label();
            this.checkBox_textBoxUzivatel = new CheckBox();
            this.textBoxUzivatel = new TextBox();
            this.labelUzivatelError = new Label();
            this.checkBox_textBoxCis_klic = new CheckBox();
            this.textBoxCis_klic = new TextBox();
            this.labelCis_klicError = new Label();
            this.checkBox_textBoxE_vsid = new CheckBox();
            this.textBoxE_vsid = new TextBox();
            this.labelE_vsidError = new Label();
            this.checkBox_textBoxE_vsname = new CheckBox();
            this.textBoxE_vsname = new TextBox();
            this.labelE_vsnameError = new Label();
            this.checkBox_textBoxE_vsverid = new CheckBox();
            this.textBoxE_vsverid = new TextBox();
            this.labelE_vsveridError = new Label();
            this.SuspendLayout();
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
            // linkLabelEx
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
            // columns
            this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
            this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
            this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
            this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
            this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
            this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
            this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
            this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
            this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
            this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            // dataGridViewExVETA
            this.dataGridViewExVETA.Name = "dataGridViewExVETA";
            this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKlic, this.dataGridViewTextBoxColumnN32, this.dataGridViewTextBoxColumnN55, this.dataGridViewTextBoxColumnPoradi, this.dataGridViewTextBoxColumnPlati_od, this.dataGridViewTextBoxColumnPlati_do });
            this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
            this.dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
            // dat_gen
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
            this.labelDat_genError.Margin = new Padding(0, 0, 0, 0);
            // cas_gen
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
            this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
            this.labelCas_genError.Margin = new Padding(0, 0, 0, 0);
            // ver_nclp
            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
            // ver_ds
            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_ds.Text = "ver_ds";
            this.label_textBoxVer_ds.AutoEllipsis = true;
            this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
            this.labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
            // uzivatel
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
            this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
            this.labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
            // cis_klic
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
            this.labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
            // e_vsid
            this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
            this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsid.Text = "e_vsid";
            this.checkBox_textBoxE_vsid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            this.textBoxE_vsid.Name = "textBoxE_vsid";
            this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
            this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
            this.textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            this.labelE_vsidError.Name = "labelE_vsidError";
            this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
            this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsidError.AutoEllipsis = true;
            this.labelE_vsidError.ForeColor = System.Drawing.Color.Red;
            this.labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
            this.labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
            // e_vsname
            this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
            this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsname.Text = "e_vsname";
            this.checkBox_textBoxE_vsname.AutoEllipsis = true;
            this.checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            this.textBoxE_vsname.Name = "textBoxE_vsname";
            this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
            this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
            this.textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            this.labelE_vsnameError.Name = "labelE_vsnameError";
            this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
            this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsnameError.AutoEllipsis = true;
            this.labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
            this.labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
            this.labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
            // e_vsverid
            this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
            this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
            this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            this.textBoxE_vsverid.Name = "textBoxE_vsverid";
            this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
            this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
            this.textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            this.labelE_vsveridError.Name = "labelE_vsveridError";
            this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
            this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsveridError.AutoEllipsis = true;
            this.labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
            this.labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
            this.labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
            // UserControl_lvtsvnType
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 220);
            this.Name = "userControl_lvtsvnType";
            this.Text = "userControl_lvtsvnType";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Lists the fields as text, for example while debugging. It does not show model values.
        /// </summary>
        public override string ToString()
        {
            // Adding "" turns a null field into "" and any other field into its ToString text, in
            // declaration order. For example, "", "a", "b" would give "a, b".
            var values = new string[]
            {
                "" + components, "" + linkLabelEx, "" + dataGridViewTextBoxColumnKlic, "" + dataGridViewTextBoxColumnN32,
                "" + dataGridViewTextBoxColumnN55, "" + dataGridViewTextBoxColumnPoradi, "" + dataGridViewTextBoxColumnPlati_od,
                "" + dataGridViewTextBoxColumnPlati_do, "" + dataGridViewExVETA, "" + checkBox_nullableDatePickerDat_gen,
                "" + nullableDatePickerDat_gen, "" + labelDat_genError, "" + checkBox_nullableTimePickerCas_gen,
                "" + nullableTimePickerCas_gen, "" + labelCas_genError, "" + label_textBoxVer_nclp, "" + textBoxVer_nclp,
                "" + labelVer_nclpError, "" + label_textBoxVer_ds, "" + textBoxVer_ds, "" + labelVer_dsError,
                "" + checkBox_textBoxUzivatel, "" + textBoxUzivatel, "" + labelUzivatelError, "" + checkBox_textBoxCis_klic,
                "" + textBoxCis_klic, "" + labelCis_klicError, "" + checkBox_textBoxE_vsid, "" + textBoxE_vsid,
                "" + labelE_vsidError, "" + checkBox_textBoxE_vsname, "" + textBoxE_vsname, "" + labelE_vsnameError,
                "" + checkBox_textBoxE_vsverid, "" + textBoxE_vsverid, "" + labelE_vsveridError
            };
            // Fields that are null become "" above and are left out here. Only controls that exist
            // are listed, separated by commas.
            return LinqUtil.Join(values.Where(o => o != ""), ", ");
        }
    }
}
