/*
 * Lets the user edit a genvykonType model in a WinForms panel that has one optional nested object
 * (skiaskopie) and four optional scalar members. Each member has a row with a presence checkbox,
 * an input control and an error label, and a null member means the checkbox is unticked. BindExact
 * loads the model into the rows, attaches the control event handlers once, guarded by _wired, and
 * subscribes to the model's PropertyChanged so that changes made elsewhere flow back into the
 * controls. User edits take the opposite path: control event, then the matching *Changed method or
 * checkbox handler, then the model property, the checkbox state and the validation label. The
 * nested skiaskopie object is edited in a modal dialog that hosts its own control and shares this
 * control's Profile and Ctx.
 */
namespace Dasta4 {
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Numerics;
using System.Linq;
using System.Windows.Forms;

public partial class UserControlGenvykonType : UserControlBaseWithCtx<Ctx> {

/// <summary>
/// The bound model. Every handler reads it through Model when its event fires, not when it is
/// attached, so after a rebind the same handlers act on the newest model.
/// </summary>
private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.genvykonType _model;
/// <summary>
/// Only stored here and handed on to the nested skiaskopie control each time its dialog is opened.
/// </summary>
private ValidationProfile _profile;
/// <summary>
/// Becomes true at the end of the first BindExact that gets past the same-instance check. Every
/// control handler attachment below tests it first.
/// </summary>
private bool _wired;

/// <summary>
/// The controls must exist before any bind, because BindExact reads and writes them without null
/// checks.
/// </summary>
public UserControlGenvykonType () {
  InitializeComponent ();
}

public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.genvykonType Model {
  get { return _model; }
  set { _model = value; }
}

/// <summary>
/// Exposes the bound model for validation. It is null until the first bind.
/// </summary>
public override IValidatable Validatable {
  get { return Model; }
}

public override ValidationProfile Profile {
  get { return _profile; }
  set { _profile = value; }
}

/// <summary>
/// An argument that is not a genvykonType throws InvalidCastException at the cast. A null argument
/// on a control that has never been bound returns at once, because Model is also null and the
/// same-instance check matches.
/// </summary>
public override void Bind (IValidatable model) {
  BindExact ((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.genvykonType) model);
}

/// <summary>
/// Each member is handled in the same order: show its validation result, load its value, set the
/// checkbox and enabled state, attach handlers on the first bind only, then set the state again.
/// </summary>
public void BindExact (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.genvykonType model) {
  // Binding the same instance again returns here, so its handlers are not attached a second time.
  // A different instance reloads the values below; control handlers are attached on the first bind only.
  if (Model == model) return;
  // Assigned before anything below runs, because both the loading code and every handler go
  // through Model.
  Model = model;
  // Clicking the link opens a modal editor for the current Model.skiaskopie. With no object
  // present the click does nothing.
  if (!_wired) linkLabelExSkiaskopie.Click += delegate (object o, EventArgs e) {
    if (Model.skiaskopie == null) return;
    // The nested control gets the same Profile and Ctx as this one before it is bound, so it
    // validates and resolves context the same way.
    UserControlSkiaskopieType userControlBaseT        = new UserControlSkiaskopieType ();
    userControlBaseT.Profile                          = Profile;
    userControlBaseT.Ctx                              = Ctx;
    userControlBaseT.BindExact (Model.skiaskopie);
    FormDialog formDialog                             = new FormDialog (userControlBaseT);
    formDialog.Text                                   = "skiaskopie";
    // ShowDialog blocks until the dialog is closed. The nested control is given the same
    // skiaskopie object that the model holds.
    formDialog.ShowDialog ();
  };
  // With a null member the link label is not rebound and keeps whatever it held before. The
  // checkbox handler below can reuse that object.
  if (Model.skiaskopie != null) {
    linkLabelExSkiaskopie.BindExact (Model.skiaskopie);
  }
  // Both Checked and Visible take the same bool. On a rebind the handler attached earlier runs
  // only if Checked actually changes, because CheckBox raises CheckedChanged only on a change. An
  // untick from that handler nulls a member that is already null.
  linkLabelExSkiaskopie.Visible                     = checkBox_linkLabelExSkiaskopie.Checked = Model.skiaskopie != null;
  if (!_wired) checkBox_linkLabelExSkiaskopie.CheckedChanged += delegate (object o, EventArgs e) {
    if (checkBox_linkLabelExSkiaskopie.Checked) {
      linkLabelExSkiaskopie.Visible                 = true;
      // Ticking restores the object the link label still holds, or creates a new one. Example:
      // untick sets Model.skiaskopie to null but leaves the link label bound to the old object, so
      // ticking again puts that same object back into the model.
      if (Model.skiaskopie == null) Model.skiaskopie                                      = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.skiaskopieType) linkLabelExSkiaskopie.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.skiaskopieType ();
      linkLabelExSkiaskopie.BindExact (Model.skiaskopie);
    } else {
      Model.skiaskopie                              = null;
      linkLabelExSkiaskopie.Visible                 = false;
    }
  };
  // The error label is refreshed from the model's validator before the value is loaded into the
  // box.
  SetValidationResult (Model.ValidateVykon_generator, labelVykon_generatorError);
  // On the first bind the value is pushed into the box before its TextChanged and KeyUp handlers
  // are attached, so loading does not run the change handler and write back into the model.
  if (Model.vykon_generator != null) nullableBigIntegerTextBoxVykon_generator.Value = (BigInteger) Model.vykon_generator;
  // On the first bind the checkbox is set here before its CheckedChanged handler exists, so
  // loading a value never triggers a model write.
  checkBox_nullableBigIntegerTextBoxVykon_generator.Checked = nullableBigIntegerTextBoxVykon_generator.Enabled = Model.vykon_generator != null;
  // TextChanged and KeyUp both route to the same method, so the model is updated from the box on
  // each of these events.
  if (!_wired) nullableBigIntegerTextBoxVykon_generator.TextChanged += delegate (object o, EventArgs e) { NullableBigIntegerTextBoxVykon_generatorChanged (); };
  if (!_wired) nullableBigIntegerTextBoxVykon_generator.KeyUp += delegate (object o, KeyEventArgs e) { NullableBigIntegerTextBoxVykon_generatorChanged (); };
  if (!_wired) checkBox_nullableBigIntegerTextBoxVykon_generator.CheckedChanged += delegate (object e, EventArgs o) {
    // The error label's visibility and the box's enabled state both follow the checkbox, so an
    // unticked member shows no error.
    labelVykon_generatorError.Visible             = nullableBigIntegerTextBoxVykon_generator.Enabled = checkBox_nullableBigIntegerTextBoxVykon_generator.Checked;
    if (checkBox_nullableBigIntegerTextBoxVykon_generator.Checked) {
      // Ticking copies whatever the box still holds. A value that was in the box before the untick
      // therefore returns to the model.
      Model.vykon_generator                         = nullableBigIntegerTextBoxVykon_generator.Value;
      nullableBigIntegerTextBoxVykon_generator.Select ();
    } else Model.vykon_generator                    = null;
  };
  // Sets the same state again now that the handler exists. On the first bind the value matches
  // what was set above, so no CheckedChanged is raised.
  nullableBigIntegerTextBoxVykon_generator.Enabled = checkBox_nullableBigIntegerTextBoxVykon_generator.Checked = Model.vykon_generator != null;
  // vykon_elektroda uses exactly the same load, attach and reassert sequence as vykon_generator,
  // with its own box, checkbox and error label.
  SetValidationResult (Model.ValidateVykon_elektroda, labelVykon_elektrodaError);
  if (Model.vykon_elektroda != null) nullableBigIntegerTextBoxVykon_elektroda.Value = (BigInteger) Model.vykon_elektroda;
  checkBox_nullableBigIntegerTextBoxVykon_elektroda.Checked = nullableBigIntegerTextBoxVykon_elektroda.Enabled = Model.vykon_elektroda != null;
  if (!_wired) nullableBigIntegerTextBoxVykon_elektroda.TextChanged += delegate (object o, EventArgs e) { NullableBigIntegerTextBoxVykon_elektrodaChanged (); };
  if (!_wired) nullableBigIntegerTextBoxVykon_elektroda.KeyUp += delegate (object o, KeyEventArgs e) { NullableBigIntegerTextBoxVykon_elektrodaChanged (); };
  if (!_wired) checkBox_nullableBigIntegerTextBoxVykon_elektroda.CheckedChanged += delegate (object e, EventArgs o) {
    labelVykon_elektrodaError.Visible             = nullableBigIntegerTextBoxVykon_elektroda.Enabled = checkBox_nullableBigIntegerTextBoxVykon_elektroda.Checked;
    if (checkBox_nullableBigIntegerTextBoxVykon_elektroda.Checked) {
      Model.vykon_elektroda                         = nullableBigIntegerTextBoxVykon_elektroda.Value;
      nullableBigIntegerTextBoxVykon_elektroda.Select ();
    } else Model.vykon_elektroda                    = null;
  };
  nullableBigIntegerTextBoxVykon_elektroda.Enabled = checkBox_nullableBigIntegerTextBoxVykon_elektroda.Checked = Model.vykon_elektroda != null;
  SetValidationResult (Model.ValidateGen_stimulace, labelGen_stimulaceError);
  // Assigning null to TextBox.Text leaves an empty box. On a rebind the resulting TextChanged runs
  // TextBoxGen_stimulaceChanged, which turns the empty text back into null.
  textBoxGen_stimulace.Text                         = Model.gen_stimulace;
  textBoxGen_stimulace.Enabled = checkBox_textBoxGen_stimulace.Checked = Model.gen_stimulace != null;
  // Unlike the numeric members, the text is assigned on every bind whether the member is null or
  // not, so a rebind always replaces the previous model's text.
  if (!_wired) textBoxGen_stimulace.TextChanged += delegate (object o, EventArgs e) { TextBoxGen_stimulaceChanged (); };
  if (!_wired) textBoxGen_stimulace.KeyUp += delegate (object o, KeyEventArgs e) { TextBoxGen_stimulaceChanged (); };
  if (!_wired) checkBox_textBoxGen_stimulace.CheckedChanged += delegate (object e, EventArgs o) {
    // Same checkbox rule as the numeric rows: the error label and the box are shown and enabled
    // only while the member is ticked.
    labelGen_stimulaceError.Visible               = textBoxGen_stimulace.Enabled = checkBox_textBoxGen_stimulace.Checked;
    if (checkBox_textBoxGen_stimulace.Checked) {
      Model.gen_stimulace                           = textBoxGen_stimulace.Text;
      textBoxGen_stimulace.Select ();
    } else Model.gen_stimulace                      = null;
  };
  // Reasserts the state after the handler is attached. As above, an unchanged Checked value raises
  // no event.
  textBoxGen_stimulace.Enabled = checkBox_textBoxGen_stimulace.Checked = Model.gen_stimulace != null;
  // vykon_delka follows the same pattern as the other numeric members.
  SetValidationResult (Model.ValidateVykon_delka, labelVykon_delkaError);
  if (Model.vykon_delka != null) nullableBigIntegerTextBoxVykon_delka.Value = (BigInteger) Model.vykon_delka;
  checkBox_nullableBigIntegerTextBoxVykon_delka.Checked = nullableBigIntegerTextBoxVykon_delka.Enabled = Model.vykon_delka != null;
  if (!_wired) nullableBigIntegerTextBoxVykon_delka.TextChanged += delegate (object o, EventArgs e) { NullableBigIntegerTextBoxVykon_delkaChanged (); };
  if (!_wired) nullableBigIntegerTextBoxVykon_delka.KeyUp += delegate (object o, KeyEventArgs e) { NullableBigIntegerTextBoxVykon_delkaChanged (); };
  if (!_wired) checkBox_nullableBigIntegerTextBoxVykon_delka.CheckedChanged += delegate (object e, EventArgs o) {
    labelVykon_delkaError.Visible                 = nullableBigIntegerTextBoxVykon_delka.Enabled = checkBox_nullableBigIntegerTextBoxVykon_delka.Checked;
    if (checkBox_nullableBigIntegerTextBoxVykon_delka.Checked) {
      Model.vykon_delka                             = nullableBigIntegerTextBoxVykon_delka.Value;
      nullableBigIntegerTextBoxVykon_delka.Select ();
    } else Model.vykon_delka                        = null;
  };
  nullableBigIntegerTextBoxVykon_delka.Enabled = checkBox_nullableBigIntegerTextBoxVykon_delka.Checked = Model.vykon_delka != null;
  // Set only after every control handler has been attached. Later binds skip all the attachments
  // above but still load values.
  _wired                                            = true;
  
