/*
 * Binds one lmhpuvnVetaType record to a grid of rows laid out in the designer part: klic as a
 * plain text box, n32, n55 and poradi as text boxes with a checkbox, and plati_od and plati_do as
 * nullable date pickers with a checkbox. The constructor only builds the controls, and Bind or
 * BindExact must run before any editing. BindExact copies model values into the controls, wires
 * control events that write edits back into the model, and wires the model's PropertyChanged to
 * push model changes back into the controls. Every write in either direction is followed by
 * SetValidationResult on the matching red error label.
 */
namespace Dasta4
{
    using System.Linq;
    using System.Windows.Forms;
    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    
    public partial class UserControlLmhpuvnVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Null until BindExact runs; the event handlers that read Model are only attached there,
        /// after it is set.
        /// </summary>
        private lmhpuvnVetaType model;
        /// <summary>
        /// Stored and returned through Profile; nothing else in this class reads it.
        /// </summary>
        private ValidationProfile profile;

        /// <summary>
        /// Underlying model that drives the controls
        /// </summary>
        public lmhpuvnVetaType Model { get { return model; } set { model = value; } }

        /// <summary>
        /// Get underlying validatable - which is the underlying Model
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        /// <summary>
        /// Validation profile to use when validating the underlying Model.
        /// </summary>
        public override ValidationProfile Profile { get { return profile; } set { profile = value; } }

        /// <summary>
        /// Builds the child controls only; Model stays null and no event handlers are attached
        /// until Bind is called.
        /// </summary>
        public UserControlLmhpuvnVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bind control to model.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // Passing an IValidatable of another type throws InvalidCastException from the cast; a
            // null model passes the cast and is handed on to BindExact.
            BindExact((lmhpuvnVetaType)model);
        }

        /// <summary>
        /// Bind control to model.
        /// </summary>
        public void BindExact(lmhpuvnVetaType model)
        {
            // Binding the instance already held returns at once, so its handlers are not attached
            // twice; with a fresh control, binding null also returns here because Model is still
            // null.
            if (this.Model == model) return;
            this.Model = model;

            // The text is set before TextChanged is hooked, so loading the value does not write it
            // back into the model.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            textBoxKlic.Text = Model.klic;
            // TextChanged and KeyUp both call the same handler, so one keystroke can run it twice;
            // each run stores the same text and validates again.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            // Checkbox and box state follow whether the value is non-null; they are set before
            // CheckedChanged is hooked, so no handler runs yet.
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            // Unchecking sets the model value to null but leaves the old text in the box, so
            // checking again restores it; checking with an empty box stores "" rather than null.
            checkBox_textBoxN32.CheckedChanged += (e, o) => {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked) { Model.n32 = textBoxN32.Text; textBoxN32.Select(); } else Model.n32 = null; };
            // Repeats the state set above; the checkbox already holds this value, so
            // CheckedChanged is not raised again.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;

            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) => {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked) { Model.n55 = textBoxN55.Text; textBoxN55.Select(); } else Model.n55 = null; };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;

            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); } else Model.poradi = null; };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker is only assigned when a date exists; for a null date it keeps its own
            // value and is hidden below.
            if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            // Dates are hidden rather than disabled while unchecked; checking copies the picker's
            // current value into the model.
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); } else Model.plati_od = null; };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;

            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); } else Model.plati_do = null; };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;

            // Pushes model changes back into the controls. Setting a text box here fires its
            // TextChanged, which writes the text back; for example, n32 set to null empties
            // textBoxN32, TextBoxN32Changed stores null again and unchecks the checkbox.
            Model.PropertyChanged += (o, e) => {
                if (e.PropertyName == "klic")
                {
                    textBoxKlic.Text = Model.klic;
                    SetValidationResult(Model.ValidateKlic, labelKlicError);
                } else if (e.PropertyName == "n32")
                {
                    textBoxN32.Text = Model.n32;
                    SetValidationResult(Model.ValidateN32, labelN32Error);
                } else if (e.PropertyName == "n55")
                {
                    textBoxN55.Text = Model.n55;
                    SetValidationResult(Model.ValidateN55, labelN55Error);
                } else if (e.PropertyName == "poradi")
                {
                    textBoxPoradi.Text = Model.poradi;
                    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                } else if (e.PropertyName == "plati_od")
                {
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                } else if (e.PropertyName == "plati_do")
                {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                };
            };

            // Runs once all values and visibility are set, then OnBound signals that binding is
            // complete.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        /// <summary>
        /// An empty box maps to null, so clearing klic removes the value instead of storing "".
        /// </summary>
        public void TextBoxKlicChanged()
        {
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        /// <summary>
        /// Emptying the box also unchecks the checkbox: deleting the last character stores null,
        /// Checked becomes false, and CheckedChanged disables the box and hides its error label.
        /// </summary>
        public void TextBoxN32Changed()
        {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        /// <summary>
        /// Same mapping as TextBoxN32Changed: "" becomes null and unchecks checkbox_textBoxN55.
        /// </summary>
        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        /// <summary>
        /// Same mapping for poradi: "" becomes null and unchecks its checkbox.
        /// </summary>
        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        /// <summary>
        /// A null picker value unchecks the checkbox, whose handler then hides the picker and its
        /// error label.
        /// </summary>
        public void NullableDatePickerPlati_odChanged()
        {
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        /// <summary>
        /// Same as NullableDatePickerPlati_odChanged, for plati_do.
        /// </summary>
        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// Returns a string result of this ToString method.
        /// </summary>
        public override string ToString()
        {
            // Null fields give "" through ?. and ??, and these are filtered out before the Join
            // extension puts ", " between the rest; the model's values are not included.
            return new string[] {
                components?.ToString()??"",
                label_textBoxKlic?.ToString()??"",
                textBoxKlic?.ToString()??"",
                labelKlicError?.ToString()??"",
                checkBox_textBoxN32?.ToString()??"",
                textBoxN32?.ToString()??"",
                labelN32Error?.ToString()??"",
                checkBox_textBoxN55?.ToString()??"",
                textBoxN55?.ToString()??"",
                labelN55Error?.ToString()??"",
                checkBox_textBoxPoradi?.ToString()??"",
                textBoxPoradi?.ToString()??"",
                labelPoradiError?.ToString()??"",
                checkBox_nullableDatePickerPlati_od?.ToString()??"",
                nullableDatePickerPlati_od?.ToString()??"",
                labelPlati_odError?.ToString()??"",
                checkBox_nullableDatePickerPlati_do?.ToString()??"",
                nullableDatePickerPlati_do?.ToString()??"",
                labelPlati_doError?.ToString()??"",
            }.Where(o => o != "").Join(", ");
        }
    }
}
