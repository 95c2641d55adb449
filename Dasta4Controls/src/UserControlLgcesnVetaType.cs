/*
 * A WinForms control that edits one lgcesnVetaType model. The model has a text field klic, three
 * optional text fields and two optional dates. Each field gets one row: a caption (a label for
 * klic, a checkbox for the optional fields), an editor, and a red error label. BindExact copies
 * model values into the editors, wires editor and checkbox events so they write back to the model,
 * and subscribes to the model's PropertyChanged so outside changes reach the editors. Every write
 * is followed by SetValidationResult with that field's validator and error label. The constructor
 * only builds the controls, so nothing is editable against a model until BindExact runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Linq;
namespace Dasta4 {
public class UserControlLgcesnVetaType : UserControlBaseWithCtx<Ctx> {
  public System.ComponentModel.IContainer components;
  public Label label_textBoxKlic;
  public TextBox textBoxKlic;
  public Label labelKlicError;
  public CheckBox checkBox_textBoxN32;
  public TextBox textBoxN32;
  public Label labelN32Error;
  public CheckBox checkBox_textBoxN55;
  public TextBox textBoxN55;
  public Label labelN55Error;
  public CheckBox checkBox_textBoxPoradi;
  public TextBox textBoxPoradi;
  public Label labelPoradiError;
  public CheckBox checkBox_nullableDatePickerPlati_od;
  public NullableDatePicker nullableDatePickerPlati_od;
  public Label labelPlati_odError;
  public CheckBox checkBox_nullableDatePickerPlati_do;
  public NullableDatePicker nullableDatePickerPlati_do;
  public Label labelPlati_doError;
  /// <summary>
  /// Bound instance; null until the first Bind or BindExact, and every handler below dereferences
  /// it.
  /// </summary>
  lgcesnVetaType model;
  public lgcesnVetaType Model { get => model; set => model = value; }
  public override obvaRel.Xsd.IValidatable Validatable { get => Model; }
  ValidationProfile profile;
  public override ValidationProfile Profile { get => profile; set => profile = value; }
  public UserControlLgcesnVetaType() {
    InitializeComponent();
  }
  /// <summary>
  /// Casts without a type check, so a validatable of another type throws InvalidCastException here.
  /// </summary>
  public override void Bind(IValidatable model) => BindExact((lgcesnVetaType)model);
  public void BindExact(lgcesnVetaType model) {
    // Rebinding the same instance returns at once, so its event handlers are not attached a second
    // time.
    if (Model == model) return;
    Model = model;
    SetValidationResult(Model.ValidateKlic, labelKlicError);
    textBoxKlic.Text = Model.klic;
    // TextChanged and KeyUp both call the same handler, so one keystroke may run it twice; it
    // recomputes everything from the current text, so a repeat gives the same model value.
    textBoxKlic.TextChanged += new System.EventHandler((object o, System.EventArgs e) => TextBoxKlicChanged());
    textBoxKlic.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, System.Windows.Forms.KeyEventArgs e) => TextBoxKlicChanged());
    SetValidationResult(Model.ValidateN32, labelN32Error);
    textBoxN32.Text = Model.n32;
    // Checked is set here before the CheckedChanged handler below exists, so this initial sync
    // does not write back to the model.
    checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
    textBoxN32.TextChanged += new System.EventHandler((object o, System.EventArgs e) => TextBoxN32Changed());
    textBoxN32.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, System.Windows.Forms.KeyEventArgs e) => TextBoxN32Changed());
    // Checking copies the box text into n32 as is, so an empty box gives "" rather than the null
    // that TextBoxN32Changed would store. Unchecking sets null. Focus moves to the box only when
    // it is enabled, and the error label shows only while the field is present.
    checkBox_textBoxN32.CheckedChanged += new System.EventHandler((o, e) => {
      labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
      if (checkBox_textBoxN32.Checked) {
        Model.n32 = textBoxN32.Text;
        textBoxN32.Select();
      } else Model.n32 = null;
    });
    textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
    SetValidationResult(Model.ValidateN55, labelN55Error);
    textBoxN55.Text = Model.n55;
    checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
    textBoxN55.TextChanged += new System.EventHandler((object o, System.EventArgs e) => TextBoxN55Changed());
    textBoxN55.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, System.Windows.Forms.KeyEventArgs e) => TextBoxN55Changed());
    checkBox_textBoxN55.CheckedChanged += new System.EventHandler((o, e) => {
      labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
      if (checkBox_textBoxN55.Checked) {
        Model.n55 = textBoxN55.Text;
        textBoxN55.Select();
      } else Model.n55 = null;
    });
    textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    textBoxPoradi.Text = Model.poradi;
    checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
    textBoxPoradi.TextChanged += new System.EventHandler((object o, System.EventArgs e) => TextBoxPoradiChanged());
    textBoxPoradi.KeyUp += new System.Windows.Forms.KeyEventHandler((object o, System.Windows.Forms.KeyEventArgs e) => TextBoxPoradiChanged());
    checkBox_textBoxPoradi.CheckedChanged += new System.EventHandler((o, e) => {
      labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
      if (checkBox_textBoxPoradi.Checked) {
        Model.poradi = textBoxPoradi.Text;
        textBoxPoradi.Select();
      } else Model.poradi = null;
    });
    textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    // plati_od is nullable; the picker keeps its own value when the model has none, and absence
    // hides the picker instead of disabling it.
    if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
    checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
    nullableDatePickerPlati_od.ValueChanged += new System.EventHandler((object o, System.EventArgs e) => NullableDatePickerPlati_odChanged());
    checkBox_nullableDatePickerPlati_od.CheckedChanged += new System.EventHandler((o, e) => {
      labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
      if (checkBox_nullableDatePickerPlati_od.Checked) {
        Model.plati_od = nullableDatePickerPlati_od.Value;
        nullableDatePickerPlati_od.Select();
      } else Model.plati_od = null;
    });
    nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
    checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
    nullableDatePickerPlati_do.ValueChanged += new System.EventHandler((object o, System.EventArgs e) => NullableDatePickerPlati_doChanged());
    checkBox_nullableDatePickerPlati_do.CheckedChanged += new System.EventHandler((o, e) => {
      labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
      if (checkBox_nullableDatePickerPlati_do.Checked) {
        Model.plati_do = nullableDatePickerPlati_do.Value;
        nullableDatePickerPlati_do.Select();
      } else Model.plati_do = null;
    });
    nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
    // Subscribed after all editors are filled, so the initial sync does not feed back through
    // ModelPropertyChanged; model is the same instance as Model here.
    model.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ModelPropertyChanged);
    // Runs after every value and visibility flag is settled, then OnBound signals completion.
    VerticalFlowLayout.DoLayout(this);
    OnBound();
  }
  public void TextBoxKlicChanged() {
    // klic has no checkbox, so clearing the box simply stores null and its validator decides
    // whether that is an error.
    Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
    SetValidationResult(Model.ValidateKlic, labelKlicError);
  }
  public void TextBoxN32Changed() {
    Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
    // Typing "7" sets n32 to "7" and checks the box. Clearing it sets n32 to null and unchecks the
    // box, which fires CheckedChanged: the box is disabled, the error label is hidden, and n32 is
    // set to null again.
    checkBox_textBoxN32.Checked = Model.n32 != null;
    SetValidationResult(Model.ValidateN32, labelN32Error);
  }
  public void TextBoxN55Changed() {
    Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
    checkBox_textBoxN55.Checked = Model.n55 != null;
    SetValidationResult(Model.ValidateN55, labelN55Error);
  }
  public void TextBoxPoradiChanged() {
    Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
    checkBox_textBoxPoradi.Checked = Model.poradi != null;
    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
  }
  public void NullableDatePickerPlati_odChanged() {
    // A null picker value unchecks the checkbox, and its CheckedChanged handler then hides the
    // picker and clears plati_od.
    Model.plati_od = nullableDatePickerPlati_od.Value;
    checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
  }
  public void NullableDatePickerPlati_doChanged() {
    Model.plati_do = nullableDatePickerPlati_do.Value;
    checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
  }
  /// <summary>
  /// Fixed grid with 21-pixel rows at y = 5, 26, 47, 68, 89, 110 and columns at x = 5, 156, 457
  /// (widths 150, 300, 150). The last row ends at 131, and adding the bottom padding of 5 gives the
  /// client height of 136.
  /// </summary>
  public void InitializeComponent() {
    this.label_textBoxKlic = new Label();
    this.textBoxKlic = new TextBox();
    this.labelKlicError = new Label();
    this.checkBox_textBoxN32 = new CheckBox();
    this.textBoxN32 = new TextBox();
    this.labelN32Error = new Label();
    this.checkBox_textBoxN55 = new CheckBox();
    this.textBoxN55 = new TextBox();
    this.labelN55Error = new Label();
    this.checkBox_textBoxPoradi = new CheckBox();
    this.textBoxPoradi = new TextBox();
    this.labelPoradiError = new Label();
    this.checkBox_nullableDatePickerPlati_od = new CheckBox();
    this.nullableDatePickerPlati_od = new NullableDatePicker();
    this.labelPlati_odError = new Label();
    this.checkBox_nullableDatePickerPlati_do = new CheckBox();
    this.nullableDatePickerPlati_do = new NullableDatePicker();
    this.labelPlati_doError = new Label();
    SuspendLayout();
    Controls.Add(this.label_textBoxKlic);
    Controls.Add(this.textBoxKlic);
    Controls.Add(this.labelKlicError);
    Controls.Add(this.checkBox_textBoxN32);
    Controls.Add(this.textBoxN32);
    Controls.Add(this.labelN32Error);
    Controls.Add(this.checkBox_textBoxN55);
    Controls.Add(this.textBoxN55);
    Controls.Add(this.labelN55Error);
    Controls.Add(this.checkBox_textBoxPoradi);
    Controls.Add(this.textBoxPoradi);
    Controls.Add(this.labelPoradiError);
    Controls.Add(this.checkBox_nullableDatePickerPlati_od);
    Controls.Add(this.nullableDatePickerPlati_od);
    Controls.Add(this.labelPlati_odError);
    Controls.Add(this.checkBox_nullableDatePickerPlati_do);
    Controls.Add(this.nullableDatePickerPlati_do);
    Controls.Add(this.labelPlati_doError);
    // 
    // label_textBoxKlic
    // 
    this.label_textBoxKlic.Name = "label_textBoxKlic";
    this.label_textBoxKlic.Location = new Point(5, 5);
    this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
    this.label_textBoxKlic.Text = "klic";
    this.label_textBoxKlic.AutoEllipsis = true;
    this.label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
    this.label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
    // 
    // textBoxKlic
    // 
    this.textBoxKlic.Name = "textBoxKlic";
    this.textBoxKlic.Location = new Point(156, 5);
    this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
    this.textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
    this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
    this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);
    // 
    // labelKlicError
    // 
    this.labelKlicError.Name = "labelKlicError";
    this.labelKlicError.Location = new Point(457, 5);
    this.labelKlicError.Size = new System.Drawing.Size(150, 21);
    this.labelKlicError.AutoEllipsis = true;
    this.labelKlicError.ForeColor = Color.Red;
    this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
    this.labelKlicError.Margin = new Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxN32
    // 
    this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
    this.checkBox_textBoxN32.Location = new Point(5, 26);
    this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxN32.Text = "n32";
    this.checkBox_textBoxN32.AutoEllipsis = true;
    this.checkBox_textBoxN32.Padding = new Padding(0, 0, 0, 0);
    this.checkBox_textBoxN32.Margin = new Padding(0, 0, 0, 0);
    // 
    // textBoxN32
    // 
    this.textBoxN32.Name = "textBoxN32";
    this.textBoxN32.Location = new Point(156, 26);
    this.textBoxN32.Size = new System.Drawing.Size(300, 21);
    this.textBoxN32.BorderStyle = BorderStyle.FixedSingle;
    this.textBoxN32.Padding = new Padding(0, 0, 0, 0);
    this.textBoxN32.Margin = new Padding(0, 0, 0, 0);
    // 
    // labelN32Error
    // 
    this.labelN32Error.Name = "labelN32Error";
    this.labelN32Error.Location = new Point(457, 26);
    this.labelN32Error.Size = new System.Drawing.Size(150, 21);
    this.labelN32Error.AutoEllipsis = true;
    this.labelN32Error.ForeColor = Color.Red;
    this.labelN32Error.Padding = new Padding(0, 0, 0, 0);
    this.labelN32Error.Margin = new Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxN55
    // 
    this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
    this.checkBox_textBoxN55.Location = new Point(5, 47);
    this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxN55.Text = "n55";
    this.checkBox_textBoxN55.AutoEllipsis = true;
    this.checkBox_textBoxN55.Padding = new Padding(0, 0, 0, 0);
    this.checkBox_textBoxN55.Margin = new Padding(0, 0, 0, 0);
    // 
    // textBoxN55
    // 
    this.textBoxN55.Name = "textBoxN55";
    this.textBoxN55.Location = new Point(156, 47);
    this.textBoxN55.Size = new System.Drawing.Size(300, 21);
    this.textBoxN55.BorderStyle = BorderStyle.FixedSingle;
    this.textBoxN55.Padding = new Padding(0, 0, 0, 0);
    this.textBoxN55.Margin = new Padding(0, 0, 0, 0);
    // 
    // labelN55Error
    // 
    this.labelN55Error.Name = "labelN55Error";
    this.labelN55Error.Location = new Point(457, 47);
    this.labelN55Error.Size = new System.Drawing.Size(150, 21);
    this.labelN55Error.AutoEllipsis = true;
    this.labelN55Error.ForeColor = Color.Red;
    this.labelN55Error.Padding = new Padding(0, 0, 0, 0);
    this.labelN55Error.Margin = new Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxPoradi
    // 
    this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
    this.checkBox_textBoxPoradi.Location = new Point(5, 68);
    this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxPoradi.Text = "poradi";
    this.checkBox_textBoxPoradi.AutoEllipsis = true;
    this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
    this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
    // 
    // textBoxPoradi
    // 
    this.textBoxPoradi.Name = "textBoxPoradi";
    this.textBoxPoradi.Location = new Point(156, 68);
    this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
    this.textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
    this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
    this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
    // 
    // labelPoradiError
    // 
    this.labelPoradiError.Name = "labelPoradiError";
    this.labelPoradiError.Location = new Point(457, 68);
    this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
    this.labelPoradiError.AutoEllipsis = true;
    this.labelPoradiError.ForeColor = Color.Red;
    this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
    this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);
    // 
    // checkBox_nullableDatePickerPlati_od
    // 
    this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
    this.checkBox_nullableDatePickerPlati_od.Location = new Point(5, 89);
    this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
    this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
    this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
    this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
    this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
    // 
    // nullableDatePickerPlati_od
    // 
    this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
    this.nullableDatePickerPlati_od.Location = new Point(156, 89);
    this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
    this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
    this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
    // 
    // labelPlati_odError
    // 
    this.labelPlati_odError.Name = "labelPlati_odError";
    this.labelPlati_odError.Location = new Point(457, 89);
    this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
    this.labelPlati_odError.AutoEllipsis = true;
    this.labelPlati_odError.ForeColor = Color.Red;
    this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
    this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
    // 
    // checkBox_nullableDatePickerPlati_do
    // 
    this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
    this.checkBox_nullableDatePickerPlati_do.Location = new Point(5, 110);
    this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
    this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
    this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
    this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
    this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
    // 
    // nullableDatePickerPlati_do
    // 
    this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
    this.nullableDatePickerPlati_do.Location = new Point(156, 110);
    this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
    this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
    this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
    // 
    // labelPlati_doError
    // 
    this.labelPlati_doError.Name = "labelPlati_doError";
    this.labelPlati_doError.Location = new Point(457, 110);
    this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
    this.labelPlati_doError.AutoEllipsis = true;
    this.labelPlati_doError.ForeColor = Color.Red;
    this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
    this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
    // 
    // UserControlLgcesnVetaType
    // 
    AutoScaleDimensions = new SizeF(6F, 13F);
    AutoScaleMode = AutoScaleMode.Font;
    Padding = new Padding(5, 5, 5, 5);
    Margin = new Padding(0, 0, 0, 0);
    ClientSize = new Size(610, 136);
    this.Name = "userControlLgcesnVetaType";
    this.Text = "userControlLgcesnVetaType";
    ResumeLayout(false);
  }
  public override string ToString() {
    // Each control contributes its string form; empty ones are dropped before joining.
    var strings = new string[] {
      components + "",
      label_textBoxKlic + "",
      textBoxKlic + "",
      labelKlicError + "",
      checkBox_textBoxN32 + "",
      textBoxN32 + "",
      labelN32Error + "",
      checkBox_textBoxN55 + "",
      textBoxN55 + "",
      labelN55Error + "",
      checkBox_textBoxPoradi + "",
      textBoxPoradi + "",
      labelPoradiError + "",
      checkBox_nullableDatePickerPlati_od + "",
      nullableDatePickerPlati_od + "",
      labelPlati_odError + "",
      checkBox_nullableDatePickerPlati_do + "",
      nullableDatePickerPlati_do + "",
      labelPlati_doError + "",
    }.Where(o => o != "");
    // Joins the remaining strings with ", " in field order.
    return obvaRel.Util.LinqUtil.Join(strings, ", ");
  }
  /// <summary>
  /// Pushes model changes back to the editors by property name. Setting a text box's Text raises
  /// TextChanged when the text differs, which re-enters the matching Changed method; that method
  /// writes the model again and revalidates.
  /// </summary>
  private void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e) {
    if (e.PropertyName == "klic") {
      textBoxKlic.Text = Model.klic;
      SetValidationResult(Model.ValidateKlic, labelKlicError);
    }
    if (e.PropertyName == "n32") {
      textBoxN32.Text = Model.n32;
      SetValidationResult(Model.ValidateN32, labelN32Error);
    }
    if (e.PropertyName == "n55") {
      textBoxN55.Text = Model.n55;
      SetValidationResult(Model.ValidateN55, labelN55Error);
    }
    if (e.PropertyName == "poradi") {
      textBoxPoradi.Text = Model.poradi;
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    }
    if (e.PropertyName == "plati_od") {
      // Assigns the nullable value directly; unlike BindExact, this does not touch the checkbox or
      // picker visibility.
      nullableDatePickerPlati_od.Value = Model.plati_od;
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }
    if (e.PropertyName == "plati_do") {
      nullableDatePickerPlati_do.Value = Model.plati_do;
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }
  }
}
}
