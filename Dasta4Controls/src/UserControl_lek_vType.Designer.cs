using static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lekType;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Controls;
using obvaRel.Util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;

namespace Dasta4
{
	public class UserControl_lek_vType : UserControlBaseWithCtx<Ctx>
	{
		public IContainer components;
		public CheckBox checkBox_dateTimePickerWithPrecisionDat_du;
		public DatDuPicker dateTimePickerWithPrecisionDat_du;
		public Label labelDat_duError;
		public CheckBox checkBox_textBoxRozpis_v;
		public TextBox textBoxRozpis_v;
		public Label labelRozpis_vError;
		public CheckBox checkBox_textBoxVydal;
		public TextBox textBoxVydal;
		public Label labelVydalError;
		public CheckBox checkBox_textBoxMagistraliter;
		public TextBox textBoxMagistraliter;
		public Label labelMagistraliterError;
		public CheckBox checkBox_textBoxPozn;
		public TextBox textBoxPozn;
		public Label labelPoznError;
		public CheckBox checkBox_linkLabelExLekvAny;
		public LinkLabelEx linkLabelExLekvAny;
		public Label labelLekvAnyError;
		public Label label_textBoxNazev_lek;
		public TextBox textBoxNazev_lek;
		public Label labelNazev_lekError;
		public Label label_comboBoxTypedInd_oprav_sd;
		public ComboBoxTyped<string> comboBoxTypedInd_oprav_sd;
		public Label labelInd_oprav_sdError;
		public CheckBox checkBox_nullableBigIntegerTextBoxPoc_bal;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxPoc_bal;
		public Label labelPoc_balError;
		public CheckBox checkBox_textBoxGene_lek;
		public TextBox textBoxGene_lek;
		public Label labelGene_lekError;
		public CheckBox checkBox_textBoxKod_lek;
		public TextBox textBoxKod_lek;
		public Label labelKod_lekError;
		public CheckBox checkBox_textBoxKod_atc;
		public TextBox textBoxKod_atc;
		public Label labelKod_atcError;
		public CheckBox checkBox_textBoxKod_pdk;
		public TextBox textBoxKod_pdk;
		public Label labelKod_pdkError;
		public CheckBox checkBox_textBoxId_dok_is;
		public TextBox textBoxId_dok_is;
		public Label labelId_dok_isError;
		public CheckBox checkBox_nullableDecimalTextBoxCena;
		public NullableDecimalTextBox nullableDecimalTextBoxCena;
		public Label labelCenaError;
		public CheckBox checkBox_textBoxIcl;
		public TextBox textBoxIcl;
		public Label labelIclError;
		private _lek_vType _model;
		private obvaRel.Xsd.ValidationProfile _profile;
		private bool _handlersAttached;

		public _lek_vType Model
		{
			get { return this._model; }
			set { this._model = value; }
		}
		public override obvaRel.Xsd.IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}
		public override obvaRel.Xsd.ValidationProfile Profile
		{
			get { return _profile; }
			set { this._profile = value; }
		}

