using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4
{
  public partial class UserControlVrcType: UserControlBaseWithCtx<Ctx>
  {
    public IContainer components = null;
    public CheckBox checkBox_linkLabelExNazvy;
    public LinkLabelEx linkLabelExNazvy;
    public Label labelNazvyError;
    public CheckBox checkBox_linkLabelExVrcAny;
    public LinkLabelEx linkLabelExVrcAny;
    public Label labelVrcAnyError;
    public CheckBox checkBox_nullableBigIntegerTextBoxHodnota;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxHodnota;
    public Label labelHodnotaError;
    public CheckBox checkBox_comboBoxTypedJednotka;
    public ComboBoxTyped<string> comboBoxTypedJednotka;
    public Label labelJednotkaError;

    vrcType boundModel = null;
    bool handlersAttached = false;
    public vrcType Model { get => boundModel; set => boundModel = value; }

    public override IValidatable Validatable { get { return Model; } }

    ValidationProfile profile;
    public override ValidationProfile Profile { get => profile; set => profile = value; }

    public UserControlVrcType() { InitializeComponent(); }

    public override void Bind(IValidatable model) { BindExact((vrcType) model); }

    public void BindExact(vrcType model)
    {
      if (Model == model) return;
      if (Model != null) Model.PropertyChanged -= ModelPropertyChanged;
      Model = model;

      if (!handlersAttached) linkLabelExNazvy.Click += (o, e) =>
      {
        if (Model.nazvy == null) return;
        var uc = new UserControlNazvyType() { Profile = this.Profile, Ctx = this.Ctx };
        uc.BindExact((nazvyType) Model.nazvy);
        var dg = new FormDialog(uc) { Text = "nadpisy pro tvorbu nálezů" };
        dg.ShowDialog();
      };
      if (!handlersAttached) linkLabelExVrcAny.Click += (o, e) =>
      {
        if (Model.vrcAny == null) return;
        var uc = new UserControlAnyType() { Profile = this.Profile, Ctx = this.Ctx };
        uc.BindExact((AnyType) Model.vrcAny);
        var dg = new FormDialog(uc) { Text = "firemní blok" };
        dg.ShowDialog();
      };

      if (Model.nazvy != null)
        linkLabelExNazvy.BindExact((nazvyType) Model.nazvy);
      linkLabelExNazvy.Visible = checkBox_linkLabelExNazvy.Checked = Model.nazvy != null;
      if (!handlersAttached) checkBox_linkLabelExNazvy.CheckedChanged += (o, e) =>
      {
        if (checkBox_linkLabelExNazvy.Checked)
        {
          linkLabelExNazvy.Visible = true;
          if (Model.nazvy == null)
            Model.nazvy = (nazvyType) linkLabelExNazvy.Model ?? new nazvyType();
          linkLabelExNazvy.BindExact((nazvyType) Model.nazvy);
        }
        else
        {
          Model.nazvy = null;
          linkLabelExNazvy.Visible = false;
        }
      };
      if (Model.vrcAny != null)
        linkLabelExVrcAny.BindExact((AnyType) Model.vrcAny);
      linkLabelExVrcAny.Visible = checkBox_linkLabelExVrcAny.Checked = Model.vrcAny != null;
      if (!handlersAttached) checkBox_linkLabelExVrcAny.CheckedChanged += (o, e) =>
      {
        if (checkBox_linkLabelExVrcAny.Checked)
        {
          linkLabelExVrcAny.Visible = true;
          if (Model.vrcAny == null)
            Model.vrcAny = (AnyType) linkLabelExVrcAny.Model ?? new AnyType();
          linkLabelExVrcAny.BindExact((AnyType) Model.vrcAny);
        }
        else
        {
          Model.vrcAny = null;
          linkLabelExVrcAny.Visible = false;
        }
      };
      SetValidationResult(Model.ValidateHodnota, labelHodnotaError);

      if (Model.hodnota != null)
        nullableBigIntegerTextBoxHodnota.Value = Model.hodnota.Value;
      checkBox_nullableBigIntegerTextBoxHodnota.Checked = nullableBigIntegerTextBoxHodnota.Enabled = Model.hodnota != null;
      if (!handlersAttached) nullableBigIntegerTextBoxHodnota.TextChanged += (o, e) => NullableBigIntegerTextBoxHodnotaChanged();
      if (!handlersAttached) nullableBigIntegerTextBoxHodnota.KeyUp += (o, e) => NullableBigIntegerTextBoxHodnotaChanged();
      if (!handlersAttached) checkBox_nullableBigIntegerTextBoxHodnota.CheckedChanged += (e, o) =>
      {
        labelHodnotaError.Visible = nullableBigIntegerTextBoxHodnota.Enabled = checkBox_nullableBigIntegerTextBoxHodnota.Checked;
        if (checkBox_nullableBigIntegerTextBoxHodnota.Checked)
        {
          Model.hodnota = nullableBigIntegerTextBoxHodnota.Value;
          nullableBigIntegerTextBoxHodnota.Select();
        }
        else Model.hodnota = null;
      };
      checkBox_nullableBigIntegerTextBoxHodnota.Checked = nullableBigIntegerTextBoxHodnota.Enabled = Model.hodnota != null;
      SetValidationResult(Model.ValidateJednotka, labelJednotkaError);

      comboBoxTypedJednotka.Value = Model.jednotka;
      checkBox_comboBoxTypedJednotka.Checked = comboBoxTypedJednotka.Visible = Model.jednotka != null;
      if (!handlersAttached) comboBoxTypedJednotka.TextChanged += (o, e) => ComboBoxTypedJednotkaChanged();
      if (!handlersAttached) comboBoxTypedJednotka.SelectedValueChanged += (o, e) => ComboBoxTypedJednotkaChanged();
      if (!handlersAttached) checkBox_comboBoxTypedJednotka.CheckedChanged += (e, o) =>
      {
        labelJednotkaError.Visible = comboBoxTypedJednotka.Visible = checkBox_comboBoxTypedJednotka.Checked;
        if (checkBox_comboBoxTypedJednotka.Checked)
        {
          Model.jednotka = comboBoxTypedJednotka.Value;
          comboBoxTypedJednotka.Select();
        }
        else Model.jednotka = null;
      };
      checkBox_comboBoxTypedJednotka.Checked = comboBoxTypedJednotka.Visible = Model.jednotka != null;

      handlersAttached = true;
      model.PropertyChanged += ModelPropertyChanged;

      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    public void NullableBigIntegerTextBoxHodnotaChanged()
    {
      Model.hodnota = nullableBigIntegerTextBoxHodnota.Value;
      checkBox_nullableBigIntegerTextBoxHodnota.Checked = Model.hodnota != null;
      SetValidationResult(Model.ValidateHodnota, labelHodnotaError);
    }
    public void ComboBoxTypedJednotkaChanged()
    {
      Model.jednotka = (comboBoxTypedJednotka.Value ?? "") == "" ? null : comboBoxTypedJednotka.Value;
      checkBox_comboBoxTypedJednotka.Checked = Model.jednotka != null;
      SetValidationResult(Model.ValidateJednotka, labelJednotkaError);
    }

    public void InitializeComponent()
    {
      this.checkBox_linkLabelExNazvy = new System.Windows.Forms.CheckBox();
      this.linkLabelExNazvy = new obvaRel.Controls.LinkLabelEx();
      this.labelNazvyError = new System.Windows.Forms.Label();
      this.checkBox_linkLabelExVrcAny = new System.Windows.Forms.CheckBox();
      this.linkLabelExVrcAny = new obvaRel.Controls.LinkLabelEx();
      this.labelVrcAnyError = new System.Windows.Forms.Label();
      this.checkBox_nullableBigIntegerTextBoxHodnota = new System.Windows.Forms.CheckBox();
      this.nullableBigIntegerTextBoxHodnota = new obvaRel.Controls.NullableBigIntegerTextBox();
      this.labelHodnotaError = new System.Windows.Forms.Label();
      this.checkBox_comboBoxTypedJednotka = new System.Windows.Forms.CheckBox();
      this.comboBoxTypedJednotka = new obvaRel.Controls.ComboBoxTyped<string>();
      this.labelJednotkaError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // checkBox_linkLabelExNazvy
      // 
      this.checkBox_linkLabelExNazvy.Name = "checkBox_linkLabelExNazvy";
      this.checkBox_linkLabelExNazvy.Location = new System.Drawing.Point(5, 5);
      this.checkBox_linkLabelExNazvy.Size = new System.Drawing.Size(150, 21);
      this.checkBox_linkLabelExNazvy.Text = "nadpisy pro tvorbu nálezů";
      this.checkBox_linkLabelExNazvy.AutoEllipsis = true;
      this.checkBox_linkLabelExNazvy.SetToolTip("pokyny: 1. lze přebírat přímo z NČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZBEH.htm#nazvy_pok\">nazvy - pokyny</a>");
      this.checkBox_linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelExNazvy
      // 
      this.linkLabelExNazvy.Name = "linkLabelExNazvy";
      this.linkLabelExNazvy.Location = new System.Drawing.Point(156, 5);
      this.linkLabelExNazvy.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExNazvy.Text = "Zobrazit";
      this.linkLabelExNazvy.SetToolTip("pokyny: 1. lze přebírat přímo z NČLP 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZBEH.htm#nazvy_pok\">nazvy - pokyny</a>");
      this.linkLabelExNazvy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelExNazvy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelNazvyError
      // 
      this.labelNazvyError.Name = "labelNazvyError";
      this.labelNazvyError.Location = new System.Drawing.Point(457, 5);
      this.labelNazvyError.Size = new System.Drawing.Size(150, 21);
      this.labelNazvyError.AutoEllipsis = true;
      this.labelNazvyError.ForeColor = System.Drawing.Color.Red;
      this.labelNazvyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelNazvyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_linkLabelExVrcAny
      // 
      this.checkBox_linkLabelExVrcAny.Name = "checkBox_linkLabelExVrcAny";
      this.checkBox_linkLabelExVrcAny.Location = new System.Drawing.Point(5, 26);
      this.checkBox_linkLabelExVrcAny.Size = new System.Drawing.Size(150, 21);
      this.checkBox_linkLabelExVrcAny.Text = "firemní blok";
      this.checkBox_linkLabelExVrcAny.AutoEllipsis = true;
      this.checkBox_linkLabelExVrcAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
      this.checkBox_linkLabelExVrcAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_linkLabelExVrcAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelExVrcAny
      // 
      this.linkLabelExVrcAny.Name = "linkLabelExVrcAny";
      this.linkLabelExVrcAny.Location = new System.Drawing.Point(156, 26);
      this.linkLabelExVrcAny.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExVrcAny.Text = "Zobrazit";
      this.linkLabelExVrcAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
      this.linkLabelExVrcAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelExVrcAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelVrcAnyError
      // 
      this.labelVrcAnyError.Name = "labelVrcAnyError";
      this.labelVrcAnyError.Location = new System.Drawing.Point(457, 26);
      this.labelVrcAnyError.Size = new System.Drawing.Size(150, 21);
      this.labelVrcAnyError.AutoEllipsis = true;
      this.labelVrcAnyError.ForeColor = System.Drawing.Color.Red;
      this.labelVrcAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelVrcAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableBigIntegerTextBoxHodnota
      // 
      this.checkBox_nullableBigIntegerTextBoxHodnota.Name = "checkBox_nullableBigIntegerTextBoxHodnota";
      this.checkBox_nullableBigIntegerTextBoxHodnota.Location = new System.Drawing.Point(5, 47);
      this.checkBox_nullableBigIntegerTextBoxHodnota.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxHodnota.Text = "hodnota (časový údaj v uvedených jednotkách)";
      this.checkBox_nullableBigIntegerTextBoxHodnota.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxHodnota.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZBEH.htm#hodnota_pok\">hodnota - pokyny</a>");
      this.checkBox_nullableBigIntegerTextBoxHodnota.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxHodnota.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // nullableBigIntegerTextBoxHodnota
      // 
      this.nullableBigIntegerTextBoxHodnota.Name = "nullableBigIntegerTextBoxHodnota";
      this.nullableBigIntegerTextBoxHodnota.Location = new System.Drawing.Point(156, 47);
      this.nullableBigIntegerTextBoxHodnota.Size = new System.Drawing.Size(300, 21);
      this.nullableBigIntegerTextBoxHodnota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxHodnota.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZBEH.htm#hodnota_pok\">hodnota - pokyny</a>");
      this.nullableBigIntegerTextBoxHodnota.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxHodnota.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelHodnotaError
      // 
      this.labelHodnotaError.Name = "labelHodnotaError";
      this.labelHodnotaError.Location = new System.Drawing.Point(457, 47);
      this.labelHodnotaError.Size = new System.Drawing.Size(150, 21);
      this.labelHodnotaError.AutoEllipsis = true;
      this.labelHodnotaError.ForeColor = System.Drawing.Color.Red;
      this.labelHodnotaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelHodnotaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_comboBoxTypedJednotka
      // 
      this.checkBox_comboBoxTypedJednotka.Name = "checkBox_comboBoxTypedJednotka";
      this.checkBox_comboBoxTypedJednotka.Location = new System.Drawing.Point(5, 68);
      this.checkBox_comboBoxTypedJednotka.Size = new System.Drawing.Size(150, 21);
      this.checkBox_comboBoxTypedJednotka.Text = "jednotka";
      this.checkBox_comboBoxTypedJednotka.AutoEllipsis = true;
      this.checkBox_comboBoxTypedJednotka.SetToolTip("pokyny: Pokud nebude jednotka uvedena, bude časový údaj v položce \"hodnota\" ignorován.");
      this.checkBox_comboBoxTypedJednotka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_comboBoxTypedJednotka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // comboBoxTypedJednotka
      // 
      this.comboBoxTypedJednotka.Name = "comboBoxTypedJednotka";
      this.comboBoxTypedJednotka.Location = new System.Drawing.Point(156, 68);
      this.comboBoxTypedJednotka.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedJednotka.DataSource = new TextValue[] {
                new TextValue { Value = null, Text = "" },
                new TextValue { Value = "S", Text = "sekunda" },
                new TextValue { Value = "M", Text = "minuta" },
                new TextValue { Value = "H", Text = "hodina" },
                new TextValue { Value = "D", Text = "den" },
                new TextValue { Value = "T", Text = "týden" },
                new TextValue { Value = "R", Text = "rok" }};
      this.comboBoxTypedJednotka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedJednotka.DisplayMember = "Text";
      this.comboBoxTypedJednotka.ValueMember = "Value";
      this.comboBoxTypedJednotka.SetToolTip("pokyny: Pokud nebude jednotka uvedena, bude časový údaj v položce \"hodnota\" ignorován.");
      this.comboBoxTypedJednotka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.comboBoxTypedJednotka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelJednotkaError
      // 
      this.labelJednotkaError.Name = "labelJednotkaError";
      this.labelJednotkaError.Location = new System.Drawing.Point(457, 68);
      this.labelJednotkaError.Size = new System.Drawing.Size(150, 21);
      this.labelJednotkaError.AutoEllipsis = true;
      this.labelJednotkaError.ForeColor = System.Drawing.Color.Red;
      this.labelJednotkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelJednotkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // UserControlVrcType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.checkBox_linkLabelExNazvy);
      this.Controls.Add(this.linkLabelExNazvy);
      this.Controls.Add(this.labelNazvyError);
      this.Controls.Add(this.checkBox_linkLabelExVrcAny);
      this.Controls.Add(this.linkLabelExVrcAny);
      this.Controls.Add(this.labelVrcAnyError);
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxHodnota);
      this.Controls.Add(this.nullableBigIntegerTextBoxHodnota);
      this.Controls.Add(this.labelHodnotaError);
      this.Controls.Add(this.checkBox_comboBoxTypedJednotka);
      this.Controls.Add(this.comboBoxTypedJednotka);
      this.Controls.Add(this.labelJednotkaError);
      this.Name = "userControlVrcType";
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 94);
      this.Text = "userControlVrcType";
      this.ResumeLayout(false);
    }
    public override string ToString()
    {
      var s = new[] { components + "", checkBox_linkLabelExNazvy + "", linkLabelExNazvy + "", labelNazvyError + "", checkBox_linkLabelExVrcAny + "", linkLabelExVrcAny + "", labelVrcAnyError + "", checkBox_nullableBigIntegerTextBoxHodnota + "", nullableBigIntegerTextBoxHodnota + "", labelHodnotaError + "", checkBox_comboBoxTypedJednotka + "", comboBoxTypedJednotka + "", labelJednotkaError + "" };
      return s.Where(o => o != "").Join(", ");
    }

    void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
      if (e.PropertyName == "nazvy") {
        checkBox_linkLabelExNazvy.Checked = Model.nazvy != null;
        if (Model.nazvy != null) linkLabelExNazvy.BindExact((nazvyType) Model.nazvy);
      }
      else if (e.PropertyName == "vrcAny") {
        checkBox_linkLabelExVrcAny.Checked = Model.vrcAny != null;
        if (Model.vrcAny != null) linkLabelExVrcAny.BindExact((AnyType) Model.vrcAny);
      }
      else if (e.PropertyName == "hodnota") {
        nullableBigIntegerTextBoxHodnota.Value = Model.hodnota;
        SetValidationResult(Model.ValidateHodnota, labelHodnotaError);
      }
      else if (e.PropertyName == "jednotka") {
        comboBoxTypedJednotka.Value = Model.jednotka;
        SetValidationResult(Model.ValidateJednotka, labelJednotkaError);
      }
    }
  }
}
