using System.Linq;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
    // userControl
    public partial class UserControlOsType
    {
        public System.ComponentModel.IContainer components = null;

        // osType

        // member obsah2
        public System.Windows.Forms.Label label_textBoxObsah2;
        public System.Windows.Forms.TextBox textBoxObsah2;
        public System.Windows.Forms.Label labelObsah2Error;

        // member typ
        public System.Windows.Forms.Label label_comboBoxTypedTyp;
        public ComboBoxTyped<string> comboBoxTypedTyp;
        public System.Windows.Forms.Label labelTypError;

        public void InitializeComponent()
        {
            this.label_textBoxObsah2 = new System.Windows.Forms.Label();
            this.textBoxObsah2 = new System.Windows.Forms.TextBox();
            this.labelObsah2Error = new System.Windows.Forms.Label();
            this.label_comboBoxTypedTyp = new System.Windows.Forms.Label();
            this.comboBoxTypedTyp = new ComboBoxTyped<string>();
            this.labelTypError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            
            // osType
            this.Controls.Add(label_textBoxObsah2);
            this.Controls.Add(textBoxObsah2);
            this.Controls.Add(labelObsah2Error);
            this.Controls.Add(label_comboBoxTypedTyp);
            this.Controls.Add(comboBoxTypedTyp);
            this.Controls.Add(labelTypError);

            // member obsah2
            this.label_textBoxObsah2.Name = "label_textBoxObsah2";
            this.label_textBoxObsah2.Location = new System.Drawing.Point(5, 5);
            this.label_textBoxObsah2.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxObsah2.Text = "obsah2";
            this.label_textBoxObsah2.AutoEllipsis = true;

            this.label_textBoxObsah2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxObsah2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.textBoxObsah2.Name = "textBoxObsah2";
            this.textBoxObsah2.Location = new System.Drawing.Point(156, 5);
            this.textBoxObsah2.Size = new System.Drawing.Size(300, 21);
            this.textBoxObsah2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.textBoxObsah2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxObsah2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelObsah2Error.Name = "labelObsah2Error";
            this.labelObsah2Error.Location = new System.Drawing.Point(457, 5);
            this.labelObsah2Error.Size = new System.Drawing.Size(150, 21);
            this.labelObsah2Error.AutoEllipsis = true;
            this.labelObsah2Error.ForeColor = System.Drawing.Color.Red;

            this.labelObsah2Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelObsah2Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            // member typ
            this.label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
            this.label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 26);
            this.label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedTyp.Text = "typ";
            this.label_comboBoxTypedTyp.AutoEllipsis = true;

            this.label_comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.comboBoxTypedTyp.Name = "comboBoxTypedTyp";
            this.comboBoxTypedTyp.Location = new System.Drawing.Point(156, 26);
            this.comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyp.DataSource = new TextValue[] { new TextValue() { Value = null, Text = "" }, new TextValue() { Value = "C", Text = "C" } };
            this.comboBoxTypedTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp.DisplayMember = "Text";
            this.comboBoxTypedTyp.ValueMember = "Value";

            this.comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.labelTypError.Name = "labelTypError";
            this.labelTypError.Location = new System.Drawing.Point(457, 26);
            this.labelTypError.Size = new System.Drawing.Size(150, 21);
            this.labelTypError.AutoEllipsis = true;
            this.labelTypError.ForeColor = System.Drawing.Color.Red;

            this.labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 52);
            this.Name = "userControlOsType";
            this.Text = "userControlOsType";
            this.ResumeLayout(false);
        }

        public override string ToString()
        {
            // osType field paths
            string[] parts = new string[]
            {
                string.Concat(components),
                string.Concat(label_textBoxObsah2),
                string.Concat(textBoxObsah2),
                string.Concat(labelObsah2Error),
                string.Concat(label_comboBoxTypedTyp),
                string.Concat(comboBoxTypedTyp),
                string.Concat(labelTypError)
            };
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }
    }
}
