/*
 * Shows one aklinikaType record as twelve rows. Each row has a tick box that marks whether a field
 * is present, an input for its value and a red label for that field's validation result. Three
 * inputs take whole numbers, eight take free text and one takes a date. BindExact fills the inputs
 * and then keeps the record and the inputs in step along three paths: input events, tick-box
 * events and the record's PropertyChanged. Each path reruns the field's validator and hands the
 * result to SetValidationResult with that field's label.
 */
#pragma warning disable 1591

using System.Linq;
using obvaRel.Controls;

namespace Dasta4
{
	
	
	/// <summary>
	///<para>Typ pro katetrizační laboratoř a další</para>
	///</summary>
	public class UserControlAklinikaType : global::obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Fields come in threes per record field, in the same order they are created, placed and
		/// added in InitializeComponent. Adding a field means extending all three lists and the
		/// PropertyChanged dispatch in BindExact.
		/// </summary>
		public global::System.ComponentModel.IContainer components;
		/// <summary>
		/// This is row one. The tick box decides whether ls_rozmer is present at all. While it is
		/// unticked, the input next to it is disabled and the field is null.
		/// </summary>
		public global::System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxLs_rozmer;
		public global::obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxLs_rozmer;
		/// <summary>
		/// Error labels sit at the right end of each row. The CheckedChanged handlers in BindExact
		/// hide them whenever their row is unticked.
		/// </summary>
		public global::System.Windows.Forms.Label labelLs_rozmerError;
		public global::System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxEf;
		public global::obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxEf;
		public global::System.Windows.Forms.Label labelEfError;
		public global::System.Windows.Forms.CheckBox checkBox_textBoxSrd_selhani_anam;
		public global::System.Windows.Forms.TextBox textBoxSrd_selhani_anam;
		public global::System.Windows.Forms.Label labelSrd_selhani_anamError;
		public global::System.Windows.Forms.CheckBox checkBox_textBoxHypertenze;
		public global::System.Windows.Forms.TextBox textBoxHypertenze;
		public global::System.Windows.Forms.Label labelHypertenzeError;
		public global::System.Windows.Forms.CheckBox checkBox_textBoxDiab_mellitus;
		public global::System.Windows.Forms.TextBox textBoxDiab_mellitus;
		public global::System.Windows.Forms.Label labelDiab_mellitusError;
		public global::System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxDruh_lecby;
		public global::obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxDruh_lecby;
		public global::System.Windows.Forms.Label labelDruh_lecbyError;
		public global::System.Windows.Forms.CheckBox checkBox_textBoxRenalni_selh;
		public global::System.Windows.Forms.TextBox textBoxRenalni_selh;
		public global::System.Windows.Forms.Label labelRenalni_selhError;
		public global::System.Windows.Forms.CheckBox checkBox_textBoxDialyza;
		public global::System.Windows.Forms.TextBox textBoxDialyza;
		public global::System.Windows.Forms.Label labelDialyzaError;
		public global::System.Windows.Forms.CheckBox checkBox_textBoxNeuro_anam;
		public global::System.Windows.Forms.TextBox textBoxNeuro_anam;
		public global::System.Windows.Forms.Label labelNeuro_anamError;
		public global::System.Windows.Forms.CheckBox checkBox_textBoxAteroskleroza;
		public global::System.Windows.Forms.TextBox textBoxAteroskleroza;
		public global::System.Windows.Forms.Label labelAterosklerozaError;
		public global::System.Windows.Forms.CheckBox checkBox_textBoxPredablace;
		public global::System.Windows.Forms.TextBox textBoxPredablace;
		public global::System.Windows.Forms.Label labelPredablaceError;
		/// <summary>
		/// The date row differs from the others. Its picker is hidden rather than disabled when
		/// unticked, and it reports edits only through ValueChanged.
		/// </summary>
		public global::System.Windows.Forms.CheckBox checkBox_nullableDatePickerPredablace_d;
		public global::obvaRel.Controls.NullableDatePicker nullableDatePickerPredablace_d;
		public global::System.Windows.Forms.Label labelPredablace_dError;

		/// <summary>
		/// The controls exist after construction, but they hold no record until Bind is called.
		/// </summary>
		public UserControlAklinikaType()
		{
			// Every control field is assigned inside InitializeComponent, so none of them is null
			// by the time BindExact attaches handlers to them.
			InitializeComponent();
		}

		/// <summary>
		/// Assigning Model directly skips the binding in BindExact. The inputs are then not filled
		/// and no handlers are attached.
		/// </summary>
		public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aklinikaType Model { get; set; }

		/// <summary>
		/// Validation always targets the currently bound record. It is null until Bind or BindExact
		/// has run.
		/// </summary>
		public override global::obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
		/// <summary>
		/// Profile is a plain stored value. Setting it runs no validation and refreshes no error
		/// label in this control.
		/// </summary>
		private global::obvaRel.Xsd.ValidationProfile profile; public override global::obvaRel.Xsd.ValidationProfile Profile { get => profile; set => profile = value; }

