namespace Dasta4 {
  using System;
  using System.Data;
  using System.Linq;
  using System.ComponentModel;
  using System.Windows.Forms;

  using obvaRel.Xsd;
  using obvaRel.Util;
  using obvaRel.Controls;

  using Dasta4.Uzis;

  public class UserControlCiselnikTypVetaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
    public global::System.ComponentModel.IContainer components;
    public global::System.Windows.Forms.Label label_textBoxKod;
    public global::System.Windows.Forms.TextBox textBoxKod;
    public global::System.Windows.Forms.Label labelKodError;
    public global::System.Windows.Forms.Label label_textBoxPopis;
    public global::System.Windows.Forms.TextBox textBoxPopis;
    public global::System.Windows.Forms.Label labelPopisError;
    public global::System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
    public global::obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
    public global::System.Windows.Forms.Label labelPlati_odError;
    public global::System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
    public global::obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
    public global::System.Windows.Forms.Label labelPlati_doError;
    public global::System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
    public global::System.Windows.Forms.TextBox textBoxPoradi;
    public global::System.Windows.Forms.Label labelPoradiError;
    public global::System.Windows.Forms.Label label_textBoxTyp;
    public global::System.Windows.Forms.TextBox textBoxTyp;
    public global::System.Windows.Forms.Label labelTypError;
    private ciselnikTypVetaType modelValue;
    public ciselnikTypVetaType Model {
      get {return modelValue;}
      set {modelValue=value;}
    }
    public override IValidatable Validatable {
      get {
        return Model;
      }
    }
    private ValidationProfile profile;
    public override ValidationProfile Profile {
      get {return profile;}
      set {profile=value;}
    }
    public UserControlCiselnikTypVetaType() {
      InitializeComponent();
    }

    public override void Bind(IValidatable model) {
      this.BindExact((ciselnikTypVetaType)model);
    }

