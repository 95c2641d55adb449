/*
 * Edits one vrs_hType record in a WinForms panel whose controls are built by InitializeComponent
 * and tied to a record by BindExact. BindExact loads each field into its control, sets the
 * presence check boxes and error labels, and attaches handlers so that edits flow back into the
 * record. The record's PropertyChanged handler carries outside changes, such as those from the
 * Vybrat pickers, back into the controls. Nested values are edited in separate panels shown in a
 * FormDialog. The Changed methods turn an empty entry into null and keep the presence box and
 * error label in step with the record.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.ComponentModel;
using System.Linq;
using Dasta4.Nclp;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using VrshAnyType = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType;
using Hodnota2_ciIdType = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog;
using Numeric = System.Decimal;
namespace Dasta4 {
  /// <summary>
  /// Editor panel for one vrs_hType record. Each optional field has a check box that says whether
  /// the field is present. Unchecking it sets the model member to null. Checking it puts back the
  /// value still held by the control.
  /// </summary>
  public class UserControlVrs_hType: UserControlBaseWithCtx<Ctx> {
    /// <summary>
    /// Set through BindExact. Assigning it directly leaves the controls showing the earlier record,
    /// and makes their handlers return early, because each handler compares the record it captured
    /// with this property.
    /// </summary>
    public vrs_hType Model { get; set; }
    public System.ComponentModel.IContainer components;
    /// <summary>
    /// Each optional field has a check box, an editor and an error label. hodnota1_klic has a plain
    /// label instead, because it has no presence toggle.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_linkLabelExVrshAny;
    public obvaRel.Controls.LinkLabelEx linkLabelExVrshAny;
    public System.Windows.Forms.Label labelVrshAnyError;
    public System.Windows.Forms.Label label_comboBoxTypedHodnota1_klic;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedHodnota1_klic;
    /// <summary>
    /// The first link opens the record returned by the model's RefResolver property in a dialog.
    /// The second link, ending in 2, opens an item picker over the field's value set.
    /// </summary>
    public System.Windows.Forms.LinkLabel linkLabelHodnota1_klic_RefResolver;
    public System.Windows.Forms.LinkLabel linkLabelHodnota1_klic_RefResolver2;
  public System.Windows.Forms.Label labelHodnota1_klicError;
    public System.Windows.Forms.CheckBox checkBox_textBoxHodnota1_text;
    public System.Windows.Forms.TextBox textBoxHodnota1_text;
    public System.Windows.Forms.Label labelHodnota1_textError;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedPriznak2_kvant;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedPriznak2_kvant;
    public System.Windows.Forms.LinkLabel linkLabelPriznak2_kvant_RefResolver;
    public System.Windows.Forms.LinkLabel linkLabelPriznak2_kvant_RefResolver2;
  public System.Windows.Forms.Label labelPriznak2_kvantError;
    /// <summary>
    /// Opens the nested number editor for Model.hodnota2_cislo and is bound to that object while it
    /// exists.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_linkLabelExHodnota2_cislo;
    public obvaRel.Controls.LinkLabelEx linkLabelExHodnota2_cislo;
    public System.Windows.Forms.Label labelHodnota2_cisloError;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedHodnota2_klic;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedHodnota2_klic;
    public System.Windows.Forms.LinkLabel linkLabelHodnota2_klic_RefResolver;
    public System.Windows.Forms.LinkLabel linkLabelHodnota2_klic_RefResolver2;
  public System.Windows.Forms.Label labelHodnota2_klicError;
    public System.Windows.Forms.CheckBox checkBox_textBoxHodnota2_text;
    public System.Windows.Forms.TextBox textBoxHodnota2_text;
    public System.Windows.Forms.Label labelHodnota2_textError;
    /// <summary>
    /// Validation runs against the bound model, so it is null until Bind or BindExact has run.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }
    /// <summary>
    /// Handed to every nested editor opened from this panel, so those editors validate with the
    /// same profile.
    /// </summary>
    private ValidationProfile profile;
    /// <summary>
    /// Holds the handler subscribed to the currently bound record, so that the next BindExact can
    /// unsubscribe it before switching records.
    /// </summary>
    private PropertyChangedEventHandler modelChanged;
    public override ValidationProfile Profile { get { return profile; } set { profile = value; } }
    /// <summary>
    /// Only builds the controls. Nothing is bound, and Validatable stays null until Bind or
    /// BindExact runs.
    /// </summary>
    public UserControlVrs_hType() {
      InitializeComponent();
    }
    /// <summary>
    /// The cast throws InvalidCastException when the model is not a vrs_hType.
    /// </summary>
    public override void Bind(IValidatable model) { BindExact((vrs_hType) model); }
    /// <summary>
    /// For each field the steps run in a fixed order: the error label is set from the model's
    /// validator, the value is loaded, the presence state is set, and only then are the handlers
    /// attached, so loading never echoes back into the model. Every handler captures the parameter
    /// model and returns early once it no longer equals Model. Passing null returns at once when
    /// nothing is bound yet. Otherwise Model becomes null and the first Model access below throws.
    /// </summary>
    public void BindExact(vrs_hType model) {
      // Every event handler below is attached on each call, so binding the same model again must
      // return here or each handler would run twice.
      if (Model == model) return;
      // Only the record subscription is removed. Control event handlers from earlier bindings stay
      // attached, and the model != Model guards are what keep them inert.
      if (Model != null && modelChanged != null) Model.PropertyChanged -= modelChanged;
      Model = model;
      // The dialog edits the object held by the model in place. Nothing is copied back after
      // ShowDialog returns.
      linkLabelExVrshAny.Click += (o, e) => {
        // If no block is present there is nothing to edit, so the link does nothing.
        if (model != Model || Model.vrshAny == null) return;
        var c = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
        c.BindExact(Model.vrshAny);
        var d = new FormDialog(c) { Text = "firemní blok" };
        d.ShowDialog();
      };
      linkLabelHodnota1_klic_RefResolver.Click += (o, e) => {
        // When the RefResolver property returns null, no dialog opens. The same holds for the
        // other Zobrazit links below.
        if (model != Model || Model.hodnota1_klic_RefResolver == null) return;
        var c = new UserControlNclpmtvVetaType { Profile = Profile, Ctx = Ctx };
        c.BindExact(Model.hodnota1_klic_RefResolver);
        var d = new FormDialog(c) { Text = "hodnota výsledku I. kódem" };
        d.ShowDialog();
      };
      linkLabelPriznak2_kvant_RefResolver.Click += (o, e) => {
        if (model != Model || Model.priznak2_kvant_RefResolver == null) return;
        var c = new UserControlLvphknVetaType { Profile = Profile, Ctx = Ctx };
        c.BindExact(Model.priznak2_kvant_RefResolver);
        var d = new FormDialog(c) { Text = "příznak kvantity výsledku II. (ve vazbě na hodnotu II.)" };
        d.ShowDialog();
      };
      linkLabelExHodnota2_cislo.Click += (o, e) => {
        if (model != Model || Model.hodnota2_cislo == null) return;
        var c = new UserControlNumber6_6semilog { Profile = Profile, Ctx = Ctx };
        c.BindExact(Model.hodnota2_cislo);
        var d = new FormDialog(c) { Text = "hodnota výsledku II. číslem" };
        d.ShowDialog();
      };
      linkLabelHodnota2_klic_RefResolver.Click += (o, e) => {
        if (model != Model || Model.hodnota2_klic_RefResolver == null) return;
        var c = new UserControlNclpmtvVetaType { Profile = Profile, Ctx = Ctx };
        c.BindExact(Model.hodnota2_klic_RefResolver);
        var d = new FormDialog(c) { Text = "hodnota výsledku II. kódem" };
        d.ShowDialog();
      };
      // LinkLabelEx keeps its last bound model, so it only binds when a block exists.
      if (Model.vrshAny != null) {
        linkLabelExVrshAny.BindExact(Model.vrshAny);
      }
      // In a chained assignment Checked is set before Visible. Both happen before the
      // CheckedChanged handler below is attached, so the model is not touched.
      linkLabelExVrshAny.Visible = checkBox_linkLabelExVrshAny.Checked = Model.vrshAny != null;
      checkBox_linkLabelExVrshAny.CheckedChanged += (o, e) => {
        if (model != Model) return;
        if (checkBox_linkLabelExVrshAny.Checked) {
          linkLabelExVrshAny.Visible = true;
          // When the box is checked again, the block shown before unchecking is reused, so
          // toggling off and on does not lose its contents. A new empty block is made only on the
          // first check.
          if (Model.vrshAny == null) Model.vrshAny = (VrshAnyType) linkLabelExVrshAny.Model ?? new VrshAnyType();
          // Rebinding is needed on the first check, when the link label had no model yet or held a
          // block from before.
          linkLabelExVrshAny.BindExact(Model.vrshAny);
        } else {
          // Null removes the vendor block from the record. The link label keeps its reference so
          // that checking the box again can restore it.
          Model.vrshAny = null;
          linkLabelExVrshAny.Visible = false;
        }
      };
      // The error label is filled before the value is loaded, so an existing invalid value shows
      // its error straight away.
      SetValidationResult(Model.ValidateHodnota1_klic, labelHodnota1_klicError);
      // Items use klic16 as the stored value and n55 as the shown text, as the selector link below
      // writes it.
      comboBoxTypedHodnota1_klic.DataSource = Model.hodnota1_klic_ValueSet.Select(o => new TextValue { Value = o.klic16, Text = o.n55 }).ToArray();
      comboBoxTypedHodnota1_klic.SetValue(Model.hodnota1_klic);
      // Both events route to one handler, because text and selection can change separately in a
      // typed combo box.
      comboBoxTypedHodnota1_klic.TextChanged += (o, e) => { if (model == Model) ComboBoxTypedHodnota1_klicChanged(); };
      comboBoxTypedHodnota1_klic.SelectedValueChanged += (o, e) => { if (model == Model) ComboBoxTypedHodnota1_klicChanged(); };
      SetValidationResult(Model.ValidateHodnota1_text, labelHodnota1_textError);
      textBoxHodnota1_text.Text = Model.hodnota1_text;
      // This runs before the CheckedChanged handler is attached, so setting the initial state does
      // not write back to the model.
      checkBox_textBoxHodnota1_text.Checked = textBoxHodnota1_text.Enabled = Model.hodnota1_text != null;
      textBoxHodnota1_text.TextChanged += (o, e) => { if (model == Model) TextBoxHodnota1_textChanged(); };
      // KeyUp re-reads the box as well, so the model follows keys that may not raise TextChanged.
      textBoxHodnota1_text.KeyUp += (o, e) => { if (model == Model) TextBoxHodnota1_textChanged(); };
      checkBox_textBoxHodnota1_text.CheckedChanged += (o, e) => {
        if (model != Model) return;
        // The error label is hidden together with the disabled box, so an absent field shows no
        // error.
        labelHodnota1_textError.Visible = textBoxHodnota1_text.Enabled = checkBox_textBoxHodnota1_text.Checked;
        if (checkBox_textBoxHodnota1_text.Checked) {
          // Checking the box again copies the text still in the box back into the model, so text
          // typed before unchecking returns.
          Model.hodnota1_text = textBoxHodnota1_text.Text;
          textBoxHodnota1_text.Select();
        } else Model.hodnota1_text = null;
      };
      // The check box already holds this value, so no CheckedChanged event fires here.
      textBoxHodnota1_text.Enabled = checkBox_textBoxHodnota1_text.Checked = Model.hodnota1_text != null;
      SetValidationResult(Model.ValidatePriznak2_kvant, labelPriznak2_kvantError);
      // This value set stores klic rather than klic16, matching its Vybrat handler.
      comboBoxTypedPriznak2_kvant.DataSource = Model.priznak2_kvant_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
      comboBoxTypedPriznak2_kvant.SetValue(Model.priznak2_kvant);
      // Set before the CheckedChanged handler is attached, so the model keeps its loaded value.
      checkBox_comboBoxTypedPriznak2_kvant.Checked = comboBoxTypedPriznak2_kvant.Visible = Model.priznak2_kvant != null;
      comboBoxTypedPriznak2_kvant.TextChanged += (o, e) => { if (model == Model) ComboBoxTypedPriznak2_kvantChanged(); };
      comboBoxTypedPriznak2_kvant.SelectedValueChanged += (o, e) => { if (model == Model) ComboBoxTypedPriznak2_kvantChanged(); };
      checkBox_comboBoxTypedPriznak2_kvant.CheckedChanged += (o, e) => {
        if (model != Model) return;
        // As for the text fields, the error label is visible only while the value is present.
        labelPriznak2_kvantError.Visible = comboBoxTypedPriznak2_kvant.Visible = checkBox_comboBoxTypedPriznak2_kvant.Checked;
        if (checkBox_comboBoxTypedPriznak2_kvant.Checked) {
          // Re-checking puts the combo's current value back, which may be null if nothing was ever
          // chosen.
          Model.priznak2_kvant = comboBoxTypedPriznak2_kvant.Value;
          comboBoxTypedPriznak2_kvant.Select();
        } else Model.priznak2_kvant = null;
      };
      comboBoxTypedPriznak2_kvant.Visible = checkBox_comboBoxTypedPriznak2_kvant.Checked = Model.priznak2_kvant != null;
      if (Model.hodnota2_cislo != null) {
        linkLabelExHodnota2_cislo.BindExact(Model.hodnota2_cislo);
      }
      // Checked is set before the handler below is attached, so loading does not create a number
      // object.
      linkLabelExHodnota2_cislo.Visible = checkBox_linkLabelExHodnota2_cislo.Checked = Model.hodnota2_cislo != null;
      checkBox_linkLabelExHodnota2_cislo.CheckedChanged += (o, e) => {
        if (model != Model) return;
        if (checkBox_linkLabelExHodnota2_cislo.Checked) {
          linkLabelExHodnota2_cislo.Visible = true;
          // The same reuse rule as the vendor block applies: the earlier number object is kept
          // when the box is toggled.
          if (Model.hodnota2_cislo == null) Model.hodnota2_cislo = (Hodnota2_ciIdType) linkLabelExHodnota2_cislo.Model ?? new Hodnota2_ciIdType();
          linkLabelExHodnota2_cislo.BindExact(Model.hodnota2_cislo);
        } else {
          // The link label keeps the previous number object, so checking the box again can restore
          // it.
          Model.hodnota2_cislo = null;
          linkLabelExHodnota2_cislo.Visible = false;
        }
      };
      SetValidationResult(Model.ValidateHodnota2_klic, labelHodnota2_klicError);
      // The same klic16 and n55 mapping as hodnota1_klic, built from this field's own value set.
      comboBoxTypedHodnota2_klic.DataSource = Model.hodnota2_klic_ValueSet.Select(o => new TextValue { Value = o.klic16, Text = o.n55 }).ToArray();
      comboBoxTypedHodnota2_klic.SetValue(Model.hodnota2_klic);
      checkBox_comboBoxTypedHodnota2_klic.Checked = comboBoxTypedHodnota2_klic.Visible = Model.hodnota2_klic != null;
      comboBoxTypedHodnota2_klic.TextChanged += (o, e) => { if (model == Model) ComboBoxTypedHodnota2_klicChanged(); };
      comboBoxTypedHodnota2_klic.SelectedValueChanged += (o, e) => { if (model == Model) ComboBoxTypedHodnota2_klicChanged(); };
      checkBox_comboBoxTypedHodnota2_klic.CheckedChanged += (o, e) => {
        if (model != Model) return;
        labelHodnota2_klicError.Visible = comboBoxTypedHodnota2_klic.Visible = checkBox_comboBoxTypedHodnota2_klic.Checked;
        if (checkBox_comboBoxTypedHodnota2_klic.Checked) {
          Model.hodnota2_klic = comboBoxTypedHodnota2_klic.Value;
          comboBoxTypedHodnota2_klic.Select();
        } else Model.hodnota2_klic = null;
      };
      comboBoxTypedHodnota2_klic.Visible = checkBox_comboBoxTypedHodnota2_klic.Checked = Model.hodnota2_klic != null;
      SetValidationResult(Model.ValidateHodnota2_text, labelHodnota2_textError);
      textBoxHodnota2_text.Text = Model.hodnota2_text;
      checkBox_textBoxHodnota2_text.Checked = textBoxHodnota2_text.Enabled = Model.hodnota2_text != null;
      textBoxHodnota2_text.TextChanged += (o, e) => { if (model == Model) TextBoxHodnota2_textChanged(); };
      textBoxHodnota2_text.KeyUp += (o, e) => { if (model == Model) TextBoxHodnota2_textChanged(); };
      checkBox_textBoxHodnota2_text.CheckedChanged += (o, e) => {
        if (model != Model) return;
        labelHodnota2_textError.Visible = textBoxHodnota2_text.Enabled = checkBox_textBoxHodnota2_text.Checked;
        if (checkBox_textBoxHodnota2_text.Checked) {
          Model.hodnota2_text = textBoxHodnota2_text.Text;
          textBoxHodnota2_text.Select();
        } else Model.hodnota2_text = null;
      };
      textBoxHodnota2_text.Enabled = checkBox_textBoxHodnota2_text.Checked = Model.hodnota2_text != null;
      // This keeps the controls in step when the model changes elsewhere, such as from the
      // "Vybrat" selector links, which set the model and not the control. The number and vendor
      // block branches set no validation label.
      model.PropertyChanged += modelChanged = (o, e) => {
        if (e.PropertyName == nameof(Model.vrshAny)) {
          // Setting Checked raises CheckedChanged when the state differs, and that handler shows
          // or hides the link label.
          checkBox_linkLabelExVrshAny.Checked = Model.vrshAny != null;
          if (Model.vrshAny != null) linkLabelExVrshAny.BindExact(Model.vrshAny);
        } else if (e.PropertyName == nameof(Model.hodnota1_klic)) {
          comboBoxTypedHodnota1_klic.Value = Model.hodnota1_klic;
        SetValidationResult(Model.ValidateHodnota1_klic, labelHodnota1_klicError);
        } else if (e.PropertyName == nameof(Model.hodnota1_text)) {
          // Setting Text raises TextChanged, which runs TextBoxHodnota1_textChanged and so also
          // updates the presence box.
          textBoxHodnota1_text.Text = Model.hodnota1_text;
        SetValidationResult(Model.ValidateHodnota1_text, labelHodnota1_textError);
        } else if (e.PropertyName == nameof(Model.priznak2_kvant)) {
          comboBoxTypedPriznak2_kvant.Value = Model.priznak2_kvant;
        SetValidationResult(Model.ValidatePriznak2_kvant, labelPriznak2_kvantError);
        } else if (e.PropertyName == nameof(Model.hodnota2_cislo)) {
          // Visibility follows through the CheckedChanged handler, as for the vendor block.
          checkBox_linkLabelExHodnota2_cislo.Checked = Model.hodnota2_cislo != null;
          if (Model.hodnota2_cislo != null) linkLabelExHodnota2_cislo.BindExact(Model.hodnota2_cislo);
        } else if (e.PropertyName == nameof(Model.hodnota2_klic)) {
          comboBoxTypedHodnota2_klic.Value = Model.hodnota2_klic;
        SetValidationResult(Model.ValidateHodnota2_klic, labelHodnota2_klicError);
        } else if (e.PropertyName == nameof(Model.hodnota2_text)) {
          textBoxHodnota2_text.Text = Model.hodnota2_text;
        SetValidationResult(Model.ValidateHodnota2_text, labelHodnota2_textError);
        }
      };
      // Layout runs after all initial visibility is set, so hidden optional controls are arranged
      // correctly.
      VerticalFlowLayout.DoLayout(this);
      // Called last, so listeners see a fully bound and laid-out panel.
      OnBound();
    }
    /// <summary>
    /// This field has no presence check box, so only the model and its error label change.
    /// </summary>
    public void ComboBoxTypedHodnota1_klicChanged() {
      // An empty selection is stored as null, which means the field is absent, never an empty key.
      Model.hodnota1_klic = comboBoxTypedHodnota1_klic.Value == "" ? null : comboBoxTypedHodnota1_klic.Value;
      // Refreshed after every edit, so the label always reflects the value just stored.
      SetValidationResult(Model.ValidateHodnota1_klic, labelHodnota1_klicError);
    }
    /// <summary>
    /// Runs on every TextChanged and KeyUp, so repeated calls with the same text write the same
    /// value. Example: deleting the last character gives "", the model gets null, and the box is
    /// unchecked and disabled. Checking the box again then stores the empty Text as "" until the
    /// next edit turns it back into null.
    /// </summary>
    public void TextBoxHodnota1_textChanged() {
      Model.hodnota1_text = textBoxHodnota1_text.Text == "" ? null : textBoxHodnota1_text.Text;
      // Clearing the text unchecks the box. That fires CheckedChanged, which disables the box,
      // hides the error label and sets the field to null again.
      checkBox_textBoxHodnota1_text.Checked = Model.hodnota1_text != null;
      SetValidationResult(Model.ValidateHodnota1_text, labelHodnota1_textError);
    }
    /// <summary>
    /// Reached from both TextChanged and SelectedValueChanged, so one selection can run it twice
    /// with the same result.
    /// </summary>
    public void ComboBoxTypedPriznak2_kvantChanged() {
      Model.priznak2_kvant = comboBoxTypedPriznak2_kvant.Value == "" ? null : comboBoxTypedPriznak2_kvant.Value;
      // Picking an item ticks the presence box, and clearing the selection unticks it, which also
      // hides the combo.
      checkBox_comboBoxTypedPriznak2_kvant.Checked = Model.priznak2_kvant != null;
      SetValidationResult(Model.ValidatePriznak2_kvant, labelPriznak2_kvantError);
    }
    public void ComboBoxTypedHodnota2_klicChanged() {
      // An empty value becomes null, and the next line unticks the presence box, whose handler
      // hides the combo and its error label.
      Model.hodnota2_klic = comboBoxTypedHodnota2_klic.Value == "" ? null : comboBoxTypedHodnota2_klic.Value;
      checkBox_comboBoxTypedHodnota2_klic.Checked = Model.hodnota2_klic != null;
      SetValidationResult(Model.ValidateHodnota2_klic, labelHodnota2_klicError);
    }
    /// <summary>
    /// Called on TextChanged and KeyUp of the second text box. Like the first, an emptied box
    /// unchecks its presence box.
    /// </summary>
    public void TextBoxHodnota2_textChanged() {
      // An empty string becomes null, so an emptied box drops the field instead of sending "".
      Model.hodnota2_text = textBoxHodnota2_text.Text == "" ? null : textBoxHodnota2_text.Text;
      checkBox_textBoxHodnota2_text.Checked = Model.hodnota2_text != null;
      SetValidationResult(Model.ValidateHodnota2_text, labelHodnota2_textError);
    }
    /// <summary>
    /// Creates the controls, adds them to the panel, and places them in rows 21 pixels apart from
    /// y=5: the caption or check box at x=5, the editor at x=156, and the links and error label
    /// further right. SuspendLayout and ResumeLayout(false) batch these changes. The Vybrat click
    /// handlers are attached here once per panel and read Model at click time, so they act on
    /// whichever record is bound then. They write only the first picked key, and leave the model
    /// unchanged when nothing is picked.
    /// </summary>
    public void InitializeComponent() {
    this.checkBox_linkLabelExVrshAny = new System.Windows.Forms.CheckBox();
    this.linkLabelExVrshAny = new obvaRel.Controls.LinkLabelEx();
    this.labelVrshAnyError = new System.Windows.Forms.Label();
    this.label_comboBoxTypedHodnota1_klic = new System.Windows.Forms.Label();
    this.comboBoxTypedHodnota1_klic = new obvaRel.Controls.ComboBoxTyped<string>();
    this.linkLabelHodnota1_klic_RefResolver = new System.Windows.Forms.LinkLabel();
    this.linkLabelHodnota1_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
    this.labelHodnota1_klicError = new System.Windows.Forms.Label();
    this.checkBox_textBoxHodnota1_text = new System.Windows.Forms.CheckBox();
    this.textBoxHodnota1_text = new System.Windows.Forms.TextBox();
    this.labelHodnota1_textError = new System.Windows.Forms.Label();
    this.checkBox_comboBoxTypedPriznak2_kvant = new System.Windows.Forms.CheckBox();
    this.comboBoxTypedPriznak2_kvant = new obvaRel.Controls.ComboBoxTyped<string>();
    this.linkLabelPriznak2_kvant_RefResolver = new System.Windows.Forms.LinkLabel();
    this.linkLabelPriznak2_kvant_RefResolver2 = new System.Windows.Forms.LinkLabel();
    this.labelPriznak2_kvantError = new System.Windows.Forms.Label();
    this.checkBox_linkLabelExHodnota2_cislo = new System.Windows.Forms.CheckBox();
    this.linkLabelExHodnota2_cislo = new obvaRel.Controls.LinkLabelEx();
    this.labelHodnota2_cisloError = new System.Windows.Forms.Label();
    this.checkBox_comboBoxTypedHodnota2_klic = new System.Windows.Forms.CheckBox();
    this.comboBoxTypedHodnota2_klic = new obvaRel.Controls.ComboBoxTyped<string>();
    this.linkLabelHodnota2_klic_RefResolver = new System.Windows.Forms.LinkLabel();
    this.linkLabelHodnota2_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
    this.labelHodnota2_klicError = new System.Windows.Forms.Label();
    this.checkBox_textBoxHodnota2_text = new System.Windows.Forms.CheckBox();
    this.textBoxHodnota2_text = new System.Windows.Forms.TextBox();
    this.labelHodnota2_textError = new System.Windows.Forms.Label();
    this.SuspendLayout();
    // 
    // controls
    // 
    this.Controls.Add(this.checkBox_linkLabelExVrshAny);
    this.Controls.Add(this.linkLabelExVrshAny);
    this.Controls.Add(this.labelVrshAnyError);
    this.Controls.Add(this.label_comboBoxTypedHodnota1_klic);
    this.Controls.Add(this.comboBoxTypedHodnota1_klic);
    this.Controls.Add(this.linkLabelHodnota1_klic_RefResolver);
    this.Controls.Add(this.linkLabelHodnota1_klic_RefResolver2);
    this.Controls.Add(this.labelHodnota1_klicError);
    this.Controls.Add(this.checkBox_textBoxHodnota1_text);
    this.Controls.Add(this.textBoxHodnota1_text);
    this.Controls.Add(this.labelHodnota1_textError);
    this.Controls.Add(this.checkBox_comboBoxTypedPriznak2_kvant);
    this.Controls.Add(this.comboBoxTypedPriznak2_kvant);
    this.Controls.Add(this.linkLabelPriznak2_kvant_RefResolver);
    this.Controls.Add(this.linkLabelPriznak2_kvant_RefResolver2);
    this.Controls.Add(this.labelPriznak2_kvantError);
    this.Controls.Add(this.checkBox_linkLabelExHodnota2_cislo);
    this.Controls.Add(this.linkLabelExHodnota2_cislo);
    this.Controls.Add(this.labelHodnota2_cisloError);
    this.Controls.Add(this.checkBox_comboBoxTypedHodnota2_klic);
    this.Controls.Add(this.comboBoxTypedHodnota2_klic);
    this.Controls.Add(this.linkLabelHodnota2_klic_RefResolver);
    this.Controls.Add(this.linkLabelHodnota2_klic_RefResolver2);
    this.Controls.Add(this.labelHodnota2_klicError);
    this.Controls.Add(this.checkBox_textBoxHodnota2_text);
    this.Controls.Add(this.textBoxHodnota2_text);
    this.Controls.Add(this.labelHodnota2_textError);
    // 
    // checkBox_linkLabelExVrshAny
    // 
    this.checkBox_linkLabelExVrshAny.Name = "checkBox_linkLabelExVrshAny";
    this.checkBox_linkLabelExVrshAny.Location = new System.Drawing.Point(5, 5);
    this.checkBox_linkLabelExVrshAny.Size = new System.Drawing.Size(150, 21);
    this.checkBox_linkLabelExVrshAny.Text = "firemní blok";
    this.checkBox_linkLabelExVrshAny.AutoEllipsis = true;
    this.checkBox_linkLabelExVrshAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
    this.checkBox_linkLabelExVrshAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_linkLabelExVrshAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // linkLabelExVrshAny
    // 
    this.linkLabelExVrshAny.Name = "linkLabelExVrshAny";
    this.linkLabelExVrshAny.Location = new System.Drawing.Point(156, 5);
    this.linkLabelExVrshAny.Size = new System.Drawing.Size(300, 21);
    this.linkLabelExVrshAny.Text = "Zobrazit";
    this.linkLabelExVrshAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
    this.linkLabelExVrshAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.linkLabelExVrshAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelVrshAnyError
    // 
    this.labelVrshAnyError.Name = "labelVrshAnyError";
    this.labelVrshAnyError.Location = new System.Drawing.Point(457, 5);
    this.labelVrshAnyError.Size = new System.Drawing.Size(150, 21);
    this.labelVrshAnyError.AutoEllipsis = true;
    this.labelVrshAnyError.ForeColor = System.Drawing.Color.Red;
    this.labelVrshAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelVrshAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // label_comboBoxTypedHodnota1_klic
    // 
    this.label_comboBoxTypedHodnota1_klic.Name = "label_comboBoxTypedHodnota1_klic";
    this.label_comboBoxTypedHodnota1_klic.Location = new System.Drawing.Point(5, 26);
    this.label_comboBoxTypedHodnota1_klic.Size = new System.Drawing.Size(150, 21);
    this.label_comboBoxTypedHodnota1_klic.Text = "hodnota výsledku I. kódem";
    this.label_comboBoxTypedHodnota1_klic.AutoEllipsis = true;
    this.label_comboBoxTypedHodnota1_klic.SetToolTip("pokyny: 1. text bude vybrán z MTV na základě tohoto zasílaného klíče 2. viz<a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01\"> 01</a> 3. je součástí volajícího datového bloku");
    this.label_comboBoxTypedHodnota1_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.label_comboBoxTypedHodnota1_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // comboBoxTypedHodnota1_klic
    // 
    this.comboBoxTypedHodnota1_klic.Name = "comboBoxTypedHodnota1_klic";
    this.comboBoxTypedHodnota1_klic.Location = new System.Drawing.Point(156, 26);
    this.comboBoxTypedHodnota1_klic.Size = new System.Drawing.Size(300, 21);
    this.comboBoxTypedHodnota1_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.comboBoxTypedHodnota1_klic.DisplayMember = "Text";
    this.comboBoxTypedHodnota1_klic.ValueMember = "Value";
    this.comboBoxTypedHodnota1_klic.SetToolTip("pokyny: 1. text bude vybrán z MTV na základě tohoto zasílaného klíče 2. viz<a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01\"> 01</a> 3. je součástí volajícího datového bloku");
    this.comboBoxTypedHodnota1_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.comboBoxTypedHodnota1_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // linkLabelHodnota1_klic_RefResolver
    // 
    this.linkLabelHodnota1_klic_RefResolver.Name = "linkLabelHodnota1_klic_RefResolver";
    this.linkLabelHodnota1_klic_RefResolver.Location = new System.Drawing.Point(457, 26);
    this.linkLabelHodnota1_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
    this.linkLabelHodnota1_klic_RefResolver.Text = "Zobrazit";
    this.linkLabelHodnota1_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.linkLabelHodnota1_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // linkLabelHodnota1_klic_RefResolver2
    // 
    this.linkLabelHodnota1_klic_RefResolver2.Name = "linkLabelHodnota1_klic_RefResolver2";
    this.linkLabelHodnota1_klic_RefResolver2.Location = new System.Drawing.Point(503, 26);
    this.linkLabelHodnota1_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
    this.linkLabelHodnota1_klic_RefResolver2.Text = "Vybrat";
    this.linkLabelHodnota1_klic_RefResolver2.Click += (o, e) => {
      var r = FormItemSelector.SelectItems(Model.hodnota1_klic_ValueSet, nameof(Model.hodnota1_klic));
      if (r != null && r.Any()) Model.hodnota1_klic = r.Select(x => x.klic16).First();
    };
    this.linkLabelHodnota1_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.linkLabelHodnota1_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelHodnota1_klicError
    // 
    this.labelHodnota1_klicError.Name = "labelHodnota1_klicError";
    this.labelHodnota1_klicError.Location = new System.Drawing.Point(549, 26);
    this.labelHodnota1_klicError.Size = new System.Drawing.Size(150, 21);
    this.labelHodnota1_klicError.AutoEllipsis = true;
    this.labelHodnota1_klicError.ForeColor = System.Drawing.Color.Red;
    this.labelHodnota1_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelHodnota1_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxHodnota1_text
    // 
    this.checkBox_textBoxHodnota1_text.Name = "checkBox_textBoxHodnota1_text";
    this.checkBox_textBoxHodnota1_text.Location = new System.Drawing.Point(5, 47);
    this.checkBox_textBoxHodnota1_text.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxHodnota1_text.Text = "hodnota výsledku I. textem";
    this.checkBox_textBoxHodnota1_text.AutoEllipsis = true;
    this.checkBox_textBoxHodnota1_text.SetToolTip("pokyny: 1. text byl vybrán z MTV na základě zaslaného klíče hodnota1_klic a je zasílán též 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01\">01</a>");
    this.checkBox_textBoxHodnota1_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxHodnota1_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxHodnota1_text
    // 
    this.textBoxHodnota1_text.Name = "textBoxHodnota1_text";
    this.textBoxHodnota1_text.Location = new System.Drawing.Point(156, 47);
    this.textBoxHodnota1_text.Size = new System.Drawing.Size(300, 21);
    this.textBoxHodnota1_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxHodnota1_text.SetToolTip("pokyny: 1. text byl vybrán z MTV na základě zaslaného klíče hodnota1_klic a je zasílán též 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01\">01</a>");
    this.textBoxHodnota1_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxHodnota1_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelHodnota1_textError
    // 
    this.labelHodnota1_textError.Name = "labelHodnota1_textError";
    this.labelHodnota1_textError.Location = new System.Drawing.Point(457, 47);
    this.labelHodnota1_textError.Size = new System.Drawing.Size(150, 21);
    this.labelHodnota1_textError.AutoEllipsis = true;
    this.labelHodnota1_textError.ForeColor = System.Drawing.Color.Red;
    this.labelHodnota1_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelHodnota1_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_comboBoxTypedPriznak2_kvant
    // 
    this.checkBox_comboBoxTypedPriznak2_kvant.Name = "checkBox_comboBoxTypedPriznak2_kvant";
    this.checkBox_comboBoxTypedPriznak2_kvant.Location = new System.Drawing.Point(5, 68);
    this.checkBox_comboBoxTypedPriznak2_kvant.Size = new System.Drawing.Size(150, 21);
    this.checkBox_comboBoxTypedPriznak2_kvant.Text = "příznak kvantity výsledku II. (ve vazbě na hodnotu II.)";
    this.checkBox_comboBoxTypedPriznak2_kvant.AutoEllipsis = true;
    this.checkBox_comboBoxTypedPriznak2_kvant.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02\">02</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok03\">03</a> poznámky: v bezprostřední vazbě na hodnota2_cislo");
    this.checkBox_comboBoxTypedPriznak2_kvant.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_comboBoxTypedPriznak2_kvant.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // comboBoxTypedPriznak2_kvant
    // 
    this.comboBoxTypedPriznak2_kvant.Name = "comboBoxTypedPriznak2_kvant";
    this.comboBoxTypedPriznak2_kvant.Location = new System.Drawing.Point(156, 68);
    this.comboBoxTypedPriznak2_kvant.Size = new System.Drawing.Size(300, 21);
    this.comboBoxTypedPriznak2_kvant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.comboBoxTypedPriznak2_kvant.DisplayMember = "Text";
    this.comboBoxTypedPriznak2_kvant.ValueMember = "Value";
    this.comboBoxTypedPriznak2_kvant.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02\">02</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok03\">03</a> poznámky: v bezprostřední vazbě na hodnota2_cislo");
    this.comboBoxTypedPriznak2_kvant.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.comboBoxTypedPriznak2_kvant.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // linkLabelPriznak2_kvant_RefResolver
    // 
    this.linkLabelPriznak2_kvant_RefResolver.Name = "linkLabelPriznak2_kvant_RefResolver";
    this.linkLabelPriznak2_kvant_RefResolver.Location = new System.Drawing.Point(457, 68);
    this.linkLabelPriznak2_kvant_RefResolver.Size = new System.Drawing.Size(45, 21);
    this.linkLabelPriznak2_kvant_RefResolver.Text = "Zobrazit";
    this.linkLabelPriznak2_kvant_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.linkLabelPriznak2_kvant_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // linkLabelPriznak2_kvant_RefResolver2
    // 
    this.linkLabelPriznak2_kvant_RefResolver2.Name = "linkLabelPriznak2_kvant_RefResolver2";
    this.linkLabelPriznak2_kvant_RefResolver2.Location = new System.Drawing.Point(503, 68);
    this.linkLabelPriznak2_kvant_RefResolver2.Size = new System.Drawing.Size(45, 21);
    this.linkLabelPriznak2_kvant_RefResolver2.Text = "Vybrat";
    this.linkLabelPriznak2_kvant_RefResolver2.Click += (o, e) => {
      var r = FormItemSelector.SelectItems(Model.priznak2_kvant_ValueSet, nameof(Model.priznak2_kvant));
      if (r != null && r.Any()) Model.priznak2_kvant = r.Select(x => x.klic).First();
    };
    this.linkLabelPriznak2_kvant_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.linkLabelPriznak2_kvant_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelPriznak2_kvantError
    // 
    this.labelPriznak2_kvantError.Name = "labelPriznak2_kvantError";
    this.labelPriznak2_kvantError.Location = new System.Drawing.Point(549, 68);
    this.labelPriznak2_kvantError.Size = new System.Drawing.Size(150, 21);
    this.labelPriznak2_kvantError.AutoEllipsis = true;
    this.labelPriznak2_kvantError.ForeColor = System.Drawing.Color.Red;
    this.labelPriznak2_kvantError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelPriznak2_kvantError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_linkLabelExHodnota2_cislo
    // 
    this.checkBox_linkLabelExHodnota2_cislo.Name = "checkBox_linkLabelExHodnota2_cislo";
    this.checkBox_linkLabelExHodnota2_cislo.Location = new System.Drawing.Point(5, 89);
    this.checkBox_linkLabelExHodnota2_cislo.Size = new System.Drawing.Size(150, 21);
    this.checkBox_linkLabelExHodnota2_cislo.Text = "hodnota výsledku II. číslem";
    this.checkBox_linkLabelExHodnota2_cislo.AutoEllipsis = true;
    this.checkBox_linkLabelExHodnota2_cislo.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02\">02</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok03\">03</a>");
    this.checkBox_linkLabelExHodnota2_cislo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_linkLabelExHodnota2_cislo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // linkLabelExHodnota2_cislo
    // 
    this.linkLabelExHodnota2_cislo.Name = "linkLabelExHodnota2_cislo";
    this.linkLabelExHodnota2_cislo.Location = new System.Drawing.Point(156, 89);
    this.linkLabelExHodnota2_cislo.Size = new System.Drawing.Size(300, 21);
    this.linkLabelExHodnota2_cislo.Text = "Zobrazit";
    this.linkLabelExHodnota2_cislo.SetToolTip("pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02\">02</a> 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok03\">03</a>");
    this.linkLabelExHodnota2_cislo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.linkLabelExHodnota2_cislo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelHodnota2_cisloError
    // 
    this.labelHodnota2_cisloError.Name = "labelHodnota2_cisloError";
    this.labelHodnota2_cisloError.Location = new System.Drawing.Point(457, 89);
    this.labelHodnota2_cisloError.Size = new System.Drawing.Size(150, 21);
    this.labelHodnota2_cisloError.AutoEllipsis = true;
    this.labelHodnota2_cisloError.ForeColor = System.Drawing.Color.Red;
    this.labelHodnota2_cisloError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelHodnota2_cisloError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_comboBoxTypedHodnota2_klic
    // 
    this.checkBox_comboBoxTypedHodnota2_klic.Name = "checkBox_comboBoxTypedHodnota2_klic";
    this.checkBox_comboBoxTypedHodnota2_klic.Location = new System.Drawing.Point(5, 110);
    this.checkBox_comboBoxTypedHodnota2_klic.Size = new System.Drawing.Size(150, 21);
    this.checkBox_comboBoxTypedHodnota2_klic.Text = "hodnota výsledku II. kódem";
    this.checkBox_comboBoxTypedHodnota2_klic.AutoEllipsis = true;
    this.checkBox_comboBoxTypedHodnota2_klic.SetToolTip("pokyny: text bude vybrán z MTV na základě tohoto zasílaného klíče 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01\">01</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02\">02</a>");
    this.checkBox_comboBoxTypedHodnota2_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_comboBoxTypedHodnota2_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // comboBoxTypedHodnota2_klic
    // 
    this.comboBoxTypedHodnota2_klic.Name = "comboBoxTypedHodnota2_klic";
    this.comboBoxTypedHodnota2_klic.Location = new System.Drawing.Point(156, 110);
    this.comboBoxTypedHodnota2_klic.Size = new System.Drawing.Size(300, 21);
    this.comboBoxTypedHodnota2_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
    this.comboBoxTypedHodnota2_klic.DisplayMember = "Text";
    this.comboBoxTypedHodnota2_klic.ValueMember = "Value";
    this.comboBoxTypedHodnota2_klic.SetToolTip("pokyny: text bude vybrán z MTV na základě tohoto zasílaného klíče 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01\">01</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02\">02</a>");
    this.comboBoxTypedHodnota2_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.comboBoxTypedHodnota2_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // linkLabelHodnota2_klic_RefResolver
    // 
    this.linkLabelHodnota2_klic_RefResolver.Name = "linkLabelHodnota2_klic_RefResolver";
    this.linkLabelHodnota2_klic_RefResolver.Location = new System.Drawing.Point(457, 110);
    this.linkLabelHodnota2_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
    this.linkLabelHodnota2_klic_RefResolver.Text = "Zobrazit";
    this.linkLabelHodnota2_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.linkLabelHodnota2_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // linkLabelHodnota2_klic_RefResolver2
    // 
    this.linkLabelHodnota2_klic_RefResolver2.Name = "linkLabelHodnota2_klic_RefResolver2";
    this.linkLabelHodnota2_klic_RefResolver2.Location = new System.Drawing.Point(503, 110);
    this.linkLabelHodnota2_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
    this.linkLabelHodnota2_klic_RefResolver2.Text = "Vybrat";
    this.linkLabelHodnota2_klic_RefResolver2.Click += (o, e) => {
      var r = FormItemSelector.SelectItems(Model.hodnota2_klic_ValueSet, nameof(Model.hodnota2_klic));
      if (r != null && r.Any()) Model.hodnota2_klic = r.Select(x => x.klic16).First();
    };
    this.linkLabelHodnota2_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.linkLabelHodnota2_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelHodnota2_klicError
    // 
    this.labelHodnota2_klicError.Name = "labelHodnota2_klicError";
    this.labelHodnota2_klicError.Location = new System.Drawing.Point(549, 110);
    this.labelHodnota2_klicError.Size = new System.Drawing.Size(150, 21);
    this.labelHodnota2_klicError.AutoEllipsis = true;
    this.labelHodnota2_klicError.ForeColor = System.Drawing.Color.Red;
    this.labelHodnota2_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelHodnota2_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // checkBox_textBoxHodnota2_text
    // 
    this.checkBox_textBoxHodnota2_text.Name = "checkBox_textBoxHodnota2_text";
    this.checkBox_textBoxHodnota2_text.Location = new System.Drawing.Point(5, 131);
    this.checkBox_textBoxHodnota2_text.Size = new System.Drawing.Size(150, 21);
    this.checkBox_textBoxHodnota2_text.Text = "hodnota výsledku II. textem";
    this.checkBox_textBoxHodnota2_text.AutoEllipsis = true;
    this.checkBox_textBoxHodnota2_text.SetToolTip("pokyny: 1. text byl vybrán z MTV na základě zaslaného klíče hodnota2_klic a je zasílán též 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01\">01</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02\">02</a>");
    this.checkBox_textBoxHodnota2_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.checkBox_textBoxHodnota2_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // textBoxHodnota2_text
    // 
    this.textBoxHodnota2_text.Name = "textBoxHodnota2_text";
    this.textBoxHodnota2_text.Location = new System.Drawing.Point(156, 131);
    this.textBoxHodnota2_text.Size = new System.Drawing.Size(300, 21);
    this.textBoxHodnota2_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
    this.textBoxHodnota2_text.SetToolTip("pokyny: 1. text byl vybrán z MTV na základě zaslaného klíče hodnota2_klic a je zasílán též 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok01\">01</a> 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSABW.htm#spok02\">02</a>");
    this.textBoxHodnota2_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.textBoxHodnota2_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // labelHodnota2_textError
    // 
    this.labelHodnota2_textError.Name = "labelHodnota2_textError";
    this.labelHodnota2_textError.Location = new System.Drawing.Point(457, 131);
    this.labelHodnota2_textError.Size = new System.Drawing.Size(150, 21);
    this.labelHodnota2_textError.AutoEllipsis = true;
    this.labelHodnota2_textError.ForeColor = System.Drawing.Color.Red;
    this.labelHodnota2_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.labelHodnota2_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    // 
    // UserControlVrs_hType
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
    this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    this.ClientSize = new System.Drawing.Size(700, 157);
    this.Name = "userControlVrs_hType";
    this.Text = "userControlVrs_hType";
    this.ResumeLayout(false);
    }
    /// <summary>
    /// This lists the string form of every field. Null fields give "" through string.Concat and are
    /// left out of the joined result.
    /// </summary>
    public override string ToString() {
      var parts = new[] { string.Concat(components), string.Concat(checkBox_linkLabelExVrshAny), string.Concat(linkLabelExVrshAny), string.Concat(labelVrshAnyError), string.Concat(label_comboBoxTypedHodnota1_klic), string.Concat(comboBoxTypedHodnota1_klic), string.Concat(linkLabelHodnota1_klic_RefResolver), string.Concat(linkLabelHodnota1_klic_RefResolver2), string.Concat(labelHodnota1_klicError), string.Concat(checkBox_textBoxHodnota1_text), string.Concat(textBoxHodnota1_text), string.Concat(labelHodnota1_textError), string.Concat(checkBox_comboBoxTypedPriznak2_kvant), string.Concat(comboBoxTypedPriznak2_kvant), string.Concat(linkLabelPriznak2_kvant_RefResolver), string.Concat(linkLabelPriznak2_kvant_RefResolver2), string.Concat(labelPriznak2_kvantError), string.Concat(checkBox_linkLabelExHodnota2_cislo), string.Concat(linkLabelExHodnota2_cislo), string.Concat(labelHodnota2_cisloError), string.Concat(checkBox_comboBoxTypedHodnota2_klic), string.Concat(comboBoxTypedHodnota2_klic), string.Concat(linkLabelHodnota2_klic_RefResolver), string.Concat(linkLabelHodnota2_klic_RefResolver2), string.Concat(labelHodnota2_klicError), string.Concat(checkBox_textBoxHodnota2_text), string.Concat(textBoxHodnota2_text), string.Concat(labelHodnota2_textError) };
      // Example: after construction only components has no string form, so 27 parts remain, joined
      // with ", ".
      return parts.Where(o => o != "").Join(", ");
    }
  }
}
