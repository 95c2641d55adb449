/*
 * Edits one anam_abkType record through a grid of rows, each with a checkbox, an editor and a red
 * error label. BindExact copies model values into the editors, attaches control handlers on the
 * first bind only, and subscribes to the model's PropertyChanged so changes made elsewhere come
 * back into the controls. User edits go the other way through the Changed methods, which store
 * empty input as null and keep each checkbox ticked exactly when its property is non-null. The
 * handlersAttached and loadingComboDataSource flags are shared by these paths. InitializeComponent
 * must run before any bind, and the two date pickers are created later, on demand, by their Init
 * methods.
 */
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using Dasta4;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4 {
  /// <summary>
  /// Edit panel for one anam_abkType record. Each optional field has a checkbox: ticked means the
  /// model holds a value, unticked means the model property is null.
  /// </summary>
  public class UserControlAnam_abkType : UserControlBaseWithCtx<Ctx> {
        #region Section GUI (designer)

        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Each row holds a checkbox that marks whether the value is present, the editor, and an
        /// error label that SetValidationResult fills from the model's validator for that field.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_textBoxAbk_stav_text;
        public System.Windows.Forms.TextBox textBoxAbk_stav_text;
        public System.Windows.Forms.Label labelAbk_stav_textError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedAbk_stav_kod;
        public ComboBoxTyped<string> comboBoxTypedAbk_stav_kod;
        /// <summary>
        /// The Zobrazit link opens the resolved code record, and the Vybrat link below picks a code
        /// from the value set.
        /// </summary>
        public System.Windows.Forms.LinkLabel linkLabelAbk_stav_kod_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelAbk_stav_kod_RefResolver2;
        public System.Windows.Forms.Label labelAbk_stav_kodError;
        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionAbk_dat_od;
        /// <summary>
        /// Stays null until Init_dateTimePickerWithPrecisionAbk_dat_od runs, so code that touches
        /// it must check for null or go through the checkbox handler, which creates it.
        /// </summary>
        public DatXxPicker dateTimePickerWithPrecisionAbk_dat_od;
        public System.Windows.Forms.Label labelAbk_dat_odError;
        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionAbk_dat_do;
        public DatXxPicker dateTimePickerWithPrecisionAbk_dat_do;
        public System.Windows.Forms.Label labelAbk_dat_doError;
        public System.Windows.Forms.CheckBox checkBox_textBoxAbk_mnoz_text;
        public System.Windows.Forms.TextBox textBoxAbk_mnoz_text;
        public System.Windows.Forms.Label labelAbk_mnoz_textError;
        public System.Windows.Forms.CheckBox checkBox_textBoxAbk_koment;
        public System.Windows.Forms.TextBox textBoxAbk_koment;
        public System.Windows.Forms.Label labelAbk_komentError;
    #endregion

    /// <summary>
    /// The setter only stores the reference and updates no control; BindExact is the path that
    /// brings the panel in line with a model.
    /// </summary>
    anam_abkType model; public anam_abkType Model { get { return model; }   set { model = value; } }
    /// <summary>
    /// Becomes true at the end of the first BindExact. The control handlers read this.Model when
    /// they fire, not the model they were attached with, so one set of handlers serves every later
    /// bind.
    /// </summary>
    bool handlersAttached;
    /// <summary>
    /// True only while BindExact replaces the combo's DataSource, so
    /// ComboBoxTypedAbk_stav_kodChanged ignores selection events raised by that assignment instead
    /// of writing an interim selection into the model.
    /// </summary>
    bool loadingComboDataSource;
    /// <summary>
    /// Validation for this panel runs against the bound model itself.
    /// </summary>
    public override IValidatable Validatable { get { return this.Model; } }
    /// <summary>
    /// Passed on to the child panel that the Zobrazit link opens.
    /// </summary>
    ValidationProfile profile; public override  ValidationProfile Profile { get { return profile;} set { profile = value;} }

    /// <summary>
    /// Builds only the fixed controls; nothing shows model data until Bind or BindExact runs.
    /// </summary>
    public UserControlAnam_abkType() {
    InitializeComponent(); }

    /// <summary>
    /// A model of another type makes the cast throw InvalidCastException.
    /// </summary>
    public override void Bind(IValidatable model) {
      this.BindExact((anam_abkType)model); }

    /// <summary>
    /// Model starts null, so binding null to a fresh panel returns at once. Binding null after a
    /// real model passes the check and then throws NullReferenceException at the first this.Model
    /// member access.
    /// </summary>
    public void BindExact(anam_abkType model) {
      // Rebinding the same instance returns at once, so its event handlers are not attached a
      // second time.
      if (this.Model == model) return;
      this.Model = model;
    // Opens the referenced code record in a modal dialog. It does nothing while the reference is
    // unresolved (null).
    if (!this.handlersAttached) linkLabelAbk_stav_kod_RefResolver.Click += (o, e) => {
      if (this.Model.abk_stav_kod_RefResolver == null) return;
      // The child panel gets the same Profile and Ctx, so it validates under the same rules as
      // this one.
      var control = new UserControlZ_abkurVetaType { Profile = this.Profile, Ctx = this.Ctx };
      control.BindExact(this.Model.abk_stav_kod_RefResolver);
      var form = new FormDialog(control) { Text = "stav aktuální - kód" }; form.ShowDialog(); };
    // The label is set from the stored value before the box is filled. On a rebind the TextChanged
    // handler is already attached, so the Text assignment below runs TextBoxAbk_stav_textChanged
    // and writes the text back; an empty string then becomes null.
    this.SetValidationResult(this.Model.ValidateAbk_stav_text, this.labelAbk_stav_textError);
    this.textBoxAbk_stav_text.Text = this.Model.abk_stav_text;
    this.textBoxAbk_stav_text.Enabled = this.checkBox_textBoxAbk_stav_text.Checked = this.Model.abk_stav_text != null;
    if (!this.handlersAttached) this.textBoxAbk_stav_text.TextChanged += (o, e) => this.TextBoxAbk_stav_textChanged();
    // KeyUp also runs the handler, so validation is refreshed even for keys that leave the text
    // unchanged.
    if (!this.handlersAttached) this.textBoxAbk_stav_text.KeyUp += (o, e) => this.TextBoxAbk_stav_textChanged();
    // Ticking copies the current box text into the model, even an empty string. Unticking clears
    // the model, and the PropertyChanged handler then writes that null back into the box.
    if (!this.handlersAttached) this.checkBox_textBoxAbk_stav_text.CheckedChanged += (e, o) => {  this.labelAbk_stav_textError.Visible = this.textBoxAbk_stav_text.Enabled = this.checkBox_textBoxAbk_stav_text.Checked;
      // The error label is hidden together with the disabled box, so an absent field shows no
      // error.
      if (this.checkBox_textBoxAbk_stav_text.Checked) {
        this.Model.abk_stav_text = this.textBoxAbk_stav_text.Text;
        // Focus moves to the box so the user can type at once.
        this.textBoxAbk_stav_text.Select();
      }else this.Model.abk_stav_text = null; };
    this.textBoxAbk_stav_text.Enabled = this.checkBox_textBoxAbk_stav_text.Checked = this.Model.abk_stav_text != null;
    this.SetValidationResult(this.Model.ValidateAbk_stav_kod, this.labelAbk_stav_kodError);
    // The code list must be loaded before SetValue so the stored code can be matched. Each item
    // uses klic as its value and n55 as its display text.
    this.loadingComboDataSource = true;
    // Enumerable.Select throws ArgumentNullException if the value set is null. ToArray takes a
    // snapshot, so later changes to the value set reach the combo only on the next bind.
    this.comboBoxTypedAbk_stav_kod.DataSource = this.Model.abk_stav_kod_ValueSet.Select(o => new TextValue { Value = o.klic, Text =o.n55 }).ToArray();
    this.loadingComboDataSource = false;
    this.comboBoxTypedAbk_stav_kod .SetValue(this.Model.abk_stav_kod);
    // The code field is hidden rather than disabled when unticked, unlike the text fields.
    this.comboBoxTypedAbk_stav_kod.Visible = this.checkBox_comboBoxTypedAbk_stav_kod.Checked = this.Model.abk_stav_kod != null;
    // Both events call the same method, so one pick can run it twice; the second call stores the
    // same value again.
    if (!this.handlersAttached) this.comboBoxTypedAbk_stav_kod.TextChanged += (o, e) => this.ComboBoxTypedAbk_stav_kodChanged();
    if (!this.handlersAttached) this.comboBoxTypedAbk_stav_kod.SelectedValueChanged += (o, e) => this.ComboBoxTypedAbk_stav_kodChanged();
    if (!this.handlersAttached) this.checkBox_comboBoxTypedAbk_stav_kod.CheckedChanged += (e, o) => {  this.labelAbk_stav_kodError.Visible = this.comboBoxTypedAbk_stav_kod.Visible = this.checkBox_comboBoxTypedAbk_stav_kod.Checked;
      if (this.checkBox_comboBoxTypedAbk_stav_kod.Checked) {
        this.Model.abk_stav_kod = this.comboBoxTypedAbk_stav_kod.Value;
        this.comboBoxTypedAbk_stav_kod.Select();
      }else this.Model.abk_stav_kod = null; };
    this.comboBoxTypedAbk_stav_kod.Visible = this.checkBox_comboBoxTypedAbk_stav_kod.Checked = this.Model.abk_stav_kod != null;
    // Date pickers are created lazily, only when a date exists here or the box is later ticked.
    // Until then the field stays null.
    if (this.Model.abk_dat_od != null) {
      // The picker must exist before BindExact is called on it, because the field is null until
      // Init runs.
      if (this.dateTimePickerWithPrecisionAbk_dat_od == null) this.Init_dateTimePickerWithPrecisionAbk_dat_od();
      this.dateTimePickerWithPrecisionAbk_dat_od.BindExact(this.Model.abk_dat_od);
      // On the first bind the checkbox handler is not attached yet, so this tick does not run it.
      // On a rebind from an unticked state it does run, and it binds the same date once more.
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_od.Checked = true;
    }
    // Ticking creates the picker if needed and shows it. It also gives the model a date: the
    // picker's previous value, so an unticked date comes back when ticked again, or else a new
    // empty dat_xxType.
    if (!this.handlersAttached) this.checkBox_dateTimePickerWithPrecisionAbk_dat_od.CheckedChanged += (o, e) => {  if (this.checkBox_dateTimePickerWithPrecisionAbk_dat_od.Checked) {
      if (this.dateTimePickerWithPrecisionAbk_dat_od == null) { 
        this.Init_dateTimePickerWithPrecisionAbk_dat_od(); }
        this.dateTimePickerWithPrecisionAbk_dat_od.Visible = true;
      if (this.Model.abk_dat_od == null) this.Model.abk_dat_od = this.dateTimePickerWithPrecisionAbk_dat_od.Model ?? new dat_xxType();
      this.dateTimePickerWithPrecisionAbk_dat_od.BindExact(this.Model.abk_dat_od);
    }else{ this.Model.abk_dat_od = null; this.dateTimePickerWithPrecisionAbk_dat_od.Visible = false; } }; 
    // Same lazy creation as for the start date.
    if (this.Model.abk_dat_do != null) {
      if (this.dateTimePickerWithPrecisionAbk_dat_do == null) this.Init_dateTimePickerWithPrecisionAbk_dat_do();
      this.dateTimePickerWithPrecisionAbk_dat_do.BindExact(this.Model.abk_dat_do);
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_do.Checked = true;
    }
    // Mirrors the start-date handler for the end date.
    if (!this.handlersAttached) this.checkBox_dateTimePickerWithPrecisionAbk_dat_do.CheckedChanged += (o, e) => {  if (this.checkBox_dateTimePickerWithPrecisionAbk_dat_do.Checked) {
      if (this.dateTimePickerWithPrecisionAbk_dat_do == null) { 
        this.Init_dateTimePickerWithPrecisionAbk_dat_do(); }
        this.dateTimePickerWithPrecisionAbk_dat_do.Visible = true;
      if (this.Model.abk_dat_do == null) this.Model.abk_dat_do = this.dateTimePickerWithPrecisionAbk_dat_do.Model ?? new dat_xxType();
      this.dateTimePickerWithPrecisionAbk_dat_do.BindExact(this.Model.abk_dat_do);
    }else{ this.Model.abk_dat_do = null; this.dateTimePickerWithPrecisionAbk_dat_do.Visible = false; } }; 
    // The quantity text field follows the same steps as the state text field: validate, load, sync
    // the checkbox, and attach handlers once.
    this.SetValidationResult(this.Model.ValidateAbk_mnoz_text, this.labelAbk_mnoz_textError);
    this.textBoxAbk_mnoz_text.Text = this.Model.abk_mnoz_text;
    this.textBoxAbk_mnoz_text.Enabled = this.checkBox_textBoxAbk_mnoz_text.Checked = this.Model.abk_mnoz_text != null;
    if (!this.handlersAttached) this.textBoxAbk_mnoz_text.TextChanged += (o, e) => this.TextBoxAbk_mnoz_textChanged();
    if (!this.handlersAttached) this.textBoxAbk_mnoz_text.KeyUp += (o, e) => this.TextBoxAbk_mnoz_textChanged();
    if (!this.handlersAttached) this.checkBox_textBoxAbk_mnoz_text.CheckedChanged += (e, o) => {  this.labelAbk_mnoz_textError.Visible = this.textBoxAbk_mnoz_text.Enabled = this.checkBox_textBoxAbk_mnoz_text.Checked;
      if (this.checkBox_textBoxAbk_mnoz_text.Checked) {
        this.Model.abk_mnoz_text = this.textBoxAbk_mnoz_text.Text;
        this.textBoxAbk_mnoz_text.Select();
      }else this.Model.abk_mnoz_text = null; };
    this.textBoxAbk_mnoz_text.Enabled = this.checkBox_textBoxAbk_mnoz_text.Checked = this.Model.abk_mnoz_text != null;
    // The comment field uses the same steps again.
    this.SetValidationResult(this.Model.ValidateAbk_koment, this.labelAbk_komentError);
    this.textBoxAbk_koment.Text = this.Model.abk_koment;
    this.textBoxAbk_koment.Enabled = this.checkBox_textBoxAbk_koment.Checked = this.Model.abk_koment != null;
    if (!this.handlersAttached) this.textBoxAbk_koment.TextChanged += (o, e) => this.TextBoxAbk_komentChanged();
    if (!this.handlersAttached) this.textBoxAbk_koment.KeyUp += (o, e) => this.TextBoxAbk_komentChanged();
    if (!this.handlersAttached) this.checkBox_textBoxAbk_koment.CheckedChanged += (e, o) => {  this.labelAbk_komentError.Visible = this.textBoxAbk_koment.Enabled = this.checkBox_textBoxAbk_koment.Checked;
      if (this.checkBox_textBoxAbk_koment.Checked) {
        this.Model.abk_koment = this.textBoxAbk_koment.Text;
        this.textBoxAbk_koment.Select();
      }else this.Model.abk_koment = null; };
    this.textBoxAbk_koment.Enabled = this.checkBox_textBoxAbk_koment.Checked = this.Model.abk_koment != null;
      // Pushes model changes made elsewhere, for example by the Vybrat link, into the controls and
      // refreshes the matching error label.
      model.PropertyChanged += (o, e) => {
        // The closure holds the model passed to this bind. After a rebind to another instance, the
        // old model's subscription stays in place, and this check makes it return without touching
        // the controls. Each bind to a new model adds one more subscription.
        if (this.Model != model) return;
        if (e.PropertyName == "abk_stav_text") {
          // Assigning Text raises TextChanged, which runs TextBoxAbk_stav_textChanged and resyncs
          // the checkbox with the new value.
          this.textBoxAbk_stav_text.Text = this.Model.abk_stav_text;
          this.SetValidationResult(this.Model.ValidateAbk_stav_text, this.labelAbk_stav_textError);
        } else if (e.PropertyName == "abk_stav_kod") {
          this.comboBoxTypedAbk_stav_kod.Value = this.Model.abk_stav_kod;
          this.SetValidationResult(this.Model.ValidateAbk_stav_kod, this.labelAbk_stav_kodError);
        } else if (e.PropertyName == "abk_dat_od") {
          // Setting Checked first runs the checkbox handler, which creates the picker when a date
          // arrives. That means the BindExact below never sees a null picker in that case.
          this.checkBox_dateTimePickerWithPrecisionAbk_dat_od.Checked = this.Model.abk_dat_od != null;
          if (this.Model.abk_dat_od != null) this.dateTimePickerWithPrecisionAbk_dat_od.BindExact(this.Model.abk_dat_od);
        }else if (e.PropertyName == "abk_dat_do") {
          // Uses the same order as the start date: checkbox first, then bind.
          this.checkBox_dateTimePickerWithPrecisionAbk_dat_do.Checked = this.Model.abk_dat_do != null;
          if (this.Model.abk_dat_do != null) this.dateTimePickerWithPrecisionAbk_dat_do.BindExact(this.Model.abk_dat_do);
        } else if (e.PropertyName == "abk_mnoz_text") {
          this.textBoxAbk_mnoz_text.Text = this.Model.abk_mnoz_text;
          this.SetValidationResult(this.Model.ValidateAbk_mnoz_text, this.labelAbk_mnoz_textError);
        } else if (e.PropertyName == "abk_koment") {
          this.textBoxAbk_koment.Text = this.Model.abk_koment;
          this.SetValidationResult(this.Model.ValidateAbk_koment, this.labelAbk_komentError);
        } }; 
    // Set only after every guarded subscription above, so on the first pass all the guards were
    // still open.
    this.handlersAttached = true;
    // Layout runs after binding because the date pickers may have just been added to Controls.
    VerticalFlowLayout.DoLayout(this);
    // Raised last, so listeners see a fully bound panel.
    this.OnBound();
    }

    /// <summary>
    /// Typing only an empty string stores null and unticks the box. Through the CheckedChanged
    /// handler, that also disables the box. Example: deleting the last character of "x" leaves the
    /// property null.
    /// </summary>
    public void TextBoxAbk_stav_textChanged() {
      // Only the exact empty string maps to null, and whitespace is kept. Example: "  " is stored
      // as "  ", and the box stays ticked.
      this.Model.abk_stav_text = this.textBoxAbk_stav_text.Text == "" ? null : this.textBoxAbk_stav_text.Text;
      this.checkBox_textBoxAbk_stav_text.Checked = this.Model.abk_stav_text != null;
      // Validation is rerun on every keystroke, so the error label follows the text as it is
      // typed.
      this.SetValidationResult(this.Model.ValidateAbk_stav_text, this.labelAbk_stav_textError); }

    /// <summary>
    /// An empty selection is stored as null and unticks the checkbox, matching the text fields.
    /// </summary>
    public void ComboBoxTypedAbk_stav_kodChanged() {
      // Returns while BindExact replaces the DataSource.
      if (this.loadingComboDataSource) return;
      // Value is a string. An empty selection gives "", which is stored as null, the same as for
      // the text boxes.
      this.Model.abk_stav_kod = this.comboBoxTypedAbk_stav_kod.Value == "" ? null : this.comboBoxTypedAbk_stav_kod.Value;
      this.checkBox_comboBoxTypedAbk_stav_kod.Checked = this.Model.abk_stav_kod != null;
      this.SetValidationResult(this.Model.ValidateAbk_stav_kod, this.labelAbk_stav_kodError); }

    /// <summary>
    /// Applies the same empty-to-null rule as TextBoxAbk_stav_textChanged to the quantity text: ""
    /// stores null and unticks the box, and any other text is stored as typed.
    /// </summary>
    public void TextBoxAbk_mnoz_textChanged() {
      this.Model.abk_mnoz_text = this.textBoxAbk_mnoz_text.Text == "" ? null : this.textBoxAbk_mnoz_text.Text;
      this.checkBox_textBoxAbk_mnoz_text.Checked = this.Model.abk_mnoz_text != null;
      this.SetValidationResult(this.Model.ValidateAbk_mnoz_text, this.labelAbk_mnoz_textError); }

    /// <summary>
    /// Applies the same empty-to-null rule to the comment text.
    /// </summary>
    public void TextBoxAbk_komentChanged() {
      this.Model.abk_koment = this.textBoxAbk_koment.Text == "" ? null : this.textBoxAbk_koment.Text;
      this.checkBox_textBoxAbk_koment.Checked = this.Model.abk_koment != null;
      this.SetValidationResult(this.Model.ValidateAbk_koment, this.labelAbk_komentError); }

    #region Section GUI (designer)

    /// <summary>
    /// Creates the fixed controls on rows 21 pixels apart, starting at y 5. Checkboxes sit at x 5
    /// with width 150, editors at x 156 with width 300, and error labels at x 457; row three, for
    /// example, is at 5 + 2 × 21 = 47. Date pickers are not created here. The Vybrat link's click
    /// handler is attached here, once per instance, and stores the klic of the first selected item.
    /// The PropertyChanged handler in BindExact is what then updates the combo from the model.
    /// </summary>
    public void InitializeComponent() {
      this.checkBox_textBoxAbk_stav_text = new System.Windows.Forms.CheckBox();
      this.textBoxAbk_stav_text = new System.Windows.Forms.TextBox();
      this.labelAbk_stav_textError = new System.Windows.Forms.Label();
      this.checkBox_comboBoxTypedAbk_stav_kod = new System.Windows.Forms.CheckBox();
      this.comboBoxTypedAbk_stav_kod = new ComboBoxTyped<string>();
      this.linkLabelAbk_stav_kod_RefResolver = new System.Windows.Forms.LinkLabel();
      this.linkLabelAbk_stav_kod_RefResolver2 = new System.Windows.Forms.LinkLabel();
      this.labelAbk_stav_kodError = new System.Windows.Forms.Label();
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_od = new System.Windows.Forms.CheckBox();
      this.labelAbk_dat_odError = new System.Windows.Forms.Label();
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_do = new System.Windows.Forms.CheckBox();
      this.labelAbk_dat_doError = new System.Windows.Forms.Label();
      this.checkBox_textBoxAbk_mnoz_text = new System.Windows.Forms.CheckBox();
      this.textBoxAbk_mnoz_text = new System.Windows.Forms.TextBox();
      this.labelAbk_mnoz_textError = new System.Windows.Forms.Label();
      this.checkBox_textBoxAbk_koment = new System.Windows.Forms.CheckBox();
      this.textBoxAbk_koment = new System.Windows.Forms.TextBox();
      this.labelAbk_komentError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // checkBox_textBoxAbk_stav_text
      // 
      this.Controls.Add(this.checkBox_textBoxAbk_stav_text);
      this.checkBox_textBoxAbk_stav_text.Name = "checkBox_textBoxAbk_stav_text";
      this.checkBox_textBoxAbk_stav_text.Location = new System.Drawing.Point(5, 5);
      this.checkBox_textBoxAbk_stav_text.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxAbk_stav_text.Text = "stav aktuální - text";
      this.checkBox_textBoxAbk_stav_text.AutoEllipsis = true; checkBox_textBoxAbk_stav_text.SetToolTip("(požadované)");
      this.checkBox_textBoxAbk_stav_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxAbk_stav_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxAbk_stav_text
      // 
      this.Controls.Add(this.textBoxAbk_stav_text);
      this.textBoxAbk_stav_text.Name = "textBoxAbk_stav_text";
      this.textBoxAbk_stav_text.Location = new System.Drawing.Point(156, 5);
      this.textBoxAbk_stav_text.Size = new System.Drawing.Size(300, 21);
      this.textBoxAbk_stav_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxAbk_stav_text.SetToolTip("(požadované)");
      this.textBoxAbk_stav_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxAbk_stav_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelAbk_stav_textError
      // 
      this.Controls.Add(this.labelAbk_stav_textError);
      this.labelAbk_stav_textError.Name = "labelAbk_stav_textError";
      this.labelAbk_stav_textError.Location = new System.Drawing.Point(457, 5);
      this.labelAbk_stav_textError.Size = new System.Drawing.Size(150, 21);
      this.labelAbk_stav_textError.AutoEllipsis = true;
      this.labelAbk_stav_textError.ForeColor = System.Drawing.Color.Red;
      this.labelAbk_stav_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelAbk_stav_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_comboBoxTypedAbk_stav_kod
      // 
      this.Controls.Add(this.checkBox_comboBoxTypedAbk_stav_kod);
      this.checkBox_comboBoxTypedAbk_stav_kod.Name = "checkBox_comboBoxTypedAbk_stav_kod";
      this.checkBox_comboBoxTypedAbk_stav_kod.Location = new System.Drawing.Point(5, 26);
      this.checkBox_comboBoxTypedAbk_stav_kod.Size = new System.Drawing.Size(150, 21);
      this.checkBox_comboBoxTypedAbk_stav_kod.Text = "stav aktuální - kód";
      this.checkBox_comboBoxTypedAbk_stav_kod.AutoEllipsis = true; checkBox_comboBoxTypedAbk_stav_kod.SetToolTip("SNOMED CT: 449868002| Smokes every day 230059006 | Occasional cigarette smoker (finding) | 43381005 | Passive smoker (finding) | 8517006 | Ex-smoker (finding) | 405746006 | Current non smoker but past smoking history unknown (finding) |266919005 | Never smoked tobacco (finding) | (požadované)");
      this.checkBox_comboBoxTypedAbk_stav_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_comboBoxTypedAbk_stav_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // comboBoxTypedAbk_stav_kod
      // 
      this.Controls.Add(this.comboBoxTypedAbk_stav_kod);
      this.comboBoxTypedAbk_stav_kod.Name = "comboBoxTypedAbk_stav_kod";
      this.comboBoxTypedAbk_stav_kod.Location = new System.Drawing.Point(156, 26);
      this.comboBoxTypedAbk_stav_kod.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedAbk_stav_kod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedAbk_stav_kod.DisplayMember = "Text";
      this.comboBoxTypedAbk_stav_kod.ValueMember = "Value";
      comboBoxTypedAbk_stav_kod.SetToolTip("SNOMED CT: 449868002| Smokes every day 230059006 | Occasional cigarette smoker (finding) | 43381005 | Passive smoker (finding) | 8517006 | Ex-smoker (finding) | 405746006 | Current non smoker but past smoking history unknown (finding) |266919005 | Never smoked tobacco (finding) | (požadované)");
      this.comboBoxTypedAbk_stav_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.comboBoxTypedAbk_stav_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelAbk_stav_kod_RefResolver
      // 
      this.Controls.Add(this.linkLabelAbk_stav_kod_RefResolver);
      this.linkLabelAbk_stav_kod_RefResolver.Name = "linkLabelAbk_stav_kod_RefResolver";
      this.linkLabelAbk_stav_kod_RefResolver.Location = new System.Drawing.Point(457, 26);
      this.linkLabelAbk_stav_kod_RefResolver.Size = new System.Drawing.Size(45, 21);
      this.linkLabelAbk_stav_kod_RefResolver.Text = "Zobrazit";
      this.linkLabelAbk_stav_kod_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelAbk_stav_kod_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelAbk_stav_kod_RefResolver2
      // 
      this.Controls.Add(this.linkLabelAbk_stav_kod_RefResolver2);
      this.linkLabelAbk_stav_kod_RefResolver2.Name = "linkLabelAbk_stav_kod_RefResolver2";
      this.linkLabelAbk_stav_kod_RefResolver2.Location = new System.Drawing.Point(503, 26);
      this.linkLabelAbk_stav_kod_RefResolver2.Size = new System.Drawing.Size(45, 21);
      this.linkLabelAbk_stav_kod_RefResolver2.Text = "Vybrat";
      this.linkLabelAbk_stav_kod_RefResolver2.Click += (o, e) => { var olds = FormItemSelector.SelectItems(this.Model.abk_stav_kod_ValueSet, "abk_stav_kod"); if (olds != null && olds.Any()) this.Model.abk_stav_kod = olds.Select(x => x.klic).First(); };
      this.linkLabelAbk_stav_kod_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelAbk_stav_kod_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelAbk_stav_kodError
      // 
      this.Controls.Add(this.labelAbk_stav_kodError);
      this.labelAbk_stav_kodError.Name = "labelAbk_stav_kodError";
      this.labelAbk_stav_kodError.Location = new System.Drawing.Point(549, 26);
      this.labelAbk_stav_kodError.Size = new System.Drawing.Size(150, 21);
      this.labelAbk_stav_kodError.AutoEllipsis = true;
      this.labelAbk_stav_kodError.ForeColor = System.Drawing.Color.Red;
      this.labelAbk_stav_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelAbk_stav_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_dateTimePickerWithPrecisionAbk_dat_od
      // 
      this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionAbk_dat_od);
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_od.Name = "checkBox_dateTimePickerWithPrecisionAbk_dat_od";
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_od.Location = new System.Drawing.Point(5, 47);
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_od.Size = new System.Drawing.Size(150, 21);
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_od.Text = "období od";
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_od.AutoEllipsis = true; checkBox_dateTimePickerWithPrecisionAbk_dat_od.SetToolTip("Datový blok dat_xx. Přesné či přibližné datum od. (požadované)");
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelAbk_dat_odError
      // 
      this.Controls.Add(this.labelAbk_dat_odError);
      this.labelAbk_dat_odError.Name = "labelAbk_dat_odError";
      this.labelAbk_dat_odError.Location = new System.Drawing.Point(457, 47);
      this.labelAbk_dat_odError.Size = new System.Drawing.Size(150, 21);
      this.labelAbk_dat_odError.AutoEllipsis = true;
      this.labelAbk_dat_odError.ForeColor = System.Drawing.Color.Red;
      this.labelAbk_dat_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelAbk_dat_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_dateTimePickerWithPrecisionAbk_dat_do
      // 
      this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionAbk_dat_do);
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_do.Name = "checkBox_dateTimePickerWithPrecisionAbk_dat_do";
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_do.Location = new System.Drawing.Point(5, 68);
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_do.Size = new System.Drawing.Size(150, 21);
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_do.Text = "období od";
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_do.AutoEllipsis = true; checkBox_dateTimePickerWithPrecisionAbk_dat_do.SetToolTip("Datový blok dat_xx. Přesné či přibližné datum do. (požadované)");
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_dateTimePickerWithPrecisionAbk_dat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelAbk_dat_doError
      // 
      this.Controls.Add(this.labelAbk_dat_doError);
      this.labelAbk_dat_doError.Name = "labelAbk_dat_doError";
      this.labelAbk_dat_doError.Location = new System.Drawing.Point(457, 68);
      this.labelAbk_dat_doError.Size = new System.Drawing.Size(150, 21);
      this.labelAbk_dat_doError.AutoEllipsis = true;
      this.labelAbk_dat_doError.ForeColor = System.Drawing.Color.Red;
      this.labelAbk_dat_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelAbk_dat_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxAbk_mnoz_text
      // 
      this.Controls.Add(this.checkBox_textBoxAbk_mnoz_text);
      this.checkBox_textBoxAbk_mnoz_text.Name = "checkBox_textBoxAbk_mnoz_text";
      this.checkBox_textBoxAbk_mnoz_text.Location = new System.Drawing.Point(5, 89);
      this.checkBox_textBoxAbk_mnoz_text.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxAbk_mnoz_text.Text = "množství - text";
      this.checkBox_textBoxAbk_mnoz_text.AutoEllipsis = true; checkBox_textBoxAbk_mnoz_text.SetToolTip("(požadované)");
      this.checkBox_textBoxAbk_mnoz_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxAbk_mnoz_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxAbk_mnoz_text
      // 
      this.Controls.Add(this.textBoxAbk_mnoz_text);
      this.textBoxAbk_mnoz_text.Name = "textBoxAbk_mnoz_text";
      this.textBoxAbk_mnoz_text.Location = new System.Drawing.Point(156, 89);
      this.textBoxAbk_mnoz_text.Size = new System.Drawing.Size(300, 21);
      this.textBoxAbk_mnoz_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxAbk_mnoz_text.SetToolTip("(požadované)");
      this.textBoxAbk_mnoz_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxAbk_mnoz_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelAbk_mnoz_textError
      // 
      this.Controls.Add(this.labelAbk_mnoz_textError);
      this.labelAbk_mnoz_textError.Name = "labelAbk_mnoz_textError";
      this.labelAbk_mnoz_textError.Location = new System.Drawing.Point(457, 89);
      this.labelAbk_mnoz_textError.Size = new System.Drawing.Size(150, 21);
      this.labelAbk_mnoz_textError.AutoEllipsis = true;
      this.labelAbk_mnoz_textError.ForeColor = System.Drawing.Color.Red;
      this.labelAbk_mnoz_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelAbk_mnoz_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxAbk_koment
      // 
      this.Controls.Add(this.checkBox_textBoxAbk_koment);
      this.checkBox_textBoxAbk_koment.Name = "checkBox_textBoxAbk_koment";
      this.checkBox_textBoxAbk_koment.Location = new System.Drawing.Point(5, 110);
      this.checkBox_textBoxAbk_koment.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxAbk_koment.Text = "komentář";
      this.checkBox_textBoxAbk_koment.AutoEllipsis = true; checkBox_textBoxAbk_koment.SetToolTip("(požadované)");
      this.checkBox_textBoxAbk_koment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxAbk_koment.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxAbk_koment
      // 
      this.Controls.Add(this.textBoxAbk_koment);
      this.textBoxAbk_koment.Name = "textBoxAbk_koment";
      this.textBoxAbk_koment.Location = new System.Drawing.Point(156, 110);
      this.textBoxAbk_koment.Size = new System.Drawing.Size(300, 21);
      this.textBoxAbk_koment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxAbk_koment.SetToolTip("(požadované)");
      this.textBoxAbk_koment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxAbk_koment.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelAbk_komentError
      // 
      this.Controls.Add(this.labelAbk_komentError);
      this.labelAbk_komentError.Name = "labelAbk_komentError";
      this.labelAbk_komentError.Location = new System.Drawing.Point(457, 110);
      this.labelAbk_komentError.Size = new System.Drawing.Size(150, 21);
      this.labelAbk_komentError.AutoEllipsis = true;
      this.labelAbk_komentError.ForeColor = System.Drawing.Color.Red;
      this.labelAbk_komentError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelAbk_komentError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // userControlAnam_abkType
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(700, 136);
      this.Name = "userControlAnam_abkType";
      this.Text = "userControlAnam_abkType";
      this.ResumeLayout(false);  }

    /// <summary>
    /// Placed at y 47, the row of the "od" checkbox, between the checkbox at x 5 and the error
    /// label at x 457.
    /// </summary>
    public void Init_dateTimePickerWithPrecisionAbk_dat_od() { 
      // In the shown code this field is assigned only here. Unticking only hides the picker, so it
      // keeps its last Model, which is what lets a date come back when the box is ticked again.
      this.dateTimePickerWithPrecisionAbk_dat_od = new DatXxPicker();
      // The picker joins Controls at run time, after InitializeComponent has finished; BindExact's
      // later DoLayout call places it in the flow.
      this.Controls.Add(this.dateTimePickerWithPrecisionAbk_dat_od);
      this.dateTimePickerWithPrecisionAbk_dat_od.Name = "dateTimePickerWithPrecisionAbk_dat_od";
      this.dateTimePickerWithPrecisionAbk_dat_od.Location = new System.Drawing.Point(156, 47);
      this.dateTimePickerWithPrecisionAbk_dat_od.Size = new System.Drawing.Size(300, 21);
      dateTimePickerWithPrecisionAbk_dat_od.SetToolTip("Datový blok dat_xx. Přesné či přibližné datum od. (požadované)");
      this.dateTimePickerWithPrecisionAbk_dat_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.dateTimePickerWithPrecisionAbk_dat_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
  }

    /// <summary>
    /// Same as the "od" picker, one row lower at y 68.
    /// </summary>
    public void Init_dateTimePickerWithPrecisionAbk_dat_do() { 
      // Creates the end-date picker the same way, and it too is only hidden, never removed, when
      // unticked.
      this.dateTimePickerWithPrecisionAbk_dat_do = new DatXxPicker();
      this.Controls.Add(this.dateTimePickerWithPrecisionAbk_dat_do);
      this.dateTimePickerWithPrecisionAbk_dat_do.Name = "dateTimePickerWithPrecisionAbk_dat_do";
      this.dateTimePickerWithPrecisionAbk_dat_do.Location = new System.Drawing.Point(156, 68);
      this.dateTimePickerWithPrecisionAbk_dat_do.Size = new System.Drawing.Size(300, 21);
      dateTimePickerWithPrecisionAbk_dat_do.SetToolTip("Datový blok dat_xx. Přesné či přibližné datum do. (požadované)");
      this.dateTimePickerWithPrecisionAbk_dat_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.dateTimePickerWithPrecisionAbk_dat_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
  }

    /// <summary>
    /// Lists the string form of every control field. Null fields, such as uncreated pickers or
    /// components, turn into empty strings through Concat and are dropped.
    /// </summary>
    public override string ToString() {
      // string.Concat(object) turns null into "" and otherwise uses the control's ToString. A
      // control whose ToString returns "" is dropped along with the nulls; for example, before any
      // date is ticked, neither picker appears in the list.
      return new object[] {   components
                , checkBox_textBoxAbk_stav_text
                , textBoxAbk_stav_text
                , labelAbk_stav_textError
                , checkBox_comboBoxTypedAbk_stav_kod
                , comboBoxTypedAbk_stav_kod
                , linkLabelAbk_stav_kod_RefResolver
                , linkLabelAbk_stav_kod_RefResolver2
                , labelAbk_stav_kodError
                , checkBox_dateTimePickerWithPrecisionAbk_dat_od
                , dateTimePickerWithPrecisionAbk_dat_od
                , labelAbk_dat_odError
                , checkBox_dateTimePickerWithPrecisionAbk_dat_do
                , dateTimePickerWithPrecisionAbk_dat_do
                , labelAbk_dat_doError
                , checkBox_textBoxAbk_mnoz_text
                , textBoxAbk_mnoz_text
                , labelAbk_mnoz_textError
                , checkBox_textBoxAbk_koment
                , textBoxAbk_koment
                , labelAbk_komentError
      }.Select(o => string.Concat(o)).Where(o => o != "").Join(", ");  }
    #endregion
  }
}
