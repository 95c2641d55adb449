/*
 * A WinForms panel edits the eight fields of a _nclpverVetaType model in one row each, with a
 * caption or checkbox, an editor and a red error label. InitializeComponent builds the grid of
 * controls, and BindExact then copies the model's values into it and wires two-way sync. Edits in
 * a control go through a handler that writes the model and reruns SetValidationResult with that
 * field's validator. The model's PropertyChanged events push values back into the controls.
 * Checkbox rows mark optional fields, where an unchecked box stores null.
 */
using System;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Dasta4.Nclp;

using System.ComponentModel;
using System.Drawing;
using System.Linq;
using obvaRel.Util;

namespace Dasta4
{
    public partial class UserControl_nclpverVetaType : UserControlBaseWithCtx<Ctx>
    {
        #region Members
        /// <summary>
        /// Never assigned here, so it stays null and adds nothing to ToString.
        /// </summary>
        public IContainer      components                              = null;

        public Label           label_textBoxJm_prog;
        public TextBox         textBoxJm_prog;
        public Label           labelJm_progError;

        public CheckBox        checkBox_textBoxLic_c;
        public TextBox         textBoxLic_c;
        public Label           labelLic_cError;

        public CheckBox        checkBox_textBoxVer_prog;
        public TextBox         textBoxVer_prog;
        public Label           labelVer_progError;

        public Label           label_textBoxVer_nclp;
        public TextBox         textBoxVer_nclp;
        public Label           labelVer_nclpError;

        public CheckBox        checkBox_nullableDatePickerDat_gen;
        public NullableDatePicker nullableDatePickerDat_gen;
        public Label           labelDat_genError;

        public CheckBox        checkBox_nullableTimePickerCas_gen;
        public NullableTimePicker nullableTimePickerCas_gen;
        public Label           labelCas_genError;

        public Label           label_textBoxKod_ces;
        public TextBox         textBoxKod_ces;
        public Label           labelKod_cesError;
 
        public CheckBox        checkBox_textBoxXsd;
        public TextBox         textBoxXsd;
        public Label           labelXsdError;

        /// <summary>
        /// The bound instance, null until the first bind; every handler reads it when it runs, not
        /// when it was attached.
        /// </summary>
        public _nclpverVetaType Model { get; set; }

        /// <summary>
        /// Gives the base class the bound model as the object to validate.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        public override ValidationProfile Profile { get; set; }
        #endregion Members

        #region Constructors
        public UserControl_nclpverVetaType()
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region BindExact
        /// <summary>
        /// Casts to the concrete model type, so passing a different model type throws
        /// InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model) { BindExact((_nclpverVetaType)model); }

        public void BindExact(_nclpverVetaType model)
        {
            // Rebinding the same instance returns before any handler is added again. Because Model
            // starts null, binding null before any model is a no-op.
            if (Model == model) return;
            Model = model;

            SetValidationResult(Model.ValidateJm_prog, labelJm_progError);

            // Text is assigned before the change handlers are attached, so filling the box does
            // not write the value back into the model.
            textBoxJm_prog.Text = Model.jm_prog;
            textBoxJm_prog    .TextChanged += (o, e) => TextBoxJm_progChanged();
            textBoxJm_prog    .KeyUp       += (o, e) => TextBoxJm_progChanged();

            SetValidationResult(Model.ValidateLic_c, labelLic_cError);

            textBoxLic_c.Text = Model.lic_c;
            // An optional field starts checked and editable only when its model value is non-null.
            textBoxLic_c.Enabled = checkBox_textBoxLic_c.Checked = Model.lic_c != null;
            textBoxLic_c      .TextChanged += (o, e) => TextBoxLic_cChanged();
            textBoxLic_c      .KeyUp       += (o, e) => TextBoxLic_cChanged();
            // Checking the box copies the box's current text into the model, so an empty box
            // stores "" here, while the text handler stores null for "". Unchecking sets the field
            // to null and hides its error label.
            checkBox_textBoxLic_c.CheckedChanged += (e, o) =>
            {
                labelLic_cError.Visible = textBoxLic_c.Enabled = checkBox_textBoxLic_c.Checked;
                if (checkBox_textBoxLic_c.Checked)
                {
                    Model.lic_c = textBoxLic_c.Text;
                    textBoxLic_c.Select();
                }
                else Model.lic_c = null;
            };
            // Reasserts the state set above. The value is unchanged, so CheckedChanged is not
            // raised and the model is not touched.
            textBoxLic_c.Enabled = checkBox_textBoxLic_c.Checked = Model.lic_c != null;

            SetValidationResult(Model.ValidateVer_prog, labelVer_progError);

            textBoxVer_prog   .Text      = Model.ver_prog;
            textBoxVer_prog.Enabled = checkBox_textBoxVer_prog.Checked = Model.ver_prog != null;
            textBoxVer_prog   .TextChanged += (o, e) => TextBoxVer_progChanged();
            textBoxVer_prog   .KeyUp       += (o, e) => TextBoxVer_progChanged();
            checkBox_textBoxVer_prog.CheckedChanged += (e, o) =>
            {
                labelVer_progError.Visible = textBoxVer_prog.Enabled = checkBox_textBoxVer_prog.Checked;
                if (checkBox_textBoxVer_prog.Checked)
                {
                    Model.ver_prog = textBoxVer_prog.Text;
                    textBoxVer_prog.Select();
                }
                else Model.ver_prog = null;
            };
            textBoxVer_prog.Enabled = checkBox_textBoxVer_prog.Checked = Model.ver_prog != null;

            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);

