/*
 * Edits one dat_xxType model through a WinForms control that offers five mutually exclusive ways
 * to give a date value, chosen by radio buttons, plus an optional format code behind a checkbox.
 * InitializeComponent builds a fixed grid of rows, each with a selector, an editor and a red error
 * label. BindExact then copies the model into the editors, attaches the handlers and subscribes to
 * the model's PropertyChanged. Edits flow from editor to model through the *Changed methods, each
 * of which revalidates its field, while model changes flow back through the PropertyChanged
 * switch. The public handler methods dereference Model, so they rely on BindExact having run
 * first.
 */
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4 {
    /// <summary>
    /// Overrides the base class's Validatable, Profile and Bind members, so a caller can bind any
    /// IValidatable without knowing the concrete model type.
    /// </summary>
    public class UserControlDat_xxType :
        UserControlBaseWithCtx<Ctx> {

        /// <summary>
        /// The bound instance, set by BindExact; the handlers below read it and write user edits
        /// straight into it.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType Model { get; set; }
        /// <summary>
        /// Hands the bound model to the base class as IValidatable; it is null until BindExact
        /// runs.
        /// </summary>
        public override IValidatable Validatable => Model;
        public override ValidationProfile Profile { get; set; }

        public UserControlDat_xxType() {
            InitializeComponent();
        }

        /// <summary>
        /// Casts to the concrete model type, so a model of any other type fails here with an
        /// InvalidCastException before anything is bound.
        /// </summary>
        public override void Bind(IValidatable model) =>
            BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType) model);

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType model) {
            // Binding the instance that is already bound does nothing.
            if (Model == model) return;
            Model = model;

            // Each field follows the same order: show its current validation result, load its
            // value into the editor, set its selector and visibility from whether the value is
            // present, and only then subscribe to change events, so loading the initial value does
            // not run this call's handlers.
            SetValidationResult(Model.ValidateXs_date, labelXs_dateError);
            // A null value leaves the picker's own value untouched; the next line hides the picker
            // instead.
            if (Model.xs_date != null)
                nullableDatePickerXs_date.Value = Model.xs_date;
            radioButton_nullableDatePickerXs_date.Checked = nullableDatePickerXs_date.Visible = Model.xs_date != null;
            nullableDatePickerXs_date.ValueChanged += (o, e) => NullableDatePickerXs_dateChanged();

            SetValidationResult(Model.ValidateDsComm_dateHourMin, labelDsComm_dateHourMinError);
            textBoxDsComm_dateHourMin.Text = Model.dsComm_dateHourMin;
            // When this value is null the text box is disabled rather than hidden, unlike the
            // pickers, which are hidden.
            radioButton_textBoxDsComm_dateHourMin.Checked = textBoxDsComm_dateHourMin.Enabled = Model.dsComm_dateHourMin != null;
            textBoxDsComm_dateHourMin.TextChanged += (o, e) => TextBoxDsComm_dateHourMinChanged();
            // TextChanged and KeyUp both push the text into the model, so one keystroke can write
            // the same value twice and revalidate twice.
            textBoxDsComm_dateHourMin.KeyUp += (o, e) => TextBoxDsComm_dateHourMinChanged();

            SetValidationResult(Model.ValidateXs_dateTime, labelXs_dateTimeError);
            if (Model.xs_dateTime != null)
                nullableDateTimePickerExXs_dateTime.Value = Model.xs_dateTime;
            radioButton_nullableDateTimePickerExXs_dateTime.Checked = nullableDateTimePickerExXs_dateTime.Visible = Model.xs_dateTime != null;
            nullableDateTimePickerExXs_dateTime.ValueChanged += (o, e) => NullableDateTimePickerExXs_dateTimeChanged();

            SetValidationResult(Model.ValidateXs_gYearMonth, labelXs_gYearMonthError);
            if (Model.xs_gYearMonth != null)
                nullableYearMonthPickerXs_gYearMonth.Value = Model.xs_gYearMonth;
            radioButton_nullableYearMonthPickerXs_gYearMonth.Checked = nullableYearMonthPickerXs_gYearMonth.Visible = Model.xs_gYearMonth != null;
            nullableYearMonthPickerXs_gYearMonth.ValueChanged += (o, e) => NullableYearMonthPickerXs_gYearMonthChanged();

            SetValidationResult(Model.ValidateXs_gYear, labelXs_gYearError);
            if (Model.xs_gYear != null)
                nullableYearPickerXs_gYear.Value = Model.xs_gYear;
            radioButton_nullableYearPickerXs_gYear.Checked = nullableYearPickerXs_gYear.Visible = Model.xs_gYear != null;
            nullableYearPickerXs_gYear.ValueChanged += (o, e) => NullableYearPickerXs_gYearChanged();

            // format sits outside the radio group: a checkbox, not a radio button, decides whether
            // it is present.
            SetValidationResult(Model.ValidateFormat, labelFormatError);
            comboBoxTypedFormat.Value = Model.format;
            checkBox_comboBoxTypedFormat.Checked = comboBoxTypedFormat.Visible = Model.format != null;
            comboBoxTypedFormat.TextChanged += (o, e) => ComboBoxTypedFormatChanged();
            comboBoxTypedFormat.SelectedValueChanged += (o, e) => ComboBoxTypedFormatChanged();
            // Checking the box copies the combo's current selection into the model and focuses the
            // combo; unchecking hides the combo and its error label and sets format to null.
            checkBox_comboBoxTypedFormat.CheckedChanged += (e, o) => {
                labelFormatError.Visible = comboBoxTypedFormat.Visible = checkBox_comboBoxTypedFormat.Checked;
                if (checkBox_comboBoxTypedFormat.Checked) {
                    Model.format = comboBoxTypedFormat.Value;
                    comboBoxTypedFormat.Select();
                } else
                    Model.format = null;
            };
            comboBoxTypedFormat.Visible = checkBox_comboBoxTypedFormat.Checked = Model.format != null;

            // The radio handlers are attached last, after every radio's Checked state has been set
            // from the model, so setting those initial states does not clear the other fields.
            radioButton_nullableDatePickerXs_date.CheckedChanged += (o, e) => RadioButton_nullableDatePickerXs_dateCheckedChanged();
            radioButton_textBoxDsComm_dateHourMin.CheckedChanged += (o, e) => RadioButton_textBoxDsComm_dateHourMinCheckedChanged();
            radioButton_nullableDateTimePickerExXs_dateTime.CheckedChanged += (o, e) => RadioButton_nullableDateTimePickerExXs_dateTimeCheckedChanged();
            radioButton_nullableYearMonthPickerXs_gYearMonth.CheckedChanged += (o, e) => RadioButton_nullableYearMonthPickerXs_gYearMonthCheckedChanged();
            radioButton_nullableYearPickerXs_gYear.CheckedChanged += (o, e) => RadioButton_nullableYearPickerXs_gYearCheckedChanged();

            // Keeps the editors in step when the model changes from elsewhere or from the radio
            // handlers below, which null the unselected fields. Each case pushes the new value
            // into its editor and refreshes that field's error label; property names not listed
            // are ignored. Example: choosing the xs_gYear radio nulls xs_date, and if the model
            // reports "xs_date", the date picker receives null.
            model.PropertyChanged += (o, e) => {
                switch (e.PropertyName) {
                    
                    case "xs_date":
                        nullableDatePickerXs_date.Value = Model.xs_date;
                        SetValidationResult(Model.ValidateXs_date, labelXs_dateError);
                        break; 
                    
                    case "dsComm_dateHourMin":
                        textBoxDsComm_dateHourMin.Text = Model.dsComm_dateHourMin;
                        SetValidationResult(Model.ValidateDsComm_dateHourMin, labelDsComm_dateHourMinError);
                        break; 
                    
                    case "xs_dateTime":
                        nullableDateTimePickerExXs_dateTime.Value = Model.xs_dateTime;
                        SetValidationResult(Model.ValidateXs_dateTime, labelXs_dateTimeError);
                        break; 
                    
                    case "xs_gYearMonth":
                        nullableYearMonthPickerXs_gYearMonth.Value = Model.xs_gYearMonth;
                        SetValidationResult(Model.ValidateXs_gYearMonth, labelXs_gYearMonthError);
                        break; 
                    
                    case "xs_gYear":
                        nullableYearPickerXs_gYear.Value = Model.xs_gYear;
                        SetValidationResult(Model.ValidateXs_gYear, labelXs_gYearError);
                        break; 
                    
                    case "format":
                        comboBoxTypedFormat.Value = Model.format;
                        SetValidationResult(Model.ValidateFormat, labelFormatError);
                        break; 
                }
            };
            // Layout and the base class's bound notification run only once every editor holds the
            // model's values.
            this.DoLayout();
            OnBound();
        }

        /// <summary>
        /// Runs on both checking and unchecking, because WinForms unchecks sibling radio buttons in
        /// the same container. On uncheck, only this picker is hidden and disabled. On check, it
        /// copies the picker value into the model, disables the other four editors and sets their
        /// model fields to null. Example: with xs_gYear set, choosing this radio writes the
        /// picker's date into xs_date and clears xs_gYear.
        /// </summary>
        public void RadioButton_nullableDatePickerXs_dateCheckedChanged() {
            nullableDatePickerXs_date.Enabled = nullableDatePickerXs_date.Visible = radioButton_nullableDatePickerXs_date.Checked;
            if (radioButton_nullableDatePickerXs_date.Checked) {
                Model.xs_date = nullableDatePickerXs_date.Value;
                if (textBoxDsComm_dateHourMin != null) {
                    textBoxDsComm_dateHourMin.Enabled = false;
                }
                if (nullableDateTimePickerExXs_dateTime != null) {
                    nullableDateTimePickerExXs_dateTime.Enabled = false;
                }
                if (nullableYearMonthPickerXs_gYearMonth != null) {
                    nullableYearMonthPickerXs_gYearMonth.Enabled = false;
                }
                if (nullableYearPickerXs_gYear != null) {
                    nullableYearPickerXs_gYear.Enabled = false;
                }
                // The other four fields are cleared after their editors are disabled; if the model
                // reports these changes, the PropertyChanged handler also blanks those editors.
                Model.dsComm_dateHourMin = null;
                Model.xs_dateTime = null;
                Model.xs_gYearMonth = null;
                Model.xs_gYear = null;
            }
        }

        /// <summary>
        /// Same pattern as the xs_date handler, except that the text box's current text is stored
        /// as is here, rather than being mapped to null when empty as
        /// TextBoxDsComm_dateHourMinChanged does.
        /// </summary>
        public void RadioButton_textBoxDsComm_dateHourMinCheckedChanged() {
            textBoxDsComm_dateHourMin.Enabled = textBoxDsComm_dateHourMin.Visible = radioButton_textBoxDsComm_dateHourMin.Checked;
            if (radioButton_textBoxDsComm_dateHourMin.Checked) {
                Model.dsComm_dateHourMin = textBoxDsComm_dateHourMin.Text;
                if (nullableDatePickerXs_date != null) {
                    nullableDatePickerXs_date.Enabled = false;
                }
                if (nullableDateTimePickerExXs_dateTime != null) {
                    nullableDateTimePickerExXs_dateTime.Enabled = false;
                }
                if (nullableYearMonthPickerXs_gYearMonth != null) {
                    nullableYearMonthPickerXs_gYearMonth.Enabled = false;
                }
                if (nullableYearPickerXs_gYear != null) {
                    nullableYearPickerXs_gYear.Enabled = false;
                }
                Model.xs_date = null;
                Model.xs_dateTime = null;
                Model.xs_gYearMonth = null;
                Model.xs_gYear = null;
            }
        }

        /// <summary>
        /// Same pattern for xs_dateTime, whose picker uses a custom format that includes seconds;
        /// it clears xs_date, dsComm_dateHourMin, xs_gYearMonth and xs_gYear.
        /// </summary>
        public void RadioButton_nullableDateTimePickerExXs_dateTimeCheckedChanged() {
            nullableDateTimePickerExXs_dateTime.Enabled = nullableDateTimePickerExXs_dateTime.Visible = radioButton_nullableDateTimePickerExXs_dateTime.Checked;
            if (radioButton_nullableDateTimePickerExXs_dateTime.Checked) {
                Model.xs_dateTime = nullableDateTimePickerExXs_dateTime.Value;
                if (nullableDatePickerXs_date != null) {
                    nullableDatePickerXs_date.Enabled = false;
                }
                if (textBoxDsComm_dateHourMin != null) {
                    textBoxDsComm_dateHourMin.Enabled = false;
                }
                if (nullableYearMonthPickerXs_gYearMonth != null) {
                    nullableYearMonthPickerXs_gYearMonth.Enabled = false;
                }
                if (nullableYearPickerXs_gYear != null) {
                    nullableYearPickerXs_gYear.Enabled = false;
                }
                Model.xs_date = null;
                Model.dsComm_dateHourMin = null;
                Model.xs_gYearMonth = null;
                Model.xs_gYear = null;
            }
        }

        /// <summary>
        /// Same pattern for xs_gYearMonth; it clears the date, text, date-time and year fields.
        /// </summary>
        public void RadioButton_nullableYearMonthPickerXs_gYearMonthCheckedChanged() {
            nullableYearMonthPickerXs_gYearMonth.Enabled = nullableYearMonthPickerXs_gYearMonth.Visible = radioButton_nullableYearMonthPickerXs_gYearMonth.Checked;
            if (radioButton_nullableYearMonthPickerXs_gYearMonth.Checked) {
                Model.xs_gYearMonth = nullableYearMonthPickerXs_gYearMonth.Value;
                if (nullableDatePickerXs_date != null) {
                    nullableDatePickerXs_date.Enabled = false;
                }
                if (textBoxDsComm_dateHourMin != null) {
                    textBoxDsComm_dateHourMin.Enabled = false;
                }
                if (nullableDateTimePickerExXs_dateTime != null) {
                    nullableDateTimePickerExXs_dateTime.Enabled = false;
                }
                if (nullableYearPickerXs_gYear != null) {
                    nullableYearPickerXs_gYear.Enabled = false;
                }
                Model.xs_date = null;
                Model.dsComm_dateHourMin = null;
                Model.xs_dateTime = null;
                Model.xs_gYear = null;
            }
        }

        /// <summary>
        /// Same pattern for xs_gYear; it clears the other four fields of the group.
        /// </summary>
        public void RadioButton_nullableYearPickerXs_gYearCheckedChanged() {
            nullableYearPickerXs_gYear.Enabled = nullableYearPickerXs_gYear.Visible = radioButton_nullableYearPickerXs_gYear.Checked;
            if (radioButton_nullableYearPickerXs_gYear.Checked) {
                Model.xs_gYear = nullableYearPickerXs_gYear.Value;
                if (nullableDatePickerXs_date != null) {
                    nullableDatePickerXs_date.Enabled = false;
                }
                if (textBoxDsComm_dateHourMin != null) {
                    textBoxDsComm_dateHourMin.Enabled = false;
                }
                if (nullableDateTimePickerExXs_dateTime != null) {
                    nullableDateTimePickerExXs_dateTime.Enabled = false;
                }
                if (nullableYearMonthPickerXs_gYearMonth != null) {
                    nullableYearMonthPickerXs_gYearMonth.Enabled = false;
                }
                Model.xs_date = null;
                Model.dsComm_dateHourMin = null;
                Model.xs_dateTime = null;
                Model.xs_gYearMonth = null;
            }
        }

        /// <summary>
        /// Copies the picker value into the model and refreshes the error label; the date-time,
        /// year-month and year handlers below work the same way.
        /// </summary>
        public void NullableDatePickerXs_dateChanged() {
            Model.xs_date = nullableDatePickerXs_date.Value;
            SetValidationResult(Model.ValidateXs_date, labelXs_dateError);
        }

        public void TextBoxDsComm_dateHourMinChanged() {
            // An empty text box stores null, so clearing the text removes the field; any other
            // text, even spaces only, is stored unchanged.
            Model.dsComm_dateHourMin = textBoxDsComm_dateHourMin.Text == "" ? null : textBoxDsComm_dateHourMin.Text;
            SetValidationResult(Model.ValidateDsComm_dateHourMin, labelDsComm_dateHourMinError);
        }

        public void NullableDateTimePickerExXs_dateTimeChanged() {
            Model.xs_dateTime = nullableDateTimePickerExXs_dateTime.Value;
            SetValidationResult(Model.ValidateXs_dateTime, labelXs_dateTimeError);
        }

        public void NullableYearMonthPickerXs_gYearMonthChanged() {
            Model.xs_gYearMonth = nullableYearMonthPickerXs_gYearMonth.Value;
            SetValidationResult(Model.ValidateXs_gYearMonth, labelXs_gYearMonthError);
        }

        public void NullableYearPickerXs_gYearChanged() {
            Model.xs_gYear = nullableYearPickerXs_gYear.Value;
            SetValidationResult(Model.ValidateXs_gYear, labelXs_gYearError);
        }

        /// <summary>
        /// Maps an empty value to null, then syncs the checkbox with the result. Example: picking
        /// DT sets format to DT; if the box was unchecked, checking it runs its handler, which
        /// writes DT again and focuses the combo. Picking the blank first entry leaves format null;
        /// if the box was checked, unchecking it runs its handler, which hides the combo.
        /// </summary>
        public void ComboBoxTypedFormatChanged() {
            Model.format = comboBoxTypedFormat.Value == "" ? null : comboBoxTypedFormat.Value;
            checkBox_comboBoxTypedFormat.Checked = Model.format != null;
            SetValidationResult(Model.ValidateFormat, labelFormatError);
        }

        #region Designer generated code

        public System.ComponentModel.IContainer components;
        public RadioButton radioButton_nullableDatePickerXs_date;
        public NullableDatePicker nullableDatePickerXs_date;
        public Label labelXs_dateError;
        public RadioButton radioButton_textBoxDsComm_dateHourMin;
        public TextBox textBoxDsComm_dateHourMin;
        public Label labelDsComm_dateHourMinError;
        public RadioButton radioButton_nullableDateTimePickerExXs_dateTime;
        public NullableDateTimePickerEx nullableDateTimePickerExXs_dateTime;
        public Label labelXs_dateTimeError;
        public RadioButton radioButton_nullableYearMonthPickerXs_gYearMonth;
        public NullableYearMonthPicker nullableYearMonthPickerXs_gYearMonth;
        public Label labelXs_gYearMonthError;
        public RadioButton radioButton_nullableYearPickerXs_gYear;
        public NullableYearPicker nullableYearPickerXs_gYear;
        public Label labelXs_gYearError;
        public CheckBox checkBox_comboBoxTypedFormat;
        /// <summary>
        /// Typed combo whose Value is the selected entry's Value member: null for the blank entry,
        /// otherwise one of the listed codes.
        /// </summary>
        public ComboBoxTyped<string> comboBoxTypedFormat;
        public Label labelFormatError;

        /// <summary>
        /// Lays out every row at fixed positions. Rows are 21 pixels apart starting at y 5 (5, 26,
        /// 47, 68, 89, 110). The selector column sits at x 5 with width 150, the editor column at x
        /// 156 with width 300, and the error label column at x 457 with width 150. The last column
        /// ends at x 607, inside the 610-wide client area; the last row ends at y 131, and 5 pixels
        /// of padding give the 136 height. The combo is a drop-down list, so only its six listed
        /// entries can be chosen.
        /// </summary>
        public void InitializeComponent() {
            this.radioButton_nullableDatePickerXs_date = new RadioButton();
            this.nullableDatePickerXs_date = new NullableDatePicker();
            this.labelXs_dateError = new Label();
            this.radioButton_textBoxDsComm_dateHourMin = new RadioButton();
            this.textBoxDsComm_dateHourMin = new TextBox();
            this.labelDsComm_dateHourMinError = new Label();
            this.radioButton_nullableDateTimePickerExXs_dateTime = new RadioButton();
            this.nullableDateTimePickerExXs_dateTime = new NullableDateTimePickerEx();
            this.labelXs_dateTimeError = new Label();
            this.radioButton_nullableYearMonthPickerXs_gYearMonth = new RadioButton();
            this.nullableYearMonthPickerXs_gYearMonth = new NullableYearMonthPicker();
            this.labelXs_gYearMonthError = new Label();
            this.radioButton_nullableYearPickerXs_gYear = new RadioButton();
            this.nullableYearPickerXs_gYear = new NullableYearPicker();
            this.labelXs_gYearError = new Label();
            this.checkBox_comboBoxTypedFormat = new CheckBox();
            this.comboBoxTypedFormat = new ComboBoxTyped<string>();
            this.labelFormatError = new Label();
            this.SuspendLayout();
            this.Controls.Add(this.radioButton_nullableDatePickerXs_date);
            this.Controls.Add(this.nullableDatePickerXs_date);
            this.Controls.Add(this.labelXs_dateError);
            this.Controls.Add(this.radioButton_textBoxDsComm_dateHourMin);
            this.Controls.Add(this.textBoxDsComm_dateHourMin);
            this.Controls.Add(this.labelDsComm_dateHourMinError);
            this.Controls.Add(this.radioButton_nullableDateTimePickerExXs_dateTime);
            this.Controls.Add(this.nullableDateTimePickerExXs_dateTime);
            this.Controls.Add(this.labelXs_dateTimeError);
            this.Controls.Add(this.radioButton_nullableYearMonthPickerXs_gYearMonth);
            this.Controls.Add(this.nullableYearMonthPickerXs_gYearMonth);
            this.Controls.Add(this.labelXs_gYearMonthError);
            this.Controls.Add(this.radioButton_nullableYearPickerXs_gYear);
            this.Controls.Add(this.nullableYearPickerXs_gYear);
            this.Controls.Add(this.labelXs_gYearError);
            this.Controls.Add(this.checkBox_comboBoxTypedFormat);
            this.Controls.Add(this.comboBoxTypedFormat);
            this.Controls.Add(this.labelFormatError);
            this.radioButton_nullableDatePickerXs_date.Name = "radioButton_nullableDatePickerXs_date";
            this.radioButton_nullableDatePickerXs_date.Location = new System.Drawing.Point(5, 5);
            this.radioButton_nullableDatePickerXs_date.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableDatePickerXs_date.Text = "xs_date";
            this.radioButton_nullableDatePickerXs_date.AutoEllipsis = true;
            this.radioButton_nullableDatePickerXs_date.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_nullableDatePickerXs_date.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerXs_date.Name = "nullableDatePickerXs_date";
            this.nullableDatePickerXs_date.Location = new System.Drawing.Point(156, 5);
            this.nullableDatePickerXs_date.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerXs_date.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerXs_date.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelXs_dateError.Name = "labelXs_dateError";
            this.labelXs_dateError.Location = new System.Drawing.Point(457, 5);
            this.labelXs_dateError.Size = new System.Drawing.Size(150, 21);
            this.labelXs_dateError.AutoEllipsis = true;
            this.labelXs_dateError.ForeColor = System.Drawing.Color.Red;
            this.labelXs_dateError.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelXs_dateError.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_textBoxDsComm_dateHourMin.Name = "radioButton_textBoxDsComm_dateHourMin";
            this.radioButton_textBoxDsComm_dateHourMin.Location = new System.Drawing.Point(5, 26);
            this.radioButton_textBoxDsComm_dateHourMin.Size = new System.Drawing.Size(150, 21);
            this.radioButton_textBoxDsComm_dateHourMin.Text = "xs:string";
            this.radioButton_textBoxDsComm_dateHourMin.AutoEllipsis = true;
            this.radioButton_textBoxDsComm_dateHourMin.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_textBoxDsComm_dateHourMin.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDsComm_dateHourMin.Name = "textBoxDsComm_dateHourMin";
            this.textBoxDsComm_dateHourMin.Location = new System.Drawing.Point(156, 26);
            this.textBoxDsComm_dateHourMin.Size = new System.Drawing.Size(300, 21);
            this.textBoxDsComm_dateHourMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDsComm_dateHourMin.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDsComm_dateHourMin.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDsComm_dateHourMinError.Name = "labelDsComm_dateHourMinError";
            this.labelDsComm_dateHourMinError.Location = new System.Drawing.Point(457, 26);
            this.labelDsComm_dateHourMinError.Size = new System.Drawing.Size(150, 21);
            this.labelDsComm_dateHourMinError.AutoEllipsis = true;
            this.labelDsComm_dateHourMinError.ForeColor = System.Drawing.Color.Red;
            this.labelDsComm_dateHourMinError.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDsComm_dateHourMinError.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_nullableDateTimePickerExXs_dateTime.Name = "radioButton_nullableDateTimePickerExXs_dateTime";
            this.radioButton_nullableDateTimePickerExXs_dateTime.Location = new System.Drawing.Point(5, 47);
            this.radioButton_nullableDateTimePickerExXs_dateTime.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableDateTimePickerExXs_dateTime.Text = "xs_dateTime";
            this.radioButton_nullableDateTimePickerExXs_dateTime.AutoEllipsis = true;
            this.radioButton_nullableDateTimePickerExXs_dateTime.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_nullableDateTimePickerExXs_dateTime.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExXs_dateTime.Name = "nullableDateTimePickerExXs_dateTime";
            this.nullableDateTimePickerExXs_dateTime.Location = new System.Drawing.Point(156, 47);
            this.nullableDateTimePickerExXs_dateTime.Size = new System.Drawing.Size(300, 21);
            this.nullableDateTimePickerExXs_dateTime.Format =
                System.Windows.Forms.DateTimePickerFormat.Custom;
            this.nullableDateTimePickerExXs_dateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.nullableDateTimePickerExXs_dateTime.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExXs_dateTime.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelXs_dateTimeError.Name = "labelXs_dateTimeError";
            this.labelXs_dateTimeError.Location = new System.Drawing.Point(457, 47);
            this.labelXs_dateTimeError.Size = new System.Drawing.Size(150, 21);
            this.labelXs_dateTimeError.AutoEllipsis = true;
            this.labelXs_dateTimeError.ForeColor = System.Drawing.Color.Red;
            this.labelXs_dateTimeError.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelXs_dateTimeError.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_nullableYearMonthPickerXs_gYearMonth.Name = "radioButton_nullableYearMonthPickerXs_gYearMonth";
            this.radioButton_nullableYearMonthPickerXs_gYearMonth.Location = new System.Drawing.Point(5, 68);
            this.radioButton_nullableYearMonthPickerXs_gYearMonth.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableYearMonthPickerXs_gYearMonth.Text = "xs_gYearMonth";
            this.radioButton_nullableYearMonthPickerXs_gYearMonth.AutoEllipsis = true;
            this.radioButton_nullableYearMonthPickerXs_gYearMonth.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_nullableYearMonthPickerXs_gYearMonth.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableYearMonthPickerXs_gYearMonth.Name = "nullableYearMonthPickerXs_gYearMonth";
            this.nullableYearMonthPickerXs_gYearMonth.Location = new System.Drawing.Point(156, 68);
            this.nullableYearMonthPickerXs_gYearMonth.Size = new System.Drawing.Size(300, 21);
            this.nullableYearMonthPickerXs_gYearMonth.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableYearMonthPickerXs_gYearMonth.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelXs_gYearMonthError.Name = "labelXs_gYearMonthError";
            this.labelXs_gYearMonthError.Location = new System.Drawing.Point(457, 68);
            this.labelXs_gYearMonthError.Size = new System.Drawing.Size(150, 21);
            this.labelXs_gYearMonthError.AutoEllipsis = true;
            this.labelXs_gYearMonthError.ForeColor = System.Drawing.Color.Red;
            this.labelXs_gYearMonthError.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelXs_gYearMonthError.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_nullableYearPickerXs_gYear.Name = "radioButton_nullableYearPickerXs_gYear";
            this.radioButton_nullableYearPickerXs_gYear.Location = new System.Drawing.Point(5, 89);
            this.radioButton_nullableYearPickerXs_gYear.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableYearPickerXs_gYear.Text = "xs_gYear";
            this.radioButton_nullableYearPickerXs_gYear.AutoEllipsis = true;
            this.radioButton_nullableYearPickerXs_gYear.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_nullableYearPickerXs_gYear.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableYearPickerXs_gYear.Name = "nullableYearPickerXs_gYear";
            this.nullableYearPickerXs_gYear.Location = new System.Drawing.Point(156, 89);
            this.nullableYearPickerXs_gYear.Size = new System.Drawing.Size(300, 21);
            this.nullableYearPickerXs_gYear.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableYearPickerXs_gYear.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelXs_gYearError.Name = "labelXs_gYearError";
            this.labelXs_gYearError.Location = new System.Drawing.Point(457, 89);
            this.labelXs_gYearError.Size = new System.Drawing.Size(150, 21);
            this.labelXs_gYearError.AutoEllipsis = true;
            this.labelXs_gYearError.ForeColor = System.Drawing.Color.Red;
            this.labelXs_gYearError.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelXs_gYearError.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedFormat.Name = "checkBox_comboBoxTypedFormat";
            this.checkBox_comboBoxTypedFormat.Location = new System.Drawing.Point(5, 110);
            this.checkBox_comboBoxTypedFormat.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedFormat.Text = "formát údaje";
            this.checkBox_comboBoxTypedFormat.AutoEllipsis = true;
            this.checkBox_comboBoxTypedFormat.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm#format_pok\">format - pokyny</a> poznámky: DTS implicitní");
            this.checkBox_comboBoxTypedFormat.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedFormat.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedFormat.Name = "comboBoxTypedFormat";
            this.comboBoxTypedFormat.Location = new System.Drawing.Point(156, 110);
            this.comboBoxTypedFormat.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedFormat.DataSource = new TextValue[] {
                new TextValue { Value = null, Text = "" },
                new TextValue { Value = "D", Text = "D" },
                new TextValue { Value = "DT", Text = "DT" },
                new TextValue { Value = "DTS", Text = "DTS" },
                new TextValue { Value = "MR", Text = "MR" },
                new TextValue { Value = "R", Text = "R" }
            };
            this.comboBoxTypedFormat.DropDownStyle =
                ComboBoxStyle.DropDownList;
            this.comboBoxTypedFormat.DisplayMember = "Text";
            this.comboBoxTypedFormat.ValueMember = "Value";
            this.comboBoxTypedFormat.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm#format_pok\">format - pokyny</a> poznámky: DTS implicitní");
            this.comboBoxTypedFormat.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedFormat.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelFormatError.Name = "labelFormatError";
            this.labelFormatError.Location = new System.Drawing.Point(457, 110);
            this.labelFormatError.Size = new System.Drawing.Size(150, 21);
            this.labelFormatError.AutoEllipsis = true;
            this.labelFormatError.ForeColor = System.Drawing.Color.Red;
            this.labelFormatError.Padding =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelFormatError.Margin =
                new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 136);
            this.Name = "userControlDat_xxType";
            this.Text = "userControlDat_xxType";
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Joins the string forms of all fields with commas, dropping empty ones; a null field
        /// concatenated with an empty string yields an empty string, so it is dropped as well.
        /// </summary>
        public override string ToString() =>
            new string[] {
                components+"", radioButton_nullableDatePickerXs_date+"",
                nullableDatePickerXs_date+"", labelXs_dateError+"",
                radioButton_textBoxDsComm_dateHourMin+"", textBoxDsComm_dateHourMin+"",
                labelDsComm_dateHourMinError+"", radioButton_nullableDateTimePickerExXs_dateTime+"",
                nullableDateTimePickerExXs_dateTime+"", labelXs_dateTimeError+"",
                radioButton_nullableYearMonthPickerXs_gYearMonth+"", nullableYearMonthPickerXs_gYearMonth+"",
                labelXs_gYearMonthError+"", radioButton_nullableYearPickerXs_gYear+"",
                nullableYearPickerXs_gYear+"", labelXs_gYearError+"",
                checkBox_comboBoxTypedFormat+"", comboBoxTypedFormat+"",
                labelFormatError+""
            }.Where(o => o != "").Join(", ");
    }
}
