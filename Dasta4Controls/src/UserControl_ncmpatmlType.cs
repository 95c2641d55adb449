/*
 * Binds a `_ncmpatmlType` model to the designer-built controls and keeps the two in sync both
 * ways. `Bind` casts its argument and forwards to `BindExact`, which does all the work.
 * `BindExact` copies each field into its editor and attaches control events that write back
 * through the `...Changed` methods. It also adds a `PropertyChanged` handler that pushes model
 * changes back into the controls. Each write, in either direction, is followed by
 * `SetValidationResult`, which refreshes that field's red error label. The `VETA` items are shown
 * in a grid and edited in modal `FormDialog` windows opened from the link label.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dasta4.Nclp;
using System.Threading.Tasks;

namespace Dasta4 {
public partial class UserControl_ncmpatmlType : UserControlBaseWithCtx<Dasta4.Ctx>
{
	public static Action<Dasta4.Nclp._ncmpatmlType> VETAAdd {get; set;}
	public static Func<Dasta4.Nclp._ncmpatmlType, Dasta4.Nclp.ncmpatmlVetaType, Task<bool>> VETARemove {get; set;}

	Dasta4.Nclp._ncmpatmlType Model_;
	public Dasta4.Nclp._ncmpatmlType Model {get {return Model_;} set {Model_ = value; } }

	/// <summary>
	/// Until `BindExact` has run, `Model_` is null, so the base class sees a null `Validatable`.
	/// </summary>
	public override IValidatable Validatable {get {return Model;}}

	ValidationProfile Profile_;
	public override ValidationProfile Profile {get {return Profile_;} set {Profile_ = value; } }

	public UserControl_ncmpatmlType()
	{
		InitializeComponent();
	}

	public override void Bind(IValidatable model)
	{
		// A model of any other type makes the cast throw. A null model while nothing is bound hits
		// the equality check in `BindExact` and returns.
		BindExact((Dasta4.Nclp._ncmpatmlType)model);
	}

	public void BindExact(Dasta4.Nclp._ncmpatmlType model) {
		// Rebinding the same instance returns before any handler is attached, so repeated calls
		// with one model don't stack subscriptions.
		if (Model == model) return;
		Model = model;

		// The grid is not among this control's children. It is only ever shown by moving it into a
		// `UserControlDataGridView` panel inside this dialog.
		linkLabelEx.Click += (o2, e2) => {
			Action edit = null;
			var udg = new UserControlDataGridView {
				Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
			};

			// Opens a dialog for the first selected row's `ncmpatmlVetaType`, and does nothing
			// when no row is selected. The dialog result is ignored, so edits made in it stay on
			// the bound item.
			edit = () => {
				if (dataGridViewExVETA.SelectedRows.Count > 0) {
					var m = (Dasta4.Nclp.ncmpatmlVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;

					var ucNcmpatmlVetaType = new UserControlNcmpatmlVetaType {
						Profile = Profile,
						Ctx = Ctx
					};

					ucNcmpatmlVetaType.BindExact(m);

					var dg = new FormDialog(ucNcmpatmlVetaType) {Text = "VETA"};
					dg.ShowDialog();
				}
			};

			// These handlers are added on every click of the link; the grid's DoubleClick handler
			// is removed again when the dialog closes.
			System.EventHandler gridDoubleClick = (o, e) => edit();
			dataGridViewExVETA.DoubleClick += gridDoubleClick;

			udg.ButtonEdit.Click += (o, e) => edit();

			udg.ButtonAdd.Click += (o, e) => {
				var ucNcmpatmlVetaType = new UserControlNcmpatmlVetaType {
					Profile = Profile,
					Ctx = Ctx
				};
				// The new item gets `__Parent` set to `Model` before editing, but it joins
				// `Model.VETA` only when the dialog returns OK.
				ucNcmpatmlVetaType.BindExact(new ncmpatmlVetaType { __Parent = Model});
				var dg = new FormDialog(ucNcmpatmlVetaType) {Text = "VETA"};
				if (dg.ShowDialog() == DialogResult.OK) Model.VETA.Add(ucNcmpatmlVetaType.Model);
			};

			udg.ButtonDelete.Click += (o, e) => {
				foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
				{
					dataGridViewExVETA.Rows.Remove(row);
				}
			};

			dataGridViewExVETA.Dock = DockStyle.Fill;
			udg.PanelDgv.Controls.Add(dataGridViewExVETA);
			new FormDialog(udg) {Text = "VETA"}.ShowDialog();
			dataGridViewExVETA.DoubleClick -= gridDoubleClick;
		};

		// Columns pick their values from each `VETA` item by `DataPropertyName`: `klic`, `n32`,
		// `n55`, `poradi`, `plati_od` and `plati_do`.
		dataGridViewExVETA.DataSource = Model.VETA;

		SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		// The picker is only written when `dat_gen` has a value; the checkbox state and the
		// picker's visibility both mean "`dat_gen` is not null".
		if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
		checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
		nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
		// Unchecking hides the picker and its error label and sets `dat_gen` to null. Checking
		// copies the picker's current value into the model and focuses the picker.
		checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) => {
			labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;

			if (checkBox_nullableDatePickerDat_gen.Checked) {
				Model.dat_gen = nullableDatePickerDat_gen.Value;
				nullableDatePickerDat_gen.Select();
			} else Model.dat_gen = null;
		};
		// `Checked` already holds this value from the earlier assignment, so `CheckedChanged` does
		// not fire here and the model is left as it is.
		checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;

		SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
		checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
		nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
		// Same pattern as `dat_gen`, applied to `cas_gen` and the time picker.
		checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) => {
			labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;

			if (checkBox_nullableTimePickerCas_gen.Checked) {
				Model.cas_gen = nullableTimePickerCas_gen.Value;
				nullableTimePickerCas_gen.Select();
			} else Model.cas_gen = null;
		};
		checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;

		SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		// `ver_nclp` and `ver_ds` have no checkbox. `TextChanged` and `KeyUp` both call the same
		// method, so one keystroke can write the same value to the model twice.
		textBoxVer_nclp.Text = Model.ver_nclp;
		textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
		textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

		SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		textBoxVer_ds.Text = Model.ver_ds;
		textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
		textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

		SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		textBoxUzivatel.Text = Model.uzivatel;
		// For these optional text fields the checkbox enables or disables the box rather than
		// hiding it.
		checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
		textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
		textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
		checkBox_textBoxUzivatel.CheckedChanged += (e, o) => {
			labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;

			if (checkBox_textBoxUzivatel.Checked) {
				Model.uzivatel = textBoxUzivatel.Text;
				textBoxUzivatel.Select();
			} else Model.uzivatel = null;
		};
		checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;

		SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		textBoxCis_klic.Text = Model.cis_klic;
		checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
		textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
		textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
		checkBox_textBoxCis_klic.CheckedChanged += (e, o) => {
			labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;

			if (checkBox_textBoxCis_klic.Checked) {
				Model.cis_klic = textBoxCis_klic.Text;
				textBoxCis_klic.Select();
			} else Model.cis_klic = null;
		};
		checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;

		// The link shows the item count when the list is non-empty. For example, three items give
		// "VETA (3)" and an empty list gives "VETA"; `ListChanged` keeps this current.
		linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
		Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");

		((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
			if (e.PropertyName == "dat_gen") {
				nullableDatePickerDat_gen.Value = Model.dat_gen;
				SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			} else if (e.PropertyName == "cas_gen") {
				nullableTimePickerCas_gen.Value = Model.cas_gen;
				SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			} else if (e.PropertyName == "ver_nclp") {
				textBoxVer_nclp.Text = Model.ver_nclp;
				SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			} else if (e.PropertyName == "ver_ds") {
				textBoxVer_ds.Text = Model.ver_ds;
				SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			} else if (e.PropertyName == "uzivatel") {
				textBoxUzivatel.Text = Model.uzivatel;
				SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			} else if (e.PropertyName == "cis_klic") {
				textBoxCis_klic.Text = Model.cis_klic;
				SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			}
		};

		// Layout and `OnBound` run last, after every control holds its model value and visibility.
		VerticalFlowLayout.DoLayout(this);
		OnBound();
	}
	/// <summary>
	/// After the model is written, a null picker value unchecks the box, and its `CheckedChanged`
	/// handler then hides the picker.
	/// </summary>
	public void NullableDatePickerDat_genChanged() {
		Model.dat_gen = nullableDatePickerDat_gen.Value;
		checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
		SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
	}
	public void NullableTimePickerCas_genChanged() {
		Model.cas_gen = nullableTimePickerCas_gen.Value;
		checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
		SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
	}
	public void TextBoxVer_nclpChanged() {
		// An empty box is stored as null, so "" becomes null while "A" stays "A".
		Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
		SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
	}
	public void TextBoxVer_dsChanged() {
		Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
		SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
	}
	public void TextBoxUzivatelChanged() {
		Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
		// Clearing the text unchecks the box; `CheckedChanged` then disables the box and sets
		// `uzivatel` to null once more.
		checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
		SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
	}
	public void TextBoxCis_klicChanged() {
		Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
		// Same null mapping and checkbox sync as `uzivatel`, applied to `cis_klic`.
		checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
		SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
	}
}
}
