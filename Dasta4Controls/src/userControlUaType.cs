/*
 * Edits one allergy record (uaType) on a WinForms panel and keeps the controls and the model in
 * step in both directions. InitializeComponent builds the fixed controls. BindExact then stores
 * the model, fills each control, attaches the handlers and lays out the rows, so it must run after
 * construction and before the user edits anything. User edits flow through the *Changed methods
 * and the checkbox handlers into Model, and the model's PropertyChanged events flow back through
 * ModelPropertyChanged. Nested objects open in modal sub-editors that share Profile and Ctx, and
 * the choice group and both date pickers are built only when first needed.
 */
using obvaRel.Util;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{ 
  /// <summary>
  /// Editor for one allergy record (uaType). Optional members have a checkbox: ticked means present
  /// in the model, unticked means null. Required-looking members typ and ind_oprav_sd only have a
  /// label. Each field's validation message goes to the red label on its right.
  /// </summary>
  public class UserControlUaType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
  {
    /// <summary>
    /// The one record that every handler reads and writes. The handlers attached in BindExact look
    /// it up through Model each time they run, so they act on whatever instance is held at that
    /// moment.
    /// </summary>
    private urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType _model;

    /// <summary>
    /// Assigning Model directly fills no control and attaches nothing; only BindExact does that.
    /// BindExact returns early when it is given the instance already held here, so assigning an
    /// instance and then binding that same instance leaves the panel unfilled.
    /// </summary>
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType Model
    {
      get
      {
        return _model;
      }
      set
      {
        _model = value;
      }
    }

    /// <summary>
    /// Validation runs against the bound model itself, so the panel holds no copy of the data.
    /// </summary>
    public override obvaRel.Xsd.IValidatable Validatable
    {
      get
      {
        // Before the first bind Model is still null, so this returns null.
        return Model;
      }
    }

    /// <summary>
    /// Read when a sub-editor or the choice control is created and copied into it, so a later
    /// change of Profile does not reach child editors that already exist.
    /// </summary>
    private obvaRel.Xsd.ValidationProfile _profile;

    public override obvaRel.Xsd.ValidationProfile Profile
    {
      get
      {
        return _profile;
      }
      set
      {
        _profile = value;
      }
    }

    public System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Ticks or unticks the whole choice block. Its handler creates or drops Model._choice_0 and
    /// shows or hides groupBox_choice_0.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_userControl_choice_0;

    /// <summary>
    /// Holds userControl_choice_0 once it exists, so hiding the box also hides the nested editor.
    /// </summary>
    public System.Windows.Forms.GroupBox groupBox_choice_0;

    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedStav;

    /// <summary>
    /// Fixed list set in InitializeComponent: a blank entry with a null value, then A, SP, U and Z.
    /// </summary>
    public obvaRel.Controls.ComboBoxTyped<System.String> comboBoxTypedStav;

    public System.Windows.Forms.Label labelStavError;

    public System.Windows.Forms.CheckBox checkBox_textBoxJistota_text;

    public System.Windows.Forms.TextBox textBoxJistota_text;

    public System.Windows.Forms.Label labelJistota_textError;

    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedJistota_kod;

    /// <summary>
    /// Its list comes from Model.jistota_kod_ValueSet at bind time, not from InitializeComponent.
    /// </summary>
    public obvaRel.Controls.ComboBoxTyped<System.String> comboBoxTypedJistota_kod;

    /// <summary>
    /// Zobrazit: opens Model.jistota_kod_RefResolver in a modal editor when that record is not
    /// null.
    /// </summary>
    public System.Windows.Forms.LinkLabel linkLabelJistota_kod_RefResolver;

    /// <summary>
    /// Vybrat: its Click handler, attached in InitializeComponent, picks from the value set and
    /// writes the first chosen klic straight into Model.jistota_kod. The combo follows through
    /// ModelPropertyChanged, and a pick that returns no items leaves the model as it was.
    /// </summary>
    public System.Windows.Forms.LinkLabel linkLabelJistota_kod_RefResolver2;

    public System.Windows.Forms.Label labelJistota_kodError;

    public System.Windows.Forms.CheckBox checkBox_linkLabelExAutor;

    /// <summary>
    /// Shows and opens Model.autor. Its checkbox decides whether the author exists in the record at
    /// all.
    /// </summary>
    public obvaRel.Controls.LinkLabelEx linkLabelExAutor;

    public System.Windows.Forms.Label labelAutorError;

    public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_du;

    /// <summary>
    /// Null until Init_dateTimePickerWithPrecisionDat_du runs. That happens at bind time only when
    /// a date is present, and otherwise on the first tick, so any code touching it must check for
    /// null or run after the tick.
    /// </summary>
    public obvaRel.Controls.DatDuPicker dateTimePickerWithPrecisionDat_du;

    public System.Windows.Forms.Label labelDat_duError;

    public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_up;

    /// <summary>
    /// Created in the same lazy way as the diagnosis date picker.
    /// </summary>
    public obvaRel.Controls.DatDuPicker dateTimePickerWithPrecisionDat_up;

    public System.Windows.Forms.Label labelDat_upError;

    public System.Windows.Forms.CheckBox checkBox_textBoxObdobi_text;

    public System.Windows.Forms.TextBox textBoxObdobi_text;

    public System.Windows.Forms.Label labelObdobi_textError;

    public System.Windows.Forms.CheckBox checkBox_comboBoxTypedObdobi_kod;

    /// <summary>
    /// Filled from Model.obdobi_kod_ValueSet at bind time, like the jistota code combo.
    /// </summary>
    public obvaRel.Controls.ComboBoxTyped<System.String> comboBoxTypedObdobi_kod;

    public System.Windows.Forms.LinkLabel linkLabelObdobi_kod_RefResolver;

    /// <summary>
    /// Vybrat for the period code. It writes the first chosen klic into Model.obdobi_kod.
    /// </summary>
    public System.Windows.Forms.LinkLabel linkLabelObdobi_kod_RefResolver2;

    public System.Windows.Forms.Label labelObdobi_kodError;

    public System.Windows.Forms.CheckBox checkBox_linkLabelExIid;

    public obvaRel.Controls.LinkLabelEx linkLabelExIid;

    public System.Windows.Forms.Label labelIidError;

    public System.Windows.Forms.CheckBox checkBox_linkLabelExUaAny;

    /// <summary>
    /// Opens the vendor block (uaAny) in an AnyType editor.
    /// </summary>
    public obvaRel.Controls.LinkLabelEx linkLabelExUaAny;

    public System.Windows.Forms.Label labelUaAnyError;

    /// <summary>
    /// A plain label rather than a checkbox, so typ cannot be switched off as a whole.
    /// </summary>
    public System.Windows.Forms.Label label_comboBoxTypedTyp;

    /// <summary>
    /// Fixed list: a blank entry with a null value, then U, N, AF and AN, each shown as its own
    /// code.
    /// </summary>
    public obvaRel.Controls.ComboBoxTyped<System.String> comboBoxTypedTyp;

    public System.Windows.Forms.Label labelTypError;

    public System.Windows.Forms.CheckBox checkBox_nullableDateTimePickerExDat_ab;

    /// <summary>
    /// Its Value is nullable, and a null value is stored as a missing dat_ab.
    /// </summary>
    public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_ab;

    public System.Windows.Forms.Label labelDat_abError;

    public System.Windows.Forms.Label label_comboBoxTypedInd_oprav_sd;

    /// <summary>
    /// Fixed list: a blank entry with a null value, then N, E and S.
    /// </summary>
    public obvaRel.Controls.ComboBoxTyped<System.String> comboBoxTypedInd_oprav_sd;

    public System.Windows.Forms.Label labelInd_oprav_sdError;

    /// <summary>
    /// Null until Init_userControl_choice_0 runs, either at bind time when the model has a choice
    /// or on the first tick.
    /// </summary>
    public UserControl_choice_03 userControl_choice_0;

    /// <summary>
    /// Builds the fixed controls only. The panel shows no record and reacts to no edit until
    /// BindExact is called.
    /// </summary>
    public UserControlUaType()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The argument must be a uaType; any other type makes the cast throw.
    /// </summary>
    public override void Bind(obvaRel.Xsd.IValidatable model)
    {
      // A null argument passes the cast. On a fresh panel Model is also null, so BindExact returns
      // at once. On a bound panel it replaces Model with null, and the first member read through
      // Model throws.
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType) model);
    }

    /// <summary>
    /// Each handler attached below reads Model when it runs, not the argument passed here. For most
    /// fields the order is: show the validation result, fill the control, set the checkbox, then
    /// attach the handlers, so loading values does not write back into the model.
    /// </summary>
    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType model)
    {
      // Binding the instance that is already shown does nothing. Every step below adds event
      // handlers, so skipping it keeps a repeat call from stacking a second set on the same
      // controls.
      if (Model == model) return;
      // Set before anything else, because every fill and handler below goes through Model.
      Model = model;

      (linkLabelJistota_kod_RefResolver).Click +=
        new System.EventHandler((System.Object o, System.EventArgs e) =>
        {
          // With no resolved code record, "Zobrazit" does nothing.
          if (Model.jistota_kod_RefResolver == null) return;

          // The sub-editor gets the same profile and context, so it validates under the same
          // rules.
          UserControlZ_jistotVetaType ucZ_jistotVetaType = new UserControlZ_jistotVetaType { Profile = Profile, Ctx = Ctx };
          // Binds the referenced code record itself, so edits made in the dialog change that
          // object directly.
          ucZ_jistotVetaType.BindExact(Model.jistota_kod_RefResolver);

          obvaRel.Controls.FormDialog dg = new obvaRel.Controls.FormDialog(ucZ_jistotVetaType) { Text = "míra jistoty ve vztahu k uvedeným údajům - kód" };
          // The dialog is modal and edits the referenced object in place; there is no separate
          // commit step.
          dg.ShowDialog();
        });
      linkLabelExAutor.Click +=
        new System.EventHandler((System.Object o, System.EventArgs e) =>
        {
          // While the author checkbox is unticked the author is null, so the link does nothing.
          if (Model.autor == null) return;

          // Same pattern as the code dialogs: a fresh editor sharing Profile and Ctx, bound to the
          // model's own author object.
          UserControlAutorType ucAutorType = new UserControlAutorType { Profile = Profile, Ctx = Ctx };
          ucAutorType.BindExact(Model.autor);

          obvaRel.Controls.FormDialog dg = new obvaRel.Controls.FormDialog(ucAutorType) { Text = "autor vložení nebo aktualizace údaje ”alergie”" };
          dg.ShowDialog();
        });
      (linkLabelObdobi_kod_RefResolver).Click +=
        new System.EventHandler((System.Object o, System.EventArgs e) =>
        {
          // Zobrazit for the period code. Nothing happens while the referenced period record is
          // null.
          if (Model.obdobi_kod_RefResolver == null) return;

          UserControlZ_obdobiVetaType ucZ_obdobiVetaType = new UserControlZ_obdobiVetaType { Profile = Profile, Ctx = Ctx };
          ucZ_obdobiVetaType.BindExact(Model.obdobi_kod_RefResolver);

          obvaRel.Controls.FormDialog dg = new obvaRel.Controls.FormDialog(ucZ_obdobiVetaType) { Text = "období, v němž bylo diagnostikováno (probíhalo) - kód" };
          dg.ShowDialog();
        });
      linkLabelExIid.Click +=
        new System.EventHandler((System.Object o, System.EventArgs e) =>
        {
          // Opens the identifier in its own editor only when one is present.
          if (Model.iid == null) return;

          // A new editor is built for each click, and nothing is kept between clicks.
          UserControlIidType ucIidType = new UserControlIidType { Profile = Profile, Ctx = Ctx };
          ucIidType.BindExact(Model.iid);

          obvaRel.Controls.FormDialog dg = new obvaRel.Controls.FormDialog(ucIidType) { Text = "instance identifikátor" };
          dg.ShowDialog();
        });
      linkLabelExUaAny.Click +=
        new System.EventHandler((System.Object o, System.EventArgs e) =>
        {
          // Nothing opens while the vendor block is unticked and therefore null.
          if (Model.uaAny == null) return;

          UserControlAnyType ucAnyType = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
          ucAnyType.BindExact(Model.uaAny);

          obvaRel.Controls.FormDialog dg = new obvaRel.Controls.FormDialog(ucAnyType) { Text = "firemní blok" };
          dg.ShowDialog();
        });
      // The choice editor is built and bound here only when the model already has a choice.
      // Otherwise it waits for the first tick.
      if (Model._choice_0 != null)
      {
        // The null check matters when this panel was bound before and the editor already exists.
        // Creating it again would add a second editor to the group box.
        if (userControl_choice_0 == null) Init_userControl_choice_0();
        userControl_choice_0.BindExact(Model._choice_0);
      }
      // Runs before the CheckedChanged handler below is attached, so setting the initial state
      // here does not create or clear a sub-model.
      groupBox_choice_0.Visible = checkBox_userControl_choice_0.Checked = Model._choice_0 != null;

      #region _choice_0
      checkBox_userControl_choice_0.CheckedChanged +=
        new System.EventHandler((System.Object o, System.EventArgs e) =>
        {
          // Ticking shows the group, makes sure the editor exists, then gives the model a choice
          // object.
          if (checkBox_userControl_choice_0.Checked)
          {
            groupBox_choice_0.Visible = true;
            // Created on the first tick when the model had no choice at bind time.
            if (userControl_choice_0 == null) { Init_userControl_choice_0(); }
            // On re-checking, the sub-model the control last held is reused, so unchecking and
            // then checking again restores earlier input instead of starting blank. A new empty
            // choice is created only when the control has never held one.
            if (Model._choice_0 == null) Model._choice_0 = userControl_choice_0.Model ?? new uaType.__choiceType_0();
            // Binding after the assignment makes the nested editor show the object the model now
            // holds.
            userControl_choice_0.BindExact(Model._choice_0);
          }
          else
          {
            // Unchecking removes the choice from the model, but the child control keeps its Model
            // for the reuse above.
            Model._choice_0 = null;
            // Hiding the group also hides the nested editor, which stays alive with its last
            // Model.
            groupBox_choice_0.Visible = false;
          }
          // Hiding or showing the group box changes the panel's height, so the rows below are laid
          // out again.
          VerticalFlowLayout.DoLayout(this);
        });
      #endregion _choice_0

      #region stav
      // Shows the result for the value as loaded, before any edit.
      SetValidationResult(Model.ValidateStav, labelStavError);
      // The change handlers are attached only further down, so filling the combo here does not
      // call ComboBoxTypedStavChanged.
      comboBoxTypedStav.Value = Model.stav;
      // Ticks the checkbox before its handler is attached, so the initial state does not write
      // back into the model. Line 262 repeats the same value after attaching; a CheckBox raises
      // CheckedChanged only when the value actually changes, so nothing fires there.
      checkBox_comboBoxTypedStav.Checked = comboBoxTypedStav.Visible = Model.stav != null;
      // TextChanged and SelectedValueChanged both lead to the same method. It recomputes
      // Model.stav from the combo's current Value, so a second call for one selection stores the
      // same result.
      comboBoxTypedStav.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => ComboBoxTypedStavChanged());
      comboBoxTypedStav.SelectedValueChanged += new System.EventHandler((System.Object o, System.EventArgs e) => ComboBoxTypedStavChanged());
      checkBox_comboBoxTypedStav.CheckedChanged += new System.EventHandler((System.Object e, System.EventArgs o) =>
      {
        // The error label is hidden together with the combo, so an unticked field shows no
        // message.
        labelStavError.Visible = comboBoxTypedStav.Visible = checkBox_comboBoxTypedStav.Checked;
        // Ticking copies whatever the combo currently shows into the model and moves focus to the
        // combo. Unticking stores null, so an unticked optional field is absent from the model.
        if (checkBox_comboBoxTypedStav.Checked) { Model.stav = comboBoxTypedStav.Value; comboBoxTypedStav.Select(); }
        else Model.stav = null;
      });
      comboBoxTypedStav.Visible = checkBox_comboBoxTypedStav.Checked = Model.stav != null;
      #endregion stav

      #region jistota_text
      SetValidationResult(Model.ValidateJistota_text, labelJistota_textError);
      // Filled before the handlers exist, so loading writes nothing back.
      textBoxJistota_text.Text = Model.jistota_text;
      // Text fields are disabled rather than hidden, so their content stays visible while
      // unticked.
      checkBox_textBoxJistota_text.Checked = textBoxJistota_text.Enabled = Model.jistota_text != null;
      textBoxJistota_text.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => TextBoxJistota_textChanged());
      // KeyUp is handled as well as TextChanged. Both call the same method, which recomputes the
      // value from the whole text, so a second call is harmless.
      textBoxJistota_text.KeyUp += new System.Windows.Forms.KeyEventHandler((System.Object o, System.Windows.Forms.KeyEventArgs e) => TextBoxJistota_textChanged());
      checkBox_textBoxJistota_text.CheckedChanged += new System.EventHandler((System.Object e, System.EventArgs o) =>
      {
        // Unticking disables the box and hides its error label, but the text itself stays.
        labelJistota_textError.Visible = textBoxJistota_text.Enabled = checkBox_textBoxJistota_text.Checked;
        // Ticking an empty box stores "" rather than null, because no TextChanged runs to convert
        // it. The first keystroke then goes through TextBoxJistota_textChanged.
        if (checkBox_textBoxJistota_text.Checked) { Model.jistota_text = textBoxJistota_text.Text; textBoxJistota_text.Select(); }
        else Model.jistota_text = null;
      });
      textBoxJistota_text.Enabled = checkBox_textBoxJistota_text.Checked = Model.jistota_text != null;
      #endregion jistota_text

      #region jistota_kod
      // The message reflects the code as loaded, before the list is built.
      SetValidationResult(Model.ValidateJistota_kod, labelJistota_kodError);
      // The combo lists the value set of the code table: klic becomes the stored value and n55 the
      // displayed text. SetValue is used because this list is built at bind time rather than in
      // InitializeComponent.
      comboBoxTypedJistota_kod.DataSource = Model.jistota_kod_ValueSet.Select(o => new obvaRel.Controls.TextValue { Value = o.klic, Text = o.n55 }).ToArray();
      comboBoxTypedJistota_kod.SetValue(Model.jistota_kod);
      // Ticked and shown only when a code is stored.
      checkBox_comboBoxTypedJistota_kod.Checked = comboBoxTypedJistota_kod.Visible = Model.jistota_kod != null;
      comboBoxTypedJistota_kod.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => ComboBoxTypedJistota_kodChanged());
      comboBoxTypedJistota_kod.SelectedValueChanged += new System.EventHandler((System.Object o, System.EventArgs e) => ComboBoxTypedJistota_kodChanged());
      checkBox_comboBoxTypedJistota_kod.CheckedChanged += new System.EventHandler((System.Object e, System.EventArgs o) =>
      {
        labelJistota_kodError.Visible = comboBoxTypedJistota_kod.Visible = checkBox_comboBoxTypedJistota_kod.Checked;
        // Ticking copies the combo's current Value into the model and moves focus to the combo.
        if (checkBox_comboBoxTypedJistota_kod.Checked) { Model.jistota_kod = comboBoxTypedJistota_kod.Value; comboBoxTypedJistota_kod.Select(); }
        else Model.jistota_kod = null;
      });
      comboBoxTypedJistota_kod.Visible = checkBox_comboBoxTypedJistota_kod.Checked = Model.jistota_kod != null;
      #endregion jistota_kod

      #region autor
      // The link label is bound only to an existing author. With none, it gets an author only on
      // the first tick.
      if (Model.autor != null)
      {
        linkLabelExAutor.BindExact(Model.autor);
      }
      // Set before the handler below is attached, so loading neither creates nor clears an author.
      checkBox_linkLabelExAutor.Checked = linkLabelExAutor.Visible = Model.autor != null;
      checkBox_linkLabelExAutor.CheckedChanged +=
        new System.EventHandler((System.Object o, System.EventArgs e) =>
        {
          if (checkBox_linkLabelExAutor.Checked)
          {
            linkLabelExAutor.Visible = true;
            // Re-ticking reuses the author object the link label last held when it is an
            // autorType. Otherwise a new empty author is created.
            if (Model.autor == null) Model.autor = linkLabelExAutor.Model as autorType ?? new autorType();
            // Rebinds the link label to the object now in the model, so the link and its Zobrazit
            // dialog show the same author.
            linkLabelExAutor.BindExact(Model.autor);
          }
          else
          {
            // Unticking drops the author from the record. This branch does not clear the link
            // label's Model, which the tick branch reads for reuse.
            Model.autor = null;
            linkLabelExAutor.Visible = false;
          }
        });
      #endregion autor

      #region dat_du
      // The date picker is created only when there is a date to show. It is otherwise built on
      // first tick, and until then the field stays null.
      if (Model.dat_du != null)
      {
        // The null check covers a panel that already built the picker in an earlier bind.
        if (dateTimePickerWithPrecisionDat_du == null) Init_dateTimePickerWithPrecisionDat_du();
        dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
        // Ticked before the handler exists, so no handler runs here. With no date the checkbox
        // keeps its unticked default and the picker is not built.
        checkBox_dateTimePickerWithPrecisionDat_du.Checked = true;
      }
      checkBox_dateTimePickerWithPrecisionDat_du.CheckedChanged +=
        new System.EventHandler((System.Object o, System.EventArgs e) =>
        {
          if (checkBox_dateTimePickerWithPrecisionDat_du.Checked)
          {
            if (dateTimePickerWithPrecisionDat_du == null)
            {
              Init_dateTimePickerWithPrecisionDat_du();
            }
            // After an earlier untick the picker is hidden, so it is shown again here.
            dateTimePickerWithPrecisionDat_du.Visible = true;
            // Ticking with no date gives the model the picker's previous value or a new empty
            // dat_duType.
            if (Model.dat_du == null) Model.dat_du = dateTimePickerWithPrecisionDat_du.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType();
            // Binds the picker to the object the model now holds.
            dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
          }
          else
          {
            // The picker keeps its own Model, which the next tick reuses.
            Model.dat_du = null;
            dateTimePickerWithPrecisionDat_du.Visible = false;
          }
        });
      #endregion dat_du

      #region dat_up
      // Same rules as the diagnosis date: the picker is built at bind time only when an end date
      // is present.
      if (Model.dat_up != null)
      {
        if (dateTimePickerWithPrecisionDat_up == null) Init_dateTimePickerWithPrecisionDat_up();
        dateTimePickerWithPrecisionDat_up.BindExact(Model.dat_up);
        // Ticked before the handler below is attached, so binding does not run it.
        checkBox_dateTimePickerWithPrecisionDat_up.Checked = true;
      }
      checkBox_dateTimePickerWithPrecisionDat_up.CheckedChanged +=
        new System.EventHandler((System.Object o, System.EventArgs e) =>
        {
          if (checkBox_dateTimePickerWithPrecisionDat_up.Checked)
          {
            if (dateTimePickerWithPrecisionDat_up == null)
            {
              // First tick on a record that had no end date at bind time.
              Init_dateTimePickerWithPrecisionDat_up();
            }
            // Shown again after an earlier untick had hidden it.
            dateTimePickerWithPrecisionDat_up.Visible = true;
            // The end date uses the same dat_duType and DatDuPicker as the diagnosis date.
            if (Model.dat_up == null) Model.dat_up = dateTimePickerWithPrecisionDat_up.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType();
            dateTimePickerWithPrecisionDat_up.BindExact(Model.dat_up);
          }
          else
          {
            // The picker keeps its last value for a later tick.
            Model.dat_up = null;
            dateTimePickerWithPrecisionDat_up.Visible = false;
          }
        });
      #endregion dat_up

      #region obdobi_text
      // Same handling as jistota_text: the box is disabled rather than hidden when unticked, and
      // fully cleared text becomes null.
      SetValidationResult(Model.ValidateObdobi_text, labelObdobi_textError);
      textBoxObdobi_text.Text = Model.obdobi_text;
      checkBox_textBoxObdobi_text.Checked = textBoxObdobi_text.Enabled = Model.obdobi_text != null;
      textBoxObdobi_text.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => TextBoxObdobi_textChanged());
      // KeyUp also runs the same recompute as TextChanged.
      textBoxObdobi_text.KeyUp += new System.Windows.Forms.KeyEventHandler((System.Object o, System.Windows.Forms.KeyEventArgs e) => TextBoxObdobi_textChanged());
      checkBox_textBoxObdobi_text.CheckedChanged += new System.EventHandler((System.Object e, System.EventArgs o) =>
      {
        labelObdobi_textError.Visible = textBoxObdobi_text.Enabled = checkBox_textBoxObdobi_text.Checked;
        // Ticking an empty box stores "", as for jistota_text.
        if (checkBox_textBoxObdobi_text.Checked) { Model.obdobi_text = textBoxObdobi_text.Text; textBoxObdobi_text.Select(); }
        else Model.obdobi_text = null;
      });
      textBoxObdobi_text.Enabled = checkBox_textBoxObdobi_text.Checked = Model.obdobi_text != null;
      #endregion obdobi_text

      #region obdobi_kod
      SetValidationResult(Model.ValidateObdobi_kod, labelObdobi_kodError);
      comboBoxTypedObdobi_kod.DataSource = Model.obdobi_kod_ValueSet.Select(o => new obvaRel.Controls.TextValue { Value = o.klic, Text = o.n55 }).ToArray();
      // SetValue selects the stored code in the list just built from obdobi_kod_ValueSet.
      comboBoxTypedObdobi_kod.SetValue(Model.obdobi_kod);
      checkBox_comboBoxTypedObdobi_kod.Checked = comboBoxTypedObdobi_kod.Visible = Model.obdobi_kod != null;
      comboBoxTypedObdobi_kod.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => ComboBoxTypedObdobi_kodChanged());
      comboBoxTypedObdobi_kod.SelectedValueChanged += new System.EventHandler((System.Object o, System.EventArgs e) => ComboBoxTypedObdobi_kodChanged());
      checkBox_comboBoxTypedObdobi_kod.CheckedChanged += new System.EventHandler((System.Object e, System.EventArgs o) =>
      {
        labelObdobi_kodError.Visible = comboBoxTypedObdobi_kod.Visible = checkBox_comboBoxTypedObdobi_kod.Checked;
        // Ticking copies the combo's current Value and focuses it, and unticking stores null.
        if (checkBox_comboBoxTypedObdobi_kod.Checked) { Model.obdobi_kod = comboBoxTypedObdobi_kod.Value; comboBoxTypedObdobi_kod.Select(); }
        else Model.obdobi_kod = null;
      });
      comboBoxTypedObdobi_kod.Visible = checkBox_comboBoxTypedObdobi_kod.Checked = Model.obdobi_kod != null;
      #endregion obdobi_kod

      #region iid
      // Bound only when an identifier exists.
      if (Model.iid != null)
      {
        linkLabelExIid.BindExact(Model.iid);
      }
      // Set before the handler exists, so loading leaves Model.iid untouched.
      checkBox_linkLabelExIid.Checked = linkLabelExIid.Visible = Model.iid != null;
      checkBox_linkLabelExIid.CheckedChanged +=
        new System.EventHandler((System.Object o, System.EventArgs e) =>
        {
          if (checkBox_linkLabelExIid.Checked)
          {
            linkLabelExIid.Visible = true;
            // Same reuse rule as for the author: the last held iidType, otherwise a new one.
            if (Model.iid == null) Model.iid = linkLabelExIid.Model as iidType ?? new iidType();
            // Keeps the link label and its Zobrazit dialog on the same identifier object.
            linkLabelExIid.BindExact(Model.iid);
          }
          else
          {
            // Drops the identifier from the record but leaves the link label's Model for reuse.
            Model.iid = null;
            linkLabelExIid.Visible = false;
          }
        });
      #endregion iid

      #region uaAny
      // Bound only when a vendor block exists.
      if (Model.uaAny != null)
      {
        linkLabelExUaAny.BindExact(Model.uaAny);
      }
      // Set before the handler is attached, so loading does not create a block.
      checkBox_linkLabelExUaAny.Checked = linkLabelExUaAny.Visible = Model.uaAny != null;
      checkBox_linkLabelExUaAny.CheckedChanged +=
        new System.EventHandler((System.Object o, System.EventArgs e) =>
        {
          if (checkBox_linkLabelExUaAny.Checked)
          {
            linkLabelExUaAny.Visible = true;
            // Same reuse rule for the vendor block, typed as AnyType.
            if (Model.uaAny == null) Model.uaAny = linkLabelExUaAny.Model as AnyType ?? new AnyType();
            // Keeps the link and its dialog on the same AnyType object.
            linkLabelExUaAny.BindExact(Model.uaAny);
          }
          else
          {
            // Drops the vendor block from the record, and the link is hidden.
            Model.uaAny = null;
            linkLabelExUaAny.Visible = false;
          }
        });
      #endregion uaAny

      #region typ
      // typ has no checkbox, only a plain label. The combo is always shown, and its blank first
      // entry is the only way to leave it unset.
      SetValidationResult(Model.ValidateTyp, labelTypError);
      // Filled before its handlers are attached, so loading writes nothing back.
      comboBoxTypedTyp.Value = Model.typ;
      comboBoxTypedTyp.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => ComboBoxTypedTypChanged());
      comboBoxTypedTyp.SelectedValueChanged += new System.EventHandler((System.Object o, System.EventArgs e) => ComboBoxTypedTypChanged());
      #endregion typ

      #region dat_ab
      SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
      // Only a present date is pushed into the picker. With no date, the picker keeps its default
      // value and is hidden by the checkbox state below.
      if (Model.dat_ab.HasValue) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
      // Set before the handler is attached, so a missing date leaves both the checkbox and the
      // picker off without touching the model.
      checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = Model.dat_ab.HasValue;
      // ValueChanged alone carries edits here; unlike the text fields there is no KeyUp handler.
      nullableDateTimePickerExDat_ab.ValueChanged += new System.EventHandler((System.Object o, System.EventArgs e) => NullableDateTimePickerExDat_abChanged());
      checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += new System.EventHandler((System.Object e, System.EventArgs o) =>
      {
        // The error label is hidden together with the picker.
        labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
        // Ticking stores whatever the picker holds. When dat_ab was missing at bind time, that is
        // the value the picker already had, since the model gave it none.
        if (checkBox_nullableDateTimePickerExDat_ab.Checked) { Model.dat_ab = nullableDateTimePickerExDat_ab.Value; nullableDateTimePickerExDat_ab.Select(); }
        else Model.dat_ab = null;
      });
      nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab.HasValue;
      #endregion dat_ab

      #region ind_oprav_sd
      // ind_oprav_sd also has no checkbox. Choosing the blank entry clears it.
      SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
      // Filled before its handlers. Like typ, it has no checkbox to keep in step.
      comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
      comboBoxTypedInd_oprav_sd.TextChanged += new System.EventHandler((System.Object o, System.EventArgs e) => ComboBoxTypedInd_oprav_sdChanged());
      comboBoxTypedInd_oprav_sd.SelectedValueChanged += new System.EventHandler((System.Object o, System.EventArgs e) => ComboBoxTypedInd_oprav_sdChanged());
      #endregion ind_oprav_sd

      ((INotifyPropertyChanged)model).PropertyChanged += new PropertyChangedEventHandler(ModelPropertyChanged);
      // Run last, after every editor's visibility is final, so the vertical positions reflect
      // which rows are shown.
      VerticalFlowLayout.DoLayout(this);
      // Called last, once the controls, handlers and layout are in place.
      OnBound();
    }

    /// <summary>
    /// Reflects changes made to the model from outside this panel, such as the "Vybrat" pickers
    /// writing a code straight into the model. Each branch refreshes the editor and re-runs that
    /// field's validation. Reference fields only re-tick their checkbox, and that checkbox's
    /// handler shows or hides the editor.
    /// </summary>
    private void ModelPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Matches the property name exactly, so a name not listed here changes nothing on screen.
      if (e.PropertyName == "stav")
      {
        // This branch sets no checkbox. The checkbox is kept in step by ComboBoxTypedStavChanged
        // when the combo reports a change.
        comboBoxTypedStav.Value = Model.stav;
        SetValidationResult(Model.ValidateStav, labelStavError);
      }
      else
      if (e.PropertyName == "jistota_text")
      {
        // Setting a TextBox's Text raises TextChanged when the text differs, so
        // TextBoxJistota_textChanged runs and syncs the checkbox. For example, an outside null
        // gives Text = "", which stores null again and unticks and disables the box.
        textBoxJistota_text.Text = Model.jistota_text;
        SetValidationResult(Model.ValidateJistota_text, labelJistota_textError);
      }
      else
      if (e.PropertyName == "jistota_kod")
      {
        // The Vybrat picker ends up here. It writes the chosen klic into Model.jistota_kod, and
        // this branch selects that code in the combo.
        comboBoxTypedJistota_kod.Value = Model.jistota_kod;
        SetValidationResult(Model.ValidateJistota_kod, labelJistota_kodError);
      }
      else
      if (e.PropertyName == "autor")
      {
        // Setting Checked runs the checkbox handler only when the value changes. Going from
        // unticked to ticked, the handler finds Model.autor already set, keeps it and binds it;
        // the next line then binds it again.
        checkBox_linkLabelExAutor.Checked = Model.autor != null;
        if (Model.autor != null) linkLabelExAutor.BindExact(Model.autor);
      }
      else
      if (e.PropertyName == "dat_du")
      {
        // Must come before the BindExact call, because ticking runs the handler that builds the
        // picker when it does not yet exist.
        checkBox_dateTimePickerWithPrecisionDat_du.Checked = Model.dat_du != null;
        if (Model.dat_du != null) dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
      }
      else
      if (e.PropertyName == "dat_up")
      {
        // Same order as for dat_du, for the same reason.
        checkBox_dateTimePickerWithPrecisionDat_up.Checked = Model.dat_up != null;
        if (Model.dat_up != null) dateTimePickerWithPrecisionDat_up.BindExact(Model.dat_up);
      }
      else
      if (e.PropertyName == "obdobi_text")
      {
        // Same path as jistota_text: TextChanged runs TextBoxObdobi_textChanged, which writes the
        // value back and syncs the checkbox.
        textBoxObdobi_text.Text = Model.obdobi_text;
        SetValidationResult(Model.ValidateObdobi_text, labelObdobi_textError);
      }
      else
      if (e.PropertyName == "obdobi_kod")
      {
        // The Vybrat picker for the period code ends up here.
        comboBoxTypedObdobi_kod.Value = Model.obdobi_kod;
        SetValidationResult(Model.ValidateObdobi_kod, labelObdobi_kodError);
      }
      else
      if (e.PropertyName == "iid")
      {
        // Ticking or unticking runs the iid checkbox handler, which shows or hides the link.
        checkBox_linkLabelExIid.Checked = Model.iid != null;
        if (Model.iid != null) linkLabelExIid.BindExact(Model.iid);
      }
      else
      if (e.PropertyName == "uaAny")
      {
        // Same pattern for the vendor block.
        checkBox_linkLabelExUaAny.Checked = Model.uaAny != null;
        if (Model.uaAny != null) linkLabelExUaAny.BindExact(Model.uaAny);
      }
      else
      if (e.PropertyName == "typ")
      {
        // typ has only its value and its message to refresh.
        comboBoxTypedTyp.Value = Model.typ;
        SetValidationResult(Model.ValidateTyp, labelTypError);
      }
      else
      if (e.PropertyName == "dat_ab")
      {
        // The nullable value is passed to the picker as is, including null.
        nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
        SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
      }
      else
      if (e.PropertyName == "ind_oprav_sd")
      {
        // Only the value and its message are refreshed, since there is no checkbox.
        comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
        SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
      }
      else
      if (e.PropertyName == "_choice_0")
      {
        checkBox_userControl_choice_0.Checked = Model._choice_0 != null;
        // Setting the checkbox on the line above runs its CheckedChanged handler when the box goes
        // from unchecked to checked. That handler creates userControl_choice_0, so it is never
        // null here when _choice_0 is non-null. Keep this order.
        if (Model._choice_0 != null) userControl_choice_0.BindExact(Model._choice_0);
      }
    }

    public void ComboBoxTypedStavChanged()
    {
      // The blank first entry and an empty text both mean "not given" and are stored as null. For
      // example, choosing "" gives stav = null, which unticks the checkbox on the next line; that
      // hides the combo and again stores null.
      Model.stav = comboBoxTypedStav.Value == "" ? null : comboBoxTypedStav.Value;
      checkBox_comboBoxTypedStav.Checked = Model.stav != null;
      // Validation runs again against the value just stored, so the message matches the model.
      SetValidationResult(Model.ValidateStav, labelStavError);
    }

    public void TextBoxJistota_textChanged()
    {
      // Clearing the text box fully gives null and unticks the box. A single space is kept as a
      // value.
      Model.jistota_text = textBoxJistota_text.Text == "" ? null : textBoxJistota_text.Text;
      // For example, deleting the last character gives "", so null is stored. The box then
      // unticks, and its handler disables the text box and hides the error label, so typing again
      // needs a fresh tick.
      checkBox_textBoxJistota_text.Checked = Model.jistota_text != null;
      SetValidationResult(Model.ValidateJistota_text, labelJistota_textError);
    }

    public void ComboBoxTypedJistota_kodChanged()
    {
      // Same rule as stav: the blank entry or empty text gives null and unticks the field.
      Model.jistota_kod = comboBoxTypedJistota_kod.Value == "" ? null : comboBoxTypedJistota_kod.Value;
      checkBox_comboBoxTypedJistota_kod.Checked = Model.jistota_kod != null;
      SetValidationResult(Model.ValidateJistota_kod, labelJistota_kodError);
    }

    public void TextBoxObdobi_textChanged()
    {
      // Same rule as jistota_text: a fully cleared box ends up unticked and disabled.
      Model.obdobi_text = textBoxObdobi_text.Text == "" ? null : textBoxObdobi_text.Text;
      checkBox_textBoxObdobi_text.Checked = Model.obdobi_text != null;
      SetValidationResult(Model.ValidateObdobi_text, labelObdobi_textError);
    }

    public void ComboBoxTypedObdobi_kodChanged()
    {
      // The blank entry gives null and unticks the period code.
      Model.obdobi_kod = comboBoxTypedObdobi_kod.Value == "" ? null : comboBoxTypedObdobi_kod.Value;
      checkBox_comboBoxTypedObdobi_kod.Checked = Model.obdobi_kod != null;
      SetValidationResult(Model.ValidateObdobi_kod, labelObdobi_kodError);
    }

    public void ComboBoxTypedTypChanged()
    {
      // No checkbox to sync here, unlike the optional fields.
      Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value;
      // With no checkbox, a null typ stays on screen as the blank entry, and the validation
      // message is the only sign of it.
      SetValidationResult(Model.ValidateTyp, labelTypError);
    }

    public void NullableDateTimePickerExDat_abChanged()
    {
      // The picker's nullable value is stored as is, so clearing the picker unticks the field.
      Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
      // A cleared picker unticks the field. The checkbox handler then hides the picker and stores
      // null again.
      checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
      SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
    }

    public void ComboBoxTypedInd_oprav_sdChanged()
    {
      // The blank entry gives null, as for typ, and there is no checkbox to update.
      Model.ind_oprav_sd = comboBoxTypedInd_oprav_sd.Value == "" ? null : comboBoxTypedInd_oprav_sd.Value;
      SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
    }

    /// <summary>
    /// Rows are 21 px apart, from 26 to 278, in columns at x 5, 156 and 457. The coded fields push
    /// their error label to 549 to make room for the two 45 px links. The final positions are
    /// recomputed by VerticalFlowLayout after binding.
    /// </summary>
    public void InitializeComponent()
    {
      checkBox_userControl_choice_0 = new System.Windows.Forms.CheckBox();
      groupBox_choice_0 = new System.Windows.Forms.GroupBox();
      checkBox_comboBoxTypedStav = new System.Windows.Forms.CheckBox();
      comboBoxTypedStav = new obvaRel.Controls.ComboBoxTyped<System.String>();
      labelStavError = new System.Windows.Forms.Label();
      checkBox_textBoxJistota_text = new System.Windows.Forms.CheckBox();
      textBoxJistota_text = new System.Windows.Forms.TextBox();
      labelJistota_textError = new System.Windows.Forms.Label();
      checkBox_comboBoxTypedJistota_kod = new System.Windows.Forms.CheckBox();
      comboBoxTypedJistota_kod = new obvaRel.Controls.ComboBoxTyped<System.String>();
      linkLabelJistota_kod_RefResolver = new System.Windows.Forms.LinkLabel();
      linkLabelJistota_kod_RefResolver2 = new System.Windows.Forms.LinkLabel();
      labelJistota_kodError = new System.Windows.Forms.Label();
      checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
      linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
      labelAutorError = new System.Windows.Forms.Label();
      checkBox_dateTimePickerWithPrecisionDat_du = new System.Windows.Forms.CheckBox();
      labelDat_duError = new System.Windows.Forms.Label();
      checkBox_dateTimePickerWithPrecisionDat_up = new System.Windows.Forms.CheckBox();
      labelDat_upError = new System.Windows.Forms.Label();
      checkBox_textBoxObdobi_text = new System.Windows.Forms.CheckBox();
      textBoxObdobi_text = new System.Windows.Forms.TextBox();
      labelObdobi_textError = new System.Windows.Forms.Label();
      checkBox_comboBoxTypedObdobi_kod = new System.Windows.Forms.CheckBox();
      comboBoxTypedObdobi_kod = new obvaRel.Controls.ComboBoxTyped<System.String>();
      linkLabelObdobi_kod_RefResolver = new System.Windows.Forms.LinkLabel();
      linkLabelObdobi_kod_RefResolver2 = new System.Windows.Forms.LinkLabel();
      labelObdobi_kodError = new System.Windows.Forms.Label();
      checkBox_linkLabelExIid = new System.Windows.Forms.CheckBox();
      linkLabelExIid = new obvaRel.Controls.LinkLabelEx();
      labelIidError = new System.Windows.Forms.Label();
      checkBox_linkLabelExUaAny = new System.Windows.Forms.CheckBox();
      linkLabelExUaAny = new obvaRel.Controls.LinkLabelEx();
      labelUaAnyError = new System.Windows.Forms.Label();
      label_comboBoxTypedTyp = new System.Windows.Forms.Label();
      comboBoxTypedTyp = new obvaRel.Controls.ComboBoxTyped<System.String>();
      labelTypError = new System.Windows.Forms.Label();
      checkBox_nullableDateTimePickerExDat_ab = new System.Windows.Forms.CheckBox();
      nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
      labelDat_abError = new System.Windows.Forms.Label();
      label_comboBoxTypedInd_oprav_sd = new System.Windows.Forms.Label();
      comboBoxTypedInd_oprav_sd = new obvaRel.Controls.ComboBoxTyped<System.String>();
      labelInd_oprav_sdError = new System.Windows.Forms.Label();
      SuspendLayout();
      //
      // checkBox_userControl_choice_0
      //
      checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
      checkBox_userControl_choice_0.Location = new System.Drawing.Point(5, 5);
      checkBox_userControl_choice_0.Size = new System.Drawing.Size(300, 21);
      checkBox_userControl_choice_0.Text = ("_choice_0");
      checkBox_userControl_choice_0.AutoEllipsis = true;
      checkBox_userControl_choice_0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_userControl_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // groupBox_choice_0
      //
      groupBox_choice_0.Name = "groupBox_choice_0";
      groupBox_choice_0.Location = new System.Drawing.Point(5, 26);
      groupBox_choice_0.Size = new System.Drawing.Size(614, 61);
      groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
      groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // checkBox_comboBoxTypedStav
      //
      checkBox_comboBoxTypedStav.Name = "checkBox_comboBoxTypedStav";
      checkBox_comboBoxTypedStav.Location = new System.Drawing.Point(5, 26);
      checkBox_comboBoxTypedStav.Size = new System.Drawing.Size(150, 21);
      checkBox_comboBoxTypedStav.Text = ("stav alergie");
      checkBox_comboBoxTypedStav.AutoEllipsis = true;
      checkBox_comboBoxTypedStav.SetToolTip(("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#stav_pok\">stav - pokyny</a>"));
      checkBox_comboBoxTypedStav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_comboBoxTypedStav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // comboBoxTypedStav
      //
      comboBoxTypedStav.Name = "comboBoxTypedStav";
      comboBoxTypedStav.Location = new System.Drawing.Point(156, 26);
      comboBoxTypedStav.Size = new System.Drawing.Size(300, 21);
      comboBoxTypedStav.DataSource = new obvaRel.Controls.TextValue[] {
      new obvaRel.Controls.TextValue { Value = null, Text = "" },
      new obvaRel.Controls.TextValue { Value = "A", Text = "aktivní (active)" },
      new obvaRel.Controls.TextValue { Value = "SP", Text = "suspendovaný, přerušený (suspended)" },
      new obvaRel.Controls.TextValue { Value = "U", Text = "ukončený (completed)" },
      new obvaRel.Controls.TextValue { Value = "Z", Text = "zrušený (aborted)" } };
      comboBoxTypedStav.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      comboBoxTypedStav.DisplayMember = "Text";
      comboBoxTypedStav.ValueMember = "Value";
      comboBoxTypedStav.SetToolTip(("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#stav_pok\">stav - pokyny</a>"));
      comboBoxTypedStav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      comboBoxTypedStav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // labelStavError
      //
      labelStavError.Name = "labelStavError";
      labelStavError.Location = new System.Drawing.Point(457, 26);
      labelStavError.Size = new System.Drawing.Size(150, 21);
      labelStavError.AutoEllipsis = true;
      labelStavError.ForeColor = System.Drawing.Color.Red;
      labelStavError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelStavError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // checkBox_textBoxJistota_text
      //
      checkBox_textBoxJistota_text.Name = "checkBox_textBoxJistota_text";
      checkBox_textBoxJistota_text.Location = new System.Drawing.Point(5, 47);
      checkBox_textBoxJistota_text.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxJistota_text.Text = ("míra jistoty ve vztahu k uvedeným údajům - text");
      checkBox_textBoxJistota_text.AutoEllipsis = true;
      checkBox_textBoxJistota_text.SetToolTip(("pokyny: Míra jistoty zapisujícího lékaře ve vztahu k uváděným údajům. Údaje jistota_text a jistota_kod musí být v souladu."));
      checkBox_textBoxJistota_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxJistota_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // textBoxJistota_text
      //
      textBoxJistota_text.Name = "textBoxJistota_text";
      textBoxJistota_text.Location = new System.Drawing.Point(156, 47);
      textBoxJistota_text.Size = new System.Drawing.Size(300, 21);
      textBoxJistota_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxJistota_text.SetToolTip(("pokyny: Míra jistoty zapisujícího lékaře ve vztahu k uváděným údajům. Údaje jistota_text a jistota_kod musí být v souladu."));
      textBoxJistota_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxJistota_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // labelJistota_textError
      //
      labelJistota_textError.Name = "labelJistota_textError";
      labelJistota_textError.Location = new System.Drawing.Point(457, 47);
      labelJistota_textError.Size = new System.Drawing.Size(150, 21);
      labelJistota_textError.AutoEllipsis = true;
      labelJistota_textError.ForeColor = System.Drawing.Color.Red;
      labelJistota_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelJistota_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // checkBox_comboBoxTypedJistota_kod
      //
      checkBox_comboBoxTypedJistota_kod.Name = "checkBox_comboBoxTypedJistota_kod";
      checkBox_comboBoxTypedJistota_kod.Location = new System.Drawing.Point(5, 68);
      checkBox_comboBoxTypedJistota_kod.Size = new System.Drawing.Size(150, 21);
      checkBox_comboBoxTypedJistota_kod.Text = ("míra jistoty ve vztahu k uvedeným údajům - kód");
      checkBox_comboBoxTypedJistota_kod.AutoEllipsis = true;
      checkBox_comboBoxTypedJistota_kod.SetToolTip(("pokyny: Údaje jistota_text a jistota_kod musí být v souladu. Bude doplněn obsah číselníku s mapováním na SNOMED CT."));
      checkBox_comboBoxTypedJistota_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_comboBoxTypedJistota_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // comboBoxTypedJistota_kod
      //
      comboBoxTypedJistota_kod.Name = "comboBoxTypedJistota_kod";
      comboBoxTypedJistota_kod.Location = new System.Drawing.Point(156, 68);
      comboBoxTypedJistota_kod.Size = new System.Drawing.Size(300, 21);
      comboBoxTypedJistota_kod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      comboBoxTypedJistota_kod.DisplayMember = "Text";
      comboBoxTypedJistota_kod.ValueMember = "Value";
      comboBoxTypedJistota_kod.SetToolTip(("pokyny: Údaje jistota_text a jistota_kod musí být v souladu. Bude doplněn obsah číselníku s mapováním na SNOMED CT."));
      comboBoxTypedJistota_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      comboBoxTypedJistota_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // linkLabelJistota_kod_RefResolver
      //
      linkLabelJistota_kod_RefResolver.Name = "linkLabelJistota_kod_RefResolver";
      linkLabelJistota_kod_RefResolver.Location = new System.Drawing.Point(457, 68);
      linkLabelJistota_kod_RefResolver.Size = new System.Drawing.Size(45, 21);
      linkLabelJistota_kod_RefResolver.Text = ("Zobrazit");
      linkLabelJistota_kod_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelJistota_kod_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // linkLabelJistota_kod_RefResolver2
      //
      linkLabelJistota_kod_RefResolver2.Name = "linkLabelJistota_kod_RefResolver2";
      linkLabelJistota_kod_RefResolver2.Location = new System.Drawing.Point(503, 68);
      linkLabelJistota_kod_RefResolver2.Size = new System.Drawing.Size(45, 21);
      linkLabelJistota_kod_RefResolver2.Text = ("Vybrat");
      linkLabelJistota_kod_RefResolver2.Click +=
        new System.EventHandler((System.Object o, System.EventArgs e) =>
        {
          z_jistotVetaType[] items = obvaRel.Controls.FormItemSelector.SelectItems<z_jistotVetaType>(Model.jistota_kod_ValueSet, "jistota_kod"); if (items != null && items.Any()) Model.jistota_kod = items.Select(x => x.klic).First();
        });
      linkLabelJistota_kod_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelJistota_kod_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // labelJistota_kodError
      //
      labelJistota_kodError.Name = "labelJistota_kodError";
      labelJistota_kodError.Location = new System.Drawing.Point(549, 68);
      labelJistota_kodError.Size = new System.Drawing.Size(150, 21);
      labelJistota_kodError.AutoEllipsis = true;
      labelJistota_kodError.ForeColor = System.Drawing.Color.Red;
      labelJistota_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelJistota_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // checkBox_linkLabelExAutor
      //
      checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
      checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 89);
      checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
      checkBox_linkLabelExAutor.Text = ("autor vložení nebo aktualizace údaje ”alergie”");
      checkBox_linkLabelExAutor.AutoEllipsis = true;
      checkBox_linkLabelExAutor.SetToolTip(("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#autor_pok\">autor - pokyny</a>"));
      checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // linkLabelExAutor
      //
      linkLabelExAutor.Name = "linkLabelExAutor";
      linkLabelExAutor.Location = new System.Drawing.Point(156, 89);
      linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
      linkLabelExAutor.Text = ("Zobrazit");
      linkLabelExAutor.SetToolTip(("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSAAR.htm#autor_pok\">autor - pokyny</a>"));
      linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // labelAutorError
      //
      labelAutorError.Name = "labelAutorError";
      labelAutorError.Location = new System.Drawing.Point(457, 89);
      labelAutorError.Size = new System.Drawing.Size(150, 21);
      labelAutorError.AutoEllipsis = true;
      labelAutorError.ForeColor = System.Drawing.Color.Red;
      labelAutorError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelAutorError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // checkBox_dateTimePickerWithPrecisionDat_du
      //
      checkBox_dateTimePickerWithPrecisionDat_du.Name = "checkBox_dateTimePickerWithPrecisionDat_du";
      checkBox_dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(5, 110);
      checkBox_dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(150, 21);
      checkBox_dateTimePickerWithPrecisionDat_du.Text = ("datum diagnostikování na tento agens (této alergie)");
      checkBox_dateTimePickerWithPrecisionDat_du.AutoEllipsis = true;
      checkBox_dateTimePickerWithPrecisionDat_du.SetToolTip(("pokyny: tj. počátek období projevu; může být diagnostikováno opakovaně (potvrzení)"));
      checkBox_dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // labelDat_duError
      //
      labelDat_duError.Name = "labelDat_duError";
      labelDat_duError.Location = new System.Drawing.Point(457, 110);
      labelDat_duError.Size = new System.Drawing.Size(150, 21);
      labelDat_duError.AutoEllipsis = true;
      labelDat_duError.ForeColor = System.Drawing.Color.Red;
      labelDat_duError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelDat_duError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // checkBox_dateTimePickerWithPrecisionDat_up
      //
      checkBox_dateTimePickerWithPrecisionDat_up.Name = "checkBox_dateTimePickerWithPrecisionDat_up";
      checkBox_dateTimePickerWithPrecisionDat_up.Location = new System.Drawing.Point(5, 131);
      checkBox_dateTimePickerWithPrecisionDat_up.Size = new System.Drawing.Size(150, 21);
      checkBox_dateTimePickerWithPrecisionDat_up.Text = ("datum ukončení platnosti vázané k tomuto agens (této alergii)");
      checkBox_dateTimePickerWithPrecisionDat_up.AutoEllipsis = true;
      checkBox_dateTimePickerWithPrecisionDat_up.SetToolTip(("pokyny: tj. konec období projevu; též datum poslední známé reakce (projevu)"));
      checkBox_dateTimePickerWithPrecisionDat_up.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_dateTimePickerWithPrecisionDat_up.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // labelDat_upError
      //
      labelDat_upError.Name = "labelDat_upError";
      labelDat_upError.Location = new System.Drawing.Point(457, 131);
      labelDat_upError.Size = new System.Drawing.Size(150, 21);
      labelDat_upError.AutoEllipsis = true;
      labelDat_upError.ForeColor = System.Drawing.Color.Red;
      labelDat_upError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelDat_upError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // checkBox_textBoxObdobi_text
      //
      checkBox_textBoxObdobi_text.Name = "checkBox_textBoxObdobi_text";
      checkBox_textBoxObdobi_text.Location = new System.Drawing.Point(5, 152);
      checkBox_textBoxObdobi_text.Size = new System.Drawing.Size(150, 21);
      checkBox_textBoxObdobi_text.Text = ("období, v němž bylo diagnostikováno (probíhalo) - text");
      checkBox_textBoxObdobi_text.AutoEllipsis = true;
      checkBox_textBoxObdobi_text.SetToolTip(("pokyny: Nelze-li sdělit přesněji v položkách dat_du a dat_up. Údaje obdobi_text a obdobi_kod musí být v souladu."));
      checkBox_textBoxObdobi_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_textBoxObdobi_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // textBoxObdobi_text
      //
      textBoxObdobi_text.Name = "textBoxObdobi_text";
      textBoxObdobi_text.Location = new System.Drawing.Point(156, 152);
      textBoxObdobi_text.Size = new System.Drawing.Size(300, 21);
      textBoxObdobi_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      textBoxObdobi_text.SetToolTip(("pokyny: Nelze-li sdělit přesněji v položkách dat_du a dat_up. Údaje obdobi_text a obdobi_kod musí být v souladu."));
      textBoxObdobi_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      textBoxObdobi_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // labelObdobi_textError
      //
      labelObdobi_textError.Name = "labelObdobi_textError";
      labelObdobi_textError.Location = new System.Drawing.Point(457, 152);
      labelObdobi_textError.Size = new System.Drawing.Size(150, 21);
      labelObdobi_textError.AutoEllipsis = true;
      labelObdobi_textError.ForeColor = System.Drawing.Color.Red;
      labelObdobi_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelObdobi_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // checkBox_comboBoxTypedObdobi_kod
      //
      checkBox_comboBoxTypedObdobi_kod.Name = "checkBox_comboBoxTypedObdobi_kod";
      checkBox_comboBoxTypedObdobi_kod.Location = new System.Drawing.Point(5, 173);
      checkBox_comboBoxTypedObdobi_kod.Size = new System.Drawing.Size(150, 21);
      checkBox_comboBoxTypedObdobi_kod.Text = ("období, v němž bylo diagnostikováno (probíhalo) - kód");
      checkBox_comboBoxTypedObdobi_kod.AutoEllipsis = true;
      checkBox_comboBoxTypedObdobi_kod.SetToolTip(("pokyny: Nelze-li sdělit přesněji v položkách dat_du a dat_up. Údaje obdobi_text a obdobi_kod musí být v souladu. Číselník mapovaný na SNOMED CT."));
      checkBox_comboBoxTypedObdobi_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_comboBoxTypedObdobi_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // comboBoxTypedObdobi_kod
      //
      comboBoxTypedObdobi_kod.Name = "comboBoxTypedObdobi_kod";
      comboBoxTypedObdobi_kod.Location = new System.Drawing.Point(156, 173);
      comboBoxTypedObdobi_kod.Size = new System.Drawing.Size(300, 21);
      comboBoxTypedObdobi_kod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      comboBoxTypedObdobi_kod.DisplayMember = "Text";
      comboBoxTypedObdobi_kod.ValueMember = "Value";
      comboBoxTypedObdobi_kod.SetToolTip(("pokyny: Nelze-li sdělit přesněji v položkách dat_du a dat_up. Údaje obdobi_text a obdobi_kod musí být v souladu. Číselník mapovaný na SNOMED CT."));
      comboBoxTypedObdobi_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      comboBoxTypedObdobi_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // linkLabelObdobi_kod_RefResolver
      //
      linkLabelObdobi_kod_RefResolver.Name = "linkLabelObdobi_kod_RefResolver";
      linkLabelObdobi_kod_RefResolver.Location = new System.Drawing.Point(457, 173);
      linkLabelObdobi_kod_RefResolver.Size = new System.Drawing.Size(45, 21);
      linkLabelObdobi_kod_RefResolver.Text = ("Zobrazit");
      linkLabelObdobi_kod_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelObdobi_kod_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // linkLabelObdobi_kod_RefResolver2
      //
      linkLabelObdobi_kod_RefResolver2.Name = "linkLabelObdobi_kod_RefResolver2";
      linkLabelObdobi_kod_RefResolver2.Location = new System.Drawing.Point(503, 173);
      linkLabelObdobi_kod_RefResolver2.Size = new System.Drawing.Size(45, 21);
      linkLabelObdobi_kod_RefResolver2.Text = ("Vybrat");
      linkLabelObdobi_kod_RefResolver2.Click +=
        new System.EventHandler((System.Object o, System.EventArgs e) =>
        {
          z_obdobiVetaType[] items = obvaRel.Controls.FormItemSelector.SelectItems<z_obdobiVetaType>(Model.obdobi_kod_ValueSet, "obdobi_kod"); if (items != null && items.Any()) Model.obdobi_kod = items.Select(x => x.klic).First();
        });
      linkLabelObdobi_kod_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelObdobi_kod_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // labelObdobi_kodError
      //
      labelObdobi_kodError.Name = "labelObdobi_kodError";
      labelObdobi_kodError.Location = new System.Drawing.Point(549, 173);
      labelObdobi_kodError.Size = new System.Drawing.Size(150, 21);
      labelObdobi_kodError.AutoEllipsis = true;
      labelObdobi_kodError.ForeColor = System.Drawing.Color.Red;
      labelObdobi_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelObdobi_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // checkBox_linkLabelExIid
      //
      checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
      checkBox_linkLabelExIid.Location = new System.Drawing.Point(5, 194);
      checkBox_linkLabelExIid.Size = new System.Drawing.Size(150, 21);
      checkBox_linkLabelExIid.Text = ("instance identifikátor");
      checkBox_linkLabelExIid.AutoEllipsis = true;
      checkBox_linkLabelExIid.SetToolTip(("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele"));
      checkBox_linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // linkLabelExIid
      //
      linkLabelExIid.Name = "linkLabelExIid";
      linkLabelExIid.Location = new System.Drawing.Point(156, 194);
      linkLabelExIid.Size = new System.Drawing.Size(300, 21);
      linkLabelExIid.Text = ("Zobrazit");
      linkLabelExIid.SetToolTip(("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele"));
      linkLabelExIid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelExIid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // labelIidError
      //
      labelIidError.Name = "labelIidError";
      labelIidError.Location = new System.Drawing.Point(457, 194);
      labelIidError.Size = new System.Drawing.Size(150, 21);
      labelIidError.AutoEllipsis = true;
      labelIidError.ForeColor = System.Drawing.Color.Red;
      labelIidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelIidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // checkBox_linkLabelExUaAny
      //
      checkBox_linkLabelExUaAny.Name = "checkBox_linkLabelExUaAny";
      checkBox_linkLabelExUaAny.Location = new System.Drawing.Point(5, 215);
      checkBox_linkLabelExUaAny.Size = new System.Drawing.Size(150, 21);
      checkBox_linkLabelExUaAny.Text = ("firemní blok");
      checkBox_linkLabelExUaAny.AutoEllipsis = true;
      checkBox_linkLabelExUaAny.SetToolTip(("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>"));
      checkBox_linkLabelExUaAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_linkLabelExUaAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // linkLabelExUaAny
      //
      linkLabelExUaAny.Name = "linkLabelExUaAny";
      linkLabelExUaAny.Location = new System.Drawing.Point(156, 215);
      linkLabelExUaAny.Size = new System.Drawing.Size(300, 21);
      linkLabelExUaAny.Text = ("Zobrazit");
      linkLabelExUaAny.SetToolTip(("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>"));
      linkLabelExUaAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      linkLabelExUaAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // labelUaAnyError
      //
      labelUaAnyError.Name = "labelUaAnyError";
      labelUaAnyError.Location = new System.Drawing.Point(457, 215);
      labelUaAnyError.Size = new System.Drawing.Size(150, 21);
      labelUaAnyError.AutoEllipsis = true;
      labelUaAnyError.ForeColor = System.Drawing.Color.Red;
      labelUaAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelUaAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // label_comboBoxTypedTyp
      //
      label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
      label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 236);
      label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
      label_comboBoxTypedTyp.Text = ("typ");
      label_comboBoxTypedTyp.AutoEllipsis = true;
      label_comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      label_comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // comboBoxTypedTyp
      //
      comboBoxTypedTyp.Name = "comboBoxTypedTyp";
      comboBoxTypedTyp.Location = new System.Drawing.Point(156, 236);
      comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
      comboBoxTypedTyp.DataSource = new obvaRel.Controls.TextValue[] {
      new obvaRel.Controls.TextValue { Value = null, Text = "" },
      new obvaRel.Controls.TextValue { Value = "U", Text = "U" },
      new obvaRel.Controls.TextValue { Value = "N", Text = "N" },
      new obvaRel.Controls.TextValue { Value = "AF", Text = "AF" },
      new obvaRel.Controls.TextValue { Value = "AN", Text = "AN" } };
      comboBoxTypedTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      comboBoxTypedTyp.DisplayMember = "Text";
      comboBoxTypedTyp.ValueMember = "Value";
      comboBoxTypedTyp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      comboBoxTypedTyp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // labelTypError
      //
      labelTypError.Name = "labelTypError";
      labelTypError.Location = new System.Drawing.Point(457, 236);
      labelTypError.Size = new System.Drawing.Size(150, 21);
      labelTypError.AutoEllipsis = true;
      labelTypError.ForeColor = System.Drawing.Color.Red;
      labelTypError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelTypError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // checkBox_nullableDateTimePickerExDat_ab
      //
      checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
      checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 257);
      checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
      checkBox_nullableDateTimePickerExDat_ab.Text = ("datum a čas aktualizace bloku alergie");
      checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
      checkBox_nullableDateTimePickerExDat_ab.SetToolTip(("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení"));
      checkBox_nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      checkBox_nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // nullableDateTimePickerExDat_ab
      //
      nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
      nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 257);
      nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
      nullableDateTimePickerExDat_ab.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
      nullableDateTimePickerExDat_ab.SetToolTip(("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení"));
      nullableDateTimePickerExDat_ab.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      nullableDateTimePickerExDat_ab.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // labelDat_abError
      //
      labelDat_abError.Name = "labelDat_abError";
      labelDat_abError.Location = new System.Drawing.Point(457, 257);
      labelDat_abError.Size = new System.Drawing.Size(150, 21);
      labelDat_abError.AutoEllipsis = true;
      labelDat_abError.ForeColor = System.Drawing.Color.Red;
      labelDat_abError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelDat_abError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // label_comboBoxTypedInd_oprav_sd
      //
      label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
      label_comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(5, 278);
      label_comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(150, 21);
      label_comboBoxTypedInd_oprav_sd.Text = ("indikace opravného sdělení");
      label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
      label_comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      label_comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // comboBoxTypedInd_oprav_sd
      //
      comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
      comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(156, 278);
      comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(300, 21);
      comboBoxTypedInd_oprav_sd.DataSource = new obvaRel.Controls.TextValue[] {
      new obvaRel.Controls.TextValue { Value = null, Text = "" },
      new obvaRel.Controls.TextValue { Value = "N", Text = "nejedná se o opravu" },
      new obvaRel.Controls.TextValue { Value = "E", Text = "sděluje se opětovně, jedná se o opravu původního chybného sdělení" },
      new obvaRel.Controls.TextValue { Value = "S", Text = "původní sdělení stornovat! (bez dodání nové hodnoty)" } };
      comboBoxTypedInd_oprav_sd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
      comboBoxTypedInd_oprav_sd.ValueMember = "Value";
      comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // labelInd_oprav_sdError
      //
      labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
      labelInd_oprav_sdError.Location = new System.Drawing.Point(457, 278);
      labelInd_oprav_sdError.Size = new System.Drawing.Size(150, 21);
      labelInd_oprav_sdError.AutoEllipsis = true;
      labelInd_oprav_sdError.ForeColor = System.Drawing.Color.Red;
      labelInd_oprav_sdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      labelInd_oprav_sdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      //
      // userControlUaType
      //
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(checkBox_userControl_choice_0);
      Controls.Add(groupBox_choice_0);
      Controls.Add(checkBox_comboBoxTypedStav);
      Controls.Add(comboBoxTypedStav);
      Controls.Add(labelStavError);
      Controls.Add(checkBox_textBoxJistota_text);
      Controls.Add(textBoxJistota_text);
      Controls.Add(labelJistota_textError);
      Controls.Add(checkBox_comboBoxTypedJistota_kod);
      Controls.Add(comboBoxTypedJistota_kod);
      Controls.Add(linkLabelJistota_kod_RefResolver);
      Controls.Add(linkLabelJistota_kod_RefResolver2);
      Controls.Add(labelJistota_kodError);
      Controls.Add(checkBox_linkLabelExAutor);
      Controls.Add(linkLabelExAutor);
      Controls.Add(labelAutorError);
      Controls.Add(checkBox_dateTimePickerWithPrecisionDat_du);
      Controls.Add(dateTimePickerWithPrecisionDat_du);
      Controls.Add(labelDat_duError);
      Controls.Add(checkBox_dateTimePickerWithPrecisionDat_up);
      Controls.Add(dateTimePickerWithPrecisionDat_up);
      Controls.Add(labelDat_upError);
      Controls.Add(checkBox_textBoxObdobi_text);
      Controls.Add(textBoxObdobi_text);
      Controls.Add(labelObdobi_textError);
      Controls.Add(checkBox_comboBoxTypedObdobi_kod);
      Controls.Add(comboBoxTypedObdobi_kod);
      Controls.Add(linkLabelObdobi_kod_RefResolver);
      Controls.Add(linkLabelObdobi_kod_RefResolver2);
      Controls.Add(labelObdobi_kodError);
      Controls.Add(checkBox_linkLabelExIid);
      Controls.Add(linkLabelExIid);
      Controls.Add(labelIidError);
      Controls.Add(checkBox_linkLabelExUaAny);
      Controls.Add(linkLabelExUaAny);
      Controls.Add(labelUaAnyError);
      Controls.Add(label_comboBoxTypedTyp);
      Controls.Add(comboBoxTypedTyp);
      Controls.Add(labelTypError);
      Controls.Add(checkBox_nullableDateTimePickerExDat_ab);
      Controls.Add(nullableDateTimePickerExDat_ab);
      Controls.Add(labelDat_abError);
      Controls.Add(label_comboBoxTypedInd_oprav_sd);
      Controls.Add(comboBoxTypedInd_oprav_sd);
      Controls.Add(labelInd_oprav_sdError);
      Name = "userControlUaType";
      Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      ClientSize = new System.Drawing.Size(700, 304);
      Text = ("userControlUaType");
      ResumeLayout(false);
    }

    /// <summary>
    /// Created on demand rather than in InitializeComponent. Its position matches the row of its
    /// checkbox, 110 px down, between the label column and the error column.
    /// </summary>
    public void Init_dateTimePickerWithPrecisionDat_du()
    {
      // Built only on demand, so the panel starts without it.
      dateTimePickerWithPrecisionDat_du = new obvaRel.Controls.DatDuPicker();
      // Added directly to the panel. A new control is visible by default, which matches the tick
      // or the stored date that caused its creation.
      Controls.Add(dateTimePickerWithPrecisionDat_du);
      //
      // dateTimePickerWithPrecisionDat_du
      //
      dateTimePickerWithPrecisionDat_du.Name = "dateTimePickerWithPrecisionDat_du";
      dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(156, 110);
      dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(300, 21);
      dateTimePickerWithPrecisionDat_du.SetToolTip(("pokyny: tj. počátek období projevu; může být diagnostikováno opakovaně (potvrzení)"));
      dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    }

    /// <summary>
    /// Same as the diagnosis date picker, on the next row, 131 px down.
    /// </summary>
    public void Init_dateTimePickerWithPrecisionDat_up()
    {
      // Built in the same lazy way, and until then dateTimePickerWithPrecisionDat_up stays null.
      dateTimePickerWithPrecisionDat_up = new obvaRel.Controls.DatDuPicker();
      Controls.Add(dateTimePickerWithPrecisionDat_up);
      //
      // dateTimePickerWithPrecisionDat_up
      //
      dateTimePickerWithPrecisionDat_up.Name = "dateTimePickerWithPrecisionDat_up";
      dateTimePickerWithPrecisionDat_up.Location = new System.Drawing.Point(156, 131);
      dateTimePickerWithPrecisionDat_up.Size = new System.Drawing.Size(300, 21);
      dateTimePickerWithPrecisionDat_up.SetToolTip(("pokyny: tj. konec období projevu; též datum poslední známé reakce (projevu)"));
      dateTimePickerWithPrecisionDat_up.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      dateTimePickerWithPrecisionDat_up.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
    }

    /// <summary>
    /// Placed inside the group box at 2,7 so it sits below the box caption. Profile and Ctx are
    /// handed down so nested validation uses the same settings.
    /// </summary>
    public void Init_userControl_choice_0()
    {
      // Profile and Ctx are copied at this moment, so later changes to them on this panel do not
      // reach the nested editor.
      userControl_choice_0 = new UserControl_choice_03 { Profile = Profile, Ctx = this.Ctx };
      // Added to the group box rather than to the panel, so the checkbox that hides the group box
      // hides this editor too.
      groupBox_choice_0.Controls.Add(userControl_choice_0);
      //
      // userControl_choice_0
      //
      userControl_choice_0.Name = "userControl_choice_0";
      userControl_choice_0.Location = new System.Drawing.Point(2, 7);
      // 52 px high starting at 7 inside a 61 px box, so its bottom edge at 59 stays inside the
      // box.
      userControl_choice_0.Size = new System.Drawing.Size(610, 52);
    }

    /// <summary>
    /// Lists the text of every control. Controls that are never created, such as the lazy pickers,
    /// and a null components field give an empty string and are dropped before joining.
    /// </summary>
    public override string ToString() =>
    new[]
    {
      components + "",
      checkBox_userControl_choice_0 + "",
      groupBox_choice_0 + "",
      checkBox_comboBoxTypedStav + "",
      comboBoxTypedStav + "",
      labelStavError + "",
      checkBox_textBoxJistota_text + "",
      textBoxJistota_text + "",
      labelJistota_textError + "",
      checkBox_comboBoxTypedJistota_kod + "",
      comboBoxTypedJistota_kod + "",
      linkLabelJistota_kod_RefResolver + "",
      linkLabelJistota_kod_RefResolver2 + "",
      labelJistota_kodError + "",
      checkBox_linkLabelExAutor + "",
      linkLabelExAutor + "",
      labelAutorError + "",
      checkBox_dateTimePickerWithPrecisionDat_du + "",
      dateTimePickerWithPrecisionDat_du + "",
      labelDat_duError + "",
      checkBox_dateTimePickerWithPrecisionDat_up + "",
      dateTimePickerWithPrecisionDat_up + "",
      labelDat_upError + "",
      checkBox_textBoxObdobi_text + "",
      textBoxObdobi_text + "",
      labelObdobi_textError + "",
      checkBox_comboBoxTypedObdobi_kod + "",
      comboBoxTypedObdobi_kod + "",
      linkLabelObdobi_kod_RefResolver + "",
      linkLabelObdobi_kod_RefResolver2 + "",
      labelObdobi_kodError + "",
      checkBox_linkLabelExIid + "",
      linkLabelExIid + "",
      labelIidError + "",
      checkBox_linkLabelExUaAny + "",
      linkLabelExUaAny + "",
      labelUaAnyError + "",
      label_comboBoxTypedTyp + "",
      comboBoxTypedTyp + "",
      labelTypError + "",
      checkBox_nullableDateTimePickerExDat_ab + "",
      nullableDateTimePickerExDat_ab + "",
      labelDat_abError + "",
      label_comboBoxTypedInd_oprav_sd + "",
      comboBoxTypedInd_oprav_sd + "",
      labelInd_oprav_sdError + "",
      userControl_choice_0 + ""
    }
    .Where(o => o != "")
    .Join(", ");
  }
}
