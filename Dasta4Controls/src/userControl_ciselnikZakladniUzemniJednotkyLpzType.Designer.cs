using System;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Controls;
using Dasta4.Uzis;

namespace Dasta4
{
	public class UserControl_ciselnikZakladniUzemniJednotkyLpzType : UserControlBaseWithCtx<Ctx>
	{
#region Controls
		public System.ComponentModel.IContainer components; 

		public obvaRel.Controls.LinkLabelEx linkLabelEx; 

		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKrajn;

		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOkresn;

		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZujedn;

		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazob;

		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOrp;

		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPou;

		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;

		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;

		public obvaRel.Controls.DataGridViewEx dataGridViewExVETA; 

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

		public System.Windows.Forms.Label label_textBoxUzis_verze; 

		public System.Windows.Forms.TextBox textBoxUzis_verze; 

		public System.Windows.Forms.Label labelUzis_verzeError; 

		public System.Windows.Forms.CheckBox checkBox_textBoxZkratka; 

		public System.Windows.Forms.TextBox textBoxZkratka; 

		public System.Windows.Forms.Label labelZkratkaError; 

		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerU_plati_od; 

		public obvaRel.Controls.NullableDatePicker nullableDatePickerU_plati_od; 

		public System.Windows.Forms.Label labelU_plati_odError; 

		public System.Windows.Forms.Label label_textBoxNazev; 

		public System.Windows.Forms.TextBox textBoxNazev; 

		public System.Windows.Forms.Label labelNazevError; 

		public System.Windows.Forms.Label label_textBoxPopis; 

		public System.Windows.Forms.TextBox textBoxPopis; 

		public System.Windows.Forms.Label labelPopisError; 

		public System.Windows.Forms.CheckBox checkBox_textBoxPopis_eng; 

		public System.Windows.Forms.TextBox textBoxPopis_eng; 

		public System.Windows.Forms.Label labelPopis_engError; 

		public System.Windows.Forms.Label label_textBoxSpravce; 

		public System.Windows.Forms.TextBox textBoxSpravce; 

		public System.Windows.Forms.Label labelSpravceError; 

#endregion Controls

#region Declarations
		public static Action<_ciselnikZakladniUzemniJednotkyLpzType> VETAAdd { get; set; }

		public static Func<_ciselnikZakladniUzemniJednotkyLpzType, ciselnikZakladniUzemniJednotkyLpzVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

		public _ciselnikZakladniUzemniJednotkyLpzType Model { get; set; }

		public override IValidatable Validatable { get { return Model; } }

		EventHandler linkLabelExClick;

