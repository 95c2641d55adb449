/*
 * Provides a Windows Forms editor for one Nclp._nclpskalType record: six scalar fields laid out in
 * rows, plus a VETA row list that is edited in a pop-up grid dialog. The constructor builds the
 * controls, and Bind or BindExact must run before the control is used. Edits flow from a control's
 * event to a handler method, then into the model, then into that field's error label. Changes
 * raised by the model flow back into the controls through PropertyChanged. The _model and
 * _handlersWired fields are shared by every handler, and the guard flag keeps control
 * subscriptions to the first bind.
 */
namespace Dasta4
{
  using System;
  using System.Linq;
  using System.Xml.Serialization;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Drawing;
  using System.Threading.Tasks;
  using obvaRel.Util;
  using obvaRel.Controls;
  using obvaRel.Xsd;
  using obvaRel.Xsd.AtomicTypes;
  
  
  /// <summary>
  /// Edits one Nclp._nclpskalType. Optional fields are paired with a checkbox whose state mirrors
  /// whether the model value is null, and every edit updates the model at once and refreshes that
  /// field's error label.
  /// </summary>
  public class UserControl_nclpskalType : UserControlBaseWithCtx<Ctx>
  {
    public IContainer components;
    /// <summary>
    /// Clicking this label opens the VETA dialog, and its caption carries the current row count of
    /// Model.VETA.
    /// </summary>
    public LinkLabelEx linkLabelEx;
    /// <summary>
    /// Each column's DataPropertyName in InitializeComponent equals its header text and picks the
    /// property of the row object with that name to display.
    /// </summary>
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKodskal;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKodskall;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnSex;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVekd;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVekh;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbtd;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdbth;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUdal;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUdalj;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUdaltd;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnUdalth;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnStavtyp;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnOdber;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDieta;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAlgskal;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPcassb;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPhmot;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPploch;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVaha;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnS1;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnS2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnS3;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnS4;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnS5;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnS6;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnS7;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnS8;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDruhz;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_zmen;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnStav;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnAktual;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNjl;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPrepfak;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnLabl;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnFrml;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHodtext;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHodod;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnHoddo;
    /// <summary>
    /// Shared by every VETA dialog this control opens: each dialog re-parents this same grid
    /// instance rather than creating a new one.
    /// </summary>
    public DataGridViewEx dataGridViewExVETA;
    /// <summary>
    /// Each optional field uses three controls: a checkbox that stands for "has a value", the
    /// editor, and a red error label whose visibility follows the checkbox.
    /// </summary>
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
    public NullableDatePicker nullableDatePickerDat_gen;
    public System.Windows.Forms.Label labelDat_genError;
    public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
    public NullableTimePicker nullableTimePickerCas_gen;
    public System.Windows.Forms.Label labelCas_genError;
    /// <summary>
    /// ver_nclp and ver_ds have a plain caption label in place of a checkbox, so their text boxes
    /// stay enabled and visible.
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
    /// <summary>
    /// These hooks are static, so one assignment applies to every instance of this editor.
    /// </summary>
    private static Action<Nclp._nclpskalType> _vetaAdd;
    /// <summary>
    /// Receives the owning record and one row and completes asynchronously with a bool.
    /// </summary>
    private static Func<Nclp._nclpskalType, Nclp.nclpskalVetaType, Task<bool>
      > _vetaRemove;
    /// <summary>
    /// The record currently shown; BindExact compares against it by reference.
    /// </summary>
    private Nclp._nclpskalType _model;
    /// <summary>
    /// Stays false through the whole first BindExact call and is set at its end, so every control
    /// subscription guarded by it is made exactly once per instance.
    /// </summary>
    private bool _handlersWired;
    public static Action<Nclp._nclpskalType> VETAAdd { get { return _vetaAdd; } set { _vetaAdd = value; } }
    
    public static Func<Nclp._nclpskalType, Nclp.nclpskalVetaType, Task<bool>
      > VETARemove { get { return _vetaRemove; } set { _vetaRemove = value; } }
    
    /// <summary>
    /// Assigning Model directly fills no controls and wires nothing. BindExact with that same
    /// instance afterwards then returns at its first check, so binding should go through Bind or
    /// BindExact.
    /// </summary>
    public Nclp._nclpskalType Model { get { return _model; } set { _model = value; } }
    
    /// <summary>
    /// This returns null until Bind has been called.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }
    
    /// <summary>
    /// Handed on to every row editor that the VETA dialog creates.
    /// </summary>
    private ValidationProfile _profile;
    
    public override ValidationProfile Profile { get { return _profile; } set { _profile = value; } }
    
    /// <summary>
    /// Only builds and positions the controls; no model is attached until Bind runs.
    /// </summary>
    public UserControl_nclpskalType()
    {
      InitializeComponent();
    }
    
    /// <summary>
    /// The cast throws when the model is not a Nclp._nclpskalType.
    /// </summary>
    public override void Bind(IValidatable model)
    {
      // Bind is the untyped entry point of the base class, and all real work happens in BindExact.
      BindExact((Nclp._nclpskalType)model);
    }
    
