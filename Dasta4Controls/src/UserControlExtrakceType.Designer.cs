using System.Linq;
using obvaRel.Controls;

namespace Dasta4 {
    public class UserControlExtrakceType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {

        public System.ComponentModel.IContainer components;

        public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxAnestezie;
        public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxAnestezie;
        public System.Windows.Forms.Label labelAnestezieError;
        public System.Windows.Forms.CheckBox checkBox_textBoxAntibiotika;
        public System.Windows.Forms.TextBox textBoxAntibiotika;
        public System.Windows.Forms.Label labelAntibiotikaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxKrev_podana;
        public System.Windows.Forms.TextBox textBoxKrev_podana;
        public System.Windows.Forms.Label labelKrev_podanaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxInotropika;
        public System.Windows.Forms.TextBox textBoxInotropika;
        public System.Windows.Forms.Label labelInotropikaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxIce;
        public System.Windows.Forms.TextBox textBoxIce;
        public System.Windows.Forms.Label labelIceError;

        private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.extrakceType modelField;
        private obvaRel.Xsd.ValidationProfile profileField;

        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.extrakceType Model {
            get => modelField;
            set => modelField = value;
        }

        public override obvaRel.Xsd.IValidatable Validatable {
            get {
                return Model;
            }
        }

        public override obvaRel.Xsd.ValidationProfile Profile {
            get => profileField;
            set => profileField = value;
        }

