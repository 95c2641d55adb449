/*
 * Binds a lopppVetaType model to the editor controls created in InitializeComponent and keeps the
 * two in step. BindExact copies each model field into its text box or date picker, attaches
 * handlers, then lays out the control and calls OnBound. Edits flow back through the Changed
 * methods, which write the field, keep the field's check box in step and refresh its red error
 * label through SetValidationResult. Model PropertyChanged events flow the other way and rewrite
 * the control. The fields n32, n55, poradi, plati_od and plati_do are optional: their check boxes
 * switch the field between null and the control's current value.
 */
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4
{
    public partial class UserControlLopppVetaType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Assigning this property does not attach handlers or refresh controls; BindExact does
        /// that.
        /// </summary>
        public lopppVetaType Model
        {
            get { return _model; }
            set { _model = value; }
        }

        lopppVetaType _model;

        /// <summary>
        /// Returns the bound model, so it is null until BindExact has run with a model.
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        public override ValidationProfile Profile
        {
            get { return _profile; }
            set { _profile = value; }
        }

        ValidationProfile _profile;

        public UserControlLopppVetaType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other IValidatable type.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((lopppVetaType)model);
        }

        public void BindExact(lopppVetaType model)
        {
            // Binding the same instance again returns here, so its handlers are not attached a
            // second time. All handlers below read Model when they run, not the model passed in.
            if (Model == model) return;
            Model = model;

            SetValidationResult(Model.ValidateKlic, labelKlicError);
            // Text is set before TextChanged is subscribed, so filling the box does not write back
            // to the model.
            textBoxKlic.Text = Model.klic;
            textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
            // KeyUp calls the same handler as TextChanged, so one keystroke may write the same
            // value twice.
            textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

            SetValidationResult(Model.ValidateN32, labelN32Error);
            textBoxN32.Text = Model.n32;
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
            textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
            textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
            // Unchecking stores null and hides the error label. Checking stores the box's text as
            // it is, so an empty box stores "" here, whereas TextBoxN32Changed would store null.
            checkBox_textBoxN32.CheckedChanged += delegate
            {
                labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
                if (checkBox_textBoxN32.Checked)
                {
                    Model.n32 = textBoxN32.Text;
                    textBoxN32.Select();
                }
                else
                    Model.n32 = null;
            };
            // Checked was already set before the handler existed. Setting it to the same value
            // raises no CheckedChanged, so binding never rewrites the field.
            textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;

            SetValidationResult(Model.ValidateN55, labelN55Error);
            textBoxN55.Text = Model.n55;
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
            textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
            textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
            checkBox_textBoxN55.CheckedChanged += delegate
            {
                labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
                if (checkBox_textBoxN55.Checked)
                {
                    Model.n55 = textBoxN55.Text;
                    textBoxN55.Select();
                }
                else
                    Model.n55 = null;
            };
            textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;

            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
            textBoxPoradi.Text = Model.poradi;
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
            textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
            textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
            checkBox_textBoxPoradi.CheckedChanged += delegate
            {
                labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
                if (checkBox_textBoxPoradi.Checked)
                {
                    Model.poradi = textBoxPoradi.Text;
                    textBoxPoradi.Select();
                }
                else
                    Model.poradi = null;
            };
            textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
            // A null date leaves the picker's earlier value in place. The picker is hidden rather
            // than disabled, unlike the text boxes.
            if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od;
            checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = (Model.plati_od != null);
            nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
            checkBox_nullableDatePickerPlati_od.CheckedChanged += delegate
            {
                labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
                if (checkBox_nullableDatePickerPlati_od.Checked)
                {
                    Model.plati_od = nullableDatePickerPlati_od.Value;
                    nullableDatePickerPlati_od.Select();
                }
                else
                    Model.plati_od = null;
            };
            nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);

            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
            if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do;
            checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = (Model.plati_do != null);
            nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
            checkBox_nullableDatePickerPlati_do.CheckedChanged += delegate
            {
                labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
                if (checkBox_nullableDatePickerPlati_do.Checked)
                {
                    Model.plati_do = nullableDatePickerPlati_do.Value;
                    nullableDatePickerPlati_do.Select();
                }
                else
                    Model.plati_do = null;
            };
            nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);

            // Setting a TextBox to the text it already holds raises no TextChanged. A value
            // written by the handlers below and reported back therefore stops here instead of
            // looping.
            model.PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == nameof(Model.klic))
                {
                    textBoxKlic.Text = Model.klic;
                    SetValidationResult(Model.ValidateKlic, labelKlicError);
                }
                else if (e.PropertyName == nameof(Model.n32))
                {
                    textBoxN32.Text = Model.n32;
                    SetValidationResult(Model.ValidateN32, labelN32Error);
                }
                else if (e.PropertyName == nameof(Model.n55))
                {
                    textBoxN55.Text = Model.n55;
                    SetValidationResult(Model.ValidateN55, labelN55Error);
                }
                else if (e.PropertyName == nameof(Model.poradi))
                {
                    textBoxPoradi.Text = Model.poradi;
                    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
                }
                else if (e.PropertyName == nameof(Model.plati_od))
                {
                    // Date fields are assigned even when null, unlike during binding, so the
                    // picker receives a null Value.
                    nullableDatePickerPlati_od.Value = Model.plati_od;
                    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
                }
                else if (e.PropertyName == nameof(Model.plati_do))
                {
                    nullableDatePickerPlati_do.Value = Model.plati_do;
                    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
                }
            };

            // Layout and OnBound run only after every value, visibility and handler above is in
            // place.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void TextBoxKlicChanged()
        {
            // An empty box is stored as null, so clearing the key leaves the field absent rather
            // than "".
            Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
            SetValidationResult(Model.ValidateKlic, labelKlicError);
        }

        public void TextBoxN32Changed()
        {
            Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
            // Deleting the last character sets n32 to null and unchecks the box. CheckedChanged
            // then disables the text box and hides its error label.
            checkBox_textBoxN32.Checked = Model.n32 != null;
            SetValidationResult(Model.ValidateN32, labelN32Error);
        }

        public void TextBoxN55Changed()
        {
            Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
            // Same flow as n32: "" becomes null, the check box follows, then validation runs.
            checkBox_textBoxN55.Checked = Model.n55 != null;
            SetValidationResult(Model.ValidateN55, labelN55Error);
        }

        public void TextBoxPoradiChanged()
        {
            Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
            // Same flow as n32: "" becomes null, the check box follows, then validation runs.
            checkBox_textBoxPoradi.Checked = Model.poradi != null;
            SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        }

        public void NullableDatePickerPlati_odChanged()
        {
            // The picker's nullable Value is copied directly. A null value unchecks the box, and
            // CheckedChanged then hides the picker and its error label.
            Model.plati_od = nullableDatePickerPlati_od.Value;
            checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);
            SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        }

        public void NullableDatePickerPlati_doChanged()
        {
            // Same as plati_od: null unchecks the box, and CheckedChanged hides the picker and its
            // error label.
            Model.plati_do = nullableDatePickerPlati_do.Value;
            checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);
            SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        }
    }
}
