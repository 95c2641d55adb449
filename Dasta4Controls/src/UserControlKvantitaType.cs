/*
 * Edits a kvantitaType model whose value is held in one of three slots, a decimal and two strings,
 * chosen by radio buttons, plus a priznak code picked from a combo box filled from the model's
 * value set. BindExact copies the model into the controls, attaches the control event handlers
 * once, and subscribes to the model's PropertyChanged so model changes flow back into the
 * controls. Control edits write into the model and refresh the red error label beside each input
 * through SetValidationResult. The _Binding flag mutes the write-back handlers while BindExact
 * fills the controls, so loading a model does not rewrite it.
 */
using System.Data;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

// ReSharper disable once CheckNamespace
namespace Dasta4
{
    /// <summary>
    /// Partial class, designer implemented by Visual Studio, also contains definition of <see cref="ToString"/>
    /// </summary>
    public partial class UserControlKvantitaType : UserControlBaseWithCtx<Ctx>
    {
        private urn_cz__mzcr_ns_dasta_ds4_ds_ip.kvantitaType _Model;
        private ValidationProfile _Profile;
        /// <summary>
        /// Set to true at the end of the first BindExact. It guards every control event
        /// subscription, so binding a second model does not stack duplicate handlers on the same
        /// controls. The model's PropertyChanged subscription is not guarded by it.
        /// </summary>
        private bool _HandlersAttached;
        /// <summary>
        /// True only while BindExact assigns model values to controls. Each change handler returns
        /// at once while it is set, so the TextChanged and CheckedChanged events raised by those
        /// assignments do not write back into the model.
        /// </summary>
        private bool _Binding;

        /// <summary>
        /// Model of <see cref="obvaRel.Xsd"/> class
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.kvantitaType Model
        {
            get => _Model;
            set => _Model = value;
        }

        public override IValidatable Validatable
        {
            get { return Model; }
        }

        public override ValidationProfile Profile
        {
            get => _Profile;
            set => _Profile = value;
        }

