/*
 * Builds a WinForms editing panel for one imelType model, in which each optional field gets a
 * checkbox, an input box and a red error label, and the model's list of electrode devices is
 * edited in a grid shown inside a dialog. InitializeComponent creates and places the controls.
 * BindExact then loads every field from the model and wires handlers in both directions: user
 * edits flow into the model through the per-field Changed methods, and model PropertyChanged
 * events flow back into the controls. A field's checkbox stands for presence, so unchecked means
 * the model value is null. Every edit passes the model's matching validation member to
 * SetValidationResult and shows the outcome in that field's label.
 */
#pragma warning disable 1591

using System.Linq;
using obvaRel.Controls;

namespace Dasta4
{
	public partial class UserControlImelType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		public System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The link opens the device list dialog, and its text shows the current device count.
		/// </summary>
		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		/// <summary>
		/// The seven columns are added only to the device grid, never to the panel itself. For
		/// every bound device, each column shows the property named by its DataPropertyName, for
		/// example zp_kod.
		/// </summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZp_kod;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZp_nenalezen;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZp_vyrobce;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZp_vyrobce_jiny;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZp_nazev;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZp_refnumber;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZp_vyrcis;
		/// <summary>
		/// This grid is reparented into the device dialog whenever that dialog opens.
		/// </summary>
		public obvaRel.Controls.DataGridViewEx dataGridViewExElektroda;
		/// <summary>
		/// Each of the fourteen optional fields uses three controls in this order: a checkbox
		/// marking the field as present, an input box, and a red error label. InitializeComponent
		/// places each trio on its own row, starting at y 26 and moving down 21 pixels per row.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxTyp_impel;
		/// <summary>
		/// Plain TextBox fields store the text itself. The Changed method stores an empty box as
		/// null.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxTyp_impel;
		public System.Windows.Forms.Label labelTyp_impelError;
		/// <summary>
		/// Integer fields use NullableBigIntegerTextBox, whose nullable Value is what gets copied
		/// to and from the model.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxDefibrilacni_typ;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxDefibrilacni_typ;
		public System.Windows.Forms.Label labelDefibrilacni_typError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxStimulacni_umisteni;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxStimulacni_umisteni;
		public System.Windows.Forms.Label labelStimulacni_umisteniError;
		/// <summary>
		/// Decimal fields work the same way, through NullableDecimalTextBox.Value.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxSps_napeti_prevodni;
		public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxSps_napeti_prevodni;
		public System.Windows.Forms.Label labelSps_napeti_prevodniError;
		public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxSps_napeti_endokardialni;
		public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxSps_napeti_endokardialni;
		public System.Windows.Forms.Label labelSps_napeti_endokardialniError;
		public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxSps_prah_impulzu;
		public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxSps_prah_impulzu;
		public System.Windows.Forms.Label labelSps_prah_impulzuError;
		public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxSps_impedance;
		public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxSps_impedance;
		public System.Windows.Forms.Label labelSps_impedanceError;
		public System.Windows.Forms.CheckBox checkBox_nullableDecimalTextBoxSps_potencial;
		public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxSps_potencial;
		public System.Windows.Forms.Label labelSps_potencialError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxSps_uchvaceni;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxSps_uchvaceni;
		public System.Windows.Forms.Label labelSps_uchvaceniError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxSps_zavadec;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxSps_zavadec;
		public System.Windows.Forms.Label labelSps_zavadecError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPolarita;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPolarita;
		public System.Windows.Forms.Label labelPolaritaError;
		/// <summary>
		/// polarita_upr and fixace are text fields and follow the same rules as typ_impel.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_textBoxPolarita_upr;
		public System.Windows.Forms.TextBox textBoxPolarita_upr;
		public System.Windows.Forms.Label labelPolarita_uprError;
		public System.Windows.Forms.CheckBox checkBox_textBoxFixace;
		public System.Windows.Forms.TextBox textBoxFixace;
		public System.Windows.Forms.Label labelFixaceError;
		public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPristup;
		public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPristup;
		public System.Windows.Forms.Label labelPristupError;

