/*
 * Binds one record of the facility type to a WinForms panel with one text field that has no
 * checkbox, eighteen optional text fields and two optional date fields, and keeps the model and
 * the controls in step in both directions. BindExact copies each model value into its control,
 * then attaches handlers. Control edits write into the model and rerun that field's validator, and
 * the model's PropertyChanged pushes outside changes back into the controls, which in turn run the
 * same edit handlers. For optional fields a checkbox tracks whether the model value is non-null.
 * The per-field Changed methods set that checkbox from the value they just wrote, and the checkbox
 * handler writes back into the model and enables or shows the input. InitializeComponent must have
 * run before BindExact, because binding reads every control it creates. Binding ends with
 * VerticalFlowLayout and OnBound.
 */
using System.Linq;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
/// <summary>
/// Editing panel for one facility record. Each optional field has a checkbox, an input and a red
/// error label on one row. The checkbox state follows the model's null/non-null value, and the
/// model follows the checkbox and the input.
/// </summary>
public class UserControlCiselnikZdravotnickeZarizeniDetailVetaType : UserControlBaseWithCtx<Ctx>
{
  /// <summary>
  /// InitializeComponent never assigns this, so it stays null and gives an empty string in
  /// ToString, where it is then dropped.
  /// </summary>
  public System.ComponentModel.IContainer components;
  /// <summary>
  /// The kod row uses a plain Label as its caption instead of a CheckBox, so kod has no null toggle
  /// and becomes null only when its box is emptied.
  /// </summary>
  public System.Windows.Forms.Label label_textBoxKod;
  /// <summary>
  /// Once bound, both TextChanged and KeyUp of this box call TextBoxKodChanged.
  /// </summary>
  public System.Windows.Forms.TextBox textBoxKod;
  /// <summary>
  /// SetValidationResult from the base class fills error labels. This class never changes the
  /// Visible state of kod's label, unlike the optional labels, which follow their checkbox.
  /// </summary>
  public System.Windows.Forms.Label labelKodError;

  /// <summary>
  /// Serves as both caption and null toggle: its Text is the field name, and Checked means the
  /// model value is non-null. The checkbox, input and error-label triple repeats for every field
  /// down to pou.
  /// </summary>
  public System.Windows.Forms.CheckBox checkBox_textBoxIco;
  public System.Windows.Forms.TextBox textBoxIco;
  /// <summary>
  /// Hidden together with the input when the checkbox is cleared, so an absent optional field shows
  /// no message.
  /// </summary>
  public System.Windows.Forms.Label labelIcoError;

  public System.Windows.Forms.CheckBox checkBox_textBoxPcz;
  public System.Windows.Forms.TextBox textBoxPcz;
  public System.Windows.Forms.Label labelPczError;

  public System.Windows.Forms.CheckBox checkBox_textBoxPcdp;
  public System.Windows.Forms.TextBox textBoxPcdp;
  public System.Windows.Forms.Label labelPcdpError;

  public System.Windows.Forms.CheckBox checkBox_textBoxKrajn;
  public System.Windows.Forms.TextBox textBoxKrajn;
  public System.Windows.Forms.Label labelKrajnError;

  public System.Windows.Forms.CheckBox checkBox_textBoxOkresn;
  public System.Windows.Forms.TextBox textBoxOkresn;
  public System.Windows.Forms.Label labelOkresnError;

  public System.Windows.Forms.CheckBox checkBox_textBoxDrzar;
  public System.Windows.Forms.TextBox textBoxDrzar;
  public System.Windows.Forms.Label labelDrzarError;

  public System.Windows.Forms.CheckBox checkBox_textBoxRezort;
  public System.Windows.Forms.TextBox textBoxRezort;
  public System.Windows.Forms.Label labelRezortError;

  public System.Windows.Forms.CheckBox checkBox_textBoxObec_kod;
  public System.Windows.Forms.TextBox textBoxObec_kod;
  public System.Windows.Forms.Label labelObec_kodError;

  public System.Windows.Forms.CheckBox checkBox_textBoxNazev;
  public System.Windows.Forms.TextBox textBoxNazev;
  public System.Windows.Forms.Label labelNazevError;

  public System.Windows.Forms.CheckBox checkBox_textBoxUlice;
  public System.Windows.Forms.TextBox textBoxUlice;
  public System.Windows.Forms.Label labelUliceError;

  public System.Windows.Forms.CheckBox checkBox_textBoxCisdom;
  public System.Windows.Forms.TextBox textBoxCisdom;
  public System.Windows.Forms.Label labelCisdomError;

  public System.Windows.Forms.CheckBox checkBox_textBoxCisori;
  public System.Windows.Forms.TextBox textBoxCisori;
  public System.Windows.Forms.Label labelCisoriError;

  public System.Windows.Forms.CheckBox checkBox_textBoxValrivia;
  public System.Windows.Forms.TextBox textBoxValrivia;
  public System.Windows.Forms.Label labelValriviaError;

  public System.Windows.Forms.CheckBox checkBox_textBoxObec_nazev;
  public System.Windows.Forms.TextBox textBoxObec_nazev;
  public System.Windows.Forms.Label labelObec_nazevError;

  public System.Windows.Forms.CheckBox checkBox_textBoxZriz;
  public System.Windows.Forms.TextBox textBoxZriz;
  public System.Windows.Forms.Label labelZrizError;

  public System.Windows.Forms.CheckBox checkBox_textBoxTyporg;
  public System.Windows.Forms.TextBox textBoxTyporg;
  public System.Windows.Forms.Label labelTyporgError;

  public System.Windows.Forms.CheckBox checkBox_textBoxOrp;
  public System.Windows.Forms.TextBox textBoxOrp;
  public System.Windows.Forms.Label labelOrpError;

  public System.Windows.Forms.CheckBox checkBox_textBoxPou;
  public System.Windows.Forms.TextBox textBoxPou;
  public System.Windows.Forms.Label labelPouError;

  /// <summary>
  /// For both date rows the checkbox is the only caption. Unlike the text rows, no tooltip is set
  /// on it.
  /// </summary>
  public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_od;
  /// <summary>
  /// The panel writes a non-null date into Value during binding and the model's nullable value on
  /// PropertyChanged. It reads Value back as a nullable date.
  /// </summary>
  public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_od;
  public System.Windows.Forms.Label labelPlati_odError;

  public System.Windows.Forms.CheckBox checkBox_nullableDatePickerPlati_do;
  public obvaRel.Controls.NullableDatePicker nullableDatePickerPlati_do;
  public System.Windows.Forms.Label labelPlati_doError;

  /// <summary>
  /// Null until the first BindExact. The public Changed methods dereference Model, so calling them
  /// before binding throws NullReferenceException.
  /// </summary>
  Uzis.ciselnikZdravotnickeZarizeniDetailVetaType _model;
  /// <summary>
  /// The bound record. Bind/BindExact assign it, and every handler reads it through this property,
  /// not through a captured reference.
  /// </summary>
  public Uzis.ciselnikZdravotnickeZarizeniDetailVetaType Model { get => _model; set => _model = value; }
  /// <summary>
  /// The validation base works on the same object the panel edits, so field changes show up in
  /// validation without copying anything.
  /// </summary>
  public override IValidatable Validatable { get { return Model; } }

  /// <summary>
  /// This class only stores the profile through the override below and never reads it.
  /// </summary>
  ValidationProfile _profile;
  public override ValidationProfile Profile { get => _profile; set => _profile = value; }

  /// <summary>
  /// Builds the controls only. The panel shows empty, unbound controls until Bind or BindExact
  /// supplies a model.
  /// </summary>
  public UserControlCiselnikZdravotnickeZarizeniDetailVetaType()
  {
    // Must run before any binding, since BindExact uses every control created here without a null
    // check.
    InitializeComponent();
  }

  /// <summary>
  /// Entry point from the base class. It casts directly, so passing a model of another type throws
  /// InvalidCastException.
  /// </summary>
  public override void Bind(IValidatable model)
  {
    // Because Bind forwards to BindExact, both entry points share the same-instance check and the
    // single wiring path.
    BindExact((Uzis.ciselnikZdravotnickeZarizeniDetailVetaType)model);
  }

