/*
 * Connects a z_obdobiVetaType model to the controls built in InitializeComponent, in both
 * directions. BindExact copies each model field into its editor and wires edit handlers that write
 * back to the model and re-run that field's validator into its red error label. It also subscribes
 * to the model's PropertyChanged so that changes made on the model side refresh the editors. Every
 * field except klic is paired with a checkbox: unchecking sets the field to null and disables or
 * hides its editor, while checking copies the editor's current value back in.
 */
#pragma warning disable 0219

namespace Dasta4
{
    using System.Windows.Forms;
    using obvaRel.Controls;
    using obvaRel.Xsd;
    using System.ComponentModel;

    public partial class UserControlZ_obdobiVetaType
        : UserControlBaseWithCtx<Ctx>
    {
        private z_obdobiVetaType privateValue;
        public z_obdobiVetaType Model {
            get { return privateValue; }
            set { privateValue = value; }
        }

        /// <summary>
        /// Returns the bound model, which stays null until BindExact has run.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        private ValidationProfile privateProfile;
        public override global::obvaRel.Xsd.ValidationProfile Profile {
            get { return privateProfile; }
            set { privateProfile = value; }
        }

        /// <summary>
        /// Only creates the controls; no model is bound and no handlers are attached until Bind or
        /// BindExact is called.
        /// </summary>
        public UserControlZ_obdobiVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the model is not a z_obdobiVetaType.
        /// </summary>
        public override void Bind(IValidatable model) { BindExact((z_obdobiVetaType)model); }

        public void BindExact(z_obdobiVetaType model)
        {
            // Binding the same instance again returns here, so its handlers are not attached a
            // second time.
            if (Model == model) return;

            Model = model;

            // Behavior and binding for Model.klic:
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // The text is set before the handlers below are attached, so this initial copy is not
            // written back to the model.
            textBoxKlic.Text = Model.klic;
            // TextChanged and KeyUp both run the handler, so one edit can trigger it twice. Each
            // run recomputes the field from the current text, so repeated runs give the same
            // result.
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            // Behavior and binding for Model.n32:
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = null != Model.n32;
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            // Checking the box copies the raw text, so an empty box stores "" rather than null.
            // Unchecking stores null and hides the error label.
            checkBox_textBoxN32.CheckedChanged += (e, o) => {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked) { Model.n32 = textBoxN32.Text; textBoxN32.Select(); }
                else { Model.n32 = null; }
            };
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = null != Model.n32;

            // Behavior and binding for Model.n55:
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = null != Model.n55;
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) => {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked) { Model.n55 = textBoxN55.Text; textBoxN55.Select(); }
                else { Model.n55 = null; }
            };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = null != Model.n55;

            // Behavior and binding for Model.poradi:
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = null != Model.poradi;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked) { Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); }
                else { Model.poradi = null; }
            };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = null != Model.poradi;

            // Behavior and binding for Model.plati_od:
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // When plati_od is null the picker keeps its own value, and it is hidden by the
            // unchecked box.
            if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                // Stores the picker's current Value, which can itself be null.
                if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); }
                else { Model.plati_od = null; }
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;

            // Behavior and binding for Model.plati_do:
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); }
                else { Model.plati_do = null; }
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;

            ((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
                if (e.PropertyName == "klic") {
                    textBoxKlic.Text = Model.klic;
                    SetValidationResult(Model.ValidateKlic, labelKlicError);
                } else
                if (e.PropertyName == "n32") {
                    textBoxN32.Text = Model.n32;
                    SetValidationResult(Model.ValidateN32, labelN32Error);
                } else
                if (e.PropertyName == "n55") {
                    textBoxN55.Text = Model.n55;
                    SetValidationResult(Model.ValidateN55, labelN55Error);
                } else
                if (e.PropertyName == "poradi") {
                    textBoxPoradi.Text = Model.poradi;
                    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                } else
                if (e.PropertyName == "plati_od") {
                    // Assigns the nullable value directly, unlike the initial bind above, so a
                    // null clears the picker.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                } else
                if (e.PropertyName == "plati_do") {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
            };

            // Lays the controls out only after every field has been filled, and calls OnBound
            // after that.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void TextBoxKlicChanged() {
            // Klic has no checkbox, so clearing the text stores null but leaves the box enabled.
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        public void TextBoxN32Changed() {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            // Keeps the checkbox in line with the text. Clearing the text stores null here, which
            // unchecks the box. Its CheckedChanged handler then disables the box and hides the
            // error label, so the user must check it again to continue typing.
            checkBox_textBoxN32.Checked = null != Model.n32;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }
        public void TextBoxN55Changed() {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = null != Model.n55;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }
        public void TextBoxPoradiChanged() {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = null != Model.poradi;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        public void NullableDatePickerPlati_odChanged() {
            // For example, clearing the picker to null sets plati_od to null. The next line then
            // unchecks the box, and its handler hides the picker and the error label.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        public void NullableDatePickerPlati_doChanged() {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }
    }
}
