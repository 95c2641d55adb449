using System.Linq;

namespace Dasta4
{
  partial class UserControlV_nzisVetaType
  {
    public System.ComponentModel.IContainer components = null;

    public System.Windows.Forms.Label label_textBoxKod;
    public System.Windows.Forms.TextBox textBoxKod;
    public System.Windows.Forms.Label labelKodError;
    public System.Windows.Forms.CheckBox checkBox_textBoxNaz;
    public System.Windows.Forms.TextBox textBoxNaz;
    public System.Windows.Forms.Label labelNazError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
    public System.Windows.Forms.Label labelPlati_odError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
    public System.Windows.Forms.Label labelPlati_doError;

    public void InitializeComponent()
    {
      this.label_textBoxKod = new System.Windows.Forms.Label();
      this.textBoxKod = new System.Windows.Forms.TextBox();
      this.labelKodError = new System.Windows.Forms.Label();
      this.checkBox_textBoxNaz = new System.Windows.Forms.CheckBox();
      this.textBoxNaz = new System.Windows.Forms.TextBox();
      this.labelNazError = new System.Windows.Forms.Label();
      this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
      this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
      this.labelPlati_odError = new System.Windows.Forms.Label();
      this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
      this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
      this.labelPlati_doError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // label_textBoxKod
      // 
      this.Controls.Add(this.label_textBoxKod);
      this.label_textBoxKod.Name = "label_textBoxKod";
      this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
      this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxKod.Text = "kod";
      this.label_textBoxKod.AutoEllipsis = true;
      this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Controls.Add(this.textBoxKod);
      // 
      // textBoxKod
      // 
      this.textBoxKod.Name = "textBoxKod";
      this.textBoxKod.Location = new System.Drawing.Point(156, 5);
      this.textBoxKod.Size = new System.Drawing.Size(300, 21);
      this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Controls.Add(this.labelKodError);
      // 
      // labelKodError
      // 
      this.labelKodError.Name = "labelKodError";
      this.labelKodError.Location = new System.Drawing.Point(457, 5);
      this.labelKodError.Size = new System.Drawing.Size(150, 21);
      this.labelKodError.AutoEllipsis = true;
      this.labelKodError.ForeColor = System.Drawing.Color.Red;
      this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Controls.Add(this.checkBox_textBoxNaz);
      // 
      // checkBox_textBoxNaz
      // 
      this.checkBox_textBoxNaz.Name = "checkBox_textBoxNaz";
      this.checkBox_textBoxNaz.Location = new System.Drawing.Point(5, 26);
      this.checkBox_textBoxNaz.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxNaz.Text = "naz";
      this.checkBox_textBoxNaz.AutoEllipsis = true;
      this.checkBox_textBoxNaz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxNaz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Controls.Add(this.textBoxNaz);
      // 
      // textBoxNaz
      // 
      this.textBoxNaz.Name = "textBoxNaz";
      this.textBoxNaz.Location = new System.Drawing.Point(156, 26);
      this.textBoxNaz.Size = new System.Drawing.Size(300, 21);
      this.textBoxNaz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxNaz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxNaz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Controls.Add(this.labelNazError);
      // 
      // labelNazError
      // 
      this.labelNazError.Name = "labelNazError";
      this.labelNazError.Location = new System.Drawing.Point(457, 26);
      this.labelNazError.Size = new System.Drawing.Size(150, 21);
      this.labelNazError.AutoEllipsis = true;
      this.labelNazError.ForeColor = System.Drawing.Color.Red;
      this.labelNazError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelNazError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
      // 
      // checkBox_nullableDatePickerPlati_od
      // 
      this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
      this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 47);
      this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
      this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Controls.Add(this.nullableDatePickerPlati_od);
      // 
      // nullableDatePickerPlati_od
      // 
      this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
      this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 47);
      this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Controls.Add(this.labelPlati_odError);
      // 
      // labelPlati_odError
      // 
      this.labelPlati_odError.Name = "labelPlati_odError";
      this.labelPlati_odError.Location = new System.Drawing.Point(457, 47);
      this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_odError.AutoEllipsis = true;
      this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
      // 
      // checkBox_nullableDatePickerPlati_do
      // 
      this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
      this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 68);
      this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
      this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Controls.Add(this.nullableDatePickerPlati_do);
      // 
      // nullableDatePickerPlati_do
      // 
      this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
      this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 68);
      this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Controls.Add(this.labelPlati_doError);
      // 
      // labelPlati_doError
      // 
      this.labelPlati_doError.Name = "labelPlati_doError";
      this.labelPlati_doError.Location = new System.Drawing.Point(457, 68);
      this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_doError.AutoEllipsis = true;
      this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // UserControlV_nzisVetaType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 94);
      this.Name = "userControlV_nzisVetaType";
      this.Text = "userControlV_nzisVetaType";
      this.ResumeLayout(false);
    }
    public override string ToString()
    {
      return obvaRel.Util.LinqUtil.Join(new string[]{
        components+"",label_textBoxKod+"",textBoxKod+"",labelKodError+"",checkBox_textBoxNaz+"",textBoxNaz+"",labelNazError+"",
        checkBox_nullableDatePickerPlati_od+"",nullableDatePickerPlati_od+"",labelPlati_odError+"",checkBox_nullableDatePickerPlati_do+"",nullableDatePickerPlati_do+"",labelPlati_doError+""
      }.Where(o => o != ""), ", ");
    }
  }
}