  ((INotifyPropertyChanged) model).PropertyChanged += delegate (object o, System.ComponentModel.PropertyChangedEventArgs e) {
    // Property names are compared as plain strings, so they must match the model's member names
    // exactly. Other names are ignored.
    if (e.PropertyName == "skiaskopie") {
      // Setting Checked here can run the checkbox handler, which shows or hides the link label.
      // The link label is rebound only when an object is present.
      checkBox_linkLabelExSkiaskopie.Checked            = Model.skiaskopie != null;
      if (Model.skiaskopie != null) linkLabelExSkiaskopie.BindExact (Model.skiaskopie);
    } else if (e.PropertyName == "vykon_generator") {
      // The handler reads the current value from Model rather than the sender, pushes it into the
      // box and then refreshes the error label.
      nullableBigIntegerTextBoxVykon_generator.Value     = Model.vykon_generator;
      SetValidationResult (Model.ValidateVykon_generator, labelVykon_generatorError);
    } else if (e.PropertyName == "vykon_elektroda") {
      nullableBigIntegerTextBoxVykon_elektroda.Value     = Model.vykon_elektroda;
      SetValidationResult (Model.ValidateVykon_elektroda, labelVykon_elektrodaError);
    } else if (e.PropertyName == "gen_stimulace") {
      // A null value arrives in the box as empty text. An empty-string value would come back from
      // TextBoxGen_stimulaceChanged as null once that method runs.
      textBoxGen_stimulace.Text                         = Model.gen_stimulace;
      SetValidationResult (Model.ValidateGen_stimulace, labelGen_stimulaceError);
    } else if (e.PropertyName == "vykon_delka") {
      nullableBigIntegerTextBoxVykon_delka.Value         = Model.vykon_delka;
      SetValidationResult (Model.ValidateVykon_delka, labelVykon_delkaError);
    }
  };
  
