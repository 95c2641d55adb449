/*
 * Shows and edits one _pnzType record in a panel of fixed 21-pixel rows, each with a caption or
 * checkbox, an editor and a red error label. BindExact loads the model into the controls, attaches
 * the control handlers when no model was bound before, and subscribes to the model's
 * PropertyChanged so changes made outside flow back to the screen. Edits flow the other way
 * through the per-field Changed methods, which store empty input as null, keep the field's
 * checkbox in step and refresh its error label through SetValidationResult. The loading flag is
 * set for the whole load and keeps handlers from writing back. The two optional date pickers are
 * created lazily by the Init_ methods.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;

using Dasta4.Uzis;


/* soubor generován, neměňte */




namespace Dasta4
{
/// <summary>
/// Ctx, SetValidationResult and OnBound are not defined in this class, so they come from
/// UserControlBaseWithCtx&lt;Ctx&gt;. The panel is 700 by 346 pixels: sixteen rows start at y=5,
/// 26, 47 and so on up to 320, and the last row ends at 341, plus 5 pixels of padding.
/// </summary>
public class UserControl_pnzType : UserControlBaseWithCtx<Ctx>
{


/* Definice atributů. */


public System.ComponentModel.IContainer components;

  /// <summary>
  /// dat_od has a plain label and no checkbox, so its picker is created in InitializeComponent and
  /// bound on every bind whatever its value.
  /// </summary>
  public System.Windows.Forms.Label label_dateTimePickerWithPrecisionDat_od;
  public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_od;
  /// <summary>
  /// Error labels sit in the third column at x=457. On the two diagnosis rows they move to x=549,
  /// after the Zobrazit link at 457 and the Vybrat link at 503, each 45 pixels wide.
  /// </summary>
  public System.Windows.Forms.Label labelDat_odError;
  public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_du;
  /// <summary>
  /// This one is a DatDuPicker bound to a dat_duType, unlike the two DatXxPicker fields.
  /// </summary>
  public obvaRel.Controls.DatDuPicker dateTimePickerWithPrecisionDat_du;
  public System.Windows.Forms.Label labelDat_duError;
  public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_do;
  public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_do;
  public System.Windows.Forms.Label labelDat_doError;
/// <summary>
/// Each optional field uses the same trio: a checkbox that says whether the element is present in
/// the record, the editor, and its error label.
/// </summary>
public System.Windows.Forms.CheckBox checkBox_textBoxPozn;
public System.Windows.Forms.TextBox textBoxPozn;
public System.Windows.Forms.Label labelPoznError;
public System.Windows.Forms.CheckBox checkBox_linkLabelExPnzAny;
public obvaRel.Controls.LinkLabelEx linkLabelExPnzAny;
public System.Windows.Forms.Label labelPnzAnyError;
public System.Windows.Forms.CheckBox checkBox_textBoxCislo_tiskopisu;
public System.Windows.Forms.TextBox textBoxCislo_tiskopisu;
public System.Windows.Forms.Label labelCislo_tiskopisuError;
  /// <summary>
  /// ind_oprav_sd has a label instead of a checkbox, and nothing in this control changes its text
  /// box's Enabled state.
  /// </summary>
  public System.Windows.Forms.Label label_textBoxInd_oprav_sd;
public System.Windows.Forms.TextBox textBoxInd_oprav_sd;
public System.Windows.Forms.Label labelInd_oprav_sdError;
public System.Windows.Forms.CheckBox checkBox_comboBoxTypedDiag_poc;
public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedDiag_poc;
/// <summary>
/// The Zobrazit link opens diag_poc_RefResolver in a dialog. Its Click handler is attached in
/// BindExact.
/// </summary>
public System.Windows.Forms.LinkLabel linkLabelDiag_poc_RefResolver;
/// <summary>
/// The Vybrat link's Click handler is attached in InitializeComponent. It writes the kod of the
/// first item picked in FormItemSelector to Model.diag_poc, and does nothing when the result is
/// null or empty.
/// </summary>
public System.Windows.Forms.LinkLabel linkLabelDiag_poc_RefResolver2;
public System.Windows.Forms.Label labelDiag_pocError;
public System.Windows.Forms.CheckBox checkBox_textBoxUraz_prac;
public System.Windows.Forms.TextBox textBoxUraz_prac;
public System.Windows.Forms.Label labelUraz_pracError;
public System.Windows.Forms.CheckBox checkBox_textBoxUraz_ostatni;
public System.Windows.Forms.TextBox textBoxUraz_ostatni;
public System.Windows.Forms.Label labelUraz_ostatniError;
public System.Windows.Forms.CheckBox checkBox_textBoxUraz_zavineny;
public System.Windows.Forms.TextBox textBoxUraz_zavineny;
public System.Windows.Forms.Label labelUraz_zavinenyError;
public System.Windows.Forms.CheckBox checkBox_textBoxNemoc_povol;
public System.Windows.Forms.TextBox textBoxNemoc_povol;
public System.Windows.Forms.Label labelNemoc_povolError;
public System.Windows.Forms.CheckBox checkBox_textBoxAlkohol;
public System.Windows.Forms.TextBox textBoxAlkohol;
public System.Windows.Forms.Label labelAlkoholError;
public System.Windows.Forms.CheckBox checkBox_textBoxDrogy;
public System.Windows.Forms.TextBox textBoxDrogy;
public System.Windows.Forms.Label labelDrogyError;
public System.Windows.Forms.CheckBox checkBox_textBoxJinemu_lekari;
public System.Windows.Forms.TextBox textBoxJinemu_lekari;
public System.Windows.Forms.Label labelJinemu_lekariError;
public System.Windows.Forms.CheckBox checkBox_comboBoxTypedDiag_kon;
public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedDiag_kon;
public System.Windows.Forms.LinkLabel linkLabelDiag_kon_RefResolver;
public System.Windows.Forms.LinkLabel linkLabelDiag_kon_RefResolver2;
public System.Windows.Forms.Label labelDiag_konError;

private Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType.__choiceType_0._pnzType _model;
/// <summary>
/// Setting Model directly skips BindExact, so no control is reloaded and no listener moves.
/// BindExact compares against this value to spot a rebind of the same instance.
/// </summary>
public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType.__choiceType_0._pnzType Model { get { return _model; } set { _model = value; } }

/// <summary>
/// This returns the bound model, so before Bind it is null.
/// </summary>
public override IValidatable Validatable {
  get {
    return Model;
  }
}

private ValidationProfile _profile;
/// <summary>
/// Profile is not read while binding. It is only handed to the child controls opened from the
/// Zobrazit links.
/// </summary>
public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }

/* Konec definice atributů. */



public UserControl_pnzType() {
  // InitializeComponent creates every control except the two optional date pickers. Nothing is
  // bound here, so Model stays null until Bind or BindExact.
  InitializeComponent();
}

/// <summary>
/// This lets callers that only hold an IValidatable bind the control. All the work happens in
/// BindExact.
/// </summary>
public override void Bind(IValidatable model) {
  // The cast throws if the model is of any other type. This control only edits _pnzType records.
  BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType.__choiceType_0._pnzType)model);
}