		ValidationProfile profile; 
		public override ValidationProfile Profile { get { return profile; } set { profile = value; } }

#endregion Declarations

#region Constructor
		public UserControl_ciselnikZakladniUzemniJednotkyLpzType()
		{
			InitializeComponent();
		}
#endregion Constructor

#region Bind
		public override void Bind(IValidatable model)
		{
			BindExact((_ciselnikZakladniUzemniJednotkyLpzType)model);
		}
		public void BindExact(_ciselnikZakladniUzemniJednotkyLpzType model) 
		{
			if (Model == model) return;
			Model = model;

			// VETA
			linkLabelEx.Click -= linkLabelExClick;
			linkLabelExClick = (o2, e2) =>
			{
				UserControlDataGridView userControlDataGridView = new UserControlDataGridView()
				{
					Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
				};
				
				Action edit = delegate()
				{
					if (dataGridViewExVETA.SelectedRows.Count > 0)
					{
						ciselnikZakladniUzemniJednotkyLpzVetaType ciselnikZakladniUzemniJednotkyLpzVetaType = (ciselnikZakladniUzemniJednotkyLpzVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
						UserControlCiselnikZakladniUzemniJednotkyLpzVetaType UserControlCiselnikZakladniUzemniJednotkyLpzVetaType = new UserControlCiselnikZakladniUzemniJednotkyLpzVetaType()
						{
							Profile = Profile,
							Ctx = this.Ctx
						};

						UserControlCiselnikZakladniUzemniJednotkyLpzVetaType.BindExact(ciselnikZakladniUzemniJednotkyLpzVetaType);
						FormDialog dg = new FormDialog(UserControlCiselnikZakladniUzemniJednotkyLpzVetaType)
						{
							Text = "VETA"
						};
						
						dg.ShowDialog();
					}
				};
    	
				EventHandler doubleClick = (o, e) => edit();
				dataGridViewExVETA.DoubleClick += doubleClick;
				userControlDataGridView.ButtonEdit.Click += (o, e) => edit();
    	
				userControlDataGridView.ButtonAdd.Click += (o, e) =>
				{
					UserControlCiselnikZakladniUzemniJednotkyLpzVetaType UserControlCiselnikZakladniUzemniJednotkyLpzVetaType = new UserControlCiselnikZakladniUzemniJednotkyLpzVetaType()
					{
						Profile = Profile,
						Ctx = this.Ctx
					};

					UserControlCiselnikZakladniUzemniJednotkyLpzVetaType.BindExact(new ciselnikZakladniUzemniJednotkyLpzVetaType()
					{
						__Parent = Model
					});
					FormDialog dg = new FormDialog(UserControlCiselnikZakladniUzemniJednotkyLpzVetaType)
					{
						Text = "VETA"
					};
					
					if (dg.ShowDialog() == DialogResult.OK)
						Model.VETA.Add(UserControlCiselnikZakladniUzemniJednotkyLpzVetaType.Model);
				};
				
				userControlDataGridView.ButtonDelete.Click += (o, e) =>
				{
					List<DataGridViewRow> rows = new List<DataGridViewRow>(dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>());
					foreach (DataGridViewRow row in rows)
					{
						dataGridViewExVETA.Rows.Remove(row);
					}
				};
				
				dataGridViewExVETA.Dock = DockStyle.Fill;
				userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExVETA);
				FormDialog fd = new FormDialog(userControlDataGridView)
				{
					Text = "VETA"
				};
				
				fd.ShowDialog();
				dataGridViewExVETA.DoubleClick -= doubleClick;
			};
			linkLabelEx.Click += linkLabelExClick;
			
			dataGridViewExVETA.DataSource = Model.VETA;
			
			// dat_gen
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen;
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = (Model.dat_gen != null);
			nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
			checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
			{
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if (checkBox_nullableDatePickerDat_gen.Checked)
				{
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				}
				else Model.dat_gen = null;
			};
			nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = (Model.dat_gen != null);
			
			// cas_gen
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen;
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = (Model.cas_gen != null);
			nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
			checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
			{
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if (checkBox_nullableTimePickerCas_gen.Checked)
				{
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				}
				else Model.cas_gen = null;
			};
			nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = (Model.cas_gen != null);
			
			// ver_nclp
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			textBoxVer_nclp.Text = Model.ver_nclp;
			textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
			textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
			
			// ver_ds
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
			textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
			
			// uzivatel
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = (Model.uzivatel != null);
			textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
			textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
			checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
			{
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if (checkBox_textBoxUzivatel.Checked)
				{
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				}
				else Model.uzivatel = null;
			};
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = (Model.uzivatel != null);
			
			// cis_klic
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = (Model.cis_klic != null);
			textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
			textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
			checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
			{
				labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				if (checkBox_textBoxCis_klic.Checked)
				{
					Model.cis_klic = textBoxCis_klic.Text;
					textBoxCis_klic.Select();
				}
				else Model.cis_klic = null;
			};
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = (Model.cis_klic != null);
			
			// uzis_verze
			SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
			textBoxUzis_verze.Text = Model.uzis_verze;
			textBoxUzis_verze.TextChanged += (o, e) => TextBoxUzis_verzeChanged();
			textBoxUzis_verze.KeyUp += (o, e) => TextBoxUzis_verzeChanged();
			
			// zkratka
			SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
			textBoxZkratka.Text = Model.zkratka;
			checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = (Model.zkratka != null);
			textBoxZkratka.TextChanged += (o, e) => TextBoxZkratkaChanged();
			textBoxZkratka.KeyUp += (o, e) => TextBoxZkratkaChanged();
			checkBox_textBoxZkratka.CheckedChanged += (e, o) =>
			{
				labelZkratkaError.Visible = textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
				if (checkBox_textBoxZkratka.Checked)
				{
					Model.zkratka = textBoxZkratka.Text;
					textBoxZkratka.Select();
				}
				else Model.zkratka = null;
			};
			checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = (Model.zkratka != null);
			
			// u_plati_od
			SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
			if (Model.u_plati_od != null) nullableDatePickerU_plati_od.Value = Model.u_plati_od;
			checkBox_nullableDatePickerU_plati_od.Checked = nullableDatePickerU_plati_od.Visible = (Model.u_plati_od != null);
			nullableDatePickerU_plati_od.ValueChanged += (o, e) => NullableDatePickerU_plati_odChanged();
			checkBox_nullableDatePickerU_plati_od.CheckedChanged += (e, o) =>
			{
				labelU_plati_odError.Visible = nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked;
				if (checkBox_nullableDatePickerU_plati_od.Checked)
				{
					Model.u_plati_od = nullableDatePickerU_plati_od.Value;
					nullableDatePickerU_plati_od.Select();
				}
				else Model.u_plati_od = null;
			};
			nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked = (Model.u_plati_od != null);
			
			// nazev
			SetValidationResult(Model.ValidateNazev, labelNazevError);
			textBoxNazev.Text = Model.nazev;
			textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
			textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
			
			// popis
			SetValidationResult(Model.ValidatePopis, labelPopisError);
			textBoxPopis.Text = Model.popis;
			textBoxPopis.TextChanged += (o, e) => TextBoxPopisChanged();
			textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();
			
			// popis_eng
			SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
			textBoxPopis_eng.Text = Model.popis_eng;
			checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = (Model.popis_eng != null);
			textBoxPopis_eng.TextChanged += (o, e) => TextBoxPopis_engChanged();
			textBoxPopis_eng.KeyUp += (o, e) => TextBoxPopis_engChanged();
			checkBox_textBoxPopis_eng.CheckedChanged += (e, o) =>
			{
				labelPopis_engError.Visible = textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked;
				if (checkBox_textBoxPopis_eng.Checked)
				{
					Model.popis_eng = textBoxPopis_eng.Text;
					textBoxPopis_eng.Select();
				}
				else Model.popis_eng = null;
			};
			checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = (Model.popis_eng != null);
			
			// spravce
			SetValidationResult(Model.ValidateSpravce, labelSpravceError);
			textBoxSpravce.Text = Model.spravce;
			textBoxSpravce.TextChanged += (o, e) => TextBoxSpravceChanged();
			textBoxSpravce.KeyUp += (o, e) => TextBoxSpravceChanged();
			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");

			{
				Model.VETA.ListChanged += delegate(object o, ListChangedEventArgs e)
				{
					linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
				};
			}

			((INotifyPropertyChanged)model).PropertyChanged += delegate(object o, System.ComponentModel.PropertyChangedEventArgs e)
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
				else if (e.PropertyName == "uzis_verze")
				{
					textBoxUzis_verze.Text = Model.uzis_verze;
					SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
				}
				else if (e.PropertyName == "zkratka")
				{
					textBoxZkratka.Text = Model.zkratka;
					SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
				}
				else if (e.PropertyName == "u_plati_od")
				{
					nullableDatePickerU_plati_od.Value = Model.u_plati_od;
					SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
				}
				else if (e.PropertyName == "nazev")
				{
					textBoxNazev.Text = Model.nazev;
					SetValidationResult(Model.ValidateNazev, labelNazevError);
				}
				else if (e.PropertyName == "popis")
				{
					textBoxPopis.Text = Model.popis;
					SetValidationResult(Model.ValidatePopis, labelPopisError);
				}
				else if (e.PropertyName == "popis_eng")
				{
					textBoxPopis_eng.Text = Model.popis_eng;
					SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
				}
				else if (e.PropertyName == "spravce")
				{
					textBoxSpravce.Text = Model.spravce;
					SetValidationResult(Model.ValidateSpravce, labelSpravceError);
				}
			};
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void NullableDatePickerDat_genChanged()
		{
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = (Model.dat_gen != null);
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}

		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = (Model.cas_gen != null);
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}

