using System;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using obvaRel.Xsd;
using obvaRel.Controls;
using Dasta4.Nclp;
using System.Threading.Tasks;

namespace Dasta4 {
	public class UserControl_nclpdrzType : UserControlBaseWithCtx<Ctx> {
		public System.ComponentModel.IContainer components;
		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;

		/// <summary>
		/// Action, která je vyvolána při přidání do <see cref="Model._nclpdrzType.VETA"/>.
		/// </summary>
		public static Action<_nclpdrzType> VETAAdd { get; set; }

		/// <summary>
		/// Funkce, která je vyvolána při smazání z <see cref="Model._nclpdrzType.VETA"/>.
		/// True -> maže se, false -> nemaže se.
		/// </summary>
		public static Func<_nclpdrzType, nclpdrzVetaType, Task<bool>> VETARemove { get; set; }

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

		/// <summary>
		/// Modelová třída
		/// </summary>
		private _nclpdrzType _model;
		public _nclpdrzType Model {
			get {
				return _model;
			} set {
				_model = value;
			}
		} 

		/// <summary>
		/// Modelová třída - <see cref="IValidatable"/>
		/// </summary>
		public override IValidatable Validatable {
			get {
				return this.Model;
			}
		}

		private ValidationProfile _profile;
		/// <summary>
		/// Profil validace.
		/// </summary>
		public override ValidationProfile Profile {
			get {
				return this._profile;
			} set {
				this._profile = value;
			}
		}

		public UserControl_nclpdrzType() {
			this.InitializeComponent();
		}

		public override void Bind(IValidatable model) {
			this.BindExact((_nclpdrzType)model);
		}

