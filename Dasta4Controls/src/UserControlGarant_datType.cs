/*
 * A WinForms control that edits one garant_datType with seven fields, each shown as an input plus
 * a red error label; five optional fields get a checkbox whose state mirrors whether the field is
 * null. BindExact fills the controls from the model, then wires control events that write back
 * into the model and rerun that field's validator. It also subscribes to the model's
 * PropertyChanged so changes made elsewhere flow back into the controls. The constructor runs
 * InitializeComponent first, because BindExact touches every control.
 */
namespace Dasta4 {

	using obvaRel.Controls;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

	public class UserControlGarant_datType : UserControlBaseWithCtx<Ctx> {

		public IContainer components;
		public CheckBox checkBox_textBoxId_zp;
		public TextBox textBoxId_zp;
		public Label labelId_zpError;
		public Label label_textBoxId_garant;
		public TextBox textBoxId_garant;
		public Label labelId_garantError;
		public CheckBox checkBox_textBoxOdbornost;
		public TextBox textBoxOdbornost;
		public Label labelOdbornostError;
		public CheckBox checkBox_textBoxId_clk;
		public TextBox textBoxId_clk;
		public Label labelId_clkError;
		public CheckBox checkBox_comboBoxTypedRole_klic;
		public ComboBoxTyped<string> comboBoxTypedRole_klic;
		public LinkLabel linkLabelRole_klic_RefResolver;
		public LinkLabel linkLabelRole_klic_RefResolver2;
		public Label labelRole_klicError;
		public CheckBox checkBox_textBoxRole_text;
		public TextBox textBoxRole_text;
		public Label labelRole_textError;
		public Label label_textBoxValue;
		public TextBox textBoxValue;
		public Label labelValueError;
		/// <summary>
		/// Stays null until BindExact runs, so every handler below assumes binding has already
		/// happened.
		/// </summary>
		private garant_datType boundModel;

		public garant_datType Model {
			get => boundModel;
			set => boundModel = value;
		}

		/// <summary>
		/// Hands the bound model to the base class as the object to validate.
		/// </summary>
		public override IValidatable Validatable {
			get {
				return Model;
			}
		}

		private ValidationProfile validationProfile;
		public override ValidationProfile Profile {
			get => validationProfile;
			set => validationProfile = value;
		}

		public UserControlGarant_datType() {
			InitializeComponent();
		}

