/*
 * Shows one nclpkompVetaType record as a WinForms form of 24 rows and keeps the editors and the
 * model in step in both directions. Each row has a caption, an editor and a red label for that
 * field's validation message. InitializeComponent builds the rows at fixed coordinates. BindExact
 * then loads the model's values, wires each editor's change events to a per-field handler that
 * writes back into the model and revalidates, and subscribes to the model's PropertyChanged so
 * changes made elsewhere flow back into the editors. The klic row is a plain label with a text
 * box, while every other field has a checkbox that decides whether the model holds a value or
 * null.
 */
namespace Dasta4
{
    using System.Linq;
    using System.Xml.Schema;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Util;
    using obvaRel.Controls;
    using Dasta4.Nclp;
    /// <summary>
    /// Fills in the base control's hooks: Validatable exposes the bound model, Profile stores a
    /// validation profile, and Bind routes any validatable model to BindExact. SetValidationResult
    /// is inherited and is always called with the model's validator as a method-group delegate plus
    /// the label that should show its result.
    /// </summary>
    public class UserControlNclpkompVetaType : UserControlBaseWithCtx<Ctx>
    {
		
		//Controls
		public System.ComponentModel.IContainer components;
		
		/// <summary>
		/// The klic caption is a plain Label, not a CheckBox, so klic has no on/off switch: its
		/// text box is never disabled by this class, and an empty box simply stores null.
		/// </summary>
		public System.Windows.Forms.Label label_textBoxKlic;
		public System.Windows.Forms.TextBox textBoxKlic;
		/// <summary>
		/// Each *Error label sits to the right of its editor and gets its text through
		/// SetValidationResult; on optional rows its visibility follows the row's checkbox once
		/// that checkbox has been toggled.
		/// </summary>
		public System.Windows.Forms.Label labelKlicError;
		/// <summary>
		/// On optional rows the CheckBox doubles as the caption: checked means the model holds a
		/// value, and unchecked means the model field is null and the editor is disabled or hidden.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxKod;
		public System.Windows.Forms.TextBox textBoxKod;
		public System.Windows.Forms.Label labelKodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxN32;
		public System.Windows.Forms.TextBox textBoxN32;
		public System.Windows.Forms.Label labelN32Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxN55r;
		public System.Windows.Forms.TextBox textBoxN55r;
		public System.Windows.Forms.Label labelN55rError;
		public System.Windows.Forms.CheckBox checkBox_textBoxN55;
		public System.Windows.Forms.TextBox textBoxN55;
		public System.Windows.Forms.Label labelN55Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
		public System.Windows.Forms.TextBox textBoxPoradi;
		public System.Windows.Forms.Label labelPoradiError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxAktual;
		/// <summary>
		/// This editor exposes a nullable Value that is copied into aktual directly in both
		/// directions, with no empty-string test like the plain text boxes have.
		/// </summary>
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxAktual;
		public System.Windows.Forms.Label labelAktualError;
		public System.Windows.Forms.CheckBox checkBox_textBoxKodl;
		public System.Windows.Forms.TextBox textBoxKodl;
		public System.Windows.Forms.Label labelKodlError;
		public System.Windows.Forms.CheckBox checkBox_textBoxN32l;
		public System.Windows.Forms.TextBox textBoxN32l;
		public System.Windows.Forms.Label labelN32lError;
		public System.Windows.Forms.CheckBox checkBox_textBoxN55rl;
		public System.Windows.Forms.TextBox textBoxN55rl;
		public System.Windows.Forms.Label labelN55rlError;
		public System.Windows.Forms.CheckBox checkBox_textBoxN55l;
		public System.Windows.Forms.TextBox textBoxN55l;
		public System.Windows.Forms.Label labelN55lError;
		public System.Windows.Forms.CheckBox checkBox_textBoxSynon1l;
		public System.Windows.Forms.TextBox textBoxSynon1l;
		public System.Windows.Forms.Label labelSynon1lError;
		public System.Windows.Forms.CheckBox checkBox_textBoxSynon2l;
		public System.Windows.Forms.TextBox textBoxSynon2l;
		public System.Windows.Forms.Label labelSynon2lError;
		public System.Windows.Forms.CheckBox checkBox_textBoxSynon3l;
		public System.Windows.Forms.TextBox textBoxSynon3l;
		public System.Windows.Forms.Label labelSynon3lError;
		public System.Windows.Forms.CheckBox checkBox_textBoxSynon4l;
		public System.Windows.Forms.TextBox textBoxSynon4l;
		public System.Windows.Forms.Label labelSynon4lError;
		public System.Windows.Forms.CheckBox checkBox_textBoxDruhotna;
		public System.Windows.Forms.TextBox textBoxDruhotna;
		public System.Windows.Forms.Label labelDruhotnaError;
		public System.Windows.Forms.CheckBox checkBox_textBoxAtc;
		public System.Windows.Forms.TextBox textBoxAtc;
		public System.Windows.Forms.Label labelAtcError;
		public System.Windows.Forms.CheckBox checkBox_textBoxAgens;
		public System.Windows.Forms.TextBox textBoxAgens;
		public System.Windows.Forms.Label labelAgensError;
		public System.Windows.Forms.CheckBox checkBox_textBoxKateg;
		public System.Windows.Forms.TextBox textBoxKateg;
		public System.Windows.Forms.Label labelKategError;
		public System.Windows.Forms.CheckBox checkBox_textBoxAn55;
		public System.Windows.Forms.TextBox textBoxAn55;
		public System.Windows.Forms.Label labelAn55Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxNpukod;
		public System.Windows.Forms.TextBox textBoxNpukod;
		public System.Windows.Forms.Label labelNpukodError;
		public System.Windows.Forms.CheckBox checkBox_textBoxNpukv;
		public System.Windows.Forms.TextBox textBoxNpukv;
		public System.Windows.Forms.Label labelNpukvError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
		/// <summary>
		/// Both date pickers expose a nullable Value that is assigned to plati_od or plati_do as
		/// is, null included, when the model changes.
		/// </summary>
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
		public System.Windows.Forms.Label labelPlati_odError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
		public System.Windows.Forms.Label labelPlati_doError;
		//Model getter/setter.
		private nclpkompVetaType boundModel;
		/// <summary>
		/// A plain property over boundModel: assigning it directly attaches no handlers and fills
		/// no editor, so callers go through Bind or BindExact, which also compares the incoming
		/// model against it.
		/// </summary>
		public nclpkompVetaType Model { get => boundModel; set => boundModel = value; }
		
		//IValidatable Model accessor.
		public override obvaRel.Xsd.IValidatable Validatable
		{ get { return this.Model; } }
		
		//Validation Profile
		private obvaRel.Xsd.ValidationProfile validationProfile;
		/// <summary>
		/// Only stores the value in validationProfile for the base class, which declares the
		/// property.
		/// </summary>
		public override obvaRel.Xsd.ValidationProfile Profile { get => validationProfile; set => validationProfile = value; }
		
		//Constructor
		public UserControlNclpkompVetaType() {
			// Creates and places every control; it has to run before Bind, whose code reads and
			// wires these fields.
			InitializeComponent();
		}
		
		//Control to Model/Model to control bind method.
		public override void Bind(obvaRel.Xsd.IValidatable model) {
			// The cast throws InvalidCastException for any other IValidatable type; null passes
			// the cast and is handed on to BindExact.
			BindExact((nclpkompVetaType)model);
		}
		
