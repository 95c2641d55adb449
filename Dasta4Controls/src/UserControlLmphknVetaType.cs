/*
 * Builds a WinForms panel that edits one lmphknVetaType record, laid out as a grid of tick boxes,
 * editors and red error labels. BindExact loads a record into the controls while the binding flag
 * mutes the text handlers. It attaches the control handlers only on the first bind, then
 * subscribes to the record's PropertyChanged so edits made elsewhere flow back into the panel.
 * After that, control events write values into Model and refresh validation, and model events
 * write values into the controls. InitializeComponent runs in the constructor and must come before
 * any bind, since binding reads and wires the controls it creates.
 */
using System.Collections.Generic;
using System.Linq;
using obvaRel.Xsd;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4 {
/// <summary>
/// This is the editing panel for one lmphknVetaType record. klic is always shown. n32, n55, poradi,
/// plati_od and plati_do are optional, each switched on by its own tick box. Edits are written
/// straight into Model, and each field's validation result goes to the red label beside it.
/// </summary>
public class UserControlLmphknVetaType: UserControlBaseWithCtx<Ctx> {

  public System.ComponentModel.IContainer components;
  /// <summary>
  /// The fields come in six rows of three: a caption label or tick box, the editor, and an error
  /// label, each row placed by InitializeComponent.
  /// </summary>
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

  lmphknVetaType _model;
  bool binding;
  /// <summary>
  /// Set at the end of the first BindExact and never cleared, so later binds reuse the control
  /// handlers. Those handlers read the Model property rather than a captured record, so they act on
  /// whichever record is bound now.
  /// </summary>
  bool handlersAttached;
  /// <summary>
  /// Kept so BindExact can unsubscribe this handler from the previous record before binding a new
  /// one.
  /// </summary>
  System.ComponentModel.PropertyChangedEventHandler modelChanged;
  
  /// <summary>
  /// Setting Model directly replaces the record without moving the PropertyChanged subscription or
  /// reloading the controls; BindExact is the path that does both.
  /// </summary>
  public lmphknVetaType Model {
    get=>_model; set=>_model=value; }
  
  public override IValidatable Validatable {
    get {
      return Model; } }
  
  ValidationProfile _profile;
  public override ValidationProfile Profile {
    get=>_profile; set=>_profile=value; }
  
  /// <summary>
  /// InitializeComponent creates every child control, and BindExact and ToString dereference them,
  /// so it has to run first.
  /// </summary>
  public UserControlLmphknVetaType() {
    InitializeComponent();
  }
  
  /// <summary>
  /// The cast throws InvalidCastException for a record of any other type, while a null passes
  /// through to BindExact.
  /// </summary>
  public override void Bind(IValidatable model) {
    BindExact((lmphknVetaType)model);
  }
  
  /// <summary>
  /// Each field is loaded in the same order: validation first, then the value, then the tick state
  /// and handlers. The record is subscribed to last, and then the panel is laid out. A first call
  /// with null returns at the reference test, because Model starts out null.
  /// </summary>
  public void BindExact(lmphknVetaType model) {
    // Cast to object so this is a pure reference test that ignores any overloaded ==. Binding the
    // same record again returns here and attaches no second set of handlers.
    if ((object)Model==(object)model) return;
    // The old record's handler is removed before Model changes, or edits to that record would keep
    // overwriting these controls. modelChanged stays null until a bind completes, so the first
    // bind skips this step.
    if (modelChanged!=null) Model.PropertyChanged-=modelChanged;
    binding=true;
    Model=model;
  
    SetValidationResult(Model.ValidateKlic, labelKlicError);
    // The text is loaded while binding is set, so the change handlers return early and loading it
    // does not write back into the model.
    textBoxKlic.Text=Model.klic;
    // TextChanged and KeyUp both go to TextBoxKlicChanged, so each key release rewrites klic and
    // revalidates, even when the text did not change.
    if (!handlersAttached) textBoxKlic.TextChanged+=(o, e) =>
      TextBoxKlicChanged();
    if (!handlersAttached) textBoxKlic.KeyUp+=(o, e) =>
      TextBoxKlicChanged();
  
    SetValidationResult(Model.ValidateN32, labelN32Error);
    textBoxN32.Text=Model.n32;
    bool givenValue;
    // This chained assignment runs right to left: givenValue, then Enabled, then Checked all take
    // "n32 is not null".
    checkBox_textBoxN32.Checked=
    textBoxN32.Enabled=
    givenValue=!(Model.n32==null);
    if (!handlersAttached) textBoxN32.TextChanged+=(o, e) =>
      TextBoxN32Changed();
    if (!handlersAttached) textBoxN32.KeyUp+=(o, e) =>
      TextBoxN32Changed();
    // Unticking sets n32 to null. Ticking copies the box text as it stands, so ticking an empty
    // box stores "" rather than null, unlike TextBoxN32Changed.
    if (!handlersAttached) checkBox_textBoxN32.CheckedChanged+=delegate {
      labelN32Error.Visible=textBoxN32.Enabled=
        checkBox_textBoxN32.Checked;
      if (checkBox_textBoxN32.Checked) {
        Model.n32=textBoxN32.Text;
        textBoxN32.Select();
      }
      else Model.n32=null;
    };
    // This repeats the state set above, now with the handler attached. Checked already holds this
    // value, so CheckBox raises no CheckedChanged here.
    textBoxN32.Enabled=
    checkBox_textBoxN32.Checked=
    givenValue=!(Model.n32==null);
    
    // n55 repeats the n32 steps in the same order: validate, load text, set tick state, attach
    // handlers once, then set the tick state again.
    SetValidationResult(Model.ValidateN55, labelN55Error);
    textBoxN55.Text=Model.n55;
    checkBox_textBoxN55.Checked=
    textBoxN55.Enabled=
    givenValue=!(Model.n55==null);
    if (!handlersAttached) textBoxN55.TextChanged+=(o, e) =>
      TextBoxN55Changed();
    if (!handlersAttached) textBoxN55.KeyUp+=(o, e) =>
      TextBoxN55Changed();
    if (!handlersAttached) checkBox_textBoxN55.CheckedChanged+=delegate {
      labelN55Error.Visible=textBoxN55.Enabled=
        checkBox_textBoxN55.Checked;
      if (checkBox_textBoxN55.Checked) {
        Model.n55=textBoxN55.Text;
        textBoxN55.Select();
      }
      else Model.n55=null;
    };
    textBoxN55.Enabled=
    checkBox_textBoxN55.Checked=
    givenValue=!(Model.n55==null);
    
    // poradi follows the same steps as n32 and n55.
    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    textBoxPoradi.Text=Model.poradi;
    checkBox_textBoxPoradi.Checked=
    textBoxPoradi.Enabled=
    givenValue=!(Model.poradi==null);
    if (!handlersAttached) textBoxPoradi.TextChanged+=(o, e) =>
      TextBoxPoradiChanged();
    if (!handlersAttached) textBoxPoradi.KeyUp+=(o, e) =>
      TextBoxPoradiChanged();
    if (!handlersAttached) checkBox_textBoxPoradi.CheckedChanged+=delegate {
      labelPoradiError.Visible=textBoxPoradi.Enabled=
        checkBox_textBoxPoradi.Checked;
      if (checkBox_textBoxPoradi.Checked) {
        Model.poradi=textBoxPoradi.Text;
        textBoxPoradi.Select();
      }
      else Model.poradi=null;
    };
    textBoxPoradi.Enabled=
    checkBox_textBoxPoradi.Checked=
    givenValue=!(Model.poradi==null);
    
    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    // A null date leaves the picker's current value in place. Only the tick box and Visible show
    // that the date is absent.
    if (Model.plati_od.HasValue) 
      nullableDatePickerPlati_od.Value=Model.plati_od.Value;
    // Date pickers are hidden rather than disabled when the field is off, unlike the text boxes.
    checkBox_nullableDatePickerPlati_od.Checked=nullableDatePickerPlati_od.Visible=
    givenValue=Model.plati_od.HasValue;
    // Pickers are hooked only through ValueChanged; unlike the text boxes, they have no KeyUp
    // hook.
    if (!handlersAttached) nullableDatePickerPlati_od.ValueChanged+=(o, e) =>
      NullableDatePickerPlati_odChanged();
    if (!handlersAttached) checkBox_nullableDatePickerPlati_od.CheckedChanged+=delegate {
      labelPlati_odError.Visible=nullableDatePickerPlati_od.Visible=
        checkBox_nullableDatePickerPlati_od.Checked;
      if (checkBox_nullableDatePickerPlati_od.Checked) {
        // Because a null date leaves the picker as it was, ticking stores whatever date the picker
        // shows, which can be one loaded from an earlier record.
        Model.plati_od=nullableDatePickerPlati_od.Value;
        nullableDatePickerPlati_od.Select();
      }
      else Model.plati_od=null;
    };
    nullableDatePickerPlati_od.Visible=checkBox_nullableDatePickerPlati_od.Checked=
    givenValue=Model.plati_od.HasValue;
    
    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    if (Model.plati_do.HasValue) 
      nullableDatePickerPlati_do.Value=Model.plati_do.Value;
    // plati_do is handled like plati_od: the value is set only when present, and the picker is
    // hidden when it is absent.
    checkBox_nullableDatePickerPlati_do.Checked=nullableDatePickerPlati_do.Visible=
    givenValue=Model.plati_do.HasValue;
    if (!handlersAttached) nullableDatePickerPlati_do.ValueChanged+=(o, e) =>
      NullableDatePickerPlati_doChanged();
    if (!handlersAttached) checkBox_nullableDatePickerPlati_do.CheckedChanged+=delegate {
      labelPlati_doError.Visible=nullableDatePickerPlati_do.Visible=
        checkBox_nullableDatePickerPlati_do.Checked;
      if (checkBox_nullableDatePickerPlati_do.Checked) {
        Model.plati_do=nullableDatePickerPlati_do.Value;
        nullableDatePickerPlati_do.Select();
      }
      else Model.plati_do=null;
    };
    nullableDatePickerPlati_do.Visible=checkBox_nullableDatePickerPlati_do.Checked=
    givenValue=Model.plati_do.HasValue;
    
    // This keeps the controls in step when the record is changed from elsewhere. Setting Text here
    // raises TextChanged, which stores the same value back into the model.
    modelChanged=(o, e) => {
      // The names compared here must match those the record raises; any other property name
      // changes nothing in the panel.
      if (e.PropertyName=="klic") {
        textBoxKlic.Text=Model.klic;
        SetValidationResult(Model.ValidateKlic, labelKlicError);
      }
      else if (e.PropertyName=="n32") {
        // Example: if n32 becomes "X" elsewhere while its box is unticked, the text becomes "X"
        // and TextBoxN32Changed runs with binding false. It stores "X" and ticks the box, and
        // CheckedChanged then enables the box.
        textBoxN32.Text=Model.n32;
        SetValidationResult(Model.ValidateN32, labelN32Error);
      }
      else if (e.PropertyName=="n55") {
        textBoxN55.Text=Model.n55;
        SetValidationResult(Model.ValidateN55, labelN55Error);
      }
      else if (e.PropertyName=="poradi") {
        textBoxPoradi.Text=Model.poradi;
        SetValidationResult(Model.ValidatePoradi, labelPoradiError);
      }
      else if (e.PropertyName=="plati_od") {
        // Here a null date is passed to the picker as it is, unlike BindExact, which skips null
        // dates.
        nullableDatePickerPlati_od.Value=Model.plati_od;
        SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      }
      else if (e.PropertyName=="plati_do") {
        nullableDatePickerPlati_do.Value=Model.plati_do;
        SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      }
    };
    
    // Subscribing only after every control is loaded keeps the loading steps from firing this
    // handler.
    Model.PropertyChanged+=modelChanged;
    handlersAttached=true;
    // Cleared before layout and OnBound, so text changes from here on write to the model again.
    binding=false;
    // Layout runs after every control's visibility is final, because hidden pickers change the
    // flow.
    VerticalFlowLayout.DoLayout(this);
    OnBound();
  }
  
  public void TextBoxKlicChanged() {
    if (binding) return;
    // An empty box is stored as null, so clearing klic means no value rather than an empty string.
    Model.klic=
      textBoxKlic.Text==""?null:textBoxKlic.Text;
    // Validation runs after the write, so the label reflects the value just stored.
    SetValidationResult(Model.ValidateKlic, labelKlicError);
  }
  
  public void TextBoxN32Changed() {
    if (binding) return;
    Model.n32=
      textBoxN32.Text==""?null:textBoxN32.Text;
    // Clearing the text unticks the box. CheckedChanged then disables the box, hides the error
    // label and sets n32 to null again. Typing "A" into an enabled box keeps it ticked.
    checkBox_textBoxN32.Checked=
      !(Model.n32==null);
    SetValidationResult(Model.ValidateN32, labelN32Error);
  }
  
  public void TextBoxN55Changed() {
    if (binding) return;
    Model.n55=
      textBoxN55.Text==""?null:textBoxN55.Text;
    // Same as n32: clearing n55 unticks and disables its box.
    checkBox_textBoxN55.Checked=
      !(Model.n55==null);
    SetValidationResult(Model.ValidateN55, labelN55Error);
  }
  
  public void TextBoxPoradiChanged() {
    if (binding) return;
    Model.poradi=
      textBoxPoradi.Text==""?null:textBoxPoradi.Text;
    // Same as n32: clearing poradi unticks and disables its box.
    checkBox_textBoxPoradi.Checked=
      !(Model.poradi==null);
    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
  }
  
  public void NullableDatePickerPlati_odChanged() {
    // No empty-text rule applies here: the picker's nullable value goes into plati_od unchanged.
    Model.plati_od=nullableDatePickerPlati_od.Value;
    // A picker cleared to null unticks the box. That hides the picker and its error label through
    // the CheckedChanged handler.
    checkBox_nullableDatePickerPlati_od.Checked=
      Model.plati_od.HasValue;
    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
  }
  
  public void NullableDatePickerPlati_doChanged() {
    // Same as plati_od: the value is stored, a null unticks the box and hides the picker, then
    // validation runs.
    Model.plati_do=nullableDatePickerPlati_do.Value;
    checkBox_nullableDatePickerPlati_do.Checked=
      Model.plati_do.HasValue;
    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
  }
  
  /// <summary>
  /// Rows sit 21 pixels apart from y=5 (5, 26, 47, 68, 89, 110), with columns at x=5, 156 and 457.
  /// The last row ends at 131, and 5 pixels of padding give the 136-pixel client height.
  /// SuspendLayout and ResumeLayout(false) hold off layout while controls are added. Final
  /// positions come from VerticalFlowLayout.DoLayout in BindExact.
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
    this.checkBox_textBoxPoradi=new CheckBox();
    this.textBoxPoradi=new TextBox();
    this.labelPoradiError=new Label();
    this.checkBox_nullableDatePickerPlati_od=new CheckBox();
    this.nullableDatePickerPlati_od=new NullableDatePicker();
    this.labelPlati_odError=new Label();
    this.checkBox_nullableDatePickerPlati_do=new CheckBox();
    this.nullableDatePickerPlati_do=new NullableDatePicker();
    this.labelPlati_doError=new Label();
    SuspendLayout();
    
    Controls.AddRange(new Control[] {
      this.label_textBoxKlic,
      this.textBoxKlic,
      this.labelKlicError,
      this.checkBox_textBoxN32,
      this.textBoxN32,
      this.labelN32Error,
      this.checkBox_textBoxN55,
      this.textBoxN55,
      this.labelN55Error,
      this.checkBox_textBoxPoradi,
      this.textBoxPoradi,
      this.labelPoradiError,
      this.checkBox_nullableDatePickerPlati_od,
      this.nullableDatePickerPlati_od,
      this.labelPlati_odError,
      this.checkBox_nullableDatePickerPlati_do,
      this.nullableDatePickerPlati_do,
      this.labelPlati_doError,});
      this.label_textBoxKlic.Name="label_textBoxKlic";
      this.label_textBoxKlic.Location=new Point(5, 5);
      this.label_textBoxKlic.Size=new Size(150, 21);
      this.label_textBoxKlic.Text="klic";
      this.label_textBoxKlic.AutoEllipsis=true;
      this.label_textBoxKlic.Padding=new Padding(0, 0, 0, 0);
      this.label_textBoxKlic.Margin=new Padding(0, 0, 0, 0);
      
      this.textBoxKlic.Name="textBoxKlic";
      this.textBoxKlic.Location=new Point(156, 5);
      this.textBoxKlic.Size=new Size(300, 21);
      this.textBoxKlic.BorderStyle=BorderStyle.FixedSingle;
      this.textBoxKlic.Padding=new Padding(0, 0, 0, 0);
      this.textBoxKlic.Margin=new Padding(0, 0, 0, 0);
      
      this.labelKlicError.Name="labelKlicError";
      this.labelKlicError.Location=new Point(457, 5);
      this.labelKlicError.Size=new Size(150, 21);
      this.labelKlicError.AutoEllipsis=true;
      this.labelKlicError.ForeColor=Color.Red;
      this.labelKlicError.Padding=new Padding(0, 0, 0, 0);
      this.labelKlicError.Margin=new Padding(0, 0, 0, 0);
      
      this.checkBox_textBoxN32.Name="checkBox_textBoxN32";
      this.checkBox_textBoxN32.Location=new Point(5, 26);
      this.checkBox_textBoxN32.Size=new Size(150, 21);
      this.checkBox_textBoxN32.Text="n32";
      this.checkBox_textBoxN32.AutoEllipsis=true;
      this.checkBox_textBoxN32.Padding=new Padding(0, 0, 0, 0);
      this.checkBox_textBoxN32.Margin=new Padding(0, 0, 0, 0);
      
      this.textBoxN32.Name="textBoxN32";
      this.textBoxN32.Location=new Point(156, 26);
      this.textBoxN32.Size=new Size(300, 21);
      this.textBoxN32.BorderStyle=BorderStyle.FixedSingle;
      this.textBoxN32.Padding=new Padding(0, 0, 0, 0);
      this.textBoxN32.Margin=new Padding(0, 0, 0, 0);
      
      this.labelN32Error.Name="labelN32Error";
      this.labelN32Error.Location=new Point(457, 26);
      this.labelN32Error.Size=new Size(150, 21);
      this.labelN32Error.AutoEllipsis=true;
      this.labelN32Error.ForeColor=Color.Red;
      this.labelN32Error.Padding=new Padding(0, 0, 0, 0);
      this.labelN32Error.Margin=new Padding(0, 0, 0, 0);
      
      this.checkBox_textBoxN55.Name="checkBox_textBoxN55";
      this.checkBox_textBoxN55.Location=new Point(5, 47);
      this.checkBox_textBoxN55.Size=new Size(150, 21);
      this.checkBox_textBoxN55.Text="n55";
      this.checkBox_textBoxN55.AutoEllipsis=true;
      this.checkBox_textBoxN55.Padding=new Padding(0, 0, 0, 0);
      this.checkBox_textBoxN55.Margin=new Padding(0, 0, 0, 0);
      
      this.textBoxN55.Name="textBoxN55";
      this.textBoxN55.Location=new Point(156, 47);
      this.textBoxN55.Size=new Size(300, 21);
      this.textBoxN55.BorderStyle=BorderStyle.FixedSingle;
      this.textBoxN55.Padding=new Padding(0, 0, 0, 0);
      this.textBoxN55.Margin=new Padding(0, 0, 0, 0);
      
      this.labelN55Error.Name="labelN55Error";
      this.labelN55Error.Location=new Point(457, 47);
      this.labelN55Error.Size=new Size(150, 21);
      this.labelN55Error.AutoEllipsis=true;
      this.labelN55Error.ForeColor=Color.Red;
      this.labelN55Error.Padding=new Padding(0, 0, 0, 0);
      this.labelN55Error.Margin=new Padding(0, 0, 0, 0);
      
      this.checkBox_textBoxPoradi.Name="checkBox_textBoxPoradi";
      this.checkBox_textBoxPoradi.Location=new Point(5, 68);
      this.checkBox_textBoxPoradi.Size=new Size(150, 21);
      this.checkBox_textBoxPoradi.Text="poradi";
      this.checkBox_textBoxPoradi.AutoEllipsis=true;
      this.checkBox_textBoxPoradi.Padding=new Padding(0, 0, 0, 0);
      this.checkBox_textBoxPoradi.Margin=new Padding(0, 0, 0, 0);
      
      this.textBoxPoradi.Name="textBoxPoradi";
      this.textBoxPoradi.Location=new Point(156, 68);
      this.textBoxPoradi.Size=new Size(300, 21);
      this.textBoxPoradi.BorderStyle=BorderStyle.FixedSingle;
      this.textBoxPoradi.Padding=new Padding(0, 0, 0, 0);
      this.textBoxPoradi.Margin=new Padding(0, 0, 0, 0);
      
      this.labelPoradiError.Name="labelPoradiError";
      this.labelPoradiError.Location=new Point(457, 68);
      this.labelPoradiError.Size=new Size(150, 21);
      this.labelPoradiError.AutoEllipsis=true;
      this.labelPoradiError.ForeColor=Color.Red;
      this.labelPoradiError.Padding=new Padding(0, 0, 0, 0);
      this.labelPoradiError.Margin=new Padding(0, 0, 0, 0);
      
      this.checkBox_nullableDatePickerPlati_od.Name="checkBox_nullableDatePickerPlati_od";
      this.checkBox_nullableDatePickerPlati_od.Location=new Point(5, 89);
      this.checkBox_nullableDatePickerPlati_od.Size=new Size(150, 21);
      this.checkBox_nullableDatePickerPlati_od.Text="plati_od";
      this.checkBox_nullableDatePickerPlati_od.AutoEllipsis=true;
      this.checkBox_nullableDatePickerPlati_od.Padding=new Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_od.Margin=new Padding(0, 0, 0, 0);
      
      this.nullableDatePickerPlati_od.Name="nullableDatePickerPlati_od";
      this.nullableDatePickerPlati_od.Location=new Point(156, 89);
      this.nullableDatePickerPlati_od.Size=new Size(300, 21);
      this.nullableDatePickerPlati_od.Padding=new Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_od.Margin=new Padding(0, 0, 0, 0);
      
      this.labelPlati_odError.Name="labelPlati_odError";
      this.labelPlati_odError.Location=new Point(457, 89);
      this.labelPlati_odError.Size=new Size(150, 21);
      this.labelPlati_odError.AutoEllipsis=true;
      this.labelPlati_odError.ForeColor=Color.Red;
      this.labelPlati_odError.Padding=new Padding(0, 0, 0, 0);
      this.labelPlati_odError.Margin=new Padding(0, 0, 0, 0);
      
      this.checkBox_nullableDatePickerPlati_do.Name="checkBox_nullableDatePickerPlati_do";
      this.checkBox_nullableDatePickerPlati_do.Location=new Point(5, 110);
      this.checkBox_nullableDatePickerPlati_do.Size=new Size(150, 21);
      this.checkBox_nullableDatePickerPlati_do.Text="plati_do";
      this.checkBox_nullableDatePickerPlati_do.AutoEllipsis=true;
      this.checkBox_nullableDatePickerPlati_do.Padding=new Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_do.Margin=new Padding(0, 0, 0, 0);
      
      this.nullableDatePickerPlati_do.Name="nullableDatePickerPlati_do";
      this.nullableDatePickerPlati_do.Location=new Point(156, 110);
      this.nullableDatePickerPlati_do.Size=new Size(300, 21);
      this.nullableDatePickerPlati_do.Padding=new Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_do.Margin=new Padding(0, 0, 0, 0);
      
      this.labelPlati_doError.Name="labelPlati_doError";
      this.labelPlati_doError.Location=new Point(457, 110);
      this.labelPlati_doError.Size=new Size(150, 21);
      this.labelPlati_doError.AutoEllipsis=true;
      this.labelPlati_doError.ForeColor=Color.Red;
      this.labelPlati_doError.Padding=new Padding(0, 0, 0, 0);
      this.labelPlati_doError.Margin=new Padding(0, 0, 0, 0);
      
    AutoScaleDimensions=new System.Drawing.SizeF(6F, 13F);
    AutoScaleMode=AutoScaleMode.Font;
    Padding=new Padding(5, 5, 5, 5);
    Margin=new Padding(0, 0, 0, 0);
    ClientSize=new Size(610, 136);
    Name="userControlLmphknVetaType";
    Text="userControlLmphknVetaType";
    ResumeLayout(false);
  }
  
  /// <summary>
  /// The text lists every child control's description, joined with ", ". components can be null:
  /// string.Concat of a null object yields "", which the Where filter drops.
  /// </summary>
  public override string ToString() {
    // The entries follow field order, so the text reads row by row: caption, editor, error label.
    return new[] {
      string.Concat(components),
      this.label_textBoxKlic.ToString(),
      this.textBoxKlic.ToString(),
      this.labelKlicError.ToString(),
      this.checkBox_textBoxN32.ToString(),
      this.textBoxN32.ToString(),
      this.labelN32Error.ToString(),
      this.checkBox_textBoxN55.ToString(),
      this.textBoxN55.ToString(),
      this.labelN55Error.ToString(),
      this.checkBox_textBoxPoradi.ToString(),
      this.textBoxPoradi.ToString(),
      this.labelPoradiError.ToString(),
      this.checkBox_nullableDatePickerPlati_od.ToString(),
      this.nullableDatePickerPlati_od.ToString(),
      this.labelPlati_odError.ToString(),
      this.checkBox_nullableDatePickerPlati_do.ToString(),
      this.nullableDatePickerPlati_do.ToString(),
      this.labelPlati_doError.ToString(),
    }.Where(o=>o!="").Join(", ");
  }
}

}
