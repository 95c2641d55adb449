/*
 * A Windows Forms panel that edits one hodnoceniType record: Bind casts the model and hands it to
 * BindExact, which copies model values into the controls, attaches control handlers on the first
 * bind only, and subscribes to each bound model's PropertyChanged. Control edits go the other way:
 * handlers write into Model, then SetValidationResult pairs the model's validator for that field
 * with its error label. Three optional parts (author, local-form text, vendor block) have
 * checkboxes that create, reuse or null the model property; the required assessment is picked from
 * a fixed list. The constructor's InitializeComponent must run before BindExact, because every
 * handler is attached to designer-created controls.
 */
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4 {
  public class UserControlHodnoceniType : UserControlBaseWithCtx<Ctx> {

    /// <summary>
    /// A plain auto-property: assigning it directly attaches no handler and refreshes no control,
    /// which only BindExact does.
    /// </summary>
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType Model { get; set; }
    public override IValidatable Validatable { get { return Model; } }
    public override ValidationProfile Profile { get; set; }

    /// <summary>
    /// False until the first BindExact has wired every control event; binding model A and then B
    /// wires them once, and the handlers read Model, so they act on B.
    /// </summary>
    private bool controlHandlersAttached;

    public UserControlHodnoceniType() {
      InitializeComponent();
    }

    /// <summary>
    /// A model of another type makes the cast throw; null passes, and on a never-bound panel
    /// BindExact then returns at once because Model is already null.
    /// </summary>
    public override void Bind(IValidatable model) {
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType)model);
    }

    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.hodnoceniType model) {

      // Binding the same model again returns here. The control handlers below read the current
      // Model, so they are attached only once; only the model's change handler is attached per
      // model.
      if (Model == model) { return; }
      Model = model;

      // The click opens a modal editor bound to the very autor instance held in Model; ShowDialog
      // blocks until it closes.
      if (!controlHandlersAttached) linkLabelExAutor.Click += (o, e) =>
        {
          // With the section unchecked the author is null, and the link is hidden, so a click does
          // nothing.
          if (Model.autor == null) { return; }
          // Profile and Ctx are copied so the nested editor validates under this panel's profile.
          var uc = new UserControlAutorType { Profile = this.Profile, Ctx = this.Ctx };
          uc.BindExact(Model.autor);
          var f = new FormDialog(uc) { Text = "autor (hodnotitel)" };
          f.ShowDialog();
        };

      if (!controlHandlersAttached) linkLabelExHodnoceniAny.Click += (o, e) =>
        {
          if (Model.hodnoceniAny == null) { return; }
          var uc = new UserControlAnyType { Profile = this.Profile, Ctx = this.Ctx };
          uc.BindExact(Model.hodnoceniAny);
          var f = new FormDialog(uc) { Text = "firemní blok" };
          f.ShowDialog();
        };

      // optional section: autor (hodnotitel)
      if (Model.autor != null) {
        linkLabelExAutor.BindExact(Model.autor);
      }
      // On the first bind the CheckedChanged handler is not attached yet, so this write runs no
      // handler; on later binds a flip runs it, and it only restates this same state.
      linkLabelExAutor.Visible = checkBox_linkLabelExAutor.Checked = !(Model.autor == null);
      if (!controlHandlersAttached) checkBox_linkLabelExAutor.CheckedChanged += (o, e) =>
        {
          if (checkBox_linkLabelExAutor.Checked) {
            linkLabelExAutor.Visible = true;
            // Re-checking reuses the object the link label still holds from before the uncheck, so
            // the author typed earlier comes back; a new empty author is created only when the
            // label has none.
            if (Model.autor == null) { Model.autor = (urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)linkLabelExAutor.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(); }
            linkLabelExAutor.BindExact(Model.autor);
          }
          else {
            Model.autor = null;
            linkLabelExAutor.Visible = false;
          }
        };

      // optional section: hodnocení výsledku v lokálním tvaru
      SetValidationResult(Model.ValidateHodn_vysl_lok, labelHodn_vysl_lokError);
      // On later binds TextChanged is already wired, so if the text differs this write runs
      // TextBoxHodn_vysl_lokChanged, which stores the value back and turns "" into null.
      textBoxHodn_vysl_lok.Text = Model.hodn_vysl_lok;
      textBoxHodn_vysl_lok.Enabled = checkBox_textBoxHodn_vysl_lok.Checked = !(Model.hodn_vysl_lok == null);
      if (!controlHandlersAttached) textBoxHodn_vysl_lok.TextChanged += (o, e) => TextBoxHodn_vysl_lokChanged();
      // KeyUp feeds the same method, so each key release stores and revalidates even when the text
      // is unchanged.
      if (!controlHandlersAttached) textBoxHodn_vysl_lok.KeyUp += (o, e) => TextBoxHodn_vysl_lokChanged();
      if (!controlHandlersAttached) checkBox_textBoxHodn_vysl_lok.CheckedChanged += (e, o) =>
        {
          // The error label follows the checkbox, so an unchecked optional field shows no stale
          // validation message.
          labelHodn_vysl_lokError.Visible = textBoxHodn_vysl_lok.Enabled = checkBox_textBoxHodn_vysl_lok.Checked;
          if (checkBox_textBoxHodn_vysl_lok.Checked) {
            // Checking the box takes whatever text is still in the box; an empty box stores "",
            // not null, until the next text change turns it into null.
            Model.hodn_vysl_lok = textBoxHodn_vysl_lok.Text;
            textBoxHodn_vysl_lok.Select();
          }
          else Model.hodn_vysl_lok = null;
        };
      // Repeats the state set above, after the handler is attached; the extra write of Checked may
      // raise CheckedChanged, which is harmless here because it keeps the same value.
      textBoxHodn_vysl_lok.Enabled = checkBox_textBoxHodn_vysl_lok.Checked = !(Model.hodn_vysl_lok == null);

      // optional section: firemní blok
      if (Model.hodnoceniAny != null) {
        linkLabelExHodnoceniAny.BindExact(Model.hodnoceniAny);
      }
      linkLabelExHodnoceniAny.Visible = checkBox_linkLabelExHodnoceniAny.Checked = !(Model.hodnoceniAny == null);
      if (!controlHandlersAttached) checkBox_linkLabelExHodnoceniAny.CheckedChanged += (o, e) =>
        {
          if (checkBox_linkLabelExHodnoceniAny.Checked) {
            linkLabelExHodnoceniAny.Visible = true;
            // Same rule as for the author: a re-checked vendor block gets back the previous object
            // held by the link label before falling back to a new empty one.
            if (Model.hodnoceniAny == null) { Model.hodnoceniAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExHodnoceniAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType(); }
            linkLabelExHodnoceniAny.BindExact(Model.hodnoceniAny);
          }
          else {
            Model.hodnoceniAny = null;
            linkLabelExHodnoceniAny.Visible = false;
          }
        };

      // section: hodnocení výsledku
      SetValidationResult(Model.ValidateHodn_vysl, labelHodn_vyslError);
      comboBoxTypedHodn_vysl.Value = Model.hodn_vysl;
      // Both events call the same method, so one selection may store and validate twice; the
      // second pass writes the same value.
      if (!controlHandlersAttached) comboBoxTypedHodn_vysl.TextChanged += (o, e) => ComboBoxTypedHodn_vyslChanged();
      if (!controlHandlersAttached) comboBoxTypedHodn_vysl.SelectedValueChanged += (o, e) => ComboBoxTypedHodn_vyslChanged();
      // Set after the last guarded attach, so every guard above sees false only during the first
      // BindExact.
      controlHandlersAttached = true;

      // Keeps the controls in step when the model is changed from outside this panel. Writes made
      // by the panel itself come back through here too, so each branch only sets state the
      // controls already match.
      model.PropertyChanged += (o, e) =>
        {
          if (e.PropertyName == "autor") {
            // Writing Checked runs the checkbox handler when the state flips, which shows or hides
            // the link.
            checkBox_linkLabelExAutor.Checked = !(Model.autor == null);
            if (Model.autor != null) linkLabelExAutor.BindExact(Model.autor);
          }
          else if (e.PropertyName == "hodn_vysl_lok") {
            // This write can run the TextChanged handler, which stores the text back into the
            // model, with "" as null.
            textBoxHodn_vysl_lok.Text = Model.hodn_vysl_lok;
            SetValidationResult(Model.ValidateHodn_vysl_lok, labelHodn_vysl_lokError);
          }
          else if (e.PropertyName == "hodnoceniAny") {
            checkBox_linkLabelExHodnoceniAny.Checked = !(Model.hodnoceniAny == null);
            if (Model.hodnoceniAny != null) linkLabelExHodnoceniAny.BindExact(Model.hodnoceniAny);
          }
          else if (e.PropertyName == "hodn_vysl") {
            comboBoxTypedHodn_vysl.Value = Model.hodn_vysl;
            SetValidationResult(Model.ValidateHodn_vysl, labelHodn_vyslError);
          }
        };

      // do layout
      VerticalFlowLayout.DoLayout(this);
      this.OnBound();
    }

    /// <summary>
    /// Needs a bound Model. Example: text "abc" stores "abc" and checks the box; text "" stores
    /// null and unchecks it, and the checkbox handler then disables the box and hides its error
    /// label.
    /// </summary>
    public void TextBoxHodn_vysl_lokChanged() {
      // An empty text box stores null rather than "", so clearing the text also unchecks the
      // optional section below and the element is left out.
      Model.hodn_vysl_lok = textBoxHodn_vysl_lok.Text == "" ? null : textBoxHodn_vysl_lok.Text;
      checkBox_textBoxHodn_vysl_lok.Checked = !(Model.hodn_vysl_lok == null);
      SetValidationResult(Model.ValidateHodn_vysl_lok, labelHodn_vysl_lokError);
    }

    /// <summary>
    /// Example: picking "pozitivni" stores "pozitivni"; the first, blank entry stores null, which
    /// the required-field validation then reports.
    /// </summary>
    public void ComboBoxTypedHodn_vyslChanged() {
      // The first list entry has a null value; an empty value is also stored as null so that "no
      // assessment" is the same in both cases and validation can report the required field.
      Model.hodn_vysl = comboBoxTypedHodn_vysl.Value == "" ? null : comboBoxTypedHodn_vysl.Value;
      SetValidationResult(Model.ValidateHodn_vysl, labelHodn_vyslError);
    }

    #region Windows Form Designer generated code

    public System.ComponentModel.IContainer components;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExAutor;
    public obvaRel.Controls.LinkLabelEx linkLabelExAutor;
    public System.Windows.Forms.Label labelAutorError;
    public System.Windows.Forms.CheckBox checkBox_textBoxHodn_vysl_lok;
    public System.Windows.Forms.TextBox textBoxHodn_vysl_lok;
    public System.Windows.Forms.Label labelHodn_vysl_lokError;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExHodnoceniAny;
    public obvaRel.Controls.LinkLabelEx linkLabelExHodnoceniAny;
    public System.Windows.Forms.Label labelHodnoceniAnyError;
    public System.Windows.Forms.Label label_comboBoxTypedHodn_vysl;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedHodn_vysl;
    public System.Windows.Forms.Label labelHodn_vyslError;

    /// <summary>
    /// Lays the controls out in rows 21 px apart at y 5, 26, 47 and 68, each with a caption at x 5,
    /// an editor at x 156 and a red error label at x 457. The combo box is a DropDownList, so only
    /// its seven entries can be chosen, the first having a null value and empty text.
    /// </summary>
    public void InitializeComponent() {
      this.checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
      this.linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
      this.labelAutorError = new System.Windows.Forms.Label();
      this.checkBox_textBoxHodn_vysl_lok = new System.Windows.Forms.CheckBox();
      this.textBoxHodn_vysl_lok = new System.Windows.Forms.TextBox();
      this.labelHodn_vysl_lokError = new System.Windows.Forms.Label();
      this.checkBox_linkLabelExHodnoceniAny = new System.Windows.Forms.CheckBox();
      this.linkLabelExHodnoceniAny = new obvaRel.Controls.LinkLabelEx();
      this.labelHodnoceniAnyError = new System.Windows.Forms.Label();
      this.label_comboBoxTypedHodn_vysl = new System.Windows.Forms.Label();
      this.comboBoxTypedHodn_vysl = new obvaRel.Controls.ComboBoxTyped<string>();
      this.labelHodn_vyslError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      this.Controls.Add(this.checkBox_linkLabelExAutor);
      this.Controls.Add(this.linkLabelExAutor);
      this.Controls.Add(this.labelAutorError);
      this.Controls.Add(this.checkBox_textBoxHodn_vysl_lok);
      this.Controls.Add(this.textBoxHodn_vysl_lok);
      this.Controls.Add(this.labelHodn_vysl_lokError);
      this.Controls.Add(this.checkBox_linkLabelExHodnoceniAny);
      this.Controls.Add(this.linkLabelExHodnoceniAny);
      this.Controls.Add(this.labelHodnoceniAnyError);
      this.Controls.Add(this.label_comboBoxTypedHodn_vysl);
      this.Controls.Add(this.comboBoxTypedHodn_vysl);
      this.Controls.Add(this.labelHodn_vyslError);
      // 
      // checkBox_linkLabelExAutor
      // 
      this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
      this.checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 5);
      this.checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
      this.checkBox_linkLabelExAutor.Text = "autor (hodnotitel)";
      this.checkBox_linkLabelExAutor.AutoEllipsis = true;
      this.checkBox_linkLabelExAutor.SetToolTip("pokyny: uvádí se pracovník, který provedl hodnocení číselného výsledku, pokud nebylo hodnoceno automaticky");
      this.checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelExAutor
      // 
      this.linkLabelExAutor.Name = "linkLabelExAutor";
      this.linkLabelExAutor.Location = new System.Drawing.Point(156, 5);
      this.linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExAutor.Text = "Zobrazit";
      this.linkLabelExAutor.SetToolTip("pokyny: uvádí se pracovník, který provedl hodnocení číselného výsledku, pokud nebylo hodnoceno automaticky");
      this.linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelAutorError
      // 
      this.labelAutorError.Name = "labelAutorError";
      this.labelAutorError.Location = new System.Drawing.Point(457, 5);
      this.labelAutorError.Size = new System.Drawing.Size(150, 21);
      this.labelAutorError.AutoEllipsis = true;
      this.labelAutorError.ForeColor = System.Drawing.Color.Red;
      this.labelAutorError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelAutorError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxHodn_vysl_lok
      // 
      this.checkBox_textBoxHodn_vysl_lok.Name = "checkBox_textBoxHodn_vysl_lok";
      this.checkBox_textBoxHodn_vysl_lok.Location = new System.Drawing.Point(5, 26);
      this.checkBox_textBoxHodn_vysl_lok.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxHodn_vysl_lok.Text = "hodnocení výsledku v lokálním tvaru";
      this.checkBox_textBoxHodn_vysl_lok.AutoEllipsis = true;
      this.checkBox_textBoxHodn_vysl_lok.SetToolTip("pokyny: fakultativní významově totožný zápis v lokálním tvaru dle pravidel deklarovaných odesílající laboratoří");
      this.checkBox_textBoxHodn_vysl_lok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxHodn_vysl_lok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxHodn_vysl_lok
      // 
      this.textBoxHodn_vysl_lok.Name = "textBoxHodn_vysl_lok";
      this.textBoxHodn_vysl_lok.Location = new System.Drawing.Point(156, 26);
      this.textBoxHodn_vysl_lok.Size = new System.Drawing.Size(300, 21);
      this.textBoxHodn_vysl_lok.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxHodn_vysl_lok.SetToolTip("pokyny: fakultativní významově totožný zápis v lokálním tvaru dle pravidel deklarovaných odesílající laboratoří");
      this.textBoxHodn_vysl_lok.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxHodn_vysl_lok.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelHodn_vysl_lokError
      // 
      this.labelHodn_vysl_lokError.Name = "labelHodn_vysl_lokError";
      this.labelHodn_vysl_lokError.Location = new System.Drawing.Point(457, 26);
      this.labelHodn_vysl_lokError.Size = new System.Drawing.Size(150, 21);
      this.labelHodn_vysl_lokError.AutoEllipsis = true;
      this.labelHodn_vysl_lokError.ForeColor = System.Drawing.Color.Red;
      this.labelHodn_vysl_lokError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelHodn_vysl_lokError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_linkLabelExHodnoceniAny
      // 
      this.checkBox_linkLabelExHodnoceniAny.Name = "checkBox_linkLabelExHodnoceniAny";
      this.checkBox_linkLabelExHodnoceniAny.Location = new System.Drawing.Point(5, 47);
      this.checkBox_linkLabelExHodnoceniAny.Size = new System.Drawing.Size(150, 21);
      this.checkBox_linkLabelExHodnoceniAny.Text = "firemní blok";
      this.checkBox_linkLabelExHodnoceniAny.AutoEllipsis = true;
      this.checkBox_linkLabelExHodnoceniAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
      this.checkBox_linkLabelExHodnoceniAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_linkLabelExHodnoceniAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // linkLabelExHodnoceniAny
      // 
      this.linkLabelExHodnoceniAny.Name = "linkLabelExHodnoceniAny";
      this.linkLabelExHodnoceniAny.Location = new System.Drawing.Point(156, 47);
      this.linkLabelExHodnoceniAny.Size = new System.Drawing.Size(300, 21);
      this.linkLabelExHodnoceniAny.Text = "Zobrazit";
      this.linkLabelExHodnoceniAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
      this.linkLabelExHodnoceniAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelExHodnoceniAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelHodnoceniAnyError
      // 
      this.labelHodnoceniAnyError.Name = "labelHodnoceniAnyError";
      this.labelHodnoceniAnyError.Location = new System.Drawing.Point(457, 47);
      this.labelHodnoceniAnyError.Size = new System.Drawing.Size(150, 21);
      this.labelHodnoceniAnyError.AutoEllipsis = true;
      this.labelHodnoceniAnyError.ForeColor = System.Drawing.Color.Red;
      this.labelHodnoceniAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelHodnoceniAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // label_comboBoxTypedHodn_vysl
      // 
      this.label_comboBoxTypedHodn_vysl.Name = "label_comboBoxTypedHodn_vysl";
      this.label_comboBoxTypedHodn_vysl.Location = new System.Drawing.Point(5, 68);
      this.label_comboBoxTypedHodn_vysl.Size = new System.Drawing.Size(150, 21);
      this.label_comboBoxTypedHodn_vysl.Text = "hodnocení výsledku";
      this.label_comboBoxTypedHodn_vysl.AutoEllipsis = true;
      this.label_comboBoxTypedHodn_vysl.SetToolTip("pokyny: povinný formalizovaný text hodnocení numerické hodnoty zasílané v bloku vrn; fakultativní významově totožný zápis v lokálním tvaru může být zasílán v hodn_vysl_lok");
      this.label_comboBoxTypedHodn_vysl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_comboBoxTypedHodn_vysl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // comboBoxTypedHodn_vysl
      // 
      this.comboBoxTypedHodn_vysl.Name = "comboBoxTypedHodn_vysl";
      this.comboBoxTypedHodn_vysl.Location = new System.Drawing.Point(156, 68);
      this.comboBoxTypedHodn_vysl.Size = new System.Drawing.Size(300, 21);
      this.comboBoxTypedHodn_vysl.DataSource = new obvaRel.Controls.TextValue[] {
            new obvaRel.Controls.TextValue { Value = null, Text = "" },
            new obvaRel.Controls.TextValue { Value = "negativni", Text = "negativni" },
            new obvaRel.Controls.TextValue { Value = "hranicni", Text = "hranicni" },
            new obvaRel.Controls.TextValue { Value = "reaktivni", Text = "reaktivni" },
            new obvaRel.Controls.TextValue { Value = "slabe_poz", Text = "slabe_poz" },
            new obvaRel.Controls.TextValue { Value = "pozitivni", Text = "pozitivni" },
            new obvaRel.Controls.TextValue { Value = "silne_poz", Text = "silne_poz" }
          };
      this.comboBoxTypedHodn_vysl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTypedHodn_vysl.DisplayMember = "Text";
      this.comboBoxTypedHodn_vysl.ValueMember = "Value";
      this.comboBoxTypedHodn_vysl.SetToolTip("pokyny: povinný formalizovaný text hodnocení numerické hodnoty zasílané v bloku vrn; fakultativní významově totožný zápis v lokálním tvaru může být zasílán v hodn_vysl_lok");
      this.comboBoxTypedHodn_vysl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.comboBoxTypedHodn_vysl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelHodn_vyslError
      // 
      this.labelHodn_vyslError.Name = "labelHodn_vyslError";
      this.labelHodn_vyslError.Location = new System.Drawing.Point(457, 68);
      this.labelHodn_vyslError.Size = new System.Drawing.Size(150, 21);
      this.labelHodn_vyslError.AutoEllipsis = true;
      this.labelHodn_vyslError.ForeColor = System.Drawing.Color.Red;
      this.labelHodn_vyslError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelHodn_vyslError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // userControlHodnoceniType
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.Name = "userControlHodnoceniType";
      this.ClientSize = new System.Drawing.Size(610, 94);
      this.Text = "userControlHodnoceniType";
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// Joins the text of every control that has one, skipping those that give an empty string.
    /// </summary>
    public override string ToString() {
      // string.Concat turns a null field, such as components when nothing assigns it, into "",
      // which the Where filter then drops.
      return LinqUtil.Join(
        new[] { string.Concat(components), string.Concat(checkBox_linkLabelExAutor), string.Concat(linkLabelExAutor), string.Concat(labelAutorError), string.Concat(checkBox_textBoxHodn_vysl_lok), string.Concat(textBoxHodn_vysl_lok), string.Concat(labelHodn_vysl_lokError), string.Concat(checkBox_linkLabelExHodnoceniAny), string.Concat(linkLabelExHodnoceniAny), string.Concat(labelHodnoceniAnyError), string.Concat(label_comboBoxTypedHodn_vysl), string.Concat(comboBoxTypedHodn_vysl), string.Concat(labelHodn_vyslError) }
        .Where(o => o != ""), ", ");
    }
  }
}
