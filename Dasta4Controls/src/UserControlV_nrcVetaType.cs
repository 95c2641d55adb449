/*
 * Binds a v_nrcVetaType model to six rows of controls laid out in the designer part: klic is a
 * plain text field, and n32, n55, poradi, plati_od and plati_do each have a checkbox that switches
 * the field on or off. BindExact copies the model's values into the controls, then wires handlers
 * that write user edits back to the model and rerun that field's validation into the red label
 * beside it. It also subscribes to the model's PropertyChanged event, so changes made to the model
 * elsewhere show up in the controls. Empty text and a null date are stored as null, and a null
 * value clears the row's checkbox.
 */
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
    public partial class UserControlV_nrcVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Backing field for Model. BindExact compares against it, so it starts as null until the
        /// first bind.
        /// </summary>
        private v_nrcVetaType _model;
        public v_nrcVetaType Model { get { return _model; } set { _model = value; } }
        
        /// <summary>
        /// Gives the base class the bound model to validate. It stays null until BindExact assigns
        /// a model.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }

        private ValidationProfile _profile;
        public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }

        /// <summary>
        /// Creates and positions the controls only. Nothing shows model data until Bind or
        /// BindExact runs.
        /// </summary>
        public UserControlV_nrcVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the model is any other type.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((v_nrcVetaType) model);
        }
        public void BindExact(v_nrcVetaType model)
        {
            // Binding the instance that is already bound returns at once, so handlers are not
            // attached twice. Because Model starts as null, binding null before any model is also
            // a no-op.
            if (Model == model) return;
            Model = model;
            // Each field is validated and filled before its TextChanged handler is attached. The
            // initial assignment therefore does not run the write-back handler.
            SetValidationResult(Model.ValidateKlic, labelKlicError);
            textBoxKlic.Text = Model.klic;
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            // The checkbox is set before its CheckedChanged handler exists, so this first state
            // does not write to the model.
            checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            // Checking the box copies the box's current text into n32 as it is. An empty box
            // stores "" here, unlike TextBoxN32Changed, which maps "" to null. Unchecking the box
            // stores null and hides the error label.
            checkBox_textBoxN32.CheckedChanged += (e, o) =>
            {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked)
                {
                    Model.n32 = textBoxN32.Text;
                    textBoxN32.Select();
                }
                else Model.n32 = null;
            };
            // Sets the same state again now that the handler is attached. The value does not
            // change, so CheckedChanged does not fire.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += (e, o) =>
            {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked)
                {
                    Model.n55 = textBoxN55.Text;
                    textBoxN55.Select();
                }
                else Model.n55 = null;
            };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
            {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked)
                {
                    Model.poradi = textBoxPoradi.Text;
                    textBoxPoradi.Select();
                }
                else Model.poradi = null;
            };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // The picker is assigned only when a date exists. Otherwise it keeps its own default
            // and is hidden rather than disabled.
            if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
            {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else Model.plati_od = null;
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
            {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked)
                {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                }
                else Model.plati_do = null;
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            // Pushes changes to the model back into the controls and redisplays validation,
            // matched by property name. Names not listed here are ignored. A null string property
            // makes the TextBox show empty text.
            Model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == "klic")
                {
                    textBoxKlic.Text = Model.klic;
                    SetValidationResult(Model.ValidateKlic, labelKlicError);
                    return;
                }
                if (e.PropertyName == "n32")
                {
                    textBoxN32.Text = Model.n32;
                    SetValidationResult(Model.ValidateN32, labelN32Error);
                    return;
                }
                if (e.PropertyName == "n55")
                {
                    textBoxN55.Text = Model.n55;
                    SetValidationResult(Model.ValidateN55, labelN55Error);
                    return;
                }
                if (e.PropertyName == "poradi")
                {
                    textBoxPoradi.Text = Model.poradi;
                    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                    return;
                }
                if (e.PropertyName == "plati_od")
                {
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                    return;
                }
                if (e.PropertyName == "plati_do")
                {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                    return;
                }
            };
            // Runs only after every control's Visible and Enabled state has been set.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        
        /// <summary>
        /// Clearing the box sets klic to null rather than "", then validates it again.
        /// </summary>
        public void TextBoxKlicChanged()
        {
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }
        
        /// <summary>
        /// A trace, starting from "12". Clearing the box sets n32 to null and sets Checked to
        /// false. That fires CheckedChanged, which disables the box, hides labelN32Error and sets
        /// n32 to null again. Typing into the box checks the checkbox.
        /// </summary>
        public void TextBoxN32Changed()
        {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }
        
        /// <summary>
        /// Works the same way as TextBoxN32Changed, but for n55 and its checkbox and label.
        /// </summary>
        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }
        
        /// <summary>
        /// Works the same way as TextBoxN32Changed, but for poradi.
        /// </summary>
        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }
        
        /// <summary>
        /// The picker's value goes straight into plati_od. A null value clears the checkbox, and
        /// the CheckedChanged handler then hides the picker.
        /// </summary>
        public void NullableDatePickerPlati_odChanged()
        {
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }
        
        /// <summary>
        /// Mirrors NullableDatePickerPlati_odChanged for plati_do.
        /// </summary>
        public void NullableDatePickerPlati_doChanged()
        {
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }

        /// <summary>
        /// Joins the string form of each control with ", ", dropping empty entries. components is
        /// never assigned here, so it stays null, null + "" gives "", and the filter drops it.
        /// </summary>
        public override string ToString()
        {
            return LinqUtil.Join(new[] { components + "", label_textBoxKlic + "", textBoxKlic + "", labelKlicError + "", checkBox_textBoxN32 + "", textBoxN32 + "", labelN32Error + "", checkBox_textBoxN55 + "", textBoxN55 + "", labelN55Error + "", checkBox_textBoxPoradi + "", textBoxPoradi + "", labelPoradiError + "", checkBox_nullableDatePickerPlati_od + "", nullableDatePickerPlati_od + "", labelPlati_odError + "", checkBox_nullableDatePickerPlati_do + "", nullableDatePickerPlati_do + "", labelPlati_doError + "" }.Where(o => o != ""), ", ");
        }
    }

}
