/*
 * Edits one lotozVetaType object through a grid of rows: a text key, three optional text fields
 * and two optional dates. BindExact copies the model's values into the controls and then wires
 * two-way sync. Control events write edits back into the model, and the model's PropertyChanged
 * pushes outside changes back into the controls. Each optional row pairs a checkbox with its
 * editor, and an unchecked box means the model value is null. After every change, the row's red
 * error label is refreshed through SetValidationResult with the model's matching Validate method.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;

namespace Dasta4
{
    /// <summary>
    /// Callers go through Bind or BindExact; until one of them runs, Model is null and the control
    /// only shows its designer layout.
    /// </summary>
    public class UserControlLotozVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Stays null in the code shown; ToString turns it into an empty string and drops it.
        /// </summary>
        public System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Label label_textBoxKlic;
        public System.Windows.Forms.TextBox textBoxKlic;
        public System.Windows.Forms.Label labelKlicError;
        public System.Windows.Forms.CheckBox checkBox_textBoxN32;
        public System.Windows.Forms.TextBox textBoxN32;
        public System.Windows.Forms.Label labelN32Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxN55;
        public System.Windows.Forms.TextBox textBoxN55;
        public System.Windows.Forms.Label labelN55Error;
        public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
        public System.Windows.Forms.TextBox textBoxPoradi;
        public System.Windows.Forms.Label labelPoradiError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
        public NullableDatePicker nullableDatePickerPlati_od;
        public System.Windows.Forms.Label labelPlati_odError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
        public NullableDatePicker nullableDatePickerPlati_do;
        public System.Windows.Forms.Label labelPlati_doError;

        /// <summary>
        /// Backing field for the bound object; the event lambdas read Model when they fire, so they
        /// always act on whichever object is bound at that moment.
        /// </summary>
        lotozVetaType model = null;
        public lotozVetaType Model { get { return model; } set { model = value; } }

        /// <summary>
        /// Hands the base class the same object the editors write to, so validation sees the user's
        /// latest input.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        ValidationProfile profile = null;
        public override ValidationProfile Profile { get { return profile; } set { profile = value; } }
        
        public UserControlLotozVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException when the model is any other validatable type.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((lotozVetaType)model);
        }

        public void BindExact(lotozVetaType model)
        {
            // Binding the same instance again returns early, so its controls do not get a second
            // set of event handlers.
            if (Model == model)
                return;

            Model = model;

            // Each row fills its editor before subscribing to its events, so the initial fill does
            // not run the change handler and write the value straight back.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            textBoxKlic.Text = Model.klic;
            // TextChanged and KeyUp both call the same handler; running it twice is harmless
            // because it only writes the current text again.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            // The checkbox state is set before its CheckedChanged handler is attached, so setup
            // does not write to the model.
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = (Model.n32 != null);
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            // Checking the box enables the editor, shows the error label and copies the current
            // text into the model as typed, so an empty box stores "" rather than null; unchecking
            // stores null.
            checkBox_textBoxN32.CheckedChanged += (e, o) => {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked)
                {
                    Model.n32 = textBoxN32.Text;
                    textBoxN32.Select();
                }
                else
                    Model.n32 = null;
            };
            // This sets the same value as the earlier assignment, so Checked does not change and
            // CheckedChanged does not fire.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = (Model.n32 != null);

            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = (Model.n55 != null);
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) => {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked)
                {
                    Model.n55 = textBoxN55.Text;
                    textBoxN55.Select();
                }
                else
                    Model.n55 = null;
            };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = (Model.n55 != null);

            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = (Model.poradi != null);
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked)
                {
                    Model.poradi = textBoxPoradi.Text;
                    textBoxPoradi.Select();
                }
                else
                    Model.poradi = null;
            };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = (Model.poradi != null);

            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // With no date, the picker keeps its own default value; the row is hidden instead of
            // disabled.
            if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value; 
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            // Date rows toggle Visible rather than Enabled, so an unchecked date disappears
            // together with its error label.
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else
                    Model.plati_od = null;
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;

            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value; 
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked)
                {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                }
                else
                    Model.plati_do = null;
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;

            // Model-to-control direction. Assigning Text raises TextChanged when the text differs,
            // which runs the row's handler, writes the same value back and validates again.
            Model.PropertyChanged += (o, e) => {
                if (e.PropertyName == "klic" ){
                    textBoxKlic.Text = Model.klic;
                    SetValidationResult(Model.ValidateKlic, labelKlicError);
                }
                else if (e.PropertyName == "n32" ){
                    textBoxN32.Text = Model.n32;
                    SetValidationResult(Model.ValidateN32, labelN32Error);
                }
                else if (e.PropertyName == "n55" ){
                    textBoxN55.Text = Model.n55;
                    SetValidationResult(Model.ValidateN55, labelN55Error);
                }
                else if (e.PropertyName == "poradi" ){
                    textBoxPoradi.Text = Model.poradi;
                    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                }
                else if (e.PropertyName == "plati_od" ){
                    // The picker takes the nullable value directly, so a null date from the model
                    // clears the picker.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                else if (e.PropertyName == "plati_do" ){
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
            };


            // Runs after every row's visibility is decided, and OnBound is called only once the
            // control is fully wired.
            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        public void TextBoxKlicChanged()
        {            
            // An emptied box is stored as null, not "". For example, typing "A" gives klic "A",
            // and deleting it gives null.
            Model.klic = (textBoxKlic.Text == "") ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        public void TextBoxN32Changed()
        {            
            // Clearing the text unchecks the box, which fires CheckedChanged. That disables the
            // editor, hides the error label and stores null again. Typing "7" keeps the box
            // checked and stores "7".
            Model.n32 = (textBoxN32.Text == "") ? null : textBoxN32.Text;
            checkBox_textBoxN32.Checked = (Model.n32 != null);
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        public void TextBoxN55Changed()
        {            
            Model.n55 = (textBoxN55.Text == "") ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = (Model.n55 != null);
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        public void TextBoxPoradiChanged()
        {            
            Model.poradi = (textBoxPoradi.Text == "") ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = (Model.poradi != null);
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        public void NullableDatePickerPlati_odChanged()
        {            
            // A cleared picker gives null and unchecks the box, and the CheckedChanged handler
            // then hides the picker.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged()
        {            
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        #region Windows Form Designer
        /// <summary>
        /// Lays out three columns at x = 5 (caption or checkbox), 156 (editor) and 457 (error
        /// label). Rows are 21 px high and start at y = 5, so the sixth row sits at 5 + 5 × 21 =
        /// 110.
        /// </summary>
        public void InitializeComponent()
        {
            this.label_textBoxKlic = new System.Windows.Forms.Label();
            this.textBoxKlic = new System.Windows.Forms.TextBox();
            this.labelKlicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
            this.textBoxN32 = new System.Windows.Forms.TextBox();
            this.labelN32Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
            this.textBoxN55 = new System.Windows.Forms.TextBox();
            this.labelN55Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
            this.textBoxPoradi = new System.Windows.Forms.TextBox();
            this.labelPoradiError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_odError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
            this.labelPlati_doError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label_textBoxKlic,
                this.textBoxKlic,
                this.labelKlicError,
                this.checkBox_textBoxN32,
                this.textBoxN32,
                this.labelN32Error,
                this.checkBox_textBoxN55,
                this.textBoxN55,
                this.labelN55Error,
                this.checkBox_textBoxPoradi,
                this.textBoxPoradi,
                this.labelPoradiError,
                this.checkBox_nullableDatePickerPlati_od,
                this.nullableDatePickerPlati_od,
                this.labelPlati_odError,
                this.checkBox_nullableDatePickerPlati_do,
                this.nullableDatePickerPlati_do,
                this.labelPlati_doError});
            // 
            // label_textBoxKlic
            // 
            this.label_textBoxKlic.AutoEllipsis = true;
            this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxKlic.Name = "label_textBoxKlic";
            this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxKlic.Text = "klic";
            this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0);
            this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0);
            // 
            // textBoxKlic
            // 
            this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
            this.textBoxKlic.Name = "textBoxKlic";
            this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0);
            // 
            // labelKlicError
            // 
            this.labelKlicError.AutoEllipsis = true;
            this.labelKlicError.ForeColor = System.Drawing.Color.Red;
            this.labelKlicError.Location = new System.Drawing.Point(457, 5);
            this.labelKlicError.Name = "labelKlicError";
            this.labelKlicError.Size = new System.Drawing.Size(150, 21);
            this.labelKlicError.Margin = new System.Windows.Forms.Padding(0);
            this.labelKlicError.Padding = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxN32
            // 
            this.checkBox_textBoxN32.AutoEllipsis = true;
            this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
            this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN32.Text = "n32";
            this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0);
            // 
            // textBoxN32
            // 
            this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN32.Location = new System.Drawing.Point(156, 26);
            this.textBoxN32.Name = "textBoxN32";
            this.textBoxN32.Size = new System.Drawing.Size(300, 21);
            this.textBoxN32.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxN32.Padding = new System.Windows.Forms.Padding(0);
            // 
            // labelN32Error
            // 
            this.labelN32Error.AutoEllipsis = true;
            this.labelN32Error.ForeColor = System.Drawing.Color.Red;
            this.labelN32Error.Location = new System.Drawing.Point(457, 26);
            this.labelN32Error.Name = "labelN32Error";
            this.labelN32Error.Size = new System.Drawing.Size(150, 21);
            this.labelN32Error.Margin = new System.Windows.Forms.Padding(0);
            this.labelN32Error.Padding = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxN55
            // 
            this.checkBox_textBoxN55.AutoEllipsis = true;
            this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
            this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxN55.Text = "n55";
            this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0);
            // 
            // textBoxN55
            // 
            this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxN55.Location = new System.Drawing.Point(156, 47);
            this.textBoxN55.Name = "textBoxN55";
            this.textBoxN55.Size = new System.Drawing.Size(300, 21);
            this.textBoxN55.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxN55.Padding = new System.Windows.Forms.Padding(0);
            // 
            // labelN55Error
            // 
            this.labelN55Error.AutoEllipsis = true;
            this.labelN55Error.ForeColor = System.Drawing.Color.Red;
            this.labelN55Error.Location = new System.Drawing.Point(457, 47);
            this.labelN55Error.Name = "labelN55Error";
            this.labelN55Error.Size = new System.Drawing.Size(150, 21);
            this.labelN55Error.Margin = new System.Windows.Forms.Padding(0);
            this.labelN55Error.Padding = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxPoradi
            // 
            this.checkBox_textBoxPoradi.AutoEllipsis = true;
            this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
            this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoradi.Text = "poradi";
            this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0);
            // 
            // textBoxPoradi
            // 
            this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
            this.textBoxPoradi.Name = "textBoxPoradi";
            this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0);
            // 
            // labelPoradiError
            // 
            this.labelPoradiError.AutoEllipsis = true;
            this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
            this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
            this.labelPoradiError.Name = "labelPoradiError";
            this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
            this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0);
            this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_nullableDatePickerPlati_od
            // 
            this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
            this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
            this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
            this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
            // 
            // nullableDatePickerPlati_od
            // 
            this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
            this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
            this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
            // 
            // labelPlati_odError
            // 
            this.labelPlati_odError.AutoEllipsis = true;
            this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
            this.labelPlati_odError.Name = "labelPlati_odError";
            this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_nullableDatePickerPlati_do
            // 
            this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
            this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
            this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
            this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
            this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
            // 
            // nullableDatePickerPlati_do
            // 
            this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
            this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
            this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
            // 
            // labelPlati_doError
            // 
            this.labelPlati_doError.AutoEllipsis = true;
            this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
            this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
            this.labelPlati_doError.Name = "labelPlati_doError";
            this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
            this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0);
            this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0);
            // 
            // userControlLotozVetaType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "userControlLotozVetaType";
            this.Text = "userControlLotozVetaType";
            this.ClientSize = new System.Drawing.Size(610, 136);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Builds a comma-separated list of each non-null control's string form; a null field plus
        /// "" becomes "", and the filter drops it.
        /// </summary>
        public override string ToString()
        {
            return Enumerable.Where(new string[]{
                components+"", 
                label_textBoxKlic+"", textBoxKlic+"", labelKlicError+"", 
                checkBox_textBoxN32+"", textBoxN32+"", labelN32Error+"", 
                checkBox_textBoxN55+"", textBoxN55+"", labelN55Error+"", 
                checkBox_textBoxPoradi+"", textBoxPoradi+"", labelPoradiError+"", 
                checkBox_nullableDatePickerPlati_od+"", nullableDatePickerPlati_od+"", labelPlati_odError+"", 
                checkBox_nullableDatePickerPlati_do+"", nullableDatePickerPlati_do+"", labelPlati_doError+"", 
            },o => o != "").Join(", ");
        }

    }
}
