/*
 * A Windows Forms editor for one ejazykVetaType record, laid out as eleven rows, each with a
 * caption, an input control and a red error label. BindExact connects the record and the controls
 * in both directions. Edits in a control are written into the record and revalidated, and the
 * record's PropertyChanged events push new values back into the controls. Every row except klic
 * has a check box that switches the field between null and the control's value. The constructor
 * must run InitializeComponent before BindExact, because binding reads and wires the controls it
 * creates.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Numerics;
using System.Windows.Forms;

using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4 {
  /// <summary>
  /// Each field gets the same three parts: the field value, a check box that is ticked when the
  /// value is present, and an error label refreshed through SetValidationResult from the base class
  /// after every change.
  /// </summary>
  public class UserControlEjazykVetaType : UserControlBaseWithCtx<Ctx> {
    /// <summary>
    /// Only BindExact wires handlers. Assigning this property directly neither refreshes the
    /// controls nor attaches events.
    /// </summary>
    public ejazykVetaType Model { get; set; }
    /// <summary>
    /// Validation in the base class sees whatever Model currently is, so it follows the most
    /// recently bound record.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }
    public override ValidationProfile Profile { get; set; }

    /// <summary>
    /// No handlers are attached here. Until BindExact runs, typing into the controls changes
    /// nothing.
    /// </summary>
    public UserControlEjazykVetaType() { InitializeComponent(); }

    /// <summary>
    /// The cast throws InvalidCastException when the record is not an ejazykVetaType.
    /// </summary>
    public override void Bind(IValidatable model) { BindExact((ejazykVetaType)model); }

    public void BindExact(ejazykVetaType model) {
      // Binding is by reference. Passing the same instance again returns here before any handler
      // is attached a second time.
      if(this.Model == model) return;
      this.Model = model;
      // klic is the one field without a check box, so its text box is always enabled and its error
      // label stays visible.
      SetValidationResult(Model.ValidateKlic, labelKlicError);
      // The text is loaded before the TextChanged handler is attached. This way the initial load
      // does not write back into the record or run validation twice.
      textBoxKlic.Text = Model.klic;
      // TextChanged and KeyUp both run the same handler, so it can run more than once per
      // keystroke. The handler only copies the current text, so repeating it is harmless.
      textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
      textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();
      SetValidationResult(Model.ValidateNazev, labelNazevError);
      textBoxNazev.Text = Model.nazev;
      // The check box is set before its CheckedChanged handler exists, so this initial state does
      // not write null or text into the record.
      checkBox_textBoxNazev.Checked = textBoxNazev.Enabled = Model.nazev != null;
      textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
      textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
      // Unticking disables the box, hides the error label and sets nazev to null, but it leaves
      // the text in place, so ticking again restores it. Trace: the user deletes all text,
      // TextBoxNazevChanged stores null and unticks the box, this handler disables the box, and
      // the user must tick it to type again.
      checkBox_textBoxNazev.CheckedChanged += (e, o) => {
        labelNazevError.Visible = textBoxNazev.Enabled = checkBox_textBoxNazev.Checked;
        if(checkBox_textBoxNazev.Checked) {
          // The text is copied as it stands. After re-ticking an empty box, nazev becomes ""
          // rather than null until the next edit maps "" back to null.
          Model.nazev = textBoxNazev.Text;
          textBoxNazev.Select();
        }
        else 
          Model.nazev = null;
      };
      checkBox_textBoxNazev.Checked = textBoxNazev.Enabled = Model.nazev != null;
      // e_ccode, e_desc, e_csid, e_csver and poradi repeat the nazev pattern field for field, with
      // the same null-to-unticked mapping.
      SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
      textBoxE_ccode.Text = Model.e_ccode;
      checkBox_textBoxE_ccode.Checked = textBoxE_ccode.Enabled = Model.e_ccode != null;
      textBoxE_ccode.TextChanged += (o, e) => TextBoxE_ccodeChanged();
      textBoxE_ccode.KeyUp += (o, e) => TextBoxE_ccodeChanged();
      checkBox_textBoxE_ccode.CheckedChanged += (e, o) => {
        labelE_ccodeError.Visible = textBoxE_ccode.Enabled = checkBox_textBoxE_ccode.Checked;
        if(checkBox_textBoxE_ccode.Checked) {
          Model.e_ccode = textBoxE_ccode.Text;
          textBoxE_ccode.Select();
        }
        else 
          Model.e_ccode = null;
      };
      checkBox_textBoxE_ccode.Checked = textBoxE_ccode.Enabled = Model.e_ccode != null;
      SetValidationResult(Model.ValidateE_desc, labelE_descError);
      textBoxE_desc.Text = Model.e_desc;
      checkBox_textBoxE_desc.Checked = textBoxE_desc.Enabled = Model.e_desc != null;
      textBoxE_desc.TextChanged += (o, e) => TextBoxE_descChanged();
      textBoxE_desc.KeyUp += (o, e) => TextBoxE_descChanged();
      checkBox_textBoxE_desc.CheckedChanged += (e, o) => {
        labelE_descError.Visible = textBoxE_desc.Enabled = checkBox_textBoxE_desc.Checked;
        if(checkBox_textBoxE_desc.Checked) {
          Model.e_desc = textBoxE_desc.Text;
          textBoxE_desc.Select();
        }
        else 
          Model.e_desc = null;
      };
      checkBox_textBoxE_desc.Checked = textBoxE_desc.Enabled = Model.e_desc != null;
      SetValidationResult(Model.ValidateE_csid, labelE_csidError);
      textBoxE_csid.Text = Model.e_csid;
      checkBox_textBoxE_csid.Checked = textBoxE_csid.Enabled = Model.e_csid != null;
      textBoxE_csid.TextChanged += (o, e) => TextBoxE_csidChanged();
      textBoxE_csid.KeyUp += (o, e) => TextBoxE_csidChanged();
      checkBox_textBoxE_csid.CheckedChanged += (e, o) => {
        labelE_csidError.Visible = textBoxE_csid.Enabled = checkBox_textBoxE_csid.Checked;
        if(checkBox_textBoxE_csid.Checked) {
          Model.e_csid = textBoxE_csid.Text;
          textBoxE_csid.Select();
        }
        else 
          Model.e_csid = null;
      };
      checkBox_textBoxE_csid.Checked = textBoxE_csid.Enabled = Model.e_csid != null;
      SetValidationResult(Model.ValidateE_csver, labelE_csverError);
      textBoxE_csver.Text = Model.e_csver;
      checkBox_textBoxE_csver.Checked = textBoxE_csver.Enabled = Model.e_csver != null;
      textBoxE_csver.TextChanged += (o, e) => TextBoxE_csverChanged();
      textBoxE_csver.KeyUp += (o, e) => TextBoxE_csverChanged();
      checkBox_textBoxE_csver.CheckedChanged += (e, o) => {
        labelE_csverError.Visible = textBoxE_csver.Enabled = checkBox_textBoxE_csver.Checked;
        if(checkBox_textBoxE_csver.Checked) {
          Model.e_csver = textBoxE_csver.Text;
          textBoxE_csver.Select();
        }
        else 
          Model.e_csver = null;
      };
      checkBox_textBoxE_csver.Checked = textBoxE_csver.Enabled = Model.e_csver != null;
      SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      // The picker keeps its own value when the date is absent. Ticking the box later copies
      // whatever date the picker shows at that moment into plati_od.
      if(  Model.plati_od   .HasValue  )
      nullableDatePickerPlati_od.Value = Model.plati_od;
      // Date rows hide the picker with Visible instead of disabling it with Enabled, so an absent
      // date shows no picker at all.
      checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
      // Only ValueChanged is wired for pickers, because a date cannot be typed character by
      // character the way text can.
      nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
      checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {
        labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
        if(checkBox_nullableDatePickerPlati_od.Checked) {
          Model.plati_od = nullableDatePickerPlati_od.Value;
          nullableDatePickerPlati_od.Select();
        }
        else 
          Model.plati_od = null;
      };
      checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;
      SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      if(  Model.plati_do   .HasValue  )
      nullableDatePickerPlati_do.Value = Model.plati_do;
      checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
      nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
      checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {
        labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
        if(checkBox_nullableDatePickerPlati_do.Checked) {
          Model.plati_do = nullableDatePickerPlati_do.Value;
          nullableDatePickerPlati_do.Select();
        }
        else 
          Model.plati_do = null;
      };
      checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;
      SetValidationResult(Model.ValidatePoradi, labelPoradiError);
      textBoxPoradi.Text = Model.poradi;
      checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
      textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
      textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
      checkBox_textBoxPoradi.CheckedChanged += (e, o) => {
        labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
        if(checkBox_textBoxPoradi.Checked) {
          Model.poradi = textBoxPoradi.Text;
          textBoxPoradi.Select();
        }
        else 
          Model.poradi = null;
      };
      checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
      SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
      // As with the dates, the box keeps its own content when ne_epscis has no value.
      if(  Model.ne_epscis   .HasValue  )
      nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;
      checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = nullableBigIntegerTextBoxNe_epscis.Enabled = Model.ne_epscis.HasValue;
      // Every text change reads Value again. When Value is null, the field is cleared and the box
      // is unticked, which then disables the input through the CheckedChanged handler below.
      nullableBigIntegerTextBoxNe_epscis.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
      nullableBigIntegerTextBoxNe_epscis.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_epscisChanged();
      checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += (e, o) => {
        labelNe_epscisError.Visible = nullableBigIntegerTextBoxNe_epscis.Enabled = checkBox_nullableBigIntegerTextBoxNe_epscis.Checked;
        if(checkBox_nullableBigIntegerTextBoxNe_epscis.Checked) {
          Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value;
          nullableBigIntegerTextBoxNe_epscis.Select();
        }
        else 
          Model.ne_epscis = null;
      };
      checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = nullableBigIntegerTextBoxNe_epscis.Enabled = Model.ne_epscis.HasValue;
      SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
      if(  Model.ne_dasta   .HasValue  )
      nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;
      checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = nullableBigIntegerTextBoxNe_dasta.Enabled = Model.ne_dasta.HasValue;
      nullableBigIntegerTextBoxNe_dasta.TextChanged += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
      nullableBigIntegerTextBoxNe_dasta.KeyUp += (o, e) => NullableBigIntegerTextBoxNe_dastaChanged();
      checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += (e, o) => {
        labelNe_dastaError.Visible = nullableBigIntegerTextBoxNe_dasta.Enabled = checkBox_nullableBigIntegerTextBoxNe_dasta.Checked;
        if(checkBox_nullableBigIntegerTextBoxNe_dasta.Checked) {
          Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value;
          nullableBigIntegerTextBoxNe_dasta.Select();
        }
        else 
          Model.ne_dasta = null;
      };
      checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = nullableBigIntegerTextBoxNe_dasta.Enabled = Model.ne_dasta.HasValue;
      // Values flow from the record back into the controls by matching PropertyName strings
      // exactly. A name not listed here is ignored, so a renamed record property must be renamed
      // here too. Setting TextBox.Text to null shows "", which raises TextChanged and so unticks
      // the row's check box.
      model.PropertyChanged += (o, e) => {
        if(e.PropertyName == "klic") {
          textBoxKlic.Text = Model.klic;
          SetValidationResult(Model.ValidateKlic, labelKlicError);
        } else if(e.PropertyName == "nazev") {
          textBoxNazev.Text = Model.nazev;
          SetValidationResult(Model.ValidateNazev, labelNazevError);
        } else if(e.PropertyName == "e_ccode") {
          textBoxE_ccode.Text = Model.e_ccode;
          SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError);
        } else if(e.PropertyName == "e_desc") {
          textBoxE_desc.Text = Model.e_desc;
          SetValidationResult(Model.ValidateE_desc, labelE_descError);
        } else if(e.PropertyName == "e_csid") {
          textBoxE_csid.Text = Model.e_csid;
          SetValidationResult(Model.ValidateE_csid, labelE_csidError);
        } else if(e.PropertyName == "e_csver") {
          textBoxE_csver.Text = Model.e_csver;
          SetValidationResult(Model.ValidateE_csver, labelE_csverError);
        } else if(e.PropertyName == "plati_od") {
          // Unlike the initial bind, this assigns the picker's Value even when plati_od is null.
          nullableDatePickerPlati_od.Value = Model.plati_od;
          SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
        } else if(e.PropertyName == "plati_do") {
          nullableDatePickerPlati_do.Value = Model.plati_do;
          SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
        } else if(e.PropertyName == "poradi") {
          textBoxPoradi.Text = Model.poradi;
          SetValidationResult(Model.ValidatePoradi, labelPoradiError);
        } else if(e.PropertyName == "ne_epscis") {
          nullableBigIntegerTextBoxNe_epscis.Value = Model.ne_epscis;
          SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError);
        } else if(e.PropertyName == "ne_dasta") {
          nullableBigIntegerTextBoxNe_dasta.Value = Model.ne_dasta;
          SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError);
        }
      };
      // Layout runs only after every value and visibility flag is set, so rows hidden or shown
      // during binding are arranged in their final state. OnBound comes last, once binding is
      // complete.
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    /// <summary>
    /// An empty text box is stored as null, not "". For example, clearing "abc" sets klic to null,
    /// and ValidateKlic then judges the missing value.
    /// </summary>
    public void TextBoxKlicChanged() { Model.klic = textBoxKlic.Text == ""? (string)null: textBoxKlic.Text; SetValidationResult(Model.ValidateKlic, labelKlicError); }
    /// <summary>
    /// The check box follows the stored value. Typing "x" ticks it, and deleting back to "" stores
    /// null and unticks it.
    /// </summary>
    public void TextBoxNazevChanged() { Model.nazev = textBoxNazev.Text == ""? (string)null: textBoxNazev.Text; checkBox_textBoxNazev.Checked = Model.nazev != null; SetValidationResult(Model.ValidateNazev, labelNazevError); }
    public void TextBoxE_ccodeChanged() { Model.e_ccode = textBoxE_ccode.Text == ""? (string)null: textBoxE_ccode.Text; checkBox_textBoxE_ccode.Checked = Model.e_ccode != null; SetValidationResult(Model.ValidateE_ccode, labelE_ccodeError); }
    public void TextBoxE_descChanged() { Model.e_desc = textBoxE_desc.Text == ""? (string)null: textBoxE_desc.Text; checkBox_textBoxE_desc.Checked = Model.e_desc != null; SetValidationResult(Model.ValidateE_desc, labelE_descError); }
    public void TextBoxE_csidChanged() { Model.e_csid = textBoxE_csid.Text == ""? (string)null: textBoxE_csid.Text; checkBox_textBoxE_csid.Checked = Model.e_csid != null; SetValidationResult(Model.ValidateE_csid, labelE_csidError); }
    public void TextBoxE_csverChanged() { Model.e_csver = textBoxE_csver.Text == ""? (string)null: textBoxE_csver.Text; checkBox_textBoxE_csver.Checked = Model.e_csver != null; SetValidationResult(Model.ValidateE_csver, labelE_csverError); }
    /// <summary>
    /// A null date from the picker unticks the box, and the CheckedChanged handler then hides the
    /// picker and its error label.
    /// </summary>
    public void NullableDatePickerPlati_odChanged() { Model.plati_od = nullableDatePickerPlati_od.Value; checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null; SetValidationResult(Model.ValidatePlati_od, labelPlati_odError); }
    public void NullableDatePickerPlati_doChanged() { Model.plati_do = nullableDatePickerPlati_do.Value; checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null; SetValidationResult(Model.ValidatePlati_do, labelPlati_doError); }
    public void TextBoxPoradiChanged() { Model.poradi = textBoxPoradi.Text == ""? (string)null: textBoxPoradi.Text; checkBox_textBoxPoradi.Checked = Model.poradi != null; SetValidationResult(Model.ValidatePoradi, labelPoradiError); }
    /// <summary>
    /// Nullable BigInteger rows use HasValue where the text rows compare against null. Both treat
    /// an absent value as unticked.
    /// </summary>
    public void NullableBigIntegerTextBoxNe_epscisChanged() { Model.ne_epscis = nullableBigIntegerTextBoxNe_epscis.Value; checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = Model.ne_epscis.HasValue; SetValidationResult(Model.ValidateNe_epscis, labelNe_epscisError); }
    public void NullableBigIntegerTextBoxNe_dastaChanged() { Model.ne_dasta = nullableBigIntegerTextBoxNe_dasta.Value; checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = Model.ne_dasta.HasValue; SetValidationResult(Model.ValidateNe_dasta, labelNe_dastaError); }

    #region Designer
    /// <summary>
    /// No code shown here assigns this field, so ToString shows an empty entry for it, which is
    /// then filtered out.
    /// </summary>
    public IContainer components;
    public Label label_textBoxKlic;
    public TextBox textBoxKlic;
    public Label labelKlicError;
    public CheckBox checkBox_textBoxNazev;
    public TextBox textBoxNazev;
    public Label labelNazevError;
    public CheckBox checkBox_textBoxE_ccode;
    public TextBox textBoxE_ccode;
    public Label labelE_ccodeError;
    public CheckBox checkBox_textBoxE_desc;
    public TextBox textBoxE_desc;
    public Label labelE_descError;
    public CheckBox checkBox_textBoxE_csid;
    public TextBox textBoxE_csid;
    public Label labelE_csidError;
    public CheckBox checkBox_textBoxE_csver;
    public TextBox textBoxE_csver;
    public Label labelE_csverError;
    public CheckBox checkBox_nullableDatePickerPlati_od;
    public NullableDatePicker nullableDatePickerPlati_od;
    public Label labelPlati_odError;
    public CheckBox checkBox_nullableDatePickerPlati_do;
    public NullableDatePicker nullableDatePickerPlati_do;
    public Label labelPlati_doError;
    public CheckBox checkBox_textBoxPoradi;
    public TextBox textBoxPoradi;
    public Label labelPoradiError;
    public CheckBox checkBox_nullableBigIntegerTextBoxNe_epscis;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_epscis;
    public Label labelNe_epscisError;
    public CheckBox checkBox_nullableBigIntegerTextBoxNe_dasta;
    public NullableBigIntegerTextBox nullableBigIntegerTextBoxNe_dasta;
    public Label labelNe_dastaError;
    /// <summary>
    /// The controls are created, added to Controls and then positioned in rows 21 px high starting
    /// at y = 5. Captions sit at x = 5 (150 wide), inputs at x = 156 (300 wide) and error labels at
    /// x = 457 (150 wide). The last row runs from y = 215 to 236, and adding 5 px of padding gives
    /// the 241 px client height. Only klic uses a plain Label as its caption; every other row uses
    /// its check box's Text.
    /// </summary>
    public void InitializeComponent() {
      this.label_textBoxKlic = new Label();
      this.textBoxKlic = new TextBox();
      this.labelKlicError = new Label();
      this.checkBox_textBoxNazev = new CheckBox();
      this.textBoxNazev = new TextBox();
      this.labelNazevError = new Label();
      this.checkBox_textBoxE_ccode = new CheckBox();
      this.textBoxE_ccode = new TextBox();
      this.labelE_ccodeError = new Label();
      this.checkBox_textBoxE_desc = new CheckBox();
      this.textBoxE_desc = new TextBox();
      this.labelE_descError = new Label();
      this.checkBox_textBoxE_csid = new CheckBox();
      this.textBoxE_csid = new TextBox();
      this.labelE_csidError = new Label();
      this.checkBox_textBoxE_csver = new CheckBox();
      this.textBoxE_csver = new TextBox();
      this.labelE_csverError = new Label();
      this.checkBox_nullableDatePickerPlati_od = new CheckBox();
      this.nullableDatePickerPlati_od = new NullableDatePicker();
      this.labelPlati_odError = new Label();
      this.checkBox_nullableDatePickerPlati_do = new CheckBox();
      this.nullableDatePickerPlati_do = new NullableDatePicker();
      this.labelPlati_doError = new Label();
      this.checkBox_textBoxPoradi = new CheckBox();
      this.textBoxPoradi = new TextBox();
      this.labelPoradiError = new Label();
      this.checkBox_nullableBigIntegerTextBoxNe_epscis = new CheckBox();
      this.nullableBigIntegerTextBoxNe_epscis = new NullableBigIntegerTextBox();
      this.labelNe_epscisError = new Label();
      this.checkBox_nullableBigIntegerTextBoxNe_dasta = new CheckBox();
      this.nullableBigIntegerTextBoxNe_dasta = new NullableBigIntegerTextBox();
      this.labelNe_dastaError = new Label();
      this.SuspendLayout();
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
      // label_textBoxKlic
      this.label_textBoxKlic.Name = "label_textBoxKlic";
      this.label_textBoxKlic.Location = new Point(5, 5);
      this.label_textBoxKlic.Size = new Size(150, 21);
      this.label_textBoxKlic.Text = "klic";
      this.label_textBoxKlic.AutoEllipsis = true;
      this.label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
      this.label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
      // textBoxKlic
      this.textBoxKlic.Name = "textBoxKlic";
      this.textBoxKlic.Location = new Point(156, 5);
      this.textBoxKlic.Size = new Size(300, 21);
      this.textBoxKlic.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
      this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);
      // labelKlicError
      this.labelKlicError.Name = "labelKlicError";
      this.labelKlicError.Location = new Point(457, 5);
      this.labelKlicError.Size = new Size(150, 21);
      this.labelKlicError.AutoEllipsis = true;
      this.labelKlicError.ForeColor = Color.Red; 
      this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
      this.labelKlicError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_textBoxNazev
      this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
      this.checkBox_textBoxNazev.Location = new Point(5, 26);
      this.checkBox_textBoxNazev.Size = new Size(150, 21);
      this.checkBox_textBoxNazev.Text = "nazev";
      this.checkBox_textBoxNazev.AutoEllipsis = true;
      this.checkBox_textBoxNazev.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxNazev.Margin = new Padding(0, 0, 0, 0);
      // textBoxNazev
      this.textBoxNazev.Name = "textBoxNazev";
      this.textBoxNazev.Location = new Point(156, 26);
      this.textBoxNazev.Size = new Size(300, 21);
      this.textBoxNazev.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxNazev.Padding = new Padding(0, 0, 0, 0);
      this.textBoxNazev.Margin = new Padding(0, 0, 0, 0);
      // labelNazevError
      this.labelNazevError.Name = "labelNazevError";
      this.labelNazevError.Location = new Point(457, 26);
      this.labelNazevError.Size = new Size(150, 21);
      this.labelNazevError.AutoEllipsis = true;
      this.labelNazevError.ForeColor = Color.Red; 
      this.labelNazevError.Padding = new Padding(0, 0, 0, 0);
      this.labelNazevError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_textBoxE_ccode
      this.checkBox_textBoxE_ccode.Name = "checkBox_textBoxE_ccode";
      this.checkBox_textBoxE_ccode.Location = new Point(5, 47);
      this.checkBox_textBoxE_ccode.Size = new Size(150, 21);
      this.checkBox_textBoxE_ccode.Text = "e_ccode";
      this.checkBox_textBoxE_ccode.AutoEllipsis = true;
      this.checkBox_textBoxE_ccode.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_ccode.Margin = new Padding(0, 0, 0, 0);
      // textBoxE_ccode
      this.textBoxE_ccode.Name = "textBoxE_ccode";
      this.textBoxE_ccode.Location = new Point(156, 47);
      this.textBoxE_ccode.Size = new Size(300, 21);
      this.textBoxE_ccode.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxE_ccode.Padding = new Padding(0, 0, 0, 0);
      this.textBoxE_ccode.Margin = new Padding(0, 0, 0, 0);
      // labelE_ccodeError
      this.labelE_ccodeError.Name = "labelE_ccodeError";
      this.labelE_ccodeError.Location = new Point(457, 47);
      this.labelE_ccodeError.Size = new Size(150, 21);
      this.labelE_ccodeError.AutoEllipsis = true;
      this.labelE_ccodeError.ForeColor = Color.Red; 
      this.labelE_ccodeError.Padding = new Padding(0, 0, 0, 0);
      this.labelE_ccodeError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_textBoxE_desc
      this.checkBox_textBoxE_desc.Name = "checkBox_textBoxE_desc";
      this.checkBox_textBoxE_desc.Location = new Point(5, 68);
      this.checkBox_textBoxE_desc.Size = new Size(150, 21);
      this.checkBox_textBoxE_desc.Text = "e_desc";
      this.checkBox_textBoxE_desc.AutoEllipsis = true;
      this.checkBox_textBoxE_desc.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_desc.Margin = new Padding(0, 0, 0, 0);
      // textBoxE_desc
      this.textBoxE_desc.Name = "textBoxE_desc";
      this.textBoxE_desc.Location = new Point(156, 68);
      this.textBoxE_desc.Size = new Size(300, 21);
      this.textBoxE_desc.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxE_desc.Padding = new Padding(0, 0, 0, 0);
      this.textBoxE_desc.Margin = new Padding(0, 0, 0, 0);
      // labelE_descError
      this.labelE_descError.Name = "labelE_descError";
      this.labelE_descError.Location = new Point(457, 68);
      this.labelE_descError.Size = new Size(150, 21);
      this.labelE_descError.AutoEllipsis = true;
      this.labelE_descError.ForeColor = Color.Red; 
      this.labelE_descError.Padding = new Padding(0, 0, 0, 0);
      this.labelE_descError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_textBoxE_csid
      this.checkBox_textBoxE_csid.Name = "checkBox_textBoxE_csid";
      this.checkBox_textBoxE_csid.Location = new Point(5, 89);
      this.checkBox_textBoxE_csid.Size = new Size(150, 21);
      this.checkBox_textBoxE_csid.Text = "e_csid";
      this.checkBox_textBoxE_csid.AutoEllipsis = true;
      this.checkBox_textBoxE_csid.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_csid.Margin = new Padding(0, 0, 0, 0);
      // textBoxE_csid
      this.textBoxE_csid.Name = "textBoxE_csid";
      this.textBoxE_csid.Location = new Point(156, 89);
      this.textBoxE_csid.Size = new Size(300, 21);
      this.textBoxE_csid.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxE_csid.Padding = new Padding(0, 0, 0, 0);
      this.textBoxE_csid.Margin = new Padding(0, 0, 0, 0);
      // labelE_csidError
      this.labelE_csidError.Name = "labelE_csidError";
      this.labelE_csidError.Location = new Point(457, 89);
      this.labelE_csidError.Size = new Size(150, 21);
      this.labelE_csidError.AutoEllipsis = true;
      this.labelE_csidError.ForeColor = Color.Red; 
      this.labelE_csidError.Padding = new Padding(0, 0, 0, 0);
      this.labelE_csidError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_textBoxE_csver
      this.checkBox_textBoxE_csver.Name = "checkBox_textBoxE_csver";
      this.checkBox_textBoxE_csver.Location = new Point(5, 110);
      this.checkBox_textBoxE_csver.Size = new Size(150, 21);
      this.checkBox_textBoxE_csver.Text = "e_csver";
      this.checkBox_textBoxE_csver.AutoEllipsis = true;
      this.checkBox_textBoxE_csver.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_csver.Margin = new Padding(0, 0, 0, 0);
      // textBoxE_csver
      this.textBoxE_csver.Name = "textBoxE_csver";
      this.textBoxE_csver.Location = new Point(156, 110);
      this.textBoxE_csver.Size = new Size(300, 21);
      this.textBoxE_csver.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxE_csver.Padding = new Padding(0, 0, 0, 0);
      this.textBoxE_csver.Margin = new Padding(0, 0, 0, 0);
      // labelE_csverError
      this.labelE_csverError.Name = "labelE_csverError";
      this.labelE_csverError.Location = new Point(457, 110);
      this.labelE_csverError.Size = new Size(150, 21);
      this.labelE_csverError.AutoEllipsis = true;
      this.labelE_csverError.ForeColor = Color.Red; 
      this.labelE_csverError.Padding = new Padding(0, 0, 0, 0);
      this.labelE_csverError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_nullableDatePickerPlati_od
      this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
      this.checkBox_nullableDatePickerPlati_od.Location = new Point(5, 131);
      this.checkBox_nullableDatePickerPlati_od.Size = new Size(150, 21);
      this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
      this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
      // nullableDatePickerPlati_od
      this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
      this.nullableDatePickerPlati_od.Location = new Point(156, 131);
      this.nullableDatePickerPlati_od.Size = new Size(300, 21);
      this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
      // labelPlati_odError
      this.labelPlati_odError.Name = "labelPlati_odError";
      this.labelPlati_odError.Location = new Point(457, 131);
      this.labelPlati_odError.Size = new Size(150, 21);
      this.labelPlati_odError.AutoEllipsis = true;
      this.labelPlati_odError.ForeColor = Color.Red; 
      this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
      this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_nullableDatePickerPlati_do
      this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
      this.checkBox_nullableDatePickerPlati_do.Location = new Point(5, 152);
      this.checkBox_nullableDatePickerPlati_do.Size = new Size(150, 21);
      this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
      this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
      this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
      // nullableDatePickerPlati_do
      this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
      this.nullableDatePickerPlati_do.Location = new Point(156, 152);
      this.nullableDatePickerPlati_do.Size = new Size(300, 21);
      this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
      this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
      // labelPlati_doError
      this.labelPlati_doError.Name = "labelPlati_doError";
      this.labelPlati_doError.Location = new Point(457, 152);
      this.labelPlati_doError.Size = new Size(150, 21);
      this.labelPlati_doError.AutoEllipsis = true;
      this.labelPlati_doError.ForeColor = Color.Red; 
      this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
      this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_textBoxPoradi
      this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
      this.checkBox_textBoxPoradi.Location = new Point(5, 173);
      this.checkBox_textBoxPoradi.Size = new Size(150, 21);
      this.checkBox_textBoxPoradi.Text = "poradi";
      this.checkBox_textBoxPoradi.AutoEllipsis = true;
      this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
      // textBoxPoradi
      this.textBoxPoradi.Name = "textBoxPoradi";
      this.textBoxPoradi.Location = new Point(156, 173);
      this.textBoxPoradi.Size = new Size(300, 21);
      this.textBoxPoradi.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
      this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
      // labelPoradiError
      this.labelPoradiError.Name = "labelPoradiError";
      this.labelPoradiError.Location = new Point(457, 173);
      this.labelPoradiError.Size = new Size(150, 21);
      this.labelPoradiError.AutoEllipsis = true;
      this.labelPoradiError.ForeColor = Color.Red; 
      this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
      this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_nullableBigIntegerTextBoxNe_epscis
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Name = "checkBox_nullableBigIntegerTextBoxNe_epscis";
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Location = new Point(5, 194);
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Size = new Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Text = "ne_epscis";
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxNe_epscis.Margin = new Padding(0, 0, 0, 0);
      // nullableBigIntegerTextBoxNe_epscis
      this.nullableBigIntegerTextBoxNe_epscis.Name = "nullableBigIntegerTextBoxNe_epscis";
      this.nullableBigIntegerTextBoxNe_epscis.Location = new Point(156, 194);
      this.nullableBigIntegerTextBoxNe_epscis.Size = new Size(300, 21);
      this.nullableBigIntegerTextBoxNe_epscis.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxNe_epscis.Padding = new Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxNe_epscis.Margin = new Padding(0, 0, 0, 0);
      // labelNe_epscisError
      this.labelNe_epscisError.Name = "labelNe_epscisError";
      this.labelNe_epscisError.Location = new Point(457, 194);
      this.labelNe_epscisError.Size = new Size(150, 21);
      this.labelNe_epscisError.AutoEllipsis = true;
      this.labelNe_epscisError.ForeColor = Color.Red; 
      this.labelNe_epscisError.Padding = new Padding(0, 0, 0, 0);
      this.labelNe_epscisError.Margin = new Padding(0, 0, 0, 0);
      // checkBox_nullableBigIntegerTextBoxNe_dasta
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Name = "checkBox_nullableBigIntegerTextBoxNe_dasta";
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Location = new Point(5, 215);
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Size = new Size(150, 21);
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Text = "ne_dasta";
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.AutoEllipsis = true;
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableBigIntegerTextBoxNe_dasta.Margin = new Padding(0, 0, 0, 0);
      // nullableBigIntegerTextBoxNe_dasta
      this.nullableBigIntegerTextBoxNe_dasta.Name = "nullableBigIntegerTextBoxNe_dasta";
      this.nullableBigIntegerTextBoxNe_dasta.Location = new Point(156, 215);
      this.nullableBigIntegerTextBoxNe_dasta.Size = new Size(300, 21);
      this.nullableBigIntegerTextBoxNe_dasta.BorderStyle = BorderStyle.FixedSingle;
      this.nullableBigIntegerTextBoxNe_dasta.Padding = new Padding(0, 0, 0, 0);
      this.nullableBigIntegerTextBoxNe_dasta.Margin = new Padding(0, 0, 0, 0);
      // labelNe_dastaError
      this.labelNe_dastaError.Name = "labelNe_dastaError";
      this.labelNe_dastaError.Location = new Point(457, 215);
      this.labelNe_dastaError.Size = new Size(150, 21);
      this.labelNe_dastaError.AutoEllipsis = true;
      this.labelNe_dastaError.ForeColor = Color.Red; 
      this.labelNe_dastaError.Padding = new Padding(0, 0, 0, 0);
      this.labelNe_dastaError.Margin = new Padding(0, 0, 0, 0);
      // UserControlEjazykVetaType
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new Size(610, 241);
      this.Name = "userControlEjazykVetaType";
      this.Text = "userControlEjazykVetaType";
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// The text lists each designer field's own ToString in declaration order. A null field
    /// contributes "", which is filtered out before joining.
    /// </summary>
    public override string ToString() {
      string[] tokens = new[] { components == null? "": components.ToString(), label_textBoxKlic == null? "": label_textBoxKlic.ToString(), textBoxKlic == null? "": textBoxKlic.ToString(), labelKlicError == null? "": labelKlicError.ToString(), checkBox_textBoxNazev == null? "": checkBox_textBoxNazev.ToString(), textBoxNazev == null? "": textBoxNazev.ToString(), labelNazevError == null? "": labelNazevError.ToString(), checkBox_textBoxE_ccode == null? "": checkBox_textBoxE_ccode.ToString(), textBoxE_ccode == null? "": textBoxE_ccode.ToString(), labelE_ccodeError == null? "": labelE_ccodeError.ToString(), checkBox_textBoxE_desc == null? "": checkBox_textBoxE_desc.ToString(), textBoxE_desc == null? "": textBoxE_desc.ToString(), labelE_descError == null? "": labelE_descError.ToString(), checkBox_textBoxE_csid == null? "": checkBox_textBoxE_csid.ToString(), textBoxE_csid == null? "": textBoxE_csid.ToString(), labelE_csidError == null? "": labelE_csidError.ToString(), checkBox_textBoxE_csver == null? "": checkBox_textBoxE_csver.ToString(), textBoxE_csver == null? "": textBoxE_csver.ToString(), labelE_csverError == null? "": labelE_csverError.ToString(), checkBox_nullableDatePickerPlati_od == null? "": checkBox_nullableDatePickerPlati_od.ToString(), nullableDatePickerPlati_od == null? "": nullableDatePickerPlati_od.ToString(), labelPlati_odError == null? "": labelPlati_odError.ToString(), checkBox_nullableDatePickerPlati_do == null? "": checkBox_nullableDatePickerPlati_do.ToString(), nullableDatePickerPlati_do == null? "": nullableDatePickerPlati_do.ToString(), labelPlati_doError == null? "": labelPlati_doError.ToString(), checkBox_textBoxPoradi == null? "": checkBox_textBoxPoradi.ToString(), textBoxPoradi == null? "": textBoxPoradi.ToString(), labelPoradiError == null? "": labelPoradiError.ToString(), checkBox_nullableBigIntegerTextBoxNe_epscis == null? "": checkBox_nullableBigIntegerTextBoxNe_epscis.ToString(), nullableBigIntegerTextBoxNe_epscis == null? "": nullableBigIntegerTextBoxNe_epscis.ToString(), labelNe_epscisError == null? "": labelNe_epscisError.ToString(), checkBox_nullableBigIntegerTextBoxNe_dasta == null? "": checkBox_nullableBigIntegerTextBoxNe_dasta.ToString(), nullableBigIntegerTextBoxNe_dasta == null? "": nullableBigIntegerTextBoxNe_dasta.ToString(), labelNe_dastaError == null? "": labelNe_dastaError.ToString(), };
      // Removing empty entries keeps separators from doubling. For example, "A", "" and "B" join
      // to "A, B" and not "A, , B".
      return LinqUtil.Join(tokens.Where(o => o != ""), ", ");
    }
  }
}
