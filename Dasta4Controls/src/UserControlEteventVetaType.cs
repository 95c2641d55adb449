/*
 * Edits one eteventVetaType record through a Windows Forms control with one row per field: a
 * caption (a plain label for klic, a checkbox for each other field), an editor and a red error
 * label. The constructor builds every row through InitializeComponent, so it must run before Bind.
 * BindExact copies the record into the editors. It then attaches handlers that write each edit
 * back to the record and rerun that field's validator. It also subscribes to PropertyChanged so
 * that changes made to the record elsewhere reach the editors. An unchecked box stands for a null
 * field in the record.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Numerics;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
namespace Dasta4 {
/// <summary>
/// The record is held in Model, and every handler reads it from there at the moment it runs, not
/// from a value captured at bind time.
/// </summary>
public class UserControlEteventVetaType : UserControlBaseWithCtx<Ctx> {
public System.ComponentModel.IContainer components;
/// <summary>
/// Klic gets a plain label rather than a checkbox. Its editor is never disabled, and clearing its
/// text is how it becomes null.
/// </summary>
public Label label_textBoxKlic;
public TextBox textBoxKlic;
public Label labelKlicError;
/// <summary>
/// For every field from here on, the checkbox left of the editor shows whether the record holds a
/// value for it.
/// </summary>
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
/// Null until the first BindExact call, because the field starts at its default.
/// </summary>
private eteventVetaType model;
/// <summary>
/// The setter only stores the reference and wires nothing. If Model is assigned directly and Bind
/// is then called with the same record, the equality check in BindExact returns early and no
/// handlers are attached.
/// </summary>
public eteventVetaType Model { get => this.model; set => this.model = value; }
/// <summary>
/// Hands the record to the base class as IValidatable. The getter compiles only because
/// eteventVetaType converts to that interface.
/// </summary>
public override IValidatable Validatable { get => this.Model; }
private ValidationProfile profile;
public override ValidationProfile Profile { get => this.profile; set => this.profile = value; }
/// <summary>
/// Every widget field is null until InitializeComponent runs here. BindExact and all handlers
/// depend on them.
/// </summary>
public UserControlEteventVetaType() {
this.InitializeComponent();
}
/// <summary>
/// A model of any other type fails the cast. A null model on the first call passes the cast and
/// then stops at the equality check in BindExact, since Model is still null.
/// </summary>
public override void Bind(IValidatable model) {
this.BindExact((eteventVetaType) model);
}
public void BindExact(eteventVetaType model) {
// Bind is a no-op when the same record instance is passed again. Rebinding that instance would
// attach a second set of TextChanged, KeyUp, CheckedChanged and PropertyChanged handlers. Handlers
// from an earlier record are never detached, so binding a different record stacks a new set on top
// of the old ones.
if (Model == model) return;
// Model must be set before the steps below, because every SetValidationResult call and every
// handler reads this.Model rather than the parameter.
this.Model = model;
// The validator is passed as a method group, so it runs against the record as loaded, before any
// widget holds its value. Its result goes to the field's error label.
this.SetValidationResult(this.Model.ValidateKlic, labelKlicError);

{
// A null klic shows as an empty box, which is the same state the edit handler produces when the
// user clears the text.
this.textBoxKlic.Text = this.Model.klic;
// Both TextChanged and KeyUp call the same handler, so a single keystroke writes to the record and
// validates it twice. The handler is idempotent, so the repeat does nothing beyond the extra work.
this.textBoxKlic.TextChanged += new EventHandler((o, e) => this.TextBoxKlicChanged());
// KeyUp also fires for keys that leave the text unchanged, such as arrows or Shift. The handler
// then rewrites the same value and revalidates.
this.textBoxKlic.KeyUp += new KeyEventHandler((o, e) => this.TextBoxKlicChanged());
}

this.SetValidationResult(this.Model.ValidateNazev, labelNazevError);

{
// Setting Text here runs before any TextChanged handler is attached, so loading the record cannot
// write back into it. If this moved below the subscription, a null value would be rewritten as
// null only by chance, since the text box shows null as empty text.
this.textBoxNazev.Text = this.Model.nazev;
// Only null counts as absent. A record holding an empty string loads with the box enabled and the
// checkbox ticked, even though the edit handler never stores an empty string itself.
bool enabled = this.textBoxNazev.Enabled = !(this.Model.nazev == null);
// This runs before the CheckedChanged handler below is attached, so ticking the box at load time
// writes nothing to the record.
this.checkBox_textBoxNazev.Checked = enabled;
this.textBoxNazev.TextChanged += new EventHandler((o, e) => this.TextBoxNazevChanged());
this.textBoxNazev.KeyUp += new KeyEventHandler((o, e) => this.TextBoxNazevChanged());
// Unchecking the box sets the record field to null but leaves the typed text in the box.
// Re-checking then restores that text into the record, so the user's last entry survives the
// toggle.
this.checkBox_textBoxNazev.CheckedChanged += new EventHandler(((o, e) => {
// The error label is shown or hidden together with the editor, so an absent optional field never
// shows a validation message.
this.labelNazevError.Visible = this.textBoxNazev.Enabled = this.checkBox_textBoxNazev.Checked;
if (this.checkBox_textBoxNazev.Checked) {
this.Model.nazev = this.textBoxNazev.Text;
// Focus moves into the box right after ticking, so the user can type the value at once.
this.textBoxNazev.Select();
} else this.Model.nazev = null;
}));
// This repeats the enabled and checked state after the CheckedChanged handler is attached. Whether
// that handler fires here depends on whether Checked actually changes. Setting Checked to the
// value already assigned above raises no event, so binding does not write to the record.
this.textBoxNazev.Enabled = this.checkBox_textBoxNazev.Checked = !(this.Model.nazev == null);
}

// e_ccode follows the nazev pattern step for step: load the text, set enabled and checked, attach
// the edit handlers, attach the checkbox handler, then restate the state.
this.SetValidationResult(this.Model.ValidateE_ccode, labelE_ccodeError);

{
this.textBoxE_ccode.Text = this.Model.e_ccode;
bool enabled = this.textBoxE_ccode.Enabled = !(this.Model.e_ccode == null);
this.checkBox_textBoxE_ccode.Checked = enabled;
this.textBoxE_ccode.TextChanged += new EventHandler((o, e) => this.TextBoxE_ccodeChanged());
this.textBoxE_ccode.KeyUp += new KeyEventHandler((o, e) => this.TextBoxE_ccodeChanged());
this.checkBox_textBoxE_ccode.CheckedChanged += new EventHandler(((o, e) => {
this.labelE_ccodeError.Visible = this.textBoxE_ccode.Enabled = this.checkBox_textBoxE_ccode.Checked;
if (this.checkBox_textBoxE_ccode.Checked) {
this.Model.e_ccode = this.textBoxE_ccode.Text;
this.textBoxE_ccode.Select();
} else this.Model.e_ccode = null;
}));
this.textBoxE_ccode.Enabled = this.checkBox_textBoxE_ccode.Checked = !(this.Model.e_ccode == null);
}

// e_desc repeats the nazev pattern with its own widgets and validator.
this.SetValidationResult(this.Model.ValidateE_desc, labelE_descError);

{
this.textBoxE_desc.Text = this.Model.e_desc;
bool enabled = this.textBoxE_desc.Enabled = !(this.Model.e_desc == null);
this.checkBox_textBoxE_desc.Checked = enabled;
this.textBoxE_desc.TextChanged += new EventHandler((o, e) => this.TextBoxE_descChanged());
this.textBoxE_desc.KeyUp += new KeyEventHandler((o, e) => this.TextBoxE_descChanged());
this.checkBox_textBoxE_desc.CheckedChanged += new EventHandler(((o, e) => {
this.labelE_descError.Visible = this.textBoxE_desc.Enabled = this.checkBox_textBoxE_desc.Checked;
if (this.checkBox_textBoxE_desc.Checked) {
this.Model.e_desc = this.textBoxE_desc.Text;
this.textBoxE_desc.Select();
} else this.Model.e_desc = null;
}));
this.textBoxE_desc.Enabled = this.checkBox_textBoxE_desc.Checked = !(this.Model.e_desc == null);
}

// e_csid repeats the nazev pattern with its own widgets and validator.
this.SetValidationResult(this.Model.ValidateE_csid, labelE_csidError);

{
this.textBoxE_csid.Text = this.Model.e_csid;
bool enabled = this.textBoxE_csid.Enabled = !(this.Model.e_csid == null);
this.checkBox_textBoxE_csid.Checked = enabled;
this.textBoxE_csid.TextChanged += new EventHandler((o, e) => this.TextBoxE_csidChanged());
this.textBoxE_csid.KeyUp += new KeyEventHandler((o, e) => this.TextBoxE_csidChanged());
this.checkBox_textBoxE_csid.CheckedChanged += new EventHandler(((o, e) => {
this.labelE_csidError.Visible = this.textBoxE_csid.Enabled = this.checkBox_textBoxE_csid.Checked;
if (this.checkBox_textBoxE_csid.Checked) {
this.Model.e_csid = this.textBoxE_csid.Text;
this.textBoxE_csid.Select();
} else this.Model.e_csid = null;
}));
this.textBoxE_csid.Enabled = this.checkBox_textBoxE_csid.Checked = !(this.Model.e_csid == null);
}

// e_csver repeats the nazev pattern with its own widgets and validator.
this.SetValidationResult(this.Model.ValidateE_csver, labelE_csverError);

{
this.textBoxE_csver.Text = this.Model.e_csver;
bool enabled = this.textBoxE_csver.Enabled = !(this.Model.e_csver == null);
this.checkBox_textBoxE_csver.Checked = enabled;
this.textBoxE_csver.TextChanged += new EventHandler((o, e) => this.TextBoxE_csverChanged());
this.textBoxE_csver.KeyUp += new KeyEventHandler((o, e) => this.TextBoxE_csverChanged());
this.checkBox_textBoxE_csver.CheckedChanged += new EventHandler(((o, e) => {
this.labelE_csverError.Visible = this.textBoxE_csver.Enabled = this.checkBox_textBoxE_csver.Checked;
if (this.checkBox_textBoxE_csver.Checked) {
this.Model.e_csver = this.textBoxE_csver.Text;
this.textBoxE_csver.Select();
} else this.Model.e_csver = null;
}));
this.textBoxE_csver.Enabled = this.checkBox_textBoxE_csver.Checked = !(this.Model.e_csver == null);
}

this.SetValidationResult(this.Model.ValidatePlati_od, labelPlati_odError);
// The picker keeps whatever value it had before when the record has no date. The field is then
// shown only through the checkbox and Visible, not cleared.
if (this.Model.plati_od != null) this.nullableDatePickerPlati_od.Value = this.Model.plati_od.Value;

{
// Date pickers are hidden rather than disabled when unset, unlike the text fields, which stay
// visible but disabled.
bool visible = this.nullableDatePickerPlati_od.Visible = this.Model.plati_od != null;
// Checked is set before the CheckedChanged handler exists, so loading a null date does not write
// the picker's leftover value into the record.
this.checkBox_nullableDatePickerPlati_od.Checked = visible;
// Pickers have no KeyUp hook. Only ValueChanged writes a date back to the record.
this.nullableDatePickerPlati_od.ValueChanged += new EventHandler((o, e) => this.NullableDatePickerPlati_odChanged());
this.checkBox_nullableDatePickerPlati_od.CheckedChanged += new EventHandler(((o, e) => {
this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked;
if (this.checkBox_nullableDatePickerPlati_od.Checked) {
// Checking the box copies the picker's current value into the record. That value may be a date
// left over from an earlier edit, not one the user picked now.
this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
this.nullableDatePickerPlati_od.Select();
} else this.Model.plati_od = null;
}));
this.nullableDatePickerPlati_od.Visible = this.checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od != null;
}
// plati_do mirrors plati_od: the value is loaded only when present, the picker is hidden when the
// date is absent, and ticking copies the picker's value into the record.
this.SetValidationResult(this.Model.ValidatePlati_do, labelPlati_doError);
if (this.Model.plati_do != null) this.nullableDatePickerPlati_do.Value = this.Model.plati_do.Value;

{
bool visible = this.nullableDatePickerPlati_do.Visible = this.Model.plati_do != null;
this.checkBox_nullableDatePickerPlati_do.Checked = visible;
this.nullableDatePickerPlati_do.ValueChanged += new EventHandler((o, e) => this.NullableDatePickerPlati_doChanged());
this.checkBox_nullableDatePickerPlati_do.CheckedChanged += new EventHandler(((o, e) => {
this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked;
if (this.checkBox_nullableDatePickerPlati_do.Checked) {
this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
this.nullableDatePickerPlati_do.Select();
} else this.Model.plati_do = null;
}));
this.nullableDatePickerPlati_do.Visible = this.checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do != null;
}
// poradi is edited as text and follows the nazev pattern, including the rule that clearing the
// text stores null.
this.SetValidationResult(this.Model.ValidatePoradi, labelPoradiError);

{
this.textBoxPoradi.Text = this.Model.poradi;
bool enabled = this.textBoxPoradi.Enabled = !(this.Model.poradi == null);
this.checkBox_textBoxPoradi.Checked = enabled;
this.textBoxPoradi.TextChanged += new EventHandler((o, e) => this.TextBoxPoradiChanged());
this.textBoxPoradi.KeyUp += new KeyEventHandler((o, e) => this.TextBoxPoradiChanged());
this.checkBox_textBoxPoradi.CheckedChanged += new EventHandler(((o, e) => {
this.labelPoradiError.Visible = this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked;
if (this.checkBox_textBoxPoradi.Checked) {
this.Model.poradi = this.textBoxPoradi.Text;
this.textBoxPoradi.Select();
} else this.Model.poradi = null;
}));
this.textBoxPoradi.Enabled = this.checkBox_textBoxPoradi.Checked = !(this.Model.poradi == null);
}

this.SetValidationResult(this.Model.ValidateNe_epscis, labelNe_epscisError);
// Like the pickers, the number box is loaded only when the record has a value. Like the text
// fields, it is disabled rather than hidden when the value is absent.
if (this.Model.ne_epscis != null) this.nullableBigIntegerTextBoxNe_epscis.Value = this.Model.ne_epscis.Value;

{
// Enabled and Checked come from the same null test, so a record without ne_epscis opens with the
// box disabled and unticked.
bool enabled = this.nullableBigIntegerTextBoxNe_epscis.Enabled = this.Model.ne_epscis != null;
this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = enabled;
this.nullableBigIntegerTextBoxNe_epscis.TextChanged += new EventHandler((o, e) => this.NullableBigIntegerTextBoxNe_epscisChanged());
this.nullableBigIntegerTextBoxNe_epscis.KeyUp += new KeyEventHandler((o, e) => this.NullableBigIntegerTextBoxNe_epscisChanged());
this.checkBox_nullableBigIntegerTextBoxNe_epscis.CheckedChanged += new EventHandler(((o, e) => {
this.labelNe_epscisError.Visible = this.nullableBigIntegerTextBoxNe_epscis.Enabled = this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked;
if (this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked) {
this.Model.ne_epscis = this.nullableBigIntegerTextBoxNe_epscis.Value;
this.nullableBigIntegerTextBoxNe_epscis.Select();
} else this.Model.ne_epscis = null;
}));
this.nullableBigIntegerTextBoxNe_epscis.Enabled = this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = this.Model.ne_epscis != null;
}
// ne_dasta repeats the ne_epscis pattern with its own widgets and validator.
this.SetValidationResult(this.Model.ValidateNe_dasta, labelNe_dastaError);
if (this.Model.ne_dasta != null) this.nullableBigIntegerTextBoxNe_dasta.Value = this.Model.ne_dasta.Value;

{
bool enabled = this.nullableBigIntegerTextBoxNe_dasta.Enabled = this.Model.ne_dasta != null;
this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = enabled;
this.nullableBigIntegerTextBoxNe_dasta.TextChanged += new EventHandler((o, e) => this.NullableBigIntegerTextBoxNe_dastaChanged());
this.nullableBigIntegerTextBoxNe_dasta.KeyUp += new KeyEventHandler((o, e) => this.NullableBigIntegerTextBoxNe_dastaChanged());
this.checkBox_nullableBigIntegerTextBoxNe_dasta.CheckedChanged += new EventHandler(((o, e) => {
this.labelNe_dastaError.Visible = this.nullableBigIntegerTextBoxNe_dasta.Enabled = this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked;
if (this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked) {
this.Model.ne_dasta = this.nullableBigIntegerTextBoxNe_dasta.Value;
this.nullableBigIntegerTextBoxNe_dasta.Select();
} else this.Model.ne_dasta = null;
}));
this.nullableBigIntegerTextBoxNe_dasta.Enabled = this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = this.Model.ne_dasta != null;
}
((INotifyPropertyChanged) model).PropertyChanged += new PropertyChangedEventHandler(PropertyChanged);
// Layout runs last so it sees the final Visible and Enabled state of every field.
VerticalFlowLayout.DoLayout(this);
// OnBound is called only after all fields, handlers and layout are in place.
this.OnBound();
}
public void TextBoxKlicChanged() {
// Klic has no checkbox. An empty box is stored as null, so clearing the text is the only way to
// unset it.
this.Model.klic = (this.textBoxKlic.Text != "")?this.textBoxKlic.Text:null;
// Validation runs after the write, so the error label reflects the value just stored, not the
// previous one.
this.SetValidationResult(this.Model.ValidateKlic, labelKlicError);
}

public void TextBoxNazevChanged() {
// An empty string is never stored: clearing the text sets the field to null. Setting Checked here
// raises CheckedChanged, whose handler on unchecking writes null again and disables the box the
// user is typing in. Typing one character into a disabled box is impossible, so once cleared the
// field stays off until the checkbox is ticked.
this.Model.nazev = (this.textBoxNazev.Text != "")?this.textBoxNazev.Text:null;
this.checkBox_textBoxNazev.Checked = !(this.Model.nazev == null);
this.SetValidationResult(this.Model.ValidateNazev, labelNazevError);
}

public void TextBoxE_ccodeChanged() {
this.Model.e_ccode = (this.textBoxE_ccode.Text != "")?this.textBoxE_ccode.Text:null;
// Typing the first character stores the text and ticks the box. The resulting CheckedChanged call
// writes the same text again and selects the box that already has focus.
this.checkBox_textBoxE_ccode.Checked = !(this.Model.e_ccode == null);
this.SetValidationResult(this.Model.ValidateE_ccode, labelE_ccodeError);
}

public void TextBoxE_descChanged() {
this.Model.e_desc = (this.textBoxE_desc.Text != "")?this.textBoxE_desc.Text:null;
this.checkBox_textBoxE_desc.Checked = !(this.Model.e_desc == null);
this.SetValidationResult(this.Model.ValidateE_desc, labelE_descError);
}

public void TextBoxE_csidChanged() {
this.Model.e_csid = (this.textBoxE_csid.Text != "")?this.textBoxE_csid.Text:null;
this.checkBox_textBoxE_csid.Checked = !(this.Model.e_csid == null);
this.SetValidationResult(this.Model.ValidateE_csid, labelE_csidError);
}

public void TextBoxE_csverChanged() {
this.Model.e_csver = (this.textBoxE_csver.Text != "")?this.textBoxE_csver.Text:null;
this.checkBox_textBoxE_csver.Checked = !(this.Model.e_csver == null);
this.SetValidationResult(this.Model.ValidateE_csver, labelE_csverError);
}

/// <summary>
/// Trace: if the picker reports null, the record gets null, Checked becomes false, and
/// CheckedChanged hides the picker and writes null once more.
/// </summary>
public void NullableDatePickerPlati_odChanged() {
// Unlike the text fields, there is no empty-to-null step here. Null comes only from the picker's
// own Value.
this.Model.plati_od = this.nullableDatePickerPlati_od.Value;
// Setting Checked to true here raises CheckedChanged only when it was false. That handler then
// shows the picker and copies the same Value into the record again.
this.checkBox_nullableDatePickerPlati_od.Checked = this.Model.plati_od != null;
this.SetValidationResult(this.Model.ValidatePlati_od, labelPlati_odError);
}

public void NullableDatePickerPlati_doChanged() {
this.Model.plati_do = this.nullableDatePickerPlati_do.Value;
this.checkBox_nullableDatePickerPlati_do.Checked = this.Model.plati_do != null;
this.SetValidationResult(this.Model.ValidatePlati_do, labelPlati_doError);
}

public void TextBoxPoradiChanged() {
this.Model.poradi = (this.textBoxPoradi.Text != "")?this.textBoxPoradi.Text:null;
this.checkBox_textBoxPoradi.Checked = !(this.Model.poradi == null);
this.SetValidationResult(this.Model.ValidatePoradi, labelPoradiError);
}

/// <summary>
/// Only a null Value unticks the checkbox. Any non-null Value, however it was entered, keeps the
/// field marked present.
/// </summary>
public void NullableBigIntegerTextBoxNe_epscisChanged() {
// The box's Value is taken as is. Text it cannot read as an integer reaches the record as whatever
// Value returns for it.
this.Model.ne_epscis = this.nullableBigIntegerTextBoxNe_epscis.Value;
this.checkBox_nullableBigIntegerTextBoxNe_epscis.Checked = this.Model.ne_epscis != null;
this.SetValidationResult(this.Model.ValidateNe_epscis, labelNe_epscisError);
}

/// <summary>
/// Same flow as ne_epscis: store Value, tick or untick the box from the null test, then validate.
/// </summary>
public void NullableBigIntegerTextBoxNe_dastaChanged() {
this.Model.ne_dasta = this.nullableBigIntegerTextBoxNe_dasta.Value;
this.checkBox_nullableBigIntegerTextBoxNe_dasta.Checked = this.Model.ne_dasta != null;
this.SetValidationResult(this.Model.ValidateNe_dasta, labelNe_dastaError);
}

/// <summary>
/// Rows are 21 pixels tall and start 21 pixels apart, from y=5 down to y=215. The columns sit at
/// x=5, 156 and 457, each one pixel past the previous column's right edge (5+150=155, 156+300=456).
/// The height of 241 is the last row's bottom, 215+21=236, plus the 5-pixel bottom padding.
/// ResumeLayout(false) skips an immediate layout pass. VerticalFlowLayout.DoLayout in BindExact
/// positions the rows later.
/// </summary>
public void InitializeComponent() {
base.SuspendLayout();
// 
// label_textBoxKlic
// 
this.label_textBoxKlic = new System.Windows.Forms.Label();
this.label_textBoxKlic.Name = "label_textBoxKlic";
this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
this.label_textBoxKlic.Text = "klic";
this.label_textBoxKlic.AutoEllipsis = true;
this.label_textBoxKlic.Padding = new Padding(0, 0, 0, 0);
this.label_textBoxKlic.Margin = new Padding(0, 0, 0, 0);
// 
// textBoxKlic
// 
this.textBoxKlic = new System.Windows.Forms.TextBox();
this.textBoxKlic.Name = "textBoxKlic";
this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxKlic.Padding = new Padding(0, 0, 0, 0);
this.textBoxKlic.Margin = new Padding(0, 0, 0, 0);
// 
// labelKlicError
// 
this.labelKlicError = new System.Windows.Forms.Label();
this.labelKlicError.Name = "labelKlicError";
this.labelKlicError.Location = new System.Drawing.Point(457, 5);
this.labelKlicError.Size = new System.Drawing.Size(150, 21);
this.labelKlicError.AutoEllipsis = true;
this.labelKlicError.ForeColor = System.Drawing.Color.Red;
this.labelKlicError.Padding = new Padding(0, 0, 0, 0);
this.labelKlicError.Margin = new Padding(0, 0, 0, 0);
// 
// checkBox_textBoxNazev
// 
this.checkBox_textBoxNazev = new System.Windows.Forms.CheckBox();
this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
this.checkBox_textBoxNazev.Location = new System.Drawing.Point(5, 26);
this.checkBox_textBoxNazev.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxNazev.Text = "nazev";
this.checkBox_textBoxNazev.AutoEllipsis = true;
this.checkBox_textBoxNazev.Padding = new Padding(0, 0, 0, 0);
this.checkBox_textBoxNazev.Margin = new Padding(0, 0, 0, 0);
// 
// textBoxNazev
// 
this.textBoxNazev = new System.Windows.Forms.TextBox();
this.textBoxNazev.Name = "textBoxNazev";
this.textBoxNazev.Location = new System.Drawing.Point(156, 26);
this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxNazev.Padding = new Padding(0, 0, 0, 0);
this.textBoxNazev.Margin = new Padding(0, 0, 0, 0);
// 
// labelNazevError
// 
this.labelNazevError = new System.Windows.Forms.Label();
this.labelNazevError.Name = "labelNazevError";
this.labelNazevError.Location = new System.Drawing.Point(457, 26);
this.labelNazevError.Size = new System.Drawing.Size(150, 21);
this.labelNazevError.AutoEllipsis = true;
this.labelNazevError.ForeColor = System.Drawing.Color.Red;
this.labelNazevError.Padding = new Padding(0, 0, 0, 0);
this.labelNazevError.Margin = new Padding(0, 0, 0, 0);
// 
// checkBox_textBoxE_ccode
// 
this.checkBox_textBoxE_ccode = new System.Windows.Forms.CheckBox();
this.checkBox_textBoxE_ccode.Name = "checkBox_textBoxE_ccode";
this.checkBox_textBoxE_ccode.Location = new System.Drawing.Point(5, 47);
this.checkBox_textBoxE_ccode.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxE_ccode.Text = "e_ccode";
this.checkBox_textBoxE_ccode.AutoEllipsis = true;
this.checkBox_textBoxE_ccode.Padding = new Padding(0, 0, 0, 0);
this.checkBox_textBoxE_ccode.Margin = new Padding(0, 0, 0, 0);
// 
// textBoxE_ccode
// 
this.textBoxE_ccode = new System.Windows.Forms.TextBox();
this.textBoxE_ccode.Name = "textBoxE_ccode";
this.textBoxE_ccode.Location = new System.Drawing.Point(156, 47);
this.textBoxE_ccode.Size = new System.Drawing.Size(300, 21);
this.textBoxE_ccode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxE_ccode.Padding = new Padding(0, 0, 0, 0);
this.textBoxE_ccode.Margin = new Padding(0, 0, 0, 0);
// 
// labelE_ccodeError
// 
this.labelE_ccodeError = new System.Windows.Forms.Label();
this.labelE_ccodeError.Name = "labelE_ccodeError";
this.labelE_ccodeError.Location = new System.Drawing.Point(457, 47);
this.labelE_ccodeError.Size = new System.Drawing.Size(150, 21);
this.labelE_ccodeError.AutoEllipsis = true;
this.labelE_ccodeError.ForeColor = System.Drawing.Color.Red;
this.labelE_ccodeError.Padding = new Padding(0, 0, 0, 0);
this.labelE_ccodeError.Margin = new Padding(0, 0, 0, 0);
// 
// checkBox_textBoxE_desc
// 
this.checkBox_textBoxE_desc = new System.Windows.Forms.CheckBox();
this.checkBox_textBoxE_desc.Name = "checkBox_textBoxE_desc";
this.checkBox_textBoxE_desc.Location = new System.Drawing.Point(5, 68);
this.checkBox_textBoxE_desc.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxE_desc.Text = "e_desc";
this.checkBox_textBoxE_desc.AutoEllipsis = true;
this.checkBox_textBoxE_desc.Padding = new Padding(0, 0, 0, 0);
this.checkBox_textBoxE_desc.Margin = new Padding(0, 0, 0, 0);
// 
// textBoxE_desc
// 
this.textBoxE_desc = new System.Windows.Forms.TextBox();
this.textBoxE_desc.Name = "textBoxE_desc";
this.textBoxE_desc.Location = new System.Drawing.Point(156, 68);
this.textBoxE_desc.Size = new System.Drawing.Size(300, 21);
this.textBoxE_desc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxE_desc.Padding = new Padding(0, 0, 0, 0);
this.textBoxE_desc.Margin = new Padding(0, 0, 0, 0);
// 
// labelE_descError
// 
this.labelE_descError = new System.Windows.Forms.Label();
this.labelE_descError.Name = "labelE_descError";
this.labelE_descError.Location = new System.Drawing.Point(457, 68);
this.labelE_descError.Size = new System.Drawing.Size(150, 21);
this.labelE_descError.AutoEllipsis = true;
this.labelE_descError.ForeColor = System.Drawing.Color.Red;
this.labelE_descError.Padding = new Padding(0, 0, 0, 0);
this.labelE_descError.Margin = new Padding(0, 0, 0, 0);
// 
// checkBox_textBoxE_csid
// 
this.checkBox_textBoxE_csid = new System.Windows.Forms.CheckBox();
this.checkBox_textBoxE_csid.Name = "checkBox_textBoxE_csid";
this.checkBox_textBoxE_csid.Location = new System.Drawing.Point(5, 89);
this.checkBox_textBoxE_csid.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxE_csid.Text = "e_csid";
this.checkBox_textBoxE_csid.AutoEllipsis = true;
this.checkBox_textBoxE_csid.Padding = new Padding(0, 0, 0, 0);
this.checkBox_textBoxE_csid.Margin = new Padding(0, 0, 0, 0);
// 
// textBoxE_csid
// 
this.textBoxE_csid = new System.Windows.Forms.TextBox();
this.textBoxE_csid.Name = "textBoxE_csid";
this.textBoxE_csid.Location = new System.Drawing.Point(156, 89);
this.textBoxE_csid.Size = new System.Drawing.Size(300, 21);
this.textBoxE_csid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxE_csid.Padding = new Padding(0, 0, 0, 0);
this.textBoxE_csid.Margin = new Padding(0, 0, 0, 0);
// 
// labelE_csidError
// 
this.labelE_csidError = new System.Windows.Forms.Label();
this.labelE_csidError.Name = "labelE_csidError";
this.labelE_csidError.Location = new System.Drawing.Point(457, 89);
this.labelE_csidError.Size = new System.Drawing.Size(150, 21);
this.labelE_csidError.AutoEllipsis = true;
this.labelE_csidError.ForeColor = System.Drawing.Color.Red;
this.labelE_csidError.Padding = new Padding(0, 0, 0, 0);
this.labelE_csidError.Margin = new Padding(0, 0, 0, 0);
// 
// checkBox_textBoxE_csver
// 
this.checkBox_textBoxE_csver = new System.Windows.Forms.CheckBox();
this.checkBox_textBoxE_csver.Name = "checkBox_textBoxE_csver";
this.checkBox_textBoxE_csver.Location = new System.Drawing.Point(5, 110);
this.checkBox_textBoxE_csver.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxE_csver.Text = "e_csver";
this.checkBox_textBoxE_csver.AutoEllipsis = true;
this.checkBox_textBoxE_csver.Padding = new Padding(0, 0, 0, 0);
this.checkBox_textBoxE_csver.Margin = new Padding(0, 0, 0, 0);
// 
// textBoxE_csver
// 
this.textBoxE_csver = new System.Windows.Forms.TextBox();
this.textBoxE_csver.Name = "textBoxE_csver";
this.textBoxE_csver.Location = new System.Drawing.Point(156, 110);
this.textBoxE_csver.Size = new System.Drawing.Size(300, 21);
this.textBoxE_csver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxE_csver.Padding = new Padding(0, 0, 0, 0);
this.textBoxE_csver.Margin = new Padding(0, 0, 0, 0);
// 
// labelE_csverError
// 
this.labelE_csverError = new System.Windows.Forms.Label();
this.labelE_csverError.Name = "labelE_csverError";
this.labelE_csverError.Location = new System.Drawing.Point(457, 110);
this.labelE_csverError.Size = new System.Drawing.Size(150, 21);
this.labelE_csverError.AutoEllipsis = true;
this.labelE_csverError.ForeColor = System.Drawing.Color.Red;
this.labelE_csverError.Padding = new Padding(0, 0, 0, 0);
this.labelE_csverError.Margin = new Padding(0, 0, 0, 0);
// 
// checkBox_nullableDatePickerPlati_od
// 
this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 131);
this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
this.checkBox_nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
this.checkBox_nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
// 
// nullableDatePickerPlati_od
// 
this.nullableDatePickerPlati_od = new NullableDatePicker();
this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 131);
this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
this.nullableDatePickerPlati_od.Padding = new Padding(0, 0, 0, 0);
this.nullableDatePickerPlati_od.Margin = new Padding(0, 0, 0, 0);
// 
// labelPlati_odError
// 
this.labelPlati_odError = new System.Windows.Forms.Label();
this.labelPlati_odError.Name = "labelPlati_odError";
this.labelPlati_odError.Location = new System.Drawing.Point(457, 131);
this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
this.labelPlati_odError.AutoEllipsis = true;
this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
this.labelPlati_odError.Padding = new Padding(0, 0, 0, 0);
this.labelPlati_odError.Margin = new Padding(0, 0, 0, 0);
// 
// checkBox_nullableDatePickerPlati_do
// 
this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 152);
this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
this.checkBox_nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
this.checkBox_nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
// 
// nullableDatePickerPlati_do
// 
this.nullableDatePickerPlati_do = new NullableDatePicker();
this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 152);
this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
this.nullableDatePickerPlati_do.Padding = new Padding(0, 0, 0, 0);
this.nullableDatePickerPlati_do.Margin = new Padding(0, 0, 0, 0);
// 
// labelPlati_doError
// 
this.labelPlati_doError = new System.Windows.Forms.Label();
this.labelPlati_doError.Name = "labelPlati_doError";
this.labelPlati_doError.Location = new System.Drawing.Point(457, 152);
this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
this.labelPlati_doError.AutoEllipsis = true;
this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
this.labelPlati_doError.Padding = new Padding(0, 0, 0, 0);
this.labelPlati_doError.Margin = new Padding(0, 0, 0, 0);
// 
// checkBox_textBoxPoradi
// 
this.checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 173);
this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxPoradi.Text = "poradi";
this.checkBox_textBoxPoradi.AutoEllipsis = true;
this.checkBox_textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
this.checkBox_textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
// 
// textBoxPoradi
// 
this.textBoxPoradi = new System.Windows.Forms.TextBox();
this.textBoxPoradi.Name = "textBoxPoradi";
this.textBoxPoradi.Location = new System.Drawing.Point(156, 173);
this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxPoradi.Padding = new Padding(0, 0, 0, 0);
this.textBoxPoradi.Margin = new Padding(0, 0, 0, 0);
// 
// labelPoradiError
// 
this.labelPoradiError = new System.Windows.Forms.Label();
this.labelPoradiError.Name = "labelPoradiError";
this.labelPoradiError.Location = new System.Drawing.Point(457, 173);
this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
this.labelPoradiError.AutoEllipsis = true;
this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
this.labelPoradiError.Padding = new Padding(0, 0, 0, 0);
this.labelPoradiError.Margin = new Padding(0, 0, 0, 0);
// 
// checkBox_nullableBigIntegerTextBoxNe_epscis
// 
this.checkBox_nullableBigIntegerTextBoxNe_epscis = new System.Windows.Forms.CheckBox();
this.checkBox_nullableBigIntegerTextBoxNe_epscis.Name = "checkBox_nullableBigIntegerTextBoxNe_epscis";
this.checkBox_nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(5, 194);
this.checkBox_nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxNe_epscis.Text = "ne_epscis";
this.checkBox_nullableBigIntegerTextBoxNe_epscis.AutoEllipsis = true;
this.checkBox_nullableBigIntegerTextBoxNe_epscis.Padding = new Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxNe_epscis.Margin = new Padding(0, 0, 0, 0);
// 
// nullableBigIntegerTextBoxNe_epscis
// 
this.nullableBigIntegerTextBoxNe_epscis = new NullableBigIntegerTextBox();
this.nullableBigIntegerTextBoxNe_epscis.Name = "nullableBigIntegerTextBoxNe_epscis";
this.nullableBigIntegerTextBoxNe_epscis.Location = new System.Drawing.Point(156, 194);
this.nullableBigIntegerTextBoxNe_epscis.Size = new System.Drawing.Size(300, 21);
this.nullableBigIntegerTextBoxNe_epscis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nullableBigIntegerTextBoxNe_epscis.Padding = new Padding(0, 0, 0, 0);
this.nullableBigIntegerTextBoxNe_epscis.Margin = new Padding(0, 0, 0, 0);
// 
// labelNe_epscisError
// 
this.labelNe_epscisError = new System.Windows.Forms.Label();
this.labelNe_epscisError.Name = "labelNe_epscisError";
this.labelNe_epscisError.Location = new System.Drawing.Point(457, 194);
this.labelNe_epscisError.Size = new System.Drawing.Size(150, 21);
this.labelNe_epscisError.AutoEllipsis = true;
this.labelNe_epscisError.ForeColor = System.Drawing.Color.Red;
this.labelNe_epscisError.Padding = new Padding(0, 0, 0, 0);
this.labelNe_epscisError.Margin = new Padding(0, 0, 0, 0);
// 
// checkBox_nullableBigIntegerTextBoxNe_dasta
// 
this.checkBox_nullableBigIntegerTextBoxNe_dasta = new System.Windows.Forms.CheckBox();
this.checkBox_nullableBigIntegerTextBoxNe_dasta.Name = "checkBox_nullableBigIntegerTextBoxNe_dasta";
this.checkBox_nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(5, 215);
this.checkBox_nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxNe_dasta.Text = "ne_dasta";
this.checkBox_nullableBigIntegerTextBoxNe_dasta.AutoEllipsis = true;
this.checkBox_nullableBigIntegerTextBoxNe_dasta.Padding = new Padding(0, 0, 0, 0);
this.checkBox_nullableBigIntegerTextBoxNe_dasta.Margin = new Padding(0, 0, 0, 0);
// 
// nullableBigIntegerTextBoxNe_dasta
// 
this.nullableBigIntegerTextBoxNe_dasta = new NullableBigIntegerTextBox();
this.nullableBigIntegerTextBoxNe_dasta.Name = "nullableBigIntegerTextBoxNe_dasta";
this.nullableBigIntegerTextBoxNe_dasta.Location = new System.Drawing.Point(156, 215);
this.nullableBigIntegerTextBoxNe_dasta.Size = new System.Drawing.Size(300, 21);
this.nullableBigIntegerTextBoxNe_dasta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nullableBigIntegerTextBoxNe_dasta.Padding = new Padding(0, 0, 0, 0);
this.nullableBigIntegerTextBoxNe_dasta.Margin = new Padding(0, 0, 0, 0);
// 
// labelNe_dastaError
// 
this.labelNe_dastaError = new System.Windows.Forms.Label();
this.labelNe_dastaError.Name = "labelNe_dastaError";
this.labelNe_dastaError.Location = new System.Drawing.Point(457, 215);
this.labelNe_dastaError.Size = new System.Drawing.Size(150, 21);
this.labelNe_dastaError.AutoEllipsis = true;
this.labelNe_dastaError.ForeColor = System.Drawing.Color.Red;
this.labelNe_dastaError.Padding = new Padding(0, 0, 0, 0);
this.labelNe_dastaError.Margin = new Padding(0, 0, 0, 0);

base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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

this.Name = "userControlEteventVetaType";
this.Text = "userControlEteventVetaType";
this.Padding = new Padding(5, 5, 5, 5);
this.Margin = new Padding(0, 0, 0, 0);
this.ClientSize = new System.Drawing.Size(610, 241);

base.ResumeLayout(false);
}

/// <summary>
/// Controls whose ToString yields an empty string are dropped from the list. The components field
/// is never assigned in this class, so it contributes an empty entry that the filter removes.
/// </summary>
public override string ToString() {
// Concatenating with an empty string turns a null field into an empty entry rather than throwing.
// That is why the filter on empty strings removes unassigned fields.
return LinqUtil.Join(
(new string[] {
""+this.components,
""+this.label_textBoxKlic,
""+this.textBoxKlic,
""+this.labelKlicError,
""+this.checkBox_textBoxNazev,
""+this.textBoxNazev,
""+this.labelNazevError,
""+this.checkBox_textBoxE_ccode,
""+this.textBoxE_ccode,
""+this.labelE_ccodeError,
""+this.checkBox_textBoxE_desc,
""+this.textBoxE_desc,
""+this.labelE_descError,
""+this.checkBox_textBoxE_csid,
""+this.textBoxE_csid,
""+this.labelE_csidError,
""+this.checkBox_textBoxE_csver,
""+this.textBoxE_csver,
""+this.labelE_csverError,
""+this.checkBox_nullableDatePickerPlati_od,
""+this.nullableDatePickerPlati_od,
""+this.labelPlati_odError,
""+this.checkBox_nullableDatePickerPlati_do,
""+this.nullableDatePickerPlati_do,
""+this.labelPlati_doError,
""+this.checkBox_textBoxPoradi,
""+this.textBoxPoradi,
""+this.labelPoradiError,
""+this.checkBox_nullableBigIntegerTextBoxNe_epscis,
""+this.nullableBigIntegerTextBoxNe_epscis,
""+this.labelNe_epscisError,
""+this.checkBox_nullableBigIntegerTextBoxNe_dasta,
""+this.nullableBigIntegerTextBoxNe_dasta,
""+this.labelNe_dastaError}
).Where((o) => o != ""), ", ");
}

/// <summary>
/// This keeps the widgets in step when the record changes from outside. Setting a widget here
/// raises its own change handler, which writes the same value back. The round trip settles because
/// the value written equals the one already stored. Assigning a null string to Text shows an empty
/// box.
/// </summary>
void PropertyChanged(object o, PropertyChangedEventArgs e) {
// Property names are matched as literal strings and must equal the record's member names exactly.
// A renamed member would silently stop refreshing its widget. Changes to other property names are
// ignored.
if (e.PropertyName == "klic") {
// A null klic is assigned to Text and shows as an empty box. The TextChanged this raises, if any,
// stores null again because the handler maps empty text to null.
this.textBoxKlic.Text = this.Model.klic;
this.SetValidationResult(this.Model.ValidateKlic, labelKlicError);
} else {
if (e.PropertyName == "nazev") {
// Only the text is set here. The checkbox follows through TextBoxNazevChanged. Trace: nazev goes
// from null to "A", so Text becomes "A", the handler stores "A" and ticks the box, and
// CheckedChanged enables the editor and shows the error label.
this.textBoxNazev.Text = this.Model.nazev;
this.SetValidationResult(this.Model.ValidateNazev, labelNazevError);
} else {
if (e.PropertyName == "e_ccode") {
this.textBoxE_ccode.Text = this.Model.e_ccode;
this.SetValidationResult(this.Model.ValidateE_ccode, labelE_ccodeError);
} else {
if (e.PropertyName == "e_desc") {
this.textBoxE_desc.Text = this.Model.e_desc;
this.SetValidationResult(this.Model.ValidateE_desc, labelE_descError);
} else {
if (e.PropertyName == "e_csid") {
this.textBoxE_csid.Text = this.Model.e_csid;
this.SetValidationResult(this.Model.ValidateE_csid, labelE_csidError);
} else {
if (e.PropertyName == "e_csver") {
this.textBoxE_csver.Text = this.Model.e_csver;
this.SetValidationResult(this.Model.ValidateE_csver, labelE_csverError);
} else {
if (e.PropertyName == "plati_od") {
// Unlike Bind, this assigns the nullable value directly and leaves the checkbox and visibility to
// the picker's ValueChanged handler.
this.nullableDatePickerPlati_od.Value = this.Model.plati_od;
this.SetValidationResult(this.Model.ValidatePlati_od, labelPlati_odError);
} else {
if (e.PropertyName == "plati_do") {
// Assigns the nullable date directly, as for plati_od. Any checkbox update is left to the picker's
// ValueChanged handler.
this.nullableDatePickerPlati_do.Value = this.Model.plati_do;
this.SetValidationResult(this.Model.ValidatePlati_do, labelPlati_doError);
} else {
if (e.PropertyName == "poradi") {
this.textBoxPoradi.Text = this.Model.poradi;
this.SetValidationResult(this.Model.ValidatePoradi, labelPoradiError);
} else {
if (e.PropertyName == "ne_epscis") {
// Unlike Bind, a null value is passed straight to the box. If that changes the box's text, its
// TextChanged handler updates the checkbox and the record.
this.nullableBigIntegerTextBoxNe_epscis.Value = this.Model.ne_epscis;
this.SetValidationResult(this.Model.ValidateNe_epscis, labelNe_epscisError);
} else {
 // This is the last name the handler matches.
 if (e.PropertyName == "ne_dasta") {
this.nullableBigIntegerTextBoxNe_dasta.Value = this.Model.ne_dasta;
this.SetValidationResult(this.Model.ValidateNe_dasta, labelNe_dastaError);
}}
}}
}}
}}
}}
}
}
}
}