  /// <summary>
  /// Pushes every model value into its control, subscribes the control and checkbox handlers, then
  /// listens to the model's own PropertyChanged so that edits made elsewhere reach the panel.
  /// </summary>
  public void BindExact(Uzis.ciselnikZdravotnickeZarizeniDetailVetaType model)
  {
    // Rebinding the same instance is a no-op. Without this, every handler below would be attached
    // a second time and would fire twice per keystroke.
    if (Model == model) return;
    // Assigned before any control is touched, because the validators used below and every handler
    // read Model rather than the parameter.
    Model = model;
    // Validation runs before the text is assigned, so the label shows the stored value's state
    // even if assigning the text changes nothing.
    SetValidationResult(Model.ValidateKod, labelKodError);
    // The kod handlers are attached only after this assignment, so loading the stored value does
    // not run TextBoxKodChanged. A stored empty string therefore stays "" instead of being
    // rewritten as null. A null value shows as an empty box.
    this.textBoxKod.Text = Model.kod;
    // Both TextChanged and KeyUp route to the same handler. It is idempotent, so the double call
    // only repeats the same model write and validation.
    this.textBoxKod.TextChanged += (o, e) => TextBoxKodChanged();
    this.textBoxKod.KeyUp += (o, e) => TextBoxKodChanged();
    // Each field validates before its controls are set, which means a field's error text can
    // appear even while its checkbox is still being initialised.
    SetValidationResult(Model.ValidateIco, labelIcoError);
    // No ico handler exists yet, so this assignment cannot write to the model or touch the
    // checkbox.
    this.textBoxIco.Text = Model.ico;
    // Reused by every optional field below to carry the "value present" flag into both the
    // checkbox and the input's Enabled state.
    bool z;
    // Optional fields are "on" exactly when the model value is non-null; an empty string counts as
    // present here.
    checkBox_textBoxIco.Checked = z = !(Model.ico == null);
    // A null ico therefore starts disabled and cannot be typed into until the user ticks the
    // checkbox.
    this.textBoxIco.Enabled = z;
    // Attached only after the initial text, checkbox and enabled state are set, so none of those
    // loading steps calls TextBoxIcoChanged.
    this.textBoxIco.TextChanged += (o, e) => TextBoxIcoChanged();
    this.textBoxIco.KeyUp += (o, e) => TextBoxIcoChanged();
    // Unchecking writes null into the model, disables the input and hides the error label.
    // Checking copies the current text back, even when it is empty, and moves focus to the input.
    this.checkBox_textBoxIco.CheckedChanged += (e, o) =>
    {
      // One assignment drives both controls. This handler does not rerun validation, so on
      // checking, the label returns with whatever SetValidationResult last wrote into it.
      this.labelIcoError.Visible = this.textBoxIco.Enabled = checkBox_textBoxIco.Checked;
      // Example: with the box holding "12345678", ticking stores "12345678". With an empty box it
      // stores "", which TextBoxIcoChanged would instead have stored as null. Select then moves
      // focus into the box.
      if (checkBox_textBoxIco.Checked) { Model.ico = this.textBoxIco.Text; this.textBoxIco.Select(); }
      else Model.ico = null;
    };
    // Repeated after the handler is attached so the checkbox and input agree with the model.
    // Setting Checked to its current value raises no CheckedChanged, so this does not overwrite
    // the model.
    this.textBoxIco.Enabled = z = !(Model.ico == null);
    this.checkBox_textBoxIco.Checked = z;
    SetValidationResult(Model.ValidatePcz, labelPczError);
    this.textBoxPcz.Text = Model.pcz;
    // The same pattern as ico applies to every text field down to pou: present means checked and
    // enabled, and null means unchecked and disabled.
    this.checkBox_textBoxPcz.Checked = this.textBoxPcz.Enabled = !(Model.pcz == null);
    // As with ico, the text handlers are attached after the initial Checked and Enabled
    // assignment, which therefore runs no handler of this panel.
    this.textBoxPcz.TextChanged += (o, e) => TextBoxPczChanged();
    this.textBoxPcz.KeyUp += (o, e) => TextBoxPczChanged();
    // Attached after the first Checked assignment, so binding a null pcz does not enter this
    // handler, and the model keeps its value unchanged.
    this.checkBox_textBoxPcz.CheckedChanged += (e, o) =>
    {
      this.labelPczError.Visible = this.textBoxPcz.Enabled = checkBox_textBoxPcz.Checked;
      if (checkBox_textBoxPcz.Checked) { Model.pcz = this.textBoxPcz.Text; this.textBoxPcz.Select(); }
      else Model.pcz = null;
    };
    // Reassigns z because the pcz block computed its flag inline above instead of through z. From
    // here on, each optional text field repeats this shape.
    this.textBoxPcz.Enabled = z = !(Model.pcz == null);
    this.checkBox_textBoxPcz.Checked = z;
    SetValidationResult(Model.ValidatePcdp, labelPcdpError);
    this.textBoxPcdp.Text = Model.pcdp;
    this.checkBox_textBoxPcdp.Checked = this.textBoxPcdp.Enabled = !(Model.pcdp == null);
    this.textBoxPcdp.TextChanged += (o, e) => TextBoxPcdpChanged();
    this.textBoxPcdp.KeyUp += (o, e) => TextBoxPcdpChanged();
    this.checkBox_textBoxPcdp.CheckedChanged += (e, o) =>
    {
      this.labelPcdpError.Visible = this.textBoxPcdp.Enabled = checkBox_textBoxPcdp.Checked;
      if (checkBox_textBoxPcdp.Checked) { Model.pcdp = this.textBoxPcdp.Text; this.textBoxPcdp.Select(); }
      else Model.pcdp = null;
    };
    this.textBoxPcdp.Enabled = z = !(Model.pcdp == null);
    this.checkBox_textBoxPcdp.Checked = z;
    SetValidationResult(Model.ValidateKrajn, labelKrajnError);
    this.textBoxKrajn.Text = Model.krajn;
    this.checkBox_textBoxKrajn.Checked = this.textBoxKrajn.Enabled = !(Model.krajn == null);
    this.textBoxKrajn.TextChanged += (o, e) => TextBoxKrajnChanged();
    this.textBoxKrajn.KeyUp += (o, e) => TextBoxKrajnChanged();
    this.checkBox_textBoxKrajn.CheckedChanged += (e, o) =>
    {
      this.labelKrajnError.Visible = this.textBoxKrajn.Enabled = checkBox_textBoxKrajn.Checked;
      if (checkBox_textBoxKrajn.Checked) { Model.krajn = this.textBoxKrajn.Text; this.textBoxKrajn.Select(); }
      else Model.krajn = null;
    };
    this.textBoxKrajn.Enabled = z = !(Model.krajn == null);
    this.checkBox_textBoxKrajn.Checked = z;
    SetValidationResult(Model.ValidateOkresn, labelOkresnError);
    this.textBoxOkresn.Text = Model.okresn;
    this.checkBox_textBoxOkresn.Checked = this.textBoxOkresn.Enabled = !(Model.okresn == null);
    this.textBoxOkresn.TextChanged += (o, e) => TextBoxOkresnChanged();
    this.textBoxOkresn.KeyUp += (o, e) => TextBoxOkresnChanged();
    this.checkBox_textBoxOkresn.CheckedChanged += (e, o) =>
    {
      this.labelOkresnError.Visible = this.textBoxOkresn.Enabled = checkBox_textBoxOkresn.Checked;
      if (checkBox_textBoxOkresn.Checked) { Model.okresn = this.textBoxOkresn.Text; this.textBoxOkresn.Select(); }
      else Model.okresn = null;
    };
    this.textBoxOkresn.Enabled = z = !(Model.okresn == null);
    this.checkBox_textBoxOkresn.Checked = z;
    SetValidationResult(Model.ValidateDrzar, labelDrzarError);
    this.textBoxDrzar.Text = Model.drzar;
    this.checkBox_textBoxDrzar.Checked = this.textBoxDrzar.Enabled = !(Model.drzar == null);
    this.textBoxDrzar.TextChanged += (o, e) => TextBoxDrzarChanged();
    this.textBoxDrzar.KeyUp += (o, e) => TextBoxDrzarChanged();
    this.checkBox_textBoxDrzar.CheckedChanged += (e, o) =>
    {
      this.labelDrzarError.Visible = this.textBoxDrzar.Enabled = checkBox_textBoxDrzar.Checked;
      if (checkBox_textBoxDrzar.Checked) { Model.drzar = this.textBoxDrzar.Text; this.textBoxDrzar.Select(); }
      else Model.drzar = null;
    };
    this.textBoxDrzar.Enabled = z = !(Model.drzar == null);
    this.checkBox_textBoxDrzar.Checked = z;
    SetValidationResult(Model.ValidateRezort, labelRezortError);
    this.textBoxRezort.Text = Model.rezort;
    this.checkBox_textBoxRezort.Checked = this.textBoxRezort.Enabled = !(Model.rezort == null);
    this.textBoxRezort.TextChanged += (o, e) => TextBoxRezortChanged();
    this.textBoxRezort.KeyUp += (o, e) => TextBoxRezortChanged();
    this.checkBox_textBoxRezort.CheckedChanged += (e, o) =>
    {
      this.labelRezortError.Visible = this.textBoxRezort.Enabled = checkBox_textBoxRezort.Checked;
      if (checkBox_textBoxRezort.Checked) { Model.rezort = this.textBoxRezort.Text; this.textBoxRezort.Select(); }
      else Model.rezort = null;
    };
    this.textBoxRezort.Enabled = z = !(Model.rezort == null);
    this.checkBox_textBoxRezort.Checked = z;
    // obec_kod follows the same pattern. The underscore in its name is kept in every control and
    // validator name that belongs to it.
    SetValidationResult(Model.ValidateObec_kod, labelObec_kodError);
    this.textBoxObec_kod.Text = Model.obec_kod;
    this.checkBox_textBoxObec_kod.Checked = this.textBoxObec_kod.Enabled = !(Model.obec_kod == null);
    this.textBoxObec_kod.TextChanged += (o, e) => TextBoxObec_kodChanged();
    this.textBoxObec_kod.KeyUp += (o, e) => TextBoxObec_kodChanged();
    this.checkBox_textBoxObec_kod.CheckedChanged += (e, o) =>
    {
      this.labelObec_kodError.Visible = this.textBoxObec_kod.Enabled = checkBox_textBoxObec_kod.Checked;
      if (checkBox_textBoxObec_kod.Checked) { Model.obec_kod = this.textBoxObec_kod.Text; this.textBoxObec_kod.Select(); }
      else Model.obec_kod = null;
    };
    this.textBoxObec_kod.Enabled = z = !(Model.obec_kod == null);
    this.checkBox_textBoxObec_kod.Checked = z;
    SetValidationResult(Model.ValidateNazev, labelNazevError);
    this.textBoxNazev.Text = Model.nazev;
    this.checkBox_textBoxNazev.Checked = this.textBoxNazev.Enabled = !(Model.nazev == null);
    this.textBoxNazev.TextChanged += (o, e) => TextBoxNazevChanged();
    this.textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();
    this.checkBox_textBoxNazev.CheckedChanged += (e, o) =>
    {
      this.labelNazevError.Visible = this.textBoxNazev.Enabled = checkBox_textBoxNazev.Checked;
      if (checkBox_textBoxNazev.Checked) { Model.nazev = this.textBoxNazev.Text; this.textBoxNazev.Select(); }
      else Model.nazev = null;
    };
    this.textBoxNazev.Enabled = z = !(Model.nazev == null);
    this.checkBox_textBoxNazev.Checked = z;
    SetValidationResult(Model.ValidateUlice, labelUliceError);
    this.textBoxUlice.Text = Model.ulice;
    this.checkBox_textBoxUlice.Checked = this.textBoxUlice.Enabled = !(Model.ulice == null);
    this.textBoxUlice.TextChanged += (o, e) => TextBoxUliceChanged();
    this.textBoxUlice.KeyUp += (o, e) => TextBoxUliceChanged();
    this.checkBox_textBoxUlice.CheckedChanged += (e, o) =>
    {
      this.labelUliceError.Visible = this.textBoxUlice.Enabled = checkBox_textBoxUlice.Checked;
      if (checkBox_textBoxUlice.Checked) { Model.ulice = this.textBoxUlice.Text; this.textBoxUlice.Select(); }
      else Model.ulice = null;
    };
    this.textBoxUlice.Enabled = z = !(Model.ulice == null);
    this.checkBox_textBoxUlice.Checked = z;
    SetValidationResult(Model.ValidateCisdom, labelCisdomError);
    this.textBoxCisdom.Text = Model.cisdom;
    this.checkBox_textBoxCisdom.Checked = this.textBoxCisdom.Enabled = !(Model.cisdom == null);
    this.textBoxCisdom.TextChanged += (o, e) => TextBoxCisdomChanged();
    this.textBoxCisdom.KeyUp += (o, e) => TextBoxCisdomChanged();
    this.checkBox_textBoxCisdom.CheckedChanged += (e, o) =>
    {
      this.labelCisdomError.Visible = this.textBoxCisdom.Enabled = checkBox_textBoxCisdom.Checked;
      if (checkBox_textBoxCisdom.Checked) { Model.cisdom = this.textBoxCisdom.Text; this.textBoxCisdom.Select(); }
      else Model.cisdom = null;
    };
    this.textBoxCisdom.Enabled = z = !(Model.cisdom == null);
    this.checkBox_textBoxCisdom.Checked = z;
    SetValidationResult(Model.ValidateCisori, labelCisoriError);
    this.textBoxCisori.Text = Model.cisori;
    this.checkBox_textBoxCisori.Checked = this.textBoxCisori.Enabled = !(Model.cisori == null);
    this.textBoxCisori.TextChanged += (o, e) => TextBoxCisoriChanged();
    this.textBoxCisori.KeyUp += (o, e) => TextBoxCisoriChanged();
    this.checkBox_textBoxCisori.CheckedChanged += (e, o) =>
    {
      this.labelCisoriError.Visible = this.textBoxCisori.Enabled = checkBox_textBoxCisori.Checked;
      if (checkBox_textBoxCisori.Checked) { Model.cisori = this.textBoxCisori.Text; this.textBoxCisori.Select(); }
      else Model.cisori = null;
    };
    this.textBoxCisori.Enabled = z = !(Model.cisori == null);
    this.checkBox_textBoxCisori.Checked = z;
    SetValidationResult(Model.ValidateValrivia, labelValriviaError);
    this.textBoxValrivia.Text = Model.valrivia;
    this.checkBox_textBoxValrivia.Checked = this.textBoxValrivia.Enabled = !(Model.valrivia == null);
    this.textBoxValrivia.TextChanged += (o, e) => TextBoxValriviaChanged();
    this.textBoxValrivia.KeyUp += (o, e) => TextBoxValriviaChanged();
    this.checkBox_textBoxValrivia.CheckedChanged += (e, o) =>
    {
      this.labelValriviaError.Visible = this.textBoxValrivia.Enabled = checkBox_textBoxValrivia.Checked;
      if (checkBox_textBoxValrivia.Checked) { Model.valrivia = this.textBoxValrivia.Text; this.textBoxValrivia.Select(); }
      else Model.valrivia = null;
    };
    this.textBoxValrivia.Enabled = z = !(Model.valrivia == null);
    this.checkBox_textBoxValrivia.Checked = z;
    SetValidationResult(Model.ValidateObec_nazev, labelObec_nazevError);
    this.textBoxObec_nazev.Text = Model.obec_nazev;
    this.checkBox_textBoxObec_nazev.Checked = this.textBoxObec_nazev.Enabled = !(Model.obec_nazev == null);
    this.textBoxObec_nazev.TextChanged += (o, e) => TextBoxObec_nazevChanged();
    this.textBoxObec_nazev.KeyUp += (o, e) => TextBoxObec_nazevChanged();
    this.checkBox_textBoxObec_nazev.CheckedChanged += (e, o) =>
    {
      this.labelObec_nazevError.Visible = this.textBoxObec_nazev.Enabled = checkBox_textBoxObec_nazev.Checked;
      if (checkBox_textBoxObec_nazev.Checked) { Model.obec_nazev = this.textBoxObec_nazev.Text; this.textBoxObec_nazev.Select(); }
      else Model.obec_nazev = null;
    };
    this.textBoxObec_nazev.Enabled = z = !(Model.obec_nazev == null);
    this.checkBox_textBoxObec_nazev.Checked = z;
    SetValidationResult(Model.ValidateZriz, labelZrizError);
    this.textBoxZriz.Text = Model.zriz;
    this.checkBox_textBoxZriz.Checked = this.textBoxZriz.Enabled = !(Model.zriz == null);
    this.textBoxZriz.TextChanged += (o, e) => TextBoxZrizChanged();
    this.textBoxZriz.KeyUp += (o, e) => TextBoxZrizChanged();
    this.checkBox_textBoxZriz.CheckedChanged += (e, o) =>
    {
      this.labelZrizError.Visible = this.textBoxZriz.Enabled = checkBox_textBoxZriz.Checked;
      if (checkBox_textBoxZriz.Checked) { Model.zriz = this.textBoxZriz.Text; this.textBoxZriz.Select(); }
      else Model.zriz = null;
    };
    this.textBoxZriz.Enabled = z = !(Model.zriz == null);
    this.checkBox_textBoxZriz.Checked = z;
    SetValidationResult(Model.ValidateTyporg, labelTyporgError);
    this.textBoxTyporg.Text = Model.typorg;
    this.checkBox_textBoxTyporg.Checked = this.textBoxTyporg.Enabled = !(Model.typorg == null);
    this.textBoxTyporg.TextChanged += (o, e) => TextBoxTyporgChanged();
    this.textBoxTyporg.KeyUp += (o, e) => TextBoxTyporgChanged();
    this.checkBox_textBoxTyporg.CheckedChanged += (e, o) =>
    {
      this.labelTyporgError.Visible = this.textBoxTyporg.Enabled = checkBox_textBoxTyporg.Checked;
      if (checkBox_textBoxTyporg.Checked) { Model.typorg = this.textBoxTyporg.Text; this.textBoxTyporg.Select(); }
      else Model.typorg = null;
    };
    this.textBoxTyporg.Enabled = z = !(Model.typorg == null);
    this.checkBox_textBoxTyporg.Checked = z;
    SetValidationResult(Model.ValidateOrp, labelOrpError);
    this.textBoxOrp.Text = Model.orp;
    this.checkBox_textBoxOrp.Checked = this.textBoxOrp.Enabled = !(Model.orp == null);
    this.textBoxOrp.TextChanged += (o, e) => TextBoxOrpChanged();
    this.textBoxOrp.KeyUp += (o, e) => TextBoxOrpChanged();
    this.checkBox_textBoxOrp.CheckedChanged += (e, o) =>
    {
      this.labelOrpError.Visible = this.textBoxOrp.Enabled = checkBox_textBoxOrp.Checked;
      if (checkBox_textBoxOrp.Checked) { Model.orp = this.textBoxOrp.Text; this.textBoxOrp.Select(); }
      else Model.orp = null;
    };
    this.textBoxOrp.Enabled = z = !(Model.orp == null);
    this.checkBox_textBoxOrp.Checked = z;
    // pou is the last text field and the last row that toggles Enabled. The two date rows below
    // toggle Visible instead.
    SetValidationResult(Model.ValidatePou, labelPouError);
    this.textBoxPou.Text = Model.pou;
    this.checkBox_textBoxPou.Checked = this.textBoxPou.Enabled = !(Model.pou == null);
    this.textBoxPou.TextChanged += (o, e) => TextBoxPouChanged();
    this.textBoxPou.KeyUp += (o, e) => TextBoxPouChanged();
    this.checkBox_textBoxPou.CheckedChanged += (e, o) =>
    {
      this.labelPouError.Visible = this.textBoxPou.Enabled = checkBox_textBoxPou.Checked;
      if (checkBox_textBoxPou.Checked) { Model.pou = this.textBoxPou.Text; this.textBoxPou.Select(); }
      else Model.pou = null;
    };
    this.textBoxPou.Enabled = z = !(Model.pou == null);
    this.checkBox_textBoxPou.Checked = z;
    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
    // The picker is only given a value when one exists. A null date leaves the picker's own
    // default in place, and the picker is hidden instead.
    if (Model.plati_od != null) this.nullableDatePickerPlati_od.Value = Model.plati_od.Value;
    // Date fields toggle Visible rather than Enabled, so an absent date shows no picker at all.
    this.checkBox_nullableDatePickerPlati_od.Checked = this.nullableDatePickerPlati_od.Visible = Model.plati_od != null;
    // Attached after the stored date has been assigned to the picker, so loading it does not call
    // NullableDatePickerPlati_odChanged.
    this.nullableDatePickerPlati_od.ValueChanged += (o, e) => NullableDatePickerPlati_odChanged();
    // Attached after the initial Checked assignment, so binding a null plati_od leaves the model
    // untouched.
    this.checkBox_nullableDatePickerPlati_od.CheckedChanged += (e, o) =>
    {
      // The picker and the error label are hidden together, so an unchecked date shows neither a
      // value nor a message.
      this.labelPlati_odError.Visible = this.nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked;
      // Re-checking takes whatever the hidden picker currently holds, which is not necessarily the
      // date that was cleared.
      if (checkBox_nullableDatePickerPlati_od.Checked) { Model.plati_od = this.nullableDatePickerPlati_od.Value; this.nullableDatePickerPlati_od.Select(); }
      else Model.plati_od = null;
    };
    // Written with Visible on the left, so Checked is assigned first and Visible copies it. The
    // result matches the earlier line for the same model value.
    this.nullableDatePickerPlati_od.Visible = checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
    // plati_do repeats the plati_od steps in the same order with its own picker, checkbox and
    // label.
    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
    if (Model.plati_do != null) this.nullableDatePickerPlati_do.Value = Model.plati_do.Value;
    this.checkBox_nullableDatePickerPlati_do.Checked = this.nullableDatePickerPlati_do.Visible = Model.plati_do != null;
    this.nullableDatePickerPlati_do.ValueChanged += (o, e) => NullableDatePickerPlati_doChanged();
    this.checkBox_nullableDatePickerPlati_do.CheckedChanged += (e, o) =>
    {
      this.labelPlati_doError.Visible = this.nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked;
      if (checkBox_nullableDatePickerPlati_do.Checked) { Model.plati_do = this.nullableDatePickerPlati_do.Value; this.nullableDatePickerPlati_do.Select(); }
      else Model.plati_do = null;
    };
    this.nullableDatePickerPlati_do.Visible = checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
    ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
    {
      // The property names are compared as literal strings. Renaming a model property silently
      // stops its control from updating.
      if (e.PropertyName == "kod")
      {
        // Setting Text fires TextChanged only when the text actually differs, and that calls
        // TextBoxKodChanged, which writes the value back. For example, "" set elsewhere over "abc"
        // clears the box and comes back into the model as null.
        this.textBoxKod.Text = Model.kod;
        // Runs after the echo through TextBoxKodChanged, so the label ends up reflecting the final
        // model value.
        SetValidationResult(Model.ValidateKod, labelKodError);
      }
      else if (e.PropertyName == "ico")
      {
        // For optional fields the echo reaches the checkbox. A non-null value set elsewhere ticks
        // it, which enables the box and moves focus into it through Select. Null clears the text,
        // and the resulting untick disables the box and hides the label.
        this.textBoxIco.Text = Model.ico;
        SetValidationResult(Model.ValidateIco, labelIcoError);
      }
      else if (e.PropertyName == "pcz")
      {
        this.textBoxPcz.Text = Model.pcz;
        SetValidationResult(Model.ValidatePcz, labelPczError);
      }
      else if (e.PropertyName == "pcdp")
      {
        this.textBoxPcdp.Text = Model.pcdp;
        SetValidationResult(Model.ValidatePcdp, labelPcdpError);
      }
      else if (e.PropertyName == "krajn")
      {
        this.textBoxKrajn.Text = Model.krajn;
        SetValidationResult(Model.ValidateKrajn, labelKrajnError);
      }
      else if (e.PropertyName == "okresn")
      {
        this.textBoxOkresn.Text = Model.okresn;
        SetValidationResult(Model.ValidateOkresn, labelOkresnError);
      }
      else if (e.PropertyName == "drzar")
      {
        this.textBoxDrzar.Text = Model.drzar;
        SetValidationResult(Model.ValidateDrzar, labelDrzarError);
      }
      else if (e.PropertyName == "rezort")
      {
        this.textBoxRezort.Text = Model.rezort;
        SetValidationResult(Model.ValidateRezort, labelRezortError);
      }
      else if (e.PropertyName == "obec_kod")
      {
        // The event name must match the model property exactly. == on strings is ordinal and
        // case-sensitive, so "Obec_kod" would match no branch.
        this.textBoxObec_kod.Text = Model.obec_kod;
        SetValidationResult(Model.ValidateObec_kod, labelObec_kodError);
      }
      else if (e.PropertyName == "nazev")
      {
        this.textBoxNazev.Text = Model.nazev;
        SetValidationResult(Model.ValidateNazev, labelNazevError);
      }
      else if (e.PropertyName == "ulice")
      {
        this.textBoxUlice.Text = Model.ulice;
        SetValidationResult(Model.ValidateUlice, labelUliceError);
      }
      else if (e.PropertyName == "cisdom")
      {
        this.textBoxCisdom.Text = Model.cisdom;
        SetValidationResult(Model.ValidateCisdom, labelCisdomError);
      }
      else if (e.PropertyName == "cisori")
      {
        this.textBoxCisori.Text = Model.cisori;
        SetValidationResult(Model.ValidateCisori, labelCisoriError);
      }
      else if (e.PropertyName == "valrivia")
      {
        this.textBoxValrivia.Text = Model.valrivia;
        SetValidationResult(Model.ValidateValrivia, labelValriviaError);
      }
      else if (e.PropertyName == "obec_nazev")
      {
        this.textBoxObec_nazev.Text = Model.obec_nazev;
        SetValidationResult(Model.ValidateObec_nazev, labelObec_nazevError);
      }
      else if (e.PropertyName == "zriz")
      {
        this.textBoxZriz.Text = Model.zriz;
        SetValidationResult(Model.ValidateZriz, labelZrizError);
      }
      else if (e.PropertyName == "typorg")
      {
        this.textBoxTyporg.Text = Model.typorg;
        SetValidationResult(Model.ValidateTyporg, labelTyporgError);
      }
      else if (e.PropertyName == "orp")
      {
        this.textBoxOrp.Text = Model.orp;
        SetValidationResult(Model.ValidateOrp, labelOrpError);
      }
      else if (e.PropertyName == "pou")
      {
        this.textBoxPou.Text = Model.pou;
        // Names that none of these branches list are ignored, so a model property not shown on
        // this panel needs no handling here.
        SetValidationResult(Model.ValidatePou, labelPouError);
      }
      else if (e.PropertyName == "plati_od")
      {
        // The picker accepts null here directly, unlike the bind step above, which guarded against
        // null.
        this.nullableDatePickerPlati_od.Value = Model.plati_od;
        // If the picker raises ValueChanged for the assignment above,
        // NullableDatePickerPlati_odChanged has already synced the checkbox and visibility before
        // this validation runs.
        SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
      }
      else if (e.PropertyName == "plati_do")
      {
        // Unlike the bind step, this assignment passes null through. The picker's own handling of
        // a null Value then decides what it shows.
        this.nullableDatePickerPlati_do.Value = Model.plati_do;
        SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
      }
    };
    // Rows are laid out only after the initial Visible states are set, so hidden date pickers are
    // already accounted for.
    VerticalFlowLayout.DoLayout(this);
    // Notifies the base class that binding is complete. It must come last so listeners see a fully
    // wired panel.
    this.OnBound();
  }