            textBoxVer_nclp   .Text      = Model.ver_nclp;
            textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            textBoxVer_nclp.KeyUp       += (o, e) => TextBoxVer_nclpChanged();

            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);

            // The picker is assigned only for a non-null date, so an absent date leaves the
            // picker's own value and simply hides it.
            if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            // Date and time rows toggle Visible rather than Enabled, so an unset picker is not
            // shown at all.
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            nullableDatePickerDat_gen .ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    nullableDatePickerDat_gen.Select();
                }
                else Model.dat_gen = null;
            };
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;

            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);

            if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            nullableTimePickerCas_gen .ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else Model.cas_gen = null;
            };
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;

            SetValidationResult(Model.ValidateKod_ces, labelKod_cesError);

            textBoxKod_ces    .Text      = Model.kod_ces;
            textBoxKod_ces.TextChanged += (o, e) => TextBoxKod_cesChanged();
            textBoxKod_ces.KeyUp       += (o, e) => TextBoxKod_cesChanged();

            SetValidationResult(Model.ValidateXsd, labelXsdError);

            textBoxXsd    .Text      = Model.xsd;
            textBoxXsd.Enabled = checkBox_textBoxXsd.Checked = Model.xsd != null;
            textBoxXsd.TextChanged += (o, e) => TextBoxXsdChanged();
            textBoxXsd.KeyUp       += (o, e) => TextBoxXsdChanged();
            checkBox_textBoxXsd.CheckedChanged += (e, o) =>
            {
                labelXsdError.Visible = textBoxXsd.Enabled = checkBox_textBoxXsd.Checked;
                if (checkBox_textBoxXsd.Checked)
                {
                    Model.xsd = textBoxXsd.Text;
                    textBoxXsd.Select();
                }
                else Model.xsd = null;
            };
            textBoxXsd.Enabled = checkBox_textBoxXsd.Checked = Model.xsd != null;

            ((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "jm_prog")
                {
                    textBoxJm_prog   .Text = Model.jm_prog;
                    SetValidationResult(Model.ValidateJm_prog, labelJm_progError);
                }
                else if (e.PropertyName == "lic_c")
                {
                    // Assigning text raises TextChanged only if the text differs, and that runs
                    // the row's handler. For example, if lic_c becomes null while the box holds
                    // "abc", the box becomes empty, the handler stores null again and the checkbox
                    // is unchecked.
                    textBoxLic_c   .Text = Model.lic_c;
                    SetValidationResult(Model.ValidateLic_c, labelLic_cError);
                }
                else if (e.PropertyName == "ver_prog")
                {
                    textBoxVer_prog   .Text = Model.ver_prog;
                    SetValidationResult(Model.ValidateVer_prog, labelVer_progError);
                }
                else if (e.PropertyName == "ver_nclp")
                {
                    textBoxVer_nclp   .Text = Model.ver_nclp;
                    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                }
                else if (e.PropertyName == "dat_gen")
                {
                    // Unlike the initial bind, the nullable value goes straight to the picker,
                    // null included.
                    nullableDatePickerDat_gen.Value = Model.dat_gen;
                    SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                }
                else if (e.PropertyName == "cas_gen")
                {
                    nullableTimePickerCas_gen.Value = Model.cas_gen;
                    SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                }
                else if (e.PropertyName == "kod_ces")
                {
                    textBoxKod_ces   .Text = Model.kod_ces;
                    SetValidationResult(Model.ValidateKod_ces, labelKod_cesError);
                }
                else if (e.PropertyName == "xsd")
                {
                    textBoxXsd   .Text = Model.xsd;
                    SetValidationResult(Model.ValidateXsd, labelXsdError);
                }
            };

            // Layout and the OnBound notification run only after all controls hold the model's
            // values and all handlers are attached.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        #endregion BindExact

        #region Handlers
        /// <summary>
        /// Runs on TextChanged and on every KeyUp, so validation also reruns on keys that leave the
        /// text unchanged.
        /// </summary>
        public void TextBoxJm_progChanged()
        {
            // An emptied box clears the field. Deleting the last character gives "", which stores
            // null, and the validator then judges the missing value.
            Model.jm_prog = textBoxJm_prog.Text == "" ? null : textBoxJm_prog.Text;
            SetValidationResult(Model.ValidateJm_prog, labelJm_progError);
        }

        public void TextBoxLic_cChanged()
        {
            // The same "" to null rule as the required fields.
            Model.lic_c = textBoxLic_c.Text == "" ? null : textBoxLic_c.Text;
            // The checkbox follows the text. Clearing the box unchecks it, and its CheckedChanged
            // handler then disables the box, hides the error label and sets the field to null
            // again.
            checkBox_textBoxLic_c.Checked = Model.lic_c != null;
            SetValidationResult(Model.ValidateLic_c, labelLic_cError);
        }

        public void TextBoxVer_progChanged()
        {
            Model.ver_prog = textBoxVer_prog.Text == "" ? null : textBoxVer_prog.Text;
            checkBox_textBoxVer_prog.Checked = Model.ver_prog != null;
            SetValidationResult(Model.ValidateVer_prog, labelVer_progError);
        }

        public void TextBoxVer_nclpChanged()
        {
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }

        public void NullableDatePickerDat_genChanged()
        {
            // The picker's value is stored as is, so a null from the picker clears the field.
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            // A null value unchecks the row, which hides the picker through the CheckedChanged
            // handler.
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }

        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }

        public void TextBoxKod_cesChanged()
        {
            // Required field, so there is no checkbox to sync, only the "" to null mapping and
            // validation.
            Model.kod_ces = textBoxKod_ces.Text == "" ? null : textBoxKod_ces.Text;
            SetValidationResult(Model.ValidateKod_ces, labelKod_cesError);
        }

        public void TextBoxXsdChanged()
        {
            Model.xsd = textBoxXsd.Text == "" ? null : textBoxXsd.Text;
            // Same checkbox sync as lic_c and ver_prog.
            checkBox_textBoxXsd.Checked = Model.xsd != null;
            SetValidationResult(Model.ValidateXsd, labelXsdError);
        }
        #endregion Handlers

        #region InitializeComponent
        /// <summary>
        /// Lays out three columns: caption at x=5 width 150, editor at x=156 width 300, error label
        /// at x=457 width 150. Rows are 21 high from y=5, so row n sits at 5+21n. For example, xsd
        /// is the eighth row (n=7), at y=152. Layout is suspended while the controls are added and
        /// configured, then resumed without forcing a layout pass.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxJm_prog = new System.Windows.Forms.Label();
            this.textBoxJm_prog = new System.Windows.Forms.TextBox();
            this.labelJm_progError = new System.Windows.Forms.Label();

            this.checkBox_textBoxLic_c = new System.Windows.Forms.CheckBox();
            this.textBoxLic_c = new System.Windows.Forms.TextBox();
            this.labelLic_cError = new System.Windows.Forms.Label();

            this.checkBox_textBoxVer_prog = new System.Windows.Forms.CheckBox();
            this.textBoxVer_prog = new System.Windows.Forms.TextBox();
            this.labelVer_progError = new System.Windows.Forms.Label();

            this.label_textBoxVer_nclp = new System.Windows.Forms.Label();
            this.textBoxVer_nclp = new System.Windows.Forms.TextBox();
            this.labelVer_nclpError = new System.Windows.Forms.Label();

            this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
            this.labelDat_genError = new System.Windows.Forms.Label();

            this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
            this.nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
            this.labelCas_genError = new System.Windows.Forms.Label();

            this.label_textBoxKod_ces = new System.Windows.Forms.Label();
            this.textBoxKod_ces = new System.Windows.Forms.TextBox();
            this.labelKod_cesError = new System.Windows.Forms.Label();

            this.checkBox_textBoxXsd = new System.Windows.Forms.CheckBox();
            this.textBoxXsd = new System.Windows.Forms.TextBox();
            this.labelXsdError = new System.Windows.Forms.Label();

            this.SuspendLayout();

            this.Controls.Add(this.label_textBoxJm_prog);
            this.Controls.Add(this.textBoxJm_prog);
            this.Controls.Add(this.labelJm_progError);

            this.Controls.Add(this.checkBox_textBoxLic_c);
            this.Controls.Add(this.textBoxLic_c);
            this.Controls.Add(this.labelLic_cError);

            this.Controls.Add(this.checkBox_textBoxVer_prog);
            this.Controls.Add(this.textBoxVer_prog);
            this.Controls.Add(this.labelVer_progError);

            this.Controls.Add(this.label_textBoxVer_nclp);
            this.Controls.Add(this.textBoxVer_nclp);
            this.Controls.Add(this.labelVer_nclpError);

            this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
            this.Controls.Add(this.nullableDatePickerDat_gen);
            this.Controls.Add(this.labelDat_genError);

            this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
            this.Controls.Add(this.nullableTimePickerCas_gen);
            this.Controls.Add(this.labelCas_genError);

            this.Controls.Add(this.label_textBoxKod_ces);
            this.Controls.Add(this.textBoxKod_ces);
            this.Controls.Add(this.labelKod_cesError);

            this.Controls.Add(this.checkBox_textBoxXsd);
            this.Controls.Add(this.textBoxXsd);
            this.Controls.Add(this.labelXsdError);

            this.label_textBoxJm_prog.Name = "label_textBoxJm_prog";
            this.label_textBoxJm_prog.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxJm_prog.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxJm_prog.Text = "jm_prog";
            this.label_textBoxJm_prog.AutoEllipsis = true;
            this.label_textBoxJm_prog.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxJm_prog.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxJm_prog.Name = "textBoxJm_prog";
            this.textBoxJm_prog.Location = new System.Drawing.Point(156, 5);
            this.textBoxJm_prog.Size = new System.Drawing.Size(300, 21);
            this.textBoxJm_prog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxJm_prog.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxJm_prog.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            
            this.labelJm_progError.Name = "labelJm_progError";
            this.labelJm_progError.Location = new System.Drawing.Point(457, 5);
            this.labelJm_progError.Size = new System.Drawing.Size(150, 21);
            this.labelJm_progError.AutoEllipsis = true;
            this.labelJm_progError.ForeColor = System.Drawing.Color.Red;
            this.labelJm_progError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelJm_progError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_textBoxLic_c.Name = "checkBox_textBoxLic_c";
            this.checkBox_textBoxLic_c.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxLic_c.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxLic_c.Text = "lic_c";
            this.checkBox_textBoxLic_c.AutoEllipsis = true;
            this.checkBox_textBoxLic_c.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxLic_c.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxLic_c.Name = "textBoxLic_c";
            this.textBoxLic_c.Location = new System.Drawing.Point(156, 26);
            this.textBoxLic_c.Size = new System.Drawing.Size(300, 21);
            this.textBoxLic_c.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLic_c.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxLic_c.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            
            this.labelLic_cError.Name = "labelLic_cError";
            this.labelLic_cError.Location = new System.Drawing.Point(457, 26);
            this.labelLic_cError.Size = new System.Drawing.Size(150, 21);
            this.labelLic_cError.AutoEllipsis = true;
            this.labelLic_cError.ForeColor = System.Drawing.Color.Red;
            this.labelLic_cError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelLic_cError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_textBoxVer_prog.Name = "checkBox_textBoxVer_prog";
            this.checkBox_textBoxVer_prog.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxVer_prog.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxVer_prog.Text = "ver_prog";
            this.checkBox_textBoxVer_prog.AutoEllipsis = true;
            this.checkBox_textBoxVer_prog.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxVer_prog.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxVer_prog.Name = "textBoxVer_prog";
            this.textBoxVer_prog.Location = new System.Drawing.Point(156, 47);
            this.textBoxVer_prog.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_prog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_prog.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_prog.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            
            this.labelVer_progError.Name = "labelVer_progError";
            this.labelVer_progError.Location = new System.Drawing.Point(457, 47);
            this.labelVer_progError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_progError.AutoEllipsis = true;
            this.labelVer_progError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_progError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_progError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 89);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new System.Drawing.Point(457, 89);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 110);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new System.Drawing.Point(457, 110);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
            this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.label_textBoxKod_ces.Name = "label_textBoxKod_ces";
            this.label_textBoxKod_ces.Location = new System.Drawing.Point(5, 131);
            this.label_textBoxKod_ces.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKod_ces.Text = "kod_ces";
            this.label_textBoxKod_ces.AutoEllipsis = true;
            this.label_textBoxKod_ces.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxKod_ces.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxKod_ces.Name = "textBoxKod_ces";
            this.textBoxKod_ces.Location = new System.Drawing.Point(156, 131);
            this.textBoxKod_ces.Size = new System.Drawing.Size(300, 21);
            this.textBoxKod_ces.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKod_ces.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKod_ces.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            
            this.labelKod_cesError.Name = "labelKod_cesError";
            this.labelKod_cesError.Location = new System.Drawing.Point(457, 131);
            this.labelKod_cesError.Size = new System.Drawing.Size(150, 21);
            this.labelKod_cesError.AutoEllipsis = true;
            this.labelKod_cesError.ForeColor = System.Drawing.Color.Red;
            this.labelKod_cesError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKod_cesError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.checkBox_textBoxXsd.Name = "checkBox_textBoxXsd";
            this.checkBox_textBoxXsd.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxXsd.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxXsd.Text = "xsd";
            this.checkBox_textBoxXsd.AutoEllipsis = true;
            this.checkBox_textBoxXsd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxXsd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxXsd.Name = "textBoxXsd";
            this.textBoxXsd.Location = new System.Drawing.Point(156, 152);
            this.textBoxXsd.Size = new System.Drawing.Size(300, 21);
            this.textBoxXsd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxXsd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxXsd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            
            this.labelXsdError.Name = "labelXsdError";
            this.labelXsdError.Location = new System.Drawing.Point(457, 152);
            this.labelXsdError.Size = new System.Drawing.Size(150, 21);
            this.labelXsdError.AutoEllipsis = true;
            this.labelXsdError.ForeColor = System.Drawing.Color.Red;
            this.labelXsdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelXsdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 178);
            this.Name = "userControl_nclpverVetaType";
            this.Text = "userControl_nclpverVetaType";
 
            this.ResumeLayout(false);
        }
        #endregion InitializeComponent

        #region ToString
        /// <summary>
        /// Lists the string form of each control, with non-null fields first turned to text.
        /// </summary>
        public override String ToString()
        {
            // String concatenation turns a null field into "". For example, components, which is
            // never assigned, yields "".
            string[] components =
            {
                  ""+this.components
                , ""+label_textBoxJm_prog
                , ""+textBoxJm_prog
                , ""+labelJm_progError
                , ""+checkBox_textBoxLic_c
                , ""+textBoxLic_c
                , ""+labelLic_cError
                , ""+checkBox_textBoxVer_prog
                , ""+textBoxVer_prog
                , ""+labelVer_progError
                , ""+label_textBoxVer_nclp
                , ""+textBoxVer_nclp
                , ""+labelVer_nclpError
                , ""+checkBox_nullableDatePickerDat_gen
                , ""+nullableDatePickerDat_gen
                , ""+labelDat_genError
                , ""+checkBox_nullableTimePickerCas_gen
                , ""+nullableTimePickerCas_gen
                , ""+labelCas_genError
                , ""+label_textBoxKod_ces
                , ""+textBoxKod_ces
                , ""+labelKod_cesError
                , ""+checkBox_textBoxXsd
                , ""+textBoxXsd
                , ""+labelXsdError
            };

            // Empty entries are dropped before joining with ", ", so null controls leave no stray
            // separators.
            return LinqUtil.Join(components.Where(o => o != ""), ", ");
        }
        #endregion ToString
    }
}
