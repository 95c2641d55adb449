/*
 * Binds a lopzType model to the rows that InitializeComponent builds and keeps the model and the
 * controls in step in both directions. BindExact loads each field's value, checkbox state and
 * validation message while the loading flag silences control events. On the first bind only, it
 * attaches the control and link handlers. It then subscribes to the model's PropertyChanged so
 * that changes made elsewhere flow back into the controls. User edits flow the other way through
 * the per-field Changed methods, which turn an empty string into null, keep the field's checkbox
 * in step and refresh its error label. Nested blocks open in modal dialogs that host the matching
 * control type.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
  public partial class UserControlLopzType : UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// Validation in the base class works on whatever model is currently bound, so before the first
    /// bind this is null.
    /// </summary>
    public override obvaRel.Xsd.IValidatable Validatable => Model;

    Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopzType _model;
    /// <summary>
    /// Holds the PropertyChanged handler added at the end of the last bind, so that the next bind
    /// can remove it from the previous model before it moves on.
    /// </summary>
    PropertyChangedEventHandler modelChanged;
    /// <summary>
    /// Set for the whole of BindExact. Every handler that could write back into the model checks
    /// it, so that loading values into the controls does not echo them back as edits.
    /// </summary>
    bool loading;

    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopzType Model { get => _model; set => _model = value; }

    obvaRel.Xsd.ValidationProfile _profile;

    public override obvaRel.Xsd.ValidationProfile Profile { get => _profile; set => _profile = value; }

    public UserControlLopzType()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The cast throws InvalidCastException when the model is of another type. A null model passes
    /// the cast, and BindExact then has to cope with it.
    /// </summary>
    public override void Bind(obvaRel.Xsd.IValidatable model)
    {
      BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopzType)model);
    }

    /// <summary>
    /// Expects a non-null model whenever a different model was bound before. After the early
    /// return, the body reads the model's members directly.
    /// </summary>
    public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopzType model)
    {
      // Rebinding the same instance returns at once, so its values are not reloaded and nothing is
      // subscribed a second time.
      if (Model == model)
        return;
      // Handlers are attached at the first bind only and read Model when they run; while a
      // bind loads the values they write nothing back, and a later bind moves the model
      // listener from the model shown before to this one.
      bool attach = Model == null;
      // Removes the listener from the model shown before. Without this, edits to that old model
      // would still rewrite these controls, which now show another model.
      if (Model != null) ((INotifyPropertyChanged)Model).PropertyChanged -= modelChanged;
      // Raised before any control is touched and cleared only after every row is loaded. This way
      // CheckedChanged, TextChanged and SelectedValueChanged, which fire as values are assigned
      // below, return early.
      loading = true;
      Model = model;

      // The link shows the nested block in a dialog. When the model has no such block, a click
      // does nothing.
      if (attach) linkLabelExLopAny.Click += (o, e) => {
        if (Model.lopAny == null)
          return;
        // The nested control gets this control's Profile and Ctx, so that it validates under the
        // same profile and context.
        var ascont = new UserControlAnyType { Profile = Profile, Ctx=Ctx };
        ascont.BindExact(Model.lopAny);
        new FormDialog(ascont) { Text = "firemní blok" }.ShowDialog();
      };

      // Opens the referenced record behind the current urg key in a read-only style dialog. A null
      // resolver, such as one for an unset key, makes the click a no-op.
      if (attach) linkLabelUrg_RefResolver.Click += (o, e) => {
        if (Model.urg_RefResolver == null)
          return;
        var ascont = new UserControlLoupVetaType { Profile = Profile, Ctx=Ctx };
        ascont.BindExact(Model.urg_RefResolver);
        new FormDialog(ascont) { Text = "urgentnost zpracování požadavku" }.ShowDialog();
      };

      // Same pattern as the urg link, but it opens the record that the klic_nclp key refers to in
      // its own control type.
      if (attach) linkLabelKlic_nclp_RefResolver.Click += (o, e) => {
        if (Model.klic_nclp_RefResolver == null)
          return;
        var ascont = new UserControlNclppolVetaType { Profile = Profile, Ctx=Ctx };
        ascont.BindExact(Model.klic_nclp_RefResolver);
        new FormDialog(ascont) { Text = "klíč objednávané položky" }.ShowDialog();
      };

      // Opens the record that syst_sp_klic refers to. It returns when the resolver yields null.
      if (attach) linkLabelSyst_sp_klic_RefResolver.Click += (o, e) => {
        if (Model.syst_sp_klic_RefResolver == null)
          return;
        var ascont = new UserControlNclpsystVetaType { Profile = Profile, Ctx=Ctx };
        ascont.BindExact(Model.syst_sp_klic_RefResolver);
        new FormDialog(ascont) { Text = "klíč specifikace systému objednávané položky" }.ShowDialog();
      };

      // Opens the record that ziskmat_klic refers to, and does nothing when the resolver is null.
      if (attach) linkLabelZiskmat_klic_RefResolver.Click += (o, e) => {
        if (Model.ziskmat_klic_RefResolver == null)
          return;
        var ascont = new UserControlNcmpzzmVetaType { Profile = Profile, Ctx=Ctx };
        ascont.BindExact(Model.ziskmat_klic_RefResolver);
        new FormDialog(ascont) { Text = "způsob získání zasílaného materiálu (vzorku) - klíč" }.ShowDialog();
      };

      // Opens the record that spec_proc refers to, and does nothing when the resolver is null.
      if (attach) linkLabelSpec_proc_RefResolver.Click += (o, e) => {
        if (Model.spec_proc_RefResolver == null)
          return;
        var ascont = new UserControlNclpprocVetaType { Profile = Profile, Ctx=Ctx };
        ascont.BindExact(Model.spec_proc_RefResolver);
        new FormDialog(ascont) { Text = "specifikace procedury (v případě zástupné procedury) - klíč" }.ShowDialog();
      };

      // Opens the text block in its own control when one is set.
      if (attach) linkLabelExText.Click += (o, e) => {
        if (Model.text == null)
          return;
        var ascont = new UserControlTextType { Profile = Profile, Ctx=Ctx };
        ascont.BindExact(Model.text);
        new FormDialog(ascont) { Text = "sdělení upřesňující objednávku" }.ShowDialog();
      };

      // Same as the lopAny link, but it works on the second any-type block.
      if (attach) linkLabelExLopzAny.Click += (o, e) => {
        if (Model.lopzAny == null)
          return;
        var ascont = new UserControlAnyType { Profile = Profile, Ctx=Ctx };
        ascont.BindExact(Model.lopzAny);
        new FormDialog(ascont) { Text = "firemní blok" }.ShowDialog();
      };

      // The link label is bound only when a block exists. Otherwise it keeps whatever it held from
      // an earlier bind, and the checkbox handler can reuse that.
      if (Model.lopAny != null) {
        linkLabelExLopAny.BindExact(Model.lopAny);
      }
      // Shows the link and ticks the box exactly when the block is present. While loading is set,
      // the tick does not reach the checkbox handler.
      linkLabelExLopAny.Visible = checkBox_linkLabelExLopAny.Checked = Model.lopAny != null;
      // Ticking creates the block on demand. It reuses the object the link label still holds when
      // there is one, and builds a new empty AnyType only when the label holds nothing. Unticking
      // removes the block from the model and hides the link.
      if (attach) checkBox_linkLabelExLopAny.CheckedChanged += (o, e) => {
        if (loading) return;
        if (checkBox_linkLabelExLopAny.Checked) {
          linkLabelExLopAny.Visible = true;
          if (Model.lopAny == null)
            Model.lopAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExLopAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
          linkLabelExLopAny.BindExact(Model.lopAny);
        }
        else {
          Model.lopAny = null;
          linkLabelExLopAny.Visible = false;
        }
      };

      // Shows the current validation message before the combo box is filled, so that a model which
      // starts out invalid is flagged at once.
      SetValidationResult(Model.ValidateUrg, labelUrgError);
      // Builds the items from the model's value set, using klic as Value and n55 as Text. These
      // names match the DisplayMember and ValueMember set in the designer. ToArray takes one fixed
      // snapshot per bind.
      comboBoxTypedUrg.DataSource = (
        from o in Model.urg_ValueSet
        select new TextValue { Value=o.klic, Text=o.n55 }).ToArray();
      // The value is applied after DataSource is assigned so that the matching item already
      // exists.
      comboBoxTypedUrg.SetValue(Model.urg);
      checkBox_comboBoxTypedUrg.Checked = comboBoxTypedUrg.Visible = Model.urg!= null;
      // Selecting an item can raise both TextChanged and SelectedValueChanged. Both call the same
      // method, which writes the same value each time.
      if (attach) comboBoxTypedUrg.TextChanged += (o, e) => { if (!loading) ComboBoxTypedUrgChanged(); };
      if (attach) comboBoxTypedUrg.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedUrgChanged(); };
      // Ticking copies the combo box's current value into the model and focuses it. Unticking sets
      // urg to null. The combo box and its error label are hidden together with the box.
      if (attach) checkBox_comboBoxTypedUrg.CheckedChanged += (e, o) => {
        if (loading) return;
        labelUrgError.Visible = comboBoxTypedUrg.Visible = checkBox_comboBoxTypedUrg.Checked;
        if (checkBox_comboBoxTypedUrg.Checked) {
          Model.urg =comboBoxTypedUrg.Value;
          comboBoxTypedUrg.Select();
        }
        else
          Model.urg =null;
      };
      // Applies the same state as above now that the checkbox handler is attached. Because loading
      // is still set, the handler writes nothing back.
      comboBoxTypedUrg.Visible = checkBox_comboBoxTypedUrg.Checked = Model.urg!= null;

      // The klic_nclp row has a plain caption label instead of a checkbox. Its combo box is
      // therefore never hidden, and no checked state is kept in step for it.
      SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
      // This field takes its display text from nazev, whereas the other combo boxes use n55.
      comboBoxTypedKlic_nclp.DataSource = (
        from o in Model.klic_nclp_ValueSet
        select new TextValue { Value=o.klic, Text=o.nazev }).ToArray();
      comboBoxTypedKlic_nclp.SetValue(Model.klic_nclp);
      if (attach) comboBoxTypedKlic_nclp.TextChanged += (o, e) => { if (!loading) ComboBoxTypedKlic_nclpChanged(); };
      if (attach) comboBoxTypedKlic_nclp.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedKlic_nclpChanged(); };

      // Text rows use Enabled instead of Visible. An unticked field stays on screen but cannot be
      // edited.
      SetValidationResult(Model.ValidateSystspec_klic, labelSystspec_klicError);
      textBoxSystspec_klic.Text = Model.systspec_klic;
      checkBox_textBoxSystspec_klic.Checked = textBoxSystspec_klic.Enabled = Model.systspec_klic != null;
      if (attach) textBoxSystspec_klic.TextChanged += (o, e) => { if (!loading) TextBoxSystspec_klicChanged(); };
      // KeyUp is not gated by loading, so every key release reads the box text back into the
      // model.
      if (attach) textBoxSystspec_klic.KeyUp += (o, e) => TextBoxSystspec_klicChanged();
      // Ticking copies the box text into the model, and that text may be empty. Unticking sets the
      // property to null and greys out the box and its error label.
      if (attach) checkBox_textBoxSystspec_klic.CheckedChanged += (e, o) => {
        if (loading) return;
        labelSystspec_klicError.Visible = textBoxSystspec_klic.Enabled = checkBox_textBoxSystspec_klic.Checked;
        if (checkBox_textBoxSystspec_klic.Checked) {
          Model.systspec_klic =textBoxSystspec_klic.Text;
          textBoxSystspec_klic.Select();
        }
        else
          Model.systspec_klic =null;
      };
      // Repeats the load-time state with the handler attached. The loading flag keeps the handler
      // from writing.
      textBoxSystspec_klic.Enabled = checkBox_textBoxSystspec_klic.Checked = Model.systspec_klic != null;

      // Same combo box pattern as urg: n55 is the text, klic the value, and the checkbox controls
      // visibility.
      SetValidationResult(Model.ValidateSyst_sp_klic, labelSyst_sp_klicError);
      comboBoxTypedSyst_sp_klic.DataSource = (
        from o in Model.syst_sp_klic_ValueSet
        select new TextValue { Value=o.klic, Text=o.n55 }).ToArray();
      comboBoxTypedSyst_sp_klic.SetValue(Model.syst_sp_klic);
      checkBox_comboBoxTypedSyst_sp_klic.Checked = comboBoxTypedSyst_sp_klic.Visible = Model.syst_sp_klic!= null;
      if (attach) comboBoxTypedSyst_sp_klic.TextChanged += (o, e) => { if (!loading) ComboBoxTypedSyst_sp_klicChanged(); };
      if (attach) comboBoxTypedSyst_sp_klic.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedSyst_sp_klicChanged(); };
      if (attach) checkBox_comboBoxTypedSyst_sp_klic.CheckedChanged += (e, o) => {
        if (loading) return;
        labelSyst_sp_klicError.Visible = comboBoxTypedSyst_sp_klic.Visible = checkBox_comboBoxTypedSyst_sp_klic.Checked;
        if (checkBox_comboBoxTypedSyst_sp_klic.Checked) {
          Model.syst_sp_klic =comboBoxTypedSyst_sp_klic.Value;
          comboBoxTypedSyst_sp_klic.Select();
        }
        else
          Model.syst_sp_klic =null;
      };
      comboBoxTypedSyst_sp_klic.Visible = checkBox_comboBoxTypedSyst_sp_klic.Checked = Model.syst_sp_klic!= null;

      // Free-text field with the same enable/tick pattern as systspec_klic.
      SetValidationResult(Model.ValidateSubsp_text, labelSubsp_textError);
      textBoxSubsp_text.Text = Model.subsp_text;
      checkBox_textBoxSubsp_text.Checked = textBoxSubsp_text.Enabled = Model.subsp_text != null;
      if (attach) textBoxSubsp_text.TextChanged += (o, e) => { if (!loading) TextBoxSubsp_textChanged(); };
      if (attach) textBoxSubsp_text.KeyUp += (o, e) => TextBoxSubsp_textChanged();
      if (attach) checkBox_textBoxSubsp_text.CheckedChanged += (e, o) => {
        if (loading) return;
        labelSubsp_textError.Visible = textBoxSubsp_text.Enabled = checkBox_textBoxSubsp_text.Checked;
        if (checkBox_textBoxSubsp_text.Checked) {
          Model.subsp_text =textBoxSubsp_text.Text;
          textBoxSubsp_text.Select();
        }
        else
          Model.subsp_text =null;
      };
      textBoxSubsp_text.Enabled = checkBox_textBoxSubsp_text.Checked = Model.subsp_text != null;

      // Combo box field with the same load, tick and hide pattern as urg.
      SetValidationResult(Model.ValidateZiskmat_klic, labelZiskmat_klicError);
      comboBoxTypedZiskmat_klic.DataSource = (
        from o in Model.ziskmat_klic_ValueSet
        select new TextValue { Value=o.klic, Text=o.n55 }).ToArray();
      comboBoxTypedZiskmat_klic.SetValue(Model.ziskmat_klic);
      checkBox_comboBoxTypedZiskmat_klic.Checked = comboBoxTypedZiskmat_klic.Visible = Model.ziskmat_klic!= null;
      if (attach) comboBoxTypedZiskmat_klic.TextChanged += (o, e) => { if (!loading) ComboBoxTypedZiskmat_klicChanged(); };
      if (attach) comboBoxTypedZiskmat_klic.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedZiskmat_klicChanged(); };
      if (attach) checkBox_comboBoxTypedZiskmat_klic.CheckedChanged += (e, o) => {
        if (loading) return;
        labelZiskmat_klicError.Visible = comboBoxTypedZiskmat_klic.Visible = checkBox_comboBoxTypedZiskmat_klic.Checked;
        if (checkBox_comboBoxTypedZiskmat_klic.Checked) {
          Model.ziskmat_klic =comboBoxTypedZiskmat_klic.Value;
          comboBoxTypedZiskmat_klic.Select();
        }
        else
          Model.ziskmat_klic =null;
      };
      comboBoxTypedZiskmat_klic.Visible = checkBox_comboBoxTypedZiskmat_klic.Checked = Model.ziskmat_klic!= null;

      // Combo box field with the same load, tick and hide pattern as urg.
      SetValidationResult(Model.ValidateSpec_proc, labelSpec_procError);
      comboBoxTypedSpec_proc.DataSource = (
        from o in Model.spec_proc_ValueSet
        select new TextValue { Value=o.klic, Text=o.n55 }).ToArray();
      comboBoxTypedSpec_proc.SetValue(Model.spec_proc);
      checkBox_comboBoxTypedSpec_proc.Checked = comboBoxTypedSpec_proc.Visible = Model.spec_proc!= null;
      if (attach) comboBoxTypedSpec_proc.TextChanged += (o, e) => { if (!loading) ComboBoxTypedSpec_procChanged(); };
      if (attach) comboBoxTypedSpec_proc.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedSpec_procChanged(); };
      if (attach) checkBox_comboBoxTypedSpec_proc.CheckedChanged += (e, o) => {
        if (loading) return;
        labelSpec_procError.Visible = comboBoxTypedSpec_proc.Visible = checkBox_comboBoxTypedSpec_proc.Checked;
        if (checkBox_comboBoxTypedSpec_proc.Checked) {
          Model.spec_proc =comboBoxTypedSpec_proc.Value;
          comboBoxTypedSpec_proc.Select();
        }
        else
          Model.spec_proc =null;
      };
      comboBoxTypedSpec_proc.Visible = checkBox_comboBoxTypedSpec_proc.Checked = Model.spec_proc!= null;

      // Free-text field. Empty text is stored as null by its Changed method.
      SetValidationResult(Model.ValidatePozn_lop, labelPozn_lopError);
      textBoxPozn_lop.Text = Model.pozn_lop;
      checkBox_textBoxPozn_lop.Checked = textBoxPozn_lop.Enabled = Model.pozn_lop != null;
      if (attach) textBoxPozn_lop.TextChanged += (o, e) => { if (!loading) TextBoxPozn_lopChanged(); };
      if (attach) textBoxPozn_lop.KeyUp += (o, e) => TextBoxPozn_lopChanged();
      if (attach) checkBox_textBoxPozn_lop.CheckedChanged += (e, o) => {
        if (loading) return;
        labelPozn_lopError.Visible = textBoxPozn_lop.Enabled = checkBox_textBoxPozn_lop.Checked;
        if (checkBox_textBoxPozn_lop.Checked) {
          Model.pozn_lop =textBoxPozn_lop.Text;
          textBoxPozn_lop.Select();
        }
        else
          Model.pozn_lop =null;
      };
      textBoxPozn_lop.Enabled = checkBox_textBoxPozn_lop.Checked = Model.pozn_lop != null;

      // Free-text field handled like pozn_lop.
      SetValidationResult(Model.ValidatePozn_lop_lab, labelPozn_lop_labError);
      textBoxPozn_lop_lab.Text = Model.pozn_lop_lab;
      checkBox_textBoxPozn_lop_lab.Checked = textBoxPozn_lop_lab.Enabled = Model.pozn_lop_lab != null;
      if (attach) textBoxPozn_lop_lab.TextChanged += (o, e) => { if (!loading) TextBoxPozn_lop_labChanged(); };
      if (attach) textBoxPozn_lop_lab.KeyUp += (o, e) => TextBoxPozn_lop_labChanged();
      if (attach) checkBox_textBoxPozn_lop_lab.CheckedChanged += (e, o) => {
        if (loading) return;
        labelPozn_lop_labError.Visible = textBoxPozn_lop_lab.Enabled = checkBox_textBoxPozn_lop_lab.Checked;
        if (checkBox_textBoxPozn_lop_lab.Checked) {
          Model.pozn_lop_lab =textBoxPozn_lop_lab.Text;
          textBoxPozn_lop_lab.Select();
        }
        else
          Model.pozn_lop_lab =null;
      };
      textBoxPozn_lop_lab.Enabled = checkBox_textBoxPozn_lop_lab.Checked = Model.pozn_lop_lab != null;

      // The text block follows the same optional-block pattern as lopAny, using textType in place
      // of AnyType.
      if (Model.text != null) {
        linkLabelExText.BindExact(Model.text);
      }
      linkLabelExText.Visible = checkBox_linkLabelExText.Checked = Model.text != null;
      if (attach) checkBox_linkLabelExText.CheckedChanged += (o, e) => {
        if (loading) return;
        if (checkBox_linkLabelExText.Checked) {
          linkLabelExText.Visible = true;
          // Reuses the object still held by the link label when there is one, so unticking and
          // then ticking again brings back the earlier block, not an empty one.
          if (Model.text == null)
            Model.text = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExText.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
          linkLabelExText.BindExact(Model.text);
        }
        else {
          Model.text = null;
          linkLabelExText.Visible = false;
        }
      };

      // Second optional any-type block. It is handled the same way as lopAny.
      if (Model.lopzAny != null) {
        linkLabelExLopzAny.BindExact(Model.lopzAny);
      }
      linkLabelExLopzAny.Visible = checkBox_linkLabelExLopzAny.Checked = Model.lopzAny != null;
      if (attach) checkBox_linkLabelExLopzAny.CheckedChanged += (o, e) => {
        if (loading) return;
        if (checkBox_linkLabelExLopzAny.Checked) {
          linkLabelExLopzAny.Visible = true;
          if (Model.lopzAny == null)
            Model.lopzAny = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExLopzAny.Model ?? new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
          linkLabelExLopzAny.BindExact(Model.lopzAny);
        }
        else {
          Model.lopzAny = null;
          linkLabelExLopzAny.Visible = false;
        }
      };

      // Cleared before the model listener is added, so that from here on both control events and
      // model notifications are live.
      loading = false;
      ((INotifyPropertyChanged)model).PropertyChanged += modelChanged = (o, e) => {
        // Matches on property names as plain strings, so a renamed model property would silently
        // stop refreshing its row. Each branch copies the new value into its control and, for
        // simple fields, also re-runs that field's validation.
        if (e.PropertyName == "lopAny") {
          // Changing the tick state here fires the checkbox handler. That handler only creates a
          // block when the property is null, so it leaves an existing block untouched.
          checkBox_linkLabelExLopAny.Checked = Model.lopAny != null;
          if (Model.lopAny != null)
            linkLabelExLopAny.BindExact(Model.lopAny);
        }
        else if (e.PropertyName == "urg") {
          comboBoxTypedUrg.Value = Model.urg;
          SetValidationResult(Model.ValidateUrg, labelUrgError);
        }
        else if (e.PropertyName == "klic_nclp") {
          comboBoxTypedKlic_nclp.Value = Model.klic_nclp;
          SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
        }
        else if (e.PropertyName == "systspec_klic") {
          // Assigning Text raises TextChanged, which runs TextBoxSystspec_klicChanged and writes
          // the same value back into the model.
          textBoxSystspec_klic.Text = Model.systspec_klic;
          SetValidationResult(Model.ValidateSystspec_klic, labelSystspec_klicError);
        }
        else if (e.PropertyName == "syst_sp_klic") {
          comboBoxTypedSyst_sp_klic.Value = Model.syst_sp_klic;
          SetValidationResult(Model.ValidateSyst_sp_klic, labelSyst_sp_klicError);
        }
        else if (e.PropertyName == "subsp_text") {
          textBoxSubsp_text.Text = Model.subsp_text;
          SetValidationResult(Model.ValidateSubsp_text, labelSubsp_textError);
        }
        else if (e.PropertyName == "ziskmat_klic") {
          comboBoxTypedZiskmat_klic.Value = Model.ziskmat_klic;
          SetValidationResult(Model.ValidateZiskmat_klic, labelZiskmat_klicError);
        }
        else if (e.PropertyName == "spec_proc") {
          comboBoxTypedSpec_proc.Value = Model.spec_proc;
          SetValidationResult(Model.ValidateSpec_proc, labelSpec_procError);
        }
        else if (e.PropertyName == "pozn_lop") {
          textBoxPozn_lop.Text = Model.pozn_lop;
          SetValidationResult(Model.ValidatePozn_lop, labelPozn_lopError);
        }
        else if (e.PropertyName == "pozn_lop_lab") {
          textBoxPozn_lop_lab.Text = Model.pozn_lop_lab;
          SetValidationResult(Model.ValidatePozn_lop_lab, labelPozn_lop_labError);
        }
        else if (e.PropertyName == "text") {
          checkBox_linkLabelExText.Checked = Model.text != null;
          if (Model.text != null)
            linkLabelExText.BindExact(Model.text);
        }
        else if (e.PropertyName == "lopzAny") {
          checkBox_linkLabelExLopzAny.Checked = Model.lopzAny != null;
          if (Model.lopzAny != null)
            linkLabelExLopzAny.BindExact(Model.lopzAny);
        }
      };

      // Called last, once values, visibility and handlers are all in place.
      VerticalFlowLayout.DoLayout(this);
      OnBound();
    }

    /// <summary>
    /// Converts the combo box value into the model. An empty string becomes null, so "" unticks the
    /// checkbox, while a value such as "R" is stored and ticks it. Validation is then refreshed.
    /// </summary>
    public void ComboBoxTypedUrgChanged()
    {
      Model.urg = comboBoxTypedUrg.Value == "" ? null : comboBoxTypedUrg.Value;
      checkBox_comboBoxTypedUrg.Checked = Model.urg != null;
      SetValidationResult(Model.ValidateUrg, labelUrgError);
    }

    /// <summary>
    /// Has no checkbox step because this row has a label where the others have a checkbox.
    /// </summary>
    public void ComboBoxTypedKlic_nclpChanged()
    {
      Model.klic_nclp = comboBoxTypedKlic_nclp.Value == "" ? null : comboBoxTypedKlic_nclp.Value;
      SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
    }

    /// <summary>
    /// Clearing the box stores null and unticks the checkbox. The checkbox handler then sets the
    /// property to null again and disables the box. Typing "A" stores "A" and ticks it.
    /// </summary>
    public void TextBoxSystspec_klicChanged()
    {
      Model.systspec_klic = textBoxSystspec_klic.Text == "" ? null : textBoxSystspec_klic.Text;
      checkBox_textBoxSystspec_klic.Checked = Model.systspec_klic != null;
      SetValidationResult(Model.ValidateSystspec_klic, labelSystspec_klicError);
    }

    /// <summary>
    /// Same conversion as for urg. An empty selection unticks the row, which hides the combo box
    /// through the checkbox handler.
    /// </summary>
    public void ComboBoxTypedSyst_sp_klicChanged()
    {
      Model.syst_sp_klic = comboBoxTypedSyst_sp_klic.Value == "" ? null : comboBoxTypedSyst_sp_klic.Value;
      checkBox_comboBoxTypedSyst_sp_klic.Checked = Model.syst_sp_klic != null;
      SetValidationResult(Model.ValidateSyst_sp_klic, labelSyst_sp_klicError);
    }

    /// <summary>
    /// An empty text becomes null and unticks the row. Any other text is stored unchanged,
    /// including whitespace.
    /// </summary>
    public void TextBoxSubsp_textChanged()
    {
      Model.subsp_text = textBoxSubsp_text.Text == "" ? null : textBoxSubsp_text.Text;
      checkBox_textBoxSubsp_text.Checked = Model.subsp_text != null;
      SetValidationResult(Model.ValidateSubsp_text, labelSubsp_textError);
    }

    /// <summary>
    /// Maps an empty value to null, updates the tick and then revalidates.
    /// </summary>
    public void ComboBoxTypedZiskmat_klicChanged()
    {
      Model.ziskmat_klic = comboBoxTypedZiskmat_klic.Value == "" ? null : comboBoxTypedZiskmat_klic.Value;
      checkBox_comboBoxTypedZiskmat_klic.Checked = Model.ziskmat_klic != null;
      SetValidationResult(Model.ValidateZiskmat_klic, labelZiskmat_klicError);
    }

    /// <summary>
    /// Maps an empty value to null, updates the tick and then revalidates.
    /// </summary>
    public void ComboBoxTypedSpec_procChanged()
    {
      Model.spec_proc = comboBoxTypedSpec_proc.Value == "" ? null : comboBoxTypedSpec_proc.Value;
      checkBox_comboBoxTypedSpec_proc.Checked = Model.spec_proc != null;
      SetValidationResult(Model.ValidateSpec_proc, labelSpec_procError);
    }

    /// <summary>
    /// Empty text becomes null. That unticks the row and, through the checkbox handler, disables
    /// the box.
    /// </summary>
    public void TextBoxPozn_lopChanged()
    {
      Model.pozn_lop = textBoxPozn_lop.Text == "" ? null : textBoxPozn_lop.Text;
      checkBox_textBoxPozn_lop.Checked = Model.pozn_lop != null;
      SetValidationResult(Model.ValidatePozn_lop, labelPozn_lopError);
    }

    /// <summary>
    /// Same as pozn_lop, for the note field used toward an external laboratory.
    /// </summary>
    public void TextBoxPozn_lop_labChanged()
    {
      Model.pozn_lop_lab = textBoxPozn_lop_lab.Text == "" ? null : textBoxPozn_lop_lab.Text;
      checkBox_textBoxPozn_lop_lab.Checked = Model.pozn_lop_lab != null;
      SetValidationResult(Model.ValidatePozn_lop_lab, labelPozn_lop_labError);
    }

    /// <summary>
    /// Converts each field to text with +"". This turns a null such as components into "", which
    /// the filter then drops. The remaining strings are passed to Join with a comma separator.
    /// </summary>
    public override string ToString() => new[] {
      components+"",
      checkBox_linkLabelExLopAny+"",
      linkLabelExLopAny+"",
      labelLopAnyError+"",
      checkBox_comboBoxTypedUrg+"",
      comboBoxTypedUrg+"",
      linkLabelUrg_RefResolver+"",
      linkLabelUrg_RefResolver2+"",
      labelUrgError+"",
      label_comboBoxTypedKlic_nclp+"",
      comboBoxTypedKlic_nclp+"",
      linkLabelKlic_nclp_RefResolver+"",
      linkLabelKlic_nclp_RefResolver2+"",
      labelKlic_nclpError+"",
      checkBox_textBoxSystspec_klic+"",
      textBoxSystspec_klic+"",
      labelSystspec_klicError+"",
      checkBox_comboBoxTypedSyst_sp_klic+"",
      comboBoxTypedSyst_sp_klic+"",
      linkLabelSyst_sp_klic_RefResolver+"",
      linkLabelSyst_sp_klic_RefResolver2+"",
      labelSyst_sp_klicError+"",
      checkBox_textBoxSubsp_text+"",
      textBoxSubsp_text+"",
      labelSubsp_textError+"",
      checkBox_comboBoxTypedZiskmat_klic+"",
      comboBoxTypedZiskmat_klic+"",
      linkLabelZiskmat_klic_RefResolver+"",
      linkLabelZiskmat_klic_RefResolver2+"",
      labelZiskmat_klicError+"",
      checkBox_comboBoxTypedSpec_proc+"",
      comboBoxTypedSpec_proc+"",
      linkLabelSpec_proc_RefResolver+"",
      linkLabelSpec_proc_RefResolver2+"",
      labelSpec_procError+"",
      checkBox_textBoxPozn_lop+"",
      textBoxPozn_lop+"",
      labelPozn_lopError+"",
      checkBox_textBoxPozn_lop_lab+"",
      textBoxPozn_lop_lab+"",
      labelPozn_lop_labError+"",
      checkBox_linkLabelExText+"",
      linkLabelExText+"",
      labelTextError+"",
      checkBox_linkLabelExLopzAny+"",
      linkLabelExLopzAny+"",
      labelLopzAnyError+"",
      }.Where(o => o!="").Join(", ");
  }
}
