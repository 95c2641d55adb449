using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Controls;
using obvaRel.Util;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Dasta4
{
	public class UserControlKu_z_propz_h_pType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components;

		public System.Windows.Forms.Label label_dateTimePickerWithPrecisionDat_pob_od;
		public DatXxPicker dateTimePickerWithPrecisionDat_pob_od;
		public System.Windows.Forms.Label labelDat_pob_odError;

		public System.Windows.Forms.Label label_dateTimePickerWithPrecisionDat_pob_do;
		public DatXxPicker dateTimePickerWithPrecisionDat_pob_do;
		public System.Windows.Forms.Label labelDat_pob_doError;

		public System.Windows.Forms.CheckBox checkBox_textBoxOdd_kod;
		public System.Windows.Forms.TextBox textBoxOdd_kod;
		public System.Windows.Forms.Label labelOdd_kodError;

		public System.Windows.Forms.Label label_textBoxOdd_naz;
		public System.Windows.Forms.TextBox textBoxOdd_naz;
		public System.Windows.Forms.Label labelOdd_nazError;


		public LinkLabelEx linkLabelEx;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_od;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_do;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_jmeno;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_prijmeni;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_titul_pred;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_titul_za;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnF_jmeno;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnF_ico;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJmeno;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAdr;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDop1;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDop2;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnValrivia;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnMesto;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStat;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStat_text;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnGps;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVztah;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnK_osoba_klic;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnK_osoba_text;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnK_osoba_pozn;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnK_osoba_typ;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnK_osoba_pravo;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcl;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_as;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAAny;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_kont;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_typ;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_pois;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_kod;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_lekar;
		public DataGridViewEx dataGridViewExOdd_adr;


		#region "Events"

		public static Action<ku_z_propz_h_pType> odd_adrAdd { get; set; }

		public static Func<ku_z_propz_h_pType, aType, Task<bool>> odd_adrRemove { get; set; }

		#endregion

		public ku_z_propz_h_pType Model { get; set; }

		public 
		override obvaRel.Xsd.IValidatable Validatable { get { return Model; } } 
		public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

		public UserControlKu_z_propz_h_pType()
		{
			InitializeComponent();
		}

		public
		override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact((ku_z_propz_h_pType)model);
		}

		public void BindExact(ku_z_propz_h_pType model)
		{
			if (Model == model) return;
			Model = model;

			#region dataGridViewExOdd_adr



			linkLabelEx.Click += (o2, e2) => {
				var userControlDataGridView = new UserControlDataGridView()
				{
					Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom
				};

				Action edit = () => {
					if (dataGridViewExOdd_adr.SelectedRows.Count > 0)
					{
						var _model = (aType)dataGridViewExOdd_adr.SelectedRows[0].DataBoundItem;
						var uc = new UserControlAType() { Profile = Profile, Ctx = Ctx };
						uc.BindExact(_model);
						var form = new FormDialog(uc) { Text = "kontakty na oddělení A.2.3.6.4" };
						form.ShowDialog();
					}
				};

				System.EventHandler gridDoubleClick = (o, e) => edit();
				dataGridViewExOdd_adr.DoubleClick += gridDoubleClick;
				userControlDataGridView.ButtonEdit.Click += (o, e) => edit();

				userControlDataGridView.ButtonAdd.Click += (o, e) =>
				{
					var uc = new UserControlAType() { Profile = Profile, Ctx = Ctx };
					uc.BindExact(new aType() { __Parent = Model });
					var form = new FormDialog(uc) { Text = "kontakty na oddělení A.2.3.6.4" };
					if (form.ShowDialog() == DialogResult.OK)
						Model.odd_adr.Add(uc.Model);
				};

				userControlDataGridView.ButtonDelete.Click += (o, e) =>
				{
					foreach (DataGridViewRow row in dataGridViewExOdd_adr.SelectedRows)
					{
						dataGridViewExOdd_adr.Rows.Remove(row);
					}
				};

				dataGridViewExOdd_adr.Dock = DockStyle.Fill;
				userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExOdd_adr);

				var formDgv = new FormDialog(userControlDataGridView) { Text = "kontakty na oddělení A.2.3.6.4" };
				formDgv.ShowDialog();
				dataGridViewExOdd_adr.DoubleClick -= gridDoubleClick;
			};
			#endregion

			dateTimePickerWithPrecisionDat_pob_od.BindExact(Model.dat_pob_od);

			dateTimePickerWithPrecisionDat_pob_do.BindExact(Model.dat_pob_do);

			SetValidationResult(Model.ValidateOdd_kod, labelOdd_kodError);

			textBoxOdd_kod.Text = Model.odd_kod;
			textBoxOdd_kod.Enabled = checkBox_textBoxOdd_kod.Checked = (Model.odd_kod != null);

			textBoxOdd_kod.TextChanged += (o, e) => TextBoxOdd_kodChanged();
			textBoxOdd_kod.KeyUp += (o, e) => TextBoxOdd_kodChanged();
			checkBox_textBoxOdd_kod.CheckedChanged += (e, o) => {
				labelOdd_kodError.Visible = textBoxOdd_kod.Enabled = checkBox_textBoxOdd_kod.Checked;

				if (checkBox_textBoxOdd_kod.Checked) {
					Model.odd_kod = textBoxOdd_kod.Text;
					textBoxOdd_kod.Select();
				} else {
					Model.odd_kod = null;
				}
			};
			
			textBoxOdd_kod.Enabled = checkBox_textBoxOdd_kod.Checked = (Model.odd_kod != null);

			SetValidationResult(Model.ValidateOdd_naz, labelOdd_nazError);

			textBoxOdd_naz.Text = Model.odd_naz;

			textBoxOdd_naz.TextChanged += (o, e) => TextBoxOdd_nazChanged();
			textBoxOdd_naz.KeyUp += (o, e) => TextBoxOdd_nazChanged();

			dataGridViewExOdd_adr.DataSource = Model.odd_adr;
			linkLabelEx.Text = "odd_adr" + (Model.odd_adr.Any() ? " (" + Model.odd_adr.Count() + ")" : "");
			Model.odd_adr.ListChanged += (o, e) => linkLabelEx.Text = "odd_adr" + (Model.odd_adr.Any() ? " (" + Model.odd_adr.Count() + ")" : "");


			((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
			{
				if (e.PropertyName == "odd_kod")
				{
					textBoxOdd_kod.Text = Model.odd_kod;
					SetValidationResult(Model.ValidateOdd_kod, labelOdd_kodError);
				}
				if (e.PropertyName == "odd_naz")
				{
					textBoxOdd_naz.Text = Model.odd_naz;
					SetValidationResult(Model.ValidateOdd_naz, labelOdd_nazError);
				}
			};

			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

			public void TextBoxOdd_kodChanged()
			{
				Model.odd_kod = textBoxOdd_kod.Text == "" ? null : textBoxOdd_kod.Text;
				checkBox_textBoxOdd_kod.Checked = (Model.odd_kod != null); //hlidani Enabled
				SetValidationResult(Model.ValidateOdd_kod, labelOdd_kodError);
			}



		public void TextBoxOdd_nazChanged()
		{
			Model.odd_naz = textBoxOdd_naz.Text == "" ? null : textBoxOdd_naz.Text;
			SetValidationResult(Model.ValidateOdd_naz, labelOdd_nazError);
		}


		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			this.label_dateTimePickerWithPrecisionDat_pob_od = new System.Windows.Forms.Label();
			this.dateTimePickerWithPrecisionDat_pob_od = new obvaRel.Controls.DatXxPicker();
			this.labelDat_pob_odError = new System.Windows.Forms.Label();
			this.label_dateTimePickerWithPrecisionDat_pob_do = new System.Windows.Forms.Label();
			this.dateTimePickerWithPrecisionDat_pob_do = new obvaRel.Controls.DatXxPicker();
			this.labelDat_pob_doError = new System.Windows.Forms.Label();
			this.checkBox_textBoxOdd_kod = new System.Windows.Forms.CheckBox();
			this.textBoxOdd_kod = new System.Windows.Forms.TextBox();
			this.labelOdd_kodError = new System.Windows.Forms.Label();
			this.label_textBoxOdd_naz = new System.Windows.Forms.Label();
			this.textBoxOdd_naz = new System.Windows.Forms.TextBox();
			this.labelOdd_nazError = new System.Windows.Forms.Label();
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnDat_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDat_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnO_jmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnO_prijmeni = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnO_titul_pred = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnO_titul_za = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnF_jmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnF_ico = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnJmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAdr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDop1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDop2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnValrivia = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnMesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnStat = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnStat_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnGps = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVztah = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnK_osoba_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnK_osoba_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnK_osoba_pozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnK_osoba_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnK_osoba_pravo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnIcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnId_zp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn_as = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnAAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnInd_kont = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSr_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSr_pois = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSr_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSr_lekar = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExOdd_adr = new obvaRel.Controls.DataGridViewEx();
			this.SuspendLayout();

			// 
			// label_dateTimePickerWithPrecisionDat_pob_od
			// 
			this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_pob_od);
			this.label_dateTimePickerWithPrecisionDat_pob_od.Name = "label_dateTimePickerWithPrecisionDat_pob_od";
			this.label_dateTimePickerWithPrecisionDat_pob_od.Location = new System.Drawing.Point(5, 5);
			this.label_dateTimePickerWithPrecisionDat_pob_od.Size = new System.Drawing.Size(150, 21);
			this.label_dateTimePickerWithPrecisionDat_pob_od.Text = "pobyt na oddělení od A.2.3.6.1";
			this.label_dateTimePickerWithPrecisionDat_pob_od.AutoEllipsis = true;
			this.label_dateTimePickerWithPrecisionDat_pob_od.SetToolTip("Datový blok dat_xx. (povinné)");
			this.label_dateTimePickerWithPrecisionDat_pob_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_dateTimePickerWithPrecisionDat_pob_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// dateTimePickerWithPrecisionDat_pob_od
			// 
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_pob_od);
			this.dateTimePickerWithPrecisionDat_pob_od.Name = "dateTimePickerWithPrecisionDat_pob_od";
			this.dateTimePickerWithPrecisionDat_pob_od.Location = new System.Drawing.Point(156, 5);
			this.dateTimePickerWithPrecisionDat_pob_od.Size = new System.Drawing.Size(300, 21);
			this.dateTimePickerWithPrecisionDat_pob_od.SetToolTip("Datový blok dat_xx. (povinné)");
			this.dateTimePickerWithPrecisionDat_pob_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_pob_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// labelDat_pob_odError
			// 
			this.Controls.Add(this.labelDat_pob_odError);
			this.labelDat_pob_odError.Name = "labelDat_pob_odError";
			this.labelDat_pob_odError.Location = new System.Drawing.Point(457, 5);
			this.labelDat_pob_odError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_pob_odError.AutoEllipsis = true;
			this.labelDat_pob_odError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_pob_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_pob_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// label_dateTimePickerWithPrecisionDat_pob_do
			// 
			this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_pob_do);
			this.label_dateTimePickerWithPrecisionDat_pob_do.Name = "label_dateTimePickerWithPrecisionDat_pob_do";
			this.label_dateTimePickerWithPrecisionDat_pob_do.Location = new System.Drawing.Point(5, 26);
			this.label_dateTimePickerWithPrecisionDat_pob_do.Size = new System.Drawing.Size(150, 21);
			this.label_dateTimePickerWithPrecisionDat_pob_do.Text = "pobyt na oddělení do A.2.3.6.1";
			this.label_dateTimePickerWithPrecisionDat_pob_do.AutoEllipsis = true;
			this.label_dateTimePickerWithPrecisionDat_pob_do.SetToolTip("Datový blok dat_xx. (povinné)");
			this.label_dateTimePickerWithPrecisionDat_pob_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_dateTimePickerWithPrecisionDat_pob_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// dateTimePickerWithPrecisionDat_pob_do
			// 
			this.Controls.Add(this.dateTimePickerWithPrecisionDat_pob_do);
			this.dateTimePickerWithPrecisionDat_pob_do.Name = "dateTimePickerWithPrecisionDat_pob_do";
			this.dateTimePickerWithPrecisionDat_pob_do.Location = new System.Drawing.Point(156, 26);
			this.dateTimePickerWithPrecisionDat_pob_do.Size = new System.Drawing.Size(300, 21);
			this.dateTimePickerWithPrecisionDat_pob_do.SetToolTip("Datový blok dat_xx. (povinné)");
			this.dateTimePickerWithPrecisionDat_pob_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_pob_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// labelDat_pob_doError
			// 
			this.Controls.Add(this.labelDat_pob_doError);
			this.labelDat_pob_doError.Name = "labelDat_pob_doError";
			this.labelDat_pob_doError.Location = new System.Drawing.Point(457, 26);
			this.labelDat_pob_doError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_pob_doError.AutoEllipsis = true;
			this.labelDat_pob_doError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_pob_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_pob_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// checkBox_textBoxOdd_kod
			// 
			this.Controls.Add(this.checkBox_textBoxOdd_kod);
			this.checkBox_textBoxOdd_kod.Name = "checkBox_textBoxOdd_kod";
			this.checkBox_textBoxOdd_kod.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxOdd_kod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxOdd_kod.Text = "identifikátor oddělení A.2.3.6.2";
			this.checkBox_textBoxOdd_kod.AutoEllipsis = true;
			this.checkBox_textBoxOdd_kod.SetToolTip("Úplný kód pracoviště (oddělení) dle NRPZS (Národní registr poskytovatelů zdravotních služeb). (požadované)");
			this.checkBox_textBoxOdd_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxOdd_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// textBoxOdd_kod
			// 
			this.Controls.Add(this.textBoxOdd_kod);
			this.textBoxOdd_kod.Name = "textBoxOdd_kod";
			this.textBoxOdd_kod.Location = new System.Drawing.Point(156, 47);
			this.textBoxOdd_kod.Size = new System.Drawing.Size(300, 21);
			this.textBoxOdd_kod.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxOdd_kod.SetToolTip("Úplný kód pracoviště (oddělení) dle NRPZS (Národní registr poskytovatelů zdravotních služeb). (požadované)");
			this.textBoxOdd_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxOdd_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// labelOdd_kodError
			// 
			this.Controls.Add(this.labelOdd_kodError);
			this.labelOdd_kodError.Name = "labelOdd_kodError";
			this.labelOdd_kodError.Location = new System.Drawing.Point(457, 47);
			this.labelOdd_kodError.Size = new System.Drawing.Size(150, 21);
			this.labelOdd_kodError.AutoEllipsis = true;
			this.labelOdd_kodError.ForeColor = System.Drawing.Color.Red;
			this.labelOdd_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOdd_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// label_textBoxOdd_naz
			// 
			this.Controls.Add(this.label_textBoxOdd_naz);
			this.label_textBoxOdd_naz.Name = "label_textBoxOdd_naz";
			this.label_textBoxOdd_naz.Location = new System.Drawing.Point(5, 68);
			this.label_textBoxOdd_naz.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxOdd_naz.Text = "název oddělení A.2.3.6.3";
			this.label_textBoxOdd_naz.AutoEllipsis = true;
			this.label_textBoxOdd_naz.SetToolTip("Název pracoviště (oddělení). (povinné)");
			this.label_textBoxOdd_naz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxOdd_naz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// textBoxOdd_naz
			// 
			this.Controls.Add(this.textBoxOdd_naz);
			this.textBoxOdd_naz.Name = "textBoxOdd_naz";
			this.textBoxOdd_naz.Location = new System.Drawing.Point(156, 68);
			this.textBoxOdd_naz.Size = new System.Drawing.Size(300, 21);
			this.textBoxOdd_naz.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxOdd_naz.SetToolTip("Název pracoviště (oddělení). (povinné)");
			this.textBoxOdd_naz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxOdd_naz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// labelOdd_nazError
			// 
			this.Controls.Add(this.labelOdd_nazError);
			this.labelOdd_nazError.Name = "labelOdd_nazError";
			this.labelOdd_nazError.Location = new System.Drawing.Point(457, 68);
			this.labelOdd_nazError.Size = new System.Drawing.Size(150, 21);
			this.labelOdd_nazError.AutoEllipsis = true;
			this.labelOdd_nazError.ForeColor = System.Drawing.Color.Red;
			this.labelOdd_nazError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelOdd_nazError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx
			// 
			this.Controls.Add(this.linkLabelEx);
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5, 89);
			this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx.Text = "kontakty na oddělení A.2.3.6.4";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.SetToolTip("Datový blok adresa a. Adresy a telekomunikační kontakty na uvedené oddělení. (požadované)");
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// dataGridViewTextBoxColumnDat_od
			// 
			this.dataGridViewTextBoxColumnDat_od.Name = "dataGridViewTextBoxColumnDat_od";
			this.dataGridViewTextBoxColumnDat_od.HeaderText = "platnost adresy (údaje) od data";
			this.dataGridViewTextBoxColumnDat_od.DataPropertyName = "dat_od";
			// 
			// dataGridViewTextBoxColumnDat_do
			// 
			this.dataGridViewTextBoxColumnDat_do.Name = "dataGridViewTextBoxColumnDat_do";
			this.dataGridViewTextBoxColumnDat_do.HeaderText = "platnost adresy (údaje) do data";
			this.dataGridViewTextBoxColumnDat_do.DataPropertyName = "dat_do";
			// 
			// dataGridViewTextBoxColumnO_jmeno
			// 
			this.dataGridViewTextBoxColumnO_jmeno.Name = "dataGridViewTextBoxColumnO_jmeno";
			this.dataGridViewTextBoxColumnO_jmeno.HeaderText = "osoba - jméno (jména)";
			this.dataGridViewTextBoxColumnO_jmeno.DataPropertyName = "o_jmeno";
			// 
			// dataGridViewTextBoxColumnO_prijmeni
			// 
			this.dataGridViewTextBoxColumnO_prijmeni.Name = "dataGridViewTextBoxColumnO_prijmeni";
			this.dataGridViewTextBoxColumnO_prijmeni.HeaderText = "osoba - příjmení";
			this.dataGridViewTextBoxColumnO_prijmeni.DataPropertyName = "o_prijmeni";
			// 
			// dataGridViewTextBoxColumnO_titul_pred
			// 
			this.dataGridViewTextBoxColumnO_titul_pred.Name = "dataGridViewTextBoxColumnO_titul_pred";
			this.dataGridViewTextBoxColumnO_titul_pred.HeaderText = "osoba - titul před jménem";
			this.dataGridViewTextBoxColumnO_titul_pred.DataPropertyName = "o_titul_pred";
			// 
			// dataGridViewTextBoxColumnO_titul_za
			// 
			this.dataGridViewTextBoxColumnO_titul_za.Name = "dataGridViewTextBoxColumnO_titul_za";
			this.dataGridViewTextBoxColumnO_titul_za.HeaderText = "osoba - titul za jménem";
			this.dataGridViewTextBoxColumnO_titul_za.DataPropertyName = "o_titul_za";
			// 
			// dataGridViewTextBoxColumnF_jmeno
			// 
			this.dataGridViewTextBoxColumnF_jmeno.Name = "dataGridViewTextBoxColumnF_jmeno";
			this.dataGridViewTextBoxColumnF_jmeno.HeaderText = "firma - jméno (název)";
			this.dataGridViewTextBoxColumnF_jmeno.DataPropertyName = "f_jmeno";
			// 
			// dataGridViewTextBoxColumnF_ico
			// 
			this.dataGridViewTextBoxColumnF_ico.Name = "dataGridViewTextBoxColumnF_ico";
			this.dataGridViewTextBoxColumnF_ico.HeaderText = "firma - IC identifikace právního subjektu";
			this.dataGridViewTextBoxColumnF_ico.DataPropertyName = "f_ico";
			// 
			// dataGridViewTextBoxColumnJmeno
			// 
			this.dataGridViewTextBoxColumnJmeno.Name = "dataGridViewTextBoxColumnJmeno";
			this.dataGridViewTextBoxColumnJmeno.HeaderText = "adresa - jméno nebo název (konstruuje se z údajů uvedených výše)";
			this.dataGridViewTextBoxColumnJmeno.DataPropertyName = "jmeno";
			// 
			// dataGridViewTextBoxColumnAdr
			// 
			this.dataGridViewTextBoxColumnAdr.Name = "dataGridViewTextBoxColumnAdr";
			this.dataGridViewTextBoxColumnAdr.HeaderText = "adresa - hlavní text";
			this.dataGridViewTextBoxColumnAdr.DataPropertyName = "adr";
			// 
			// dataGridViewTextBoxColumnDop1
			// 
			this.dataGridViewTextBoxColumnDop1.Name = "dataGridViewTextBoxColumnDop1";
			this.dataGridViewTextBoxColumnDop1.HeaderText = "adresa - upřesnění 1";
			this.dataGridViewTextBoxColumnDop1.DataPropertyName = "dop1";
			// 
			// dataGridViewTextBoxColumnDop2
			// 
			this.dataGridViewTextBoxColumnDop2.Name = "dataGridViewTextBoxColumnDop2";
			this.dataGridViewTextBoxColumnDop2.HeaderText = "adresa - upřesnění 2";
			this.dataGridViewTextBoxColumnDop2.DataPropertyName = "dop2";
			// 
			// dataGridViewTextBoxColumnValrivia
			// 
			this.dataGridViewTextBoxColumnValrivia.Name = "dataGridViewTextBoxColumnValrivia";
			this.dataGridViewTextBoxColumnValrivia.HeaderText = "poštovní směrovací číslo (tuzemské i zahraniční)";
			this.dataGridViewTextBoxColumnValrivia.DataPropertyName = "valrivia";
			// 
			// dataGridViewTextBoxColumnMesto
			// 
			this.dataGridViewTextBoxColumnMesto.Name = "dataGridViewTextBoxColumnMesto";
			this.dataGridViewTextBoxColumnMesto.HeaderText = "město";
			this.dataGridViewTextBoxColumnMesto.DataPropertyName = "mesto";
			// 
			// dataGridViewTextBoxColumnStat
			// 
			this.dataGridViewTextBoxColumnStat.Name = "dataGridViewTextBoxColumnStat";
			this.dataGridViewTextBoxColumnStat.HeaderText = "stát kódem";
			this.dataGridViewTextBoxColumnStat.DataPropertyName = "stat";
			// 
			// dataGridViewTextBoxColumnStat_text
			// 
			this.dataGridViewTextBoxColumnStat_text.Name = "dataGridViewTextBoxColumnStat_text";
			this.dataGridViewTextBoxColumnStat_text.HeaderText = "stát, spolková země, provincie volným textem";
			this.dataGridViewTextBoxColumnStat_text.DataPropertyName = "stat_text";
			// 
			// dataGridViewTextBoxColumnGps
			// 
			this.dataGridViewTextBoxColumnGps.Name = "dataGridViewTextBoxColumnGps";
			this.dataGridViewTextBoxColumnGps.HeaderText = "GPS souřadnice";
			this.dataGridViewTextBoxColumnGps.DataPropertyName = "gps";
			// 
			// dataGridViewTextBoxColumnVztah
			// 
			this.dataGridViewTextBoxColumnVztah.Name = "dataGridViewTextBoxColumnVztah";
			this.dataGridViewTextBoxColumnVztah.HeaderText = "příbuzenský vztah k pacientovi";
			this.dataGridViewTextBoxColumnVztah.DataPropertyName = "vztah";
			// 
			// dataGridViewTextBoxColumnK_osoba_klic
			// 
			this.dataGridViewTextBoxColumnK_osoba_klic.Name = "dataGridViewTextBoxColumnK_osoba_klic";
			this.dataGridViewTextBoxColumnK_osoba_klic.HeaderText = "kontaktní osoba - klíč";
			this.dataGridViewTextBoxColumnK_osoba_klic.DataPropertyName = "k_osoba_klic";
			// 
			// dataGridViewTextBoxColumnK_osoba_text
			// 
			this.dataGridViewTextBoxColumnK_osoba_text.Name = "dataGridViewTextBoxColumnK_osoba_text";
			this.dataGridViewTextBoxColumnK_osoba_text.HeaderText = "kontaktní osoba - text";
			this.dataGridViewTextBoxColumnK_osoba_text.DataPropertyName = "k_osoba_text";
			// 
			// dataGridViewTextBoxColumnK_osoba_pozn
			// 
			this.dataGridViewTextBoxColumnK_osoba_pozn.Name = "dataGridViewTextBoxColumnK_osoba_pozn";
			this.dataGridViewTextBoxColumnK_osoba_pozn.HeaderText = "kontaktní osoba - poznámka";
			this.dataGridViewTextBoxColumnK_osoba_pozn.DataPropertyName = "k_osoba_pozn";
			// 
			// dataGridViewTextBoxColumnK_osoba_typ
			// 
			this.dataGridViewTextBoxColumnK_osoba_typ.Name = "dataGridViewTextBoxColumnK_osoba_typ";
			this.dataGridViewTextBoxColumnK_osoba_typ.HeaderText = "kontaktní osoba - typ kontaktu";
			this.dataGridViewTextBoxColumnK_osoba_typ.DataPropertyName = "k_osoba_typ";
			// 
			// dataGridViewTextBoxColumnK_osoba_pravo
			// 
			this.dataGridViewTextBoxColumnK_osoba_pravo.Name = "dataGridViewTextBoxColumnK_osoba_pravo";
			this.dataGridViewTextBoxColumnK_osoba_pravo.HeaderText = "kontaktní osoba - právo";
			this.dataGridViewTextBoxColumnK_osoba_pravo.DataPropertyName = "k_osoba_pravo";
			// 
			// dataGridViewTextBoxColumnIcl
			// 
			this.dataGridViewTextBoxColumnIcl.Name = "dataGridViewTextBoxColumnIcl";
			this.dataGridViewTextBoxColumnIcl.HeaderText = "identifikační číslo praktického lékaře pacienta (celé)";
			this.dataGridViewTextBoxColumnIcl.DataPropertyName = "icl";
			// 
			// dataGridViewTextBoxColumnId_zp
			// 
			this.dataGridViewTextBoxColumnId_zp.Name = "dataGridViewTextBoxColumnId_zp";
			this.dataGridViewTextBoxColumnId_zp.HeaderText = "identifikace ZP";
			this.dataGridViewTextBoxColumnId_zp.DataPropertyName = "id_zp";
			// 
			// dataGridViewTextBoxColumnPozn
			// 
			this.dataGridViewTextBoxColumnPozn.Name = "dataGridViewTextBoxColumnPozn";
			this.dataGridViewTextBoxColumnPozn.HeaderText = "poznámka k údajům";
			this.dataGridViewTextBoxColumnPozn.DataPropertyName = "pozn";
			// 
			// dataGridViewTextBoxColumnAutor
			// 
			this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
			this.dataGridViewTextBoxColumnAutor.HeaderText = "autor vložení nebo aktualizace záznamu";
			this.dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
			// 
			// dataGridViewTextBoxColumn_as
			// 
			this.dataGridViewTextBoxColumn_as.Name = "dataGridViewTextBoxColumn_as";
			this.dataGridViewTextBoxColumn_as.HeaderText = "adresa spojení";
			this.dataGridViewTextBoxColumn_as.DataPropertyName = "_as";
			// 
			// dataGridViewTextBoxColumnAAny
			// 
			this.dataGridViewTextBoxColumnAAny.Name = "dataGridViewTextBoxColumnAAny";
			this.dataGridViewTextBoxColumnAAny.HeaderText = "firemní blok";
			this.dataGridViewTextBoxColumnAAny.DataPropertyName = "aAny";
			// 
			// dataGridViewTextBoxColumnTyp
			// 
			this.dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
			this.dataGridViewTextBoxColumnTyp.HeaderText = "typ adresy";
			this.dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
			// 
			// dataGridViewTextBoxColumnInd_kont
			// 
			this.dataGridViewTextBoxColumnInd_kont.Name = "dataGridViewTextBoxColumnInd_kont";
			this.dataGridViewTextBoxColumnInd_kont.HeaderText = "indikátor kontaktní adresy";
			this.dataGridViewTextBoxColumnInd_kont.DataPropertyName = "ind_kont";
			// 
			// dataGridViewTextBoxColumnSr_typ
			// 
			this.dataGridViewTextBoxColumnSr_typ.Name = "dataGridViewTextBoxColumnSr_typ";
			this.dataGridViewTextBoxColumnSr_typ.HeaderText = "typ odesílatele/příjemce (SR) položka pouze pro Slovensko";
			this.dataGridViewTextBoxColumnSr_typ.DataPropertyName = "sr_typ";
			// 
			// dataGridViewTextBoxColumnSr_pois
			// 
			this.dataGridViewTextBoxColumnSr_pois.Name = "dataGridViewTextBoxColumnSr_pois";
			this.dataGridViewTextBoxColumnSr_pois.HeaderText = "kód pojišťovny odesílatele/příjemce (SR) položka pouze pro Slovensko";
			this.dataGridViewTextBoxColumnSr_pois.DataPropertyName = "sr_pois";
			// 
			// dataGridViewTextBoxColumnSr_kod
			// 
			this.dataGridViewTextBoxColumnSr_kod.Name = "dataGridViewTextBoxColumnSr_kod";
			this.dataGridViewTextBoxColumnSr_kod.HeaderText = "kód PZS odesílatele/příjemce (SR) položka pouze pro Slovensko";
			this.dataGridViewTextBoxColumnSr_kod.DataPropertyName = "sr_kod";
			// 
			// dataGridViewTextBoxColumnSr_lekar
			// 
			this.dataGridViewTextBoxColumnSr_lekar.Name = "dataGridViewTextBoxColumnSr_lekar";
			this.dataGridViewTextBoxColumnSr_lekar.HeaderText = "kód lékaře odesílatele/příjemce (SR) položka pouze pro Slovensko";
			this.dataGridViewTextBoxColumnSr_lekar.DataPropertyName = "sr_lekar";
			// 
			// dataGridViewExOdd_adr
			// 
			this.dataGridViewExOdd_adr.Name = "dataGridViewExOdd_adr";
			this.dataGridViewExOdd_adr.Location = new System.Drawing.Point(5, 110);
			this.dataGridViewExOdd_adr.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExOdd_adr.AllowUserToAddRows = false;
			this.dataGridViewExOdd_adr.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
			this.dataGridViewExOdd_adr.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExOdd_adr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExOdd_adr.InitDragDropSupport();
			this.dataGridViewExOdd_adr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.dataGridViewTextBoxColumnDat_od, this.dataGridViewTextBoxColumnDat_do, this.dataGridViewTextBoxColumnO_jmeno, this.dataGridViewTextBoxColumnO_prijmeni, this.dataGridViewTextBoxColumnO_titul_pred, this.dataGridViewTextBoxColumnO_titul_za, this.dataGridViewTextBoxColumnF_jmeno, this.dataGridViewTextBoxColumnF_ico, this.dataGridViewTextBoxColumnJmeno, this.dataGridViewTextBoxColumnAdr, this.dataGridViewTextBoxColumnDop1, this.dataGridViewTextBoxColumnDop2, this.dataGridViewTextBoxColumnValrivia, this.dataGridViewTextBoxColumnMesto, this.dataGridViewTextBoxColumnStat, this.dataGridViewTextBoxColumnStat_text, this.dataGridViewTextBoxColumnGps, this.dataGridViewTextBoxColumnVztah, this.dataGridViewTextBoxColumnK_osoba_klic, this.dataGridViewTextBoxColumnK_osoba_text, this.dataGridViewTextBoxColumnK_osoba_pozn, this.dataGridViewTextBoxColumnK_osoba_typ, this.dataGridViewTextBoxColumnK_osoba_pravo, this.dataGridViewTextBoxColumnIcl, this.dataGridViewTextBoxColumnId_zp, this.dataGridViewTextBoxColumnPozn, this.dataGridViewTextBoxColumnAutor, this.dataGridViewTextBoxColumn_as, this.dataGridViewTextBoxColumnAAny, this.dataGridViewTextBoxColumnTyp, this.dataGridViewTextBoxColumnInd_kont, this.dataGridViewTextBoxColumnSr_typ, this.dataGridViewTextBoxColumnSr_pois, this.dataGridViewTextBoxColumnSr_kod, this.dataGridViewTextBoxColumnSr_lekar});
			this.dataGridViewExOdd_adr.SetToolTip("Datový blok adresa a. Adresy a telekomunikační kontakty na uvedené oddělení. (požadované)");
			this.dataGridViewExOdd_adr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExOdd_adr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);



			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 115);
			this.Name = "userControlKu_z_propz_h_pType";
			this.Text = "userControlKu_z_propz_h_pType";
			this.ResumeLayout(false);
		}


		#endregion

		public override string ToString()
		{
			var bitBucket = new string[] {
			components + "", label_dateTimePickerWithPrecisionDat_pob_od + "", dateTimePickerWithPrecisionDat_pob_od + "", labelDat_pob_odError + "", label_dateTimePickerWithPrecisionDat_pob_do + "", dateTimePickerWithPrecisionDat_pob_do + "", labelDat_pob_doError + "", checkBox_textBoxOdd_kod + "", textBoxOdd_kod + "", labelOdd_kodError + "", label_textBoxOdd_naz + "", textBoxOdd_naz + "", labelOdd_nazError + "", linkLabelEx + "", dataGridViewTextBoxColumnDat_od + "", dataGridViewTextBoxColumnDat_do + "", dataGridViewTextBoxColumnO_jmeno + "", dataGridViewTextBoxColumnO_prijmeni + "", dataGridViewTextBoxColumnO_titul_pred + "", dataGridViewTextBoxColumnO_titul_za + "", dataGridViewTextBoxColumnF_jmeno + "", dataGridViewTextBoxColumnF_ico + "", dataGridViewTextBoxColumnJmeno + "", dataGridViewTextBoxColumnAdr + "", dataGridViewTextBoxColumnDop1 + "", dataGridViewTextBoxColumnDop2 + "", dataGridViewTextBoxColumnValrivia + "", dataGridViewTextBoxColumnMesto + "", dataGridViewTextBoxColumnStat + "", dataGridViewTextBoxColumnStat_text + "", dataGridViewTextBoxColumnGps + "", dataGridViewTextBoxColumnVztah + "", dataGridViewTextBoxColumnK_osoba_klic + "", dataGridViewTextBoxColumnK_osoba_text + "", dataGridViewTextBoxColumnK_osoba_pozn + "", dataGridViewTextBoxColumnK_osoba_typ + "", dataGridViewTextBoxColumnK_osoba_pravo + "", dataGridViewTextBoxColumnIcl + "", dataGridViewTextBoxColumnId_zp + "", dataGridViewTextBoxColumnPozn + "", dataGridViewTextBoxColumnAutor + "", dataGridViewTextBoxColumn_as + "", dataGridViewTextBoxColumnAAny + "", dataGridViewTextBoxColumnTyp + "", dataGridViewTextBoxColumnInd_kont + "", dataGridViewTextBoxColumnSr_typ + "", dataGridViewTextBoxColumnSr_pois + "", dataGridViewTextBoxColumnSr_kod + "", dataGridViewTextBoxColumnSr_lekar + "", dataGridViewExOdd_adr + ""
			};
			return LinqUtil.Join(bitBucket.Where(o => o != ""), ", ");
		 }
	}
}
