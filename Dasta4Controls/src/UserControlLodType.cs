/*
 * Edits one lodType record in a WinForms control and keeps the record and its controls in step
 * both ways. InitializeComponent, called from the constructor, builds one row per element: a
 * caption or checkbox, an input, optional "Zobrazit" and "Vybrat" links, and a red error label.
 * BindExact then fills the inputs from the record and attaches handlers. Edits in the inputs go
 * through the *Changed methods into the record, and the record's PropertyChanged events write
 * values set from outside back into the inputs. After each write, the element's validator
 * refreshes its error label.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Dasta4.Nclp;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4 {
  /// <summary>
  /// Editor for one lodType line. The key is always shown; the quantity flag, numeric value, MTV
  /// key, text and vendor block each have a checkbox that marks them present or absent.
  /// </summary>
  public class UserControlLodType: UserControlBaseWithCtx<Ctx> {
    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExLodAny;
    public obvaRel.Controls.LinkLabelEx linkLabelExLodAny;
    public System.Windows.Forms.Label labelLodAnyError;
    public System.Windows.Forms.Label label_comboBoxTypedKlic_nclp;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedKlic_nclp;
    public System.Windows.Forms.LinkLabel linkLabelKlic_nclp_RefResolver;
    /// <summary>
    /// The "Vybrat" links get their Click handlers in InitializeComponent. Each one writes the
    /// first picked key straight into the model, and the model's PropertyChanged handler then
    /// updates the combo.
    /// </summary>
    public System.Windows.Forms.LinkLabel linkLabelKlic_nclp_RefResolver2;
    public System.Windows.Forms.Label labelKlic_nclpError;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedPriznak_kvant;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedPriznak_kvant;
    public System.Windows.Forms.LinkLabel linkLabelPriznak_kvant_RefResolver;
    public System.Windows.Forms.LinkLabel linkLabelPriznak_kvant_RefResolver2;
    public System.Windows.Forms.Label labelPriznak_kvantError;
    public System.Windows.Forms.CheckBox checkBox_textBoxHodnota;
    public System.Windows.Forms.TextBox textBoxHodnota;
    public System.Windows.Forms.Label labelHodnotaError;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedMtv_klic;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedMtv_klic;
    public System.Windows.Forms.LinkLabel linkLabelMtv_klic_RefResolver;
    public System.Windows.Forms.LinkLabel linkLabelMtv_klic_RefResolver2;
    public System.Windows.Forms.Label labelMtv_klicError;
    public System.Windows.Forms.CheckBox checkBox_textBoxText;
    public System.Windows.Forms.TextBox textBoxText;
    public System.Windows.Forms.Label labelTextError;
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType Model { get; set; }
    /// <summary>
    /// Validating this editor validates the bound record itself, because there is no separate view
    /// state to check.
    /// </summary>
    public override IValidatable Validatable {
      get { return Model; }
    }
    /// <summary>
    /// Passed on to every child editor that a "Zobrazit" dialog opens, so nested records use the
    /// same validation profile.
    /// </summary>
    ValidationProfile profile;
    public override ValidationProfile Profile { get { return profile; } set { profile = value; } }

    public UserControlLodType() {
      InitializeComponent();
    }
    public override void Bind(IValidatable model) {
      // The cast throws InvalidCastException for any other IValidatable type. A null model passes
      // the cast and reaches BindExact.
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType)model);
    }
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType model) {
      // Rebinding the same instance returns at once, so handlers are not attached a second time
      // for that model.
      if (Model == model) return;
      // Each "Zobrazit" link opens a dialog only when the referenced record exists. The child
      // control is bound to that same record, so edits apply to it directly.
      Model = model; linkLabelExLodAny.Click += (o, e) => {
        // The block is null while its checkbox is unchecked, and the link is hidden then, so a
        // click does nothing.
        if (Model.lodAny == null) return;
        var ctrl = new UserControlAnyType { Profile = Profile, Ctx = this.Ctx };
        ctrl.BindExact(Model.lodAny);
        // ShowDialog is modal, so control returns here only after the child editor closes. The
        // dialog title repeats the row caption.
        new FormDialog(ctrl) { Text = "firemní blok" }.ShowDialog();
      };
      linkLabelKlic_nclp_RefResolver.Click += (o, e) => {
        if (Model.klic_nclp_RefResolver == null) return;
        var ctrl = new UserControlNclppolVetaType { Profile = Profile, Ctx = this.Ctx };
        ctrl.BindExact(Model.klic_nclp_RefResolver);
        new FormDialog(ctrl) { Text = "klíč sdělované položky" }.ShowDialog();
      };
      linkLabelPriznak_kvant_RefResolver.Click += (o, e) => {
        if (Model.priznak_kvant_RefResolver == null) return;
        var ctrl = new UserControlLvphknVetaType { Profile = Profile, Ctx = this.Ctx };
        ctrl.BindExact(Model.priznak_kvant_RefResolver);
        new FormDialog(ctrl) { Text = "příznak hodnoty kvantity (ve vazbě na hodnotu)" }.ShowDialog();
      };
      linkLabelMtv_klic_RefResolver.Click += (o, e) => {
        if (Model.mtv_klic_RefResolver == null) return;
        var ctrl = new UserControlNclpmtvVetaType { Profile = Profile, Ctx = this.Ctx };
        ctrl.BindExact(Model.mtv_klic_RefResolver);
        new FormDialog(ctrl) { Text = "formalizovaná hodnota z MTV" }.ShowDialog();
      };
      if (Model.lodAny != null) {
        // When the model has no block, the link label keeps whatever binding it had before. The
        // checkbox handler uses that binding again on a later check.
        linkLabelExLodAny.BindExact(Model.lodAny);
      }
      // The check state is set before the CheckedChanged handler is attached on the next line, so
      // binding does not write lodAny back to the model.
      linkLabelExLodAny.Visible = checkBox_linkLabelExLodAny.Checked = Model.lodAny != null;
      checkBox_linkLabelExLodAny.CheckedChanged += (o, e) => {
        if (checkBox_linkLabelExLodAny.Checked) {
          linkLabelExLodAny.Visible = true;
          // Reuses the block the link label still holds, so unchecking and then checking again
          // restores the earlier content instead of starting a blank AnyType.
          if (Model.lodAny == null) Model.lodAny = (AnyType)linkLabelExLodAny.Model ?? new AnyType();
          linkLabelExLodAny.BindExact(Model.lodAny);
        } else {
          // Unchecking removes the block from the model, but the link label keeps its last binding
          // for a later re-check.
          Model.lodAny = null;
          linkLabelExLodAny.Visible = false;
        }
      };
      // Validation runs before the controls are filled, so the error label reflects the model as
      // received.
      SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
      // Each code list comes from the model's own value set. The stored key is klic and the
      // displayed text is nazev.
      comboBoxTypedKlic_nclp.DataSource = model.klic_nclp_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.nazev }).ToArray();
      // The initial value goes in before the TextChanged and SelectedValueChanged handlers are
      // attached, so filling the combo does not call ComboBoxTypedKlic_nclpChanged.
      comboBoxTypedKlic_nclp.SetValue(Model.klic_nclp);
      comboBoxTypedKlic_nclp.TextChanged += (o, e) => ComboBoxTypedKlic_nclpChanged();
      // Text and selection changes both run the same method. A second call writes the same key
      // again and revalidates.
      comboBoxTypedKlic_nclp.SelectedValueChanged += (o, e) => ComboBoxTypedKlic_nclpChanged();
      SetValidationResult(Model.ValidatePriznak_kvant, labelPriznak_kvantError);
      // For this list and the MTV list, the displayed text is n55 rather than nazev.
      comboBoxTypedPriznak_kvant.DataSource = model.priznak_kvant_ValueSet.Select(o => new TextValue { Value = o.klic, Text = o.n55 }).ToArray();
      comboBoxTypedPriznak_kvant.SetValue(Model.priznak_kvant);
      // This runs before the handler is attached, so the combo starts hidden when the model has no
      // flag.
      comboBoxTypedPriznak_kvant.Visible = checkBox_comboBoxTypedPriznak_kvant.Checked = Model.priznak_kvant != null;
      comboBoxTypedPriznak_kvant.TextChanged += (o, e) => ComboBoxTypedPriznak_kvantChanged();
      comboBoxTypedPriznak_kvant.SelectedValueChanged += (o, e) => ComboBoxTypedPriznak_kvantChanged();
      checkBox_comboBoxTypedPriznak_kvant.CheckedChanged += (e, o) => {
        // The error label is hidden together with its field, so an absent optional element shows
        // no error.
        labelPriznak_kvantError.Visible = comboBoxTypedPriznak_kvant.Visible = checkBox_comboBoxTypedPriznak_kvant.Checked;
        if (checkBox_comboBoxTypedPriznak_kvant.Checked) {
          // Checking takes whatever the combo currently shows as the value, which may be null or
          // "" if nothing is selected.
          Model.priznak_kvant = comboBoxTypedPriznak_kvant.Value;
          // Moves focus to the combo that has just become visible, so the user can pick a value
          // right away.
          comboBoxTypedPriznak_kvant.Select();
        } else Model.priznak_kvant = null;
      };
      // Visibility and check state are set before the CheckedChanged handler is attached. Binding
      // therefore never writes the model through that handler when the values already match.
      comboBoxTypedPriznak_kvant.Visible = checkBox_comboBoxTypedPriznak_kvant.Checked = Model.priznak_kvant != null;
      SetValidationResult(Model.ValidateHodnota, labelHodnotaError);
      // The text goes in before TextChanged is attached, so the initial fill does not rewrite the
      // model or change the checkbox.
      textBoxHodnota.Text = Model.hodnota;
      // Text boxes are disabled when absent, while combos are hidden. The error label's visibility
      // follows the same state in both cases.
      textBoxHodnota.Enabled = checkBox_textBoxHodnota.Checked = Model.hodnota != null;
      textBoxHodnota.TextChanged += (o, e) => TextBoxHodnotaChanged();
      // A key release calls the same method as TextChanged, so one keystroke can write the same
      // value to the model twice.
      textBoxHodnota.KeyUp += (o, e) => TextBoxHodnotaChanged();
      checkBox_textBoxHodnota.CheckedChanged += (e, o) => {
        // Disabling the box also hides its error label, so an absent optional value shows no
        // error.
        labelHodnotaError.Visible = textBoxHodnota.Enabled = checkBox_textBoxHodnota.Checked;
        if (checkBox_textBoxHodnota.Checked) {
          Model.hodnota = textBoxHodnota.Text;
          textBoxHodnota.Select();
        } else Model.hodnota = null;
      };
      // The check state mirrors whether the model holds a value; null means the element is absent,
      // not empty.
      textBoxHodnota.Enabled = checkBox_textBoxHodnota.Checked = Model.hodnota != null;
      SetValidationResult(Model.ValidateMtv_klic, labelMtv_klicError);
      // Unlike the other two lists, the MTV combo stores klic16 as its value, and the "Vybrat"
      // link for this row also writes klic16.
      comboBoxTypedMtv_klic.DataSource = model.mtv_klic_ValueSet.Select(o => new TextValue { Value = o.klic16, Text = o.n55 }).ToArray();
      comboBoxTypedMtv_klic.SetValue(Model.mtv_klic);
      comboBoxTypedMtv_klic.Visible = checkBox_comboBoxTypedMtv_klic.Checked = Model.mtv_klic != null;
      comboBoxTypedMtv_klic.TextChanged += (o, e) => ComboBoxTypedMtv_klicChanged();
      comboBoxTypedMtv_klic.SelectedValueChanged += (o, e) => ComboBoxTypedMtv_klicChanged();
      checkBox_comboBoxTypedMtv_klic.CheckedChanged += (e, o) => {
        labelMtv_klicError.Visible = comboBoxTypedMtv_klic.Visible = checkBox_comboBoxTypedMtv_klic.Checked;
        if (checkBox_comboBoxTypedMtv_klic.Checked) {
          Model.mtv_klic = comboBoxTypedMtv_klic.Value;
          comboBoxTypedMtv_klic.Select();
        } else Model.mtv_klic = null;
      };
      comboBoxTypedMtv_klic.Visible = checkBox_comboBoxTypedMtv_klic.Checked = Model.mtv_klic != null;
      SetValidationResult(Model.ValidateText, labelTextError);
      // As with hodnota, the text is set before its handlers exist, so binding leaves the model
      // untouched.
      textBoxText.Text = Model.text;
      textBoxText.Enabled = checkBox_textBoxText.Checked = Model.text != null;
      textBoxText.TextChanged += (o, e) => TextBoxTextChanged();
      textBoxText.KeyUp += (o, e) => TextBoxTextChanged();
      checkBox_textBoxText.CheckedChanged += (e, o) => {
        labelTextError.Visible = textBoxText.Enabled = checkBox_textBoxText.Checked;
        if (checkBox_textBoxText.Checked) {
          Model.text = textBoxText.Text;
          textBoxText.Select();
        } else Model.text = null;
      };
      // The model may be changed outside these controls, for example by the "Vybrat" selectors,
      // which assign the key directly. This handler pushes each named property back into its
      // control and refreshes its error label.
      textBoxText.Enabled = checkBox_textBoxText.Checked = Model.text != null; model.PropertyChanged += (o, e) => {
        // Each branch matches one property name literally. A property renamed in the model class
        // would stop updating its control without any error.
        if (e.PropertyName == "lodAny") {
          // Setting Checked runs the checkbox handler above, which shows or hides the link and,
          // when checked, binds it to the current block.
          checkBox_linkLabelExLodAny.Checked = Model.lodAny != null;
          // CheckedChanged fires only when the check state changes. When a block replaces another
          // block while the box is already checked, this line does the rebinding.
          if (Model.lodAny != null) linkLabelExLodAny.BindExact(Model.lodAny);
        } else if (e.PropertyName == "klic_nclp") {
          // After a "Vybrat" pick, this shows the new key in the combo. Validation runs again
          // because the change did not come through ComboBoxTypedKlic_nclpChanged.
          comboBoxTypedKlic_nclp.Value = Model.klic_nclp;
          SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
        } else if (e.PropertyName == "priznak_kvant") {
          comboBoxTypedPriznak_kvant.Value = Model.priznak_kvant;
          SetValidationResult(Model.ValidatePriznak_kvant, labelPriznak_kvantError);
        } else if (e.PropertyName == "hodnota") {
          // Setting Text raises TextChanged when the text differs, which calls
          // TextBoxHodnotaChanged. For example, a null hodnota sets the text to "", the handler
          // stores null again and unchecks the box.
          textBoxHodnota.Text = Model.hodnota;
          SetValidationResult(Model.ValidateHodnota, labelHodnotaError);
        } else if (e.PropertyName == "mtv_klic") {
          comboBoxTypedMtv_klic.Value = Model.mtv_klic;
          SetValidationResult(Model.ValidateMtv_klic, labelMtv_klicError);
        } else if (e.PropertyName == "text") {
          // As with hodnota, the echo through TextBoxTextChanged writes the same value back. A
          // null text clears the box and unchecks it.
          textBoxText.Text = Model.text;
          SetValidationResult(Model.ValidateText, labelTextError);
        }
      }; VerticalFlowLayout.DoLayout(this);
      // Runs after every handler is attached and the layout is done, so anything reacting to the
      // bound state sees a complete editor.
      OnBound();
    }
    /// <summary>
    /// Writes the selected key into the model and revalidates. The key has no checkbox, so it is
    /// never hidden here.
    /// </summary>
    public void ComboBoxTypedKlic_nclpChanged() {
      // An empty selection is stored as null, so the element is omitted rather than written as an
      // empty string.
      Model.klic_nclp = comboBoxTypedKlic_nclp.Value == "" ? null : comboBoxTypedKlic_nclp.Value;
      // The key has no checkbox, so this method changes no visibility and only stores the key and
      // revalidates.
      SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
    }
    /// <summary>
    /// Called on every text or selection change of the flag combo, including the echo that follows
    /// a model update from the PropertyChanged handler.
    /// </summary>
    public void ComboBoxTypedPriznak_kvantChanged() {
      // An empty value becomes null, and the checkbox below then follows whether a value is
      // present.
      Model.priznak_kvant = comboBoxTypedPriznak_kvant.Value == "" ? null : comboBoxTypedPriznak_kvant.Value;
      // Setting Checked can raise CheckedChanged, which writes the combo value back to the model.
      // When the value is null, that handler also hides the combo and its error label.
      checkBox_comboBoxTypedPriznak_kvant.Checked = Model.priznak_kvant != null;
      // Validation runs last, after the checkbox handler may already have changed the model.
      SetValidationResult(Model.ValidatePriznak_kvant, labelPriznak_kvantError);
    }
    public void TextBoxHodnotaChanged() {
      // Clearing the box to "" stores null and unchecks the checkbox, which disables the box.
      // Typing into an empty field therefore cannot happen until the user checks it again.
      Model.hodnota = textBoxHodnota.Text == "" ? null : textBoxHodnota.Text;
      // For example, deleting the last digit of "5" leaves "". The model gets null, the box is
      // unchecked, and its handler disables the box and hides the error label.
      checkBox_textBoxHodnota.Checked = Model.hodnota != null;
      SetValidationResult(Model.ValidateHodnota, labelHodnotaError);
    }
    public void ComboBoxTypedMtv_klicChanged() {
      Model.mtv_klic = comboBoxTypedMtv_klic.Value == "" ? null : comboBoxTypedMtv_klic.Value;
      // An empty MTV selection unchecks the row, and the checkbox handler then hides the combo and
      // its error label.
      checkBox_comboBoxTypedMtv_klic.Checked = Model.mtv_klic != null;
      SetValidationResult(Model.ValidateMtv_klic, labelMtv_klicError);
    }
    public void TextBoxTextChanged() {
      // Same rule as hodnota: an empty text box means the element is absent, not an empty string.
      Model.text = textBoxText.Text == "" ? null : textBoxText.Text;
      checkBox_textBoxText.Checked = Model.text != null;
      SetValidationResult(Model.ValidateText, labelTextError);
    }
    /// <summary>
    /// Places each row at a fixed position 21 pixels below the one before, starting at y 5. The
    /// last row starts at y 110, so 110 + 21 + 5 padding gives the client height of 136. The Vybrat
    /// handlers attached here read Model when clicked, so they rely on BindExact having run first.
    /// </summary>
    public void InitializeComponent() {
      checkBox_linkLabelExLodAny = new System.Windows.Forms.CheckBox();
      linkLabelExLodAny = new obvaRel.Controls.LinkLabelEx();
      labelLodAnyError = new System.Windows.Forms.Label();
      label_comboBoxTypedKlic_nclp = new System.Windows.Forms.Label();
      comboBoxTypedKlic_nclp = new obvaRel.Controls.ComboBoxTyped<string>();
      linkLabelKlic_nclp_RefResolver = new System.Windows.Forms.LinkLabel();
      linkLabelKlic_nclp_RefResolver2 = new System.Windows.Forms.LinkLabel();
      labelKlic_nclpError = new System.Windows.Forms.Label();
      checkBox_comboBoxTypedPriznak_kvant = new System.Windows.Forms.CheckBox();
      comboBoxTypedPriznak_kvant = new obvaRel.Controls.ComboBoxTyped<string>();
      linkLabelPriznak_kvant_RefResolver = new System.Windows.Forms.LinkLabel();
      linkLabelPriznak_kvant_RefResolver2 = new System.Windows.Forms.LinkLabel();
      labelPriznak_kvantError = new System.Windows.Forms.Label();
      checkBox_textBoxHodnota = new System.Windows.Forms.CheckBox();
      textBoxHodnota = new System.Windows.Forms.TextBox();
      labelHodnotaError = new System.Windows.Forms.Label();
      checkBox_comboBoxTypedMtv_klic = new System.Windows.Forms.CheckBox();
      comboBoxTypedMtv_klic = new obvaRel.Controls.ComboBoxTyped<string>();
      linkLabelMtv_klic_RefResolver = new System.Windows.Forms.LinkLabel();
      linkLabelMtv_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
      labelMtv_klicError = new System.Windows.Forms.Label();
      checkBox_textBoxText = new System.Windows.Forms.CheckBox();
      textBoxText = new System.Windows.Forms.TextBox();
      labelTextError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      this.Controls.Add(checkBox_linkLabelExLodAny);
      this.Controls.Add(linkLabelExLodAny);
      this.Controls.Add(labelLodAnyError);
      this.Controls.Add(label_comboBoxTypedKlic_nclp);
      this.Controls.Add(comboBoxTypedKlic_nclp);
      this.Controls.Add(linkLabelKlic_nclp_RefResolver);
      this.Controls.Add(linkLabelKlic_nclp_RefResolver2);
      this.Controls.Add(labelKlic_nclpError);
      this.Controls.Add(checkBox_comboBoxTypedPriznak_kvant);
      this.Controls.Add(comboBoxTypedPriznak_kvant);
      this.Controls.Add(linkLabelPriznak_kvant_RefResolver);
      this.Controls.Add(linkLabelPriznak_kvant_RefResolver2);
      this.Controls.Add(labelPriznak_kvantError);
      this.Controls.Add(checkBox_textBoxHodnota);
      this.Controls.Add(textBoxHodnota);
      this.Controls.Add(labelHodnotaError);
      this.Controls.Add(checkBox_comboBoxTypedMtv_klic);
      this.Controls.Add(comboBoxTypedMtv_klic);
      this.Controls.Add(linkLabelMtv_klic_RefResolver);
      this.Controls.Add(linkLabelMtv_klic_RefResolver2);
      this.Controls.Add(labelMtv_klicError);
      this.Controls.Add(checkBox_textBoxText);
      this.Controls.Add(textBoxText);
      this.Controls.Add(labelTextError);
      // 
      // checkBox_linkLabelExLodAny
      // 
      this.checkBox_linkLabelExLodAny.Name = "checkBox_linkLabelExLodAny";
      this.checkBox_linkLabelExLodAny.Location = new System.Drawing.Point(5, 5);
      this.checkBox_linkLabelExLodAny.Size = new System.Drawing.Size(150, 21);
      this.checkBox_linkLabelExLodAny.Text = "firemní blok";
      this.checkBox_linkLabelExLodAny.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_linkLabelExLodAny, @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", null);
      this.checkBox_linkLabelExLodAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_linkLabelExLodAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelExLodAny
      // 
      this.linkLabelExLodAny.Name = "linkLabelExLodAny";
      this.linkLabelExLodAny.Location = new System.Drawing.Point(156, 5);
      this.linkLabelExLodAny.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExLodAny.Text = "Zobrazit";
      ControlExtensions.SetToolTip(this.linkLabelExLodAny, @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", null);
      this.linkLabelExLodAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelExLodAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelLodAnyError
      // 
      this.labelLodAnyError.Name = "labelLodAnyError";
      this.labelLodAnyError.Location = new System.Drawing.Point(457, 5);
      this.labelLodAnyError.Size = new System.Drawing.Size(150, 21);
      this.labelLodAnyError.AutoEllipsis = true;
      this.labelLodAnyError.ForeColor = System.Drawing.Color.Red;
      this.labelLodAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelLodAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // label_comboBoxTypedKlic_nclp
      // 
      this.label_comboBoxTypedKlic_nclp.Name = "label_comboBoxTypedKlic_nclp";
      this.label_comboBoxTypedKlic_nclp.Location = new System.Drawing.Point(5, 26);
      this.label_comboBoxTypedKlic_nclp.Size = new System.Drawing.Size(150, 21);
      this.label_comboBoxTypedKlic_nclp.Text = "klíč sdělované položky";
      this.label_comboBoxTypedKlic_nclp.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.label_comboBoxTypedKlic_nclp, @"pokyny: 1. pouze položky s “vznik” = L 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACL.htm#klic_nclp_pok"">klic_nclp - pokyny</a>", null);
      this.label_comboBoxTypedKlic_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_comboBoxTypedKlic_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // comboBoxTypedKlic_nclp
      // 
      this.comboBoxTypedKlic_nclp.Name = "comboBoxTypedKlic_nclp";
      this.comboBoxTypedKlic_nclp.Location = new System.Drawing.Point(156, 26);
      this.comboBoxTypedKlic_nclp.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedKlic_nclp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedKlic_nclp.DisplayMember = "Text";
      this.comboBoxTypedKlic_nclp.ValueMember = "Value";
      ControlExtensions.SetToolTip(this.comboBoxTypedKlic_nclp, @"pokyny: 1. pouze položky s “vznik” = L 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACL.htm#klic_nclp_pok"">klic_nclp - pokyny</a>", null);
      this.comboBoxTypedKlic_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.comboBoxTypedKlic_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelKlic_nclp_RefResolver
      // 
      this.linkLabelKlic_nclp_RefResolver.Name = "linkLabelKlic_nclp_RefResolver";
      this.linkLabelKlic_nclp_RefResolver.Location = new System.Drawing.Point(457, 26);
      this.linkLabelKlic_nclp_RefResolver.Size = new System.Drawing.Size(45, 21);
      this.linkLabelKlic_nclp_RefResolver.Text = "Zobrazit";
      this.linkLabelKlic_nclp_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelKlic_nclp_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelKlic_nclp_RefResolver2
      // 
      this.linkLabelKlic_nclp_RefResolver2.Name = "linkLabelKlic_nclp_RefResolver2";
      this.linkLabelKlic_nclp_RefResolver2.Location = new System.Drawing.Point(503, 26);
      this.linkLabelKlic_nclp_RefResolver2.Size = new System.Drawing.Size(45, 21);
      this.linkLabelKlic_nclp_RefResolver2.Text = "Vybrat";
      this.linkLabelKlic_nclp_RefResolver2.Click += (o, e) => {
        var items = FormItemSelector.SelectItems(Model.klic_nclp_ValueSet, "klic_nclp");
        if (items != null && items.Any()) Model.klic_nclp = items.Select(x => x.klic).First();
      }; 
      this.linkLabelKlic_nclp_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelKlic_nclp_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelKlic_nclpError
      // 
      this.labelKlic_nclpError.Name = "labelKlic_nclpError";
      this.labelKlic_nclpError.Location = new System.Drawing.Point(549, 26);
      this.labelKlic_nclpError.Size = new System.Drawing.Size(150, 21);
      this.labelKlic_nclpError.AutoEllipsis = true;
      this.labelKlic_nclpError.ForeColor = System.Drawing.Color.Red;
      this.labelKlic_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelKlic_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_comboBoxTypedPriznak_kvant
      // 
      this.checkBox_comboBoxTypedPriznak_kvant.Name = "checkBox_comboBoxTypedPriznak_kvant";
      this.checkBox_comboBoxTypedPriznak_kvant.Location = new System.Drawing.Point(5, 47);
      this.checkBox_comboBoxTypedPriznak_kvant.Size = new System.Drawing.Size(150, 21);
      this.checkBox_comboBoxTypedPriznak_kvant.Text = "příznak hodnoty kvantity (ve vazbě na hodnotu)";
      this.checkBox_comboBoxTypedPriznak_kvant.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_comboBoxTypedPriznak_kvant, @"pokyny: 1. jen pro položky NČLP jejichž “vznik” = L a obsahují číselnou hodnotu 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACL.htm#priznak_kvant_pok"">priznak_kvant - pokyny</a> poznámky: v bezprostřední vazbě na hodnotu", null);
      this.checkBox_comboBoxTypedPriznak_kvant.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_comboBoxTypedPriznak_kvant.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // comboBoxTypedPriznak_kvant
      // 
      this.comboBoxTypedPriznak_kvant.Name = "comboBoxTypedPriznak_kvant";
      this.comboBoxTypedPriznak_kvant.Location = new System.Drawing.Point(156, 47);
      this.comboBoxTypedPriznak_kvant.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedPriznak_kvant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedPriznak_kvant.DisplayMember = "Text";
      this.comboBoxTypedPriznak_kvant.ValueMember = "Value";
      ControlExtensions.SetToolTip(this.comboBoxTypedPriznak_kvant, @"pokyny: 1. jen pro položky NČLP jejichž “vznik” = L a obsahují číselnou hodnotu 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACL.htm#priznak_kvant_pok"">priznak_kvant - pokyny</a> poznámky: v bezprostřední vazbě na hodnotu", null);
      this.comboBoxTypedPriznak_kvant.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.comboBoxTypedPriznak_kvant.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelPriznak_kvant_RefResolver
      // 
      this.linkLabelPriznak_kvant_RefResolver.Name = "linkLabelPriznak_kvant_RefResolver";
      this.linkLabelPriznak_kvant_RefResolver.Location = new System.Drawing.Point(457, 47);
      this.linkLabelPriznak_kvant_RefResolver.Size = new System.Drawing.Size(45, 21);
      this.linkLabelPriznak_kvant_RefResolver.Text = "Zobrazit";
      this.linkLabelPriznak_kvant_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelPriznak_kvant_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelPriznak_kvant_RefResolver2
      // 
      this.linkLabelPriznak_kvant_RefResolver2.Name = "linkLabelPriznak_kvant_RefResolver2";
      this.linkLabelPriznak_kvant_RefResolver2.Location = new System.Drawing.Point(503, 47);
      this.linkLabelPriznak_kvant_RefResolver2.Size = new System.Drawing.Size(45, 21);
      this.linkLabelPriznak_kvant_RefResolver2.Text = "Vybrat";
      this.linkLabelPriznak_kvant_RefResolver2.Click += (o, e) => {
        var items = FormItemSelector.SelectItems(Model.priznak_kvant_ValueSet, "priznak_kvant");
        if (items != null && items.Any()) Model.priznak_kvant = items.Select(x => x.klic).First();
      }; 
      this.linkLabelPriznak_kvant_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelPriznak_kvant_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelPriznak_kvantError
      // 
      this.labelPriznak_kvantError.Name = "labelPriznak_kvantError";
      this.labelPriznak_kvantError.Location = new System.Drawing.Point(549, 47);
      this.labelPriznak_kvantError.Size = new System.Drawing.Size(150, 21);
      this.labelPriznak_kvantError.AutoEllipsis = true;
      this.labelPriznak_kvantError.ForeColor = System.Drawing.Color.Red;
      this.labelPriznak_kvantError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelPriznak_kvantError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxHodnota
      // 
      this.checkBox_textBoxHodnota.Name = "checkBox_textBoxHodnota";
      this.checkBox_textBoxHodnota.Location = new System.Drawing.Point(5, 68);
      this.checkBox_textBoxHodnota.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxHodnota.Text = "hodnota pro numerické položky";
      this.checkBox_textBoxHodnota.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxHodnota, @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACL.htm#hodnota_pok"">hodnota - pokyny</a> Musí být uvedena hodnota, nebo mtv_klic, nebo text.", null);
      this.checkBox_textBoxHodnota.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxHodnota.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxHodnota
      // 
      this.textBoxHodnota.Name = "textBoxHodnota";
      this.textBoxHodnota.Location = new System.Drawing.Point(156, 68);
      this.textBoxHodnota.Size = new System.Drawing.Size(300, 21);
      this.textBoxHodnota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxHodnota, @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACL.htm#hodnota_pok"">hodnota - pokyny</a> Musí být uvedena hodnota, nebo mtv_klic, nebo text.", null);
      this.textBoxHodnota.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxHodnota.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelHodnotaError
      // 
      this.labelHodnotaError.Name = "labelHodnotaError";
      this.labelHodnotaError.Location = new System.Drawing.Point(457, 68);
      this.labelHodnotaError.Size = new System.Drawing.Size(150, 21);
      this.labelHodnotaError.AutoEllipsis = true;
      this.labelHodnotaError.ForeColor = System.Drawing.Color.Red;
      this.labelHodnotaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelHodnotaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_comboBoxTypedMtv_klic
      // 
      this.checkBox_comboBoxTypedMtv_klic.Name = "checkBox_comboBoxTypedMtv_klic";
      this.checkBox_comboBoxTypedMtv_klic.Location = new System.Drawing.Point(5, 89);
      this.checkBox_comboBoxTypedMtv_klic.Size = new System.Drawing.Size(150, 21);
      this.checkBox_comboBoxTypedMtv_klic.Text = "formalizovaná hodnota z MTV";
      this.checkBox_comboBoxTypedMtv_klic.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_comboBoxTypedMtv_klic, @"Musí být uvedena hodnota, nebo mtv_klic, nebo text.", null);
      this.checkBox_comboBoxTypedMtv_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_comboBoxTypedMtv_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // comboBoxTypedMtv_klic
      // 
      this.comboBoxTypedMtv_klic.Name = "comboBoxTypedMtv_klic";
      this.comboBoxTypedMtv_klic.Location = new System.Drawing.Point(156, 89);
      this.comboBoxTypedMtv_klic.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedMtv_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedMtv_klic.DisplayMember = "Text";
      this.comboBoxTypedMtv_klic.ValueMember = "Value";
      ControlExtensions.SetToolTip(this.comboBoxTypedMtv_klic, @"Musí být uvedena hodnota, nebo mtv_klic, nebo text.", null);
      this.comboBoxTypedMtv_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.comboBoxTypedMtv_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelMtv_klic_RefResolver
      // 
      this.linkLabelMtv_klic_RefResolver.Name = "linkLabelMtv_klic_RefResolver";
      this.linkLabelMtv_klic_RefResolver.Location = new System.Drawing.Point(457, 89);
      this.linkLabelMtv_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
      this.linkLabelMtv_klic_RefResolver.Text = "Zobrazit";
      this.linkLabelMtv_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelMtv_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelMtv_klic_RefResolver2
      // 
      this.linkLabelMtv_klic_RefResolver2.Name = "linkLabelMtv_klic_RefResolver2";
      this.linkLabelMtv_klic_RefResolver2.Location = new System.Drawing.Point(503, 89);
      this.linkLabelMtv_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
      this.linkLabelMtv_klic_RefResolver2.Text = "Vybrat";
      this.linkLabelMtv_klic_RefResolver2.Click += (o, e) => {
        var items = FormItemSelector.SelectItems(Model.mtv_klic_ValueSet, "mtv_klic");
        if (items != null && items.Any()) Model.mtv_klic = items.Select(x => x.klic16).First();
      }; 
      this.linkLabelMtv_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelMtv_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelMtv_klicError
      // 
      this.labelMtv_klicError.Name = "labelMtv_klicError";
      this.labelMtv_klicError.Location = new System.Drawing.Point(549, 89);
      this.labelMtv_klicError.Size = new System.Drawing.Size(150, 21);
      this.labelMtv_klicError.AutoEllipsis = true;
      this.labelMtv_klicError.ForeColor = System.Drawing.Color.Red;
      this.labelMtv_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelMtv_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxText
      // 
      this.checkBox_textBoxText.Name = "checkBox_textBoxText";
      this.checkBox_textBoxText.Location = new System.Drawing.Point(5, 110);
      this.checkBox_textBoxText.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxText.Text = "textová zpráva";
      this.checkBox_textBoxText.AutoEllipsis = true;
      ControlExtensions.SetToolTip(this.checkBox_textBoxText, @"Musí být uvedena hodnota, nebo mtv_klic, nebo text.", null);
      this.checkBox_textBoxText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxText
      // 
      this.textBoxText.Name = "textBoxText";
      this.textBoxText.Location = new System.Drawing.Point(156, 110);
      this.textBoxText.Size = new System.Drawing.Size(300, 21);
      this.textBoxText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(this.textBoxText, @"Musí být uvedena hodnota, nebo mtv_klic, nebo text.", null);
      this.textBoxText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelTextError
      // 
      this.labelTextError.Name = "labelTextError";
      this.labelTextError.Location = new System.Drawing.Point(457, 110);
      this.labelTextError.Size = new System.Drawing.Size(150, 21);
      this.labelTextError.AutoEllipsis = true;
      this.labelTextError.ForeColor = System.Drawing.Color.Red;
      this.labelTextError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelTextError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // UserControlLodType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(700, 136);
      this.Name = "userControlLodType";
      this.Text = "userControlLodType";
      this.ResumeLayout(false);
    }
    /// <summary>
    /// Joins the string forms of the child controls with ", ". A null field gives "" through string
    /// concatenation and is dropped by the filter.
    /// </summary>
    public override string ToString() => new string[] { components + "", checkBox_linkLabelExLodAny + "", linkLabelExLodAny + "", labelLodAnyError + "", label_comboBoxTypedKlic_nclp + "", comboBoxTypedKlic_nclp + "", linkLabelKlic_nclp_RefResolver + "", linkLabelKlic_nclp_RefResolver2 + "", labelKlic_nclpError + "", checkBox_comboBoxTypedPriznak_kvant + "", comboBoxTypedPriznak_kvant + "", linkLabelPriznak_kvant_RefResolver + "", linkLabelPriznak_kvant_RefResolver2 + "", labelPriznak_kvantError + "", checkBox_textBoxHodnota + "", textBoxHodnota + "", labelHodnotaError + "", checkBox_comboBoxTypedMtv_klic + "", comboBoxTypedMtv_klic + "", linkLabelMtv_klic_RefResolver + "", linkLabelMtv_klic_RefResolver2 + "", labelMtv_klicError + "", checkBox_textBoxText + "", textBoxText + "", labelTextError + "" }.Where(o => o != "").Join(", ");
  }
}
