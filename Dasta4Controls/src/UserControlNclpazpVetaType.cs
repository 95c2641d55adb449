/*
 * Edits one nclpazpVetaType in a WinForms form: klic as a plain text box, n32, n55 and poradi as
 * text boxes each gated by a check box, and plati_od and plati_do as date pickers each gated by a
 * check box. The constructor builds the controls, then BindExact fills them from the model and
 * wires two-way sync. Control events write into the model and rerun that field's validation into
 * its red error label. The model's PropertyChanged event pushes values back into the controls.
 * Each check box's state tracks whether its model value is non-null.
 */
using obvaRel.Controls;
using Dasta4.Nclp;
using System;
using obvaRel.Util;
using obvaRel.Xsd;
using System.ComponentModel;
using System.Linq;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
 #region Normal Type UserControl nclpazpVetaType
 // -----------------------------------------------------------------------------
 // Normal Type UserControl nclpazpVetaType
 
 public class UserControlNclpazpVetaType : UserControlBaseWithCtx<Ctx>
 {
  public nclpazpVetaType Model { get; set; }
  /// <summary>
  /// Hands the bound model to the base class for validation; it is null until a model is bound.
  /// </summary>
  public override IValidatable Validatable { get { return Model; } }

  private ValidationProfile mProfile;
  public override ValidationProfile Profile { get { return this.mProfile; } set { this.mProfile = value; } }

  public UserControlNclpazpVetaType( )
  {
   InitializeComponent();
  }

  /// <summary>
  /// A null argument passes the cast and then returns at the equality check in BindExact; a model
  /// of another IValidatable type throws InvalidCastException.
  /// </summary>
  public override void Bind(IValidatable model)
  {
   this.BindExact((nclpazpVetaType)model);
  }

  public void BindExact(nclpazpVetaType model)
  {
   // Binding the same instance again returns here, so its event handlers are not attached a second
   // time.
   if (Model == model) return;
                  
   Model = model;
   
   // Text is filled before the TextChanged and KeyUp handlers are attached, so loading the initial
   // value does not write back into the model.
   this.SetValidationResult(Model.ValidateKlic, labelKlicError);
   this.textBoxKlic.Text = Model.klic;
   // TextChanged and KeyUp both call the same method; it rereads the whole box each time, so
   // running it twice per keystroke stores the same value.
   this.textBoxKlic.TextChanged += (o, e) => this.TextBoxKlicChanged();
   textBoxKlic.KeyUp += (o, e) => this.TextBoxKlicChanged();
   
   this.SetValidationResult(Model.ValidateN32, labelN32Error);
   this.textBoxN32.Text = Model.n32;
   // A null n32 leaves the box unchecked and the text box disabled; any non-null value, even an
   // empty one, checks it.
   this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked = Model.n32 != null;
   this.textBoxN32.TextChanged += (o, e) => this.TextBoxN32Changed();
   textBoxN32.KeyUp += (o, e) => this.TextBoxN32Changed();
   // Checking copies the current box text into the model as is and focuses the box; unchecking
   // stores null and hides the error label.
   this.checkBox_textBoxN32.CheckedChanged += (e, o) => {
    this.labelN32Error.Visible = this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked;
    if (this.checkBox_textBoxN32.Checked) 
    { Model.n32 = this.textBoxN32.Text; this.textBoxN32.Select(); }
    else Model.n32 = null;
   };
   this.textBoxN32.Enabled = this.checkBox_textBoxN32.Checked = Model.n32 != null;
   
   this.SetValidationResult(Model.ValidateN55, labelN55Error);
   this.textBoxN55.Text = Model.n55;
   this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked = Model.n55 != null;
   this.textBoxN55.TextChanged += (o, e) => this.TextBoxN55Changed();
   textBoxN55.KeyUp += (o, e) => this.TextBoxN55Changed();
   this.checkBox_textBoxN55.CheckedChanged += (e, o) => {
    this.labelN55Error.Visible = this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked;
    if (this.checkBox_textBoxN55.Checked) 
    { Model.n55 = this.textBoxN55.Text; this.textBoxN55.Select(); }
    else Model.n55 = null;
   };
   this.textBoxN55.Enabled = this.checkBox_textBoxN55.Checked = Model.n55 != null;
   
   this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
   this.textBoxPoradi.Text = Model.poradi;
   this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = Model.poradi != null;
   this.textBoxPoradi.TextChanged += (o, e) => this.TextBoxPoradiChanged();
   textBoxPoradi.KeyUp += (o, e) => this.TextBoxPoradiChanged();
   this.checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
    this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked;
    if (this.checkBox_textBoxPoradi.Checked) 
    { Model.poradi = this.textBoxPoradi.Text; this.textBoxPoradi.Select(); }
    else Model.poradi = null;
   };
   this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = Model.poradi != null;
   
   this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
   // The picker is given a value only when plati_od is non-null; otherwise it keeps its default
   // and stays hidden.
   if (Model.plati_od != null) this.nullableDatePickerPlati_od.Value = Model.plati_od.Value;
   // Date pickers are shown or hidden, while the text boxes above are enabled or disabled.
   this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
   this.nullableDatePickerPlati_od.ValueChanged += (o, e) => this.NullableDatePickerPlati_odChanged();
   this.checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
    this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked;
    if (this.checkBox_nullableDatePickerPlati_od.Checked) 
    { Model.plati_od = this.nullableDatePickerPlati_od.Value; this.nullableDatePickerPlati_od.Select(); }
    else Model.plati_od = null;
   };
   this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
   
   this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
   if (Model.plati_do != null) this.nullableDatePickerPlati_do.Value = Model.plati_do.Value;
   this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
   this.nullableDatePickerPlati_do.ValueChanged += (o, e) => this.NullableDatePickerPlati_doChanged();
   this.checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
    this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked;
    if (this.checkBox_nullableDatePickerPlati_do.Checked) 
    { Model.plati_do = this.nullableDatePickerPlati_do.Value; this.nullableDatePickerPlati_do.Select(); }
    else Model.plati_do = null;
   };
   this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
   
   // Handles events from the model instance just bound. The strings must equal the property names
   // the model raises; any other name is ignored.
   model.PropertyChanged += (o,e) => {
    if (e.PropertyName == "klic") {
     this.textBoxKlic.Text = Model.klic;
     this.SetValidationResult(Model.ValidateKlic, labelKlicError);
    }else if (e.PropertyName == "n32") {
     this.textBoxN32.Text = Model.n32;
     this.SetValidationResult(Model.ValidateN32, labelN32Error);
    }else if (e.PropertyName == "n55") {
     this.textBoxN55.Text = Model.n55;
     this.SetValidationResult(Model.ValidateN55, labelN55Error);
    }else if (e.PropertyName == "poradi") {
     this.textBoxPoradi.Text = Model.poradi;
     this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    }else if (e.PropertyName == "plati_od") {
     // The nullable value goes straight to the picker, so a null from the model clears it.
     this.nullableDatePickerPlati_od.Value = Model.plati_od;
     this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }else if (e.PropertyName == "plati_do") {
     this.nullableDatePickerPlati_do.Value = Model.plati_do;
     this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }
   };
   
   // Runs after every visibility and enabled state is set, so the layout sees the final set of
   // shown controls.
   VerticalFlowLayout.DoLayout(this);
   this.OnBound();
  }

     public void TextBoxKlicChanged()
     {
      // An emptied box is stored as null rather than an empty string.
      Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
      this.SetValidationResult(Model.ValidateKlic, labelKlicError);
     }

     public void TextBoxN32Changed()
     {
      Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
      // Example: deleting the last character of n32 stores null and unchecks the box. That fires
      // CheckedChanged, which disables the text box, hides the error label and stores null again.
      // Typing while the box is already checked changes nothing here.
      this.checkBox_textBoxN32.Checked = (Model.n32 != null);
      this.SetValidationResult(Model.ValidateN32, labelN32Error);
     }

     public void TextBoxN55Changed()
     {
      Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
      this.checkBox_textBoxN55.Checked = (Model.n55 != null);
      this.SetValidationResult(Model.ValidateN55, labelN55Error);
     }

     public void TextBoxPoradiChanged()
     {
      Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
      this.checkBox_textBoxPoradi.Checked = (Model.poradi != null);
      this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
     }

     public void NullableDatePickerPlati_odChanged()
     {
      // A null picker value unchecks the box, and its CheckedChanged handler then hides the
      // picker.
      Model.plati_od = this.nullableDatePickerPlati_od.Value;
      this.checkBox_nullableDatePickerPlati_od.Checked = (Model.plati_od != null);
      this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
     }

     public void NullableDatePickerPlati_doChanged()
     {
      Model.plati_do = this.nullableDatePickerPlati_do.Value;
      this.checkBox_nullableDatePickerPlati_do.Checked = (Model.plati_do != null);
      this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
     }

  #region Generated - Design initialization
  /// <summary>
  /// Builds a three-column grid. Captions or check boxes sit at x=5, editors at x=156 and red error
  /// labels at x=457. Rows are 21 pixels apart, starting at y=5 and ending with the row at y=110,
  /// inside a 610 by 136 client area.
  /// </summary>
  public void InitializeComponent()
  {
   this.label_textBoxKlic = new System.Windows.Forms.Label();
   this.textBoxKlic = new System.Windows.Forms.TextBox();
   this.labelKlicError = new System.Windows.Forms.Label();
   this.checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
   this.textBoxN32 = new System.Windows.Forms.TextBox();
   this.labelN32Error = new System.Windows.Forms.Label();
   this.checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
   this.textBoxN55 = new System.Windows.Forms.TextBox();
   this.labelN55Error = new System.Windows.Forms.Label();
   this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
   this.textBoxPoradi = new System.Windows.Forms.TextBox();
   this.labelPoradiError = new System.Windows.Forms.Label();
   this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
   this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
   this.labelPlati_odError = new System.Windows.Forms.Label();
   this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
   this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
   this.labelPlati_doError = new System.Windows.Forms.Label();

   this.SuspendLayout();
   this.Controls.Add(this.label_textBoxKlic);
   this.Controls.Add(this.textBoxKlic);
   this.Controls.Add(this.labelKlicError);
   this.Controls.Add(this.checkBox_textBoxN32);
   this.Controls.Add(this.textBoxN32);
   this.Controls.Add(this.labelN32Error);
   this.Controls.Add(this.checkBox_textBoxN55);
   this.Controls.Add(this.textBoxN55);
   this.Controls.Add(this.labelN55Error);
   this.Controls.Add(this.checkBox_textBoxPoradi);
   this.Controls.Add(this.textBoxPoradi);
   this.Controls.Add(this.labelPoradiError);
   this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
   this.Controls.Add(this.nullableDatePickerPlati_od);
   this.Controls.Add(this.labelPlati_odError);
   this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
   this.Controls.Add(this.nullableDatePickerPlati_do);
   this.Controls.Add(this.labelPlati_doError);
   // Label for textBoxKlic
   this.label_textBoxKlic.Name = "label_textBoxKlic";
   this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
   this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
   this.label_textBoxKlic.Text = "klic";
   this.label_textBoxKlic.AutoEllipsis = true;
   this.label_textBoxKlic.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.label_textBoxKlic.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   // textBoxKlic
   this.textBoxKlic.Name = "textBoxKlic";
   this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
   this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
   this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.textBoxKlic.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.textBoxKlic.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   // labelKlicError
   this.labelKlicError.Name = "labelKlicError";
   this.labelKlicError.Location = new System.Drawing.Point(457, 5);
   this.labelKlicError.Size = new System.Drawing.Size(150, 21);
   this.labelKlicError.AutoEllipsis = true;
   this.labelKlicError.ForeColor = System.Drawing.Color.Red;
   this.labelKlicError.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.labelKlicError.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
   this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
   this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
   this.checkBox_textBoxN32.Text = "n32";
   this.checkBox_textBoxN32.AutoEllipsis = true;
   this.checkBox_textBoxN32.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.checkBox_textBoxN32.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   // textBoxN32
   this.textBoxN32.Name = "textBoxN32";
   this.textBoxN32.Location = new System.Drawing.Point(156, 26);
   this.textBoxN32.Size = new System.Drawing.Size(300, 21);
   this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.textBoxN32.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.textBoxN32.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   // labelN32Error
   this.labelN32Error.Name = "labelN32Error";
   this.labelN32Error.Location = new System.Drawing.Point(457, 26);
   this.labelN32Error.Size = new System.Drawing.Size(150, 21);
   this.labelN32Error.AutoEllipsis = true;
   this.labelN32Error.ForeColor = System.Drawing.Color.Red;
   this.labelN32Error.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.labelN32Error.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
   this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
   this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
   this.checkBox_textBoxN55.Text = "n55";
   this.checkBox_textBoxN55.AutoEllipsis = true;
   this.checkBox_textBoxN55.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.checkBox_textBoxN55.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   // textBoxN55
   this.textBoxN55.Name = "textBoxN55";
   this.textBoxN55.Location = new System.Drawing.Point(156, 47);
   this.textBoxN55.Size = new System.Drawing.Size(300, 21);
   this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.textBoxN55.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.textBoxN55.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   // labelN55Error
   this.labelN55Error.Name = "labelN55Error";
   this.labelN55Error.Location = new System.Drawing.Point(457, 47);
   this.labelN55Error.Size = new System.Drawing.Size(150, 21);
   this.labelN55Error.AutoEllipsis = true;
   this.labelN55Error.ForeColor = System.Drawing.Color.Red;
   this.labelN55Error.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.labelN55Error.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
   this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
   this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
   this.checkBox_textBoxPoradi.Text = "poradi";
   this.checkBox_textBoxPoradi.AutoEllipsis = true;
   this.checkBox_textBoxPoradi.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.checkBox_textBoxPoradi.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   // textBoxPoradi
   this.textBoxPoradi.Name = "textBoxPoradi";
   this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
   this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
   this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.textBoxPoradi.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.textBoxPoradi.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   // labelPoradiError
   this.labelPoradiError.Name = "labelPoradiError";
   this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
   this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
   this.labelPoradiError.AutoEllipsis = true;
   this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
   this.labelPoradiError.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.labelPoradiError.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
   this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
   this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
   this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
   this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
   this.checkBox_nullableDatePickerPlati_od.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.checkBox_nullableDatePickerPlati_od.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   // nullableDatePickerPlati_od
   this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
   this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
   this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
   this.nullableDatePickerPlati_od.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.nullableDatePickerPlati_od.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   // labelPlati_odError
   this.labelPlati_odError.Name = "labelPlati_odError";
   this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
   this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
   this.labelPlati_odError.AutoEllipsis = true;
   this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
   this.labelPlati_odError.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.labelPlati_odError.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
   this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
   this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
   this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
   this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
   this.checkBox_nullableDatePickerPlati_do.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.checkBox_nullableDatePickerPlati_do.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   // nullableDatePickerPlati_do
   this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
   this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
   this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
   this.nullableDatePickerPlati_do.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.nullableDatePickerPlati_do.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   // labelPlati_doError
   this.labelPlati_doError.Name = "labelPlati_doError";
   this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
   this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
   this.labelPlati_doError.AutoEllipsis = true;
   this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
   this.labelPlati_doError.Padding = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.labelPlati_doError.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   this.Padding = (new System.Windows.Forms.Padding(5, 5, 5, 5));
   this.Margin = (new System.Windows.Forms.Padding(0, 0, 0, 0));
   this.ClientSize = new System.Drawing.Size(610, 136);
   this.Name = "userControlNclpazpVetaType";
   this.Text = "userControlNclpazpVetaType";
   this.ResumeLayout(false);
  }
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
  #endregion
  #region Generated - ToString
  /// <summary>
  /// Calls ToString on each non-null field and drops empty results. The remaining strings go to
  /// LinqUtil.Join with a comma and space separator.
  /// </summary>
  public override string ToString()
  {
   var s = new [] { 
    components == null ? "" : components.ToString(), 
    label_textBoxKlic == null ? "" : label_textBoxKlic.ToString(), 
    textBoxKlic == null ? "" : textBoxKlic.ToString(), 
    labelKlicError == null ? "" : labelKlicError.ToString(), 
    checkBox_textBoxN32 == null ? "" : checkBox_textBoxN32.ToString(), 
    textBoxN32 == null ? "" : textBoxN32.ToString(), 
    labelN32Error == null ? "" : labelN32Error.ToString(), 
    checkBox_textBoxN55 == null ? "" : checkBox_textBoxN55.ToString(), 
    textBoxN55 == null ? "" : textBoxN55.ToString(), 
    labelN55Error == null ? "" : labelN55Error.ToString(), 
    checkBox_textBoxPoradi == null ? "" : checkBox_textBoxPoradi.ToString(), 
    textBoxPoradi == null ? "" : textBoxPoradi.ToString(), 
    labelPoradiError == null ? "" : labelPoradiError.ToString(), 
    checkBox_nullableDatePickerPlati_od == null ? "" : checkBox_nullableDatePickerPlati_od.ToString(), 
    nullableDatePickerPlati_od == null ? "" : nullableDatePickerPlati_od.ToString(), 
    labelPlati_odError == null ? "" : labelPlati_odError.ToString(), 
    checkBox_nullableDatePickerPlati_do == null ? "" : checkBox_nullableDatePickerPlati_do.ToString(), 
    nullableDatePickerPlati_do == null ? "" : nullableDatePickerPlati_do.ToString(), 
    labelPlati_doError == null ? "" : labelPlati_doError.ToString()
    }.Where(o => o != "");
   return LinqUtil.Join(s, ", ");
  }
  #endregion
 }
 // ^^^ Type UserControl nclpazpVetaType ^^^
 // -----------------------------------------------------------------------------
 #endregion
}
