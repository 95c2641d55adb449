/*
 * Edits one _ciselnikSkutecneVCykluProvedenoType instance through a form of checkboxes or labels,
 * input controls and red error labels, plus a grid of its VETA rows. BindExact stores the model,
 * loads each field into its control and wires two-way sync. Control events call the per-field
 * Changed methods, which write the model and refresh that field's error label, while the model's
 * PropertyChanged writes values back into the controls. On optional fields a checked checkbox
 * means a value is present, and clearing it writes null. VETA rows are edited in modal dialogs
 * opened from the link label, whose text shows the row count.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.Uzis;

namespace Dasta4
{
	public partial class UserControl_ciselnikSkutecneVCykluProvedenoType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// Set by BindExact. Every handler wired there reads this property when it fires, not a
		/// value captured when it was wired.
		/// </summary>
		public _ciselnikSkutecneVCykluProvedenoType Model { get; set; }

		/// <summary>
		/// Hands the bound model to the base class as the object to validate; it is null until a
		/// model is bound.
		/// </summary>
		public override IValidatable Validatable
		{
			get { return Model; }
		}

		/// <summary>
		/// Passed on to each row editor created from the VETA dialogs, so nested editors use the
		/// same profile.
		/// </summary>
		public override ValidationProfile Profile { get; set; }

		public UserControl_ciselnikSkutecneVCykluProvedenoType()
			: base()
		{
			// Creates and places every control that BindExact later reads and wires, so it must
			// run before any binding.
			InitializeComponent();
		}

		#region Bind

		public override void Bind(IValidatable model)
		{
			// The cast accepts only the exact model type; any other IValidatable throws
			// InvalidCastException. A null model passes the cast, and BindExact then returns early
			// only if Model is already null; otherwise it throws NullReferenceException at the
			// first Model member it reads.
			BindExact((_ciselnikSkutecneVCykluProvedenoType) model);
		}


		public void BindExact(_ciselnikSkutecneVCykluProvedenoType model)
		{
			// Binding the same instance again does nothing, so its handlers are not attached a
			// second time.
			if (Model == model) { return; }
			Model = model;

			// The row editor opens only on link click. Each click builds a fresh grid dialog and
			// adds a DoubleClick handler to the shared grid while the dialog is open.
			this.linkLabelEx.Click += delegate (object o2, System.EventArgs e2) { 
				UserControlDataGridView udgv;
				Action edit = null;
				// edit is declared before it is assigned so the double-click, Edit button and any
				// later caller share one delegate. It opens the first selected row's bound item in
				// a nested modal editor. With no row selected nothing happens, and the dialog
				// result is not checked.
				edit = (
				delegate() {
					if (dataGridViewExVETA.SelectedRows.Count > 0)
					{
						var _model = (Uzis.ciselnikSkutecneVCykluProvedenoVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						var e = new UserControlCiselnikSkutecneVCykluProvedenoVetaType() { Profile = Profile, Ctx = this.Ctx };
						e.BindExact(_model);
						var dg = new FormDialog(e) { Text="VETA" };
						dg.ShowDialog();
					}
				});
				System.EventHandler gridDoubleClick = delegate(object o, System.EventArgs e) { edit(); };
				// Attached only while the list dialog is open. It is detached after the modal
				// dialog returns, so repeated link clicks leave at most one such handler on the
				// grid.
				this.dataGridViewExVETA.DoubleClick += gridDoubleClick;

				udgv = new UserControlDataGridView() { Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right) };
				udgv.ButtonEdit.Click += delegate(object o, System.EventArgs e) { edit(); };
				udgv.ButtonAdd.Click += delegate(object o, System.EventArgs e) {
					var e1 = new UserControlCiselnikSkutecneVCykluProvedenoVetaType() { Profile = Profile, Ctx = this.Ctx };
					// The new row gets __Parent set to this model before it is bound. It is
					// appended to VETA only when its dialog returns OK; on any other result the
					// new row is dropped.
					e1.BindExact(new Uzis.ciselnikSkutecneVCykluProvedenoVetaType { __Parent = Model });
					var dg = new FormDialog(e1) { Text="VETA" };
					if( dg.ShowDialog() == System.Windows.Forms.DialogResult.OK ) this.Model.VETA.Add(e1.Model);
				};

				udgv.ButtonDelete.Click += delegate(object o, System.EventArgs e) {
					// Removes every currently selected row from the grid, which is bound to
					// Model.VETA. With nothing selected the loop does nothing.
					foreach (DataGridViewRow dr in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>()) { dataGridViewExVETA.Rows.Remove(dr); }
				};
				dataGridViewExVETA.Dock = DockStyle.Fill;
				// A WinForms control has one parent, so adding the grid to the dialog's panel
				// takes it out of this control's Controls. Dock Fill makes it fill that panel.
				udgv.PanelDgv.Controls.Add(dataGridViewExVETA);
				var dg1 = new FormDialog(udgv) { Text="VETA" };
				// ShowDialog blocks until the list dialog closes, so the detach that follows runs
				// only after all editing in it is done.
				dg1.ShowDialog();
				this.dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			 };
			// The grid's rows come from Model.VETA. Its columns pick kod, popis, plati_od,
			// plati_do, poradi and cil_cyklu by DataPropertyName.
			dataGridViewExVETA.DataSource = Model.VETA;


			// Each field is handled in the same order: show its current validation result, load
			// its value, then attach handlers, so the initial load does not run the Changed
			// methods. Date and time fields hide the picker when unchecked, while text fields
			// disable the box instead.
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			// Without a value the picker keeps its existing value, and the checkbox starts
			// unchecked with the picker hidden.
			if (Model.dat_gen.HasValue ) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
			nullableDatePickerDat_gen.ValueChanged += delegate(object o, System.EventArgs e) { NullableDatePickerDat_genChanged(); };
			// Checking copies the picker's current value into the model and focuses the picker;
			// unchecking writes null. The error label is shown or hidden together with the picker.
			checkBox_nullableDatePickerDat_gen.CheckedChanged += delegate(object e, System.EventArgs o) {
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if (checkBox_nullableDatePickerDat_gen.Checked)
				{
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				}
				else Model.dat_gen = default(obvaRel.Xsd.AtomicTypes.Date?);
			};
			// CheckedChanged is attached by now, but Checked already holds this value from the
			// earlier assignment, and a CheckBox raises CheckedChanged only when the value
			// changes.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;

			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen.HasValue ) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
			nullableTimePickerCas_gen.ValueChanged += delegate(object o, System.EventArgs e) { NullableTimePickerCas_genChanged(); };
			checkBox_nullableTimePickerCas_gen.CheckedChanged += delegate(object e, System.EventArgs o) {
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if (checkBox_nullableTimePickerCas_gen.Checked)
				{
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				}
				else Model.cas_gen = default(obvaRel.Xsd.AtomicTypes.Time?);
			};
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;

			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			// Fields with a plain label have no presence checkbox. An empty box still stores null
			// through its Changed method.
			textBoxVer_nclp.Text = Model.ver_nclp;
			textBoxVer_nclp.TextChanged += delegate(object o, System.EventArgs e) { TextBoxVer_nclpChanged(); };
			// KeyUp repeats the TextChanged call, and both write the box's current text to the
			// model.
			textBoxVer_nclp.KeyUp += delegate(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxVer_nclpChanged(); };

			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			textBoxVer_ds.TextChanged += delegate(object o, System.EventArgs e) { TextBoxVer_dsChanged(); };
			textBoxVer_ds.KeyUp += delegate(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxVer_dsChanged(); };

			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			// The box starts enabled only when the model value is non-null. An empty string
			// already in the model still counts as present at this point.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			textBoxUzivatel.TextChanged += delegate(object o, System.EventArgs e) { TextBoxUzivatelChanged(); };
			textBoxUzivatel.KeyUp += delegate(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxUzivatelChanged(); };
			// Checking copies the box text into the model, even an empty one, and focuses the box;
			// unchecking writes null and disables the box.
			checkBox_textBoxUzivatel.CheckedChanged += delegate(object e, System.EventArgs o) {
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if (checkBox_textBoxUzivatel.Checked)
				{
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				}
				else Model.uzivatel = default(string);
			};
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;

			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			textBoxCis_klic.TextChanged += delegate(object o, System.EventArgs e) { TextBoxCis_klicChanged(); };
			textBoxCis_klic.KeyUp += delegate(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxCis_klicChanged(); };
			checkBox_textBoxCis_klic.CheckedChanged += delegate(object e, System.EventArgs o) {
				labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				if (checkBox_textBoxCis_klic.Checked)
				{
					Model.cis_klic = textBoxCis_klic.Text;
					textBoxCis_klic.Select();
				}
				else Model.cis_klic = default(string);
			};
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;

			SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
			// Text fields without a checkbox are loaded straight from the model. A null value
			// leaves the box empty.
			textBoxUzis_verze.Text = Model.uzis_verze;
			textBoxUzis_verze.TextChanged += delegate(object o, System.EventArgs e) { TextBoxUzis_verzeChanged(); };
			textBoxUzis_verze.KeyUp += delegate(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxUzis_verzeChanged(); };

			SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
			textBoxZkratka.Text = Model.zkratka;
			checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = Model.zkratka != null;
			textBoxZkratka.TextChanged += delegate(object o, System.EventArgs e) { TextBoxZkratkaChanged(); };
			textBoxZkratka.KeyUp += delegate(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxZkratkaChanged(); };
			checkBox_textBoxZkratka.CheckedChanged += delegate(object e, System.EventArgs o) {
				labelZkratkaError.Visible = textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
				if (checkBox_textBoxZkratka.Checked)
				{
					Model.zkratka = textBoxZkratka.Text;
					textBoxZkratka.Select();
				}
				else Model.zkratka = default(string);
			};
			checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = Model.zkratka != null;

			SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
			// Same pattern as dat_gen: the picker is loaded only when a value exists, and its
			// visibility follows the checkbox.
			if (Model.u_plati_od.HasValue ) nullableDatePickerU_plati_od.Value = Model.u_plati_od.Value;
			checkBox_nullableDatePickerU_plati_od.Checked = nullableDatePickerU_plati_od.Visible = Model.u_plati_od.HasValue;
			nullableDatePickerU_plati_od.ValueChanged += delegate(object o, System.EventArgs e) { NullableDatePickerU_plati_odChanged(); };
			checkBox_nullableDatePickerU_plati_od.CheckedChanged += delegate(object e, System.EventArgs o) {
				labelU_plati_odError.Visible = nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked;
				if (checkBox_nullableDatePickerU_plati_od.Checked)
				{
					Model.u_plati_od = nullableDatePickerU_plati_od.Value;
					nullableDatePickerU_plati_od.Select();
				}
				else Model.u_plati_od = default(obvaRel.Xsd.AtomicTypes.Date?);
			};
			checkBox_nullableDatePickerU_plati_od.Checked = nullableDatePickerU_plati_od.Visible = Model.u_plati_od.HasValue;

			SetValidationResult(Model.ValidateNazev, labelNazevError);
			textBoxNazev.Text = Model.nazev;
			textBoxNazev.TextChanged += delegate(object o, System.EventArgs e) { TextBoxNazevChanged(); };
			textBoxNazev.KeyUp += delegate(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxNazevChanged(); };

			SetValidationResult(Model.ValidatePopis, labelPopisError);
			textBoxPopis.Text = Model.popis;
			textBoxPopis.TextChanged += delegate(object o, System.EventArgs e) { TextBoxPopisChanged(); };
			textBoxPopis.KeyUp += delegate(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxPopisChanged(); };

			SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
			textBoxPopis_eng.Text = Model.popis_eng;
			// popis_eng follows the same checkbox pattern as uzivatel, cis_klic and zkratka.
			checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = Model.popis_eng != null;
			textBoxPopis_eng.TextChanged += delegate(object o, System.EventArgs e) { TextBoxPopis_engChanged(); };
			textBoxPopis_eng.KeyUp += delegate(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxPopis_engChanged(); };
			checkBox_textBoxPopis_eng.CheckedChanged += delegate(object e, System.EventArgs o) {
				labelPopis_engError.Visible = textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked;
				if (checkBox_textBoxPopis_eng.Checked)
				{
					Model.popis_eng = textBoxPopis_eng.Text;
					textBoxPopis_eng.Select();
				}
				else Model.popis_eng = default(string);
			};
			checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = Model.popis_eng != null;

			SetValidationResult(Model.ValidateSpravce, labelSpravceError);
			textBoxSpravce.Text = Model.spravce;
			textBoxSpravce.TextChanged += delegate(object o, System.EventArgs e) { TextBoxSpravceChanged(); };
			textBoxSpravce.KeyUp += delegate(object o, System.Windows.Forms.KeyEventArgs e) { TextBoxSpravceChanged(); };

			// Shows the row count, for example "VETA (3)" for three rows and plain "VETA" for
			// none. The ListChanged handler recomputes it after adds and removals.
			this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			Model.VETA.ListChanged += delegate(object o, ListChangedEventArgs e) { this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : ""); };

			// Writes each model change back into its matching control and refreshes its error
			// label, so changes made elsewhere show up here. Property names not listed are
			// ignored.
			Model.PropertyChanged += delegate(object o, PropertyChangedEventArgs e) {
				if (e.PropertyName == "dat_gen") {
					nullableDatePickerDat_gen.Value = Model.dat_gen;
					SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				}
				if (e.PropertyName == "cas_gen") {
					nullableTimePickerCas_gen.Value = Model.cas_gen;
					SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				}
				if (e.PropertyName == "ver_nclp") {
					textBoxVer_nclp.Text = Model.ver_nclp;
					SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				}
				if (e.PropertyName == "ver_ds") {
					textBoxVer_ds.Text = Model.ver_ds;
					SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				}
				if (e.PropertyName == "uzivatel") {
					textBoxUzivatel.Text = Model.uzivatel;
					SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				}
				if (e.PropertyName == "cis_klic") {
					textBoxCis_klic.Text = Model.cis_klic;
					SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				}
				if (e.PropertyName == "uzis_verze") {
					textBoxUzis_verze.Text = Model.uzis_verze;
					SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
				}
				if (e.PropertyName == "zkratka") {
					textBoxZkratka.Text = Model.zkratka;
					SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
				}
				if (e.PropertyName == "u_plati_od") {
					nullableDatePickerU_plati_od.Value = Model.u_plati_od;
					SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
				}
				if (e.PropertyName == "nazev") {
					textBoxNazev.Text = Model.nazev;
					SetValidationResult(Model.ValidateNazev, labelNazevError);
				}
				if (e.PropertyName == "popis") {
					textBoxPopis.Text = Model.popis;
					SetValidationResult(Model.ValidatePopis, labelPopisError);
				}
				if (e.PropertyName == "popis_eng") {
					textBoxPopis_eng.Text = Model.popis_eng;
					SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
				}
				if (e.PropertyName == "spravce") {
					textBoxSpravce.Text = Model.spravce;
					SetValidationResult(Model.ValidateSpravce, labelSpravceError);
				}
			};
			// Called once every control holds its bound value and visibility; OnBound is raised
			// afterwards to signal that binding has finished.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}

		#endregion

		/// <summary>
		/// Udalost, volana zmenou
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			// Copies the picker value into the model. A null value unchecks the checkbox, whose
			// CheckedChanged handler then hides the picker and its error label and writes null
			// again.
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}

		/// <summary>
		/// Udalost, volana zmenou
		/// </summary>
		public void NullableTimePickerCas_genChanged()
		{
			// Same flow as the dat_gen picker, applied to the time value.
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}

		/// <summary>
		/// Udalost, volana zmenou
		/// </summary>
		public void TextBoxVer_nclpChanged()
		{
			// An empty box is stored as null rather than an empty string, so the model never
			// receives "" from this box.
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}

		/// <summary>
		/// Udalost, volana zmenou
		/// </summary>
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}

		/// <summary>
		/// Udalost, volana zmenou
		/// </summary>
		public void TextBoxUzivatelChanged()
		{
			// Example: deleting the last character leaves Text as "", so uzivatel becomes null and
			// the checkbox unchecks. Its CheckedChanged handler then disables the box and hides
			// the error label. Any non-empty text keeps the checkbox checked.
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}

		/// <summary>
		/// Udalost, volana zmenou
		/// </summary>
		public void TextBoxCis_klicChanged()
		{
			// Same empty-to-null mapping and checkbox sync as for uzivatel.
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}

		/// <summary>
		/// Udalost, volana zmenou
		/// </summary>
		public void TextBoxUzis_verzeChanged()
		{
			// No checkbox to sync here; only the model value and its error label change.
			Model.uzis_verze = textBoxUzis_verze.Text == "" ? null : textBoxUzis_verze.Text;
			SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
		}

		/// <summary>
		/// Udalost, volana zmenou
		/// </summary>
		public void TextBoxZkratkaChanged()
		{
			// Same empty-to-null mapping and checkbox sync as for uzivatel.
			Model.zkratka = textBoxZkratka.Text == "" ? null : textBoxZkratka.Text;
			checkBox_textBoxZkratka.Checked = Model.zkratka != null;
			SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
		}

		/// <summary>
		/// Udalost, volana zmenou
		/// </summary>
		public void NullableDatePickerU_plati_odChanged()
		{
			// Same flow as the dat_gen picker: a null value unchecks the checkbox and hides the
			// picker.
			Model.u_plati_od = nullableDatePickerU_plati_od.Value;
			checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od.HasValue;
			SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
		}

		/// <summary>
		/// Udalost, volana zmenou
		/// </summary>
		public void TextBoxNazevChanged()
		{
			// Maps an empty box to null and revalidates; this field has no checkbox.
			Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
			SetValidationResult(Model.ValidateNazev, labelNazevError);
		}

		/// <summary>
		/// Udalost, volana zmenou
		/// </summary>
		public void TextBoxPopisChanged()
		{
			// Maps an empty box to null and revalidates; this field has no checkbox.
			Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
			SetValidationResult(Model.ValidatePopis, labelPopisError);
		}

		/// <summary>
		/// Udalost, volana zmenou
		/// </summary>
		public void TextBoxPopis_engChanged()
		{
			// Same empty-to-null mapping and checkbox sync as for uzivatel.
			Model.popis_eng = textBoxPopis_eng.Text == "" ? null : textBoxPopis_eng.Text;
			checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
			SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
		}

		/// <summary>
		/// Udalost, volana zmenou
		/// </summary>
		public void TextBoxSpravceChanged()
		{
			// Maps an empty box to null and revalidates; this field has no checkbox.
			Model.spravce = textBoxSpravce.Text == "" ? null : textBoxSpravce.Text;
			SetValidationResult(Model.ValidateSpravce, labelSpravceError);
		}

		public override string ToString()
		{
			// Concatenating with "" turns a null field into "" and any other field into its own
			// ToString text. The empty texts are filtered out below.
			var texts = new string[] {
				"" + components,
				"" + linkLabelEx,
				"" + dataGridViewTextBoxColumnKod,
				"" + dataGridViewTextBoxColumnPopis,
				"" + dataGridViewTextBoxColumnPlati_od,
				"" + dataGridViewTextBoxColumnPlati_do,
				"" + dataGridViewTextBoxColumnPoradi,
				"" + dataGridViewTextBoxColumnCil_cyklu,
				"" + dataGridViewExVETA,
				"" + checkBox_nullableDatePickerDat_gen,
				"" + nullableDatePickerDat_gen,
				"" + labelDat_genError,
				"" + checkBox_nullableTimePickerCas_gen,
				"" + nullableTimePickerCas_gen,
				"" + labelCas_genError,
				"" + label_textBoxVer_nclp,
				"" + textBoxVer_nclp,
				"" + labelVer_nclpError,
				"" + label_textBoxVer_ds,
				"" + textBoxVer_ds,
				"" + labelVer_dsError,
				"" + checkBox_textBoxUzivatel,
				"" + textBoxUzivatel,
				"" + labelUzivatelError,
				"" + checkBox_textBoxCis_klic,
				"" + textBoxCis_klic,
				"" + labelCis_klicError,
				"" + label_textBoxUzis_verze,
				"" + textBoxUzis_verze,
				"" + labelUzis_verzeError,
				"" + checkBox_textBoxZkratka,
				"" + textBoxZkratka,
				"" + labelZkratkaError,
				"" + checkBox_nullableDatePickerU_plati_od,
				"" + nullableDatePickerU_plati_od,
				"" + labelU_plati_odError,
				"" + label_textBoxNazev,
				"" + textBoxNazev,
				"" + labelNazevError,
				"" + label_textBoxPopis,
				"" + textBoxPopis,
				"" + labelPopisError,
				"" + checkBox_textBoxPopis_eng,
				"" + textBoxPopis_eng,
				"" + labelPopis_engError,
				"" + label_textBoxSpravce,
				"" + textBoxSpravce,
				"" + labelSpravceError
			};
			// Joins the remaining texts with ", ". For example, two non-null fields with texts A
			// and B give "A, B".
			return obvaRel.Util.LinqUtil.Join(texts.Where(text => text != ""), ", ");
		}
	}
}
