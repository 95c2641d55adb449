/*
 * Binds a _lozdvType model to the editor controls laid out in InitializeComponent: a link label
 * and grid for the VETA list, a date picker and a time picker each switched by a checkbox, two
 * plain text boxes, and five optional text boxes switched by checkboxes. BindExact copies the
 * model's values into the controls while the loading flag is set, attaches control handlers on the
 * first bind only, and then listens to the model's PropertyChanged. User edits go through the
 * *Changed methods into the model and re-run that field's validation. Model changes come back
 * through Model_PropertyChanged. VETA items are added, edited and deleted in modal dialogs opened
 * from the link label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Data;

namespace Dasta4 {
	/// <summary>
	/// UserControl pro třídu _lozdvType
	/// </summary>
	public partial class UserControl_lozdvType : UserControlBaseWithCtx<Ctx> {

		/// <summary>
		/// InitializeComponent must run first, because BindExact and every handler use the controls
		/// it creates.
		/// </summary>
		public UserControl_lozdvType() {
			InitializeComponent();
		}


		// Model

		public _lozdvType Model { get; set; }

		/// <summary>
		/// Validation works on the bound model, so this is null until the first bind.
		/// </summary>
		public override IValidatable Validatable {
			get { return Model; }
		}

		public override ValidationProfile Profile { get; set; }


		// BIND

		public override void Bind(IValidatable model) {
			// The cast requires a _lozdvType; any other IValidatable throws InvalidCastException
			// here.
			BindExact((_lozdvType)model);
		}


		/// <summary>
		/// True while BindExact writes model values into the controls, so the TextChanged,
		/// ValueChanged and CheckedChanged handlers don't write those values back into the model.
		/// </summary>
		bool loading;
		public void BindExact(_lozdvType model) {
			if (Model == model)
				return;
			// Handlers are attached at the first bind only and read Model when they run; while a
			// bind loads the values they write nothing back, and a later bind moves the model
			// listener from the model shown before to this one.
			bool attach = Model == null;
			// Unsubscribes from the model shown before, so its property changes no longer update
			// this control.
			if (Model != null) Model.PropertyChanged -= Model_PropertyChanged;
			// Must be set before any control value is assigned below, because handlers attached by
			// an earlier bind are already live.
			loading = true;
			Model = model;
			// VETA
			#region __1     Vytvořím datagrid, naplním jeho items hodnotami pole, nahodím editaci.
			if (attach) linkLabelEx.Click += (object o2, EventArgs e2) => {

				// A new grid dialog is built on each click. Its buttons' handlers belong to that
				// instance only, so they don't pile up over repeated clicks.
				var userControlDataGridView = new UserControlDataGridView {
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
				};

				// Opens the selected row's own object in a child editor that shares this control's
				// Profile and Ctx. It does nothing when no row is selected, and it ignores the
				// dialog result.
				Action edit = () => {
					if (dataGridViewExVETA.SelectedRows.Count > 0) {
						var item = (lozdvVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						var userControl = new UserControlLozdvVetaType {
							Profile = Profile,
							Ctx = Ctx
						};
						userControl.BindExact(item);
						var dg = new FormDialog(userControl) { Text = "VETA" };
						dg.ShowDialog();
					}
				};
				// Kept in a variable so it can be removed after the dialog closes; otherwise each
				// click on the link would add another double-click handler and open several edit
				// dialogs at once.
				System.EventHandler gridDoubleClick = (o, e) => edit();
				dataGridViewExVETA.DoubleClick += gridDoubleClick;
				userControlDataGridView.ButtonEdit.Click += (o, e) => edit();
				userControlDataGridView.ButtonAdd.Click += (o, e) => {
					var userControl = new UserControlLozdvVetaType {
						Profile = Profile,
						Ctx = Ctx
					};
					// The new item gets this model as __Parent and is added to VETA only when the
					// dialog returns OK, so Cancel discards it.
					userControl.BindExact(new lozdvVetaType { __Parent = Model });
					var dg = new FormDialog(userControl) { Text = "VETA" };
					if (dg.ShowDialog() == DialogResult.OK)
						Model.VETA.Add(userControl.Model);
				};
				userControlDataGridView.ButtonDelete.Click += (o, e) => {
					// Removes every selected row at once, with no confirmation.
					foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>()) {
						dataGridViewExVETA.Rows.Remove(row);
					}
				};
				// The shared grid is moved into the dialog's panel and docked there to fill it.
				dataGridViewExVETA.Dock = DockStyle.Fill;
				userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExVETA);
				var dialog = new FormDialog(userControlDataGridView) { Text = "VETA" };
				dialog.ShowDialog();
				dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			};
			// Assigned on every bind, outside the attach check, so a rebind shows the new model's
			// list.
			dataGridViewExVETA.DataSource = Model.VETA;
			#endregion
			// dat_gen
			#region __2

			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			// Pokud je hodnota zadána, zaškrnu checkbox checkBox_nullableDatePickerDat_gen
			if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen;
			// Runs while loading is true, so the CheckedChanged handler below returns early. If
			// dat_gen is null the picker keeps its earlier value, which the checkbox handler would
			// store if the box is checked later.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			// Reads Model when it fires, so after a rebind it writes to the current model, not the
			// one bound when it was attached.
			if (attach) nullableDatePickerDat_gen.ValueChanged += (object o, EventArgs e) => { if (!loading) NullableDatePickerDat_genChanged(); };
			// Při odškrtnutí checkbox se skryje NullableDatePicker a nastaví se hodnota na null
			// Při zašktnutí checkbox se zobrazí NullableDatePicker a nastaví se Model
			if (attach) checkBox_nullableDatePickerDat_gen.CheckedChanged += (object e, EventArgs o) => {
				// Ignores the checkbox assignments that BindExact and Model_PropertyChanged make
				// during loading.
				if (loading) return;
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if (checkBox_nullableDatePickerDat_gen.Checked) {
					// Checking the box stores the picker's current value, and the picker gets
					// focus. Unchecking stores null and hides both the picker and its error label.
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				} else Model.dat_gen = null;
			};
			nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			#endregion
			// cas_gen
			#region __3

			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			// Pokud je hodnota zadána, zaškrnu checkbox checkBox_nullableTimePickerCas_gen
			if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen;
			// Same as the dat_gen block. A null cas_gen unchecks the box and hides the picker
			// without clearing its value.
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			if (attach) nullableTimePickerCas_gen.ValueChanged += (object o, EventArgs e) => { if (!loading) NullableTimePickerCas_genChanged(); };
			// Při odškrtnutí checkbox se skryje NullableTimePicker a nastaví se hodnota na null
			// Při zašktnutí checkbox se zobrazí NullableTimePicker a nastaví se Model
			if (attach) checkBox_nullableTimePickerCas_gen.CheckedChanged += (object e, EventArgs o) => {
				if (loading) return;
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if (checkBox_nullableTimePickerCas_gen.Checked) {
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				} else Model.cas_gen = null;
			};
			nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			#endregion
			// ver_nclp
			#region __4

			textBoxVer_nclp.Text = Model.ver_nclp;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			// These fields have no checkbox, so an empty box maps straight to null in
			// TextBoxVer_nclpChanged.
			if (attach) textBoxVer_nclp.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxVer_nclpChanged(); };
			// KeyUp is not checked against loading, so every key release re-runs the change
			// method, even for keys that leave the text unchanged.
			if (attach) textBoxVer_nclp.KeyUp += (object o, KeyEventArgs e) => TextBoxVer_nclpChanged();
			#endregion
			// ver_ds
			#region __5

			textBoxVer_ds.Text = Model.ver_ds;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			if (attach) textBoxVer_ds.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxVer_dsChanged(); };
			if (attach) textBoxVer_ds.KeyUp += (object o, KeyEventArgs e) => TextBoxVer_dsChanged();
			#endregion
			// uzivatel
			#region __6
			// Pokud je hodnota zadána, zaškrnu checkbox checkBox_textBoxUzivatel
			// Při zaškrtnutí checkboxu zapnu text box a nastavím hodnotu na hodnotu textBoxu
			// Při odzaškrtnutí checkboxu nastavím hodnotu na null a vypnu text box
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			// A null uzivatel shows as an empty, disabled box with the checkbox cleared.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			if (attach) textBoxUzivatel.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxUzivatelChanged(); };
			if (attach) textBoxUzivatel.KeyUp += (object o, KeyEventArgs e) => TextBoxUzivatelChanged();

			if (attach) checkBox_textBoxUzivatel.CheckedChanged += (object e, EventArgs o) => {
				if (loading) return;
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if (checkBox_textBoxUzivatel.Checked) {
					// Checking the box with an empty text box stores "" rather than null, whereas
					// TextBoxUzivatelChanged would store null for the same text.
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				} else Model.uzivatel = null;
			};
			textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			#endregion
			// cis_klic
			#region __7
			// Pokud je hodnota zadána, zaškrnu checkbox checkBox_textBoxCis_klic
			// Při zaškrtnutí checkboxu zapnu text box a nastavím hodnotu na hodnotu textBoxu
			// Při odzaškrtnutí checkboxu nastavím hodnotu na null a vypnu text box
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			// Same pattern as uzivatel: the checkbox state mirrors whether cis_klic is non-null.
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			if (attach) textBoxCis_klic.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxCis_klicChanged(); };
			if (attach) textBoxCis_klic.KeyUp += (object o, KeyEventArgs e) => TextBoxCis_klicChanged();

			if (attach) checkBox_textBoxCis_klic.CheckedChanged += (object e, EventArgs o) => {
				if (loading) return;
				labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				if (checkBox_textBoxCis_klic.Checked) {
					Model.cis_klic = textBoxCis_klic.Text;
					textBoxCis_klic.Select();
				} else Model.cis_klic = null;
			};
			textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			#endregion
			// e_vsid
			#region __8
			// Pokud je hodnota zadána, zaškrnu checkbox checkBox_textBoxE_vsid
			// Při zaškrtnutí checkboxu zapnu text box a nastavím hodnotu na hodnotu textBoxu
			// Při odzaškrtnutí checkboxu nastavím hodnotu na null a vypnu text box
			SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
			textBoxE_vsid.Text = Model.e_vsid;
			// Same pattern as uzivatel, for e_vsid.
			checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
			if (attach) textBoxE_vsid.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxE_vsidChanged(); };
			if (attach) textBoxE_vsid.KeyUp += (object o, KeyEventArgs e) => TextBoxE_vsidChanged();

			if (attach) checkBox_textBoxE_vsid.CheckedChanged += (object e, EventArgs o) => {
				if (loading) return;
				labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
				if (checkBox_textBoxE_vsid.Checked) {
					Model.e_vsid = textBoxE_vsid.Text;
					textBoxE_vsid.Select();
				} else Model.e_vsid = null;
			};
			textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
			#endregion
			// e_vsname
			#region __9
			// Pokud je hodnota zadána, zaškrnu checkbox checkBox_textBoxE_vsname
			// Při zaškrtnutí checkboxu zapnu text box a nastavím hodnotu na hodnotu textBoxu
			// Při odzaškrtnutí checkboxu nastavím hodnotu na null a vypnu text box
			SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
			textBoxE_vsname.Text = Model.e_vsname;
			// Same pattern as uzivatel, for e_vsname.
			checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
			if (attach) textBoxE_vsname.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxE_vsnameChanged(); };
			if (attach) textBoxE_vsname.KeyUp += (object o, KeyEventArgs e) => TextBoxE_vsnameChanged();

			if (attach) checkBox_textBoxE_vsname.CheckedChanged += (object e, EventArgs o) => {
				if (loading) return;
				labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
				if (checkBox_textBoxE_vsname.Checked) {
					Model.e_vsname = textBoxE_vsname.Text;
					textBoxE_vsname.Select();
				} else Model.e_vsname = null;
			};
			textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
			#endregion
			// e_vsverid
			#region __10
			// Pokud je hodnota zadána, zaškrnu checkbox checkBox_textBoxE_vsverid
			// Při zaškrtnutí checkboxu zapnu text box a nastavím hodnotu na hodnotu textBoxu
			// Při odzaškrtnutí checkboxu nastavím hodnotu na null a vypnu text box
			SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
			textBoxE_vsverid.Text = Model.e_vsverid;
			// Same pattern as uzivatel, for e_vsverid.
			checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
			if (attach) textBoxE_vsverid.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxE_vsveridChanged(); };
			if (attach) textBoxE_vsverid.KeyUp += (object o, KeyEventArgs e) => TextBoxE_vsveridChanged();

			if (attach) checkBox_textBoxE_vsverid.CheckedChanged += (object e, EventArgs o) => {
				if (loading) return;
				labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
				if (checkBox_textBoxE_vsverid.Checked) {
					Model.e_vsverid = textBoxE_vsverid.Text;
					textBoxE_vsverid.Select();
				} else Model.e_vsverid = null;
			};
			textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            #endregion
            // Shows the item count when VETA is not empty; for example, 3 items give "VETA (3)"
            // and an empty list gives "VETA".
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
            // Keeps the link text in step with additions and removals made through the grid
            // dialog.
            Model.VETA.ListChanged += (object o, ListChangedEventArgs e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
			// Cleared before the model listener is attached, so changes from here on flow both
			// ways.
			loading = false;
			Model.PropertyChanged += Model_PropertyChanged;

            // Layout runs after all visibility and enabled states are final.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
		}


		#region Change Events

		public void NullableDatePickerDat_genChanged() {
			// A picker cleared to null unchecks the box, and the CheckedChanged handler then hides
			// the picker and its error label.
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}

		public void NullableTimePickerCas_genChanged() {
			// Same flow as dat_gen: a null time unchecks the box and hides the picker.
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}

		public void TextBoxVer_nclpChanged() {
			// Only the exact empty string maps to null; for example, "" stores null but " " stores
			// a single space.
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}

		public void TextBoxVer_dsChanged() {
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}

		public void TextBoxUzivatelChanged() {
			// Deleting the last character stores null and unchecks the box. Because loading is
			// false, the CheckedChanged handler then disables the text box, so the user must tick
			// the box again to type.
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}

		public void TextBoxCis_klicChanged() {
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			// Same as uzivatel: clearing the text nulls cis_klic and disables the box through the
			// checkbox handler.
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}

		public void TextBoxE_vsidChanged() {
			Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
			// Same empty-to-null and checkbox flow as uzivatel, for e_vsid.
			checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
			SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
		}

		public void TextBoxE_vsnameChanged() {
			Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
			// Same empty-to-null and checkbox flow as uzivatel, for e_vsname.
			checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
			SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
		}

		public void TextBoxE_vsveridChanged() {
			Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
			// Same empty-to-null and checkbox flow as uzivatel, for e_vsverid.
			checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
			SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
		}

		#endregion
		/// <summary>
		/// Pushes a reported model change into its one control and refreshes that field's error
		/// label. Checkboxes and enabled states are not set here, and unknown property names,
		/// including VETA, are ignored.
		/// </summary>
		private void Model_PropertyChanged(object o, PropertyChangedEventArgs e) {
			if (e.PropertyName == "dat_gen") {
				// Assigning the picker while loading is false also lets its ValueChanged handler
				// run NullableDatePickerDat_genChanged, if the picker raises that event.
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
				// Setting Text here fires TextChanged outside loading, so TextBoxUzivatelChanged
				// runs again and syncs the checkbox with the new value.
				textBoxUzivatel.Text = Model.uzivatel;
				SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			} else if (e.PropertyName == "cis_klic") {
				textBoxCis_klic.Text = Model.cis_klic;
				SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			} else if (e.PropertyName == "e_vsid") {
				textBoxE_vsid.Text = Model.e_vsid;
				SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
			} else if (e.PropertyName == "e_vsname") {
				textBoxE_vsname.Text = Model.e_vsname;
				SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
			} else if (e.PropertyName == "e_vsverid") {
				textBoxE_vsverid.Text = Model.e_vsverid;
				SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
			}
		}
	}
}
