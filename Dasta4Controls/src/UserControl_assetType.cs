/*
 * A WinForms editor that binds one _assetType model to nine scalar fields and to a grid of its
 * VETA child rows. BindExact must run after construction. It copies model values into the
 * controls, attaches handlers that write user input back into the model, and subscribes to the
 * model's PropertyChanged so later model edits reach the controls. Each per-field Changed method
 * stores the control's value in the model and re-runs that field's validator to refresh its red
 * error label. Seven of the fields sit behind an include checkbox. Clicking the link label opens
 * the VETA grid in a modal dialog with add, edit and delete buttons.
 */
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dasta4 {
  public class UserControl_assetType : UserControlBaseWithCtx<Ctx> {
    /// <summary>
    /// Hides the base member with `new` and is never assigned here, so it stays null; ToString
    /// turns it into "" and drops it.
    /// </summary>
    public new IContainer components = null;
    public LinkLabelEx linkLabelEx;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVklic;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnVn55;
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
    /// <summary>
    /// Static hooks, shared by every instance of this control.
    /// </summary>
    public static Action<_assetType> VETAAdd { get; set; }
    public static Func<_assetType, assetVetaType, Task<bool>> VETARemove { get; set; }
    _assetType _Model;
    public _assetType Model {
      get => _Model;
      set => _Model = value;
    }
    /// <summary>
    /// Returns whatever Model holds, so it is null until Bind or BindExact has run.
    /// </summary>
    public override IValidatable Validatable {
      get	{
        return this.Model;
      }
    }
    ValidationProfile _Profile;
    public override obvaRel.Xsd.ValidationProfile Profile {
      get => _Profile;
      set => _Profile = value;
    }
    public UserControl_assetType() => InitializeComponent();
    /// <summary>
    /// The cast throws InvalidCastException for any model that is not an _assetType.
    /// </summary>
    public override void Bind(IValidatable model) => BindExact((_assetType)model);
    public void BindExact(_assetType model) {
      // Binding the same instance again returns at once, so that model never gets a second set of
      // event handlers.
      if (Model == model) return;
      Model = model;
      // Each click builds a fresh dialog and button handlers, which are discarded when the dialog
      // closes.
      linkLabelEx.Click += (o2, e2) => {
        UserControlDataGridView viewDGV = new UserControlDataGridView {
          Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | (AnchorStyles.Left | AnchorStyles.Right)
        };
        // Edits the first selected row object in its own nested editor; with no selection nothing
        // happens.
        Action actionEdit = () => {
          if (dataGridViewExVETA.SelectedRows.Count > 0) {
            assetVetaType row = (assetVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
            UserControlAssetVetaType userControl = new UserControlAssetVetaType { Profile = this.Profile, Ctx = this.Ctx };
            userControl.BindExact(row);
            var dg = new FormDialog(userControl) { Text = "VETA" };
            dg.ShowDialog();
          }
        };
        // Kept in a variable so it can be removed after the dialog closes; otherwise every link
        // click would stack another double-click handler on the grid.
        EventHandler doubleClick = (o, e) => actionEdit();
        dataGridViewExVETA.DoubleClick += doubleClick;
        viewDGV.ButtonEdit.Click += (o, e) => actionEdit();
        viewDGV.ButtonAdd.Click += (o, e) => {
          UserControlAssetVetaType userControl = new UserControlAssetVetaType { Profile = this.Profile, Ctx = this.Ctx };
          // The new row gets its __Parent set before editing, and it is appended to VETA only when
          // its dialog closes with OK.
          userControl.BindExact(new assetVetaType { __Parent = Model });
          var dg = new FormDialog(userControl) { Text = "VETA" };
          if (dg.ShowDialog() == DialogResult.OK) Model.VETA.Add(userControl.Model);
        };
        // Removes each selected row through the grid, which is bound to Model.VETA.
        viewDGV.ButtonDelete.Click += (o, e) => {
          foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows) {
            dataGridViewExVETA.Rows.Remove(row);
          }
        };
        // The grid is never added to this control's Controls in InitializeComponent; it is shown
        // only inside the dialog's panel, filling it.
        dataGridViewExVETA.Dock = DockStyle.Fill;
        viewDGV.PanelDgv.Controls.Add(dataGridViewExVETA);
        // ShowDialog blocks until the dialog closes, so the handler removal below runs only after
        // the user is finished.
        new FormDialog(viewDGV) { Text = "VETA" }.ShowDialog();
        dataGridViewExVETA.DoubleClick -= doubleClick;
      };
      // VETA raises ListChanged (see the link text updates below), so the grid follows rows that
      // are added or removed.
      dataGridViewExVETA.DataSource = Model.VETA;
      // Shows the field's validation state before any edit. The same call repeats for each field
      // below.
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
      // The picker is only given a value when the model has one. Otherwise it keeps its own value
      // and is hidden.
      if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
      // Runs before the CheckedChanged handler is attached, so this initial state never writes
      // back into the model.
      checkBox_nullableDatePickerDat_gen.Checked =
        nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
      nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
      // Checking copies the picker's current value into the model; unchecking sets the field to
      // null and hides both the picker and its error label.
      checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) => {
        labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
        if (checkBox_nullableDatePickerDat_gen.Checked) {
          Model.dat_gen = nullableDatePickerDat_gen.Value;
          nullableDatePickerDat_gen.Select();
        } else Model.dat_gen = null;
      };
      // Assigns the same value as above, so CheckedChanged does not fire again.
      nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
      if (Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked =
        nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
      nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
      checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) => {
        labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
        if (checkBox_nullableTimePickerCas_gen.Checked) {
          Model.cas_gen = nullableTimePickerCas_gen.Value;
          nullableTimePickerCas_gen.Select();
        } else Model.cas_gen = null;
      };
      nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
      // ver_nclp and ver_ds have a plain label instead of a checkbox. An empty text box is what
      // stores null for them.
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
      textBoxVer_nclp.Text = Model.ver_nclp;
      textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
      // KeyUp repeats the TextChanged update; with the same text the model ends up with the same
      // value.
      textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
      textBoxVer_ds.Text = Model.ver_ds;
      textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
      textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
      textBoxUzivatel.Text = Model.uzivatel;
      // String fields are disabled rather than hidden when absent. The checkbox state is derived
      // from null, not from empty text.
      checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
      textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
      textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
      // Checking stores the box's text as it is, so checking an empty box stores "" rather than
      // null. The text-change path maps "" to null.
      checkBox_textBoxUzivatel.CheckedChanged += (e, o) => {
        labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
        if (checkBox_textBoxUzivatel.Checked) {
          Model.uzivatel = textBoxUzivatel.Text;
          textBoxUzivatel.Select();
        } else Model.uzivatel = null;
      };
      textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
      textBoxCis_klic.Text = Model.cis_klic;
      checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
      textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
      textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
      checkBox_textBoxCis_klic.CheckedChanged += (e, o) => {
        labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
        if (checkBox_textBoxCis_klic.Checked) {
          Model.cis_klic = textBoxCis_klic.Text;
          textBoxCis_klic.Select();
        } else Model.cis_klic = null;
      };
      textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
      SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
      textBoxE_vsid.Text = Model.e_vsid;
      checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
      textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
      textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
      checkBox_textBoxE_vsid.CheckedChanged += (e, o) => {
        labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
        if (checkBox_textBoxE_vsid.Checked) {
          Model.e_vsid = textBoxE_vsid.Text;
          textBoxE_vsid.Select();
        } else Model.e_vsid = null;
      };
      textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
      SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
      textBoxE_vsname.Text = Model.e_vsname;
      checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
      textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
      textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
      checkBox_textBoxE_vsname.CheckedChanged += (e, o) => {
        labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
        if (checkBox_textBoxE_vsname.Checked) {
          Model.e_vsname = textBoxE_vsname.Text;
          textBoxE_vsname.Select();
        } else Model.e_vsname = null;
      };
      textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
      SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
      textBoxE_vsverid.Text = Model.e_vsverid;
      checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
      textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
      textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
      checkBox_textBoxE_vsverid.CheckedChanged += (e, o) => {
        labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
        if (checkBox_textBoxE_vsverid.Checked) {
          Model.e_vsverid = textBoxE_vsverid.Text;
          textBoxE_vsverid.Select();
        } else Model.e_vsverid = null;
      };
      textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
      // Example: three VETA rows give "VETA (3)"; an empty list gives plain "VETA".
      linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
      // Keeps the count in the link text current after rows are added or removed, including from
      // the dialog.
      Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
      // Handles model changes made outside this control; each branch refreshes one control and its
      // error label.
      model.PropertyChanged += (o, e) => {
        if (e.PropertyName == "dat_gen") {
          // The picker is set to null when the model value is null.
          nullableDatePickerDat_gen.Value = Model.dat_gen;
          SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        } else if (e.PropertyName == "cas_gen") {
          nullableTimePickerCas_gen.Value = Model.cas_gen;
          SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        } else if (e.PropertyName == "ver_nclp") {
          textBoxVer_nclp.Text = Model.ver_nclp;
          SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        } else if (e.PropertyName == "ver_ds") {
          textBoxVer_ds.Text = Model.ver_ds;
          SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        } else if (e.PropertyName == "uzivatel") {
          textBoxUzivatel.Text = Model.uzivatel;
          SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        } else if (e.PropertyName == "cis_klic") {
          textBoxCis_klic.Text = Model.cis_klic;
          SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        } else if (e.PropertyName == "e_vsid") {
          textBoxE_vsid.Text = Model.e_vsid;
          SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        } else if (e.PropertyName == "e_vsname") {
          textBoxE_vsname.Text = Model.e_vsname;
          SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        } else if (e.PropertyName == "e_vsverid") {
          textBoxE_vsverid.Text = Model.e_vsverid;
          SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
        }
      };
      // Runs after every control has its bound value and visibility.
      VerticalFlowLayout.DoLayout(this);
      // Base-class hook, called last so it sees a fully bound control.
      OnBound();
    }
    /// <summary>
    /// Clearing the picker gives null, which unchecks the checkbox. Its CheckedChanged handler then
    /// hides the picker and sets the model to null again.
    /// </summary>
    public void NullableDatePickerDat_genChanged() {
      Model.dat_gen = nullableDatePickerDat_gen.Value;
      checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
      SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
    }
    public void NullableTimePickerCas_genChanged() {
      Model.cas_gen = nullableTimePickerCas_gen.Value;
      checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
      SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
    }
    public void TextBoxVer_nclpChanged() {
      // Example: "" stores null and "1.2" stores "1.2". Whitespace is kept as typed.
      Model.ver_nclp = (textBoxVer_nclp.Text == "") ? null : textBoxVer_nclp.Text;
      SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
    }
    public void TextBoxVer_dsChanged() {
      // Same empty-to-null rule as ver_nclp; there is no checkbox to update.
      Model.ver_ds = (textBoxVer_ds.Text == "") ? null : textBoxVer_ds.Text;
      SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
    }
    public void TextBoxUzivatelChanged() {
      Model.uzivatel = (textBoxUzivatel.Text == "") ? null : textBoxUzivatel.Text;
      // Example: deleting the last character gives null, which unchecks the box. Its handler then
      // disables the text box and keeps the model at null.
      checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
      SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
    }
    public void TextBoxCis_klicChanged() {
      // Same pattern as uzivatel: "" becomes null and clears the checkbox, while any other text
      // sets it.
      Model.cis_klic = (textBoxCis_klic.Text == "") ? null : textBoxCis_klic.Text;
      checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
      SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
    }
    public void TextBoxE_vsidChanged() {
      // Same pattern as uzivatel: "" becomes null and clears the checkbox, while any other text
      // sets it.
      Model.e_vsid = (textBoxE_vsid.Text == "") ? null : textBoxE_vsid.Text;
      checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
      SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
    }
    public void TextBoxE_vsnameChanged() {
      // Same pattern as uzivatel: "" becomes null and clears the checkbox, while any other text
      // sets it.
      Model.e_vsname = (textBoxE_vsname.Text == "") ? null : textBoxE_vsname.Text;
      checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
      SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
    }
    public void TextBoxE_vsveridChanged() {
      // Same pattern as uzivatel: "" becomes null and clears the checkbox, while any other text
      // sets it.
      Model.e_vsverid = (textBoxE_vsverid.Text == "") ? null : textBoxE_vsverid.Text;
      checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
      SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
    }
    /// <summary>
    /// Creates the controls and lays them out in rows 21 px tall, starting at y=5 and stepping by
    /// 21 (5, 26, 47 … 194). Each row has three columns: the name at x=5 (150 wide), the editor at
    /// x=156 (300 wide) and the red error label at x=457 (150 wide). The VETA grid starts at height
    /// 0 and is not added to Controls. The eight columns map to the VETA row properties through
    /// DataPropertyName.
    /// </summary>
    public void InitializeComponent() {
      linkLabelEx = new LinkLabelEx();
      dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnN32 = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnN55 = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnVklic = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnVn55 = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
      dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
      dataGridViewExVETA = new DataGridViewEx();
      checkBox_nullableDatePickerDat_gen = new CheckBox();
      nullableDatePickerDat_gen = new NullableDatePicker();
      labelDat_genError = new Label();
      checkBox_nullableTimePickerCas_gen = new CheckBox();
      nullableTimePickerCas_gen = new NullableTimePicker();
      labelCas_genError = new Label();
      label_textBoxVer_nclp = new Label();
      textBoxVer_nclp = new TextBox();
      labelVer_nclpError = new Label();
      label_textBoxVer_ds = new Label();
      textBoxVer_ds = new TextBox();
      labelVer_dsError = new Label();
      checkBox_textBoxUzivatel = new CheckBox();
      textBoxUzivatel = new TextBox();
      labelUzivatelError = new Label();
      checkBox_textBoxCis_klic = new CheckBox();
      textBoxCis_klic = new TextBox();
      labelCis_klicError = new Label();
      checkBox_textBoxE_vsid = new CheckBox();
      textBoxE_vsid = new TextBox();
      labelE_vsidError = new Label();
      checkBox_textBoxE_vsname = new CheckBox();
      textBoxE_vsname = new TextBox();
      labelE_vsnameError = new Label();
      checkBox_textBoxE_vsverid = new CheckBox();
      textBoxE_vsverid = new TextBox();
      labelE_vsveridError = new Label();
      SuspendLayout();
      Controls.Add(this.linkLabelEx);
      Controls.Add(this.checkBox_nullableDatePickerDat_gen);
      Controls.Add(this.nullableDatePickerDat_gen);
      Controls.Add(this.labelDat_genError);
      Controls.Add(this.checkBox_nullableTimePickerCas_gen);
      Controls.Add(this.nullableTimePickerCas_gen);
      Controls.Add(this.labelCas_genError);
      Controls.Add(this.label_textBoxVer_nclp);
      Controls.Add(this.textBoxVer_nclp);
      Controls.Add(this.labelVer_nclpError);
      Controls.Add(this.label_textBoxVer_ds);
      Controls.Add(this.textBoxVer_ds);
      Controls.Add(this.labelVer_dsError);
      Controls.Add(this.checkBox_textBoxUzivatel);
      Controls.Add(this.textBoxUzivatel);
      Controls.Add(this.labelUzivatelError);
      Controls.Add(this.checkBox_textBoxCis_klic);
      Controls.Add(this.textBoxCis_klic);
      Controls.Add(this.labelCis_klicError);
      Controls.Add(this.checkBox_textBoxE_vsid);
      Controls.Add(this.textBoxE_vsid);
      Controls.Add(this.labelE_vsidError);
      Controls.Add(this.checkBox_textBoxE_vsname);
      Controls.Add(this.textBoxE_vsname);
      Controls.Add(this.labelE_vsnameError);
      Controls.Add(this.checkBox_textBoxE_vsverid);
      Controls.Add(this.textBoxE_vsverid);
      Controls.Add(this.labelE_vsveridError);
      linkLabelEx.Name = "linkLabelEx";
      linkLabelEx.Location = new Point(5, 5);
      linkLabelEx.Size = new Size(300, 21);
      linkLabelEx.Text = "VETA";
      linkLabelEx.AutoEllipsis = true;
      linkLabelEx.Padding = new Padding(0, 0, 0, 0);
      linkLabelEx.Margin = new Padding(0, 0, 0, 0);
      dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
      dataGridViewTextBoxColumnKlic.HeaderText = "klic";
      dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
      dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
      dataGridViewTextBoxColumnN32.HeaderText = "n32";
      dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
      dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
      dataGridViewTextBoxColumnN55.HeaderText = "n55";
      dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
      dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
      dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
      dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
      dataGridViewTextBoxColumnVklic.Name = "dataGridViewTextBoxColumnVklic";
      dataGridViewTextBoxColumnVklic.HeaderText = "vklic";
      dataGridViewTextBoxColumnVklic.DataPropertyName = "vklic";
      dataGridViewTextBoxColumnVn55.Name = "dataGridViewTextBoxColumnVn55";
      dataGridViewTextBoxColumnVn55.HeaderText = "vn55";
      dataGridViewTextBoxColumnVn55.DataPropertyName = "vn55";
      dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
      dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
      dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
      dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
      dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
      dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
      dataGridViewExVETA.Name = "dataGridViewExVETA";
      dataGridViewExVETA.Location = new Point(5, 26);
      dataGridViewExVETA.Size = new Size(550, 0);
      dataGridViewExVETA.AllowUserToAddRows = false;
      dataGridViewExVETA.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | (AnchorStyles.Left | AnchorStyles.Right);
      dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      dataGridViewExVETA.InitDragDropSupport();
      dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnKlic, this.dataGridViewTextBoxColumnN32, this.dataGridViewTextBoxColumnN55, this.dataGridViewTextBoxColumnPoradi, this.dataGridViewTextBoxColumnVklic, this.dataGridViewTextBoxColumnVn55, this.dataGridViewTextBoxColumnPlati_od, this.dataGridViewTextBoxColumnPlati_do });
      dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
      dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
      checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
      checkBox_nullableDatePickerDat_gen.Location = new Point(5, 26);
      checkBox_nullableDatePickerDat_gen.Size = new Size(150, 21);
      checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
      checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
      checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
      checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
      nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
      nullableDatePickerDat_gen.Location = new Point(156, 26);
      nullableDatePickerDat_gen.Size = new Size(300, 21);
      nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
      nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
      labelDat_genError.Name = "labelDat_genError";
      labelDat_genError.Location = new Point(457, 26);
      labelDat_genError.Size = new Size(150, 21);
      labelDat_genError.AutoEllipsis = true;
      labelDat_genError.ForeColor = Color.Red;
      labelDat_genError.Padding = new Padding(0, 0, 0, 0);
      labelDat_genError.Margin = new Padding(0, 0, 0, 0);
      checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
      checkBox_nullableTimePickerCas_gen.Location = new Point(5, 47);
      checkBox_nullableTimePickerCas_gen.Size = new Size(150, 21);
      checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
      checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
      checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
      checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
      nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
      nullableTimePickerCas_gen.Location = new Point(156, 47);
      nullableTimePickerCas_gen.Size = new Size(300, 21);
      nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
      nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
      labelCas_genError.Name = "labelCas_genError";
      labelCas_genError.Location = new Point(457, 47);
      labelCas_genError.Size = new Size(150, 21);
      labelCas_genError.AutoEllipsis = true;
      labelCas_genError.ForeColor = Color.Red;
      labelCas_genError.Padding = new Padding(0, 0, 0, 0);
      labelCas_genError.Margin = new Padding(0, 0, 0, 0);
      label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
      label_textBoxVer_nclp.Location = new Point(5, 68);
      label_textBoxVer_nclp.Size = new Size(150, 21);
      label_textBoxVer_nclp.Text = "ver_nclp";
      label_textBoxVer_nclp.AutoEllipsis = true;
      label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
      label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
      textBoxVer_nclp.Name = "textBoxVer_nclp";
      textBoxVer_nclp.Location = new Point(156, 68);
      textBoxVer_nclp.Size = new Size(300, 21);
      textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
      textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
      textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
      labelVer_nclpError.Name = "labelVer_nclpError";
      labelVer_nclpError.Location = new Point(457, 68);
      labelVer_nclpError.Size = new Size(150, 21);
      labelVer_nclpError.AutoEllipsis = true;
      labelVer_nclpError.ForeColor = Color.Red;
      labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
      labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
      label_textBoxVer_ds.Name = "label_textBoxVer_ds";
      label_textBoxVer_ds.Location = new Point(5, 89);
      label_textBoxVer_ds.Size = new Size(150, 21);
      label_textBoxVer_ds.Text = "ver_ds";
      label_textBoxVer_ds.AutoEllipsis = true;
      label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
      label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
      textBoxVer_ds.Name = "textBoxVer_ds";
      textBoxVer_ds.Location = new Point(156, 89);
      textBoxVer_ds.Size = new Size(300, 21);
      textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
      textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
      textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
      labelVer_dsError.Name = "labelVer_dsError";
      labelVer_dsError.Location = new Point(457, 89);
      labelVer_dsError.Size = new Size(150, 21);
      labelVer_dsError.AutoEllipsis = true;
      labelVer_dsError.ForeColor = Color.Red;
      labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
      labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
      checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
      checkBox_textBoxUzivatel.Location = new Point(5, 110);
      checkBox_textBoxUzivatel.Size = new Size(150, 21);
      checkBox_textBoxUzivatel.Text = "uzivatel";
      checkBox_textBoxUzivatel.AutoEllipsis = true;
      checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
      textBoxUzivatel.Name = "textBoxUzivatel";
      textBoxUzivatel.Location = new Point(156, 110);
      textBoxUzivatel.Size = new Size(300, 21);
      textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
      textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
      textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
      labelUzivatelError.Name = "labelUzivatelError";
      labelUzivatelError.Location = new Point(457, 110);
      labelUzivatelError.Size = new Size(150, 21);
      labelUzivatelError.AutoEllipsis = true;
      labelUzivatelError.ForeColor = Color.Red;
      labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
      labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
      checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
      checkBox_textBoxCis_klic.Location = new Point(5, 131);
      checkBox_textBoxCis_klic.Size = new Size(150, 21);
      checkBox_textBoxCis_klic.Text = "cis_klic";
      checkBox_textBoxCis_klic.AutoEllipsis = true;
      checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
      textBoxCis_klic.Name = "textBoxCis_klic";
      textBoxCis_klic.Location = new Point(156, 131);
      textBoxCis_klic.Size = new Size(300, 21);
      textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
      textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
      textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
      labelCis_klicError.Name = "labelCis_klicError";
      labelCis_klicError.Location = new Point(457, 131);
      labelCis_klicError.Size = new Size(150, 21);
      labelCis_klicError.AutoEllipsis = true;
      labelCis_klicError.ForeColor = Color.Red;
      labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
      labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
      checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
      checkBox_textBoxE_vsid.Location = new Point(5, 152);
      checkBox_textBoxE_vsid.Size = new Size(150, 21);
      checkBox_textBoxE_vsid.Text = "e_vsid";
      checkBox_textBoxE_vsid.AutoEllipsis = true;
      checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
      textBoxE_vsid.Name = "textBoxE_vsid";
      textBoxE_vsid.Location = new Point(156, 152);
      textBoxE_vsid.Size = new Size(300, 21);
      textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
      textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
      textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
      labelE_vsidError.Name = "labelE_vsidError";
      labelE_vsidError.Location = new Point(457, 152);
      labelE_vsidError.Size = new Size(150, 21);
      labelE_vsidError.AutoEllipsis = true;
      labelE_vsidError.ForeColor = Color.Red;
      labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
      labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
      checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
      checkBox_textBoxE_vsname.Location = new Point(5, 173);
      checkBox_textBoxE_vsname.Size = new Size(150, 21);
      checkBox_textBoxE_vsname.Text = "e_vsname";
      checkBox_textBoxE_vsname.AutoEllipsis = true;
      checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
      textBoxE_vsname.Name = "textBoxE_vsname";
      textBoxE_vsname.Location = new Point(156, 173);
      textBoxE_vsname.Size = new Size(300, 21);
      textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
      textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
      textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
      labelE_vsnameError.Name = "labelE_vsnameError";
      labelE_vsnameError.Location = new Point(457, 173);
      labelE_vsnameError.Size = new Size(150, 21);
      labelE_vsnameError.AutoEllipsis = true;
      labelE_vsnameError.ForeColor = Color.Red;
      labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
      labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
      checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
      checkBox_textBoxE_vsverid.Location = new Point(5, 194);
      checkBox_textBoxE_vsverid.Size = new Size(150, 21);
      checkBox_textBoxE_vsverid.Text = "e_vsverid";
      checkBox_textBoxE_vsverid.AutoEllipsis = true;
      checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
      checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
      textBoxE_vsverid.Name = "textBoxE_vsverid";
      textBoxE_vsverid.Location = new Point(156, 194);
      textBoxE_vsverid.Size = new Size(300, 21);
      textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
      textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
      textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
      labelE_vsveridError.Name = "labelE_vsveridError";
      labelE_vsveridError.Location = new Point(457, 194);
      labelE_vsveridError.Size = new Size(150, 21);
      labelE_vsveridError.AutoEllipsis = true;
      labelE_vsveridError.ForeColor = Color.Red;
      labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
      labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      Padding = new Padding(5, 5, 5, 5);
      Margin = new Padding(0, 0, 0, 0);
      ClientSize = new Size(610, 220);
      Name = "userControl_assetType";
      Text = "userControl_assetType";
      ResumeLayout(false);
    }
    /// <summary>
    /// Lists the string form of each field, skipping fields whose text is empty.
    /// </summary>
    public override string ToString() {
      string[] o = {
        components+"",
        linkLabelEx+"",
        dataGridViewTextBoxColumnKlic+"",
        dataGridViewTextBoxColumnN32+"",
        dataGridViewTextBoxColumnN55+"",
        dataGridViewTextBoxColumnPoradi+"",
        dataGridViewTextBoxColumnVklic+"",
        dataGridViewTextBoxColumnVn55+"",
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
      // Null fields give "" after the +"" concatenation and are filtered out before joining with
      // ", ".
      return LinqUtil.Join(o.Where(s => s != ""), ", ");
    }
  }
}