/// <summary>
/// This holds the lambda subscribed to the current model, so the next BindExact can remove that
/// exact delegate. A new lambda is stored on every bind.
/// </summary>
System.ComponentModel.PropertyChangedEventHandler modelChanged;
/// <summary>
/// This flag is read by the TextChanged, SelectedValueChanged and CheckedChanged handlers. KeyUp
/// fires only on key presses, not on loads from code, so its handlers have no check.
/// </summary>
bool loading;
/// <summary>
/// Order matters: the old listener is removed, loading is set, values are loaded and handlers
/// attached, loading is cleared, and only then is the new model listener added and the layout run.
/// </summary>
public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType.__choiceType_0._pnzType model) {
  // Binding the same instance again returns here. Any other model is loaded below.
  if (Model == model)
    return;
  // Handlers are attached at the first bind only and read Model when they run; while a
  // bind loads the values they write nothing back, and a later bind moves the model
  // listener from the model shown before to this one.
  bool attach = Model == null;
  // Without this step, changes to the record shown before would keep rewriting these controls
  // after a switch.
  if (Model != null) Model.PropertyChanged -= modelChanged;
  loading = true;

  // Model must be set before the loads below, which all read Model and not the parameter.
  Model = model;
  // The Zobrazit dialog gets a fresh UserControlAnyType that shares this control's Profile and Ctx
  // and is bound to the same pnzAny object as the record.
  if (attach) linkLabelExPnzAny.Click += (object o, EventArgs e) => {
    // The dialog needs a block to edit. With nothing bound, the click does nothing instead of
    // opening an empty editor.
    if (Model.pnzAny == null) return;

    var userControl = new UserControlAnyType() {
      Profile = Profile,
      Ctx = Ctx
    };
    userControl.BindExact(Model.pnzAny);

    var formDialog = new FormDialog(userControl) {
      Text = "firemní blok"
    };
    formDialog.ShowDialog();
  };
  // This follows the same pattern, but the dialog shows diag_poc_RefResolver in a
  // UserControlCiselnikMkn10_5VetaType and is captioned with the field's label text.
  if (attach) linkLabelDiag_poc_RefResolver.Click += (object o, EventArgs e) => {
    // Viewing the resolved code-list entry requires a resolved reference. While it is null, the
    // link does nothing.
    if (Model.diag_poc_RefResolver == null) return;

    var userControl = new UserControlCiselnikMkn10_5VetaType() {
      Profile = Profile,
      Ctx = Ctx
    };
    userControl.BindExact(Model.diag_poc_RefResolver);

    var formDialog = new FormDialog(userControl) {
      Text = "diagnóza počáteční"
    };
    formDialog.ShowDialog();
  };
  if (attach) linkLabelDiag_kon_RefResolver.Click += (object o, EventArgs e) => {
    // As with diag_poc, nothing opens while the resolver gives null.
    if (Model.diag_kon_RefResolver == null) return;

    var userControl = new UserControlCiselnikMkn10_5VetaType() {
      Profile = Profile,
      Ctx = Ctx
    };
    userControl.BindExact(Model.diag_kon_RefResolver);

    var formDialog = new FormDialog(userControl) {
      Text = "diagnóza konečná"
    };
    formDialog.ShowDialog();
  };              
  // Because dat_od has no checkbox, it is bound unconditionally on every rebind.
  dateTimePickerWithPrecisionDat_od.BindExact(Model.dat_od);

  if (Model.dat_du != null) {
    // The picker for dat_du is created only when needed. InitializeComponent never creates it, so
    // every use must first check it for null.
    if (dateTimePickerWithPrecisionDat_du == null) Init_dateTimePickerWithPrecisionDat_du();
    dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
    // On a rebind the CheckedChanged handler already exists, but loading is true, so setting
    // Checked here neither creates nor rebinds anything.
    checkBox_dateTimePickerWithPrecisionDat_du.Checked = true;
  }
  // Like the other control handlers, this is attached after the first load and kept across
  // rebinds. It reads Model when it runs, so it always acts on the record bound at that moment.
  if (attach) checkBox_dateTimePickerWithPrecisionDat_du.CheckedChanged += (object o, EventArgs e) => {
    if (loading) return;
    if (checkBox_dateTimePickerWithPrecisionDat_du.Checked) {
      if (dateTimePickerWithPrecisionDat_du == null) {
        Init_dateTimePickerWithPrecisionDat_du();
      }
      // Visible is set first, so a picker hidden by an earlier uncheck shows again before it is
      // rebound.
      dateTimePickerWithPrecisionDat_du.Visible = true;
      
      // When the box is rechecked, the picker's previous model is reused if it has one. A date
      // entered before unchecking therefore comes back instead of being replaced by an empty
      // dat_duType.
      if (Model.dat_du == null) Model.dat_du = dateTimePickerWithPrecisionDat_du.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType();
      // The picker is rebound even when Model.dat_du was already set, so it shows the object the
      // record actually holds.
      dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
    }
    else {
      // Unchecking removes the element from the record but only hides the picker. The picker keeps
      // its model, which the checked branch can reuse.
      Model.dat_du = null;
      dateTimePickerWithPrecisionDat_du.Visible = false;
    }
  };
  
  if (Model.dat_do != null) {
    // The dat_do picker is created on demand in the same way. It must exist before BindExact is
    // called on it.
    if (dateTimePickerWithPrecisionDat_do == null) Init_dateTimePickerWithPrecisionDat_do();
    dateTimePickerWithPrecisionDat_do.BindExact(Model.dat_do);
    checkBox_dateTimePickerWithPrecisionDat_do.Checked = true;
  }
  // This mirrors the dat_du handler. The fresh value is a dat_xxType because this picker is a
  // DatXxPicker.
  if (attach) checkBox_dateTimePickerWithPrecisionDat_do.CheckedChanged += (object o, EventArgs e) => {
    if (loading) return;
    if (checkBox_dateTimePickerWithPrecisionDat_do.Checked) {
      if (dateTimePickerWithPrecisionDat_do == null) {
        Init_dateTimePickerWithPrecisionDat_do();
      }
      dateTimePickerWithPrecisionDat_do.Visible = true;
      
      // This reuses the picker's earlier model for the same reason as for dat_du, so toggling the
      // checkbox does not lose a date already entered.
      if (Model.dat_do == null) Model.dat_do = dateTimePickerWithPrecisionDat_do.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
      dateTimePickerWithPrecisionDat_do.BindExact(Model.dat_do);
    }
    else {
      Model.dat_do = null;
      dateTimePickerWithPrecisionDat_do.Visible = false;
    }
  };
  
// SetValidationResult receives the validator method and the label to fill, not a computed result.
SetValidationResult(Model.ValidatePozn, labelPoznError);
// Text is set before the TextChanged and KeyUp handlers are attached. Loading the model into the
// box therefore does not write back to the model or change the checkbox.
textBoxPozn.Text = Model.pozn;
  // Checked is set here before its CheckedChanged handler exists. The initial state therefore
  // comes only from whether the model value is non-null, and the model is not overwritten.
  checkBox_textBoxPozn.Checked = textBoxPozn.Enabled = Model.pozn != null;
// A typed character raises both TextChanged and KeyUp, so TextBoxPoznChanged runs twice with the
// same text. Arrow keys raise only KeyUp, which stores the unchanged text again.
if (attach) textBoxPozn.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxPoznChanged(); };
if (attach) textBoxPozn.KeyUp += (object o, KeyEventArgs e) => TextBoxPoznChanged();
// Ticking copies the box's current text into the model as it is, so ticking an empty box stores ""
// rather than null until the next edit goes through TextBoxPoznChanged.
if (attach) checkBox_textBoxPozn.CheckedChanged += (object e, EventArgs o) => {
  if (loading) return;
  // Enabling the box and showing the error label go together, so unticking hides any message along
  // with the value.
  labelPoznError.Visible = textBoxPozn.Enabled = checkBox_textBoxPozn.Checked;
  if (checkBox_textBoxPozn.Checked) {
    Model.pozn = textBoxPozn.Text;
    textBoxPozn.Select();
  }
  else Model.pozn = null;
};
  // This repeats the earlier assignment after the handler is attached. Because the value is
  // unchanged, CheckedChanged does not fire, so the model is not rewritten and focus does not jump
  // to the box during binding.
  checkBox_textBoxPozn.Checked = textBoxPozn.Enabled = Model.pozn != null;

// The link is bound before the checkbox is set, so it already holds the current block, or null,
// for the reuse in the handler below.
linkLabelExPnzAny.BindExact(Model.pnzAny);
  // pnzAny toggles the link's Visible state, while the text fields toggle Enabled.
  checkBox_linkLabelExPnzAny.Checked = linkLabelExPnzAny.Visible = Model.pnzAny != null;
if (attach) checkBox_linkLabelExPnzAny.CheckedChanged += (object o, EventArgs e) => {
  if (loading) return;
  if (checkBox_linkLabelExPnzAny.Checked) {
    linkLabelExPnzAny.Visible = true;
    // LinkLabelEx exposes its model without the specific type, so it is cast back to AnyType. A
    // fresh empty block is created only when the link holds none.
    if (Model.pnzAny == null) Model.pnzAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExPnzAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
    // Rebinding after a possible reuse keeps the link and the record on the same object.
    linkLabelExPnzAny.BindExact(Model.pnzAny);
  }
  else {
    // Unchecking drops the company block from the record, and the link is hidden so its dialog
    // cannot be opened for a missing block.
    Model.pnzAny = null;
    linkLabelExPnzAny.Visible = false;
  }
};
// The validation result is shown before the value is loaded and is refreshed on every edit and
// every model change.
SetValidationResult(Model.ValidateCislo_tiskopisu, labelCislo_tiskopisuError);
textBoxCislo_tiskopisu.Text = Model.cislo_tiskopisu;
  checkBox_textBoxCislo_tiskopisu.Checked = textBoxCislo_tiskopisu.Enabled = Model.cislo_tiskopisu != null;
if (attach) textBoxCislo_tiskopisu.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxCislo_tiskopisuChanged(); };
if (attach) textBoxCislo_tiskopisu.KeyUp += (object o, KeyEventArgs e) => TextBoxCislo_tiskopisuChanged();
if (attach) checkBox_textBoxCislo_tiskopisu.CheckedChanged += (object e, EventArgs o) => {
  if (loading) return;
  labelCislo_tiskopisuError.Visible = textBoxCislo_tiskopisu.Enabled = checkBox_textBoxCislo_tiskopisu.Checked;
  if (checkBox_textBoxCislo_tiskopisu.Checked) {
    Model.cislo_tiskopisu = textBoxCislo_tiskopisu.Text;
    textBoxCislo_tiskopisu.Select();
  }
  else Model.cislo_tiskopisu = null;
};
  checkBox_textBoxCislo_tiskopisu.Checked = textBoxCislo_tiskopisu.Enabled = Model.cislo_tiskopisu != null;
// Validation here runs on every edit, because the field cannot be switched off.
SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
// Assigning null to TextBox.Text shows an empty box. If the user leaves it empty or clears it,
// TextBoxInd_oprav_sdChanged stores null again.
textBoxInd_oprav_sd.Text = Model.ind_oprav_sd;
if (attach) textBoxInd_oprav_sd.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxInd_oprav_sdChanged(); };
if (attach) textBoxInd_oprav_sd.KeyUp += (object o, KeyEventArgs e) => TextBoxInd_oprav_sdChanged();
SetValidationResult(Model.ValidateDiag_poc, labelDiag_pocError);
// The list is built once per bind from the model's value set, with kod as the stored value and naz
// as the shown text. SetValue on the next line can only select a code that is present in this
// array.
comboBoxTypedDiag_poc.DataSource = Model.diag_poc_ValueSet.Select(o => new obvaRel.Controls.TextValue() { Value = o.kod, Text = o.naz }).ToArray();
  // SetValue runs after DataSource is assigned, because selecting by code needs the items to
  // exist. Setting the list afterwards would replace the selection.
  comboBoxTypedDiag_poc.SetValue(Model.diag_poc);
  // The combo toggles Visible rather than Enabled, so an unticked diagnosis hides the list
  // entirely.
  checkBox_comboBoxTypedDiag_poc.Checked = comboBoxTypedDiag_poc.Visible = Model.diag_poc != null;