  // Reached on every bind that changes the model, including the first, with all values loaded and
  // the model subscription in place.
  VerticalFlowLayout.DoLayout (this);
  OnBound ();
}

/// <summary>
/// Copies the box's nullable Value into the model and makes the checkbox match it. Example:
/// clearing the box gives a null Value, which unticks the checkbox, and its handler then disables
/// the box and hides the error label.
/// </summary>
public void NullableBigIntegerTextBoxVykon_generatorChanged () {
  Model.vykon_generator                             = nullableBigIntegerTextBoxVykon_generator.Value;
  checkBox_nullableBigIntegerTextBoxVykon_generator.Checked = Model.vykon_generator != null;
  SetValidationResult (Model.ValidateVykon_generator, labelVykon_generatorError);
}
/// <summary>
/// Same steps as the vykon_generator method, for vykon_elektroda.
/// </summary>
public void NullableBigIntegerTextBoxVykon_elektrodaChanged () {
  Model.vykon_elektroda                             = nullableBigIntegerTextBoxVykon_elektroda.Value;
  checkBox_nullableBigIntegerTextBoxVykon_elektroda.Checked = Model.vykon_elektroda != null;
  SetValidationResult (Model.ValidateVykon_elektroda, labelVykon_elektrodaError);
}
public void TextBoxGen_stimulaceChanged () {
  // Empty text is stored as null, so an empty box clears the member and unticks its checkbox
  // instead of storing an empty string.
  Model.gen_stimulace                               = (textBoxGen_stimulace.Text == "" ? null : textBoxGen_stimulace.Text);
  checkBox_textBoxGen_stimulace.Checked             = Model.gen_stimulace != null;
  SetValidationResult (Model.ValidateGen_stimulace, labelGen_stimulaceError);
}
/// <summary>
/// Same steps as the vykon_generator method, for vykon_delka.
/// </summary>
public void NullableBigIntegerTextBoxVykon_delkaChanged () {
  Model.vykon_delka                                 = nullableBigIntegerTextBoxVykon_delka.Value;
  checkBox_nullableBigIntegerTextBoxVykon_delka.Checked = Model.vykon_delka != null;
  SetValidationResult (Model.ValidateVykon_delka, labelVykon_delkaError);
}
#region Vizuální návrhář (Designer)

public System.ComponentModel.IContainer components;
/// <summary>
/// Each member gets three controls: a checkbox named checkBox_ plus the input control's name, the
/// input control itself and a label ending in Error. BindExact pairs them by these fields.
/// </summary>
public System.Windows.Forms.CheckBox checkBox_linkLabelExSkiaskopie;
public obvaRel.Controls.LinkLabelEx linkLabelExSkiaskopie;
public System.Windows.Forms.Label labelSkiaskopieError;
public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVykon_generator;
public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVykon_generator;
public System.Windows.Forms.Label labelVykon_generatorError;
public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVykon_elektroda;
public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVykon_elektroda;
public System.Windows.Forms.Label labelVykon_elektrodaError;
public System.Windows.Forms.CheckBox checkBox_textBoxGen_stimulace;
public System.Windows.Forms.TextBox textBoxGen_stimulace;
public System.Windows.Forms.Label labelGen_stimulaceError;
public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxVykon_delka;
public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxVykon_delka;
public System.Windows.Forms.Label labelVykon_delkaError;

/// <summary>
/// Creates the controls, adds them to this control and places them in a grid. Rows are 21 px apart
/// starting at y 5, and the three columns start at x 5, 156 and 457.
/// </summary>
public void InitializeComponent () {
  this.checkBox_linkLabelExSkiaskopie = new System.Windows.Forms.CheckBox ();
  this.linkLabelExSkiaskopie = new obvaRel.Controls.LinkLabelEx ();
  this.labelSkiaskopieError = new System.Windows.Forms.Label ();
  this.checkBox_nullableBigIntegerTextBoxVykon_generator = new System.Windows.Forms.CheckBox ();
  this.nullableBigIntegerTextBoxVykon_generator = new obvaRel.Controls.NullableBigIntegerTextBox ();
  this.labelVykon_generatorError = new System.Windows.Forms.Label ();
  this.checkBox_nullableBigIntegerTextBoxVykon_elektroda = new System.Windows.Forms.CheckBox ();
  this.nullableBigIntegerTextBoxVykon_elektroda = new obvaRel.Controls.NullableBigIntegerTextBox ();
  this.labelVykon_elektrodaError = new System.Windows.Forms.Label ();
  this.checkBox_textBoxGen_stimulace = new System.Windows.Forms.CheckBox ();
  this.textBoxGen_stimulace = new System.Windows.Forms.TextBox ();
  this.labelGen_stimulaceError = new System.Windows.Forms.Label ();
  this.checkBox_nullableBigIntegerTextBoxVykon_delka = new System.Windows.Forms.CheckBox ();
  this.nullableBigIntegerTextBoxVykon_delka = new obvaRel.Controls.NullableBigIntegerTextBox ();
  this.labelVykon_delkaError = new System.Windows.Forms.Label ();
  // Layout is held back while the controls are created and configured. The final
  // ResumeLayout(false) releases it without forcing an immediate layout pass.
  this.SuspendLayout ();
  
  // this
  this.Controls.Add (this.checkBox_linkLabelExSkiaskopie);
  // Controls are added before their properties are set. Placement relies on the explicit Location
  // values below, not on the order they are added.
  this.Controls.Add (this.linkLabelExSkiaskopie);
  this.Controls.Add (this.labelSkiaskopieError);
  this.Controls.Add (this.checkBox_nullableBigIntegerTextBoxVykon_generator);
  this.Controls.Add (this.nullableBigIntegerTextBoxVykon_generator);
  this.Controls.Add (this.labelVykon_generatorError);
  this.Controls.Add (this.checkBox_nullableBigIntegerTextBoxVykon_elektroda);
  this.Controls.Add (this.nullableBigIntegerTextBoxVykon_elektroda);
  this.Controls.Add (this.labelVykon_elektrodaError);
  this.Controls.Add (this.checkBox_textBoxGen_stimulace);
  this.Controls.Add (this.textBoxGen_stimulace);
  this.Controls.Add (this.labelGen_stimulaceError);
  this.Controls.Add (this.checkBox_nullableBigIntegerTextBoxVykon_delka);
  this.Controls.Add (this.nullableBigIntegerTextBoxVykon_delka);
  this.Controls.Add (this.labelVykon_delkaError);
  
  // checkBox_linkLabelExSkiaskopie
  this.checkBox_linkLabelExSkiaskopie.Name = "checkBox_linkLabelExSkiaskopie";
  // Column one is 150 px wide starting at x 5, so it ends at 155. The input column starts one
  // pixel later, at 156.
  this.checkBox_linkLabelExSkiaskopie.Location = new System.Drawing.Point (5, 5);
  this.checkBox_linkLabelExSkiaskopie.Size = new System.Drawing.Size (150, 21);
  this.checkBox_linkLabelExSkiaskopie.Text = "skiaskopie";
  this.checkBox_linkLabelExSkiaskopie.AutoEllipsis = true;
  obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_linkLabelExSkiaskopie, "skiaskopické údaje", null);
  this.checkBox_linkLabelExSkiaskopie.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
  this.checkBox_linkLabelExSkiaskopie.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
  
