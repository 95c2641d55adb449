namespace Dasta4 {
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Linq;
public partial class UserControlUrffType {
  public IContainer components;
  public CheckBox checkBox_linkLabelExUrffAny;
  public LinkLabelEx linkLabelExUrffAny;
  public Label labelUrffAnyError;

  public Label label_comboBoxTypedRf_klic;
  public ComboBoxTyped<string> comboBoxTypedRf_klic;
  public LinkLabel linkLabelRf_klic_RefResolver;
  public LinkLabel linkLabelRf_klic_RefResolver2;
  public Label labelRf_klicError;

  public CheckBox checkBox_textBoxRf_text;
  public TextBox textBoxRf_text;
  public Label labelRf_textError;

  public CheckBox checkBox_comboBoxTypedSzrf_klic;
  public ComboBoxTyped<string> comboBoxTypedSzrf_klic;
  public LinkLabel linkLabelSzrf_klic_RefResolver;
  public LinkLabel linkLabelSzrf_klic_RefResolver2;
  public Label labelSzrf_klicError;

  public CheckBox checkBox_textBoxSzrf_text;
  public TextBox textBoxSzrf_text;
  public Label labelSzrf_textError;

  public CheckBox checkBox_textBoxInfo_text;
  public TextBox textBoxInfo_text;
  public Label labelInfo_textError;
  public void InitializeComponent() {
    this.checkBox_linkLabelExUrffAny = new CheckBox();
    this.linkLabelExUrffAny = new LinkLabelEx();
    this.labelUrffAnyError = new Label();
    this.label_comboBoxTypedRf_klic = new Label();
    this.comboBoxTypedRf_klic = new ComboBoxTyped<string>();
    this.linkLabelRf_klic_RefResolver = new LinkLabel();
    this.linkLabelRf_klic_RefResolver2 = new LinkLabel();
    this.labelRf_klicError = new Label();
    this.checkBox_textBoxRf_text = new CheckBox();
    this.textBoxRf_text = new TextBox();
    this.labelRf_textError = new Label();
    this.checkBox_comboBoxTypedSzrf_klic = new CheckBox();
    this.comboBoxTypedSzrf_klic = new ComboBoxTyped<string>();
    this.linkLabelSzrf_klic_RefResolver = new LinkLabel();
    this.linkLabelSzrf_klic_RefResolver2 = new LinkLabel();
    this.labelSzrf_klicError = new Label();
    this.checkBox_textBoxSzrf_text = new CheckBox();
    this.textBoxSzrf_text = new TextBox();
    this.labelSzrf_textError = new Label();
    this.checkBox_textBoxInfo_text = new CheckBox();
    this.textBoxInfo_text = new TextBox();
    this.labelInfo_textError = new Label();

    this.SuspendLayout();
    //
    // childControls
    //
    this.Controls.Add(this.checkBox_linkLabelExUrffAny);
    this.Controls.Add(this.linkLabelExUrffAny);
    this.Controls.Add(this.labelUrffAnyError);
    this.Controls.Add(this.label_comboBoxTypedRf_klic);
    this.Controls.Add(this.comboBoxTypedRf_klic);
    this.Controls.Add(this.linkLabelRf_klic_RefResolver);
    this.Controls.Add(this.linkLabelRf_klic_RefResolver2);
    this.Controls.Add(this.labelRf_klicError);
    this.Controls.Add(this.checkBox_textBoxRf_text);
    this.Controls.Add(this.textBoxRf_text);
    this.Controls.Add(this.labelRf_textError);
    this.Controls.Add(this.checkBox_comboBoxTypedSzrf_klic);
    this.Controls.Add(this.comboBoxTypedSzrf_klic);
    this.Controls.Add(this.linkLabelSzrf_klic_RefResolver);
    this.Controls.Add(this.linkLabelSzrf_klic_RefResolver2);
    this.Controls.Add(this.labelSzrf_klicError);
    this.Controls.Add(this.checkBox_textBoxSzrf_text);
    this.Controls.Add(this.textBoxSzrf_text);
    this.Controls.Add(this.labelSzrf_textError);
    this.Controls.Add(this.checkBox_textBoxInfo_text);
    this.Controls.Add(this.textBoxInfo_text);
    this.Controls.Add(this.labelInfo_textError);
    //
    // checkBox_linkLabelExUrffAny
    //
    this.checkBox_linkLabelExUrffAny.Name = "checkBox_linkLabelExUrffAny";
    this.checkBox_linkLabelExUrffAny.Location = new System.Drawing.Point(5, 5);
    this.checkBox_linkLabelExUrffAny.Size = new System.Drawing.Size(150, 21);
    this.checkBox_linkLabelExUrffAny.Text = "firemní blok";
    this.checkBox_linkLabelExUrffAny.AutoEllipsis = true;
    this.checkBox_linkLabelExUrffAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", null);
    this.checkBox_linkLabelExUrffAny.Padding = new Padding(0,0,0,0);
    this.checkBox_linkLabelExUrffAny.Margin = new Padding(0,0,0,0);
    //
    // linkLabelExUrffAny
    //
    this.linkLabelExUrffAny.Name = "linkLabelExUrffAny";
    this.linkLabelExUrffAny.Location = new System.Drawing.Point(156, 5);
    this.linkLabelExUrffAny.Size = new System.Drawing.Size(300, 21);
    this.linkLabelExUrffAny.Text = "Zobrazit";
    this.linkLabelExUrffAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", null);
    this.linkLabelExUrffAny.Padding = new Padding(0,0,0,0);
    this.linkLabelExUrffAny.Margin = new Padding(0,0,0,0);
    //
    // labelUrffAnyError
    //
    this.labelUrffAnyError.Name = "labelUrffAnyError";
    this.labelUrffAnyError.Location = new System.Drawing.Point(457, 5);
    this.labelUrffAnyError.Size = new System.Drawing.Size(150, 21);
    this.labelUrffAnyError.AutoEllipsis = true;
    this.labelUrffAnyError.ForeColor = System.Drawing.Color.Red;
    this.labelUrffAnyError.Padding = new Padding(0,0,0,0);
    this.labelUrffAnyError.Margin = new Padding(0,0,0,0);
    //
    // label_comboBoxTypedRf_klic
    //
    this.label_comboBoxTypedRf_klic.Name = "label_comboBoxTypedRf_klic";
    this.label_comboBoxTypedRf_klic.Location = new System.Drawing.Point(5, 26);
    this.label_comboBoxTypedRf_klic.Size = new System.Drawing.Size(150, 21);
    this.label_comboBoxTypedRf_klic.Text = "rizikový faktor - klíč";
    this.label_comboBoxTypedRf_klic.AutoEllipsis = true;
    this.label_comboBoxTypedRf_klic.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBGB.htm#spok01"">01</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBGB.htm#rf_klic_pozn"">rf_klic - poznámky</a>", null);
    this.label_comboBoxTypedRf_klic.Padding = new Padding(0,0,0,0);
    this.label_comboBoxTypedRf_klic.Margin = new Padding(0,0,0,0);
    //
    // comboBoxTypedRf_klic
    //
    this.comboBoxTypedRf_klic.Name = "comboBoxTypedRf_klic";
    this.comboBoxTypedRf_klic.Location = new System.Drawing.Point(156, 26);
    this.comboBoxTypedRf_klic.Size = new System.Drawing.Size(300, 21);
    this.comboBoxTypedRf_klic.DropDownStyle = ComboBoxStyle.DropDownList;
    this.comboBoxTypedRf_klic.DisplayMember = "Text";
    this.comboBoxTypedRf_klic.ValueMember = "Value";
    this.comboBoxTypedRf_klic.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBGB.htm#spok01"">01</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBGB.htm#rf_klic_pozn"">rf_klic - poznámky</a>", null);
    this.comboBoxTypedRf_klic.Padding = new Padding(0,0,0,0);
    this.comboBoxTypedRf_klic.Margin = new Padding(0,0,0,0);
    //
    // linkLabelRf_klic_RefResolver
    //
    this.linkLabelRf_klic_RefResolver.Name = "linkLabelRf_klic_RefResolver";
    this.linkLabelRf_klic_RefResolver.Location = new System.Drawing.Point(457, 26);
    this.linkLabelRf_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
    this.linkLabelRf_klic_RefResolver.Text = "Zobrazit";
    this.linkLabelRf_klic_RefResolver.Padding = new Padding(0,0,0,0);
    this.linkLabelRf_klic_RefResolver.Margin = new Padding(0,0,0,0);
    //
    // linkLabelRf_klic_RefResolver2
    //
    this.linkLabelRf_klic_RefResolver2.Name = "linkLabelRf_klic_RefResolver2";
    this.linkLabelRf_klic_RefResolver2.Location = new System.Drawing.Point(503, 26);
    this.linkLabelRf_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
    this.linkLabelRf_klic_RefResolver2.Text = "Vybrat";
    this.linkLabelRf_klic_RefResolver2.Padding = new Padding(0,0,0,0);
    this.linkLabelRf_klic_RefResolver2.Margin = new Padding(0,0,0,0);
    this.linkLabelRf_klic_RefResolver2.Click += (o, e) => { var x = FormItemSelector.SelectItems<erizfaktVetaType>(this.Model.rf_klic_ValueSet, "rf_klic");
      if (x != null && x.Any()) this.Model.rf_klic = x.Select(y => y.klic).First();
    };
    //
    // labelRf_klicError
    //
    this.labelRf_klicError.Name = "labelRf_klicError";
    this.labelRf_klicError.Location = new System.Drawing.Point(549, 26);
    this.labelRf_klicError.Size = new System.Drawing.Size(150, 21);
    this.labelRf_klicError.AutoEllipsis = true;
    this.labelRf_klicError.ForeColor = System.Drawing.Color.Red;
    this.labelRf_klicError.Padding = new Padding(0,0,0,0);
    this.labelRf_klicError.Margin = new Padding(0,0,0,0);
    //
    // checkBox_textBoxRf_text
    //
    this.checkBox_textBoxRf_text.Name = "checkBox_textBoxRf_text";
    this.checkBox_textBoxRf_text.Location = new System.Drawing.Point(5, 47);
    this.checkBox_textBoxRf_text.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxRf_text.Text = "rizikový faktor - text";
    this.checkBox_textBoxRf_text.AutoEllipsis = true;
    this.checkBox_textBoxRf_text.SetToolTip(@"pokyny: název z číselníku odpovídající sdělovanému rf_klic", null);
    this.checkBox_textBoxRf_text.Padding = new Padding(0,0,0,0);
    this.checkBox_textBoxRf_text.Margin = new Padding(0,0,0,0);
    //
    // textBoxRf_text
    //
    this.textBoxRf_text.Name = "textBoxRf_text";
    this.textBoxRf_text.Location = new System.Drawing.Point(156, 47);
    this.textBoxRf_text.Size = new System.Drawing.Size(300, 21);
    this.textBoxRf_text.BorderStyle = BorderStyle.FixedSingle;
    this.textBoxRf_text.SetToolTip(@"pokyny: název z číselníku odpovídající sdělovanému rf_klic", null);
    this.textBoxRf_text.Padding = new Padding(0,0,0,0);
    this.textBoxRf_text.Margin = new Padding(0,0,0,0);
    //
    // labelRf_textError
    //
    this.labelRf_textError.Name = "labelRf_textError";
    this.labelRf_textError.Location = new System.Drawing.Point(457, 47);
    this.labelRf_textError.Size = new System.Drawing.Size(150, 21);
    this.labelRf_textError.AutoEllipsis = true;
    this.labelRf_textError.ForeColor = System.Drawing.Color.Red;
    this.labelRf_textError.Padding = new Padding(0,0,0,0);
    this.labelRf_textError.Margin = new Padding(0,0,0,0);
    //
    // checkBox_comboBoxTypedSzrf_klic
    //
    this.checkBox_comboBoxTypedSzrf_klic.Name = "checkBox_comboBoxTypedSzrf_klic";
    this.checkBox_comboBoxTypedSzrf_klic.Location = new System.Drawing.Point(5, 68);
    this.checkBox_comboBoxTypedSzrf_klic.Size = new System.Drawing.Size(150, 21);
    this.checkBox_comboBoxTypedSzrf_klic.Text = "stupeň závažnosti faktoru - klíč";
    this.checkBox_comboBoxTypedSzrf_klic.AutoEllipsis = true;
    this.checkBox_comboBoxTypedSzrf_klic.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBGB.htm#spok01"">01</a>", null);
    this.checkBox_comboBoxTypedSzrf_klic.Padding = new Padding(0,0,0,0);
    this.checkBox_comboBoxTypedSzrf_klic.Margin = new Padding(0,0,0,0);
    //
    // comboBoxTypedSzrf_klic
    //
    this.comboBoxTypedSzrf_klic.Name = "comboBoxTypedSzrf_klic";
    this.comboBoxTypedSzrf_klic.Location = new System.Drawing.Point(156, 68);
    this.comboBoxTypedSzrf_klic.Size = new System.Drawing.Size(300, 21);
    this.comboBoxTypedSzrf_klic.DropDownStyle = ComboBoxStyle.DropDownList;
    this.comboBoxTypedSzrf_klic.DisplayMember = "Text";
    this.comboBoxTypedSzrf_klic.ValueMember = "Value";
    this.comboBoxTypedSzrf_klic.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBGB.htm#spok01"">01</a>", null);
    this.comboBoxTypedSzrf_klic.Padding = new Padding(0,0,0,0);
    this.comboBoxTypedSzrf_klic.Margin = new Padding(0,0,0,0);
    //
    // linkLabelSzrf_klic_RefResolver
    //
    this.linkLabelSzrf_klic_RefResolver.Name = "linkLabelSzrf_klic_RefResolver";
    this.linkLabelSzrf_klic_RefResolver.Location = new System.Drawing.Point(457, 68);
    this.linkLabelSzrf_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
    this.linkLabelSzrf_klic_RefResolver.Text = "Zobrazit";
    this.linkLabelSzrf_klic_RefResolver.Padding = new Padding(0,0,0,0);
    this.linkLabelSzrf_klic_RefResolver.Margin = new Padding(0,0,0,0);
    //
    // linkLabelSzrf_klic_RefResolver2
    //
    this.linkLabelSzrf_klic_RefResolver2.Name = "linkLabelSzrf_klic_RefResolver2";
    this.linkLabelSzrf_klic_RefResolver2.Location = new System.Drawing.Point(503, 68);
    this.linkLabelSzrf_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
    this.linkLabelSzrf_klic_RefResolver2.Text = "Vybrat";
    this.linkLabelSzrf_klic_RefResolver2.Padding = new Padding(0,0,0,0);
    this.linkLabelSzrf_klic_RefResolver2.Margin = new Padding(0,0,0,0);
    this.linkLabelSzrf_klic_RefResolver2.Click += (o, e) => { var x = FormItemSelector.SelectItems<ezavazVetaType>(this.Model.szrf_klic_ValueSet, "szrf_klic");
      if (x != null && x.Any()) this.Model.szrf_klic = x.Select(y => y.klic).First();
    };
    //
    // labelSzrf_klicError
    //
    this.labelSzrf_klicError.Name = "labelSzrf_klicError";
    this.labelSzrf_klicError.Location = new System.Drawing.Point(549, 68);
    this.labelSzrf_klicError.Size = new System.Drawing.Size(150, 21);
    this.labelSzrf_klicError.AutoEllipsis = true;
    this.labelSzrf_klicError.ForeColor = System.Drawing.Color.Red;
    this.labelSzrf_klicError.Padding = new Padding(0,0,0,0);
    this.labelSzrf_klicError.Margin = new Padding(0,0,0,0);
    //
    // checkBox_textBoxSzrf_text
    //
    this.checkBox_textBoxSzrf_text.Name = "checkBox_textBoxSzrf_text";
    this.checkBox_textBoxSzrf_text.Location = new System.Drawing.Point(5, 89);
    this.checkBox_textBoxSzrf_text.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxSzrf_text.Text = "stupeň závažnosti faktoru - text";
    this.checkBox_textBoxSzrf_text.AutoEllipsis = true;
    this.checkBox_textBoxSzrf_text.SetToolTip(@"pokyny: název z číselníku odpovídající sdělovanému szrf_klic", null);
    this.checkBox_textBoxSzrf_text.Padding = new Padding(0,0,0,0);
    this.checkBox_textBoxSzrf_text.Margin = new Padding(0,0,0,0);
    //
    // textBoxSzrf_text
    //
    this.textBoxSzrf_text.Name = "textBoxSzrf_text";
    this.textBoxSzrf_text.Location = new System.Drawing.Point(156, 89);
    this.textBoxSzrf_text.Size = new System.Drawing.Size(300, 21);
    this.textBoxSzrf_text.BorderStyle = BorderStyle.FixedSingle;
    this.textBoxSzrf_text.SetToolTip(@"pokyny: název z číselníku odpovídající sdělovanému szrf_klic", null);
    this.textBoxSzrf_text.Padding = new Padding(0,0,0,0);
    this.textBoxSzrf_text.Margin = new Padding(0,0,0,0);
    //
    // labelSzrf_textError
    //
    this.labelSzrf_textError.Name = "labelSzrf_textError";
    this.labelSzrf_textError.Location = new System.Drawing.Point(457, 89);
    this.labelSzrf_textError.Size = new System.Drawing.Size(150, 21);
    this.labelSzrf_textError.AutoEllipsis = true;
    this.labelSzrf_textError.ForeColor = System.Drawing.Color.Red;
    this.labelSzrf_textError.Padding = new Padding(0,0,0,0);
    this.labelSzrf_textError.Margin = new Padding(0,0,0,0);
    //
    // checkBox_textBoxInfo_text
    //
    this.checkBox_textBoxInfo_text.Name = "checkBox_textBoxInfo_text";
    this.checkBox_textBoxInfo_text.Location = new System.Drawing.Point(5, 110);
    this.checkBox_textBoxInfo_text.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxInfo_text.Text = "doplňující informace a poznámky";
    this.checkBox_textBoxInfo_text.AutoEllipsis = true;
    this.checkBox_textBoxInfo_text.SetToolTip(@"pokyny: volným textem poznámky: informace je nepřeložitelná do Patient Summary", null);
    this.checkBox_textBoxInfo_text.Padding = new Padding(0,0,0,0);
    this.checkBox_textBoxInfo_text.Margin = new Padding(0,0,0,0);
    //
    // textBoxInfo_text
    //
    this.textBoxInfo_text.Name = "textBoxInfo_text";
    this.textBoxInfo_text.Location = new System.Drawing.Point(156, 110);
    this.textBoxInfo_text.Size = new System.Drawing.Size(300, 21);
    this.textBoxInfo_text.BorderStyle = BorderStyle.FixedSingle;
    this.textBoxInfo_text.SetToolTip(@"pokyny: volným textem poznámky: informace je nepřeložitelná do Patient Summary", null);
    this.textBoxInfo_text.Padding = new Padding(0,0,0,0);
    this.textBoxInfo_text.Margin = new Padding(0,0,0,0);
    //
    // labelInfo_textError
    //
    this.labelInfo_textError.Name = "labelInfo_textError";
    this.labelInfo_textError.Location = new System.Drawing.Point(457, 110);
    this.labelInfo_textError.Size = new System.Drawing.Size(150, 21);
    this.labelInfo_textError.AutoEllipsis = true;
    this.labelInfo_textError.ForeColor = System.Drawing.Color.Red;
    this.labelInfo_textError.Padding = new Padding(0,0,0,0);
    this.labelInfo_textError.Margin = new Padding(0,0,0,0);

    //
    // userControlUrffType
    //
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
    this.Margin = new Padding(0,0,0,0);
    this.ClientSize = new System.Drawing.Size(700, 136);
    this.Name = "userControlUrffType";
    this.Text = "userControlUrffType";
    this.ResumeLayout(false);

  } // InitializeComponent

  public override string ToString() {
    var all = new []{ "" + components, "" + checkBox_linkLabelExUrffAny, "" + linkLabelExUrffAny, "" + labelUrffAnyError, "" + label_comboBoxTypedRf_klic, "" + comboBoxTypedRf_klic, "" + linkLabelRf_klic_RefResolver, "" + linkLabelRf_klic_RefResolver2, "" + labelRf_klicError, "" + checkBox_textBoxRf_text, "" + textBoxRf_text, "" + labelRf_textError, "" + checkBox_comboBoxTypedSzrf_klic, "" + comboBoxTypedSzrf_klic, "" + linkLabelSzrf_klic_RefResolver, "" + linkLabelSzrf_klic_RefResolver2, "" + labelSzrf_klicError, "" + checkBox_textBoxSzrf_text, "" + textBoxSzrf_text, "" + labelSzrf_textError, "" + checkBox_textBoxInfo_text, "" + textBoxInfo_text, "" + labelInfo_textError };
    return all.Where(o => o != "").Join(", ");
  }

} // class UserControlUrffType
} // namespace Dasta4
