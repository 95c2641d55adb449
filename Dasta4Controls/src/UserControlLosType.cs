/*
 * Builds a Windows Forms editor for one losType object: a column of optional rows, each with a
 * presence checkbox, a value editor, an error label and, for most rows, "Zobrazit" and "Vybrat"
 * links. InitializeComponent creates and positions every control. BindExact then attaches the
 * model, fills each combo from the model's value set and subscribes to control and model events.
 * After that, data flows both ways: edits in a combo or checkbox are written into the model, and
 * changes the model announces through PropertyChanged are pushed back into the combos. Each write
 * also refreshes that row's error label through SetValidationResult.
 */
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

namespace Dasta4 {
/// <summary>
/// Typed editor for losType with a Ctx context. BindExact must be called before any handler that
/// reads Model can run, since every handler reads Model at the time it fires.
/// </summary>
public class UserControlLosType : UserControlBaseWithCtx<Ctx> {
/// <summary>
/// Holds no components here; ToString turns it into an empty string when it is null, and that entry
/// is then dropped.
/// </summary>
public IContainer components;
/// <summary>
/// Each row has a checkbox that says whether the field is present, an editor, and a red error
/// label. Most rows also have a pair of links: the first opens the resolved referenced object in a
/// dialog, and the second lets the user pick a value from the field's value set. The losAny row
/// uses a LinkLabelEx as its editor. The fsvku row has no links.
/// </summary>
public CheckBox checkBox_linkLabelExLosAny;public LinkLabelEx linkLabelExLosAny;public Label labelLosAnyError;public CheckBox checkBox_comboBoxTypedPrijeti;public ComboBoxTyped<string> comboBoxTypedPrijeti;public LinkLabel linkLabelPrijeti_RefResolver;public LinkLabel linkLabelPrijeti_RefResolver2;public Label labelPrijetiError;public CheckBox checkBox_comboBoxTypedKolize;public ComboBoxTyped<string> comboBoxTypedKolize;public LinkLabel linkLabelKolize_RefResolver;public LinkLabel linkLabelKolize_RefResolver2;public Label labelKolizeError;public CheckBox checkBox_comboBoxTypedUrg_vysled;public ComboBoxTyped<string> comboBoxTypedUrg_vysled;public LinkLabel linkLabelUrg_vysled_RefResolver;public LinkLabel linkLabelUrg_vysled_RefResolver2;public Label labelUrg_vysledError;public CheckBox checkBox_comboBoxTypedRut_vysled;public ComboBoxTyped<string> comboBoxTypedRut_vysled;public LinkLabel linkLabelRut_vysled_RefResolver;public LinkLabel linkLabelRut_vysled_RefResolver2;public Label labelRut_vysledError;public CheckBox checkBox_comboBoxTypedExt_vysled;public ComboBoxTyped<string> comboBoxTypedExt_vysled;public LinkLabel linkLabelExt_vysled_RefResolver;public LinkLabel linkLabelExt_vysled_RefResolver2;public Label labelExt_vysledError;public CheckBox checkBox_comboBoxTypedDodsest;public ComboBoxTyped<string> comboBoxTypedDodsest;public LinkLabel linkLabelDodsest_RefResolver;public LinkLabel linkLabelDodsest_RefResolver2;public Label labelDodsestError;public CheckBox checkBox_comboBoxTypedDodform;public ComboBoxTyped<string> comboBoxTypedDodform;public LinkLabel linkLabelDodform_RefResolver;public LinkLabel linkLabelDodform_RefResolver2;public Label labelDodformError;public CheckBox checkBox_comboBoxTypedDodnadpis;public ComboBoxTyped<string> comboBoxTypedDodnadpis;public LinkLabel linkLabelDodnadpis_RefResolver;public LinkLabel linkLabelDodnadpis_RefResolver2;public Label labelDodnadpisError;public CheckBox checkBox_comboBoxTypedDodskal;public ComboBoxTyped<string> comboBoxTypedDodskal;public LinkLabel linkLabelDodskal_RefResolver;public LinkLabel linkLabelDodskal_RefResolver2;public Label labelDodskalError;public CheckBox checkBox_comboBoxTypedTypskal;public ComboBoxTyped<string> comboBoxTypedTypskal;public LinkLabel linkLabelTypskal_RefResolver;public LinkLabel linkLabelTypskal_RefResolver2;public Label labelTypskalError;public CheckBox checkBox_comboBoxTypedDodkoment;public ComboBoxTyped<string> comboBoxTypedDodkoment;public LinkLabel linkLabelDodkoment_RefResolver;public LinkLabel linkLabelDodkoment_RefResolver2;public Label labelDodkomentError;public CheckBox checkBox_comboBoxTypedDodgraf;public ComboBoxTyped<string> comboBoxTypedDodgraf;public LinkLabel linkLabelDodgraf_RefResolver;public LinkLabel linkLabelDodgraf_RefResolver2;public Label labelDodgrafError;public CheckBox checkBox_comboBoxTypedFsvku;public ComboBoxTyped<string> comboBoxTypedFsvku;public Label labelFsvkuError;
#region "Properties"
  /// <summary>
  /// Backing field for Model. BindExact compares against it to tell whether a new instance is being
  /// bound.
  /// </summary>
  private losType model;
  public losType Model { get { return model; } set { model = value; } }

  /// <summary>
  /// Exposes the bound model as the object the base class validates, so validation always follows
  /// the current binding.
  /// </summary>
  public override IValidatable Validatable {
    get {
      return Model;
    }
  }