    /// <summary>
    /// For each scalar field the order is the same: show validation, copy the model value into the
    /// control, set the checkbox and visibility, subscribe handlers on the first bind, then
    /// reassert the checkbox from the model. The VETA caption and the model subscriptions come
    /// after that, then layout and OnBound.
    /// </summary>
    public void BindExact(Nclp._nclpskalType model)
    {
      // Binding the same instance again returns here, so its handlers are not subscribed a second
      // time. A different model is wired below; control handlers are subscribed on the first bind only.
      if (Model == model)
        return ;
      
      Model = model;
      
      // The row grid is never added to this control's Controls; it lives only inside the dialog
      // built here. Each click moves it into a fresh UserControlDataGridView panel, docked to
      // fill.
      if (!_handlersWired)
      linkLabelEx.Click += (o2, e2) => {
        // Anchored on all four sides so the panel stretches with the dialog.
        var gridView = new UserControlDataGridView() {Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};
        // Shared by grid double-click and the Edit button so both open the same single-row editor.
        Action edit = delegate() {
          if (dataGridViewExVETA.SelectedRows.Count > 0)
          {
            // Only the first selected row is edited. DataBoundItem is the row object from
            // Model.VETA itself, so the editor changes it in place and there is nothing to copy
            // back after the dialog closes.
            var item = (Nclp.nclpskalVetaType) dataGridViewExVETA.SelectedRows[0].DataBoundItem;
            // Row editors get this control's Profile and Ctx, so they validate under the same
            // profile.
            var editor = new UserControlNclpskalVetaType() {Profile = Profile, Ctx = Ctx};
            editor.BindExact(item);
            var dg = new FormDialog(editor) {Text = "VETA"};
            dg.ShowDialog();
          }
        };
        
        // Kept in a variable so it can be unsubscribed once the dialog closes. Without that, each
        // click would add another DoubleClick handler and one double-click would open the editor
        // once per earlier click.
        System.EventHandler gridDoubleClick = (o, e) => edit();
        dataGridViewExVETA.DoubleClick += gridDoubleClick;
        gridView.ButtonEdit.Click += (o, e) => edit();
        // Add builds a detached row and appends it to the list only on OK. Because the grid is
        // bound to that list, the new row appears without touching the grid.
        gridView.ButtonAdd.Click += (o, e) => {
          var editor = new UserControlNclpskalVetaType() {Profile = Profile, Ctx = Ctx};
          // __Parent is set before binding so the new row's editor can reach its owning record
          // while validating. The row joins Model.VETA only when the dialog returns OK; on cancel
          // it is dropped.
          editor.BindExact(new Nclp.nclpskalVetaType() {__Parent = Model});
          var dialog = new FormDialog(editor) {Text = "VETA"};
          if (dialog.ShowDialog() == DialogResult.OK)
            Model.VETA.Add(editor.Model);
        };
        // Removal acts on the grid's rows, and the grid is bound to Model.VETA, so the rows leave
        // that list. Its ListChanged then refreshes the caption count.
        gridView.ButtonDelete.Click += (o, e) => {
          foreach (DataGridViewRow item in dataGridViewExVETA.SelectedRows)
          {
            dataGridViewExVETA.Rows.Remove(item);
          }
        };
        
        // Fill docking sizes the grid to the panel, which matters because its designer height is
        // 0.
        dataGridViewExVETA.Dock = DockStyle.Fill;
        
        // A control can have one parent, so adding the grid here detaches it from any panel used
        // by an earlier dialog.
        gridView.PanelDgv.Controls.Add(dataGridViewExVETA);
        var form = new FormDialog(gridView) {Text = "VETA"};
        
        // ShowDialog blocks until the dialog closes, so the unsubscribe below runs only after
        // editing is finished.
        form.ShowDialog();
        dataGridViewExVETA.DoubleClick -= gridDoubleClick;
      };
      
      // Bound to Model.VETA itself, so rows added to or removed from that list show up in the grid
      // without a rebind.
      dataGridViewExVETA.DataSource = Model.VETA;
      
      // The label is refreshed from the stored value before the control is filled.
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
      
      // A null date leaves the picker's previous value in place. On a later bind to a record
      // without a date, the hidden picker still holds the earlier record's date, and ticking the
      // box would store that date.
      if (Model.dat_gen.HasValue)
        nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
      
      // One chained assignment sets both the picker's visibility and the local flag from whether
      // dat_gen has a value.
      var dat_genVisible =
      nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
      
      // On the first bind the CheckedChanged handler is not yet subscribed, so this only sets the
      // box. On later binds the handler exists and runs if the state changes.
      checkBox_nullableDatePickerDat_gen.Checked = dat_genVisible;
      
      if (!_handlersWired)
        nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
      // Ticking writes the picker's current value into the model, even if the user never picked
      // one. Unticking stores null, so the date is left out of the record rather than kept as a
      // stale value.
      if (!_handlersWired)
      checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) => {
        labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
        if (checkBox_nullableDatePickerDat_gen.Checked)
        {
          Model.dat_gen = nullableDatePickerDat_gen.Value;
          nullableDatePickerDat_gen.Select();
        }
        else
          Model.dat_gen = default(Nullable<Date>);
      };
      
