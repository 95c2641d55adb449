/*
 * Edits a ku_ao_labType model in a WinForms control: a nested choice control, a grid of lop items
 * shown in a dialog, a date picker, and two ID text boxes with red error labels, where the second
 * ID is switched on and off by a checkbox. The constructor only builds the controls. Bind or
 * BindExact must run before the control shows any data, because Model stays null until then.
 * BindExact pushes model values into the controls and attaches handlers. Text edits then write
 * back to the model and revalidate, and the model's PropertyChanged events write changes made
 * elsewhere back into the text boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dasta4;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Xsd;
using System.ComponentModel;

namespace Dasta4 { public class UserControlKu_ao_labType : UserControlBaseWithCtx<Ctx> { 
	public System.ComponentModel.IContainer components;
	public System.Windows.Forms.GroupBox groupBox_choice_0;
	public obvaRel.Controls.LinkLabelEx linkLabelEx;
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnLopAny;
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUrg;
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic_nclp;
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSystspec_klic;
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSyst_sp_klic;
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSubsp_text;
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZiskmat_klic;
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpec_proc;
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn_lop;
	public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn_lop_lab;
	public obvaRel.Controls.DataGridViewEx dataGridViewExLop;
	public System.Windows.Forms.Label label_dateTimePickerWithPrecisionDat_pl;
	public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_pl;
	public System.Windows.Forms.Label labelDat_plError;
	public System.Windows.Forms.Label label_textBoxId_loi_is;
	public System.Windows.Forms.TextBox textBoxId_loi_is;
	public System.Windows.Forms.Label labelId_loi_isError;
	public System.Windows.Forms.CheckBox checkBox_textBoxId_lis;
	public System.Windows.Forms.TextBox textBoxId_lis;
	public System.Windows.Forms.Label labelId_lisError;
	public UserControl_choice_021 userControl_choice_0;

	/// <summary>
	/// These two delegates are static, so every instance of this control shares one value for each.
	/// </summary>
	public static Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_ao_labType> lopAdd { get; set; }
	public static System.Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_ao_labType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType, System.Threading.Tasks.Task<bool>> lopRemove { get; set; }

	/// <summary>
	/// BindExact assigns this, and Validatable exposes the same object to the base class.
	/// </summary>
	public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_ao_labType Model { get; set; }
	public override IValidatable Validatable { get { return Model; } }
	public override ValidationProfile Profile { get; set; }

	/// <summary>
	/// Only the child controls are created here, and no model is attached.
	/// </summary>
	public UserControlKu_ao_labType()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// A model of any other runtime type throws InvalidCastException. A null model passes the cast,
	/// and BindExact returns at once while no model has been bound yet.
	/// </summary>
	public override void Bind(IValidatable model)
	{
		this.BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_ao_labType) model);
	}

	public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_ao_labType model)
	{
		// Rebinding the same instance returns here. Every handler below is attached again on each
		// bind, so this check keeps the same model from getting duplicate handlers.
		if (object.ReferenceEquals(this.Model, model))
			return;
		this.Model = model;

		// Each click builds a new list dialog. Its Edit, Add and Delete handlers belong to that
		// new dialog and go away with it, but the DoubleClick handler sits on the shared grid and
		// has to be detached afterwards.
		this.linkLabelEx.Click +=
			(o2, e2) =>
		{
			var userControlDataGridView = new obvaRel.Controls.UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
			Action edit =
				() =>
				{
					if (this.dataGridViewExLop.SelectedRows.Count > 0)
					{
						// DataSource is Model.lop, so the bound item is the lopType itself. The
						// dialog edits it in place and does not check the dialog result.
						var model2 = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType) this.dataGridViewExLop.SelectedRows[0].DataBoundItem;
						var userControl = new UserControlLopType() { Profile = this.Profile, Ctx = this.Ctx };
						userControl.BindExact(model2);
						var formDialog = new obvaRel.Controls.FormDialog(userControl) { Text = "přijatý požadavek na vyšetření" };
						formDialog.ShowDialog();
					}
				};
			// The handler is kept in a variable so that the same delegate can be removed after the
			// dialog closes.
			EventHandler dgvDoubleClick = (o, e) => edit();
			this.dataGridViewExLop.DoubleClick += dgvDoubleClick;
			userControlDataGridView.ButtonEdit.Click += (o, e) => edit();
			userControlDataGridView.ButtonAdd.Click +=
				(o, e) =>
				{
					var userControl = new UserControlLopType() { Profile = this.Profile, Ctx = this.Ctx };
					// __Parent is set before the editor binds, so the new item knows its parent
					// while it is being edited.
					userControl.BindExact((new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType() { __Parent = this.Model }));
					var formDialog = new obvaRel.Controls.FormDialog(userControl) { Text = "přijatý požadavek na vyšetření" };
					// The new item joins Model.lop only when the dialog ends with OK. Cancelling
					// discards it.
					if (formDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						this.Model.lop.Add(userControl.Model);
				};
			userControlDataGridView.ButtonDelete.Click +=
				(o, e) =>
				{
					foreach (System.Windows.Forms.DataGridViewRow r0 in this.dataGridViewExLop.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
					{
						this.dataGridViewExLop.Rows.Remove(r0);
					}
				};
			// Fill makes the grid take up the whole dialog panel, whatever size the grid was given
			// in its own layout.
			this.dataGridViewExLop.Dock = System.Windows.Forms.DockStyle.Fill;
			// A WinForms control has only one parent, so adding the grid to the dialog panel takes
			// it out of this control's own layout.
			userControlDataGridView.PanelDgv.Controls.Add(this.dataGridViewExLop);
			var formDialog2 = new obvaRel.Controls.FormDialog(userControlDataGridView) { Text = "přijatý požadavek na vyšetření" };
			formDialog2.ShowDialog();
			// ShowDialog blocks until the dialog closes, so this runs after it. Without it, each
			// later click would add another handler, and one double-click would open several
			// editors.
			this.dataGridViewExLop.DoubleClick -= dgvDoubleClick;
		};

		// The choice control binds its own part of the model on its own.
		this.userControl_choice_0.BindExact(this.Model._choice_0);
		// The grid's rows follow Model.lop, so items added through the Add button show up as rows.
		this.dataGridViewExLop.DataSource = this.Model.lop;
		this.dateTimePickerWithPrecisionDat_pl.BindExact(this.Model.dat_pl);
		// The error label reflects the model's value as bound, before any user edits.
		this.SetValidationResult(this.Model.ValidateId_loi_is, this.labelId_loi_isError);
		this.textBoxId_loi_is.Text = this.Model.id_loi_is;
		this.textBoxId_loi_is.TextChanged += (o, e) => this.TextBoxId_loi_isChanged();
		this.textBoxId_loi_is.KeyUp += (o, e) => this.TextBoxId_loi_isChanged();
		this.SetValidationResult(this.Model.ValidateId_lis, this.labelId_lisError);
		this.textBoxId_lis.Text = this.Model.id_lis;
		// This runs before the CheckedChanged handler is attached, so the initial state does not
		// write back to the model.
		this.textBoxId_lis.Enabled = this.checkBox_textBoxId_lis.Checked = !(Model.id_lis==null);
		this.textBoxId_lis.TextChanged += (o, e) => this.TextBoxId_lisChanged();
		this.textBoxId_lis.KeyUp += (o, e) => this.TextBoxId_lisChanged();
		this.checkBox_textBoxId_lis.CheckedChanged +=
			(e, o) =>
			{
				// The error label is hidden whenever the field is off, so a stale message never
				// shows for a value that is not set.
				this.labelId_lisError.Visible = this.textBoxId_lis.Enabled = this.checkBox_textBoxId_lis.Checked;
				if (this.checkBox_textBoxId_lis.Checked)
				{
					// Ticking copies the current text as it stands, so an empty box stores an
					// empty string here rather than null.
					this.Model.id_lis = this.textBoxId_lis.Text;
					this.textBoxId_lis.Select();
				}
				else { this.Model.id_lis = null; }
			};
		// This sets the same value as before the handler was attached, so Checked does not change
		// and CheckedChanged does not fire.
		this.textBoxId_lis.Enabled = this.checkBox_textBoxId_lis.Checked = !(Model.id_lis==null);

		// The label shows the item count, for example "lop (3)" for three items, or just "lop"
		// when the list is empty.
		linkLabelEx.Text = "lop" + (Model.lop.Any() ? " (" + Model.lop.Count() + ")" : "");
		// This keeps the count current as items are added or removed through the bound list.
		Model.lop.ListChanged += (o,e)=> linkLabelEx.Text = "lop" + (Model.lop.Any() ? " (" + Model.lop.Count() + ")" : "");
		(model as INotifyPropertyChanged).PropertyChanged += (object o, System.ComponentModel.PropertyChangedEventArgs e) => {
			// This mirrors model changes made elsewhere into the text boxes. Setting Text raises
			// TextChanged, which writes the same value back to the model and revalidates.
			if (e.PropertyName == "id_loi_is") {
				// TextChanged fires only when the text really differs, so the write-back from
				// TextChanged settles after one round.
				this.textBoxId_loi_is.Text = Model.id_loi_is;
				this.SetValidationResult(this.Model.ValidateId_loi_is, this.labelId_loi_isError);
			}
			else if (e.PropertyName == "id_lis") {
				// A null id_lis shows as an empty box. If the box held text, TextBoxId_lisChanged
				// then stores null and unticks the checkbox.
				this.textBoxId_lis.Text = Model.id_lis;
				this.SetValidationResult(this.Model.ValidateId_lis, this.labelId_lisError);
			}
		};

		// Layout runs after binding, because bound values and visibility can change the sizes of
		// the controls.
		obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
		// OnBound is called last, after every value and handler is in place.
		this.OnBound();
	}
	
	/// <summary>
	/// Both TextChanged and KeyUp call this, so one keystroke can run it twice. It only copies the
	/// text and revalidates, so the second run changes nothing.
	/// </summary>
	public void TextBoxId_loi_isChanged()
	{
		// An empty box is stored as null, so clearing the text unsets the optional field instead
		// of keeping an empty value.
		this.Model.id_loi_is = this.textBoxId_loi_is.Text == "" ? null : this.textBoxId_loi_is.Text;
		this.SetValidationResult(this.Model.ValidateId_loi_is, this.labelId_loi_isError);
	}

	/// <summary>
	/// For example, when the box holds "A" and the user deletes it, the model gets null and the
	/// checkbox goes from ticked to unticked.
	/// </summary>
	public void TextBoxId_lisChanged()
	{
		this.Model.id_lis = this.textBoxId_lis.Text == "" ? null : this.textBoxId_lis.Text;		
		// Emptying the box stores null and unticks the checkbox. The CheckedChanged handler then
		// disables the box and hides its error label.
		this.checkBox_textBoxId_lis.Checked = !(Model.id_lis==null);
		this.SetValidationResult(this.Model.ValidateId_lis, this.labelId_lisError);
	}

	/// <summary>
	/// The grid is not added to this control's Controls here. It is given zero height and only
	/// appears when it is moved into the dialog panel. The choice control is placed inside the
	/// group box rather than directly in this control.
	/// </summary>
	public void InitializeComponent()
	{ 
		this.groupBox_choice_0 = new System.Windows.Forms.GroupBox();
		this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
		this.dataGridViewTextBoxColumnLopAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnUrg = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnKlic_nclp = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnSystspec_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnSyst_sp_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnSubsp_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnZiskmat_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnSpec_proc = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnPozn_lop = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewTextBoxColumnPozn_lop_lab = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.dataGridViewExLop = new obvaRel.Controls.DataGridViewEx();
		this.label_dateTimePickerWithPrecisionDat_pl = new System.Windows.Forms.Label();
		this.dateTimePickerWithPrecisionDat_pl = new obvaRel.Controls.DatXxPicker();
		this.labelDat_plError = new System.Windows.Forms.Label();
		this.label_textBoxId_loi_is = new System.Windows.Forms.Label();
		this.textBoxId_loi_is = new System.Windows.Forms.TextBox();
		this.labelId_loi_isError = new System.Windows.Forms.Label();
		this.checkBox_textBoxId_lis = new System.Windows.Forms.CheckBox();
		this.textBoxId_lis = new System.Windows.Forms.TextBox();
		this.labelId_lisError = new System.Windows.Forms.Label();
		this.userControl_choice_0 = new UserControl_choice_021();
		this.SuspendLayout();
		this.Controls.Add(this.groupBox_choice_0);
		this.Controls.Add(this.linkLabelEx);
		this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_pl);
		this.Controls.Add(this.dateTimePickerWithPrecisionDat_pl);
		this.Controls.Add(this.labelDat_plError);
		this.Controls.Add(this.label_textBoxId_loi_is);
		this.Controls.Add(this.textBoxId_loi_is);
		this.Controls.Add(this.labelId_loi_isError);
		this.Controls.Add(this.checkBox_textBoxId_lis);
		this.Controls.Add(this.textBoxId_lis);
		this.Controls.Add(this.labelId_lisError);
		// 
		// groupBox_choice_0
		// 
		this.groupBox_choice_0.Name = "groupBox_choice_0";
		this.groupBox_choice_0.Location = new System.Drawing.Point(5,5);
		this.groupBox_choice_0.Size = new System.Drawing.Size(648, 299);
		this.groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2,2,2,2);
		this.groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		this.groupBox_choice_0.Controls.Add(this.userControl_choice_0);
		// 
		// linkLabelEx
		// 
		this.linkLabelEx.Name = "linkLabelEx";
		this.linkLabelEx.Location = new System.Drawing.Point(5,304);
		this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
		this.linkLabelEx.Text = "přijatý požadavek na vyšetření";
		this.linkLabelEx.AutoEllipsis = true;
		this.linkLabelEx.SetToolTip("poznámka: může být sdělován výčet přijatých objednávek vyšetření");
		this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// dataGridViewTextBoxColumnLopAny
		// 
		this.dataGridViewTextBoxColumnLopAny.Name = "dataGridViewTextBoxColumnLopAny";
		this.dataGridViewTextBoxColumnLopAny.HeaderText = "firemní blok";
		this.dataGridViewTextBoxColumnLopAny.DataPropertyName = "lopAny";
		// 
		// dataGridViewTextBoxColumnUrg
		// 
		this.dataGridViewTextBoxColumnUrg.Name = "dataGridViewTextBoxColumnUrg";
		this.dataGridViewTextBoxColumnUrg.HeaderText = "urgentnost zpracování požadavku";
		this.dataGridViewTextBoxColumnUrg.DataPropertyName = "urg";
		// 
		// dataGridViewTextBoxColumnKlic_nclp
		// 
		this.dataGridViewTextBoxColumnKlic_nclp.Name = "dataGridViewTextBoxColumnKlic_nclp";
		this.dataGridViewTextBoxColumnKlic_nclp.HeaderText = "klíč objednávané položky";
		this.dataGridViewTextBoxColumnKlic_nclp.DataPropertyName = "klic_nclp";
		// 
		// dataGridViewTextBoxColumnSystspec_klic
		// 
		this.dataGridViewTextBoxColumnSystspec_klic.Name = "dataGridViewTextBoxColumnSystspec_klic";
		this.dataGridViewTextBoxColumnSystspec_klic.HeaderText = "systém + specifikace - klíč objednávané položky";
		this.dataGridViewTextBoxColumnSystspec_klic.DataPropertyName = "systspec_klic";
		// 
		// dataGridViewTextBoxColumnSyst_sp_klic
		// 
		this.dataGridViewTextBoxColumnSyst_sp_klic.Name = "dataGridViewTextBoxColumnSyst_sp_klic";
		this.dataGridViewTextBoxColumnSyst_sp_klic.HeaderText = "klíč specifikace systému objednávané položky";
		this.dataGridViewTextBoxColumnSyst_sp_klic.DataPropertyName = "syst_sp_klic";
		// 
		// dataGridViewTextBoxColumnSubsp_text
		// 
		this.dataGridViewTextBoxColumnSubsp_text.Name = "dataGridViewTextBoxColumnSubsp_text";
		this.dataGridViewTextBoxColumnSubsp_text.HeaderText = "subspecifikace doplňující specifikaci systému, upřesnění";
		this.dataGridViewTextBoxColumnSubsp_text.DataPropertyName = "subsp_text";
		// 
		// dataGridViewTextBoxColumnZiskmat_klic
		// 
		this.dataGridViewTextBoxColumnZiskmat_klic.Name = "dataGridViewTextBoxColumnZiskmat_klic";
		this.dataGridViewTextBoxColumnZiskmat_klic.HeaderText = "způsob získání zasílaného materiálu (vzorku) - klíč";
		this.dataGridViewTextBoxColumnZiskmat_klic.DataPropertyName = "ziskmat_klic";
		// 
		// dataGridViewTextBoxColumnSpec_proc
		// 
		this.dataGridViewTextBoxColumnSpec_proc.Name = "dataGridViewTextBoxColumnSpec_proc";
		this.dataGridViewTextBoxColumnSpec_proc.HeaderText = "specifikace procedury (v případě zástupné procedury) - klíč";
		this.dataGridViewTextBoxColumnSpec_proc.DataPropertyName = "spec_proc";
		// 
		// dataGridViewTextBoxColumnPozn_lop
		// 
		this.dataGridViewTextBoxColumnPozn_lop.Name = "dataGridViewTextBoxColumnPozn_lop";
		this.dataGridViewTextBoxColumnPozn_lop.HeaderText = "krátké sdělení primárního objednavatele laboratoři k tomuto bloku";
		this.dataGridViewTextBoxColumnPozn_lop.DataPropertyName = "pozn_lop";
		// 
		// dataGridViewTextBoxColumnPozn_lop_lab
		// 
		this.dataGridViewTextBoxColumnPozn_lop_lab.Name = "dataGridViewTextBoxColumnPozn_lop_lab";
		this.dataGridViewTextBoxColumnPozn_lop_lab.HeaderText = "krátké sdělení laboratoře směrem k externí laboratoři k tomuto bloku";
		this.dataGridViewTextBoxColumnPozn_lop_lab.DataPropertyName = "pozn_lop_lab";
		// 
		// dataGridViewExLop
		// 
		this.dataGridViewExLop.Name = "dataGridViewExLop";
		this.dataGridViewExLop.Location = new System.Drawing.Point(5,325);
		this.dataGridViewExLop.Size = new System.Drawing.Size(550, 0);
		this.dataGridViewExLop.AllowUserToAddRows = false;
		this.dataGridViewExLop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.dataGridViewExLop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dataGridViewExLop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.dataGridViewExLop.InitDragDropSupport();
		this.dataGridViewExLop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewTextBoxColumnLopAny,this.dataGridViewTextBoxColumnUrg,this.dataGridViewTextBoxColumnKlic_nclp,this.dataGridViewTextBoxColumnSystspec_klic,this.dataGridViewTextBoxColumnSyst_sp_klic,this.dataGridViewTextBoxColumnSubsp_text,this.dataGridViewTextBoxColumnZiskmat_klic,this.dataGridViewTextBoxColumnSpec_proc,this.dataGridViewTextBoxColumnPozn_lop,this.dataGridViewTextBoxColumnPozn_lop_lab});
		this.dataGridViewExLop.SetToolTip("poznámka: může být sdělován výčet přijatých objednávek vyšetření");
		this.dataGridViewExLop.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.dataGridViewExLop.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// label_dateTimePickerWithPrecisionDat_pl
		// 
		this.label_dateTimePickerWithPrecisionDat_pl.Name = "label_dateTimePickerWithPrecisionDat_pl";
		this.label_dateTimePickerWithPrecisionDat_pl.Location = new System.Drawing.Point(5,325);
		this.label_dateTimePickerWithPrecisionDat_pl.Size = new System.Drawing.Size(150, 21);
		this.label_dateTimePickerWithPrecisionDat_pl.Text = "datum a čas převzetí vzorku laboratoří";
		this.label_dateTimePickerWithPrecisionDat_pl.AutoEllipsis = true;
		this.label_dateTimePickerWithPrecisionDat_pl.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#dat_pl_pok\">dat_pl - pokyny</a>");
		this.label_dateTimePickerWithPrecisionDat_pl.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.label_dateTimePickerWithPrecisionDat_pl.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// dateTimePickerWithPrecisionDat_pl
		// 
		this.dateTimePickerWithPrecisionDat_pl.Name = "dateTimePickerWithPrecisionDat_pl";
		this.dateTimePickerWithPrecisionDat_pl.Location = new System.Drawing.Point(156,325);
		this.dateTimePickerWithPrecisionDat_pl.Size = new System.Drawing.Size(300, 21);
		this.dateTimePickerWithPrecisionDat_pl.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#dat_pl_pok\">dat_pl - pokyny</a>");
		this.dateTimePickerWithPrecisionDat_pl.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.dateTimePickerWithPrecisionDat_pl.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// labelDat_plError
		// 
		this.labelDat_plError.Name = "labelDat_plError";
		this.labelDat_plError.Location = new System.Drawing.Point(457,325);
		this.labelDat_plError.Size = new System.Drawing.Size(150, 21);
		this.labelDat_plError.AutoEllipsis = true;
		this.labelDat_plError.ForeColor = System.Drawing.Color.Red;
		this.labelDat_plError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.labelDat_plError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// label_textBoxId_loi_is
		// 
		this.label_textBoxId_loi_is.Name = "label_textBoxId_loi_is";
		this.label_textBoxId_loi_is.Location = new System.Drawing.Point(5,346);
		this.label_textBoxId_loi_is.Size = new System.Drawing.Size(150, 21);
		this.label_textBoxId_loi_is.Text = "označení vzorku v bloku loi odesílatelem";
		this.label_textBoxId_loi_is.AutoEllipsis = true;
		this.label_textBoxId_loi_is.SetToolTip("pokyny: 1. jednoznačný kód 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#id_loi_is_pok\">id_loi_is - pokyny</a>");
		this.label_textBoxId_loi_is.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.label_textBoxId_loi_is.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// textBoxId_loi_is
		// 
		this.textBoxId_loi_is.Name = "textBoxId_loi_is";
		this.textBoxId_loi_is.Location = new System.Drawing.Point(156,346);
		this.textBoxId_loi_is.Size = new System.Drawing.Size(300, 21);
		this.textBoxId_loi_is.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxId_loi_is.SetToolTip("pokyny: 1. jednoznačný kód 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#id_loi_is_pok\">id_loi_is - pokyny</a>");
		this.textBoxId_loi_is.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.textBoxId_loi_is.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// labelId_loi_isError
		// 
		this.labelId_loi_isError.Name = "labelId_loi_isError";
		this.labelId_loi_isError.Location = new System.Drawing.Point(457,346);
		this.labelId_loi_isError.Size = new System.Drawing.Size(150, 21);
		this.labelId_loi_isError.AutoEllipsis = true;
		this.labelId_loi_isError.ForeColor = System.Drawing.Color.Red;
		this.labelId_loi_isError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.labelId_loi_isError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// checkBox_textBoxId_lis
		// 
		this.checkBox_textBoxId_lis.Name = "checkBox_textBoxId_lis";
		this.checkBox_textBoxId_lis.Location = new System.Drawing.Point(5,367);
		this.checkBox_textBoxId_lis.Size = new System.Drawing.Size(150, 21);
		this.checkBox_textBoxId_lis.Text = "označení vzorku v laboratoři; pod tímto značením bude zpracováváno v LIS";
		this.checkBox_textBoxId_lis.AutoEllipsis = true;
		this.checkBox_textBoxId_lis.SetToolTip("pokyny: 1. dle LIS zpracovatele 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#id_lis_pok\">id_lis - pokyny</a>");
		this.checkBox_textBoxId_lis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.checkBox_textBoxId_lis.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// textBoxId_lis
		// 
		this.textBoxId_lis.Name = "textBoxId_lis";
		this.textBoxId_lis.Location = new System.Drawing.Point(156,367);
		this.textBoxId_lis.Size = new System.Drawing.Size(300, 21);
		this.textBoxId_lis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.textBoxId_lis.SetToolTip("pokyny: 1. dle LIS zpracovatele 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAXP.htm#id_lis_pok\">id_lis - pokyny</a>");
		this.textBoxId_lis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.textBoxId_lis.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// labelId_lisError
		// 
		this.labelId_lisError.Name = "labelId_lisError";
		this.labelId_lisError.Location = new System.Drawing.Point(457,367);
		this.labelId_lisError.Size = new System.Drawing.Size(150, 21);
		this.labelId_lisError.AutoEllipsis = true;
		this.labelId_lisError.ForeColor = System.Drawing.Color.Red;
		this.labelId_lisError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
		this.labelId_lisError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		// 
		// userControl_choice_0
		// 
		this.userControl_choice_0.Name = "userControl_choice_0";
		this.userControl_choice_0.Location = new System.Drawing.Point(2,7);
		this.userControl_choice_0.Size = new System.Drawing.Size(644, 290);
		// 
		// userControlKu_ao_labType
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
		this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
		this.ClientSize = new System.Drawing.Size(658, 393);
		this.Name = "userControlKu_ao_labType";
		this.Text = "userControlKu_ao_labType";
		this.ResumeLayout(false);
	}

	/// <summary>
	/// Every field is turned into a string. A null field becomes an empty string, which Where
	/// drops, so only fields that have been created are joined with ", ".
	/// </summary>
	public override string ToString() {
		return obvaRel.Util.LinqUtil.Join(new string[] { ""+components,""+groupBox_choice_0,""+linkLabelEx,""+dataGridViewTextBoxColumnLopAny,""+dataGridViewTextBoxColumnUrg,""+dataGridViewTextBoxColumnKlic_nclp,""+dataGridViewTextBoxColumnSystspec_klic,""+dataGridViewTextBoxColumnSyst_sp_klic,""+dataGridViewTextBoxColumnSubsp_text,""+dataGridViewTextBoxColumnZiskmat_klic,""+dataGridViewTextBoxColumnSpec_proc,""+dataGridViewTextBoxColumnPozn_lop,""+dataGridViewTextBoxColumnPozn_lop_lab,""+dataGridViewExLop,""+label_dateTimePickerWithPrecisionDat_pl,""+dateTimePickerWithPrecisionDat_pl,""+labelDat_plError,""+label_textBoxId_loi_is,""+textBoxId_loi_is,""+labelId_loi_isError,""+checkBox_textBoxId_lis,""+textBoxId_lis,""+labelId_lisError,""+userControl_choice_0 }.Where(o => o!=""), ", ");
	}


}}
