/*
 * Edits one Nclp.nclpmtvVetaType model through a WinForms form of 28 rows. Each row has a caption
 * label or toggle checkbox, an input control, and a red error label. BindExact copies every model
 * value into its control and wires control events so that edits flow back into the model and
 * re-run that field's validator through SetValidationResult. It also subscribes to the model's
 * PropertyChanged, so changes raised by the model flow back into the controls. In optional rows,
 * the checkbox mirrors whether the model value is non-null: unchecking writes null, and clearing
 * the input unchecks the box. The constructor runs InitializeComponent first because BindExact
 * dereferences every control field.
 */
#pragma warning disable

using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dasta4.Nclp;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Date = obvaRel.Xsd.AtomicTypes.Date;
using Controls = obvaRel.Controls;

namespace Dasta4
{
	/// <summary>
	/// Ctx is the base class's type argument. The base supplies SetValidationResult and OnBound,
	/// which are used below, and declares the Validatable and Profile members overridden here.
	/// </summary>
	public class UserControlNclpmtvVetaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Controls are declared three per model field, in row order: a caption Label (klic16,
		/// klic, klico only) or a toggle CheckBox (every other field), then the input control, then
		/// the error Label. InitializeComponent creates and positions them in this same order.
		/// </summary>
		public System.Windows.Forms.Label label_textBoxKlic16;
		public System.Windows.Forms.TextBox textBoxKlic16;
		public System.Windows.Forms.Label labelKlic16Error;
		public System.Windows.Forms.Label label_textBoxKlic;
		public System.Windows.Forms.TextBox textBoxKlic;
		public System.Windows.Forms.Label labelKlicError;
		public System.Windows.Forms.CheckBox checkBox_textBoxKod;
		public System.Windows.Forms.TextBox textBoxKod;
		public System.Windows.Forms.Label labelKodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxN32;
		public System.Windows.Forms.TextBox textBoxN32;
		public System.Windows.Forms.Label labelN32Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxN55;
		public System.Windows.Forms.TextBox textBoxN55;
		public System.Windows.Forms.Label labelN55Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxNplny;
		public System.Windows.Forms.TextBox textBoxNplny;
		public System.Windows.Forms.Label labelNplnyError;
		public System.Windows.Forms.CheckBox checkBox_textBoxNsyn;
		public System.Windows.Forms.TextBox textBoxNsyn;
		public System.Windows.Forms.Label labelNsynError;
		public System.Windows.Forms.CheckBox checkBox_textBoxAn32;
		public System.Windows.Forms.TextBox textBoxAn32;
		public System.Windows.Forms.Label labelAn32Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxAn55;
		public System.Windows.Forms.TextBox textBoxAn55;
		public System.Windows.Forms.Label labelAn55Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
		public System.Windows.Forms.TextBox textBoxPoradi;
		public System.Windows.Forms.Label labelPoradiError;
		public System.Windows.Forms.CheckBox checkBox_textBoxVaha;
		public System.Windows.Forms.TextBox textBoxVaha;
		public System.Windows.Forms.Label labelVahaError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
		public System.Windows.Forms.Label labelPlati_odError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
		public System.Windows.Forms.Label labelPlati_doError;
		public System.Windows.Forms.Label label_textBoxKlico;
		public System.Windows.Forms.TextBox textBoxKlico;
		public System.Windows.Forms.Label labelKlicoError;
		public System.Windows.Forms.CheckBox checkBox_textBoxKodo;
		public System.Windows.Forms.TextBox textBoxKodo;
		public System.Windows.Forms.Label labelKodoError;
		public System.Windows.Forms.CheckBox checkBox_textBoxN32o;
		public System.Windows.Forms.TextBox textBoxN32o;
		public System.Windows.Forms.Label labelN32oError;
		public System.Windows.Forms.CheckBox checkBox_textBoxN55o;
		public System.Windows.Forms.TextBox textBoxN55o;
		public System.Windows.Forms.Label labelN55oError;
		public System.Windows.Forms.CheckBox checkBox_textBoxNplnyo;
		public System.Windows.Forms.TextBox textBoxNplnyo;
		public System.Windows.Forms.Label labelNplnyoError;
		public System.Windows.Forms.CheckBox checkBox_textBoxNsyno;
		public System.Windows.Forms.TextBox textBoxNsyno;
		public System.Windows.Forms.Label labelNsynoError;
		public System.Windows.Forms.CheckBox checkBox_textBoxAn32o;
		public System.Windows.Forms.TextBox textBoxAn32o;
		public System.Windows.Forms.Label labelAn32oError;
		public System.Windows.Forms.CheckBox checkBox_textBoxAn55o;
		public System.Windows.Forms.TextBox textBoxAn55o;
		public System.Windows.Forms.Label labelAn55oError;
		public System.Windows.Forms.CheckBox checkBox_textBoxPoradio;
		public System.Windows.Forms.TextBox textBoxPoradio;
		public System.Windows.Forms.Label labelPoradioError;
		public System.Windows.Forms.CheckBox checkBox_textBoxKodol;
		public System.Windows.Forms.TextBox textBoxKodol;
		public System.Windows.Forms.Label labelKodolError;
		public System.Windows.Forms.CheckBox checkBox_textBoxN32ol;
		public System.Windows.Forms.TextBox textBoxN32ol;
		public System.Windows.Forms.Label labelN32olError;
		public System.Windows.Forms.CheckBox checkBox_textBoxN55ol;
		public System.Windows.Forms.TextBox textBoxN55ol;
		public System.Windows.Forms.Label labelN55olError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxAktual;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxAktual;
		public System.Windows.Forms.Label labelAktualError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_odo;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_odo;
		public System.Windows.Forms.Label labelPlati_odoError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_doo;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_doo;
		public System.Windows.Forms.Label labelPlati_dooError;

		/// <summary>
		/// The currently bound model. Only BindExact sets it. Every handler wired in BindExact
		/// reads this property rather than the method's argument, so a handler acts on whichever
		/// model is current when it fires.
		/// </summary>
		public Nclp.nclpmtvVetaType Model { get; set; }

		/// <summary>
		/// Gives the base class the bound model as its validatable object. It is null until
		/// BindExact has run.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable { get { return this.Model; } }

		/// <summary>
		/// Backing store for Profile. Nothing in the shown code assigns it, so it stays null until
		/// a caller sets Profile.
		/// </summary>
		private obvaRel.Xsd.ValidationProfile profile;

		/// <summary>
		/// Plain get/set over profile with no checks or side effects. Setting it does not re-run
		/// any validation in this class.
		/// </summary>
		public override obvaRel.Xsd.ValidationProfile Profile { get => profile; set => profile = value; }
		

		/// <summary>
		/// Builds every control before any binding, so BindExact and the handlers can assume all
		/// control fields are non-null.
		/// </summary>
		public UserControlNclpmtvVetaType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Entry point for callers that hold only an IValidatable.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			// The explicit cast throws InvalidCastException for any other model type, so only
			// nclpmtvVetaType instances reach BindExact. A null reference passes the cast
			// unchanged.
			BindExact((Dasta4.Nclp.nclpmtvVetaType)model);
		}