  // linkLabelExSkiaskopie
  this.linkLabelExSkiaskopie.Name = "linkLabelExSkiaskopie";
  // The input column is 300 px wide, from 156 to 456. The error column starts at 457.
  this.linkLabelExSkiaskopie.Location = new System.Drawing.Point (156, 5);
  this.linkLabelExSkiaskopie.Size = new System.Drawing.Size (300, 21);
  this.linkLabelExSkiaskopie.Text = "Zobrazit";
  obvaRel.Controls.ControlExtensions.SetToolTip (this.linkLabelExSkiaskopie, "skiaskopické údaje", null);
  this.linkLabelExSkiaskopie.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
  this.linkLabelExSkiaskopie.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
  
  // labelSkiaskopieError
  this.labelSkiaskopieError.Name = "labelSkiaskopieError";
  // This label is placed and styled like the other error labels, but BindExact never passes it to
  // SetValidationResult.
  this.labelSkiaskopieError.Location = new System.Drawing.Point (457, 5);
  this.labelSkiaskopieError.Size = new System.Drawing.Size (150, 21);
  this.labelSkiaskopieError.AutoEllipsis = true;
  this.labelSkiaskopieError.ForeColor = System.Drawing.Color.Red;
  this.labelSkiaskopieError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
  this.labelSkiaskopieError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
  