        /// <summary>
        /// Calls ctor, InitializeComponent
        /// </summary>
        public UserControlKvantitaType()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.kvantitaType)model);
        }

        /// <summary>
        /// Bind <see cref="Model"/> and related controls / events
        /// </summary>
        /// <param name="model"></param>
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.kvantitaType model)
        {
            // Binding the same instance again returns immediately, so that model never gets a
            // second PropertyChanged subscription.
            if (Model == model) return;
            Model = model;
            _Binding = true;
            // The handler reads Model when the link is clicked, not when it is attached, so after
            // a rebind it opens the currently bound model's referenced record. It does nothing
            // when that reference is null.
            if (!_HandlersAttached) linkLabelPriznak_RefResolver.Click += (o, e) =>
            {
                if (Model.priznak_RefResolver == null)
                    return;
                var userControl = new UserControlLmphknVetaType
                {
                    Profile = Profile,
                    Ctx = Ctx,
                };
                userControl.BindExact(Model.priznak_RefResolver);
                new FormDialog(userControl) {Text = "příznak hodnoty kvantity"}.ShowDialog();
            };

            SetValidationResult(Model.ValidateValue0, labelValue0Error);
            // The decimal is copied into the box, which is cleared when it is absent. Whichever
            // value is non-null decides which radio button starts checked and which input starts enabled.
            nullableDecimalTextBoxValue0.Value = Model.Value0;
            radioButton_nullableDecimalTextBoxValue0.Checked = nullableDecimalTextBoxValue0.Enabled = Model.Value0 != null;
            if (!_HandlersAttached) nullableDecimalTextBoxValue0.TextChanged += (o, e) => NullableDecimalTextBoxValue0Changed();
            if (!_HandlersAttached) nullableDecimalTextBoxValue0.KeyUp += (o, e) => NullableDecimalTextBoxValue0Changed();

            SetValidationResult(Model.ValidateValue1, labelValue1Error);
            textBoxValue1.Text = Model.Value1;
            radioButton_textBoxValue1.Checked = textBoxValue1.Enabled = Model.Value1 != null;
            if (!_HandlersAttached) textBoxValue1.TextChanged += (o, e) => TextBoxValue1Changed();
            if (!_HandlersAttached) textBoxValue1.KeyUp += (o, e) => TextBoxValue1Changed();

            SetValidationResult(Model.ValidateValue2, labelValue2Error);
            textBoxValue2.Text = Model.Value2;
            radioButton_textBoxValue2.Checked = textBoxValue2.Enabled = Model.Value2 != null;
            if (!_HandlersAttached) textBoxValue2.TextChanged += (o, e) => TextBoxValue2Changed();
            if (!_HandlersAttached) textBoxValue2.KeyUp += (o, e) => TextBoxValue2Changed();

            SetValidationResult(Model.ValidatePriznak, labelPriznakError);
            // Each value-set entry becomes a TextValue whose Value is klic and whose Text is n55,
            // matching the ValueMember and DisplayMember set on the combo. SetValue then selects
            // the entry that matches the model's priznak.
            comboBoxTypedPriznak.DataSource = Model.priznak_ValueSet
                .Select(o => new TextValue {Value = o.klic, Text = o.n55})
                .ToArray();
            comboBoxTypedPriznak.SetValue(Model.priznak);
            if (!_HandlersAttached) comboBoxTypedPriznak.TextChanged += (o, e) => ComboBoxTypedPriznakChanged();
            if (!_HandlersAttached) comboBoxTypedPriznak.SelectedValueChanged += (o, e) => ComboBoxTypedPriznakChanged();
            if (!_HandlersAttached) radioButton_nullableDecimalTextBoxValue0.CheckedChanged += (o, e) => RadioButton_nullableDecimalTextBoxValue0CheckedChanged();
            if (!_HandlersAttached) radioButton_textBoxValue1.CheckedChanged += (o, e) => RadioButton_textBoxValue1CheckedChanged();
            if (!_HandlersAttached) radioButton_textBoxValue2.CheckedChanged += (o, e) => RadioButton_textBoxValue2CheckedChanged();
            // A new subscription is added for each model that gets bound. Subscriptions left on
            // earlier models capture their own model and stop at the model != Model check. For
            // example, after binding A and then B, a change to A.Value1 is ignored and leaves the
            // controls showing B.
            model.PropertyChanged += (o, e) =>
            {
                if (model != Model) return;
                if (e.PropertyName == "Value0")
                {
                    nullableDecimalTextBoxValue0.Value = Model.Value0;
                    SetValidationResult(Model.ValidateValue0, labelValue0Error);
                }
                else if (e.PropertyName == "Value1")
                {
                    textBoxValue1.Text = Model.Value1;
                    SetValidationResult(Model.ValidateValue1, labelValue1Error);
                }
                else if (e.PropertyName == "Value2")
                {
                    textBoxValue2.Text = Model.Value2;
                    SetValidationResult(Model.ValidateValue2, labelValue2Error);
                }
                else if (e.PropertyName == "priznak")
                {
                    comboBoxTypedPriznak.Value = Model.priznak;
                    SetValidationResult(Model.ValidatePriznak, labelPriznakError);
                }
            };
            _HandlersAttached = true;
            _Binding = false;
            // Layout runs only after all values and checked states are set. OnBound then signals
            // that binding is complete.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        /// <summary>
        /// A checked button enables and shows its decimal box, copies the box's current value into
        /// Value0, disables the two string boxes and clears Value1 and Value2, so the model keeps
        /// only the chosen slot. An unchecked button disables and also hides its own box.
        /// </summary>
        public void RadioButton_nullableDecimalTextBoxValue0CheckedChanged()
        {
            if (_Binding) return;
            nullableDecimalTextBoxValue0.Enabled = nullableDecimalTextBoxValue0.Visible = radioButton_nullableDecimalTextBoxValue0.Checked;
            if (radioButton_nullableDecimalTextBoxValue0.Checked)
            {
                Model.Value0 = nullableDecimalTextBoxValue0.Value;
                if (textBoxValue1 != null) textBoxValue1.Enabled = false;
                if (textBoxValue2 != null) textBoxValue2.Enabled = false;
                Model.Value1 = null;
                Model.Value2 = null;
            }
        }

        /// <summary>
        /// The same rule for the first string slot: checking it stores the box text in Value1 and
        /// clears Value0 and Value2.
        /// </summary>
        public void RadioButton_textBoxValue1CheckedChanged()
        {
            if (_Binding) return;
            textBoxValue1.Enabled = textBoxValue1.Visible = radioButton_textBoxValue1.Checked;
            if (radioButton_textBoxValue1.Checked)
            {
                Model.Value1 = textBoxValue1.Text;
                if (nullableDecimalTextBoxValue0 != null) nullableDecimalTextBoxValue0.Enabled = false;
                if (textBoxValue2 != null) textBoxValue2.Enabled = false;
                Model.Value0 = null;
                Model.Value2 = null;
            }
        }

        /// <summary>
        /// The same rule for the second string slot: checking it stores the box text in Value2 and
        /// clears Value0 and Value1.
        /// </summary>
        public void RadioButton_textBoxValue2CheckedChanged()
        {
            if (_Binding) return;
            textBoxValue2.Enabled = textBoxValue2.Visible = radioButton_textBoxValue2.Checked;
            if (radioButton_textBoxValue2.Checked)
            {
                Model.Value2 = textBoxValue2.Text;
                if (nullableDecimalTextBoxValue0 != null) nullableDecimalTextBoxValue0.Enabled = false;
                if (textBoxValue1 != null) textBoxValue1.Enabled = false;
                Model.Value0 = null;
                Model.Value1 = null;
            }
        }

        /// <summary>
        /// Called on both TextChanged and KeyUp, so the model follows every keystroke. The box's
        /// nullable Value is stored as it is, and null clears Value0.
        /// </summary>
        public void NullableDecimalTextBoxValue0Changed()
        {
            if (_Binding) return;
            Model.Value0 = nullableDecimalTextBoxValue0.Value;
            SetValidationResult(Model.ValidateValue0, labelValue0Error);
        }

        public void TextBoxValue1Changed()
        {
            if (_Binding) return;
            // Empty text is stored as null, so clearing the box removes Value1 instead of storing
            // an empty string. For example, "" becomes null and "12" stays "12".
            Model.Value1 = textBoxValue1.Text == "" ? null : textBoxValue1.Text;
            SetValidationResult(Model.ValidateValue1, labelValue1Error);
        }

        public void TextBoxValue2Changed()
        {
            if (_Binding) return;
            // Same empty-to-null rule as Value1, applied to the second string slot.
            Model.Value2 = textBoxValue2.Text == "" ? null : textBoxValue2.Text;
            SetValidationResult(Model.ValidateValue2, labelValue2Error);
        }

        public void ComboBoxTypedPriznakChanged()
        {
            if (_Binding) return;
            // A selected value of "" is stored as null, so the model never holds an empty priznak
            // from this control. The error label is then refreshed from ValidatePriznak.
            Model.priznak = comboBoxTypedPriznak.Value == "" ? null : comboBoxTypedPriznak.Value;
            SetValidationResult(Model.ValidatePriznak, labelPriznakError);
        }
    }
}
