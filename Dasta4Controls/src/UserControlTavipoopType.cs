/*
 * Edits a tavipoopType model through a WinForms form of fifteen optional fields. Each field is a
 * row of a checkbox naming the field, an editor and a red error label. The constructor builds the
 * rows in InitializeComponent, and BindExact later copies the model into the editors, ticks each
 * checkbox when its field has a value and wires three update paths. Typing or picking in an editor
 * runs the matching ...Changed method, which writes the model and revalidates that row. Toggling a
 * checkbox writes the editor value or null into the model, and a PropertyChanged event from the
 * model runs ModelPropertyChanged, which writes the model back into the editor. All three paths
 * read the Model property when they fire, so they act on whichever model was bound last.
 */
namespace Dasta4 {
	using System;
	using System.Linq;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Numerics;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Controls;
	using obvaRel.Util;
	using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
	
	/// <summary>
	/// User control bound to one tavipoopType instance. It calls SetValidationResult and OnBound
	/// without defining them, so both come from the generic base class.
	/// </summary>
	public class UserControlTavipoopType : UserControlBaseWithCtx<Ctx> {
		/// <summary>
		/// Backing field for Model. It starts null, so a first BindExact(null) returns early
		/// through the equality check.
		/// </summary>
		private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tavipoopType _model;
		/// <summary>
		/// Plain get and set with no side effects. Assigning Model directly neither fills the
		/// editors nor subscribes to events; only BindExact does that.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tavipoopType Model {
			get { return _model; }
			set { _model = value; }
		}
		/// <summary>
		/// Exposes the bound model as the IValidatable the base class works with. It is null until
		/// a model has been bound.
		/// </summary>
		public override IValidatable Validatable {
			get { return Model; }
		}
		/// <summary>
		/// Holds whatever validation profile is assigned through the Profile override; the setter
		/// does nothing else.
		/// </summary>
		private ValidationProfile _profile;
		public override ValidationProfile Profile {
			get { return _profile; }
			set { _profile = value; }
		}
		
		/// <summary>
		/// Builds every child control before any binding, so BindExact can rely on each editor,
		/// checkbox and label field being non-null.
		/// </summary>
		public UserControlTavipoopType() {
			InitializeComponent();
		}
		
