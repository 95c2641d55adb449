/*
 * Builds a WinForms editing panel for one urfType model. Optional members get a checkbox that
 * creates or removes the value, link labels open nested editors in modal dialogs, and combo boxes
 * and a nullable date picker edit simple values, with red labels showing validation results.
 * InitializeComponent places the fixed controls in rows, while the two date pickers and the nested
 * choice control are built on demand. BindExact must run after construction: it copies the model
 * into the controls, attaches handlers that write edits back, and listens to the model's
 * PropertyChanged so outside changes reach the controls. VerticalFlowLayout recomputes the layout
 * after binding and whenever the choice block is shown or hidden.
 */
namespace Dasta4 {
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using obvaRel.Xsd;
  using obvaRel.Controls;
  using System.Linq;

  /// <summary>
  /// Panel for urfType. Ctx, SetValidationResult and OnBound are used unqualified here, so they
  /// come from the UserControlBaseWithCtx base.
  /// </summary>
  public class UserControlUrfType : UserControlBaseWithCtx<Ctx> {
    public IContainer components;
    public CheckBox checkBox_userControl_choice_0;
    public GroupBox groupBox_choice_0;
    public CheckBox checkBox_linkLabelExAutor;
    public obvaRel.Controls.LinkLabelEx linkLabelExAutor;
    public Label labelAutorError;
    public CheckBox checkBox_dateTimePickerWithPrecisionDat_du;
    /// <summary>
    /// Still null after InitializeComponent, so every use checks for null first and calls
    /// Init_dateTimePickerWithPrecisionDat_du when it is missing.
    /// </summary>
    public obvaRel.Controls.DatDuPicker dateTimePickerWithPrecisionDat_du;
    public Label labelDat_duError;
    public CheckBox checkBox_dateTimePickerWithPrecisionDat_up;
    /// <summary>
    /// Built lazily in the same way as the dat_du picker, through
    /// Init_dateTimePickerWithPrecisionDat_up.
    /// </summary>
    public obvaRel.Controls.DatDuPicker dateTimePickerWithPrecisionDat_up;
    public Label labelDat_upError;
    public CheckBox checkBox_linkLabelExIid;
    public obvaRel.Controls.LinkLabelEx linkLabelExIid;
    public Label labelIidError;
    public CheckBox checkBox_linkLabelExUrfAny;
    public obvaRel.Controls.LinkLabelEx linkLabelExUrfAny;
    public Label labelUrfAnyError;
    public Label label_comboBoxTypedTyp;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedTyp;
    public Label labelTypError;
    public CheckBox checkBox_nullableDateTimePickerExDat_ab;
    public obvaRel.Controls.NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
    public Label labelDat_abError;
    public Label label_comboBoxTypedInd_oprav_sd;
    public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedInd_oprav_sd;
    public Label labelInd_oprav_sdError;
    /// <summary>
    /// Also null until Init_userControl_choice_0 runs, and it then lives inside groupBox_choice_0
    /// rather than directly on this panel.
    /// </summary>
    public UserControl_choice_04 userControl_choice_0;

    /// <summary>
    /// Null until the first BindExact. The handlers read this property when they fire, not the
    /// parameter they were created with.
    /// </summary>
    public urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType Model { get; set; }
    /// <summary>
    /// Base-class validation runs against whatever Model currently holds.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }
    public override ValidationProfile Profile { get; set; }

    public UserControlUrfType() {
      InitializeComponent();
    }

