/*
 * An editor for one record whose date may be held in any of five forms: a date, a free-text
 * date-hour-minute string, a date-time, a year-month or a year. Each form gets a row with a radio
 * button, an editor and a red error label; InitializeComponent builds the rows, and BindExact
 * loads the record into them and attaches the handlers. Data flows both ways: control events write
 * into the record and recheck that one field, and the record's PropertyChanged pushes values back
 * into the controls. Checking a radio button nulls the other four fields. BindExact has to run
 * before any handler can fire, because every handler reads through Model.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using obvaRel.Xsd;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
    /// <summary>
    /// Validatable, Profile and Bind override members of the generic base; the handlers below share
    /// only the bound record and the controls.
    /// </summary>
    public class UserControlDateFormatMultiType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Fields come in triples, one per form, in row order: the radio button chooses the form,
        /// the editor holds its value, and the label shows the result of the record's matching
        /// Validate member.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton_nullableDatePickerXs_date;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerXs_date;
        public System.Windows.Forms.Label labelXs_dateError;
        public System.Windows.Forms.RadioButton radioButton_textBoxDsComm_dateHourMin;
        public System.Windows.Forms.TextBox textBoxDsComm_dateHourMin;
        public System.Windows.Forms.Label labelDsComm_dateHourMinError;
        public System.Windows.Forms.RadioButton radioButton_nullableDateTimePickerExXs_dateTime;
        public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExXs_dateTime;
        public System.Windows.Forms.Label labelXs_dateTimeError;
        public System.Windows.Forms.RadioButton radioButton_nullableYearMonthPickerXs_gYearMonth;
        public obvaRel.Controls.NullableYearMonthPicker nullableYearMonthPickerXs_gYearMonth;
        public System.Windows.Forms.Label labelXs_gYearMonthError;
        public System.Windows.Forms.RadioButton radioButton_nullableYearPickerXs_gYear;
        public obvaRel.Controls.NullableYearPicker nullableYearPickerXs_gYear;
        public System.Windows.Forms.Label labelXs_gYearError;

        /// <summary>
        /// Null until the first BindExact; the control handlers and ModelOnPropertyChanged all
        /// dereference it.
        /// </summary>
        private urn_cz__mzcr_ns_dasta_ds4_ds_type.dateFormatMultiType boundModel;
        public urn_cz__mzcr_ns_dasta_ds4_ds_type.dateFormatMultiType Model
        {
            get => boundModel;
            set => boundModel = value;
        }

        /// <summary>
        /// Before any binding this returns null, since casting a null reference succeeds.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable => (obvaRel.Xsd.IValidatable)Model;

        private ValidationProfile validationProfile;
        /// <summary>
        /// Stored only; nothing in this class reads it.
        /// </summary>
        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get => validationProfile;
            set => validationProfile = value;
        }

        public UserControlDateFormatMultiType()
        {
            // No record is bound yet, so no event handlers exist after construction; BindExact
            // attaches them all.
            InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            // A model of another runtime type throws InvalidCastException here. Null passes the
            // cast, and the first Bind(null) returns at once in BindExact, because the unbound
            // Model is also null.
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_type.dateFormatMultiType)model);
        }

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_type.dateFormatMultiType model)
        {
            // Binding the same record again returns at once, so the handlers below are never
            // attached twice for it. A different record attaches a new set on top of the old,
            // because nothing here detaches them.
            if (Model == model) return;
            // Model is set first because the SetValidationResult calls and the handlers attached
            // below all read it.
            Model = model;

            // Passes the validator method bound to this record together with the label that should
            // show its result.
            SetValidationResult(Model.ValidateXs_date, labelXs_dateError);
// A null date leaves the picker showing its own value, but the picker is hidden and its radio
// button unchecked, so that value is not written to the record until the user selects this form.
if (Model.xs_date != null) this.nullableDatePickerXs_date.Value = Model.xs_date;
// The chained assignment sets Visible first and gives Checked the same flag. For example, xs_date
// = null leaves the picker hidden and the radio button unchecked.
radioButton_nullableDatePickerXs_date.Checked = nullableDatePickerXs_date.Visible = Model.xs_date != null;
nullableDatePickerXs_date.ValueChanged += (o, e) => NullableDatePickerXs_dateChanged();
SetValidationResult(Model.ValidateDsComm_dateHourMin, labelDsComm_dateHourMinError);
// Assigning null Text shows an empty box. The TextChanged handler is not attached yet, so this
// does not write "" back into the record as null.
textBoxDsComm_dateHourMin.Text = Model.dsComm_dateHourMin;
// The text form is disabled rather than hidden when empty; the other four forms hide their pickers
// instead.
radioButton_textBoxDsComm_dateHourMin.Checked = textBoxDsComm_dateHourMin.Enabled = Model.dsComm_dateHourMin != null;
// Handlers are attached after the control is loaded from the record, so loading does not fire
// them.
textBoxDsComm_dateHourMin.TextChanged += (o, e) => TextBoxDsComm_dateHourMinChanged();
// KeyUp calls the same handler as TextChanged, so a keystroke can write and check the record
// twice.
textBoxDsComm_dateHourMin.KeyUp += (o, e) => TextBoxDsComm_dateHourMinChanged();
SetValidationResult(Model.ValidateXs_dateTime, labelXs_dateTimeError);
// The date-time, year-month and year rows repeat the date row's pattern: load the picker only when
// the field is non-null, then tie Checked and Visible to whether the field is present.
if (Model.xs_dateTime != null) this.nullableDateTimePickerExXs_dateTime.Value = Model.xs_dateTime;
radioButton_nullableDateTimePickerExXs_dateTime.Checked = nullableDateTimePickerExXs_dateTime.Visible = Model.xs_dateTime != null;
nullableDateTimePickerExXs_dateTime.ValueChanged += (o, e) => NullableDateTimePickerExXs_dateTimeChanged();
SetValidationResult(Model.ValidateXs_gYearMonth, labelXs_gYearMonthError);
if (Model.xs_gYearMonth != null) this.nullableYearMonthPickerXs_gYearMonth.Value = Model.xs_gYearMonth;
radioButton_nullableYearMonthPickerXs_gYearMonth.Checked = nullableYearMonthPickerXs_gYearMonth.Visible = Model.xs_gYearMonth != null;
nullableYearMonthPickerXs_gYearMonth.ValueChanged += (o, e) => NullableYearMonthPickerXs_gYearMonthChanged();
SetValidationResult(Model.ValidateXs_gYear, labelXs_gYearError);
if (Model.xs_gYear != null) this.nullableYearPickerXs_gYear.Value = Model.xs_gYear;
radioButton_nullableYearPickerXs_gYear.Checked = nullableYearPickerXs_gYear.Visible = Model.xs_gYear != null;
nullableYearPickerXs_gYear.ValueChanged += (o, e) => NullableYearPickerXs_gYearChanged();

// Radio handlers are attached only after every Checked flag is set from the record. If they were
// attached earlier, setting one flag during binding would null the other four fields before they
// were read.
radioButton_nullableDatePickerXs_date.CheckedChanged += (o, e) => RadioButton_nullableDatePickerXs_dateCheckedChanged();
radioButton_textBoxDsComm_dateHourMin.CheckedChanged += (o, e) => RadioButton_textBoxDsComm_dateHourMinCheckedChanged();
radioButton_nullableDateTimePickerExXs_dateTime.CheckedChanged += (o, e) => RadioButton_nullableDateTimePickerExXs_dateTimeCheckedChanged();
radioButton_nullableYearMonthPickerXs_gYearMonth.CheckedChanged += (o, e) => RadioButton_nullableYearMonthPickerXs_gYearMonthCheckedChanged();
radioButton_nullableYearPickerXs_gYear.CheckedChanged += (o, e) => RadioButton_nullableYearPickerXs_gYearCheckedChanged();
((INotifyPropertyChanged)model).PropertyChanged += ModelOnPropertyChanged;

            // Runs after every Visible and Enabled flag has been set from the record.
            VerticalFlowLayout.DoLayout(this);
            // Called last, once all handlers are attached and the rows are laid out.
            this.OnBound();
        }

        /// <summary>
        /// Selecting a form copies the current control value into the record, then nulls the other
        /// four fields, so at most one form holds a value. Each null raises PropertyChanged, which
        /// writes null back into that control and rechecks it. Unchecking a form only hides and
        /// disables its control; the record field is kept until another form clears it.
        /// </summary>
        public void RadioButton_nullableDatePickerXs_dateCheckedChanged()
        {
            // The five radio buttons share one container, so checking one makes WinForms uncheck
            // the previously checked one. That button's handler then runs with Checked false and
            // only hides its own editor.
            nullableDatePickerXs_date.Enabled = nullableDatePickerXs_date.Visible = radioButton_nullableDatePickerXs_date.Checked;
            if(radioButton_nullableDatePickerXs_date.Checked)
            {
Model.xs_date = nullableDatePickerXs_date.Value;
// Null checks guard against a handler firing before InitializeComponent has created every control.
if (textBoxDsComm_dateHourMin != null) textBoxDsComm_dateHourMin.Enabled = false;
if (nullableDateTimePickerExXs_dateTime != null) nullableDateTimePickerExXs_dateTime.Enabled = false;
if (nullableYearMonthPickerXs_gYearMonth != null) nullableYearMonthPickerXs_gYearMonth.Enabled = false;
if (nullableYearPickerXs_gYear != null) nullableYearPickerXs_gYear.Enabled = false;
Model.dsComm_dateHourMin = null;
Model.xs_dateTime = null;
Model.xs_gYearMonth = null;
Model.xs_gYear = null;
            }
        }

        /// <summary>
        /// Unlike the binding step, which only disables an empty text box, this also shows or hides
        /// it. After the user leaves this form, the box is hidden like the pickers.
        /// </summary>
        public void RadioButton_textBoxDsComm_dateHourMinCheckedChanged()
        {
            textBoxDsComm_dateHourMin.Enabled = textBoxDsComm_dateHourMin.Visible = radioButton_textBoxDsComm_dateHourMin.Checked;
            if(radioButton_textBoxDsComm_dateHourMin.Checked)
            {
// Unlike TextBoxDsComm_dateHourMinChanged, an empty box stores "" here rather than null, so
// selecting an empty text form still marks this form as filled.
Model.dsComm_dateHourMin = textBoxDsComm_dateHourMin.Text;
if (nullableDatePickerXs_date != null) nullableDatePickerXs_date.Enabled = false;
if (nullableDateTimePickerExXs_dateTime != null) nullableDateTimePickerExXs_dateTime.Enabled = false;
if (nullableYearMonthPickerXs_gYearMonth != null) nullableYearMonthPickerXs_gYearMonth.Enabled = false;
if (nullableYearPickerXs_gYear != null) nullableYearPickerXs_gYear.Enabled = false;
Model.xs_date = null;
Model.xs_dateTime = null;
Model.xs_gYearMonth = null;
Model.xs_gYear = null;
            }
        }

        /// <summary>
        /// Same pattern for the date-time form: store its own value first, then disable and null
        /// the other four.
        /// </summary>
        public void RadioButton_nullableDateTimePickerExXs_dateTimeCheckedChanged()
        {
            nullableDateTimePickerExXs_dateTime.Enabled = nullableDateTimePickerExXs_dateTime.Visible = radioButton_nullableDateTimePickerExXs_dateTime.Checked;
            if(radioButton_nullableDateTimePickerExXs_dateTime.Checked)
            {
Model.xs_dateTime = nullableDateTimePickerExXs_dateTime.Value;
if (nullableDatePickerXs_date != null) nullableDatePickerXs_date.Enabled = false;
if (textBoxDsComm_dateHourMin != null) textBoxDsComm_dateHourMin.Enabled = false;
if (nullableYearMonthPickerXs_gYearMonth != null) nullableYearMonthPickerXs_gYearMonth.Enabled = false;
if (nullableYearPickerXs_gYear != null) nullableYearPickerXs_gYear.Enabled = false;
Model.xs_date = null;
Model.dsComm_dateHourMin = null;
Model.xs_gYearMonth = null;
Model.xs_gYear = null;
            }
        }

        /// <summary>
        /// Same pattern for the year-month form.
        /// </summary>
        public void RadioButton_nullableYearMonthPickerXs_gYearMonthCheckedChanged()
        {
            nullableYearMonthPickerXs_gYearMonth.Enabled = nullableYearMonthPickerXs_gYearMonth.Visible = radioButton_nullableYearMonthPickerXs_gYearMonth.Checked;
            if(radioButton_nullableYearMonthPickerXs_gYearMonth.Checked)
            {
Model.xs_gYearMonth = nullableYearMonthPickerXs_gYearMonth.Value;
if (nullableDatePickerXs_date != null) nullableDatePickerXs_date.Enabled = false;
if (textBoxDsComm_dateHourMin != null) textBoxDsComm_dateHourMin.Enabled = false;
if (nullableDateTimePickerExXs_dateTime != null) nullableDateTimePickerExXs_dateTime.Enabled = false;
if (nullableYearPickerXs_gYear != null) nullableYearPickerXs_gYear.Enabled = false;
Model.xs_date = null;
Model.dsComm_dateHourMin = null;
Model.xs_dateTime = null;
Model.xs_gYear = null;
            }
        }

        /// <summary>
        /// Same pattern for the year form.
        /// </summary>
        public void RadioButton_nullableYearPickerXs_gYearCheckedChanged()
        {
            nullableYearPickerXs_gYear.Enabled = nullableYearPickerXs_gYear.Visible = radioButton_nullableYearPickerXs_gYear.Checked;
            if(radioButton_nullableYearPickerXs_gYear.Checked)
            {
Model.xs_gYear = nullableYearPickerXs_gYear.Value;
if (nullableDatePickerXs_date != null) nullableDatePickerXs_date.Enabled = false;
if (textBoxDsComm_dateHourMin != null) textBoxDsComm_dateHourMin.Enabled = false;
if (nullableDateTimePickerExXs_dateTime != null) nullableDateTimePickerExXs_dateTime.Enabled = false;
if (nullableYearMonthPickerXs_gYearMonth != null) nullableYearMonthPickerXs_gYearMonth.Enabled = false;
Model.xs_date = null;
Model.dsComm_dateHourMin = null;
Model.xs_dateTime = null;
Model.xs_gYearMonth = null;
            }
        }

        /// <summary>
        /// Each value handler writes the control value straight into the record and rechecks only
        /// that field. The record then raises PropertyChanged, and ModelOnPropertyChanged writes
        /// the value back into the same control.
        /// </summary>
        public void NullableDatePickerXs_dateChanged()
        {
            // When the picker is cleared the stored value is whatever the picker reports, which
            // may be null, and then this form counts as empty.
            Model.xs_date = nullableDatePickerXs_date.Value;
            // The label is refreshed here even if the record raises no PropertyChanged for the
            // write.
            SetValidationResult(Model.ValidateXs_date, labelXs_dateError);
        }

        public void TextBoxDsComm_dateHourMinChanged()
        {
            // An empty box is stored as null, so a cleared field counts as absent, not as an empty
            // string.
            Model.dsComm_dateHourMin = textBoxDsComm_dateHourMin.Text == "" ? null : textBoxDsComm_dateHourMin.Text;
            // The check runs on the value after the "" to null mapping, so an empty box is
            // validated as a missing field.
            SetValidationResult(Model.ValidateDsComm_dateHourMin, labelDsComm_dateHourMinError);
        }

        public void NullableDateTimePickerExXs_dateTimeChanged()
        {
            // Writes the picker value, shown in the dd.MM.yyyy HH:mm:ss custom format, into the
            // record as-is, then rechecks only this field.
            Model.xs_dateTime = nullableDateTimePickerExXs_dateTime.Value;
            SetValidationResult(Model.ValidateXs_dateTime, labelXs_dateTimeError);
        }

        public void NullableYearMonthPickerXs_gYearMonthChanged()
        {
            // Writes the year-month picker value into the record, then rechecks only the
            // year-month field.
            Model.xs_gYearMonth = nullableYearMonthPickerXs_gYearMonth.Value;
            SetValidationResult(Model.ValidateXs_gYearMonth, labelXs_gYearMonthError);
        }

        public void NullableYearPickerXs_gYearChanged()
        {
            // Writes the year picker value into the record, then rechecks only the year field.
            Model.xs_gYear = nullableYearPickerXs_gYear.Value;
            SetValidationResult(Model.ValidateXs_gYear, labelXs_gYearError);
        }

        /// <summary>
        /// Each of the five rows is 21 px high at y = 5, 26, 47, 68, 89, with the radio button at x
        /// = 5, the editor at x = 156 and the error label at x = 457. 89 + 21 + 5 padding gives the
        /// 115 px client height, and 457 + 150 gives roughly the 610 px width.
        /// VerticalFlowLayout.DoLayout is called again in BindExact after binding.
        /// </summary>
        public void InitializeComponent()
        {
this.radioButton_nullableDatePickerXs_date = new System.Windows.Forms.RadioButton();
this.nullableDatePickerXs_date = new obvaRel.Controls.NullableDatePicker();
this.labelXs_dateError = new System.Windows.Forms.Label();
this.radioButton_textBoxDsComm_dateHourMin = new System.Windows.Forms.RadioButton();
this.textBoxDsComm_dateHourMin = new System.Windows.Forms.TextBox();
this.labelDsComm_dateHourMinError = new System.Windows.Forms.Label();
this.radioButton_nullableDateTimePickerExXs_dateTime = new System.Windows.Forms.RadioButton();
this.nullableDateTimePickerExXs_dateTime = new obvaRel.Controls.NullableDateTimePickerEx();
this.labelXs_dateTimeError = new System.Windows.Forms.Label();
this.radioButton_nullableYearMonthPickerXs_gYearMonth = new System.Windows.Forms.RadioButton();
this.nullableYearMonthPickerXs_gYearMonth = new obvaRel.Controls.NullableYearMonthPicker();
this.labelXs_gYearMonthError = new System.Windows.Forms.Label();
this.radioButton_nullableYearPickerXs_gYear = new System.Windows.Forms.RadioButton();
this.nullableYearPickerXs_gYear = new obvaRel.Controls.NullableYearPicker();
this.labelXs_gYearError = new System.Windows.Forms.Label();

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
this.radioButton_nullableDatePickerXs_date.Name = "radioButton_nullableDatePickerXs_date";
this.radioButton_nullableDatePickerXs_date.Location = new System.Drawing.Point(5, 5);
this.radioButton_nullableDatePickerXs_date.Size = new System.Drawing.Size(150, 21);
this.radioButton_nullableDatePickerXs_date.Text = "xs_date";
this.radioButton_nullableDatePickerXs_date.AutoEllipsis = true;
this.radioButton_nullableDatePickerXs_date.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.radioButton_nullableDatePickerXs_date.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableDatePickerXs_date.Name = "nullableDatePickerXs_date";
this.nullableDatePickerXs_date.Location = new System.Drawing.Point(156, 5);
this.nullableDatePickerXs_date.Size = new System.Drawing.Size(300, 21);
this.nullableDatePickerXs_date.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableDatePickerXs_date.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelXs_dateError.Name = "labelXs_dateError";
this.labelXs_dateError.Location = new System.Drawing.Point(457, 5);
this.labelXs_dateError.Size = new System.Drawing.Size(150, 21);
this.labelXs_dateError.AutoEllipsis = true;
this.labelXs_dateError.ForeColor = System.Drawing.Color.Red;
this.labelXs_dateError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelXs_dateError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.radioButton_textBoxDsComm_dateHourMin.Name = "radioButton_textBoxDsComm_dateHourMin";
this.radioButton_textBoxDsComm_dateHourMin.Location = new System.Drawing.Point(5, 26);
this.radioButton_textBoxDsComm_dateHourMin.Size = new System.Drawing.Size(150, 21);
this.radioButton_textBoxDsComm_dateHourMin.Text = "xs:string";
this.radioButton_textBoxDsComm_dateHourMin.AutoEllipsis = true;
this.radioButton_textBoxDsComm_dateHourMin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.radioButton_textBoxDsComm_dateHourMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxDsComm_dateHourMin.Name = "textBoxDsComm_dateHourMin";
this.textBoxDsComm_dateHourMin.Location = new System.Drawing.Point(156, 26);
this.textBoxDsComm_dateHourMin.Size = new System.Drawing.Size(300, 21);
this.textBoxDsComm_dateHourMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxDsComm_dateHourMin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxDsComm_dateHourMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelDsComm_dateHourMinError.Name = "labelDsComm_dateHourMinError";
this.labelDsComm_dateHourMinError.Location = new System.Drawing.Point(457, 26);
this.labelDsComm_dateHourMinError.Size = new System.Drawing.Size(150, 21);
this.labelDsComm_dateHourMinError.AutoEllipsis = true;
this.labelDsComm_dateHourMinError.ForeColor = System.Drawing.Color.Red;
this.labelDsComm_dateHourMinError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelDsComm_dateHourMinError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.radioButton_nullableDateTimePickerExXs_dateTime.Name = "radioButton_nullableDateTimePickerExXs_dateTime";
this.radioButton_nullableDateTimePickerExXs_dateTime.Location = new System.Drawing.Point(5, 47);
this.radioButton_nullableDateTimePickerExXs_dateTime.Size = new System.Drawing.Size(150, 21);
this.radioButton_nullableDateTimePickerExXs_dateTime.Text = "xs_dateTime";
this.radioButton_nullableDateTimePickerExXs_dateTime.AutoEllipsis = true;
this.radioButton_nullableDateTimePickerExXs_dateTime.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.radioButton_nullableDateTimePickerExXs_dateTime.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableDateTimePickerExXs_dateTime.Name = "nullableDateTimePickerExXs_dateTime";
this.nullableDateTimePickerExXs_dateTime.Location = new System.Drawing.Point(156, 47);
this.nullableDateTimePickerExXs_dateTime.Size = new System.Drawing.Size(300, 21);
this.nullableDateTimePickerExXs_dateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
this.nullableDateTimePickerExXs_dateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
this.nullableDateTimePickerExXs_dateTime.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableDateTimePickerExXs_dateTime.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelXs_dateTimeError.Name = "labelXs_dateTimeError";
this.labelXs_dateTimeError.Location = new System.Drawing.Point(457, 47);
this.labelXs_dateTimeError.Size = new System.Drawing.Size(150, 21);
this.labelXs_dateTimeError.AutoEllipsis = true;
this.labelXs_dateTimeError.ForeColor = System.Drawing.Color.Red;
this.labelXs_dateTimeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelXs_dateTimeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.radioButton_nullableYearMonthPickerXs_gYearMonth.Name = "radioButton_nullableYearMonthPickerXs_gYearMonth";
this.radioButton_nullableYearMonthPickerXs_gYearMonth.Location = new System.Drawing.Point(5, 68);
this.radioButton_nullableYearMonthPickerXs_gYearMonth.Size = new System.Drawing.Size(150, 21);
this.radioButton_nullableYearMonthPickerXs_gYearMonth.Text = "xs_gYearMonth";
this.radioButton_nullableYearMonthPickerXs_gYearMonth.AutoEllipsis = true;
this.radioButton_nullableYearMonthPickerXs_gYearMonth.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.radioButton_nullableYearMonthPickerXs_gYearMonth.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableYearMonthPickerXs_gYearMonth.Name = "nullableYearMonthPickerXs_gYearMonth";
this.nullableYearMonthPickerXs_gYearMonth.Location = new System.Drawing.Point(156, 68);
this.nullableYearMonthPickerXs_gYearMonth.Size = new System.Drawing.Size(300, 21);
this.nullableYearMonthPickerXs_gYearMonth.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableYearMonthPickerXs_gYearMonth.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelXs_gYearMonthError.Name = "labelXs_gYearMonthError";
this.labelXs_gYearMonthError.Location = new System.Drawing.Point(457, 68);
this.labelXs_gYearMonthError.Size = new System.Drawing.Size(150, 21);
this.labelXs_gYearMonthError.AutoEllipsis = true;
this.labelXs_gYearMonthError.ForeColor = System.Drawing.Color.Red;
this.labelXs_gYearMonthError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelXs_gYearMonthError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.radioButton_nullableYearPickerXs_gYear.Name = "radioButton_nullableYearPickerXs_gYear";
this.radioButton_nullableYearPickerXs_gYear.Location = new System.Drawing.Point(5, 89);
this.radioButton_nullableYearPickerXs_gYear.Size = new System.Drawing.Size(150, 21);
this.radioButton_nullableYearPickerXs_gYear.Text = "xs_gYear";
this.radioButton_nullableYearPickerXs_gYear.AutoEllipsis = true;
this.radioButton_nullableYearPickerXs_gYear.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.radioButton_nullableYearPickerXs_gYear.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableYearPickerXs_gYear.Name = "nullableYearPickerXs_gYear";
this.nullableYearPickerXs_gYear.Location = new System.Drawing.Point(156, 89);
this.nullableYearPickerXs_gYear.Size = new System.Drawing.Size(300, 21);
this.nullableYearPickerXs_gYear.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableYearPickerXs_gYear.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelXs_gYearError.Name = "labelXs_gYearError";
this.labelXs_gYearError.Location = new System.Drawing.Point(457, 89);
this.labelXs_gYearError.Size = new System.Drawing.Size(150, 21);
this.labelXs_gYearError.AutoEllipsis = true;
this.labelXs_gYearError.ForeColor = System.Drawing.Color.Red;
this.labelXs_gYearError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelXs_gYearError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.ClientSize = new System.Drawing.Size(610, 115);
this.Name = "userControlDateFormatMultiType";
this.Text = "userControlDateFormatMultiType";
this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the text from every control's own ToString. Null controls and empty strings are
        /// left out, because string.Concat of null gives "" and the Where drops it.
        /// </summary>
        public override string ToString()
        {
            // Entries follow field declaration order, and each is joined with ", ". components
            // comes first and drops out while it is null, because string.Concat turns null into
            // "".
            return LinqUtil.Join(new[] { 
string.Concat(components),
string.Concat(radioButton_nullableDatePickerXs_date),
string.Concat(nullableDatePickerXs_date),
string.Concat(labelXs_dateError),
string.Concat(radioButton_textBoxDsComm_dateHourMin),
string.Concat(textBoxDsComm_dateHourMin),
string.Concat(labelDsComm_dateHourMinError),
string.Concat(radioButton_nullableDateTimePickerExXs_dateTime),
string.Concat(nullableDateTimePickerExXs_dateTime),
string.Concat(labelXs_dateTimeError),
string.Concat(radioButton_nullableYearMonthPickerXs_gYearMonth),
string.Concat(nullableYearMonthPickerXs_gYearMonth),
string.Concat(labelXs_gYearMonthError),
string.Concat(radioButton_nullableYearPickerXs_gYear),
string.Concat(nullableYearPickerXs_gYear),
string.Concat(labelXs_gYearError)
             }.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// These typed wrappers match the standard event handler signatures. BindExact subscribes
        /// with lambdas instead, so these methods are not attached by the code shown.
        /// </summary>
        private void NullableDatePickerXs_dateValueChanged(object o, EventArgs e) => NullableDatePickerXs_dateChanged();
        /// <summary>
        /// The same parameterless handler serves both TextChanged and KeyUp; this wrapper and the
        /// next differ only in the event-args type.
        /// </summary>
        private void TextBoxDsComm_dateHourMinTextChanged(object o, EventArgs e) => TextBoxDsComm_dateHourMinChanged();
        /// <summary>
        /// Takes KeyEventArgs so that it matches the KeyUp event signature; the key itself is
        /// ignored.
        /// </summary>
        private void TextBoxDsComm_dateHourMinKeyUp(object o, KeyEventArgs e) => TextBoxDsComm_dateHourMinChanged();
        private void NullableDateTimePickerExXs_dateTimeValueChanged(object o, EventArgs e) => NullableDateTimePickerExXs_dateTimeChanged();
        private void NullableYearMonthPickerXs_gYearMonthValueChanged(object o, EventArgs e) => NullableYearMonthPickerXs_gYearMonthChanged();
        private void NullableYearPickerXs_gYearValueChanged(object o, EventArgs e) => NullableYearPickerXs_gYearChanged();
        /// <summary>
        /// This overload shares its name with the public parameterless method. The call with no
        /// arguments resolves to that public method, not to this one, so it does not recurse.
        /// </summary>
        private void RadioButton_nullableDatePickerXs_dateCheckedChanged(object o, EventArgs e) => RadioButton_nullableDatePickerXs_dateCheckedChanged();
        private void RadioButton_textBoxDsComm_dateHourMinCheckedChanged(object o, EventArgs e) => RadioButton_textBoxDsComm_dateHourMinCheckedChanged();
        private void RadioButton_nullableDateTimePickerExXs_dateTimeCheckedChanged(object o, EventArgs e) => RadioButton_nullableDateTimePickerExXs_dateTimeCheckedChanged();
        private void RadioButton_nullableYearMonthPickerXs_gYearMonthCheckedChanged(object o, EventArgs e) => RadioButton_nullableYearMonthPickerXs_gYearMonthCheckedChanged();
        private void RadioButton_nullableYearPickerXs_gYearCheckedChanged(object o, EventArgs e) => RadioButton_nullableYearPickerXs_gYearCheckedChanged();

        /// <summary>
        /// Pushes record changes from any source back into the matching control and recomputes its
        /// error label. Property names must match the record's PropertyChanged names exactly, and
        /// unknown names are ignored.
        /// </summary>
        private void ModelOnPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // Comparisons are exact and case-sensitive, so a PropertyChanged name that differs in
            // any way from these five updates nothing.
            if (e.PropertyName == "xs_date")
            {
                // This assignment can fire the picker's ValueChanged, which writes the same value
                // back to the record. The loop ends only if the record does not raise
                // PropertyChanged for an unchanged value.
                nullableDatePickerXs_date.Value = Model.xs_date;
SetValidationResult(Model.ValidateXs_date, labelXs_dateError);
}
else if (e.PropertyName == "dsComm_dateHourMin")
{
                // Setting Text fires TextChanged, which turns "" back into null. A null record
                // value therefore stays null after passing through the box.
                textBoxDsComm_dateHourMin.Text = Model.dsComm_dateHourMin;
SetValidationResult(Model.ValidateDsComm_dateHourMin, labelDsComm_dateHourMinError);
}
else if (e.PropertyName == "xs_dateTime")
{
                // As with the date picker, this assignment can raise ValueChanged and write the
                // value back into the record.
                nullableDateTimePickerExXs_dateTime.Value = Model.xs_dateTime;
SetValidationResult(Model.ValidateXs_dateTime, labelXs_dateTimeError);
}
else if (e.PropertyName == "xs_gYearMonth")
{
                // This happens when a radio handler nulls xs_gYearMonth: the picker is cleared and
                // its label rechecked, even while the picker is hidden.
                nullableYearMonthPickerXs_gYearMonth.Value = Model.xs_gYearMonth;
SetValidationResult(Model.ValidateXs_gYearMonth, labelXs_gYearMonthError);
}
else if (e.PropertyName == "xs_gYear")
{
                // This also runs when the year picker's own ValueChanged handler wrote the field,
                // so that field is validated twice for one change.
                nullableYearPickerXs_gYear.Value = Model.xs_gYear;
SetValidationResult(Model.ValidateXs_gYear, labelXs_gYearError);
}
        }
    }
}