		/// <summary>
		/// A null record passes the cast. If nothing is bound yet, BindExact then returns at once,
		/// because null equals null.
		/// </summary>
		public override void Bind(global::obvaRel.Xsd.IValidatable model)
		{
			// A record of any other type throws InvalidCastException here.
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aklinikaType)model);
		}

		/// <summary>
		/// Each field goes through the same steps in order: validate into its label, fill the
		/// input, set the tick box and enablement, attach the input handlers, attach the tick-box
		/// handler, then set the tick box again. After the twelve fields it subscribes once to the
		/// record's PropertyChanged. A record that does not implement INotifyPropertyChanged
		/// therefore throws InvalidCastException at that cast, after all the per-field handlers are
		/// already attached.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aklinikaType model)
		{
			// Binding the instance that is already bound returns at once, so nothing below runs
			// and no further handlers are attached for it.
			if (Model == model) return;
			// Model is set first because every handler below reads the Model property when it runs
			// rather than capturing the model argument. Each handler therefore acts on whichever
			// record is bound at the moment it fires.
			Model = model;

			// ls_rozmer
			SetValidationResult(Model.ValidateLs_rozmer, labelLs_rozmerError);
			// With no value the input keeps the contents it had, but the tick-box line below
			// disables it.
			if (Model.ls_rozmer.HasValue) nullableBigIntegerTextBoxLs_rozmer.Value = Model.ls_rozmer.Value;
			bool v;
			// This runs before the CheckedChanged handler is attached, so setting the tick box
			// from the record here does not write anything back into the record.
			checkBox_nullableBigIntegerTextBoxLs_rozmer.Checked = nullableBigIntegerTextBoxLs_rozmer.Enabled = v = Model.ls_rozmer.HasValue;
			// TextChanged and KeyUp both call the same handler. It only copies the current input
			// into the record and revalidates, so running it twice for one keystroke gives the
			// same result.
			nullableBigIntegerTextBoxLs_rozmer.TextChanged += delegate { NullableBigIntegerTextBoxLs_rozmerChanged(); };
			nullableBigIntegerTextBoxLs_rozmer.KeyUp += delegate { NullableBigIntegerTextBoxLs_rozmerChanged(); };
			checkBox_nullableBigIntegerTextBoxLs_rozmer.CheckedChanged += delegate
			{
				// The error label and the input follow the tick box together: unticking hides the
				// error and locks the input, ticking shows both again.
				labelLs_rozmerError.Visible = nullableBigIntegerTextBoxLs_rozmer.Enabled = checkBox_nullableBigIntegerTextBoxLs_rozmer.Checked;
				if (checkBox_nullableBigIntegerTextBoxLs_rozmer.Checked)
				{
					// Ticking takes whatever the input currently holds; an input with no value
					// leaves the field null.
					Model.ls_rozmer = nullableBigIntegerTextBoxLs_rozmer.Value;
					// Focus moves to the input so the user can type straight after ticking.
					nullableBigIntegerTextBoxLs_rozmer.Select();
				}
				else Model.ls_rozmer = null;
			};
			// The CheckedChanged handler is attached by now, so from here on every change to this
			// tick box writes to or clears the record field.
			checkBox_nullableBigIntegerTextBoxLs_rozmer.Checked = nullableBigIntegerTextBoxLs_rozmer.Enabled = v = Model.ls_rozmer.HasValue;

			// ef
			SetValidationResult(Model.ValidateEf, labelEfError);
			// As with ls_rozmer, the input is filled only when ef has a value, and the tick box
			// mirrors whether the field is present.
			if (Model.ef.HasValue) nullableBigIntegerTextBoxEf.Value = Model.ef.Value;
			checkBox_nullableBigIntegerTextBoxEf.Checked = nullableBigIntegerTextBoxEf.Enabled = v = Model.ef.HasValue;
			nullableBigIntegerTextBoxEf.TextChanged += delegate { NullableBigIntegerTextBoxEfChanged(); };
			nullableBigIntegerTextBoxEf.KeyUp += delegate { NullableBigIntegerTextBoxEfChanged(); };
			checkBox_nullableBigIntegerTextBoxEf.CheckedChanged += delegate
			{
				labelEfError.Visible = nullableBigIntegerTextBoxEf.Enabled = checkBox_nullableBigIntegerTextBoxEf.Checked;
				if (checkBox_nullableBigIntegerTextBoxEf.Checked)
				{
					// Ticking ef with an empty input leaves ef null while the box stays ticked.
					// Typing 5 afterwards runs NullableBigIntegerTextBoxEfChanged, which stores 5.
					Model.ef = nullableBigIntegerTextBoxEf.Value;
					nullableBigIntegerTextBoxEf.Select();
				}
				else Model.ef = null;
			};
			// This assigns the same value as the line before the handlers were attached. The box's
			// state does not change, so this line raises no CheckedChanged.
			checkBox_nullableBigIntegerTextBoxEf.Checked = nullableBigIntegerTextBoxEf.Enabled = v = Model.ef.HasValue;

			// srd_selhani_anam
			SetValidationResult(Model.ValidateSrd_selhani_anam, labelSrd_selhani_anamError);
			// Assigning null to a WinForms TextBox.Text shows an empty box, so an absent field
			// appears blank.
			textBoxSrd_selhani_anam.Text = Model.srd_selhani_anam;
			// Presence is tested with != null, so a record holding an empty string still ticks the
			// box and enables the input.
			checkBox_textBoxSrd_selhani_anam.Checked = textBoxSrd_selhani_anam.Enabled = v = Model.srd_selhani_anam != null;
			textBoxSrd_selhani_anam.TextChanged += delegate { TextBoxSrd_selhani_anamChanged(); };
			textBoxSrd_selhani_anam.KeyUp += delegate { TextBoxSrd_selhani_anamChanged(); };
			checkBox_textBoxSrd_selhani_anam.CheckedChanged += delegate
			{
				labelSrd_selhani_anamError.Visible = textBoxSrd_selhani_anam.Enabled = checkBox_textBoxSrd_selhani_anam.Checked;
				if (checkBox_textBoxSrd_selhani_anam.Checked)
				{
					// Ticking stores the box's text as it is, so an empty box stores an empty
					// string here. TextBoxSrd_selhani_anamChanged, by contrast, turns an empty box
					// into null.
					Model.srd_selhani_anam = textBoxSrd_selhani_anam.Text;
					textBoxSrd_selhani_anam.Select();
				}
				else Model.srd_selhani_anam = null;
			};
			checkBox_textBoxSrd_selhani_anam.Checked = textBoxSrd_selhani_anam.Enabled = v = Model.srd_selhani_anam != null;

			// hypertenze
			SetValidationResult(Model.ValidateHypertenze, labelHypertenzeError);
			textBoxHypertenze.Text = Model.hypertenze;
			// Because of the != null test and the two write paths, hypertenze can reach the
			// validator either as an empty string after ticking or as null after the text is
			// cleared.
			checkBox_textBoxHypertenze.Checked = textBoxHypertenze.Enabled = v = Model.hypertenze != null;
			textBoxHypertenze.TextChanged += delegate { TextBoxHypertenzeChanged(); };
			textBoxHypertenze.KeyUp += delegate { TextBoxHypertenzeChanged(); };
			checkBox_textBoxHypertenze.CheckedChanged += delegate
			{
				labelHypertenzeError.Visible = textBoxHypertenze.Enabled = checkBox_textBoxHypertenze.Checked;
				if (checkBox_textBoxHypertenze.Checked)
				{
					Model.hypertenze = textBoxHypertenze.Text;
					textBoxHypertenze.Select();
				}
				else Model.hypertenze = null;
			};
			checkBox_textBoxHypertenze.Checked = textBoxHypertenze.Enabled = v = Model.hypertenze != null;

			// diab_mellitus
			SetValidationResult(Model.ValidateDiab_mellitus, labelDiab_mellitusError);
			// diab_mellitus is shown exactly as stored. The plain TextBox puts no limit on what
			// can be typed, so the record's validator is the only check.
			textBoxDiab_mellitus.Text = Model.diab_mellitus;
			checkBox_textBoxDiab_mellitus.Checked = textBoxDiab_mellitus.Enabled = v = Model.diab_mellitus != null;
			textBoxDiab_mellitus.TextChanged += delegate { TextBoxDiab_mellitusChanged(); };
			textBoxDiab_mellitus.KeyUp += delegate { TextBoxDiab_mellitusChanged(); };
			checkBox_textBoxDiab_mellitus.CheckedChanged += delegate
			{
				labelDiab_mellitusError.Visible = textBoxDiab_mellitus.Enabled = checkBox_textBoxDiab_mellitus.Checked;
				if (checkBox_textBoxDiab_mellitus.Checked)
				{
					Model.diab_mellitus = textBoxDiab_mellitus.Text;
					textBoxDiab_mellitus.Select();
				}
				else Model.diab_mellitus = null;
			};
			checkBox_textBoxDiab_mellitus.Checked = textBoxDiab_mellitus.Enabled = v = Model.diab_mellitus != null;

			// druh_lecby
			SetValidationResult(Model.ValidateDruh_lecby, labelDruh_lecbyError);
			// druh_lecby is a whole number entered as text. The input's Value gives null when it
			// holds no number, and that null clears the field.
			if (Model.druh_lecby.HasValue) nullableBigIntegerTextBoxDruh_lecby.Value = Model.druh_lecby.Value;
			// HasValue decides the tick, so a stored 0 counts as present. druh_lecby = 0 shows 0
			// with a ticked, enabled input.
			checkBox_nullableBigIntegerTextBoxDruh_lecby.Checked = nullableBigIntegerTextBoxDruh_lecby.Enabled = v = Model.druh_lecby.HasValue;
			nullableBigIntegerTextBoxDruh_lecby.TextChanged += delegate { NullableBigIntegerTextBoxDruh_lecbyChanged(); };
			nullableBigIntegerTextBoxDruh_lecby.KeyUp += delegate { NullableBigIntegerTextBoxDruh_lecbyChanged(); };
			checkBox_nullableBigIntegerTextBoxDruh_lecby.CheckedChanged += delegate
			{
				labelDruh_lecbyError.Visible = nullableBigIntegerTextBoxDruh_lecby.Enabled = checkBox_nullableBigIntegerTextBoxDruh_lecby.Checked;
				if (checkBox_nullableBigIntegerTextBoxDruh_lecby.Checked)
				{
					Model.druh_lecby = nullableBigIntegerTextBoxDruh_lecby.Value;
					nullableBigIntegerTextBoxDruh_lecby.Select();
				}
				else Model.druh_lecby = null;
			};
			checkBox_nullableBigIntegerTextBoxDruh_lecby.Checked = nullableBigIntegerTextBoxDruh_lecby.Enabled = v = Model.druh_lecby.HasValue;

			// renalni_selh
			SetValidationResult(Model.ValidateRenalni_selh, labelRenalni_selhError);
			// This row follows the same null and empty-string rules as srd_selhani_anam. Any typed
			// text is accepted, and ValidateRenalni_selh alone judges it.
			textBoxRenalni_selh.Text = Model.renalni_selh;
			checkBox_textBoxRenalni_selh.Checked = textBoxRenalni_selh.Enabled = v = Model.renalni_selh != null;
			textBoxRenalni_selh.TextChanged += delegate { TextBoxRenalni_selhChanged(); };
			textBoxRenalni_selh.KeyUp += delegate { TextBoxRenalni_selhChanged(); };
			checkBox_textBoxRenalni_selh.CheckedChanged += delegate
			{
				labelRenalni_selhError.Visible = textBoxRenalni_selh.Enabled = checkBox_textBoxRenalni_selh.Checked;
				if (checkBox_textBoxRenalni_selh.Checked)
				{
					Model.renalni_selh = textBoxRenalni_selh.Text;
					textBoxRenalni_selh.Select();
				}
				else Model.renalni_selh = null;
			};
			checkBox_textBoxRenalni_selh.Checked = textBoxRenalni_selh.Enabled = v = Model.renalni_selh != null;

			// dialyza
			SetValidationResult(Model.ValidateDialyza, labelDialyzaError);
			textBoxDialyza.Text = Model.dialyza;
			// Checked and Enabled are set from one test. An absent dialyza assigns null to Text,
			// so it starts with an empty, disabled box.
			checkBox_textBoxDialyza.Checked = textBoxDialyza.Enabled = v = Model.dialyza != null;
			textBoxDialyza.TextChanged += delegate { TextBoxDialyzaChanged(); };
			textBoxDialyza.KeyUp += delegate { TextBoxDialyzaChanged(); };
			checkBox_textBoxDialyza.CheckedChanged += delegate
			{
				labelDialyzaError.Visible = textBoxDialyza.Enabled = checkBox_textBoxDialyza.Checked;
				if (checkBox_textBoxDialyza.Checked)
				{
					Model.dialyza = textBoxDialyza.Text;
					textBoxDialyza.Select();
				}
				else Model.dialyza = null;
			};
			checkBox_textBoxDialyza.Checked = textBoxDialyza.Enabled = v = Model.dialyza != null;

			// neuro_anam
			SetValidationResult(Model.ValidateNeuro_anam, labelNeuro_anamError);
			textBoxNeuro_anam.Text = Model.neuro_anam;
			checkBox_textBoxNeuro_anam.Checked = textBoxNeuro_anam.Enabled = v = Model.neuro_anam != null;
			textBoxNeuro_anam.TextChanged += delegate { TextBoxNeuro_anamChanged(); };
			textBoxNeuro_anam.KeyUp += delegate { TextBoxNeuro_anamChanged(); };
			checkBox_textBoxNeuro_anam.CheckedChanged += delegate
			{
				labelNeuro_anamError.Visible = textBoxNeuro_anam.Enabled = checkBox_textBoxNeuro_anam.Checked;
				if (checkBox_textBoxNeuro_anam.Checked)
				{
					Model.neuro_anam = textBoxNeuro_anam.Text;
					textBoxNeuro_anam.Select();
				}
				else Model.neuro_anam = null;
			};
			checkBox_textBoxNeuro_anam.Checked = textBoxNeuro_anam.Enabled = v = Model.neuro_anam != null;

			// ateroskleroza
			SetValidationResult(Model.ValidateAteroskleroza, labelAterosklerozaError);
			textBoxAteroskleroza.Text = Model.ateroskleroza;
			checkBox_textBoxAteroskleroza.Checked = textBoxAteroskleroza.Enabled = v = Model.ateroskleroza != null;
			textBoxAteroskleroza.TextChanged += delegate { TextBoxAterosklerozaChanged(); };
			textBoxAteroskleroza.KeyUp += delegate { TextBoxAterosklerozaChanged(); };
			checkBox_textBoxAteroskleroza.CheckedChanged += delegate
			{
				labelAterosklerozaError.Visible = textBoxAteroskleroza.Enabled = checkBox_textBoxAteroskleroza.Checked;
				if (checkBox_textBoxAteroskleroza.Checked)
				{
					Model.ateroskleroza = textBoxAteroskleroza.Text;
					textBoxAteroskleroza.Select();
				}
				else Model.ateroskleroza = null;
			};
			checkBox_textBoxAteroskleroza.Checked = textBoxAteroskleroza.Enabled = v = Model.ateroskleroza != null;

			// predablace
			SetValidationResult(Model.ValidatePredablace, labelPredablaceError);
			textBoxPredablace.Text = Model.predablace;
			// The input is filled before this row's handlers are attached. Loading predablace
			// therefore does not run the handlers added here, and a stored empty string is not
			// turned into null during loading.
			checkBox_textBoxPredablace.Checked = textBoxPredablace.Enabled = v = Model.predablace != null;
			textBoxPredablace.TextChanged += delegate { TextBoxPredablaceChanged(); };
			textBoxPredablace.KeyUp += delegate { TextBoxPredablaceChanged(); };
			checkBox_textBoxPredablace.CheckedChanged += delegate
			{
				labelPredablaceError.Visible = textBoxPredablace.Enabled = checkBox_textBoxPredablace.Checked;
				if (checkBox_textBoxPredablace.Checked)
				{
					Model.predablace = textBoxPredablace.Text;
					textBoxPredablace.Select();
				}
				else Model.predablace = null;
			};
			checkBox_textBoxPredablace.Checked = textBoxPredablace.Enabled = v = Model.predablace != null;

			// predablace_d
			SetValidationResult(Model.ValidatePredablace_d, labelPredablace_dError);
			// A missing date leaves the picker as it is, but the picker is hidden on the next line
			// because its box is unticked.
			if (Model.predablace_d.HasValue) nullableDatePickerPredablace_d.Value = Model.predablace_d.Value;
			// The date row uses Visible instead of Enabled, so an unticked date is hidden rather
			// than greyed out. The error label is toggled with it in the handler below.
			checkBox_nullableDatePickerPredablace_d.Checked = nullableDatePickerPredablace_d.Visible = v = Model.predablace_d.HasValue;
			// Only ValueChanged is watched, and there is no KeyUp handler as the other inputs
			// have. The record changes only when the picker itself reports a new value.
			nullableDatePickerPredablace_d.ValueChanged += delegate { NullableDatePickerPredablace_dChanged(); };
			checkBox_nullableDatePickerPredablace_d.CheckedChanged += delegate
			{
				// Unticking hides the picker and the error label together, so the row shows only
				// its tick box.
				labelPredablace_dError.Visible = nullableDatePickerPredablace_d.Visible = checkBox_nullableDatePickerPredablace_d.Checked;
				if (checkBox_nullableDatePickerPredablace_d.Checked)
				{
					// A picker holding no date stores null here, so the field stays absent even
					// though the box is now ticked.
					Model.predablace_d = nullableDatePickerPredablace_d.Value;
					nullableDatePickerPredablace_d.Select();
				}
				else Model.predablace_d = null;
			};
			// As in the other rows, this repeat leaves the box's state unchanged, so it raises no
			// CheckedChanged. For the date row it also re-applies Visible rather than Enabled.
			checkBox_nullableDatePickerPredablace_d.Checked = nullableDatePickerPredablace_d.Visible = v = Model.predablace_d.HasValue;
			((global::System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += delegate(object o, global::System.ComponentModel.PropertyChangedEventArgs e)
			{
				// These strings must match the record's property names exactly. A renamed property
				// no longer refreshes its input, and no compile error points this out.
				if (e.PropertyName == "ls_rozmer")
				{
					// Changes from outside update the input and rerun that field's validation, so
					// the error label stays in step with the record.
					nullableBigIntegerTextBoxLs_rozmer.Value = Model.ls_rozmer;
					SetValidationResult(Model.ValidateLs_rozmer, labelLs_rozmerError);
				}
				else if (e.PropertyName == "ef")
				{
					nullableBigIntegerTextBoxEf.Value = Model.ef;
					SetValidationResult(Model.ValidateEf, labelEfError);
				}
				else if (e.PropertyName == "srd_selhani_anam")
				{
					// Setting Text raises TextChanged when the text differs, which runs
					// TextBoxSrd_selhani_anamChanged. An empty string set from outside is
					// therefore written back to the record as null and unticks the box.
					textBoxSrd_selhani_anam.Text = Model.srd_selhani_anam;
					SetValidationResult(Model.ValidateSrd_selhani_anam, labelSrd_selhani_anamError);
				}
				else if (e.PropertyName == "hypertenze")
				{
					textBoxHypertenze.Text = Model.hypertenze;
					SetValidationResult(Model.ValidateHypertenze, labelHypertenzeError);
				}
				else if (e.PropertyName == "diab_mellitus")
				{
					textBoxDiab_mellitus.Text = Model.diab_mellitus;
					SetValidationResult(Model.ValidateDiab_mellitus, labelDiab_mellitusError);
				}
				else if (e.PropertyName == "druh_lecby")
				{
					// druh_lecby is passed as a nullable value, so a field cleared from outside
					// hands null to the input.
					nullableBigIntegerTextBoxDruh_lecby.Value = Model.druh_lecby;
					SetValidationResult(Model.ValidateDruh_lecby, labelDruh_lecbyError);
				}
				else if (e.PropertyName == "renalni_selh")
				{
					textBoxRenalni_selh.Text = Model.renalni_selh;
					SetValidationResult(Model.ValidateRenalni_selh, labelRenalni_selhError);
				}
				else if (e.PropertyName == "dialyza")
				{
					textBoxDialyza.Text = Model.dialyza;
					SetValidationResult(Model.ValidateDialyza, labelDialyzaError);
				}
				else if (e.PropertyName == "neuro_anam")
				{
					textBoxNeuro_anam.Text = Model.neuro_anam;
					SetValidationResult(Model.ValidateNeuro_anam, labelNeuro_anamError);
				}
				else if (e.PropertyName == "ateroskleroza")
				{
					textBoxAteroskleroza.Text = Model.ateroskleroza;
					SetValidationResult(Model.ValidateAteroskleroza, labelAterosklerozaError);
				}
				else if (e.PropertyName == "predablace")
				{
					textBoxPredablace.Text = Model.predablace;
					SetValidationResult(Model.ValidatePredablace, labelPredablaceError);
				}
				else if (e.PropertyName == "predablace_d")
				{
					// The chain has no final else. Any other name, including a null or empty
					// PropertyName, leaves every input as it is.
					nullableDatePickerPredablace_d.Value = Model.predablace_d;
					SetValidationResult(Model.ValidatePredablace_d, labelPredablace_dError);
				}
			};
			// Layout runs only after every row has its value and visibility, so hidden date
			// pickers and error labels are taken into account.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			// OnBound is raised last, when all values, handlers and validation labels are in
			// place.
			OnBound();
		}

		// ls_rozmer
		public void NullableBigIntegerTextBoxLs_rozmerChanged()
		{
			// Typing can only happen while the box is ticked, because unticking disables the
			// input. In normal use the tick assignment below therefore keeps the box ticked unless
			// the value just became null.
			Model.ls_rozmer = nullableBigIntegerTextBoxLs_rozmer.Value;
			// The tick box follows the record. Typing a value ticks it, and emptying the input
			// unticks it. Unticking then raises CheckedChanged, which hides the error label and
			// clears the field again.
			checkBox_nullableBigIntegerTextBoxLs_rozmer.Checked = Model.ls_rozmer != null;
			// Validation runs last, after any CheckedChanged side effects, so the label's result
			// matches the field's final value.
			SetValidationResult(Model.ValidateLs_rozmer, labelLs_rozmerError);
		}

		// ef
		public void NullableBigIntegerTextBoxEfChanged()
		{
			Model.ef = nullableBigIntegerTextBoxEf.Value;
			checkBox_nullableBigIntegerTextBoxEf.Checked = Model.ef != null;
			SetValidationResult(Model.ValidateEf, labelEfError);
		}

		// srd_selhani_anam
		public void TextBoxSrd_selhani_anamChanged()
		{
			// An empty text box is stored as null rather than an empty string, so clearing the
			// text removes the field and unticks its box on the next line.
			Model.srd_selhani_anam = textBoxSrd_selhani_anam.Text == "" ? null : textBoxSrd_selhani_anam.Text;
			// Clearing the text unticks the box, and the CheckedChanged handler then disables the
			// input. To enter a value again, the user must tick the box first.
			checkBox_textBoxSrd_selhani_anam.Checked = Model.srd_selhani_anam != null;
			SetValidationResult(Model.ValidateSrd_selhani_anam, labelSrd_selhani_anamError);
		}

		// hypertenze
		public void TextBoxHypertenzeChanged()
		{
			Model.hypertenze = textBoxHypertenze.Text == "" ? null : textBoxHypertenze.Text;
			checkBox_textBoxHypertenze.Checked = Model.hypertenze != null;
			SetValidationResult(Model.ValidateHypertenze, labelHypertenzeError);
		}

		// diab_mellitus
		public void TextBoxDiab_mellitusChanged()
		{
			// An all-spaces entry such as "  " is not equal to "", so it is stored as text and
			// keeps the box ticked.
			Model.diab_mellitus = textBoxDiab_mellitus.Text == "" ? null : textBoxDiab_mellitus.Text;
			checkBox_textBoxDiab_mellitus.Checked = Model.diab_mellitus != null;
			SetValidationResult(Model.ValidateDiab_mellitus, labelDiab_mellitusError);
		}

		// druh_lecby
		public void NullableBigIntegerTextBoxDruh_lecbyChanged()
		{
			// A typed 0 is a value, not null, so it keeps the box ticked. Only an input with no
			// value clears the field.
			Model.druh_lecby = nullableBigIntegerTextBoxDruh_lecby.Value;
			checkBox_nullableBigIntegerTextBoxDruh_lecby.Checked = Model.druh_lecby != null;
			SetValidationResult(Model.ValidateDruh_lecby, labelDruh_lecbyError);
		}

		// renalni_selh
		public void TextBoxRenalni_selhChanged()
		{
			Model.renalni_selh = textBoxRenalni_selh.Text == "" ? null : textBoxRenalni_selh.Text;
			checkBox_textBoxRenalni_selh.Checked = Model.renalni_selh != null;
			SetValidationResult(Model.ValidateRenalni_selh, labelRenalni_selhError);
		}

		// dialyza
		public void TextBoxDialyzaChanged()
		{
			// Dialyza text is stored exactly as typed, case and spacing included. No mapping to a
			// fixed set of values happens here.
			Model.dialyza = textBoxDialyza.Text == "" ? null : textBoxDialyza.Text;
			checkBox_textBoxDialyza.Checked = Model.dialyza != null;
			SetValidationResult(Model.ValidateDialyza, labelDialyzaError);
		}

		// neuro_anam
		public void TextBoxNeuro_anamChanged()
		{
			Model.neuro_anam = textBoxNeuro_anam.Text == "" ? null : textBoxNeuro_anam.Text;
			checkBox_textBoxNeuro_anam.Checked = Model.neuro_anam != null;
			SetValidationResult(Model.ValidateNeuro_anam, labelNeuro_anamError);
		}

		// ateroskleroza
		public void TextBoxAterosklerozaChanged()
		{
			Model.ateroskleroza = textBoxAteroskleroza.Text == "" ? null : textBoxAteroskleroza.Text;
			checkBox_textBoxAteroskleroza.Checked = Model.ateroskleroza != null;
			SetValidationResult(Model.ValidateAteroskleroza, labelAterosklerozaError);
		}

		// predablace
		public void TextBoxPredablaceChanged()
		{
			// The record is updated on every change, before validation, so a partly typed value is
			// stored and validated at once.
			Model.predablace = textBoxPredablace.Text == "" ? null : textBoxPredablace.Text;
			checkBox_textBoxPredablace.Checked = Model.predablace != null;
			SetValidationResult(Model.ValidatePredablace, labelPredablaceError);
		}

		// predablace_d
		public void NullableDatePickerPredablace_dChanged()
		{
			// A picker with no date stores null, which unticks the box and drops the field from
			// the record.
			Model.predablace_d = nullableDatePickerPredablace_d.Value;
			// Unticking hides the picker through CheckedChanged. Once a date is removed, the
			// picker can only be reached again by ticking the box.
			checkBox_nullableDatePickerPredablace_d.Checked = Model.predablace_d != null;
			SetValidationResult(Model.ValidatePredablace_d, labelPredablace_dError);
		}

		/// <summary>
		/// Each field is one row of three controls: tick box at x 5 (150 wide), input at x 156 (300
		/// wide) and error label at x 457 (150 wide). The error label ends at 607, inside the 610
		/// client width. Rows are 21 px apart starting at y 5, so row n sits at 5 + 21n. The
		/// twelfth row is at 236 and ends at 257, and the bottom padding of 5 gives the client
		/// height of 262.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxLs_rozmer = new global::obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelLs_rozmerError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxEf = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxEf = new global::obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelEfError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSrd_selhani_anam = new System.Windows.Forms.CheckBox();
			this.textBoxSrd_selhani_anam = new System.Windows.Forms.TextBox();
			this.labelSrd_selhani_anamError = new System.Windows.Forms.Label();
			this.checkBox_textBoxHypertenze = new System.Windows.Forms.CheckBox();
			this.textBoxHypertenze = new System.Windows.Forms.TextBox();
			this.labelHypertenzeError = new System.Windows.Forms.Label();
			this.checkBox_textBoxDiab_mellitus = new System.Windows.Forms.CheckBox();
			this.textBoxDiab_mellitus = new System.Windows.Forms.TextBox();
			this.labelDiab_mellitusError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxDruh_lecby = new global::obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelDruh_lecbyError = new System.Windows.Forms.Label();
			this.checkBox_textBoxRenalni_selh = new System.Windows.Forms.CheckBox();
			this.textBoxRenalni_selh = new System.Windows.Forms.TextBox();
			this.labelRenalni_selhError = new System.Windows.Forms.Label();
			this.checkBox_textBoxDialyza = new System.Windows.Forms.CheckBox();
			this.textBoxDialyza = new System.Windows.Forms.TextBox();
			this.labelDialyzaError = new System.Windows.Forms.Label();
			this.checkBox_textBoxNeuro_anam = new System.Windows.Forms.CheckBox();
			this.textBoxNeuro_anam = new System.Windows.Forms.TextBox();
			this.labelNeuro_anamError = new System.Windows.Forms.Label();
			this.checkBox_textBoxAteroskleroza = new System.Windows.Forms.CheckBox();
			this.textBoxAteroskleroza = new System.Windows.Forms.TextBox();
			this.labelAterosklerozaError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPredablace = new System.Windows.Forms.CheckBox();
			this.textBoxPredablace = new System.Windows.Forms.TextBox();
			this.labelPredablaceError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPredablace_d = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPredablace_d = new global::obvaRel.Controls.NullableDatePicker();
			this.labelPredablace_dError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// checkBox_nullableBigIntegerTextBoxLs_rozmer
			// 
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.Location = new System.Drawing.Point(5, 5);
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.Name = "checkBox_nullableBigIntegerTextBoxLs_rozmer";
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.Text = "ls_rozmer";
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxLs_rozmer.SetToolTip("LS rozměr (mm, PLAX) (pouze pro typ výkonu 7 a 8)");
			// 
			// nullableBigIntegerTextBoxLs_rozmer
			// 
			this.nullableBigIntegerTextBoxLs_rozmer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxLs_rozmer.Location = new System.Drawing.Point(156, 5);
			this.nullableBigIntegerTextBoxLs_rozmer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxLs_rozmer.Name = "nullableBigIntegerTextBoxLs_rozmer";
			this.nullableBigIntegerTextBoxLs_rozmer.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxLs_rozmer.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxLs_rozmer.SetToolTip("LS rozměr (mm, PLAX) (pouze pro typ výkonu 7 a 8)");
			// 
			// labelLs_rozmerError
			// 
			this.labelLs_rozmerError.ForeColor = System.Drawing.Color.Red;
			this.labelLs_rozmerError.Location = new System.Drawing.Point(457, 5);
			this.labelLs_rozmerError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelLs_rozmerError.Name = "labelLs_rozmerError";
			this.labelLs_rozmerError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelLs_rozmerError.Size = new System.Drawing.Size(150, 21);
			this.labelLs_rozmerError.AutoEllipsis = true;
			// 
			// checkBox_nullableBigIntegerTextBoxEf
			// 
			this.checkBox_nullableBigIntegerTextBoxEf.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableBigIntegerTextBoxEf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxEf.Name = "checkBox_nullableBigIntegerTextBoxEf";
			this.checkBox_nullableBigIntegerTextBoxEf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxEf.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxEf.Text = "ef";
			this.checkBox_nullableBigIntegerTextBoxEf.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxEf.SetToolTip("Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)");
			// 
			// nullableBigIntegerTextBoxEf
			// 
			this.nullableBigIntegerTextBoxEf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxEf.Location = new System.Drawing.Point(156, 26);
			this.nullableBigIntegerTextBoxEf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxEf.Name = "nullableBigIntegerTextBoxEf";
			this.nullableBigIntegerTextBoxEf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxEf.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxEf.SetToolTip("Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)");
			// 
			// labelEfError
			// 
			this.labelEfError.ForeColor = System.Drawing.Color.Red;
			this.labelEfError.Location = new System.Drawing.Point(457, 26);
			this.labelEfError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelEfError.Name = "labelEfError";
			this.labelEfError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelEfError.Size = new System.Drawing.Size(150, 21);
			this.labelEfError.AutoEllipsis = true;
			// 
			// checkBox_textBoxSrd_selhani_anam
			// 
			this.checkBox_textBoxSrd_selhani_anam.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxSrd_selhani_anam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxSrd_selhani_anam.Name = "checkBox_textBoxSrd_selhani_anam";
			this.checkBox_textBoxSrd_selhani_anam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxSrd_selhani_anam.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSrd_selhani_anam.Text = "srd_selhani_anam";
			this.checkBox_textBoxSrd_selhani_anam.AutoEllipsis = true;
			this.checkBox_textBoxSrd_selhani_anam.SetToolTip("Srdeční selhání (povinné pro typ 8)");
			// 
			// textBoxSrd_selhani_anam
			// 
			this.textBoxSrd_selhani_anam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSrd_selhani_anam.Location = new System.Drawing.Point(156, 47);
			this.textBoxSrd_selhani_anam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSrd_selhani_anam.Name = "textBoxSrd_selhani_anam";
			this.textBoxSrd_selhani_anam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxSrd_selhani_anam.Size = new System.Drawing.Size(300, 21);
			this.textBoxSrd_selhani_anam.SetToolTip("Srdeční selhání (povinné pro typ 8)");
			// 
			// labelSrd_selhani_anamError
			// 
			this.labelSrd_selhani_anamError.ForeColor = System.Drawing.Color.Red;
			this.labelSrd_selhani_anamError.Location = new System.Drawing.Point(457, 47);
			this.labelSrd_selhani_anamError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSrd_selhani_anamError.Name = "labelSrd_selhani_anamError";
			this.labelSrd_selhani_anamError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSrd_selhani_anamError.Size = new System.Drawing.Size(150, 21);
			this.labelSrd_selhani_anamError.AutoEllipsis = true;
			// 
			// checkBox_textBoxHypertenze
			// 
			this.checkBox_textBoxHypertenze.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxHypertenze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxHypertenze.Name = "checkBox_textBoxHypertenze";
			this.checkBox_textBoxHypertenze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxHypertenze.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxHypertenze.Text = "hypertenze";
			this.checkBox_textBoxHypertenze.AutoEllipsis = true;
			this.checkBox_textBoxHypertenze.SetToolTip("Hypertenze (povinné pro typ 4, 5, 6 a 8)");
			// 
			// textBoxHypertenze
			// 
			this.textBoxHypertenze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxHypertenze.Location = new System.Drawing.Point(156, 68);
			this.textBoxHypertenze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxHypertenze.Name = "textBoxHypertenze";
			this.textBoxHypertenze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxHypertenze.Size = new System.Drawing.Size(300, 21);
			this.textBoxHypertenze.SetToolTip("Hypertenze (povinné pro typ 4, 5, 6 a 8)");
			// 
			// labelHypertenzeError
			// 
			this.labelHypertenzeError.ForeColor = System.Drawing.Color.Red;
			this.labelHypertenzeError.Location = new System.Drawing.Point(457, 68);
			this.labelHypertenzeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelHypertenzeError.Name = "labelHypertenzeError";
			this.labelHypertenzeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelHypertenzeError.Size = new System.Drawing.Size(150, 21);
			this.labelHypertenzeError.AutoEllipsis = true;
			// 
			// checkBox_textBoxDiab_mellitus
			// 
			this.checkBox_textBoxDiab_mellitus.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxDiab_mellitus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxDiab_mellitus.Name = "checkBox_textBoxDiab_mellitus";
			this.checkBox_textBoxDiab_mellitus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxDiab_mellitus.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxDiab_mellitus.Text = "diab_mellitus";
			this.checkBox_textBoxDiab_mellitus.AutoEllipsis = true;
			this.checkBox_textBoxDiab_mellitus.SetToolTip("Diabetes mellitus (ano/ne)");
			// 
			// textBoxDiab_mellitus
			// 
			this.textBoxDiab_mellitus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDiab_mellitus.Location = new System.Drawing.Point(156, 89);
			this.textBoxDiab_mellitus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxDiab_mellitus.Name = "textBoxDiab_mellitus";
			this.textBoxDiab_mellitus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxDiab_mellitus.Size = new System.Drawing.Size(300, 21);
			this.textBoxDiab_mellitus.SetToolTip("Diabetes mellitus (ano/ne)");
			// 
			// labelDiab_mellitusError
			// 
			this.labelDiab_mellitusError.ForeColor = System.Drawing.Color.Red;
			this.labelDiab_mellitusError.Location = new System.Drawing.Point(457, 89);
			this.labelDiab_mellitusError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDiab_mellitusError.Name = "labelDiab_mellitusError";
			this.labelDiab_mellitusError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDiab_mellitusError.Size = new System.Drawing.Size(150, 21);
			this.labelDiab_mellitusError.AutoEllipsis = true;
			// 
			// checkBox_nullableBigIntegerTextBoxDruh_lecby
			// 
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.Location = new System.Drawing.Point(5, 110);
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.Name = "checkBox_nullableBigIntegerTextBoxDruh_lecby";
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.Text = "druh_lecby";
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxDruh_lecby.SetToolTip("Druh léčby, dle číselníku");
			// 
			// nullableBigIntegerTextBoxDruh_lecby
			// 
			this.nullableBigIntegerTextBoxDruh_lecby.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxDruh_lecby.Location = new System.Drawing.Point(156, 110);
			this.nullableBigIntegerTextBoxDruh_lecby.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxDruh_lecby.Name = "nullableBigIntegerTextBoxDruh_lecby";
			this.nullableBigIntegerTextBoxDruh_lecby.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxDruh_lecby.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxDruh_lecby.SetToolTip("Druh léčby, dle číselníku");
			// 
			// labelDruh_lecbyError
			// 
			this.labelDruh_lecbyError.ForeColor = System.Drawing.Color.Red;
			this.labelDruh_lecbyError.Location = new System.Drawing.Point(457, 110);
			this.labelDruh_lecbyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDruh_lecbyError.Name = "labelDruh_lecbyError";
			this.labelDruh_lecbyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDruh_lecbyError.Size = new System.Drawing.Size(150, 21);
			this.labelDruh_lecbyError.AutoEllipsis = true;
			// 
			// checkBox_textBoxRenalni_selh
			// 
			this.checkBox_textBoxRenalni_selh.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxRenalni_selh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxRenalni_selh.Name = "checkBox_textBoxRenalni_selh";
			this.checkBox_textBoxRenalni_selh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxRenalni_selh.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxRenalni_selh.Text = "renalni_selh";
			this.checkBox_textBoxRenalni_selh.AutoEllipsis = true;
			this.checkBox_textBoxRenalni_selh.SetToolTip("Renální selhání (ano/ne), (Definice ano: stadium CKD 3 - CKD 5 (glomeruální filtrace < 60 ml/min/1,73 m2)");
			// 
			// textBoxRenalni_selh
			// 
			this.textBoxRenalni_selh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRenalni_selh.Location = new System.Drawing.Point(156, 131);
			this.textBoxRenalni_selh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxRenalni_selh.Name = "textBoxRenalni_selh";
			this.textBoxRenalni_selh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxRenalni_selh.Size = new System.Drawing.Size(300, 21);
			this.textBoxRenalni_selh.SetToolTip("Renální selhání (ano/ne), (Definice ano: stadium CKD 3 - CKD 5 (glomeruální filtrace < 60 ml/min/1,73 m2)");
			// 
			// labelRenalni_selhError
			// 
			this.labelRenalni_selhError.ForeColor = System.Drawing.Color.Red;
			this.labelRenalni_selhError.Location = new System.Drawing.Point(457, 131);
			this.labelRenalni_selhError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRenalni_selhError.Name = "labelRenalni_selhError";
			this.labelRenalni_selhError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRenalni_selhError.Size = new System.Drawing.Size(150, 21);
			this.labelRenalni_selhError.AutoEllipsis = true;
			// 
			// checkBox_textBoxDialyza
			// 
			this.checkBox_textBoxDialyza.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxDialyza.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxDialyza.Name = "checkBox_textBoxDialyza";
			this.checkBox_textBoxDialyza.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxDialyza.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxDialyza.Text = "dialyza";
			this.checkBox_textBoxDialyza.AutoEllipsis = true;
			this.checkBox_textBoxDialyza.SetToolTip("Dialýza (ano/ne), (Definice ano: pro stadium CKD 5 (end stage, eGFR < 15 ml/min nebo dialýza); ne: pro stadium: CKD 3-4 (eGFR 15-60 ml/min)");
			// 
			// textBoxDialyza
			// 
			this.textBoxDialyza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDialyza.Location = new System.Drawing.Point(156, 152);
			this.textBoxDialyza.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxDialyza.Name = "textBoxDialyza";
			this.textBoxDialyza.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxDialyza.Size = new System.Drawing.Size(300, 21);
			this.textBoxDialyza.SetToolTip("Dialýza (ano/ne), (Definice ano: pro stadium CKD 5 (end stage, eGFR < 15 ml/min nebo dialýza); ne: pro stadium: CKD 3-4 (eGFR 15-60 ml/min)");
			// 
			// labelDialyzaError
			// 
			this.labelDialyzaError.ForeColor = System.Drawing.Color.Red;
			this.labelDialyzaError.Location = new System.Drawing.Point(457, 152);
			this.labelDialyzaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDialyzaError.Name = "labelDialyzaError";
			this.labelDialyzaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDialyzaError.Size = new System.Drawing.Size(150, 21);
			this.labelDialyzaError.AutoEllipsis = true;
			// 
			// checkBox_textBoxNeuro_anam
			// 
			this.checkBox_textBoxNeuro_anam.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxNeuro_anam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNeuro_anam.Name = "checkBox_textBoxNeuro_anam";
			this.checkBox_textBoxNeuro_anam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNeuro_anam.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNeuro_anam.Text = "neuro_anam";
			this.checkBox_textBoxNeuro_anam.AutoEllipsis = true;
			this.checkBox_textBoxNeuro_anam.SetToolTip("Neurologického onemocnění (CMP/TIA) (pouze pro typ 4, 5, 6 a 8)");
			// 
			// textBoxNeuro_anam
			// 
			this.textBoxNeuro_anam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNeuro_anam.Location = new System.Drawing.Point(156, 173);
			this.textBoxNeuro_anam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNeuro_anam.Name = "textBoxNeuro_anam";
			this.textBoxNeuro_anam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNeuro_anam.Size = new System.Drawing.Size(300, 21);
			this.textBoxNeuro_anam.SetToolTip("Neurologického onemocnění (CMP/TIA) (pouze pro typ 4, 5, 6 a 8)");
			// 
			// labelNeuro_anamError
			// 
			this.labelNeuro_anamError.ForeColor = System.Drawing.Color.Red;
			this.labelNeuro_anamError.Location = new System.Drawing.Point(457, 173);
			this.labelNeuro_anamError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNeuro_anamError.Name = "labelNeuro_anamError";
			this.labelNeuro_anamError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNeuro_anamError.Size = new System.Drawing.Size(150, 21);
			this.labelNeuro_anamError.AutoEllipsis = true;
			// 
			// checkBox_textBoxAteroskleroza
			// 
			this.checkBox_textBoxAteroskleroza.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxAteroskleroza.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxAteroskleroza.Name = "checkBox_textBoxAteroskleroza";
			this.checkBox_textBoxAteroskleroza.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxAteroskleroza.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxAteroskleroza.Text = "ateroskleroza";
			this.checkBox_textBoxAteroskleroza.AutoEllipsis = true;
			this.checkBox_textBoxAteroskleroza.SetToolTip("Cévní ateroskleroza (povinné pro typ 8)");
			// 
			// textBoxAteroskleroza
			// 
			this.textBoxAteroskleroza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAteroskleroza.Location = new System.Drawing.Point(156, 194);
			this.textBoxAteroskleroza.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxAteroskleroza.Name = "textBoxAteroskleroza";
			this.textBoxAteroskleroza.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxAteroskleroza.Size = new System.Drawing.Size(300, 21);
			this.textBoxAteroskleroza.SetToolTip("Cévní ateroskleroza (povinné pro typ 8)");
			// 
			// labelAterosklerozaError
			// 
			this.labelAterosklerozaError.ForeColor = System.Drawing.Color.Red;
			this.labelAterosklerozaError.Location = new System.Drawing.Point(457, 194);
			this.labelAterosklerozaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAterosklerozaError.Name = "labelAterosklerozaError";
			this.labelAterosklerozaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAterosklerozaError.Size = new System.Drawing.Size(150, 21);
			this.labelAterosklerozaError.AutoEllipsis = true;
			// 
			// checkBox_textBoxPredablace
			// 
			this.checkBox_textBoxPredablace.Location = new System.Drawing.Point(5, 215);
			this.checkBox_textBoxPredablace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPredablace.Name = "checkBox_textBoxPredablace";
			this.checkBox_textBoxPredablace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPredablace.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPredablace.Text = "predablace";
			this.checkBox_textBoxPredablace.AutoEllipsis = true;
			this.checkBox_textBoxPredablace.SetToolTip("Předchozí chirurgická ablace (pouze pro typ 8)");
			// 
			// textBoxPredablace
			// 
			this.textBoxPredablace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPredablace.Location = new System.Drawing.Point(156, 215);
			this.textBoxPredablace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPredablace.Name = "textBoxPredablace";
			this.textBoxPredablace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPredablace.Size = new System.Drawing.Size(300, 21);
			this.textBoxPredablace.SetToolTip("Předchozí chirurgická ablace (pouze pro typ 8)");
			// 
			// labelPredablaceError
			// 
			this.labelPredablaceError.ForeColor = System.Drawing.Color.Red;
			this.labelPredablaceError.Location = new System.Drawing.Point(457, 215);
			this.labelPredablaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPredablaceError.Name = "labelPredablaceError";
			this.labelPredablaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPredablaceError.Size = new System.Drawing.Size(150, 21);
			this.labelPredablaceError.AutoEllipsis = true;
			// 
			// checkBox_nullableDatePickerPredablace_d
			// 
			this.checkBox_nullableDatePickerPredablace_d.Location = new System.Drawing.Point(5, 236);
			this.checkBox_nullableDatePickerPredablace_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPredablace_d.Name = "checkBox_nullableDatePickerPredablace_d";
			this.checkBox_nullableDatePickerPredablace_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPredablace_d.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPredablace_d.Text = "predablace_d";
			this.checkBox_nullableDatePickerPredablace_d.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPredablace_d.SetToolTip("Datum předchozí chirurgické ablace (pouze pro typ výkonu 8)");
			// 
			// nullableDatePickerPredablace_d
			// 
			this.nullableDatePickerPredablace_d.Location = new System.Drawing.Point(156, 236);
			this.nullableDatePickerPredablace_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPredablace_d.Name = "nullableDatePickerPredablace_d";
			this.nullableDatePickerPredablace_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPredablace_d.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPredablace_d.SetToolTip("Datum předchozí chirurgické ablace (pouze pro typ výkonu 8)");
			// 
			// labelPredablace_dError
			// 
			this.labelPredablace_dError.ForeColor = System.Drawing.Color.Red;
			this.labelPredablace_dError.Location = new System.Drawing.Point(457, 236);
			this.labelPredablace_dError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPredablace_dError.Name = "labelPredablace_dError";
			this.labelPredablace_dError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPredablace_dError.Size = new System.Drawing.Size(150, 21);
			this.labelPredablace_dError.AutoEllipsis = true;
			// 
			// userControlAklinikaType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(610, 262);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxLs_rozmer);
			this.Controls.Add(this.nullableBigIntegerTextBoxLs_rozmer);
			this.Controls.Add(this.labelLs_rozmerError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxEf);
			this.Controls.Add(this.nullableBigIntegerTextBoxEf);
			this.Controls.Add(this.labelEfError);
			this.Controls.Add(this.checkBox_textBoxSrd_selhani_anam);
			this.Controls.Add(this.textBoxSrd_selhani_anam);
			this.Controls.Add(this.labelSrd_selhani_anamError);
			this.Controls.Add(this.checkBox_textBoxHypertenze);
			this.Controls.Add(this.textBoxHypertenze);
			this.Controls.Add(this.labelHypertenzeError);
			this.Controls.Add(this.checkBox_textBoxDiab_mellitus);
			this.Controls.Add(this.textBoxDiab_mellitus);
			this.Controls.Add(this.labelDiab_mellitusError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxDruh_lecby);
			this.Controls.Add(this.nullableBigIntegerTextBoxDruh_lecby);
			this.Controls.Add(this.labelDruh_lecbyError);
			this.Controls.Add(this.checkBox_textBoxRenalni_selh);
			this.Controls.Add(this.textBoxRenalni_selh);
			this.Controls.Add(this.labelRenalni_selhError);
			this.Controls.Add(this.checkBox_textBoxDialyza);
			this.Controls.Add(this.textBoxDialyza);
			this.Controls.Add(this.labelDialyzaError);
			this.Controls.Add(this.checkBox_textBoxNeuro_anam);
			this.Controls.Add(this.textBoxNeuro_anam);
			this.Controls.Add(this.labelNeuro_anamError);
			this.Controls.Add(this.checkBox_textBoxAteroskleroza);
			this.Controls.Add(this.textBoxAteroskleroza);
			this.Controls.Add(this.labelAterosklerozaError);
			this.Controls.Add(this.checkBox_textBoxPredablace);
			this.Controls.Add(this.textBoxPredablace);
			this.Controls.Add(this.labelPredablaceError);
			this.Controls.Add(this.checkBox_nullableDatePickerPredablace_d);
			this.Controls.Add(this.nullableDatePickerPredablace_d);
			this.Controls.Add(this.labelPredablace_dError);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Name = "userControlAklinikaType";
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Text = "userControlAklinikaType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Entries follow the field order, one per control. InitializeComponent never assigns
		/// components, so its entry is empty after construction and gets filtered out. Each other
		/// control contributes the text of its own ToString.
		/// </summary>
		public override string ToString()
		{
			// Controls that are null or print as empty are dropped before joining with ", ", so no
			// empty slots appear in the result.
			return obvaRel.Util.LinqUtil.Join((new string[] {
				components?.ToString() ?? "",
				checkBox_nullableBigIntegerTextBoxLs_rozmer?.ToString() ?? "",
				nullableBigIntegerTextBoxLs_rozmer?.ToString() ?? "",
				labelLs_rozmerError?.ToString() ?? "",
				checkBox_nullableBigIntegerTextBoxEf?.ToString() ?? "",
				nullableBigIntegerTextBoxEf?.ToString() ?? "",
				labelEfError?.ToString() ?? "",
				checkBox_textBoxSrd_selhani_anam?.ToString() ?? "",
				textBoxSrd_selhani_anam?.ToString() ?? "",
				labelSrd_selhani_anamError?.ToString() ?? "",
				checkBox_textBoxHypertenze?.ToString() ?? "",
				textBoxHypertenze?.ToString() ?? "",
				labelHypertenzeError?.ToString() ?? "",
				checkBox_textBoxDiab_mellitus?.ToString() ?? "",
				textBoxDiab_mellitus?.ToString() ?? "",
				labelDiab_mellitusError?.ToString() ?? "",
				checkBox_nullableBigIntegerTextBoxDruh_lecby?.ToString() ?? "",
				nullableBigIntegerTextBoxDruh_lecby?.ToString() ?? "",
				labelDruh_lecbyError?.ToString() ?? "",
				checkBox_textBoxRenalni_selh?.ToString() ?? "",
				textBoxRenalni_selh?.ToString() ?? "",
				labelRenalni_selhError?.ToString() ?? "",
				checkBox_textBoxDialyza?.ToString() ?? "",
				textBoxDialyza?.ToString() ?? "",
				labelDialyzaError?.ToString() ?? "",
				checkBox_textBoxNeuro_anam?.ToString() ?? "",
				textBoxNeuro_anam?.ToString() ?? "",
				labelNeuro_anamError?.ToString() ?? "",
				checkBox_textBoxAteroskleroza?.ToString() ?? "",
				textBoxAteroskleroza?.ToString() ?? "",
				labelAterosklerozaError?.ToString() ?? "",
				checkBox_textBoxPredablace?.ToString() ?? "",
				textBoxPredablace?.ToString() ?? "",
				labelPredablaceError?.ToString() ?? "",
				checkBox_nullableDatePickerPredablace_d?.ToString() ?? "",
				nullableDatePickerPredablace_d?.ToString() ?? "",
				labelPredablace_dError?.ToString() ?? "",
			}).Where(o => o != ""), ", ");
		}
	}

}
#pragma warning restore 1591
