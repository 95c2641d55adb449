/*
 * Edits one lozdfvecVetaType record in a Windows Forms panel with six fields: klic is a plain text
 * field, three more text fields are optional, and two dates are optional. Each optional field has
 * a checkbox that says whether its value is present. Bind or BindExact copies the record into the
 * controls and attaches the control handlers once per control instance. They also subscribe to the
 * record's PropertyChanged so that changes made elsewhere reach the screen. Edits flow back
 * through the *Changed methods, which write the record and refresh the field's error label through
 * SetValidationResult.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;

using System;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
public class UserControlLozdfvecVetaType: UserControlBaseWithCtx<Ctx>
{
/// <summary>
/// Every handler reads this property when it runs, so handlers attached during the first bind keep
/// working on whichever record is bound later.
/// </summary>
public lozdfvecVetaType Model { get; set; }
/// <summary>
/// Validation is handed to the bound record, so this is null until the first bind.
/// </summary>
public override IValidatable Validatable { get { return Model; } }
private ValidationProfile sd_Profile;
/// <summary>
/// True only while BindExact copies the record into the controls. Each control and checkbox handler
/// returns at once while it is set, so the programmatic assignments during loading neither write
/// back into the record nor toggle checkboxes.
/// </summary>
private bool sd_Loading;
/// <summary>
/// Set by the first completed bind. Later binds skip attaching control handlers, which would
/// otherwise pile up and run once for each earlier bind.
/// </summary>
private bool sd_Bound;
/// <summary>
/// Keeps the current record's PropertyChanged handler so the next bind can detach it from the old
/// record before subscribing to the new one.
/// </summary>
private System.ComponentModel.PropertyChangedEventHandler sd_ModelChanged;
public override ValidationProfile Profile { get { return sd_Profile; } set { sd_Profile = value; } }

public UserControlLozdfvecVetaType()
{
// Only builds the controls. Model stays null until Bind or BindExact is called.
InitializeComponent();
}


/// <summary>
/// A record of any other type fails the cast here.
/// </summary>
public override void Bind(IValidatable model)
{
	BindExact((lozdfvecVetaType) model);
}


public void BindExact(lozdfvecVetaType model)
{
// Returning for the same record keeps this set of handlers from being attached a second time to
// the same controls.
if (this.Model == model) return;
// The old record's subscription is removed first, so a record that has been swapped out no longer
// updates these controls.
if (this.Model != null) this.Model.PropertyChanged -= sd_ModelChanged;
this.Model = model;
sd_Loading = true;

// Each field follows the same order: show its validation result, fill its control from the record,
// then attach its handlers on the first bind only.
SetValidationResult(new Action<ValidationContext, string>(Model.ValidateKlic), labelKlicError);

textBoxKlic.Text = Model.klic;
// KeyUp runs the same update as TextChanged. Running it twice per keystroke only repeats the same
// assignment and validation.
if (!sd_Bound) textBoxKlic.TextChanged += (o, e) => TextBoxKlicChanged();
if (!sd_Bound) textBoxKlic.KeyUp += (o, e) => TextBoxKlicChanged();

SetValidationResult(new Action<ValidationContext, string>(Model.ValidateN32), labelN32Error);

// The box is filled before its TextChanged handler is attached, so loading the record does not
// write back into it or turn an empty value into null.
textBoxN32.Text = Model.n32;
// The chained assignment runs right to left: Enabled gets whether n32 is non-null, and Checked
// gets that same value. A null n32 therefore shows an empty, disabled box with its checkbox
// cleared.
checkBox_textBoxN32.Checked = textBoxN32.Enabled = Model.n32 != null;

if (!sd_Bound) textBoxN32.TextChanged += (o, e) => TextBoxN32Changed();
if (!sd_Bound) textBoxN32.KeyUp += (o, e) => TextBoxN32Changed();
		
	if (!sd_Bound) checkBox_textBoxN32.CheckedChanged += (e, o) =>
	{
		// This check matters on rebinds, when the handler is already attached and the Checked
		// assignments in BindExact would otherwise run it.
		if (sd_Loading) return;
		// The error label is hidden along with the field, so no message is shown for a value that
		// is absent.
		labelN32Error.Visible = textBoxN32.Enabled = checkBox_textBoxN32.Checked;
		if (checkBox_textBoxN32.Checked)
		{
			// Ticking copies the current text as it is, so an empty box stores an empty string
			// rather than null until the text changes.
			Model.n32 = textBoxN32.Text;
			textBoxN32.Select();
		}
		else Model.n32 = null;
	};

	
	// Set again now that the handler exists. If the value changes, the handler runs but returns
	// because sd_Loading is still true.
	textBoxN32.Enabled = checkBox_textBoxN32.Checked = Model.n32 != null;

SetValidationResult(new Action<ValidationContext, string>(Model.ValidateN55), labelN55Error);

textBoxN55.Text = Model.n55;
checkBox_textBoxN55.Checked = textBoxN55.Enabled = Model.n55 != null;

if (!sd_Bound) textBoxN55.TextChanged += (o, e) => TextBoxN55Changed();
if (!sd_Bound) textBoxN55.KeyUp += (o, e) => TextBoxN55Changed();
		
	if (!sd_Bound) checkBox_textBoxN55.CheckedChanged += (e, o) =>
	{
		if (sd_Loading) return;
		labelN55Error.Visible = textBoxN55.Enabled = checkBox_textBoxN55.Checked;
		if (checkBox_textBoxN55.Checked)
		{
			Model.n55 = textBoxN55.Text;
			textBoxN55.Select();
		}
		else Model.n55 = null;
	};

	
	textBoxN55.Enabled = checkBox_textBoxN55.Checked = Model.n55 != null;

SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePoradi), labelPoradiError);

textBoxPoradi.Text = Model.poradi;
checkBox_textBoxPoradi.Checked = textBoxPoradi.Enabled = Model.poradi != null;

if (!sd_Bound) textBoxPoradi.TextChanged += (o, e) => TextBoxPoradiChanged();
if (!sd_Bound) textBoxPoradi.KeyUp += (o, e) => TextBoxPoradiChanged();
		
	if (!sd_Bound) checkBox_textBoxPoradi.CheckedChanged += (e, o) =>
	{
		if (sd_Loading) return;
		labelPoradiError.Visible = textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked;
		if (checkBox_textBoxPoradi.Checked)
		{
			Model.poradi = textBoxPoradi.Text;
			textBoxPoradi.Select();
		}
		else Model.poradi = null;
	};

	
	textBoxPoradi.Enabled = checkBox_textBoxPoradi.Checked = Model.poradi != null;

SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePlati_od), labelPlati_odError);

// The picker is set only when the record has a date. Otherwise it keeps its own value and is
// hidden.
if (Model.plati_od != null) nullableDatePickerPlati_od.Value = Model.plati_od;

// HasValue sets both the checkbox and whether the picker is shown. An absent date hides its
// picker, while an absent text value only disables its box.
checkBox_nullableDatePickerPlati_od.Checked =
nullableDatePickerPlati_od.Visible = Model.plati_od.HasValue;

// Attached after the initial value is set, so loading the record does not write back into the
// model.
if (!sd_Bound) nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();

if (!sd_Bound) checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
{
	if (sd_Loading) return;
	labelPlati_odError.Visible = 
	nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
	if (checkBox_nullableDatePickerPlati_od.Checked)
	{
		// Ticking takes whatever the picker currently holds. Because binding sets the picker only
		// for records with a date, this can be a value the picker kept from earlier.
		Model.plati_od = nullableDatePickerPlati_od.Value;
		nullableDatePickerPlati_od.Select();
	}
	else Model.plati_od = null;
};

	
nullableDatePickerPlati_od.Visible =
checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;

SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePlati_do), labelPlati_doError);

if (Model.plati_do != null) nullableDatePickerPlati_do.Value = Model.plati_do;

checkBox_nullableDatePickerPlati_do.Checked =
nullableDatePickerPlati_do.Visible = Model.plati_do.HasValue;

if (!sd_Bound) nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();

if (!sd_Bound) checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
{
	if (sd_Loading) return;
	labelPlati_doError.Visible = 
	nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
	if (checkBox_nullableDatePickerPlati_do.Checked)
	{
		Model.plati_do = nullableDatePickerPlati_do.Value;
		nullableDatePickerPlati_do.Select();
	}
	else Model.plati_do = null;
};

	
nullableDatePickerPlati_do.Visible =
checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;

// This pushes record changes made elsewhere into the controls. For a change that came from a text
// box, the text is the same, so TextBox raises no second TextChanged.
Model.PropertyChanged += sd_ModelChanged = (o, e) =>
{
			// Property names are matched as exact strings, and any other name is ignored. Unlike
			// the control handlers, this one does not check sd_Loading.
			if (e.PropertyName=="klic")
			{
textBoxKlic.Text = Model.klic;
// Revalidating here keeps the error label current when the record is changed from outside this
// control.
SetValidationResult(new Action<ValidationContext, string>(Model.ValidateKlic), labelKlicError);
}
			else if (e.PropertyName=="n32")
			{
textBoxN32.Text = Model.n32;
SetValidationResult(new Action<ValidationContext, string>(Model.ValidateN32), labelN32Error);
}
			else if (e.PropertyName=="n55")
			{
textBoxN55.Text = Model.n55;
SetValidationResult(new Action<ValidationContext, string>(Model.ValidateN55), labelN55Error);
}
			else if (e.PropertyName=="poradi")
			{
textBoxPoradi.Text = Model.poradi;
SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePoradi), labelPoradiError);
}
			else if (e.PropertyName=="plati_od")
			{
// Here the picker takes the value even when it is null, unlike during binding, where a null date
// leaves the picker's value alone.
nullableDatePickerPlati_od.Value = Model.plati_od;
SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePlati_od), labelPlati_odError);
}
			else if (e.PropertyName=="plati_do")
			{
nullableDatePickerPlati_do.Value = Model.plati_do;
SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePlati_do), labelPlati_doError);
}
};

	// Cleared only after every control is filled and every handler is attached, so none of the
	// assignments above reach the record.
	sd_Loading = false;
	// Set on every bind, though only the first bind changes it. The PropertyChanged subscription
	// is still made for each new record, because it belongs to the record rather than to the
	// controls.
	sd_Bound = true;
	// Layout runs after every field's visibility is settled, because hidden date pickers change
	// what is laid out.
	VerticalFlowLayout.DoLayout(this);
	OnBound();
}public void TextBoxKlicChanged()
{
if (sd_Loading) return;
// klic has no checkbox, so an empty box simply stores null, and the box stays enabled for further
// typing.
Model.klic = textBoxKlic.Text == "" ? null : textBoxKlic.Text;
SetValidationResult(new Action<ValidationContext, string>(Model.ValidateKlic), labelKlicError);
}
public void TextBoxN32Changed()
{
if (sd_Loading) return;
// An empty box becomes null, and unticking the box disables it. Clearing the text therefore
// removes the value and locks the field until it is ticked again.
Model.n32 = textBoxN32.Text == "" ? null : textBoxN32.Text;
checkBox_textBoxN32.Checked = Model.n32 != null;
SetValidationResult(new Action<ValidationContext, string>(Model.ValidateN32), labelN32Error);
}
public void TextBoxN55Changed()
{
if (sd_Loading) return;
Model.n55 = textBoxN55.Text == "" ? null : textBoxN55.Text;
checkBox_textBoxN55.Checked = Model.n55 != null;
SetValidationResult(new Action<ValidationContext, string>(Model.ValidateN55), labelN55Error);
}
public void TextBoxPoradiChanged()
{
if (sd_Loading) return;
Model.poradi = textBoxPoradi.Text == "" ? null : textBoxPoradi.Text;
checkBox_textBoxPoradi.Checked = Model.poradi != null;
SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePoradi), labelPoradiError);
}
public void NullableDatePickerPlati_odChanged()
{
if (sd_Loading) return;
// The picker's value is copied as it is, null included.
Model.plati_od = nullableDatePickerPlati_od.Value;
// A picker cleared to null also unticks its checkbox, which hides the picker and its error label.
checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od.HasValue;
SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePlati_od), labelPlati_odError);
}
public void NullableDatePickerPlati_doChanged()
{
if (sd_Loading) return;
Model.plati_do = nullableDatePickerPlati_do.Value;
checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do.HasValue;
SetValidationResult(new Action<ValidationContext, string>(Model.ValidatePlati_do), labelPlati_doError);
}
public System.ComponentModel.IContainer components;public Label label_textBoxKlic;
/// <summary>
/// Each optional field is a row of checkbox, editor and red error label, while klic has a plain
/// caption label in place of a checkbox.
/// </summary>
public TextBox textBoxKlic;
public Label labelKlicError;
public CheckBox checkBox_textBoxN32;
public TextBox textBoxN32;
public Label labelN32Error;
public CheckBox checkBox_textBoxN55;
public TextBox textBoxN55;
public Label labelN55Error;
public CheckBox checkBox_textBoxPoradi;
public TextBox textBoxPoradi;
public Label labelPoradiError;
public CheckBox checkBox_nullableDatePickerPlati_od;
public NullableDatePicker nullableDatePickerPlati_od;
public Label labelPlati_odError;
public CheckBox checkBox_nullableDatePickerPlati_do;
public NullableDatePicker nullableDatePickerPlati_do;
public Label labelPlati_doError;

/// <summary>
/// Places the fields in rows 21 pixels apart, at x 5, 156 and 457 for caption, editor and error
/// label. The sixth row starts at 5 + 5 × 21 = 110 and ends at 131, and the 5-pixel bottom padding
/// gives the client height of 136. ResumeLayout(false) skips an immediate layout pass, and
/// BindExact later arranges the controls with VerticalFlowLayout.DoLayout.
/// </summary>
public void InitializeComponent() 
{label_textBoxKlic = new System.Windows.Forms.Label();
textBoxKlic = new System.Windows.Forms.TextBox();
labelKlicError = new System.Windows.Forms.Label();
checkBox_textBoxN32 = new System.Windows.Forms.CheckBox();
textBoxN32 = new System.Windows.Forms.TextBox();
labelN32Error = new System.Windows.Forms.Label();
checkBox_textBoxN55 = new System.Windows.Forms.CheckBox();
textBoxN55 = new System.Windows.Forms.TextBox();
labelN55Error = new System.Windows.Forms.Label();
checkBox_textBoxPoradi = new System.Windows.Forms.CheckBox();
textBoxPoradi = new System.Windows.Forms.TextBox();
labelPoradiError = new System.Windows.Forms.Label();
checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
labelPlati_odError = new System.Windows.Forms.Label();
checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
labelPlati_doError = new System.Windows.Forms.Label();
this.SuspendLayout();
// 
// label_textBoxKlic
// 
this.label_textBoxKlic.Name = "label_textBoxKlic";
this.label_textBoxKlic.Location = new System.Drawing.Point(5, 5);
this.label_textBoxKlic.Size = new System.Drawing.Size(150, 21);
this.label_textBoxKlic.Text = "klic";
this.label_textBoxKlic.AutoEllipsis = true;
this.label_textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.label_textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// textBoxKlic
// 
this.textBoxKlic.Name = "textBoxKlic";
this.textBoxKlic.Location = new System.Drawing.Point(156, 5);
this.textBoxKlic.Size = new System.Drawing.Size(300, 21);
this.textBoxKlic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxKlic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxKlic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// labelKlicError
// 
this.labelKlicError.Name = "labelKlicError";
this.labelKlicError.Location = new System.Drawing.Point(457, 5);
this.labelKlicError.Size = new System.Drawing.Size(150, 21);
this.labelKlicError.AutoEllipsis = true;
this.labelKlicError.ForeColor = System.Drawing.Color.Red;
this.labelKlicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelKlicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// checkBox_textBoxN32
// 
this.checkBox_textBoxN32.Name = "checkBox_textBoxN32";
this.checkBox_textBoxN32.Location = new System.Drawing.Point(5, 26);
this.checkBox_textBoxN32.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxN32.Text = "n32";
this.checkBox_textBoxN32.AutoEllipsis = true;
this.checkBox_textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// textBoxN32
// 
this.textBoxN32.Name = "textBoxN32";
this.textBoxN32.Location = new System.Drawing.Point(156, 26);
this.textBoxN32.Size = new System.Drawing.Size(300, 21);
this.textBoxN32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxN32.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxN32.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// labelN32Error
// 
this.labelN32Error.Name = "labelN32Error";
this.labelN32Error.Location = new System.Drawing.Point(457, 26);
this.labelN32Error.Size = new System.Drawing.Size(150, 21);
this.labelN32Error.AutoEllipsis = true;
this.labelN32Error.ForeColor = System.Drawing.Color.Red;
this.labelN32Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelN32Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// checkBox_textBoxN55
// 
this.checkBox_textBoxN55.Name = "checkBox_textBoxN55";
this.checkBox_textBoxN55.Location = new System.Drawing.Point(5, 47);
this.checkBox_textBoxN55.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxN55.Text = "n55";
this.checkBox_textBoxN55.AutoEllipsis = true;
this.checkBox_textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// textBoxN55
// 
this.textBoxN55.Name = "textBoxN55";
this.textBoxN55.Location = new System.Drawing.Point(156, 47);
this.textBoxN55.Size = new System.Drawing.Size(300, 21);
this.textBoxN55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxN55.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxN55.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// labelN55Error
// 
this.labelN55Error.Name = "labelN55Error";
this.labelN55Error.Location = new System.Drawing.Point(457, 47);
this.labelN55Error.Size = new System.Drawing.Size(150, 21);
this.labelN55Error.AutoEllipsis = true;
this.labelN55Error.ForeColor = System.Drawing.Color.Red;
this.labelN55Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelN55Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// checkBox_textBoxPoradi
// 
this.checkBox_textBoxPoradi.Name = "checkBox_textBoxPoradi";
this.checkBox_textBoxPoradi.Location = new System.Drawing.Point(5, 68);
this.checkBox_textBoxPoradi.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxPoradi.Text = "poradi";
this.checkBox_textBoxPoradi.AutoEllipsis = true;
this.checkBox_textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// textBoxPoradi
// 
this.textBoxPoradi.Name = "textBoxPoradi";
this.textBoxPoradi.Location = new System.Drawing.Point(156, 68);
this.textBoxPoradi.Size = new System.Drawing.Size(300, 21);
this.textBoxPoradi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxPoradi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.textBoxPoradi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// labelPoradiError
// 
this.labelPoradiError.Name = "labelPoradiError";
this.labelPoradiError.Location = new System.Drawing.Point(457, 68);
this.labelPoradiError.Size = new System.Drawing.Size(150, 21);
this.labelPoradiError.AutoEllipsis = true;
this.labelPoradiError.ForeColor = System.Drawing.Color.Red;
this.labelPoradiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPoradiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// checkBox_nullableDatePickerPlati_od
// 
this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 89);
this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// nullableDatePickerPlati_od
// 
this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 89);
this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// labelPlati_odError
// 
this.labelPlati_odError.Name = "labelPlati_odError";
this.labelPlati_odError.Location = new System.Drawing.Point(457, 89);
this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
this.labelPlati_odError.AutoEllipsis = true;
this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// checkBox_nullableDatePickerPlati_do
// 
this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 110);
this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// nullableDatePickerPlati_do
// 
this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 110);
this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// labelPlati_doError
// 
this.labelPlati_doError.Name = "labelPlati_doError";
this.labelPlati_doError.Location = new System.Drawing.Point(457, 110);
this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
this.labelPlati_doError.AutoEllipsis = true;
this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
// 
// userControlLozdfvecVetaType
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
this.ClientSize = new System.Drawing.Size(610, 136);
this.Controls.Add(label_textBoxKlic);
this.Controls.Add(textBoxKlic);
this.Controls.Add(labelKlicError);
this.Controls.Add(checkBox_textBoxN32);
this.Controls.Add(textBoxN32);
this.Controls.Add(labelN32Error);
this.Controls.Add(checkBox_textBoxN55);
this.Controls.Add(textBoxN55);
this.Controls.Add(labelN55Error);
this.Controls.Add(checkBox_textBoxPoradi);
this.Controls.Add(textBoxPoradi);
this.Controls.Add(labelPoradiError);
this.Controls.Add(checkBox_nullableDatePickerPlati_od);
this.Controls.Add(nullableDatePickerPlati_od);
this.Controls.Add(labelPlati_odError);
this.Controls.Add(checkBox_nullableDatePickerPlati_do);
this.Controls.Add(nullableDatePickerPlati_do);
this.Controls.Add(labelPlati_doError);
this.Name = "userControlLozdfvecVetaType";
this.Text = "userControlLozdfvecVetaType";
this.ResumeLayout(false);
}public override string ToString() 
{
// Prefixing with "" turns a null field into an empty string, which the filter then drops.
return LinqUtil.Join(Enumerable.Where(new[]{""+components,""+label_textBoxKlic,""+textBoxKlic,""+labelKlicError,""+checkBox_textBoxN32,""+textBoxN32,""+labelN32Error,""+checkBox_textBoxN55,""+textBoxN55,""+labelN55Error,""+checkBox_textBoxPoradi,""+textBoxPoradi,""+labelPoradiError,""+checkBox_nullableDatePickerPlati_od,""+nullableDatePickerPlati_od,""+labelPlati_odError,""+checkBox_nullableDatePickerPlati_do,""+nullableDatePickerPlati_do,""+labelPlati_doError
}, o => o != ""), ", ");}
}
}
