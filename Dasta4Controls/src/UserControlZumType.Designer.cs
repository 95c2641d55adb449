using System;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;


namespace Dasta4
{
	public class UserControlZumType : UserControlBaseWithCtx<Ctx>
	/// Doplňující elementy ZÚM – dle <a href="https://www.dastacr.cz/dasta/hypertext/STR21.htm">STR21</a>
	{
		public System.ComponentModel.IContainer components = null;
		public CheckBox checkBox_linkLabelExZumAny;
		public LinkLabelEx linkLabelExZumAny;
		public Label labelZumAnyError;
		public Label label_comboBoxTypedSkupina;
		public ComboBoxTyped<string> comboBoxTypedSkupina;
		public Label labelSkupinaError;
		public Label label_textBoxKod_zumu;
		public TextBox textBoxKod_zumu;
		public Label labelKod_zumuError;
		public CheckBox checkBox_nullableDecimalTextBoxMnozstvi;
		public NullableDecimalTextBox nullableDecimalTextBoxMnozstvi;
		public Label labelMnozstviError;
		public CheckBox checkBox_nullableDecimalTextBoxCena;
		public NullableDecimalTextBox nullableDecimalTextBoxCena;
		public Label labelCenaError;
		public Label label_comboBoxTypedUctujici;
		public ComboBoxTyped<string> comboBoxTypedUctujici;
		public Label labelUctujiciError;
		public CheckBox checkBox_comboBoxTypedUctovatelnost;
		public ComboBoxTyped<string> comboBoxTypedUctovatelnost;
		public Label labelUctovatelnostError;
		public CheckBox checkBox_comboBoxTypedTyp_omezeni;
		public ComboBoxTyped<string> comboBoxTypedTyp_omezeni;
		public Label labelTyp_omezeniError;



		zumType zumModel;
		public zumType Model
		{
			get { return zumModel; }
			set { zumModel = value; }
		}

		public override IValidatable Validatable
		{
			get
			{
				return Model;
			}
		}

		ValidationProfile profile;
		public override ValidationProfile Profile
		{
			get { return profile; }
			set { profile = value; }
		}


		public UserControlZumType()
		{
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			BindExact((zumType)model);
		}

		public void BindExact(zumType model)
		{
			if (Model == model) return; Model = model;



			linkLabelExZumAny.Click += new EventHandler(LinkLabelExZumAnyClick);






			if (Model.zumAny != null)
			{
				linkLabelExZumAny.BindExact(Model.zumAny);
			}
			checkBox_linkLabelExZumAny.Checked = linkLabelExZumAny.Visible = Model.zumAny != null;

			checkBox_linkLabelExZumAny.CheckedChanged += new EventHandler(CheckBoxZumAnyCheckedChanged);











			SetValidationResult(Model.ValidateSkupina, labelSkupinaError);
			comboBoxTypedSkupina.Value = Model.skupina;
			comboBoxTypedSkupina.TextChanged += new EventHandler(ComboBoxTypedSkupinaTextChanged);
			comboBoxTypedSkupina.SelectedValueChanged += new EventHandler(ComboBoxTypedSkupinaSelectedValueChanged);

			SetValidationResult(Model.ValidateKod_zumu, labelKod_zumuError);
			textBoxKod_zumu.Text = Model.kod_zumu;
			textBoxKod_zumu.TextChanged += new EventHandler(TextBoxKod_zumuTextChanged);
			textBoxKod_zumu.KeyUp += new KeyEventHandler(TextBoxKod_zumuKeyUp);





			SetValidationResult(Model.ValidateMnozstvi, labelMnozstviError);
			if (Model.mnozstvi != null) nullableDecimalTextBoxMnozstvi.Value = Model.mnozstvi.Value;
			nullableDecimalTextBoxMnozstvi.Enabled = checkBox_nullableDecimalTextBoxMnozstvi.Checked = Model.mnozstvi != null;

			nullableDecimalTextBoxMnozstvi.TextChanged += new EventHandler(NullableDecimalTextBoxMnozstviTextChanged);
			nullableDecimalTextBoxMnozstvi.KeyUp += new KeyEventHandler(NullableDecimalTextBoxMnozstviKeyUp);

			checkBox_nullableDecimalTextBoxMnozstvi.CheckedChanged += new EventHandler(CheckBoxMnozstviCheckedChanged);
			nullableDecimalTextBoxMnozstvi.Enabled = checkBox_nullableDecimalTextBoxMnozstvi.Checked = Model.mnozstvi != null;

			SetValidationResult(Model.ValidateCena, labelCenaError);
			if (Model.cena != null) nullableDecimalTextBoxCena.Value = Model.cena.Value;
			nullableDecimalTextBoxCena.Enabled = checkBox_nullableDecimalTextBoxCena.Checked = Model.cena != null;

			nullableDecimalTextBoxCena.TextChanged += new EventHandler(NullableDecimalTextBoxCenaTextChanged);
			nullableDecimalTextBoxCena.KeyUp += new KeyEventHandler(NullableDecimalTextBoxCenaKeyUp);

			checkBox_nullableDecimalTextBoxCena.CheckedChanged += new EventHandler(CheckBoxCenaCheckedChanged);
			nullableDecimalTextBoxCena.Enabled = checkBox_nullableDecimalTextBoxCena.Checked = Model.cena != null;

			SetValidationResult(Model.ValidateUctujici, labelUctujiciError);
			comboBoxTypedUctujici.Value = Model.uctujici;
			comboBoxTypedUctujici.TextChanged += new EventHandler(ComboBoxTypedUctujiciTextChanged);
			comboBoxTypedUctujici.SelectedValueChanged += new EventHandler(ComboBoxTypedUctujiciSelectedValueChanged);

			SetValidationResult(Model.ValidateUctovatelnost, labelUctovatelnostError);
			comboBoxTypedUctovatelnost.Value = Model.uctovatelnost;
			comboBoxTypedUctovatelnost.Visible = checkBox_comboBoxTypedUctovatelnost.Checked = Model.uctovatelnost != null;
			comboBoxTypedUctovatelnost.TextChanged += new EventHandler(ComboBoxTypedUctovatelnostTextChanged);
			comboBoxTypedUctovatelnost.SelectedValueChanged += new EventHandler(ComboBoxTypedUctovatelnostSelectedValueChanged);

			checkBox_comboBoxTypedUctovatelnost.CheckedChanged += new EventHandler(CheckBoxUctovatelnostCheckedChanged);
			comboBoxTypedUctovatelnost.Visible = checkBox_comboBoxTypedUctovatelnost.Checked = Model.uctovatelnost != null;

			SetValidationResult(Model.ValidateTyp_omezeni, labelTyp_omezeniError);
			comboBoxTypedTyp_omezeni.Value = Model.typ_omezeni;
			comboBoxTypedTyp_omezeni.Visible = checkBox_comboBoxTypedTyp_omezeni.Checked = Model.typ_omezeni != null;
			comboBoxTypedTyp_omezeni.TextChanged += new EventHandler(ComboBoxTypedTyp_omezeniTextChanged);
			comboBoxTypedTyp_omezeni.SelectedValueChanged += new EventHandler(ComboBoxTypedTyp_omezeniSelectedValueChanged);

			checkBox_comboBoxTypedTyp_omezeni.CheckedChanged += new EventHandler(CheckBoxTyp_omezeniCheckedChanged);
			comboBoxTypedTyp_omezeni.Visible = checkBox_comboBoxTypedTyp_omezeni.Checked = Model.typ_omezeni != null;

			((INotifyPropertyChanged)model).PropertyChanged +=new PropertyChangedEventHandler(ModelPropertyChanged);

			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		public void ComboBoxTypedSkupinaChanged()
		{
			Model.skupina = comboBoxTypedSkupina.Value == "" ? null : comboBoxTypedSkupina.Value;
			SetValidationResult(Model.ValidateSkupina, labelSkupinaError);
		}
		/// <summary>kód ZÚMU dle OKTN</summary>
		public void TextBoxKod_zumuChanged()
		{
			Model.kod_zumu = textBoxKod_zumu.Text == "" ? null : textBoxKod_zumu.Text;
			SetValidationResult(Model.ValidateKod_zumu, labelKod_zumuError);
		}
		public void NullableDecimalTextBoxMnozstviChanged()
		{
			Model.mnozstvi = nullableDecimalTextBoxMnozstvi.Value;
			checkBox_nullableDecimalTextBoxMnozstvi.Checked = Model.mnozstvi != null;
			SetValidationResult(Model.ValidateMnozstvi, labelMnozstviError);
		}
		public void NullableDecimalTextBoxCenaChanged()
		{
			Model.cena = nullableDecimalTextBoxCena.Value;
			checkBox_nullableDecimalTextBoxCena.Checked = Model.cena != null;
			SetValidationResult(Model.ValidateCena, labelCenaError);
		}
		/// <summary>účtované ZÚMy: kdo hradí vykázaný ZÚM: P - plátce (příjemce), O – odesílatel</summary>
		public void ComboBoxTypedUctujiciChanged()
		{
			Model.uctujici = comboBoxTypedUctujici.Value == "" ? null : comboBoxTypedUctujici.Value;
			SetValidationResult(Model.ValidateUctujici, labelUctujiciError);
		}
		public void ComboBoxTypedUctovatelnostChanged()
		{
			Model.uctovatelnost = comboBoxTypedUctovatelnost.Value == "" ? null : comboBoxTypedUctovatelnost.Value;
			checkBox_comboBoxTypedUctovatelnost.Checked = Model.uctovatelnost != null;
			SetValidationResult(Model.ValidateUctovatelnost, labelUctovatelnostError);
		}
		public void ComboBoxTypedTyp_omezeniChanged()
		{
			Model.typ_omezeni = comboBoxTypedTyp_omezeni.Value == "" ? null : comboBoxTypedTyp_omezeni.Value;
			checkBox_comboBoxTypedTyp_omezeni.Checked = Model.typ_omezeni != null;
			SetValidationResult(Model.ValidateTyp_omezeni, labelTyp_omezeniError);
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		public void InitializeComponent()
		{
			this.checkBox_linkLabelExZumAny = new CheckBox();
			this.linkLabelExZumAny = new LinkLabelEx();
			this.labelZumAnyError = new Label();
			this.label_comboBoxTypedSkupina = new Label();
			this.comboBoxTypedSkupina = new ComboBoxTyped<string>();
			this.labelSkupinaError = new Label();
			this.label_textBoxKod_zumu = new Label();
			this.textBoxKod_zumu = new TextBox();
			this.labelKod_zumuError = new Label();
			this.checkBox_nullableDecimalTextBoxMnozstvi = new CheckBox();
			this.nullableDecimalTextBoxMnozstvi = new NullableDecimalTextBox();
			this.labelMnozstviError = new Label();
			this.checkBox_nullableDecimalTextBoxCena = new CheckBox();
			this.nullableDecimalTextBoxCena = new NullableDecimalTextBox();
			this.labelCenaError = new Label();
			this.label_comboBoxTypedUctujici = new Label();
			this.comboBoxTypedUctujici = new ComboBoxTyped<string>();
			this.labelUctujiciError = new Label();
			this.checkBox_comboBoxTypedUctovatelnost = new CheckBox();
			this.comboBoxTypedUctovatelnost = new ComboBoxTyped<string>();
			this.labelUctovatelnostError = new Label();
			this.checkBox_comboBoxTypedTyp_omezeni = new CheckBox();
			this.comboBoxTypedTyp_omezeni = new ComboBoxTyped<string>();
			this.labelTyp_omezeniError = new Label();

			this.SuspendLayout();
			this.Controls.Add(this.checkBox_linkLabelExZumAny);
			this.Controls.Add(this.linkLabelExZumAny);
			this.Controls.Add(this.labelZumAnyError);
			this.Controls.Add(this.label_comboBoxTypedSkupina);
			this.Controls.Add(this.comboBoxTypedSkupina);
			this.Controls.Add(this.labelSkupinaError);
			this.Controls.Add(this.label_textBoxKod_zumu);
			this.Controls.Add(this.textBoxKod_zumu);
			this.Controls.Add(this.labelKod_zumuError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxMnozstvi);
			this.Controls.Add(this.nullableDecimalTextBoxMnozstvi);
			this.Controls.Add(this.labelMnozstviError);
			this.Controls.Add(this.checkBox_nullableDecimalTextBoxCena);
			this.Controls.Add(this.nullableDecimalTextBoxCena);
			this.Controls.Add(this.labelCenaError);
			this.Controls.Add(this.label_comboBoxTypedUctujici);
			this.Controls.Add(this.comboBoxTypedUctujici);
			this.Controls.Add(this.labelUctujiciError);
			this.Controls.Add(this.checkBox_comboBoxTypedUctovatelnost);
			this.Controls.Add(this.comboBoxTypedUctovatelnost);
			this.Controls.Add(this.labelUctovatelnostError);
			this.Controls.Add(this.checkBox_comboBoxTypedTyp_omezeni);
			this.Controls.Add(this.comboBoxTypedTyp_omezeni);
			this.Controls.Add(this.labelTyp_omezeniError);
			// 
			// checkBox_linkLabelExZumAny
			// 
			this.checkBox_linkLabelExZumAny.Name = "checkBox_linkLabelExZumAny";

			this.checkBox_linkLabelExZumAny.Location = new System.Drawing.Point(5, 5);
			this.checkBox_linkLabelExZumAny.Size = new System.Drawing.Size(150, 21);
			this.checkBox_linkLabelExZumAny.Text = "firemní blok";
			this.checkBox_linkLabelExZumAny.AutoEllipsis = true;
			this.checkBox_linkLabelExZumAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.checkBox_linkLabelExZumAny.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_linkLabelExZumAny.Margin = new Padding(0, 0, 0, 0);
			this.linkLabelExZumAny.Name = "linkLabelExZumAny";
			this.linkLabelExZumAny.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExZumAny.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExZumAny.Text = "Zobrazit";
			this.linkLabelExZumAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
			this.linkLabelExZumAny.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelExZumAny.Margin = new Padding(0, 0, 0, 0);
			this.labelZumAnyError.Name = "labelZumAnyError";
			this.labelZumAnyError.Location = new System.Drawing.Point(457, 5);
			this.labelZumAnyError.Size = new System.Drawing.Size(150, 21);
			this.labelZumAnyError.AutoEllipsis = true;
			this.labelZumAnyError.ForeColor = System.Drawing.Color.Red;
			this.labelZumAnyError.Padding = new Padding(0, 0, 0, 0);
			this.labelZumAnyError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedSkupina
			// 
			this.label_comboBoxTypedSkupina.Name = "label_comboBoxTypedSkupina";

			this.label_comboBoxTypedSkupina.Location = new System.Drawing.Point(5, 26);
			this.label_comboBoxTypedSkupina.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedSkupina.Text = "skupina ZÚMu";
			this.label_comboBoxTypedSkupina.AutoEllipsis = true;
			this.label_comboBoxTypedSkupina.SetToolTip("pokyny: dle metodiky VZP");
			this.label_comboBoxTypedSkupina.Padding = new Padding(0, 0, 0, 0);
			this.label_comboBoxTypedSkupina.Margin = new Padding(0, 0, 0, 0);
			this.comboBoxTypedSkupina.Name = "comboBoxTypedSkupina";
			this.comboBoxTypedSkupina.Location = new System.Drawing.Point(156, 26);
			this.comboBoxTypedSkupina.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedSkupina.DataSource = new TextValue[] { new TextValue { Value = null, Text = "" }, new TextValue { Value = "1", Text = "HVLP" }, new TextValue { Value = "2", Text = "IVLP" }, new TextValue { Value = "3", Text = "PZT" }, new TextValue { Value = "4", Text = "stomatologie" }, };
			this.comboBoxTypedSkupina.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedSkupina.DisplayMember = "Text";
			this.comboBoxTypedSkupina.ValueMember = "Value";
			this.comboBoxTypedSkupina.SetToolTip("pokyny: dle metodiky VZP");
			this.comboBoxTypedSkupina.Padding = new Padding(0, 0, 0, 0);
			this.comboBoxTypedSkupina.Margin = new Padding(0, 0, 0, 0);
			this.labelSkupinaError.Name = "labelSkupinaError";
			this.labelSkupinaError.Location = new System.Drawing.Point(457, 26);
			this.labelSkupinaError.Size = new System.Drawing.Size(150, 21);
			this.labelSkupinaError.AutoEllipsis = true;
			this.labelSkupinaError.ForeColor = System.Drawing.Color.Red;
			this.labelSkupinaError.Padding = new Padding(0, 0, 0, 0);
			this.labelSkupinaError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxKod_zumu
			// 
			this.label_textBoxKod_zumu.Name = "label_textBoxKod_zumu";

			this.label_textBoxKod_zumu.Location = new System.Drawing.Point(5, 47);
			this.label_textBoxKod_zumu.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxKod_zumu.Text = "kód ZÚMu";
			this.label_textBoxKod_zumu.AutoEllipsis = true;
			this.label_textBoxKod_zumu.SetToolTip("pokyny: dle metodiky VZP");
			this.label_textBoxKod_zumu.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxKod_zumu.Margin = new Padding(0, 0, 0, 0);
			this.textBoxKod_zumu.Name = "textBoxKod_zumu";
			this.textBoxKod_zumu.Location = new System.Drawing.Point(156, 47);
			this.textBoxKod_zumu.Size = new System.Drawing.Size(300, 21);
			this.textBoxKod_zumu.BorderStyle = BorderStyle.FixedSingle;

			this.textBoxKod_zumu.SetToolTip("pokyny: dle metodiky VZP");
			this.textBoxKod_zumu.Padding = new Padding(0, 0, 0, 0);
			this.textBoxKod_zumu.Margin = new Padding(0, 0, 0, 0);
			this.labelKod_zumuError.Name = "labelKod_zumuError";
			this.labelKod_zumuError.Location = new System.Drawing.Point(457, 47);
			this.labelKod_zumuError.Size = new System.Drawing.Size(150, 21);
			this.labelKod_zumuError.AutoEllipsis = true;
			this.labelKod_zumuError.ForeColor = System.Drawing.Color.Red;
			this.labelKod_zumuError.Padding = new Padding(0, 0, 0, 0);
			this.labelKod_zumuError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDecimalTextBoxMnozstvi
			// 
			this.checkBox_nullableDecimalTextBoxMnozstvi.Name = "checkBox_nullableDecimalTextBoxMnozstvi";

			this.checkBox_nullableDecimalTextBoxMnozstvi.Location = new System.Drawing.Point(5, 68);
			this.checkBox_nullableDecimalTextBoxMnozstvi.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxMnozstvi.Text = "množství ZÚMu";
			this.checkBox_nullableDecimalTextBoxMnozstvi.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxMnozstvi.SetToolTip("pokyny: dle metodiky VZP");
			this.checkBox_nullableDecimalTextBoxMnozstvi.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxMnozstvi.Margin = new Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxMnozstvi.Name = "nullableDecimalTextBoxMnozstvi";
			this.nullableDecimalTextBoxMnozstvi.Location = new System.Drawing.Point(156, 68);
			this.nullableDecimalTextBoxMnozstvi.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxMnozstvi.BorderStyle = BorderStyle.FixedSingle;

			this.nullableDecimalTextBoxMnozstvi.SetToolTip("pokyny: dle metodiky VZP");
			this.nullableDecimalTextBoxMnozstvi.Padding = new Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxMnozstvi.Margin = new Padding(0, 0, 0, 0);
			this.labelMnozstviError.Name = "labelMnozstviError";
			this.labelMnozstviError.Location = new System.Drawing.Point(457, 68);
			this.labelMnozstviError.Size = new System.Drawing.Size(150, 21);
			this.labelMnozstviError.AutoEllipsis = true;
			this.labelMnozstviError.ForeColor = System.Drawing.Color.Red;
			this.labelMnozstviError.Padding = new Padding(0, 0, 0, 0);
			this.labelMnozstviError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDecimalTextBoxCena
			// 
			this.checkBox_nullableDecimalTextBoxCena.Name = "checkBox_nullableDecimalTextBoxCena";

			this.checkBox_nullableDecimalTextBoxCena.Location = new System.Drawing.Point(5, 89);
			this.checkBox_nullableDecimalTextBoxCena.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDecimalTextBoxCena.Text = "cena ZÚMu";
			this.checkBox_nullableDecimalTextBoxCena.AutoEllipsis = true;
			this.checkBox_nullableDecimalTextBoxCena.SetToolTip("pokyny: dle metodiky VZP");
			this.checkBox_nullableDecimalTextBoxCena.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDecimalTextBoxCena.Margin = new Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxCena.Name = "nullableDecimalTextBoxCena";
			this.nullableDecimalTextBoxCena.Location = new System.Drawing.Point(156, 89);
			this.nullableDecimalTextBoxCena.Size = new System.Drawing.Size(300, 21);
			this.nullableDecimalTextBoxCena.BorderStyle = BorderStyle.FixedSingle;

			this.nullableDecimalTextBoxCena.SetToolTip("pokyny: dle metodiky VZP");
			this.nullableDecimalTextBoxCena.Padding = new Padding(0, 0, 0, 0);
			this.nullableDecimalTextBoxCena.Margin = new Padding(0, 0, 0, 0);
			this.labelCenaError.Name = "labelCenaError";
			this.labelCenaError.Location = new System.Drawing.Point(457, 89);
			this.labelCenaError.Size = new System.Drawing.Size(150, 21);
			this.labelCenaError.AutoEllipsis = true;
			this.labelCenaError.ForeColor = System.Drawing.Color.Red;
			this.labelCenaError.Padding = new Padding(0, 0, 0, 0);
			this.labelCenaError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedUctujici
			// 
			this.label_comboBoxTypedUctujici.Name = "label_comboBoxTypedUctujici";

			this.label_comboBoxTypedUctujici.Location = new System.Drawing.Point(5, 110);
			this.label_comboBoxTypedUctujici.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedUctujici.Text = "kdo účtuje";
			this.label_comboBoxTypedUctujici.AutoEllipsis = true;
			this.label_comboBoxTypedUctujici.Padding = new Padding(0, 0, 0, 0);
			this.label_comboBoxTypedUctujici.Margin = new Padding(0, 0, 0, 0);
			this.comboBoxTypedUctujici.Name = "comboBoxTypedUctujici";
			this.comboBoxTypedUctujici.Location = new System.Drawing.Point(156, 110);
			this.comboBoxTypedUctujici.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedUctujici.DataSource = new TextValue[] { new TextValue { Value = null, Text = "" }, new TextValue { Value = "P", Text = "účtuje příjemce" }, new TextValue { Value = "O", Text = "účtuje odesílatel" }, };
			this.comboBoxTypedUctujici.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedUctujici.DisplayMember = "Text";
			this.comboBoxTypedUctujici.ValueMember = "Value";
			this.comboBoxTypedUctujici.Padding = new Padding(0, 0, 0, 0);
			this.comboBoxTypedUctujici.Margin = new Padding(0, 0, 0, 0);
			this.labelUctujiciError.Name = "labelUctujiciError";
			this.labelUctujiciError.Location = new System.Drawing.Point(457, 110);
			this.labelUctujiciError.Size = new System.Drawing.Size(150, 21);
			this.labelUctujiciError.AutoEllipsis = true;
			this.labelUctujiciError.ForeColor = System.Drawing.Color.Red;
			this.labelUctujiciError.Padding = new Padding(0, 0, 0, 0);
			this.labelUctujiciError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedUctovatelnost
			// 
			this.checkBox_comboBoxTypedUctovatelnost.Name = "checkBox_comboBoxTypedUctovatelnost";

			this.checkBox_comboBoxTypedUctovatelnost.Location = new System.Drawing.Point(5, 131);
			this.checkBox_comboBoxTypedUctovatelnost.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedUctovatelnost.Text = "účtovatelnost pojišťovně";
			this.checkBox_comboBoxTypedUctovatelnost.AutoEllipsis = true;
			this.checkBox_comboBoxTypedUctovatelnost.SetToolTip("pokyny: dle pravidel VZP");
			this.checkBox_comboBoxTypedUctovatelnost.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedUctovatelnost.Margin = new Padding(0, 0, 0, 0);
			this.comboBoxTypedUctovatelnost.Name = "comboBoxTypedUctovatelnost";
			this.comboBoxTypedUctovatelnost.Location = new System.Drawing.Point(156, 131);
			this.comboBoxTypedUctovatelnost.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedUctovatelnost.DataSource = new TextValue[] { new TextValue { Value = null, Text = "" }, new TextValue { Value = "V", Text = "vykazatelné pojišťovně" }, new TextValue { Value = "N", Text = "nevykazatelné pojišťovně" }, };
			this.comboBoxTypedUctovatelnost.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedUctovatelnost.DisplayMember = "Text";
			this.comboBoxTypedUctovatelnost.ValueMember = "Value";
			this.comboBoxTypedUctovatelnost.SetToolTip("pokyny: dle pravidel VZP");
			this.comboBoxTypedUctovatelnost.Padding = new Padding(0, 0, 0, 0);
			this.comboBoxTypedUctovatelnost.Margin = new Padding(0, 0, 0, 0);
			this.labelUctovatelnostError.Name = "labelUctovatelnostError";
			this.labelUctovatelnostError.Location = new System.Drawing.Point(457, 131);
			this.labelUctovatelnostError.Size = new System.Drawing.Size(150, 21);
			this.labelUctovatelnostError.AutoEllipsis = true;
			this.labelUctovatelnostError.ForeColor = System.Drawing.Color.Red;
			this.labelUctovatelnostError.Padding = new Padding(0, 0, 0, 0);
			this.labelUctovatelnostError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedTyp_omezeni
			// 
			this.checkBox_comboBoxTypedTyp_omezeni.Name = "checkBox_comboBoxTypedTyp_omezeni";

			this.checkBox_comboBoxTypedTyp_omezeni.Location = new System.Drawing.Point(5, 152);
			this.checkBox_comboBoxTypedTyp_omezeni.Size = new System.Drawing.Size(150, 21);
			this.checkBox_comboBoxTypedTyp_omezeni.Text = "typ omezení vyúčtovatelnosti ZÚMu";
			this.checkBox_comboBoxTypedTyp_omezeni.AutoEllipsis = true;
			this.checkBox_comboBoxTypedTyp_omezeni.SetToolTip("pokyny: dle metodiky VZP");
			this.checkBox_comboBoxTypedTyp_omezeni.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedTyp_omezeni.Margin = new Padding(0, 0, 0, 0);
			this.comboBoxTypedTyp_omezeni.Name = "comboBoxTypedTyp_omezeni";
			this.comboBoxTypedTyp_omezeni.Location = new System.Drawing.Point(156, 152);
			this.comboBoxTypedTyp_omezeni.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedTyp_omezeni.DataSource = new TextValue[] { new TextValue { Value = null, Text = "" }, new TextValue { Value = "R", Text = "nepovoleno revizním lékařem" }, new TextValue { Value = "A", Text = "agregován" }, new TextValue { Value = "J", Text = "jiné" }, };
			this.comboBoxTypedTyp_omezeni.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedTyp_omezeni.DisplayMember = "Text";
			this.comboBoxTypedTyp_omezeni.ValueMember = "Value";
			this.comboBoxTypedTyp_omezeni.SetToolTip("pokyny: dle metodiky VZP");
			this.comboBoxTypedTyp_omezeni.Padding = new Padding(0, 0, 0, 0);
			this.comboBoxTypedTyp_omezeni.Margin = new Padding(0, 0, 0, 0);
			this.labelTyp_omezeniError.Name = "labelTyp_omezeniError";
			this.labelTyp_omezeniError.Location = new System.Drawing.Point(457, 152);
			this.labelTyp_omezeniError.Size = new System.Drawing.Size(150, 21);
			this.labelTyp_omezeniError.AutoEllipsis = true;
			this.labelTyp_omezeniError.ForeColor = System.Drawing.Color.Red;
			this.labelTyp_omezeniError.Padding = new Padding(0, 0, 0, 0);
			this.labelTyp_omezeniError.Margin = new Padding(0, 0, 0, 0);

			// 
			// UserControlZumType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.ClientSize = new System.Drawing.Size(610, 178);
			this.Name = "userControlZumType";
			this.Text = "userControlZumType";
			this.ResumeLayout(false);
		}

		#endregion
		public override string ToString()
		{
			return new[] { components + string.Empty, 
				checkBox_linkLabelExZumAny + string.Empty, 
				linkLabelExZumAny + string.Empty, 
				labelZumAnyError + string.Empty, 
				label_comboBoxTypedSkupina + string.Empty, 
				comboBoxTypedSkupina + string.Empty, 
				labelSkupinaError + string.Empty, 
				label_textBoxKod_zumu + string.Empty, 
				textBoxKod_zumu + string.Empty, 
				labelKod_zumuError + string.Empty, 
				checkBox_nullableDecimalTextBoxMnozstvi + string.Empty, 
				nullableDecimalTextBoxMnozstvi + string.Empty, 
				labelMnozstviError + string.Empty, 
				checkBox_nullableDecimalTextBoxCena + string.Empty, 
				nullableDecimalTextBoxCena + string.Empty, 
				labelCenaError + string.Empty, 
				label_comboBoxTypedUctujici + string.Empty, 
				comboBoxTypedUctujici + string.Empty, 
				labelUctujiciError + string.Empty, 
				checkBox_comboBoxTypedUctovatelnost + string.Empty, 
				comboBoxTypedUctovatelnost + string.Empty, 
				labelUctovatelnostError + string.Empty, 
				checkBox_comboBoxTypedTyp_omezeni + string.Empty, 
				comboBoxTypedTyp_omezeni + string.Empty, 
				labelTyp_omezeniError + string.Empty,  }
				.Where(o => o != "").Join(", ");
		}

		private void LinkLabelExZumAnyClick(object o, EventArgs e)
		{
			if (Model.zumAny == null) return;
			var t = new UserControlAnyType { Profile = Profile, Ctx = Ctx }; t.BindExact(Model.zumAny); var f = new FormDialog(t) { Text = "firemní blok" }; f.ShowDialog();
		}

		private void CheckBoxZumAnyCheckedChanged(object o, EventArgs e)
		{
			if (checkBox_linkLabelExZumAny.Checked)
			{
				linkLabelExZumAny.Visible = true;
				if (Model.zumAny == null) Model.zumAny = linkLabelExZumAny.Model as AnyType ?? new AnyType();
				linkLabelExZumAny.BindExact((Model.zumAny));
			}
			else
			{
				Model.zumAny = null;
				linkLabelExZumAny.Visible = false;
			}
		}

		private void ComboBoxTypedSkupinaTextChanged(object o, EventArgs e)
		{
			ComboBoxTypedSkupinaChanged();
		}

		private void ComboBoxTypedSkupinaSelectedValueChanged(object o, EventArgs e)
		{
			ComboBoxTypedSkupinaChanged();
		}

		private void TextBoxKod_zumuTextChanged(object o, EventArgs e)
		{
			TextBoxKod_zumuChanged();
		}

		private void TextBoxKod_zumuKeyUp(object o, KeyEventArgs e)
		{
			TextBoxKod_zumuChanged();
		}

		private void NullableDecimalTextBoxMnozstviTextChanged(object o, EventArgs e)
		{
			NullableDecimalTextBoxMnozstviChanged();
		}

		private void NullableDecimalTextBoxMnozstviKeyUp(object o, KeyEventArgs e)
		{
			NullableDecimalTextBoxMnozstviChanged();
		}

		private void CheckBoxMnozstviCheckedChanged(object e, EventArgs o)
		{
			labelMnozstviError.Visible = nullableDecimalTextBoxMnozstvi.Enabled = checkBox_nullableDecimalTextBoxMnozstvi.Checked;
			if (checkBox_nullableDecimalTextBoxMnozstvi.Checked) { Model.mnozstvi = nullableDecimalTextBoxMnozstvi.Value; nullableDecimalTextBoxMnozstvi.Select(); }
			else Model.mnozstvi = null;
		}

		private void NullableDecimalTextBoxCenaTextChanged(object o, EventArgs e)
		{
			NullableDecimalTextBoxCenaChanged();
		}

		private void NullableDecimalTextBoxCenaKeyUp(object o, KeyEventArgs e)
		{
			NullableDecimalTextBoxCenaChanged();
		}

		private void CheckBoxCenaCheckedChanged(object e, EventArgs o)
		{
			labelCenaError.Visible = nullableDecimalTextBoxCena.Enabled = checkBox_nullableDecimalTextBoxCena.Checked;
			if (checkBox_nullableDecimalTextBoxCena.Checked) { Model.cena = nullableDecimalTextBoxCena.Value; nullableDecimalTextBoxCena.Select(); }
			else Model.cena = null;
		}

		private void ComboBoxTypedUctujiciTextChanged(object o, EventArgs e)
		{
			ComboBoxTypedUctujiciChanged();
		}

		private void ComboBoxTypedUctujiciSelectedValueChanged(object o, EventArgs e)
		{
			ComboBoxTypedUctujiciChanged();
		}

		private void ComboBoxTypedUctovatelnostTextChanged(object o, EventArgs e)
		{
			ComboBoxTypedUctovatelnostChanged();
		}

		private void ComboBoxTypedUctovatelnostSelectedValueChanged(object o, EventArgs e)
		{
			ComboBoxTypedUctovatelnostChanged();
		}

		private void CheckBoxUctovatelnostCheckedChanged(object e, EventArgs o)
		{
			labelUctovatelnostError.Visible = comboBoxTypedUctovatelnost.Visible = checkBox_comboBoxTypedUctovatelnost.Checked;
			if (checkBox_comboBoxTypedUctovatelnost.Checked) { Model.uctovatelnost = comboBoxTypedUctovatelnost.Value; comboBoxTypedUctovatelnost.Select(); }
			else Model.uctovatelnost = null;
		}

		private void ComboBoxTypedTyp_omezeniTextChanged(object o, EventArgs e)
		{
			ComboBoxTypedTyp_omezeniChanged();
		}

		private void ComboBoxTypedTyp_omezeniSelectedValueChanged(object o, EventArgs e)
		{
			ComboBoxTypedTyp_omezeniChanged();
		}

		private void CheckBoxTyp_omezeniCheckedChanged(object e, EventArgs o)
		{
			labelTyp_omezeniError.Visible = comboBoxTypedTyp_omezeni.Visible = checkBox_comboBoxTypedTyp_omezeni.Checked;
			if (checkBox_comboBoxTypedTyp_omezeni.Checked) { Model.typ_omezeni = comboBoxTypedTyp_omezeni.Value; comboBoxTypedTyp_omezeni.Select(); }
			else Model.typ_omezeni = null;
		}

		private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "zumAny")
			{
				checkBox_linkLabelExZumAny.Checked = Model.zumAny != null;
				if (Model.zumAny != null) linkLabelExZumAny.BindExact(Model.zumAny);
			}
			else if (e.PropertyName == "skupina")
			{
				comboBoxTypedSkupina.Value = Model.skupina;
				SetValidationResult(Model.ValidateSkupina, labelSkupinaError);
			}
			else if (e.PropertyName == "kod_zumu")
			{
				textBoxKod_zumu.Text = Model.kod_zumu;
				SetValidationResult(Model.ValidateKod_zumu, labelKod_zumuError);
			}
			else if (e.PropertyName == "mnozstvi")
			{
				nullableDecimalTextBoxMnozstvi.Value = Model.mnozstvi;
				SetValidationResult(Model.ValidateMnozstvi, labelMnozstviError);
			}
			else if (e.PropertyName == "cena")
			{
				nullableDecimalTextBoxCena.Value = Model.cena;
				SetValidationResult(Model.ValidateCena, labelCenaError);
			}
			else if (e.PropertyName == "uctujici")
			{
				comboBoxTypedUctujici.Value = Model.uctujici;
				SetValidationResult(Model.ValidateUctujici, labelUctujiciError);
			}
			else if (e.PropertyName == "uctovatelnost")
			{
				comboBoxTypedUctovatelnost.Value = Model.uctovatelnost;
				SetValidationResult(Model.ValidateUctovatelnost, labelUctovatelnostError);
			}
			else if (e.PropertyName == "typ_omezeni")
			{
				comboBoxTypedTyp_omezeni.Value = Model.typ_omezeni;
				SetValidationResult(Model.ValidateTyp_omezeni, labelTyp_omezeniError);
			}
		}
	}
}
