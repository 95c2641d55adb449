/*
 * Panel that edits one model object: a key text box, three optional text fields and two optional
 * date pickers, each with a red error label. BindExact loads the model's values into the controls
 * and then attaches handlers. User edits flow through the *Changed methods into the model and its
 * validators, and model changes made elsewhere come back through ModelPropertyChanged. The
 * constructor must run first, and BindExact must follow before edits reach the model, since every
 * handler reads Model.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4 {
  /// <summary>
  /// Editor panel for one lvivfvnVetaType. Each optional field has a tick box; when the box is
  /// clear, the model value is null, the input is off and its error label is hidden.
  /// </summary>
  public class UserControlLvivfvnVetaType : UserControlBaseWithCtx<Ctx> {
    /// <summary>
    /// Stays null until BindExact assigns it. Every change handler dereferences it.
    /// </summary>
    lvivfvnVetaType _model;
    public lvivfvnVetaType Model { get { return _model; } set { _model = value; } }
    /// <summary>
    /// Hands the base class the same object the controls edit, so validation sees every change as
    /// soon as it is written.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }
    ValidationProfile _profile;
    public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }
    
    /// <summary>
    /// Builds the controls only. No handlers exist yet, so edits made before Bind never reach a
    /// model.
    /// </summary>
    public UserControlLvivfvnVetaType() {
      InitializeComponent();
    }
    
    /// <summary>
    /// A model of another type throws InvalidCastException here. A null argument equals the initial
    /// null Model, so it returns early without binding anything.
    /// </summary>
    public override void Bind(IValidatable model) {
      BindExact((lvivfvnVetaType)model);
    }
    
    public void BindExact(lvivfvnVetaType model) {
      // Binding the same model again returns early. Every bind below adds handlers, so without
      // this check they would be attached twice.
      if (Model == model) return;
      // Assigned before any handler is attached, so every handler added below reads the new model.
      Model = model;
      // Text is filled before its handlers are attached, so loading the model's value does not run
      // TextBoxKlicChanged and write it back.
      SetValidationResult(Model.ValidateKlic, labelKlicError);
      textBoxKlic.Text = Model.klic;
      textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
      // KeyUp also runs the change handler, so validation follows each key press as well as each
      // text change.
      textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
      // Each optional field repeats one order: show validation, fill the input, set the tick and
      // Enabled, attach the input handlers, attach the tick handler, then set the tick again.
      SetValidationResult(Model.ValidateN32, labelN32Error);
      textBoxN32.Text = Model.n32;
      // This is set before the CheckedChanged handler exists, so the initial tick does not copy
      // the box text into the model.
      checkBox_textBoxN32.Checked = textBoxN32.Enabled = (Model.n32 != null);
      textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
      textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
      checkBox_textBoxN32.CheckedChanged += (e, o) => {
        // Clearing the tick hides the stale error and disables the box. Ticking copies the current
        // text into the model, which may be empty rather than null.
        labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
        if (checkBox_textBoxN32.Checked) {
          Model.n32 = textBoxN32.Text;
          textBoxN32.Select();
        }
        else
          Model.n32 = null;
      };
      // The value is unchanged here, so this repeat does not raise CheckedChanged.
      checkBox_textBoxN32.Checked = textBoxN32.Enabled = (Model.n32 != null);
      SetValidationResult(Model.ValidateN55, labelN55Error);
      textBoxN55.Text = Model.n55;
      // A tick set here cannot write back, because the CheckedChanged handler is only attached
      // below.
      checkBox_textBoxN55.Checked = textBoxN55.Enabled = (Model.n55 != null);
      textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
      textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
      checkBox_textBoxN55.CheckedChanged += (e, o) => {
        labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
        if (checkBox_textBoxN55.Checked) {
          Model.n55 = textBoxN55.Text;
          textBoxN55.Select();
        }
        else
          Model.n55 = null;
      };
      // The repeat matches the value just set above, so it raises no CheckedChanged.
      checkBox_textBoxN55.Checked = textBoxN55.Enabled = (Model.n55 != null);
      // Same pattern as n32 and n55.
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
      textBoxPoradi.Text = Model.poradi;
      checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = (Model.poradi != null);
      textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
      textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
      checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
        labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
        if (checkBox_textBoxPoradi.Checked) {
          Model.poradi = textBoxPoradi.Text;
          textBoxPoradi.Select();
        }
        else
          Model.poradi = null;
      };
      checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = (Model.poradi != null);
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      // The picker is assigned only when the model has a date. A null model value leaves the
      // picker's own value and hides the picker.
      if (Model.plati_od != null)
        nullableDatePickerPlati_od.Value = Model.plati_od;
      // Date pickers are toggled through Visible rather than Enabled, so an unticked date is
      // hidden rather than greyed out.
      checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = (Model.plati_od != null);
      // The handler is attached after the picker was loaded, so loading the model's date does not
      // write it back.
      nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
      checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
        labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
        if (checkBox_nullableDatePickerPlati_od.Checked) {
          Model.plati_od = nullableDatePickerPlati_od.Value;
          nullableDatePickerPlati_od.Select();
        }
        else
          Model.plati_od = null;
      };
      checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = (Model.plati_od != null);
      // Same pattern as plati_od, with its own picker, tick and label.
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      if (Model.plati_do != null)
        nullableDatePickerPlati_do.Value = Model.plati_do;
      checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = (Model.plati_do != null);
      nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
      checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
        labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
        if (checkBox_nullableDatePickerPlati_do.Checked) {
          Model.plati_do = nullableDatePickerPlati_do.Value;
          nullableDatePickerPlati_do.Select();
        }
        else
          Model.plati_do = null;
      };
      checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = (Model.plati_do != null);
      ((INotifyPropertyChanged)Model).PropertyChanged += ModelPropertyChanged;
      // Layout runs after the visibility of each optional row is set.
      VerticalFlowLayout.DoLayout(this);
      // Runs last, once every handler is attached and the layout is done.
      OnBound();
    }
    
    /// <summary>
    /// TextChanged and KeyUp both call this, so one key press can run it twice. The second run
    /// stores the same value again. Klic has no tick box, so empty text simply stores null and
    /// validation shows the result.
    /// </summary>
    public void TextBoxKlicChanged() {
      // An empty key is stored as null, not "".
      Model.klic = ((textBoxKlic.Text == "")? (null): textBoxKlic.Text);
      SetValidationResult(Model.ValidateKlic, labelKlicError);
    }
    public void TextBoxN32Changed() {
      // Clearing the text stores null and clears the tick. That raises CheckedChanged, which
      // disables the box and keeps n32 null.
      Model.n32 = ((textBoxN32.Text == "")? (null): textBoxN32.Text);
      // Setting the tick to the value it already has raises nothing. For example, typing "a" into
      // an empty but ticked box keeps the tick and stores "a".
      checkBox_textBoxN32.Checked = (Model.n32 != null);
      SetValidationResult(Model.ValidateN32, labelN32Error);
    }
    /// <summary>
    /// Same logic as TextBoxN32Changed.
    /// </summary>
    public void TextBoxN55Changed() {
      Model.n55 = ((textBoxN55.Text == "")? (null): textBoxN55.Text);
      checkBox_textBoxN55.Checked = (Model.n55 != null);
      SetValidationResult(Model.ValidateN55, labelN55Error);
    }
    /// <summary>
    /// Same logic as TextBoxN32Changed.
    /// </summary>
    public void TextBoxPoradiChanged() {
      Model.poradi = ((textBoxPoradi.Text == "")? (null): textBoxPoradi.Text);
      checkBox_textBoxPoradi.Checked = (Model.poradi != null);
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    }
    public void NullableDatePickerPlati_odChanged() {
      // The picker value goes straight to the model. A null value clears the tick and hides the
      // picker.
      Model.plati_od = nullableDatePickerPlati_od.Value;
      // When the picker reports null, clearing the tick raises CheckedChanged, which hides the
      // picker and its error label and stores null again.
      checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }
    /// <summary>
    /// Same logic as NullableDatePickerPlati_odChanged.
    /// </summary>
    public void NullableDatePickerPlati_doChanged() {
      Model.plati_do = nullableDatePickerPlati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }
    
    // control's design
    public IContainer components;
    #region components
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
    /// Rows start at y=5 and are 21 px apart (5, 26, 47, 68, 89, 110). Each row has three columns,
    /// at x=5, 156 and 457. The last row ends at 110+21=131, and the 5 px bottom padding gives the
    /// client height of 136. ResumeLayout(false) does not run the pending layout at once; BindExact
    /// lays the controls out later.
    /// </summary>
    public void InitializeComponent() {
      label_textBoxKlic = new System.Windows.Forms.Label();
      textBoxKlic = new System.Windows.Forms.TextBox();
      labelKlicError = new System.Windows.Forms.Label();
      checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
      textBoxN32 = new System.Windows.Forms.TextBox();
      labelN32Error = new System.Windows.Forms.Label();
      checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
      textBoxN55 = new System.Windows.Forms.TextBox();
      labelN55Error = new System.Windows.Forms.Label();
      checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
      textBoxPoradi = new System.Windows.Forms.TextBox();
      labelPoradiError = new System.Windows.Forms.Label();
      checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
      nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
      labelPlati_odError = new System.Windows.Forms.Label();
      checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
      nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
      labelPlati_doError = new System.Windows.Forms.Label();
      SuspendLayout();
      // 
      // label_textBoxKlic
      // 
      label_textBoxKlic.AutoEllipsis = true;
      label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
      label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0);
      label_textBoxKlic.Name = "label_textBoxKlic";
      label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0);
      label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
      label_textBoxKlic.Text = "klic";
      // 
      // textBoxKlic
      // 
      textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxKlic.Location = new System.Drawing.Point(156, 5);
      textBoxKlic.Margin = new System.Windows.Forms.Padding(0);
      textBoxKlic.Name = "textBoxKlic";
      textBoxKlic.Padding = new System.Windows.Forms.Padding(0);
      textBoxKlic.Size = new System.Drawing.Size(300, 21);
      // 
      // labelKlicError
      // 
      labelKlicError.AutoEllipsis = true;
      labelKlicError.ForeColor = System.Drawing.Color.Red;
      labelKlicError.Location = new System.Drawing.Point(457, 5);
      labelKlicError.Margin = new System.Windows.Forms.Padding(0);
      labelKlicError.Name = "labelKlicError";
      labelKlicError.Padding = new System.Windows.Forms.Padding(0);
      labelKlicError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxN32
      // 
      checkBox_textBoxN32.AutoEllipsis = true;
      checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
      checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0);
      checkBox_textBoxN32.Name = "checkBox_textBoxN32";
      checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0);
      checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxN32.Text = "n32";
      // 
      // textBoxN32
      // 
      textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxN32.Location = new System.Drawing.Point(156, 26);
      textBoxN32.Margin = new System.Windows.Forms.Padding(0);
      textBoxN32.Name = "textBoxN32";
      textBoxN32.Padding = new System.Windows.Forms.Padding(0);
      textBoxN32.Size = new System.Drawing.Size(300, 21);
      // 
      // labelN32Error
      // 
      labelN32Error.AutoEllipsis = true;
      labelN32Error.ForeColor = System.Drawing.Color.Red;
      labelN32Error.Location = new System.Drawing.Point(457, 26);
      labelN32Error.Margin = new System.Windows.Forms.Padding(0);
      labelN32Error.Name = "labelN32Error";
      labelN32Error.Padding = new System.Windows.Forms.Padding(0);
      labelN32Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxN55
      // 
      checkBox_textBoxN55.AutoEllipsis = true;
      checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
      checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0);
      checkBox_textBoxN55.Name = "checkBox_textBoxN55";
      checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0);
      checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxN55.Text = "n55";
      // 
      // textBoxN55
      // 
      textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxN55.Location = new System.Drawing.Point(156, 47);
      textBoxN55.Margin = new System.Windows.Forms.Padding(0);
      textBoxN55.Name = "textBoxN55";
      textBoxN55.Padding = new System.Windows.Forms.Padding(0);
      textBoxN55.Size = new System.Drawing.Size(300, 21);
      // 
      // labelN55Error
      // 
      labelN55Error.AutoEllipsis = true;
      labelN55Error.ForeColor = System.Drawing.Color.Red;
      labelN55Error.Location = new System.Drawing.Point(457, 47);
      labelN55Error.Margin = new System.Windows.Forms.Padding(0);
      labelN55Error.Name = "labelN55Error";
      labelN55Error.Padding = new System.Windows.Forms.Padding(0);
      labelN55Error.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_textBoxPoradi
      // 
      checkBox_textBoxPoradi.AutoEllipsis = true;
      checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
      checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
      checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
      checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0);
      checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxPoradi.Text = "poradi";
      // 
      // textBoxPoradi
      // 
      textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxPoradi.Location = new System.Drawing.Point(156, 68);
      textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
      textBoxPoradi.Name = "textBoxPoradi";
      textBoxPoradi.Padding = new System.Windows.Forms.Padding(0);
      textBoxPoradi.Size = new System.Drawing.Size(300, 21);
      // 
      // labelPoradiError
      // 
      labelPoradiError.AutoEllipsis = true;
      labelPoradiError.ForeColor = System.Drawing.Color.Red;
      labelPoradiError.Location = new System.Drawing.Point(457, 68);
      labelPoradiError.Margin = new System.Windows.Forms.Padding(0);
      labelPoradiError.Name = "labelPoradiError";
      labelPoradiError.Padding = new System.Windows.Forms.Padding(0);
      labelPoradiError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_nullableDatePickerPlati_od
      // 
      checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
      checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
      checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
      checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
      checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
      checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
      checkBox_nullableDatePickerPlati_od.Text = "plati_od";
      // 
      // nullableDatePickerPlati_od
      // 
      nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
      nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
      nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
      nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
      nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
      // 
      // labelPlati_odError
      // 
      labelPlati_odError.AutoEllipsis = true;
      labelPlati_odError.ForeColor = System.Drawing.Color.Red;
      labelPlati_odError.Location = new System.Drawing.Point(457, 89);
      labelPlati_odError.Margin = new System.Windows.Forms.Padding(0);
      labelPlati_odError.Name = "labelPlati_odError";
      labelPlati_odError.Padding = new System.Windows.Forms.Padding(0);
      labelPlati_odError.Size = new System.Drawing.Size(150, 21);
      // 
      // checkBox_nullableDatePickerPlati_do
      // 
      checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
      checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
      checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
      checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
      checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
      checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
      checkBox_nullableDatePickerPlati_do.Text = "plati_do";
      // 
      // nullableDatePickerPlati_do
      // 
      nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
      nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
      nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
      nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
      nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
      // 
      // labelPlati_doError
      // 
      labelPlati_doError.AutoEllipsis = true;
      labelPlati_doError.ForeColor = System.Drawing.Color.Red;
      labelPlati_doError.Location = new System.Drawing.Point(457, 110);
      labelPlati_doError.Margin = new System.Windows.Forms.Padding(0);
      labelPlati_doError.Name = "labelPlati_doError";
      labelPlati_doError.Padding = new System.Windows.Forms.Padding(0);
      labelPlati_doError.Size = new System.Drawing.Size(150, 21);
      // 
      // UserControlLvivfvnVetaType
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      ClientSize = new System.Drawing.Size(610, 136);
      Controls.Add(label_textBoxKlic);
      Controls.Add(textBoxKlic);
      Controls.Add(labelKlicError);
      Controls.Add(checkBox_textBoxN32);
      Controls.Add(textBoxN32);
      Controls.Add(labelN32Error);
      Controls.Add(checkBox_textBoxN55);
      Controls.Add(textBoxN55);
      Controls.Add(labelN55Error);
      Controls.Add(checkBox_textBoxPoradi);
      Controls.Add(textBoxPoradi);
      Controls.Add(labelPoradiError);
      Controls.Add(checkBox_nullableDatePickerPlati_od);
      Controls.Add(nullableDatePickerPlati_od);
      Controls.Add(labelPlati_odError);
      Controls.Add(checkBox_nullableDatePickerPlati_do);
      Controls.Add(nullableDatePickerPlati_do);
      Controls.Add(labelPlati_doError);
      Margin = new System.Windows.Forms.Padding(0);
      Name = "userControlLvivfvnVetaType";
      Padding = new System.Windows.Forms.Padding(5);
      Text = "userControlLvivfvnVetaType";
      ResumeLayout(false);
    }
    #endregion
    
    /// <summary>
    /// string.Concat turns a null entry into "", and those entries are dropped, so unset controls
    /// leave no empty slots between commas.
    /// </summary>
    public override string ToString() {
      // Each WinForms control's own ToString gives its type name and, for most of them, its text.
      // The result is therefore a comma list such as "System.Windows.Forms.TextBox, Text: abc".
      return new object[] {
        components,
        label_textBoxKlic, textBoxKlic, labelKlicError,
        checkBox_textBoxN32, textBoxN32, labelN32Error,
        checkBox_textBoxN55, textBoxN55, labelN55Error,
        checkBox_textBoxPoradi, textBoxPoradi, labelPoradiError,
        checkBox_nullableDatePickerPlati_od, nullableDatePickerPlati_od, labelPlati_odError,
        checkBox_nullableDatePickerPlati_do, nullableDatePickerPlati_do, labelPlati_doError,
      }.Select(o => string.Concat(o)).Where(o => o != "").Join(", ");
    }
    
    /// <summary>
    /// Pushes model changes made elsewhere into the controls. When the change came from this panel,
    /// the value written back matches the control's value, so no further change event follows. The
    /// tick boxes are not updated here.
    /// </summary>
    void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
      // The checks are independent and compare exact property names. A change reported under any
      // other name, or with a null or empty name, updates no control.
      if (e.PropertyName == "klic") {
        textBoxKlic.Text = Model.klic;
        SetValidationResult(Model.ValidateKlic, labelKlicError);
      }
      if (e.PropertyName == "n32") {
        // Setting Text raises TextChanged only when the text differs. TextBoxN32Changed then sets
        // the tick from the new value. For example, a model value set to null elsewhere shows as
        // empty text, which clears the tick and disables the box.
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
        // Unlike BindExact, this assigns the value even when it is null, so the picker receives
        // the null directly.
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