// With the DropDownList style set in InitializeComponent, a pick usually raises both events. The
// second call stores the same code again.
if (attach) comboBoxTypedDiag_poc.TextChanged += (object o, EventArgs e) => { if (!loading) ComboBoxTypedDiag_pocChanged(); };
if (attach) comboBoxTypedDiag_poc.SelectedValueChanged += (object o, EventArgs e) => { if (!loading) ComboBoxTypedDiag_pocChanged(); };
if (attach) checkBox_comboBoxTypedDiag_poc.CheckedChanged += (object e, EventArgs o) => {
  if (loading) return;
  labelDiag_pocError.Visible = comboBoxTypedDiag_poc.Visible = checkBox_comboBoxTypedDiag_poc.Checked;
  if (checkBox_comboBoxTypedDiag_poc.Checked) {
    // Ticking stores the combo's current Value as it is, without the ""-to-null rule that
    // ComboBoxTyped Diag_pocChanged applies.
    Model.diag_poc = comboBoxTypedDiag_poc.Value;
    comboBoxTypedDiag_poc.Select();
  }
  else Model.diag_poc = null;
};
  checkBox_comboBoxTypedDiag_poc.Checked = comboBoxTypedDiag_poc.Visible = Model.diag_poc != null;
// The seven fields from uraz_prac through jinemu_lekari repeat the pozn pattern exactly, each with
// its own model property, validator and error label.
SetValidationResult(Model.ValidateUraz_prac, labelUraz_pracError);
textBoxUraz_prac.Text = Model.uraz_prac;
  checkBox_textBoxUraz_prac.Checked = textBoxUraz_prac.Enabled = Model.uraz_prac != null;
if (attach) textBoxUraz_prac.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxUraz_pracChanged(); };
if (attach) textBoxUraz_prac.KeyUp += (object o, KeyEventArgs e) => TextBoxUraz_pracChanged();
if (attach) checkBox_textBoxUraz_prac.CheckedChanged += (object e, EventArgs o) => {
  if (loading) return;
  labelUraz_pracError.Visible = textBoxUraz_prac.Enabled = checkBox_textBoxUraz_prac.Checked;
  if (checkBox_textBoxUraz_prac.Checked) {
    Model.uraz_prac = textBoxUraz_prac.Text;
    textBoxUraz_prac.Select();
  }
  else Model.uraz_prac = null;
};
  checkBox_textBoxUraz_prac.Checked = textBoxUraz_prac.Enabled = Model.uraz_prac != null;
SetValidationResult(Model.ValidateUraz_ostatni, labelUraz_ostatniError);
textBoxUraz_ostatni.Text = Model.uraz_ostatni;
  checkBox_textBoxUraz_ostatni.Checked = textBoxUraz_ostatni.Enabled = Model.uraz_ostatni != null;
if (attach) textBoxUraz_ostatni.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxUraz_ostatniChanged(); };
if (attach) textBoxUraz_ostatni.KeyUp += (object o, KeyEventArgs e) => TextBoxUraz_ostatniChanged();
if (attach) checkBox_textBoxUraz_ostatni.CheckedChanged += (object e, EventArgs o) => {
  if (loading) return;
  labelUraz_ostatniError.Visible = textBoxUraz_ostatni.Enabled = checkBox_textBoxUraz_ostatni.Checked;
  if (checkBox_textBoxUraz_ostatni.Checked) {
    Model.uraz_ostatni = textBoxUraz_ostatni.Text;
    textBoxUraz_ostatni.Select();
  }
  else Model.uraz_ostatni = null;
};
  checkBox_textBoxUraz_ostatni.Checked = textBoxUraz_ostatni.Enabled = Model.uraz_ostatni != null;
SetValidationResult(Model.ValidateUraz_zavineny, labelUraz_zavinenyError);
textBoxUraz_zavineny.Text = Model.uraz_zavineny;
  checkBox_textBoxUraz_zavineny.Checked = textBoxUraz_zavineny.Enabled = Model.uraz_zavineny != null;
if (attach) textBoxUraz_zavineny.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxUraz_zavinenyChanged(); };
if (attach) textBoxUraz_zavineny.KeyUp += (object o, KeyEventArgs e) => TextBoxUraz_zavinenyChanged();
if (attach) checkBox_textBoxUraz_zavineny.CheckedChanged += (object e, EventArgs o) => {
  if (loading) return;
  labelUraz_zavinenyError.Visible = textBoxUraz_zavineny.Enabled = checkBox_textBoxUraz_zavineny.Checked;
  if (checkBox_textBoxUraz_zavineny.Checked) {
    Model.uraz_zavineny = textBoxUraz_zavineny.Text;
    textBoxUraz_zavineny.Select();
  }
  else Model.uraz_zavineny = null;
};
  checkBox_textBoxUraz_zavineny.Checked = textBoxUraz_zavineny.Enabled = Model.uraz_zavineny != null;
SetValidationResult(Model.ValidateNemoc_povol, labelNemoc_povolError);
textBoxNemoc_povol.Text = Model.nemoc_povol;
  checkBox_textBoxNemoc_povol.Checked = textBoxNemoc_povol.Enabled = Model.nemoc_povol != null;
if (attach) textBoxNemoc_povol.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxNemoc_povolChanged(); };
if (attach) textBoxNemoc_povol.KeyUp += (object o, KeyEventArgs e) => TextBoxNemoc_povolChanged();
if (attach) checkBox_textBoxNemoc_povol.CheckedChanged += (object e, EventArgs o) => {
  if (loading) return;
  labelNemoc_povolError.Visible = textBoxNemoc_povol.Enabled = checkBox_textBoxNemoc_povol.Checked;
  if (checkBox_textBoxNemoc_povol.Checked) {
    Model.nemoc_povol = textBoxNemoc_povol.Text;
    textBoxNemoc_povol.Select();
  }
  else Model.nemoc_povol = null;
};
  checkBox_textBoxNemoc_povol.Checked = textBoxNemoc_povol.Enabled = Model.nemoc_povol != null;
SetValidationResult(Model.ValidateAlkohol, labelAlkoholError);
textBoxAlkohol.Text = Model.alkohol;
  checkBox_textBoxAlkohol.Checked = textBoxAlkohol.Enabled = Model.alkohol != null;
if (attach) textBoxAlkohol.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxAlkoholChanged(); };
if (attach) textBoxAlkohol.KeyUp += (object o, KeyEventArgs e) => TextBoxAlkoholChanged();
if (attach) checkBox_textBoxAlkohol.CheckedChanged += (object e, EventArgs o) => {
  if (loading) return;
  labelAlkoholError.Visible = textBoxAlkohol.Enabled = checkBox_textBoxAlkohol.Checked;
  if (checkBox_textBoxAlkohol.Checked) {
    Model.alkohol = textBoxAlkohol.Text;
    textBoxAlkohol.Select();
  }
  else Model.alkohol = null;
};
  checkBox_textBoxAlkohol.Checked = textBoxAlkohol.Enabled = Model.alkohol != null;
SetValidationResult(Model.ValidateDrogy, labelDrogyError);
textBoxDrogy.Text = Model.drogy;
  checkBox_textBoxDrogy.Checked = textBoxDrogy.Enabled = Model.drogy != null;
if (attach) textBoxDrogy.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxDrogyChanged(); };
if (attach) textBoxDrogy.KeyUp += (object o, KeyEventArgs e) => TextBoxDrogyChanged();
if (attach) checkBox_textBoxDrogy.CheckedChanged += (object e, EventArgs o) => {
  if (loading) return;
  labelDrogyError.Visible = textBoxDrogy.Enabled = checkBox_textBoxDrogy.Checked;
  if (checkBox_textBoxDrogy.Checked) {
    Model.drogy = textBoxDrogy.Text;
    textBoxDrogy.Select();
  }
  else Model.drogy = null;
};
  checkBox_textBoxDrogy.Checked = textBoxDrogy.Enabled = Model.drogy != null;
SetValidationResult(Model.ValidateJinemu_lekari, labelJinemu_lekariError);
textBoxJinemu_lekari.Text = Model.jinemu_lekari;
  checkBox_textBoxJinemu_lekari.Checked = textBoxJinemu_lekari.Enabled = Model.jinemu_lekari != null;
if (attach) textBoxJinemu_lekari.TextChanged += (object o, EventArgs e) => { if (!loading) TextBoxJinemu_lekariChanged(); };
if (attach) textBoxJinemu_lekari.KeyUp += (object o, KeyEventArgs e) => TextBoxJinemu_lekariChanged();
if (attach) checkBox_textBoxJinemu_lekari.CheckedChanged += (object e, EventArgs o) => {
  if (loading) return;
  labelJinemu_lekariError.Visible = textBoxJinemu_lekari.Enabled = checkBox_textBoxJinemu_lekari.Checked;
  if (checkBox_textBoxJinemu_lekari.Checked) {
    Model.jinemu_lekari = textBoxJinemu_lekari.Text;
    textBoxJinemu_lekari.Select();
  }
  else Model.jinemu_lekari = null;
};
  checkBox_textBoxJinemu_lekari.Checked = textBoxJinemu_lekari.Enabled = Model.jinemu_lekari != null;
