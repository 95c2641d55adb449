/*
 * Edits one _laplcType record in a WinForms control. BindExact copies each model field into its
 * picker or text box, then attaches handlers that write every edit back to the model and rerun
 * that field's validator into the red label beside it. An optional field is tied to a check box:
 * checking stores the control's current value, unchecking stores null, and clearing the control
 * unchecks the box again. Changes the model reports through PropertyChanged flow back into the
 * controls through ModelPropertyChanged. The VETA list lives in a grid that the link label's click
 * handler moves into a modal dialog with add, edit and delete buttons. The constructor creates the
 * controls, but no handler exists until BindExact runs, so edits made before binding reach no
 * model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
  /// <summary>
  /// Editor for a _laplcType header. Each optional field pairs a check box with its input, and each
  /// field has a red label beside it for the validation message. The VETA records are edited in a
  /// grid shown in a separate dialog.
  /// </summary>
  public class UserControl_laplcType : obvaRel.Controls.UserControlBaseWithCtx<Dasta4.Ctx>
  {
    /// <summary>
    /// Static, so one delegate is shared by every instance of this control.
    /// </summary>
    public static Action<_laplcType> VETAAdd { get; set; }
    public static Func<_laplcType, laplcVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

    /// <summary>
    /// Declared with new, so it hides the base class's Model. A reference typed as the base class
    /// reads that member, not this one.
    /// </summary>
    public new _laplcType Model { get; set; }
    /// <summary>
    /// Returns the bound model, so it is null until the first BindExact that gets a non-null model.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }
    public override ValidationProfile Profile { get; set; }

    /// <summary>
    /// Holds the click handler attached by the last BindExact, so a later bind to another model can
    /// detach it before attaching its own.
    /// </summary>
    private EventHandler linkLabelExClick;

    /// <summary>
    /// Only builds the controls. Nothing is bound to a model until Bind or BindExact is called.
    /// </summary>
    public UserControl_laplcType()
    {
      InitializeComponent();
    }

    /// <summary>
    /// A model of another type throws InvalidCastException here. A null passes the cast; if nothing
    /// is bound yet, BindExact then returns at once because both sides are null.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      BindExact((_laplcType)model);
    }

    /// <summary>
    /// Order matters throughout this method. Each control gets its value first and its handlers
    /// afterwards, so filling the controls does not write back into the model.
    /// </summary>
    public void BindExact(_laplcType model)
    {
      // Binding the same model again returns here, so no event handler is attached a second time.
      if (ReferenceEquals(Model, model)) return;
      // The handlers below read this.Model each time they run, not when they are created, so they
      // act on whichever model is bound at that moment.
      Model = model;

      // The VETA grid is declared on this control, but it is shown only inside the dialog. Adding
      // it to the dialog's panel (69) moves it out of this control, because a WinForms control has
      // only one parent.
      linkLabelEx.Click -= linkLabelExClick;
      // Every click builds a fresh list control and dialog, moves the grid into it and blocks
      // until the dialog closes.
      linkLabelEx.Click += linkLabelExClick = (o2, e2) =>
      {
        // Edits the first entry of SelectedRows only. With no row selected, nothing happens.
        Action edit = () =>
        {
          if (dataGridViewExVETA.SelectedRows.Count > 0)
          {
            // The selected row's item is the model record itself, not a copy.
            var _veta = (laplcVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
            // The child editor gets this control's Profile and Ctx, so it works with the same
            // settings as the parent.
            var _veta_ = new UserControlLaplcVetaType { Profile = Profile, Ctx = this.Ctx };
            // Changes made in this dialog apply to the record at once, so the dialog result is not
            // checked.
            _veta_.BindExact(_veta);
            var dg = new obvaRel.Controls.FormDialog(_veta_) { Text = "VETA" };
            dg.ShowDialog();
          }
        };
        // Kept in a variable so that exactly this delegate can be detached after the dialog
        // closes. Without that, each click would add another handler, and one double-click would
        // open the editor several times.
        System.EventHandler gridDoubleClick = (o, e) => edit();
        dataGridViewExVETA.DoubleClick += gridDoubleClick;
        // Anchored on all four sides so the list stretches with the dialog.
        var udgv = new obvaRel.Controls.UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
        udgv.ButtonEdit.Click += (o, e) => edit();
        udgv.ButtonAdd.Click += (o, e) =>
        {
          var _veta_ = new UserControlLaplcVetaType { Profile = Profile, Ctx = this.Ctx };
          // The new record gets its parent set before it is edited. It is added to VETA only when
          // the dialog returns OK; on cancel it is dropped.
          _veta_.BindExact(new laplcVetaType { __Parent = Model });
          var dg = new obvaRel.Controls.FormDialog(_veta_) { Text = "VETA" };
          // Model.VETA is the grid's DataSource, so the new record shows up as a row. Its
          // ListChanged event also refreshes the count in the link text.
          if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            Model.VETA.Add(_veta_.Model);
        };
        udgv.ButtonDelete.Click += (o, e) =>
        {
          // Only the selected rows are removed. With nothing selected, nothing happens.
          foreach (System.Windows.Forms.DataGridViewRow row in dataGridViewExVETA.SelectedRows)
          {
            dataGridViewExVETA.Rows.Remove(row);
          }
        };
        // Fill makes the grid take the whole panel of the list control.
        dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
        udgv.PanelDgv.Controls.Add(dataGridViewExVETA);
        // The grid is not put back into this control when the dialog closes. It stays in that
        // panel until the next click moves it into a new one.
        new obvaRel.Controls.FormDialog(udgv) { Text = "VETA" }.ShowDialog();
        dataGridViewExVETA.DoubleClick -= gridDoubleClick;
      };

      // Binds the grid before the link can be clicked, so the dialog always shows this model's
      // records.
      dataGridViewExVETA.DataSource = Model.VETA;

      // Shows the validation message for the value as bound, before the user edits anything.
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
      // The picker is set only when the model has a date. With null, it keeps whatever value it
      // already had.
      if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
      // These are set before the CheckedChanged handler below is attached, so showing the initial
      // state never writes back to the model.
      this.checkBox_nullableDatePickerDat_gen.Checked = this.nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;

      // Attached after the picker has received the model's value, so that initial assignment does
      // not write back to the model.
      this.nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
      this.checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
      {
        // The error label is hidden together with the picker, so a message shows only while the
        // field is present.
        this.labelDat_genError.Visible = this.nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
        // Checking copies the picker's current value into the model and focuses the picker.
        // Unchecking clears the field to null, which marks the optional element as absent.
        if (checkBox_nullableDatePickerDat_gen.Checked) { Model.dat_gen = nullableDatePickerDat_gen.Value; nullableDatePickerDat_gen.Select(); } else Model.dat_gen = default(System.Nullable<obvaRel.Xsd.AtomicTypes.Date>);
      };
      // Assigns the same values once more. CheckBox raises CheckedChanged only when Checked
      // actually changes, so normally no handler fires here.
      this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;

      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      // The time field follows the same order as the date field: value first, then check box and
      // visibility, then handlers.
      if (Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
      this.checkBox_nullableTimePickerCas_gen.Checked = this.nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;

      this.nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
      this.checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
      {
        this.labelCas_genError.Visible = this.nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
        if (checkBox_nullableTimePickerCas_gen.Checked) { Model.cas_gen = nullableTimePickerCas_gen.Value; nullableTimePickerCas_gen.Select(); } else Model.cas_gen = default(System.Nullable<obvaRel.Xsd.AtomicTypes.Time>);
      };
      this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;

      // ver_nclp and ver_ds have no check box. The text is set before TextChanged is attached; a
      // null value shows as an empty box.
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
      this.textBoxVer_nclp.Text = Model.ver_nclp;
      this.textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
      // KeyUp and TextChanged both run the same update. Its result depends only on the current
      // text, so running it twice has no effect beyond the first run.
      this.textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
      this.textBoxVer_ds.Text = Model.ver_ds;
      this.textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
      this.textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
      this.textBoxUzivatel.Text = Model.uzivatel;
      // Optional text fields are disabled rather than hidden when unchecked, so their text stays
      // visible. A null value shows as an empty box.
      this.checkBox_textBoxUzivatel.Checked = this.textBoxUzivatel.Enabled = Model.uzivatel != null;
      this.textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
      this.textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
      this.checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
      {
        // Unchecking disables the box but hides only the error label. The text stays on screen.
        this.labelUzivatelError.Visible = this.textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
        // Unchecking sets the field to null even if the box still holds text. Checking again
        // stores that text as it stands, which may be empty.
        if (checkBox_textBoxUzivatel.Checked) { Model.uzivatel = textBoxUzivatel.Text; textBoxUzivatel.Select(); } else Model.uzivatel = default(System.String);
      };
      // As with the date field, this repeats the earlier assignment after the handler is attached.
      // It fires nothing unless the value differs.
      this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;

      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
      this.textBoxCis_klic.Text = Model.cis_klic;
      this.checkBox_textBoxCis_klic.Checked = this.textBoxCis_klic.Enabled = Model.cis_klic != null;
      this.textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
      this.textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
      this.checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
      {
        this.labelCis_klicError.Visible = this.textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
        if (checkBox_textBoxCis_klic.Checked) { Model.cis_klic = textBoxCis_klic.Text; textBoxCis_klic.Select(); } else Model.cis_klic = default(System.String);
      };
      this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;

      // cis_klic, e_vsid, e_vsname and e_vsverid follow the same check box pattern as uzivatel.
      SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
      this.textBoxE_vsid.Text = Model.e_vsid;
      this.checkBox_textBoxE_vsid.Checked = this.textBoxE_vsid.Enabled = Model.e_vsid != null;
      this.textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
      this.textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
      this.checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
      {
        this.labelE_vsidError.Visible = this.textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
        if (checkBox_textBoxE_vsid.Checked) { Model.e_vsid = textBoxE_vsid.Text; textBoxE_vsid.Select(); } else Model.e_vsid = default(System.String);
      };
      this.textBoxE_vsid.Enabled = this.checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;

      SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
      this.textBoxE_vsname.Text = Model.e_vsname;
      this.checkBox_textBoxE_vsname.Checked = this.textBoxE_vsname.Enabled = Model.e_vsname != null;
      this.textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
      this.textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
      this.checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
      {
        this.labelE_vsnameError.Visible = this.textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
        if (checkBox_textBoxE_vsname.Checked) { Model.e_vsname = textBoxE_vsname.Text; textBoxE_vsname.Select(); } else Model.e_vsname = default(System.String);
      };
      this.textBoxE_vsname.Enabled = this.checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;

      SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
      this.textBoxE_vsverid.Text = Model.e_vsverid;
      this.checkBox_textBoxE_vsverid.Checked = this.textBoxE_vsverid.Enabled = Model.e_vsverid != null;
      this.textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
      this.textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
      this.checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
      {
        this.labelE_vsveridError.Visible = this.textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
        if (checkBox_textBoxE_vsverid.Checked) { Model.e_vsverid = textBoxE_vsverid.Text; textBoxE_vsverid.Select(); } else Model.e_vsverid = default(System.String);
      };
      this.textBoxE_vsverid.Enabled = this.checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;

      // The link shows the record count only when there are records. For example, 3 records give
      // "VETA (3)" and none give "VETA".
      linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
      // Keeps the count current after any add, remove or reset of VETA.
      Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");

      ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;

      // Lays out the controls only after visibility has been set for the bound values, so hidden
      // pickers are taken into account.
      obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
      // Runs last, once every handler is attached and layout is done.
      OnBound();
    }

    /// <summary>
    /// Pushes the picker value into the model. A cleared picker gives null, which also unchecks the
    /// box and hides the picker through the CheckedChanged handler.
    /// </summary>
    public void NullableDatePickerDat_genChanged()
    {
      // Example: when the picker is cleared, Value is null and HasValue is false. The box is then
      // unchecked, and its CheckedChanged handler hides the picker and sets dat_gen to null again.
      Model.dat_gen = nullableDatePickerDat_gen.Value;
      // Keeps the check box in step with the model, for example when the picker itself is cleared.
      checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
    }
    /// <summary>
    /// Same steps as the date handler, applied to cas_gen and the time picker.
    /// </summary>
    public void NullableTimePickerCas_genChanged()
    {
      Model.cas_gen = nullableTimePickerCas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
    }

    public void TextBoxVer_nclpChanged()
    {
      // Empty text is stored as null, never as "". These two version fields have no check box, so
      // clearing the box simply leaves the field null.
      Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
    }
    /// <summary>
    /// Same rule as ver_nclp: empty text becomes null.
    /// </summary>
    public void TextBoxVer_dsChanged()
    {
      Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
    }
    public void TextBoxUzivatelChanged()
    {
      // Clearing the text stores null and unchecks the box (204). The CheckedChanged handler then
      // disables the text box, and the user has to tick the box again to type.
      Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
      // Typing while the box is unchecked cannot happen, because the text box is disabled then.
      // Any non-empty text therefore keeps the box checked.
      checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
    }
    /// <summary>
    /// Only exactly empty text becomes null. Text of spaces, such as " ", is stored as it stands
    /// and keeps the box checked.
    /// </summary>
    public void TextBoxCis_klicChanged()
    {
      Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
      checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
    }
    public void TextBoxE_vsidChanged()
    {
      Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
      checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
      SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
    }
    public void TextBoxE_vsnameChanged()
    {
      Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
      checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
      SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
    }
    public void TextBoxE_vsveridChanged()
    {
      Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
      checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
      SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
    }

    /// <summary>
    /// Copies changes made to the model elsewhere into the controls and revalidates. Setting a text
    /// box's Text raises TextChanged, which writes the same value back to the model.
    /// </summary>
    void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
    {
      // For dat_gen and cas_gen, the nullable value is passed to the picker directly, so null
      // clears the picker.
      if (e.PropertyName == "dat_gen") { nullableDatePickerDat_gen.Value = Model.dat_gen; SetValidationResult(Model.ValidateDat_gen, labelDat_genError); }
      else if (e.PropertyName == "cas_gen") { nullableTimePickerCas_gen.Value = Model.cas_gen; SetValidationResult(Model.ValidateCas_gen, labelCas_genError); }
      else if (e.PropertyName == "ver_nclp") { textBoxVer_nclp.Text = Model.ver_nclp; SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError); }
      else if (e.PropertyName == "ver_ds") { textBoxVer_ds.Text = Model.ver_ds; SetValidationResult(Model.ValidateVer_ds, labelVer_dsError); }
      else if (e.PropertyName == "uzivatel") { textBoxUzivatel.Text = Model.uzivatel; SetValidationResult(Model.ValidateUzivatel, labelUzivatelError); }
      else if (e.PropertyName == "cis_klic") { textBoxCis_klic.Text = Model.cis_klic; SetValidationResult(Model.ValidateCis_klic, labelCis_klicError); }
      else if (e.PropertyName == "e_vsid") { textBoxE_vsid.Text = Model.e_vsid; SetValidationResult(Model.ValidateE_vsid, labelE_vsidError); }
      else if (e.PropertyName == "e_vsname") { textBoxE_vsname.Text = Model.e_vsname; SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError); }
      else if (e.PropertyName == "e_vsverid") { textBoxE_vsverid.Text = Model.e_vsverid; SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError); }
    }

    #region Component Designer generated code

    /// <summary>
    /// InitializeComponent never assigns this field, so it stays null unless it is set elsewhere.
    /// </summary>
    public System.ComponentModel.IContainer components;
    public obvaRel.Controls.LinkLabelEx linkLabelEx;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
    /// <summary>
    /// InitializeComponent does not add this grid to this control's Controls, and gives it zero
    /// height. It appears only after the link's click handler puts it into the dialog's panel.
    /// </summary>
    public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
    public System.Windows.Forms.Label labelDat_genError;
    public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
    public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
    public System.Windows.Forms.Label labelCas_genError;
    /// <summary>
    /// A plain label rather than a check box, because ver_nclp and ver_ds have no toggle for
    /// presence.
    /// </summary>
    public System.Windows.Forms.Label label_textBoxVer_nclp;
    public System.Windows.Forms.TextBox textBoxVer_nclp;
    public System.Windows.Forms.Label labelVer_nclpError;
    public System.Windows.Forms.Label label_textBoxVer_ds;
    public System.Windows.Forms.TextBox textBoxVer_ds;
    public System.Windows.Forms.Label labelVer_dsError;
    public System.Windows.Forms.CheckBox checkBox_textBoxUzivatel;
    public System.Windows.Forms.TextBox textBoxUzivatel;
    public System.Windows.Forms.Label labelUzivatelError;
    public System.Windows.Forms.CheckBox checkBox_textBoxCis_klic;
    public System.Windows.Forms.TextBox textBoxCis_klic;
    public System.Windows.Forms.Label labelCis_klicError;
    public System.Windows.Forms.CheckBox checkBox_textBoxE_vsid;
    public System.Windows.Forms.TextBox textBoxE_vsid;
    public System.Windows.Forms.Label labelE_vsidError;
    public System.Windows.Forms.CheckBox checkBox_textBoxE_vsname;
    public System.Windows.Forms.TextBox textBoxE_vsname;
    public System.Windows.Forms.Label labelE_vsnameError;
    public System.Windows.Forms.CheckBox checkBox_textBoxE_vsverid;
    public System.Windows.Forms.TextBox textBoxE_vsverid;
    public System.Windows.Forms.Label labelE_vsveridError;

    /// <summary>
    /// Creates every control and adds all of them except the grid to this control. Each row is 21
    /// pixels high and starts at y = 26 + 21 × n, so the last row (e_vsverid, n = 8) starts at 194.
    /// Its bottom, 215, plus the bottom padding of 5 gives the client height of 220. Columns sit at
    /// x = 5 (label or check box), 156 (input) and 457 (error label). ResumeLayout(false) ends the
    /// suspension without forcing an immediate layout pass.
    /// </summary>
    public void InitializeComponent()
    {
      linkLabelEx = new obvaRel.Controls.LinkLabelEx();
      dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
      dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
      checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
      nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
      labelDat_genError = new System.Windows.Forms.Label();
      checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
      nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
      labelCas_genError = new System.Windows.Forms.Label();
      label_textBoxVer_nclp = new System.Windows.Forms.Label();
      textBoxVer_nclp = new System.Windows.Forms.TextBox();
      labelVer_nclpError = new System.Windows.Forms.Label();
      label_textBoxVer_ds = new System.Windows.Forms.Label();
      textBoxVer_ds = new System.Windows.Forms.TextBox();
      labelVer_dsError = new System.Windows.Forms.Label();
      checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
      textBoxUzivatel = new System.Windows.Forms.TextBox();
      labelUzivatelError = new System.Windows.Forms.Label();
      checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
      textBoxCis_klic = new System.Windows.Forms.TextBox();
      labelCis_klicError = new System.Windows.Forms.Label();
      checkBox_textBoxE_vsid = new System.Windows.Forms.CheckBox();
      textBoxE_vsid = new System.Windows.Forms.TextBox();
      labelE_vsidError = new System.Windows.Forms.Label();
      checkBox_textBoxE_vsname = new System.Windows.Forms.CheckBox();
      textBoxE_vsname = new System.Windows.Forms.TextBox();
      labelE_vsnameError = new System.Windows.Forms.Label();
      checkBox_textBoxE_vsverid = new System.Windows.Forms.CheckBox();
      textBoxE_vsverid = new System.Windows.Forms.TextBox();
      labelE_vsveridError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // this
      // 
      this.Controls.Add(this.linkLabelEx);
      this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
      this.Controls.Add(this.nullableDatePickerDat_gen);
      this.Controls.Add(this.labelDat_genError);
      this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
      this.Controls.Add(this.nullableTimePickerCas_gen);
      this.Controls.Add(this.labelCas_genError);
      this.Controls.Add(this.label_textBoxVer_nclp);
      this.Controls.Add(this.textBoxVer_nclp);
      this.Controls.Add(this.labelVer_nclpError);
      this.Controls.Add(this.label_textBoxVer_ds);
      this.Controls.Add(this.textBoxVer_ds);
      this.Controls.Add(this.labelVer_dsError);
      this.Controls.Add(this.checkBox_textBoxUzivatel);
      this.Controls.Add(this.textBoxUzivatel);
      this.Controls.Add(this.labelUzivatelError);
      this.Controls.Add(this.checkBox_textBoxCis_klic);
      this.Controls.Add(this.textBoxCis_klic);
      this.Controls.Add(this.labelCis_klicError);
      this.Controls.Add(this.checkBox_textBoxE_vsid);
      this.Controls.Add(this.textBoxE_vsid);
      this.Controls.Add(this.labelE_vsidError);
      this.Controls.Add(this.checkBox_textBoxE_vsname);
      this.Controls.Add(this.textBoxE_vsname);
      this.Controls.Add(this.labelE_vsnameError);
      this.Controls.Add(this.checkBox_textBoxE_vsverid);
      this.Controls.Add(this.textBoxE_vsverid);
      this.Controls.Add(this.labelE_vsveridError);

      // 
      // linkLabelEx
      // 
      this.linkLabelEx.Name = "linkLabelEx";
      this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
      this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
      this.linkLabelEx.Text = "VETA";
      this.linkLabelEx.AutoEllipsis = true;
      this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // dataGridViewTextBoxColumnKlic
      // 
      this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
      this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
      this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
      // 
      // dataGridViewTextBoxColumnN32
      // 
      this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
      this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
      this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
      // 
      // dataGridViewTextBoxColumnN55
      // 
      this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
      this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
      this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
      // 
      // dataGridViewTextBoxColumnPoradi
      // 
      this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
      this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
      this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
      // 
      // dataGridViewTextBoxColumnPlati_od
      // 
      this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
      this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
      this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
      // 
      // dataGridViewTextBoxColumnPlati_do
      // 
      this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
      this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
      this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
      // 
      // dataGridViewExVETA
      // 
      this.dataGridViewExVETA.Name = "dataGridViewExVETA";
      this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
      this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
      this.dataGridViewExVETA.AllowUserToAddRows = false;
      this.dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExVETA.InitDragDropSupport();
      this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKlic,
            this.dataGridViewTextBoxColumnN32,
            this.dataGridViewTextBoxColumnN55,
            this.dataGridViewTextBoxColumnPoradi,
            this.dataGridViewTextBoxColumnPlati_od,
            this.dataGridViewTextBoxColumnPlati_do});
      this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableDatePickerDat_gen
      // 
      this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
      this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
      this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
      this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
      this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // nullableDatePickerDat_gen
      // 
      this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
      this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
      this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
      this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelDat_genError
      // 
      this.labelDat_genError.Name = "labelDat_genError";
      this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
      this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
      this.labelDat_genError.AutoEllipsis = true;
      this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
      this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_nullableTimePickerCas_gen
      // 
      this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
      this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
      this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
      this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
      this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
      this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // nullableTimePickerCas_gen
      // 
      this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
      this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
      this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
      this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelCas_genError
      // 
      this.labelCas_genError.Name = "labelCas_genError";
      this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
      this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
      this.labelCas_genError.AutoEllipsis = true;
      this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
      this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // label_textBoxVer_nclp
      // 
      this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
      this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
      this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxVer_nclp.Text = "ver_nclp";
      this.label_textBoxVer_nclp.AutoEllipsis = true;
      this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxVer_nclp
      // 
      this.textBoxVer_nclp.Name = "textBoxVer_nclp";
      this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
      this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
      this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelVer_nclpError
      // 
      this.labelVer_nclpError.Name = "labelVer_nclpError";
      this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
      this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
      this.labelVer_nclpError.AutoEllipsis = true;
      this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
      this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // label_textBoxVer_ds
      // 
      this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
      this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
      this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
      this.label_textBoxVer_ds.Text = "ver_ds";
      this.label_textBoxVer_ds.AutoEllipsis = true;
      this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxVer_ds
      // 
      this.textBoxVer_ds.Name = "textBoxVer_ds";
      this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
      this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
      this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelVer_dsError
      // 
      this.labelVer_dsError.Name = "labelVer_dsError";
      this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
      this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
      this.labelVer_dsError.AutoEllipsis = true;
      this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
      this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxUzivatel
      // 
      this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
      this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
      this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxUzivatel.Text = "uzivatel";
      this.checkBox_textBoxUzivatel.AutoEllipsis = true;
      this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxUzivatel
      // 
      this.textBoxUzivatel.Name = "textBoxUzivatel";
      this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
      this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
      this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelUzivatelError
      // 
      this.labelUzivatelError.Name = "labelUzivatelError";
      this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
      this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
      this.labelUzivatelError.AutoEllipsis = true;
      this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
      this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxCis_klic
      // 
      this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
      this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
      this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxCis_klic.Text = "cis_klic";
      this.checkBox_textBoxCis_klic.AutoEllipsis = true;
      this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxCis_klic
      // 
      this.textBoxCis_klic.Name = "textBoxCis_klic";
      this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
      this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
      this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelCis_klicError
      // 
      this.labelCis_klicError.Name = "labelCis_klicError";
      this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
      this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
      this.labelCis_klicError.AutoEllipsis = true;
      this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
      this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxE_vsid
      // 
      this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
      this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
      this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxE_vsid.Text = "e_vsid";
      this.checkBox_textBoxE_vsid.AutoEllipsis = true;
      this.checkBox_textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxE_vsid
      // 
      this.textBoxE_vsid.Name = "textBoxE_vsid";
      this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
      this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
      this.textBoxE_vsid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelE_vsidError
      // 
      this.labelE_vsidError.Name = "labelE_vsidError";
      this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
      this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
      this.labelE_vsidError.AutoEllipsis = true;
      this.labelE_vsidError.ForeColor = System.Drawing.Color.Red;
      this.labelE_vsidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelE_vsidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxE_vsname
      // 
      this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
      this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
      this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxE_vsname.Text = "e_vsname";
      this.checkBox_textBoxE_vsname.AutoEllipsis = true;
      this.checkBox_textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxE_vsname
      // 
      this.textBoxE_vsname.Name = "textBoxE_vsname";
      this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
      this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
      this.textBoxE_vsname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelE_vsnameError
      // 
      this.labelE_vsnameError.Name = "labelE_vsnameError";
      this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
      this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
      this.labelE_vsnameError.AutoEllipsis = true;
      this.labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
      this.labelE_vsnameError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelE_vsnameError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxE_vsverid
      // 
      this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
      this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
      this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
      this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
      this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
      this.checkBox_textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // textBoxE_vsverid
      // 
      this.textBoxE_vsverid.Name = "textBoxE_vsverid";
      this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
      this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
      this.textBoxE_vsverid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      // 
      // labelE_vsveridError
      // 
      this.labelE_vsveridError.Name = "labelE_vsveridError";
      this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
      this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
      this.labelE_vsveridError.AutoEllipsis = true;
      this.labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
      this.labelE_vsveridError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.labelE_vsveridError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

      // this
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 220);
      this.Name = "userControl_laplcType";
      this.Text = "userControl_laplcType";
      this.ResumeLayout(false);

    }

    #endregion Component Designer generated code

    /// <summary>
    /// Lists the designer-created fields as text, joined with ", ". A TextBox's ToString includes
    /// its current Text, so the typed values appear in the result.
    /// </summary>
    public override string ToString()
    {
      // Each control turns into its ToString text. A null field such as components turns into ""
      // through the concatenation.
      var l = new string[] {
        components+"",
        linkLabelEx+"",
        dataGridViewTextBoxColumnKlic+"",
        dataGridViewTextBoxColumnN32+"",
        dataGridViewTextBoxColumnN55+"",
        dataGridViewTextBoxColumnPoradi+"",
        dataGridViewTextBoxColumnPlati_od+"",
        dataGridViewTextBoxColumnPlati_do+"",
        dataGridViewExVETA+"",
        checkBox_nullableDatePickerDat_gen+"",
        nullableDatePickerDat_gen+"",
        labelDat_genError+"",
        checkBox_nullableTimePickerCas_gen+"",
        nullableTimePickerCas_gen+"",
        labelCas_genError+"",
        label_textBoxVer_nclp+"",
        textBoxVer_nclp+"",
        labelVer_nclpError+"",
        label_textBoxVer_ds+"",
        textBoxVer_ds+"",
        labelVer_dsError+"",
        checkBox_textBoxUzivatel+"",
        textBoxUzivatel+"",
        labelUzivatelError+"",
        checkBox_textBoxCis_klic+"",
        textBoxCis_klic+"",
        labelCis_klicError+"",
        checkBox_textBoxE_vsid+"",
        textBoxE_vsid+"",
        labelE_vsidError+"",
        checkBox_textBoxE_vsname+"",
        textBoxE_vsname+"",
        labelE_vsnameError+"",
        checkBox_textBoxE_vsverid+"",
        textBoxE_vsverid+"",
        labelE_vsveridError+"",
      };
      // Drops the empty entries, so null fields leave no empty gaps between the separators.
      return string.Join(", ", l.Where(o => o != ""));
    }
  }
}