    /// <summary>
    /// The explicit cast throws InvalidCastException for any other model type. A null argument
    /// equals the initial null Model, so it returns from BindExact without doing anything.
    /// </summary>
    public override void Bind(IValidatable model) {
      BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType)model);
    }

    public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType model) {
      // Rebinding the same instance is a no-op. Every call with a new model subscribes all the
      // handlers below again, so this should run once per control instance.
      if (Model == model) return;
      // Model is assigned before any handler is attached, because every lambda below dereferences
      // Model.
      Model = model;

      // Each click builds a fresh sub-editor with this panel's Profile and Ctx as they are at
      // click time. The link is hidden while autor is null, and the null check also covers a click
      // that arrives anyway.
      linkLabelExAutor.Click += (object o, EventArgs e) => {
        if (Model.autor == null) return;
        var ctl = new UserControlAutorType {
          Profile = Profile,
          Ctx = Ctx
        };
        ctl.BindExact(Model.autor);
        var dg = new FormDialog(ctl) {
          Text = "autor vložení nebo aktualizace údaje ”rizikové faktory”"
        };
        // The call is modal, so the handler returns only after the dialog is closed.
        dg.ShowDialog();
      };
      linkLabelExIid.Click += (object o, EventArgs e) => {
        if (Model.iid == null) return;
        var ctl = new UserControlIidType {
          Profile = Profile,
          Ctx = Ctx
        };
        ctl.BindExact(Model.iid);
        var dg = new FormDialog(ctl) {
          Text = "instance identifikátor"
        };
        dg.ShowDialog();
      };
      linkLabelExUrfAny.Click += (object o, EventArgs e) => {
        if (Model.urfAny == null) return;
        var ctl = new UserControlAnyType {
          Profile = Profile,
          Ctx = Ctx
        };
        ctl.BindExact(Model.urfAny);
        var dg = new FormDialog(ctl) {
          Text = "firemní blok"
        };
        dg.ShowDialog();
      };
      // The nested control is created here only when the model already has a choice block.
      // Otherwise it waits until the checkbox is ticked.
      if (Model._choice_0 != null) {
        if (userControl_choice_0 == null) Init_userControl_choice_0();
        userControl_choice_0.BindExact(Model._choice_0);
      }
      // Checking the box here, before its CheckedChanged handler is attached, only syncs the UI.
      // It does not run the create/clear logic, so binding a model never changes it.
      groupBox_choice_0.Visible = checkBox_userControl_choice_0.Checked = (Model._choice_0 != null);
      checkBox_userControl_choice_0.CheckedChanged += (object o, EventArgs e) => {
        if (checkBox_userControl_choice_0.Checked) {
          groupBox_choice_0.Visible = true;
          if (userControl_choice_0 == null) {
            Init_userControl_choice_0();
          }
          // When the box is re-checked, the sub-control's previous model is reused in preference
          // to a fresh instance, so content entered before unchecking comes back. The same pattern
          // applies to the other optional fields below.
          if (Model._choice_0 == null) Model._choice_0 = userControl_choice_0.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.urfType.__choiceType_0();
          userControl_choice_0.BindExact(Model._choice_0);
        } else {
          // Unchecking removes the block from the model by setting it to null, but the sub-control
          // and its model are kept for a later re-check.
          Model._choice_0 = null;
          groupBox_choice_0.Visible = false;
        }
        // Showing or hiding the group box changes the panel height, so the vertical layout is
        // recomputed. The other toggles only flip same-height rows and do not call DoLayout.
        VerticalFlowLayout.DoLayout(this);
      };
      // The link label is bound only to an existing value. When autor is null it stays unbound and
      // hidden until the box is ticked.
      if (Model.autor != null) {
        linkLabelExAutor.BindExact(Model.autor);
      }
      // The chained assignment sets Checked first and gives Visible the same value. For example, a
      // null autor leaves both the box and the link false.
      linkLabelExAutor.Visible = checkBox_linkLabelExAutor.Checked = (Model.autor != null);
      checkBox_linkLabelExAutor.CheckedChanged += (object o, EventArgs e) => {
        if (checkBox_linkLabelExAutor.Checked) {
          linkLabelExAutor.Visible = true;
          if (Model.autor == null) Model.autor = (urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType)linkLabelExAutor.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType();
          linkLabelExAutor.BindExact(Model.autor);
        } else {
          Model.autor = null;
          linkLabelExAutor.Visible = false;
        }
      };
      // The date pickers for dat_du and dat_up are created lazily. They exist only once the model
      // has a value or the user ticks the box, so the handlers test for null before creating them.
      if (Model.dat_du != null) {
        if (dateTimePickerWithPrecisionDat_du == null) Init_dateTimePickerWithPrecisionDat_du();
        dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
        checkBox_dateTimePickerWithPrecisionDat_du.Checked = true;
      }
      checkBox_dateTimePickerWithPrecisionDat_du.CheckedChanged += (object o, EventArgs e) => {
        if (checkBox_dateTimePickerWithPrecisionDat_du.Checked) {
          if (dateTimePickerWithPrecisionDat_du == null) {
            Init_dateTimePickerWithPrecisionDat_du();
          }
          dateTimePickerWithPrecisionDat_du.Visible = true;
          // When dat_du is null, the picker's previous model is preferred to a new dat_duType, as
          // in the other optional fields.
          if (Model.dat_du == null) Model.dat_du = dateTimePickerWithPrecisionDat_du.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType();
          dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
        } else {
          Model.dat_du = null;
          dateTimePickerWithPrecisionDat_du.Visible = false;
        }
      };
      if (Model.dat_up != null) {
        if (dateTimePickerWithPrecisionDat_up == null) Init_dateTimePickerWithPrecisionDat_up();
        dateTimePickerWithPrecisionDat_up.BindExact(Model.dat_up);
        checkBox_dateTimePickerWithPrecisionDat_up.Checked = true;
      }
      checkBox_dateTimePickerWithPrecisionDat_up.CheckedChanged += (object o, EventArgs e) => {
        if (checkBox_dateTimePickerWithPrecisionDat_up.Checked) {
          if (dateTimePickerWithPrecisionDat_up == null) {
            Init_dateTimePickerWithPrecisionDat_up();
          }
          dateTimePickerWithPrecisionDat_up.Visible = true;
          // dat_up uses the same dat_duType as dat_du, so both pickers are DatDuPicker and share
          // one model type.
          if (Model.dat_up == null) Model.dat_up = dateTimePickerWithPrecisionDat_up.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType();
          dateTimePickerWithPrecisionDat_up.BindExact(Model.dat_up);
        } else {
          Model.dat_up = null;
          dateTimePickerWithPrecisionDat_up.Visible = false;
        }
      };
      if (Model.iid != null) {
        linkLabelExIid.BindExact(Model.iid);
      }
      linkLabelExIid.Visible = checkBox_linkLabelExIid.Checked = (Model.iid != null);
      checkBox_linkLabelExIid.CheckedChanged += (object o, EventArgs e) => {
        if (checkBox_linkLabelExIid.Checked) {
          linkLabelExIid.Visible = true;
          if (Model.iid == null) Model.iid = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType)linkLabelExIid.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType();
          linkLabelExIid.BindExact(Model.iid);
        } else {
          Model.iid = null;
          linkLabelExIid.Visible = false;
        }
      };
      if (Model.urfAny != null) {
        linkLabelExUrfAny.BindExact(Model.urfAny);
      }
      linkLabelExUrfAny.Visible = checkBox_linkLabelExUrfAny.Checked = (Model.urfAny != null);
      checkBox_linkLabelExUrfAny.CheckedChanged += (object o, EventArgs e) => {
        if (checkBox_linkLabelExUrfAny.Checked) {
          linkLabelExUrfAny.Visible = true;
          if (Model.urfAny == null) Model.urfAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExUrfAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
          linkLabelExUrfAny.BindExact(Model.urfAny);
        } else {
          Model.urfAny = null;
          linkLabelExUrfAny.Visible = false;
        }
      };
      // Validation is shown before the value is loaded. The handlers attached after the assignment
      // then refresh it on every edit.
      SetValidationResult(Model.ValidateTyp, labelTypError);
      // Loading the value before the change handlers are attached keeps this assignment from being
      // written back into the model.
      comboBoxTypedTyp.Value = Model.typ;
      // Both TextChanged and SelectedValueChanged route here, so one edit can write the model and
      // re-validate twice. The handler is idempotent, so the repeat is harmless.
      comboBoxTypedTyp.TextChanged += (object o, EventArgs e) => ComboBoxTypedTypChanged();
      comboBoxTypedTyp.SelectedValueChanged += (object o, EventArgs e) => ComboBoxTypedTypChanged();

      SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
      // The picker keeps its default value when dat_ab is null. Ticking the box later copies that
      // default into the model.
      if (Model.dat_ab != null) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
      nullableDateTimePickerExDat_ab.Visible =
        checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
      // The picker's ValueChanged handler is attached before the checkbox handler, so a null value
      // coming from the picker goes through NullableDateTimePickerExDat_abChanged and then unticks
      // the box.
      nullableDateTimePickerExDat_ab.ValueChanged += (object o, EventArgs e) => NullableDateTimePickerExDat_abChanged();
      checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (object e, EventArgs o) => {
        // The chained assignment makes the error label follow the checkbox as well, so no
        // validation message is shown for an unticked dat_ab.
        labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
        if (checkBox_nullableDateTimePickerExDat_ab.Checked) {
          // Ticking the box adopts whatever the picker currently shows as the new dat_ab, and
          // focus moves to the picker so it can be edited right away.
          Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
          nullableDateTimePickerExDat_ab.Select();
        } else Model.dat_ab = null;
      };
      // This repeats the visibility and check sync after the handlers are attached. Because the
      // checkbox handler is now live, it also sets labelDat_abError visibility to match.
      nullableDateTimePickerExDat_ab.Visible =
        checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;

      SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
      // Like typ, the value is loaded after validation and before the handlers, so loading it does
      // not write to the model.
      comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
      comboBoxTypedInd_oprav_sd.TextChanged += (object o, EventArgs e) => ComboBoxTypedInd_oprav_sdChanged();
      comboBoxTypedInd_oprav_sd.SelectedValueChanged += (object o, EventArgs e) => ComboBoxTypedInd_oprav_sdChanged();
      // Changes made to the model from elsewhere, such as in a dialog or in code, are mirrored
      // back into the controls. Setting Checked here can re-enter the checkbox handlers, which
      // then leave an existing value in place because each one only creates a value when it is
      // null.
      model.PropertyChanged += (object o, PropertyChangedEventArgs e) => {
        // Property names are matched as literal strings, so they must match the names the model
        // raises exactly.
        if (e.PropertyName == "autor") {
          checkBox_linkLabelExAutor.Checked = (Model.autor != null);
          if (Model.autor != null) linkLabelExAutor.BindExact(Model.autor);
        }
        else if (e.PropertyName == "dat_du") {
          checkBox_dateTimePickerWithPrecisionDat_du.Checked = (Model.dat_du != null);
          if (Model.dat_du != null) dateTimePickerWithPrecisionDat_du.BindExact(Model.dat_du);
        }
        else if (e.PropertyName == "dat_up") {
          checkBox_dateTimePickerWithPrecisionDat_up.Checked = (Model.dat_up != null);
          if (Model.dat_up != null) dateTimePickerWithPrecisionDat_up.BindExact(Model.dat_up);
        }
        else if (e.PropertyName == "iid") {
          checkBox_linkLabelExIid.Checked = (Model.iid != null);
          if (Model.iid != null) linkLabelExIid.BindExact(Model.iid);
        }
        else if (e.PropertyName == "urfAny") {
          checkBox_linkLabelExUrfAny.Checked = (Model.urfAny != null);
          if (Model.urfAny != null) linkLabelExUrfAny.BindExact(Model.urfAny);
        }
        else if (e.PropertyName == "typ") {
          // The combo value is refreshed before validation, so the error label reflects the value
          // the model now holds.
          comboBoxTypedTyp.Value = Model.typ;
          SetValidationResult(Model.ValidateTyp, labelTypError);
        }
        else if (e.PropertyName == "dat_ab") {
          // Unlike the bind path, a null dat_ab is passed straight to the picker here, not
          // skipped.
          nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
          SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
        }
        else if (e.PropertyName == "ind_oprav_sd") {
          comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
          SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
        }
        else if (e.PropertyName == "_choice_0") {
          checkBox_userControl_choice_0.Checked = (Model._choice_0 != null);
          // This path assumes userControl_choice_0 was already created. The checkbox handler it
          // triggers creates the control when it is missing.
          if (Model._choice_0 != null) userControl_choice_0.BindExact(Model._choice_0);
        }
      };
      // Layout runs once, after every row's visibility has been settled by the steps above.
      VerticalFlowLayout.DoLayout(this);
      // OnBound comes last, so anything it triggers sees a fully wired control.
      OnBound();
    }

    /// <summary>
    /// Selecting "RF" stores "RF". The blank first entry has a null Value, and whether the combo
    /// reports it as null or as "", the model ends up with null.
    /// </summary>
    public void ComboBoxTypedTypChanged() {
      // An empty string from the blank list entry is stored as null, so the attribute is omitted
      // rather than written empty.
      Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value;
      SetValidationResult(Model.ValidateTyp, labelTypError);
    }
    /// <summary>
    /// The model is written before the checkbox is synced, so the validation below sees the final
    /// dat_ab, including null when the box has just been unticked.
    /// </summary>
    public void NullableDateTimePickerExDat_abChanged() {
      Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
      // The picker can return null. When it does, the checkbox is unticked, and its handler then
      // hides the picker and nulls dat_ab again.
      checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
      SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
    }
    public void ComboBoxTypedInd_oprav_sdChanged() {
      // As with typ, the blank entry maps to null.
      Model.ind_oprav_sd = comboBoxTypedInd_oprav_sd.Value == "" ? null : comboBoxTypedInd_oprav_sd.Value;
      SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
    }

    /// <summary>
    /// Builds the fixed controls in 21-pixel rows starting at y=5, with labels or checkboxes at
    /// x=5, editors at x=156 and error labels at x=457. The last row starts at 173 and ends at 194,
    /// and the 5-pixel bottom padding gives the client height of 199. SuspendLayout and
    /// ResumeLayout(false) batch the layout work while the controls are added.
    /// </summary>
    public void InitializeComponent() {
      checkBox_userControl_choice_0 = new CheckBox();
      groupBox_choice_0 = new GroupBox();
      checkBox_linkLabelExAutor = new CheckBox();
      linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
      labelAutorError = new Label();
      checkBox_dateTimePickerWithPrecisionDat_du = new CheckBox();
      labelDat_duError = new Label();
      checkBox_dateTimePickerWithPrecisionDat_up = new CheckBox();
      labelDat_upError = new Label();
      checkBox_linkLabelExIid = new CheckBox();
      linkLabelExIid = new obvaRel.Controls.LinkLabelEx();
      labelIidError = new Label();
      checkBox_linkLabelExUrfAny = new CheckBox();
      linkLabelExUrfAny = new obvaRel.Controls.LinkLabelEx();
      labelUrfAnyError = new Label();
      label_comboBoxTypedTyp = new Label();
      comboBoxTypedTyp = new obvaRel.Controls.ComboBoxTyped<string>();
      labelTypError = new Label();
      checkBox_nullableDateTimePickerExDat_ab = new CheckBox();
      nullableDateTimePickerExDat_ab = new obvaRel.Controls.NullableDateTimePickerEx();
      labelDat_abError = new Label();
      label_comboBoxTypedInd_oprav_sd = new Label();
      comboBoxTypedInd_oprav_sd = new obvaRel.Controls.ComboBoxTyped<string>();
      labelInd_oprav_sdError = new Label();
      SuspendLayout();
      //
      //userControlUrfType
      //
      Controls.Add(checkBox_userControl_choice_0);
      Controls.Add(groupBox_choice_0);
      Controls.Add(checkBox_linkLabelExAutor);
      Controls.Add(linkLabelExAutor);
      Controls.Add(labelAutorError);
      Controls.Add(checkBox_dateTimePickerWithPrecisionDat_du);
      Controls.Add(dateTimePickerWithPrecisionDat_du);
      Controls.Add(labelDat_duError);
      Controls.Add(checkBox_dateTimePickerWithPrecisionDat_up);
      Controls.Add(dateTimePickerWithPrecisionDat_up);
      Controls.Add(labelDat_upError);
      Controls.Add(checkBox_linkLabelExIid);
      Controls.Add(linkLabelExIid);
      Controls.Add(labelIidError);
      Controls.Add(checkBox_linkLabelExUrfAny);
      Controls.Add(linkLabelExUrfAny);
      Controls.Add(labelUrfAnyError);
      Controls.Add(label_comboBoxTypedTyp);
      Controls.Add(comboBoxTypedTyp);
      Controls.Add(labelTypError);
      Controls.Add(checkBox_nullableDateTimePickerExDat_ab);
      Controls.Add(nullableDateTimePickerExDat_ab);
      Controls.Add(labelDat_abError);
      Controls.Add(label_comboBoxTypedInd_oprav_sd);
      Controls.Add(comboBoxTypedInd_oprav_sd);
      Controls.Add(labelInd_oprav_sdError);
      AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      Padding = new Padding(5, 5, 5, 5);
      Margin = new Padding(0, 0, 0, 0);
      ClientSize = new System.Drawing.Size(610, 199);
      Name = "userControlUrfType";
      Text = "userControlUrfType";
      //
      // checkBox_userControl_choice_0
      //
      checkBox_userControl_choice_0.Name = "checkBox_userControl_choice_0";
      checkBox_userControl_choice_0.Location = new System.Drawing.Point(5, 5);
      checkBox_userControl_choice_0.Size = new System.Drawing.Size(300, 21);
      checkBox_userControl_choice_0.Text = "_choice_0";
      checkBox_userControl_choice_0.AutoEllipsis = true;
      checkBox_userControl_choice_0.Padding = new Padding(0, 0, 0, 0);
      checkBox_userControl_choice_0.Margin = new Padding(0, 0, 0, 0);
      //
      // groupBox_choice_0
      //
      groupBox_choice_0.Name = "groupBox_choice_0";
      groupBox_choice_0.Location = new System.Drawing.Point(5, 26);
      groupBox_choice_0.Size = new System.Drawing.Size(614, 61);
      groupBox_choice_0.Padding = new Padding(2, 2, 2, 2);
      groupBox_choice_0.Margin = new Padding(0, 0, 0, 0);
      //
      // checkBox_linkLabelExAutor
      //
      checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
      checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 26);
      checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
      checkBox_linkLabelExAutor.Text = "autor vložení nebo aktualizace údaje ”rizikové faktory”";
      checkBox_linkLabelExAutor.AutoEllipsis = true;
      checkBox_linkLabelExAutor.SetToolTip(
        @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#autor_pok"">autor - pokyny</a>",
        null);
      checkBox_linkLabelExAutor.Padding = new Padding(0, 0, 0, 0);
      checkBox_linkLabelExAutor.Margin = new Padding(0, 0, 0, 0);
      //
      // linkLabelExAutor
      //
      linkLabelExAutor.Name = "linkLabelExAutor";
      linkLabelExAutor.Location = new System.Drawing.Point(156, 26);
      linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
      linkLabelExAutor.Text = "Zobrazit";
      linkLabelExAutor.SetToolTip(
        @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#autor_pok"">autor - pokyny</a>",
        null);
      linkLabelExAutor.Padding = new Padding(0, 0, 0, 0);
      linkLabelExAutor.Margin = new Padding(0, 0, 0, 0);
      //
      // labelAutorError
      //
      labelAutorError.Name = "labelAutorError";
      labelAutorError.Location = new System.Drawing.Point(457, 26);
      labelAutorError.Size = new System.Drawing.Size(150, 21);
      labelAutorError.AutoEllipsis = true;
      labelAutorError.ForeColor = Color.Red;
      labelAutorError.Padding = new Padding(0, 0, 0, 0);
      labelAutorError.Margin = new Padding(0, 0, 0, 0);
      //
      // checkBox_dateTimePickerWithPrecisionDat_du
      //
      checkBox_dateTimePickerWithPrecisionDat_du.Name = "checkBox_dateTimePickerWithPrecisionDat_du";
      checkBox_dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(5, 47);
      checkBox_dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(150, 21);
      checkBox_dateTimePickerWithPrecisionDat_du.Text = "datum vzniku nebo diagnostikování tohoto rizikového faktoru";
      checkBox_dateTimePickerWithPrecisionDat_du.AutoEllipsis = true;
      checkBox_dateTimePickerWithPrecisionDat_du.SetToolTip(
        @"pokyny: může být diagnostikováno opakovaně (potvrzení)", null);
      checkBox_dateTimePickerWithPrecisionDat_du.Padding = new Padding(0, 0, 0, 0);
      checkBox_dateTimePickerWithPrecisionDat_du.Margin = new Padding(0, 0, 0, 0);
      //
      // labelDat_duError
      //
      labelDat_duError.Name = "labelDat_duError";
      labelDat_duError.Location = new System.Drawing.Point(457, 47);
      labelDat_duError.Size = new System.Drawing.Size(150, 21);
      labelDat_duError.AutoEllipsis = true;
      labelDat_duError.ForeColor = Color.Red;
      labelDat_duError.Padding = new Padding(0, 0, 0, 0);
      labelDat_duError.Margin = new Padding(0, 0, 0, 0);
      //
      // checkBox_dateTimePickerWithPrecisionDat_up
      //
      checkBox_dateTimePickerWithPrecisionDat_up.Name = "checkBox_dateTimePickerWithPrecisionDat_up";
      checkBox_dateTimePickerWithPrecisionDat_up.Location = new System.Drawing.Point(5, 68);
      checkBox_dateTimePickerWithPrecisionDat_up.Size = new System.Drawing.Size(150, 21);
      checkBox_dateTimePickerWithPrecisionDat_up.Text = "datum ukončení platnosti tohoto rizikového faktoru";
      checkBox_dateTimePickerWithPrecisionDat_up.AutoEllipsis = true;
      checkBox_dateTimePickerWithPrecisionDat_up.Padding = new Padding(0, 0, 0, 0);
      checkBox_dateTimePickerWithPrecisionDat_up.Margin = new Padding(0, 0, 0, 0);
      //
      // labelDat_upError
      //
      labelDat_upError.Name = "labelDat_upError";
      labelDat_upError.Location = new System.Drawing.Point(457, 68);
      labelDat_upError.Size = new System.Drawing.Size(150, 21);
      labelDat_upError.AutoEllipsis = true;
      labelDat_upError.ForeColor = Color.Red;
      labelDat_upError.Padding = new Padding(0, 0, 0, 0);
      labelDat_upError.Margin = new Padding(0, 0, 0, 0);
      //
      // checkBox_linkLabelExIid
      //
      checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
      checkBox_linkLabelExIid.Location = new System.Drawing.Point(5, 89);
      checkBox_linkLabelExIid.Size = new System.Drawing.Size(150, 21);
      checkBox_linkLabelExIid.Text = "instance identifikátor";
      checkBox_linkLabelExIid.AutoEllipsis = true;
      checkBox_linkLabelExIid.SetToolTip(
        @"pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", null);
      checkBox_linkLabelExIid.Padding = new Padding(0, 0, 0, 0);
      checkBox_linkLabelExIid.Margin = new Padding(0, 0, 0, 0);
      //
      // linkLabelExIid
      //
      linkLabelExIid.Name = "linkLabelExIid";
      linkLabelExIid.Location = new System.Drawing.Point(156, 89);
      linkLabelExIid.Size = new System.Drawing.Size(300, 21);
      linkLabelExIid.Text = "Zobrazit";
      linkLabelExIid.SetToolTip(
        @"pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", null);
      linkLabelExIid.Padding = new Padding(0, 0, 0, 0);
      linkLabelExIid.Margin = new Padding(0, 0, 0, 0);
      //
      // labelIidError
      //
      labelIidError.Name = "labelIidError";
      labelIidError.Location = new System.Drawing.Point(457, 89);
      labelIidError.Size = new System.Drawing.Size(150, 21);
      labelIidError.AutoEllipsis = true;
      labelIidError.ForeColor = Color.Red;
      labelIidError.Padding = new Padding(0, 0, 0, 0);
      labelIidError.Margin = new Padding(0, 0, 0, 0);
      //
      // checkBox_linkLabelExUrfAny
      //
      checkBox_linkLabelExUrfAny.Name = "checkBox_linkLabelExUrfAny";
      checkBox_linkLabelExUrfAny.Location = new System.Drawing.Point(5, 110);
      checkBox_linkLabelExUrfAny.Size = new System.Drawing.Size(150, 21);
      checkBox_linkLabelExUrfAny.Text = "firemní blok";
      checkBox_linkLabelExUrfAny.AutoEllipsis = true;
      checkBox_linkLabelExUrfAny.SetToolTip(
        @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>",
        null);
      checkBox_linkLabelExUrfAny.Padding = new Padding(0, 0, 0, 0);
      checkBox_linkLabelExUrfAny.Margin = new Padding(0, 0, 0, 0);
      //
      // linkLabelExUrfAny
      //
      linkLabelExUrfAny.Name = "linkLabelExUrfAny";
      linkLabelExUrfAny.Location = new System.Drawing.Point(156, 110);
      linkLabelExUrfAny.Size = new System.Drawing.Size(300, 21);
      linkLabelExUrfAny.Text = "Zobrazit";
      linkLabelExUrfAny.SetToolTip(
        @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>",
        null);
      linkLabelExUrfAny.Padding = new Padding(0, 0, 0, 0);
      linkLabelExUrfAny.Margin = new Padding(0, 0, 0, 0);
      //
      // labelUrfAnyError
      //
      labelUrfAnyError.Name = "labelUrfAnyError";
      labelUrfAnyError.Location = new System.Drawing.Point(457, 110);
      labelUrfAnyError.Size = new System.Drawing.Size(150, 21);
      labelUrfAnyError.AutoEllipsis = true;
      labelUrfAnyError.ForeColor = Color.Red;
      labelUrfAnyError.Padding = new Padding(0, 0, 0, 0);
      labelUrfAnyError.Margin = new Padding(0, 0, 0, 0);
      //
      // label_comboBoxTypedTyp
      //
      label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
      label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 131);
      label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
      label_comboBoxTypedTyp.Text = "typ sdělované informace";
      label_comboBoxTypedTyp.AutoEllipsis = true;
      label_comboBoxTypedTyp.SetToolTip(
        @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pok"">typ - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pozn"">typ - poznámky</a>",
        null);
      label_comboBoxTypedTyp.Padding = new Padding(0, 0, 0, 0);
      label_comboBoxTypedTyp.Margin = new Padding(0, 0, 0, 0);
      //
      // comboBoxTypedTyp
      //
      comboBoxTypedTyp.Name = "comboBoxTypedTyp";
      comboBoxTypedTyp.Location = new System.Drawing.Point(156, 131);
      comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
      comboBoxTypedTyp.DataSource = new TextValue[] {
          new TextValue { Value = null, Text = "" },
          new TextValue { Value = "U", Text = "neznámá informace (není známo, informace je nedostupná - tj. mohou i nemusí být přítomné rizikové faktory)" },
          new TextValue { Value = "N", Text = "nejsou známé žádné rizikové faktory (žádné aktuální problémy)" },
          new TextValue { Value = "RF", Text = "rizikový faktor je přítomen, je formalizovaně popsán v\u00A0bloku urff (případný údaj v\u00A0elementu u_rf se ignoruje)" },
          new TextValue { Value = "RN", Text = "rizikový faktor je přítomen, je popsán v\u00A0elementu u_rf (neformalizovaně, samostatně)" },
          new TextValue { Value = "RS", Text = "rizikové faktory přítomny, jsou popsány v\u00A0elementu u_rf sumárně (pouze textově a jen v\u00A0jednom volání bloku urf) - původní již nevhodná forma!" },
      };
      comboBoxTypedTyp.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxTypedTyp.DisplayMember = "Text";
      comboBoxTypedTyp.ValueMember = "Value";
      comboBoxTypedTyp.SetToolTip(
        @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pok"">typ - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAS.htm#typ_pozn"">typ - poznámky</a>",
        null);
      comboBoxTypedTyp.Padding = new Padding(0, 0, 0, 0);
      comboBoxTypedTyp.Margin = new Padding(0, 0, 0, 0);
      //
      // labelTypError
      //
      labelTypError.Name = "labelTypError";
      labelTypError.Location = new System.Drawing.Point(457, 131);
      labelTypError.Size = new System.Drawing.Size(150, 21);
      labelTypError.AutoEllipsis = true;
      labelTypError.ForeColor = Color.Red;
      labelTypError.Padding = new Padding(0, 0, 0, 0);
      labelTypError.Margin = new Padding(0, 0, 0, 0);
      //
      // checkBox_nullableDateTimePickerExDat_ab
      //
      checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
      checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 152);
      checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
      checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace bloku rizikové faktory";
      checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
      checkBox_nullableDateTimePickerExDat_ab.SetToolTip(
        @"pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", null);
      checkBox_nullableDateTimePickerExDat_ab.Padding = new Padding(0, 0, 0, 0);
      checkBox_nullableDateTimePickerExDat_ab.Margin = new Padding(0, 0, 0, 0);
      //
      // nullableDateTimePickerExDat_ab
      //
      nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
      nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 152);
      nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
      nullableDateTimePickerExDat_ab.Format = DateTimePickerFormat.Custom;
      nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
      nullableDateTimePickerExDat_ab.SetToolTip(
        @"pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení", null);
      nullableDateTimePickerExDat_ab.Padding = new Padding(0, 0, 0, 0);
      nullableDateTimePickerExDat_ab.Margin = new Padding(0, 0, 0, 0);
      //
      // labelDat_abError
      //
      labelDat_abError.Name = "labelDat_abError";
      labelDat_abError.Location = new System.Drawing.Point(457, 152);
      labelDat_abError.Size = new System.Drawing.Size(150, 21);
      labelDat_abError.AutoEllipsis = true;
      labelDat_abError.ForeColor = Color.Red;
      labelDat_abError.Padding = new Padding(0, 0, 0, 0);
      labelDat_abError.Margin = new Padding(0, 0, 0, 0);
      //
      // label_comboBoxTypedInd_oprav_sd
      //
      label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
      label_comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(5, 173);
      label_comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(150, 21);
      label_comboBoxTypedInd_oprav_sd.Text = "indikace opravného sdělení";
      label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
      label_comboBoxTypedInd_oprav_sd.Padding = new Padding(0, 0, 0, 0);
      label_comboBoxTypedInd_oprav_sd.Margin = new Padding(0, 0, 0, 0);
      //
      // comboBoxTypedInd_oprav_sd
      //
      comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
      comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(156, 173);
      comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(300, 21);
      comboBoxTypedInd_oprav_sd.DataSource = new TextValue[] {
          new TextValue { Value = null, Text = "" },
          new TextValue { Value = "N", Text = "nejedná se o opravu" },
          new TextValue { Value = "E", Text = "sděluje se opětovně, jedná se o opravu původního chybného sdělení" },
          new TextValue { Value = "S", Text = "původní sdělení stornovat! (bez dodání nové hodnoty)" },
      };
      comboBoxTypedInd_oprav_sd.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
      comboBoxTypedInd_oprav_sd.ValueMember = "Value";
      comboBoxTypedInd_oprav_sd.Padding = new Padding(0, 0, 0, 0);
      comboBoxTypedInd_oprav_sd.Margin = new Padding(0, 0, 0, 0);
      //
      // labelInd_oprav_sdError
      //
      labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
      labelInd_oprav_sdError.Location = new System.Drawing.Point(457, 173);
      labelInd_oprav_sdError.Size = new System.Drawing.Size(150, 21);
      labelInd_oprav_sdError.AutoEllipsis = true;
      labelInd_oprav_sdError.ForeColor = Color.Red;
      labelInd_oprav_sdError.Padding = new Padding(0, 0, 0, 0);
      labelInd_oprav_sdError.Margin = new Padding(0, 0, 0, 0);
      ResumeLayout(false);
    }

    /// <summary>
    /// The control is created on demand and added to Controls at the fixed row for dat_du. Calling
    /// this twice would add a second picker.
    /// </summary>
    public void Init_dateTimePickerWithPrecisionDat_du() {
      dateTimePickerWithPrecisionDat_du = new obvaRel.Controls.DatDuPicker();
      Controls.Add(dateTimePickerWithPrecisionDat_du);
      dateTimePickerWithPrecisionDat_du.Name = "dateTimePickerWithPrecisionDat_du";
      // Placed in the dat_du row, y=47, in the editor column beside its checkbox and error label.
      dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(156, 47);
      dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(300, 21);
      dateTimePickerWithPrecisionDat_du.SetToolTip(
        @"pokyny: může být diagnostikováno opakovaně (potvrzení)", null);
      dateTimePickerWithPrecisionDat_du.Padding = new Padding(0, 0, 0, 0);
      dateTimePickerWithPrecisionDat_du.Margin = new Padding(0, 0, 0, 0);
    }
    /// <summary>
    /// Same as the dat_du version but in the dat_up row, y=68, and without a tooltip. A second call
    /// would likewise add a second picker.
    /// </summary>
    public void Init_dateTimePickerWithPrecisionDat_up() {
      dateTimePickerWithPrecisionDat_up = new obvaRel.Controls.DatDuPicker();
      Controls.Add(dateTimePickerWithPrecisionDat_up);
      dateTimePickerWithPrecisionDat_up.Name = "dateTimePickerWithPrecisionDat_up";
      dateTimePickerWithPrecisionDat_up.Location = new System.Drawing.Point(156, 68);
      dateTimePickerWithPrecisionDat_up.Size = new System.Drawing.Size(300, 21);
      dateTimePickerWithPrecisionDat_up.Padding = new Padding(0, 0, 0, 0);
      dateTimePickerWithPrecisionDat_up.Margin = new Padding(0, 0, 0, 0);
    }
    /// <summary>
    /// The sub-control inherits Profile and Ctx at creation time. Values assigned to this panel
    /// afterwards do not reach it.
    /// </summary>
    public void Init_userControl_choice_0() {
      // Profile and Ctx are set in the initializer, before the control is added to the group box
      // or bound.
      userControl_choice_0 = new UserControl_choice_04 {
        Profile = Profile,
        Ctx = Ctx
      };
      groupBox_choice_0.Controls.Add(userControl_choice_0);
      userControl_choice_0.Name = "userControl_choice_0";
      // The offset of (2,7) and height of 52 keep the control inside the group box: 7 + 52 = 59,
      // which is within the box's height of 61.
      userControl_choice_0.Location = new System.Drawing.Point(2, 7);
      userControl_choice_0.Size = new System.Drawing.Size(610, 52);
    }

    /// <summary>
    /// Lists the child controls for diagnostics. Entries whose text is empty are dropped before
    /// joining.
    /// </summary>
    public override string ToString() {
      // Interpolating a null field yields "", so null fields, such as date pickers and the choice
      // control not yet created, are removed by the filter instead of leaving empty slots between
      // commas.
      return (string.Join(", ", new string[] { 
        $"{components}",
        $"{checkBox_userControl_choice_0}",
        $"{groupBox_choice_0}",
        $"{checkBox_linkLabelExAutor}",
        $"{linkLabelExAutor}",
        $"{labelAutorError}",
        $"{checkBox_dateTimePickerWithPrecisionDat_du}",
        $"{dateTimePickerWithPrecisionDat_du}",
        $"{labelDat_duError}",
        $"{checkBox_dateTimePickerWithPrecisionDat_up}",
        $"{dateTimePickerWithPrecisionDat_up}",
        $"{labelDat_upError}",
        $"{checkBox_linkLabelExIid}",
        $"{linkLabelExIid}",
        $"{labelIidError}",
        $"{checkBox_linkLabelExUrfAny}",
        $"{linkLabelExUrfAny}",
        $"{labelUrfAnyError}",
        $"{label_comboBoxTypedTyp}",
        $"{comboBoxTypedTyp}",
        $"{labelTypError}",
        $"{checkBox_nullableDateTimePickerExDat_ab}",
        $"{nullableDateTimePickerExDat_ab}",
        $"{labelDat_abError}",
        $"{label_comboBoxTypedInd_oprav_sd}",
        $"{comboBoxTypedInd_oprav_sd}",
        $"{labelInd_oprav_sdError}",
        $"{userControl_choice_0}",
      }.Where(o => o != "")));
    }
  }
}