SetValidationResult(Model.ValidateDiag_kon, labelDiag_konError);
// The diag_kon list is built the same way from diag_kon_ValueSet, separately from the diag_poc
// list.
comboBoxTypedDiag_kon.DataSource = Model.diag_kon_ValueSet.Select(o => new obvaRel.Controls.TextValue() { Value = o.kod, Text = o.naz }).ToArray();
  comboBoxTypedDiag_kon.SetValue(Model.diag_kon);
  checkBox_comboBoxTypedDiag_kon.Checked = comboBoxTypedDiag_kon.Visible = Model.diag_kon != null;
if (attach) comboBoxTypedDiag_kon.TextChanged += (object o, EventArgs e) => { if (!loading) ComboBoxTypedDiag_konChanged(); };
if (attach) comboBoxTypedDiag_kon.SelectedValueChanged += (object o, EventArgs e) => { if (!loading) ComboBoxTypedDiag_konChanged(); };
if (attach) checkBox_comboBoxTypedDiag_kon.CheckedChanged += (object e, EventArgs o) => {
  if (loading) return;
  labelDiag_konError.Visible = comboBoxTypedDiag_kon.Visible = checkBox_comboBoxTypedDiag_kon.Checked;
  if (checkBox_comboBoxTypedDiag_kon.Checked) {
    Model.diag_kon = comboBoxTypedDiag_kon.Value;
    comboBoxTypedDiag_kon.Select();
  }
  else Model.diag_kon = null;
};
  checkBox_comboBoxTypedDiag_kon.Checked = comboBoxTypedDiag_kon.Visible = Model.diag_kon != null;
  // Loading is cleared only after every field is set, so no checkbox changed by the repeated
  // assignments above can write back.
  loading = false;
  // Model changes made elsewhere, such as a pick through the Vybrat links or edits in another
  // view, come back through this handler. It keeps each control and its error label in step with
  // the model.
  model.PropertyChanged += modelChanged = (object o, PropertyChangedEventArgs e) => {
    // Branches match the exact, case-sensitive property name. Any other name falls through every
    // branch, so changes to the value sets or resolvers do not rebuild the lists.
    if (e.PropertyName == "dat_du") {
      // Setting Checked here can fire the checkbox handler. That handler creates the picker if
      // needed, so it exists before the BindExact below.
      checkBox_dateTimePickerWithPrecisionDat_du.Checked = Model.dat_du != null;
      
      // When dat_du becomes null, only the checkbox changes here. The unticked handler then sets
      // the value to null again and hides the picker.
      if (Model.dat_du != null) dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
    }
    if (e.PropertyName == "dat_do") {
      checkBox_dateTimePickerWithPrecisionDat_do.Checked = Model.dat_do != null;
      
      if (Model.dat_do != null) dateTimePickerWithPrecisionDat_do.BindExact(Model.dat_do);
    }
    else if (e.PropertyName == "pozn") {
// Setting Text fires TextChanged, which writes the same value back. Because a null value and ""
// both end as null, this round trip leaves the model unchanged.
textBoxPozn.Text = Model.pozn;
// Validation is refreshed after the text, so the message matches the value the record now holds.
SetValidationResult(Model.ValidatePozn, labelPoznError);
    }
    else if (e.PropertyName == "pnzAny") {
      // As with the dates, checking the box through the handler makes the link visible. A null
      // block hides the link and keeps the value cleared.
      checkBox_linkLabelExPnzAny.Checked = Model.pnzAny != null;
      // A null block skips the rebind, so the link keeps its old block for the checkbox handler to
      // reuse.
      if (Model.pnzAny != null) linkLabelExPnzAny.BindExact(Model.pnzAny);
    }
    else if (e.PropertyName == "cislo_tiskopisu") {
// When the text differs, setting it raises TextChanged. TextBoxCislo_tiskopisuChanged then runs
// too and can tick the checkbox.
textBoxCislo_tiskopisu.Text = Model.cislo_tiskopisu;
SetValidationResult(Model.ValidateCislo_tiskopisu, labelCislo_tiskopisuError);
    }
    else if (e.PropertyName == "ind_oprav_sd") {
textBoxInd_oprav_sd.Text = Model.ind_oprav_sd;
SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
    }
    else if (e.PropertyName == "diag_poc") {
// SetValue selects the entry by code. The validation label is then refreshed from the model, not
// from the control.
comboBoxTypedDiag_poc.SetValue(Model.diag_poc);
SetValidationResult(Model.ValidateDiag_poc, labelDiag_pocError);
    }
    else if (e.PropertyName == "uraz_prac") {
textBoxUraz_prac.Text = Model.uraz_prac;
SetValidationResult(Model.ValidateUraz_prac, labelUraz_pracError);
    }
    else if (e.PropertyName == "uraz_ostatni") {
textBoxUraz_ostatni.Text = Model.uraz_ostatni;
SetValidationResult(Model.ValidateUraz_ostatni, labelUraz_ostatniError);
    }
    else if (e.PropertyName == "uraz_zavineny") {
textBoxUraz_zavineny.Text = Model.uraz_zavineny;
SetValidationResult(Model.ValidateUraz_zavineny, labelUraz_zavinenyError);
    }
    else if (e.PropertyName == "nemoc_povol") {
textBoxNemoc_povol.Text = Model.nemoc_povol;
SetValidationResult(Model.ValidateNemoc_povol, labelNemoc_povolError);
    }
    else if (e.PropertyName == "alkohol") {
textBoxAlkohol.Text = Model.alkohol;
SetValidationResult(Model.ValidateAlkohol, labelAlkoholError);
    }
    else if (e.PropertyName == "drogy") {
textBoxDrogy.Text = Model.drogy;
SetValidationResult(Model.ValidateDrogy, labelDrogyError);
    }
    else if (e.PropertyName == "jinemu_lekari") {
textBoxJinemu_lekari.Text = Model.jinemu_lekari;
SetValidationResult(Model.ValidateJinemu_lekari, labelJinemu_lekariError);
    }
    else if (e.PropertyName == "diag_kon") {
// This branch does the same as diag_poc: select by code, then revalidate from the model.
comboBoxTypedDiag_kon.SetValue(Model.diag_kon);
SetValidationResult(Model.ValidateDiag_kon, labelDiag_konError);
    }
  };
  // Layout runs after binding because the optional date pickers may have just been created and
  // added at their fixed rows.
  VerticalFlowLayout.DoLayout(this);
  // Binding is complete at this point, so whatever OnBound triggers sees every control loaded and
  // every handler attached.
  OnBound();
}

/// <summary>
/// This runs from TextChanged after binding and from every KeyUp. It reads only the box and writes
/// only the model, the checkbox and the error label.
/// </summary>
public void TextBoxPoznChanged() {
  // An empty box is stored as null, not "", so clearing the text drops the element from the
  // record. For example, deleting the last character sets pozn to null, and the next line unchecks
  // the box.
  Model.pozn = textBoxPozn.Text == "" ? null : textBoxPozn.Text;
  // When typing into an empty box checks the box, CheckedChanged fires. It copies the same text
  // into the model again and selects the box, so the model ends up with the text either way.
  checkBox_textBoxPozn.Checked = Model.pozn != null;
  // Validation runs last, after both the model and the checkbox reflect the new text.
  SetValidationResult(Model.ValidatePozn, labelPoznError);
}
public void TextBoxCislo_tiskopisuChanged() {
  // For example, typing "1" into an empty box stores "1" and ticks the box. Clearing it stores
  // null and unticks the box, and the checkbox handler then disables the text box.
  Model.cislo_tiskopisu = textBoxCislo_tiskopisu.Text == "" ? null : textBoxCislo_tiskopisu.Text;
  checkBox_textBoxCislo_tiskopisu.Checked = Model.cislo_tiskopisu != null;
  SetValidationResult(Model.ValidateCislo_tiskopisu, labelCislo_tiskopisuError);
}
public void TextBoxInd_oprav_sdChanged() {
  // This field has a plain label and no checkbox, so there is no optional toggle to keep in step.
  // Only the null-for-empty rule and validation apply.
  Model.ind_oprav_sd = textBoxInd_oprav_sd.Text == "" ? null : textBoxInd_oprav_sd.Text;
  SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
}
public void ComboBoxTypedDiag_pocChanged() {
  // A combo value of "" counts as no diagnosis and stores null. Any other value is one of the kod
  // entries loaded from diag_poc_ValueSet.
  Model.diag_poc = comboBoxTypedDiag_poc.Value == "" ? null : comboBoxTypedDiag_poc.Value;
  // When a pick ticks the checkbox, its handler runs and stores Value again without the "" check.
  checkBox_comboBoxTypedDiag_poc.Checked = Model.diag_poc != null;
  SetValidationResult(Model.ValidateDiag_poc, labelDiag_pocError);
}
public void TextBoxUraz_pracChanged() {
  Model.uraz_prac = textBoxUraz_prac.Text == "" ? null : textBoxUraz_prac.Text;
  checkBox_textBoxUraz_prac.Checked = Model.uraz_prac != null;
  SetValidationResult(Model.ValidateUraz_prac, labelUraz_pracError);
}
public void TextBoxUraz_ostatniChanged() {
  Model.uraz_ostatni = textBoxUraz_ostatni.Text == "" ? null : textBoxUraz_ostatni.Text;
  checkBox_textBoxUraz_ostatni.Checked = Model.uraz_ostatni != null;
  SetValidationResult(Model.ValidateUraz_ostatni, labelUraz_ostatniError);
}
public void TextBoxUraz_zavinenyChanged() {
  Model.uraz_zavineny = textBoxUraz_zavineny.Text == "" ? null : textBoxUraz_zavineny.Text;
  checkBox_textBoxUraz_zavineny.Checked = Model.uraz_zavineny != null;
  SetValidationResult(Model.ValidateUraz_zavineny, labelUraz_zavinenyError);
}
public void TextBoxNemoc_povolChanged() {
  Model.nemoc_povol = textBoxNemoc_povol.Text == "" ? null : textBoxNemoc_povol.Text;
  checkBox_textBoxNemoc_povol.Checked = Model.nemoc_povol != null;
  SetValidationResult(Model.ValidateNemoc_povol, labelNemoc_povolError);
}
public void TextBoxAlkoholChanged() {
  Model.alkohol = textBoxAlkohol.Text == "" ? null : textBoxAlkohol.Text;
  checkBox_textBoxAlkohol.Checked = Model.alkohol != null;
  SetValidationResult(Model.ValidateAlkohol, labelAlkoholError);
}
public void TextBoxDrogyChanged() {
  Model.drogy = textBoxDrogy.Text == "" ? null : textBoxDrogy.Text;
  checkBox_textBoxDrogy.Checked = Model.drogy != null;
  SetValidationResult(Model.ValidateDrogy, labelDrogyError);
}
public void TextBoxJinemu_lekariChanged() {
  Model.jinemu_lekari = textBoxJinemu_lekari.Text == "" ? null : textBoxJinemu_lekari.Text;
  checkBox_textBoxJinemu_lekari.Checked = Model.jinemu_lekari != null;
  SetValidationResult(Model.ValidateJinemu_lekari, labelJinemu_lekariError);
}
/// <summary>
/// This mirrors ComboBoxTypedDiag_pocChanged for the diag_kon combo and its own validator.
/// </summary>
public void ComboBoxTypedDiag_konChanged() {
  Model.diag_kon = comboBoxTypedDiag_kon.Value == "" ? null : comboBoxTypedDiag_kon.Value;
  checkBox_comboBoxTypedDiag_kon.Checked = Model.diag_kon != null;
  SetValidationResult(Model.ValidateDiag_kon, labelDiag_konError);
}

