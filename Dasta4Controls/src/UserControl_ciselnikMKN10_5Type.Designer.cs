namespace Dasta4
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Drawing;
	using System.Windows.Forms;
	using obvaRel.Xsd;
	using obvaRel.Util;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Controls;
	using Dasta4.Uzis;

	/// <summary>
	/// User control pro obsah elementu ciselnikMKN10_5Type
	/// </summary>
	public class UserControl_ciselnikMKN10_5Type : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		public LinkLabelEx linkLabelEx;
		public DataGridViewEx dataGridViewExVETA;
		public static Action<_ciselnikMKN10_5Type> VETAAdd { get; set; }
		public static Func<_ciselnikMKN10_5Type, ciselnikMkn10_5VetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnM5dg;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNaz;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZnak;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDgzakl;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPumrti;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPohlav;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPohlav_t;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVekod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVekdo;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTdg;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSwho1;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSwho2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSwho3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSwho4;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSwho5;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSnzis;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla1;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla2;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla3;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla4;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla5;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla6;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla7;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla8;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla9;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrevod;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
		public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
		public Label label_textBoxVer_nclp;
		public TextBox textBoxVer_nclp;
		public Label labelVer_nclpError;
		public Label label_textBoxVer_ds;
		public TextBox textBoxVer_ds;
		public Label labelVer_dsError;
		public CheckBox checkBox_nullableDatePickerDat_gen;
		public NullableDatePicker nullableDatePickerDat_gen;
		public Label labelDat_genError;
		public CheckBox checkBox_nullableTimePickerCas_gen;
		public NullableTimePicker nullableTimePickerCas_gen;
		public Label labelCas_genError;
		public CheckBox checkBox_textBoxUzivatel;
		public TextBox textBoxUzivatel;
		public Label labelUzivatelError;
		public CheckBox checkBox_textBoxCis_klic;
		public TextBox textBoxCis_klic;
		public Label labelCis_klicError;
		public Label label_textBoxUzis_verze;
		public TextBox textBoxUzis_verze;
		public Label labelUzis_verzeError;
		public CheckBox checkBox_textBoxZkratka;
		public TextBox textBoxZkratka;
		public Label labelZkratkaError;
		public CheckBox checkBox_nullableDatePickerU_plati_od;
		public NullableDatePicker nullableDatePickerU_plati_od;
		public Label labelU_plati_odError;
		public Label label_textBoxNazev;
		public TextBox textBoxNazev;
		public Label labelNazevError;
		public Label label_textBoxPopis;
		public TextBox textBoxPopis;
		public Label labelPopisError;
		public CheckBox checkBox_textBoxPopis_eng;
		public TextBox textBoxPopis_eng;
		public Label labelPopis_engError;
		public Label label_textBoxSpravce;
		public TextBox textBoxSpravce;
		public Label labelSpravceError;

		_ciselnikMKN10_5Type model;
		public _ciselnikMKN10_5Type Model
		{
			get { return model; }
			set { model = value; }
		}

		ValidationProfile profile;
		public override IValidatable Validatable { get { return Model; } }
		public override ValidationProfile Profile
		{
			get { return profile; }
			set { profile = value; }
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		public UserControl_ciselnikMKN10_5Type()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Naplní obsah FormCollectionCiselnikMkn10_5Type ze zadaného modelu
		/// </summary>
		/// <param name="model">Model</param>
		public override void Bind(IValidatable model)
		{
			BindExact((_ciselnikMKN10_5Type)model);
		}

		System.ComponentModel.PropertyChangedEventHandler modelChanged;
		bool loading;
		/// <summary>
		/// Naplní obsah FormCollectionCiselnikMkn10_5Type ze zadaného modelu
		/// </summary>
		/// <param name="model">Model</param>
		public void BindExact(_ciselnikMKN10_5Type model)
		{
			if (Model == model) return;
			// Handlers are attached at the first bind only and read Model when they run; while a
			// bind loads the values they write nothing back, and a later bind moves the model
			// listener from the model shown before to this one.
			bool attach = Model == null;
			if (Model != null) Model.PropertyChanged -= modelChanged;
			loading = true;
			Model = model;
			if (attach) linkLabelEx.Click += delegate(object o2, EventArgs e2)
																					{
																						Action edit;
																						var dg = new obvaRel.Controls.UserControlDataGridView
																							 {
																								 Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
																							 };
																						edit = delegate()
																									 {
																										 if (dataGridViewExVETA.SelectedRows.Count > 0)
																										 {
																											 var s = (ciselnikMkn10_5VetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
																											 var uc = new UserControlCiselnikMkn10_5VetaType() { Profile = Profile, Ctx = Ctx };
																											 uc.BindExact(s);
																											 var dlg = new FormDialog(uc) { Text = "VETA" };
																											 dlg.ShowDialog();
																										 }
																									 };
																						System.EventHandler gridDoubleClick = delegate
																															{
																																edit();
																															};
																						dataGridViewExVETA.DoubleClick += gridDoubleClick;
																						dg.ButtonEdit.Click += delegate
																													 {
																														 edit();
																													 };
																						dg.ButtonAdd.Click += delegate
																													  {
																														  var userControl = new UserControlCiselnikMkn10_5VetaType() { Profile = Profile, Ctx = Ctx };
																														  userControl.BindExact(new ciselnikMkn10_5VetaType {__Parent = Model});
																														  var formDialog = new FormDialog(userControl) { Text = "VETA" };
																														  if (formDialog.ShowDialog() == DialogResult.OK)
																															  Model.VETA.Add(userControl.Model);
																													  };
																						dg.ButtonDelete.Click += delegate
																													  {
																														  foreach (var cell in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
																														  {
																															  dataGridViewExVETA.Rows.Remove(cell);
																														  }
																													  };
																						dataGridViewExVETA.Dock = DockStyle.Fill;
																						dg.PanelDgv.Controls.Add(dataGridViewExVETA);
																						new FormDialog(dg) { Text = "VETA" }.ShowDialog();
																						dataGridViewExVETA.DoubleClick -= gridDoubleClick;
																					};
			dataGridViewExVETA.DataSource = Model.VETA;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
			if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
			nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			if (attach) nullableDatePickerDat_gen.ValueChanged += delegate
																 {
																	 if (loading) return;
																	 NullableDatePickerDat_genChanged();
																 };
			if (attach) checkBox_nullableDatePickerDat_gen.CheckedChanged += delegate
			{
				if (loading) return;
				labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
				if(checkBox_nullableDatePickerDat_gen.Checked)
				{
					Model.dat_gen = nullableDatePickerDat_gen.Value;
					nullableDatePickerDat_gen.Select();
				}
				else
				{
					Model.dat_gen = null;
				}
			};
			checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
			if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
			nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			if (attach) nullableTimePickerCas_gen.ValueChanged += delegate
																 {
																	 if (loading) return;
																	 NullableTimePickerCas_genChanged();
																 };
			if (attach) checkBox_nullableTimePickerCas_gen.CheckedChanged += delegate
			{
				if (loading) return;
				labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
				if(checkBox_nullableTimePickerCas_gen.Checked)
				{
					Model.cas_gen = nullableTimePickerCas_gen.Value;
					nullableTimePickerCas_gen.Select();
				}
				else
				{
					Model.cas_gen = null;
				}
			};
			checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
			textBoxVer_nclp.Text = Model.ver_nclp;
			if (attach) textBoxVer_nclp.TextChanged += delegate
											  {
												  if (loading) return;
												  TextBoxVer_nclpChanged();
											  };
			if (attach) textBoxVer_nclp.KeyUp += delegate
											  {
												  TextBoxVer_nclpChanged();
											  };
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
			textBoxVer_ds.Text = Model.ver_ds;
			if (attach) textBoxVer_ds.TextChanged += delegate
											  {
												  if (loading) return;
												  TextBoxVer_dsChanged();
											  };
			if (attach) textBoxVer_ds.KeyUp += delegate
											  {
												  TextBoxVer_dsChanged();
											  };
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
			textBoxUzivatel.Text = Model.uzivatel;
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			if (attach) textBoxUzivatel.TextChanged += delegate
											  {
												  if (loading) return;
												  TextBoxUzivatelChanged();
											  };
			if (attach) textBoxUzivatel.KeyUp += delegate
											  {
												  TextBoxUzivatelChanged();
											  };
			if (attach) checkBox_textBoxUzivatel.CheckedChanged += delegate
			{
				if (loading) return;
				labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
				if(checkBox_textBoxUzivatel.Checked)
				{
					Model.uzivatel = textBoxUzivatel.Text;
					textBoxUzivatel.Select();
				}
				else
				{
					Model.uzivatel = null;
				}
			};
			checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
			textBoxCis_klic.Text = Model.cis_klic;
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			if (attach) textBoxCis_klic.TextChanged += delegate
											  {
												  if (loading) return;
												  TextBoxCis_klicChanged();
											  };
			if (attach) textBoxCis_klic.KeyUp += delegate
											  {
												  TextBoxCis_klicChanged();
											  };
			if (attach) checkBox_textBoxCis_klic.CheckedChanged += delegate
			{
				if (loading) return;
				labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
				if(checkBox_textBoxCis_klic.Checked)
				{
					Model.cis_klic = textBoxCis_klic.Text;
					textBoxCis_klic.Select();
				}
				else
				{
					Model.cis_klic = null;
				}
			};
			checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
			SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
			textBoxUzis_verze.Text = Model.uzis_verze;
			if (attach) textBoxUzis_verze.TextChanged += delegate
											  {
												  if (loading) return;
												  TextBoxUzis_verzeChanged();
											  };
			if (attach) textBoxUzis_verze.KeyUp += delegate
											  {
												  TextBoxUzis_verzeChanged();
											  };
			SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
			textBoxZkratka.Text = Model.zkratka;
			checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = Model.zkratka != null;
			if (attach) textBoxZkratka.TextChanged += delegate
											  {
												  if (loading) return;
												  TextBoxZkratkaChanged();
											  };
			if (attach) textBoxZkratka.KeyUp += delegate
											  {
												  TextBoxZkratkaChanged();
											  };
			if (attach) checkBox_textBoxZkratka.CheckedChanged += delegate
			{
				if (loading) return;
				labelZkratkaError.Visible = textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked;
				if(checkBox_textBoxZkratka.Checked)
				{
					Model.zkratka = textBoxZkratka.Text;
					textBoxZkratka.Select();
				}
				else
				{
					Model.zkratka = null;
				}
			};
			checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = Model.zkratka != null;
			SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
			if (Model.u_plati_od != null) nullableDatePickerU_plati_od.Value = Model.u_plati_od.Value;
			nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;
			if (attach) nullableDatePickerU_plati_od.ValueChanged += delegate
																 {
																	 if (loading) return;
																	 NullableDatePickerU_plati_odChanged();
																 };
			if (attach) checkBox_nullableDatePickerU_plati_od.CheckedChanged += delegate
			{
				if (loading) return;
				labelU_plati_odError.Visible = nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked;
				if(checkBox_nullableDatePickerU_plati_od.Checked)
				{
					Model.u_plati_od = nullableDatePickerU_plati_od.Value;
					nullableDatePickerU_plati_od.Select();
				}
				else
				{
					Model.u_plati_od = null;
				}
			};
			checkBox_nullableDatePickerU_plati_od.Checked = nullableDatePickerU_plati_od.Visible = Model.u_plati_od != null;
			SetValidationResult(Model.ValidateNazev, labelNazevError);
			textBoxNazev.Text = Model.nazev;
			if (attach) textBoxNazev.TextChanged += delegate
											  {
												  if (loading) return;
												  TextBoxNazevChanged();
											  };
			if (attach) textBoxNazev.KeyUp += delegate
											  {
												  TextBoxNazevChanged();
											  };
			SetValidationResult(Model.ValidatePopis, labelPopisError);
			textBoxPopis.Text = Model.popis;
			if (attach) textBoxPopis.TextChanged += delegate
											  {
												  if (loading) return;
												  TextBoxPopisChanged();
											  };
			if (attach) textBoxPopis.KeyUp += delegate
											  {
												  TextBoxPopisChanged();
											  };
			SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
			textBoxPopis_eng.Text = Model.popis_eng;
			checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = Model.popis_eng != null;
			if (attach) textBoxPopis_eng.TextChanged += delegate
											  {
												  if (loading) return;
												  TextBoxPopis_engChanged();
											  };
			if (attach) textBoxPopis_eng.KeyUp += delegate
											  {
												  TextBoxPopis_engChanged();
											  };
			if (attach) checkBox_textBoxPopis_eng.CheckedChanged += delegate
			{
				if (loading) return;
				labelPopis_engError.Visible = textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked;
				if(checkBox_textBoxPopis_eng.Checked)
				{
					Model.popis_eng = textBoxPopis_eng.Text;
					textBoxPopis_eng.Select();
				}
				else
				{
					Model.popis_eng = null;
				}
			};
			checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = Model.popis_eng != null;
			SetValidationResult(Model.ValidateSpravce, labelSpravceError);
			textBoxSpravce.Text = Model.spravce;
			if (attach) textBoxSpravce.TextChanged += delegate
											  {
												  if (loading) return;
												  TextBoxSpravceChanged();
											  };
			if (attach) textBoxSpravce.KeyUp += delegate
											  {
												  TextBoxSpravceChanged();
											  };
			linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " ("+Model.VETA.Count()+")" : "");
			Model.VETA.ListChanged += delegate
											   {
												   linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " ("+Model.VETA.Count()+")" : "");
											   };
			loading = false;
			Model.PropertyChanged += modelChanged = delegate(object o, PropertyChangedEventArgs e)
											   {
												   if (e.PropertyName == "dat_gen")
												   {
													   nullableDatePickerDat_gen.Value = Model.dat_gen;
													   SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
												   }
												   if (e.PropertyName == "cas_gen")
												   {
													   nullableTimePickerCas_gen.Value = Model.cas_gen;
													   SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
												   }
												   if (e.PropertyName == "ver_nclp")
												   {
													   textBoxVer_nclp.Text = Model.ver_nclp;
													   SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
												   }
												   if (e.PropertyName == "ver_ds")
												   {
													   textBoxVer_ds.Text = Model.ver_ds;
													   SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
												   }
												   if (e.PropertyName == "uzivatel")
												   {
													   textBoxUzivatel.Text = Model.uzivatel;
													   SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
												   }
												   if (e.PropertyName == "cis_klic")
												   {
													   textBoxCis_klic.Text = Model.cis_klic;
													   SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
												   }
												   if (e.PropertyName == "uzis_verze")
												   {
													   textBoxUzis_verze.Text = Model.uzis_verze;
													   SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
												   }
												   if (e.PropertyName == "zkratka")
												   {
													   textBoxZkratka.Text = Model.zkratka;
													   SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
												   }
												   if (e.PropertyName == "u_plati_od")
												   {
													   nullableDatePickerU_plati_od.Value = Model.u_plati_od;
													   SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
												   }
												   if (e.PropertyName == "nazev")
												   {
													   textBoxNazev.Text = Model.nazev;
													   SetValidationResult(Model.ValidateNazev, labelNazevError);
												   }
												   if (e.PropertyName == "popis")
												   {
													   textBoxPopis.Text = Model.popis;
													   SetValidationResult(Model.ValidatePopis, labelPopisError);
												   }
												   if (e.PropertyName == "popis_eng")
												   {
													   textBoxPopis_eng.Text = Model.popis_eng;
													   SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
												   }
												   if (e.PropertyName == "spravce")
												   {
													   textBoxSpravce.Text = Model.spravce;
													   SetValidationResult(Model.ValidateSpravce, labelSpravceError);
												   }
											   };
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		/// <summary>
		/// dat_gen <br/>
		/// NullableDatePicker changed
		/// </summary>
		public void NullableDatePickerDat_genChanged()
		{
			Model.dat_gen = nullableDatePickerDat_gen.Value;
			checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
			SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
		}

		/// <summary>
		/// cas_gen <br/>
		/// NullableTimePicker changed
		/// </summary>
		public void NullableTimePickerCas_genChanged()
		{
			Model.cas_gen = nullableTimePickerCas_gen.Value;
			checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
			SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
		}

		/// <summary>
		/// ver_nclp <br/>
		/// TextBox changed
		/// </summary>
		public void TextBoxVer_nclpChanged()
		{
			Model.ver_nclp = this.textBoxVer_nclp.Text == ""?null:this.textBoxVer_nclp.Text;
			SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
		}

		/// <summary>
		/// ver_ds <br/>
		/// TextBox changed
		/// </summary>
		public void TextBoxVer_dsChanged()
		{
			Model.ver_ds = this.textBoxVer_ds.Text == ""?null:this.textBoxVer_ds.Text;
			SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
		}

		/// <summary>
		/// uzivatel <br/>
		/// TextBox changed
		/// </summary>
		public void TextBoxUzivatelChanged()
		{
			Model.uzivatel = this.textBoxUzivatel.Text == ""?null:this.textBoxUzivatel.Text;
			checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
			SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
		}

		/// <summary>
		/// cis_klic <br/>
		/// TextBox changed
		/// </summary>
		public void TextBoxCis_klicChanged()
		{
			Model.cis_klic = this.textBoxCis_klic.Text == ""?null:this.textBoxCis_klic.Text;
			checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
			SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
		}

		/// <summary>
		/// uzis_verze <br/>
		/// TextBox changed
		/// </summary>
		public void TextBoxUzis_verzeChanged()
		{
			Model.uzis_verze = this.textBoxUzis_verze.Text == ""?null:this.textBoxUzis_verze.Text;
			SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
		}

		/// <summary>
		/// zkratka <br/>
		/// TextBox changed
		/// </summary>
		public void TextBoxZkratkaChanged()
		{
			Model.zkratka = this.textBoxZkratka.Text == ""?null:this.textBoxZkratka.Text;
			checkBox_textBoxZkratka.Checked = Model.zkratka != null;
			SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
		}

		/// <summary>
		/// u_plati_od <br/>
		/// NullableDatePicker changed
		/// </summary>
		public void NullableDatePickerU_plati_odChanged()
		{
			Model.u_plati_od = nullableDatePickerU_plati_od.Value;
			checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od != null;
			SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
		}

		/// <summary>
		/// nazev <br/>
		/// TextBox changed
		/// </summary>
		public void TextBoxNazevChanged()
		{
			Model.nazev = this.textBoxNazev.Text == ""?null:this.textBoxNazev.Text;
			SetValidationResult(Model.ValidateNazev, labelNazevError);
		}

		/// <summary>
		/// popis <br/>
		/// TextBox changed
		/// </summary>
		public void TextBoxPopisChanged()
		{
			Model.popis = this.textBoxPopis.Text == ""?null:this.textBoxPopis.Text;
			SetValidationResult(Model.ValidatePopis, labelPopisError);
		}

		/// <summary>
		/// popis_eng <br/>
		/// TextBox changed
		/// </summary>
		public void TextBoxPopis_engChanged()
		{
			Model.popis_eng = this.textBoxPopis_eng.Text == ""?null:this.textBoxPopis_eng.Text;
			checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
			SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
		}

		/// <summary>
		/// spravce <br/>
		/// TextBox changed
		/// </summary>
		public void TextBoxSpravceChanged()
		{
			Model.spravce = this.textBoxSpravce.Text == ""?null:this.textBoxSpravce.Text;
			SetValidationResult(Model.ValidateSpravce, labelSpravceError);
		}

		public void InitializeComponent()
		{
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnM5dg = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnNaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnZnak = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnDgzakl = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPumrti = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPohlav = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPohlav_t = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVekod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnVekdo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnTdg = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSwho1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSwho2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSwho3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSwho4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSwho5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSnzis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSkupla1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSkupla2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSkupla3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSkupla4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSkupla5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSkupla6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSkupla7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSkupla8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnSkupla9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPrevod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
			this.label_textBoxVer_nclp = new System.Windows.Forms.Label();
			this.textBoxVer_nclp = new System.Windows.Forms.TextBox();
			this.labelVer_nclpError = new System.Windows.Forms.Label();
			this.label_textBoxVer_ds = new System.Windows.Forms.Label();
			this.textBoxVer_ds = new System.Windows.Forms.TextBox();
			this.labelVer_dsError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
			this.labelDat_genError = new System.Windows.Forms.Label();
			this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
			this.nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
			this.labelCas_genError = new System.Windows.Forms.Label();
			this.checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
			this.textBoxUzivatel = new System.Windows.Forms.TextBox();
			this.labelUzivatelError = new System.Windows.Forms.Label();
			this.checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
			this.textBoxCis_klic = new System.Windows.Forms.TextBox();
			this.labelCis_klicError = new System.Windows.Forms.Label();
			this.label_textBoxUzis_verze = new System.Windows.Forms.Label();
			this.textBoxUzis_verze = new System.Windows.Forms.TextBox();
			this.labelUzis_verzeError = new System.Windows.Forms.Label();
			this.checkBox_textBoxZkratka = new System.Windows.Forms.CheckBox();
			this.textBoxZkratka = new System.Windows.Forms.TextBox();
			this.labelZkratkaError = new System.Windows.Forms.Label();
			this.checkBox_nullableDatePickerU_plati_od = new System.Windows.Forms.CheckBox();
			this.nullableDatePickerU_plati_od = new obvaRel.Controls.NullableDatePicker();
			this.labelU_plati_odError = new System.Windows.Forms.Label();
			this.label_textBoxNazev = new System.Windows.Forms.Label();
			this.textBoxNazev = new System.Windows.Forms.TextBox();
			this.labelNazevError = new System.Windows.Forms.Label();
			this.label_textBoxPopis = new System.Windows.Forms.Label();
			this.textBoxPopis = new System.Windows.Forms.TextBox();
			this.labelPopisError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPopis_eng = new System.Windows.Forms.CheckBox();
			this.textBoxPopis_eng = new System.Windows.Forms.TextBox();
			this.labelPopis_engError = new System.Windows.Forms.Label();
			this.label_textBoxSpravce = new System.Windows.Forms.Label();
			this.textBoxSpravce = new System.Windows.Forms.TextBox();
			this.labelSpravceError = new System.Windows.Forms.Label();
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
			this.Controls.Add(this.label_textBoxUzis_verze);
			this.Controls.Add(this.textBoxUzis_verze);
			this.Controls.Add(this.labelUzis_verzeError);
			this.Controls.Add(this.checkBox_textBoxZkratka);
			this.Controls.Add(this.textBoxZkratka);
			this.Controls.Add(this.labelZkratkaError);
			this.Controls.Add(this.checkBox_nullableDatePickerU_plati_od);
			this.Controls.Add(this.nullableDatePickerU_plati_od);
			this.Controls.Add(this.labelU_plati_odError);
			this.Controls.Add(this.label_textBoxNazev);
			this.Controls.Add(this.textBoxNazev);
			this.Controls.Add(this.labelNazevError);
			this.Controls.Add(this.label_textBoxPopis);
			this.Controls.Add(this.textBoxPopis);
			this.Controls.Add(this.labelPopisError);
			this.Controls.Add(this.checkBox_textBoxPopis_eng);
			this.Controls.Add(this.textBoxPopis_eng);
			this.Controls.Add(this.labelPopis_engError);
			this.Controls.Add(this.label_textBoxSpravce);
			this.Controls.Add(this.textBoxSpravce);
			this.Controls.Add(this.labelSpravceError);
			this.linkLabelEx.Name = "linkLabelEx";
			this.linkLabelEx.Location = new System.Drawing.Point(5,5);
			this.linkLabelEx.Size = new System.Drawing.Size(300,21);
			this.linkLabelEx.Text = "VETA";
			this.linkLabelEx.AutoEllipsis = true;
			this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
			this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
			this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
			this.dataGridViewTextBoxColumnM5dg.Name = "dataGridViewTextBoxColumnM5dg";
			this.dataGridViewTextBoxColumnM5dg.HeaderText = "m5dg";
			this.dataGridViewTextBoxColumnM5dg.DataPropertyName = "m5dg";
			this.dataGridViewTextBoxColumnNaz.Name = "dataGridViewTextBoxColumnNaz";
			this.dataGridViewTextBoxColumnNaz.HeaderText = "naz";
			this.dataGridViewTextBoxColumnNaz.DataPropertyName = "naz";
			this.dataGridViewTextBoxColumnZnak.Name = "dataGridViewTextBoxColumnZnak";
			this.dataGridViewTextBoxColumnZnak.HeaderText = "znak";
			this.dataGridViewTextBoxColumnZnak.DataPropertyName = "znak";
			this.dataGridViewTextBoxColumnDgzakl.Name = "dataGridViewTextBoxColumnDgzakl";
			this.dataGridViewTextBoxColumnDgzakl.HeaderText = "dgzakl";
			this.dataGridViewTextBoxColumnDgzakl.DataPropertyName = "dgzakl";
			this.dataGridViewTextBoxColumnPumrti.Name = "dataGridViewTextBoxColumnPumrti";
			this.dataGridViewTextBoxColumnPumrti.HeaderText = "pumrti";
			this.dataGridViewTextBoxColumnPumrti.DataPropertyName = "pumrti";
			this.dataGridViewTextBoxColumnPohlav.Name = "dataGridViewTextBoxColumnPohlav";
			this.dataGridViewTextBoxColumnPohlav.HeaderText = "pohlav";
			this.dataGridViewTextBoxColumnPohlav.DataPropertyName = "pohlav";
			this.dataGridViewTextBoxColumnPohlav_t.Name = "dataGridViewTextBoxColumnPohlav_t";
			this.dataGridViewTextBoxColumnPohlav_t.HeaderText = "pohlav_t";
			this.dataGridViewTextBoxColumnPohlav_t.DataPropertyName = "pohlav_t";
			this.dataGridViewTextBoxColumnVekod.Name = "dataGridViewTextBoxColumnVekod";
			this.dataGridViewTextBoxColumnVekod.HeaderText = "vekod";
			this.dataGridViewTextBoxColumnVekod.DataPropertyName = "vekod";
			this.dataGridViewTextBoxColumnVekdo.Name = "dataGridViewTextBoxColumnVekdo";
			this.dataGridViewTextBoxColumnVekdo.HeaderText = "vekdo";
			this.dataGridViewTextBoxColumnVekdo.DataPropertyName = "vekdo";
			this.dataGridViewTextBoxColumnTdg.Name = "dataGridViewTextBoxColumnTdg";
			this.dataGridViewTextBoxColumnTdg.HeaderText = "tdg";
			this.dataGridViewTextBoxColumnTdg.DataPropertyName = "tdg";
			this.dataGridViewTextBoxColumnSwho1.Name = "dataGridViewTextBoxColumnSwho1";
			this.dataGridViewTextBoxColumnSwho1.HeaderText = "swho1";
			this.dataGridViewTextBoxColumnSwho1.DataPropertyName = "swho1";
			this.dataGridViewTextBoxColumnSwho2.Name = "dataGridViewTextBoxColumnSwho2";
			this.dataGridViewTextBoxColumnSwho2.HeaderText = "swho2";
			this.dataGridViewTextBoxColumnSwho2.DataPropertyName = "swho2";
			this.dataGridViewTextBoxColumnSwho3.Name = "dataGridViewTextBoxColumnSwho3";
			this.dataGridViewTextBoxColumnSwho3.HeaderText = "swho3";
			this.dataGridViewTextBoxColumnSwho3.DataPropertyName = "swho3";
			this.dataGridViewTextBoxColumnSwho4.Name = "dataGridViewTextBoxColumnSwho4";
			this.dataGridViewTextBoxColumnSwho4.HeaderText = "swho4";
			this.dataGridViewTextBoxColumnSwho4.DataPropertyName = "swho4";
			this.dataGridViewTextBoxColumnSwho5.Name = "dataGridViewTextBoxColumnSwho5";
			this.dataGridViewTextBoxColumnSwho5.HeaderText = "swho5";
			this.dataGridViewTextBoxColumnSwho5.DataPropertyName = "swho5";
			this.dataGridViewTextBoxColumnSnzis.Name = "dataGridViewTextBoxColumnSnzis";
			this.dataGridViewTextBoxColumnSnzis.HeaderText = "snzis";
			this.dataGridViewTextBoxColumnSnzis.DataPropertyName = "snzis";
			this.dataGridViewTextBoxColumnSkupla1.Name = "dataGridViewTextBoxColumnSkupla1";
			this.dataGridViewTextBoxColumnSkupla1.HeaderText = "skupla1";
			this.dataGridViewTextBoxColumnSkupla1.DataPropertyName = "skupla1";
			this.dataGridViewTextBoxColumnSkupla2.Name = "dataGridViewTextBoxColumnSkupla2";
			this.dataGridViewTextBoxColumnSkupla2.HeaderText = "skupla2";
			this.dataGridViewTextBoxColumnSkupla2.DataPropertyName = "skupla2";
			this.dataGridViewTextBoxColumnSkupla3.Name = "dataGridViewTextBoxColumnSkupla3";
			this.dataGridViewTextBoxColumnSkupla3.HeaderText = "skupla3";
			this.dataGridViewTextBoxColumnSkupla3.DataPropertyName = "skupla3";
			this.dataGridViewTextBoxColumnSkupla4.Name = "dataGridViewTextBoxColumnSkupla4";
			this.dataGridViewTextBoxColumnSkupla4.HeaderText = "skupla4";
			this.dataGridViewTextBoxColumnSkupla4.DataPropertyName = "skupla4";
			this.dataGridViewTextBoxColumnSkupla5.Name = "dataGridViewTextBoxColumnSkupla5";
			this.dataGridViewTextBoxColumnSkupla5.HeaderText = "skupla5";
			this.dataGridViewTextBoxColumnSkupla5.DataPropertyName = "skupla5";
			this.dataGridViewTextBoxColumnSkupla6.Name = "dataGridViewTextBoxColumnSkupla6";
			this.dataGridViewTextBoxColumnSkupla6.HeaderText = "skupla6";
			this.dataGridViewTextBoxColumnSkupla6.DataPropertyName = "skupla6";
			this.dataGridViewTextBoxColumnSkupla7.Name = "dataGridViewTextBoxColumnSkupla7";
			this.dataGridViewTextBoxColumnSkupla7.HeaderText = "skupla7";
			this.dataGridViewTextBoxColumnSkupla7.DataPropertyName = "skupla7";
			this.dataGridViewTextBoxColumnSkupla8.Name = "dataGridViewTextBoxColumnSkupla8";
			this.dataGridViewTextBoxColumnSkupla8.HeaderText = "skupla8";
			this.dataGridViewTextBoxColumnSkupla8.DataPropertyName = "skupla8";
			this.dataGridViewTextBoxColumnSkupla9.Name = "dataGridViewTextBoxColumnSkupla9";
			this.dataGridViewTextBoxColumnSkupla9.HeaderText = "skupla9";
			this.dataGridViewTextBoxColumnSkupla9.DataPropertyName = "skupla9";
			this.dataGridViewTextBoxColumnPrevod.Name = "dataGridViewTextBoxColumnPrevod";
			this.dataGridViewTextBoxColumnPrevod.HeaderText = "prevod";
			this.dataGridViewTextBoxColumnPrevod.DataPropertyName = "prevod";
			this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
			this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
			this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
			this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
			this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
			this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
			this.dataGridViewExVETA.Name = "dataGridViewExVETA";
			this.dataGridViewExVETA.Location = new System.Drawing.Point(5,26);
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550,0);
			this.dataGridViewExVETA.AllowUserToAddRows = false;
			this.dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.dataGridViewTextBoxColumnKod,
				this.dataGridViewTextBoxColumnM5dg,
				this.dataGridViewTextBoxColumnNaz,
				this.dataGridViewTextBoxColumnZnak,
				this.dataGridViewTextBoxColumnDgzakl,
				this.dataGridViewTextBoxColumnPumrti,
				this.dataGridViewTextBoxColumnPohlav,
				this.dataGridViewTextBoxColumnPohlav_t,
				this.dataGridViewTextBoxColumnVekod,
				this.dataGridViewTextBoxColumnVekdo,
				this.dataGridViewTextBoxColumnTdg,
				this.dataGridViewTextBoxColumnSwho1,
				this.dataGridViewTextBoxColumnSwho2,
				this.dataGridViewTextBoxColumnSwho3,
				this.dataGridViewTextBoxColumnSwho4,
				this.dataGridViewTextBoxColumnSwho5,
				this.dataGridViewTextBoxColumnSnzis,
				this.dataGridViewTextBoxColumnSkupla1,
				this.dataGridViewTextBoxColumnSkupla2,
				this.dataGridViewTextBoxColumnSkupla3,
				this.dataGridViewTextBoxColumnSkupla4,
				this.dataGridViewTextBoxColumnSkupla5,
				this.dataGridViewTextBoxColumnSkupla6,
				this.dataGridViewTextBoxColumnSkupla7,
				this.dataGridViewTextBoxColumnSkupla8,
				this.dataGridViewTextBoxColumnSkupla9,
				this.dataGridViewTextBoxColumnPrevod,
				this.dataGridViewTextBoxColumnPlati_od,
				this.dataGridViewTextBoxColumnPlati_do});
			this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5,26);
			this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150,21);
			this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
			this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156,26);
			this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300,21);
			this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelDat_genError.Name = "labelDat_genError";
			this.labelDat_genError.Location = new System.Drawing.Point(457,26);
			this.labelDat_genError.Size = new System.Drawing.Size(150,21);
			this.labelDat_genError.AutoEllipsis = true;
			this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
			this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5,47);
			this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150,21);
			this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
			this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156,47);
			this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300,21);
			this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelCas_genError.Name = "labelCas_genError";
			this.labelCas_genError.Location = new System.Drawing.Point(457,47);
			this.labelCas_genError.Size = new System.Drawing.Size(150,21);
			this.labelCas_genError.AutoEllipsis = true;
			this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
			this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
			this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5,68);
			this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150,21);
			this.label_textBoxVer_nclp.Text = "ver_nclp";
			this.label_textBoxVer_nclp.AutoEllipsis = true;
			this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxVer_nclp.Name = "textBoxVer_nclp";
			this.textBoxVer_nclp.Location = new System.Drawing.Point(156,68);
			this.textBoxVer_nclp.Size = new System.Drawing.Size(300,21);
			this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVer_nclpError.Name = "labelVer_nclpError";
			this.labelVer_nclpError.Location = new System.Drawing.Point(457,68);
			this.labelVer_nclpError.Size = new System.Drawing.Size(150,21);
			this.labelVer_nclpError.AutoEllipsis = true;
			this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
			this.label_textBoxVer_ds.Location = new System.Drawing.Point(5,89);
			this.label_textBoxVer_ds.Size = new System.Drawing.Size(150,21);
			this.label_textBoxVer_ds.Text = "ver_ds";
			this.label_textBoxVer_ds.AutoEllipsis = true;
			this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxVer_ds.Name = "textBoxVer_ds";
			this.textBoxVer_ds.Location = new System.Drawing.Point(156,89);
			this.textBoxVer_ds.Size = new System.Drawing.Size(300,21);
			this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVer_dsError.Name = "labelVer_dsError";
			this.labelVer_dsError.Location = new System.Drawing.Point(457,89);
			this.labelVer_dsError.Size = new System.Drawing.Size(150,21);
			this.labelVer_dsError.AutoEllipsis = true;
			this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
			this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5,110);
			this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150,21);
			this.checkBox_textBoxUzivatel.Text = "uzivatel";
			this.checkBox_textBoxUzivatel.AutoEllipsis = true;
			this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxUzivatel.Name = "textBoxUzivatel";
			this.textBoxUzivatel.Location = new System.Drawing.Point(156,110);
			this.textBoxUzivatel.Size = new System.Drawing.Size(300,21);
			this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelUzivatelError.Name = "labelUzivatelError";
			this.labelUzivatelError.Location = new System.Drawing.Point(457,110);
			this.labelUzivatelError.Size = new System.Drawing.Size(150,21);
			this.labelUzivatelError.AutoEllipsis = true;
			this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
			this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
			this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5,131);
			this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150,21);
			this.checkBox_textBoxCis_klic.Text = "cis_klic";
			this.checkBox_textBoxCis_klic.AutoEllipsis = true;
			this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxCis_klic.Name = "textBoxCis_klic";
			this.textBoxCis_klic.Location = new System.Drawing.Point(156,131);
			this.textBoxCis_klic.Size = new System.Drawing.Size(300,21);
			this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelCis_klicError.Name = "labelCis_klicError";
			this.labelCis_klicError.Location = new System.Drawing.Point(457,131);
			this.labelCis_klicError.Size = new System.Drawing.Size(150,21);
			this.labelCis_klicError.AutoEllipsis = true;
			this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
			this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
			this.label_textBoxUzis_verze.Location = new System.Drawing.Point(5,152);
			this.label_textBoxUzis_verze.Size = new System.Drawing.Size(150,21);
			this.label_textBoxUzis_verze.Text = "uzis_verze";
			this.label_textBoxUzis_verze.AutoEllipsis = true;
			ControlExtensions.SetToolTip(this.label_textBoxUzis_verze, "rokcilovectvrtleti 201520");
			this.label_textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxUzis_verze.Name = "textBoxUzis_verze";
			this.textBoxUzis_verze.Location = new System.Drawing.Point(156,152);
			this.textBoxUzis_verze.Size = new System.Drawing.Size(300,21);
			this.textBoxUzis_verze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ControlExtensions.SetToolTip(this.textBoxUzis_verze, "rokcilovectvrtleti 201520");
			this.textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelUzis_verzeError.Name = "labelUzis_verzeError";
			this.labelUzis_verzeError.Location = new System.Drawing.Point(457,152);
			this.labelUzis_verzeError.Size = new System.Drawing.Size(150,21);
			this.labelUzis_verzeError.AutoEllipsis = true;
			this.labelUzis_verzeError.ForeColor = System.Drawing.Color.Red;
			this.labelUzis_verzeError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelUzis_verzeError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
			this.checkBox_textBoxZkratka.Location = new System.Drawing.Point(5,173);
			this.checkBox_textBoxZkratka.Size = new System.Drawing.Size(150,21);
			this.checkBox_textBoxZkratka.Text = "zkratka";
			this.checkBox_textBoxZkratka.AutoEllipsis = true;
			ControlExtensions.SetToolTip(this.checkBox_textBoxZkratka, "Původní název číselníku do 8 znaků");
			this.checkBox_textBoxZkratka.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxZkratka.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxZkratka.Name = "textBoxZkratka";
			this.textBoxZkratka.Location = new System.Drawing.Point(156,173);
			this.textBoxZkratka.Size = new System.Drawing.Size(300,21);
			this.textBoxZkratka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ControlExtensions.SetToolTip(this.textBoxZkratka, "Původní název číselníku do 8 znaků");
			this.textBoxZkratka.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxZkratka.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelZkratkaError.Name = "labelZkratkaError";
			this.labelZkratkaError.Location = new System.Drawing.Point(457,173);
			this.labelZkratkaError.Size = new System.Drawing.Size(150,21);
			this.labelZkratkaError.AutoEllipsis = true;
			this.labelZkratkaError.ForeColor = System.Drawing.Color.Red;
			this.labelZkratkaError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelZkratkaError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableDatePickerU_plati_od.Name = "checkBox_nullableDatePickerU_plati_od";
			this.checkBox_nullableDatePickerU_plati_od.Location = new System.Drawing.Point(5,194);
			this.checkBox_nullableDatePickerU_plati_od.Size = new System.Drawing.Size(150,21);
			this.checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
			this.checkBox_nullableDatePickerU_plati_od.AutoEllipsis = true;
			ControlExtensions.SetToolTip(this.checkBox_nullableDatePickerU_plati_od, "první den čtvrtletí");
			this.checkBox_nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
			this.nullableDatePickerU_plati_od.Location = new System.Drawing.Point(156,194);
			this.nullableDatePickerU_plati_od.Size = new System.Drawing.Size(300,21);
			ControlExtensions.SetToolTip(this.nullableDatePickerU_plati_od, "první den čtvrtletí");
			this.nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelU_plati_odError.Name = "labelU_plati_odError";
			this.labelU_plati_odError.Location = new System.Drawing.Point(457,194);
			this.labelU_plati_odError.Size = new System.Drawing.Size(150,21);
			this.labelU_plati_odError.AutoEllipsis = true;
			this.labelU_plati_odError.ForeColor = System.Drawing.Color.Red;
			this.labelU_plati_odError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelU_plati_odError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxNazev.Name = "label_textBoxNazev";
			this.label_textBoxNazev.Location = new System.Drawing.Point(5,215);
			this.label_textBoxNazev.Size = new System.Drawing.Size(150,21);
			this.label_textBoxNazev.Text = "nazev";
			this.label_textBoxNazev.AutoEllipsis = true;
			ControlExtensions.SetToolTip(this.label_textBoxNazev, "Název číselníku v JTP");
			this.label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxNazev.Name = "textBoxNazev";
			this.textBoxNazev.Location = new System.Drawing.Point(156,215);
			this.textBoxNazev.Size = new System.Drawing.Size(300,21);
			this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ControlExtensions.SetToolTip(this.textBoxNazev, "Název číselníku v JTP");
			this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelNazevError.Name = "labelNazevError";
			this.labelNazevError.Location = new System.Drawing.Point(457,215);
			this.labelNazevError.Size = new System.Drawing.Size(150,21);
			this.labelNazevError.AutoEllipsis = true;
			this.labelNazevError.ForeColor = System.Drawing.Color.Red;
			this.labelNazevError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelNazevError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxPopis.Name = "label_textBoxPopis";
			this.label_textBoxPopis.Location = new System.Drawing.Point(5,236);
			this.label_textBoxPopis.Size = new System.Drawing.Size(150,21);
			this.label_textBoxPopis.Text = "popis";
			this.label_textBoxPopis.AutoEllipsis = true;
			ControlExtensions.SetToolTip(this.label_textBoxPopis, "Popis číselníku pro zobrazení v DASTA jako vysvětlení");
			this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxPopis.Name = "textBoxPopis";
			this.textBoxPopis.Location = new System.Drawing.Point(156,236);
			this.textBoxPopis.Size = new System.Drawing.Size(300,21);
			this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ControlExtensions.SetToolTip(this.textBoxPopis, "Popis číselníku pro zobrazení v DASTA jako vysvětlení");
			this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPopisError.Name = "labelPopisError";
			this.labelPopisError.Location = new System.Drawing.Point(457,236);
			this.labelPopisError.Size = new System.Drawing.Size(150,21);
			this.labelPopisError.AutoEllipsis = true;
			this.labelPopisError.ForeColor = System.Drawing.Color.Red;
			this.labelPopisError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPopisError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
			this.checkBox_textBoxPopis_eng.Location = new System.Drawing.Point(5,257);
			this.checkBox_textBoxPopis_eng.Size = new System.Drawing.Size(150,21);
			this.checkBox_textBoxPopis_eng.Text = "popis_eng";
			this.checkBox_textBoxPopis_eng.AutoEllipsis = true;
			ControlExtensions.SetToolTip(this.checkBox_textBoxPopis_eng, "Volitelně popis v angličtině");
			this.checkBox_textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.checkBox_textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxPopis_eng.Name = "textBoxPopis_eng";
			this.textBoxPopis_eng.Location = new System.Drawing.Point(156,257);
			this.textBoxPopis_eng.Size = new System.Drawing.Size(300,21);
			this.textBoxPopis_eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ControlExtensions.SetToolTip(this.textBoxPopis_eng, "Volitelně popis v angličtině");
			this.textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPopis_engError.Name = "labelPopis_engError";
			this.labelPopis_engError.Location = new System.Drawing.Point(457,257);
			this.labelPopis_engError.Size = new System.Drawing.Size(150,21);
			this.labelPopis_engError.AutoEllipsis = true;
			this.labelPopis_engError.ForeColor = System.Drawing.Color.Red;
			this.labelPopis_engError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelPopis_engError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxSpravce.Name = "label_textBoxSpravce";
			this.label_textBoxSpravce.Location = new System.Drawing.Point(5,278);
			this.label_textBoxSpravce.Size = new System.Drawing.Size(150,21);
			this.label_textBoxSpravce.Text = "spravce";
			this.label_textBoxSpravce.AutoEllipsis = true;
			this.label_textBoxSpravce.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.label_textBoxSpravce.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxSpravce.Name = "textBoxSpravce";
			this.textBoxSpravce.Location = new System.Drawing.Point(156,278);
			this.textBoxSpravce.Size = new System.Drawing.Size(300,21);
			this.textBoxSpravce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSpravce.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.textBoxSpravce.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelSpravceError.Name = "labelSpravceError";
			this.labelSpravceError.Location = new System.Drawing.Point(457,278);
			this.labelSpravceError.Size = new System.Drawing.Size(150,21);
			this.labelSpravceError.AutoEllipsis = true;
			this.labelSpravceError.ForeColor = System.Drawing.Color.Red;
			this.labelSpravceError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelSpravceError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610,304);
			this.Name = "userControl_ciselnikMKN10_5Type";
			this.Text = "userControl_ciselnikMKN10_5Type";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Serializace do stringu pro debugging
		/// </summary>
		public override string ToString()
		{
			var list = new List<string>
			{
				"" + components,
				"" + linkLabelEx,
				"" + dataGridViewTextBoxColumnKod,
				"" + dataGridViewTextBoxColumnM5dg,
				"" + dataGridViewTextBoxColumnNaz,
				"" + dataGridViewTextBoxColumnZnak,
				"" + dataGridViewTextBoxColumnDgzakl,
				"" + dataGridViewTextBoxColumnPumrti,
				"" + dataGridViewTextBoxColumnPohlav,
				"" + dataGridViewTextBoxColumnPohlav_t,
				"" + dataGridViewTextBoxColumnVekod,
				"" + dataGridViewTextBoxColumnVekdo,
				"" + dataGridViewTextBoxColumnTdg,
				"" + dataGridViewTextBoxColumnSwho1,
				"" + dataGridViewTextBoxColumnSwho2,
				"" + dataGridViewTextBoxColumnSwho3,
				"" + dataGridViewTextBoxColumnSwho4,
				"" + dataGridViewTextBoxColumnSwho5,
				"" + dataGridViewTextBoxColumnSnzis,
				"" + dataGridViewTextBoxColumnSkupla1,
				"" + dataGridViewTextBoxColumnSkupla2,
				"" + dataGridViewTextBoxColumnSkupla3,
				"" + dataGridViewTextBoxColumnSkupla4,
				"" + dataGridViewTextBoxColumnSkupla5,
				"" + dataGridViewTextBoxColumnSkupla6,
				"" + dataGridViewTextBoxColumnSkupla7,
				"" + dataGridViewTextBoxColumnSkupla8,
				"" + dataGridViewTextBoxColumnSkupla9,
				"" + dataGridViewTextBoxColumnPrevod,
				"" + dataGridViewTextBoxColumnPlati_od,
				"" + dataGridViewTextBoxColumnPlati_do,
				"" + dataGridViewExVETA,
				"" + checkBox_nullableDatePickerDat_gen,
				"" + nullableDatePickerDat_gen,
				"" + labelDat_genError,
				"" + checkBox_nullableTimePickerCas_gen,
				"" + nullableTimePickerCas_gen,
				"" + labelCas_genError,
				"" + label_textBoxVer_nclp,
				"" + textBoxVer_nclp,
				"" + labelVer_nclpError,
				"" + label_textBoxVer_ds,
				"" + textBoxVer_ds,
				"" + labelVer_dsError,
				"" + checkBox_textBoxUzivatel,
				"" + textBoxUzivatel,
				"" + labelUzivatelError,
				"" + checkBox_textBoxCis_klic,
				"" + textBoxCis_klic,
				"" + labelCis_klicError,
				"" + label_textBoxUzis_verze,
				"" + textBoxUzis_verze,
				"" + labelUzis_verzeError,
				"" + checkBox_textBoxZkratka,
				"" + textBoxZkratka,
				"" + labelZkratkaError,
				"" + checkBox_nullableDatePickerU_plati_od,
				"" + nullableDatePickerU_plati_od,
				"" + labelU_plati_odError,
				"" + label_textBoxNazev,
				"" + textBoxNazev,
				"" + labelNazevError,
				"" + label_textBoxPopis,
				"" + textBoxPopis,
				"" + labelPopisError,
				"" + checkBox_textBoxPopis_eng,
				"" + textBoxPopis_eng,
				"" + labelPopis_engError,
				"" + label_textBoxSpravce,
				"" + textBoxSpravce,
				"" + labelSpravceError
			};
			return LinqUtil.Join(list.Where(o => o != ""), ", ");
		}
	}
}