		/// <summary>
		/// Casts the generic model to tavipoopType. An object of any other type throws
		/// InvalidCastException here, before anything on the control changes.
		/// </summary>
		public override void Bind(IValidatable model) {
			BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tavipoopType) model);
		}
		
		/// <summary>
		/// Fills the fifteen rows in layout order, subscribes to the model's PropertyChanged, then
		/// runs layout and OnBound. A null model returns at once while nothing is bound, because
		/// Model also starts null. Once a model is bound, passing null stores it and then fails at
		/// the first member access on Model. Each call with a new model adds another set of editor
		/// and checkbox handlers; they all read Model when they fire, so they act on the newest
		/// model.
		/// </summary>
		public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.tavipoopType model) {
			// Rebinding the same instance is skipped, so its handlers and its PropertyChanged
			// subscription are not added a second time.
			if (Model == model)
				return;
			// Stored before any row is filled, because the validator delegates and every handler
			// below read the Model property.
			Model = model;
			
			// Passes the row's validator, as a method group bound to the current Model, together
			// with the row's error label. This shows the initial validation state before the
			// editor is filled.
			SetValidationResult(Model.ValidatePo_rytmus, labelPo_rytmusError);
			// The cast runs only when the value exists. For a null field the editor keeps whatever
			// it held before, and the unticked checkbox below disables it instead of clearing it.
			if (Model.po_rytmus != null) nullableBigIntegerTextBoxPo_rytmus.Value = (BigInteger) Model.po_rytmus;
			// Reused by every row. It holds whether that row's model field has a value and drives
			// both the checkbox and the editor's Enabled state.
			bool incomplete;
			// Set before this row's CheckedChanged handler is attached, so on a first bind the
			// change does not copy the editor back into the model. For example, a po_rytmus of 3
			// gives a ticked box and an enabled editor showing 3, while a null po_rytmus gives an
			// unticked box and a disabled editor.
			checkBox_nullableBigIntegerTextBoxPo_rytmus.Checked = incomplete = Model.po_rytmus != null;
			nullableBigIntegerTextBoxPo_rytmus.Enabled = incomplete;
			// TextChanged and KeyUp both route to the same method, so one keystroke can write the
			// model and revalidate twice; both runs store the same value.
			nullableBigIntegerTextBoxPo_rytmus.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_rytmusChanged();
			nullableBigIntegerTextBoxPo_rytmus.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_rytmusChanged();
			// Keeps the editor, the error label and the model field in step with the checkbox.
			// Ticking writes the editor value and focuses the editor; unticking nulls the field.
			checkBox_nullableBigIntegerTextBoxPo_rytmus.CheckedChanged += (e, o) => {
				// Chained assignment: the error label is visible and the editor enabled exactly
				// when the box is ticked, so an unticked field never shows an error.
				labelPo_rytmusError.Visible = nullableBigIntegerTextBoxPo_rytmus.Enabled = checkBox_nullableBigIntegerTextBoxPo_rytmus.Checked;
				if (checkBox_nullableBigIntegerTextBoxPo_rytmus.Checked) {
					// The editor keeps its last value even while disabled, so re-ticking restores
					// that value into the model.
					Model.po_rytmus = nullableBigIntegerTextBoxPo_rytmus.Value;
					// Moves focus to the editor, so the user can type straight after ticking the
					// box.
					nullableBigIntegerTextBoxPo_rytmus.Select();
				}
				else {
					// Unticking clears only the model field. The editor text stays, which is what
					// lets a later tick restore it.
					Model.po_rytmus = null;
				}
			};
			// Repeats the earlier assignment now that the handler is attached. Checked already
			// holds this value, so CheckedChanged is not raised and the model is not rewritten.
			checkBox_nullableBigIntegerTextBoxPo_rytmus.Checked = incomplete = Model.po_rytmus != null;
			nullableBigIntegerTextBoxPo_rytmus.Enabled = incomplete;
			// Each remaining field repeats the po_rytmus pattern: validate, fill the editor when
			// set, set the checkbox and enabled state, attach editor and checkbox handlers, then
			// reassign the checkbox.
			SetValidationResult(Model.ValidatePo_qrs_komplex, labelPo_qrs_komplexError);
			if (Model.po_qrs_komplex != null) nullableBigIntegerTextBoxPo_qrs_komplex.Value = (BigInteger) Model.po_qrs_komplex;
			checkBox_nullableBigIntegerTextBoxPo_qrs_komplex.Checked = incomplete = Model.po_qrs_komplex != null;
			nullableBigIntegerTextBoxPo_qrs_komplex.Enabled = incomplete;
			nullableBigIntegerTextBoxPo_qrs_komplex.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_qrs_komplexChanged();
			nullableBigIntegerTextBoxPo_qrs_komplex.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_qrs_komplexChanged();
			checkBox_nullableBigIntegerTextBoxPo_qrs_komplex.CheckedChanged += (e, o) => {
				labelPo_qrs_komplexError.Visible = nullableBigIntegerTextBoxPo_qrs_komplex.Enabled = checkBox_nullableBigIntegerTextBoxPo_qrs_komplex.Checked;
				if (checkBox_nullableBigIntegerTextBoxPo_qrs_komplex.Checked) {
					Model.po_qrs_komplex = nullableBigIntegerTextBoxPo_qrs_komplex.Value;
					nullableBigIntegerTextBoxPo_qrs_komplex.Select();
				}
				else {
					Model.po_qrs_komplex = null;
				}
			};
			checkBox_nullableBigIntegerTextBoxPo_qrs_komplex.Checked = incomplete = Model.po_qrs_komplex != null;
			nullableBigIntegerTextBoxPo_qrs_komplex.Enabled = incomplete;
			SetValidationResult(Model.ValidatePo_echokardio, labelPo_echokardioError);
			// Unlike the numeric rows, the text is assigned even when the field is null, and a
			// null Text shows as an empty box.
			textBoxPo_echokardio.Text = Model.po_echokardio;
			checkBox_textBoxPo_echokardio.Checked = incomplete = Model.po_echokardio != null;
			textBoxPo_echokardio.Enabled = incomplete;
			textBoxPo_echokardio.TextChanged += (o, e) => TextBoxPo_echokardioChanged();
			textBoxPo_echokardio.KeyUp += (o, e) => TextBoxPo_echokardioChanged();
			checkBox_textBoxPo_echokardio.CheckedChanged += (e, o) => {
				labelPo_echokardioError.Visible = textBoxPo_echokardio.Enabled = checkBox_textBoxPo_echokardio.Checked;
				if (checkBox_textBoxPo_echokardio.Checked) {
					Model.po_echokardio = textBoxPo_echokardio.Text;
					textBoxPo_echokardio.Select();
				}
				else {
					Model.po_echokardio = null;
				}
			};
			checkBox_textBoxPo_echokardio.Checked = incomplete = Model.po_echokardio != null;
			textBoxPo_echokardio.Enabled = incomplete;
			// The date row differs from the others: its picker is hidden rather than disabled when
			// unticked, and it listens only to ValueChanged.
			SetValidationResult(Model.ValidateEcho_d, labelEcho_dError);
			// Cast to the library's Date type only when the field is set. A null date leaves the
			// picker's previous value in place.
			if (Model.echo_d != null) nullableDatePickerEcho_d.Value = (Date) Model.echo_d;
			checkBox_nullableDatePickerEcho_d.Checked = incomplete = Model.echo_d != null;
			// Uses Visible instead of Enabled, to match the date row's CheckedChanged handler
			// below.
			nullableDatePickerEcho_d.Visible = incomplete;
			// Only ValueChanged is wired for the date row; it has no TextChanged or KeyUp path
			// into the model.
			nullableDatePickerEcho_d.ValueChanged += (o, e) => NullableDatePickerEcho_dChanged();
			checkBox_nullableDatePickerEcho_d.CheckedChanged += (e, o) => {
				// Toggles the picker's Visible instead of Enabled, so an unticked date row shows
				// only its checkbox.
				labelEcho_dError.Visible = nullableDatePickerEcho_d.Visible = checkBox_nullableDatePickerEcho_d.Checked;
				if (checkBox_nullableDatePickerEcho_d.Checked) {
					Model.echo_d = nullableDatePickerEcho_d.Value;
					nullableDatePickerEcho_d.Select();
				}
				else {
					Model.echo_d = null;
				}
			};
			checkBox_nullableDatePickerEcho_d.Checked = incomplete = Model.echo_d != null;
			nullableDatePickerEcho_d.Visible = incomplete;
			SetValidationResult(Model.ValidatePo_ava, labelPo_avaError);
			// po_ava and po_vmax use decimal editors and a Decimal cast; every other numeric row
			// uses BigInteger.
			if (Model.po_ava != null) nullableDecimalTextBoxPo_ava.Value = (Decimal) Model.po_ava;
			checkBox_nullableDecimalTextBoxPo_ava.Checked = incomplete = Model.po_ava != null;
			nullableDecimalTextBoxPo_ava.Enabled = incomplete;
			nullableDecimalTextBoxPo_ava.TextChanged += (o, e) => NullableDecimalTextBoxPo_avaChanged();
			nullableDecimalTextBoxPo_ava.KeyUp += (o, e) => NullableDecimalTextBoxPo_avaChanged();
			checkBox_nullableDecimalTextBoxPo_ava.CheckedChanged += (e, o) => {
				labelPo_avaError.Visible = nullableDecimalTextBoxPo_ava.Enabled = checkBox_nullableDecimalTextBoxPo_ava.Checked;
				if (checkBox_nullableDecimalTextBoxPo_ava.Checked) {
					Model.po_ava = nullableDecimalTextBoxPo_ava.Value;
					nullableDecimalTextBoxPo_ava.Select();
				}
				else {
					Model.po_ava = null;
				}
			};
			checkBox_nullableDecimalTextBoxPo_ava.Checked = incomplete = Model.po_ava != null;
			nullableDecimalTextBoxPo_ava.Enabled = incomplete;
			SetValidationResult(Model.ValidatePo_lvao, labelPo_lvaoError);
			if (Model.po_lvao != null) nullableBigIntegerTextBoxPo_lvao.Value = (BigInteger) Model.po_lvao;
			checkBox_nullableBigIntegerTextBoxPo_lvao.Checked = incomplete = Model.po_lvao != null;
			nullableBigIntegerTextBoxPo_lvao.Enabled = incomplete;
			nullableBigIntegerTextBoxPo_lvao.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_lvaoChanged();
			nullableBigIntegerTextBoxPo_lvao.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_lvaoChanged();
			checkBox_nullableBigIntegerTextBoxPo_lvao.CheckedChanged += (e, o) => {
				labelPo_lvaoError.Visible = nullableBigIntegerTextBoxPo_lvao.Enabled = checkBox_nullableBigIntegerTextBoxPo_lvao.Checked;
				if (checkBox_nullableBigIntegerTextBoxPo_lvao.Checked) {
					Model.po_lvao = nullableBigIntegerTextBoxPo_lvao.Value;
					nullableBigIntegerTextBoxPo_lvao.Select();
				}
				else {
					Model.po_lvao = null;
				}
			};
			checkBox_nullableBigIntegerTextBoxPo_lvao.Checked = incomplete = Model.po_lvao != null;
			nullableBigIntegerTextBoxPo_lvao.Enabled = incomplete;
			SetValidationResult(Model.ValidatePo_vmax, labelPo_vmaxError);
			if (Model.po_vmax != null) nullableDecimalTextBoxPo_vmax.Value = (Decimal) Model.po_vmax;
			checkBox_nullableDecimalTextBoxPo_vmax.Checked = incomplete = Model.po_vmax != null;
			nullableDecimalTextBoxPo_vmax.Enabled = incomplete;
			nullableDecimalTextBoxPo_vmax.TextChanged += (o, e) => NullableDecimalTextBoxPo_vmaxChanged();
			nullableDecimalTextBoxPo_vmax.KeyUp += (o, e) => NullableDecimalTextBoxPo_vmaxChanged();
			checkBox_nullableDecimalTextBoxPo_vmax.CheckedChanged += (e, o) => {
				labelPo_vmaxError.Visible = nullableDecimalTextBoxPo_vmax.Enabled = checkBox_nullableDecimalTextBoxPo_vmax.Checked;
				if (checkBox_nullableDecimalTextBoxPo_vmax.Checked) {
					Model.po_vmax = nullableDecimalTextBoxPo_vmax.Value;
					nullableDecimalTextBoxPo_vmax.Select();
				}
				else {
					Model.po_vmax = null;
				}
			};
			checkBox_nullableDecimalTextBoxPo_vmax.Checked = incomplete = Model.po_vmax != null;
			nullableDecimalTextBoxPo_vmax.Enabled = incomplete;
			SetValidationResult(Model.ValidatePo_regur_centralni, labelPo_regur_centralniError);
			if (Model.po_regur_centralni != null) nullableBigIntegerTextBoxPo_regur_centralni.Value = (BigInteger) Model.po_regur_centralni;
			checkBox_nullableBigIntegerTextBoxPo_regur_centralni.Checked = incomplete = Model.po_regur_centralni != null;
			nullableBigIntegerTextBoxPo_regur_centralni.Enabled = incomplete;
			nullableBigIntegerTextBoxPo_regur_centralni.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_regur_centralniChanged();
			nullableBigIntegerTextBoxPo_regur_centralni.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_regur_centralniChanged();
			checkBox_nullableBigIntegerTextBoxPo_regur_centralni.CheckedChanged += (e, o) => {
				labelPo_regur_centralniError.Visible = nullableBigIntegerTextBoxPo_regur_centralni.Enabled = checkBox_nullableBigIntegerTextBoxPo_regur_centralni.Checked;
				if (checkBox_nullableBigIntegerTextBoxPo_regur_centralni.Checked) {
					Model.po_regur_centralni = nullableBigIntegerTextBoxPo_regur_centralni.Value;
					nullableBigIntegerTextBoxPo_regur_centralni.Select();
				}
				else {
					Model.po_regur_centralni = null;
				}
			};
			checkBox_nullableBigIntegerTextBoxPo_regur_centralni.Checked = incomplete = Model.po_regur_centralni != null;
			nullableBigIntegerTextBoxPo_regur_centralni.Enabled = incomplete;
			SetValidationResult(Model.ValidatePo_regur_periproteza, labelPo_regur_periprotezaError);
			if (Model.po_regur_periproteza != null) nullableBigIntegerTextBoxPo_regur_periproteza.Value = (BigInteger) Model.po_regur_periproteza;
			checkBox_nullableBigIntegerTextBoxPo_regur_periproteza.Checked = incomplete = Model.po_regur_periproteza != null;
			nullableBigIntegerTextBoxPo_regur_periproteza.Enabled = incomplete;
			nullableBigIntegerTextBoxPo_regur_periproteza.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_regur_periprotezaChanged();
			nullableBigIntegerTextBoxPo_regur_periproteza.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_regur_periprotezaChanged();
			checkBox_nullableBigIntegerTextBoxPo_regur_periproteza.CheckedChanged += (e, o) => {
				labelPo_regur_periprotezaError.Visible = nullableBigIntegerTextBoxPo_regur_periproteza.Enabled = checkBox_nullableBigIntegerTextBoxPo_regur_periproteza.Checked;
				if (checkBox_nullableBigIntegerTextBoxPo_regur_periproteza.Checked) {
					Model.po_regur_periproteza = nullableBigIntegerTextBoxPo_regur_periproteza.Value;
					nullableBigIntegerTextBoxPo_regur_periproteza.Select();
				}
				else {
					Model.po_regur_periproteza = null;
				}
			};
			checkBox_nullableBigIntegerTextBoxPo_regur_periproteza.Checked = incomplete = Model.po_regur_periproteza != null;
			nullableBigIntegerTextBoxPo_regur_periproteza.Enabled = incomplete;
			SetValidationResult(Model.ValidatePo_regur_mi, labelPo_regur_miError);
			if (Model.po_regur_mi != null) nullableBigIntegerTextBoxPo_regur_mi.Value = (BigInteger) Model.po_regur_mi;
			checkBox_nullableBigIntegerTextBoxPo_regur_mi.Checked = incomplete = Model.po_regur_mi != null;
			nullableBigIntegerTextBoxPo_regur_mi.Enabled = incomplete;
			nullableBigIntegerTextBoxPo_regur_mi.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_regur_miChanged();
			nullableBigIntegerTextBoxPo_regur_mi.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_regur_miChanged();
			checkBox_nullableBigIntegerTextBoxPo_regur_mi.CheckedChanged += (e, o) => {
				labelPo_regur_miError.Visible = nullableBigIntegerTextBoxPo_regur_mi.Enabled = checkBox_nullableBigIntegerTextBoxPo_regur_mi.Checked;
				if (checkBox_nullableBigIntegerTextBoxPo_regur_mi.Checked) {
					Model.po_regur_mi = nullableBigIntegerTextBoxPo_regur_mi.Value;
					nullableBigIntegerTextBoxPo_regur_mi.Select();
				}
				else {
					Model.po_regur_mi = null;
				}
			};
			checkBox_nullableBigIntegerTextBoxPo_regur_mi.Checked = incomplete = Model.po_regur_mi != null;
			nullableBigIntegerTextBoxPo_regur_mi.Enabled = incomplete;
			SetValidationResult(Model.ValidatePo_regur_tr, labelPo_regur_trError);
			if (Model.po_regur_tr != null) nullableBigIntegerTextBoxPo_regur_tr.Value = (BigInteger) Model.po_regur_tr;
			checkBox_nullableBigIntegerTextBoxPo_regur_tr.Checked = incomplete = Model.po_regur_tr != null;
			nullableBigIntegerTextBoxPo_regur_tr.Enabled = incomplete;
			nullableBigIntegerTextBoxPo_regur_tr.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_regur_trChanged();
			nullableBigIntegerTextBoxPo_regur_tr.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_regur_trChanged();
			checkBox_nullableBigIntegerTextBoxPo_regur_tr.CheckedChanged += (e, o) => {
				labelPo_regur_trError.Visible = nullableBigIntegerTextBoxPo_regur_tr.Enabled = checkBox_nullableBigIntegerTextBoxPo_regur_tr.Checked;
				if (checkBox_nullableBigIntegerTextBoxPo_regur_tr.Checked) {
					Model.po_regur_tr = nullableBigIntegerTextBoxPo_regur_tr.Value;
					nullableBigIntegerTextBoxPo_regur_tr.Select();
				}
				else {
					Model.po_regur_tr = null;
				}
			};
			checkBox_nullableBigIntegerTextBoxPo_regur_tr.Checked = incomplete = Model.po_regur_tr != null;
			nullableBigIntegerTextBoxPo_regur_tr.Enabled = incomplete;
			SetValidationResult(Model.ValidatePo_ef, labelPo_efError);
			if (Model.po_ef != null) nullableBigIntegerTextBoxPo_ef.Value = (BigInteger) Model.po_ef;
			checkBox_nullableBigIntegerTextBoxPo_ef.Checked = incomplete = Model.po_ef != null;
			nullableBigIntegerTextBoxPo_ef.Enabled = incomplete;
			nullableBigIntegerTextBoxPo_ef.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_efChanged();
			nullableBigIntegerTextBoxPo_ef.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_efChanged();
			checkBox_nullableBigIntegerTextBoxPo_ef.CheckedChanged += (e, o) => {
				labelPo_efError.Visible = nullableBigIntegerTextBoxPo_ef.Enabled = checkBox_nullableBigIntegerTextBoxPo_ef.Checked;
				if (checkBox_nullableBigIntegerTextBoxPo_ef.Checked) {
					Model.po_ef = nullableBigIntegerTextBoxPo_ef.Value;
					nullableBigIntegerTextBoxPo_ef.Select();
				}
				else {
					Model.po_ef = null;
				}
			};
			checkBox_nullableBigIntegerTextBoxPo_ef.Checked = incomplete = Model.po_ef != null;
			nullableBigIntegerTextBoxPo_ef.Enabled = incomplete;
			SetValidationResult(Model.ValidatePo_diast_lv, labelPo_diast_lvError);
			if (Model.po_diast_lv != null) nullableBigIntegerTextBoxPo_diast_lv.Value = (BigInteger) Model.po_diast_lv;
			checkBox_nullableBigIntegerTextBoxPo_diast_lv.Checked = incomplete = Model.po_diast_lv != null;
			nullableBigIntegerTextBoxPo_diast_lv.Enabled = incomplete;
			nullableBigIntegerTextBoxPo_diast_lv.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_diast_lvChanged();
			nullableBigIntegerTextBoxPo_diast_lv.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_diast_lvChanged();
			checkBox_nullableBigIntegerTextBoxPo_diast_lv.CheckedChanged += (e, o) => {
				labelPo_diast_lvError.Visible = nullableBigIntegerTextBoxPo_diast_lv.Enabled = checkBox_nullableBigIntegerTextBoxPo_diast_lv.Checked;
				if (checkBox_nullableBigIntegerTextBoxPo_diast_lv.Checked) {
					Model.po_diast_lv = nullableBigIntegerTextBoxPo_diast_lv.Value;
					nullableBigIntegerTextBoxPo_diast_lv.Select();
				}
				else {
					Model.po_diast_lv = null;
				}
			};
			checkBox_nullableBigIntegerTextBoxPo_diast_lv.Checked = incomplete = Model.po_diast_lv != null;
			nullableBigIntegerTextBoxPo_diast_lv.Enabled = incomplete;
			SetValidationResult(Model.ValidatePo_syst_pa, labelPo_syst_paError);
			if (Model.po_syst_pa != null) nullableBigIntegerTextBoxPo_syst_pa.Value = (BigInteger) Model.po_syst_pa;
			checkBox_nullableBigIntegerTextBoxPo_syst_pa.Checked = incomplete = Model.po_syst_pa != null;
			nullableBigIntegerTextBoxPo_syst_pa.Enabled = incomplete;
			nullableBigIntegerTextBoxPo_syst_pa.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_syst_paChanged();
			nullableBigIntegerTextBoxPo_syst_pa.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_syst_paChanged();
			checkBox_nullableBigIntegerTextBoxPo_syst_pa.CheckedChanged += (e, o) => {
				labelPo_syst_paError.Visible = nullableBigIntegerTextBoxPo_syst_pa.Enabled = checkBox_nullableBigIntegerTextBoxPo_syst_pa.Checked;
				if (checkBox_nullableBigIntegerTextBoxPo_syst_pa.Checked) {
					Model.po_syst_pa = nullableBigIntegerTextBoxPo_syst_pa.Value;
					nullableBigIntegerTextBoxPo_syst_pa.Select();
				}
				else {
					Model.po_syst_pa = null;
				}
			};
			checkBox_nullableBigIntegerTextBoxPo_syst_pa.Checked = incomplete = Model.po_syst_pa != null;
			nullableBigIntegerTextBoxPo_syst_pa.Enabled = incomplete;
			SetValidationResult(Model.ValidatePo_perikard_vypotek, labelPo_perikard_vypotekError);
			if (Model.po_perikard_vypotek != null) nullableBigIntegerTextBoxPo_perikard_vypotek.Value = (BigInteger) Model.po_perikard_vypotek;
			checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Checked = incomplete = Model.po_perikard_vypotek != null;
			nullableBigIntegerTextBoxPo_perikard_vypotek.Enabled = incomplete;
			nullableBigIntegerTextBoxPo_perikard_vypotek.TextChanged += (o, e) => NullableBigIntegerTextBoxPo_perikard_vypotekChanged();
			nullableBigIntegerTextBoxPo_perikard_vypotek.KeyUp += (o, e) => NullableBigIntegerTextBoxPo_perikard_vypotekChanged();
			checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.CheckedChanged += (e, o) => {
				labelPo_perikard_vypotekError.Visible = nullableBigIntegerTextBoxPo_perikard_vypotek.Enabled = checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Checked;
				if (checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Checked) {
					Model.po_perikard_vypotek = nullableBigIntegerTextBoxPo_perikard_vypotek.Value;
					nullableBigIntegerTextBoxPo_perikard_vypotek.Select();
				}
				else {
					Model.po_perikard_vypotek = null;
				}
			};
			checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Checked = incomplete = Model.po_perikard_vypotek != null;
			nullableBigIntegerTextBoxPo_perikard_vypotek.Enabled = incomplete;
			((INotifyPropertyChanged) model).PropertyChanged += ModelPropertyChanged;
			// Called only after every row has its final ticked, enabled and visible state and the
			// model subscription is in place.
			VerticalFlowLayout.DoLayout(this);
			// Called last, once the model, the editors, the handlers and the layout have all been
			// set.
			OnBound();
		}
		/// <summary>
		/// Each ...Changed method takes the same three steps: copy the editor value into the model,
		/// tick the box exactly when that value is non-null, then revalidate the row. Setting
		/// Checked can raise CheckedChanged. If the editor reports null, the box unticks and that
		/// handler disables the editor and hides its error label. If a value arrives while the row
		/// is unticked, the box ticks and the handler rewrites the same value and focuses the
		/// editor.
		/// </summary>
		public void NullableBigIntegerTextBoxPo_rytmusChanged() {
			// The editor's Value is already nullable, so no cast is needed and a null passes
			// straight into the model.
			Model.po_rytmus = nullableBigIntegerTextBoxPo_rytmus.Value;
			checkBox_nullableBigIntegerTextBoxPo_rytmus.Checked = Model.po_rytmus != null;
			SetValidationResult(Model.ValidatePo_rytmus, labelPo_rytmusError);
		}
		public void NullableBigIntegerTextBoxPo_qrs_komplexChanged() {
			Model.po_qrs_komplex = nullableBigIntegerTextBoxPo_qrs_komplex.Value;
			checkBox_nullableBigIntegerTextBoxPo_qrs_komplex.Checked = Model.po_qrs_komplex != null;
			SetValidationResult(Model.ValidatePo_qrs_komplex, labelPo_qrs_komplexError);
		}
		public void TextBoxPo_echokardioChanged() {
			// An empty string is stored as null, so clearing the box unticks the checkbox and
			// leaves the field null rather than "".
			Model.po_echokardio = textBoxPo_echokardio.Text == "" ? null : textBoxPo_echokardio.Text;
			checkBox_textBoxPo_echokardio.Checked = Model.po_echokardio != null;
			SetValidationResult(Model.ValidatePo_echokardio, labelPo_echokardioError);
		}
		/// <summary>
		/// Runs only from the picker's ValueChanged event.
		/// </summary>
		public void NullableDatePickerEcho_dChanged() {
			Model.echo_d = nullableDatePickerEcho_d.Value;
			checkBox_nullableDatePickerEcho_d.Checked = Model.echo_d != null;
			SetValidationResult(Model.ValidateEcho_d, labelEcho_dError);
		}
		/// <summary>
		/// Same steps as the BigInteger rows, but with a nullable decimal from the decimal editor.
		/// </summary>
		public void NullableDecimalTextBoxPo_avaChanged() {
			Model.po_ava = nullableDecimalTextBoxPo_ava.Value;
			checkBox_nullableDecimalTextBoxPo_ava.Checked = Model.po_ava != null;
			SetValidationResult(Model.ValidatePo_ava, labelPo_avaError);
		}
		public void NullableBigIntegerTextBoxPo_lvaoChanged() {
			Model.po_lvao = nullableBigIntegerTextBoxPo_lvao.Value;
			checkBox_nullableBigIntegerTextBoxPo_lvao.Checked = Model.po_lvao != null;
			SetValidationResult(Model.ValidatePo_lvao, labelPo_lvaoError);
		}
		public void NullableDecimalTextBoxPo_vmaxChanged() {
			Model.po_vmax = nullableDecimalTextBoxPo_vmax.Value;
			checkBox_nullableDecimalTextBoxPo_vmax.Checked = Model.po_vmax != null;
			SetValidationResult(Model.ValidatePo_vmax, labelPo_vmaxError);
		}
		public void NullableBigIntegerTextBoxPo_regur_centralniChanged() {
			Model.po_regur_centralni = nullableBigIntegerTextBoxPo_regur_centralni.Value;
			checkBox_nullableBigIntegerTextBoxPo_regur_centralni.Checked = Model.po_regur_centralni != null;
			SetValidationResult(Model.ValidatePo_regur_centralni, labelPo_regur_centralniError);
		}
		public void NullableBigIntegerTextBoxPo_regur_periprotezaChanged() {
			Model.po_regur_periproteza = nullableBigIntegerTextBoxPo_regur_periproteza.Value;
			checkBox_nullableBigIntegerTextBoxPo_regur_periproteza.Checked = Model.po_regur_periproteza != null;
			SetValidationResult(Model.ValidatePo_regur_periproteza, labelPo_regur_periprotezaError);
		}
		public void NullableBigIntegerTextBoxPo_regur_miChanged() {
			Model.po_regur_mi = nullableBigIntegerTextBoxPo_regur_mi.Value;
			checkBox_nullableBigIntegerTextBoxPo_regur_mi.Checked = Model.po_regur_mi != null;
			SetValidationResult(Model.ValidatePo_regur_mi, labelPo_regur_miError);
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
		public void NullableBigIntegerTextBoxPo_syst_paChanged() {
			Model.po_syst_pa = nullableBigIntegerTextBoxPo_syst_pa.Value;
			checkBox_nullableBigIntegerTextBoxPo_syst_pa.Checked = Model.po_syst_pa != null;
			SetValidationResult(Model.ValidatePo_syst_pa, labelPo_syst_paError);
		}
		/// <summary>
		/// Last of the per-field handlers. All of them are public, so other code can call one to
		/// push the current editor value into the model and revalidate.
		/// </summary>
		public void NullableBigIntegerTextBoxPo_perikard_vypotekChanged() {
			Model.po_perikard_vypotek = nullableBigIntegerTextBoxPo_perikard_vypotek.Value;
			checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Checked = Model.po_perikard_vypotek != null;
			SetValidationResult(Model.ValidatePo_perikard_vypotek, labelPo_perikard_vypotekError);
		}
		/// <summary>
		/// Not assigned in InitializeComponent, so it stays null unless set elsewhere, and ToString
		/// then drops its entry.
		/// </summary>
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Each field has three public controls: a checkbox whose text is the model property name,
		/// its editor, and its red error label. All are created in InitializeComponent.
		/// </summary>
		public CheckBox checkBox_nullableBigIntegerTextBoxPo_rytmus;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_rytmus;
		public System.Windows.Forms.Label labelPo_rytmusError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPo_qrs_komplex;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_qrs_komplex;
		public System.Windows.Forms.Label labelPo_qrs_komplexError;
		public CheckBox checkBox_textBoxPo_echokardio;
		public TextBox textBoxPo_echokardio;
		public System.Windows.Forms.Label labelPo_echokardioError;
		public CheckBox checkBox_nullableDatePickerEcho_d;
		public NullableDatePicker nullableDatePickerEcho_d;
		public System.Windows.Forms.Label labelEcho_dError;
		public CheckBox checkBox_nullableDecimalTextBoxPo_ava;
		public NullableDecimalTextBox nullableDecimalTextBoxPo_ava;
		public System.Windows.Forms.Label labelPo_avaError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPo_lvao;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_lvao;
		public System.Windows.Forms.Label labelPo_lvaoError;
		public CheckBox checkBox_nullableDecimalTextBoxPo_vmax;
		public NullableDecimalTextBox nullableDecimalTextBoxPo_vmax;
		public System.Windows.Forms.Label labelPo_vmaxError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPo_regur_centralni;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_regur_centralni;
		public System.Windows.Forms.Label labelPo_regur_centralniError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPo_regur_periproteza;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_regur_periproteza;
		public System.Windows.Forms.Label labelPo_regur_periprotezaError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPo_regur_mi;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_regur_mi;
		public System.Windows.Forms.Label labelPo_regur_miError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPo_regur_tr;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_regur_tr;
		public System.Windows.Forms.Label labelPo_regur_trError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPo_ef;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_ef;
		public System.Windows.Forms.Label labelPo_efError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPo_diast_lv;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_diast_lv;
		public System.Windows.Forms.Label labelPo_diast_lvError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPo_syst_pa;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_syst_pa;
		public System.Windows.Forms.Label labelPo_syst_paError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPo_perikard_vypotek;
		public System.Windows.Forms.Label labelPo_perikard_vypotekError;
		
		/// <summary>
		/// Creates forty-five controls, fifteen rows of three, and places them on a fixed grid
		/// between SuspendLayout and ResumeLayout(false). Row i sits at y = 5 + 21*i, so the first
		/// row is at 5 and the fifteenth at 299. The checkbox spans x 5 to 155, the editor 156 to
		/// 456 and the error label 457 to 607. The last row ends at 320, and the bottom padding of
		/// 5 gives the client height of 325. Each checkbox and its editor share one tooltip text,
		/// and rows are added to Controls in the same order BindExact binds them.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_nullableBigIntegerTextBoxPo_rytmus = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_rytmus = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_rytmusError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_qrs_komplex = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_qrs_komplex = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_qrs_komplexError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPo_echokardio = new System.Windows.Forms.CheckBox();
			this.textBoxPo_echokardio = new System.Windows.Forms.TextBox();
			this.labelPo_echokardioError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerEcho_d = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerEcho_d = new obvaRel.Controls.NullableDatePicker();
			this.labelEcho_dError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxPo_ava = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxPo_ava = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelPo_avaError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_lvao = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_lvao = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_lvaoError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxPo_vmax = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxPo_vmax = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelPo_vmaxError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_regur_centralni = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_regur_centralni = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_regur_centralniError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_regur_periproteza = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_regur_periproteza = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_regur_periprotezaError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_regur_mi = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_regur_mi = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_regur_miError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_regur_tr = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_regur_tr = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_regur_trError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_ef = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_ef = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_efError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_diast_lv = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_diast_lv = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_diast_lvError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_syst_pa = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_syst_pa = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_syst_paError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPo_perikard_vypotek = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPo_perikard_vypotekError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// checkBox_nullableBigIntegerTextBoxPo_rytmus
			// 
			this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Location = new System.Drawing.Point(5, 5);
			this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Name = "checkBox_nullableBigIntegerTextBoxPo_rytmus";
			this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPo_rytmus.Text = "po_rytmus";
			this.checkBox_nullableBigIntegerTextBoxPo_rytmus.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPo_rytmus.SetToolTip("Rytmus EKG dle číselníku", null);
			// 
			// nullableBigIntegerTextBoxPo_rytmus
			// 
			this.nullableBigIntegerTextBoxPo_rytmus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPo_rytmus.Location = new System.Drawing.Point(156, 5);
			this.nullableBigIntegerTextBoxPo_rytmus.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_rytmus.Name = "nullableBigIntegerTextBoxPo_rytmus";
			this.nullableBigIntegerTextBoxPo_rytmus.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_rytmus.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_rytmus.SetToolTip("Rytmus EKG dle číselníku", null);
			// 
			// labelPo_rytmusError
			// 
			this.labelPo_rytmusError.ForeColor = System.Drawing.Color.Red;
			this.labelPo_rytmusError.Location = new System.Drawing.Point(457, 5);
			this.labelPo_rytmusError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_rytmusError.Name = "labelPo_rytmusError";
			this.labelPo_rytmusError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_rytmusError.Size = new System.Drawing.Size(150, 21);
			this.labelPo_rytmusError.AutoEllipsis = true;
			// 
			// checkBox_nullableBigIntegerTextBoxPo_qrs_komplex
			// 
			this.checkBox_nullableBigIntegerTextBoxPo_qrs_komplex.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableBigIntegerTextBoxPo_qrs_komplex.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_qrs_komplex.Name = "checkBox_nullableBigIntegerTextBoxPo_qrs_komplex";
			this.checkBox_nullableBigIntegerTextBoxPo_qrs_komplex.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_qrs_komplex.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPo_qrs_komplex.Text = "po_qrs_komplex";
			this.checkBox_nullableBigIntegerTextBoxPo_qrs_komplex.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPo_qrs_komplex.SetToolTip("QRS komplex dle číselníku", null);
			// 
			// nullableBigIntegerTextBoxPo_qrs_komplex
			// 
			this.nullableBigIntegerTextBoxPo_qrs_komplex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPo_qrs_komplex.Location = new System.Drawing.Point(156, 26);
			this.nullableBigIntegerTextBoxPo_qrs_komplex.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_qrs_komplex.Name = "nullableBigIntegerTextBoxPo_qrs_komplex";
			this.nullableBigIntegerTextBoxPo_qrs_komplex.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_qrs_komplex.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_qrs_komplex.SetToolTip("QRS komplex dle číselníku", null);
			// 
			// labelPo_qrs_komplexError
			// 
			this.labelPo_qrs_komplexError.ForeColor = System.Drawing.Color.Red;
			this.labelPo_qrs_komplexError.Location = new System.Drawing.Point(457, 26);
			this.labelPo_qrs_komplexError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_qrs_komplexError.Name = "labelPo_qrs_komplexError";
			this.labelPo_qrs_komplexError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_qrs_komplexError.Size = new System.Drawing.Size(150, 21);
			this.labelPo_qrs_komplexError.AutoEllipsis = true;
			// 
			// checkBox_textBoxPo_echokardio
			// 
			this.checkBox_textBoxPo_echokardio.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxPo_echokardio.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPo_echokardio.Name = "checkBox_textBoxPo_echokardio";
			this.checkBox_textBoxPo_echokardio.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPo_echokardio.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPo_echokardio.Text = "po_echokardio";
			this.checkBox_textBoxPo_echokardio.AutoEllipsis = true;
			this.checkBox_textBoxPo_echokardio.SetToolTip("Echokardiogram proveden", null);
			// 
			// textBoxPo_echokardio
			// 
			this.textBoxPo_echokardio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPo_echokardio.Location = new System.Drawing.Point(156, 47);
			this.textBoxPo_echokardio.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPo_echokardio.Name = "textBoxPo_echokardio";
			this.textBoxPo_echokardio.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPo_echokardio.Size = new System.Drawing.Size(300, 21);
			this.textBoxPo_echokardio.SetToolTip("Echokardiogram proveden", null);
			// 
			// labelPo_echokardioError
			// 
			this.labelPo_echokardioError.ForeColor = System.Drawing.Color.Red;
			this.labelPo_echokardioError.Location = new System.Drawing.Point(457, 47);
			this.labelPo_echokardioError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_echokardioError.Name = "labelPo_echokardioError";
			this.labelPo_echokardioError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_echokardioError.Size = new System.Drawing.Size(150, 21);
			this.labelPo_echokardioError.AutoEllipsis = true;
			// 
			// checkBox_nullableDatePickerEcho_d
			// 
			this.checkBox_nullableDatePickerEcho_d.Location = new System.Drawing.Point(5, 68);
			this.checkBox_nullableDatePickerEcho_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerEcho_d.Name = "checkBox_nullableDatePickerEcho_d";
			this.checkBox_nullableDatePickerEcho_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerEcho_d.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerEcho_d.Text = "echo_d";
			this.checkBox_nullableDatePickerEcho_d.AutoEllipsis = true;
			this.checkBox_nullableDatePickerEcho_d.SetToolTip("Datum provedení echokardiografie (pouze pro výkon 4, 5 a 6)", null);
			// 
			// nullableDatePickerEcho_d
			// 
			this.nullableDatePickerEcho_d.Location = new System.Drawing.Point(156, 68);
			this.nullableDatePickerEcho_d.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerEcho_d.Name = "nullableDatePickerEcho_d";
			this.nullableDatePickerEcho_d.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerEcho_d.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerEcho_d.SetToolTip("Datum provedení echokardiografie (pouze pro výkon 4, 5 a 6)", null);
			// 
			// labelEcho_dError
			// 
			this.labelEcho_dError.ForeColor = System.Drawing.Color.Red;
			this.labelEcho_dError.Location = new System.Drawing.Point(457, 68);
			this.labelEcho_dError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelEcho_dError.Name = "labelEcho_dError";
			this.labelEcho_dError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelEcho_dError.Size = new System.Drawing.Size(150, 21);
			this.labelEcho_dError.AutoEllipsis = true;
			// 
			// checkBox_nullableDecimalTextBoxPo_ava
			// 
			this.checkBox_nullableDecimalTextBoxPo_ava.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableDecimalTextBoxPo_ava.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxPo_ava.Name = "checkBox_nullableDecimalTextBoxPo_ava";
			this.checkBox_nullableDecimalTextBoxPo_ava.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxPo_ava.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxPo_ava.Text = "po_ava";
			this.checkBox_nullableDecimalTextBoxPo_ava.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxPo_ava.SetToolTip("Plocha aortální chlopně (AVA) [cm2] (pouze pro typ výkonu 4)", null);
			// 
			// nullableDecimalTextBoxPo_ava
			// 
			this.nullableDecimalTextBoxPo_ava.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxPo_ava.Location = new System.Drawing.Point(156, 89);
			this.nullableDecimalTextBoxPo_ava.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxPo_ava.Name = "nullableDecimalTextBoxPo_ava";
			this.nullableDecimalTextBoxPo_ava.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxPo_ava.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxPo_ava.SetToolTip("Plocha aortální chlopně (AVA) [cm2] (pouze pro typ výkonu 4)", null);
			// 
			// labelPo_avaError
			// 
			this.labelPo_avaError.ForeColor = System.Drawing.Color.Red;
			this.labelPo_avaError.Location = new System.Drawing.Point(457, 89);
			this.labelPo_avaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_avaError.Name = "labelPo_avaError";
			this.labelPo_avaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_avaError.Size = new System.Drawing.Size(150, 21);
			this.labelPo_avaError.AutoEllipsis = true;
			// 
			// checkBox_nullableBigIntegerTextBoxPo_lvao
			// 
			this.checkBox_nullableBigIntegerTextBoxPo_lvao.Location = new System.Drawing.Point(5, 110);
			this.checkBox_nullableBigIntegerTextBoxPo_lvao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_lvao.Name = "checkBox_nullableBigIntegerTextBoxPo_lvao";
			this.checkBox_nullableBigIntegerTextBoxPo_lvao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_lvao.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPo_lvao.Text = "po_lvao";
			this.checkBox_nullableBigIntegerTextBoxPo_lvao.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPo_lvao.SetToolTip("Střední gradient LV/Ao [mmHg] (pouze pro typ výkonu 4)", null);
			// 
			// nullableBigIntegerTextBoxPo_lvao
			// 
			this.nullableBigIntegerTextBoxPo_lvao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPo_lvao.Location = new System.Drawing.Point(156, 110);
			this.nullableBigIntegerTextBoxPo_lvao.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_lvao.Name = "nullableBigIntegerTextBoxPo_lvao";
			this.nullableBigIntegerTextBoxPo_lvao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_lvao.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_lvao.SetToolTip("Střední gradient LV/Ao [mmHg] (pouze pro typ výkonu 4)", null);
			// 
			// labelPo_lvaoError
			// 
			this.labelPo_lvaoError.ForeColor = System.Drawing.Color.Red;
			this.labelPo_lvaoError.Location = new System.Drawing.Point(457, 110);
			this.labelPo_lvaoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_lvaoError.Name = "labelPo_lvaoError";
			this.labelPo_lvaoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_lvaoError.Size = new System.Drawing.Size(150, 21);
			this.labelPo_lvaoError.AutoEllipsis = true;
			// 
			// checkBox_nullableDecimalTextBoxPo_vmax
			// 
			this.checkBox_nullableDecimalTextBoxPo_vmax.Location = new System.Drawing.Point(5, 131);
			this.checkBox_nullableDecimalTextBoxPo_vmax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxPo_vmax.Name = "checkBox_nullableDecimalTextBoxPo_vmax";
			this.checkBox_nullableDecimalTextBoxPo_vmax.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxPo_vmax.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxPo_vmax.Text = "po_vmax";
			this.checkBox_nullableDecimalTextBoxPo_vmax.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxPo_vmax.SetToolTip("V max Ao chlopně [m/s] (pouze pro typ výkonu 4)", null);
			// 
			// nullableDecimalTextBoxPo_vmax
			// 
			this.nullableDecimalTextBoxPo_vmax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxPo_vmax.Location = new System.Drawing.Point(156, 131);
			this.nullableDecimalTextBoxPo_vmax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxPo_vmax.Name = "nullableDecimalTextBoxPo_vmax";
			this.nullableDecimalTextBoxPo_vmax.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxPo_vmax.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxPo_vmax.SetToolTip("V max Ao chlopně [m/s] (pouze pro typ výkonu 4)", null);
			// 
			// labelPo_vmaxError
			// 
			this.labelPo_vmaxError.ForeColor = System.Drawing.Color.Red;
			this.labelPo_vmaxError.Location = new System.Drawing.Point(457, 131);
			this.labelPo_vmaxError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_vmaxError.Name = "labelPo_vmaxError";
			this.labelPo_vmaxError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_vmaxError.Size = new System.Drawing.Size(150, 21);
			this.labelPo_vmaxError.AutoEllipsis = true;
			// 
			// checkBox_nullableBigIntegerTextBoxPo_regur_centralni
			// 
			this.checkBox_nullableBigIntegerTextBoxPo_regur_centralni.Location = new System.Drawing.Point(5, 152);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_centralni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_centralni.Name = "checkBox_nullableBigIntegerTextBoxPo_regur_centralni";
			this.checkBox_nullableBigIntegerTextBoxPo_regur_centralni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_centralni.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_centralni.Text = "po_regur_centralni";
			this.checkBox_nullableBigIntegerTextBoxPo_regur_centralni.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPo_regur_centralni.SetToolTip("Závažnost aortální regurgitace: Centrální, dle číselníku", null);
			// 
			// nullableBigIntegerTextBoxPo_regur_centralni
			// 
			this.nullableBigIntegerTextBoxPo_regur_centralni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPo_regur_centralni.Location = new System.Drawing.Point(156, 152);
			this.nullableBigIntegerTextBoxPo_regur_centralni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_regur_centralni.Name = "nullableBigIntegerTextBoxPo_regur_centralni";
			this.nullableBigIntegerTextBoxPo_regur_centralni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_regur_centralni.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_regur_centralni.SetToolTip("Závažnost aortální regurgitace: Centrální, dle číselníku", null);
			// 
			// labelPo_regur_centralniError
			// 
			this.labelPo_regur_centralniError.ForeColor = System.Drawing.Color.Red;
			this.labelPo_regur_centralniError.Location = new System.Drawing.Point(457, 152);
			this.labelPo_regur_centralniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_regur_centralniError.Name = "labelPo_regur_centralniError";
			this.labelPo_regur_centralniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_regur_centralniError.Size = new System.Drawing.Size(150, 21);
			this.labelPo_regur_centralniError.AutoEllipsis = true;
			// 
			// checkBox_nullableBigIntegerTextBoxPo_regur_periproteza
			// 
			this.checkBox_nullableBigIntegerTextBoxPo_regur_periproteza.Location = new System.Drawing.Point(5, 173);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_periproteza.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_periproteza.Name = "checkBox_nullableBigIntegerTextBoxPo_regur_periproteza";
			this.checkBox_nullableBigIntegerTextBoxPo_regur_periproteza.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_periproteza.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_periproteza.Text = "po_regur_periproteza";
			this.checkBox_nullableBigIntegerTextBoxPo_regur_periproteza.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPo_regur_periproteza.SetToolTip("Závažnost aortální regurgitace: Periprotéza, dle číselníku", null);
			// 
			// nullableBigIntegerTextBoxPo_regur_periproteza
			// 
			this.nullableBigIntegerTextBoxPo_regur_periproteza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPo_regur_periproteza.Location = new System.Drawing.Point(156, 173);
			this.nullableBigIntegerTextBoxPo_regur_periproteza.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_regur_periproteza.Name = "nullableBigIntegerTextBoxPo_regur_periproteza";
			this.nullableBigIntegerTextBoxPo_regur_periproteza.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_regur_periproteza.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_regur_periproteza.SetToolTip("Závažnost aortální regurgitace: Periprotéza, dle číselníku", null);
			// 
			// labelPo_regur_periprotezaError
			// 
			this.labelPo_regur_periprotezaError.ForeColor = System.Drawing.Color.Red;
			this.labelPo_regur_periprotezaError.Location = new System.Drawing.Point(457, 173);
			this.labelPo_regur_periprotezaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_regur_periprotezaError.Name = "labelPo_regur_periprotezaError";
			this.labelPo_regur_periprotezaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_regur_periprotezaError.Size = new System.Drawing.Size(150, 21);
			this.labelPo_regur_periprotezaError.AutoEllipsis = true;
			// 
			// checkBox_nullableBigIntegerTextBoxPo_regur_mi
			// 
			this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Location = new System.Drawing.Point(5, 194);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Name = "checkBox_nullableBigIntegerTextBoxPo_regur_mi";
			this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.Text = "po_regur_mi";
			this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPo_regur_mi.SetToolTip("Závažnost mitrální regurgitace, dle číselníku", null);
			// 
			// nullableBigIntegerTextBoxPo_regur_mi
			// 
			this.nullableBigIntegerTextBoxPo_regur_mi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPo_regur_mi.Location = new System.Drawing.Point(156, 194);
			this.nullableBigIntegerTextBoxPo_regur_mi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_regur_mi.Name = "nullableBigIntegerTextBoxPo_regur_mi";
			this.nullableBigIntegerTextBoxPo_regur_mi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_regur_mi.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_regur_mi.SetToolTip("Závažnost mitrální regurgitace, dle číselníku", null);
			// 
			// labelPo_regur_miError
			// 
			this.labelPo_regur_miError.ForeColor = System.Drawing.Color.Red;
			this.labelPo_regur_miError.Location = new System.Drawing.Point(457, 194);
			this.labelPo_regur_miError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_regur_miError.Name = "labelPo_regur_miError";
			this.labelPo_regur_miError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_regur_miError.Size = new System.Drawing.Size(150, 21);
			this.labelPo_regur_miError.AutoEllipsis = true;
			// 
			// checkBox_nullableBigIntegerTextBoxPo_regur_tr
			// 
			this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.Location = new System.Drawing.Point(5, 215);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.Name = "checkBox_nullableBigIntegerTextBoxPo_regur_tr";
			this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.Text = "po_regur_tr";
			this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPo_regur_tr.SetToolTip("Závažnost trikuspidální regurgitace, dle číselníku", null);
			// 
			// nullableBigIntegerTextBoxPo_regur_tr
			// 
			this.nullableBigIntegerTextBoxPo_regur_tr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPo_regur_tr.Location = new System.Drawing.Point(156, 215);
			this.nullableBigIntegerTextBoxPo_regur_tr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_regur_tr.Name = "nullableBigIntegerTextBoxPo_regur_tr";
			this.nullableBigIntegerTextBoxPo_regur_tr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_regur_tr.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_regur_tr.SetToolTip("Závažnost trikuspidální regurgitace, dle číselníku", null);
			// 
			// labelPo_regur_trError
			// 
			this.labelPo_regur_trError.ForeColor = System.Drawing.Color.Red;
			this.labelPo_regur_trError.Location = new System.Drawing.Point(457, 215);
			this.labelPo_regur_trError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_regur_trError.Name = "labelPo_regur_trError";
			this.labelPo_regur_trError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_regur_trError.Size = new System.Drawing.Size(150, 21);
			this.labelPo_regur_trError.AutoEllipsis = true;
			// 
			// checkBox_nullableBigIntegerTextBoxPo_ef
			// 
			this.checkBox_nullableBigIntegerTextBoxPo_ef.Location = new System.Drawing.Point(5, 236);
			this.checkBox_nullableBigIntegerTextBoxPo_ef.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_ef.Name = "checkBox_nullableBigIntegerTextBoxPo_ef";
			this.checkBox_nullableBigIntegerTextBoxPo_ef.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_ef.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPo_ef.Text = "po_ef";
			this.checkBox_nullableBigIntegerTextBoxPo_ef.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPo_ef.SetToolTip("Ejekční frakce LV [%] (pouze pro typ výkonu 4 a 5)", null);
			// 
			// nullableBigIntegerTextBoxPo_ef
			// 
			this.nullableBigIntegerTextBoxPo_ef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPo_ef.Location = new System.Drawing.Point(156, 236);
			this.nullableBigIntegerTextBoxPo_ef.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_ef.Name = "nullableBigIntegerTextBoxPo_ef";
			this.nullableBigIntegerTextBoxPo_ef.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_ef.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_ef.SetToolTip("Ejekční frakce LV [%] (pouze pro typ výkonu 4 a 5)", null);
			// 
			// labelPo_efError
			// 
			this.labelPo_efError.ForeColor = System.Drawing.Color.Red;
			this.labelPo_efError.Location = new System.Drawing.Point(457, 236);
			this.labelPo_efError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_efError.Name = "labelPo_efError";
			this.labelPo_efError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_efError.Size = new System.Drawing.Size(150, 21);
			this.labelPo_efError.AutoEllipsis = true;
			// 
			// checkBox_nullableBigIntegerTextBoxPo_diast_lv
			// 
			this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.Location = new System.Drawing.Point(5, 257);
			this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.Name = "checkBox_nullableBigIntegerTextBoxPo_diast_lv";
			this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.Text = "po_diast_lv";
			this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPo_diast_lv.SetToolTip("Diastolický rozměr LV [mm] (pouze pro typ výkonu 4 a 5)", null);
			// 
			// nullableBigIntegerTextBoxPo_diast_lv
			// 
			this.nullableBigIntegerTextBoxPo_diast_lv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPo_diast_lv.Location = new System.Drawing.Point(156, 257);
			this.nullableBigIntegerTextBoxPo_diast_lv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_diast_lv.Name = "nullableBigIntegerTextBoxPo_diast_lv";
			this.nullableBigIntegerTextBoxPo_diast_lv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_diast_lv.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_diast_lv.SetToolTip("Diastolický rozměr LV [mm] (pouze pro typ výkonu 4 a 5)", null);
			// 
			// labelPo_diast_lvError
			// 
			this.labelPo_diast_lvError.ForeColor = System.Drawing.Color.Red;
			this.labelPo_diast_lvError.Location = new System.Drawing.Point(457, 257);
			this.labelPo_diast_lvError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_diast_lvError.Name = "labelPo_diast_lvError";
			this.labelPo_diast_lvError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_diast_lvError.Size = new System.Drawing.Size(150, 21);
			this.labelPo_diast_lvError.AutoEllipsis = true;
			// 
			// checkBox_nullableBigIntegerTextBoxPo_syst_pa
			// 
			this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Location = new System.Drawing.Point(5, 278);
			this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Name = "checkBox_nullableBigIntegerTextBoxPo_syst_pa";
			this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.Text = "po_syst_pa";
			this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPo_syst_pa.SetToolTip("Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", null);
			// 
			// nullableBigIntegerTextBoxPo_syst_pa
			// 
			this.nullableBigIntegerTextBoxPo_syst_pa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPo_syst_pa.Location = new System.Drawing.Point(156, 278);
			this.nullableBigIntegerTextBoxPo_syst_pa.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_syst_pa.Name = "nullableBigIntegerTextBoxPo_syst_pa";
			this.nullableBigIntegerTextBoxPo_syst_pa.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_syst_pa.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_syst_pa.SetToolTip("Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", null);
			// 
			// labelPo_syst_paError
			// 
			this.labelPo_syst_paError.ForeColor = System.Drawing.Color.Red;
			this.labelPo_syst_paError.Location = new System.Drawing.Point(457, 278);
			this.labelPo_syst_paError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_syst_paError.Name = "labelPo_syst_paError";
			this.labelPo_syst_paError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_syst_paError.Size = new System.Drawing.Size(150, 21);
			this.labelPo_syst_paError.AutoEllipsis = true;
			// 
			// checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek
			// 
			this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Location = new System.Drawing.Point(5, 299);
			this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Name = "checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek";
			this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.Text = "po_perikard_vypotek";
			this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek.SetToolTip("Perikardiální výpotek [mm] pro pooperační stav", null);
			// 
			// nullableBigIntegerTextBoxPo_perikard_vypotek
			// 
			this.nullableBigIntegerTextBoxPo_perikard_vypotek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPo_perikard_vypotek.Location = new System.Drawing.Point(156, 299);
			this.nullableBigIntegerTextBoxPo_perikard_vypotek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_perikard_vypotek.Name = "nullableBigIntegerTextBoxPo_perikard_vypotek";
			this.nullableBigIntegerTextBoxPo_perikard_vypotek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPo_perikard_vypotek.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPo_perikard_vypotek.SetToolTip("Perikardiální výpotek [mm] pro pooperační stav", null);
			// 
			// labelPo_perikard_vypotekError
			// 
			this.labelPo_perikard_vypotekError.ForeColor = System.Drawing.Color.Red;
			this.labelPo_perikard_vypotekError.Location = new System.Drawing.Point(457, 299);
			this.labelPo_perikard_vypotekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_perikard_vypotekError.Name = "labelPo_perikard_vypotekError";
			this.labelPo_perikard_vypotekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPo_perikard_vypotekError.Size = new System.Drawing.Size(150, 21);
			this.labelPo_perikard_vypotekError.AutoEllipsis = true;
			// 
			// userControlTavipoopType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(610, 325);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_rytmus);
			this.Controls.Add(this.nullableBigIntegerTextBoxPo_rytmus);
			this.Controls.Add(this.labelPo_rytmusError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_qrs_komplex);
			this.Controls.Add(this.nullableBigIntegerTextBoxPo_qrs_komplex);
			this.Controls.Add(this.labelPo_qrs_komplexError);
			this.Controls.Add(this.checkBox_textBoxPo_echokardio);
			this.Controls.Add(this.textBoxPo_echokardio);
			this.Controls.Add(this.labelPo_echokardioError);
			this.Controls.Add(this.checkBox_nullableDatePickerEcho_d);
			this.Controls.Add(this.nullableDatePickerEcho_d);
			this.Controls.Add(this.labelEcho_dError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxPo_ava);
			this.Controls.Add(this.nullableDecimalTextBoxPo_ava);
			this.Controls.Add(this.labelPo_avaError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_lvao);
			this.Controls.Add(this.nullableBigIntegerTextBoxPo_lvao);
			this.Controls.Add(this.labelPo_lvaoError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxPo_vmax);
			this.Controls.Add(this.nullableDecimalTextBoxPo_vmax);
			this.Controls.Add(this.labelPo_vmaxError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_regur_centralni);
			this.Controls.Add(this.nullableBigIntegerTextBoxPo_regur_centralni);
			this.Controls.Add(this.labelPo_regur_centralniError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_regur_periproteza);
			this.Controls.Add(this.nullableBigIntegerTextBoxPo_regur_periproteza);
			this.Controls.Add(this.labelPo_regur_periprotezaError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_regur_mi);
			this.Controls.Add(this.nullableBigIntegerTextBoxPo_regur_mi);
			this.Controls.Add(this.labelPo_regur_miError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_regur_tr);
			this.Controls.Add(this.nullableBigIntegerTextBoxPo_regur_tr);
			this.Controls.Add(this.labelPo_regur_trError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_ef);
			this.Controls.Add(this.nullableBigIntegerTextBoxPo_ef);
			this.Controls.Add(this.labelPo_efError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_diast_lv);
			this.Controls.Add(this.nullableBigIntegerTextBoxPo_diast_lv);
			this.Controls.Add(this.labelPo_diast_lvError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_syst_pa);
			this.Controls.Add(this.nullableBigIntegerTextBoxPo_syst_pa);
			this.Controls.Add(this.labelPo_syst_paError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek);
			this.Controls.Add(this.nullableBigIntegerTextBoxPo_perikard_vypotek);
			this.Controls.Add(this.labelPo_perikard_vypotekError);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Name = "userControlTavipoopType";
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Text = "userControlTavipoopType";
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Describes the control by its component fields, not by the model. Each field is turned
		/// into a string with + "", so a null field yields "" and the Where filter removes it. The
		/// remaining strings go to LinqUtil.Join with ", " as the separator.
		/// </summary>
		public override string ToString() {
			// Entries follow the field declaration order: components first, then checkbox, editor
			// and label for each row.
			return LinqUtil.Join(new string[]{
				components + "",
				checkBox_nullableBigIntegerTextBoxPo_rytmus + "",
				nullableBigIntegerTextBoxPo_rytmus + "",
				labelPo_rytmusError + "",
				checkBox_nullableBigIntegerTextBoxPo_qrs_komplex + "",
				nullableBigIntegerTextBoxPo_qrs_komplex + "",
				labelPo_qrs_komplexError + "",
				checkBox_textBoxPo_echokardio + "",
				textBoxPo_echokardio + "",
				labelPo_echokardioError + "",
				checkBox_nullableDatePickerEcho_d + "",
				nullableDatePickerEcho_d + "",
				labelEcho_dError + "",
				checkBox_nullableDecimalTextBoxPo_ava + "",
				nullableDecimalTextBoxPo_ava + "",
				labelPo_avaError + "",
				checkBox_nullableBigIntegerTextBoxPo_lvao + "",
				nullableBigIntegerTextBoxPo_lvao + "",
				labelPo_lvaoError + "",
				checkBox_nullableDecimalTextBoxPo_vmax + "",
				nullableDecimalTextBoxPo_vmax + "",
				labelPo_vmaxError + "",
				checkBox_nullableBigIntegerTextBoxPo_regur_centralni + "",
				nullableBigIntegerTextBoxPo_regur_centralni + "",
				labelPo_regur_centralniError + "",
				checkBox_nullableBigIntegerTextBoxPo_regur_periproteza + "",
				nullableBigIntegerTextBoxPo_regur_periproteza + "",
				labelPo_regur_periprotezaError + "",
				checkBox_nullableBigIntegerTextBoxPo_regur_mi + "",
				nullableBigIntegerTextBoxPo_regur_mi + "",
				labelPo_regur_miError + "",
				checkBox_nullableBigIntegerTextBoxPo_regur_tr + "",
				nullableBigIntegerTextBoxPo_regur_tr + "",
				labelPo_regur_trError + "",
				checkBox_nullableBigIntegerTextBoxPo_ef + "",
				nullableBigIntegerTextBoxPo_ef + "",
				labelPo_efError + "",
				checkBox_nullableBigIntegerTextBoxPo_diast_lv + "",
				nullableBigIntegerTextBoxPo_diast_lv + "",
				labelPo_diast_lvError + "",
				checkBox_nullableBigIntegerTextBoxPo_syst_pa + "",
				nullableBigIntegerTextBoxPo_syst_pa + "",
				labelPo_syst_paError + "",
				checkBox_nullableBigIntegerTextBoxPo_perikard_vypotek + "",
				nullableBigIntegerTextBoxPo_perikard_vypotek + "",
				labelPo_perikard_vypotekError + ""
			}.Where(o => o != ""), ", ")
			;
		}
		/// <summary>
		/// Pushes model changes back into the editors. For a known property name it assigns the
		/// model value to the editor and revalidates that row; names that match no case are
		/// ignored. Checkboxes are not set directly here, so any change to them comes only from
		/// editor events the assignment may raise.
		/// </summary>
		private void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e) {
			// Switches on the property name string, so each case label has to match the model
			// property name exactly. A renamed property would stop updating its editor without any
			// error.
			switch (e.PropertyName) {
				case "po_rytmus": {
					// Assigned without a cast or null check, so unlike BindExact a null model
					// value does reach the editor.
					nullableBigIntegerTextBoxPo_rytmus.Value = Model.po_rytmus;
					SetValidationResult(Model.ValidatePo_rytmus, labelPo_rytmusError);
					break;
				}
				case "po_qrs_komplex": {
					nullableBigIntegerTextBoxPo_qrs_komplex.Value = Model.po_qrs_komplex;
					SetValidationResult(Model.ValidatePo_qrs_komplex, labelPo_qrs_komplexError);
					break;
				}
				case "po_echokardio": {
					// A null model value shows as an empty text box here.
					textBoxPo_echokardio.Text = Model.po_echokardio;
					SetValidationResult(Model.ValidatePo_echokardio, labelPo_echokardioError);
					break;
				}
				case "echo_d": {
					// The nullable date is passed as is, so a null reaches the picker, unlike the
					// guarded cast in BindExact.
					nullableDatePickerEcho_d.Value = Model.echo_d;
					SetValidationResult(Model.ValidateEcho_d, labelEcho_dError);
					break;
				}
				case "po_ava": {
					nullableDecimalTextBoxPo_ava.Value = Model.po_ava;
					SetValidationResult(Model.ValidatePo_ava, labelPo_avaError);
					break;
				}
				case "po_lvao": {
					nullableBigIntegerTextBoxPo_lvao.Value = Model.po_lvao;
					SetValidationResult(Model.ValidatePo_lvao, labelPo_lvaoError);
					break;
				}
				case "po_vmax": {
					nullableDecimalTextBoxPo_vmax.Value = Model.po_vmax;
					SetValidationResult(Model.ValidatePo_vmax, labelPo_vmaxError);
					break;
				}
				case "po_regur_centralni": {
					nullableBigIntegerTextBoxPo_regur_centralni.Value = Model.po_regur_centralni;
					SetValidationResult(Model.ValidatePo_regur_centralni, labelPo_regur_centralniError);
					break;
				}
				case "po_regur_periproteza": {
					nullableBigIntegerTextBoxPo_regur_periproteza.Value = Model.po_regur_periproteza;
					SetValidationResult(Model.ValidatePo_regur_periproteza, labelPo_regur_periprotezaError);
					break;
				}
				case "po_regur_mi": {
					nullableBigIntegerTextBoxPo_regur_mi.Value = Model.po_regur_mi;
					SetValidationResult(Model.ValidatePo_regur_mi, labelPo_regur_miError);
					break;
				}
				case "po_regur_tr": {
					nullableBigIntegerTextBoxPo_regur_tr.Value = Model.po_regur_tr;
					SetValidationResult(Model.ValidatePo_regur_tr, labelPo_regur_trError);
					break;
				}
				case "po_ef": {
					nullableBigIntegerTextBoxPo_ef.Value = Model.po_ef;
					SetValidationResult(Model.ValidatePo_ef, labelPo_efError);
					break;
				}
				case "po_diast_lv": {
					nullableBigIntegerTextBoxPo_diast_lv.Value = Model.po_diast_lv;
					SetValidationResult(Model.ValidatePo_diast_lv, labelPo_diast_lvError);
					break;
				}
				case "po_syst_pa": {
					nullableBigIntegerTextBoxPo_syst_pa.Value = Model.po_syst_pa;
					SetValidationResult(Model.ValidatePo_syst_pa, labelPo_syst_paError);
					break;
				}
				case "po_perikard_vypotek": {
					nullableBigIntegerTextBoxPo_perikard_vypotek.Value = Model.po_perikard_vypotek;
					SetValidationResult(Model.ValidatePo_perikard_vypotek, labelPo_perikard_vypotekError);
					break;
				}
			}
		}
	}
	
}