		/// <summary>
		/// The cast throws InvalidCastException if the model is not a garant_datType.
		/// </summary>
		public override void Bind(IValidatable model) {
			BindExact((garant_datType)model);
		}
		public void BindExact(garant_datType model) {
			// Rebinding the same instance does nothing, so its handlers are not attached twice.
			if (Model == model) return;
			Model = model;
			// Opens the referenced role record in a modal dialog, sharing this control's Profile
			// and Ctx. If the model has not resolved the reference, the click does nothing.
			linkLabelRole_klic_RefResolver.Click +=
				delegate {
					if (Model.role_klic_RefResolver == null) return;
					UserControlEzdrroleVetaType control = new UserControlEzdrroleVetaType { Profile = Profile, Ctx = Ctx };
					control.BindExact(Model.role_klic_RefResolver);
					FormDialog dialog = new FormDialog(control) { Text = "profesionální role garanta dat - klic" };
					dialog.ShowDialog();
				};
			// Each Text assignment comes before its TextChanged subscription, so filling the
			// controls does not write the value straight back to the model.
			SetValidationResult(Model.ValidateId_zp, labelId_zpError);
			textBoxId_zp.Text = Model.id_zp;
			// A null field leaves the checkbox unchecked and the box disabled. Because
			// CheckedChanged is not wired yet, this does not touch the model.
			checkBox_textBoxId_zp.Checked = textBoxId_zp.Enabled = Model.id_zp != null;
			textBoxId_zp.TextChanged +=
				OnTextBoxId_zpTextChanged;
			textBoxId_zp.KeyUp +=
				OnTextBoxId_zpKeyUp;
			// Unchecking nulls the field and hides its error label. Checking copies the box's
			// current text, which is an empty string rather than null if the box is empty, and
			// moves focus there.
			checkBox_textBoxId_zp.CheckedChanged +=
				delegate {
					labelId_zpError.Visible = textBoxId_zp.Enabled = checkBox_textBoxId_zp.Checked;
					if (checkBox_textBoxId_zp.Checked) {
						Model.id_zp = textBoxId_zp.Text;
						textBoxId_zp.Select();
					} else Model.id_zp = null;
				};
			textBoxId_zp.Enabled = checkBox_textBoxId_zp.Checked = Model.id_zp != null;
			SetValidationResult(Model.ValidateId_garant, labelId_garantError);
			textBoxId_garant.Text = Model.id_garant;
			textBoxId_garant.TextChanged +=
				OnTextBoxId_garantTextChanged;
			textBoxId_garant.KeyUp +=
				OnTextBoxId_garantKeyUp;
			SetValidationResult(Model.ValidateOdbornost, labelOdbornostError);
			textBoxOdbornost.Text = Model.odbornost;
			checkBox_textBoxOdbornost.Checked = textBoxOdbornost.Enabled = Model.odbornost != null;
			textBoxOdbornost.TextChanged +=
				OnTextBoxOdbornostTextChanged;
			textBoxOdbornost.KeyUp +=
				OnTextBoxOdbornostKeyUp;
			checkBox_textBoxOdbornost.CheckedChanged +=
				delegate {
					labelOdbornostError.Visible = textBoxOdbornost.Enabled = checkBox_textBoxOdbornost.Checked;
					if (checkBox_textBoxOdbornost.Checked) {
						Model.odbornost = textBoxOdbornost.Text;
						textBoxOdbornost.Select();
					} else Model.odbornost = null;
				};
			textBoxOdbornost.Enabled = checkBox_textBoxOdbornost.Checked = Model.odbornost != null;
			SetValidationResult(Model.ValidateId_clk, labelId_clkError);
			textBoxId_clk.Text = Model.id_clk;
			checkBox_textBoxId_clk.Checked = textBoxId_clk.Enabled = Model.id_clk != null;
			textBoxId_clk.TextChanged +=
				OnTextBoxId_clkTextChanged;
			textBoxId_clk.KeyUp +=
				OnTextBoxId_clkKeyUp;
			checkBox_textBoxId_clk.CheckedChanged +=
				delegate {
					labelId_clkError.Visible = textBoxId_clk.Enabled = checkBox_textBoxId_clk.Checked;
					if (checkBox_textBoxId_clk.Checked) {
						Model.id_clk = textBoxId_clk.Text;
						textBoxId_clk.Select();
					} else Model.id_clk = null;
				};
			textBoxId_clk.Enabled = checkBox_textBoxId_clk.Checked = Model.id_clk != null;
			SetValidationResult(Model.ValidateRole_klic, labelRole_klicError);
			// Each value-set item supplies klic as the stored value and nazev as the shown text.
			// These match the ValueMember and DisplayMember set in InitializeComponent.
			comboBoxTypedRole_klic.DataSource = Model.role_klic_ValueSet.Select(o =>
				new TextValue {
					Value = o.klic,
					Text = o.nazev,
				}
			).ToArray();
			ControlUtil.SetValue(comboBoxTypedRole_klic, Model.role_klic);
			// For the combo, the checkbox toggles Visible instead of Enabled.
			checkBox_comboBoxTypedRole_klic.Checked = comboBoxTypedRole_klic.Visible = Model.role_klic != null;
			comboBoxTypedRole_klic.TextChanged +=
				OnComboBoxTypedRole_klicTextChanged;
			comboBoxTypedRole_klic.SelectedValueChanged +=
				delegate {
					ComboBoxTypedRole_klicChanged();
				};
			checkBox_comboBoxTypedRole_klic.CheckedChanged +=
				delegate {
					labelRole_klicError.Visible = comboBoxTypedRole_klic.Visible = checkBox_comboBoxTypedRole_klic.Checked;
					if (checkBox_comboBoxTypedRole_klic.Checked) {
						Model.role_klic = comboBoxTypedRole_klic.Value;
						comboBoxTypedRole_klic.Select();
					} else Model.role_klic = null;
				};
			comboBoxTypedRole_klic.Visible = checkBox_comboBoxTypedRole_klic.Checked = Model.role_klic != null;
			SetValidationResult(Model.ValidateRole_text, labelRole_textError);
			textBoxRole_text.Text = Model.role_text;
			checkBox_textBoxRole_text.Checked = textBoxRole_text.Enabled = Model.role_text != null;
			textBoxRole_text.TextChanged +=
				OnTextBoxRole_textTextChanged;
			textBoxRole_text.KeyUp +=
				OnTextBoxRole_textKeyUp;
			checkBox_textBoxRole_text.CheckedChanged +=
				delegate {
					labelRole_textError.Visible = textBoxRole_text.Enabled = checkBox_textBoxRole_text.Checked;
					if (checkBox_textBoxRole_text.Checked) {
						Model.role_text = textBoxRole_text.Text;
						textBoxRole_text.Select();
					} else Model.role_text = null;
				};
			textBoxRole_text.Enabled = checkBox_textBoxRole_text.Checked = Model.role_text != null;
			SetValidationResult(Model.Validate_Value, labelValueError);
			textBoxValue.Text = Model.Value;
			textBoxValue.TextChanged +=
				OnTextBoxValueTextChanged;
			textBoxValue.KeyUp +=
				OnTextBoxValueKeyUp;
			((INotifyPropertyChanged)model).PropertyChanged += OnModelPropertyChanged;
			// Layout runs after all values are in, then the base class is told binding finished.
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}
		/// <summary>
		/// An empty box maps to null. The checkbox then follows, so deleting the last character
		/// unchecks it, and its CheckedChanged handler disables the box and sets null again.
		/// </summary>
		public void TextBoxId_zpChanged() {
			Model.id_zp = textBoxId_zp.Text == "" ? null : textBoxId_zp.Text;
			checkBox_textBoxId_zp.Checked = Model.id_zp != null;
			SetValidationResult(Model.ValidateId_zp, labelId_zpError);
		}
		/// <summary>
		/// id_garant has no checkbox, so clearing it stores null but the box stays editable.
		/// </summary>
		public void TextBoxId_garantChanged() {
			Model.id_garant = textBoxId_garant.Text == "" ? null : textBoxId_garant.Text;
			SetValidationResult(Model.ValidateId_garant, labelId_garantError);
		}
		public void TextBoxOdbornostChanged() {
			Model.odbornost = textBoxOdbornost.Text == "" ? null : textBoxOdbornost.Text;
			checkBox_textBoxOdbornost.Checked = Model.odbornost != null;
			SetValidationResult(Model.ValidateOdbornost, labelOdbornostError);
		}
		public void TextBoxId_clkChanged() {
			Model.id_clk = textBoxId_clk.Text == "" ? null : textBoxId_clk.Text;
			checkBox_textBoxId_clk.Checked = Model.id_clk != null;
			SetValidationResult(Model.ValidateId_clk, labelId_clkError);
		}
		/// <summary>
		/// An empty combo value is treated like an empty text box: null, and the checkbox clears.
		/// </summary>
		public void ComboBoxTypedRole_klicChanged() {
			Model.role_klic = comboBoxTypedRole_klic.Value == "" ? null : comboBoxTypedRole_klic.Value;
			checkBox_comboBoxTypedRole_klic.Checked = Model.role_klic != null;
			SetValidationResult(Model.ValidateRole_klic, labelRole_klicError);
		}
		public void TextBoxRole_textChanged() {
			Model.role_text = textBoxRole_text.Text == "" ? null : textBoxRole_text.Text;
			checkBox_textBoxRole_text.Checked = Model.role_text != null;
			SetValidationResult(Model.ValidateRole_text, labelRole_textError);
		}
		/// <summary>
		/// Like id_garant, Value has no checkbox; empty text becomes null.
		/// </summary>
		public void TextBoxValueChanged() {
			Model.Value = textBoxValue.Text == "" ? null : textBoxValue.Text;
			SetValidationResult(Model.Validate_Value, labelValueError);
		}

