/*
 * A Windows Forms editor for an ident_pacType record with four fields: autorita, stat, id and
 * id_typ, where id_typ is picked from a list of codes. BindExact copies the model's values into
 * the controls. It then hooks control events so that each edit writes back to the model and
 * refreshes that field's error label. It also subscribes to the model's PropertyChanged so that
 * outside changes reach the controls. Blank input is always stored as null.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using obvaRel.Xsd;
using obvaRel.Controls;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Util;

namespace Dasta4
{
	public class UserControlIdent_pacType : UserControlBaseWithCtx<Ctx>
	{
		public global::System.ComponentModel.IContainer components;
		public global::System.Windows.Forms.CheckBox checkBox_textBoxAutorita;
		public global::System.Windows.Forms.TextBox textBoxAutorita;
		public global::System.Windows.Forms.Label labelAutoritaError;
		public global::System.Windows.Forms.Label label_textBoxStat;
		public global::System.Windows.Forms.TextBox textBoxStat;
		public global::System.Windows.Forms.Label labelStatError;
		public global::System.Windows.Forms.Label label_textBoxId;
		public global::System.Windows.Forms.TextBox textBoxId;
		public global::System.Windows.Forms.Label labelIdError;
		public global::System.Windows.Forms.Label label_comboBoxTypedId_typ;
		public ComboBoxTyped<string> comboBoxTypedId_typ;
		public global::System.Windows.Forms.Label labelId_typError;

		ident_pacType _model;
		public ident_pacType Model
		{
			get { return _model; }
			set { _model = value; }
		}
		public override IValidatable Validatable
		{
			get { return Model; }
		}
		ValidationProfile _profile;
		public override ValidationProfile Profile
		{
			get { return _profile; }
			set { _profile = value; }
		}

		public UserControlIdent_pacType()
		{
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			// The cast throws InvalidCastException if the model is not an ident_pacType.
			BindExact((ident_pacType)model);
		}

		public void BindExact(ident_pacType model)
		{
			// Binding the same instance again returns here, so its handlers are not attached a
			// second time.
			if (Model == model)
				return;
			Model = model;

			// Each field passes its validator and its red error label to SetValidationResult, once
			// here and again after every change.
			SetValidationResult(Model.ValidateAutorita, labelAutoritaError);
			textBoxAutorita.Text = Model.autorita;
			// A ticked box means autorita is present, and a null autorita leaves the text box
			// disabled.
			checkBox_textBoxAutorita.Checked = textBoxAutorita.Enabled = Model.autorita != null;
			// TextChanged and KeyUp both call the same handler, so the model follows every edit.
			textBoxAutorita.TextChanged += (o, e) => TextBoxAutoritaChanged();
			textBoxAutorita.KeyUp += (o, e) => TextBoxAutoritaChanged();
			checkBox_textBoxAutorita.CheckedChanged += (e, o) =>
			{
				// Unticking hides the error label and clears autorita to null. Ticking copies the
				// current text into autorita, even "".
				labelAutoritaError.Visible = textBoxAutorita.Enabled = checkBox_textBoxAutorita.Checked;
				if (checkBox_textBoxAutorita.Checked)
				{
					Model.autorita = textBoxAutorita.Text;
					textBoxAutorita.Select();
				}
				else
					Model.autorita = null;
			};
			// Repeats the state after the handler is attached. Checked already holds this value,
			// so CheckedChanged is not raised here.
			textBoxAutorita.Enabled = checkBox_textBoxAutorita.Checked = Model.autorita != null;
			SetValidationResult(Model.ValidateStat, labelStatError);
			textBoxStat.Text = Model.stat;
			textBoxStat.TextChanged += (o, e) => TextBoxStatChanged();
			textBoxStat.KeyUp += (o, e) => TextBoxStatChanged();
			SetValidationResult(Model.ValidateId, labelIdError);
			textBoxId.Text = Model.id;
			textBoxId.TextChanged += (o, e) => TextBoxIdChanged();
			textBoxId.KeyUp += (o, e) => TextBoxIdChanged();
			SetValidationResult(Model.ValidateId_typ, labelId_typError);
			comboBoxTypedId_typ.Value = Model.id_typ;
			comboBoxTypedId_typ.TextChanged += (o, e) => ComboBoxTypedId_typChanged();
			comboBoxTypedId_typ.SelectedValueChanged += (o, e) => ComboBoxTypedId_typChanged();

			// begin binding
			model.PropertyChanged += (o, e) =>
			{
				if (e.PropertyName == "autorita")
				{
					textBoxAutorita.Text = Model.autorita;
					SetValidationResult(Model.ValidateAutorita, labelAutoritaError);
				}
				else if (e.PropertyName == "stat")
				{
					textBoxStat.Text = Model.stat;
					SetValidationResult(Model.ValidateStat, labelStatError);
				}
				else if (e.PropertyName == "id")
				{
					textBoxId.Text = Model.id;
					SetValidationResult(Model.ValidateId, labelIdError);
				}
				else if (e.PropertyName == "id_typ")
				{
					comboBoxTypedId_typ.Value = Model.id_typ;
					SetValidationResult(Model.ValidateId_typ, labelId_typError);
				}
			};
			// end binding
			
			VerticalFlowLayout.DoLayout(this);
			OnBound();
		}

		static Func<string, bool> needValidationExt;

		// begin event handlers

		public void TextBoxAutoritaChanged()
		{
			// Clearing the text sets autorita to null, which unticks the box. Its CheckedChanged
			// handler then disables the text box.
			Model.autorita = textBoxAutorita.Text == "" ? null : textBoxAutorita.Text;
			checkBox_textBoxAutorita.Checked = Model.autorita != null;
			SetValidationResult(Model.ValidateAutorita, labelAutoritaError);
		}
		public void TextBoxStatChanged()
		{
			Model.stat = textBoxStat.Text == "" ? null : textBoxStat.Text;
			SetValidationResult(Model.ValidateStat, labelStatError);
		}
		public void TextBoxIdChanged()
		{
			Model.id = textBoxId.Text == "" ? null : textBoxId.Text;
			SetValidationResult(Model.ValidateId, labelIdError);
		}
		public void ComboBoxTypedId_typChanged()
		{
			// The list's first entry has a null Value and blank text, and "" is also stored as
			// null.
			Model.id_typ = comboBoxTypedId_typ.Value == "" ? null : comboBoxTypedId_typ.Value;
			SetValidationResult(Model.ValidateId_typ, labelId_typError);
		}

		// end event handlers
    
		public void InitializeComponent()
		{
			this.checkBox_textBoxAutorita = new global::System.Windows.Forms.CheckBox();
			this.textBoxAutorita = new global::System.Windows.Forms.TextBox();
			this.labelAutoritaError = new global::System.Windows.Forms.Label();
			this.label_textBoxStat = new global::System.Windows.Forms.Label();
			this.textBoxStat = new global::System.Windows.Forms.TextBox();
			this.labelStatError = new global::System.Windows.Forms.Label();
			this.label_textBoxId = new global::System.Windows.Forms.Label();
			this.textBoxId = new global::System.Windows.Forms.TextBox();
			this.labelIdError = new global::System.Windows.Forms.Label();
			this.label_comboBoxTypedId_typ = new global::System.Windows.Forms.Label();
			this.comboBoxTypedId_typ = new ComboBoxTyped<string>();
			this.labelId_typError = new global::System.Windows.Forms.Label();
			this.SuspendLayout(); 

			this.Controls.Add(this.checkBox_textBoxAutorita);
			this.Controls.Add(this.textBoxAutorita);
			this.Controls.Add(this.labelAutoritaError);
			this.Controls.Add(this.label_textBoxStat);
			this.Controls.Add(this.textBoxStat);
			this.Controls.Add(this.labelStatError);
			this.Controls.Add(this.label_textBoxId);
			this.Controls.Add(this.textBoxId);
			this.Controls.Add(this.labelIdError);
			this.Controls.Add(this.label_comboBoxTypedId_typ);
			this.Controls.Add(this.comboBoxTypedId_typ);
			this.Controls.Add(this.labelId_typError); 

			// 
			// checkBox_textBoxAutorita
			// 
			this.checkBox_textBoxAutorita.Name = "checkBox_textBoxAutorita";
			this.checkBox_textBoxAutorita.Location = new System.Drawing.Point(5, 5);
			this.checkBox_textBoxAutorita.Size = new System.Drawing.Size(150, 21);
			this.checkBox_textBoxAutorita.Text = "autorita (kdo vydal)";
			this.checkBox_textBoxAutorita.AutoEllipsis = true;
			this.checkBox_textBoxAutorita.SetToolTip("pokyny: označení vydavatele identifikátoru; (na průkazu pojištěnce EU položka č. 7, levá část před pomlčkou) (v ČR 5 znaků z průkazu)", null);
			this.checkBox_textBoxAutorita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.checkBox_textBoxAutorita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxAutorita
			// 
			this.textBoxAutorita.Name = "textBoxAutorita";
			this.textBoxAutorita.Location = new System.Drawing.Point(156, 5);
			this.textBoxAutorita.Size = new System.Drawing.Size(300, 21);
			this.textBoxAutorita.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxAutorita.SetToolTip("pokyny: označení vydavatele identifikátoru; (na průkazu pojištěnce EU položka č. 7, levá část před pomlčkou) (v ČR 5 znaků z průkazu)", null);
			this.textBoxAutorita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxAutorita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelAutoritaError
			// 
			this.labelAutoritaError.Name = "labelAutoritaError";
			this.labelAutoritaError.Location = new System.Drawing.Point(457, 5);
			this.labelAutoritaError.Size = new System.Drawing.Size(150, 21);
			this.labelAutoritaError.AutoEllipsis = true;
			this.labelAutoritaError.ForeColor = System.Drawing.Color.Red;
			this.labelAutoritaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelAutoritaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxStat
			// 
			this.label_textBoxStat.Name = "label_textBoxStat";
			this.label_textBoxStat.Location = new System.Drawing.Point(5, 26);
			this.label_textBoxStat.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxStat.Text = "stát (kde bylo vydáno)";
			this.label_textBoxStat.AutoEllipsis = true;
			this.label_textBoxStat.SetToolTip("pokyny: zadává se stát dle ISO 3166-1; (na průkazu pojištěnce EU položka č. 1 vpravo nahoře, nečíslováno) (v ČR = CZ)", null);
			this.label_textBoxStat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxStat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxStat
			// 
			this.textBoxStat.Name = "textBoxStat";
			this.textBoxStat.Location = new System.Drawing.Point(156, 26);
			this.textBoxStat.Size = new System.Drawing.Size(300, 21);
			this.textBoxStat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxStat.SetToolTip("pokyny: zadává se stát dle ISO 3166-1; (na průkazu pojištěnce EU položka č. 1 vpravo nahoře, nečíslováno) (v ČR = CZ)", null);
			this.textBoxStat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxStat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelStatError
			// 
			this.labelStatError.Name = "labelStatError";
			this.labelStatError.Location = new System.Drawing.Point(457, 26);
			this.labelStatError.Size = new System.Drawing.Size(150, 21);
			this.labelStatError.AutoEllipsis = true;
			this.labelStatError.ForeColor = System.Drawing.Color.Red;
			this.labelStatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelStatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_textBoxId
			// 
			this.label_textBoxId.Name = "label_textBoxId";
			this.label_textBoxId.Location = new System.Drawing.Point(5, 47);
			this.label_textBoxId.Size = new System.Drawing.Size(150, 21);
			this.label_textBoxId.Text = "ID dle typu";
			this.label_textBoxId.AutoEllipsis = true;
			this.label_textBoxId.SetToolTip("pokyny: identifikátor pacienta dle typu; (v zahraničí „personal No“) (v ČR na OP „rodné číslo“; zadává se bez lomítka, 9 nebo 10 číslic) (na průkazu pojištěnce EU položka č. 6) (v ČR 9, nebo 10 číslic)", null);
			this.label_textBoxId.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_textBoxId.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// textBoxId
			// 
			this.textBoxId.Name = "textBoxId";
			this.textBoxId.Location = new System.Drawing.Point(156, 47);
			this.textBoxId.Size = new System.Drawing.Size(300, 21);
			this.textBoxId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxId.SetToolTip("pokyny: identifikátor pacienta dle typu; (v zahraničí „personal No“) (v ČR na OP „rodné číslo“; zadává se bez lomítka, 9 nebo 10 číslic) (na průkazu pojištěnce EU položka č. 6) (v ČR 9, nebo 10 číslic)", null);
			this.textBoxId.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.textBoxId.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelIdError
			// 
			this.labelIdError.Name = "labelIdError";
			this.labelIdError.Location = new System.Drawing.Point(457, 47);
			this.labelIdError.Size = new System.Drawing.Size(150, 21);
			this.labelIdError.AutoEllipsis = true;
			this.labelIdError.ForeColor = System.Drawing.Color.Red;
			this.labelIdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelIdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_comboBoxTypedId_typ
			// 
			this.label_comboBoxTypedId_typ.Name = "label_comboBoxTypedId_typ";
			this.label_comboBoxTypedId_typ.Location = new System.Drawing.Point(5, 68);
			this.label_comboBoxTypedId_typ.Size = new System.Drawing.Size(150, 21);
			this.label_comboBoxTypedId_typ.Text = "typ sdělovaného ID";
			this.label_comboBoxTypedId_typ.AutoEllipsis = true;
			this.label_comboBoxTypedId_typ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_comboBoxTypedId_typ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// comboBoxTypedId_typ
			// 
			this.comboBoxTypedId_typ.Name = "comboBoxTypedId_typ";
			this.comboBoxTypedId_typ.Location = new System.Drawing.Point(156, 68);
			this.comboBoxTypedId_typ.Size = new System.Drawing.Size(300, 21);
			this.comboBoxTypedId_typ.DataSource = new TextValue[]{new TextValue() { Value = null, Text = "" }, new TextValue() { Value = "CI", Text = "národní identifikátor občana = country ID (v ČR rodné číslo)" }, new TextValue() { Value = "HA", Text = "národní identifikátor pacienta v\u00A0zemi původu = national health care ID - country of affiliation (v\u00A0ČR číslo pojištěnce + pojišťovny)" }, new TextValue() { Value = "HT", Text = "národní identifikátor pacienta v\u00A0zemi poskytovatele = national health care ID - country of treatment (v ČR jako „HA“ - pro cizince)" }};
			this.comboBoxTypedId_typ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTypedId_typ.DisplayMember = "Text";
			this.comboBoxTypedId_typ.ValueMember = "Value";
			this.comboBoxTypedId_typ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.comboBoxTypedId_typ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// labelId_typError
			// 
			this.labelId_typError.Name = "labelId_typError";
			this.labelId_typError.Location = new System.Drawing.Point(457, 68);
			this.labelId_typError.Size = new System.Drawing.Size(150, 21);
			this.labelId_typError.AutoEllipsis = true;
			this.labelId_typError.ForeColor = System.Drawing.Color.Red;
			this.labelId_typError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelId_typError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;

			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			this.ClientSize = new global::System.Drawing.Size(610, 94);
			this.Name = "userControlIdent_pacType";
			this.Text = "userControlIdent_pacType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Joins the controls' string forms with ", ", dropping empty ones. A null components gives
		/// "", so it is left out.
		/// </summary>
		public override string ToString()
		{
			return LinqUtil.Join(new string[] { "" + components, "" + checkBox_textBoxAutorita, "" + textBoxAutorita, "" + labelAutoritaError, "" + label_textBoxStat, "" + textBoxStat, "" + labelStatError, "" + labelIdError, "" + label_comboBoxTypedId_typ, "" + comboBoxTypedId_typ, "" + labelId_typError }.Where(o => o != ""), ", ");
		}
	}
}
