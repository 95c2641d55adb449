/*
 * Edits one _lozdsecType section in a WinForms panel: an optional date and an optional time, two
 * plain text fields, five optional text fields each with a tick box, and a list of VETA rows
 * reached through a link. BindExact loads the model into the controls while the loading flag is
 * set, attaches the control handlers on the first bind only, and then listens to the model's
 * PropertyChanged. Control handlers write edits into Model and refresh each field's error label,
 * and Model_PropertyChanged pushes changes made in code back into the controls. VETA rows sit in a
 * grid bound to Model.VETA and are changed through modal FormDialog editors. Add and edit write
 * back only when the dialog returns OK, while delete removes rows at once.
 */
namespace Dasta4 {
  using obvaRel.Controls;
  using obvaRel.Util;
  using obvaRel.Xsd.AtomicTypes;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Linq;
  using System.Threading.Tasks;
  using System.Windows.Forms;
  using System.Xml.Linq;
  using obvaRel.Xsd;
  
  /// <summary>
  /// Dasta.lozdsecType.
  /// </summary>
  public class UserControl_lozdsecType : UserControlBaseWithCtx<Ctx> {
    
    /// <summary>
    /// Static, so a single value is shared by every instance of this control.
    /// </summary>
    public static Action<_lozdsecType> VETAAdd { get; set; }
    
    /// <summary>
    /// Also static and shared across all instances, like VETAAdd.
    /// </summary>
    public static Func<_lozdsecType,lozdsecVetaType,Task<bool>> VETARemove { get; set; }
    
    public _lozdsecType Model { get; set; }

    public override IValidatable Validatable {
      // This returns the bound model, so it is null until the first bind.
      get { return Model; }
    }

    /// <summary>
    /// This starts as null and is handed to every row editor this control creates, both for edit
    /// and for add.
    /// </summary>
    private ValidationProfile profile = null;
    public override ValidationProfile Profile {
      get { return profile; }
      set { profile = value; }
    }

    /// <summary>
    /// Konstruktor tøídy <see cref="UserControl_lozdsecType"/>.
    /// </summary>
    public UserControl_lozdsecType() {
      // This only builds the controls; no handler that writes to a model exists until the first
      // bind.
      InitializeComponent();
    }

    public override void Bind(IValidatable model) {
      // The cast throws InvalidCastException for a model of another type. A null model passes the
      // cast, and on the first bind it returns at once because it equals the still-null Model.
      BindExact((_lozdsecType)model);
    }