		public UserControl_lek_vType()
		{
			InitializeComponent();
		}
		public override void Bind(obvaRel.Xsd.IValidatable model)
		{
			BindExact((_lek_vType)model);
		}
		public void BindExact(_lek_vType model)
		{
			if (Model == model) return;
			if (Model != null) Model.PropertyChanged -= ModelPropertyChanged;
			Model = model;
			if (!_handlersAttached) linkLabelExLekvAny.Click += delegate (object o, EventArgs e)
			{
				if (Model.lekvAny == null) return;
				var control = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
				control.BindExact(Model.lekvAny);
				var dialog = new FormDialog(control) { Text = "firemní blok" };
				dialog.ShowDialog();
			};
			if (Model.dat_du != null)
			{
				if (dateTimePickerWithPrecisionDat_du == null) Init_dateTimePickerWithPrecisionDat_du();
				dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
				checkBox_dateTimePickerWithPrecisionDat_du.Checked = true;
			}
			if (!_handlersAttached) checkBox_dateTimePickerWithPrecisionDat_du.CheckedChanged += delegate (object o, EventArgs e)
			{
				if (checkBox_dateTimePickerWithPrecisionDat_du.Checked)
				{
					if (dateTimePickerWithPrecisionDat_du == null)
					{
						Init_dateTimePickerWithPrecisionDat_du();
					}
					dateTimePickerWithPrecisionDat_du.Visible = true;
					if (Model.dat_du == null) Model.dat_du = dateTimePickerWithPrecisionDat_du.Model ?? new dat_duType();
					dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
				}
				else
				{
					Model.dat_du = default(dat_duType);
					dateTimePickerWithPrecisionDat_du.Visible = false;
				}
			};
			checkBox_dateTimePickerWithPrecisionDat_du.Checked = Model.dat_du != null;
			SetValidationResult(Model.ValidateRozpis_v, labelRozpis_vError);
			textBoxRozpis_v.Text = Model.rozpis_v;
			checkBox_textBoxRozpis_v.Checked = textBoxRozpis_v.Enabled = Model.rozpis_v != null;
			if (!_handlersAttached) textBoxRozpis_v.TextChanged += delegate (object o, EventArgs e)
			{
				TextBoxRozpis_vChanged();
			};
			if (!_handlersAttached) textBoxRozpis_v.KeyUp += delegate (object o, KeyEventArgs e)
			{
				TextBoxRozpis_vChanged();
			};
			if (!_handlersAttached) checkBox_textBoxRozpis_v.CheckedChanged += delegate (object e, EventArgs o)
			{
				labelRozpis_vError.Visible = textBoxRozpis_v.Enabled = checkBox_textBoxRozpis_v.Checked;
				if (checkBox_textBoxRozpis_v.Checked)
				{
					Model.rozpis_v = textBoxRozpis_v.Text;
					textBoxRozpis_v.Select();
				}
				else Model.rozpis_v = null;
			};
			textBoxRozpis_v.Enabled = checkBox_textBoxRozpis_v.Checked = Model.rozpis_v != null;
			SetValidationResult(Model.ValidateVydal, labelVydalError);
			textBoxVydal.Text = Model.vydal;
			checkBox_textBoxVydal.Checked = textBoxVydal.Enabled = Model.vydal != null;
			if (!_handlersAttached) textBoxVydal.TextChanged += delegate (object o, EventArgs e)
			{
				TextBoxVydalChanged();
			};
			if (!_handlersAttached) textBoxVydal.KeyUp += delegate (object o, KeyEventArgs e)
			{
				TextBoxVydalChanged();
			};
			if (!_handlersAttached) checkBox_textBoxVydal.CheckedChanged += delegate (object e, EventArgs o)
			{
				labelVydalError.Visible = textBoxVydal.Enabled = checkBox_textBoxVydal.Checked;
				if (checkBox_textBoxVydal.Checked)
				{
					Model.vydal = textBoxVydal.Text;
					textBoxVydal.Select();
				}
				else Model.vydal = null;
			};
			textBoxVydal.Enabled = checkBox_textBoxVydal.Checked = Model.vydal != null;
			SetValidationResult(Model.ValidateMagistraliter, labelMagistraliterError);
			textBoxMagistraliter.Text = Model.magistraliter;
			checkBox_textBoxMagistraliter.Checked = textBoxMagistraliter.Enabled = Model.magistraliter != null;
			if (!_handlersAttached) textBoxMagistraliter.TextChanged += delegate (object o, EventArgs e)
			{
				TextBoxMagistraliterChanged();
			};
			if (!_handlersAttached) textBoxMagistraliter.KeyUp += delegate (object o, KeyEventArgs e)
			{
				TextBoxMagistraliterChanged();
			};
			if (!_handlersAttached) checkBox_textBoxMagistraliter.CheckedChanged += delegate (object e, EventArgs o)
			{
				labelMagistraliterError.Visible = textBoxMagistraliter.Enabled = checkBox_textBoxMagistraliter.Checked;
				if (checkBox_textBoxMagistraliter.Checked)
				{
					Model.magistraliter = textBoxMagistraliter.Text;
					textBoxMagistraliter.Select();
				}
				else Model.magistraliter = null;
			};
			textBoxMagistraliter.Enabled = checkBox_textBoxMagistraliter.Checked = Model.magistraliter != null;
			SetValidationResult(Model.ValidatePozn, labelPoznError);
			textBoxPozn.Text = Model.pozn;
			checkBox_textBoxPozn.Checked = textBoxPozn.Enabled = Model.pozn != null;
			if (!_handlersAttached) textBoxPozn.TextChanged += delegate (object o, EventArgs e)
			{
				TextBoxPoznChanged();
			};
			if (!_handlersAttached) textBoxPozn.KeyUp += delegate (object o, KeyEventArgs e)
			{
				TextBoxPoznChanged();
			};
			if (!_handlersAttached) checkBox_textBoxPozn.CheckedChanged += delegate (object e, EventArgs o)
			{
				labelPoznError.Visible = textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
				if (checkBox_textBoxPozn.Checked)
				{
					Model.pozn = textBoxPozn.Text;
					textBoxPozn.Select();
				}
				else Model.pozn = null;
			};
			textBoxPozn.Enabled = checkBox_textBoxPozn.Checked = Model.pozn != null;
			if (Model.lekvAny != null)
			{
				linkLabelExLekvAny.BindExact(Model.lekvAny);
			}
			linkLabelExLekvAny.Visible = checkBox_linkLabelExLekvAny.Checked = Model.lekvAny != null;
			if (!_handlersAttached) checkBox_linkLabelExLekvAny.CheckedChanged += delegate (object o, EventArgs e)
			{
				if (checkBox_linkLabelExLekvAny.Checked)
				{
					linkLabelExLekvAny.Visible = true;
					if (Model.lekvAny == null) Model.lekvAny = (AnyType)linkLabelExLekvAny.Model ?? new AnyType();
					linkLabelExLekvAny.BindExact(Model.lekvAny);
				}
				else
				{
					Model.lekvAny = default(AnyType);
					linkLabelExLekvAny.Visible = false;
				}
			};
			SetValidationResult(Model.ValidateNazev_lek, labelNazev_lekError);
			textBoxNazev_lek.Text = Model.nazev_lek;
			if (!_handlersAttached) textBoxNazev_lek.TextChanged += delegate (object o, EventArgs e)
			{
				TextBoxNazev_lekChanged();
			};
			if (!_handlersAttached) textBoxNazev_lek.KeyUp += delegate (object o, KeyEventArgs e)
			{
				TextBoxNazev_lekChanged();
			};
			SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
			comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
			if (!_handlersAttached) comboBoxTypedInd_oprav_sd.TextChanged += delegate (object o, EventArgs e)
			{
				ComboBoxTypedInd_oprav_sdChanged();
			};
			if (!_handlersAttached) comboBoxTypedInd_oprav_sd.SelectedValueChanged += delegate (object o, EventArgs e)
			{
				ComboBoxTypedInd_oprav_sdChanged();
			};
			SetValidationResult(Model.ValidatePoc_bal, labelPoc_balError);
			if (Model.poc_bal.HasValue) nullableBigIntegerTextBoxPoc_bal.Value = Model.poc_bal.Value;
			nullableBigIntegerTextBoxPoc_bal.Enabled = checkBox_nullableBigIntegerTextBoxPoc_bal.Checked = Model.poc_bal.HasValue;
			if (!_handlersAttached) nullableBigIntegerTextBoxPoc_bal.TextChanged += delegate (object o, EventArgs e)
			{
				NullableBigIntegerTextBoxPoc_balChanged();
			};
			if (!_handlersAttached) nullableBigIntegerTextBoxPoc_bal.KeyUp += delegate (object o, KeyEventArgs e)
			{
				NullableBigIntegerTextBoxPoc_balChanged();
			};
			if (!_handlersAttached) checkBox_nullableBigIntegerTextBoxPoc_bal.CheckedChanged += delegate (object e, EventArgs o)
			{
				labelPoc_balError.Visible = nullableBigIntegerTextBoxPoc_bal.Enabled = checkBox_nullableBigIntegerTextBoxPoc_bal.Checked;
				if (checkBox_nullableBigIntegerTextBoxPoc_bal.Checked)
				{
					Model.poc_bal = nullableBigIntegerTextBoxPoc_bal.Value;
					nullableBigIntegerTextBoxPoc_bal.Select();
				}
				else Model.poc_bal = default(BigInteger?);
			};
			nullableBigIntegerTextBoxPoc_bal.Enabled = checkBox_nullableBigIntegerTextBoxPoc_bal.Checked = Model.poc_bal.HasValue;
			SetValidationResult(Model.ValidateGene_lek, labelGene_lekError);
			textBoxGene_lek.Text = Model.gene_lek;
			checkBox_textBoxGene_lek.Checked = textBoxGene_lek.Enabled = Model.gene_lek != null;
			if (!_handlersAttached) textBoxGene_lek.TextChanged += delegate (object o, EventArgs e)
			{
				TextBoxGene_lekChanged();
			};
			if (!_handlersAttached) textBoxGene_lek.KeyUp += delegate (object o, KeyEventArgs e)
			{
				TextBoxGene_lekChanged();
			};
			if (!_handlersAttached) checkBox_textBoxGene_lek.CheckedChanged += delegate (object e, EventArgs o)
			{
				labelGene_lekError.Visible = textBoxGene_lek.Enabled = checkBox_textBoxGene_lek.Checked;
				if (checkBox_textBoxGene_lek.Checked)
				{
					Model.gene_lek = textBoxGene_lek.Text;
					textBoxGene_lek.Select();
				}
				else Model.gene_lek = null;
			};
			textBoxGene_lek.Enabled = checkBox_textBoxGene_lek.Checked = Model.gene_lek != null;
			SetValidationResult(Model.ValidateKod_lek, labelKod_lekError);
			textBoxKod_lek.Text = Model.kod_lek;
			checkBox_textBoxKod_lek.Checked = textBoxKod_lek.Enabled = Model.kod_lek != null;
			if (!_handlersAttached) textBoxKod_lek.TextChanged += delegate (object o, EventArgs e)
			{
				TextBoxKod_lekChanged();
			};
			if (!_handlersAttached) textBoxKod_lek.KeyUp += delegate (object o, KeyEventArgs e)
			{
				TextBoxKod_lekChanged();
			};
			if (!_handlersAttached) checkBox_textBoxKod_lek.CheckedChanged += delegate (object e, EventArgs o)
			{
				labelKod_lekError.Visible = textBoxKod_lek.Enabled = checkBox_textBoxKod_lek.Checked;
				if (checkBox_textBoxKod_lek.Checked)
				{
					Model.kod_lek = textBoxKod_lek.Text;
					textBoxKod_lek.Select();
				}
				else Model.kod_lek = null;
			};
			textBoxKod_lek.Enabled = checkBox_textBoxKod_lek.Checked = Model.kod_lek != null;
			SetValidationResult(Model.ValidateKod_atc, labelKod_atcError);
			textBoxKod_atc.Text = Model.kod_atc;
			checkBox_textBoxKod_atc.Checked = textBoxKod_atc.Enabled = Model.kod_atc != null;
			if (!_handlersAttached) textBoxKod_atc.TextChanged += delegate (object o, EventArgs e)
			{
				TextBoxKod_atcChanged();
			};
			if (!_handlersAttached) textBoxKod_atc.KeyUp += delegate (object o, KeyEventArgs e)
			{
				TextBoxKod_atcChanged();
			};
			if (!_handlersAttached) checkBox_textBoxKod_atc.CheckedChanged += delegate (object e, EventArgs o)
			{
				labelKod_atcError.Visible = textBoxKod_atc.Enabled = checkBox_textBoxKod_atc.Checked;
				if (checkBox_textBoxKod_atc.Checked)
				{
					Model.kod_atc = textBoxKod_atc.Text;
					textBoxKod_atc.Select();
				}
				else Model.kod_atc = null;
			};
			textBoxKod_atc.Enabled = checkBox_textBoxKod_atc.Checked = Model.kod_atc != null;
			SetValidationResult(Model.ValidateKod_pdk, labelKod_pdkError);
			textBoxKod_pdk.Text = Model.kod_pdk;
			checkBox_textBoxKod_pdk.Checked = textBoxKod_pdk.Enabled = Model.kod_pdk != null;
			if (!_handlersAttached) textBoxKod_pdk.TextChanged += delegate (object o, EventArgs e)
			{
				TextBoxKod_pdkChanged();
			};
			if (!_handlersAttached) textBoxKod_pdk.KeyUp += delegate (object o, KeyEventArgs e)
			{
				TextBoxKod_pdkChanged();
			};
			if (!_handlersAttached) checkBox_textBoxKod_pdk.CheckedChanged += delegate (object e, EventArgs o)
			{
				labelKod_pdkError.Visible = textBoxKod_pdk.Enabled = checkBox_textBoxKod_pdk.Checked;
				if (checkBox_textBoxKod_pdk.Checked)
				{
					Model.kod_pdk = textBoxKod_pdk.Text;
					textBoxKod_pdk.Select();
				}
				else Model.kod_pdk = null;
			};
			textBoxKod_pdk.Enabled = checkBox_textBoxKod_pdk.Checked = Model.kod_pdk != null;
			SetValidationResult(Model.ValidateId_dok_is, labelId_dok_isError);
			textBoxId_dok_is.Text = Model.id_dok_is;
			checkBox_textBoxId_dok_is.Checked = textBoxId_dok_is.Enabled = Model.id_dok_is != null;
			if (!_handlersAttached) textBoxId_dok_is.TextChanged += delegate (object o, EventArgs e)
			{
				TextBoxId_dok_isChanged();
			};
			if (!_handlersAttached) textBoxId_dok_is.KeyUp += delegate (object o, KeyEventArgs e)
			{
				TextBoxId_dok_isChanged();
			};
			if (!_handlersAttached) checkBox_textBoxId_dok_is.CheckedChanged += delegate (object e, EventArgs o)
			{
				labelId_dok_isError.Visible = textBoxId_dok_is.Enabled = checkBox_textBoxId_dok_is.Checked;
				if (checkBox_textBoxId_dok_is.Checked)
				{
					Model.id_dok_is = textBoxId_dok_is.Text;
					textBoxId_dok_is.Select();
				}
				else Model.id_dok_is = null;
			};
			textBoxId_dok_is.Enabled = checkBox_textBoxId_dok_is.Checked = Model.id_dok_is != null;
			SetValidationResult(Model.ValidateCena, labelCenaError);
			if (Model.cena.HasValue) nullableDecimalTextBoxCena.Value = Model.cena.Value;
			nullableDecimalTextBoxCena.Enabled = checkBox_nullableDecimalTextBoxCena.Checked = Model.cena.HasValue;
			if (!_handlersAttached) nullableDecimalTextBoxCena.TextChanged += delegate (object o, EventArgs e)
			{
				NullableDecimalTextBoxCenaChanged();
			};
			if (!_handlersAttached) nullableDecimalTextBoxCena.KeyUp += delegate (object o, KeyEventArgs e)
			{
				NullableDecimalTextBoxCenaChanged();
			};
			if (!_handlersAttached) checkBox_nullableDecimalTextBoxCena.CheckedChanged += delegate (object e, EventArgs o)
			{
				labelCenaError.Visible = nullableDecimalTextBoxCena.Enabled = checkBox_nullableDecimalTextBoxCena.Checked;
				if (checkBox_nullableDecimalTextBoxCena.Checked)
				{
					Model.cena = nullableDecimalTextBoxCena.Value;
					nullableDecimalTextBoxCena.Select();
				}
				else Model.cena = default(decimal?);
			};
			nullableDecimalTextBoxCena.Enabled = checkBox_nullableDecimalTextBoxCena.Checked = Model.cena.HasValue;
			SetValidationResult(Model.ValidateIcl, labelIclError);
			textBoxIcl.Text = Model.icl;
			checkBox_textBoxIcl.Checked = textBoxIcl.Enabled = Model.icl != null;
			if (!_handlersAttached) textBoxIcl.TextChanged += delegate (object o, EventArgs e)
			{
				TextBoxIclChanged();
			};
			if (!_handlersAttached) textBoxIcl.KeyUp += delegate (object o, KeyEventArgs e)
			{
				TextBoxIclChanged();
			};
			if (!_handlersAttached) checkBox_textBoxIcl.CheckedChanged += delegate (object e, EventArgs o)
			{
				labelIclError.Visible = textBoxIcl.Enabled = checkBox_textBoxIcl.Checked;
				if (checkBox_textBoxIcl.Checked)
				{
					Model.icl = textBoxIcl.Text;
					textBoxIcl.Select();
				}
				else Model.icl = null;
			};
			textBoxIcl.Enabled = checkBox_textBoxIcl.Checked = Model.icl != null;
			_handlersAttached = true;
			model.PropertyChanged += ModelPropertyChanged;
			this.DoLayout();
			OnBound();
		}

