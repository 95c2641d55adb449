using System;
using System.Linq;

using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;
namespace Dasta4
{
	public class UserControl_ezpType: UserControlBaseWithCtx<Ctx>
	{
		public IContainer components = null;
		public LinkLabelEx linkLabelEx;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_ccode;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_desc;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csid;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csver;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_epscis;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_dasta;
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
		public CheckBox checkBox_textBoxE_vsid;
		public TextBox textBoxE_vsid;
		public Label labelE_vsidError;
		public CheckBox checkBox_textBoxE_vsname;
		public TextBox textBoxE_vsname;
		public Label labelE_vsnameError;
		public CheckBox checkBox_textBoxE_vsverid;
		public TextBox textBoxE_vsverid;
		public Label labelE_vsveridError;
		
		private static Action<_ezpType> _VETAAdd;
		private static Func<_ezpType, ezpVetaType, System.Threading.Tasks.Task<bool>> _VETARemove;
		public static Action<_ezpType> VETAAdd
		{
			get { return _VETAAdd; }
			set { _VETAAdd = value; }
		}
		public static Func<_ezpType, ezpVetaType, System.Threading.Tasks.Task<bool>> VETARemove
		{
			get { return _VETARemove; }
			set { _VETARemove = value; }
		}
		

		private _ezpType _Model;
		public _ezpType Model { get { return _Model; } set { _Model = value; } }

		public override IValidatable Validatable { get { return Model; } }
		

		private ValidationProfile _Profile;
		public override ValidationProfile Profile { get { return _Profile; } set { _Profile = value; } }
		