		/// <summary>
		/// For each field, in a fixed order: show the validation result, copy the model value into
		/// the control, set the toggle state, then attach handlers. Values are written before the
		/// TextChanged and ValueChanged handlers exist, so loading the first model does not write
		/// back into it. The model must be non-null unless null is already bound; otherwise the
		/// first Model.ValidateKlic16 access throws NullReferenceException.
		/// </summary>
		public void BindExact(Dasta4.Nclp.nclpmtvVetaType model)
		{
			// Binding the same instance again returns here. This stops a repeated Bind call from
			// attaching every handler a second time.
			if (this.Model == model) return;
			this.Model = model;

			// Validation is shown before the value is copied, so the error label reflects the
			// model exactly as loaded.
			SetValidationResult(Model.ValidateKlic16, labelKlic16Error);
			// klic16 has no toggle, so the box stays enabled. A null value appears as an empty
			// box, because TextBox treats a null Text as empty.
			textBoxKlic16.Text = Model.klic16;
			// TextChanged and KeyUp both call the same handler, so one keystroke can run it twice.
			// The handler only stores the current text and re-validates, so the second run gives
			// the same result.
			textBoxKlic16.TextChanged += (o, e) => TextBoxKlic16Changed();
			textBoxKlic16.KeyUp += (o, e) => TextBoxKlic16Changed();

			// klic follows the same pattern as klic16: a plain caption, an always-enabled box, and
			// no toggle.
			SetValidationResult(Model.ValidateKlic, labelKlicError);
			textBoxKlic.Text = Model.klic;
			textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
			textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

			// kod is the first optional text field. Its checkbox replaces the caption and decides
			// whether the box is enabled.
			SetValidationResult(Model.ValidateKod, labelKodError);
			textBoxKod.Text = Model.kod;
			// The checkbox and the box's Enabled state both follow whether kod is non-null. This
			// runs before the CheckedChanged handler is attached, so it does not touch the model.
			checkBox_textBoxKod.Checked = textBoxKod.Enabled = !(Model.kod == null);
			textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
			textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
			// Toggling the box shows or hides the error label and enables or disables the text box
			// together. Checking copies the box's current text into kod and moves focus there. If
			// the box is empty, this stores an empty string, whereas clearing the text through
			// TextBoxKodChanged stores null. Unchecking sets kod to null but leaves the box's text
			// as it was.
			checkBox_textBoxKod.CheckedChanged += (e, o) => { this.labelKodError.Visible = this.textBoxKod.Enabled = this.checkBox_textBoxKod.Checked; if (checkBox_textBoxKod.Checked) { Model.kod = this.textBoxKod.Text; textBoxKod.Select(); } else Model.kod = null; };
			// Restates the same state after the handler is attached. The value has not changed, so
			// CheckedChanged does not fire and the model is left alone.
			this.textBoxKod.Enabled = checkBox_textBoxKod.Checked = !(Model.kod == null);

			// Each of these rows repeats the kod pattern exactly; only the property, controls and
			// validator differ: n32, n55, nplny, nsyn, an32, an55, poradi, vaha, and later kodo
			// through n55ol.
			SetValidationResult(Model.ValidateN32, labelN32Error);
			textBoxN32.Text = Model.n32;
			checkBox_textBoxN32.Checked = textBoxN32.Enabled = !(Model.n32 == null);
			textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
			textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
			checkBox_textBoxN32.CheckedChanged += (e, o) => { this.labelN32Error.Visible = this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked; if (checkBox_textBoxN32.Checked) { Model.n32 = this.textBoxN32.Text; textBoxN32.Select(); } else Model.n32 = null; };
			this.textBoxN32.Enabled = checkBox_textBoxN32.Checked = !(Model.n32 == null);

			SetValidationResult(Model.ValidateN55, labelN55Error);
			textBoxN55.Text = Model.n55;
			checkBox_textBoxN55.Checked = textBoxN55.Enabled = !(Model.n55 == null);
			textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
			textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
			checkBox_textBoxN55.CheckedChanged += (e, o) => { this.labelN55Error.Visible = this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked; if (checkBox_textBoxN55.Checked) { Model.n55 = this.textBoxN55.Text; textBoxN55.Select(); } else Model.n55 = null; };
			this.textBoxN55.Enabled = checkBox_textBoxN55.Checked = !(Model.n55 == null);

			SetValidationResult(Model.ValidateNplny, labelNplnyError);
			textBoxNplny.Text = Model.nplny;
			checkBox_textBoxNplny.Checked = textBoxNplny.Enabled = !(Model.nplny == null);
			textBoxNplny.TextChanged += (o, e) => TextBoxNplnyChanged();
			textBoxNplny.KeyUp += (o, e) => TextBoxNplnyChanged();
			checkBox_textBoxNplny.CheckedChanged += (e, o) => { this.labelNplnyError.Visible = this.textBoxNplny.Enabled = this.checkBox_textBoxNplny.Checked; if (checkBox_textBoxNplny.Checked) { Model.nplny = this.textBoxNplny.Text; textBoxNplny.Select(); } else Model.nplny = null; };
			this.textBoxNplny.Enabled = checkBox_textBoxNplny.Checked = !(Model.nplny == null);

			SetValidationResult(Model.ValidateNsyn, labelNsynError);
			textBoxNsyn.Text = Model.nsyn;
			checkBox_textBoxNsyn.Checked = textBoxNsyn.Enabled = !(Model.nsyn == null);
			textBoxNsyn.TextChanged += (o, e) => TextBoxNsynChanged();
			textBoxNsyn.KeyUp += (o, e) => TextBoxNsynChanged();
			checkBox_textBoxNsyn.CheckedChanged += (e, o) => { this.labelNsynError.Visible = this.textBoxNsyn.Enabled = this.checkBox_textBoxNsyn.Checked; if (checkBox_textBoxNsyn.Checked) { Model.nsyn = this.textBoxNsyn.Text; textBoxNsyn.Select(); } else Model.nsyn = null; };
			this.textBoxNsyn.Enabled = checkBox_textBoxNsyn.Checked = !(Model.nsyn == null);

			SetValidationResult(Model.ValidateAn32, labelAn32Error);
			textBoxAn32.Text = Model.an32;
			checkBox_textBoxAn32.Checked = textBoxAn32.Enabled = !(Model.an32 == null);
			textBoxAn32.TextChanged += (o, e) => TextBoxAn32Changed();
			textBoxAn32.KeyUp += (o, e) => TextBoxAn32Changed();
			checkBox_textBoxAn32.CheckedChanged += (e, o) => { this.labelAn32Error.Visible = this.textBoxAn32.Enabled = this.checkBox_textBoxAn32.Checked; if (checkBox_textBoxAn32.Checked) { Model.an32 = this.textBoxAn32.Text; textBoxAn32.Select(); } else Model.an32 = null; };
			this.textBoxAn32.Enabled = checkBox_textBoxAn32.Checked = !(Model.an32 == null);

			SetValidationResult(Model.ValidateAn55, labelAn55Error);
			textBoxAn55.Text = Model.an55;
			checkBox_textBoxAn55.Checked = textBoxAn55.Enabled = !(Model.an55 == null);
			textBoxAn55.TextChanged += (o, e) => TextBoxAn55Changed();
			textBoxAn55.KeyUp += (o, e) => TextBoxAn55Changed();
			checkBox_textBoxAn55.CheckedChanged += (e, o) => { this.labelAn55Error.Visible = this.textBoxAn55.Enabled = this.checkBox_textBoxAn55.Checked; if (checkBox_textBoxAn55.Checked) { Model.an55 = this.textBoxAn55.Text; textBoxAn55.Select(); } else Model.an55 = null; };
			this.textBoxAn55.Enabled = checkBox_textBoxAn55.Checked = !(Model.an55 == null);

			SetValidationResult(Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = !(Model.poradi == null);
			textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
			textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += (e, o) => { this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked; if (checkBox_textBoxPoradi.Checked) { Model.poradi = this.textBoxPoradi.Text; textBoxPoradi.Select(); } else Model.poradi = null; };
			this.textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = !(Model.poradi == null);

			SetValidationResult(Model.ValidateVaha, labelVahaError);
			textBoxVaha.Text = Model.vaha;
			checkBox_textBoxVaha.Checked = textBoxVaha.Enabled = !(Model.vaha == null);
			textBoxVaha.TextChanged += (o, e) => TextBoxVahaChanged();
			textBoxVaha.KeyUp += (o, e) => TextBoxVahaChanged();
			checkBox_textBoxVaha.CheckedChanged += (e, o) => { this.labelVahaError.Visible = this.textBoxVaha.Enabled = this.checkBox_textBoxVaha.Checked; if (checkBox_textBoxVaha.Checked) { Model.vaha = this.textBoxVaha.Text; textBoxVaha.Select(); } else Model.vaha = null; };
			this.textBoxVaha.Enabled = checkBox_textBoxVaha.Checked = !(Model.vaha == null);

			// Date fields differ from text fields in two ways. The checkbox drives the picker's
			// Visible rather than Enabled. The picker's nullable Value is also copied as-is, with
			// no empty-string mapping.
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// The picker is written only when a date exists. When plati_od is null, the picker
			// keeps whatever value it already had, and the unchecked, hidden state is what
			// represents the null.
			if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			// The picker is shown only when plati_od has a value. This runs before the
			// CheckedChanged handler is attached, so it does not touch the model.
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
			// ValueChanged feeds NullableDatePickerPlati_odChanged, which stores the picker's
			// value and re-syncs the checkbox.
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			// Checking shows the picker and error label, copies the picker's current Value into
			// plati_od and focuses it. That Value can be a date left over from before, since a
			// null model value never clears the picker. Unchecking hides both and sets plati_od to
			// null.
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {  this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked; if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); } else Model.plati_od = null; };
			// Re-asserts visibility after the handler is attached. The Checked value is unchanged,
			// so CheckedChanged does not fire.
			this.nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;

