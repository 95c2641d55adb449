/*
 * Shows a _dsverVetaType model as eight rows of caption or checkbox, editor and red error label,
 * and keeps each row and its model field in step both ways. Bind casts the model and hands it to
 * BindExact, which copies each value into its editor, shows the first validation result, attaches
 * the UI handlers, subscribes to the model's PropertyChanged and then lays out the control. The
 * xxxChanged methods write user edits into the model, turning empty text into null, and rerun that
 * field's validation. For lic_c, ver_prog, dat_gen, cas_gen and xsd a checkbox marks whether the
 * value is present: unchecking stores null and disables the text box or hides the picker.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;

namespace Dasta4
{
    /// <summary>
    /// Generic base over Ctx; the overrides below supply the validatable object and the profile the
    /// base class works with.
    /// </summary>
    public class UserControl_dsverVetaType: UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Each field has a caption (Label, or CheckBox when the field may be absent), an editor
        /// and an error Label placed in one row by InitializeComponent.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxJm_prog;
        public System.Windows.Forms.TextBox textBoxJm_prog;
        public System.Windows.Forms.Label labelJm_progError;
        public System.Windows.Forms.CheckBox checkBox_textBoxLic_c;
        public System.Windows.Forms.TextBox textBoxLic_c;
        public System.Windows.Forms.Label labelLic_cError;
        public System.Windows.Forms.CheckBox checkBox_textBoxVer_prog;
        public System.Windows.Forms.TextBox textBoxVer_prog;
        public System.Windows.Forms.Label labelVer_progError;
        public System.Windows.Forms.Label label_textBoxVer_nclp;
        public System.Windows.Forms.TextBox textBoxVer_nclp;
        public System.Windows.Forms.Label labelVer_nclpError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
        public System.Windows.Forms.Label labelDat_genError;
        public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
        public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
        public System.Windows.Forms.Label labelCas_genError;
        public System.Windows.Forms.Label label_textBoxKod_ces;
        public System.Windows.Forms.TextBox textBoxKod_ces;
        public System.Windows.Forms.Label labelKod_cesError;
        public System.Windows.Forms.CheckBox checkBox_textBoxXsd;
        public System.Windows.Forms.TextBox textBoxXsd;
        public System.Windows.Forms.Label labelXsdError;
        /// <summary>
        /// Holds the model last passed to BindExact; null until then, and every handler below reads
        /// it.
        /// </summary>
        _dsverVetaType boundModel;
        public _dsverVetaType Model { get => boundModel; set => boundModel=value; }
        
        /// <summary>
        /// Exposes the bound model as the object to validate, so it is null before the first Bind.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        
        ValidationProfile validationProfile;
        public override ValidationProfile Profile { get => validationProfile; set => validationProfile=value; }

        static Func< string, bool> isEmpty;
        public UserControl_dsverVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Throws InvalidCastException when the model is not a _dsverVetaType.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((_dsverVetaType)model);
        }

        public void BindExact(_dsverVetaType model)
        {
            // Returns early when the argument equals Model under ==, so binding the same model
            // twice does not attach a second set of handlers; each different model adds a new set.
            if (Model==model) return;
            Model=model;

            // Validation is shown before the handlers are attached, so filling the editors below
            // does not yet write back into the model.
            SetValidationResult(Model.ValidateJm_prog, labelJm_progError);
            textBoxJm_prog.Text=Model.jm_prog;
                                textBoxJm_prog.TextChanged+=(o,e)=>TextBoxJm_progChanged();
                                textBoxJm_prog.KeyUp+=(o,e)=>TextBoxJm_progChanged();
            SetValidationResult(Model.ValidateLic_c, labelLic_cError);
            textBoxLic_c.Text=Model.lic_c;
            // Checked is set before its CheckedChanged handler exists, so setting it here changes
            // only the UI and never writes lic_c.
            checkBox_textBoxLic_c.Checked = textBoxLic_c.Enabled = Model.lic_c != null;
                                textBoxLic_c.TextChanged+=(o,e)=>TextBoxLic_cChanged();
                                textBoxLic_c.KeyUp+=(o,e)=>TextBoxLic_cChanged();
                                // Checking copies the current text into lic_c even when that text
                                // is empty, so lic_c can be "" until the next TextChanged turns it
                                // into null. Unchecking disables the box, hides the error label
                                // and stores null.
                                checkBox_textBoxLic_c.CheckedChanged+=(o,e)=> { labelLic_cError.Visible = textBoxLic_c.Enabled = checkBox_textBoxLic_c.Checked; if (checkBox_textBoxLic_c.Checked) { Model.lic_c=textBoxLic_c.Text; textBoxLic_c.Select(); } else Model.lic_c=null; };
            // Repeats the state set above after the handler is attached; the value is the same, so
            // CheckedChanged does not fire.
            textBoxLic_c.Enabled = checkBox_textBoxLic_c.Checked = Model.lic_c != null;
            SetValidationResult(Model.ValidateVer_prog, labelVer_progError);
            textBoxVer_prog.Text=Model.ver_prog;
            checkBox_textBoxVer_prog.Checked = textBoxVer_prog.Enabled = Model.ver_prog != null;
                                textBoxVer_prog.TextChanged+=(o,e)=>TextBoxVer_progChanged();
                                textBoxVer_prog.KeyUp+=(o,e)=>TextBoxVer_progChanged();
                                checkBox_textBoxVer_prog.CheckedChanged+=(o,e)=> { labelVer_progError.Visible = textBoxVer_prog.Enabled = checkBox_textBoxVer_prog.Checked; if (checkBox_textBoxVer_prog.Checked) { Model.ver_prog=textBoxVer_prog.Text; textBoxVer_prog.Select(); } else Model.ver_prog=null; };
            textBoxVer_prog.Enabled = checkBox_textBoxVer_prog.Checked = Model.ver_prog != null;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            textBoxVer_nclp.Text=Model.ver_nclp;
                                textBoxVer_nclp.TextChanged+=(o,e)=>TextBoxVer_nclpChanged();
                                textBoxVer_nclp.KeyUp+=(o,e)=>TextBoxVer_nclpChanged();
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // A null dat_gen leaves the picker's previous value in place, and ticking the checkbox
            // later copies that value into the model.
            if (Model.dat_gen!=null) nullableDatePickerDat_gen.Value=(Model.dat_gen);
            // Absence hides the picker instead of disabling it as the text fields do.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
                                nullableDatePickerDat_gen.ValueChanged+=(o,e)=>NullableDatePickerDat_genChanged();
                                checkBox_nullableDatePickerDat_gen.CheckedChanged+=(o,e)=> { labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked; if (checkBox_nullableDatePickerDat_gen.Checked) { Model.dat_gen=nullableDatePickerDat_gen.Value; nullableDatePickerDat_gen.Select(); } else Model.dat_gen=null; };
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen!=null) nullableTimePickerCas_gen.Value=(Model.cas_gen);
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
                                nullableTimePickerCas_gen.ValueChanged+=(o,e)=>NullableTimePickerCas_genChanged();
                                checkBox_nullableTimePickerCas_gen.CheckedChanged+=(o,e)=> { labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked; if (checkBox_nullableTimePickerCas_gen.Checked) { Model.cas_gen=nullableTimePickerCas_gen.Value; nullableTimePickerCas_gen.Select(); } else Model.cas_gen=null; };
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateKod_ces, labelKod_cesError);
            textBoxKod_ces.Text=Model.kod_ces;
                                textBoxKod_ces.TextChanged+=(o,e)=>TextBoxKod_cesChanged();
                                textBoxKod_ces.KeyUp+=(o,e)=>TextBoxKod_cesChanged();
            SetValidationResult(Model.ValidateXsd, labelXsdError);
            textBoxXsd.Text=Model.xsd;
            checkBox_textBoxXsd.Checked = textBoxXsd.Enabled = Model.xsd != null;
                                textBoxXsd.TextChanged+=(o,e)=>TextBoxXsdChanged();
                                textBoxXsd.KeyUp+=(o,e)=>TextBoxXsdChanged();
                                checkBox_textBoxXsd.CheckedChanged+=(o,e)=> { labelXsdError.Visible = textBoxXsd.Enabled = checkBox_textBoxXsd.Checked; if (checkBox_textBoxXsd.Checked) { Model.xsd=textBoxXsd.Text; textBoxXsd.Select(); } else Model.xsd=null; };
            textBoxXsd.Enabled = checkBox_textBoxXsd.Checked = Model.xsd != null;
            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged+=(o,e)=>
            {
                if (e.PropertyName=="jm_prog")
                {
                    textBoxJm_prog.Text=Model.jm_prog;
                    SetValidationResult(Model.ValidateJm_prog, labelJm_progError);
                }
                else if (e.PropertyName=="lic_c")
                {
                    textBoxLic_c.Text=Model.lic_c;
                    SetValidationResult(Model.ValidateLic_c, labelLic_cError);
                }
                else if (e.PropertyName=="ver_prog")
                {
                    textBoxVer_prog.Text=Model.ver_prog;
                    SetValidationResult(Model.ValidateVer_prog, labelVer_progError);
                }
                else if (e.PropertyName=="ver_nclp")
                {
                    textBoxVer_nclp.Text=Model.ver_nclp;
                    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                }
                else if (e.PropertyName=="dat_gen") {
                    // Unlike the initial bind, a null value is passed to the picker here.
                    nullableDatePickerDat_gen.Value=Model.dat_gen;
                    SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                }
                else if (e.PropertyName=="cas_gen") {
                    nullableTimePickerCas_gen.Value=Model.cas_gen;
                    SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                }
                else if (e.PropertyName=="kod_ces")
                {
                    textBoxKod_ces.Text=Model.kod_ces;
                    SetValidationResult(Model.ValidateKod_ces, labelKod_cesError);
                }
                else if (e.PropertyName=="xsd")
                {
                    textBoxXsd.Text=Model.xsd;
                    SetValidationResult(Model.ValidateXsd, labelXsdError);
                }
            };
            // Layout runs only after every editor's visibility and enabled state has been set from
            // the model.
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        //
        // Property changes on UI events.
        
        public void TextBoxJm_progChanged()
        {
            // Empty text becomes null, so clearing the box removes jm_prog. Whitespace such as " "
            // is kept as it is.
            Model.jm_prog = textBoxJm_prog.Text == "" ? null :  textBoxJm_prog.Text;
            SetValidationResult(Model.ValidateJm_prog, labelJm_progError);
        }

        /// <summary>
        /// Clearing the box stores null and unchecks the checkbox, whose handler then disables the
        /// box, hides the error label and stores null again. Typing into an unchecked box cannot
        /// happen while it is disabled, but text set from the model ticks the checkbox back on.
        /// </summary>
        public void TextBoxLic_cChanged()
        {
            Model.lic_c = textBoxLic_c.Text == "" ? null :  textBoxLic_c.Text;
            checkBox_textBoxLic_c.Checked = Model.lic_c != null;
            SetValidationResult(Model.ValidateLic_c, labelLic_cError);
        }

        /// <summary>
        /// Same pattern as lic_c: "" gives null and unchecks; any other text is stored and keeps
        /// the checkbox ticked.
        /// </summary>
        public void TextBoxVer_progChanged()
        {
            Model.ver_prog = textBoxVer_prog.Text == "" ? null :  textBoxVer_prog.Text;
            checkBox_textBoxVer_prog.Checked = Model.ver_prog != null;
            SetValidationResult(Model.ValidateVer_prog, labelVer_progError);
        }

        /// <summary>
        /// Required-style field with no checkbox, so an empty box only stores null and leaves the
        /// result to validation.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null :  textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }

        /// <summary>
        /// A null picker value unchecks the checkbox, whose handler hides the picker and the error
        /// label.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            Model.dat_gen=nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }

        /// <summary>
        /// Mirrors the date handler for cas_gen, so a null time hides the picker through the
        /// checkbox handler.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen=nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }

        /// <summary>
        /// No checkbox here: an empty box only stores null and shows what validation reports for
        /// it.
        /// </summary>
        public void TextBoxKod_cesChanged()
        {
            Model.kod_ces = textBoxKod_ces.Text == "" ? null :  textBoxKod_ces.Text;
            SetValidationResult(Model.ValidateKod_ces, labelKod_cesError);
        }

        /// <summary>
        /// As with lic_c, clearing xsd unchecks its checkbox and typing text keeps it ticked.
        /// </summary>
        public void TextBoxXsdChanged()
        {
            Model.xsd = textBoxXsd.Text == "" ? null :  textBoxXsd.Text;
            checkBox_textBoxXsd.Checked = Model.xsd != null;
            SetValidationResult(Model.ValidateXsd, labelXsdError);
        }

        //
        // Initialize controls in code (Windows Forms .NET IDE designer compatible)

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

            this.Controls.Add(label_textBoxJm_prog);
            this.Controls.Add(textBoxJm_prog);
            this.Controls.Add(labelJm_progError);
            this.Controls.Add(checkBox_textBoxLic_c);
            this.Controls.Add(textBoxLic_c);
            this.Controls.Add(labelLic_cError);
            this.Controls.Add(checkBox_textBoxVer_prog);
            this.Controls.Add(textBoxVer_prog);
            this.Controls.Add(labelVer_progError);
            this.Controls.Add(label_textBoxVer_nclp);
            this.Controls.Add(textBoxVer_nclp);
            this.Controls.Add(labelVer_nclpError);
            this.Controls.Add(checkBox_nullableDatePickerDat_gen);
            this.Controls.Add(nullableDatePickerDat_gen);
            this.Controls.Add(labelDat_genError);
            this.Controls.Add(checkBox_nullableTimePickerCas_gen);
            this.Controls.Add(nullableTimePickerCas_gen);
            this.Controls.Add(labelCas_genError);
            this.Controls.Add(label_textBoxKod_ces);
            this.Controls.Add(textBoxKod_ces);
            this.Controls.Add(labelKod_cesError);
            this.Controls.Add(checkBox_textBoxXsd);
            this.Controls.Add(textBoxXsd);
            this.Controls.Add(labelXsdError);

            // label_textBoxJm_prog
            this.label_textBoxJm_prog.Name="label_textBoxJm_prog";
            this.label_textBoxJm_prog.Location=new System.Drawing.Point(5, 5);
            this.label_textBoxJm_prog.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxJm_prog.Text="jm_prog";
            this.label_textBoxJm_prog.AutoEllipsis=true;
            this.label_textBoxJm_prog.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxJm_prog.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxJm_prog
            this.textBoxJm_prog.Name="textBoxJm_prog";
            this.textBoxJm_prog.Location=new System.Drawing.Point(156, 5);
            this.textBoxJm_prog.Size = new System.Drawing.Size(300, 21);
            this.textBoxJm_prog.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxJm_prog.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxJm_prog.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelJm_progError
            this.labelJm_progError.Name="labelJm_progError";
            this.labelJm_progError.Location=new System.Drawing.Point(457, 5);
            this.labelJm_progError.Size = new System.Drawing.Size(150, 21);
            this.labelJm_progError.AutoEllipsis=true;
            this.labelJm_progError.ForeColor=System.Drawing.Color.Red;
            this.labelJm_progError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelJm_progError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // checkBox_textBoxLic_c
            this.checkBox_textBoxLic_c.Name="checkBox_textBoxLic_c";
            this.checkBox_textBoxLic_c.Location=new System.Drawing.Point(5, 26);
            this.checkBox_textBoxLic_c.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxLic_c.Text="lic_c";
            this.checkBox_textBoxLic_c.AutoEllipsis=true;
            this.checkBox_textBoxLic_c.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxLic_c.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxLic_c
            this.textBoxLic_c.Name="textBoxLic_c";
            this.textBoxLic_c.Location=new System.Drawing.Point(156, 26);
            this.textBoxLic_c.Size = new System.Drawing.Size(300, 21);
            this.textBoxLic_c.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxLic_c.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxLic_c.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelLic_cError
            this.labelLic_cError.Name="labelLic_cError";
            this.labelLic_cError.Location=new System.Drawing.Point(457, 26);
            this.labelLic_cError.Size = new System.Drawing.Size(150, 21);
            this.labelLic_cError.AutoEllipsis=true;
            this.labelLic_cError.ForeColor=System.Drawing.Color.Red;
            this.labelLic_cError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelLic_cError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // checkBox_textBoxVer_prog
            this.checkBox_textBoxVer_prog.Name="checkBox_textBoxVer_prog";
            this.checkBox_textBoxVer_prog.Location=new System.Drawing.Point(5, 47);
            this.checkBox_textBoxVer_prog.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxVer_prog.Text="ver_prog";
            this.checkBox_textBoxVer_prog.AutoEllipsis=true;
            this.checkBox_textBoxVer_prog.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxVer_prog.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxVer_prog
            this.textBoxVer_prog.Name="textBoxVer_prog";
            this.textBoxVer_prog.Location=new System.Drawing.Point(156, 47);
            this.textBoxVer_prog.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_prog.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_prog.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_prog.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelVer_progError
            this.labelVer_progError.Name="labelVer_progError";
            this.labelVer_progError.Location=new System.Drawing.Point(457, 47);
            this.labelVer_progError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_progError.AutoEllipsis=true;
            this.labelVer_progError.ForeColor=System.Drawing.Color.Red;
            this.labelVer_progError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_progError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // label_textBoxVer_nclp
            this.label_textBoxVer_nclp.Name="label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location=new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text="ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis=true;
            this.label_textBoxVer_nclp.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxVer_nclp
            this.textBoxVer_nclp.Name="textBoxVer_nclp";
            this.textBoxVer_nclp.Location=new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelVer_nclpError
            this.labelVer_nclpError.Name="labelVer_nclpError";
            this.labelVer_nclpError.Location=new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis=true;
            this.labelVer_nclpError.ForeColor=System.Drawing.Color.Red;
            this.labelVer_nclpError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // checkBox_nullableDatePickerDat_gen
            this.checkBox_nullableDatePickerDat_gen.Name="checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location=new System.Drawing.Point(5, 89);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text="dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis=true;
            this.checkBox_nullableDatePickerDat_gen.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // nullableDatePickerDat_gen
            this.nullableDatePickerDat_gen.Name="nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location=new System.Drawing.Point(156, 89);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelDat_genError
            this.labelDat_genError.Name="labelDat_genError";
            this.labelDat_genError.Location=new System.Drawing.Point(457, 89);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis=true;
            this.labelDat_genError.ForeColor=System.Drawing.Color.Red;
            this.labelDat_genError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_genError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // checkBox_nullableTimePickerCas_gen
            this.checkBox_nullableTimePickerCas_gen.Name="checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location=new System.Drawing.Point(5, 110);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text="cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis=true;
            this.checkBox_nullableTimePickerCas_gen.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // nullableTimePickerCas_gen
            this.nullableTimePickerCas_gen.Name="nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location=new System.Drawing.Point(156, 110);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelCas_genError
            this.labelCas_genError.Name="labelCas_genError";
            this.labelCas_genError.Location=new System.Drawing.Point(457, 110);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis=true;
            this.labelCas_genError.ForeColor=System.Drawing.Color.Red;
            this.labelCas_genError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCas_genError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // label_textBoxKod_ces
            this.label_textBoxKod_ces.Name="label_textBoxKod_ces";
            this.label_textBoxKod_ces.Location=new System.Drawing.Point(5, 131);
            this.label_textBoxKod_ces.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKod_ces.Text="kod_ces";
            this.label_textBoxKod_ces.AutoEllipsis=true;
            this.label_textBoxKod_ces.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxKod_ces.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxKod_ces
            this.textBoxKod_ces.Name="textBoxKod_ces";
            this.textBoxKod_ces.Location=new System.Drawing.Point(156, 131);
            this.textBoxKod_ces.Size = new System.Drawing.Size(300, 21);
            this.textBoxKod_ces.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKod_ces.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKod_ces.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelKod_cesError
            this.labelKod_cesError.Name="labelKod_cesError";
            this.labelKod_cesError.Location=new System.Drawing.Point(457, 131);
            this.labelKod_cesError.Size = new System.Drawing.Size(150, 21);
            this.labelKod_cesError.AutoEllipsis=true;
            this.labelKod_cesError.ForeColor=System.Drawing.Color.Red;
            this.labelKod_cesError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKod_cesError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // checkBox_textBoxXsd
            this.checkBox_textBoxXsd.Name="checkBox_textBoxXsd";
            this.checkBox_textBoxXsd.Location=new System.Drawing.Point(5, 152);
            this.checkBox_textBoxXsd.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxXsd.Text="xsd";
            this.checkBox_textBoxXsd.AutoEllipsis=true;
            this.checkBox_textBoxXsd.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxXsd.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // textBoxXsd
            this.textBoxXsd.Name="textBoxXsd";
            this.textBoxXsd.Location=new System.Drawing.Point(156, 152);
            this.textBoxXsd.Size = new System.Drawing.Size(300, 21);
            this.textBoxXsd.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxXsd.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxXsd.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);

            // labelXsdError
            this.labelXsdError.Name="labelXsdError";
            this.labelXsdError.Location=new System.Drawing.Point(457, 152);
            this.labelXsdError.Size = new System.Drawing.Size(150, 21);
            this.labelXsdError.AutoEllipsis=true;
            this.labelXsdError.ForeColor=System.Drawing.Color.Red;
            this.labelXsdError.Padding=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelXsdError.Margin=new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 178);
            this.Name = "userControl_dsverVetaType";
            this.Text = "userControl_dsverVetaType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lists the control's components for debugging.
        /// </summary>
        public override string ToString()
        {
            // Concatenating with "" turns a null component into "", and the Where drops those, so
            // only the components that exist appear, joined with ", ".
            var parts = new[] { ""+components, ""+label_textBoxJm_prog, ""+textBoxJm_prog, ""+labelJm_progError, ""+checkBox_textBoxLic_c, ""+textBoxLic_c, ""+labelLic_cError, ""+checkBox_textBoxVer_prog, ""+textBoxVer_prog, ""+labelVer_progError, ""+label_textBoxVer_nclp, ""+textBoxVer_nclp, ""+labelVer_nclpError, ""+checkBox_nullableDatePickerDat_gen, ""+nullableDatePickerDat_gen, ""+labelDat_genError, ""+checkBox_nullableTimePickerCas_gen, ""+nullableTimePickerCas_gen, ""+labelCas_genError, ""+label_textBoxKod_ces, ""+textBoxKod_ces, ""+labelKod_cesError, ""+checkBox_textBoxXsd, ""+textBoxXsd, ""+labelXsdError }.Where(o=>o!=""); return LinqUtil.Join(parts, ", ");
        }
    }
}