		public UserControl_ezpType()
		{
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			BindExact((_ezpType) model);
		}
		public void BindExact(_ezpType model)
		{
			if (Model == model) return;
			Model = model;
			
			linkLabelEx.Click += delegate(object o2, EventArgs e2)
			{
				Action edit = delegate
				{
					if (dataGridViewExVETA.SelectedRows.Count > 0)
					{
						var item = (ezpVetaType) dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						var userControl_ezpVetaTypeEdit = new UserControlEzpVetaType{Profile = Profile, Ctx = Ctx};
						userControl_ezpVetaTypeEdit.BindExact(item);
						var dialogEdit = new FormDialog(userControl_ezpVetaTypeEdit){Text = "VETA"};
						dialogEdit.ShowDialog();
					}
				};
				var dgv = new UserControlDataGridView{Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};
				System.EventHandler gridDoubleClick = (o, e) => { edit(); };
				dataGridViewExVETA.DoubleClick += gridDoubleClick;
				dgv.ButtonEdit.Click += (o, e) => { edit(); };
				dgv.ButtonAdd.Click += delegate
				{
					var userControl_ezpVetaType = new UserControlEzpVetaType{Profile = Profile, Ctx = Ctx};
					userControl_ezpVetaType.BindExact(new ezpVetaType{__Parent = Model});
					var d2 = new FormDialog(userControl_ezpVetaType){Text = "VETA"};
					if (d2.ShowDialog() == DialogResult.OK) Model.VETA.Add(userControl_ezpVetaType.Model);
				};
				dgv.ButtonDelete.Click += delegate
				{
					foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows)
					{
						dataGridViewExVETA.Rows.Remove(row);
					}
				};
				dataGridViewExVETA.Dock = DockStyle.Fill;
				dgv.PanelDgv.Controls.Add(dataGridViewExVETA);
				var d = new FormDialog(dgv){Text = "VETA"};
				d.ShowDialog();
				dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			};
			dataGridViewExVETA.DataSource = Model.VETA;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			if(Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
			nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
			
			nullableDatePickerDat_gen.ValueChanged += delegate(object o, EventArgs e) { NullableDatePickerDat_genChanged(); };
			checkBox_nullableDatePickerDat_gen.CheckedChanged += delegate(object e, EventArgs o){
			
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if(checkBox_nullableDatePickerDat_gen.Checked)
				{
					Model.dat_gen = nullableDatePickerDat_gen.Value; nullableDatePickerDat_gen.Select();
				}
				else
				{
					Model.dat_gen = null;
				}
			};
			nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if(Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
			nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
			
			nullableTimePickerCas_gen.ValueChanged += delegate(object o, EventArgs e) { NullableTimePickerCas_genChanged(); };
			checkBox_nullableTimePickerCas_gen.CheckedChanged += delegate(object e, EventArgs o){
			
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if(checkBox_nullableTimePickerCas_gen.Checked)
				{
					Model.cas_gen = nullableTimePickerCas_gen.Value; nullableTimePickerCas_gen.Select();
				}
				else
				{
					Model.cas_gen = null;
				}
			};
			nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			textBoxVer_nclp.Text = Model.ver_nclp;
			textBoxVer_nclp.TextChanged += delegate(object o, EventArgs e){ TextBoxVer_nclpChanged();};
			textBoxVer_nclp.KeyUp += delegate(object o, KeyEventArgs e){ TextBoxVer_nclpChanged();};
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			textBoxVer_ds.TextChanged += delegate(object o, EventArgs e){ TextBoxVer_dsChanged();};
			textBoxVer_ds.KeyUp += delegate(object o, KeyEventArgs e){ TextBoxVer_dsChanged();};
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			textBoxUzivatel.TextChanged += delegate(object o, EventArgs e){ TextBoxUzivatelChanged();};
			textBoxUzivatel.KeyUp += delegate(object o, KeyEventArgs e){ TextBoxUzivatelChanged();};
			
			checkBox_textBoxUzivatel.CheckedChanged += delegate(object e, EventArgs o){
			
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if(checkBox_textBoxUzivatel.Checked)
				{
					Model.uzivatel = textBoxUzivatel.Text; textBoxUzivatel.Select();
				}
				else
				{
					Model.uzivatel = null;
				}
			};
			textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			textBoxCis_klic.TextChanged += delegate(object o, EventArgs e){ TextBoxCis_klicChanged();};
			textBoxCis_klic.KeyUp += delegate(object o, KeyEventArgs e){ TextBoxCis_klicChanged();};
			
			checkBox_textBoxCis_klic.CheckedChanged += delegate(object e, EventArgs o){
			
				labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				if(checkBox_textBoxCis_klic.Checked)
				{
					Model.cis_klic = textBoxCis_klic.Text; textBoxCis_klic.Select();
				}
				else
				{
					Model.cis_klic = null;
				}
			};
			textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
			textBoxE_vsid.Text = Model.e_vsid;
			textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
			textBoxE_vsid.TextChanged += delegate(object o, EventArgs e){ TextBoxE_vsidChanged();};
			textBoxE_vsid.KeyUp += delegate(object o, KeyEventArgs e){ TextBoxE_vsidChanged();};
			
			checkBox_textBoxE_vsid.CheckedChanged += delegate(object e, EventArgs o){
			
				labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
				if(checkBox_textBoxE_vsid.Checked)
				{
					Model.e_vsid = textBoxE_vsid.Text; textBoxE_vsid.Select();
				}
				else
				{
					Model.e_vsid = null;
				}
			};
			textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
			SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
			textBoxE_vsname.Text = Model.e_vsname;
			textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
			textBoxE_vsname.TextChanged += delegate(object o, EventArgs e){ TextBoxE_vsnameChanged();};
			textBoxE_vsname.KeyUp += delegate(object o, KeyEventArgs e){ TextBoxE_vsnameChanged();};
			
			checkBox_textBoxE_vsname.CheckedChanged += delegate(object e, EventArgs o){
			
				labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
				if(checkBox_textBoxE_vsname.Checked)
				{
					Model.e_vsname = textBoxE_vsname.Text; textBoxE_vsname.Select();
				}
				else
				{
					Model.e_vsname = null;
				}
			};
			textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
			SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
			textBoxE_vsverid.Text = Model.e_vsverid;
			textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
			textBoxE_vsverid.TextChanged += delegate(object o, EventArgs e){ TextBoxE_vsveridChanged();};
			textBoxE_vsverid.KeyUp += delegate(object o, KeyEventArgs e){ TextBoxE_vsveridChanged();};
			
			checkBox_textBoxE_vsverid.CheckedChanged += delegate(object e, EventArgs o){
			
				labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
				if(checkBox_textBoxE_vsverid.Checked)
				{
					Model.e_vsverid = textBoxE_vsverid.Text; textBoxE_vsverid.Select();
				}
				else
				{
					Model.e_vsverid = null;
				}
			};
			textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
			Model.VETA.ListChanged += delegate(object o, ListChangedEventArgs e) { linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : ""); };
			model.PropertyChanged += delegate(object o, PropertyChangedEventArgs e)
			{
				if (e.PropertyName == "dat_gen")
				{
					nullableDatePickerDat_gen.Value = Model.dat_gen;
					SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
				}
				else if (e.PropertyName == "cas_gen")
				{
					nullableTimePickerCas_gen.Value = Model.cas_gen;
					SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
				}
				else if (e.PropertyName == "ver_nclp")
				{
					textBoxVer_nclp.Text = Model.ver_nclp;
					SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
				}
				else if (e.PropertyName == "ver_ds")
				{
					textBoxVer_ds.Text = Model.ver_ds;
					SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
				}
				else if (e.PropertyName == "uzivatel")
				{
					textBoxUzivatel.Text = Model.uzivatel;
					SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
				}
				else if (e.PropertyName == "cis_klic")
				{
					textBoxCis_klic.Text = Model.cis_klic;
					SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
				}
				else if (e.PropertyName == "e_vsid")
				{
					textBoxE_vsid.Text = Model.e_vsid;
					SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
				}
				else if (e.PropertyName == "e_vsname")
				{
					textBoxE_vsname.Text = Model.e_vsname;
					SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
				}
				else if (e.PropertyName == "e_vsverid")
				{
					textBoxE_vsverid.Text = Model.e_vsverid;
					SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
				}
			};
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		public void NullableDatePickerDat_genChanged()
		{
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}
		public void TextBoxVer_nclpChanged()
		{
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}
		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}
		public void TextBoxE_vsidChanged()
		{
			Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
			checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
			SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
		}
		public void TextBoxE_vsnameChanged()
		{
			Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
			checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
			SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
		}
		public void TextBoxE_vsveridChanged()
		{
			Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
			checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
			SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
		}

		