      // This runs after the handler above is subscribed. When the value matches the one set
      // earlier, CheckedChanged does not fire. If it differs, the handler runs and writes the
      // model from the control.
      dat_genVisible =
      checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
      // Visibility is set again because the CheckedChanged handler above may have run and changed
      // it.
      nullableDatePickerDat_gen.Visible = dat_genVisible;
      
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      
      // Like the date picker, a null time leaves the picker's earlier value untouched.
      if (Model.cas_gen.HasValue)
        nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
      
      // The time field follows the same pattern as dat_gen: visibility, checkbox and model stay in
      // step with cas_gen having a value.
      var cas_genVisible =
      nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
      
      checkBox_nullableTimePickerCas_gen.Checked = cas_genVisible;
      
      if (!_handlersWired)
        nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
      if (!_handlersWired)
      checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) => {
        labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
        if (checkBox_nullableTimePickerCas_gen.Checked)
        {
          Model.cas_gen = nullableTimePickerCas_gen.Value;
          nullableTimePickerCas_gen.Select();
        }
        else
          Model.cas_gen = default(Nullable<Time>);
      };
      
      cas_genVisible =
      checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
      nullableTimePickerCas_gen.Visible = cas_genVisible;
      
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
      
      // On a later bind this assignment fires TextChanged, which writes the value back through the
      // empty-to-null mapping. For example, a model holding "" with a box that showed "1.0" ends
      // up with ver_nclp null.
      textBoxVer_nclp.Text = Model.ver_nclp;
      
      if (!_handlersWired)
        textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
      
      // KeyUp calls the same handler that TextChanged already ran with the same text, so the
      // handler must give the same result when it is repeated.
      if (!_handlersWired)
        textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
      
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
      
      textBoxVer_ds.Text = Model.ver_ds;
      
      if (!_handlersWired)
        textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
      
      if (!_handlersWired)
        textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
      
      // uzivatel and cis_klic use an enabled text box behind a checkbox, not a hidden picker. Null
      // in the model means unchecked and disabled.
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
      
      // A null uzivatel shows as an empty box. On later binds the TextChanged handler then runs
      // and sets the checkbox from the same null test.
      textBoxUzivatel.Text = Model.uzivatel;
      
      // Enabled is driven by null, not by emptiness, so a stored "" leaves the box enabled and the
      // checkbox ticked.
      var uzivatelEnabled =
      textBoxUzivatel.Enabled = Model.uzivatel != null;
      
      checkBox_textBoxUzivatel.Checked = uzivatelEnabled;
      
      if (!_handlersWired)
        textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
      
      if (!_handlersWired)
        textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
      
      // Ticking copies the box's text into the model. An empty box still yields an empty string
      // here, because the empty-to-null mapping exists only in TextBoxUzivatelChanged.
      if (!_handlersWired)
      checkBox_textBoxUzivatel.CheckedChanged += (e, o) => {
        labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
        if (checkBox_textBoxUzivatel.Checked)
        {
          Model.uzivatel = textBoxUzivatel.Text;
          textBoxUzivatel.Select();
        }
        else
          Model.uzivatel = default(string);
      };
      
      // Reasserting the checkbox from the model after the handler exists makes the model, not the
      // text box, the deciding state when the two disagree.
      uzivatelEnabled =
      checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
      
      textBoxUzivatel.Enabled = uzivatelEnabled;
      
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
      
      // Same flow as uzivatel: null shows as empty, and later binds fire TextChanged.
      textBoxCis_klic.Text = Model.cis_klic;
      
      var cis_klicEnabled =
      textBoxCis_klic.Enabled = Model.cis_klic != null;
      
      checkBox_textBoxCis_klic.Checked = cis_klicEnabled;
      
      if (!_handlersWired)
        textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
      
      if (!_handlersWired)
        textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
      
      if (!_handlersWired)
      checkBox_textBoxCis_klic.CheckedChanged += (e, o) => {
        labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
        if (checkBox_textBoxCis_klic.Checked)
        {
          Model.cis_klic = textBoxCis_klic.Text;
          textBoxCis_klic.Select();
        }
        else
          Model.cis_klic = default(string);
      };
      
      cis_klicEnabled =
      checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
      
      textBoxCis_klic.Enabled = cis_klicEnabled;
      
