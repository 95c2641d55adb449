/*
 * Keeps one record and a fixed grid of nineteen rows in step in both directions. The constructor
 * only builds the grid. BindExact then loads each row, attaches the control handlers and
 * subscribes to the record, so nothing reacts until a bind has happened. After that, user input
 * goes through the per-field change methods into the record, and each change re-runs that field's
 * validator. Record notifications go through ModelPropertyChanged into the controls, and setting a
 * control there can re-enter those same change methods. Each row's check box tracks whether its
 * field is null, except the zujedn row, which has a plain label instead.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Controls;
using Dasta4.Uzis;

namespace Dasta4 {
	/// <summary>
	/// Editor for one ciselnikObecVetaType record. Every row pairs a check box (or a plain label
	/// for zujedn), an input and a red error label. Edits are written straight into the bound
	/// record, and PropertyChanged events from the record are copied back into the inputs.
	/// </summary>
	public class UserControlCiselnikObecVetaType : UserControlBaseWithCtx<Ctx> {
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Each text row is declared as a triplet of check box, text box and red label. BindExact,
		/// the row's change method and ModelPropertyChanged all address the triplet by these names,
		/// so renaming one control means editing all three places together.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxCobuz;
		public System.Windows.Forms.TextBox textBoxCobuz;
		public System.Windows.Forms.Label labelCobuzError;
		public System.Windows.Forms.CheckBox checkBox_textBoxKodpr;
		public System.Windows.Forms.TextBox textBoxKodpr;
		public System.Windows.Forms.Label labelKodprError;
		public System.Windows.Forms.CheckBox checkBox_textBoxKampr;
		public System.Windows.Forms.TextBox textBoxKampr;
		public System.Windows.Forms.Label labelKamprError;
		public System.Windows.Forms.CheckBox checkBox_textBoxKamzuj;
		public System.Windows.Forms.TextBox textBoxKamzuj;
		public System.Windows.Forms.Label labelKamzujError;
		public System.Windows.Forms.CheckBox checkBox_textBoxKdypr;
		public System.Windows.Forms.TextBox textBoxKdypr;
		public System.Windows.Forms.Label labelKdyprError;
		public System.Windows.Forms.CheckBox checkBox_textBoxKrajn;
		public System.Windows.Forms.TextBox textBoxKrajn;
		public System.Windows.Forms.Label labelKrajnError;
		public System.Windows.Forms.CheckBox checkBox_textBoxOkresn;
		public System.Windows.Forms.TextBox textBoxOkresn;
		public System.Windows.Forms.Label labelOkresnError;
		public System.Windows.Forms.CheckBox checkBox_textBoxKraj;
		public System.Windows.Forms.TextBox textBoxKraj;
		public System.Windows.Forms.Label labelKrajError;
		public System.Windows.Forms.CheckBox checkBox_textBoxOkres;
		public System.Windows.Forms.TextBox textBoxOkres;
		public System.Windows.Forms.Label labelOkresError;
		/// <summary>
		/// This is a Label, not a CheckBox, so the zujedn row has no Checked state. Its code never
		/// touches Enabled or the error label's Visible.
		/// </summary>
		public System.Windows.Forms.Label label_textBoxZujedn;
		public System.Windows.Forms.TextBox textBoxZujedn;
		public System.Windows.Forms.Label labelZujednError;
		public System.Windows.Forms.CheckBox checkBox_textBoxValrivia;
		public System.Windows.Forms.TextBox textBoxValrivia;
		public System.Windows.Forms.Label labelValriviaError;
		public System.Windows.Forms.CheckBox checkBox_textBoxTuz;
		public System.Windows.Forms.TextBox textBoxTuz;
		public System.Windows.Forms.Label labelTuzError;
		public System.Windows.Forms.CheckBox checkBox_textBoxNazob;
		public System.Windows.Forms.TextBox textBoxNazob;
		public System.Windows.Forms.Label labelNazobError;
		public System.Windows.Forms.CheckBox checkBox_textBoxOrp;
		public System.Windows.Forms.TextBox textBoxOrp;
		public System.Windows.Forms.Label labelOrpError;
		public System.Windows.Forms.CheckBox checkBox_textBoxPou;
		public System.Windows.Forms.TextBox textBoxPou;
		public System.Windows.Forms.Label labelPouError;
		public System.Windows.Forms.CheckBox checkBox_textBoxSkupla1;
		public System.Windows.Forms.TextBox textBoxSkupla1;
		public System.Windows.Forms.Label labelSkupla1Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxSkupla2;
		public System.Windows.Forms.TextBox textBoxSkupla2;
		public System.Windows.Forms.Label labelSkupla2Error;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
		/// <summary>
		/// NullableDatePicker is a custom control. Outside InitializeComponent, this class only
		/// uses its Value, Visible, ValueChanged and Select.
		/// </summary>
		public NullableDatePicker nullableDatePickerPlati_od;
		public System.Windows.Forms.Label labelPlati_odError;
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
		public NullableDatePicker nullableDatePickerPlati_do;
		public System.Windows.Forms.Label labelPlati_doError;

		ciselnikObecVetaType _model;
		/// <summary>
		/// Assigning Model directly only swaps the record: no control loads and no handler
		/// attaches. BindExact compares against Model first, so assigning a record here and then
		/// binding that same record makes BindExact return without loading anything.
		/// </summary>
		public ciselnikObecVetaType Model { get { return _model; } set { _model = value; } }
		/// <summary>
		/// Validation is run against the bound record, so it is null until a bind has happened.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable => Model;
		ValidationProfile _profile;
		/// <summary>
		/// The value is stored as given, and setting it changes nothing in the controls.
		/// </summary>
		public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }


		/// <summary>
		/// Only builds the controls. No record is bound and no handlers exist until Bind or
		/// BindExact is called.
		/// </summary>
		public UserControlCiselnikObecVetaType() {
			// Creates and places every control. BindExact dereferences all the control fields, so
			// it only works after this has run.
			InitializeComponent();
		}

		/// <summary>
		/// The cast throws InvalidCastException if the model is not a ciselnikObecVetaType.
		/// </summary>
		public override void Bind(IValidatable model) {
			// This is the entry point through the IValidatable base type. BindExact does the work,
			// so its same-instance check applies here too.
			BindExact((ciselnikObecVetaType)model);
		}


		/// <summary>
		/// Binds the record. Each row follows the same order: validate, load the value, set the
		/// check box, then attach the handlers. The value is loaded before TextChanged is attached,
		/// so filling the box does not run the change method or write back into the record.
		/// </summary>
		public void BindExact(ciselnikObecVetaType model) {
			// Binding the same instance again returns at once. This stops a second set of
			// identical handlers from being attached to the controls.
			if (Model == model) return;
			// Model is set before any row loads because the change methods, check box handlers and
			// validator calls all read the Model property, not the model parameter. A first call
			// with null returns at the check above, since Model starts out null.
			Model = model;

			// Passes the record's validator as a method group together with the label that shows
			// its result. Each row therefore gets its current error state before its value is
			// shown.
			SetValidationResult(Model.ValidateCobuz, labelCobuzError);
			// A null field assigns null to Text, which a WinForms TextBox shows as empty text.
			textBoxCobuz.Text = Model.cobuz;
			// The check box state comes from null, not from empty text. A record holding ""
			// therefore shows a ticked box with empty text.
			textBoxCobuz.Enabled = checkBox_textBoxCobuz.Checked = Model.cobuz != null;
			// The lambda drops sender and event arguments, so the change method stays
			// parameterless and can also be called directly.
			textBoxCobuz.TextChanged += (o, e) => TextBoxCobuzChanged();
			// KeyUp calls the same method as TextChanged. The method can run twice for one
			// keystroke, so it must stay idempotent: it only assigns values and re-validates.
			textBoxCobuz.KeyUp += (o, e) => TextBoxCobuzChanged();
			// The handler reads Model when it runs, not when it is attached. It therefore writes
			// into whatever record is bound at the moment the box is clicked.
			checkBox_textBoxCobuz.CheckedChanged += (e, o) => {
				// Unticking disables the input and hides the error label. Ticking re-enables it
				// and shows the label again.
				labelCobuzError.Visible = textBoxCobuz.Enabled = checkBox_textBoxCobuz.Checked;
				// Ticking copies the current text as it is. An empty box stores "" here, while the
				// typing path stores null for empty text. After the copy, focus moves to the
				// input.
				if (checkBox_textBoxCobuz.Checked) { Model.cobuz = textBoxCobuz.Text; textBoxCobuz.Select(); }
				else Model.cobuz = null;
			};
			// This repeats the assignment from above with the same value, so CheckedChanged does
			// not fire during binding.
			textBoxCobuz.Enabled = checkBox_textBoxCobuz.Checked = Model.cobuz != null;
			// This row, the rows up to okres, and valrivia through skupla2 repeat the cobuz steps
			// exactly. Only the field, validator and controls change.
			SetValidationResult(Model.ValidateKodpr, labelKodprError);
			textBoxKodpr.Text = Model.kodpr;
			textBoxKodpr.Enabled = checkBox_textBoxKodpr.Checked = Model.kodpr != null;
			textBoxKodpr.TextChanged += (o, e) => TextBoxKodprChanged();
			textBoxKodpr.KeyUp += (o, e) => TextBoxKodprChanged();
			checkBox_textBoxKodpr.CheckedChanged += (e, o) => {
				labelKodprError.Visible = textBoxKodpr.Enabled = checkBox_textBoxKodpr.Checked;
				if (checkBox_textBoxKodpr.Checked) { Model.kodpr = textBoxKodpr.Text; textBoxKodpr.Select(); }
				else Model.kodpr = null;
			};
			textBoxKodpr.Enabled = checkBox_textBoxKodpr.Checked = Model.kodpr != null;
			SetValidationResult(Model.ValidateKampr, labelKamprError);
			textBoxKampr.Text = Model.kampr;
			textBoxKampr.Enabled = checkBox_textBoxKampr.Checked = Model.kampr != null;
			textBoxKampr.TextChanged += (o, e) => TextBoxKamprChanged();
			textBoxKampr.KeyUp += (o, e) => TextBoxKamprChanged();
			checkBox_textBoxKampr.CheckedChanged += (e, o) => {
				labelKamprError.Visible = textBoxKampr.Enabled = checkBox_textBoxKampr.Checked;
				if (checkBox_textBoxKampr.Checked) { Model.kampr = textBoxKampr.Text; textBoxKampr.Select(); }
				else Model.kampr = null;
			};
			textBoxKampr.Enabled = checkBox_textBoxKampr.Checked = Model.kampr != null;
			SetValidationResult(Model.ValidateKamzuj, labelKamzujError);
			textBoxKamzuj.Text = Model.kamzuj;
			textBoxKamzuj.Enabled = checkBox_textBoxKamzuj.Checked = Model.kamzuj != null;
			textBoxKamzuj.TextChanged += (o, e) => TextBoxKamzujChanged();
			textBoxKamzuj.KeyUp += (o, e) => TextBoxKamzujChanged();
			checkBox_textBoxKamzuj.CheckedChanged += (e, o) => {
				labelKamzujError.Visible = textBoxKamzuj.Enabled = checkBox_textBoxKamzuj.Checked;
				if (checkBox_textBoxKamzuj.Checked) { Model.kamzuj = textBoxKamzuj.Text; textBoxKamzuj.Select(); }
				else Model.kamzuj = null;
			};
			textBoxKamzuj.Enabled = checkBox_textBoxKamzuj.Checked = Model.kamzuj != null;
			SetValidationResult(Model.ValidateKdypr, labelKdyprError);
			textBoxKdypr.Text = Model.kdypr;
			textBoxKdypr.Enabled = checkBox_textBoxKdypr.Checked = Model.kdypr != null;
			textBoxKdypr.TextChanged += (o, e) => TextBoxKdyprChanged();
			textBoxKdypr.KeyUp += (o, e) => TextBoxKdyprChanged();
			checkBox_textBoxKdypr.CheckedChanged += (e, o) => {
				labelKdyprError.Visible = textBoxKdypr.Enabled = checkBox_textBoxKdypr.Checked;
				if (checkBox_textBoxKdypr.Checked) { Model.kdypr = textBoxKdypr.Text; textBoxKdypr.Select(); }
				else Model.kdypr = null;
			};
			textBoxKdypr.Enabled = checkBox_textBoxKdypr.Checked = Model.kdypr != null;
			SetValidationResult(Model.ValidateKrajn, labelKrajnError);
			textBoxKrajn.Text = Model.krajn;
			textBoxKrajn.Enabled = checkBox_textBoxKrajn.Checked = Model.krajn != null;
			textBoxKrajn.TextChanged += (o, e) => TextBoxKrajnChanged();
			textBoxKrajn.KeyUp += (o, e) => TextBoxKrajnChanged();
			checkBox_textBoxKrajn.CheckedChanged += (e, o) => {
				labelKrajnError.Visible = textBoxKrajn.Enabled = checkBox_textBoxKrajn.Checked;
				if (checkBox_textBoxKrajn.Checked) { Model.krajn = textBoxKrajn.Text; textBoxKrajn.Select(); }
				else Model.krajn = null;
			};
			textBoxKrajn.Enabled = checkBox_textBoxKrajn.Checked = Model.krajn != null;
			SetValidationResult(Model.ValidateOkresn, labelOkresnError);
			textBoxOkresn.Text = Model.okresn;
			textBoxOkresn.Enabled = checkBox_textBoxOkresn.Checked = Model.okresn != null;
			textBoxOkresn.TextChanged += (o, e) => TextBoxOkresnChanged();
			textBoxOkresn.KeyUp += (o, e) => TextBoxOkresnChanged();
			checkBox_textBoxOkresn.CheckedChanged += (e, o) => {
				labelOkresnError.Visible = textBoxOkresn.Enabled = checkBox_textBoxOkresn.Checked;
				if (checkBox_textBoxOkresn.Checked) { Model.okresn = textBoxOkresn.Text; textBoxOkresn.Select(); }
				else Model.okresn = null;
			};
			textBoxOkresn.Enabled = checkBox_textBoxOkresn.Checked = Model.okresn != null;
			SetValidationResult(Model.ValidateKraj, labelKrajError);
			textBoxKraj.Text = Model.kraj;
			textBoxKraj.Enabled = checkBox_textBoxKraj.Checked = Model.kraj != null;
			textBoxKraj.TextChanged += (o, e) => TextBoxKrajChanged();
			textBoxKraj.KeyUp += (o, e) => TextBoxKrajChanged();
			checkBox_textBoxKraj.CheckedChanged += (e, o) => {
				labelKrajError.Visible = textBoxKraj.Enabled = checkBox_textBoxKraj.Checked;
				if (checkBox_textBoxKraj.Checked) { Model.kraj = textBoxKraj.Text; textBoxKraj.Select(); }
				else Model.kraj = null;
			};
			textBoxKraj.Enabled = checkBox_textBoxKraj.Checked = Model.kraj != null;
			SetValidationResult(Model.ValidateOkres, labelOkresError);
			textBoxOkres.Text = Model.okres;
			textBoxOkres.Enabled = checkBox_textBoxOkres.Checked = Model.okres != null;
			textBoxOkres.TextChanged += (o, e) => TextBoxOkresChanged();
			textBoxOkres.KeyUp += (o, e) => TextBoxOkresChanged();
			checkBox_textBoxOkres.CheckedChanged += (e, o) => {
				labelOkresError.Visible = textBoxOkres.Enabled = checkBox_textBoxOkres.Checked;
				if (checkBox_textBoxOkres.Checked) { Model.okres = textBoxOkres.Text; textBoxOkres.Select(); }
				else Model.okres = null;
			};
			textBoxOkres.Enabled = checkBox_textBoxOkres.Checked = Model.okres != null;
			// zujedn has no check box and is never disabled. It is the only text field with no way
			// to switch it off in this panel.
			SetValidationResult(Model.ValidateZujedn, labelZujednError);
			textBoxZujedn.Text = Model.zujedn;
			textBoxZujedn.TextChanged += (o, e) => TextBoxZujednChanged();
			textBoxZujedn.KeyUp += (o, e) => TextBoxZujednChanged();
			SetValidationResult(Model.ValidateValrivia, labelValriviaError);
			textBoxValrivia.Text = Model.valrivia;
			textBoxValrivia.Enabled = checkBox_textBoxValrivia.Checked = Model.valrivia != null;
			textBoxValrivia.TextChanged += (o, e) => TextBoxValriviaChanged();
			textBoxValrivia.KeyUp += (o, e) => TextBoxValriviaChanged();
			checkBox_textBoxValrivia.CheckedChanged += (e, o) => {
				labelValriviaError.Visible = textBoxValrivia.Enabled = checkBox_textBoxValrivia.Checked;
				if (checkBox_textBoxValrivia.Checked) { Model.valrivia = textBoxValrivia.Text; textBoxValrivia.Select(); }
				else Model.valrivia = null;
			};
			textBoxValrivia.Enabled = checkBox_textBoxValrivia.Checked = Model.valrivia != null;
			SetValidationResult(Model.ValidateTuz, labelTuzError);
			textBoxTuz.Text = Model.tuz;
			textBoxTuz.Enabled = checkBox_textBoxTuz.Checked = Model.tuz != null;
			textBoxTuz.TextChanged += (o, e) => TextBoxTuzChanged();
			textBoxTuz.KeyUp += (o, e) => TextBoxTuzChanged();
			checkBox_textBoxTuz.CheckedChanged += (e, o) => {
				labelTuzError.Visible = textBoxTuz.Enabled = checkBox_textBoxTuz.Checked;
				if (checkBox_textBoxTuz.Checked) { Model.tuz = textBoxTuz.Text; textBoxTuz.Select(); }
				else Model.tuz = null;
			};
			textBoxTuz.Enabled = checkBox_textBoxTuz.Checked = Model.tuz != null;
			SetValidationResult(Model.ValidateNazob, labelNazobError);
			textBoxNazob.Text = Model.nazob;
			textBoxNazob.Enabled = checkBox_textBoxNazob.Checked = Model.nazob != null;
			textBoxNazob.TextChanged += (o, e) => TextBoxNazobChanged();
			textBoxNazob.KeyUp += (o, e) => TextBoxNazobChanged();
			checkBox_textBoxNazob.CheckedChanged += (e, o) => {
				labelNazobError.Visible = textBoxNazob.Enabled = checkBox_textBoxNazob.Checked;
				if (checkBox_textBoxNazob.Checked) { Model.nazob = textBoxNazob.Text; textBoxNazob.Select(); }
				else Model.nazob = null;
			};
			textBoxNazob.Enabled = checkBox_textBoxNazob.Checked = Model.nazob != null;
			SetValidationResult(Model.ValidateOrp, labelOrpError);
			textBoxOrp.Text = Model.orp;
			textBoxOrp.Enabled = checkBox_textBoxOrp.Checked = Model.orp != null;
			textBoxOrp.TextChanged += (o, e) => TextBoxOrpChanged();
			textBoxOrp.KeyUp += (o, e) => TextBoxOrpChanged();
			checkBox_textBoxOrp.CheckedChanged += (e, o) => {
				labelOrpError.Visible = textBoxOrp.Enabled = checkBox_textBoxOrp.Checked;
				if (checkBox_textBoxOrp.Checked) { Model.orp = textBoxOrp.Text; textBoxOrp.Select(); }
				else Model.orp = null;
			};
			textBoxOrp.Enabled = checkBox_textBoxOrp.Checked = Model.orp != null;
			SetValidationResult(Model.ValidatePou, labelPouError);
			textBoxPou.Text = Model.pou;
			textBoxPou.Enabled = checkBox_textBoxPou.Checked = Model.pou != null;
			textBoxPou.TextChanged += (o, e) => TextBoxPouChanged();
			textBoxPou.KeyUp += (o, e) => TextBoxPouChanged();
			checkBox_textBoxPou.CheckedChanged += (e, o) => {
				labelPouError.Visible = textBoxPou.Enabled = checkBox_textBoxPou.Checked;
				if (checkBox_textBoxPou.Checked) { Model.pou = textBoxPou.Text; textBoxPou.Select(); }
				else Model.pou = null;
			};
			textBoxPou.Enabled = checkBox_textBoxPou.Checked = Model.pou != null;
			SetValidationResult(Model.ValidateSkupla1, labelSkupla1Error);
			textBoxSkupla1.Text = Model.skupla1;
			textBoxSkupla1.Enabled = checkBox_textBoxSkupla1.Checked = Model.skupla1 != null;
			textBoxSkupla1.TextChanged += (o, e) => TextBoxSkupla1Changed();
			textBoxSkupla1.KeyUp += (o, e) => TextBoxSkupla1Changed();
			checkBox_textBoxSkupla1.CheckedChanged += (e, o) => {
				labelSkupla1Error.Visible = textBoxSkupla1.Enabled = checkBox_textBoxSkupla1.Checked;
				if (checkBox_textBoxSkupla1.Checked) { Model.skupla1 = textBoxSkupla1.Text; textBoxSkupla1.Select(); }
				else Model.skupla1 = null;
			};
			textBoxSkupla1.Enabled = checkBox_textBoxSkupla1.Checked = Model.skupla1 != null;
			SetValidationResult(Model.ValidateSkupla2, labelSkupla2Error);
			textBoxSkupla2.Text = Model.skupla2;
			textBoxSkupla2.Enabled = checkBox_textBoxSkupla2.Checked = Model.skupla2 != null;
			textBoxSkupla2.TextChanged += (o, e) => TextBoxSkupla2Changed();
			textBoxSkupla2.KeyUp += (o, e) => TextBoxSkupla2Changed();
			checkBox_textBoxSkupla2.CheckedChanged += (e, o) => {
				labelSkupla2Error.Visible = textBoxSkupla2.Enabled = checkBox_textBoxSkupla2.Checked;
				if (checkBox_textBoxSkupla2.Checked) { Model.skupla2 = textBoxSkupla2.Text; textBoxSkupla2.Select(); }
				else Model.skupla2 = null;
			};
			textBoxSkupla2.Enabled = checkBox_textBoxSkupla2.Checked = Model.skupla2 != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			// The picker is only given a value when the record has a date. When the date is null,
			// the picker keeps whatever value it already held. That value is what ticking the
			// check box later writes into the record.
			if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			// Date rows hide the picker with Visible rather than disabling it, unlike the text
			// rows.
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			// The handler is attached after the picker is loaded, so setting the value above
			// cannot reach NullableDatePickerPlati_odChanged.
			nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
			checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
				// The text rows only disable the box, but here unticking hides the picker itself.
				// The user cannot pick a date again until the row is ticked.
				labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
				if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = nullableDatePickerPlati_od.Value; nullableDatePickerPlati_od.Select(); }
				else Model.plati_od = null;
			};
			nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			// The same steps as plati_od, applied to plati_do.
			if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
			checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
				labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
				if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = nullableDatePickerPlati_do.Value; nullableDatePickerPlati_do.Select(); }
				else Model.plati_do = null;
			};
			nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			// The subscription is made on the record being bound, after all controls are loaded.
			// This way loading does not go through ModelPropertyChanged.
			model.PropertyChanged += ModelPropertyChanged;
			// The layout runs once per bind, after every row's visibility and enabled state are
			// final.
			VerticalFlowLayout.DoLayout(this);
			// Runs last, when the record, controls, handlers, subscription and layout are all in
			// place.
			OnBound();
		}

		/// <summary>
		/// Empty text maps to null. Clearing the box therefore unticks the check box, and its
		/// handler then disables the input and hides the error label. Example: deleting the last
		/// character of "1" leaves Text "", so cobuz becomes null and the row turns off.
		/// </summary>
		public void TextBoxCobuzChanged() {
			// Example: Text "abc" stores "abc". Text " " (one space) is not "", so a single space
			// is stored as it is and keeps the row ticked.
			Model.cobuz = textBoxCobuz.Text == "" ? null : textBoxCobuz.Text;
			// Typing into a box whose check box is unticked ticks it again. The CheckedChanged
			// handler then rewrites the same text into the record.
			checkBox_textBoxCobuz.Checked = Model.cobuz != null;
			// Validation runs after the write, so the validator sees the value just typed.
			SetValidationResult(Model.ValidateCobuz, labelCobuzError);
		}

		/// <summary>
		/// Every other text-row change method except TextBoxZujednChanged repeats
		/// TextBoxCobuzChanged step for step for its own field, check box and label.
		/// </summary>
		public void TextBoxKodprChanged() {
			Model.kodpr = textBoxKodpr.Text == "" ? null : textBoxKodpr.Text;
			checkBox_textBoxKodpr.Checked = Model.kodpr != null;
			SetValidationResult(Model.ValidateKodpr, labelKodprError);
		}

		public void TextBoxKamprChanged() {
			Model.kampr = textBoxKampr.Text == "" ? null : textBoxKampr.Text;
			checkBox_textBoxKampr.Checked = Model.kampr != null;
			SetValidationResult(Model.ValidateKampr, labelKamprError);
		}

		public void TextBoxKamzujChanged() {
			Model.kamzuj = textBoxKamzuj.Text == "" ? null : textBoxKamzuj.Text;
			checkBox_textBoxKamzuj.Checked = Model.kamzuj != null;
			SetValidationResult(Model.ValidateKamzuj, labelKamzujError);
		}

		public void TextBoxKdyprChanged() {
			Model.kdypr = textBoxKdypr.Text == "" ? null : textBoxKdypr.Text;
			checkBox_textBoxKdypr.Checked = Model.kdypr != null;
			SetValidationResult(Model.ValidateKdypr, labelKdyprError);
		}

		public void TextBoxKrajnChanged() {
			Model.krajn = textBoxKrajn.Text == "" ? null : textBoxKrajn.Text;
			checkBox_textBoxKrajn.Checked = Model.krajn != null;
			SetValidationResult(Model.ValidateKrajn, labelKrajnError);
		}

		public void TextBoxOkresnChanged() {
			Model.okresn = textBoxOkresn.Text == "" ? null : textBoxOkresn.Text;
			checkBox_textBoxOkresn.Checked = Model.okresn != null;
			SetValidationResult(Model.ValidateOkresn, labelOkresnError);
		}

		public void TextBoxKrajChanged() {
			Model.kraj = textBoxKraj.Text == "" ? null : textBoxKraj.Text;
			checkBox_textBoxKraj.Checked = Model.kraj != null;
			SetValidationResult(Model.ValidateKraj, labelKrajError);
		}

		public void TextBoxOkresChanged() {
			Model.okres = textBoxOkres.Text == "" ? null : textBoxOkres.Text;
			checkBox_textBoxOkres.Checked = Model.okres != null;
			SetValidationResult(Model.ValidateOkres, labelOkresError);
		}

		/// <summary>
		/// There is no check box to sync, so empty text simply stores null and re-validates.
		/// </summary>
		public void TextBoxZujednChanged() {
			// Example: typing "5" stores "5". Clearing the box leaves Text "" and stores null,
			// while the box stays enabled and editable.
			Model.zujedn = textBoxZujedn.Text == "" ? null : textBoxZujedn.Text;
			SetValidationResult(Model.ValidateZujedn, labelZujednError);
		}

		public void TextBoxValriviaChanged() {
			Model.valrivia = textBoxValrivia.Text == "" ? null : textBoxValrivia.Text;
			checkBox_textBoxValrivia.Checked = Model.valrivia != null;
			SetValidationResult(Model.ValidateValrivia, labelValriviaError);
		}

		public void TextBoxTuzChanged() {
			Model.tuz = textBoxTuz.Text == "" ? null : textBoxTuz.Text;
			checkBox_textBoxTuz.Checked = Model.tuz != null;
			SetValidationResult(Model.ValidateTuz, labelTuzError);
		}

		public void TextBoxNazobChanged() {
			Model.nazob = textBoxNazob.Text == "" ? null : textBoxNazob.Text;
			checkBox_textBoxNazob.Checked = Model.nazob != null;
			SetValidationResult(Model.ValidateNazob, labelNazobError);
		}

		public void TextBoxOrpChanged() {
			Model.orp = textBoxOrp.Text == "" ? null : textBoxOrp.Text;
			checkBox_textBoxOrp.Checked = Model.orp != null;
			SetValidationResult(Model.ValidateOrp, labelOrpError);
		}

		public void TextBoxPouChanged() {
			Model.pou = textBoxPou.Text == "" ? null : textBoxPou.Text;
			checkBox_textBoxPou.Checked = Model.pou != null;
			SetValidationResult(Model.ValidatePou, labelPouError);
		}

		public void TextBoxSkupla1Changed() {
			Model.skupla1 = textBoxSkupla1.Text == "" ? null : textBoxSkupla1.Text;
			checkBox_textBoxSkupla1.Checked = Model.skupla1 != null;
			SetValidationResult(Model.ValidateSkupla1, labelSkupla1Error);
		}

		public void TextBoxSkupla2Changed() {
			Model.skupla2 = textBoxSkupla2.Text == "" ? null : textBoxSkupla2.Text;
			checkBox_textBoxSkupla2.Checked = Model.skupla2 != null;
			SetValidationResult(Model.ValidateSkupla2, labelSkupla2Error);
		}

		/// <summary>
		/// A null value from the picker unticks the check box, which hides the picker and its error
		/// label and sets the field to null again.
		/// </summary>
		public void NullableDatePickerPlati_odChanged() {
			// The picker value is stored as it is, with none of the empty-to-null mapping the text
			// rows use. If the box was unticked, any date ticks it, and its handler writes the
			// same value again and shows the picker.
			Model.plati_od = nullableDatePickerPlati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
			SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
		}

		public void NullableDatePickerPlati_doChanged() {
			// The same steps as the plati_od method, applied to plati_do.
			Model.plati_do = nullableDatePickerPlati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
		}
		/// <summary>
		/// Rows are 21 pixels high and start at y = 5. Row n sits at 5 + 21·n, so the nineteenth
		/// row (n = 18) is at 383. The bottom 383 + 21 = 404, plus 5 of padding, gives the client
		/// height of 409. The columns start at x 5, 156 and 457 with widths 150, 300 and 150. The
		/// last column ends at 607, inside the client width of 610. A new row must shift every row
		/// below it and grow ClientSize by 21.
		/// </summary>
		public void InitializeComponent() {
			this.checkBox_textBoxCobuz = new System.Windows.Forms.CheckBox();
			this.textBoxCobuz = new System.Windows.Forms.TextBox();
			this.labelCobuzError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKodpr = new System.Windows.Forms.CheckBox();
			this.textBoxKodpr = new System.Windows.Forms.TextBox();
			this.labelKodprError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKampr = new System.Windows.Forms.CheckBox();
			this.textBoxKampr = new System.Windows.Forms.TextBox();
			this.labelKamprError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKamzuj = new System.Windows.Forms.CheckBox();
			this.textBoxKamzuj = new System.Windows.Forms.TextBox();
			this.labelKamzujError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKdypr = new System.Windows.Forms.CheckBox();
			this.textBoxKdypr = new System.Windows.Forms.TextBox();
			this.labelKdyprError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKrajn = new System.Windows.Forms.CheckBox();
			this.textBoxKrajn = new System.Windows.Forms.TextBox();
			this.labelKrajnError = new System.Windows.Forms.Label();
			this.checkBox_textBoxOkresn = new System.Windows.Forms.CheckBox();
			this.textBoxOkresn = new System.Windows.Forms.TextBox();
			this.labelOkresnError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKraj = new System.Windows.Forms.CheckBox();
			this.textBoxKraj = new System.Windows.Forms.TextBox();
			this.labelKrajError = new System.Windows.Forms.Label();
			this.checkBox_textBoxOkres = new System.Windows.Forms.CheckBox();
			this.textBoxOkres = new System.Windows.Forms.TextBox();
			this.labelOkresError = new System.Windows.Forms.Label();
			this.label_textBoxZujedn = new System.Windows.Forms.Label();
			this.textBoxZujedn = new System.Windows.Forms.TextBox();
			this.labelZujednError = new System.Windows.Forms.Label();
			this.checkBox_textBoxValrivia = new System.Windows.Forms.CheckBox();
			this.textBoxValrivia = new System.Windows.Forms.TextBox();
			this.labelValriviaError = new System.Windows.Forms.Label();
			this.checkBox_textBoxTuz = new System.Windows.Forms.CheckBox();
			this.textBoxTuz = new System.Windows.Forms.TextBox();
			this.labelTuzError = new System.Windows.Forms.Label();
			this.checkBox_textBoxNazob = new System.Windows.Forms.CheckBox();
			this.textBoxNazob = new System.Windows.Forms.TextBox();
			this.labelNazobError = new System.Windows.Forms.Label();
			this.checkBox_textBoxOrp = new System.Windows.Forms.CheckBox();
			this.textBoxOrp = new System.Windows.Forms.TextBox();
			this.labelOrpError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPou = new System.Windows.Forms.CheckBox();
			this.textBoxPou = new System.Windows.Forms.TextBox();
			this.labelPouError = new System.Windows.Forms.Label();
			this.checkBox_textBoxSkupla1 = new System.Windows.Forms.CheckBox();
			this.textBoxSkupla1 = new System.Windows.Forms.TextBox();
			this.labelSkupla1Error = new System.Windows.Forms.Label();
			this.checkBox_textBoxSkupla2 = new System.Windows.Forms.CheckBox();
			this.textBoxSkupla2 = new System.Windows.Forms.TextBox();
			this.labelSkupla2Error = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_odError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
			this.labelPlati_doError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// checkBox_textBoxCobuz
			// 
			this.checkBox_textBoxCobuz.Location = new System.Drawing.Point(5, 5);
			this.checkBox_textBoxCobuz.Name = "checkBox_textBoxCobuz";
			this.checkBox_textBoxCobuz.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCobuz.Text = "cobuz";
			this.checkBox_textBoxCobuz.AutoEllipsis = true;
			this.checkBox_textBoxCobuz.SetToolTip("CisloUzis", null);
			this.checkBox_textBoxCobuz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxCobuz.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxCobuz
			// 
			this.textBoxCobuz.Location = new System.Drawing.Point(156, 5);
			this.textBoxCobuz.Name = "textBoxCobuz";
			this.textBoxCobuz.Size = new System.Drawing.Size(300, 21);
			this.textBoxCobuz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCobuz.SetToolTip("CisloUzis", null);
			this.textBoxCobuz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxCobuz.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelCobuzError
			// 
			this.labelCobuzError.Location = new System.Drawing.Point(457, 5);
			this.labelCobuzError.Name = "labelCobuzError";
			this.labelCobuzError.Size = new System.Drawing.Size(150, 21);
			this.labelCobuzError.AutoEllipsis = true;
			this.labelCobuzError.ForeColor = System.Drawing.Color.Red;
			this.labelCobuzError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelCobuzError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_textBoxKodpr
			// 
			this.checkBox_textBoxKodpr.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxKodpr.Name = "checkBox_textBoxKodpr";
			this.checkBox_textBoxKodpr.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKodpr.Text = "kodpr";
			this.checkBox_textBoxKodpr.AutoEllipsis = true;
			this.checkBox_textBoxKodpr.SetToolTip("?", null);
			this.checkBox_textBoxKodpr.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxKodpr.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxKodpr
			// 
			this.textBoxKodpr.Location = new System.Drawing.Point(156, 26);
			this.textBoxKodpr.Name = "textBoxKodpr";
			this.textBoxKodpr.Size = new System.Drawing.Size(300, 21);
			this.textBoxKodpr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKodpr.SetToolTip("?", null);
			this.textBoxKodpr.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxKodpr.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelKodprError
			// 
			this.labelKodprError.Location = new System.Drawing.Point(457, 26);
			this.labelKodprError.Name = "labelKodprError";
			this.labelKodprError.Size = new System.Drawing.Size(150, 21);
			this.labelKodprError.AutoEllipsis = true;
			this.labelKodprError.ForeColor = System.Drawing.Color.Red;
			this.labelKodprError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelKodprError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_textBoxKampr
			// 
			this.checkBox_textBoxKampr.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxKampr.Name = "checkBox_textBoxKampr";
			this.checkBox_textBoxKampr.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKampr.Text = "kampr";
			this.checkBox_textBoxKampr.AutoEllipsis = true;
			this.checkBox_textBoxKampr.SetToolTip("?", null);
			this.checkBox_textBoxKampr.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxKampr.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxKampr
			// 
			this.textBoxKampr.Location = new System.Drawing.Point(156, 47);
			this.textBoxKampr.Name = "textBoxKampr";
			this.textBoxKampr.Size = new System.Drawing.Size(300, 21);
			this.textBoxKampr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKampr.SetToolTip("?", null);
			this.textBoxKampr.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxKampr.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelKamprError
			// 
			this.labelKamprError.Location = new System.Drawing.Point(457, 47);
			this.labelKamprError.Name = "labelKamprError";
			this.labelKamprError.Size = new System.Drawing.Size(150, 21);
			this.labelKamprError.AutoEllipsis = true;
			this.labelKamprError.ForeColor = System.Drawing.Color.Red;
			this.labelKamprError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelKamprError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_textBoxKamzuj
			// 
			this.checkBox_textBoxKamzuj.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxKamzuj.Name = "checkBox_textBoxKamzuj";
			this.checkBox_textBoxKamzuj.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKamzuj.Text = "kamzuj";
			this.checkBox_textBoxKamzuj.AutoEllipsis = true;
			this.checkBox_textBoxKamzuj.SetToolTip("?", null);
			this.checkBox_textBoxKamzuj.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxKamzuj.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxKamzuj
			// 
			this.textBoxKamzuj.Location = new System.Drawing.Point(156, 68);
			this.textBoxKamzuj.Name = "textBoxKamzuj";
			this.textBoxKamzuj.Size = new System.Drawing.Size(300, 21);
			this.textBoxKamzuj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKamzuj.SetToolTip("?", null);
			this.textBoxKamzuj.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxKamzuj.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelKamzujError
			// 
			this.labelKamzujError.Location = new System.Drawing.Point(457, 68);
			this.labelKamzujError.Name = "labelKamzujError";
			this.labelKamzujError.Size = new System.Drawing.Size(150, 21);
			this.labelKamzujError.AutoEllipsis = true;
			this.labelKamzujError.ForeColor = System.Drawing.Color.Red;
			this.labelKamzujError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelKamzujError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_textBoxKdypr
			// 
			this.checkBox_textBoxKdypr.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxKdypr.Name = "checkBox_textBoxKdypr";
			this.checkBox_textBoxKdypr.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKdypr.Text = "kdypr";
			this.checkBox_textBoxKdypr.AutoEllipsis = true;
			this.checkBox_textBoxKdypr.SetToolTip("?", null);
			this.checkBox_textBoxKdypr.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxKdypr.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxKdypr
			// 
			this.textBoxKdypr.Location = new System.Drawing.Point(156, 89);
			this.textBoxKdypr.Name = "textBoxKdypr";
			this.textBoxKdypr.Size = new System.Drawing.Size(300, 21);
			this.textBoxKdypr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKdypr.SetToolTip("?", null);
			this.textBoxKdypr.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxKdypr.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelKdyprError
			// 
			this.labelKdyprError.Location = new System.Drawing.Point(457, 89);
			this.labelKdyprError.Name = "labelKdyprError";
			this.labelKdyprError.Size = new System.Drawing.Size(150, 21);
			this.labelKdyprError.AutoEllipsis = true;
			this.labelKdyprError.ForeColor = System.Drawing.Color.Red;
			this.labelKdyprError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelKdyprError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_textBoxKrajn
			// 
			this.checkBox_textBoxKrajn.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxKrajn.Name = "checkBox_textBoxKrajn";
			this.checkBox_textBoxKrajn.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKrajn.Text = "krajn";
			this.checkBox_textBoxKrajn.AutoEllipsis = true;
			this.checkBox_textBoxKrajn.SetToolTip("Krajkod", null);
			this.checkBox_textBoxKrajn.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxKrajn.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxKrajn
			// 
			this.textBoxKrajn.Location = new System.Drawing.Point(156, 110);
			this.textBoxKrajn.Name = "textBoxKrajn";
			this.textBoxKrajn.Size = new System.Drawing.Size(300, 21);
			this.textBoxKrajn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKrajn.SetToolTip("Krajkod", null);
			this.textBoxKrajn.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxKrajn.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelKrajnError
			// 
			this.labelKrajnError.Location = new System.Drawing.Point(457, 110);
			this.labelKrajnError.Name = "labelKrajnError";
			this.labelKrajnError.Size = new System.Drawing.Size(150, 21);
			this.labelKrajnError.AutoEllipsis = true;
			this.labelKrajnError.ForeColor = System.Drawing.Color.Red;
			this.labelKrajnError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelKrajnError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_textBoxOkresn
			// 
			this.checkBox_textBoxOkresn.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxOkresn.Name = "checkBox_textBoxOkresn";
			this.checkBox_textBoxOkresn.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxOkresn.Text = "okresn";
			this.checkBox_textBoxOkresn.AutoEllipsis = true;
			this.checkBox_textBoxOkresn.SetToolTip("Okreskod", null);
			this.checkBox_textBoxOkresn.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxOkresn.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxOkresn
			// 
			this.textBoxOkresn.Location = new System.Drawing.Point(156, 131);
			this.textBoxOkresn.Name = "textBoxOkresn";
			this.textBoxOkresn.Size = new System.Drawing.Size(300, 21);
			this.textBoxOkresn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxOkresn.SetToolTip("Okreskod", null);
			this.textBoxOkresn.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxOkresn.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelOkresnError
			// 
			this.labelOkresnError.Location = new System.Drawing.Point(457, 131);
			this.labelOkresnError.Name = "labelOkresnError";
			this.labelOkresnError.Size = new System.Drawing.Size(150, 21);
			this.labelOkresnError.AutoEllipsis = true;
			this.labelOkresnError.ForeColor = System.Drawing.Color.Red;
			this.labelOkresnError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelOkresnError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_textBoxKraj
			// 
			this.checkBox_textBoxKraj.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxKraj.Name = "checkBox_textBoxKraj";
			this.checkBox_textBoxKraj.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKraj.Text = "kraj";
			this.checkBox_textBoxKraj.AutoEllipsis = true;
			this.checkBox_textBoxKraj.SetToolTip("Kraj1960Kod", null);
			this.checkBox_textBoxKraj.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxKraj.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxKraj
			// 
			this.textBoxKraj.Location = new System.Drawing.Point(156, 152);
			this.textBoxKraj.Name = "textBoxKraj";
			this.textBoxKraj.Size = new System.Drawing.Size(300, 21);
			this.textBoxKraj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKraj.SetToolTip("Kraj1960Kod", null);
			this.textBoxKraj.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxKraj.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelKrajError
			// 
			this.labelKrajError.Location = new System.Drawing.Point(457, 152);
			this.labelKrajError.Name = "labelKrajError";
			this.labelKrajError.Size = new System.Drawing.Size(150, 21);
			this.labelKrajError.AutoEllipsis = true;
			this.labelKrajError.ForeColor = System.Drawing.Color.Red;
			this.labelKrajError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelKrajError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_textBoxOkres
			// 
			this.checkBox_textBoxOkres.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxOkres.Name = "checkBox_textBoxOkres";
			this.checkBox_textBoxOkres.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxOkres.Text = "okres";
			this.checkBox_textBoxOkres.AutoEllipsis = true;
			this.checkBox_textBoxOkres.SetToolTip("Okres1960Kod", null);
			this.checkBox_textBoxOkres.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxOkres.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxOkres
			// 
			this.textBoxOkres.Location = new System.Drawing.Point(156, 173);
			this.textBoxOkres.Name = "textBoxOkres";
			this.textBoxOkres.Size = new System.Drawing.Size(300, 21);
			this.textBoxOkres.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxOkres.SetToolTip("Okres1960Kod", null);
			this.textBoxOkres.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxOkres.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelOkresError
			// 
			this.labelOkresError.Location = new System.Drawing.Point(457, 173);
			this.labelOkresError.Name = "labelOkresError";
			this.labelOkresError.Size = new System.Drawing.Size(150, 21);
			this.labelOkresError.AutoEllipsis = true;
			this.labelOkresError.ForeColor = System.Drawing.Color.Red;
			this.labelOkresError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelOkresError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// label_textBoxZujedn
			// 
			this.label_textBoxZujedn.Location = new System.Drawing.Point(5, 194);
			this.label_textBoxZujedn.Name = "label_textBoxZujedn";
			this.label_textBoxZujedn.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxZujedn.Text = "zujedn";
			this.label_textBoxZujedn.AutoEllipsis = true;
			this.label_textBoxZujedn.SetToolTip("Kod", null);
			this.label_textBoxZujedn.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxZujedn.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxZujedn
			// 
			this.textBoxZujedn.Location = new System.Drawing.Point(156, 194);
			this.textBoxZujedn.Name = "textBoxZujedn";
			this.textBoxZujedn.Size = new System.Drawing.Size(300, 21);
			this.textBoxZujedn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxZujedn.SetToolTip("Kod", null);
			this.textBoxZujedn.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxZujedn.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelZujednError
			// 
			this.labelZujednError.Location = new System.Drawing.Point(457, 194);
			this.labelZujednError.Name = "labelZujednError";
			this.labelZujednError.Size = new System.Drawing.Size(150, 21);
			this.labelZujednError.AutoEllipsis = true;
			this.labelZujednError.ForeColor = System.Drawing.Color.Red;
			this.labelZujednError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelZujednError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_textBoxValrivia
			// 
			this.checkBox_textBoxValrivia.Location = new System.Drawing.Point(5, 215);
			this.checkBox_textBoxValrivia.Name = "checkBox_textBoxValrivia";
			this.checkBox_textBoxValrivia.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxValrivia.Text = "valrivia";
			this.checkBox_textBoxValrivia.AutoEllipsis = true;
			this.checkBox_textBoxValrivia.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxValrivia.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxValrivia
			// 
			this.textBoxValrivia.Location = new System.Drawing.Point(156, 215);
			this.textBoxValrivia.Name = "textBoxValrivia";
			this.textBoxValrivia.Size = new System.Drawing.Size(300, 21);
			this.textBoxValrivia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxValrivia.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxValrivia.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelValriviaError
			// 
			this.labelValriviaError.Location = new System.Drawing.Point(457, 215);
			this.labelValriviaError.Name = "labelValriviaError";
			this.labelValriviaError.Size = new System.Drawing.Size(150, 21);
			this.labelValriviaError.AutoEllipsis = true;
			this.labelValriviaError.ForeColor = System.Drawing.Color.Red;
			this.labelValriviaError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelValriviaError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_textBoxTuz
			// 
			this.checkBox_textBoxTuz.Location = new System.Drawing.Point(5, 236);
			this.checkBox_textBoxTuz.Name = "checkBox_textBoxTuz";
			this.checkBox_textBoxTuz.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTuz.Text = "tuz";
			this.checkBox_textBoxTuz.AutoEllipsis = true;
			this.checkBox_textBoxTuz.SetToolTip("TelefonniUzel", null);
			this.checkBox_textBoxTuz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxTuz.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxTuz
			// 
			this.textBoxTuz.Location = new System.Drawing.Point(156, 236);
			this.textBoxTuz.Name = "textBoxTuz";
			this.textBoxTuz.Size = new System.Drawing.Size(300, 21);
			this.textBoxTuz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTuz.SetToolTip("TelefonniUzel", null);
			this.textBoxTuz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxTuz.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelTuzError
			// 
			this.labelTuzError.Location = new System.Drawing.Point(457, 236);
			this.labelTuzError.Name = "labelTuzError";
			this.labelTuzError.Size = new System.Drawing.Size(150, 21);
			this.labelTuzError.AutoEllipsis = true;
			this.labelTuzError.ForeColor = System.Drawing.Color.Red;
			this.labelTuzError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelTuzError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_textBoxNazob
			// 
			this.checkBox_textBoxNazob.Location = new System.Drawing.Point(5, 257);
			this.checkBox_textBoxNazob.Name = "checkBox_textBoxNazob";
			this.checkBox_textBoxNazob.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxNazob.Text = "nazob";
			this.checkBox_textBoxNazob.AutoEllipsis = true;
			this.checkBox_textBoxNazob.SetToolTip("Nazev", null);
			this.checkBox_textBoxNazob.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxNazob.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxNazob
			// 
			this.textBoxNazob.Location = new System.Drawing.Point(156, 257);
			this.textBoxNazob.Name = "textBoxNazob";
			this.textBoxNazob.Size = new System.Drawing.Size(300, 21);
			this.textBoxNazob.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNazob.SetToolTip("Nazev", null);
			this.textBoxNazob.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxNazob.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelNazobError
			// 
			this.labelNazobError.Location = new System.Drawing.Point(457, 257);
			this.labelNazobError.Name = "labelNazobError";
			this.labelNazobError.Size = new System.Drawing.Size(150, 21);
			this.labelNazobError.AutoEllipsis = true;
			this.labelNazobError.ForeColor = System.Drawing.Color.Red;
			this.labelNazobError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelNazobError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_textBoxOrp
			// 
			this.checkBox_textBoxOrp.Location = new System.Drawing.Point(5, 278);
			this.checkBox_textBoxOrp.Name = "checkBox_textBoxOrp";
			this.checkBox_textBoxOrp.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxOrp.Text = "orp";
			this.checkBox_textBoxOrp.AutoEllipsis = true;
			this.checkBox_textBoxOrp.SetToolTip("Orp", null);
			this.checkBox_textBoxOrp.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxOrp.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxOrp
			// 
			this.textBoxOrp.Location = new System.Drawing.Point(156, 278);
			this.textBoxOrp.Name = "textBoxOrp";
			this.textBoxOrp.Size = new System.Drawing.Size(300, 21);
			this.textBoxOrp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxOrp.SetToolTip("Orp", null);
			this.textBoxOrp.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxOrp.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelOrpError
			// 
			this.labelOrpError.Location = new System.Drawing.Point(457, 278);
			this.labelOrpError.Name = "labelOrpError";
			this.labelOrpError.Size = new System.Drawing.Size(150, 21);
			this.labelOrpError.AutoEllipsis = true;
			this.labelOrpError.ForeColor = System.Drawing.Color.Red;
			this.labelOrpError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelOrpError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_textBoxPou
			// 
			this.checkBox_textBoxPou.Location = new System.Drawing.Point(5, 299);
			this.checkBox_textBoxPou.Name = "checkBox_textBoxPou";
			this.checkBox_textBoxPou.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPou.Text = "pou";
			this.checkBox_textBoxPou.AutoEllipsis = true;
			this.checkBox_textBoxPou.SetToolTip("Pou", null);
			this.checkBox_textBoxPou.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxPou.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxPou
			// 
			this.textBoxPou.Location = new System.Drawing.Point(156, 299);
			this.textBoxPou.Name = "textBoxPou";
			this.textBoxPou.Size = new System.Drawing.Size(300, 21);
			this.textBoxPou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPou.SetToolTip("Pou", null);
			this.textBoxPou.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxPou.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelPouError
			// 
			this.labelPouError.Location = new System.Drawing.Point(457, 299);
			this.labelPouError.Name = "labelPouError";
			this.labelPouError.Size = new System.Drawing.Size(150, 21);
			this.labelPouError.AutoEllipsis = true;
			this.labelPouError.ForeColor = System.Drawing.Color.Red;
			this.labelPouError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPouError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_textBoxSkupla1
			// 
			this.checkBox_textBoxSkupla1.Location = new System.Drawing.Point(5, 320);
			this.checkBox_textBoxSkupla1.Name = "checkBox_textBoxSkupla1";
			this.checkBox_textBoxSkupla1.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSkupla1.Text = "skupla1";
			this.checkBox_textBoxSkupla1.AutoEllipsis = true;
			this.checkBox_textBoxSkupla1.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxSkupla1.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxSkupla1
			// 
			this.textBoxSkupla1.Location = new System.Drawing.Point(156, 320);
			this.textBoxSkupla1.Name = "textBoxSkupla1";
			this.textBoxSkupla1.Size = new System.Drawing.Size(300, 21);
			this.textBoxSkupla1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSkupla1.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxSkupla1.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelSkupla1Error
			// 
			this.labelSkupla1Error.Location = new System.Drawing.Point(457, 320);
			this.labelSkupla1Error.Name = "labelSkupla1Error";
			this.labelSkupla1Error.Size = new System.Drawing.Size(150, 21);
			this.labelSkupla1Error.AutoEllipsis = true;
			this.labelSkupla1Error.ForeColor = System.Drawing.Color.Red;
			this.labelSkupla1Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelSkupla1Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_textBoxSkupla2
			// 
			this.checkBox_textBoxSkupla2.Location = new System.Drawing.Point(5, 341);
			this.checkBox_textBoxSkupla2.Name = "checkBox_textBoxSkupla2";
			this.checkBox_textBoxSkupla2.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxSkupla2.Text = "skupla2";
			this.checkBox_textBoxSkupla2.AutoEllipsis = true;
			this.checkBox_textBoxSkupla2.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxSkupla2.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// textBoxSkupla2
			// 
			this.textBoxSkupla2.Location = new System.Drawing.Point(156, 341);
			this.textBoxSkupla2.Name = "textBoxSkupla2";
			this.textBoxSkupla2.Size = new System.Drawing.Size(300, 21);
			this.textBoxSkupla2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSkupla2.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxSkupla2.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelSkupla2Error
			// 
			this.labelSkupla2Error.Location = new System.Drawing.Point(457, 341);
			this.labelSkupla2Error.Name = "labelSkupla2Error";
			this.labelSkupla2Error.Size = new System.Drawing.Size(150, 21);
			this.labelSkupla2Error.AutoEllipsis = true;
			this.labelSkupla2Error.ForeColor = System.Drawing.Color.Red;
			this.labelSkupla2Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelSkupla2Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_nullableDatePickerPlati_od
			// 
			this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 362);
			this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
			this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
			this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// nullableDatePickerPlati_od
			// 
			this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 362);
			this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
			this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelPlati_odError
			// 
			this.labelPlati_odError.Location = new System.Drawing.Point(457, 362);
			this.labelPlati_odError.Name = "labelPlati_odError";
			this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_odError.AutoEllipsis = true;
			this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// checkBox_nullableDatePickerPlati_do
			// 
			this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 383);
			this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
			this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
			this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
			this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// nullableDatePickerPlati_do
			// 
			this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 383);
			this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
			this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelPlati_doError
			// 
			this.labelPlati_doError.Location = new System.Drawing.Point(457, 383);
			this.labelPlati_doError.Name = "labelPlati_doError";
			this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
			this.labelPlati_doError.AutoEllipsis = true;
			this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
			this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// userControlCiselnikObecVetaType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.ClientSize = new System.Drawing.Size(610, 409);
			this.Controls.Add(this.checkBox_textBoxCobuz);
			this.Controls.Add(this.textBoxCobuz);
			this.Controls.Add(this.labelCobuzError);
			this.Controls.Add(this.checkBox_textBoxKodpr);
			this.Controls.Add(this.textBoxKodpr);
			this.Controls.Add(this.labelKodprError);
			this.Controls.Add(this.checkBox_textBoxKampr);
			this.Controls.Add(this.textBoxKampr);
			this.Controls.Add(this.labelKamprError);
			this.Controls.Add(this.checkBox_textBoxKamzuj);
			this.Controls.Add(this.textBoxKamzuj);
			this.Controls.Add(this.labelKamzujError);
			this.Controls.Add(this.checkBox_textBoxKdypr);
			this.Controls.Add(this.textBoxKdypr);
			this.Controls.Add(this.labelKdyprError);
			this.Controls.Add(this.checkBox_textBoxKrajn);
			this.Controls.Add(this.textBoxKrajn);
			this.Controls.Add(this.labelKrajnError);
			this.Controls.Add(this.checkBox_textBoxOkresn);
			this.Controls.Add(this.textBoxOkresn);
			this.Controls.Add(this.labelOkresnError);
			this.Controls.Add(this.checkBox_textBoxKraj);
			this.Controls.Add(this.textBoxKraj);
			this.Controls.Add(this.labelKrajError);
			this.Controls.Add(this.checkBox_textBoxOkres);
			this.Controls.Add(this.textBoxOkres);
			this.Controls.Add(this.labelOkresError);
			this.Controls.Add(this.label_textBoxZujedn);
			this.Controls.Add(this.textBoxZujedn);
			this.Controls.Add(this.labelZujednError);
			this.Controls.Add(this.checkBox_textBoxValrivia);
			this.Controls.Add(this.textBoxValrivia);
			this.Controls.Add(this.labelValriviaError);
			this.Controls.Add(this.checkBox_textBoxTuz);
			this.Controls.Add(this.textBoxTuz);
			this.Controls.Add(this.labelTuzError);
			this.Controls.Add(this.checkBox_textBoxNazob);
			this.Controls.Add(this.textBoxNazob);
			this.Controls.Add(this.labelNazobError);
			this.Controls.Add(this.checkBox_textBoxOrp);
			this.Controls.Add(this.textBoxOrp);
			this.Controls.Add(this.labelOrpError);
			this.Controls.Add(this.checkBox_textBoxPou);
			this.Controls.Add(this.textBoxPou);
			this.Controls.Add(this.labelPouError);
			this.Controls.Add(this.checkBox_textBoxSkupla1);
			this.Controls.Add(this.textBoxSkupla1);
			this.Controls.Add(this.labelSkupla1Error);
			this.Controls.Add(this.checkBox_textBoxSkupla2);
			this.Controls.Add(this.textBoxSkupla2);
			this.Controls.Add(this.labelSkupla2Error);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
			this.Controls.Add(this.nullableDatePickerPlati_od);
			this.Controls.Add(this.labelPlati_odError);
			this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
			this.Controls.Add(this.nullableDatePickerPlati_do);
			this.Controls.Add(this.labelPlati_doError);
			this.Name = "userControlCiselnikObecVetaType";
			this.Text = "userControlCiselnikObecVetaType";
			this.ResumeLayout(false);
		}



		/// <summary>
		/// Joins the string form of every field that is not empty, separated by ", ". A null field
		/// gives "" through the concatenation and is left out, so the result lists only created
		/// controls.
		/// </summary>
		public override String ToString() {
			// Each entry comes from the control's own ToString through the "" + concatenation.
			// Entries keep field order, three per row, so the output reads row by row like the
			// panel. Join here is an extension method on the filtered sequence, called with ", "
			// as the separator.
			return new string[] {
				"" + components,
				"" + checkBox_textBoxCobuz,
				"" + textBoxCobuz,
				"" + labelCobuzError,
				"" + checkBox_textBoxKodpr,
				"" + textBoxKodpr,
				"" + labelKodprError,
				"" + checkBox_textBoxKampr,
				"" + textBoxKampr,
				"" + labelKamprError,
				"" + checkBox_textBoxKamzuj,
				"" + textBoxKamzuj,
				"" + labelKamzujError,
				"" + checkBox_textBoxKdypr,
				"" + textBoxKdypr,
				"" + labelKdyprError,
				"" + checkBox_textBoxKrajn,
				"" + textBoxKrajn,
				"" + labelKrajnError,
				"" + checkBox_textBoxOkresn,
				"" + textBoxOkresn,
				"" + labelOkresnError,
				"" + checkBox_textBoxKraj,
				"" + textBoxKraj,
				"" + labelKrajError,
				"" + checkBox_textBoxOkres,
				"" + textBoxOkres,
				"" + labelOkresError,
				"" + label_textBoxZujedn,
				"" + textBoxZujedn,
				"" + labelZujednError,
				"" + checkBox_textBoxValrivia,
				"" + textBoxValrivia,
				"" + labelValriviaError,
				"" + checkBox_textBoxTuz,
				"" + textBoxTuz,
				"" + labelTuzError,
				"" + checkBox_textBoxNazob,
				"" + textBoxNazob,
				"" + labelNazobError,
				"" + checkBox_textBoxOrp,
				"" + textBoxOrp,
				"" + labelOrpError,
				"" + checkBox_textBoxPou,
				"" + textBoxPou,
				"" + labelPouError,
				"" + checkBox_textBoxSkupla1,
				"" + textBoxSkupla1,
				"" + labelSkupla1Error,
				"" + checkBox_textBoxSkupla2,
				"" + textBoxSkupla2,
				"" + labelSkupla2Error,
				"" + checkBox_nullableDatePickerPlati_od,
				"" + nullableDatePickerPlati_od,
				"" + labelPlati_odError,
				"" + checkBox_nullableDatePickerPlati_do,
				"" + nullableDatePickerPlati_do,
				"" + labelPlati_doError
			}.Where(o => o != "").Join(", ");
		}
		/// <summary>
		/// Copies an outside change of one field back into its control, then re-validates that
		/// field. Setting Text raises TextChanged, so the matching change method runs as well. It
		/// normalises "" to null, writes the value back into the record and syncs the check box.
		/// Names not listed here are ignored.
		/// </summary>
		void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
			// Names are compared as exact, case-sensitive strings, so they must match the
			// lower-case field names the record reports. A name with any other casing falls
			// through, and no control updates.
			if (e.PropertyName == "cobuz") {
				// A null value shows as an empty text box. The resulting change method stores null
				// again and unticks the row.
				textBoxCobuz.Text = Model.cobuz;
				// Validation runs here as well, which covers the case where the text already
				// matched and no change method ran.
				SetValidationResult(Model.ValidateCobuz, labelCobuzError);
			} else if (e.PropertyName == "kodpr") {
				textBoxKodpr.Text = Model.kodpr;
				SetValidationResult(Model.ValidateKodpr, labelKodprError);
			} else if (e.PropertyName == "kampr") {
				textBoxKampr.Text = Model.kampr;
				SetValidationResult(Model.ValidateKampr, labelKamprError);
			} else if (e.PropertyName == "kamzuj") {
				textBoxKamzuj.Text = Model.kamzuj;
				SetValidationResult(Model.ValidateKamzuj, labelKamzujError);
			} else if (e.PropertyName == "kdypr") {
				textBoxKdypr.Text = Model.kdypr;
				SetValidationResult(Model.ValidateKdypr, labelKdyprError);
			} else if (e.PropertyName == "krajn") {
				textBoxKrajn.Text = Model.krajn;
				SetValidationResult(Model.ValidateKrajn, labelKrajnError);
			} else if (e.PropertyName == "okresn") {
				textBoxOkresn.Text = Model.okresn;
				SetValidationResult(Model.ValidateOkresn, labelOkresnError);
			} else if (e.PropertyName == "kraj") {
				textBoxKraj.Text = Model.kraj;
				SetValidationResult(Model.ValidateKraj, labelKrajError);
			} else if (e.PropertyName == "okres") {
				textBoxOkres.Text = Model.okres;
				SetValidationResult(Model.ValidateOkres, labelOkresError);
			} else if (e.PropertyName == "zujedn") {
				// TextBoxZujednChanged has no check box to sync, so an outside null only empties
				// the box, and the row stays enabled.
				textBoxZujedn.Text = Model.zujedn;
				SetValidationResult(Model.ValidateZujedn, labelZujednError);
			} else if (e.PropertyName == "valrivia") {
				textBoxValrivia.Text = Model.valrivia;
				SetValidationResult(Model.ValidateValrivia, labelValriviaError);
			} else if (e.PropertyName == "tuz") {
				textBoxTuz.Text = Model.tuz;
				SetValidationResult(Model.ValidateTuz, labelTuzError);
			} else if (e.PropertyName == "nazob") {
				textBoxNazob.Text = Model.nazob;
				SetValidationResult(Model.ValidateNazob, labelNazobError);
			} else if (e.PropertyName == "orp") {
				textBoxOrp.Text = Model.orp;
				SetValidationResult(Model.ValidateOrp, labelOrpError);
			} else if (e.PropertyName == "pou") {
				textBoxPou.Text = Model.pou;
				SetValidationResult(Model.ValidatePou, labelPouError);
			} else if (e.PropertyName == "skupla1") {
				textBoxSkupla1.Text = Model.skupla1;
				SetValidationResult(Model.ValidateSkupla1, labelSkupla1Error);
			} else if (e.PropertyName == "skupla2") {
				textBoxSkupla2.Text = Model.skupla2;
				SetValidationResult(Model.ValidateSkupla2, labelSkupla2Error);
			} else if (e.PropertyName == "plati_od") {
				// Unlike BindExact, this assigns null to the picker too, so an outside clear
				// reaches the control. It then raises ValueChanged and the picker change method.
				nullableDatePickerPlati_od.Value = Model.plati_od;
				// This validation runs whether or not the picker raised ValueChanged for the new
				// value.
				SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
			} else if (e.PropertyName == "plati_do") {
				// As with plati_od, a null from the record also clears this picker.
				nullableDatePickerPlati_do.Value = Model.plati_do;
				SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
			}
		}
	}
}