  /// <summary>
  /// Profile is passed on to every nested editor that the "Zobrazit" dialogs open, so child editors
  /// validate under the same profile.
  /// </summary>
  private ValidationProfile profile;
  public override ValidationProfile Profile {
    get { return profile; }
    set { profile = value; }
  }
#endregion
#region "Constructors"
  /// <summary>
  /// Only builds the controls. No model is attached until Bind or BindExact runs.
  /// </summary>
  public UserControlLosType()
  {
    InitializeComponent();
  }
#endregion
#region "Methods"
  /// <summary>
  /// The explicit cast throws InvalidCastException when the argument is not a losType.
  /// </summary>
  public override void Bind(IValidatable model) {
    this.BindExact((losType)model);
  }
  /// <summary>
  /// Wires everything in a set order: dialog links, the losAny row, then each combo row, then the
  /// model listener, then layout, and finally OnBound. Rows are initialised before their own
  /// handlers are attached, so filling them in does not write back into the model.
  /// </summary>
  public void BindExact(losType model) {
    // Binding the same instance again returns at once, so its handlers are not attached a second
    // time. A different instance runs the full wiring again.
    if (this.Model == model) return;

    this.Model = model;

    // Opens the firm block in a modal dialog with a nested UserControlAnyType that shares this
    // Profile and Ctx. It does nothing while losAny is null.
    linkLabelExLosAny.Click += delegate { if (Model.losAny == null) return; var o = new UserControlAnyType() { Profile = this.Profile, Ctx = Ctx }; o.BindExact(Model.losAny); var f = new FormDialog(o) { Text = "firemní blok" }; f.ShowDialog(); };
    // Each link below follows the same pattern: it does nothing while the resolved reference is
    // null, otherwise it binds a nested editor of the matching type to the referenced object and
    // shows it modally under the row's caption.
    linkLabelPrijeti_RefResolver.Click += delegate { if (Model.prijeti_RefResolver == null) return; var o = new UserControlLopppVetaType() { Profile = this.Profile, Ctx = Ctx }; o.BindExact(Model.prijeti_RefResolver); var f = new FormDialog(o) { Text = "potvrzení přijetí požadavků" }; f.ShowDialog(); };
    linkLabelKolize_RefResolver.Click += delegate { if (Model.kolize_RefResolver == null) return; var o = new UserControlLozrkVetaType() { Profile = this.Profile, Ctx = Ctx }; o.BindExact(Model.kolize_RefResolver); var f = new FormDialog(o) { Text = "způsob řešení kolizí" }; f.ShowDialog(); };
    // The urgent and routine result rows both use UserControlLozdvVetaType. Only the property they
    // read and the dialog caption differ.
    linkLabelUrg_vysled_RefResolver.Click += delegate { if (Model.urg_vysled_RefResolver == null) return; var o = new UserControlLozdvVetaType() { Profile = this.Profile, Ctx = Ctx }; o.BindExact(Model.urg_vysled_RefResolver); var f = new FormDialog(o) { Text = "způsob dodání výsledků urgentních" }; f.ShowDialog(); };
    linkLabelRut_vysled_RefResolver.Click += delegate { if (Model.rut_vysled_RefResolver == null) return; var o = new UserControlLozdvVetaType() { Profile = this.Profile, Ctx = Ctx }; o.BindExact(Model.rut_vysled_RefResolver); var f = new FormDialog(o) { Text = "způsob dodání výsledků rutinních (běžných)" }; f.ShowDialog(); };
    linkLabelExt_vysled_RefResolver.Click += delegate { if (Model.ext_vysled_RefResolver == null) return; var o = new UserControlLozdveVetaType() { Profile = this.Profile, Ctx = Ctx }; o.BindExact(Model.ext_vysled_RefResolver); var f = new FormDialog(o) { Text = "způsob sdělení extrémních výsledků" }; f.ShowDialog(); };
    linkLabelDodsest_RefResolver.Click += delegate { if (Model.dodsest_RefResolver == null) return; var o = new UserControlLozdsecVetaType() { Profile = this.Profile, Ctx = Ctx }; o.BindExact(Model.dodsest_RefResolver); var f = new FormDialog(o) { Text = "způsob dodání sestav elektronickou cestou" }; f.ShowDialog(); };
    linkLabelDodform_RefResolver.Click += delegate { if (Model.dodform_RefResolver == null) return; var o = new UserControlLozdfvecVetaType() { Profile = this.Profile, Ctx = Ctx }; o.BindExact(Model.dodform_RefResolver); var f = new FormDialog(o) { Text = "způsob dodání formalizovaných vyšetření elektronickou cestou" }; f.ShowDialog(); };
    linkLabelDodnadpis_RefResolver.Click += delegate { if (Model.dodnadpis_RefResolver == null) return; var o = new UserControlLozdnVetaType() { Profile = this.Profile, Ctx = Ctx }; o.BindExact(Model.dodnadpis_RefResolver); var f = new FormDialog(o) { Text = "způsob dodání nadpisů vyšetření elektronickou cestou" }; f.ShowDialog(); };
    linkLabelDodskal_RefResolver.Click += delegate { if (Model.dodskal_RefResolver == null) return; var o = new UserControlLozdsVetaType() { Profile = this.Profile, Ctx = Ctx }; o.BindExact(Model.dodskal_RefResolver); var f = new FormDialog(o) { Text = "způsob dodání škál (k vyšetřením elektronickou cestou)" }; f.ShowDialog(); };
    linkLabelTypskal_RefResolver.Click += delegate { if (Model.typskal_RefResolver == null) return; var o = new UserControlLoztsVetaType() { Profile = this.Profile, Ctx = Ctx }; o.BindExact(Model.typskal_RefResolver); var f = new FormDialog(o) { Text = "typ dodávaných škál" }; f.ShowDialog(); };
    linkLabelDodkoment_RefResolver.Click += delegate { if (Model.dodkoment_RefResolver == null) return; var o = new UserControlLozdkVetaType() { Profile = this.Profile, Ctx = Ctx }; o.BindExact(Model.dodkoment_RefResolver); var f = new FormDialog(o) { Text = "způsob dodání komentářů (k vyšetřením elektronickou cestou)" }; f.ShowDialog(); };
    linkLabelDodgraf_RefResolver.Click += delegate { if (Model.dodgraf_RefResolver == null) return; var o = new UserControlLozdgVetaType() { Profile = this.Profile, Ctx = Ctx }; o.BindExact(Model.dodgraf_RefResolver); var f = new FormDialog(o) { Text = "způsob dodání interpretačních grafů" }; f.ShowDialog(); };

    // Binds the link to the existing block only when one exists. A link with no model keeps
    // whatever it held before.
    if (Model.losAny != null) {
    linkLabelExLosAny.BindExact(Model.losAny);
    }
    // The checkbox is set before its CheckedChanged handler is attached on the next line, so this
    // initial state does not create or clear losAny.
    linkLabelExLosAny.Visible = checkBox_linkLabelExLosAny.Checked = (Model.losAny != null);
    // Checking the box restores the block the link already holds, if any, and otherwise creates a
    // new AnyType. For example, uncheck, then check again, and the earlier block comes back
    // instead of an empty one. Unchecking sets losAny to null and hides the link.
    checkBox_linkLabelExLosAny.CheckedChanged += delegate { if (checkBox_linkLabelExLosAny.Checked) { linkLabelExLosAny.Visible = true; if (Model.losAny == null) Model.losAny = ((urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExLosAny.Model) ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType(); linkLabelExLosAny.BindExact(Model.losAny); } else { Model.losAny = null; linkLabelExLosAny.Visible = false; }  };

    // Shows the current validation result before any user edit, so a freshly bound invalid value
    // is flagged at once.
    this.SetValidationResult(Model.ValidatePrijeti, labelPrijetiError);
    // Each value-set item becomes a TextValue whose Value is its klic and whose Text is its n55.
    // These match the ValueMember and DisplayMember set in InitializeComponent. ToArray takes a
    // snapshot, so later changes to the value set are not shown.
    comboBoxTypedPrijeti.DataSource = Model.prijeti_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
    // Set before the TextChanged and SelectedValueChanged handlers are attached, so this initial
    // selection is not written back into the model.
    comboBoxTypedPrijeti.SetValue(Model.prijeti);
    checkBox_comboBoxTypedPrijeti.Checked = comboBoxTypedPrijeti.Visible = Model.prijeti != null;
    // Both text and selection changes go through one method, so typing and picking update the
    // model the same way.
    comboBoxTypedPrijeti.TextChanged += delegate { ComboBoxTypedPrijetiChanged(); };
    comboBoxTypedPrijeti.SelectedValueChanged += delegate { ComboBoxTypedPrijetiChanged(); };
    // Checking the box writes the combo's current value back into the model and moves focus to the
    // combo. Unchecking sets the field to null and hides both the combo and its error label.
    checkBox_comboBoxTypedPrijeti.CheckedChanged += delegate {
      labelPrijetiError.Visible = comboBoxTypedPrijeti.Visible = checkBox_comboBoxTypedPrijeti.Checked;
      if (checkBox_comboBoxTypedPrijeti.Checked) {
        Model.prijeti = comboBoxTypedPrijeti.Value;
        comboBoxTypedPrijeti.Select();
      } else Model.prijeti = null;
    };
    comboBoxTypedPrijeti.Visible = checkBox_comboBoxTypedPrijeti.Checked = Model.prijeti != null;

    // The rows from here to the end of the group repeat the prijeti pattern for their own
    // property, value set, validator and error label.
    this.SetValidationResult(Model.ValidateKolize, labelKolizeError);
    comboBoxTypedKolize.DataSource = Model.kolize_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
    comboBoxTypedKolize.SetValue(Model.kolize);
    checkBox_comboBoxTypedKolize.Checked = comboBoxTypedKolize.Visible = Model.kolize != null;
    comboBoxTypedKolize.TextChanged += delegate { ComboBoxTypedKolizeChanged(); };
    comboBoxTypedKolize.SelectedValueChanged += delegate { ComboBoxTypedKolizeChanged(); };
    checkBox_comboBoxTypedKolize.CheckedChanged += delegate {
      labelKolizeError.Visible = comboBoxTypedKolize.Visible = checkBox_comboBoxTypedKolize.Checked;
      if (checkBox_comboBoxTypedKolize.Checked) {
        Model.kolize = comboBoxTypedKolize.Value;
        comboBoxTypedKolize.Select();
      } else Model.kolize = null;
    };
    comboBoxTypedKolize.Visible = checkBox_comboBoxTypedKolize.Checked = Model.kolize != null;

    this.SetValidationResult(Model.ValidateUrg_vysled, labelUrg_vysledError);
    comboBoxTypedUrg_vysled.DataSource = Model.urg_vysled_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
    comboBoxTypedUrg_vysled.SetValue(Model.urg_vysled);
    checkBox_comboBoxTypedUrg_vysled.Checked = comboBoxTypedUrg_vysled.Visible = Model.urg_vysled != null;
    comboBoxTypedUrg_vysled.TextChanged += delegate { ComboBoxTypedUrg_vysledChanged(); };
    comboBoxTypedUrg_vysled.SelectedValueChanged += delegate { ComboBoxTypedUrg_vysledChanged(); };
    checkBox_comboBoxTypedUrg_vysled.CheckedChanged += delegate {
      labelUrg_vysledError.Visible = comboBoxTypedUrg_vysled.Visible = checkBox_comboBoxTypedUrg_vysled.Checked;
      if (checkBox_comboBoxTypedUrg_vysled.Checked) {
        Model.urg_vysled = comboBoxTypedUrg_vysled.Value;
        comboBoxTypedUrg_vysled.Select();
      } else Model.urg_vysled = null;
    };
    comboBoxTypedUrg_vysled.Visible = checkBox_comboBoxTypedUrg_vysled.Checked = Model.urg_vysled != null;

    this.SetValidationResult(Model.ValidateRut_vysled, labelRut_vysledError);
    comboBoxTypedRut_vysled.DataSource = Model.rut_vysled_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
    comboBoxTypedRut_vysled.SetValue(Model.rut_vysled);
    checkBox_comboBoxTypedRut_vysled.Checked = comboBoxTypedRut_vysled.Visible = Model.rut_vysled != null;
    comboBoxTypedRut_vysled.TextChanged += delegate { ComboBoxTypedRut_vysledChanged(); };
    comboBoxTypedRut_vysled.SelectedValueChanged += delegate { ComboBoxTypedRut_vysledChanged(); };
    checkBox_comboBoxTypedRut_vysled.CheckedChanged += delegate {
      labelRut_vysledError.Visible = comboBoxTypedRut_vysled.Visible = checkBox_comboBoxTypedRut_vysled.Checked;
      if (checkBox_comboBoxTypedRut_vysled.Checked) {
        Model.rut_vysled = comboBoxTypedRut_vysled.Value;
        comboBoxTypedRut_vysled.Select();
      } else Model.rut_vysled = null;
    };
    comboBoxTypedRut_vysled.Visible = checkBox_comboBoxTypedRut_vysled.Checked = Model.rut_vysled != null;

    this.SetValidationResult(Model.ValidateExt_vysled, labelExt_vysledError);
    comboBoxTypedExt_vysled.DataSource = Model.ext_vysled_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
    comboBoxTypedExt_vysled.SetValue(Model.ext_vysled);
    checkBox_comboBoxTypedExt_vysled.Checked = comboBoxTypedExt_vysled.Visible = Model.ext_vysled != null;
    comboBoxTypedExt_vysled.TextChanged += delegate { ComboBoxTypedExt_vysledChanged(); };
    comboBoxTypedExt_vysled.SelectedValueChanged += delegate { ComboBoxTypedExt_vysledChanged(); };
    checkBox_comboBoxTypedExt_vysled.CheckedChanged += delegate {
      labelExt_vysledError.Visible = comboBoxTypedExt_vysled.Visible = checkBox_comboBoxTypedExt_vysled.Checked;
      if (checkBox_comboBoxTypedExt_vysled.Checked) {
        Model.ext_vysled = comboBoxTypedExt_vysled.Value;
        comboBoxTypedExt_vysled.Select();
      } else Model.ext_vysled = null;
    };
    comboBoxTypedExt_vysled.Visible = checkBox_comboBoxTypedExt_vysled.Checked = Model.ext_vysled != null;

    this.SetValidationResult(Model.ValidateDodsest, labelDodsestError);
    comboBoxTypedDodsest.DataSource = Model.dodsest_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
    comboBoxTypedDodsest.SetValue(Model.dodsest);
    checkBox_comboBoxTypedDodsest.Checked = comboBoxTypedDodsest.Visible = Model.dodsest != null;
    comboBoxTypedDodsest.TextChanged += delegate { ComboBoxTypedDodsestChanged(); };
    comboBoxTypedDodsest.SelectedValueChanged += delegate { ComboBoxTypedDodsestChanged(); };
    checkBox_comboBoxTypedDodsest.CheckedChanged += delegate {
      labelDodsestError.Visible = comboBoxTypedDodsest.Visible = checkBox_comboBoxTypedDodsest.Checked;
      if (checkBox_comboBoxTypedDodsest.Checked) {
        Model.dodsest = comboBoxTypedDodsest.Value;
        comboBoxTypedDodsest.Select();
      } else Model.dodsest = null;
    };
    comboBoxTypedDodsest.Visible = checkBox_comboBoxTypedDodsest.Checked = Model.dodsest != null;

    this.SetValidationResult(Model.ValidateDodform, labelDodformError);
    comboBoxTypedDodform.DataSource = Model.dodform_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
    comboBoxTypedDodform.SetValue(Model.dodform);
    checkBox_comboBoxTypedDodform.Checked = comboBoxTypedDodform.Visible = Model.dodform != null;
    comboBoxTypedDodform.TextChanged += delegate { ComboBoxTypedDodformChanged(); };
    comboBoxTypedDodform.SelectedValueChanged += delegate { ComboBoxTypedDodformChanged(); };
    checkBox_comboBoxTypedDodform.CheckedChanged += delegate {
      labelDodformError.Visible = comboBoxTypedDodform.Visible = checkBox_comboBoxTypedDodform.Checked;
      if (checkBox_comboBoxTypedDodform.Checked) {
        Model.dodform = comboBoxTypedDodform.Value;
        comboBoxTypedDodform.Select();
      } else Model.dodform = null;
    };
    comboBoxTypedDodform.Visible = checkBox_comboBoxTypedDodform.Checked = Model.dodform != null;

    this.SetValidationResult(Model.ValidateDodnadpis, labelDodnadpisError);
    comboBoxTypedDodnadpis.DataSource = Model.dodnadpis_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
    comboBoxTypedDodnadpis.SetValue(Model.dodnadpis);
    checkBox_comboBoxTypedDodnadpis.Checked = comboBoxTypedDodnadpis.Visible = Model.dodnadpis != null;
    comboBoxTypedDodnadpis.TextChanged += delegate { ComboBoxTypedDodnadpisChanged(); };
    comboBoxTypedDodnadpis.SelectedValueChanged += delegate { ComboBoxTypedDodnadpisChanged(); };
    checkBox_comboBoxTypedDodnadpis.CheckedChanged += delegate {
      labelDodnadpisError.Visible = comboBoxTypedDodnadpis.Visible = checkBox_comboBoxTypedDodnadpis.Checked;
      if (checkBox_comboBoxTypedDodnadpis.Checked) {
        Model.dodnadpis = comboBoxTypedDodnadpis.Value;
        comboBoxTypedDodnadpis.Select();
      } else Model.dodnadpis = null;
    };
    comboBoxTypedDodnadpis.Visible = checkBox_comboBoxTypedDodnadpis.Checked = Model.dodnadpis != null;

    this.SetValidationResult(Model.ValidateDodskal, labelDodskalError);
    comboBoxTypedDodskal.DataSource = Model.dodskal_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
    comboBoxTypedDodskal.SetValue(Model.dodskal);
    checkBox_comboBoxTypedDodskal.Checked = comboBoxTypedDodskal.Visible = Model.dodskal != null;
    comboBoxTypedDodskal.TextChanged += delegate { ComboBoxTypedDodskalChanged(); };
    comboBoxTypedDodskal.SelectedValueChanged += delegate { ComboBoxTypedDodskalChanged(); };
    checkBox_comboBoxTypedDodskal.CheckedChanged += delegate {
      labelDodskalError.Visible = comboBoxTypedDodskal.Visible = checkBox_comboBoxTypedDodskal.Checked;
      if (checkBox_comboBoxTypedDodskal.Checked) {
        Model.dodskal = comboBoxTypedDodskal.Value;
        comboBoxTypedDodskal.Select();
      } else Model.dodskal = null;
    };
    comboBoxTypedDodskal.Visible = checkBox_comboBoxTypedDodskal.Checked = Model.dodskal != null;

    this.SetValidationResult(Model.ValidateTypskal, labelTypskalError);
    comboBoxTypedTypskal.DataSource = Model.typskal_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
    comboBoxTypedTypskal.SetValue(Model.typskal);
    checkBox_comboBoxTypedTypskal.Checked = comboBoxTypedTypskal.Visible = Model.typskal != null;
    comboBoxTypedTypskal.TextChanged += delegate { ComboBoxTypedTypskalChanged(); };
    comboBoxTypedTypskal.SelectedValueChanged += delegate { ComboBoxTypedTypskalChanged(); };
    checkBox_comboBoxTypedTypskal.CheckedChanged += delegate {
      labelTypskalError.Visible = comboBoxTypedTypskal.Visible = checkBox_comboBoxTypedTypskal.Checked;
      if (checkBox_comboBoxTypedTypskal.Checked) {
        Model.typskal = comboBoxTypedTypskal.Value;
        comboBoxTypedTypskal.Select();
      } else Model.typskal = null;
    };
    comboBoxTypedTypskal.Visible = checkBox_comboBoxTypedTypskal.Checked = Model.typskal != null;

    this.SetValidationResult(Model.ValidateDodkoment, labelDodkomentError);
    comboBoxTypedDodkoment.DataSource = Model.dodkoment_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
    comboBoxTypedDodkoment.SetValue(Model.dodkoment);
    checkBox_comboBoxTypedDodkoment.Checked = comboBoxTypedDodkoment.Visible = Model.dodkoment != null;
    comboBoxTypedDodkoment.TextChanged += delegate { ComboBoxTypedDodkomentChanged(); };
    comboBoxTypedDodkoment.SelectedValueChanged += delegate { ComboBoxTypedDodkomentChanged(); };
    checkBox_comboBoxTypedDodkoment.CheckedChanged += delegate {
      labelDodkomentError.Visible = comboBoxTypedDodkoment.Visible = checkBox_comboBoxTypedDodkoment.Checked;
      if (checkBox_comboBoxTypedDodkoment.Checked) {
        Model.dodkoment = comboBoxTypedDodkoment.Value;
        comboBoxTypedDodkoment.Select();
      } else Model.dodkoment = null;
    };
    comboBoxTypedDodkoment.Visible = checkBox_comboBoxTypedDodkoment.Checked = Model.dodkoment != null;

    this.SetValidationResult(Model.ValidateDodgraf, labelDodgrafError);
    comboBoxTypedDodgraf.DataSource = Model.dodgraf_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
    comboBoxTypedDodgraf.SetValue(Model.dodgraf);
    checkBox_comboBoxTypedDodgraf.Checked = comboBoxTypedDodgraf.Visible = Model.dodgraf != null;
    comboBoxTypedDodgraf.TextChanged += delegate { ComboBoxTypedDodgrafChanged(); };
    comboBoxTypedDodgraf.SelectedValueChanged += delegate { ComboBoxTypedDodgrafChanged(); };
    checkBox_comboBoxTypedDodgraf.CheckedChanged += delegate {
      labelDodgrafError.Visible = comboBoxTypedDodgraf.Visible = checkBox_comboBoxTypedDodgraf.Checked;
      if (checkBox_comboBoxTypedDodgraf.Checked) {
        Model.dodgraf = comboBoxTypedDodgraf.Value;
        comboBoxTypedDodgraf.Select();
      } else Model.dodgraf = null;
    };
    comboBoxTypedDodgraf.Visible = checkBox_comboBoxTypedDodgraf.Checked = Model.dodgraf != null;

    // fsvku has no value set on the model. Its combo uses the fixed list built in
    // InitializeComponent, so the value is assigned directly instead of through DataSource and
    // SetValue.
    this.SetValidationResult(Model.ValidateFsvku, labelFsvkuError);
    comboBoxTypedFsvku.Value = Model.fsvku;
    checkBox_comboBoxTypedFsvku.Checked = comboBoxTypedFsvku.Visible = Model.fsvku != null;
    comboBoxTypedFsvku.TextChanged += delegate { ComboBoxTypedFsvkuChanged(); };
    comboBoxTypedFsvku.SelectedValueChanged += delegate { ComboBoxTypedFsvkuChanged(); };
    checkBox_comboBoxTypedFsvku.CheckedChanged += delegate {
      labelFsvkuError.Visible = comboBoxTypedFsvku.Visible = checkBox_comboBoxTypedFsvku.Checked;
      if (checkBox_comboBoxTypedFsvku.Checked) {
        Model.fsvku = comboBoxTypedFsvku.Value;
        comboBoxTypedFsvku.Select();
      } else Model.fsvku = null;
    };
    comboBoxTypedFsvku.Visible = checkBox_comboBoxTypedFsvku.Checked = Model.fsvku != null;

    // Keeps the UI in step with changes made outside the combos, such as the "Vybrat" links, which
    // only assign the model property. Each branch matches one property name exactly, then pushes
    // the new value into its editor and revalidates. Names not listed are ignored.
    model.PropertyChanged += delegate(object o, PropertyChangedEventArgs e) {
      if (e.PropertyName == "losAny") {
        checkBox_linkLabelExLosAny.Checked = (Model.losAny != null);
        if (Model.losAny != null) linkLabelExLosAny.BindExact(Model.losAny);
      } else if (e.PropertyName == "prijeti") {
        // The checkbox is not set in this branch. It is updated by ComboBoxTypedPrijetiChanged
        // when the combo raises its own change events.
        comboBoxTypedPrijeti.Value = Model.prijeti;
        this.SetValidationResult(Model.ValidatePrijeti, labelPrijetiError);
      } else if (e.PropertyName == "kolize") {
        comboBoxTypedKolize.Value = Model.kolize;
        this.SetValidationResult(Model.ValidateKolize, labelKolizeError);
      } else if (e.PropertyName == "urg_vysled") {
        comboBoxTypedUrg_vysled.Value = Model.urg_vysled;
        this.SetValidationResult(Model.ValidateUrg_vysled, labelUrg_vysledError);
      } else if (e.PropertyName == "rut_vysled") {
        comboBoxTypedRut_vysled.Value = Model.rut_vysled;
        this.SetValidationResult(Model.ValidateRut_vysled, labelRut_vysledError);
      } else if (e.PropertyName == "ext_vysled") {
        comboBoxTypedExt_vysled.Value = Model.ext_vysled;
        this.SetValidationResult(Model.ValidateExt_vysled, labelExt_vysledError);
      } else if (e.PropertyName == "dodsest") {
        comboBoxTypedDodsest.Value = Model.dodsest;
        this.SetValidationResult(Model.ValidateDodsest, labelDodsestError);
      } else if (e.PropertyName == "dodform") {
        comboBoxTypedDodform.Value = Model.dodform;
        this.SetValidationResult(Model.ValidateDodform, labelDodformError);
      } else if (e.PropertyName == "dodnadpis") {
        comboBoxTypedDodnadpis.Value = Model.dodnadpis;
        this.SetValidationResult(Model.ValidateDodnadpis, labelDodnadpisError);
      } else if (e.PropertyName == "dodskal") {
        comboBoxTypedDodskal.Value = Model.dodskal;
        this.SetValidationResult(Model.ValidateDodskal, labelDodskalError);
      } else if (e.PropertyName == "typskal") {
        comboBoxTypedTypskal.Value = Model.typskal;
        this.SetValidationResult(Model.ValidateTypskal, labelTypskalError);
      } else if (e.PropertyName == "dodkoment") {
        comboBoxTypedDodkoment.Value = Model.dodkoment;
        this.SetValidationResult(Model.ValidateDodkoment, labelDodkomentError);
      } else if (e.PropertyName == "dodgraf") {
        comboBoxTypedDodgraf.Value = Model.dodgraf;
        this.SetValidationResult(Model.ValidateDodgraf, labelDodgrafError);
      } else if (e.PropertyName == "fsvku") {
        comboBoxTypedFsvku.Value = Model.fsvku;
        this.SetValidationResult(Model.ValidateFsvku, labelFsvkuError);
      }
    };

    // Runs after every row's Visible flag has been decided, so the layout uses the final set of
    // shown rows.
    VerticalFlowLayout.DoLayout(this);

    // Called last, once the model is attached and every handler is wired.
    this.OnBound();
  } // Bind

  /// <summary>
  /// Copies the combo into the model and maps an empty string to null, so an empty selection means
  /// "absent". For example, Value "" makes prijeti null, which sets the checkbox to false. Its
  /// handler then hides the combo and error label. Any other value checks the box, and the result
  /// is revalidated afterwards.
  /// </summary>
  public void ComboBoxTypedPrijetiChanged() {
    Model.prijeti = comboBoxTypedPrijeti.Value == "" ? null : comboBoxTypedPrijeti.Value;
    checkBox_comboBoxTypedPrijeti.Checked = Model.prijeti != null;
    this.SetValidationResult(Model.ValidatePrijeti, labelPrijetiError);
  }

  /// <summary>
  /// Same mapping for kolize: an empty value clears the field and unchecks its row.
  /// </summary>
  public void ComboBoxTypedKolizeChanged() {
    Model.kolize = comboBoxTypedKolize.Value == "" ? null : comboBoxTypedKolize.Value;
    checkBox_comboBoxTypedKolize.Checked = Model.kolize != null;
    this.SetValidationResult(Model.ValidateKolize, labelKolizeError);
  }

  /// <summary>
  /// Same mapping for urg_vysled.
  /// </summary>
  public void ComboBoxTypedUrg_vysledChanged() {
    Model.urg_vysled = comboBoxTypedUrg_vysled.Value == "" ? null : comboBoxTypedUrg_vysled.Value;
    checkBox_comboBoxTypedUrg_vysled.Checked = Model.urg_vysled != null;
    this.SetValidationResult(Model.ValidateUrg_vysled, labelUrg_vysledError);
  }

  /// <summary>
  /// Same mapping for rut_vysled.
  /// </summary>
  public void ComboBoxTypedRut_vysledChanged() {
    Model.rut_vysled = comboBoxTypedRut_vysled.Value == "" ? null : comboBoxTypedRut_vysled.Value;
    checkBox_comboBoxTypedRut_vysled.Checked = Model.rut_vysled != null;
    this.SetValidationResult(Model.ValidateRut_vysled, labelRut_vysledError);
  }

  /// <summary>
  /// Same mapping for ext_vysled.
  /// </summary>
  public void ComboBoxTypedExt_vysledChanged() {
    Model.ext_vysled = comboBoxTypedExt_vysled.Value == "" ? null : comboBoxTypedExt_vysled.Value;
    checkBox_comboBoxTypedExt_vysled.Checked = Model.ext_vysled != null;
    this.SetValidationResult(Model.ValidateExt_vysled, labelExt_vysledError);
  }

  /// <summary>
  /// Same mapping for dodsest.
  /// </summary>
  public void ComboBoxTypedDodsestChanged() {
    Model.dodsest = comboBoxTypedDodsest.Value == "" ? null : comboBoxTypedDodsest.Value;
    checkBox_comboBoxTypedDodsest.Checked = Model.dodsest != null;
    this.SetValidationResult(Model.ValidateDodsest, labelDodsestError);
  }

  /// <summary>
  /// Same mapping for dodform.
  /// </summary>
  public void ComboBoxTypedDodformChanged() {
    Model.dodform = comboBoxTypedDodform.Value == "" ? null : comboBoxTypedDodform.Value;
    checkBox_comboBoxTypedDodform.Checked = Model.dodform != null;
    this.SetValidationResult(Model.ValidateDodform, labelDodformError);
  }

  /// <summary>
  /// Same mapping for dodnadpis.
  /// </summary>
  public void ComboBoxTypedDodnadpisChanged() {
    Model.dodnadpis = comboBoxTypedDodnadpis.Value == "" ? null : comboBoxTypedDodnadpis.Value;
    checkBox_comboBoxTypedDodnadpis.Checked = Model.dodnadpis != null;
    this.SetValidationResult(Model.ValidateDodnadpis, labelDodnadpisError);
  }

  /// <summary>
  /// Same mapping for dodskal.
  /// </summary>
  public void ComboBoxTypedDodskalChanged() {
    Model.dodskal = comboBoxTypedDodskal.Value == "" ? null : comboBoxTypedDodskal.Value;
    checkBox_comboBoxTypedDodskal.Checked = Model.dodskal != null;
    this.SetValidationResult(Model.ValidateDodskal, labelDodskalError);
  }

  /// <summary>
  /// Same mapping for typskal.
  /// </summary>
  public void ComboBoxTypedTypskalChanged() {
    Model.typskal = comboBoxTypedTypskal.Value == "" ? null : comboBoxTypedTypskal.Value;
    checkBox_comboBoxTypedTypskal.Checked = Model.typskal != null;
    this.SetValidationResult(Model.ValidateTypskal, labelTypskalError);
  }

  /// <summary>
  /// Same mapping for dodkoment.
  /// </summary>
  public void ComboBoxTypedDodkomentChanged() {
    Model.dodkoment = comboBoxTypedDodkoment.Value == "" ? null : comboBoxTypedDodkoment.Value;
    checkBox_comboBoxTypedDodkoment.Checked = Model.dodkoment != null;
    this.SetValidationResult(Model.ValidateDodkoment, labelDodkomentError);
  }

  /// <summary>
  /// Same mapping for dodgraf.
  /// </summary>
  public void ComboBoxTypedDodgrafChanged() {
    Model.dodgraf = comboBoxTypedDodgraf.Value == "" ? null : comboBoxTypedDodgraf.Value;
    checkBox_comboBoxTypedDodgraf.Checked = Model.dodgraf != null;
    this.SetValidationResult(Model.ValidateDodgraf, labelDodgrafError);
  }

  /// <summary>
  /// For fsvku the blank list entry carries a null Value, so clearing yields null either way, and
  /// the box is then unchecked.
  /// </summary>
  public void ComboBoxTypedFsvkuChanged() {
    Model.fsvku = comboBoxTypedFsvku.Value == "" ? null : comboBoxTypedFsvku.Value;
    checkBox_comboBoxTypedFsvku.Checked = Model.fsvku != null;
    this.SetValidationResult(Model.ValidateFsvku, labelFsvkuError);
  }


/// <summary>
/// Creates every control, adds it to Controls, then places each one on a grid with 21-pixel rows
/// starting at y=5. Columns sit at x=5 for the checkbox (150 wide), 156 for the editor (300), 457
/// and 503 for the two links (45 each) and 549 for the error label (150). Row n sits at y = 5 +
/// 21n, so fsvku, the fourteenth row (n = 13), lands at y = 278. Its error label moves to 457
/// because that row has no links. The client size of 700 by 304 is that last row's bottom (299)
/// plus the 5-pixel padding. The "Vybrat" handlers are attached here and read Model only when
/// clicked; when the selector returns at least one item, the first item's klic is assigned.
/// </summary>
public void InitializeComponent() {
checkBox_linkLabelExLosAny = new CheckBox();linkLabelExLosAny = new LinkLabelEx();labelLosAnyError = new Label();checkBox_comboBoxTypedPrijeti = new CheckBox();comboBoxTypedPrijeti = new ComboBoxTyped<string>();linkLabelPrijeti_RefResolver = new LinkLabel();linkLabelPrijeti_RefResolver2 = new LinkLabel();labelPrijetiError = new Label();checkBox_comboBoxTypedKolize = new CheckBox();comboBoxTypedKolize = new ComboBoxTyped<string>();linkLabelKolize_RefResolver = new LinkLabel();linkLabelKolize_RefResolver2 = new LinkLabel();labelKolizeError = new Label();checkBox_comboBoxTypedUrg_vysled = new CheckBox();comboBoxTypedUrg_vysled = new ComboBoxTyped<string>();linkLabelUrg_vysled_RefResolver = new LinkLabel();linkLabelUrg_vysled_RefResolver2 = new LinkLabel();labelUrg_vysledError = new Label();checkBox_comboBoxTypedRut_vysled = new CheckBox();comboBoxTypedRut_vysled = new ComboBoxTyped<string>();linkLabelRut_vysled_RefResolver = new LinkLabel();linkLabelRut_vysled_RefResolver2 = new LinkLabel();labelRut_vysledError = new Label();checkBox_comboBoxTypedExt_vysled = new CheckBox();comboBoxTypedExt_vysled = new ComboBoxTyped<string>();linkLabelExt_vysled_RefResolver = new LinkLabel();linkLabelExt_vysled_RefResolver2 = new LinkLabel();labelExt_vysledError = new Label();checkBox_comboBoxTypedDodsest = new CheckBox();comboBoxTypedDodsest = new ComboBoxTyped<string>();linkLabelDodsest_RefResolver = new LinkLabel();linkLabelDodsest_RefResolver2 = new LinkLabel();labelDodsestError = new Label();checkBox_comboBoxTypedDodform = new CheckBox();comboBoxTypedDodform = new ComboBoxTyped<string>();linkLabelDodform_RefResolver = new LinkLabel();linkLabelDodform_RefResolver2 = new LinkLabel();labelDodformError = new Label();checkBox_comboBoxTypedDodnadpis = new CheckBox();comboBoxTypedDodnadpis = new ComboBoxTyped<string>();linkLabelDodnadpis_RefResolver = new LinkLabel();linkLabelDodnadpis_RefResolver2 = new LinkLabel();labelDodnadpisError = new Label();checkBox_comboBoxTypedDodskal = new CheckBox();comboBoxTypedDodskal = new ComboBoxTyped<string>();linkLabelDodskal_RefResolver = new LinkLabel();linkLabelDodskal_RefResolver2 = new LinkLabel();labelDodskalError = new Label();checkBox_comboBoxTypedTypskal = new CheckBox();comboBoxTypedTypskal = new ComboBoxTyped<string>();linkLabelTypskal_RefResolver = new LinkLabel();linkLabelTypskal_RefResolver2 = new LinkLabel();labelTypskalError = new Label();checkBox_comboBoxTypedDodkoment = new CheckBox();comboBoxTypedDodkoment = new ComboBoxTyped<string>();linkLabelDodkoment_RefResolver = new LinkLabel();linkLabelDodkoment_RefResolver2 = new LinkLabel();labelDodkomentError = new Label();checkBox_comboBoxTypedDodgraf = new CheckBox();comboBoxTypedDodgraf = new ComboBoxTyped<string>();linkLabelDodgraf_RefResolver = new LinkLabel();linkLabelDodgraf_RefResolver2 = new LinkLabel();labelDodgrafError = new Label();checkBox_comboBoxTypedFsvku = new CheckBox();comboBoxTypedFsvku = new ComboBoxTyped<string>();labelFsvkuError = new Label();this.SuspendLayout();
this.Controls.Add(this.checkBox_linkLabelExLosAny);this.Controls.Add(this.linkLabelExLosAny);this.Controls.Add(this.labelLosAnyError);this.Controls.Add(this.checkBox_comboBoxTypedPrijeti);this.Controls.Add(this.comboBoxTypedPrijeti);this.Controls.Add(this.linkLabelPrijeti_RefResolver);this.Controls.Add(this.linkLabelPrijeti_RefResolver2);this.Controls.Add(this.labelPrijetiError);this.Controls.Add(this.checkBox_comboBoxTypedKolize);this.Controls.Add(this.comboBoxTypedKolize);this.Controls.Add(this.linkLabelKolize_RefResolver);this.Controls.Add(this.linkLabelKolize_RefResolver2);this.Controls.Add(this.labelKolizeError);this.Controls.Add(this.checkBox_comboBoxTypedUrg_vysled);this.Controls.Add(this.comboBoxTypedUrg_vysled);this.Controls.Add(this.linkLabelUrg_vysled_RefResolver);this.Controls.Add(this.linkLabelUrg_vysled_RefResolver2);this.Controls.Add(this.labelUrg_vysledError);this.Controls.Add(this.checkBox_comboBoxTypedRut_vysled);this.Controls.Add(this.comboBoxTypedRut_vysled);this.Controls.Add(this.linkLabelRut_vysled_RefResolver);this.Controls.Add(this.linkLabelRut_vysled_RefResolver2);this.Controls.Add(this.labelRut_vysledError);this.Controls.Add(this.checkBox_comboBoxTypedExt_vysled);this.Controls.Add(this.comboBoxTypedExt_vysled);this.Controls.Add(this.linkLabelExt_vysled_RefResolver);this.Controls.Add(this.linkLabelExt_vysled_RefResolver2);this.Controls.Add(this.labelExt_vysledError);this.Controls.Add(this.checkBox_comboBoxTypedDodsest);this.Controls.Add(this.comboBoxTypedDodsest);this.Controls.Add(this.linkLabelDodsest_RefResolver);this.Controls.Add(this.linkLabelDodsest_RefResolver2);this.Controls.Add(this.labelDodsestError);this.Controls.Add(this.checkBox_comboBoxTypedDodform);this.Controls.Add(this.comboBoxTypedDodform);this.Controls.Add(this.linkLabelDodform_RefResolver);this.Controls.Add(this.linkLabelDodform_RefResolver2);this.Controls.Add(this.labelDodformError);this.Controls.Add(this.checkBox_comboBoxTypedDodnadpis);this.Controls.Add(this.comboBoxTypedDodnadpis);this.Controls.Add(this.linkLabelDodnadpis_RefResolver);this.Controls.Add(this.linkLabelDodnadpis_RefResolver2);this.Controls.Add(this.labelDodnadpisError);this.Controls.Add(this.checkBox_comboBoxTypedDodskal);this.Controls.Add(this.comboBoxTypedDodskal);this.Controls.Add(this.linkLabelDodskal_RefResolver);this.Controls.Add(this.linkLabelDodskal_RefResolver2);this.Controls.Add(this.labelDodskalError);this.Controls.Add(this.checkBox_comboBoxTypedTypskal);this.Controls.Add(this.comboBoxTypedTypskal);this.Controls.Add(this.linkLabelTypskal_RefResolver);this.Controls.Add(this.linkLabelTypskal_RefResolver2);this.Controls.Add(this.labelTypskalError);this.Controls.Add(this.checkBox_comboBoxTypedDodkoment);this.Controls.Add(this.comboBoxTypedDodkoment);this.Controls.Add(this.linkLabelDodkoment_RefResolver);this.Controls.Add(this.linkLabelDodkoment_RefResolver2);this.Controls.Add(this.labelDodkomentError);this.Controls.Add(this.checkBox_comboBoxTypedDodgraf);this.Controls.Add(this.comboBoxTypedDodgraf);this.Controls.Add(this.linkLabelDodgraf_RefResolver);this.Controls.Add(this.linkLabelDodgraf_RefResolver2);this.Controls.Add(this.labelDodgrafError);this.Controls.Add(this.checkBox_comboBoxTypedFsvku);this.Controls.Add(this.comboBoxTypedFsvku);this.Controls.Add(this.labelFsvkuError);

// checkBox_linkLabelExLosAny
// 
this.checkBox_linkLabelExLosAny.Name = "checkBox_linkLabelExLosAny";
this.checkBox_linkLabelExLosAny.Location = new System.Drawing.Point(5, 5);
this.checkBox_linkLabelExLosAny.Size = new System.Drawing.Size(150, 21);
this.checkBox_linkLabelExLosAny.Text = "firemní blok";
this.checkBox_linkLabelExLosAny.AutoEllipsis = true;
this.checkBox_linkLabelExLosAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
this.checkBox_linkLabelExLosAny.Padding = new Padding(0, 0, 0, 0);this.checkBox_linkLabelExLosAny.Margin = new Padding(0,0,0,0);
// 
// linkLabelExLosAny
// 
this.linkLabelExLosAny.Name = "linkLabelExLosAny";
this.linkLabelExLosAny.Location = new System.Drawing.Point(156, 5);
this.linkLabelExLosAny.Size = new System.Drawing.Size(300, 21);
this.linkLabelExLosAny.Text = "Zobrazit";
this.linkLabelExLosAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
this.linkLabelExLosAny.
Padding = new Padding(0, 0, 0, 0);this.linkLabelExLosAny.Margin = new Padding(0,0,0,0);
// 
// labelLosAnyError
// 
this.labelLosAnyError.Name = "labelLosAnyError";
this.labelLosAnyError.Location = new System.Drawing.Point(457, 5);
this.labelLosAnyError.Size = new System.Drawing.Size(150, 21);
this.labelLosAnyError.AutoEllipsis = true;
this.labelLosAnyError.ForeColor = Color.Red;
this.labelLosAnyError.Padding = new Padding(0, 0, 0, 0);this.labelLosAnyError.Margin = new Padding(0,0,0,0);
// 
// checkBox_comboBoxTypedPrijeti
// 
this.checkBox_comboBoxTypedPrijeti.Name = "checkBox_comboBoxTypedPrijeti";
this.checkBox_comboBoxTypedPrijeti.Location = new System.Drawing.Point(5, 26);
this.checkBox_comboBoxTypedPrijeti.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedPrijeti.Text = "potvrzení přijetí požadavků";
this.checkBox_comboBoxTypedPrijeti.AutoEllipsis = true;
this.checkBox_comboBoxTypedPrijeti.SetToolTip("poznámky: implicitně = B");
this.checkBox_comboBoxTypedPrijeti.Padding = new Padding(0, 0, 0, 0);this.checkBox_comboBoxTypedPrijeti.Margin = new Padding(0,0,0,0);
// 
// comboBoxTypedPrijeti
// 
this.comboBoxTypedPrijeti.Name = "comboBoxTypedPrijeti";
this.comboBoxTypedPrijeti.Location = new System.Drawing.Point(156, 26);
this.comboBoxTypedPrijeti.Size = new System.Drawing.Size(300, 21);this.comboBoxTypedPrijeti.DropDownStyle = ComboBoxStyle.DropDownList;
this.comboBoxTypedPrijeti.DisplayMember = "Text";
this.comboBoxTypedPrijeti.ValueMember = "Value";
this.comboBoxTypedPrijeti.SetToolTip("poznámky: implicitně = B");
this.comboBoxTypedPrijeti.
Padding = new Padding(0, 0, 0, 0);this.comboBoxTypedPrijeti.Margin = new Padding(0,0,0,0);
// 
// linkLabelPrijeti_RefResolver
// 
this.linkLabelPrijeti_RefResolver.Name = "linkLabelPrijeti_RefResolver";
this.linkLabelPrijeti_RefResolver.Location = new System.Drawing.Point(457, 26);
this.linkLabelPrijeti_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelPrijeti_RefResolver.Text = "Zobrazit";
this.linkLabelPrijeti_RefResolver.
Padding = new Padding(0, 0, 0, 0);this.linkLabelPrijeti_RefResolver.Margin = new Padding(0,0,0,0);
// 
// linkLabelPrijeti_RefResolver2
// 
this.linkLabelPrijeti_RefResolver2.Name = "linkLabelPrijeti_RefResolver2";
this.linkLabelPrijeti_RefResolver2.Location = new System.Drawing.Point(503, 26);
this.linkLabelPrijeti_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelPrijeti_RefResolver2.Text = "Vybrat";
this.linkLabelPrijeti_RefResolver2.Click += delegate { var x = FormItemSelector.SelectItems(Model.prijeti_ValueSet, "prijeti"); if (x != null && x.Any()) Model.prijeti = x.First().klic; };this.linkLabelPrijeti_RefResolver2.Padding = new Padding(0, 0, 0, 0);this.linkLabelPrijeti_RefResolver2.Margin = new Padding(0,0,0,0);
// 
// labelPrijetiError
// 
this.labelPrijetiError.Name = "labelPrijetiError";
this.labelPrijetiError.Location = new System.Drawing.Point(549, 26);
this.labelPrijetiError.Size = new System.Drawing.Size(150, 21);
this.labelPrijetiError.AutoEllipsis = true;
this.labelPrijetiError.ForeColor = Color.Red;
this.labelPrijetiError.Padding = new Padding(0, 0, 0, 0);this.labelPrijetiError.Margin = new Padding(0,0,0,0);
// 
// checkBox_comboBoxTypedKolize
// 
this.checkBox_comboBoxTypedKolize.Name = "checkBox_comboBoxTypedKolize";
this.checkBox_comboBoxTypedKolize.Location = new System.Drawing.Point(5, 47);
this.checkBox_comboBoxTypedKolize.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedKolize.Text = "způsob řešení kolizí";
this.checkBox_comboBoxTypedKolize.AutoEllipsis = true;
this.checkBox_comboBoxTypedKolize.SetToolTip("poznámky: implicitně = B");
this.checkBox_comboBoxTypedKolize.Padding = new Padding(0, 0, 0, 0);this.checkBox_comboBoxTypedKolize.Margin = new Padding(0,0,0,0);
// 
// comboBoxTypedKolize
// 
this.comboBoxTypedKolize.Name = "comboBoxTypedKolize";
this.comboBoxTypedKolize.Location = new System.Drawing.Point(156, 47);
this.comboBoxTypedKolize.Size = new System.Drawing.Size(300, 21);this.comboBoxTypedKolize.DropDownStyle = ComboBoxStyle.DropDownList;
this.comboBoxTypedKolize.DisplayMember = "Text";
this.comboBoxTypedKolize.ValueMember = "Value";
this.comboBoxTypedKolize.SetToolTip("poznámky: implicitně = B");
this.comboBoxTypedKolize.
Padding = new Padding(0, 0, 0, 0);this.comboBoxTypedKolize.Margin = new Padding(0,0,0,0);
// 
// linkLabelKolize_RefResolver
// 
this.linkLabelKolize_RefResolver.Name = "linkLabelKolize_RefResolver";
this.linkLabelKolize_RefResolver.Location = new System.Drawing.Point(457, 47);
this.linkLabelKolize_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelKolize_RefResolver.Text = "Zobrazit";
this.linkLabelKolize_RefResolver.
Padding = new Padding(0, 0, 0, 0);this.linkLabelKolize_RefResolver.Margin = new Padding(0,0,0,0);
// 
// linkLabelKolize_RefResolver2
// 
this.linkLabelKolize_RefResolver2.Name = "linkLabelKolize_RefResolver2";
this.linkLabelKolize_RefResolver2.Location = new System.Drawing.Point(503, 47);
this.linkLabelKolize_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelKolize_RefResolver2.Text = "Vybrat";
this.linkLabelKolize_RefResolver2.Click += delegate { var x = FormItemSelector.SelectItems(Model.kolize_ValueSet, "kolize"); if (x != null && x.Any()) Model.kolize = x.First().klic; };this.linkLabelKolize_RefResolver2.Padding = new Padding(0, 0, 0, 0);this.linkLabelKolize_RefResolver2.Margin = new Padding(0,0,0,0);
// 
// labelKolizeError
// 
this.labelKolizeError.Name = "labelKolizeError";
this.labelKolizeError.Location = new System.Drawing.Point(549, 47);
this.labelKolizeError.Size = new System.Drawing.Size(150, 21);
this.labelKolizeError.AutoEllipsis = true;
this.labelKolizeError.ForeColor = Color.Red;
this.labelKolizeError.Padding = new Padding(0, 0, 0, 0);this.labelKolizeError.Margin = new Padding(0,0,0,0);
// 
// checkBox_comboBoxTypedUrg_vysled
// 
this.checkBox_comboBoxTypedUrg_vysled.Name = "checkBox_comboBoxTypedUrg_vysled";
this.checkBox_comboBoxTypedUrg_vysled.Location = new System.Drawing.Point(5, 68);
this.checkBox_comboBoxTypedUrg_vysled.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedUrg_vysled.Text = "způsob dodání výsledků urgentních";
this.checkBox_comboBoxTypedUrg_vysled.AutoEllipsis = true;
this.checkBox_comboBoxTypedUrg_vysled.SetToolTip("poznámky: implicitně = B");
this.checkBox_comboBoxTypedUrg_vysled.Padding = new Padding(0, 0, 0, 0);this.checkBox_comboBoxTypedUrg_vysled.Margin = new Padding(0,0,0,0);
// 
// comboBoxTypedUrg_vysled
// 
this.comboBoxTypedUrg_vysled.Name = "comboBoxTypedUrg_vysled";
this.comboBoxTypedUrg_vysled.Location = new System.Drawing.Point(156, 68);
this.comboBoxTypedUrg_vysled.Size = new System.Drawing.Size(300, 21);this.comboBoxTypedUrg_vysled.DropDownStyle = ComboBoxStyle.DropDownList;
this.comboBoxTypedUrg_vysled.DisplayMember = "Text";
this.comboBoxTypedUrg_vysled.ValueMember = "Value";
this.comboBoxTypedUrg_vysled.SetToolTip("poznámky: implicitně = B");
this.comboBoxTypedUrg_vysled.
Padding = new Padding(0, 0, 0, 0);this.comboBoxTypedUrg_vysled.Margin = new Padding(0,0,0,0);
// 
// linkLabelUrg_vysled_RefResolver
// 
this.linkLabelUrg_vysled_RefResolver.Name = "linkLabelUrg_vysled_RefResolver";
this.linkLabelUrg_vysled_RefResolver.Location = new System.Drawing.Point(457, 68);
this.linkLabelUrg_vysled_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelUrg_vysled_RefResolver.Text = "Zobrazit";
this.linkLabelUrg_vysled_RefResolver.
Padding = new Padding(0, 0, 0, 0);this.linkLabelUrg_vysled_RefResolver.Margin = new Padding(0,0,0,0);
// 
// linkLabelUrg_vysled_RefResolver2
// 
this.linkLabelUrg_vysled_RefResolver2.Name = "linkLabelUrg_vysled_RefResolver2";
this.linkLabelUrg_vysled_RefResolver2.Location = new System.Drawing.Point(503, 68);
this.linkLabelUrg_vysled_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelUrg_vysled_RefResolver2.Text = "Vybrat";
this.linkLabelUrg_vysled_RefResolver2.Click += delegate { var x = FormItemSelector.SelectItems(Model.urg_vysled_ValueSet, "urg_vysled"); if (x != null && x.Any()) Model.urg_vysled = x.First().klic; };this.linkLabelUrg_vysled_RefResolver2.Padding = new Padding(0, 0, 0, 0);this.linkLabelUrg_vysled_RefResolver2.Margin = new Padding(0,0,0,0);
// 
// labelUrg_vysledError
// 
this.labelUrg_vysledError.Name = "labelUrg_vysledError";
this.labelUrg_vysledError.Location = new System.Drawing.Point(549, 68);
this.labelUrg_vysledError.Size = new System.Drawing.Size(150, 21);
this.labelUrg_vysledError.AutoEllipsis = true;
this.labelUrg_vysledError.ForeColor = Color.Red;
this.labelUrg_vysledError.Padding = new Padding(0, 0, 0, 0);this.labelUrg_vysledError.Margin = new Padding(0,0,0,0);
// 
// checkBox_comboBoxTypedRut_vysled
// 
this.checkBox_comboBoxTypedRut_vysled.Name = "checkBox_comboBoxTypedRut_vysled";
this.checkBox_comboBoxTypedRut_vysled.Location = new System.Drawing.Point(5, 89);
this.checkBox_comboBoxTypedRut_vysled.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedRut_vysled.Text = "způsob dodání výsledků rutinních (běžných)";
this.checkBox_comboBoxTypedRut_vysled.AutoEllipsis = true;
this.checkBox_comboBoxTypedRut_vysled.SetToolTip("poznámky: implicitně = B");
this.checkBox_comboBoxTypedRut_vysled.Padding = new Padding(0, 0, 0, 0);this.checkBox_comboBoxTypedRut_vysled.Margin = new Padding(0,0,0,0);
// 
// comboBoxTypedRut_vysled
// 
this.comboBoxTypedRut_vysled.Name = "comboBoxTypedRut_vysled";
this.comboBoxTypedRut_vysled.Location = new System.Drawing.Point(156, 89);
this.comboBoxTypedRut_vysled.Size = new System.Drawing.Size(300, 21);this.comboBoxTypedRut_vysled.DropDownStyle = ComboBoxStyle.DropDownList;
this.comboBoxTypedRut_vysled.DisplayMember = "Text";
this.comboBoxTypedRut_vysled.ValueMember = "Value";
this.comboBoxTypedRut_vysled.SetToolTip("poznámky: implicitně = B");
this.comboBoxTypedRut_vysled.
Padding = new Padding(0, 0, 0, 0);this.comboBoxTypedRut_vysled.Margin = new Padding(0,0,0,0);
// 
// linkLabelRut_vysled_RefResolver
// 
this.linkLabelRut_vysled_RefResolver.Name = "linkLabelRut_vysled_RefResolver";
this.linkLabelRut_vysled_RefResolver.Location = new System.Drawing.Point(457, 89);
this.linkLabelRut_vysled_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelRut_vysled_RefResolver.Text = "Zobrazit";
this.linkLabelRut_vysled_RefResolver.
Padding = new Padding(0, 0, 0, 0);this.linkLabelRut_vysled_RefResolver.Margin = new Padding(0,0,0,0);
// 
// linkLabelRut_vysled_RefResolver2
// 
this.linkLabelRut_vysled_RefResolver2.Name = "linkLabelRut_vysled_RefResolver2";
this.linkLabelRut_vysled_RefResolver2.Location = new System.Drawing.Point(503, 89);
this.linkLabelRut_vysled_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelRut_vysled_RefResolver2.Text = "Vybrat";
this.linkLabelRut_vysled_RefResolver2.Click += delegate { var x = FormItemSelector.SelectItems(Model.rut_vysled_ValueSet, "rut_vysled"); if (x != null && x.Any()) Model.rut_vysled = x.First().klic; };this.linkLabelRut_vysled_RefResolver2.Padding = new Padding(0, 0, 0, 0);this.linkLabelRut_vysled_RefResolver2.Margin = new Padding(0,0,0,0);
// 
// labelRut_vysledError
// 
this.labelRut_vysledError.Name = "labelRut_vysledError";
this.labelRut_vysledError.Location = new System.Drawing.Point(549, 89);
this.labelRut_vysledError.Size = new System.Drawing.Size(150, 21);
this.labelRut_vysledError.AutoEllipsis = true;
this.labelRut_vysledError.ForeColor = Color.Red;
this.labelRut_vysledError.Padding = new Padding(0, 0, 0, 0);this.labelRut_vysledError.Margin = new Padding(0,0,0,0);
// 
// checkBox_comboBoxTypedExt_vysled
// 
this.checkBox_comboBoxTypedExt_vysled.Name = "checkBox_comboBoxTypedExt_vysled";
this.checkBox_comboBoxTypedExt_vysled.Location = new System.Drawing.Point(5, 110);
this.checkBox_comboBoxTypedExt_vysled.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedExt_vysled.Text = "způsob sdělení extrémních výsledků";
this.checkBox_comboBoxTypedExt_vysled.AutoEllipsis = true;
this.checkBox_comboBoxTypedExt_vysled.SetToolTip("poznámky: implicitně = B");
this.checkBox_comboBoxTypedExt_vysled.Padding = new Padding(0, 0, 0, 0);this.checkBox_comboBoxTypedExt_vysled.Margin = new Padding(0,0,0,0);
// 
// comboBoxTypedExt_vysled
// 
this.comboBoxTypedExt_vysled.Name = "comboBoxTypedExt_vysled";
this.comboBoxTypedExt_vysled.Location = new System.Drawing.Point(156, 110);
this.comboBoxTypedExt_vysled.Size = new System.Drawing.Size(300, 21);this.comboBoxTypedExt_vysled.DropDownStyle = ComboBoxStyle.DropDownList;
this.comboBoxTypedExt_vysled.DisplayMember = "Text";
this.comboBoxTypedExt_vysled.ValueMember = "Value";
this.comboBoxTypedExt_vysled.SetToolTip("poznámky: implicitně = B");
this.comboBoxTypedExt_vysled.
Padding = new Padding(0, 0, 0, 0);this.comboBoxTypedExt_vysled.Margin = new Padding(0,0,0,0);
// 
// linkLabelExt_vysled_RefResolver
// 
this.linkLabelExt_vysled_RefResolver.Name = "linkLabelExt_vysled_RefResolver";
this.linkLabelExt_vysled_RefResolver.Location = new System.Drawing.Point(457, 110);
this.linkLabelExt_vysled_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelExt_vysled_RefResolver.Text = "Zobrazit";
this.linkLabelExt_vysled_RefResolver.
Padding = new Padding(0, 0, 0, 0);this.linkLabelExt_vysled_RefResolver.Margin = new Padding(0,0,0,0);
// 
// linkLabelExt_vysled_RefResolver2
// 
this.linkLabelExt_vysled_RefResolver2.Name = "linkLabelExt_vysled_RefResolver2";
this.linkLabelExt_vysled_RefResolver2.Location = new System.Drawing.Point(503, 110);
this.linkLabelExt_vysled_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelExt_vysled_RefResolver2.Text = "Vybrat";
this.linkLabelExt_vysled_RefResolver2.Click += delegate { var x = FormItemSelector.SelectItems(Model.ext_vysled_ValueSet, "ext_vysled"); if (x != null && x.Any()) Model.ext_vysled = x.First().klic; };this.linkLabelExt_vysled_RefResolver2.Padding = new Padding(0, 0, 0, 0);this.linkLabelExt_vysled_RefResolver2.Margin = new Padding(0,0,0,0);
// 
// labelExt_vysledError
// 
this.labelExt_vysledError.Name = "labelExt_vysledError";
this.labelExt_vysledError.Location = new System.Drawing.Point(549, 110);
this.labelExt_vysledError.Size = new System.Drawing.Size(150, 21);
this.labelExt_vysledError.AutoEllipsis = true;
this.labelExt_vysledError.ForeColor = Color.Red;
this.labelExt_vysledError.Padding = new Padding(0, 0, 0, 0);this.labelExt_vysledError.Margin = new Padding(0,0,0,0);
// 
// checkBox_comboBoxTypedDodsest
// 
this.checkBox_comboBoxTypedDodsest.Name = "checkBox_comboBoxTypedDodsest";
this.checkBox_comboBoxTypedDodsest.Location = new System.Drawing.Point(5, 131);
this.checkBox_comboBoxTypedDodsest.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedDodsest.Text = "způsob dodání sestav elektronickou cestou";
this.checkBox_comboBoxTypedDodsest.AutoEllipsis = true;
this.checkBox_comboBoxTypedDodsest.SetToolTip("poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodsest_pozn\">dodsest - poznámky</a>");
this.checkBox_comboBoxTypedDodsest.Padding = new Padding(0, 0, 0, 0);this.checkBox_comboBoxTypedDodsest.Margin = new Padding(0,0,0,0);
// 
// comboBoxTypedDodsest
// 
this.comboBoxTypedDodsest.Name = "comboBoxTypedDodsest";
this.comboBoxTypedDodsest.Location = new System.Drawing.Point(156, 131);
this.comboBoxTypedDodsest.Size = new System.Drawing.Size(300, 21);this.comboBoxTypedDodsest.DropDownStyle = ComboBoxStyle.DropDownList;
this.comboBoxTypedDodsest.DisplayMember = "Text";
this.comboBoxTypedDodsest.ValueMember = "Value";
this.comboBoxTypedDodsest.SetToolTip("poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodsest_pozn\">dodsest - poznámky</a>");
this.comboBoxTypedDodsest.
Padding = new Padding(0, 0, 0, 0);this.comboBoxTypedDodsest.Margin = new Padding(0,0,0,0);
// 
// linkLabelDodsest_RefResolver
// 
this.linkLabelDodsest_RefResolver.Name = "linkLabelDodsest_RefResolver";
this.linkLabelDodsest_RefResolver.Location = new System.Drawing.Point(457, 131);
this.linkLabelDodsest_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelDodsest_RefResolver.Text = "Zobrazit";
this.linkLabelDodsest_RefResolver.
Padding = new Padding(0, 0, 0, 0);this.linkLabelDodsest_RefResolver.Margin = new Padding(0,0,0,0);
// 
// linkLabelDodsest_RefResolver2
// 
this.linkLabelDodsest_RefResolver2.Name = "linkLabelDodsest_RefResolver2";
this.linkLabelDodsest_RefResolver2.Location = new System.Drawing.Point(503, 131);
this.linkLabelDodsest_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelDodsest_RefResolver2.Text = "Vybrat";
this.linkLabelDodsest_RefResolver2.Click += delegate { var x = FormItemSelector.SelectItems(Model.dodsest_ValueSet, "dodsest"); if (x != null && x.Any()) Model.dodsest = x.First().klic; };this.linkLabelDodsest_RefResolver2.Padding = new Padding(0, 0, 0, 0);this.linkLabelDodsest_RefResolver2.Margin = new Padding(0,0,0,0);
// 
// labelDodsestError
// 
this.labelDodsestError.Name = "labelDodsestError";
this.labelDodsestError.Location = new System.Drawing.Point(549, 131);
this.labelDodsestError.Size = new System.Drawing.Size(150, 21);
this.labelDodsestError.AutoEllipsis = true;
this.labelDodsestError.ForeColor = Color.Red;
this.labelDodsestError.Padding = new Padding(0, 0, 0, 0);this.labelDodsestError.Margin = new Padding(0,0,0,0);
// 
// checkBox_comboBoxTypedDodform
// 
this.checkBox_comboBoxTypedDodform.Name = "checkBox_comboBoxTypedDodform";
this.checkBox_comboBoxTypedDodform.Location = new System.Drawing.Point(5, 152);
this.checkBox_comboBoxTypedDodform.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedDodform.Text = "způsob dodání formalizovaných vyšetření elektronickou cestou";
this.checkBox_comboBoxTypedDodform.AutoEllipsis = true;
this.checkBox_comboBoxTypedDodform.SetToolTip("poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodform_pozn\">dodform - poznámky</a>");
this.checkBox_comboBoxTypedDodform.Padding = new Padding(0, 0, 0, 0);this.checkBox_comboBoxTypedDodform.Margin = new Padding(0,0,0,0);
// 
// comboBoxTypedDodform
// 
this.comboBoxTypedDodform.Name = "comboBoxTypedDodform";
this.comboBoxTypedDodform.Location = new System.Drawing.Point(156, 152);
this.comboBoxTypedDodform.Size = new System.Drawing.Size(300, 21);this.comboBoxTypedDodform.DropDownStyle = ComboBoxStyle.DropDownList;
this.comboBoxTypedDodform.DisplayMember = "Text";
this.comboBoxTypedDodform.ValueMember = "Value";
this.comboBoxTypedDodform.SetToolTip("poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodform_pozn\">dodform - poznámky</a>");
this.comboBoxTypedDodform.
Padding = new Padding(0, 0, 0, 0);this.comboBoxTypedDodform.Margin = new Padding(0,0,0,0);
// 
// linkLabelDodform_RefResolver
// 
this.linkLabelDodform_RefResolver.Name = "linkLabelDodform_RefResolver";
this.linkLabelDodform_RefResolver.Location = new System.Drawing.Point(457, 152);
this.linkLabelDodform_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelDodform_RefResolver.Text = "Zobrazit";
this.linkLabelDodform_RefResolver.
Padding = new Padding(0, 0, 0, 0);this.linkLabelDodform_RefResolver.Margin = new Padding(0,0,0,0);
// 
// linkLabelDodform_RefResolver2
// 
this.linkLabelDodform_RefResolver2.Name = "linkLabelDodform_RefResolver2";
this.linkLabelDodform_RefResolver2.Location = new System.Drawing.Point(503, 152);
this.linkLabelDodform_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelDodform_RefResolver2.Text = "Vybrat";
this.linkLabelDodform_RefResolver2.Click += delegate { var x = FormItemSelector.SelectItems(Model.dodform_ValueSet, "dodform"); if (x != null && x.Any()) Model.dodform = x.First().klic; };this.linkLabelDodform_RefResolver2.Padding = new Padding(0, 0, 0, 0);this.linkLabelDodform_RefResolver2.Margin = new Padding(0,0,0,0);
// 
// labelDodformError
// 
this.labelDodformError.Name = "labelDodformError";
this.labelDodformError.Location = new System.Drawing.Point(549, 152);
this.labelDodformError.Size = new System.Drawing.Size(150, 21);
this.labelDodformError.AutoEllipsis = true;
this.labelDodformError.ForeColor = Color.Red;
this.labelDodformError.Padding = new Padding(0, 0, 0, 0);this.labelDodformError.Margin = new Padding(0,0,0,0);
// 
// checkBox_comboBoxTypedDodnadpis
// 
this.checkBox_comboBoxTypedDodnadpis.Name = "checkBox_comboBoxTypedDodnadpis";
this.checkBox_comboBoxTypedDodnadpis.Location = new System.Drawing.Point(5, 173);
this.checkBox_comboBoxTypedDodnadpis.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedDodnadpis.Text = "způsob dodání nadpisů vyšetření elektronickou cestou";
this.checkBox_comboBoxTypedDodnadpis.AutoEllipsis = true;
this.checkBox_comboBoxTypedDodnadpis.SetToolTip("poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodnadpis_pozn\">dodnadpis - poznámky</a>");
this.checkBox_comboBoxTypedDodnadpis.Padding = new Padding(0, 0, 0, 0);this.checkBox_comboBoxTypedDodnadpis.Margin = new Padding(0,0,0,0);
// 
// comboBoxTypedDodnadpis
// 
this.comboBoxTypedDodnadpis.Name = "comboBoxTypedDodnadpis";
this.comboBoxTypedDodnadpis.Location = new System.Drawing.Point(156, 173);
this.comboBoxTypedDodnadpis.Size = new System.Drawing.Size(300, 21);this.comboBoxTypedDodnadpis.DropDownStyle = ComboBoxStyle.DropDownList;
this.comboBoxTypedDodnadpis.DisplayMember = "Text";
this.comboBoxTypedDodnadpis.ValueMember = "Value";
this.comboBoxTypedDodnadpis.SetToolTip("poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodnadpis_pozn\">dodnadpis - poznámky</a>");
this.comboBoxTypedDodnadpis.
Padding = new Padding(0, 0, 0, 0);this.comboBoxTypedDodnadpis.Margin = new Padding(0,0,0,0);
// 
// linkLabelDodnadpis_RefResolver
// 
this.linkLabelDodnadpis_RefResolver.Name = "linkLabelDodnadpis_RefResolver";
this.linkLabelDodnadpis_RefResolver.Location = new System.Drawing.Point(457, 173);
this.linkLabelDodnadpis_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelDodnadpis_RefResolver.Text = "Zobrazit";
this.linkLabelDodnadpis_RefResolver.
Padding = new Padding(0, 0, 0, 0);this.linkLabelDodnadpis_RefResolver.Margin = new Padding(0,0,0,0);
// 
// linkLabelDodnadpis_RefResolver2
// 
this.linkLabelDodnadpis_RefResolver2.Name = "linkLabelDodnadpis_RefResolver2";
this.linkLabelDodnadpis_RefResolver2.Location = new System.Drawing.Point(503, 173);
this.linkLabelDodnadpis_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelDodnadpis_RefResolver2.Text = "Vybrat";
this.linkLabelDodnadpis_RefResolver2.Click += delegate { var x = FormItemSelector.SelectItems(Model.dodnadpis_ValueSet, "dodnadpis"); if (x != null && x.Any()) Model.dodnadpis = x.First().klic; };this.linkLabelDodnadpis_RefResolver2.Padding = new Padding(0, 0, 0, 0);this.linkLabelDodnadpis_RefResolver2.Margin = new Padding(0,0,0,0);
// 
// labelDodnadpisError
// 
this.labelDodnadpisError.Name = "labelDodnadpisError";
this.labelDodnadpisError.Location = new System.Drawing.Point(549, 173);
this.labelDodnadpisError.Size = new System.Drawing.Size(150, 21);
this.labelDodnadpisError.AutoEllipsis = true;
this.labelDodnadpisError.ForeColor = Color.Red;
this.labelDodnadpisError.Padding = new Padding(0, 0, 0, 0);this.labelDodnadpisError.Margin = new Padding(0,0,0,0);
// 
// checkBox_comboBoxTypedDodskal
// 
this.checkBox_comboBoxTypedDodskal.Name = "checkBox_comboBoxTypedDodskal";
this.checkBox_comboBoxTypedDodskal.Location = new System.Drawing.Point(5, 194);
this.checkBox_comboBoxTypedDodskal.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedDodskal.Text = "způsob dodání škál (k vyšetřením elektronickou cestou)";
this.checkBox_comboBoxTypedDodskal.AutoEllipsis = true;
this.checkBox_comboBoxTypedDodskal.SetToolTip("poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodskal_pozn\">dodskal - poznámky</a>");
this.checkBox_comboBoxTypedDodskal.Padding = new Padding(0, 0, 0, 0);this.checkBox_comboBoxTypedDodskal.Margin = new Padding(0,0,0,0);
// 
// comboBoxTypedDodskal
// 
this.comboBoxTypedDodskal.Name = "comboBoxTypedDodskal";
this.comboBoxTypedDodskal.Location = new System.Drawing.Point(156, 194);
this.comboBoxTypedDodskal.Size = new System.Drawing.Size(300, 21);this.comboBoxTypedDodskal.DropDownStyle = ComboBoxStyle.DropDownList;
this.comboBoxTypedDodskal.DisplayMember = "Text";
this.comboBoxTypedDodskal.ValueMember = "Value";
this.comboBoxTypedDodskal.SetToolTip("poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodskal_pozn\">dodskal - poznámky</a>");
this.comboBoxTypedDodskal.
Padding = new Padding(0, 0, 0, 0);this.comboBoxTypedDodskal.Margin = new Padding(0,0,0,0);
// 
// linkLabelDodskal_RefResolver
// 
this.linkLabelDodskal_RefResolver.Name = "linkLabelDodskal_RefResolver";
this.linkLabelDodskal_RefResolver.Location = new System.Drawing.Point(457, 194);
this.linkLabelDodskal_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelDodskal_RefResolver.Text = "Zobrazit";
this.linkLabelDodskal_RefResolver.
Padding = new Padding(0, 0, 0, 0);this.linkLabelDodskal_RefResolver.Margin = new Padding(0,0,0,0);
// 
// linkLabelDodskal_RefResolver2
// 
this.linkLabelDodskal_RefResolver2.Name = "linkLabelDodskal_RefResolver2";
this.linkLabelDodskal_RefResolver2.Location = new System.Drawing.Point(503, 194);
this.linkLabelDodskal_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelDodskal_RefResolver2.Text = "Vybrat";
this.linkLabelDodskal_RefResolver2.Click += delegate { var x = FormItemSelector.SelectItems(Model.dodskal_ValueSet, "dodskal"); if (x != null && x.Any()) Model.dodskal = x.First().klic; };this.linkLabelDodskal_RefResolver2.Padding = new Padding(0, 0, 0, 0);this.linkLabelDodskal_RefResolver2.Margin = new Padding(0,0,0,0);
// 
// labelDodskalError
// 
this.labelDodskalError.Name = "labelDodskalError";
this.labelDodskalError.Location = new System.Drawing.Point(549, 194);
this.labelDodskalError.Size = new System.Drawing.Size(150, 21);
this.labelDodskalError.AutoEllipsis = true;
this.labelDodskalError.ForeColor = Color.Red;
this.labelDodskalError.Padding = new Padding(0, 0, 0, 0);this.labelDodskalError.Margin = new Padding(0,0,0,0);
// 
// checkBox_comboBoxTypedTypskal
// 
this.checkBox_comboBoxTypedTypskal.Name = "checkBox_comboBoxTypedTypskal";
this.checkBox_comboBoxTypedTypskal.Location = new System.Drawing.Point(5, 215);
this.checkBox_comboBoxTypedTypskal.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedTypskal.Text = "typ dodávaných škál";
this.checkBox_comboBoxTypedTypskal.AutoEllipsis = true;
this.checkBox_comboBoxTypedTypskal.SetToolTip("pokyny: jsou požadované pouze referenční meze nebo plné škály poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#typ_skal_pozn\">typ_skal - poznámky</a>");
this.checkBox_comboBoxTypedTypskal.Padding = new Padding(0, 0, 0, 0);this.checkBox_comboBoxTypedTypskal.Margin = new Padding(0,0,0,0);
// 
// comboBoxTypedTypskal
// 
this.comboBoxTypedTypskal.Name = "comboBoxTypedTypskal";
this.comboBoxTypedTypskal.Location = new System.Drawing.Point(156, 215);
this.comboBoxTypedTypskal.Size = new System.Drawing.Size(300, 21);this.comboBoxTypedTypskal.DropDownStyle = ComboBoxStyle.DropDownList;
this.comboBoxTypedTypskal.DisplayMember = "Text";
this.comboBoxTypedTypskal.ValueMember = "Value";
this.comboBoxTypedTypskal.SetToolTip("pokyny: jsou požadované pouze referenční meze nebo plné škály poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#typ_skal_pozn\">typ_skal - poznámky</a>");
this.comboBoxTypedTypskal.
Padding = new Padding(0, 0, 0, 0);this.comboBoxTypedTypskal.Margin = new Padding(0,0,0,0);
// 
// linkLabelTypskal_RefResolver
// 
this.linkLabelTypskal_RefResolver.Name = "linkLabelTypskal_RefResolver";
this.linkLabelTypskal_RefResolver.Location = new System.Drawing.Point(457, 215);
this.linkLabelTypskal_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelTypskal_RefResolver.Text = "Zobrazit";
this.linkLabelTypskal_RefResolver.
Padding = new Padding(0, 0, 0, 0);this.linkLabelTypskal_RefResolver.Margin = new Padding(0,0,0,0);
// 
// linkLabelTypskal_RefResolver2
// 
this.linkLabelTypskal_RefResolver2.Name = "linkLabelTypskal_RefResolver2";
this.linkLabelTypskal_RefResolver2.Location = new System.Drawing.Point(503, 215);
this.linkLabelTypskal_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelTypskal_RefResolver2.Text = "Vybrat";
this.linkLabelTypskal_RefResolver2.Click += delegate { var x = FormItemSelector.SelectItems(Model.typskal_ValueSet, "typskal"); if (x != null && x.Any()) Model.typskal = x.First().klic; };this.linkLabelTypskal_RefResolver2.Padding = new Padding(0, 0, 0, 0);this.linkLabelTypskal_RefResolver2.Margin = new Padding(0,0,0,0);
// 
// labelTypskalError
// 
this.labelTypskalError.Name = "labelTypskalError";
this.labelTypskalError.Location = new System.Drawing.Point(549, 215);
this.labelTypskalError.Size = new System.Drawing.Size(150, 21);
this.labelTypskalError.AutoEllipsis = true;
this.labelTypskalError.ForeColor = Color.Red;
this.labelTypskalError.Padding = new Padding(0, 0, 0, 0);this.labelTypskalError.Margin = new Padding(0,0,0,0);
// 
// checkBox_comboBoxTypedDodkoment
// 
this.checkBox_comboBoxTypedDodkoment.Name = "checkBox_comboBoxTypedDodkoment";
this.checkBox_comboBoxTypedDodkoment.Location = new System.Drawing.Point(5, 236);
this.checkBox_comboBoxTypedDodkoment.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedDodkoment.Text = "způsob dodání komentářů (k vyšetřením elektronickou cestou)";
this.checkBox_comboBoxTypedDodkoment.AutoEllipsis = true;
this.checkBox_comboBoxTypedDodkoment.SetToolTip("poznámky: implicitně = N");
this.checkBox_comboBoxTypedDodkoment.Padding = new Padding(0, 0, 0, 0);this.checkBox_comboBoxTypedDodkoment.Margin = new Padding(0,0,0,0);
// 
// comboBoxTypedDodkoment
// 
this.comboBoxTypedDodkoment.Name = "comboBoxTypedDodkoment";
this.comboBoxTypedDodkoment.Location = new System.Drawing.Point(156, 236);
this.comboBoxTypedDodkoment.Size = new System.Drawing.Size(300, 21);this.comboBoxTypedDodkoment.DropDownStyle = ComboBoxStyle.DropDownList;
this.comboBoxTypedDodkoment.DisplayMember = "Text";
this.comboBoxTypedDodkoment.ValueMember = "Value";
this.comboBoxTypedDodkoment.SetToolTip("poznámky: implicitně = N");
this.comboBoxTypedDodkoment.
Padding = new Padding(0, 0, 0, 0);this.comboBoxTypedDodkoment.Margin = new Padding(0,0,0,0);
// 
// linkLabelDodkoment_RefResolver
// 
this.linkLabelDodkoment_RefResolver.Name = "linkLabelDodkoment_RefResolver";
this.linkLabelDodkoment_RefResolver.Location = new System.Drawing.Point(457, 236);
this.linkLabelDodkoment_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelDodkoment_RefResolver.Text = "Zobrazit";
this.linkLabelDodkoment_RefResolver.
Padding = new Padding(0, 0, 0, 0);this.linkLabelDodkoment_RefResolver.Margin = new Padding(0,0,0,0);
// 
// linkLabelDodkoment_RefResolver2
// 
this.linkLabelDodkoment_RefResolver2.Name = "linkLabelDodkoment_RefResolver2";
this.linkLabelDodkoment_RefResolver2.Location = new System.Drawing.Point(503, 236);
this.linkLabelDodkoment_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelDodkoment_RefResolver2.Text = "Vybrat";
this.linkLabelDodkoment_RefResolver2.Click += delegate { var x = FormItemSelector.SelectItems(Model.dodkoment_ValueSet, "dodkoment"); if (x != null && x.Any()) Model.dodkoment = x.First().klic; };this.linkLabelDodkoment_RefResolver2.Padding = new Padding(0, 0, 0, 0);this.linkLabelDodkoment_RefResolver2.Margin = new Padding(0,0,0,0);
// 
// labelDodkomentError
// 
this.labelDodkomentError.Name = "labelDodkomentError";
this.labelDodkomentError.Location = new System.Drawing.Point(549, 236);
this.labelDodkomentError.Size = new System.Drawing.Size(150, 21);
this.labelDodkomentError.AutoEllipsis = true;
this.labelDodkomentError.ForeColor = Color.Red;
this.labelDodkomentError.Padding = new Padding(0, 0, 0, 0);this.labelDodkomentError.Margin = new Padding(0,0,0,0);
// 
// checkBox_comboBoxTypedDodgraf
// 
this.checkBox_comboBoxTypedDodgraf.Name = "checkBox_comboBoxTypedDodgraf";
this.checkBox_comboBoxTypedDodgraf.Location = new System.Drawing.Point(5, 257);
this.checkBox_comboBoxTypedDodgraf.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedDodgraf.Text = "způsob dodání interpretačních grafů";
this.checkBox_comboBoxTypedDodgraf.AutoEllipsis = true;
this.checkBox_comboBoxTypedDodgraf.SetToolTip("poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodgraf_pozn\">dodgraf - poznámky</a>");
this.checkBox_comboBoxTypedDodgraf.Padding = new Padding(0, 0, 0, 0);this.checkBox_comboBoxTypedDodgraf.Margin = new Padding(0,0,0,0);
// 
// comboBoxTypedDodgraf
// 
this.comboBoxTypedDodgraf.Name = "comboBoxTypedDodgraf";
this.comboBoxTypedDodgraf.Location = new System.Drawing.Point(156, 257);
this.comboBoxTypedDodgraf.Size = new System.Drawing.Size(300, 21);this.comboBoxTypedDodgraf.DropDownStyle = ComboBoxStyle.DropDownList;
this.comboBoxTypedDodgraf.DisplayMember = "Text";
this.comboBoxTypedDodgraf.ValueMember = "Value";
this.comboBoxTypedDodgraf.SetToolTip("poznámky: 1. implicitně = B 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACI.htm#dodgraf_pozn\">dodgraf - poznámky</a>");
this.comboBoxTypedDodgraf.
Padding = new Padding(0, 0, 0, 0);this.comboBoxTypedDodgraf.Margin = new Padding(0,0,0,0);
// 
// linkLabelDodgraf_RefResolver
// 
this.linkLabelDodgraf_RefResolver.Name = "linkLabelDodgraf_RefResolver";
this.linkLabelDodgraf_RefResolver.Location = new System.Drawing.Point(457, 257);
this.linkLabelDodgraf_RefResolver.Size = new System.Drawing.Size(45, 21);
this.linkLabelDodgraf_RefResolver.Text = "Zobrazit";
this.linkLabelDodgraf_RefResolver.
Padding = new Padding(0, 0, 0, 0);this.linkLabelDodgraf_RefResolver.Margin = new Padding(0,0,0,0);
// 
// linkLabelDodgraf_RefResolver2
// 
this.linkLabelDodgraf_RefResolver2.Name = "linkLabelDodgraf_RefResolver2";
this.linkLabelDodgraf_RefResolver2.Location = new System.Drawing.Point(503, 257);
this.linkLabelDodgraf_RefResolver2.Size = new System.Drawing.Size(45, 21);
this.linkLabelDodgraf_RefResolver2.Text = "Vybrat";
this.linkLabelDodgraf_RefResolver2.Click += delegate { var x = FormItemSelector.SelectItems(Model.dodgraf_ValueSet, "dodgraf"); if (x != null && x.Any()) Model.dodgraf = x.First().klic; };this.linkLabelDodgraf_RefResolver2.Padding = new Padding(0, 0, 0, 0);this.linkLabelDodgraf_RefResolver2.Margin = new Padding(0,0,0,0);
// 
// labelDodgrafError
// 
this.labelDodgrafError.Name = "labelDodgrafError";
this.labelDodgrafError.Location = new System.Drawing.Point(549, 257);
this.labelDodgrafError.Size = new System.Drawing.Size(150, 21);
this.labelDodgrafError.AutoEllipsis = true;
this.labelDodgrafError.ForeColor = Color.Red;
this.labelDodgrafError.Padding = new Padding(0, 0, 0, 0);this.labelDodgrafError.Margin = new Padding(0,0,0,0);
// 
// checkBox_comboBoxTypedFsvku
// 
this.checkBox_comboBoxTypedFsvku.Name = "checkBox_comboBoxTypedFsvku";
this.checkBox_comboBoxTypedFsvku.Location = new System.Drawing.Point(5, 278);
this.checkBox_comboBoxTypedFsvku.Size = new System.Drawing.Size(150, 21);
this.checkBox_comboBoxTypedFsvku.Text = "forma sdělování výsledků";
this.checkBox_comboBoxTypedFsvku.AutoEllipsis = true;
this.checkBox_comboBoxTypedFsvku.SetToolTip("poznámky: implicitně = B využívá se v KU_O_LAB v DS4");
this.checkBox_comboBoxTypedFsvku.Padding = new Padding(0, 0, 0, 0);this.checkBox_comboBoxTypedFsvku.Margin = new Padding(0,0,0,0);
// 
// comboBoxTypedFsvku
// 
this.comboBoxTypedFsvku.Name = "comboBoxTypedFsvku";
this.comboBoxTypedFsvku.Location = new System.Drawing.Point(156, 278);
this.comboBoxTypedFsvku.Size = new System.Drawing.Size(300, 21);this.comboBoxTypedFsvku.DataSource = new TextValue[] { new TextValue() { Value = null, Text = "" }, new TextValue() { Value = "P", Text = "průběžně (viz fáze \"ZP\")" }, new TextValue() { Value = "F", Text = "pouze finální zpráva (viz fáze \"ZF\")" }, new TextValue() { Value = "B", Text = "běžným způsobem dle interní dohody" } };this.comboBoxTypedFsvku.DropDownStyle = ComboBoxStyle.DropDownList;
this.comboBoxTypedFsvku.DisplayMember = "Text";
this.comboBoxTypedFsvku.ValueMember = "Value";
this.comboBoxTypedFsvku.SetToolTip("poznámky: implicitně = B využívá se v KU_O_LAB v DS4");
this.comboBoxTypedFsvku.
Padding = new Padding(0, 0, 0, 0);this.comboBoxTypedFsvku.Margin = new Padding(0,0,0,0);
// 
// labelFsvkuError
// 
this.labelFsvkuError.Name = "labelFsvkuError";
this.labelFsvkuError.Location = new System.Drawing.Point(457, 278);
this.labelFsvkuError.Size = new System.Drawing.Size(150, 21);
this.labelFsvkuError.AutoEllipsis = true;
this.labelFsvkuError.ForeColor = Color.Red;
this.labelFsvkuError.Padding = new Padding(0, 0, 0, 0);this.labelFsvkuError.Margin = new Padding(0,0,0,0);
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = AutoScaleMode.Font;
this.Padding = new Padding(5, 5, 5, 5);
this.Margin = new Padding(0,0,0,0);
this.ClientSize = new System.Drawing.Size(700, 304);
this.Name = "userControlLosType";
this.Text = "userControlLosType";
this.ResumeLayout(false);

}


/// <summary>
/// Joins the string form of each control, skipping any that come out empty, separated by ", ". A
/// null reference plus "" gives "", so unset controls drop out instead of throwing.
/// </summary>
public override string ToString()
        {
            return new[] {
components+"",checkBox_linkLabelExLosAny+"",linkLabelExLosAny+"",labelLosAnyError+"",checkBox_comboBoxTypedPrijeti+"",comboBoxTypedPrijeti+"",linkLabelPrijeti_RefResolver+"",linkLabelPrijeti_RefResolver2+"",labelPrijetiError+"",checkBox_comboBoxTypedKolize+"",comboBoxTypedKolize+"",linkLabelKolize_RefResolver+"",linkLabelKolize_RefResolver2+"",labelKolizeError+"",checkBox_comboBoxTypedUrg_vysled+"",comboBoxTypedUrg_vysled+"",linkLabelUrg_vysled_RefResolver+"",linkLabelUrg_vysled_RefResolver2+"",labelUrg_vysledError+"",checkBox_comboBoxTypedRut_vysled+"",comboBoxTypedRut_vysled+"",linkLabelRut_vysled_RefResolver+"",linkLabelRut_vysled_RefResolver2+"",labelRut_vysledError+"",checkBox_comboBoxTypedExt_vysled+"",comboBoxTypedExt_vysled+"",linkLabelExt_vysled_RefResolver+"",linkLabelExt_vysled_RefResolver2+"",labelExt_vysledError+"",checkBox_comboBoxTypedDodsest+"",comboBoxTypedDodsest+"",linkLabelDodsest_RefResolver+"",linkLabelDodsest_RefResolver2+"",labelDodsestError+"",checkBox_comboBoxTypedDodform+"",comboBoxTypedDodform+"",linkLabelDodform_RefResolver+"",linkLabelDodform_RefResolver2+"",labelDodformError+"",checkBox_comboBoxTypedDodnadpis+"",comboBoxTypedDodnadpis+"",linkLabelDodnadpis_RefResolver+"",linkLabelDodnadpis_RefResolver2+"",labelDodnadpisError+"",checkBox_comboBoxTypedDodskal+"",comboBoxTypedDodskal+"",linkLabelDodskal_RefResolver+"",linkLabelDodskal_RefResolver2+"",labelDodskalError+"",checkBox_comboBoxTypedTypskal+"",comboBoxTypedTypskal+"",linkLabelTypskal_RefResolver+"",linkLabelTypskal_RefResolver2+"",labelTypskalError+"",checkBox_comboBoxTypedDodkoment+"",comboBoxTypedDodkoment+"",linkLabelDodkoment_RefResolver+"",linkLabelDodkoment_RefResolver2+"",labelDodkomentError+"",checkBox_comboBoxTypedDodgraf+"",comboBoxTypedDodgraf+"",linkLabelDodgraf_RefResolver+"",linkLabelDodgraf_RefResolver2+"",labelDodgrafError+"",checkBox_comboBoxTypedFsvku+"",comboBoxTypedFsvku+"",labelFsvkuError+""
            }.Where( o => o != "").Join( ", ");
}



}
#endregion
}
