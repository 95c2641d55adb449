using obvaRel.Controls;
namespace Dasta4
{
public partial class UserControlGenexplantaceType
{
public System.ComponentModel.IContainer components;

public obvaRel.Controls.LinkLabelEx linkLabelEx;
public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZp_kod;
public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZp_nenalezen;
public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZp_vyrobce;
public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZp_vyrobce_jiny;
public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZp_nazev;
public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZp_refnumber;
public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZp_vyrcis;
public obvaRel.Controls.DataGridViewEx dataGridViewExGenerator;
public System.Windows.Forms.CheckBox checkBox_textBoxTyp_gen;
public System.Windows.Forms.TextBox textBoxTyp_gen;
public System.Windows.Forms.Label labelTyp_genError;
public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVysledek;
public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVysledek;
public System.Windows.Forms.Label labelVysledekError;

public void InitializeComponent()
{
this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
this.dataGridViewTextBoxColumnZp_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnZp_nenalezen = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnZp_vyrobce = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnZp_vyrobce_jiny = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnZp_nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnZp_refnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.dataGridViewTextBoxColumnZp_vyrcis = new System.Windows.Forms.DataGridViewTextBoxColumn();
this.dataGridViewExGenerator = new obvaRel.Controls.DataGridViewEx();
this.checkBox_textBoxTyp_gen = new System.Windows.Forms.CheckBox();
this.textBoxTyp_gen = new System.Windows.Forms.TextBox();
this.labelTyp_genError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxVysledek = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxVysledek = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelVysledekError = new System.Windows.Forms.Label();
this.SuspendLayout();
// 
// linkLabelEx
// 
this.Controls.Add(this.linkLabelEx);
this.linkLabelEx.Name = "linkLabelEx";
this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
this.linkLabelEx.Text = "generator";
this.linkLabelEx.AutoEllipsis = true;
this.linkLabelEx.SetToolTip(@"Typ a popis explantovaného generátoru");
this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// DataGridViewTextBoxColumnZp_kod
// 
this.dataGridViewTextBoxColumnZp_kod.Name = "dataGridViewTextBoxColumnZp_kod";
this.dataGridViewTextBoxColumnZp_kod.HeaderText = "zp_kod";
this.dataGridViewTextBoxColumnZp_kod.DataPropertyName = "zp_kod";
// 
// DataGridViewTextBoxColumnZp_nenalezen
// 
this.dataGridViewTextBoxColumnZp_nenalezen.Name = "dataGridViewTextBoxColumnZp_nenalezen";
this.dataGridViewTextBoxColumnZp_nenalezen.HeaderText = "zp_nenalezen";
this.dataGridViewTextBoxColumnZp_nenalezen.DataPropertyName = "zp_nenalezen";
// 
// DataGridViewTextBoxColumnZp_vyrobce
// 
this.dataGridViewTextBoxColumnZp_vyrobce.Name = "dataGridViewTextBoxColumnZp_vyrobce";
this.dataGridViewTextBoxColumnZp_vyrobce.HeaderText = "zp_vyrobce";
this.dataGridViewTextBoxColumnZp_vyrobce.DataPropertyName = "zp_vyrobce";
// 
// DataGridViewTextBoxColumnZp_vyrobce_jiny
// 
this.dataGridViewTextBoxColumnZp_vyrobce_jiny.Name = "dataGridViewTextBoxColumnZp_vyrobce_jiny";
this.dataGridViewTextBoxColumnZp_vyrobce_jiny.HeaderText = "zp_vyrobce_jiny";
this.dataGridViewTextBoxColumnZp_vyrobce_jiny.DataPropertyName = "zp_vyrobce_jiny";
// 
// DataGridViewTextBoxColumnZp_nazev
// 
this.dataGridViewTextBoxColumnZp_nazev.Name = "dataGridViewTextBoxColumnZp_nazev";
this.dataGridViewTextBoxColumnZp_nazev.HeaderText = "zp_nazev";
this.dataGridViewTextBoxColumnZp_nazev.DataPropertyName = "zp_nazev";
// 
// DataGridViewTextBoxColumnZp_refnumber
// 
this.dataGridViewTextBoxColumnZp_refnumber.Name = "dataGridViewTextBoxColumnZp_refnumber";
this.dataGridViewTextBoxColumnZp_refnumber.HeaderText = "zp_refnumber";
this.dataGridViewTextBoxColumnZp_refnumber.DataPropertyName = "zp_refnumber";
// 
// DataGridViewTextBoxColumnZp_vyrcis
// 
this.dataGridViewTextBoxColumnZp_vyrcis.Name = "dataGridViewTextBoxColumnZp_vyrcis";
this.dataGridViewTextBoxColumnZp_vyrcis.HeaderText = "zp_vyrcis";
this.dataGridViewTextBoxColumnZp_vyrcis.DataPropertyName = "zp_vyrcis";
// 
// dataGridViewExGenerator
// 
this.dataGridViewExGenerator.Name = "dataGridViewExGenerator";
this.dataGridViewExGenerator.Location = new System.Drawing.Point(5, 26);
this.dataGridViewExGenerator.Size = new System.Drawing.Size(550, 0);
this.dataGridViewExGenerator.AllowUserToAddRows = false;
this.dataGridViewExGenerator.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
this.dataGridViewExGenerator.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
this.dataGridViewExGenerator.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
this.dataGridViewExGenerator.InitDragDropSupport();
this.dataGridViewExGenerator.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
this.dataGridViewTextBoxColumnZp_kod,
this.dataGridViewTextBoxColumnZp_nenalezen,
this.dataGridViewTextBoxColumnZp_vyrobce,
this.dataGridViewTextBoxColumnZp_vyrobce_jiny,
this.dataGridViewTextBoxColumnZp_nazev,
this.dataGridViewTextBoxColumnZp_refnumber,
this.dataGridViewTextBoxColumnZp_vyrcis,
});
this.dataGridViewExGenerator.SetToolTip(@"Typ a popis explantovaného generátoru");
this.dataGridViewExGenerator.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.dataGridViewExGenerator.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// checkBox_textBoxTyp_gen
// 
this.Controls.Add(this.checkBox_textBoxTyp_gen);
this.checkBox_textBoxTyp_gen.Name = "checkBox_textBoxTyp_gen";
this.checkBox_textBoxTyp_gen.Location = new System.Drawing.Point(5, 26);
this.checkBox_textBoxTyp_gen.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxTyp_gen.Text = "typ_gen";
this.checkBox_textBoxTyp_gen.AutoEllipsis = true;
this.checkBox_textBoxTyp_gen.SetToolTip(@"Generátor PM / ICD (hodnoty: 1 PM, 2 ICD)");
this.checkBox_textBoxTyp_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_textBoxTyp_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// textBoxTyp_gen
// 
this.Controls.Add(this.textBoxTyp_gen);
this.textBoxTyp_gen.Name = "textBoxTyp_gen";
this.textBoxTyp_gen.Location = new System.Drawing.Point(156, 26);
this.textBoxTyp_gen.Size = new System.Drawing.Size(300, 21);
this.textBoxTyp_gen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxTyp_gen.SetToolTip(@"Generátor PM / ICD (hodnoty: 1 PM, 2 ICD)");
this.textBoxTyp_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxTyp_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// labelTyp_genError
// 
this.Controls.Add(this.labelTyp_genError);
this.labelTyp_genError.Name = "labelTyp_genError";
this.labelTyp_genError.Location = new System.Drawing.Point(457, 26);
this.labelTyp_genError.Size = new System.Drawing.Size(150, 21);
this.labelTyp_genError.AutoEllipsis = true;
this.labelTyp_genError.ForeColor = System.Drawing.Color.Red;
this.labelTyp_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelTyp_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// checkBox_nullableBigIntegerTextBoxVysledek
// 
this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxVysledek);
this.checkBox_nullableBigIntegerTextBoxVysledek.Name = "checkBox_nullableBigIntegerTextBoxVysledek";
this.checkBox_nullableBigIntegerTextBoxVysledek.Location = new System.Drawing.Point(5, 47);
this.checkBox_nullableBigIntegerTextBoxVysledek.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxVysledek.Text = "vysledek";
this.checkBox_nullableBigIntegerTextBoxVysledek.AutoEllipsis = true;
this.checkBox_nullableBigIntegerTextBoxVysledek.SetToolTip(@"Výsledek explantace, dle číselníku");
this.checkBox_nullableBigIntegerTextBoxVysledek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxVysledek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// nullableBigIntegerTextBoxVysledek
// 
this.Controls.Add(this.nullableBigIntegerTextBoxVysledek);
this.nullableBigIntegerTextBoxVysledek.Name = "nullableBigIntegerTextBoxVysledek";
this.nullableBigIntegerTextBoxVysledek.Location = new System.Drawing.Point(156, 47);
this.nullableBigIntegerTextBoxVysledek.Size = new System.Drawing.Size(300, 21);
this.nullableBigIntegerTextBoxVysledek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nullableBigIntegerTextBoxVysledek.SetToolTip(@"Výsledek explantace, dle číselníku");
this.nullableBigIntegerTextBoxVysledek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableBigIntegerTextBoxVysledek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// labelVysledekError
// 
this.Controls.Add(this.labelVysledekError);
this.labelVysledekError.Name = "labelVysledekError";
this.labelVysledekError.Location = new System.Drawing.Point(457, 47);
this.labelVysledekError.Size = new System.Drawing.Size(150, 21);
this.labelVysledekError.AutoEllipsis = true;
this.labelVysledekError.ForeColor = System.Drawing.Color.Red;
this.labelVysledekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelVysledekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// UserControlGenexplantaceType
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.ClientSize = new System.Drawing.Size(610, 73);
this.Name = "userControlGenexplantaceType";
this.Text = "userControlGenexplantaceType";
this.ResumeLayout(false);
}
}
}
