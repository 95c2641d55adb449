using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;


namespace Dasta4
{
	//urn:cz:mzcr:ns:dasta:ds4:ds.idu:nrlud
	public class UserControlUzivaniType: UserControlBaseWithCtx<Ctx>
	{
		#region Properties
		urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.uzivaniType _Model;
		private bool _smazanoClickBound;
		public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.uzivaniType Model
		{
			 get {return _Model;}
			 set {_Model = value;}
		}
		public override IValidatable Validatable { get { return Model; } }
		public override obvaRel.Xsd.ValidationProfile Profile { get; set; }
		#endregion

		#region Overrides

		public UserControlUzivaniType()
		{
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.uzivaniType)model);
		}
		#endregion

		#region Bind
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.uzivaniType model)
		{
			if (Model == model) return;
			Model = model;
			
			if (!_smazanoClickBound)
			{
				_smazanoClickBound = true;
				linkLabelExSmazano.Click += delegate {
					if (Model.smazano == null) return;
					var uc = new UserControlDateTimeMin { Profile = Profile, Ctx = Ctx };
					uc.BindExact(Model.smazano);
					var dg = new obvaRel.Controls.FormDialog(uc) { Text = nameof(Model.smazano) }; dg.ShowDialog();
				};
			}

			SetValidationResult(Model.ValidateDroga_kod, labelDroga_kodError);
			textBoxDroga_kod.Text = Model.droga_kod;
			textBoxDroga_kod.TextChanged += (o, e) => TextBoxDroga_kodChanged();
			textBoxDroga_kod.KeyUp += (o, e) => TextBoxDroga_kodChanged();

			SetValidationResult(Model.ValidateZakladni_droga, labelZakladni_drogaError);
			textBoxZakladni_droga.Text = Model.zakladni_droga;
			textBoxZakladni_droga.TextChanged += (o, e) => TextBoxZakladni_drogaChanged();
			textBoxZakladni_droga.KeyUp += (o, e) => TextBoxZakladni_drogaChanged();

			SetValidationResult(Model.ValidateZpusob_aplikace_kod, labelZpusob_aplikace_kodError);
			textBoxZpusob_aplikace_kod.Text = Model.zpusob_aplikace_kod;
			textBoxZpusob_aplikace_kod.TextChanged += (o, e) => TextBoxZpusob_aplikace_kodChanged();
			textBoxZpusob_aplikace_kod.KeyUp += (o, e) => TextBoxZpusob_aplikace_kodChanged();

			SetValidationResult(Model.ValidateCetnost_uzivani_kod, labelCetnost_uzivani_kodError);
			textBoxCetnost_uzivani_kod.Text = Model.cetnost_uzivani_kod;
									checkBox_textBoxCetnost_uzivani_kod.Checked = textBoxCetnost_uzivani_kod.Enabled = (!(Model.cetnost_uzivani_kod == null));
			textBoxCetnost_uzivani_kod.TextChanged += (o, e) => TextBoxCetnost_uzivani_kodChanged();
			textBoxCetnost_uzivani_kod.KeyUp += (o, e) => TextBoxCetnost_uzivani_kodChanged();

			checkBox_textBoxCetnost_uzivani_kod.CheckedChanged += (e, o) => {
				 labelCetnost_uzivani_kodError.Visible = textBoxCetnost_uzivani_kod.Enabled = checkBox_textBoxCetnost_uzivani_kod.Checked;
				if (checkBox_textBoxCetnost_uzivani_kod.Checked) { Model.cetnost_uzivani_kod = textBoxCetnost_uzivani_kod.Text; textBoxCetnost_uzivani_kod.Select(); }
				else { Model.cetnost_uzivani_kod = null; }
			};
			textBoxCetnost_uzivani_kod.Enabled = checkBox_textBoxCetnost_uzivani_kod.Checked = (!(Model.cetnost_uzivani_kod == null));

			SetValidationResult(Model.ValidateKolik_denne_tydne, labelKolik_denne_tydneError);
			if (Model.kolik_denne_tydne.HasValue) nullableBigIntegerTextBoxKolik_denne_tydne.Value = Model.kolik_denne_tydne.Value;
									checkBox_nullableBigIntegerTextBoxKolik_denne_tydne.Checked = nullableBigIntegerTextBoxKolik_denne_tydne.Enabled = (Model.kolik_denne_tydne.HasValue);
			nullableBigIntegerTextBoxKolik_denne_tydne.TextChanged += (o, e) => NullableBigIntegerTextBoxKolik_denne_tydneChanged();
			nullableBigIntegerTextBoxKolik_denne_tydne.KeyUp += (o, e) => NullableBigIntegerTextBoxKolik_denne_tydneChanged();

			checkBox_nullableBigIntegerTextBoxKolik_denne_tydne.CheckedChanged += (e, o) => {
				 labelKolik_denne_tydneError.Visible = nullableBigIntegerTextBoxKolik_denne_tydne.Enabled = checkBox_nullableBigIntegerTextBoxKolik_denne_tydne.Checked;
				if (checkBox_nullableBigIntegerTextBoxKolik_denne_tydne.Checked) { Model.kolik_denne_tydne = nullableBigIntegerTextBoxKolik_denne_tydne.Value; nullableBigIntegerTextBoxKolik_denne_tydne.Select(); }
				else { Model.kolik_denne_tydne = null; }
			};
			nullableBigIntegerTextBoxKolik_denne_tydne.Enabled = checkBox_nullableBigIntegerTextBoxKolik_denne_tydne.Checked = (Model.kolik_denne_tydne.HasValue);

			SetValidationResult(Model.ValidateVek_prvniho_uziti, labelVek_prvniho_uzitiError);
			if (Model.vek_prvniho_uziti.HasValue) nullableBigIntegerTextBoxVek_prvniho_uziti.Value = Model.vek_prvniho_uziti.Value;
									checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti.Checked = nullableBigIntegerTextBoxVek_prvniho_uziti.Enabled = (Model.vek_prvniho_uziti.HasValue);
			nullableBigIntegerTextBoxVek_prvniho_uziti.TextChanged += (o, e) => NullableBigIntegerTextBoxVek_prvniho_uzitiChanged();
			nullableBigIntegerTextBoxVek_prvniho_uziti.KeyUp += (o, e) => NullableBigIntegerTextBoxVek_prvniho_uzitiChanged();

			checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti.CheckedChanged += (e, o) => {
				 labelVek_prvniho_uzitiError.Visible = nullableBigIntegerTextBoxVek_prvniho_uziti.Enabled = checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti.Checked;
				if (checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti.Checked) { Model.vek_prvniho_uziti = nullableBigIntegerTextBoxVek_prvniho_uziti.Value; nullableBigIntegerTextBoxVek_prvniho_uziti.Select(); }
				else { Model.vek_prvniho_uziti = null; }
			};
			nullableBigIntegerTextBoxVek_prvniho_uziti.Enabled = checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti.Checked = (Model.vek_prvniho_uziti.HasValue);

			SetValidationResult(Model.ValidateVek_pravidelneho_uzivani, labelVek_pravidelneho_uzivaniError);
			if (Model.vek_pravidelneho_uzivani.HasValue) nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Value = Model.vek_pravidelneho_uzivani.Value;
									checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Checked = nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Enabled = (Model.vek_pravidelneho_uzivani.HasValue);
			nullableBigIntegerTextBoxVek_pravidelneho_uzivani.TextChanged += (o, e) => NullableBigIntegerTextBoxVek_pravidelneho_uzivaniChanged();
			nullableBigIntegerTextBoxVek_pravidelneho_uzivani.KeyUp += (o, e) => NullableBigIntegerTextBoxVek_pravidelneho_uzivaniChanged();

			checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani.CheckedChanged += (e, o) => {
				 labelVek_pravidelneho_uzivaniError.Visible = nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Enabled = checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Checked;
				if (checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Checked) { Model.vek_pravidelneho_uzivani = nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Value; nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Select(); }
				else { Model.vek_pravidelneho_uzivani = null; }
			};
			nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Enabled = checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Checked = (Model.vek_pravidelneho_uzivani.HasValue);

			SetValidationResult(Model.ValidateDoba_pravidelneho_uzivani, labelDoba_pravidelneho_uzivaniError);
			if (Model.doba_pravidelneho_uzivani.HasValue) nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Value = Model.doba_pravidelneho_uzivani.Value;
									checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Checked = nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Enabled = (Model.doba_pravidelneho_uzivani.HasValue);
			nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.TextChanged += (o, e) => NullableBigIntegerTextBoxDoba_pravidelneho_uzivaniChanged();
			nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.KeyUp += (o, e) => NullableBigIntegerTextBoxDoba_pravidelneho_uzivaniChanged();

			checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.CheckedChanged += (e, o) => {
				 labelDoba_pravidelneho_uzivaniError.Visible = nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Enabled = checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Checked;
				if (checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Checked) { Model.doba_pravidelneho_uzivani = nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Value; nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Select(); }
				else { Model.doba_pravidelneho_uzivani = null; }
			};
			nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Enabled = checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Checked = (Model.doba_pravidelneho_uzivani.HasValue);

			SetValidationResult(Model.ValidatePoznamka, labelPoznamkaError);
			textBoxPoznamka.Text = Model.poznamka;
									checkBox_textBoxPoznamka.Checked = textBoxPoznamka.Enabled = (!(Model.poznamka == null));
			textBoxPoznamka.TextChanged += (o, e) => TextBoxPoznamkaChanged();
			textBoxPoznamka.KeyUp += (o, e) => TextBoxPoznamkaChanged();

			checkBox_textBoxPoznamka.CheckedChanged += (e, o) => {
				 labelPoznamkaError.Visible = textBoxPoznamka.Enabled = checkBox_textBoxPoznamka.Checked;
				if (checkBox_textBoxPoznamka.Checked) { Model.poznamka = textBoxPoznamka.Text; textBoxPoznamka.Select(); }
				else { Model.poznamka = null; }
			};
			textBoxPoznamka.Enabled = checkBox_textBoxPoznamka.Checked = (!(Model.poznamka == null));

			SetValidationResult(Model.ValidateJine_drogy_leky_vypsat, labelJine_drogy_leky_vypsatError);
			textBoxJine_drogy_leky_vypsat.Text = Model.jine_drogy_leky_vypsat;
									checkBox_textBoxJine_drogy_leky_vypsat.Checked = textBoxJine_drogy_leky_vypsat.Enabled = (!(Model.jine_drogy_leky_vypsat == null));
			textBoxJine_drogy_leky_vypsat.TextChanged += (o, e) => TextBoxJine_drogy_leky_vypsatChanged();
			textBoxJine_drogy_leky_vypsat.KeyUp += (o, e) => TextBoxJine_drogy_leky_vypsatChanged();

			checkBox_textBoxJine_drogy_leky_vypsat.CheckedChanged += (e, o) => {
				 labelJine_drogy_leky_vypsatError.Visible = textBoxJine_drogy_leky_vypsat.Enabled = checkBox_textBoxJine_drogy_leky_vypsat.Checked;
				if (checkBox_textBoxJine_drogy_leky_vypsat.Checked) { Model.jine_drogy_leky_vypsat = textBoxJine_drogy_leky_vypsat.Text; textBoxJine_drogy_leky_vypsat.Select(); }
				else { Model.jine_drogy_leky_vypsat = null; }
			};
			textBoxJine_drogy_leky_vypsat.Enabled = checkBox_textBoxJine_drogy_leky_vypsat.Checked = (!(Model.jine_drogy_leky_vypsat == null));
			if (Model.smazano != null)
			{
				linkLabelExSmazano.BindExact(Model.smazano);
			}
			linkLabelExSmazano.Visible = checkBox_linkLabelExSmazano.Checked = (!(Model.smazano == null));
			checkBox_linkLabelExSmazano.CheckedChanged += (o, e) => {
				if (checkBox_linkLabelExSmazano.Checked)
				{
					linkLabelExSmazano.Visible = true;
					if (Model.smazano == null) Model.smazano = (urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin)linkLabelExSmazano.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dateTimeMin();
					linkLabelExSmazano.BindExact(Model.smazano);
				}
				else
				{
					Model.smazano = null;
					linkLabelExSmazano.Visible = false;
				}
			};
			model.PropertyChanged += (o, e) => {
					switch (e.PropertyName)
					{
						case nameof(Model.droga_kod): {
							textBoxDroga_kod.Text = Model.droga_kod;
							SetValidationResult(Model.ValidateDroga_kod, labelDroga_kodError);
							break; }
						case nameof(Model.zakladni_droga): {
							textBoxZakladni_droga.Text = Model.zakladni_droga;
							SetValidationResult(Model.ValidateZakladni_droga, labelZakladni_drogaError);
							break; }
						case nameof(Model.zpusob_aplikace_kod): {
							textBoxZpusob_aplikace_kod.Text = Model.zpusob_aplikace_kod;
							SetValidationResult(Model.ValidateZpusob_aplikace_kod, labelZpusob_aplikace_kodError);
							break; }
						case nameof(Model.cetnost_uzivani_kod): {
							textBoxCetnost_uzivani_kod.Text = Model.cetnost_uzivani_kod;
							SetValidationResult(Model.ValidateCetnost_uzivani_kod, labelCetnost_uzivani_kodError);
							break; }
						case nameof(Model.kolik_denne_tydne): {
							nullableBigIntegerTextBoxKolik_denne_tydne.Value = Model.kolik_denne_tydne;
							SetValidationResult(Model.ValidateKolik_denne_tydne, labelKolik_denne_tydneError);
							break; }
						case nameof(Model.vek_prvniho_uziti): {
							nullableBigIntegerTextBoxVek_prvniho_uziti.Value = Model.vek_prvniho_uziti;
							SetValidationResult(Model.ValidateVek_prvniho_uziti, labelVek_prvniho_uzitiError);
							break; }
						case nameof(Model.vek_pravidelneho_uzivani): {
							nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Value = Model.vek_pravidelneho_uzivani;
							SetValidationResult(Model.ValidateVek_pravidelneho_uzivani, labelVek_pravidelneho_uzivaniError);
							break; }
						case nameof(Model.doba_pravidelneho_uzivani): {
							nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Value = Model.doba_pravidelneho_uzivani;
							SetValidationResult(Model.ValidateDoba_pravidelneho_uzivani, labelDoba_pravidelneho_uzivaniError);
							break; }
						case nameof(Model.poznamka): {
							textBoxPoznamka.Text = Model.poznamka;
							SetValidationResult(Model.ValidatePoznamka, labelPoznamkaError);
							break; }
						case nameof(Model.jine_drogy_leky_vypsat): {
							textBoxJine_drogy_leky_vypsat.Text = Model.jine_drogy_leky_vypsat;
							SetValidationResult(Model.ValidateJine_drogy_leky_vypsat, labelJine_drogy_leky_vypsatError);
							break; }
						case nameof(Model.smazano): {
							checkBox_linkLabelExSmazano.Checked = (!(Model.smazano == null));
							if (Model.smazano != null) linkLabelExSmazano.BindExact(Model.smazano);
							break; }
					}
			};

			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		public void TextBoxDroga_kodChanged()
		{
			Model.droga_kod = textBoxDroga_kod.Text == "" ? null : textBoxDroga_kod.Text;
			SetValidationResult(Model.ValidateDroga_kod, labelDroga_kodError);
		}		
		public void TextBoxZakladni_drogaChanged()
		{
			Model.zakladni_droga = textBoxZakladni_droga.Text == "" ? null : textBoxZakladni_droga.Text;
			SetValidationResult(Model.ValidateZakladni_droga, labelZakladni_drogaError);
		}		
		public void TextBoxZpusob_aplikace_kodChanged()
		{
			Model.zpusob_aplikace_kod = textBoxZpusob_aplikace_kod.Text == "" ? null : textBoxZpusob_aplikace_kod.Text;
			SetValidationResult(Model.ValidateZpusob_aplikace_kod, labelZpusob_aplikace_kodError);
		}		
		public void TextBoxCetnost_uzivani_kodChanged()
		{
			Model.cetnost_uzivani_kod = textBoxCetnost_uzivani_kod.Text == "" ? null : textBoxCetnost_uzivani_kod.Text;
			checkBox_textBoxCetnost_uzivani_kod.Checked = (!(Model.cetnost_uzivani_kod == null));
			SetValidationResult(Model.ValidateCetnost_uzivani_kod, labelCetnost_uzivani_kodError);
		}		
		public void NullableBigIntegerTextBoxKolik_denne_tydneChanged()
		{
			Model.kolik_denne_tydne = nullableBigIntegerTextBoxKolik_denne_tydne.Value;
			checkBox_nullableBigIntegerTextBoxKolik_denne_tydne.Checked = Model.kolik_denne_tydne.HasValue;
			SetValidationResult(Model.ValidateKolik_denne_tydne, labelKolik_denne_tydneError);
		}		
		public void NullableBigIntegerTextBoxVek_prvniho_uzitiChanged()
		{
			Model.vek_prvniho_uziti = nullableBigIntegerTextBoxVek_prvniho_uziti.Value;
			checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti.Checked = Model.vek_prvniho_uziti.HasValue;
			SetValidationResult(Model.ValidateVek_prvniho_uziti, labelVek_prvniho_uzitiError);
		}		
		public void NullableBigIntegerTextBoxVek_pravidelneho_uzivaniChanged()
		{
			Model.vek_pravidelneho_uzivani = nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Value;
			checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Checked = Model.vek_pravidelneho_uzivani.HasValue;
			SetValidationResult(Model.ValidateVek_pravidelneho_uzivani, labelVek_pravidelneho_uzivaniError);
		}		
		public void NullableBigIntegerTextBoxDoba_pravidelneho_uzivaniChanged()
		{
			Model.doba_pravidelneho_uzivani = nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Value;
			checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Checked = Model.doba_pravidelneho_uzivani.HasValue;
			SetValidationResult(Model.ValidateDoba_pravidelneho_uzivani, labelDoba_pravidelneho_uzivaniError);
		}		
		public void TextBoxPoznamkaChanged()
		{
			Model.poznamka = textBoxPoznamka.Text == "" ? null : textBoxPoznamka.Text;
			checkBox_textBoxPoznamka.Checked = (!(Model.poznamka == null));
			SetValidationResult(Model.ValidatePoznamka, labelPoznamkaError);
		}		
		public void TextBoxJine_drogy_leky_vypsatChanged()
		{
			Model.jine_drogy_leky_vypsat = textBoxJine_drogy_leky_vypsat.Text == "" ? null : textBoxJine_drogy_leky_vypsat.Text;
			checkBox_textBoxJine_drogy_leky_vypsat.Checked = (!(Model.jine_drogy_leky_vypsat == null));
			SetValidationResult(Model.ValidateJine_drogy_leky_vypsat, labelJine_drogy_leky_vypsatError);
		}		
		#endregion


		#region Components

		public IContainer components;
		public Label label_textBoxDroga_kod;
		public TextBox textBoxDroga_kod;
		public Label labelDroga_kodError;
		public Label label_textBoxZakladni_droga;
		public TextBox textBoxZakladni_droga;
		public Label labelZakladni_drogaError;
		public Label label_textBoxZpusob_aplikace_kod;
		public TextBox textBoxZpusob_aplikace_kod;
		public Label labelZpusob_aplikace_kodError;
		public CheckBox checkBox_textBoxCetnost_uzivani_kod;
		public TextBox textBoxCetnost_uzivani_kod;
		public Label labelCetnost_uzivani_kodError;
		public CheckBox checkBox_nullableBigIntegerTextBoxKolik_denne_tydne;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxKolik_denne_tydne;
		public Label labelKolik_denne_tydneError;
		public CheckBox checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxVek_prvniho_uziti;
		public Label labelVek_prvniho_uzitiError;
		public CheckBox checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxVek_pravidelneho_uzivani;
		public Label labelVek_pravidelneho_uzivaniError;
		public CheckBox checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani;
		public NullableBigIntegerTextBox nullableBigIntegerTextBoxDoba_pravidelneho_uzivani;
		public Label labelDoba_pravidelneho_uzivaniError;
		public CheckBox checkBox_textBoxPoznamka;
		public TextBox textBoxPoznamka;
		public Label labelPoznamkaError;
		public CheckBox checkBox_textBoxJine_drogy_leky_vypsat;
		public TextBox textBoxJine_drogy_leky_vypsat;
		public Label labelJine_drogy_leky_vypsatError;
		public CheckBox checkBox_linkLabelExSmazano;
		public LinkLabelEx linkLabelExSmazano;
		public Label labelSmazanoError;
		public void InitializeComponent()
		{
			this.label_textBoxDroga_kod = new Label();
			this.textBoxDroga_kod = new TextBox();
			this.labelDroga_kodError = new Label();
			this.label_textBoxZakladni_droga = new Label();
			this.textBoxZakladni_droga = new TextBox();
			this.labelZakladni_drogaError = new Label();
			this.label_textBoxZpusob_aplikace_kod = new Label();
			this.textBoxZpusob_aplikace_kod = new TextBox();
			this.labelZpusob_aplikace_kodError = new Label();
			this.checkBox_textBoxCetnost_uzivani_kod = new CheckBox();
			this.textBoxCetnost_uzivani_kod = new TextBox();
			this.labelCetnost_uzivani_kodError = new Label();
			this.checkBox_nullableBigIntegerTextBoxKolik_denne_tydne = new CheckBox();
			this.nullableBigIntegerTextBoxKolik_denne_tydne = new NullableBigIntegerTextBox();
			this.labelKolik_denne_tydneError = new Label();
			this.checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti = new CheckBox();
			this.nullableBigIntegerTextBoxVek_prvniho_uziti = new NullableBigIntegerTextBox();
			this.labelVek_prvniho_uzitiError = new Label();
			this.checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani = new CheckBox();
			this.nullableBigIntegerTextBoxVek_pravidelneho_uzivani = new NullableBigIntegerTextBox();
			this.labelVek_pravidelneho_uzivaniError = new Label();
			this.checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani = new CheckBox();
			this.nullableBigIntegerTextBoxDoba_pravidelneho_uzivani = new NullableBigIntegerTextBox();
			this.labelDoba_pravidelneho_uzivaniError = new Label();
			this.checkBox_textBoxPoznamka = new CheckBox();
			this.textBoxPoznamka = new TextBox();
			this.labelPoznamkaError = new Label();
			this.checkBox_textBoxJine_drogy_leky_vypsat = new CheckBox();
			this.textBoxJine_drogy_leky_vypsat = new TextBox();
			this.labelJine_drogy_leky_vypsatError = new Label();
			this.checkBox_linkLabelExSmazano = new CheckBox();
			this.linkLabelExSmazano = new LinkLabelEx();
			this.labelSmazanoError = new Label();
			this.SuspendLayout();
			this.Controls.Add(this.label_textBoxDroga_kod);
			this.Controls.Add(this.textBoxDroga_kod);
			this.Controls.Add(this.labelDroga_kodError);
			this.Controls.Add(this.label_textBoxZakladni_droga);
			this.Controls.Add(this.textBoxZakladni_droga);
			this.Controls.Add(this.labelZakladni_drogaError);
			this.Controls.Add(this.label_textBoxZpusob_aplikace_kod);
			this.Controls.Add(this.textBoxZpusob_aplikace_kod);
			this.Controls.Add(this.labelZpusob_aplikace_kodError);
			this.Controls.Add(this.checkBox_textBoxCetnost_uzivani_kod);
			this.Controls.Add(this.textBoxCetnost_uzivani_kod);
			this.Controls.Add(this.labelCetnost_uzivani_kodError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxKolik_denne_tydne);
			this.Controls.Add(this.nullableBigIntegerTextBoxKolik_denne_tydne);
			this.Controls.Add(this.labelKolik_denne_tydneError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti);
			this.Controls.Add(this.nullableBigIntegerTextBoxVek_prvniho_uziti);
			this.Controls.Add(this.labelVek_prvniho_uzitiError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani);
			this.Controls.Add(this.nullableBigIntegerTextBoxVek_pravidelneho_uzivani);
			this.Controls.Add(this.labelVek_pravidelneho_uzivaniError);
			this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani);
			this.Controls.Add(this.nullableBigIntegerTextBoxDoba_pravidelneho_uzivani);
			this.Controls.Add(this.labelDoba_pravidelneho_uzivaniError);
			this.Controls.Add(this.checkBox_textBoxPoznamka);
			this.Controls.Add(this.textBoxPoznamka);
			this.Controls.Add(this.labelPoznamkaError);
			this.Controls.Add(this.checkBox_textBoxJine_drogy_leky_vypsat);
			this.Controls.Add(this.textBoxJine_drogy_leky_vypsat);
			this.Controls.Add(this.labelJine_drogy_leky_vypsatError);
			this.Controls.Add(this.checkBox_linkLabelExSmazano);
			this.Controls.Add(this.linkLabelExSmazano);
			this.Controls.Add(this.labelSmazanoError);
			#region label_textBoxDroga_kod
			this.label_textBoxDroga_kod.Name = "label_textBoxDroga_kod";
			this.label_textBoxDroga_kod.Location = new System.Drawing.Point(5, 5);
			this.label_textBoxDroga_kod.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxDroga_kod.Text = "droga_kod";
			this.label_textBoxDroga_kod.AutoEllipsis = true;
			this.label_textBoxDroga_kod.SetToolTip("Droga, odkaz do číselníku Droga");
			this.label_textBoxDroga_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxDroga_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region textBoxDroga_kod
			this.textBoxDroga_kod.Name = "textBoxDroga_kod";
			this.textBoxDroga_kod.Location = new System.Drawing.Point(156, 5);
			this.textBoxDroga_kod.Size = new System.Drawing.Size(300, 21);
			this.textBoxDroga_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDroga_kod.SetToolTip("Droga, odkaz do číselníku Droga");
			this.textBoxDroga_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxDroga_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region labelDroga_kodError
			this.labelDroga_kodError.Name = "labelDroga_kodError";
			this.labelDroga_kodError.Location = new System.Drawing.Point(457, 5);
			this.labelDroga_kodError.Size = new System.Drawing.Size(150, 21);
			this.labelDroga_kodError.AutoEllipsis = true;
			this.labelDroga_kodError.ForeColor = Color.Red;
			this.labelDroga_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDroga_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region label_textBoxZakladni_droga
			this.label_textBoxZakladni_droga.Name = "label_textBoxZakladni_droga";
			this.label_textBoxZakladni_droga.Location = new System.Drawing.Point(5, 26);
			this.label_textBoxZakladni_droga.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxZakladni_droga.Text = "zakladni_droga";
			this.label_textBoxZakladni_droga.AutoEllipsis = true;
			this.label_textBoxZakladni_droga.SetToolTip("Označení základní drogy.");
			this.label_textBoxZakladni_droga.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxZakladni_droga.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region textBoxZakladni_droga
			this.textBoxZakladni_droga.Name = "textBoxZakladni_droga";
			this.textBoxZakladni_droga.Location = new System.Drawing.Point(156, 26);
			this.textBoxZakladni_droga.Size = new System.Drawing.Size(300, 21);
			this.textBoxZakladni_droga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxZakladni_droga.SetToolTip("Označení základní drogy.");
			this.textBoxZakladni_droga.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxZakladni_droga.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region labelZakladni_drogaError
			this.labelZakladni_drogaError.Name = "labelZakladni_drogaError";
			this.labelZakladni_drogaError.Location = new System.Drawing.Point(457, 26);
			this.labelZakladni_drogaError.Size = new System.Drawing.Size(150, 21);
			this.labelZakladni_drogaError.AutoEllipsis = true;
			this.labelZakladni_drogaError.ForeColor = Color.Red;
			this.labelZakladni_drogaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZakladni_drogaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region label_textBoxZpusob_aplikace_kod
			this.label_textBoxZpusob_aplikace_kod.Name = "label_textBoxZpusob_aplikace_kod";
			this.label_textBoxZpusob_aplikace_kod.Location = new System.Drawing.Point(5, 47);
			this.label_textBoxZpusob_aplikace_kod.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxZpusob_aplikace_kod.Text = "zpusob_aplikace_kod";
			this.label_textBoxZpusob_aplikace_kod.AutoEllipsis = true;
			this.label_textBoxZpusob_aplikace_kod.SetToolTip("Způsob aplikace, odkaz do číselníku ZpusobAplikace");
			this.label_textBoxZpusob_aplikace_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxZpusob_aplikace_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region textBoxZpusob_aplikace_kod
			this.textBoxZpusob_aplikace_kod.Name = "textBoxZpusob_aplikace_kod";
			this.textBoxZpusob_aplikace_kod.Location = new System.Drawing.Point(156, 47);
			this.textBoxZpusob_aplikace_kod.Size = new System.Drawing.Size(300, 21);
			this.textBoxZpusob_aplikace_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxZpusob_aplikace_kod.SetToolTip("Způsob aplikace, odkaz do číselníku ZpusobAplikace");
			this.textBoxZpusob_aplikace_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxZpusob_aplikace_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region labelZpusob_aplikace_kodError
			this.labelZpusob_aplikace_kodError.Name = "labelZpusob_aplikace_kodError";
			this.labelZpusob_aplikace_kodError.Location = new System.Drawing.Point(457, 47);
			this.labelZpusob_aplikace_kodError.Size = new System.Drawing.Size(150, 21);
			this.labelZpusob_aplikace_kodError.AutoEllipsis = true;
			this.labelZpusob_aplikace_kodError.ForeColor = Color.Red;
			this.labelZpusob_aplikace_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelZpusob_aplikace_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region checkBox_textBoxCetnost_uzivani_kod
			this.checkBox_textBoxCetnost_uzivani_kod.Name = "checkBox_textBoxCetnost_uzivani_kod";
			this.checkBox_textBoxCetnost_uzivani_kod.Location = new System.Drawing.Point(5, 68);
			this.checkBox_textBoxCetnost_uzivani_kod.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxCetnost_uzivani_kod.Text = "cetnost_uzivani_kod";
			this.checkBox_textBoxCetnost_uzivani_kod.AutoEllipsis = true;
			this.checkBox_textBoxCetnost_uzivani_kod.SetToolTip("Četnost užívání, odkaz do číselníku CetnostUzivani");
			this.checkBox_textBoxCetnost_uzivani_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxCetnost_uzivani_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region textBoxCetnost_uzivani_kod
			this.textBoxCetnost_uzivani_kod.Name = "textBoxCetnost_uzivani_kod";
			this.textBoxCetnost_uzivani_kod.Location = new System.Drawing.Point(156, 68);
			this.textBoxCetnost_uzivani_kod.Size = new System.Drawing.Size(300, 21);
			this.textBoxCetnost_uzivani_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCetnost_uzivani_kod.SetToolTip("Četnost užívání, odkaz do číselníku CetnostUzivani");
			this.textBoxCetnost_uzivani_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxCetnost_uzivani_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region labelCetnost_uzivani_kodError
			this.labelCetnost_uzivani_kodError.Name = "labelCetnost_uzivani_kodError";
			this.labelCetnost_uzivani_kodError.Location = new System.Drawing.Point(457, 68);
			this.labelCetnost_uzivani_kodError.Size = new System.Drawing.Size(150, 21);
			this.labelCetnost_uzivani_kodError.AutoEllipsis = true;
			this.labelCetnost_uzivani_kodError.ForeColor = Color.Red;
			this.labelCetnost_uzivani_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCetnost_uzivani_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region checkBox_nullableBigIntegerTextBoxKolik_denne_tydne
			this.checkBox_nullableBigIntegerTextBoxKolik_denne_tydne.Name = "checkBox_nullableBigIntegerTextBoxKolik_denne_tydne";
			this.checkBox_nullableBigIntegerTextBoxKolik_denne_tydne.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableBigIntegerTextBoxKolik_denne_tydne.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxKolik_denne_tydne.Text = "kolik_denne_tydne";
			this.checkBox_nullableBigIntegerTextBoxKolik_denne_tydne.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxKolik_denne_tydne.SetToolTip("kolik týdně … (mg, ks, ml,…)");
			this.checkBox_nullableBigIntegerTextBoxKolik_denne_tydne.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxKolik_denne_tydne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region nullableBigIntegerTextBoxKolik_denne_tydne
			this.nullableBigIntegerTextBoxKolik_denne_tydne.Name = "nullableBigIntegerTextBoxKolik_denne_tydne";
			this.nullableBigIntegerTextBoxKolik_denne_tydne.Location = new System.Drawing.Point(156, 89);
			this.nullableBigIntegerTextBoxKolik_denne_tydne.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxKolik_denne_tydne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxKolik_denne_tydne.SetToolTip("kolik týdně … (mg, ks, ml,…)");
			this.nullableBigIntegerTextBoxKolik_denne_tydne.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxKolik_denne_tydne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region labelKolik_denne_tydneError
			this.labelKolik_denne_tydneError.Name = "labelKolik_denne_tydneError";
			this.labelKolik_denne_tydneError.Location = new System.Drawing.Point(457, 89);
			this.labelKolik_denne_tydneError.Size = new System.Drawing.Size(150, 21);
			this.labelKolik_denne_tydneError.AutoEllipsis = true;
			this.labelKolik_denne_tydneError.ForeColor = Color.Red;
			this.labelKolik_denne_tydneError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelKolik_denne_tydneError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti
			this.checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti.Name = "checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti";
			this.checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti.Location = new System.Drawing.Point(5, 110);
			this.checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti.Text = "vek_prvniho_uziti";
			this.checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti.SetToolTip("Věk prvního užití.");
			this.checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region nullableBigIntegerTextBoxVek_prvniho_uziti
			this.nullableBigIntegerTextBoxVek_prvniho_uziti.Name = "nullableBigIntegerTextBoxVek_prvniho_uziti";
			this.nullableBigIntegerTextBoxVek_prvniho_uziti.Location = new System.Drawing.Point(156, 110);
			this.nullableBigIntegerTextBoxVek_prvniho_uziti.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxVek_prvniho_uziti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxVek_prvniho_uziti.SetToolTip("Věk prvního užití.");
			this.nullableBigIntegerTextBoxVek_prvniho_uziti.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxVek_prvniho_uziti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region labelVek_prvniho_uzitiError
			this.labelVek_prvniho_uzitiError.Name = "labelVek_prvniho_uzitiError";
			this.labelVek_prvniho_uzitiError.Location = new System.Drawing.Point(457, 110);
			this.labelVek_prvniho_uzitiError.Size = new System.Drawing.Size(150, 21);
			this.labelVek_prvniho_uzitiError.AutoEllipsis = true;
			this.labelVek_prvniho_uzitiError.ForeColor = Color.Red;
			this.labelVek_prvniho_uzitiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVek_prvniho_uzitiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani
			this.checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Name = "checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani";
			this.checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Location = new System.Drawing.Point(5, 131);
			this.checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Text = "vek_pravidelneho_uzivani";
			this.checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani.SetToolTip("Věk zahájení pravidelného užívání.");
			this.checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region nullableBigIntegerTextBoxVek_pravidelneho_uzivani
			this.nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Name = "nullableBigIntegerTextBoxVek_pravidelneho_uzivani";
			this.nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Location = new System.Drawing.Point(156, 131);
			this.nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxVek_pravidelneho_uzivani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxVek_pravidelneho_uzivani.SetToolTip("Věk zahájení pravidelného užívání.");
			this.nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxVek_pravidelneho_uzivani.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region labelVek_pravidelneho_uzivaniError
			this.labelVek_pravidelneho_uzivaniError.Name = "labelVek_pravidelneho_uzivaniError";
			this.labelVek_pravidelneho_uzivaniError.Location = new System.Drawing.Point(457, 131);
			this.labelVek_pravidelneho_uzivaniError.Size = new System.Drawing.Size(150, 21);
			this.labelVek_pravidelneho_uzivaniError.AutoEllipsis = true;
			this.labelVek_pravidelneho_uzivaniError.ForeColor = Color.Red;
			this.labelVek_pravidelneho_uzivaniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVek_pravidelneho_uzivaniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani
			this.checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Name = "checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani";
			this.checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Location = new System.Drawing.Point(5, 152);
			this.checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Text = "doba_pravidelneho_uzivani";
			this.checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.AutoEllipsis = true;
			this.checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.SetToolTip("Doba pravidelného užívání.");
			this.checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region nullableBigIntegerTextBoxDoba_pravidelneho_uzivani
			this.nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Name = "nullableBigIntegerTextBoxDoba_pravidelneho_uzivani";
			this.nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Location = new System.Drawing.Point(156, 152);
			this.nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Size = new System.Drawing.Size(300, 21);
			this.nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.SetToolTip("Doba pravidelného užívání.");
			this.nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.nullableBigIntegerTextBoxDoba_pravidelneho_uzivani.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region labelDoba_pravidelneho_uzivaniError
			this.labelDoba_pravidelneho_uzivaniError.Name = "labelDoba_pravidelneho_uzivaniError";
			this.labelDoba_pravidelneho_uzivaniError.Location = new System.Drawing.Point(457, 152);
			this.labelDoba_pravidelneho_uzivaniError.Size = new System.Drawing.Size(150, 21);
			this.labelDoba_pravidelneho_uzivaniError.AutoEllipsis = true;
			this.labelDoba_pravidelneho_uzivaniError.ForeColor = Color.Red;
			this.labelDoba_pravidelneho_uzivaniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDoba_pravidelneho_uzivaniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region checkBox_textBoxPoznamka
			this.checkBox_textBoxPoznamka.Name = "checkBox_textBoxPoznamka";
			this.checkBox_textBoxPoznamka.Location = new System.Drawing.Point(5, 173);
			this.checkBox_textBoxPoznamka.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxPoznamka.Text = "poznamka";
			this.checkBox_textBoxPoznamka.AutoEllipsis = true;
			this.checkBox_textBoxPoznamka.SetToolTip("Poznámka.");
			this.checkBox_textBoxPoznamka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxPoznamka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region textBoxPoznamka
			this.textBoxPoznamka.Name = "textBoxPoznamka";
			this.textBoxPoznamka.Location = new System.Drawing.Point(156, 173);
			this.textBoxPoznamka.Size = new System.Drawing.Size(300, 21);
			this.textBoxPoznamka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPoznamka.SetToolTip("Poznámka.");
			this.textBoxPoznamka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxPoznamka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region labelPoznamkaError
			this.labelPoznamkaError.Name = "labelPoznamkaError";
			this.labelPoznamkaError.Location = new System.Drawing.Point(457, 173);
			this.labelPoznamkaError.Size = new System.Drawing.Size(150, 21);
			this.labelPoznamkaError.AutoEllipsis = true;
			this.labelPoznamkaError.ForeColor = Color.Red;
			this.labelPoznamkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelPoznamkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region checkBox_textBoxJine_drogy_leky_vypsat
			this.checkBox_textBoxJine_drogy_leky_vypsat.Name = "checkBox_textBoxJine_drogy_leky_vypsat";
			this.checkBox_textBoxJine_drogy_leky_vypsat.Location = new System.Drawing.Point(5, 194);
			this.checkBox_textBoxJine_drogy_leky_vypsat.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxJine_drogy_leky_vypsat.Text = "jine_drogy_leky_vypsat";
			this.checkBox_textBoxJine_drogy_leky_vypsat.AutoEllipsis = true;
			this.checkBox_textBoxJine_drogy_leky_vypsat.SetToolTip("Jiné drogy - vypište.");
			this.checkBox_textBoxJine_drogy_leky_vypsat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxJine_drogy_leky_vypsat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region textBoxJine_drogy_leky_vypsat
			this.textBoxJine_drogy_leky_vypsat.Name = "textBoxJine_drogy_leky_vypsat";
			this.textBoxJine_drogy_leky_vypsat.Location = new System.Drawing.Point(156, 194);
			this.textBoxJine_drogy_leky_vypsat.Size = new System.Drawing.Size(300, 21);
			this.textBoxJine_drogy_leky_vypsat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxJine_drogy_leky_vypsat.SetToolTip("Jiné drogy - vypište.");
			this.textBoxJine_drogy_leky_vypsat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxJine_drogy_leky_vypsat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region labelJine_drogy_leky_vypsatError
			this.labelJine_drogy_leky_vypsatError.Name = "labelJine_drogy_leky_vypsatError";
			this.labelJine_drogy_leky_vypsatError.Location = new System.Drawing.Point(457, 194);
			this.labelJine_drogy_leky_vypsatError.Size = new System.Drawing.Size(150, 21);
			this.labelJine_drogy_leky_vypsatError.AutoEllipsis = true;
			this.labelJine_drogy_leky_vypsatError.ForeColor = Color.Red;
			this.labelJine_drogy_leky_vypsatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelJine_drogy_leky_vypsatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region checkBox_linkLabelExSmazano
			this.checkBox_linkLabelExSmazano.Name = "checkBox_linkLabelExSmazano";
			this.checkBox_linkLabelExSmazano.Location = new System.Drawing.Point(5, 215);
			this.checkBox_linkLabelExSmazano.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExSmazano.Text = "smazano";
			this.checkBox_linkLabelExSmazano.AutoEllipsis = true;
			this.checkBox_linkLabelExSmazano.SetToolTip("Datum a čas smazání záznamu.");
			this.checkBox_linkLabelExSmazano.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExSmazano.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region linkLabelExSmazano
			this.linkLabelExSmazano.Name = "linkLabelExSmazano";
			this.linkLabelExSmazano.Location = new System.Drawing.Point(156, 215);
			this.linkLabelExSmazano.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExSmazano.Text = "Zobrazit";
			this.linkLabelExSmazano.SetToolTip("Datum a čas smazání záznamu.");
			this.linkLabelExSmazano.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelExSmazano.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			#region labelSmazanoError
			this.labelSmazanoError.Name = "labelSmazanoError";
			this.labelSmazanoError.Location = new System.Drawing.Point(457, 215);
			this.labelSmazanoError.Size = new System.Drawing.Size(150, 21);
			this.labelSmazanoError.AutoEllipsis = true;
			this.labelSmazanoError.ForeColor = Color.Red;
			this.labelSmazanoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelSmazanoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			#endregion
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 241);
			this.Name = "userControlUzivaniType";
			this.Text = "userControlUzivaniType";
			this.ResumeLayout(false);
		}

		public override string ToString()
		{
			return LinqUtil.Join(new object[] { components, label_textBoxDroga_kod, textBoxDroga_kod, labelDroga_kodError, label_textBoxZakladni_droga, textBoxZakladni_droga, labelZakladni_drogaError, label_textBoxZpusob_aplikace_kod, textBoxZpusob_aplikace_kod, labelZpusob_aplikace_kodError, checkBox_textBoxCetnost_uzivani_kod, textBoxCetnost_uzivani_kod, labelCetnost_uzivani_kodError, checkBox_nullableBigIntegerTextBoxKolik_denne_tydne, nullableBigIntegerTextBoxKolik_denne_tydne, labelKolik_denne_tydneError, checkBox_nullableBigIntegerTextBoxVek_prvniho_uziti, nullableBigIntegerTextBoxVek_prvniho_uziti, labelVek_prvniho_uzitiError, checkBox_nullableBigIntegerTextBoxVek_pravidelneho_uzivani, nullableBigIntegerTextBoxVek_pravidelneho_uzivani, labelVek_pravidelneho_uzivaniError, checkBox_nullableBigIntegerTextBoxDoba_pravidelneho_uzivani, nullableBigIntegerTextBoxDoba_pravidelneho_uzivani, labelDoba_pravidelneho_uzivaniError, checkBox_textBoxPoznamka, textBoxPoznamka, labelPoznamkaError, checkBox_textBoxJine_drogy_leky_vypsat, textBoxJine_drogy_leky_vypsat, labelJine_drogy_leky_vypsatError, checkBox_linkLabelExSmazano, linkLabelExSmazano, labelSmazanoError }.Select(o => string.Concat(o)).Where(o => o != ""), ", ");
		}
		#endregion
	}
}
