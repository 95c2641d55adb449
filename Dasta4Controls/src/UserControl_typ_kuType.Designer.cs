using System;
using System.Linq;
using System.Collections.Generic;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Task = System.Threading.Tasks.Task;

namespace Dasta4
{
	public class UserControl_typ_kuType : UserControlBaseWithCtx<Ctx>
	{
		// VETA add + remove
		public static Action<_typ_kuType> VETAAdd { get; set; }
		public static Func<_typ_kuType, typ_kuVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }


		public System.ComponentModel.IContainer components = null;
		public LinkLabelEx linkLabelEx;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDruh_ku;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPopis;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSb_ku_o;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSb_ku_z;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDm;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKu_o;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKu_z;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKu_ao;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKu_az;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdku;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIdsub;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
		public DataGridViewEx dataGridViewExVETA;


		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
		public NullableDatePicker nullableDatePickerDat_gen;
		public System.Windows.Forms.Label labelDat_genError;
		public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
		public NullableTimePicker nullableTimePickerCas_gen;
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
		public System.Windows.Forms.CheckBox checkBox_textBoxE_vsid;
		public System.Windows.Forms.TextBox textBoxE_vsid;
		public System.Windows.Forms.Label labelE_vsidError;
		public System.Windows.Forms.CheckBox checkBox_textBoxE_vsname;
		public System.Windows.Forms.TextBox textBoxE_vsname;
		public System.Windows.Forms.Label labelE_vsnameError;
		public System.Windows.Forms.CheckBox checkBox_textBoxE_vsverid;
		public System.Windows.Forms.TextBox textBoxE_vsverid;
		public System.Windows.Forms.Label labelE_vsveridError;


