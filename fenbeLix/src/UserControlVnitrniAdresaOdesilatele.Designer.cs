using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Web.Services;
using System.Windows.Forms;
using System.Xml.Serialization;

using fenbeLix;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace fenbeLix
{
    public class UserControlVnitrniAdresaOdesilatele :
        UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public CheckBox checkBox_textBoxIcpPrijemce;
        public TextBox textBoxIcpPrijemce;
        public Label labelIcpPrijemceError;
        public CheckBox checkBox_textBoxIcoPrijemce;
        public TextBox textBoxIcoPrijemce;
        public Label labelIcoPrijemceError;
        public Label label_textBoxIs_As_Vnitrni;
        public TextBox textBoxIs_As_Vnitrni;
        public Label labelIs_As_VnitrniError;
        public CheckBox checkBox_textBoxPoznamka;
        public TextBox textBoxPoznamka;
        public Label labelPoznamkaError;

        https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele _VnitrniAdresaOdesilatele;
        public https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele Model { get { return _VnitrniAdresaOdesilatele; } set { _VnitrniAdresaOdesilatele = value; } }
        public override IValidatable Validatable { get { return Model; } }

        ValidationProfile _Profile = null;
        public override ValidationProfile Profile { get { return _Profile; } set { _Profile = value; } }

        public UserControlVnitrniAdresaOdesilatele()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            BindExact((https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele)model);
        }

        public void BindExact(https___belrolix_net_belroLixSettings.VnitrniAdresaOdesilatele model)
        {
            if (Model == model) return;
            Model = model;

            SetValidationResult(Model.ValidateIcpPrijemce, labelIcpPrijemceError);
            textBoxIcpPrijemce.Text = Model.IcpPrijemce;
            textBoxIcpPrijemce.Enabled = checkBox_textBoxIcpPrijemce.Checked = Model.IcpPrijemce != null;
            textBoxIcpPrijemce.TextChanged += (o, e) => TextBoxIcpPrijemceChanged();
            textBoxIcpPrijemce.KeyUp += (o, e) => TextBoxIcpPrijemceChanged();
            checkBox_textBoxIcpPrijemce.CheckedChanged +=
                (e, o) =>
                {
                    labelIcpPrijemceError.Visible = textBoxIcpPrijemce.Enabled = checkBox_textBoxIcpPrijemce.Checked;
                    if (checkBox_textBoxIcpPrijemce.Checked)
                    {
                        Model.IcpPrijemce = textBoxIcpPrijemce.Text;
                        textBoxIcpPrijemce.Select();
                    }
                    else Model.IcpPrijemce = null;
                };
            textBoxIcpPrijemce.Enabled = checkBox_textBoxIcpPrijemce.Checked = Model.IcpPrijemce != null;

            SetValidationResult(Model.ValidateIcoPrijemce, labelIcoPrijemceError);
            textBoxIcoPrijemce.Text = Model.IcoPrijemce;
            textBoxIcoPrijemce.Enabled = checkBox_textBoxIcoPrijemce.Checked = Model.IcoPrijemce != null;
            textBoxIcoPrijemce.TextChanged += (o, e) => TextBoxIcoPrijemceChanged();
            textBoxIcoPrijemce.KeyUp += (o, e) => TextBoxIcoPrijemceChanged();
            checkBox_textBoxIcoPrijemce.CheckedChanged +=
                (e, o) =>
                {
                    labelIcoPrijemceError.Visible = textBoxIcoPrijemce.Enabled = checkBox_textBoxIcoPrijemce.Checked;
                    if (checkBox_textBoxIcoPrijemce.Checked)
                    {
                        Model.IcoPrijemce = textBoxIcoPrijemce.Text;
                        textBoxIcoPrijemce.Select();
                    }
                    else Model.IcoPrijemce = null;
                };
            textBoxIcoPrijemce.Enabled = checkBox_textBoxIcoPrijemce.Checked = Model.IcoPrijemce != null;


            SetValidationResult(Model.ValidateIs_As_Vnitrni, labelIs_As_VnitrniError);
            textBoxIs_As_Vnitrni.Text = Model.Is_As_Vnitrni;
            textBoxIs_As_Vnitrni.TextChanged += (o, e) => TextBoxIs_As_VnitrniChanged();
            textBoxIs_As_Vnitrni.KeyUp += (o, e) => TextBoxIs_As_VnitrniChanged();

            SetValidationResult(Model.ValidatePoznamka, labelPoznamkaError);
            textBoxPoznamka.Text = Model.Poznamka;
            textBoxPoznamka.Enabled = checkBox_textBoxPoznamka.Checked = Model.Poznamka != null;
            textBoxPoznamka.TextChanged += (o, e) => TextBoxPoznamkaChanged();
            textBoxPoznamka.KeyUp += (o, e) => TextBoxPoznamkaChanged();
            checkBox_textBoxPoznamka.CheckedChanged +=
                (e, o) =>
                {
                    labelPoznamkaError.Visible = textBoxPoznamka.Enabled = checkBox_textBoxPoznamka.Checked;
                    if (checkBox_textBoxPoznamka.Checked)
                    {
                        Model.Poznamka = textBoxPoznamka.Text;
                        textBoxPoznamka.Select();
                    }
                    else Model.Poznamka = null;
                };
            textBoxPoznamka.Enabled = checkBox_textBoxPoznamka.Checked = Model.Poznamka != null;

            model.PropertyChanged +=
                (o, e) =>
                {
                    if (e.PropertyName == "IcpPrijemce")
                    {
                        textBoxIcpPrijemce.Text = Model.IcpPrijemce;
                        SetValidationResult(Model.ValidateIcpPrijemce, labelIcpPrijemceError);
                        return;
                    }
                    if (e.PropertyName == "IcoPrijemce")
                    {
                        textBoxIcoPrijemce.Text = Model.IcoPrijemce;
                        SetValidationResult(Model.ValidateIcoPrijemce, labelIcoPrijemceError);
                        return;
                    }
                    if (e.PropertyName == "Is_As_Vnitrni")
                    {
                        textBoxIs_As_Vnitrni.Text = Model.Is_As_Vnitrni;
                        SetValidationResult(Model.ValidateIs_As_Vnitrni, labelIs_As_VnitrniError);
                        return;
                    }
                    if (e.PropertyName == "Poznamka")
                    {
                        textBoxPoznamka.Text = Model.Poznamka;
                        SetValidationResult(Model.ValidatePoznamka, labelPoznamkaError);
                        return;
                    }
                };

            VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        }

        public void TextBoxIcpPrijemceChanged()
        {
            Model.IcpPrijemce =
                textBoxIcpPrijemce.Text == "" ?
                null : textBoxIcpPrijemce.Text;
            checkBox_textBoxIcpPrijemce.Checked = Model.IcpPrijemce != null;
            SetValidationResult(Model.ValidateIcpPrijemce, labelIcpPrijemceError);
        }

        public void TextBoxIcoPrijemceChanged()
        {
            Model.IcoPrijemce =
                textBoxIcoPrijemce.Text == "" ?
                null : textBoxIcoPrijemce.Text;
            checkBox_textBoxIcoPrijemce.Checked = Model.IcoPrijemce != null;
            SetValidationResult(Model.ValidateIcoPrijemce, labelIcoPrijemceError);
        }

        public void TextBoxIs_As_VnitrniChanged()
        {
            Model.Is_As_Vnitrni =
                textBoxIs_As_Vnitrni.Text == "" ?
                null : textBoxIs_As_Vnitrni.Text;
            SetValidationResult(Model.ValidateIs_As_Vnitrni, labelIs_As_VnitrniError);
        }

        public void TextBoxPoznamkaChanged()
        {
            Model.Poznamka =
                textBoxPoznamka.Text == "" ?
                null : textBoxPoznamka.Text;
            checkBox_textBoxPoznamka.Checked = Model.Poznamka != null;
            SetValidationResult(Model.ValidatePoznamka, labelPoznamkaError);
        }


        public void InitializeComponent()
        {
            this.checkBox_textBoxIcpPrijemce = new CheckBox();
            this.textBoxIcpPrijemce = new TextBox();
            this.labelIcpPrijemceError = new Label();
            this.checkBox_textBoxIcoPrijemce = new CheckBox();
            this.textBoxIcoPrijemce = new TextBox();
            this.labelIcoPrijemceError = new Label();
            this.label_textBoxIs_As_Vnitrni = new Label();
            this.textBoxIs_As_Vnitrni = new TextBox();
            this.labelIs_As_VnitrniError = new Label();
            this.checkBox_textBoxPoznamka = new CheckBox();
            this.textBoxPoznamka = new TextBox();
            this.labelPoznamkaError = new Label();

            this.SuspendLayout();

            this.Controls.Add(this.checkBox_textBoxIcpPrijemce);
            this.Controls.Add(this.textBoxIcpPrijemce);
            this.Controls.Add(this.labelIcpPrijemceError);

            this.Controls.Add(this.checkBox_textBoxIcoPrijemce);
            this.Controls.Add(this.textBoxIcoPrijemce);
            this.Controls.Add(this.labelIcoPrijemceError);

            this.Controls.Add(this.label_textBoxIs_As_Vnitrni);
            this.Controls.Add(this.textBoxIs_As_Vnitrni);
            this.Controls.Add(this.labelIs_As_VnitrniError);

            this.Controls.Add(this.checkBox_textBoxPoznamka);
            this.Controls.Add(this.textBoxPoznamka);
            this.Controls.Add(this.labelPoznamkaError);

            this.checkBox_textBoxIcpPrijemce.Name = "checkBox_textBoxIcpPrijemce";
            this.checkBox_textBoxIcpPrijemce.Location = new System.Drawing.Point(5, 5);
            this.checkBox_textBoxIcpPrijemce.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxIcpPrijemce.Text = "IČP příjemce";
            this.checkBox_textBoxIcpPrijemce.AutoEllipsis = true;
            this.checkBox_textBoxIcpPrijemce.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxIcpPrijemce.Margin = new Padding(0, 0, 0, 0);
            this.textBoxIcpPrijemce.Name = "textBoxIcpPrijemce";
            this.textBoxIcpPrijemce.Location = new System.Drawing.Point(155, 5);
            this.textBoxIcpPrijemce.Size = new System.Drawing.Size(300, 21);
            this.textBoxIcpPrijemce.Padding = new Padding(0, 0, 0, 0);
            this.textBoxIcpPrijemce.Margin = new Padding(0, 0, 0, 0);
            this.labelIcpPrijemceError.Name = "labelIcpPrijemceError";
            this.labelIcpPrijemceError.Location = new System.Drawing.Point(455, 5);
            this.labelIcpPrijemceError.Size = new System.Drawing.Size(150, 21);
            this.labelIcpPrijemceError.AutoEllipsis = true;
            this.labelIcpPrijemceError.ForeColor = System.Drawing.Color.Red;
            this.labelIcpPrijemceError.Padding = new Padding(0, 0, 0, 0);
            this.labelIcpPrijemceError.Margin = new Padding(0, 0, 0, 0);

            this.checkBox_textBoxIcoPrijemce.Name = "checkBox_textBoxIcoPrijemce";
            this.checkBox_textBoxIcoPrijemce.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxIcoPrijemce.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxIcoPrijemce.Text = "IČO příjemce";
            this.checkBox_textBoxIcoPrijemce.AutoEllipsis = true;
            this.checkBox_textBoxIcoPrijemce.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxIcoPrijemce.Margin = new Padding(0, 0, 0, 0);
            this.textBoxIcoPrijemce.Name = "textBoxIcoPrijemce";
            this.textBoxIcoPrijemce.Location = new System.Drawing.Point(155, 26);
            this.textBoxIcoPrijemce.Size = new System.Drawing.Size(300, 21);
            this.textBoxIcoPrijemce.Padding = new Padding(0, 0, 0, 0);
            this.textBoxIcoPrijemce.Margin = new Padding(0, 0, 0, 0);
            this.labelIcoPrijemceError.Name = "labelIcoPrijemceError";
            this.labelIcoPrijemceError.Location = new System.Drawing.Point(455, 26);
            this.labelIcoPrijemceError.Size = new System.Drawing.Size(150, 21);
            this.labelIcoPrijemceError.AutoEllipsis = true;
            this.labelIcoPrijemceError.ForeColor = System.Drawing.Color.Red;
            this.labelIcoPrijemceError.Padding = new Padding(0, 0, 0, 0);
            this.labelIcoPrijemceError.Margin = new Padding(0, 0, 0, 0);

            this.label_textBoxIs_As_Vnitrni.Name = "label_textBoxIs_As_Vnitrni";
            this.label_textBoxIs_As_Vnitrni.Location = new System.Drawing.Point(5, 47);
            this.label_textBoxIs_As_Vnitrni.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxIs_As_Vnitrni.Text = "is/as/vnitrni";
            this.label_textBoxIs_As_Vnitrni.AutoEllipsis = true;
            this.label_textBoxIs_As_Vnitrni.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxIs_As_Vnitrni.Margin = new Padding(0, 0, 0, 0);
            this.textBoxIs_As_Vnitrni.Name = "textBoxIs_As_Vnitrni";
            this.textBoxIs_As_Vnitrni.Location = new System.Drawing.Point(155, 47);
            this.textBoxIs_As_Vnitrni.Size = new System.Drawing.Size(300, 21);
            this.textBoxIs_As_Vnitrni.Padding = new Padding(0, 0, 0, 0);
            this.textBoxIs_As_Vnitrni.Margin = new Padding(0, 0, 0, 0);
            this.labelIs_As_VnitrniError.Name = "labelIs_As_VnitrniError";
            this.labelIs_As_VnitrniError.Location = new System.Drawing.Point(455, 47);
            this.labelIs_As_VnitrniError.Size = new System.Drawing.Size(150, 21);
            this.labelIs_As_VnitrniError.AutoEllipsis = true;
            this.labelIs_As_VnitrniError.ForeColor = System.Drawing.Color.Red;
            this.labelIs_As_VnitrniError.Padding = new Padding(0, 0, 0, 0);
            this.labelIs_As_VnitrniError.Margin = new Padding(0, 0, 0, 0);

            this.checkBox_textBoxPoznamka.Name = "checkBox_textBoxPoznamka";
            this.checkBox_textBoxPoznamka.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPoznamka.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPoznamka.Text = "Poznámka";
            this.checkBox_textBoxPoznamka.AutoEllipsis = true;
            this.checkBox_textBoxPoznamka.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxPoznamka.Margin = new Padding(0, 0, 0, 0);
            this.textBoxPoznamka.Name = "textBoxPoznamka";
            this.textBoxPoznamka.Location = new System.Drawing.Point(155, 68);
            this.textBoxPoznamka.Size = new System.Drawing.Size(300, 21);
            this.textBoxPoznamka.Padding = new Padding(0, 0, 0, 0);
            this.textBoxPoznamka.Margin = new Padding(0, 0, 0, 0);
            this.labelPoznamkaError.Name = "labelPoznamkaError";
            this.labelPoznamkaError.Location = new System.Drawing.Point(455, 68);
            this.labelPoznamkaError.Size = new System.Drawing.Size(150, 21);
            this.labelPoznamkaError.AutoEllipsis = true;
            this.labelPoznamkaError.ForeColor = System.Drawing.Color.Red;
            this.labelPoznamkaError.Padding = new Padding(0, 0, 0, 0);
            this.labelPoznamkaError.Margin = new Padding(0, 0, 0, 0);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 94);
            this.Name = "userControlVnitrniAdresaOdesilatele";
            this.Text = "userControlVnitrniAdresaOdesilatele";
            this.ResumeLayout(false);
        }

        public override string ToString()
        {
            return LinqUtil.Join(
                new string[]{
                    "" + components, "" + checkBox_textBoxIcpPrijemce, "" + textBoxIcpPrijemce, "" + labelIcpPrijemceError,
                    "" + checkBox_textBoxIcoPrijemce, "" + textBoxIcoPrijemce, "" + labelIcoPrijemceError,
                    "" + label_textBoxIs_As_Vnitrni, "" + textBoxIs_As_Vnitrni, "" + labelIs_As_VnitrniError,
                    "" + checkBox_textBoxPoznamka, "" + textBoxPoznamka, "" + labelPoznamkaError}.Where(o => o != ""), ", ");
        }
    }
}