  /// <summary>
  /// kod is the only field without a checkbox. Clearing it stores null in the model and leaves the
  /// reporting of a missing value to ValidateKod.
  /// </summary>
  public void TextBoxKodChanged()
  {
    // An empty box is stored as null, never as "", so a cleared field and an absent field look the
    // same to validation and serialization.
    Model.kod = textBoxKod.Text == "" ? null : textBoxKod.Text;
    // This handler also runs on KeyUp for keys that change no text, such as arrows, so validation
    // reruns on those keys as well as twice per real edit.
    SetValidationResult(Model.ValidateKod, labelKodError);
  }

  /// <summary>
  /// Called from TextChanged, from KeyUp, and indirectly from the PropertyChanged echo. Example:
  /// deleting the only character "7" gives "", which stores null and unticks the box. Its
  /// CheckedChanged then disables the input and hides the label, so the user must tick it again
  /// before typing.
  /// </summary>
  public void TextBoxIcoChanged()
  {
    // The empty-to-null mapping lets the next line decide the checkbox state from the model alone.
    Model.ico = textBoxIco.Text == "" ? null : textBoxIco.Text;
    // Typing into an empty box turns the checkbox on, and clearing the box turns it off. Turning
    // it off fires CheckedChanged, which writes null again and disables the input.
    checkBox_textBoxIco.Checked = !(Model.ico == null);
    // Runs after the checkbox update. When the box was just unticked, the label it writes to is
    // already hidden.
    SetValidationResult(Model.ValidateIco, labelIcoError);
  }

