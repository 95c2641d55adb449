using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;

namespace Dasta4 {
  public partial class UserControlEstavVetaType : UserControlBaseWithCtx<Ctx> {
    public System.ComponentModel.IContainer components;
    public Label label_textBoxKlic;
    public TextBox textBoxKlic;
    public Label labelKlicError;
    public CheckBox checkBox_textBoxNazev;
    public TextBox textBoxNazev;
    public Label labelNazevError;
    public CheckBox checkBox_textBoxE_ccode;
    public TextBox textBoxE_ccode;
    public Label labelE_ccodeError;
    public CheckBox checkBox_textBoxE_desc;
    public TextBox textBoxE_desc;
    public Label labelE_descError;
    public CheckBox checkBox_textBoxE_csid;
    public TextBox textBoxE_csid;
    public Label labelE_csidError;
    public CheckBox checkBox_textBoxE_csver;
    public TextBox textBoxE_csver;
    public Label labelE_csverError;
    public CheckBox checkBox_nullableDatePickerPlati_od;
    public NullableDatePicker nullableDatePickerPlati_od;
    public Label labelPlati_odError;
    public CheckBox checkBox_nullableDatePickerPlati_do;
    public NullableDatePicker nullableDatePickerPlati_do;
    public Label labelPlati_doError;
    public CheckBox checkBox_textBoxPoradi;
    public TextBox textBoxPoradi;
    public Label labelPoradiError;
    public CheckBox checkBox_nullableBigIntegerTextBoxNe_epscis;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_epscis;
    public Label labelNe_epscisError;
    public CheckBox checkBox_nullableBigIntegerTextBoxNe_dasta;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_dasta;
    public Label labelNe_dastaError;

