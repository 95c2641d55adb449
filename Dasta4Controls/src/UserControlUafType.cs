/*
 * Builds a WinForms editor for one urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType model and keeps the
 * controls and the model in step in both directions. InitializeComponent creates twelve rows of
 * controls. Each row has a label or check box, an input, in some rows Zobrazit and Vybrat links,
 * and a red error label. BindExact loads the model into the controls and attaches the control
 * handlers once. It also subscribes to the model's PropertyChanged, so changes made outside the
 * controls reach them. User edits go through the per-field Changed methods, which write the model,
 * sync the row's check box and rerun that field's validator. The constructor must have built the
 * controls before Bind or BindExact runs, because binding reads and writes every one of them.
 */
using Util = obvaRel.Util;

using System.Linq;

using obvaRel.Controls;

namespace Dasta4
{
  /// <summary>
  /// Ctx, SetValidationResult and OnBound are used unqualified but are not declared in this class,
  /// so they are members inherited from UserControlBaseWithCtx&lt;Ctx&gt;.
  /// </summary>
  public class UserControlUafType: obvaRel.Controls.UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// ToString includes this field. Nothing in this class assigns it, so while it stays null its
    /// entry is empty and filtered out.
    /// </summary>
    public System.ComponentModel.IContainer components;
    /// <summary>
    /// Optional fields use a check box as their caption. Ticking it puts the element into the
    /// model, and unticking it sets the element to null.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedAlerg_lek_klic;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedAlerg_lek_klic;
    /// <summary>
    /// The Zobrazit link opens a dialog on the referenced record. Its Click handler is attached in
    /// BindExact.
    /// </summary>
    public System.Windows.Forms.LinkLabel linkLabelAlerg_lek_klic_RefResolver;
    /// <summary>
    /// The Vybrat link's Click handler is attached in InitializeComponent, so it exists once per
    /// control. It calls FormItemSelector.SelectItems on the field's value set and stores the klic
    /// of the first item returned. A null or empty selection leaves the model unchanged.
    /// </summary>
    public System.Windows.Forms.LinkLabel linkLabelAlerg_lek_klic_RefResolver2;
    public System.Windows.Forms.Label labelAlerg_lek_klicError;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedAlerg_nelek_klic;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedAlerg_nelek_klic;
    public System.Windows.Forms.LinkLabel linkLabelAlerg_nelek_klic_RefResolver;
    public System.Windows.Forms.LinkLabel linkLabelAlerg_nelek_klic_RefResolver2;
    public System.Windows.Forms.Label labelAlerg_nelek_klicError;
    public System.Windows.Forms.CheckBox checkBox_textBoxAlerg_text;
    public System.Windows.Forms.TextBox textBoxAlerg_text;
    public System.Windows.Forms.Label labelAlerg_textError;
    public System.Windows.Forms.CheckBox checkBox_linkLabelExUafAny;
    public obvaRel.Controls.LinkLabelEx linkLabelExUafAny;
    public System.Windows.Forms.Label labelUafAnyError;
    /// <summary>
    /// typ_agens and typ_reakce use a plain label instead of a check box, because they have no
    /// on/off switch and are cleared through their blank list entry.
    /// </summary>
    public System.Windows.Forms.Label label_comboBoxTypedTyp_agens;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp_agens;
    public System.Windows.Forms.Label labelTyp_agensError;
    public System.Windows.Forms.Label label_comboBoxTypedTyp_reakce;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp_reakce;
    public System.Windows.Forms.Label labelTyp_reakceError;
    public System.Windows.Forms.CheckBox checkBox_textBoxAlerg_info;
    public System.Windows.Forms.TextBox textBoxAlerg_info;
    public System.Windows.Forms.Label labelAlerg_infoError;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedAr_klic;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedAr_klic;
    public System.Windows.Forms.LinkLabel linkLabelAr_klic_RefResolver;
    public System.Windows.Forms.LinkLabel linkLabelAr_klic_RefResolver2;
    public System.Windows.Forms.Label labelAr_klicError;
    public System.Windows.Forms.CheckBox checkBox_textBoxAr_text;
    public System.Windows.Forms.TextBox textBoxAr_text;
    public System.Windows.Forms.Label labelAr_textError;
    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedSzp_klic;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedSzp_klic;
    public System.Windows.Forms.LinkLabel linkLabelSzp_klic_RefResolver;
    public System.Windows.Forms.LinkLabel linkLabelSzp_klic_RefResolver2;
    public System.Windows.Forms.Label labelSzp_klicError;
    public System.Windows.Forms.CheckBox checkBox_textBoxSzp_text;
    public System.Windows.Forms.TextBox textBoxSzp_text;
    public System.Windows.Forms.Label labelSzp_textError;
    public System.Windows.Forms.CheckBox checkBox_textBoxInfo_text;
    public System.Windows.Forms.TextBox textBoxInfo_text;
    public System.Windows.Forms.Label labelInfo_textError;

    /// <summary>
    /// This stays null until the first BindExact. The lambdas read Model each time they fire, so
    /// after a rebind they act on the new model rather than the one they were attached under.
    /// </summary>
    urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType model;
    /// <summary>
    /// BindExact sets this to true only after every handler is attached. Each later bind skips all
    /// the attach steps.
    /// </summary>
    bool handlersAttached;
    /// <summary>
    /// The delegate is kept so the next bind can remove it from the old model. A new delegate is
    /// built on every bind.
    /// </summary>
    System.ComponentModel.PropertyChangedEventHandler modelPropertyChanged;
    /// <summary>
    /// The setter only stores the reference and does no binding. If Model is assigned directly and
    /// BindExact is then called with the same object, the equality check returns early and the
    /// controls are never loaded.
    /// </summary>
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType Model { get => model; set => model = value; }

