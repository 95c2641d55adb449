/*
 * Binds one genexplantaceType model to this control's editors: a link that opens a dialog around
 * the generator grid, and two optional fields, typ_gen as text and vysledek as a nullable big
 * integer. Each field has a checkbox that switches it between null and a value, plus a red label
 * that shows its validation result. BindExact connects control events so they write into Model,
 * and connects the model's PropertyChanged so it writes back to the controls. It then lays the
 * controls out vertically and calls OnBound.
 */
using System;
using System.Linq;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dasta4
{
public partial class UserControlGenexplantaceType : UserControlBaseWithCtx<Ctx>
{
public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.genexplantaceType> generatorAdd { get; set; }
public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.genexplantaceType, zprostredekType, Task<bool>> generatorRemove { get; set; }
public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.genexplantaceType Model { get; set; }
/// <summary>
/// Kept so the next bind can detach the previous click handler before adding a new one; without
/// this, every bind would add another dialog opener.
/// </summary>
private EventHandler linkClick;

public override IValidatable Validatable
{
get
{
return Model;
}
}

public override ValidationProfile Profile { get; set; }

public UserControlGenexplantaceType()
{
InitializeComponent();
}

/// <summary>
/// The explicit cast throws InvalidCastException for any other model type.
/// </summary>
public override void Bind(IValidatable model) => BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.genexplantaceType) model);

public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.genexplantaceType model)
{
// Binding the same instance again returns at once, so no handlers are attached twice.
if(Model == model)
return;
Model = model;
linkLabelEx.Click -= linkClick;
// The grid is moved into a fresh UserControlDataGridView and shown modally. Double-click or Edit
// opens the first selected zprostredekType in its own dialog. Add binds a new item whose __Parent
// is Model and appends it only if that dialog returns OK.
linkLabelEx.Click += linkClick = (o2, e2) =>
{
UserControlDataGridView edit_control;

void edit()
{
if(dataGridViewExGenerator.SelectedRows.Count > 0)
{
var i = (zprostredekType) dataGridViewExGenerator.SelectedRows[0].DataBoundItem;
var e = new UserControlZprostredekType {Profile = Profile, Ctx = Ctx};
e.BindExact(i);
var dg = new FormDialog(e) {Text = "generator"};
dg.ShowDialog();
}
}
edit_control = new UserControlDataGridView {Anchor = AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right};
EventHandler double_click = (o, e) => edit();
dataGridViewExGenerator.DoubleClick += double_click;
edit_control.ButtonEdit.Click += (o, e) => edit();
edit_control.ButtonAdd.Click += (o, e) =>
{
var add = new UserControlZprostredekType {Profile = Profile, Ctx = Ctx};
add.BindExact(new zprostredekType {__Parent = Model});
var dg = new FormDialog(add) {Text = "generator"};
if(dg.ShowDialog() == DialogResult.OK) Model.generator.Add(add.Model);
};
edit_control.ButtonDelete.Click += (o, e) =>
{
foreach(DataGridViewRow i in dataGridViewExGenerator.SelectedRows) {dataGridViewExGenerator.Rows.Remove(i);}
};
dataGridViewExGenerator.Dock = DockStyle.Fill;
edit_control.PanelDgv.Controls.Add(dataGridViewExGenerator);
new FormDialog(edit_control) {Text = "generator"}.ShowDialog();
// Detached after the dialog closes so later clicks do not stack double-click handlers; the button
// handlers belong to the discarded edit_control.
dataGridViewExGenerator.DoubleClick -= double_click;
};
dataGridViewExGenerator.DataSource = Model.generator;
SetValidationResult(Model.ValidateTyp_gen, labelTyp_genError);
textBoxTyp_gen.Text = Model.typ_gen;
// Set before the CheckedChanged handler is attached, so this initial state does not write back
// into Model.
checkBox_textBoxTyp_gen.Checked = textBoxTyp_gen.Enabled = Model.typ_gen != null;
textBoxTyp_gen.TextChanged += (o, e) => TextBoxTyp_genChanged();
textBoxTyp_gen.KeyUp += (o, e) => TextBoxTyp_genChanged();
// Unchecking stores null. Checking copies the text as it stands, so an empty box stores "" here,
// whereas typing maps "" to null.
checkBox_textBoxTyp_gen.CheckedChanged += (e, o) =>
{
labelTyp_genError.Visible = textBoxTyp_gen.Enabled = checkBox_textBoxTyp_gen.Checked;
if(checkBox_textBoxTyp_gen.Checked)
{
Model.typ_gen = textBoxTyp_gen.Text;
textBoxTyp_gen.Select();
}
else
Model.typ_gen = null;
};
// Both values already match, so this assignment raises no CheckedChanged.
textBoxTyp_gen.Enabled = checkBox_textBoxTyp_gen.Checked = Model.typ_gen != null;
SetValidationResult(Model.ValidateVysledek, labelVysledekError);
// With no vysledek the box keeps its previous value and is only disabled.
if(Model.vysledek != null) nullableBigIntegerTextBoxVysledek.Value = Model.vysledek.Value;
checkBox_nullableBigIntegerTextBoxVysledek.Checked = nullableBigIntegerTextBoxVysledek.Enabled = Model.vysledek != null;
nullableBigIntegerTextBoxVysledek.TextChanged += (o, e) => NullableBigIntegerTextBoxVysledekChanged();
nullableBigIntegerTextBoxVysledek.KeyUp += (o, e) => NullableBigIntegerTextBoxVysledekChanged();
checkBox_nullableBigIntegerTextBoxVysledek.CheckedChanged += (e, o) =>
{
labelVysledekError.Visible = nullableBigIntegerTextBoxVysledek.Enabled = checkBox_nullableBigIntegerTextBoxVysledek.Checked;
if(checkBox_nullableBigIntegerTextBoxVysledek.Checked)
{
Model.vysledek = nullableBigIntegerTextBoxVysledek.Value;
nullableBigIntegerTextBoxVysledek.Select();
}
else
Model.vysledek = null;
};
nullableBigIntegerTextBoxVysledek.Enabled = checkBox_nullableBigIntegerTextBoxVysledek.Checked = Model.vysledek != null;
// The link shows the item count, e.g. three generators give "generator (3)" and none gives just
// "generator"; ListChanged keeps it current.
linkLabelEx.Text = "generator" + (Model.generator.Any() ? " (" + Model.generator.Count() + ")" : "");
Model.generator.ListChanged += (o, e) => linkLabelEx.Text = "generator" + (Model.generator.Any() ? " (" + Model.generator.Count() + ")" : "");
// Pushes model changes back into the editors and revalidates.
model.PropertyChanged += (o, e) =>
{
if(e.PropertyName == "typ_gen")
{
textBoxTyp_gen.Text = Model.typ_gen;
SetValidationResult(Model.ValidateTyp_gen, labelTyp_genError);
}
else if(e.PropertyName == "vysledek")
{
nullableBigIntegerTextBoxVysledek.Value = Model.vysledek;
SetValidationResult(Model.ValidateVysledek, labelVysledekError);
}
};
VerticalFlowLayout.DoLayout(this);
OnBound();
}