		public void TextBoxVer_nclpChanged()
		{
			Model.ver_nclp = (textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text);
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}

		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = (textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text);
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}

		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel = (textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text);
			checkBox_textBoxUzivatel.Checked = (Model.uzivatel != null);
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}

		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic = (textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text);
			checkBox_textBoxCis_klic.Checked = (Model.cis_klic != null);
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}

		public void TextBoxUzis_verzeChanged()
		{
			Model.uzis_verze = (textBoxUzis_verze.Text == "" ? null : textBoxUzis_verze.Text);
			SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
		}

		public void TextBoxZkratkaChanged()
		{
			Model.zkratka = (textBoxZkratka.Text == "" ? null : textBoxZkratka.Text);
			checkBox_textBoxZkratka.Checked = (Model.zkratka != null);
			SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
		}

		public void NullableDatePickerU_plati_odChanged()
		{
			Model.u_plati_od = nullableDatePickerU_plati_od.Value;
			checkBox_nullableDatePickerU_plati_od.Checked = (Model.u_plati_od != null);
			SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
		}

		public void TextBoxNazevChanged()
		{
			Model.nazev = (textBoxNazev.Text == "" ? null : textBoxNazev.Text);
			SetValidationResult(Model.ValidateNazev, labelNazevError);
		}

		public void TextBoxPopisChanged()
		{
			Model.popis = (textBoxPopis.Text == "" ? null : textBoxPopis.Text);
			SetValidationResult(Model.ValidatePopis, labelPopisError);
		}

		public void TextBoxPopis_engChanged()
		{
			Model.popis_eng = (textBoxPopis_eng.Text == "" ? null : textBoxPopis_eng.Text);
			checkBox_textBoxPopis_eng.Checked = (Model.popis_eng != null);
			SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
		}

		public void TextBoxSpravceChanged()
		{
			Model.spravce = (textBoxSpravce.Text == "" ? null : textBoxSpravce.Text);
			SetValidationResult(Model.ValidateSpravce, labelSpravceError);
		}
