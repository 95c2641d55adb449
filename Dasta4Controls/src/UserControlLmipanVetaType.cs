/*
 * Edits one lmipanVetaType record in a Windows Forms panel: a text box for klic, three optional
 * text fields (n32, n55, poradi) and two optional dates (plati_od, plati_do), each row ending in a
 * red error label. InitializeComponent builds a fixed grid of controls, and BindExact then copies
 * the model's values into them and wires events in both directions. Edits in the controls go
 * through the Changed methods into the model and re-run that field's validator. Model changes
 * raised through PropertyChanged come back through OnPropertyChanged into the controls. For
 * optional fields a checkbox decides whether the value exists: unchecking writes null, and
 * emptying a field unchecks its box.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
/// <summary>
/// Works on the model held in _model and passes Ctx to the base class, whose SetValidationResult
/// and OnBound helpers every field section here calls.
/// </summary>
public class UserControlLmipanVetaType : UserControlBaseWithCtx<Ctx> {

 public lmipanVetaType Model { get { return _model;} set { _model = value;} }
 lmipanVetaType _model;

 /// <summary>
 /// Validation runs on the bound model itself, so Validatable stays null until a model has been
 /// bound.
 /// </summary>
 public override IValidatable Validatable { get { return this.Model;} }
 /// <summary>
 /// Profile is only stored here; nothing in this class reads it.
 /// </summary>
 public override ValidationProfile Profile { get { return this._profile;} set { this._profile = value;} }
 ValidationProfile _profile;


 /// <summary>
 /// Only builds the controls; no model is attached and no events are wired until Bind or BindExact
 /// runs.
 /// </summary>
 public UserControlLmipanVetaType () {
  InitializeComponent ();
 }

 /// <summary>
 /// Entry point for callers that hold the base-class view; a model of another type makes the cast
 /// throw InvalidCastException before any state changes.
 /// </summary>
 public override void Bind(IValidatable model) {
  this.BindExact ((lmipanVetaType)model);
 }


 public void BindExact (lmipanVetaType model) {
  // Binding the same instance again returns here, so its control handlers and PropertyChanged
  // subscription are not attached a second time for it.
  if (this.Model == model) return;
  this.Model = model;

/// <summary>
/// klic
/// </summary>
  this.SetValidationResult (this.Model.ValidateKlic, this.labelKlicError);
  // The text is copied before the TextChanged handler is attached, so this initial fill does not
  // write back into the model.
  this.textBoxKlic.Text = this.Model.klic;
  // TextChanged and KeyUp both call the same handler, so one keystroke can run it twice; it
  // recomputes only from the box's text, so repeated runs leave the same model value.
  this.textBoxKlic.TextChanged += (o,e) => this.TextBoxKlicChanged ();
  this.textBoxKlic.KeyUp += (o,e) => this.TextBoxKlicChanged ();

/// <summary>
/// n32
/// </summary>
  this.SetValidationResult (this.Model.ValidateN32, this.labelN32Error);
  this.textBoxN32.Text = this.Model.n32;
  // Enabled and Checked are set while no CheckedChanged handler exists yet, so the initial state
  // skips the write-back logic; a null n32 gives an unchecked checkbox and a disabled box.
  this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked = (this.Model.n32 != null);
  this.textBoxN32.TextChanged += (o,e) => this.TextBoxN32Changed ();
  this.textBoxN32.KeyUp += (o,e) => this.TextBoxN32Changed ();
  // Checking the box enables the text box, shows the error label, copies the box's current text
  // into n32 and focuses it; unchecking disables the box, hides the label and sets n32 to null.
  this.checkBox_textBoxN32.CheckedChanged += (e,o) => {
   this.labelN32Error.Visible = this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked;
   if (this.checkBox_textBoxN32.Checked) {
    this.Model.n32 = this.textBoxN32.Text;
    this.textBoxN32.Select ();
   } else {
    this.Model.n32 = null;
   }
  };
  // Reapplies the state after the handler is attached; Checked already holds this value, so
  // CheckedChanged does not fire here.
  this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked = (this.Model.n32 != null);

/// <summary>
/// n55
/// </summary>
  this.SetValidationResult (this.Model.ValidateN55, this.labelN55Error);
  this.textBoxN55.Text = this.Model.n55;
  // n55 follows the same steps as n32: initial state first, then the change handlers, then the
  // checkbox logic.
  this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked = (this.Model.n55 != null);
  this.textBoxN55.TextChanged += (o,e) => this.TextBoxN55Changed ();
  this.textBoxN55.KeyUp += (o,e) => this.TextBoxN55Changed ();
  this.checkBox_textBoxN55.CheckedChanged += (e,o) => {
   this.labelN55Error.Visible = this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked;
   if (this.checkBox_textBoxN55.Checked) {
    this.Model.n55 = this.textBoxN55.Text;
    this.textBoxN55.Select ();
   } else {
    this.Model.n55 = null;
   }
  };
  this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked = (this.Model.n55 != null);

/// <summary>
/// poradi
/// </summary>
  this.SetValidationResult (this.Model.ValidatePoradi, this.labelPoradiError);
  this.textBoxPoradi.Text = this.Model.poradi;
  // poradi follows the same steps as n32, with its own checkbox, text box and error label.
  this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = (this.Model.poradi != null);
  this.textBoxPoradi.TextChanged += (o,e) => this.TextBoxPoradiChanged ();
  this.textBoxPoradi.KeyUp += (o,e) => this.TextBoxPoradiChanged ();
  this.checkBox_textBoxPoradi.CheckedChanged += (e,o) => {
   this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked;
   if (this.checkBox_textBoxPoradi.Checked) {
    this.Model.poradi = this.textBoxPoradi.Text;
    this.textBoxPoradi.Select ();
   } else {
    this.Model.poradi = null;
   }
  };
  this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = (this.Model.poradi != null);

/// <summary>
/// plati_od
/// </summary>
  this.SetValidationResult (this.Model.ValidatePlati_od, this.labelPlati_odError);
  // A null plati_od leaves the picker's current value untouched; only the unchecked checkbox and
  // the hidden picker show that the date is absent.
  if (this.Model.plati_od.HasValue) this.nullableDatePickerPlati_od.Value = this.Model.plati_od.Value;
  // Date rows toggle Visible instead of Enabled, so an unchecked date hides its picker entirely
  // instead of greying it out.
  this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = (this.Model.plati_od != null);
  this.nullableDatePickerPlati_od.ValueChanged += (o,e) => this.NullableDatePickerPlati_odChanged ();
  // Checking copies the picker's current nullable Value into plati_od and focuses the picker;
  // unchecking hides the picker and its error label and clears the model date.
  this.checkBox_nullableDatePickerPlati_od.CheckedChanged += (e,o) => {
   this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked;
   if (this.checkBox_nullableDatePickerPlati_od.Checked) {
    this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
    this.nullableDatePickerPlati_od.Select ();
   } else {
    this.Model.plati_od = null;
   }
  };
  this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = (this.Model.plati_od != null);

/// <summary>
/// plati_do
/// </summary>
  this.SetValidationResult (this.Model.ValidatePlati_do, this.labelPlati_doError);
  // plati_do follows the same steps as plati_od, with its own checkbox, picker and error label.
  if (this.Model.plati_do.HasValue) this.nullableDatePickerPlati_do.Value = this.Model.plati_do.Value;
  this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = (this.Model.plati_do != null);
  this.nullableDatePickerPlati_do.ValueChanged += (o,e) => this.NullableDatePickerPlati_doChanged ();
  this.checkBox_nullableDatePickerPlati_do.CheckedChanged += (e,o) => {
   this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked;
   if (this.checkBox_nullableDatePickerPlati_do.Checked) {
    this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
    this.nullableDatePickerPlati_do.Select ();
   } else {
    this.Model.plati_do = null;
   }
  };
  this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = (this.Model.plati_do != null);
  // Subscribed only after every control holds the model's values, so model-side changes arrive at
  // fully initialised controls.
  model.PropertyChanged += this.OnPropertyChanged;
  // Hands the filled-in control to VerticalFlowLayout and then calls the base-class OnBound hook
  // once binding is complete.
  VerticalFlowLayout.DoLayout (this);
  this.OnBound ();
 }

/// <summary>
/// TextBoxKlicChanged
/// </summary>
 public void TextBoxKlicChanged () {
  // An empty box maps to null rather than "", so deleting the last character of "A" sets klic to
  // null and revalidates; klic has no checkbox, so nothing else changes.
  this.Model.klic = this.textBoxKlic.Text == "" ? null : this.textBoxKlic.Text;
  this.SetValidationResult (this.Model.ValidateKlic, this.labelKlicError);
 }

/// <summary>
/// TextBoxN32Changed
/// </summary>
 public void TextBoxN32Changed () {
  // Emptying the box sets n32 to null and unchecks the checkbox, whose CheckedChanged handler then
  // disables the box and hides the error label; any non-empty text keeps the checkbox checked.
  this.Model.n32 = this.textBoxN32.Text == "" ? null : this.textBoxN32.Text;
  this.checkBox_textBoxN32.Checked = (this.Model.n32 != null);
  this.SetValidationResult (this.Model.ValidateN32, this.labelN32Error);
 }

/// <summary>
/// TextBoxN55Changed
/// </summary>
 public void TextBoxN55Changed () {
  // Same mapping as n32: empty text gives null and unchecks the n55 checkbox, and any other text
  // is stored as typed.
  this.Model.n55 = this.textBoxN55.Text == "" ? null : this.textBoxN55.Text;
  this.checkBox_textBoxN55.Checked = (this.Model.n55 != null);
  this.SetValidationResult (this.Model.ValidateN55, this.labelN55Error);
 }

/// <summary>
/// TextBoxPoradiChanged
/// </summary>
 public void TextBoxPoradiChanged () {
  // Same mapping as n32: empty text gives null and unchecks the poradi checkbox, and any other
  // text is stored as typed.
  this.Model.poradi = this.textBoxPoradi.Text == "" ? null : this.textBoxPoradi.Text;
  this.checkBox_textBoxPoradi.Checked = (this.Model.poradi != null);
  this.SetValidationResult (this.Model.ValidatePoradi, this.labelPoradiError);
 }

/// <summary>
/// NullableDatePickerPlati_odChanged
/// </summary>
 public void NullableDatePickerPlati_odChanged () {
  // The picker's nullable Value goes straight into the model; a null value unchecks the checkbox,
  // whose handler hides the picker and clears plati_od again.
  this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
  this.checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od.HasValue;
  this.SetValidationResult (this.Model.ValidatePlati_od, this.labelPlati_odError);
 }

/// <summary>
/// NullableDatePickerPlati_doChanged
/// </summary>
 public void NullableDatePickerPlati_doChanged () {
  // Mirrors the plati_od handler: a null picker value unchecks the box and hides the picker, and a
  // date keeps it checked.
  this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
  this.checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do.HasValue;
  this.SetValidationResult (this.Model.ValidatePlati_do, this.labelPlati_doError);
 }

 /// <summary>
 /// components is never assigned in this class, so unless it is set from outside, ToString's first
 /// entry is empty and dropped.
 /// </summary>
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
 public NullableDatePicker nullableDatePickerPlati_od;
 public System.Windows.Forms.Label labelPlati_odError;
 public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
 public NullableDatePicker nullableDatePickerPlati_do;
 public System.Windows.Forms.Label labelPlati_doError;

 /// <summary>
 /// Builds six 21-pixel rows at y = 5, 26, 47, 68, 89 and 110, each with a name label or checkbox
 /// at x 5 (150 wide), the editor at x 156 (300 wide) and the error label at x 457 (150 wide); the
 /// last row ends at 131, and the 5-pixel bottom padding brings it to the 136-pixel client height.
 /// </summary>
 public void InitializeComponent () {
  this.label_textBoxKlic = new System.Windows.Forms.Label ();
  this.textBoxKlic = new System.Windows.Forms.TextBox ();
  this.labelKlicError = new System.Windows.Forms.Label ();
  this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox ();
  this.textBoxN32 = new System.Windows.Forms.TextBox ();
  this.labelN32Error = new System.Windows.Forms.Label ();
  this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox ();
  this.textBoxN55 = new System.Windows.Forms.TextBox ();
  this.labelN55Error = new System.Windows.Forms.Label ();
  this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox ();
  this.textBoxPoradi = new System.Windows.Forms.TextBox ();
  this.labelPoradiError = new System.Windows.Forms.Label ();
  this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox ();
  this.nullableDatePickerPlati_od = new global::obvaRel.Controls.NullableDatePicker ();
  this.labelPlati_odError = new System.Windows.Forms.Label ();
  this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox ();
  this.nullableDatePickerPlati_do = new global::obvaRel.Controls.NullableDatePicker ();
  this.labelPlati_doError = new System.Windows.Forms.Label ();
  // Paired with ResumeLayout(false) at the end, so the controls are added and positioned without
  // intermediate layout passes.
  this.SuspendLayout ();
// 
// label_textBoxKlic
// 
  this.label_textBoxKlic.Name = "label_textBoxKlic";
  this.label_textBoxKlic.Location = new System.Drawing.Point (5, 5);
  this.label_textBoxKlic.Size = new System.Drawing.Size (150, 21);
  // klic gets a plain label while every other row gets a checkbox, so klic is always editable and
  // cannot be switched off.
  this.label_textBoxKlic.Text = "klic";
  this.label_textBoxKlic.AutoEllipsis = true;
  this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// textBoxKlic
// 
  this.textBoxKlic.Name = "textBoxKlic";
  this.textBoxKlic.Location = new System.Drawing.Point (156, 5);
  this.textBoxKlic.Size = new System.Drawing.Size (300, 21);
  this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
  this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// labelKlicError
// 
  this.labelKlicError.Name = "labelKlicError";
  this.labelKlicError.Location = new System.Drawing.Point (457, 5);
  this.labelKlicError.Size = new System.Drawing.Size (150, 21);
  this.labelKlicError.AutoEllipsis = true;
  // Red text marks this column for validation messages; no Text is set here, so the label starts
  // empty.
  this.labelKlicError.ForeColor = System.Drawing.Color.Red;
  this.labelKlicError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.labelKlicError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// checkBox_textBoxN32
// 
  this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
  this.checkBox_textBoxN32.Location = new System.Drawing.Point (5, 26);
  this.checkBox_textBoxN32.Size = new System.Drawing.Size (150, 21);
  this.checkBox_textBoxN32.Text = "n32";
  this.checkBox_textBoxN32.AutoEllipsis = true;
  this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// textBoxN32
// 
  this.textBoxN32.Name = "textBoxN32";
  this.textBoxN32.Location = new System.Drawing.Point (156, 26);
  this.textBoxN32.Size = new System.Drawing.Size (300, 21);
  this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
  this.textBoxN32.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.textBoxN32.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// labelN32Error
// 
  this.labelN32Error.Name = "labelN32Error";
  this.labelN32Error.Location = new System.Drawing.Point (457, 26);
  this.labelN32Error.Size = new System.Drawing.Size (150, 21);
  this.labelN32Error.AutoEllipsis = true;
  this.labelN32Error.ForeColor = System.Drawing.Color.Red;
  this.labelN32Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.labelN32Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// checkBox_textBoxN55
// 
  this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
  this.checkBox_textBoxN55.Location = new System.Drawing.Point (5, 47);
  this.checkBox_textBoxN55.Size = new System.Drawing.Size (150, 21);
  this.checkBox_textBoxN55.Text = "n55";
  this.checkBox_textBoxN55.AutoEllipsis = true;
  this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// textBoxN55
// 
  this.textBoxN55.Name = "textBoxN55";
  this.textBoxN55.Location = new System.Drawing.Point (156, 47);
  this.textBoxN55.Size = new System.Drawing.Size (300, 21);
  this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
  this.textBoxN55.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.textBoxN55.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// labelN55Error
// 
  this.labelN55Error.Name = "labelN55Error";
  this.labelN55Error.Location = new System.Drawing.Point (457, 47);
  this.labelN55Error.Size = new System.Drawing.Size (150, 21);
  this.labelN55Error.AutoEllipsis = true;
  this.labelN55Error.ForeColor = System.Drawing.Color.Red;
  this.labelN55Error.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.labelN55Error.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// checkBox_textBoxPoradi
// 
  this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
  this.checkBox_textBoxPoradi.Location = new System.Drawing.Point (5, 68);
  this.checkBox_textBoxPoradi.Size = new System.Drawing.Size (150, 21);
  this.checkBox_textBoxPoradi.Text = "poradi";
  this.checkBox_textBoxPoradi.AutoEllipsis = true;
  this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// textBoxPoradi
// 
  this.textBoxPoradi.Name = "textBoxPoradi";
  this.textBoxPoradi.Location = new System.Drawing.Point (156, 68);
  this.textBoxPoradi.Size = new System.Drawing.Size (300, 21);
  this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
  this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// labelPoradiError
// 
  this.labelPoradiError.Name = "labelPoradiError";
  this.labelPoradiError.Location = new System.Drawing.Point (457, 68);
  this.labelPoradiError.Size = new System.Drawing.Size (150, 21);
  this.labelPoradiError.AutoEllipsis = true;
  this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
  this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// checkBox_nullableDatePickerPlati_od
// 
  this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
  this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point (5, 89);
  this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size (150, 21);
  this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
  this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
  this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// nullableDatePickerPlati_od
// 
  this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
  this.nullableDatePickerPlati_od.Location = new System.Drawing.Point (156, 89);
  this.nullableDatePickerPlati_od.Size = new System.Drawing.Size (300, 21);
  this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// labelPlati_odError
// 
  this.labelPlati_odError.Name = "labelPlati_odError";
  this.labelPlati_odError.Location = new System.Drawing.Point (457, 89);
  this.labelPlati_odError.Size = new System.Drawing.Size (150, 21);
  this.labelPlati_odError.AutoEllipsis = true;
  this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
  this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// checkBox_nullableDatePickerPlati_do
// 
  this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
  this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point (5, 110);
  this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size (150, 21);
  this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
  this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
  this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// nullableDatePickerPlati_do
// 
  this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
  this.nullableDatePickerPlati_do.Location = new System.Drawing.Point (156, 110);
  this.nullableDatePickerPlati_do.Size = new System.Drawing.Size (300, 21);
  this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// labelPlati_doError
// 
  this.labelPlati_doError.Name = "labelPlati_doError";
  this.labelPlati_doError.Location = new System.Drawing.Point (457, 110);
  this.labelPlati_doError.Size = new System.Drawing.Size (150, 21);
  this.labelPlati_doError.AutoEllipsis = true;
  this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
  this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
  this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

// 
// this
// 
  this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
  this.Controls.Add (this.label_textBoxKlic);
  this.Controls.Add (this.textBoxKlic);
  this.Controls.Add (this.labelKlicError);
  this.Controls.Add (this.checkBox_textBoxN32);
  this.Controls.Add (this.textBoxN32);
  this.Controls.Add (this.labelN32Error);
  this.Controls.Add (this.checkBox_textBoxN55);
  this.Controls.Add (this.textBoxN55);
  this.Controls.Add (this.labelN55Error);
  this.Controls.Add (this.checkBox_textBoxPoradi);
  this.Controls.Add (this.textBoxPoradi);
  this.Controls.Add (this.labelPoradiError);
  this.Controls.Add (this.checkBox_nullableDatePickerPlati_od);
  this.Controls.Add (this.nullableDatePickerPlati_od);
  this.Controls.Add (this.labelPlati_odError);
  this.Controls.Add (this.checkBox_nullableDatePickerPlati_do);
  this.Controls.Add (this.nullableDatePickerPlati_do);
  this.Controls.Add (this.labelPlati_doError);
  this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
  this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
  this.ClientSize = new System.Drawing.Size (610, 136);
  this.Name = "userControlLmipanVetaType";
  this.Text = "userControlLmipanVetaType";
  this.ResumeLayout (false);
 } // InitializeComponent

 public override string ToString () {
  // Converts each field with +"" so null fields become "", drops those empty entries and joins the
  // rest with ", ".
  return (new string[] {
   this.components+"",
   this.label_textBoxKlic+"",
   this.textBoxKlic+"",
   this.labelKlicError+"",
   this.checkBox_textBoxN32+"",
   this.textBoxN32+"",
   this.labelN32Error+"",
   this.checkBox_textBoxN55+"",
   this.textBoxN55+"",
   this.labelN55Error+"",
   this.checkBox_textBoxPoradi+"",
   this.textBoxPoradi+"",
   this.labelPoradiError+"",
   this.checkBox_nullableDatePickerPlati_od+"",
   this.nullableDatePickerPlati_od+"",
   this.labelPlati_odError+"",
   this.checkBox_nullableDatePickerPlati_do+"",
   this.nullableDatePickerPlati_do+"",
   this.labelPlati_doError+""
  }).Where (o => o != "").Join(", ");
 } // ToString

 /// <summary>
 /// Pushes one model property change into its control and revalidates that field; property names
 /// outside the switch are ignored.
 /// </summary>
 private void OnPropertyChanged (object o, System.ComponentModel.PropertyChangedEventArgs e) {
  switch (e.PropertyName) {
   case "klic":
    // Setting Text raises TextChanged when the text differs, which runs TextBoxKlicChanged and
    // writes the value back to the model; a null klic shows as an empty box and is written back as
    // null.
    this.textBoxKlic.Text = this.Model.klic;
    this.SetValidationResult (this.Model.ValidateKlic, this.labelKlicError);
   break;

   case "n32":
    // Only the text is set here; the checkbox state follows through TextBoxN32Changed, which
    // TextChanged triggers, so a null n32 leaves the box empty and unchecked.
    this.textBoxN32.Text = this.Model.n32;
    this.SetValidationResult (this.Model.ValidateN32, this.labelN32Error);
   break;

   case "n55":
    // As with n32, TextBoxN55Changed then sets the n55 checkbox from whether the text is empty.
    this.textBoxN55.Text = this.Model.n55;
    this.SetValidationResult (this.Model.ValidateN55, this.labelN55Error);
   break;

   case "poradi":
    // As with n32, TextBoxPoradiChanged then sets the poradi checkbox from whether the text is
    // empty.
    this.textBoxPoradi.Text = this.Model.poradi;
    this.SetValidationResult (this.Model.ValidatePoradi, this.labelPoradiError);
   break;

   case "plati_od":
    // Unlike BindExact, a null date is passed to the picker here rather than skipped.
    this.nullableDatePickerPlati_od.Value = this.Model.plati_od;
    this.SetValidationResult (this.Model.ValidatePlati_od, this.labelPlati_odError);
   break;

   case "plati_do":
    // Same as plati_od: the nullable plati_do is passed straight to its picker, null included.
    this.nullableDatePickerPlati_do.Value = this.Model.plati_do;
    this.SetValidationResult (this.Model.ValidatePlati_do, this.labelPlati_doError);
   break;
  } // switch
 } // OnPropertyChanged

}//class UserControlLmipanVetaType
}//namespace Dasta4