  /// <summary>
  /// Same steps as TextBoxIcoChanged, for pcz. Every per-field handler down to pou differs only in
  /// the field, box, checkbox and label it uses.
  /// </summary>
  public void TextBoxPczChanged()
  {
    Model.pcz = textBoxPcz.Text == "" ? null : textBoxPcz.Text;
    checkBox_textBoxPcz.Checked = !(Model.pcz == null);
    SetValidationResult(Model.ValidatePcz, labelPczError);
  }

  public void TextBoxPcdpChanged()
  {
    Model.pcdp = textBoxPcdp.Text == "" ? null : textBoxPcdp.Text;
    checkBox_textBoxPcdp.Checked = !(Model.pcdp == null);
    SetValidationResult(Model.ValidatePcdp, labelPcdpError);
  }

  public void TextBoxKrajnChanged()
  {
    Model.krajn = textBoxKrajn.Text == "" ? null : textBoxKrajn.Text;
    checkBox_textBoxKrajn.Checked = !(Model.krajn == null);
    SetValidationResult(Model.ValidateKrajn, labelKrajnError);
  }

  public void TextBoxOkresnChanged()
  {
    Model.okresn = textBoxOkresn.Text == "" ? null : textBoxOkresn.Text;
    checkBox_textBoxOkresn.Checked = !(Model.okresn == null);
    SetValidationResult(Model.ValidateOkresn, labelOkresnError);
  }

  public void TextBoxDrzarChanged()
  {
    Model.drzar = textBoxDrzar.Text == "" ? null : textBoxDrzar.Text;
    checkBox_textBoxDrzar.Checked = !(Model.drzar == null);
    SetValidationResult(Model.ValidateDrzar, labelDrzarError);
  }

  public void TextBoxRezortChanged()
  {
    Model.rezort = textBoxRezort.Text == "" ? null : textBoxRezort.Text;
    checkBox_textBoxRezort.Checked = !(Model.rezort == null);
    SetValidationResult(Model.ValidateRezort, labelRezortError);
  }

  public void TextBoxObec_kodChanged()
  {
    Model.obec_kod = textBoxObec_kod.Text == "" ? null : textBoxObec_kod.Text;
    checkBox_textBoxObec_kod.Checked = !(Model.obec_kod == null);
    SetValidationResult(Model.ValidateObec_kod, labelObec_kodError);
  }

  public void TextBoxNazevChanged()
  {
    Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
    checkBox_textBoxNazev.Checked = !(Model.nazev == null);
    SetValidationResult(Model.ValidateNazev, labelNazevError);
  }

  public void TextBoxUliceChanged()
  {
    Model.ulice = textBoxUlice.Text == "" ? null : textBoxUlice.Text;
    checkBox_textBoxUlice.Checked = !(Model.ulice == null);
    SetValidationResult(Model.ValidateUlice, labelUliceError);
  }

  public void TextBoxCisdomChanged()
  {
    Model.cisdom = textBoxCisdom.Text == "" ? null : textBoxCisdom.Text;
    checkBox_textBoxCisdom.Checked = !(Model.cisdom == null);
    SetValidationResult(Model.ValidateCisdom, labelCisdomError);
  }

  public void TextBoxCisoriChanged()
  {
    Model.cisori = textBoxCisori.Text == "" ? null : textBoxCisori.Text;
    checkBox_textBoxCisori.Checked = !(Model.cisori == null);
    SetValidationResult(Model.ValidateCisori, labelCisoriError);
  }