#endregion Bind

#region Init
		public void InitializeComponent()
		{
			linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			dataGridViewTextBoxColumnKrajn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnOkresn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnZujedn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnNazob = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnOrp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPou = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			label_textBoxUzis_verze = new System.Windows.Forms.Label();
			textBoxUzis_verze = new System.Windows.Forms.TextBox();
			labelUzis_verzeError = new System.Windows.Forms.Label();
			checkBox_textBoxZkratka = new System.Windows.Forms.CheckBox();
			textBoxZkratka = new System.Windows.Forms.TextBox();
			labelZkratkaError = new System.Windows.Forms.Label();
			checkBox_nullableDatePickerU_plati_od = new System.Windows.Forms.CheckBox();
			nullableDatePickerU_plati_od = new obvaRel.Controls.NullableDatePicker();
			labelU_plati_odError = new System.Windows.Forms.Label();
			label_textBoxNazev = new System.Windows.Forms.Label();
			textBoxNazev = new System.Windows.Forms.TextBox();
			labelNazevError = new System.Windows.Forms.Label();
			label_textBoxPopis = new System.Windows.Forms.Label();
			textBoxPopis = new System.Windows.Forms.TextBox();
			labelPopisError = new System.Windows.Forms.Label();
			checkBox_textBoxPopis_eng = new System.Windows.Forms.CheckBox();
			textBoxPopis_eng = new System.Windows.Forms.TextBox();
			labelPopis_engError = new System.Windows.Forms.Label();
			label_textBoxSpravce = new System.Windows.Forms.Label();
			textBoxSpravce = new System.Windows.Forms.TextBox();
			labelSpravceError = new System.Windows.Forms.Label();
			SuspendLayout();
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
			Controls.Add(label_textBoxUzis_verze);
			Controls.Add(textBoxUzis_verze);
			Controls.Add(labelUzis_verzeError);
			Controls.Add(checkBox_textBoxZkratka);
			Controls.Add(textBoxZkratka);
			Controls.Add(labelZkratkaError);
			Controls.Add(checkBox_nullableDatePickerU_plati_od);
			Controls.Add(nullableDatePickerU_plati_od);
			Controls.Add(labelU_plati_odError);
			Controls.Add(label_textBoxNazev);
			Controls.Add(textBoxNazev);
			Controls.Add(labelNazevError);
			Controls.Add(label_textBoxPopis);
			Controls.Add(textBoxPopis);
			Controls.Add(labelPopisError);
			Controls.Add(checkBox_textBoxPopis_eng);
			Controls.Add(textBoxPopis_eng);
			Controls.Add(labelPopis_engError);
			Controls.Add(label_textBoxSpravce);
			Controls.Add(textBoxSpravce);
			Controls.Add(labelSpravceError);
			// 
			// linkLabelEx
			// 
			linkLabelEx.Name = "linkLabelEx";
			linkLabelEx.Location = new Point(5, 5);
			linkLabelEx.Size = new System.Drawing.Size(300, 21);
			linkLabelEx.Text = "VETA";
			((Label)linkLabelEx).AutoEllipsis = true;
			((LinkLabel)linkLabelEx).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// dataGridViewTextBoxColumnKrajn
			// 
			dataGridViewTextBoxColumnKrajn.Name = "dataGridViewTextBoxColumnKrajn";
			dataGridViewTextBoxColumnKrajn.HeaderText = "krajn";
			dataGridViewTextBoxColumnKrajn.DataPropertyName = "krajn";
			// 
			// dataGridViewTextBoxColumnOkresn
			// 
			dataGridViewTextBoxColumnOkresn.Name = "dataGridViewTextBoxColumnOkresn";
			dataGridViewTextBoxColumnOkresn.HeaderText = "okresn";
			dataGridViewTextBoxColumnOkresn.DataPropertyName = "okresn";
			// 
			// dataGridViewTextBoxColumnZujedn
			// 
			dataGridViewTextBoxColumnZujedn.Name = "dataGridViewTextBoxColumnZujedn";
			dataGridViewTextBoxColumnZujedn.HeaderText = "zujedn";
			dataGridViewTextBoxColumnZujedn.DataPropertyName = "zujedn";
			// 
			// dataGridViewTextBoxColumnNazob
			// 
			dataGridViewTextBoxColumnNazob.Name = "dataGridViewTextBoxColumnNazob";
			dataGridViewTextBoxColumnNazob.HeaderText = "nazob";
			dataGridViewTextBoxColumnNazob.DataPropertyName = "nazob";
			// 
			// dataGridViewTextBoxColumnOrp
			// 
			dataGridViewTextBoxColumnOrp.Name = "dataGridViewTextBoxColumnOrp";
			dataGridViewTextBoxColumnOrp.HeaderText = "orp";
			dataGridViewTextBoxColumnOrp.DataPropertyName = "orp";
			// 
			// dataGridViewTextBoxColumnPou
			// 
			dataGridViewTextBoxColumnPou.Name = "dataGridViewTextBoxColumnPou";
			dataGridViewTextBoxColumnPou.HeaderText = "pou";
			dataGridViewTextBoxColumnPou.DataPropertyName = "pou";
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
			dataGridViewExVETA.Location = new Point(5, 26);
			dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			((DataGridView)dataGridViewExVETA).AllowUserToAddRows = false;
			dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			((DataGridView)dataGridViewExVETA).ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			((DataGridView)dataGridViewExVETA).SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dataGridViewExVETA.InitDragDropSupport();
			((DataGridView)dataGridViewExVETA).Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{dataGridViewTextBoxColumnKrajn,dataGridViewTextBoxColumnOkresn,dataGridViewTextBoxColumnZujedn,dataGridViewTextBoxColumnNazob,dataGridViewTextBoxColumnOrp,dataGridViewTextBoxColumnPou,dataGridViewTextBoxColumnPlati_od,dataGridViewTextBoxColumnPlati_do});
			dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerDat_gen
			// 
			checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			checkBox_nullableDatePickerDat_gen.Location = new Point(5, 26);
			checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerDat_gen
			// 
			nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			nullableDatePickerDat_gen.Location = new Point(156, 26);
			nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
			((DateTimePicker)nullableDatePickerDat_gen).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDat_genError
			// 
			labelDat_genError.Name = "labelDat_genError";
			labelDat_genError.Location = new Point(457, 26);
			labelDat_genError.Size = new System.Drawing.Size(150, 21);
			labelDat_genError.AutoEllipsis = true;
			labelDat_genError.ForeColor = System.Drawing.Color.Red;
			labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableTimePickerCas_gen
			// 
			checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
			checkBox_nullableTimePickerCas_gen.Location = new Point(5, 47);
			checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
			checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableTimePickerCas_gen
			// 
			nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			nullableTimePickerCas_gen.Location = new Point(156, 47);
			nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
			((DateTimePicker)nullableTimePickerCas_gen).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelCas_genError
			// 
			labelCas_genError.Name = "labelCas_genError";
			labelCas_genError.Location = new Point(457, 47);
			labelCas_genError.Size = new System.Drawing.Size(150, 21);
			labelCas_genError.AutoEllipsis = true;
			labelCas_genError.ForeColor = System.Drawing.Color.Red;
			labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_nclp
			// 
			label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
			label_textBoxVer_nclp.Location = new Point(5, 68);
			label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
			label_textBoxVer_nclp.Text = "ver_nclp";
			label_textBoxVer_nclp.AutoEllipsis = true;
			label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVer_nclp
			// 
			textBoxVer_nclp.Name = "textBoxVer_nclp";
			textBoxVer_nclp.Location = new Point(156, 68);
			textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
			textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
			textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVer_nclpError
			// 
			labelVer_nclpError.Name = "labelVer_nclpError";
			labelVer_nclpError.Location = new Point(457, 68);
			labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
			labelVer_nclpError.AutoEllipsis = true;
			labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
			labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxVer_ds
			// 
			label_textBoxVer_ds.Name = "label_textBoxVer_ds";
			label_textBoxVer_ds.Location = new Point(5, 89);
			label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
			label_textBoxVer_ds.Text = "ver_ds";
			label_textBoxVer_ds.AutoEllipsis = true;
			label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVer_ds
			// 
			textBoxVer_ds.Name = "textBoxVer_ds";
			textBoxVer_ds.Location = new Point(156, 89);
			textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
			textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
			textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVer_dsError
			// 
			labelVer_dsError.Name = "labelVer_dsError";
			labelVer_dsError.Location = new Point(457, 89);
			labelVer_dsError.Size = new System.Drawing.Size(150, 21);
			labelVer_dsError.AutoEllipsis = true;
			labelVer_dsError.ForeColor = System.Drawing.Color.Red;
			labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxUzivatel
			// 
			checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
			checkBox_textBoxUzivatel.Location = new Point(5, 110);
			checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxUzivatel.Text = "uzivatel";
			checkBox_textBoxUzivatel.AutoEllipsis = true;
			checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxUzivatel
			// 
			textBoxUzivatel.Name = "textBoxUzivatel";
			textBoxUzivatel.Location = new Point(156, 110);
			textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
			textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
			textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelUzivatelError
			// 
			labelUzivatelError.Name = "labelUzivatelError";
			labelUzivatelError.Location = new Point(457, 110);
			labelUzivatelError.Size = new System.Drawing.Size(150, 21);
			labelUzivatelError.AutoEllipsis = true;
			labelUzivatelError.ForeColor = System.Drawing.Color.Red;
			labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxCis_klic
			// 
			checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
			checkBox_textBoxCis_klic.Location = new Point(5, 131);
			checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxCis_klic.Text = "cis_klic";
			checkBox_textBoxCis_klic.AutoEllipsis = true;
			checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxCis_klic
			// 
			textBoxCis_klic.Name = "textBoxCis_klic";
			textBoxCis_klic.Location = new Point(156, 131);
			textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
			textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
			textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelCis_klicError
			// 
			labelCis_klicError.Name = "labelCis_klicError";
			labelCis_klicError.Location = new Point(457, 131);
			labelCis_klicError.Size = new System.Drawing.Size(150, 21);
			labelCis_klicError.AutoEllipsis = true;
			labelCis_klicError.ForeColor = System.Drawing.Color.Red;
			labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxUzis_verze
			// 
			label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
			label_textBoxUzis_verze.Location = new Point(5, 152);
			label_textBoxUzis_verze.Size = new System.Drawing.Size(150, 21);
			label_textBoxUzis_verze.Text = "uzis_verze";
			label_textBoxUzis_verze.AutoEllipsis = true;
			label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
			label_textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxUzis_verze
			// 
			textBoxUzis_verze.Name = "textBoxUzis_verze";
			textBoxUzis_verze.Location = new Point(156, 152);
			textBoxUzis_verze.Size = new System.Drawing.Size(300, 21);
			textBoxUzis_verze.BorderStyle = BorderStyle.FixedSingle;
			textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520");
			textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelUzis_verzeError
			// 
			labelUzis_verzeError.Name = "labelUzis_verzeError";
			labelUzis_verzeError.Location = new Point(457, 152);
			labelUzis_verzeError.Size = new System.Drawing.Size(150, 21);
			labelUzis_verzeError.AutoEllipsis = true;
			labelUzis_verzeError.ForeColor = System.Drawing.Color.Red;
			labelUzis_verzeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelUzis_verzeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxZkratka
			// 
			checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
			checkBox_textBoxZkratka.Location = new Point(5, 173);
			checkBox_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxZkratka.Text = "zkratka";
			checkBox_textBoxZkratka.AutoEllipsis = true;
			checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
			checkBox_textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxZkratka
			// 
			textBoxZkratka.Name = "textBoxZkratka";
			textBoxZkratka.Location = new Point(156, 173);
			textBoxZkratka.Size = new System.Drawing.Size(300, 21);
			textBoxZkratka.BorderStyle = BorderStyle.FixedSingle;
			textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků");
			textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelZkratkaError
			// 
			labelZkratkaError.Name = "labelZkratkaError";
			labelZkratkaError.Location = new Point(457, 173);
			labelZkratkaError.Size = new System.Drawing.Size(150, 21);
			labelZkratkaError.AutoEllipsis = true;
			labelZkratkaError.ForeColor = System.Drawing.Color.Red;
			labelZkratkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelZkratkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerU_plati_od
			// 
			checkBox_nullableDatePickerU_plati_od.Name = "checkBox_nullableDatePickerU_plati_od";
			checkBox_nullableDatePickerU_plati_od.Location = new Point(5, 194);
			checkBox_nullableDatePickerU_plati_od.Size = new System.Drawing.Size(150, 21);
			checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
			checkBox_nullableDatePickerU_plati_od.AutoEllipsis = true;
			checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
			checkBox_nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDatePickerU_plati_od
			// 
			nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
			nullableDatePickerU_plati_od.Location = new Point(156, 194);
			nullableDatePickerU_plati_od.Size = new System.Drawing.Size(300, 21);
			nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí");
			((DateTimePicker)nullableDatePickerU_plati_od).Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelU_plati_odError
			// 
			labelU_plati_odError.Name = "labelU_plati_odError";
			labelU_plati_odError.Location = new Point(457, 194);
			labelU_plati_odError.Size = new System.Drawing.Size(150, 21);
			labelU_plati_odError.AutoEllipsis = true;
			labelU_plati_odError.ForeColor = System.Drawing.Color.Red;
			labelU_plati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelU_plati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxNazev
			// 
			label_textBoxNazev.Name = "label_textBoxNazev";
			label_textBoxNazev.Location = new Point(5, 215);
			label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
			label_textBoxNazev.Text = "nazev";
			label_textBoxNazev.AutoEllipsis = true;
			label_textBoxNazev.SetToolTip("Název číselníku v JTP");
			label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNazev
			// 
			textBoxNazev.Name = "textBoxNazev";
			textBoxNazev.Location = new Point(156, 215);
			textBoxNazev.Size = new System.Drawing.Size(300, 21);
			textBoxNazev.BorderStyle = BorderStyle.FixedSingle;
			textBoxNazev.SetToolTip("Název číselníku v JTP");
			textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNazevError
			// 
			labelNazevError.Name = "labelNazevError";
			labelNazevError.Location = new Point(457, 215);
			labelNazevError.Size = new System.Drawing.Size(150, 21);
			labelNazevError.AutoEllipsis = true;
			labelNazevError.ForeColor = System.Drawing.Color.Red;
			labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxPopis
			// 
			label_textBoxPopis.Name = "label_textBoxPopis";
			label_textBoxPopis.Location = new Point(5, 236);
			label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
			label_textBoxPopis.Text = "popis";
			label_textBoxPopis.AutoEllipsis = true;
			label_textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
			label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPopis
			// 
			textBoxPopis.Name = "textBoxPopis";
			textBoxPopis.Location = new Point(156, 236);
			textBoxPopis.Size = new System.Drawing.Size(300, 21);
			textBoxPopis.BorderStyle = BorderStyle.FixedSingle;
			textBoxPopis.SetToolTip("Popis číselníku pro zobrazení v DASTA jako vysvětlení");
			textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPopisError
			// 
			labelPopisError.Name = "labelPopisError";
			labelPopisError.Location = new Point(457, 236);
			labelPopisError.Size = new System.Drawing.Size(150, 21);
			labelPopisError.AutoEllipsis = true;
			labelPopisError.ForeColor = System.Drawing.Color.Red;
			labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPopis_eng
			// 
			checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
			checkBox_textBoxPopis_eng.Location = new Point(5, 257);
			checkBox_textBoxPopis_eng.Size = new System.Drawing.Size(150, 21);
			checkBox_textBoxPopis_eng.Text = "popis_eng";
			checkBox_textBoxPopis_eng.AutoEllipsis = true;
			checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
			checkBox_textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			checkBox_textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPopis_eng
			// 
			textBoxPopis_eng.Name = "textBoxPopis_eng";
			textBoxPopis_eng.Location = new Point(156, 257);
			textBoxPopis_eng.Size = new System.Drawing.Size(300, 21);
			textBoxPopis_eng.BorderStyle = BorderStyle.FixedSingle;
			textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině");
			textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPopis_engError
			// 
			labelPopis_engError.Name = "labelPopis_engError";
			labelPopis_engError.Location = new Point(457, 257);
			labelPopis_engError.Size = new System.Drawing.Size(150, 21);
			labelPopis_engError.AutoEllipsis = true;
			labelPopis_engError.ForeColor = System.Drawing.Color.Red;
			labelPopis_engError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelPopis_engError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxSpravce
			// 
			label_textBoxSpravce.Name = "label_textBoxSpravce";
			label_textBoxSpravce.Location = new Point(5, 278);
			label_textBoxSpravce.Size = new System.Drawing.Size(150, 21);
			label_textBoxSpravce.Text = "spravce";
			label_textBoxSpravce.AutoEllipsis = true;
			label_textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxSpravce
			// 
			textBoxSpravce.Name = "textBoxSpravce";
			textBoxSpravce.Location = new Point(156, 278);
			textBoxSpravce.Size = new System.Drawing.Size(300, 21);
			textBoxSpravce.BorderStyle = BorderStyle.FixedSingle;
			textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelSpravceError
			// 
			labelSpravceError.Name = "labelSpravceError";
			labelSpravceError.Location = new Point(457, 278);
			labelSpravceError.Size = new System.Drawing.Size(150, 21);
			labelSpravceError.AutoEllipsis = true;
			labelSpravceError.ForeColor = System.Drawing.Color.Red;
			labelSpravceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			labelSpravceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			ClientSize = new System.Drawing.Size(610, 304);
			Name = "userControl_ciselnikZakladniUzemniJednotkyLpzType";
			Text = "userControl_ciselnikZakladniUzemniJednotkyLpzType";
			ResumeLayout(false);
		}
