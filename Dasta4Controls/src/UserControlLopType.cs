/*
 * Edits one lopType model in a Windows Forms control laid out as rows, one per model field, each
 * with a caption or checkbox, an editor, an error label and, for coded fields, Show and Select
 * links. BindExact loads every field into its editor and then attaches handlers, so user edits
 * reach the model through the per-field change methods. Those methods map empty input to null,
 * keep the checkbox in step and rerun that field's validator. Changes made to the model elsewhere
 * come back through its PropertyChanged event into HandlePropertyChanged, which pushes them into
 * the editors. The constructor runs InitializeComponent before any bind, and every nested editor
 * opened by a Show link receives this control's Ctx and Profile.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;

namespace Dasta4
{
  /// <summary>
  /// The generic argument of the base class types the Ctx property, which is copied into each
  /// nested editor together with Profile, while validation display goes through the base method
  /// SetValidationResult.
  /// </summary>
  public class UserControlLopType : UserControlBaseWithCtx<Ctx>
  {
    public IContainer components;
    /// <summary>
    /// Each row holds a checkbox that marks an optional field as present, its editor and an error
    /// label; fields taking keys from a value set also get a Show link and a Select link.
    /// </summary>
    public CheckBox checkBox_linkLabelExLopAny;
    public LinkLabelEx linkLabelExLopAny;
    public Label labelLopAnyError;
    public CheckBox checkBox_comboBoxTypedUrg;
    public ComboBoxTyped<string> comboBoxTypedUrg;
    /// <summary>
    /// Show link; its Click handler is attached on the first BindExact and opens the resolved
    /// record in a dialog.
    /// </summary>
    public LinkLabel linkLabelUrg_RefResolver;
    /// <summary>
    /// Select link; its Click handler, attached in InitializeComponent, opens FormItemSelector on
    /// the value set and stores the key of the first chosen entry, so only one key is kept even
    /// when several are picked.
    /// </summary>
    public LinkLabel linkLabelUrg_RefResolver2;
    public Label labelUrgError;
    /// <summary>
    /// A plain label takes the place of the checkbox on the ordered item row, because that field
    /// cannot be switched off here.
    /// </summary>
    public Label label_comboBoxTypedKlic_nclp;
    public ComboBoxTyped<string> comboBoxTypedKlic_nclp;
    public LinkLabel linkLabelKlic_nclp_RefResolver;
    public LinkLabel linkLabelKlic_nclp_RefResolver2;
    public Label labelKlic_nclpError;
    public CheckBox checkBox_textBoxSystspec_klic;
    public TextBox textBoxSystspec_klic;
    public Label labelSystspec_klicError;
    public CheckBox checkBox_comboBoxTypedSyst_sp_klic;
    public ComboBoxTyped<string> comboBoxTypedSyst_sp_klic;
    public LinkLabel linkLabelSyst_sp_klic_RefResolver;
    public LinkLabel linkLabelSyst_sp_klic_RefResolver2;
    public Label labelSyst_sp_klicError;
    public CheckBox checkBox_textBoxSubsp_text;
    public TextBox textBoxSubsp_text;
    public Label labelSubsp_textError;
    public CheckBox checkBox_comboBoxTypedZiskmat_klic;
    public ComboBoxTyped<string> comboBoxTypedZiskmat_klic;
    public LinkLabel linkLabelZiskmat_klic_RefResolver;
    public LinkLabel linkLabelZiskmat_klic_RefResolver2;
    public Label labelZiskmat_klicError;
    public CheckBox checkBox_comboBoxTypedSpec_proc;
    public ComboBoxTyped<string> comboBoxTypedSpec_proc;
    public LinkLabel linkLabelSpec_proc_RefResolver;
    public LinkLabel linkLabelSpec_proc_RefResolver2;
    public Label labelSpec_procError;
    public CheckBox checkBox_textBoxPozn_lop;
    public TextBox textBoxPozn_lop;
    public Label labelPozn_lopError;
    public CheckBox checkBox_textBoxPozn_lop_lab;
    public TextBox textBoxPozn_lop_lab;
    public Label labelPozn_lop_labError;

    /// <summary>
    /// Setting Model directly, without BindExact, only swaps this reference: no editor is reloaded
    /// and no event is subscribed.
    /// </summary>
    private urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType _model;
    /// <summary>
    /// Read here only to hand on to nested editors; because it is read at click time, a later
    /// change reaches dialogs opened after it.
    /// </summary>
    private ValidationProfile _profile;
    /// <summary>
    /// Set on the first bind so the Show link handlers are attached once per control; since they
    /// read Model when clicked, they act on whichever model is bound at that moment.
    /// </summary>
    private bool _detailLinksAttached;

    #region CODE

    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType Model { get { return _model; } set { _model = value; } }

    /// <summary>
    /// Exposes the bound lopType as the object to validate; before the first bind this is null.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }
    public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }
    /// <summary>
    /// Builds the controls only; they stay empty and unwired until Bind or BindExact supplies a
    /// model.
    /// </summary>
    public UserControlLopType()
    {
      InitializeComponent();
    }
    /// <summary>
    /// The cast throws InvalidCastException when the model is not a lopType.
    /// </summary>
    public override void Bind(IValidatable model) { BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType)model); }
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType model)
    {
      // Binding the same instance again returns here, so the handlers below are attached only when
      // a different model is passed in.
      if (Model == model) return;
      Model = model;
      if (!_detailLinksAttached)
      {
      _detailLinksAttached = true;
      // The dialog edits the same lopAny instance the model holds, so changes made there land in
      // this model directly. With no block present, the click does nothing.
      linkLabelExLopAny.Click += (o, e) =>
      {
        if (Model.lopAny == null) return;
        // A new editor and a new dialog are built on every click, so nothing carries over from an
        // earlier dialog except what it wrote into the shared block.
        UserControlAnyType input = new UserControlAnyType() { Profile = Profile, Ctx = Ctx };
        input.BindExact(Model.lopAny);
        var dlg = new FormDialog(input) { Text = "firemní blok" };
        dlg.ShowDialog();
      };
      // The remaining Show links follow the same pattern for the object each RefResolver property
      // returns, and a null result makes the click do nothing.
      linkLabelUrg_RefResolver.Click += (o, e) =>
      {
        if (Model.urg_RefResolver == null) return;
        // The nested editor gets this control's Profile and Ctx, so it works with the same context
        // as this row.
        UserControlLoupVetaType input = new UserControlLoupVetaType() { Profile = Profile, Ctx = Ctx };
        input.BindExact(Model.urg_RefResolver);
        var dlg = new FormDialog(input) { Text = "urgentnost zpracování požadavku" };
        dlg.ShowDialog();
      };
      linkLabelKlic_nclp_RefResolver.Click += (o, e) =>
      {
        if (Model.klic_nclp_RefResolver == null) return;
        UserControlNclppolVetaType input = new UserControlNclppolVetaType() { Profile = Profile, Ctx = Ctx };
        input.BindExact(Model.klic_nclp_RefResolver);
        var dlg = new FormDialog(input) { Text = "klíč objednávané položky" };
        dlg.ShowDialog();
      };
      linkLabelSyst_sp_klic_RefResolver.Click += (o, e) =>
      {
        if (Model.syst_sp_klic_RefResolver == null) return;
        UserControlNclpsystVetaType input = new UserControlNclpsystVetaType() { Profile = Profile, Ctx = Ctx };
        input.BindExact(Model.syst_sp_klic_RefResolver);
        var dlg = new FormDialog(input) { Text = "klíč specifikace systému objednávané položky" };
        dlg.ShowDialog();
      };
      linkLabelZiskmat_klic_RefResolver.Click += (o, e) =>
      {
        if (Model.ziskmat_klic_RefResolver == null) return;
        UserControlNcmpzzmVetaType input = new UserControlNcmpzzmVetaType() { Profile = Profile, Ctx = Ctx };
        input.BindExact(Model.ziskmat_klic_RefResolver);
        var dlg = new FormDialog(input) { Text = "způsob získání zasílaného materiálu (vzorku) - klíč" };
        dlg.ShowDialog();
      };
      linkLabelSpec_proc_RefResolver.Click += (o, e) =>
      {
        if (Model.spec_proc_RefResolver == null) return;
        UserControlNclpprocVetaType input = new UserControlNclpprocVetaType() { Profile = Profile, Ctx = Ctx };
        input.BindExact(Model.spec_proc_RefResolver);
        var dlg = new FormDialog(input) { Text = "specifikace procedury (v případě zástupné procedury) - klíč" };
        dlg.ShowDialog();
      };
      }
      // Only a present block is bound; with none, the link label keeps its earlier block for the
      // checkbox handler below to reuse.
      if (Model.lopAny != null)
      {
        linkLabelExLopAny.BindExact(Model.lopAny);
      }
      // Visibility and checkbox state come only from whether the value is null. This runs before
      // the CheckedChanged handler is attached, so setting Checked here cannot write back into the
      // model.
      linkLabelExLopAny.Visible = checkBox_linkLabelExLopAny.Checked = Model.lopAny != null;
      // Unlike the other rows, this handler leaves labelLopAnyError untouched, and no validation
      // runs for the block.
      checkBox_linkLabelExLopAny.CheckedChanged += (o, e) =>
      {
        if (checkBox_linkLabelExLopAny.Checked)
        {
          linkLabelExLopAny.Visible = true;
          // When the box is checked again after being cleared, the block last bound to the link
          // label is reused, so earlier content comes back. A new empty block is created only if
          // none was ever bound.
          if (Model.lopAny == null) Model.lopAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExLopAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
          // Binding again after every check keeps the link label on the block the model now holds.
          linkLabelExLopAny.BindExact(Model.lopAny);
        }
        else
        {
          // Unchecking removes the block from the model. The link label still keeps its last bound
          // block, which the line above relies on.
          Model.lopAny = null;
          linkLabelExLopAny.Visible = false;
        }
      };
      // Each row first shows its current validation result, before its editor is filled, so the
      // error label is correct even if no edit follows.
      SetValidationResult(Model.ValidateUrg, labelUrgError);
      // Each entry shows the n55 text and stores the klic key. The model field holds only the key,
      // for example the key of the chosen urgency.
      comboBoxTypedUrg.DataSource = Model.urg_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
      ControlUtil.SetValue(comboBoxTypedUrg, Model.urg);
      // This runs before the handlers are attached, so loading the value cannot trigger them.
      comboBoxTypedUrg.Visible = checkBox_comboBoxTypedUrg.Checked = Model.urg != null;
      // Both events call one update method; running it twice for one change gives the same result,
      // because it stores the same value and sets the checkbox to the same state each time.
      comboBoxTypedUrg.TextChanged += (o, e) => ComboBoxTypedUrgChanged();
      comboBoxTypedUrg.SelectedValueChanged += (o, e) => ComboBoxTypedUrgChanged();
      checkBox_comboBoxTypedUrg.CheckedChanged += (e, o) =>
      {
        // Hiding the combo box also hides its error label, so an absent field shows no error.
        labelUrgError.Visible = comboBoxTypedUrg.Visible = checkBox_comboBoxTypedUrg.Checked;
        if (checkBox_comboBoxTypedUrg.Checked)
        {
          // Checking the box copies the value currently shown in the control into the model.
          // Unchecking clears the field in the model but leaves the control's content as it is.
          Model.urg = comboBoxTypedUrg.Value;
          // Focus moves to the combo box so a value can be picked right after checking.
          comboBoxTypedUrg.Select();
        }
        else Model.urg = null;
      };
      // By now Checked already matches the model, so assigning it again raises no CheckedChanged
      // event and does not touch the model.
      comboBoxTypedUrg.Visible = checkBox_comboBoxTypedUrg.Checked = Model.urg != null;
      // The ordered item keeps the same validate, fill and subscribe order as the urgency row.
      SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
      // The ordered item has no checkbox and is never hidden or cleared by a toggle. Unlike the
      // optional fields, its change handler does not set any checkbox.
      comboBoxTypedKlic_nclp.DataSource = Model.klic_nclp_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.nazev }).ToArray();
      ControlUtil.SetValue(comboBoxTypedKlic_nclp, Model.klic_nclp);
      comboBoxTypedKlic_nclp.TextChanged += (o, e) => ComboBoxTypedKlic_nclpChanged();
      comboBoxTypedKlic_nclp.SelectedValueChanged += (o, e) => ComboBoxTypedKlic_nclpChanged();
      SetValidationResult(Model.ValidateSystspec_klic, labelSystspec_klicError);
      // A null field gives an empty text box, because a TextBox shows null Text as an empty
      // string.
      textBoxSystspec_klic.Text = Model.systspec_klic;
      // Text fields are disabled rather than hidden when switched off, so their text stays
      // visible.
      textBoxSystspec_klic.Enabled = checkBox_textBoxSystspec_klic.Checked = Model.systspec_klic != null;
      textBoxSystspec_klic.TextChanged += (o, e) => TextBoxSystspec_klicChanged();
      // KeyUp re-runs the same update as TextChanged, so the model and the error label follow
      // every keystroke.
      textBoxSystspec_klic.KeyUp += (o, e) => TextBoxSystspec_klicChanged();
      // For text fields the handler enables or disables the box instead of hiding it, and shows or
      // hides its error label.
      checkBox_textBoxSystspec_klic.CheckedChanged += (e, o) =>
      {
        labelSystspec_klicError.Visible = textBoxSystspec_klic.Enabled = checkBox_textBoxSystspec_klic.Checked;
        if (checkBox_textBoxSystspec_klic.Checked)
        {
          // With an empty box this stores an empty string rather than null, and the change method
          // maps it to null only on the next edit.
          Model.systspec_klic = textBoxSystspec_klic.Text;
          textBoxSystspec_klic.Select();
        }
        else Model.systspec_klic = null;
      };
      // As on the urgency row, Checked already matches at this point, so no handler runs.
      textBoxSystspec_klic.Enabled = checkBox_textBoxSystspec_klic.Checked = Model.systspec_klic != null;
      // The remaining coded rows repeat the urgency pattern, each with its own value set,
      // validator and picker.
      SetValidationResult(Model.ValidateSyst_sp_klic, labelSyst_sp_klicError);
      // Like the urgency list, this one shows the n55 text of each entry, whereas the ordered item
      // list shows nazev.
      comboBoxTypedSyst_sp_klic.DataSource = Model.syst_sp_klic_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
      ControlUtil.SetValue(comboBoxTypedSyst_sp_klic, Model.syst_sp_klic);
      comboBoxTypedSyst_sp_klic.Visible = checkBox_comboBoxTypedSyst_sp_klic.Checked = Model.syst_sp_klic != null;
      comboBoxTypedSyst_sp_klic.TextChanged += (o, e) => ComboBoxTypedSyst_sp_klicChanged();
      comboBoxTypedSyst_sp_klic.SelectedValueChanged += (o, e) => ComboBoxTypedSyst_sp_klicChanged();
      checkBox_comboBoxTypedSyst_sp_klic.CheckedChanged += (e, o) =>
      {
        labelSyst_sp_klicError.Visible = comboBoxTypedSyst_sp_klic.Visible = checkBox_comboBoxTypedSyst_sp_klic.Checked;
        if (checkBox_comboBoxTypedSyst_sp_klic.Checked)
        {
          Model.syst_sp_klic = comboBoxTypedSyst_sp_klic.Value;
          comboBoxTypedSyst_sp_klic.Select();
        }
        else Model.syst_sp_klic = null;
      };
      comboBoxTypedSyst_sp_klic.Visible = checkBox_comboBoxTypedSyst_sp_klic.Checked = Model.syst_sp_klic != null;
      // The remaining text rows repeat the pattern of the systspec_klic row.
      SetValidationResult(Model.ValidateSubsp_text, labelSubsp_textError);
      textBoxSubsp_text.Text = Model.subsp_text;
      textBoxSubsp_text.Enabled = checkBox_textBoxSubsp_text.Checked = Model.subsp_text != null;
      textBoxSubsp_text.TextChanged += (o, e) => TextBoxSubsp_textChanged();
      textBoxSubsp_text.KeyUp += (o, e) => TextBoxSubsp_textChanged();
      checkBox_textBoxSubsp_text.CheckedChanged += (e, o) =>
      {
        labelSubsp_textError.Visible = textBoxSubsp_text.Enabled = checkBox_textBoxSubsp_text.Checked;
        if (checkBox_textBoxSubsp_text.Checked)
        {
          Model.subsp_text = textBoxSubsp_text.Text;
          textBoxSubsp_text.Select();
        }
        else Model.subsp_text = null;
      };
      textBoxSubsp_text.Enabled = checkBox_textBoxSubsp_text.Checked = Model.subsp_text != null;
      SetValidationResult(Model.ValidateZiskmat_klic, labelZiskmat_klicError);
      comboBoxTypedZiskmat_klic.DataSource = Model.ziskmat_klic_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
      ControlUtil.SetValue(comboBoxTypedZiskmat_klic, Model.ziskmat_klic);
      comboBoxTypedZiskmat_klic.Visible = checkBox_comboBoxTypedZiskmat_klic.Checked = Model.ziskmat_klic != null;
      comboBoxTypedZiskmat_klic.TextChanged += (o, e) => ComboBoxTypedZiskmat_klicChanged();
      comboBoxTypedZiskmat_klic.SelectedValueChanged += (o, e) => ComboBoxTypedZiskmat_klicChanged();
      checkBox_comboBoxTypedZiskmat_klic.CheckedChanged += (e, o) =>
      {
        labelZiskmat_klicError.Visible = comboBoxTypedZiskmat_klic.Visible = checkBox_comboBoxTypedZiskmat_klic.Checked;
        if (checkBox_comboBoxTypedZiskmat_klic.Checked)
        {
          Model.ziskmat_klic = comboBoxTypedZiskmat_klic.Value;
          comboBoxTypedZiskmat_klic.Select();
        }
        else Model.ziskmat_klic = null;
      };
      comboBoxTypedZiskmat_klic.Visible = checkBox_comboBoxTypedZiskmat_klic.Checked = Model.ziskmat_klic != null;
      SetValidationResult(Model.ValidateSpec_proc, labelSpec_procError);
      comboBoxTypedSpec_proc.DataSource = Model.spec_proc_ValueSet.Select(o => new TextValue() { Value = o.klic, Text = o.n55 }).ToArray();
      ControlUtil.SetValue(comboBoxTypedSpec_proc, Model.spec_proc);
      comboBoxTypedSpec_proc.Visible = checkBox_comboBoxTypedSpec_proc.Checked = Model.spec_proc != null;
      comboBoxTypedSpec_proc.TextChanged += (o, e) => ComboBoxTypedSpec_procChanged();
      comboBoxTypedSpec_proc.SelectedValueChanged += (o, e) => ComboBoxTypedSpec_procChanged();
      checkBox_comboBoxTypedSpec_proc.CheckedChanged += (e, o) =>
      {
        labelSpec_procError.Visible = comboBoxTypedSpec_proc.Visible = checkBox_comboBoxTypedSpec_proc.Checked;
        if (checkBox_comboBoxTypedSpec_proc.Checked)
        {
          Model.spec_proc = comboBoxTypedSpec_proc.Value;
          comboBoxTypedSpec_proc.Select();
        }
        else Model.spec_proc = null;
      };
      comboBoxTypedSpec_proc.Visible = checkBox_comboBoxTypedSpec_proc.Checked = Model.spec_proc != null;
      // The two note fields are plain text rows with no links.
      SetValidationResult(Model.ValidatePozn_lop, labelPozn_lopError);
      textBoxPozn_lop.Text = Model.pozn_lop;
      textBoxPozn_lop.Enabled = checkBox_textBoxPozn_lop.Checked = Model.pozn_lop != null;
      textBoxPozn_lop.TextChanged += (o, e) => TextBoxPozn_lopChanged();
      textBoxPozn_lop.KeyUp += (o, e) => TextBoxPozn_lopChanged();
      checkBox_textBoxPozn_lop.CheckedChanged += (e, o) =>
      {
        labelPozn_lopError.Visible = textBoxPozn_lop.Enabled = checkBox_textBoxPozn_lop.Checked;
        if (checkBox_textBoxPozn_lop.Checked)
        {
          Model.pozn_lop = textBoxPozn_lop.Text;
          textBoxPozn_lop.Select();
        }
        else Model.pozn_lop = null;
      };
      textBoxPozn_lop.Enabled = checkBox_textBoxPozn_lop.Checked = Model.pozn_lop != null;
      SetValidationResult(Model.ValidatePozn_lop_lab, labelPozn_lop_labError);
      textBoxPozn_lop_lab.Text = Model.pozn_lop_lab;
      textBoxPozn_lop_lab.Enabled = checkBox_textBoxPozn_lop_lab.Checked = Model.pozn_lop_lab != null;
      textBoxPozn_lop_lab.TextChanged += (o, e) => TextBoxPozn_lop_labChanged();
      textBoxPozn_lop_lab.KeyUp += (o, e) => TextBoxPozn_lop_labChanged();
      checkBox_textBoxPozn_lop_lab.CheckedChanged += (e, o) =>
      {
        labelPozn_lop_labError.Visible = textBoxPozn_lop_lab.Enabled = checkBox_textBoxPozn_lop_lab.Checked;
        if (checkBox_textBoxPozn_lop_lab.Checked)
        {
          Model.pozn_lop_lab = textBoxPozn_lop_lab.Text;
          textBoxPozn_lop_lab.Select();
        }
        else Model.pozn_lop_lab = null;
      };
      // This final sync leaves every row's Visible or Enabled state matching the model before
      // layout runs.
      textBoxPozn_lop_lab.Enabled = checkBox_textBoxPozn_lop_lab.Checked = Model.pozn_lop_lab != null;
      // Model changes made from outside, such as by the pickers or the detail dialogs, reach the
      // controls only through this subscription.
      model.PropertyChanged += HandlePropertyChanged;
      // Layout runs after every control's visibility has been set from the model, so rows of
      // hidden fields can be collapsed.
      VerticalFlowLayout.DoLayout(this);
      // OnBound runs last, once data, handlers and layout are all in place.
      OnBound();
    }
    /// <summary>
    /// An empty selection is stored as null, meaning the field is absent. Setting the checkbox from
    /// that value then also hides the combo box through its CheckedChanged handler, which sets the
    /// field to null again.
    /// </summary>
    public void ComboBoxTypedUrgChanged()
    {
      Model.urg = comboBoxTypedUrg.Value == "" ? null : comboBoxTypedUrg.Value;
      // Assigning Checked raises CheckedChanged only when the state flips. A value set while the
      // row is unchecked turns the row on, and a cleared value turns it off and hides the combo
      // box.
      checkBox_comboBoxTypedUrg.Checked = Model.urg != null;
      // Validation runs after the model has been updated, so the label reflects the new value.
      SetValidationResult(Model.ValidateUrg, labelUrgError);
    }
    /// <summary>
    /// Empty becomes null here as well, but the field stays editable because it has no checkbox.
    /// </summary>
    public void ComboBoxTypedKlic_nclpChanged()
    {
      Model.klic_nclp = comboBoxTypedKlic_nclp.Value == "" ? null : comboBoxTypedKlic_nclp.Value;
      SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
    }
    /// <summary>
    /// Clearing the text unchecks the box, and the checkbox handler then disables the text box. To
    /// type again, the user has to check the box first.
    /// </summary>
    public void TextBoxSystspec_klicChanged()
    {
      // Example: deleting the last character leaves "", so the field becomes null and the checkbox
      // clears.
      Model.systspec_klic = textBoxSystspec_klic.Text == "" ? null : textBoxSystspec_klic.Text;
      checkBox_textBoxSystspec_klic.Checked = Model.systspec_klic != null;
      SetValidationResult(Model.ValidateSystspec_klic, labelSystspec_klicError);
    }
    /// <summary>
    /// Same mapping as the urgency combo: an empty key becomes null and unchecks the row, which
    /// hides the combo box.
    /// </summary>
    public void ComboBoxTypedSyst_sp_klicChanged()
    {
      Model.syst_sp_klic = comboBoxTypedSyst_sp_klic.Value == "" ? null : comboBoxTypedSyst_sp_klic.Value;
      checkBox_comboBoxTypedSyst_sp_klic.Checked = Model.syst_sp_klic != null;
      SetValidationResult(Model.ValidateSyst_sp_klic, labelSyst_sp_klicError);
    }
    /// <summary>
    /// Same as the systspec_klic row: empty text becomes null, unchecks the row and disables the
    /// box.
    /// </summary>
    public void TextBoxSubsp_textChanged()
    {
      Model.subsp_text = textBoxSubsp_text.Text == "" ? null : textBoxSubsp_text.Text;
      checkBox_textBoxSubsp_text.Checked = Model.subsp_text != null;
      SetValidationResult(Model.ValidateSubsp_text, labelSubsp_textError);
    }
    /// <summary>
    /// Empty becomes null here too, and the checkbox follows the result.
    /// </summary>
    public void ComboBoxTypedZiskmat_klicChanged()
    {
      Model.ziskmat_klic = comboBoxTypedZiskmat_klic.Value == "" ? null : comboBoxTypedZiskmat_klic.Value;
      checkBox_comboBoxTypedZiskmat_klic.Checked = Model.ziskmat_klic != null;
      SetValidationResult(Model.ValidateZiskmat_klic, labelZiskmat_klicError);
    }
    /// <summary>
    /// Same combo mapping: a blank key clears the field and hides the editor through its checkbox.
    /// </summary>
    public void ComboBoxTypedSpec_procChanged()
    {
      Model.spec_proc = comboBoxTypedSpec_proc.Value == "" ? null : comboBoxTypedSpec_proc.Value;
      checkBox_comboBoxTypedSpec_proc.Checked = Model.spec_proc != null;
      SetValidationResult(Model.ValidateSpec_proc, labelSpec_procError);
    }
    /// <summary>
    /// Same text mapping: clearing the note removes it from the model and disables the box.
    /// </summary>
    public void TextBoxPozn_lopChanged()
    {
      Model.pozn_lop = textBoxPozn_lop.Text == "" ? null : textBoxPozn_lop.Text;
      checkBox_textBoxPozn_lop.Checked = Model.pozn_lop != null;
      SetValidationResult(Model.ValidatePozn_lop, labelPozn_lopError);
    }
    /// <summary>
    /// Same as the other note: empty text is stored as null and the row is switched off.
    /// </summary>
    public void TextBoxPozn_lop_labChanged()
    {
      Model.pozn_lop_lab = textBoxPozn_lop_lab.Text == "" ? null : textBoxPozn_lop_lab.Text;
      checkBox_textBoxPozn_lop_lab.Checked = Model.pozn_lop_lab != null;
      SetValidationResult(Model.ValidatePozn_lop_lab, labelPozn_lop_labError);
    }

    /// <summary>
    /// Rows are 21 px apart starting at y = 5, for example the urgency row at 26 and the procedure
    /// row at 152. Columns start at x = 5 (caption), 156 (editor), and then either 457 for the
    /// error label of text fields, or 457 / 503 / 549 for the Show link, the Select link and the
    /// error label of coded fields.
    /// </summary>
    public void InitializeComponent()
    {
      checkBox_linkLabelExLopAny = new CheckBox();
      linkLabelExLopAny = new LinkLabelEx();
      labelLopAnyError = new Label();
      checkBox_comboBoxTypedUrg = new CheckBox();
      comboBoxTypedUrg = new ComboBoxTyped<string>();
      linkLabelUrg_RefResolver = new LinkLabel();
      linkLabelUrg_RefResolver2 = new LinkLabel();
      labelUrgError = new Label();
      label_comboBoxTypedKlic_nclp = new Label();
      comboBoxTypedKlic_nclp = new ComboBoxTyped<string>();
      linkLabelKlic_nclp_RefResolver = new LinkLabel();
      linkLabelKlic_nclp_RefResolver2 = new LinkLabel();
      labelKlic_nclpError = new Label();
      checkBox_textBoxSystspec_klic = new CheckBox();
      textBoxSystspec_klic = new TextBox();
      labelSystspec_klicError = new Label();
      checkBox_comboBoxTypedSyst_sp_klic = new CheckBox();
      comboBoxTypedSyst_sp_klic = new ComboBoxTyped<string>();
      linkLabelSyst_sp_klic_RefResolver = new LinkLabel();
      linkLabelSyst_sp_klic_RefResolver2 = new LinkLabel();
      labelSyst_sp_klicError = new Label();
      checkBox_textBoxSubsp_text = new CheckBox();
      textBoxSubsp_text = new TextBox();
      labelSubsp_textError = new Label();
      checkBox_comboBoxTypedZiskmat_klic = new CheckBox();
      comboBoxTypedZiskmat_klic = new ComboBoxTyped<string>();
      linkLabelZiskmat_klic_RefResolver = new LinkLabel();
      linkLabelZiskmat_klic_RefResolver2 = new LinkLabel();
      labelZiskmat_klicError = new Label();
      checkBox_comboBoxTypedSpec_proc = new CheckBox();
      comboBoxTypedSpec_proc = new ComboBoxTyped<string>();
      linkLabelSpec_proc_RefResolver = new LinkLabel();
      linkLabelSpec_proc_RefResolver2 = new LinkLabel();
      labelSpec_procError = new Label();
      checkBox_textBoxPozn_lop = new CheckBox();
      textBoxPozn_lop = new TextBox();
      labelPozn_lopError = new Label();
      checkBox_textBoxPozn_lop_lab = new CheckBox();
      textBoxPozn_lop_lab = new TextBox();
      labelPozn_lop_labError = new Label();
      SuspendLayout();
      Controls.Add(checkBox_linkLabelExLopAny);
      Controls.Add(linkLabelExLopAny);
      Controls.Add(labelLopAnyError);
      Controls.Add(checkBox_comboBoxTypedUrg);
      Controls.Add(comboBoxTypedUrg);
      Controls.Add(linkLabelUrg_RefResolver);
      Controls.Add(linkLabelUrg_RefResolver2);
      Controls.Add(labelUrgError);
      Controls.Add(label_comboBoxTypedKlic_nclp);
      Controls.Add(comboBoxTypedKlic_nclp);
      Controls.Add(linkLabelKlic_nclp_RefResolver);
      Controls.Add(linkLabelKlic_nclp_RefResolver2);
      Controls.Add(labelKlic_nclpError);
      Controls.Add(checkBox_textBoxSystspec_klic);
      Controls.Add(textBoxSystspec_klic);
      Controls.Add(labelSystspec_klicError);
      Controls.Add(checkBox_comboBoxTypedSyst_sp_klic);
      Controls.Add(comboBoxTypedSyst_sp_klic);
      Controls.Add(linkLabelSyst_sp_klic_RefResolver);
      Controls.Add(linkLabelSyst_sp_klic_RefResolver2);
      Controls.Add(labelSyst_sp_klicError);
      Controls.Add(checkBox_textBoxSubsp_text);
      Controls.Add(textBoxSubsp_text);
      Controls.Add(labelSubsp_textError);
      Controls.Add(checkBox_comboBoxTypedZiskmat_klic);
      Controls.Add(comboBoxTypedZiskmat_klic);
      Controls.Add(linkLabelZiskmat_klic_RefResolver);
      Controls.Add(linkLabelZiskmat_klic_RefResolver2);
      Controls.Add(labelZiskmat_klicError);
      Controls.Add(checkBox_comboBoxTypedSpec_proc);
      Controls.Add(comboBoxTypedSpec_proc);
      Controls.Add(linkLabelSpec_proc_RefResolver);
      Controls.Add(linkLabelSpec_proc_RefResolver2);
      Controls.Add(labelSpec_procError);
      Controls.Add(checkBox_textBoxPozn_lop);
      Controls.Add(textBoxPozn_lop);
      Controls.Add(labelPozn_lopError);
      Controls.Add(checkBox_textBoxPozn_lop_lab);
      Controls.Add(textBoxPozn_lop_lab);
      Controls.Add(labelPozn_lop_labError);
      // checkBox_linkLabelExLopAny
      checkBox_linkLabelExLopAny.Name = "checkBox_linkLabelExLopAny";
      checkBox_linkLabelExLopAny.Location = new Point(5, 5);
      checkBox_linkLabelExLopAny.Size = new Size(150, 21);
      checkBox_linkLabelExLopAny.Text = "firemní blok";
      checkBox_linkLabelExLopAny.AutoEllipsis = true;
      ControlExtensions.SetToolTip(checkBox_linkLabelExLopAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
      checkBox_linkLabelExLopAny.Padding = new Padding(0);
      checkBox_linkLabelExLopAny.Margin = new Padding(0);
      // linkLabelExLopAny
      linkLabelExLopAny.Name = "linkLabelExLopAny";
      linkLabelExLopAny.Location = new Point(156, 5);
      linkLabelExLopAny.Size = new Size(300, 21);
      linkLabelExLopAny.Text = "Zobrazit";
      ControlExtensions.SetToolTip(linkLabelExLopAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", null);
      linkLabelExLopAny.Padding = new Padding(0);
      linkLabelExLopAny.Margin = new Padding(0);
      // labelLopAnyError
      labelLopAnyError.Name = "labelLopAnyError";
      labelLopAnyError.Location = new Point(457, 5);
      labelLopAnyError.Size = new Size(150, 21);
      labelLopAnyError.AutoEllipsis = true;
      labelLopAnyError.ForeColor = Color.Red;
      labelLopAnyError.Padding = new Padding(0);
      labelLopAnyError.Margin = new Padding(0);
      // checkBox_comboBoxTypedUrg
      checkBox_comboBoxTypedUrg.Name = "checkBox_comboBoxTypedUrg";
      checkBox_comboBoxTypedUrg.Location = new Point(5, 26);
      checkBox_comboBoxTypedUrg.Size = new Size(150, 21);
      checkBox_comboBoxTypedUrg.Text = "urgentnost zpracování požadavku";
      checkBox_comboBoxTypedUrg.AutoEllipsis = true;
      ControlExtensions.SetToolTip(checkBox_comboBoxTypedUrg, "poznámky: 1. implicitní = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#urg_pozn\">urg - poznámky</a>", null);
      checkBox_comboBoxTypedUrg.Padding = new Padding(0);
      checkBox_comboBoxTypedUrg.Margin = new Padding(0);
      // comboBoxTypedUrg
      comboBoxTypedUrg.Name = "comboBoxTypedUrg";
      comboBoxTypedUrg.Location = new Point(156, 26);
      comboBoxTypedUrg.Size = new Size(300, 21);
      comboBoxTypedUrg.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxTypedUrg.DisplayMember = "Text";
      comboBoxTypedUrg.ValueMember = "Value";
      ControlExtensions.SetToolTip(comboBoxTypedUrg, "poznámky: 1. implicitní = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#urg_pozn\">urg - poznámky</a>", null);
      comboBoxTypedUrg.Padding = new Padding(0);
      comboBoxTypedUrg.Margin = new Padding(0);
      // linkLabelUrg_RefResolver
      linkLabelUrg_RefResolver.Name = "linkLabelUrg_RefResolver";
      linkLabelUrg_RefResolver.Location = new Point(457, 26);
      linkLabelUrg_RefResolver.Size = new Size(45, 21);
      linkLabelUrg_RefResolver.Text = "Zobrazit";
      linkLabelUrg_RefResolver.Padding = new Padding(0);
      linkLabelUrg_RefResolver.Margin = new Padding(0);
      // linkLabelUrg_RefResolver2
      linkLabelUrg_RefResolver2.Name = "linkLabelUrg_RefResolver2";
      linkLabelUrg_RefResolver2.Location = new Point(503, 26);
      linkLabelUrg_RefResolver2.Size = new Size(45, 21);
      linkLabelUrg_RefResolver2.Text = "Vybrat";
      linkLabelUrg_RefResolver2.Click += (o, e) =>
      {
        var selected = FormItemSelector.SelectItems<loupVetaType>(Model.urg_ValueSet, "urg");
        if (selected != null && selected.Any()) Model.urg = selected.Select(x => x.klic).First();
      };
      linkLabelUrg_RefResolver2.Padding = new Padding(0);
      linkLabelUrg_RefResolver2.Margin = new Padding(0);
      // labelUrgError
      labelUrgError.Name = "labelUrgError";
      labelUrgError.Location = new Point(549, 26);
      labelUrgError.Size = new Size(150, 21);
      labelUrgError.AutoEllipsis = true;
      labelUrgError.ForeColor = Color.Red;
      labelUrgError.Padding = new Padding(0);
      labelUrgError.Margin = new Padding(0);
      // label_comboBoxTypedKlic_nclp
      label_comboBoxTypedKlic_nclp.Name = "label_comboBoxTypedKlic_nclp";
      label_comboBoxTypedKlic_nclp.Location = new Point(5, 47);
      label_comboBoxTypedKlic_nclp.Size = new Size(150, 21);
      label_comboBoxTypedKlic_nclp.Text = "klíč objednávané položky";
      label_comboBoxTypedKlic_nclp.AutoEllipsis = true;
      ControlExtensions.SetToolTip(label_comboBoxTypedKlic_nclp, "pokyny: 1. jen pro položky NČLP jejichž “vznik” = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", null);
      label_comboBoxTypedKlic_nclp.Padding = new Padding(0);
      label_comboBoxTypedKlic_nclp.Margin = new Padding(0);
      // comboBoxTypedKlic_nclp
      comboBoxTypedKlic_nclp.Name = "comboBoxTypedKlic_nclp";
      comboBoxTypedKlic_nclp.Location = new Point(156, 47);
      comboBoxTypedKlic_nclp.Size = new Size(300, 21);
      comboBoxTypedKlic_nclp.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxTypedKlic_nclp.DisplayMember = "Text";
      comboBoxTypedKlic_nclp.ValueMember = "Value";
      ControlExtensions.SetToolTip(comboBoxTypedKlic_nclp, "pokyny: 1. jen pro položky NČLP jejichž “vznik” = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACQ.htm#klic_nclp_pok\">klic_nclp - pokyny</a>", null);
      comboBoxTypedKlic_nclp.Padding = new Padding(0);
      comboBoxTypedKlic_nclp.Margin = new Padding(0);
      // linkLabelKlic_nclp_RefResolver
      linkLabelKlic_nclp_RefResolver.Name = "linkLabelKlic_nclp_RefResolver";
      linkLabelKlic_nclp_RefResolver.Location = new Point(457, 47);
      linkLabelKlic_nclp_RefResolver.Size = new Size(45, 21);
      linkLabelKlic_nclp_RefResolver.Text = "Zobrazit";
      linkLabelKlic_nclp_RefResolver.Padding = new Padding(0);
      linkLabelKlic_nclp_RefResolver.Margin = new Padding(0);
      // linkLabelKlic_nclp_RefResolver2
      linkLabelKlic_nclp_RefResolver2.Name = "linkLabelKlic_nclp_RefResolver2";
      linkLabelKlic_nclp_RefResolver2.Location = new Point(503, 47);
      linkLabelKlic_nclp_RefResolver2.Size = new Size(45, 21);
      linkLabelKlic_nclp_RefResolver2.Text = "Vybrat";
      linkLabelKlic_nclp_RefResolver2.Click += (o, e) =>
      {
        var selected = FormItemSelector.SelectItems<Nclp.nclppolVetaType>(Model.klic_nclp_ValueSet, "klic_nclp");
        if (selected != null && selected.Any()) Model.klic_nclp = selected.Select(x => x.klic).First();
      };
      linkLabelKlic_nclp_RefResolver2.Padding = new Padding(0);
      linkLabelKlic_nclp_RefResolver2.Margin = new Padding(0);
      // labelKlic_nclpError
      labelKlic_nclpError.Name = "labelKlic_nclpError";
      labelKlic_nclpError.Location = new Point(549, 47);
      labelKlic_nclpError.Size = new Size(150, 21);
      labelKlic_nclpError.AutoEllipsis = true;
      labelKlic_nclpError.ForeColor = Color.Red;
      labelKlic_nclpError.Padding = new Padding(0);
      labelKlic_nclpError.Margin = new Padding(0);
      // checkBox_textBoxSystspec_klic
      checkBox_textBoxSystspec_klic.Name = "checkBox_textBoxSystspec_klic";
      checkBox_textBoxSystspec_klic.Location = new Point(5, 68);
      checkBox_textBoxSystspec_klic.Size = new Size(150, 21);
      checkBox_textBoxSystspec_klic.Text = "systém + specifikace - klíč objednávané položky";
      checkBox_textBoxSystspec_klic.AutoEllipsis = true;
      ControlExtensions.SetToolTip(checkBox_textBoxSystspec_klic, "pokyny: 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.", null);
      checkBox_textBoxSystspec_klic.Padding = new Padding(0);
      checkBox_textBoxSystspec_klic.Margin = new Padding(0);
      // textBoxSystspec_klic
      textBoxSystspec_klic.Name = "textBoxSystspec_klic";
      textBoxSystspec_klic.Location = new Point(156, 68);
      textBoxSystspec_klic.Size = new Size(300, 21);
      textBoxSystspec_klic.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(textBoxSystspec_klic, "pokyny: 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.", null);
      textBoxSystspec_klic.Padding = new Padding(0);
      textBoxSystspec_klic.Margin = new Padding(0);
      // labelSystspec_klicError
      labelSystspec_klicError.Name = "labelSystspec_klicError";
      labelSystspec_klicError.Location = new Point(457, 68);
      labelSystspec_klicError.Size = new Size(150, 21);
      labelSystspec_klicError.AutoEllipsis = true;
      labelSystspec_klicError.ForeColor = Color.Red;
      labelSystspec_klicError.Padding = new Padding(0);
      labelSystspec_klicError.Margin = new Padding(0);
      // checkBox_comboBoxTypedSyst_sp_klic
      checkBox_comboBoxTypedSyst_sp_klic.Name = "checkBox_comboBoxTypedSyst_sp_klic";
      checkBox_comboBoxTypedSyst_sp_klic.Location = new Point(5, 89);
      checkBox_comboBoxTypedSyst_sp_klic.Size = new Size(150, 21);
      checkBox_comboBoxTypedSyst_sp_klic.Text = "klíč specifikace systému objednávané položky";
      checkBox_comboBoxTypedSyst_sp_klic.AutoEllipsis = true;
      ControlExtensions.SetToolTip(checkBox_comboBoxTypedSyst_sp_klic, "pokyny: Od DS 4.26.01 nahrazeno atributem „systspec_klic“! 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.", null);
      checkBox_comboBoxTypedSyst_sp_klic.Padding = new Padding(0);
      checkBox_comboBoxTypedSyst_sp_klic.Margin = new Padding(0);
      // comboBoxTypedSyst_sp_klic
      comboBoxTypedSyst_sp_klic.Name = "comboBoxTypedSyst_sp_klic";
      comboBoxTypedSyst_sp_klic.Location = new Point(156, 89);
      comboBoxTypedSyst_sp_klic.Size = new Size(300, 21);
      comboBoxTypedSyst_sp_klic.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxTypedSyst_sp_klic.DisplayMember = "Text";
      comboBoxTypedSyst_sp_klic.ValueMember = "Value";
      ControlExtensions.SetToolTip(comboBoxTypedSyst_sp_klic, "pokyny: Od DS 4.26.01 nahrazeno atributem „systspec_klic“! 1. slouží ke sdělení specifikace systému, váže se k systému definovanému v objednávané položce NČLP - viz klic_nclp 2. Týká se systémů pro mikrobiologii (indmic=2, 3) 3. Vrací se s výsledkem.", null);
      comboBoxTypedSyst_sp_klic.Padding = new Padding(0);
      comboBoxTypedSyst_sp_klic.Margin = new Padding(0);
      // linkLabelSyst_sp_klic_RefResolver
      linkLabelSyst_sp_klic_RefResolver.Name = "linkLabelSyst_sp_klic_RefResolver";
      linkLabelSyst_sp_klic_RefResolver.Location = new Point(457, 89);
      linkLabelSyst_sp_klic_RefResolver.Size = new Size(45, 21);
      linkLabelSyst_sp_klic_RefResolver.Text = "Zobrazit";
      linkLabelSyst_sp_klic_RefResolver.Padding = new Padding(0);
      linkLabelSyst_sp_klic_RefResolver.Margin = new Padding(0);
      // linkLabelSyst_sp_klic_RefResolver2
      linkLabelSyst_sp_klic_RefResolver2.Name = "linkLabelSyst_sp_klic_RefResolver2";
      linkLabelSyst_sp_klic_RefResolver2.Location = new Point(503, 89);
      linkLabelSyst_sp_klic_RefResolver2.Size = new Size(45, 21);
      linkLabelSyst_sp_klic_RefResolver2.Text = "Vybrat";
      linkLabelSyst_sp_klic_RefResolver2.Click += (o, e) =>
      {
        var selected = FormItemSelector.SelectItems<Nclp.nclpsystVetaType>(Model.syst_sp_klic_ValueSet, "syst_sp_klic");
        if (selected != null && selected.Any()) Model.syst_sp_klic = selected.Select(x => x.klic).First();
      };
      linkLabelSyst_sp_klic_RefResolver2.Padding = new Padding(0);
      linkLabelSyst_sp_klic_RefResolver2.Margin = new Padding(0);
      // labelSyst_sp_klicError
      labelSyst_sp_klicError.Name = "labelSyst_sp_klicError";
      labelSyst_sp_klicError.Location = new Point(549, 89);
      labelSyst_sp_klicError.Size = new Size(150, 21);
      labelSyst_sp_klicError.AutoEllipsis = true;
      labelSyst_sp_klicError.ForeColor = Color.Red;
      labelSyst_sp_klicError.Padding = new Padding(0);
      labelSyst_sp_klicError.Margin = new Padding(0);
      // checkBox_textBoxSubsp_text
      checkBox_textBoxSubsp_text.Name = "checkBox_textBoxSubsp_text";
      checkBox_textBoxSubsp_text.Location = new Point(5, 110);
      checkBox_textBoxSubsp_text.Size = new Size(150, 21);
      checkBox_textBoxSubsp_text.Text = "subspecifikace doplňující specifikaci systému, upřesnění";
      checkBox_textBoxSubsp_text.AutoEllipsis = true;
      ControlExtensions.SetToolTip(checkBox_textBoxSubsp_text, "pokyny: 1. fakultativní doplnění k syst_sp_klic (upřesnění lokalizace aj. údaje) 2. Vrací se s výsledkem.", null);
      checkBox_textBoxSubsp_text.Padding = new Padding(0);
      checkBox_textBoxSubsp_text.Margin = new Padding(0);
      // textBoxSubsp_text
      textBoxSubsp_text.Name = "textBoxSubsp_text";
      textBoxSubsp_text.Location = new Point(156, 110);
      textBoxSubsp_text.Size = new Size(300, 21);
      textBoxSubsp_text.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(textBoxSubsp_text, "pokyny: 1. fakultativní doplnění k syst_sp_klic (upřesnění lokalizace aj. údaje) 2. Vrací se s výsledkem.", null);
      textBoxSubsp_text.Padding = new Padding(0);
      textBoxSubsp_text.Margin = new Padding(0);
      // labelSubsp_textError
      labelSubsp_textError.Name = "labelSubsp_textError";
      labelSubsp_textError.Location = new Point(457, 110);
      labelSubsp_textError.Size = new Size(150, 21);
      labelSubsp_textError.AutoEllipsis = true;
      labelSubsp_textError.ForeColor = Color.Red;
      labelSubsp_textError.Padding = new Padding(0);
      labelSubsp_textError.Margin = new Padding(0);
      // checkBox_comboBoxTypedZiskmat_klic
      checkBox_comboBoxTypedZiskmat_klic.Name = "checkBox_comboBoxTypedZiskmat_klic";
      checkBox_comboBoxTypedZiskmat_klic.Location = new Point(5, 131);
      checkBox_comboBoxTypedZiskmat_klic.Size = new Size(150, 21);
      checkBox_comboBoxTypedZiskmat_klic.Text = "způsob získání zasílaného materiálu (vzorku) - klíč";
      checkBox_comboBoxTypedZiskmat_klic.AutoEllipsis = true;
      ControlExtensions.SetToolTip(checkBox_comboBoxTypedZiskmat_klic, "pokyny: 1. doplňující informace ke specifikaci systému syst_sp_klic 2. Vrací se s výsledkem.", null);
      checkBox_comboBoxTypedZiskmat_klic.Padding = new Padding(0);
      checkBox_comboBoxTypedZiskmat_klic.Margin = new Padding(0);
      // comboBoxTypedZiskmat_klic
      comboBoxTypedZiskmat_klic.Name = "comboBoxTypedZiskmat_klic";
      comboBoxTypedZiskmat_klic.Location = new Point(156, 131);
      comboBoxTypedZiskmat_klic.Size = new Size(300, 21);
      comboBoxTypedZiskmat_klic.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxTypedZiskmat_klic.DisplayMember = "Text";
      comboBoxTypedZiskmat_klic.ValueMember = "Value";
      ControlExtensions.SetToolTip(comboBoxTypedZiskmat_klic, "pokyny: 1. doplňující informace ke specifikaci systému syst_sp_klic 2. Vrací se s výsledkem.", null);
      comboBoxTypedZiskmat_klic.Padding = new Padding(0);
      comboBoxTypedZiskmat_klic.Margin = new Padding(0);
      // linkLabelZiskmat_klic_RefResolver
      linkLabelZiskmat_klic_RefResolver.Name = "linkLabelZiskmat_klic_RefResolver";
      linkLabelZiskmat_klic_RefResolver.Location = new Point(457, 131);
      linkLabelZiskmat_klic_RefResolver.Size = new Size(45, 21);
      linkLabelZiskmat_klic_RefResolver.Text = "Zobrazit";
      linkLabelZiskmat_klic_RefResolver.Padding = new Padding(0);
      linkLabelZiskmat_klic_RefResolver.Margin = new Padding(0);
      // linkLabelZiskmat_klic_RefResolver2
      linkLabelZiskmat_klic_RefResolver2.Name = "linkLabelZiskmat_klic_RefResolver2";
      linkLabelZiskmat_klic_RefResolver2.Location = new Point(503, 131);
      linkLabelZiskmat_klic_RefResolver2.Size = new Size(45, 21);
      linkLabelZiskmat_klic_RefResolver2.Text = "Vybrat";
      linkLabelZiskmat_klic_RefResolver2.Click += (o, e) =>
      {
        var selected = FormItemSelector.SelectItems<Nclp.ncmpzzmVetaType>(Model.ziskmat_klic_ValueSet, "ziskmat_klic");
        if (selected != null && selected.Any()) Model.ziskmat_klic = selected.Select(x => x.klic).First();
      };
      linkLabelZiskmat_klic_RefResolver2.Padding = new Padding(0);
      linkLabelZiskmat_klic_RefResolver2.Margin = new Padding(0);
      // labelZiskmat_klicError
      labelZiskmat_klicError.Name = "labelZiskmat_klicError";
      labelZiskmat_klicError.Location = new Point(549, 131);
      labelZiskmat_klicError.Size = new Size(150, 21);
      labelZiskmat_klicError.AutoEllipsis = true;
      labelZiskmat_klicError.ForeColor = Color.Red;
      labelZiskmat_klicError.Padding = new Padding(0);
      labelZiskmat_klicError.Margin = new Padding(0);
      // checkBox_comboBoxTypedSpec_proc
      checkBox_comboBoxTypedSpec_proc.Name = "checkBox_comboBoxTypedSpec_proc";
      checkBox_comboBoxTypedSpec_proc.Location = new Point(5, 152);
      checkBox_comboBoxTypedSpec_proc.Size = new Size(150, 21);
      checkBox_comboBoxTypedSpec_proc.Text = "specifikace procedury (v případě zástupné procedury) - klíč";
      checkBox_comboBoxTypedSpec_proc.AutoEllipsis = true;
      ControlExtensions.SetToolTip(checkBox_comboBoxTypedSpec_proc, "pokyny: uvádí se fakultativně v případě, je-li ve sdělované položce (viz klic_nclp) uvedena zástupná procedura (např. IA); jedná se o upřesnění procedury sdělované laboratoři - tato procedura je objednavatelem požadována nebo preferována", null);
      checkBox_comboBoxTypedSpec_proc.Padding = new Padding(0);
      checkBox_comboBoxTypedSpec_proc.Margin = new Padding(0);
      // comboBoxTypedSpec_proc
      comboBoxTypedSpec_proc.Name = "comboBoxTypedSpec_proc";
      comboBoxTypedSpec_proc.Location = new Point(156, 152);
      comboBoxTypedSpec_proc.Size = new Size(300, 21);
      comboBoxTypedSpec_proc.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxTypedSpec_proc.DisplayMember = "Text";
      comboBoxTypedSpec_proc.ValueMember = "Value";
      ControlExtensions.SetToolTip(comboBoxTypedSpec_proc, "pokyny: uvádí se fakultativně v případě, je-li ve sdělované položce (viz klic_nclp) uvedena zástupná procedura (např. IA); jedná se o upřesnění procedury sdělované laboratoři - tato procedura je objednavatelem požadována nebo preferována", null);
      comboBoxTypedSpec_proc.Padding = new Padding(0);
      comboBoxTypedSpec_proc.Margin = new Padding(0);
      // linkLabelSpec_proc_RefResolver
      linkLabelSpec_proc_RefResolver.Name = "linkLabelSpec_proc_RefResolver";
      linkLabelSpec_proc_RefResolver.Location = new Point(457, 152);
      linkLabelSpec_proc_RefResolver.Size = new Size(45, 21);
      linkLabelSpec_proc_RefResolver.Text = "Zobrazit";
      linkLabelSpec_proc_RefResolver.Padding = new Padding(0);
      linkLabelSpec_proc_RefResolver.Margin = new Padding(0);
      // linkLabelSpec_proc_RefResolver2
      linkLabelSpec_proc_RefResolver2.Name = "linkLabelSpec_proc_RefResolver2";
      linkLabelSpec_proc_RefResolver2.Location = new Point(503, 152);
      linkLabelSpec_proc_RefResolver2.Size = new Size(45, 21);
      linkLabelSpec_proc_RefResolver2.Text = "Vybrat";
      linkLabelSpec_proc_RefResolver2.Click += (o, e) =>
      {
        var selected = FormItemSelector.SelectItems<Nclp.nclpprocVetaType>(Model.spec_proc_ValueSet, "spec_proc");
        if (selected != null && selected.Any()) Model.spec_proc = selected.Select(x => x.klic).First();
      };
      linkLabelSpec_proc_RefResolver2.Padding = new Padding(0);
      linkLabelSpec_proc_RefResolver2.Margin = new Padding(0);
      // labelSpec_procError
      labelSpec_procError.Name = "labelSpec_procError";
      labelSpec_procError.Location = new Point(549, 152);
      labelSpec_procError.Size = new Size(150, 21);
      labelSpec_procError.AutoEllipsis = true;
      labelSpec_procError.ForeColor = Color.Red;
      labelSpec_procError.Padding = new Padding(0);
      labelSpec_procError.Margin = new Padding(0);
      // checkBox_textBoxPozn_lop
      checkBox_textBoxPozn_lop.Name = "checkBox_textBoxPozn_lop";
      checkBox_textBoxPozn_lop.Location = new Point(5, 173);
      checkBox_textBoxPozn_lop.Size = new Size(150, 21);
      checkBox_textBoxPozn_lop.Text = "krátké sdělení primárního objednavatele laboratoři k tomuto bloku";
      checkBox_textBoxPozn_lop.AutoEllipsis = true;
      ControlExtensions.SetToolTip(checkBox_textBoxPozn_lop, "pokyny: slouží primárnímu objednavateli při objednávání do LIS, není vraceno jako celek (v případě potřeby může být zpracováno a vloženo do zprávy)", null);
      checkBox_textBoxPozn_lop.Padding = new Padding(0);
      checkBox_textBoxPozn_lop.Margin = new Padding(0);
      // textBoxPozn_lop
      textBoxPozn_lop.Name = "textBoxPozn_lop";
      textBoxPozn_lop.Location = new Point(156, 173);
      textBoxPozn_lop.Size = new Size(300, 21);
      textBoxPozn_lop.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(textBoxPozn_lop, "pokyny: slouží primárnímu objednavateli při objednávání do LIS, není vraceno jako celek (v případě potřeby může být zpracováno a vloženo do zprávy)", null);
      textBoxPozn_lop.Padding = new Padding(0);
      textBoxPozn_lop.Margin = new Padding(0);
      // labelPozn_lopError
      labelPozn_lopError.Name = "labelPozn_lopError";
      labelPozn_lopError.Location = new Point(457, 173);
      labelPozn_lopError.Size = new Size(150, 21);
      labelPozn_lopError.AutoEllipsis = true;
      labelPozn_lopError.ForeColor = Color.Red;
      labelPozn_lopError.Padding = new Padding(0);
      labelPozn_lopError.Margin = new Padding(0);
      // checkBox_textBoxPozn_lop_lab
      checkBox_textBoxPozn_lop_lab.Name = "checkBox_textBoxPozn_lop_lab";
      checkBox_textBoxPozn_lop_lab.Location = new Point(5, 194);
      checkBox_textBoxPozn_lop_lab.Size = new Size(150, 21);
      checkBox_textBoxPozn_lop_lab.Text = "krátké sdělení laboratoře směrem k externí laboratoři k tomuto bloku";
      checkBox_textBoxPozn_lop_lab.AutoEllipsis = true;
      ControlExtensions.SetToolTip(checkBox_textBoxPozn_lop_lab, "pokyny: slouží při předávání z LIS do LIS směrem k externí (smluvní nebo referenční) laboratoři, která objednávku zpracuje; v DS4 se řeší cestou klin. událostí LAB.PRED.SMLUV LAB.PRED.REF", null);
      checkBox_textBoxPozn_lop_lab.Padding = new Padding(0);
      checkBox_textBoxPozn_lop_lab.Margin = new Padding(0);
      // textBoxPozn_lop_lab
      textBoxPozn_lop_lab.Name = "textBoxPozn_lop_lab";
      textBoxPozn_lop_lab.Location = new Point(156, 194);
      textBoxPozn_lop_lab.Size = new Size(300, 21);
      textBoxPozn_lop_lab.BorderStyle = BorderStyle.FixedSingle;
      ControlExtensions.SetToolTip(textBoxPozn_lop_lab, "pokyny: slouží při předávání z LIS do LIS směrem k externí (smluvní nebo referenční) laboratoři, která objednávku zpracuje; v DS4 se řeší cestou klin. událostí LAB.PRED.SMLUV LAB.PRED.REF", null);
      textBoxPozn_lop_lab.Padding = new Padding(0);
      textBoxPozn_lop_lab.Margin = new Padding(0);
      // labelPozn_lop_labError
      labelPozn_lop_labError.Name = "labelPozn_lop_labError";
      labelPozn_lop_labError.Location = new Point(457, 194);
      labelPozn_lop_labError.Size = new Size(150, 21);
      labelPozn_lop_labError.AutoEllipsis = true;
      labelPozn_lop_labError.ForeColor = Color.Red;
      labelPozn_lop_labError.Padding = new Padding(0);
      labelPozn_lop_labError.Margin = new Padding(0);
      // UserControlLopType
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      Padding = new Padding(5);
      Margin = new Padding(0);
      ClientSize = new Size(700, 220);
      Name = "userControlLopType";
      Text = "userControlLopType";
      ResumeLayout(false);
    }

    /// <summary>
    /// Lists every control in declaration order and skips entries whose text is empty.
    /// </summary>
    public override string ToString()
    {
      // components comes first. Standard WinForms controls give a string that starts with their
      // type name even when their Text is empty, so for them only a null entry is dropped.
      object[] parts = new object[]
      {
        components, checkBox_linkLabelExLopAny, linkLabelExLopAny, labelLopAnyError,
        checkBox_comboBoxTypedUrg, comboBoxTypedUrg, linkLabelUrg_RefResolver, linkLabelUrg_RefResolver2, labelUrgError,
        label_comboBoxTypedKlic_nclp, comboBoxTypedKlic_nclp, linkLabelKlic_nclp_RefResolver, linkLabelKlic_nclp_RefResolver2, labelKlic_nclpError,
        checkBox_textBoxSystspec_klic, textBoxSystspec_klic, labelSystspec_klicError,
        checkBox_comboBoxTypedSyst_sp_klic, comboBoxTypedSyst_sp_klic, linkLabelSyst_sp_klic_RefResolver, linkLabelSyst_sp_klic_RefResolver2, labelSyst_sp_klicError,
        checkBox_textBoxSubsp_text, textBoxSubsp_text, labelSubsp_textError,
        checkBox_comboBoxTypedZiskmat_klic, comboBoxTypedZiskmat_klic, linkLabelZiskmat_klic_RefResolver, linkLabelZiskmat_klic_RefResolver2, labelZiskmat_klicError,
        checkBox_comboBoxTypedSpec_proc, comboBoxTypedSpec_proc, linkLabelSpec_proc_RefResolver, linkLabelSpec_proc_RefResolver2, labelSpec_procError,
        checkBox_textBoxPozn_lop, textBoxPozn_lop, labelPozn_lopError,
        checkBox_textBoxPozn_lop_lab, textBoxPozn_lop_lab, labelPozn_lop_labError
      };
      // string.Concat turns a null element into "", so the Where clause drops null controls as
      // well as empty ones.
      return LinqUtil.Join(parts.Select(o => string.Concat(o)).Where(o => o != ""), ", ");
    }

    /// <summary>
    /// Keeps each control in step with its model field and refreshes that field's error label.
    /// Property names not listed here are ignored.
    /// </summary>
    private void HandlePropertyChanged(object o, PropertyChangedEventArgs e)
    {
      // For the block, only the checkbox and the binding are updated. Visibility follows from the
      // checkbox's own CheckedChanged handler.
      if (e.PropertyName == "lopAny")
      {
        // Assigning Checked runs the checkbox handler when the state flips, which shows or hides
        // the link label and, on checking, binds the block.
        checkBox_linkLabelExLopAny.Checked = Model.lopAny != null;
        // A null block is not bound, so the link label keeps its previous block, which the
        // checkbox handler can reuse.
        if (Model.lopAny != null) linkLabelExLopAny.BindExact(Model.lopAny);
      }
      else if (e.PropertyName == "urg")
      {
        // Assigning Value may raise SelectedValueChanged. The change handler then writes the same
        // value back into the model and sets the checkbox from it, so a picked key also turns the
        // optional field on.
        comboBoxTypedUrg.Value = Model.urg;
        // Each branch revalidates after its editor is updated, so the error label also follows
        // changes made by pickers and dialogs.
        SetValidationResult(Model.ValidateUrg, labelUrgError);
      }
      else if (e.PropertyName == "klic_nclp")
      {
        // The ordered item has no checkbox, so only the combo value and its error label change.
        comboBoxTypedKlic_nclp.Value = Model.klic_nclp;
        SetValidationResult(Model.ValidateKlic_nclp, labelKlic_nclpError);
      }
      else if (e.PropertyName == "systspec_klic")
      {
        // Setting Text raises TextChanged, which maps "" to null and sets the checkbox from the
        // result.
        textBoxSystspec_klic.Text = Model.systspec_klic;
        SetValidationResult(Model.ValidateSystspec_klic, labelSystspec_klicError);
      }
      else if (e.PropertyName == "syst_sp_klic")
      {
        // Same as urg: a key set from outside also checks the row through the change method.
        comboBoxTypedSyst_sp_klic.Value = Model.syst_sp_klic;
        SetValidationResult(Model.ValidateSyst_sp_klic, labelSyst_sp_klicError);
      }
      else if (e.PropertyName == "subsp_text")
      {
        // Like systspec_klic, a null field empties the box, and TextChanged then unchecks and
        // disables it.
        textBoxSubsp_text.Text = Model.subsp_text;
        SetValidationResult(Model.ValidateSubsp_text, labelSubsp_textError);
      }
      else if (e.PropertyName == "ziskmat_klic")
      {
        // Same combo handling as urg.
        comboBoxTypedZiskmat_klic.Value = Model.ziskmat_klic;
        SetValidationResult(Model.ValidateZiskmat_klic, labelZiskmat_klicError);
      }
      else if (e.PropertyName == "spec_proc")
      {
        // Same combo handling as urg.
        comboBoxTypedSpec_proc.Value = Model.spec_proc;
        SetValidationResult(Model.ValidateSpec_proc, labelSpec_procError);
      }
      else if (e.PropertyName == "pozn_lop")
      {
        // Same text handling as systspec_klic.
        textBoxPozn_lop.Text = Model.pozn_lop;
        SetValidationResult(Model.ValidatePozn_lop, labelPozn_lopError);
      }
      else if (e.PropertyName == "pozn_lop_lab")
      {
        // Same text handling as systspec_klic.
        textBoxPozn_lop_lab.Text = Model.pozn_lop_lab;
        SetValidationResult(Model.ValidatePozn_lop_lab, labelPozn_lop_labError);
      }
    }
    #endregion
  }
}
