/*
 * Binds one urffType model to the form's controls and keeps the two in step. The model's rf_klic
 * is edited through an always-shown combo box. The optional fields szrf_klic, rf_text, szrf_text
 * and info_text each sit behind a checkbox, and an optional urffAny block opens in a dialog.
 * Control edits write to the model and re-run that field's validator into its red error label, and
 * the model's PropertyChanged events write values back into the controls. BindExact must run after
 * construction, and it attaches a fresh set of handlers for every new model it binds.
 */
namespace Dasta4 {
using System.Xml.Serialization;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Linq;

public partial class UserControlUrffType : UserControlBaseWithCtx< Ctx> {
  /// <summary>
  /// Holds the bound model; it stays null until the first BindExact, and every handler reads it at
  /// event time.
  /// </summary>
  urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType boundModel;
  public urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType Model { get => boundModel; set => boundModel = value; }
  /// <summary>
  /// Base-class validation runs against whatever model BindExact last stored.
  /// </summary>
  public override IValidatable Validatable {
    get { return this.Model; }
  }
  ValidationProfile profile;
  public override ValidationProfile Profile { get => profile; set => profile = value; }
  public UserControlUrffType() {
    this.InitializeComponent();
  }
  /// <summary>
  /// Throws InvalidCastException if the model is not an urffType.
  /// </summary>
  public override void Bind(IValidatable model) {
    this.BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType)model);
  }
  public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType model) {
    // Binding the same instance again returns early, so no duplicate handlers are attached and the
    // data sources are not rebuilt.
    if (this.Model == model) return;
    this.Model = model;
    ////
    // FORM ELEMENTS        
    ////
    this.linkLabelExUrffAny.Click += (o, e) => { if (this.Model.urffAny == null) return;
      // The nested control gets this control's Profile and Ctx, so the dialog validates under the
      // same settings.
      var x = new UserControlAnyType() { Profile = this.Profile, Ctx = this.Ctx};
      x.BindExact(this.Model.urffAny);
      new FormDialog(x) { Text = "firemní blok" }.ShowDialog();
    };
    this.linkLabelRf_klic_RefResolver.Click += (o, e) => { if (this.Model.rf_klic_RefResolver == null) return;
      var x = new UserControlErizfaktVetaType() { Profile = this.Profile, Ctx = this.Ctx};
      x.BindExact(this.Model.rf_klic_RefResolver);
      new FormDialog(x) { Text = "rizikový faktor - klíč" }.ShowDialog();
    };
    this.linkLabelSzrf_klic_RefResolver.Click += (o, e) => { if (this.Model.szrf_klic_RefResolver == null) return;
      var x = new UserControlEzavazVetaType() { Profile = this.Profile, Ctx = this.Ctx};
      x.BindExact(this.Model.szrf_klic_RefResolver);
      new FormDialog(x) { Text = "stupeň závažnosti faktoru - klíč" }.ShowDialog();
    };
    //
    // firemní blok - urffAny
    //
    if (this.Model.urffAny != null) {
      this.linkLabelExUrffAny.BindExact(this.Model.urffAny);
    }
    // Runs before the CheckedChanged handler below is attached, so setting this initial state does
    // not run that handler.
    this.linkLabelExUrffAny.Visible = this.checkBox_linkLabelExUrffAny.Checked = this.Model.urffAny != null;
    this.checkBox_linkLabelExUrffAny.CheckedChanged += (o, e) => {
      if (this.checkBox_linkLabelExUrffAny.Checked) {
        this.linkLabelExUrffAny.Visible = true;
        // Checking the box reuses the link label's current Model if it has one, or else a new
        // empty AnyType. So unchecking and then rechecking can bring back the block that was bound
        // earlier.
        if (this.Model.urffAny == null) this.Model.urffAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)this.linkLabelExUrffAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
        this.linkLabelExUrffAny.BindExact(this.Model.urffAny);
      } else {
        // Unchecking removes the block from the model instead of hiding it.
        this.Model.urffAny = null;
        this.linkLabelExUrffAny.Visible = false;
      } };
    //
    // rizikový faktor - klíč
    //
    this.SetValidationResult(this.Model.ValidateRf_klic, this.labelRf_klicError);
    // Each value-set entry becomes an item with klic as Value and nazev as Text, which matches the
    // ValueMember and DisplayMember set in the designer. The list must be in place before SetValue
    // so the value can be found in it.
    this.comboBoxTypedRf_klic.DataSource = this.Model.rf_klic_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.nazev}).ToArray();
    this.comboBoxTypedRf_klic.SetValue(this.Model.rf_klic);
    // rf_klic has a plain label and no checkbox, so the combo is never hidden or disabled.
    this.comboBoxTypedRf_klic.TextChanged += (o, e) => this.ComboBoxTypedRf_klicChanged();
    this.comboBoxTypedRf_klic.SelectedValueChanged += (o, e) => this.ComboBoxTypedRf_klicChanged();
    //
    // rizikový faktor - text
    //
    this.SetValidationResult(this.Model.ValidateRf_text, this.labelRf_textError);
    this.textBoxRf_text.Text = this.Model.rf_text;
    this.textBoxRf_text.Enabled = this.checkBox_textBoxRf_text.Checked = this.Model.rf_text != null;
    this.textBoxRf_text.TextChanged += (o, e) => this.TextBoxRf_textChanged();
    this.textBoxRf_text.KeyUp += (o, e) => this.TextBoxRf_textChanged();
    this.checkBox_textBoxRf_text.CheckedChanged += (o, e) => {
      // The error label hides with the disabled box, so an unused optional field shows no error.
      this.labelRf_textError.Visible = this.textBoxRf_text.Enabled = this.checkBox_textBoxRf_text.Checked;
      if (this.checkBox_textBoxRf_text.Checked) {
        // Checking an empty box stores an empty string, while typing maps an empty string to null.
        this.Model.rf_text = this.textBoxRf_text.Text;
        this.textBoxRf_text.Select();
      } else this.Model.rf_text = null;
    };
    // Re-applies the same state now that the handler is attached. Because Checked already has this
    // value, no CheckedChanged event fires.
    this.textBoxRf_text.Enabled = this.checkBox_textBoxRf_text.Checked = this.Model.rf_text != null;
    //
    // stupeň závažnosti faktoru - klíč
    //
    this.SetValidationResult(this.Model.ValidateSzrf_klic, this.labelSzrf_klicError);
    this.comboBoxTypedSzrf_klic.DataSource = this.Model.szrf_klic_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.nazev}).ToArray();
    this.comboBoxTypedSzrf_klic.SetValue(this.Model.szrf_klic);
    // Unlike the text fields, this combo is hidden rather than disabled when unchecked.
    this.comboBoxTypedSzrf_klic.Visible = this.checkBox_comboBoxTypedSzrf_klic.Checked = this.Model.szrf_klic != null;
    this.comboBoxTypedSzrf_klic.TextChanged += (o, e) => this.ComboBoxTypedSzrf_klicChanged();
    this.comboBoxTypedSzrf_klic.SelectedValueChanged += (o, e) => this.ComboBoxTypedSzrf_klicChanged();
    this.checkBox_comboBoxTypedSzrf_klic.CheckedChanged += (o, e) => {
      this.labelSzrf_klicError.Visible = this.comboBoxTypedSzrf_klic.Visible = this.checkBox_comboBoxTypedSzrf_klic.Checked;
      if (this.checkBox_comboBoxTypedSzrf_klic.Checked) {
        // Copies whatever the combo currently holds, so rechecking restores the key that was last
        // selected.
        this.Model.szrf_klic = this.comboBoxTypedSzrf_klic.Value;
        this.comboBoxTypedSzrf_klic.Select();
      } else this.Model.szrf_klic = null;
    };
    // Same value as set above, so the new CheckedChanged handler is not run.
    this.comboBoxTypedSzrf_klic.Visible = this.checkBox_comboBoxTypedSzrf_klic.Checked = this.Model.szrf_klic != null;
    //
    // stupeň závažnosti faktoru - text
    //
    this.SetValidationResult(this.Model.ValidateSzrf_text, this.labelSzrf_textError);
    this.textBoxSzrf_text.Text = this.Model.szrf_text;
    this.textBoxSzrf_text.Enabled = this.checkBox_textBoxSzrf_text.Checked = this.Model.szrf_text != null;
    this.textBoxSzrf_text.TextChanged += (o, e) => this.TextBoxSzrf_textChanged();
    this.textBoxSzrf_text.KeyUp += (o, e) => this.TextBoxSzrf_textChanged();
    this.checkBox_textBoxSzrf_text.CheckedChanged += (o, e) => {
      this.labelSzrf_textError.Visible = this.textBoxSzrf_text.Enabled = this.checkBox_textBoxSzrf_text.Checked;
      if (this.checkBox_textBoxSzrf_text.Checked) {
        this.Model.szrf_text = this.textBoxSzrf_text.Text;
        this.textBoxSzrf_text.Select();
      } else this.Model.szrf_text = null;
    };
    this.textBoxSzrf_text.Enabled = this.checkBox_textBoxSzrf_text.Checked = this.Model.szrf_text != null;
    //
    // doplňující informace a poznámky
    //
    this.SetValidationResult(this.Model.ValidateInfo_text, this.labelInfo_textError);
    this.textBoxInfo_text.Text = this.Model.info_text;
    this.textBoxInfo_text.Enabled = this.checkBox_textBoxInfo_text.Checked = this.Model.info_text != null;
    this.textBoxInfo_text.TextChanged += (o, e) => this.TextBoxInfo_textChanged();
    this.textBoxInfo_text.KeyUp += (o, e) => this.TextBoxInfo_textChanged();
    this.checkBox_textBoxInfo_text.CheckedChanged += (o, e) => {
      this.labelInfo_textError.Visible = this.textBoxInfo_text.Enabled = this.checkBox_textBoxInfo_text.Checked;
      if (this.checkBox_textBoxInfo_text.Checked) {
        this.Model.info_text = this.textBoxInfo_text.Text;
        this.textBoxInfo_text.Select();
      } else this.Model.info_text = null;
    };
    this.textBoxInfo_text.Enabled = this.checkBox_textBoxInfo_text.Checked = this.Model.info_text != null;
    ////
    // END OF FORM ELEMENTS        
    ////
    model.PropertyChanged += (o, e) => {
      if (e.PropertyName == "urffAny") {
        // Only the checkbox is set here; its CheckedChanged handler adjusts the link visibility
        // and the model.
        this.checkBox_linkLabelExUrffAny.Checked = this.Model.urffAny != null;
        if (this.Model.urffAny != null) this.linkLabelExUrffAny.BindExact(this.Model.urffAny); 
      } else if (e.PropertyName == "rf_klic") {
        this.comboBoxTypedRf_klic.Value = this.Model.rf_klic;
        SetValidationResult(this.Model.ValidateRf_klic, this.labelRf_klicError); 
      } else if (e.PropertyName == "rf_text") {
        this.textBoxRf_text.Text = this.Model.rf_text;
        SetValidationResult(this.Model.ValidateRf_text, this.labelRf_textError); 
      } else if (e.PropertyName == "szrf_klic") {
        this.comboBoxTypedSzrf_klic.Value = this.Model.szrf_klic;
        SetValidationResult(this.Model.ValidateSzrf_klic, this.labelSzrf_klicError); 
      } else if (e.PropertyName == "szrf_text") {
        this.textBoxSzrf_text.Text = this.Model.szrf_text;
        SetValidationResult(this.Model.ValidateSzrf_text, this.labelSzrf_textError); 
      } else if (e.PropertyName == "info_text") {
        this.textBoxInfo_text.Text = this.Model.info_text;
        SetValidationResult(this.Model.ValidateInfo_text, this.labelInfo_textError); 
      }
    };
    // Runs after every row's visibility has been set from the model.
    VerticalFlowLayout.DoLayout(this);
    OnBound();
  } // Bind

  public void ComboBoxTypedRf_klicChanged() {
    // An empty combo value becomes null. There is no checkbox to update, so a cleared key only
    // shows up through validation.
    this.Model.rf_klic = this.comboBoxTypedRf_klic.Value == "" ? null : this.comboBoxTypedRf_klic.Value;
    SetValidationResult(this.Model.ValidateRf_klic, this.labelRf_klicError);
  }
  public void TextBoxRf_textChanged() {
    // Example: the user deletes all text, rf_text becomes null, and the checkbox unchecks. Its
    // handler then disables the box and hides the error label.
    this.Model.rf_text = this.textBoxRf_text.Text == "" ? null : this.textBoxRf_text.Text;
    this.checkBox_textBoxRf_text.Checked = this.Model.rf_text != null;
    SetValidationResult(this.Model.ValidateRf_text, this.labelRf_textError);
  }
  public void ComboBoxTypedSzrf_klicChanged() {
    this.Model.szrf_klic = this.comboBoxTypedSzrf_klic.Value == "" ? null : this.comboBoxTypedSzrf_klic.Value;
    // Clearing the key unchecks the box, and the CheckedChanged handler then hides the combo.
    this.checkBox_comboBoxTypedSzrf_klic.Checked = this.Model.szrf_klic != null;
    SetValidationResult(this.Model.ValidateSzrf_klic, this.labelSzrf_klicError);
  }
  public void TextBoxSzrf_textChanged() {
    this.Model.szrf_text = this.textBoxSzrf_text.Text == "" ? null : this.textBoxSzrf_text.Text;
    this.checkBox_textBoxSzrf_text.Checked = this.Model.szrf_text != null;
    SetValidationResult(this.Model.ValidateSzrf_text, this.labelSzrf_textError);
  }
  public void TextBoxInfo_textChanged() {
    // Both typing and the TextChanged event land here, so a single edit can set the same value
    // twice.
    this.Model.info_text = this.textBoxInfo_text.Text == "" ? null : this.textBoxInfo_text.Text;
    this.checkBox_textBoxInfo_text.Checked = this.Model.info_text != null;
    SetValidationResult(this.Model.ValidateInfo_text, this.labelInfo_textError);
  }
} // class UserControlUrffType
} // namespace Dasta4
