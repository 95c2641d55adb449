/*
 * Provides a WinForms editor for a _nclpfhType model: two optional date/time values, two plain
 * text fields, two optional text fields, and a VETA list edited through a popup grid. After
 * InitializeComponent builds the controls, BindExact fills them from the model and wires events
 * both ways. Control edits go through the ...Changed methods into the model and re-run validation.
 * Model PropertyChanged pushes values back into the controls. Optional fields use a checkbox,
 * where unchecked means the model value is null.
 */
using System;
using System.Linq;
using System.Collections.Generic;using obvaRel.Util;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;using obvaRel.Controls;
using Dasta4.Nclp;

namespace Dasta4
{
	/// <summary>
	/// Each field has a row at y = 26, 47, 68 … (21 px apart): caption at x 5, editor at x 156, red
	/// error label at x 457.
	/// </summary>
	public class UserControl_nclpfhType: UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;
		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public DataGridViewEx dataGridViewExVETA;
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
		public static Action<_nclpfhType> VETAAdd { get; set; }
		public static Func<_nclpfhType,nclpfhVetaType,System.Threading.Tasks.Task<bool>> VETARemove { get; set; }
		/// <summary>
		/// Model is set only through BindExact; Validatable exposes the same instance.
		/// </summary>
		_nclpfhType model; public _nclpfhType Model { get { return model; } set { model = value; } }
		public override IValidatable Validatable { get { return Model; } }
		ValidationProfile profile; public override ValidationProfile Profile { get { return profile; } set { profile = value; } }
		
		public UserControl_nclpfhType()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The cast throws InvalidCastException if the base passes any type other than _nclpfhType.
		/// </summary>
		public override void Bind(IValidatable model) { BindExact((_nclpfhType)model); }
		
