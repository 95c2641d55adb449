using System.ComponentModel;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using obvaRel.Util;

namespace Dasta4
{
    public partial class UserControlKvantitaType
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.radioButton_nullableDecimalTextBoxValue0 = new System.Windows.Forms.RadioButton();
            this.nullableDecimalTextBoxValue0 = new obvaRel.Controls.NullableDecimalTextBox();
            this.labelValue0Error = new System.Windows.Forms.Label();
            this.radioButton_textBoxValue1 = new System.Windows.Forms.RadioButton();
            this.textBoxValue1 = new System.Windows.Forms.TextBox();
            this.labelValue1Error = new System.Windows.Forms.Label();
            this.radioButton_textBoxValue2 = new System.Windows.Forms.RadioButton();
            this.textBoxValue2 = new System.Windows.Forms.TextBox();
            this.labelValue2Error = new System.Windows.Forms.Label();
            this.label_comboBoxTypedPriznak = new System.Windows.Forms.Label();
            this.comboBoxTypedPriznak = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelPriznak_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelPriznak_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelPriznakError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // this.
            // 
            this.Controls.Add(this.radioButton_nullableDecimalTextBoxValue0);
            this.Controls.Add(this.nullableDecimalTextBoxValue0);
            this.Controls.Add(this.labelValue0Error);
            this.Controls.Add(this.radioButton_textBoxValue1);
            this.Controls.Add(this.textBoxValue1);
            this.Controls.Add(this.labelValue1Error);
            this.Controls.Add(this.radioButton_textBoxValue2);
            this.Controls.Add(this.textBoxValue2);
            this.Controls.Add(this.labelValue2Error);
            this.Controls.Add(this.label_comboBoxTypedPriznak);
            this.Controls.Add(this.comboBoxTypedPriznak);
            this.Controls.Add(this.linkLabelPriznak_RefResolver);
            this.Controls.Add(this.linkLabelPriznak_RefResolver2);
            this.Controls.Add(this.labelPriznakError);
            // 
            // radioButton_nullableDecimalTextBoxValue0
            // 
            this.radioButton_nullableDecimalTextBoxValue0.Name = "radioButton_nullableDecimalTextBoxValue0";
            this.radioButton_nullableDecimalTextBoxValue0.Location = new System.Drawing.Point(5, 5);
            this.radioButton_nullableDecimalTextBoxValue0.Size = new System.Drawing.Size(150, 21);
            this.radioButton_nullableDecimalTextBoxValue0.Text = "xs:decimal";
            this.radioButton_nullableDecimalTextBoxValue0.AutoEllipsis = true;
            this.radioButton_nullableDecimalTextBoxValue0.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_nullableDecimalTextBoxValue0.Margin = new Padding(0, 0, 0, 0);
            // 
            // this.nullableDecimalTextBoxValue0
            // 
            this.nullableDecimalTextBoxValue0.Name = "nullableDecimalTextBoxValue0";
            this.nullableDecimalTextBoxValue0.Location = new System.Drawing.Point(156, 5);
            this.nullableDecimalTextBoxValue0.Size = new System.Drawing.Size(300, 21);
            this.nullableDecimalTextBoxValue0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableDecimalTextBoxValue0.Padding = new Padding(0, 0, 0, 0);
            this.nullableDecimalTextBoxValue0.Margin = new Padding(0, 0, 0, 0);
            // 
            // this.labelValue0Error
            // 
            this.labelValue0Error.Name = "labelValue0Error";
            this.labelValue0Error.Location = new System.Drawing.Point(457, 5);
            this.labelValue0Error.Size = new System.Drawing.Size(150, 21);
            this.labelValue0Error.AutoEllipsis = true;
            this.labelValue0Error.ForeColor = System.Drawing.Color.Red;
            this.labelValue0Error.Padding = new Padding(0, 0, 0, 0);
            this.labelValue0Error.Margin = new Padding(0, 0, 0, 0);
            // 
            // this.radioButton_textBoxValue1
            // 
            this.radioButton_textBoxValue1.Name = "radioButton_textBoxValue1";
            this.radioButton_textBoxValue1.Location = new System.Drawing.Point(5, 26);
            this.radioButton_textBoxValue1.Size = new System.Drawing.Size(150, 21);
            this.radioButton_textBoxValue1.Text = "xs:string";
            this.radioButton_textBoxValue1.AutoEllipsis = true;
            this.radioButton_textBoxValue1.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_textBoxValue1.Margin = new Padding(0, 0, 0, 0);
            // 
            // this.textBoxValue1
            // 
            this.textBoxValue1.Name = "textBoxValue1";
            this.textBoxValue1.Location = new System.Drawing.Point(156, 26);
            this.textBoxValue1.Size = new System.Drawing.Size(300, 21);
            this.textBoxValue1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxValue1.Padding = new Padding(0, 0, 0, 0);
            this.textBoxValue1.Margin = new Padding(0, 0, 0, 0);
            // 
            // this.labelValue1Error
            // 
            this.labelValue1Error.Name = "labelValue1Error";
            this.labelValue1Error.Location = new System.Drawing.Point(457, 26);
            this.labelValue1Error.Size = new System.Drawing.Size(150, 21);
            this.labelValue1Error.AutoEllipsis = true;
            this.labelValue1Error.ForeColor = System.Drawing.Color.Red;
            this.labelValue1Error.Padding = new Padding(0, 0, 0, 0);
            this.labelValue1Error.Margin = new Padding(0, 0, 0, 0);
            // 
            // this.radioButton_textBoxValue2
            // 
            this.radioButton_textBoxValue2.Name = "radioButton_textBoxValue2";
            this.radioButton_textBoxValue2.Location = new System.Drawing.Point(5, 47);
            this.radioButton_textBoxValue2.Size = new System.Drawing.Size(150, 21);
            this.radioButton_textBoxValue2.Text = "xs:string";
            this.radioButton_textBoxValue2.AutoEllipsis = true;
            this.radioButton_textBoxValue2.Padding = new Padding(0, 0, 0, 0);
            this.radioButton_textBoxValue2.Margin = new Padding(0, 0, 0, 0);
            // 
            // this.textBoxValue2
            // 
            this.textBoxValue2.Name = "textBoxValue2";
            this.textBoxValue2.Location = new System.Drawing.Point(156, 47);
            this.textBoxValue2.Size = new System.Drawing.Size(300, 21);
            this.textBoxValue2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxValue2.Padding = new Padding(0, 0, 0, 0);
            this.textBoxValue2.Margin = new Padding(0, 0, 0, 0);
            // 
            // this.labelValue2Error
            // 
            this.labelValue2Error.Name = "labelValue2Error";
            this.labelValue2Error.Location = new System.Drawing.Point(457, 47);
            this.labelValue2Error.Size = new System.Drawing.Size(150, 21);
            this.labelValue2Error.AutoEllipsis = true;
            this.labelValue2Error.ForeColor = System.Drawing.Color.Red;
            this.labelValue2Error.Padding = new Padding(0, 0, 0, 0);
            this.labelValue2Error.Margin = new Padding(0, 0, 0, 0);
            // 
            // this.label_comboBoxTypedPriznak
            // 
            this.label_comboBoxTypedPriznak.Name = "label_comboBoxTypedPriznak";
            this.label_comboBoxTypedPriznak.Location = new System.Drawing.Point(5, 68);
            this.label_comboBoxTypedPriznak.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedPriznak.Text = "příznak hodnoty kvantity";
            this.label_comboBoxTypedPriznak.AutoEllipsis = true;
            this.label_comboBoxTypedPriznak.Padding = new Padding(0, 0, 0, 0);
            this.label_comboBoxTypedPriznak.Margin = new Padding(0, 0, 0, 0);
            // 
            // this.comboBoxTypedPriznak
            // 
            this.comboBoxTypedPriznak.Name = "comboBoxTypedPriznak";
            this.comboBoxTypedPriznak.Location = new System.Drawing.Point(156, 68);
            this.comboBoxTypedPriznak.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedPriznak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedPriznak.DisplayMember = "Text";
            this.comboBoxTypedPriznak.ValueMember = "Value";
            this.comboBoxTypedPriznak.Padding = new Padding(0, 0, 0, 0);
            this.comboBoxTypedPriznak.Margin = new Padding(0, 0, 0, 0);
            // 
            // this.linkLabelPriznak_RefResolver
            // 
            this.linkLabelPriznak_RefResolver.Name = "linkLabelPriznak_RefResolver";
            this.linkLabelPriznak_RefResolver.Location = new System.Drawing.Point(457, 68);
            this.linkLabelPriznak_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPriznak_RefResolver.Text = "Zobrazit";
            this.linkLabelPriznak_RefResolver.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelPriznak_RefResolver.Margin = new Padding(0, 0, 0, 0);
            // 
            // this.linkLabelPriznak_RefResolver2
            // 
            this.linkLabelPriznak_RefResolver2.Name = "linkLabelPriznak_RefResolver2";
            this.linkLabelPriznak_RefResolver2.Location = new System.Drawing.Point(503, 68);
            this.linkLabelPriznak_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelPriznak_RefResolver2.Text = "Vybrat";
            this.linkLabelPriznak_RefResolver2.Click += (o, e) =>
            {
                var items = obvaRel.Controls.FormItemSelector.SelectItems<lmphknVetaType>(Model.priznak_ValueSet, "priznak");
                if (items != null && items.Any()) Model.priznak = items.Select(x => x.klic).First();
            };
            this.linkLabelPriznak_RefResolver2.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelPriznak_RefResolver2.Margin = new Padding(0, 0, 0, 0);
            // 
            // this.labelPriznakError
            // 
            this.labelPriznakError.Name = "labelPriznakError";
            this.labelPriznakError.Location = new System.Drawing.Point(549, 68);
            this.labelPriznakError.Size = new System.Drawing.Size(150, 21);
            this.labelPriznakError.AutoEllipsis = true;
            this.labelPriznakError.ForeColor = System.Drawing.Color.Red;
            this.labelPriznakError.Padding = new Padding(0, 0, 0, 0);
            this.labelPriznakError.Margin = new Padding(0, 0, 0, 0);
            // 
            // this.userControlKvantitaType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 94);
            this.Name = "userControlKvantitaType";
            this.Text = "userControlKvantitaType";
            this.ResumeLayout(false);

        }


        /// <summary>
        /// textual representation of the controls present in the context
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return new string[]
            {
                string.Concat(components)
                ,string.Concat(radioButton_nullableDecimalTextBoxValue0)
                ,string.Concat(nullableDecimalTextBoxValue0)
                ,string.Concat(labelValue0Error)
                ,string.Concat(radioButton_textBoxValue1)
                ,string.Concat(textBoxValue1)
                ,string.Concat(labelValue1Error)
                ,string.Concat(radioButton_textBoxValue2)
                ,string.Concat(textBoxValue2)
                ,string.Concat(labelValue2Error)
                ,string.Concat(label_comboBoxTypedPriznak)
                ,string.Concat(comboBoxTypedPriznak)
                ,string.Concat(linkLabelPriznak_RefResolver)
                ,string.Concat(linkLabelPriznak_RefResolver2)
                ,string.Concat(labelPriznakError)
            }.Where(o => o != "").Join(", ");
        }

        #endregion

        public System.Windows.Forms.RadioButton radioButton_nullableDecimalTextBoxValue0;
        public obvaRel.Controls.NullableDecimalTextBox nullableDecimalTextBoxValue0;
        public System.Windows.Forms.Label labelValue0Error;
        public System.Windows.Forms.RadioButton radioButton_textBoxValue1;
        public System.Windows.Forms.TextBox textBoxValue1;
        public System.Windows.Forms.Label labelValue1Error;
        public System.Windows.Forms.RadioButton radioButton_textBoxValue2;
        public System.Windows.Forms.TextBox textBoxValue2;
        public System.Windows.Forms.Label labelValue2Error;
        public System.Windows.Forms.Label label_comboBoxTypedPriznak;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedPriznak;
        public System.Windows.Forms.LinkLabel linkLabelPriznak_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelPriznak_RefResolver2;
        public System.Windows.Forms.Label labelPriznakError;
    }
}