    private static Func<string,bool> nonEmpty = o => o != "";
    public void BindExact(ciselnikTypVetaType model) {
      // Nothing to do, we are already showing this model
      if (Model == model) return ;

      Model = model;

      // ciselnikTypVetaType
      // kod
      SetValidationResult(new Action<ValidationContext,string>(Model.ValidateKod), labelKodError);
      textBoxKod.Text = Model.kod;
      textBoxKod.TextChanged += new EventHandler((o, e) => TextBoxKodChanged());
      textBoxKod.KeyUp += new KeyEventHandler((o, e) => TextBoxKodChanged());
      // popis
      SetValidationResult(new Action<ValidationContext,string>(Model.ValidatePopis), labelPopisError);
      textBoxPopis.Text = Model.popis;
      textBoxPopis.TextChanged += new EventHandler((o, e) => TextBoxPopisChanged());
      textBoxPopis.KeyUp += new KeyEventHandler((o, e) => TextBoxPopisChanged());
      // plati_od
      SetValidationResult(new Action<ValidationContext,string>(Model.ValidatePlati_od), labelPlati_odError);
      if (Model.plati_od != null) this.nullableDatePickerPlati_od.Value = Model.plati_od.Value;
      checkBox_nullableDatePickerPlati_od.Checked=nullableDatePickerPlati_od.Visible=Model.plati_od != null;
      nullableDatePickerPlati_od.ValueChanged += new EventHandler((o, e) => NullableDatePickerPlati_odChanged());
      checkBox_nullableDatePickerPlati_od.CheckedChanged += new EventHandler((e, o) => {
        labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
        if (checkBox_nullableDatePickerPlati_od.Checked) {
          Model.plati_od = nullableDatePickerPlati_od.Value;
          nullableDatePickerPlati_od.Select();
        } else Model.plati_od = null;
      });
      nullableDatePickerPlati_od.Visible=checkBox_nullableDatePickerPlati_od.Checked=Model.plati_od != null;
      // plati_do
      SetValidationResult(new Action<ValidationContext,string>(Model.ValidatePlati_do), labelPlati_doError);
      if (Model.plati_do != null) this.nullableDatePickerPlati_do.Value = Model.plati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked=nullableDatePickerPlati_do.Visible=Model.plati_do != null;
      nullableDatePickerPlati_do.ValueChanged += new EventHandler((o, e) => NullableDatePickerPlati_doChanged());
      checkBox_nullableDatePickerPlati_do.CheckedChanged += new EventHandler((e, o) => {
        labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
        if (checkBox_nullableDatePickerPlati_do.Checked) {
          Model.plati_do = nullableDatePickerPlati_do.Value;
          nullableDatePickerPlati_do.Select();
        } else Model.plati_do = null;
      });
      nullableDatePickerPlati_do.Visible=checkBox_nullableDatePickerPlati_do.Checked=Model.plati_do != null;
      // poradi
      SetValidationResult(new Action<ValidationContext,string>(Model.ValidatePoradi), labelPoradiError);
      textBoxPoradi.Text = Model.poradi;
      checkBox_textBoxPoradi.Checked=textBoxPoradi.Enabled=Model.poradi != null;
      textBoxPoradi.TextChanged += new EventHandler((o, e) => TextBoxPoradiChanged());
      textBoxPoradi.KeyUp += new KeyEventHandler((o, e) => TextBoxPoradiChanged());
      checkBox_textBoxPoradi.CheckedChanged += new EventHandler((e, o) => {
        labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
        if (checkBox_textBoxPoradi.Checked) {
          Model.poradi = textBoxPoradi.Text;
          textBoxPoradi.Select();
        } else Model.poradi = null;
      });
      textBoxPoradi.Enabled=checkBox_textBoxPoradi.Checked=Model.poradi != null;
      // typ
      SetValidationResult(new Action<ValidationContext,string>(Model.ValidateTyp), labelTypError);
      textBoxTyp.Text = Model.typ;
      textBoxTyp.TextChanged += new EventHandler((o, e) => TextBoxTypChanged());
      textBoxTyp.KeyUp += new KeyEventHandler((o, e) => TextBoxTypChanged());
    
      ((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
        if (e.PropertyName == "kod") {
          this.textBoxKod.Text = Model.kod;
          SetValidationResult(new Action<ValidationContext,string>(Model.ValidateKod), labelKodError);
        } else if (e.PropertyName == "popis") {
          this.textBoxPopis.Text = Model.popis;
          SetValidationResult(new Action<ValidationContext,string>(Model.ValidatePopis), labelPopisError);
        } else if (e.PropertyName == "plati_od") {
          this.nullableDatePickerPlati_od.Value = Model.plati_od;
          SetValidationResult(new Action<ValidationContext,string>(Model.ValidatePlati_od), labelPlati_odError);
        } else if (e.PropertyName == "plati_do") {
          this.nullableDatePickerPlati_do.Value = Model.plati_do;
          SetValidationResult(new Action<ValidationContext,string>(Model.ValidatePlati_do), labelPlati_doError);
        } else if (e.PropertyName == "poradi") {
          this.textBoxPoradi.Text = Model.poradi;
          SetValidationResult(new Action<ValidationContext,string>(Model.ValidatePoradi), labelPoradiError);
        } else if (e.PropertyName == "typ") {
          this.textBoxTyp.Text = Model.typ;
          SetValidationResult(new Action<ValidationContext,string>(Model.ValidateTyp), labelTypError);
        }
      };

      obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
      this.OnBound();
    }

    // ciselnikTypVetaType
    // kod
    public void TextBoxKodChanged() {
      Model.kod=textBoxKod.Text == "" ? null : textBoxKod.Text;
      SetValidationResult(new Action<ValidationContext,string>(Model.ValidateKod), labelKodError);
    }
    // popis
    public void TextBoxPopisChanged() {
      Model.popis=textBoxPopis.Text == "" ? null : textBoxPopis.Text;
      SetValidationResult(new Action<ValidationContext,string>(Model.ValidatePopis), labelPopisError);
    }
    // plati_od
    public void NullableDatePickerPlati_odChanged() {
      Model.plati_od=nullableDatePickerPlati_od.Value;
      checkBox_nullableDatePickerPlati_od.Checked=Model.plati_od != null;
      SetValidationResult(new Action<ValidationContext,string>(Model.ValidatePlati_od), labelPlati_odError);
    }
    // plati_do
    public void NullableDatePickerPlati_doChanged() {
      Model.plati_do=nullableDatePickerPlati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked=Model.plati_do != null;
      SetValidationResult(new Action<ValidationContext,string>(Model.ValidatePlati_do), labelPlati_doError);
    }
    // poradi
    public void TextBoxPoradiChanged() {
      Model.poradi=textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
      checkBox_textBoxPoradi.Checked=Model.poradi != null;
      SetValidationResult(new Action<ValidationContext,string>(Model.ValidatePoradi), labelPoradiError);
    }
    // typ
    public void TextBoxTypChanged() {
      Model.typ=textBoxTyp.Text == "" ? null : textBoxTyp.Text;
      SetValidationResult(new Action<ValidationContext,string>(Model.ValidateTyp), labelTypError);
    }

    public void InitializeComponent() {
      this.label_textBoxKod = new System.Windows.Forms.Label();
      this.textBoxKod = new System.Windows.Forms.TextBox();
      this.labelKodError = new System.Windows.Forms.Label();
      this.label_textBoxPopis = new System.Windows.Forms.Label();
      this.textBoxPopis = new System.Windows.Forms.TextBox();
      this.labelPopisError = new System.Windows.Forms.Label();
      this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
      this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
      this.labelPlati_odError = new System.Windows.Forms.Label();
      this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
      this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
      this.labelPlati_doError = new System.Windows.Forms.Label();
      this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
      this.textBoxPoradi = new System.Windows.Forms.TextBox();
      this.labelPoradiError = new System.Windows.Forms.Label();
      this.label_textBoxTyp = new System.Windows.Forms.Label();
      this.textBoxTyp = new System.Windows.Forms.TextBox();
      this.labelTypError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // this
      this.Controls.Add(this.label_textBoxKod);
      this.Controls.Add(this.textBoxKod);
      this.Controls.Add(this.labelKodError);
      this.Controls.Add(this.label_textBoxPopis);
      this.Controls.Add(this.textBoxPopis);
      this.Controls.Add(this.labelPopisError);
      this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
      this.Controls.Add(this.nullableDatePickerPlati_od);
      this.Controls.Add(this.labelPlati_odError);
      this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
      this.Controls.Add(this.nullableDatePickerPlati_do);
      this.Controls.Add(this.labelPlati_doError);
      this.Controls.Add(this.checkBox_textBoxPoradi);
      this.Controls.Add(this.textBoxPoradi);
      this.Controls.Add(this.labelPoradiError);
      this.Controls.Add(this.label_textBoxTyp);
      this.Controls.Add(this.textBoxTyp);
      this.Controls.Add(this.labelTypError);
      // label_textBoxKod
      this.label_textBoxKod.Name = "label_textBoxKod";
      this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
      this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxKod.Text = "kod";
      this.label_textBoxKod.AutoEllipsis = true;
      this.label_textBoxKod.SetToolTip("Kód položky", null);
      this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // textBoxKod
      this.textBoxKod.Name = "textBoxKod";
      this.textBoxKod.Location = new System.Drawing.Point(156, 5);
      this.textBoxKod.Size = new System.Drawing.Size(300, 21);
      this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxKod.SetToolTip("Kód položky", null);
      this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelKodError
      this.labelKodError.Name = "labelKodError";
      this.labelKodError.Location = new System.Drawing.Point(457, 5);
      this.labelKodError.Size = new System.Drawing.Size(150, 21);
      this.labelKodError.AutoEllipsis = true;
      this.labelKodError.ForeColor = System.Drawing.Color.Red;
      this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // label_textBoxPopis
      this.label_textBoxPopis.Name = "label_textBoxPopis";
      this.label_textBoxPopis.Location = new System.Drawing.Point(5, 26);
      this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxPopis.Text = "popis";
      this.label_textBoxPopis.AutoEllipsis = true;
      this.label_textBoxPopis.SetToolTip("Popis položky", null);
      this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // textBoxPopis
      this.textBoxPopis.Name = "textBoxPopis";
      this.textBoxPopis.Location = new System.Drawing.Point(156, 26);
      this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
      this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPopis.SetToolTip("Popis položky", null);
      this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelPopisError
      this.labelPopisError.Name = "labelPopisError";
      this.labelPopisError.Location = new System.Drawing.Point(457, 26);
      this.labelPopisError.Size = new System.Drawing.Size(150, 21);
      this.labelPopisError.AutoEllipsis = true;
      this.labelPopisError.ForeColor = System.Drawing.Color.Red;
      this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // checkBox_nullableDatePickerPlati_od
      this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
      this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 47);
      this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
      this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_od.SetToolTip("Platnost od", null);
      this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // nullableDatePickerPlati_od
      this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
      this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 47);
      this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_od.SetToolTip("Platnost od", null);
      this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelPlati_odError
      this.labelPlati_odError.Name = "labelPlati_odError";
      this.labelPlati_odError.Location = new System.Drawing.Point(457, 47);
      this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_odError.AutoEllipsis = true;
      this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // checkBox_nullableDatePickerPlati_do
      this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
      this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 68);
      this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
      this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // nullableDatePickerPlati_do
      this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
      this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 68);
      this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelPlati_doError
      this.labelPlati_doError.Name = "labelPlati_doError";
      this.labelPlati_doError.Location = new System.Drawing.Point(457, 68);
      this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
      this.labelPlati_doError.AutoEllipsis = true;
      this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
      this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // checkBox_textBoxPoradi
      this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
      this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 89);
      this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxPoradi.Text = "poradi";
      this.checkBox_textBoxPoradi.AutoEllipsis = true;
      this.checkBox_textBoxPoradi.SetToolTip("Logické pořadí", null);
      this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // textBoxPoradi
      this.textBoxPoradi.Name = "textBoxPoradi";
      this.textBoxPoradi.Location = new System.Drawing.Point(156, 89);
      this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
      this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxPoradi.SetToolTip("Logické pořadí", null);
      this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelPoradiError
      this.labelPoradiError.Name = "labelPoradiError";
      this.labelPoradiError.Location = new System.Drawing.Point(457, 89);
      this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
      this.labelPoradiError.AutoEllipsis = true;
      this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
      this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // label_textBoxTyp
      this.label_textBoxTyp.Name = "label_textBoxTyp";
      this.label_textBoxTyp.Location = new System.Drawing.Point(5, 110);
      this.label_textBoxTyp.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxTyp.Text = "typ";
      this.label_textBoxTyp.AutoEllipsis = true;
      this.label_textBoxTyp.SetToolTip("Typ, kategorie", null);
      this.label_textBoxTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // textBoxTyp
      this.textBoxTyp.Name = "textBoxTyp";
      this.textBoxTyp.Location = new System.Drawing.Point(156, 110);
      this.textBoxTyp.Size = new System.Drawing.Size(300, 21);
      this.textBoxTyp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxTyp.SetToolTip("Typ, kategorie", null);
      this.textBoxTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // labelTypError
      this.labelTypError.Name = "labelTypError";
      this.labelTypError.Location = new System.Drawing.Point(457, 110);
      this.labelTypError.Size = new System.Drawing.Size(150, 21);
      this.labelTypError.AutoEllipsis = true;
      this.labelTypError.ForeColor = System.Drawing.Color.Red;
      this.labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // userControlCiselnikTypVetaType
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 136);
      this.Name = "userControlCiselnikTypVetaType";
      this.Text = "userControlCiselnikTypVetaType";
      this.ResumeLayout(false);
    }

    public override string ToString() {
      return (new [] {
        components+"",
        label_textBoxKod+"",
        textBoxKod+"",
        labelKodError+"",
        label_textBoxPopis+"",
        textBoxPopis+"",
        labelPopisError+"",
        checkBox_nullableDatePickerPlati_od+"",
        nullableDatePickerPlati_od+"",
        labelPlati_odError+"",
        checkBox_nullableDatePickerPlati_do+"",
        nullableDatePickerPlati_do+"",
        labelPlati_doError+"",
        checkBox_textBoxPoradi+"",
        textBoxPoradi+"",
        labelPoradiError+"",
        label_textBoxTyp+"",
        textBoxTyp+"",
        labelTypError+"",
      }).Where(nonEmpty).Join(", ");
    }
  }
}