		public void InitializeComponent()
		{
			this.linkLabelEx = new LinkLabelEx();
			this.dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNazev = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnE_ccode = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnE_desc = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnE_csid = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnE_csver = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNe_epscis = new DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNe_dasta = new DataGridViewTextBoxColumn();
			this.dataGridViewExVETA = new DataGridViewEx();
			this.checkBox_nullableDatePickerDat_gen = new CheckBox();
			this.nullableDatePickerDat_gen = new NullableDatePicker();
			this.labelDat_genError = new Label();
			this.checkBox_nullableTimePickerCas_gen = new CheckBox();
			this.nullableTimePickerCas_gen = new NullableTimePicker();
			this.labelCas_genError = new Label();
			this.label_textBoxVer_nclp = new Label();
			this.textBoxVer_nclp = new TextBox();
			this.labelVer_nclpError = new Label();
			this.label_textBoxVer_ds = new Label();
			this.textBoxVer_ds = new TextBox();
			this.labelVer_dsError = new Label();
			this.checkBox_textBoxUzivatel = new CheckBox();
			this.textBoxUzivatel = new TextBox();
			this.labelUzivatelError = new Label();
			this.checkBox_textBoxCis_klic = new CheckBox();
			this.textBoxCis_klic = new TextBox();
			this.labelCis_klicError = new Label();
			this.checkBox_textBoxE_vsid = new CheckBox();
			this.textBoxE_vsid = new TextBox();
			this.labelE_vsidError = new Label();
			this.checkBox_textBoxE_vsname = new CheckBox();
			this.textBoxE_vsname = new TextBox();
			this.labelE_vsnameError = new Label();
			this.checkBox_textBoxE_vsverid = new CheckBox();
			this.textBoxE_vsverid = new TextBox();
			this.labelE_vsveridError = new Label();
			this.SuspendLayout();
			// 
			// userControl_ezpType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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
			this.Controls.Add(this.checkBox_textBoxE_vsid);
			this.Controls.Add(this.textBoxE_vsid);
			this.Controls.Add(this.labelE_vsidError);
			this.Controls.Add(this.checkBox_textBoxE_vsname);
			this.Controls.Add(this.textBoxE_vsname);
			this.Controls.Add(this.labelE_vsnameError);
			this.Controls.Add(this.checkBox_textBoxE_vsverid);
			this.Controls.Add(this.textBoxE_vsverid);
			this.Controls.Add(this.labelE_vsveridError);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.ClientSize = new System.Drawing.Size(610, 220);
			this.Name = "userControl_ezpType";
			this.Text = "userControl_ezpType";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "VETA";
			// 
			// dataGridViewTextBoxColumnKlic
			// 
			this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
			this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
			this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
			// 
			// dataGridViewTextBoxColumnNazev
			// 
			this.dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
			this.dataGridViewTextBoxColumnNazev.HeaderText = "nazev";
			this.dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
			// 
			// dataGridViewTextBoxColumnE_ccode
			// 
			this.dataGridViewTextBoxColumnE_ccode.Name = "dataGridViewTextBoxColumnE_ccode";
			this.dataGridViewTextBoxColumnE_ccode.HeaderText = "e_ccode";
			this.dataGridViewTextBoxColumnE_ccode.DataPropertyName = "e_ccode";
			// 
			// dataGridViewTextBoxColumnE_desc
			// 
			this.dataGridViewTextBoxColumnE_desc.Name = "dataGridViewTextBoxColumnE_desc";
			this.dataGridViewTextBoxColumnE_desc.HeaderText = "e_desc";
			this.dataGridViewTextBoxColumnE_desc.DataPropertyName = "e_desc";
			// 
			// dataGridViewTextBoxColumnE_csid
			// 
			this.dataGridViewTextBoxColumnE_csid.Name = "dataGridViewTextBoxColumnE_csid";
			this.dataGridViewTextBoxColumnE_csid.HeaderText = "e_csid";
			this.dataGridViewTextBoxColumnE_csid.DataPropertyName = "e_csid";
			// 
			// dataGridViewTextBoxColumnE_csver
			// 
			this.dataGridViewTextBoxColumnE_csver.Name = "dataGridViewTextBoxColumnE_csver";
			this.dataGridViewTextBoxColumnE_csver.HeaderText = "e_csver";
			this.dataGridViewTextBoxColumnE_csver.DataPropertyName = "e_csver";
			// 
			// dataGridViewTextBoxColumnPlati_od
			// 
			this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
			this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
			this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
			// 
			// dataGridViewTextBoxColumnPlati_do
			// 
			this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
			this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
			this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
			// 
			// dataGridViewTextBoxColumnPoradi
			// 
			this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
			this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
			this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
			// 
			// dataGridViewTextBoxColumnNe_epscis
			// 
			this.dataGridViewTextBoxColumnNe_epscis.Name = "dataGridViewTextBoxColumnNe_epscis";
			this.dataGridViewTextBoxColumnNe_epscis.HeaderText = "ne_epscis";
			this.dataGridViewTextBoxColumnNe_epscis.DataPropertyName = "ne_epscis";
			// 
			// dataGridViewTextBoxColumnNe_dasta
			// 
			this.dataGridViewTextBoxColumnNe_dasta.Name = "dataGridViewTextBoxColumnNe_dasta";
			this.dataGridViewTextBoxColumnNe_dasta.HeaderText = "ne_dasta";
			this.dataGridViewTextBoxColumnNe_dasta.DataPropertyName = "ne_dasta";
			// 
			// dataGridViewExVETA
			// 
			this.dataGridViewExVETA.AllowUserToAddRows = false;
			this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[]{
				this.dataGridViewTextBoxColumnKlic,
				this.dataGridViewTextBoxColumnNazev,
				this.dataGridViewTextBoxColumnE_ccode,
				this.dataGridViewTextBoxColumnE_desc,
				this.dataGridViewTextBoxColumnE_csid,
				this.dataGridViewTextBoxColumnE_csver,
				this.dataGridViewTextBoxColumnPlati_od,
				this.dataGridViewTextBoxColumnPlati_do,
				this.dataGridViewTextBoxColumnPoradi,
				this.dataGridViewTextBoxColumnNe_epscis,
				this.dataGridViewTextBoxColumnNe_dasta});
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Name = "dataGridViewExVETA";
			this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			// 
			// checkBox_nullableDatePickerDat_gen
			// 
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			// 
			// nullableDatePickerDat_gen
			// 
			this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
			this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
			// 
			// labelDat_genError
			// 
			this.labelDat_genError.AutoEllipsis = true;
			this.labelDat_genError.ForeColor = Color.Red;
			this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
			this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_genError.Name = "labelDat_genError";
			this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
			// 
			// checkBox_nullableTimePickerCas_gen
			// 
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
			this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
			this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
			// 
			// nullableTimePickerCas_gen
			// 
			this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
			this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
			// 
			// labelCas_genError
			// 
			this.labelCas_genError.AutoEllipsis = true;
			this.labelCas_genError.ForeColor = Color.Red;
			this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
			this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCas_genError.Name = "labelCas_genError";
			this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
			// 
			// label_textBoxVer_nclp
			// 
			this.label_textBoxVer_nclp.AutoEllipsis = true;
			this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
			this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_nclp.Text = "ver_nclp";
			// 
			// textBoxVer_nclp
			// 
			this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
			this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Name = "textBoxVer_nclp";
			this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
			// 
			// labelVer_nclpError
			// 
			this.labelVer_nclpError.AutoEllipsis = true;
			this.labelVer_nclpError.ForeColor = Color.Red;
			this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
			this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Name = "labelVer_nclpError";
			this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
			// 
			// label_textBoxVer_ds
			// 
			this.label_textBoxVer_ds.AutoEllipsis = true;
			this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
			this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
			this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxVer_ds.Text = "ver_ds";
			// 
			// textBoxVer_ds
			// 
			this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
			this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Name = "textBoxVer_ds";
			this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
			// 
			// labelVer_dsError
			// 
			this.labelVer_dsError.AutoEllipsis = true;
			this.labelVer_dsError.ForeColor = Color.Red;
			this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
			this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_dsError.Name = "labelVer_dsError";
			this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
			// 
			// checkBox_textBoxUzivatel
			// 
			this.checkBox_textBoxUzivatel.AutoEllipsis = true;
			this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
			this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
			this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxUzivatel.Text = "uzivatel";
			// 
			// textBoxUzivatel
			// 
			this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
			this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Name = "textBoxUzivatel";
			this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
			// 
			// labelUzivatelError
			// 
			this.labelUzivatelError.AutoEllipsis = true;
			this.labelUzivatelError.ForeColor = Color.Red;
			this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
			this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUzivatelError.Name = "labelUzivatelError";
			this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
			// 
			// checkBox_textBoxCis_klic
			// 
			this.checkBox_textBoxCis_klic.AutoEllipsis = true;
			this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
			this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
			this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCis_klic.Text = "cis_klic";
			// 
			// textBoxCis_klic
			// 
			this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
			this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Name = "textBoxCis_klic";
			this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
			// 
			// labelCis_klicError
			// 
			this.labelCis_klicError.AutoEllipsis = true;
			this.labelCis_klicError.ForeColor = Color.Red;
			this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
			this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCis_klicError.Name = "labelCis_klicError";
			this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
			// 
			// checkBox_textBoxE_vsid
			// 
			this.checkBox_textBoxE_vsid.AutoEllipsis = true;
			this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
			this.checkBox_textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
			this.checkBox_textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsid.Text = "e_vsid";
			// 
			// textBoxE_vsid
			// 
			this.textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
			this.textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_vsid.Name = "textBoxE_vsid";
			this.textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
			// 
			// labelE_vsidError
			// 
			this.labelE_vsidError.AutoEllipsis = true;
			this.labelE_vsidError.ForeColor = Color.Red;
			this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
			this.labelE_vsidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_vsidError.Name = "labelE_vsidError";
			this.labelE_vsidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
			// 
			// checkBox_textBoxE_vsname
			// 
			this.checkBox_textBoxE_vsname.AutoEllipsis = true;
			this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
			this.checkBox_textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsname.Text = "e_vsname";
			// 
			// textBoxE_vsname
			// 
			this.textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
			this.textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_vsname.Name = "textBoxE_vsname";
			this.textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
			// 
			// labelE_vsnameError
			// 
			this.labelE_vsnameError.AutoEllipsis = true;
			this.labelE_vsnameError.ForeColor = Color.Red;
			this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
			this.labelE_vsnameError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_vsnameError.Name = "labelE_vsnameError";
			this.labelE_vsnameError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
			// 
			// checkBox_textBoxE_vsverid
			// 
			this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
			this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
			this.checkBox_textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
			// 
			// textBoxE_vsverid
			// 
			this.textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
			this.textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_vsverid.Name = "textBoxE_vsverid";
			this.textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
			// 
			// labelE_vsveridError
			// 
			this.labelE_vsveridError.AutoEllipsis = true;
			this.labelE_vsveridError.ForeColor = Color.Red;
			this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
			this.labelE_vsveridError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_vsveridError.Name = "labelE_vsveridError";
			this.labelE_vsveridError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);

