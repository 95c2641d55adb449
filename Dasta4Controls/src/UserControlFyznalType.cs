/*
 * Builds a Windows Forms editor for one fyznalType object, with one row per field: a caption or
 * on/off checkbox, an input control, and a red error label. The constructor only creates and
 * places the controls. BindExact must run before any handler can work, because every handler reads
 * Model. BindExact copies the model into the controls, attaches control handlers once, and
 * subscribes to the model's PropertyChanged so that outside changes flow back to the screen. Edits
 * write straight into Model and re-validate their field. For optional fields and nested objects,
 * an unchecked box means the model holds null, and nested objects open in modal dialogs that edit
 * the same instance.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using obvaRel.Util;


namespace Dasta4
{
	/// <summary>
	/// Editor control for fyznalType; its validation profile and context are handed on to every
	/// nested editor it opens.
	/// </summary>
	public class UserControlFyznalType : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;

		/// <summary>
		/// The two blood-pressure rows use a plain Label as caption, while later rows use a
		/// CheckBox in the same column. These two values therefore cannot be switched off and their
		/// boxes are always enabled.
		/// </summary>
		public Label label_textBoxTk_syst;

		public TextBox textBoxTk_syst;

		public Label labelTk_systError;

		public Label label_textBoxTk_diast;

		public TextBox textBoxTk_diast;

		public Label labelTk_diastError;

		public CheckBox checkBox_textBoxPulz;

		public TextBox textBoxPulz;

		public Label labelPulzError;

		public CheckBox checkBox_textBoxO2sat;

		public TextBox textBoxO2sat;

		public Label labelO2satError;

		public CheckBox checkBox_textBoxDech;

		public TextBox textBoxDech;

		public Label labelDechError;

		public CheckBox checkBox_textBoxTeplota;

		public TextBox textBoxTeplota;

		public Label labelTeplotaError;

		public CheckBox checkBox_textBoxPozn;

		public TextBox textBoxPozn;

		public Label labelPoznError;

		public CheckBox checkBox_linkLabelExAutor;

		public LinkLabelEx linkLabelExAutor;

		public Label labelAutorError;

		public CheckBox checkBox_dateTimePickerWithPrecisionDat_vys;

		/// <summary>
		/// Not created in InitializeComponent; stays null until
		/// Init_dateTimePickerWithPrecisionDat_vys runs, so every use must check for null or follow
		/// that call.
		/// </summary>
		public DatXxPicker dateTimePickerWithPrecisionDat_vys;

		public Label labelDat_vysError;

		public CheckBox checkBox_linkLabelExIid;

		public LinkLabelEx linkLabelExIid;

		public Label labelIidError;

		public CheckBox checkBox_linkLabelExFyznalAny;

		public LinkLabelEx linkLabelExFyznalAny;

		public Label labelFyznalAnyError;

		public CheckBox checkBox_nullableDateTimePickerExDat_ab;

		public NullableDateTimePickerEx nullableDateTimePickerExDat_ab;

		public Label labelDat_abError;

		public Label label_comboBoxTypedInd_oprav_sd;

		/// <summary>
		/// Holds one of the fixed string codes from the DataSource list in InitializeComponent, or
		/// null for the blank first entry.
		/// </summary>
		public ComboBoxTyped< string > comboBoxTypedInd_oprav_sd;

		public Label labelInd_oprav_sdError;

		/// <summary>
		/// Handlers read this property when they fire, not when they are attached, so after a
		/// rebind the handlers attached earlier act on the new object.
		/// </summary>
		public fyznalType Model { get; set; }

		/// <summary>
		/// Stays false until the end of the first BindExact. Every control subscription is guarded
		/// by it, so each handler is attached once per control instance, while the model's
		/// PropertyChanged subscription is made on every bind.
		/// </summary>
		private bool handlersAttached;

		/// <summary>
		/// Validation of this control is validation of the bound object, so it reports nothing
		/// useful before a model is bound.
		/// </summary>
		public override IValidatable Validatable { get { return Model; } }

		public override ValidationProfile Profile { get; set; }

		public UserControlFyznalType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The cast throws InvalidCastException for a model of any other type. A null model passes
		/// the cast, and if nothing is bound yet the equality check in BindExact returns at once.
		/// </summary>
		public override void Bind( IValidatable model)
		{
			BindExact((fyznalType)model);
		}

		public void BindExact(fyznalType model)
		{
			// Binding the same instance again is a no-op, so handlers are not attached a second
			// time for it.
			if (Model == model) return;
			// Assigned before any handler is attached or any control is filled, so handler code
			// run by the filling below writes into this new object.
			Model = model;

			// Each dialog binds the nested object itself rather than a copy, so edits made in the
			// dialog land directly in Model. Nothing opens while the section is switched off
			// (null).
			if (!handlersAttached) linkLabelExAutor.Click += (o, e) => {
				// The guard matters because the link can still be clicked after the section was
				// switched off, and the dialog needs a live object to edit.
				if (Model.autor == null) return;
				var fdgAutor = new UserControlAutorType {Profile = Profile, Ctx = Ctx};
				fdgAutor.BindExact(Model.autor);
				var fd = new FormDialog(fdgAutor) {Text = "autor vložení nebo aktualizace údaje"};
				fd.ShowDialog();
			};

			if (!handlersAttached) linkLabelExIid.Click += (o, e) => {
				if (Model.iid == null) return;
				var fdgIid = new UserControlIidType {Profile = Profile, Ctx = Ctx};
				fdgIid.BindExact(Model.iid);
				var fd = new FormDialog(fdgIid) {Text = "instance identifikátor"};
				fd.ShowDialog();
			};

			if (!handlersAttached) linkLabelExFyznalAny.Click += (o, e) => {
				if (Model.fyznalAny == null) return;
				var fdgAny = new UserControlAnyType {Profile = Profile, Ctx = Ctx};
				fdgAny.BindExact(Model.fyznalAny);
				var fd = new FormDialog(fdgAny) {Text = "firemní blok"};
				fd.ShowDialog();
			};


			// Validation runs before the text is filled in, so the error label reflects the
			// model's stored value, not the text box's.
			SetValidationResult(Model.ValidateTk_syst, labelTk_systError);
			// On a later bind the text handlers are already attached, so this assignment can run
			// TextBoxTk_systChanged against the new Model, and an empty string stored there comes
			// back as null.
			textBoxTk_syst.Text = Model.tk_syst;
			// Both TextChanged and KeyUp feed the same handler, so the model and error label
			// follow every keystroke.
			if (!handlersAttached) textBoxTk_syst.TextChanged += (o, e) => TextBoxTk_systChanged();
			if (!handlersAttached) textBoxTk_syst.KeyUp += (o, e) => TextBoxTk_systChanged();


			// Same pattern as the systolic row: always enabled, no checkbox, the value stays null
			// only while the box is empty.
			SetValidationResult(Model.ValidateTk_diast, labelTk_diastError);
			textBoxTk_diast.Text = Model.tk_diast;
			if (!handlersAttached) textBoxTk_diast.TextChanged += (o, e) => TextBoxTk_diastChanged();
			if (!handlersAttached) textBoxTk_diast.KeyUp += (o, e) => TextBoxTk_diastChanged();


			SetValidationResult(Model.ValidatePulz, labelPulzError);
			textBoxPulz.Text = Model.pulz;
			// On the first bind this is set before CheckedChanged is subscribed, so the initial
			// state does not write back into Model.
			checkBox_textBoxPulz.Checked = textBoxPulz.Enabled = Model.pulz != null;
			if (!handlersAttached) textBoxPulz.TextChanged += (o, e) => TextBoxPulzChanged();
			if (!handlersAttached) textBoxPulz.KeyUp += (o, e) => TextBoxPulzChanged();
			if (!handlersAttached) checkBox_textBoxPulz.CheckedChanged += (e, o) => {
				// The error label is hidden along with the disabled box, so a switched-off field
				// never shows an error.
				labelPulzError.Visible = textBoxPulz.Enabled = checkBox_textBoxPulz.Checked;
				if (checkBox_textBoxPulz.Checked) {
					// The text box keeps its text while disabled, so re-checking restores the last
					// typed value into Model.
					Model.pulz = textBoxPulz.Text;
					textBoxPulz.Select();
				}
				else Model.pulz = null;
			};
			// Repeats the state already set above; because the value is unchanged, CheckedChanged
			// does not fire here.
			textBoxPulz.Enabled = checkBox_textBoxPulz.Checked = Model.pulz != null;


			SetValidationResult(Model.ValidateO2sat, labelO2satError);
			textBoxO2sat.Text = Model.o2sat;
			// Same pattern as the pulse row: the checkbox, the box's Enabled flag and the model's
			// null state move together.
			checkBox_textBoxO2sat.Checked = textBoxO2sat.Enabled = Model.o2sat != null;
			if (!handlersAttached) textBoxO2sat.TextChanged += (o, e) => TextBoxO2satChanged();
			if (!handlersAttached) textBoxO2sat.KeyUp += (o, e) => TextBoxO2satChanged();
			if (!handlersAttached) checkBox_textBoxO2sat.CheckedChanged += (e, o) => {
				labelO2satError.Visible = textBoxO2sat.Enabled = checkBox_textBoxO2sat.Checked;
				if (checkBox_textBoxO2sat.Checked) {
					Model.o2sat = textBoxO2sat.Text;
					textBoxO2sat.Select();
				}
				else Model.o2sat = null;
			};
			textBoxO2sat.Enabled = checkBox_textBoxO2sat.Checked = Model.o2sat != null;


			SetValidationResult(Model.ValidateDech, labelDechError);
			textBoxDech.Text = Model.dech;
			// Same pattern as the pulse row, applied to the breathing-rate field.
			checkBox_textBoxDech.Checked = textBoxDech.Enabled = Model.dech != null;
			if (!handlersAttached) textBoxDech.TextChanged += (o, e) => TextBoxDechChanged();
			if (!handlersAttached) textBoxDech.KeyUp += (o, e) => TextBoxDechChanged();
			if (!handlersAttached) checkBox_textBoxDech.CheckedChanged += (e, o) => {
				labelDechError.Visible = textBoxDech.Enabled = checkBox_textBoxDech.Checked;
				if (checkBox_textBoxDech.Checked) {
					Model.dech = textBoxDech.Text;
					textBoxDech.Select();
				}
				else Model.dech = null;
			};
			textBoxDech.Enabled = checkBox_textBoxDech.Checked = Model.dech != null;


			SetValidationResult(Model.ValidateTeplota, labelTeplotaError);
			textBoxTeplota.Text = Model.teplota;
			// Same pattern as the pulse row, applied to the temperature field.
			checkBox_textBoxTeplota.Checked = textBoxTeplota.Enabled = Model.teplota != null;
			if (!handlersAttached) textBoxTeplota.TextChanged += (o, e) => TextBoxTeplotaChanged();
			if (!handlersAttached) textBoxTeplota.KeyUp += (o, e) => TextBoxTeplotaChanged();
			if (!handlersAttached) checkBox_textBoxTeplota.CheckedChanged += (e, o) => {
				labelTeplotaError.Visible = textBoxTeplota.Enabled = checkBox_textBoxTeplota.Checked;
				if (checkBox_textBoxTeplota.Checked) {
					Model.teplota = textBoxTeplota.Text;
					textBoxTeplota.Select();
				}
				else Model.teplota = null;
			};
			textBoxTeplota.Enabled = checkBox_textBoxTeplota.Checked = Model.teplota != null;


			SetValidationResult(Model.ValidatePozn, labelPoznError);
			textBoxPozn.Text = Model.pozn;
			// Same pattern as the pulse row, applied to the free-text note.
			checkBox_textBoxPozn.Checked = textBoxPozn.Enabled = Model.pozn != null;
			if (!handlersAttached) textBoxPozn.TextChanged += (o, e) => TextBoxPoznChanged();
			if (!handlersAttached) textBoxPozn.KeyUp += (o, e) => TextBoxPoznChanged();
			if (!handlersAttached) checkBox_textBoxPozn.CheckedChanged += (e, o) => {
				labelPoznError.Visible = textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
				if (checkBox_textBoxPozn.Checked) {
					Model.pozn = textBoxPozn.Text;
					textBoxPozn.Select();
				}
				else Model.pozn = null;
			};
			textBoxPozn.Enabled = checkBox_textBoxPozn.Checked = Model.pozn != null;


			// The link label is bound only when the element exists; an absent element leaves the
			// link hidden and unchecked.
			if (Model.autor != null) {
				linkLabelExAutor.BindExact(Model.autor);
			}
			// On the first bind no CheckedChanged handler exists yet, so only the flags change. On
			// a later bind the handler does run, for example turning the box on for a model that
			// has an author; it then finds Model.autor already set and just rebinds the link.
			linkLabelExAutor.Visible = checkBox_linkLabelExAutor.Checked = Model.autor != null;
			if (!handlersAttached) checkBox_linkLabelExAutor.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExAutor.Checked) {
					linkLabelExAutor.Visible = true;
					// Reuses the object the link label last held, so unchecking and re-checking
					// brings back the earlier detail instead of an empty one. A new instance is
					// made only the first time.
					if (Model.autor == null) Model.autor = (autorType)linkLabelExAutor.Model ?? new autorType();
					linkLabelExAutor.BindExact(Model.autor);
				} else {
					// Unchecking drops the element from Model, but the link label still holds the
					// object for the reuse above.
					Model.autor = null;
					linkLabelExAutor.Visible = false;
				}
			};


			// The picker is created on demand; it exists only once a measurement date is present
			// or the box is checked.
			if (Model.dat_vys != null) {
				if (dateTimePickerWithPrecisionDat_vys == null) Init_dateTimePickerWithPrecisionDat_vys();
				dateTimePickerWithPrecisionDat_vys.BindExact(Model.dat_vys);
			}
			// Unlike the other optional rows, this only sets the checkbox; the picker's own
			// visibility is left to the CheckedChanged handler below, or to its default when first
			// created.
			checkBox_dateTimePickerWithPrecisionDat_vys.Checked = Model.dat_vys != null;
			if (!handlersAttached) checkBox_dateTimePickerWithPrecisionDat_vys.CheckedChanged += (o, e) => {
				if (checkBox_dateTimePickerWithPrecisionDat_vys.Checked) {
					if (dateTimePickerWithPrecisionDat_vys == null) {
						Init_dateTimePickerWithPrecisionDat_vys();
					}
					dateTimePickerWithPrecisionDat_vys.Visible = true;
					// Same reuse rule as for the author: the picker's previous object wins over a
					// new empty one.
					if (Model.dat_vys == null) Model.dat_vys = dateTimePickerWithPrecisionDat_vys.Model ?? new dat_xxType();
					dateTimePickerWithPrecisionDat_vys.BindExact(Model.dat_vys);
				} else {
					Model.dat_vys = null;
					dateTimePickerWithPrecisionDat_vys.Visible = false;
				}
			};


			if (Model.iid != null) {
				linkLabelExIid.BindExact(Model.iid);
			}
			// Same on/off rule as the author row, for the instance identifier object.
			linkLabelExIid.Visible = checkBox_linkLabelExIid.Checked = Model.iid != null;
			if (!handlersAttached) checkBox_linkLabelExIid.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExIid.Checked) {
					linkLabelExIid.Visible = true;
					if (Model.iid == null) Model.iid = (iidType)linkLabelExIid.Model ?? new iidType();
					linkLabelExIid.BindExact(Model.iid);
				} else {
					Model.iid = null;
					linkLabelExIid.Visible = false;
				}
			};


			if (Model.fyznalAny != null) {
				linkLabelExFyznalAny.BindExact(Model.fyznalAny);
			}
			// Same on/off rule as the author row, for the open-content block.
			linkLabelExFyznalAny.Visible = checkBox_linkLabelExFyznalAny.Checked = Model.fyznalAny != null;
			if (!handlersAttached) checkBox_linkLabelExFyznalAny.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExFyznalAny.Checked) {
					linkLabelExFyznalAny.Visible = true;
					if (Model.fyznalAny == null) Model.fyznalAny = (AnyType)linkLabelExFyznalAny.Model ?? new AnyType();
					linkLabelExFyznalAny.BindExact(Model.fyznalAny);
				} else {
					Model.fyznalAny = null;
					linkLabelExFyznalAny.Visible = false;
				}
			};


			SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
			// The cast runs only for a non-null value; a null date leaves the picker at its own
			// value and hides it.
			if (Model.dat_ab != null) nullableDateTimePickerExDat_ab.Value = (DateTime)Model.dat_ab;
			// Unlike the pulse-style rows, the error label's visibility is not set here; only the
			// CheckedChanged handler below sets it.
			checkBox_nullableDateTimePickerExDat_ab.Checked =  nullableDateTimePickerExDat_ab.Visible = Model.dat_ab != null;
			if (!handlersAttached) nullableDateTimePickerExDat_ab.ValueChanged += (o, e) => NullableDateTimePickerExDat_abChanged();
			if (!handlersAttached) checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (e,o) => {
				// Hiding instead of disabling makes an unchecked date take no room once
				// VerticalFlowLayout runs.
				labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
				if (checkBox_nullableDateTimePickerExDat_ab.Checked) {
					// Checking the box takes whatever the picker currently shows as the new update
					// date.
					Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
					nullableDateTimePickerExDat_ab.Select();
				}
				else Model.dat_ab = default(Nullable<DateTime>);
			};
			// default(Nullable<DateTime>) is null, so this is the same test as the one two lines
			// above.
			nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != default(Nullable<DateTime>);


			SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
			// Assigning Value selects the list entry with that code; with DropDownList style the
			// user can only pick from the four entries.
			comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
			if (!handlersAttached) comboBoxTypedInd_oprav_sd.TextChanged += (o, e) => ComboBoxTypedInd_oprav_sdChanged();
			// TextChanged and SelectedValueChanged both route to the same method, so a selection
			// is stored whichever event the control raises first.
			if (!handlersAttached) comboBoxTypedInd_oprav_sd.SelectedValueChanged += (o, e) => ComboBoxTypedInd_oprav_sdChanged();


			// Keeps the controls in sync when Model changes from outside. Writing a text box's
			// Text raises TextChanged, which stores the same value back, so the round trip settles
			// after one pass.
			model.PropertyChanged += (o, e) => {
				// Each bind adds a new subscription to its own model, and each one is kept. This
				// guard makes the handlers of earlier models ignore their events once another
				// model is bound, so only the current Model drives the controls.
				if (model != Model) return;
				// The names compared here must match the property names the model passes in its
				// PropertyChanged events; a mismatch silently skips that row.
				if (e.PropertyName == "tk_syst") {
					textBoxTk_syst.Text = Model.tk_syst;
					SetValidationResult(Model.ValidateTk_syst, labelTk_systError);
				}

				if (e.PropertyName == "tk_diast") {
					textBoxTk_diast.Text = Model.tk_diast;
					SetValidationResult(Model.ValidateTk_diast, labelTk_diastError);
				}

				if (e.PropertyName == "pulz") {
					textBoxPulz.Text = Model.pulz;
					SetValidationResult(Model.ValidatePulz, labelPulzError);
				}

				if (e.PropertyName == "o2sat") {
					textBoxO2sat.Text = Model.o2sat;
					SetValidationResult(Model.ValidateO2sat, labelO2satError);
				}

				if (e.PropertyName == "dech") {
					textBoxDech.Text = Model.dech;
					SetValidationResult(Model.ValidateDech, labelDechError);
				}

				if (e.PropertyName == "teplota") {
					textBoxTeplota.Text = Model.teplota;
					SetValidationResult(Model.ValidateTeplota, labelTeplotaError);
				}

				if (e.PropertyName == "pozn") {
					textBoxPozn.Text = Model.pozn;
					SetValidationResult(Model.ValidatePozn, labelPoznError);
				}

				if (e.PropertyName == "autor") {
					// For the optional sub-objects only the checkbox is updated here; its
					// CheckedChanged handler then shows or hides the link.
					checkBox_linkLabelExAutor.Checked = Model.autor != null;
					if (Model.autor != null) linkLabelExAutor.BindExact(Model.autor);
				}

				if (e.PropertyName == "dat_vys") {
					// If this turns the box on, CheckedChanged first creates the picker when it is
					// still null, so the BindExact call on the next line has a picker to bind.
					checkBox_dateTimePickerWithPrecisionDat_vys.Checked = Model.dat_vys != null;
					if (Model.dat_vys != null) dateTimePickerWithPrecisionDat_vys.BindExact(Model.dat_vys);
				}

				if (e.PropertyName == "iid") {
					checkBox_linkLabelExIid.Checked = Model.iid != null;
					if (Model.iid != null) linkLabelExIid.BindExact(Model.iid);
				}

				if (e.PropertyName == "fyznalAny") {
					checkBox_linkLabelExFyznalAny.Checked = Model.fyznalAny != null;
					if (Model.fyznalAny != null) linkLabelExFyznalAny.BindExact(Model.fyznalAny);
				}

				if (e.PropertyName == "dat_ab") {
					// The nullable Value is passed through unchanged here, unlike the bind step,
					// which assigns only a non-null date.
					nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
					SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
				}

				if (e.PropertyName == "ind_oprav_sd") {
					comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
					SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
				}

			};
			// Set only after every guarded subscription above, so a second BindExact finds it true
			// and attaches nothing to the controls again.
			handlersAttached = true;
			// Layout runs after all visibility flags are set, so hidden optional rows take no
			// space.
			VerticalFlowLayout.DoLayout(this);
			// Called last, once Model, controls and handlers are all in place.
			OnBound();
		}

		public void TextBoxTk_systChanged()
		{
			// An empty box is stored as null, so clearing the text removes the value instead of
			// sending an empty string.
			Model.tk_syst = textBoxTk_syst.Text != "" ? textBoxTk_syst.Text : null;

			// Re-validated after every write so the red label matches the current model value.
			SetValidationResult(Model.ValidateTk_syst, labelTk_systError);
		}

		/// <summary>
		/// Same empty-to-null rule as TextBoxTk_systChanged. There is no checkbox to update,
		/// because this field cannot be switched off.
		/// </summary>
		public void TextBoxTk_diastChanged()
		{
			Model.tk_diast = textBoxTk_diast.Text != "" ? textBoxTk_diast.Text : null;

			SetValidationResult(Model.ValidateTk_diast, labelTk_diastError);
		}

		public void TextBoxPulzChanged()
		{
			// Example: deleting the last character stores null and unchecks the box; typing one
			// character into an enabled empty box stores it and checks the box again.
			Model.pulz = textBoxPulz.Text != "" ? textBoxPulz.Text : null;
			// Changing Checked here raises CheckedChanged, which writes Model.pulz from the box
			// again; the value is the same, so nothing changes.
			checkBox_textBoxPulz.Checked = Model.pulz != null;

			SetValidationResult(Model.ValidatePulz, labelPulzError);
		}

		/// <summary>
		/// Same steps as TextBoxPulzChanged: store the text or null, let the checkbox follow, then
		/// re-validate.
		/// </summary>
		public void TextBoxO2satChanged()
		{
			Model.o2sat = textBoxO2sat.Text != "" ? textBoxO2sat.Text : null;
			checkBox_textBoxO2sat.Checked = Model.o2sat != null;

			SetValidationResult(Model.ValidateO2sat, labelO2satError);
		}

		/// <summary>
		/// Same steps as TextBoxPulzChanged, for the breathing-rate box.
		/// </summary>
		public void TextBoxDechChanged()
		{
			Model.dech = textBoxDech.Text != "" ? textBoxDech.Text : null;
			checkBox_textBoxDech.Checked = Model.dech != null;

			SetValidationResult(Model.ValidateDech, labelDechError);
		}

		/// <summary>
		/// Same steps as TextBoxPulzChanged, for the temperature box.
		/// </summary>
		public void TextBoxTeplotaChanged()
		{
			Model.teplota = textBoxTeplota.Text != "" ? textBoxTeplota.Text : null;
			checkBox_textBoxTeplota.Checked = Model.teplota != null;

			SetValidationResult(Model.ValidateTeplota, labelTeplotaError);
		}

		/// <summary>
		/// Same steps as TextBoxPulzChanged, for the note box; an emptied note unchecks its row.
		/// </summary>
		public void TextBoxPoznChanged()
		{
			Model.pozn = textBoxPozn.Text != "" ? textBoxPozn.Text : null;
			checkBox_textBoxPozn.Checked = Model.pozn != null;

			SetValidationResult(Model.ValidatePozn, labelPoznError);
		}


		public void NullableDateTimePickerExDat_abChanged()
		{
			// The nullable picker can yield null, and the checkbox follows: a null value unchecks
			// it and hides the picker.
			Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
			checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;

			SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
		}


		public void ComboBoxTypedInd_oprav_sdChanged()
		{
			// The blank first entry in the list has a null Value; any empty string is normalised
			// to null too, so "no indicator" is always stored as null.
			Model.ind_oprav_sd = comboBoxTypedInd_oprav_sd.Value != "" ? comboBoxTypedInd_oprav_sd.Value : null;

			SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
		}



		#region Windows Form Designer generated code

		/// <summary>
		/// Places every row on a fixed grid: rows are 21 px high starting at y = 5, with columns at
		/// x = 5 (150 wide), 156 (300 wide) and 457 (150 wide). For example, the last row sits at 5
		/// + 12 × 21 = 257, and its bottom at 278 plus the 5 px padding gives the client height of
		/// 283.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_textBoxTk_syst = new Label();
			this.textBoxTk_syst = new TextBox();
			this.labelTk_systError = new Label();
			this.label_textBoxTk_diast = new Label();
			this.textBoxTk_diast = new TextBox();
			this.labelTk_diastError = new Label();
			this.checkBox_textBoxPulz = new CheckBox();
			this.textBoxPulz = new TextBox();
			this.labelPulzError = new Label();
			this.checkBox_textBoxO2sat = new CheckBox();
			this.textBoxO2sat = new TextBox();
			this.labelO2satError = new Label();
			this.checkBox_textBoxDech = new CheckBox();
			this.textBoxDech = new TextBox();
			this.labelDechError = new Label();
			this.checkBox_textBoxTeplota = new CheckBox();
			this.textBoxTeplota = new TextBox();
			this.labelTeplotaError = new Label();
			this.checkBox_textBoxPozn = new CheckBox();
			this.textBoxPozn = new TextBox();
			this.labelPoznError = new Label();
			this.checkBox_linkLabelExAutor = new CheckBox();
			this.linkLabelExAutor = new LinkLabelEx();
			this.labelAutorError = new Label();
			this.checkBox_dateTimePickerWithPrecisionDat_vys = new CheckBox();
			this.labelDat_vysError = new Label();
			this.checkBox_linkLabelExIid = new CheckBox();
			this.linkLabelExIid = new LinkLabelEx();
			this.labelIidError = new Label();
			this.checkBox_linkLabelExFyznalAny = new CheckBox();
			this.linkLabelExFyznalAny = new LinkLabelEx();
			this.labelFyznalAnyError = new Label();
			this.checkBox_nullableDateTimePickerExDat_ab = new CheckBox();
			this.nullableDateTimePickerExDat_ab = new NullableDateTimePickerEx();
			this.labelDat_abError = new Label();
			this.label_comboBoxTypedInd_oprav_sd = new Label();
			this.comboBoxTypedInd_oprav_sd = new ComboBoxTyped< string >();
			this.labelInd_oprav_sdError = new Label();
			this.SuspendLayout();
			this.Controls.Add(this.label_textBoxTk_syst);
			this.Controls.Add(this.textBoxTk_syst);
			this.Controls.Add(this.labelTk_systError);
			this.Controls.Add(this.label_textBoxTk_diast);
			this.Controls.Add(this.textBoxTk_diast);
			this.Controls.Add(this.labelTk_diastError);
			this.Controls.Add(this.checkBox_textBoxPulz);
			this.Controls.Add(this.textBoxPulz);
			this.Controls.Add(this.labelPulzError);
			this.Controls.Add(this.checkBox_textBoxO2sat);
			this.Controls.Add(this.textBoxO2sat);
			this.Controls.Add(this.labelO2satError);
			this.Controls.Add(this.checkBox_textBoxDech);
			this.Controls.Add(this.textBoxDech);
			this.Controls.Add(this.labelDechError);
			this.Controls.Add(this.checkBox_textBoxTeplota);
			this.Controls.Add(this.textBoxTeplota);
			this.Controls.Add(this.labelTeplotaError);
			this.Controls.Add(this.checkBox_textBoxPozn);
			this.Controls.Add(this.textBoxPozn);
			this.Controls.Add(this.labelPoznError);
			this.Controls.Add(this.checkBox_linkLabelExAutor);
			this.Controls.Add(this.linkLabelExAutor);
			this.Controls.Add(this.labelAutorError);
			this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_vys);
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_vys);
			this.Controls.Add(this.labelDat_vysError);
			this.Controls.Add(this.checkBox_linkLabelExIid);
			this.Controls.Add(this.linkLabelExIid);
			this.Controls.Add(this.labelIidError);
			this.Controls.Add(this.checkBox_linkLabelExFyznalAny);
			this.Controls.Add(this.linkLabelExFyznalAny);
			this.Controls.Add(this.labelFyznalAnyError);
			this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
			this.Controls.Add(this.nullableDateTimePickerExDat_ab);
			this.Controls.Add(this.labelDat_abError);
			this.Controls.Add(this.label_comboBoxTypedInd_oprav_sd);
			this.Controls.Add(this.comboBoxTypedInd_oprav_sd);
			this.Controls.Add(this.labelInd_oprav_sdError);
			// 
			// label_textBoxTk_syst
			// 
			this.label_textBoxTk_syst.Location = new Point(5, 5);
			this.label_textBoxTk_syst.Name = "label_textBoxTk_syst";
			this.label_textBoxTk_syst.Size = new Size(150, 21);
			this.label_textBoxTk_syst.Text = "tlak systolický (torr)";
			this.label_textBoxTk_syst.AutoEllipsis = true;
			this.label_textBoxTk_syst.SetToolTip("NČLP klíč = 20858");
			this.label_textBoxTk_syst.Padding = new Padding(0,0,0,0);
			this.label_textBoxTk_syst.Margin = new Padding(0,0,0,0);
			// 
			// textBoxTk_syst
			// 
			this.textBoxTk_syst.Location = new Point(156, 5);
			this.textBoxTk_syst.Name = "textBoxTk_syst";
			this.textBoxTk_syst.Size = new Size(300, 21);
			this.textBoxTk_syst.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxTk_syst.SetToolTip("NČLP klíč = 20858");
			this.textBoxTk_syst.Padding = new Padding(0,0,0,0);
			this.textBoxTk_syst.Margin = new Padding(0,0,0,0);
			// 
			// labelTk_systError
			// 
			this.labelTk_systError.AutoEllipsis = true;
			this.labelTk_systError.Name = "labelTk_systError";
			this.labelTk_systError.Location = new Point(457, 5);
			this.labelTk_systError.Size = new Size(150, 21);
			this.labelTk_systError.ForeColor = Color.Red;
			this.labelTk_systError.Padding = new Padding(0,0,0,0);
			this.labelTk_systError.Margin = new Padding(0,0,0,0);
			// 
			// label_textBoxTk_diast
			// 
			this.label_textBoxTk_diast.Location = new Point(5, 26);
			this.label_textBoxTk_diast.Name = "label_textBoxTk_diast";
			this.label_textBoxTk_diast.Size = new Size(150, 21);
			this.label_textBoxTk_diast.Text = "tlak diastolický (torr)";
			this.label_textBoxTk_diast.AutoEllipsis = true;
			this.label_textBoxTk_diast.SetToolTip("NČLP klíč = 20857");
			this.label_textBoxTk_diast.Padding = new Padding(0,0,0,0);
			this.label_textBoxTk_diast.Margin = new Padding(0,0,0,0);
			// 
			// textBoxTk_diast
			// 
			this.textBoxTk_diast.Location = new Point(156, 26);
			this.textBoxTk_diast.Name = "textBoxTk_diast";
			this.textBoxTk_diast.Size = new Size(300, 21);
			this.textBoxTk_diast.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxTk_diast.SetToolTip("NČLP klíč = 20857");
			this.textBoxTk_diast.Padding = new Padding(0,0,0,0);
			this.textBoxTk_diast.Margin = new Padding(0,0,0,0);
			// 
			// labelTk_diastError
			// 
			this.labelTk_diastError.AutoEllipsis = true;
			this.labelTk_diastError.Name = "labelTk_diastError";
			this.labelTk_diastError.Location = new Point(457, 26);
			this.labelTk_diastError.Size = new Size(150, 21);
			this.labelTk_diastError.ForeColor = Color.Red;
			this.labelTk_diastError.Padding = new Padding(0,0,0,0);
			this.labelTk_diastError.Margin = new Padding(0,0,0,0);
			// 
			// checkBox_textBoxPulz
			// 
			this.checkBox_textBoxPulz.Location = new Point(5, 47);
			this.checkBox_textBoxPulz.Name = "checkBox_textBoxPulz";
			this.checkBox_textBoxPulz.Size = new Size(150, 21);
			this.checkBox_textBoxPulz.Text = "srdeční frekvence (1/min)";
			this.checkBox_textBoxPulz.AutoEllipsis = true;
			this.checkBox_textBoxPulz.SetToolTip("NČLP klíč = 20856");
			this.checkBox_textBoxPulz.Padding = new Padding(0,0,0,0);
			this.checkBox_textBoxPulz.Margin = new Padding(0,0,0,0);
			// 
			// textBoxPulz
			// 
			this.textBoxPulz.Location = new Point(156, 47);
			this.textBoxPulz.Name = "textBoxPulz";
			this.textBoxPulz.Size = new Size(300, 21);
			this.textBoxPulz.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPulz.SetToolTip("NČLP klíč = 20856");
			this.textBoxPulz.Padding = new Padding(0,0,0,0);
			this.textBoxPulz.Margin = new Padding(0,0,0,0);
			// 
			// labelPulzError
			// 
			this.labelPulzError.AutoEllipsis = true;
			this.labelPulzError.Name = "labelPulzError";
			this.labelPulzError.Location = new Point(457, 47);
			this.labelPulzError.Size = new Size(150, 21);
			this.labelPulzError.ForeColor = Color.Red;
			this.labelPulzError.Padding = new Padding(0,0,0,0);
			this.labelPulzError.Margin = new Padding(0,0,0,0);
			// 
			// checkBox_textBoxO2sat
			// 
			this.checkBox_textBoxO2sat.Location = new Point(5, 68);
			this.checkBox_textBoxO2sat.Name = "checkBox_textBoxO2sat";
			this.checkBox_textBoxO2sat.Size = new Size(150, 21);
			this.checkBox_textBoxO2sat.Text = "saturace Hb kyslíkem (1)";
			this.checkBox_textBoxO2sat.AutoEllipsis = true;
			this.checkBox_textBoxO2sat.SetToolTip("NCLP klíče = 15052 (+ též 15053 až 15056) Pozor - rozměr 1, ne v %!");
			this.checkBox_textBoxO2sat.Padding = new Padding(0,0,0,0);
			this.checkBox_textBoxO2sat.Margin = new Padding(0,0,0,0);
			// 
			// textBoxO2sat
			// 
			this.textBoxO2sat.Location = new Point(156, 68);
			this.textBoxO2sat.Name = "textBoxO2sat";
			this.textBoxO2sat.Size = new Size(300, 21);
			this.textBoxO2sat.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxO2sat.SetToolTip("NCLP klíče = 15052 (+ též 15053 až 15056) Pozor - rozměr 1, ne v %!");
			this.textBoxO2sat.Padding = new Padding(0,0,0,0);
			this.textBoxO2sat.Margin = new Padding(0,0,0,0);
			// 
			// labelO2satError
			// 
			this.labelO2satError.AutoEllipsis = true;
			this.labelO2satError.Name = "labelO2satError";
			this.labelO2satError.Location = new Point(457, 68);
			this.labelO2satError.Size = new Size(150, 21);
			this.labelO2satError.ForeColor = Color.Red;
			this.labelO2satError.Padding = new Padding(0,0,0,0);
			this.labelO2satError.Margin = new Padding(0,0,0,0);
			// 
			// checkBox_textBoxDech
			// 
			this.checkBox_textBoxDech.Location = new Point(5, 89);
			this.checkBox_textBoxDech.Name = "checkBox_textBoxDech";
			this.checkBox_textBoxDech.Size = new Size(150, 21);
			this.checkBox_textBoxDech.Text = "dechová frekvence (1/min)";
			this.checkBox_textBoxDech.AutoEllipsis = true;
			this.checkBox_textBoxDech.SetToolTip("NCLP klíč = 20954");
			this.checkBox_textBoxDech.Padding = new Padding(0,0,0,0);
			this.checkBox_textBoxDech.Margin = new Padding(0,0,0,0);
			// 
			// textBoxDech
			// 
			this.textBoxDech.Location = new Point(156, 89);
			this.textBoxDech.Name = "textBoxDech";
			this.textBoxDech.Size = new Size(300, 21);
			this.textBoxDech.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxDech.SetToolTip("NCLP klíč = 20954");
			this.textBoxDech.Padding = new Padding(0,0,0,0);
			this.textBoxDech.Margin = new Padding(0,0,0,0);
			// 
			// labelDechError
			// 
			this.labelDechError.AutoEllipsis = true;
			this.labelDechError.Name = "labelDechError";
			this.labelDechError.Location = new Point(457, 89);
			this.labelDechError.Size = new Size(150, 21);
			this.labelDechError.ForeColor = Color.Red;
			this.labelDechError.Padding = new Padding(0,0,0,0);
			this.labelDechError.Margin = new Padding(0,0,0,0);
			// 
			// checkBox_textBoxTeplota
			// 
			this.checkBox_textBoxTeplota.Location = new Point(5, 110);
			this.checkBox_textBoxTeplota.Name = "checkBox_textBoxTeplota";
			this.checkBox_textBoxTeplota.Size = new Size(150, 21);
			this.checkBox_textBoxTeplota.Text = "tělesná teplota aktuální (st. C)";
			this.checkBox_textBoxTeplota.AutoEllipsis = true;
			this.checkBox_textBoxTeplota.SetToolTip("NCLP klíč = 20407");
			this.checkBox_textBoxTeplota.Padding = new Padding(0,0,0,0);
			this.checkBox_textBoxTeplota.Margin = new Padding(0,0,0,0);
			// 
			// textBoxTeplota
			// 
			this.textBoxTeplota.Location = new Point(156, 110);
			this.textBoxTeplota.Name = "textBoxTeplota";
			this.textBoxTeplota.Size = new Size(300, 21);
			this.textBoxTeplota.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxTeplota.SetToolTip("NCLP klíč = 20407");
			this.textBoxTeplota.Padding = new Padding(0,0,0,0);
			this.textBoxTeplota.Margin = new Padding(0,0,0,0);
			// 
			// labelTeplotaError
			// 
			this.labelTeplotaError.AutoEllipsis = true;
			this.labelTeplotaError.Name = "labelTeplotaError";
			this.labelTeplotaError.Location = new Point(457, 110);
			this.labelTeplotaError.Size = new Size(150, 21);
			this.labelTeplotaError.ForeColor = Color.Red;
			this.labelTeplotaError.Padding = new Padding(0,0,0,0);
			this.labelTeplotaError.Margin = new Padding(0,0,0,0);
			// 
			// checkBox_textBoxPozn
			// 
			this.checkBox_textBoxPozn.Location = new Point(5, 131);
			this.checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
			this.checkBox_textBoxPozn.Size = new Size(150, 21);
			this.checkBox_textBoxPozn.Text = "poznámka k údajům";
			this.checkBox_textBoxPozn.AutoEllipsis = true;
			this.checkBox_textBoxPozn.SetToolTip("pokyny: V poznámce může být upřesněno získání údajů nebo jiné významné související informace.");
			this.checkBox_textBoxPozn.Padding = new Padding(0,0,0,0);
			this.checkBox_textBoxPozn.Margin = new Padding(0,0,0,0);
			// 
			// textBoxPozn
			// 
			this.textBoxPozn.Location = new Point(156, 131);
			this.textBoxPozn.Name = "textBoxPozn";
			this.textBoxPozn.Size = new Size(300, 21);
			this.textBoxPozn.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxPozn.SetToolTip("pokyny: V poznámce může být upřesněno získání údajů nebo jiné významné související informace.");
			this.textBoxPozn.Padding = new Padding(0,0,0,0);
			this.textBoxPozn.Margin = new Padding(0,0,0,0);
			// 
			// labelPoznError
			// 
			this.labelPoznError.AutoEllipsis = true;
			this.labelPoznError.Name = "labelPoznError";
			this.labelPoznError.Location = new Point(457, 131);
			this.labelPoznError.Size = new Size(150, 21);
			this.labelPoznError.ForeColor = Color.Red;
			this.labelPoznError.Padding = new Padding(0,0,0,0);
			this.labelPoznError.Margin = new Padding(0,0,0,0);
			// 
			// checkBox_linkLabelExAutor
			// 
			this.checkBox_linkLabelExAutor.Location = new Point(5, 152);
			this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
			this.checkBox_linkLabelExAutor.Size = new Size(150, 21);
			this.checkBox_linkLabelExAutor.Text = "autor vložení nebo aktualizace údaje";
			this.checkBox_linkLabelExAutor.AutoEllipsis = true;
			this.checkBox_linkLabelExAutor.Padding = new Padding(0,0,0,0);
			this.checkBox_linkLabelExAutor.Margin = new Padding(0,0,0,0);
			// 
			// linkLabelExAutor
			// 
			this.linkLabelExAutor.Location = new Point(156, 152);
			this.linkLabelExAutor.Name = "linkLabelExAutor";
			this.linkLabelExAutor.Size = new Size(300, 21);
			this.linkLabelExAutor.Text = "Zobrazit";
			this.linkLabelExAutor.Padding = new Padding(0,0,0,0);
			this.linkLabelExAutor.Margin = new Padding(0,0,0,0);
			// 
			// labelAutorError
			// 
			this.labelAutorError.AutoEllipsis = true;
			this.labelAutorError.Name = "labelAutorError";
			this.labelAutorError.Location = new Point(457, 152);
			this.labelAutorError.Size = new Size(150, 21);
			this.labelAutorError.ForeColor = Color.Red;
			this.labelAutorError.Padding = new Padding(0,0,0,0);
			this.labelAutorError.Margin = new Padding(0,0,0,0);
			// 
			// checkBox_dateTimePickerWithPrecisionDat_vys
			// 
			this.checkBox_dateTimePickerWithPrecisionDat_vys.Location = new Point(5, 173);
			this.checkBox_dateTimePickerWithPrecisionDat_vys.Name = "checkBox_dateTimePickerWithPrecisionDat_vys";
			this.checkBox_dateTimePickerWithPrecisionDat_vys.Size = new Size(150, 21);
			this.checkBox_dateTimePickerWithPrecisionDat_vys.Text = "datum (a čas) vyšetření (změření)";
			this.checkBox_dateTimePickerWithPrecisionDat_vys.AutoEllipsis = true;
			this.checkBox_dateTimePickerWithPrecisionDat_vys.Padding = new Padding(0,0,0,0);
			this.checkBox_dateTimePickerWithPrecisionDat_vys.Margin = new Padding(0,0,0,0);
			// 
			// labelDat_vysError
			// 
			this.labelDat_vysError.AutoEllipsis = true;
			this.labelDat_vysError.Name = "labelDat_vysError";
			this.labelDat_vysError.Location = new Point(457, 173);
			this.labelDat_vysError.Size = new Size(150, 21);
			this.labelDat_vysError.ForeColor = Color.Red;
			this.labelDat_vysError.Padding = new Padding(0,0,0,0);
			this.labelDat_vysError.Margin = new Padding(0,0,0,0);
			// 
			// checkBox_linkLabelExIid
			// 
			this.checkBox_linkLabelExIid.Location = new Point(5, 194);
			this.checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
			this.checkBox_linkLabelExIid.Size = new Size(150, 21);
			this.checkBox_linkLabelExIid.Text = "instance identifikátor";
			this.checkBox_linkLabelExIid.AutoEllipsis = true;
			this.checkBox_linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele");
			this.checkBox_linkLabelExIid.Padding = new Padding(0,0,0,0);
			this.checkBox_linkLabelExIid.Margin = new Padding(0,0,0,0);
			// 
			// linkLabelExIid
			// 
			this.linkLabelExIid.Location = new Point(156, 194);
			this.linkLabelExIid.Name = "linkLabelExIid";
			this.linkLabelExIid.Size = new Size(300, 21);
			this.linkLabelExIid.Text = "Zobrazit";
			this.linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele");
			this.linkLabelExIid.Padding = new Padding(0,0,0,0);
			this.linkLabelExIid.Margin = new Padding(0,0,0,0);
			// 
			// labelIidError
			// 
			this.labelIidError.AutoEllipsis = true;
			this.labelIidError.Name = "labelIidError";
			this.labelIidError.Location = new Point(457, 194);
			this.labelIidError.Size = new Size(150, 21);
			this.labelIidError.ForeColor = Color.Red;
			this.labelIidError.Padding = new Padding(0,0,0,0);
			this.labelIidError.Margin = new Padding(0,0,0,0);
			// 
			// checkBox_linkLabelExFyznalAny
			// 
			this.checkBox_linkLabelExFyznalAny.Location = new Point(5, 215);
			this.checkBox_linkLabelExFyznalAny.Name = "checkBox_linkLabelExFyznalAny";
			this.checkBox_linkLabelExFyznalAny.Size = new Size(150, 21);
			this.checkBox_linkLabelExFyznalAny.Text = "firemní blok";
			this.checkBox_linkLabelExFyznalAny.AutoEllipsis = true;
			this.checkBox_linkLabelExFyznalAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.checkBox_linkLabelExFyznalAny.Padding = new Padding(0,0,0,0);
			this.checkBox_linkLabelExFyznalAny.Margin = new Padding(0,0,0,0);
			// 
			// linkLabelExFyznalAny
			// 
			this.linkLabelExFyznalAny.Location = new Point(156, 215);
			this.linkLabelExFyznalAny.Name = "linkLabelExFyznalAny";
			this.linkLabelExFyznalAny.Size = new Size(300, 21);
			this.linkLabelExFyznalAny.Text = "Zobrazit";
			this.linkLabelExFyznalAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.linkLabelExFyznalAny.Padding = new Padding(0,0,0,0);
			this.linkLabelExFyznalAny.Margin = new Padding(0,0,0,0);
			// 
			// labelFyznalAnyError
			// 
			this.labelFyznalAnyError.AutoEllipsis = true;
			this.labelFyznalAnyError.Name = "labelFyznalAnyError";
			this.labelFyznalAnyError.Location = new Point(457, 215);
			this.labelFyznalAnyError.Size = new Size(150, 21);
			this.labelFyznalAnyError.ForeColor = Color.Red;
			this.labelFyznalAnyError.Padding = new Padding(0,0,0,0);
			this.labelFyznalAnyError.Margin = new Padding(0,0,0,0);
			// 
			// checkBox_nullableDateTimePickerExDat_ab
			// 
			this.checkBox_nullableDateTimePickerExDat_ab.Location = new Point(5, 236);
			this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
			this.checkBox_nullableDateTimePickerExDat_ab.Size = new Size(150, 21);
			this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace údaje";
			this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
			this.checkBox_nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení (dle původního konceptu)");
			this.checkBox_nullableDateTimePickerExDat_ab.Padding = new Padding(0,0,0,0);
			this.checkBox_nullableDateTimePickerExDat_ab.Margin = new Padding(0,0,0,0);
			// 
			// nullableDateTimePickerExDat_ab
			// 
			this.nullableDateTimePickerExDat_ab.Location = new Point(156, 236);
			this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
			this.nullableDateTimePickerExDat_ab.Size = new Size(300, 21);
			this.nullableDateTimePickerExDat_ab.Format = DateTimePickerFormat.Custom;
			this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení (dle původního konceptu)");
			this.nullableDateTimePickerExDat_ab.Padding = new Padding(0,0,0,0);
			this.nullableDateTimePickerExDat_ab.Margin = new Padding(0,0,0,0);
			// 
			// labelDat_abError
			// 
			this.labelDat_abError.AutoEllipsis = true;
			this.labelDat_abError.Name = "labelDat_abError";
			this.labelDat_abError.Location = new Point(457, 236);
			this.labelDat_abError.Size = new Size(150, 21);
			this.labelDat_abError.ForeColor = Color.Red;
			this.labelDat_abError.Padding = new Padding(0,0,0,0);
			this.labelDat_abError.Margin = new Padding(0,0,0,0);
			// 
			// label_comboBoxTypedInd_oprav_sd
			// 
			this.label_comboBoxTypedInd_oprav_sd.Location = new Point(5, 257);
			this.label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
			this.label_comboBoxTypedInd_oprav_sd.Size = new Size(150, 21);
			this.label_comboBoxTypedInd_oprav_sd.Text = "indikace opravného sdělení";
			this.label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
			this.label_comboBoxTypedInd_oprav_sd.Padding = new Padding(0,0,0,0);
			this.label_comboBoxTypedInd_oprav_sd.Margin = new Padding(0,0,0,0);
			// 
			// comboBoxTypedInd_oprav_sd
			// 
			this.comboBoxTypedInd_oprav_sd.Location = new Point(156, 257);
			this.comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
			this.comboBoxTypedInd_oprav_sd.Size = new Size(300, 21);
			this.comboBoxTypedInd_oprav_sd.DataSource = new TextValue[] {
				new TextValue(){Value = null, Text = ""},
				new TextValue(){Value = "N", Text = "nejedná se o opravu"},
				new TextValue(){Value = "E", Text = "sděluje se opětovně, jedná se o opravu původního chybného sdělení"},
				new TextValue(){Value = "S", Text = "původní sdělení stornovat! (bez dodání nové hodnoty)"},
			};
			this.comboBoxTypedInd_oprav_sd.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
			this.comboBoxTypedInd_oprav_sd.ValueMember = "Value";
			this.comboBoxTypedInd_oprav_sd.Padding = new Padding(0,0,0,0);
			this.comboBoxTypedInd_oprav_sd.Margin = new Padding(0,0,0,0);
			// 
			// labelInd_oprav_sdError
			// 
			this.labelInd_oprav_sdError.AutoEllipsis = true;
			this.labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
			this.labelInd_oprav_sdError.Location = new Point(457, 257);
			this.labelInd_oprav_sdError.Size = new Size(150, 21);
			this.labelInd_oprav_sdError.ForeColor = Color.Red;
			this.labelInd_oprav_sdError.Padding = new Padding(0,0,0,0);
			this.labelInd_oprav_sdError.Margin = new Padding(0,0,0,0);
			// 
			// userControlFyznalType
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5,5,5,5);this.Margin = new Padding(0,0,0,0);
			this.ClientSize = new Size(610, 283);
			this.Name = "userControlFyznalType";
			this.Text = "userControlFyznalType";
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Uses the same position and size as the measurement-date row in the layout, so the picker
		/// sits next to its checkbox when it appears.
		/// </summary>
		public void Init_dateTimePickerWithPrecisionDat_vys() {
			// Each call creates and adds a fresh picker, so callers check for null first; the row
			// is the measurement-date row at y = 173.
			dateTimePickerWithPrecisionDat_vys = new DatXxPicker();
			// Added to Controls before sizing so it takes part in VerticalFlowLayout once made
			// visible.
			Controls.Add(dateTimePickerWithPrecisionDat_vys);
			this.dateTimePickerWithPrecisionDat_vys.Name = "dateTimePickerWithPrecisionDat_vys";
			this.dateTimePickerWithPrecisionDat_vys.Location = new Point(156, 173);
			this.dateTimePickerWithPrecisionDat_vys.Size =  new Size(300, 21);
			this.dateTimePickerWithPrecisionDat_vys.Padding = new Padding(0,0,0,0);
			this.dateTimePickerWithPrecisionDat_vys.Margin = new Padding(0,0,0,0);
		}

		/// <summary>
		/// Joins the string form of every control with ", ". A null member (such as a picker not
		/// yet created) becomes "" and is dropped by the Where filter.
		/// </summary>
		public override string ToString()
		{
			// Worked example: the array holds 40 entries (components plus 13 rows of three). If
			// components and the lazily made picker are both null, 38 strings remain and are
			// joined.
			return LinqUtil.Join((new[] {""+components, ""+label_textBoxTk_syst, ""+textBoxTk_syst, ""+labelTk_systError, ""+label_textBoxTk_diast, ""+textBoxTk_diast, ""+labelTk_diastError, ""+checkBox_textBoxPulz, ""+textBoxPulz, ""+labelPulzError, ""+checkBox_textBoxO2sat, ""+textBoxO2sat, ""+labelO2satError, ""+checkBox_textBoxDech, ""+textBoxDech, ""+labelDechError, ""+checkBox_textBoxTeplota, ""+textBoxTeplota, ""+labelTeplotaError, ""+checkBox_textBoxPozn, ""+textBoxPozn, ""+labelPoznError, ""+checkBox_linkLabelExAutor, ""+linkLabelExAutor, ""+labelAutorError, ""+checkBox_dateTimePickerWithPrecisionDat_vys, ""+dateTimePickerWithPrecisionDat_vys, ""+labelDat_vysError, ""+checkBox_linkLabelExIid, ""+linkLabelExIid, ""+labelIidError, ""+checkBox_linkLabelExFyznalAny, ""+linkLabelExFyznalAny, ""+labelFyznalAnyError, ""+checkBox_nullableDateTimePickerExDat_ab, ""+nullableDateTimePickerExDat_ab, ""+labelDat_abError, ""+label_comboBoxTypedInd_oprav_sd, ""+comboBoxTypedInd_oprav_sd, ""+labelInd_oprav_sdError}.Where(o => o != "")), ", ");
		}
	}
}