    /// <summary>
    /// While this is true, the TextChanged, ValueChanged and CheckedChanged handlers return early,
    /// so filling controls from the model does not write back into it.
    /// </summary>
    bool loading;
    public void BindExact(_lozdsecType model) {
      // Binding the model already shown is a no-op. Any other model is loaded below.
      if (Model == model) return;
      // Handlers are attached at the first bind only and read Model when they run; while a
      // bind loads the values they write nothing back, and a later bind moves the model
      // listener from the model shown before to this one.
      bool attach = Model == null;
      // The listener is detached before Model is replaced, so the old model stops driving this
      // panel. On the first bind Model is null and this is skipped.
      if (Model != null) Model.PropertyChanged -= Model_PropertyChanged;
      loading = true;
      Model = model;

      // The row editor is built only when the link is clicked. It moves dataGridViewExVETA out of
      // this panel into the dialog's grid panel and does not put it back.
      if (attach) linkLabelEx.Click += delegate (object o2, EventArgs e2) {
        // Only the first selected row is edited. The dialog edits a copy of the row object, which
        // is copied back into Model.VETA only when the dialog returns OK.
        var edit = new Action(() => {
          // With no selected row the action does nothing; FullRowSelect makes any clicked cell
          // select its whole row.
          if (dataGridViewExVETA.SelectedRows.Count > 0) {
            var model2 = (lozdsecVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
            var copy = (lozdsecVetaType)model2.Clone();
            // As with a new row below, the copy's __Parent is pointed at the section being edited.
            copy.__Parent = Model;
            var ucnt = new UserControlLozdsecVetaType();
            ucnt.Profile = Profile;
            ucnt.Ctx = this.Ctx;
            ucnt.BindExact(copy);
            var dlg = new FormDialog(ucnt);
            dlg.Text = @"VETA";
            // Cancel discards the copy. On OK, model2 itself stays in Model.VETA, so the row keeps
            // its place in the list.
            if (dlg.ShowDialog() == DialogResult.OK) copy.CopyTo(model2, new MappingContext());
          }
        });

        // Anchoring on all four sides lets the grid host stretch with the dialog. A new host is
        // made on each click, so its button handlers do not pile up.
        var uc = new UserControlDataGridView { Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top };

        // These handlers are attached on every click of the link; the grid's DoubleClick
        // handler is detached again when the dialog closes.
        System.EventHandler gridDoubleClick = delegate(object o, EventArgs e) {
          // Double-click and the Edit button run the same edit action.
          edit();
        };
        dataGridViewExVETA.DoubleClick += gridDoubleClick;
        uc.ButtonEdit.Click += delegate(object o, EventArgs e) {
          edit();
        };
        uc.ButtonAdd.Click += delegate(object o, EventArgs e) {
          var ucnt = new UserControlLozdsecVetaType();
          ucnt.Profile = Profile;
          ucnt.Ctx = this.Ctx;
          // __Parent is set before binding so the new row knows its owning section. The row is
          // added to Model.VETA only when the dialog returns OK, so a cancelled add leaves the
          // list unchanged.
          ucnt.BindExact(new lozdsecVetaType { __Parent = Model });
          var dlg = new FormDialog(ucnt);
          dlg.Text = @"VETA";
          if (dlg.ShowDialog() == DialogResult.OK) Model.VETA.Add(ucnt.Model);
        };
        uc.ButtonDelete.Click += delegate(object o, EventArgs e) {
          // The selection is copied by Cast before the loop runs. Removing a bound row takes the
          // item out of Model.VETA and fires ListChanged, which refreshes the count on the link.
          foreach(var row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>()) {
            // Each removal goes through the grid rather than the list, and the bound list loses
            // the item with it.
            dataGridViewExVETA.Rows.Remove(row);
          }
        };
        // Fill makes the grid take all of PanelDgv.
        dataGridViewExVETA.Dock = DockStyle.Fill;
        uc.PanelDgv.Controls.Add(dataGridViewExVETA);
        (new FormDialog(uc) { Text = @"VETA" }).ShowDialog();
        // ShowDialog blocks until the dialog closes, so this runs only then. Without it, each
        // later click would add another handler, and one double-click would open the editor
        // several times.
        dataGridViewExVETA.DoubleClick -= gridDoubleClick;
      };
      // Binding the grid to Model.VETA makes the collection the single source of rows. Adding,
      // removing and the link count all act through it.
      dataGridViewExVETA.DataSource = Model.VETA;

      // Each field follows the same order: refresh its error label, load the control, attach
      // handlers on the first bind, then set the tick state again.
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
      // The picker is only set when a date exists, so a missing date leaves the picker at its
      // previous value rather than clearing it.
      if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
      checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
      // The picker writes to the model only after loading ends; the handler reads Model when it
      // runs, so it acts on whichever model is bound then.
      if (attach) nullableDatePickerDat_gen.ValueChanged += delegate (object o, EventArgs e) { if (loading) return; NullableDatePickerDat_genChanged(); };
      // Unticking the box writes null into the model and hides the error label. Ticking it writes
      // the picker's current value back into the model and moves focus to the picker.
      if (attach) checkBox_nullableDatePickerDat_gen.CheckedChanged += delegate(object e, EventArgs o) { if (loading) return; labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked; if (checkBox_nullableDatePickerDat_gen.Checked) { Model.dat_gen = nullableDatePickerDat_gen.Value; nullableDatePickerDat_gen.Select(); } else Model.dat_gen = null; };

      // This runs after the handler is attached; the box was set to the same state above, and the
      // handler does nothing while a bind loads.
      nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;

      // The time field repeats the date field's steps with cas_gen and its own picker, tick box
      // and label.
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
      if (attach) nullableTimePickerCas_gen.ValueChanged += delegate (object o, EventArgs e) { if (loading) return; NullableTimePickerCas_genChanged(); };
      // This is the same tick and untick rule as for dat_gen: unticked means cas_gen is null, and
      // ticked takes the picker's value.
      if (attach) checkBox_nullableTimePickerCas_gen.CheckedChanged += delegate(object e, EventArgs o) { if (loading) return; labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked; if (checkBox_nullableTimePickerCas_gen.Checked) { Model.cas_gen = nullableTimePickerCas_gen.Value; nullableTimePickerCas_gen.Select(); } else Model.cas_gen = null; };

      nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;

      // ver_nclp and ver_ds have a caption label instead of a tick box, so no Checked state is set
      // for them.
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
      // The text box listens to both TextChanged and KeyUp, so each keystroke reaches the model,
      // sometimes twice. ver_nclp and ver_ds have no tick box, so an empty text is the only way to
      // make them null.
      textBoxVer_nclp.Text = Model.ver_nclp; if (attach) textBoxVer_nclp.TextChanged += delegate(object o, EventArgs e) { if (loading) return; TextBoxVer_nclpChanged(); }; if (attach) textBoxVer_nclp.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxVer_nclpChanged(); };
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
      // The KeyUp handlers do not check loading, and KeyUp fires for any key, so even pressing an
      // arrow key writes the current text into the model again.
      textBoxVer_ds.Text = Model.ver_ds; if (attach) textBoxVer_ds.TextChanged += delegate(object o, EventArgs e) { if (loading) return; TextBoxVer_dsChanged(); }; if (attach) textBoxVer_ds.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxVer_dsChanged(); };
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
      textBoxUzivatel.Text = Model.uzivatel;
      // The tick box reflects whether the value is present. An empty string in the model still
      // counts as ticked here, even though typing an empty string stores null.
      textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
      if (attach) textBoxUzivatel.TextChanged += delegate(object o, EventArgs e) { if (loading) return; TextBoxUzivatelChanged(); }; if (attach) textBoxUzivatel.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxUzivatelChanged(); };
      // Ticking an empty box stores "" rather than null, because the handler copies
      // textBoxUzivatel.Text as it is. Typing a character then replaces it.
      if (attach) checkBox_textBoxUzivatel.CheckedChanged += delegate(object e, EventArgs o) { if (loading) return; labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked; if (checkBox_textBoxUzivatel.Checked) { Model.uzivatel = textBoxUzivatel.Text; textBoxUzivatel.Select(); } else Model.uzivatel = null; };