public void TextBoxTyp_genChanged()
{
// An empty box becomes null, which also unchecks the checkbox and so disables the box.
Model.typ_gen = textBoxTyp_gen.Text == "" ? null : textBoxTyp_gen.Text;
checkBox_textBoxTyp_gen.Checked = Model.typ_gen != null;
SetValidationResult(Model.ValidateTyp_gen, labelTyp_genError);
}

public void NullableBigIntegerTextBoxVysledekChanged()
{
Model.vysledek = nullableBigIntegerTextBoxVysledek.Value;
checkBox_nullableBigIntegerTextBoxVysledek.Checked = Model.vysledek != null;
SetValidationResult(Model.ValidateVysledek, labelVysledekError);
}

/// <summary>
/// Null controls turn into "" and are dropped; the rest are joined with ", ".
/// </summary>
public override string ToString() => new [] {"" + components, "" + linkLabelEx, "" + dataGridViewTextBoxColumnZp_kod, "" + dataGridViewTextBoxColumnZp_nenalezen, "" + dataGridViewTextBoxColumnZp_vyrobce, "" + dataGridViewTextBoxColumnZp_vyrobce_jiny, "" + dataGridViewTextBoxColumnZp_nazev, "" + dataGridViewTextBoxColumnZp_refnumber, "" + dataGridViewTextBoxColumnZp_vyrcis, "" + dataGridViewExGenerator, "" + checkBox_textBoxTyp_gen, "" + textBoxTyp_gen, "" + labelTyp_genError, "" + checkBox_nullableBigIntegerTextBoxVysledek, "" + nullableBigIntegerTextBoxVysledek, "" + labelVysledekError}.Where(o => o != "").Join(", ");
}
}