		//------------------------Updates-----------------------
		public void TextBoxRozpis_vChanged()
		{
			Model.rozpis_v = textBoxRozpis_v.Text == "" ? null : textBoxRozpis_v.Text;
			checkBox_textBoxRozpis_v.Checked = Model.rozpis_v != null;
			SetValidationResult(Model.ValidateRozpis_v, labelRozpis_vError);
		}
		public void TextBoxVydalChanged()
		{
			Model.vydal = textBoxVydal.Text == "" ? null : textBoxVydal.Text;
			checkBox_textBoxVydal.Checked = Model.vydal != null;
			SetValidationResult(Model.ValidateVydal, labelVydalError);
		}
		public void TextBoxMagistraliterChanged()
		{
			Model.magistraliter = textBoxMagistraliter.Text == "" ? null : textBoxMagistraliter.Text;
			checkBox_textBoxMagistraliter.Checked = Model.magistraliter != null;
			SetValidationResult(Model.ValidateMagistraliter, labelMagistraliterError);
		}
		public void TextBoxPoznChanged()
		{
			Model.pozn = textBoxPozn.Text == "" ? null : textBoxPozn.Text;
			checkBox_textBoxPozn.Checked = Model.pozn != null;
			SetValidationResult(Model.ValidatePozn, labelPoznError);
		}
		public void TextBoxNazev_lekChanged()
		{
			Model.nazev_lek = textBoxNazev_lek.Text == "" ? null : textBoxNazev_lek.Text;
			SetValidationResult(Model.ValidateNazev_lek, labelNazev_lekError);
		}
		public void ComboBoxTypedInd_oprav_sdChanged()
		{
			Model.ind_oprav_sd = comboBoxTypedInd_oprav_sd.Value == "" ? null : comboBoxTypedInd_oprav_sd.Value;
			SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
		}
		public void NullableBigIntegerTextBoxPoc_balChanged()
		{
			Model.poc_bal = nullableBigIntegerTextBoxPoc_bal.Value;
			checkBox_nullableBigIntegerTextBoxPoc_bal.Checked = Model.poc_bal.HasValue;
			SetValidationResult(Model.ValidatePoc_bal, labelPoc_balError);
		}
		public void TextBoxGene_lekChanged()
		{
			Model.gene_lek = textBoxGene_lek.Text == "" ? null : textBoxGene_lek.Text;
			checkBox_textBoxGene_lek.Checked = Model.gene_lek != null;
			SetValidationResult(Model.ValidateGene_lek, labelGene_lekError);
		}
		public void TextBoxKod_lekChanged()
		{
			Model.kod_lek = textBoxKod_lek.Text == "" ? null : textBoxKod_lek.Text;
			checkBox_textBoxKod_lek.Checked = Model.kod_lek != null;
			SetValidationResult(Model.ValidateKod_lek, labelKod_lekError);
		}
		public void TextBoxKod_atcChanged()
		{
			Model.kod_atc = textBoxKod_atc.Text == "" ? null : textBoxKod_atc.Text;
			checkBox_textBoxKod_atc.Checked = Model.kod_atc != null;
			SetValidationResult(Model.ValidateKod_atc, labelKod_atcError);
		}
		public void TextBoxKod_pdkChanged()
		{
			Model.kod_pdk = textBoxKod_pdk.Text == "" ? null : textBoxKod_pdk.Text;
			checkBox_textBoxKod_pdk.Checked = Model.kod_pdk != null;
			SetValidationResult(Model.ValidateKod_pdk, labelKod_pdkError);
		}
		public void TextBoxId_dok_isChanged()
		{
			Model.id_dok_is = textBoxId_dok_is.Text == "" ? null : textBoxId_dok_is.Text;
			checkBox_textBoxId_dok_is.Checked = Model.id_dok_is != null;
			SetValidationResult(Model.ValidateId_dok_is, labelId_dok_isError);
		}
		public void NullableDecimalTextBoxCenaChanged()
		{
			Model.cena = nullableDecimalTextBoxCena.Value;
			checkBox_nullableDecimalTextBoxCena.Checked = Model.cena.HasValue;
			SetValidationResult(Model.ValidateCena, labelCenaError);
		}
		public void TextBoxIclChanged()
		{
			Model.icl = textBoxIcl.Text == "" ? null : textBoxIcl.Text;
			checkBox_textBoxIcl.Checked = Model.icl != null;
			SetValidationResult(Model.ValidateIcl, labelIclError);
		}
		public void InitializeComponent()
		{
			this.checkBox_dateTimePickerWithPrecisionDat_du = new System.Windows.Forms.CheckBox();
			this.labelDat_duError = new System.Windows.Forms.Label();
			this.checkBox_textBoxRozpis_v = new System.Windows.Forms.CheckBox();
			this.textBoxRozpis_v = new System.Windows.Forms.TextBox();
			this.labelRozpis_vError = new System.Windows.Forms.Label();
			this.checkBox_textBoxVydal = new System.Windows.Forms.CheckBox();
			this.textBoxVydal = new System.Windows.Forms.TextBox();
			this.labelVydalError = new System.Windows.Forms.Label();
			this.checkBox_textBoxMagistraliter = new System.Windows.Forms.CheckBox();
			this.textBoxMagistraliter = new System.Windows.Forms.TextBox();
			this.labelMagistraliterError = new System.Windows.Forms.Label();
			this.checkBox_textBoxPozn = new System.Windows.Forms.CheckBox();
			this.textBoxPozn = new System.Windows.Forms.TextBox();
			this.labelPoznError = new System.Windows.Forms.Label();
			this.checkBox_linkLabelExLekvAny = new System.Windows.Forms.CheckBox();
			this.linkLabelExLekvAny = new obvaRel.Controls.LinkLabelEx();
			this.labelLekvAnyError = new System.Windows.Forms.Label();
			this.label_textBoxNazev_lek = new System.Windows.Forms.Label();
			this.textBoxNazev_lek = new System.Windows.Forms.TextBox();
			this.labelNazev_lekError = new System.Windows.Forms.Label();
			this.label_comboBoxTypedInd_oprav_sd = new System.Windows.Forms.Label();
			this.comboBoxTypedInd_oprav_sd = new obvaRel.Controls.ComboBoxTyped<string>();
			this.labelInd_oprav_sdError = new System.Windows.Forms.Label();
			this.checkBox_nullableBigIntegerTextBoxPoc_bal = new System.Windows.Forms.CheckBox();
			this.nullableBigIntegerTextBoxPoc_bal = new obvaRel.Controls.NullableBigIntegerTextBox();
			this.labelPoc_balError = new System.Windows.Forms.Label();
			this.checkBox_textBoxGene_lek = new System.Windows.Forms.CheckBox();
			this.textBoxGene_lek = new System.Windows.Forms.TextBox();
			this.labelGene_lekError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKod_lek = new System.Windows.Forms.CheckBox();
			this.textBoxKod_lek = new System.Windows.Forms.TextBox();
			this.labelKod_lekError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKod_atc = new System.Windows.Forms.CheckBox();
			this.textBoxKod_atc = new System.Windows.Forms.TextBox();
			this.labelKod_atcError = new System.Windows.Forms.Label();
			this.checkBox_textBoxKod_pdk = new System.Windows.Forms.CheckBox();
			this.textBoxKod_pdk = new System.Windows.Forms.TextBox();
			this.labelKod_pdkError = new System.Windows.Forms.Label();
			this.checkBox_textBoxId_dok_is = new System.Windows.Forms.CheckBox();
			this.textBoxId_dok_is = new System.Windows.Forms.TextBox();
			this.labelId_dok_isError = new System.Windows.Forms.Label();
			this.checkBox_nullableDecimalTextBoxCena = new System.Windows.Forms.CheckBox();
			this.nullableDecimalTextBoxCena = new obvaRel.Controls.NullableDecimalTextBox();
			this.labelCenaError = new System.Windows.Forms.Label();
			this.checkBox_textBoxIcl = new System.Windows.Forms.CheckBox();
			this.textBoxIcl = new System.Windows.Forms.TextBox();
			this.labelIclError = new System.Windows.Forms.Label();
			this.SuspendLayout();

			// 
			// checkBox_dateTimePickerWithPrecisionDat_du
			// 
			this.checkBox_dateTimePickerWithPrecisionDat_du.Name = "checkBox_dateTimePickerWithPrecisionDat_du";
			this.checkBox_dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(5, 5);
			this.checkBox_dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(150, 21);
			this.checkBox_dateTimePickerWithPrecisionDat_du.Text = "datum vydání léku";
			this.checkBox_dateTimePickerWithPrecisionDat_du.AutoEllipsis = true;
			this.checkBox_dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelDat_duError
			// 
			this.labelDat_duError.Name = "labelDat_duError";
			this.labelDat_duError.Location = new System.Drawing.Point(457, 5);
			this.labelDat_duError.Size = new System.Drawing.Size(150, 21);
			this.labelDat_duError.AutoEllipsis = true;
			this.labelDat_duError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_duError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_duError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxRozpis_v
			// 
			this.checkBox_textBoxRozpis_v.Name = "checkBox_textBoxRozpis_v";
			this.checkBox_textBoxRozpis_v.Location = new System.Drawing.Point(5, 26);
			this.checkBox_textBoxRozpis_v.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxRozpis_v.Text = "dávkování - rozpis volným textem";
			this.checkBox_textBoxRozpis_v.AutoEllipsis = true;
			this.checkBox_textBoxRozpis_v.SetToolTip("pokyny: uvádí se pouze dávkování léku; rozpisy typu magistraliter se uvádějí v položce magistraliter.", null);
			this.checkBox_textBoxRozpis_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxRozpis_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxRozpis_v
			// 
			this.textBoxRozpis_v.Name = "textBoxRozpis_v";
			this.textBoxRozpis_v.Location = new System.Drawing.Point(156, 26);
			this.textBoxRozpis_v.Size = new System.Drawing.Size(300, 21);
			this.textBoxRozpis_v.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxRozpis_v.SetToolTip("pokyny: uvádí se pouze dávkování léku; rozpisy typu magistraliter se uvádějí v položce magistraliter.", null);
			this.textBoxRozpis_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxRozpis_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelRozpis_vError
			// 
			this.labelRozpis_vError.Name = "labelRozpis_vError";
			this.labelRozpis_vError.Location = new System.Drawing.Point(457, 26);
			this.labelRozpis_vError.Size = new System.Drawing.Size(150, 21);
			this.labelRozpis_vError.AutoEllipsis = true;
			this.labelRozpis_vError.ForeColor = System.Drawing.Color.Red;
			this.labelRozpis_vError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelRozpis_vError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxVydal
			// 
			this.checkBox_textBoxVydal.Name = "checkBox_textBoxVydal";
			this.checkBox_textBoxVydal.Location = new System.Drawing.Point(5, 47);
			this.checkBox_textBoxVydal.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxVydal.Text = "osoba, která lék vydala";
			this.checkBox_textBoxVydal.AutoEllipsis = true;
			this.checkBox_textBoxVydal.SetToolTip("pokyny: fakultativní informace", null);
			this.checkBox_textBoxVydal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxVydal.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxVydal
			// 
			this.textBoxVydal.Name = "textBoxVydal";
			this.textBoxVydal.Location = new System.Drawing.Point(156, 47);
			this.textBoxVydal.Size = new System.Drawing.Size(300, 21);
			this.textBoxVydal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVydal.SetToolTip("pokyny: fakultativní informace", null);
			this.textBoxVydal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxVydal.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelVydalError
			// 
			this.labelVydalError.Name = "labelVydalError";
			this.labelVydalError.Location = new System.Drawing.Point(457, 47);
			this.labelVydalError.Size = new System.Drawing.Size(150, 21);
			this.labelVydalError.AutoEllipsis = true;
			this.labelVydalError.ForeColor = System.Drawing.Color.Red;
			this.labelVydalError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVydalError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxMagistraliter
			// 
			this.checkBox_textBoxMagistraliter.Name = "checkBox_textBoxMagistraliter";
			this.checkBox_textBoxMagistraliter.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxMagistraliter.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxMagistraliter.Text = "rozpis magistraliter";
			this.checkBox_textBoxMagistraliter.AutoEllipsis = true;
			this.checkBox_textBoxMagistraliter.SetToolTip("pokyny: rozpis magistraliter (z receptu); neuvádí se kód SÚKL", null);
			this.checkBox_textBoxMagistraliter.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxMagistraliter.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxMagistraliter
			// 
			this.textBoxMagistraliter.Name = "textBoxMagistraliter";
			this.textBoxMagistraliter.Location = new System.Drawing.Point(156, 68);
			this.textBoxMagistraliter.Size = new System.Drawing.Size(300, 21);
			this.textBoxMagistraliter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxMagistraliter.SetToolTip("pokyny: rozpis magistraliter (z receptu); neuvádí se kód SÚKL", null);
			this.textBoxMagistraliter.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxMagistraliter.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelMagistraliterError
			// 
			this.labelMagistraliterError.Name = "labelMagistraliterError";
			this.labelMagistraliterError.Location = new System.Drawing.Point(457, 68);
			this.labelMagistraliterError.Size = new System.Drawing.Size(150, 21);
			this.labelMagistraliterError.AutoEllipsis = true;
			this.labelMagistraliterError.ForeColor = System.Drawing.Color.Red;
			this.labelMagistraliterError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelMagistraliterError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxPozn
			// 
			this.checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
			this.checkBox_textBoxPozn.Location = new System.Drawing.Point(5, 89);
			this.checkBox_textBoxPozn.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPozn.Text = "poznámka k výdeji léku";
			this.checkBox_textBoxPozn.AutoEllipsis = true;
			this.checkBox_textBoxPozn.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#pozn_pok\">pozn - poznámky</a>", null);
			this.checkBox_textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxPozn
			// 
			this.textBoxPozn.Name = "textBoxPozn";
			this.textBoxPozn.Location = new System.Drawing.Point(156, 89);
			this.textBoxPozn.Size = new System.Drawing.Size(300, 21);
			this.textBoxPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPozn.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#pozn_pok\">pozn - poznámky</a>", null);
			this.textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPoznError
			// 
			this.labelPoznError.Name = "labelPoznError";
			this.labelPoznError.Location = new System.Drawing.Point(457, 89);
			this.labelPoznError.Size = new System.Drawing.Size(150, 21);
			this.labelPoznError.AutoEllipsis = true;
			this.labelPoznError.ForeColor = System.Drawing.Color.Red;
			this.labelPoznError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoznError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_linkLabelExLekvAny
			// 
			this.checkBox_linkLabelExLekvAny.Name = "checkBox_linkLabelExLekvAny";
			this.checkBox_linkLabelExLekvAny.Location = new System.Drawing.Point(5, 110);
			this.checkBox_linkLabelExLekvAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExLekvAny.Text = "firemní blok";
			this.checkBox_linkLabelExLekvAny.AutoEllipsis = true;
			this.checkBox_linkLabelExLekvAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
			this.checkBox_linkLabelExLekvAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExLekvAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// linkLabelExLekvAny
			// 
			this.linkLabelExLekvAny.Name = "linkLabelExLekvAny";
			this.linkLabelExLekvAny.Location = new System.Drawing.Point(156, 110);
			this.linkLabelExLekvAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExLekvAny.Text = "Zobrazit";
			this.linkLabelExLekvAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
			this.linkLabelExLekvAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExLekvAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelLekvAnyError
			// 
			this.labelLekvAnyError.Name = "labelLekvAnyError";
			this.labelLekvAnyError.Location = new System.Drawing.Point(457, 110);
			this.labelLekvAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelLekvAnyError.AutoEllipsis = true;
			this.labelLekvAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelLekvAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelLekvAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxNazev_lek
			// 
			this.label_textBoxNazev_lek.Name = "label_textBoxNazev_lek";
			this.label_textBoxNazev_lek.Location = new System.Drawing.Point(5, 131);
			this.label_textBoxNazev_lek.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxNazev_lek.Text = "název léku";
			this.label_textBoxNazev_lek.AutoEllipsis = true;
			this.label_textBoxNazev_lek.SetToolTip("poznámky: obchodní název", null);
			this.label_textBoxNazev_lek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxNazev_lek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxNazev_lek
			// 
			this.textBoxNazev_lek.Name = "textBoxNazev_lek";
			this.textBoxNazev_lek.Location = new System.Drawing.Point(156, 131);
			this.textBoxNazev_lek.Size = new System.Drawing.Size(300, 21);
			this.textBoxNazev_lek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNazev_lek.SetToolTip("poznámky: obchodní název", null);
			this.textBoxNazev_lek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxNazev_lek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelNazev_lekError
			// 
			this.labelNazev_lekError.Name = "labelNazev_lekError";
			this.labelNazev_lekError.Location = new System.Drawing.Point(457, 131);
			this.labelNazev_lekError.Size = new System.Drawing.Size(150, 21);
			this.labelNazev_lekError.AutoEllipsis = true;
			this.labelNazev_lekError.ForeColor = System.Drawing.Color.Red;
			this.labelNazev_lekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelNazev_lekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedInd_oprav_sd
			// 
			this.label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
			this.label_comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(5, 152);
			this.label_comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedInd_oprav_sd.Text = "indikace opravného sdělení";
			this.label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
			this.label_comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedInd_oprav_sd
			// 
			this.comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
			this.comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(156, 152);
			this.comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedInd_oprav_sd.DataSource = new obvaRel.Controls.TextValue[] {
            new obvaRel.Controls.TextValue { Value = null, Text = ""} ,
            new obvaRel.Controls.TextValue { Value = "N", Text = "nejedná se o opravu"} ,
            new obvaRel.Controls.TextValue { Value = "E", Text = "sděluje se opětovně, jedná se o opravu původního chybného sdělení"} ,
            new obvaRel.Controls.TextValue { Value = "S", Text = "původní sdělení stornovat!"} };
			this.comboBoxTypedInd_oprav_sd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
			this.comboBoxTypedInd_oprav_sd.ValueMember = "Value";
			this.comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelInd_oprav_sdError
			// 
			this.labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
			this.labelInd_oprav_sdError.Location = new System.Drawing.Point(457, 152);
			this.labelInd_oprav_sdError.Size = new System.Drawing.Size(150, 21);
			this.labelInd_oprav_sdError.AutoEllipsis = true;
			this.labelInd_oprav_sdError.ForeColor = System.Drawing.Color.Red;
			this.labelInd_oprav_sdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelInd_oprav_sdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableBigIntegerTextBoxPoc_bal
			// 
			this.checkBox_nullableBigIntegerTextBoxPoc_bal.Name = "checkBox_nullableBigIntegerTextBoxPoc_bal";
			this.checkBox_nullableBigIntegerTextBoxPoc_bal.Location = new System.Drawing.Point(5, 173);
			this.checkBox_nullableBigIntegerTextBoxPoc_bal.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxPoc_bal.Text = "počet balení";
			this.checkBox_nullableBigIntegerTextBoxPoc_bal.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxPoc_bal.SetToolTip("pokyny: počet vydaných balení léku.", null);
			this.checkBox_nullableBigIntegerTextBoxPoc_bal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxPoc_bal.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableBigIntegerTextBoxPoc_bal
			// 
			this.nullableBigIntegerTextBoxPoc_bal.Name = "nullableBigIntegerTextBoxPoc_bal";
			this.nullableBigIntegerTextBoxPoc_bal.Location = new System.Drawing.Point(156, 173);
			this.nullableBigIntegerTextBoxPoc_bal.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxPoc_bal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxPoc_bal.SetToolTip("pokyny: počet vydaných balení léku.", null);
			this.nullableBigIntegerTextBoxPoc_bal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxPoc_bal.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelPoc_balError
			// 
			this.labelPoc_balError.Name = "labelPoc_balError";
			this.labelPoc_balError.Location = new System.Drawing.Point(457, 173);
			this.labelPoc_balError.Size = new System.Drawing.Size(150, 21);
			this.labelPoc_balError.AutoEllipsis = true;
			this.labelPoc_balError.ForeColor = System.Drawing.Color.Red;
			this.labelPoc_balError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoc_balError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxGene_lek
			// 
			this.checkBox_textBoxGene_lek.Name = "checkBox_textBoxGene_lek";
			this.checkBox_textBoxGene_lek.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxGene_lek.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxGene_lek.Text = "generický název léku";
			this.checkBox_textBoxGene_lek.AutoEllipsis = true;
			this.checkBox_textBoxGene_lek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxGene_lek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxGene_lek
			// 
			this.textBoxGene_lek.Name = "textBoxGene_lek";
			this.textBoxGene_lek.Location = new System.Drawing.Point(156, 194);
			this.textBoxGene_lek.Size = new System.Drawing.Size(300, 21);
			this.textBoxGene_lek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxGene_lek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxGene_lek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelGene_lekError
			// 
			this.labelGene_lekError.Name = "labelGene_lekError";
			this.labelGene_lekError.Location = new System.Drawing.Point(457, 194);
			this.labelGene_lekError.Size = new System.Drawing.Size(150, 21);
			this.labelGene_lekError.AutoEllipsis = true;
			this.labelGene_lekError.ForeColor = System.Drawing.Color.Red;
			this.labelGene_lekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelGene_lekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxKod_lek
			// 
			this.checkBox_textBoxKod_lek.Name = "checkBox_textBoxKod_lek";
			this.checkBox_textBoxKod_lek.Location = new System.Drawing.Point(5, 215);
			this.checkBox_textBoxKod_lek.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKod_lek.Text = "kód podávaného léku";
			this.checkBox_textBoxKod_lek.AutoEllipsis = true;
			this.checkBox_textBoxKod_lek.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#kod_lek_pok\">kod_lek - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#kod_lek_pozn\">kod_lek - poznámky</a>", null);
			this.checkBox_textBoxKod_lek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKod_lek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKod_lek
			// 
			this.textBoxKod_lek.Name = "textBoxKod_lek";
			this.textBoxKod_lek.Location = new System.Drawing.Point(156, 215);
			this.textBoxKod_lek.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod_lek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKod_lek.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#kod_lek_pok\">kod_lek - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#kod_lek_pozn\">kod_lek - poznámky</a>", null);
			this.textBoxKod_lek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKod_lek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKod_lekError
			// 
			this.labelKod_lekError.Name = "labelKod_lekError";
			this.labelKod_lekError.Location = new System.Drawing.Point(457, 215);
			this.labelKod_lekError.Size = new System.Drawing.Size(150, 21);
			this.labelKod_lekError.AutoEllipsis = true;
			this.labelKod_lekError.ForeColor = System.Drawing.Color.Red;
			this.labelKod_lekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKod_lekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxKod_atc
			// 
			this.checkBox_textBoxKod_atc.Name = "checkBox_textBoxKod_atc";
			this.checkBox_textBoxKod_atc.Location = new System.Drawing.Point(5, 236);
			this.checkBox_textBoxKod_atc.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKod_atc.Text = "kód pro sdělování ATC skupiny léku";
			this.checkBox_textBoxKod_atc.AutoEllipsis = true;
			this.checkBox_textBoxKod_atc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKod_atc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKod_atc
			// 
			this.textBoxKod_atc.Name = "textBoxKod_atc";
			this.textBoxKod_atc.Location = new System.Drawing.Point(156, 236);
			this.textBoxKod_atc.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod_atc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKod_atc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKod_atc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKod_atcError
			// 
			this.labelKod_atcError.Name = "labelKod_atcError";
			this.labelKod_atcError.Location = new System.Drawing.Point(457, 236);
			this.labelKod_atcError.Size = new System.Drawing.Size(150, 21);
			this.labelKod_atcError.AutoEllipsis = true;
			this.labelKod_atcError.ForeColor = System.Drawing.Color.Red;
			this.labelKod_atcError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKod_atcError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxKod_pdk
			// 
			this.checkBox_textBoxKod_pdk.Name = "checkBox_textBoxKod_pdk";
			this.checkBox_textBoxKod_pdk.Location = new System.Drawing.Point(5, 257);
			this.checkBox_textBoxKod_pdk.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxKod_pdk.Text = "kód PDK";
			this.checkBox_textBoxKod_pdk.AutoEllipsis = true;
			this.checkBox_textBoxKod_pdk.SetToolTip("poznámky: fakultativní kód", null);
			this.checkBox_textBoxKod_pdk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxKod_pdk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxKod_pdk
			// 
			this.textBoxKod_pdk.Name = "textBoxKod_pdk";
			this.textBoxKod_pdk.Location = new System.Drawing.Point(156, 257);
			this.textBoxKod_pdk.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod_pdk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxKod_pdk.SetToolTip("poznámky: fakultativní kód", null);
			this.textBoxKod_pdk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxKod_pdk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelKod_pdkError
			// 
			this.labelKod_pdkError.Name = "labelKod_pdkError";
			this.labelKod_pdkError.Location = new System.Drawing.Point(457, 257);
			this.labelKod_pdkError.Size = new System.Drawing.Size(150, 21);
			this.labelKod_pdkError.AutoEllipsis = true;
			this.labelKod_pdkError.ForeColor = System.Drawing.Color.Red;
			this.labelKod_pdkError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKod_pdkError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxId_dok_is
			// 
			this.checkBox_textBoxId_dok_is.Name = "checkBox_textBoxId_dok_is";
			this.checkBox_textBoxId_dok_is.Location = new System.Drawing.Point(5, 278);
			this.checkBox_textBoxId_dok_is.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxId_dok_is.Text = "identifikace dokladu v SW odesilatele (lékárny)";
			this.checkBox_textBoxId_dok_is.AutoEllipsis = true;
			this.checkBox_textBoxId_dok_is.SetToolTip("pokyny: 1. dle IS odesílatele 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#id_dok_is_pok\">id_dok_is - pokyny</a>", null);
			this.checkBox_textBoxId_dok_is.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxId_dok_is.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxId_dok_is
			// 
			this.textBoxId_dok_is.Name = "textBoxId_dok_is";
			this.textBoxId_dok_is.Location = new System.Drawing.Point(156, 278);
			this.textBoxId_dok_is.Size = new System.Drawing.Size(300, 21);
			this.textBoxId_dok_is.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxId_dok_is.SetToolTip("pokyny: 1. dle IS odesílatele 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEE.htm#id_dok_is_pok\">id_dok_is - pokyny</a>", null);
			this.textBoxId_dok_is.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxId_dok_is.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelId_dok_isError
			// 
			this.labelId_dok_isError.Name = "labelId_dok_isError";
			this.labelId_dok_isError.Location = new System.Drawing.Point(457, 278);
			this.labelId_dok_isError.Size = new System.Drawing.Size(150, 21);
			this.labelId_dok_isError.AutoEllipsis = true;
			this.labelId_dok_isError.ForeColor = System.Drawing.Color.Red;
			this.labelId_dok_isError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelId_dok_isError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDecimalTextBoxCena
			// 
			this.checkBox_nullableDecimalTextBoxCena.Name = "checkBox_nullableDecimalTextBoxCena";
			this.checkBox_nullableDecimalTextBoxCena.Location = new System.Drawing.Point(5, 299);
			this.checkBox_nullableDecimalTextBoxCena.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxCena.Text = "celková cena za vydaný typ léku (v Kč)";
			this.checkBox_nullableDecimalTextBoxCena.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxCena.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxCena.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// nullableDecimalTextBoxCena
			// 
			this.nullableDecimalTextBoxCena.Name = "nullableDecimalTextBoxCena";
			this.nullableDecimalTextBoxCena.Location = new System.Drawing.Point(156, 299);
			this.nullableDecimalTextBoxCena.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxCena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableDecimalTextBoxCena.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxCena.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelCenaError
			// 
			this.labelCenaError.Name = "labelCenaError";
			this.labelCenaError.Location = new System.Drawing.Point(457, 299);
			this.labelCenaError.Size = new System.Drawing.Size(150, 21);
			this.labelCenaError.AutoEllipsis = true;
			this.labelCenaError.ForeColor = System.Drawing.Color.Red;
			this.labelCenaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCenaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxIcl
			// 
			this.checkBox_textBoxIcl.Name = "checkBox_textBoxIcl";
			this.checkBox_textBoxIcl.Location = new System.Drawing.Point(5, 320);
			this.checkBox_textBoxIcl.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxIcl.Text = "identifikační číslo lékaře (ICL), který vystavil recept";
			this.checkBox_textBoxIcl.AutoEllipsis = true;
			this.checkBox_textBoxIcl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxIcl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxIcl
			// 
			this.textBoxIcl.Name = "textBoxIcl";
			this.textBoxIcl.Location = new System.Drawing.Point(156, 320);
			this.textBoxIcl.Size = new System.Drawing.Size(300, 21);
			this.textBoxIcl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxIcl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxIcl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelIclError
			// 
			this.labelIclError.Name = "labelIclError";
			this.labelIclError.Location = new System.Drawing.Point(457, 320);
			this.labelIclError.Size = new System.Drawing.Size(150, 21);
			this.labelIclError.AutoEllipsis = true;
			this.labelIclError.ForeColor = System.Drawing.Color.Red;
			this.labelIclError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIclError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// UserControl_lek_v
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 346);
			this.Controls.Add(checkBox_dateTimePickerWithPrecisionDat_du);
			this.Controls.Add(dateTimePickerWithPrecisionDat_du);
			this.Controls.Add(labelDat_duError);
			this.Controls.Add(checkBox_textBoxRozpis_v);
			this.Controls.Add(textBoxRozpis_v);
			this.Controls.Add(labelRozpis_vError);
			this.Controls.Add(checkBox_textBoxVydal);
			this.Controls.Add(textBoxVydal);
			this.Controls.Add(labelVydalError);
			this.Controls.Add(checkBox_textBoxMagistraliter);
			this.Controls.Add(textBoxMagistraliter);
			this.Controls.Add(labelMagistraliterError);
			this.Controls.Add(checkBox_textBoxPozn);
			this.Controls.Add(textBoxPozn);
			this.Controls.Add(labelPoznError);
			this.Controls.Add(checkBox_linkLabelExLekvAny);
			this.Controls.Add(linkLabelExLekvAny);
			this.Controls.Add(labelLekvAnyError);
			this.Controls.Add(label_textBoxNazev_lek);
			this.Controls.Add(textBoxNazev_lek);
			this.Controls.Add(labelNazev_lekError);
			this.Controls.Add(label_comboBoxTypedInd_oprav_sd);
			this.Controls.Add(comboBoxTypedInd_oprav_sd);
			this.Controls.Add(labelInd_oprav_sdError);
			this.Controls.Add(checkBox_nullableBigIntegerTextBoxPoc_bal);
			this.Controls.Add(nullableBigIntegerTextBoxPoc_bal);
			this.Controls.Add(labelPoc_balError);
			this.Controls.Add(checkBox_textBoxGene_lek);
			this.Controls.Add(textBoxGene_lek);
			this.Controls.Add(labelGene_lekError);
			this.Controls.Add(checkBox_textBoxKod_lek);
			this.Controls.Add(textBoxKod_lek);
			this.Controls.Add(labelKod_lekError);
			this.Controls.Add(checkBox_textBoxKod_atc);
			this.Controls.Add(textBoxKod_atc);
			this.Controls.Add(labelKod_atcError);
			this.Controls.Add(checkBox_textBoxKod_pdk);
			this.Controls.Add(textBoxKod_pdk);
			this.Controls.Add(labelKod_pdkError);
			this.Controls.Add(checkBox_textBoxId_dok_is);
			this.Controls.Add(textBoxId_dok_is);
			this.Controls.Add(labelId_dok_isError);
			this.Controls.Add(checkBox_nullableDecimalTextBoxCena);
			this.Controls.Add(nullableDecimalTextBoxCena);
			this.Controls.Add(labelCenaError);
			this.Controls.Add(checkBox_textBoxIcl);
			this.Controls.Add(textBoxIcl);
			this.Controls.Add(labelIclError);
			this.Name = "userControl_lek_vType";
			this.Text = "userControl_lek_vType";
			this.ResumeLayout(false);
		}
		public void Init_dateTimePickerWithPrecisionDat_du()
		{
			this.dateTimePickerWithPrecisionDat_du = new obvaRel.Controls.DatDuPicker();
			this.Controls.Add(dateTimePickerWithPrecisionDat_du);
			this.dateTimePickerWithPrecisionDat_du.Name = "dateTimePickerWithPrecisionDat_du";
			this.dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(156, 5);
			this.dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(300, 21);
			this.dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
		}
		public override string ToString()
		{
			var items = new String[] {
				"" + components,
				"" + checkBox_dateTimePickerWithPrecisionDat_du,
				"" + dateTimePickerWithPrecisionDat_du,
				"" + labelDat_duError,
				"" + checkBox_textBoxRozpis_v,
				"" + textBoxRozpis_v,
				"" + labelRozpis_vError,
				"" + checkBox_textBoxVydal,
				"" + textBoxVydal,
				"" + labelVydalError,
				"" + checkBox_textBoxMagistraliter,
				"" + textBoxMagistraliter,
				"" + labelMagistraliterError,
				"" + checkBox_textBoxPozn,
				"" + textBoxPozn,
				"" + labelPoznError,
				"" + checkBox_linkLabelExLekvAny,
				"" + linkLabelExLekvAny,
				"" + labelLekvAnyError,
				"" + label_textBoxNazev_lek,
				"" + textBoxNazev_lek,
				"" + labelNazev_lekError,
				"" + label_comboBoxTypedInd_oprav_sd,
				"" + comboBoxTypedInd_oprav_sd,
				"" + labelInd_oprav_sdError,
				"" + checkBox_nullableBigIntegerTextBoxPoc_bal,
				"" + nullableBigIntegerTextBoxPoc_bal,
				"" + labelPoc_balError,
				"" + checkBox_textBoxGene_lek,
				"" + textBoxGene_lek,
				"" + labelGene_lekError,
				"" + checkBox_textBoxKod_lek,
				"" + textBoxKod_lek,
				"" + labelKod_lekError,
				"" + checkBox_textBoxKod_atc,
				"" + textBoxKod_atc,
				"" + labelKod_atcError,
				"" + checkBox_textBoxKod_pdk,
				"" + textBoxKod_pdk,
				"" + labelKod_pdkError,
				"" + checkBox_textBoxId_dok_is,
				"" + textBoxId_dok_is,
				"" + labelId_dok_isError,
				"" + checkBox_nullableDecimalTextBoxCena,
				"" + nullableDecimalTextBoxCena,
				"" + labelCenaError,
				"" + checkBox_textBoxIcl,
				"" + textBoxIcl,
				"" + labelIclError
				};
			return items.Where(o => o != "").Join(", ");
		}

		private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(Model.dat_du))
			{
				checkBox_dateTimePickerWithPrecisionDat_du.Checked = Model.dat_du != null;
				if (Model.dat_du != null) dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
			}
			else if (e.PropertyName == nameof(Model.rozpis_v))
			{
				textBoxRozpis_v.Text = Model.rozpis_v;
				SetValidationResult(Model.ValidateRozpis_v, labelRozpis_vError);
			}
			else if (e.PropertyName == nameof(Model.vydal))
			{
				textBoxVydal.Text = Model.vydal;
				SetValidationResult(Model.ValidateVydal, labelVydalError);
			}
			else if (e.PropertyName == nameof(Model.magistraliter))
			{
				textBoxMagistraliter.Text = Model.magistraliter;
				SetValidationResult(Model.ValidateMagistraliter, labelMagistraliterError);
			}
			else if (e.PropertyName == nameof(Model.pozn))
			{
				textBoxPozn.Text = Model.pozn;
				SetValidationResult(Model.ValidatePozn, labelPoznError);
			}
			else if (e.PropertyName == nameof(Model.lekvAny))
			{
				checkBox_linkLabelExLekvAny.Checked = Model.lekvAny != null;
				if (Model.lekvAny != null) linkLabelExLekvAny.BindExact(Model.lekvAny);
			}
			else if (e.PropertyName == nameof(Model.nazev_lek))
			{
				textBoxNazev_lek.Text = Model.nazev_lek;
				SetValidationResult(Model.ValidateNazev_lek, labelNazev_lekError);
			}
			else if (e.PropertyName == nameof(Model.ind_oprav_sd))
			{
				comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
				SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
			}
			else if (e.PropertyName == nameof(Model.poc_bal))
			{
				nullableBigIntegerTextBoxPoc_bal.Value = Model.poc_bal;
				SetValidationResult(Model.ValidatePoc_bal, labelPoc_balError);
			}
			else if (e.PropertyName == nameof(Model.gene_lek))
			{
				textBoxGene_lek.Text = Model.gene_lek;
				SetValidationResult(Model.ValidateGene_lek, labelGene_lekError);
			}
			else if (e.PropertyName == nameof(Model.kod_lek))
			{
				textBoxKod_lek.Text = Model.kod_lek;
				SetValidationResult(Model.ValidateKod_lek, labelKod_lekError);
			}
			else if (e.PropertyName == nameof(Model.kod_atc))
			{
				textBoxKod_atc.Text = Model.kod_atc;
				SetValidationResult(Model.ValidateKod_atc, labelKod_atcError);
			}
			else if (e.PropertyName == nameof(Model.kod_pdk))
			{
				textBoxKod_pdk.Text = Model.kod_pdk;
				SetValidationResult(Model.ValidateKod_pdk, labelKod_pdkError);
			}
			else if (e.PropertyName == nameof(Model.id_dok_is))
			{
				textBoxId_dok_is.Text = Model.id_dok_is;
				SetValidationResult(Model.ValidateId_dok_is, labelId_dok_isError);
			}
			else if (e.PropertyName == nameof(Model.cena))
			{
				nullableDecimalTextBoxCena.Value = Model.cena;
				SetValidationResult(Model.ValidateCena, labelCenaError);
			}
			else if (e.PropertyName == nameof(Model.icl))
			{
				textBoxIcl.Text = Model.icl;
				SetValidationResult(Model.ValidateIcl, labelIclError);
			}
		}
	}
}
