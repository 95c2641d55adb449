using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
namespace Dasta4 {
    public class UserControlIdlpType : UserControlBaseWithCtx<Ctx> {
        /// <summary>
        /// Components supporting control design
        /// </summary>
        public System.ComponentModel.IContainer components;

        public System.Windows.Forms.Label label_comboBoxTypedTyp = new System.Windows.Forms.Label();
        public ComboBoxTyped<string> comboBoxTypedTyp = new ComboBoxTyped<string>();
        public System.Windows.Forms.Label labelTypError = new System.Windows.Forms.Label();
        public System.Windows.Forms.CheckBox checkBox_textBoxVyst = new System.Windows.Forms.CheckBox();
        public System.Windows.Forms.TextBox textBoxVyst = new System.Windows.Forms.TextBox();
        public System.Windows.Forms.Label labelVystError = new System.Windows.Forms.Label();
        public System.Windows.Forms.Label label_textBoxHod = new System.Windows.Forms.Label();
        public System.Windows.Forms.TextBox textBoxHod = new System.Windows.Forms.TextBox();
        public System.Windows.Forms.Label labelHodError = new System.Windows.Forms.Label();

        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.idlpType Model { get; set; }
        public override IValidatable Validatable {
            get { return Model; }
        }

        public override ValidationProfile Profile { get; set; }

