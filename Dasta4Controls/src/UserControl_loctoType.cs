/*
 * Shows one _loctoType model in a WinForms panel and edits it: a link opens a grid of VETA
 * entries, and nine scalar fields (a date, a time, two required texts and five optional texts)
 * each sit in a row with an input and a red error label. The constructor builds the controls, and
 * BindExact then wires them to the model in both directions. Control events write to the model and
 * revalidate, and the model's PropertyChanged pushes outside changes back into the controls. Each
 * optional field has a checkbox that sets the model value to null when cleared. VETA entries are
 * added, edited in a nested UserControlLoctoVetaType dialog, or deleted, all inside a dialog built
 * on each link click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
	/// <summary>
	///   Vložka grafického uživatelského rozhraní, zobrazující obsah typu loctoType
	///   s pomocí WinForms ovladačů.
	///   <para>Model reprezentující datový objekt typu loctoType je nastavován
	///   metodou <see cref="Bind(IValidatable)">Bind(loctoType)</see>.</para>
	/// </summary>
	public class UserControl_loctoType : UserControlBaseWithCtx<Ctx>
	{
		/// <summary>
		/// InitializeComponent does not assign this, so it holds whatever value is set from
		/// outside, if any.
		/// </summary>
		public IContainer components;
		public LinkLabelEx linkLabelEx;
		/// <summary>
		/// Each of the eight columns binds through DataPropertyName to the loctoVetaType property
		/// of the same name.
		/// </summary>
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAgens;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAktual;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		/// <summary>
		/// The panel never adds this grid to its own Controls, and its height starts at 0. It
		/// becomes visible only after a link click moves it into the dialog's panel.
		/// </summary>
		public DataGridViewEx dataGridViewExVETA;
		/// <summary>
		/// Optional fields use a checkbox, an input and an error label. The two required version
		/// fields use a plain caption label instead of the checkbox.
		/// </summary>
		public CheckBox checkBox_nullableDatePickerDat_gen;
		public NullableDatePicker nullableDatePickerDat_gen;
		public Label labelDat_genError;
		public CheckBox checkBox_nullableTimePickerCas_gen;
		public NullableTimePicker nullableTimePickerCas_gen;
		public Label labelCas_genError;
		public Label label_textBoxVer_nclp;
		public TextBox textBoxVer_nclp;
		public Label labelVer_nclpError;
		public Label label_textBoxVer_ds;
		public TextBox textBoxVer_ds;
		public Label labelVer_dsError;
		public CheckBox checkBox_textBoxUzivatel;
		public TextBox textBoxUzivatel;
		public Label labelUzivatelError;
		public CheckBox checkBox_textBoxCis_klic;
		public TextBox textBoxCis_klic;
		public Label labelCis_klicError;
		public CheckBox checkBox_textBoxE_vsid;
		public TextBox textBoxE_vsid;
		public Label labelE_vsidError;
		public CheckBox checkBox_textBoxE_vsname;
		public TextBox textBoxE_vsname;
		public Label labelE_vsnameError;
		public CheckBox checkBox_textBoxE_vsverid;
		public TextBox textBoxE_vsverid;
		public Label labelE_vsveridError;
		/// <summary>
		/// Holds the click handler from the latest binding, so that a later BindExact with another
		/// model can detach it before attaching a new one.
		/// </summary>
		private EventHandler linkLabelExClick;

		/// <summary>
		/// These are static, so every instance of this panel shares the same delegates.
		/// </summary>
		public static Action<_loctoType>                VETAAdd     { get; set; }
		public static Func<_loctoType, loctoVetaType, System.Threading.Tasks.Task<bool>>                VETARemove  { get; set; }

		/// <summary>
		/// The handlers attached in BindExact read this property each time they run, not the
		/// parameter they were bound with, so they always act on the model bound at that moment.
		/// </summary>
		public _loctoType Model { get; set; }
		/// <summary>
		/// Validation runs against the currently bound model. It is null until Bind is called.
		/// </summary>
		public override IValidatable Validatable => Model;
		/// <summary>
		/// Passed on to every nested entry editor, so entries are validated with the same profile
		/// as the panel.
		/// </summary>
		public override ValidationProfile Profile { get; set; }

		/// <summary>
		/// All controls exist once this returns. BindExact depends on that, because it writes to
		/// them right away.
		/// </summary>
		public UserControl_loctoType()
		{
			InitializeComponent();
		}

		/// <summary>
		///   Nastaví model zdroje dat pro objekty GUI.
		/// </summary>
		/// <param name="model">Model zdroje dat (<see cref="_loctoType">loctoType</see>) pro objekty GUI.</param>
		public override void Bind(IValidatable model)
		{
			// The cast throws InvalidCastException for any model that is not _loctoType.
			BindExact((_loctoType) model);
		}

		/// <summary>
		/// For each field the steps run in this order: show the validation result, copy the model
		/// value into the control, attach the handlers, then write the checkbox state again. At the
		/// end it sets the link text, subscribes to the model's events and lays out the panel. A
		/// null model returns at once if Model is already null; otherwise Model.VETA throws a
		/// NullReferenceException.
		/// </summary>
		public void BindExact(_loctoType model)
		{
			// Binding the same model again returns here, so the handlers below are not attached a
			// second time for it.
			if (Model == model) return;
			// This is assigned before any handler or validation call, because all of them read
			// Model.
			Model = model;
			#region VETA
			// The grid is moved out of this panel into a new dialog each time the link is clicked.
			// It is docked there to fill the dialog's grid panel.
			if (linkLabelExClick != null) linkLabelEx.Click -= linkLabelExClick;
			// Each click builds a new UserControlDataGridView and a new dialog around the same
			// shared grid.
			linkLabelExClick = (o2, e2) => {
				var gridView = new UserControlDataGridView {
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
				};
				// The grid's double-click and the Edit button both use this one action.
				Action edit = () => {
					// Only the first selected row is opened. With no selection, nothing happens.
					if (dataGridViewExVETA.SelectedRows.Count>0) {
						// The grid's DataSource is Model.VETA, so DataBoundItem is the list
						// element itself and not a copy.
						loctoVetaType x = (loctoVetaType) dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						var form = new UserControlLoctoVetaType { Profile = Profile, Ctx = Ctx };
						// The dialog edits the bound row object itself, so its changes reach
						// Model.VETA with no copy step.
						form.BindExact(x);
						var dg = new FormDialog(form) {
							Text = "VETA",
						};
						// The dialog result is not checked, so edits made in the dialog stay in
						// the entry even if it is cancelled.
						dg.ShowDialog();
					}
				};
				// Kept in a variable so it can be detached once the dialog closes. Otherwise each
				// later click would stack one more double-click handler on the grid.
				EventHandler doubleClick = (o, e) => edit();
				dataGridViewExVETA.DoubleClick += doubleClick;
				// These button handlers belong to this click's new gridView, so unlike the grid's
				// double-click handler they are never attached twice.
				gridView.ButtonEdit.Click += (o, e) => edit();
				gridView.ButtonAdd.Click += (o, e) => {
					var form = new UserControlLoctoVetaType { Profile = Profile, Ctx = Ctx };
					// The new entry gets Model as its parent before it is edited.
					form.BindExact(new loctoVetaType { __Parent = Model });
					var dg = new FormDialog(form) { Text = "VETA" };
					// The entry is added only when the dialog closes with OK. Because the grid is
					// bound to Model.VETA, the new row shows at once and the link text is updated
					// through ListChanged.
					if (dg.ShowDialog() == DialogResult.OK) Model.VETA.Add(form.Model);
				};
				// Deletes right away with no confirmation. With no row selected, the loop does
				// nothing.
				gridView.ButtonDelete.Click += (o, e) => {
						foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>()) {
							dataGridViewExVETA.Rows.Remove(row);
						}};
				dataGridViewExVETA.Dock = DockStyle.Fill;
				// A WinForms control has only one parent, so adding the grid here takes it out of
				// the panel used by the previous click.
				gridView.PanelDgv.Controls.Add(dataGridViewExVETA);
				var dialog = new FormDialog(gridView) { Text = "VETA" };
				// ShowDialog blocks until the dialog closes, so the detach on the next line runs
				// only after the user is done.
				dialog.ShowDialog();
				dataGridViewExVETA.DoubleClick -= doubleClick;
			};
			// Attached after the previous handler was removed, so the link has one click handler
			// for each panel.
			linkLabelEx.Click += linkLabelExClick;
			// The grid reads from and writes to Model.VETA directly, so rows removed or reordered
			// in the grid act on the model's list.
			dataGridViewExVETA.DataSource = Model.VETA;
			#endregion
			#region dat_gen
			// The validation message is shown first, so an invalid value already present in the
			// model is flagged before any edit.
			SetValidationResult(Model.ValidateDat_gen,
				labelDat_genError);
			// A null date leaves the picker at its current value. The field is hidden instead, so
			// the picker never receives null here.
			if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen;
			// Only the checkbox and the picker follow the value here. The error label keeps its
			// designer visibility until the checkbox handler changes it.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			// Attached before the checkbox handler, so a picker change can tick or untick the box
			// through NullableDatePickerDat_genChanged.
			nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
			checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) => {
				// Ticking the box shows the picker and error label and copies the picker's value
				// into the model. Unticking hides them and sets the model value to null.
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if (checkBox_nullableDatePickerDat_gen.Checked) {
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				} else Model.dat_gen = null;
			};
			// This runs again after the handler is attached. A CheckBox raises CheckedChanged only
			// when the value actually changes, so this write does not change the model here.
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			#endregion
			#region cas_gen
			// The time field repeats the date field's sequence with the time picker and its own
			// validator.
			SetValidationResult(Model.ValidateCas_gen,
				labelCas_genError);
			if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen;
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
			checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) => {
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if (checkBox_nullableTimePickerCas_gen.Checked) {
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				} else Model.cas_gen = null;
			};
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			#endregion
			#region ver_nclp
			// A required field is always enabled. A null model value shows as empty text, because
			// TextBox turns a null Text into an empty string.
			SetValidationResult(Model.ValidateVer_nclp,
				labelVer_nclpError);
			// Set before the TextChanged handler is attached, so loading the value does not write
			// it back into the model.
			textBoxVer_nclp.Text = Model.ver_nclp;
			textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
			// KeyUp revalidates on each key as well as on TextChanged, so the error label follows
			// typing.
			textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
			#endregion
			#region ver_ds
			SetValidationResult(Model.ValidateVer_ds,
				labelVer_dsError);
			// Same load-then-attach order as ver_nclp, so loading does not write back.
			textBoxVer_ds.Text = Model.ver_ds;
			textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
			textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
			#endregion
			#region uzivatel
			SetValidationResult(Model.ValidateUzivatel,
				labelUzivatelError);
			// Loaded before the handlers are attached, for the same reason as ver_nclp.
			textBoxUzivatel.Text = Model.uzivatel;
			// Optional text fields are disabled rather than hidden when absent, while the date and
			// time pickers are hidden.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
			textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
			checkBox_textBoxUzivatel.CheckedChanged += (e, o) => {
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if (checkBox_textBoxUzivatel.Checked) {
					// Ticking the box while it is empty stores an empty string, not null. The
					// empty-to-null rule applies only at the next text change.
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				} else Model.uzivatel = null;
			};
			// As with the date, this repeat runs with the handler attached and fires it only if
			// the state differs from the line above.
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			#endregion
			#region cis_klic
			// cis_klic, e_vsid, e_vsname and e_vsverid follow the uzivatel pattern, each with its
			// own controls and validator.
			SetValidationResult(Model.ValidateCis_klic,
				labelCis_klicError);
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
			#endregion
			#region e_vsid
			SetValidationResult(Model.ValidateE_vsid,
				labelE_vsidError);
			textBoxE_vsid.Text = Model.e_vsid;
			checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
			textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
			textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
			checkBox_textBoxE_vsid.CheckedChanged += (e, o) => {
				labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
				if (checkBox_textBoxE_vsid.Checked) {
					Model.e_vsid = textBoxE_vsid.Text;
					textBoxE_vsid.Select();
				} else Model.e_vsid = null;
			};
			checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
			#endregion
			#region e_vsname
			SetValidationResult(Model.ValidateE_vsname,
				labelE_vsnameError);
			textBoxE_vsname.Text = Model.e_vsname;
			checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
			textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
			textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
			checkBox_textBoxE_vsname.CheckedChanged += (e, o) => {
				labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
				if (checkBox_textBoxE_vsname.Checked) {
					Model.e_vsname = textBoxE_vsname.Text;
					textBoxE_vsname.Select();
				} else Model.e_vsname = null;
			};
			checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
			#endregion
			#region e_vsverid
			SetValidationResult(Model.ValidateE_vsverid,
				labelE_vsveridError);
			textBoxE_vsverid.Text = Model.e_vsverid;
			checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
			textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
			textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
			checkBox_textBoxE_vsverid.CheckedChanged += (e, o) => {
				labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
				if (checkBox_textBoxE_vsverid.Checked) {
					Model.e_vsverid = textBoxE_vsverid.Text;
					textBoxE_vsverid.Select();
				} else Model.e_vsverid = null;
			};
			checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
			#endregion
			// Shows the entry count only when the list is not empty, for example "VETA (3)". An
			// empty list shows just "VETA".
			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			// Keeps the count in step with additions and removals made through the grid or the
			// dialogs.
			Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			// Changes made to the model elsewhere are pushed back into the controls by the handler
			// below.
			model.PropertyChanged += userControlBinderData_PropertyChanged;
			// Runs once every control's visibility and enabled state matches the model.
			VerticalFlowLayout.DoLayout(this);
			// Called only after all wiring is done, so anything it starts sees controls that are
			// already filled.
			OnBound();
		}

		/// <summary>
		/// Example: clearing the picker to null stores null and unticks the box. The box's handler
		/// then hides the picker and error label and sets null once more.
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			// The picker value goes into the model first. The checkbox then follows it, and its
			// own handler may write the same value again.
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			SetValidationResult(Model.ValidateDat_gen,
				labelDat_genError);
		}

		/// <summary>
		/// Mirrors NullableDatePickerDat_genChanged for the time picker and cas_gen.
		/// </summary>
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateCas_gen,
				labelCas_genError);
		}

		public void TextBoxVer_nclpChanged()
		{
			// An empty text box is stored as null, not as an empty string. The two required
			// version fields have no checkbox, so they are cleared only this way.
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp,
				labelVer_nclpError);
		}

		/// <summary>
		/// Same as ver_nclp: empty text becomes null and the field is revalidated. There is no
		/// checkbox to update.
		/// </summary>
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds,
				labelVer_dsError);
		}

		/// <summary>
		/// Runs on TextChanged and on every KeyUp, so keys that change nothing, such as arrow keys,
		/// still write the same value and revalidate.
		/// </summary>
		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			// Typing text ticks the checkbox. Clearing the box unticks it, which through the
			// checkbox handler sets the model to null and disables the box.
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel,
				labelUzivatelError);
		}

		/// <summary>
		/// Same steps as TextBoxUzivatelChanged, applied to cis_klic.
		/// </summary>
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic,
				labelCis_klicError);
		}

		/// <summary>
		/// Same steps as TextBoxUzivatelChanged, applied to e_vsid.
		/// </summary>
		public void TextBoxE_vsidChanged()
		{
			Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
			checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
			SetValidationResult(Model.ValidateE_vsid,
				labelE_vsidError);
		}

		/// <summary>
		/// Same steps as TextBoxUzivatelChanged, applied to e_vsname.
		/// </summary>
		public void TextBoxE_vsnameChanged()
		{
			Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
			checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
			SetValidationResult(Model.ValidateE_vsname,
				labelE_vsnameError);
		}

		/// <summary>
		/// Same steps as TextBoxUzivatelChanged, applied to e_vsverid.
		/// </summary>
		public void TextBoxE_vsveridChanged()
		{
			Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
			checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
			SetValidationResult(Model.ValidateE_vsverid,
				labelE_vsveridError);
		}

		/// <summary>
		/// Carries model-side changes into the controls, the opposite direction to the Changed
		/// methods above. Every branch revalidates after updating its control.
		/// </summary>
		private void userControlBinderData_PropertyChanged(object o, PropertyChangedEventArgs e)
		{
			// Each property name must match the model property's name exactly. Names not listed
			// are ignored.
			if (e.PropertyName == "dat_gen") {
				// Unlike BindExact, which skips a null date, this branch passes null straight to
				// the picker.
				nullableDatePickerDat_gen.Value = Model.dat_gen;
				SetValidationResult(Model.ValidateDat_gen,
					labelDat_genError);
			} else if (e.PropertyName == "cas_gen") {
				nullableTimePickerCas_gen.Value = Model.cas_gen;
				SetValidationResult(Model.ValidateCas_gen,
					labelCas_genError);
			} else if (e.PropertyName == "ver_nclp") {
				// Setting Text raises TextChanged, which writes the same value back into the model
				// and validates again.
				textBoxVer_nclp.Text = Model.ver_nclp;
				SetValidationResult(Model.ValidateVer_nclp,
					labelVer_nclpError);
			} else if (e.PropertyName == "ver_ds") {
				textBoxVer_ds.Text = Model.ver_ds;
				SetValidationResult(Model.ValidateVer_ds,
					labelVer_dsError);
			} else if (e.PropertyName == "uzivatel") {
				// When the text differs, setting it runs TextBoxUzivatelChanged, which also ticks
				// or unticks the checkbox to match.
				textBoxUzivatel.Text = Model.uzivatel;
				SetValidationResult(Model.ValidateUzivatel,
					labelUzivatelError);
			} else if (e.PropertyName == "cis_klic") {
				textBoxCis_klic.Text = Model.cis_klic;
				SetValidationResult(Model.ValidateCis_klic,
					labelCis_klicError);
			} else if (e.PropertyName == "e_vsid") {
				textBoxE_vsid.Text = Model.e_vsid;
				SetValidationResult(Model.ValidateE_vsid,
					labelE_vsidError);
			} else if (e.PropertyName == "e_vsname") {
				textBoxE_vsname.Text = Model.e_vsname;
				SetValidationResult(Model.ValidateE_vsname,
					labelE_vsnameError);
			} else if (e.PropertyName == "e_vsverid") {
				textBoxE_vsverid.Text = Model.e_vsverid;
				SetValidationResult(Model.ValidateE_vsverid,
					labelE_vsveridError);
			}
		}

		#region Automaticky vygenerováno designerem
		#region Metoda generovaná designerem. Nemodifikujte ji v editoru!
		/// <summary>
		/// Creates every control and adds all except the grid to the panel. Rows are placed at
		/// fixed points 21 pixels apart, from y 26 down to y 194, with captions at x 5, inputs at x
		/// 156 and error labels at x 457. SuspendLayout holds layout until the final
		/// ResumeLayout(false).
		/// </summary>
		public void InitializeComponent()
		{
			linkLabelEx = new LinkLabelEx();
			dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnN32 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnN55 = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnAgens = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnAktual = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
			dataGridViewExVETA = new DataGridViewEx();
			checkBox_nullableDatePickerDat_gen = new CheckBox();
			nullableDatePickerDat_gen = new NullableDatePicker();
			labelDat_genError = new Label();
			checkBox_nullableTimePickerCas_gen = new CheckBox();
			nullableTimePickerCas_gen = new NullableTimePicker();
			labelCas_genError = new Label();
			label_textBoxVer_nclp = new Label();
			textBoxVer_nclp = new TextBox();
			labelVer_nclpError = new Label();
			label_textBoxVer_ds = new Label();
			textBoxVer_ds = new TextBox();
			labelVer_dsError = new Label();
			checkBox_textBoxUzivatel = new CheckBox();
			textBoxUzivatel = new TextBox();
			labelUzivatelError = new Label();
			checkBox_textBoxCis_klic = new CheckBox();
			textBoxCis_klic = new TextBox();
			labelCis_klicError = new Label();
			checkBox_textBoxE_vsid = new CheckBox();
			textBoxE_vsid = new TextBox();
			labelE_vsidError = new Label();
			checkBox_textBoxE_vsname = new CheckBox();
			textBoxE_vsname = new TextBox();
			labelE_vsnameError = new Label();
			checkBox_textBoxE_vsverid = new CheckBox();
			textBoxE_vsverid = new TextBox();
			labelE_vsveridError = new Label();
			SuspendLayout();
			// 
			// userControl_loctoType
			// 
			Controls.Add(linkLabelEx);
			Controls.Add(this.checkBox_nullableDatePickerDat_gen);
			Controls.Add(this.nullableDatePickerDat_gen);
			Controls.Add(this.labelDat_genError);
			Controls.Add(this.checkBox_nullableTimePickerCas_gen);
			Controls.Add(this.nullableTimePickerCas_gen);
			Controls.Add(this.labelCas_genError);
			Controls.Add(this.label_textBoxVer_nclp);
			Controls.Add(this.textBoxVer_nclp);
			Controls.Add(this.labelVer_nclpError);
			Controls.Add(this.label_textBoxVer_ds);
			Controls.Add(this.textBoxVer_ds);
			Controls.Add(this.labelVer_dsError);
			Controls.Add(this.checkBox_textBoxUzivatel);
			Controls.Add(this.textBoxUzivatel);
			Controls.Add(this.labelUzivatelError);
			Controls.Add(this.checkBox_textBoxCis_klic);
			Controls.Add(this.textBoxCis_klic);
			Controls.Add(this.labelCis_klicError);
			Controls.Add(this.checkBox_textBoxE_vsid);
			Controls.Add(this.textBoxE_vsid);
			Controls.Add(this.labelE_vsidError);
			Controls.Add(this.checkBox_textBoxE_vsname);
			Controls.Add(this.textBoxE_vsname);
			Controls.Add(this.labelE_vsnameError);
			Controls.Add(this.checkBox_textBoxE_vsverid);
			Controls.Add(this.textBoxE_vsverid);
			Controls.Add(this.labelE_vsveridError);
			// 
			// linkLabelEx
			// 
			linkLabelEx.Name = "linkLabelEx";
			linkLabelEx.Location = new System.Drawing.Point(5, 5);
			linkLabelEx.Size = new System.Drawing.Size(300, 21);
			linkLabelEx.Text = "VETA";
			linkLabelEx.AutoEllipsis = true;
			linkLabelEx.Padding = new Padding(0, 0, 0, 0);
			linkLabelEx.Margin = new Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKlic
			// 
			dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
			dataGridViewTextBoxColumnKlic.HeaderText = "klic";
			dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
			// 
			// dataGridViewTextBoxColumnN32
			// 
			dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
			dataGridViewTextBoxColumnN32.HeaderText = "n32";
			dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
			// 
			// dataGridViewTextBoxColumnN55
			// 
			dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
			dataGridViewTextBoxColumnN55.HeaderText = "n55";
			dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
			// 
			// dataGridViewTextBoxColumnAgens
			// 
			dataGridViewTextBoxColumnAgens.Name = "dataGridViewTextBoxColumnAgens";
			dataGridViewTextBoxColumnAgens.HeaderText = "agens";
			dataGridViewTextBoxColumnAgens.DataPropertyName = "agens";
			// 
			// dataGridViewTextBoxColumnAktual
			// 
			dataGridViewTextBoxColumnAktual.Name = "dataGridViewTextBoxColumnAktual";
			dataGridViewTextBoxColumnAktual.HeaderText = "aktual";
			dataGridViewTextBoxColumnAktual.DataPropertyName = "aktual";
			// 
			// dataGridViewTextBoxColumnPlati_od
			// 
			dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
			dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
			dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
			// 
			// dataGridViewTextBoxColumnPlati_do
			// 
			dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
			dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
			dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
			// 
			// dataGridViewTextBoxColumnPoradi
			// 
			dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
			dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
			dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
			// 
			// dataGridViewExVETA
			// 
			dataGridViewExVETA.Name = "dataGridViewExVETA";
			dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
			dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			dataGridViewExVETA.AllowUserToAddRows = false;
			dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] {
			dataGridViewTextBoxColumnKlic,
			dataGridViewTextBoxColumnN32,
			dataGridViewTextBoxColumnN55,
			dataGridViewTextBoxColumnAgens,
			dataGridViewTextBoxColumnAktual,
			dataGridViewTextBoxColumnPlati_od,
			dataGridViewTextBoxColumnPlati_do,
			dataGridViewTextBoxColumnPoradi});
			dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
			dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerDat_gen
			// 
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerDat_gen
			// 
			this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
			this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelDat_genError
			// 
			this.labelDat_genError.Name = "labelDat_genError";
			this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
			this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_genError.AutoEllipsis = true;
			this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
			this.labelDat_genError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableTimePickerCas_gen
			// 
			this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
			this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
			// 
			// nullableTimePickerCas_gen
			// 
			this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
			this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
			this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelCas_genError
			// 
			this.labelCas_genError.Name = "labelCas_genError";
			this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
			this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
			this.labelCas_genError.AutoEllipsis = true;
			this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
			this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
			this.labelCas_genError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_nclp
			// 
			this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
			this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_nclp.Text = "ver_nclp";
			this.label_textBoxVer_nclp.AutoEllipsis = true;
			this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxVer_nclp
			// 
			this.textBoxVer_nclp.Name = "textBoxVer_nclp";
			this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
			this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
			this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelVer_nclpError
			// 
			this.labelVer_nclpError.Name = "labelVer_nclpError";
			this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
			this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_nclpError.AutoEllipsis = true;
			this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_ds
			// 
			this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
			this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
			this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_ds.Text = "ver_ds";
			this.label_textBoxVer_ds.AutoEllipsis = true;
			this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxVer_ds
			// 
			this.textBoxVer_ds.Name = "textBoxVer_ds";
			this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
			this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
			this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelVer_dsError
			// 
			this.labelVer_dsError.Name = "labelVer_dsError";
			this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
			this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_dsError.AutoEllipsis = true;
			this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
			this.labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxUzivatel
			// 
			this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
			this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxUzivatel.Text = "uzivatel";
			this.checkBox_textBoxUzivatel.AutoEllipsis = true;
			this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxUzivatel
			// 
			this.textBoxUzivatel.Name = "textBoxUzivatel";
			this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
			this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
			this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelUzivatelError
			// 
			this.labelUzivatelError.Name = "labelUzivatelError";
			this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
			this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
			this.labelUzivatelError.AutoEllipsis = true;
			this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
			this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
			this.labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxCis_klic
			// 
			this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
			this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCis_klic.Text = "cis_klic";
			this.checkBox_textBoxCis_klic.AutoEllipsis = true;
			this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxCis_klic
			// 
			this.textBoxCis_klic.Name = "textBoxCis_klic";
			this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
			this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
			this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelCis_klicError
			// 
			this.labelCis_klicError.Name = "labelCis_klicError";
			this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
			this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
			this.labelCis_klicError.AutoEllipsis = true;
			this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
			this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
			this.labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxE_vsid
			// 
			this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
			this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsid.Text = "e_vsid";
			this.checkBox_textBoxE_vsid.AutoEllipsis = true;
			this.checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxE_vsid
			// 
			this.textBoxE_vsid.Name = "textBoxE_vsid";
			this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
			this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
			this.textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
			this.textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelE_vsidError
			// 
			this.labelE_vsidError.Name = "labelE_vsidError";
			this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
			this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
			this.labelE_vsidError.AutoEllipsis = true;
			this.labelE_vsidError.ForeColor = System.Drawing.Color.Red;
			this.labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
			this.labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxE_vsname
			// 
			this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
			this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsname.Text = "e_vsname";
			this.checkBox_textBoxE_vsname.AutoEllipsis = true;
			this.checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxE_vsname
			// 
			this.textBoxE_vsname.Name = "textBoxE_vsname";
			this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
			this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
			this.textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
			this.textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelE_vsnameError
			// 
			this.labelE_vsnameError.Name = "labelE_vsnameError";
			this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
			this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
			this.labelE_vsnameError.AutoEllipsis = true;
			this.labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
			this.labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
			this.labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxE_vsverid
			// 
			this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
			this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
			this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
			this.checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxE_vsverid
			// 
			this.textBoxE_vsverid.Name = "textBoxE_vsverid";
			this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
			this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
			this.textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
			this.textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelE_vsveridError
			// 
			this.labelE_vsveridError.Name = "labelE_vsveridError";
			this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
			this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
			this.labelE_vsveridError.AutoEllipsis = true;
			this.labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
			this.labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
			this.labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
			// 
			// userControl_loctoType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 220);
			this.Name = "userControl_loctoType";
			this.Text = "userControl_loctoType";
			this.ResumeLayout(false);
		}

		#endregion
		#endregion
		/// <summary>
		/// Returns the string forms of the panel's parts, joined with commas in field order.
		/// </summary>
		public override string ToString()
		{
			// Every control here is created in InitializeComponent, so only components can be
			// null.
			string[] ValidNames = {
				"" + components,
				linkLabelEx.ToString(),
				dataGridViewTextBoxColumnKlic.ToString(), dataGridViewTextBoxColumnN32.ToString(), dataGridViewTextBoxColumnN55.ToString(), dataGridViewTextBoxColumnAgens.ToString(), dataGridViewTextBoxColumnAktual.ToString(), dataGridViewTextBoxColumnPlati_od.ToString(), dataGridViewTextBoxColumnPlati_do.ToString(), dataGridViewTextBoxColumnPoradi.ToString(),
				dataGridViewExVETA.ToString(),
				this.checkBox_nullableDatePickerDat_gen.ToString(),
				this.nullableDatePickerDat_gen.ToString(),
				this.labelDat_genError.ToString(),
				this.checkBox_nullableTimePickerCas_gen.ToString(),
				this.nullableTimePickerCas_gen.ToString(),
				this.labelCas_genError.ToString(),
				this.label_textBoxVer_nclp.ToString(),
				this.textBoxVer_nclp.ToString(),
				this.labelVer_nclpError.ToString(),
				this.label_textBoxVer_ds.ToString(),
				this.textBoxVer_ds.ToString(),
				this.labelVer_dsError.ToString(),
				this.checkBox_textBoxUzivatel.ToString(),
				this.textBoxUzivatel.ToString(),
				this.labelUzivatelError.ToString(),
				this.checkBox_textBoxCis_klic.ToString(),
				this.textBoxCis_klic.ToString(),
				this.labelCis_klicError.ToString(),
				this.checkBox_textBoxE_vsid.ToString(),
				this.textBoxE_vsid.ToString(),
				this.labelE_vsidError.ToString(),
				this.checkBox_textBoxE_vsname.ToString(),
				this.textBoxE_vsname.ToString(),
				this.labelE_vsnameError.ToString(),
				this.checkBox_textBoxE_vsverid.ToString(),
				this.textBoxE_vsverid.ToString(),
				this.labelE_vsveridError.ToString()
			};
			// Empty entries are left out. A null components field becomes an empty string through
			// the concatenation above and is therefore dropped.
			return LinqUtil.Join(ValidNames.Where(o=>o.ToString()!=""), ", ");
		}
	}
}