		public void BindExact(_nclpfhType model)
		{
			// Rebinding the same instance returns early, so its handlers are not attached a second
			// time.
			if (Model == model) return;
			this.Model = model;
			// LinkLabel_VETA=LinkLabelEx
			linkLabelEx.Click+=new EventHandler((o2,e2)=>{
				Action edit=()=>{
					// Edit acts on the first selected row only and edits that VETA item in place
					// in a nested dialog.
					if (dataGridViewExVETA.SelectedRows.Count>0)
					{var u=(nclpfhVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						var a1=new UserControlNclpfhVetaType{Profile=this.Profile, Ctx=this.Ctx};
						a1.BindExact(u);
						var dg=new FormDialog(a1){Text="VETA"};dg.ShowDialog();
					}
				};
				var a=new UserControlDataGridView{Anchor=AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
				EventHandler gridDoubleClick = new EventHandler((o,e)=>edit());
				// The double-click handler is added per dialog opening and removed after
				// ShowDialog returns, so repeated openings do not stack edit handlers.
				dataGridViewExVETA.DoubleClick += gridDoubleClick;
				a.ButtonEdit.Click+=new EventHandler((o,e)=>edit());
				a.ButtonAdd.Click+=new EventHandler((o,e)=>{
					var a1=new UserControlNclpfhVetaType{Profile=this.Profile, Ctx=this.Ctx};
					// The new item gets __Parent set to Model before editing and is appended to
					// Model.VETA only when the dialog returns OK.
					a1.BindExact(new nclpfhVetaType{__Parent=Model});
					var dg=new FormDialog(a1){Text="VETA"};
					if (dg.ShowDialog()==DialogResult.OK) Model.VETA.Add(a1.Model);
				});
				a.ButtonDelete.Click+=new EventHandler((o,e)=>{
					foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
					{
						dataGridViewExVETA.Rows.Remove(row);
					}
				});
				dataGridViewExVETA.Dock=DockStyle.Fill;
				// Adding the grid to the dialog's panel moves it out of any previous parent for as
				// long as it stays there.
				a.PanelDgv.Controls.Add(dataGridViewExVETA);
				new FormDialog(a){Text="VETA"}.ShowDialog();
				dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			}
			);
			dataGridViewExVETA.DataSource=Model.VETA;
			// DateTimePicker_dat_gen=nullableDatePickerDat_gen
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			// When dat_gen is null the picker keeps its previous value, so re-checking the box
			// writes that value into the model.
			if (Model.dat_gen.HasValue)  nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
			// This runs before the CheckedChanged handler is attached, so the initial state does
			// not write back to the model.
			checkBox_nullableDatePickerDat_gen.Checked=nullableDatePickerDat_gen.Visible=Model.dat_gen.HasValue;
			nullableDatePickerDat_gen.ValueChanged+=new EventHandler((o,e)=>NullableDatePickerDat_genChanged());
			checkBox_nullableDatePickerDat_gen.CheckedChanged+=new EventHandler((e,o)=>{
				// Checking the box shows the picker and error label and copies the picker value
				// into the model; unchecking hides both and sets dat_gen to null.
				labelDat_genError.Visible=nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if (checkBox_nullableDatePickerDat_gen.Checked) {
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				} else Model.dat_gen = null;
			});
			// Re-applies the initial state after wiring; because the same value was already set
			// above, CheckedChanged does not fire here.
			nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked=Model.dat_gen.HasValue;
			// DateTimePicker_cas_gen=nullableTimePickerCas_gen
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen.HasValue)  nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked=nullableTimePickerCas_gen.Visible=Model.cas_gen.HasValue;
			nullableTimePickerCas_gen.ValueChanged+=new EventHandler((o,e)=>NullableTimePickerCas_genChanged());
			// Works the same way as the dat_gen checkbox, for cas_gen.
			checkBox_nullableTimePickerCas_gen.CheckedChanged+=new EventHandler((e,o)=>{
				labelCas_genError.Visible=nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if (checkBox_nullableTimePickerCas_gen.Checked) {
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				} else Model.cas_gen = null;
			});
			nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked=Model.cas_gen.HasValue;
			// TextBox_ver_nclp=textBoxVer_nclp
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			textBoxVer_nclp.Text=Model.ver_nclp;
			textBoxVer_nclp.TextChanged+=new EventHandler((o,e)=>TextBoxVer_nclpChanged());
			// KeyUp also syncs the model, in addition to TextChanged.
			textBoxVer_nclp.KeyUp+=new System.Windows.Forms.KeyEventHandler((o,e)=>TextBoxVer_nclpChanged());
			// TextBox_ver_ds=textBoxVer_ds
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text=Model.ver_ds;
			textBoxVer_ds.TextChanged+=new EventHandler((o,e)=>TextBoxVer_dsChanged());
			textBoxVer_ds.KeyUp+=new System.Windows.Forms.KeyEventHandler((o,e)=>TextBoxVer_dsChanged());
			// TextBox_uzivatel=textBoxUzivatel
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text=Model.uzivatel;
			// The box is enabled and checked only when uzivatel is non-null; an empty string still
			// counts as present.
			textBoxUzivatel.Enabled=checkBox_textBoxUzivatel.Checked=!(Model.uzivatel==(string)null);
			textBoxUzivatel.TextChanged+=new EventHandler((o,e)=>TextBoxUzivatelChanged());
			textBoxUzivatel.KeyUp+=new System.Windows.Forms.KeyEventHandler((o,e)=>TextBoxUzivatelChanged());
			// Unchecking disables the box and nulls uzivatel but leaves its text in place, so
			// re-checking writes that text back.
			checkBox_textBoxUzivatel.CheckedChanged+=new EventHandler((e,o)=>{
				labelUzivatelError.Visible=textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if (checkBox_textBoxUzivatel.Checked) {
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				} else Model.uzivatel = null;
			});
			textBoxUzivatel.Enabled=checkBox_textBoxUzivatel.Checked=!(Model.uzivatel==(string)null);
			// TextBox_cis_klic=textBoxCis_klic
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text=Model.cis_klic;
			// cis_klic follows the same optional-text pattern as uzivatel.
			textBoxCis_klic.Enabled=checkBox_textBoxCis_klic.Checked=!(Model.cis_klic==(string)null);
			textBoxCis_klic.TextChanged+=new EventHandler((o,e)=>TextBoxCis_klicChanged());
			textBoxCis_klic.KeyUp+=new System.Windows.Forms.KeyEventHandler((o,e)=>TextBoxCis_klicChanged());
			checkBox_textBoxCis_klic.CheckedChanged+=new EventHandler((e,o)=>{
				labelCis_klicError.Visible=textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				if (checkBox_textBoxCis_klic.Checked) {
					Model.cis_klic = textBoxCis_klic.Text;
					textBoxCis_klic.Select();
				} else Model.cis_klic = null;
			});
			textBoxCis_klic.Enabled=checkBox_textBoxCis_klic.Checked=!(Model.cis_klic==(string)null);
			// LinkLabel_Text=VETA
			linkLabelEx.Text="VETA"+(Model.VETA.Any()?" ("+Model.VETA.Count()+")":""); Model.VETA.ListChanged+=(o,e)=>linkLabelEx.Text="VETA"+(Model.VETA.Any()?" ("+Model.VETA.Count()+")":"");

			// Pushes changes made to the model elsewhere into the matching control and refreshes
			// that field's validation label; names not listed are ignored.
			model.PropertyChanged+=(o,e)=>{
				if (e.PropertyName=="dat_gen")
				{
					 nullableDatePickerDat_gen.Value = Model.dat_gen;
					SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				}
				else if (e.PropertyName=="cas_gen")
				{
					 nullableTimePickerCas_gen.Value = Model.cas_gen;
					SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				}
				else if (e.PropertyName=="ver_nclp")
				{
					textBoxVer_nclp.Text=Model.ver_nclp;
					SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				}
				else if (e.PropertyName=="ver_ds")
				{
					textBoxVer_ds.Text=Model.ver_ds;
					SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				}
				else if (e.PropertyName=="uzivatel")
				{
					textBoxUzivatel.Text=Model.uzivatel;
					SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				}
				else if (e.PropertyName=="cis_klic")
				{
					textBoxCis_klic.Text=Model.cis_klic;
					SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				}
			};
			obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
			// Runs only after every control holds model values and layout is done.
			OnBound();
		}

		// Refresh[Binding] Action method if some property is no directly[databinding TextBox].Text property value
		public void NullableDatePickerDat_genChanged() { Model.dat_gen = nullableDatePickerDat_gen.Value; checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue; SetValidationResult(Model.ValidateDat_gen, labelDat_genError); }
		/// <summary>
		/// If the picker returns null, unchecking the box triggers its CheckedChanged handler,
		/// which hides the picker and nulls cas_gen.
		/// </summary>
		public void NullableTimePickerCas_genChanged() { Model.cas_gen = nullableTimePickerCas_gen.Value; checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue; SetValidationResult(Model.ValidateCas_gen, labelCas_genError); }
		/// <summary>
		/// Empty text is stored as null, so a cleared box and a missing value look the same to
		/// validation.
		/// </summary>
		public void TextBoxVer_nclpChanged() { Model.ver_nclp = textBoxVer_nclp.Text==""?null:textBoxVer_nclp.Text; SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError); }
		public void TextBoxVer_dsChanged() { Model.ver_ds = textBoxVer_ds.Text==""?null:textBoxVer_ds.Text; SetValidationResult(Model.ValidateVer_ds, labelVer_dsError); }
		/// <summary>
		/// Example: clearing "abc" gives Text "", so uzivatel becomes null, the checkbox unchecks,
		/// and its handler disables the box and hides the error label.
		/// </summary>
		public void TextBoxUzivatelChanged() { Model.uzivatel = textBoxUzivatel.Text==""?null:textBoxUzivatel.Text; checkBox_textBoxUzivatel.Checked = Model.uzivatel!=(string)null; SetValidationResult(Model.ValidateUzivatel, labelUzivatelError); }
		public void TextBoxCis_klicChanged() { Model.cis_klic = textBoxCis_klic.Text==""?null:textBoxCis_klic.Text; checkBox_textBoxCis_klic.Checked = Model.cis_klic!=(string)null; SetValidationResult(Model.ValidateCis_klic, labelCis_klicError); }
		