    public void InitializeComponent()
    {
      this.label_textBoxKlic = new Label();
      this.textBoxKlic = new TextBox();
      this.labelKlicError = new Label();
      this.checkBox_textBoxNazev = new CheckBox();
      this.textBoxNazev = new TextBox();
      this.labelNazevError = new Label();
      this.checkBox_textBoxE_ccode = new CheckBox();
      this.textBoxE_ccode = new TextBox();
      this.labelE_ccodeError = new Label();
      this.checkBox_textBoxE_desc = new CheckBox();
      this.textBoxE_desc = new TextBox();
      this.labelE_descError = new Label();
      this.checkBox_textBoxE_csid = new CheckBox();
      this.textBoxE_csid = new TextBox();
      this.labelE_csidError = new Label();
      this.checkBox_textBoxE_csver = new CheckBox();
      this.textBoxE_csver = new TextBox();
      this.labelE_csverError = new Label();
      this.checkBox_nullableDatePickerPlati_od = new CheckBox();
      this.nullableDatePickerPlati_od = new NullableDatePicker();
      this.labelPlati_odError = new Label();
      this.checkBox_nullableDatePickerPlati_do = new CheckBox();
      this.nullableDatePickerPlati_do = new NullableDatePicker();
      this.labelPlati_doError = new Label();
      this.checkBox_textBoxPoradi = new CheckBox();
      this.textBoxPoradi = new TextBox();
      this.labelPoradiError = new Label();
      this.checkBox_nullableBigIntegerTextBoxNe_epscis = new CheckBox();
      this.nullableBigIntegerTextBoxNe_epscis = new NullableBigIntegerTextBox();
      this.labelNe_epscisError = new Label();
      this.checkBox_nullableBigIntegerTextBoxNe_dasta = new CheckBox();
      this.nullableBigIntegerTextBoxNe_dasta = new NullableBigIntegerTextBox();
      this.labelNe_dastaError = new Label();
      this.SuspendLayout();
      this.Controls.Add(this.label_textBoxKlic);
      this.Controls.Add(this.textBoxKlic);
      this.Controls.Add(this.labelKlicError);
      this.Controls.Add(this.checkBox_textBoxNazev);
      this.Controls.Add(this.textBoxNazev);
      this.Controls.Add(this.labelNazevError);
      this.Controls.Add(this.checkBox_textBoxE_ccode);
      this.Controls.Add(this.textBoxE_ccode);
      this.Controls.Add(this.labelE_ccodeError);
      this.Controls.Add(this.checkBox_textBoxE_desc);
      this.Controls.Add(this.textBoxE_desc);
      this.Controls.Add(this.labelE_descError);
      this.Controls.Add(this.checkBox_textBoxE_csid);
      this.Controls.Add(this.textBoxE_csid);
      this.Controls.Add(this.labelE_csidError);
      this.Controls.Add(this.checkBox_textBoxE_csver);
      this.Controls.Add(this.textBoxE_csver);
      this.Controls.Add(this.labelE_csverError);
      this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
      this.Controls.Add(this.nullableDatePickerPlati_od);
      this.Controls.Add(this.labelPlati_odError);
      this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
      this.Controls.Add(this.nullableDatePickerPlati_do);
      this.Controls.Add(this.labelPlati_doError);
      this.Controls.Add(this.checkBox_textBoxPoradi);
      this.Controls.Add(this.textBoxPoradi);
      this.Controls.Add(this.labelPoradiError);
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_epscis);
      this.Controls.Add(this.nullableBigIntegerTextBoxNe_epscis);
      this.Controls.Add(this.labelNe_epscisError);
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_dasta);
      this.Controls.Add(this.nullableBigIntegerTextBoxNe_dasta);
      this.Controls.Add(this.labelNe_dastaError);
      // label_textBoxKlic
      this.label_textBoxKlic.Name = "label_textBoxKlic";
      this.label_textBoxKlic.Location = new Point(5, 5);
      this.label_textBoxKlic.Size = new Size(150, 21);
      this.label_textBoxKlic.Text = "klic";
      this.label_textBoxKlic.AutoEllipsis = true;
      this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // textBoxKlic
      this.textBoxKlic.Name = "textBoxKlic";
      this.textBoxKlic.Location = new Point(156, 5);
      this.textBoxKlic.Size = new Size(300, 21);
      this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelKlicError
      this.labelKlicError.Name = "labelKlicError";
      this.labelKlicError.Location = new Point(457, 5);
      this.labelKlicError.Size = new Size(150, 21);
      this.labelKlicError.AutoEllipsis = true;
      this.labelKlicError.ForeColor = System.Drawing.Color.Red;
      this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // checkBox_textBoxNazev
      this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
      this.checkBox_textBoxNazev.Location = new Point(5, 26);
      this.checkBox_textBoxNazev.Size = new Size(150, 21);
      this.checkBox_textBoxNazev.Text = "nazev";
      this.checkBox_textBoxNazev.AutoEllipsis = true;
      this.checkBox_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // textBoxNazev
      this.textBoxNazev.Name = "textBoxNazev";
      this.textBoxNazev.Location = new Point(156, 26);
      this.textBoxNazev.Size = new Size(300, 21);
      this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelNazevError
      this.labelNazevError.Name = "labelNazevError";
      this.labelNazevError.Location = new Point(457, 26);
      this.labelNazevError.Size = new Size(150, 21);
      this.labelNazevError.AutoEllipsis = true;
      this.labelNazevError.ForeColor = System.Drawing.Color.Red;
      this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // checkBox_textBoxE_ccode
      this.checkBox_textBoxE_ccode.Name = "checkBox_textBoxE_ccode";
      this.checkBox_textBoxE_ccode.Location = new Point(5, 47);
      this.checkBox_textBoxE_ccode.Size = new Size(150, 21);
      this.checkBox_textBoxE_ccode.Text = "e_ccode";
      this.checkBox_textBoxE_ccode.AutoEllipsis = true;
      this.checkBox_textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // textBoxE_ccode
      this.textBoxE_ccode.Name = "textBoxE_ccode";
      this.textBoxE_ccode.Location = new Point(156, 47);
      this.textBoxE_ccode.Size = new Size(300, 21);
      this.textBoxE_ccode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelE_ccodeError
      this.labelE_ccodeError.Name = "labelE_ccodeError";
      this.labelE_ccodeError.Location = new Point(457, 47);
      this.labelE_ccodeError.Size = new Size(150, 21);
      this.labelE_ccodeError.AutoEllipsis = true;
      this.labelE_ccodeError.ForeColor = System.Drawing.Color.Red;
      this.labelE_ccodeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelE_ccodeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // checkBox_textBoxE_desc
      this.checkBox_textBoxE_desc.Name = "checkBox_textBoxE_desc";
      this.checkBox_textBoxE_desc.Location = new Point(5, 68);
      this.checkBox_textBoxE_desc.Size = new Size(150, 21);
      this.checkBox_textBoxE_desc.Text = "e_desc";
      this.checkBox_textBoxE_desc.AutoEllipsis = true;
      this.checkBox_textBoxE_desc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_desc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // textBoxE_desc
      this.textBoxE_desc.Name = "textBoxE_desc";
      this.textBoxE_desc.Location = new Point(156, 68);
      this.textBoxE_desc.Size = new Size(300, 21);
      this.textBoxE_desc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxE_desc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxE_desc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelE_descError
      this.labelE_descError.Name = "labelE_descError";
      this.labelE_descError.Location = new Point(457, 68);
      this.labelE_descError.Size = new Size(150, 21);
      this.labelE_descError.AutoEllipsis = true;
      this.labelE_descError.ForeColor = System.Drawing.Color.Red;
      this.labelE_descError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelE_descError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // checkBox_textBoxE_csid
      this.checkBox_textBoxE_csid.Name = "checkBox_textBoxE_csid";
      this.checkBox_textBoxE_csid.Location = new Point(5, 89);
      this.checkBox_textBoxE_csid.Size = new Size(150, 21);
      this.checkBox_textBoxE_csid.Text = "e_csid";
      this.checkBox_textBoxE_csid.AutoEllipsis = true;
      this.checkBox_textBoxE_csid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_csid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // textBoxE_csid
      this.textBoxE_csid.Name = "textBoxE_csid";
      this.textBoxE_csid.Location = new Point(156, 89);
      this.textBoxE_csid.Size = new Size(300, 21);
      this.textBoxE_csid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxE_csid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxE_csid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelE_csidError
      this.labelE_csidError.Name = "labelE_csidError";
      this.labelE_csidError.Location = new Point(457, 89);
      this.labelE_csidError.Size = new Size(150, 21);
      this.labelE_csidError.AutoEllipsis = true;
      this.labelE_csidError.ForeColor = System.Drawing.Color.Red;
      this.labelE_csidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelE_csidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // checkBox_textBoxE_csver
      this.checkBox_textBoxE_csver.Name = "checkBox_textBoxE_csver";
      this.checkBox_textBoxE_csver.Location = new Point(5, 110);
      this.checkBox_textBoxE_csver.Size = new Size(150, 21);
      this.checkBox_textBoxE_csver.Text = "e_csver";
      this.checkBox_textBoxE_csver.AutoEllipsis = true;
      this.checkBox_textBoxE_csver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_csver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // textBoxE_csver
      this.textBoxE_csver.Name = "textBoxE_csver";
      this.textBoxE_csver.Location = new Point(156, 110);
      this.textBoxE_csver.Size = new Size(300, 21);
      this.textBoxE_csver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxE_csver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxE_csver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelE_csverError
      this.labelE_csverError.Name = "labelE_csverError";
      this.labelE_csverError.Location = new Point(457, 110);
      this.labelE_csverError.Size = new Size(150, 21);
      this.labelE_csverError.AutoEllipsis = true;
      this.labelE_csverError.ForeColor = System.Drawing.Color.Red;
      this.labelE_csverError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelE_csverError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // checkBox_nullableDatePickerPlati_od
      this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
      this.checkBox_nullableDatePickerPlati_od.Location = new Point(5, 131);
      this.checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
      this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
      this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // nullableDatePickerPlati_od
      this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
      this.nullableDatePickerPlati_od.Location = new Point(156, 131);
      this.nullableDatePickerPlati_od.Size = new Size(300, 21);
      this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelPlati_odError
      this.labelPlati_odError.Name = "labelPlati_odError";
      this.labelPlati_odError.Location = new Point(457, 131);
      this.labelPlati_odError.Size = new Size(150, 21);
      this.labelPlati_odError.AutoEllipsis = true;
      this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // checkBox_nullableDatePickerPlati_do
      this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
      this.checkBox_nullableDatePickerPlati_do.Location = new Point(5, 152);
      this.checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
      this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
      this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // nullableDatePickerPlati_do
      this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
      this.nullableDatePickerPlati_do.Location = new Point(156, 152);
      this.nullableDatePickerPlati_do.Size = new Size(300, 21);
      this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelPlati_doError
      this.labelPlati_doError.Name = "labelPlati_doError";
      this.labelPlati_doError.Location = new Point(457, 152);
      this.labelPlati_doError.Size = new Size(150, 21);
      this.labelPlati_doError.AutoEllipsis = true;
      this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // checkBox_textBoxPoradi
      this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
      this.checkBox_textBoxPoradi.Location = new Point(5, 173);
      this.checkBox_textBoxPoradi.Size = new Size(150, 21);
      this.checkBox_textBoxPoradi.Text = "poradi";
      this.checkBox_textBoxPoradi.AutoEllipsis = true;
      this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // textBoxPoradi
      this.textBoxPoradi.Name = "textBoxPoradi";
      this.textBoxPoradi.Location = new Point(156, 173);
      this.textBoxPoradi.Size = new Size(300, 21);
      this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelPoradiError
      this.labelPoradiError.Name = "labelPoradiError";
      this.labelPoradiError.Location = new Point(457, 173);
      this.labelPoradiError.Size = new Size(150, 21);
      this.labelPoradiError.AutoEllipsis = true;
      this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
      this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // checkBox_nullableBigIntegerTextBoxNe_epscis
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Name = "checkBox_nullableBigIntegerTextBoxNe_epscis";
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Location = new Point(5, 194);
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Size = new Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Text = "ne_epscis";
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // nullableBigIntegerTextBoxNe_epscis
      this.nullableBigIntegerTextBoxNe_epscis.Name = "nullableBigIntegerTextBoxNe_epscis";
      this.nullableBigIntegerTextBoxNe_epscis.Location = new Point(156, 194);
      this.nullableBigIntegerTextBoxNe_epscis.Size = new Size(300, 21);
      this.nullableBigIntegerTextBoxNe_epscis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelNe_epscisError
      this.labelNe_epscisError.Name = "labelNe_epscisError";
      this.labelNe_epscisError.Location = new Point(457, 194);
      this.labelNe_epscisError.Size = new Size(150, 21);
      this.labelNe_epscisError.AutoEllipsis = true;
      this.labelNe_epscisError.ForeColor = System.Drawing.Color.Red;
      this.labelNe_epscisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelNe_epscisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // checkBox_nullableBigIntegerTextBoxNe_dasta
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Name = "checkBox_nullableBigIntegerTextBoxNe_dasta";
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Location = new Point(5, 215);
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Size = new Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Text = "ne_dasta";
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // nullableBigIntegerTextBoxNe_dasta
      this.nullableBigIntegerTextBoxNe_dasta.Name = "nullableBigIntegerTextBoxNe_dasta";
      this.nullableBigIntegerTextBoxNe_dasta.Location = new Point(156, 215);
      this.nullableBigIntegerTextBoxNe_dasta.Size = new Size(300, 21);
      this.nullableBigIntegerTextBoxNe_dasta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelNe_dastaError
      this.labelNe_dastaError.Name = "labelNe_dastaError";
      this.labelNe_dastaError.Location = new Point(457, 215);
      this.labelNe_dastaError.Size = new Size(150, 21);
      this.labelNe_dastaError.AutoEllipsis = true;
      this.labelNe_dastaError.ForeColor = System.Drawing.Color.Red;
      this.labelNe_dastaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelNe_dastaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // userControlEstavVetaType
      this.Name = "userControlEstavVetaType";
      this.Text = "userControlEstavVetaType";
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new Size(610, 241);
      this.ResumeLayout(false);
    }

    #region " Code "

    public override string ToString()
    {
      return new[] {
        components+"",
        label_textBoxKlic+"",
        textBoxKlic+"",
        labelKlicError+"",
        checkBox_textBoxNazev+"",
        textBoxNazev+"",
        labelNazevError+"",
        checkBox_textBoxE_ccode+"",
        textBoxE_ccode+"",
        labelE_ccodeError+"",
        checkBox_textBoxE_desc+"",
        textBoxE_desc+"",
        labelE_descError+"",
        checkBox_textBoxE_csid+"",
        textBoxE_csid+"",
        labelE_csidError+"",
        checkBox_textBoxE_csver+"",
        textBoxE_csver+"",
        labelE_csverError+"",
        checkBox_nullableDatePickerPlati_od+"",
        nullableDatePickerPlati_od+"",
        labelPlati_odError+"",
        checkBox_nullableDatePickerPlati_do+"",
        nullableDatePickerPlati_do+"",
        labelPlati_doError+"",
        checkBox_textBoxPoradi+"",
        textBoxPoradi+"",
        labelPoradiError+"",
        checkBox_nullableBigIntegerTextBoxNe_epscis+"",
        nullableBigIntegerTextBoxNe_epscis+"",
        labelNe_epscisError+"",
        checkBox_nullableBigIntegerTextBoxNe_dasta+"",
        nullableBigIntegerTextBoxNe_dasta+"",
        labelNe_dastaError+""
      }.Where(o => o != "").Join(", ");
    }
    #endregion

  }
}