		public void BindExact(_nclpdrzType model) {
			if(this.Model == model) return;
			this.Model = model;
			
			this.linkLabelEx.Click += new System.EventHandler((o2, e2) => {
				
				var dataGridView = new obvaRel.Controls.UserControlDataGridView() {
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
				};
				var edit = new Action(() => {
					if(dataGridViewExVETA.SelectedRows.Count > 0) {
						var selectedRow = (nclpdrzVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						var uc = new UserControlNclpdrzVetaType() { Profile = this.Profile, Ctx = this.Ctx };
						uc.BindExact(selectedRow);
						var dialog = new obvaRel.Controls.FormDialog(uc) { Text = "VETA" };
						dialog.ShowDialog();
					}
				});
				System.EventHandler gridDoubleClick = (o, e) => edit();
				this.dataGridViewExVETA.DoubleClick += gridDoubleClick;
				dataGridView.ButtonEdit.Click += (o, e) => edit();
				dataGridView.ButtonAdd.Click += (o, e) => {
					var uc = new UserControlNclpdrzVetaType() { Profile = this.Profile, Ctx = this.Ctx };
					uc.BindExact(new nclpdrzVetaType() { __Parent = Model });
					var dialog = new obvaRel.Controls.FormDialog(uc) { Text = "VETA" };
					if(dialog.ShowDialog() == DialogResult.OK) Model.VETA.Add(uc.Model);
				};
				dataGridView.ButtonDelete.Click += async (o, e) => {
					foreach(DataGridViewRow item in dataGridViewExVETA.SelectedRows) {
						if(VETARemove == null || await VETARemove(Model, (nclpdrzVetaType)item.DataBoundItem)) dataGridViewExVETA.Rows.Remove(item);
					}
				};
				this.dataGridViewExVETA.Dock = DockStyle.Fill;
				dataGridView.PanelDgv.Controls.Add(this.dataGridViewExVETA);
				new obvaRel.Controls.FormDialog(dataGridView) { Text = "VETA" }.ShowDialog();
				this.dataGridViewExVETA.DoubleClick -= gridDoubleClick;
			});
			dataGridViewExVETA.DataSource = Model.VETA;

			this.SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
			if(Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
			nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
			this.nullableDatePickerDat_gen.ValueChanged += (o, e) => this.NullableDatePickerDat_genChanged();
			this.checkBox_nullableDatePickerDat_gen.CheckedChanged += (o, e) => {
				this.labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if(this.checkBox_nullableDatePickerDat_gen.Checked == true) {
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				} else Model.dat_gen = null;
			};
			nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
			
			this.SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
			if(Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
			nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
			this.nullableTimePickerCas_gen.ValueChanged += (o, e) => this.NullableTimePickerCas_genChanged();
			this.checkBox_nullableTimePickerCas_gen.CheckedChanged += (o, e) => {
				this.labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if(this.checkBox_nullableTimePickerCas_gen.Checked == true) {
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				} else Model.cas_gen = null;
			};
			nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
			
			this.SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
			this.textBoxVer_nclp.Text = Model.ver_nclp;
			this.textBoxVer_nclp.TextChanged += (o, e) => this.TextBoxVer_nclpChanged();
			this.textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

			this.SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
			this.textBoxVer_ds.Text = Model.ver_ds;
			this.textBoxVer_ds.TextChanged += (o, e) => this.TextBoxVer_dsChanged();
			this.textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

			this.SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
			this.textBoxUzivatel.Text = Model.uzivatel;
			textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = (Model.uzivatel != null);
			this.textBoxUzivatel.TextChanged += (o, e) => this.TextBoxUzivatelChanged();
			this.textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
			this.checkBox_textBoxUzivatel.CheckedChanged += (o, e) => {
				this.labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if(this.checkBox_textBoxUzivatel.Checked == true) {
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				} else Model.uzivatel = null;
			};
			textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = (Model.uzivatel != null);

			this.SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
			this.textBoxCis_klic.Text = Model.cis_klic;
			textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = (Model.cis_klic != null);
			this.textBoxCis_klic.TextChanged += (o, e) => this.TextBoxCis_klicChanged();
			this.textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
			this.checkBox_textBoxCis_klic.CheckedChanged += (o, e) => {
				this.labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				if(this.checkBox_textBoxCis_klic.Checked == true) {
					Model.cis_klic = textBoxCis_klic.Text;
					textBoxCis_klic.Select();
				} else Model.cis_klic = null;
			};
			textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = (Model.cis_klic != null);
			
			this.linkLabelEx.Text = "VETA" + (this.Model.VETA.Any() ? " (" + this.Model.VETA.Count() + ")" : "");
			this.Model.VETA.ListChanged += (o, e) => this.linkLabelEx.Text = "VETA" + (this.Model.VETA.Any() ? " (" + this.Model.VETA.Count() + ")" : "");
			this.Model.PropertyChanged += (o, e) => {
				switch(e.PropertyName) {
					case "dat_gen":
						this.nullableDatePickerDat_gen.Value = this.Model.dat_gen;
						this.SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
						break;
					case "cas_gen":
						this.nullableTimePickerCas_gen.Value = this.Model.cas_gen;
						this.SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
						break;
					case "ver_nclp":
						this.textBoxVer_nclp.Text = this.Model.ver_nclp;
						this.SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
						break;
					case "ver_ds":
						this.textBoxVer_ds.Text = this.Model.ver_ds;
						this.SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
						break;
					case "uzivatel":
						this.textBoxUzivatel.Text = this.Model.uzivatel;
						this.SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
						break;
					case "cis_klic":
						this.textBoxCis_klic.Text = this.Model.cis_klic;
						this.SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
						break;
				}
			};
			VerticalFlowLayout.DoLayout(this);
			this.OnBound();
		}

		public void NullableDatePickerDat_genChanged() {
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
			this.SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
		}
		public void NullableTimePickerCas_genChanged() {
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
			this.SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
		}
		public void TextBoxVer_nclpChanged() {			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			this.SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
		}
		public void TextBoxVer_dsChanged() {			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			this.SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
		}
		public void TextBoxUzivatelChanged() {			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			checkBox_textBoxUzivatel.Checked = (Model.uzivatel != null);
			this.SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
		}
		public void TextBoxCis_klicChanged() {			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = (Model.cis_klic != null);
			this.SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
		}
		
		///<summary>
		/// Pro podporu WindowsFormsDesigneru - NEPOUŽÍVEJTE
		///</summary>
		public void InitializeComponent() {
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
			this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
			this.labelDat_genError = new System.Windows.Forms.Label();
			this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
			this.nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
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
			// 
			// linkLabelEx
			// 
			this.linkLabelEx.Name = "linkLabelEx"; this.linkLabelEx.Location = new System.Drawing.Point(5, 5); this.linkLabelEx.Size = new System.Drawing.Size(300, 21); this.linkLabelEx.Text = "VETA"; this.linkLabelEx.AutoEllipsis = true; this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKlic
			// 
			this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic"; this.dataGridViewTextBoxColumnKlic.HeaderText = "klic"; this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
			// 
			// dataGridViewTextBoxColumnN32
			// 
			this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32"; this.dataGridViewTextBoxColumnN32.HeaderText = "n32"; this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
			// 
			// dataGridViewTextBoxColumnN55
			// 
			this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55"; this.dataGridViewTextBoxColumnN55.HeaderText = "n55"; this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
			// 
			// dataGridViewTextBoxColumnPoradi
			// 
			this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi"; this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi"; this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
			// 
			// dataGridViewTextBoxColumnPlati_od
			// 
			this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od"; this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od"; this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
			// 
			// dataGridViewTextBoxColumnPlati_do
			// 
			this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do"; this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do"; this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
			// 
			// dataGridViewExVETA
			// 
			this.dataGridViewExVETA.Name = "dataGridViewExVETA"; this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26); this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0); this.dataGridViewExVETA.AllowUserToAddRows = false; this.dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right; this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize; this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumnKlic, this.dataGridViewTextBoxColumnN32, this.dataGridViewTextBoxColumnN55, this.dataGridViewTextBoxColumnPoradi, this.dataGridViewTextBoxColumnPlati_od, this.dataGridViewTextBoxColumnPlati_do }); this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerDat_gen
			// 
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen"; this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26); this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21); this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen"; this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true; this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerDat_gen
			// 
			this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen"; this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26); this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21); this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDat_genError
			// 
			this.labelDat_genError.Name = "labelDat_genError"; this.labelDat_genError.Location = new System.Drawing.Point(457, 26); this.labelDat_genError.Size = new System.Drawing.Size(150, 21); this.labelDat_genError.AutoEllipsis = true; this.labelDat_genError.ForeColor = System.Drawing.Color.Red; this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableTimePickerCas_gen
			// 
			this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen"; this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47); this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21); this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen"; this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true; this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableTimePickerCas_gen
			// 
			this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen"; this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47); this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21); this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelCas_genError
			// 
			this.labelCas_genError.Name = "labelCas_genError"; this.labelCas_genError.Location = new System.Drawing.Point(457, 47); this.labelCas_genError.Size = new System.Drawing.Size(150, 21); this.labelCas_genError.AutoEllipsis = true; this.labelCas_genError.ForeColor = System.Drawing.Color.Red; this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_nclp
			// 
			this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp"; this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68); this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21); this.label_textBoxVer_nclp.Text = "ver_nclp"; this.label_textBoxVer_nclp.AutoEllipsis = true; this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVer_nclp
			// 
			this.textBoxVer_nclp.Name = "textBoxVer_nclp"; this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68); this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21); this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVer_nclpError
			// 
			this.labelVer_nclpError.Name = "labelVer_nclpError"; this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68); this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21); this.labelVer_nclpError.AutoEllipsis = true; this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red; this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_ds
			// 
			this.label_textBoxVer_ds.Name = "label_textBoxVer_ds"; this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89); this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21); this.label_textBoxVer_ds.Text = "ver_ds"; this.label_textBoxVer_ds.AutoEllipsis = true; this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVer_ds
			// 
			this.textBoxVer_ds.Name = "textBoxVer_ds"; this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89); this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21); this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVer_dsError
			// 
			this.labelVer_dsError.Name = "labelVer_dsError"; this.labelVer_dsError.Location = new System.Drawing.Point(457, 89); this.labelVer_dsError.Size = new System.Drawing.Size(150, 21); this.labelVer_dsError.AutoEllipsis = true; this.labelVer_dsError.ForeColor = System.Drawing.Color.Red; this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxUzivatel
			// 
			this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel"; this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110); this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21); this.checkBox_textBoxUzivatel.Text = "uzivatel"; this.checkBox_textBoxUzivatel.AutoEllipsis = true; this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxUzivatel
			// 
			this.textBoxUzivatel.Name = "textBoxUzivatel"; this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110); this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21); this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelUzivatelError
			// 
			this.labelUzivatelError.Name = "labelUzivatelError"; this.labelUzivatelError.Location = new System.Drawing.Point(457, 110); this.labelUzivatelError.Size = new System.Drawing.Size(150, 21); this.labelUzivatelError.AutoEllipsis = true; this.labelUzivatelError.ForeColor = System.Drawing.Color.Red; this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxCis_klic
			// 
			this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic"; this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131); this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21); this.checkBox_textBoxCis_klic.Text = "cis_klic"; this.checkBox_textBoxCis_klic.AutoEllipsis = true; this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxCis_klic
			// 
			this.textBoxCis_klic.Name = "textBoxCis_klic"; this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131); this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21); this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelCis_klicError
			// 
			this.labelCis_klicError.Name = "labelCis_klicError"; this.labelCis_klicError.Location = new System.Drawing.Point(457, 131); this.labelCis_klicError.Size = new System.Drawing.Size(150, 21); this.labelCis_klicError.AutoEllipsis = true; this.labelCis_klicError.ForeColor = System.Drawing.Color.Red; this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0); this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// userControl_nclpdrzType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5); this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 157);
			this.Name = "userControl_nclpdrzType";
			this.Text = "userControl_nclpdrzType";
			this.ResumeLayout(false);
		}
		
		public override string ToString() {
			return obvaRel.Util.LinqUtil.Join(new string[] {
				""+ components,
				""+ linkLabelEx,
				""+ dataGridViewTextBoxColumnKlic,
				""+ dataGridViewTextBoxColumnN32,
				""+ dataGridViewTextBoxColumnN55,
				""+ dataGridViewTextBoxColumnPoradi,
				""+ dataGridViewTextBoxColumnPlati_od,
				""+ dataGridViewTextBoxColumnPlati_do,
				""+ dataGridViewExVETA,
				""+ checkBox_nullableDatePickerDat_gen,
				""+ nullableDatePickerDat_gen,
				""+ labelDat_genError,
				""+ checkBox_nullableTimePickerCas_gen,
				""+ nullableTimePickerCas_gen,
				""+ labelCas_genError,
				""+ label_textBoxVer_nclp,
				""+ textBoxVer_nclp,
				""+ labelVer_nclpError,
				""+ label_textBoxVer_ds,
				""+ textBoxVer_ds,
				""+ labelVer_dsError,
				""+ checkBox_textBoxUzivatel,
				""+ textBoxUzivatel,
				""+ labelUzivatelError,
				""+ checkBox_textBoxCis_klic,
				""+ textBoxCis_klic,
				""+ labelCis_klicError
			}.Where(o => o != ""), ", ");
		}
	}
	
}
