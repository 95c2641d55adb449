/*
 * A Windows Forms control that edits one lvuinVetaType row, laid out as six rows of caption,
 * editor and red error label. The constructor builds the controls, so it must run before
 * BindExact, which reads and writes them. BindExact copies the model's values into the editors and
 * attaches handlers. Edits then go back into the model, and each field's validator is rerun
 * through SetValidationResult. Its last step subscribes to the model's PropertyChanged, so changes
 * made elsewhere flow back into the editors.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Std = System.String;
using obvaRel.Util;
namespace Dasta4 {
  /// <summary>
  /// Editor for one lvuinVetaType row: klic is always editable, while n32, n55, poradi, plati_od
  /// and plati_do each have a checkbox that switches the field on and sets the model value to null
  /// when off.
  /// </summary>
  public class UserControlLvuinVetaType: UserControlBaseWithCtx<Ctx> {
    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.Label label_textBoxKlic;
    public System.Windows.Forms.TextBox textBoxKlic;
    public System.Windows.Forms.Label labelKlicError;
    public System.Windows.Forms.CheckBox checkBox_textBoxN32;
    public System.Windows.Forms.TextBox textBoxN32;
    public System.Windows.Forms.Label labelN32Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxN55;
    public System.Windows.Forms.TextBox textBoxN55;
    public System.Windows.Forms.Label labelN55Error;
    public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
    public System.Windows.Forms.TextBox textBoxPoradi;
    public System.Windows.Forms.Label labelPoradiError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
    public System.Windows.Forms.Label labelPlati_odError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
    public System.Windows.Forms.Label labelPlati_doError;
    /// <summary>
    /// Stays null until the first bind, and BindExact compares each incoming model against it.
    /// </summary>
    lvuinVetaType boundModel;
    public lvuinVetaType Model { get{return boundModel;}set{boundModel=value;} }

    /// <summary>
    /// Returns the bound row itself, so whatever is validated is the same object the editors write
    /// into; it is null before the first bind.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }

    ValidationProfile profile;
    public override ValidationProfile Profile { get{return profile;}set{profile=value;} }

    /// <summary>
    /// The controls exist only after this call, so Bind must not come before construction.
    /// </summary>
    public UserControlLvuinVetaType() { this.InitializeComponent(); }

    /// <summary>
    /// A model of another type throws InvalidCastException at the cast. A null model returns at
    /// once while nothing is bound, because Model is also null; once a row is bound, null gets past
    /// the check and the first access through Model fails.
    /// </summary>
    public override void Bind(IValidatable model){BindExact((lvuinVetaType) model);}

    /// <summary>
    /// Binding the same model again returns at once, so handlers are not attached twice. Each new
    /// model adds another set of control handlers and leaves the old model's PropertyChanged
    /// subscription in place.
    /// </summary>
    public void BindExact(lvuinVetaType model) {
      if (Model == model){return;}
      Model = model;
      // Passes the validator as a method group together with the label that shows its result; the
      // same pair is used again whenever klic changes.
      SetValidationResult(Model.ValidateKlic, labelKlicError);
      // On a first bind no handler is attached yet, so this fill does not call TextBoxKlicChanged.
      // On a rebind the earlier handlers fire, and they write into the new model because Model was
      // already reassigned.
      textBoxKlic.Text = Model.klic;
      // TextChanged and KeyUp both call the handler, so a typed character runs it twice, and keys
      // that change no text still run it once.
      textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
      textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
      SetValidationResult(Model.ValidateN32, labelN32Error);
      textBoxN32.Text = Model.n32;
      bool n32Enabled;
      // A null value means the optional field is absent, so the checkbox starts unchecked and the
      // box disabled; an empty string still counts as present here.
      textBoxN32.Enabled = n32Enabled = (Model.n32 != null);
      // On the first bind this runs before CheckedChanged has a handler, so it does not copy text
      // into the model or move focus.
      checkBox_textBoxN32.Checked = n32Enabled;
      textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
      textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
      // Unchecking writes null to the model, and checking copies the current text back, so text
      // typed earlier is kept while the field is switched off.
      checkBox_textBoxN32.CheckedChanged += (e,o) => {
        // The chained assignment sets Enabled from Checked, then sets the error label's Visible
        // from the same value.
        labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
        if (checkBox_textBoxN32.Checked) {
          // Empty text is copied as an empty string here, not as null as in TextBoxN32Changed, so
          // a checked but empty box leaves "" in the model.
          Model.n32 = textBoxN32.Text;
          // Moves focus into the newly enabled box so the user can type at once.
          textBoxN32.Select();
        } else {Model.n32 = null;}
      };
      // Repeats the enabled state after the handler is attached; the handler also shows or hides
      // the error label, which the assignments above it leave alone.
      textBoxN32.Enabled = (checkBox_textBoxN32.Checked = (Model.n32 != null));
      // n55 follows the n32 pattern, with the enabled flag folded into one chained assignment:
      // Enabled is set from the null test, and Checked takes the same value.
      SetValidationResult(Model.ValidateN55, labelN55Error);
      textBoxN55.Text = Model.n55;
      checkBox_textBoxN55.Checked = (textBoxN55.Enabled = (Model.n55 != null));
      textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
      textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
      checkBox_textBoxN55.CheckedChanged += (e,o) => {
        labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
        if (checkBox_textBoxN55.Checked) {
          Model.n55 = textBoxN55.Text;
          textBoxN55.Select();
        } else {Model.n55 = null;}
      };
      textBoxN55.Enabled = (checkBox_textBoxN55.Checked = (Model.n55 != null));
      // poradi follows the same pattern as n32 and n55.
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
      textBoxPoradi.Text = Model.poradi;
      checkBox_textBoxPoradi.Checked = (textBoxPoradi.Enabled = (Model.poradi != null));
      textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
      textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
      checkBox_textBoxPoradi.CheckedChanged += (e,o) => {
        labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
        if (checkBox_textBoxPoradi.Checked) {
          Model.poradi = textBoxPoradi.Text;
          textBoxPoradi.Select();
        } else {Model.poradi = null;}
      };
      textBoxPoradi.Enabled = (checkBox_textBoxPoradi.Checked = (Model.poradi != null));
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      // The picker is only set when a date exists; otherwise it keeps its previous value and is
      // hidden instead.
      if (Model.plati_od.HasValue) {
        nullableDatePickerPlati_od.Value = Model.plati_od.Value;
      }
      // A missing date hides the picker rather than disabling it, so for both dates Visible takes
      // the place of the text boxes' Enabled.
      nullableDatePickerPlati_od.Visible = (checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue);
      nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
      checkBox_nullableDatePickerPlati_od.CheckedChanged += (e,o) => {
        labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
        if (checkBox_nullableDatePickerPlati_od.Checked) {
          // Because the picker kept its earlier value while hidden, checking the box again
          // restores the date it last showed.
          Model.plati_od = nullableDatePickerPlati_od.Value;
          nullableDatePickerPlati_od.Select();
        } else {Model.plati_od = null;}
      };
      nullableDatePickerPlati_od.Visible = (checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue);
      // plati_do mirrors plati_od step for step.
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      if (Model.plati_do.HasValue) {
        nullableDatePickerPlati_do.Value = Model.plati_do.Value;
      }
      nullableDatePickerPlati_do.Visible = (checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue);
      nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
      checkBox_nullableDatePickerPlati_do.CheckedChanged += (e,o) => {
        labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
        if (checkBox_nullableDatePickerPlati_do.Checked) {
          Model.plati_do = nullableDatePickerPlati_do.Value;
          nullableDatePickerPlati_do.Select();
        } else {Model.plati_do = null;}
      };
      nullableDatePickerPlati_do.Visible = (checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue);
      // Subscribed last, so the model writes made while filling the controls above do not echo
      // back through ModelPropertyChanged.
      model.PropertyChanged += ModelPropertyChanged;
      // Runs after every control holds its bound value and visibility.
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    /// <summary>
    /// klic has no checkbox, so its box is never disabled and only its null or text value changes.
    /// </summary>
    public void TextBoxKlicChanged() {
      // Empty text is stored as null, so clearing the key makes it missing for ValidateKlic rather
      // than an empty string.
      Model.klic = (textBoxKlic.Text == "" ? null : textBoxKlic.Text);
      SetValidationResult(Model.ValidateKlic, labelKlicError);
    }

    public void TextBoxN32Changed() {
      // Clearing the text sets the model to null and unchecks the checkbox. The CheckedChanged
      // handler then disables the box and hides its error label. Typing into an enabled box
      // rechecks it.
      Model.n32 = (textBoxN32.Text == "" ? null : textBoxN32.Text);
      // WinForms raises CheckedChanged only when the value actually changes, so ordinary typing in
      // a checked box does not rerun the copy-and-select handler.
      checkBox_textBoxN32.Checked = (Model.n32 != null);
      SetValidationResult(Model.ValidateN32, labelN32Error);
    }

    /// <summary>
    /// Same logic as TextBoxN32Changed, applied to n55.
    /// </summary>
    public void TextBoxN55Changed() {
      Model.n55 = (textBoxN55.Text == "" ? null : textBoxN55.Text);
      checkBox_textBoxN55.Checked = (Model.n55 != null);
      SetValidationResult(Model.ValidateN55, labelN55Error);
    }

    /// <summary>
    /// Same logic as TextBoxN32Changed, applied to poradi.
    /// </summary>
    public void TextBoxPoradiChanged() {
      Model.poradi = (textBoxPoradi.Text == "" ? null : textBoxPoradi.Text);
      checkBox_textBoxPoradi.Checked = (Model.poradi != null);
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    }

    public void NullableDatePickerPlati_odChanged() {
      // A picker value of null also unchecks the checkbox, which hides the picker through its
      // CheckedChanged handler.
      Model.plati_od = nullableDatePickerPlati_od.Value;
      checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }

    /// <summary>
    /// Same logic as NullableDatePickerPlati_odChanged, applied to plati_do.
    /// </summary>
    public void NullableDatePickerPlati_doChanged() {
      Model.plati_do = nullableDatePickerPlati_do.Value;
      checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }

    /// <summary>
    /// Rows are 21 pixels apart: klic at y 5, then 26, 47, 68, 89 and 110 for plati_do. Columns
    /// start at x 5 (150 wide), 156 (300 wide) and 457 (150 wide), each one pixel after the
    /// previous column ends. The last row ends at 131, and the bottom padding of 5 gives the client
    /// height of 136. Only klic gets a plain Label as its caption; the other five rows use their
    /// checkbox text.
    /// </summary>
    public void InitializeComponent() {
      label_textBoxKlic = new Label();
      textBoxKlic = new TextBox();
      labelKlicError = new Label();
      checkBox_textBoxN32 = new CheckBox();
      textBoxN32 = new TextBox();
      labelN32Error = new Label();
      checkBox_textBoxN55 = new CheckBox();
      textBoxN55 = new TextBox();
      labelN55Error = new Label();
      checkBox_textBoxPoradi = new CheckBox();
      textBoxPoradi = new TextBox();
      labelPoradiError = new Label();
      checkBox_nullableDatePickerPlati_od = new CheckBox();
      nullableDatePickerPlati_od = new NullableDatePicker();
      labelPlati_odError = new Label();
      checkBox_nullableDatePickerPlati_do = new CheckBox();
      nullableDatePickerPlati_do = new NullableDatePicker();
      labelPlati_doError = new Label();
      SuspendLayout();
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
      label_textBoxKlic.Name = "label_textBoxKlic";
      label_textBoxKlic.Location = new System.Drawing.Point(5,5);
      label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
      label_textBoxKlic.Text = "klic";
      label_textBoxKlic.AutoEllipsis = true;
      label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      textBoxKlic.Name = "textBoxKlic";
      textBoxKlic.Location = new System.Drawing.Point(156,5);
      textBoxKlic.Size = new System.Drawing.Size(300, 21);
      textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
      textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      labelKlicError.Name = "labelKlicError";
      labelKlicError.Location = new System.Drawing.Point(457,5);
      labelKlicError.Size = new System.Drawing.Size(150, 21);
      labelKlicError.AutoEllipsis = true;
      labelKlicError.ForeColor = System.Drawing.Color.Red;
      labelKlicError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      labelKlicError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      checkBox_textBoxN32.Name = "checkBox_textBoxN32";
      checkBox_textBoxN32.Location = new System.Drawing.Point(5,26);
      checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxN32.Text = "n32";
      checkBox_textBoxN32.AutoEllipsis = true;
      checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      textBoxN32.Name = "textBoxN32";
      textBoxN32.Location = new System.Drawing.Point(156,26);
      textBoxN32.Size = new System.Drawing.Size(300, 21);
      textBoxN32.BorderStyle = BorderStyle.FixedSingle;
      textBoxN32.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      textBoxN32.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      labelN32Error.Name = "labelN32Error";
      labelN32Error.Location = new System.Drawing.Point(457,26);
      labelN32Error.Size = new System.Drawing.Size(150, 21);
      labelN32Error.AutoEllipsis = true;
      labelN32Error.ForeColor = System.Drawing.Color.Red;
      labelN32Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      labelN32Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      checkBox_textBoxN55.Name = "checkBox_textBoxN55";
      checkBox_textBoxN55.Location = new System.Drawing.Point(5,47);
      checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxN55.Text = "n55";
      checkBox_textBoxN55.AutoEllipsis = true;
      checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      textBoxN55.Name = "textBoxN55";
      textBoxN55.Location = new System.Drawing.Point(156,47);
      textBoxN55.Size = new System.Drawing.Size(300, 21);
      textBoxN55.BorderStyle = BorderStyle.FixedSingle;
      textBoxN55.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      textBoxN55.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      labelN55Error.Name = "labelN55Error";
      labelN55Error.Location = new System.Drawing.Point(457,47);
      labelN55Error.Size = new System.Drawing.Size(150, 21);
      labelN55Error.AutoEllipsis = true;
      labelN55Error.ForeColor = System.Drawing.Color.Red;
      labelN55Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      labelN55Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
      checkBox_textBoxPoradi.Location = new System.Drawing.Point(5,68);
      checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxPoradi.Text = "poradi";
      checkBox_textBoxPoradi.AutoEllipsis = true;
      checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      textBoxPoradi.Name = "textBoxPoradi";
      textBoxPoradi.Location = new System.Drawing.Point(156,68);
      textBoxPoradi.Size = new System.Drawing.Size(300, 21);
      textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
      textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      labelPoradiError.Name = "labelPoradiError";
      labelPoradiError.Location = new System.Drawing.Point(457,68);
      labelPoradiError.Size = new System.Drawing.Size(150, 21);
      labelPoradiError.AutoEllipsis = true;
      labelPoradiError.ForeColor = System.Drawing.Color.Red;
      labelPoradiError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      labelPoradiError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
      checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5,89);
      checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
      checkBox_nullableDatePickerPlati_od.Text = "plati_od";
      checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
      checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
      nullableDatePickerPlati_od.Location = new System.Drawing.Point(156,89);
      nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
      nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      labelPlati_odError.Name = "labelPlati_odError";
      labelPlati_odError.Location = new System.Drawing.Point(457,89);
      labelPlati_odError.Size = new System.Drawing.Size(150, 21);
      labelPlati_odError.AutoEllipsis = true;
      labelPlati_odError.ForeColor = System.Drawing.Color.Red;
      labelPlati_odError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      labelPlati_odError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
      checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5,110);
      checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
      checkBox_nullableDatePickerPlati_do.Text = "plati_do";
      checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
      checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
      nullableDatePickerPlati_do.Location = new System.Drawing.Point(156,110);
      nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
      nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      labelPlati_doError.Name = "labelPlati_doError";
      labelPlati_doError.Location = new System.Drawing.Point(457,110);
      labelPlati_doError.Size = new System.Drawing.Size(150, 21);
      labelPlati_doError.AutoEllipsis = true;
      labelPlati_doError.ForeColor = System.Drawing.Color.Red;
      labelPlati_doError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
      labelPlati_doError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Padding = new System.Windows.Forms.Padding(5,5,5,5);
      Margin = new System.Windows.Forms.Padding(0,0,0,0);
      ClientSize = new System.Drawing.Size(610, 136);
      Name = "userControlLvuinVetaType";
      Text = "userControlLvuinVetaType";
      ResumeLayout(false);
    }

    /// <summary>
    /// Used by ToString to drop controls whose string form is empty.
    /// </summary>
    static bool IsNotEmpty(string o) {return o!="";}

    /// <summary>
    /// A null field turns into an empty string through concatenation and is then dropped by
    /// IsNotEmpty. The remaining entries are passed to Join with a comma separator.
    /// </summary>
    public override string ToString() {
    return new string[]{
      components+"",
      label_textBoxKlic+"",
      textBoxKlic+"",
      labelKlicError+"",
      checkBox_textBoxN32+"",
      textBoxN32+"",
      labelN32Error+"",
      checkBox_textBoxN55+"",
      textBoxN55+"",
      labelN55Error+"",
      checkBox_textBoxPoradi+"",
      textBoxPoradi+"",
      labelPoradiError+"",
      checkBox_nullableDatePickerPlati_od+"",
      nullableDatePickerPlati_od+"",
      labelPlati_odError+"",
      checkBox_nullableDatePickerPlati_do+"",
      nullableDatePickerPlati_do+"",
      labelPlati_doError+""
      }.Where(IsNotEmpty).Join(", ");
    }

    /// <summary>
    /// Follows changes made to the row elsewhere. Writing a text box raises TextChanged, which
    /// writes the same value back to the model. That adds no loop only if the model leaves
    /// PropertyChanged unraised when a value is unchanged. Checkbox state is not refreshed here; it
    /// follows through the text and picker change handlers.
    /// </summary>
    void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {if (e.PropertyName=="klic") {
      // The TextChanged this raises runs TextBoxKlicChanged, which stores an empty box as null
      // again.
      textBoxKlic.Text = Model.klic;
      SetValidationResult(Model.ValidateKlic, labelKlicError);
    } else if (e.PropertyName=="n32") {
      // A null n32 gives an empty text box, and TextBoxN32Changed then unchecks the checkbox.
      textBoxN32.Text = Model.n32;
      SetValidationResult(Model.ValidateN32, labelN32Error);
    } else if (e.PropertyName=="n55") {
      textBoxN55.Text = Model.n55;
      SetValidationResult(Model.ValidateN55, labelN55Error);
    } else if (e.PropertyName=="poradi") {
      textBoxPoradi.Text = Model.poradi;
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    } else if (e.PropertyName=="plati_od") {
      // Unlike BindExact, a null date is passed straight to the picker here instead of leaving its
      // previous value in place.
      nullableDatePickerPlati_od.Value = Model.plati_od;
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    } else if (e.PropertyName=="plati_do") {
      nullableDatePickerPlati_do.Value = Model.plati_do;
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }}
  }
}
