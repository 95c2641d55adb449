/*
 * Edits one eactingVetaType record in a WinForms user control laid out as a fixed three-column
 * grid of caption, input and red error label. InitializeComponent creates and positions every
 * control but attaches no handlers. BindExact then loads the model into the controls and wires
 * three kinds of handlers: input events that write the model, checkbox events that switch a field
 * between a value and null, and the model's PropertyChanged, which pushes outside changes back
 * into the controls. Each handler finishes by running that field's validator into its error label.
 * BindExact ends by running the layout helper and raising the bound notification.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4 
{
/// <summary>
/// Editor for one eactingVetaType. Each field is a row with a label or checkbox, an input and a red
/// error label. Only klic has no checkbox, so it is always editable; the other fields are null in
/// the model whenever their checkbox is off.
/// </summary>
public class UserControlEactingVetaType : UserControlBaseWithCtx<Ctx>
{
  /// <summary>
  /// InitializeComponent never creates this container, so it stays null unless something outside
  /// assigns it. ToString lists it first and then drops it while it is null.
  /// </summary>
  public System.ComponentModel.IContainer components = null;

  public System.Windows.Forms.Label label_textBoxKlic = null;
  public System.Windows.Forms.TextBox textBoxKlic = null;
  public System.Windows.Forms.Label labelKlicError = null;
  /// <summary>
  /// Each optional row is a CheckBox, an input and an error label. The CheckBox carries the field's
  /// caption as its Text, so the row needs no separate label.
  /// </summary>
  public System.Windows.Forms.CheckBox checkBox_textBoxNazev = null;
  public System.Windows.Forms.TextBox textBoxNazev = null;
  public System.Windows.Forms.Label labelNazevError = null;
  public System.Windows.Forms.CheckBox checkBox_textBoxE_ccode = null;
  public System.Windows.Forms.TextBox textBoxE_ccode = null;
  public System.Windows.Forms.Label labelE_ccodeError = null;
  public System.Windows.Forms.CheckBox checkBox_textBoxE_desc = null;
  public System.Windows.Forms.TextBox textBoxE_desc = null;
  public System.Windows.Forms.Label labelE_descError = null;
  public System.Windows.Forms.CheckBox checkBox_textBoxE_csid = null;
  public System.Windows.Forms.TextBox textBoxE_csid = null;
  public System.Windows.Forms.Label labelE_csidError = null;
  public System.Windows.Forms.CheckBox checkBox_textBoxE_csver = null;
  public System.Windows.Forms.TextBox textBoxE_csver = null;
  public System.Windows.Forms.Label labelE_csverError = null;
  /// <summary>
  /// The date rows use a nullable picker. Their checkbox toggles the picker's Visible, while the
  /// text and numeric rows toggle Enabled.
  /// </summary>
  public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od = null;
  public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od = null;
  public System.Windows.Forms.Label labelPlati_odError = null;
  public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do = null;
  public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do = null;
  public System.Windows.Forms.Label labelPlati_doError = null;
  public System.Windows.Forms.CheckBox checkBox_textBoxPoradi = null;
  public System.Windows.Forms.TextBox textBoxPoradi = null;
  public System.Windows.Forms.Label labelPoradiError = null;
  /// <summary>
  /// The numeric rows copy the box's Value to and from a nullable model field. This class does no
  /// text parsing of its own for them.
  /// </summary>
  public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNe_epscis = null;
  public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_epscis = null;
  public System.Windows.Forms.Label labelNe_epscisError = null;
  public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxNe_dasta = null;
  public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_dasta = null;
  public System.Windows.Forms.Label labelNe_dastaError = null;

  private eactingVetaType _model = null;
  /// <summary>
  /// Holds a plain stored reference with no side effects. Assigning it does not load the controls
  /// or attach handlers; only BindExact does that. BindExact compares against this value, so
  /// assigning Model = x and then calling Bind(x) returns at once and leaves the controls unloaded.
  /// </summary>
  public eactingVetaType Model 
  { 
    get => _model; 
    set => _model = value;
  }
  /// <summary>
  /// Hands the bound record to the base class as the object to validate. It is null until the first
  /// bind that gets past the equality check.
  /// </summary>
  public override IValidatable Validatable { get { return Model; } }
  private ValidationProfile _profile = null;
  /// <summary>
  /// Stored and returned as given, with no checks.
  /// </summary>
  public override ValidationProfile Profile 
  { 
    get => _profile; 
    set => _profile = value;
  }
  /// <summary>
  /// Builds and positions the controls only. Every handler is attached in BindExact, so before a
  /// bind, input in the controls touches no model.
  /// </summary>
  public UserControlEactingVetaType()
    : base() 
  {
    InitializeComponent();
  }
  public override void Bind(IValidatable model)
  {
    // The cast throws InvalidCastException for a model of any other type. A null model passes the
    // cast. On a control that was never bound, that null equals _model, so BindExact returns
    // without doing anything.
    BindExact((eactingVetaType)model);
  }
  public void BindExact(eactingVetaType model)
  {
    // Binding the same model again returns at once. Nothing is reloaded and no handler is
    // subscribed a second time.
    if(Model == model) return;
    // Stored first because every lambda below reads Model when it runs rather than capturing the
    // parameter. Each handler therefore acts on whichever record is bound at that moment.
    Model = model;

    // The error label is filled before the text is loaded. Setting the text below happens before
    // TextChanged is subscribed, so loading never writes back into the model.
    SetValidationResult(Model.ValidateKlic, labelKlicError);
    this.textBoxKlic.Text = Model.klic;
    this.textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
    this.textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
    SetValidationResult(Model.ValidateNazev, labelNazevError);
    this.textBoxNazev.Text = Model.nazev;
    // The checkbox is set before its CheckedChanged handler exists, so this initial state does not
    // copy text into the model or move focus.
    checkBox_textBoxNazev.Checked = this.textBoxNazev.Enabled = !(Model.nazev == null);
    this.textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
    this.textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
    // Turning the checkbox on copies the current text into the model and focuses the box. Turning
    // it off disables the box, hides the error and sets the field to null. An empty box that is
    // checked stores its text as it stands, without the empty-to-null mapping the text handlers
    // use.
    checkBox_textBoxNazev.CheckedChanged += (e, o) => 
    {
      // The assignment chain runs right to left. The box's Enabled is set from the checkbox, then
      // the error label's Visible takes the same value. An unchecked row therefore shows neither
      // an editable box nor an error.
      this.labelNazevError.Visible = this.textBoxNazev.Enabled = checkBox_textBoxNazev.Checked;
      if(checkBox_textBoxNazev.Checked)
      {
        Model.nazev = textBoxNazev.Text;
        // Select moves keyboard focus into the box, so typing can start right after the row is
        // ticked.
        this.textBoxNazev.Select();
      }
      else Model.nazev = null;
    };
    // The same state is applied again now that the handler is attached. CheckBox raises
    // CheckedChanged only when the value actually changes, so the handler does not run here.
    checkBox_textBoxNazev.Checked = this.textBoxNazev.Enabled = !(Model.nazev == null);
    SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
    this.textBoxE_ccode.Text = Model.e_ccode;
    // Follows the same order as nazev. The state is set once while no handlers exist, then
    // TextChanged and KeyUp are attached, then CheckedChanged, then the state is set again. If
    // CheckedChanged were attached before the first Checked assignment, loading would write the
    // model and move focus.
    checkBox_textBoxE_ccode.Checked = this.textBoxE_ccode.Enabled = !(Model.e_ccode == null);
    this.textBoxE_ccode.TextChanged += (o, e) => TextBoxE_ccodeChanged();
    this.textBoxE_ccode.KeyUp += (o, e) => TextBoxE_ccodeChanged();
    checkBox_textBoxE_ccode.CheckedChanged += (e, o) => 
    {
      this.labelE_ccodeError.Visible = this.textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked;
      if(checkBox_textBoxE_ccode.Checked)
      {
        Model.e_ccode = textBoxE_ccode.Text;
        this.textBoxE_ccode.Select();
      }
      else Model.e_ccode = null;
    };
    checkBox_textBoxE_ccode.Checked = this.textBoxE_ccode.Enabled = !(Model.e_ccode == null);
    SetValidationResult(Model.ValidateE_desc, labelE_descError);
    this.textBoxE_desc.Text = Model.e_desc;
    checkBox_textBoxE_desc.Checked = this.textBoxE_desc.Enabled = !(Model.e_desc == null);
    this.textBoxE_desc.TextChanged += (o, e) => TextBoxE_descChanged();
    this.textBoxE_desc.KeyUp += (o, e) => TextBoxE_descChanged();
    checkBox_textBoxE_desc.CheckedChanged += (e, o) => 
    {
      this.labelE_descError.Visible = this.textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked;
      if(checkBox_textBoxE_desc.Checked)
      {
        Model.e_desc = textBoxE_desc.Text;
        this.textBoxE_desc.Select();
      }
      else Model.e_desc = null;
    };
    checkBox_textBoxE_desc.Checked = this.textBoxE_desc.Enabled = !(Model.e_desc == null);
    SetValidationResult(Model.ValidateE_csid, labelE_csidError);
    this.textBoxE_csid.Text = Model.e_csid;
    checkBox_textBoxE_csid.Checked = this.textBoxE_csid.Enabled = !(Model.e_csid == null);
    this.textBoxE_csid.TextChanged += (o, e) => TextBoxE_csidChanged();
    this.textBoxE_csid.KeyUp += (o, e) => TextBoxE_csidChanged();
    checkBox_textBoxE_csid.CheckedChanged += (e, o) => 
    {
      this.labelE_csidError.Visible = this.textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked;
      if(checkBox_textBoxE_csid.Checked)
      {
        Model.e_csid = textBoxE_csid.Text;
        this.textBoxE_csid.Select();
      }
      else Model.e_csid = null;
    };
    checkBox_textBoxE_csid.Checked = this.textBoxE_csid.Enabled = !(Model.e_csid == null);
    SetValidationResult(Model.ValidateE_csver, labelE_csverError);
    this.textBoxE_csver.Text = Model.e_csver;
    checkBox_textBoxE_csver.Checked = this.textBoxE_csver.Enabled = !(Model.e_csver == null);
    this.textBoxE_csver.TextChanged += (o, e) => TextBoxE_csverChanged();
    this.textBoxE_csver.KeyUp += (o, e) => TextBoxE_csverChanged();
    checkBox_textBoxE_csver.CheckedChanged += (e, o) => 
    {
      this.labelE_csverError.Visible = this.textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked;
      if(checkBox_textBoxE_csver.Checked)
      {
        Model.e_csver = textBoxE_csver.Text;
        this.textBoxE_csver.Select();
      }
      else Model.e_csver = null;
    };
    checkBox_textBoxE_csver.Checked = this.textBoxE_csver.Enabled = !(Model.e_csver == null);
    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    // The picker is assigned only when a date exists; otherwise it keeps its own value and is
    // hidden. Date rows toggle Visible rather than Enabled, so an unchecked date disappears
    // instead of greying out.
    if(Model.plati_od.HasValue) this.nullableDatePickerPlati_od.Value = Model.plati_od.Value;
    checkBox_nullableDatePickerPlati_od.Checked = this.nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
    // Only ValueChanged feeds the date handler. There is no KeyUp subscription as the text rows
    // have.
    this.nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
    checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => 
    {
      this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
      if(checkBox_nullableDatePickerPlati_od.Checked)
      {
        // Re-checking takes whatever date the hidden picker still holds, not necessarily the one
        // last stored in the model.
        Model.plati_od = nullableDatePickerPlati_od.Value;
        // As with the text rows, the re-checked picker takes focus.
        this.nullableDatePickerPlati_od.Select();
      }
      else Model.plati_od = null;
    };
    checkBox_nullableDatePickerPlati_od.Checked = this.nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    // Repeats the plati_od steps: load the date only when present, set checkbox and visibility,
    // attach ValueChanged, attach CheckedChanged, then apply the state again.
    if(Model.plati_do.HasValue) this.nullableDatePickerPlati_do.Value = Model.plati_do.Value;
    checkBox_nullableDatePickerPlati_do.Checked = this.nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
    this.nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
    checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => 
    {
      this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
      if(checkBox_nullableDatePickerPlati_do.Checked)
      {
        Model.plati_do = nullableDatePickerPlati_do.Value;
        this.nullableDatePickerPlati_do.Select();
      }
      else Model.plati_do = null;
    };
    checkBox_nullableDatePickerPlati_do.Checked = this.nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
    this.textBoxPoradi.Text = Model.poradi;
    // poradi is a string in the model, so it takes the text-row path with its empty-to-null
    // mapping, not the numeric box.
    checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = !(Model.poradi == null);
    this.textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
    this.textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
    checkBox_textBoxPoradi.CheckedChanged += (e, o) => 
    {
      this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
      if(checkBox_textBoxPoradi.Checked)
      {
        Model.poradi = textBoxPoradi.Text;
        this.textBoxPoradi.Select();
      }
      else Model.poradi = null;
    };
    checkBox_textBoxPoradi.Checked = this.textBoxPoradi.Enabled = !(Model.poradi == null);
    SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
    // The numeric boxes follow the date pattern for loading (assigned only when there is a value)
    // but the text pattern for toggling (Enabled rather than Visible).
    if(Model.ne_epscis.HasValue) this.nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis.Value;
    checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = this.nullableBigIntegerTextBoxNe_epscis.Enabled = Model.ne_epscis.HasValue;
    // Both TextChanged and KeyUp call the handler, so one keystroke can run it twice. The handler
    // only re-reads the control, so running it again gives the same model state.
    this.nullableBigIntegerTextBoxNe_epscis.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
    this.nullableBigIntegerTextBoxNe_epscis.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
    checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += (e, o) => 
    {
      this.labelNe_epscisError.Visible = this.nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked;
      if(checkBox_nullableBigIntegerTextBoxNe_epscis.Checked)
      {
        // The box's Value is already nullable, so it is copied as it stands. There is no
        // empty-string step as in the text rows.
        Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
        this.nullableBigIntegerTextBoxNe_epscis.Select();
      }
      else Model.ne_epscis = null;
    };
    checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = this.nullableBigIntegerTextBoxNe_epscis.Enabled = Model.ne_epscis.HasValue;
    SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
    // Same pattern as ne_epscis: assign only a present value, set Checked and Enabled from
    // HasValue, attach both input events, attach CheckedChanged, then apply the state again.
    if(Model.ne_dasta.HasValue) this.nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta.Value;
    checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = this.nullableBigIntegerTextBoxNe_dasta.Enabled = Model.ne_dasta.HasValue;
    this.nullableBigIntegerTextBoxNe_dasta.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
    this.nullableBigIntegerTextBoxNe_dasta.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
    checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += (e, o) => 
    {
      this.labelNe_dastaError.Visible = this.nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked;
      if(checkBox_nullableBigIntegerTextBoxNe_dasta.Checked)
      {
        Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
        this.nullableBigIntegerTextBoxNe_dasta.Select();
      }
      else Model.ne_dasta = null;
    };
    checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = this.nullableBigIntegerTextBoxNe_dasta.Enabled = Model.ne_dasta.HasValue;

    ((INotifyPropertyChanged)model).PropertyChanged += (o, e) => 
    {
      // Property names are matched as literal strings. A renamed model property stops refreshing
      // its control without any compile error, and names not listed here are ignored.
      if(e.PropertyName == "klic")
      {
        // Writing Text raises TextChanged only when the text differs. That runs TextBoxKlicChanged
        // once more, which stores the same value back. A null klic shows as an empty box, and the
        // handler maps the empty box back to null.
        this.textBoxKlic.Text = Model.klic;
        SetValidationResult(Model.ValidateKlic, labelKlicError);
      }
      else if(e.PropertyName == "nazev")
      {
        // An outside change also moves the checkbox through the text handler. If nazev goes from
        // null to "x" while the row is unchecked, Text becomes "x" and TextBoxNazevChanged checks
        // the row. CheckedChanged then enables the box, stores "x" again and focuses it. If nazev
        // goes to null, the box empties and the row unchecks.
        this.textBoxNazev.Text = Model.nazev;
        SetValidationResult(Model.ValidateNazev, labelNazevError);
      }
      else if(e.PropertyName == "e_ccode")
      {
        this.textBoxE_ccode.Text = Model.e_ccode;
        SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
      }
      else if(e.PropertyName == "e_desc")
      {
        this.textBoxE_desc.Text = Model.e_desc;
        SetValidationResult(Model.ValidateE_desc, labelE_descError);
      }
      else if(e.PropertyName == "e_csid")
      {
        this.textBoxE_csid.Text = Model.e_csid;
        SetValidationResult(Model.ValidateE_csid, labelE_csidError);
      }
      else if(e.PropertyName == "e_csver")
      {
        this.textBoxE_csver.Text = Model.e_csver;
        SetValidationResult(Model.ValidateE_csver, labelE_csverError);
      }
      else if(e.PropertyName == "plati_od")
      {
        // Unlike the initial load, the picker is assigned here even when the value is null.
        this.nullableDatePickerPlati_od.Value = Model.plati_od;
        SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      }
      else if(e.PropertyName == "plati_do")
      {
        this.nullableDatePickerPlati_do.Value = Model.plati_do;
        SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      }
      else if(e.PropertyName == "poradi")
      {
        this.textBoxPoradi.Text = Model.poradi;
        SetValidationResult(Model.ValidatePoradi, labelPoradiError);
      }
      else if(e.PropertyName == "ne_epscis")
      {
        // As with the dates, the box is assigned even when the value is null, so a null in the
        // model reaches the control instead of being skipped.
        this.nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;
        SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
      }
      else if(e.PropertyName == "ne_dasta")
      {
        this.nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;
        SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
      }
    };


    // Layout runs after all fields are loaded, because visibility now depends on which optional
    // fields have values.
    VerticalFlowLayout.DoLayout(this);
    // Subscribers to the bound notification see the controls already filled and laid out.
    this.OnBound();
  }

  /// <summary>
  /// The key is mandatory and has no checkbox. Clearing the box sets klic to null, and the
  /// validator then reports it.
  /// </summary>
  public void TextBoxKlicChanged()
  {
    // An empty box is stored as null, never as an empty string, so the validators see only null or
    // non-empty text.
    Model.klic = this.textBoxKlic.Text == "" ? null : this.textBoxKlic.Text;
    // Validation runs after the write, so the label always describes the value just stored.
    SetValidationResult(Model.ValidateKlic, labelKlicError);
  }

  /// <summary>
  /// Runs from TextChanged and from KeyUp. It also runs when the PropertyChanged handler rewrites
  /// the box's text.
  /// </summary>
  public void TextBoxNazevChanged()
  {
    Model.nazev = this.textBoxNazev.Text == "" ? null : this.textBoxNazev.Text;
    // The checkbox follows the text. Clearing the box unchecks it, and the CheckedChanged handler
    // then disables the box and hides its error. Typing "a" into a checked box leaves it checked
    // and stores "a".
    checkBox_textBoxNazev.Checked = !(Model.nazev == null);
    SetValidationResult(Model.ValidateNazev, labelNazevError);
  }

  /// <summary>
  /// Same three steps as TextBoxNazevChanged: store the text with empty mapped to null, sync the
  /// checkbox, then refresh the error label. The checkbox is set after the model write so that
  /// CheckedChanged sees the new value. The label is filled last, so it holds current text even if
  /// CheckedChanged has just hidden it.
  /// </summary>
  public void TextBoxE_ccodeChanged()
  {
    Model.e_ccode = this.textBoxE_ccode.Text == "" ? null : this.textBoxE_ccode.Text;
    checkBox_textBoxE_ccode.Checked = !(Model.e_ccode == null);
    SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
  }

  public void TextBoxE_descChanged()
  {
    Model.e_desc = this.textBoxE_desc.Text == "" ? null : this.textBoxE_desc.Text;
    checkBox_textBoxE_desc.Checked = !(Model.e_desc == null);
    SetValidationResult(Model.ValidateE_desc, labelE_descError);
  }

  public void TextBoxE_csidChanged()
  {
    Model.e_csid = this.textBoxE_csid.Text == "" ? null : this.textBoxE_csid.Text;
    checkBox_textBoxE_csid.Checked = !(Model.e_csid == null);
    SetValidationResult(Model.ValidateE_csid, labelE_csidError);
  }

  /// <summary>
  /// Identical to the other optional text rows. Clearing the box unchecks the row and disables the
  /// box until it is ticked again.
  /// </summary>
  public void TextBoxE_csverChanged()
  {
    Model.e_csver = this.textBoxE_csver.Text == "" ? null : this.textBoxE_csver.Text;
    checkBox_textBoxE_csver.Checked = !(Model.e_csver == null);
    SetValidationResult(Model.ValidateE_csver, labelE_csverError);
  }

  public void NullableDatePickerPlati_odChanged()
  {
    // The picker's nullable value is stored as it is. A null date unchecks the row, which in turn
    // hides the picker.
    Model.plati_od = this.nullableDatePickerPlati_od.Value;
    // When HasValue turns true on an unchecked row, CheckedChanged shows the picker and copies the
    // picker's value into the model again. That is the same value stored one line above.
    checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
  }

  public void NullableDatePickerPlati_doChanged()
  {
    Model.plati_do = this.nullableDatePickerPlati_do.Value;
    checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
  }

  public void TextBoxPoradiChanged()
  {
    // The text is stored as it stands, with no number parsing here. Any non-empty text reaches the
    // model, and only ValidatePoradi can reject it.
    Model.poradi = this.textBoxPoradi.Text == "" ? null : this.textBoxPoradi.Text;
    checkBox_textBoxPoradi.Checked = !(Model.poradi == null);
    SetValidationResult(Model.ValidatePoradi, labelPoradiError);
  }

  public void NullableBigIntegerTextBoxNe_epscisChanged()
  {
    // Text that the box cannot turn into a number gives whatever Value it reports, and the
    // checkbox state follows that value.
    Model.ne_epscis = this.nullableBigIntegerTextBoxNe_epscis.Value;
    // Changing Checked from false to true here runs CheckedChanged. That handler enables the box,
    // copies Value into the model again and selects the box.
    checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis.HasValue;
    SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
  }

  public void NullableBigIntegerTextBoxNe_dastaChanged()
  {
    Model.ne_dasta = this.nullableBigIntegerTextBoxNe_dasta.Value;
    checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta.HasValue;
    SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
  }

  /// <summary>
  /// Fixed grid: the columns start at x = 5, 156 and 457, and the rows are 21 px tall starting at y
  /// = 5. Row n (from 0) therefore sits at 5 + 21·n, so the eleventh row is at 215. The client
  /// height is 241 = 215 + 21 + 5 padding, and the width of 610 covers the error column, which ends
  /// at 607. Adding a field means shifting every later row and the client size.
  /// </summary>
  public new void InitializeComponent()
  {
    this.label_textBoxKlic = new System.Windows.Forms.Label();
    this.textBoxKlic = new System.Windows.Forms.TextBox();
    this.labelKlicError = new System.Windows.Forms.Label();
    this.checkBox_textBoxNazev = new System.Windows.Forms.CheckBox();
    this.textBoxNazev = new System.Windows.Forms.TextBox();
    this.labelNazevError = new System.Windows.Forms.Label();
    this.checkBox_textBoxE_ccode = new System.Windows.Forms.CheckBox();
    this.textBoxE_ccode = new System.Windows.Forms.TextBox();
    this.labelE_ccodeError = new System.Windows.Forms.Label();
    this.checkBox_textBoxE_desc = new System.Windows.Forms.CheckBox();
    this.textBoxE_desc = new System.Windows.Forms.TextBox();
    this.labelE_descError = new System.Windows.Forms.Label();
    this.checkBox_textBoxE_csid = new System.Windows.Forms.CheckBox();
    this.textBoxE_csid = new System.Windows.Forms.TextBox();
    this.labelE_csidError = new System.Windows.Forms.Label();
    this.checkBox_textBoxE_csver = new System.Windows.Forms.CheckBox();
    this.textBoxE_csver = new System.Windows.Forms.TextBox();
    this.labelE_csverError = new System.Windows.Forms.Label();
    this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
    this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
    this.labelPlati_odError = new System.Windows.Forms.Label();
    this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
    this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
    this.labelPlati_doError = new System.Windows.Forms.Label();
    this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
    this.textBoxPoradi = new System.Windows.Forms.TextBox();
    this.labelPoradiError = new System.Windows.Forms.Label();
    this.checkBox_nullableBigIntegerTextBoxNe_epscis = new System.Windows.Forms.CheckBox();
    this.nullableBigIntegerTextBoxNe_epscis = new obvaRel.Controls.NullableBigIntegerTextBox();
    this.labelNe_epscisError = new System.Windows.Forms.Label();
    this.checkBox_nullableBigIntegerTextBoxNe_dasta = new System.Windows.Forms.CheckBox();
    this.nullableBigIntegerTextBoxNe_dasta = new obvaRel.Controls.NullableBigIntegerTextBox();
    this.labelNe_dastaError = new System.Windows.Forms.Label();
    this.SuspendLayout();
    // 
    // userControlEactingVetaType
    // 
    this.Controls.Add(this.label_textBoxKlic);
    this.Controls.Add(this.textBoxKlic);
    this.Controls.Add(this.labelKlicError);
    this.Controls.Add(this.checkBox_textBoxNazev);
    this.Controls.Add(this.textBoxNazev);
    this.Controls.Add(this.labelNazevError);
    this.Controls.Add(this.checkBox_textBoxE_ccode);
    this.Controls.Add(this.textBoxE_ccode);
    this.Controls.Add(this.labelE_ccodeError);
    this.Controls.Add(this.checkBox_textBoxE_desc);
    this.Controls.Add(this.textBoxE_desc);
    this.Controls.Add(this.labelE_descError);
    this.Controls.Add(this.checkBox_textBoxE_csid);
    this.Controls.Add(this.textBoxE_csid);
    this.Controls.Add(this.labelE_csidError);
    this.Controls.Add(this.checkBox_textBoxE_csver);
    this.Controls.Add(this.textBoxE_csver);
    this.Controls.Add(this.labelE_csverError);
    this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
    this.Controls.Add(this.nullableDatePickerPlati_od);
    this.Controls.Add(this.labelPlati_odError);
    this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
    this.Controls.Add(this.nullableDatePickerPlati_do);
    this.Controls.Add(this.labelPlati_doError);
    this.Controls.Add(this.checkBox_textBoxPoradi);
    this.Controls.Add(this.textBoxPoradi);
    this.Controls.Add(this.labelPoradiError);
    this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_epscis);
    this.Controls.Add(this.nullableBigIntegerTextBoxNe_epscis);
    this.Controls.Add(this.labelNe_epscisError);
    this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxNe_dasta);
    this.Controls.Add(this.nullableBigIntegerTextBoxNe_dasta);
    this.Controls.Add(this.labelNe_dastaError);
    this.Name = "userControlEactingVetaType";
    // 
    // label_textBoxKlic
    // 
    this.label_textBoxKlic.Name = "label_textBoxKlic";
    this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
    this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
    this.label_textBoxKlic.Text = "klic";
    this.label_textBoxKlic.AutoEllipsis = true;
    this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0);
    this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0);
    // 
    // textBoxKlic
    // 
    this.textBoxKlic.Name = "textBoxKlic";
    this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
    this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
    this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0);
    this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0);
    // 
    // labelKlicError
    // 
    this.labelKlicError.Name = "labelKlicError";
    this.labelKlicError.Location = new System.Drawing.Point(457, 5);
    this.labelKlicError.Size = new System.Drawing.Size(150, 21);
    this.labelKlicError.AutoEllipsis = true;
    this.labelKlicError.ForeColor = System.Drawing.Color.Red;
    this.labelKlicError.Padding = new System.Windows.Forms.Padding(0);
    this.labelKlicError.Margin = new System.Windows.Forms.Padding(0);
    // 
    // checkBox_textBoxNazev
    // 
    this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
    this.checkBox_textBoxNazev.Location = new System.Drawing.Point(5, 26);
    this.checkBox_textBoxNazev.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxNazev.Text = "nazev";
    this.checkBox_textBoxNazev.AutoEllipsis = true;
    this.checkBox_textBoxNazev.Padding = new System.Windows.Forms.Padding(0);
    this.checkBox_textBoxNazev.Margin = new System.Windows.Forms.Padding(0);
    // 
    // textBoxNazev
    // 
    this.textBoxNazev.Name = "textBoxNazev";
    this.textBoxNazev.Location = new System.Drawing.Point(156, 26);
    this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
    this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0);
    this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0);
    // 
    // labelNazevError
    // 
    this.labelNazevError.Name = "labelNazevError";
    this.labelNazevError.Location = new System.Drawing.Point(457, 26);
    this.labelNazevError.Size = new System.Drawing.Size(150, 21);
    this.labelNazevError.AutoEllipsis = true;
    this.labelNazevError.ForeColor = System.Drawing.Color.Red;
    this.labelNazevError.Padding = new System.Windows.Forms.Padding(0);
    this.labelNazevError.Margin = new System.Windows.Forms.Padding(0);
    // 
    // checkBox_textBoxE_ccode
    // 
    this.checkBox_textBoxE_ccode.Name = "checkBox_textBoxE_ccode";
    this.checkBox_textBoxE_ccode.Location = new System.Drawing.Point(5, 47);
    this.checkBox_textBoxE_ccode.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxE_ccode.Text = "e_ccode";
    this.checkBox_textBoxE_ccode.AutoEllipsis = true;
    this.checkBox_textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0);
    this.checkBox_textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0);
    // 
    // textBoxE_ccode
    // 
    this.textBoxE_ccode.Name = "textBoxE_ccode";
    this.textBoxE_ccode.Location = new System.Drawing.Point(156, 47);
    this.textBoxE_ccode.Size = new System.Drawing.Size(300, 21);
    this.textBoxE_ccode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxE_ccode.Padding = new System.Windows.Forms.Padding(0);
    this.textBoxE_ccode.Margin = new System.Windows.Forms.Padding(0);
    // 
    // labelE_ccodeError
    // 
    this.labelE_ccodeError.Name = "labelE_ccodeError";
    this.labelE_ccodeError.Location = new System.Drawing.Point(457, 47);
    this.labelE_ccodeError.Size = new System.Drawing.Size(150, 21);
    this.labelE_ccodeError.AutoEllipsis = true;
    this.labelE_ccodeError.ForeColor = System.Drawing.Color.Red;
    this.labelE_ccodeError.Padding = new System.Windows.Forms.Padding(0);
    this.labelE_ccodeError.Margin = new System.Windows.Forms.Padding(0);
    // 
    // checkBox_textBoxE_desc
    // 
    this.checkBox_textBoxE_desc.Name = "checkBox_textBoxE_desc";
    this.checkBox_textBoxE_desc.Location = new System.Drawing.Point(5, 68);
    this.checkBox_textBoxE_desc.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxE_desc.Text = "e_desc";
    this.checkBox_textBoxE_desc.AutoEllipsis = true;
    this.checkBox_textBoxE_desc.Padding = new System.Windows.Forms.Padding(0);
    this.checkBox_textBoxE_desc.Margin = new System.Windows.Forms.Padding(0);
    // 
    // textBoxE_desc
    // 
    this.textBoxE_desc.Name = "textBoxE_desc";
    this.textBoxE_desc.Location = new System.Drawing.Point(156, 68);
    this.textBoxE_desc.Size = new System.Drawing.Size(300, 21);
    this.textBoxE_desc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxE_desc.Padding = new System.Windows.Forms.Padding(0);
    this.textBoxE_desc.Margin = new System.Windows.Forms.Padding(0);
    // 
    // labelE_descError
    // 
    this.labelE_descError.Name = "labelE_descError";
    this.labelE_descError.Location = new System.Drawing.Point(457, 68);
    this.labelE_descError.Size = new System.Drawing.Size(150, 21);
    this.labelE_descError.AutoEllipsis = true;
    this.labelE_descError.ForeColor = System.Drawing.Color.Red;
    this.labelE_descError.Padding = new System.Windows.Forms.Padding(0);
    this.labelE_descError.Margin = new System.Windows.Forms.Padding(0);
    // 
    // checkBox_textBoxE_csid
    // 
    this.checkBox_textBoxE_csid.Name = "checkBox_textBoxE_csid";
    this.checkBox_textBoxE_csid.Location = new System.Drawing.Point(5, 89);
    this.checkBox_textBoxE_csid.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxE_csid.Text = "e_csid";
    this.checkBox_textBoxE_csid.AutoEllipsis = true;
    this.checkBox_textBoxE_csid.Padding = new System.Windows.Forms.Padding(0);
    this.checkBox_textBoxE_csid.Margin = new System.Windows.Forms.Padding(0);
    // 
    // textBoxE_csid
    // 
    this.textBoxE_csid.Name = "textBoxE_csid";
    this.textBoxE_csid.Location = new System.Drawing.Point(156, 89);
    this.textBoxE_csid.Size = new System.Drawing.Size(300, 21);
    this.textBoxE_csid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxE_csid.Padding = new System.Windows.Forms.Padding(0);
    this.textBoxE_csid.Margin = new System.Windows.Forms.Padding(0);
    // 
    // labelE_csidError
    // 
    this.labelE_csidError.Name = "labelE_csidError";
    this.labelE_csidError.Location = new System.Drawing.Point(457, 89);
    this.labelE_csidError.Size = new System.Drawing.Size(150, 21);
    this.labelE_csidError.AutoEllipsis = true;
    this.labelE_csidError.ForeColor = System.Drawing.Color.Red;
    this.labelE_csidError.Padding = new System.Windows.Forms.Padding(0);
    this.labelE_csidError.Margin = new System.Windows.Forms.Padding(0);
    // 
    // checkBox_textBoxE_csver
    // 
    this.checkBox_textBoxE_csver.Name = "checkBox_textBoxE_csver";
    this.checkBox_textBoxE_csver.Location = new System.Drawing.Point(5, 110);
    this.checkBox_textBoxE_csver.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxE_csver.Text = "e_csver";
    this.checkBox_textBoxE_csver.AutoEllipsis = true;
    this.checkBox_textBoxE_csver.Padding = new System.Windows.Forms.Padding(0);
    this.checkBox_textBoxE_csver.Margin = new System.Windows.Forms.Padding(0);
    // 
    // textBoxE_csver
    // 
    this.textBoxE_csver.Name = "textBoxE_csver";
    this.textBoxE_csver.Location = new System.Drawing.Point(156, 110);
    this.textBoxE_csver.Size = new System.Drawing.Size(300, 21);
    this.textBoxE_csver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxE_csver.Padding = new System.Windows.Forms.Padding(0);
    this.textBoxE_csver.Margin = new System.Windows.Forms.Padding(0);
    // 
    // labelE_csverError
    // 
    this.labelE_csverError.Name = "labelE_csverError";
    this.labelE_csverError.Location = new System.Drawing.Point(457, 110);
    this.labelE_csverError.Size = new System.Drawing.Size(150, 21);
    this.labelE_csverError.AutoEllipsis = true;
    this.labelE_csverError.ForeColor = System.Drawing.Color.Red;
    this.labelE_csverError.Padding = new System.Windows.Forms.Padding(0);
    this.labelE_csverError.Margin = new System.Windows.Forms.Padding(0);
    // 
    // checkBox_nullableDatePickerPlati_od
    // 
    this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
    this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 131);
    this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
    this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
    this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
    this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
    this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
    // 
    // nullableDatePickerPlati_od
    // 
    this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
    this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 131);
    this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
    this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0);
    this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0);
    // 
    // labelPlati_odError
    // 
    this.labelPlati_odError.Name = "labelPlati_odError";
    this.labelPlati_odError.Location = new System.Drawing.Point(457, 131);
    this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
    this.labelPlati_odError.AutoEllipsis = true;
    this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
    this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0);
    this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0);
    // 
    // checkBox_nullableDatePickerPlati_do
    // 
    this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
    this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 152);
    this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
    this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
    this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
    this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
    this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
    // 
    // nullableDatePickerPlati_do
    // 
    this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
    this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 152);
    this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
    this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0);
    this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0);
    // 
    // labelPlati_doError
    // 
    this.labelPlati_doError.Name = "labelPlati_doError";
    this.labelPlati_doError.Location = new System.Drawing.Point(457, 152);
    this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
    this.labelPlati_doError.AutoEllipsis = true;
    this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
    this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0);
    this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0);
    // 
    // checkBox_textBoxPoradi
    // 
    this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
    this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 173);
    this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxPoradi.Text = "poradi";
    this.checkBox_textBoxPoradi.AutoEllipsis = true;
    this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0);
    this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
    // 
    // textBoxPoradi
    // 
    this.textBoxPoradi.Name = "textBoxPoradi";
    this.textBoxPoradi.Location = new System.Drawing.Point(156, 173);
    this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
    this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0);
    this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0);
    // 
    // labelPoradiError
    // 
    this.labelPoradiError.Name = "labelPoradiError";
    this.labelPoradiError.Location = new System.Drawing.Point(457, 173);
    this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
    this.labelPoradiError.AutoEllipsis = true;
    this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
    this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0);
    this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0);
    // 
    // checkBox_nullableBigIntegerTextBoxNe_epscis
    // 
    this.checkBox_nullableBigIntegerTextBoxNe_epscis.Name = "checkBox_nullableBigIntegerTextBoxNe_epscis";
    this.checkBox_nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(5, 194);
    this.checkBox_nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(150, 21);
    this.checkBox_nullableBigIntegerTextBoxNe_epscis.Text = "ne_epscis";
    this.checkBox_nullableBigIntegerTextBoxNe_epscis.AutoEllipsis = true;
    this.checkBox_nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0);
    this.checkBox_nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0);
    // 
    // nullableBigIntegerTextBoxNe_epscis
    // 
    this.nullableBigIntegerTextBoxNe_epscis.Name = "nullableBigIntegerTextBoxNe_epscis";
    this.nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(156, 194);
    this.nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(300, 21);
    this.nullableBigIntegerTextBoxNe_epscis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.nullableBigIntegerTextBoxNe_epscis.Padding = new System.Windows.Forms.Padding(0);
    this.nullableBigIntegerTextBoxNe_epscis.Margin = new System.Windows.Forms.Padding(0);
    // 
    // labelNe_epscisError
    // 
    this.labelNe_epscisError.Name = "labelNe_epscisError";
    this.labelNe_epscisError.Location = new System.Drawing.Point(457, 194);
    this.labelNe_epscisError.Size = new System.Drawing.Size(150, 21);
    this.labelNe_epscisError.AutoEllipsis = true;
    this.labelNe_epscisError.ForeColor = System.Drawing.Color.Red;
    this.labelNe_epscisError.Padding = new System.Windows.Forms.Padding(0);
    this.labelNe_epscisError.Margin = new System.Windows.Forms.Padding(0);
    // 
    // checkBox_nullableBigIntegerTextBoxNe_dasta
    // 
    this.checkBox_nullableBigIntegerTextBoxNe_dasta.Name = "checkBox_nullableBigIntegerTextBoxNe_dasta";
    this.checkBox_nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(5, 215);
    this.checkBox_nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(150, 21);
    this.checkBox_nullableBigIntegerTextBoxNe_dasta.Text = "ne_dasta";
    this.checkBox_nullableBigIntegerTextBoxNe_dasta.AutoEllipsis = true;
    this.checkBox_nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0);
    this.checkBox_nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0);
    // 
    // nullableBigIntegerTextBoxNe_dasta
    // 
    this.nullableBigIntegerTextBoxNe_dasta.Name = "nullableBigIntegerTextBoxNe_dasta";
    this.nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(156, 215);
    this.nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(300, 21);
    this.nullableBigIntegerTextBoxNe_dasta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.nullableBigIntegerTextBoxNe_dasta.Padding = new System.Windows.Forms.Padding(0);
    this.nullableBigIntegerTextBoxNe_dasta.Margin = new System.Windows.Forms.Padding(0);
    // 
    // labelNe_dastaError
    // 
    this.labelNe_dastaError.Name = "labelNe_dastaError";
    this.labelNe_dastaError.Location = new System.Drawing.Point(457, 215);
    this.labelNe_dastaError.Size = new System.Drawing.Size(150, 21);
    this.labelNe_dastaError.AutoEllipsis = true;
    this.labelNe_dastaError.ForeColor = System.Drawing.Color.Red;
    this.labelNe_dastaError.Padding = new System.Windows.Forms.Padding(0);
    this.labelNe_dastaError.Margin = new System.Windows.Forms.Padding(0);
    // 
    // this
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Padding = new System.Windows.Forms.Padding(5);
    this.Margin = new System.Windows.Forms.Padding(0);
    this.ClientSize = new System.Drawing.Size(610, 241);
    this.ResumeLayout(false);
    this.Text = "userControlEactingVetaType";
  } // InitializeComponent

  /// <summary>
  /// Controls that are still null convert to an empty string and are dropped by the filter. Before
  /// InitializeComponent, this gives an empty result rather than a run of separators.
  /// </summary>
  public override string ToString()
  {
    // Each field is turned into text with its own ToString, in declaration order, and the
    // non-empty results are passed with ", " as the separator. Before InitializeComponent every
    // entry is empty. After it, every control appears and only components is left out while it is
    // null.
    return LinqUtil.Join(new string[] { 
      components + "", 
      label_textBoxKlic + "", 
      textBoxKlic + "", 
      labelKlicError + "", 
      checkBox_textBoxNazev + "", 
      textBoxNazev + "", 
      labelNazevError + "", 
      checkBox_textBoxE_ccode + "", 
      textBoxE_ccode + "", 
      labelE_ccodeError + "", 
      checkBox_textBoxE_desc + "", 
      textBoxE_desc + "", 
      labelE_descError + "", 
      checkBox_textBoxE_csid + "", 
      textBoxE_csid + "", 
      labelE_csidError + "", 
      checkBox_textBoxE_csver + "", 
      textBoxE_csver + "", 
      labelE_csverError + "", 
      checkBox_nullableDatePickerPlati_od + "", 
      nullableDatePickerPlati_od + "", 
      labelPlati_odError + "", 
      checkBox_nullableDatePickerPlati_do + "", 
      nullableDatePickerPlati_do + "", 
      labelPlati_doError + "", 
      checkBox_textBoxPoradi + "", 
      textBoxPoradi + "", 
      labelPoradiError + "", 
      checkBox_nullableBigIntegerTextBoxNe_epscis + "", 
      nullableBigIntegerTextBoxNe_epscis + "", 
      labelNe_epscisError + "", 
      checkBox_nullableBigIntegerTextBoxNe_dasta + "", 
      nullableBigIntegerTextBoxNe_dasta + "", 
      labelNe_dastaError + ""}.Where(o => o != ""), ", ");
  }
}
}