  // checkBox_nullableBigIntegerTextBoxVykon_generator
  this.checkBox_nullableBigIntegerTextBoxVykon_generator.Name = "checkBox_nullableBigIntegerTextBoxVykon_generator";
  // The second row starts at y 26, which is the first row's y of 5 plus the 21 px row height. The
  // later rows follow at 47, 68 and 89.
  this.checkBox_nullableBigIntegerTextBoxVykon_generator.Location = new System.Drawing.Point (5, 26);
  this.checkBox_nullableBigIntegerTextBoxVykon_generator.Size = new System.Drawing.Size (150, 21);
  this.checkBox_nullableBigIntegerTextBoxVykon_generator.Text = "vykon_generator";
  this.checkBox_nullableBigIntegerTextBoxVykon_generator.AutoEllipsis = true;
  obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_nullableBigIntegerTextBoxVykon_generator, "Typ výkonu - Generátor, dle číselníku", null);
  this.checkBox_nullableBigIntegerTextBoxVykon_generator.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
  this.checkBox_nullableBigIntegerTextBoxVykon_generator.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
  
  // nullableBigIntegerTextBoxVykon_generator
  this.nullableBigIntegerTextBoxVykon_generator.Name = "nullableBigIntegerTextBoxVykon_generator";
  this.nullableBigIntegerTextBoxVykon_generator.Location = new System.Drawing.Point (156, 26);
  this.nullableBigIntegerTextBoxVykon_generator.Size = new System.Drawing.Size (300, 21);
  this.nullableBigIntegerTextBoxVykon_generator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
  obvaRel.Controls.ControlExtensions.SetToolTip (this.nullableBigIntegerTextBoxVykon_generator, "Typ výkonu - Generátor, dle číselníku", null);
  this.nullableBigIntegerTextBoxVykon_generator.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
  this.nullableBigIntegerTextBoxVykon_generator.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
  
  // labelVykon_generatorError
  this.labelVykon_generatorError.Name = "labelVykon_generatorError";
  this.labelVykon_generatorError.Location = new System.Drawing.Point (457, 26);
  this.labelVykon_generatorError.Size = new System.Drawing.Size (150, 21);
  this.labelVykon_generatorError.AutoEllipsis = true;
  this.labelVykon_generatorError.ForeColor = System.Drawing.Color.Red;
  this.labelVykon_generatorError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
  this.labelVykon_generatorError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
  
  // checkBox_nullableBigIntegerTextBoxVykon_elektroda
  this.checkBox_nullableBigIntegerTextBoxVykon_elektroda.Name = "checkBox_nullableBigIntegerTextBoxVykon_elektroda";
  this.checkBox_nullableBigIntegerTextBoxVykon_elektroda.Location = new System.Drawing.Point (5, 47);
  this.checkBox_nullableBigIntegerTextBoxVykon_elektroda.Size = new System.Drawing.Size (150, 21);
  this.checkBox_nullableBigIntegerTextBoxVykon_elektroda.Text = "vykon_elektroda";
  this.checkBox_nullableBigIntegerTextBoxVykon_elektroda.AutoEllipsis = true;
  obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_nullableBigIntegerTextBoxVykon_elektroda, "Typ výkonu - Elektroda, dle číselníku", null);
  this.checkBox_nullableBigIntegerTextBoxVykon_elektroda.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
  this.checkBox_nullableBigIntegerTextBoxVykon_elektroda.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
  
  // nullableBigIntegerTextBoxVykon_elektroda
  this.nullableBigIntegerTextBoxVykon_elektroda.Name = "nullableBigIntegerTextBoxVykon_elektroda";
  this.nullableBigIntegerTextBoxVykon_elektroda.Location = new System.Drawing.Point (156, 47);
  this.nullableBigIntegerTextBoxVykon_elektroda.Size = new System.Drawing.Size (300, 21);
  this.nullableBigIntegerTextBoxVykon_elektroda.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
  obvaRel.Controls.ControlExtensions.SetToolTip (this.nullableBigIntegerTextBoxVykon_elektroda, "Typ výkonu - Elektroda, dle číselníku", null);
  this.nullableBigIntegerTextBoxVykon_elektroda.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
  this.nullableBigIntegerTextBoxVykon_elektroda.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
  
  // labelVykon_elektrodaError
  this.labelVykon_elektrodaError.Name = "labelVykon_elektrodaError";
  this.labelVykon_elektrodaError.Location = new System.Drawing.Point (457, 47);
  this.labelVykon_elektrodaError.Size = new System.Drawing.Size (150, 21);
  this.labelVykon_elektrodaError.AutoEllipsis = true;
  this.labelVykon_elektrodaError.ForeColor = System.Drawing.Color.Red;
  this.labelVykon_elektrodaError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
  this.labelVykon_elektrodaError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
  
  // checkBox_textBoxGen_stimulace
  this.checkBox_textBoxGen_stimulace.Name = "checkBox_textBoxGen_stimulace";
  this.checkBox_textBoxGen_stimulace.Location = new System.Drawing.Point (5, 68);
  this.checkBox_textBoxGen_stimulace.Size = new System.Drawing.Size (150, 21);
  this.checkBox_textBoxGen_stimulace.Text = "gen_stimulace";
  this.checkBox_textBoxGen_stimulace.AutoEllipsis = true;
  obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_textBoxGen_stimulace, "Pacient závislý na stimulaci (pouze pro výkon 7)", null);
  this.checkBox_textBoxGen_stimulace.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
  this.checkBox_textBoxGen_stimulace.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
  
  // textBoxGen_stimulace
  this.textBoxGen_stimulace.Name = "textBoxGen_stimulace";
  this.textBoxGen_stimulace.Location = new System.Drawing.Point (156, 68);
  this.textBoxGen_stimulace.Size = new System.Drawing.Size (300, 21);
  this.textBoxGen_stimulace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
  obvaRel.Controls.ControlExtensions.SetToolTip (this.textBoxGen_stimulace, "Pacient závislý na stimulaci (pouze pro výkon 7)", null);
  this.textBoxGen_stimulace.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
  this.textBoxGen_stimulace.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
  
  // labelGen_stimulaceError
  this.labelGen_stimulaceError.Name = "labelGen_stimulaceError";
  this.labelGen_stimulaceError.Location = new System.Drawing.Point (457, 68);
  this.labelGen_stimulaceError.Size = new System.Drawing.Size (150, 21);
  this.labelGen_stimulaceError.AutoEllipsis = true;
  this.labelGen_stimulaceError.ForeColor = System.Drawing.Color.Red;
  this.labelGen_stimulaceError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
  this.labelGen_stimulaceError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
  
  // checkBox_nullableBigIntegerTextBoxVykon_delka
  this.checkBox_nullableBigIntegerTextBoxVykon_delka.Name = "checkBox_nullableBigIntegerTextBoxVykon_delka";
  this.checkBox_nullableBigIntegerTextBoxVykon_delka.Location = new System.Drawing.Point (5, 89);
  this.checkBox_nullableBigIntegerTextBoxVykon_delka.Size = new System.Drawing.Size (150, 21);
  this.checkBox_nullableBigIntegerTextBoxVykon_delka.Text = "vykon_delka";
  this.checkBox_nullableBigIntegerTextBoxVykon_delka.AutoEllipsis = true;
  obvaRel.Controls.ControlExtensions.SetToolTip (this.checkBox_nullableBigIntegerTextBoxVykon_delka, "Délka výkonu [min] (pouze pro výkon 7)", null);
  this.checkBox_nullableBigIntegerTextBoxVykon_delka.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
  this.checkBox_nullableBigIntegerTextBoxVykon_delka.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
  
  // nullableBigIntegerTextBoxVykon_delka
  this.nullableBigIntegerTextBoxVykon_delka.Name = "nullableBigIntegerTextBoxVykon_delka";
  this.nullableBigIntegerTextBoxVykon_delka.Location = new System.Drawing.Point (156, 89);
  this.nullableBigIntegerTextBoxVykon_delka.Size = new System.Drawing.Size (300, 21);
  this.nullableBigIntegerTextBoxVykon_delka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
  obvaRel.Controls.ControlExtensions.SetToolTip (this.nullableBigIntegerTextBoxVykon_delka, "Délka výkonu [min] (pouze pro výkon 7)", null);
  this.nullableBigIntegerTextBoxVykon_delka.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
  this.nullableBigIntegerTextBoxVykon_delka.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
  
  // labelVykon_delkaError
  this.labelVykon_delkaError.Name = "labelVykon_delkaError";
  this.labelVykon_delkaError.Location = new System.Drawing.Point (457, 89);
  this.labelVykon_delkaError.Size = new System.Drawing.Size (150, 21);
  this.labelVykon_delkaError.AutoEllipsis = true;
  this.labelVykon_delkaError.ForeColor = System.Drawing.Color.Red;
  this.labelVykon_delkaError.Padding = new System.Windows.Forms.Padding (0, 0, 0, 0);
  this.labelVykon_delkaError.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);

  // UserControlGenvykonType
  this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
  this.Padding = new System.Windows.Forms.Padding (5, 5, 5, 5);
  this.Margin = new System.Windows.Forms.Padding (0, 0, 0, 0);
  // Derived from the grid: the width is the error column's right edge at 607 plus a few pixels,
  // giving 610. The height is the last row's bottom at 110 plus the 5 px padding, giving 115.
  this.ClientSize = new System.Drawing.Size (610, 115);
  this.Name = "userControlGenvykonType";
  this.Text = "userControlGenvykonType";
  // Passing false only resumes layout and does not lay out immediately. BindExact later calls
  // VerticalFlowLayout.DoLayout on this control.
  this.ResumeLayout (false);
}
#endregion

/// <summary>
/// Concatenating with an empty string turns null entries into empty strings. The Where filter drops
/// those before the remaining entries go to LinqUtil.Join with ", " as separator, so uncreated
/// controls or a null components leave no gap.
/// </summary>
public override string ToString () {
  return LinqUtil.Join (new [] { "" + components, "" + checkBox_linkLabelExSkiaskopie, "" + linkLabelExSkiaskopie, "" + labelSkiaskopieError, "" + checkBox_nullableBigIntegerTextBoxVykon_generator, "" + nullableBigIntegerTextBoxVykon_generator, "" + labelVykon_generatorError, "" + checkBox_nullableBigIntegerTextBoxVykon_elektroda, "" + nullableBigIntegerTextBoxVykon_elektroda, "" + labelVykon_elektrodaError, "" + checkBox_textBoxGen_stimulace, "" + textBoxGen_stimulace, "" + labelGen_stimulaceError, "" + checkBox_nullableBigIntegerTextBoxVykon_delka, "" + nullableBigIntegerTextBoxVykon_delka, "" + labelVykon_delkaError}.Where (o => o != ""), ", ");
}
}
}
