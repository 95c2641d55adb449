using obvaRel.Controls;
using System;
using System.Linq;


namespace Dasta4
{

  public partial class UserControlZprostredekType : UserControlBaseWithCtx<Ctx>
  {
    public System.ComponentModel.IContainer components;
    
    public System.Windows.Forms.CheckBox checkBox_textBoxZp_kod;
    public System.Windows.Forms.TextBox textBoxZp_kod;
    public System.Windows.Forms.Label labelZp_kodError;
    public System.Windows.Forms.CheckBox checkBox_textBoxZp_nenalezen;
    public System.Windows.Forms.TextBox textBoxZp_nenalezen;
    public System.Windows.Forms.Label labelZp_nenalezenError;
    public System.Windows.Forms.CheckBox checkBox_textBoxZp_vyrobce;
    public System.Windows.Forms.TextBox textBoxZp_vyrobce;
    public System.Windows.Forms.Label labelZp_vyrobceError;
    public System.Windows.Forms.CheckBox checkBox_textBoxZp_vyrobce_jiny;
    public System.Windows.Forms.TextBox textBoxZp_vyrobce_jiny;
    public System.Windows.Forms.Label labelZp_vyrobce_jinyError;
    public System.Windows.Forms.CheckBox checkBox_textBoxZp_nazev;
    public System.Windows.Forms.TextBox textBoxZp_nazev;
    public System.Windows.Forms.Label labelZp_nazevError;
    public System.Windows.Forms.CheckBox checkBox_textBoxZp_refnumber;
    public System.Windows.Forms.TextBox textBoxZp_refnumber;
    public System.Windows.Forms.Label labelZp_refnumberError;
    public System.Windows.Forms.CheckBox checkBox_textBoxZp_vyrcis;
    public System.Windows.Forms.TextBox textBoxZp_vyrcis;
    public System.Windows.Forms.Label labelZp_vyrcisError;

    private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.zprostredekType __model;
    private obvaRel.Xsd.ValidationProfile __profile;

    public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.zprostredekType Model
    {
      get { return __model; }
      set { __model = value; }
    }
    public override obvaRel.Xsd.IValidatable Validatable
    {
      get { return Model; }
    }
    public override obvaRel.Xsd.ValidationProfile Profile
    {
      get { return __profile; }
      set { __profile = value; }
    }
    
    public UserControlZprostredekType()
    {
      InitializeComponent();
    }