        public UserControlExtrakceType() {
            InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model) {
            BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.extrakceType)model);
        }

        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.extrakceType model) {
            if(Model == model) return;
            Model = model;
            SetValidationResult(Model.ValidateAnestezie, labelAnestezieError);
            nullableBigIntegerTextBoxAnestezie.Value = Model.anestezie;
            checkBox_nullableBigIntegerTextBoxAnestezie.Checked = nullableBigIntegerTextBoxAnestezie.Enabled = Model.anestezie != null;
            nullableBigIntegerTextBoxAnestezie.TextChanged += (o, e) => NullableBigIntegerTextBoxAnestezieChanged();
            nullableBigIntegerTextBoxAnestezie.KeyUp += (o, e) => NullableBigIntegerTextBoxAnestezieChanged();
            checkBox_nullableBigIntegerTextBoxAnestezie.CheckedChanged += (e, o) => {
                labelAnestezieError.Visible = nullableBigIntegerTextBoxAnestezie.Enabled = checkBox_nullableBigIntegerTextBoxAnestezie.Checked;
                if(checkBox_nullableBigIntegerTextBoxAnestezie.Checked) {
                    Model.anestezie = nullableBigIntegerTextBoxAnestezie.Value;
                    nullableBigIntegerTextBoxAnestezie.Select();
                } else {
                    Model.anestezie = null;
                }
            };
            checkBox_nullableBigIntegerTextBoxAnestezie.Checked = nullableBigIntegerTextBoxAnestezie.Enabled = Model.anestezie != null;
            SetValidationResult(Model.ValidateAntibiotika, labelAntibiotikaError);
            textBoxAntibiotika.Text = Model.antibiotika;
            checkBox_textBoxAntibiotika.Checked = textBoxAntibiotika.Enabled = Model.antibiotika != null;
            textBoxAntibiotika.TextChanged += (o, e) => TextBoxAntibiotikaChanged();
            textBoxAntibiotika.KeyUp += (o, e) => TextBoxAntibiotikaChanged();
            checkBox_textBoxAntibiotika.CheckedChanged += (e, o) => {
                labelAntibiotikaError.Visible = textBoxAntibiotika.Enabled = checkBox_textBoxAntibiotika.Checked;
                if(checkBox_textBoxAntibiotika.Checked) {
                    Model.antibiotika = textBoxAntibiotika.Text;
                    textBoxAntibiotika.Select();
                } else {
                    Model.antibiotika = null;
                }
            };
            checkBox_textBoxAntibiotika.Checked = textBoxAntibiotika.Enabled = Model.antibiotika != null;
            SetValidationResult(Model.ValidateKrev_podana, labelKrev_podanaError);
            textBoxKrev_podana.Text = Model.krev_podana;
            checkBox_textBoxKrev_podana.Checked = textBoxKrev_podana.Enabled = Model.krev_podana != null;
            textBoxKrev_podana.TextChanged += (o, e) => TextBoxKrev_podanaChanged();
            textBoxKrev_podana.KeyUp += (o, e) => TextBoxKrev_podanaChanged();
            checkBox_textBoxKrev_podana.CheckedChanged += (e, o) => {
                labelKrev_podanaError.Visible = textBoxKrev_podana.Enabled = checkBox_textBoxKrev_podana.Checked;
                if(checkBox_textBoxKrev_podana.Checked) {
                    Model.krev_podana = textBoxKrev_podana.Text;
                    textBoxKrev_podana.Select();
                } else {
                    Model.krev_podana = null;
                }
            };
            checkBox_textBoxKrev_podana.Checked = textBoxKrev_podana.Enabled = Model.krev_podana != null;
            SetValidationResult(Model.ValidateInotropika, labelInotropikaError);
            textBoxInotropika.Text = Model.inotropika;
            checkBox_textBoxInotropika.Checked = textBoxInotropika.Enabled = Model.inotropika != null;
            textBoxInotropika.TextChanged += (o, e) => TextBoxInotropikaChanged();
            textBoxInotropika.KeyUp += (o, e) => TextBoxInotropikaChanged();
            checkBox_textBoxInotropika.CheckedChanged += (e, o) => {
                labelInotropikaError.Visible = textBoxInotropika.Enabled = checkBox_textBoxInotropika.Checked;
                if(checkBox_textBoxInotropika.Checked) {
                    Model.inotropika = textBoxInotropika.Text;
                    textBoxInotropika.Select();
                } else {
                    Model.inotropika = null;
                }
            };
            checkBox_textBoxInotropika.Checked = textBoxInotropika.Enabled = Model.inotropika != null;
            SetValidationResult(Model.ValidateIce, labelIceError);
            textBoxIce.Text = Model.ice;
            checkBox_textBoxIce.Checked = textBoxIce.Enabled = Model.ice != null;
            textBoxIce.TextChanged += (o, e) => TextBoxIceChanged();
            textBoxIce.KeyUp += (o, e) => TextBoxIceChanged();
            checkBox_textBoxIce.CheckedChanged += (e, o) => {
                labelIceError.Visible = textBoxIce.Enabled = checkBox_textBoxIce.Checked;
                if(checkBox_textBoxIce.Checked) {
                    Model.ice = textBoxIce.Text;
                    textBoxIce.Select();
                } else {
                    Model.ice = null;
                }
            };
            checkBox_textBoxIce.Checked = textBoxIce.Enabled = Model.ice != null;
            model.PropertyChanged += (o, e) => {
                if(e.PropertyName == "anestezie") {
                    nullableBigIntegerTextBoxAnestezie.Value = Model.anestezie;
                    SetValidationResult(Model.ValidateAnestezie, labelAnestezieError);
                } else if(e.PropertyName == "antibiotika") {
                    textBoxAntibiotika.Text = Model.antibiotika;
                    SetValidationResult(Model.ValidateAntibiotika, labelAntibiotikaError);
                } else if(e.PropertyName == "krev_podana") {
                    textBoxKrev_podana.Text = Model.krev_podana;
                    SetValidationResult(Model.ValidateKrev_podana, labelKrev_podanaError);
                } else if(e.PropertyName == "inotropika") {
                    textBoxInotropika.Text = Model.inotropika;
                    SetValidationResult(Model.ValidateInotropika, labelInotropikaError);
                } else if(e.PropertyName == "ice") {
                    textBoxIce.Text = Model.ice;
                    SetValidationResult(Model.ValidateIce, labelIceError);
                }
            };
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void NullableBigIntegerTextBoxAnestezieChanged() {
            Model.anestezie = nullableBigIntegerTextBoxAnestezie.Value;
            checkBox_nullableBigIntegerTextBoxAnestezie.Checked = Model.anestezie != null;
            SetValidationResult(Model.ValidateAnestezie, labelAnestezieError);
        }

        public void TextBoxAntibiotikaChanged() {
            Model.antibiotika = textBoxAntibiotika.Text == "" ? null : textBoxAntibiotika.Text;
            checkBox_textBoxAntibiotika.Checked = Model.antibiotika != null;
            SetValidationResult(Model.ValidateAntibiotika, labelAntibiotikaError);
        }

        public void TextBoxKrev_podanaChanged() {
            Model.krev_podana = textBoxKrev_podana.Text == "" ? null : textBoxKrev_podana.Text;
            checkBox_textBoxKrev_podana.Checked = Model.krev_podana != null;
            SetValidationResult(Model.ValidateKrev_podana, labelKrev_podanaError);
        }

        public void TextBoxInotropikaChanged() {
            Model.inotropika = textBoxInotropika.Text == "" ? null : textBoxInotropika.Text;
            checkBox_textBoxInotropika.Checked = Model.inotropika != null;
            SetValidationResult(Model.ValidateInotropika, labelInotropikaError);
        }

        public void TextBoxIceChanged() {
            Model.ice = textBoxIce.Text == "" ? null : textBoxIce.Text;
            checkBox_textBoxIce.Checked = Model.ice != null;
            SetValidationResult(Model.ValidateIce, labelIceError);
        }

        public void InitializeComponent() {
            this.checkBox_nullableBigIntegerTextBoxAnestezie = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxAnestezie = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelAnestezieError = new System.Windows.Forms.Label();
            this.checkBox_textBoxAntibiotika = new System.Windows.Forms.CheckBox();
            this.textBoxAntibiotika = new System.Windows.Forms.TextBox();
            this.labelAntibiotikaError = new System.Windows.Forms.Label();
            this.checkBox_textBoxKrev_podana = new System.Windows.Forms.CheckBox();
            this.textBoxKrev_podana = new System.Windows.Forms.TextBox();
            this.labelKrev_podanaError = new System.Windows.Forms.Label();
            this.checkBox_textBoxInotropika = new System.Windows.Forms.CheckBox();
            this.textBoxInotropika = new System.Windows.Forms.TextBox();
            this.labelInotropikaError = new System.Windows.Forms.Label();
            this.checkBox_textBoxIce = new System.Windows.Forms.CheckBox();
            this.textBoxIce = new System.Windows.Forms.TextBox();
            this.labelIceError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxAnestezie);
            this.Controls.Add(this.nullableBigIntegerTextBoxAnestezie);
            this.Controls.Add(this.labelAnestezieError);
            this.Controls.Add(this.checkBox_textBoxAntibiotika);
            this.Controls.Add(this.textBoxAntibiotika);
            this.Controls.Add(this.labelAntibiotikaError);
            this.Controls.Add(this.checkBox_textBoxKrev_podana);
            this.Controls.Add(this.textBoxKrev_podana);
            this.Controls.Add(this.labelKrev_podanaError);
            this.Controls.Add(this.checkBox_textBoxInotropika);
            this.Controls.Add(this.textBoxInotropika);
            this.Controls.Add(this.labelInotropikaError);
            this.Controls.Add(this.checkBox_textBoxIce);
            this.Controls.Add(this.textBoxIce);
            this.Controls.Add(this.labelIceError);
            this.checkBox_nullableBigIntegerTextBoxAnestezie.Name = "checkBox_nullableBigIntegerTextBoxAnestezie";
            this.checkBox_nullableBigIntegerTextBoxAnestezie.Location = new System.Drawing.Point(5, 5);
            this.checkBox_nullableBigIntegerTextBoxAnestezie.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxAnestezie.Text = "anestezie";
            this.checkBox_nullableBigIntegerTextBoxAnestezie.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxAnestezie.SetToolTip("Anestezie (Analgosedace), dle číselníku", null);
            this.checkBox_nullableBigIntegerTextBoxAnestezie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxAnestezie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxAnestezie.Name = "nullableBigIntegerTextBoxAnestezie";
            this.nullableBigIntegerTextBoxAnestezie.Location = new System.Drawing.Point(156, 5);
            this.nullableBigIntegerTextBoxAnestezie.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxAnestezie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxAnestezie.SetToolTip("Anestezie (Analgosedace), dle číselníku", null);
            this.nullableBigIntegerTextBoxAnestezie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxAnestezie.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAnestezieError.Name = "labelAnestezieError";
            this.labelAnestezieError.Location = new System.Drawing.Point(457, 5);
            this.labelAnestezieError.Size = new System.Drawing.Size(150, 21);
            this.labelAnestezieError.AutoEllipsis = true;
            this.labelAnestezieError.ForeColor = System.Drawing.Color.Red;
            this.labelAnestezieError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAnestezieError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxAntibiotika.Name = "checkBox_textBoxAntibiotika";
            this.checkBox_textBoxAntibiotika.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxAntibiotika.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxAntibiotika.Text = "antibiotika";
            this.checkBox_textBoxAntibiotika.AutoEllipsis = true;
            this.checkBox_textBoxAntibiotika.SetToolTip("Antibiotika perioperačně", null);
            this.checkBox_textBoxAntibiotika.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxAntibiotika.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAntibiotika.Name = "textBoxAntibiotika";
            this.textBoxAntibiotika.Location = new System.Drawing.Point(156, 26);
            this.textBoxAntibiotika.Size = new System.Drawing.Size(300, 21);
            this.textBoxAntibiotika.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAntibiotika.SetToolTip("Antibiotika perioperačně", null);
            this.textBoxAntibiotika.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAntibiotika.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAntibiotikaError.Name = "labelAntibiotikaError";
            this.labelAntibiotikaError.Location = new System.Drawing.Point(457, 26);
            this.labelAntibiotikaError.Size = new System.Drawing.Size(150, 21);
            this.labelAntibiotikaError.AutoEllipsis = true;
            this.labelAntibiotikaError.ForeColor = System.Drawing.Color.Red;
            this.labelAntibiotikaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAntibiotikaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxKrev_podana.Name = "checkBox_textBoxKrev_podana";
            this.checkBox_textBoxKrev_podana.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxKrev_podana.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxKrev_podana.Text = "krev_podana";
            this.checkBox_textBoxKrev_podana.AutoEllipsis = true;
            this.checkBox_textBoxKrev_podana.SetToolTip("Krevní deriváty podány", null);
            this.checkBox_textBoxKrev_podana.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxKrev_podana.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKrev_podana.Name = "textBoxKrev_podana";
            this.textBoxKrev_podana.Location = new System.Drawing.Point(156, 47);
            this.textBoxKrev_podana.Size = new System.Drawing.Size(300, 21);
            this.textBoxKrev_podana.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKrev_podana.SetToolTip("Krevní deriváty podány", null);
            this.textBoxKrev_podana.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKrev_podana.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKrev_podanaError.Name = "labelKrev_podanaError";
            this.labelKrev_podanaError.Location = new System.Drawing.Point(457, 47);
            this.labelKrev_podanaError.Size = new System.Drawing.Size(150, 21);
            this.labelKrev_podanaError.AutoEllipsis = true;
            this.labelKrev_podanaError.ForeColor = System.Drawing.Color.Red;
            this.labelKrev_podanaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKrev_podanaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxInotropika.Name = "checkBox_textBoxInotropika";
            this.checkBox_textBoxInotropika.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxInotropika.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxInotropika.Text = "inotropika";
            this.checkBox_textBoxInotropika.AutoEllipsis = true;
            this.checkBox_textBoxInotropika.SetToolTip("Inotropika", null);
            this.checkBox_textBoxInotropika.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxInotropika.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxInotropika.Name = "textBoxInotropika";
            this.textBoxInotropika.Location = new System.Drawing.Point(156, 68);
            this.textBoxInotropika.Size = new System.Drawing.Size(300, 21);
            this.textBoxInotropika.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxInotropika.SetToolTip("Inotropika", null);
            this.textBoxInotropika.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxInotropika.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInotropikaError.Name = "labelInotropikaError";
            this.labelInotropikaError.Location = new System.Drawing.Point(457, 68);
            this.labelInotropikaError.Size = new System.Drawing.Size(150, 21);
            this.labelInotropikaError.AutoEllipsis = true;
            this.labelInotropikaError.ForeColor = System.Drawing.Color.Red;
            this.labelInotropikaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInotropikaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxIce.Name = "checkBox_textBoxIce";
            this.checkBox_textBoxIce.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxIce.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxIce.Text = "ice";
            this.checkBox_textBoxIce.AutoEllipsis = true;
            this.checkBox_textBoxIce.SetToolTip("ICE (Intrakardiální echokardiografie)", null);
            this.checkBox_textBoxIce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxIce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxIce.Name = "textBoxIce";
            this.textBoxIce.Location = new System.Drawing.Point(156, 89);
            this.textBoxIce.Size = new System.Drawing.Size(300, 21);
            this.textBoxIce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIce.SetToolTip("ICE (Intrakardiální echokardiografie)", null);
            this.textBoxIce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxIce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIceError.Name = "labelIceError";
            this.labelIceError.Location = new System.Drawing.Point(457, 89);
            this.labelIceError.Size = new System.Drawing.Size(150, 21);
            this.labelIceError.AutoEllipsis = true;
            this.labelIceError.ForeColor = System.Drawing.Color.Red;
            this.labelIceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 115);
            this.Name = "userControlExtrakceType";
            this.Text = "userControlExtrakceType";
            this.ResumeLayout(false);
        }

        public override string ToString() {
            return obvaRel.Util.LinqUtil.Join(new[] {components + "", checkBox_nullableBigIntegerTextBoxAnestezie + "", nullableBigIntegerTextBoxAnestezie + "", labelAnestezieError + "", checkBox_textBoxAntibiotika + "", textBoxAntibiotika + "", labelAntibiotikaError + "", checkBox_textBoxKrev_podana + "", textBoxKrev_podana + "", labelKrev_podanaError + "", checkBox_textBoxInotropika + "", textBoxInotropika + "", labelInotropikaError + "", checkBox_textBoxIce + "", textBoxIce + "", labelIceError + ""}.Where(o => o != ""), ", ");
        }
    }
}
