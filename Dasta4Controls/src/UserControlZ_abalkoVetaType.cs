/*
 * Binds one z_abalkoVetaType model to the grid built in InitializeComponent and keeps both sides
 * in step. BindExact loads each model value into its editor. It then attaches handlers so that
 * typing or picking writes back to the model through the matching ...Changed method, and so that
 * the model's PropertyChanged pushes changes back into the editors. Each write re-runs that
 * field's Validate method into its error label. klic has no check box; for the five other fields
 * an unchecked box means null. The constructor only builds the controls, so nothing reflects a
 * model until Bind or BindExact runs.
 */
using obvaRel.Controls;
using Dasta4;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
    public partial class UserControlZ_abalkoVetaType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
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
        private z_abalkoVetaType modelValue; public z_abalkoVetaType Model { get => modelValue; set => modelValue=value; }
        /// <summary>
        /// Returns the bound model, which stays null until BindExact assigns it.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable => Model;
        private obvaRel.Xsd.ValidationProfile profileValue; public override obvaRel.Xsd.ValidationProfile Profile { get => profileValue; set => profileValue=value; }
        public UserControlZ_abalkoVetaType() { InitializeComponent(); }
        /// <summary>
        /// A model of another type fails the cast with InvalidCastException. A null model passes
        /// the cast, and while nothing is bound it returns at once because Model is also null.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model) => BindExact((z_abalkoVetaType)model);
        /// <summary>
        /// Model is assigned first because every handler attached below reads Model rather than the
        /// parameter. Each editor's starting value is set before its handlers are attached, so
        /// loading does not write back into the model.
        /// </summary>
        public void BindExact(z_abalkoVetaType model) {
            if(Model == model) return;
            Model = model;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            textBoxKlic.Text = Model.klic;
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            // A present value (including an empty string) checks the box and enables the editor;
            // null leaves both off.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            // Unchecking disables the editor, hides the error label and sets the model value to
            // null. Checking copies the current text as is, so an empty box stores "" rather than
            // null, and then focuses the editor.
            checkBox_textBoxN32.CheckedChanged += (e, o) => {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if(checkBox_textBoxN32.Checked) { Model.n32 = textBoxN32.Text; textBoxN32.Select(); } else Model.n32 = null;
            };
            // Same values as before the handler was attached, so Checked does not change and
            // CheckedChanged is not raised here.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) => {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if(checkBox_textBoxN55.Checked) { Model.n55 = textBoxN55.Text; textBoxN55.Select(); } else Model.n55 = null;
            };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if(checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); } else Model.poradi = null;
            };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker is only given a value when one exists; an absent date hides the picker
            // instead of disabling it.
            if(Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            // The picker's Value is nullable (it is assigned Model.plati_od directly below).
            // Clearing it therefore reaches NullableDatePickerPlati_odChanged with null, which
            // unchecks the box.
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if(checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); } else Model.plati_od = null;
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if(Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if(checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); } else Model.plati_do = null;
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
                if (e.PropertyName == nameof(Model.klic)) { textBoxKlic.Text = Model.klic; SetValidationResult(Model.ValidateKlic, labelKlicError); }
                else if (e.PropertyName == nameof(Model.n32)) { textBoxN32.Text = Model.n32; SetValidationResult(Model.ValidateN32, labelN32Error); }
                else if (e.PropertyName == nameof(Model.n55)) { textBoxN55.Text = Model.n55; SetValidationResult(Model.ValidateN55, labelN55Error); }
                else if (e.PropertyName == nameof(Model.poradi)) { textBoxPoradi.Text = Model.poradi; SetValidationResult(Model.ValidatePoradi, labelPoradiError); }
                else if (e.PropertyName == nameof(Model.plati_od)) { nullableDatePickerPlati_od.Value = Model.plati_od; SetValidationResult(Model.ValidatePlati_od, labelPlati_odError); }
                else if (e.PropertyName == nameof(Model.plati_do)) { nullableDatePickerPlati_do.Value = Model.plati_do; SetValidationResult(Model.ValidatePlati_do, labelPlati_doError); }
            };
            // Runs only after every editor's Visible state for this model has been set.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        /// <summary>
        /// Empty text is stored as null, so clearing the box makes klic null before validation
        /// runs.
        /// </summary>
        public void TextBoxKlicChanged() {
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }
        /// <summary>
        /// Example: clearing the text sets n32 to null and sets Checked to false. That fires
        /// CheckedChanged, which disables the box, hides the error label and assigns null again.
        /// Typing into an enabled box keeps Checked true, so no CheckedChanged follows.
        /// </summary>
        public void TextBoxN32Changed() {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }
        public void TextBoxN55Changed() {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }
        public void TextBoxPoradiChanged() {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        /// <summary>
        /// The picker value is copied even when null. A null value unchecks the box, and the
        /// CheckedChanged handler then hides the picker and its error label.
        /// </summary>
        public void NullableDatePickerPlati_odChanged() {
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        /// <summary>
        /// Mirrors NullableDatePickerPlati_odChanged for plati_do: a null value unchecks its box,
        /// and that box's handler then hides the picker and the error label.
        /// </summary>
        public void NullableDatePickerPlati_doChanged() {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }
    }
}