			// plati_do repeats the plati_od sequence. The same holds later for plati_odo and
			// plati_doo.
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
			nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {  this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked; if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); } else Model.plati_do = null; };
			this.nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;

			// klico, like klic16 and klic, has a plain caption and no toggle. Its box is always
			// enabled, and empty text is stored as null.
			SetValidationResult(Model.ValidateKlico, labelKlicoError);
			textBoxKlico.Text = Model.klico;
			textBoxKlico.TextChanged += (o, e) => TextBoxKlicoChanged();
			textBoxKlico.KeyUp += (o, e) => TextBoxKlicoChanged();

			SetValidationResult(Model.ValidateKodo, labelKodoError);
			textBoxKodo.Text = Model.kodo;
			checkBox_textBoxKodo.Checked = textBoxKodo.Enabled = !(Model.kodo == null);
			textBoxKodo.TextChanged += (o, e) => TextBoxKodoChanged();
			textBoxKodo.KeyUp += (o, e) => TextBoxKodoChanged();
			checkBox_textBoxKodo.CheckedChanged += (e, o) => { this.labelKodoError.Visible = this.textBoxKodo.Enabled = this.checkBox_textBoxKodo.Checked; if (checkBox_textBoxKodo.Checked) { Model.kodo = this.textBoxKodo.Text; textBoxKodo.Select(); } else Model.kodo = null; };
			this.textBoxKodo.Enabled = checkBox_textBoxKodo.Checked = !(Model.kodo == null);

			SetValidationResult(Model.ValidateN32o, labelN32oError);
			textBoxN32o.Text = Model.n32o;
			checkBox_textBoxN32o.Checked = textBoxN32o.Enabled = !(Model.n32o == null);
			textBoxN32o.TextChanged += (o, e) => TextBoxN32oChanged();
			textBoxN32o.KeyUp += (o, e) => TextBoxN32oChanged();
			checkBox_textBoxN32o.CheckedChanged += (e, o) => { this.labelN32oError.Visible = this.textBoxN32o.Enabled = this.checkBox_textBoxN32o.Checked; if (checkBox_textBoxN32o.Checked) { Model.n32o = this.textBoxN32o.Text; textBoxN32o.Select(); } else Model.n32o = null; };
			this.textBoxN32o.Enabled = checkBox_textBoxN32o.Checked = !(Model.n32o == null);

			SetValidationResult(Model.ValidateN55o, labelN55oError);
			textBoxN55o.Text = Model.n55o;
			checkBox_textBoxN55o.Checked = textBoxN55o.Enabled = !(Model.n55o == null);
			textBoxN55o.TextChanged += (o, e) => TextBoxN55oChanged();
			textBoxN55o.KeyUp += (o, e) => TextBoxN55oChanged();
			checkBox_textBoxN55o.CheckedChanged += (e, o) => { this.labelN55oError.Visible = this.textBoxN55o.Enabled = this.checkBox_textBoxN55o.Checked; if (checkBox_textBoxN55o.Checked) { Model.n55o = this.textBoxN55o.Text; textBoxN55o.Select(); } else Model.n55o = null; };
			this.textBoxN55o.Enabled = checkBox_textBoxN55o.Checked = !(Model.n55o == null);

			SetValidationResult(Model.ValidateNplnyo, labelNplnyoError);
			textBoxNplnyo.Text = Model.nplnyo;
			checkBox_textBoxNplnyo.Checked = textBoxNplnyo.Enabled = !(Model.nplnyo == null);
			textBoxNplnyo.TextChanged += (o, e) => TextBoxNplnyoChanged();
			textBoxNplnyo.KeyUp += (o, e) => TextBoxNplnyoChanged();
			checkBox_textBoxNplnyo.CheckedChanged += (e, o) => { this.labelNplnyoError.Visible = this.textBoxNplnyo.Enabled = this.checkBox_textBoxNplnyo.Checked; if (checkBox_textBoxNplnyo.Checked) { Model.nplnyo = this.textBoxNplnyo.Text; textBoxNplnyo.Select(); } else Model.nplnyo = null; };
			this.textBoxNplnyo.Enabled = checkBox_textBoxNplnyo.Checked = !(Model.nplnyo == null);

			SetValidationResult(Model.ValidateNsyno, labelNsynoError);
			textBoxNsyno.Text = Model.nsyno;
			checkBox_textBoxNsyno.Checked = textBoxNsyno.Enabled = !(Model.nsyno == null);
			textBoxNsyno.TextChanged += (o, e) => TextBoxNsynoChanged();
			textBoxNsyno.KeyUp += (o, e) => TextBoxNsynoChanged();
			checkBox_textBoxNsyno.CheckedChanged += (e, o) => { this.labelNsynoError.Visible = this.textBoxNsyno.Enabled = this.checkBox_textBoxNsyno.Checked; if (checkBox_textBoxNsyno.Checked) { Model.nsyno = this.textBoxNsyno.Text; textBoxNsyno.Select(); } else Model.nsyno = null; };
			this.textBoxNsyno.Enabled = checkBox_textBoxNsyno.Checked = !(Model.nsyno == null);

			SetValidationResult(Model.ValidateAn32o, labelAn32oError);
			textBoxAn32o.Text = Model.an32o;
			checkBox_textBoxAn32o.Checked = textBoxAn32o.Enabled = !(Model.an32o == null);
			textBoxAn32o.TextChanged += (o, e) => TextBoxAn32oChanged();
			textBoxAn32o.KeyUp += (o, e) => TextBoxAn32oChanged();
			checkBox_textBoxAn32o.CheckedChanged += (e, o) => { this.labelAn32oError.Visible = this.textBoxAn32o.Enabled = this.checkBox_textBoxAn32o.Checked; if (checkBox_textBoxAn32o.Checked) { Model.an32o = this.textBoxAn32o.Text; textBoxAn32o.Select(); } else Model.an32o = null; };
			this.textBoxAn32o.Enabled = checkBox_textBoxAn32o.Checked = !(Model.an32o == null);

			SetValidationResult(Model.ValidateAn55o, labelAn55oError);
			textBoxAn55o.Text = Model.an55o;
			checkBox_textBoxAn55o.Checked = textBoxAn55o.Enabled = !(Model.an55o == null);
			textBoxAn55o.TextChanged += (o, e) => TextBoxAn55oChanged();
			textBoxAn55o.KeyUp += (o, e) => TextBoxAn55oChanged();
			checkBox_textBoxAn55o.CheckedChanged += (e, o) => { this.labelAn55oError.Visible = this.textBoxAn55o.Enabled = this.checkBox_textBoxAn55o.Checked; if (checkBox_textBoxAn55o.Checked) { Model.an55o = this.textBoxAn55o.Text; textBoxAn55o.Select(); } else Model.an55o = null; };
			this.textBoxAn55o.Enabled = checkBox_textBoxAn55o.Checked = !(Model.an55o == null);

			SetValidationResult(Model.ValidatePoradio, labelPoradioError);
			textBoxPoradio.Text = Model.poradio;
			checkBox_textBoxPoradio.Checked = textBoxPoradio.Enabled = !(Model.poradio == null);
			textBoxPoradio.TextChanged += (o, e) => TextBoxPoradioChanged();
			textBoxPoradio.KeyUp += (o, e) => TextBoxPoradioChanged();
			checkBox_textBoxPoradio.CheckedChanged += (e, o) => { this.labelPoradioError.Visible = this.textBoxPoradio.Enabled = this.checkBox_textBoxPoradio.Checked; if (checkBox_textBoxPoradio.Checked) { Model.poradio = this.textBoxPoradio.Text; textBoxPoradio.Select(); } else Model.poradio = null; };
			this.textBoxPoradio.Enabled = checkBox_textBoxPoradio.Checked = !(Model.poradio == null);

			SetValidationResult(Model.ValidateKodol, labelKodolError);
			textBoxKodol.Text = Model.kodol;
			checkBox_textBoxKodol.Checked = textBoxKodol.Enabled = !(Model.kodol == null);
			textBoxKodol.TextChanged += (o, e) => TextBoxKodolChanged();
			textBoxKodol.KeyUp += (o, e) => TextBoxKodolChanged();
			checkBox_textBoxKodol.CheckedChanged += (e, o) => { this.labelKodolError.Visible = this.textBoxKodol.Enabled = this.checkBox_textBoxKodol.Checked; if (checkBox_textBoxKodol.Checked) { Model.kodol = this.textBoxKodol.Text; textBoxKodol.Select(); } else Model.kodol = null; };
			this.textBoxKodol.Enabled = checkBox_textBoxKodol.Checked = !(Model.kodol == null);

			SetValidationResult(Model.ValidateN32ol, labelN32olError);
			textBoxN32ol.Text = Model.n32ol;
			checkBox_textBoxN32ol.Checked = textBoxN32ol.Enabled = !(Model.n32ol == null);
			textBoxN32ol.TextChanged += (o, e) => TextBoxN32olChanged();
			textBoxN32ol.KeyUp += (o, e) => TextBoxN32olChanged();
			checkBox_textBoxN32ol.CheckedChanged += (e, o) => { this.labelN32olError.Visible = this.textBoxN32ol.Enabled = this.checkBox_textBoxN32ol.Checked; if (checkBox_textBoxN32ol.Checked) { Model.n32ol = this.textBoxN32ol.Text; textBoxN32ol.Select(); } else Model.n32ol = null; };
			this.textBoxN32ol.Enabled = checkBox_textBoxN32ol.Checked = !(Model.n32ol == null);

			SetValidationResult(Model.ValidateN55ol, labelN55olError);
			textBoxN55ol.Text = Model.n55ol;
			checkBox_textBoxN55ol.Checked = textBoxN55ol.Enabled = !(Model.n55ol == null);
			textBoxN55ol.TextChanged += (o, e) => TextBoxN55olChanged();
			textBoxN55ol.KeyUp += (o, e) => TextBoxN55olChanged();
			checkBox_textBoxN55ol.CheckedChanged += (e, o) => { this.labelN55olError.Visible = this.textBoxN55ol.Enabled = this.checkBox_textBoxN55ol.Checked; if (checkBox_textBoxN55ol.Checked) { Model.n55ol = this.textBoxN55ol.Text; textBoxN55ol.Select(); } else Model.n55ol = null; };
			this.textBoxN55ol.Enabled = checkBox_textBoxN55ol.Checked = !(Model.n55ol == null);

			// aktual uses the nullable big-integer box. Like the text fields, it is toggled
			// through Enabled, but its typed Value is copied, so there is no empty-string check.
			SetValidationResult(Model.ValidateAktual, labelAktualError);
			// As with the dates, the box is written only when aktual has a value. A null model
			// value leaves any earlier number in place behind a disabled box.
			if (Model.aktual.HasValue) nullableBigIntegerTextBoxAktual.Value = Model.aktual.Value;
			nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual.HasValue;
			// Both events read the control's Value, not its Text, into the model, through
			// NullableBigIntegerTextBoxAktualChanged.
			nullableBigIntegerTextBoxAktual.TextChanged += (o, e) => NullableBigIntegerTextBoxAktualChanged();
			nullableBigIntegerTextBoxAktual.KeyUp += (o, e) => NullableBigIntegerTextBoxAktualChanged();
			// Checking copies the control's current Value into aktual and focuses the control.
			// Unchecking disables it, hides the error label and sets aktual to null.
			checkBox_nullableBigIntegerTextBoxAktual.CheckedChanged += (e, o) => {  this.labelAktualError.Visible = this.nullableBigIntegerTextBoxAktual.Enabled = this.checkBox_nullableBigIntegerTextBoxAktual.Checked; if (checkBox_nullableBigIntegerTextBoxAktual.Checked) { Model.aktual = nullableBigIntegerTextBoxAktual.Value; nullableBigIntegerTextBoxAktual.Select(); } else Model.aktual = null; };
			this.nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual.HasValue;

			SetValidationResult(Model.ValidatePlati_odo, labelPlati_odoError);
			if (Model.plati_odo.HasValue) nullableDatePickerPlati_odo.Value = Model.plati_odo.Value;
			nullableDatePickerPlati_odo.Visible = checkBox_nullableDatePickerPlati_odo.Checked = Model.plati_odo.HasValue;
			nullableDatePickerPlati_odo.ValueChanged += (o, e) => NullableDatePickerPlati_odoChanged();
			checkBox_nullableDatePickerPlati_odo.CheckedChanged += (e, o) => {  this.labelPlati_odoError.Visible = this.nullableDatePickerPlati_odo.Visible = this.checkBox_nullableDatePickerPlati_odo.Checked; if (checkBox_nullableDatePickerPlati_odo.Checked) { Model.plati_odo = nullableDatePickerPlati_odo.Value; nullableDatePickerPlati_odo.Select(); } else Model.plati_odo = null; };
			this.nullableDatePickerPlati_odo.Visible = checkBox_nullableDatePickerPlati_odo.Checked = Model.plati_odo.HasValue;

			SetValidationResult(Model.ValidatePlati_doo, labelPlati_dooError);
			if (Model.plati_doo.HasValue) nullableDatePickerPlati_doo.Value = Model.plati_doo.Value;
			nullableDatePickerPlati_doo.Visible = checkBox_nullableDatePickerPlati_doo.Checked = Model.plati_doo.HasValue;
			nullableDatePickerPlati_doo.ValueChanged += (o, e) => NullableDatePickerPlati_dooChanged();
			checkBox_nullableDatePickerPlati_doo.CheckedChanged += (e, o) => {  this.labelPlati_dooError.Visible = this.nullableDatePickerPlati_doo.Visible = this.checkBox_nullableDatePickerPlati_doo.Checked; if (checkBox_nullableDatePickerPlati_doo.Checked) { Model.plati_doo = nullableDatePickerPlati_doo.Value; nullableDatePickerPlati_doo.Select(); } else Model.plati_doo = null; };
			this.nullableDatePickerPlati_doo.Visible = checkBox_nullableDatePickerPlati_doo.Checked = Model.plati_doo.HasValue;

			// The handler is attached to the model argument, but its bodies read this.Model. For
			// each recognised property name, it copies the model's value into the matching control
			// and re-validates that field. Names are compared as exact, case-sensitive strings
			// against the model's property names, so renaming a property without changing its
			// string here silently stops that row from refreshing. Unlisted names are ignored.
			model.PropertyChanged += (o, e) =>
			{
				// Text fields assign the string directly, so null becomes an empty box. The toggle
				// checkbox is not set here; for optional rows it follows through the text box's
				// TextChanged handler whenever the text actually changes.
				if (e.PropertyName == "klic16")
				{
					textBoxKlic16.Text = Model.klic16;
					SetValidationResult(Model.ValidateKlic16, labelKlic16Error);
				}
				else if (e.PropertyName == "klic")
				{
					textBoxKlic.Text = Model.klic;
					SetValidationResult(Model.ValidateKlic, labelKlicError);
				}
				else if (e.PropertyName == "kod")
				{
					// For kod, changing the text here triggers TextBoxKodChanged. That handler
					// rewrites kod from the box and sets the checkbox from the result, so a null
					// kod leaves the box unchecked and disabled.
					textBoxKod.Text = Model.kod;
					SetValidationResult(Model.ValidateKod, labelKodError);
				}
				else if (e.PropertyName == "n32")
				{
					textBoxN32.Text = Model.n32;
					SetValidationResult(Model.ValidateN32, labelN32Error);
				}
				else if (e.PropertyName == "n55")
				{
					textBoxN55.Text = Model.n55;
					SetValidationResult(Model.ValidateN55, labelN55Error);
				}
				else if (e.PropertyName == "nplny")
				{
					textBoxNplny.Text = Model.nplny;
					SetValidationResult(Model.ValidateNplny, labelNplnyError);
				}
				else if (e.PropertyName == "nsyn")
				{
					textBoxNsyn.Text = Model.nsyn;
					SetValidationResult(Model.ValidateNsyn, labelNsynError);
				}
				else if (e.PropertyName == "an32")
				{
					textBoxAn32.Text = Model.an32;
					SetValidationResult(Model.ValidateAn32, labelAn32Error);
				}
				else if (e.PropertyName == "an55")
				{
					textBoxAn55.Text = Model.an55;
					SetValidationResult(Model.ValidateAn55, labelAn55Error);
				}
				else if (e.PropertyName == "poradi")
				{
					textBoxPoradi.Text = Model.poradi;
					SetValidationResult(Model.ValidatePoradi, labelPoradiError);
				}
				else if (e.PropertyName == "vaha")
				{
					textBoxVaha.Text = Model.vaha;
					SetValidationResult(Model.ValidateVaha, labelVahaError);
				}
				else if (e.PropertyName == "plati_od")
				{
					// Unlike BindExact, this assigns the nullable value even when it is null. The
					// checkbox and visibility then depend on the picker raising ValueChanged,
					// which calls NullableDatePickerPlati_odChanged.
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
				}
				else if (e.PropertyName == "plati_do")
				{
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
				}
				else if (e.PropertyName == "klico")
				{
					textBoxKlico.Text = Model.klico;
					SetValidationResult(Model.ValidateKlico, labelKlicoError);
				}
				else if (e.PropertyName == "kodo")
				{
					textBoxKodo.Text = Model.kodo;
					SetValidationResult(Model.ValidateKodo, labelKodoError);
				}
				else if (e.PropertyName == "n32o")
				{
					textBoxN32o.Text = Model.n32o;
					SetValidationResult(Model.ValidateN32o, labelN32oError);
				}
				else if (e.PropertyName == "n55o")
				{
					textBoxN55o.Text = Model.n55o;
					SetValidationResult(Model.ValidateN55o, labelN55oError);
				}
				else if (e.PropertyName == "nplnyo")
				{
					textBoxNplnyo.Text = Model.nplnyo;
					SetValidationResult(Model.ValidateNplnyo, labelNplnyoError);
				}
				else if (e.PropertyName == "nsyno")
				{
					textBoxNsyno.Text = Model.nsyno;
					SetValidationResult(Model.ValidateNsyno, labelNsynoError);
				}
				else if (e.PropertyName == "an32o")
				{
					textBoxAn32o.Text = Model.an32o;
					SetValidationResult(Model.ValidateAn32o, labelAn32oError);
				}
				else if (e.PropertyName == "an55o")
				{
					textBoxAn55o.Text = Model.an55o;
					SetValidationResult(Model.ValidateAn55o, labelAn55oError);
				}
				else if (e.PropertyName == "poradio")
				{
					textBoxPoradio.Text = Model.poradio;
					SetValidationResult(Model.ValidatePoradio, labelPoradioError);
				}
				else if (e.PropertyName == "kodol")
				{
					textBoxKodol.Text = Model.kodol;
					SetValidationResult(Model.ValidateKodol, labelKodolError);
				}
				else if (e.PropertyName == "n32ol")
				{
					textBoxN32ol.Text = Model.n32ol;
					SetValidationResult(Model.ValidateN32ol, labelN32olError);
				}
				else if (e.PropertyName == "n55ol")
				{
					textBoxN55ol.Text = Model.n55ol;
					SetValidationResult(Model.ValidateN55ol, labelN55olError);
				}
				else if (e.PropertyName == "aktual")
				{
					// Assigns aktual even when null, unlike the guarded copy in BindExact. The
					// checkbox follows only through the box's TextChanged handler.
					nullableBigIntegerTextBoxAktual.Value = Model.aktual;
					SetValidationResult(Model.ValidateAktual, labelAktualError);
				}
				else if (e.PropertyName == "plati_odo")
				{
					nullableDatePickerPlati_odo.Value = Model.plati_odo;
					SetValidationResult(Model.ValidatePlati_odo, labelPlati_odoError);
				}
				else if (e.PropertyName == "plati_doo")
				{
					nullableDatePickerPlati_doo.Value = Model.plati_doo;
					SetValidationResult(Model.ValidatePlati_doo, labelPlati_dooError);
				}
			};

			// Runs after every control has its final value, enabled state and visibility, so the
			// layout pass sees the bound state of all 28 rows.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			// Base-class hook called last, after the PropertyChanged subscription is in place, so
			// anything it triggers already has two-way syncing.
			this.OnBound();
		}

		/// <summary>
		/// Stores the box's text in klic16, mapping an empty box to null, then re-validates. For
		/// example, typing "A" stores "A", and deleting it stores null. There is no toggle to
		/// update.
		/// </summary>
		public void TextBoxKlic16Changed()
		{
			// The empty-to-null mapping keeps a cleared box and an absent value identical in the
			// model. Whitespace-only text is kept as typed.
			Model.klic16 = (textBoxKlic16.Text == "" ? null : textBoxKlic16.Text);
			SetValidationResult(Model.ValidateKlic16, labelKlic16Error);
		}

		/// <summary>
		/// Same as TextBoxKlic16Changed, for klic.
		/// </summary>
		public void TextBoxKlicChanged()
		{
			Model.klic = (textBoxKlic.Text == "" ? null : textBoxKlic.Text);
			SetValidationResult(Model.ValidateKlic, labelKlicError);
		}

		/// <summary>
		/// Stores the text (empty becomes null) and keeps the toggle consistent with it. Example:
		/// deleting the last character of "A" stores null and sets Checked to false. The
		/// CheckedChanged handler from BindExact then disables this box, hides its error label and
		/// writes null again. Typing into a box that is already checked leaves the toggle
		/// unchanged.
		/// </summary>
		public void TextBoxKodChanged()
		{
			Model.kod = (textBoxKod.Text == "" ? null : textBoxKod.Text);
			// Validation runs after the checkbox update, so it sees kod after any CheckedChanged
			// handler has run.
			this.checkBox_textBoxKod.Checked = !(Model.kod == null);	SetValidationResult(Model.ValidateKod, labelKodError);
		}

		/// <summary>
		/// Follows TextBoxKodChanged exactly for n32. The same holds for each handler through
		/// TextBoxVahaChanged, and for TextBoxKodoChanged through TextBoxN55olChanged.
		/// </summary>
		public void TextBoxN32Changed()
		{
			Model.n32 = (textBoxN32.Text == "" ? null : textBoxN32.Text);
			this.checkBox_textBoxN32.Checked = !(Model.n32 == null);	SetValidationResult(Model.ValidateN32, labelN32Error);
		}

		public void TextBoxN55Changed()
		{
			Model.n55 = (textBoxN55.Text == "" ? null : textBoxN55.Text);
			this.checkBox_textBoxN55.Checked = !(Model.n55 == null);	SetValidationResult(Model.ValidateN55, labelN55Error);
		}

		public void TextBoxNplnyChanged()
		{
			Model.nplny = (textBoxNplny.Text == "" ? null : textBoxNplny.Text);
			this.checkBox_textBoxNplny.Checked = !(Model.nplny == null);	SetValidationResult(Model.ValidateNplny, labelNplnyError);
		}

		public void TextBoxNsynChanged()
		{
			Model.nsyn = (textBoxNsyn.Text == "" ? null : textBoxNsyn.Text);
			this.checkBox_textBoxNsyn.Checked = !(Model.nsyn == null);	SetValidationResult(Model.ValidateNsyn, labelNsynError);
		}

		public void TextBoxAn32Changed()
		{
			Model.an32 = (textBoxAn32.Text == "" ? null : textBoxAn32.Text);
			this.checkBox_textBoxAn32.Checked = !(Model.an32 == null);	SetValidationResult(Model.ValidateAn32, labelAn32Error);
		}

		public void TextBoxAn55Changed()
		{
			Model.an55 = (textBoxAn55.Text == "" ? null : textBoxAn55.Text);
			this.checkBox_textBoxAn55.Checked = !(Model.an55 == null);	SetValidationResult(Model.ValidateAn55, labelAn55Error);
		}

		public void TextBoxPoradiChanged()
		{
			Model.poradi = (textBoxPoradi.Text == "" ? null : textBoxPoradi.Text);
			this.checkBox_textBoxPoradi.Checked = !(Model.poradi == null);	SetValidationResult(Model.ValidatePoradi, labelPoradiError);
		}

		public void TextBoxVahaChanged()
		{
			Model.vaha = (textBoxVaha.Text == "" ? null : textBoxVaha.Text);
			this.checkBox_textBoxVaha.Checked = !(Model.vaha == null);	SetValidationResult(Model.ValidateVaha, labelVahaError);
		}

		/// <summary>
		/// Copies the picker's nullable Value straight into plati_od, then sets the checkbox from
		/// HasValue, then re-validates.
		/// </summary>
		public void NullableDatePickerPlati_odChanged()
		{
			Model.plati_od = nullableDatePickerPlati_od.Value;
			// If the picker reports null, the box unchecks, and its CheckedChanged handler hides
			// the picker and error label and writes null again. A date re-checks the box and shows
			// them.
			this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}

		/// <summary>
		/// Same as NullableDatePickerPlati_odChanged, for plati_do.
		/// </summary>
		public void NullableDatePickerPlati_doChanged()
		{
			Model.plati_do = nullableDatePickerPlati_do.Value;
			this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}

		/// <summary>
		/// Same as TextBoxKlic16Changed, for klico: empty text becomes null, and there is no toggle
		/// to update.
		/// </summary>
		public void TextBoxKlicoChanged()
		{
			Model.klico = (textBoxKlico.Text == "" ? null : textBoxKlico.Text);
			SetValidationResult(Model.ValidateKlico, labelKlicoError);
		}

		public void TextBoxKodoChanged()
		{
			Model.kodo = (textBoxKodo.Text == "" ? null : textBoxKodo.Text);
			this.checkBox_textBoxKodo.Checked = !(Model.kodo == null);	SetValidationResult(Model.ValidateKodo, labelKodoError);
		}

		public void TextBoxN32oChanged()
		{
			Model.n32o = (textBoxN32o.Text == "" ? null : textBoxN32o.Text);
			this.checkBox_textBoxN32o.Checked = !(Model.n32o == null);	SetValidationResult(Model.ValidateN32o, labelN32oError);
		}

		public void TextBoxN55oChanged()
		{
			Model.n55o = (textBoxN55o.Text == "" ? null : textBoxN55o.Text);
			this.checkBox_textBoxN55o.Checked = !(Model.n55o == null);	SetValidationResult(Model.ValidateN55o, labelN55oError);
		}

		public void TextBoxNplnyoChanged()
		{
			Model.nplnyo = (textBoxNplnyo.Text == "" ? null : textBoxNplnyo.Text);
			this.checkBox_textBoxNplnyo.Checked = !(Model.nplnyo == null);	SetValidationResult(Model.ValidateNplnyo, labelNplnyoError);
		}

		public void TextBoxNsynoChanged()
		{
			Model.nsyno = (textBoxNsyno.Text == "" ? null : textBoxNsyno.Text);
			this.checkBox_textBoxNsyno.Checked = !(Model.nsyno == null);	SetValidationResult(Model.ValidateNsyno, labelNsynoError);
		}

		public void TextBoxAn32oChanged()
		{
			Model.an32o = (textBoxAn32o.Text == "" ? null : textBoxAn32o.Text);
			this.checkBox_textBoxAn32o.Checked = !(Model.an32o == null);	SetValidationResult(Model.ValidateAn32o, labelAn32oError);
		}

		public void TextBoxAn55oChanged()
		{
			Model.an55o = (textBoxAn55o.Text == "" ? null : textBoxAn55o.Text);
			this.checkBox_textBoxAn55o.Checked = !(Model.an55o == null);	SetValidationResult(Model.ValidateAn55o, labelAn55oError);
		}

		public void TextBoxPoradioChanged()
		{
			Model.poradio = (textBoxPoradio.Text == "" ? null : textBoxPoradio.Text);
			this.checkBox_textBoxPoradio.Checked = !(Model.poradio == null);	SetValidationResult(Model.ValidatePoradio, labelPoradioError);
		}

		public void TextBoxKodolChanged()
		{
			Model.kodol = (textBoxKodol.Text == "" ? null : textBoxKodol.Text);
			this.checkBox_textBoxKodol.Checked = !(Model.kodol == null);	SetValidationResult(Model.ValidateKodol, labelKodolError);
		}

		public void TextBoxN32olChanged()
		{
			Model.n32ol = (textBoxN32ol.Text == "" ? null : textBoxN32ol.Text);
			this.checkBox_textBoxN32ol.Checked = !(Model.n32ol == null);	SetValidationResult(Model.ValidateN32ol, labelN32olError);
		}

		public void TextBoxN55olChanged()
		{
			Model.n55ol = (textBoxN55ol.Text == "" ? null : textBoxN55ol.Text);
			this.checkBox_textBoxN55ol.Checked = !(Model.n55ol == null);	SetValidationResult(Model.ValidateN55ol, labelN55olError);
		}

		/// <summary>
		/// Stores the control's parsed Value in aktual, not its raw text.
		/// </summary>
		public void NullableBigIntegerTextBoxAktualChanged()
		{
			Model.aktual = nullableBigIntegerTextBoxAktual.Value;
			// When Value is null, the box unchecks, and the BindExact handler disables the control
			// and hides its error label. A number re-checks the box.
			this.checkBox_nullableBigIntegerTextBoxAktual.Checked = Model.aktual.HasValue;
			SetValidationResult(Model.ValidateAktual, labelAktualError);
		}

		/// <summary>
		/// Same as NullableDatePickerPlati_odChanged, for plati_odo.
		/// NullableDatePickerPlati_dooChanged below does the same for plati_doo.
		/// </summary>
		public void NullableDatePickerPlati_odoChanged()
		{
			Model.plati_odo = nullableDatePickerPlati_odo.Value;
			this.checkBox_nullableDatePickerPlati_odo.Checked = Model.plati_odo.HasValue;
			SetValidationResult(Model.ValidatePlati_odo, labelPlati_odoError);
		}

		public void NullableDatePickerPlati_dooChanged()
		{
			Model.plati_doo = nullableDatePickerPlati_doo.Value;
			this.checkBox_nullableDatePickerPlati_doo.Checked = Model.plati_doo.HasValue;
			SetValidationResult(Model.ValidatePlati_doo, labelPlati_dooError);
		}

		/// <summary>
		/// Creates the 84 controls (28 rows of three) and adds them to Controls. It then places
		/// them in three fixed columns: checkbox or caption at x=5 (150 wide), input at x=156 (300
		/// wide), and error label at x=457 (150 wide, red text). Rows are 21 pixels tall with no
		/// gap, starting at y=5, so row n sits at 5 + 21·n. The last row, plati_doo (n=27), sits at
		/// 572, and the client height 598 is 572 + 21 + 5. SuspendLayout and ResumeLayout(false)
		/// bracket the whole setup.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_textBoxKlic16 = new System.Windows.Forms.Label();
			this.textBoxKlic16 = new System.Windows.Forms.TextBox();
			this.labelKlic16Error = new System.Windows.Forms.Label();
			this.label_textBoxKlic = new System.Windows.Forms.Label();
			this.textBoxKlic = new System.Windows.Forms.TextBox();
			this.labelKlicError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKod = new System.Windows.Forms.CheckBox();
			this.textBoxKod = new System.Windows.Forms.TextBox();
			this.labelKodError = new System.Windows.Forms.Label();
			this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
			this.textBoxN32 = new System.Windows.Forms.TextBox();
			this.labelN32Error = new System.Windows.Forms.Label();
			this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
			this.textBoxN55 = new System.Windows.Forms.TextBox();
			this.labelN55Error = new System.Windows.Forms.Label();
			this.checkBox_textBoxNplny = new System.Windows.Forms.CheckBox();
			this.textBoxNplny = new System.Windows.Forms.TextBox();
			this.labelNplnyError = new System.Windows.Forms.Label();
			this.checkBox_textBoxNsyn = new System.Windows.Forms.CheckBox();
			this.textBoxNsyn = new System.Windows.Forms.TextBox();
			this.labelNsynError = new System.Windows.Forms.Label();
			this.checkBox_textBoxAn32 = new System.Windows.Forms.CheckBox();
			this.textBoxAn32 = new System.Windows.Forms.TextBox();
			this.labelAn32Error = new System.Windows.Forms.Label();
			this.checkBox_textBoxAn55 = new System.Windows.Forms.CheckBox();
			this.textBoxAn55 = new System.Windows.Forms.TextBox();
			this.labelAn55Error = new System.Windows.Forms.Label();
			this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
			this.textBoxPoradi = new System.Windows.Forms.TextBox();
			this.labelPoradiError = new System.Windows.Forms.Label();
			this.checkBox_textBoxVaha = new System.Windows.Forms.CheckBox();
			this.textBoxVaha = new System.Windows.Forms.TextBox();
			this.labelVahaError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_odError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_doError = new System.Windows.Forms.Label();
			this.label_textBoxKlico = new System.Windows.Forms.Label();
			this.textBoxKlico = new System.Windows.Forms.TextBox();
			this.labelKlicoError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKodo = new System.Windows.Forms.CheckBox();
			this.textBoxKodo = new System.Windows.Forms.TextBox();
			this.labelKodoError = new System.Windows.Forms.Label();
			this.checkBox_textBoxN32o = new System.Windows.Forms.CheckBox();
			this.textBoxN32o = new System.Windows.Forms.TextBox();
			this.labelN32oError = new System.Windows.Forms.Label();
			this.checkBox_textBoxN55o = new System.Windows.Forms.CheckBox();
			this.textBoxN55o = new System.Windows.Forms.TextBox();
			this.labelN55oError = new System.Windows.Forms.Label();
			this.checkBox_textBoxNplnyo = new System.Windows.Forms.CheckBox();
			this.textBoxNplnyo = new System.Windows.Forms.TextBox();
			this.labelNplnyoError = new System.Windows.Forms.Label();
			this.checkBox_textBoxNsyno = new System.Windows.Forms.CheckBox();
			this.textBoxNsyno = new System.Windows.Forms.TextBox();
			this.labelNsynoError = new System.Windows.Forms.Label();
			this.checkBox_textBoxAn32o = new System.Windows.Forms.CheckBox();
			this.textBoxAn32o = new System.Windows.Forms.TextBox();
			this.labelAn32oError = new System.Windows.Forms.Label();
			this.checkBox_textBoxAn55o = new System.Windows.Forms.CheckBox();
			this.textBoxAn55o = new System.Windows.Forms.TextBox();
			this.labelAn55oError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPoradio = new System.Windows.Forms.CheckBox();
			this.textBoxPoradio = new System.Windows.Forms.TextBox();
			this.labelPoradioError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKodol = new System.Windows.Forms.CheckBox();
			this.textBoxKodol = new System.Windows.Forms.TextBox();
			this.labelKodolError = new System.Windows.Forms.Label();
			this.checkBox_textBoxN32ol = new System.Windows.Forms.CheckBox();
			this.textBoxN32ol = new System.Windows.Forms.TextBox();
			this.labelN32olError = new System.Windows.Forms.Label();
			this.checkBox_textBoxN55ol = new System.Windows.Forms.CheckBox();
			this.textBoxN55ol = new System.Windows.Forms.TextBox();
			this.labelN55olError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxAktual = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxAktual = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelAktualError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_odo = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_odo = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_odoError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_doo = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_doo = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_dooError = new System.Windows.Forms.Label();
			
			this.SuspendLayout();
			this.Controls.Add(this.label_textBoxKlic16);
			this.Controls.Add(this.textBoxKlic16);
			this.Controls.Add(this.labelKlic16Error);
			this.Controls.Add(this.label_textBoxKlic);
			this.Controls.Add(this.textBoxKlic);
			this.Controls.Add(this.labelKlicError);
			this.Controls.Add(this.checkBox_textBoxKod);
			this.Controls.Add(this.textBoxKod);
			this.Controls.Add(this.labelKodError);
			this.Controls.Add(this.checkBox_textBoxN32);
			this.Controls.Add(this.textBoxN32);
			this.Controls.Add(this.labelN32Error);
			this.Controls.Add(this.checkBox_textBoxN55);
			this.Controls.Add(this.textBoxN55);
			this.Controls.Add(this.labelN55Error);
			this.Controls.Add(this.checkBox_textBoxNplny);
			this.Controls.Add(this.textBoxNplny);
			this.Controls.Add(this.labelNplnyError);
			this.Controls.Add(this.checkBox_textBoxNsyn);
			this.Controls.Add(this.textBoxNsyn);
			this.Controls.Add(this.labelNsynError);
			this.Controls.Add(this.checkBox_textBoxAn32);
			this.Controls.Add(this.textBoxAn32);
			this.Controls.Add(this.labelAn32Error);
			this.Controls.Add(this.checkBox_textBoxAn55);
			this.Controls.Add(this.textBoxAn55);
			this.Controls.Add(this.labelAn55Error);
			this.Controls.Add(this.checkBox_textBoxPoradi);
			this.Controls.Add(this.textBoxPoradi);
			this.Controls.Add(this.labelPoradiError);
			this.Controls.Add(this.checkBox_textBoxVaha);
			this.Controls.Add(this.textBoxVaha);
			this.Controls.Add(this.labelVahaError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(this.nullableDatePickerPlati_od);
			this.Controls.Add(this.labelPlati_odError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(this.nullableDatePickerPlati_do);
			this.Controls.Add(this.labelPlati_doError);
			this.Controls.Add(this.label_textBoxKlico);
			this.Controls.Add(this.textBoxKlico);
			this.Controls.Add(this.labelKlicoError);
			this.Controls.Add(this.checkBox_textBoxKodo);
			this.Controls.Add(this.textBoxKodo);
			this.Controls.Add(this.labelKodoError);
			this.Controls.Add(this.checkBox_textBoxN32o);
			this.Controls.Add(this.textBoxN32o);
			this.Controls.Add(this.labelN32oError);
			this.Controls.Add(this.checkBox_textBoxN55o);
			this.Controls.Add(this.textBoxN55o);
			this.Controls.Add(this.labelN55oError);
			this.Controls.Add(this.checkBox_textBoxNplnyo);
			this.Controls.Add(this.textBoxNplnyo);
			this.Controls.Add(this.labelNplnyoError);
			this.Controls.Add(this.checkBox_textBoxNsyno);
			this.Controls.Add(this.textBoxNsyno);
			this.Controls.Add(this.labelNsynoError);
			this.Controls.Add(this.checkBox_textBoxAn32o);
			this.Controls.Add(this.textBoxAn32o);
			this.Controls.Add(this.labelAn32oError);
			this.Controls.Add(this.checkBox_textBoxAn55o);
			this.Controls.Add(this.textBoxAn55o);
			this.Controls.Add(this.labelAn55oError);
			this.Controls.Add(this.checkBox_textBoxPoradio);
			this.Controls.Add(this.textBoxPoradio);
			this.Controls.Add(this.labelPoradioError);
			this.Controls.Add(this.checkBox_textBoxKodol);
			this.Controls.Add(this.textBoxKodol);
			this.Controls.Add(this.labelKodolError);
			this.Controls.Add(this.checkBox_textBoxN32ol);
			this.Controls.Add(this.textBoxN32ol);
			this.Controls.Add(this.labelN32olError);
			this.Controls.Add(this.checkBox_textBoxN55ol);
			this.Controls.Add(this.textBoxN55ol);
			this.Controls.Add(this.labelN55olError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxAktual);
			this.Controls.Add(this.nullableBigIntegerTextBoxAktual);
			this.Controls.Add(this.labelAktualError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_odo);
			this.Controls.Add(this.nullableDatePickerPlati_odo);
			this.Controls.Add(this.labelPlati_odoError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_doo);
			this.Controls.Add(this.nullableDatePickerPlati_doo);
			this.Controls.Add(this.labelPlati_dooError);
			this.label_textBoxKlic16.Name = "label_textBoxKlic16";
			this.label_textBoxKlic16.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKlic16.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlic16.Text = "klic16";
			this.label_textBoxKlic16.AutoEllipsis = true;
			this.label_textBoxKlic16.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic16.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic16.Name = "textBoxKlic16";
			this.textBoxKlic16.Location = new System.Drawing.Point(156, 5);
			this.textBoxKlic16.Size = new System.Drawing.Size(300, 21);
			this.textBoxKlic16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKlic16.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic16.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlic16Error.Name = "labelKlic16Error";
			this.labelKlic16Error.Location = new System.Drawing.Point(457, 5);
			this.labelKlic16Error.Size = new System.Drawing.Size(150, 21);
			this.labelKlic16Error.AutoEllipsis = true;
			this.labelKlic16Error.ForeColor = System.Drawing.Color.Red;
			this.labelKlic16Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlic16Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Location = new System.Drawing.Point(5, 26);
			this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlic.Text = "klic";
			this.label_textBoxKlic.AutoEllipsis = true;
			this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Location = new System.Drawing.Point(156, 26);
			this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
			this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Location = new System.Drawing.Point(457, 26);
			this.labelKlicError.Size = new System.Drawing.Size(150, 21);
			this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKod.Name = "checkBox_textBoxKod";
			this.checkBox_textBoxKod.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxKod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKod.Text = "kod";
			this.checkBox_textBoxKod.AutoEllipsis = true;
			this.checkBox_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKod.Name = "textBoxKod";
			this.textBoxKod.Location = new System.Drawing.Point(156, 47);
			this.textBoxKod.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKodError.Name = "labelKodError";
			this.labelKodError.Location = new System.Drawing.Point(457, 47);
			this.labelKodError.Size = new System.Drawing.Size(150, 21);
			this.labelKodError.AutoEllipsis = true;
			this.labelKodError.ForeColor = System.Drawing.Color.Red;
			this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN32.Text = "n32";
			this.checkBox_textBoxN32.AutoEllipsis = true;
			this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32.Name = "textBoxN32";
			this.textBoxN32.Location = new System.Drawing.Point(156, 68);
			this.textBoxN32.Size = new System.Drawing.Size(300, 21);
			this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32Error.Name = "labelN32Error";
			this.labelN32Error.Location = new System.Drawing.Point(457, 68);
			this.labelN32Error.Size = new System.Drawing.Size(150, 21);
			this.labelN32Error.AutoEllipsis = true;
			this.labelN32Error.ForeColor = System.Drawing.Color.Red;
			this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN55.Text = "n55";
			this.checkBox_textBoxN55.AutoEllipsis = true;
			this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55.Name = "textBoxN55";
			this.textBoxN55.Location = new System.Drawing.Point(156, 89);
			this.textBoxN55.Size = new System.Drawing.Size(300, 21);
			this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55Error.Name = "labelN55Error";
			this.labelN55Error.Location = new System.Drawing.Point(457, 89);
			this.labelN55Error.Size = new System.Drawing.Size(150, 21);
			this.labelN55Error.AutoEllipsis = true;
			this.labelN55Error.ForeColor = System.Drawing.Color.Red;
			this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNplny.Name = "checkBox_textBoxNplny";
			this.checkBox_textBoxNplny.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxNplny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNplny.Text = "nplny";
			this.checkBox_textBoxNplny.AutoEllipsis = true;
			this.checkBox_textBoxNplny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNplny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNplny.Name = "textBoxNplny";
			this.textBoxNplny.Location = new System.Drawing.Point(156, 110);
			this.textBoxNplny.Size = new System.Drawing.Size(300, 21);
			this.textBoxNplny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNplny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNplny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNplnyError.Name = "labelNplnyError";
			this.labelNplnyError.Location = new System.Drawing.Point(457, 110);
			this.labelNplnyError.Size = new System.Drawing.Size(150, 21);
			this.labelNplnyError.AutoEllipsis = true;
			this.labelNplnyError.ForeColor = System.Drawing.Color.Red;
			this.labelNplnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNplnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNsyn.Name = "checkBox_textBoxNsyn";
			this.checkBox_textBoxNsyn.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxNsyn.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNsyn.Text = "nsyn";
			this.checkBox_textBoxNsyn.AutoEllipsis = true;
			this.checkBox_textBoxNsyn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNsyn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNsyn.Name = "textBoxNsyn";
			this.textBoxNsyn.Location = new System.Drawing.Point(156, 131);
			this.textBoxNsyn.Size = new System.Drawing.Size(300, 21);
			this.textBoxNsyn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNsyn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNsyn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNsynError.Name = "labelNsynError";
			this.labelNsynError.Location = new System.Drawing.Point(457, 131);
			this.labelNsynError.Size = new System.Drawing.Size(150, 21);
			this.labelNsynError.AutoEllipsis = true;
			this.labelNsynError.ForeColor = System.Drawing.Color.Red;
			this.labelNsynError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNsynError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxAn32.Name = "checkBox_textBoxAn32";
			this.checkBox_textBoxAn32.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxAn32.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxAn32.Text = "an32";
			this.checkBox_textBoxAn32.AutoEllipsis = true;
			this.checkBox_textBoxAn32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxAn32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxAn32.Name = "textBoxAn32";
			this.textBoxAn32.Location = new System.Drawing.Point(156, 152);
			this.textBoxAn32.Size = new System.Drawing.Size(300, 21);
			this.textBoxAn32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAn32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxAn32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAn32Error.Name = "labelAn32Error";
			this.labelAn32Error.Location = new System.Drawing.Point(457, 152);
			this.labelAn32Error.Size = new System.Drawing.Size(150, 21);
			this.labelAn32Error.AutoEllipsis = true;
			this.labelAn32Error.ForeColor = System.Drawing.Color.Red;
			this.labelAn32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAn32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxAn55.Name = "checkBox_textBoxAn55";
			this.checkBox_textBoxAn55.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxAn55.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxAn55.Text = "an55";
			this.checkBox_textBoxAn55.AutoEllipsis = true;
			this.checkBox_textBoxAn55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxAn55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxAn55.Name = "textBoxAn55";
			this.textBoxAn55.Location = new System.Drawing.Point(156, 173);
			this.textBoxAn55.Size = new System.Drawing.Size(300, 21);
			this.textBoxAn55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAn55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxAn55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAn55Error.Name = "labelAn55Error";
			this.labelAn55Error.Location = new System.Drawing.Point(457, 173);
			this.labelAn55Error.Size = new System.Drawing.Size(150, 21);
			this.labelAn55Error.AutoEllipsis = true;
			this.labelAn55Error.ForeColor = System.Drawing.Color.Red;
			this.labelAn55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAn55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 194);
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new System.Drawing.Point(457, 194);
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxVaha.Name = "checkBox_textBoxVaha";
			this.checkBox_textBoxVaha.Location = new System.Drawing.Point(5, 215);
			this.checkBox_textBoxVaha.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxVaha.Text = "vaha";
			this.checkBox_textBoxVaha.AutoEllipsis = true;
			this.checkBox_textBoxVaha.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxVaha.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVaha.Name = "textBoxVaha";
			this.textBoxVaha.Location = new System.Drawing.Point(156, 215);
			this.textBoxVaha.Size = new System.Drawing.Size(300, 21);
			this.textBoxVaha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVaha.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVaha.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVahaError.Name = "labelVahaError";
			this.labelVahaError.Location = new System.Drawing.Point(457, 215);
			this.labelVahaError.Size = new System.Drawing.Size(150, 21);
			this.labelVahaError.AutoEllipsis = true;
			this.labelVahaError.ForeColor = System.Drawing.Color.Red;
			this.labelVahaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVahaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 236);
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 236);
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 236);
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 257);
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 257);
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 257);
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlico.Name = "label_textBoxKlico";
			this.label_textBoxKlico.Location = new System.Drawing.Point(5, 278);
			this.label_textBoxKlico.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlico.Text = "klico";
			this.label_textBoxKlico.AutoEllipsis = true;
			this.label_textBoxKlico.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxKlico.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlico.Name = "textBoxKlico";
			this.textBoxKlico.Location = new System.Drawing.Point(156, 278);
			this.textBoxKlico.Size = new System.Drawing.Size(300, 21);
			this.textBoxKlico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKlico.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKlico.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicoError.Name = "labelKlicoError";
			this.labelKlicoError.Location = new System.Drawing.Point(457, 278);
			this.labelKlicoError.Size = new System.Drawing.Size(150, 21);
			this.labelKlicoError.AutoEllipsis = true;
			this.labelKlicoError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKlicoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKodo.Name = "checkBox_textBoxKodo";
			this.checkBox_textBoxKodo.Location = new System.Drawing.Point(5, 299);
			this.checkBox_textBoxKodo.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKodo.Text = "kodo";
			this.checkBox_textBoxKodo.AutoEllipsis = true;
			this.checkBox_textBoxKodo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKodo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKodo.Name = "textBoxKodo";
			this.textBoxKodo.Location = new System.Drawing.Point(156, 299);
			this.textBoxKodo.Size = new System.Drawing.Size(300, 21);
			this.textBoxKodo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKodo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKodo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKodoError.Name = "labelKodoError";
			this.labelKodoError.Location = new System.Drawing.Point(457, 299);
			this.labelKodoError.Size = new System.Drawing.Size(150, 21);
			this.labelKodoError.AutoEllipsis = true;
			this.labelKodoError.ForeColor = System.Drawing.Color.Red;
			this.labelKodoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKodoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32o.Name = "checkBox_textBoxN32o";
			this.checkBox_textBoxN32o.Location = new System.Drawing.Point(5, 320);
			this.checkBox_textBoxN32o.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN32o.Text = "n32o";
			this.checkBox_textBoxN32o.AutoEllipsis = true;
			this.checkBox_textBoxN32o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32o.Name = "textBoxN32o";
			this.textBoxN32o.Location = new System.Drawing.Point(156, 320);
			this.textBoxN32o.Size = new System.Drawing.Size(300, 21);
			this.textBoxN32o.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN32o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32oError.Name = "labelN32oError";
			this.labelN32oError.Location = new System.Drawing.Point(457, 320);
			this.labelN32oError.Size = new System.Drawing.Size(150, 21);
			this.labelN32oError.AutoEllipsis = true;
			this.labelN32oError.ForeColor = System.Drawing.Color.Red;
			this.labelN32oError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32oError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55o.Name = "checkBox_textBoxN55o";
			this.checkBox_textBoxN55o.Location = new System.Drawing.Point(5, 341);
			this.checkBox_textBoxN55o.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN55o.Text = "n55o";
			this.checkBox_textBoxN55o.AutoEllipsis = true;
			this.checkBox_textBoxN55o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55o.Name = "textBoxN55o";
			this.textBoxN55o.Location = new System.Drawing.Point(156, 341);
			this.textBoxN55o.Size = new System.Drawing.Size(300, 21);
			this.textBoxN55o.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN55o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55oError.Name = "labelN55oError";
			this.labelN55oError.Location = new System.Drawing.Point(457, 341);
			this.labelN55oError.Size = new System.Drawing.Size(150, 21);
			this.labelN55oError.AutoEllipsis = true;
			this.labelN55oError.ForeColor = System.Drawing.Color.Red;
			this.labelN55oError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55oError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNplnyo.Name = "checkBox_textBoxNplnyo";
			this.checkBox_textBoxNplnyo.Location = new System.Drawing.Point(5, 362);
			this.checkBox_textBoxNplnyo.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNplnyo.Text = "nplnyo";
			this.checkBox_textBoxNplnyo.AutoEllipsis = true;
			this.checkBox_textBoxNplnyo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNplnyo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNplnyo.Name = "textBoxNplnyo";
			this.textBoxNplnyo.Location = new System.Drawing.Point(156, 362);
			this.textBoxNplnyo.Size = new System.Drawing.Size(300, 21);
			this.textBoxNplnyo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNplnyo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNplnyo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNplnyoError.Name = "labelNplnyoError";
			this.labelNplnyoError.Location = new System.Drawing.Point(457, 362);
			this.labelNplnyoError.Size = new System.Drawing.Size(150, 21);
			this.labelNplnyoError.AutoEllipsis = true;
			this.labelNplnyoError.ForeColor = System.Drawing.Color.Red;
			this.labelNplnyoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNplnyoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNsyno.Name = "checkBox_textBoxNsyno";
			this.checkBox_textBoxNsyno.Location = new System.Drawing.Point(5, 383);
			this.checkBox_textBoxNsyno.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNsyno.Text = "nsyno";
			this.checkBox_textBoxNsyno.AutoEllipsis = true;
			this.checkBox_textBoxNsyno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxNsyno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNsyno.Name = "textBoxNsyno";
			this.textBoxNsyno.Location = new System.Drawing.Point(156, 383);
			this.textBoxNsyno.Size = new System.Drawing.Size(300, 21);
			this.textBoxNsyno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNsyno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNsyno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNsynoError.Name = "labelNsynoError";
			this.labelNsynoError.Location = new System.Drawing.Point(457, 383);
			this.labelNsynoError.Size = new System.Drawing.Size(150, 21);
			this.labelNsynoError.AutoEllipsis = true;
			this.labelNsynoError.ForeColor = System.Drawing.Color.Red;
			this.labelNsynoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNsynoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxAn32o.Name = "checkBox_textBoxAn32o";
			this.checkBox_textBoxAn32o.Location = new System.Drawing.Point(5, 404);
			this.checkBox_textBoxAn32o.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxAn32o.Text = "an32o";
			this.checkBox_textBoxAn32o.AutoEllipsis = true;
			this.checkBox_textBoxAn32o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxAn32o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxAn32o.Name = "textBoxAn32o";
			this.textBoxAn32o.Location = new System.Drawing.Point(156, 404);
			this.textBoxAn32o.Size = new System.Drawing.Size(300, 21);
			this.textBoxAn32o.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAn32o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxAn32o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAn32oError.Name = "labelAn32oError";
			this.labelAn32oError.Location = new System.Drawing.Point(457, 404);
			this.labelAn32oError.Size = new System.Drawing.Size(150, 21);
			this.labelAn32oError.AutoEllipsis = true;
			this.labelAn32oError.ForeColor = System.Drawing.Color.Red;
			this.labelAn32oError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAn32oError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxAn55o.Name = "checkBox_textBoxAn55o";
			this.checkBox_textBoxAn55o.Location = new System.Drawing.Point(5, 425);
			this.checkBox_textBoxAn55o.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxAn55o.Text = "an55o";
			this.checkBox_textBoxAn55o.AutoEllipsis = true;
			this.checkBox_textBoxAn55o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxAn55o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxAn55o.Name = "textBoxAn55o";
			this.textBoxAn55o.Location = new System.Drawing.Point(156, 425);
			this.textBoxAn55o.Size = new System.Drawing.Size(300, 21);
			this.textBoxAn55o.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAn55o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxAn55o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAn55oError.Name = "labelAn55oError";
			this.labelAn55oError.Location = new System.Drawing.Point(457, 425);
			this.labelAn55oError.Size = new System.Drawing.Size(150, 21);
			this.labelAn55oError.AutoEllipsis = true;
			this.labelAn55oError.ForeColor = System.Drawing.Color.Red;
			this.labelAn55oError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAn55oError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradio.Name = "checkBox_textBoxPoradio";
			this.checkBox_textBoxPoradio.Location = new System.Drawing.Point(5, 446);
			this.checkBox_textBoxPoradio.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradio.Text = "poradio";
			this.checkBox_textBoxPoradio.AutoEllipsis = true;
			this.checkBox_textBoxPoradio.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoradio.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradio.Name = "textBoxPoradio";
			this.textBoxPoradio.Location = new System.Drawing.Point(156, 446);
			this.textBoxPoradio.Size = new System.Drawing.Size(300, 21);
			this.textBoxPoradio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPoradio.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoradio.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradioError.Name = "labelPoradioError";
			this.labelPoradioError.Location = new System.Drawing.Point(457, 446);
			this.labelPoradioError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradioError.AutoEllipsis = true;
			this.labelPoradioError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradioError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoradioError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKodol.Name = "checkBox_textBoxKodol";
			this.checkBox_textBoxKodol.Location = new System.Drawing.Point(5, 467);
			this.checkBox_textBoxKodol.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKodol.Text = "kodol";
			this.checkBox_textBoxKodol.AutoEllipsis = true;
			this.checkBox_textBoxKodol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKodol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKodol.Name = "textBoxKodol";
			this.textBoxKodol.Location = new System.Drawing.Point(156, 467);
			this.textBoxKodol.Size = new System.Drawing.Size(300, 21);
			this.textBoxKodol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKodol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKodol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKodolError.Name = "labelKodolError";
			this.labelKodolError.Location = new System.Drawing.Point(457, 467);
			this.labelKodolError.Size = new System.Drawing.Size(150, 21);
			this.labelKodolError.AutoEllipsis = true;
			this.labelKodolError.ForeColor = System.Drawing.Color.Red;
			this.labelKodolError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKodolError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32ol.Name = "checkBox_textBoxN32ol";
			this.checkBox_textBoxN32ol.Location = new System.Drawing.Point(5, 488);
			this.checkBox_textBoxN32ol.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN32ol.Text = "n32ol";
			this.checkBox_textBoxN32ol.AutoEllipsis = true;
			this.checkBox_textBoxN32ol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN32ol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32ol.Name = "textBoxN32ol";
			this.textBoxN32ol.Location = new System.Drawing.Point(156, 488);
			this.textBoxN32ol.Size = new System.Drawing.Size(300, 21);
			this.textBoxN32ol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN32ol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN32ol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32olError.Name = "labelN32olError";
			this.labelN32olError.Location = new System.Drawing.Point(457, 488);
			this.labelN32olError.Size = new System.Drawing.Size(150, 21);
			this.labelN32olError.AutoEllipsis = true;
			this.labelN32olError.ForeColor = System.Drawing.Color.Red;
			this.labelN32olError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN32olError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55ol.Name = "checkBox_textBoxN55ol";
			this.checkBox_textBoxN55ol.Location = new System.Drawing.Point(5, 509);
			this.checkBox_textBoxN55ol.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN55ol.Text = "n55ol";
			this.checkBox_textBoxN55ol.AutoEllipsis = true;
			this.checkBox_textBoxN55ol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxN55ol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55ol.Name = "textBoxN55ol";
			this.textBoxN55ol.Location = new System.Drawing.Point(156, 509);
			this.textBoxN55ol.Size = new System.Drawing.Size(300, 21);
			this.textBoxN55ol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN55ol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxN55ol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55olError.Name = "labelN55olError";
			this.labelN55olError.Location = new System.Drawing.Point(457, 509);
			this.labelN55olError.Size = new System.Drawing.Size(150, 21);
			this.labelN55olError.AutoEllipsis = true;
			this.labelN55olError.ForeColor = System.Drawing.Color.Red;
			this.labelN55olError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelN55olError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxAktual.Name = "checkBox_nullableBigIntegerTextBoxAktual";
			this.checkBox_nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(5, 530);
			this.checkBox_nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxAktual.Text = "aktual";
			this.checkBox_nullableBigIntegerTextBoxAktual.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxAktual.Name = "nullableBigIntegerTextBoxAktual";
			this.nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(156, 530);
			this.nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxAktual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAktualError.Name = "labelAktualError";
			this.labelAktualError.Location = new System.Drawing.Point(457, 530);
			this.labelAktualError.Size = new System.Drawing.Size(150, 21);
			this.labelAktualError.AutoEllipsis = true;
			this.labelAktualError.ForeColor = System.Drawing.Color.Red;
			this.labelAktualError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAktualError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_odo.Name = "checkBox_nullableDatePickerPlati_odo";
			this.checkBox_nullableDatePickerPlati_odo.Location = new System.Drawing.Point(5, 551);
			this.checkBox_nullableDatePickerPlati_odo.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_odo.Text = "plati_odo";
			this.checkBox_nullableDatePickerPlati_odo.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_odo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_odo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_odo.Name = "nullableDatePickerPlati_odo";
			this.nullableDatePickerPlati_odo.Location = new System.Drawing.Point(156, 551);
			this.nullableDatePickerPlati_odo.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_odo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_odo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odoError.Name = "labelPlati_odoError";
			this.labelPlati_odoError.Location = new System.Drawing.Point(457, 551);
			this.labelPlati_odoError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odoError.AutoEllipsis = true;
			this.labelPlati_odoError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_odoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_doo.Name = "checkBox_nullableDatePickerPlati_doo";
			this.checkBox_nullableDatePickerPlati_doo.Location = new System.Drawing.Point(5, 572);
			this.checkBox_nullableDatePickerPlati_doo.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_doo.Text = "plati_doo";
			this.checkBox_nullableDatePickerPlati_doo.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_doo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerPlati_doo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_doo.Name = "nullableDatePickerPlati_doo";
			this.nullableDatePickerPlati_doo.Location = new System.Drawing.Point(156, 572);
			this.nullableDatePickerPlati_doo.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_doo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerPlati_doo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_dooError.Name = "labelPlati_dooError";
			this.labelPlati_dooError.Location = new System.Drawing.Point(457, 572);
			this.labelPlati_dooError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_dooError.AutoEllipsis = true;
			this.labelPlati_dooError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_dooError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPlati_dooError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 598);
			this.Name = "userControlNclpmtvVetaType";
			this.Text = "userControlNclpmtvVetaType";
			
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Builds a diagnostic string from the string form of every control field.
		/// </summary>
		public override string ToString()
		{
			// Appending "" turns a null field into an empty string instead of throwing. Where then
			// drops those entries, so fields that are still null, such as components, are left
			// out.
			var things = new [] {
				components+"", label_textBoxKlic16+"", textBoxKlic16+"", labelKlic16Error+"", label_textBoxKlic+"", textBoxKlic+"", labelKlicError+"", checkBox_textBoxKod+"", textBoxKod+"", labelKodError+"", checkBox_textBoxN32+"", textBoxN32+"", labelN32Error+"", checkBox_textBoxN55+"", textBoxN55+"", labelN55Error+"", checkBox_textBoxNplny+"", textBoxNplny+"", labelNplnyError+"", checkBox_textBoxNsyn+"", textBoxNsyn+"", labelNsynError+"", checkBox_textBoxAn32+"", textBoxAn32+"", labelAn32Error+"", checkBox_textBoxAn55+"", textBoxAn55+"", labelAn55Error+"", checkBox_textBoxPoradi+"", textBoxPoradi+"", labelPoradiError+"", checkBox_textBoxVaha+"", textBoxVaha+"", labelVahaError+"", checkBox_nullableDatePickerPlati_od+"", nullableDatePickerPlati_od+"", labelPlati_odError+"", checkBox_nullableDatePickerPlati_do+"", nullableDatePickerPlati_do+"", labelPlati_doError+"", label_textBoxKlico+"", textBoxKlico+"", labelKlicoError+"", checkBox_textBoxKodo+"", textBoxKodo+"", labelKodoError+"", checkBox_textBoxN32o+"", textBoxN32o+"", labelN32oError+"", checkBox_textBoxN55o+"", textBoxN55o+"", labelN55oError+"", checkBox_textBoxNplnyo+"", textBoxNplnyo+"", labelNplnyoError+"", checkBox_textBoxNsyno+"", textBoxNsyno+"", labelNsynoError+"", checkBox_textBoxAn32o+"", textBoxAn32o+"", labelAn32oError+"", checkBox_textBoxAn55o+"", textBoxAn55o+"", labelAn55oError+"", checkBox_textBoxPoradio+"", textBoxPoradio+"", labelPoradioError+"", checkBox_textBoxKodol+"", textBoxKodol+"", labelKodolError+"", checkBox_textBoxN32ol+"", textBoxN32ol+"", labelN32olError+"", checkBox_textBoxN55ol+"", textBoxN55ol+"", labelN55olError+"", checkBox_nullableBigIntegerTextBoxAktual+"", nullableBigIntegerTextBoxAktual+"", labelAktualError+"", checkBox_nullableDatePickerPlati_odo+"", nullableDatePickerPlati_odo+"", labelPlati_odoError+"", checkBox_nullableDatePickerPlati_doo+"", nullableDatePickerPlati_doo+"", labelPlati_dooError+""
			}.Where(o => o != "");
			// LinqUtil.Join receives the remaining strings and the separator ", ". If every field
			// were null, it would get an empty sequence.
			return obvaRel.Util.LinqUtil.Join(things, ", ");
		}

	}
}
