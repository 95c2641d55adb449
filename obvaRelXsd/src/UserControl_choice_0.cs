/*
 * Edits one XSD choice type in Windows Forms: fifteen mutually exclusive members, each behind its
 * own radio button, plus a BooleanValue that sits outside the choice. Bind loads the model into
 * the editors, sets each radio button from whether its member has a value, and only then attaches
 * the event handlers, so loading the editors does not write back into the model. After that,
 * value-change handlers copy each editor into the model and refresh its red validation label.
 * Radio handlers switch the active member and reset the other fourteen to null. The AnyValue grid
 * is created lazily by Init_dataGridViewExAnyValue the first time it is needed.
 */
#pragma warning disable 1591

namespace obvaRel.Xsd
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Util = obvaRel.Util.LinqUtil;
    using obvaRel.Xsd.AtomicTypes;
    
    
    /// <summary xml:lang="cs">Uživatelský ovládací prvek třídy AnyValueType/__choiceType_0.</summary>
    public partial class UserControl_choice_0 : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary xml:lang="cs">Požadovaná proměnná návrháře.</summary>
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Selects the AnyValue member. All fifteen radio buttons are added directly to this
        /// control, not to a panel, so WinForms treats them as one group: checking one unchecks the
        /// others and raises CheckedChanged on both.
        /// </summary>
        public RadioButton radioButton_groupBoxAnyValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi prvku xs:any.</summary>
        public Label labelAnyValueError;
        /// <summary>
        /// Holds the AnyValue grid and the button. Bind shows it only when AnyValue has at least
        /// one item, and the AnyValue radio handlers show or hide it as that option is chosen or
        /// left.
        /// </summary>
        public GroupBox groupBoxAnyValue;
        /// <summary>
        /// Selects Base64BinaryValue. Bind checks it whenever the byte array is non-null, so an
        /// empty array still counts as the chosen member.
        /// </summary>
        public RadioButton radioButton_filePickerBase64BinaryValue;
        /// <summary xml:lang="cs">Ovládací prvek pro prvek xs:Base64Binary.</summary>
        public obvaRel.Controls.FilePicker filePickerBase64BinaryValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi elementu xs:Base64Binary.</summary>
        public Label labelBase64BinaryValueError;
        /// <summary xml:lang="cs">Ovládací prvek pro prvek xs:Boolean.</summary>
        public obvaRel.Controls.NullableCheckBoxEx nullableCheckBoxExBooleanValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi prvku xs:Boolean.</summary>
        public Label labelBooleanValueError;
        /// <summary>
        /// Selects IntValue. Bind checks it only when IntValue has a value, so if the option is
        /// chosen but the box is left empty, the next Bind shows it unchecked.
        /// </summary>
        public RadioButton radioButton_nullableInt32TextBoxIntValue;
        /// <summary xml:lang="cs">Ovládací prvek pro prvek xs:Int32.</summary>
        public obvaRel.Controls.NullableInt32TextBox nullableInt32TextBoxIntValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi prvku xs:Int32.</summary>
        public Label labelIntValueError;
        /// <summary>
        /// Selects LongValue. It is checked on Bind only when the model's LongValue has a value.
        /// </summary>
        public RadioButton radioButton_nullableInt64TextBoxLongValue;
        /// <summary xml:lang="cs">Ovládací prvek pro prvek xs:Int64.</summary>
        public obvaRel.Controls.NullableInt64TextBox nullableInt64TextBoxLongValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi elementu xs:Int64.</summary>
        public Label labelLongValueError;
        /// <summary>
        /// Selects FloatValue. It is checked on Bind only when FloatValue has a value.
        /// </summary>
        public RadioButton radioButton_nullableSingleTextBoxFloatValue;
        /// <summary xml:lang="cs">Ovládací prvek pro prvek xs:Single.</summary>
        public obvaRel.Controls.NullableSingleTextBox nullableSingleTextBoxFloatValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi elementu xs:Single.</summary>
        public Label labelFloatValueError;
        /// <summary>
        /// Selects DoubleValue. It is checked on Bind only when DoubleValue has a value.
        /// </summary>
        public RadioButton radioButton_nullableDoubleTextBoxDoubleValue;
        /// <summary xml:lang="cs">Ovládací prvek pro prvek xs:Double.</summary>
        public obvaRel.Controls.NullableDoubleTextBox nullableDoubleTextBoxDoubleValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi prvku xs:Double.</summary>
        public Label labelDoubleValueError;
        /// <summary>
        /// Selects StringValue. Bind checks it for any non-null string, including an empty one.
        /// </summary>
        public RadioButton radioButton_textBoxStringValue;
        /// <summary xml:lang="cs">Ovládací prvek pro prvek xs:string.</summary>
        public TextBox textBoxStringValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi prvku xs:string.</summary>
        public Label labelStringValueError;
        /// <summary>
        /// Selects DateTimeValue. Its picker is shown or hidden rather than enabled or disabled
        /// when Bind sets the initial state.
        /// </summary>
        public RadioButton radioButton_nullableDateTimePickerExDateTimeValue;
        /// <summary xml:lang="cs">Ovládací prvek pro prvek xs:DateTime.</summary>
        public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDateTimeValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi prvku xs:DateTime.</summary>
        public Label labelDateTimeValueError;
        /// <summary>
        /// Selects DateValue. Like the other pickers, its editor is hidden at Bind time when this
        /// option is not chosen.
        /// </summary>
        public RadioButton radioButton_nullableDatePickerDateValue;
        /// <summary xml:lang="cs">Ovládací prvek pro prvek xs:Date.</summary>
        public obvaRel.Controls.NullableDatePicker nullableDatePickerDateValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi prvku xs:Date.</summary>
        public Label labelDateValueError;
        /// <summary>
        /// Selects GYearValue. It is checked on Bind only when GYearValue has a value.
        /// </summary>
        public RadioButton radioButton_nullableYearPickerGYearValue;
        /// <summary xml:lang="cs">Ovládací prvek pro prvek xs:GYear.</summary>
        public obvaRel.Controls.NullableYearPicker nullableYearPickerGYearValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi element xs:GYear.</summary>
        public Label labelGYearValueError;
        /// <summary>
        /// Selects GYearMonthValue. It is checked on Bind only when GYearMonthValue has a value.
        /// </summary>
        public RadioButton radioButton_nullableYearMonthPickerGYearMonthValue;
        /// <summary xml:lang="cs">Ovládací prvek pro prvek xs:GYearMonth.</summary>
        public obvaRel.Controls.NullableYearMonthPicker nullableYearMonthPickerGYearMonthValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi prvku xs:GYearMonth.</summary>
        public Label labelGYearMonthValueError;
        /// <summary>
        /// Selects DecimalValue. It is checked on Bind only when DecimalValue has a value.
        /// </summary>
        public RadioButton radioButton_nullableDecimalTextBoxDecimalValue;
        /// <summary xml:lang="cs">Ovládací prvek pro prvek xs:decimal.</summary>
        public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxDecimalValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi element xs:decimal.</summary>
        public Label labelDecimalValueError;
        /// <summary>
        /// Selects IntegerValue, which the model holds as a nullable BigInteger. It is checked on
        /// Bind only when that has a value.
        /// </summary>
        public RadioButton radioButton_nullableBigIntegerTextBoxIntegerValue;
        /// <summary xml:lang="cs">Ovládací prvek pro prvek xs:integer.</summary>
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxIntegerValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi prvku xs:integer.</summary>
        public Label labelIntegerValueError;
        /// <summary>
        /// Selects TimeValue. Its picker is hidden at Bind time when the option is not chosen.
        /// </summary>
        public RadioButton radioButton_nullableTimePickerTimeValue;
        /// <summary xml:lang="cs">Ovládací prvek pro prvek xs:Time.</summary>
        public obvaRel.Controls.NullableTimePicker nullableTimePickerTimeValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi prvku xs:Time.</summary>
        public Label labelTimeValueError;
        /// <summary>
        /// Selects GuidValue. It is checked on Bind only when GuidValue has a value.
        /// </summary>
        public RadioButton radioButton_nullableGuidTextBoxGuidValue;
        /// <summary xml:lang="cs">Ovládací prvek pro prvek xs:Guid.</summary>
        public obvaRel.Controls.NullableGuidTextBox nullableGuidTextBoxGuidValue;
        /// <summary xml:lang="cs">Visuální prvek pro zobrazování validační odpovědi elementu xs:Guid.</summary>
        public Label labelGuidValueError;
        /// <summary xml:lang="cs">Model inicializovaný instanci třídy XSD.</summary>
        private https___ezprava_net_xsd.AnyValueType.__choiceType_0 currentModel;
        /// <summary>
        /// Created lazily by Init_dataGridViewExAnyValue, so it stays null until AnyValue first
        /// needs showing. Each use in this class is guarded by a null check or follows one, and
        /// ToString copes with null through string.Concat.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExAnyValue;
        /// <summary>
        /// Created in InitializeComponent and placed inside groupBoxAnyValue at x 552, right where
        /// the grid ends: the grid starts at x 2 and is 550 wide, and 2 + 550 = 552.
        /// </summary>
        public Button button;
        
        /// <summary xml:lang="cs">Vrátí inicializovaný model pro třídu XSD.</summary>
        public https___ezprava_net_xsd.AnyValueType.__choiceType_0 Model
        {
            get
            {
                return currentModel;
            }
            set
            {
                // Plain assignment only. Setting Model does not refresh any control; Bind must be
                // called for the editors, radio buttons and validation labels to reflect a new
                // model.
                currentModel = value;
            }
        }
        
        /// <summary xml:lang="cs">Vrátí inicializovaný model pro třídu XSD.</summary>
        public override IValidatable Validatable
        {
            get
            {
                // Exposes the same object as Model under the base-class interface. It is null
                // until Bind or the Model setter has run.
                return this.Model;
            }
        }
        
        /// <summary>
        /// Backing field for Profile. In this class it is read only by the Profile getter and
        /// written only by its setter.
        /// </summary>
        ValidationProfile currentProfile;
        /// <summary>
        /// Stored as given. Setting it changes no control and triggers no validation within this
        /// class.
        /// </summary>
        public override ValidationProfile Profile
        {
            get
            {
                return currentProfile;
            }
            set
            {
                currentProfile = value;
            }
        }
        
        /// <summary>
        /// InitializeComponent builds every control except the AnyValue grid. Model stays null
        /// until Bind, and no model-touching handler is attached before Bind, so a freshly
        /// constructed control is inert.
        /// </summary>
        public UserControl_choice_0()
        {
            InitializeComponent();
        }
        
        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException for any other IValidatable type. A null
            // argument passes the cast but fails in the typed overload as soon as Model.AnyValue
            // is read.
            Bind((https___ezprava_net_xsd.AnyValueType.__choiceType_0) model);
        }
        
        /// <summary>
        /// For each member it runs the same steps in order: show the model's validation result,
        /// copy the model value into the editor, set the radio button and editor state, and then
        /// subscribe the change handler. Because the handler comes last, filling the editor does
        /// not echo back into the model. The radio handlers are attached at the very end for the
        /// same reason.
        /// </summary>
        public void Bind(https___ezprava_net_xsd.AnyValueType.__choiceType_0 model)
        {
            // Stored first because every later step, and every handler attached below, reads Model
            // rather than the parameter.
            this.Model = model;
            // The grid is built only when there are rows to show. A null or empty list defers
            // creating it until the AnyValue option is chosen.
            if (Model.AnyValue != null && Model.AnyValue.Count > 0)
            {
                if (dataGridViewExAnyValue == null)
                    Init_dataGridViewExAnyValue();
                this.dataGridViewExAnyValue.Bind(Model.AnyValue);
            }
            bool selected;
            // The chained assignment runs right to left: the test result goes into selected, then
            // into the radio button's Checked, then into the group box's Visible. A list with
            // Count 0 is therefore treated exactly like null and starts hidden.
            this.groupBoxAnyValue.Visible = radioButton_groupBoxAnyValue.Checked = selected = Model.AnyValue != null && Model.AnyValue.Count > 0;
            // Attached before the radio handlers further down, so each change of this radio button
            // runs this lambda first and RadioButton_groupBoxAnyValueCheckedChanged second.
            radioButton_groupBoxAnyValue.CheckedChanged += new EventHandler((o, e) =>
            {
                // Checked means AnyValue becomes the active member: the group box is shown and the
                // grid is created if needed before the model list is bound to it.
                if (radioButton_groupBoxAnyValue.Checked)
                {
                    groupBoxAnyValue.Visible = true;
                    if (dataGridViewExAnyValue == null)
                        Init_dataGridViewExAnyValue();
                    // When the option is chosen again after being left, Model.AnyValue is null but
                    // the grid still holds its old list, so the earlier rows come back. A new
                    // empty list is used only when the grid reports no Model. The cast throws
                    // InvalidCastException if that Model is some other non-null type.
                    if (Model.AnyValue == null)
                        Model.AnyValue = (System.ComponentModel.BindingList<object>)dataGridViewExAnyValue.Model ?? new System.ComponentModel.BindingList<object>();
                    this.dataGridViewExAnyValue.Bind(Model.AnyValue);
                }
                else
                {
                    // Only the model's reference is cleared. The grid keeps its list, and that is
                    // what lets the branch above restore the rows when the option is chosen again.
                    Model.AnyValue = null;
                    groupBoxAnyValue.Visible = false;
                }
                // Re-runs VerticalFlowLayout over this control because the group box has just been
                // shown or hidden.
                obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            });
            // The label is filled from the model's current value before the editor is loaded, so
            // an invalid value that arrives with the model shows its message straight away.
            this.SetValidationResult(Model.ValidateBase64BinaryValue, this.labelBase64BinaryValueError);
            filePickerBase64BinaryValue.Value = Model.Base64BinaryValue;
            // The chained assignment enables the picker and checks its radio button for any
            // non-null array. For example, a zero-length array still selects this option.
            this.filePickerBase64BinaryValue.Enabled = radioButton_filePickerBase64BinaryValue.Checked = selected = Model.Base64BinaryValue != null;
            // Subscribed after the picker's Value is loaded, so loading does not call
            // FilePickerBase64BinaryValueChanged.
            filePickerBase64BinaryValue.ValueChanged += new EventHandler((o, e) => FilePickerBase64BinaryValueChanged());
            this.SetValidationResult(Model.ValidateBooleanValue, this.labelBooleanValueError);
            // BooleanValue sits outside the choice. It has no radio button and no radio handler
            // resets it. A null value leaves the check box in whatever state it already had.
            if (Model.BooleanValue.HasValue)
                nullableCheckBoxExBooleanValue.Checked = Model.BooleanValue.Value;
            // Attached after the initial Checked assignment, so that assignment is not written
            // back into the model.
            this.nullableCheckBoxExBooleanValue.CheckedChanged += new EventHandler((o, e) => NullableCheckBoxExBooleanValueChanged());
            this.SetValidationResult(Model.ValidateIntValue, this.labelIntValueError);
            if (Model.IntValue.HasValue)
                nullableInt32TextBoxIntValue.Value = Model.IntValue.Value;
            // Text-box editors are enabled or disabled here, not hidden. Only after the user
            // switches options do the radio handlers also hide the editors that are not chosen.
            this.nullableInt32TextBoxIntValue.Enabled = radioButton_nullableInt32TextBoxIntValue.Checked = selected = Model.IntValue.HasValue;
            // TextChanged and KeyUp both call the same handler. It only copies and re-validates,
            // so running it twice for one keystroke leaves the same state.
            this.nullableInt32TextBoxIntValue.TextChanged += new EventHandler((o, e) => NullableInt32TextBoxIntValueChanged());
            this.nullableInt32TextBoxIntValue.KeyUp += new KeyEventHandler((o, e) => NullableInt32TextBoxIntValueChanged());
            this.SetValidationResult(Model.ValidateLongValue, this.labelLongValueError);
            if (Model.LongValue.HasValue)
                nullableInt64TextBoxLongValue.Value = Model.LongValue.Value;
            // Same pattern for LongValue: the box is enabled and its radio button checked only
            // when the model holds a long.
            this.nullableInt64TextBoxLongValue.Enabled = radioButton_nullableInt64TextBoxLongValue.Checked = selected = Model.LongValue.HasValue;
            this.nullableInt64TextBoxLongValue.TextChanged += new EventHandler((o, e) => NullableInt64TextBoxLongValueChanged());
            this.nullableInt64TextBoxLongValue.KeyUp += new KeyEventHandler((o, e) => NullableInt64TextBoxLongValueChanged());
            this.SetValidationResult(Model.ValidateFloatValue, this.labelFloatValueError);
            if (Model.FloatValue.HasValue)
                nullableSingleTextBoxFloatValue.Value = Model.FloatValue.Value;
            // Same pattern for FloatValue, keyed on FloatValue.HasValue.
            this.nullableSingleTextBoxFloatValue.Enabled = radioButton_nullableSingleTextBoxFloatValue.Checked = selected = Model.FloatValue.HasValue;
            this.nullableSingleTextBoxFloatValue.TextChanged += new EventHandler((o, e) => NullableSingleTextBoxFloatValueChanged());
            this.nullableSingleTextBoxFloatValue.KeyUp += new KeyEventHandler((o, e) => NullableSingleTextBoxFloatValueChanged());
            this.SetValidationResult(Model.ValidateDoubleValue, this.labelDoubleValueError);
            if (Model.DoubleValue.HasValue)
                nullableDoubleTextBoxDoubleValue.Value = Model.DoubleValue.Value;
            // Same pattern for DoubleValue, keyed on DoubleValue.HasValue.
            this.nullableDoubleTextBoxDoubleValue.Enabled = radioButton_nullableDoubleTextBoxDoubleValue.Checked = selected = Model.DoubleValue.HasValue;
            this.nullableDoubleTextBoxDoubleValue.TextChanged += new EventHandler((o, e) => NullableDoubleTextBoxDoubleValueChanged());
            this.nullableDoubleTextBoxDoubleValue.KeyUp += new KeyEventHandler((o, e) => NullableDoubleTextBoxDoubleValueChanged());
            this.SetValidationResult(Model.ValidateStringValue, this.labelStringValueError);
            // The model string goes in unchanged. The test below treats an empty string as chosen,
            // whereas TextBoxStringValueChanged later turns an empty box into null.
            textBoxStringValue.Text = Model.StringValue;
            // Selection is keyed on null rather than emptiness. For example, a model holding ""
            // starts with the string option checked, and a model holding null starts with it
            // unchecked.
            this.textBoxStringValue.Enabled = radioButton_textBoxStringValue.Checked = selected = Model.StringValue != null;
            this.textBoxStringValue.TextChanged += new EventHandler((o, e) => TextBoxStringValueChanged());
            this.textBoxStringValue.KeyUp += new KeyEventHandler((o, e) => TextBoxStringValueChanged());
            this.SetValidationResult(Model.ValidateDateTimeValue, this.labelDateTimeValueError);
            // The picker is written only when the model has a value. For null, the picker keeps
            // whatever value it had.
            if (Model.DateTimeValue.HasValue)
                nullableDateTimePickerExDateTimeValue.Value = Model.DateTimeValue.Value;
            // Picker editors use Visible rather than Enabled, so a picker that is not chosen
            // starts hidden, while text boxes that are not chosen stay visible but greyed.
            this.nullableDateTimePickerExDateTimeValue.Visible = radioButton_nullableDateTimePickerExDateTimeValue.Checked = selected = Model.DateTimeValue.HasValue;
            this.nullableDateTimePickerExDateTimeValue.ValueChanged += new EventHandler((o, e) => NullableDateTimePickerExDateTimeValueChanged());
            this.SetValidationResult(Model.ValidateDateValue, this.labelDateValueError);
            if (Model.DateValue.HasValue)
                nullableDatePickerDateValue.Value = Model.DateValue.Value;
            // Same pattern for DateValue: the date picker is visible only when DateValue has a
            // value.
            this.nullableDatePickerDateValue.Visible = radioButton_nullableDatePickerDateValue.Checked = selected = Model.DateValue.HasValue;
            this.nullableDatePickerDateValue.ValueChanged += new EventHandler((o, e) => NullableDatePickerDateValueChanged());
            this.SetValidationResult(Model.ValidateGYearValue, this.labelGYearValueError);
            if (Model.GYearValue.HasValue)
                nullableYearPickerGYearValue.Value = Model.GYearValue.Value;
            // Same pattern for GYearValue, using the year picker's visibility.
            this.nullableYearPickerGYearValue.Visible = radioButton_nullableYearPickerGYearValue.Checked = selected = Model.GYearValue.HasValue;
            this.nullableYearPickerGYearValue.ValueChanged += new EventHandler((o, e) => NullableYearPickerGYearValueChanged());
            this.SetValidationResult(Model.ValidateGYearMonthValue, this.labelGYearMonthValueError);
            if (Model.GYearMonthValue.HasValue)
                nullableYearMonthPickerGYearMonthValue.Value = Model.GYearMonthValue.Value;
            // Same pattern for GYearMonthValue, using the year-month picker's visibility.
            this.nullableYearMonthPickerGYearMonthValue.Visible = radioButton_nullableYearMonthPickerGYearMonthValue.Checked = selected = Model.GYearMonthValue.HasValue;
            this.nullableYearMonthPickerGYearMonthValue.ValueChanged += new EventHandler((o, e) => NullableYearMonthPickerGYearMonthValueChanged());
            this.SetValidationResult(Model.ValidateDecimalValue, this.labelDecimalValueError);
            if (Model.DecimalValue.HasValue)
                nullableDecimalTextBoxDecimalValue.Value = Model.DecimalValue.Value;
            // Back to text-box treatment for DecimalValue: the box is enabled and not hidden.
            this.nullableDecimalTextBoxDecimalValue.Enabled = radioButton_nullableDecimalTextBoxDecimalValue.Checked = selected = Model.DecimalValue.HasValue;
            this.nullableDecimalTextBoxDecimalValue.TextChanged += new EventHandler((o, e) => NullableDecimalTextBoxDecimalValueChanged());
            this.nullableDecimalTextBoxDecimalValue.KeyUp += new KeyEventHandler((o, e) => NullableDecimalTextBoxDecimalValueChanged());
            this.SetValidationResult(Model.ValidateIntegerValue, this.labelIntegerValueError);
            if (Model.IntegerValue.HasValue)
                nullableBigIntegerTextBoxIntegerValue.Value = Model.IntegerValue.Value;
            // Same treatment for IntegerValue, keyed on the nullable BigInteger having a value.
            this.nullableBigIntegerTextBoxIntegerValue.Enabled = radioButton_nullableBigIntegerTextBoxIntegerValue.Checked = selected = Model.IntegerValue.HasValue;
            this.nullableBigIntegerTextBoxIntegerValue.TextChanged += new EventHandler((o, e) => NullableBigIntegerTextBoxIntegerValueChanged());
            this.nullableBigIntegerTextBoxIntegerValue.KeyUp += new KeyEventHandler((o, e) => NullableBigIntegerTextBoxIntegerValueChanged());
            this.SetValidationResult(Model.ValidateTimeValue, this.labelTimeValueError);
            if (Model.TimeValue.HasValue)
                nullableTimePickerTimeValue.Value = Model.TimeValue.Value;
            // Same treatment for TimeValue, hidden when the model has no time.
            this.nullableTimePickerTimeValue.Visible = radioButton_nullableTimePickerTimeValue.Checked = selected = Model.TimeValue.HasValue;
            this.nullableTimePickerTimeValue.ValueChanged += new EventHandler((o, e) => NullableTimePickerTimeValueChanged());
            this.SetValidationResult(Model.ValidateGuidValue, this.labelGuidValueError);
            if (Model.GuidValue.HasValue)
                nullableGuidTextBoxGuidValue.Value = Model.GuidValue.Value;
            // Same treatment for GuidValue, enabled only when the model has a Guid.
            this.nullableGuidTextBoxGuidValue.Enabled = radioButton_nullableGuidTextBoxGuidValue.Checked = selected = Model.GuidValue.HasValue;
            this.nullableGuidTextBoxGuidValue.TextChanged += new EventHandler((o, e) => NullableGuidTextBoxGuidValueChanged());
            this.nullableGuidTextBoxGuidValue.KeyUp += new KeyEventHandler((o, e) => NullableGuidTextBoxGuidValueChanged());
            // This is the second subscriber on the AnyValue radio button. Because the lambda above
            // runs first through the event, the grid already exists by the time this handler runs.
            radioButton_groupBoxAnyValue.CheckedChanged += new EventHandler((o, e) => RadioButton_groupBoxAnyValueCheckedChanged());
            // The radio handlers come after every Checked assignment above. Binding therefore
            // never runs their logic that disables the other editors and resets the other members.
            radioButton_filePickerBase64BinaryValue.CheckedChanged += new EventHandler((o, e) => RadioButton_filePickerBase64BinaryValueCheckedChanged());
            radioButton_nullableInt32TextBoxIntValue.CheckedChanged += new EventHandler((o, e) => RadioButton_nullableInt32TextBoxIntValueCheckedChanged());
            radioButton_nullableInt64TextBoxLongValue.CheckedChanged += new EventHandler((o, e) => RadioButton_nullableInt64TextBoxLongValueCheckedChanged());
            radioButton_nullableSingleTextBoxFloatValue.CheckedChanged += new EventHandler((o, e) => RadioButton_nullableSingleTextBoxFloatValueCheckedChanged());
            radioButton_nullableDoubleTextBoxDoubleValue.CheckedChanged += new EventHandler((o, e) => RadioButton_nullableDoubleTextBoxDoubleValueCheckedChanged());
            radioButton_textBoxStringValue.CheckedChanged += new EventHandler((o, e) => RadioButton_textBoxStringValueCheckedChanged());
            radioButton_nullableDateTimePickerExDateTimeValue.CheckedChanged += new EventHandler((o, e) => RadioButton_nullableDateTimePickerExDateTimeValueCheckedChanged());
            radioButton_nullableDatePickerDateValue.CheckedChanged += new EventHandler((o, e) => RadioButton_nullableDatePickerDateValueCheckedChanged());
            radioButton_nullableYearPickerGYearValue.CheckedChanged += new EventHandler((o, e) => RadioButton_nullableYearPickerGYearValueCheckedChanged());
            radioButton_nullableYearMonthPickerGYearMonthValue.CheckedChanged += new EventHandler((o, e) => RadioButton_nullableYearMonthPickerGYearMonthValueCheckedChanged());
            radioButton_nullableDecimalTextBoxDecimalValue.CheckedChanged += new EventHandler((o, e) => RadioButton_nullableDecimalTextBoxDecimalValueCheckedChanged());
            radioButton_nullableBigIntegerTextBoxIntegerValue.CheckedChanged += new EventHandler((o, e) => RadioButton_nullableBigIntegerTextBoxIntegerValueCheckedChanged());
            radioButton_nullableTimePickerTimeValue.CheckedChanged += new EventHandler((o, e) => RadioButton_nullableTimePickerTimeValueCheckedChanged());
            radioButton_nullableGuidTextBoxGuidValue.CheckedChanged += new EventHandler((o, e) => RadioButton_nullableGuidTextBoxGuidValueCheckedChanged());
            // Layout runs once, after every visibility above has been set.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // Called only after all handlers are attached and the layout has run.
            OnBound();
        }
        
        /// <summary>
        /// Runs when the AnyValue radio button changes. It copies Checked into the group box's
        /// Enabled and Visible. When checked, it makes AnyValue the active member: it takes the
        /// grid's list into the model, disables the other fourteen editors, and resets the other
        /// fourteen members to null. Unchecking only disables and hides the group box; the lambda
        /// from Bind clears Model.AnyValue.
        /// </summary>
        public void RadioButton_groupBoxAnyValueCheckedChanged()
        {
            groupBoxAnyValue.Enabled = groupBoxAnyValue.Visible = radioButton_groupBoxAnyValue.Checked;
            if (radioButton_groupBoxAnyValue.Checked)
            {
                // Through the event, the lambda in Bind has already created the grid. This branch
                // is reached only when the method runs with no grid yet, and it binds whatever
                // Model.AnyValue currently holds.
                if (dataGridViewExAnyValue == null)
                {
                    Init_dataGridViewExAnyValue();
                    dataGridViewExAnyValue.Bind(Model.AnyValue);
                }
                else
                    Model.AnyValue = (System.ComponentModel.BindingList<object>)dataGridViewExAnyValue.Model;
                // Other editors are only disabled here. Hiding them is left to the handler of the
                // radio button WinForms unchecks at the same moment.
                if (filePickerBase64BinaryValue != null) filePickerBase64BinaryValue.Enabled = false;
                if (nullableInt32TextBoxIntValue != null) nullableInt32TextBoxIntValue.Enabled = false;
                if (nullableInt64TextBoxLongValue != null) nullableInt64TextBoxLongValue.Enabled = false;
                if (nullableSingleTextBoxFloatValue != null) nullableSingleTextBoxFloatValue.Enabled = false;
                if (nullableDoubleTextBoxDoubleValue != null) nullableDoubleTextBoxDoubleValue.Enabled = false;
                if (textBoxStringValue != null) textBoxStringValue.Enabled = false;
                if (nullableDateTimePickerExDateTimeValue != null) nullableDateTimePickerExDateTimeValue.Enabled = false;
                if (nullableDatePickerDateValue != null) nullableDatePickerDateValue.Enabled = false;
                if (nullableYearPickerGYearValue != null) nullableYearPickerGYearValue.Enabled = false;
                if (nullableYearMonthPickerGYearMonthValue != null) nullableYearMonthPickerGYearMonthValue.Enabled = false;
                if (nullableDecimalTextBoxDecimalValue != null) nullableDecimalTextBoxDecimalValue.Enabled = false;
                if (nullableBigIntegerTextBoxIntegerValue != null) nullableBigIntegerTextBoxIntegerValue.Enabled = false;
                if (nullableTimePickerTimeValue != null) nullableTimePickerTimeValue.Enabled = false;
                if (nullableGuidTextBoxGuidValue != null) nullableGuidTextBoxGuidValue.Enabled = false;
                // Resetting the others keeps a single member set. For example, choosing AnyValue
                // after IntValue 5 was stored sets IntValue back to null, and BooleanValue is left
                // as it is.
                Model.Base64BinaryValue = default(System.Byte[]);
                Model.IntValue = default(System.Nullable<Int32>);
                Model.LongValue = default(System.Nullable<Int64>);
                Model.FloatValue = default(System.Nullable<Single>);
                Model.DoubleValue = default(System.Nullable<Double>);
                Model.StringValue = default(System.String);
                Model.DateTimeValue = default(System.Nullable<DateTime>);
                Model.DateValue = default(System.Nullable<Date>);
                Model.GYearValue = default(System.Nullable<Year>);
                Model.GYearMonthValue = default(System.Nullable<YearMonth>);
                Model.DecimalValue = default(System.Nullable<System.Decimal>);
                Model.IntegerValue = default(System.Nullable<System.Numerics.BigInteger>);
                Model.TimeValue = default(System.Nullable<Time>);
                Model.GuidValue = default(System.Nullable<System.Guid>);
            }
        }
        
        
        /// <summary>
        /// Same pattern as the AnyValue handler, for Base64BinaryValue. Checked copies the picker's
        /// current value into the model, disables every other editor including the AnyValue group
        /// box, and resets the other fourteen members. Unchecked only disables and hides the
        /// picker.
        /// </summary>
        public void RadioButton_filePickerBase64BinaryValueCheckedChanged()
        {
            filePickerBase64BinaryValue.Enabled = filePickerBase64BinaryValue.Visible = radioButton_filePickerBase64BinaryValue.Checked;
            if (radioButton_filePickerBase64BinaryValue.Checked)
            {
                // Stores what the picker holds at that moment. If that is null, all fifteen
                // members end up null, and the next Bind shows no option chosen.
                Model.Base64BinaryValue = filePickerBase64BinaryValue.Value;
                // Only the group box is disabled. Hiding it and nulling the list are done by the
                // lambda on the AnyValue radio button when WinForms unchecks it.
                if (groupBoxAnyValue != null) groupBoxAnyValue.Enabled = false;
                if (nullableInt32TextBoxIntValue != null) nullableInt32TextBoxIntValue.Enabled = false;
                if (nullableInt64TextBoxLongValue != null) nullableInt64TextBoxLongValue.Enabled = false;
                if (nullableSingleTextBoxFloatValue != null) nullableSingleTextBoxFloatValue.Enabled = false;
                if (nullableDoubleTextBoxDoubleValue != null) nullableDoubleTextBoxDoubleValue.Enabled = false;
                if (textBoxStringValue != null) textBoxStringValue.Enabled = false;
                if (nullableDateTimePickerExDateTimeValue != null) nullableDateTimePickerExDateTimeValue.Enabled = false;
                if (nullableDatePickerDateValue != null) nullableDatePickerDateValue.Enabled = false;
                if (nullableYearPickerGYearValue != null) nullableYearPickerGYearValue.Enabled = false;
                if (nullableYearMonthPickerGYearMonthValue != null) nullableYearMonthPickerGYearMonthValue.Enabled = false;
                if (nullableDecimalTextBoxDecimalValue != null) nullableDecimalTextBoxDecimalValue.Enabled = false;
                if (nullableBigIntegerTextBoxIntegerValue != null) nullableBigIntegerTextBoxIntegerValue.Enabled = false;
                if (nullableTimePickerTimeValue != null) nullableTimePickerTimeValue.Enabled = false;
                if (nullableGuidTextBoxGuidValue != null) nullableGuidTextBoxGuidValue.Enabled = false;
                // Resetting AnyValue to null drops the model's reference. The grid keeps its list,
                // so choosing AnyValue again brings those rows back.
                Model.AnyValue = default(System.ComponentModel.BindingList<object>);
                Model.IntValue = default(System.Nullable<Int32>);
                Model.LongValue = default(System.Nullable<Int64>);
                Model.FloatValue = default(System.Nullable<Single>);
                Model.DoubleValue = default(System.Nullable<Double>);
                Model.StringValue = default(System.String);
                Model.DateTimeValue = default(System.Nullable<DateTime>);
                Model.DateValue = default(System.Nullable<Date>);
                Model.GYearValue = default(System.Nullable<Year>);
                Model.GYearMonthValue = default(System.Nullable<YearMonth>);
                Model.DecimalValue = default(System.Nullable<System.Decimal>);
                Model.IntegerValue = default(System.Nullable<System.Numerics.BigInteger>);
                Model.TimeValue = default(System.Nullable<Time>);
                Model.GuidValue = default(System.Nullable<System.Guid>);
            }
        }
        
        
        /// <summary>
        /// IntValue version of the same handler. Checked makes IntValue the active member by
        /// copying the box, disabling the other editors and resetting the other members. Unchecked
        /// disables and hides the box.
        /// </summary>
        public void RadioButton_nullableInt32TextBoxIntValueCheckedChanged()
        {
            nullableInt32TextBoxIntValue.Enabled = nullableInt32TextBoxIntValue.Visible = radioButton_nullableInt32TextBoxIntValue.Checked;
            if (radioButton_nullableInt32TextBoxIntValue.Checked)
            {
                // Copies the box's nullable Int32. With the box empty this stores null, so the
                // model holds no member at all even though this radio button is checked.
                Model.IntValue = nullableInt32TextBoxIntValue.Value;
                if (groupBoxAnyValue != null) groupBoxAnyValue.Enabled = false;
                if (filePickerBase64BinaryValue != null) filePickerBase64BinaryValue.Enabled = false;
                if (nullableInt64TextBoxLongValue != null) nullableInt64TextBoxLongValue.Enabled = false;
                if (nullableSingleTextBoxFloatValue != null) nullableSingleTextBoxFloatValue.Enabled = false;
                if (nullableDoubleTextBoxDoubleValue != null) nullableDoubleTextBoxDoubleValue.Enabled = false;
                if (textBoxStringValue != null) textBoxStringValue.Enabled = false;
                if (nullableDateTimePickerExDateTimeValue != null) nullableDateTimePickerExDateTimeValue.Enabled = false;
                if (nullableDatePickerDateValue != null) nullableDatePickerDateValue.Enabled = false;
                if (nullableYearPickerGYearValue != null) nullableYearPickerGYearValue.Enabled = false;
                if (nullableYearMonthPickerGYearMonthValue != null) nullableYearMonthPickerGYearMonthValue.Enabled = false;
                if (nullableDecimalTextBoxDecimalValue != null) nullableDecimalTextBoxDecimalValue.Enabled = false;
                if (nullableBigIntegerTextBoxIntegerValue != null) nullableBigIntegerTextBoxIntegerValue.Enabled = false;
                if (nullableTimePickerTimeValue != null) nullableTimePickerTimeValue.Enabled = false;
                if (nullableGuidTextBoxGuidValue != null) nullableGuidTextBoxGuidValue.Enabled = false;
                // The reset list names every member except IntValue, the one just copied. A new
                // choice member has to be added both to every handler's reset list and to every
                // handler's disable list.
                Model.AnyValue = default(System.ComponentModel.BindingList<object>);
                Model.Base64BinaryValue = default(System.Byte[]);
                Model.LongValue = default(System.Nullable<Int64>);
                Model.FloatValue = default(System.Nullable<Single>);
                Model.DoubleValue = default(System.Nullable<Double>);
                Model.StringValue = default(System.String);
                Model.DateTimeValue = default(System.Nullable<DateTime>);
                Model.DateValue = default(System.Nullable<Date>);
                Model.GYearValue = default(System.Nullable<Year>);
                Model.GYearMonthValue = default(System.Nullable<YearMonth>);
                Model.DecimalValue = default(System.Nullable<System.Decimal>);
                Model.IntegerValue = default(System.Nullable<System.Numerics.BigInteger>);
                Model.TimeValue = default(System.Nullable<Time>);
                Model.GuidValue = default(System.Nullable<System.Guid>);
            }
        }
        
        
        /// <summary>
        /// LongValue version of the same handler. When checked it copies the Int64 box into the
        /// model and resets the rest; when unchecked it disables and hides the box.
        /// </summary>
        public void RadioButton_nullableInt64TextBoxLongValueCheckedChanged()
        {
            nullableInt64TextBoxLongValue.Enabled = nullableInt64TextBoxLongValue.Visible = radioButton_nullableInt64TextBoxLongValue.Checked;
            if (radioButton_nullableInt64TextBoxLongValue.Checked)
            {
                // An empty box stores null here. The checked radio button alone does not survive a
                // later Bind, because Bind looks at LongValue.HasValue.
                Model.LongValue = nullableInt64TextBoxLongValue.Value;
                if (groupBoxAnyValue != null) groupBoxAnyValue.Enabled = false;
                if (filePickerBase64BinaryValue != null) filePickerBase64BinaryValue.Enabled = false;
                if (nullableInt32TextBoxIntValue != null) nullableInt32TextBoxIntValue.Enabled = false;
                if (nullableSingleTextBoxFloatValue != null) nullableSingleTextBoxFloatValue.Enabled = false;
                if (nullableDoubleTextBoxDoubleValue != null) nullableDoubleTextBoxDoubleValue.Enabled = false;
                if (textBoxStringValue != null) textBoxStringValue.Enabled = false;
                if (nullableDateTimePickerExDateTimeValue != null) nullableDateTimePickerExDateTimeValue.Enabled = false;
                if (nullableDatePickerDateValue != null) nullableDatePickerDateValue.Enabled = false;
                if (nullableYearPickerGYearValue != null) nullableYearPickerGYearValue.Enabled = false;
                if (nullableYearMonthPickerGYearMonthValue != null) nullableYearMonthPickerGYearMonthValue.Enabled = false;
                if (nullableDecimalTextBoxDecimalValue != null) nullableDecimalTextBoxDecimalValue.Enabled = false;
                if (nullableBigIntegerTextBoxIntegerValue != null) nullableBigIntegerTextBoxIntegerValue.Enabled = false;
                if (nullableTimePickerTimeValue != null) nullableTimePickerTimeValue.Enabled = false;
                if (nullableGuidTextBoxGuidValue != null) nullableGuidTextBoxGuidValue.Enabled = false;
                // Every member except LongValue is reset. BooleanValue, being outside the choice,
                // is not among them.
                Model.AnyValue = default(System.ComponentModel.BindingList<object>);
                Model.Base64BinaryValue = default(System.Byte[]);
                Model.IntValue = default(System.Nullable<Int32>);
                Model.FloatValue = default(System.Nullable<Single>);
                Model.DoubleValue = default(System.Nullable<Double>);
                Model.StringValue = default(System.String);
                Model.DateTimeValue = default(System.Nullable<DateTime>);
                Model.DateValue = default(System.Nullable<Date>);
                Model.GYearValue = default(System.Nullable<Year>);
                Model.GYearMonthValue = default(System.Nullable<YearMonth>);
                Model.DecimalValue = default(System.Nullable<System.Decimal>);
                Model.IntegerValue = default(System.Nullable<System.Numerics.BigInteger>);
                Model.TimeValue = default(System.Nullable<Time>);
                Model.GuidValue = default(System.Nullable<System.Guid>);
            }
        }
        
        
        /// <summary>
        /// FloatValue version of the same handler, driven by the Single text box.
        /// </summary>
        public void RadioButton_nullableSingleTextBoxFloatValueCheckedChanged()
        {
            nullableSingleTextBoxFloatValue.Enabled = nullableSingleTextBoxFloatValue.Visible = radioButton_nullableSingleTextBoxFloatValue.Checked;
            if (radioButton_nullableSingleTextBoxFloatValue.Checked)
            {
                // The copy happens before the other members are reset. FloatValue is not in the
                // reset list, so the value just copied is kept.
                Model.FloatValue = nullableSingleTextBoxFloatValue.Value;
                if (groupBoxAnyValue != null) groupBoxAnyValue.Enabled = false;
                if (filePickerBase64BinaryValue != null) filePickerBase64BinaryValue.Enabled = false;
                if (nullableInt32TextBoxIntValue != null) nullableInt32TextBoxIntValue.Enabled = false;
                if (nullableInt64TextBoxLongValue != null) nullableInt64TextBoxLongValue.Enabled = false;
                if (nullableDoubleTextBoxDoubleValue != null) nullableDoubleTextBoxDoubleValue.Enabled = false;
                if (textBoxStringValue != null) textBoxStringValue.Enabled = false;
                if (nullableDateTimePickerExDateTimeValue != null) nullableDateTimePickerExDateTimeValue.Enabled = false;
                if (nullableDatePickerDateValue != null) nullableDatePickerDateValue.Enabled = false;
                if (nullableYearPickerGYearValue != null) nullableYearPickerGYearValue.Enabled = false;
                if (nullableYearMonthPickerGYearMonthValue != null) nullableYearMonthPickerGYearMonthValue.Enabled = false;
                if (nullableDecimalTextBoxDecimalValue != null) nullableDecimalTextBoxDecimalValue.Enabled = false;
                if (nullableBigIntegerTextBoxIntegerValue != null) nullableBigIntegerTextBoxIntegerValue.Enabled = false;
                if (nullableTimePickerTimeValue != null) nullableTimePickerTimeValue.Enabled = false;
                if (nullableGuidTextBoxGuidValue != null) nullableGuidTextBoxGuidValue.Enabled = false;
                // Resets AnyValue and the thirteen members other than FloatValue to their
                // defaults, which are null for every one of these reference and nullable types.
                Model.AnyValue = default(System.ComponentModel.BindingList<object>);
                Model.Base64BinaryValue = default(System.Byte[]);
                Model.IntValue = default(System.Nullable<Int32>);
                Model.LongValue = default(System.Nullable<Int64>);
                Model.DoubleValue = default(System.Nullable<Double>);
                Model.StringValue = default(System.String);
                Model.DateTimeValue = default(System.Nullable<DateTime>);
                Model.DateValue = default(System.Nullable<Date>);
                Model.GYearValue = default(System.Nullable<Year>);
                Model.GYearMonthValue = default(System.Nullable<YearMonth>);
                Model.DecimalValue = default(System.Nullable<System.Decimal>);
                Model.IntegerValue = default(System.Nullable<System.Numerics.BigInteger>);
                Model.TimeValue = default(System.Nullable<Time>);
                Model.GuidValue = default(System.Nullable<System.Guid>);
            }
        }
        
        
        /// <summary>
        /// DoubleValue version of the same handler, driven by the Double text box.
        /// </summary>
        public void RadioButton_nullableDoubleTextBoxDoubleValueCheckedChanged()
        {
            nullableDoubleTextBoxDoubleValue.Enabled = nullableDoubleTextBoxDoubleValue.Visible = radioButton_nullableDoubleTextBoxDoubleValue.Checked;
            if (radioButton_nullableDoubleTextBoxDoubleValue.Checked)
            {
                // Stores the box's nullable double as it stands. Later edits reach the model
                // through NullableDoubleTextBoxDoubleValueChanged.
                Model.DoubleValue = nullableDoubleTextBoxDoubleValue.Value;
                if (groupBoxAnyValue != null) groupBoxAnyValue.Enabled = false;
                if (filePickerBase64BinaryValue != null) filePickerBase64BinaryValue.Enabled = false;
                if (nullableInt32TextBoxIntValue != null) nullableInt32TextBoxIntValue.Enabled = false;
                if (nullableInt64TextBoxLongValue != null) nullableInt64TextBoxLongValue.Enabled = false;
                if (nullableSingleTextBoxFloatValue != null) nullableSingleTextBoxFloatValue.Enabled = false;
                if (textBoxStringValue != null) textBoxStringValue.Enabled = false;
                if (nullableDateTimePickerExDateTimeValue != null) nullableDateTimePickerExDateTimeValue.Enabled = false;
                if (nullableDatePickerDateValue != null) nullableDatePickerDateValue.Enabled = false;
                if (nullableYearPickerGYearValue != null) nullableYearPickerGYearValue.Enabled = false;
                if (nullableYearMonthPickerGYearMonthValue != null) nullableYearMonthPickerGYearMonthValue.Enabled = false;
                if (nullableDecimalTextBoxDecimalValue != null) nullableDecimalTextBoxDecimalValue.Enabled = false;
                if (nullableBigIntegerTextBoxIntegerValue != null) nullableBigIntegerTextBoxIntegerValue.Enabled = false;
                if (nullableTimePickerTimeValue != null) nullableTimePickerTimeValue.Enabled = false;
                if (nullableGuidTextBoxGuidValue != null) nullableGuidTextBoxGuidValue.Enabled = false;
                // Resets every member other than DoubleValue, keeping the choice to one set
                // member.
                Model.AnyValue = default(System.ComponentModel.BindingList<object>);
                Model.Base64BinaryValue = default(System.Byte[]);
                Model.IntValue = default(System.Nullable<Int32>);
                Model.LongValue = default(System.Nullable<Int64>);
                Model.FloatValue = default(System.Nullable<Single>);
                Model.StringValue = default(System.String);
                Model.DateTimeValue = default(System.Nullable<DateTime>);
                Model.DateValue = default(System.Nullable<Date>);
                Model.GYearValue = default(System.Nullable<Year>);
                Model.GYearMonthValue = default(System.Nullable<YearMonth>);
                Model.DecimalValue = default(System.Nullable<System.Decimal>);
                Model.IntegerValue = default(System.Nullable<System.Numerics.BigInteger>);
                Model.TimeValue = default(System.Nullable<Time>);
                Model.GuidValue = default(System.Nullable<System.Guid>);
            }
        }
        
        
        /// <summary>
        /// StringValue version of the same handler, driven by the plain TextBox.
        /// </summary>
        public void RadioButton_textBoxStringValueCheckedChanged()
        {
            textBoxStringValue.Enabled = textBoxStringValue.Visible = radioButton_textBoxStringValue.Checked;
            if (radioButton_textBoxStringValue.Checked)
            {
                // Copies Text as is, so choosing this option with an empty box stores an empty
                // string, not null. Only TextBoxStringValueChanged maps empty text to null, which
                // means such a model still shows the string option checked on the next Bind.
                Model.StringValue = textBoxStringValue.Text;
                if (groupBoxAnyValue != null) groupBoxAnyValue.Enabled = false;
                if (filePickerBase64BinaryValue != null) filePickerBase64BinaryValue.Enabled = false;
                if (nullableInt32TextBoxIntValue != null) nullableInt32TextBoxIntValue.Enabled = false;
                if (nullableInt64TextBoxLongValue != null) nullableInt64TextBoxLongValue.Enabled = false;
                if (nullableSingleTextBoxFloatValue != null) nullableSingleTextBoxFloatValue.Enabled = false;
                if (nullableDoubleTextBoxDoubleValue != null) nullableDoubleTextBoxDoubleValue.Enabled = false;
                if (nullableDateTimePickerExDateTimeValue != null) nullableDateTimePickerExDateTimeValue.Enabled = false;
                if (nullableDatePickerDateValue != null) nullableDatePickerDateValue.Enabled = false;
                if (nullableYearPickerGYearValue != null) nullableYearPickerGYearValue.Enabled = false;
                if (nullableYearMonthPickerGYearMonthValue != null) nullableYearMonthPickerGYearMonthValue.Enabled = false;
                if (nullableDecimalTextBoxDecimalValue != null) nullableDecimalTextBoxDecimalValue.Enabled = false;
                if (nullableBigIntegerTextBoxIntegerValue != null) nullableBigIntegerTextBoxIntegerValue.Enabled = false;
                if (nullableTimePickerTimeValue != null) nullableTimePickerTimeValue.Enabled = false;
                if (nullableGuidTextBoxGuidValue != null) nullableGuidTextBoxGuidValue.Enabled = false;
                // Resets every member other than StringValue to null.
                Model.AnyValue = default(System.ComponentModel.BindingList<object>);
                Model.Base64BinaryValue = default(System.Byte[]);
                Model.IntValue = default(System.Nullable<Int32>);
                Model.LongValue = default(System.Nullable<Int64>);
                Model.FloatValue = default(System.Nullable<Single>);
                Model.DoubleValue = default(System.Nullable<Double>);
                Model.DateTimeValue = default(System.Nullable<DateTime>);
                Model.DateValue = default(System.Nullable<Date>);
                Model.GYearValue = default(System.Nullable<Year>);
                Model.GYearMonthValue = default(System.Nullable<YearMonth>);
                Model.DecimalValue = default(System.Nullable<System.Decimal>);
                Model.IntegerValue = default(System.Nullable<System.Numerics.BigInteger>);
                Model.TimeValue = default(System.Nullable<Time>);
                Model.GuidValue = default(System.Nullable<System.Guid>);
            }
        }
        
        
        /// <summary>
        /// DateTimeValue version of the same handler. Checking also makes the picker visible, which
        /// matters because Bind hides pickers for members that are not chosen.
        /// </summary>
        public void RadioButton_nullableDateTimePickerExDateTimeValueCheckedChanged()
        {
            nullableDateTimePickerExDateTimeValue.Enabled = nullableDateTimePickerExDateTimeValue.Visible = radioButton_nullableDateTimePickerExDateTimeValue.Checked;
            if (radioButton_nullableDateTimePickerExDateTimeValue.Checked)
            {
                // Copies the picker's nullable DateTime. The picker is set up in
                // InitializeComponent to display day.month.year hours:minutes:seconds.
                Model.DateTimeValue = nullableDateTimePickerExDateTimeValue.Value;
                if (groupBoxAnyValue != null) groupBoxAnyValue.Enabled = false;
                if (filePickerBase64BinaryValue != null) filePickerBase64BinaryValue.Enabled = false;
                if (nullableInt32TextBoxIntValue != null) nullableInt32TextBoxIntValue.Enabled = false;
                if (nullableInt64TextBoxLongValue != null) nullableInt64TextBoxLongValue.Enabled = false;
                if (nullableSingleTextBoxFloatValue != null) nullableSingleTextBoxFloatValue.Enabled = false;
                if (nullableDoubleTextBoxDoubleValue != null) nullableDoubleTextBoxDoubleValue.Enabled = false;
                if (textBoxStringValue != null) textBoxStringValue.Enabled = false;
                if (nullableDatePickerDateValue != null) nullableDatePickerDateValue.Enabled = false;
                if (nullableYearPickerGYearValue != null) nullableYearPickerGYearValue.Enabled = false;
                if (nullableYearMonthPickerGYearMonthValue != null) nullableYearMonthPickerGYearMonthValue.Enabled = false;
                if (nullableDecimalTextBoxDecimalValue != null) nullableDecimalTextBoxDecimalValue.Enabled = false;
                if (nullableBigIntegerTextBoxIntegerValue != null) nullableBigIntegerTextBoxIntegerValue.Enabled = false;
                if (nullableTimePickerTimeValue != null) nullableTimePickerTimeValue.Enabled = false;
                if (nullableGuidTextBoxGuidValue != null) nullableGuidTextBoxGuidValue.Enabled = false;
                // Resets every member other than DateTimeValue to null.
                Model.AnyValue = default(System.ComponentModel.BindingList<object>);
                Model.Base64BinaryValue = default(System.Byte[]);
                Model.IntValue = default(System.Nullable<Int32>);
                Model.LongValue = default(System.Nullable<Int64>);
                Model.FloatValue = default(System.Nullable<Single>);
                Model.DoubleValue = default(System.Nullable<Double>);
                Model.StringValue = default(System.String);
                Model.DateValue = default(System.Nullable<Date>);
                Model.GYearValue = default(System.Nullable<Year>);
                Model.GYearMonthValue = default(System.Nullable<YearMonth>);
                Model.DecimalValue = default(System.Nullable<System.Decimal>);
                Model.IntegerValue = default(System.Nullable<System.Numerics.BigInteger>);
                Model.TimeValue = default(System.Nullable<Time>);
                Model.GuidValue = default(System.Nullable<System.Guid>);
            }
        }
        
        
        /// <summary>
        /// DateValue version of the same handler. Checking shows and enables the date picker;
        /// unchecking hides and disables it.
        /// </summary>
        public void RadioButton_nullableDatePickerDateValueCheckedChanged()
        {
            nullableDatePickerDateValue.Enabled = nullableDatePickerDateValue.Visible = radioButton_nullableDatePickerDateValue.Checked;
            if (radioButton_nullableDatePickerDateValue.Checked)
            {
                // Copies the picker's nullable Date into the model before the other members are
                // reset.
                Model.DateValue = nullableDatePickerDateValue.Value;
                if (groupBoxAnyValue != null) groupBoxAnyValue.Enabled = false;
                if (filePickerBase64BinaryValue != null) filePickerBase64BinaryValue.Enabled = false;
                if (nullableInt32TextBoxIntValue != null) nullableInt32TextBoxIntValue.Enabled = false;
                if (nullableInt64TextBoxLongValue != null) nullableInt64TextBoxLongValue.Enabled = false;
                if (nullableSingleTextBoxFloatValue != null) nullableSingleTextBoxFloatValue.Enabled = false;
                if (nullableDoubleTextBoxDoubleValue != null) nullableDoubleTextBoxDoubleValue.Enabled = false;
                if (textBoxStringValue != null) textBoxStringValue.Enabled = false;
                if (nullableDateTimePickerExDateTimeValue != null) nullableDateTimePickerExDateTimeValue.Enabled = false;
                if (nullableYearPickerGYearValue != null) nullableYearPickerGYearValue.Enabled = false;
                if (nullableYearMonthPickerGYearMonthValue != null) nullableYearMonthPickerGYearMonthValue.Enabled = false;
                if (nullableDecimalTextBoxDecimalValue != null) nullableDecimalTextBoxDecimalValue.Enabled = false;
                if (nullableBigIntegerTextBoxIntegerValue != null) nullableBigIntegerTextBoxIntegerValue.Enabled = false;
                if (nullableTimePickerTimeValue != null) nullableTimePickerTimeValue.Enabled = false;
                if (nullableGuidTextBoxGuidValue != null) nullableGuidTextBoxGuidValue.Enabled = false;
                // Resets every member other than DateValue to null.
                Model.AnyValue = default(System.ComponentModel.BindingList<object>);
                Model.Base64BinaryValue = default(System.Byte[]);
                Model.IntValue = default(System.Nullable<Int32>);
                Model.LongValue = default(System.Nullable<Int64>);
                Model.FloatValue = default(System.Nullable<Single>);
                Model.DoubleValue = default(System.Nullable<Double>);
                Model.StringValue = default(System.String);
                Model.DateTimeValue = default(System.Nullable<DateTime>);
                Model.GYearValue = default(System.Nullable<Year>);
                Model.GYearMonthValue = default(System.Nullable<YearMonth>);
                Model.DecimalValue = default(System.Nullable<System.Decimal>);
                Model.IntegerValue = default(System.Nullable<System.Numerics.BigInteger>);
                Model.TimeValue = default(System.Nullable<Time>);
                Model.GuidValue = default(System.Nullable<System.Guid>);
            }
        }
        
        
        /// <summary>
        /// GYearValue version of the same handler, driven by the year picker.
        /// </summary>
        public void RadioButton_nullableYearPickerGYearValueCheckedChanged()
        {
            nullableYearPickerGYearValue.Enabled = nullableYearPickerGYearValue.Visible = radioButton_nullableYearPickerGYearValue.Checked;
            if (radioButton_nullableYearPickerGYearValue.Checked)
            {
                // Copies the year picker's nullable Year into the model.
                Model.GYearValue = nullableYearPickerGYearValue.Value;
                if (groupBoxAnyValue != null) groupBoxAnyValue.Enabled = false;
                if (filePickerBase64BinaryValue != null) filePickerBase64BinaryValue.Enabled = false;
                if (nullableInt32TextBoxIntValue != null) nullableInt32TextBoxIntValue.Enabled = false;
                if (nullableInt64TextBoxLongValue != null) nullableInt64TextBoxLongValue.Enabled = false;
                if (nullableSingleTextBoxFloatValue != null) nullableSingleTextBoxFloatValue.Enabled = false;
                if (nullableDoubleTextBoxDoubleValue != null) nullableDoubleTextBoxDoubleValue.Enabled = false;
                if (textBoxStringValue != null) textBoxStringValue.Enabled = false;
                if (nullableDateTimePickerExDateTimeValue != null) nullableDateTimePickerExDateTimeValue.Enabled = false;
                if (nullableDatePickerDateValue != null) nullableDatePickerDateValue.Enabled = false;
                if (nullableYearMonthPickerGYearMonthValue != null) nullableYearMonthPickerGYearMonthValue.Enabled = false;
                if (nullableDecimalTextBoxDecimalValue != null) nullableDecimalTextBoxDecimalValue.Enabled = false;
                if (nullableBigIntegerTextBoxIntegerValue != null) nullableBigIntegerTextBoxIntegerValue.Enabled = false;
                if (nullableTimePickerTimeValue != null) nullableTimePickerTimeValue.Enabled = false;
                if (nullableGuidTextBoxGuidValue != null) nullableGuidTextBoxGuidValue.Enabled = false;
                // Resets every member other than GYearValue to null.
                Model.AnyValue = default(System.ComponentModel.BindingList<object>);
                Model.Base64BinaryValue = default(System.Byte[]);
                Model.IntValue = default(System.Nullable<Int32>);
                Model.LongValue = default(System.Nullable<Int64>);
                Model.FloatValue = default(System.Nullable<Single>);
                Model.DoubleValue = default(System.Nullable<Double>);
                Model.StringValue = default(System.String);
                Model.DateTimeValue = default(System.Nullable<DateTime>);
                Model.DateValue = default(System.Nullable<Date>);
                Model.GYearMonthValue = default(System.Nullable<YearMonth>);
                Model.DecimalValue = default(System.Nullable<System.Decimal>);
                Model.IntegerValue = default(System.Nullable<System.Numerics.BigInteger>);
                Model.TimeValue = default(System.Nullable<Time>);
                Model.GuidValue = default(System.Nullable<System.Guid>);
            }
        }
        
        
        /// <summary>
        /// GYearMonthValue version of the same handler, driven by the year-month picker.
        /// </summary>
        public void RadioButton_nullableYearMonthPickerGYearMonthValueCheckedChanged()
        {
            nullableYearMonthPickerGYearMonthValue.Enabled = nullableYearMonthPickerGYearMonthValue.Visible = radioButton_nullableYearMonthPickerGYearMonthValue.Checked;
            if (radioButton_nullableYearMonthPickerGYearMonthValue.Checked)
            {
                // Copies the picker's nullable YearMonth into the model.
                Model.GYearMonthValue = nullableYearMonthPickerGYearMonthValue.Value;
                if (groupBoxAnyValue != null) groupBoxAnyValue.Enabled = false;
                if (filePickerBase64BinaryValue != null) filePickerBase64BinaryValue.Enabled = false;
                if (nullableInt32TextBoxIntValue != null) nullableInt32TextBoxIntValue.Enabled = false;
                if (nullableInt64TextBoxLongValue != null) nullableInt64TextBoxLongValue.Enabled = false;
                if (nullableSingleTextBoxFloatValue != null) nullableSingleTextBoxFloatValue.Enabled = false;
                if (nullableDoubleTextBoxDoubleValue != null) nullableDoubleTextBoxDoubleValue.Enabled = false;
                if (textBoxStringValue != null) textBoxStringValue.Enabled = false;
                if (nullableDateTimePickerExDateTimeValue != null) nullableDateTimePickerExDateTimeValue.Enabled = false;
                if (nullableDatePickerDateValue != null) nullableDatePickerDateValue.Enabled = false;
                if (nullableYearPickerGYearValue != null) nullableYearPickerGYearValue.Enabled = false;
                if (nullableDecimalTextBoxDecimalValue != null) nullableDecimalTextBoxDecimalValue.Enabled = false;
                if (nullableBigIntegerTextBoxIntegerValue != null) nullableBigIntegerTextBoxIntegerValue.Enabled = false;
                if (nullableTimePickerTimeValue != null) nullableTimePickerTimeValue.Enabled = false;
                if (nullableGuidTextBoxGuidValue != null) nullableGuidTextBoxGuidValue.Enabled = false;
                // Resets every member other than GYearMonthValue to null.
                Model.AnyValue = default(System.ComponentModel.BindingList<object>);
                Model.Base64BinaryValue = default(System.Byte[]);
                Model.IntValue = default(System.Nullable<Int32>);
                Model.LongValue = default(System.Nullable<Int64>);
                Model.FloatValue = default(System.Nullable<Single>);
                Model.DoubleValue = default(System.Nullable<Double>);
                Model.StringValue = default(System.String);
                Model.DateTimeValue = default(System.Nullable<DateTime>);
                Model.DateValue = default(System.Nullable<Date>);
                Model.GYearValue = default(System.Nullable<Year>);
                Model.DecimalValue = default(System.Nullable<System.Decimal>);
                Model.IntegerValue = default(System.Nullable<System.Numerics.BigInteger>);
                Model.TimeValue = default(System.Nullable<Time>);
                Model.GuidValue = default(System.Nullable<System.Guid>);
            }
        }
        
        
        /// <summary>
        /// DecimalValue version of the same handler, driven by the decimal text box.
        /// </summary>
        public void RadioButton_nullableDecimalTextBoxDecimalValueCheckedChanged()
        {
            nullableDecimalTextBoxDecimalValue.Enabled = nullableDecimalTextBoxDecimalValue.Visible = radioButton_nullableDecimalTextBoxDecimalValue.Checked;
            if (radioButton_nullableDecimalTextBoxDecimalValue.Checked)
            {
                // An empty box stores null, leaving every member of the choice null until the user
                // types a value.
                Model.DecimalValue = nullableDecimalTextBoxDecimalValue.Value;
                if (groupBoxAnyValue != null) groupBoxAnyValue.Enabled = false;
                if (filePickerBase64BinaryValue != null) filePickerBase64BinaryValue.Enabled = false;
                if (nullableInt32TextBoxIntValue != null) nullableInt32TextBoxIntValue.Enabled = false;
                if (nullableInt64TextBoxLongValue != null) nullableInt64TextBoxLongValue.Enabled = false;
                if (nullableSingleTextBoxFloatValue != null) nullableSingleTextBoxFloatValue.Enabled = false;
                if (nullableDoubleTextBoxDoubleValue != null) nullableDoubleTextBoxDoubleValue.Enabled = false;
                if (textBoxStringValue != null) textBoxStringValue.Enabled = false;
                if (nullableDateTimePickerExDateTimeValue != null) nullableDateTimePickerExDateTimeValue.Enabled = false;
                if (nullableDatePickerDateValue != null) nullableDatePickerDateValue.Enabled = false;
                if (nullableYearPickerGYearValue != null) nullableYearPickerGYearValue.Enabled = false;
                if (nullableYearMonthPickerGYearMonthValue != null) nullableYearMonthPickerGYearMonthValue.Enabled = false;
                if (nullableBigIntegerTextBoxIntegerValue != null) nullableBigIntegerTextBoxIntegerValue.Enabled = false;
                if (nullableTimePickerTimeValue != null) nullableTimePickerTimeValue.Enabled = false;
                if (nullableGuidTextBoxGuidValue != null) nullableGuidTextBoxGuidValue.Enabled = false;
                // Resets every member other than DecimalValue to null.
                Model.AnyValue = default(System.ComponentModel.BindingList<object>);
                Model.Base64BinaryValue = default(System.Byte[]);
                Model.IntValue = default(System.Nullable<Int32>);
                Model.LongValue = default(System.Nullable<Int64>);
                Model.FloatValue = default(System.Nullable<Single>);
                Model.DoubleValue = default(System.Nullable<Double>);
                Model.StringValue = default(System.String);
                Model.DateTimeValue = default(System.Nullable<DateTime>);
                Model.DateValue = default(System.Nullable<Date>);
                Model.GYearValue = default(System.Nullable<Year>);
                Model.GYearMonthValue = default(System.Nullable<YearMonth>);
                Model.IntegerValue = default(System.Nullable<System.Numerics.BigInteger>);
                Model.TimeValue = default(System.Nullable<Time>);
                Model.GuidValue = default(System.Nullable<System.Guid>);
            }
        }
        
        
        /// <summary>
        /// IntegerValue version of the same handler, driven by the BigInteger text box.
        /// </summary>
        public void RadioButton_nullableBigIntegerTextBoxIntegerValueCheckedChanged()
        {
            nullableBigIntegerTextBoxIntegerValue.Enabled = nullableBigIntegerTextBoxIntegerValue.Visible = radioButton_nullableBigIntegerTextBoxIntegerValue.Checked;
            if (radioButton_nullableBigIntegerTextBoxIntegerValue.Checked)
            {
                // Stores the box's nullable BigInteger, which is not limited to the 64-bit range
                // of LongValue.
                Model.IntegerValue = nullableBigIntegerTextBoxIntegerValue.Value;
                if (groupBoxAnyValue != null) groupBoxAnyValue.Enabled = false;
                if (filePickerBase64BinaryValue != null) filePickerBase64BinaryValue.Enabled = false;
                if (nullableInt32TextBoxIntValue != null) nullableInt32TextBoxIntValue.Enabled = false;
                if (nullableInt64TextBoxLongValue != null) nullableInt64TextBoxLongValue.Enabled = false;
                if (nullableSingleTextBoxFloatValue != null) nullableSingleTextBoxFloatValue.Enabled = false;
                if (nullableDoubleTextBoxDoubleValue != null) nullableDoubleTextBoxDoubleValue.Enabled = false;
                if (textBoxStringValue != null) textBoxStringValue.Enabled = false;
                if (nullableDateTimePickerExDateTimeValue != null) nullableDateTimePickerExDateTimeValue.Enabled = false;
                if (nullableDatePickerDateValue != null) nullableDatePickerDateValue.Enabled = false;
                if (nullableYearPickerGYearValue != null) nullableYearPickerGYearValue.Enabled = false;
                if (nullableYearMonthPickerGYearMonthValue != null) nullableYearMonthPickerGYearMonthValue.Enabled = false;
                if (nullableDecimalTextBoxDecimalValue != null) nullableDecimalTextBoxDecimalValue.Enabled = false;
                if (nullableTimePickerTimeValue != null) nullableTimePickerTimeValue.Enabled = false;
                if (nullableGuidTextBoxGuidValue != null) nullableGuidTextBoxGuidValue.Enabled = false;
                // Resets every member other than IntegerValue to null.
                Model.AnyValue = default(System.ComponentModel.BindingList<object>);
                Model.Base64BinaryValue = default(System.Byte[]);
                Model.IntValue = default(System.Nullable<Int32>);
                Model.LongValue = default(System.Nullable<Int64>);
                Model.FloatValue = default(System.Nullable<Single>);
                Model.DoubleValue = default(System.Nullable<Double>);
                Model.StringValue = default(System.String);
                Model.DateTimeValue = default(System.Nullable<DateTime>);
                Model.DateValue = default(System.Nullable<Date>);
                Model.GYearValue = default(System.Nullable<Year>);
                Model.GYearMonthValue = default(System.Nullable<YearMonth>);
                Model.DecimalValue = default(System.Nullable<System.Decimal>);
                Model.TimeValue = default(System.Nullable<Time>);
                Model.GuidValue = default(System.Nullable<System.Guid>);
            }
        }
        
        
        /// <summary>
        /// TimeValue version of the same handler, driven by the time picker.
        /// </summary>
        public void RadioButton_nullableTimePickerTimeValueCheckedChanged()
        {
            nullableTimePickerTimeValue.Enabled = nullableTimePickerTimeValue.Visible = radioButton_nullableTimePickerTimeValue.Checked;
            if (radioButton_nullableTimePickerTimeValue.Checked)
            {
                // Copies the picker's nullable Time into the model.
                Model.TimeValue = nullableTimePickerTimeValue.Value;
                if (groupBoxAnyValue != null) groupBoxAnyValue.Enabled = false;
                if (filePickerBase64BinaryValue != null) filePickerBase64BinaryValue.Enabled = false;
                if (nullableInt32TextBoxIntValue != null) nullableInt32TextBoxIntValue.Enabled = false;
                if (nullableInt64TextBoxLongValue != null) nullableInt64TextBoxLongValue.Enabled = false;
                if (nullableSingleTextBoxFloatValue != null) nullableSingleTextBoxFloatValue.Enabled = false;
                if (nullableDoubleTextBoxDoubleValue != null) nullableDoubleTextBoxDoubleValue.Enabled = false;
                if (textBoxStringValue != null) textBoxStringValue.Enabled = false;
                if (nullableDateTimePickerExDateTimeValue != null) nullableDateTimePickerExDateTimeValue.Enabled = false;
                if (nullableDatePickerDateValue != null) nullableDatePickerDateValue.Enabled = false;
                if (nullableYearPickerGYearValue != null) nullableYearPickerGYearValue.Enabled = false;
                if (nullableYearMonthPickerGYearMonthValue != null) nullableYearMonthPickerGYearMonthValue.Enabled = false;
                if (nullableDecimalTextBoxDecimalValue != null) nullableDecimalTextBoxDecimalValue.Enabled = false;
                if (nullableBigIntegerTextBoxIntegerValue != null) nullableBigIntegerTextBoxIntegerValue.Enabled = false;
                if (nullableGuidTextBoxGuidValue != null) nullableGuidTextBoxGuidValue.Enabled = false;
                // Resets every member other than TimeValue to null.
                Model.AnyValue = default(System.ComponentModel.BindingList<object>);
                Model.Base64BinaryValue = default(System.Byte[]);
                Model.IntValue = default(System.Nullable<Int32>);
                Model.LongValue = default(System.Nullable<Int64>);
                Model.FloatValue = default(System.Nullable<Single>);
                Model.DoubleValue = default(System.Nullable<Double>);
                Model.StringValue = default(System.String);
                Model.DateTimeValue = default(System.Nullable<DateTime>);
                Model.DateValue = default(System.Nullable<Date>);
                Model.GYearValue = default(System.Nullable<Year>);
                Model.GYearMonthValue = default(System.Nullable<YearMonth>);
                Model.DecimalValue = default(System.Nullable<System.Decimal>);
                Model.IntegerValue = default(System.Nullable<System.Numerics.BigInteger>);
                Model.GuidValue = default(System.Nullable<System.Guid>);
            }
        }
        
        
        /// <summary>
        /// GuidValue version of the same handler and the last of the fifteen. Checking enables and
        /// shows the Guid box; unchecking disables and hides it.
        /// </summary>
        public void RadioButton_nullableGuidTextBoxGuidValueCheckedChanged()
        {
            nullableGuidTextBoxGuidValue.Enabled = nullableGuidTextBoxGuidValue.Visible = radioButton_nullableGuidTextBoxGuidValue.Checked;
            if (radioButton_nullableGuidTextBoxGuidValue.Checked)
            {
                // Copies the box's nullable Guid. An empty box stores null.
                Model.GuidValue = nullableGuidTextBoxGuidValue.Value;
                if (groupBoxAnyValue != null) groupBoxAnyValue.Enabled = false;
                if (filePickerBase64BinaryValue != null) filePickerBase64BinaryValue.Enabled = false;
                if (nullableInt32TextBoxIntValue != null) nullableInt32TextBoxIntValue.Enabled = false;
                if (nullableInt64TextBoxLongValue != null) nullableInt64TextBoxLongValue.Enabled = false;
                if (nullableSingleTextBoxFloatValue != null) nullableSingleTextBoxFloatValue.Enabled = false;
                if (nullableDoubleTextBoxDoubleValue != null) nullableDoubleTextBoxDoubleValue.Enabled = false;
                if (textBoxStringValue != null) textBoxStringValue.Enabled = false;
                if (nullableDateTimePickerExDateTimeValue != null) nullableDateTimePickerExDateTimeValue.Enabled = false;
                if (nullableDatePickerDateValue != null) nullableDatePickerDateValue.Enabled = false;
                if (nullableYearPickerGYearValue != null) nullableYearPickerGYearValue.Enabled = false;
                if (nullableYearMonthPickerGYearMonthValue != null) nullableYearMonthPickerGYearMonthValue.Enabled = false;
                if (nullableDecimalTextBoxDecimalValue != null) nullableDecimalTextBoxDecimalValue.Enabled = false;
                if (nullableBigIntegerTextBoxIntegerValue != null) nullableBigIntegerTextBoxIntegerValue.Enabled = false;
                if (nullableTimePickerTimeValue != null) nullableTimePickerTimeValue.Enabled = false;
                // Resets every member other than GuidValue to null.
                Model.AnyValue = default(System.ComponentModel.BindingList<object>);
                Model.Base64BinaryValue = default(System.Byte[]);
                Model.IntValue = default(System.Nullable<Int32>);
                Model.LongValue = default(System.Nullable<Int64>);
                Model.FloatValue = default(System.Nullable<Single>);
                Model.DoubleValue = default(System.Nullable<Double>);
                Model.StringValue = default(System.String);
                Model.DateTimeValue = default(System.Nullable<DateTime>);
                Model.DateValue = default(System.Nullable<Date>);
                Model.GYearValue = default(System.Nullable<Year>);
                Model.GYearMonthValue = default(System.Nullable<YearMonth>);
                Model.DecimalValue = default(System.Nullable<System.Decimal>);
                Model.IntegerValue = default(System.Nullable<System.Numerics.BigInteger>);
                Model.TimeValue = default(System.Nullable<Time>);
            }
        }
        
        
        /// <summary>
        /// Wired to the picker's ValueChanged in Bind. It stores the picked bytes and refreshes the
        /// red label from the model's own check. It does not look at the radio button, so any
        /// ValueChanged the picker raises reaches the model.
        /// </summary>
        public void FilePickerBase64BinaryValueChanged()
        {
            Model.Base64BinaryValue = filePickerBase64BinaryValue.Value;
            this.SetValidationResult(Model.ValidateBase64BinaryValue, this.labelBase64BinaryValueError);
        }
        
        
        /// <summary>
        /// Copies the check box state into BooleanValue and re-validates it. Because BooleanValue
        /// is outside the choice, no other member is touched.
        /// </summary>
        public void NullableCheckBoxExBooleanValueChanged()
        {
            Model.BooleanValue = nullableCheckBoxExBooleanValue.Checked;
            this.SetValidationResult(Model.ValidateBooleanValue, this.labelBooleanValueError);
        }
        
        
        /// <summary>
        /// Runs on both TextChanged and KeyUp. It stores whatever nullable value the box reports,
        /// so clearing the box sets IntValue to null and the label updates at once.
        /// </summary>
        public void NullableInt32TextBoxIntValueChanged()
        {
            Model.IntValue = nullableInt32TextBoxIntValue.Value;
            this.SetValidationResult(Model.ValidateIntValue, this.labelIntValueError);
        }
        
        
        /// <summary>
        /// Same flow for the Int64 box: copy the value into LongValue, then refresh the label.
        /// </summary>
        public void NullableInt64TextBoxLongValueChanged()
        {
            Model.LongValue = nullableInt64TextBoxLongValue.Value;
            this.SetValidationResult(Model.ValidateLongValue, this.labelLongValueError);
        }
        
        
        /// <summary>
        /// Same flow for the Single box: copy the value into FloatValue, then refresh the label.
        /// </summary>
        public void NullableSingleTextBoxFloatValueChanged()
        {
            Model.FloatValue = nullableSingleTextBoxFloatValue.Value;
            this.SetValidationResult(Model.ValidateFloatValue, this.labelFloatValueError);
        }
        
        
        /// <summary>
        /// Same flow for the Double box: copy the value into DoubleValue, then refresh the label.
        /// </summary>
        public void NullableDoubleTextBoxDoubleValueChanged()
        {
            Model.DoubleValue = nullableDoubleTextBoxDoubleValue.Value;
            this.SetValidationResult(Model.ValidateDoubleValue, this.labelDoubleValueError);
        }
        
        
        public void TextBoxStringValueChanged()
        {
            // An empty box becomes null. For example, typing "a" and then deleting it stores "a"
            // and then null, so after clearing, the next Bind finds StringValue null and leaves
            // the string option unchecked.
            Model.StringValue = textBoxStringValue.Text == "" ? null : textBoxStringValue.Text;
            this.SetValidationResult(Model.ValidateStringValue, this.labelStringValueError);
        }
        
        
        public void NullableDateTimePickerExDateTimeValueChanged()
        {
            // Picker change handler: stores the nullable DateTime and refreshes its label.
            Model.DateTimeValue = nullableDateTimePickerExDateTimeValue.Value;
            this.SetValidationResult(Model.ValidateDateTimeValue, this.labelDateTimeValueError);
        }
        
        
        public void NullableDatePickerDateValueChanged()
        {
            // Stores the date picker's value in DateValue and refreshes its label.
            Model.DateValue = nullableDatePickerDateValue.Value;
            this.SetValidationResult(Model.ValidateDateValue, this.labelDateValueError);
        }
        
        
        public void NullableYearPickerGYearValueChanged()
        {
            // Stores the year picker's value in GYearValue and refreshes its label.
            Model.GYearValue = nullableYearPickerGYearValue.Value;
            this.SetValidationResult(Model.ValidateGYearValue, this.labelGYearValueError);
        }
        
        
        public void NullableYearMonthPickerGYearMonthValueChanged()
        {
            // Stores the year-month picker's value in GYearMonthValue and refreshes its label.
            Model.GYearMonthValue = nullableYearMonthPickerGYearMonthValue.Value;
            this.SetValidationResult(Model.ValidateGYearMonthValue, this.labelGYearMonthValueError);
        }
        
        
        public void NullableDecimalTextBoxDecimalValueChanged()
        {
            // Runs on TextChanged and KeyUp of the decimal box. It copies the value, then
            // re-validates.
            Model.DecimalValue = nullableDecimalTextBoxDecimalValue.Value;
            this.SetValidationResult(Model.ValidateDecimalValue, this.labelDecimalValueError);
        }
        
        
        public void NullableBigIntegerTextBoxIntegerValueChanged()
        {
            // Runs on TextChanged and KeyUp of the BigInteger box. It copies the value, then
            // re-validates.
            Model.IntegerValue = nullableBigIntegerTextBoxIntegerValue.Value;
            this.SetValidationResult(Model.ValidateIntegerValue, this.labelIntegerValueError);
        }
        
        
        public void NullableTimePickerTimeValueChanged()
        {
            // Stores the time picker's value in TimeValue and refreshes its label.
            Model.TimeValue = nullableTimePickerTimeValue.Value;
            this.SetValidationResult(Model.ValidateTimeValue, this.labelTimeValueError);
        }
        
        
        public void NullableGuidTextBoxGuidValueChanged()
        {
            // Runs on TextChanged and KeyUp of the Guid box. It copies the value, then
            // re-validates.
            Model.GuidValue = nullableGuidTextBoxGuidValue.Value;
            this.SetValidationResult(Model.ValidateGuidValue, this.labelGuidValueError);
        }
        
        #region Windows Form Designer generated code
        /// <summary xml:lang="cs">Metoda podporující funkčnost návrháře - neměňte obsah této metody v editoru kódu.</summary>
        public void InitializeComponent()
        {
            this.radioButton_groupBoxAnyValue = new RadioButton();
            this.labelAnyValueError = new Label();
            this.groupBoxAnyValue = new GroupBox();
            this.radioButton_filePickerBase64BinaryValue = new RadioButton();
            this.filePickerBase64BinaryValue = new obvaRel.Controls.FilePicker();
            this.labelBase64BinaryValueError = new Label();
            this.nullableCheckBoxExBooleanValue = new obvaRel.Controls.NullableCheckBoxEx();
            this.labelBooleanValueError = new Label();
            this.radioButton_nullableInt32TextBoxIntValue = new RadioButton();
            this.nullableInt32TextBoxIntValue = new obvaRel.Controls.NullableInt32TextBox();
            this.labelIntValueError = new Label();
            this.radioButton_nullableInt64TextBoxLongValue = new RadioButton();
            this.nullableInt64TextBoxLongValue = new obvaRel.Controls.NullableInt64TextBox();
            this.labelLongValueError = new Label();
            this.radioButton_nullableSingleTextBoxFloatValue = new RadioButton();
            this.nullableSingleTextBoxFloatValue = new obvaRel.Controls.NullableSingleTextBox();
            this.labelFloatValueError = new Label();
            this.radioButton_nullableDoubleTextBoxDoubleValue = new RadioButton();
            this.nullableDoubleTextBoxDoubleValue = new obvaRel.Controls.NullableDoubleTextBox();
            this.labelDoubleValueError = new Label();
            this.radioButton_textBoxStringValue = new RadioButton();
            this.textBoxStringValue = new TextBox();
            this.labelStringValueError = new Label();
            this.radioButton_nullableDateTimePickerExDateTimeValue = new RadioButton();
            this.nullableDateTimePickerExDateTimeValue = new obvaRel.Controls.NullableDateTimePickerEx();
            this.labelDateTimeValueError = new Label();
            this.radioButton_nullableDatePickerDateValue = new RadioButton();
            this.nullableDatePickerDateValue = new obvaRel.Controls.NullableDatePicker();
            this.labelDateValueError = new Label();
            this.radioButton_nullableYearPickerGYearValue = new RadioButton();
            this.nullableYearPickerGYearValue = new obvaRel.Controls.NullableYearPicker();
            this.labelGYearValueError = new Label();
            this.radioButton_nullableYearMonthPickerGYearMonthValue = new RadioButton();
            this.nullableYearMonthPickerGYearMonthValue = new obvaRel.Controls.NullableYearMonthPicker();
            this.labelGYearMonthValueError = new Label();
            this.radioButton_nullableDecimalTextBoxDecimalValue = new RadioButton();
            this.nullableDecimalTextBoxDecimalValue = new obvaRel.Controls.NullableDecimalTextBox();
            this.labelDecimalValueError = new Label();
            this.radioButton_nullableBigIntegerTextBoxIntegerValue = new RadioButton();
            this.nullableBigIntegerTextBoxIntegerValue = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelIntegerValueError = new Label();
            this.radioButton_nullableTimePickerTimeValue = new RadioButton();
            this.nullableTimePickerTimeValue = new obvaRel.Controls.NullableTimePicker();
            this.labelTimeValueError = new Label();
            this.radioButton_nullableGuidTextBoxGuidValue = new RadioButton();
            this.nullableGuidTextBoxGuidValue = new obvaRel.Controls.NullableGuidTextBox();
            this.labelGuidValueError = new Label();
            this.button = new Button();
            this.SuspendLayout();
            // radioButton_groupBoxAnyValue
            this.radioButton_groupBoxAnyValue.Name = "radioButton_groupBoxAnyValue";
            this.radioButton_groupBoxAnyValue.Location = new System.Drawing.Point(5, 5);
            this.radioButton_groupBoxAnyValue.Size = new System.Drawing.Size(150, 21);
            this.radioButton_groupBoxAnyValue.Text = "AnyValue";
            this.radioButton_groupBoxAnyValue.AutoEllipsis = true;
            this.radioButton_groupBoxAnyValue.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_groupBoxAnyValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelAnyValueError
            this.labelAnyValueError.Name = "labelAnyValueError";
            this.labelAnyValueError.Location = new System.Drawing.Point(5, 26);
            this.labelAnyValueError.Size = new System.Drawing.Size(150, 21);
            this.labelAnyValueError.AutoEllipsis = true;
            this.labelAnyValueError.ForeColor = System.Drawing.Color.Red;
            this.labelAnyValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelAnyValueError.Margin = new Padding(0, 0, 0, 0);
            
            // groupBoxAnyValue
            this.groupBoxAnyValue.Name = "groupBoxAnyValue";
            this.groupBoxAnyValue.Location = new System.Drawing.Point(5, 47);
            this.groupBoxAnyValue.Size = new System.Drawing.Size(634, 217);
            this.groupBoxAnyValue.Text = "AnyValue";
            this.groupBoxAnyValue.Padding = new Padding(2, 2, 2, 2);
            this.groupBoxAnyValue.Margin = new Padding(0, 0, 0, 0);
            this.groupBoxAnyValue.Controls.Add(this.button);
            
            // radioButton_filePickerBase64BinaryValue
            this.radioButton_filePickerBase64BinaryValue.Name = "radioButton_filePickerBase64BinaryValue";
            this.radioButton_filePickerBase64BinaryValue.Location = new System.Drawing.Point(5, 264);
            this.radioButton_filePickerBase64BinaryValue.Size = new System.Drawing.Size(150, 21);
            this.radioButton_filePickerBase64BinaryValue.Text = "Base64BinaryValue";
            this.radioButton_filePickerBase64BinaryValue.AutoEllipsis = true;
            this.radioButton_filePickerBase64BinaryValue.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_filePickerBase64BinaryValue.Margin = new Padding(0, 0, 0, 0);
            
            // filePickerBase64BinaryValue
            this.filePickerBase64BinaryValue.Name = "filePickerBase64BinaryValue";
            this.filePickerBase64BinaryValue.Location = new System.Drawing.Point(155, 264);
            this.filePickerBase64BinaryValue.Size = new System.Drawing.Size(300, 21);
            this.filePickerBase64BinaryValue.Padding = new Padding(0, 0, 0, 0);
            this.filePickerBase64BinaryValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelBase64BinaryValueError
            this.labelBase64BinaryValueError.Name = "labelBase64BinaryValueError";
            this.labelBase64BinaryValueError.Location = new System.Drawing.Point(455, 264);
            this.labelBase64BinaryValueError.Size = new System.Drawing.Size(150, 21);
            this.labelBase64BinaryValueError.AutoEllipsis = true;
            this.labelBase64BinaryValueError.ForeColor = System.Drawing.Color.Red;
            this.labelBase64BinaryValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelBase64BinaryValueError.Margin = new Padding(0, 0, 0, 0);
            
            // nullableCheckBoxExBooleanValue
            this.nullableCheckBoxExBooleanValue.Name = "nullableCheckBoxExBooleanValue";
            this.nullableCheckBoxExBooleanValue.Location = new System.Drawing.Point(5, 285);
            this.nullableCheckBoxExBooleanValue.Size = new System.Drawing.Size(450, 21);
            this.nullableCheckBoxExBooleanValue.Text = "BooleanValue";
            this.nullableCheckBoxExBooleanValue.Padding = new Padding(0, 0, 0, 0);
            this.nullableCheckBoxExBooleanValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelBooleanValueError
            this.labelBooleanValueError.Name = "labelBooleanValueError";
            this.labelBooleanValueError.Location = new System.Drawing.Point(455, 285);
            this.labelBooleanValueError.Size = new System.Drawing.Size(150, 21);
            this.labelBooleanValueError.AutoEllipsis = true;
            this.labelBooleanValueError.ForeColor = System.Drawing.Color.Red;
            this.labelBooleanValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelBooleanValueError.Margin = new Padding(0, 0, 0, 0);
            
            // radioButton_nullableInt32TextBoxIntValue
            this.radioButton_nullableInt32TextBoxIntValue.Name = "radioButton_nullableInt32TextBoxIntValue";
            this.radioButton_nullableInt32TextBoxIntValue.Location = new System.Drawing.Point(5, 306);
            this.radioButton_nullableInt32TextBoxIntValue.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableInt32TextBoxIntValue.Text = "IntValue";
            this.radioButton_nullableInt32TextBoxIntValue.AutoEllipsis = true;
            this.radioButton_nullableInt32TextBoxIntValue.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_nullableInt32TextBoxIntValue.Margin = new Padding(0, 0, 0, 0);
            
            // nullableInt32TextBoxIntValue
            this.nullableInt32TextBoxIntValue.Name = "nullableInt32TextBoxIntValue";
            this.nullableInt32TextBoxIntValue.Location = new System.Drawing.Point(155, 306);
            this.nullableInt32TextBoxIntValue.Size = new System.Drawing.Size(300, 21);
            this.nullableInt32TextBoxIntValue.Padding = new Padding(0, 0, 0, 0);
            this.nullableInt32TextBoxIntValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelIntValueError
            this.labelIntValueError.Name = "labelIntValueError";
            this.labelIntValueError.Location = new System.Drawing.Point(455, 306);
            this.labelIntValueError.Size = new System.Drawing.Size(150, 21);
            this.labelIntValueError.AutoEllipsis = true;
            this.labelIntValueError.ForeColor = System.Drawing.Color.Red;
            this.labelIntValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelIntValueError.Margin = new Padding(0, 0, 0, 0);
            
            // radioButton_nullableInt64TextBoxLongValue
            this.radioButton_nullableInt64TextBoxLongValue.Name = "radioButton_nullableInt64TextBoxLongValue";
            this.radioButton_nullableInt64TextBoxLongValue.Location = new System.Drawing.Point(5, 327);
            this.radioButton_nullableInt64TextBoxLongValue.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableInt64TextBoxLongValue.Text = "LongValue";
            this.radioButton_nullableInt64TextBoxLongValue.AutoEllipsis = true;
            this.radioButton_nullableInt64TextBoxLongValue.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_nullableInt64TextBoxLongValue.Margin = new Padding(0, 0, 0, 0);
            
            // nullableInt64TextBoxLongValue
            this.nullableInt64TextBoxLongValue.Name = "nullableInt64TextBoxLongValue";
            this.nullableInt64TextBoxLongValue.Location = new System.Drawing.Point(155, 327);
            this.nullableInt64TextBoxLongValue.Size = new System.Drawing.Size(300, 21);
            this.nullableInt64TextBoxLongValue.Padding = new Padding(0, 0, 0, 0);
            this.nullableInt64TextBoxLongValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelLongValueError
            this.labelLongValueError.Name = "labelLongValueError";
            this.labelLongValueError.Location = new System.Drawing.Point(455, 327);
            this.labelLongValueError.Size = new System.Drawing.Size(150, 21);
            this.labelLongValueError.AutoEllipsis = true;
            this.labelLongValueError.ForeColor = System.Drawing.Color.Red;
            this.labelLongValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelLongValueError.Margin = new Padding(0, 0, 0, 0);
            
            // radioButton_nullableSingleTextBoxFloatValue
            this.radioButton_nullableSingleTextBoxFloatValue.Name = "radioButton_nullableSingleTextBoxFloatValue";
            this.radioButton_nullableSingleTextBoxFloatValue.Location = new System.Drawing.Point(5, 348);
            this.radioButton_nullableSingleTextBoxFloatValue.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableSingleTextBoxFloatValue.Text = "FloatValue";
            this.radioButton_nullableSingleTextBoxFloatValue.AutoEllipsis = true;
            this.radioButton_nullableSingleTextBoxFloatValue.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_nullableSingleTextBoxFloatValue.Margin = new Padding(0, 0, 0, 0);
            
            // nullableSingleTextBoxFloatValue
            this.nullableSingleTextBoxFloatValue.Name = "nullableSingleTextBoxFloatValue";
            this.nullableSingleTextBoxFloatValue.Location = new System.Drawing.Point(155, 348);
            this.nullableSingleTextBoxFloatValue.Size = new System.Drawing.Size(300, 21);
            this.nullableSingleTextBoxFloatValue.Padding = new Padding(0, 0, 0, 0);
            this.nullableSingleTextBoxFloatValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelFloatValueError
            this.labelFloatValueError.Name = "labelFloatValueError";
            this.labelFloatValueError.Location = new System.Drawing.Point(455, 348);
            this.labelFloatValueError.Size = new System.Drawing.Size(150, 21);
            this.labelFloatValueError.AutoEllipsis = true;
            this.labelFloatValueError.ForeColor = System.Drawing.Color.Red;
            this.labelFloatValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelFloatValueError.Margin = new Padding(0, 0, 0, 0);
            
            // radioButton_nullableDoubleTextBoxDoubleValue
            this.radioButton_nullableDoubleTextBoxDoubleValue.Name = "radioButton_nullableDoubleTextBoxDoubleValue";
            this.radioButton_nullableDoubleTextBoxDoubleValue.Location = new System.Drawing.Point(5, 369);
            this.radioButton_nullableDoubleTextBoxDoubleValue.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableDoubleTextBoxDoubleValue.Text = "DoubleValue";
            this.radioButton_nullableDoubleTextBoxDoubleValue.AutoEllipsis = true;
            this.radioButton_nullableDoubleTextBoxDoubleValue.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_nullableDoubleTextBoxDoubleValue.Margin = new Padding(0, 0, 0, 0);
            
            // nullableDoubleTextBoxDoubleValue
            this.nullableDoubleTextBoxDoubleValue.Name = "nullableDoubleTextBoxDoubleValue";
            this.nullableDoubleTextBoxDoubleValue.Location = new System.Drawing.Point(155, 369);
            this.nullableDoubleTextBoxDoubleValue.Size = new System.Drawing.Size(300, 21);
            this.nullableDoubleTextBoxDoubleValue.Padding = new Padding(0, 0, 0, 0);
            this.nullableDoubleTextBoxDoubleValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelDoubleValueError
            this.labelDoubleValueError.Name = "labelDoubleValueError";
            this.labelDoubleValueError.Location = new System.Drawing.Point(455, 369);
            this.labelDoubleValueError.Size = new System.Drawing.Size(150, 21);
            this.labelDoubleValueError.AutoEllipsis = true;
            this.labelDoubleValueError.ForeColor = System.Drawing.Color.Red;
            this.labelDoubleValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelDoubleValueError.Margin = new Padding(0, 0, 0, 0);
            
            // radioButton_textBoxStringValue
            this.radioButton_textBoxStringValue.Name = "radioButton_textBoxStringValue";
            this.radioButton_textBoxStringValue.Location = new System.Drawing.Point(5, 390);
            this.radioButton_textBoxStringValue.Size = new System.Drawing.Size(150, 21);
            this.radioButton_textBoxStringValue.Text = "StringValue";
            this.radioButton_textBoxStringValue.AutoEllipsis = true;
            this.radioButton_textBoxStringValue.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_textBoxStringValue.Margin = new Padding(0, 0, 0, 0);
            
            // textBoxStringValue
            this.textBoxStringValue.Name = "textBoxStringValue";
            this.textBoxStringValue.Location = new System.Drawing.Point(155, 390);
            this.textBoxStringValue.Size = new System.Drawing.Size(300, 21);
            this.textBoxStringValue.Padding = new Padding(0, 0, 0, 0);
            this.textBoxStringValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelStringValueError
            this.labelStringValueError.Name = "labelStringValueError";
            this.labelStringValueError.Location = new System.Drawing.Point(455, 390);
            this.labelStringValueError.Size = new System.Drawing.Size(150, 21);
            this.labelStringValueError.AutoEllipsis = true;
            this.labelStringValueError.ForeColor = System.Drawing.Color.Red;
            this.labelStringValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelStringValueError.Margin = new Padding(0, 0, 0, 0);
            
            // radioButton_nullableDateTimePickerExDateTimeValue
            this.radioButton_nullableDateTimePickerExDateTimeValue.Name = "radioButton_nullableDateTimePickerExDateTimeValue";
            this.radioButton_nullableDateTimePickerExDateTimeValue.Location = new System.Drawing.Point(5, 411);
            this.radioButton_nullableDateTimePickerExDateTimeValue.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableDateTimePickerExDateTimeValue.Text = "DateTimeValue";
            this.radioButton_nullableDateTimePickerExDateTimeValue.AutoEllipsis = true;
            this.radioButton_nullableDateTimePickerExDateTimeValue.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_nullableDateTimePickerExDateTimeValue.Margin = new Padding(0, 0, 0, 0);
            
            // nullableDateTimePickerExDateTimeValue
            this.nullableDateTimePickerExDateTimeValue.Name = "nullableDateTimePickerExDateTimeValue";
            this.nullableDateTimePickerExDateTimeValue.Location = new System.Drawing.Point(155, 411);
            this.nullableDateTimePickerExDateTimeValue.Size = new System.Drawing.Size(300, 21);
            this.nullableDateTimePickerExDateTimeValue.Format = DateTimePickerFormat.Custom;
            this.nullableDateTimePickerExDateTimeValue.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.nullableDateTimePickerExDateTimeValue.Padding = new Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDateTimeValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelDateTimeValueError
            this.labelDateTimeValueError.Name = "labelDateTimeValueError";
            this.labelDateTimeValueError.Location = new System.Drawing.Point(455, 411);
            this.labelDateTimeValueError.Size = new System.Drawing.Size(150, 21);
            this.labelDateTimeValueError.AutoEllipsis = true;
            this.labelDateTimeValueError.ForeColor = System.Drawing.Color.Red;
            this.labelDateTimeValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelDateTimeValueError.Margin = new Padding(0, 0, 0, 0);
            
            // radioButton_nullableDatePickerDateValue
            this.radioButton_nullableDatePickerDateValue.Name = "radioButton_nullableDatePickerDateValue";
            this.radioButton_nullableDatePickerDateValue.Location = new System.Drawing.Point(5, 432);
            this.radioButton_nullableDatePickerDateValue.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableDatePickerDateValue.Text = "DateValue";
            this.radioButton_nullableDatePickerDateValue.AutoEllipsis = true;
            this.radioButton_nullableDatePickerDateValue.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_nullableDatePickerDateValue.Margin = new Padding(0, 0, 0, 0);
            
            // nullableDatePickerDateValue
            this.nullableDatePickerDateValue.Name = "nullableDatePickerDateValue";
            this.nullableDatePickerDateValue.Location = new System.Drawing.Point(155, 432);
            this.nullableDatePickerDateValue.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDateValue.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerDateValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelDateValueError
            this.labelDateValueError.Name = "labelDateValueError";
            this.labelDateValueError.Location = new System.Drawing.Point(455, 432);
            this.labelDateValueError.Size = new System.Drawing.Size(150, 21);
            this.labelDateValueError.AutoEllipsis = true;
            this.labelDateValueError.ForeColor = System.Drawing.Color.Red;
            this.labelDateValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelDateValueError.Margin = new Padding(0, 0, 0, 0);
            
            // radioButton_nullableYearPickerGYearValue
            this.radioButton_nullableYearPickerGYearValue.Name = "radioButton_nullableYearPickerGYearValue";
            this.radioButton_nullableYearPickerGYearValue.Location = new System.Drawing.Point(5, 453);
            this.radioButton_nullableYearPickerGYearValue.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableYearPickerGYearValue.Text = "GYearValue";
            this.radioButton_nullableYearPickerGYearValue.AutoEllipsis = true;
            this.radioButton_nullableYearPickerGYearValue.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_nullableYearPickerGYearValue.Margin = new Padding(0, 0, 0, 0);
            
            // nullableYearPickerGYearValue
            this.nullableYearPickerGYearValue.Name = "nullableYearPickerGYearValue";
            this.nullableYearPickerGYearValue.Location = new System.Drawing.Point(155, 453);
            this.nullableYearPickerGYearValue.Size = new System.Drawing.Size(300, 21);
            this.nullableYearPickerGYearValue.Padding = new Padding(0, 0, 0, 0);
            this.nullableYearPickerGYearValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelGYearValueError
            this.labelGYearValueError.Name = "labelGYearValueError";
            this.labelGYearValueError.Location = new System.Drawing.Point(455, 453);
            this.labelGYearValueError.Size = new System.Drawing.Size(150, 21);
            this.labelGYearValueError.AutoEllipsis = true;
            this.labelGYearValueError.ForeColor = System.Drawing.Color.Red;
            this.labelGYearValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelGYearValueError.Margin = new Padding(0, 0, 0, 0);
            
            // radioButton_nullableYearMonthPickerGYearMonthValue
            this.radioButton_nullableYearMonthPickerGYearMonthValue.Name = "radioButton_nullableYearMonthPickerGYearMonthValue";
            this.radioButton_nullableYearMonthPickerGYearMonthValue.Location = new System.Drawing.Point(5, 474);
            this.radioButton_nullableYearMonthPickerGYearMonthValue.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableYearMonthPickerGYearMonthValue.Text = "GYearMonthValue";
            this.radioButton_nullableYearMonthPickerGYearMonthValue.AutoEllipsis = true;
            this.radioButton_nullableYearMonthPickerGYearMonthValue.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_nullableYearMonthPickerGYearMonthValue.Margin = new Padding(0, 0, 0, 0);
            
            // nullableYearMonthPickerGYearMonthValue
            this.nullableYearMonthPickerGYearMonthValue.Name = "nullableYearMonthPickerGYearMonthValue";
            this.nullableYearMonthPickerGYearMonthValue.Location = new System.Drawing.Point(155, 474);
            this.nullableYearMonthPickerGYearMonthValue.Size = new System.Drawing.Size(300, 21);
            this.nullableYearMonthPickerGYearMonthValue.Padding = new Padding(0, 0, 0, 0);
            this.nullableYearMonthPickerGYearMonthValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelGYearMonthValueError
            this.labelGYearMonthValueError.Name = "labelGYearMonthValueError";
            this.labelGYearMonthValueError.Location = new System.Drawing.Point(455, 474);
            this.labelGYearMonthValueError.Size = new System.Drawing.Size(150, 21);
            this.labelGYearMonthValueError.AutoEllipsis = true;
            this.labelGYearMonthValueError.ForeColor = System.Drawing.Color.Red;
            this.labelGYearMonthValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelGYearMonthValueError.Margin = new Padding(0, 0, 0, 0);
            
            // radioButton_nullableDecimalTextBoxDecimalValue
            this.radioButton_nullableDecimalTextBoxDecimalValue.Name = "radioButton_nullableDecimalTextBoxDecimalValue";
            this.radioButton_nullableDecimalTextBoxDecimalValue.Location = new System.Drawing.Point(5, 495);
            this.radioButton_nullableDecimalTextBoxDecimalValue.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableDecimalTextBoxDecimalValue.Text = "DecimalValue";
            this.radioButton_nullableDecimalTextBoxDecimalValue.AutoEllipsis = true;
            this.radioButton_nullableDecimalTextBoxDecimalValue.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_nullableDecimalTextBoxDecimalValue.Margin = new Padding(0, 0, 0, 0);
            
            // nullableDecimalTextBoxDecimalValue
            this.nullableDecimalTextBoxDecimalValue.Name = "nullableDecimalTextBoxDecimalValue";
            this.nullableDecimalTextBoxDecimalValue.Location = new System.Drawing.Point(155, 495);
            this.nullableDecimalTextBoxDecimalValue.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxDecimalValue.Padding = new Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxDecimalValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelDecimalValueError
            this.labelDecimalValueError.Name = "labelDecimalValueError";
            this.labelDecimalValueError.Location = new System.Drawing.Point(455, 495);
            this.labelDecimalValueError.Size = new System.Drawing.Size(150, 21);
            this.labelDecimalValueError.AutoEllipsis = true;
            this.labelDecimalValueError.ForeColor = System.Drawing.Color.Red;
            this.labelDecimalValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelDecimalValueError.Margin = new Padding(0, 0, 0, 0);
            
            // radioButton_nullableBigIntegerTextBoxIntegerValue
            this.radioButton_nullableBigIntegerTextBoxIntegerValue.Name = "radioButton_nullableBigIntegerTextBoxIntegerValue";
            this.radioButton_nullableBigIntegerTextBoxIntegerValue.Location = new System.Drawing.Point(5, 516);
            this.radioButton_nullableBigIntegerTextBoxIntegerValue.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableBigIntegerTextBoxIntegerValue.Text = "IntegerValue";
            this.radioButton_nullableBigIntegerTextBoxIntegerValue.AutoEllipsis = true;
            this.radioButton_nullableBigIntegerTextBoxIntegerValue.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_nullableBigIntegerTextBoxIntegerValue.Margin = new Padding(0, 0, 0, 0);
            
            // nullableBigIntegerTextBoxIntegerValue
            this.nullableBigIntegerTextBoxIntegerValue.Name = "nullableBigIntegerTextBoxIntegerValue";
            this.nullableBigIntegerTextBoxIntegerValue.Location = new System.Drawing.Point(155, 516);
            this.nullableBigIntegerTextBoxIntegerValue.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxIntegerValue.Padding = new Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxIntegerValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelIntegerValueError
            this.labelIntegerValueError.Name = "labelIntegerValueError";
            this.labelIntegerValueError.Location = new System.Drawing.Point(455, 516);
            this.labelIntegerValueError.Size = new System.Drawing.Size(150, 21);
            this.labelIntegerValueError.AutoEllipsis = true;
            this.labelIntegerValueError.ForeColor = System.Drawing.Color.Red;
            this.labelIntegerValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelIntegerValueError.Margin = new Padding(0, 0, 0, 0);
            
            // radioButton_nullableTimePickerTimeValue
            this.radioButton_nullableTimePickerTimeValue.Name = "radioButton_nullableTimePickerTimeValue";
            this.radioButton_nullableTimePickerTimeValue.Location = new System.Drawing.Point(5, 537);
            this.radioButton_nullableTimePickerTimeValue.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableTimePickerTimeValue.Text = "TimeValue";
            this.radioButton_nullableTimePickerTimeValue.AutoEllipsis = true;
            this.radioButton_nullableTimePickerTimeValue.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_nullableTimePickerTimeValue.Margin = new Padding(0, 0, 0, 0);
            
            // nullableTimePickerTimeValue
            this.nullableTimePickerTimeValue.Name = "nullableTimePickerTimeValue";
            this.nullableTimePickerTimeValue.Location = new System.Drawing.Point(155, 537);
            this.nullableTimePickerTimeValue.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerTimeValue.Padding = new Padding(0, 0, 0, 0);
            this.nullableTimePickerTimeValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelTimeValueError
            this.labelTimeValueError.Name = "labelTimeValueError";
            this.labelTimeValueError.Location = new System.Drawing.Point(455, 537);
            this.labelTimeValueError.Size = new System.Drawing.Size(150, 21);
            this.labelTimeValueError.AutoEllipsis = true;
            this.labelTimeValueError.ForeColor = System.Drawing.Color.Red;
            this.labelTimeValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelTimeValueError.Margin = new Padding(0, 0, 0, 0);
            
            // radioButton_nullableGuidTextBoxGuidValue
            this.radioButton_nullableGuidTextBoxGuidValue.Name = "radioButton_nullableGuidTextBoxGuidValue";
            this.radioButton_nullableGuidTextBoxGuidValue.Location = new System.Drawing.Point(5, 558);
            this.radioButton_nullableGuidTextBoxGuidValue.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableGuidTextBoxGuidValue.Text = "GuidValue";
            this.radioButton_nullableGuidTextBoxGuidValue.AutoEllipsis = true;
            this.radioButton_nullableGuidTextBoxGuidValue.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_nullableGuidTextBoxGuidValue.Margin = new Padding(0, 0, 0, 0);
            
            // nullableGuidTextBoxGuidValue
            this.nullableGuidTextBoxGuidValue.Name = "nullableGuidTextBoxGuidValue";
            this.nullableGuidTextBoxGuidValue.Location = new System.Drawing.Point(155, 558);
            this.nullableGuidTextBoxGuidValue.Size = new System.Drawing.Size(300, 21);
            this.nullableGuidTextBoxGuidValue.Padding = new Padding(0, 0, 0, 0);
            this.nullableGuidTextBoxGuidValue.Margin = new Padding(0, 0, 0, 0);
            
            // labelGuidValueError
            this.labelGuidValueError.Name = "labelGuidValueError";
            this.labelGuidValueError.Location = new System.Drawing.Point(455, 558);
            this.labelGuidValueError.Size = new System.Drawing.Size(150, 21);
            this.labelGuidValueError.AutoEllipsis = true;
            this.labelGuidValueError.ForeColor = System.Drawing.Color.Red;
            this.labelGuidValueError.Padding = new Padding(0, 0, 0, 0);
            this.labelGuidValueError.Margin = new Padding(0, 0, 0, 0);
            
            // button
            this.button.Name = "button";
            this.button.Location = new System.Drawing.Point(552, 15);
            this.button.Size = new System.Drawing.Size(80, 21);
            this.button.Text = "Zobrazit";
            this.button.Click += delegate {};
            this.button.Padding = new Padding(0, 0, 0, 0);
            this.button.Margin = new Padding(0, 0, 0, 0);
    
            // userControl_choice_0
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(644, 584);
            this.Controls.Add(this.radioButton_groupBoxAnyValue);
            this.Controls.Add(this.labelAnyValueError);
            this.Controls.Add(this.groupBoxAnyValue);
            this.Controls.Add(this.radioButton_filePickerBase64BinaryValue);
            this.Controls.Add(this.filePickerBase64BinaryValue);
            this.Controls.Add(this.labelBase64BinaryValueError);
            this.Controls.Add(this.nullableCheckBoxExBooleanValue);
            this.Controls.Add(this.labelBooleanValueError);
            this.Controls.Add(this.radioButton_nullableInt32TextBoxIntValue);
            this.Controls.Add(this.nullableInt32TextBoxIntValue);
            this.Controls.Add(this.labelIntValueError);
            this.Controls.Add(this.radioButton_nullableInt64TextBoxLongValue);
            this.Controls.Add(this.nullableInt64TextBoxLongValue);
            this.Controls.Add(this.labelLongValueError);
            this.Controls.Add(this.radioButton_nullableSingleTextBoxFloatValue);
            this.Controls.Add(this.nullableSingleTextBoxFloatValue);
            this.Controls.Add(this.labelFloatValueError);
            this.Controls.Add(this.radioButton_nullableDoubleTextBoxDoubleValue);
            this.Controls.Add(this.nullableDoubleTextBoxDoubleValue);
            this.Controls.Add(this.labelDoubleValueError);
            this.Controls.Add(this.radioButton_textBoxStringValue);
            this.Controls.Add(this.textBoxStringValue);
            this.Controls.Add(this.labelStringValueError);
            this.Controls.Add(this.radioButton_nullableDateTimePickerExDateTimeValue);
            this.Controls.Add(this.nullableDateTimePickerExDateTimeValue);
            this.Controls.Add(this.labelDateTimeValueError);
            this.Controls.Add(this.radioButton_nullableDatePickerDateValue);
            this.Controls.Add(this.nullableDatePickerDateValue);
            this.Controls.Add(this.labelDateValueError);
            this.Controls.Add(this.radioButton_nullableYearPickerGYearValue);
            this.Controls.Add(this.nullableYearPickerGYearValue);
            this.Controls.Add(this.labelGYearValueError);
            this.Controls.Add(this.radioButton_nullableYearMonthPickerGYearMonthValue);
            this.Controls.Add(this.nullableYearMonthPickerGYearMonthValue);
            this.Controls.Add(this.labelGYearMonthValueError);
            this.Controls.Add(this.radioButton_nullableDecimalTextBoxDecimalValue);
            this.Controls.Add(this.nullableDecimalTextBoxDecimalValue);
            this.Controls.Add(this.labelDecimalValueError);
            this.Controls.Add(this.radioButton_nullableBigIntegerTextBoxIntegerValue);
            this.Controls.Add(this.nullableBigIntegerTextBoxIntegerValue);
            this.Controls.Add(this.labelIntegerValueError);
            this.Controls.Add(this.radioButton_nullableTimePickerTimeValue);
            this.Controls.Add(this.nullableTimePickerTimeValue);
            this.Controls.Add(this.labelTimeValueError);
            this.Controls.Add(this.radioButton_nullableGuidTextBoxGuidValue);
            this.Controls.Add(this.nullableGuidTextBoxGuidValue);
            this.Controls.Add(this.labelGuidValueError);
    #endregion
            this.Name = "userControl_choice_0";
            this.Text = "userControl_choice_0";
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Builds the AnyValue grid and puts it inside groupBoxAnyValue. Callers test the field for
        /// null first, because each call creates a new grid, adds it to the group box and replaces
        /// the field.
        /// </summary>
        public void Init_dataGridViewExAnyValue()
        {
            this.dataGridViewExAnyValue = new obvaRel.Controls.DataGridViewEx();
            // Added to the group box before it is configured, so the Location below is measured
            // inside the box rather than inside this control.
            this.groupBoxAnyValue.Controls.Add(this.dataGridViewExAnyValue);
            this.dataGridViewExAnyValue.Name = "dataGridViewExAnyValue";
            // At x 2, y 15, and 550 wide by 200 high, the grid sits left of the button at x 552.
            // It ends at y 215, two pixels short of the box's height of 217, which matches the
            // box's padding of 2.
            this.dataGridViewExAnyValue.Location = new System.Drawing.Point(2, 15);
            this.dataGridViewExAnyValue.Size = new System.Drawing.Size(550, 200);
            // No blank new-row line is shown, so rows come only from the bound list.
            this.dataGridViewExAnyValue.AllowUserToAddRows = false;
            // Anchored to all four sides, the grid stretches with the group box when that box is
            // resized.
            this.dataGridViewExAnyValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // With AutoGenerateColumns off, the grid shows only columns added explicitly, not one
            // per property of the bound items.
            this.dataGridViewExAnyValue.AutoGenerateColumns = false;
            // A click selects whole rows rather than single cells.
            this.dataGridViewExAnyValue.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExAnyValue.Columns.AddRange(new DataGridViewColumn[] {
    });
            this.dataGridViewExAnyValue.DoubleClick += delegate {};
            // Cells cannot be edited in place. Together with AllowUserToAddRows set to false, the
            // grid only displays the list.
            this.dataGridViewExAnyValue.ReadOnly = true;
            dataGridViewExAnyValue.EnableSearch = true;
            this.dataGridViewExAnyValue.Padding = new Padding(0, 0, 0, 0);
            this.dataGridViewExAnyValue.Margin = new Padding(0, 0, 0, 0);
        }
        
        /// <summary>
        /// Summarises the control by turning each field into text with string.Concat. That gives an
        /// empty string for a null field, such as the grid before it is created, and otherwise
        /// gives the object's own ToString.
        /// </summary>
        public override string ToString()
        {
            // The order follows the field declarations, except that the grid and the button come
            // last.
            string[] parts = new string[] {
                string.Concat(components),
                string.Concat(radioButton_groupBoxAnyValue),
                string.Concat(labelAnyValueError),
                string.Concat(groupBoxAnyValue),
                string.Concat(radioButton_filePickerBase64BinaryValue),
                string.Concat(filePickerBase64BinaryValue),
                string.Concat(labelBase64BinaryValueError),
                string.Concat(nullableCheckBoxExBooleanValue),
                string.Concat(labelBooleanValueError),
                string.Concat(radioButton_nullableInt32TextBoxIntValue),
                string.Concat(nullableInt32TextBoxIntValue),
                string.Concat(labelIntValueError),
                string.Concat(radioButton_nullableInt64TextBoxLongValue),
                string.Concat(nullableInt64TextBoxLongValue),
                string.Concat(labelLongValueError),
                string.Concat(radioButton_nullableSingleTextBoxFloatValue),
                string.Concat(nullableSingleTextBoxFloatValue),
                string.Concat(labelFloatValueError),
                string.Concat(radioButton_nullableDoubleTextBoxDoubleValue),
                string.Concat(nullableDoubleTextBoxDoubleValue),
                string.Concat(labelDoubleValueError),
                string.Concat(radioButton_textBoxStringValue),
                string.Concat(textBoxStringValue),
                string.Concat(labelStringValueError),
                string.Concat(radioButton_nullableDateTimePickerExDateTimeValue),
                string.Concat(nullableDateTimePickerExDateTimeValue),
                string.Concat(labelDateTimeValueError),
                string.Concat(radioButton_nullableDatePickerDateValue),
                string.Concat(nullableDatePickerDateValue),
                string.Concat(labelDateValueError),
                string.Concat(radioButton_nullableYearPickerGYearValue),
                string.Concat(nullableYearPickerGYearValue),
                string.Concat(labelGYearValueError),
                string.Concat(radioButton_nullableYearMonthPickerGYearMonthValue),
                string.Concat(nullableYearMonthPickerGYearMonthValue),
                string.Concat(labelGYearMonthValueError),
                string.Concat(radioButton_nullableDecimalTextBoxDecimalValue),
                string.Concat(nullableDecimalTextBoxDecimalValue),
                string.Concat(labelDecimalValueError),
                string.Concat(radioButton_nullableBigIntegerTextBoxIntegerValue),
                string.Concat(nullableBigIntegerTextBoxIntegerValue),
                string.Concat(labelIntegerValueError),
                string.Concat(radioButton_nullableTimePickerTimeValue),
                string.Concat(nullableTimePickerTimeValue),
                string.Concat(labelTimeValueError),
                string.Concat(radioButton_nullableGuidTextBoxGuidValue),
                string.Concat(nullableGuidTextBoxGuidValue),
                string.Concat(labelGuidValueError),
                string.Concat(dataGridViewExAnyValue),
                string.Concat(button)
            };
            // Only non-empty parts reach Util.Join, with ", " as separator. For example, if the
            // grid was never created, its entry is "" and is left out instead of producing an
            // empty slot between commas.
            return Util.Join(parts.Where(o => o != ""), ", ");
        }
    }
}

#pragma warning restore 1591