    /// <summary>
    /// This hands the bound model to the base class as its validation target. It is null before the
    /// first bind.
    /// </summary>
    public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }

    /// <summary>
    /// Zobrazit dialogs receive this profile, so nested records are validated under the same
    /// profile as this control.
    /// </summary>
    obvaRel.Xsd.ValidationProfile profile;
    public override obvaRel.Xsd.ValidationProfile Profile { get => profile; set => profile = value; }

    /// <summary>
    /// Only the controls are built here. Nothing shows model data until Bind or BindExact runs.
    /// </summary>
    public UserControlUafType()
    {
      InitializeComponent();
    }

    /// <summary>
    /// A model of any other type fails the cast with InvalidCastException. A null model on a
    /// control that was never bound matches the null Model and returns at once in BindExact.
    /// </summary>
    public override void Bind(obvaRel.Xsd.IValidatable model)
    {
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType) model);
    }

    /// <summary>
    /// Every field row follows the same sequence: show the validator result, fill the list where
    /// there is one, set the value, set the check box, attach handlers, then set the check box
    /// again. After the rows come the PropertyChanged subscription, layout, and OnBound last.
    /// Keeping this order preserves the rule that the first check box write cannot reach the model.
    /// </summary>
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.uafType model)
    {
      // Binding the same model again returns here before any handler is attached, so repeated
      // calls never stack duplicate Click, TextChanged or PropertyChanged handlers. Binding a
      // different model attaches the control handlers only once, and they read Model, the current
      // one; the PropertyChanged handler moves from the old model to the new one.
      if (Model == model)
        return;
      // On the first bind Model is null, so this step is skipped. On later binds it stops the old
      // model from refreshing controls that now show the new one.
      if (Model != null && modelPropertyChanged != null)
        ((System.ComponentModel.INotifyPropertyChanged) Model).PropertyChanged -= modelPropertyChanged;
      // Everything below, including the lambdas, reads the model through Model, so it has to be
      // assigned before any of them run.
      Model = model;
      // The Zobrazit links open a modal dialog on the referenced record and do nothing while the
      // reference is null. Each dialog control receives this control's Profile and Ctx so it
      // validates under the same rules.
      if (!handlersAttached)
        linkLabelAlerg_lek_klic_RefResolver.Click += (o, e) =>
      {
        // Here, and in each Zobrazit handler below, the check reads the reference when the link is
        // clicked, not when it was bound. A reference set later through the model can therefore be
        // opened without rebinding.
        if (Model.alerg_lek_klic_RefResolver == null)
          return;
        var userControl = new UserControlEactingVetaType {
          Profile = Profile,
          Ctx = Ctx
        };
        userControl.BindExact(Model.alerg_lek_klic_RefResolver);
        var formDialog = new FormDialog(userControl) {
          Text = "alergen typu lék - klíč"
        };
        // The dialog result is discarded. Closing the dialog by any means leaves this control
        // unchanged, and nothing here refreshes from the record shown.
        _ = formDialog.ShowDialog();
      }
      ;
      if (!handlersAttached)
        linkLabelAlerg_nelek_klic_RefResolver.Click += (o, e) =>
      {
        if (Model.alerg_nelek_klic_RefResolver == null)
          return;
        var userControl = new UserControlEalergenVetaType {
          Profile = Profile,
          Ctx = Ctx
        };
        userControl.BindExact(Model.alerg_nelek_klic_RefResolver);
        var formDialog = new FormDialog(userControl) {
          Text = "alergen typu ne lék - klíč"
        };
        _ = formDialog.ShowDialog();
      }
      ;
      // For the any-block, the link that opens the dialog is the LinkLabelEx in the input column.
      // That control is hidden whenever the check box is off.
      if (!handlersAttached)
        linkLabelExUafAny.Click += (o, e) =>
      {
        if (Model.uafAny == null)
          return;
        var userControl = new UserControlAnyType {
          Profile = Profile,
          Ctx = Ctx
        };
        userControl.BindExact(Model.uafAny);
        var formDialog = new FormDialog(userControl) {
          Text = "firemní blok"
        };
        _ = formDialog.ShowDialog();
      }
      ;
      if (!handlersAttached)
        linkLabelAr_klic_RefResolver.Click += (o, e) =>
      {
        if (Model.ar_klic_RefResolver == null)
          return;
        var userControl = new UserControlEalergreVetaType {
          Profile = Profile,
          Ctx = Ctx
        };
        userControl.BindExact(Model.ar_klic_RefResolver);
        var formDialog = new FormDialog(userControl) {
          Text = "popis alergické reakce - klíč"
        };
        _ = formDialog.ShowDialog();
      }
      ;
      if (!handlersAttached)
        linkLabelSzp_klic_RefResolver.Click += (o, e) =>
      {
        if (Model.szp_klic_RefResolver == null)
          return;
        var userControl = new UserControlEzavazVetaType {
          Profile = Profile,
          Ctx = Ctx
        };
        userControl.BindExact(Model.szp_klic_RefResolver);
        var formDialog = new FormDialog(userControl) {
          Text = "stupeň závažnosti projevu - klíč"
        };
        _ = formDialog.ShowDialog();
      }
      ;
      // alerg_lek_klic
      SetValidationResult(Model.ValidateAlerg_lek_klic, labelAlerg_lek_klicError);
      // The list is rebuilt from the model's value set on every bind, with klic as Value and nazev
      // as Text. No blank entry is added, so this combo cannot be cleared by selection, only
      // through its check box. The list must be set before the value below, so the value can be
      // matched against its entries.
      comboBoxTypedAlerg_lek_klic.DataSource = Model.alerg_lek_klic_ValueSet.Select(o => new TextValue {
        Value = o.klic,
        Text = o.nazev
      }  ).ToArray();
      // This selects the model's key in the list filled just above. On the first bind no handler
      // exists yet, so the selection does not write back into the model.
      Util.ControlUtil.SetValue(comboBoxTypedAlerg_lek_klic, Model.alerg_lek_klic);
      // This first pass sets the check box before the CheckedChanged handler below is attached, so
      // it cannot write back into the model while the form is still being loaded.
      checkBox_comboBoxTypedAlerg_lek_klic.Checked = comboBoxTypedAlerg_lek_klic.Visible = Model.alerg_lek_klic != null;
      if (!handlersAttached)
        comboBoxTypedAlerg_lek_klic.TextChanged += (o, e) => ComboBoxTypedAlerg_lek_klicChanged();
      if (!handlersAttached)
        comboBoxTypedAlerg_lek_klic.SelectedValueChanged += (o, e) => ComboBoxTypedAlerg_lek_klicChanged();
      if (!handlersAttached)
        checkBox_comboBoxTypedAlerg_lek_klic.CheckedChanged += (e, o) =>
      {
        // The error label is hidden together with the field, so a cleared optional field shows no
        // stale message. Checking the box copies the combo's current value straight into the
        // model, which may be null if nothing is selected.
        labelAlerg_lek_klicError.Visible = comboBoxTypedAlerg_lek_klic.Visible = checkBox_comboBoxTypedAlerg_lek_klic.Checked;
        if (checkBox_comboBoxTypedAlerg_lek_klic.Checked)
        {
          Model.alerg_lek_klic = comboBoxTypedAlerg_lek_klic.Value;
          // Focus moves to the combo so the user can pick a key straight after ticking the box.
          comboBoxTypedAlerg_lek_klic.Select();
        }
        else
          Model.alerg_lek_klic = null;
      }
      ;
      // The second pass runs after the handler is attached, with the same value. Checked only
      // changes if something altered the model in between, so in the usual case no CheckedChanged
      // fires and the model is left as loaded.
      comboBoxTypedAlerg_lek_klic.Visible = checkBox_comboBoxTypedAlerg_lek_klic.Checked = Model.alerg_lek_klic != null;
      // alerg_nelek_klic
      SetValidationResult(Model.ValidateAlerg_nelek_klic, labelAlerg_nelek_klicError);
      comboBoxTypedAlerg_nelek_klic.DataSource = Model.alerg_nelek_klic_ValueSet.Select(o => new TextValue {
        Value = o.klic,
        Text = o.nazev
      }  ).ToArray();
      Util.ControlUtil.SetValue(comboBoxTypedAlerg_nelek_klic, Model.alerg_nelek_klic);
      // The same two-pass check box pattern is used for this row and for every later optional row.
      checkBox_comboBoxTypedAlerg_nelek_klic.Checked = comboBoxTypedAlerg_nelek_klic.Visible = Model.alerg_nelek_klic != null;
      if (!handlersAttached)
        comboBoxTypedAlerg_nelek_klic.TextChanged += (o, e) => ComboBoxTypedAlerg_nelek_klicChanged();
      if (!handlersAttached)
        comboBoxTypedAlerg_nelek_klic.SelectedValueChanged += (o, e) => ComboBoxTypedAlerg_nelek_klicChanged();
      if (!handlersAttached)
        checkBox_comboBoxTypedAlerg_nelek_klic.CheckedChanged += (e, o) =>
      {
        labelAlerg_nelek_klicError.Visible = comboBoxTypedAlerg_nelek_klic.Visible = checkBox_comboBoxTypedAlerg_nelek_klic.Checked;
        if (checkBox_comboBoxTypedAlerg_nelek_klic.Checked)
        {
          Model.alerg_nelek_klic = comboBoxTypedAlerg_nelek_klic.Value;
          comboBoxTypedAlerg_nelek_klic.Select();
        }
        else
          Model.alerg_nelek_klic = null;
      }
      ;
      comboBoxTypedAlerg_nelek_klic.Visible = checkBox_comboBoxTypedAlerg_nelek_klic.Checked = Model.alerg_nelek_klic != null;
      // alerg_text
      SetValidationResult(Model.ValidateAlerg_text, labelAlerg_textError);
      // A null model text gives an empty Text. On a rebind the TextChanged handler is already
      // attached. It then maps that "" back to null and unticks the box, so the model keeps null.
      textBoxAlerg_text.Text = Model.alerg_text;
      checkBox_textBoxAlerg_text.Checked = textBoxAlerg_text.Enabled = Model.alerg_text != null;
      if (!handlersAttached)
        textBoxAlerg_text.TextChanged += (o, e) => TextBoxAlerg_textChanged();
      if (!handlersAttached)
        textBoxAlerg_text.KeyUp += (o, e) => TextBoxAlerg_textChanged();
      if (!handlersAttached)
        checkBox_textBoxAlerg_text.CheckedChanged += (e, o) =>
      {
        // The error label follows the check box. An unticked text field shows no message even
        // though its last text stays on view.
        labelAlerg_textError.Visible = textBoxAlerg_text.Enabled = checkBox_textBoxAlerg_text.Checked;
        if (checkBox_textBoxAlerg_text.Checked)
        {
          Model.alerg_text = textBoxAlerg_text.Text;
          textBoxAlerg_text.Select();
        }
        else
          Model.alerg_text = null;
      }
      ;
      // Text fields are disabled rather than hidden when unchecked, so their last text stays on
      // view. Checking the box again writes that text back into the model.
      textBoxAlerg_text.Enabled = checkBox_textBoxAlerg_text.Checked = Model.alerg_text != null;
      // uafAny
      if (Model.uafAny != null)
        linkLabelExUafAny.BindExact(Model.uafAny);
      // On a rebind the CheckedChanged handler below is already attached. Setting Checked to true
      // here then runs it, and because uafAny is already set, it only binds the block again.
      checkBox_linkLabelExUafAny.Checked = linkLabelExUafAny.Visible = Model.uafAny != null;
      if (!handlersAttached)
        checkBox_linkLabelExUafAny.CheckedChanged += (o, e) =>
      {
        linkLabelExUafAny.Visible = checkBox_linkLabelExUafAny.Checked;
        if (checkBox_linkLabelExUafAny.Checked)
        {
          // When the block is switched back on, an AnyType the link label still holds from earlier
          // is reused before a new empty one is created. Unchecking and rechecking therefore keeps
          // the block's content within one binding.
          if (Model.uafAny == null)
            Model.uafAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType) linkLabelExUafAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
          // The LinkLabelEx is bound each time the box is ticked, so its Model always matches
          // Model.uafAny while the row is on.
          linkLabelExUafAny.BindExact(Model.uafAny);
        }
        else
        {
          // Only the model is cleared. The LinkLabelEx keeps its last AnyType, which the ticking
          // branch above falls back on.
          Model.uafAny = null;
          linkLabelExUafAny.Visible = checkBox_linkLabelExUafAny.Checked;
        }
      }
      ;
      // typ_agens
      SetValidationResult(Model.ValidateTyp_agens, labelTyp_agensError);
      // The agent type and reaction type have no check box; they are cleared through the first
      // entry of their fixed lists, whose Value is null.
      comboBoxTypedTyp_agens.Value = Model.typ_agens;
      // On a rebind these handlers already exist. The Value assignment just above may then run
      // ComboBoxTypedTyp_agensChanged, which stores the same value back into the model.
      if (!handlersAttached)
        comboBoxTypedTyp_agens.TextChanged += (o, e) => ComboBoxTypedTyp_agensChanged();
      if (!handlersAttached)
        comboBoxTypedTyp_agens.SelectedValueChanged += (o, e) => ComboBoxTypedTyp_agensChanged();
      // typ_reakce
      SetValidationResult(Model.ValidateTyp_reakce, labelTyp_reakceError);
      comboBoxTypedTyp_reakce.Value = Model.typ_reakce;
      if (!handlersAttached)
        comboBoxTypedTyp_reakce.TextChanged += (o, e) => ComboBoxTypedTyp_reakceChanged();
      if (!handlersAttached)
        comboBoxTypedTyp_reakce.SelectedValueChanged += (o, e) => ComboBoxTypedTyp_reakceChanged();
      // alerg_info
      SetValidationResult(Model.ValidateAlerg_info, labelAlerg_infoError);
      // This is the same load sequence as alerg_text: an empty Text on rebind becomes null in the
      // model, and the box stays unticked.
      textBoxAlerg_info.Text = Model.alerg_info;
      checkBox_textBoxAlerg_info.Checked = textBoxAlerg_info.Enabled = Model.alerg_info != null;
      if (!handlersAttached)
        textBoxAlerg_info.TextChanged += (o, e) => TextBoxAlerg_infoChanged();
      if (!handlersAttached)
        textBoxAlerg_info.KeyUp += (o, e) => TextBoxAlerg_infoChanged();
      if (!handlersAttached)
        checkBox_textBoxAlerg_info.CheckedChanged += (e, o) =>
      {
        labelAlerg_infoError.Visible = textBoxAlerg_info.Enabled = checkBox_textBoxAlerg_info.Checked;
        if (checkBox_textBoxAlerg_info.Checked)
        {
          Model.alerg_info = textBoxAlerg_info.Text;
          textBoxAlerg_info.Select();
        }
        else
          Model.alerg_info = null;
      }
      ;
      textBoxAlerg_info.Enabled = checkBox_textBoxAlerg_info.Checked = Model.alerg_info != null;
      // ar_klic
      SetValidationResult(Model.ValidateAr_klic, labelAr_klicError);
      // The value set is turned into list entries in the same way as for alerg_lek_klic. A key
      // outside the value set has no entry to select.
      comboBoxTypedAr_klic.DataSource = Model.ar_klic_ValueSet.Select(o => new TextValue {
        Value = o.klic,
        Text = o.nazev
      }  ).ToArray();
      Util.ControlUtil.SetValue(comboBoxTypedAr_klic, Model.ar_klic);
      checkBox_comboBoxTypedAr_klic.Checked = comboBoxTypedAr_klic.Visible = Model.ar_klic != null;
      if (!handlersAttached)
        comboBoxTypedAr_klic.TextChanged += (o, e) => ComboBoxTypedAr_klicChanged();
      if (!handlersAttached)
        comboBoxTypedAr_klic.SelectedValueChanged += (o, e) => ComboBoxTypedAr_klicChanged();
      if (!handlersAttached)
        checkBox_comboBoxTypedAr_klic.CheckedChanged += (e, o) =>
      {
        labelAr_klicError.Visible = comboBoxTypedAr_klic.Visible = checkBox_comboBoxTypedAr_klic.Checked;
        if (checkBox_comboBoxTypedAr_klic.Checked)
        {
          Model.ar_klic = comboBoxTypedAr_klic.Value;
          comboBoxTypedAr_klic.Select();
        }
        else
          Model.ar_klic = null;
      }
      ;
      comboBoxTypedAr_klic.Visible = checkBox_comboBoxTypedAr_klic.Checked = Model.ar_klic != null;
      // ar_text
      SetValidationResult(Model.ValidateAr_text, labelAr_textError);
      // ar_text is edited independently of ar_klic. Choosing a key does not fill this text.
      textBoxAr_text.Text = Model.ar_text;
      checkBox_textBoxAr_text.Checked = textBoxAr_text.Enabled = Model.ar_text != null;
      if (!handlersAttached)
        textBoxAr_text.TextChanged += (o, e) => TextBoxAr_textChanged();
      if (!handlersAttached)
        textBoxAr_text.KeyUp += (o, e) => TextBoxAr_textChanged();
      if (!handlersAttached)
        checkBox_textBoxAr_text.CheckedChanged += (e, o) =>
      {
        labelAr_textError.Visible = textBoxAr_text.Enabled = checkBox_textBoxAr_text.Checked;
        if (checkBox_textBoxAr_text.Checked)
        {
          Model.ar_text = textBoxAr_text.Text;
          textBoxAr_text.Select();
        }
        else
          Model.ar_text = null;
      }
      ;
      textBoxAr_text.Enabled = checkBox_textBoxAr_text.Checked = Model.ar_text != null;
      // szp_klic
      SetValidationResult(Model.ValidateSzp_klic, labelSzp_klicError);
      // szp_klic follows the same key-row pattern, including a Vybrat link that writes the model
      // directly.
      comboBoxTypedSzp_klic.DataSource = Model.szp_klic_ValueSet.Select(o => new TextValue {
        Value = o.klic,
        Text = o.nazev
      }  ).ToArray();
      Util.ControlUtil.SetValue(comboBoxTypedSzp_klic, Model.szp_klic);
      checkBox_comboBoxTypedSzp_klic.Checked = comboBoxTypedSzp_klic.Visible = Model.szp_klic != null;
      if (!handlersAttached)
        comboBoxTypedSzp_klic.TextChanged += (o, e) => ComboBoxTypedSzp_klicChanged();
      if (!handlersAttached)
        comboBoxTypedSzp_klic.SelectedValueChanged += (o, e) => ComboBoxTypedSzp_klicChanged();
      if (!handlersAttached)
        checkBox_comboBoxTypedSzp_klic.CheckedChanged += (e, o) =>
      {
        labelSzp_klicError.Visible = comboBoxTypedSzp_klic.Visible = checkBox_comboBoxTypedSzp_klic.Checked;
        if (checkBox_comboBoxTypedSzp_klic.Checked)
        {
          Model.szp_klic = comboBoxTypedSzp_klic.Value;
          comboBoxTypedSzp_klic.Select();
        }
        else
          Model.szp_klic = null;
      }
      ;
      comboBoxTypedSzp_klic.Visible = checkBox_comboBoxTypedSzp_klic.Checked = Model.szp_klic != null;
      // szp_text
      SetValidationResult(Model.ValidateSzp_text, labelSzp_textError);
      textBoxSzp_text.Text = Model.szp_text;
      checkBox_textBoxSzp_text.Checked = textBoxSzp_text.Enabled = Model.szp_text != null;
      if (!handlersAttached)
        textBoxSzp_text.TextChanged += (o, e) => TextBoxSzp_textChanged();
      if (!handlersAttached)
        textBoxSzp_text.KeyUp += (o, e) => TextBoxSzp_textChanged();
      if (!handlersAttached)
        checkBox_textBoxSzp_text.CheckedChanged += (e, o) =>
      {
        labelSzp_textError.Visible = textBoxSzp_text.Enabled = checkBox_textBoxSzp_text.Checked;
        if (checkBox_textBoxSzp_text.Checked)
        {
          Model.szp_text = textBoxSzp_text.Text;
          textBoxSzp_text.Select();
        }
        else
          Model.szp_text = null;
      }
      ;
      textBoxSzp_text.Enabled = checkBox_textBoxSzp_text.Checked = Model.szp_text != null;
      // info_text
      SetValidationResult(Model.ValidateInfo_text, labelInfo_textError);
      textBoxInfo_text.Text = Model.info_text;
      checkBox_textBoxInfo_text.Checked = textBoxInfo_text.Enabled = Model.info_text != null;
      if (!handlersAttached)
        textBoxInfo_text.TextChanged += (o, e) => TextBoxInfo_textChanged();
      if (!handlersAttached)
        textBoxInfo_text.KeyUp += (o, e) => TextBoxInfo_textChanged();
      if (!handlersAttached)
        checkBox_textBoxInfo_text.CheckedChanged += (e, o) =>
      {
        labelInfo_textError.Visible = textBoxInfo_text.Enabled = checkBox_textBoxInfo_text.Checked;
        if (checkBox_textBoxInfo_text.Checked)
        {
          Model.info_text = textBoxInfo_text.Text;
          textBoxInfo_text.Select();
        }
        else
          Model.info_text = null;
      }
      ;
      textBoxInfo_text.Enabled = checkBox_textBoxInfo_text.Checked = Model.info_text != null;
      // Only the property names listed in the cases are handled. Each case pushes the new model
      // value into its control and reruns that field's validator. Model writes made by the Vybrat
      // links reach the combos this way, provided the model raises PropertyChanged when those
      // members are set.
      modelPropertyChanged = (o, e) =>
      {
        // The match is on exact property-name strings. If a model property is renamed, its case no
        // longer matches, it falls to default, and the control stops refreshing.
        switch (e.PropertyName)
        {
          case "alerg_lek_klic":
          {
            // Only the combo and its error label are updated here. The check box is synced when
            // the combo reports the change through ComboBoxTypedAlerg_lek_klicChanged, which
            // writes the same value again and so settles.
            comboBoxTypedAlerg_lek_klic.Value = Model.alerg_lek_klic;
            SetValidationResult(Model.ValidateAlerg_lek_klic, labelAlerg_lek_klicError);
            break;
          }

          case "alerg_nelek_klic":
          {
            comboBoxTypedAlerg_nelek_klic.Value = Model.alerg_nelek_klic;
            SetValidationResult(Model.ValidateAlerg_nelek_klic, labelAlerg_nelek_klicError);
            break;
          }

          case "alerg_text":
          {
            // Setting Text raises TextChanged only when the text differs. Writing back the value
            // the user has just typed therefore does not run TextBoxAlerg_textChanged a second
            // time.
            textBoxAlerg_text.Text = Model.alerg_text;
            SetValidationResult(Model.ValidateAlerg_text, labelAlerg_textError);
            break;
          }

          case "uafAny":
          {
            // Setting Checked here runs the check box handler above. When the block is non-null
            // that handler finds Model.uafAny already set and only binds it again.
            checkBox_linkLabelExUafAny.Checked = Model.uafAny != null;
            if (Model.uafAny != null)
              linkLabelExUafAny.BindExact(Model.uafAny);
            break;
          }

          case "typ_agens":
          {
            // typ_agens has no check box, so assigning the value and rerunning the validator is
            // the whole refresh.
            comboBoxTypedTyp_agens.Value = Model.typ_agens;
            SetValidationResult(Model.ValidateTyp_agens, labelTyp_agensError);
            break;
          }

          case "typ_reakce":
          {
            comboBoxTypedTyp_reakce.Value = Model.typ_reakce;
            SetValidationResult(Model.ValidateTyp_reakce, labelTyp_reakceError);
            break;
          }

          case "alerg_info":
          {
            textBoxAlerg_info.Text = Model.alerg_info;
            SetValidationResult(Model.ValidateAlerg_info, labelAlerg_infoError);
            break;
          }

          case "ar_klic":
          {
            comboBoxTypedAr_klic.Value = Model.ar_klic;
            SetValidationResult(Model.ValidateAr_klic, labelAr_klicError);
            break;
          }

          case "ar_text":
          {
            textBoxAr_text.Text = Model.ar_text;
            SetValidationResult(Model.ValidateAr_text, labelAr_textError);
            break;
          }

          case "szp_klic":
          {
            comboBoxTypedSzp_klic.Value = Model.szp_klic;
            SetValidationResult(Model.ValidateSzp_klic, labelSzp_klicError);
            break;
          }

          case "szp_text":
          {
            textBoxSzp_text.Text = Model.szp_text;
            SetValidationResult(Model.ValidateSzp_text, labelSzp_textError);
            break;
          }

          case "info_text":
          {
            textBoxInfo_text.Text = Model.info_text;
            SetValidationResult(Model.ValidateInfo_text, labelInfo_textError);
            break;
          }

          // Any other property name is ignored, so those changes are not reflected in the
          // controls.
          default:
            break;
        }
      }
      ;
      ((System.ComponentModel.INotifyPropertyChanged) model).PropertyChanged += modelPropertyChanged;
      // This is set only after every attach step above has run. A bind that fails partway would
      // leave the flag false and attach the completed handlers again on the next bind.
      handlersAttached = true;
      // Layout runs after all visibility flags are set, because hidden rows affect how the
      // vertical flow places the remaining ones.
      VerticalFlowLayout.DoLayout(this);
      // OnBound runs last, after the values, check boxes and layout are final.
      OnBound();
    }
    /// <summary>
    /// An empty combo value is stored as null, so a blank selection removes the element rather than
    /// writing an empty string. The check box then follows the model: setting a value ticks it and
    /// clearing one unticks it. That fires the CheckedChanged handler, which hides the combo and
    /// its error label.
    /// </summary>
    public void ComboBoxTypedAlerg_lek_klicChanged()
    {
      // Writing the model raises PropertyChanged, whose handler writes the same value back into
      // this combo. That can fire SelectedValueChanged again; the second pass stores the same
      // value, so it settles after one round.
      Model.alerg_lek_klic = comboBoxTypedAlerg_lek_klic.Value == "" ? null : comboBoxTypedAlerg_lek_klic.Value;
      checkBox_comboBoxTypedAlerg_lek_klic.Checked = Model.alerg_lek_klic != null;
      SetValidationResult(Model.ValidateAlerg_lek_klic, labelAlerg_lek_klicError);
    }

    /// <summary>
    /// This works like ComboBoxTypedAlerg_lek_klicChanged. For example, an empty value stores null,
    /// unticks the box and hides the combo.
    /// </summary>
    public void ComboBoxTypedAlerg_nelek_klicChanged()
    {
      // The method is attached to both TextChanged and SelectedValueChanged, so one selection can
      // run it twice. The second run stores the same value and changes nothing.
      Model.alerg_nelek_klic = comboBoxTypedAlerg_nelek_klic.Value == "" ? null : comboBoxTypedAlerg_nelek_klic.Value;
      checkBox_comboBoxTypedAlerg_nelek_klic.Checked = Model.alerg_nelek_klic != null;
      SetValidationResult(Model.ValidateAlerg_nelek_klic, labelAlerg_nelek_klicError);
    }

    /// <summary>
    /// The same null-for-empty rule applies to text. Deleting all the text unticks the check box,
    /// and the handler then disables the box and removes the element from the model. KeyUp also
    /// calls this, so the model updates on each key as well as on TextChanged.
    /// </summary>
    public void TextBoxAlerg_textChanged()
    {
      Model.alerg_text = textBoxAlerg_text.Text == "" ? null : textBoxAlerg_text.Text;
      checkBox_textBoxAlerg_text.Checked = Model.alerg_text != null;
      SetValidationResult(Model.ValidateAlerg_text, labelAlerg_textError);
    }

    /// <summary>
    /// This has no check box to update, because agent type is always shown.
    /// </summary>
    public void ComboBoxTypedTyp_agensChanged()
    {
      // Picking the blank first entry gives a null Value, which is stored as null. Picking "L"
      // stores "L", and the validator then runs on it.
      Model.typ_agens = comboBoxTypedTyp_agens.Value == "" ? null : comboBoxTypedTyp_agens.Value;
      SetValidationResult(Model.ValidateTyp_agens, labelTyp_agensError);
    }

    /// <summary>
    /// This works like ComboBoxTypedTyp_agensChanged, over the entries A, I, S and H plus the blank
    /// null entry.
    /// </summary>
    public void ComboBoxTypedTyp_reakceChanged()
    {
      Model.typ_reakce = comboBoxTypedTyp_reakce.Value == "" ? null : comboBoxTypedTyp_reakce.Value;
      SetValidationResult(Model.ValidateTyp_reakce, labelTyp_reakceError);
    }

    /// <summary>
    /// For example, typing "x" stores "x" and ticks the box. Deleting it stores null, and the
    /// CheckedChanged handler then disables the text box.
    /// </summary>
    public void TextBoxAlerg_infoChanged()
    {
      Model.alerg_info = textBoxAlerg_info.Text == "" ? null : textBoxAlerg_info.Text;
      checkBox_textBoxAlerg_info.Checked = Model.alerg_info != null;
      SetValidationResult(Model.ValidateAlerg_info, labelAlerg_infoError);
    }

    /// <summary>
    /// A null or empty Value unticks the box. Its handler then hides the combo and the error label
    /// and sets ar_klic to null again.
    /// </summary>
    public void ComboBoxTypedAr_klicChanged()
    {
      Model.ar_klic = comboBoxTypedAr_klic.Value == "" ? null : comboBoxTypedAr_klic.Value;
      checkBox_comboBoxTypedAr_klic.Checked = Model.ar_klic != null;
      SetValidationResult(Model.ValidateAr_klic, labelAr_klicError);
    }

    /// <summary>
    /// KeyUp and TextChanged both call this. One keystroke can store the same text twice with no
    /// further effect.
    /// </summary>
    public void TextBoxAr_textChanged()
    {
      Model.ar_text = textBoxAr_text.Text == "" ? null : textBoxAr_text.Text;
      checkBox_textBoxAr_text.Checked = Model.ar_text != null;
      SetValidationResult(Model.ValidateAr_text, labelAr_textError);
    }

    /// <summary>
    /// Any non-empty key ticks the box. Its handler then shows the combo and copies the combo's
    /// Value into the model, which is the value just stored.
    /// </summary>
    public void ComboBoxTypedSzp_klicChanged()
    {
      Model.szp_klic = comboBoxTypedSzp_klic.Value == "" ? null : comboBoxTypedSzp_klic.Value;
      checkBox_comboBoxTypedSzp_klic.Checked = Model.szp_klic != null;
      SetValidationResult(Model.ValidateSzp_klic, labelSzp_klicError);
    }

    /// <summary>
    /// Whitespace is not trimmed. A text of only spaces is stored as it is and keeps the box
    /// ticked.
    /// </summary>
    public void TextBoxSzp_textChanged()
    {
      Model.szp_text = textBoxSzp_text.Text == "" ? null : textBoxSzp_text.Text;
      checkBox_textBoxSzp_text.Checked = Model.szp_text != null;
      SetValidationResult(Model.ValidateSzp_text, labelSzp_textError);
    }

    /// <summary>
    /// This follows the same null-for-empty rule as the other text fields. An empty info_text is
    /// never written as "".
    /// </summary>
    public void TextBoxInfo_textChanged()
    {
      Model.info_text = textBoxInfo_text.Text == "" ? null : textBoxInfo_text.Text;
      checkBox_textBoxInfo_text.Checked = Model.info_text != null;
      SetValidationResult(Model.ValidateInfo_text, labelInfo_textError);
    }

    /// <summary>
    /// Controls are built in row order at a fixed step of 21 pixels from y = 5, so the rows sit at
    /// 5, 26, 47, up to 236, and ClientSize's height of 262 holds nine rows of 21 plus padding.
    /// Inserting a row means shifting every later Location and growing ClientSize.
    /// </summary>
    public void InitializeComponent()
    {
      checkBox_comboBoxTypedAlerg_lek_klic = new System.Windows.Forms.CheckBox {
        Name = "checkBox_comboBoxTypedAlerg_lek_klic",
        Location = new System.Drawing.Point(5, 5),
        Size = new System.Drawing.Size(150, 21),
        Text = "alergen typu lék - klíč",
        AutoEllipsis = true,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_comboBoxTypedAlerg_lek_klic, "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a> 2. uvádí se jen, pokud je element typ_agens = \"L\"");
      comboBoxTypedAlerg_lek_klic = new obvaRel.Controls.ComboBoxTyped<string> {
        Name = "comboBoxTypedAlerg_lek_klic",
        Location = new System.Drawing.Point(156, 5),
        Size = new System.Drawing.Size(300, 21),
        DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList,
        DisplayMember = "Text",
        ValueMember = "Value",
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(comboBoxTypedAlerg_lek_klic, "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a> 2. uvádí se jen, pokud je element typ_agens = \"L\"");
      linkLabelAlerg_lek_klic_RefResolver = new System.Windows.Forms.LinkLabel {
        Name = "linkLabelAlerg_lek_klic_RefResolver",
        Location = new System.Drawing.Point(457, 5),
        Size = new System.Drawing.Size(45, 21),
        Text = "Zobrazit",
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      linkLabelAlerg_lek_klic_RefResolver2 = new System.Windows.Forms.LinkLabel {
        Name = "linkLabelAlerg_lek_klic_RefResolver2",
        Location = new System.Drawing.Point(503, 5),
        Size = new System.Drawing.Size(45, 21),
        Text = "Vybrat",
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      linkLabelAlerg_lek_klic_RefResolver2.Click += (o, e) =>
      {
        var item = FormItemSelector.SelectItems(Model.alerg_lek_klic_ValueSet, "alerg_lek_klic");
        if (item != null && item.Any())
          Model.alerg_lek_klic = item.Select(x => x.klic).First();
      }
      ;
      labelAlerg_lek_klicError = new System.Windows.Forms.Label {
        Name = "labelAlerg_lek_klicError",
        Location = new System.Drawing.Point(549, 5),
        Size = new System.Drawing.Size(150, 21),
        AutoEllipsis = true,
        ForeColor = System.Drawing.Color.Red,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      checkBox_comboBoxTypedAlerg_nelek_klic = new System.Windows.Forms.CheckBox {
        Name = "checkBox_comboBoxTypedAlerg_nelek_klic",
        Location = new System.Drawing.Point(5, 26),
        Size = new System.Drawing.Size(150, 21),
        Text = "alergen typu ne lék - klíč",
        AutoEllipsis = true,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_comboBoxTypedAlerg_nelek_klic, "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a> 2. uvádí se jen, pokud je element typ_agens = \"P\", nebo \"S\"");
      comboBoxTypedAlerg_nelek_klic = new obvaRel.Controls.ComboBoxTyped<string> {
        Name = "comboBoxTypedAlerg_nelek_klic",
        Location = new System.Drawing.Point(156, 26),
        Size = new System.Drawing.Size(300, 21),
        DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList,
        DisplayMember = "Text",
        ValueMember = "Value",
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(comboBoxTypedAlerg_nelek_klic, "pokyny: 1. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a> 2. uvádí se jen, pokud je element typ_agens = \"P\", nebo \"S\"");
      linkLabelAlerg_nelek_klic_RefResolver = new System.Windows.Forms.LinkLabel {
        Name = "linkLabelAlerg_nelek_klic_RefResolver",
        Location = new System.Drawing.Point(457, 26),
        Size = new System.Drawing.Size(45, 21),
        Text = "Zobrazit",
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      linkLabelAlerg_nelek_klic_RefResolver2 = new System.Windows.Forms.LinkLabel {
        Name = "linkLabelAlerg_nelek_klic_RefResolver2",
        Location = new System.Drawing.Point(503, 26),
        Size = new System.Drawing.Size(45, 21),
        Text = "Vybrat",
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      linkLabelAlerg_nelek_klic_RefResolver2.Click += (o, e) =>
      {
        var item = FormItemSelector.SelectItems(Model.alerg_nelek_klic_ValueSet, "alerg_nelek_klic");
        if (item != null && item.Any())
          Model.alerg_nelek_klic = item.Select(x => x.klic).First();
      }
      ;
      labelAlerg_nelek_klicError = new System.Windows.Forms.Label {
        Name = "labelAlerg_nelek_klicError",
        Location = new System.Drawing.Point(549, 26),
        Size = new System.Drawing.Size(150, 21),
        AutoEllipsis = true,
        ForeColor = System.Drawing.Color.Red,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      checkBox_textBoxAlerg_text = new System.Windows.Forms.CheckBox {
        Name = "checkBox_textBoxAlerg_text",
        Location = new System.Drawing.Point(5, 47),
        Size = new System.Drawing.Size(150, 21),
        Text = "alergen - text",
        AutoEllipsis = true,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxAlerg_text, "pokyny: název z číselníku odpovídající sdělovanému alerg_lek_klic, nebo alerg_nelek_klic");
      textBoxAlerg_text = new System.Windows.Forms.TextBox {
        Name = "textBoxAlerg_text",
        Location = new System.Drawing.Point(156, 47),
        Size = new System.Drawing.Size(300, 21),
        BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxAlerg_text, "pokyny: název z číselníku odpovídající sdělovanému alerg_lek_klic, nebo alerg_nelek_klic");
      labelAlerg_textError = new System.Windows.Forms.Label {
        Name = "labelAlerg_textError",
        Location = new System.Drawing.Point(457, 47),
        Size = new System.Drawing.Size(150, 21),
        AutoEllipsis = true,
        ForeColor = System.Drawing.Color.Red,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      checkBox_linkLabelExUafAny = new System.Windows.Forms.CheckBox {
        Name = "checkBox_linkLabelExUafAny",
        Location = new System.Drawing.Point(5, 68),
        Size = new System.Drawing.Size(150, 21),
        Text = "firemní blok",
        AutoEllipsis = true,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_linkLabelExUafAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
      linkLabelExUafAny = new obvaRel.Controls.LinkLabelEx {
        Name = "linkLabelExUafAny",
        Location = new System.Drawing.Point(156, 68),
        Size = new System.Drawing.Size(300, 21),
        Text = "Zobrazit",
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(linkLabelExUafAny, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
      labelUafAnyError = new System.Windows.Forms.Label {
        Name = "labelUafAnyError",
        Location = new System.Drawing.Point(457, 68),
        Size = new System.Drawing.Size(150, 21),
        AutoEllipsis = true,
        ForeColor = System.Drawing.Color.Red,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      label_comboBoxTypedTyp_agens = new System.Windows.Forms.Label {
        Name = "label_comboBoxTypedTyp_agens",
        Location = new System.Drawing.Point(5, 89),
        Size = new System.Drawing.Size(150, 21),
        Text = "typ agens",
        AutoEllipsis = true,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(label_comboBoxTypedTyp_agens, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#typ_agens_pok\">typ_agens - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#typ_agens_pozn\">typ_agens - poznámky</a>");
      comboBoxTypedTyp_agens = new obvaRel.Controls.ComboBoxTyped<string> {
        Name = "comboBoxTypedTyp_agens",
        Location = new System.Drawing.Point(156, 89),
        Size = new System.Drawing.Size(300, 21),
        DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList,
        DisplayMember = "Text",
        ValueMember = "Value",
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0),
        DataSource = new obvaRel.Controls.TextValue[] {
          new obvaRel.Controls.TextValue {
            Value = null,
            Text = ""
          }
          ,
          new obvaRel.Controls.TextValue {
            Value = "L",
            Text = "léky"
          }
          ,
          new obvaRel.Controls.TextValue {
            Value = "P",
            Text = "potraviny"
          }
          ,
          new obvaRel.Controls.TextValue {
            Value = "S",
            Text = "substance (látky)"
          }
          ,
          new obvaRel.Controls.TextValue {
            Value = "N",
            Text = "neznámý typ agens"
          }
        }
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(comboBoxTypedTyp_agens, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#typ_agens_pok\">typ_agens - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#typ_agens_pozn\">typ_agens - poznámky</a>");
      labelTyp_agensError = new System.Windows.Forms.Label {
        Name = "labelTyp_agensError",
        Location = new System.Drawing.Point(457, 89),
        Size = new System.Drawing.Size(150, 21),
        AutoEllipsis = true,
        ForeColor = System.Drawing.Color.Red,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      label_comboBoxTypedTyp_reakce = new System.Windows.Forms.Label {
        Name = "label_comboBoxTypedTyp_reakce",
        Location = new System.Drawing.Point(5, 110),
        Size = new System.Drawing.Size(150, 21),
        Text = "typ nežádoucí reakce",
        AutoEllipsis = true,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(label_comboBoxTypedTyp_reakce, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#typ_agens_pozn\">typ_agens - poznámky</a>");
      comboBoxTypedTyp_reakce = new obvaRel.Controls.ComboBoxTyped<string> {
        Name = "comboBoxTypedTyp_reakce",
        Location = new System.Drawing.Point(156, 110),
        Size = new System.Drawing.Size(300, 21),
        DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList,
        DisplayMember = "Text",
        ValueMember = "Value",
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0),
        DataSource = new obvaRel.Controls.TextValue[] {
          new obvaRel.Controls.TextValue {
            Value = null,
            Text = ""
          }
          ,
          new obvaRel.Controls.TextValue {
            Value = "A",
            Text = "alergie"
          }
          ,
          new obvaRel.Controls.TextValue {
            Value = "I",
            Text = "intolerance"
          }
          ,
          new obvaRel.Controls.TextValue {
            Value = "S",
            Text = "sklon k\u00A0nežádoucí reakci"
          }
          ,
          new obvaRel.Controls.TextValue {
            Value = "H",
            Text = "nealergická hypersenzitivita"
          }
        }
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(comboBoxTypedTyp_reakce, "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#typ_agens_pozn\">typ_agens - poznámky</a>");
      labelTyp_reakceError = new System.Windows.Forms.Label {
        Name = "labelTyp_reakceError",
        Location = new System.Drawing.Point(457, 110),
        Size = new System.Drawing.Size(150, 21),
        AutoEllipsis = true,
        ForeColor = System.Drawing.Color.Red,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      checkBox_textBoxAlerg_info = new System.Windows.Forms.CheckBox {
        Name = "checkBox_textBoxAlerg_info",
        Location = new System.Drawing.Point(5, 131),
        Size = new System.Drawing.Size(150, 21),
        Text = "alergen - další neformalizované informace",
        AutoEllipsis = true,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxAlerg_info, "pokyny: další doplňující nebo upřesňující informace k alergenu (agens) např. konkrétní léky, preparáty aj.");
      textBoxAlerg_info = new System.Windows.Forms.TextBox {
        Name = "textBoxAlerg_info",
        Location = new System.Drawing.Point(156, 131),
        Size = new System.Drawing.Size(300, 21),
        BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxAlerg_info, "pokyny: další doplňující nebo upřesňující informace k alergenu (agens) např. konkrétní léky, preparáty aj.");
      labelAlerg_infoError = new System.Windows.Forms.Label {
        Name = "labelAlerg_infoError",
        Location = new System.Drawing.Point(457, 131),
        Size = new System.Drawing.Size(150, 21),
        AutoEllipsis = true,
        ForeColor = System.Drawing.Color.Red,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      checkBox_comboBoxTypedAr_klic = new System.Windows.Forms.CheckBox {
        Name = "checkBox_comboBoxTypedAr_klic",
        Location = new System.Drawing.Point(5, 152),
        Size = new System.Drawing.Size(150, 21),
        Text = "popis alergické reakce - klíč",
        AutoEllipsis = true,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_comboBoxTypedAr_klic, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a>");
      comboBoxTypedAr_klic = new obvaRel.Controls.ComboBoxTyped<string> {
        Name = "comboBoxTypedAr_klic",
        Location = new System.Drawing.Point(156, 152),
        Size = new System.Drawing.Size(300, 21),
        DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList,
        DisplayMember = "Text",
        ValueMember = "Value",
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(comboBoxTypedAr_klic, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a>");
      linkLabelAr_klic_RefResolver = new System.Windows.Forms.LinkLabel {
        Name = "linkLabelAr_klic_RefResolver",
        Location = new System.Drawing.Point(457, 152),
        Size = new System.Drawing.Size(45, 21),
        Text = "Zobrazit",
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      linkLabelAr_klic_RefResolver2 = new System.Windows.Forms.LinkLabel {
        Name = "linkLabelAr_klic_RefResolver2",
        Location = new System.Drawing.Point(503, 152),
        Size = new System.Drawing.Size(45, 21),
        Text = "Vybrat",
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      linkLabelAr_klic_RefResolver2.Click += (o, e) =>
      {
        var item = FormItemSelector.SelectItems(Model.ar_klic_ValueSet, "ar_klic");
        if (item != null && item.Any())
          Model.ar_klic = item.Select(x => x.klic).First();
      }
      ;
      labelAr_klicError = new System.Windows.Forms.Label {
        Name = "labelAr_klicError",
        Location = new System.Drawing.Point(549, 152),
        Size = new System.Drawing.Size(150, 21),
        AutoEllipsis = true,
        ForeColor = System.Drawing.Color.Red,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      checkBox_textBoxAr_text = new System.Windows.Forms.CheckBox {
        Name = "checkBox_textBoxAr_text",
        Location = new System.Drawing.Point(5, 173),
        Size = new System.Drawing.Size(150, 21),
        Text = "popis alergické reakce - text",
        AutoEllipsis = true,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxAr_text, "pokyny: název z číselníku odpovídající sdělovanému ar_klic");
      textBoxAr_text = new System.Windows.Forms.TextBox {
        Name = "textBoxAr_text",
        Location = new System.Drawing.Point(156, 173),
        Size = new System.Drawing.Size(300, 21),
        BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxAr_text, "pokyny: název z číselníku odpovídající sdělovanému ar_klic");
      labelAr_textError = new System.Windows.Forms.Label {
        Name = "labelAr_textError",
        Location = new System.Drawing.Point(457, 173),
        Size = new System.Drawing.Size(150, 21),
        AutoEllipsis = true,
        ForeColor = System.Drawing.Color.Red,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      checkBox_comboBoxTypedSzp_klic = new System.Windows.Forms.CheckBox {
        Name = "checkBox_comboBoxTypedSzp_klic",
        Location = new System.Drawing.Point(5, 194),
        Size = new System.Drawing.Size(150, 21),
        Text = "stupeň závažnosti projevu - klíč",
        AutoEllipsis = true,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_comboBoxTypedSzp_klic, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a>");
      comboBoxTypedSzp_klic = new obvaRel.Controls.ComboBoxTyped<string> {
        Name = "comboBoxTypedSzp_klic",
        Location = new System.Drawing.Point(156, 194),
        Size = new System.Drawing.Size(300, 21),
        DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList,
        DisplayMember = "Text",
        ValueMember = "Value",
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(comboBoxTypedSzp_klic, "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFX.htm#spok01\">01</a>");
      linkLabelSzp_klic_RefResolver = new System.Windows.Forms.LinkLabel {
        Name = "linkLabelSzp_klic_RefResolver",
        Location = new System.Drawing.Point(457, 194),
        Size = new System.Drawing.Size(45, 21),
        Text = "Zobrazit",
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      linkLabelSzp_klic_RefResolver2 = new System.Windows.Forms.LinkLabel {
        Name = "linkLabelSzp_klic_RefResolver2",
        Location = new System.Drawing.Point(503, 194),
        Size = new System.Drawing.Size(45, 21),
        Text = "Vybrat",
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      linkLabelSzp_klic_RefResolver2.Click += (o, e) =>
      {
        var item = FormItemSelector.SelectItems(Model.szp_klic_ValueSet, "szp_klic");
        if (item != null && item.Any())
          Model.szp_klic = item.Select(x => x.klic).First();
      }
      ;
      labelSzp_klicError = new System.Windows.Forms.Label {
        Name = "labelSzp_klicError",
        Location = new System.Drawing.Point(549, 194),
        Size = new System.Drawing.Size(150, 21),
        AutoEllipsis = true,
        ForeColor = System.Drawing.Color.Red,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      checkBox_textBoxSzp_text = new System.Windows.Forms.CheckBox {
        Name = "checkBox_textBoxSzp_text",
        Location = new System.Drawing.Point(5, 215),
        Size = new System.Drawing.Size(150, 21),
        Text = "stupeň závažnosti projevu - text",
        AutoEllipsis = true,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxSzp_text, "pokyny: název z číselníku odpovídající sdělovanému szp_klic");
      textBoxSzp_text = new System.Windows.Forms.TextBox {
        Name = "textBoxSzp_text",
        Location = new System.Drawing.Point(156, 215),
        Size = new System.Drawing.Size(300, 21),
        BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxSzp_text, "pokyny: název z číselníku odpovídající sdělovanému szp_klic");
      labelSzp_textError = new System.Windows.Forms.Label {
        Name = "labelSzp_textError",
        Location = new System.Drawing.Point(457, 215),
        Size = new System.Drawing.Size(150, 21),
        AutoEllipsis = true,
        ForeColor = System.Drawing.Color.Red,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      checkBox_textBoxInfo_text = new System.Windows.Forms.CheckBox {
        Name = "checkBox_textBoxInfo_text",
        Location = new System.Drawing.Point(5, 236),
        Size = new System.Drawing.Size(150, 21),
        Text = "doplňující informace a poznámky",
        AutoEllipsis = true,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(checkBox_textBoxInfo_text, "poznámky: informace je nepřeložitelná do Patient Summary");
      textBoxInfo_text = new System.Windows.Forms.TextBox {
        Name = "textBoxInfo_text",
        Location = new System.Drawing.Point(156, 236),
        Size = new System.Drawing.Size(300, 21),
        BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      obvaRel.Controls.ControlExtensions.SetToolTip(textBoxInfo_text, "poznámky: informace je nepřeložitelná do Patient Summary");
      labelInfo_textError = new System.Windows.Forms.Label {
        Name = "labelInfo_textError",
        Location = new System.Drawing.Point(457, 236),
        Size = new System.Drawing.Size(150, 21),
        AutoEllipsis = true,
        ForeColor = System.Drawing.Color.Red,
        Padding = new System.Windows.Forms.Padding(0, 0, 0, 0),
        Margin = new System.Windows.Forms.Padding(0, 0, 0, 0)
      }
      ;
      SuspendLayout();
      // дочерние элементы
      Controls.Add(checkBox_comboBoxTypedAlerg_lek_klic);
      Controls.Add(comboBoxTypedAlerg_lek_klic);
      Controls.Add(linkLabelAlerg_lek_klic_RefResolver);
      Controls.Add(linkLabelAlerg_lek_klic_RefResolver2);
      Controls.Add(labelAlerg_lek_klicError);
      Controls.Add(checkBox_comboBoxTypedAlerg_nelek_klic);
      Controls.Add(comboBoxTypedAlerg_nelek_klic);
      Controls.Add(linkLabelAlerg_nelek_klic_RefResolver);
      Controls.Add(linkLabelAlerg_nelek_klic_RefResolver2);
      Controls.Add(labelAlerg_nelek_klicError);
      Controls.Add(checkBox_textBoxAlerg_text);
      Controls.Add(textBoxAlerg_text);
      Controls.Add(labelAlerg_textError);
      Controls.Add(checkBox_linkLabelExUafAny);
      Controls.Add(linkLabelExUafAny);
      Controls.Add(labelUafAnyError);
      Controls.Add(label_comboBoxTypedTyp_agens);
      Controls.Add(comboBoxTypedTyp_agens);
      Controls.Add(labelTyp_agensError);
      Controls.Add(label_comboBoxTypedTyp_reakce);
      Controls.Add(comboBoxTypedTyp_reakce);
      Controls.Add(labelTyp_reakceError);
      Controls.Add(checkBox_textBoxAlerg_info);
      Controls.Add(textBoxAlerg_info);
      Controls.Add(labelAlerg_infoError);
      Controls.Add(checkBox_comboBoxTypedAr_klic);
      Controls.Add(comboBoxTypedAr_klic);
      Controls.Add(linkLabelAr_klic_RefResolver);
      Controls.Add(linkLabelAr_klic_RefResolver2);
      Controls.Add(labelAr_klicError);
      Controls.Add(checkBox_textBoxAr_text);
      Controls.Add(textBoxAr_text);
      Controls.Add(labelAr_textError);
      Controls.Add(checkBox_comboBoxTypedSzp_klic);
      Controls.Add(comboBoxTypedSzp_klic);
      Controls.Add(linkLabelSzp_klic_RefResolver);
      Controls.Add(linkLabelSzp_klic_RefResolver2);
      Controls.Add(labelSzp_klicError);
      Controls.Add(checkBox_textBoxSzp_text);
      Controls.Add(textBoxSzp_text);
      Controls.Add(labelSzp_textError);
      Controls.Add(checkBox_textBoxInfo_text);
      Controls.Add(textBoxInfo_text);
      Controls.Add(labelInfo_textError);
      // свойства контейнера
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      ClientSize = new System.Drawing.Size(700, 262);
      Name = "userControlUafType";
      Text = "userControlUafType";
      ResumeLayout(false);
    }
    /// <summary>
    /// Lists every child control's string form, skipping any that is empty, so that with a null
    /// field such as components, null + "" gives "" and that entry is dropped from the joined
    /// result.
    /// </summary>
    override public string ToString()
    {
      // The array holds 45 entries: components first, then the 44 controls in the order the fields
      // are declared. Each non-null control contributes its own ToString.
      var all = new string[] {
        components + "",
        checkBox_comboBoxTypedAlerg_lek_klic + "",
        comboBoxTypedAlerg_lek_klic + "",
        linkLabelAlerg_lek_klic_RefResolver + "",
        linkLabelAlerg_lek_klic_RefResolver2 + "",
        labelAlerg_lek_klicError + "",
        checkBox_comboBoxTypedAlerg_nelek_klic + "",
        comboBoxTypedAlerg_nelek_klic + "",
        linkLabelAlerg_nelek_klic_RefResolver + "",
        linkLabelAlerg_nelek_klic_RefResolver2 + "",
        labelAlerg_nelek_klicError + "",
        checkBox_textBoxAlerg_text + "",
        textBoxAlerg_text + "",
        labelAlerg_textError + "",
        checkBox_linkLabelExUafAny + "",
        linkLabelExUafAny + "",
        labelUafAnyError + "",
        label_comboBoxTypedTyp_agens + "",
        comboBoxTypedTyp_agens + "",
        labelTyp_agensError + "",
        label_comboBoxTypedTyp_reakce + "",
        comboBoxTypedTyp_reakce + "",
        labelTyp_reakceError + "",
        checkBox_textBoxAlerg_info + "",
        textBoxAlerg_info + "",
        labelAlerg_infoError + "",
        checkBox_comboBoxTypedAr_klic + "",
        comboBoxTypedAr_klic + "",
        linkLabelAr_klic_RefResolver + "",
        linkLabelAr_klic_RefResolver2 + "",
        labelAr_klicError + "",
        checkBox_textBoxAr_text + "",
        textBoxAr_text + "",
        labelAr_textError + "",
        checkBox_comboBoxTypedSzp_klic + "",
        comboBoxTypedSzp_klic + "",
        linkLabelSzp_klic_RefResolver + "",
        linkLabelSzp_klic_RefResolver2 + "",
        labelSzp_klicError + "",
        checkBox_textBoxSzp_text + "",
        textBoxSzp_text + "",
        labelSzp_textError + "",
        checkBox_textBoxInfo_text + "",
        textBoxInfo_text + "",
        labelInfo_textError + ""
      }
      ;
      // Only non-empty entries are kept, and they are joined with ", " in array order.
      return Util.LinqUtil.Join(all.Where(o => o != ""), ", ");
    }
  }
}
