/*
 * Edits one loctoVetaType object through eight rows of controls and keeps the controls and the
 * model in step. The constructor builds the rows. Bind or BindExact then fills them from the
 * model, attaches their handlers and subscribes to the model's PropertyChanged, so until a bind,
 * typing changes nothing in any model. User edits reach the model through the per-field Changed
 * methods, which map empty input to null, set the row's checkbox to match and revalidate. Checkbox
 * handlers switch a field between null and the control's current value. Changes made to the model
 * elsewhere come back through the PropertyChanged handler, which rewrites the control and
 * revalidates.
 */
namespace Dasta4 {
  using global::System;
  using global::System.Collections;
  using global::System.Collections.Generic;
  using global::System.Drawing;
  using global::System.Linq;
  using global::System.Numerics;
  using global::System.Text;
  using global::System.Windows.Forms;
  using global::obvaRel.Controls;
  using global::obvaRel.Util;
  using global::obvaRel.Xsd;
  using global::obvaRel.Xsd.AtomicTypes;
  
  /// <summary>
  /// This is an editor for one loctoVetaType. Each field has a row of label or checkbox, input
  /// control and red error label. Optional fields are turned on and off by their checkbox, and null
  /// in the model means unchecked.
  /// </summary>
  public class UserControlLoctoVetaType: UserControlBaseWithCtx<Ctx> {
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
    public System.Windows.Forms.CheckBox checkBox_textBoxAgens;
    public System.Windows.Forms.TextBox textBoxAgens;
    public System.Windows.Forms.Label labelAgensError;
    public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxAktual;
    public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxAktual;
    public System.Windows.Forms.Label labelAktualError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
    public System.Windows.Forms.Label labelPlati_odError;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
    public System.Windows.Forms.Label labelPlati_doError;
    public System.Windows.Forms.CheckBox checkBox_textBoxPoradi;
    public System.Windows.Forms.TextBox textBoxPoradi;
    public System.Windows.Forms.Label labelPoradiError;
    /// <summary>
    /// Backing field for Model. BindExact compares against it by reference to decide whether to
    /// skip setup.
    /// </summary>
    loctoVetaType modelValue;
    /// <summary>
    /// The setter only stores the reference. It fills no control and attaches no handler, and a
    /// later BindExact with that same instance returns at once, so the controls would never show
    /// it.
    /// </summary>
    public new loctoVetaType Model { get { return modelValue; } set { modelValue = value; } }
    /// <summary>
    /// Validation works on the bound model itself, so it is null until Bind has run.
    /// </summary>
    public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
    obvaRel.Xsd.ValidationProfile validationProfile;
    public override ValidationProfile Profile { get { return validationProfile; } set { validationProfile = value; } }
    /// <summary>
    /// InitializeComponent creates and places every row here, so the controls exist before any
    /// bind. Model, and with it Validatable, stays null until then.
    /// </summary>
    public UserControlLoctoVetaType()  {
      InitializeComponent();
    }
    public override void Bind(IValidatable model) {
      // The cast throws InvalidCastException when the model is not a loctoVetaType.
      BindExact((loctoVetaType)model);
    }
    /// <summary>
    /// Each row is set up in the same order: show the validation result, write the model value into
    /// the control, set the checkbox and Enabled or Visible from whether the value is null, attach
    /// the control's handlers, attach the checkbox handler, then set the checkbox again. When both
    /// Model and model are null, the reference test returns at once and nothing happens. A null
    /// model after a non-null one fails at the first member access on Model.
    /// </summary>
    public void BindExact(loctoVetaType model)  {
      // Binding the same model instance again returns at once, so its handlers are not attached a
      // second time. A different instance goes through the full setup.
      if ((object)Model==(object)model) return;
      // Every handler attached below reads this.Model when it runs rather than the model
      // parameter, so it acts on whichever model is current at event time.
      Model=model;
      // Validation is shown before the text is filled, so the error label reflects the model as it
      // arrives. Filling the box then raises TextChanged, which validates again.
      SetValidationResult(Model.ValidateKlic, labelKlicError);
      textBoxKlic.Text=Model.klic;
      // TextChanged and KeyUp both call the same method, so a keystroke that changes the text runs
      // it twice, and the second run writes the same value again. KeyUp also fires on keys that
      // change nothing, such as arrows, which only revalidates.
      textBoxKlic.TextChanged+=(o, e)=>TextBoxKlicChanged();
      textBoxKlic.KeyUp+=(o, e)=>TextBoxKlicChanged();
      this.SetValidationResult(Model.ValidateN32, labelN32Error);
      // A null field shows as empty text, since TextBox turns a null Text into an empty string.
      // TextBoxN32Changed maps empty text back to null, so the round trip keeps null.
      this.textBoxN32.Text=Model.n32;
      // This sets the checkbox before its handler exists, so the model is not touched here. A null
      // field starts unchecked and its box disabled.
      this.checkBox_textBoxN32.Checked=this.textBoxN32.Enabled=(((object)Model.n32)!=null);
      // The box is disabled while its checkbox is unchecked, so these events come from typing only
      // when the field is on, or from code that sets Text.
      this.textBoxN32.TextChanged+=(o, e)=>TextBoxN32Changed();
      this.textBoxN32.KeyUp+=(o, e)=>TextBoxN32Changed();
      // Checking copies the text still in the box back into the model, so text typed before
      // unchecking comes back. Unchecking sets the model to null and hides the error label.
      this.checkBox_textBoxN32.CheckedChanged+=(e, o)=>{this.labelN32Error.Visible=this.textBoxN32.Enabled=this.checkBox_textBoxN32.Checked;if (this.checkBox_textBoxN32.Checked) {this.Model.n32=textBoxN32.Text;this.textBoxN32.Select();} else this.Model.n32=null;};
      // This repeats the assignment after the handler is attached. The value is unchanged, so
      // CheckedChanged is not raised.
      this.checkBox_textBoxN32.Checked=this.textBoxN32.Enabled=(((object)Model.n32)!=null);
      // n55, agens and poradi follow the n32 row step for step, each with its own checkbox, box
      // and error label.
      this.SetValidationResult(Model.ValidateN55, labelN55Error);
      this.textBoxN55.Text=Model.n55;
      this.checkBox_textBoxN55.Checked=this.textBoxN55.Enabled=(((object)Model.n55)!=null);
      this.textBoxN55.TextChanged+=(o, e)=>TextBoxN55Changed();
      this.textBoxN55.KeyUp+=(o, e)=>TextBoxN55Changed();
      // Checking a box whose text is empty stores "" rather than null, because this handler copies
      // Text as it is. For example, clearing the text sets null and unchecks the box. Checking it
      // again stores "", which stays until the next text edit maps empty back to null.
      this.checkBox_textBoxN55.CheckedChanged+=(e, o)=>{this.labelN55Error.Visible=this.textBoxN55.Enabled=this.checkBox_textBoxN55.Checked;if (this.checkBox_textBoxN55.Checked) {this.Model.n55=textBoxN55.Text;this.textBoxN55.Select();} else this.Model.n55=null;};
      this.checkBox_textBoxN55.Checked=this.textBoxN55.Enabled=(((object)Model.n55)!=null);
      this.SetValidationResult(Model.ValidateAgens, labelAgensError);
      this.textBoxAgens.Text=Model.agens;
      this.checkBox_textBoxAgens.Checked=this.textBoxAgens.Enabled=(((object)Model.agens)!=null);
      this.textBoxAgens.TextChanged+=(o, e)=>TextBoxAgensChanged();
      this.textBoxAgens.KeyUp+=(o, e)=>TextBoxAgensChanged();
      this.checkBox_textBoxAgens.CheckedChanged+=(e, o)=>{this.labelAgensError.Visible=this.textBoxAgens.Enabled=this.checkBox_textBoxAgens.Checked;if (this.checkBox_textBoxAgens.Checked) {this.Model.agens=textBoxAgens.Text;this.textBoxAgens.Select();} else this.Model.agens=null;};
      this.checkBox_textBoxAgens.Checked=this.textBoxAgens.Enabled=(((object)Model.agens)!=null);
      this.SetValidationResult(Model.ValidateAktual, labelAktualError);
      // The control is written only when the model has a value. Otherwise it keeps whatever it
      // already shows, and the unchecked box disables it.
      if (Model.aktual.HasValue) nullableBigIntegerTextBoxAktual.Value=Model.aktual.Value;
      this.checkBox_nullableBigIntegerTextBoxAktual.Checked=this.nullableBigIntegerTextBoxAktual.Enabled=Model.aktual.HasValue;
      // Each event reads the control's Value. The conversion from its text to a BigInteger or null
      // is left to NullableBigIntegerTextBox.
      this.nullableBigIntegerTextBoxAktual.TextChanged+=(o, e)=>NullableBigIntegerTextBoxAktualChanged();
      this.nullableBigIntegerTextBoxAktual.KeyUp+=(o, e)=>NullableBigIntegerTextBoxAktualChanged();
      // Checking stores the control's current Value, which may itself be null. The model then
      // stays unset while the box is checked.
      this.checkBox_nullableBigIntegerTextBoxAktual.CheckedChanged+=(e, o)=>{this.labelAktualError.Visible=this.nullableBigIntegerTextBoxAktual.Enabled=this.checkBox_nullableBigIntegerTextBoxAktual.Checked;if (this.checkBox_nullableBigIntegerTextBoxAktual.Checked) {this.Model.aktual=this.nullableBigIntegerTextBoxAktual.Value;this.nullableBigIntegerTextBoxAktual.Select();} else this.Model.aktual=null;};
      this.checkBox_nullableBigIntegerTextBoxAktual.Checked=this.nullableBigIntegerTextBoxAktual.Enabled=Model.aktual.HasValue;
      this.SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      // plati_od is filled the same way as aktual: a null date leaves the picker showing its
      // earlier value, and the unchecked box below hides it.
      if (Model.plati_od.HasValue) nullableDatePickerPlati_od.Value=Model.plati_od.Value;
      // Date pickers are hidden rather than disabled when their field is off. Unlike the text
      // rows, the checkbox drives Visible here.
      this.checkBox_nullableDatePickerPlati_od.Checked=this.nullableDatePickerPlati_od.Visible=Model.plati_od.HasValue;
      // Date pickers raise no KeyUp, so ValueChanged is the only route from the picker to the
      // model.
      this.nullableDatePickerPlati_od.ValueChanged+=(o, e)=>NullableDatePickerPlati_odChanged();
      // Because this handler sets Visible, checking the box shows the picker and its error label
      // together. Unchecking hides both and sets the model to null.
      this.checkBox_nullableDatePickerPlati_od.CheckedChanged+=(e, o)=>{this.labelPlati_odError.Visible=this.nullableDatePickerPlati_od.Visible=this.checkBox_nullableDatePickerPlati_od.Checked;if (this.checkBox_nullableDatePickerPlati_od.Checked) {this.Model.plati_od=this.nullableDatePickerPlati_od.Value;this.nullableDatePickerPlati_od.Select();} else this.Model.plati_od=null;};
      this.checkBox_nullableDatePickerPlati_od.Checked=this.nullableDatePickerPlati_od.Visible=Model.plati_od.HasValue;
      // plati_do repeats the plati_od row: the picker is filled only when the field is set, hidden
      // by its unchecked box and updated through ValueChanged.
      this.SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      if (Model.plati_do.HasValue) nullableDatePickerPlati_do.Value=Model.plati_do.Value;
      this.checkBox_nullableDatePickerPlati_do.Checked=this.nullableDatePickerPlati_do.Visible=Model.plati_do.HasValue;
      this.nullableDatePickerPlati_do.ValueChanged+=(o, e)=>NullableDatePickerPlati_doChanged();
      this.checkBox_nullableDatePickerPlati_do.CheckedChanged+=(e, o)=>{this.labelPlati_doError.Visible=this.nullableDatePickerPlati_do.Visible=this.checkBox_nullableDatePickerPlati_do.Checked;if (this.checkBox_nullableDatePickerPlati_do.Checked) {this.Model.plati_do=this.nullableDatePickerPlati_do.Value;this.nullableDatePickerPlati_do.Select();} else this.Model.plati_do=null;};
      this.checkBox_nullableDatePickerPlati_do.Checked=this.nullableDatePickerPlati_do.Visible=Model.plati_do.HasValue;
      this.SetValidationResult(Model.ValidatePoradi, labelPoradiError);
      this.textBoxPoradi.Text=Model.poradi;
      this.checkBox_textBoxPoradi.Checked=this.textBoxPoradi.Enabled=(((object)Model.poradi)!=null);
      this.textBoxPoradi.TextChanged+=(o, e)=>TextBoxPoradiChanged();
      this.textBoxPoradi.KeyUp+=(o, e)=>TextBoxPoradiChanged();
      this.checkBox_textBoxPoradi.CheckedChanged+=(e, o)=>{this.labelPoradiError.Visible=this.textBoxPoradi.Enabled=this.checkBox_textBoxPoradi.Checked;if (this.checkBox_textBoxPoradi.Checked) {this.Model.poradi=textBoxPoradi.Text;this.textBoxPoradi.Select();} else this.Model.poradi=null;};
      this.checkBox_textBoxPoradi.Checked=this.textBoxPoradi.Enabled=(((object)Model.poradi)!=null);
      ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged+=(o, e)=>{if (e.PropertyName=="klic") {
        this.textBoxKlic.Text=Model.klic;
        SetValidationResult(Model.ValidateKlic, this.labelKlicError);
      } else 
      if (e.PropertyName=="n32") {
        this.textBoxN32.Text=Model.n32;
        SetValidationResult(Model.ValidateN32, this.labelN32Error);
      } else 
      if (e.PropertyName=="n55") {
        this.textBoxN55.Text=Model.n55;
        SetValidationResult(Model.ValidateN55, this.labelN55Error);
      } else 
      if (e.PropertyName=="agens") {
        this.textBoxAgens.Text=Model.agens;
        SetValidationResult(Model.ValidateAgens, this.labelAgensError);
      } else 
      if (e.PropertyName=="aktual") {
        // Unlike at bind time, a null here is passed to the control as is.
        this.nullableBigIntegerTextBoxAktual.Value=Model.aktual;
        SetValidationResult(Model.ValidateAktual, this.labelAktualError);
      } else 
      if (e.PropertyName=="plati_od") {
        // The picker receives null as it is. The checkbox follows only if the picker then raises
        // ValueChanged.
        this.nullableDatePickerPlati_od.Value=Model.plati_od;
        SetValidationResult(Model.ValidatePlati_od, this.labelPlati_odError);
      } else 
      if (e.PropertyName=="plati_do") {
        this.nullableDatePickerPlati_do.Value=Model.plati_do;
        SetValidationResult(Model.ValidatePlati_do, this.labelPlati_doError);
      } else 
      if (e.PropertyName=="poradi") {
        this.textBoxPoradi.Text=Model.poradi;
        SetValidationResult(Model.ValidatePoradi, this.labelPoradiError);
      }};
      // Layout runs after every row has its final Visible state, since the date rows may be
      // hidden. OnBound is raised only once the controls reflect the model.
      VerticalFlowLayout.DoLayout(this);OnBound();
    }
    /// <summary>
    /// Called from both TextChanged and KeyUp of textBoxKlic. With no checkbox to sync, this row
    /// stays enabled whatever the value.
    /// </summary>
    public void TextBoxKlicChanged() {
      // klic has no checkbox. Empty text still becomes null, and the error label stays visible for
      // the validator to report it.
      Model.klic=(textBoxKlic.Text=="")?null:(textBoxKlic.Text);SetValidationResult(Model.ValidateKlic, labelKlicError);
    }
    public void TextBoxN32Changed() {
      // Empty text is stored as null, which unchecks the checkbox. Its handler then disables the
      // box, so clearing the text switches the field off.
      Model.n32=(textBoxN32.Text=="")?null:(textBoxN32.Text);this.checkBox_textBoxN32.Checked=((object)Model.n32)!=null;
      SetValidationResult(Model.ValidateN32, labelN32Error);
    }
    public void TextBoxN55Changed() {
      // This uses the same mapping as TextBoxN32Changed: "" becomes null and unchecks the box, and
      // any other text is stored unchanged, spaces included. For example, " " is kept as a
      // one-space string and the box stays checked.
      Model.n55=(textBoxN55.Text=="")?null:(textBoxN55.Text);this.checkBox_textBoxN55.Checked=((object)Model.n55)!=null;
      SetValidationResult(Model.ValidateN55, labelN55Error);
    }
    public void TextBoxAgensChanged() {
      Model.agens=(textBoxAgens.Text=="")?null:(textBoxAgens.Text);this.checkBox_textBoxAgens.Checked=((object)Model.agens)!=null;
      SetValidationResult(Model.ValidateAgens, labelAgensError);
    }
    public void NullableBigIntegerTextBoxAktualChanged() {
      // A null Value from the control unchecks the box, the same way empty text does in the text
      // rows.
      Model.aktual=nullableBigIntegerTextBoxAktual.Value;this.checkBox_nullableBigIntegerTextBoxAktual.Checked=Model.aktual.HasValue;
      SetValidationResult(Model.ValidateAktual, labelAktualError);
    }
    /// <summary>
    /// A null Value unchecks the box, and the checkbox handler then hides the picker and its error
    /// label. After a date is cleared, the row shows only its checkbox until the box is checked
    /// again.
    /// </summary>
    public void NullableDatePickerPlati_odChanged() {
      Model.plati_od=nullableDatePickerPlati_od.Value;this.checkBox_nullableDatePickerPlati_od.Checked=Model.plati_od.HasValue;
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    }
    public void NullableDatePickerPlati_doChanged() {
      Model.plati_do=nullableDatePickerPlati_do.Value;this.checkBox_nullableDatePickerPlati_do.Checked=Model.plati_do.HasValue;
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    }
    public void TextBoxPoradiChanged() {
      Model.poradi=(textBoxPoradi.Text=="")?null:(textBoxPoradi.Text);this.checkBox_textBoxPoradi.Checked=((object)Model.poradi)!=null;
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    }
    /// <summary>
    /// The rows are laid out 21 pixels apart, starting at y=5: 5, 26, 47 and so on up to 152.
    /// Columns start at x=5, 156 and 457, one pixel past the 150-wide and 300-wide controls.
    /// </summary>
    public void InitializeComponent() {
      this.label_textBoxKlic=new Label();
      this.textBoxKlic=new TextBox();
      this.labelKlicError=new Label();
      this.checkBox_textBoxN32=new CheckBox();
      this.textBoxN32=new TextBox();
      this.labelN32Error=new Label();
      this.checkBox_textBoxN55=new CheckBox();
      this.textBoxN55=new TextBox();
      this.labelN55Error=new Label();
      this.checkBox_textBoxAgens=new CheckBox();
      this.textBoxAgens=new TextBox();
      this.labelAgensError=new Label();
      this.checkBox_nullableBigIntegerTextBoxAktual=new CheckBox();
      this.nullableBigIntegerTextBoxAktual=new NullableBigIntegerTextBox();
      this.labelAktualError=new Label();
      this.checkBox_nullableDatePickerPlati_od=new CheckBox();
      this.nullableDatePickerPlati_od=new NullableDatePicker();
      this.labelPlati_odError=new Label();
      this.checkBox_nullableDatePickerPlati_do=new CheckBox();
      this.nullableDatePickerPlati_do=new NullableDatePicker();
      this.labelPlati_doError=new Label();
      this.checkBox_textBoxPoradi=new CheckBox();
      this.textBoxPoradi=new TextBox();
      this.labelPoradiError=new Label();
      this.SuspendLayout();
      //
      //label_textBoxKlic
      //
      this.Controls.Add(this.label_textBoxKlic);
      this.label_textBoxKlic.Name="label_textBoxKlic";
      this.label_textBoxKlic.Location=new Point(5, 5);
      this.label_textBoxKlic.Size=new Size(150, 21);
      this.label_textBoxKlic.Text="klic";
      this.label_textBoxKlic.AutoEllipsis=true;
      this.label_textBoxKlic.Padding=new Padding(0, 0, 0, 0);
      this.label_textBoxKlic.Margin=new Padding(0, 0, 0, 0);
      //
      //textBoxKlic
      //
      this.Controls.Add(this.textBoxKlic);
      this.textBoxKlic.Name="textBoxKlic";
      this.textBoxKlic.Location=new Point(156, 5);
      this.textBoxKlic.Size=new Size(300, 21);
      this.textBoxKlic.BorderStyle=BorderStyle.FixedSingle;
      this.textBoxKlic.Padding=new Padding(0, 0, 0, 0);
      this.textBoxKlic.Margin=new Padding(0, 0, 0, 0);
      //
      //labelKlicError
      //
      this.Controls.Add(this.labelKlicError);
      this.labelKlicError.Name="labelKlicError";
      this.labelKlicError.Location=new Point(457, 5);
      this.labelKlicError.Size=new Size(150, 21);
      this.labelKlicError.AutoEllipsis=true;
      this.labelKlicError.ForeColor=Color.Red;
      this.labelKlicError.Padding=new Padding(0, 0, 0, 0);
      this.labelKlicError.Margin=new Padding(0, 0, 0, 0);
      //
      //checkBox_textBoxN32
      //
      this.Controls.Add(this.checkBox_textBoxN32);
      this.checkBox_textBoxN32.Name="checkBox_textBoxN32";
      this.checkBox_textBoxN32.Location=new Point(5, 26);
      this.checkBox_textBoxN32.Size=new Size(150, 21);
      this.checkBox_textBoxN32.Text="n32";
      this.checkBox_textBoxN32.AutoEllipsis=true;
      this.checkBox_textBoxN32.Padding=new Padding(0, 0, 0, 0);
      this.checkBox_textBoxN32.Margin=new Padding(0, 0, 0, 0);
      //
      //textBoxN32
      //
      this.Controls.Add(this.textBoxN32);
      this.textBoxN32.Name="textBoxN32";
      this.textBoxN32.Location=new Point(156, 26);
      this.textBoxN32.Size=new Size(300, 21);
      this.textBoxN32.BorderStyle=BorderStyle.FixedSingle;
      this.textBoxN32.Padding=new Padding(0, 0, 0, 0);
      this.textBoxN32.Margin=new Padding(0, 0, 0, 0);
      //
      //labelN32Error
      //
      this.Controls.Add(this.labelN32Error);
      this.labelN32Error.Name="labelN32Error";
      this.labelN32Error.Location=new Point(457, 26);
      this.labelN32Error.Size=new Size(150, 21);
      this.labelN32Error.AutoEllipsis=true;
      this.labelN32Error.ForeColor=Color.Red;
      this.labelN32Error.Padding=new Padding(0, 0, 0, 0);
      this.labelN32Error.Margin=new Padding(0, 0, 0, 0);
      //
      //checkBox_textBoxN55
      //
      this.Controls.Add(this.checkBox_textBoxN55);
      this.checkBox_textBoxN55.Name="checkBox_textBoxN55";
      this.checkBox_textBoxN55.Location=new Point(5, 47);
      this.checkBox_textBoxN55.Size=new Size(150, 21);
      this.checkBox_textBoxN55.Text="n55";
      this.checkBox_textBoxN55.AutoEllipsis=true;
      this.checkBox_textBoxN55.Padding=new Padding(0, 0, 0, 0);
      this.checkBox_textBoxN55.Margin=new Padding(0, 0, 0, 0);
      //
      //textBoxN55
      //
      this.Controls.Add(this.textBoxN55);
      this.textBoxN55.Name="textBoxN55";
      this.textBoxN55.Location=new Point(156, 47);
      this.textBoxN55.Size=new Size(300, 21);
      this.textBoxN55.BorderStyle=BorderStyle.FixedSingle;
      this.textBoxN55.Padding=new Padding(0, 0, 0, 0);
      this.textBoxN55.Margin=new Padding(0, 0, 0, 0);
      //
      //labelN55Error
      //
      this.Controls.Add(this.labelN55Error);
      this.labelN55Error.Name="labelN55Error";
      this.labelN55Error.Location=new Point(457, 47);
      this.labelN55Error.Size=new Size(150, 21);
      this.labelN55Error.AutoEllipsis=true;
      this.labelN55Error.ForeColor=Color.Red;
      this.labelN55Error.Padding=new Padding(0, 0, 0, 0);
      this.labelN55Error.Margin=new Padding(0, 0, 0, 0);
      //
      //checkBox_textBoxAgens
      //
      this.Controls.Add(this.checkBox_textBoxAgens);
      this.checkBox_textBoxAgens.Name="checkBox_textBoxAgens";
      this.checkBox_textBoxAgens.Location=new Point(5, 68);
      this.checkBox_textBoxAgens.Size=new Size(150, 21);
      this.checkBox_textBoxAgens.Text="agens";
      this.checkBox_textBoxAgens.AutoEllipsis=true;
      this.checkBox_textBoxAgens.Padding=new Padding(0, 0, 0, 0);
      this.checkBox_textBoxAgens.Margin=new Padding(0, 0, 0, 0);
      //
      //textBoxAgens
      //
      this.Controls.Add(this.textBoxAgens);
      this.textBoxAgens.Name="textBoxAgens";
      this.textBoxAgens.Location=new Point(156, 68);
      this.textBoxAgens.Size=new Size(300, 21);
      this.textBoxAgens.BorderStyle=BorderStyle.FixedSingle;
      this.textBoxAgens.Padding=new Padding(0, 0, 0, 0);
      this.textBoxAgens.Margin=new Padding(0, 0, 0, 0);
      //
      //labelAgensError
      //
      this.Controls.Add(this.labelAgensError);
      this.labelAgensError.Name="labelAgensError";
      this.labelAgensError.Location=new Point(457, 68);
      this.labelAgensError.Size=new Size(150, 21);
      this.labelAgensError.AutoEllipsis=true;
      this.labelAgensError.ForeColor=Color.Red;
      this.labelAgensError.Padding=new Padding(0, 0, 0, 0);
      this.labelAgensError.Margin=new Padding(0, 0, 0, 0);
      //
      //checkBox_nullableBigIntegerTextBoxAktual
      //
      this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxAktual);
      this.checkBox_nullableBigIntegerTextBoxAktual.Name="checkBox_nullableBigIntegerTextBoxAktual";
      this.checkBox_nullableBigIntegerTextBoxAktual.Location=new Point(5, 89);
      this.checkBox_nullableBigIntegerTextBoxAktual.Size=new Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxAktual.Text="aktual";
      this.checkBox_nullableBigIntegerTextBoxAktual.AutoEllipsis=true;
      this.checkBox_nullableBigIntegerTextBoxAktual.Padding=new Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxAktual.Margin=new Padding(0, 0, 0, 0);
      //
      //nullableBigIntegerTextBoxAktual
      //
      this.Controls.Add(this.nullableBigIntegerTextBoxAktual);
      this.nullableBigIntegerTextBoxAktual.Name="nullableBigIntegerTextBoxAktual";
      this.nullableBigIntegerTextBoxAktual.Location=new Point(156, 89);
      this.nullableBigIntegerTextBoxAktual.Size=new Size(300, 21);
      this.nullableBigIntegerTextBoxAktual.BorderStyle=BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxAktual.Padding=new Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxAktual.Margin=new Padding(0, 0, 0, 0);
      //
      //labelAktualError
      //
      this.Controls.Add(this.labelAktualError);
      this.labelAktualError.Name="labelAktualError";
      this.labelAktualError.Location=new Point(457, 89);
      this.labelAktualError.Size=new Size(150, 21);
      this.labelAktualError.AutoEllipsis=true;
      this.labelAktualError.ForeColor=Color.Red;
      this.labelAktualError.Padding=new Padding(0, 0, 0, 0);
      this.labelAktualError.Margin=new Padding(0, 0, 0, 0);
      //
      //checkBox_nullableDatePickerPlati_od
      //
      this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
      this.checkBox_nullableDatePickerPlati_od.Name="checkBox_nullableDatePickerPlati_od";
      this.checkBox_nullableDatePickerPlati_od.Location=new Point(5, 110);
      this.checkBox_nullableDatePickerPlati_od.Size=new Size(150, 21);
      this.checkBox_nullableDatePickerPlati_od.Text="plati_od";
      this.checkBox_nullableDatePickerPlati_od.AutoEllipsis=true;
      this.checkBox_nullableDatePickerPlati_od.Padding=new Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_od.Margin=new Padding(0, 0, 0, 0);
      //
      //nullableDatePickerPlati_od
      //
      this.Controls.Add(this.nullableDatePickerPlati_od);
      this.nullableDatePickerPlati_od.Name="nullableDatePickerPlati_od";
      this.nullableDatePickerPlati_od.Location=new Point(156, 110);
      this.nullableDatePickerPlati_od.Size=new Size(300, 21);
      this.nullableDatePickerPlati_od.Padding=new Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_od.Margin=new Padding(0, 0, 0, 0);
      //
      //labelPlati_odError
      //
      this.Controls.Add(this.labelPlati_odError);
      this.labelPlati_odError.Name="labelPlati_odError";
      this.labelPlati_odError.Location=new Point(457, 110);
      this.labelPlati_odError.Size=new Size(150, 21);
      this.labelPlati_odError.AutoEllipsis=true;
      this.labelPlati_odError.ForeColor=Color.Red;
      this.labelPlati_odError.Padding=new Padding(0, 0, 0, 0);
      this.labelPlati_odError.Margin=new Padding(0, 0, 0, 0);
      //
      //checkBox_nullableDatePickerPlati_do
      //
      this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
      this.checkBox_nullableDatePickerPlati_do.Name="checkBox_nullableDatePickerPlati_do";
      this.checkBox_nullableDatePickerPlati_do.Location=new Point(5, 131);
      this.checkBox_nullableDatePickerPlati_do.Size=new Size(150, 21);
      this.checkBox_nullableDatePickerPlati_do.Text="plati_do";
      this.checkBox_nullableDatePickerPlati_do.AutoEllipsis=true;
      this.checkBox_nullableDatePickerPlati_do.Padding=new Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_do.Margin=new Padding(0, 0, 0, 0);
      //
      //nullableDatePickerPlati_do
      //
      this.Controls.Add(this.nullableDatePickerPlati_do);
      this.nullableDatePickerPlati_do.Name="nullableDatePickerPlati_do";
      this.nullableDatePickerPlati_do.Location=new Point(156, 131);
      this.nullableDatePickerPlati_do.Size=new Size(300, 21);
      this.nullableDatePickerPlati_do.Padding=new Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_do.Margin=new Padding(0, 0, 0, 0);
      //
      //labelPlati_doError
      //
      this.Controls.Add(this.labelPlati_doError);
      this.labelPlati_doError.Name="labelPlati_doError";
      this.labelPlati_doError.Location=new Point(457, 131);
      this.labelPlati_doError.Size=new Size(150, 21);
      this.labelPlati_doError.AutoEllipsis=true;
      this.labelPlati_doError.ForeColor=Color.Red;
      this.labelPlati_doError.Padding=new Padding(0, 0, 0, 0);
      this.labelPlati_doError.Margin=new Padding(0, 0, 0, 0);
      //
      //checkBox_textBoxPoradi
      //
      this.Controls.Add(this.checkBox_textBoxPoradi);
      this.checkBox_textBoxPoradi.Name="checkBox_textBoxPoradi";
      this.checkBox_textBoxPoradi.Location=new Point(5, 152);
      this.checkBox_textBoxPoradi.Size=new Size(150, 21);
      this.checkBox_textBoxPoradi.Text="poradi";
      this.checkBox_textBoxPoradi.AutoEllipsis=true;
      this.checkBox_textBoxPoradi.Padding=new Padding(0, 0, 0, 0);
      this.checkBox_textBoxPoradi.Margin=new Padding(0, 0, 0, 0);
      //
      //textBoxPoradi
      //
      this.Controls.Add(this.textBoxPoradi);
      this.textBoxPoradi.Name="textBoxPoradi";
      this.textBoxPoradi.Location=new Point(156, 152);
      this.textBoxPoradi.Size=new Size(300, 21);
      this.textBoxPoradi.BorderStyle=BorderStyle.FixedSingle;
      this.textBoxPoradi.Padding=new Padding(0, 0, 0, 0);
      this.textBoxPoradi.Margin=new Padding(0, 0, 0, 0);
      //
      //labelPoradiError
      //
      this.Controls.Add(this.labelPoradiError);
      this.labelPoradiError.Name="labelPoradiError";
      this.labelPoradiError.Location=new Point(457, 152);
      this.labelPoradiError.Size=new Size(150, 21);
      this.labelPoradiError.AutoEllipsis=true;
      this.labelPoradiError.ForeColor=Color.Red;
      this.labelPoradiError.Padding=new Padding(0, 0, 0, 0);
      this.labelPoradiError.Margin=new Padding(0, 0, 0, 0);
      //
      // userControlLoctoVetaType
      //
      this.AutoScaleDimensions=new SizeF(6, 13);
      this.AutoScaleMode=AutoScaleMode.Font;
      this.Padding=new Padding(5, 5, 5, 5);
      this.Margin=new Padding(0, 0, 0, 0);
      this.ClientSize=new Size(610, 178);
      this.Name="userControlLoctoVetaType";
      this.Text="userControlLoctoVetaType";
      this.ResumeLayout(false);
    }
    /// <summary>
    /// Lists the string form of each control field in declaration order, joined with ", ". It reads
    /// the controls only and never Model.
    /// </summary>
    public override string ToString() {
      // Members that are null become empty strings, and the filter drops them from the list. The
      // components member is never assigned here, so it is always left out.
      return LinqUtil.Join((from o in new string[]{this.components+"", this.label_textBoxKlic+"", this.textBoxKlic+"", this.labelKlicError+"", this.checkBox_textBoxN32+"", this.textBoxN32+"", this.labelN32Error+"", this.checkBox_textBoxN55+"", this.textBoxN55+"", this.labelN55Error+"", this.checkBox_textBoxAgens+"", this.textBoxAgens+"", this.labelAgensError+"", this.checkBox_nullableBigIntegerTextBoxAktual+"", this.nullableBigIntegerTextBoxAktual+"", this.labelAktualError+"", this.checkBox_nullableDatePickerPlati_od+"", this.nullableDatePickerPlati_od+"", this.labelPlati_odError+"", this.checkBox_nullableDatePickerPlati_do+"", this.nullableDatePickerPlati_do+"", this.labelPlati_doError+"", this.checkBox_textBoxPoradi+"", this.textBoxPoradi+"", this.labelPoradiError+""} where o!=""select o), ", ");
    }
  }
}
