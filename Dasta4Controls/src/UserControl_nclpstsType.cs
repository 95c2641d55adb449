/*
 * Edits one _nclpstsType record in a WinForms panel. BindExact connects each control to a model
 * property in both directions. Control handlers write the model and refresh the matching red error
 * label through SetValidationResult, and the model's PropertyChanged handler pushes outside
 * changes back into the controls. Optional elements pair a checkbox with their editor, and the
 * checkbox decides whether the editor's value or null is stored. The VETA list is bound to a grid
 * that appears only in a dialog opened from the link label, where entries are added and edited
 * through nested entry dialogs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Controls;
using Dasta4.Nclp;

namespace Dasta4
{
	/// <summary>
	/// Editor panel for one _nclpstsType record: date, time, two versions, user and key fields,
	/// each with a red error label, plus a link that opens a grid dialog for the VETA entries.
	/// </summary>
	public class UserControl_nclpstsType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		/// <summary>
		/// InitializeComponent creates and configures this grid but never adds it to this panel's
		/// Controls, so it only appears inside the VETA dialog.
		/// </summary>
		public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
		/// <summary>
		/// For each optional element, the checkbox being ticked means the element is present in the
		/// model, and unticked means it is null.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
		public System.Windows.Forms.Label labelDat_genError;
		public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
		public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
		public System.Windows.Forms.Label labelCas_genError;
		public System.Windows.Forms.Label label_textBoxVer_nclp;
		public System.Windows.Forms.TextBox textBoxVer_nclp;
		public System.Windows.Forms.Label labelVer_nclpError;
		public System.Windows.Forms.Label label_textBoxVer_ds;
		public System.Windows.Forms.TextBox textBoxVer_ds;
		public System.Windows.Forms.Label labelVer_dsError;
		public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
		public System.Windows.Forms.TextBox textBoxUzivatel;
		public System.Windows.Forms.Label labelUzivatelError;
		public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
		public System.Windows.Forms.TextBox textBoxCis_klic;
		public System.Windows.Forms.Label labelCis_klicError;

	public UserControl_nclpstsType()
	{
		// After construction the controls exist but have no handlers and show no data until Bind
		// or BindExact runs.
		InitializeComponent();
	}

#region My
	/// <summary>
	/// Static, so one delegate is shared by every instance of this panel.
	/// </summary>
	public static Action<Dasta4.Nclp._nclpstsType> VETAAdd { get; set; }
	public static Func<Dasta4.Nclp._nclpstsType, Dasta4.Nclp.nclpstsVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

	/// <summary>
	/// Assigning Model directly attaches no handlers and fills no controls. Only BindExact does
	/// that.
	/// </summary>
	public Dasta4.Nclp._nclpstsType Model { get; set; }

	/// <summary>
	/// Validation runs against the bound model, so it is null until Bind has been called.
	/// </summary>
	public override obvaRel.Xsd.IValidatable Validatable{ get { return Model; } }
	/// <summary>
	/// Backing field for Profile. The VETA entry dialogs copy this profile along with Ctx, so
	/// nested editors validate the same way as this panel.
	/// </summary>
	ValidationProfile profile;
	public override ValidationProfile Profile { get => profile; set => profile = value; }

	public override void Bind(IValidatable model)
	{
		// The cast throws InvalidCastException for any other model type. Passing null before any
		// model is bound returns early in BindExact, because Model is still null and the two
		// compare equal.
		BindExact((Dasta4.Nclp._nclpstsType)model);
	}

	public void BindExact(Dasta4.Nclp._nclpstsType model)
	{
		// Rebinding the same model returns early so its handlers are not attached twice. Each call
		// with a different model adds another full set of control and model handlers.
		if(Model==model)return;
		Model=model;

		// Every click builds a new dialog and moves the grid into that dialog's panel. Adding a
		// control to a new parent detaches it from its old one.
		linkLabelEx.Click+= (o2,e2)=>{
			Action edit;
			UserControlDataGridView dialog = new UserControlDataGridView
			{
				Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right
			};
			// With no row selected, edit does nothing. With several rows selected, only
			// SelectedRows[0] is opened. The dialog result is not checked here, unlike in the add
			// handler.
			edit = () => {
				if(dataGridViewExVETA.SelectedRows.Count>0){
					// DataBoundItem is the list item itself, since the grid's DataSource is
					// Model.VETA.
					nclpstsVetaType current= (nclpstsVetaType) dataGridViewExVETA.SelectedRows[0].DataBoundItem;
					UserControlNclpstsVetaType dialog1 = new UserControlNclpstsVetaType
					{ 
						Profile = Profile,
						Ctx = Ctx
					};
					dialog1.BindExact(current);
					FormDialog dialogR = new FormDialog(dialog1) { Text = "VETA" };
					dialogR.ShowDialog();
				}
			};
			// These handlers are attached on every link click; the grid's DoubleClick handler is
			// removed again when the dialog closes.
			EventHandler gridDoubleClick = (o,e) => edit();
			// Keeping the handler in a local is what lets the -= below find the same delegate. An
			// inline lambda written again at the removal would not match.
			dataGridViewExVETA.DoubleClick += gridDoubleClick;
			dialog.ButtonEdit.Click += (o,e) => edit();
			dialog.ButtonAdd.Click += (o,e) => {
				UserControlNclpstsVetaType dialog1 = new UserControlNclpstsVetaType
				{ 
					Profile = Profile,
					Ctx = Ctx
				};
				// The new entry gets its parent before editing, so validation inside the entry
				// dialog can reach this record. It joins VETA only when the dialog returns OK.
				dialog1.BindExact(new nclpstsVetaType { __Parent = Model });
				FormDialog dialogR = new FormDialog(dialog1) { Text = "VETA" };
				// A cancelled dialog drops the new entry. It still refers to Model through
				// __Parent but is never added to VETA.
				if(dialogR.ShowDialog() == DialogResult.OK)
					Model.VETA.Add(dialog1.Model);
			};
			dialog.ButtonDelete.Click += (o,e) => {
				// The grid is bound to Model.VETA, so removing a row removes that entry from the
				// list through the binding.
				foreach (var row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
				{
					dataGridViewExVETA.Rows.Remove(row);
				}
			};
			// Fill makes the grid take the whole dialog panel instead of its zero-height designer
			// size.
			dataGridViewExVETA.Dock=DockStyle.Fill;
			dialog.PanelDgv.Controls.Add(dataGridViewExVETA);
			FormDialog dialogDialog = new FormDialog(dialog){ Text = "VETA" };
			// ShowDialog blocks until the VETA dialog closes, so the DoubleClick handler is
			// removed only after the user is done.
			dialogDialog.ShowDialog(); 
			dataGridViewExVETA.DoubleClick -= gridDoubleClick;
		};
		// Binding the list directly means grid edits, additions and removals act on the model
		// itself.
		dataGridViewExVETA.DataSource=Model.VETA;
		// Validation runs on the loaded model before the controls are filled, so the label shows
		// the state of the value as it came in.
		SetValidationResult(Model.ValidateDat_gen,labelDat_genError);
		// The picker keeps its current value when dat_gen is null. The cast is only reached for a
		// non-null value.
		if(Model.dat_gen!=null)
			nullableDatePickerDat_gen.Value = (Date)Model.dat_gen;
		bool b;
		// An absent date hides the picker rather than disabling it, whereas the user and key text
		// boxes stay visible but disabled.
		checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = b = (Model.dat_gen != null);

		// The handler is attached after the initial value has been set. Loading the model
		// therefore does not write the value back or re-run validation.
		nullableDatePickerDat_gen.ValueChanged+=(o,e)=>NullableDatePickerDat_genChanged();
		// Ticking the box copies the picker's value into the model. Unticking sets dat_gen to
		// null, which leaves the element out instead of storing an empty value.
		checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
		{
			// The error label is hidden together with the picker, so no error shows for an element
			// that is left out.
			labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
			if (checkBox_nullableDatePickerDat_gen.Checked) { 
				Model.dat_gen = nullableDatePickerDat_gen.Value;
				nullableDatePickerDat_gen.Select();
			} else Model.dat_gen = null;
		};
		// This repeats the state set above. Because the value is unchanged, CheckedChanged does
		// not fire here.
		nullableDatePickerDat_gen.Visible = (checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen!=null);

		SetValidationResult(Model.ValidateCas_gen,labelCas_genError);
		// Same guard as for dat_gen: the cast only runs when cas_gen has a value.
		if(Model.cas_gen!=null)
			nullableTimePickerCas_gen.Value = (Time)Model.cas_gen;
		checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = b = (Model.cas_gen != null);

		nullableTimePickerCas_gen.ValueChanged+=(o,e)=>NullableTimePickerCas_genChanged();
		// Same rule as for dat_gen: ticked copies the picker value, unticked stores null.
		checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
		{
			labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
			if (checkBox_nullableTimePickerCas_gen.Checked) { 
				Model.cas_gen = nullableTimePickerCas_gen.Value;
				nullableTimePickerCas_gen.Select();
			} else Model.cas_gen = null;
		};
		nullableTimePickerCas_gen.Visible = (checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen!=null);

		SetValidationResult(Model.ValidateVer_nclp,labelVer_nclpError);
		textBoxVer_nclp.Text = Model.ver_nclp;
		// The text is filled before TextChanged is attached, so loading does not trigger the
		// write-back.
		textBoxVer_nclp.TextChanged+= (o,e)=> TextBoxVer_nclpChanged();
		// The write only copies the text, so running it from both TextChanged and KeyUp leaves the
		// same model value.
		textBoxVer_nclp.KeyUp+= (o,e)=> TextBoxVer_nclpChanged();
		SetValidationResult(Model.ValidateVer_ds,labelVer_dsError);
		textBoxVer_ds.Text = Model.ver_ds;
		textBoxVer_ds.TextChanged+= (o,e)=> TextBoxVer_dsChanged();
		textBoxVer_ds.KeyUp+= (o,e)=> TextBoxVer_dsChanged();
		SetValidationResult(Model.ValidateUzivatel,labelUzivatelError);
		textBoxUzivatel.Text = Model.uzivatel;
		// An absent user leaves the box unticked and the text box disabled.
		textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = (Model.uzivatel !=null);
		textBoxUzivatel.TextChanged+= (o,e)=> TextBoxUzivatelChanged();
		textBoxUzivatel.KeyUp+= (o,e)=> TextBoxUzivatelChanged();
		checkBox_textBoxUzivatel.CheckedChanged+= (e,o)=> {
			// The error label follows the enabled state, so a disabled, absent user shows no
			// error.
			labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
			if(checkBox_textBoxUzivatel.Checked){ 
				Model.uzivatel = textBoxUzivatel.Text;
				textBoxUzivatel.Select();
			} else Model.uzivatel = null;
		};
		// As with dat_gen, this repeat leaves Checked unchanged, so the CheckedChanged handler
		// above does not run.
		textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = (Model.uzivatel != null);
		SetValidationResult(Model.ValidateCis_klic,labelCis_klicError);
		textBoxCis_klic.Text = Model.cis_klic;
		// cis_klic follows the same present-or-null pattern as uzivatel.
		textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = (Model.cis_klic !=null);
		textBoxCis_klic.TextChanged+= (o,e)=> TextBoxCis_klicChanged();
		textBoxCis_klic.KeyUp+= (o,e)=> TextBoxCis_klicChanged();
		checkBox_textBoxCis_klic.CheckedChanged+= (e,o)=> {
			labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
			if(checkBox_textBoxCis_klic.Checked){ 
				Model.cis_klic = textBoxCis_klic.Text;
				textBoxCis_klic.Select();
			} else Model.cis_klic = null;
		};
		textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = (Model.cis_klic != null);

		// With 3 entries the link reads "VETA (3)". With no entries it reads "VETA".
		linkLabelEx.Text ="VETA"+(Model.VETA.Any()?" ("+Model.VETA.Count()+")":"")
				+ "" 
				;
		// Keeps the count current when entries are added or removed, including through the grid
		// dialog.
		Model.VETA.ListChanged+= (o,e)=>linkLabelEx.Text ="VETA"+(Model.VETA.Any()?" ("+Model.VETA.Count()+")":"")
				+ ""
				;

		// Changes made to the model from elsewhere are pushed back into the controls.
		model.PropertyChanged += new PropertyChangedEventHandler((o, e) =>
		{
			// model and Model are the same object at this point, because Model was assigned at the
			// top of this method.
			voidPropertyChanged(o, e);
		});
		this.DoLayout();
		OnBound();
	}
	
	/// <summary>
	/// Example: picking a date while the box is unticked stores the date and ticks the box.
	/// CheckedChanged then copies the same picker value, shows the picker and selects it, and
	/// validation is refreshed last.
	/// </summary>
	public void NullableDatePickerDat_genChanged()
	{
		Model.dat_gen = nullableDatePickerDat_gen.Value;
		// A picker cleared to null unticks the box. Its handler then sets dat_gen to null again
		// and hides the picker.
		checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			// Validation runs after both the model write and the checkbox update, so the label
			// reflects the final value.
			SetValidationResult(Model.ValidateDat_gen,labelDat_genError);
	}
	
	public void NullableTimePickerCas_genChanged()
	{
		// Mirrors the date handler: the model takes the picker value, the checkbox follows whether
		// it is null, and then the label is refreshed.
		Model.cas_gen = nullableTimePickerCas_gen.Value;
		checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateCas_gen,labelCas_genError);
	}
	
	public void TextBoxVer_nclpChanged()
	{
				// An empty text is stored as null, so the optional element disappears rather than
				// being written empty. The version fields have no checkbox.
				Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
		
			// Validation runs after the write, so clearing the box validates the null value, not
			// the old text.
			SetValidationResult(Model.ValidateVer_nclp,labelVer_nclpError);
	}
	
	public void TextBoxVer_dsChanged()
	{
				Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
		
			SetValidationResult(Model.ValidateVer_ds,labelVer_dsError);
	}
	
	public void TextBoxUzivatelChanged()
	{
				// Empty text becomes null. The next line then unticks the box, which disables the
				// text box until it is ticked again.
				Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
		
				// Typing any text ticks the box, so the value counts as present.
				checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			// The label is refreshed after the checkbox handler may have changed its visibility.
			SetValidationResult(Model.ValidateUzivatel,labelUzivatelError);
	}
	
	public void TextBoxCis_klicChanged()
	{
				// Example: typing "abc" stores "abc" and keeps the box ticked. Erasing it stores
				// null, which unticks the box, disables the text box and hides the error label.
				Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
		
				checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic,labelCis_klicError);
	}
	
	/// <summary>
	/// Dispatch is by property name string. The names must match the model's property names
	/// exactly, and any other name is ignored. Setting a control here can raise its change handler,
	/// which writes the same value back to the model.
	/// </summary>
	private void voidPropertyChanged(object o, PropertyChangedEventArgs e) { 
		// Unlike BindExact, this assigns date and time values even when they are null, and it does
		// not set the checkboxes directly.
		if(e.PropertyName=="dat_gen")
		{nullableDatePickerDat_gen.Value = Model.dat_gen; SetValidationResult(Model.ValidateDat_gen,labelDat_genError);}
		else if(e.PropertyName=="cas_gen")
		{nullableTimePickerCas_gen.Value = Model.cas_gen; SetValidationResult(Model.ValidateCas_gen,labelCas_genError);}
		else if(e.PropertyName=="ver_nclp")
		{textBoxVer_nclp.Text = Model.ver_nclp; SetValidationResult(Model.ValidateVer_nclp,labelVer_nclpError);}
		else if(e.PropertyName=="ver_ds")
		{textBoxVer_ds.Text = Model.ver_ds; SetValidationResult(Model.ValidateVer_ds,labelVer_dsError);}
		else if(e.PropertyName=="uzivatel")
		{textBoxUzivatel.Text = Model.uzivatel; SetValidationResult(Model.ValidateUzivatel,labelUzivatelError);}
		else if(e.PropertyName=="cis_klic")
		{textBoxCis_klic.Text = Model.cis_klic; SetValidationResult(Model.ValidateCis_klic,labelCis_klicError);}
	}


	#endregion My

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
			checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
			nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
			labelDat_genError = new System.Windows.Forms.Label();
			checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
			nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
			labelCas_genError = new System.Windows.Forms.Label();
			label_textBoxVer_nclp = new System.Windows.Forms.Label();
			textBoxVer_nclp = new System.Windows.Forms.TextBox();
			labelVer_nclpError = new System.Windows.Forms.Label();
			label_textBoxVer_ds = new System.Windows.Forms.Label();
			textBoxVer_ds = new System.Windows.Forms.TextBox();
			labelVer_dsError = new System.Windows.Forms.Label();
			checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
			textBoxUzivatel = new System.Windows.Forms.TextBox();
			labelUzivatelError = new System.Windows.Forms.Label();
			checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
			textBoxCis_klic = new System.Windows.Forms.TextBox();
			labelCis_klicError = new System.Windows.Forms.Label();
			SuspendLayout();
			// 
			// linkLabelEx
			// 
			Controls.Add(linkLabelEx);
			linkLabelEx.Name = "linkLabelEx";
			linkLabelEx.Location = new System.Drawing.Point(5, 5);
			linkLabelEx.Size = new System.Drawing.Size(300, 21);
			linkLabelEx.Text = "VETA";
			linkLabelEx.AutoEllipsis = true;
			linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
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
			// dataGridViewTextBoxColumnPoradi
			// 
			dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
			dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
			dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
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
			// dataGridViewExVETA
			// 
			dataGridViewExVETA.Name = "dataGridViewExVETA";
			dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
			dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			dataGridViewExVETA.AllowUserToAddRows = false;
			dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
dataGridViewExVETA.InitDragDropSupport();
dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{dataGridViewTextBoxColumnKlic,dataGridViewTextBoxColumnN32,dataGridViewTextBoxColumnN55,dataGridViewTextBoxColumnPoradi,dataGridViewTextBoxColumnPlati_od,dataGridViewTextBoxColumnPlati_do});
			dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerDat_gen
			// 
			Controls.Add(checkBox_nullableDatePickerDat_gen);
			checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
			checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerDat_gen
			// 
			Controls.Add(nullableDatePickerDat_gen);
			nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
			nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
			nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDat_genError
			// 
			Controls.Add(labelDat_genError);
			labelDat_genError.Name = "labelDat_genError";
			labelDat_genError.Location = new System.Drawing.Point(457, 26);
			labelDat_genError.Size = new System.Drawing.Size(150, 21);
			labelDat_genError.AutoEllipsis = true;
			labelDat_genError.ForeColor = System.Drawing.Color.Red;
			labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableTimePickerCas_gen
			// 
			Controls.Add(checkBox_nullableTimePickerCas_gen);
			checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
			checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
			checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
			checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableTimePickerCas_gen
			// 
			Controls.Add(nullableTimePickerCas_gen);
			nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
			nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
			nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelCas_genError
			// 
			Controls.Add(labelCas_genError);
			labelCas_genError.Name = "labelCas_genError";
			labelCas_genError.Location = new System.Drawing.Point(457, 47);
			labelCas_genError.Size = new System.Drawing.Size(150, 21);
			labelCas_genError.AutoEllipsis = true;
			labelCas_genError.ForeColor = System.Drawing.Color.Red;
			labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_nclp
			// 
			Controls.Add(label_textBoxVer_nclp);
			label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
			label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
			label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
			label_textBoxVer_nclp.Text = "ver_nclp";
			label_textBoxVer_nclp.AutoEllipsis = true;
			label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVer_nclp
			// 
			Controls.Add(textBoxVer_nclp);
			textBoxVer_nclp.Name = "textBoxVer_nclp";
			textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
			textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
			textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVer_nclpError
			// 
			Controls.Add(labelVer_nclpError);
			labelVer_nclpError.Name = "labelVer_nclpError";
			labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
			labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
			labelVer_nclpError.AutoEllipsis = true;
			labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
			labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_ds
			// 
			Controls.Add(label_textBoxVer_ds);
			label_textBoxVer_ds.Name = "label_textBoxVer_ds";
			label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
			label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
			label_textBoxVer_ds.Text = "ver_ds";
			label_textBoxVer_ds.AutoEllipsis = true;
			label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVer_ds
			// 
			Controls.Add(textBoxVer_ds);
			textBoxVer_ds.Name = "textBoxVer_ds";
			textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
			textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
			textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVer_dsError
			// 
			Controls.Add(labelVer_dsError);
			labelVer_dsError.Name = "labelVer_dsError";
			labelVer_dsError.Location = new System.Drawing.Point(457, 89);
			labelVer_dsError.Size = new System.Drawing.Size(150, 21);
			labelVer_dsError.AutoEllipsis = true;
			labelVer_dsError.ForeColor = System.Drawing.Color.Red;
			labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxUzivatel
			// 
			Controls.Add(checkBox_textBoxUzivatel);
			checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
			checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
			checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxUzivatel.Text = "uzivatel";
			checkBox_textBoxUzivatel.AutoEllipsis = true;
			checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxUzivatel
			// 
			Controls.Add(textBoxUzivatel);
			textBoxUzivatel.Name = "textBoxUzivatel";
			textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
			textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
			textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelUzivatelError
			// 
			Controls.Add(labelUzivatelError);
			labelUzivatelError.Name = "labelUzivatelError";
			labelUzivatelError.Location = new System.Drawing.Point(457, 110);
			labelUzivatelError.Size = new System.Drawing.Size(150, 21);
			labelUzivatelError.AutoEllipsis = true;
			labelUzivatelError.ForeColor = System.Drawing.Color.Red;
			labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxCis_klic
			// 
			Controls.Add(checkBox_textBoxCis_klic);
			checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
			checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
			checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxCis_klic.Text = "cis_klic";
			checkBox_textBoxCis_klic.AutoEllipsis = true;
			checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxCis_klic
			// 
			Controls.Add(textBoxCis_klic);
			textBoxCis_klic.Name = "textBoxCis_klic";
			textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
			textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
			textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelCis_klicError
			// 
			Controls.Add(labelCis_klicError);
			labelCis_klicError.Name = "labelCis_klicError";
			labelCis_klicError.Location = new System.Drawing.Point(457, 131);
			labelCis_klicError.Size = new System.Drawing.Size(150, 21);
			labelCis_klicError.AutoEllipsis = true;
			labelCis_klicError.ForeColor = System.Drawing.Color.Red;
			labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControl_nclpstsType
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			ClientSize = new System.Drawing.Size(610, 157);
			Name = "userControl_nclpstsType";
			Text = "userControl_nclpstsType";
			ResumeLayout(false);
		}

		/// <summary>
		/// Each field is turned into a string, and string.Concat gives "" for a null field such as
		/// components. Empty results are dropped before the rest are joined with ", ".
		/// </summary>
		public override string ToString() { return new[]{
			string.Concat(components),
			string.Concat(linkLabelEx),
			string.Concat(dataGridViewTextBoxColumnKlic),
			string.Concat(dataGridViewTextBoxColumnN32),
			string.Concat(dataGridViewTextBoxColumnN55),
			string.Concat(dataGridViewTextBoxColumnPoradi),
			string.Concat(dataGridViewTextBoxColumnPlati_od),
			string.Concat(dataGridViewTextBoxColumnPlati_do),
			string.Concat(dataGridViewExVETA),
			string.Concat(checkBox_nullableDatePickerDat_gen),
			string.Concat(nullableDatePickerDat_gen),
			string.Concat(labelDat_genError),
			string.Concat(checkBox_nullableTimePickerCas_gen),
			string.Concat(nullableTimePickerCas_gen),
			string.Concat(labelCas_genError),
			string.Concat(label_textBoxVer_nclp),
			string.Concat(textBoxVer_nclp),
			string.Concat(labelVer_nclpError),
			string.Concat(label_textBoxVer_ds),
			string.Concat(textBoxVer_ds),
			string.Concat(labelVer_dsError),
			string.Concat(checkBox_textBoxUzivatel),
			string.Concat(textBoxUzivatel),
			string.Concat(labelUzivatelError),
			string.Concat(checkBox_textBoxCis_klic),
			string.Concat(textBoxCis_klic),
			string.Concat(labelCis_klicError)}.Where(o => o != "").Join(", ");}
		#endregion
	
	}

}