		private _typ_kuType _model; public _typ_kuType Model { get { return _model; } set { _model = value; } }
		private bool _handlersAttached;
		public override IValidatable Validatable { get { return Model; } }
		private static Func<String, bool> isRegexOk;
		private ValidationProfile _profile; public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }


		// constructor
		public UserControl_typ_kuType()
		{
			InitializeComponent();
		}


		#region binding

		// Bind
		public override void Bind(IValidatable model)
		{
			BindExact((_typ_kuType)model);
		}

		public void BindExact(_typ_kuType model)
		{
			if (Model == model) return;
			Model = model;
			var attach = !_handlersAttached;
			_handlersAttached = true;

			// konkrétní VETA
			if (attach) linkLabelEx.Click += (o2, e2) =>
			{
				// clicked VETA
				UserControlDataGridView userControlDataGridView;

				#region "Nove, funkcni"
				var edit = new Action(() =>
				{
					if (dataGridViewExVETA.SelectedRows.Count > 0)
					{
						var m = (typ_kuVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						var userControlTyp_kuVetaType = new UserControlTyp_kuVetaType() { Profile = Profile, Ctx = Ctx };
						userControlTyp_kuVetaType.BindExact(m);
						var dg = new FormDialog(userControlTyp_kuVetaType) { Text = "VETA" };
						dg.ShowDialog();
					}
				});
				System.EventHandler gridDoubleClick = (o, e) => edit();
				dataGridViewExVETA.DoubleClick += gridDoubleClick;
				userControlDataGridView = new UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
				userControlDataGridView.ButtonEdit.Click += (o, e) => edit();
				userControlDataGridView.ButtonAdd.Click += (o, e) =>
				{
					var userControlTyp_kuVetaType = new UserControlTyp_kuVetaType() { Profile = Profile, Ctx = Ctx };
					userControlTyp_kuVetaType.BindExact(new typ_kuVetaType() { __Parent = Model });
					var dg = new FormDialog(userControlTyp_kuVetaType) { Text = "VETA" };
					if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.VETA.Add(userControlTyp_kuVetaType.Model);
				};
				userControlDataGridView.ButtonDelete.Click += (o, e) =>
				{
					foreach (System.Windows.Forms.DataGridViewRow i in dataGridViewExVETA.SelectedRows)
					{
						dataGridViewExVETA.Rows.Remove(i);
					}
				};
				dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
				userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExVETA);
				var fd = new FormDialog(userControlDataGridView) { Text = "VETA" };
				fd.ShowDialog();
				dataGridViewExVETA.DoubleClick -= gridDoubleClick;
				#endregion
			};
			dataGridViewExVETA.DataSource = Model.VETA;


			// dat_gen
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen;
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			if (attach) nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
			if (attach) checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
			{
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if (checkBox_nullableDatePickerDat_gen.Checked) { Model.dat_gen = nullableDatePickerDat_gen.Value; nullableDatePickerDat_gen.Select(); }
				else Model.dat_gen = default(Date?);
			};
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;

			// cas_gen
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen;
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			if (attach) nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
			if (attach) checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
			{
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if (checkBox_nullableTimePickerCas_gen.Checked) { Model.cas_gen = nullableTimePickerCas_gen.Value; nullableTimePickerCas_gen.Select(); }
				else Model.cas_gen = default(Time?);
			};
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;

			// ver_nclp
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			textBoxVer_nclp.Text = Model.ver_nclp;
			if (attach) textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
			if (attach) textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

			// ver_ds
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			if (attach) textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
			if (attach) textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

			// uzivatel
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			if (attach) textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
			if (attach) textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
			if (attach) checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
			{
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked; if (checkBox_textBoxUzivatel.Checked) { Model.uzivatel = textBoxUzivatel.Text; textBoxUzivatel.Select(); } else Model.uzivatel = null;
			};
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;

			// cis_klic
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			if (attach) textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
			if (attach) textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
			if (attach) checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
			{
				labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked; if (checkBox_textBoxCis_klic.Checked) { Model.cis_klic = textBoxCis_klic.Text; textBoxCis_klic.Select(); } else Model.cis_klic = null;
			};
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;

			// e_vsid
			SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
			textBoxE_vsid.Text = Model.e_vsid;
			checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
			if (attach) textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
			if (attach) textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
			if (attach) checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
			{
				labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked; if (checkBox_textBoxE_vsid.Checked) { Model.e_vsid = textBoxE_vsid.Text; textBoxE_vsid.Select(); } else Model.e_vsid = null;
			};
			checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;

			// e_vsname
			SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
			textBoxE_vsname.Text = Model.e_vsname;
			checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
			if (attach) textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
			if (attach) textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
			if (attach) checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
			{
				labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked; if (checkBox_textBoxE_vsname.Checked) { Model.e_vsname = textBoxE_vsname.Text; textBoxE_vsname.Select(); } else Model.e_vsname = null;
			};
			checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;

			// e_vsverid
			SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
			textBoxE_vsverid.Text = Model.e_vsverid;
			checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
			if (attach) textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
			if (attach) textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
			if (attach) checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
			{
				labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked; if (checkBox_textBoxE_vsverid.Checked) { Model.e_vsverid = textBoxE_vsverid.Text; textBoxE_vsverid.Select(); } else Model.e_vsverid = null;
			};
			checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;


			// label
			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : ""); Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");

			// notifications
			model.PropertyChanged += (o, e) =>
			{
					 if (e.PropertyName == "dat_gen") { nullableDatePickerDat_gen.Value = Model.dat_gen; SetValidationResult(Model.ValidateDat_gen, labelDat_genError); }
				else if (e.PropertyName == "cas_gen") { nullableTimePickerCas_gen.Value = Model.cas_gen; SetValidationResult(Model.ValidateCas_gen, labelCas_genError); }
				else if (e.PropertyName == "ver_nclp") { textBoxVer_nclp.Text = Model.ver_nclp; SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError); }
				else if (e.PropertyName == "ver_ds") { textBoxVer_ds.Text = Model.ver_ds; SetValidationResult(Model.ValidateVer_ds, labelVer_dsError); }
				else if (e.PropertyName == "uzivatel") { textBoxUzivatel.Text = Model.uzivatel; SetValidationResult(Model.ValidateUzivatel, labelUzivatelError); }
				else if (e.PropertyName == "cis_klic") { textBoxCis_klic.Text = Model.cis_klic; SetValidationResult(Model.ValidateCis_klic, labelCis_klicError); }
				else if (e.PropertyName == "e_vsid") { textBoxE_vsid.Text = Model.e_vsid; SetValidationResult(Model.ValidateE_vsid, labelE_vsidError); }
				else if (e.PropertyName == "e_vsname") { textBoxE_vsname.Text = Model.e_vsname; SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError); }
				else if (e.PropertyName == "e_vsverid") { textBoxE_vsverid.Text = Model.e_vsverid; SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError); }
			};

			// bind done
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		#endregion


		#region change notification

		// NullableDatePickerDat_genChanged
		public void NullableDatePickerDat_genChanged()
		{
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}

		// NullableTimePickerCas_genChanged
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}

		// TextBoxVer_nclpChanged
		public void TextBoxVer_nclpChanged()
		{
			Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}

		// TextBoxVer_dsChanged
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}

		// TextBoxUzivatelChanged
		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}

		// TextBoxCis_klicChanged
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}

		// TextBoxE_vsidChanged
		public void TextBoxE_vsidChanged()
		{
			Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
			checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
			SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
		}

		// TextBoxE_vsnameChanged
		public void TextBoxE_vsnameChanged()
		{
			Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
			checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
			SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
		}

		// TextBoxE_vsveridChanged
		public void TextBoxE_vsveridChanged()
		{
			Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
			checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
			SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
		}

		#endregion


		// InitializeComponent
		public void InitializeComponent()
		{
			linkLabelEx = new LinkLabelEx();
			dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnDruh_ku = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPopis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnSb_ku_o = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnSb_ku_z = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnDm = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnKu_o = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnKu_z = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnKu_ao = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnKu_az = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnIdku = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnIdsub = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewExVETA = new DataGridViewEx();
			checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
			nullableDatePickerDat_gen = new NullableDatePicker();
			labelDat_genError = new System.Windows.Forms.Label();
			checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
			nullableTimePickerCas_gen = new NullableTimePicker();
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
			checkBox_textBoxE_vsid = new System.Windows.Forms.CheckBox();
			textBoxE_vsid = new System.Windows.Forms.TextBox();
			labelE_vsidError = new System.Windows.Forms.Label();
			checkBox_textBoxE_vsname = new System.Windows.Forms.CheckBox();
			textBoxE_vsname = new System.Windows.Forms.TextBox();
			labelE_vsnameError = new System.Windows.Forms.Label();
			checkBox_textBoxE_vsverid = new System.Windows.Forms.CheckBox();
			textBoxE_vsverid = new System.Windows.Forms.TextBox();
			labelE_vsveridError = new System.Windows.Forms.Label();
			SuspendLayout();

			// this
			Controls.Add(linkLabelEx);
			Controls.Add(checkBox_nullableDatePickerDat_gen);
			Controls.Add(nullableDatePickerDat_gen);
			Controls.Add(labelDat_genError);
			Controls.Add(checkBox_nullableTimePickerCas_gen);
			Controls.Add(nullableTimePickerCas_gen);
			Controls.Add(labelCas_genError);
			Controls.Add(label_textBoxVer_nclp);
			Controls.Add(textBoxVer_nclp);
			Controls.Add(labelVer_nclpError);
			Controls.Add(label_textBoxVer_ds);
			Controls.Add(textBoxVer_ds);
			Controls.Add(labelVer_dsError);
			Controls.Add(checkBox_textBoxUzivatel);
			Controls.Add(textBoxUzivatel);
			Controls.Add(labelUzivatelError);
			Controls.Add(checkBox_textBoxCis_klic);
			Controls.Add(textBoxCis_klic);
			Controls.Add(labelCis_klicError);
			Controls.Add(checkBox_textBoxE_vsid);
			Controls.Add(textBoxE_vsid);
			Controls.Add(labelE_vsidError);
			Controls.Add(checkBox_textBoxE_vsname);
			Controls.Add(textBoxE_vsname);
			Controls.Add(labelE_vsnameError);
			Controls.Add(checkBox_textBoxE_vsverid);
			Controls.Add(textBoxE_vsverid);
			Controls.Add(labelE_vsveridError);

			// linkLabelEx
			linkLabelEx.Name = "linkLabelEx";
			linkLabelEx.Location = new System.Drawing.Point(5, 5);
			linkLabelEx.Size = new System.Drawing.Size(300, 21);
			linkLabelEx.Text = "VETA";
			linkLabelEx.AutoEllipsis = true;
			linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);



			// dataGridViewTextBoxColumnKlic
			dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
			dataGridViewTextBoxColumnKlic.HeaderText = "klic";
			dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";

			// dataGridViewTextBoxColumnDruh_ku
			dataGridViewTextBoxColumnDruh_ku.Name = "dataGridViewTextBoxColumnDruh_ku";
			dataGridViewTextBoxColumnDruh_ku.HeaderText = "druh_ku";
			dataGridViewTextBoxColumnDruh_ku.DataPropertyName = "druh_ku";

			// dataGridViewTextBoxColumnN55
			dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
			dataGridViewTextBoxColumnN55.HeaderText = "n55";
			dataGridViewTextBoxColumnN55.DataPropertyName = "n55";

			// dataGridViewTextBoxColumnPopis
			dataGridViewTextBoxColumnPopis.Name = "dataGridViewTextBoxColumnPopis";
			dataGridViewTextBoxColumnPopis.HeaderText = "popis";
			dataGridViewTextBoxColumnPopis.DataPropertyName = "popis";

			// dataGridViewTextBoxColumnSb_ku_o
			dataGridViewTextBoxColumnSb_ku_o.Name = "dataGridViewTextBoxColumnSb_ku_o";
			dataGridViewTextBoxColumnSb_ku_o.HeaderText = "sb_ku_o";
			dataGridViewTextBoxColumnSb_ku_o.DataPropertyName = "sb_ku_o";

			// dataGridViewTextBoxColumnSb_ku_z
			dataGridViewTextBoxColumnSb_ku_z.Name = "dataGridViewTextBoxColumnSb_ku_z";
			dataGridViewTextBoxColumnSb_ku_z.HeaderText = "sb_ku_z";
			dataGridViewTextBoxColumnSb_ku_z.DataPropertyName = "sb_ku_z";

			// dataGridViewTextBoxColumnDm
			dataGridViewTextBoxColumnDm.Name = "dataGridViewTextBoxColumnDm";
			dataGridViewTextBoxColumnDm.HeaderText = "dm";
			dataGridViewTextBoxColumnDm.DataPropertyName = "dm";

			// dataGridViewTextBoxColumnKu_o
			dataGridViewTextBoxColumnKu_o.Name = "dataGridViewTextBoxColumnKu_o";
			dataGridViewTextBoxColumnKu_o.HeaderText = "ku_o";
			dataGridViewTextBoxColumnKu_o.DataPropertyName = "ku_o";

			// dataGridViewTextBoxColumnKu_z
			dataGridViewTextBoxColumnKu_z.Name = "dataGridViewTextBoxColumnKu_z";
			dataGridViewTextBoxColumnKu_z.HeaderText = "ku_z";
			dataGridViewTextBoxColumnKu_z.DataPropertyName = "ku_z";

			// dataGridViewTextBoxColumnKu_ao
			dataGridViewTextBoxColumnKu_ao.Name = "dataGridViewTextBoxColumnKu_ao";
			dataGridViewTextBoxColumnKu_ao.HeaderText = "ku_ao";
			dataGridViewTextBoxColumnKu_ao.DataPropertyName = "ku_ao";

			// dataGridViewTextBoxColumnKu_az
			dataGridViewTextBoxColumnKu_az.Name = "dataGridViewTextBoxColumnKu_az";
			dataGridViewTextBoxColumnKu_az.HeaderText = "ku_az";
			dataGridViewTextBoxColumnKu_az.DataPropertyName = "ku_az";

			// dataGridViewTextBoxColumnIdku
			dataGridViewTextBoxColumnIdku.Name = "dataGridViewTextBoxColumnIdku";
			dataGridViewTextBoxColumnIdku.HeaderText = "idku";
			dataGridViewTextBoxColumnIdku.DataPropertyName = "idku";

			// dataGridViewTextBoxColumnIdsub
			dataGridViewTextBoxColumnIdsub.Name = "dataGridViewTextBoxColumnIdsub";
			dataGridViewTextBoxColumnIdsub.HeaderText = "idsub";
			dataGridViewTextBoxColumnIdsub.DataPropertyName = "idsub";

			// dataGridViewTextBoxColumnPlati_od
			dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
			dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
			dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";

			// dataGridViewTextBoxColumnPlati_do
			dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
			dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
			dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";

			// dataGridViewTextBoxColumnPoradi
			dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
			dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
			dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";

			// dataGridViewExVETA
			dataGridViewExVETA.Name = "dataGridViewExVETA";
			dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
			dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			dataGridViewExVETA.AllowUserToAddRows = false;
			dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dataGridViewExVETA.InitDragDropSupport();
			dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				dataGridViewTextBoxColumnKlic,
				dataGridViewTextBoxColumnDruh_ku,
				dataGridViewTextBoxColumnN55,
				dataGridViewTextBoxColumnPopis,
				dataGridViewTextBoxColumnSb_ku_o,
				dataGridViewTextBoxColumnSb_ku_z,
				dataGridViewTextBoxColumnDm,
				dataGridViewTextBoxColumnKu_o,
				dataGridViewTextBoxColumnKu_z,
				dataGridViewTextBoxColumnKu_ao,
				dataGridViewTextBoxColumnKu_az,
				dataGridViewTextBoxColumnIdku,
				dataGridViewTextBoxColumnIdsub,
				dataGridViewTextBoxColumnPlati_od,
				dataGridViewTextBoxColumnPlati_do,
				dataGridViewTextBoxColumnPoradi,
			});
			dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// checkBox_nullableDatePickerDat_gen
			checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
			checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// nullableDatePickerDat_gen
			nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
			nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
			nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// labelDat_genError
			labelDat_genError.Name = "labelDat_genError";
			labelDat_genError.Location = new System.Drawing.Point(457, 26);
			labelDat_genError.Size = new System.Drawing.Size(150, 21);
			labelDat_genError.AutoEllipsis = true;
			labelDat_genError.ForeColor = System.Drawing.Color.Red;
			labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// checkBox_nullableTimePickerCas_gen
			checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
			checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
			checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
			checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// nullableTimePickerCas_gen
			nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
			nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
			nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// labelCas_genError
			labelCas_genError.Name = "labelCas_genError";
			labelCas_genError.Location = new System.Drawing.Point(457, 47);
			labelCas_genError.Size = new System.Drawing.Size(150, 21);
			labelCas_genError.AutoEllipsis = true;
			labelCas_genError.ForeColor = System.Drawing.Color.Red;
			labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// label_textBoxVer_nclp
			label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
			label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
			label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
			label_textBoxVer_nclp.Text = "ver_nclp";
			label_textBoxVer_nclp.AutoEllipsis = true;
			label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// textBoxVer_nclp
			textBoxVer_nclp.Name = "textBoxVer_nclp";
			textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
			textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
			textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// labelVer_nclpError
			labelVer_nclpError.Name = "labelVer_nclpError";
			labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
			labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
			labelVer_nclpError.AutoEllipsis = true;
			labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
			labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// label_textBoxVer_ds
			label_textBoxVer_ds.Name = "label_textBoxVer_ds";
			label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
			label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
			label_textBoxVer_ds.Text = "ver_ds";
			label_textBoxVer_ds.AutoEllipsis = true;
			label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// textBoxVer_ds
			textBoxVer_ds.Name = "textBoxVer_ds";
			textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
			textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
			textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// labelVer_dsError
			labelVer_dsError.Name = "labelVer_dsError";
			labelVer_dsError.Location = new System.Drawing.Point(457, 89);
			labelVer_dsError.Size = new System.Drawing.Size(150, 21);
			labelVer_dsError.AutoEllipsis = true;
			labelVer_dsError.ForeColor = System.Drawing.Color.Red;
			labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// checkBox_textBoxUzivatel
			checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
			checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
			checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxUzivatel.Text = "uzivatel";
			checkBox_textBoxUzivatel.AutoEllipsis = true;
			checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// textBoxUzivatel
			textBoxUzivatel.Name = "textBoxUzivatel";
			textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
			textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
			textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// labelUzivatelError
			labelUzivatelError.Name = "labelUzivatelError";
			labelUzivatelError.Location = new System.Drawing.Point(457, 110);
			labelUzivatelError.Size = new System.Drawing.Size(150, 21);
			labelUzivatelError.AutoEllipsis = true;
			labelUzivatelError.ForeColor = System.Drawing.Color.Red;
			labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// checkBox_textBoxCis_klic
			checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
			checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
			checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxCis_klic.Text = "cis_klic";
			checkBox_textBoxCis_klic.AutoEllipsis = true;
			checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// textBoxCis_klic
			textBoxCis_klic.Name = "textBoxCis_klic";
			textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
			textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
			textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// labelCis_klicError
			labelCis_klicError.Name = "labelCis_klicError";
			labelCis_klicError.Location = new System.Drawing.Point(457, 131);
			labelCis_klicError.Size = new System.Drawing.Size(150, 21);
			labelCis_klicError.AutoEllipsis = true;
			labelCis_klicError.ForeColor = System.Drawing.Color.Red;
			labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// checkBox_textBoxE_vsid
			checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
			checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
			checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxE_vsid.Text = "e_vsid";
			checkBox_textBoxE_vsid.AutoEllipsis = true;
			checkBox_textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// textBoxE_vsid
			textBoxE_vsid.Name = "textBoxE_vsid";
			textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
			textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
			textBoxE_vsid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// labelE_vsidError
			labelE_vsidError.Name = "labelE_vsidError";
			labelE_vsidError.Location = new System.Drawing.Point(457, 152);
			labelE_vsidError.Size = new System.Drawing.Size(150, 21);
			labelE_vsidError.AutoEllipsis = true;
			labelE_vsidError.ForeColor = System.Drawing.Color.Red;
			labelE_vsidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelE_vsidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// checkBox_textBoxE_vsname
			checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
			checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
			checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxE_vsname.Text = "e_vsname";
			checkBox_textBoxE_vsname.AutoEllipsis = true;
			checkBox_textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// textBoxE_vsname
			textBoxE_vsname.Name = "textBoxE_vsname";
			textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
			textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
			textBoxE_vsname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// labelE_vsnameError
			labelE_vsnameError.Name = "labelE_vsnameError";
			labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
			labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
			labelE_vsnameError.AutoEllipsis = true;
			labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
			labelE_vsnameError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelE_vsnameError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// checkBox_textBoxE_vsverid
			checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
			checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
			checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxE_vsverid.Text = "e_vsverid";
			checkBox_textBoxE_vsverid.AutoEllipsis = true;
			checkBox_textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// textBoxE_vsverid
			textBoxE_vsverid.Name = "textBoxE_vsverid";
			textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
			textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
			textBoxE_vsverid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// labelE_vsveridError
			labelE_vsveridError.Name = "labelE_vsveridError";
			labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
			labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
			labelE_vsveridError.AutoEllipsis = true;
			labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
			labelE_vsveridError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelE_vsveridError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// this
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			ClientSize = new System.Drawing.Size(610, 220);
			Name = "userControl_typ_kuType";
			Text = "userControl_typ_kuType";
			ResumeLayout(false);

		}

		// ToString
		public override string ToString()
		{
			var r = new object[] { components, linkLabelEx, dataGridViewTextBoxColumnKlic, dataGridViewTextBoxColumnDruh_ku, dataGridViewTextBoxColumnN55, dataGridViewTextBoxColumnPopis, dataGridViewTextBoxColumnSb_ku_o, dataGridViewTextBoxColumnSb_ku_z, dataGridViewTextBoxColumnDm, dataGridViewTextBoxColumnKu_o, dataGridViewTextBoxColumnKu_z, dataGridViewTextBoxColumnKu_ao, dataGridViewTextBoxColumnKu_az, dataGridViewTextBoxColumnIdku, dataGridViewTextBoxColumnIdsub, dataGridViewTextBoxColumnPlati_od, dataGridViewTextBoxColumnPlati_do, dataGridViewTextBoxColumnPoradi, dataGridViewExVETA, checkBox_nullableDatePickerDat_gen, nullableDatePickerDat_gen, labelDat_genError, checkBox_nullableTimePickerCas_gen, nullableTimePickerCas_gen, labelCas_genError, label_textBoxVer_nclp, textBoxVer_nclp, labelVer_nclpError, label_textBoxVer_ds, textBoxVer_ds, labelVer_dsError, checkBox_textBoxUzivatel, textBoxUzivatel, labelUzivatelError, checkBox_textBoxCis_klic, textBoxCis_klic, labelCis_klicError, checkBox_textBoxE_vsid, textBoxE_vsid, labelE_vsidError, checkBox_textBoxE_vsname, textBoxE_vsname, labelE_vsnameError, checkBox_textBoxE_vsverid, textBoxE_vsverid, labelE_vsveridError }.Select(o => String.Concat(o)).Where(o => o != "");
			return String.Join(", ", r);
		}
	}
}
