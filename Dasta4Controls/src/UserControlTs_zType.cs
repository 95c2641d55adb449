/*
 * Edits one ts_zType record in a WinForms panel. InitializeComponent builds fixed rows, each
 * holding a label or checkbox, an input and a red error label. BindExact pushes the model's values
 * into those inputs, then attaches handlers that write user edits back to the same model instance.
 * For optional fields, a null model value goes with an unchecked box and a disabled or hidden
 * input, and emptying an input unchecks its box. Nested blocks are edited in modal dialogs on the
 * child object, and ModelPropertyChanged carries changes made elsewhere on the model back into the
 * controls. The public Changed methods read Model without a null check, so they need BindExact to
 * have run first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Util;
using System.Numerics;
using obvaRel.Xsd;

namespace Dasta4
{
	/// <summary>
	/// Editing panel for one ts_zType record. Each optional field has a checkbox; the checkbox
	/// state and a null value in the model are kept in step both ways.
	/// </summary>
	public class UserControlTs_zType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Declared with new, so it hides the base class member of the same name instead of sharing
		/// it.
		/// </summary>
		public new System.ComponentModel.IContainer components;
		/// <summary>
		/// Fields come in triples, one per row: a caption label or checkbox, the input, and an
		/// error label that SetValidationResult fills.
		/// </summary>
		public System.Windows.Forms.Label label_linkLabelExDar;
		public obvaRel.Controls.LinkLabelEx linkLabelExDar;
		public System.Windows.Forms.Label labelDarError;
		public System.Windows.Forms.Label label_dateTimePickerWithPrecisionDat_poz;
		public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_poz;
		public System.Windows.Forms.Label labelDat_pozError;
		public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_odb_zac;
		/// <summary>
		/// InitializeComponent never assigns this picker. It stays null until
		/// Init_dateTimePickerWithPrecisionDat_odb_zac runs, so code that uses it checks for null
		/// first.
		/// </summary>
		public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_odb_zac;
		public System.Windows.Forms.Label labelDat_odb_zacError;
		public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_odb_konec;
		/// <summary>
		/// Like the start-time picker, this field is null until
		/// Init_dateTimePickerWithPrecisionDat_odb_konec creates it.
		/// </summary>
		public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_odb_konec;
		public System.Windows.Forms.Label labelDat_odb_konecError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxTime_odb;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxTime_odb;
		public System.Windows.Forms.Label labelTime_odbError;
		public System.Windows.Forms.Label label_linkLabelExP_pracoviste;
		public obvaRel.Controls.LinkLabelEx linkLabelExP_pracoviste;
		public System.Windows.Forms.Label labelP_pracovisteError;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExP_pracovnik;
		public obvaRel.Controls.LinkLabelEx linkLabelExP_pracovnik;
		public System.Windows.Forms.Label labelP_pracovnikError;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExZ_pracoviste;
		public obvaRel.Controls.LinkLabelEx linkLabelExZ_pracoviste;
		public System.Windows.Forms.Label labelZ_pracovisteError;
		public System.Windows.Forms.CheckBox checkBox_linkLabelExText;
		public obvaRel.Controls.LinkLabelEx linkLabelExText;
		public System.Windows.Forms.Label labelTextError;
		public System.Windows.Forms.Label label_comboBoxTypedFazespec;
		/// <summary>
		/// The typed combo box exposes Value as a string, so the handlers can compare it with ""
		/// and copy it straight into Model.fazespec.
		/// </summary>
		public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedFazespec;
		public System.Windows.Forms.Label labelFazespecError;
		public System.Windows.Forms.CheckBox checkBox_textBoxIdts;
		public System.Windows.Forms.TextBox textBoxIdts;
		public System.Windows.Forms.Label labelIdtsError;
		public System.Windows.Forms.CheckBox checkBox_textBoxTyp_odberu;
		public System.Windows.Forms.TextBox textBoxTyp_odberu;
		public System.Windows.Forms.Label labelTyp_odberuError;
		public System.Windows.Forms.CheckBox checkBox_textBoxStav_odb;
		public System.Windows.Forms.TextBox textBoxStav_odb;
		public System.Windows.Forms.Label labelStav_odbError;
		public System.Windows.Forms.CheckBox checkBox_textBoxNest_odb;
		public System.Windows.Forms.TextBox textBoxNest_odb;
		public System.Windows.Forms.Label labelNest_odbError;
		public System.Windows.Forms.CheckBox checkBox_textBoxKomplikace;
		public System.Windows.Forms.TextBox textBoxKomplikace;
		public System.Windows.Forms.Label labelKomplikaceError;
		public System.Windows.Forms.CheckBox checkBox_textBoxOdb_zapocti;
		public System.Windows.Forms.TextBox textBoxOdb_zapocti;
		public System.Windows.Forms.Label labelOdb_zapoctiError;
		public System.Windows.Forms.CheckBox checkBox_textBoxOdb_vyroba;
		public System.Windows.Forms.TextBox textBoxOdb_vyroba;
		public System.Windows.Forms.Label labelOdb_vyrobaError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxOdb_mnozstvi;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxOdb_mnozstvi;
		public System.Windows.Forms.Label labelOdb_mnozstviError;

		/// <summary>
		/// Backing field for Model. It is null until the first bind, which is also what the early
		/// return in BindExact compares against.
		/// </summary>
		ts_zType currentModel;
		/// <summary>
		/// The setter only stores the reference and attaches no handlers. If a caller sets Model
		/// and then calls BindExact with that same instance, BindExact returns at once and nothing
		/// is bound.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ts_zType Model { get { return currentModel; } set { currentModel = value; } }
		/// <summary>
		/// Validation elsewhere works on the bound record itself, so the error labels and any
		/// outside check see the same object the controls edit.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
		obvaRel.Xsd.ValidationProfile validationProfile;
		/// <summary>
		/// The profile is copied into every child control created by the link dialogs, so nested
		/// editors validate with the same rules as this panel.
		/// </summary>
		public override obvaRel.Xsd.ValidationProfile Profile { get { return validationProfile; } set { validationProfile = value; } }

		/// <summary>
		/// Only builds the controls; the panel shows no data until Bind or BindExact is called.
		/// </summary>
		public UserControlTs_zType()
		{
			// Creates and places every row except the two optional date pickers.
			InitializeComponent();
		}
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			// The cast throws InvalidCastException if the model is not a ts_zType.
			BindExact((ts_zType) model);
		}
		/// <summary>
		/// Binds the panel to a model and attaches all event handlers. Binding the same instance
		/// again returns at once, so handlers are not attached twice for it.
		/// </summary>
		public void BindExact(ts_zType model)
		{
			// The check compares references. On the first call Model is null, so passing null also
			// returns here and binds nothing.
			if (Model == model) return;
			// The model is stored before any handler is attached, so the closures below read this
			// instance through Model when they fire.
			Model = model;
			// Each link opens a modal dialog bound to the same child object, so edits there change
			// this model in place. A null child opens nothing.
			linkLabelExDar.Click += delegate(object o, EventArgs e) {
				// Model is read when the link is clicked, not when the handler is attached, so the
				// dialog opens on whatever child object the model holds at that moment.
				if (Model.dar == null) return;
				// The child editor gets this panel's profile and context before binding, so its
				// own child dialogs inherit them in turn.
				UserControlDarType userControl = new UserControlDarType { Profile = Profile, Ctx = Ctx };
				userControl.BindExact(Model.dar);
				Form form = new FormDialog (userControl) { Text = "identifikační údaje dárce" };
				// ShowDialog blocks until the dialog closes. Edits land directly on Model.dar
				// through the shared reference, so nothing is copied back here.
				form.ShowDialog();
			};
			// Same dialog pattern for the performing workplace. This block is always shown with no
			// checkbox, but a null child still opens nothing.
			linkLabelExP_pracoviste.Click += delegate(object o, EventArgs e) {
				if (Model.p_pracoviste == null) return;
				UserControlPracovisteType userControl = new UserControlPracovisteType { Profile = Profile, Ctx = Ctx };
				userControl.BindExact(Model.p_pracoviste);
				Form form = new FormDialog (userControl) { Text = "pracoviště transfuzní služby provádějící odběr" };
				form.ShowDialog();
			};
			// Same dialog pattern for the worker. The link is hidden while the checkbox is
			// unchecked, so this normally runs only for a non-null worker.
			linkLabelExP_pracovnik.Click += delegate(object o, EventArgs e) {
				if (Model.p_pracovnik == null) return;
				UserControlPracovnikType userControl = new UserControlPracovnikType { Profile = Profile, Ctx = Ctx };
				userControl.BindExact(Model.p_pracovnik);
				Form form = new FormDialog (userControl) { Text = "kód pracovníka, který s dárcem provedl odběru" };
				form.ShowDialog();
			};
			// The receiving workplace reuses the workplace editor type used for the performing
			// workplace, bound here to the other child object.
			linkLabelExZ_pracoviste.Click += delegate(object o, EventArgs e) {
				if (Model.z_pracoviste == null) return;
				UserControlPracovisteType userControl = new UserControlPracovisteType { Profile = Profile, Ctx = Ctx };
				userControl.BindExact(Model.z_pracoviste);
				Form form = new FormDialog (userControl) { Text = "ambulantní pracoviště evidující dárce (příjmové pracoviště)" };
				form.ShowDialog();
			};
			// Same dialog pattern for the note block, using the text editor.
			linkLabelExText.Click += delegate(object o, EventArgs e) {
				if (Model.text == null) return;
				UserControlTextType userControl = new UserControlTextType { Profile = Profile, Ctx = Ctx };
				userControl.BindExact(Model.text);
				Form form = new FormDialog (userControl) { Text = "text sdělení (poznámka k odběru)" };
				form.ShowDialog();
			};
			// The donor and request date are mandatory, so they are bound directly with no
			// checkbox.
			linkLabelExDar.BindExact(Model.dar);
			// The request date picker is bound directly to the model's object with no null check,
			// so a record with a null request date reaches the picker as null.
			dateTimePickerWithPrecisionDat_poz.BindExact(Model.dat_poz);
			// The start-time picker is created only when needed. A record with no start time
			// leaves the field null until the box is checked.
			if (Model.dat_odb_zac != null)
			{
				// The null check keeps a second bind of a different model from creating a second
				// picker in the same slot.
				if (dateTimePickerWithPrecisionDat_odb_zac == null) Init_dateTimePickerWithPrecisionDat_odb_zac();
				dateTimePickerWithPrecisionDat_odb_zac.BindExact(Model.dat_odb_zac);
				// The CheckedChanged handler is attached only below, so setting the box here does
				// not run it and does not replace the model value.
				checkBox_dateTimePickerWithPrecisionDat_odb_zac.Checked = true;
			}
			// Checking the box reuses the model the picker held before, so a value that was
			// unchecked comes back when the box is checked again. A fresh dat_xxType is used only
			// if the picker never had one. Unchecking writes null to the model and hides the
			// picker.
			checkBox_dateTimePickerWithPrecisionDat_odb_zac.CheckedChanged += delegate(object o, EventArgs e) {
				// The handler runs on every change of Checked, whether the user clicks or
				// ModelPropertyChanged sets it.
				if (checkBox_dateTimePickerWithPrecisionDat_odb_zac.Checked)
				{
					if (dateTimePickerWithPrecisionDat_odb_zac == null)
					{
						Init_dateTimePickerWithPrecisionDat_odb_zac();
					}
					dateTimePickerWithPrecisionDat_odb_zac.Visible = true;
					if(
					Model.dat_odb_zac == null) Model.dat_odb_zac = dateTimePickerWithPrecisionDat_odb_zac.Model ?? new dat_xxType();
					// Binding again after reuse makes the picker edit the object now stored in the
					// model.
					dateTimePickerWithPrecisionDat_odb_zac.BindExact(Model.dat_odb_zac);
				}
				else
				{
					// The picker is hidden but kept, so its Model survives for the reuse rule
					// above.
					Model.dat_odb_zac = null;
					dateTimePickerWithPrecisionDat_odb_zac.Visible = false;
				}
			};
			// Same lazy creation and checkbox rule as the start time.
			if (Model.dat_odb_konec != null)
			{
				// Same guard as the start time: the picker is created at most once per panel.
				if (dateTimePickerWithPrecisionDat_odb_konec == null) Init_dateTimePickerWithPrecisionDat_odb_konec();
				dateTimePickerWithPrecisionDat_odb_konec.BindExact(Model.dat_odb_konec);
				// Set before the handler below is attached, so binding does not write back into
				// the model.
				checkBox_dateTimePickerWithPrecisionDat_odb_konec.Checked = true;
			}
			checkBox_dateTimePickerWithPrecisionDat_odb_konec.CheckedChanged += delegate(object o, EventArgs e) {
				// Same create, reuse and hide steps as the start-time handler, applied to the end
				// time.
				if (checkBox_dateTimePickerWithPrecisionDat_odb_konec.Checked)
				{
					if (dateTimePickerWithPrecisionDat_odb_konec == null)
					{
						Init_dateTimePickerWithPrecisionDat_odb_konec();
					}
					dateTimePickerWithPrecisionDat_odb_konec.Visible = true;
					if(
					Model.dat_odb_konec == null) Model.dat_odb_konec = dateTimePickerWithPrecisionDat_odb_konec.Model ?? new dat_xxType();
					dateTimePickerWithPrecisionDat_odb_konec.BindExact(Model.dat_odb_konec);
				}
				else
				{
					// Unchecking clears only the model field; the picker keeps its object for a
					// later check.
					Model.dat_odb_konec = null;
					dateTimePickerWithPrecisionDat_odb_konec.Visible = false;
				}
			};
			// Validation runs before the box is filled, so the error label reflects the stored
			// model value.
			SetValidationResult(Model.ValidateTime_odb, labelTime_odbError);
			// When the model value is null the box keeps whatever it showed before, which is empty
			// after construction.
			if (Model.time_odb != null) nullableBigIntegerTextBoxTime_odb.Value = Model.time_odb;
			bool hasTimeOdb;
			// The checkbox and enabled state are set before the CheckedChanged handler is
			// attached, so this initial state writes nothing back to the model.
			checkBox_nullableBigIntegerTextBoxTime_odb.Checked = hasTimeOdb = Model.time_odb != null;
			// A disabled box cannot be typed into, so an absent duration can only be entered after
			// checking the box.
			nullableBigIntegerTextBoxTime_odb.Enabled = hasTimeOdb;

			// Both TextChanged and KeyUp push the value, so typing updates the model at once. A
			// value that does not parse gives null, which unchecks the box.
			nullableBigIntegerTextBoxTime_odb.TextChanged += (o, e) => NullableBigIntegerTextBoxTime_odbChanged();
			// Both events call the same method. It only copies the current value, so running twice
			// for one keystroke leaves the same state.
			nullableBigIntegerTextBoxTime_odb.KeyUp += (o, e) => NullableBigIntegerTextBoxTime_odbChanged();
			// Checking the box copies the box's current value into the model, which may be null if
			// the box is empty. Unchecking stores null and hides the error label.
			checkBox_nullableBigIntegerTextBoxTime_odb.CheckedChanged += (e, o) => {
				// The chained assignment copies Checked into Enabled and then into the error
				// label's Visible, so all three change together.
				labelTime_odbError.Visible = nullableBigIntegerTextBoxTime_odb.Enabled = checkBox_nullableBigIntegerTextBoxTime_odb.Checked;
				if (checkBox_nullableBigIntegerTextBoxTime_odb.Checked)
				{
					// Select moves focus into the box, so the user can type right after checking
					// it.
					Model.time_odb = nullableBigIntegerTextBoxTime_odb.Value;
					nullableBigIntegerTextBoxTime_odb.Select();
				}
				else Model.time_odb = null;
			};
			// This repeats the state set above. With an unchanged value, CheckedChanged does not
			// fire.
			checkBox_nullableBigIntegerTextBoxTime_odb.Checked = nullableBigIntegerTextBoxTime_odb.Enabled = Model.time_odb != null;
			// The performing workplace has no checkbox and is bound even when null.
			linkLabelExP_pracoviste.BindExact(Model.p_pracoviste);
			if (Model.p_pracovnik != null)
			{
				// Binding happens only for a non-null worker. Otherwise the link keeps whatever it
				// held, which the reuse rule below can pick up.
				linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
			}
			// Visibility is set before the handler is attached, so the initial state does not
			// create or clear the worker.
			linkLabelExP_pracovnik.Visible = checkBox_linkLabelExP_pracovnik.Checked = !(Model.p_pracovnik == null);
			// Checking reuses the worker object the link held before, or creates an empty one.
			// Unchecking drops it from the model but leaves it on the link for later reuse.
			checkBox_linkLabelExP_pracovnik.CheckedChanged += delegate(object o, EventArgs e) {
				if (checkBox_linkLabelExP_pracovnik.Checked)
				{
					linkLabelExP_pracovnik.Visible = true;
					if(
					Model.p_pracovnik == null) Model.p_pracovnik = (pracovnikType) linkLabelExP_pracovnik.Model ?? new pracovnikType();
					// Rebinding makes the link show and open the object now stored in the model.
					linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
				}
				else
				{
					Model.p_pracovnik = null;
					linkLabelExP_pracovnik.Visible = false;
				}
			};
			// Same bind-if-present step as the worker, for the receiving workplace.
			if (Model.z_pracoviste != null)
			{
				linkLabelExZ_pracoviste.BindExact(Model.z_pracoviste);
			}
			// Set before its handler is attached, so the initial visibility writes nothing to the
			// model.
			linkLabelExZ_pracoviste.Visible = checkBox_linkLabelExZ_pracoviste.Checked = !(Model.z_pracoviste == null);
			// Same reuse rule as the worker. Here it applies to the receiving workplace.
			checkBox_linkLabelExZ_pracoviste.CheckedChanged += delegate(object o, EventArgs e) {
				if (checkBox_linkLabelExZ_pracoviste.Checked)
				{
					linkLabelExZ_pracoviste.Visible = true;
					if(
					Model.z_pracoviste == null) Model.z_pracoviste = (pracovisteType) linkLabelExZ_pracoviste.Model ?? new pracovisteType();
					linkLabelExZ_pracoviste.BindExact(Model.z_pracoviste);
				}
				else
				{
					Model.z_pracoviste = null;
					linkLabelExZ_pracoviste.Visible = false;
				}
			};
			// Same bind-if-present step for the note block.
			if (Model.text != null)
			{
				linkLabelExText.BindExact(Model.text);
			}
			// Visible and Checked both follow whether Model.text is null at bind time.
			linkLabelExText.Visible = checkBox_linkLabelExText.Checked = !(Model.text == null);
			// Same reuse rule, here for the note block.
			checkBox_linkLabelExText.CheckedChanged += delegate(object o, EventArgs e) {
				if (checkBox_linkLabelExText.Checked)
				{
					linkLabelExText.Visible = true;
					if(
					Model.text == null) Model.text = (textType) linkLabelExText.Model ?? new textType();
					linkLabelExText.BindExact(Model.text);
				}
				else
				{
					Model.text = null;
					linkLabelExText.Visible = false;
				}
			};
			// Phase validation runs on the stored value before the combo box is filled, as with
			// the other fields.
			SetValidationResult(Model.ValidateFazespec, labelFazespecError);
			// The empty list entry has a null value, and the change handler maps an empty string
			// to null too. Either way, no phase is stored as null.
			comboBoxTypedFazespec.Value = Model.fazespec;
			comboBoxTypedFazespec.TextChanged += (o, e) => ComboBoxTypedFazespecChanged();
			// Both events route to one method. With DropDownList style the text can change only
			// through the selection, so both events carry the same value.
			comboBoxTypedFazespec.SelectedValueChanged += (o, e) => ComboBoxTypedFazespecChanged();
			SetValidationResult(Model.ValidateIdts, labelIdtsError);
			// Assigning null to a TextBox's Text leaves it empty, so a missing value shows as a
			// blank box.
			textBoxIdts.Text = Model.idts;
			// Runs before the handlers are attached, so the initial state writes nothing to
			// Model.idts.
			textBoxIdts.Enabled = checkBox_textBoxIdts.Checked = !(Model.idts == null);

			textBoxIdts.TextChanged += (o, e) => TextBoxIdtsChanged();
			// As with the duration, KeyUp repeats the TextChanged update, and the write is the
			// same both times.
			textBoxIdts.KeyUp += (o, e) => TextBoxIdtsChanged();
			// Checking with an empty text box stores an empty string, not null. The next edit
			// turns it back into null and clears the box.
			checkBox_textBoxIdts.CheckedChanged += (e, o) => {
				// The error label is hidden while the field is unchecked, so a stale message does
				// not show for an absent value.
				labelIdtsError.Visible = textBoxIdts.Enabled = checkBox_textBoxIdts.Checked;
				if (checkBox_textBoxIdts.Checked)
				{
					Model.idts = textBoxIdts.Text;
					textBoxIdts.Select();
				}
				else Model.idts = null;
			};
			textBoxIdts.Enabled = checkBox_textBoxIdts.Checked = !(Model.idts == null);
			// The remaining text fields follow the same pattern as idts: empty text means null,
			// and null means unchecked.
			SetValidationResult(Model.ValidateTyp_odberu, labelTyp_odberuError);
			textBoxTyp_odberu.Text = Model.typ_odberu;
			textBoxTyp_odberu.Enabled = checkBox_textBoxTyp_odberu.Checked = !(Model.typ_odberu == null);

			textBoxTyp_odberu.TextChanged += (o, e) => TextBoxTyp_odberuChanged();
			textBoxTyp_odberu.KeyUp += (o, e) => TextBoxTyp_odberuChanged();
			checkBox_textBoxTyp_odberu.CheckedChanged += (e, o) => {
				labelTyp_odberuError.Visible = textBoxTyp_odberu.Enabled = checkBox_textBoxTyp_odberu.Checked;
				if (checkBox_textBoxTyp_odberu.Checked)
				{
					Model.typ_odberu = textBoxTyp_odberu.Text;
					textBoxTyp_odberu.Select();
				}
				else Model.typ_odberu = null;
			};
			textBoxTyp_odberu.Enabled = checkBox_textBoxTyp_odberu.Checked = !(Model.typ_odberu == null);
			// The status code row repeats the idts steps with its own model field and error label.
			SetValidationResult(Model.ValidateStav_odb, labelStav_odbError);
			textBoxStav_odb.Text = Model.stav_odb;
			textBoxStav_odb.Enabled = checkBox_textBoxStav_odb.Checked = !(Model.stav_odb == null);

			textBoxStav_odb.TextChanged += (o, e) => TextBoxStav_odbChanged();
			textBoxStav_odb.KeyUp += (o, e) => TextBoxStav_odbChanged();
			checkBox_textBoxStav_odb.CheckedChanged += (e, o) => {
				labelStav_odbError.Visible = textBoxStav_odb.Enabled = checkBox_textBoxStav_odb.Checked;
				if (checkBox_textBoxStav_odb.Checked)
				{
					Model.stav_odb = textBoxStav_odb.Text;
					textBoxStav_odb.Select();
				}
				else Model.stav_odb = null;
			};
			textBoxStav_odb.Enabled = checkBox_textBoxStav_odb.Checked = !(Model.stav_odb == null);
			// Same steps for the nonstandard-reason text.
			SetValidationResult(Model.ValidateNest_odb, labelNest_odbError);
			textBoxNest_odb.Text = Model.nest_odb;
			textBoxNest_odb.Enabled = checkBox_textBoxNest_odb.Checked = !(Model.nest_odb == null);

			textBoxNest_odb.TextChanged += (o, e) => TextBoxNest_odbChanged();
			textBoxNest_odb.KeyUp += (o, e) => TextBoxNest_odbChanged();
			checkBox_textBoxNest_odb.CheckedChanged += (e, o) => {
				labelNest_odbError.Visible = textBoxNest_odb.Enabled = checkBox_textBoxNest_odb.Checked;
				if (checkBox_textBoxNest_odb.Checked)
				{
					Model.nest_odb = textBoxNest_odb.Text;
					textBoxNest_odb.Select();
				}
				else Model.nest_odb = null;
			};
			textBoxNest_odb.Enabled = checkBox_textBoxNest_odb.Checked = !(Model.nest_odb == null);
			// Same steps for the complications text.
			SetValidationResult(Model.ValidateKomplikace, labelKomplikaceError);
			textBoxKomplikace.Text = Model.komplikace;
			textBoxKomplikace.Enabled = checkBox_textBoxKomplikace.Checked = !(Model.komplikace == null);

			textBoxKomplikace.TextChanged += (o, e) => TextBoxKomplikaceChanged();
			textBoxKomplikace.KeyUp += (o, e) => TextBoxKomplikaceChanged();
			checkBox_textBoxKomplikace.CheckedChanged += (e, o) => {
				labelKomplikaceError.Visible = textBoxKomplikace.Enabled = checkBox_textBoxKomplikace.Checked;
				if (checkBox_textBoxKomplikace.Checked)
				{
					Model.komplikace = textBoxKomplikace.Text;
					textBoxKomplikace.Select();
				}
				else Model.komplikace = null;
			};
			textBoxKomplikace.Enabled = checkBox_textBoxKomplikace.Checked = !(Model.komplikace == null);
			// Same steps for the counting flag. An empty box stores null, not any default.
			SetValidationResult(Model.ValidateOdb_zapocti, labelOdb_zapoctiError);
			textBoxOdb_zapocti.Text = Model.odb_zapocti;
			textBoxOdb_zapocti.Enabled = checkBox_textBoxOdb_zapocti.Checked = !(Model.odb_zapocti == null);

			textBoxOdb_zapocti.TextChanged += (o, e) => TextBoxOdb_zapoctiChanged();
			textBoxOdb_zapocti.KeyUp += (o, e) => TextBoxOdb_zapoctiChanged();
			checkBox_textBoxOdb_zapocti.CheckedChanged += (e, o) => {
				labelOdb_zapoctiError.Visible = textBoxOdb_zapocti.Enabled = checkBox_textBoxOdb_zapocti.Checked;
				if (checkBox_textBoxOdb_zapocti.Checked)
				{
					Model.odb_zapocti = textBoxOdb_zapocti.Text;
					textBoxOdb_zapocti.Select();
				}
				else Model.odb_zapocti = null;
			};
			textBoxOdb_zapocti.Enabled = checkBox_textBoxOdb_zapocti.Checked = !(Model.odb_zapocti == null);
			// Same steps for the production flag.
			SetValidationResult(Model.ValidateOdb_vyroba, labelOdb_vyrobaError);
			textBoxOdb_vyroba.Text = Model.odb_vyroba;
			textBoxOdb_vyroba.Enabled = checkBox_textBoxOdb_vyroba.Checked = !(Model.odb_vyroba == null);

			textBoxOdb_vyroba.TextChanged += (o, e) => TextBoxOdb_vyrobaChanged();
			textBoxOdb_vyroba.KeyUp += (o, e) => TextBoxOdb_vyrobaChanged();
			checkBox_textBoxOdb_vyroba.CheckedChanged += (e, o) => {
				labelOdb_vyrobaError.Visible = textBoxOdb_vyroba.Enabled = checkBox_textBoxOdb_vyroba.Checked;
				if (checkBox_textBoxOdb_vyroba.Checked)
				{
					Model.odb_vyroba = textBoxOdb_vyroba.Text;
					textBoxOdb_vyroba.Select();
				}
				else Model.odb_vyroba = null;
			};
			textBoxOdb_vyroba.Enabled = checkBox_textBoxOdb_vyroba.Checked = !(Model.odb_vyroba == null);
			// Validation of the volume runs before the box is filled, matching the duration row.
			SetValidationResult(Model.ValidateOdb_mnozstvi, labelOdb_mnozstviError);
			// The volume in ml uses the same checkbox rules as the duration field.
			if (Model.odb_mnozstvi != null) nullableBigIntegerTextBoxOdb_mnozstvi.Value = Model.odb_mnozstvi;
			bool hasOdbMnozstvi;
			// The handler is attached only below, so this initial Checked value does not write
			// Model.odb_mnozstvi.
			checkBox_nullableBigIntegerTextBoxOdb_mnozstvi.Checked = hasOdbMnozstvi = Model.odb_mnozstvi != null;
			nullableBigIntegerTextBoxOdb_mnozstvi.Enabled = hasOdbMnozstvi;

			nullableBigIntegerTextBoxOdb_mnozstvi.TextChanged += (o, e) => NullableBigIntegerTextBoxOdb_mnozstviChanged();
			nullableBigIntegerTextBoxOdb_mnozstvi.KeyUp += (o, e) => NullableBigIntegerTextBoxOdb_mnozstviChanged();
			checkBox_nullableBigIntegerTextBoxOdb_mnozstvi.CheckedChanged += (e, o) => {
				// As for the duration, Checked flows into Enabled and then into the error label's
				// Visible.
				labelOdb_mnozstviError.Visible = nullableBigIntegerTextBoxOdb_mnozstvi.Enabled = checkBox_nullableBigIntegerTextBoxOdb_mnozstvi.Checked;
				if (checkBox_nullableBigIntegerTextBoxOdb_mnozstvi.Checked)
				{
					// Checking with an empty or unparsable box copies that box's Value, which may
					// be null, while the box stays checked.
					Model.odb_mnozstvi = nullableBigIntegerTextBoxOdb_mnozstvi.Value;
					nullableBigIntegerTextBoxOdb_mnozstvi.Select();
				}
				else Model.odb_mnozstvi = null;
			};
			// Repeats the bind-time state; an unchanged Checked value does not fire the handler.
			checkBox_nullableBigIntegerTextBoxOdb_mnozstvi.Checked = nullableBigIntegerTextBoxOdb_mnozstvi.Enabled = Model.odb_mnozstvi != null;
			((System.ComponentModel.INotifyPropertyChanged) model).PropertyChanged += ModelPropertyChanged;
			// Layout runs after every optional control has been shown or hidden, so hidden rows
			// take no space.
			VerticalFlowLayout.DoLayout(this);
			// Runs last, after all values, handlers and layout are in place.
			OnBound();
		}
		/// <summary>
		/// Writes the parsed duration to the model. A null value also unchecks the box, which fires
		/// its handler and disables the input.
		/// </summary>
		public void NullableBigIntegerTextBoxTime_odbChanged()
		{
			// The value comes straight from the box, so text that gives no value stores null here.
			Model.time_odb = nullableBigIntegerTextBoxTime_odb.Value;
			// Going from checked to unchecked fires the checkbox handler, which disables the box
			// and hides the error label. Going to checked enables it and reselects the box.
			checkBox_nullableBigIntegerTextBoxTime_odb.Checked = Model.time_odb != null;
			// Validation runs after the checkbox handler, so it sees the final model value.
			SetValidationResult(Model.ValidateTime_odb, labelTime_odbError);
		}
		/// <summary>
		/// The combo box has no checkbox, so only the model and the error label are updated.
		/// </summary>
		public void ComboBoxTypedFazespecChanged()
		{
			// The exact empty string maps to null. A null Value from the blank list entry passes
			// through the conditional as null too.
			Model.fazespec = comboBoxTypedFazespec.Value == "" ? null : comboBoxTypedFazespec.Value;
			SetValidationResult(Model.ValidateFazespec, labelFazespecError);
		}
		/// <summary>
		/// Empty text becomes null, so an emptied box is unchecked and disabled. For example,
		/// deleting the last character turns "12" into null.
		/// </summary>
		public void TextBoxIdtsChanged()
		{
			// Only the exact empty string maps to null. A single space is stored as " " and keeps
			// the box checked.
			Model.idts = textBoxIdts.Text == "" ? null : textBoxIdts.Text;
			// When a non-empty value arrives while the box is unchecked, for example from
			// ModelPropertyChanged, checking fires the handler, which enables the box and copies
			// the same text again.
			checkBox_textBoxIdts.Checked = !(Model.idts == null);
			// Runs after the checkbox update, so the label reflects the value the handler leaves
			// in the model.
			SetValidationResult(Model.ValidateIdts, labelIdtsError);
		}
		/// <summary>
		/// The next six methods apply the idts rule to their own field: empty text stores null and
		/// unchecks the box, other text stores as is and checks it, then the field is revalidated.
		/// </summary>
		public void TextBoxTyp_odberuChanged()
		{
			Model.typ_odberu = textBoxTyp_odberu.Text == "" ? null : textBoxTyp_odberu.Text;
			checkBox_textBoxTyp_odberu.Checked = !(Model.typ_odberu == null);
			SetValidationResult(Model.ValidateTyp_odberu, labelTyp_odberuError);
		}
		/// <summary>
		/// For example, clearing the status box stores null, and the unchecked box then disables
		/// the input.
		/// </summary>
		public void TextBoxStav_odbChanged()
		{
			Model.stav_odb = textBoxStav_odb.Text == "" ? null : textBoxStav_odb.Text;
			checkBox_textBoxStav_odb.Checked = !(Model.stav_odb == null);
			SetValidationResult(Model.ValidateStav_odb, labelStav_odbError);
		}
		/// <summary>
		/// Whitespace-only text counts as a value here, so it keeps the reason checked.
		/// </summary>
		public void TextBoxNest_odbChanged()
		{
			Model.nest_odb = textBoxNest_odb.Text == "" ? null : textBoxNest_odb.Text;
			checkBox_textBoxNest_odb.Checked = !(Model.nest_odb == null);
			SetValidationResult(Model.ValidateNest_odb, labelNest_odbError);
		}
		/// <summary>
		/// The same write, checkbox sync and validation order as idts.
		/// </summary>
		public void TextBoxKomplikaceChanged()
		{
			Model.komplikace = textBoxKomplikace.Text == "" ? null : textBoxKomplikace.Text;
			checkBox_textBoxKomplikace.Checked = !(Model.komplikace == null);
			SetValidationResult(Model.ValidateKomplikace, labelKomplikaceError);
		}
		/// <summary>
		/// Same rule for the counting flag. No letter is filled in for an empty box.
		/// </summary>
		public void TextBoxOdb_zapoctiChanged()
		{
			Model.odb_zapocti = textBoxOdb_zapocti.Text == "" ? null : textBoxOdb_zapocti.Text;
			checkBox_textBoxOdb_zapocti.Checked = !(Model.odb_zapocti == null);
			SetValidationResult(Model.ValidateOdb_zapocti, labelOdb_zapoctiError);
		}
		/// <summary>
		/// Same rule for the production flag.
		/// </summary>
		public void TextBoxOdb_vyrobaChanged()
		{
			Model.odb_vyroba = textBoxOdb_vyroba.Text == "" ? null : textBoxOdb_vyroba.Text;
			checkBox_textBoxOdb_vyroba.Checked = !(Model.odb_vyroba == null);
			SetValidationResult(Model.ValidateOdb_vyroba, labelOdb_vyrobaError);
		}
		/// <summary>
		/// Writes the parsed volume. Null unchecks the box, as for the duration.
		/// </summary>
		public void NullableBigIntegerTextBoxOdb_mnozstviChanged()
		{
			// The model takes whatever the box's Value yields, so input the box cannot read as a
			// number ends up as null.
			Model.odb_mnozstvi = nullableBigIntegerTextBoxOdb_mnozstvi.Value;
			// Unchecking here fires the checkbox handler, which writes null again and disables the
			// box.
			checkBox_nullableBigIntegerTextBoxOdb_mnozstvi.Checked = Model.odb_mnozstvi != null;
			// Validation runs after the checkbox step, as in the duration method.
			SetValidationResult(Model.ValidateOdb_mnozstvi, labelOdb_mnozstviError);
		}
		/// <summary>
		/// Places rows 21 pixels apart starting at y 5, with columns at x 5, 156 and 457. For
		/// example, the last row at y 362 ends at 383, and with the 5-pixel padding this gives the
		/// client height of 388. The two optional pickers are left out and get their slots at rows
		/// y 47 and y 68.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_linkLabelExDar = new System.Windows.Forms.Label();
			this.linkLabelExDar = new obvaRel.Controls.LinkLabelEx();
			this.labelDarError = new System.Windows.Forms.Label();
			this.label_dateTimePickerWithPrecisionDat_poz = new System.Windows.Forms.Label();
			this.dateTimePickerWithPrecisionDat_poz = new obvaRel.Controls.DatXxPicker();
			this.labelDat_pozError = new System.Windows.Forms.Label();
			this.checkBox_dateTimePickerWithPrecisionDat_odb_zac = new System.Windows.Forms.CheckBox();
			this.labelDat_odb_zacError = new System.Windows.Forms.Label();
			this.checkBox_dateTimePickerWithPrecisionDat_odb_konec = new System.Windows.Forms.CheckBox();
			this.labelDat_odb_konecError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxTime_odb = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxTime_odb = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelTime_odbError = new System.Windows.Forms.Label();
			this.label_linkLabelExP_pracoviste = new System.Windows.Forms.Label();
			this.linkLabelExP_pracoviste = new obvaRel.Controls.LinkLabelEx();
			this.labelP_pracovisteError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExP_pracovnik = new System.Windows.Forms.CheckBox();
			this.linkLabelExP_pracovnik = new obvaRel.Controls.LinkLabelEx();
			this.labelP_pracovnikError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExZ_pracoviste = new System.Windows.Forms.CheckBox();
			this.linkLabelExZ_pracoviste = new obvaRel.Controls.LinkLabelEx();
			this.labelZ_pracovisteError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExText = new System.Windows.Forms.CheckBox();
			this.linkLabelExText = new obvaRel.Controls.LinkLabelEx();
			this.labelTextError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedFazespec = new System.Windows.Forms.Label();
			this.comboBoxTypedFazespec = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelFazespecError = new System.Windows.Forms.Label();
			this.checkBox_textBoxIdts = new System.Windows.Forms.CheckBox();
			this.textBoxIdts = new System.Windows.Forms.TextBox();
			this.labelIdtsError = new System.Windows.Forms.Label();
			this.checkBox_textBoxTyp_odberu = new System.Windows.Forms.CheckBox();
			this.textBoxTyp_odberu = new System.Windows.Forms.TextBox();
			this.labelTyp_odberuError = new System.Windows.Forms.Label();
			this.checkBox_textBoxStav_odb = new System.Windows.Forms.CheckBox();
			this.textBoxStav_odb = new System.Windows.Forms.TextBox();
			this.labelStav_odbError = new System.Windows.Forms.Label();
			this.checkBox_textBoxNest_odb = new System.Windows.Forms.CheckBox();
			this.textBoxNest_odb = new System.Windows.Forms.TextBox();
			this.labelNest_odbError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKomplikace = new System.Windows.Forms.CheckBox();
			this.textBoxKomplikace = new System.Windows.Forms.TextBox();
			this.labelKomplikaceError = new System.Windows.Forms.Label();
			this.checkBox_textBoxOdb_zapocti = new System.Windows.Forms.CheckBox();
			this.textBoxOdb_zapocti = new System.Windows.Forms.TextBox();
			this.labelOdb_zapoctiError = new System.Windows.Forms.Label();
			this.checkBox_textBoxOdb_vyroba = new System.Windows.Forms.CheckBox();
			this.textBoxOdb_vyroba = new System.Windows.Forms.TextBox();
			this.labelOdb_vyrobaError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxOdb_mnozstvi = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxOdb_mnozstvi = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelOdb_mnozstviError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.label_linkLabelExDar);
			this.Controls.Add(this.linkLabelExDar);
			this.Controls.Add(this.labelDarError);
			this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_poz);
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_poz);
			this.Controls.Add(this.labelDat_pozError);
			this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_odb_zac);
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_odb_zac);
			this.Controls.Add(this.labelDat_odb_zacError);
			this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_odb_konec);
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_odb_konec);
			this.Controls.Add(this.labelDat_odb_konecError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxTime_odb);
			this.Controls.Add(this.nullableBigIntegerTextBoxTime_odb);
			this.Controls.Add(this.labelTime_odbError);
			this.Controls.Add(this.label_linkLabelExP_pracoviste);
			this.Controls.Add(this.linkLabelExP_pracoviste);
			this.Controls.Add(this.labelP_pracovisteError);
			this.Controls.Add(this.checkBox_linkLabelExP_pracovnik);
			this.Controls.Add(this.linkLabelExP_pracovnik);
			this.Controls.Add(this.labelP_pracovnikError);
			this.Controls.Add(this.checkBox_linkLabelExZ_pracoviste);
			this.Controls.Add(this.linkLabelExZ_pracoviste);
			this.Controls.Add(this.labelZ_pracovisteError);
			this.Controls.Add(this.checkBox_linkLabelExText);
			this.Controls.Add(this.linkLabelExText);
			this.Controls.Add(this.labelTextError);
			this.Controls.Add(this.label_comboBoxTypedFazespec);
			this.Controls.Add(this.comboBoxTypedFazespec);
			this.Controls.Add(this.labelFazespecError);
			this.Controls.Add(this.checkBox_textBoxIdts);
			this.Controls.Add(this.textBoxIdts);
			this.Controls.Add(this.labelIdtsError);
			this.Controls.Add(this.checkBox_textBoxTyp_odberu);
			this.Controls.Add(this.textBoxTyp_odberu);
			this.Controls.Add(this.labelTyp_odberuError);
			this.Controls.Add(this.checkBox_textBoxStav_odb);
			this.Controls.Add(this.textBoxStav_odb);
			this.Controls.Add(this.labelStav_odbError);
			this.Controls.Add(this.checkBox_textBoxNest_odb);
			this.Controls.Add(this.textBoxNest_odb);
			this.Controls.Add(this.labelNest_odbError);
			this.Controls.Add(this.checkBox_textBoxKomplikace);
			this.Controls.Add(this.textBoxKomplikace);
			this.Controls.Add(this.labelKomplikaceError);
			this.Controls.Add(this.checkBox_textBoxOdb_zapocti);
			this.Controls.Add(this.textBoxOdb_zapocti);
			this.Controls.Add(this.labelOdb_zapoctiError);
			this.Controls.Add(this.checkBox_textBoxOdb_vyroba);
			this.Controls.Add(this.textBoxOdb_vyroba);
			this.Controls.Add(this.labelOdb_vyrobaError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxOdb_mnozstvi);
			this.Controls.Add(this.nullableBigIntegerTextBoxOdb_mnozstvi);
			this.Controls.Add(this.labelOdb_mnozstviError);
			// 
			// label_linkLabelExDar
			// 
			this.label_linkLabelExDar.Name = "label_linkLabelExDar";
			this.label_linkLabelExDar.Location = new System.Drawing.Point (5, 5);
			this.label_linkLabelExDar.Size = new System.Drawing.Size (150, 21);
			this.label_linkLabelExDar.Text = "identifikační údaje dárce";
			this.label_linkLabelExDar.AutoEllipsis = true;
			this.label_linkLabelExDar.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.label_linkLabelExDar.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// linkLabelExDar
			// 
			this.linkLabelExDar.Name = "linkLabelExDar";
			this.linkLabelExDar.Location = new System.Drawing.Point (156, 5);
			this.linkLabelExDar.Size = new System.Drawing.Size (300, 21);
			this.linkLabelExDar.Text = "Zobrazit";
			this.linkLabelExDar.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.linkLabelExDar.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelDarError
			// 
			this.labelDarError.Name = "labelDarError";
			this.labelDarError.Location = new System.Drawing.Point (457, 5);
			this.labelDarError.Size = new System.Drawing.Size (150, 21);
			this.labelDarError.AutoEllipsis = true;
			this.labelDarError.ForeColor = System.Drawing.Color.Red;
			this.labelDarError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelDarError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// label_dateTimePickerWithPrecisionDat_poz
			// 
			this.label_dateTimePickerWithPrecisionDat_poz.Name = "label_dateTimePickerWithPrecisionDat_poz";
			this.label_dateTimePickerWithPrecisionDat_poz.Location = new System.Drawing.Point (5, 26);
			this.label_dateTimePickerWithPrecisionDat_poz.Size = new System.Drawing.Size (150, 21);
			this.label_dateTimePickerWithPrecisionDat_poz.Text = "datum a čas vzniku požadavku";
			this.label_dateTimePickerWithPrecisionDat_poz.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.label_dateTimePickerWithPrecisionDat_poz, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", null);
			this.label_dateTimePickerWithPrecisionDat_poz.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.label_dateTimePickerWithPrecisionDat_poz.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// dateTimePickerWithPrecisionDat_poz
			// 
			this.dateTimePickerWithPrecisionDat_poz.Name = "dateTimePickerWithPrecisionDat_poz";
			this.dateTimePickerWithPrecisionDat_poz.Location = new System.Drawing.Point (156, 26);
			this.dateTimePickerWithPrecisionDat_poz.Size = new System.Drawing.Size (300, 21);
			obvaRel.Controls.ControlExtensions.SetToolTip (this.dateTimePickerWithPrecisionDat_poz, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", null);
			this.dateTimePickerWithPrecisionDat_poz.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_poz.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelDat_pozError
			// 
			this.labelDat_pozError.Name = "labelDat_pozError";
			this.labelDat_pozError.Location = new System.Drawing.Point (457, 26);
			this.labelDat_pozError.Size = new System.Drawing.Size (150, 21);
			this.labelDat_pozError.AutoEllipsis = true;
			this.labelDat_pozError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_pozError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelDat_pozError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// checkBox_dateTimePickerWithPrecisionDat_odb_zac
			// 
			this.checkBox_dateTimePickerWithPrecisionDat_odb_zac.Name = "checkBox_dateTimePickerWithPrecisionDat_odb_zac";
			this.checkBox_dateTimePickerWithPrecisionDat_odb_zac.Location = new System.Drawing.Point (5, 47);
			this.checkBox_dateTimePickerWithPrecisionDat_odb_zac.Size = new System.Drawing.Size (150, 21);
			this.checkBox_dateTimePickerWithPrecisionDat_odb_zac.Text = "datum a čas zahájení odběru";
			this.checkBox_dateTimePickerWithPrecisionDat_odb_zac.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_dateTimePickerWithPrecisionDat_odb_zac, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", null);
			this.checkBox_dateTimePickerWithPrecisionDat_odb_zac.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_dateTimePickerWithPrecisionDat_odb_zac.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelDat_odb_zacError
			// 
			this.labelDat_odb_zacError.Name = "labelDat_odb_zacError";
			this.labelDat_odb_zacError.Location = new System.Drawing.Point (457, 47);
			this.labelDat_odb_zacError.Size = new System.Drawing.Size (150, 21);
			this.labelDat_odb_zacError.AutoEllipsis = true;
			this.labelDat_odb_zacError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_odb_zacError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelDat_odb_zacError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// checkBox_dateTimePickerWithPrecisionDat_odb_konec
			// 
			this.checkBox_dateTimePickerWithPrecisionDat_odb_konec.Name = "checkBox_dateTimePickerWithPrecisionDat_odb_konec";
			this.checkBox_dateTimePickerWithPrecisionDat_odb_konec.Location = new System.Drawing.Point (5, 68);
			this.checkBox_dateTimePickerWithPrecisionDat_odb_konec.Size = new System.Drawing.Size (150, 21);
			this.checkBox_dateTimePickerWithPrecisionDat_odb_konec.Text = "datum a čas ukončení odběru";
			this.checkBox_dateTimePickerWithPrecisionDat_odb_konec.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_dateTimePickerWithPrecisionDat_odb_konec, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", null);
			this.checkBox_dateTimePickerWithPrecisionDat_odb_konec.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_dateTimePickerWithPrecisionDat_odb_konec.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelDat_odb_konecError
			// 
			this.labelDat_odb_konecError.Name = "labelDat_odb_konecError";
			this.labelDat_odb_konecError.Location = new System.Drawing.Point (457, 68);
			this.labelDat_odb_konecError.Size = new System.Drawing.Size (150, 21);
			this.labelDat_odb_konecError.AutoEllipsis = true;
			this.labelDat_odb_konecError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_odb_konecError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelDat_odb_konecError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxTime_odb
			// 
			this.checkBox_nullableBigIntegerTextBoxTime_odb.Name = "checkBox_nullableBigIntegerTextBoxTime_odb";
			this.checkBox_nullableBigIntegerTextBoxTime_odb.Location = new System.Drawing.Point (5, 89);
			this.checkBox_nullableBigIntegerTextBoxTime_odb.Size = new System.Drawing.Size (150, 21);
			this.checkBox_nullableBigIntegerTextBoxTime_odb.Text = "trvání odběru v minutách";
			this.checkBox_nullableBigIntegerTextBoxTime_odb.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_nullableBigIntegerTextBoxTime_odb, "poznámky: výpočet z údajů datum a čas zahájení a ukončení odběru, nebo automatic" +
					"ky naměřený údaj; za konzistenci časových údajů ručí odesílatel", null);
			this.checkBox_nullableBigIntegerTextBoxTime_odb.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxTime_odb.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxTime_odb
			// 
			this.nullableBigIntegerTextBoxTime_odb.Name = "nullableBigIntegerTextBoxTime_odb";
			this.nullableBigIntegerTextBoxTime_odb.Location = new System.Drawing.Point (156, 89);
			this.nullableBigIntegerTextBoxTime_odb.Size = new System.Drawing.Size (300, 21);
			this.nullableBigIntegerTextBoxTime_odb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.nullableBigIntegerTextBoxTime_odb, "poznámky: výpočet z údajů datum a čas zahájení a ukončení odběru, nebo automatic" +
					"ky naměřený údaj; za konzistenci časových údajů ručí odesílatel", null);
			this.nullableBigIntegerTextBoxTime_odb.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.nullableBigIntegerTextBoxTime_odb.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelTime_odbError
			// 
			this.labelTime_odbError.Name = "labelTime_odbError";
			this.labelTime_odbError.Location = new System.Drawing.Point (457, 89);
			this.labelTime_odbError.Size = new System.Drawing.Size (150, 21);
			this.labelTime_odbError.AutoEllipsis = true;
			this.labelTime_odbError.ForeColor = System.Drawing.Color.Red;
			this.labelTime_odbError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelTime_odbError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// label_linkLabelExP_pracoviste
			// 
			this.label_linkLabelExP_pracoviste.Name = "label_linkLabelExP_pracoviste";
			this.label_linkLabelExP_pracoviste.Location = new System.Drawing.Point (5, 110);
			this.label_linkLabelExP_pracoviste.Size = new System.Drawing.Size (150, 21);
			this.label_linkLabelExP_pracoviste.Text = "pracoviště transfuzní služby provádějící odběr";
			this.label_linkLabelExP_pracoviste.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.label_linkLabelExP_pracoviste, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracov" +
					"iste</a>", null);
			this.label_linkLabelExP_pracoviste.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.label_linkLabelExP_pracoviste.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// linkLabelExP_pracoviste
			// 
			this.linkLabelExP_pracoviste.Name = "linkLabelExP_pracoviste";
			this.linkLabelExP_pracoviste.Location = new System.Drawing.Point (156, 110);
			this.linkLabelExP_pracoviste.Size = new System.Drawing.Size (300, 21);
			this.linkLabelExP_pracoviste.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip (this.linkLabelExP_pracoviste, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracov" +
					"iste</a>", null);
			this.linkLabelExP_pracoviste.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.linkLabelExP_pracoviste.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelP_pracovisteError
			// 
			this.labelP_pracovisteError.Name = "labelP_pracovisteError";
			this.labelP_pracovisteError.Location = new System.Drawing.Point (457, 110);
			this.labelP_pracovisteError.Size = new System.Drawing.Size (150, 21);
			this.labelP_pracovisteError.AutoEllipsis = true;
			this.labelP_pracovisteError.ForeColor = System.Drawing.Color.Red;
			this.labelP_pracovisteError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelP_pracovisteError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// checkBox_linkLabelExP_pracovnik
			// 
			this.checkBox_linkLabelExP_pracovnik.Name = "checkBox_linkLabelExP_pracovnik";
			this.checkBox_linkLabelExP_pracovnik.Location = new System.Drawing.Point (5, 131);
			this.checkBox_linkLabelExP_pracovnik.Size = new System.Drawing.Size (150, 21);
			this.checkBox_linkLabelExP_pracovnik.Text = "kód pracovníka, který s dárcem provedl odběru";
			this.checkBox_linkLabelExP_pracovnik.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_linkLabelExP_pracovnik, "blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>", null);
			this.checkBox_linkLabelExP_pracovnik.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_linkLabelExP_pracovnik.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// linkLabelExP_pracovnik
			// 
			this.linkLabelExP_pracovnik.Name = "linkLabelExP_pracovnik";
			this.linkLabelExP_pracovnik.Location = new System.Drawing.Point (156, 131);
			this.linkLabelExP_pracovnik.Size = new System.Drawing.Size (300, 21);
			this.linkLabelExP_pracovnik.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip (this.linkLabelExP_pracovnik, "blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>", null);
			this.linkLabelExP_pracovnik.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.linkLabelExP_pracovnik.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelP_pracovnikError
			// 
			this.labelP_pracovnikError.Name = "labelP_pracovnikError";
			this.labelP_pracovnikError.Location = new System.Drawing.Point (457, 131);
			this.labelP_pracovnikError.Size = new System.Drawing.Size (150, 21);
			this.labelP_pracovnikError.AutoEllipsis = true;
			this.labelP_pracovnikError.ForeColor = System.Drawing.Color.Red;
			this.labelP_pracovnikError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelP_pracovnikError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// checkBox_linkLabelExZ_pracoviste
			// 
			this.checkBox_linkLabelExZ_pracoviste.Name = "checkBox_linkLabelExZ_pracoviste";
			this.checkBox_linkLabelExZ_pracoviste.Location = new System.Drawing.Point (5, 152);
			this.checkBox_linkLabelExZ_pracoviste.Size = new System.Drawing.Size (150, 21);
			this.checkBox_linkLabelExZ_pracoviste.Text = "ambulantní pracoviště evidující dárce (příjmové pracoviště)";
			this.checkBox_linkLabelExZ_pracoviste.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_linkLabelExZ_pracoviste, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracov" +
					"iste</a>", null);
			this.checkBox_linkLabelExZ_pracoviste.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_linkLabelExZ_pracoviste.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// linkLabelExZ_pracoviste
			// 
			this.linkLabelExZ_pracoviste.Name = "linkLabelExZ_pracoviste";
			this.linkLabelExZ_pracoviste.Location = new System.Drawing.Point (156, 152);
			this.linkLabelExZ_pracoviste.Size = new System.Drawing.Size (300, 21);
			this.linkLabelExZ_pracoviste.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip (this.linkLabelExZ_pracoviste, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracov" +
					"iste</a>", null);
			this.linkLabelExZ_pracoviste.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.linkLabelExZ_pracoviste.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelZ_pracovisteError
			// 
			this.labelZ_pracovisteError.Name = "labelZ_pracovisteError";
			this.labelZ_pracovisteError.Location = new System.Drawing.Point (457, 152);
			this.labelZ_pracovisteError.Size = new System.Drawing.Size (150, 21);
			this.labelZ_pracovisteError.AutoEllipsis = true;
			this.labelZ_pracovisteError.ForeColor = System.Drawing.Color.Red;
			this.labelZ_pracovisteError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelZ_pracovisteError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// checkBox_linkLabelExText
			// 
			this.checkBox_linkLabelExText.Name = "checkBox_linkLabelExText";
			this.checkBox_linkLabelExText.Location = new System.Drawing.Point (5, 173);
			this.checkBox_linkLabelExText.Size = new System.Drawing.Size (150, 21);
			this.checkBox_linkLabelExText.Text = "text sdělení (poznámka k odběru)";
			this.checkBox_linkLabelExText.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_linkLabelExText, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</" +
					"a> (může obsahovat komentáře k odběru)", null);
			this.checkBox_linkLabelExText.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_linkLabelExText.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// linkLabelExText
			// 
			this.linkLabelExText.Name = "linkLabelExText";
			this.linkLabelExText.Location = new System.Drawing.Point (156, 173);
			this.linkLabelExText.Size = new System.Drawing.Size (300, 21);
			this.linkLabelExText.Text = "Zobrazit";
			obvaRel.Controls.ControlExtensions.SetToolTip (this.linkLabelExText, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</" +
					"a> (může obsahovat komentáře k odběru)", null);
			this.linkLabelExText.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.linkLabelExText.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelTextError
			// 
			this.labelTextError.Name = "labelTextError";
			this.labelTextError.Location = new System.Drawing.Point (457, 173);
			this.labelTextError.Size = new System.Drawing.Size (150, 21);
			this.labelTextError.AutoEllipsis = true;
			this.labelTextError.ForeColor = System.Drawing.Color.Red;
			this.labelTextError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelTextError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// label_comboBoxTypedFazespec
			// 
			this.label_comboBoxTypedFazespec.Name = "label_comboBoxTypedFazespec";
			this.label_comboBoxTypedFazespec.Location = new System.Drawing.Point (5, 194);
			this.label_comboBoxTypedFazespec.Size = new System.Drawing.Size (150, 21);
			this.label_comboBoxTypedFazespec.Text = "specifikace fáze odběru";
			this.label_comboBoxTypedFazespec.AutoEllipsis = true;
			this.label_comboBoxTypedFazespec.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.label_comboBoxTypedFazespec.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// comboBoxTypedFazespec
			// 
			this.comboBoxTypedFazespec.Name = "comboBoxTypedFazespec";
			this.comboBoxTypedFazespec.Location = new System.Drawing.Point (156, 194);
			this.comboBoxTypedFazespec.Size = new System.Drawing.Size (300, 21);
			this.comboBoxTypedFazespec.DataSource = new obvaRel.Controls.TextValue[] {
					new obvaRel.Controls.TextValue ()
					{
						Value = null,
						Text = ""
					},
					new obvaRel.Controls.TextValue ()
					{
						Value = "OR",
						Text = "OR"
					},
					new obvaRel.Controls.TextValue ()
					{
						Value = "OO",
						Text = "OO"
					},
					new obvaRel.Controls.TextValue ()
					{
						Value = "OS",
						Text = "OS"
					}};
			this.comboBoxTypedFazespec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedFazespec.DisplayMember = "Text";
			this.comboBoxTypedFazespec.ValueMember = "Value";
			this.comboBoxTypedFazespec.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.comboBoxTypedFazespec.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelFazespecError
			// 
			this.labelFazespecError.Name = "labelFazespecError";
			this.labelFazespecError.Location = new System.Drawing.Point (457, 194);
			this.labelFazespecError.Size = new System.Drawing.Size (150, 21);
			this.labelFazespecError.AutoEllipsis = true;
			this.labelFazespecError.ForeColor = System.Drawing.Color.Red;
			this.labelFazespecError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelFazespecError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// checkBox_textBoxIdts
			// 
			this.checkBox_textBoxIdts.Name = "checkBox_textBoxIdts";
			this.checkBox_textBoxIdts.Location = new System.Drawing.Point (5, 215);
			this.checkBox_textBoxIdts.Size = new System.Drawing.Size (150, 21);
			this.checkBox_textBoxIdts.Text = "číslo odběru";
			this.checkBox_textBoxIdts.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_textBoxIdts, "pokyny: viz idts - pokyny", null);
			this.checkBox_textBoxIdts.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_textBoxIdts.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// textBoxIdts
			// 
			this.textBoxIdts.Name = "textBoxIdts";
			this.textBoxIdts.Location = new System.Drawing.Point (156, 215);
			this.textBoxIdts.Size = new System.Drawing.Size (300, 21);
			this.textBoxIdts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.textBoxIdts, "pokyny: viz idts - pokyny", null);
			this.textBoxIdts.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.textBoxIdts.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelIdtsError
			// 
			this.labelIdtsError.Name = "labelIdtsError";
			this.labelIdtsError.Location = new System.Drawing.Point (457, 215);
			this.labelIdtsError.Size = new System.Drawing.Size (150, 21);
			this.labelIdtsError.AutoEllipsis = true;
			this.labelIdtsError.ForeColor = System.Drawing.Color.Red;
			this.labelIdtsError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelIdtsError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// checkBox_textBoxTyp_odberu
			// 
			this.checkBox_textBoxTyp_odberu.Name = "checkBox_textBoxTyp_odberu";
			this.checkBox_textBoxTyp_odberu.Location = new System.Drawing.Point (5, 236);
			this.checkBox_textBoxTyp_odberu.Size = new System.Drawing.Size (150, 21);
			this.checkBox_textBoxTyp_odberu.Text = "komunikační kód typu odběru";
			this.checkBox_textBoxTyp_odberu.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_textBoxTyp_odberu, "poznámky: fakultativní údaj pro komunikaci dvou IS", null);
			this.checkBox_textBoxTyp_odberu.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_textBoxTyp_odberu.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// textBoxTyp_odberu
			// 
			this.textBoxTyp_odberu.Name = "textBoxTyp_odberu";
			this.textBoxTyp_odberu.Location = new System.Drawing.Point (156, 236);
			this.textBoxTyp_odberu.Size = new System.Drawing.Size (300, 21);
			this.textBoxTyp_odberu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.textBoxTyp_odberu, "poznámky: fakultativní údaj pro komunikaci dvou IS", null);
			this.textBoxTyp_odberu.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.textBoxTyp_odberu.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelTyp_odberuError
			// 
			this.labelTyp_odberuError.Name = "labelTyp_odberuError";
			this.labelTyp_odberuError.Location = new System.Drawing.Point (457, 236);
			this.labelTyp_odberuError.Size = new System.Drawing.Size (150, 21);
			this.labelTyp_odberuError.AutoEllipsis = true;
			this.labelTyp_odberuError.ForeColor = System.Drawing.Color.Red;
			this.labelTyp_odberuError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelTyp_odberuError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// checkBox_textBoxStav_odb
			// 
			this.checkBox_textBoxStav_odb.Name = "checkBox_textBoxStav_odb";
			this.checkBox_textBoxStav_odb.Location = new System.Drawing.Point (5, 257);
			this.checkBox_textBoxStav_odb.Size = new System.Drawing.Size (150, 21);
			this.checkBox_textBoxStav_odb.Text = "komunikační kód stavu odběru";
			this.checkBox_textBoxStav_odb.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_textBoxStav_odb, "poznámky:", null);
			this.checkBox_textBoxStav_odb.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_textBoxStav_odb.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// textBoxStav_odb
			// 
			this.textBoxStav_odb.Name = "textBoxStav_odb";
			this.textBoxStav_odb.Location = new System.Drawing.Point (156, 257);
			this.textBoxStav_odb.Size = new System.Drawing.Size (300, 21);
			this.textBoxStav_odb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.textBoxStav_odb, "poznámky:", null);
			this.textBoxStav_odb.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.textBoxStav_odb.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelStav_odbError
			// 
			this.labelStav_odbError.Name = "labelStav_odbError";
			this.labelStav_odbError.Location = new System.Drawing.Point (457, 257);
			this.labelStav_odbError.Size = new System.Drawing.Size (150, 21);
			this.labelStav_odbError.AutoEllipsis = true;
			this.labelStav_odbError.ForeColor = System.Drawing.Color.Red;
			this.labelStav_odbError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelStav_odbError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// checkBox_textBoxNest_odb
			// 
			this.checkBox_textBoxNest_odb.Name = "checkBox_textBoxNest_odb";
			this.checkBox_textBoxNest_odb.Location = new System.Drawing.Point (5, 278);
			this.checkBox_textBoxNest_odb.Size = new System.Drawing.Size (150, 21);
			this.checkBox_textBoxNest_odb.Text = "důvod nestandardního odběru";
			this.checkBox_textBoxNest_odb.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_textBoxNest_odb, "poznámky: textová položka s důvodem nestandardního odběru", null);
			this.checkBox_textBoxNest_odb.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_textBoxNest_odb.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// textBoxNest_odb
			// 
			this.textBoxNest_odb.Name = "textBoxNest_odb";
			this.textBoxNest_odb.Location = new System.Drawing.Point (156, 278);
			this.textBoxNest_odb.Size = new System.Drawing.Size (300, 21);
			this.textBoxNest_odb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.textBoxNest_odb, "poznámky: textová položka s důvodem nestandardního odběru", null);
			this.textBoxNest_odb.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.textBoxNest_odb.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelNest_odbError
			// 
			this.labelNest_odbError.Name = "labelNest_odbError";
			this.labelNest_odbError.Location = new System.Drawing.Point (457, 278);
			this.labelNest_odbError.Size = new System.Drawing.Size (150, 21);
			this.labelNest_odbError.AutoEllipsis = true;
			this.labelNest_odbError.ForeColor = System.Drawing.Color.Red;
			this.labelNest_odbError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelNest_odbError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// checkBox_textBoxKomplikace
			// 
			this.checkBox_textBoxKomplikace.Name = "checkBox_textBoxKomplikace";
			this.checkBox_textBoxKomplikace.Location = new System.Drawing.Point (5, 299);
			this.checkBox_textBoxKomplikace.Size = new System.Drawing.Size (150, 21);
			this.checkBox_textBoxKomplikace.Text = "komplikace při odběru";
			this.checkBox_textBoxKomplikace.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_textBoxKomplikace, "textová položka se zápisem komplikací při odběru", null);
			this.checkBox_textBoxKomplikace.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_textBoxKomplikace.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// textBoxKomplikace
			// 
			this.textBoxKomplikace.Name = "textBoxKomplikace";
			this.textBoxKomplikace.Location = new System.Drawing.Point (156, 299);
			this.textBoxKomplikace.Size = new System.Drawing.Size (300, 21);
			this.textBoxKomplikace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.textBoxKomplikace, "textová položka se zápisem komplikací při odběru", null);
			this.textBoxKomplikace.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.textBoxKomplikace.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelKomplikaceError
			// 
			this.labelKomplikaceError.Name = "labelKomplikaceError";
			this.labelKomplikaceError.Location = new System.Drawing.Point (457, 299);
			this.labelKomplikaceError.Size = new System.Drawing.Size (150, 21);
			this.labelKomplikaceError.AutoEllipsis = true;
			this.labelKomplikaceError.ForeColor = System.Drawing.Color.Red;
			this.labelKomplikaceError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelKomplikaceError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// checkBox_textBoxOdb_zapocti
			// 
			this.checkBox_textBoxOdb_zapocti.Name = "checkBox_textBoxOdb_zapocti";
			this.checkBox_textBoxOdb_zapocti.Location = new System.Drawing.Point (5, 320);
			this.checkBox_textBoxOdb_zapocti.Size = new System.Drawing.Size (150, 21);
			this.checkBox_textBoxOdb_zapocti.Text = "indikace započítání odběru";
			this.checkBox_textBoxOdb_zapocti.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_textBoxOdb_zapocti, "poznámky: implicitně = A", null);
			this.checkBox_textBoxOdb_zapocti.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_textBoxOdb_zapocti.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// textBoxOdb_zapocti
			// 
			this.textBoxOdb_zapocti.Name = "textBoxOdb_zapocti";
			this.textBoxOdb_zapocti.Location = new System.Drawing.Point (156, 320);
			this.textBoxOdb_zapocti.Size = new System.Drawing.Size (300, 21);
			this.textBoxOdb_zapocti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.textBoxOdb_zapocti, "poznámky: implicitně = A", null);
			this.textBoxOdb_zapocti.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.textBoxOdb_zapocti.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelOdb_zapoctiError
			// 
			this.labelOdb_zapoctiError.Name = "labelOdb_zapoctiError";
			this.labelOdb_zapoctiError.Location = new System.Drawing.Point (457, 320);
			this.labelOdb_zapoctiError.Size = new System.Drawing.Size (150, 21);
			this.labelOdb_zapoctiError.AutoEllipsis = true;
			this.labelOdb_zapoctiError.ForeColor = System.Drawing.Color.Red;
			this.labelOdb_zapoctiError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelOdb_zapoctiError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// checkBox_textBoxOdb_vyroba
			// 
			this.checkBox_textBoxOdb_vyroba.Name = "checkBox_textBoxOdb_vyroba";
			this.checkBox_textBoxOdb_vyroba.Location = new System.Drawing.Point (5, 341);
			this.checkBox_textBoxOdb_vyroba.Size = new System.Drawing.Size (150, 21);
			this.checkBox_textBoxOdb_vyroba.Text = "indikace, zda odběr pokračuje do fáze výroby";
			this.checkBox_textBoxOdb_vyroba.AutoEllipsis = true;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_textBoxOdb_vyroba, "poznámky: implicitně = A", null);
			this.checkBox_textBoxOdb_vyroba.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_textBoxOdb_vyroba.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// textBoxOdb_vyroba
			// 
			this.textBoxOdb_vyroba.Name = "textBoxOdb_vyroba";
			this.textBoxOdb_vyroba.Location = new System.Drawing.Point (156, 341);
			this.textBoxOdb_vyroba.Size = new System.Drawing.Size (300, 21);
			this.textBoxOdb_vyroba.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			obvaRel.Controls.ControlExtensions.SetToolTip (this.textBoxOdb_vyroba, "poznámky: implicitně = A", null);
			this.textBoxOdb_vyroba.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.textBoxOdb_vyroba.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelOdb_vyrobaError
			// 
			this.labelOdb_vyrobaError.Name = "labelOdb_vyrobaError";
			this.labelOdb_vyrobaError.Location = new System.Drawing.Point (457, 341);
			this.labelOdb_vyrobaError.Size = new System.Drawing.Size (150, 21);
			this.labelOdb_vyrobaError.AutoEllipsis = true;
			this.labelOdb_vyrobaError.ForeColor = System.Drawing.Color.Red;
			this.labelOdb_vyrobaError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelOdb_vyrobaError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxOdb_mnozstvi
			// 
			this.checkBox_nullableBigIntegerTextBoxOdb_mnozstvi.Name = "checkBox_nullableBigIntegerTextBoxOdb_mnozstvi";
			this.checkBox_nullableBigIntegerTextBoxOdb_mnozstvi.Location = new System.Drawing.Point (5, 362);
			this.checkBox_nullableBigIntegerTextBoxOdb_mnozstvi.Size = new System.Drawing.Size (150, 21);
			this.checkBox_nullableBigIntegerTextBoxOdb_mnozstvi.Text = "odebrané množství krve při odběru v ml";
			this.checkBox_nullableBigIntegerTextBoxOdb_mnozstvi.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxOdb_mnozstvi.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxOdb_mnozstvi.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxOdb_mnozstvi
			// 
			this.nullableBigIntegerTextBoxOdb_mnozstvi.Name = "nullableBigIntegerTextBoxOdb_mnozstvi";
			this.nullableBigIntegerTextBoxOdb_mnozstvi.Location = new System.Drawing.Point (156, 362);
			this.nullableBigIntegerTextBoxOdb_mnozstvi.Size = new System.Drawing.Size (300, 21);
			this.nullableBigIntegerTextBoxOdb_mnozstvi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxOdb_mnozstvi.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.nullableBigIntegerTextBoxOdb_mnozstvi.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			// 
			// labelOdb_mnozstviError
			// 
			this.labelOdb_mnozstviError.Name = "labelOdb_mnozstviError";
			this.labelOdb_mnozstviError.Location = new System.Drawing.Point (457, 362);
			this.labelOdb_mnozstviError.Size = new System.Drawing.Size (150, 21);
			this.labelOdb_mnozstviError.AutoEllipsis = true;
			this.labelOdb_mnozstviError.ForeColor = System.Drawing.Color.Red;
			this.labelOdb_mnozstviError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.labelOdb_mnozstviError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding (5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size (610, 388);
			this.Name = "userControlTs_zType";
			this.Text = "userControlTs_zType";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Creates the start-time picker in the empty slot reserved for it in the layout (x 156, y
		/// 47) and adds it to the panel.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_odb_zac()
		{
			// Callers create the picker only when the field is null, so each panel gets one
			// picker.
			dateTimePickerWithPrecisionDat_odb_zac = new obvaRel.Controls.DatXxPicker();
			// The picker joins the panel's control list here, after every control added in
			// InitializeComponent.
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_odb_zac);
			//
			// dateTimePickerWithPrecisionDat_odb_zac
			//
			this.dateTimePickerWithPrecisionDat_odb_zac.Name = "dateTimePickerWithPrecisionDat_odb_zac";
			// The position matches the start-time row: the input column at x 156 and the third row
			// at y 47.
			this.dateTimePickerWithPrecisionDat_odb_zac.Location = new System.Drawing.Point (156, 47);
			// Same 300 by 21 size as the other inputs, so it fits between the checkbox and the
			// error label.
			this.dateTimePickerWithPrecisionDat_odb_zac.Size = new System.Drawing.Size (300, 21);
			obvaRel.Controls.ControlExtensions.SetToolTip (this.dateTimePickerWithPrecisionDat_odb_zac, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx<" +
					"/a>", null);
			this.dateTimePickerWithPrecisionDat_odb_zac.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_odb_zac.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
		}
		/// <summary>
		/// Creates the end-time picker in its reserved slot (x 156, y 68).
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_odb_konec()
		{
			// As with the start time, callers guard with a null check so only one end-time picker
			// is added.
			dateTimePickerWithPrecisionDat_odb_konec = new obvaRel.Controls.DatXxPicker();
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_odb_konec);
			//
			// dateTimePickerWithPrecisionDat_odb_konec
			//
			this.dateTimePickerWithPrecisionDat_odb_konec.Name = "dateTimePickerWithPrecisionDat_odb_konec";
			// The fourth row, one 21-pixel step below the start-time picker.
			this.dateTimePickerWithPrecisionDat_odb_konec.Location = new System.Drawing.Point (156, 68);
			this.dateTimePickerWithPrecisionDat_odb_konec.Size = new System.Drawing.Size (300, 21);
			obvaRel.Controls.ControlExtensions.SetToolTip (this.dateTimePickerWithPrecisionDat_odb_konec, "poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx<" +
					"/a>", null);
			this.dateTimePickerWithPrecisionDat_odb_konec.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_odb_konec.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
		}
		/// <summary>
		/// Lists the child controls. A null control becomes an empty string and is left out of the
		/// joined result.
		/// </summary>
		public override String ToString()
		{
			// The order follows the field declarations. The Where filter drops the empty strings
			// produced by null fields, such as a picker that was never created.
			return LinqUtil.Join(new string[] { "" + components, "" + label_linkLabelExDar, "" + linkLabelExDar, "" + labelDarError, "" + label_dateTimePickerWithPrecisionDat_poz, "" + dateTimePickerWithPrecisionDat_poz, "" + labelDat_pozError, "" + checkBox_dateTimePickerWithPrecisionDat_odb_zac, "" + dateTimePickerWithPrecisionDat_odb_zac, "" + labelDat_odb_zacError, "" + checkBox_dateTimePickerWithPrecisionDat_odb_konec, "" + dateTimePickerWithPrecisionDat_odb_konec, "" + labelDat_odb_konecError, "" + checkBox_nullableBigIntegerTextBoxTime_odb, "" + nullableBigIntegerTextBoxTime_odb, "" + labelTime_odbError, "" + label_linkLabelExP_pracoviste, "" + linkLabelExP_pracoviste, "" + labelP_pracovisteError, "" + checkBox_linkLabelExP_pracovnik, "" + linkLabelExP_pracovnik, "" + labelP_pracovnikError, "" + checkBox_linkLabelExZ_pracoviste, "" + linkLabelExZ_pracoviste, "" + labelZ_pracovisteError, "" + checkBox_linkLabelExText, "" + linkLabelExText, "" + labelTextError, "" + label_comboBoxTypedFazespec, "" + comboBoxTypedFazespec, "" + labelFazespecError, "" + checkBox_textBoxIdts, "" + textBoxIdts, "" + labelIdtsError, "" + checkBox_textBoxTyp_odberu, "" + textBoxTyp_odberu, "" + labelTyp_odberuError, "" + checkBox_textBoxStav_odb, "" + textBoxStav_odb, "" + labelStav_odbError, "" + checkBox_textBoxNest_odb, "" + textBoxNest_odb, "" + labelNest_odbError, "" + checkBox_textBoxKomplikace, "" + textBoxKomplikace, "" + labelKomplikaceError, "" + checkBox_textBoxOdb_zapocti, "" + textBoxOdb_zapocti, "" + labelOdb_zapoctiError, "" + checkBox_textBoxOdb_vyroba, "" + textBoxOdb_vyroba, "" + labelOdb_vyrobaError, "" + checkBox_nullableBigIntegerTextBoxOdb_mnozstvi, "" + nullableBigIntegerTextBoxOdb_mnozstvi, "" + labelOdb_mnozstviError }.Where(o => o != ""), ", ");
		}
		/// <summary>
		/// Mirrors a model property change into its control and refreshes that field's error label.
		/// Properties not listed here, such as the donor or request date, are not mirrored.
		/// </summary>
		void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e) {
			// The names must match the model's property names exactly, since a name that matches
			// none of these branches is ignored.
			if (e.PropertyName == "dat_odb_zac")
			{
				// Setting Checked fires the checkbox handler first. That handler creates the
				// picker if it is missing, so the BindExact call that follows has a picker to
				// bind.
				checkBox_dateTimePickerWithPrecisionDat_odb_zac.Checked = !(Model.dat_odb_zac == null);
				if (Model.dat_odb_zac != null) dateTimePickerWithPrecisionDat_odb_zac.BindExact(Model.dat_odb_zac);
			}
			else if (e.PropertyName == "dat_odb_konec")
			{
				// Same steps as the start time: the checkbox handler creates or hides the picker,
				// then the picker is rebound to the new object.
				checkBox_dateTimePickerWithPrecisionDat_odb_konec.Checked = !(Model.dat_odb_konec == null);
				if (Model.dat_odb_konec != null) dateTimePickerWithPrecisionDat_odb_konec.BindExact(Model.dat_odb_konec);
			}
			else if (e.PropertyName == "time_odb")
			{
				// Setting the value raises TextChanged. The handler then writes the same value
				// back, so the model ends up unchanged.
				nullableBigIntegerTextBoxTime_odb.Value = Model.time_odb;
				// Validation runs after the value is set, so the label shows the result for the
				// mirrored value.
				SetValidationResult(Model.ValidateTime_odb, labelTime_odbError);
			}
			else if (e.PropertyName == "p_pracovnik")
			{
				// Setting Checked to true fires the handler, which shows the link and binds it.
				// Setting it to false writes null to Model.p_pracovnik, which already holds null.
				checkBox_linkLabelExP_pracovnik.Checked = !(Model.p_pracovnik == null);
				if (Model.p_pracovnik != null) linkLabelExP_pracovnik.BindExact(Model.p_pracovnik);
			}
			else if (e.PropertyName == "z_pracoviste")
			{
				// Same checkbox-driven steps for the receiving workplace.
				checkBox_linkLabelExZ_pracoviste.Checked = !(Model.z_pracoviste == null);
				if (Model.z_pracoviste != null) linkLabelExZ_pracoviste.BindExact(Model.z_pracoviste);
			}
			else if (e.PropertyName == "text")
			{
				// Same steps for the note block.
				checkBox_linkLabelExText.Checked = !(Model.text == null);
				if (Model.text != null) linkLabelExText.BindExact(Model.text);
			}
			else if (e.PropertyName == "fazespec")
			{
				// Changing the selection raises SelectedValueChanged, and the handler writes the
				// same value back to Model.fazespec.
				comboBoxTypedFazespec.Value = Model.fazespec;
				SetValidationResult(Model.ValidateFazespec, labelFazespecError);
			}
			else if (e.PropertyName == "idts")
			{
				// Assigning text re-enters TextBoxIdtsChanged. An empty string is again mapped to
				// null, so the value stays stable.
				textBoxIdts.Text = Model.idts;
				SetValidationResult(Model.ValidateIdts, labelIdtsError);
			}
			else if (e.PropertyName == "typ_odberu")
			{
				// Assigning text re-enters TextBoxTyp_odberuChanged, which keeps the checkbox in
				// step with the new value.
				textBoxTyp_odberu.Text = Model.typ_odberu;
				SetValidationResult(Model.ValidateTyp_odberu, labelTyp_odberuError);
			}
			else if (e.PropertyName == "stav_odb")
			{
				// Same re-entry through TextBoxStav_odbChanged.
				textBoxStav_odb.Text = Model.stav_odb;
				SetValidationResult(Model.ValidateStav_odb, labelStav_odbError);
			}
			else if (e.PropertyName == "nest_odb")
			{
				// Same re-entry through TextBoxNest_odbChanged.
				textBoxNest_odb.Text = Model.nest_odb;
				SetValidationResult(Model.ValidateNest_odb, labelNest_odbError);
			}
			else if (e.PropertyName == "komplikace")
			{
				// Same re-entry through TextBoxKomplikaceChanged.
				textBoxKomplikace.Text = Model.komplikace;
				SetValidationResult(Model.ValidateKomplikace, labelKomplikaceError);
			}
			else if (e.PropertyName == "odb_zapocti")
			{
				// Same re-entry through TextBoxOdb_zapoctiChanged.
				textBoxOdb_zapocti.Text = Model.odb_zapocti;
				SetValidationResult(Model.ValidateOdb_zapocti, labelOdb_zapoctiError);
			}
			else if (e.PropertyName == "odb_vyroba")
			{
				// Same re-entry through TextBoxOdb_vyrobaChanged.
				textBoxOdb_vyroba.Text = Model.odb_vyroba;
				SetValidationResult(Model.ValidateOdb_vyroba, labelOdb_vyrobaError);
			}
			else if (e.PropertyName == "odb_mnozstvi")
			{
				// Setting the value raises TextChanged, so
				// NullableBigIntegerTextBoxOdb_mnozstviChanged writes the value back and syncs the
				// checkbox, as for the duration.
				nullableBigIntegerTextBoxOdb_mnozstvi.Value = Model.odb_mnozstvi;
				SetValidationResult(Model.ValidateOdb_mnozstvi, labelOdb_mnozstviError);
			}
		}
	}
}
