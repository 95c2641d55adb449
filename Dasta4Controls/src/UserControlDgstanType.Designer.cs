using System.Linq;

namespace Dasta4
{
    public partial class UserControlDgstanType
    {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.RadioButton radioButton_textBoxValue0;
        public System.Windows.Forms.TextBox textBoxValue0;
        public System.Windows.Forms.Label labelValue0Error;
        public System.Windows.Forms.RadioButton radioButton_comboBoxTypedValue1;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedValue1;
        public System.Windows.Forms.Label labelValue1Error;

        public UserControlDgstanType()
        {
            InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType) model);
        }

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_cisidu.dgstanType model)
        {
            if (Model == model)
                return;

            Model = model;

            SetValidationResult(Model.ValidateValue0, this.labelValue0Error);
            textBoxValue0.Text = Model.Value0;
            textBoxValue0.Enabled = radioButton_textBoxValue0.Checked = Model.Value0 != null;
            textBoxValue0.TextChanged += (o, e) => TextBoxValue0Changed();
            textBoxValue0.KeyUp += (o, e) => TextBoxValue0Changed();
            SetValidationResult(Model.ValidateValue1, this.labelValue1Error);
            comboBoxTypedValue1.Value = Model.Value1;
            comboBoxTypedValue1.Visible = radioButton_comboBoxTypedValue1.Checked = Model.Value1 != null;
            comboBoxTypedValue1.TextChanged += (o, e) => ComboBoxTypedValue1Changed();
            comboBoxTypedValue1.SelectedValueChanged += (o, e) => ComboBoxTypedValue1Changed();
            radioButton_textBoxValue0.CheckedChanged += (o, e) => RadioButton_textBoxValue0CheckedChanged();
            radioButton_comboBoxTypedValue1.CheckedChanged += (o, e) => RadioButton_comboBoxTypedValue1CheckedChanged();

            model.PropertyChanged +=
                (o, e) =>
                {
                    if (e.PropertyName == "Value0")
                    {
                        textBoxValue0.Text = Model.Value0;
                        SetValidationResult(Model.ValidateValue0, this.labelValue0Error);
                    }
                    else if (e.PropertyName == "Value1")
                    {
                        comboBoxTypedValue1.Value = Model.Value1;
                        SetValidationResult(Model.ValidateValue1, this.labelValue1Error);
                    }
                };

            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void RadioButton_textBoxValue0CheckedChanged()
        {
            textBoxValue0.Enabled = textBoxValue0.Visible = radioButton_textBoxValue0.Checked;
            if (radioButton_textBoxValue0.Checked)
            {
                Model.Value0 = textBoxValue0.Text;
                if (comboBoxTypedValue1 != null)
                    comboBoxTypedValue1.Enabled = false;
                Model.Value1 = null;
            }
        }

        public void RadioButton_comboBoxTypedValue1CheckedChanged()
        {
            comboBoxTypedValue1.Enabled = comboBoxTypedValue1.Visible = radioButton_comboBoxTypedValue1.Checked;
            if (radioButton_comboBoxTypedValue1.Checked)
            {
                Model.Value1 = comboBoxTypedValue1.Value;
                if (textBoxValue0 != null)
                    textBoxValue0.Enabled = false;
                Model.Value0 = null;
            }
        }

        public void TextBoxValue0Changed()
        {
            Model.Value0 = textBoxValue0.Text == "" ? null : textBoxValue0.Text;
            SetValidationResult(Model.ValidateValue0, this.labelValue0Error);
        }

        public void ComboBoxTypedValue1Changed()
        {
            Model.Value1 = comboBoxTypedValue1.Value == "" ? null : comboBoxTypedValue1.Value;
            SetValidationResult(Model.ValidateValue1, this.labelValue1Error);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.radioButton_textBoxValue0 = new System.Windows.Forms.RadioButton();
            this.textBoxValue0 = new System.Windows.Forms.TextBox();
            this.labelValue0Error = new System.Windows.Forms.Label();
            this.radioButton_comboBoxTypedValue1 = new System.Windows.Forms.RadioButton();
            this.comboBoxTypedValue1 = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelValue1Error = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.Controls.Add(this.radioButton_textBoxValue0);
            this.Controls.Add(this.textBoxValue0);
            this.Controls.Add(this.labelValue0Error);
            this.Controls.Add(this.radioButton_comboBoxTypedValue1);
            this.Controls.Add(this.comboBoxTypedValue1);
            this.Controls.Add(this.labelValue1Error);

            this.radioButton_textBoxValue0.Name = "radioButton_textBoxValue0";
            this.radioButton_textBoxValue0.Location = new System.Drawing.Point(5, 5);
            this.radioButton_textBoxValue0.Size = new System.Drawing.Size(150, 21);
            this.radioButton_textBoxValue0.Text = "xs:string";
            this.radioButton_textBoxValue0.AutoEllipsis = true;
            this.radioButton_textBoxValue0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_textBoxValue0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxValue0.Name = "textBoxValue0";
            this.textBoxValue0.Location = new System.Drawing.Point(156, 5);
            this.textBoxValue0.Size = new System.Drawing.Size(300, 21);
            this.textBoxValue0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxValue0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxValue0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelValue0Error.Name = "labelValue0Error";
            this.labelValue0Error.Location = new System.Drawing.Point(457, 5);
            this.labelValue0Error.Size = new System.Drawing.Size(150, 21);
            this.labelValue0Error.AutoEllipsis = true;
            this.labelValue0Error.ForeColor = System.Drawing.Color.Red;
            this.labelValue0Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelValue0Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_comboBoxTypedValue1.Name = "radioButton_comboBoxTypedValue1";
            this.radioButton_comboBoxTypedValue1.Location = new System.Drawing.Point(5, 26);
            this.radioButton_comboBoxTypedValue1.Size = new System.Drawing.Size(150, 21);
            this.radioButton_comboBoxTypedValue1.Text = "xs:string";
            this.radioButton_comboBoxTypedValue1.AutoEllipsis = true;
            this.radioButton_comboBoxTypedValue1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioButton_comboBoxTypedValue1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedValue1.Name = "comboBoxTypedValue1";
            this.comboBoxTypedValue1.Location = new System.Drawing.Point(156, 26);
            this.comboBoxTypedValue1.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedValue1.DataSource = new obvaRel.Controls.TextValue[]{new obvaRel.Controls.TextValue() { Value = null, Text = "" }, new obvaRel.Controls.TextValue() { Value = "60", Text = "60" }, new obvaRel.Controls.TextValue() { Value = "61", Text = "61" }, new obvaRel.Controls.TextValue() { Value = "62", Text = "62" }, new obvaRel.Controls.TextValue() { Value = "63", Text = "63" }, new obvaRel.Controls.TextValue() { Value = "64", Text = "64" }, new obvaRel.Controls.TextValue() { Value = "99", Text = "99" }};
            this.comboBoxTypedValue1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedValue1.DisplayMember = "Text";
            this.comboBoxTypedValue1.ValueMember = "Value";
            this.comboBoxTypedValue1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedValue1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelValue1Error.Name = "labelValue1Error";
            this.labelValue1Error.Location = new System.Drawing.Point(457, 26);
            this.labelValue1Error.Size = new System.Drawing.Size(150, 21);
            this.labelValue1Error.AutoEllipsis = true;
            this.labelValue1Error.ForeColor = System.Drawing.Color.Red;
            this.labelValue1Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelValue1Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 52);
            this.Name = "userControlDgstanType";
            this.Text = "userControlDgstanType";

            this.ResumeLayout(false);
        }
        #endregion

        public override string ToString()
        {
            return obvaRel.Util.LinqUtil.Join(new string[] { "" + components, "" + radioButton_textBoxValue0, "" + textBoxValue0, "" + labelValue0Error, "" + radioButton_comboBoxTypedValue1, "" + comboBoxTypedValue1, "" + labelValue1Error}.Where(o => o != ""), ", ");
        }
    }
}