/// <summary>
/// Required method for Designer support - do not modify
/// the contents of this method with the code editor.
/// </summary>
public void InitializeComponent() {
            this.label_dateTimePickerWithPrecisionDat_od = new System.Windows.Forms.Label();
            this.dateTimePickerWithPrecisionDat_od = new obvaRel.Controls.DatXxPicker();
            this.labelDat_odError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_du = new System.Windows.Forms.CheckBox();
            this.labelDat_duError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_do = new System.Windows.Forms.CheckBox();
            this.labelDat_doError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPozn = new System.Windows.Forms.CheckBox();
            this.textBoxPozn = new System.Windows.Forms.TextBox();
            this.labelPoznError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExPnzAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExPnzAny = new obvaRel.Controls.LinkLabelEx();
            this.labelPnzAnyError = new System.Windows.Forms.Label();
            this.checkBox_textBoxCislo_tiskopisu = new System.Windows.Forms.CheckBox();
            this.textBoxCislo_tiskopisu = new System.Windows.Forms.TextBox();
            this.labelCislo_tiskopisuError = new System.Windows.Forms.Label();
            this.label_textBoxInd_oprav_sd = new System.Windows.Forms.Label();
            this.textBoxInd_oprav_sd = new System.Windows.Forms.TextBox();
            this.labelInd_oprav_sdError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedDiag_poc = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedDiag_poc = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelDiag_poc_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelDiag_poc_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelDiag_pocError = new System.Windows.Forms.Label();
            this.checkBox_textBoxUraz_prac = new System.Windows.Forms.CheckBox();
            this.textBoxUraz_prac = new System.Windows.Forms.TextBox();
            this.labelUraz_pracError = new System.Windows.Forms.Label();
            this.checkBox_textBoxUraz_ostatni = new System.Windows.Forms.CheckBox();
            this.textBoxUraz_ostatni = new System.Windows.Forms.TextBox();
            this.labelUraz_ostatniError = new System.Windows.Forms.Label();
            this.checkBox_textBoxUraz_zavineny = new System.Windows.Forms.CheckBox();
            this.textBoxUraz_zavineny = new System.Windows.Forms.TextBox();
            this.labelUraz_zavinenyError = new System.Windows.Forms.Label();
            this.checkBox_textBoxNemoc_povol = new System.Windows.Forms.CheckBox();
            this.textBoxNemoc_povol = new System.Windows.Forms.TextBox();
            this.labelNemoc_povolError = new System.Windows.Forms.Label();
            this.checkBox_textBoxAlkohol = new System.Windows.Forms.CheckBox();
            this.textBoxAlkohol = new System.Windows.Forms.TextBox();
            this.labelAlkoholError = new System.Windows.Forms.Label();
            this.checkBox_textBoxDrogy = new System.Windows.Forms.CheckBox();
            this.textBoxDrogy = new System.Windows.Forms.TextBox();
            this.labelDrogyError = new System.Windows.Forms.Label();
            this.checkBox_textBoxJinemu_lekari = new System.Windows.Forms.CheckBox();
            this.textBoxJinemu_lekari = new System.Windows.Forms.TextBox();
            this.labelJinemu_lekariError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedDiag_kon = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedDiag_kon = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelDiag_kon_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelDiag_kon_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelDiag_konError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_dateTimePickerWithPrecisionDat_od
            // 
            this.label_dateTimePickerWithPrecisionDat_od.Name = "label_dateTimePickerWithPrecisionDat_od";
            this.label_dateTimePickerWithPrecisionDat_od.Location = new System.Drawing.Point(5, 5);
            this.label_dateTimePickerWithPrecisionDat_od.Size = new System.Drawing.Size(150, 21);
            this.label_dateTimePickerWithPrecisionDat_od.Text = "datum počátku pracovní neschopnosti";
            this.label_dateTimePickerWithPrecisionDat_od.AutoEllipsis = true;
            this.label_dateTimePickerWithPrecisionDat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_dateTimePickerWithPrecisionDat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dateTimePickerWithPrecisionDat_od
            // 
            this.dateTimePickerWithPrecisionDat_od.Name = "dateTimePickerWithPrecisionDat_od";
            this.dateTimePickerWithPrecisionDat_od.Location = new System.Drawing.Point(156, 5);
            this.dateTimePickerWithPrecisionDat_od.Size = new System.Drawing.Size(300, 21);
            this.dateTimePickerWithPrecisionDat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dateTimePickerWithPrecisionDat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_odError
            // 
            this.labelDat_odError.Name = "labelDat_odError";
            this.labelDat_odError.Location = new System.Drawing.Point(457, 5);
            this.labelDat_odError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_odError.AutoEllipsis = true;
            this.labelDat_odError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_du
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_du.Name = "checkBox_dateTimePickerWithPrecisionDat_du";
            this.checkBox_dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(5, 26);
            this.checkBox_dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_du.Text = "datum vystavení neschopenky";
            this.checkBox_dateTimePickerWithPrecisionDat_du.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_duError
            // 
            this.labelDat_duError.Name = "labelDat_duError";
            this.labelDat_duError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_duError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_duError.AutoEllipsis = true;
            this.labelDat_duError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_duError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_duError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_do
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_do.Name = "checkBox_dateTimePickerWithPrecisionDat_do";
            this.checkBox_dateTimePickerWithPrecisionDat_do.Location = new System.Drawing.Point(5, 47);
            this.checkBox_dateTimePickerWithPrecisionDat_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_do.Text = "datum ukončení neschopnosti";
            this.checkBox_dateTimePickerWithPrecisionDat_do.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_doError
            // 
            this.labelDat_doError.Name = "labelDat_doError";
            this.labelDat_doError.Location = new System.Drawing.Point(457, 47);
            this.labelDat_doError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_doError.AutoEllipsis = true;
            this.labelDat_doError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPozn
            // 
            this.checkBox_textBoxPozn.Name = "checkBox_textBoxPozn";
            this.checkBox_textBoxPozn.Location = new System.Drawing.Point(5, 68);
            this.checkBox_textBoxPozn.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPozn.Text = "poznámka k bloku pracovní neschopnosti";
            this.checkBox_textBoxPozn.AutoEllipsis = true;
            this.checkBox_textBoxPozn.SetToolTip("poznámky: fakultativní");
            this.checkBox_textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPozn
            // 
            this.textBoxPozn.Name = "textBoxPozn";
            this.textBoxPozn.Location = new System.Drawing.Point(156, 68);
            this.textBoxPozn.Size = new System.Drawing.Size(300, 21);
            this.textBoxPozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPozn.SetToolTip("poznámky: fakultativní");
            this.textBoxPozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPoznError
            // 
            this.labelPoznError.Name = "labelPoznError";
            this.labelPoznError.Location = new System.Drawing.Point(457, 68);
            this.labelPoznError.Size = new System.Drawing.Size(150, 21);
            this.labelPoznError.AutoEllipsis = true;
            this.labelPoznError.ForeColor = System.Drawing.Color.Red;
            this.labelPoznError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPoznError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExPnzAny
            // 
            this.checkBox_linkLabelExPnzAny.Name = "checkBox_linkLabelExPnzAny";
            this.checkBox_linkLabelExPnzAny.Location = new System.Drawing.Point(5, 89);
            this.checkBox_linkLabelExPnzAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExPnzAny.Text = "firemní blok";
            this.checkBox_linkLabelExPnzAny.AutoEllipsis = true;
            this.checkBox_linkLabelExPnzAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.checkBox_linkLabelExPnzAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExPnzAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExPnzAny
            // 
            this.linkLabelExPnzAny.Name = "linkLabelExPnzAny";
            this.linkLabelExPnzAny.Location = new System.Drawing.Point(156, 89);
            this.linkLabelExPnzAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPnzAny.Text = "Zobrazit";
            this.linkLabelExPnzAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.linkLabelExPnzAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExPnzAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPnzAnyError
            // 
            this.labelPnzAnyError.Name = "labelPnzAnyError";
            this.labelPnzAnyError.Location = new System.Drawing.Point(457, 89);
            this.labelPnzAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelPnzAnyError.AutoEllipsis = true;
            this.labelPnzAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelPnzAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPnzAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxCislo_tiskopisu
            // 
            this.checkBox_textBoxCislo_tiskopisu.Name = "checkBox_textBoxCislo_tiskopisu";
            this.checkBox_textBoxCislo_tiskopisu.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxCislo_tiskopisu.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCislo_tiskopisu.Text = "číslo z tiskopisu pracovní neschopnosti";
            this.checkBox_textBoxCislo_tiskopisu.AutoEllipsis = true;
            this.checkBox_textBoxCislo_tiskopisu.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABG.htm#spok01\">01</a>");
            this.checkBox_textBoxCislo_tiskopisu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxCislo_tiskopisu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxCislo_tiskopisu
            // 
            this.textBoxCislo_tiskopisu.Name = "textBoxCislo_tiskopisu";
            this.textBoxCislo_tiskopisu.Location = new System.Drawing.Point(156, 110);
            this.textBoxCislo_tiskopisu.Size = new System.Drawing.Size(300, 21);
            this.textBoxCislo_tiskopisu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCislo_tiskopisu.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABG.htm#spok01\">01</a>");
            this.textBoxCislo_tiskopisu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxCislo_tiskopisu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCislo_tiskopisuError
            // 
            this.labelCislo_tiskopisuError.Name = "labelCislo_tiskopisuError";
            this.labelCislo_tiskopisuError.Location = new System.Drawing.Point(457, 110);
            this.labelCislo_tiskopisuError.Size = new System.Drawing.Size(150, 21);
            this.labelCislo_tiskopisuError.AutoEllipsis = true;
            this.labelCislo_tiskopisuError.ForeColor = System.Drawing.Color.Red;
            this.labelCislo_tiskopisuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCislo_tiskopisuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxInd_oprav_sd
            // 
            this.label_textBoxInd_oprav_sd.Name = "label_textBoxInd_oprav_sd";
            this.label_textBoxInd_oprav_sd.Location = new System.Drawing.Point(5, 131);
            this.label_textBoxInd_oprav_sd.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxInd_oprav_sd.Text = "indikace opravného sdělení";
            this.label_textBoxInd_oprav_sd.AutoEllipsis = true;
            this.label_textBoxInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxInd_oprav_sd
            // 
            this.textBoxInd_oprav_sd.Name = "textBoxInd_oprav_sd";
            this.textBoxInd_oprav_sd.Location = new System.Drawing.Point(156, 131);
            this.textBoxInd_oprav_sd.Size = new System.Drawing.Size(300, 21);
            this.textBoxInd_oprav_sd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelInd_oprav_sdError
            // 
            this.labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
            this.labelInd_oprav_sdError.Location = new System.Drawing.Point(457, 131);
            this.labelInd_oprav_sdError.Size = new System.Drawing.Size(150, 21);
            this.labelInd_oprav_sdError.AutoEllipsis = true;
            this.labelInd_oprav_sdError.ForeColor = System.Drawing.Color.Red;
            this.labelInd_oprav_sdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInd_oprav_sdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedDiag_poc
            // 
            this.checkBox_comboBoxTypedDiag_poc.Name = "checkBox_comboBoxTypedDiag_poc";
            this.checkBox_comboBoxTypedDiag_poc.Location = new System.Drawing.Point(5, 152);
            this.checkBox_comboBoxTypedDiag_poc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedDiag_poc.Text = "diagnóza počáteční";
            this.checkBox_comboBoxTypedDiag_poc.AutoEllipsis = true;
            this.checkBox_comboBoxTypedDiag_poc.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABG.htm#spok01\">01</a>");
            this.checkBox_comboBoxTypedDiag_poc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedDiag_poc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedDiag_poc
            // 
            this.comboBoxTypedDiag_poc.Name = "comboBoxTypedDiag_poc";
            this.comboBoxTypedDiag_poc.Location = new System.Drawing.Point(156, 152);
            this.comboBoxTypedDiag_poc.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedDiag_poc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedDiag_poc.DisplayMember = "Text";
            this.comboBoxTypedDiag_poc.ValueMember = "Value";
            this.comboBoxTypedDiag_poc.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABG.htm#spok01\">01</a>");
            this.comboBoxTypedDiag_poc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedDiag_poc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDiag_poc_RefResolver
            // 
            this.linkLabelDiag_poc_RefResolver.Name = "linkLabelDiag_poc_RefResolver";
            this.linkLabelDiag_poc_RefResolver.Location = new System.Drawing.Point(457, 152);
            this.linkLabelDiag_poc_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDiag_poc_RefResolver.Text = "Zobrazit";
            this.linkLabelDiag_poc_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDiag_poc_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDiag_poc_RefResolver2
            // 
            this.linkLabelDiag_poc_RefResolver2.Name = "linkLabelDiag_poc_RefResolver2";
            this.linkLabelDiag_poc_RefResolver2.Location = new System.Drawing.Point(503, 152);
            this.linkLabelDiag_poc_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDiag_poc_RefResolver2.Text = "Vybrat";
            this.linkLabelDiag_poc_RefResolver2.Click += (object o, EventArgs e) => {
                var results = FormItemSelector.SelectItems(Model.diag_poc_ValueSet, "diag_poc");
                if (results != null && results.Any())
                    Model.diag_poc = results.Select(x => x.kod).First();
            };
            this.linkLabelDiag_poc_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDiag_poc_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDiag_pocError
            // 
            this.labelDiag_pocError.Name = "labelDiag_pocError";
            this.labelDiag_pocError.Location = new System.Drawing.Point(549, 152);
            this.labelDiag_pocError.Size = new System.Drawing.Size(150, 21);
            this.labelDiag_pocError.AutoEllipsis = true;
            this.labelDiag_pocError.ForeColor = System.Drawing.Color.Red;
            this.labelDiag_pocError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDiag_pocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxUraz_prac
            // 
            this.checkBox_textBoxUraz_prac.Name = "checkBox_textBoxUraz_prac";
            this.checkBox_textBoxUraz_prac.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxUraz_prac.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUraz_prac.Text = "úraz pracovní";
            this.checkBox_textBoxUraz_prac.AutoEllipsis = true;
            this.checkBox_textBoxUraz_prac.SetToolTip("pokyny: implicitně = N");
            this.checkBox_textBoxUraz_prac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxUraz_prac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxUraz_prac
            // 
            this.textBoxUraz_prac.Name = "textBoxUraz_prac";
            this.textBoxUraz_prac.Location = new System.Drawing.Point(156, 173);
            this.textBoxUraz_prac.Size = new System.Drawing.Size(300, 21);
            this.textBoxUraz_prac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUraz_prac.SetToolTip("pokyny: implicitně = N");
            this.textBoxUraz_prac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUraz_prac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUraz_pracError
            // 
            this.labelUraz_pracError.Name = "labelUraz_pracError";
            this.labelUraz_pracError.Location = new System.Drawing.Point(457, 173);
            this.labelUraz_pracError.Size = new System.Drawing.Size(150, 21);
            this.labelUraz_pracError.AutoEllipsis = true;
            this.labelUraz_pracError.ForeColor = System.Drawing.Color.Red;
            this.labelUraz_pracError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUraz_pracError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxUraz_ostatni
            // 
            this.checkBox_textBoxUraz_ostatni.Name = "checkBox_textBoxUraz_ostatni";
            this.checkBox_textBoxUraz_ostatni.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxUraz_ostatni.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUraz_ostatni.Text = "úraz ostatní";
            this.checkBox_textBoxUraz_ostatni.AutoEllipsis = true;
            this.checkBox_textBoxUraz_ostatni.SetToolTip("pokyny: implicitně = N");
            this.checkBox_textBoxUraz_ostatni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxUraz_ostatni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxUraz_ostatni
            // 
            this.textBoxUraz_ostatni.Name = "textBoxUraz_ostatni";
            this.textBoxUraz_ostatni.Location = new System.Drawing.Point(156, 194);
            this.textBoxUraz_ostatni.Size = new System.Drawing.Size(300, 21);
            this.textBoxUraz_ostatni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUraz_ostatni.SetToolTip("pokyny: implicitně = N");
            this.textBoxUraz_ostatni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUraz_ostatni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUraz_ostatniError
            // 
            this.labelUraz_ostatniError.Name = "labelUraz_ostatniError";
            this.labelUraz_ostatniError.Location = new System.Drawing.Point(457, 194);
            this.labelUraz_ostatniError.Size = new System.Drawing.Size(150, 21);
            this.labelUraz_ostatniError.AutoEllipsis = true;
            this.labelUraz_ostatniError.ForeColor = System.Drawing.Color.Red;
            this.labelUraz_ostatniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUraz_ostatniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxUraz_zavineny
            // 
            this.checkBox_textBoxUraz_zavineny.Name = "checkBox_textBoxUraz_zavineny";
            this.checkBox_textBoxUraz_zavineny.Location = new System.Drawing.Point(5, 215);
            this.checkBox_textBoxUraz_zavineny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUraz_zavineny.Text = "úraz zaviněný";
            this.checkBox_textBoxUraz_zavineny.AutoEllipsis = true;
            this.checkBox_textBoxUraz_zavineny.SetToolTip("pokyny: implicitně = N");
            this.checkBox_textBoxUraz_zavineny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxUraz_zavineny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxUraz_zavineny
            // 
            this.textBoxUraz_zavineny.Name = "textBoxUraz_zavineny";
            this.textBoxUraz_zavineny.Location = new System.Drawing.Point(156, 215);
            this.textBoxUraz_zavineny.Size = new System.Drawing.Size(300, 21);
            this.textBoxUraz_zavineny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUraz_zavineny.SetToolTip("pokyny: implicitně = N");
            this.textBoxUraz_zavineny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUraz_zavineny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUraz_zavinenyError
            // 
            this.labelUraz_zavinenyError.Name = "labelUraz_zavinenyError";
            this.labelUraz_zavinenyError.Location = new System.Drawing.Point(457, 215);
            this.labelUraz_zavinenyError.Size = new System.Drawing.Size(150, 21);
            this.labelUraz_zavinenyError.AutoEllipsis = true;
            this.labelUraz_zavinenyError.ForeColor = System.Drawing.Color.Red;
            this.labelUraz_zavinenyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUraz_zavinenyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxNemoc_povol
            // 
            this.checkBox_textBoxNemoc_povol.Name = "checkBox_textBoxNemoc_povol";
            this.checkBox_textBoxNemoc_povol.Location = new System.Drawing.Point(5, 236);
            this.checkBox_textBoxNemoc_povol.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxNemoc_povol.Text = "nemoc z povolání";
            this.checkBox_textBoxNemoc_povol.AutoEllipsis = true;
            this.checkBox_textBoxNemoc_povol.SetToolTip("pokyny: implicitně = N");
            this.checkBox_textBoxNemoc_povol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxNemoc_povol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNemoc_povol
            // 
            this.textBoxNemoc_povol.Name = "textBoxNemoc_povol";
            this.textBoxNemoc_povol.Location = new System.Drawing.Point(156, 236);
            this.textBoxNemoc_povol.Size = new System.Drawing.Size(300, 21);
            this.textBoxNemoc_povol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNemoc_povol.SetToolTip("pokyny: implicitně = N");
            this.textBoxNemoc_povol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNemoc_povol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNemoc_povolError
            // 
            this.labelNemoc_povolError.Name = "labelNemoc_povolError";
            this.labelNemoc_povolError.Location = new System.Drawing.Point(457, 236);
            this.labelNemoc_povolError.Size = new System.Drawing.Size(150, 21);
            this.labelNemoc_povolError.AutoEllipsis = true;
            this.labelNemoc_povolError.ForeColor = System.Drawing.Color.Red;
            this.labelNemoc_povolError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNemoc_povolError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxAlkohol
            // 
            this.checkBox_textBoxAlkohol.Name = "checkBox_textBoxAlkohol";
            this.checkBox_textBoxAlkohol.Location = new System.Drawing.Point(5, 257);
            this.checkBox_textBoxAlkohol.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxAlkohol.Text = "vliv alkoholu";
            this.checkBox_textBoxAlkohol.AutoEllipsis = true;
            this.checkBox_textBoxAlkohol.SetToolTip("pokyny: implicitně = N");
            this.checkBox_textBoxAlkohol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxAlkohol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxAlkohol
            // 
            this.textBoxAlkohol.Name = "textBoxAlkohol";
            this.textBoxAlkohol.Location = new System.Drawing.Point(156, 257);
            this.textBoxAlkohol.Size = new System.Drawing.Size(300, 21);
            this.textBoxAlkohol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAlkohol.SetToolTip("pokyny: implicitně = N");
            this.textBoxAlkohol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAlkohol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAlkoholError
            // 
            this.labelAlkoholError.Name = "labelAlkoholError";
            this.labelAlkoholError.Location = new System.Drawing.Point(457, 257);
            this.labelAlkoholError.Size = new System.Drawing.Size(150, 21);
            this.labelAlkoholError.AutoEllipsis = true;
            this.labelAlkoholError.ForeColor = System.Drawing.Color.Red;
            this.labelAlkoholError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAlkoholError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxDrogy
            // 
            this.checkBox_textBoxDrogy.Name = "checkBox_textBoxDrogy";
            this.checkBox_textBoxDrogy.Location = new System.Drawing.Point(5, 278);
            this.checkBox_textBoxDrogy.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxDrogy.Text = "vliv omamných látek";
            this.checkBox_textBoxDrogy.AutoEllipsis = true;
            this.checkBox_textBoxDrogy.SetToolTip("pokyny: implicitně = N");
            this.checkBox_textBoxDrogy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxDrogy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxDrogy
            // 
            this.textBoxDrogy.Name = "textBoxDrogy";
            this.textBoxDrogy.Location = new System.Drawing.Point(156, 278);
            this.textBoxDrogy.Size = new System.Drawing.Size(300, 21);
            this.textBoxDrogy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDrogy.SetToolTip("pokyny: implicitně = N");
            this.textBoxDrogy.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDrogy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDrogyError
            // 
            this.labelDrogyError.Name = "labelDrogyError";
            this.labelDrogyError.Location = new System.Drawing.Point(457, 278);
            this.labelDrogyError.Size = new System.Drawing.Size(150, 21);
            this.labelDrogyError.AutoEllipsis = true;
            this.labelDrogyError.ForeColor = System.Drawing.Color.Red;
            this.labelDrogyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDrogyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxJinemu_lekari
            // 
            this.checkBox_textBoxJinemu_lekari.Name = "checkBox_textBoxJinemu_lekari";
            this.checkBox_textBoxJinemu_lekari.Location = new System.Drawing.Point(5, 299);
            this.checkBox_textBoxJinemu_lekari.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxJinemu_lekari.Text = "předáno jinému lékaři";
            this.checkBox_textBoxJinemu_lekari.AutoEllipsis = true;
            this.checkBox_textBoxJinemu_lekari.SetToolTip("pokyny: implicitně = N");
            this.checkBox_textBoxJinemu_lekari.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxJinemu_lekari.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxJinemu_lekari
            // 
            this.textBoxJinemu_lekari.Name = "textBoxJinemu_lekari";
            this.textBoxJinemu_lekari.Location = new System.Drawing.Point(156, 299);
            this.textBoxJinemu_lekari.Size = new System.Drawing.Size(300, 21);
            this.textBoxJinemu_lekari.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxJinemu_lekari.SetToolTip("pokyny: implicitně = N");
            this.textBoxJinemu_lekari.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxJinemu_lekari.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelJinemu_lekariError
            // 
            this.labelJinemu_lekariError.Name = "labelJinemu_lekariError";
            this.labelJinemu_lekariError.Location = new System.Drawing.Point(457, 299);
            this.labelJinemu_lekariError.Size = new System.Drawing.Size(150, 21);
            this.labelJinemu_lekariError.AutoEllipsis = true;
            this.labelJinemu_lekariError.ForeColor = System.Drawing.Color.Red;
            this.labelJinemu_lekariError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelJinemu_lekariError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedDiag_kon
            // 
            this.checkBox_comboBoxTypedDiag_kon.Name = "checkBox_comboBoxTypedDiag_kon";
            this.checkBox_comboBoxTypedDiag_kon.Location = new System.Drawing.Point(5, 320);
            this.checkBox_comboBoxTypedDiag_kon.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedDiag_kon.Text = "diagnóza konečná";
            this.checkBox_comboBoxTypedDiag_kon.AutoEllipsis = true;
            this.checkBox_comboBoxTypedDiag_kon.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABG.htm#spok01\">01</a>");
            this.checkBox_comboBoxTypedDiag_kon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedDiag_kon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedDiag_kon
            // 
            this.comboBoxTypedDiag_kon.Name = "comboBoxTypedDiag_kon";
            this.comboBoxTypedDiag_kon.Location = new System.Drawing.Point(156, 320);
            this.comboBoxTypedDiag_kon.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedDiag_kon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedDiag_kon.DisplayMember = "Text";
            this.comboBoxTypedDiag_kon.ValueMember = "Value";
            this.comboBoxTypedDiag_kon.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABG.htm#spok01\">01</a>");
            this.comboBoxTypedDiag_kon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedDiag_kon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDiag_kon_RefResolver
            // 
            this.linkLabelDiag_kon_RefResolver.Name = "linkLabelDiag_kon_RefResolver";
            this.linkLabelDiag_kon_RefResolver.Location = new System.Drawing.Point(457, 320);
            this.linkLabelDiag_kon_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDiag_kon_RefResolver.Text = "Zobrazit";
            this.linkLabelDiag_kon_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDiag_kon_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDiag_kon_RefResolver2
            // 
            this.linkLabelDiag_kon_RefResolver2.Name = "linkLabelDiag_kon_RefResolver2";
            this.linkLabelDiag_kon_RefResolver2.Location = new System.Drawing.Point(503, 320);
            this.linkLabelDiag_kon_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDiag_kon_RefResolver2.Text = "Vybrat";
            this.linkLabelDiag_kon_RefResolver2.Click += (object o, EventArgs e) => {
                var results = FormItemSelector.SelectItems(Model.diag_kon_ValueSet, "diag_kon");
                if (results != null && results.Any())
                    Model.diag_kon = results.Select(x => x.kod).First();
            };
            this.linkLabelDiag_kon_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDiag_kon_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDiag_konError
            // 
            this.labelDiag_konError.Name = "labelDiag_konError";
            this.labelDiag_konError.Location = new System.Drawing.Point(549, 320);
            this.labelDiag_konError.Size = new System.Drawing.Size(150, 21);
            this.labelDiag_konError.AutoEllipsis = true;
            this.labelDiag_konError.ForeColor = System.Drawing.Color.Red;
            this.labelDiag_konError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDiag_konError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControl_pnzType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_od);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_od);
            this.Controls.Add(this.labelDat_odError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_du);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_du);
            this.Controls.Add(this.labelDat_duError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_do);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_do);
            this.Controls.Add(this.labelDat_doError);
            this.Controls.Add(this.checkBox_textBoxPozn);
            this.Controls.Add(this.textBoxPozn);
            this.Controls.Add(this.labelPoznError);
            this.Controls.Add(this.checkBox_linkLabelExPnzAny);
            this.Controls.Add(this.linkLabelExPnzAny);
            this.Controls.Add(this.labelPnzAnyError);
            this.Controls.Add(this.checkBox_textBoxCislo_tiskopisu);
            this.Controls.Add(this.textBoxCislo_tiskopisu);
            this.Controls.Add(this.labelCislo_tiskopisuError);
            this.Controls.Add(this.label_textBoxInd_oprav_sd);
            this.Controls.Add(this.textBoxInd_oprav_sd);
            this.Controls.Add(this.labelInd_oprav_sdError);
            this.Controls.Add(this.checkBox_comboBoxTypedDiag_poc);
            this.Controls.Add(this.comboBoxTypedDiag_poc);
            this.Controls.Add(this.linkLabelDiag_poc_RefResolver);
            this.Controls.Add(this.linkLabelDiag_poc_RefResolver2);
            this.Controls.Add(this.labelDiag_pocError);
            this.Controls.Add(this.checkBox_textBoxUraz_prac);
            this.Controls.Add(this.textBoxUraz_prac);
            this.Controls.Add(this.labelUraz_pracError);
            this.Controls.Add(this.checkBox_textBoxUraz_ostatni);
            this.Controls.Add(this.textBoxUraz_ostatni);
            this.Controls.Add(this.labelUraz_ostatniError);
            this.Controls.Add(this.checkBox_textBoxUraz_zavineny);
            this.Controls.Add(this.textBoxUraz_zavineny);
            this.Controls.Add(this.labelUraz_zavinenyError);
            this.Controls.Add(this.checkBox_textBoxNemoc_povol);
            this.Controls.Add(this.textBoxNemoc_povol);
            this.Controls.Add(this.labelNemoc_povolError);
            this.Controls.Add(this.checkBox_textBoxAlkohol);
            this.Controls.Add(this.textBoxAlkohol);
            this.Controls.Add(this.labelAlkoholError);
            this.Controls.Add(this.checkBox_textBoxDrogy);
            this.Controls.Add(this.textBoxDrogy);
            this.Controls.Add(this.labelDrogyError);
            this.Controls.Add(this.checkBox_textBoxJinemu_lekari);
            this.Controls.Add(this.textBoxJinemu_lekari);
            this.Controls.Add(this.labelJinemu_lekariError);
            this.Controls.Add(this.checkBox_comboBoxTypedDiag_kon);
            this.Controls.Add(this.comboBoxTypedDiag_kon);
            this.Controls.Add(this.linkLabelDiag_kon_RefResolver);
            this.Controls.Add(this.linkLabelDiag_kon_RefResolver2);
            this.Controls.Add(this.labelDiag_konError);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "userControl_pnzType";
            this.ClientSize = new System.Drawing.Size(700, 346);
            this.Text = "userControl_pnzType";
            this.ResumeLayout(false);
        }

