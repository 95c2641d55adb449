namespace Dasta4 {
using System.Windows.Forms;
using obvaRel.Controls;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

partial class UserControlAnType {

  public System.ComponentModel.IContainer components;
  public CheckBox checkBox_linkLabelExGarant_dat;
  public LinkLabelEx linkLabelExGarant_dat;
  public Label labelGarant_datError;
  public Label label_linkLabelExText;
  public LinkLabelEx linkLabelExText;
  public Label labelTextError;
  public CheckBox checkBox_linkLabelExAutor;
  public LinkLabelEx linkLabelExAutor;
  public Label labelAutorError;
  public CheckBox checkBox_dateTimePickerWithPrecisionDat_ak;
  public DatXxPicker dateTimePickerWithPrecisionDat_ak;
  public Label labelDat_akError;
  public CheckBox checkBox_linkLabelExIid;
  public LinkLabelEx linkLabelExIid;
  public Label labelIidError;
  public CheckBox checkBox_linkLabelExAnAny;
  public LinkLabelEx linkLabelExAnAny;
  public Label labelAnAnyError;
  public CheckBox checkBox_nullableDateTimePickerExDat_ab;
  public NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
  public Label labelDat_abError;

  public void InitializeComponent() {
    this.checkBox_linkLabelExGarant_dat = new System.Windows.Forms.CheckBox();
    this.linkLabelExGarant_dat = new obvaRel.Controls.LinkLabelEx();
    this.labelGarant_datError = new System.Windows.Forms.Label();
    this.label_linkLabelExText = new System.Windows.Forms.Label();
    this.linkLabelExText = new obvaRel.Controls.LinkLabelEx();
    this.labelTextError = new System.Windows.Forms.Label();
    this.checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
    this.linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
    this.labelAutorError = new System.Windows.Forms.Label();
    this.checkBox_dateTimePickerWithPrecisionDat_ak = new System.Windows.Forms.CheckBox();
    this.labelDat_akError = new System.Windows.Forms.Label();
    this.checkBox_linkLabelExIid = new System.Windows.Forms.CheckBox();
    this.linkLabelExIid = new obvaRel.Controls.LinkLabelEx();
    this.labelIidError = new System.Windows.Forms.Label();
    this.checkBox_linkLabelExAnAny = new System.Windows.Forms.CheckBox();
    this.linkLabelExAnAny = new obvaRel.Controls.LinkLabelEx();
    this.labelAnAnyError = new System.Windows.Forms.Label();
    this.checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
    this.nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
    this.labelDat_abError = new System.Windows.Forms.Label();
    this.SuspendLayout();
    this.Controls.Add(this.checkBox_linkLabelExGarant_dat);
    this.Controls.Add(this.linkLabelExGarant_dat);
    this.Controls.Add(this.labelGarant_datError);
    this.Controls.Add(this.label_linkLabelExText);
    this.Controls.Add(this.linkLabelExText);
    this.Controls.Add(this.labelTextError);
    this.Controls.Add(this.checkBox_linkLabelExAutor);
    this.Controls.Add(this.linkLabelExAutor);
    this.Controls.Add(this.labelAutorError);
    this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_ak);
    this.Controls.Add(this.dateTimePickerWithPrecisionDat_ak);
    this.Controls.Add(this.labelDat_akError);
    this.Controls.Add(this.checkBox_linkLabelExIid);
    this.Controls.Add(this.linkLabelExIid);
    this.Controls.Add(this.labelIidError);
    this.Controls.Add(this.checkBox_linkLabelExAnAny);
    this.Controls.Add(this.linkLabelExAnAny);
    this.Controls.Add(this.labelAnAnyError);
    this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
    this.Controls.Add(this.nullableDateTimePickerExDat_ab);
    this.Controls.Add(this.labelDat_abError);
    // 
    // checkBox_linkLabelExGarant_dat
    // 
    this.checkBox_linkLabelExGarant_dat.Name = "checkBox_linkLabelExGarant_dat";
    this.checkBox_linkLabelExGarant_dat.Location = new System.Drawing.Point(5, 5);
    this.checkBox_linkLabelExGarant_dat.Size = new System.Drawing.Size(150, 21);
    this.checkBox_linkLabelExGarant_dat.Text = "garant ručící za správnost dat odesílaných jinému systému";
    this.checkBox_linkLabelExGarant_dat.AutoEllipsis = true;
    this.checkBox_linkLabelExGarant_dat.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAW.htm#garant_dat_pok\">garant_dat - pokyny</a>");
    this.checkBox_linkLabelExGarant_dat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_linkLabelExGarant_dat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // linkLabelExGarant_dat
    // 
    this.linkLabelExGarant_dat.Name = "linkLabelExGarant_dat";
    this.linkLabelExGarant_dat.Location = new System.Drawing.Point(156, 5);
    this.linkLabelExGarant_dat.Size = new System.Drawing.Size(300, 21);
    this.linkLabelExGarant_dat.Text = "Zobrazit";
    this.linkLabelExGarant_dat.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAW.htm#garant_dat_pok\">garant_dat - pokyny</a>");
    this.linkLabelExGarant_dat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.linkLabelExGarant_dat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelGarant_datError
    // 
    this.labelGarant_datError.Name = "labelGarant_datError";
    this.labelGarant_datError.Location = new System.Drawing.Point(457, 5);
    this.labelGarant_datError.Size = new System.Drawing.Size(150, 21);
    this.labelGarant_datError.AutoEllipsis = true;
    this.labelGarant_datError.ForeColor = System.Drawing.Color.Red;
    this.labelGarant_datError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelGarant_datError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // label_linkLabelExText
    // 
    this.label_linkLabelExText.Name = "label_linkLabelExText";
    this.label_linkLabelExText.Location = new System.Drawing.Point(5, 26);
    this.label_linkLabelExText.Size = new System.Drawing.Size(150, 21);
    this.label_linkLabelExText.Text = "obsah anamnézy souhrnné, vlastní text";
    this.label_linkLabelExText.AutoEllipsis = true;
    this.label_linkLabelExText.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAW.htm#text_pok\">text - pokyny</a>");
    this.label_linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.label_linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // linkLabelExText
    // 
    this.linkLabelExText.Name = "linkLabelExText";
    this.linkLabelExText.Location = new System.Drawing.Point(156, 26);
    this.linkLabelExText.Size = new System.Drawing.Size(300, 21);
    this.linkLabelExText.Text = "Zobrazit";
    this.linkLabelExText.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAW.htm#text_pok\">text - pokyny</a>");
    this.linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelTextError
    // 
    this.labelTextError.Name = "labelTextError";
    this.labelTextError.Location = new System.Drawing.Point(457, 26);
    this.labelTextError.Size = new System.Drawing.Size(150, 21);
    this.labelTextError.AutoEllipsis = true;
    this.labelTextError.ForeColor = System.Drawing.Color.Red;
    this.labelTextError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelTextError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_linkLabelExAutor
    // 
    this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
    this.checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 47);
    this.checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
    this.checkBox_linkLabelExAutor.Text = "autor odpovědný za obsah";
    this.checkBox_linkLabelExAutor.AutoEllipsis = true;
    this.checkBox_linkLabelExAutor.SetToolTip( "pokyny: kdo vytvořil, nebo autor poslední úpravy");
    this.checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // linkLabelExAutor
    // 
    this.linkLabelExAutor.Name = "linkLabelExAutor";
    this.linkLabelExAutor.Location = new System.Drawing.Point(156, 47);
    this.linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
    this.linkLabelExAutor.Text = "Zobrazit";
    this.linkLabelExAutor.SetToolTip( "pokyny: kdo vytvořil, nebo autor poslední úpravy");
    this.linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelAutorError
    // 
    this.labelAutorError.Name = "labelAutorError";
    this.labelAutorError.Location = new System.Drawing.Point(457, 47);
    this.labelAutorError.Size = new System.Drawing.Size(150, 21);
    this.labelAutorError.AutoEllipsis = true;
    this.labelAutorError.ForeColor = System.Drawing.Color.Red;
    this.labelAutorError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelAutorError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_dateTimePickerWithPrecisionDat_ak
    // 
    this.checkBox_dateTimePickerWithPrecisionDat_ak.Name = "checkBox_dateTimePickerWithPrecisionDat_ak";
    this.checkBox_dateTimePickerWithPrecisionDat_ak.Location = new System.Drawing.Point(5, 68);
    this.checkBox_dateTimePickerWithPrecisionDat_ak.Size = new System.Drawing.Size(150, 21);
    this.checkBox_dateTimePickerWithPrecisionDat_ak.Text = "datum a čas aktualizace na elektronické kartě";
    this.checkBox_dateTimePickerWithPrecisionDat_ak.AutoEllipsis = true;
    this.checkBox_dateTimePickerWithPrecisionDat_ak.SetToolTip( "nevyužívá se, projekt nebyl realizován");
    this.checkBox_dateTimePickerWithPrecisionDat_ak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_dateTimePickerWithPrecisionDat_ak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelDat_akError
    // 
    this.labelDat_akError.Name = "labelDat_akError";
    this.labelDat_akError.Location = new System.Drawing.Point(457, 68);
    this.labelDat_akError.Size = new System.Drawing.Size(150, 21);
    this.labelDat_akError.AutoEllipsis = true;
    this.labelDat_akError.ForeColor = System.Drawing.Color.Red;
    this.labelDat_akError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelDat_akError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_linkLabelExIid
    // 
    this.checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
    this.checkBox_linkLabelExIid.Location = new System.Drawing.Point(5, 89);
    this.checkBox_linkLabelExIid.Size = new System.Drawing.Size(150, 21);
    this.checkBox_linkLabelExIid.Text = "instance identifikátor";
    this.checkBox_linkLabelExIid.AutoEllipsis = true;
    this.checkBox_linkLabelExIid.SetToolTip( "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele");
    this.checkBox_linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // linkLabelExIid
    // 
    this.linkLabelExIid.Name = "linkLabelExIid";
    this.linkLabelExIid.Location = new System.Drawing.Point(156, 89);
    this.linkLabelExIid.Size = new System.Drawing.Size(300, 21);
    this.linkLabelExIid.Text = "Zobrazit";
    this.linkLabelExIid.SetToolTip( "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele");
    this.linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelIidError
    // 
    this.labelIidError.Name = "labelIidError";
    this.labelIidError.Location = new System.Drawing.Point(457, 89);
    this.labelIidError.Size = new System.Drawing.Size(150, 21);
    this.labelIidError.AutoEllipsis = true;
    this.labelIidError.ForeColor = System.Drawing.Color.Red;
    this.labelIidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelIidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_linkLabelExAnAny
    // 
    this.checkBox_linkLabelExAnAny.Name = "checkBox_linkLabelExAnAny";
    this.checkBox_linkLabelExAnAny.Location = new System.Drawing.Point(5, 110);
    this.checkBox_linkLabelExAnAny.Size = new System.Drawing.Size(150, 21);
    this.checkBox_linkLabelExAnAny.Text = "firemní blok";
    this.checkBox_linkLabelExAnAny.AutoEllipsis = true;
    this.checkBox_linkLabelExAnAny.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
    this.checkBox_linkLabelExAnAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_linkLabelExAnAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // linkLabelExAnAny
    // 
    this.linkLabelExAnAny.Name = "linkLabelExAnAny";
    this.linkLabelExAnAny.Location = new System.Drawing.Point(156, 110);
    this.linkLabelExAnAny.Size = new System.Drawing.Size(300, 21);
    this.linkLabelExAnAny.Text = "Zobrazit";
    this.linkLabelExAnAny.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
    this.linkLabelExAnAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.linkLabelExAnAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelAnAnyError
    // 
    this.labelAnAnyError.Name = "labelAnAnyError";
    this.labelAnAnyError.Location = new System.Drawing.Point(457, 110);
    this.labelAnAnyError.Size = new System.Drawing.Size(150, 21);
    this.labelAnAnyError.AutoEllipsis = true;
    this.labelAnAnyError.ForeColor = System.Drawing.Color.Red;
    this.labelAnAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelAnAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_nullableDateTimePickerExDat_ab
    // 
    this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
    this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 131);
    this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
    this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace anamnézy společné";
    this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
    this.checkBox_nullableDateTimePickerExDat_ab.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAW.htm#dat_ab_pok\">dat_ab - pokyny</a>");
    this.checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // nullableDateTimePickerExDat_ab
    // 
    this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
    this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 131);
    this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
    this.nullableDateTimePickerExDat_ab.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
    this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
    this.nullableDateTimePickerExDat_ab.SetToolTip( "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAW.htm#dat_ab_pok\">dat_ab - pokyny</a>");
    this.nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelDat_abError
    // 
    this.labelDat_abError.Name = "labelDat_abError";
    this.labelDat_abError.Location = new System.Drawing.Point(457, 131);
    this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
    this.labelDat_abError.AutoEllipsis = true;
    this.labelDat_abError.ForeColor = System.Drawing.Color.Red;
    this.labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // userControlAnType
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
    this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.ClientSize = new System.Drawing.Size(610, 157);
    this.Name = "userControlAnType";
    this.Text = "userControlAnType";
    this.ResumeLayout(false);
  }

  public void Init_dateTimePickerWithPrecisionDat_ak() {
    this.dateTimePickerWithPrecisionDat_ak = new obvaRel.Controls.DatXxPicker();
    this.Controls.Add(this.dateTimePickerWithPrecisionDat_ak);
    this.dateTimePickerWithPrecisionDat_ak.Name = "dateTimePickerWithPrecisionDat_ak";
    this.dateTimePickerWithPrecisionDat_ak.Location = new System.Drawing.Point(156, 68);
    this.dateTimePickerWithPrecisionDat_ak.Size = new System.Drawing.Size(300, 21);
    this.dateTimePickerWithPrecisionDat_ak.SetToolTip( "nevyužívá se, projekt nebyl realizován");
    this.dateTimePickerWithPrecisionDat_ak.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.dateTimePickerWithPrecisionDat_ak.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
  }

}
}