      // The caption shows the row count, for example "VETA (3)" for three rows and plain "VETA"
      // for none. ListChanged keeps the count current after adds and deletes.
      linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
      // This subscription and the one below sit outside the _handlersWired guard because they
      // attach to the model and its list, which change with each new bind, rather than to this
      // control's children.
      Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
      ((INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
        if (e.PropertyName == "dat_gen")
        {
          nullableDatePickerDat_gen.Value = Model.dat_gen;
          SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        else if (e.PropertyName == "cas_gen")
        {
          nullableTimePickerCas_gen.Value = Model.cas_gen;
          SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }
        else if (e.PropertyName == "ver_nclp")
        {
          textBoxVer_nclp.Text = Model.ver_nclp;
          SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        else if (e.PropertyName == "ver_ds")
        {
          textBoxVer_ds.Text = Model.ver_ds;
          SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        else if (e.PropertyName == "uzivatel")
        {
          textBoxUzivatel.Text = Model.uzivatel;
          SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        else if (e.PropertyName == "cis_klic")
        {
          textBoxCis_klic.Text = Model.cis_klic;
          SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }
      };
      // Set only after every guarded subscription above, so all of them see false during the first
      // bind.
      _handlersWired = true;
      // Layout runs last, after every visibility and enabled state above has been set, so hidden
      // pickers are accounted for.
      VerticalFlowLayout.DoLayout(this);
      // Called last, once every control reflects the new model and layout has run.
      OnBound();
    }
    
    /// <summary>
    /// Any picker change updates the model first and then the checkbox. When the picker is cleared,
    /// the box unticks and its handler hides the picker and stores null.
    /// </summary>
    public void NullableDatePickerDat_genChanged()
    {
      Model.dat_gen = nullableDatePickerDat_gen.Value;
      checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
      // Validation runs after the checkbox update, which may already have stored null through its
      // own handler.
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
    }
    
    /// <summary>
    /// Mirrors the date handler. Clearing the picker gives a null Value, so cas_gen becomes null.
    /// The box unticks, and its handler hides the picker and error label and stores null again.
    /// </summary>
    public void NullableTimePickerCas_genChanged()
    {
      Model.cas_gen = nullableTimePickerCas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
    }
    
    /// <summary>
    /// An empty box is stored as null, not "". ver_nclp has no checkbox, so clearing the text is
    /// the only way to make it absent.
    /// </summary>
    public void TextBoxVer_nclpChanged()
    {
      Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
    }
    
    /// <summary>
    /// Same mapping as ver_nclp. Typing "a" then deleting it stores "a", then null, revalidating
    /// each time.
    /// </summary>
    public void TextBoxVer_dsChanged()
    {
      Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
    }
    
    /// <summary>
    /// Typing into the box ticks the checkbox. Clearing the text unticks it, which disables the box
    /// and stores null through CheckedChanged.
    /// </summary>
    public void TextBoxUzivatelChanged()
    {
      // For example, with "ab" in the box, deleting both characters stores "ab", then "a", then
      // null. The last step unticks the box, which disables it.
      Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
      checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
    }
    
    /// <summary>
    /// Mirrors the uzivatel handler. A disabled box cannot be typed into, so the auto-tick below
    /// matters mostly when Text is set from code, such as by the PropertyChanged handler.
    /// </summary>
    public void TextBoxCis_klicChanged()
    {
      Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
      // Ticking here when text is present also runs CheckedChanged, which stores the same text
      // again and enables the box.
      checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
    }
    
    /// <summary>
    /// The grid shares position 26 with the dat_gen row and has height 0; it is not placed in this
    /// control and is only shown inside the VETA dialog.
    /// </summary>
    public void InitializeComponent()
    {
      this.linkLabelEx = new LinkLabelEx();
      this.dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnKodskal = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnKodskall = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnSex = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnVekd = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnVekh = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnOdbtd = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnOdbth = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnUdal = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnUdalj = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnUdaltd = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnUdalth = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnStavtyp = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnOdber = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnDieta = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnAlgskal = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPcassb = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPhmot = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPploch = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnVaha = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnS1 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnS2 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnS3 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnS4 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnS5 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnS6 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnS7 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnS8 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnDruhz = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnDat_zmen = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnStav = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnAktual = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnNjl = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPrepfak = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnLabl = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnFrml = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnHodtext = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnHodod = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnHoddo = new DataGridViewTextBoxColumn();
      this.dataGridViewExVETA = new DataGridViewEx();
      this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
      this.nullableDatePickerDat_gen = new NullableDatePicker();
      this.labelDat_genError = new System.Windows.Forms.Label();
      this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
      this.nullableTimePickerCas_gen = new NullableTimePicker();
      this.labelCas_genError = new System.Windows.Forms.Label();
      this.label_textBoxVer_nclp = new System.Windows.Forms.Label();
      this.textBoxVer_nclp = new System.Windows.Forms.TextBox();
      this.labelVer_nclpError = new System.Windows.Forms.Label();
      this.label_textBoxVer_ds = new System.Windows.Forms.Label();
      this.textBoxVer_ds = new System.Windows.Forms.TextBox();
      this.labelVer_dsError = new System.Windows.Forms.Label();
      this.checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
      this.textBoxUzivatel = new System.Windows.Forms.TextBox();
      this.labelUzivatelError = new System.Windows.Forms.Label();
      this.checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
      this.textBoxCis_klic = new System.Windows.Forms.TextBox();
      this.labelCis_klicError = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // userControl_nclpskalType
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
      // dataGridViewTextBoxColumnKodskal
      // 
      this.dataGridViewTextBoxColumnKodskal.Name = "dataGridViewTextBoxColumnKodskal";
      this.dataGridViewTextBoxColumnKodskal.HeaderText = "kodskal";
      this.dataGridViewTextBoxColumnKodskal.DataPropertyName = "kodskal";
      // 
      // dataGridViewTextBoxColumnKodskall
      // 
      this.dataGridViewTextBoxColumnKodskall.Name = "dataGridViewTextBoxColumnKodskall";
      this.dataGridViewTextBoxColumnKodskall.HeaderText = "kodskall";
      this.dataGridViewTextBoxColumnKodskall.DataPropertyName = "kodskall";
      // 
      // dataGridViewTextBoxColumnSex
      // 
      this.dataGridViewTextBoxColumnSex.Name = "dataGridViewTextBoxColumnSex";
      this.dataGridViewTextBoxColumnSex.HeaderText = "sex";
      this.dataGridViewTextBoxColumnSex.DataPropertyName = "sex";
      // 
      // dataGridViewTextBoxColumnVekd
      // 
      this.dataGridViewTextBoxColumnVekd.Name = "dataGridViewTextBoxColumnVekd";
      this.dataGridViewTextBoxColumnVekd.HeaderText = "vekd";
      this.dataGridViewTextBoxColumnVekd.DataPropertyName = "vekd";
      // 
      // dataGridViewTextBoxColumnVekh
      // 
      this.dataGridViewTextBoxColumnVekh.Name = "dataGridViewTextBoxColumnVekh";
      this.dataGridViewTextBoxColumnVekh.HeaderText = "vekh";
      this.dataGridViewTextBoxColumnVekh.DataPropertyName = "vekh";
      // 
      // dataGridViewTextBoxColumnOdbtd
      // 
      this.dataGridViewTextBoxColumnOdbtd.Name = "dataGridViewTextBoxColumnOdbtd";
      this.dataGridViewTextBoxColumnOdbtd.HeaderText = "odbtd";
      this.dataGridViewTextBoxColumnOdbtd.DataPropertyName = "odbtd";
      // 
      // dataGridViewTextBoxColumnOdbth
      // 
      this.dataGridViewTextBoxColumnOdbth.Name = "dataGridViewTextBoxColumnOdbth";
      this.dataGridViewTextBoxColumnOdbth.HeaderText = "odbth";
      this.dataGridViewTextBoxColumnOdbth.DataPropertyName = "odbth";
      // 
      // dataGridViewTextBoxColumnUdal
      // 
      this.dataGridViewTextBoxColumnUdal.Name = "dataGridViewTextBoxColumnUdal";
      this.dataGridViewTextBoxColumnUdal.HeaderText = "udal";
      this.dataGridViewTextBoxColumnUdal.DataPropertyName = "udal";
      // 
      // dataGridViewTextBoxColumnUdalj
      // 
      this.dataGridViewTextBoxColumnUdalj.Name = "dataGridViewTextBoxColumnUdalj";
      this.dataGridViewTextBoxColumnUdalj.HeaderText = "udalj";
      this.dataGridViewTextBoxColumnUdalj.DataPropertyName = "udalj";
      // 
      // dataGridViewTextBoxColumnUdaltd
      // 
      this.dataGridViewTextBoxColumnUdaltd.Name = "dataGridViewTextBoxColumnUdaltd";
      this.dataGridViewTextBoxColumnUdaltd.HeaderText = "udaltd";
      this.dataGridViewTextBoxColumnUdaltd.DataPropertyName = "udaltd";
      // 
      // dataGridViewTextBoxColumnUdalth
      // 
      this.dataGridViewTextBoxColumnUdalth.Name = "dataGridViewTextBoxColumnUdalth";
      this.dataGridViewTextBoxColumnUdalth.HeaderText = "udalth";
      this.dataGridViewTextBoxColumnUdalth.DataPropertyName = "udalth";
      // 
      // dataGridViewTextBoxColumnStavtyp
      // 
      this.dataGridViewTextBoxColumnStavtyp.Name = "dataGridViewTextBoxColumnStavtyp";
      this.dataGridViewTextBoxColumnStavtyp.HeaderText = "stavtyp";
      this.dataGridViewTextBoxColumnStavtyp.DataPropertyName = "stavtyp";
      // 
      // dataGridViewTextBoxColumnOdber
      // 
      this.dataGridViewTextBoxColumnOdber.Name = "dataGridViewTextBoxColumnOdber";
      this.dataGridViewTextBoxColumnOdber.HeaderText = "odber";
      this.dataGridViewTextBoxColumnOdber.DataPropertyName = "odber";
      // 
      // dataGridViewTextBoxColumnDieta
      // 
      this.dataGridViewTextBoxColumnDieta.Name = "dataGridViewTextBoxColumnDieta";
      this.dataGridViewTextBoxColumnDieta.HeaderText = "dieta";
      this.dataGridViewTextBoxColumnDieta.DataPropertyName = "dieta";
      // 
      // dataGridViewTextBoxColumnAlgskal
      // 
      this.dataGridViewTextBoxColumnAlgskal.Name = "dataGridViewTextBoxColumnAlgskal";
      this.dataGridViewTextBoxColumnAlgskal.HeaderText = "algskal";
      this.dataGridViewTextBoxColumnAlgskal.DataPropertyName = "algskal";
      // 
      // dataGridViewTextBoxColumnPcassb
      // 
      this.dataGridViewTextBoxColumnPcassb.Name = "dataGridViewTextBoxColumnPcassb";
      this.dataGridViewTextBoxColumnPcassb.HeaderText = "pcassb";
      this.dataGridViewTextBoxColumnPcassb.DataPropertyName = "pcassb";
      // 
      // dataGridViewTextBoxColumnPhmot
      // 
      this.dataGridViewTextBoxColumnPhmot.Name = "dataGridViewTextBoxColumnPhmot";
      this.dataGridViewTextBoxColumnPhmot.HeaderText = "phmot";
      this.dataGridViewTextBoxColumnPhmot.DataPropertyName = "phmot";
      // 
      // dataGridViewTextBoxColumnPploch
      // 
      this.dataGridViewTextBoxColumnPploch.Name = "dataGridViewTextBoxColumnPploch";
      this.dataGridViewTextBoxColumnPploch.HeaderText = "pploch";
      this.dataGridViewTextBoxColumnPploch.DataPropertyName = "pploch";
      // 
      // dataGridViewTextBoxColumnVaha
      // 
      this.dataGridViewTextBoxColumnVaha.Name = "dataGridViewTextBoxColumnVaha";
      this.dataGridViewTextBoxColumnVaha.HeaderText = "vaha";
      this.dataGridViewTextBoxColumnVaha.DataPropertyName = "vaha";
      // 
      // dataGridViewTextBoxColumnS1
      // 
      this.dataGridViewTextBoxColumnS1.Name = "dataGridViewTextBoxColumnS1";
      this.dataGridViewTextBoxColumnS1.HeaderText = "s1";
      this.dataGridViewTextBoxColumnS1.DataPropertyName = "s1";
      // 
      // dataGridViewTextBoxColumnS2
      // 
      this.dataGridViewTextBoxColumnS2.Name = "dataGridViewTextBoxColumnS2";
      this.dataGridViewTextBoxColumnS2.HeaderText = "s2";
      this.dataGridViewTextBoxColumnS2.DataPropertyName = "s2";
      // 
      // dataGridViewTextBoxColumnS3
      // 
      this.dataGridViewTextBoxColumnS3.Name = "dataGridViewTextBoxColumnS3";
      this.dataGridViewTextBoxColumnS3.HeaderText = "s3";
      this.dataGridViewTextBoxColumnS3.DataPropertyName = "s3";
      // 
      // dataGridViewTextBoxColumnS4
      // 
      this.dataGridViewTextBoxColumnS4.Name = "dataGridViewTextBoxColumnS4";
      this.dataGridViewTextBoxColumnS4.HeaderText = "s4";
      this.dataGridViewTextBoxColumnS4.DataPropertyName = "s4";
      // 
      // dataGridViewTextBoxColumnS5
      // 
      this.dataGridViewTextBoxColumnS5.Name = "dataGridViewTextBoxColumnS5";
      this.dataGridViewTextBoxColumnS5.HeaderText = "s5";
      this.dataGridViewTextBoxColumnS5.DataPropertyName = "s5";
      // 
      // dataGridViewTextBoxColumnS6
      // 
      this.dataGridViewTextBoxColumnS6.Name = "dataGridViewTextBoxColumnS6";
      this.dataGridViewTextBoxColumnS6.HeaderText = "s6";
      this.dataGridViewTextBoxColumnS6.DataPropertyName = "s6";
      // 
      // dataGridViewTextBoxColumnS7
      // 
      this.dataGridViewTextBoxColumnS7.Name = "dataGridViewTextBoxColumnS7";
      this.dataGridViewTextBoxColumnS7.HeaderText = "s7";
      this.dataGridViewTextBoxColumnS7.DataPropertyName = "s7";
      // 
      // dataGridViewTextBoxColumnS8
      // 
      this.dataGridViewTextBoxColumnS8.Name = "dataGridViewTextBoxColumnS8";
      this.dataGridViewTextBoxColumnS8.HeaderText = "s8";
      this.dataGridViewTextBoxColumnS8.DataPropertyName = "s8";
      // 
      // dataGridViewTextBoxColumnDruhz
      // 
      this.dataGridViewTextBoxColumnDruhz.Name = "dataGridViewTextBoxColumnDruhz";
      this.dataGridViewTextBoxColumnDruhz.HeaderText = "druhz";
      this.dataGridViewTextBoxColumnDruhz.DataPropertyName = "druhz";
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
      // dataGridViewTextBoxColumnDat_zmen
      // 
      this.dataGridViewTextBoxColumnDat_zmen.Name = "dataGridViewTextBoxColumnDat_zmen";
      this.dataGridViewTextBoxColumnDat_zmen.HeaderText = "dat_zmen";
      this.dataGridViewTextBoxColumnDat_zmen.DataPropertyName = "dat_zmen";
      // 
      // dataGridViewTextBoxColumnStav
      // 
      this.dataGridViewTextBoxColumnStav.Name = "dataGridViewTextBoxColumnStav";
      this.dataGridViewTextBoxColumnStav.HeaderText = "stav";
      this.dataGridViewTextBoxColumnStav.DataPropertyName = "stav";
      // 
      // dataGridViewTextBoxColumnAktual
      // 
      this.dataGridViewTextBoxColumnAktual.Name = "dataGridViewTextBoxColumnAktual";
      this.dataGridViewTextBoxColumnAktual.HeaderText = "aktual";
      this.dataGridViewTextBoxColumnAktual.DataPropertyName = "aktual";
      // 
      // dataGridViewTextBoxColumnNjl
      // 
      this.dataGridViewTextBoxColumnNjl.Name = "dataGridViewTextBoxColumnNjl";
      this.dataGridViewTextBoxColumnNjl.HeaderText = "njl";
      this.dataGridViewTextBoxColumnNjl.DataPropertyName = "njl";
      // 
      // dataGridViewTextBoxColumnPrepfak
      // 
      this.dataGridViewTextBoxColumnPrepfak.Name = "dataGridViewTextBoxColumnPrepfak";
      this.dataGridViewTextBoxColumnPrepfak.HeaderText = "prepfak";
      this.dataGridViewTextBoxColumnPrepfak.DataPropertyName = "prepfak";
      // 
      // dataGridViewTextBoxColumnLabl
      // 
      this.dataGridViewTextBoxColumnLabl.Name = "dataGridViewTextBoxColumnLabl";
      this.dataGridViewTextBoxColumnLabl.HeaderText = "labl";
      this.dataGridViewTextBoxColumnLabl.DataPropertyName = "labl";
      // 
      // dataGridViewTextBoxColumnFrml
      // 
      this.dataGridViewTextBoxColumnFrml.Name = "dataGridViewTextBoxColumnFrml";
      this.dataGridViewTextBoxColumnFrml.HeaderText = "frml";
      this.dataGridViewTextBoxColumnFrml.DataPropertyName = "frml";
      // 
      // dataGridViewTextBoxColumnHodtext
      // 
      this.dataGridViewTextBoxColumnHodtext.Name = "dataGridViewTextBoxColumnHodtext";
      this.dataGridViewTextBoxColumnHodtext.HeaderText = "hodtext";
      this.dataGridViewTextBoxColumnHodtext.DataPropertyName = "hodtext";
      // 
      // dataGridViewTextBoxColumnHodod
      // 
      this.dataGridViewTextBoxColumnHodod.Name = "dataGridViewTextBoxColumnHodod";
      this.dataGridViewTextBoxColumnHodod.HeaderText = "hodod";
      this.dataGridViewTextBoxColumnHodod.DataPropertyName = "hodod";
      // 
      // dataGridViewTextBoxColumnHoddo
      // 
      this.dataGridViewTextBoxColumnHoddo.Name = "dataGridViewTextBoxColumnHoddo";
      this.dataGridViewTextBoxColumnHoddo.HeaderText = "hoddo";
      this.dataGridViewTextBoxColumnHoddo.DataPropertyName = "hoddo";
      // 
      // dataGridViewExVETA
      // 
      this.dataGridViewExVETA.Name = "dataGridViewExVETA";
      this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
      this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
      this.dataGridViewExVETA.AllowUserToAddRows = false;
      this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExVETA.InitDragDropSupport();
      this.dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKlic,
            this.dataGridViewTextBoxColumnKodskal,
            this.dataGridViewTextBoxColumnKodskall,
            this.dataGridViewTextBoxColumnSex,
            this.dataGridViewTextBoxColumnVekd,
            this.dataGridViewTextBoxColumnVekh,
            this.dataGridViewTextBoxColumnOdbtd,
            this.dataGridViewTextBoxColumnOdbth,
            this.dataGridViewTextBoxColumnUdal,
            this.dataGridViewTextBoxColumnUdalj,
            this.dataGridViewTextBoxColumnUdaltd,
            this.dataGridViewTextBoxColumnUdalth,
            this.dataGridViewTextBoxColumnStavtyp,
            this.dataGridViewTextBoxColumnOdber,
            this.dataGridViewTextBoxColumnDieta,
            this.dataGridViewTextBoxColumnAlgskal,
            this.dataGridViewTextBoxColumnPcassb,
            this.dataGridViewTextBoxColumnPhmot,
            this.dataGridViewTextBoxColumnPploch,
            this.dataGridViewTextBoxColumnVaha,
            this.dataGridViewTextBoxColumnS1,
            this.dataGridViewTextBoxColumnS2,
            this.dataGridViewTextBoxColumnS3,
            this.dataGridViewTextBoxColumnS4,
            this.dataGridViewTextBoxColumnS5,
            this.dataGridViewTextBoxColumnS6,
            this.dataGridViewTextBoxColumnS7,
            this.dataGridViewTextBoxColumnS8,
            this.dataGridViewTextBoxColumnDruhz,
            this.dataGridViewTextBoxColumnPlati_od,
            this.dataGridViewTextBoxColumnPlati_do,
            this.dataGridViewTextBoxColumnDat_zmen,
            this.dataGridViewTextBoxColumnStav,
            this.dataGridViewTextBoxColumnAktual,
            this.dataGridViewTextBoxColumnNjl,
            this.dataGridViewTextBoxColumnPrepfak,
            this.dataGridViewTextBoxColumnLabl,
            this.dataGridViewTextBoxColumnFrml,
            this.dataGridViewTextBoxColumnHodtext,
            this.dataGridViewTextBoxColumnHodod,
            this.dataGridViewTextBoxColumnHoddo});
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
      this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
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
      this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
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
      this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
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
      this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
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
      // UserControl_nclpskalType
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
      this.ClientSize = new System.Drawing.Size(610, 157);
      this.Name = "userControl_nclpskalType";
      this.Text = "userControl_nclpskalType";
      this.ResumeLayout(false);
    }
    
    /// <summary>
    /// Convert.ToString turns a null member into an empty string, and the Where filter drops it.
    /// Because components is never assigned, it never contributes to the result.
    /// </summary>
    public override string ToString()
    {
      // Each entry is the control's own ToString, not a model value, and the entries are joined
      // with ", " in declaration order. With all 62 members non-empty, the result holds 62
      // entries.
      return (new [] {
        Convert.ToString(components),
        Convert.ToString(linkLabelEx),
        Convert.ToString(dataGridViewTextBoxColumnKlic),
        Convert.ToString(dataGridViewTextBoxColumnKodskal),
        Convert.ToString(dataGridViewTextBoxColumnKodskall),
        Convert.ToString(dataGridViewTextBoxColumnSex),
        Convert.ToString(dataGridViewTextBoxColumnVekd),
        Convert.ToString(dataGridViewTextBoxColumnVekh),
        Convert.ToString(dataGridViewTextBoxColumnOdbtd),
        Convert.ToString(dataGridViewTextBoxColumnOdbth),
        Convert.ToString(dataGridViewTextBoxColumnUdal),
        Convert.ToString(dataGridViewTextBoxColumnUdalj),
        Convert.ToString(dataGridViewTextBoxColumnUdaltd),
        Convert.ToString(dataGridViewTextBoxColumnUdalth),
        Convert.ToString(dataGridViewTextBoxColumnStavtyp),
        Convert.ToString(dataGridViewTextBoxColumnOdber),
        Convert.ToString(dataGridViewTextBoxColumnDieta),
        Convert.ToString(dataGridViewTextBoxColumnAlgskal),
        Convert.ToString(dataGridViewTextBoxColumnPcassb),
        Convert.ToString(dataGridViewTextBoxColumnPhmot),
        Convert.ToString(dataGridViewTextBoxColumnPploch),
        Convert.ToString(dataGridViewTextBoxColumnVaha),
        Convert.ToString(dataGridViewTextBoxColumnS1),
        Convert.ToString(dataGridViewTextBoxColumnS2),
        Convert.ToString(dataGridViewTextBoxColumnS3),
        Convert.ToString(dataGridViewTextBoxColumnS4),
        Convert.ToString(dataGridViewTextBoxColumnS5),
        Convert.ToString(dataGridViewTextBoxColumnS6),
        Convert.ToString(dataGridViewTextBoxColumnS7),
        Convert.ToString(dataGridViewTextBoxColumnS8),
        Convert.ToString(dataGridViewTextBoxColumnDruhz),
        Convert.ToString(dataGridViewTextBoxColumnPlati_od),
        Convert.ToString(dataGridViewTextBoxColumnPlati_do),
        Convert.ToString(dataGridViewTextBoxColumnDat_zmen),
        Convert.ToString(dataGridViewTextBoxColumnStav),
        Convert.ToString(dataGridViewTextBoxColumnAktual),
        Convert.ToString(dataGridViewTextBoxColumnNjl),
        Convert.ToString(dataGridViewTextBoxColumnPrepfak),
        Convert.ToString(dataGridViewTextBoxColumnLabl),
        Convert.ToString(dataGridViewTextBoxColumnFrml),
        Convert.ToString(dataGridViewTextBoxColumnHodtext),
        Convert.ToString(dataGridViewTextBoxColumnHodod),
        Convert.ToString(dataGridViewTextBoxColumnHoddo),
        Convert.ToString(dataGridViewExVETA),
        Convert.ToString(checkBox_nullableDatePickerDat_gen),
        Convert.ToString(nullableDatePickerDat_gen),
        Convert.ToString(labelDat_genError),
        Convert.ToString(checkBox_nullableTimePickerCas_gen),
        Convert.ToString(nullableTimePickerCas_gen),
        Convert.ToString(labelCas_genError),
        Convert.ToString(label_textBoxVer_nclp),
        Convert.ToString(textBoxVer_nclp),
        Convert.ToString(labelVer_nclpError),
        Convert.ToString(label_textBoxVer_ds),
        Convert.ToString(textBoxVer_ds),
        Convert.ToString(labelVer_dsError),
        Convert.ToString(checkBox_textBoxUzivatel),
        Convert.ToString(textBoxUzivatel),
        Convert.ToString(labelUzivatelError),
        Convert.ToString(checkBox_textBoxCis_klic),
        Convert.ToString(textBoxCis_klic),
        Convert.ToString(labelCis_klicError)}).Where(o => o != "").Join(", ");
    }
  }
}