		//Model to control bind method.
		public void BindExact(nclpkompVetaType model) {
			// When the incoming model equals the one already bound, nothing happens, so one model
			// never gets a second set of TextChanged, KeyUp, CheckedChanged and PropertyChanged
			// handlers that would each run twice per event.
			if (this.Model == model) {
				//re-binding the same model is ignored
				return;
			}
			// Stored first because every lambda below reads the Model property when it runs, not
			// the parameter, so these handlers always write into whichever model is current.
			Model = model;
			// Every row keeps the same order: validate the value the model already holds, put it
			// into the editor, then attach handlers; Text assigned before the TextChanged
			// subscription runs no handler, so loading the form never writes back into the model.
			SetValidationResult(Model.ValidateKlic, this.labelKlicError);
			this.textBoxKlic.Text = Model.klic;
			this.textBoxKlic.TextChanged += (o,e) => this.TextBoxKlicChanged();
			// KeyUp leads to the same handler, so each key release revalidates even when the text
			// did not change, for example after an arrow key.
			this.textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
			SetValidationResult(Model.ValidateKod, this.labelKodError);
			// A null kod is assigned as Text, which a TextBox shows as an empty box.
			textBoxKod.Text = Model.kod;
			// Enabled and Checked are set from the model before CheckedChanged is subscribed, so
			// this first assignment cannot run the checkbox handler and overwrite the model.
			textBoxKod.Enabled = checkBox_textBoxKod.Checked = (Model.kod != null);			textBoxKod.TextChanged += (o,e) => this.TextBoxKodChanged();
			this.textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
			// Checking copies the current text into the model as is, so ticking the box over an
			// empty editor stores "" rather than null, then focuses the editor; unchecking stores
			// null, disables the editor and hides labelKodError. The assignment at the end gives
			// the box the state it already has, and a CheckBox raises CheckedChanged only on a
			// real change, so it runs nothing here.
			checkBox_textBoxKod.CheckedChanged += (e,o) => { labelKodError.Visible = textBoxKod.Enabled = checkBox_textBoxKod.Checked; if (checkBox_textBoxKod.Checked) {Model.kod = textBoxKod.Text; textBoxKod.Select(); } else Model.kod = null; };			checkBox_textBoxKod.Checked = textBoxKod.Enabled = (Model.kod != null);
			SetValidationResult(Model.ValidateN32, this.labelN32Error);
			textBoxN32.Text = Model.n32;
			// n32, n55r, n55 and poradi repeat the kod wiring, each with its own editor, checkbox,
			// error label and validator.
			textBoxN32.Enabled = checkBox_textBoxN32.Checked = (Model.n32 != null);			textBoxN32.TextChanged += (o,e) => this.TextBoxN32Changed();
			this.textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
			checkBox_textBoxN32.CheckedChanged += (e,o) => { labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked; if (checkBox_textBoxN32.Checked) {Model.n32 = textBoxN32.Text; textBoxN32.Select(); } else Model.n32 = null; };			checkBox_textBoxN32.Checked = textBoxN32.Enabled = (Model.n32 != null);
			SetValidationResult(Model.ValidateN55r, this.labelN55rError);
			textBoxN55r.Text = Model.n55r;
			textBoxN55r.Enabled = checkBox_textBoxN55r.Checked = (Model.n55r != null);			textBoxN55r.TextChanged += (o,e) => this.TextBoxN55rChanged();
			this.textBoxN55r.KeyUp += (o, e) => TextBoxN55rChanged();
			checkBox_textBoxN55r.CheckedChanged += (e,o) => { labelN55rError.Visible = textBoxN55r.Enabled = checkBox_textBoxN55r.Checked; if (checkBox_textBoxN55r.Checked) {Model.n55r = textBoxN55r.Text; textBoxN55r.Select(); } else Model.n55r = null; };			checkBox_textBoxN55r.Checked = textBoxN55r.Enabled = (Model.n55r != null);
			SetValidationResult(Model.ValidateN55, this.labelN55Error);
			textBoxN55.Text = Model.n55;
			textBoxN55.Enabled = checkBox_textBoxN55.Checked = (Model.n55 != null);			textBoxN55.TextChanged += (o,e) => this.TextBoxN55Changed();
			this.textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
			checkBox_textBoxN55.CheckedChanged += (e,o) => { labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked; if (checkBox_textBoxN55.Checked) {Model.n55 = textBoxN55.Text; textBoxN55.Select(); } else Model.n55 = null; };			checkBox_textBoxN55.Checked = textBoxN55.Enabled = (Model.n55 != null);
			SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = (Model.poradi != null);			textBoxPoradi.TextChanged += (o,e) => this.TextBoxPoradiChanged();
			this.textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
			checkBox_textBoxPoradi.CheckedChanged += (e,o) => { labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked; if (checkBox_textBoxPoradi.Checked) {Model.poradi = textBoxPoradi.Text; textBoxPoradi.Select(); } else Model.poradi = null; };			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = (Model.poradi != null);
			SetValidationResult(Model.ValidateAktual, this.labelAktualError);
			// Value is written only when the model has one, so a null aktual leaves whatever the
			// control already held; ticking the box later copies that Value, which can itself be
			// null, into the model.
			if (Model.aktual != null)
				nullableBigIntegerTextBoxAktual.Value = Model.aktual.Value;
			nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked = (Model.aktual != null);			nullableBigIntegerTextBoxAktual.TextChanged += (o,e) => this.NullableBigIntegerTextBoxAktualChanged();
			this.nullableBigIntegerTextBoxAktual.KeyUp += (o, e) => NullableBigIntegerTextBoxAktualChanged();
			// The checkbox handler reads the control's nullable Value rather than its Text, so
			// aktual can stay null even while its box is ticked.
			checkBox_nullableBigIntegerTextBoxAktual.CheckedChanged += (e,o) => { labelAktualError.Visible = nullableBigIntegerTextBoxAktual.Enabled = checkBox_nullableBigIntegerTextBoxAktual.Checked; if (checkBox_nullableBigIntegerTextBoxAktual.Checked) {Model.aktual = nullableBigIntegerTextBoxAktual.Value; nullableBigIntegerTextBoxAktual.Select(); } else Model.aktual = null; };			checkBox_nullableBigIntegerTextBoxAktual.Checked = nullableBigIntegerTextBoxAktual.Enabled = (Model.aktual != null);
			// kodl through npukv repeat the kod pattern row by row; only the names differ.
			SetValidationResult(Model.ValidateKodl, this.labelKodlError);
			textBoxKodl.Text = Model.kodl;
			textBoxKodl.Enabled = checkBox_textBoxKodl.Checked = (Model.kodl != null);			textBoxKodl.TextChanged += (o,e) => this.TextBoxKodlChanged();
			this.textBoxKodl.KeyUp += (o, e) => TextBoxKodlChanged();
			checkBox_textBoxKodl.CheckedChanged += (e,o) => { labelKodlError.Visible = textBoxKodl.Enabled = checkBox_textBoxKodl.Checked; if (checkBox_textBoxKodl.Checked) {Model.kodl = textBoxKodl.Text; textBoxKodl.Select(); } else Model.kodl = null; };			checkBox_textBoxKodl.Checked = textBoxKodl.Enabled = (Model.kodl != null);
			SetValidationResult(Model.ValidateN32l, this.labelN32lError);
			textBoxN32l.Text = Model.n32l;
			textBoxN32l.Enabled = checkBox_textBoxN32l.Checked = (Model.n32l != null);			textBoxN32l.TextChanged += (o,e) => this.TextBoxN32lChanged();
			this.textBoxN32l.KeyUp += (o, e) => TextBoxN32lChanged();
			checkBox_textBoxN32l.CheckedChanged += (e,o) => { labelN32lError.Visible = textBoxN32l.Enabled = checkBox_textBoxN32l.Checked; if (checkBox_textBoxN32l.Checked) {Model.n32l = textBoxN32l.Text; textBoxN32l.Select(); } else Model.n32l = null; };			checkBox_textBoxN32l.Checked = textBoxN32l.Enabled = (Model.n32l != null);
			SetValidationResult(Model.ValidateN55rl, this.labelN55rlError);
			textBoxN55rl.Text = Model.n55rl;
			textBoxN55rl.Enabled = checkBox_textBoxN55rl.Checked = (Model.n55rl != null);			textBoxN55rl.TextChanged += (o,e) => this.TextBoxN55rlChanged();
			this.textBoxN55rl.KeyUp += (o, e) => TextBoxN55rlChanged();
			checkBox_textBoxN55rl.CheckedChanged += (e,o) => { labelN55rlError.Visible = textBoxN55rl.Enabled = checkBox_textBoxN55rl.Checked; if (checkBox_textBoxN55rl.Checked) {Model.n55rl = textBoxN55rl.Text; textBoxN55rl.Select(); } else Model.n55rl = null; };			checkBox_textBoxN55rl.Checked = textBoxN55rl.Enabled = (Model.n55rl != null);
			SetValidationResult(Model.ValidateN55l, this.labelN55lError);
			textBoxN55l.Text = Model.n55l;
			textBoxN55l.Enabled = checkBox_textBoxN55l.Checked = (Model.n55l != null);			textBoxN55l.TextChanged += (o,e) => this.TextBoxN55lChanged();
			this.textBoxN55l.KeyUp += (o, e) => TextBoxN55lChanged();
			checkBox_textBoxN55l.CheckedChanged += (e,o) => { labelN55lError.Visible = textBoxN55l.Enabled = checkBox_textBoxN55l.Checked; if (checkBox_textBoxN55l.Checked) {Model.n55l = textBoxN55l.Text; textBoxN55l.Select(); } else Model.n55l = null; };			checkBox_textBoxN55l.Checked = textBoxN55l.Enabled = (Model.n55l != null);
			SetValidationResult(Model.ValidateSynon1l, this.labelSynon1lError);
			textBoxSynon1l.Text = Model.synon1l;
			textBoxSynon1l.Enabled = checkBox_textBoxSynon1l.Checked = (Model.synon1l != null);			textBoxSynon1l.TextChanged += (o,e) => this.TextBoxSynon1lChanged();
			this.textBoxSynon1l.KeyUp += (o, e) => TextBoxSynon1lChanged();
			checkBox_textBoxSynon1l.CheckedChanged += (e,o) => { labelSynon1lError.Visible = textBoxSynon1l.Enabled = checkBox_textBoxSynon1l.Checked; if (checkBox_textBoxSynon1l.Checked) {Model.synon1l = textBoxSynon1l.Text; textBoxSynon1l.Select(); } else Model.synon1l = null; };			checkBox_textBoxSynon1l.Checked = textBoxSynon1l.Enabled = (Model.synon1l != null);
			SetValidationResult(Model.ValidateSynon2l, this.labelSynon2lError);
			textBoxSynon2l.Text = Model.synon2l;
			textBoxSynon2l.Enabled = checkBox_textBoxSynon2l.Checked = (Model.synon2l != null);			textBoxSynon2l.TextChanged += (o,e) => this.TextBoxSynon2lChanged();
			this.textBoxSynon2l.KeyUp += (o, e) => TextBoxSynon2lChanged();
			checkBox_textBoxSynon2l.CheckedChanged += (e,o) => { labelSynon2lError.Visible = textBoxSynon2l.Enabled = checkBox_textBoxSynon2l.Checked; if (checkBox_textBoxSynon2l.Checked) {Model.synon2l = textBoxSynon2l.Text; textBoxSynon2l.Select(); } else Model.synon2l = null; };			checkBox_textBoxSynon2l.Checked = textBoxSynon2l.Enabled = (Model.synon2l != null);
			SetValidationResult(Model.ValidateSynon3l, this.labelSynon3lError);
			textBoxSynon3l.Text = Model.synon3l;
			textBoxSynon3l.Enabled = checkBox_textBoxSynon3l.Checked = (Model.synon3l != null);			textBoxSynon3l.TextChanged += (o,e) => this.TextBoxSynon3lChanged();
			this.textBoxSynon3l.KeyUp += (o, e) => TextBoxSynon3lChanged();
			checkBox_textBoxSynon3l.CheckedChanged += (e,o) => { labelSynon3lError.Visible = textBoxSynon3l.Enabled = checkBox_textBoxSynon3l.Checked; if (checkBox_textBoxSynon3l.Checked) {Model.synon3l = textBoxSynon3l.Text; textBoxSynon3l.Select(); } else Model.synon3l = null; };			checkBox_textBoxSynon3l.Checked = textBoxSynon3l.Enabled = (Model.synon3l != null);
			SetValidationResult(Model.ValidateSynon4l, this.labelSynon4lError);
			textBoxSynon4l.Text = Model.synon4l;
			textBoxSynon4l.Enabled = checkBox_textBoxSynon4l.Checked = (Model.synon4l != null);			textBoxSynon4l.TextChanged += (o,e) => this.TextBoxSynon4lChanged();
			this.textBoxSynon4l.KeyUp += (o, e) => TextBoxSynon4lChanged();
			checkBox_textBoxSynon4l.CheckedChanged += (e,o) => { labelSynon4lError.Visible = textBoxSynon4l.Enabled = checkBox_textBoxSynon4l.Checked; if (checkBox_textBoxSynon4l.Checked) {Model.synon4l = textBoxSynon4l.Text; textBoxSynon4l.Select(); } else Model.synon4l = null; };			checkBox_textBoxSynon4l.Checked = textBoxSynon4l.Enabled = (Model.synon4l != null);
			SetValidationResult(Model.ValidateDruhotna, this.labelDruhotnaError);
			textBoxDruhotna.Text = Model.druhotna;
			textBoxDruhotna.Enabled = checkBox_textBoxDruhotna.Checked = (Model.druhotna != null);			textBoxDruhotna.TextChanged += (o,e) => this.TextBoxDruhotnaChanged();
			this.textBoxDruhotna.KeyUp += (o, e) => TextBoxDruhotnaChanged();
			checkBox_textBoxDruhotna.CheckedChanged += (e,o) => { labelDruhotnaError.Visible = textBoxDruhotna.Enabled = checkBox_textBoxDruhotna.Checked; if (checkBox_textBoxDruhotna.Checked) {Model.druhotna = textBoxDruhotna.Text; textBoxDruhotna.Select(); } else Model.druhotna = null; };			checkBox_textBoxDruhotna.Checked = textBoxDruhotna.Enabled = (Model.druhotna != null);
			SetValidationResult(Model.ValidateAtc, this.labelAtcError);
			textBoxAtc.Text = Model.atc;
			textBoxAtc.Enabled = checkBox_textBoxAtc.Checked = (Model.atc != null);			textBoxAtc.TextChanged += (o,e) => this.TextBoxAtcChanged();
			this.textBoxAtc.KeyUp += (o, e) => TextBoxAtcChanged();
			checkBox_textBoxAtc.CheckedChanged += (e,o) => { labelAtcError.Visible = textBoxAtc.Enabled = checkBox_textBoxAtc.Checked; if (checkBox_textBoxAtc.Checked) {Model.atc = textBoxAtc.Text; textBoxAtc.Select(); } else Model.atc = null; };			checkBox_textBoxAtc.Checked = textBoxAtc.Enabled = (Model.atc != null);
			SetValidationResult(Model.ValidateAgens, this.labelAgensError);
			textBoxAgens.Text = Model.agens;
			textBoxAgens.Enabled = checkBox_textBoxAgens.Checked = (Model.agens != null);			textBoxAgens.TextChanged += (o,e) => this.TextBoxAgensChanged();
			this.textBoxAgens.KeyUp += (o, e) => TextBoxAgensChanged();
			checkBox_textBoxAgens.CheckedChanged += (e,o) => { labelAgensError.Visible = textBoxAgens.Enabled = checkBox_textBoxAgens.Checked; if (checkBox_textBoxAgens.Checked) {Model.agens = textBoxAgens.Text; textBoxAgens.Select(); } else Model.agens = null; };			checkBox_textBoxAgens.Checked = textBoxAgens.Enabled = (Model.agens != null);
			SetValidationResult(Model.ValidateKateg, this.labelKategError);
			textBoxKateg.Text = Model.kateg;
			textBoxKateg.Enabled = checkBox_textBoxKateg.Checked = (Model.kateg != null);			textBoxKateg.TextChanged += (o,e) => this.TextBoxKategChanged();
			this.textBoxKateg.KeyUp += (o, e) => TextBoxKategChanged();
			checkBox_textBoxKateg.CheckedChanged += (e,o) => { labelKategError.Visible = textBoxKateg.Enabled = checkBox_textBoxKateg.Checked; if (checkBox_textBoxKateg.Checked) {Model.kateg = textBoxKateg.Text; textBoxKateg.Select(); } else Model.kateg = null; };			checkBox_textBoxKateg.Checked = textBoxKateg.Enabled = (Model.kateg != null);
			SetValidationResult(Model.ValidateAn55, this.labelAn55Error);
			textBoxAn55.Text = Model.an55;
			textBoxAn55.Enabled = checkBox_textBoxAn55.Checked = (Model.an55 != null);			textBoxAn55.TextChanged += (o,e) => this.TextBoxAn55Changed();
			this.textBoxAn55.KeyUp += (o, e) => TextBoxAn55Changed();
			checkBox_textBoxAn55.CheckedChanged += (e,o) => { labelAn55Error.Visible = textBoxAn55.Enabled = checkBox_textBoxAn55.Checked; if (checkBox_textBoxAn55.Checked) {Model.an55 = textBoxAn55.Text; textBoxAn55.Select(); } else Model.an55 = null; };			checkBox_textBoxAn55.Checked = textBoxAn55.Enabled = (Model.an55 != null);
			SetValidationResult(Model.ValidateNpukod, this.labelNpukodError);
			textBoxNpukod.Text = Model.npukod;
			textBoxNpukod.Enabled = checkBox_textBoxNpukod.Checked = (Model.npukod != null);			textBoxNpukod.TextChanged += (o,e) => this.TextBoxNpukodChanged();
			this.textBoxNpukod.KeyUp += (o, e) => TextBoxNpukodChanged();
			checkBox_textBoxNpukod.CheckedChanged += (e,o) => { labelNpukodError.Visible = textBoxNpukod.Enabled = checkBox_textBoxNpukod.Checked; if (checkBox_textBoxNpukod.Checked) {Model.npukod = textBoxNpukod.Text; textBoxNpukod.Select(); } else Model.npukod = null; };			checkBox_textBoxNpukod.Checked = textBoxNpukod.Enabled = (Model.npukod != null);
			SetValidationResult(Model.ValidateNpukv, this.labelNpukvError);
			textBoxNpukv.Text = Model.npukv;
			textBoxNpukv.Enabled = checkBox_textBoxNpukv.Checked = (Model.npukv != null);			textBoxNpukv.TextChanged += (o,e) => this.TextBoxNpukvChanged();
			this.textBoxNpukv.KeyUp += (o, e) => TextBoxNpukvChanged();
			checkBox_textBoxNpukv.CheckedChanged += (e,o) => { labelNpukvError.Visible = textBoxNpukv.Enabled = checkBox_textBoxNpukv.Checked; if (checkBox_textBoxNpukv.Checked) {Model.npukv = textBoxNpukv.Text; textBoxNpukv.Select(); } else Model.npukv = null; };			checkBox_textBoxNpukv.Checked = textBoxNpukv.Enabled = (Model.npukv != null);
			SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
			// As with aktual, the picker keeps its own value while plati_od is null, and that
			// value is what the model receives if the box is ticked later.
			if (Model.plati_od != null)
				nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			// The picker is hidden rather than disabled while the value is null, and only
			// ValueChanged drives the model, so date rows have no KeyUp path.
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);			nullableDatePickerPlati_od.ValueChanged += (o,e) => this.NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e,o) => { labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked; if (checkBox_nullableDatePickerPlati_od.Checked) {Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); } else Model.plati_od = null; };			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = (Model.plati_od != null);
			SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
			if (Model.plati_do != null)
				nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			// plati_do is wired exactly like plati_od.
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);			nullableDatePickerPlati_do.ValueChanged += (o,e) => this.NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (e,o) => { labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked; if (checkBox_nullableDatePickerPlati_do.Checked) {Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); } else Model.plati_do = null; };			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = (Model.plati_do != null);			
			((System.ComponentModel.INotifyPropertyChanged)this.Model).PropertyChanged += (o,e) => 
			{
				// Runs for each PropertyChanged the model raises; the cast above requires the
				// model to implement INotifyPropertyChanged and throws otherwise. Names are
				// matched as exact strings, so a renamed model property is silently ignored here,
				// and every branch copies the model value into its editor and revalidates only
				// that field.
				if (e.PropertyName == "klic")
				{
					// Assigning Text raises TextChanged only when the text differs;
					// TextBoxKlicChanged then writes the same value back, and since the box
					// already shows it, any further round raises nothing and the echo stops.
					this.textBoxKlic.Text = Model.klic;
					SetValidationResult(Model.ValidateKlic, this.labelKlicError);
				}
				else if (e.PropertyName == "kod")
				{
					// Example: kod goes from "x" to null outside the form. Text becomes "",
					// TextBoxKodChanged stores null and unticks the box, the checkbox handler
					// disables textBoxKod and hides labelKodError, and the field is revalidated. A
					// "" set from outside is turned into null the same way, provided the box did
					// not already show an empty text.
					textBoxKod.Text = Model.kod;
					SetValidationResult(Model.ValidateKod, this.labelKodError);
				}
				else if (e.PropertyName == "n32")
				{
					textBoxN32.Text = Model.n32;
					SetValidationResult(Model.ValidateN32, this.labelN32Error);
				}
				else if (e.PropertyName == "n55r")
				{
					textBoxN55r.Text = Model.n55r;
					SetValidationResult(Model.ValidateN55r, this.labelN55rError);
				}
				else if (e.PropertyName == "n55")
				{
					textBoxN55.Text = Model.n55;
					SetValidationResult(Model.ValidateN55, this.labelN55Error);
				}
				else if (e.PropertyName == "poradi")
				{
					textBoxPoradi.Text = Model.poradi;
					SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
				}
				else if (e.PropertyName == "aktual")
				{
					// Unlike in BindExact, null is assigned here too, so the control is cleared
					// when aktual becomes null.
					nullableBigIntegerTextBoxAktual.Value = Model.aktual;
					SetValidationResult(Model.ValidateAktual, this.labelAktualError);
				}
				else if (e.PropertyName == "kodl")
				{
					textBoxKodl.Text = Model.kodl;
					SetValidationResult(Model.ValidateKodl, this.labelKodlError);
				}
				else if (e.PropertyName == "n32l")
				{
					textBoxN32l.Text = Model.n32l;
					SetValidationResult(Model.ValidateN32l, this.labelN32lError);
				}
				else if (e.PropertyName == "n55rl")
				{
					textBoxN55rl.Text = Model.n55rl;
					SetValidationResult(Model.ValidateN55rl, this.labelN55rlError);
				}
				else if (e.PropertyName == "n55l")
				{
					textBoxN55l.Text = Model.n55l;
					SetValidationResult(Model.ValidateN55l, this.labelN55lError);
				}
				else if (e.PropertyName == "synon1l")
				{
					textBoxSynon1l.Text = Model.synon1l;
					SetValidationResult(Model.ValidateSynon1l, this.labelSynon1lError);
				}
				else if (e.PropertyName == "synon2l")
				{
					textBoxSynon2l.Text = Model.synon2l;
					SetValidationResult(Model.ValidateSynon2l, this.labelSynon2lError);
				}
				else if (e.PropertyName == "synon3l")
				{
					textBoxSynon3l.Text = Model.synon3l;
					SetValidationResult(Model.ValidateSynon3l, this.labelSynon3lError);
				}
				else if (e.PropertyName == "synon4l")
				{
					textBoxSynon4l.Text = Model.synon4l;
					SetValidationResult(Model.ValidateSynon4l, this.labelSynon4lError);
				}
				else if (e.PropertyName == "druhotna")
				{
					textBoxDruhotna.Text = Model.druhotna;
					SetValidationResult(Model.ValidateDruhotna, this.labelDruhotnaError);
				}
				else if (e.PropertyName == "atc")
				{
					textBoxAtc.Text = Model.atc;
					SetValidationResult(Model.ValidateAtc, this.labelAtcError);
				}
				else if (e.PropertyName == "agens")
				{
					textBoxAgens.Text = Model.agens;
					SetValidationResult(Model.ValidateAgens, this.labelAgensError);
				}
				else if (e.PropertyName == "kateg")
				{
					textBoxKateg.Text = Model.kateg;
					SetValidationResult(Model.ValidateKateg, this.labelKategError);
				}
				else if (e.PropertyName == "an55")
				{
					textBoxAn55.Text = Model.an55;
					SetValidationResult(Model.ValidateAn55, this.labelAn55Error);
				}
				else if (e.PropertyName == "npukod")
				{
					textBoxNpukod.Text = Model.npukod;
					SetValidationResult(Model.ValidateNpukod, this.labelNpukodError);
				}
				else if (e.PropertyName == "npukv")
				{
					textBoxNpukv.Text = Model.npukv;
					SetValidationResult(Model.ValidateNpukv, this.labelNpukvError);
				}
				else if (e.PropertyName == "plati_od")
				{
					// If the picker raises ValueChanged for this assignment,
					// NullableDatePickerPlati_odChanged writes the value back and sets the
					// checkbox to match.
					nullableDatePickerPlati_od.Value = Model.plati_od;
					SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
				}
				else if (e.PropertyName == "plati_do")
				{
					nullableDatePickerPlati_do.Value = Model.plati_do;
					SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
				}
			};
			// Called only once every row has its value, enabled state and visibility, and before
			// OnBound, so code reacting to OnBound sees the finished control.
			VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}
		
		/// <summary>
		/// klic has no checkbox, so an empty box stores null while the editor stays enabled for
		/// further typing.
		/// </summary>
		public void TextBoxKlicChanged() 
		{
			if (textBoxKlic.Text == "")
				Model.klic = null;
			else
				Model.klic = textBoxKlic.Text;
			SetValidationResult(Model.ValidateKlic, this.labelKlicError);
		}
		
		/// <summary>
		/// Empty text becomes null and anything else is stored verbatim, including text of only
		/// spaces. Example: the user deletes the last character of "a": kod becomes null, the
		/// checkbox turns unchecked, and its handler disables textBoxKod and hides labelKodError
		/// before the validation below runs, so the box must be ticked again before typing can
		/// resume.
		/// </summary>
		public void TextBoxKodChanged() 
		{
			if (textBoxKod.Text == "")
				Model.kod = null;
			else
				Model.kod = textBoxKod.Text;
			// This assignment is what ties the checkbox to the text: it raises CheckedChanged only
			// when the state flips, and that handler runs to completion before the validation on
			// the next line.
			checkBox_textBoxKod.Checked = (Model.kod != null);
			SetValidationResult(Model.ValidateKod, this.labelKodError);
		}
		
		public void TextBoxN32Changed() 
		{
			if (textBoxN32.Text == "")
				Model.n32 = null;
			else
				Model.n32 = textBoxN32.Text;
			checkBox_textBoxN32.Checked = (Model.n32 != null);
			SetValidationResult(Model.ValidateN32, this.labelN32Error);
		}
		
		public void TextBoxN55rChanged() 
		{
			if (textBoxN55r.Text == "")
				Model.n55r = null;
			else
				Model.n55r = textBoxN55r.Text;
			checkBox_textBoxN55r.Checked = (Model.n55r != null);
			SetValidationResult(Model.ValidateN55r, this.labelN55rError);
		}
		
		public void TextBoxN55Changed() 
		{
			if (textBoxN55.Text == "")
				Model.n55 = null;
			else
				Model.n55 = textBoxN55.Text;
			checkBox_textBoxN55.Checked = (Model.n55 != null);
			SetValidationResult(Model.ValidateN55, this.labelN55Error);
		}
		
		public void TextBoxPoradiChanged() 
		{
			if (textBoxPoradi.Text == "")
				Model.poradi = null;
			else
				Model.poradi = textBoxPoradi.Text;
			checkBox_textBoxPoradi.Checked = (Model.poradi != null);
			SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
		}
		
		/// <summary>
		/// No empty-text test here: the control's nullable Value goes straight into aktual, and the
		/// checkbox follows whether that Value is null; both TextChanged and KeyUp lead here.
		/// </summary>
		public void NullableBigIntegerTextBoxAktualChanged() 
		{
			Model.aktual = nullableBigIntegerTextBoxAktual.Value;
			checkBox_nullableBigIntegerTextBoxAktual.Checked = (Model.aktual != null);
			SetValidationResult(Model.ValidateAktual, this.labelAktualError);
		}
		
		/// <summary>
		/// TextBoxKodlChanged through TextBoxNpukvChanged follow TextBoxKodChanged exactly, each
		/// with its own field, checkbox and validator.
		/// </summary>
		public void TextBoxKodlChanged() 
		{
			if (textBoxKodl.Text == "")
				Model.kodl = null;
			else
				Model.kodl = textBoxKodl.Text;
			checkBox_textBoxKodl.Checked = (Model.kodl != null);
			SetValidationResult(Model.ValidateKodl, this.labelKodlError);
		}
		
		public void TextBoxN32lChanged() 
		{
			if (textBoxN32l.Text == "")
				Model.n32l = null;
			else
				Model.n32l = textBoxN32l.Text;
			checkBox_textBoxN32l.Checked = (Model.n32l != null);
			SetValidationResult(Model.ValidateN32l, this.labelN32lError);
		}
		
		public void TextBoxN55rlChanged() 
		{
			if (textBoxN55rl.Text == "")
				Model.n55rl = null;
			else
				Model.n55rl = textBoxN55rl.Text;
			checkBox_textBoxN55rl.Checked = (Model.n55rl != null);
			SetValidationResult(Model.ValidateN55rl, this.labelN55rlError);
		}
		
		public void TextBoxN55lChanged() 
		{
			if (textBoxN55l.Text == "")
				Model.n55l = null;
			else
				Model.n55l = textBoxN55l.Text;
			checkBox_textBoxN55l.Checked = (Model.n55l != null);
			SetValidationResult(Model.ValidateN55l, this.labelN55lError);
		}
		
		public void TextBoxSynon1lChanged() 
		{
			if (textBoxSynon1l.Text == "")
				Model.synon1l = null;
			else
				Model.synon1l = textBoxSynon1l.Text;
			checkBox_textBoxSynon1l.Checked = (Model.synon1l != null);
			SetValidationResult(Model.ValidateSynon1l, this.labelSynon1lError);
		}
		
		public void TextBoxSynon2lChanged() 
		{
			if (textBoxSynon2l.Text == "")
				Model.synon2l = null;
			else
				Model.synon2l = textBoxSynon2l.Text;
			checkBox_textBoxSynon2l.Checked = (Model.synon2l != null);
			SetValidationResult(Model.ValidateSynon2l, this.labelSynon2lError);
		}
		
		public void TextBoxSynon3lChanged() 
		{
			if (textBoxSynon3l.Text == "")
				Model.synon3l = null;
			else
				Model.synon3l = textBoxSynon3l.Text;
			checkBox_textBoxSynon3l.Checked = (Model.synon3l != null);
			SetValidationResult(Model.ValidateSynon3l, this.labelSynon3lError);
		}
		
		public void TextBoxSynon4lChanged() 
		{
			if (textBoxSynon4l.Text == "")
				Model.synon4l = null;
			else
				Model.synon4l = textBoxSynon4l.Text;
			checkBox_textBoxSynon4l.Checked = (Model.synon4l != null);
			SetValidationResult(Model.ValidateSynon4l, this.labelSynon4lError);
		}
		
		public void TextBoxDruhotnaChanged() 
		{
			if (textBoxDruhotna.Text == "")
				Model.druhotna = null;
			else
				Model.druhotna = textBoxDruhotna.Text;
			checkBox_textBoxDruhotna.Checked = (Model.druhotna != null);
			SetValidationResult(Model.ValidateDruhotna, this.labelDruhotnaError);
		}
		
		public void TextBoxAtcChanged() 
		{
			if (textBoxAtc.Text == "")
				Model.atc = null;
			else
				Model.atc = textBoxAtc.Text;
			checkBox_textBoxAtc.Checked = (Model.atc != null);
			SetValidationResult(Model.ValidateAtc, this.labelAtcError);
		}
		
		public void TextBoxAgensChanged() 
		{
			if (textBoxAgens.Text == "")
				Model.agens = null;
			else
				Model.agens = textBoxAgens.Text;
			checkBox_textBoxAgens.Checked = (Model.agens != null);
			SetValidationResult(Model.ValidateAgens, this.labelAgensError);
		}
		
		public void TextBoxKategChanged() 
		{
			if (textBoxKateg.Text == "")
				Model.kateg = null;
			else
				Model.kateg = textBoxKateg.Text;
			checkBox_textBoxKateg.Checked = (Model.kateg != null);
			SetValidationResult(Model.ValidateKateg, this.labelKategError);
		}
		
		public void TextBoxAn55Changed() 
		{
			if (textBoxAn55.Text == "")
				Model.an55 = null;
			else
				Model.an55 = textBoxAn55.Text;
			checkBox_textBoxAn55.Checked = (Model.an55 != null);
			SetValidationResult(Model.ValidateAn55, this.labelAn55Error);
		}
		
		public void TextBoxNpukodChanged() 
		{
			if (textBoxNpukod.Text == "")
				Model.npukod = null;
			else
				Model.npukod = textBoxNpukod.Text;
			checkBox_textBoxNpukod.Checked = (Model.npukod != null);
			SetValidationResult(Model.ValidateNpukod, this.labelNpukodError);
		}
		
		public void TextBoxNpukvChanged() 
		{
			if (textBoxNpukv.Text == "")
				Model.npukv = null;
			else
				Model.npukv = textBoxNpukv.Text;
			checkBox_textBoxNpukv.Checked = (Model.npukv != null);
			SetValidationResult(Model.ValidateNpukv, this.labelNpukvError);
		}
		
		/// <summary>
		/// Reached only through ValueChanged; storing null unticks the box, whose handler then
		/// hides the picker and labelPlati_odError.
		/// </summary>
		public void NullableDatePickerPlati_odChanged() 
		{
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);
			SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
		}
		
		/// <summary>
		/// Same steps as NullableDatePickerPlati_odChanged, for plati_do.
		/// </summary>
		public void NullableDatePickerPlati_doChanged() 
		{
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);
			SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
		}
		
		/// <summary>
		/// Lays the controls out as a grid of 21-pixel rows starting at y = 5, with the caption at
		/// x = 5 (150 wide), the editor at x = 156 (300 wide) and the error label at x = 457 (150
		/// wide). Row n sits at y = 5 + 21n, so plati_do, row n = 23, is at 488, and 488 + 21 plus
		/// the 5-pixel padding gives the client height of 514. SuspendLayout and
		/// ResumeLayout(false) bracket the work so adding and placing each control causes no
		/// intermediate layout pass.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_textBoxKlic = new System.Windows.Forms.Label();
			this.textBoxKlic = new System.Windows.Forms.TextBox();
			this.labelKlicError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKod = new System.Windows.Forms.CheckBox();
			this.textBoxKod = new System.Windows.Forms.TextBox();
			this.labelKodError = new System.Windows.Forms.Label();
			this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
			this.textBoxN32 = new System.Windows.Forms.TextBox();
			this.labelN32Error = new System.Windows.Forms.Label();
			this.checkBox_textBoxN55r = new System.Windows.Forms.CheckBox();
			this.textBoxN55r = new System.Windows.Forms.TextBox();
			this.labelN55rError = new System.Windows.Forms.Label();
			this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
			this.textBoxN55 = new System.Windows.Forms.TextBox();
			this.labelN55Error = new System.Windows.Forms.Label();
			this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
			this.textBoxPoradi = new System.Windows.Forms.TextBox();
			this.labelPoradiError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxAktual = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxAktual = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelAktualError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKodl = new System.Windows.Forms.CheckBox();
			this.textBoxKodl = new System.Windows.Forms.TextBox();
			this.labelKodlError = new System.Windows.Forms.Label();
			this.checkBox_textBoxN32l = new System.Windows.Forms.CheckBox();
			this.textBoxN32l = new System.Windows.Forms.TextBox();
			this.labelN32lError = new System.Windows.Forms.Label();
			this.checkBox_textBoxN55rl = new System.Windows.Forms.CheckBox();
			this.textBoxN55rl = new System.Windows.Forms.TextBox();
			this.labelN55rlError = new System.Windows.Forms.Label();
			this.checkBox_textBoxN55l = new System.Windows.Forms.CheckBox();
			this.textBoxN55l = new System.Windows.Forms.TextBox();
			this.labelN55lError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSynon1l = new System.Windows.Forms.CheckBox();
			this.textBoxSynon1l = new System.Windows.Forms.TextBox();
			this.labelSynon1lError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSynon2l = new System.Windows.Forms.CheckBox();
			this.textBoxSynon2l = new System.Windows.Forms.TextBox();
			this.labelSynon2lError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSynon3l = new System.Windows.Forms.CheckBox();
			this.textBoxSynon3l = new System.Windows.Forms.TextBox();
			this.labelSynon3lError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSynon4l = new System.Windows.Forms.CheckBox();
			this.textBoxSynon4l = new System.Windows.Forms.TextBox();
			this.labelSynon4lError = new System.Windows.Forms.Label();
			this.checkBox_textBoxDruhotna = new System.Windows.Forms.CheckBox();
			this.textBoxDruhotna = new System.Windows.Forms.TextBox();
			this.labelDruhotnaError = new System.Windows.Forms.Label();
			this.checkBox_textBoxAtc = new System.Windows.Forms.CheckBox();
			this.textBoxAtc = new System.Windows.Forms.TextBox();
			this.labelAtcError = new System.Windows.Forms.Label();
			this.checkBox_textBoxAgens = new System.Windows.Forms.CheckBox();
			this.textBoxAgens = new System.Windows.Forms.TextBox();
			this.labelAgensError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKateg = new System.Windows.Forms.CheckBox();
			this.textBoxKateg = new System.Windows.Forms.TextBox();
			this.labelKategError = new System.Windows.Forms.Label();
			this.checkBox_textBoxAn55 = new System.Windows.Forms.CheckBox();
			this.textBoxAn55 = new System.Windows.Forms.TextBox();
			this.labelAn55Error = new System.Windows.Forms.Label();
			this.checkBox_textBoxNpukod = new System.Windows.Forms.CheckBox();
			this.textBoxNpukod = new System.Windows.Forms.TextBox();
			this.labelNpukodError = new System.Windows.Forms.Label();
			this.checkBox_textBoxNpukv = new System.Windows.Forms.CheckBox();
			this.textBoxNpukv = new System.Windows.Forms.TextBox();
			this.labelNpukvError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_odError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_doError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.label_textBoxKlic);
			this.Controls.Add(this.textBoxKlic);
			this.Controls.Add(this.labelKlicError);
			this.Controls.Add(this.checkBox_textBoxKod);
			this.Controls.Add(this.textBoxKod);
			this.Controls.Add(this.labelKodError);
			this.Controls.Add(this.checkBox_textBoxN32);
			this.Controls.Add(this.textBoxN32);
			this.Controls.Add(this.labelN32Error);
			this.Controls.Add(this.checkBox_textBoxN55r);
			this.Controls.Add(this.textBoxN55r);
			this.Controls.Add(this.labelN55rError);
			this.Controls.Add(this.checkBox_textBoxN55);
			this.Controls.Add(this.textBoxN55);
			this.Controls.Add(this.labelN55Error);
			this.Controls.Add(this.checkBox_textBoxPoradi);
			this.Controls.Add(this.textBoxPoradi);
			this.Controls.Add(this.labelPoradiError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxAktual);
			this.Controls.Add(this.nullableBigIntegerTextBoxAktual);
			this.Controls.Add(this.labelAktualError);
			this.Controls.Add(this.checkBox_textBoxKodl);
			this.Controls.Add(this.textBoxKodl);
			this.Controls.Add(this.labelKodlError);
			this.Controls.Add(this.checkBox_textBoxN32l);
			this.Controls.Add(this.textBoxN32l);
			this.Controls.Add(this.labelN32lError);
			this.Controls.Add(this.checkBox_textBoxN55rl);
			this.Controls.Add(this.textBoxN55rl);
			this.Controls.Add(this.labelN55rlError);
			this.Controls.Add(this.checkBox_textBoxN55l);
			this.Controls.Add(this.textBoxN55l);
			this.Controls.Add(this.labelN55lError);
			this.Controls.Add(this.checkBox_textBoxSynon1l);
			this.Controls.Add(this.textBoxSynon1l);
			this.Controls.Add(this.labelSynon1lError);
			this.Controls.Add(this.checkBox_textBoxSynon2l);
			this.Controls.Add(this.textBoxSynon2l);
			this.Controls.Add(this.labelSynon2lError);
			this.Controls.Add(this.checkBox_textBoxSynon3l);
			this.Controls.Add(this.textBoxSynon3l);
			this.Controls.Add(this.labelSynon3lError);
			this.Controls.Add(this.checkBox_textBoxSynon4l);
			this.Controls.Add(this.textBoxSynon4l);
			this.Controls.Add(this.labelSynon4lError);
			this.Controls.Add(this.checkBox_textBoxDruhotna);
			this.Controls.Add(this.textBoxDruhotna);
			this.Controls.Add(this.labelDruhotnaError);
			this.Controls.Add(this.checkBox_textBoxAtc);
			this.Controls.Add(this.textBoxAtc);
			this.Controls.Add(this.labelAtcError);
			this.Controls.Add(this.checkBox_textBoxAgens);
			this.Controls.Add(this.textBoxAgens);
			this.Controls.Add(this.labelAgensError);
			this.Controls.Add(this.checkBox_textBoxKateg);
			this.Controls.Add(this.textBoxKateg);
			this.Controls.Add(this.labelKategError);
			this.Controls.Add(this.checkBox_textBoxAn55);
			this.Controls.Add(this.textBoxAn55);
			this.Controls.Add(this.labelAn55Error);
			this.Controls.Add(this.checkBox_textBoxNpukod);
			this.Controls.Add(this.textBoxNpukod);
			this.Controls.Add(this.labelNpukodError);
			this.Controls.Add(this.checkBox_textBoxNpukv);
			this.Controls.Add(this.textBoxNpukv);
			this.Controls.Add(this.labelNpukvError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(this.nullableDatePickerPlati_od);
			this.Controls.Add(this.labelPlati_odError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(this.nullableDatePickerPlati_do);
			this.Controls.Add(this.labelPlati_doError);
			this.label_textBoxKlic.Name = "label_textBoxKlic";
			this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKlic.Text = "klic";
			this.label_textBoxKlic.AutoEllipsis = true;
			this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxKlic.Name = "textBoxKlic";
			this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
			this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
			this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelKlicError.Name = "labelKlicError";
			this.labelKlicError.Location = new System.Drawing.Point(457, 5);
			this.labelKlicError.Size = new System.Drawing.Size(150, 21);
			this.labelKlicError.AutoEllipsis = true;
			this.labelKlicError.ForeColor = System.Drawing.Color.Red;
			this.labelKlicError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelKlicError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxKod.Name = "checkBox_textBoxKod";
			this.checkBox_textBoxKod.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxKod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKod.Text = "kod";
			this.checkBox_textBoxKod.AutoEllipsis = true;
			this.checkBox_textBoxKod.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxKod.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxKod.Name = "textBoxKod";
			this.textBoxKod.Location = new System.Drawing.Point(156, 26);
			this.textBoxKod.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKod.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxKod.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelKodError.Name = "labelKodError";
			this.labelKodError.Location = new System.Drawing.Point(457, 26);
			this.labelKodError.Size = new System.Drawing.Size(150, 21);
			this.labelKodError.AutoEllipsis = true;
			this.labelKodError.ForeColor = System.Drawing.Color.Red;
			this.labelKodError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelKodError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
			this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN32.Text = "n32";
			this.checkBox_textBoxN32.AutoEllipsis = true;
			this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxN32.Name = "textBoxN32";
			this.textBoxN32.Location = new System.Drawing.Point(156, 47);
			this.textBoxN32.Size = new System.Drawing.Size(300, 21);
			this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN32.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxN32.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelN32Error.Name = "labelN32Error";
			this.labelN32Error.Location = new System.Drawing.Point(457, 47);
			this.labelN32Error.Size = new System.Drawing.Size(150, 21);
			this.labelN32Error.AutoEllipsis = true;
			this.labelN32Error.ForeColor = System.Drawing.Color.Red;
			this.labelN32Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelN32Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxN55r.Name = "checkBox_textBoxN55r";
			this.checkBox_textBoxN55r.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxN55r.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN55r.Text = "n55r";
			this.checkBox_textBoxN55r.AutoEllipsis = true;
			this.checkBox_textBoxN55r.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxN55r.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxN55r.Name = "textBoxN55r";
			this.textBoxN55r.Location = new System.Drawing.Point(156, 68);
			this.textBoxN55r.Size = new System.Drawing.Size(300, 21);
			this.textBoxN55r.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN55r.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxN55r.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelN55rError.Name = "labelN55rError";
			this.labelN55rError.Location = new System.Drawing.Point(457, 68);
			this.labelN55rError.Size = new System.Drawing.Size(150, 21);
			this.labelN55rError.AutoEllipsis = true;
			this.labelN55rError.ForeColor = System.Drawing.Color.Red;
			this.labelN55rError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelN55rError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
			this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN55.Text = "n55";
			this.checkBox_textBoxN55.AutoEllipsis = true;
			this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxN55.Name = "textBoxN55";
			this.textBoxN55.Location = new System.Drawing.Point(156, 89);
			this.textBoxN55.Size = new System.Drawing.Size(300, 21);
			this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN55.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxN55.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelN55Error.Name = "labelN55Error";
			this.labelN55Error.Location = new System.Drawing.Point(457, 89);
			this.labelN55Error.Size = new System.Drawing.Size(150, 21);
			this.labelN55Error.AutoEllipsis = true;
			this.labelN55Error.ForeColor = System.Drawing.Color.Red;
			this.labelN55Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelN55Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
			this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoradi.Text = "poradi";
			this.checkBox_textBoxPoradi.AutoEllipsis = true;
			this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxPoradi.Name = "textBoxPoradi";
			this.textBoxPoradi.Location = new System.Drawing.Point(156, 110);
			this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
			this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPoradiError.Name = "labelPoradiError";
			this.labelPoradiError.Location = new System.Drawing.Point(457, 110);
			this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
			this.labelPoradiError.AutoEllipsis = true;
			this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
			this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableBigIntegerTextBoxAktual.Name = "checkBox_nullableBigIntegerTextBoxAktual";
			this.checkBox_nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(5, 131);
			this.checkBox_nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxAktual.Text = "aktual";
			this.checkBox_nullableBigIntegerTextBoxAktual.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableBigIntegerTextBoxAktual.Name = "nullableBigIntegerTextBoxAktual";
			this.nullableBigIntegerTextBoxAktual.Location = new System.Drawing.Point(156, 131);
			this.nullableBigIntegerTextBoxAktual.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxAktual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxAktual.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableBigIntegerTextBoxAktual.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelAktualError.Name = "labelAktualError";
			this.labelAktualError.Location = new System.Drawing.Point(457, 131);
			this.labelAktualError.Size = new System.Drawing.Size(150, 21);
			this.labelAktualError.AutoEllipsis = true;
			this.labelAktualError.ForeColor = System.Drawing.Color.Red;
			this.labelAktualError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelAktualError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxKodl.Name = "checkBox_textBoxKodl";
			this.checkBox_textBoxKodl.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxKodl.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKodl.Text = "kodl";
			this.checkBox_textBoxKodl.AutoEllipsis = true;
			this.checkBox_textBoxKodl.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxKodl.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxKodl.Name = "textBoxKodl";
			this.textBoxKodl.Location = new System.Drawing.Point(156, 152);
			this.textBoxKodl.Size = new System.Drawing.Size(300, 21);
			this.textBoxKodl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKodl.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxKodl.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelKodlError.Name = "labelKodlError";
			this.labelKodlError.Location = new System.Drawing.Point(457, 152);
			this.labelKodlError.Size = new System.Drawing.Size(150, 21);
			this.labelKodlError.AutoEllipsis = true;
			this.labelKodlError.ForeColor = System.Drawing.Color.Red;
			this.labelKodlError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelKodlError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxN32l.Name = "checkBox_textBoxN32l";
			this.checkBox_textBoxN32l.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxN32l.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN32l.Text = "n32l";
			this.checkBox_textBoxN32l.AutoEllipsis = true;
			this.checkBox_textBoxN32l.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxN32l.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxN32l.Name = "textBoxN32l";
			this.textBoxN32l.Location = new System.Drawing.Point(156, 173);
			this.textBoxN32l.Size = new System.Drawing.Size(300, 21);
			this.textBoxN32l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN32l.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxN32l.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelN32lError.Name = "labelN32lError";
			this.labelN32lError.Location = new System.Drawing.Point(457, 173);
			this.labelN32lError.Size = new System.Drawing.Size(150, 21);
			this.labelN32lError.AutoEllipsis = true;
			this.labelN32lError.ForeColor = System.Drawing.Color.Red;
			this.labelN32lError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelN32lError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxN55rl.Name = "checkBox_textBoxN55rl";
			this.checkBox_textBoxN55rl.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxN55rl.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN55rl.Text = "n55rl";
			this.checkBox_textBoxN55rl.AutoEllipsis = true;
			this.checkBox_textBoxN55rl.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxN55rl.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxN55rl.Name = "textBoxN55rl";
			this.textBoxN55rl.Location = new System.Drawing.Point(156, 194);
			this.textBoxN55rl.Size = new System.Drawing.Size(300, 21);
			this.textBoxN55rl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN55rl.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxN55rl.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelN55rlError.Name = "labelN55rlError";
			this.labelN55rlError.Location = new System.Drawing.Point(457, 194);
			this.labelN55rlError.Size = new System.Drawing.Size(150, 21);
			this.labelN55rlError.AutoEllipsis = true;
			this.labelN55rlError.ForeColor = System.Drawing.Color.Red;
			this.labelN55rlError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelN55rlError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxN55l.Name = "checkBox_textBoxN55l";
			this.checkBox_textBoxN55l.Location = new System.Drawing.Point(5, 215);
			this.checkBox_textBoxN55l.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxN55l.Text = "n55l";
			this.checkBox_textBoxN55l.AutoEllipsis = true;
			this.checkBox_textBoxN55l.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxN55l.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxN55l.Name = "textBoxN55l";
			this.textBoxN55l.Location = new System.Drawing.Point(156, 215);
			this.textBoxN55l.Size = new System.Drawing.Size(300, 21);
			this.textBoxN55l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxN55l.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxN55l.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelN55lError.Name = "labelN55lError";
			this.labelN55lError.Location = new System.Drawing.Point(457, 215);
			this.labelN55lError.Size = new System.Drawing.Size(150, 21);
			this.labelN55lError.AutoEllipsis = true;
			this.labelN55lError.ForeColor = System.Drawing.Color.Red;
			this.labelN55lError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelN55lError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxSynon1l.Name = "checkBox_textBoxSynon1l";
			this.checkBox_textBoxSynon1l.Location = new System.Drawing.Point(5, 236);
			this.checkBox_textBoxSynon1l.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSynon1l.Text = "synon1l";
			this.checkBox_textBoxSynon1l.AutoEllipsis = true;
			this.checkBox_textBoxSynon1l.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxSynon1l.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxSynon1l.Name = "textBoxSynon1l";
			this.textBoxSynon1l.Location = new System.Drawing.Point(156, 236);
			this.textBoxSynon1l.Size = new System.Drawing.Size(300, 21);
			this.textBoxSynon1l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSynon1l.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxSynon1l.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelSynon1lError.Name = "labelSynon1lError";
			this.labelSynon1lError.Location = new System.Drawing.Point(457, 236);
			this.labelSynon1lError.Size = new System.Drawing.Size(150, 21);
			this.labelSynon1lError.AutoEllipsis = true;
			this.labelSynon1lError.ForeColor = System.Drawing.Color.Red;
			this.labelSynon1lError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelSynon1lError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxSynon2l.Name = "checkBox_textBoxSynon2l";
			this.checkBox_textBoxSynon2l.Location = new System.Drawing.Point(5, 257);
			this.checkBox_textBoxSynon2l.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSynon2l.Text = "synon2l";
			this.checkBox_textBoxSynon2l.AutoEllipsis = true;
			this.checkBox_textBoxSynon2l.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxSynon2l.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxSynon2l.Name = "textBoxSynon2l";
			this.textBoxSynon2l.Location = new System.Drawing.Point(156, 257);
			this.textBoxSynon2l.Size = new System.Drawing.Size(300, 21);
			this.textBoxSynon2l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSynon2l.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxSynon2l.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelSynon2lError.Name = "labelSynon2lError";
			this.labelSynon2lError.Location = new System.Drawing.Point(457, 257);
			this.labelSynon2lError.Size = new System.Drawing.Size(150, 21);
			this.labelSynon2lError.AutoEllipsis = true;
			this.labelSynon2lError.ForeColor = System.Drawing.Color.Red;
			this.labelSynon2lError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelSynon2lError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxSynon3l.Name = "checkBox_textBoxSynon3l";
			this.checkBox_textBoxSynon3l.Location = new System.Drawing.Point(5, 278);
			this.checkBox_textBoxSynon3l.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSynon3l.Text = "synon3l";
			this.checkBox_textBoxSynon3l.AutoEllipsis = true;
			this.checkBox_textBoxSynon3l.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxSynon3l.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxSynon3l.Name = "textBoxSynon3l";
			this.textBoxSynon3l.Location = new System.Drawing.Point(156, 278);
			this.textBoxSynon3l.Size = new System.Drawing.Size(300, 21);
			this.textBoxSynon3l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSynon3l.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxSynon3l.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelSynon3lError.Name = "labelSynon3lError";
			this.labelSynon3lError.Location = new System.Drawing.Point(457, 278);
			this.labelSynon3lError.Size = new System.Drawing.Size(150, 21);
			this.labelSynon3lError.AutoEllipsis = true;
			this.labelSynon3lError.ForeColor = System.Drawing.Color.Red;
			this.labelSynon3lError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelSynon3lError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxSynon4l.Name = "checkBox_textBoxSynon4l";
			this.checkBox_textBoxSynon4l.Location = new System.Drawing.Point(5, 299);
			this.checkBox_textBoxSynon4l.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSynon4l.Text = "synon4l";
			this.checkBox_textBoxSynon4l.AutoEllipsis = true;
			this.checkBox_textBoxSynon4l.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxSynon4l.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxSynon4l.Name = "textBoxSynon4l";
			this.textBoxSynon4l.Location = new System.Drawing.Point(156, 299);
			this.textBoxSynon4l.Size = new System.Drawing.Size(300, 21);
			this.textBoxSynon4l.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSynon4l.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxSynon4l.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelSynon4lError.Name = "labelSynon4lError";
			this.labelSynon4lError.Location = new System.Drawing.Point(457, 299);
			this.labelSynon4lError.Size = new System.Drawing.Size(150, 21);
			this.labelSynon4lError.AutoEllipsis = true;
			this.labelSynon4lError.ForeColor = System.Drawing.Color.Red;
			this.labelSynon4lError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelSynon4lError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxDruhotna.Name = "checkBox_textBoxDruhotna";
			this.checkBox_textBoxDruhotna.Location = new System.Drawing.Point(5, 320);
			this.checkBox_textBoxDruhotna.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxDruhotna.Text = "druhotna";
			this.checkBox_textBoxDruhotna.AutoEllipsis = true;
			this.checkBox_textBoxDruhotna.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxDruhotna.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxDruhotna.Name = "textBoxDruhotna";
			this.textBoxDruhotna.Location = new System.Drawing.Point(156, 320);
			this.textBoxDruhotna.Size = new System.Drawing.Size(300, 21);
			this.textBoxDruhotna.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDruhotna.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxDruhotna.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelDruhotnaError.Name = "labelDruhotnaError";
			this.labelDruhotnaError.Location = new System.Drawing.Point(457, 320);
			this.labelDruhotnaError.Size = new System.Drawing.Size(150, 21);
			this.labelDruhotnaError.AutoEllipsis = true;
			this.labelDruhotnaError.ForeColor = System.Drawing.Color.Red;
			this.labelDruhotnaError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelDruhotnaError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxAtc.Name = "checkBox_textBoxAtc";
			this.checkBox_textBoxAtc.Location = new System.Drawing.Point(5, 341);
			this.checkBox_textBoxAtc.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxAtc.Text = "atc";
			this.checkBox_textBoxAtc.AutoEllipsis = true;
			this.checkBox_textBoxAtc.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxAtc.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxAtc.Name = "textBoxAtc";
			this.textBoxAtc.Location = new System.Drawing.Point(156, 341);
			this.textBoxAtc.Size = new System.Drawing.Size(300, 21);
			this.textBoxAtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAtc.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxAtc.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelAtcError.Name = "labelAtcError";
			this.labelAtcError.Location = new System.Drawing.Point(457, 341);
			this.labelAtcError.Size = new System.Drawing.Size(150, 21);
			this.labelAtcError.AutoEllipsis = true;
			this.labelAtcError.ForeColor = System.Drawing.Color.Red;
			this.labelAtcError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelAtcError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxAgens.Name = "checkBox_textBoxAgens";
			this.checkBox_textBoxAgens.Location = new System.Drawing.Point(5, 362);
			this.checkBox_textBoxAgens.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxAgens.Text = "agens";
			this.checkBox_textBoxAgens.AutoEllipsis = true;
			this.checkBox_textBoxAgens.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxAgens.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxAgens.Name = "textBoxAgens";
			this.textBoxAgens.Location = new System.Drawing.Point(156, 362);
			this.textBoxAgens.Size = new System.Drawing.Size(300, 21);
			this.textBoxAgens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAgens.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxAgens.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelAgensError.Name = "labelAgensError";
			this.labelAgensError.Location = new System.Drawing.Point(457, 362);
			this.labelAgensError.Size = new System.Drawing.Size(150, 21);
			this.labelAgensError.AutoEllipsis = true;
			this.labelAgensError.ForeColor = System.Drawing.Color.Red;
			this.labelAgensError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelAgensError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxKateg.Name = "checkBox_textBoxKateg";
			this.checkBox_textBoxKateg.Location = new System.Drawing.Point(5, 383);
			this.checkBox_textBoxKateg.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKateg.Text = "kateg";
			this.checkBox_textBoxKateg.AutoEllipsis = true;
			this.checkBox_textBoxKateg.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxKateg.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxKateg.Name = "textBoxKateg";
			this.textBoxKateg.Location = new System.Drawing.Point(156, 383);
			this.textBoxKateg.Size = new System.Drawing.Size(300, 21);
			this.textBoxKateg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKateg.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxKateg.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelKategError.Name = "labelKategError";
			this.labelKategError.Location = new System.Drawing.Point(457, 383);
			this.labelKategError.Size = new System.Drawing.Size(150, 21);
			this.labelKategError.AutoEllipsis = true;
			this.labelKategError.ForeColor = System.Drawing.Color.Red;
			this.labelKategError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelKategError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxAn55.Name = "checkBox_textBoxAn55";
			this.checkBox_textBoxAn55.Location = new System.Drawing.Point(5, 404);
			this.checkBox_textBoxAn55.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxAn55.Text = "an55";
			this.checkBox_textBoxAn55.AutoEllipsis = true;
			this.checkBox_textBoxAn55.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxAn55.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxAn55.Name = "textBoxAn55";
			this.textBoxAn55.Location = new System.Drawing.Point(156, 404);
			this.textBoxAn55.Size = new System.Drawing.Size(300, 21);
			this.textBoxAn55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAn55.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxAn55.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelAn55Error.Name = "labelAn55Error";
			this.labelAn55Error.Location = new System.Drawing.Point(457, 404);
			this.labelAn55Error.Size = new System.Drawing.Size(150, 21);
			this.labelAn55Error.AutoEllipsis = true;
			this.labelAn55Error.ForeColor = System.Drawing.Color.Red;
			this.labelAn55Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelAn55Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxNpukod.Name = "checkBox_textBoxNpukod";
			this.checkBox_textBoxNpukod.Location = new System.Drawing.Point(5, 425);
			this.checkBox_textBoxNpukod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNpukod.Text = "npukod";
			this.checkBox_textBoxNpukod.AutoEllipsis = true;
			this.checkBox_textBoxNpukod.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxNpukod.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxNpukod.Name = "textBoxNpukod";
			this.textBoxNpukod.Location = new System.Drawing.Point(156, 425);
			this.textBoxNpukod.Size = new System.Drawing.Size(300, 21);
			this.textBoxNpukod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNpukod.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxNpukod.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelNpukodError.Name = "labelNpukodError";
			this.labelNpukodError.Location = new System.Drawing.Point(457, 425);
			this.labelNpukodError.Size = new System.Drawing.Size(150, 21);
			this.labelNpukodError.AutoEllipsis = true;
			this.labelNpukodError.ForeColor = System.Drawing.Color.Red;
			this.labelNpukodError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelNpukodError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxNpukv.Name = "checkBox_textBoxNpukv";
			this.checkBox_textBoxNpukv.Location = new System.Drawing.Point(5, 446);
			this.checkBox_textBoxNpukv.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNpukv.Text = "npukv";
			this.checkBox_textBoxNpukv.AutoEllipsis = true;
			this.checkBox_textBoxNpukv.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxNpukv.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxNpukv.Name = "textBoxNpukv";
			this.textBoxNpukv.Location = new System.Drawing.Point(156, 446);
			this.textBoxNpukv.Size = new System.Drawing.Size(300, 21);
			this.textBoxNpukv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNpukv.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxNpukv.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelNpukvError.Name = "labelNpukvError";
			this.labelNpukvError.Location = new System.Drawing.Point(457, 446);
			this.labelNpukvError.Size = new System.Drawing.Size(150, 21);
			this.labelNpukvError.AutoEllipsis = true;
			this.labelNpukvError.ForeColor = System.Drawing.Color.Red;
			this.labelNpukvError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelNpukvError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 467);
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 467);
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 467);
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 488);
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 488);
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 488);
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
			this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.ClientSize = new System.Drawing.Size(610, 514);
			this.Name = "userControlNclpkompVetaType";
			this.Text = "userControlNclpkompVetaType";
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Builds one comma-separated string from the string forms of components and of every
		/// control, in declaration order.
		/// </summary>
		public override string ToString() {
			// A null field, such as components when it has not been assigned, becomes "" through +
			// "" and is dropped by the Where filter, so no empty slots appear between the commas.
			return LinqUtil.Join(
				new string[]{this.components + "", label_textBoxKlic + "", textBoxKlic + "", labelKlicError + "", checkBox_textBoxKod + "", textBoxKod + "", labelKodError + "", checkBox_textBoxN32 + "", textBoxN32 + "", labelN32Error + "", checkBox_textBoxN55r + "", textBoxN55r + "", labelN55rError + "", checkBox_textBoxN55 + "", textBoxN55 + "", labelN55Error + "", checkBox_textBoxPoradi + "", textBoxPoradi + "", labelPoradiError + "", checkBox_nullableBigIntegerTextBoxAktual + "", nullableBigIntegerTextBoxAktual + "", labelAktualError + "", checkBox_textBoxKodl + "", textBoxKodl + "", labelKodlError + "", checkBox_textBoxN32l + "", textBoxN32l + "", labelN32lError + "", checkBox_textBoxN55rl + "", textBoxN55rl + "", labelN55rlError + "", checkBox_textBoxN55l + "", textBoxN55l + "", labelN55lError + "", checkBox_textBoxSynon1l + "", textBoxSynon1l + "", labelSynon1lError + "", checkBox_textBoxSynon2l + "", textBoxSynon2l + "", labelSynon2lError + "", checkBox_textBoxSynon3l + "", textBoxSynon3l + "", labelSynon3lError + "", checkBox_textBoxSynon4l + "", textBoxSynon4l + "", labelSynon4lError + "", checkBox_textBoxDruhotna + "", textBoxDruhotna + "", labelDruhotnaError + "", checkBox_textBoxAtc + "", textBoxAtc + "", labelAtcError + "", checkBox_textBoxAgens + "", textBoxAgens + "", labelAgensError + "", checkBox_textBoxKateg + "", textBoxKateg + "", labelKategError + "", checkBox_textBoxAn55 + "", textBoxAn55 + "", labelAn55Error + "", checkBox_textBoxNpukod + "", textBoxNpukod + "", labelNpukodError + "", checkBox_textBoxNpukv + "", textBoxNpukv + "", labelNpukvError + "", checkBox_nullableDatePickerPlati_od + "", nullableDatePickerPlati_od + "", labelPlati_odError + "", checkBox_nullableDatePickerPlati_do + "", nullableDatePickerPlati_do + "", labelPlati_doError + ""}.Where(o => o != ""), 
				", "
			);
		}
	}
}
