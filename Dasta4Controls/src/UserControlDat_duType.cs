/*
 * Edits one dat_duType model through a form. Five radio buttons choose which one of five date-like
 * values is set. The format value is made optional by a checkbox over a drop-down, and typ is a
 * plain drop-down. BindExact pushes the model's values into the controls. It attaches handlers
 * that write user edits back into the model and refresh the matching red error label. It also
 * subscribes to the model's PropertyChanged so that changes made elsewhere reach the controls.
 * Selecting a radio button copies its control's value into the model and nulls the other four
 * alternatives. InitializeComponent builds the fixed layout, and BindExact finishes with
 * VerticalFlowLayout.DoLayout and OnBound.
 */
using System.Linq;
using obvaRel.Controls;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4 {
	/// <summary>
	/// Control fields are public, so the per-field handler methods below can also be invoked from
	/// outside to push a control's value into the model.
	/// </summary>
	public class UserControlDat_duType : UserControlBaseWithCtx<Ctx> {
		
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.RadioButton radioButton_nullableDatePickerXs_date;
		public NullableDatePicker nullableDatePickerXs_date;
		public System.Windows.Forms.Label labelXs_dateError;
		public System.Windows.Forms.RadioButton radioButton_textBoxDsComm_dateHourMin;
		public System.Windows.Forms.TextBox textBoxDsComm_dateHourMin;
		public System.Windows.Forms.Label labelDsComm_dateHourMinError;
		public System.Windows.Forms.RadioButton radioButton_nullableDateTimePickerExXs_dateTime;
		public NullableDateTimePickerEx nullableDateTimePickerExXs_dateTime;
		public System.Windows.Forms.Label labelXs_dateTimeError;
		public System.Windows.Forms.RadioButton radioButton_nullableYearMonthPickerXs_gYearMonth;
		public NullableYearMonthPicker nullableYearMonthPickerXs_gYearMonth;
		public System.Windows.Forms.Label labelXs_gYearMonthError;
		public System.Windows.Forms.RadioButton radioButton_nullableYearPickerXs_gYear;
		public NullableYearPicker nullableYearPickerXs_gYear;
		public System.Windows.Forms.Label labelXs_gYearError;
		public System.Windows.Forms.CheckBox checkBox_comboBoxTypedFormat;
		public ComboBoxTyped<string> comboBoxTypedFormat;
		public System.Windows.Forms.Label labelFormatError;
		public System.Windows.Forms.Label label_comboBoxTypedTyp;
		public ComboBoxTyped<string> comboBoxTypedTyp;
		public System.Windows.Forms.Label labelTypError;
		
		/// <summary>
		/// Backing field for Model; it stays null until the first BindExact, so the handlers and
		/// Validatable must not be used before binding.
		/// </summary>
		urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType boundModel;
		public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType Model { get => boundModel; set => boundModel = value; }
		
		/// <summary>
		/// Hands the bound model to the base class as the object to validate; before binding this
		/// is null.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
		
		obvaRel.Xsd.ValidationProfile validationProfile;
		public override obvaRel.Xsd.ValidationProfile Profile { get => validationProfile; set => validationProfile = value; }
		
		public UserControlDat_duType() {
			InitializeComponent();
		}
		/// <summary>
		/// The cast throws InvalidCastException if the model is not a dat_duType.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model) { BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType)model); }
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType model) {
			// Rebinding the same instance returns at once, so its handlers are not attached a
			// second time to the same controls.
			if (Model == model) return;
			Model = model;
			
			// Validation result bindings.
			SetValidationResult(Model.ValidateXs_date, labelXs_dateError);
			// A null value leaves the picker's current value in place; nullness is shown instead
			// by the radio button and the picker's visibility on the next line.
			if (model.xs_date != null) nullableDatePickerXs_date.Value = model.xs_date;
			// Chained assignment: the picker's Visible gets the bool first, then the radio's
			// Checked gets the same value. The radio CheckedChanged handlers are attached only
			// further down, so this initial Checked does not clear the other alternatives.
			radioButton_nullableDatePickerXs_date.Checked = nullableDatePickerXs_date.Visible = model.xs_date != null;
			// Subscribed after the initial value is set, so loading the model does not immediately
			// write the same value back.
			nullableDatePickerXs_date.ValueChanged += (o, e) => NullableDatePickerXs_dateChanged();
			SetValidationResult(Model.ValidateDsComm_dateHourMin, labelDsComm_dateHourMinError);
			textBoxDsComm_dateHourMin.Text = model.dsComm_dateHourMin;
			// For the text alternative the binding toggles Enabled rather than Visible. The radio
			// handler later sets both.
			radioButton_textBoxDsComm_dateHourMin.Checked = textBoxDsComm_dateHourMin.Enabled = model.dsComm_dateHourMin != null;
			textBoxDsComm_dateHourMin.TextChanged += (o, e) => TextBoxDsComm_dateHourMinChanged();
			// KeyUp also routes to the same handler, which is idempotent, so the model and error
			// label follow each key release as well as each text change.
			textBoxDsComm_dateHourMin.KeyUp += (o, e) => TextBoxDsComm_dateHourMinChanged();
			SetValidationResult(Model.ValidateXs_dateTime, labelXs_dateTimeError);
			if (model.xs_dateTime != null) nullableDateTimePickerExXs_dateTime.Value = model.xs_dateTime;
			radioButton_nullableDateTimePickerExXs_dateTime.Checked = nullableDateTimePickerExXs_dateTime.Visible = model.xs_dateTime != null;
			nullableDateTimePickerExXs_dateTime.ValueChanged += (o, e) => NullableDateTimePickerExXs_dateTimeChanged();
			SetValidationResult(Model.ValidateXs_gYearMonth, labelXs_gYearMonthError);
			if (model.xs_gYearMonth != null) nullableYearMonthPickerXs_gYearMonth.Value = model.xs_gYearMonth;
			radioButton_nullableYearMonthPickerXs_gYearMonth.Checked = nullableYearMonthPickerXs_gYearMonth.Visible = model.xs_gYearMonth != null;
			nullableYearMonthPickerXs_gYearMonth.ValueChanged += (o, e) => NullableYearMonthPickerXs_gYearMonthChanged();
			SetValidationResult(Model.ValidateXs_gYear, labelXs_gYearError);
			if (model.xs_gYear != null) nullableYearPickerXs_gYear.Value = model.xs_gYear;
			radioButton_nullableYearPickerXs_gYear.Checked = nullableYearPickerXs_gYear.Visible = model.xs_gYear != null;
			nullableYearPickerXs_gYear.ValueChanged += (o, e) => NullableYearPickerXs_gYearChanged();
			SetValidationResult(Model.ValidateFormat, labelFormatError);
			comboBoxTypedFormat.Value = model.format;
			checkBox_comboBoxTypedFormat.Checked = comboBoxTypedFormat.Visible = model.format != null;
			// Both TextChanged and SelectedValueChanged feed one handler; as it only copies the
			// value and revalidates, a double call is harmless.
			comboBoxTypedFormat.TextChanged += (o, e) => ComboBoxTypedFormatChanged();
			comboBoxTypedFormat.SelectedValueChanged += (o, e) => ComboBoxTypedFormatChanged();
			
			// Checking the box shows the drop-down and its error label, copies the currently
			// selected value into the model and focuses the drop-down. Unchecking hides both and
			// sets format to null, so a hidden selection never reaches the model.
			checkBox_comboBoxTypedFormat.CheckedChanged += (e, o) => {
				labelFormatError.Visible = comboBoxTypedFormat.Visible = checkBox_comboBoxTypedFormat.Checked;
				if (checkBox_comboBoxTypedFormat.Checked) { Model.format = comboBoxTypedFormat.Value; comboBoxTypedFormat.Select(); }
				else Model.format = null; };
			// Repeats the state set earlier. WinForms raises CheckedChanged only when the value
			// actually changes, so this does not run the handler above.
			comboBoxTypedFormat.Visible = checkBox_comboBoxTypedFormat.Checked = model.format != null;
			
			// typ has no checkbox or radio, so its drop-down is always shown and only its selected
			// value decides whether typ is null.
			SetValidationResult(Model.ValidateTyp, labelTypError);
			comboBoxTypedTyp.Value = model.typ;
			comboBoxTypedTyp.TextChanged += (o, e) => ComboBoxTypedTypChanged();
			comboBoxTypedTyp.SelectedValueChanged += (o, e) => ComboBoxTypedTypChanged();
			
			// When toggling radio buttons, selectively disable and set to null the other controls.
			radioButton_nullableDatePickerXs_date.CheckedChanged += (o, e) => RadioButton_nullableDatePickerXs_dateCheckedChanged();
			radioButton_textBoxDsComm_dateHourMin.CheckedChanged += (o, e) => RadioButton_textBoxDsComm_dateHourMinCheckedChanged();
			radioButton_nullableDateTimePickerExXs_dateTime.CheckedChanged += (o, e) => RadioButton_nullableDateTimePickerExXs_dateTimeCheckedChanged();
			radioButton_nullableYearMonthPickerXs_gYearMonth.CheckedChanged += (o, e) => RadioButton_nullableYearMonthPickerXs_gYearMonthCheckedChanged();
			radioButton_nullableYearPickerXs_gYear.CheckedChanged += (o, e) => RadioButton_nullableYearPickerXs_gYearCheckedChanged();
			// When another software modifies the model, we must update the UI (and validation).
			model.PropertyChanged += Model_PropertyChanged;
			
			// Initial layout, else new controls will end up at the top of the container no matter their original position within.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		
		/// <summary>
		/// Dispatches on the property name string, so the names must match the model's property
		/// names exactly; any other name is ignored. Assigning a control's Value here may raise
		/// that control's own change event and write the same value back into the model.
		/// </summary>
		void Model_PropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e) {
			if (e.PropertyName == "xs_date") {
				nullableDatePickerXs_date.Value = Model.xs_date;
				SetValidationResult(Model.ValidateXs_date, labelXs_dateError);
			} else if (e.PropertyName == "dsComm_dateHourMin") {
				textBoxDsComm_dateHourMin.Text = Model.dsComm_dateHourMin;
				SetValidationResult(Model.ValidateDsComm_dateHourMin, labelDsComm_dateHourMinError);
			} else if (e.PropertyName == "xs_dateTime") {
				nullableDateTimePickerExXs_dateTime.Value = Model.xs_dateTime;
				SetValidationResult(Model.ValidateXs_dateTime, labelXs_dateTimeError);
			} else if (e.PropertyName == "xs_gYearMonth") {
				nullableYearMonthPickerXs_gYearMonth.Value = Model.xs_gYearMonth;
				SetValidationResult(Model.ValidateXs_gYearMonth, labelXs_gYearMonthError);
			} else if (e.PropertyName == "xs_gYear") {
				nullableYearPickerXs_gYear.Value = Model.xs_gYear;
				SetValidationResult(Model.ValidateXs_gYear, labelXs_gYearError);
			} else if (e.PropertyName == "format") {
				comboBoxTypedFormat.Value = Model.format;
				SetValidationResult(Model.ValidateFormat, labelFormatError);
			} else if (e.PropertyName == "typ") {
				comboBoxTypedTyp.Value = Model.typ;
				SetValidationResult(Model.ValidateTyp, labelTypError);
			} }
		
		/// <summary>
		/// On uncheck only the first line runs, hiding and disabling this picker. On check, the
		/// picker's current value becomes xs_date, the other four inputs are disabled, and their
		/// model fields are nulled. This keeps at most one of the five alternatives non-null in the
		/// model.
		/// </summary>
		public void RadioButton_nullableDatePickerXs_dateCheckedChanged() {
			nullableDatePickerXs_date.Enabled = nullableDatePickerXs_date.Visible = radioButton_nullableDatePickerXs_date.Checked;
			if (radioButton_nullableDatePickerXs_date.Checked) {
				Model.xs_date = nullableDatePickerXs_date.Value;
				if (textBoxDsComm_dateHourMin != null) textBoxDsComm_dateHourMin.Enabled = false;
				if (nullableDateTimePickerExXs_dateTime != null) nullableDateTimePickerExXs_dateTime.Enabled = false;
				if (nullableYearMonthPickerXs_gYearMonth != null) nullableYearMonthPickerXs_gYearMonth.Enabled = false;
				if (nullableYearPickerXs_gYear != null) nullableYearPickerXs_gYear.Enabled = false;
				Model.dsComm_dateHourMin = null;
				Model.xs_dateTime = null;
				Model.xs_gYearMonth = null;
				Model.xs_gYear = null;
			} }
		/// <summary>
		/// The same one-of-five rule as the date picker, but the text is copied as is, so an empty
		/// text box stores an empty string here. TextBoxDsComm_dateHourMinChanged would store null
		/// in that case.
		/// </summary>
		public void RadioButton_textBoxDsComm_dateHourMinCheckedChanged() {
			textBoxDsComm_dateHourMin.Enabled = textBoxDsComm_dateHourMin.Visible = radioButton_textBoxDsComm_dateHourMin.Checked;
			if (radioButton_textBoxDsComm_dateHourMin.Checked) {
				Model.dsComm_dateHourMin = textBoxDsComm_dateHourMin.Text;
				if (nullableDatePickerXs_date != null) nullableDatePickerXs_date.Enabled = false;
				if (nullableDateTimePickerExXs_dateTime != null) nullableDateTimePickerExXs_dateTime.Enabled = false;
				if (nullableYearMonthPickerXs_gYearMonth != null) nullableYearMonthPickerXs_gYearMonth.Enabled = false;
				if (nullableYearPickerXs_gYear != null) nullableYearPickerXs_gYear.Enabled = false;
				Model.xs_date = null;
				Model.xs_dateTime = null;
				Model.xs_gYearMonth = null;
				Model.xs_gYear = null;
			} }
		/// <summary>
		/// Same one-of-five rule; xs_dateTime takes the picker's value and the other four model
		/// fields are cleared.
		/// </summary>
		public void RadioButton_nullableDateTimePickerExXs_dateTimeCheckedChanged() {
			nullableDateTimePickerExXs_dateTime.Enabled = nullableDateTimePickerExXs_dateTime.Visible = radioButton_nullableDateTimePickerExXs_dateTime.Checked;
			if (radioButton_nullableDateTimePickerExXs_dateTime.Checked) {
				Model.xs_dateTime = nullableDateTimePickerExXs_dateTime.Value;
				if (nullableDatePickerXs_date != null) nullableDatePickerXs_date.Enabled = false;
				if (textBoxDsComm_dateHourMin != null) textBoxDsComm_dateHourMin.Enabled = false;
				if (nullableYearMonthPickerXs_gYearMonth != null) nullableYearMonthPickerXs_gYearMonth.Enabled = false;
				if (nullableYearPickerXs_gYear != null) nullableYearPickerXs_gYear.Enabled = false;
				Model.xs_date = null;
				Model.dsComm_dateHourMin = null;
				Model.xs_gYearMonth = null;
				Model.xs_gYear = null;
			} }
		/// <summary>
		/// Same one-of-five rule for the year-month alternative.
		/// </summary>
		public void RadioButton_nullableYearMonthPickerXs_gYearMonthCheckedChanged() {
			nullableYearMonthPickerXs_gYearMonth.Enabled = nullableYearMonthPickerXs_gYearMonth.Visible = radioButton_nullableYearMonthPickerXs_gYearMonth.Checked;
			if (radioButton_nullableYearMonthPickerXs_gYearMonth.Checked) {
				Model.xs_gYearMonth = nullableYearMonthPickerXs_gYearMonth.Value;
				if (nullableDatePickerXs_date != null) nullableDatePickerXs_date.Enabled = false;
				if (textBoxDsComm_dateHourMin != null) textBoxDsComm_dateHourMin.Enabled = false;
				if (nullableDateTimePickerExXs_dateTime != null) nullableDateTimePickerExXs_dateTime.Enabled = false;
				if (nullableYearPickerXs_gYear != null) nullableYearPickerXs_gYear.Enabled = false;
				Model.xs_date = null;
				Model.dsComm_dateHourMin = null;
				Model.xs_dateTime = null;
				Model.xs_gYear = null;
			} }
		/// <summary>
		/// Same one-of-five rule for the year-only alternative.
		/// </summary>
		public void RadioButton_nullableYearPickerXs_gYearCheckedChanged() {
			nullableYearPickerXs_gYear.Enabled = nullableYearPickerXs_gYear.Visible = radioButton_nullableYearPickerXs_gYear.Checked;
			if (radioButton_nullableYearPickerXs_gYear.Checked) {
				Model.xs_gYear = nullableYearPickerXs_gYear.Value;
				if (nullableDatePickerXs_date != null) nullableDatePickerXs_date.Enabled = false;
				if (textBoxDsComm_dateHourMin != null) textBoxDsComm_dateHourMin.Enabled = false;
				if (nullableDateTimePickerExXs_dateTime != null) nullableDateTimePickerExXs_dateTime.Enabled = false;
				if (nullableYearMonthPickerXs_gYearMonth != null) nullableYearMonthPickerXs_gYearMonth.Enabled = false;
				Model.xs_date = null;
				Model.dsComm_dateHourMin = null;
				Model.xs_dateTime = null;
				Model.xs_gYearMonth = null;
			} }
		/// <summary>
		/// The picker's value, possibly null, goes straight into the model, and then the error
		/// label is refreshed from the model's validator.
		/// </summary>
		public void NullableDatePickerXs_dateChanged() {
			Model.xs_date = nullableDatePickerXs_date.Value;
			SetValidationResult(Model.ValidateXs_date, labelXs_dateError);
		}
		/// <summary>
		/// An empty text box is stored as null rather than an empty string. For example, after the
		/// user clears "12:30", the model holds null.
		/// </summary>
		public void TextBoxDsComm_dateHourMinChanged() {
			Model.dsComm_dateHourMin = textBoxDsComm_dateHourMin.Text == "" ? null : textBoxDsComm_dateHourMin.Text;
			SetValidationResult(Model.ValidateDsComm_dateHourMin, labelDsComm_dateHourMinError);
		}
		public void NullableDateTimePickerExXs_dateTimeChanged() {
			Model.xs_dateTime = nullableDateTimePickerExXs_dateTime.Value;
			SetValidationResult(Model.ValidateXs_dateTime, labelXs_dateTimeError);
		}
		/// <summary>
		/// The year-month picker's value goes straight into the model, and then its validator
		/// refreshes the error label.
		/// </summary>
		public void NullableYearMonthPickerXs_gYearMonthChanged() {
			Model.xs_gYearMonth = nullableYearMonthPickerXs_gYearMonth.Value;
			SetValidationResult(Model.ValidateXs_gYearMonth, labelXs_gYearMonthError);
		}
		public void NullableYearPickerXs_gYearChanged() {
			Model.xs_gYear = nullableYearPickerXs_gYear.Value;
			SetValidationResult(Model.ValidateXs_gYear, labelXs_gYearError);
		}
		/// <summary>
		/// The blank first list entry maps to null. The checkbox is then synced: picking the blank
		/// entry unchecks it, which hides the drop-down and nulls format again. Picking "DT" checks
		/// it, which copies "DT" once more and focuses the drop-down.
		/// </summary>
		public void ComboBoxTypedFormatChanged() {
			Model.format = comboBoxTypedFormat.Value == "" ? null : comboBoxTypedFormat.Value;
			checkBox_comboBoxTypedFormat.Checked = Model.format != null;
			SetValidationResult(Model.ValidateFormat, labelFormatError);
		}
		/// <summary>
		/// Same blank-to-null mapping as format, but with no checkbox to keep in sync.
		/// </summary>
		public void ComboBoxTypedTypChanged() {
			Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value;
			SetValidationResult(Model.ValidateTyp, labelTypError);
		}
		
		/// <summary>
		/// Lays out seven rows, each 21 pixels high, in three columns at x 5, 156 and 457: the
		/// selector or caption, the editor, and the error label. Row n starts at y = 5 + 21·n, so
		/// the year row, with n = 4, sits at 89. Both drop-downs are DropDownList with a blank
		/// first entry whose Value is null, so only the listed codes or null can be chosen.
		/// </summary>
		public void InitializeComponent() {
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
			this.checkBox_comboBoxTypedFormat = new System.Windows.Forms.CheckBox();
			this.comboBoxTypedFormat = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelFormatError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedTyp = new System.Windows.Forms.Label();
			this.comboBoxTypedTyp = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelTypError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// radioButton_nullableDatePickerXs_date
			// 
			this.radioButton_nullableDatePickerXs_date.Location = new System.Drawing.Point(5, 5);
			this.radioButton_nullableDatePickerXs_date.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_nullableDatePickerXs_date.Name = "radioButton_nullableDatePickerXs_date";
			this.radioButton_nullableDatePickerXs_date.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_nullableDatePickerXs_date.Size = new System.Drawing.Size(150, 21);
			this.radioButton_nullableDatePickerXs_date.AutoEllipsis = true;
			this.radioButton_nullableDatePickerXs_date.Text = "xs_date";
			// 
			// nullableDatePickerXs_date
			// 
			this.nullableDatePickerXs_date.Location = new System.Drawing.Point(156, 5);
			this.nullableDatePickerXs_date.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerXs_date.Name = "nullableDatePickerXs_date";
			this.nullableDatePickerXs_date.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerXs_date.Size = new System.Drawing.Size(300, 21);
			// 
			// labelXs_dateError
			// 
			this.labelXs_dateError.ForeColor = System.Drawing.Color.Red;
			this.labelXs_dateError.Location = new System.Drawing.Point(457, 5);
			this.labelXs_dateError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelXs_dateError.Name = "labelXs_dateError";
			this.labelXs_dateError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelXs_dateError.Size = new System.Drawing.Size(150, 21);
			this.labelXs_dateError.AutoEllipsis = true;
			// 
			// radioButton_textBoxDsComm_dateHourMin
			// 
			this.radioButton_textBoxDsComm_dateHourMin.Location = new System.Drawing.Point(5, 26);
			this.radioButton_textBoxDsComm_dateHourMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_textBoxDsComm_dateHourMin.Name = "radioButton_textBoxDsComm_dateHourMin";
			this.radioButton_textBoxDsComm_dateHourMin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_textBoxDsComm_dateHourMin.Size = new System.Drawing.Size(150, 21);
			this.radioButton_textBoxDsComm_dateHourMin.AutoEllipsis = true;
			this.radioButton_textBoxDsComm_dateHourMin.Text = "xs:string";
			// 
			// textBoxDsComm_dateHourMin
			// 
			this.textBoxDsComm_dateHourMin.Location = new System.Drawing.Point(156, 26);
			this.textBoxDsComm_dateHourMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxDsComm_dateHourMin.Name = "textBoxDsComm_dateHourMin";
			this.textBoxDsComm_dateHourMin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxDsComm_dateHourMin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDsComm_dateHourMin.Size = new System.Drawing.Size(300, 21);
			// 
			// labelDsComm_dateHourMinError
			// 
			this.labelDsComm_dateHourMinError.ForeColor = System.Drawing.Color.Red;
			this.labelDsComm_dateHourMinError.Location = new System.Drawing.Point(457, 26);
			this.labelDsComm_dateHourMinError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDsComm_dateHourMinError.Name = "labelDsComm_dateHourMinError";
			this.labelDsComm_dateHourMinError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDsComm_dateHourMinError.Size = new System.Drawing.Size(150, 21);
			this.labelDsComm_dateHourMinError.AutoEllipsis = true;
			// 
			// radioButton_nullableDateTimePickerExXs_dateTime
			// 
			this.radioButton_nullableDateTimePickerExXs_dateTime.Location = new System.Drawing.Point(5, 47);
			this.radioButton_nullableDateTimePickerExXs_dateTime.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_nullableDateTimePickerExXs_dateTime.Name = "radioButton_nullableDateTimePickerExXs_dateTime";
			this.radioButton_nullableDateTimePickerExXs_dateTime.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_nullableDateTimePickerExXs_dateTime.Size = new System.Drawing.Size(150, 21);
			this.radioButton_nullableDateTimePickerExXs_dateTime.AutoEllipsis = true;
			this.radioButton_nullableDateTimePickerExXs_dateTime.Text = "xs_dateTime";
			// 
			// nullableDateTimePickerExXs_dateTime
			// 
			this.nullableDateTimePickerExXs_dateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.nullableDateTimePickerExXs_dateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.nullableDateTimePickerExXs_dateTime.Location = new System.Drawing.Point(156, 47);
			this.nullableDateTimePickerExXs_dateTime.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDateTimePickerExXs_dateTime.Name = "nullableDateTimePickerExXs_dateTime";
			this.nullableDateTimePickerExXs_dateTime.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDateTimePickerExXs_dateTime.Size = new System.Drawing.Size(300, 21);
			// 
			// labelXs_dateTimeError
			// 
			this.labelXs_dateTimeError.ForeColor = System.Drawing.Color.Red;
			this.labelXs_dateTimeError.Location = new System.Drawing.Point(457, 47);
			this.labelXs_dateTimeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelXs_dateTimeError.Name = "labelXs_dateTimeError";
			this.labelXs_dateTimeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelXs_dateTimeError.Size = new System.Drawing.Size(150, 21);
			this.labelXs_dateTimeError.AutoEllipsis = true;
			// 
			// radioButton_nullableYearMonthPickerXs_gYearMonth
			// 
			this.radioButton_nullableYearMonthPickerXs_gYearMonth.Location = new System.Drawing.Point(5, 68);
			this.radioButton_nullableYearMonthPickerXs_gYearMonth.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_nullableYearMonthPickerXs_gYearMonth.Name = "radioButton_nullableYearMonthPickerXs_gYearMonth";
			this.radioButton_nullableYearMonthPickerXs_gYearMonth.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_nullableYearMonthPickerXs_gYearMonth.Size = new System.Drawing.Size(150, 21);
			this.radioButton_nullableYearMonthPickerXs_gYearMonth.AutoEllipsis = true;
			this.radioButton_nullableYearMonthPickerXs_gYearMonth.Text = "xs_gYearMonth";
			// 
			// nullableYearMonthPickerXs_gYearMonth
			// 
			this.nullableYearMonthPickerXs_gYearMonth.Location = new System.Drawing.Point(156, 68);
			this.nullableYearMonthPickerXs_gYearMonth.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableYearMonthPickerXs_gYearMonth.Name = "nullableYearMonthPickerXs_gYearMonth";
			this.nullableYearMonthPickerXs_gYearMonth.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableYearMonthPickerXs_gYearMonth.Size = new System.Drawing.Size(300, 21);
			// 
			// labelXs_gYearMonthError
			// 
			this.labelXs_gYearMonthError.ForeColor = System.Drawing.Color.Red;
			this.labelXs_gYearMonthError.Location = new System.Drawing.Point(457, 68);
			this.labelXs_gYearMonthError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelXs_gYearMonthError.Name = "labelXs_gYearMonthError";
			this.labelXs_gYearMonthError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelXs_gYearMonthError.Size = new System.Drawing.Size(150, 21);
			this.labelXs_gYearMonthError.AutoEllipsis = true;
			// 
			// radioButton_nullableYearPickerXs_gYear
			// 
			this.radioButton_nullableYearPickerXs_gYear.Location = new System.Drawing.Point(5, 89);
			this.radioButton_nullableYearPickerXs_gYear.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_nullableYearPickerXs_gYear.Name = "radioButton_nullableYearPickerXs_gYear";
			this.radioButton_nullableYearPickerXs_gYear.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.radioButton_nullableYearPickerXs_gYear.Size = new System.Drawing.Size(150, 21);
			this.radioButton_nullableYearPickerXs_gYear.AutoEllipsis = true;
			this.radioButton_nullableYearPickerXs_gYear.Text = "xs_gYear";
			// 
			// nullableYearPickerXs_gYear
			// 
			this.nullableYearPickerXs_gYear.Location = new System.Drawing.Point(156, 89);
			this.nullableYearPickerXs_gYear.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableYearPickerXs_gYear.Name = "nullableYearPickerXs_gYear";
			this.nullableYearPickerXs_gYear.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableYearPickerXs_gYear.Size = new System.Drawing.Size(300, 21);
			// 
			// labelXs_gYearError
			// 
			this.labelXs_gYearError.ForeColor = System.Drawing.Color.Red;
			this.labelXs_gYearError.Location = new System.Drawing.Point(457, 89);
			this.labelXs_gYearError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelXs_gYearError.Name = "labelXs_gYearError";
			this.labelXs_gYearError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelXs_gYearError.Size = new System.Drawing.Size(150, 21);
			this.labelXs_gYearError.AutoEllipsis = true;
			// 
			// checkBox_comboBoxTypedFormat
			// 
			this.checkBox_comboBoxTypedFormat.Location = new System.Drawing.Point(5, 110);
			this.checkBox_comboBoxTypedFormat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedFormat.Name = "checkBox_comboBoxTypedFormat";
			this.checkBox_comboBoxTypedFormat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedFormat.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedFormat.AutoEllipsis = true;
			this.checkBox_comboBoxTypedFormat.Text = "format";
			// 
			// comboBoxTypedFormat
			// 
			this.comboBoxTypedFormat.DataSource = new obvaRel.Controls.TextValue[] {
		new obvaRel.Controls.TextValue { Value = null, Text = "" },
		new obvaRel.Controls.TextValue { Value = "D", Text = "D" },
		new obvaRel.Controls.TextValue { Value = "DT", Text = "DT" },
		new obvaRel.Controls.TextValue { Value = "DTS", Text = "DTS" },
		new obvaRel.Controls.TextValue { Value = "MR", Text = "MR" },
		new obvaRel.Controls.TextValue { Value = "R", Text = "R" }};
			this.comboBoxTypedFormat.DisplayMember = "Text";
			this.comboBoxTypedFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedFormat.Location = new System.Drawing.Point(156, 110);
			this.comboBoxTypedFormat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedFormat.Name = "comboBoxTypedFormat";
			this.comboBoxTypedFormat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedFormat.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedFormat.ValueMember = "Value";
			// 
			// labelFormatError
			// 
			this.labelFormatError.ForeColor = System.Drawing.Color.Red;
			this.labelFormatError.Location = new System.Drawing.Point(457, 110);
			this.labelFormatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelFormatError.Name = "labelFormatError";
			this.labelFormatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelFormatError.Size = new System.Drawing.Size(150, 21);
			this.labelFormatError.AutoEllipsis = true;
			// 
			// label_comboBoxTypedTyp
			// 
			this.label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 131);
			this.label_comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
			this.label_comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedTyp.AutoEllipsis = true;
			this.label_comboBoxTypedTyp.Text = "typ";
			// 
			// comboBoxTypedTyp
			// 
			this.comboBoxTypedTyp.DataSource = new obvaRel.Controls.TextValue[] {
		new obvaRel.Controls.TextValue { Value = null, Text = "" },
		new obvaRel.Controls.TextValue { Value = "A", Text = "A" },
		new obvaRel.Controls.TextValue { Value = "O", Text = "O" },
		new obvaRel.Controls.TextValue { Value = "L", Text = "L" },
		new obvaRel.Controls.TextValue { Value = "I", Text = "I" }};
			this.comboBoxTypedTyp.DisplayMember = "Text";
			this.comboBoxTypedTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedTyp.Location = new System.Drawing.Point(156, 131);
			this.comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedTyp.Name = "comboBoxTypedTyp";
			this.comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedTyp.ValueMember = "Value";
			// 
			// labelTypError
			// 
			this.labelTypError.ForeColor = System.Drawing.Color.Red;
			this.labelTypError.Location = new System.Drawing.Point(457, 131);
			this.labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTypError.Name = "labelTypError";
			this.labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTypError.Size = new System.Drawing.Size(150, 21);
			this.labelTypError.AutoEllipsis = true;
			// 
			// userControlDat_duType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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
			this.Controls.Add(this.label_comboBoxTypedTyp);
			this.Controls.Add(this.comboBoxTypedTyp);
			this.Controls.Add(this.labelTypError);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Name = "userControlDat_duType";
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.ClientSize = new System.Drawing.Size(610, 157);
			this.Text = "userControlDat_duType";
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Concatenating with "" turns each null field into an empty string, so null entries such
		/// as an unassigned components are dropped by the Where before the rest are joined with ",
		/// ".
		/// </summary>
		public override string ToString() {
			return obvaRel.Util.LinqUtil.Join(new string[] { "" + components, "" + radioButton_nullableDatePickerXs_date, "" + nullableDatePickerXs_date, "" + labelXs_dateError, "" + radioButton_textBoxDsComm_dateHourMin, "" + textBoxDsComm_dateHourMin, "" + labelDsComm_dateHourMinError, "" + radioButton_nullableDateTimePickerExXs_dateTime, "" + nullableDateTimePickerExXs_dateTime, "" + labelXs_dateTimeError, "" + radioButton_nullableYearMonthPickerXs_gYearMonth, "" + nullableYearMonthPickerXs_gYearMonth, "" + labelXs_gYearMonthError, "" + radioButton_nullableYearPickerXs_gYear, "" + nullableYearPickerXs_gYear, "" + labelXs_gYearError, "" + checkBox_comboBoxTypedFormat, "" + comboBoxTypedFormat, "" + labelFormatError, "" + label_comboBoxTypedTyp, "" + comboBoxTypedTyp, "" + labelTypError }.Where(o => o != "") , ", ");
		}
	}
}
