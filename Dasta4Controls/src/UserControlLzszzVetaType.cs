/*
 * Edits one lzszzVetaType record in a fixed grid of six rows: text field klic, which has no
 * checkbox, three optional text fields n32, n55 and poradi, and two optional date fields plati_od
 * and plati_do. InitializeComponent builds the controls. BindExact then copies the model's values
 * into them and wires control events that write user edits back into the model and re-run that
 * field's validation. It also subscribes to the model's PropertyChanged so that changes made
 * elsewhere flow back into the editors. For each optional field a checkbox decides whether the
 * value exists: unchecked means the model holds null and the editor is disabled or hidden.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Numerics;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
namespace Dasta4 {
/// <summary>
/// The base class supplies SetValidationResult, OnBound and the Bind, Validatable and Profile
/// members overridden here.
/// </summary>
public class UserControlLzszzVetaType : UserControlBaseWithCtx<Ctx> {
/// <summary>
/// Holds the handler subscribed to the current model's PropertyChanged, so BindExact can detach it
/// from the old model before attaching one to the new model.
/// </summary>
private PropertyChangedEventHandler modelPropertyChanged;
/// <summary>
/// Designer fields come in six rows, each with a caption (a Label for klic, a CheckBox for the
/// optional fields), an editor and a red error label. Model is a plain wrapper over boundModel;
/// assigning it directly skips every event wiring, so binding goes through Bind or BindExact.
/// Validatable exposes the same model to the base class.
/// </summary>
public IContainer components;public Label label_textBoxKlic;public TextBox textBoxKlic;public Label labelKlicError;public CheckBox checkBox_textBoxN32;public TextBox textBoxN32;public Label labelN32Error;public CheckBox checkBox_textBoxN55;public TextBox textBoxN55;public Label labelN55Error;public CheckBox checkBox_textBoxPoradi;public TextBox textBoxPoradi;public Label labelPoradiError;public CheckBox checkBox_nullableDatePickerPlati_od;public NullableDatePicker nullableDatePickerPlati_od;public Label labelPlati_odError;public CheckBox checkBox_nullableDatePickerPlati_do;public NullableDatePicker nullableDatePickerPlati_do;public Label labelPlati_doError;private lzszzVetaType boundModel;private ValidationProfile profile;public lzszzVetaType Model { get => boundModel; set => boundModel = value; }public override IValidatable Validatable => Model;public override ValidationProfile Profile { get => profile; set => profile = value; }public UserControlLzszzVetaType () {
// The constructor builds the controls before any Bind can touch them. Bind casts through object to
// the concrete model type, so any other IValidatable throws InvalidCastException, while null
// passes the cast unchanged.
InitializeComponent ();}public override void Bind (IValidatable model) {
// BindExact returns early when the same instance is bound again, so rebinding one model does
// nothing. Callers pass a non-null model; with nothing bound yet, null simply returns at that
// equality check.
BindExact ((lzszzVetaType)(object) model);}public void BindExact (lzszzVetaType model) {
// Detaching must happen before Model is reassigned, because the stored handler reads Model when it
// runs. If it stayed attached, a change on the old model would push the new model's values into
// the editors.
if (Model == model) return;if (Model != null && modelPropertyChanged != null) Model.PropertyChanged -= modelPropertyChanged;Model = model;
		// Each field follows the same order: show the current validation result, copy the model
		// value into the editor, then attach the editor's events. Filling the editor before
		// attaching means the initial value does not run the change handler during this bind.
		SetValidationResult (Model.ValidateKlic, labelKlicError);
			textBoxKlic.Text = Model.klic;
// TextChanged and KeyUp both call the same handler, so a typed key writes and validates twice; the
// second write stores the same text again.
textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged ();textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged ();SetValidationResult (Model.ValidateN32, labelN32Error);
			textBoxN32.Text = Model.n32;
			// The checkbox mirrors whether the value exists: a null n32 leaves it unchecked and
			// the text box disabled, while any non-null value checks it.
			checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;
// Checking the box copies the current text into the model and focuses the editor. With an empty
// text box this stores an empty string rather than null until the text changes. Unchecking
// disables the editor, hides the error label and sets n32 to null.
textBoxN32.TextChanged += (o, e) => TextBoxN32Changed ();textBoxN32.KeyUp += (o, e) => TextBoxN32Changed ();checkBox_textBoxN32.CheckedChanged += (e, o) => {labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;if (checkBox_textBoxN32.Checked) {Model.n32 = textBoxN32.Text;textBoxN32.Select ();}else Model.n32 = null;};textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;
		// n55 and poradi repeat the n32 pattern exactly, each with its own checkbox, text box and
		// error label.
		SetValidationResult (Model.ValidateN55, labelN55Error);
			textBoxN55.Text = Model.n55;
			checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;
textBoxN55.TextChanged += (o, e) => TextBoxN55Changed ();textBoxN55.KeyUp += (o, e) => TextBoxN55Changed ();checkBox_textBoxN55.CheckedChanged += (e, o) => {labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;if (checkBox_textBoxN55.Checked) {Model.n55 = textBoxN55.Text;textBoxN55.Select ();}else Model.n55 = null;};textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;
		SetValidationResult (Model.ValidatePoradi, labelPoradiError);
			textBoxPoradi.Text = Model.poradi;
			checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;
textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged ();textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged ();checkBox_textBoxPoradi.CheckedChanged += (e, o) => {labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;if (checkBox_textBoxPoradi.Checked) {Model.poradi = textBoxPoradi.Text;textBoxPoradi.Select ();}else Model.poradi = null;};textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;
		SetValidationResult (Model.ValidatePlati_od, labelPlati_odError);
			// The date is copied only when present. With null the picker keeps whatever Value it
			// already held and is hidden instead.
			if(Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od.Value;
			checkBox_nullableDatePickerPlati_od.Checked = nullableDatePickerPlati_od.Visible = Model.plati_od != null;
// Date rows toggle Visible rather than Enabled, so an unchecked date disappears. Checking the box
// writes the picker's current Value into the model, which the step above leaves untouched when the
// model value was null.
nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged ();checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) => {labelPlati_odError.Visible = nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;if (checkBox_nullableDatePickerPlati_od.Checked) {Model.plati_od = nullableDatePickerPlati_od.Value;nullableDatePickerPlati_od.Select ();}else Model.plati_od = null;};nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
		SetValidationResult (Model.ValidatePlati_do, labelPlati_doError);
			if(Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do.Value;
			checkBox_nullableDatePickerPlati_do.Checked = nullableDatePickerPlati_do.Visible = Model.plati_do != null;
nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged ();checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) => {labelPlati_doError.Visible = nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;if (checkBox_nullableDatePickerPlati_do.Checked) {Model.plati_do = nullableDatePickerPlati_do.Value;nullableDatePickerPlati_do.Select ();}else Model.plati_do = null;};nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
			// Pushes model changes back into the matching editor by property name and re-validates
			// that field; any other property name is ignored. The handler is kept in
			// modelPropertyChanged so the next BindExact can remove it.
			model.PropertyChanged += modelPropertyChanged = (o, e) => {if (e.PropertyName == "klic") {
		textBoxKlic.Text = Model.klic;
		SetValidationResult(Model.ValidateKlic, labelKlicError);
}
if (e.PropertyName == "n32") {
		// A null value clears the text box. If that changes the text, TextChanged runs
		// TextBoxN32Changed, which stores null and unchecks the box.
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
// Here the model value is assigned to the picker even when it is null, unlike the initial bind,
// which copies only a present value.
if (e.PropertyName == "plati_od") {
		nullableDatePickerPlati_od.Value = Model.plati_od;
		SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
}
if (e.PropertyName == "plati_do") {
		nullableDatePickerPlati_do.Value = Model.plati_do;
		SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
}
};
			// Layout and OnBound run last, once every editor holds the model's values and every
			// handler is attached.
			VerticalFlowLayout.DoLayout (this);
			// Klic has no checkbox, so an emptied text box just stores null and re-validates.
			OnBound ();}public void TextBoxKlicChanged () {Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;SetValidationResult (Model.ValidateKlic, labelKlicError);}
/// <summary>
/// Empty text becomes null, and the checkbox then follows the model. Example: deleting the last
/// character of "7" stores null, which unchecks the box. Its CheckedChanged handler then disables
/// the text box, hides the error label and sets n32 to null again before validation runs.
/// </summary>
public void TextBoxN32Changed () {Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;checkBox_textBoxN32.Checked = Model.n32 != null;SetValidationResult (Model.ValidateN32, labelN32Error);}
public void TextBoxN55Changed () {Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;checkBox_textBoxN55.Checked = Model.n55 != null;SetValidationResult (Model.ValidateN55, labelN55Error);}
public void TextBoxPoradiChanged () {Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;checkBox_textBoxPoradi.Checked = Model.poradi != null;SetValidationResult (Model.ValidatePoradi, labelPoradiError);}
/// <summary>
/// The picker's Value is stored as is, so a null from the picker unchecks the box and the
/// CheckedChanged handler hides the picker and clears plati_od.
/// </summary>
public void NullableDatePickerPlati_odChanged () {Model.plati_od = nullableDatePickerPlati_od.Value;checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;SetValidationResult (Model.ValidatePlati_od, labelPlati_odError);}
public void NullableDatePickerPlati_doChanged () {Model.plati_do = nullableDatePickerPlati_do.Value;checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;SetValidationResult (Model.ValidatePlati_do, labelPlati_doError);}
/// <summary>
/// Creates eighteen controls in three columns. The caption sits at x=5 and is 150 wide, the editor
/// at x=156 and 300 wide, and the error label at x=457 and 150 wide. Each column starts one pixel
/// past the previous one's end, for example 156 + 300 = 456, plus 1 gives 457.
/// </summary>
public void InitializeComponent () {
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
			// SuspendLayout defers layout while the controls are added and positioned, and
			// ResumeLayout(false) at the end lifts that without forcing an immediate layout pass.
			// Rows are 21 pixels tall and sit at y = 5, 26, 47, 68, 89 and 110, each row's top
			// being the previous top plus 21.
			this.SuspendLayout();this.Controls.Add(this.label_textBoxKlic);this.Controls.Add(this.textBoxKlic);this.Controls.Add(this.labelKlicError);this.Controls.Add(this.checkBox_textBoxN32);this.Controls.Add(this.textBoxN32);this.Controls.Add(this.labelN32Error);this.Controls.Add(this.checkBox_textBoxN55);this.Controls.Add(this.textBoxN55);this.Controls.Add(this.labelN55Error);this.Controls.Add(this.checkBox_textBoxPoradi);this.Controls.Add(this.textBoxPoradi);this.Controls.Add(this.labelPoradiError);this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);this.Controls.Add(this.nullableDatePickerPlati_od);this.Controls.Add(this.labelPlati_odError);this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);this.Controls.Add(this.nullableDatePickerPlati_do);this.Controls.Add(this.labelPlati_doError);this.label_textBoxKlic.Name = "label_textBoxKlic";this.label_textBoxKlic.Location = new System.Drawing.Point (5, 5);this.label_textBoxKlic.Size = new System.Drawing.Size (150, 21);this.label_textBoxKlic.Text = "klic";this.label_textBoxKlic.AutoEllipsis = true;this.label_textBoxKlic.Padding = new Padding (0, 0, 0, 0);this.label_textBoxKlic.Margin = new Padding (0, 0, 0, 0);
this.textBoxKlic.Name = "textBoxKlic";this.textBoxKlic.Location = new System.Drawing.Point (156, 5);this.textBoxKlic.Size = new System.Drawing.Size (300, 21);this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;this.textBoxKlic.Padding = new Padding (0, 0, 0, 0);this.textBoxKlic.Margin = new Padding (0, 0, 0, 0);
// Error labels start with no text and draw in red.
this.labelKlicError.Name = "labelKlicError";this.labelKlicError.Location = new System.Drawing.Point (457, 5);this.labelKlicError.Size = new System.Drawing.Size (150, 21);this.labelKlicError.AutoEllipsis = true;this.labelKlicError.ForeColor = System.Drawing.Color.Red;this.labelKlicError.Padding = new Padding (0, 0, 0, 0);this.labelKlicError.Margin = new Padding (0, 0, 0, 0);
// Optional fields use their checkbox as the row caption, so one control both names the field and
// switches it on or off.
this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";this.checkBox_textBoxN32.Location = new System.Drawing.Point (5, 26);this.checkBox_textBoxN32.Size = new System.Drawing.Size (150, 21);this.checkBox_textBoxN32.Text = "n32";this.checkBox_textBoxN32.AutoEllipsis = true;this.checkBox_textBoxN32.Padding = new Padding (0, 0, 0, 0);this.checkBox_textBoxN32.Margin = new Padding (0, 0, 0, 0);
this.textBoxN32.Name = "textBoxN32";this.textBoxN32.Location = new System.Drawing.Point (156, 26);this.textBoxN32.Size = new System.Drawing.Size (300, 21);this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;this.textBoxN32.Padding = new Padding (0, 0, 0, 0);this.textBoxN32.Margin = new Padding (0, 0, 0, 0);
this.labelN32Error.Name = "labelN32Error";this.labelN32Error.Location = new System.Drawing.Point (457, 26);this.labelN32Error.Size = new System.Drawing.Size (150, 21);this.labelN32Error.AutoEllipsis = true;this.labelN32Error.ForeColor = System.Drawing.Color.Red;this.labelN32Error.Padding = new Padding (0, 0, 0, 0);this.labelN32Error.Margin = new Padding (0, 0, 0, 0);
this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";this.checkBox_textBoxN55.Location = new System.Drawing.Point (5, 47);this.checkBox_textBoxN55.Size = new System.Drawing.Size (150, 21);this.checkBox_textBoxN55.Text = "n55";this.checkBox_textBoxN55.AutoEllipsis = true;this.checkBox_textBoxN55.Padding = new Padding (0, 0, 0, 0);this.checkBox_textBoxN55.Margin = new Padding (0, 0, 0, 0);
this.textBoxN55.Name = "textBoxN55";this.textBoxN55.Location = new System.Drawing.Point (156, 47);this.textBoxN55.Size = new System.Drawing.Size (300, 21);this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;this.textBoxN55.Padding = new Padding (0, 0, 0, 0);this.textBoxN55.Margin = new Padding (0, 0, 0, 0);
this.labelN55Error.Name = "labelN55Error";this.labelN55Error.Location = new System.Drawing.Point (457, 47);this.labelN55Error.Size = new System.Drawing.Size (150, 21);this.labelN55Error.AutoEllipsis = true;this.labelN55Error.ForeColor = System.Drawing.Color.Red;this.labelN55Error.Padding = new Padding (0, 0, 0, 0);this.labelN55Error.Margin = new Padding (0, 0, 0, 0);
this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";this.checkBox_textBoxPoradi.Location = new System.Drawing.Point (5, 68);this.checkBox_textBoxPoradi.Size = new System.Drawing.Size (150, 21);this.checkBox_textBoxPoradi.Text = "poradi";this.checkBox_textBoxPoradi.AutoEllipsis = true;this.checkBox_textBoxPoradi.Padding = new Padding (0, 0, 0, 0);this.checkBox_textBoxPoradi.Margin = new Padding (0, 0, 0, 0);
this.textBoxPoradi.Name = "textBoxPoradi";this.textBoxPoradi.Location = new System.Drawing.Point (156, 68);this.textBoxPoradi.Size = new System.Drawing.Size (300, 21);this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;this.textBoxPoradi.Padding = new Padding (0, 0, 0, 0);this.textBoxPoradi.Margin = new Padding (0, 0, 0, 0);
this.labelPoradiError.Name = "labelPoradiError";this.labelPoradiError.Location = new System.Drawing.Point (457, 68);this.labelPoradiError.Size = new System.Drawing.Size (150, 21);this.labelPoradiError.AutoEllipsis = true;this.labelPoradiError.ForeColor = System.Drawing.Color.Red;this.labelPoradiError.Padding = new Padding (0, 0, 0, 0);this.labelPoradiError.Margin = new Padding (0, 0, 0, 0);
this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point (5, 89);this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size (150, 21);this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;this.checkBox_nullableDatePickerPlati_od.Padding = new Padding (0, 0, 0, 0);this.checkBox_nullableDatePickerPlati_od.Margin = new Padding (0, 0, 0, 0);
// Pickers get no border style, unlike the FixedSingle text boxes, and the same position and size
// as a text box in their row.
this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";this.nullableDatePickerPlati_od.Location = new System.Drawing.Point (156, 89);this.nullableDatePickerPlati_od.Size = new System.Drawing.Size (300, 21);this.nullableDatePickerPlati_od.Padding = new Padding (0, 0, 0, 0);this.nullableDatePickerPlati_od.Margin = new Padding (0, 0, 0, 0);
this.labelPlati_odError.Name = "labelPlati_odError";this.labelPlati_odError.Location = new System.Drawing.Point (457, 89);this.labelPlati_odError.Size = new System.Drawing.Size (150, 21);this.labelPlati_odError.AutoEllipsis = true;this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;this.labelPlati_odError.Padding = new Padding (0, 0, 0, 0);this.labelPlati_odError.Margin = new Padding (0, 0, 0, 0);
this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point (5, 110);this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size (150, 21);this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;this.checkBox_nullableDatePickerPlati_do.Padding = new Padding (0, 0, 0, 0);this.checkBox_nullableDatePickerPlati_do.Margin = new Padding (0, 0, 0, 0);
this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";this.nullableDatePickerPlati_do.Location = new System.Drawing.Point (156, 110);this.nullableDatePickerPlati_do.Size = new System.Drawing.Size (300, 21);this.nullableDatePickerPlati_do.Padding = new Padding (0, 0, 0, 0);this.nullableDatePickerPlati_do.Margin = new Padding (0, 0, 0, 0);
this.labelPlati_doError.Name = "labelPlati_doError";this.labelPlati_doError.Location = new System.Drawing.Point (457, 110);this.labelPlati_doError.Size = new System.Drawing.Size (150, 21);this.labelPlati_doError.AutoEllipsis = true;this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;this.labelPlati_doError.Padding = new Padding (0, 0, 0, 0);this.labelPlati_doError.Margin = new Padding (0, 0, 0, 0);
			// ClientSize height 136 is the last row's top, 110, plus its 21-pixel height plus the
			// 5-pixel bottom padding. AutoScaleMode.Font with 6 by 13 dimensions rescales these
			// pixel values when the runtime font differs. ToString turns every control field into
			// a string and drops empty ones, such as a null field, since null + "" yields "". It
			// then hands the rest with the ", " separator to LinqUtil.Join.
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);this.AutoScaleMode = AutoScaleMode.Font;this.Padding = new Padding (5, 5, 5, 5);this.Margin = new Padding (0, 0, 0, 0);this.ClientSize = new System.Drawing.Size (610, 136);				this.Name = "userControlLzszzVetaType";this.Text = "userControlLzszzVetaType";this.ResumeLayout(false);}public override string ToString () => LinqUtil.Join (from o in new [] {components+"", label_textBoxKlic+"", textBoxKlic+"", labelKlicError+"", checkBox_textBoxN32+"", textBoxN32+"", labelN32Error+"", checkBox_textBoxN55+"", textBoxN55+"", labelN55Error+"", checkBox_textBoxPoradi+"", textBoxPoradi+"", labelPoradiError+"", checkBox_nullableDatePickerPlati_od+"", nullableDatePickerPlati_od+"", labelPlati_odError+"", checkBox_nullableDatePickerPlati_do+"", nullableDatePickerPlati_do+"", labelPlati_doError+""} where o != "" select o, ", ");
}
}