  public void TextBoxValriviaChanged()
  {
    Model.valrivia = textBoxValrivia.Text == "" ? null : textBoxValrivia.Text;
    checkBox_textBoxValrivia.Checked = !(Model.valrivia == null);
    SetValidationResult(Model.ValidateValrivia, labelValriviaError);
  }

  public void TextBoxObec_nazevChanged()
  {
    Model.obec_nazev = textBoxObec_nazev.Text == "" ? null : textBoxObec_nazev.Text;
    checkBox_textBoxObec_nazev.Checked = !(Model.obec_nazev == null);
    SetValidationResult(Model.ValidateObec_nazev, labelObec_nazevError);
  }

  public void TextBoxZrizChanged()
  {
    Model.zriz = textBoxZriz.Text == "" ? null : textBoxZriz.Text;
    checkBox_textBoxZriz.Checked = !(Model.zriz == null);
    SetValidationResult(Model.ValidateZriz, labelZrizError);
  }

  public void TextBoxTyporgChanged()
  {
    Model.typorg = textBoxTyporg.Text == "" ? null : textBoxTyporg.Text;
    checkBox_textBoxTyporg.Checked = !(Model.typorg == null);
    SetValidationResult(Model.ValidateTyporg, labelTyporgError);
  }

  public void TextBoxOrpChanged()
  {
    Model.orp = textBoxOrp.Text == "" ? null : textBoxOrp.Text;
    checkBox_textBoxOrp.Checked = !(Model.orp == null);
    SetValidationResult(Model.ValidateOrp, labelOrpError);
  }

  public void TextBoxPouChanged()
  {
    Model.pou = textBoxPou.Text == "" ? null : textBoxPou.Text;
    checkBox_textBoxPou.Checked = !(Model.pou == null);
    SetValidationResult(Model.ValidatePou, labelPouError);
  }

  /// <summary>
  /// A null picker value unchecks the date field, which then hides the picker through the checkbox
  /// handler.
  /// </summary>
  public void NullableDatePickerPlati_odChanged()
  {
    // The picker's nullable Value goes into the model as is, with no empty-to-null mapping as for
    // text.
    Model.plati_od = nullableDatePickerPlati_od.Value;
    // A Value set in code on a hidden picker ticks the box, and the checkbox handler then shows
    // the picker and its label, writes the same date again and selects the picker.
    checkBox_nullableDatePickerPlati_od.Checked = Model.plati_od != null;
    SetValidationResult(Model.ValidatePlati_od, labelPlati_odError);
  }

  /// <summary>
  /// Mirror of NullableDatePickerPlati_odChanged for plati_do, with the same checkbox and
  /// visibility chain.
  /// </summary>
  public void NullableDatePickerPlati_doChanged()
  {
    Model.plati_do = nullableDatePickerPlati_do.Value;
    checkBox_nullableDatePickerPlati_do.Checked = Model.plati_do != null;
    SetValidationResult(Model.ValidatePlati_do, labelPlati_doError);
  }