		/// <summary>
		/// Rows are 21 px apart starting at y 5, with the label or checkbox at x 5, the input at
		/// 156 and the error label at 457. The role_klic row also holds two link labels at 457 and
		/// 503, which pushes its error label to 549. The second link label lets the user pick from
		/// the value set and stores the first chosen klic; the combo then updates through
		/// OnModelPropertyChanged.
		/// </summary>
		public void InitializeComponent() {
			this.checkBox_textBoxId_zp = new CheckBox();
			this.textBoxId_zp = new TextBox();
			this.labelId_zpError = new Label();
			this.label_textBoxId_garant = new Label();
			this.textBoxId_garant = new TextBox();
			this.labelId_garantError = new Label();
			this.checkBox_textBoxOdbornost = new CheckBox();
			this.textBoxOdbornost = new TextBox();
			this.labelOdbornostError = new Label();
			this.checkBox_textBoxId_clk = new CheckBox();
			this.textBoxId_clk = new TextBox();
			this.labelId_clkError = new Label();
			this.checkBox_comboBoxTypedRole_klic = new CheckBox();
			this.comboBoxTypedRole_klic = new ComboBoxTyped<String>();
			this.linkLabelRole_klic_RefResolver = new LinkLabel();
			this.linkLabelRole_klic_RefResolver2 = new LinkLabel();
			this.labelRole_klicError = new Label();
			this.checkBox_textBoxRole_text = new CheckBox();
			this.textBoxRole_text = new TextBox();
			this.labelRole_textError = new Label();
			this.label_textBoxValue = new Label();
			this.textBoxValue = new TextBox();
			this.labelValueError = new Label();
			this.SuspendLayout();
			// 
			// userControlGarant_datType
			// 
			this.Controls.AddRange(new Control[] {
				this.checkBox_textBoxId_zp,
				this.textBoxId_zp,
				this.labelId_zpError,
				this.label_textBoxId_garant,
				this.textBoxId_garant,
				this.labelId_garantError,
				this.checkBox_textBoxOdbornost,
				this.textBoxOdbornost,
				this.labelOdbornostError,
				this.checkBox_textBoxId_clk,
				this.textBoxId_clk,
				this.labelId_clkError,
				this.checkBox_comboBoxTypedRole_klic,
				this.comboBoxTypedRole_klic,
				this.linkLabelRole_klic_RefResolver,
				this.linkLabelRole_klic_RefResolver2,
				this.labelRole_klicError,
				this.checkBox_textBoxRole_text,
				this.textBoxRole_text,
				this.labelRole_textError,
				this.label_textBoxValue,
				this.textBoxValue,
				this.labelValueError,
			});
			// 
			// checkBox_textBoxId_zp
			// 
			this.checkBox_textBoxId_zp.Name = "checkBox_textBoxId_zp";
			this.checkBox_textBoxId_zp.Location = new Point(5, 5);
			this.checkBox_textBoxId_zp.Size = new Size(150, 21);
			this.checkBox_textBoxId_zp.Text = "identifikace ZP";
			this.checkBox_textBoxId_zp.AutoEllipsis = true;
			this.checkBox_textBoxId_zp.SetToolTip("pokyny: 1. nyní ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno - zobecněno 2. po spuštění registru NRZP bude údaj povinný 3. s ohledem na PS bude zobecněno a bude připojena informace o kódovém systému", null);
			this.checkBox_textBoxId_zp.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxId_zp.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxId_zp
			// 
			this.textBoxId_zp.Name = "textBoxId_zp";
			this.textBoxId_zp.Location = new Point(156, 5);
			this.textBoxId_zp.Size = new Size(300, 21);
			this.textBoxId_zp.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxId_zp.SetToolTip("pokyny: 1. nyní ID dle Národního registru zdravotnických pracovníků (ÚZIS), v další verzi bude upraveno - zobecněno 2. po spuštění registru NRZP bude údaj povinný 3. s ohledem na PS bude zobecněno a bude připojena informace o kódovém systému", null);
			this.textBoxId_zp.Padding = new Padding(0, 0, 0, 0);
			this.textBoxId_zp.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelId_zpError
			// 
			this.labelId_zpError.Name = "labelId_zpError";
			this.labelId_zpError.Location = new Point(457, 5);
			this.labelId_zpError.Size = new Size(150, 21);
			this.labelId_zpError.AutoEllipsis = true;
			this.labelId_zpError.ForeColor = Color.Red;
			this.labelId_zpError.Padding = new Padding(0, 0, 0, 0);
			this.labelId_zpError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxId_garant
			// 
			this.label_textBoxId_garant.Name = "label_textBoxId_garant";
			this.label_textBoxId_garant.Location = new Point(5, 26);
			this.label_textBoxId_garant.Size = new Size(150, 21);
			this.label_textBoxId_garant.Text = "identifikace garanta";
			this.label_textBoxId_garant.AutoEllipsis = true;
			this.label_textBoxId_garant.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#id_garant_pok\">id_garant - pokyny</a>", null);
			this.label_textBoxId_garant.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxId_garant.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxId_garant
			// 
			this.textBoxId_garant.Name = "textBoxId_garant";
			this.textBoxId_garant.Location = new Point(156, 26);
			this.textBoxId_garant.Size = new Size(300, 21);
			this.textBoxId_garant.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxId_garant.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#id_garant_pok\">id_garant - pokyny</a>", null);
			this.textBoxId_garant.Padding = new Padding(0, 0, 0, 0);
			this.textBoxId_garant.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelId_garantError
			// 
			this.labelId_garantError.Name = "labelId_garantError";
			this.labelId_garantError.Location = new Point(457, 26);
			this.labelId_garantError.Size = new Size(150, 21);
			this.labelId_garantError.AutoEllipsis = true;
			this.labelId_garantError.ForeColor = Color.Red;
			this.labelId_garantError.Padding = new Padding(0, 0, 0, 0);
			this.labelId_garantError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxOdbornost
			// 
			this.checkBox_textBoxOdbornost.Name = "checkBox_textBoxOdbornost";
			this.checkBox_textBoxOdbornost.Location = new Point(5, 47);
			this.checkBox_textBoxOdbornost.Size = new Size(150, 21);
			this.checkBox_textBoxOdbornost.Text = "odbornost garanta";
			this.checkBox_textBoxOdbornost.AutoEllipsis = true;
			this.checkBox_textBoxOdbornost.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#odbornost_pok\">odbornost - pokyny</a>", null);
			this.checkBox_textBoxOdbornost.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxOdbornost.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxOdbornost
			// 
			this.textBoxOdbornost.Name = "textBoxOdbornost";
			this.textBoxOdbornost.Location = new Point(156, 47);
			this.textBoxOdbornost.Size = new Size(300, 21);
			this.textBoxOdbornost.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxOdbornost.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#odbornost_pok\">odbornost - pokyny</a>", null);
			this.textBoxOdbornost.Padding = new Padding(0, 0, 0, 0);
			this.textBoxOdbornost.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelOdbornostError
			// 
			this.labelOdbornostError.Name = "labelOdbornostError";
			this.labelOdbornostError.Location = new Point(457, 47);
			this.labelOdbornostError.Size = new Size(150, 21);
			this.labelOdbornostError.AutoEllipsis = true;
			this.labelOdbornostError.ForeColor = Color.Red;
			this.labelOdbornostError.Padding = new Padding(0, 0, 0, 0);
			this.labelOdbornostError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxId_clk
			// 
			this.checkBox_textBoxId_clk.Name = "checkBox_textBoxId_clk";
			this.checkBox_textBoxId_clk.Location = new Point(5, 68);
			this.checkBox_textBoxId_clk.Size = new Size(150, 21);
			this.checkBox_textBoxId_clk.Text = "ID přidělované ČLK";
			this.checkBox_textBoxId_clk.AutoEllipsis = true;
			this.checkBox_textBoxId_clk.SetToolTip("pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj", null);
			this.checkBox_textBoxId_clk.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxId_clk.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxId_clk
			// 
			this.textBoxId_clk.Name = "textBoxId_clk";
			this.textBoxId_clk.Location = new Point(156, 68);
			this.textBoxId_clk.Size = new Size(300, 21);
			this.textBoxId_clk.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxId_clk.SetToolTip("pokyny: 1. tzv. evidenční číslo 2. fakultativní údaj", null);
			this.textBoxId_clk.Padding = new Padding(0, 0, 0, 0);
			this.textBoxId_clk.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelId_clkError
			// 
			this.labelId_clkError.Name = "labelId_clkError";
			this.labelId_clkError.Location = new Point(457, 68);
			this.labelId_clkError.Size = new Size(150, 21);
			this.labelId_clkError.AutoEllipsis = true;
			this.labelId_clkError.ForeColor = Color.Red;
			this.labelId_clkError.Padding = new Padding(0, 0, 0, 0);
			this.labelId_clkError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_comboBoxTypedRole_klic
			// 
			this.checkBox_comboBoxTypedRole_klic.Name = "checkBox_comboBoxTypedRole_klic";
			this.checkBox_comboBoxTypedRole_klic.Location = new Point(5, 89);
			this.checkBox_comboBoxTypedRole_klic.Size = new Size(150, 21);
			this.checkBox_comboBoxTypedRole_klic.Text = "profesionální role garanta dat - klic";
			this.checkBox_comboBoxTypedRole_klic.AutoEllipsis = true;
			this.checkBox_comboBoxTypedRole_klic.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#role_klic_pozn\">role_klic - poznámky</a>", null);
			this.checkBox_comboBoxTypedRole_klic.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_comboBoxTypedRole_klic.Margin = new Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedRole_klic
			// 
			this.comboBoxTypedRole_klic.Name = "comboBoxTypedRole_klic";
			this.comboBoxTypedRole_klic.Location = new Point(156, 89);
			this.comboBoxTypedRole_klic.Size = new Size(300, 21);
			this.comboBoxTypedRole_klic.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxTypedRole_klic.DisplayMember = "Text";
			this.comboBoxTypedRole_klic.ValueMember = "Value";
			this.comboBoxTypedRole_klic.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#role_klic_pozn\">role_klic - poznámky</a>", null);
			this.comboBoxTypedRole_klic.Padding = new Padding(0, 0, 0, 0);
			this.comboBoxTypedRole_klic.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelRole_klic_RefResolver
			// 
			this.linkLabelRole_klic_RefResolver.Name = "linkLabelRole_klic_RefResolver";
			this.linkLabelRole_klic_RefResolver.Location = new Point(457, 89);
			this.linkLabelRole_klic_RefResolver.Size = new Size(45, 21);
			this.linkLabelRole_klic_RefResolver.Text = "Zobrazit";
			this.linkLabelRole_klic_RefResolver.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelRole_klic_RefResolver.Margin = new Padding(0, 0, 0, 0);
			// 
			// linkLabelRole_klic_RefResolver2
			// 
			this.linkLabelRole_klic_RefResolver2.Name = "linkLabelRole_klic_RefResolver2";
			this.linkLabelRole_klic_RefResolver2.Location = new Point(503, 89);
			this.linkLabelRole_klic_RefResolver2.Size = new Size(45, 21);
			this.linkLabelRole_klic_RefResolver2.Text = "Vybrat";
			this.linkLabelRole_klic_RefResolver2.Click +=
				delegate {
					var selected = FormItemSelector.SelectItems(Model.role_klic_ValueSet, "role_klic");
					if (selected != null && selected.Any()) Model.role_klic = selected.Select(x => x.klic).First();
				};
			this.linkLabelRole_klic_RefResolver2.Padding = new Padding(0, 0, 0, 0);
			this.linkLabelRole_klic_RefResolver2.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelRole_klicError
			// 
			this.labelRole_klicError.Name = "labelRole_klicError";
			this.labelRole_klicError.Location = new Point(549, 89);
			this.labelRole_klicError.Size = new Size(150, 21);
			this.labelRole_klicError.AutoEllipsis = true;
			this.labelRole_klicError.ForeColor = Color.Red;
			this.labelRole_klicError.Padding = new Padding(0, 0, 0, 0);
			this.labelRole_klicError.Margin = new Padding(0, 0, 0, 0);
			// 
			// checkBox_textBoxRole_text
			// 
			this.checkBox_textBoxRole_text.Name = "checkBox_textBoxRole_text";
			this.checkBox_textBoxRole_text.Location = new Point(5, 110);
			this.checkBox_textBoxRole_text.Size = new Size(150, 21);
			this.checkBox_textBoxRole_text.Text = "profesionální role garanta dat - text";
			this.checkBox_textBoxRole_text.AutoEllipsis = true;
			this.checkBox_textBoxRole_text.SetToolTip("pokyny: název z číselníku odpovídající sdělovanému \"role_klic\" poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#role_klic_pozn\">role_klic - poznámky</a>", null);
			this.checkBox_textBoxRole_text.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxRole_text.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxRole_text
			// 
			this.textBoxRole_text.Name = "textBoxRole_text";
			this.textBoxRole_text.Location = new Point(156, 110);
			this.textBoxRole_text.Size = new Size(300, 21);
			this.textBoxRole_text.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxRole_text.SetToolTip("pokyny: název z číselníku odpovídající sdělovanému \"role_klic\" poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm#role_klic_pozn\">role_klic - poznámky</a>", null);
			this.textBoxRole_text.Padding = new Padding(0, 0, 0, 0);
			this.textBoxRole_text.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelRole_textError
			// 
			this.labelRole_textError.Name = "labelRole_textError";
			this.labelRole_textError.Location = new Point(457, 110);
			this.labelRole_textError.Size = new Size(150, 21);
			this.labelRole_textError.AutoEllipsis = true;
			this.labelRole_textError.ForeColor = Color.Red;
			this.labelRole_textError.Padding = new Padding(0, 0, 0, 0);
			this.labelRole_textError.Margin = new Padding(0, 0, 0, 0);
			// 
			// label_textBoxValue
			// 
			this.label_textBoxValue.Name = "label_textBoxValue";
			this.label_textBoxValue.Location = new Point(5, 131);
			this.label_textBoxValue.Size = new Size(150, 21);
			this.label_textBoxValue.Text = "Value";
			this.label_textBoxValue.AutoEllipsis = true;
			this.label_textBoxValue.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxValue.Margin = new Padding(0, 0, 0, 0);
			// 
			// textBoxValue
			// 
			this.textBoxValue.Name = "textBoxValue";
			this.textBoxValue.Location = new Point(156, 131);
			this.textBoxValue.Size = new Size(300, 21);
			this.textBoxValue.BorderStyle = BorderStyle.FixedSingle;
			this.textBoxValue.Padding = new Padding(0, 0, 0, 0);
			this.textBoxValue.Margin = new Padding(0, 0, 0, 0);
			// 
			// labelValueError
			// 
			this.labelValueError.Name = "labelValueError";
			this.labelValueError.Location = new Point(457, 131);
			this.labelValueError.Size = new Size(150, 21);
			this.labelValueError.AutoEllipsis = true;
			this.labelValueError.ForeColor = Color.Red;
			this.labelValueError.Padding = new Padding(0, 0, 0, 0);
			this.labelValueError.Margin = new Padding(0, 0, 0, 0);
			// 
			// Styling
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Padding = new Padding(5, 5, 5, 5);
			this.Margin = new Padding(0, 0, 0, 0);
			this.ClientSize = new Size(700, 157);
			this.Name = "userControlGarant_datType";
			this.Text = "userControlGarant_datType";
			this.ResumeLayout(false);
		}
		// diagnostic purposes
		public override string ToString() {
			// Concatenating with "" turns a null field into "" rather than throwing, so unset
			// controls such as a null components are dropped by the filter below.
			var texty_ovladacu = new[] { "" + components, "" + checkBox_textBoxId_zp, "" + textBoxId_zp, "" + labelId_zpError, "" + label_textBoxId_garant, "" + textBoxId_garant, "" + labelId_garantError, "" + checkBox_textBoxOdbornost, "" + textBoxOdbornost, "" + labelOdbornostError, "" + checkBox_textBoxId_clk, "" + textBoxId_clk, "" + labelId_clkError, "" + checkBox_comboBoxTypedRole_klic, "" + comboBoxTypedRole_klic, "" + linkLabelRole_klic_RefResolver, "" + linkLabelRole_klic_RefResolver2, "" + labelRole_klicError, "" + checkBox_textBoxRole_text, "" + textBoxRole_text, "" + labelRole_textError, "" + label_textBoxValue, "" + textBoxValue, "" + labelValueError, };
			return texty_ovladacu.Where(o => o != "").Join(", ");
		}
		/// <summary>
		/// TextChanged and KeyUp both route to the same update, so one keystroke may run it twice.
		/// Each run rewrites the same value and result.
		/// </summary>
		void OnTextBoxId_zpTextChanged(Object o, EventArgs e) => TextBoxId_zpChanged();
		void OnTextBoxId_zpKeyUp(Object o, KeyEventArgs e) => TextBoxId_zpChanged();
		void OnTextBoxId_garantTextChanged(Object o, EventArgs e) => TextBoxId_garantChanged();
		void OnTextBoxId_garantKeyUp(Object o, KeyEventArgs e) => TextBoxId_garantChanged();
		void OnTextBoxOdbornostTextChanged(Object o, EventArgs e) => TextBoxOdbornostChanged();
		void OnTextBoxOdbornostKeyUp(Object o, KeyEventArgs e) => TextBoxOdbornostChanged();
		void OnTextBoxId_clkTextChanged(Object o, EventArgs e) => TextBoxId_clkChanged();
		void OnTextBoxId_clkKeyUp(Object o, KeyEventArgs e) => TextBoxId_clkChanged();
		void OnComboBoxTypedRole_klicTextChanged(Object o, EventArgs e) => ComboBoxTypedRole_klicChanged();
		void OnTextBoxRole_textTextChanged(Object o, EventArgs e) => TextBoxRole_textChanged();
		void OnTextBoxRole_textKeyUp(Object o, KeyEventArgs e) => TextBoxRole_textChanged();
		void OnTextBoxValueTextChanged(Object o, EventArgs e) => TextBoxValueChanged();
		void OnTextBoxValueKeyUp(Object o, KeyEventArgs e) => TextBoxValueChanged();
		/// <summary>
		/// Pushes model changes into the matching control and refreshes that field's error label;
		/// unknown property names are ignored. Setting Text raises TextChanged, which routes the
		/// same value back through the matching Changed method.
		/// </summary>
		void OnModelPropertyChanged(object o, PropertyChangedEventArgs e) {
			if (e.PropertyName == nameof(Model.id_zp)) {
				textBoxId_zp.Text = Model.id_zp;
				SetValidationResult(Model.ValidateId_zp, labelId_zpError);
			} else if (e.PropertyName == nameof(Model.id_garant)) {
				textBoxId_garant.Text = Model.id_garant;
				SetValidationResult(Model.ValidateId_garant, labelId_garantError);
			} else if (e.PropertyName == nameof(Model.odbornost)) {
				textBoxOdbornost.Text = Model.odbornost;
				SetValidationResult(Model.ValidateOdbornost, labelOdbornostError);
			} else if (e.PropertyName == nameof(Model.id_clk)) {
				textBoxId_clk.Text = Model.id_clk;
				SetValidationResult(Model.ValidateId_clk, labelId_clkError);
			} else if (e.PropertyName == nameof(Model.role_klic)) {
				// The combo is set through its typed Value rather than Text, so the entry whose
				// value equals role_klic is the one shown.
				comboBoxTypedRole_klic.Value = Model.role_klic;
				SetValidationResult(Model.ValidateRole_klic, labelRole_klicError);
			} else if (e.PropertyName == nameof(Model.role_text)) {
				textBoxRole_text.Text = Model.role_text;
				SetValidationResult(Model.ValidateRole_text, labelRole_textError);
			} else if (e.PropertyName == nameof(Model.Value)) {
				textBoxValue.Text = Model.Value;
				SetValidationResult(Model.Validate_Value, labelValueError);
			}
		}
	}
}