    public override void Bind(obvaRel.Xsd.IValidatable model)
    {
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.zprostredekType)model);
    }
    
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.zprostredekType model)
    {
      if (Model == model) return;
      
      Model = model;
      SetValidationResult(Model.ValidateZp_kod, labelZp_kodError);
      textBoxZp_kod.Text = Model.zp_kod;
      checkBox_textBoxZp_kod.Checked = textBoxZp_kod.Enabled = (Model.zp_kod != null);
      textBoxZp_kod.TextChanged += new EventHandler((o, e) => TextBoxZp_kodChanged());
      textBoxZp_kod.KeyUp += new System.Windows.Forms.KeyEventHandler((o, e) => TextBoxZp_kodChanged());
      checkBox_textBoxZp_kod.CheckedChanged += new EventHandler((e, o) =>
      {
          labelZp_kodError.Visible = textBoxZp_kod.Enabled = checkBox_textBoxZp_kod.Checked;
          if (checkBox_textBoxZp_kod.Checked)
          {
              Model.zp_kod = textBoxZp_kod.Text;
              textBoxZp_kod.Select();
          }
          else Model.zp_kod = null;
      });
      textBoxZp_kod.Enabled = checkBox_textBoxZp_kod.Checked = (Model.zp_kod != null);

      SetValidationResult(Model.ValidateZp_nenalezen, labelZp_nenalezenError);
      textBoxZp_nenalezen.Text = Model.zp_nenalezen;
      checkBox_textBoxZp_nenalezen.Checked = textBoxZp_nenalezen.Enabled = (Model.zp_nenalezen != null);
      textBoxZp_nenalezen.TextChanged += new EventHandler((o, e) => TextBoxZp_nenalezenChanged());
      textBoxZp_nenalezen.KeyUp += new System.Windows.Forms.KeyEventHandler((o, e) => TextBoxZp_nenalezenChanged());
      checkBox_textBoxZp_nenalezen.CheckedChanged += new EventHandler((e, o) =>
      {
          labelZp_nenalezenError.Visible = textBoxZp_nenalezen.Enabled = checkBox_textBoxZp_nenalezen.Checked;
          if (checkBox_textBoxZp_nenalezen.Checked)
          {
              Model.zp_nenalezen = textBoxZp_nenalezen.Text;
              textBoxZp_nenalezen.Select();
          }
          else Model.zp_nenalezen = null;
      });
      textBoxZp_nenalezen.Enabled = checkBox_textBoxZp_nenalezen.Checked = (Model.zp_nenalezen != null);

      SetValidationResult(Model.ValidateZp_vyrobce, labelZp_vyrobceError);
      textBoxZp_vyrobce.Text = Model.zp_vyrobce;
      checkBox_textBoxZp_vyrobce.Checked = textBoxZp_vyrobce.Enabled = (Model.zp_vyrobce != null);
      textBoxZp_vyrobce.TextChanged += new EventHandler((o, e) => TextBoxZp_vyrobceChanged());
      textBoxZp_vyrobce.KeyUp += new System.Windows.Forms.KeyEventHandler((o, e) => TextBoxZp_vyrobceChanged());
      checkBox_textBoxZp_vyrobce.CheckedChanged += new EventHandler((e, o) =>
      {
          labelZp_vyrobceError.Visible = textBoxZp_vyrobce.Enabled = checkBox_textBoxZp_vyrobce.Checked;
          if (checkBox_textBoxZp_vyrobce.Checked)
          {
              Model.zp_vyrobce = textBoxZp_vyrobce.Text;
              textBoxZp_vyrobce.Select();
          }
          else Model.zp_vyrobce = null;
      });
      textBoxZp_vyrobce.Enabled = checkBox_textBoxZp_vyrobce.Checked = (Model.zp_vyrobce != null);

      SetValidationResult(Model.ValidateZp_vyrobce_jiny, labelZp_vyrobce_jinyError);
      textBoxZp_vyrobce_jiny.Text = Model.zp_vyrobce_jiny;
      checkBox_textBoxZp_vyrobce_jiny.Checked = textBoxZp_vyrobce_jiny.Enabled = (Model.zp_vyrobce_jiny != null);
      textBoxZp_vyrobce_jiny.TextChanged += new EventHandler((o, e) => TextBoxZp_vyrobce_jinyChanged());
      textBoxZp_vyrobce_jiny.KeyUp += new System.Windows.Forms.KeyEventHandler((o, e) => TextBoxZp_vyrobce_jinyChanged());
      checkBox_textBoxZp_vyrobce_jiny.CheckedChanged += new EventHandler((e, o) =>
      {
          labelZp_vyrobce_jinyError.Visible = textBoxZp_vyrobce_jiny.Enabled = checkBox_textBoxZp_vyrobce_jiny.Checked;
          if (checkBox_textBoxZp_vyrobce_jiny.Checked)
          {
              Model.zp_vyrobce_jiny = textBoxZp_vyrobce_jiny.Text;
              textBoxZp_vyrobce_jiny.Select();
          }
          else Model.zp_vyrobce_jiny = null;
      });
      textBoxZp_vyrobce_jiny.Enabled = checkBox_textBoxZp_vyrobce_jiny.Checked = (Model.zp_vyrobce_jiny != null);

      SetValidationResult(Model.ValidateZp_nazev, labelZp_nazevError);
      textBoxZp_nazev.Text = Model.zp_nazev;
      checkBox_textBoxZp_nazev.Checked = textBoxZp_nazev.Enabled = (Model.zp_nazev != null);
      textBoxZp_nazev.TextChanged += new EventHandler((o, e) => TextBoxZp_nazevChanged());
      textBoxZp_nazev.KeyUp += new System.Windows.Forms.KeyEventHandler((o, e) => TextBoxZp_nazevChanged());
      checkBox_textBoxZp_nazev.CheckedChanged += new EventHandler((e, o) =>
      {
          labelZp_nazevError.Visible = textBoxZp_nazev.Enabled = checkBox_textBoxZp_nazev.Checked;
          if (checkBox_textBoxZp_nazev.Checked)
          {
              Model.zp_nazev = textBoxZp_nazev.Text;
              textBoxZp_nazev.Select();
          }
          else Model.zp_nazev = null;
      });
      textBoxZp_nazev.Enabled = checkBox_textBoxZp_nazev.Checked = (Model.zp_nazev != null);

      SetValidationResult(Model.ValidateZp_refnumber, labelZp_refnumberError);
      textBoxZp_refnumber.Text = Model.zp_refnumber;
      checkBox_textBoxZp_refnumber.Checked = textBoxZp_refnumber.Enabled = (Model.zp_refnumber != null);
      textBoxZp_refnumber.TextChanged += new EventHandler((o, e) => TextBoxZp_refnumberChanged());
      textBoxZp_refnumber.KeyUp += new System.Windows.Forms.KeyEventHandler((o, e) => TextBoxZp_refnumberChanged());
      checkBox_textBoxZp_refnumber.CheckedChanged += new EventHandler((e, o) =>
      {
          labelZp_refnumberError.Visible = textBoxZp_refnumber.Enabled = checkBox_textBoxZp_refnumber.Checked;
          if (checkBox_textBoxZp_refnumber.Checked)
          {
              Model.zp_refnumber = textBoxZp_refnumber.Text;
              textBoxZp_refnumber.Select();
          }
          else Model.zp_refnumber = null;
      });
      textBoxZp_refnumber.Enabled = checkBox_textBoxZp_refnumber.Checked = (Model.zp_refnumber != null);

      SetValidationResult(Model.ValidateZp_vyrcis, labelZp_vyrcisError);
      textBoxZp_vyrcis.Text = Model.zp_vyrcis;
      checkBox_textBoxZp_vyrcis.Checked = textBoxZp_vyrcis.Enabled = (Model.zp_vyrcis != null);
      textBoxZp_vyrcis.TextChanged += new EventHandler((o, e) => TextBoxZp_vyrcisChanged());
      textBoxZp_vyrcis.KeyUp += new System.Windows.Forms.KeyEventHandler((o, e) => TextBoxZp_vyrcisChanged());
      checkBox_textBoxZp_vyrcis.CheckedChanged += new EventHandler((e, o) =>
      {
          labelZp_vyrcisError.Visible = textBoxZp_vyrcis.Enabled = checkBox_textBoxZp_vyrcis.Checked;
          if (checkBox_textBoxZp_vyrcis.Checked)
          {
              Model.zp_vyrcis = textBoxZp_vyrcis.Text;
              textBoxZp_vyrcis.Select();
          }
          else Model.zp_vyrcis = null;
      });
      textBoxZp_vyrcis.Enabled = checkBox_textBoxZp_vyrcis.Checked = (Model.zp_vyrcis != null);
      model.PropertyChanged += (o, e) =>
      {
        if (e.PropertyName == "zp_kod")
        {
          textBoxZp_kod.Text = Model.zp_kod;
          SetValidationResult(Model.ValidateZp_kod, labelZp_kodError);
        }
        else if (e.PropertyName == "zp_nenalezen")
        {
          textBoxZp_nenalezen.Text = Model.zp_nenalezen;
          SetValidationResult(Model.ValidateZp_nenalezen, labelZp_nenalezenError);
        }
        else if (e.PropertyName == "zp_vyrobce")
        {
          textBoxZp_vyrobce.Text = Model.zp_vyrobce;
          SetValidationResult(Model.ValidateZp_vyrobce, labelZp_vyrobceError);
        }
        else if (e.PropertyName == "zp_vyrobce_jiny")
        {
          textBoxZp_vyrobce_jiny.Text = Model.zp_vyrobce_jiny;
          SetValidationResult(Model.ValidateZp_vyrobce_jiny, labelZp_vyrobce_jinyError);
        }
        else if (e.PropertyName == "zp_nazev")
        {
          textBoxZp_nazev.Text = Model.zp_nazev;
          SetValidationResult(Model.ValidateZp_nazev, labelZp_nazevError);
        }
        else if (e.PropertyName == "zp_refnumber")
        {
          textBoxZp_refnumber.Text = Model.zp_refnumber;
          SetValidationResult(Model.ValidateZp_refnumber, labelZp_refnumberError);
        }
        else if (e.PropertyName == "zp_vyrcis")
        {
          textBoxZp_vyrcis.Text = Model.zp_vyrcis;
          SetValidationResult(Model.ValidateZp_vyrcis, labelZp_vyrcisError);
        }
      };
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }
    
    public void TextBoxZp_kodChanged()
    {
      Model.zp_kod = textBoxZp_kod.Text == "" ? null : textBoxZp_kod.Text;
      checkBox_textBoxZp_kod.Checked = Model.zp_kod != null;
      SetValidationResult(Model.ValidateZp_kod, labelZp_kodError);
    }
    public void TextBoxZp_nenalezenChanged()
    {
      Model.zp_nenalezen = textBoxZp_nenalezen.Text == "" ? null : textBoxZp_nenalezen.Text;
      checkBox_textBoxZp_nenalezen.Checked = Model.zp_nenalezen != null;
      SetValidationResult(Model.ValidateZp_nenalezen, labelZp_nenalezenError);
    }
    public void TextBoxZp_vyrobceChanged()
    {
      Model.zp_vyrobce = textBoxZp_vyrobce.Text == "" ? null : textBoxZp_vyrobce.Text;
      checkBox_textBoxZp_vyrobce.Checked = Model.zp_vyrobce != null;
      SetValidationResult(Model.ValidateZp_vyrobce, labelZp_vyrobceError);
    }
    public void TextBoxZp_vyrobce_jinyChanged()
    {
      Model.zp_vyrobce_jiny = textBoxZp_vyrobce_jiny.Text == "" ? null : textBoxZp_vyrobce_jiny.Text;
      checkBox_textBoxZp_vyrobce_jiny.Checked = Model.zp_vyrobce_jiny != null;
      SetValidationResult(Model.ValidateZp_vyrobce_jiny, labelZp_vyrobce_jinyError);
    }
    public void TextBoxZp_nazevChanged()
    {
      Model.zp_nazev = textBoxZp_nazev.Text == "" ? null : textBoxZp_nazev.Text;
      checkBox_textBoxZp_nazev.Checked = Model.zp_nazev != null;
      SetValidationResult(Model.ValidateZp_nazev, labelZp_nazevError);
    }
    public void TextBoxZp_refnumberChanged()
    {
      Model.zp_refnumber = textBoxZp_refnumber.Text == "" ? null : textBoxZp_refnumber.Text;
      checkBox_textBoxZp_refnumber.Checked = Model.zp_refnumber != null;
      SetValidationResult(Model.ValidateZp_refnumber, labelZp_refnumberError);
    }
    public void TextBoxZp_vyrcisChanged()
    {
      Model.zp_vyrcis = textBoxZp_vyrcis.Text == "" ? null : textBoxZp_vyrcis.Text;
      checkBox_textBoxZp_vyrcis.Checked = Model.zp_vyrcis != null;
      SetValidationResult(Model.ValidateZp_vyrcis, labelZp_vyrcisError);
    }
    
    public void InitializeComponent()
    {
      this.checkBox_textBoxZp_kod = new System.Windows.Forms.CheckBox();
      this.textBoxZp_kod = new System.Windows.Forms.TextBox();
      this.labelZp_kodError = new System.Windows.Forms.Label();
      this.checkBox_textBoxZp_nenalezen = new System.Windows.Forms.CheckBox();
      this.textBoxZp_nenalezen = new System.Windows.Forms.TextBox();
      this.labelZp_nenalezenError = new System.Windows.Forms.Label();
      this.checkBox_textBoxZp_vyrobce = new System.Windows.Forms.CheckBox();
      this.textBoxZp_vyrobce = new System.Windows.Forms.TextBox();
      this.labelZp_vyrobceError = new System.Windows.Forms.Label();
      this.checkBox_textBoxZp_vyrobce_jiny = new System.Windows.Forms.CheckBox();
      this.textBoxZp_vyrobce_jiny = new System.Windows.Forms.TextBox();
      this.labelZp_vyrobce_jinyError = new System.Windows.Forms.Label();
      this.checkBox_textBoxZp_nazev = new System.Windows.Forms.CheckBox();
      this.textBoxZp_nazev = new System.Windows.Forms.TextBox();
      this.labelZp_nazevError = new System.Windows.Forms.Label();
      this.checkBox_textBoxZp_refnumber = new System.Windows.Forms.CheckBox();
      this.textBoxZp_refnumber = new System.Windows.Forms.TextBox();
      this.labelZp_refnumberError = new System.Windows.Forms.Label();
      this.checkBox_textBoxZp_vyrcis = new System.Windows.Forms.CheckBox();
      this.textBoxZp_vyrcis = new System.Windows.Forms.TextBox();
      this.labelZp_vyrcisError = new System.Windows.Forms.Label();
      this.SuspendLayout();

      this.Controls.Add(this.checkBox_textBoxZp_kod);
      this.Controls.Add(this.textBoxZp_kod);
      this.Controls.Add(this.labelZp_kodError);
      this.Controls.Add(this.checkBox_textBoxZp_nenalezen);
      this.Controls.Add(this.textBoxZp_nenalezen);
      this.Controls.Add(this.labelZp_nenalezenError);
      this.Controls.Add(this.checkBox_textBoxZp_vyrobce);
      this.Controls.Add(this.textBoxZp_vyrobce);
      this.Controls.Add(this.labelZp_vyrobceError);
      this.Controls.Add(this.checkBox_textBoxZp_vyrobce_jiny);
      this.Controls.Add(this.textBoxZp_vyrobce_jiny);
      this.Controls.Add(this.labelZp_vyrobce_jinyError);
      this.Controls.Add(this.checkBox_textBoxZp_nazev);
      this.Controls.Add(this.textBoxZp_nazev);
      this.Controls.Add(this.labelZp_nazevError);
      this.Controls.Add(this.checkBox_textBoxZp_refnumber);
      this.Controls.Add(this.textBoxZp_refnumber);
      this.Controls.Add(this.labelZp_refnumberError);
      this.Controls.Add(this.checkBox_textBoxZp_vyrcis);
      this.Controls.Add(this.textBoxZp_vyrcis);
      this.Controls.Add(this.labelZp_vyrcisError);
      // 
      // checkBox_textBoxZp_kod
      // 
      this.checkBox_textBoxZp_kod.Name = "checkBox_textBoxZp_kod";
      this.checkBox_textBoxZp_kod.Location = new System.Drawing.Point(5, 5);
      this.checkBox_textBoxZp_kod.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxZp_kod.Text = "zp_kod";
      this.checkBox_textBoxZp_kod.AutoEllipsis = true;

      this.checkBox_textBoxZp_kod.SetToolTip("Kód VZP prostředku, dle číselníku", null);
      this.checkBox_textBoxZp_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxZp_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxZp_kod
      // 
      this.textBoxZp_kod.Name = "textBoxZp_kod";
      this.textBoxZp_kod.Location = new System.Drawing.Point(156, 5);
      this.textBoxZp_kod.Size = new System.Drawing.Size(300, 21);
      this.textBoxZp_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;


      this.textBoxZp_kod.SetToolTip("Kód VZP prostředku, dle číselníku", null);
      this.textBoxZp_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxZp_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelZp_kodError
      // 
      this.labelZp_kodError.Name = "labelZp_kodError";
      this.labelZp_kodError.Location = new System.Drawing.Point(457, 5);
      this.labelZp_kodError.Size = new System.Drawing.Size(150, 21);
      this.labelZp_kodError.AutoEllipsis = true;

      this.labelZp_kodError.ForeColor = System.Drawing.Color.Red;
      this.labelZp_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelZp_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxZp_nenalezen
      // 
      this.checkBox_textBoxZp_nenalezen.Name = "checkBox_textBoxZp_nenalezen";
      this.checkBox_textBoxZp_nenalezen.Location = new System.Drawing.Point(5, 26);
      this.checkBox_textBoxZp_nenalezen.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxZp_nenalezen.Text = "zp_nenalezen";
      this.checkBox_textBoxZp_nenalezen.AutoEllipsis = true;

      this.checkBox_textBoxZp_nenalezen.SetToolTip("Generátor/elektroda není v číselníku", null);
      this.checkBox_textBoxZp_nenalezen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxZp_nenalezen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxZp_nenalezen
      // 
      this.textBoxZp_nenalezen.Name = "textBoxZp_nenalezen";
      this.textBoxZp_nenalezen.Location = new System.Drawing.Point(156, 26);
      this.textBoxZp_nenalezen.Size = new System.Drawing.Size(300, 21);
      this.textBoxZp_nenalezen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;


      this.textBoxZp_nenalezen.SetToolTip("Generátor/elektroda není v číselníku", null);
      this.textBoxZp_nenalezen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxZp_nenalezen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelZp_nenalezenError
      // 
      this.labelZp_nenalezenError.Name = "labelZp_nenalezenError";
      this.labelZp_nenalezenError.Location = new System.Drawing.Point(457, 26);
      this.labelZp_nenalezenError.Size = new System.Drawing.Size(150, 21);
      this.labelZp_nenalezenError.AutoEllipsis = true;

      this.labelZp_nenalezenError.ForeColor = System.Drawing.Color.Red;
      this.labelZp_nenalezenError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelZp_nenalezenError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxZp_vyrobce
      // 
      this.checkBox_textBoxZp_vyrobce.Name = "checkBox_textBoxZp_vyrobce";
      this.checkBox_textBoxZp_vyrobce.Location = new System.Drawing.Point(5, 47);
      this.checkBox_textBoxZp_vyrobce.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxZp_vyrobce.Text = "zp_vyrobce";
      this.checkBox_textBoxZp_vyrobce.AutoEllipsis = true;

      this.checkBox_textBoxZp_vyrobce.SetToolTip("Výrobce (ručně), dle číselníku", null);
      this.checkBox_textBoxZp_vyrobce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxZp_vyrobce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxZp_vyrobce
      // 
      this.textBoxZp_vyrobce.Name = "textBoxZp_vyrobce";
      this.textBoxZp_vyrobce.Location = new System.Drawing.Point(156, 47);
      this.textBoxZp_vyrobce.Size = new System.Drawing.Size(300, 21);
      this.textBoxZp_vyrobce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;


      this.textBoxZp_vyrobce.SetToolTip("Výrobce (ručně), dle číselníku", null);
      this.textBoxZp_vyrobce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxZp_vyrobce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelZp_vyrobceError
      // 
      this.labelZp_vyrobceError.Name = "labelZp_vyrobceError";
      this.labelZp_vyrobceError.Location = new System.Drawing.Point(457, 47);
      this.labelZp_vyrobceError.Size = new System.Drawing.Size(150, 21);
      this.labelZp_vyrobceError.AutoEllipsis = true;

      this.labelZp_vyrobceError.ForeColor = System.Drawing.Color.Red;
      this.labelZp_vyrobceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelZp_vyrobceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxZp_vyrobce_jiny
      // 
      this.checkBox_textBoxZp_vyrobce_jiny.Name = "checkBox_textBoxZp_vyrobce_jiny";
      this.checkBox_textBoxZp_vyrobce_jiny.Location = new System.Drawing.Point(5, 68);
      this.checkBox_textBoxZp_vyrobce_jiny.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxZp_vyrobce_jiny.Text = "zp_vyrobce_jiny";
      this.checkBox_textBoxZp_vyrobce_jiny.AutoEllipsis = true;

      this.checkBox_textBoxZp_vyrobce_jiny.SetToolTip("Jiný výrobce (ručně) (pouze pokud generátor není v číselník VZP)", null);
      this.checkBox_textBoxZp_vyrobce_jiny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxZp_vyrobce_jiny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxZp_vyrobce_jiny
      // 
      this.textBoxZp_vyrobce_jiny.Name = "textBoxZp_vyrobce_jiny";
      this.textBoxZp_vyrobce_jiny.Location = new System.Drawing.Point(156, 68);
      this.textBoxZp_vyrobce_jiny.Size = new System.Drawing.Size(300, 21);
      this.textBoxZp_vyrobce_jiny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;


      this.textBoxZp_vyrobce_jiny.SetToolTip("Jiný výrobce (ručně) (pouze pokud generátor není v číselník VZP)", null);
      this.textBoxZp_vyrobce_jiny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxZp_vyrobce_jiny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelZp_vyrobce_jinyError
      // 
      this.labelZp_vyrobce_jinyError.Name = "labelZp_vyrobce_jinyError";
      this.labelZp_vyrobce_jinyError.Location = new System.Drawing.Point(457, 68);
      this.labelZp_vyrobce_jinyError.Size = new System.Drawing.Size(150, 21);
      this.labelZp_vyrobce_jinyError.AutoEllipsis = true;

      this.labelZp_vyrobce_jinyError.ForeColor = System.Drawing.Color.Red;
      this.labelZp_vyrobce_jinyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelZp_vyrobce_jinyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxZp_nazev
      // 
      this.checkBox_textBoxZp_nazev.Name = "checkBox_textBoxZp_nazev";
      this.checkBox_textBoxZp_nazev.Location = new System.Drawing.Point(5, 89);
      this.checkBox_textBoxZp_nazev.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxZp_nazev.Text = "zp_nazev";
      this.checkBox_textBoxZp_nazev.AutoEllipsis = true;

      this.checkBox_textBoxZp_nazev.SetToolTip("Výrobní název (ručně) (pouze pokud generátor není v číselník VZP)", null);
      this.checkBox_textBoxZp_nazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxZp_nazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxZp_nazev
      // 
      this.textBoxZp_nazev.Name = "textBoxZp_nazev";
      this.textBoxZp_nazev.Location = new System.Drawing.Point(156, 89);
      this.textBoxZp_nazev.Size = new System.Drawing.Size(300, 21);
      this.textBoxZp_nazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;


      this.textBoxZp_nazev.SetToolTip("Výrobní název (ručně) (pouze pokud generátor není v číselník VZP)", null);
      this.textBoxZp_nazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxZp_nazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelZp_nazevError
      // 
      this.labelZp_nazevError.Name = "labelZp_nazevError";
      this.labelZp_nazevError.Location = new System.Drawing.Point(457, 89);
      this.labelZp_nazevError.Size = new System.Drawing.Size(150, 21);
      this.labelZp_nazevError.AutoEllipsis = true;

      this.labelZp_nazevError.ForeColor = System.Drawing.Color.Red;
      this.labelZp_nazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelZp_nazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxZp_refnumber
      // 
      this.checkBox_textBoxZp_refnumber.Name = "checkBox_textBoxZp_refnumber";
      this.checkBox_textBoxZp_refnumber.Location = new System.Drawing.Point(5, 110);
      this.checkBox_textBoxZp_refnumber.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxZp_refnumber.Text = "zp_refnumber";
      this.checkBox_textBoxZp_refnumber.AutoEllipsis = true;

      this.checkBox_textBoxZp_refnumber.SetToolTip("Ref number (ručně) (pouze pokud generátor není v číselník VZP)", null);
      this.checkBox_textBoxZp_refnumber.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxZp_refnumber.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxZp_refnumber
      // 
      this.textBoxZp_refnumber.Name = "textBoxZp_refnumber";
      this.textBoxZp_refnumber.Location = new System.Drawing.Point(156, 110);
      this.textBoxZp_refnumber.Size = new System.Drawing.Size(300, 21);
      this.textBoxZp_refnumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;


      this.textBoxZp_refnumber.SetToolTip("Ref number (ručně) (pouze pokud generátor není v číselník VZP)", null);
      this.textBoxZp_refnumber.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxZp_refnumber.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelZp_refnumberError
      // 
      this.labelZp_refnumberError.Name = "labelZp_refnumberError";
      this.labelZp_refnumberError.Location = new System.Drawing.Point(457, 110);
      this.labelZp_refnumberError.Size = new System.Drawing.Size(150, 21);
      this.labelZp_refnumberError.AutoEllipsis = true;

      this.labelZp_refnumberError.ForeColor = System.Drawing.Color.Red;
      this.labelZp_refnumberError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelZp_refnumberError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxZp_vyrcis
      // 
      this.checkBox_textBoxZp_vyrcis.Name = "checkBox_textBoxZp_vyrcis";
      this.checkBox_textBoxZp_vyrcis.Location = new System.Drawing.Point(5, 131);
      this.checkBox_textBoxZp_vyrcis.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxZp_vyrcis.Text = "zp_vyrcis";
      this.checkBox_textBoxZp_vyrcis.AutoEllipsis = true;

      this.checkBox_textBoxZp_vyrcis.SetToolTip("Výrobní číslo generátoru / elektrody", null);
      this.checkBox_textBoxZp_vyrcis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxZp_vyrcis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxZp_vyrcis
      // 
      this.textBoxZp_vyrcis.Name = "textBoxZp_vyrcis";
      this.textBoxZp_vyrcis.Location = new System.Drawing.Point(156, 131);
      this.textBoxZp_vyrcis.Size = new System.Drawing.Size(300, 21);
      this.textBoxZp_vyrcis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;


      this.textBoxZp_vyrcis.SetToolTip("Výrobní číslo generátoru / elektrody", null);
      this.textBoxZp_vyrcis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxZp_vyrcis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelZp_vyrcisError
      // 
      this.labelZp_vyrcisError.Name = "labelZp_vyrcisError";
      this.labelZp_vyrcisError.Location = new System.Drawing.Point(457, 131);
      this.labelZp_vyrcisError.Size = new System.Drawing.Size(150, 21);
      this.labelZp_vyrcisError.AutoEllipsis = true;

      this.labelZp_vyrcisError.ForeColor = System.Drawing.Color.Red;
      this.labelZp_vyrcisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelZp_vyrcisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 157);
      this.Name = "userControlZprostredekType";
      this.Text = "userControlZprostredekType";
      this.ResumeLayout(false);
    }

    public override string ToString()
    {
      return obvaRel.Util.LinqUtil.Join(new[] {
        components + "",
        checkBox_textBoxZp_kod + "",
        textBoxZp_kod + "",
        labelZp_kodError + "",
        checkBox_textBoxZp_nenalezen + "",
        textBoxZp_nenalezen + "",
        labelZp_nenalezenError + "",
        checkBox_textBoxZp_vyrobce + "",
        textBoxZp_vyrobce + "",
        labelZp_vyrobceError + "",
        checkBox_textBoxZp_vyrobce_jiny + "",
        textBoxZp_vyrobce_jiny + "",
        labelZp_vyrobce_jinyError + "",
        checkBox_textBoxZp_nazev + "",
        textBoxZp_nazev + "",
        labelZp_nazevError + "",
        checkBox_textBoxZp_refnumber + "",
        textBoxZp_refnumber + "",
        labelZp_refnumberError + "",
        checkBox_textBoxZp_vyrcis + "",
        textBoxZp_vyrcis + "",
        labelZp_vyrcisError + ""
      }.Where(o => o != ""), ", ");
    }
    
  }

}