        public UserControlIdlpType() {
            InitializeComponent();
        }
        public override void Bind(IValidatable model) {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.idlpType)model);
        }
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.idlpType model){
            if (Model == model) return;
            Model = model;

            SetValidationResult(Model.ValidateTyp, labelTypError);
            comboBoxTypedTyp.Value = Model.typ;
            comboBoxTypedTyp.TextChanged +=      (o, e) => ComboBoxTypedTypChanged();
            comboBoxTypedTyp.SelectedValueChanged += (o, e) => ComboBoxTypedTypChanged();
            SetValidationResult(Model.ValidateVyst, labelVystError);
            textBoxVyst.Text = Model.vyst;
            checkBox_textBoxVyst.Checked = textBoxVyst.Enabled = Model.vyst != null;
            textBoxVyst.TextChanged += (o, e) => TextBoxVystChanged();
            textBoxVyst.KeyUp += (o, e) => TextBoxVystChanged();
            checkBox_textBoxVyst.CheckedChanged += (o, e) => {
                labelVystError.Visible = textBoxVyst.Enabled = checkBox_textBoxVyst.Checked;
                if (checkBox_textBoxVyst.Checked) {
                    Model.vyst = textBoxVyst.Text;
                    textBoxVyst.Select();
                }
                else Model.vyst = null;
            };
            textBoxVyst.Enabled = checkBox_textBoxVyst.Checked = Model.vyst != null;
            SetValidationResult(Model.ValidateHod, labelHodError);
            textBoxHod.Text = Model.hod;
            textBoxHod.TextChanged += (o, e) => TextBoxHodChanged();
            textBoxHod.KeyUp += (o, e) => TextBoxHodChanged();

            model.PropertyChanged += (o, e) => {
                if (e.PropertyName == "typ") {
                    comboBoxTypedTyp.Value = Model.typ;
                    SetValidationResult(Model.ValidateTyp, labelTypError);
                } else if (e.PropertyName == "vyst") {
                    textBoxVyst.Text = Model.vyst;
                    SetValidationResult(Model.ValidateVyst, labelVystError);
                } else if (e.PropertyName == "hod") {
                    textBoxHod.Text = Model.hod;
                    SetValidationResult(Model.ValidateHod, labelHodError);
                }
            };

            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }		

        public void ComboBoxTypedTypChanged() {
            Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value;
            SetValidationResult(Model.ValidateTyp, labelTypError);
        }
        public void TextBoxVystChanged() {
            Model.vyst = textBoxVyst.Text == "" ? null : textBoxVyst.Text;
            checkBox_textBoxVyst.Checked = Model.vyst != null;
            SetValidationResult(Model.ValidateVyst, labelVystError);
        }
        public void TextBoxHodChanged() {
            Model.hod = textBoxHod.Text == "" ? null : textBoxHod.Text;
            SetValidationResult(Model.ValidateHod, labelHodError);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent() {
            this.SuspendLayout();
            this.Controls.Add(this.label_comboBoxTypedTyp);
            this.Controls.Add(this.comboBoxTypedTyp);
            this.Controls.Add(this.labelTypError);
            this.Controls.Add(this.checkBox_textBoxVyst);
            this.Controls.Add(this.textBoxVyst);
            this.Controls.Add(this.labelVystError);
            this.Controls.Add(this.label_textBoxHod);
            this.Controls.Add(this.textBoxHod);
            this.Controls.Add(this.labelHodError);

            // 
            // label_comboBoxTypedTyp
            // 
            this.label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
            this.label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 5);
            this.label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedTyp.Text = "typ identifikátoru";
            this.label_comboBoxTypedTyp.AutoEllipsis = true;
            this.label_comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // comboBoxTypedTyp
            // 
            this.comboBoxTypedTyp.Name = "comboBoxTypedTyp";
            this.comboBoxTypedTyp.Location = new System.Drawing.Point(156, 5);
            this.comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedTyp.DataSource = new [] {
				new TextValue {Value=null, Text=""},
				new TextValue {Value="CSSZ_ICPE", Text="CSSZ_ICPE"},
				new TextValue {Value="ICZ", Text="ICZ"},
			};
            this.comboBoxTypedTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp.DisplayMember = "Text";
            this.comboBoxTypedTyp.ValueMember = "Value";
            this.comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelTypError
            // 
            this.labelTypError.Name = "labelTypError";
            this.labelTypError.Location = new System.Drawing.Point(457, 5);
            this.labelTypError.Size = new System.Drawing.Size(150, 21);
            this.labelTypError.AutoEllipsis = true;
            this.labelTypError.ForeColor = Color.Red;
            this.labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // checkBox_textBoxVyst
            // 
            this.checkBox_textBoxVyst.Name = "checkBox_textBoxVyst";
            this.checkBox_textBoxVyst.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxVyst.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxVyst.Text = "autorita";
            this.checkBox_textBoxVyst.AutoEllipsis = true;
            this.checkBox_textBoxVyst.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxVyst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxVyst
            // 
            this.textBoxVyst.Name = "textBoxVyst";
            this.textBoxVyst.Location = new System.Drawing.Point(156, 26);
            this.textBoxVyst.Size = new System.Drawing.Size(300, 21);
            this.textBoxVyst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVyst.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVyst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelVystError
            // 
            this.labelVystError.Name = "labelVystError";
            this.labelVystError.Location = new System.Drawing.Point(457, 26);
            this.labelVystError.Size = new System.Drawing.Size(150, 21);
            this.labelVystError.AutoEllipsis = true;
            this.labelVystError.ForeColor = Color.Red;
            this.labelVystError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVystError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // label_textBoxHod
            // 
            this.label_textBoxHod.Name = "label_textBoxHod";
            this.label_textBoxHod.Location = new System.Drawing.Point(5, 47);
            this.label_textBoxHod.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxHod.Text = "hodnota";
            this.label_textBoxHod.AutoEllipsis = true;
            this.label_textBoxHod.SetToolTip("pokyny: podle typu se vyplňuje IČPE nebo IČZ", null);
            this.label_textBoxHod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxHod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // textBoxHod
            // 
            this.textBoxHod.Name = "textBoxHod";
            this.textBoxHod.Location = new System.Drawing.Point(156, 47);
            this.textBoxHod.Size = new System.Drawing.Size(300, 21);
            this.textBoxHod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxHod.SetToolTip("pokyny: podle typu se vyplňuje IČPE nebo IČZ", null);
            this.textBoxHod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxHod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // labelHodError
            // 
            this.labelHodError.Name = "labelHodError";
            this.labelHodError.Location = new System.Drawing.Point(457, 47);
            this.labelHodError.Size = new System.Drawing.Size(150, 21);
            this.labelHodError.AutoEllipsis = true;
            this.labelHodError.ForeColor = Color.Red;
            this.labelHodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // 
            // userControlIdlpType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
            this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.ClientSize = new System.Drawing.Size(610, 73);
            this.Name = "userControlIdlpType";
            this.Text = "userControlIdlpType";
            this.ResumeLayout(false);

        }

        public override string ToString() {
            return LinqUtil.Join(new[]{""+components, ""+label_comboBoxTypedTyp, ""+comboBoxTypedTyp, ""+labelTypError, ""+checkBox_textBoxVyst, ""+textBoxVyst, ""+labelVystError, ""+label_textBoxHod, ""+textBoxHod, ""+labelHodError}.Where(o => o != ""), ", ");
        }
    }
}