			this.ResumeLayout(false);
		}
		public override string ToString()
		{
			return new object[]{
				components,
				linkLabelEx,
				dataGridViewTextBoxColumnKlic,
				dataGridViewTextBoxColumnNazev,
				dataGridViewTextBoxColumnE_ccode,
				dataGridViewTextBoxColumnE_desc,
				dataGridViewTextBoxColumnE_csid,
				dataGridViewTextBoxColumnE_csver,
				dataGridViewTextBoxColumnPlati_od,
				dataGridViewTextBoxColumnPlati_do,
				dataGridViewTextBoxColumnPoradi,
				dataGridViewTextBoxColumnNe_epscis,
				dataGridViewTextBoxColumnNe_dasta,
				dataGridViewExVETA,
				checkBox_nullableDatePickerDat_gen,
				nullableDatePickerDat_gen,
				labelDat_genError,
				checkBox_nullableTimePickerCas_gen,
				nullableTimePickerCas_gen,
				labelCas_genError,
				label_textBoxVer_nclp,
				textBoxVer_nclp,
				labelVer_nclpError,
				label_textBoxVer_ds,
				textBoxVer_ds,
				labelVer_dsError,
				checkBox_textBoxUzivatel,
				textBoxUzivatel,
				labelUzivatelError,
				checkBox_textBoxCis_klic,
				textBoxCis_klic,
				labelCis_klicError,
				checkBox_textBoxE_vsid,
				textBoxE_vsid,
				labelE_vsidError,
				checkBox_textBoxE_vsname,
				textBoxE_vsname,
				labelE_vsnameError,
				checkBox_textBoxE_vsverid,
				textBoxE_vsverid,
				labelE_vsveridError}.Select(o => string.Concat(o)).Where(o => o != "").Join(", ");
		}

	}
}
