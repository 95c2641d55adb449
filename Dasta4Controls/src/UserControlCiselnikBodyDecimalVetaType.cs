/*
 * Edits one ciselnikBodyDecimalVetaType record in a WinForms form. kod and popis sit in plain text
 * boxes, while plati_od, plati_do, poradi and body each have a checkbox that switches the field
 * between a value and null. After the constructor has built the controls, Bind or BindExact fills
 * every control from the record. It then attaches handlers that write each edit back to the record
 * and refresh that field's error label, and subscribes to the record's PropertyChanged so changes
 * made elsewhere flow back into the controls. The record is the only state the handlers share, and
 * each write path ends by showing that field's Validate method through SetValidationResult.
 */
#pragma warning disable 0168, 0219, 1591, 612, 618, 1573

using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dasta4.Uzis;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
/// <summary>
/// Model and Profile are plain backing-field properties, and Validatable hands the same Model to
/// the base class as an IValidatable.
/// </summary>
public class UserControlCiselnikBodyDecimalVetaType :UserControlBaseWithCtx<Ctx>{
public IContainer components;
public Label label_textBoxKod;
public TextBox textBoxKod;
public Label labelKodError;
public Label label_textBoxPopis;
public TextBox textBoxPopis;
public Label labelPopisError;
public CheckBox checkBox_nullableDatePickerPlati_od;
public NullableDatePicker nullableDatePickerPlati_od;
public Label labelPlati_odError;
public CheckBox checkBox_nullableDatePickerPlati_do;
public NullableDatePicker nullableDatePickerPlati_do;
public Label labelPlati_doError;
public CheckBox checkBox_textBoxPoradi;
public TextBox textBoxPoradi;
public Label labelPoradiError;
public CheckBox checkBox_nullableDecimalTextBoxBody;
public NullableDecimalTextBox nullableDecimalTextBoxBody;
public Label labelBodyError;
/// <summary>
/// Stays null until the first bind. Assigning Model directly attaches no handlers and fills no
/// controls, and a later BindExact with that same record then returns early.
/// </summary>
ciselnikBodyDecimalVetaType _model;
public ciselnikBodyDecimalVetaType Model { get=>_model; set=>_model=value; }
public override IValidatable Validatable => Model;
ValidationProfile _profile;
public override ValidationProfile Profile { get=>_profile; set=>_profile=value; }

/// <summary>
/// InitializeComponent must run here, before any bind, because BindExact reads and wires the
/// controls it creates.
/// </summary>
public UserControlCiselnikBodyDecimalVetaType():base(){
InitializeComponent();
}
/// <summary>
/// The cast throws if the model is not a ciselnikBodyDecimalVetaType.
/// </summary>
public override void Bind(IValidatable model){
BindExact((ciselnikBodyDecimalVetaType)model);
}
public void BindExact(ciselnikBodyDecimalVetaType model){
// Binding the same record again returns at once; this stops every handler below from being
// attached a second time to the same controls.
if(Model==model)return;
// Model is set first because every validation call and handler below reads through Model rather
// than the parameter.
Model=model;
// Each field repeats one order: show the validation result for its current value, copy the value
// into the control, then attach the handlers.
SetValidationResult(Model.ValidateKod,labelKodError);
textBoxKod.Text=Model.kod;
// TextChanged and KeyUp both lead to the same handler, so a single keystroke may write to Model
// and run validation twice. Doing that twice is harmless because it always produces the same
// result.
textBoxKod.TextChanged+=(o,e)=>TextBoxKodChanged();
textBoxKod.KeyUp+=(o,e)=>TextBoxKodChanged();
SetValidationResult(Model.ValidatePopis,labelPopisError);
textBoxPopis.Text=Model.popis;
textBoxPopis.TextChanged+=(o,e)=>TextBoxPopisChanged();
textBoxPopis.KeyUp+=(o,e)=>TextBoxPopisChanged();
SetValidationResult(Model.ValidatePlati_od,labelPlati_odError);
// A null date leaves the picker's value untouched; the picker is only hidden by the next line.
if(Model.plati_od.HasValue)nullableDatePickerPlati_od.Value=Model.plati_od.Value;
checkBox_nullableDatePickerPlati_od.Checked=nullableDatePickerPlati_od.Visible=Model.plati_od.HasValue;
nullableDatePickerPlati_od.ValueChanged+=(o,e)=>NullableDatePickerPlati_odChanged();
// When the box is ticked, the picker's current value is copied into Model, even if that value is
// only what the picker showed before. Clearing the box sets Model to null and also hides the error
// label.
checkBox_nullableDatePickerPlati_od.CheckedChanged+=(e,o)=>{
labelPlati_odError.Visible=nullableDatePickerPlati_od.Visible=checkBox_nullableDatePickerPlati_od.Checked;
if(checkBox_nullableDatePickerPlati_od.Checked){
Model.plati_od=nullableDatePickerPlati_od.Value;
nullableDatePickerPlati_od.Select();
}else Model.plati_od=null;
};
// The checkbox's CheckedChanged handler is attached only after the first assignment above, so that
// assignment never writes back to Model; this second assignment repeats the same value and leaves
// Model unchanged.
checkBox_nullableDatePickerPlati_od.Checked=nullableDatePickerPlati_od.Visible=Model.plati_od.HasValue;
SetValidationResult(Model.ValidatePlati_do,labelPlati_doError);
if(Model.plati_do.HasValue)nullableDatePickerPlati_do.Value=Model.plati_do.Value;
checkBox_nullableDatePickerPlati_do.Checked=nullableDatePickerPlati_do.Visible=Model.plati_do.HasValue;
nullableDatePickerPlati_do.ValueChanged+=(o,e)=>NullableDatePickerPlati_doChanged();
checkBox_nullableDatePickerPlati_do.CheckedChanged+=(e,o)=>{
labelPlati_doError.Visible=nullableDatePickerPlati_do.Visible=checkBox_nullableDatePickerPlati_do.Checked;
if(checkBox_nullableDatePickerPlati_do.Checked){
Model.plati_do=nullableDatePickerPlati_do.Value;
nullableDatePickerPlati_do.Select();
}else Model.plati_do=null;
};
checkBox_nullableDatePickerPlati_do.Checked=nullableDatePickerPlati_do.Visible=Model.plati_do.HasValue;
SetValidationResult(Model.ValidatePoradi,labelPoradiError);
textBoxPoradi.Text=Model.poradi;
// poradi counts as present whenever it is not null. The optional fields in a text box are switched
// off with Enabled, while the date pickers are hidden with Visible instead.
checkBox_textBoxPoradi.Checked=textBoxPoradi.Enabled=Model.poradi!=null;
textBoxPoradi.TextChanged+=(o,e)=>TextBoxPoradiChanged();
textBoxPoradi.KeyUp+=(o,e)=>TextBoxPoradiChanged();
checkBox_textBoxPoradi.CheckedChanged+=(e,o)=>{
labelPoradiError.Visible=textBoxPoradi.Enabled=checkBox_textBoxPoradi.Checked;
if(checkBox_textBoxPoradi.Checked){
Model.poradi=textBoxPoradi.Text;
textBoxPoradi.Select();
}else Model.poradi=null;
};
checkBox_textBoxPoradi.Checked=textBoxPoradi.Enabled=Model.poradi!=null;
SetValidationResult(Model.ValidateBody,labelBodyError);
// body follows the same pattern as poradi: the checkbox enables or disables the decimal box rather
// than hiding it, and only a value that exists is copied in.
if(Model.body.HasValue)nullableDecimalTextBoxBody.Value=Model.body.Value;
checkBox_nullableDecimalTextBoxBody.Checked=nullableDecimalTextBoxBody.Enabled=Model.body.HasValue;
nullableDecimalTextBoxBody.TextChanged+=(o,e)=>NullableDecimalTextBoxBodyChanged();
nullableDecimalTextBoxBody.KeyUp+=(o,e)=>NullableDecimalTextBoxBodyChanged();
checkBox_nullableDecimalTextBoxBody.CheckedChanged+=(e,o)=>{
labelBodyError.Visible=nullableDecimalTextBoxBody.Enabled=checkBox_nullableDecimalTextBoxBody.Checked;
if(checkBox_nullableDecimalTextBoxBody.Checked){
Model.body=nullableDecimalTextBoxBody.Value;
nullableDecimalTextBoxBody.Select();
}else Model.body=null;
};
checkBox_nullableDecimalTextBoxBody.Checked=nullableDecimalTextBoxBody.Enabled=Model.body.HasValue;
((INotifyPropertyChanged)model).PropertyChanged+=(o,e)=>{
if(e.PropertyName=="kod"){
textBoxKod.Text=Model.kod;
SetValidationResult(Model.ValidateKod,labelKodError);
}else if(e.PropertyName=="popis"){
textBoxPopis.Text=Model.popis;
SetValidationResult(Model.ValidatePopis,labelPopisError);
}else if(e.PropertyName=="plati_od"){
// Unlike during binding, a null date is passed straight to the picker here instead of leaving its
// old value.
nullableDatePickerPlati_od.Value=Model.plati_od;
SetValidationResult(Model.ValidatePlati_od,labelPlati_odError);
}else if(e.PropertyName=="plati_do"){
nullableDatePickerPlati_do.Value=Model.plati_do;
SetValidationResult(Model.ValidatePlati_do,labelPlati_doError);
}else if(e.PropertyName=="poradi"){
textBoxPoradi.Text=Model.poradi;
SetValidationResult(Model.ValidatePoradi,labelPoradiError);
}else if(e.PropertyName=="body"){
nullableDecimalTextBoxBody.Value=Model.body;
SetValidationResult(Model.ValidateBody,labelBodyError);
}
};
// The layout runs only after every control holds its bound value and visibility, because hidden
// pickers affect the vertical flow.
VerticalFlowLayout.DoLayout(this);
// OnBound runs last, once handlers, values and layout are all in place.
OnBound();
}
/// <summary>
/// Example: typing "A1" stores "A1" in kod; deleting all the text stores null, and the error label
/// then shows the validation result for that null.
/// </summary>
public void TextBoxKodChanged(){
// An empty string is stored as null, so Model never keeps an empty kod; the same holds for popis.
Model.kod=textBoxKod.Text==""?null:textBoxKod.Text;
SetValidationResult(Model.ValidateKod,labelKodError);
}
public void TextBoxPopisChanged(){
Model.popis=textBoxPopis.Text==""?null:textBoxPopis.Text;
SetValidationResult(Model.ValidatePopis,labelPopisError);
}
public void NullableDatePickerPlati_odChanged(){
Model.plati_od=nullableDatePickerPlati_od.Value;
// Clearing the picker clears the checkbox as well, and the checkbox handler then hides the picker.
// Both the picker event and the checkbox event write the same value, so the two handlers settle
// after one round.
checkBox_nullableDatePickerPlati_od.Checked=Model.plati_od.HasValue;
SetValidationResult(Model.ValidatePlati_od,labelPlati_odError);
}
/// <summary>
/// Same path as plati_od: copy the picker value, sync the checkbox, then validate.
/// </summary>
public void NullableDatePickerPlati_doChanged(){
Model.plati_do=nullableDatePickerPlati_do.Value;
checkBox_nullableDatePickerPlati_do.Checked=Model.plati_do.HasValue;
SetValidationResult(Model.ValidatePlati_do,labelPlati_doError);
}
public void TextBoxPoradiChanged(){
Model.poradi=textBoxPoradi.Text==""?null:textBoxPoradi.Text;
// Text that becomes empty is stored as null, which unticks the checkbox. Through its handler, that
// also disables the text box, so the user has to tick it again to type.
checkBox_textBoxPoradi.Checked=Model.poradi!=null;
SetValidationResult(Model.ValidatePoradi,labelPoradiError);
}
/// <summary>
/// Example: the box yields 2.5, so body becomes 2.5 and the checkbox stays ticked. A null Value
/// clears body and unticks the checkbox, whose handler then disables the box and hides its error
/// label.
/// </summary>
public void NullableDecimalTextBoxBodyChanged(){
Model.body=nullableDecimalTextBoxBody.Value;
checkBox_nullableDecimalTextBoxBody.Checked=Model.body.HasValue;
SetValidationResult(Model.ValidateBody,labelBodyError);
}

#region Windows Form Designer generated code

/**
 * Required method for Designer support - do not modify
 * the contents of this method with the code editor.
 */
public void InitializeComponent(){
this.label_textBoxKod=new Label();
this.textBoxKod=new TextBox();
this.labelKodError=new Label();
this.label_textBoxPopis=new Label();
this.textBoxPopis=new TextBox();
this.labelPopisError=new Label();
this.checkBox_nullableDatePickerPlati_od=new CheckBox();
this.nullableDatePickerPlati_od=new NullableDatePicker();
this.labelPlati_odError=new Label();
this.checkBox_nullableDatePickerPlati_do=new CheckBox();
this.nullableDatePickerPlati_do=new NullableDatePicker();
this.labelPlati_doError=new Label();
this.checkBox_textBoxPoradi=new CheckBox();
this.textBoxPoradi=new TextBox();
this.labelPoradiError=new Label();
this.checkBox_nullableDecimalTextBoxBody=new CheckBox();
this.nullableDecimalTextBoxBody=new NullableDecimalTextBox();
this.labelBodyError=new Label();
this.SuspendLayout();
this.Controls.Add(this.label_textBoxKod);
this.Controls.Add(this.textBoxKod);
this.Controls.Add(this.labelKodError);
this.Controls.Add(this.label_textBoxPopis);
this.Controls.Add(this.textBoxPopis);
this.Controls.Add(this.labelPopisError);
this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
this.Controls.Add(this.nullableDatePickerPlati_od);
this.Controls.Add(this.labelPlati_odError);
this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
this.Controls.Add(this.nullableDatePickerPlati_do);
this.Controls.Add(this.labelPlati_doError);
this.Controls.Add(this.checkBox_textBoxPoradi);
this.Controls.Add(this.textBoxPoradi);
this.Controls.Add(this.labelPoradiError);
this.Controls.Add(this.checkBox_nullableDecimalTextBoxBody);
this.Controls.Add(this.nullableDecimalTextBoxBody);
this.Controls.Add(this.labelBodyError);
this.label_textBoxKod.Name="label_textBoxKod";
this.label_textBoxKod.Location=new Point(5,5);
this.label_textBoxKod.Size=new Size(150,21);
this.label_textBoxKod.Text="kod";
this.label_textBoxKod.AutoEllipsis=true;
this.label_textBoxKod.SetToolTip("K\u00f3d polo\u017eky");
this.label_textBoxKod.Padding=new Padding(0,0,0,0);
this.label_textBoxKod.Margin=new Padding(0,0,0,0);
this.textBoxKod.Name="textBoxKod";
this.textBoxKod.Location=new Point(156,5);
this.textBoxKod.Size=new Size(300,21);
this.textBoxKod.BorderStyle=BorderStyle.FixedSingle;
this.textBoxKod.SetToolTip("K\u00f3d polo\u017eky");
this.textBoxKod.Padding=new Padding(0,0,0,0);
this.textBoxKod.Margin=new Padding(0,0,0,0);
this.labelKodError.Name="labelKodError";
this.labelKodError.Location=new Point(457,5);
this.labelKodError.Size=new Size(150,21);
this.labelKodError.AutoEllipsis=true;
this.labelKodError.ForeColor=Color.Red;
this.labelKodError.Padding=new Padding(0,0,0,0);
this.labelKodError.Margin=new Padding(0,0,0,0);
this.label_textBoxPopis.Name="label_textBoxPopis";
this.label_textBoxPopis.Location=new Point(5,26);
this.label_textBoxPopis.Size=new Size(150,21);
this.label_textBoxPopis.Text="popis";
this.label_textBoxPopis.AutoEllipsis=true;
this.label_textBoxPopis.SetToolTip("Popis polo\u017eky");
this.label_textBoxPopis.Padding=new Padding(0,0,0,0);
this.label_textBoxPopis.Margin=new Padding(0,0,0,0);
this.textBoxPopis.Name="textBoxPopis";
this.textBoxPopis.Location=new Point(156,26);
this.textBoxPopis.Size=new Size(300,21);
this.textBoxPopis.BorderStyle=BorderStyle.FixedSingle;
this.textBoxPopis.SetToolTip("Popis polo\u017eky");
this.textBoxPopis.Padding=new Padding(0,0,0,0);
this.textBoxPopis.Margin=new Padding(0,0,0,0);
this.labelPopisError.Name="labelPopisError";
this.labelPopisError.Location=new Point(457,26);
this.labelPopisError.Size=new Size(150,21);
this.labelPopisError.AutoEllipsis=true;
this.labelPopisError.ForeColor=Color.Red;
this.labelPopisError.Padding=new Padding(0,0,0,0);
this.labelPopisError.Margin=new Padding(0,0,0,0);
this.checkBox_nullableDatePickerPlati_od.Name="checkBox_nullableDatePickerPlati_od";
this.checkBox_nullableDatePickerPlati_od.Location=new Point(5,47);
this.checkBox_nullableDatePickerPlati_od.Size=new Size(150,21);
this.checkBox_nullableDatePickerPlati_od.Text="plati_od";
this.checkBox_nullableDatePickerPlati_od.AutoEllipsis=true;
this.checkBox_nullableDatePickerPlati_od.SetToolTip("Platnost od");
this.checkBox_nullableDatePickerPlati_od.Padding=new Padding(0,0,0,0);
this.checkBox_nullableDatePickerPlati_od.Margin=new Padding(0,0,0,0);
this.nullableDatePickerPlati_od.Name="nullableDatePickerPlati_od";
this.nullableDatePickerPlati_od.Location=new Point(156,47);
this.nullableDatePickerPlati_od.Size=new Size(300,21);
this.nullableDatePickerPlati_od.SetToolTip("Platnost od");
this.nullableDatePickerPlati_od.Padding=new Padding(0,0,0,0);
this.nullableDatePickerPlati_od.Margin=new Padding(0,0,0,0);
this.labelPlati_odError.Name="labelPlati_odError";
this.labelPlati_odError.Location=new Point(457,47);
this.labelPlati_odError.Size=new Size(150,21);
this.labelPlati_odError.AutoEllipsis=true;
this.labelPlati_odError.ForeColor=Color.Red;
this.labelPlati_odError.Padding=new Padding(0,0,0,0);
this.labelPlati_odError.Margin=new Padding(0,0,0,0);
this.checkBox_nullableDatePickerPlati_do.Name="checkBox_nullableDatePickerPlati_do";
this.checkBox_nullableDatePickerPlati_do.Location=new Point(5,68);
this.checkBox_nullableDatePickerPlati_do.Size=new Size(150,21);
this.checkBox_nullableDatePickerPlati_do.Text="plati_do";
this.checkBox_nullableDatePickerPlati_do.AutoEllipsis=true;
this.checkBox_nullableDatePickerPlati_do.Padding=new Padding(0,0,0,0);
this.checkBox_nullableDatePickerPlati_do.Margin=new Padding(0,0,0,0);
this.nullableDatePickerPlati_do.Name="nullableDatePickerPlati_do";
this.nullableDatePickerPlati_do.Location=new Point(156,68);
this.nullableDatePickerPlati_do.Size=new Size(300,21);
this.nullableDatePickerPlati_do.Padding=new Padding(0,0,0,0);
this.nullableDatePickerPlati_do.Margin=new Padding(0,0,0,0);
this.labelPlati_doError.Name="labelPlati_doError";
this.labelPlati_doError.Location=new Point(457,68);
this.labelPlati_doError.Size=new Size(150,21);
this.labelPlati_doError.AutoEllipsis=true;
this.labelPlati_doError.ForeColor=Color.Red;
this.labelPlati_doError.Padding=new Padding(0,0,0,0);
this.labelPlati_doError.Margin=new Padding(0,0,0,0);
this.checkBox_textBoxPoradi.Name="checkBox_textBoxPoradi";
this.checkBox_textBoxPoradi.Location=new Point(5,89);
this.checkBox_textBoxPoradi.Size=new Size(150,21);
this.checkBox_textBoxPoradi.Text="poradi";
this.checkBox_textBoxPoradi.AutoEllipsis=true;
this.checkBox_textBoxPoradi.SetToolTip("Logick\u00e9 po\u0159ad\u00ed");
this.checkBox_textBoxPoradi.Padding=new Padding(0,0,0,0);
this.checkBox_textBoxPoradi.Margin=new Padding(0,0,0,0);
this.textBoxPoradi.Name="textBoxPoradi";
this.textBoxPoradi.Location=new Point(156,89);
this.textBoxPoradi.Size=new Size(300,21);
this.textBoxPoradi.BorderStyle=BorderStyle.FixedSingle;
this.textBoxPoradi.SetToolTip("Logick\u00e9 po\u0159ad\u00ed");
this.textBoxPoradi.Padding=new Padding(0,0,0,0);
this.textBoxPoradi.Margin=new Padding(0,0,0,0);
this.labelPoradiError.Name="labelPoradiError";
this.labelPoradiError.Location=new Point(457,89);
this.labelPoradiError.Size=new Size(150,21);
this.labelPoradiError.AutoEllipsis=true;
this.labelPoradiError.ForeColor=Color.Red;
this.labelPoradiError.Padding=new Padding(0,0,0,0);
this.labelPoradiError.Margin=new Padding(0,0,0,0);
this.checkBox_nullableDecimalTextBoxBody.Name="checkBox_nullableDecimalTextBoxBody";
this.checkBox_nullableDecimalTextBoxBody.Location=new Point(5,110);
this.checkBox_nullableDecimalTextBoxBody.Size=new Size(150,21);
this.checkBox_nullableDecimalTextBoxBody.Text="body";
this.checkBox_nullableDecimalTextBoxBody.AutoEllipsis=true;
this.checkBox_nullableDecimalTextBoxBody.SetToolTip("Bodov\u00e9 ohodnocen\u00ed polo\u017eky (sou\u010d\u00e1st sk\u00f3re)");
this.checkBox_nullableDecimalTextBoxBody.Padding=new Padding(0,0,0,0);
this.checkBox_nullableDecimalTextBoxBody.Margin=new Padding(0,0,0,0);
this.nullableDecimalTextBoxBody.Name="nullableDecimalTextBoxBody";
this.nullableDecimalTextBoxBody.Location=new Point(156,110);
this.nullableDecimalTextBoxBody.Size=new Size(300,21);
this.nullableDecimalTextBoxBody.BorderStyle=BorderStyle.FixedSingle;
this.nullableDecimalTextBoxBody.SetToolTip("Bodov\u00e9 ohodnocen\u00ed polo\u017eky (sou\u010d\u00e1st sk\u00f3re)");
this.nullableDecimalTextBoxBody.Padding=new Padding(0,0,0,0);
this.nullableDecimalTextBoxBody.Margin=new Padding(0,0,0,0);
this.labelBodyError.Name="labelBodyError";
this.labelBodyError.Location=new Point(457,110);
this.labelBodyError.Size=new Size(150,21);
this.labelBodyError.AutoEllipsis=true;
this.labelBodyError.ForeColor=Color.Red;
this.labelBodyError.Padding=new Padding(0,0,0,0);
this.labelBodyError.Margin=new Padding(0,0,0,0);
this.AutoScaleDimensions=new System.Drawing.SizeF(6F,13F);
this.AutoScaleMode=AutoScaleMode.Font;
this.Padding=new Padding(5,5,5,5);
this.Margin=new Padding(0,0,0,0);
this.ClientSize=new Size(610,136);
this.Name="userControlCiselnikBodyDecimalVetaType";
this.Text="userControlCiselnikBodyDecimalVetaType";
this.ResumeLayout(false);
}
#endregion

/// <summary>
/// Controls whose text form is empty are left out of the list, and the rest are joined with commas.
/// </summary>
public override string ToString(){
// Prefixing each field with "" turns a null reference, such as components when it has not been
// set, into an empty string, which the Where filter then drops.
return (new string[]{
""+this.components,""+this.label_textBoxKod,""+this.textBoxKod,""+this.labelKodError,""+this.label_textBoxPopis,""+this.textBoxPopis,""+this.labelPopisError,""+this.checkBox_nullableDatePickerPlati_od,""+this.nullableDatePickerPlati_od,""+this.labelPlati_odError,""+this.checkBox_nullableDatePickerPlati_do,""+this.nullableDatePickerPlati_do,""+this.labelPlati_doError,""+this.checkBox_textBoxPoradi,""+this.textBoxPoradi,""+this.labelPoradiError,""+this.checkBox_nullableDecimalTextBoxBody,""+this.nullableDecimalTextBoxBody,""+this.labelBodyError
}).Where(o=>o!="").Join(", ");
}
}

}

#pragma warning restore 0168, 0219, 1591, 612, 618, 1573