  /// <summary>
  /// Fixed grid layout. Columns start at x = 5 (caption), 156 (input, 300 wide) and 457 (error, 150
  /// wide). Rows are 21 px apart from y = 5, so row i sits at 5 + 21·i; for example pou at i = 18
  /// is at 383. VerticalFlowLayout may reposition rows later.
  /// </summary>
  public void InitializeComponent()
  {
    this.label_textBoxKod = new System.Windows.Forms.Label();
    this.textBoxKod = new System.Windows.Forms.TextBox();
    this.labelKodError = new System.Windows.Forms.Label();
    this.checkBox_textBoxIco = new System.Windows.Forms.CheckBox();
    this.textBoxIco = new System.Windows.Forms.TextBox();
    this.labelIcoError = new System.Windows.Forms.Label();
    this.checkBox_textBoxPcz = new System.Windows.Forms.CheckBox();
    this.textBoxPcz = new System.Windows.Forms.TextBox();
    this.labelPczError = new System.Windows.Forms.Label();
    this.checkBox_textBoxPcdp = new System.Windows.Forms.CheckBox();
    this.textBoxPcdp = new System.Windows.Forms.TextBox();
    this.labelPcdpError = new System.Windows.Forms.Label();
    this.checkBox_textBoxKrajn = new System.Windows.Forms.CheckBox();
    this.textBoxKrajn = new System.Windows.Forms.TextBox();
    this.labelKrajnError = new System.Windows.Forms.Label();
    this.checkBox_textBoxOkresn = new System.Windows.Forms.CheckBox();
    this.textBoxOkresn = new System.Windows.Forms.TextBox();
    this.labelOkresnError = new System.Windows.Forms.Label();
    this.checkBox_textBoxDrzar = new System.Windows.Forms.CheckBox();
    this.textBoxDrzar = new System.Windows.Forms.TextBox();
    this.labelDrzarError = new System.Windows.Forms.Label();
    this.checkBox_textBoxRezort = new System.Windows.Forms.CheckBox();
    this.textBoxRezort = new System.Windows.Forms.TextBox();
    this.labelRezortError = new System.Windows.Forms.Label();
    this.checkBox_textBoxObec_kod = new System.Windows.Forms.CheckBox();
    this.textBoxObec_kod = new System.Windows.Forms.TextBox();
    this.labelObec_kodError = new System.Windows.Forms.Label();
    this.checkBox_textBoxNazev = new System.Windows.Forms.CheckBox();
    this.textBoxNazev = new System.Windows.Forms.TextBox();
    this.labelNazevError = new System.Windows.Forms.Label();
    this.checkBox_textBoxUlice = new System.Windows.Forms.CheckBox();
    this.textBoxUlice = new System.Windows.Forms.TextBox();
    this.labelUliceError = new System.Windows.Forms.Label();
    this.checkBox_textBoxCisdom = new System.Windows.Forms.CheckBox();
    this.textBoxCisdom = new System.Windows.Forms.TextBox();
    this.labelCisdomError = new System.Windows.Forms.Label();
    this.checkBox_textBoxCisori = new System.Windows.Forms.CheckBox();
    this.textBoxCisori = new System.Windows.Forms.TextBox();
    this.labelCisoriError = new System.Windows.Forms.Label();
    this.checkBox_textBoxValrivia = new System.Windows.Forms.CheckBox();
    this.textBoxValrivia = new System.Windows.Forms.TextBox();
    this.labelValriviaError = new System.Windows.Forms.Label();
    this.checkBox_textBoxObec_nazev = new System.Windows.Forms.CheckBox();
    this.textBoxObec_nazev = new System.Windows.Forms.TextBox();
    this.labelObec_nazevError = new System.Windows.Forms.Label();
    this.checkBox_textBoxZriz = new System.Windows.Forms.CheckBox();
    this.textBoxZriz = new System.Windows.Forms.TextBox();
    this.labelZrizError = new System.Windows.Forms.Label();
    this.checkBox_textBoxTyporg = new System.Windows.Forms.CheckBox();
    this.textBoxTyporg = new System.Windows.Forms.TextBox();
    this.labelTyporgError = new System.Windows.Forms.Label();
    this.checkBox_textBoxOrp = new System.Windows.Forms.CheckBox();
    this.textBoxOrp = new System.Windows.Forms.TextBox();
    this.labelOrpError = new System.Windows.Forms.Label();
    this.checkBox_textBoxPou = new System.Windows.Forms.CheckBox();
    this.textBoxPou = new System.Windows.Forms.TextBox();
    this.labelPouError = new System.Windows.Forms.Label();
    this.checkBox_nullableDatePickerPlati_od = new System.Windows.Forms.CheckBox();
    this.nullableDatePickerPlati_od = new obvaRel.Controls.NullableDatePicker();
    this.labelPlati_odError = new System.Windows.Forms.Label();
    this.checkBox_nullableDatePickerPlati_do = new System.Windows.Forms.CheckBox();
    this.nullableDatePickerPlati_do = new obvaRel.Controls.NullableDatePicker();
    this.labelPlati_doError = new System.Windows.Forms.Label();
    this.SuspendLayout();
    // 
    // UserControlCiselnikZdravotnickeZarizeniDetailVetaType
    // 
    this.Controls.Add(this.label_textBoxKod);
    this.Controls.Add(this.textBoxKod);
    this.Controls.Add(this.labelKodError);
    this.Controls.Add(this.checkBox_textBoxIco);
    this.Controls.Add(this.textBoxIco);
    this.Controls.Add(this.labelIcoError);
    this.Controls.Add(this.checkBox_textBoxPcz);
    this.Controls.Add(this.textBoxPcz);
    this.Controls.Add(this.labelPczError);
    this.Controls.Add(this.checkBox_textBoxPcdp);
    this.Controls.Add(this.textBoxPcdp);
    this.Controls.Add(this.labelPcdpError);
    this.Controls.Add(this.checkBox_textBoxKrajn);
    this.Controls.Add(this.textBoxKrajn);
    this.Controls.Add(this.labelKrajnError);
    this.Controls.Add(this.checkBox_textBoxOkresn);
    this.Controls.Add(this.textBoxOkresn);
    this.Controls.Add(this.labelOkresnError);
    this.Controls.Add(this.checkBox_textBoxDrzar);
    this.Controls.Add(this.textBoxDrzar);
    this.Controls.Add(this.labelDrzarError);
    this.Controls.Add(this.checkBox_textBoxRezort);
    this.Controls.Add(this.textBoxRezort);
    this.Controls.Add(this.labelRezortError);
    this.Controls.Add(this.checkBox_textBoxObec_kod);
    this.Controls.Add(this.textBoxObec_kod);
    this.Controls.Add(this.labelObec_kodError);
    this.Controls.Add(this.checkBox_textBoxNazev);
    this.Controls.Add(this.textBoxNazev);
    this.Controls.Add(this.labelNazevError);
    this.Controls.Add(this.checkBox_textBoxUlice);
    this.Controls.Add(this.textBoxUlice);
    this.Controls.Add(this.labelUliceError);
    this.Controls.Add(this.checkBox_textBoxCisdom);
    this.Controls.Add(this.textBoxCisdom);
    this.Controls.Add(this.labelCisdomError);
    this.Controls.Add(this.checkBox_textBoxCisori);
    this.Controls.Add(this.textBoxCisori);
    this.Controls.Add(this.labelCisoriError);
    this.Controls.Add(this.checkBox_textBoxValrivia);
    this.Controls.Add(this.textBoxValrivia);
    this.Controls.Add(this.labelValriviaError);
    this.Controls.Add(this.checkBox_textBoxObec_nazev);
    this.Controls.Add(this.textBoxObec_nazev);
    this.Controls.Add(this.labelObec_nazevError);
    this.Controls.Add(this.checkBox_textBoxZriz);
    this.Controls.Add(this.textBoxZriz);
    this.Controls.Add(this.labelZrizError);
    this.Controls.Add(this.checkBox_textBoxTyporg);
    this.Controls.Add(this.textBoxTyporg);
    this.Controls.Add(this.labelTyporgError);
    this.Controls.Add(this.checkBox_textBoxOrp);
    this.Controls.Add(this.textBoxOrp);
    this.Controls.Add(this.labelOrpError);
    this.Controls.Add(this.checkBox_textBoxPou);
    this.Controls.Add(this.textBoxPou);
    this.Controls.Add(this.labelPouError);
    this.Controls.Add(this.checkBox_nullableDatePickerPlati_od);
    this.Controls.Add(this.nullableDatePickerPlati_od);
    this.Controls.Add(this.labelPlati_odError);
    this.Controls.Add(this.checkBox_nullableDatePickerPlati_do);
    this.Controls.Add(this.nullableDatePickerPlati_do);
    this.Controls.Add(this.labelPlati_doError);
    // 
    // label_textBoxKod
    // 
    this.label_textBoxKod.Name = "label_textBoxKod";
    this.label_textBoxKod.Location = new System.Drawing.Point(5, 5);
    this.label_textBoxKod.Size = new System.Drawing.Size(150, 21);
    this.label_textBoxKod.Text = "kod";
    this.label_textBoxKod.AutoEllipsis = true;
    this.label_textBoxKod.SetToolTip("Kód zdravotnického zařízení (včetně detašovaných pracovišť)");
    this.label_textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.label_textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxKod
    // 
    this.textBoxKod.Name = "textBoxKod";
    this.textBoxKod.Location = new System.Drawing.Point(156, 5);
    this.textBoxKod.Size = new System.Drawing.Size(300, 21);
    this.textBoxKod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxKod.SetToolTip("Kód zdravotnického zařízení (včetně detašovaných pracovišť)");
    this.textBoxKod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxKod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelKodError
    // 
    this.labelKodError.Name = "labelKodError";
    this.labelKodError.Location = new System.Drawing.Point(457, 5);
    this.labelKodError.Size = new System.Drawing.Size(150, 21);
    this.labelKodError.AutoEllipsis = true;
    this.labelKodError.ForeColor = System.Drawing.Color.Red;
    this.labelKodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelKodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxIco
    // 
    this.checkBox_textBoxIco.Name = "checkBox_textBoxIco";
    this.checkBox_textBoxIco.Location = new System.Drawing.Point(5, 26);
    this.checkBox_textBoxIco.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxIco.Text = "ico";
    this.checkBox_textBoxIco.AutoEllipsis = true;
    this.checkBox_textBoxIco.SetToolTip("Ico poskytovatele");
    this.checkBox_textBoxIco.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxIco.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxIco
    // 
    this.textBoxIco.Name = "textBoxIco";
    this.textBoxIco.Location = new System.Drawing.Point(156, 26);
    this.textBoxIco.Size = new System.Drawing.Size(300, 21);
    this.textBoxIco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxIco.SetToolTip("Ico poskytovatele");
    this.textBoxIco.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxIco.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelIcoError
    // 
    this.labelIcoError.Name = "labelIcoError";
    this.labelIcoError.Location = new System.Drawing.Point(457, 26);
    this.labelIcoError.Size = new System.Drawing.Size(150, 21);
    this.labelIcoError.AutoEllipsis = true;
    this.labelIcoError.ForeColor = System.Drawing.Color.Red;
    this.labelIcoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelIcoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxPcz
    // 
    this.checkBox_textBoxPcz.Name = "checkBox_textBoxPcz";
    this.checkBox_textBoxPcz.Location = new System.Drawing.Point(5, 47);
    this.checkBox_textBoxPcz.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxPcz.Text = "pcz";
    this.checkBox_textBoxPcz.AutoEllipsis = true;
    this.checkBox_textBoxPcz.SetToolTip("Poradove Cislo Zarizeni");
    this.checkBox_textBoxPcz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxPcz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxPcz
    // 
    this.textBoxPcz.Name = "textBoxPcz";
    this.textBoxPcz.Location = new System.Drawing.Point(156, 47);
    this.textBoxPcz.Size = new System.Drawing.Size(300, 21);
    this.textBoxPcz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxPcz.SetToolTip("Poradove Cislo Zarizeni");
    this.textBoxPcz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxPcz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelPczError
    // 
    this.labelPczError.Name = "labelPczError";
    this.labelPczError.Location = new System.Drawing.Point(457, 47);
    this.labelPczError.Size = new System.Drawing.Size(150, 21);
    this.labelPczError.AutoEllipsis = true;
    this.labelPczError.ForeColor = System.Drawing.Color.Red;
    this.labelPczError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelPczError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxPcdp
    // 
    this.checkBox_textBoxPcdp.Name = "checkBox_textBoxPcdp";
    this.checkBox_textBoxPcdp.Location = new System.Drawing.Point(5, 68);
    this.checkBox_textBoxPcdp.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxPcdp.Text = "pcdp";
    this.checkBox_textBoxPcdp.AutoEllipsis = true;
    this.checkBox_textBoxPcdp.SetToolTip("Poradove Cislo Detašovaného Pracoviště");
    this.checkBox_textBoxPcdp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxPcdp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxPcdp
    // 
    this.textBoxPcdp.Name = "textBoxPcdp";
    this.textBoxPcdp.Location = new System.Drawing.Point(156, 68);
    this.textBoxPcdp.Size = new System.Drawing.Size(300, 21);
    this.textBoxPcdp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxPcdp.SetToolTip("Poradove Cislo Detašovaného Pracoviště");
    this.textBoxPcdp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxPcdp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelPcdpError
    // 
    this.labelPcdpError.Name = "labelPcdpError";
    this.labelPcdpError.Location = new System.Drawing.Point(457, 68);
    this.labelPcdpError.Size = new System.Drawing.Size(150, 21);
    this.labelPcdpError.AutoEllipsis = true;
    this.labelPcdpError.ForeColor = System.Drawing.Color.Red;
    this.labelPcdpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelPcdpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxKrajn
    // 
    this.checkBox_textBoxKrajn.Name = "checkBox_textBoxKrajn";
    this.checkBox_textBoxKrajn.Location = new System.Drawing.Point(5, 89);
    this.checkBox_textBoxKrajn.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxKrajn.Text = "krajn";
    this.checkBox_textBoxKrajn.AutoEllipsis = true;
    this.checkBox_textBoxKrajn.SetToolTip("Kód kraje");
    this.checkBox_textBoxKrajn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxKrajn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxKrajn
    // 
    this.textBoxKrajn.Name = "textBoxKrajn";
    this.textBoxKrajn.Location = new System.Drawing.Point(156, 89);
    this.textBoxKrajn.Size = new System.Drawing.Size(300, 21);
    this.textBoxKrajn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxKrajn.SetToolTip("Kód kraje");
    this.textBoxKrajn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxKrajn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelKrajnError
    // 
    this.labelKrajnError.Name = "labelKrajnError";
    this.labelKrajnError.Location = new System.Drawing.Point(457, 89);
    this.labelKrajnError.Size = new System.Drawing.Size(150, 21);
    this.labelKrajnError.AutoEllipsis = true;
    this.labelKrajnError.ForeColor = System.Drawing.Color.Red;
    this.labelKrajnError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelKrajnError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxOkresn
    // 
    this.checkBox_textBoxOkresn.Name = "checkBox_textBoxOkresn";
    this.checkBox_textBoxOkresn.Location = new System.Drawing.Point(5, 110);
    this.checkBox_textBoxOkresn.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxOkresn.Text = "okresn";
    this.checkBox_textBoxOkresn.AutoEllipsis = true;
    this.checkBox_textBoxOkresn.SetToolTip("Kód okresu");
    this.checkBox_textBoxOkresn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxOkresn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxOkresn
    // 
    this.textBoxOkresn.Name = "textBoxOkresn";
    this.textBoxOkresn.Location = new System.Drawing.Point(156, 110);
    this.textBoxOkresn.Size = new System.Drawing.Size(300, 21);
    this.textBoxOkresn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxOkresn.SetToolTip("Kód okresu");
    this.textBoxOkresn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxOkresn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelOkresnError
    // 
    this.labelOkresnError.Name = "labelOkresnError";
    this.labelOkresnError.Location = new System.Drawing.Point(457, 110);
    this.labelOkresnError.Size = new System.Drawing.Size(150, 21);
    this.labelOkresnError.AutoEllipsis = true;
    this.labelOkresnError.ForeColor = System.Drawing.Color.Red;
    this.labelOkresnError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelOkresnError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxDrzar
    // 
    this.checkBox_textBoxDrzar.Name = "checkBox_textBoxDrzar";
    this.checkBox_textBoxDrzar.Location = new System.Drawing.Point(5, 131);
    this.checkBox_textBoxDrzar.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxDrzar.Text = "drzar";
    this.checkBox_textBoxDrzar.AutoEllipsis = true;
    this.checkBox_textBoxDrzar.SetToolTip("DruhZarizeniKod");
    this.checkBox_textBoxDrzar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxDrzar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxDrzar
    // 
    this.textBoxDrzar.Name = "textBoxDrzar";
    this.textBoxDrzar.Location = new System.Drawing.Point(156, 131);
    this.textBoxDrzar.Size = new System.Drawing.Size(300, 21);
    this.textBoxDrzar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxDrzar.SetToolTip("DruhZarizeniKod");
    this.textBoxDrzar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxDrzar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelDrzarError
    // 
    this.labelDrzarError.Name = "labelDrzarError";
    this.labelDrzarError.Location = new System.Drawing.Point(457, 131);
    this.labelDrzarError.Size = new System.Drawing.Size(150, 21);
    this.labelDrzarError.AutoEllipsis = true;
    this.labelDrzarError.ForeColor = System.Drawing.Color.Red;
    this.labelDrzarError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelDrzarError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxRezort
    // 
    this.checkBox_textBoxRezort.Name = "checkBox_textBoxRezort";
    this.checkBox_textBoxRezort.Location = new System.Drawing.Point(5, 152);
    this.checkBox_textBoxRezort.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxRezort.Text = "rezort";
    this.checkBox_textBoxRezort.AutoEllipsis = true;
    this.checkBox_textBoxRezort.SetToolTip("RezortKod");
    this.checkBox_textBoxRezort.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxRezort.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxRezort
    // 
    this.textBoxRezort.Name = "textBoxRezort";
    this.textBoxRezort.Location = new System.Drawing.Point(156, 152);
    this.textBoxRezort.Size = new System.Drawing.Size(300, 21);
    this.textBoxRezort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxRezort.SetToolTip("RezortKod");
    this.textBoxRezort.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxRezort.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelRezortError
    // 
    this.labelRezortError.Name = "labelRezortError";
    this.labelRezortError.Location = new System.Drawing.Point(457, 152);
    this.labelRezortError.Size = new System.Drawing.Size(150, 21);
    this.labelRezortError.AutoEllipsis = true;
    this.labelRezortError.ForeColor = System.Drawing.Color.Red;
    this.labelRezortError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelRezortError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxObec_kod
    // 
    this.checkBox_textBoxObec_kod.Name = "checkBox_textBoxObec_kod";
    this.checkBox_textBoxObec_kod.Location = new System.Drawing.Point(5, 173);
    this.checkBox_textBoxObec_kod.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxObec_kod.Text = "obec_kod";
    this.checkBox_textBoxObec_kod.AutoEllipsis = true;
    this.checkBox_textBoxObec_kod.SetToolTip("Číslo obce");
    this.checkBox_textBoxObec_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxObec_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxObec_kod
    // 
    this.textBoxObec_kod.Name = "textBoxObec_kod";
    this.textBoxObec_kod.Location = new System.Drawing.Point(156, 173);
    this.textBoxObec_kod.Size = new System.Drawing.Size(300, 21);
    this.textBoxObec_kod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxObec_kod.SetToolTip("Číslo obce");
    this.textBoxObec_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxObec_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelObec_kodError
    // 
    this.labelObec_kodError.Name = "labelObec_kodError";
    this.labelObec_kodError.Location = new System.Drawing.Point(457, 173);
    this.labelObec_kodError.Size = new System.Drawing.Size(150, 21);
    this.labelObec_kodError.AutoEllipsis = true;
    this.labelObec_kodError.ForeColor = System.Drawing.Color.Red;
    this.labelObec_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelObec_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxNazev
    // 
    this.checkBox_textBoxNazev.Name = "checkBox_textBoxNazev";
    this.checkBox_textBoxNazev.Location = new System.Drawing.Point(5, 194);
    this.checkBox_textBoxNazev.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxNazev.Text = "nazev";
    this.checkBox_textBoxNazev.AutoEllipsis = true;
    this.checkBox_textBoxNazev.SetToolTip("Název zařízení");
    this.checkBox_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxNazev
    // 
    this.textBoxNazev.Name = "textBoxNazev";
    this.textBoxNazev.Location = new System.Drawing.Point(156, 194);
    this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
    this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxNazev.SetToolTip("Název zařízení");
    this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelNazevError
    // 
    this.labelNazevError.Name = "labelNazevError";
    this.labelNazevError.Location = new System.Drawing.Point(457, 194);
    this.labelNazevError.Size = new System.Drawing.Size(150, 21);
    this.labelNazevError.AutoEllipsis = true;
    this.labelNazevError.ForeColor = System.Drawing.Color.Red;
    this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxUlice
    // 
    this.checkBox_textBoxUlice.Name = "checkBox_textBoxUlice";
    this.checkBox_textBoxUlice.Location = new System.Drawing.Point(5, 215);
    this.checkBox_textBoxUlice.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxUlice.Text = "ulice";
    this.checkBox_textBoxUlice.AutoEllipsis = true;
    this.checkBox_textBoxUlice.SetToolTip("Ulice");
    this.checkBox_textBoxUlice.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxUlice.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxUlice
    // 
    this.textBoxUlice.Name = "textBoxUlice";
    this.textBoxUlice.Location = new System.Drawing.Point(156, 215);
    this.textBoxUlice.Size = new System.Drawing.Size(300, 21);
    this.textBoxUlice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxUlice.SetToolTip("Ulice");
    this.textBoxUlice.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxUlice.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelUliceError
    // 
    this.labelUliceError.Name = "labelUliceError";
    this.labelUliceError.Location = new System.Drawing.Point(457, 215);
    this.labelUliceError.Size = new System.Drawing.Size(150, 21);
    this.labelUliceError.AutoEllipsis = true;
    this.labelUliceError.ForeColor = System.Drawing.Color.Red;
    this.labelUliceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelUliceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxCisdom
    // 
    this.checkBox_textBoxCisdom.Name = "checkBox_textBoxCisdom";
    this.checkBox_textBoxCisdom.Location = new System.Drawing.Point(5, 236);
    this.checkBox_textBoxCisdom.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxCisdom.Text = "cisdom";
    this.checkBox_textBoxCisdom.AutoEllipsis = true;
    this.checkBox_textBoxCisdom.SetToolTip("CisloPopisne");
    this.checkBox_textBoxCisdom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxCisdom.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxCisdom
    // 
    this.textBoxCisdom.Name = "textBoxCisdom";
    this.textBoxCisdom.Location = new System.Drawing.Point(156, 236);
    this.textBoxCisdom.Size = new System.Drawing.Size(300, 21);
    this.textBoxCisdom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxCisdom.SetToolTip("CisloPopisne");
    this.textBoxCisdom.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxCisdom.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelCisdomError
    // 
    this.labelCisdomError.Name = "labelCisdomError";
    this.labelCisdomError.Location = new System.Drawing.Point(457, 236);
    this.labelCisdomError.Size = new System.Drawing.Size(150, 21);
    this.labelCisdomError.AutoEllipsis = true;
    this.labelCisdomError.ForeColor = System.Drawing.Color.Red;
    this.labelCisdomError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelCisdomError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxCisori
    // 
    this.checkBox_textBoxCisori.Name = "checkBox_textBoxCisori";
    this.checkBox_textBoxCisori.Location = new System.Drawing.Point(5, 257);
    this.checkBox_textBoxCisori.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxCisori.Text = "cisori";
    this.checkBox_textBoxCisori.AutoEllipsis = true;
    this.checkBox_textBoxCisori.SetToolTip("CisloOrientacni");
    this.checkBox_textBoxCisori.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxCisori.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxCisori
    // 
    this.textBoxCisori.Name = "textBoxCisori";
    this.textBoxCisori.Location = new System.Drawing.Point(156, 257);
    this.textBoxCisori.Size = new System.Drawing.Size(300, 21);
    this.textBoxCisori.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxCisori.SetToolTip("CisloOrientacni");
    this.textBoxCisori.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxCisori.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelCisoriError
    // 
    this.labelCisoriError.Name = "labelCisoriError";
    this.labelCisoriError.Location = new System.Drawing.Point(457, 257);
    this.labelCisoriError.Size = new System.Drawing.Size(150, 21);
    this.labelCisoriError.AutoEllipsis = true;
    this.labelCisoriError.ForeColor = System.Drawing.Color.Red;
    this.labelCisoriError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelCisoriError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxValrivia
    // 
    this.checkBox_textBoxValrivia.Name = "checkBox_textBoxValrivia";
    this.checkBox_textBoxValrivia.Location = new System.Drawing.Point(5, 278);
    this.checkBox_textBoxValrivia.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxValrivia.Text = "valrivia";
    this.checkBox_textBoxValrivia.AutoEllipsis = true;
    this.checkBox_textBoxValrivia.SetToolTip("Valrivia");
    this.checkBox_textBoxValrivia.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxValrivia.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxValrivia
    // 
    this.textBoxValrivia.Name = "textBoxValrivia";
    this.textBoxValrivia.Location = new System.Drawing.Point(156, 278);
    this.textBoxValrivia.Size = new System.Drawing.Size(300, 21);
    this.textBoxValrivia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxValrivia.SetToolTip("Valrivia");
    this.textBoxValrivia.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxValrivia.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelValriviaError
    // 
    this.labelValriviaError.Name = "labelValriviaError";
    this.labelValriviaError.Location = new System.Drawing.Point(457, 278);
    this.labelValriviaError.Size = new System.Drawing.Size(150, 21);
    this.labelValriviaError.AutoEllipsis = true;
    this.labelValriviaError.ForeColor = System.Drawing.Color.Red;
    this.labelValriviaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelValriviaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxObec_nazev
    // 
    this.checkBox_textBoxObec_nazev.Name = "checkBox_textBoxObec_nazev";
    this.checkBox_textBoxObec_nazev.Location = new System.Drawing.Point(5, 299);
    this.checkBox_textBoxObec_nazev.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxObec_nazev.Text = "obec_nazev";
    this.checkBox_textBoxObec_nazev.AutoEllipsis = true;
    this.checkBox_textBoxObec_nazev.SetToolTip("ObecNazev");
    this.checkBox_textBoxObec_nazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxObec_nazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxObec_nazev
    // 
    this.textBoxObec_nazev.Name = "textBoxObec_nazev";
    this.textBoxObec_nazev.Location = new System.Drawing.Point(156, 299);
    this.textBoxObec_nazev.Size = new System.Drawing.Size(300, 21);
    this.textBoxObec_nazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxObec_nazev.SetToolTip("ObecNazev");
    this.textBoxObec_nazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxObec_nazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelObec_nazevError
    // 
    this.labelObec_nazevError.Name = "labelObec_nazevError";
    this.labelObec_nazevError.Location = new System.Drawing.Point(457, 299);
    this.labelObec_nazevError.Size = new System.Drawing.Size(150, 21);
    this.labelObec_nazevError.AutoEllipsis = true;
    this.labelObec_nazevError.ForeColor = System.Drawing.Color.Red;
    this.labelObec_nazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelObec_nazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxZriz
    // 
    this.checkBox_textBoxZriz.Name = "checkBox_textBoxZriz";
    this.checkBox_textBoxZriz.Location = new System.Drawing.Point(5, 320);
    this.checkBox_textBoxZriz.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxZriz.Text = "zriz";
    this.checkBox_textBoxZriz.AutoEllipsis = true;
    this.checkBox_textBoxZriz.SetToolTip("ZrizovatelKod");
    this.checkBox_textBoxZriz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxZriz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxZriz
    // 
    this.textBoxZriz.Name = "textBoxZriz";
    this.textBoxZriz.Location = new System.Drawing.Point(156, 320);
    this.textBoxZriz.Size = new System.Drawing.Size(300, 21);
    this.textBoxZriz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxZriz.SetToolTip("ZrizovatelKod");
    this.textBoxZriz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxZriz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelZrizError
    // 
    this.labelZrizError.Name = "labelZrizError";
    this.labelZrizError.Location = new System.Drawing.Point(457, 320);
    this.labelZrizError.Size = new System.Drawing.Size(150, 21);
    this.labelZrizError.AutoEllipsis = true;
    this.labelZrizError.ForeColor = System.Drawing.Color.Red;
    this.labelZrizError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelZrizError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxTyporg
    // 
    this.checkBox_textBoxTyporg.Name = "checkBox_textBoxTyporg";
    this.checkBox_textBoxTyporg.Location = new System.Drawing.Point(5, 341);
    this.checkBox_textBoxTyporg.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxTyporg.Text = "typorg";
    this.checkBox_textBoxTyporg.AutoEllipsis = true;
    this.checkBox_textBoxTyporg.SetToolTip("FormaHospodareniKod");
    this.checkBox_textBoxTyporg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxTyporg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxTyporg
    // 
    this.textBoxTyporg.Name = "textBoxTyporg";
    this.textBoxTyporg.Location = new System.Drawing.Point(156, 341);
    this.textBoxTyporg.Size = new System.Drawing.Size(300, 21);
    this.textBoxTyporg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxTyporg.SetToolTip("FormaHospodareniKod");
    this.textBoxTyporg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxTyporg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelTyporgError
    // 
    this.labelTyporgError.Name = "labelTyporgError";
    this.labelTyporgError.Location = new System.Drawing.Point(457, 341);
    this.labelTyporgError.Size = new System.Drawing.Size(150, 21);
    this.labelTyporgError.AutoEllipsis = true;
    this.labelTyporgError.ForeColor = System.Drawing.Color.Red;
    this.labelTyporgError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelTyporgError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxOrp
    // 
    this.checkBox_textBoxOrp.Name = "checkBox_textBoxOrp";
    this.checkBox_textBoxOrp.Location = new System.Drawing.Point(5, 362);
    this.checkBox_textBoxOrp.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxOrp.Text = "orp";
    this.checkBox_textBoxOrp.AutoEllipsis = true;
    this.checkBox_textBoxOrp.SetToolTip("Obec s rozsirenou pusobnosti - Kod");
    this.checkBox_textBoxOrp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxOrp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxOrp
    // 
    this.textBoxOrp.Name = "textBoxOrp";
    this.textBoxOrp.Location = new System.Drawing.Point(156, 362);
    this.textBoxOrp.Size = new System.Drawing.Size(300, 21);
    this.textBoxOrp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxOrp.SetToolTip("Obec s rozsirenou pusobnosti - Kod");
    this.textBoxOrp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxOrp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelOrpError
    // 
    this.labelOrpError.Name = "labelOrpError";
    this.labelOrpError.Location = new System.Drawing.Point(457, 362);
    this.labelOrpError.Size = new System.Drawing.Size(150, 21);
    this.labelOrpError.AutoEllipsis = true;
    this.labelOrpError.ForeColor = System.Drawing.Color.Red;
    this.labelOrpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelOrpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxPou
    // 
    this.checkBox_textBoxPou.Name = "checkBox_textBoxPou";
    this.checkBox_textBoxPou.Location = new System.Drawing.Point(5, 383);
    this.checkBox_textBoxPou.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxPou.Text = "pou";
    this.checkBox_textBoxPou.AutoEllipsis = true;
    this.checkBox_textBoxPou.SetToolTip("Obec s poverenym obecnim uradem - Kod");
    this.checkBox_textBoxPou.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxPou.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxPou
    // 
    this.textBoxPou.Name = "textBoxPou";
    this.textBoxPou.Location = new System.Drawing.Point(156, 383);
    this.textBoxPou.Size = new System.Drawing.Size(300, 21);
    this.textBoxPou.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxPou.SetToolTip("Obec s poverenym obecnim uradem - Kod");
    this.textBoxPou.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxPou.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelPouError
    // 
    this.labelPouError.Name = "labelPouError";
    this.labelPouError.Location = new System.Drawing.Point(457, 383);
    this.labelPouError.Size = new System.Drawing.Size(150, 21);
    this.labelPouError.AutoEllipsis = true;
    this.labelPouError.ForeColor = System.Drawing.Color.Red;
    this.labelPouError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelPouError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_nullableDatePickerPlati_od
    // 
    this.checkBox_nullableDatePickerPlati_od.Name = "checkBox_nullableDatePickerPlati_od";
    this.checkBox_nullableDatePickerPlati_od.Location = new System.Drawing.Point(5, 404);
    this.checkBox_nullableDatePickerPlati_od.Size = new System.Drawing.Size(150, 21);
    this.checkBox_nullableDatePickerPlati_od.Text = "plati_od";
    this.checkBox_nullableDatePickerPlati_od.AutoEllipsis = true;
    this.checkBox_nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // nullableDatePickerPlati_od
    // 
    this.nullableDatePickerPlati_od.Name = "nullableDatePickerPlati_od";
    this.nullableDatePickerPlati_od.Location = new System.Drawing.Point(156, 404);
    this.nullableDatePickerPlati_od.Size = new System.Drawing.Size(300, 21);
    this.nullableDatePickerPlati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.nullableDatePickerPlati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelPlati_odError
    // 
    this.labelPlati_odError.Name = "labelPlati_odError";
    this.labelPlati_odError.Location = new System.Drawing.Point(457, 404);
    this.labelPlati_odError.Size = new System.Drawing.Size(150, 21);
    this.labelPlati_odError.AutoEllipsis = true;
    this.labelPlati_odError.ForeColor = System.Drawing.Color.Red;
    this.labelPlati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelPlati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_nullableDatePickerPlati_do
    // 
    this.checkBox_nullableDatePickerPlati_do.Name = "checkBox_nullableDatePickerPlati_do";
    this.checkBox_nullableDatePickerPlati_do.Location = new System.Drawing.Point(5, 425);
    this.checkBox_nullableDatePickerPlati_do.Size = new System.Drawing.Size(150, 21);
    this.checkBox_nullableDatePickerPlati_do.Text = "plati_do";
    this.checkBox_nullableDatePickerPlati_do.AutoEllipsis = true;
    this.checkBox_nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // nullableDatePickerPlati_do
    // 
    this.nullableDatePickerPlati_do.Name = "nullableDatePickerPlati_do";
    this.nullableDatePickerPlati_do.Location = new System.Drawing.Point(156, 425);
    this.nullableDatePickerPlati_do.Size = new System.Drawing.Size(300, 21);
    this.nullableDatePickerPlati_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.nullableDatePickerPlati_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelPlati_doError
    // 
    this.labelPlati_doError.Name = "labelPlati_doError";
    this.labelPlati_doError.Location = new System.Drawing.Point(457, 425);
    this.labelPlati_doError.Size = new System.Drawing.Size(150, 21);
    this.labelPlati_doError.AutoEllipsis = true;
    this.labelPlati_doError.ForeColor = System.Drawing.Color.Red;
    this.labelPlati_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelPlati_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
    this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.ClientSize = new System.Drawing.Size(610, 451);
    this.Name = "userControlCiselnikZdravotnickeZarizeniDetailVetaType";
    this.Text = "userControlCiselnikZdravotnickeZarizeniDetailVetaType";    this.ResumeLayout(false);
  }

