/*
 * Edits one tmvrpoopType model through fifteen rows, each made of a check box, an editor and a red
 * error label, one row per optional model field. InitializeComponent creates and places the rows.
 * BindExact then fills each editor from the model, sets each check box from whether its field is
 * non-null, and subscribes the editor, check-box and model events. After that, data flows both
 * ways. Editor events write the field and re-run its validation, the check box writes either the
 * editor value or null, and the model's PropertyChanged pushes outside changes back into the
 * editor. All rows follow the same pattern, so a change to one row's handling usually has to be
 * repeated for the other fourteen.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Numerics;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;


namespace Dasta4 {
	/// <summary>
	/// The base class supplies SetValidationResult and OnBound. Every handler reaches the data
	/// through Model without a null check, so BindExact must have run with a non-null model before
	/// any editor, check box or model event can fire.
	/// </summary>
	public class UserControlTmvrpoopType : UserControlBaseWithCtx<Ctx> {
		
		/// <summary>
		/// Backing field for Model. It is null until BindExact first stores a model.
		/// </summary>
		urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrpoopType boundModel;
		public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrpoopType Model { get => boundModel; set => boundModel = value; }
		
		/// <summary>
		/// Hands the bound model to the base as the object to validate, so validation always sees
		/// whatever BindExact last stored.
		/// </summary>
		public override IValidatable Validatable { get => Model; }
		
		/// <summary>
		/// The profile is only stored and returned; no code in this class reads it.
		/// </summary>
		ValidationProfile profile; public override ValidationProfile Profile { get => profile; set => profile = value; }
		
		/// <summary>
		/// Never assigned in this class, so it stays null unless set from outside. ToString turns
		/// that null into an empty string and drops it.
		/// </summary>
		public IContainer components;
		/// <summary>
		/// Each row is three fields: a check box that says whether the model field is present, the
		/// editor for its value, and a label that shows the field's validation message.
		/// </summary>
		public CheckBox  checkBox_nullableBigIntegerTextBoxPo_rytmus;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_rytmus;
		public Label                     labelPo_rytmusError;
		/// <summary>
		/// The only plain TextBox row. Its handler, not the control, decides how empty text maps to
		/// null.
		/// </summary>
		public CheckBox  checkBox_textBoxPo_echokardio;
		public TextBox   textBoxPo_echokardio;
		public Label     labelPo_echokardioError;
		/// <summary>
		/// The date row differs from the others: its check box shows or hides the picker instead of
		/// enabling or disabling it.
		/// </summary>
		public CheckBox  checkBox_nullableDatePickerEcho_d;
		public NullableDatePicker nullableDatePickerEcho_d;
		public Label              labelEcho_dError;
		/// <summary>
		/// The only decimal row. All other numeric rows use the big-integer editor.
		/// </summary>
		public CheckBox  checkBox_nullableDecimalTextBoxPo_mva;
		public NullableDecimalTextBox nullableDecimalTextBoxPo_mva;
		public Label                  labelPo_mvaError;
		public CheckBox  checkBox_nullableBigIntegerTextBoxPo_gradient_mi;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_gradient_mi;
		public Label                     labelPo_gradient_miError;
		public CheckBox  checkBox_nullableBigIntegerTextBoxPo_regur_mi;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_regur_mi;
		public Label                     labelPo_regur_miError;
		public CheckBox  checkBox_nullableBigIntegerTextBoxPo_typ_regur;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_typ_regur;
		public Label                     labelPo_typ_regurError;
		public CheckBox  checkBox_nullableBigIntegerTextBoxPo_gradient_ao;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_gradient_ao;
		public Label                     labelPo_gradient_aoError;
		public CheckBox  checkBox_nullableBigIntegerTextBoxPo_regur_ao;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_regur_ao;
		public Label                     labelPo_regur_aoError;
		public CheckBox  checkBox_nullableBigIntegerTextBoxPo_regur_tr;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_regur_tr;
		public Label                     labelPo_regur_trError;
		public CheckBox  checkBox_nullableBigIntegerTextBoxPo_ef;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_ef;
		public Label                     labelPo_efError;
		public CheckBox  checkBox_nullableBigIntegerTextBoxPo_diast_lv;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_diast_lv;
		public Label                     labelPo_diast_lvError;
		public CheckBox  checkBox_nullableBigIntegerTextBoxPo_syst_lv;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_syst_lv;
		public Label                     labelPo_syst_lvError;
		public CheckBox  checkBox_nullableBigIntegerTextBoxPo_syst_pa;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_syst_pa;
		public Label                     labelPo_syst_paError;
		public CheckBox  checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_perikard_vypotek;
		public Label                     labelPo_perikard_vypotekError;

		/// <summary>
		/// Only builds and places the controls. No model is attached, and no event is wired, until
		/// Bind or BindExact runs.
		/// </summary>
		public UserControlTmvrpoopType(): base() {
			InitializeComponent();
		}
		
		/// <summary>
		/// Casts the untyped model. A model of any other type throws InvalidCastException here,
		/// before any state of the control changes.
		/// </summary>
		public override void Bind(IValidatable model) { BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrpoopType) model); }
		
		/// <summary>
		/// For each row, in order: show validation, load the editor, set presence, subscribe the
		/// editor and check-box events, then set presence again. After all rows, it subscribes to
		/// the model, lays out the control and reports completion.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tmvrpoopType model) {
			// Binding the same instance again returns at once. This keeps the handlers below from
			// being added a second time for that model, and OnBound does not run again.
			if(Model==model) return;
			Model = model;
			// Validation is shown first, from the model as it stands, before any editor value is
			// touched.
			SetValidationResult(Model.ValidatePo_rytmus, labelPo_rytmusError);
			// The editor is filled only when the field is present, and before TextChanged is
			// subscribed. Loading the value therefore does not run
			// NullableBigIntegerTextBoxPo_rytmusChanged or write back to the model. For a null
			// field, the editor keeps whatever it held.
			if(Model.po_rytmus != null) nullableBigIntegerTextBoxPo_rytmus.Value = Model.po_rytmus;
			// Chained assignment: Enabled receives the presence flag and Checked receives the same
			// value. For example, a null po_rytmus gives an unchecked box and a disabled editor.
			checkBox_nullableBigIntegerTextBoxPo_rytmus.Checked = nullableBigIntegerTextBoxPo_rytmus.Enabled = Model.po_rytmus != null;
			// Text changes and key releases both call the same handler, so one keystroke can run
			// it twice. Both runs make the same assignments.
			nullableBigIntegerTextBoxPo_rytmus.TextChanged += (o,e) => NullableBigIntegerTextBoxPo_rytmusChanged();
			nullableBigIntegerTextBoxPo_rytmus.KeyUp       += (o,e) => NullableBigIntegerTextBoxPo_rytmusChanged();
			// Checking the box copies the editor's current value, which may itself be null, into
			// the model and moves focus to the editor. Unchecking clears the field. The error
			// label is visible only while the box is checked.
			checkBox_nullableBigIntegerTextBoxPo_rytmus.CheckedChanged += (e,o) => {
				labelPo_rytmusError.Visible = nullableBigIntegerTextBoxPo_rytmus.Enabled = checkBox_nullableBigIntegerTextBoxPo_rytmus.Checked;
				if(checkBox_nullableBigIntegerTextBoxPo_rytmus.Checked) {
					Model.po_rytmus = nullableBigIntegerTextBoxPo_rytmus.Value;
					nullableBigIntegerTextBoxPo_rytmus.Select();
				}
				else Model.po_rytmus = null;
			};
			// Checked already holds this value from the assignment above. CheckBox raises
			// CheckedChanged only on an actual change, so the new handler does not run at bind
			// time and the model is left untouched.
			checkBox_nullableBigIntegerTextBoxPo_rytmus.Checked = nullableBigIntegerTextBoxPo_rytmus.Enabled = Model.po_rytmus != null;
			
			SetValidationResult(Model.ValidatePo_echokardio, labelPo_echokardioError);
			// Assigned before TextChanged is subscribed, so loading the text does not call
			// TextBoxPo_echokardioChanged.
			textBoxPo_echokardio.Text = Model.po_echokardio;
			// An empty string stored in the model counts as present here, even though the edit
			// handler turns an empty box into null.
			checkBox_textBoxPo_echokardio.Checked = textBoxPo_echokardio.Enabled = Model.po_echokardio != null;
			textBoxPo_echokardio.TextChanged += (o,e) => TextBoxPo_echokardioChanged();
			textBoxPo_echokardio.KeyUp       += (o,e) => TextBoxPo_echokardioChanged();
			// Checking stores the box's text as is, so checking an empty box stores an empty
			// string rather than null.
			checkBox_textBoxPo_echokardio.CheckedChanged += (e,o) => {
				labelPo_echokardioError.Visible = textBoxPo_echokardio.Enabled = checkBox_textBoxPo_echokardio.Checked;
				if(checkBox_textBoxPo_echokardio.Checked) {
					Model.po_echokardio = textBoxPo_echokardio.Text;
					textBoxPo_echokardio.Select();
				}
				else Model.po_echokardio = null;
			};
			checkBox_textBoxPo_echokardio.Checked = textBoxPo_echokardio.Enabled = Model.po_echokardio != null;
			
			SetValidationResult(Model.ValidateEcho_d, labelEcho_dError);
			// As with the other rows, the picker is set only for a non-null date, and only before
			// ValueChanged is hooked.
			if(Model.echo_d != null) nullableDatePickerEcho_d.Value = Model.echo_d;
			// Presence hides or shows the picker instead of disabling it, so an absent date leaves
			// a gap in the row.
			checkBox_nullableDatePickerEcho_d.Checked = nullableDatePickerEcho_d.Visible = Model.echo_d != null;
			// The picker has no KeyUp hook. Only ValueChanged feeds
			// NullableDatePickerEcho_dChanged.
			nullableDatePickerEcho_d.ValueChanged += (o,e) => NullableDatePickerEcho_dChanged();
			checkBox_nullableDatePickerEcho_d.CheckedChanged += (e,o) => {
				// The error label's visibility follows the picker's visibility, not an enabled
				// state.
				labelEcho_dError.Visible = nullableDatePickerEcho_d.Visible = checkBox_nullableDatePickerEcho_d.Checked;
				if(checkBox_nullableDatePickerEcho_d.Checked) {
					Model.echo_d = nullableDatePickerEcho_d.Value;
					nullableDatePickerEcho_d.Select();
				}
				else Model.echo_d = null;
			};
			checkBox_nullableDatePickerEcho_d.Checked = nullableDatePickerEcho_d.Visible = Model.echo_d != null;
			
			SetValidationResult(Model.ValidatePo_mva, labelPo_mvaError);
			// Same pattern as the integer rows, with a decimal editor whose Value goes to po_mva
			// unchanged.
			if(Model.po_mva != null) nullableDecimalTextBoxPo_mva.Value = Model.po_mva;
			checkBox_nullableDecimalTextBoxPo_mva.Checked = nullableDecimalTextBoxPo_mva.Enabled = Model.po_mva != null;
			nullableDecimalTextBoxPo_mva.TextChanged += (o,e) => NullableDecimalTextBoxPo_mvaChanged();
			nullableDecimalTextBoxPo_mva.KeyUp       += (o,e) => NullableDecimalTextBoxPo_mvaChanged();
			checkBox_nullableDecimalTextBoxPo_mva.CheckedChanged += (e,o) => {
				labelPo_mvaError.Visible = nullableDecimalTextBoxPo_mva.Enabled = checkBox_nullableDecimalTextBoxPo_mva.Checked;
				if(checkBox_nullableDecimalTextBoxPo_mva.Checked) {
					Model.po_mva = nullableDecimalTextBoxPo_mva.Value;
					nullableDecimalTextBoxPo_mva.Select();
				}
				else Model.po_mva = null;
			};
			checkBox_nullableDecimalTextBoxPo_mva.Checked = nullableDecimalTextBoxPo_mva.Enabled = Model.po_mva != null;
			
			// From here to the end of the method, every row repeats the po_rytmus pattern. Only
			// the field, the validator and the three controls differ.
			SetValidationResult(Model.ValidatePo_gradient_mi, labelPo_gradient_miError);
			if(Model.po_gradient_mi != null) nullableBigIntegerTextBoxPo_gradient_mi.Value = Model.po_gradient_mi;
			checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Checked = nullableBigIntegerTextBoxPo_gradient_mi.Enabled = Model.po_gradient_mi != null;
			nullableBigIntegerTextBoxPo_gradient_mi.TextChanged += (o,e) => NullableBigIntegerTextBoxPo_gradient_miChanged();
			nullableBigIntegerTextBoxPo_gradient_mi.KeyUp       += (o,e) => NullableBigIntegerTextBoxPo_gradient_miChanged();
			checkBox_nullableBigIntegerTextBoxPo_gradient_mi.CheckedChanged += (e,o) => {
				labelPo_gradient_miError.Visible = nullableBigIntegerTextBoxPo_gradient_mi.Enabled = checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Checked;
				if(checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Checked) {
					Model.po_gradient_mi = nullableBigIntegerTextBoxPo_gradient_mi.Value;
					nullableBigIntegerTextBoxPo_gradient_mi.Select();
				}
				else Model.po_gradient_mi = null;
			};
			checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Checked = nullableBigIntegerTextBoxPo_gradient_mi.Enabled = Model.po_gradient_mi != null;
			
			SetValidationResult(Model.ValidatePo_regur_mi, labelPo_regur_miError);
			if(Model.po_regur_mi != null) nullableBigIntegerTextBoxPo_regur_mi.Value = Model.po_regur_mi;
			checkBox_nullableBigIntegerTextBoxPo_regur_mi.Checked = nullableBigIntegerTextBoxPo_regur_mi.Enabled = Model.po_regur_mi != null;
			nullableBigIntegerTextBoxPo_regur_mi.TextChanged += (o,e) => NullableBigIntegerTextBoxPo_regur_miChanged();
			nullableBigIntegerTextBoxPo_regur_mi.KeyUp       += (o,e) => NullableBigIntegerTextBoxPo_regur_miChanged();
			checkBox_nullableBigIntegerTextBoxPo_regur_mi.CheckedChanged += (e,o) => {
				labelPo_regur_miError.Visible = nullableBigIntegerTextBoxPo_regur_mi.Enabled = checkBox_nullableBigIntegerTextBoxPo_regur_mi.Checked;
				if(checkBox_nullableBigIntegerTextBoxPo_regur_mi.Checked) {
					Model.po_regur_mi = nullableBigIntegerTextBoxPo_regur_mi.Value;
					nullableBigIntegerTextBoxPo_regur_mi.Select();
				}
				else Model.po_regur_mi = null;
			};
			checkBox_nullableBigIntegerTextBoxPo_regur_mi.Checked = nullableBigIntegerTextBoxPo_regur_mi.Enabled = Model.po_regur_mi != null;
			
			SetValidationResult(Model.ValidatePo_typ_regur, labelPo_typ_regurError);
			if(Model.po_typ_regur != null) nullableBigIntegerTextBoxPo_typ_regur.Value = Model.po_typ_regur;
			checkBox_nullableBigIntegerTextBoxPo_typ_regur.Checked = nullableBigIntegerTextBoxPo_typ_regur.Enabled = Model.po_typ_regur != null;
			nullableBigIntegerTextBoxPo_typ_regur.TextChanged += (o,e) => NullableBigIntegerTextBoxPo_typ_regurChanged();
			nullableBigIntegerTextBoxPo_typ_regur.KeyUp       += (o,e) => NullableBigIntegerTextBoxPo_typ_regurChanged();
			checkBox_nullableBigIntegerTextBoxPo_typ_regur.CheckedChanged += (e,o) => {
				labelPo_typ_regurError.Visible = nullableBigIntegerTextBoxPo_typ_regur.Enabled = checkBox_nullableBigIntegerTextBoxPo_typ_regur.Checked;
				if(checkBox_nullableBigIntegerTextBoxPo_typ_regur.Checked) {
					Model.po_typ_regur = nullableBigIntegerTextBoxPo_typ_regur.Value;
					nullableBigIntegerTextBoxPo_typ_regur.Select();
				}
				else Model.po_typ_regur = null;
			};
			checkBox_nullableBigIntegerTextBoxPo_typ_regur.Checked = nullableBigIntegerTextBoxPo_typ_regur.Enabled = Model.po_typ_regur != null;
			
			SetValidationResult(Model.ValidatePo_gradient_ao, labelPo_gradient_aoError);
			if(Model.po_gradient_ao != null) nullableBigIntegerTextBoxPo_gradient_ao.Value = Model.po_gradient_ao;
			checkBox_nullableBigIntegerTextBoxPo_gradient_ao.Checked = nullableBigIntegerTextBoxPo_gradient_ao.Enabled = Model.po_gradient_ao != null;
			nullableBigIntegerTextBoxPo_gradient_ao.TextChanged += (o,e) => NullableBigIntegerTextBoxPo_gradient_aoChanged();
			nullableBigIntegerTextBoxPo_gradient_ao.KeyUp       += (o,e) => NullableBigIntegerTextBoxPo_gradient_aoChanged();
			checkBox_nullableBigIntegerTextBoxPo_gradient_ao.CheckedChanged += (e,o) => {
				labelPo_gradient_aoError.Visible = nullableBigIntegerTextBoxPo_gradient_ao.Enabled = checkBox_nullableBigIntegerTextBoxPo_gradient_ao.Checked;
				if(checkBox_nullableBigIntegerTextBoxPo_gradient_ao.Checked) {
					Model.po_gradient_ao = nullableBigIntegerTextBoxPo_gradient_ao.Value;
					nullableBigIntegerTextBoxPo_gradient_ao.Select();
				}
				else Model.po_gradient_ao = null;
			};
			checkBox_nullableBigIntegerTextBoxPo_gradient_ao.Checked = nullableBigIntegerTextBoxPo_gradient_ao.Enabled = Model.po_gradient_ao != null;
			
			SetValidationResult(Model.ValidatePo_regur_ao, labelPo_regur_aoError);
			if(Model.po_regur_ao != null) nullableBigIntegerTextBoxPo_regur_ao.Value = Model.po_regur_ao;
			checkBox_nullableBigIntegerTextBoxPo_regur_ao.Checked = nullableBigIntegerTextBoxPo_regur_ao.Enabled = Model.po_regur_ao != null;
			nullableBigIntegerTextBoxPo_regur_ao.TextChanged += (o,e) => NullableBigIntegerTextBoxPo_regur_aoChanged();
			nullableBigIntegerTextBoxPo_regur_ao.KeyUp       += (o,e) => NullableBigIntegerTextBoxPo_regur_aoChanged();
			checkBox_nullableBigIntegerTextBoxPo_regur_ao.CheckedChanged += (e,o) => {
				labelPo_regur_aoError.Visible = nullableBigIntegerTextBoxPo_regur_ao.Enabled = checkBox_nullableBigIntegerTextBoxPo_regur_ao.Checked;
				if(checkBox_nullableBigIntegerTextBoxPo_regur_ao.Checked) {
					Model.po_regur_ao = nullableBigIntegerTextBoxPo_regur_ao.Value;
					nullableBigIntegerTextBoxPo_regur_ao.Select();
				}
				else Model.po_regur_ao = null;
			};
			checkBox_nullableBigIntegerTextBoxPo_regur_ao.Checked = nullableBigIntegerTextBoxPo_regur_ao.Enabled = Model.po_regur_ao != null;
			
			SetValidationResult(Model.ValidatePo_regur_tr, labelPo_regur_trError);
			if(Model.po_regur_tr != null) nullableBigIntegerTextBoxPo_regur_tr.Value = Model.po_regur_tr;
			checkBox_nullableBigIntegerTextBoxPo_regur_tr.Checked = nullableBigIntegerTextBoxPo_regur_tr.Enabled = Model.po_regur_tr != null;
			nullableBigIntegerTextBoxPo_regur_tr.TextChanged += (o,e) => NullableBigIntegerTextBoxPo_regur_trChanged();
			nullableBigIntegerTextBoxPo_regur_tr.KeyUp       += (o,e) => NullableBigIntegerTextBoxPo_regur_trChanged();
			checkBox_nullableBigIntegerTextBoxPo_regur_tr.CheckedChanged += (e,o) => {
				labelPo_regur_trError.Visible = nullableBigIntegerTextBoxPo_regur_tr.Enabled = checkBox_nullableBigIntegerTextBoxPo_regur_tr.Checked;
				if(checkBox_nullableBigIntegerTextBoxPo_regur_tr.Checked) {
					Model.po_regur_tr = nullableBigIntegerTextBoxPo_regur_tr.Value;
					nullableBigIntegerTextBoxPo_regur_tr.Select();
				}
				else Model.po_regur_tr = null;
			};
			checkBox_nullableBigIntegerTextBoxPo_regur_tr.Checked = nullableBigIntegerTextBoxPo_regur_tr.Enabled = Model.po_regur_tr != null;
			
			SetValidationResult(Model.ValidatePo_ef, labelPo_efError);
			if(Model.po_ef != null) nullableBigIntegerTextBoxPo_ef.Value = Model.po_ef;
			checkBox_nullableBigIntegerTextBoxPo_ef.Checked = nullableBigIntegerTextBoxPo_ef.Enabled = Model.po_ef != null;
			nullableBigIntegerTextBoxPo_ef.TextChanged += (o,e) => NullableBigIntegerTextBoxPo_efChanged();
			nullableBigIntegerTextBoxPo_ef.KeyUp       += (o,e) => NullableBigIntegerTextBoxPo_efChanged();
			checkBox_nullableBigIntegerTextBoxPo_ef.CheckedChanged += (e,o) => {
				labelPo_efError.Visible = nullableBigIntegerTextBoxPo_ef.Enabled = checkBox_nullableBigIntegerTextBoxPo_ef.Checked;
				if(checkBox_nullableBigIntegerTextBoxPo_ef.Checked) {
					Model.po_ef = nullableBigIntegerTextBoxPo_ef.Value;
					nullableBigIntegerTextBoxPo_ef.Select();
				}
				else Model.po_ef = null;
			};
			checkBox_nullableBigIntegerTextBoxPo_ef.Checked = nullableBigIntegerTextBoxPo_ef.Enabled = Model.po_ef != null;
			
			SetValidationResult(Model.ValidatePo_diast_lv, labelPo_diast_lvError);
			if(Model.po_diast_lv != null) nullableBigIntegerTextBoxPo_diast_lv.Value = Model.po_diast_lv;
			checkBox_nullableBigIntegerTextBoxPo_diast_lv.Checked = nullableBigIntegerTextBoxPo_diast_lv.Enabled = Model.po_diast_lv != null;
			nullableBigIntegerTextBoxPo_diast_lv.TextChanged += (o,e) => NullableBigIntegerTextBoxPo_diast_lvChanged();
			nullableBigIntegerTextBoxPo_diast_lv.KeyUp       += (o,e) => NullableBigIntegerTextBoxPo_diast_lvChanged();
			checkBox_nullableBigIntegerTextBoxPo_diast_lv.CheckedChanged += (e,o) => {
				labelPo_diast_lvError.Visible = nullableBigIntegerTextBoxPo_diast_lv.Enabled = checkBox_nullableBigIntegerTextBoxPo_diast_lv.Checked;
				if(checkBox_nullableBigIntegerTextBoxPo_diast_lv.Checked) {
					Model.po_diast_lv = nullableBigIntegerTextBoxPo_diast_lv.Value;
					nullableBigIntegerTextBoxPo_diast_lv.Select();
				}
				else Model.po_diast_lv = null;
			};
			checkBox_nullableBigIntegerTextBoxPo_diast_lv.Checked = nullableBigIntegerTextBoxPo_diast_lv.Enabled = Model.po_diast_lv != null;
			
			SetValidationResult(Model.ValidatePo_syst_lv, labelPo_syst_lvError);
			if(Model.po_syst_lv != null) nullableBigIntegerTextBoxPo_syst_lv.Value = Model.po_syst_lv;
			checkBox_nullableBigIntegerTextBoxPo_syst_lv.Checked = nullableBigIntegerTextBoxPo_syst_lv.Enabled = Model.po_syst_lv != null;
			nullableBigIntegerTextBoxPo_syst_lv.TextChanged += (o,e) => NullableBigIntegerTextBoxPo_syst_lvChanged();
			nullableBigIntegerTextBoxPo_syst_lv.KeyUp       += (o,e) => NullableBigIntegerTextBoxPo_syst_lvChanged();
			checkBox_nullableBigIntegerTextBoxPo_syst_lv.CheckedChanged += (e,o) => {
				labelPo_syst_lvError.Visible = nullableBigIntegerTextBoxPo_syst_lv.Enabled = checkBox_nullableBigIntegerTextBoxPo_syst_lv.Checked;
				if(checkBox_nullableBigIntegerTextBoxPo_syst_lv.Checked) {
					Model.po_syst_lv = nullableBigIntegerTextBoxPo_syst_lv.Value;
					nullableBigIntegerTextBoxPo_syst_lv.Select();
				}
				else Model.po_syst_lv = null;
			};
			checkBox_nullableBigIntegerTextBoxPo_syst_lv.Checked = nullableBigIntegerTextBoxPo_syst_lv.Enabled = Model.po_syst_lv != null;
			
			SetValidationResult(Model.ValidatePo_syst_pa, labelPo_syst_paError);
			if(Model.po_syst_pa != null) nullableBigIntegerTextBoxPo_syst_pa.Value = Model.po_syst_pa;
			checkBox_nullableBigIntegerTextBoxPo_syst_pa.Checked = nullableBigIntegerTextBoxPo_syst_pa.Enabled = Model.po_syst_pa != null;
			nullableBigIntegerTextBoxPo_syst_pa.TextChanged += (o,e) => NullableBigIntegerTextBoxPo_syst_paChanged();
			nullableBigIntegerTextBoxPo_syst_pa.KeyUp       += (o,e) => NullableBigIntegerTextBoxPo_syst_paChanged();
			checkBox_nullableBigIntegerTextBoxPo_syst_pa.CheckedChanged += (e,o) => {
				labelPo_syst_paError.Visible = nullableBigIntegerTextBoxPo_syst_pa.Enabled = checkBox_nullableBigIntegerTextBoxPo_syst_pa.Checked;
				if(checkBox_nullableBigIntegerTextBoxPo_syst_pa.Checked) {
					Model.po_syst_pa = nullableBigIntegerTextBoxPo_syst_pa.Value;
					nullableBigIntegerTextBoxPo_syst_pa.Select();
				}
				else Model.po_syst_pa = null;
			};
			checkBox_nullableBigIntegerTextBoxPo_syst_pa.Checked = nullableBigIntegerTextBoxPo_syst_pa.Enabled = Model.po_syst_pa != null;
			
			SetValidationResult(Model.ValidatePo_perikard_vypotek, labelPo_perikard_vypotekError);
			if(Model.po_perikard_vypotek != null) nullableBigIntegerTextBoxPo_perikard_vypotek.Value = Model.po_perikard_vypotek;
			checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Checked = nullableBigIntegerTextBoxPo_perikard_vypotek.Enabled = Model.po_perikard_vypotek != null;
			nullableBigIntegerTextBoxPo_perikard_vypotek.TextChanged += (o,e) => NullableBigIntegerTextBoxPo_perikard_vypotekChanged();
			nullableBigIntegerTextBoxPo_perikard_vypotek.KeyUp       += (o,e) => NullableBigIntegerTextBoxPo_perikard_vypotekChanged();
			checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.CheckedChanged += (e,o) => {
				labelPo_perikard_vypotekError.Visible = nullableBigIntegerTextBoxPo_perikard_vypotek.Enabled = checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Checked;
				if(checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Checked) {
					Model.po_perikard_vypotek = nullableBigIntegerTextBoxPo_perikard_vypotek.Value;
					nullableBigIntegerTextBoxPo_perikard_vypotek.Select();
				}
				else Model.po_perikard_vypotek = null;
			};
			checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Checked = nullableBigIntegerTextBoxPo_perikard_vypotek.Enabled = Model.po_perikard_vypotek != null;
			
			// Subscribed only after every editor holds the model's values, so loading the rows
			// triggers no model-driven refresh. It uses the parameter, which equals Model at this
			// point.
			model.PropertyChanged += ModelPropertyChanged;
			
	#region TestVerticalLayout
	// Runs once per newly bound model, after every row's value, check state and enabled or visible
	// state has been set.
	VerticalFlowLayout.DoLayout(this);
	#endregion
			// Tells the base that binding is complete. It is reached only when a different model
			// was passed in.
			OnBound();
		}
		
		/// <summary>
		/// Editor-to-model path: stores the editor's Value and syncs the box to it. If Value is
		/// null, the box unchecks, and its CheckedChanged handler then disables the editor, hides
		/// the label and stores null again.
		/// </summary>
		public void NullableBigIntegerTextBoxPo_rytmusChanged() {
			Model.po_rytmus = nullableBigIntegerTextBoxPo_rytmus.Value;
			checkBox_nullableBigIntegerTextBoxPo_rytmus.Checked = Model.po_rytmus != null;
			// Validation runs after the check-box update, so the label reflects the field's final
			// value.
			SetValidationResult(Model.ValidatePo_rytmus, labelPo_rytmusError);
		}
		public void TextBoxPo_echokardioChanged() {
			// An empty box becomes null, so deleting the last character unchecks the row and
			// disables the text box. Any other text, including spaces only, is stored exactly as
			// typed.
			Model.po_echokardio = textBoxPo_echokardio.Text=="" ? null : textBoxPo_echokardio.Text;
			checkBox_textBoxPo_echokardio.Checked = Model.po_echokardio != null;
			SetValidationResult(Model.ValidatePo_echokardio, labelPo_echokardioError);
		}
		/// <summary>
		/// A null Value from the picker unchecks the row, and the check-box handler then hides the
		/// picker and its error label.
		/// </summary>
		public void NullableDatePickerEcho_dChanged() {
			Model.echo_d = nullableDatePickerEcho_d.Value;
			checkBox_nullableDatePickerEcho_d.Checked = Model.echo_d != null;
			SetValidationResult(Model.ValidateEcho_d, labelEcho_dError);
		}
		/// <summary>
		/// A decimal Value of null clears po_mva and unchecks the row, in the same way as the
		/// integer rows.
		/// </summary>
		public void NullableDecimalTextBoxPo_mvaChanged() {
			Model.po_mva = nullableDecimalTextBoxPo_mva.Value;
			checkBox_nullableDecimalTextBoxPo_mva.Checked = Model.po_mva != null;
			SetValidationResult(Model.ValidatePo_mva, labelPo_mvaError);
		}
		/// <summary>
		/// The handlers from here on repeat NullableBigIntegerTextBoxPo_rytmusChanged, each bound
		/// to its own field, validator and controls.
		/// </summary>
		public void NullableBigIntegerTextBoxPo_gradient_miChanged() {
			Model.po_gradient_mi = nullableBigIntegerTextBoxPo_gradient_mi.Value;
			checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Checked = Model.po_gradient_mi != null;
			SetValidationResult(Model.ValidatePo_gradient_mi, labelPo_gradient_miError);
		}
		public void NullableBigIntegerTextBoxPo_regur_miChanged() {
			Model.po_regur_mi = nullableBigIntegerTextBoxPo_regur_mi.Value;
			checkBox_nullableBigIntegerTextBoxPo_regur_mi.Checked = Model.po_regur_mi != null;
			SetValidationResult(Model.ValidatePo_regur_mi, labelPo_regur_miError);
		}
		public void NullableBigIntegerTextBoxPo_typ_regurChanged() {
			Model.po_typ_regur = nullableBigIntegerTextBoxPo_typ_regur.Value;
			checkBox_nullableBigIntegerTextBoxPo_typ_regur.Checked = Model.po_typ_regur != null;
			SetValidationResult(Model.ValidatePo_typ_regur, labelPo_typ_regurError);
		}
		public void NullableBigIntegerTextBoxPo_gradient_aoChanged() {
			Model.po_gradient_ao = nullableBigIntegerTextBoxPo_gradient_ao.Value;
			checkBox_nullableBigIntegerTextBoxPo_gradient_ao.Checked = Model.po_gradient_ao != null;
			SetValidationResult(Model.ValidatePo_gradient_ao, labelPo_gradient_aoError);
		}
		public void NullableBigIntegerTextBoxPo_regur_aoChanged() {
			Model.po_regur_ao = nullableBigIntegerTextBoxPo_regur_ao.Value;
			checkBox_nullableBigIntegerTextBoxPo_regur_ao.Checked = Model.po_regur_ao != null;
			SetValidationResult(Model.ValidatePo_regur_ao, labelPo_regur_aoError);
		}
		public void NullableBigIntegerTextBoxPo_regur_trChanged() {
			Model.po_regur_tr = nullableBigIntegerTextBoxPo_regur_tr.Value;
			checkBox_nullableBigIntegerTextBoxPo_regur_tr.Checked = Model.po_regur_tr != null;
			SetValidationResult(Model.ValidatePo_regur_tr, labelPo_regur_trError);
		}
		public void NullableBigIntegerTextBoxPo_efChanged() {
			Model.po_ef = nullableBigIntegerTextBoxPo_ef.Value;
			checkBox_nullableBigIntegerTextBoxPo_ef.Checked = Model.po_ef != null;
			SetValidationResult(Model.ValidatePo_ef, labelPo_efError);
		}
		public void NullableBigIntegerTextBoxPo_diast_lvChanged() {
			Model.po_diast_lv = nullableBigIntegerTextBoxPo_diast_lv.Value;
			checkBox_nullableBigIntegerTextBoxPo_diast_lv.Checked = Model.po_diast_lv != null;
			SetValidationResult(Model.ValidatePo_diast_lv, labelPo_diast_lvError);
		}
		public void NullableBigIntegerTextBoxPo_syst_lvChanged() {
			Model.po_syst_lv = nullableBigIntegerTextBoxPo_syst_lv.Value;
			checkBox_nullableBigIntegerTextBoxPo_syst_lv.Checked = Model.po_syst_lv != null;
			SetValidationResult(Model.ValidatePo_syst_lv, labelPo_syst_lvError);
		}
		public void NullableBigIntegerTextBoxPo_syst_paChanged() {
			Model.po_syst_pa = nullableBigIntegerTextBoxPo_syst_pa.Value;
			checkBox_nullableBigIntegerTextBoxPo_syst_pa.Checked = Model.po_syst_pa != null;
			SetValidationResult(Model.ValidatePo_syst_pa, labelPo_syst_paError);
		}
		public void NullableBigIntegerTextBoxPo_perikard_vypotekChanged() {
			Model.po_perikard_vypotek = nullableBigIntegerTextBoxPo_perikard_vypotek.Value;
			checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Checked = Model.po_perikard_vypotek != null;
			SetValidationResult(Model.ValidatePo_perikard_vypotek, labelPo_perikard_vypotekError);
		}
		
		/// <summary>
		/// Creates all forty-five controls and adds them while layout is suspended. Every row is 21
		/// px tall, with y = 5 + 21 × index, so the fifteenth row sits at 5 + 14 × 21 = 299. Each
		/// row has three columns: the check box at x 5 (150 wide), the editor at 156 (300 wide) and
		/// the red label at 457 (150 wide). This gives a client size of 607 plus 3 = 610 wide and
		/// 299 + 21 + 5 padding = 325 high. ResumeLayout(false) ends the batch without forcing an
		/// immediate layout pass.
		/// </summary>
		public void InitializeComponent() {
			this.checkBox_nullableBigIntegerTextBoxPo_rytmus = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_rytmus          = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_rytmusError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPo_echokardio = new System.Windows.Forms.CheckBox();
			this.textBoxPo_echokardio          = new System.Windows.Forms.TextBox();
			this.labelPo_echokardioError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerEcho_d = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerEcho_d          = new obvaRel.Controls.NullableDatePicker();
			this.labelEcho_dError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxPo_mva = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxPo_mva          = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelPo_mvaError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_gradient_mi          = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_gradient_miError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_regur_mi = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_regur_mi          = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_regur_miError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_typ_regur = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_typ_regur          = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_typ_regurError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_gradient_ao = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_gradient_ao          = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_gradient_aoError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_regur_ao = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_regur_ao          = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_regur_aoError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_regur_tr = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_regur_tr          = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_regur_trError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_ef = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_ef          = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_efError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_diast_lv = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_diast_lv          = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_diast_lvError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_syst_lv = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_syst_lv          = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_syst_lvError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_syst_pa = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_syst_pa          = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_syst_paError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_perikard_vypotek          = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_perikard_vypotekError = new System.Windows.Forms.Label();
			this.SuspendLayout();
				base.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_rytmus);
				base.Controls.Add(this.         nullableBigIntegerTextBoxPo_rytmus);
				base.Controls.Add(this.labelPo_rytmusError);
				base.Controls.Add(this.checkBox_textBoxPo_echokardio);
				base.Controls.Add(this.         textBoxPo_echokardio);
				base.Controls.Add(this.labelPo_echokardioError);
				base.Controls.Add(this.checkBox_nullableDatePickerEcho_d);
				base.Controls.Add(this.         nullableDatePickerEcho_d);
				base.Controls.Add(this.labelEcho_dError);
				base.Controls.Add(this.checkBox_nullableDecimalTextBoxPo_mva);
				base.Controls.Add(this.         nullableDecimalTextBoxPo_mva);
				base.Controls.Add(this.labelPo_mvaError);
				base.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi);
				base.Controls.Add(this.         nullableBigIntegerTextBoxPo_gradient_mi);
				base.Controls.Add(this.labelPo_gradient_miError);
				base.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_regur_mi);
				base.Controls.Add(this.         nullableBigIntegerTextBoxPo_regur_mi);
				base.Controls.Add(this.labelPo_regur_miError);
				base.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_typ_regur);
				base.Controls.Add(this.         nullableBigIntegerTextBoxPo_typ_regur);
				base.Controls.Add(this.labelPo_typ_regurError);
				base.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_gradient_ao);
				base.Controls.Add(this.         nullableBigIntegerTextBoxPo_gradient_ao);
				base.Controls.Add(this.labelPo_gradient_aoError);
				base.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_regur_ao);
				base.Controls.Add(this.         nullableBigIntegerTextBoxPo_regur_ao);
				base.Controls.Add(this.labelPo_regur_aoError);
				base.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_regur_tr);
				base.Controls.Add(this.         nullableBigIntegerTextBoxPo_regur_tr);
				base.Controls.Add(this.labelPo_regur_trError);
				base.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_ef);
				base.Controls.Add(this.         nullableBigIntegerTextBoxPo_ef);
				base.Controls.Add(this.labelPo_efError);
				base.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_diast_lv);
				base.Controls.Add(this.         nullableBigIntegerTextBoxPo_diast_lv);
				base.Controls.Add(this.labelPo_diast_lvError);
				base.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_syst_lv);
				base.Controls.Add(this.         nullableBigIntegerTextBoxPo_syst_lv);
				base.Controls.Add(this.labelPo_syst_lvError);
				base.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_syst_pa);
				base.Controls.Add(this.         nullableBigIntegerTextBoxPo_syst_pa);
				base.Controls.Add(this.labelPo_syst_paError);
				base.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek);
				base.Controls.Add(this.         nullableBigIntegerTextBoxPo_perikard_vypotek);
				base.Controls.Add(this.labelPo_perikard_vypotekError);
      // 
      // checkBox_nullableBigIntegerTextBoxPo_rytmus
      // 
      this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Name = "checkBox_nullableBigIntegerTextBoxPo_rytmus";
      this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Location = new System.Drawing.Point( 5,  5);
      this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Size     = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Text = "po_rytmus";
      this.checkBox_nullableBigIntegerTextBoxPo_rytmus.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxPo_rytmus.SetToolTip(      "Rytmus EKG dle číselníku");
      this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.nullableBigIntegerTextBoxPo_rytmus.Name = "nullableBigIntegerTextBoxPo_rytmus";
      this.nullableBigIntegerTextBoxPo_rytmus.Location    = new System.Drawing.Point(156,  5);
      this.nullableBigIntegerTextBoxPo_rytmus.Size        = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_rytmus.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxPo_rytmus.SetToolTip(      "Rytmus EKG dle číselníku");
      this.nullableBigIntegerTextBoxPo_rytmus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxPo_rytmus.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
      this.labelPo_rytmusError.Name     = "labelPo_rytmusError";
      this.labelPo_rytmusError.Location = new System.Drawing.Point(457,  5);
      this.labelPo_rytmusError.Size     = new System.Drawing.Size(150, 21);
      this.labelPo_rytmusError.AutoEllipsis = true;
			this.labelPo_rytmusError.ForeColor    = System.Drawing.Color.Red;
      this.labelPo_rytmusError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPo_rytmusError.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxPo_echokardio
      // 
      this.checkBox_textBoxPo_echokardio.Name = "checkBox_textBoxPo_echokardio";
      this.checkBox_textBoxPo_echokardio.Location = new System.Drawing.Point( 5, 26);
      this.checkBox_textBoxPo_echokardio.Size     = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPo_echokardio.Text = "po_echokardio";
      this.checkBox_textBoxPo_echokardio.AutoEllipsis = true;
      this.checkBox_textBoxPo_echokardio.SetToolTip(      "Echokardiogram proveden");
      this.checkBox_textBoxPo_echokardio.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxPo_echokardio.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.textBoxPo_echokardio.Name = "textBoxPo_echokardio";
      this.textBoxPo_echokardio.Location    = new System.Drawing.Point(156, 26);
      this.textBoxPo_echokardio.Size        = new System.Drawing.Size(300, 21);
			this.textBoxPo_echokardio.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxPo_echokardio.SetToolTip(      "Echokardiogram proveden");
      this.textBoxPo_echokardio.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPo_echokardio.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
      this.labelPo_echokardioError.Name     = "labelPo_echokardioError";
      this.labelPo_echokardioError.Location = new System.Drawing.Point(457, 26);
      this.labelPo_echokardioError.Size     = new System.Drawing.Size(150, 21);
      this.labelPo_echokardioError.AutoEllipsis = true;
			this.labelPo_echokardioError.ForeColor    = System.Drawing.Color.Red;
      this.labelPo_echokardioError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPo_echokardioError.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableDatePickerEcho_d
      // 
      this.checkBox_nullableDatePickerEcho_d.Name = "checkBox_nullableDatePickerEcho_d";
      this.checkBox_nullableDatePickerEcho_d.Location = new System.Drawing.Point( 5, 47);
      this.checkBox_nullableDatePickerEcho_d.Size     = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerEcho_d.Text = "echo_d";
      this.checkBox_nullableDatePickerEcho_d.AutoEllipsis = true;
      this.checkBox_nullableDatePickerEcho_d.SetToolTip(      "Datum provedení echokardiografie (pouze pro výkon 4, 5 a 6)");
      this.checkBox_nullableDatePickerEcho_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerEcho_d.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.nullableDatePickerEcho_d.Name = "nullableDatePickerEcho_d";
      this.nullableDatePickerEcho_d.Location    = new System.Drawing.Point(156, 47);
      this.nullableDatePickerEcho_d.Size        = new System.Drawing.Size(300, 21);
      this.nullableDatePickerEcho_d.SetToolTip(      "Datum provedení echokardiografie (pouze pro výkon 4, 5 a 6)");
      this.nullableDatePickerEcho_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerEcho_d.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
      this.labelEcho_dError.Name     = "labelEcho_dError";
      this.labelEcho_dError.Location = new System.Drawing.Point(457, 47);
      this.labelEcho_dError.Size     = new System.Drawing.Size(150, 21);
      this.labelEcho_dError.AutoEllipsis = true;
			this.labelEcho_dError.ForeColor    = System.Drawing.Color.Red;
      this.labelEcho_dError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelEcho_dError.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableDecimalTextBoxPo_mva
      // 
      this.checkBox_nullableDecimalTextBoxPo_mva.Name = "checkBox_nullableDecimalTextBoxPo_mva";
      this.checkBox_nullableDecimalTextBoxPo_mva.Location = new System.Drawing.Point( 5, 68);
      this.checkBox_nullableDecimalTextBoxPo_mva.Size     = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDecimalTextBoxPo_mva.Text = "po_mva";
      this.checkBox_nullableDecimalTextBoxPo_mva.AutoEllipsis = true;
      this.checkBox_nullableDecimalTextBoxPo_mva.SetToolTip(      "Plocha mitrální chlopně (MVA) [cm2]");
      this.checkBox_nullableDecimalTextBoxPo_mva.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDecimalTextBoxPo_mva.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.nullableDecimalTextBoxPo_mva.Name = "nullableDecimalTextBoxPo_mva";
      this.nullableDecimalTextBoxPo_mva.Location    = new System.Drawing.Point(156, 68);
      this.nullableDecimalTextBoxPo_mva.Size        = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxPo_mva.BorderStyle = BorderStyle.FixedSingle;
      this.nullableDecimalTextBoxPo_mva.SetToolTip(      "Plocha mitrální chlopně (MVA) [cm2]");
      this.nullableDecimalTextBoxPo_mva.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDecimalTextBoxPo_mva.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
      this.labelPo_mvaError.Name     = "labelPo_mvaError";
      this.labelPo_mvaError.Location = new System.Drawing.Point(457, 68);
      this.labelPo_mvaError.Size     = new System.Drawing.Size(150, 21);
      this.labelPo_mvaError.AutoEllipsis = true;
			this.labelPo_mvaError.ForeColor    = System.Drawing.Color.Red;
      this.labelPo_mvaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPo_mvaError.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxPo_gradient_mi
      // 
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Name = "checkBox_nullableBigIntegerTextBoxPo_gradient_mi";
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Location = new System.Drawing.Point( 5, 89);
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Size     = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Text = "po_gradient_mi";
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.SetToolTip(      "Střední gradient mitrální chlopně [mmHg], dle číselníku");
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_mi.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.nullableBigIntegerTextBoxPo_gradient_mi.Name = "nullableBigIntegerTextBoxPo_gradient_mi";
      this.nullableBigIntegerTextBoxPo_gradient_mi.Location    = new System.Drawing.Point(156, 89);
      this.nullableBigIntegerTextBoxPo_gradient_mi.Size        = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_gradient_mi.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxPo_gradient_mi.SetToolTip(      "Střední gradient mitrální chlopně [mmHg], dle číselníku");
      this.nullableBigIntegerTextBoxPo_gradient_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxPo_gradient_mi.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
      this.labelPo_gradient_miError.Name     = "labelPo_gradient_miError";
      this.labelPo_gradient_miError.Location = new System.Drawing.Point(457, 89);
      this.labelPo_gradient_miError.Size     = new System.Drawing.Size(150, 21);
      this.labelPo_gradient_miError.AutoEllipsis = true;
			this.labelPo_gradient_miError.ForeColor    = System.Drawing.Color.Red;
      this.labelPo_gradient_miError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPo_gradient_miError.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxPo_regur_mi
      // 
      this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Name = "checkBox_nullableBigIntegerTextBoxPo_regur_mi";
      this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Location = new System.Drawing.Point( 5,110);
      this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Size     = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Text = "po_regur_mi";
      this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.SetToolTip(      "Závažnost mitrální regurgitace, dle číselníku");
      this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.nullableBigIntegerTextBoxPo_regur_mi.Name = "nullableBigIntegerTextBoxPo_regur_mi";
      this.nullableBigIntegerTextBoxPo_regur_mi.Location    = new System.Drawing.Point(156,110);
      this.nullableBigIntegerTextBoxPo_regur_mi.Size        = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_regur_mi.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxPo_regur_mi.SetToolTip(      "Závažnost mitrální regurgitace, dle číselníku");
      this.nullableBigIntegerTextBoxPo_regur_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxPo_regur_mi.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
      this.labelPo_regur_miError.Name     = "labelPo_regur_miError";
      this.labelPo_regur_miError.Location = new System.Drawing.Point(457,110);
      this.labelPo_regur_miError.Size     = new System.Drawing.Size(150, 21);
      this.labelPo_regur_miError.AutoEllipsis = true;
			this.labelPo_regur_miError.ForeColor    = System.Drawing.Color.Red;
      this.labelPo_regur_miError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPo_regur_miError.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxPo_typ_regur
      // 
      this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.Name = "checkBox_nullableBigIntegerTextBoxPo_typ_regur";
      this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.Location = new System.Drawing.Point( 5,131);
      this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.Size     = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.Text = "po_typ_regur";
      this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.SetToolTip(      "Typ regurgitace, dle číselníku");
      this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxPo_typ_regur.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.nullableBigIntegerTextBoxPo_typ_regur.Name = "nullableBigIntegerTextBoxPo_typ_regur";
      this.nullableBigIntegerTextBoxPo_typ_regur.Location    = new System.Drawing.Point(156,131);
      this.nullableBigIntegerTextBoxPo_typ_regur.Size        = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_typ_regur.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxPo_typ_regur.SetToolTip(      "Typ regurgitace, dle číselníku");
      this.nullableBigIntegerTextBoxPo_typ_regur.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxPo_typ_regur.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
      this.labelPo_typ_regurError.Name     = "labelPo_typ_regurError";
      this.labelPo_typ_regurError.Location = new System.Drawing.Point(457,131);
      this.labelPo_typ_regurError.Size     = new System.Drawing.Size(150, 21);
      this.labelPo_typ_regurError.AutoEllipsis = true;
			this.labelPo_typ_regurError.ForeColor    = System.Drawing.Color.Red;
      this.labelPo_typ_regurError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPo_typ_regurError.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxPo_gradient_ao
      // 
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_ao.Name = "checkBox_nullableBigIntegerTextBoxPo_gradient_ao";
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_ao.Location = new System.Drawing.Point( 5,152);
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_ao.Size     = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_ao.Text = "po_gradient_ao";
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_ao.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_ao.SetToolTip(      "Střední gradient aortální chlopně [mmHg] (pouze pro typ výkonu 5)");
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxPo_gradient_ao.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.nullableBigIntegerTextBoxPo_gradient_ao.Name = "nullableBigIntegerTextBoxPo_gradient_ao";
      this.nullableBigIntegerTextBoxPo_gradient_ao.Location    = new System.Drawing.Point(156,152);
      this.nullableBigIntegerTextBoxPo_gradient_ao.Size        = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_gradient_ao.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxPo_gradient_ao.SetToolTip(      "Střední gradient aortální chlopně [mmHg] (pouze pro typ výkonu 5)");
      this.nullableBigIntegerTextBoxPo_gradient_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxPo_gradient_ao.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
      this.labelPo_gradient_aoError.Name     = "labelPo_gradient_aoError";
      this.labelPo_gradient_aoError.Location = new System.Drawing.Point(457,152);
      this.labelPo_gradient_aoError.Size     = new System.Drawing.Size(150, 21);
      this.labelPo_gradient_aoError.AutoEllipsis = true;
			this.labelPo_gradient_aoError.ForeColor    = System.Drawing.Color.Red;
      this.labelPo_gradient_aoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPo_gradient_aoError.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxPo_regur_ao
      // 
      this.checkBox_nullableBigIntegerTextBoxPo_regur_ao.Name = "checkBox_nullableBigIntegerTextBoxPo_regur_ao";
      this.checkBox_nullableBigIntegerTextBoxPo_regur_ao.Location = new System.Drawing.Point( 5,173);
      this.checkBox_nullableBigIntegerTextBoxPo_regur_ao.Size     = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxPo_regur_ao.Text = "po_regur_ao";
      this.checkBox_nullableBigIntegerTextBoxPo_regur_ao.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxPo_regur_ao.SetToolTip(      "Závažnost aortální regurgitace, dle číselníku");
      this.checkBox_nullableBigIntegerTextBoxPo_regur_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxPo_regur_ao.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.nullableBigIntegerTextBoxPo_regur_ao.Name = "nullableBigIntegerTextBoxPo_regur_ao";
      this.nullableBigIntegerTextBoxPo_regur_ao.Location    = new System.Drawing.Point(156,173);
      this.nullableBigIntegerTextBoxPo_regur_ao.Size        = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_regur_ao.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxPo_regur_ao.SetToolTip(      "Závažnost aortální regurgitace, dle číselníku");
      this.nullableBigIntegerTextBoxPo_regur_ao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxPo_regur_ao.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
      this.labelPo_regur_aoError.Name     = "labelPo_regur_aoError";
      this.labelPo_regur_aoError.Location = new System.Drawing.Point(457,173);
      this.labelPo_regur_aoError.Size     = new System.Drawing.Size(150, 21);
      this.labelPo_regur_aoError.AutoEllipsis = true;
			this.labelPo_regur_aoError.ForeColor    = System.Drawing.Color.Red;
      this.labelPo_regur_aoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPo_regur_aoError.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxPo_regur_tr
      // 
      this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.Name = "checkBox_nullableBigIntegerTextBoxPo_regur_tr";
      this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.Location = new System.Drawing.Point( 5,194);
      this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.Size     = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.Text = "po_regur_tr";
      this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.SetToolTip(      "Závažnost trikuspidální regurgitace, dle číselníku");
      this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.nullableBigIntegerTextBoxPo_regur_tr.Name = "nullableBigIntegerTextBoxPo_regur_tr";
      this.nullableBigIntegerTextBoxPo_regur_tr.Location    = new System.Drawing.Point(156,194);
      this.nullableBigIntegerTextBoxPo_regur_tr.Size        = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_regur_tr.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxPo_regur_tr.SetToolTip(      "Závažnost trikuspidální regurgitace, dle číselníku");
      this.nullableBigIntegerTextBoxPo_regur_tr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxPo_regur_tr.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
      this.labelPo_regur_trError.Name     = "labelPo_regur_trError";
      this.labelPo_regur_trError.Location = new System.Drawing.Point(457,194);
      this.labelPo_regur_trError.Size     = new System.Drawing.Size(150, 21);
      this.labelPo_regur_trError.AutoEllipsis = true;
			this.labelPo_regur_trError.ForeColor    = System.Drawing.Color.Red;
      this.labelPo_regur_trError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPo_regur_trError.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxPo_ef
      // 
      this.checkBox_nullableBigIntegerTextBoxPo_ef.Name = "checkBox_nullableBigIntegerTextBoxPo_ef";
      this.checkBox_nullableBigIntegerTextBoxPo_ef.Location = new System.Drawing.Point( 5,215);
      this.checkBox_nullableBigIntegerTextBoxPo_ef.Size     = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxPo_ef.Text = "po_ef";
      this.checkBox_nullableBigIntegerTextBoxPo_ef.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxPo_ef.SetToolTip(      "Ejekční frakce LV [%] (pouze pro typ výkonu 4 a 5)");
      this.checkBox_nullableBigIntegerTextBoxPo_ef.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxPo_ef.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.nullableBigIntegerTextBoxPo_ef.Name = "nullableBigIntegerTextBoxPo_ef";
      this.nullableBigIntegerTextBoxPo_ef.Location    = new System.Drawing.Point(156,215);
      this.nullableBigIntegerTextBoxPo_ef.Size        = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_ef.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxPo_ef.SetToolTip(      "Ejekční frakce LV [%] (pouze pro typ výkonu 4 a 5)");
      this.nullableBigIntegerTextBoxPo_ef.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxPo_ef.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
      this.labelPo_efError.Name     = "labelPo_efError";
      this.labelPo_efError.Location = new System.Drawing.Point(457,215);
      this.labelPo_efError.Size     = new System.Drawing.Size(150, 21);
      this.labelPo_efError.AutoEllipsis = true;
			this.labelPo_efError.ForeColor    = System.Drawing.Color.Red;
      this.labelPo_efError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPo_efError.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxPo_diast_lv
      // 
      this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.Name = "checkBox_nullableBigIntegerTextBoxPo_diast_lv";
      this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.Location = new System.Drawing.Point( 5,236);
      this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.Size     = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.Text = "po_diast_lv";
      this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.SetToolTip(      "Diastolický rozměr LV [mm] (pouze pro typ výkonu 5)");
      this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.nullableBigIntegerTextBoxPo_diast_lv.Name = "nullableBigIntegerTextBoxPo_diast_lv";
      this.nullableBigIntegerTextBoxPo_diast_lv.Location    = new System.Drawing.Point(156,236);
      this.nullableBigIntegerTextBoxPo_diast_lv.Size        = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_diast_lv.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxPo_diast_lv.SetToolTip(      "Diastolický rozměr LV [mm] (pouze pro typ výkonu 5)");
      this.nullableBigIntegerTextBoxPo_diast_lv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxPo_diast_lv.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
      this.labelPo_diast_lvError.Name     = "labelPo_diast_lvError";
      this.labelPo_diast_lvError.Location = new System.Drawing.Point(457,236);
      this.labelPo_diast_lvError.Size     = new System.Drawing.Size(150, 21);
      this.labelPo_diast_lvError.AutoEllipsis = true;
			this.labelPo_diast_lvError.ForeColor    = System.Drawing.Color.Red;
      this.labelPo_diast_lvError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPo_diast_lvError.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxPo_syst_lv
      // 
      this.checkBox_nullableBigIntegerTextBoxPo_syst_lv.Name = "checkBox_nullableBigIntegerTextBoxPo_syst_lv";
      this.checkBox_nullableBigIntegerTextBoxPo_syst_lv.Location = new System.Drawing.Point( 5,257);
      this.checkBox_nullableBigIntegerTextBoxPo_syst_lv.Size     = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxPo_syst_lv.Text = "po_syst_lv";
      this.checkBox_nullableBigIntegerTextBoxPo_syst_lv.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxPo_syst_lv.SetToolTip(      "Systolický rozměr LV [mm] (pouze pro typ výkonu 5)");
      this.checkBox_nullableBigIntegerTextBoxPo_syst_lv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxPo_syst_lv.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.nullableBigIntegerTextBoxPo_syst_lv.Name = "nullableBigIntegerTextBoxPo_syst_lv";
      this.nullableBigIntegerTextBoxPo_syst_lv.Location    = new System.Drawing.Point(156,257);
      this.nullableBigIntegerTextBoxPo_syst_lv.Size        = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_syst_lv.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxPo_syst_lv.SetToolTip(      "Systolický rozměr LV [mm] (pouze pro typ výkonu 5)");
      this.nullableBigIntegerTextBoxPo_syst_lv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxPo_syst_lv.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
      this.labelPo_syst_lvError.Name     = "labelPo_syst_lvError";
      this.labelPo_syst_lvError.Location = new System.Drawing.Point(457,257);
      this.labelPo_syst_lvError.Size     = new System.Drawing.Size(150, 21);
      this.labelPo_syst_lvError.AutoEllipsis = true;
			this.labelPo_syst_lvError.ForeColor    = System.Drawing.Color.Red;
      this.labelPo_syst_lvError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPo_syst_lvError.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxPo_syst_pa
      // 
      this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Name = "checkBox_nullableBigIntegerTextBoxPo_syst_pa";
      this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Location = new System.Drawing.Point( 5,278);
      this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Size     = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Text = "po_syst_pa";
      this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.SetToolTip(      "Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)");
      this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.nullableBigIntegerTextBoxPo_syst_pa.Name = "nullableBigIntegerTextBoxPo_syst_pa";
      this.nullableBigIntegerTextBoxPo_syst_pa.Location    = new System.Drawing.Point(156,278);
      this.nullableBigIntegerTextBoxPo_syst_pa.Size        = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_syst_pa.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxPo_syst_pa.SetToolTip(      "Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)");
      this.nullableBigIntegerTextBoxPo_syst_pa.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxPo_syst_pa.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
      this.labelPo_syst_paError.Name     = "labelPo_syst_paError";
      this.labelPo_syst_paError.Location = new System.Drawing.Point(457,278);
      this.labelPo_syst_paError.Size     = new System.Drawing.Size(150, 21);
      this.labelPo_syst_paError.AutoEllipsis = true;
			this.labelPo_syst_paError.ForeColor    = System.Drawing.Color.Red;
      this.labelPo_syst_paError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPo_syst_paError.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek
      // 
      this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Name = "checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek";
      this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Location = new System.Drawing.Point( 5,299);
      this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Size     = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Text = "po_perikard_vypotek";
      this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.SetToolTip(      "Perikardiální výpotek [mm] pro pooperační stav");
      this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.nullableBigIntegerTextBoxPo_perikard_vypotek.Name = "nullableBigIntegerTextBoxPo_perikard_vypotek";
      this.nullableBigIntegerTextBoxPo_perikard_vypotek.Location    = new System.Drawing.Point(156,299);
      this.nullableBigIntegerTextBoxPo_perikard_vypotek.Size        = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_perikard_vypotek.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxPo_perikard_vypotek.SetToolTip(      "Perikardiální výpotek [mm] pro pooperační stav");
      this.nullableBigIntegerTextBoxPo_perikard_vypotek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxPo_perikard_vypotek.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
      this.labelPo_perikard_vypotekError.Name     = "labelPo_perikard_vypotekError";
      this.labelPo_perikard_vypotekError.Location = new System.Drawing.Point(457,299);
      this.labelPo_perikard_vypotekError.Size     = new System.Drawing.Size(150, 21);
      this.labelPo_perikard_vypotekError.AutoEllipsis = true;
			this.labelPo_perikard_vypotekError.ForeColor    = System.Drawing.Color.Red;
      this.labelPo_perikard_vypotekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPo_perikard_vypotekError.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // userControlTmvrpoopType
      // 
      this.AutoScaleDimensions        = new System.Drawing.SizeF(6.0F, 13.0F);
      this.AutoScaleMode              = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin  = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 325);
      this.Name = "userControlTmvrpoopType";
      this.Text = "userControlTmvrpoopType";
      this.ResumeLayout(false);
		}
		/// <summary>
		/// Builds a comma-separated description from the components container and every row
		/// control, in row order.
		/// </summary>
		public override string ToString() {
			// string.Concat of a single object returns an empty string when that object is null,
			// so an unset components field yields "" here instead of throwing.
			IEnumerable<string> stringsToJoin = new[] {
				string.Concat(components),
				checkBox_nullableBigIntegerTextBoxPo_rytmus.ToString(),
				nullableBigIntegerTextBoxPo_rytmus.ToString(),
				labelPo_rytmusError.ToString(),
				checkBox_textBoxPo_echokardio.ToString(),
				textBoxPo_echokardio.ToString(),
				labelPo_echokardioError.ToString(),
				checkBox_nullableDatePickerEcho_d.ToString(),
				nullableDatePickerEcho_d.ToString(),
				labelEcho_dError.ToString(),
				checkBox_nullableDecimalTextBoxPo_mva.ToString(),
				nullableDecimalTextBoxPo_mva.ToString(),
				labelPo_mvaError.ToString(),
				checkBox_nullableBigIntegerTextBoxPo_gradient_mi.ToString(),
				nullableBigIntegerTextBoxPo_gradient_mi.ToString(),
				labelPo_gradient_miError.ToString(),
				checkBox_nullableBigIntegerTextBoxPo_regur_mi.ToString(),
				nullableBigIntegerTextBoxPo_regur_mi.ToString(),
				labelPo_regur_miError.ToString(),
				checkBox_nullableBigIntegerTextBoxPo_typ_regur.ToString(),
				nullableBigIntegerTextBoxPo_typ_regur.ToString(),
				labelPo_typ_regurError.ToString(),
				checkBox_nullableBigIntegerTextBoxPo_gradient_ao.ToString(),
				nullableBigIntegerTextBoxPo_gradient_ao.ToString(),
				labelPo_gradient_aoError.ToString(),
				checkBox_nullableBigIntegerTextBoxPo_regur_ao.ToString(),
				nullableBigIntegerTextBoxPo_regur_ao.ToString(),
				labelPo_regur_aoError.ToString(),
				checkBox_nullableBigIntegerTextBoxPo_regur_tr.ToString(),
				nullableBigIntegerTextBoxPo_regur_tr.ToString(),
				labelPo_regur_trError.ToString(),
				checkBox_nullableBigIntegerTextBoxPo_ef.ToString(),
				nullableBigIntegerTextBoxPo_ef.ToString(),
				labelPo_efError.ToString(),
				checkBox_nullableBigIntegerTextBoxPo_diast_lv.ToString(),
				nullableBigIntegerTextBoxPo_diast_lv.ToString(),
				labelPo_diast_lvError.ToString(),
				checkBox_nullableBigIntegerTextBoxPo_syst_lv.ToString(),
				nullableBigIntegerTextBoxPo_syst_lv.ToString(),
				labelPo_syst_lvError.ToString(),
				checkBox_nullableBigIntegerTextBoxPo_syst_pa.ToString(),
				nullableBigIntegerTextBoxPo_syst_pa.ToString(),
				labelPo_syst_paError.ToString(),
				checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.ToString(),
				nullableBigIntegerTextBoxPo_perikard_vypotek.ToString(),
				labelPo_perikard_vypotekError.ToString(),
			};
			// Empty entries are dropped before joining, so a null components field leaves no
			// leading ", ".
			return LinqUtil.Join(stringsToJoin.Where(o => o!=""), ", ");
		}
		
		/// <summary>
		/// Model-to-editor path for changes made outside this control. It matches the changed
		/// property's name and refreshes only that row's editor and validation label.
		/// </summary>
		void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
			// Names are compared as literal strings. Renaming a model property would stop its row
			// from refreshing without any error, and names that match no row are ignored.
			if(e.PropertyName == "po_rytmus") {
				// Pushes the new value, null included, into the editor. Unlike BindExact, this
				// path does not set the check box or the editor's Enabled state directly.
				nullableBigIntegerTextBoxPo_rytmus.Value = Model.po_rytmus;
				SetValidationResult(Model.ValidatePo_rytmus, labelPo_rytmusError);
			}
			else if(e.PropertyName == "po_echokardio") {
				// Setting Text raises TextChanged when the text differs, which runs
				// TextBoxPo_echokardioChanged and re-syncs the check box and the model. A null
				// field shows as an empty box, which that handler maps back to null.
				textBoxPo_echokardio.Text = Model.po_echokardio;
				SetValidationResult(Model.ValidatePo_echokardio, labelPo_echokardioError);
			}
			else if(e.PropertyName == "echo_d") {
				// Only the picker value and the validation label are refreshed here; the picker's
				// visibility and the check box stay as they were.
				nullableDatePickerEcho_d.Value = Model.echo_d;
				SetValidationResult(Model.ValidateEcho_d, labelEcho_dError);
			}
			else if(e.PropertyName == "po_mva") {
				// The decimal editor receives the model value directly, with no conversion in this
				// class.
				nullableDecimalTextBoxPo_mva.Value = Model.po_mva;
				SetValidationResult(Model.ValidatePo_mva, labelPo_mvaError);
			}
			else if(e.PropertyName == "po_gradient_mi") {
				// The remaining branches repeat the po_rytmus refresh for their own field, editor
				// and label.
				nullableBigIntegerTextBoxPo_gradient_mi.Value = Model.po_gradient_mi;
				SetValidationResult(Model.ValidatePo_gradient_mi, labelPo_gradient_miError);
			}
			else if(e.PropertyName == "po_regur_mi") {
				nullableBigIntegerTextBoxPo_regur_mi.Value = Model.po_regur_mi;
				SetValidationResult(Model.ValidatePo_regur_mi, labelPo_regur_miError);
			}
			else if(e.PropertyName == "po_typ_regur") {
				nullableBigIntegerTextBoxPo_typ_regur.Value = Model.po_typ_regur;
				SetValidationResult(Model.ValidatePo_typ_regur, labelPo_typ_regurError);
			}
			else if(e.PropertyName == "po_gradient_ao") {
				nullableBigIntegerTextBoxPo_gradient_ao.Value = Model.po_gradient_ao;
				SetValidationResult(Model.ValidatePo_gradient_ao, labelPo_gradient_aoError);
			}
			else if(e.PropertyName == "po_regur_ao") {
				nullableBigIntegerTextBoxPo_regur_ao.Value = Model.po_regur_ao;
				SetValidationResult(Model.ValidatePo_regur_ao, labelPo_regur_aoError);
			}
			else if(e.PropertyName == "po_regur_tr") {
				nullableBigIntegerTextBoxPo_regur_tr.Value = Model.po_regur_tr;
				SetValidationResult(Model.ValidatePo_regur_tr, labelPo_regur_trError);
			}
			else if(e.PropertyName == "po_ef") {
				nullableBigIntegerTextBoxPo_ef.Value = Model.po_ef;
				SetValidationResult(Model.ValidatePo_ef, labelPo_efError);
			}
			else if(e.PropertyName == "po_diast_lv") {
				nullableBigIntegerTextBoxPo_diast_lv.Value = Model.po_diast_lv;
				SetValidationResult(Model.ValidatePo_diast_lv, labelPo_diast_lvError);
			}
			else if(e.PropertyName == "po_syst_lv") {
				nullableBigIntegerTextBoxPo_syst_lv.Value = Model.po_syst_lv;
				SetValidationResult(Model.ValidatePo_syst_lv, labelPo_syst_lvError);
			}
			else if(e.PropertyName == "po_syst_pa") {
				nullableBigIntegerTextBoxPo_syst_pa.Value = Model.po_syst_pa;
				SetValidationResult(Model.ValidatePo_syst_pa, labelPo_syst_paError);
			}
			else if(e.PropertyName == "po_perikard_vypotek") {
				// The last branch of the chain. Names that match none of the branches fall through
				// with no effect.
				nullableBigIntegerTextBoxPo_perikard_vypotek.Value = Model.po_perikard_vypotek;
				SetValidationResult(Model.ValidatePo_perikard_vypotek, labelPo_perikard_vypotekError);
			}
		}
	}
}
