namespace Dasta4
{
    partial class UserControlZdroj_cykluType
    {
        public System.ComponentModel.IContainer components;
public System.Windows.Forms.CheckBox checkBox_textBoxOznaceni;
public System.Windows.Forms.TextBox textBoxOznaceni;
public System.Windows.Forms.Label labelOznaceniError;
public System.Windows.Forms.CheckBox checkBox_textBoxZdroj_cy_emb;
public System.Windows.Forms.TextBox textBoxZdroj_cy_emb;
public System.Windows.Forms.Label labelZdroj_cy_embError;
public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu;
public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVyvoj_faze_dnu;
public System.Windows.Forms.Label labelVyvoj_faze_dnuError;

public void InitializeComponent()
{
            this.checkBox_textBoxOznaceni = new System.Windows.Forms.CheckBox();
            this.textBoxOznaceni = new System.Windows.Forms.TextBox();
            this.labelOznaceniError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZdroj_cy_emb = new System.Windows.Forms.CheckBox();
            this.textBoxZdroj_cy_emb = new System.Windows.Forms.TextBox();
            this.labelZdroj_cy_embError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxVyvoj_faze_dnu = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelVyvoj_faze_dnuError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBox_textBoxOznaceni
            // 
            this.checkBox_textBoxOznaceni.Name = "checkBox_textBoxOznaceni";
            this.checkBox_textBoxOznaceni.Location = new System.Drawing.Point(5, 5);
            this.checkBox_textBoxOznaceni.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxOznaceni.Text = "oznaceni";
            this.checkBox_textBoxOznaceni.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxOznaceni, "Identifikátor záznamu cyklu zdroje");
            this.checkBox_textBoxOznaceni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxOznaceni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxOznaceni
            // 
            this.textBoxOznaceni.Name = "textBoxOznaceni";
            this.textBoxOznaceni.Location = new System.Drawing.Point(156, 5);
            this.textBoxOznaceni.Size = new System.Drawing.Size(300, 21);
            this.textBoxOznaceni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxOznaceni, "Identifikátor záznamu cyklu zdroje");
            this.textBoxOznaceni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxOznaceni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelOznaceniError
            // 
            this.labelOznaceniError.Name = "labelOznaceniError";
            this.labelOznaceniError.Location = new System.Drawing.Point(457, 5);
            this.labelOznaceniError.Size = new System.Drawing.Size(150, 21);
            this.labelOznaceniError.AutoEllipsis = true;
            this.labelOznaceniError.ForeColor = System.Drawing.Color.Red;
            this.labelOznaceniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelOznaceniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxZdroj_cy_emb
            // 
            this.checkBox_textBoxZdroj_cy_emb.Name = "checkBox_textBoxZdroj_cy_emb";
            this.checkBox_textBoxZdroj_cy_emb.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxZdroj_cy_emb.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZdroj_cy_emb.Text = "zdroj_cy_emb";
            this.checkBox_textBoxZdroj_cy_emb.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_textBoxZdroj_cy_emb, "Detail co to bylo dle číselníku ZdrojCykluOoEmb");
            this.checkBox_textBoxZdroj_cy_emb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxZdroj_cy_emb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxZdroj_cy_emb
            // 
            this.textBoxZdroj_cy_emb.Name = "textBoxZdroj_cy_emb";
            this.textBoxZdroj_cy_emb.Location = new System.Drawing.Point(156, 26);
            this.textBoxZdroj_cy_emb.Size = new System.Drawing.Size(300, 21);
            this.textBoxZdroj_cy_emb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.textBoxZdroj_cy_emb, "Detail co to bylo dle číselníku ZdrojCykluOoEmb");
            this.textBoxZdroj_cy_emb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZdroj_cy_emb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZdroj_cy_embError
            // 
            this.labelZdroj_cy_embError.Name = "labelZdroj_cy_embError";
            this.labelZdroj_cy_embError.Location = new System.Drawing.Point(457, 26);
            this.labelZdroj_cy_embError.Size = new System.Drawing.Size(150, 21);
            this.labelZdroj_cy_embError.AutoEllipsis = true;
            this.labelZdroj_cy_embError.ForeColor = System.Drawing.Color.Red;
            this.labelZdroj_cy_embError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZdroj_cy_embError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu
            // 
            this.checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu.Name = "checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu";
            this.checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu.Text = "vyvoj_faze_dnu";
            this.checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu.AutoEllipsis = true;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu, "Vývojová fáze dnů");
            this.checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxVyvoj_faze_dnu
            // 
            this.nullableBigIntegerTextBoxVyvoj_faze_dnu.Name = "nullableBigIntegerTextBoxVyvoj_faze_dnu";
            this.nullableBigIntegerTextBoxVyvoj_faze_dnu.Location = new System.Drawing.Point(156, 47);
            this.nullableBigIntegerTextBoxVyvoj_faze_dnu.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxVyvoj_faze_dnu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            obvaRel.Controls.ControlExtensions.SetToolTip(this.nullableBigIntegerTextBoxVyvoj_faze_dnu, "Vývojová fáze dnů");
            this.nullableBigIntegerTextBoxVyvoj_faze_dnu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxVyvoj_faze_dnu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVyvoj_faze_dnuError
            // 
            this.labelVyvoj_faze_dnuError.Name = "labelVyvoj_faze_dnuError";
            this.labelVyvoj_faze_dnuError.Location = new System.Drawing.Point(457, 47);
            this.labelVyvoj_faze_dnuError.Size = new System.Drawing.Size(150, 21);
            this.labelVyvoj_faze_dnuError.AutoEllipsis = true;
            this.labelVyvoj_faze_dnuError.ForeColor = System.Drawing.Color.Red;
            this.labelVyvoj_faze_dnuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVyvoj_faze_dnuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlZdroj_cykluType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 73);
            this.Name = "userControlZdroj_cykluType";
            this.Text = "userControlZdroj_cykluType";
            this.Controls.Add(this.checkBox_textBoxOznaceni);
            this.Controls.Add(this.textBoxOznaceni);
            this.Controls.Add(this.labelOznaceniError);
            this.Controls.Add(this.checkBox_textBoxZdroj_cy_emb);
            this.Controls.Add(this.textBoxZdroj_cy_emb);
            this.Controls.Add(this.labelZdroj_cy_embError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxVyvoj_faze_dnu);
            this.Controls.Add(this.nullableBigIntegerTextBoxVyvoj_faze_dnu);
            this.Controls.Add(this.labelVyvoj_faze_dnuError);
            this.ResumeLayout(false);
}
    }
}