		/// <summary>
		/// The grid's columns bind by DataPropertyName to klic, n32, n55, poradi, plati_od and
		/// plati_do on each VETA item.
		/// </summary>
		public void InitializeComponent()
		{
			this.linkLabelEx = new LinkLabelEx();
			this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExVETA = new DataGridViewEx();
			this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerDat_gen = new NullableDatePicker();
			this.labelDat_genError = new System.Windows.Forms.Label();
			this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
			this.nullableTimePickerCas_gen = new NullableTimePicker();
			this.labelCas_genError = new System.Windows.Forms.Label();
			this.label_textBoxVer_nclp = new System.Windows.Forms.Label();
			this.textBoxVer_nclp = new System.Windows.Forms.TextBox();
			this.labelVer_nclpError = new System.Windows.Forms.Label();
			this.label_textBoxVer_ds = new System.Windows.Forms.Label();
			this.textBoxVer_ds = new System.Windows.Forms.TextBox();
			this.labelVer_dsError = new System.Windows.Forms.Label();
			this.checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
			this.textBoxUzivatel = new System.Windows.Forms.TextBox();
			this.labelUzivatelError = new System.Windows.Forms.Label();
			this.checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
			this.textBoxCis_klic = new System.Windows.Forms.TextBox();
			this.labelCis_klicError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// linkLabelEx
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "VETA";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// dataGridViewTextBoxColumnKlic
			this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
			this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
			this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
			// dataGridViewTextBoxColumnN32
			this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
			this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
			this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
			// dataGridViewTextBoxColumnN55
			this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
			this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
			this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
			// dataGridViewTextBoxColumnPoradi
			this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
			this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
			this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
			// dataGridViewTextBoxColumnPlati_od
			this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
			this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
			this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
			// dataGridViewTextBoxColumnPlati_do
			this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
			this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
			this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
			// dataGridViewExVETA
			this.dataGridViewExVETA.Name = "dataGridViewExVETA";
			this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExVETA.AllowUserToAddRows=false;
			this.dataGridViewExVETA.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{this.dataGridViewTextBoxColumnKlic, this.dataGridViewTextBoxColumnN32, this.dataGridViewTextBoxColumnN55, this.dataGridViewTextBoxColumnPoradi, this.dataGridViewTextBoxColumnPlati_od, this.dataGridViewTextBoxColumnPlati_do});
			this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// checkBox_nullableDatePickerDat_gen
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// nullableDatePickerDat_gen
			this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
			this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
			this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// labelDat_genError
			this.labelDat_genError.Name = "labelDat_genError";
			this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
			this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_genError.AutoEllipsis = true;
			this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_genError.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.labelDat_genError.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// checkBox_nullableTimePickerCas_gen
			this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
			this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// nullableTimePickerCas_gen
			this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
			this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
			this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// labelCas_genError
			this.labelCas_genError.Name = "labelCas_genError";
			this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
			this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
			this.labelCas_genError.AutoEllipsis = true;
			this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
			this.labelCas_genError.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.labelCas_genError.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// label_textBoxVer_nclp
			this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
			this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_nclp.Text = "ver_nclp";
			this.label_textBoxVer_nclp.AutoEllipsis = true;
			this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// textBoxVer_nclp
			this.textBoxVer_nclp.Name = "textBoxVer_nclp";
			this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
			this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
			this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// labelVer_nclpError
			this.labelVer_nclpError.Name = "labelVer_nclpError";
			this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
			this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_nclpError.AutoEllipsis = true;
			this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// label_textBoxVer_ds
			this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
			this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
			this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_ds.Text = "ver_ds";
			this.label_textBoxVer_ds.AutoEllipsis = true;
			this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// textBoxVer_ds
			this.textBoxVer_ds.Name = "textBoxVer_ds";
			this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
			this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
			this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// labelVer_dsError
			this.labelVer_dsError.Name = "labelVer_dsError";
			this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
			this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
			this.labelVer_dsError.AutoEllipsis = true;
			this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_dsError.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.labelVer_dsError.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// checkBox_textBoxUzivatel
			this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
			this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxUzivatel.Text = "uzivatel";
			this.checkBox_textBoxUzivatel.AutoEllipsis = true;
			this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// textBoxUzivatel
			this.textBoxUzivatel.Name = "textBoxUzivatel";
			this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
			this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
			this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// labelUzivatelError
			this.labelUzivatelError.Name = "labelUzivatelError";
			this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
			this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
			this.labelUzivatelError.AutoEllipsis = true;
			this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
			this.labelUzivatelError.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.labelUzivatelError.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// checkBox_textBoxCis_klic
			this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
			this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCis_klic.Text = "cis_klic";
			this.checkBox_textBoxCis_klic.AutoEllipsis = true;
			this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// textBoxCis_klic
			this.textBoxCis_klic.Name = "textBoxCis_klic";
			this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
			this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
			this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			// labelCis_klicError
			this.labelCis_klicError.Name = "labelCis_klicError";
			this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
			this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
			this.labelCis_klicError.AutoEllipsis = true;
			this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
			this.labelCis_klicError.Padding = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.labelCis_klicError.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.Controls.Add(this.linkLabelEx);
			this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
			this.Controls.Add(this.nullableDatePickerDat_gen);
			this.Controls.Add(this.labelDat_genError);
			this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
			this.Controls.Add(this.nullableTimePickerCas_gen);
			this.Controls.Add(this.labelCas_genError);
			this.Controls.Add(this.label_textBoxVer_nclp);
			this.Controls.Add(this.textBoxVer_nclp);
			this.Controls.Add(this.labelVer_nclpError);
			this.Controls.Add(this.label_textBoxVer_ds);
			this.Controls.Add(this.textBoxVer_ds);
			this.Controls.Add(this.labelVer_dsError);
			this.Controls.Add(this.checkBox_textBoxUzivatel);
			this.Controls.Add(this.textBoxUzivatel);
			this.Controls.Add(this.labelUzivatelError);
			this.Controls.Add(this.checkBox_textBoxCis_klic);
			this.Controls.Add(this.textBoxCis_klic);
			this.Controls.Add(this.labelCis_klicError);
			this.Padding = new System.Windows.Forms.Padding{Left=5, Top=5, Right=5, Bottom=5};
			this.Margin = new System.Windows.Forms.Padding{Left=0, Top=0, Right=0, Bottom=0};
			this.ClientSize = new System.Drawing.Size(610, 157);
			// userControl_nclpfhType
			this.Name = "userControl_nclpfhType";
			this.Text = "userControl_nclpfhType";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6,13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ResumeLayout(false);}
		/// <summary>
		/// string.Concat turns null fields into "", and those are dropped before joining, so
		/// unassigned controls such as components do not appear.
		/// </summary>
		public override string ToString()
		{
			return new object[]{components, linkLabelEx, dataGridViewTextBoxColumnKlic, dataGridViewTextBoxColumnN32, dataGridViewTextBoxColumnN55, dataGridViewTextBoxColumnPoradi, dataGridViewTextBoxColumnPlati_od, dataGridViewTextBoxColumnPlati_do, dataGridViewExVETA, checkBox_nullableDatePickerDat_gen, nullableDatePickerDat_gen, labelDat_genError, checkBox_nullableTimePickerCas_gen, nullableTimePickerCas_gen, labelCas_genError, label_textBoxVer_nclp, textBoxVer_nclp, labelVer_nclpError, label_textBoxVer_ds, textBoxVer_ds, labelVer_dsError, checkBox_textBoxUzivatel, textBoxUzivatel, labelUzivatelError, checkBox_textBoxCis_klic, textBoxCis_klic, labelCis_klicError}.Select(o=>string.Concat(o)).Where(o=>o!="").Join(", ");
		}
	}
}
