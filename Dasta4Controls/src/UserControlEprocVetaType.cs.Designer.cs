using System.Linq;
using System.Numerics;

using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;

namespace Dasta4
{
  partial class UserControlEprocVetaType
  {
    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.Label label_textBoxKlic;
    public System.Windows.Forms.TextBox textBoxKlic;
    public System.Windows.Forms.Label labelKlicError;
    public System.Windows.Forms.CheckBox checkBox_textBoxNazev;
    public System.Windows.Forms.TextBox textBoxNazev;
    public System.Windows.Forms.Label labelNazevError;
    public System.Windows.Forms.CheckBox checkBox_textBoxE_ccode;
    public System.Windows.Forms.TextBox textBoxE_ccode;
    public System.Windows.Forms.Label labelE_ccodeError;
    public System.Windows.Forms.CheckBox checkBox_textBoxE_desc;
    public System.Windows.Forms.TextBox textBoxE_desc;
    public System.Windows.Forms.Label labelE_descError;
    public System.Windows.Forms.CheckBox checkBox_textBoxE_csid;
    public System.Windows.Forms.TextBox textBoxE_csid;
    public System.Windows.Forms.Label labelE_csidError;
    public System.Windows.Forms.CheckBox checkBox_textBoxE_csver;
    public System.Windows.Forms.TextBox textBoxE_csver;
    public System.Windows.Forms.Label labelE_csverError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
    public NullableDatePicker nullableDatePickerPlati_od;
    public System.Windows.Forms.Label labelPlati_odError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
    public NullableDatePicker nullableDatePickerPlati_do;
    public System.Windows.Forms.Label labelPlati_doError;
    public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
    public System.Windows.Forms.TextBox textBoxPoradi;
    public System.Windows.Forms.Label labelPoradiError;
    public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNe_epscis;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_epscis;
    public System.Windows.Forms.Label labelNe_epscisError;
    public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNe_dasta;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_dasta;
    public System.Windows.Forms.Label labelNe_dastaError;

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    public void InitializeComponent() {
      this.label_textBoxKlic = new System.Windows.Forms.Label();
      this.textBoxKlic = new System.Windows.Forms.TextBox();
      this.labelKlicError = new System.Windows.Forms.Label();
      this.checkBox_textBoxNazev = new System.Windows.Forms.CheckBox();
      this.textBoxNazev = new System.Windows.Forms.TextBox();
      this.labelNazevError = new System.Windows.Forms.Label();
      this.checkBox_textBoxE_ccode = new System.Windows.Forms.CheckBox();
      this.textBoxE_ccode = new System.Windows.Forms.TextBox();
      this.labelE_ccodeError = new System.Windows.Forms.Label();
      this.checkBox_textBoxE_desc = new System.Windows.Forms.CheckBox();
      this.textBoxE_desc = new System.Windows.Forms.TextBox();
      this.labelE_descError = new System.Windows.Forms.Label();
      this.checkBox_textBoxE_csid = new System.Windows.Forms.CheckBox();
      this.textBoxE_csid = new System.Windows.Forms.TextBox();
      this.labelE_csidError = new System.Windows.Forms.Label();
      this.checkBox_textBoxE_csver = new System.Windows.Forms.CheckBox();
      this.textBoxE_csver = new System.Windows.Forms.TextBox();
      this.labelE_csverError = new System.Windows.Forms.Label();
      this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
      this.nullableDatePickerPlati_od = new NullableDatePicker();
      this.labelPlati_odError = new System.Windows.Forms.Label();
      this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
      this.nullableDatePickerPlati_do = new NullableDatePicker();
      this.labelPlati_doError = new System.Windows.Forms.Label();
      this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
      this.textBoxPoradi = new System.Windows.Forms.TextBox();
      this.labelPoradiError = new System.Windows.Forms.Label();
      this.checkBox_nullableBigIntegerTextBoxNe_epscis = new System.Windows.Forms.CheckBox();
      this.nullableBigIntegerTextBoxNe_epscis = new NullableBigIntegerTextBox();
      this.labelNe_epscisError = new System.Windows.Forms.Label();
      this.checkBox_nullableBigIntegerTextBoxNe_dasta = new System.Windows.Forms.CheckBox();
      this.nullableBigIntegerTextBoxNe_dasta = new NullableBigIntegerTextBox();
      this.labelNe_dastaError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // label_textBoxKlic
      // 
      this.Controls.Add(this.label_textBoxKlic);
      this.label_textBoxKlic.Name = "label_textBoxKlic";
      this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
      this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxKlic.Text = "klic";
      this.label_textBoxKlic.AutoEllipsis = true;
      this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxKlic
      // 
      this.Controls.Add(this.textBoxKlic);
      this.textBoxKlic.Name = "textBoxKlic";
      this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
      this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
      this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelKlicError
      // 
      this.Controls.Add(this.labelKlicError);
      this.labelKlicError.Name = "labelKlicError";
      this.labelKlicError.Location = new System.Drawing.Point(457, 5);
      this.labelKlicError.Size = new System.Drawing.Size(150, 21);
      this.labelKlicError.AutoEllipsis = true;
      this.labelKlicError.ForeColor = System.Drawing.Color.Red;
      this.labelKlicError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelKlicError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // checkBox_textBoxNazev
      // 
      this.Controls.Add(this.checkBox_textBoxNazev);
      this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
      this.checkBox_textBoxNazev.Location = new System.Drawing.Point(5, 26);
      this.checkBox_textBoxNazev.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxNazev.Text = "nazev";
      this.checkBox_textBoxNazev.AutoEllipsis = true;
      this.checkBox_textBoxNazev.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxNazev.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxNazev
      // 
      this.Controls.Add(this.textBoxNazev);
      this.textBoxNazev.Name = "textBoxNazev";
      this.textBoxNazev.Location = new System.Drawing.Point(156, 26);
      this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
      this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelNazevError
      // 
      this.Controls.Add(this.labelNazevError);
      this.labelNazevError.Name = "labelNazevError";
      this.labelNazevError.Location = new System.Drawing.Point(457, 26);
      this.labelNazevError.Size = new System.Drawing.Size(150, 21);
      this.labelNazevError.AutoEllipsis = true;
      this.labelNazevError.ForeColor = System.Drawing.Color.Red;
      this.labelNazevError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelNazevError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // checkBox_textBoxE_ccode
      // 
      this.Controls.Add(this.checkBox_textBoxE_ccode);
      this.checkBox_textBoxE_ccode.Name = "checkBox_textBoxE_ccode";
      this.checkBox_textBoxE_ccode.Location = new System.Drawing.Point(5, 47);
      this.checkBox_textBoxE_ccode.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxE_ccode.Text = "e_ccode";
      this.checkBox_textBoxE_ccode.AutoEllipsis = true;
      this.checkBox_textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxE_ccode
      // 
      this.Controls.Add(this.textBoxE_ccode);
      this.textBoxE_ccode.Name = "textBoxE_ccode";
      this.textBoxE_ccode.Location = new System.Drawing.Point(156, 47);
      this.textBoxE_ccode.Size = new System.Drawing.Size(300, 21);
      this.textBoxE_ccode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelE_ccodeError
      // 
      this.Controls.Add(this.labelE_ccodeError);
      this.labelE_ccodeError.Name = "labelE_ccodeError";
      this.labelE_ccodeError.Location = new System.Drawing.Point(457, 47);
      this.labelE_ccodeError.Size = new System.Drawing.Size(150, 21);
      this.labelE_ccodeError.AutoEllipsis = true;
      this.labelE_ccodeError.ForeColor = System.Drawing.Color.Red;
      this.labelE_ccodeError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelE_ccodeError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // checkBox_textBoxE_desc
      // 
      this.Controls.Add(this.checkBox_textBoxE_desc);
      this.checkBox_textBoxE_desc.Name = "checkBox_textBoxE_desc";
      this.checkBox_textBoxE_desc.Location = new System.Drawing.Point(5, 68);
      this.checkBox_textBoxE_desc.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxE_desc.Text = "e_desc";
      this.checkBox_textBoxE_desc.AutoEllipsis = true;
      this.checkBox_textBoxE_desc.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxE_desc.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxE_desc
      // 
      this.Controls.Add(this.textBoxE_desc);
      this.textBoxE_desc.Name = "textBoxE_desc";
      this.textBoxE_desc.Location = new System.Drawing.Point(156, 68);
      this.textBoxE_desc.Size = new System.Drawing.Size(300, 21);
      this.textBoxE_desc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxE_desc.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxE_desc.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelE_descError
      // 
      this.Controls.Add(this.labelE_descError);
      this.labelE_descError.Name = "labelE_descError";
      this.labelE_descError.Location = new System.Drawing.Point(457, 68);
      this.labelE_descError.Size = new System.Drawing.Size(150, 21);
      this.labelE_descError.AutoEllipsis = true;
      this.labelE_descError.ForeColor = System.Drawing.Color.Red;
      this.labelE_descError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelE_descError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // checkBox_textBoxE_csid
      // 
      this.Controls.Add(this.checkBox_textBoxE_csid);
      this.checkBox_textBoxE_csid.Name = "checkBox_textBoxE_csid";
      this.checkBox_textBoxE_csid.Location = new System.Drawing.Point(5, 89);
      this.checkBox_textBoxE_csid.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxE_csid.Text = "e_csid";
      this.checkBox_textBoxE_csid.AutoEllipsis = true;
      this.checkBox_textBoxE_csid.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxE_csid.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxE_csid
      // 
      this.Controls.Add(this.textBoxE_csid);
      this.textBoxE_csid.Name = "textBoxE_csid";
      this.textBoxE_csid.Location = new System.Drawing.Point(156, 89);
      this.textBoxE_csid.Size = new System.Drawing.Size(300, 21);
      this.textBoxE_csid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxE_csid.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxE_csid.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelE_csidError
      // 
      this.Controls.Add(this.labelE_csidError);
      this.labelE_csidError.Name = "labelE_csidError";
      this.labelE_csidError.Location = new System.Drawing.Point(457, 89);
      this.labelE_csidError.Size = new System.Drawing.Size(150, 21);
      this.labelE_csidError.AutoEllipsis = true;
      this.labelE_csidError.ForeColor = System.Drawing.Color.Red;
      this.labelE_csidError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelE_csidError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // checkBox_textBoxE_csver
      // 
      this.Controls.Add(this.checkBox_textBoxE_csver);
      this.checkBox_textBoxE_csver.Name = "checkBox_textBoxE_csver";
      this.checkBox_textBoxE_csver.Location = new System.Drawing.Point(5, 110);
      this.checkBox_textBoxE_csver.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxE_csver.Text = "e_csver";
      this.checkBox_textBoxE_csver.AutoEllipsis = true;
      this.checkBox_textBoxE_csver.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxE_csver.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxE_csver
      // 
      this.Controls.Add(this.textBoxE_csver);
      this.textBoxE_csver.Name = "textBoxE_csver";
      this.textBoxE_csver.Location = new System.Drawing.Point(156, 110);
      this.textBoxE_csver.Size = new System.Drawing.Size(300, 21);
      this.textBoxE_csver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxE_csver.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxE_csver.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelE_csverError
      // 
      this.Controls.Add(this.labelE_csverError);
      this.labelE_csverError.Name = "labelE_csverError";
      this.labelE_csverError.Location = new System.Drawing.Point(457, 110);
      this.labelE_csverError.Size = new System.Drawing.Size(150, 21);
      this.labelE_csverError.AutoEllipsis = true;
      this.labelE_csverError.ForeColor = System.Drawing.Color.Red;
      this.labelE_csverError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelE_csverError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // checkBox_nullableDatePickerPlati_od
      // 
      this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
      this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
      this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 131);
      this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
      this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // nullableDatePickerPlati_od
      // 
      this.Controls.Add(this.nullableDatePickerPlati_od);
      this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
      this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 131);
      this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelPlati_odError
      // 
      this.Controls.Add(this.labelPlati_odError);
      this.labelPlati_odError.Name = "labelPlati_odError";
      this.labelPlati_odError.Location = new System.Drawing.Point(457, 131);
      this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_odError.AutoEllipsis = true;
      this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // checkBox_nullableDatePickerPlati_do
      // 
      this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
      this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
      this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 152);
      this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
      this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // nullableDatePickerPlati_do
      // 
      this.Controls.Add(this.nullableDatePickerPlati_do);
      this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
      this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 152);
      this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelPlati_doError
      // 
      this.Controls.Add(this.labelPlati_doError);
      this.labelPlati_doError.Name = "labelPlati_doError";
      this.labelPlati_doError.Location = new System.Drawing.Point(457, 152);
      this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_doError.AutoEllipsis = true;
      this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // checkBox_textBoxPoradi
      // 
      this.Controls.Add(this.checkBox_textBoxPoradi);
      this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
      this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 173);
      this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPoradi.Text = "poradi";
      this.checkBox_textBoxPoradi.AutoEllipsis = true;
      this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // textBoxPoradi
      // 
      this.Controls.Add(this.textBoxPoradi);
      this.textBoxPoradi.Name = "textBoxPoradi";
      this.textBoxPoradi.Location = new System.Drawing.Point(156, 173);
      this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
      this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelPoradiError
      // 
      this.Controls.Add(this.labelPoradiError);
      this.labelPoradiError.Name = "labelPoradiError";
      this.labelPoradiError.Location = new System.Drawing.Point(457, 173);
      this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
      this.labelPoradiError.AutoEllipsis = true;
      this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
      this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // checkBox_nullableBigIntegerTextBoxNe_epscis
      // 
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_epscis);
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Name = "checkBox_nullableBigIntegerTextBoxNe_epscis";
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(5, 194);
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Text = "ne_epscis";
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // nullableBigIntegerTextBoxNe_epscis
      // 
      this.Controls.Add(this.nullableBigIntegerTextBoxNe_epscis);
      this.nullableBigIntegerTextBoxNe_epscis.Name = "nullableBigIntegerTextBoxNe_epscis";
      this.nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(156, 194);
      this.nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxNe_epscis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelNe_epscisError
      // 
      this.Controls.Add(this.labelNe_epscisError);
      this.labelNe_epscisError.Name = "labelNe_epscisError";
      this.labelNe_epscisError.Location = new System.Drawing.Point(457, 194);
      this.labelNe_epscisError.Size = new System.Drawing.Size(150, 21);
      this.labelNe_epscisError.AutoEllipsis = true;
      this.labelNe_epscisError.ForeColor = System.Drawing.Color.Red;
      this.labelNe_epscisError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelNe_epscisError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // checkBox_nullableBigIntegerTextBoxNe_dasta
      // 
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_dasta);
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Name = "checkBox_nullableBigIntegerTextBoxNe_dasta";
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(5, 215);
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Text = "ne_dasta";
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // nullableBigIntegerTextBoxNe_dasta
      // 
      this.Controls.Add(this.nullableBigIntegerTextBoxNe_dasta);
      this.nullableBigIntegerTextBoxNe_dasta.Name = "nullableBigIntegerTextBoxNe_dasta";
      this.nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(156, 215);
      this.nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxNe_dasta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // labelNe_dastaError
      // 
      this.Controls.Add(this.labelNe_dastaError);
      this.labelNe_dastaError.Name = "labelNe_dastaError";
      this.labelNe_dastaError.Location = new System.Drawing.Point(457, 215);
      this.labelNe_dastaError.Size = new System.Drawing.Size(150, 21);
      this.labelNe_dastaError.AutoEllipsis = true;
      this.labelNe_dastaError.ForeColor = System.Drawing.Color.Red;
      this.labelNe_dastaError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      this.labelNe_dastaError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      // 
      // UserControlEprocVetaType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5,
                  5,
                  5,
                  5);
      this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      this.ClientSize = new System.Drawing.Size(610, 241);
      this.Name = "userControlEprocVetaType";
      this.Text = "userControlEprocVetaType";
      this.ResumeLayout(false);
    }
    #endregion

    public override string ToString()
    {
      string[] parts = new string[] { 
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
        labelNe_dastaError+"", 
      };

      return string.Join(", ", parts.Where(o=>o!=""));
    }
  }
}