		/// <summary>
		/// This hook is static, so one delegate is shared by every instance of this panel.
		/// </summary>
		private static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.imelType> elektrodaAdd_=null;
		/// <summary>
		/// The property only stores and returns the shared delegate. Assigning it from any instance
		/// replaces it for all instances, and assigning null clears it.
		/// </summary>
		public static  System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.imelType>  elektrodaAdd  {get { return elektrodaAdd_ ; } set { elektrodaAdd_  = value; }}
		/// <summary>
		/// The shared removal hook receives the electrode and the device and returns an
		/// asynchronous yes/no result. Its meaning comes from whoever assigns it.
		/// </summary>
		private static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.imelType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.zprostredekType, System.Threading.Tasks.Task<bool>> elektrodaRemove_=null;
		/// <summary>
		/// Like elektrodaAdd, this property reads and writes the single static delegate, so the
		/// last assignment wins for every panel.
		/// </summary>
		public static  System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.imelType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.zprostredekType, System.Threading.Tasks.Task<bool>>  elektrodaRemove  {get { return elektrodaRemove_ ; } set { elektrodaRemove_  = value; }}
		/// <summary>
		/// The handlers wired by BindExact read the Model property each time they run, so they
		/// always act on whichever object Model holds at that moment.
		/// </summary>
		private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.imelType Model_ = null;
		/// <summary>
		/// Assigning Model directly only swaps the reference: the controls are not reloaded.
		/// BindExact's same-model check compares against this value.
		/// </summary>
		public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.imelType Model { get { return Model_; } set { Model_ = value; } }
		/// <summary>
		/// Validation reads the bound model directly; before Bind it is null.
		/// </summary>
		public override obvaRel.Xsd.IValidatable Validatable{ get{ return Model; } }
		/// <summary>
		/// The profile is handed on to every device editor created from the dialog, so child panels
		/// get the same profile.
		/// </summary>
		private obvaRel.Xsd.ValidationProfile profile_=null;
		/// <summary>
		/// Profile is read at the moment Add or Edit creates a device editor. A change made after
		/// binding therefore still reaches editors opened later.
		/// </summary>
		public override obvaRel.Xsd.ValidationProfile Profile { get { return profile_; } set { profile_ = value; } }
		/// <summary>
		/// All controls are created in InitializeComponent. No model is attached until Bind or
		/// BindExact runs.
		/// </summary>
		public UserControlImelType()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The cast throws InvalidCastException for any model that is not an imelType.
		/// </summary>
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			// Binding goes through BindExact, so the same-model check applies here too.
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.imelType)model);
		}

		/// <summary>
		/// On a first binding with a null model, the check below returns at once because Model also
		/// starts null, and the grid, fields and link stay unwired. Binding a different model later
		/// adds a second set of handlers beside the first. The earlier PropertyChanged subscription
		/// stays on the earlier model.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.imelType model)
		{
			// Rebinding the same model returns early. Every pass below attaches handlers again, so
			// binding one model twice would double every handler.
			if (Model == model) return;
			// Model is assigned before any value is loaded or handler attached, because every step
			// below reads Model rather than the parameter. The only exception is the
			// PropertyChanged subscription.
			Model = model;
			// The device grid is not placed on this panel by InitializeComponent. It is shown only
			// inside this dialog, where it is moved into the dialog's panel. A WinForms control
			// has one parent, so adding it there takes it out of any earlier container.
			linkLabelEx.Click += (o2, e2) => 
			{
				// A new hosting control is created on each click, so the button handlers attached
				// to it below belong to that one dialog only. Anchoring all four sides lets it
				// stretch with the dialog.
				var udgv = new obvaRel.Controls.UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
				// Edit works on the first selected row only and does nothing when no row is
				// selected. The dialog edits the bound item in place, so changes stay even when
				// the dialog is not closed with OK.
				System.Action edit = () =>
				{
					// SelectedRows is empty when nothing is selected, so Edit on an empty grid
					// does nothing.
					if (dataGridViewExElektroda.SelectedRows.Count > 0)
					{
						// The rows are bound to Model.elektroda, so DataBoundItem is the device
						// object itself, and the editor below changes that object directly.
						var temp = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.zprostredekType)dataGridViewExElektroda.SelectedRows[0].DataBoundItem;
						// Profile and Ctx are set before BindExact so the child already has them
						// when it binds.
						var ucit = new UserControlZprostredekType { Profile = Profile, Ctx = Ctx };
						ucit.BindExact(temp);
						// ShowDialog blocks until the editor closes, and its result is not
						// checked.
						var fd = new obvaRel.Controls.FormDialog(ucit) { Text = "elektroda" };
						fd.ShowDialog();
					}
				};
				// These handlers are attached on every click of the link, and so is the grid's
				// DoubleClick. The grid's subscription is removed again when the dialog closes.
				System.EventHandler gridDoubleClick = (o,e) => edit();
				// The handler is kept in a variable so the very same delegate can be detached
				// after the dialog closes. A fresh lambda would not compare equal and would stay
				// attached.
				dataGridViewExElektroda.DoubleClick+= gridDoubleClick;
				// The Edit button and a double-click on the grid run the same edit action on the
				// first selected row.
				udgv.ButtonEdit.Click+= (o,e) => edit();
				// Add builds its own editor instead of reusing edit, because the new device must
				// stay out of the list until the dialog returns OK.
				udgv.ButtonAdd.Click += (o, e) =>
				{
					// Each Add click builds a fresh editor and a fresh device, so a cancelled add
					// leaves nothing behind.
					var ucit = new UserControlZprostredekType { Profile = Profile, Ctx = Ctx };
					// The new item gets Model as its parent before editing. It joins
					// Model.elektroda only when the dialog returns OK; on cancel it is dropped.
					ucit.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.zprostredekType{__Parent=Model });
					var fd = new obvaRel.Controls.FormDialog(ucit) { Text = "elektroda" };
					// Adding to the bound list raises ListChanged. The grid shows the new row, and
					// the handler attached later in BindExact updates the link caption.
					if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						Model.elektroda.Add(ucit.Model);
				};
				// Deletion goes through the grid's rows, not through Model.elektroda directly.
				udgv.ButtonDelete.Click += (o, e) =>
				{
					// Because the grid is bound to Model.elektroda, removing a row also removes
					// its device from that list, and the caption updates through ListChanged.
					foreach (System.Windows.Forms.DataGridViewRow row in dataGridViewExElektroda.SelectedRows)
					{
						dataGridViewExElektroda.Rows.Remove(row);
					}
				};
				// Fill docking lets the grid use the dialog panel's whole area instead of its
				// designer size.
				dataGridViewExElektroda.Dock = System.Windows.Forms.DockStyle.Fill;
				udgv.PanelDgv.Controls.Add(dataGridViewExElektroda);
				// The outer dialog's result is not checked, since Add, Edit and Delete have
				// already changed the list while it was open.
				var fd2 = new obvaRel.Controls.FormDialog(udgv) { Text = "elektroda" };
				fd2.ShowDialog();
				// This runs only after ShowDialog returns. Without it, the grid's DoubleClick
				// would gain one more edit handler each time the dialog opens, and a single
				// double-click would open several editors.
				dataGridViewExElektroda.DoubleClick-= gridDoubleClick;
			} ;
			// The grid is bound to the model's list, so its rows follow Model.elektroda.
			dataGridViewExElektroda.DataSource = Model.elektroda;
			// The validation label is filled before the field is shown, so an invalid or missing
			// value is flagged as soon as the panel opens.
			SetValidationResult(Model.ValidateTyp_impel, labelTyp_impelError);
			// Text is set before the TextChanged handler below is attached. Loading the field
			// therefore does not run the write-back that would turn an empty string into null.
			textBoxTyp_impel.Text = Model.typ_impel;
			// The checkbox mirrors whether the field is present: null means absent, unchecked and
			// disabled.
			checkBox_textBoxTyp_impel.Checked = textBoxTyp_impel.Enabled = Model.typ_impel!=null;
			// TextChanged and KeyUp both call the same method. A key press can therefore run it
			// twice, which stores the same value and repeats the same validation.
			textBoxTyp_impel.TextChanged+= (o,e) => TextBoxTyp_impelChanged();
			textBoxTyp_impel.KeyUp+= (o,e) => TextBoxTyp_impelChanged();
			// This handler is the only place that disables the box and hides its error label, so
			// every path that clears the field relies on the checkbox becoming unchecked.
			// Unchecking leaves the typed text in the box, so checking again restores that text
			// into the model.
			checkBox_textBoxTyp_impel.CheckedChanged += (e, o) =>
			{
				// The error label is visible only while the field is included. Unchecking hides
				// the message together with the value.
				labelTyp_impelError.Visible = textBoxTyp_impel.Enabled = checkBox_textBoxTyp_impel.Checked;
				if (checkBox_textBoxTyp_impel.Checked)
				{
					// Checking the box copies whatever the text box holds into the model, which
					// can be an empty string, not null. Focus then moves to the box so the user
					// can type straight away.
					Model.typ_impel = textBoxTyp_impel.Text;
					textBoxTyp_impel.Select();
				}
				else Model.typ_impel = null;
			};
			// This repeats the state after the CheckedChanged handler is attached. CheckedChanged
			// fires only on an actual change, so an unchanged value does not write back into the
			// model here.
			textBoxTyp_impel.Enabled = checkBox_textBoxTyp_impel.Checked = Model.typ_impel!=null;
			// Every remaining field repeats the typ_impel sequence: show validation, load the
			// value, set checkbox and box state, attach the Changed handlers, attach the checkbox
			// handler, and set the state again. Numeric fields differ only in loading Value
			// instead of Text, and only when the model value is not null.
			SetValidationResult(Model.ValidateDefibrilacni_typ, labelDefibrilacni_typError);
			// Value is assigned only for a non-null model value. For null the box keeps its
			// designer default and the checkbox below leaves it disabled.
			if (Model.defibrilacni_typ!=null) nullableBigIntegerTextBoxDefibrilacni_typ.Value = Model.defibrilacni_typ;
			// CheckedChanged can fire here, but its handler is attached only a few lines below, so
			// loading does not write into the model.
			checkBox_nullableBigIntegerTextBoxDefibrilacni_typ.Checked = nullableBigIntegerTextBoxDefibrilacni_typ.Enabled = Model.defibrilacni_typ!=null;
			// The Changed handlers are attached after Value was loaded, so the load itself does
			// not call NullableBigIntegerTextBoxDefibrilacni_typChanged.
			nullableBigIntegerTextBoxDefibrilacni_typ.TextChanged+= (o,e) => NullableBigIntegerTextBoxDefibrilacni_typChanged();
			nullableBigIntegerTextBoxDefibrilacni_typ.KeyUp+= (o,e) => NullableBigIntegerTextBoxDefibrilacni_typChanged();
			// This is the same include/exclude toggle as for typ_impel, applied to a number.
			// Unchecking stores null while the box keeps its text. Checking again copies the box's
			// parsed Value back, so an earlier 3 comes back as 3.
			checkBox_nullableBigIntegerTextBoxDefibrilacni_typ.CheckedChanged += (e, o) =>
			{
				labelDefibrilacni_typError.Visible = nullableBigIntegerTextBoxDefibrilacni_typ.Enabled = checkBox_nullableBigIntegerTextBoxDefibrilacni_typ.Checked;
				if (checkBox_nullableBigIntegerTextBoxDefibrilacni_typ.Checked)
				{
					// Checking copies the box's current parsed Value into the model. That can be
					// null when the box holds no valid number.
					Model.defibrilacni_typ = nullableBigIntegerTextBoxDefibrilacni_typ.Value;
					nullableBigIntegerTextBoxDefibrilacni_typ.Select();
				}
				else Model.defibrilacni_typ = null;
			};
			nullableBigIntegerTextBoxDefibrilacni_typ.Enabled = checkBox_nullableBigIntegerTextBoxDefibrilacni_typ.Checked = Model.defibrilacni_typ!=null;
			// stimulacni_umisteni repeats the pattern exactly; only the model property, box and
			// label change.
			SetValidationResult(Model.ValidateStimulacni_umisteni, labelStimulacni_umisteniError);
			if (Model.stimulacni_umisteni!=null) nullableBigIntegerTextBoxStimulacni_umisteni.Value = Model.stimulacni_umisteni;
			checkBox_nullableBigIntegerTextBoxStimulacni_umisteni.Checked = nullableBigIntegerTextBoxStimulacni_umisteni.Enabled = Model.stimulacni_umisteni!=null;
			nullableBigIntegerTextBoxStimulacni_umisteni.TextChanged+= (o,e) => NullableBigIntegerTextBoxStimulacni_umisteniChanged();
			nullableBigIntegerTextBoxStimulacni_umisteni.KeyUp+= (o,e) => NullableBigIntegerTextBoxStimulacni_umisteniChanged();
			checkBox_nullableBigIntegerTextBoxStimulacni_umisteni.CheckedChanged += (e, o) =>
			{
				labelStimulacni_umisteniError.Visible = nullableBigIntegerTextBoxStimulacni_umisteni.Enabled = checkBox_nullableBigIntegerTextBoxStimulacni_umisteni.Checked;
				if (checkBox_nullableBigIntegerTextBoxStimulacni_umisteni.Checked)
				{
					Model.stimulacni_umisteni = nullableBigIntegerTextBoxStimulacni_umisteni.Value;
					nullableBigIntegerTextBoxStimulacni_umisteni.Select();
				}
				else Model.stimulacni_umisteni = null;
			};
			nullableBigIntegerTextBoxStimulacni_umisteni.Enabled = checkBox_nullableBigIntegerTextBoxStimulacni_umisteni.Checked = Model.stimulacni_umisteni!=null;
			// Decimal fields follow the same steps. For example, a model value of 1.5 is loaded
			// into Value, checks the checkbox and enables the box, while a null value leaves the
			// box untouched and disabled.
			SetValidationResult(Model.ValidateSps_napeti_prevodni, labelSps_napeti_prevodniError);
			if (Model.sps_napeti_prevodni!=null) nullableDecimalTextBoxSps_napeti_prevodni.Value = Model.sps_napeti_prevodni;
			checkBox_nullableDecimalTextBoxSps_napeti_prevodni.Checked = nullableDecimalTextBoxSps_napeti_prevodni.Enabled = Model.sps_napeti_prevodni!=null;
			nullableDecimalTextBoxSps_napeti_prevodni.TextChanged+= (o,e) => NullableDecimalTextBoxSps_napeti_prevodniChanged();
			nullableDecimalTextBoxSps_napeti_prevodni.KeyUp+= (o,e) => NullableDecimalTextBoxSps_napeti_prevodniChanged();
			checkBox_nullableDecimalTextBoxSps_napeti_prevodni.CheckedChanged += (e, o) =>
			{
				labelSps_napeti_prevodniError.Visible = nullableDecimalTextBoxSps_napeti_prevodni.Enabled = checkBox_nullableDecimalTextBoxSps_napeti_prevodni.Checked;
				if (checkBox_nullableDecimalTextBoxSps_napeti_prevodni.Checked)
				{
					Model.sps_napeti_prevodni = nullableDecimalTextBoxSps_napeti_prevodni.Value;
					nullableDecimalTextBoxSps_napeti_prevodni.Select();
				}
				else Model.sps_napeti_prevodni = null;
			};
			nullableDecimalTextBoxSps_napeti_prevodni.Enabled = checkBox_nullableDecimalTextBoxSps_napeti_prevodni.Checked = Model.sps_napeti_prevodni!=null;
			SetValidationResult(Model.ValidateSps_napeti_endokardialni, labelSps_napeti_endokardialniError);
			if (Model.sps_napeti_endokardialni!=null) nullableDecimalTextBoxSps_napeti_endokardialni.Value = Model.sps_napeti_endokardialni;
			checkBox_nullableDecimalTextBoxSps_napeti_endokardialni.Checked = nullableDecimalTextBoxSps_napeti_endokardialni.Enabled = Model.sps_napeti_endokardialni!=null;
			nullableDecimalTextBoxSps_napeti_endokardialni.TextChanged+= (o,e) => NullableDecimalTextBoxSps_napeti_endokardialniChanged();
			nullableDecimalTextBoxSps_napeti_endokardialni.KeyUp+= (o,e) => NullableDecimalTextBoxSps_napeti_endokardialniChanged();
			checkBox_nullableDecimalTextBoxSps_napeti_endokardialni.CheckedChanged += (e, o) =>
			{
				labelSps_napeti_endokardialniError.Visible = nullableDecimalTextBoxSps_napeti_endokardialni.Enabled = checkBox_nullableDecimalTextBoxSps_napeti_endokardialni.Checked;
				if (checkBox_nullableDecimalTextBoxSps_napeti_endokardialni.Checked)
				{
					Model.sps_napeti_endokardialni = nullableDecimalTextBoxSps_napeti_endokardialni.Value;
					nullableDecimalTextBoxSps_napeti_endokardialni.Select();
				}
				else Model.sps_napeti_endokardialni = null;
			};
			nullableDecimalTextBoxSps_napeti_endokardialni.Enabled = checkBox_nullableDecimalTextBoxSps_napeti_endokardialni.Checked = Model.sps_napeti_endokardialni!=null;
			SetValidationResult(Model.ValidateSps_prah_impulzu, labelSps_prah_impulzuError);
			if (Model.sps_prah_impulzu!=null) nullableDecimalTextBoxSps_prah_impulzu.Value = Model.sps_prah_impulzu;
			checkBox_nullableDecimalTextBoxSps_prah_impulzu.Checked = nullableDecimalTextBoxSps_prah_impulzu.Enabled = Model.sps_prah_impulzu!=null;
			nullableDecimalTextBoxSps_prah_impulzu.TextChanged+= (o,e) => NullableDecimalTextBoxSps_prah_impulzuChanged();
			nullableDecimalTextBoxSps_prah_impulzu.KeyUp+= (o,e) => NullableDecimalTextBoxSps_prah_impulzuChanged();
			checkBox_nullableDecimalTextBoxSps_prah_impulzu.CheckedChanged += (e, o) =>
			{
				labelSps_prah_impulzuError.Visible = nullableDecimalTextBoxSps_prah_impulzu.Enabled = checkBox_nullableDecimalTextBoxSps_prah_impulzu.Checked;
				if (checkBox_nullableDecimalTextBoxSps_prah_impulzu.Checked)
				{
					Model.sps_prah_impulzu = nullableDecimalTextBoxSps_prah_impulzu.Value;
					nullableDecimalTextBoxSps_prah_impulzu.Select();
				}
				else Model.sps_prah_impulzu = null;
			};
			nullableDecimalTextBoxSps_prah_impulzu.Enabled = checkBox_nullableDecimalTextBoxSps_prah_impulzu.Checked = Model.sps_prah_impulzu!=null;
			SetValidationResult(Model.ValidateSps_impedance, labelSps_impedanceError);
			if (Model.sps_impedance!=null) nullableDecimalTextBoxSps_impedance.Value = Model.sps_impedance;
			checkBox_nullableDecimalTextBoxSps_impedance.Checked = nullableDecimalTextBoxSps_impedance.Enabled = Model.sps_impedance!=null;
			nullableDecimalTextBoxSps_impedance.TextChanged+= (o,e) => NullableDecimalTextBoxSps_impedanceChanged();
			nullableDecimalTextBoxSps_impedance.KeyUp+= (o,e) => NullableDecimalTextBoxSps_impedanceChanged();
			checkBox_nullableDecimalTextBoxSps_impedance.CheckedChanged += (e, o) =>
			{
				labelSps_impedanceError.Visible = nullableDecimalTextBoxSps_impedance.Enabled = checkBox_nullableDecimalTextBoxSps_impedance.Checked;
				if (checkBox_nullableDecimalTextBoxSps_impedance.Checked)
				{
					Model.sps_impedance = nullableDecimalTextBoxSps_impedance.Value;
					nullableDecimalTextBoxSps_impedance.Select();
				}
				else Model.sps_impedance = null;
			};
			nullableDecimalTextBoxSps_impedance.Enabled = checkBox_nullableDecimalTextBoxSps_impedance.Checked = Model.sps_impedance!=null;
			SetValidationResult(Model.ValidateSps_potencial, labelSps_potencialError);
			if (Model.sps_potencial!=null) nullableDecimalTextBoxSps_potencial.Value = Model.sps_potencial;
			checkBox_nullableDecimalTextBoxSps_potencial.Checked = nullableDecimalTextBoxSps_potencial.Enabled = Model.sps_potencial!=null;
			nullableDecimalTextBoxSps_potencial.TextChanged+= (o,e) => NullableDecimalTextBoxSps_potencialChanged();
			nullableDecimalTextBoxSps_potencial.KeyUp+= (o,e) => NullableDecimalTextBoxSps_potencialChanged();
			checkBox_nullableDecimalTextBoxSps_potencial.CheckedChanged += (e, o) =>
			{
				labelSps_potencialError.Visible = nullableDecimalTextBoxSps_potencial.Enabled = checkBox_nullableDecimalTextBoxSps_potencial.Checked;
				if (checkBox_nullableDecimalTextBoxSps_potencial.Checked)
				{
					Model.sps_potencial = nullableDecimalTextBoxSps_potencial.Value;
					nullableDecimalTextBoxSps_potencial.Select();
				}
				else Model.sps_potencial = null;
			};
			nullableDecimalTextBoxSps_potencial.Enabled = checkBox_nullableDecimalTextBoxSps_potencial.Checked = Model.sps_potencial!=null;
			SetValidationResult(Model.ValidateSps_uchvaceni, labelSps_uchvaceniError);
			if (Model.sps_uchvaceni!=null) nullableBigIntegerTextBoxSps_uchvaceni.Value = Model.sps_uchvaceni;
			checkBox_nullableBigIntegerTextBoxSps_uchvaceni.Checked = nullableBigIntegerTextBoxSps_uchvaceni.Enabled = Model.sps_uchvaceni!=null;
			nullableBigIntegerTextBoxSps_uchvaceni.TextChanged+= (o,e) => NullableBigIntegerTextBoxSps_uchvaceniChanged();
			nullableBigIntegerTextBoxSps_uchvaceni.KeyUp+= (o,e) => NullableBigIntegerTextBoxSps_uchvaceniChanged();
			checkBox_nullableBigIntegerTextBoxSps_uchvaceni.CheckedChanged += (e, o) =>
			{
				labelSps_uchvaceniError.Visible = nullableBigIntegerTextBoxSps_uchvaceni.Enabled = checkBox_nullableBigIntegerTextBoxSps_uchvaceni.Checked;
				if (checkBox_nullableBigIntegerTextBoxSps_uchvaceni.Checked)
				{
					Model.sps_uchvaceni = nullableBigIntegerTextBoxSps_uchvaceni.Value;
					nullableBigIntegerTextBoxSps_uchvaceni.Select();
				}
				else Model.sps_uchvaceni = null;
			};
			nullableBigIntegerTextBoxSps_uchvaceni.Enabled = checkBox_nullableBigIntegerTextBoxSps_uchvaceni.Checked = Model.sps_uchvaceni!=null;
			SetValidationResult(Model.ValidateSps_zavadec, labelSps_zavadecError);
			if (Model.sps_zavadec!=null) nullableBigIntegerTextBoxSps_zavadec.Value = Model.sps_zavadec;
			checkBox_nullableBigIntegerTextBoxSps_zavadec.Checked = nullableBigIntegerTextBoxSps_zavadec.Enabled = Model.sps_zavadec!=null;
			nullableBigIntegerTextBoxSps_zavadec.TextChanged+= (o,e) => NullableBigIntegerTextBoxSps_zavadecChanged();
			nullableBigIntegerTextBoxSps_zavadec.KeyUp+= (o,e) => NullableBigIntegerTextBoxSps_zavadecChanged();
			checkBox_nullableBigIntegerTextBoxSps_zavadec.CheckedChanged += (e, o) =>
			{
				labelSps_zavadecError.Visible = nullableBigIntegerTextBoxSps_zavadec.Enabled = checkBox_nullableBigIntegerTextBoxSps_zavadec.Checked;
				if (checkBox_nullableBigIntegerTextBoxSps_zavadec.Checked)
				{
					Model.sps_zavadec = nullableBigIntegerTextBoxSps_zavadec.Value;
					nullableBigIntegerTextBoxSps_zavadec.Select();
				}
				else Model.sps_zavadec = null;
			};
			nullableBigIntegerTextBoxSps_zavadec.Enabled = checkBox_nullableBigIntegerTextBoxSps_zavadec.Checked = Model.sps_zavadec!=null;
			// polarita is numeric and loads through Value, while polarita_upr after it is free
			// text and loads through Text.
			SetValidationResult(Model.ValidatePolarita, labelPolaritaError);
			if (Model.polarita!=null) nullableBigIntegerTextBoxPolarita.Value = Model.polarita;
			checkBox_nullableBigIntegerTextBoxPolarita.Checked = nullableBigIntegerTextBoxPolarita.Enabled = Model.polarita!=null;
			nullableBigIntegerTextBoxPolarita.TextChanged+= (o,e) => NullableBigIntegerTextBoxPolaritaChanged();
			nullableBigIntegerTextBoxPolarita.KeyUp+= (o,e) => NullableBigIntegerTextBoxPolaritaChanged();
			checkBox_nullableBigIntegerTextBoxPolarita.CheckedChanged += (e, o) =>
			{
				labelPolaritaError.Visible = nullableBigIntegerTextBoxPolarita.Enabled = checkBox_nullableBigIntegerTextBoxPolarita.Checked;
				if (checkBox_nullableBigIntegerTextBoxPolarita.Checked)
				{
					Model.polarita = nullableBigIntegerTextBoxPolarita.Value;
					nullableBigIntegerTextBoxPolarita.Select();
				}
				else Model.polarita = null;
			};
			nullableBigIntegerTextBoxPolarita.Enabled = checkBox_nullableBigIntegerTextBoxPolarita.Checked = Model.polarita!=null;
			// Text fields load Text even when the model value is null. A null value gives an empty
			// box, which stays disabled because the checkbox below is unchecked.
			SetValidationResult(Model.ValidatePolarita_upr, labelPolarita_uprError);
			textBoxPolarita_upr.Text = Model.polarita_upr;
			checkBox_textBoxPolarita_upr.Checked = textBoxPolarita_upr.Enabled = Model.polarita_upr!=null;
			textBoxPolarita_upr.TextChanged+= (o,e) => TextBoxPolarita_uprChanged();
			textBoxPolarita_upr.KeyUp+= (o,e) => TextBoxPolarita_uprChanged();
			checkBox_textBoxPolarita_upr.CheckedChanged += (e, o) =>
			{
				labelPolarita_uprError.Visible = textBoxPolarita_upr.Enabled = checkBox_textBoxPolarita_upr.Checked;
				if (checkBox_textBoxPolarita_upr.Checked)
				{
					Model.polarita_upr = textBoxPolarita_upr.Text;
					textBoxPolarita_upr.Select();
				}
				else Model.polarita_upr = null;
			};
			textBoxPolarita_upr.Enabled = checkBox_textBoxPolarita_upr.Checked = Model.polarita_upr!=null;
			// fixace follows the text-field rules of typ_impel, including an empty box standing
			// for an absent value.
			SetValidationResult(Model.ValidateFixace, labelFixaceError);
			textBoxFixace.Text = Model.fixace;
			checkBox_textBoxFixace.Checked = textBoxFixace.Enabled = Model.fixace!=null;
			textBoxFixace.TextChanged+= (o,e) => TextBoxFixaceChanged();
			textBoxFixace.KeyUp+= (o,e) => TextBoxFixaceChanged();
			checkBox_textBoxFixace.CheckedChanged += (e, o) =>
			{
				labelFixaceError.Visible = textBoxFixace.Enabled = checkBox_textBoxFixace.Checked;
				if (checkBox_textBoxFixace.Checked)
				{
					Model.fixace = textBoxFixace.Text;
					textBoxFixace.Select();
				}
				else Model.fixace = null;
			};
			textBoxFixace.Enabled = checkBox_textBoxFixace.Checked = Model.fixace!=null;
			SetValidationResult(Model.ValidatePristup, labelPristupError);
			if (Model.pristup!=null) nullableBigIntegerTextBoxPristup.Value = Model.pristup;
			checkBox_nullableBigIntegerTextBoxPristup.Checked = nullableBigIntegerTextBoxPristup.Enabled = Model.pristup!=null;
			nullableBigIntegerTextBoxPristup.TextChanged+= (o,e) => NullableBigIntegerTextBoxPristupChanged();
			nullableBigIntegerTextBoxPristup.KeyUp+= (o,e) => NullableBigIntegerTextBoxPristupChanged();
			checkBox_nullableBigIntegerTextBoxPristup.CheckedChanged += (e, o) =>
			{
				labelPristupError.Visible = nullableBigIntegerTextBoxPristup.Enabled = checkBox_nullableBigIntegerTextBoxPristup.Checked;
				if (checkBox_nullableBigIntegerTextBoxPristup.Checked)
				{
					Model.pristup = nullableBigIntegerTextBoxPristup.Value;
					nullableBigIntegerTextBoxPristup.Select();
				}
				else Model.pristup = null;
			};
			nullableBigIntegerTextBoxPristup.Enabled = checkBox_nullableBigIntegerTextBoxPristup.Checked = Model.pristup!=null;
			// The link caption shows the device count only when the list is not empty, for example
			// "elektroda (3)" with three items and plain "elektroda" with none.
			linkLabelEx.Text = "elektroda" + (Model.elektroda.Any() ? $" ({Model.elektroda.Count()})" : "");
			// The caption is refreshed on every list change, including adds from the dialog and
			// grid row removals.
			Model.elektroda.ListChanged += (o, e) => linkLabelEx.Text = "elektroda" + (Model.elektroda.Any() ? $" ({Model.elektroda.Count()})" : "");
			// External changes to the model are pushed back into the matching control and its
			// validation label. Setting a control's Text or Value from here raises that control's
			// TextChanged, which writes the value into the model again.
			model.PropertyChanged += (o, e) =>
			{
				// Properties not listed here, such as elektroda, are ignored by this handler.
				if (e.PropertyName == nameof(Model.typ_impel))
				{
					// Setting Text to what the box already shows raises no TextChanged, so the
					// write-back happens only when the text really differs. A null value empties
					// the box, and the Changed method then stores null again and unchecks the
					// field.
					textBoxTyp_impel.Text = Model.typ_impel;
					SetValidationResult(Model.ValidateTyp_impel, labelTyp_impelError);
				}
				else if (e.PropertyName == nameof(Model.defibrilacni_typ))
				{
					// Unlike the loading pass, Value is assigned here even when the model value is
					// null.
					nullableBigIntegerTextBoxDefibrilacni_typ.Value = Model.defibrilacni_typ;
					SetValidationResult(Model.ValidateDefibrilacni_typ, labelDefibrilacni_typError);
				}
				else if (e.PropertyName == nameof(Model.stimulacni_umisteni))
				{
					nullableBigIntegerTextBoxStimulacni_umisteni.Value = Model.stimulacni_umisteni;
					SetValidationResult(Model.ValidateStimulacni_umisteni, labelStimulacni_umisteniError);
				}
				else if (e.PropertyName == nameof(Model.sps_napeti_prevodni))
				{
					// Setting a decimal box's Value may raise its TextChanged. That handler copies
					// Value back into the model, re-syncs the checkbox and revalidates.
					nullableDecimalTextBoxSps_napeti_prevodni.Value = Model.sps_napeti_prevodni;
					SetValidationResult(Model.ValidateSps_napeti_prevodni, labelSps_napeti_prevodniError);
				}
				else if (e.PropertyName == nameof(Model.sps_napeti_endokardialni))
				{
					nullableDecimalTextBoxSps_napeti_endokardialni.Value = Model.sps_napeti_endokardialni;
					SetValidationResult(Model.ValidateSps_napeti_endokardialni, labelSps_napeti_endokardialniError);
				}
				else if (e.PropertyName == nameof(Model.sps_prah_impulzu))
				{
					nullableDecimalTextBoxSps_prah_impulzu.Value = Model.sps_prah_impulzu;
					SetValidationResult(Model.ValidateSps_prah_impulzu, labelSps_prah_impulzuError);
				}
				else if (e.PropertyName == nameof(Model.sps_impedance))
				{
					nullableDecimalTextBoxSps_impedance.Value = Model.sps_impedance;
					SetValidationResult(Model.ValidateSps_impedance, labelSps_impedanceError);
				}
				else if (e.PropertyName == nameof(Model.sps_potencial))
				{
					nullableDecimalTextBoxSps_potencial.Value = Model.sps_potencial;
					SetValidationResult(Model.ValidateSps_potencial, labelSps_potencialError);
				}
				else if (e.PropertyName == nameof(Model.sps_uchvaceni))
				{
					nullableBigIntegerTextBoxSps_uchvaceni.Value = Model.sps_uchvaceni;
					SetValidationResult(Model.ValidateSps_uchvaceni, labelSps_uchvaceniError);
				}
				else if (e.PropertyName == nameof(Model.sps_zavadec))
				{
					nullableBigIntegerTextBoxSps_zavadec.Value = Model.sps_zavadec;
					SetValidationResult(Model.ValidateSps_zavadec, labelSps_zavadecError);
				}
				else if (e.PropertyName == nameof(Model.polarita))
				{
					nullableBigIntegerTextBoxPolarita.Value = Model.polarita;
					SetValidationResult(Model.ValidatePolarita, labelPolaritaError);
				}
				else if (e.PropertyName == nameof(Model.polarita_upr))
				{
					textBoxPolarita_upr.Text = Model.polarita_upr;
					SetValidationResult(Model.ValidatePolarita_upr, labelPolarita_uprError);
				}
				else if (e.PropertyName == nameof(Model.fixace))
				{
					textBoxFixace.Text = Model.fixace;
					SetValidationResult(Model.ValidateFixace, labelFixaceError);
				}
				else if (e.PropertyName == nameof(Model.pristup))
				{
					nullableBigIntegerTextBoxPristup.Value = Model.pristup;
					SetValidationResult(Model.ValidatePristup, labelPristupError);
				}
			} ;
			// Layout runs after all values are loaded, so it sees the final state of each row.
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			// OnBound is called last, after every handler is attached and every field is filled.
			OnBound();
		}

		/// <summary>
		/// An empty box is stored as null rather than "". That unchecks the checkbox, whose handler
		/// then disables the box and hides its error label.
		/// </summary>
		public void TextBoxTyp_impelChanged()
		{
			// Example: "" becomes null, "2" stays "2", and a string of spaces is kept as typed,
			// since only the exact empty string maps to null.
			Model.typ_impel = textBoxTyp_impel.Text == "" ? null : textBoxTyp_impel.Text;
			// Setting Checked to false runs the checkbox handler, which disables the box, hides
			// the error label and assigns null again. Setting Checked to the value it already has
			// raises nothing.
			checkBox_textBoxTyp_impel.Checked = Model.typ_impel != null;
			// Validation runs after the model is updated, so the label reflects the value just
			// stored.
			SetValidationResult(Model.ValidateTyp_impel, labelTyp_impelError);
		}

		/// <summary>
		/// The model takes the box's parsed Value. Unparsable or empty input leaves null, and the
		/// field is unchecked.
		/// </summary>
		public void NullableBigIntegerTextBoxDefibrilacni_typChanged()
		{
			// When the box is cleared, Value is null and the checkbox unchecks, and its handler
			// disables the box. The user must check the box again before typing a new value.
			Model.defibrilacni_typ = nullableBigIntegerTextBoxDefibrilacni_typ.Value;
			checkBox_nullableBigIntegerTextBoxDefibrilacni_typ.Checked = Model.defibrilacni_typ != null;
			SetValidationResult(Model.ValidateDefibrilacni_typ, labelDefibrilacni_typError);
		}

		public void NullableBigIntegerTextBoxStimulacni_umisteniChanged()
		{
			Model.stimulacni_umisteni = nullableBigIntegerTextBoxStimulacni_umisteni.Value;
			checkBox_nullableBigIntegerTextBoxStimulacni_umisteni.Checked = Model.stimulacni_umisteni != null;
			SetValidationResult(Model.ValidateStimulacni_umisteni, labelStimulacni_umisteniError);
		}

		/// <summary>
		/// Decimal boxes follow the same rule. Typing 0.8 stores 0.8, while clearing the box stores
		/// null and unchecks the field.
		/// </summary>
		public void NullableDecimalTextBoxSps_napeti_prevodniChanged()
		{
			Model.sps_napeti_prevodni = nullableDecimalTextBoxSps_napeti_prevodni.Value;
			checkBox_nullableDecimalTextBoxSps_napeti_prevodni.Checked = Model.sps_napeti_prevodni != null;
			SetValidationResult(Model.ValidateSps_napeti_prevodni, labelSps_napeti_prevodniError);
		}

		public void NullableDecimalTextBoxSps_napeti_endokardialniChanged()
		{
			Model.sps_napeti_endokardialni = nullableDecimalTextBoxSps_napeti_endokardialni.Value;
			checkBox_nullableDecimalTextBoxSps_napeti_endokardialni.Checked = Model.sps_napeti_endokardialni != null;
			SetValidationResult(Model.ValidateSps_napeti_endokardialni, labelSps_napeti_endokardialniError);
		}

		public void NullableDecimalTextBoxSps_prah_impulzuChanged()
		{
			Model.sps_prah_impulzu = nullableDecimalTextBoxSps_prah_impulzu.Value;
			checkBox_nullableDecimalTextBoxSps_prah_impulzu.Checked = Model.sps_prah_impulzu != null;
			SetValidationResult(Model.ValidateSps_prah_impulzu, labelSps_prah_impulzuError);
		}

		public void NullableDecimalTextBoxSps_impedanceChanged()
		{
			Model.sps_impedance = nullableDecimalTextBoxSps_impedance.Value;
			checkBox_nullableDecimalTextBoxSps_impedance.Checked = Model.sps_impedance != null;
			SetValidationResult(Model.ValidateSps_impedance, labelSps_impedanceError);
		}

		public void NullableDecimalTextBoxSps_potencialChanged()
		{
			Model.sps_potencial = nullableDecimalTextBoxSps_potencial.Value;
			checkBox_nullableDecimalTextBoxSps_potencial.Checked = Model.sps_potencial != null;
			SetValidationResult(Model.ValidateSps_potencial, labelSps_potencialError);
		}

		public void NullableBigIntegerTextBoxSps_uchvaceniChanged()
		{
			Model.sps_uchvaceni = nullableBigIntegerTextBoxSps_uchvaceni.Value;
			checkBox_nullableBigIntegerTextBoxSps_uchvaceni.Checked = Model.sps_uchvaceni != null;
			SetValidationResult(Model.ValidateSps_uchvaceni, labelSps_uchvaceniError);
		}

		public void NullableBigIntegerTextBoxSps_zavadecChanged()
		{
			Model.sps_zavadec = nullableBigIntegerTextBoxSps_zavadec.Value;
			checkBox_nullableBigIntegerTextBoxSps_zavadec.Checked = Model.sps_zavadec != null;
			SetValidationResult(Model.ValidateSps_zavadec, labelSps_zavadecError);
		}

		public void NullableBigIntegerTextBoxPolaritaChanged()
		{
			Model.polarita = nullableBigIntegerTextBoxPolarita.Value;
			checkBox_nullableBigIntegerTextBoxPolarita.Checked = Model.polarita != null;
			SetValidationResult(Model.ValidatePolarita, labelPolaritaError);
		}

		public void TextBoxPolarita_uprChanged()
		{
			// Same rule as typ_impel: empty text means the field is absent.
			Model.polarita_upr = textBoxPolarita_upr.Text == "" ? null : textBoxPolarita_upr.Text;
			// A non-empty value checks the box. If it was unchecked, the checkbox handler runs,
			// copies the text into the model again and moves focus to the box.
			checkBox_textBoxPolarita_upr.Checked = Model.polarita_upr != null;
			SetValidationResult(Model.ValidatePolarita_upr, labelPolarita_uprError);
		}

		public void TextBoxFixaceChanged()
		{
			// Same rule: an empty box stores null and unchecks fixace.
			Model.fixace = textBoxFixace.Text == "" ? null : textBoxFixace.Text;
			checkBox_textBoxFixace.Checked = Model.fixace != null;
			SetValidationResult(Model.ValidateFixace, labelFixaceError);
		}

		public void NullableBigIntegerTextBoxPristupChanged()
		{
			Model.pristup = nullableBigIntegerTextBoxPristup.Value;
			checkBox_nullableBigIntegerTextBoxPristup.Checked = Model.pristup != null;
			SetValidationResult(Model.ValidatePristup, labelPristupError);
		}
	}

	partial class UserControlImelType
	{
		/// <summary>
		/// Every control except the device grid and its columns is added to this panel. The grid is
		/// reached only through the link's dialog.
		/// </summary>
		public void InitializeComponent()
		{
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnZp_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnZp_nenalezen = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnZp_vyrobce = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnZp_vyrobce_jiny = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnZp_nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnZp_refnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnZp_vyrcis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExElektroda = new obvaRel.Controls.DataGridViewEx();
			this.checkBox_textBoxTyp_impel = new System.Windows.Forms.CheckBox();
			this.textBoxTyp_impel = new System.Windows.Forms.TextBox();
			this.labelTyp_impelError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxDefibrilacni_typ = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxDefibrilacni_typ = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelDefibrilacni_typError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxStimulacni_umisteni = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxStimulacni_umisteni = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelStimulacni_umisteniError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxSps_napeti_prevodni = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxSps_napeti_prevodni = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelSps_napeti_prevodniError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxSps_napeti_endokardialni = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxSps_napeti_endokardialni = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelSps_napeti_endokardialniError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxSps_prah_impulzu = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxSps_prah_impulzu = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelSps_prah_impulzuError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxSps_impedance = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxSps_impedance = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelSps_impedanceError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxSps_potencial = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxSps_potencial = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelSps_potencialError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxSps_uchvaceni = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxSps_uchvaceni = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelSps_uchvaceniError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxSps_zavadec = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxSps_zavadec = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelSps_zavadecError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPolarita = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPolarita = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPolaritaError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPolarita_upr = new System.Windows.Forms.CheckBox();
			this.textBoxPolarita_upr = new System.Windows.Forms.TextBox();
			this.labelPolarita_uprError = new System.Windows.Forms.Label();
			this.checkBox_textBoxFixace = new System.Windows.Forms.CheckBox();
			this.textBoxFixace = new System.Windows.Forms.TextBox();
			this.labelFixaceError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPristup = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPristup = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPristupError = new System.Windows.Forms.Label();
			base.SuspendLayout();
			// 
			// linkLabelEx
			// 
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.checkBox_textBoxTyp_impel);
			this.Controls.Add(this.textBoxTyp_impel);
			this.Controls.Add(this.labelTyp_impelError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxDefibrilacni_typ);
			this.Controls.Add(this.nullableBigIntegerTextBoxDefibrilacni_typ);
			this.Controls.Add(this.labelDefibrilacni_typError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxStimulacni_umisteni);
			this.Controls.Add(this.nullableBigIntegerTextBoxStimulacni_umisteni);
			this.Controls.Add(this.labelStimulacni_umisteniError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxSps_napeti_prevodni);
			this.Controls.Add(this.nullableDecimalTextBoxSps_napeti_prevodni);
			this.Controls.Add(this.labelSps_napeti_prevodniError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxSps_napeti_endokardialni);
			this.Controls.Add(this.nullableDecimalTextBoxSps_napeti_endokardialni);
			this.Controls.Add(this.labelSps_napeti_endokardialniError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxSps_prah_impulzu);
			this.Controls.Add(this.nullableDecimalTextBoxSps_prah_impulzu);
			this.Controls.Add(this.labelSps_prah_impulzuError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxSps_impedance);
			this.Controls.Add(this.nullableDecimalTextBoxSps_impedance);
			this.Controls.Add(this.labelSps_impedanceError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxSps_potencial);
			this.Controls.Add(this.nullableDecimalTextBoxSps_potencial);
			this.Controls.Add(this.labelSps_potencialError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxSps_uchvaceni);
			this.Controls.Add(this.nullableBigIntegerTextBoxSps_uchvaceni);
			this.Controls.Add(this.labelSps_uchvaceniError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxSps_zavadec);
			this.Controls.Add(this.nullableBigIntegerTextBoxSps_zavadec);
			this.Controls.Add(this.labelSps_zavadecError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPolarita);
			this.Controls.Add(this.nullableBigIntegerTextBoxPolarita);
			this.Controls.Add(this.labelPolaritaError);
			this.Controls.Add(this.checkBox_textBoxPolarita_upr);
			this.Controls.Add(this.textBoxPolarita_upr);
			this.Controls.Add(this.labelPolarita_uprError);
			this.Controls.Add(this.checkBox_textBoxFixace);
			this.Controls.Add(this.textBoxFixace);
			this.Controls.Add(this.labelFixaceError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPristup);
			this.Controls.Add(this.nullableBigIntegerTextBoxPristup);
			this.Controls.Add(this.labelPristupError);
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "elektroda";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.SetToolTip("Typ a popis implantované elektrody");
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnZp_kod
			// 
			this.dataGridViewTextBoxColumnZp_kod.Name = "dataGridViewTextBoxColumnZp_kod";
			this.dataGridViewTextBoxColumnZp_kod.HeaderText = "zp_kod";
			this.dataGridViewTextBoxColumnZp_kod.DataPropertyName = "zp_kod";
			this.dataGridViewTextBoxColumnZp_nenalezen.Name = "dataGridViewTextBoxColumnZp_nenalezen";
			this.dataGridViewTextBoxColumnZp_nenalezen.HeaderText = "zp_nenalezen";
			this.dataGridViewTextBoxColumnZp_nenalezen.DataPropertyName = "zp_nenalezen";
			this.dataGridViewTextBoxColumnZp_vyrobce.Name = "dataGridViewTextBoxColumnZp_vyrobce";
			this.dataGridViewTextBoxColumnZp_vyrobce.HeaderText = "zp_vyrobce";
			this.dataGridViewTextBoxColumnZp_vyrobce.DataPropertyName = "zp_vyrobce";
			this.dataGridViewTextBoxColumnZp_vyrobce_jiny.Name = "dataGridViewTextBoxColumnZp_vyrobce_jiny";
			this.dataGridViewTextBoxColumnZp_vyrobce_jiny.HeaderText = "zp_vyrobce_jiny";
			this.dataGridViewTextBoxColumnZp_vyrobce_jiny.DataPropertyName = "zp_vyrobce_jiny";
			this.dataGridViewTextBoxColumnZp_nazev.Name = "dataGridViewTextBoxColumnZp_nazev";
			this.dataGridViewTextBoxColumnZp_nazev.HeaderText = "zp_nazev";
			this.dataGridViewTextBoxColumnZp_nazev.DataPropertyName = "zp_nazev";
			this.dataGridViewTextBoxColumnZp_refnumber.Name = "dataGridViewTextBoxColumnZp_refnumber";
			this.dataGridViewTextBoxColumnZp_refnumber.HeaderText = "zp_refnumber";
			this.dataGridViewTextBoxColumnZp_refnumber.DataPropertyName = "zp_refnumber";
			this.dataGridViewTextBoxColumnZp_vyrcis.Name = "dataGridViewTextBoxColumnZp_vyrcis";
			this.dataGridViewTextBoxColumnZp_vyrcis.HeaderText = "zp_vyrcis";
			this.dataGridViewTextBoxColumnZp_vyrcis.DataPropertyName = "zp_vyrcis";
			// 
			// dataGridViewExElektroda
			// 
			this.dataGridViewExElektroda.Name = "dataGridViewExElektroda";
			this.dataGridViewExElektroda.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExElektroda.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExElektroda.AllowUserToAddRows = false;
			this.dataGridViewExElektroda.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dataGridViewExElektroda.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExElektroda.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExElektroda.InitDragDropSupport();
			this.dataGridViewExElektroda.Columns.AddRange(
			new System.Windows.Forms.DataGridViewColumn[] {
					this.dataGridViewTextBoxColumnZp_kod,
					this.dataGridViewTextBoxColumnZp_nenalezen,
					this.dataGridViewTextBoxColumnZp_vyrobce,
					this.dataGridViewTextBoxColumnZp_vyrobce_jiny,
					this.dataGridViewTextBoxColumnZp_nazev,
					this.dataGridViewTextBoxColumnZp_refnumber,
					this.dataGridViewTextBoxColumnZp_vyrcis
			});
			this.dataGridViewExElektroda.SetToolTip("Typ a popis implantované elektrody");
			this.dataGridViewExElektroda.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExElektroda.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxTyp_impel
			// 
			this.checkBox_textBoxTyp_impel.Name = "checkBox_textBoxTyp_impel";
			this.checkBox_textBoxTyp_impel.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxTyp_impel.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxTyp_impel.Text = "typ_impel";
			this.checkBox_textBoxTyp_impel.AutoEllipsis = true;
			this.checkBox_textBoxTyp_impel.SetToolTip("Typ implantované elektrody (hodnoty: 1 - Defibrilační 2 - Stimulační)");
			this.checkBox_textBoxTyp_impel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxTyp_impel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxTyp_impel
			// 
			this.textBoxTyp_impel.Name = "textBoxTyp_impel";
			this.textBoxTyp_impel.Location = new System.Drawing.Point(156, 26);
			this.textBoxTyp_impel.Size = new System.Drawing.Size(300, 21);
			this.textBoxTyp_impel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxTyp_impel.SetToolTip("Typ implantované elektrody (hodnoty: 1 - Defibrilační 2 - Stimulační)");
			this.textBoxTyp_impel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxTyp_impel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelTyp_impelError
			// 
			this.labelTyp_impelError.Name = "labelTyp_impelError";
			this.labelTyp_impelError.Location = new System.Drawing.Point(457, 26);
			this.labelTyp_impelError.Size = new System.Drawing.Size(150, 21);
			this.labelTyp_impelError.AutoEllipsis = true;
			this.labelTyp_impelError.ForeColor = System.Drawing.Color.Red;
			this.labelTyp_impelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelTyp_impelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxDefibrilacni_typ
			// 
			this.checkBox_nullableBigIntegerTextBoxDefibrilacni_typ.Name = "checkBox_nullableBigIntegerTextBoxDefibrilacni_typ";
			this.checkBox_nullableBigIntegerTextBoxDefibrilacni_typ.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableBigIntegerTextBoxDefibrilacni_typ.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxDefibrilacni_typ.Text = "defibrilacni_typ";
			this.checkBox_nullableBigIntegerTextBoxDefibrilacni_typ.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxDefibrilacni_typ.SetToolTip("Typ defibrilační elektrody, dle číselníku");
			this.checkBox_nullableBigIntegerTextBoxDefibrilacni_typ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxDefibrilacni_typ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxDefibrilacni_typ
			// 
			this.nullableBigIntegerTextBoxDefibrilacni_typ.Name = "nullableBigIntegerTextBoxDefibrilacni_typ";
			this.nullableBigIntegerTextBoxDefibrilacni_typ.Location = new System.Drawing.Point(156, 47);
			this.nullableBigIntegerTextBoxDefibrilacni_typ.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxDefibrilacni_typ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxDefibrilacni_typ.SetToolTip("Typ defibrilační elektrody, dle číselníku");
			this.nullableBigIntegerTextBoxDefibrilacni_typ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxDefibrilacni_typ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDefibrilacni_typError
			// 
			this.labelDefibrilacni_typError.Name = "labelDefibrilacni_typError";
			this.labelDefibrilacni_typError.Location = new System.Drawing.Point(457, 47);
			this.labelDefibrilacni_typError.Size = new System.Drawing.Size(150, 21);
			this.labelDefibrilacni_typError.AutoEllipsis = true;
			this.labelDefibrilacni_typError.ForeColor = System.Drawing.Color.Red;
			this.labelDefibrilacni_typError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDefibrilacni_typError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxStimulacni_umisteni
			// 
			this.checkBox_nullableBigIntegerTextBoxStimulacni_umisteni.Name = "checkBox_nullableBigIntegerTextBoxStimulacni_umisteni";
			this.checkBox_nullableBigIntegerTextBoxStimulacni_umisteni.Location = new System.Drawing.Point(5, 68);
			this.checkBox_nullableBigIntegerTextBoxStimulacni_umisteni.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxStimulacni_umisteni.Text = "stimulacni_umisteni";
			this.checkBox_nullableBigIntegerTextBoxStimulacni_umisteni.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxStimulacni_umisteni.SetToolTip("Umístění stimulační elektrody v srdečních oddílech, dle číselníku");
			this.checkBox_nullableBigIntegerTextBoxStimulacni_umisteni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxStimulacni_umisteni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxStimulacni_umisteni
			// 
			this.nullableBigIntegerTextBoxStimulacni_umisteni.Name = "nullableBigIntegerTextBoxStimulacni_umisteni";
			this.nullableBigIntegerTextBoxStimulacni_umisteni.Location = new System.Drawing.Point(156, 68);
			this.nullableBigIntegerTextBoxStimulacni_umisteni.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxStimulacni_umisteni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxStimulacni_umisteni.SetToolTip("Umístění stimulační elektrody v srdečních oddílech, dle číselníku");
			this.nullableBigIntegerTextBoxStimulacni_umisteni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxStimulacni_umisteni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelStimulacni_umisteniError
			// 
			this.labelStimulacni_umisteniError.Name = "labelStimulacni_umisteniError";
			this.labelStimulacni_umisteniError.Location = new System.Drawing.Point(457, 68);
			this.labelStimulacni_umisteniError.Size = new System.Drawing.Size(150, 21);
			this.labelStimulacni_umisteniError.AutoEllipsis = true;
			this.labelStimulacni_umisteniError.ForeColor = System.Drawing.Color.Red;
			this.labelStimulacni_umisteniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelStimulacni_umisteniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDecimalTextBoxSps_napeti_prevodni
			// 
			this.checkBox_nullableDecimalTextBoxSps_napeti_prevodni.Name = "checkBox_nullableDecimalTextBoxSps_napeti_prevodni";
			this.checkBox_nullableDecimalTextBoxSps_napeti_prevodni.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableDecimalTextBoxSps_napeti_prevodni.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxSps_napeti_prevodni.Text = "sps_napeti_prevodni";
			this.checkBox_nullableDecimalTextBoxSps_napeti_prevodni.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxSps_napeti_prevodni.SetToolTip("Elektroda práh - napětí (V) převodní systém");
			this.checkBox_nullableDecimalTextBoxSps_napeti_prevodni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxSps_napeti_prevodni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDecimalTextBoxSps_napeti_prevodni
			// 
			this.nullableDecimalTextBoxSps_napeti_prevodni.Name = "nullableDecimalTextBoxSps_napeti_prevodni";
			this.nullableDecimalTextBoxSps_napeti_prevodni.Location = new System.Drawing.Point(156, 89);
			this.nullableDecimalTextBoxSps_napeti_prevodni.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxSps_napeti_prevodni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxSps_napeti_prevodni.SetToolTip("Elektroda práh - napětí (V) převodní systém");
			this.nullableDecimalTextBoxSps_napeti_prevodni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxSps_napeti_prevodni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSps_napeti_prevodniError
			// 
			this.labelSps_napeti_prevodniError.Name = "labelSps_napeti_prevodniError";
			this.labelSps_napeti_prevodniError.Location = new System.Drawing.Point(457, 89);
			this.labelSps_napeti_prevodniError.Size = new System.Drawing.Size(150, 21);
			this.labelSps_napeti_prevodniError.AutoEllipsis = true;
			this.labelSps_napeti_prevodniError.ForeColor = System.Drawing.Color.Red;
			this.labelSps_napeti_prevodniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSps_napeti_prevodniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDecimalTextBoxSps_napeti_endokardialni
			// 
			this.checkBox_nullableDecimalTextBoxSps_napeti_endokardialni.Name = "checkBox_nullableDecimalTextBoxSps_napeti_endokardialni";
			this.checkBox_nullableDecimalTextBoxSps_napeti_endokardialni.Location = new System.Drawing.Point(5, 110);
			this.checkBox_nullableDecimalTextBoxSps_napeti_endokardialni.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxSps_napeti_endokardialni.Text = "sps_napeti_endokardialni";
			this.checkBox_nullableDecimalTextBoxSps_napeti_endokardialni.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxSps_napeti_endokardialni.SetToolTip("Elektroda práh - napětí (V) endokardiální práh");
			this.checkBox_nullableDecimalTextBoxSps_napeti_endokardialni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxSps_napeti_endokardialni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDecimalTextBoxSps_napeti_endokardialni
			// 
			this.nullableDecimalTextBoxSps_napeti_endokardialni.Name = "nullableDecimalTextBoxSps_napeti_endokardialni";
			this.nullableDecimalTextBoxSps_napeti_endokardialni.Location = new System.Drawing.Point(156, 110);
			this.nullableDecimalTextBoxSps_napeti_endokardialni.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxSps_napeti_endokardialni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxSps_napeti_endokardialni.SetToolTip("Elektroda práh - napětí (V) endokardiální práh");
			this.nullableDecimalTextBoxSps_napeti_endokardialni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxSps_napeti_endokardialni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSps_napeti_endokardialniError
			// 
			this.labelSps_napeti_endokardialniError.Name = "labelSps_napeti_endokardialniError";
			this.labelSps_napeti_endokardialniError.Location = new System.Drawing.Point(457, 110);
			this.labelSps_napeti_endokardialniError.Size = new System.Drawing.Size(150, 21);
			this.labelSps_napeti_endokardialniError.AutoEllipsis = true;
			this.labelSps_napeti_endokardialniError.ForeColor = System.Drawing.Color.Red;
			this.labelSps_napeti_endokardialniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSps_napeti_endokardialniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDecimalTextBoxSps_prah_impulzu
			// 
			this.checkBox_nullableDecimalTextBoxSps_prah_impulzu.Name = "checkBox_nullableDecimalTextBoxSps_prah_impulzu";
			this.checkBox_nullableDecimalTextBoxSps_prah_impulzu.Location = new System.Drawing.Point(5, 131);
			this.checkBox_nullableDecimalTextBoxSps_prah_impulzu.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxSps_prah_impulzu.Text = "sps_prah_impulzu";
			this.checkBox_nullableDecimalTextBoxSps_prah_impulzu.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxSps_prah_impulzu.SetToolTip("Elektroda práh - při šířce impulzu (ms)");
			this.checkBox_nullableDecimalTextBoxSps_prah_impulzu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxSps_prah_impulzu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDecimalTextBoxSps_prah_impulzu
			// 
			this.nullableDecimalTextBoxSps_prah_impulzu.Name = "nullableDecimalTextBoxSps_prah_impulzu";
			this.nullableDecimalTextBoxSps_prah_impulzu.Location = new System.Drawing.Point(156, 131);
			this.nullableDecimalTextBoxSps_prah_impulzu.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxSps_prah_impulzu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxSps_prah_impulzu.SetToolTip("Elektroda práh - při šířce impulzu (ms)");
			this.nullableDecimalTextBoxSps_prah_impulzu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxSps_prah_impulzu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSps_prah_impulzuError
			// 
			this.labelSps_prah_impulzuError.Name = "labelSps_prah_impulzuError";
			this.labelSps_prah_impulzuError.Location = new System.Drawing.Point(457, 131);
			this.labelSps_prah_impulzuError.Size = new System.Drawing.Size(150, 21);
			this.labelSps_prah_impulzuError.AutoEllipsis = true;
			this.labelSps_prah_impulzuError.ForeColor = System.Drawing.Color.Red;
			this.labelSps_prah_impulzuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSps_prah_impulzuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDecimalTextBoxSps_impedance
			// 
			this.checkBox_nullableDecimalTextBoxSps_impedance.Name = "checkBox_nullableDecimalTextBoxSps_impedance";
			this.checkBox_nullableDecimalTextBoxSps_impedance.Location = new System.Drawing.Point(5, 152);
			this.checkBox_nullableDecimalTextBoxSps_impedance.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxSps_impedance.Text = "sps_impedance";
			this.checkBox_nullableDecimalTextBoxSps_impedance.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxSps_impedance.SetToolTip("Elektroda impedance (ohm)");
			this.checkBox_nullableDecimalTextBoxSps_impedance.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxSps_impedance.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDecimalTextBoxSps_impedance
			// 
			this.nullableDecimalTextBoxSps_impedance.Name = "nullableDecimalTextBoxSps_impedance";
			this.nullableDecimalTextBoxSps_impedance.Location = new System.Drawing.Point(156, 152);
			this.nullableDecimalTextBoxSps_impedance.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxSps_impedance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxSps_impedance.SetToolTip("Elektroda impedance (ohm)");
			this.nullableDecimalTextBoxSps_impedance.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxSps_impedance.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSps_impedanceError
			// 
			this.labelSps_impedanceError.Name = "labelSps_impedanceError";
			this.labelSps_impedanceError.Location = new System.Drawing.Point(457, 152);
			this.labelSps_impedanceError.Size = new System.Drawing.Size(150, 21);
			this.labelSps_impedanceError.AutoEllipsis = true;
			this.labelSps_impedanceError.ForeColor = System.Drawing.Color.Red;
			this.labelSps_impedanceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSps_impedanceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDecimalTextBoxSps_potencial
			// 
			this.checkBox_nullableDecimalTextBoxSps_potencial.Name = "checkBox_nullableDecimalTextBoxSps_potencial";
			this.checkBox_nullableDecimalTextBoxSps_potencial.Location = new System.Drawing.Point(5, 173);
			this.checkBox_nullableDecimalTextBoxSps_potencial.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxSps_potencial.Text = "sps_potencial";
			this.checkBox_nullableDecimalTextBoxSps_potencial.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxSps_potencial.SetToolTip("Elektroda potenciál (mV)");
			this.checkBox_nullableDecimalTextBoxSps_potencial.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxSps_potencial.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDecimalTextBoxSps_potencial
			// 
			this.nullableDecimalTextBoxSps_potencial.Name = "nullableDecimalTextBoxSps_potencial";
			this.nullableDecimalTextBoxSps_potencial.Location = new System.Drawing.Point(156, 173);
			this.nullableDecimalTextBoxSps_potencial.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxSps_potencial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxSps_potencial.SetToolTip("Elektroda potenciál (mV)");
			this.nullableDecimalTextBoxSps_potencial.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxSps_potencial.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSps_potencialError
			// 
			this.labelSps_potencialError.Name = "labelSps_potencialError";
			this.labelSps_potencialError.Location = new System.Drawing.Point(457, 173);
			this.labelSps_potencialError.Size = new System.Drawing.Size(150, 21);
			this.labelSps_potencialError.AutoEllipsis = true;
			this.labelSps_potencialError.ForeColor = System.Drawing.Color.Red;
			this.labelSps_potencialError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSps_potencialError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxSps_uchvaceni
			// 
			this.checkBox_nullableBigIntegerTextBoxSps_uchvaceni.Name = "checkBox_nullableBigIntegerTextBoxSps_uchvaceni";
			this.checkBox_nullableBigIntegerTextBoxSps_uchvaceni.Location = new System.Drawing.Point(5, 194);
			this.checkBox_nullableBigIntegerTextBoxSps_uchvaceni.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxSps_uchvaceni.Text = "sps_uchvaceni";
			this.checkBox_nullableBigIntegerTextBoxSps_uchvaceni.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxSps_uchvaceni.SetToolTip("Potvrzení uchvácení převodního systému, dle číselníku");
			this.checkBox_nullableBigIntegerTextBoxSps_uchvaceni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxSps_uchvaceni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxSps_uchvaceni
			// 
			this.nullableBigIntegerTextBoxSps_uchvaceni.Name = "nullableBigIntegerTextBoxSps_uchvaceni";
			this.nullableBigIntegerTextBoxSps_uchvaceni.Location = new System.Drawing.Point(156, 194);
			this.nullableBigIntegerTextBoxSps_uchvaceni.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxSps_uchvaceni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxSps_uchvaceni.SetToolTip("Potvrzení uchvácení převodního systému, dle číselníku");
			this.nullableBigIntegerTextBoxSps_uchvaceni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxSps_uchvaceni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSps_uchvaceniError
			// 
			this.labelSps_uchvaceniError.Name = "labelSps_uchvaceniError";
			this.labelSps_uchvaceniError.Location = new System.Drawing.Point(457, 194);
			this.labelSps_uchvaceniError.Size = new System.Drawing.Size(150, 21);
			this.labelSps_uchvaceniError.AutoEllipsis = true;
			this.labelSps_uchvaceniError.ForeColor = System.Drawing.Color.Red;
			this.labelSps_uchvaceniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSps_uchvaceniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxSps_zavadec
			// 
			this.checkBox_nullableBigIntegerTextBoxSps_zavadec.Name = "checkBox_nullableBigIntegerTextBoxSps_zavadec";
			this.checkBox_nullableBigIntegerTextBoxSps_zavadec.Location = new System.Drawing.Point(5, 215);
			this.checkBox_nullableBigIntegerTextBoxSps_zavadec.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxSps_zavadec.Text = "sps_zavadec";
			this.checkBox_nullableBigIntegerTextBoxSps_zavadec.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxSps_zavadec.SetToolTip("Zavaděč pro stimulaci převodního systému, dle číselníku");
			this.checkBox_nullableBigIntegerTextBoxSps_zavadec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxSps_zavadec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxSps_zavadec
			// 
			this.nullableBigIntegerTextBoxSps_zavadec.Name = "nullableBigIntegerTextBoxSps_zavadec";
			this.nullableBigIntegerTextBoxSps_zavadec.Location = new System.Drawing.Point(156, 215);
			this.nullableBigIntegerTextBoxSps_zavadec.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxSps_zavadec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxSps_zavadec.SetToolTip("Zavaděč pro stimulaci převodního systému, dle číselníku");
			this.nullableBigIntegerTextBoxSps_zavadec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxSps_zavadec.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSps_zavadecError
			// 
			this.labelSps_zavadecError.Name = "labelSps_zavadecError";
			this.labelSps_zavadecError.Location = new System.Drawing.Point(457, 215);
			this.labelSps_zavadecError.Size = new System.Drawing.Size(150, 21);
			this.labelSps_zavadecError.AutoEllipsis = true;
			this.labelSps_zavadecError.ForeColor = System.Drawing.Color.Red;
			this.labelSps_zavadecError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSps_zavadecError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxPolarita
			// 
			this.checkBox_nullableBigIntegerTextBoxPolarita.Name = "checkBox_nullableBigIntegerTextBoxPolarita";
			this.checkBox_nullableBigIntegerTextBoxPolarita.Location = new System.Drawing.Point(5, 236);
			this.checkBox_nullableBigIntegerTextBoxPolarita.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPolarita.Text = "polarita";
			this.checkBox_nullableBigIntegerTextBoxPolarita.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPolarita.SetToolTip("Elektroda polarita, dle číselníku");
			this.checkBox_nullableBigIntegerTextBoxPolarita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPolarita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxPolarita
			// 
			this.nullableBigIntegerTextBoxPolarita.Name = "nullableBigIntegerTextBoxPolarita";
			this.nullableBigIntegerTextBoxPolarita.Location = new System.Drawing.Point(156, 236);
			this.nullableBigIntegerTextBoxPolarita.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPolarita.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPolarita.SetToolTip("Elektroda polarita, dle číselníku");
			this.nullableBigIntegerTextBoxPolarita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPolarita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPolaritaError
			// 
			this.labelPolaritaError.Name = "labelPolaritaError";
			this.labelPolaritaError.Location = new System.Drawing.Point(457, 236);
			this.labelPolaritaError.Size = new System.Drawing.Size(150, 21);
			this.labelPolaritaError.AutoEllipsis = true;
			this.labelPolaritaError.ForeColor = System.Drawing.Color.Red;
			this.labelPolaritaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPolaritaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPolarita_upr
			// 
			this.checkBox_textBoxPolarita_upr.Name = "checkBox_textBoxPolarita_upr";
			this.checkBox_textBoxPolarita_upr.Location = new System.Drawing.Point(5, 257);
			this.checkBox_textBoxPolarita_upr.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPolarita_upr.Text = "polarita_upr";
			this.checkBox_textBoxPolarita_upr.AutoEllipsis = true;
			this.checkBox_textBoxPolarita_upr.SetToolTip("Upřesnění polarity elektrody");
			this.checkBox_textBoxPolarita_upr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPolarita_upr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPolarita_upr
			// 
			this.textBoxPolarita_upr.Name = "textBoxPolarita_upr";
			this.textBoxPolarita_upr.Location = new System.Drawing.Point(156, 257);
			this.textBoxPolarita_upr.Size = new System.Drawing.Size(300, 21);
			this.textBoxPolarita_upr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPolarita_upr.SetToolTip("Upřesnění polarity elektrody");
			this.textBoxPolarita_upr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPolarita_upr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPolarita_uprError
			// 
			this.labelPolarita_uprError.Name = "labelPolarita_uprError";
			this.labelPolarita_uprError.Location = new System.Drawing.Point(457, 257);
			this.labelPolarita_uprError.Size = new System.Drawing.Size(150, 21);
			this.labelPolarita_uprError.AutoEllipsis = true;
			this.labelPolarita_uprError.ForeColor = System.Drawing.Color.Red;
			this.labelPolarita_uprError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPolarita_uprError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxFixace
			// 
			this.checkBox_textBoxFixace.Name = "checkBox_textBoxFixace";
			this.checkBox_textBoxFixace.Location = new System.Drawing.Point(5, 278);
			this.checkBox_textBoxFixace.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxFixace.Text = "fixace";
			this.checkBox_textBoxFixace.AutoEllipsis = true;
			this.checkBox_textBoxFixace.SetToolTip("Fixace elektrody (hodnoty: 1 - Aktivni 2 - Pasivní)");
			this.checkBox_textBoxFixace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxFixace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxFixace
			// 
			this.textBoxFixace.Name = "textBoxFixace";
			this.textBoxFixace.Location = new System.Drawing.Point(156, 278);
			this.textBoxFixace.Size = new System.Drawing.Size(300, 21);
			this.textBoxFixace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxFixace.SetToolTip("Fixace elektrody (hodnoty: 1 - Aktivni 2 - Pasivní)");
			this.textBoxFixace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxFixace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelFixaceError
			// 
			this.labelFixaceError.Name = "labelFixaceError";
			this.labelFixaceError.Location = new System.Drawing.Point(457, 278);
			this.labelFixaceError.Size = new System.Drawing.Size(150, 21);
			this.labelFixaceError.AutoEllipsis = true;
			this.labelFixaceError.ForeColor = System.Drawing.Color.Red;
			this.labelFixaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelFixaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxPristup
			// 
			this.checkBox_nullableBigIntegerTextBoxPristup.Name = "checkBox_nullableBigIntegerTextBoxPristup";
			this.checkBox_nullableBigIntegerTextBoxPristup.Location = new System.Drawing.Point(5, 299);
			this.checkBox_nullableBigIntegerTextBoxPristup.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPristup.Text = "pristup";
			this.checkBox_nullableBigIntegerTextBoxPristup.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPristup.SetToolTip("Elektroda přístup, dle číselníku");
			this.checkBox_nullableBigIntegerTextBoxPristup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPristup.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxPristup
			// 
			this.nullableBigIntegerTextBoxPristup.Name = "nullableBigIntegerTextBoxPristup";
			this.nullableBigIntegerTextBoxPristup.Location = new System.Drawing.Point(156, 299);
			this.nullableBigIntegerTextBoxPristup.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPristup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPristup.SetToolTip("Elektroda přístup, dle číselníku");
			this.nullableBigIntegerTextBoxPristup.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPristup.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPristupError
			// 
			this.labelPristupError.Name = "labelPristupError";
			this.labelPristupError.Location = new System.Drawing.Point(457, 299);
			this.labelPristupError.Size = new System.Drawing.Size(150, 21);
			this.labelPristupError.AutoEllipsis = true;
			this.labelPristupError.ForeColor = System.Drawing.Color.Red;
			this.labelPristupError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPristupError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControlImelType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 325);
			this.Name = "userControlImelType";
			this.Text = "userControlImelType";
			base.ResumeLayout(false);
		}

		/// <summary>
		/// A control's ToString gives its type name and, for text controls, its current text, so
		/// the result lists each control with its contents. Example: a components value of null
		/// becomes "" and is dropped, while a filled text box contributes one entry that includes
		/// its text.
		/// </summary>
		public override string ToString()
		{
			// Each field is turned into text with +"", which yields "" for null. Empty entries are
			// filtered out before joining with ", ", so unset fields leave no empty slots.
			return obvaRel.Util.LinqUtil.Join(new string[]
			{
				components+"",
				linkLabelEx+"",
				dataGridViewTextBoxColumnZp_kod+"",
				dataGridViewTextBoxColumnZp_nenalezen+"",
				dataGridViewTextBoxColumnZp_vyrobce+"",
				dataGridViewTextBoxColumnZp_vyrobce_jiny+"",
				dataGridViewTextBoxColumnZp_nazev+"",
				dataGridViewTextBoxColumnZp_refnumber+"",
				dataGridViewTextBoxColumnZp_vyrcis+"",
				dataGridViewExElektroda+"",
				checkBox_textBoxTyp_impel+"",
				textBoxTyp_impel+"",
				labelTyp_impelError+"",
				checkBox_nullableBigIntegerTextBoxDefibrilacni_typ+"",
				nullableBigIntegerTextBoxDefibrilacni_typ+"",
				labelDefibrilacni_typError+"",
				checkBox_nullableBigIntegerTextBoxStimulacni_umisteni+"",
				nullableBigIntegerTextBoxStimulacni_umisteni+"",
				labelStimulacni_umisteniError+"",
				checkBox_nullableDecimalTextBoxSps_napeti_prevodni+"",
				nullableDecimalTextBoxSps_napeti_prevodni+"",
				labelSps_napeti_prevodniError+"",
				checkBox_nullableDecimalTextBoxSps_napeti_endokardialni+"",
				nullableDecimalTextBoxSps_napeti_endokardialni+"",
				labelSps_napeti_endokardialniError+"",
				checkBox_nullableDecimalTextBoxSps_prah_impulzu+"",
				nullableDecimalTextBoxSps_prah_impulzu+"",
				labelSps_prah_impulzuError+"",
				checkBox_nullableDecimalTextBoxSps_impedance+"",
				nullableDecimalTextBoxSps_impedance+"",
				labelSps_impedanceError+"",
				checkBox_nullableDecimalTextBoxSps_potencial+"",
				nullableDecimalTextBoxSps_potencial+"",
				labelSps_potencialError+"",
				checkBox_nullableBigIntegerTextBoxSps_uchvaceni+"",
				nullableBigIntegerTextBoxSps_uchvaceni+"",
				labelSps_uchvaceniError+"",
				checkBox_nullableBigIntegerTextBoxSps_zavadec+"",
				nullableBigIntegerTextBoxSps_zavadec+"",
				labelSps_zavadecError+"",
				checkBox_nullableBigIntegerTextBoxPolarita+"",
				nullableBigIntegerTextBoxPolarita+"",
				labelPolaritaError+"",
				checkBox_textBoxPolarita_upr+"",
				textBoxPolarita_upr+"",
				labelPolarita_uprError+"",
				checkBox_textBoxFixace+"",
				textBoxFixace+"",
				labelFixaceError+"",
				checkBox_nullableBigIntegerTextBoxPristup+"",
				nullableBigIntegerTextBoxPristup+"",
				labelPristupError+""
			}.Where(o => o != ""), ", ");
		}
	}
}
#pragma warning restore 1591