/// <summary>
/// The picker is placed at the dat_du row beside its checkbox, matching the spacing set in
/// InitializeComponent, and it is added to Controls so the layout includes it.
/// </summary>
public void Init_dateTimePickerWithPrecisionDat_du() {
            // Each call makes a new picker. Every caller first checks the field for null, so at
            // most one exists per control.
            dateTimePickerWithPrecisionDat_du = new obvaRel.Controls.DatDuPicker();
            // The picker is added before its position and size are set. The layout call at the end
            // of BindExact arranges it with the other controls.
            this.Controls.Add(dateTimePickerWithPrecisionDat_du);
            dateTimePickerWithPrecisionDat_du.Name = "dateTimePickerWithPrecisionDat_du";
            // x=156 is the editor column, and y=26 is the second row: 5 + 21.
            dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(156, 26);
            dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(300, 21);
            dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
}
/// <summary>
/// This places the end-date picker on its row, 21 pixels below the issue date.
/// </summary>
public void Init_dateTimePickerWithPrecisionDat_do() {
            // This is a DatXxPicker, the same type as the dat_od picker, not the DatDuPicker used
            // for dat_du.
            dateTimePickerWithPrecisionDat_do = new obvaRel.Controls.DatXxPicker();
            this.Controls.Add(dateTimePickerWithPrecisionDat_do);
            dateTimePickerWithPrecisionDat_do.Name = "dateTimePickerWithPrecisionDat_do";
            // x=156 puts the picker 1 pixel right of the 150-pixel-wide checkbox that starts at
            // x=5.
            dateTimePickerWithPrecisionDat_do.Location = new System.Drawing.Point(156, 47);
            dateTimePickerWithPrecisionDat_do.Size = new System.Drawing.Size(300, 21);
            dateTimePickerWithPrecisionDat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dateTimePickerWithPrecisionDat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
}