      // Checked is set again after CheckedChanged is attached; the handler does nothing while a
      // bind loads, so Model.uzivatel is not rewritten from the text box.
      textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;

      // cis_klic, e_vsid, e_vsname and e_vsverid follow the same tick box pattern as uzivatel.
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
      textBoxCis_klic.Text = Model.cis_klic;
      textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
      if (attach) textBoxCis_klic.TextChanged += delegate(object o, EventArgs e) { if (loading) return; TextBoxCis_klicChanged(); }; if (attach) textBoxCis_klic.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxCis_klicChanged(); };
      if (attach) checkBox_textBoxCis_klic.CheckedChanged += delegate(object e, EventArgs o) { if (loading) return; labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked; if (checkBox_textBoxCis_klic.Checked) { Model.cis_klic = textBoxCis_klic.Text; textBoxCis_klic.Select(); } else Model.cis_klic = null; };

      textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;

      SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
      textBoxE_vsid.Text = Model.e_vsid;
      textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
      if (attach) textBoxE_vsid.TextChanged += delegate(object o, EventArgs e) { if (loading) return; TextBoxE_vsidChanged(); }; if (attach) textBoxE_vsid.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxE_vsidChanged(); };
      if (attach) checkBox_textBoxE_vsid.CheckedChanged += delegate(object e, EventArgs o) { if (loading) return; labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked; if (checkBox_textBoxE_vsid.Checked) { Model.e_vsid = textBoxE_vsid.Text; textBoxE_vsid.Select(); } else Model.e_vsid = null; };

      textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;

      SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
      textBoxE_vsname.Text = Model.e_vsname;
      textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
      if (attach) textBoxE_vsname.TextChanged += delegate(object o, EventArgs e) { if (loading) return; TextBoxE_vsnameChanged(); }; if (attach) textBoxE_vsname.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxE_vsnameChanged(); };
      if (attach) checkBox_textBoxE_vsname.CheckedChanged += delegate(object e, EventArgs o) { if (loading) return; labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked; if (checkBox_textBoxE_vsname.Checked) { Model.e_vsname = textBoxE_vsname.Text; textBoxE_vsname.Select(); } else Model.e_vsname = null; };

      textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;

      SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
      textBoxE_vsverid.Text = Model.e_vsverid;
      textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
      if (attach) textBoxE_vsverid.TextChanged += delegate(object o, EventArgs e) { if (loading) return; TextBoxE_vsveridChanged(); }; if (attach) textBoxE_vsverid.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxE_vsveridChanged(); };
      if (attach) checkBox_textBoxE_vsverid.CheckedChanged += delegate(object e, EventArgs o) { if (loading) return; labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked; if (checkBox_textBoxE_vsverid.Checked) { Model.e_vsverid = textBoxE_vsverid.Text; textBoxE_vsverid.Select(); } else Model.e_vsverid = null; };

      textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
      
      // The count is shown only when there are rows, for example "VETA (3)". With no rows the link
      // reads just "VETA".
      this.linkLabelEx.Text = @"VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
      // The handler is added to the list of the model being bound on each bind and reads
      // Model.VETA when it runs. For example, deleting one of three rows turns the text into "VETA
      // (2)".
      Model.VETA.ListChanged += delegate(object o, ListChangedEventArgs e) { this.linkLabelEx.Text = @"VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : ""); };
      // Loading is cleared before the model listener is added, so from here on control events
      // write to the model again.
      loading = false;
      // This subscribes the model's changes back into the controls. A later bind removes it from
      // this model, so a model bound earlier no longer updates this panel.
      model.PropertyChanged += Model_PropertyChanged;
      VerticalFlowLayout.DoLayout(this);
      // OnBound is called last, after layout, so anything it does sees the final control state.
      OnBound();
    }

    public void NullableDatePickerDat_genChanged() {
      // The picker's null value flows straight into the model. The tick box then follows, which
      // keeps dat_gen null exactly when the box is clear.
      Model.dat_gen = nullableDatePickerDat_gen.Value;
      // Setting Checked to false fires CheckedChanged, which hides the picker and error label and
      // writes null again.
      checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
      
      
      // Validation runs after the model is updated, so the label reflects the new value.
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
    }

    public void NullableTimePickerCas_genChanged() {
      // The time picker follows the same steps as the date picker.
      Model.cas_gen = nullableTimePickerCas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
      
      
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
    }
    
    public void TextBoxVer_nclpChanged() {
      // An empty text is stored as null so that optional fields are left out rather than sent as
      // empty values. The same rule applies in every text handler below.
      Model.ver_nclp = textBoxVer_nclp.Text == @"" ? null : textBoxVer_nclp.Text;
      
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
    }

    /// <summary>
    /// With no tick box here, only the model and the error label change.
    /// </summary>
    public void TextBoxVer_dsChanged() {
      Model.ver_ds = textBoxVer_ds.Text == @"" ? null : textBoxVer_ds.Text;
      
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
    }

    public void TextBoxUzivatelChanged() {
      Model.uzivatel = textBoxUzivatel.Text == @"" ? null : textBoxUzivatel.Text;
      // Clearing the text also clears the tick, which fires CheckedChanged and disables the box.
      // Typing into an unticked box cannot happen because the box is disabled.
      checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
      
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
    }

    public void TextBoxCis_klicChanged() {
      Model.cis_klic = textBoxCis_klic.Text == @"" ? null : textBoxCis_klic.Text;
      // As for uzivatel, an emptied text unticks the box, which disables the text box until it is
      // ticked again.
      checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
      
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);

    }

    public void TextBoxE_vsidChanged() {
      // This uses the same empty-to-null rule and tick update as the other optional text fields.
      Model.e_vsid = textBoxE_vsid.Text == @"" ? null : textBoxE_vsid.Text;
      checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
      
      SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);

    }

    public void TextBoxE_vsnameChanged() {
      // This works like TextBoxE_vsidChanged for e_vsname.
      Model.e_vsname = textBoxE_vsname.Text == @"" ? null : textBoxE_vsname.Text;
      checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
      
      SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);

    }

    public void TextBoxE_vsveridChanged() {
      // This works like TextBoxE_vsidChanged for e_vsverid.
      Model.e_vsverid = textBoxE_vsverid.Text == @"" ? null : textBoxE_vsverid.Text;
      checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
      
      SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);

    }

    public LinkLabelEx linkLabelEx;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
    public DataGridViewEx dataGridViewExVETA;
    public CheckBox checkBox_nullableDatePickerDat_gen;
    public NullableDatePicker nullableDatePickerDat_gen;
    public Label labelDat_genError;
    public CheckBox checkBox_nullableTimePickerCas_gen;
    public NullableTimePicker nullableTimePickerCas_gen;
    public Label labelCas_genError;
    public Label label_textBoxVer_nclp;
    public TextBox textBoxVer_nclp;
    public Label labelVer_nclpError;
    public Label label_textBoxVer_ds;
    public TextBox textBoxVer_ds;
    public Label labelVer_dsError;
    public CheckBox checkBox_textBoxUzivatel;
    public TextBox textBoxUzivatel;
    public Label labelUzivatelError;
    public CheckBox checkBox_textBoxCis_klic;
    public TextBox textBoxCis_klic;
    public Label labelCis_klicError;
    public CheckBox checkBox_textBoxE_vsid;
    public TextBox textBoxE_vsid;
    public Label labelE_vsidError;
    public CheckBox checkBox_textBoxE_vsname;
    public TextBox textBoxE_vsname;
    public Label labelE_vsnameError;
    public CheckBox checkBox_textBoxE_vsverid;
    public TextBox textBoxE_vsverid;
    public Label labelE_vsveridError;
    public System.ComponentModel.IContainer components;

    /// <summary>
    /// This lays the fields out in rows 21 high, starting at y 5: the caption or tick box at x 5,
    /// width 150, ending at 155; the editor at 156, width 300, ending at 456; and the red error
    /// label at 457. The last row starts at 194 and ends at 215, and 5 of padding gives the client
    /// height of 220. The grid gets its columns, with each DataPropertyName naming a row property,
    /// but it is not added to this control's Controls, so it shows only inside the VETA dialog.
    /// AllowUserToAddRows is false, so rows come only through the Add button. The components field
    /// is never assigned here and stays null.
    /// </summary>
    public void InitializeComponent() {

      this.linkLabelEx = new LinkLabelEx();
      this.dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnN32 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnN55 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
      this.dataGridViewExVETA = new DataGridViewEx();
      this.checkBox_nullableDatePickerDat_gen = new CheckBox();
      this.nullableDatePickerDat_gen = new NullableDatePicker();
      this.labelDat_genError = new Label();
      this.checkBox_nullableTimePickerCas_gen = new CheckBox();
      this.nullableTimePickerCas_gen = new NullableTimePicker();
      this.labelCas_genError = new Label();
      this.label_textBoxVer_nclp = new Label();
      this.textBoxVer_nclp = new TextBox();
      this.labelVer_nclpError = new Label();
      this.label_textBoxVer_ds = new Label();
      this.textBoxVer_ds = new TextBox();
      this.labelVer_dsError = new Label();
      this.checkBox_textBoxUzivatel = new CheckBox();
      this.textBoxUzivatel = new TextBox();
      this.labelUzivatelError = new Label();
      this.checkBox_textBoxCis_klic = new CheckBox();
      this.textBoxCis_klic = new TextBox();
      this.labelCis_klicError = new Label();
      this.checkBox_textBoxE_vsid = new CheckBox();
      this.textBoxE_vsid = new TextBox();
      this.labelE_vsidError = new Label();
      this.checkBox_textBoxE_vsname = new CheckBox();
      this.textBoxE_vsname = new TextBox();
      this.labelE_vsnameError = new Label();
      this.checkBox_textBoxE_vsverid = new CheckBox();
      this.textBoxE_vsverid = new TextBox();
      this.labelE_vsveridError = new Label();
      this.SuspendLayout();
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
      this.linkLabelEx.Name = @"linkLabelEx";
      this.linkLabelEx.Location = new Point(5, 5);
      this.linkLabelEx.Size = new Size(300, 21);
      this.linkLabelEx.Text = @"VETA";
      this.linkLabelEx.AutoEllipsis = true;
      this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
      this.dataGridViewTextBoxColumnKlic.Name = @"dataGridViewTextBoxColumnKlic";
      this.dataGridViewTextBoxColumnKlic.HeaderText = @"klic";
      this.dataGridViewTextBoxColumnKlic.DataPropertyName = @"klic";
      this.dataGridViewTextBoxColumnN32.Name = @"dataGridViewTextBoxColumnN32";
      this.dataGridViewTextBoxColumnN32.HeaderText = @"n32";
      this.dataGridViewTextBoxColumnN32.DataPropertyName = @"n32";
      this.dataGridViewTextBoxColumnN55.Name = @"dataGridViewTextBoxColumnN55";
      this.dataGridViewTextBoxColumnN55.HeaderText = @"n55";
      this.dataGridViewTextBoxColumnN55.DataPropertyName = @"n55";
      this.dataGridViewTextBoxColumnPoradi.Name = @"dataGridViewTextBoxColumnPoradi";
      this.dataGridViewTextBoxColumnPoradi.HeaderText = @"poradi";
      this.dataGridViewTextBoxColumnPoradi.DataPropertyName = @"poradi";
      this.dataGridViewTextBoxColumnPlati_od.Name = @"dataGridViewTextBoxColumnPlati_od";
      this.dataGridViewTextBoxColumnPlati_od.HeaderText = @"plati_od";
      this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = @"plati_od";
      this.dataGridViewTextBoxColumnPlati_do.Name = @"dataGridViewTextBoxColumnPlati_do";
      this.dataGridViewTextBoxColumnPlati_do.HeaderText = @"plati_do";
      this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = @"plati_do";
      this.dataGridViewExVETA.Name = @"dataGridViewExVETA";
      this.dataGridViewExVETA.Location = new Point(5, 26);
      this.dataGridViewExVETA.Size = new Size(550, 0);
      this.dataGridViewExVETA.AllowUserToAddRows = false;
      this.dataGridViewExVETA.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
      this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExVETA.InitDragDropSupport();
      this.dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKlic , this.dataGridViewTextBoxColumnN32 , this.dataGridViewTextBoxColumnN55 , this.dataGridViewTextBoxColumnPoradi , this.dataGridViewTextBoxColumnPlati_od , this.dataGridViewTextBoxColumnPlati_do });
      this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
      this.dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerDat_gen.Name = @"checkBox_nullableDatePickerDat_gen";
      this.checkBox_nullableDatePickerDat_gen.Location = new Point(5, 26);
      this.checkBox_nullableDatePickerDat_gen.Size = new Size(150, 21);
      this.checkBox_nullableDatePickerDat_gen.Text = @"dat_gen";
      this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
      this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
      this.nullableDatePickerDat_gen.Name = @"nullableDatePickerDat_gen";
      this.nullableDatePickerDat_gen.Location = new Point(156, 26);
      this.nullableDatePickerDat_gen.Size = new Size(300, 21);
      this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
      this.nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
      this.labelDat_genError.Name = @"labelDat_genError";
      this.labelDat_genError.Location = new Point(457, 26);
      this.labelDat_genError.Size = new Size(150, 21);
      this.labelDat_genError.AutoEllipsis = true;
      this.labelDat_genError.ForeColor = Color.Red;
      this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
      this.labelDat_genError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_nullableTimePickerCas_gen.Name = @"checkBox_nullableTimePickerCas_gen";
      this.checkBox_nullableTimePickerCas_gen.Location = new Point(5, 47);
      this.checkBox_nullableTimePickerCas_gen.Size = new Size(150, 21);
      this.checkBox_nullableTimePickerCas_gen.Text = @"cas_gen";
      this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
      this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
      this.nullableTimePickerCas_gen.Name = @"nullableTimePickerCas_gen";
      this.nullableTimePickerCas_gen.Location = new Point(156, 47);
      this.nullableTimePickerCas_gen.Size = new Size(300, 21);
      this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
      this.nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
      this.labelCas_genError.Name = @"labelCas_genError";
      this.labelCas_genError.Location = new Point(457, 47);
      this.labelCas_genError.Size = new Size(150, 21);
      this.labelCas_genError.AutoEllipsis = true;
      this.labelCas_genError.ForeColor = Color.Red;
      this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
      this.labelCas_genError.Margin = new Padding(0, 0, 0, 0);
      this.label_textBoxVer_nclp.Name = @"label_textBoxVer_nclp";
      this.label_textBoxVer_nclp.Location = new Point(5, 68);
      this.label_textBoxVer_nclp.Size = new Size(150, 21);
      this.label_textBoxVer_nclp.Text = @"ver_nclp";
      this.label_textBoxVer_nclp.AutoEllipsis = true;
      this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
      this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
      this.textBoxVer_nclp.Name = @"textBoxVer_nclp";
      this.textBoxVer_nclp.Location = new Point(156, 68);
      this.textBoxVer_nclp.Size = new Size(300, 21);
      this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
      this.textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
      this.labelVer_nclpError.Name = @"labelVer_nclpError";
      this.labelVer_nclpError.Location = new Point(457, 68);
      this.labelVer_nclpError.Size = new Size(150, 21);
      this.labelVer_nclpError.AutoEllipsis = true;
      this.labelVer_nclpError.ForeColor = Color.Red;
      this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
      this.labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
      this.label_textBoxVer_ds.Name = @"label_textBoxVer_ds";
      this.label_textBoxVer_ds.Location = new Point(5, 89);
      this.label_textBoxVer_ds.Size = new Size(150, 21);
      this.label_textBoxVer_ds.Text = @"ver_ds";
      this.label_textBoxVer_ds.AutoEllipsis = true;
      this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
      this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
      this.textBoxVer_ds.Name = @"textBoxVer_ds";
      this.textBoxVer_ds.Location = new Point(156, 89);
      this.textBoxVer_ds.Size = new Size(300, 21);
      this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
      this.textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
      this.labelVer_dsError.Name = @"labelVer_dsError";
      this.labelVer_dsError.Location = new Point(457, 89);
      this.labelVer_dsError.Size = new Size(150, 21);
      this.labelVer_dsError.AutoEllipsis = true;
      this.labelVer_dsError.ForeColor = Color.Red;
      this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
      this.labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxUzivatel.Name = @"checkBox_textBoxUzivatel";
      this.checkBox_textBoxUzivatel.Location = new Point(5, 110);
      this.checkBox_textBoxUzivatel.Size = new Size(150, 21);
      this.checkBox_textBoxUzivatel.Text = @"uzivatel";
      this.checkBox_textBoxUzivatel.AutoEllipsis = true;
      this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
      this.textBoxUzivatel.Name = @"textBoxUzivatel";
      this.textBoxUzivatel.Location = new Point(156, 110);
      this.textBoxUzivatel.Size = new Size(300, 21);
      this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
      this.textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
      this.labelUzivatelError.Name = @"labelUzivatelError";
      this.labelUzivatelError.Location = new Point(457, 110);
      this.labelUzivatelError.Size = new Size(150, 21);
      this.labelUzivatelError.AutoEllipsis = true;
      this.labelUzivatelError.ForeColor = Color.Red;
      this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
      this.labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxCis_klic.Name = @"checkBox_textBoxCis_klic";
      this.checkBox_textBoxCis_klic.Location = new Point(5, 131);
      this.checkBox_textBoxCis_klic.Size = new Size(150, 21);
      this.checkBox_textBoxCis_klic.Text = @"cis_klic";
      this.checkBox_textBoxCis_klic.AutoEllipsis = true;
      this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
      this.textBoxCis_klic.Name = @"textBoxCis_klic";
      this.textBoxCis_klic.Location = new Point(156, 131);
      this.textBoxCis_klic.Size = new Size(300, 21);
      this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
      this.textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
      this.labelCis_klicError.Name = @"labelCis_klicError";
      this.labelCis_klicError.Location = new Point(457, 131);
      this.labelCis_klicError.Size = new Size(150, 21);
      this.labelCis_klicError.AutoEllipsis = true;
      this.labelCis_klicError.ForeColor = Color.Red;
      this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
      this.labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_vsid.Name = @"checkBox_textBoxE_vsid";
      this.checkBox_textBoxE_vsid.Location = new Point(5, 152);
      this.checkBox_textBoxE_vsid.Size = new Size(150, 21);
      this.checkBox_textBoxE_vsid.Text = @"e_vsid";
      this.checkBox_textBoxE_vsid.AutoEllipsis = true;
      this.checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
      this.textBoxE_vsid.Name = @"textBoxE_vsid";
      this.textBoxE_vsid.Location = new Point(156, 152);
      this.textBoxE_vsid.Size = new Size(300, 21);
      this.textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
      this.textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
      this.labelE_vsidError.Name = @"labelE_vsidError";
      this.labelE_vsidError.Location = new Point(457, 152);
      this.labelE_vsidError.Size = new Size(150, 21);
      this.labelE_vsidError.AutoEllipsis = true;
      this.labelE_vsidError.ForeColor = Color.Red;
      this.labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
      this.labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_vsname.Name = @"checkBox_textBoxE_vsname";
      this.checkBox_textBoxE_vsname.Location = new Point(5, 173);
      this.checkBox_textBoxE_vsname.Size = new Size(150, 21);
      this.checkBox_textBoxE_vsname.Text = @"e_vsname";
      this.checkBox_textBoxE_vsname.AutoEllipsis = true;
      this.checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
      this.textBoxE_vsname.Name = @"textBoxE_vsname";
      this.textBoxE_vsname.Location = new Point(156, 173);
      this.textBoxE_vsname.Size = new Size(300, 21);
      this.textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
      this.textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
      this.labelE_vsnameError.Name = @"labelE_vsnameError";
      this.labelE_vsnameError.Location = new Point(457, 173);
      this.labelE_vsnameError.Size = new Size(150, 21);
      this.labelE_vsnameError.AutoEllipsis = true;
      this.labelE_vsnameError.ForeColor = Color.Red;
      this.labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
      this.labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_vsverid.Name = @"checkBox_textBoxE_vsverid";
      this.checkBox_textBoxE_vsverid.Location = new Point(5, 194);
      this.checkBox_textBoxE_vsverid.Size = new Size(150, 21);
      this.checkBox_textBoxE_vsverid.Text = @"e_vsverid";
      this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
      this.checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
      this.textBoxE_vsverid.Name = @"textBoxE_vsverid";
      this.textBoxE_vsverid.Location = new Point(156, 194);
      this.textBoxE_vsverid.Size = new Size(300, 21);
      this.textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
      this.textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
      this.labelE_vsveridError.Name = @"labelE_vsveridError";
      this.labelE_vsveridError.Location = new Point(457, 194);
      this.labelE_vsveridError.Size = new Size(150, 21);
      this.labelE_vsveridError.AutoEllipsis = true;
      this.labelE_vsveridError.ForeColor = Color.Red;
      this.labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
      this.labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new Size(610, 220);
      this.Name = @"userControl_lozdsecType";
      this.Text = @"userControl_lozdsecType";
      this.ResumeLayout(false);
    }

    /// <summary>
    /// This joins the string form of each control with ", " and skips those that give an empty
    /// string, such as a null components.
    /// </summary>
    public override string ToString() {
      // Appending "" turns each null field into an empty string, so unset fields drop out. A
      // TextBox, for example, gives its type name followed by its text.
      var result = new string[] { components+"" , linkLabelEx+"" , dataGridViewTextBoxColumnKlic+"" , dataGridViewTextBoxColumnN32+"" , dataGridViewTextBoxColumnN55+"" , dataGridViewTextBoxColumnPoradi+"" , dataGridViewTextBoxColumnPlati_od+"" , dataGridViewTextBoxColumnPlati_do+"" , dataGridViewExVETA+"" , checkBox_nullableDatePickerDat_gen+"" , nullableDatePickerDat_gen+"" , labelDat_genError+"" , checkBox_nullableTimePickerCas_gen+"" , nullableTimePickerCas_gen+"" , labelCas_genError+"" , label_textBoxVer_nclp+"" , textBoxVer_nclp+"" , labelVer_nclpError+"" , label_textBoxVer_ds+"" , textBoxVer_ds+"" , labelVer_dsError+"" , checkBox_textBoxUzivatel+"" , textBoxUzivatel+"" , labelUzivatelError+"" , checkBox_textBoxCis_klic+"" , textBoxCis_klic+"" , labelCis_klicError+"" , checkBox_textBoxE_vsid+"" , textBoxE_vsid+"" , labelE_vsidError+"" , checkBox_textBoxE_vsname+"" , textBoxE_vsname+"" , labelE_vsnameError+"" , checkBox_textBoxE_vsverid+"" , textBoxE_vsverid+"" , labelE_vsveridError+"" }.Where(o => o != "");
      // The parts keep the order of the array above.
      return result.Join(@", ");
    }
    
    /// <summary>
    /// This pushes changes made to the model in code into the controls. Setting the text raises
    /// TextChanged, which writes the same value back to the model. That is harmless as long as the
    /// model only raises PropertyChanged on a real change; otherwise the two would loop.
    /// </summary>
    private void Model_PropertyChanged(object o, PropertyChangedEventArgs e) {
      // Only the nine scalar fields are handled; any other property name, such as a VETA change,
      // is ignored here, and the link count follows ListChanged instead.
      switch(e.PropertyName) {
        case "dat_gen":{
          // Unlike the initial bind, this sets the picker even when the value is null, which
          // clears it.
          nullableDatePickerDat_gen.Value = Model.dat_gen;
          SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
          break;
        }
        case "cas_gen":{
          nullableTimePickerCas_gen.Value = Model.cas_gen;
          SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
          break;
        }
        case "ver_nclp":{
          textBoxVer_nclp.Text = Model.ver_nclp;
          SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
          break;
        }
        case "ver_ds":{
          textBoxVer_ds.Text = Model.ver_ds;
          SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
          break;
        }
        case "uzivatel":{
          // Setting Text fires TextChanged only on a real change. For example, setting uzivatel to
          // "abc" while unticked fills the box, and TextBoxUzivatelChanged then ticks the box,
          // which enables it and writes "abc" again.
          textBoxUzivatel.Text = Model.uzivatel;
          SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
          break;
        }
        case "cis_klic":{
          textBoxCis_klic.Text = Model.cis_klic;
          SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
          break;
        }
        case "e_vsid":{
          textBoxE_vsid.Text = Model.e_vsid;
          SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
          break;
        }
        case "e_vsname":{
          textBoxE_vsname.Text = Model.e_vsname;
          SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
          break;
        }
        case "e_vsverid":{
          textBoxE_vsverid.Text = Model.e_vsverid;
          SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
          break;
        }
      }
    }
  }
}