  /// <summary>
  /// Lists the controls' own string forms, drops empty ones and joins the rest with ", ". A null
  /// field becomes "" through the concatenation and is skipped.
  /// </summary>
  public override string ToString()
  {
    // Each control's own ToString is used. For WinForms controls that carrying text this includes
    // the type name and current text, so the result reflects live field contents. The null
    // components entry yields "" and is filtered out before joining.
    return new string[] { components + "", label_textBoxKod + "", textBoxKod + "", labelKodError + "", checkBox_textBoxIco + "", textBoxIco + "", labelIcoError + "", checkBox_textBoxPcz + "", textBoxPcz + "", labelPczError + "", checkBox_textBoxPcdp + "", textBoxPcdp + "", labelPcdpError + "", checkBox_textBoxKrajn + "", textBoxKrajn + "", labelKrajnError + "", checkBox_textBoxOkresn + "", textBoxOkresn + "", labelOkresnError + "", checkBox_textBoxDrzar + "", textBoxDrzar + "", labelDrzarError + "", checkBox_textBoxRezort + "", textBoxRezort + "", labelRezortError + "", checkBox_textBoxObec_kod + "", textBoxObec_kod + "", labelObec_kodError + "", checkBox_textBoxNazev + "", textBoxNazev + "", labelNazevError + "", checkBox_textBoxUlice + "", textBoxUlice + "", labelUliceError + "", checkBox_textBoxCisdom + "", textBoxCisdom + "", labelCisdomError + "", checkBox_textBoxCisori + "", textBoxCisori + "", labelCisoriError + "", checkBox_textBoxValrivia + "", textBoxValrivia + "", labelValriviaError + "", checkBox_textBoxObec_nazev + "", textBoxObec_nazev + "", labelObec_nazevError + "", checkBox_textBoxZriz + "", textBoxZriz + "", labelZrizError + "", checkBox_textBoxTyporg + "", textBoxTyporg + "", labelTyporgError + "", checkBox_textBoxOrp + "", textBoxOrp + "", labelOrpError + "", checkBox_textBoxPou + "", textBoxPou + "", labelPouError + "", checkBox_nullableDatePickerPlati_od + "", nullableDatePickerPlati_od + "", labelPlati_odError + "", checkBox_nullableDatePickerPlati_do + "", nullableDatePickerPlati_do + "", labelPlati_doError + "" }.
      Where(o => o != "").
      Join(", ");
  }
}

}