#endregion Init

#region Other
		public override string ToString()
		{
			var s = new [] {
				""+components, 
				""+linkLabelEx, 
				""+dataGridViewTextBoxColumnKrajn, 
				""+dataGridViewTextBoxColumnOkresn, 
				""+dataGridViewTextBoxColumnZujedn, 
				""+dataGridViewTextBoxColumnNazob, 
				""+dataGridViewTextBoxColumnOrp, 
				""+dataGridViewTextBoxColumnPou, 
				""+dataGridViewTextBoxColumnPlati_od, 
				""+dataGridViewTextBoxColumnPlati_do, 
				""+dataGridViewExVETA, 
				""+checkBox_nullableDatePickerDat_gen, 
				""+nullableDatePickerDat_gen, 
				""+labelDat_genError, 
				""+checkBox_nullableTimePickerCas_gen, 
				""+nullableTimePickerCas_gen, 
				""+labelCas_genError, 
				""+label_textBoxVer_nclp, 
				""+textBoxVer_nclp, 
				""+labelVer_nclpError, 
				""+label_textBoxVer_ds, 
				""+textBoxVer_ds, 
				""+labelVer_dsError, 
				""+checkBox_textBoxUzivatel, 
				""+textBoxUzivatel, 
				""+labelUzivatelError, 
				""+checkBox_textBoxCis_klic, 
				""+textBoxCis_klic, 
				""+labelCis_klicError, 
				""+label_textBoxUzis_verze, 
				""+textBoxUzis_verze, 
				""+labelUzis_verzeError, 
				""+checkBox_textBoxZkratka, 
				""+textBoxZkratka, 
				""+labelZkratkaError, 
				""+checkBox_nullableDatePickerU_plati_od, 
				""+nullableDatePickerU_plati_od, 
				""+labelU_plati_odError, 
				""+label_textBoxNazev, 
				""+textBoxNazev, 
				""+labelNazevError, 
				""+label_textBoxPopis, 
				""+textBoxPopis, 
				""+labelPopisError, 
				""+checkBox_textBoxPopis_eng, 
				""+textBoxPopis_eng, 
				""+labelPopis_engError, 
				""+label_textBoxSpravce, 
				""+textBoxSpravce, 
				""+labelSpravceError
			};
			return s.Where(o => o != "").Join(", ");
		}
#endregion Other
	}
}