/// <summary>
/// Builds a text made of each control field's string form, in the order the fields are declared.
/// </summary>
public override string ToString() {
            // The array starts with components, then follows every control field row by row.
            var texts = new String[] {
Convert.ToString(components),
  Convert.ToString(label_dateTimePickerWithPrecisionDat_od),
  Convert.ToString(dateTimePickerWithPrecisionDat_od),
  Convert.ToString(labelDat_odError),
  Convert.ToString(checkBox_dateTimePickerWithPrecisionDat_du),
  Convert.ToString(dateTimePickerWithPrecisionDat_du),
  Convert.ToString(labelDat_duError),
  Convert.ToString(checkBox_dateTimePickerWithPrecisionDat_do),
  Convert.ToString(dateTimePickerWithPrecisionDat_do),
  Convert.ToString(labelDat_doError),
Convert.ToString(checkBox_textBoxPozn),
Convert.ToString(textBoxPozn),
Convert.ToString(labelPoznError),
Convert.ToString(checkBox_linkLabelExPnzAny),
  Convert.ToString(linkLabelExPnzAny),
Convert.ToString(labelPnzAnyError),
Convert.ToString(checkBox_textBoxCislo_tiskopisu),
Convert.ToString(textBoxCislo_tiskopisu),
Convert.ToString(labelCislo_tiskopisuError),
  Convert.ToString(label_textBoxInd_oprav_sd),
Convert.ToString(textBoxInd_oprav_sd),
Convert.ToString(labelInd_oprav_sdError),
Convert.ToString(checkBox_comboBoxTypedDiag_poc),
  Convert.ToString(comboBoxTypedDiag_poc),
Convert.ToString(linkLabelDiag_poc_RefResolver),
Convert.ToString(linkLabelDiag_poc_RefResolver2),
Convert.ToString(labelDiag_pocError),
Convert.ToString(checkBox_textBoxUraz_prac),
Convert.ToString(textBoxUraz_prac),
Convert.ToString(labelUraz_pracError),
Convert.ToString(checkBox_textBoxUraz_ostatni),
Convert.ToString(textBoxUraz_ostatni),
Convert.ToString(labelUraz_ostatniError),
Convert.ToString(checkBox_textBoxUraz_zavineny),
Convert.ToString(textBoxUraz_zavineny),
Convert.ToString(labelUraz_zavinenyError),
Convert.ToString(checkBox_textBoxNemoc_povol),
Convert.ToString(textBoxNemoc_povol),
Convert.ToString(labelNemoc_povolError),
Convert.ToString(checkBox_textBoxAlkohol),
Convert.ToString(textBoxAlkohol),
Convert.ToString(labelAlkoholError),
Convert.ToString(checkBox_textBoxDrogy),
Convert.ToString(textBoxDrogy),
Convert.ToString(labelDrogyError),
Convert.ToString(checkBox_textBoxJinemu_lekari),
Convert.ToString(textBoxJinemu_lekari),
Convert.ToString(labelJinemu_lekariError),
Convert.ToString(checkBox_comboBoxTypedDiag_kon),
  Convert.ToString(comboBoxTypedDiag_kon),
Convert.ToString(linkLabelDiag_kon_RefResolver),
Convert.ToString(linkLabelDiag_kon_RefResolver2),
Convert.ToString(labelDiag_konError)          		};
            // Convert.ToString gives "" for a null control, such as a date picker not yet created,
            // and those entries are skipped. For example, three controls with one null produce two
            // entries joined by ", ".
            return texts.Where(o => o != "").Join(", ");
}

}




}
