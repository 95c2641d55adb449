/*
 * Edits a pathology record of type ku_z_pat_nType in a Windows Forms control and keeps the record
 * and the on-screen fields in step in both directions. The constructor builds every field control
 * and the fixed item lists. BindExact then loads each model value into its control, shows that
 * field's validation message, and attaches handlers that write edits back to the model.
 * ModelPropertyChanged carries later model changes, such as a code chosen through a "Vybrat"
 * picker, back into the controls. Optional fields pair a checkbox with their editor: an unticked
 * checkbox means the model value is null. Every handler reads Model, so BindExact has to run
 * before any of them fires.
 */
namespace Dasta4 {
#region Using directives
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
#endregion

/// <summary>
/// Embeddable control Dasta4.UserControlKu_z_pat_nType
/// </summary>
public class UserControlKu_z_pat_nType:UserControlBaseWithCtx<Ctx> {
#region Properties
public System.ComponentModel.IContainer components;
/// <summary>
/// Each record field gets a row of three controls: a caption, an editor, and a red error label.
/// Optional fields use a checkbox as the caption, and required fields use a plain label.
/// </summary>
public System.Windows.Forms.CheckBox checkBox_linkLabelExKuzpatnAny;
/// <summary>
/// Not edited in place. Its "Zobrazit" text opens the block in a dialog, and the control holds on
/// to the last block it was bound to.
/// </summary>
public obvaRel.Controls.LinkLabelEx linkLabelExKuzpatnAny;
public System.Windows.Forms.Label labelKuzpatnAnyError;
public System.Windows.Forms.Label label_textBoxVerze_mkn;
public System.Windows.Forms.TextBox textBoxVerze_mkn;
public System.Windows.Forms.Label labelVerze_mknError;
public System.Windows.Forms.Label label_textBoxVerze_mkno;
public System.Windows.Forms.TextBox textBoxVerze_mkno;
public System.Windows.Forms.Label labelVerze_mknoError;
public System.Windows.Forms.Label label_textBoxVerze_tnm;
public System.Windows.Forms.TextBox textBoxVerze_tnm;
public System.Windows.Forms.Label labelVerze_tnmError;
public System.Windows.Forms.Label label_comboBoxTypedDg_nov;
public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedDg_nov;
/// <summary>
/// The first link ("Zobrazit") opens the resolved code-list entry in a dialog. The second link
/// ("Vybrat") opens a picker that writes the chosen code into the model.
/// </summary>
public System.Windows.Forms.LinkLabel linkLabelDg_nov_RefResolver;
public System.Windows.Forms.LinkLabel linkLabelDg_nov_RefResolver2;
public System.Windows.Forms.Label labelDg_novError;
public System.Windows.Forms.CheckBox checkBox_comboBoxTypedMorfo;
public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedMorfo;
public System.Windows.Forms.LinkLabel linkLabelMorfo_RefResolver;
public System.Windows.Forms.LinkLabel linkLabelMorfo_RefResolver2;
public System.Windows.Forms.Label labelMorfoError;
public System.Windows.Forms.CheckBox checkBox_comboBoxTypedGrade;
public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedGrade;
public System.Windows.Forms.Label labelGradeError;
public System.Windows.Forms.Label label_comboBoxTypedTopo;
public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTopo;
public System.Windows.Forms.LinkLabel linkLabelTopo_RefResolver;
public System.Windows.Forms.LinkLabel linkLabelTopo_RefResolver2;
public System.Windows.Forms.Label labelTopoError;
public System.Windows.Forms.CheckBox checkBox_textBoxPt;
public System.Windows.Forms.TextBox textBoxPt;
public System.Windows.Forms.Label labelPtError;
public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPnrn;
/// <summary>
/// Numeric entry box with a nullable value. Its Value is copied straight into the model's nullable
/// number fields.
/// </summary>
public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPnrn;
public System.Windows.Forms.Label labelPnrnError;
public System.Windows.Forms.CheckBox checkBox_textBoxPn;
public System.Windows.Forms.TextBox textBoxPn;
public System.Windows.Forms.Label labelPnError;
public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPvu;
public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPvu;
public System.Windows.Forms.Label labelPvuError;
public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPpu;
public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPpu;
public System.Windows.Forms.Label labelPpuError;
public System.Windows.Forms.CheckBox checkBox_textBoxPm;
public System.Windows.Forms.TextBox textBoxPm;
public System.Windows.Forms.Label labelPmError;
public System.Windows.Forms.CheckBox checkBox_comboBoxTypedRn;
public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedRn;
public System.Windows.Forms.LinkLabel linkLabelRn_RefResolver;
public System.Windows.Forms.LinkLabel linkLabelRn_RefResolver2;
public System.Windows.Forms.Label labelRnError;
public System.Windows.Forms.CheckBox checkBox_comboBoxTypedSdyspl;
public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedSdyspl;
public System.Windows.Forms.Label labelSdysplError;
public System.Windows.Forms.CheckBox checkBox_textBoxInfo_text;
public System.Windows.Forms.TextBox textBoxInfo_text;
public System.Windows.Forms.Label labelInfo_textError;
public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxPtmm;
public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxPtmm;
public System.Windows.Forms.Label labelPtmmError;
public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxGleason1;
public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxGleason1;
public System.Windows.Forms.Label labelGleason1Error;
public System.Windows.Forms.CheckBox checkBox_nullableBigIntegerTextBoxGleason2;
public obvaRel.Controls.NullableBigIntegerTextBox nullableBigIntegerTextBoxGleason2;
public System.Windows.Forms.Label labelGleason2Error;
/// <summary>
/// Model
/// </summary>
public urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType Model {
// Assigning Model directly attaches no handlers and refreshes no controls. BindExact is the entry
// point that does both.
get {return _model;}
set {
_model = value;
}
}
/// <summary>
/// BindExact compares this field by reference against the incoming model and skips all wiring when
/// they are the same object.
/// </summary>
private urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType _model;
/// <summary>
/// Validation runs against the bound model itself, so this is null until BindExact has run.
/// </summary>
public override IValidatable Validatable {
get {
return Model;
}
}
/// <summary>
/// Stored only. BindExact hands it to every detail control that a "Zobrazit" link opens.
/// </summary>
public override obvaRel.Xsd.ValidationProfile Profile {
get {return _profile;}
set {_profile = value;}}
private obvaRel.Xsd.ValidationProfile _profile;
#endregion
#region Constructors
/// <summary>
/// Only creates and places the controls. No model is bound yet, so apart from the "Vybrat" clicks,
/// no field handlers exist until BindExact runs.
/// </summary>
public UserControlKu_z_pat_nType() {
InitializeComponent();
}
#endregion
#region Methods
public override void Bind(IValidatable model) {
// The cast goes through object, so a model of any other type throws InvalidCastException here
// instead of binding.
BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType) (object)model);
}
/// <summary>
/// Binds the control to the model
/// </summary>
public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_pat_nType model) {if (Model == model) return;Model = model;linkLabelExKuzpatnAny.Click += delegate(object o, EventArgs e) {if (Model.kuzpatnAny == null) return;UserControlAnyType uc = new UserControlAnyType{Profile = Profile,Ctx = Ctx};uc.BindExact(Model.kuzpatnAny);var form = new FormDialog(uc) {Text = "firemní blok"};form.ShowDialog();};
// "Zobrazit" opens a read-only detail dialog for the resolved code-list entry. It does nothing
// when the model has no resolved entry for the current code.
linkLabelDg_nov_RefResolver.Click += delegate(object o, EventArgs e) {if (Model.dg_nov_RefResolver == null) return;UserControlCiselnikMkn10_5VetaType uc = new UserControlCiselnikMkn10_5VetaType{Profile = Profile,Ctx = Ctx};uc.BindExact(Model.dg_nov_RefResolver);var form = new FormDialog(uc) {Text = "diagnóza novotvaru"};form.ShowDialog();};
// Morphology and residual tumour both use the generic code-list detail control. Diagnosis and
// topography each have their own.
linkLabelMorfo_RefResolver.Click += delegate(object o, EventArgs e) {if (Model.morfo_RefResolver == null) return;UserControlCiselnikVetaType uc = new UserControlCiselnikVetaType{Profile = Profile,Ctx = Ctx};uc.BindExact(Model.morfo_RefResolver);var form = new FormDialog(uc) {Text = "morfologie"};form.ShowDialog();};
// The dialog is modal, so the editor waits until the topography detail is closed.
linkLabelTopo_RefResolver.Click += delegate(object o, EventArgs e) {if (Model.topo_RefResolver == null) return;UserControlCiselnikTopografieVetaType uc = new UserControlCiselnikTopografieVetaType{Profile = Profile,Ctx = Ctx};uc.BindExact(Model.topo_RefResolver);var form = new FormDialog(uc) {Text = "topografie"};form.ShowDialog();};
// As with the other links, this handler reads the resolved entry at click time, so it always shows
// the entry for the current code.
linkLabelRn_RefResolver.Click += delegate(object o, EventArgs e) {if (Model.rn_RefResolver == null) return;UserControlCiselnikVetaType uc = new UserControlCiselnikVetaType{Profile = Profile,Ctx = Ctx};uc.BindExact(Model.rn_RefResolver);var form = new FormDialog(uc) {Text = "reziduální nádor"};form.ShowDialog();};
 // The link label is bound only when the block exists. With no block, it keeps whatever model it
 // had before.
 if (Model.kuzpatnAny != null) {
linkLabelExKuzpatnAny.BindExact(Model.kuzpatnAny);
}
// The link's visibility and the checkbox both follow the presence of the block in the model.
linkLabelExKuzpatnAny.Visible = checkBox_linkLabelExKuzpatnAny.Checked = !(Model.kuzpatnAny == null);
// This handler is attached after the initial checkbox state is set. Setting the starting state
// therefore neither creates nor removes a block.
checkBox_linkLabelExKuzpatnAny.CheckedChanged += delegate(object o, EventArgs e) {
if (checkBox_linkLabelExKuzpatnAny.Checked) {
linkLabelExKuzpatnAny.Visible = true;
// Re-ticking prefers the object the link label still holds, so unticking and ticking again
// restores the earlier block contents. A new empty block is created only when the label never had
// one.
if (Model.kuzpatnAny == null) Model.kuzpatnAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType) linkLabelExKuzpatnAny.Model ?? (new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType());
// Rebinding after the assignment keeps the label pointing at the same object the model now holds.
// Later edits made through the dialog then land in the model.
linkLabelExKuzpatnAny.BindExact(Model.kuzpatnAny);
} else {
// Unticking removes the block from the model entirely, and the label stops being shown.
Model.kuzpatnAny = null;
// The label keeps its previous model, and that retained object is what the tick branch above
// reuses.
linkLabelExKuzpatnAny.Visible = false;
}
};
// The order is validate, load the text, then attach handlers. Loading the text therefore raises no
// handler and writes nothing back to the model.
SetValidationResult(Model.ValidateVerze_mkn, labelVerze_mknError);
textBoxVerze_mkn.Text = Model.verze_mkn;
// KeyUp also calls the change method, even for keys that leave the text unchanged. The method only
// rewrites the same value and validates again, so the extra call is harmless.
textBoxVerze_mkn.TextChanged += delegate(object o, EventArgs e) {TextBoxVerze_mknChanged();};
textBoxVerze_mkn.KeyUp += delegate(object o, KeyEventArgs e) {TextBoxVerze_mknChanged();};
// The version fields are required: there is no checkbox, and an empty box simply stores null.
SetValidationResult(Model.ValidateVerze_mkno, labelVerze_mknoError);
textBoxVerze_mkno.Text = Model.verze_mkno;
textBoxVerze_mkno.TextChanged += delegate(object o, EventArgs e) {TextBoxVerze_mknoChanged();};
textBoxVerze_mkno.KeyUp += delegate(object o, KeyEventArgs e) {TextBoxVerze_mknoChanged();};
SetValidationResult(Model.ValidateVerze_tnm, labelVerze_tnmError);
textBoxVerze_tnm.Text = Model.verze_tnm;
textBoxVerze_tnm.TextChanged += delegate(object o, EventArgs e) {TextBoxVerze_tnmChanged();};
textBoxVerze_tnm.KeyUp += delegate(object o, KeyEventArgs e) {TextBoxVerze_tnmChanged();};
// Diagnosis is a required combo, so it has only a caption label and no presence toggle.
SetValidationResult(Model.ValidateDg_nov, labelDg_novError);
// Items take kod as the stored value and naz as the shown text. The model keeps only the code,
// never the display text.
comboBoxTypedDg_nov.DataSource = Model.dg_nov_ValueSet.Select(o => new TextValue {Value = o.kod, Text = o.naz}).ToArray();
comboBoxTypedDg_nov.SetValue(Model.dg_nov);
// These handlers are attached after SetValue, so the initial selection does not write back into
// the model.
comboBoxTypedDg_nov.TextChanged += delegate(object o, EventArgs e) {ComboBoxTypedDg_novChanged();};
comboBoxTypedDg_nov.SelectedValueChanged += delegate(object o, EventArgs e) {ComboBoxTypedDg_novChanged();};
SetValidationResult(Model.ValidateMorfo, labelMorfoError);
// Morphology shows popis, not naz, as its display text. The stored value is still kod.
comboBoxTypedMorfo.DataSource = Model.morfo_ValueSet.Select(o => new TextValue {Value = o.kod, Text = o.popis}).ToArray();
comboBoxTypedMorfo.SetValue(Model.morfo);
// The checkbox and combo visibility both start from whether the model has a morphology code. This
// runs before the CheckedChanged handler is attached, so it never writes to the model.
checkBox_comboBoxTypedMorfo.Checked = comboBoxTypedMorfo.Visible = !(Model.morfo == null);
// Change handlers are attached after the initial state is set. If they ran first, loading the
// value would already rewrite the model and the checkbox.
comboBoxTypedMorfo.TextChanged += delegate(object o, EventArgs e) {ComboBoxTypedMorfoChanged();};
comboBoxTypedMorfo.SelectedValueChanged += delegate(object o, EventArgs e) {ComboBoxTypedMorfoChanged();};
checkBox_comboBoxTypedMorfo.CheckedChanged += delegate(object e, EventArgs o) {
// The combo and its error label are shown or hidden together, so an unticked field never shows a
// message.
labelMorfoError.Visible = comboBoxTypedMorfo.Visible = checkBox_comboBoxTypedMorfo.Checked;
if (checkBox_comboBoxTypedMorfo.Checked) {
// Ticking copies whatever the combo currently holds into the model. That value can be null if
// nothing is selected yet.
Model.morfo = comboBoxTypedMorfo.Value;
// Focus moves to the combo so the user can pick a value right after ticking.
comboBoxTypedMorfo.Select();
} else Model.morfo = null;
};
// This repeats the initial state after the handler is attached. The value matches what was already
// set, so normally no CheckedChanged fires.
comboBoxTypedMorfo.Visible = checkBox_comboBoxTypedMorfo.Checked = !(Model.morfo == null);
SetValidationResult(Model.ValidateGrade, labelGradeError);
// Grade has a fixed item list set in InitializeComponent, so the value is assigned directly
// without a DataSource built from a value set. Null matches the blank first item.
comboBoxTypedGrade.Value = Model.grade;
// Grade follows the morphology pattern: when the model has no grade, the checkbox is unticked and
// the combo hidden.
checkBox_comboBoxTypedGrade.Checked = comboBoxTypedGrade.Visible = !(Model.grade == null);
comboBoxTypedGrade.TextChanged += delegate(object o, EventArgs e) {ComboBoxTypedGradeChanged();};
comboBoxTypedGrade.SelectedValueChanged += delegate(object o, EventArgs e) {ComboBoxTypedGradeChanged();};
// Like the morphology handler, ticking copies the current combo value and unticking stores null.
checkBox_comboBoxTypedGrade.CheckedChanged += delegate(object e, EventArgs o) {
labelGradeError.Visible = comboBoxTypedGrade.Visible = checkBox_comboBoxTypedGrade.Checked;
if (checkBox_comboBoxTypedGrade.Checked) {
Model.grade = comboBoxTypedGrade.Value;
comboBoxTypedGrade.Select();
} else Model.grade = null;
};
comboBoxTypedGrade.Visible = checkBox_comboBoxTypedGrade.Checked = !(Model.grade == null);
// Validation is shown before the value set loads, so the error label reflects the model and not
// the combo's initial selection.
SetValidationResult(Model.ValidateTopo, labelTopoError);
// Topography is a required field, so it has no checkbox and no visibility toggle. An empty
// selection simply stores null.
comboBoxTypedTopo.DataSource = Model.topo_ValueSet.Select(o => new TextValue {Value = o.kod, Text = o.popis}).ToArray();
// Like diagnosis, topography offers a "Vybrat" picker. A code chosen there reaches this combo
// through ModelPropertyChanged.
comboBoxTypedTopo.SetValue(Model.topo);
comboBoxTypedTopo.TextChanged += delegate(object o, EventArgs e) {ComboBoxTypedTopoChanged();};
comboBoxTypedTopo.SelectedValueChanged += delegate(object o, EventArgs e) {ComboBoxTypedTopoChanged();};
SetValidationResult(Model.ValidatePt, labelPtError);
// Text is loaded before the handlers are attached. A null model value therefore shows as an empty
// box without triggering a write.
textBoxPt.Text = Model.pt;
// Optional text fields are disabled rather than hidden when absent, so the entered text stays
// visible but greyed out.
textBoxPt.Enabled = checkBox_textBoxPt.Checked = !(Model.pt == null);
textBoxPt.TextChanged += delegate(object o, EventArgs e) {TextBoxPtChanged();};
textBoxPt.KeyUp += delegate(object o, KeyEventArgs e) {TextBoxPtChanged();};
// Text fields use Enabled instead of Visible, so a disabled box still shows its last text.
checkBox_textBoxPt.CheckedChanged += delegate(object e, EventArgs o) {
// The error label is shown or hidden along with the field. An unticked field therefore shows no
// stale message.
labelPtError.Visible = textBoxPt.Enabled = checkBox_textBoxPt.Checked;
if (checkBox_textBoxPt.Checked) {
// Ticking stores the current text even if it is empty, so the model briefly holds "" until the
// next edit turns empty text back into null.
Model.pt = textBoxPt.Text;
// Focus goes to the box after ticking, so typing can start at once.
textBoxPt.Select();
} else Model.pt = null;
};
// Reapplies the starting state after the handler is attached. The value equals what was just set,
// so normally no change event fires.
textBoxPt.Enabled = checkBox_textBoxPt.Checked = !(Model.pt == null);
// Numeric fields differ from text fields: with no value, nothing is written into the box at bind
// time.
SetValidationResult(Model.ValidatePnrn, labelPnrnError);
// Only a present value is pushed into the box. When the model has none, the box keeps its current
// content.
if (Model.pnrn.HasValue) nullableBigIntegerTextBoxPnrn.Value = Model.pnrn.Value;
// For the numeric fields, the checkbox follows HasValue rather than a null check.
nullableBigIntegerTextBoxPnrn.Enabled = checkBox_nullableBigIntegerTextBoxPnrn.Checked = Model.pnrn.HasValue;
// TextChanged and KeyUp both re-read the parsed value, so each keystroke updates the model.
nullableBigIntegerTextBoxPnrn.TextChanged += delegate(object o, EventArgs e) {NullableBigIntegerTextBoxPnrnChanged();};
nullableBigIntegerTextBoxPnrn.KeyUp += delegate(object o, KeyEventArgs e) {NullableBigIntegerTextBoxPnrnChanged();};
checkBox_nullableBigIntegerTextBoxPnrn.CheckedChanged += delegate(object e, EventArgs o) {
labelPnrnError.Visible = nullableBigIntegerTextBoxPnrn.Enabled = checkBox_nullableBigIntegerTextBoxPnrn.Checked;
if (checkBox_nullableBigIntegerTextBoxPnrn.Checked) {
// Ticking stores the box's parsed value. If the box holds no number, this stores null, just as
// unticking does.
Model.pnrn = nullableBigIntegerTextBoxPnrn.Value;
nullableBigIntegerTextBoxPnrn.Select();
} else Model.pnrn = null;
};
nullableBigIntegerTextBoxPnrn.Enabled = checkBox_nullableBigIntegerTextBoxPnrn.Checked = Model.pnrn.HasValue;
// pN follows the pT pattern exactly: optional text, disabled when absent, blank text treated as
// absent.
SetValidationResult(Model.ValidatePn, labelPnError);
textBoxPn.Text = Model.pn;
textBoxPn.Enabled = checkBox_textBoxPn.Checked = !(Model.pn == null);
textBoxPn.TextChanged += delegate(object o, EventArgs e) {TextBoxPnChanged();};
textBoxPn.KeyUp += delegate(object o, KeyEventArgs e) {TextBoxPnChanged();};
checkBox_textBoxPn.CheckedChanged += delegate(object e, EventArgs o) {
labelPnError.Visible = textBoxPn.Enabled = checkBox_textBoxPn.Checked;
if (checkBox_textBoxPn.Checked) {
Model.pn = textBoxPn.Text;
textBoxPn.Select();
} else Model.pn = null;
};
textBoxPn.Enabled = checkBox_textBoxPn.Checked = !(Model.pn == null);
// The node counts use the numeric pattern of pnrn: HasValue decides the checkbox, and ticking
// copies the box's parsed value.
SetValidationResult(Model.ValidatePvu, labelPvuError);
if (Model.pvu.HasValue) nullableBigIntegerTextBoxPvu.Value = Model.pvu.Value;
nullableBigIntegerTextBoxPvu.Enabled = checkBox_nullableBigIntegerTextBoxPvu.Checked = Model.pvu.HasValue;
nullableBigIntegerTextBoxPvu.TextChanged += delegate(object o, EventArgs e) {NullableBigIntegerTextBoxPvuChanged();};
nullableBigIntegerTextBoxPvu.KeyUp += delegate(object o, KeyEventArgs e) {NullableBigIntegerTextBoxPvuChanged();};
checkBox_nullableBigIntegerTextBoxPvu.CheckedChanged += delegate(object e, EventArgs o) {
labelPvuError.Visible = nullableBigIntegerTextBoxPvu.Enabled = checkBox_nullableBigIntegerTextBoxPvu.Checked;
if (checkBox_nullableBigIntegerTextBoxPvu.Checked) {
Model.pvu = nullableBigIntegerTextBoxPvu.Value;
nullableBigIntegerTextBoxPvu.Select();
} else Model.pvu = null;
};
nullableBigIntegerTextBoxPvu.Enabled = checkBox_nullableBigIntegerTextBoxPvu.Checked = Model.pvu.HasValue;
// Nothing here relates this count to the examined-node count above. Each is stored and validated
// on its own.
SetValidationResult(Model.ValidatePpu, labelPpuError);
if (Model.ppu.HasValue) nullableBigIntegerTextBoxPpu.Value = Model.ppu.Value;
nullableBigIntegerTextBoxPpu.Enabled = checkBox_nullableBigIntegerTextBoxPpu.Checked = Model.ppu.HasValue;
nullableBigIntegerTextBoxPpu.TextChanged += delegate(object o, EventArgs e) {NullableBigIntegerTextBoxPpuChanged();};
nullableBigIntegerTextBoxPpu.KeyUp += delegate(object o, KeyEventArgs e) {NullableBigIntegerTextBoxPpuChanged();};
checkBox_nullableBigIntegerTextBoxPpu.CheckedChanged += delegate(object e, EventArgs o) {
labelPpuError.Visible = nullableBigIntegerTextBoxPpu.Enabled = checkBox_nullableBigIntegerTextBoxPpu.Checked;
if (checkBox_nullableBigIntegerTextBoxPpu.Checked) {
Model.ppu = nullableBigIntegerTextBoxPpu.Value;
nullableBigIntegerTextBoxPpu.Select();
} else Model.ppu = null;
};
nullableBigIntegerTextBoxPpu.Enabled = checkBox_nullableBigIntegerTextBoxPpu.Checked = Model.ppu.HasValue;
// pM follows the pT text pattern.
SetValidationResult(Model.ValidatePm, labelPmError);
textBoxPm.Text = Model.pm;
textBoxPm.Enabled = checkBox_textBoxPm.Checked = !(Model.pm == null);
textBoxPm.TextChanged += delegate(object o, EventArgs e) {TextBoxPmChanged();};
textBoxPm.KeyUp += delegate(object o, KeyEventArgs e) {TextBoxPmChanged();};
checkBox_textBoxPm.CheckedChanged += delegate(object e, EventArgs o) {
labelPmError.Visible = textBoxPm.Enabled = checkBox_textBoxPm.Checked;
if (checkBox_textBoxPm.Checked) {
Model.pm = textBoxPm.Text;
textBoxPm.Select();
} else Model.pm = null;
};
textBoxPm.Enabled = checkBox_textBoxPm.Checked = !(Model.pm == null);
// Residual tumour is optional and has both "Zobrazit" and "Vybrat" links. It shows or hides like
// morphology.
SetValidationResult(Model.ValidateRn, labelRnError);
// Residual-tumour items use popis as their display text, like morphology.
comboBoxTypedRn.DataSource = Model.rn_ValueSet.Select(o => new TextValue {Value = o.kod, Text = o.popis}).ToArray();
comboBoxTypedRn.SetValue(Model.rn);
checkBox_comboBoxTypedRn.Checked = comboBoxTypedRn.Visible = !(Model.rn == null);
comboBoxTypedRn.TextChanged += delegate(object o, EventArgs e) {ComboBoxTypedRnChanged();};
comboBoxTypedRn.SelectedValueChanged += delegate(object o, EventArgs e) {ComboBoxTypedRnChanged();};
// Ticking copies the combo's current code. If nothing is selected yet, that value may be null.
checkBox_comboBoxTypedRn.CheckedChanged += delegate(object e, EventArgs o) {
labelRnError.Visible = comboBoxTypedRn.Visible = checkBox_comboBoxTypedRn.Checked;
if (checkBox_comboBoxTypedRn.Checked) {
Model.rn = comboBoxTypedRn.Value;
comboBoxTypedRn.Select();
} else Model.rn = null;
};
comboBoxTypedRn.Visible = checkBox_comboBoxTypedRn.Checked = !(Model.rn == null);
// Dysplasia validation runs before the fixed list is assigned a value, so the label reflects the
// bound model.
SetValidationResult(Model.ValidateSdyspl, labelSdysplError);
// Dysplasia uses the fixed LG/HG list from InitializeComponent. A null value selects the blank
// first item.
comboBoxTypedSdyspl.Value = Model.sdyspl;
checkBox_comboBoxTypedSdyspl.Checked = comboBoxTypedSdyspl.Visible = !(Model.sdyspl == null);
comboBoxTypedSdyspl.TextChanged += delegate(object o, EventArgs e) {ComboBoxTypedSdysplChanged();};
comboBoxTypedSdyspl.SelectedValueChanged += delegate(object o, EventArgs e) {ComboBoxTypedSdysplChanged();};
// Same toggle as grade: unticking clears the model and hides the combo and its error label.
checkBox_comboBoxTypedSdyspl.CheckedChanged += delegate(object e, EventArgs o) {
labelSdysplError.Visible = comboBoxTypedSdyspl.Visible = checkBox_comboBoxTypedSdyspl.Checked;
if (checkBox_comboBoxTypedSdyspl.Checked) {
Model.sdyspl = comboBoxTypedSdyspl.Value;
comboBoxTypedSdyspl.Select();
} else Model.sdyspl = null;
};
comboBoxTypedSdyspl.Visible = checkBox_comboBoxTypedSdyspl.Checked = !(Model.sdyspl == null);
// The free-text note follows the optional text pattern used for pT.
SetValidationResult(Model.ValidateInfo_text, labelInfo_textError);
textBoxInfo_text.Text = Model.info_text;
textBoxInfo_text.Enabled = checkBox_textBoxInfo_text.Checked = !(Model.info_text == null);
textBoxInfo_text.TextChanged += delegate(object o, EventArgs e) {TextBoxInfo_textChanged();};
textBoxInfo_text.KeyUp += delegate(object o, KeyEventArgs e) {TextBoxInfo_textChanged();};
checkBox_textBoxInfo_text.CheckedChanged += delegate(object e, EventArgs o) {
labelInfo_textError.Visible = textBoxInfo_text.Enabled = checkBox_textBoxInfo_text.Checked;
if (checkBox_textBoxInfo_text.Checked) {
Model.info_text = textBoxInfo_text.Text;
textBoxInfo_text.Select();
} else Model.info_text = null;
};
textBoxInfo_text.Enabled = checkBox_textBoxInfo_text.Checked = !(Model.info_text == null);
// Tumour size uses the numeric pattern. A missing value leaves the box content untouched at bind
// time.
SetValidationResult(Model.ValidatePtmm, labelPtmmError);
if (Model.ptmm.HasValue) nullableBigIntegerTextBoxPtmm.Value = Model.ptmm.Value;
nullableBigIntegerTextBoxPtmm.Enabled = checkBox_nullableBigIntegerTextBoxPtmm.Checked = Model.ptmm.HasValue;
nullableBigIntegerTextBoxPtmm.TextChanged += delegate(object o, EventArgs e) {NullableBigIntegerTextBoxPtmmChanged();};
nullableBigIntegerTextBoxPtmm.KeyUp += delegate(object o, KeyEventArgs e) {NullableBigIntegerTextBoxPtmmChanged();};
checkBox_nullableBigIntegerTextBoxPtmm.CheckedChanged += delegate(object e, EventArgs o) {
labelPtmmError.Visible = nullableBigIntegerTextBoxPtmm.Enabled = checkBox_nullableBigIntegerTextBoxPtmm.Checked;
if (checkBox_nullableBigIntegerTextBoxPtmm.Checked) {
Model.ptmm = nullableBigIntegerTextBoxPtmm.Value;
nullableBigIntegerTextBoxPtmm.Select();
} else Model.ptmm = null;
};
nullableBigIntegerTextBoxPtmm.Enabled = checkBox_nullableBigIntegerTextBoxPtmm.Checked = Model.ptmm.HasValue;
// Gleason 1 is another optional number, bound the same way as tumour size.
SetValidationResult(Model.ValidateGleason1, labelGleason1Error);
if (Model.gleason1.HasValue) nullableBigIntegerTextBoxGleason1.Value = Model.gleason1.Value;
nullableBigIntegerTextBoxGleason1.Enabled = checkBox_nullableBigIntegerTextBoxGleason1.Checked = Model.gleason1.HasValue;
nullableBigIntegerTextBoxGleason1.TextChanged += delegate(object o, EventArgs e) {NullableBigIntegerTextBoxGleason1Changed();};
nullableBigIntegerTextBoxGleason1.KeyUp += delegate(object o, KeyEventArgs e) {NullableBigIntegerTextBoxGleason1Changed();};
checkBox_nullableBigIntegerTextBoxGleason1.CheckedChanged += delegate(object e, EventArgs o) {
labelGleason1Error.Visible = nullableBigIntegerTextBoxGleason1.Enabled = checkBox_nullableBigIntegerTextBoxGleason1.Checked;
if (checkBox_nullableBigIntegerTextBoxGleason1.Checked) {
Model.gleason1 = nullableBigIntegerTextBoxGleason1.Value;
nullableBigIntegerTextBoxGleason1.Select();
} else Model.gleason1 = null;
};
nullableBigIntegerTextBoxGleason1.Enabled = checkBox_nullableBigIntegerTextBoxGleason1.Checked = Model.gleason1.HasValue;
// Gleason 2 is the last field bound before the model's PropertyChanged subscription.
SetValidationResult(Model.ValidateGleason2, labelGleason2Error);
if (Model.gleason2.HasValue) nullableBigIntegerTextBoxGleason2.Value = Model.gleason2.Value;
nullableBigIntegerTextBoxGleason2.Enabled = checkBox_nullableBigIntegerTextBoxGleason2.Checked = Model.gleason2.HasValue;
nullableBigIntegerTextBoxGleason2.TextChanged += delegate(object o, EventArgs e) {NullableBigIntegerTextBoxGleason2Changed();};
nullableBigIntegerTextBoxGleason2.KeyUp += delegate(object o, KeyEventArgs e) {NullableBigIntegerTextBoxGleason2Changed();};
checkBox_nullableBigIntegerTextBoxGleason2.CheckedChanged += delegate(object e, EventArgs o) {
labelGleason2Error.Visible = nullableBigIntegerTextBoxGleason2.Enabled = checkBox_nullableBigIntegerTextBoxGleason2.Checked;
if (checkBox_nullableBigIntegerTextBoxGleason2.Checked) {
Model.gleason2 = nullableBigIntegerTextBoxGleason2.Value;
nullableBigIntegerTextBoxGleason2.Select();
} else Model.gleason2 = null;
};
// Final enable state is set here. Model change notifications are subscribed only after this point,
// so nothing above is overwritten by them.
nullableBigIntegerTextBoxGleason2.Enabled = checkBox_nullableBigIntegerTextBoxGleason2.Checked = Model.gleason2.HasValue;
((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
// Layout runs after all visibility and enabled states are final, so hidden fields are laid out as
// they will appear.
VerticalFlowLayout.DoLayout(this);
// OnBound runs only once the control is fully wired and laid out.
OnBound();
}
/// <summary>
/// TextChanged and KeyUp call this, and so does the feedback path from ModelPropertyChanged.
/// Example: the model changes to "10", the box text becomes "10", TextChanged fires, and the model
/// gets "10" again. Because the text is already "10", no further change event follows.
/// </summary>
public void TextBoxVerze_mknChanged() {
// An empty text box stores null, so a cleared field drops the element instead of keeping an empty
// string.
Model.verze_mkn = textBoxVerze_mkn.Text == "" ? null : textBoxVerze_mkn.Text;
SetValidationResult(Model.ValidateVerze_mkn, labelVerze_mknError);
}
/// <summary>
/// Required field: the method writes and validates, with no checkbox to keep in step.
/// </summary>
public void TextBoxVerze_mknoChanged() {
Model.verze_mkno = textBoxVerze_mkno.Text == "" ? null : textBoxVerze_mkno.Text;
SetValidationResult(Model.ValidateVerze_mkno, labelVerze_mknoError);
}
/// <summary>
/// Like the other version fields, blank text becomes null.
/// </summary>
public void TextBoxVerze_tnmChanged() {
Model.verze_tnm = textBoxVerze_tnm.Text == "" ? null : textBoxVerze_tnm.Text;
SetValidationResult(Model.ValidateVerze_tnm, labelVerze_tnmError);
}
public void ComboBoxTypedDg_novChanged() {
// Diagnosis has no checkbox, so an empty selection only stores null and shows the validation
// result.
Model.dg_nov = comboBoxTypedDg_nov.Value == "" ? null : comboBoxTypedDg_nov.Value;
SetValidationResult(Model.ValidateDg_nov, labelDg_novError);
}
/// <summary>
/// Example: picking a code in a hidden state cannot happen, because the combo is visible only while
/// ticked. Clearing it, though, unticks and hides it in one step.
/// </summary>
public void ComboBoxTypedMorfoChanged() {
Model.morfo = comboBoxTypedMorfo.Value == "" ? null : comboBoxTypedMorfo.Value;
// The checkbox follows the value. Clearing the selection unticks it, and the CheckedChanged
// handler then hides the combo and its error label. Choosing a value ticks it and shows them
// again.
checkBox_comboBoxTypedMorfo.Checked = !(Model.morfo == null);
SetValidationResult(Model.ValidateMorfo, labelMorfoError);
}
/// <summary>
/// Mirrors the morphology method for the fixed grade list. A null value from the blank first item
/// passes through as null and unticks the checkbox.
/// </summary>
public void ComboBoxTypedGradeChanged() {
Model.grade = comboBoxTypedGrade.Value == "" ? null : comboBoxTypedGrade.Value;
checkBox_comboBoxTypedGrade.Checked = !(Model.grade == null);
SetValidationResult(Model.ValidateGrade, labelGradeError);
}
/// <summary>
/// Topography has no checkbox to update, so an empty selection leaves the combo in place and only
/// the validation message changes.
/// </summary>
public void ComboBoxTypedTopoChanged() {
Model.topo = comboBoxTypedTopo.Value == "" ? null : comboBoxTypedTopo.Value;
SetValidationResult(Model.ValidateTopo, labelTopoError);
}
/// <summary>
/// For example, typing "T1" stores "T1". Deleting the last character stores null, unticks the
/// checkbox and disables the box.
/// </summary>
public void TextBoxPtChanged() {
Model.pt = textBoxPt.Text == "" ? null : textBoxPt.Text;
// Erasing all the text unticks the checkbox, which disables the box through the CheckedChanged
// handler. After that, the field has to be ticked again before it can be edited.
checkBox_textBoxPt.Checked = !(Model.pt == null);
SetValidationResult(Model.ValidatePt, labelPtError);
}
public void NullableBigIntegerTextBoxPnrnChanged() {
// The model takes the box's nullable value as-is. Whatever the box reports as null unticks and
// disables the field, just like empty text does.
Model.pnrn = nullableBigIntegerTextBoxPnrn.Value;
checkBox_nullableBigIntegerTextBoxPnrn.Checked = Model.pnrn.HasValue;
SetValidationResult(Model.ValidatePnrn, labelPnrnError);
}
/// <summary>
/// Same empty-means-absent rule as pT. A cleared box must be ticked again before further typing.
/// </summary>
public void TextBoxPnChanged() {
Model.pn = textBoxPn.Text == "" ? null : textBoxPn.Text;
checkBox_textBoxPn.Checked = !(Model.pn == null);
SetValidationResult(Model.ValidatePn, labelPnError);
}
public void NullableBigIntegerTextBoxPvuChanged() {
Model.pvu = nullableBigIntegerTextBoxPvu.Value;
// Node counts follow the same rule. An absent value unticks the field and disables the box.
checkBox_nullableBigIntegerTextBoxPvu.Checked = Model.pvu.HasValue;
SetValidationResult(Model.ValidatePvu, labelPvuError);
}
/// <summary>
/// Positive-node count uses the same rule as the examined count: no parsed value means the field is
/// unticked.
/// </summary>
public void NullableBigIntegerTextBoxPpuChanged() {
Model.ppu = nullableBigIntegerTextBoxPpu.Value;
checkBox_nullableBigIntegerTextBoxPpu.Checked = Model.ppu.HasValue;
SetValidationResult(Model.ValidatePpu, labelPpuError);
}
/// <summary>
/// pM follows the same rule.
/// </summary>
public void TextBoxPmChanged() {
Model.pm = textBoxPm.Text == "" ? null : textBoxPm.Text;
checkBox_textBoxPm.Checked = !(Model.pm == null);
SetValidationResult(Model.ValidatePm, labelPmError);
}
public void ComboBoxTypedRnChanged() {
// Clearing the residual-tumour selection stores null and unticks the checkbox, which hides the
// combo.
Model.rn = comboBoxTypedRn.Value == "" ? null : comboBoxTypedRn.Value;
checkBox_comboBoxTypedRn.Checked = !(Model.rn == null);
SetValidationResult(Model.ValidateRn, labelRnError);
}
/// <summary>
/// The "" test turns an empty code into null. A null Value passes through unchanged, so both cases
/// untick the checkbox and hide the combo.
/// </summary>
public void ComboBoxTypedSdysplChanged() {
Model.sdyspl = comboBoxTypedSdyspl.Value == "" ? null : comboBoxTypedSdyspl.Value;
checkBox_comboBoxTypedSdyspl.Checked = !(Model.sdyspl == null);
SetValidationResult(Model.ValidateSdyspl, labelSdysplError);
}
public void TextBoxInfo_textChanged() {
Model.info_text = textBoxInfo_text.Text == "" ? null : textBoxInfo_text.Text;
// The free-text note follows the empty-means-absent rule, so blank text unticks and disables it.
checkBox_textBoxInfo_text.Checked = !(Model.info_text == null);
SetValidationResult(Model.ValidateInfo_text, labelInfo_textError);
}
/// <summary>
/// An empty or unparsable entry reported as null unticks the size field and disables its box.
/// </summary>
public void NullableBigIntegerTextBoxPtmmChanged() {
Model.ptmm = nullableBigIntegerTextBoxPtmm.Value;
checkBox_nullableBigIntegerTextBoxPtmm.Checked = Model.ptmm.HasValue;
SetValidationResult(Model.ValidatePtmm, labelPtmmError);
}
public void NullableBigIntegerTextBoxGleason1Changed() {
// Each Gleason value is stored and validated on its own. Nothing here relates Gleason1 to
// Gleason2.
Model.gleason1 = nullableBigIntegerTextBoxGleason1.Value;
checkBox_nullableBigIntegerTextBoxGleason1.Checked = Model.gleason1.HasValue;
SetValidationResult(Model.ValidateGleason1, labelGleason1Error);
}
/// <summary>
/// Mirrors the Gleason 1 method for the second value.
/// </summary>
public void NullableBigIntegerTextBoxGleason2Changed() {
Model.gleason2 = nullableBigIntegerTextBoxGleason2.Value;
checkBox_nullableBigIntegerTextBoxGleason2.Checked = Model.gleason2.HasValue;
SetValidationResult(Model.ValidateGleason2, labelGleason2Error);
}
#region Component Designer generated code
/// <summary>
/// Required method for Designer support - do not modify
/// the contents of this method with the code editor.
/// </summary>
public void InitializeComponent() {
this.checkBox_linkLabelExKuzpatnAny = new System.Windows.Forms.CheckBox();
this.linkLabelExKuzpatnAny = new obvaRel.Controls.LinkLabelEx();
this.labelKuzpatnAnyError = new System.Windows.Forms.Label();
this.label_textBoxVerze_mkn = new System.Windows.Forms.Label();
this.textBoxVerze_mkn = new System.Windows.Forms.TextBox();
this.labelVerze_mknError = new System.Windows.Forms.Label();
this.label_textBoxVerze_mkno = new System.Windows.Forms.Label();
this.textBoxVerze_mkno = new System.Windows.Forms.TextBox();
this.labelVerze_mknoError = new System.Windows.Forms.Label();
this.label_textBoxVerze_tnm = new System.Windows.Forms.Label();
this.textBoxVerze_tnm = new System.Windows.Forms.TextBox();
this.labelVerze_tnmError = new System.Windows.Forms.Label();
this.label_comboBoxTypedDg_nov = new System.Windows.Forms.Label();
this.comboBoxTypedDg_nov = new obvaRel.Controls.ComboBoxTyped<string>();
this.linkLabelDg_nov_RefResolver = new System.Windows.Forms.LinkLabel();
this.linkLabelDg_nov_RefResolver2 = new System.Windows.Forms.LinkLabel();
this.labelDg_novError = new System.Windows.Forms.Label();
this.checkBox_comboBoxTypedMorfo = new System.Windows.Forms.CheckBox();
this.comboBoxTypedMorfo = new obvaRel.Controls.ComboBoxTyped<string>();
this.linkLabelMorfo_RefResolver = new System.Windows.Forms.LinkLabel();
this.linkLabelMorfo_RefResolver2 = new System.Windows.Forms.LinkLabel();
this.labelMorfoError = new System.Windows.Forms.Label();
this.checkBox_comboBoxTypedGrade = new System.Windows.Forms.CheckBox();
this.comboBoxTypedGrade = new obvaRel.Controls.ComboBoxTyped<string>();
this.labelGradeError = new System.Windows.Forms.Label();
this.label_comboBoxTypedTopo = new System.Windows.Forms.Label();
this.comboBoxTypedTopo = new obvaRel.Controls.ComboBoxTyped<string>();
this.linkLabelTopo_RefResolver = new System.Windows.Forms.LinkLabel();
this.linkLabelTopo_RefResolver2 = new System.Windows.Forms.LinkLabel();
this.labelTopoError = new System.Windows.Forms.Label();
this.checkBox_textBoxPt = new System.Windows.Forms.CheckBox();
this.textBoxPt = new System.Windows.Forms.TextBox();
this.labelPtError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxPnrn = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxPnrn = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelPnrnError = new System.Windows.Forms.Label();
this.checkBox_textBoxPn = new System.Windows.Forms.CheckBox();
this.textBoxPn = new System.Windows.Forms.TextBox();
this.labelPnError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxPvu = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxPvu = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelPvuError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxPpu = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxPpu = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelPpuError = new System.Windows.Forms.Label();
this.checkBox_textBoxPm = new System.Windows.Forms.CheckBox();
this.textBoxPm = new System.Windows.Forms.TextBox();
this.labelPmError = new System.Windows.Forms.Label();
this.checkBox_comboBoxTypedRn = new System.Windows.Forms.CheckBox();
this.comboBoxTypedRn = new obvaRel.Controls.ComboBoxTyped<string>();
this.linkLabelRn_RefResolver = new System.Windows.Forms.LinkLabel();
this.linkLabelRn_RefResolver2 = new System.Windows.Forms.LinkLabel();
this.labelRnError = new System.Windows.Forms.Label();
this.checkBox_comboBoxTypedSdyspl = new System.Windows.Forms.CheckBox();
this.comboBoxTypedSdyspl = new obvaRel.Controls.ComboBoxTyped<string>();
this.labelSdysplError = new System.Windows.Forms.Label();
this.checkBox_textBoxInfo_text = new System.Windows.Forms.CheckBox();
this.textBoxInfo_text = new System.Windows.Forms.TextBox();
this.labelInfo_textError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxPtmm = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxPtmm = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelPtmmError = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxGleason1 = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxGleason1 = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelGleason1Error = new System.Windows.Forms.Label();
this.checkBox_nullableBigIntegerTextBoxGleason2 = new System.Windows.Forms.CheckBox();
this.nullableBigIntegerTextBoxGleason2 = new obvaRel.Controls.NullableBigIntegerTextBox();
this.labelGleason2Error = new System.Windows.Forms.Label();
this.SuspendLayout();
//
// checkBox_linkLabelExKuzpatnAny
//
this.checkBox_linkLabelExKuzpatnAny.AutoEllipsis = true;
this.checkBox_linkLabelExKuzpatnAny.Location = new System.Drawing.Point(5, 5);
this.checkBox_linkLabelExKuzpatnAny.Margin = new System.Windows.Forms.Padding(0);
this.checkBox_linkLabelExKuzpatnAny.Name = "checkBox_linkLabelExKuzpatnAny";
this.checkBox_linkLabelExKuzpatnAny.Padding = new System.Windows.Forms.Padding(0);
this.checkBox_linkLabelExKuzpatnAny.Size = new System.Drawing.Size(150, 21);
this.checkBox_linkLabelExKuzpatnAny.Text = "firemní blok";
this.checkBox_linkLabelExKuzpatnAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
this.Controls.Add(this.checkBox_linkLabelExKuzpatnAny);
//
// linkLabelExKuzpatnAny
//
this.linkLabelExKuzpatnAny.Location = new System.Drawing.Point(156, 5);
this.linkLabelExKuzpatnAny.Margin = new System.Windows.Forms.Padding(0);
this.linkLabelExKuzpatnAny.Name = "linkLabelExKuzpatnAny";
this.linkLabelExKuzpatnAny.Padding = new System.Windows.Forms.Padding(0);
this.linkLabelExKuzpatnAny.Size = new System.Drawing.Size(300, 21);
this.linkLabelExKuzpatnAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
this.linkLabelExKuzpatnAny.Text = "Zobrazit";
this.Controls.Add(this.linkLabelExKuzpatnAny);
//
// labelKuzpatnAnyError
//
this.labelKuzpatnAnyError.AutoEllipsis = true;
this.labelKuzpatnAnyError.ForeColor = System.Drawing.Color.Red;
this.labelKuzpatnAnyError.Location = new System.Drawing.Point(457, 5);
this.labelKuzpatnAnyError.Margin = new System.Windows.Forms.Padding(0);
this.labelKuzpatnAnyError.Name = "labelKuzpatnAnyError";
this.labelKuzpatnAnyError.Padding = new System.Windows.Forms.Padding(0);
this.labelKuzpatnAnyError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelKuzpatnAnyError);
//
// label_textBoxVerze_mkn
//
this.label_textBoxVerze_mkn.AutoEllipsis = true;
this.label_textBoxVerze_mkn.Location = new System.Drawing.Point(5, 26);
this.label_textBoxVerze_mkn.Margin = new System.Windows.Forms.Padding(0);
this.label_textBoxVerze_mkn.Name = "label_textBoxVerze_mkn";
this.label_textBoxVerze_mkn.Padding = new System.Windows.Forms.Padding(0);
this.label_textBoxVerze_mkn.Size = new System.Drawing.Size(150, 21);
this.label_textBoxVerze_mkn.Text = "verze použitého číselníku MKN";
this.label_textBoxVerze_mkn.SetToolTip("Pokyny: aktuálně verze 10");
this.Controls.Add(this.label_textBoxVerze_mkn);
//
// textBoxVerze_mkn
//
this.textBoxVerze_mkn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxVerze_mkn.Location = new System.Drawing.Point(156, 26);
this.textBoxVerze_mkn.Margin = new System.Windows.Forms.Padding(0);
this.textBoxVerze_mkn.Name = "textBoxVerze_mkn";
this.textBoxVerze_mkn.Padding = new System.Windows.Forms.Padding(0);
this.textBoxVerze_mkn.Size = new System.Drawing.Size(300, 21);
this.textBoxVerze_mkn.SetToolTip("Pokyny: aktuálně verze 10");
this.Controls.Add(this.textBoxVerze_mkn);
//
// labelVerze_mknError
//
this.labelVerze_mknError.AutoEllipsis = true;
this.labelVerze_mknError.ForeColor = System.Drawing.Color.Red;
this.labelVerze_mknError.Location = new System.Drawing.Point(457, 26);
this.labelVerze_mknError.Margin = new System.Windows.Forms.Padding(0);
this.labelVerze_mknError.Name = "labelVerze_mknError";
this.labelVerze_mknError.Padding = new System.Windows.Forms.Padding(0);
this.labelVerze_mknError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelVerze_mknError);
//
// label_textBoxVerze_mkno
//
this.label_textBoxVerze_mkno.AutoEllipsis = true;
this.label_textBoxVerze_mkno.Location = new System.Drawing.Point(5, 47);
this.label_textBoxVerze_mkno.Margin = new System.Windows.Forms.Padding(0);
this.label_textBoxVerze_mkno.Name = "label_textBoxVerze_mkno";
this.label_textBoxVerze_mkno.Padding = new System.Windows.Forms.Padding(0);
this.label_textBoxVerze_mkno.Size = new System.Drawing.Size(150, 21);
this.label_textBoxVerze_mkno.Text = "verze použitého číselníku MKNO";
this.label_textBoxVerze_mkno.SetToolTip("Pokyny: aktuálně verze 03");
this.Controls.Add(this.label_textBoxVerze_mkno);
//
// textBoxVerze_mkno
//
this.textBoxVerze_mkno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxVerze_mkno.Location = new System.Drawing.Point(156, 47);
this.textBoxVerze_mkno.Margin = new System.Windows.Forms.Padding(0);
this.textBoxVerze_mkno.Name = "textBoxVerze_mkno";
this.textBoxVerze_mkno.Padding = new System.Windows.Forms.Padding(0);
this.textBoxVerze_mkno.Size = new System.Drawing.Size(300, 21);
this.textBoxVerze_mkno.SetToolTip("Pokyny: aktuálně verze 03");
this.Controls.Add(this.textBoxVerze_mkno);
//
// labelVerze_mknoError
//
this.labelVerze_mknoError.AutoEllipsis = true;
this.labelVerze_mknoError.ForeColor = System.Drawing.Color.Red;
this.labelVerze_mknoError.Location = new System.Drawing.Point(457, 47);
this.labelVerze_mknoError.Margin = new System.Windows.Forms.Padding(0);
this.labelVerze_mknoError.Name = "labelVerze_mknoError";
this.labelVerze_mknoError.Padding = new System.Windows.Forms.Padding(0);
this.labelVerze_mknoError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelVerze_mknoError);
//
// label_textBoxVerze_tnm
//
this.label_textBoxVerze_tnm.AutoEllipsis = true;
this.label_textBoxVerze_tnm.Location = new System.Drawing.Point(5, 68);
this.label_textBoxVerze_tnm.Margin = new System.Windows.Forms.Padding(0);
this.label_textBoxVerze_tnm.Name = "label_textBoxVerze_tnm";
this.label_textBoxVerze_tnm.Padding = new System.Windows.Forms.Padding(0);
this.label_textBoxVerze_tnm.Size = new System.Drawing.Size(150, 21);
this.label_textBoxVerze_tnm.Text = "verze použitého číselníku TNM";
this.label_textBoxVerze_tnm.SetToolTip("Pokyny: aktuálně verze 07");
this.Controls.Add(this.label_textBoxVerze_tnm);
//
// textBoxVerze_tnm
//
this.textBoxVerze_tnm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxVerze_tnm.Location = new System.Drawing.Point(156, 68);
this.textBoxVerze_tnm.Margin = new System.Windows.Forms.Padding(0);
this.textBoxVerze_tnm.Name = "textBoxVerze_tnm";
this.textBoxVerze_tnm.Padding = new System.Windows.Forms.Padding(0);
this.textBoxVerze_tnm.Size = new System.Drawing.Size(300, 21);
this.textBoxVerze_tnm.SetToolTip("Pokyny: aktuálně verze 07");
this.Controls.Add(this.textBoxVerze_tnm);
//
// labelVerze_tnmError
//
this.labelVerze_tnmError.AutoEllipsis = true;
this.labelVerze_tnmError.ForeColor = System.Drawing.Color.Red;
this.labelVerze_tnmError.Location = new System.Drawing.Point(457, 68);
this.labelVerze_tnmError.Margin = new System.Windows.Forms.Padding(0);
this.labelVerze_tnmError.Name = "labelVerze_tnmError";
this.labelVerze_tnmError.Padding = new System.Windows.Forms.Padding(0);
this.labelVerze_tnmError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelVerze_tnmError);
//
// label_comboBoxTypedDg_nov
//
this.label_comboBoxTypedDg_nov.AutoEllipsis = true;
this.label_comboBoxTypedDg_nov.Location = new System.Drawing.Point(5, 89);
this.label_comboBoxTypedDg_nov.Margin = new System.Windows.Forms.Padding(0);
this.label_comboBoxTypedDg_nov.Name = "label_comboBoxTypedDg_nov";
this.label_comboBoxTypedDg_nov.Padding = new System.Windows.Forms.Padding(0);
this.label_comboBoxTypedDg_nov.Size = new System.Drawing.Size(150, 21);
this.label_comboBoxTypedDg_nov.Text = "diagnóza novotvaru";
this.label_comboBoxTypedDg_nov.SetToolTip("Pokyny: údaj z číselníku MKN10 (ÚZIS)");
this.Controls.Add(this.label_comboBoxTypedDg_nov);
//
// comboBoxTypedDg_nov
//
this.comboBoxTypedDg_nov.DisplayMember = "Text";
this.comboBoxTypedDg_nov.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBoxTypedDg_nov.Location = new System.Drawing.Point(156, 89);
this.comboBoxTypedDg_nov.Margin = new System.Windows.Forms.Padding(0);
this.comboBoxTypedDg_nov.Name = "comboBoxTypedDg_nov";
this.comboBoxTypedDg_nov.Padding = new System.Windows.Forms.Padding(0);
this.comboBoxTypedDg_nov.Size = new System.Drawing.Size(300, 21);
this.comboBoxTypedDg_nov.SetToolTip("Pokyny: údaj z číselníku MKN10 (ÚZIS)");
this.comboBoxTypedDg_nov.ValueMember = "Value";
this.Controls.Add(this.comboBoxTypedDg_nov);
//
// linkLabelDg_nov_RefResolver
//
this.linkLabelDg_nov_RefResolver.Location = new System.Drawing.Point(457, 89);
this.linkLabelDg_nov_RefResolver.Margin = new System.Windows.Forms.Padding(0);
this.linkLabelDg_nov_RefResolver.Name = "linkLabelDg_nov_RefResolver";
this.linkLabelDg_nov_RefResolver.Padding = new System.Windows.Forms.Padding(0);
this.linkLabelDg_nov_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelDg_nov_RefResolver.Text = "Zobrazit";
this.Controls.Add(this.linkLabelDg_nov_RefResolver);
//
// linkLabelDg_nov_RefResolver2
//
this.linkLabelDg_nov_RefResolver2.Location = new System.Drawing.Point(503, 89);
this.linkLabelDg_nov_RefResolver2.Margin = new System.Windows.Forms.Padding(0);
this.linkLabelDg_nov_RefResolver2.Name = "linkLabelDg_nov_RefResolver2";
this.linkLabelDg_nov_RefResolver2.Padding = new System.Windows.Forms.Padding(0);
this.linkLabelDg_nov_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelDg_nov_RefResolver2.Text = "Vybrat";
this.linkLabelDg_nov_RefResolver2.Click += delegate(object o, EventArgs e) {Uzis.ciselnikMkn10_5VetaType[] a0=FormItemSelector.SelectItems(Model.dg_nov_ValueSet, "dg_nov");if (a0 != null && a0.Any()) Model.dg_nov = a0.Select(x => x.kod).First();};
this.Controls.Add(this.linkLabelDg_nov_RefResolver2);
//
// labelDg_novError
//
this.labelDg_novError.AutoEllipsis = true;
this.labelDg_novError.ForeColor = System.Drawing.Color.Red;
this.labelDg_novError.Location = new System.Drawing.Point(549, 89);
this.labelDg_novError.Margin = new System.Windows.Forms.Padding(0);
this.labelDg_novError.Name = "labelDg_novError";
this.labelDg_novError.Padding = new System.Windows.Forms.Padding(0);
this.labelDg_novError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelDg_novError);
//
// checkBox_comboBoxTypedMorfo
//
this.checkBox_comboBoxTypedMorfo.AutoEllipsis = true;
this.checkBox_comboBoxTypedMorfo.Location = new System.Drawing.Point(5, 110);
this.checkBox_comboBoxTypedMorfo.Margin = new System.Windows.Forms.Padding(0);
this.checkBox_comboBoxTypedMorfo.Name = "checkBox_comboBoxTypedMorfo";
this.checkBox_comboBoxTypedMorfo.Padding = new System.Windows.Forms.Padding(0);
this.checkBox_comboBoxTypedMorfo.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedMorfo.Text = "morfologie";
this.checkBox_comboBoxTypedMorfo.SetToolTip("Pokyny: údaj z číselníku MKNO3Morfologie (ÚZIS)");
this.Controls.Add(this.checkBox_comboBoxTypedMorfo);
//
// comboBoxTypedMorfo
//
this.comboBoxTypedMorfo.DisplayMember = "Text";
this.comboBoxTypedMorfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBoxTypedMorfo.Location = new System.Drawing.Point(156, 110);
this.comboBoxTypedMorfo.Margin = new System.Windows.Forms.Padding(0);
this.comboBoxTypedMorfo.Name = "comboBoxTypedMorfo";
this.comboBoxTypedMorfo.Padding = new System.Windows.Forms.Padding(0);
this.comboBoxTypedMorfo.Size = new System.Drawing.Size(300, 21);
this.comboBoxTypedMorfo.SetToolTip("Pokyny: údaj z číselníku MKNO3Morfologie (ÚZIS)");
this.comboBoxTypedMorfo.ValueMember = "Value";
this.Controls.Add(this.comboBoxTypedMorfo);
//
// linkLabelMorfo_RefResolver
//
this.linkLabelMorfo_RefResolver.Location = new System.Drawing.Point(457, 110);
this.linkLabelMorfo_RefResolver.Margin = new System.Windows.Forms.Padding(0);
this.linkLabelMorfo_RefResolver.Name = "linkLabelMorfo_RefResolver";
this.linkLabelMorfo_RefResolver.Padding = new System.Windows.Forms.Padding(0);
this.linkLabelMorfo_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelMorfo_RefResolver.Text = "Zobrazit";
this.Controls.Add(this.linkLabelMorfo_RefResolver);
//
// linkLabelMorfo_RefResolver2
//
this.linkLabelMorfo_RefResolver2.Location = new System.Drawing.Point(503, 110);
this.linkLabelMorfo_RefResolver2.Margin = new System.Windows.Forms.Padding(0);
this.linkLabelMorfo_RefResolver2.Name = "linkLabelMorfo_RefResolver2";
this.linkLabelMorfo_RefResolver2.Padding = new System.Windows.Forms.Padding(0);
this.linkLabelMorfo_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelMorfo_RefResolver2.Text = "Vybrat";
this.linkLabelMorfo_RefResolver2.Click += delegate(object o, EventArgs e) {Uzis.ciselnikVetaType[] a0=FormItemSelector.SelectItems(Model.morfo_ValueSet, "morfo");if (a0 != null && a0.Any()) Model.morfo = a0.Select(x => x.kod).First();};
this.Controls.Add(this.linkLabelMorfo_RefResolver2);
//
// labelMorfoError
//
this.labelMorfoError.AutoEllipsis = true;
this.labelMorfoError.ForeColor = System.Drawing.Color.Red;
this.labelMorfoError.Location = new System.Drawing.Point(549, 110);
this.labelMorfoError.Margin = new System.Windows.Forms.Padding(0);
this.labelMorfoError.Name = "labelMorfoError";
this.labelMorfoError.Padding = new System.Windows.Forms.Padding(0);
this.labelMorfoError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelMorfoError);
//
// checkBox_comboBoxTypedGrade
//
this.checkBox_comboBoxTypedGrade.AutoEllipsis = true;
this.checkBox_comboBoxTypedGrade.Location = new System.Drawing.Point(5, 131);
this.checkBox_comboBoxTypedGrade.Margin = new System.Windows.Forms.Padding(0);
this.checkBox_comboBoxTypedGrade.Name = "checkBox_comboBoxTypedGrade";
this.checkBox_comboBoxTypedGrade.Padding = new System.Windows.Forms.Padding(0);
this.checkBox_comboBoxTypedGrade.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedGrade.Text = "grade (stupeň diferenciace)";
this.checkBox_comboBoxTypedGrade.SetToolTip("Pokyny: 1. pro cytologii nemůže být povinný 2. G9 se nepoužívá, volí se GX Poznámky: řešeno pouze interním číselníkem");
this.Controls.Add(this.checkBox_comboBoxTypedGrade);
//
// comboBoxTypedGrade
//
this.comboBoxTypedGrade.DataSource = new obvaRel.Controls.TextValue[] { new obvaRel.Controls.TextValue {Value = null, Text = ""}, new obvaRel.Controls.TextValue {Value = "GX", Text = "nelze stanovit"}, new obvaRel.Controls.TextValue {Value = "G1", Text = "G1"}, new obvaRel.Controls.TextValue {Value = "G2", Text = "G2"}, new obvaRel.Controls.TextValue {Value = "G3", Text = "G3"}, new obvaRel.Controls.TextValue {Value = "G4", Text = "G4"}};
this.comboBoxTypedGrade.DisplayMember = "Text";
this.comboBoxTypedGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBoxTypedGrade.Location = new System.Drawing.Point(156, 131);
this.comboBoxTypedGrade.Margin = new System.Windows.Forms.Padding(0);
this.comboBoxTypedGrade.Name = "comboBoxTypedGrade";
this.comboBoxTypedGrade.Padding = new System.Windows.Forms.Padding(0);
this.comboBoxTypedGrade.Size = new System.Drawing.Size(300, 21);
this.comboBoxTypedGrade.SetToolTip("Pokyny: 1. pro cytologii nemůže být povinný 2. G9 se nepoužívá, volí se GX Poznámky: řešeno pouze interním číselníkem");
this.comboBoxTypedGrade.ValueMember = "Value";
this.Controls.Add(this.comboBoxTypedGrade);
//
// labelGradeError
//
this.labelGradeError.AutoEllipsis = true;
this.labelGradeError.ForeColor = System.Drawing.Color.Red;
this.labelGradeError.Location = new System.Drawing.Point(457, 131);
this.labelGradeError.Margin = new System.Windows.Forms.Padding(0);
this.labelGradeError.Name = "labelGradeError";
this.labelGradeError.Padding = new System.Windows.Forms.Padding(0);
this.labelGradeError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelGradeError);
//
// label_comboBoxTypedTopo
//
this.label_comboBoxTypedTopo.AutoEllipsis = true;
this.label_comboBoxTypedTopo.Location = new System.Drawing.Point(5, 152);
this.label_comboBoxTypedTopo.Margin = new System.Windows.Forms.Padding(0);
this.label_comboBoxTypedTopo.Name = "label_comboBoxTypedTopo";
this.label_comboBoxTypedTopo.Padding = new System.Windows.Forms.Padding(0);
this.label_comboBoxTypedTopo.Size = new System.Drawing.Size(150, 21);
this.label_comboBoxTypedTopo.Text = "topografie";
this.label_comboBoxTypedTopo.SetToolTip("Pokyny: údaj z číselníku MKNO3Topografie (ÚZIS)");
this.Controls.Add(this.label_comboBoxTypedTopo);
//
// comboBoxTypedTopo
//
this.comboBoxTypedTopo.DisplayMember = "Text";
this.comboBoxTypedTopo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBoxTypedTopo.Location = new System.Drawing.Point(156, 152);
this.comboBoxTypedTopo.Margin = new System.Windows.Forms.Padding(0);
this.comboBoxTypedTopo.Name = "comboBoxTypedTopo";
this.comboBoxTypedTopo.Padding = new System.Windows.Forms.Padding(0);
this.comboBoxTypedTopo.Size = new System.Drawing.Size(300, 21);
this.comboBoxTypedTopo.SetToolTip("Pokyny: údaj z číselníku MKNO3Topografie (ÚZIS)");
this.comboBoxTypedTopo.ValueMember = "Value";
this.Controls.Add(this.comboBoxTypedTopo);
//
// linkLabelTopo_RefResolver
//
this.linkLabelTopo_RefResolver.Location = new System.Drawing.Point(457, 152);
this.linkLabelTopo_RefResolver.Margin = new System.Windows.Forms.Padding(0);
this.linkLabelTopo_RefResolver.Name = "linkLabelTopo_RefResolver";
this.linkLabelTopo_RefResolver.Padding = new System.Windows.Forms.Padding(0);
this.linkLabelTopo_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelTopo_RefResolver.Text = "Zobrazit";
this.Controls.Add(this.linkLabelTopo_RefResolver);
//
// linkLabelTopo_RefResolver2
//
this.linkLabelTopo_RefResolver2.Location = new System.Drawing.Point(503, 152);
this.linkLabelTopo_RefResolver2.Margin = new System.Windows.Forms.Padding(0);
this.linkLabelTopo_RefResolver2.Name = "linkLabelTopo_RefResolver2";
this.linkLabelTopo_RefResolver2.Padding = new System.Windows.Forms.Padding(0);
this.linkLabelTopo_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelTopo_RefResolver2.Text = "Vybrat";
this.linkLabelTopo_RefResolver2.Click += delegate(object o, EventArgs e) {Uzis.ciselnikTopografieVetaType[] a0=FormItemSelector.SelectItems(Model.topo_ValueSet, "topo");if (a0 != null && a0.Any()) Model.topo = a0.Select(x => x.kod).First();};
this.Controls.Add(this.linkLabelTopo_RefResolver2);
//
// labelTopoError
//
this.labelTopoError.AutoEllipsis = true;
this.labelTopoError.ForeColor = System.Drawing.Color.Red;
this.labelTopoError.Location = new System.Drawing.Point(549, 152);
this.labelTopoError.Margin = new System.Windows.Forms.Padding(0);
this.labelTopoError.Name = "labelTopoError";
this.labelTopoError.Padding = new System.Windows.Forms.Padding(0);
this.labelTopoError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelTopoError);
//
// checkBox_textBoxPt
//
this.checkBox_textBoxPt.AutoEllipsis = true;
this.checkBox_textBoxPt.Location = new System.Drawing.Point(5, 173);
this.checkBox_textBoxPt.Margin = new System.Windows.Forms.Padding(0);
this.checkBox_textBoxPt.Name = "checkBox_textBoxPt";
this.checkBox_textBoxPt.Padding = new System.Windows.Forms.Padding(0);
this.checkBox_textBoxPt.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxPt.Text = "pT (rozsah primárního nádoru)";
this.checkBox_textBoxPt.SetToolTip("Pokyny: údaj z číselníku TNM_T, položka patkod (ÚZIS)");
this.Controls.Add(this.checkBox_textBoxPt);
//
// textBoxPt
//
this.textBoxPt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxPt.Location = new System.Drawing.Point(156, 173);
this.textBoxPt.Margin = new System.Windows.Forms.Padding(0);
this.textBoxPt.Name = "textBoxPt";
this.textBoxPt.Padding = new System.Windows.Forms.Padding(0);
this.textBoxPt.Size = new System.Drawing.Size(300, 21);
this.textBoxPt.SetToolTip("Pokyny: údaj z číselníku TNM_T, položka patkod (ÚZIS)");
this.Controls.Add(this.textBoxPt);
//
// labelPtError
//
this.labelPtError.AutoEllipsis = true;
this.labelPtError.ForeColor = System.Drawing.Color.Red;
this.labelPtError.Location = new System.Drawing.Point(457, 173);
this.labelPtError.Margin = new System.Windows.Forms.Padding(0);
this.labelPtError.Name = "labelPtError";
this.labelPtError.Padding = new System.Windows.Forms.Padding(0);
this.labelPtError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelPtError);
//
// checkBox_nullableBigIntegerTextBoxPnrn
//
this.checkBox_nullableBigIntegerTextBoxPnrn.AutoEllipsis = true;
this.checkBox_nullableBigIntegerTextBoxPnrn.Location = new System.Drawing.Point(5, 194);
this.checkBox_nullableBigIntegerTextBoxPnrn.Margin = new System.Windows.Forms.Padding(0);
this.checkBox_nullableBigIntegerTextBoxPnrn.Name = "checkBox_nullableBigIntegerTextBoxPnrn";
this.checkBox_nullableBigIntegerTextBoxPnrn.Padding = new System.Windows.Forms.Padding(0);
this.checkBox_nullableBigIntegerTextBoxPnrn.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxPnrn.Text = "největší rozměr nádoru (v mm) zadávaný patologem";
this.checkBox_nullableBigIntegerTextBoxPnrn.SetToolTip("Poznámka: Je nutné rozlišovat údaj od klinika (nrn) a od patologa (pnrn) - důležité pro re" +
"gistr NOR!");
this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPnrn);
//
// nullableBigIntegerTextBoxPnrn
//
this.nullableBigIntegerTextBoxPnrn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nullableBigIntegerTextBoxPnrn.Location = new System.Drawing.Point(156, 194);
this.nullableBigIntegerTextBoxPnrn.Margin = new System.Windows.Forms.Padding(0);
this.nullableBigIntegerTextBoxPnrn.Name = "nullableBigIntegerTextBoxPnrn";
this.nullableBigIntegerTextBoxPnrn.Padding = new System.Windows.Forms.Padding(0);
this.nullableBigIntegerTextBoxPnrn.Size = new System.Drawing.Size(300, 21);
this.nullableBigIntegerTextBoxPnrn.SetToolTip("Poznámka: Je nutné rozlišovat údaj od klinika (nrn) a od patologa (pnrn) - důležité pro re" +
"gistr NOR!");
this.Controls.Add(this.nullableBigIntegerTextBoxPnrn);
//
// labelPnrnError
//
this.labelPnrnError.AutoEllipsis = true;
this.labelPnrnError.ForeColor = System.Drawing.Color.Red;
this.labelPnrnError.Location = new System.Drawing.Point(457, 194);
this.labelPnrnError.Margin = new System.Windows.Forms.Padding(0);
this.labelPnrnError.Name = "labelPnrnError";
this.labelPnrnError.Padding = new System.Windows.Forms.Padding(0);
this.labelPnrnError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelPnrnError);
//
// checkBox_textBoxPn
//
this.checkBox_textBoxPn.AutoEllipsis = true;
this.checkBox_textBoxPn.Location = new System.Drawing.Point(5, 215);
this.checkBox_textBoxPn.Margin = new System.Windows.Forms.Padding(0);
this.checkBox_textBoxPn.Name = "checkBox_textBoxPn";
this.checkBox_textBoxPn.Padding = new System.Windows.Forms.Padding(0);
this.checkBox_textBoxPn.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxPn.Text = "pN (nepřítomnost, či přítomnost a rozsah metastáz v regionálních mízních uzlinách)" +
"";
this.checkBox_textBoxPn.SetToolTip("Pokyny: údaj z číselníku TNM_N, položka patkod (ÚZIS)");
this.Controls.Add(this.checkBox_textBoxPn);
//
// textBoxPn
//
this.textBoxPn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxPn.Location = new System.Drawing.Point(156, 215);
this.textBoxPn.Margin = new System.Windows.Forms.Padding(0);
this.textBoxPn.Name = "textBoxPn";
this.textBoxPn.Padding = new System.Windows.Forms.Padding(0);
this.textBoxPn.Size = new System.Drawing.Size(300, 21);
this.textBoxPn.SetToolTip("Pokyny: údaj z číselníku TNM_N, položka patkod (ÚZIS)");
this.Controls.Add(this.textBoxPn);
//
// labelPnError
//
this.labelPnError.AutoEllipsis = true;
this.labelPnError.ForeColor = System.Drawing.Color.Red;
this.labelPnError.Location = new System.Drawing.Point(457, 215);
this.labelPnError.Margin = new System.Windows.Forms.Padding(0);
this.labelPnError.Name = "labelPnError";
this.labelPnError.Padding = new System.Windows.Forms.Padding(0);
this.labelPnError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelPnError);
//
// checkBox_nullableBigIntegerTextBoxPvu
//
this.checkBox_nullableBigIntegerTextBoxPvu.AutoEllipsis = true;
this.checkBox_nullableBigIntegerTextBoxPvu.Location = new System.Drawing.Point(5, 236);
this.checkBox_nullableBigIntegerTextBoxPvu.Margin = new System.Windows.Forms.Padding(0);
this.checkBox_nullableBigIntegerTextBoxPvu.Name = "checkBox_nullableBigIntegerTextBoxPvu";
this.checkBox_nullableBigIntegerTextBoxPvu.Padding = new System.Windows.Forms.Padding(0);
this.checkBox_nullableBigIntegerTextBoxPvu.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxPvu.Text = "počet vyšetřených uzlin";
this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPvu);
//
// nullableBigIntegerTextBoxPvu
//
this.nullableBigIntegerTextBoxPvu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nullableBigIntegerTextBoxPvu.Location = new System.Drawing.Point(156, 236);
this.nullableBigIntegerTextBoxPvu.Margin = new System.Windows.Forms.Padding(0);
this.nullableBigIntegerTextBoxPvu.Name = "nullableBigIntegerTextBoxPvu";
this.nullableBigIntegerTextBoxPvu.Padding = new System.Windows.Forms.Padding(0);
this.nullableBigIntegerTextBoxPvu.Size = new System.Drawing.Size(300, 21);
this.Controls.Add(this.nullableBigIntegerTextBoxPvu);
//
// labelPvuError
//
this.labelPvuError.AutoEllipsis = true;
this.labelPvuError.ForeColor = System.Drawing.Color.Red;
this.labelPvuError.Location = new System.Drawing.Point(457, 236);
this.labelPvuError.Margin = new System.Windows.Forms.Padding(0);
this.labelPvuError.Name = "labelPvuError";
this.labelPvuError.Padding = new System.Windows.Forms.Padding(0);
this.labelPvuError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelPvuError);
//
// checkBox_nullableBigIntegerTextBoxPpu
//
this.checkBox_nullableBigIntegerTextBoxPpu.AutoEllipsis = true;
this.checkBox_nullableBigIntegerTextBoxPpu.Location = new System.Drawing.Point(5, 257);
this.checkBox_nullableBigIntegerTextBoxPpu.Margin = new System.Windows.Forms.Padding(0);
this.checkBox_nullableBigIntegerTextBoxPpu.Name = "checkBox_nullableBigIntegerTextBoxPpu";
this.checkBox_nullableBigIntegerTextBoxPpu.Padding = new System.Windows.Forms.Padding(0);
this.checkBox_nullableBigIntegerTextBoxPpu.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxPpu.Text = "počet pozitivních uzlin";
this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPpu);
//
// nullableBigIntegerTextBoxPpu
//
this.nullableBigIntegerTextBoxPpu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nullableBigIntegerTextBoxPpu.Location = new System.Drawing.Point(156, 257);
this.nullableBigIntegerTextBoxPpu.Margin = new System.Windows.Forms.Padding(0);
this.nullableBigIntegerTextBoxPpu.Name = "nullableBigIntegerTextBoxPpu";
this.nullableBigIntegerTextBoxPpu.Padding = new System.Windows.Forms.Padding(0);
this.nullableBigIntegerTextBoxPpu.Size = new System.Drawing.Size(300, 21);
this.Controls.Add(this.nullableBigIntegerTextBoxPpu);
//
// labelPpuError
//
this.labelPpuError.AutoEllipsis = true;
this.labelPpuError.ForeColor = System.Drawing.Color.Red;
this.labelPpuError.Location = new System.Drawing.Point(457, 257);
this.labelPpuError.Margin = new System.Windows.Forms.Padding(0);
this.labelPpuError.Name = "labelPpuError";
this.labelPpuError.Padding = new System.Windows.Forms.Padding(0);
this.labelPpuError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelPpuError);
//
// checkBox_textBoxPm
//
this.checkBox_textBoxPm.AutoEllipsis = true;
this.checkBox_textBoxPm.Location = new System.Drawing.Point(5, 278);
this.checkBox_textBoxPm.Margin = new System.Windows.Forms.Padding(0);
this.checkBox_textBoxPm.Name = "checkBox_textBoxPm";
this.checkBox_textBoxPm.Padding = new System.Windows.Forms.Padding(0);
this.checkBox_textBoxPm.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxPm.Text = "pM (nepřítomnost, či přítomnost vzdálených metastáz)";
this.checkBox_textBoxPm.SetToolTip("Pokyny: údaj z číselníku TNM_M, položka patkod (ÚZIS)");
this.Controls.Add(this.checkBox_textBoxPm);
//
// textBoxPm
//
this.textBoxPm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxPm.Location = new System.Drawing.Point(156, 278);
this.textBoxPm.Margin = new System.Windows.Forms.Padding(0);
this.textBoxPm.Name = "textBoxPm";
this.textBoxPm.Padding = new System.Windows.Forms.Padding(0);
this.textBoxPm.Size = new System.Drawing.Size(300, 21);
this.textBoxPm.SetToolTip("Pokyny: údaj z číselníku TNM_M, položka patkod (ÚZIS)");
this.Controls.Add(this.textBoxPm);
//
// labelPmError
//
this.labelPmError.AutoEllipsis = true;
this.labelPmError.ForeColor = System.Drawing.Color.Red;
this.labelPmError.Location = new System.Drawing.Point(457, 278);
this.labelPmError.Margin = new System.Windows.Forms.Padding(0);
this.labelPmError.Name = "labelPmError";
this.labelPmError.Padding = new System.Windows.Forms.Padding(0);
this.labelPmError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelPmError);
//
// checkBox_comboBoxTypedRn
//
this.checkBox_comboBoxTypedRn.AutoEllipsis = true;
this.checkBox_comboBoxTypedRn.Location = new System.Drawing.Point(5, 299);
this.checkBox_comboBoxTypedRn.Margin = new System.Windows.Forms.Padding(0);
this.checkBox_comboBoxTypedRn.Name = "checkBox_comboBoxTypedRn";
this.checkBox_comboBoxTypedRn.Padding = new System.Windows.Forms.Padding(0);
this.checkBox_comboBoxTypedRn.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedRn.Text = "reziduální nádor";
this.checkBox_comboBoxTypedRn.SetToolTip("Pokyny: údaj z číselníku TNM_R (ÚZIS)");
this.Controls.Add(this.checkBox_comboBoxTypedRn);
//
// comboBoxTypedRn
//
this.comboBoxTypedRn.DisplayMember = "Text";
this.comboBoxTypedRn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBoxTypedRn.Location = new System.Drawing.Point(156, 299);
this.comboBoxTypedRn.Margin = new System.Windows.Forms.Padding(0);
this.comboBoxTypedRn.Name = "comboBoxTypedRn";
this.comboBoxTypedRn.Padding = new System.Windows.Forms.Padding(0);
this.comboBoxTypedRn.Size = new System.Drawing.Size(300, 21);
this.comboBoxTypedRn.SetToolTip("Pokyny: údaj z číselníku TNM_R (ÚZIS)");
this.comboBoxTypedRn.ValueMember = "Value";
this.Controls.Add(this.comboBoxTypedRn);
//
// linkLabelRn_RefResolver
//
this.linkLabelRn_RefResolver.Location = new System.Drawing.Point(457, 299);
this.linkLabelRn_RefResolver.Margin = new System.Windows.Forms.Padding(0);
this.linkLabelRn_RefResolver.Name = "linkLabelRn_RefResolver";
this.linkLabelRn_RefResolver.Padding = new System.Windows.Forms.Padding(0);
this.linkLabelRn_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelRn_RefResolver.Text = "Zobrazit";
this.Controls.Add(this.linkLabelRn_RefResolver);
//
// linkLabelRn_RefResolver2
//
this.linkLabelRn_RefResolver2.Location = new System.Drawing.Point(503, 299);
this.linkLabelRn_RefResolver2.Margin = new System.Windows.Forms.Padding(0);
this.linkLabelRn_RefResolver2.Name = "linkLabelRn_RefResolver2";
this.linkLabelRn_RefResolver2.Padding = new System.Windows.Forms.Padding(0);
this.linkLabelRn_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelRn_RefResolver2.Text = "Vybrat";
this.linkLabelRn_RefResolver2.Click += delegate(object o, EventArgs e) {Uzis.ciselnikVetaType[] a0=FormItemSelector.SelectItems(Model.rn_ValueSet, "rn");if (a0 != null && a0.Any()) Model.rn = a0.Select(x => x.kod).First();};
this.Controls.Add(this.linkLabelRn_RefResolver2);
//
// labelRnError
//
this.labelRnError.AutoEllipsis = true;
this.labelRnError.ForeColor = System.Drawing.Color.Red;
this.labelRnError.Location = new System.Drawing.Point(549, 299);
this.labelRnError.Margin = new System.Windows.Forms.Padding(0);
this.labelRnError.Name = "labelRnError";
this.labelRnError.Padding = new System.Windows.Forms.Padding(0);
this.labelRnError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelRnError);
//
// checkBox_comboBoxTypedSdyspl
//
this.checkBox_comboBoxTypedSdyspl.AutoEllipsis = true;
this.checkBox_comboBoxTypedSdyspl.Location = new System.Drawing.Point(5, 320);
this.checkBox_comboBoxTypedSdyspl.Margin = new System.Windows.Forms.Padding(0);
this.checkBox_comboBoxTypedSdyspl.Name = "checkBox_comboBoxTypedSdyspl";
this.checkBox_comboBoxTypedSdyspl.Padding = new System.Windows.Forms.Padding(0);
this.checkBox_comboBoxTypedSdyspl.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedSdyspl.Text = "prekanceróza – stupeň dysplázie";
this.checkBox_comboBoxTypedSdyspl.SetToolTip("Pokyny: u prekanceróz v topografii C53 cervix uteri a C18–C20 tlusté střevo a konečník" +
" se uvede stupeň (LG nebo HG).");
this.Controls.Add(this.checkBox_comboBoxTypedSdyspl);
//
// comboBoxTypedSdyspl
//
this.comboBoxTypedSdyspl.DataSource = new obvaRel.Controls.TextValue[] { new obvaRel.Controls.TextValue {Value = null, Text = ""}, new obvaRel.Controls.TextValue {Value = "LG", Text = "low grade léze"}, new obvaRel.Controls.TextValue {Value = "HG", Text = "high grade léze"}};
this.comboBoxTypedSdyspl.DisplayMember = "Text";
this.comboBoxTypedSdyspl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
this.comboBoxTypedSdyspl.Location = new System.Drawing.Point(156, 320);
this.comboBoxTypedSdyspl.Margin = new System.Windows.Forms.Padding(0);
this.comboBoxTypedSdyspl.Name = "comboBoxTypedSdyspl";
this.comboBoxTypedSdyspl.Padding = new System.Windows.Forms.Padding(0);
this.comboBoxTypedSdyspl.Size = new System.Drawing.Size(300, 21);
this.comboBoxTypedSdyspl.SetToolTip("Pokyny: u prekanceróz v topografii C53 cervix uteri a C18–C20 tlusté střevo a konečník" +
" se uvede stupeň (LG nebo HG).");
this.comboBoxTypedSdyspl.ValueMember = "Value";
this.Controls.Add(this.comboBoxTypedSdyspl);
//
// labelSdysplError
//
this.labelSdysplError.AutoEllipsis = true;
this.labelSdysplError.ForeColor = System.Drawing.Color.Red;
this.labelSdysplError.Location = new System.Drawing.Point(457, 320);
this.labelSdysplError.Margin = new System.Windows.Forms.Padding(0);
this.labelSdysplError.Name = "labelSdysplError";
this.labelSdysplError.Padding = new System.Windows.Forms.Padding(0);
this.labelSdysplError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelSdysplError);
//
// checkBox_textBoxInfo_text
//
this.checkBox_textBoxInfo_text.AutoEllipsis = true;
this.checkBox_textBoxInfo_text.Location = new System.Drawing.Point(5, 341);
this.checkBox_textBoxInfo_text.Margin = new System.Windows.Forms.Padding(0);
this.checkBox_textBoxInfo_text.Name = "checkBox_textBoxInfo_text";
this.checkBox_textBoxInfo_text.Padding = new System.Windows.Forms.Padding(0);
this.checkBox_textBoxInfo_text.Size = new System.Drawing.Size(150, 21);
this.checkBox_textBoxInfo_text.Text = "doplňující informace";
this.Controls.Add(this.checkBox_textBoxInfo_text);
//
// textBoxInfo_text
//
this.textBoxInfo_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.textBoxInfo_text.Location = new System.Drawing.Point(156, 341);
this.textBoxInfo_text.Margin = new System.Windows.Forms.Padding(0);
this.textBoxInfo_text.Name = "textBoxInfo_text";
this.textBoxInfo_text.Padding = new System.Windows.Forms.Padding(0);
this.textBoxInfo_text.Size = new System.Drawing.Size(300, 21);
this.Controls.Add(this.textBoxInfo_text);
//
// labelInfo_textError
//
this.labelInfo_textError.AutoEllipsis = true;
this.labelInfo_textError.ForeColor = System.Drawing.Color.Red;
this.labelInfo_textError.Location = new System.Drawing.Point(457, 341);
this.labelInfo_textError.Margin = new System.Windows.Forms.Padding(0);
this.labelInfo_textError.Name = "labelInfo_textError";
this.labelInfo_textError.Padding = new System.Windows.Forms.Padding(0);
this.labelInfo_textError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelInfo_textError);
//
// checkBox_nullableBigIntegerTextBoxPtmm
//
this.checkBox_nullableBigIntegerTextBoxPtmm.AutoEllipsis = true;
this.checkBox_nullableBigIntegerTextBoxPtmm.Location = new System.Drawing.Point(5, 362);
this.checkBox_nullableBigIntegerTextBoxPtmm.Margin = new System.Windows.Forms.Padding(0);
this.checkBox_nullableBigIntegerTextBoxPtmm.Name = "checkBox_nullableBigIntegerTextBoxPtmm";
this.checkBox_nullableBigIntegerTextBoxPtmm.Padding = new System.Windows.Forms.Padding(0);
this.checkBox_nullableBigIntegerTextBoxPtmm.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxPtmm.Text = "velikost tumoru (v mm)";
this.checkBox_nullableBigIntegerTextBoxPtmm.SetToolTip("Pokyny: Zadává se pouze u histopatologických vyšetření solidních nádorů");
this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPtmm);
//
// nullableBigIntegerTextBoxPtmm
//
this.nullableBigIntegerTextBoxPtmm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nullableBigIntegerTextBoxPtmm.Location = new System.Drawing.Point(156, 362);
this.nullableBigIntegerTextBoxPtmm.Margin = new System.Windows.Forms.Padding(0);
this.nullableBigIntegerTextBoxPtmm.Name = "nullableBigIntegerTextBoxPtmm";
this.nullableBigIntegerTextBoxPtmm.Padding = new System.Windows.Forms.Padding(0);
this.nullableBigIntegerTextBoxPtmm.Size = new System.Drawing.Size(300, 21);
this.nullableBigIntegerTextBoxPtmm.SetToolTip("Pokyny: Zadává se pouze u histopatologických vyšetření solidních nádorů");
this.Controls.Add(this.nullableBigIntegerTextBoxPtmm);
//
// labelPtmmError
//
this.labelPtmmError.AutoEllipsis = true;
this.labelPtmmError.ForeColor = System.Drawing.Color.Red;
this.labelPtmmError.Location = new System.Drawing.Point(457, 362);
this.labelPtmmError.Margin = new System.Windows.Forms.Padding(0);
this.labelPtmmError.Name = "labelPtmmError";
this.labelPtmmError.Padding = new System.Windows.Forms.Padding(0);
this.labelPtmmError.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelPtmmError);
//
// checkBox_nullableBigIntegerTextBoxGleason1
//
this.checkBox_nullableBigIntegerTextBoxGleason1.AutoEllipsis = true;
this.checkBox_nullableBigIntegerTextBoxGleason1.Location = new System.Drawing.Point(5, 383);
this.checkBox_nullableBigIntegerTextBoxGleason1.Margin = new System.Windows.Forms.Padding(0);
this.checkBox_nullableBigIntegerTextBoxGleason1.Name = "checkBox_nullableBigIntegerTextBoxGleason1";
this.checkBox_nullableBigIntegerTextBoxGleason1.Padding = new System.Windows.Forms.Padding(0);
this.checkBox_nullableBigIntegerTextBoxGleason1.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxGleason1.Text = "Gleason diferenciace 1";
this.checkBox_nullableBigIntegerTextBoxGleason1.SetToolTip("Pokyny: Zadává se pouze u nádoru prostaty (C61)");
this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxGleason1);
//
// nullableBigIntegerTextBoxGleason1
//
this.nullableBigIntegerTextBoxGleason1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nullableBigIntegerTextBoxGleason1.Location = new System.Drawing.Point(156, 383);
this.nullableBigIntegerTextBoxGleason1.Margin = new System.Windows.Forms.Padding(0);
this.nullableBigIntegerTextBoxGleason1.Name = "nullableBigIntegerTextBoxGleason1";
this.nullableBigIntegerTextBoxGleason1.Padding = new System.Windows.Forms.Padding(0);
this.nullableBigIntegerTextBoxGleason1.Size = new System.Drawing.Size(300, 21);
this.nullableBigIntegerTextBoxGleason1.SetToolTip("Pokyny: Zadává se pouze u nádoru prostaty (C61)");
this.Controls.Add(this.nullableBigIntegerTextBoxGleason1);
//
// labelGleason1Error
//
this.labelGleason1Error.AutoEllipsis = true;
this.labelGleason1Error.ForeColor = System.Drawing.Color.Red;
this.labelGleason1Error.Location = new System.Drawing.Point(457, 383);
this.labelGleason1Error.Margin = new System.Windows.Forms.Padding(0);
this.labelGleason1Error.Name = "labelGleason1Error";
this.labelGleason1Error.Padding = new System.Windows.Forms.Padding(0);
this.labelGleason1Error.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelGleason1Error);
//
// checkBox_nullableBigIntegerTextBoxGleason2
//
this.checkBox_nullableBigIntegerTextBoxGleason2.AutoEllipsis = true;
this.checkBox_nullableBigIntegerTextBoxGleason2.Location = new System.Drawing.Point(5, 404);
this.checkBox_nullableBigIntegerTextBoxGleason2.Margin = new System.Windows.Forms.Padding(0);
this.checkBox_nullableBigIntegerTextBoxGleason2.Name = "checkBox_nullableBigIntegerTextBoxGleason2";
this.checkBox_nullableBigIntegerTextBoxGleason2.Padding = new System.Windows.Forms.Padding(0);
this.checkBox_nullableBigIntegerTextBoxGleason2.Size = new System.Drawing.Size(150, 21);
this.checkBox_nullableBigIntegerTextBoxGleason2.Text = "Gleason diferenciace 2";
this.checkBox_nullableBigIntegerTextBoxGleason2.SetToolTip("Pokyny: Zadává se pouze u nádoru prostaty (C61)");
this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxGleason2);
//
// nullableBigIntegerTextBoxGleason2
//
this.nullableBigIntegerTextBoxGleason2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.nullableBigIntegerTextBoxGleason2.Location = new System.Drawing.Point(156, 404);
this.nullableBigIntegerTextBoxGleason2.Margin = new System.Windows.Forms.Padding(0);
this.nullableBigIntegerTextBoxGleason2.Name = "nullableBigIntegerTextBoxGleason2";
this.nullableBigIntegerTextBoxGleason2.Padding = new System.Windows.Forms.Padding(0);
this.nullableBigIntegerTextBoxGleason2.Size = new System.Drawing.Size(300, 21);
this.nullableBigIntegerTextBoxGleason2.SetToolTip("Pokyny: Zadává se pouze u nádoru prostaty (C61)");
this.Controls.Add(this.nullableBigIntegerTextBoxGleason2);
//
// labelGleason2Error
//
this.labelGleason2Error.AutoEllipsis = true;
this.labelGleason2Error.ForeColor = System.Drawing.Color.Red;
this.labelGleason2Error.Location = new System.Drawing.Point(457, 404);
this.labelGleason2Error.Margin = new System.Windows.Forms.Padding(0);
this.labelGleason2Error.Name = "labelGleason2Error";
this.labelGleason2Error.Padding = new System.Windows.Forms.Padding(0);
this.labelGleason2Error.Size = new System.Drawing.Size(150, 21);
this.Controls.Add(this.labelGleason2Error);
//
// userControlKu_z_pat_nType
//
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Margin = new System.Windows.Forms.Padding(0);
this.Name = "userControlKu_z_pat_nType";
this.Padding = new System.Windows.Forms.Padding(5);
this.ClientSize = new System.Drawing.Size(700, 430);
this.Text = "userControlKu_z_pat_nType";
this.ResumeLayout(false);
}
#endregion
#region Misc
/// <summary>
/// Example: if only two controls exist, with string forms A and B, the result is "A, B".
/// </summary>
public override string ToString() {
// Builds a comma-separated list of the controls' string forms. A null field concatenates to "" and
// is skipped by the filter, so only the components that exist appear.
return new[]{""+this.components,""+this.checkBox_linkLabelExKuzpatnAny,""+this.linkLabelExKuzpatnAny,""+this.labelKuzpatnAnyError,""+this.label_textBoxVerze_mkn,""+this.textBoxVerze_mkn,""+this.labelVerze_mknError,""+this.label_textBoxVerze_mkno,""+this.textBoxVerze_mkno,""+this.labelVerze_mknoError,""+this.label_textBoxVerze_tnm,""+this.textBoxVerze_tnm,""+this.labelVerze_tnmError,""+this.label_comboBoxTypedDg_nov,""+this.comboBoxTypedDg_nov,""+this.linkLabelDg_nov_RefResolver,""+this.linkLabelDg_nov_RefResolver2,""+this.labelDg_novError,""+this.checkBox_comboBoxTypedMorfo,""+this.comboBoxTypedMorfo,""+this.linkLabelMorfo_RefResolver,""+this.linkLabelMorfo_RefResolver2,""+this.labelMorfoError,""+this.checkBox_comboBoxTypedGrade,""+this.comboBoxTypedGrade,""+this.labelGradeError,""+this.label_comboBoxTypedTopo,""+this.comboBoxTypedTopo,""+this.linkLabelTopo_RefResolver,""+this.linkLabelTopo_RefResolver2,""+this.labelTopoError,""+this.checkBox_textBoxPt,""+this.textBoxPt,""+this.labelPtError,""+this.checkBox_nullableBigIntegerTextBoxPnrn,""+this.nullableBigIntegerTextBoxPnrn,""+this.labelPnrnError,""+this.checkBox_textBoxPn,""+this.textBoxPn,""+this.labelPnError,""+this.checkBox_nullableBigIntegerTextBoxPvu,""+this.nullableBigIntegerTextBoxPvu,""+this.labelPvuError,""+this.checkBox_nullableBigIntegerTextBoxPpu,""+this.nullableBigIntegerTextBoxPpu,""+this.labelPpuError,""+this.checkBox_textBoxPm,""+this.textBoxPm,""+this.labelPmError,""+this.checkBox_comboBoxTypedRn,""+this.comboBoxTypedRn,""+this.linkLabelRn_RefResolver,""+this.linkLabelRn_RefResolver2,""+this.labelRnError,""+this.checkBox_comboBoxTypedSdyspl,""+this.comboBoxTypedSdyspl,""+this.labelSdysplError,""+this.checkBox_textBoxInfo_text,""+this.textBoxInfo_text,""+this.labelInfo_textError,""+this.checkBox_nullableBigIntegerTextBoxPtmm,""+this.nullableBigIntegerTextBoxPtmm,""+this.labelPtmmError,""+this.checkBox_nullableBigIntegerTextBoxGleason1,""+this.nullableBigIntegerTextBoxGleason1,""+this.labelGleason1Error,""+this.checkBox_nullableBigIntegerTextBoxGleason2,""+this.nullableBigIntegerTextBoxGleason2,""+this.labelGleason2Error}.Where(o => o != "").Join(", ");
}
#endregion
/// <summary>
/// Pushes model changes into the controls, for example a code chosen through a "Vybrat" picker. The
/// string cases must match the model's property names exactly. A name that is not listed updates
/// nothing.
/// </summary>
void ModelPropertyChanged(object o, PropertyChangedEventArgs e) {
// The block case updates the checkbox first, so its handler shows or hides the link before any
// rebinding.
if (e.PropertyName == "kuzpatnAny") {
// Ticking here fires CheckedChanged. With the block already present, that handler only shows the
// link and rebinds it.
checkBox_linkLabelExKuzpatnAny.Checked = !(Model.kuzpatnAny == null);
// When the block is removed, the label is not rebound. Instead, unticking hides it through the
// checkbox handler.
if (Model.kuzpatnAny != null) linkLabelExKuzpatnAny.BindExact(Model.kuzpatnAny);
} else if (e.PropertyName == "verze_mkn") {
// Setting Text raises TextChanged, which writes the same text back to the model and validates
// again.
textBoxVerze_mkn.Text = Model.verze_mkn;
// Validation runs after the text is set, so the label reflects the model value that was just
// written back.
SetValidationResult(Model.ValidateVerze_mkn, labelVerze_mknError);
} else if (e.PropertyName == "verze_mkno") {
// Same round trip as the MKN version: the text is set, TextChanged writes it back, then the field
// is validated.
textBoxVerze_mkno.Text = Model.verze_mkno;
SetValidationResult(Model.ValidateVerze_mkno, labelVerze_mknoError);
} else if (e.PropertyName == "verze_tnm") {
// Null from the model shows as an empty box, which the change method maps back to null.
textBoxVerze_tnm.Text = Model.verze_tnm;
SetValidationResult(Model.ValidateVerze_tnm, labelVerze_tnmError);
} else if (e.PropertyName == "dg_nov") {
// Setting the combo value raises its change events, which write the code back to the model. For
// optional combos, those events also bring the checkbox in line with the new value.
comboBoxTypedDg_nov.Value = Model.dg_nov;
// This is how a diagnosis chosen through the "Vybrat" picker becomes the combo's selection.
SetValidationResult(Model.ValidateDg_nov, labelDg_novError);
} else if (e.PropertyName == "morfo") {
// If the morphology combo is hidden when a code arrives, its change events tick the checkbox, and
// the CheckedChanged handler then shows it.
comboBoxTypedMorfo.Value = Model.morfo;
SetValidationResult(Model.ValidateMorfo, labelMorfoError);
} else if (e.PropertyName == "grade") {
// The value comes from the model, so it should match a code in the fixed grade list for the combo
// to show it.
comboBoxTypedGrade.Value = Model.grade;
SetValidationResult(Model.ValidateGrade, labelGradeError);
} else if (e.PropertyName == "topo") {
// Topography has no checkbox, so only the selection and the message change.
comboBoxTypedTopo.Value = Model.topo;
SetValidationResult(Model.ValidateTopo, labelTopoError);
} else if (e.PropertyName == "pt") {
// Example: the model's pT changes from null to "T1" while the box is disabled. The text becomes
// "T1", TextChanged stores "T1" and ticks the checkbox, and CheckedChanged then enables the box
// and focuses it.
textBoxPt.Text = Model.pt;
SetValidationResult(Model.ValidatePt, labelPtError);
} else if (e.PropertyName == "pnrn") {
// Unlike in BindExact, a null value is assigned here too, so an absent model value clears the box.
nullableBigIntegerTextBoxPnrn.Value = Model.pnrn;
SetValidationResult(Model.ValidatePnrn, labelPnrnError);
} else if (e.PropertyName == "pn") {
// Like pT, a value arriving for an unticked field ticks and enables it through the change method.
textBoxPn.Text = Model.pn;
SetValidationResult(Model.ValidatePn, labelPnError);
} else if (e.PropertyName == "pvu") {
// A null model value clears the box, and the change method then unticks the field.
nullableBigIntegerTextBoxPvu.Value = Model.pvu;
SetValidationResult(Model.ValidatePvu, labelPvuError);
} else if (e.PropertyName == "ppu") {
// Same as the examined count: the box shows exactly the model's nullable value.
nullableBigIntegerTextBoxPpu.Value = Model.ppu;
SetValidationResult(Model.ValidatePpu, labelPpuError);
} else if (e.PropertyName == "pm") {
// pM follows the same round trip as pT.
textBoxPm.Text = Model.pm;
SetValidationResult(Model.ValidatePm, labelPmError);
} else if (e.PropertyName == "rn") {
// A residual-tumour code chosen through "Vybrat" arrives here. The combo's events then tick and
// show the field if it was hidden.
comboBoxTypedRn.Value = Model.rn;
SetValidationResult(Model.ValidateRn, labelRnError);
} else if (e.PropertyName == "sdyspl") {
// The dysplasia value arrives from the model and is shown through the fixed LG/HG list.
comboBoxTypedSdyspl.Value = Model.sdyspl;
SetValidationResult(Model.ValidateSdyspl, labelSdysplError);
} else if (e.PropertyName == "info_text") {
// The free-text note round-trips like pT: the text is set, written back, and the checkbox follows.
textBoxInfo_text.Text = Model.info_text;
SetValidationResult(Model.ValidateInfo_text, labelInfo_textError);
} else if (e.PropertyName == "ptmm") {
// Tumour size follows the same clear-on-null rule as the other numeric fields.
nullableBigIntegerTextBoxPtmm.Value = Model.ptmm;
SetValidationResult(Model.ValidatePtmm, labelPtmmError);
} else if (e.PropertyName == "gleason1") {
// Each Gleason value is refreshed only by its own property name.
nullableBigIntegerTextBoxGleason1.Value = Model.gleason1;
SetValidationResult(Model.ValidateGleason1, labelGleason1Error);
} else if (e.PropertyName == "gleason2") {
// Any property name not matched above, including an empty name, changes no control.
nullableBigIntegerTextBoxGleason2.Value = Model.gleason2;
SetValidationResult(Model.ValidateGleason2, labelGleason2Error);
}
}
#endregion
}
}
