/*
 * Builds a WinForms panel that edits one isType model. Each optional text or choice field is a
 * tick, an input and a red error label. Two nested parts with a tick, the sender address and the
 * firm block, open their own dialogs, and so do the address connection and the os and any lists.
 * InitializeComponent creates and places the controls. BindExact then attaches the model, loads
 * each field into its control and wires handlers in both directions: typing runs the per-field
 * Changed methods, and the model's PropertyChanged writes values back into the controls. Every
 * handler reads Model when it runs, not when it was attached.
 */
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace Dasta4 {
  using urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
  using urn_cz__mzcr_ns_dasta_ds4_ds_type;
  /// <summary>
  /// The panel edits one isType. Every optional field has a tick, an input and a red error label. A
  /// ticked field holds a value in the model; an unticked field holds null.
  /// </summary>
  public class UserControlIsType: UserControlBaseWithCtx<Ctx> {

    /// <summary>
    /// Static, so one assignment is shared by every instance of this panel.
    /// </summary>
    public static Action<isType> osAdd { get; set; }
    /// <summary>
    /// Static asynchronous hook that takes an isType and an osType and returns a Task of bool. Like
    /// osAdd, it is shared by all instances.
    /// </summary>
    public static Func<isType, osType, Task<bool>> osRemove { get; set; }
    /// <summary>
    /// InitializeComponent does not assign this container, so ToString checks it for null.
    /// </summary>
    public IContainer components;
    /// <summary>
    /// The controls come in rows of three: a caption or tick at x 5, an input at x 156 and a red
    /// error label at x 457.
    /// </summary>
    public Label label_linkLabelEx_as;
    public LinkLabelEx linkLabelEx_as;
    public Label label_asError;
    public LinkLabelEx linkLabelEx;
    /// <summary>
    /// The grid for Model.os. Clicking the os link moves it out of this panel and into a dialog.
    /// </summary>
    public DataGridViewEx dataGridViewExOs;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnObsah2;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
    public CheckBox checkBox_linkLabelExA;
    public LinkLabelEx linkLabelExA;
    public Label labelAError;
    public LinkLabelEx linkLabelEx2;
    /// <summary>
    /// The grid for Model.any. InitializeComponent makes it read-only with search enabled.
    /// </summary>
    public DataGridViewEx dataGridViewExAny;
    public CheckBox checkBox_linkLabelExIsAny;
    public LinkLabelEx linkLabelExIsAny;
    public Label labelIsAnyError;
    public CheckBox checkBox_textBoxIco;
    public TextBox textBoxIco;
    public Label labelIcoError;
    public CheckBox checkBox_textBoxIcz;
    public TextBox textBoxIcz;
    public Label labelIczError;
    public CheckBox checkBox_textBoxIcp;
    public TextBox textBoxIcp;
    public Label labelIcpError;
    public CheckBox checkBox_textBoxIcl;
    public TextBox textBoxIcl;
    public Label labelIclError;
    public CheckBox checkBox_textBoxPcz;
    public TextBox textBoxPcz;
    public Label labelPczError;
    public CheckBox checkBox_textBoxOddel;
    public TextBox textBoxOddel;
    public Label labelOddelError;
    public CheckBox checkBox_textBoxOavl;
    public TextBox textBoxOavl;
    public Label labelOavlError;
    public CheckBox checkBox_comboBoxTypedSr_typ;
    /// <summary>
    /// The list holds a blank entry plus L and O. DropDownList style allows no free typing.
    /// </summary>
    public ComboBoxTyped<string> comboBoxTypedSr_typ;
    public Label labelSr_typError;
    public CheckBox checkBox_textBoxSr_pois;
    public TextBox textBoxSr_pois;
    public Label labelSr_poisError;
    public CheckBox checkBox_textBoxSr_kod;
    public TextBox textBoxSr_kod;
    public Label labelSr_kodError;
    public CheckBox checkBox_textBoxSr_lekar;
    public TextBox textBoxSr_lekar;
    public Label labelSr_lekarError;
    /// <summary>
    /// Null until BindExact or the Model setter assigns it.
    /// </summary>
    isType _Model;
    /// <summary>
    /// Assigning Model directly skips all the wiring in BindExact. It also makes a later BindExact
    /// with the same instance return at once, because BindExact compares against this value.
    /// </summary>
    public    isType Model { get => _Model; set => _Model = value; }
    /// <summary>
    /// Validation works on the bound model, not on the controls. Until a model is bound this
    /// returns null.
    /// </summary>
    public override IValidatable Validatable { get => Model;  }
    ValidationProfile _Profile;
    /// <summary>
    /// Each dialog opened from this panel hands this profile to its child panel, so nested parts
    /// validate with the same profile.
    /// </summary>
    public override ValidationProfile Profile { get => _Profile; set => _Profile = value; }
    public UserControlIsType() {
      // This only builds the controls. Nothing reflects a model until Bind or BindExact runs.
      InitializeComponent();
    }
    /// <summary>
    /// Bind casts to isType, so any other model type fails with an invalid cast exception.
    /// </summary>
    public override void Bind(IValidatable model) => BindExact((isType)model);
    /// <summary>
    /// The steps run in a fixed order: dialog handlers, then each field is loaded and ticked before
    /// its change handlers exist, then list counts, the model-to-control sync, layout and OnBound.
    /// </summary>
    public void BindExact(isType model) {
      // Binding the same instance again is ignored, so it does not attach a second set of the
      // event handlers below to the same controls.
      if(Model == model) return;
      // Model is set before any handler is attached, because every lambda below dereferences it.
      this.Model = model;
      // The lambda reads Model at click time, so it uses whatever model the panel holds then.
      linkLabelEx_as.Click += (o,e) => {
        // The dialog opens only when an address-connection object is present; otherwise the click
        // does nothing.
        if(Model.@as == null) return;
        // The child panel shares this panel's Profile and Ctx.
        var uc = new UserControlAsType { Profile = this.Profile, Ctx = this.Ctx };
        // Model.@as itself is passed, not a copy, so the child edits it in place and the dialog
        // result needs no check.
        uc.BindExact(Model.@as);
        var fd = new FormDialog(uc) { Text = @"adresa - spojení" };
        fd.ShowDialog();
      };
      // The os link shows the grid itself inside a dialog with Edit, Add and Delete buttons.
      linkLabelEx.Click += (o2,e2) => {
        // One action serves both the Edit button and a double-click on a row.
        var action = new Action(() => {
                            // Nothing happens when no row is selected, so Edit or a double-click
                            // on an empty grid is harmless.
                            if(dataGridViewExOs.SelectedRows.Count > 0) {
                              // The grid is bound to Model.os, so each row's DataBoundItem is the
                              // osType it shows. When several rows are selected, only the first
                              // one is edited.
                              var selected = (osType)dataGridViewExOs.SelectedRows[0].DataBoundItem;
                              // The osType from the row is edited in place, and the dialog result
                              // is not used.
                              var ucOs = new UserControlOsType { Profile = this.Profile, Ctx = this.Ctx };
                              ucOs.BindExact(selected);
                              var fd = new FormDialog(ucOs) { Text = @"odesílatel - spojení" };
                              fd.ShowDialog();
                            }
                          });
        // The handler is kept in a variable so the same delegate can be detached after the dialog
        // closes. Without that, each opening would add another handler, and one double-click would
        // open several editors.
        System.EventHandler gridDoubleClick = (o_,e_) => action();
        dataGridViewExOs.DoubleClick += gridDoubleClick;
        // Anchoring on all four sides lets the button panel stretch with the dialog.
        var uc = new UserControlDataGridView() { Anchor = (AnchorStyles)(AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right) };
        uc.ButtonEdit.Click += (o_,e_) => action();
        uc.ButtonAdd.Click += (o, e) => {
          // The new child panel gets the same Profile and Ctx as the edit dialog.
          var ucnew = new UserControlOsType { Profile = this.Profile, Ctx = this.Ctx };
          // Each new row gets Model as its parent before editing. It joins Model.os only when the
          // dialog closes with OK, so a cancelled dialog adds nothing.
          ucnew.BindExact(new osType { __Parent = Model });
          var fd = new FormDialog(ucnew) { Text = @"odesílatel - spojení" };
          if(fd.ShowDialog() == DialogResult.OK) Model.os.Add(ucnew.Model);
        };
        uc.ButtonDelete.Click += (o, e) => {
          foreach(DataGridViewRow row in dataGridViewExOs.SelectedRows) {
            // Removing a row from a grid bound to a list also removes the item from Model.os, and
            // that raises the ListChanged update of the link text.
            dataGridViewExOs.Rows.Remove(row);
          }
        };
        // The designer gave this grid a height of 0 in this panel. Fill makes it take the whole
        // dialog panel instead.
        dataGridViewExOs.Dock = DockStyle.Fill;
        // A WinForms control has a single parent. Adding the grid to the dialog panel takes it out
        // of this user control.
        uc.PanelDgv.Controls.Add(dataGridViewExOs);
        var fd_ = new FormDialog(uc) { Text = @"odesílatel - spojení" };
        // ShowDialog blocks until the dialog closes, so the detach that follows runs only
        // afterwards.
        fd_.ShowDialog();
        dataGridViewExOs.DoubleClick -= gridDoubleClick;
      };
      // The sender-address link follows the same pattern as the address-connection link above.
      linkLabelExA.Click += (o,e) => {
        // The sender address dialog needs Model.a. While the checkbox is unticked, a is null and
        // the click is ignored.
        if(Model.a == null) return;
        var uc = new UserControlAType { Profile = this.Profile, Ctx = this.Ctx };
        // Model.a is edited in place, so OK and Cancel end the same way.
        uc.BindExact(Model.a);
        var fd = new FormDialog(uc) { Text = @"adresa odesílatele" };
        fd.ShowDialog();
      };
      // The any list uses the same reparenting dialog as the os list, but it has no Add button.
      linkLabelEx2.Click += (o2,e2) => {
        var action = new Action(() => {
                          });
        System.EventHandler gridDoubleClick = (o_,e_) => action();
        // The handler is attached for the life of the dialog and removed after ShowDialog returns,
        // as for the os grid.
        dataGridViewExAny.DoubleClick += gridDoubleClick;
        var uc = new UserControlDataGridView() { Anchor = (AnchorStyles)(AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right) };
        uc.ButtonEdit.Click += (o_,e_) => action();
        uc.ButtonDelete.Click += (o, e) => {
          foreach(DataGridViewRow row in dataGridViewExAny.SelectedRows) {
            dataGridViewExAny.Rows.Remove(row);
          }
        };
        dataGridViewExAny.Dock = DockStyle.Fill;
        // Adding the any grid to the dialog panel takes it out of this control in the same way.
        uc.PanelDgv.Controls.Add(dataGridViewExAny);
        var fd = new FormDialog(uc) { Text = @"any" };
        fd.ShowDialog();
        dataGridViewExAny.DoubleClick -= gridDoubleClick;
      };
      linkLabelExIsAny.Click += (o,e) => {
        // The firm-block dialog likewise needs Model.isAny to exist.
        if(Model.isAny == null) return;
        // UserControlAnyType edits the AnyType held in Model.isAny.
        var uc = new UserControlAnyType { Profile = this.Profile, Ctx = this.Ctx };
        uc.BindExact(Model.isAny);
        var fd = new FormDialog(uc) { Text = @"firemní blok" };
        fd.ShowDialog();
      };
      // The address-connection link has no tick and is bound to whatever Model.@as holds.
      linkLabelEx_as.BindExact(Model.@as);
      // Binding hands the live Model.os list to the grid, so edits in the grid and in the list
      // stay the same data.
      dataGridViewExOs.DataSource = Model.os;
      // The label is bound only when an address exists. With none, the next line hides the link.
      if(Model.a != null) { linkLabelExA.BindExact(Model.a); }
      // The chained assignment sets Visible first and then Checked. The CheckedChanged handler is
      // attached only after this line, so this first sync does not run it.
      checkBox_linkLabelExA.Checked = linkLabelExA.Visible = Model.a != null;
      // This handler is attached after the initial sync, so loading the model does not write
      // Model.a.
      checkBox_linkLabelExA.CheckedChanged += (o,e) => {
        if(checkBox_linkLabelExA.Checked) {
          linkLabelExA.Visible = true;
          // Reuses the object the link label last held, so unticking and then re-ticking brings
          // back the address entered before instead of starting empty. A fresh instance is created
          // only when the label has none.
          if(Model.a == null) Model.a = (a)linkLabelExA.Model ?? new a();
          // The label is bound again because Model.a may have just been created or restored above.
          linkLabelExA.BindExact(Model.a);
        } else {
          // Unticking drops the address from the model. The link label keeps its last value, which
          // re-ticking restores.
          Model.a = null;
          linkLabelExA.Visible = false;
        }
      };
      // The any grid is bound to Model.any directly. Deleting rows in it changes that list, and
      // the link text count follows.
      dataGridViewExAny.DataSource = Model.any;
      // Same pattern as the sender address: bind only when a firm block exists.
      if(Model.isAny != null) { linkLabelExIsAny.BindExact(Model.isAny); }
      checkBox_linkLabelExIsAny.Checked = linkLabelExIsAny.Visible = Model.isAny != null;
      // Like the address tick, this handler is attached after the first sync.
      checkBox_linkLabelExIsAny.CheckedChanged += (o,e) => {
        if(checkBox_linkLabelExIsAny.Checked) {
          linkLabelExIsAny.Visible = true;
          // As with the address: the last firm block shown by the link label is restored before a
          // new empty one is made.
          if(Model.isAny == null) Model.isAny = (AnyType)linkLabelExIsAny.Model ?? new AnyType();
          linkLabelExIsAny.BindExact(Model.isAny);
        } else {
          // Unticking clears the firm block from the model, and the label keeps the old object for
          // re-ticking.
          Model.isAny = null;
          linkLabelExIsAny.Visible = false;
        }
      };
      // The error label is filled from the model's own validator before any control is touched.
      // The first view therefore shows errors already present in the loaded data.
      SetValidationResult(Model.ValidateIco, labelIcoError);
      textBoxIco.Text = Model.ico;
      // Text is written before TextChanged is attached, so loading the model does not run
      // TextBoxIcoChanged. The checkbox state also comes from the model before its own handler
      // exists.
      checkBox_textBoxIco.Checked = textBoxIco.Enabled = Model.ico != null;
      // KeyUp is handled as well as TextChanged, so the model and error label follow every
      // keystroke.
      textBoxIco.TextChanged += (o, e) => TextBoxIcoChanged();
      textBoxIco.KeyUp += (o, e) => TextBoxIcoChanged();
      // The handler is attached after the first sync. From then on it runs when the user clicks
      // the tick, or when a Changed method or the model sync changes Checked.
      checkBox_textBoxIco.CheckedChanged += (e, o) => {
        // The error label is hidden together with the disabled field, so an unused field never
        // shows a red message.
        labelIcoError.Visible = textBoxIco.Enabled = checkBox_textBoxIco.Checked;
        // Ticking copies whatever the box holds, which can be "", straight into the model. Select
        // moves the focus there so the user can type at once.
        if(checkBox_textBoxIco.Checked) { Model.ico = textBoxIco.Text; textBoxIco.Select(); }
        else Model.ico = null;
      };
      // From here on the checkbox handler is attached. This second assignment gives the same value
      // as the first, so the state stays consistent with Model.ico.
      checkBox_textBoxIco.Checked = textBoxIco.Enabled = Model.ico != null;
      // Icz and each text field after it repeat the ico steps exactly: validate, load the text,
      // sync the tick, attach TextChanged and KeyUp, attach the tick handler, and sync the tick
      // again.
      SetValidationResult(Model.ValidateIcz, labelIczError);
      textBoxIcz.Text = Model.icz;
      checkBox_textBoxIcz.Checked = textBoxIcz.Enabled = Model.icz != null;
      textBoxIcz.TextChanged += (o, e) => TextBoxIczChanged();
      textBoxIcz.KeyUp += (o, e) => TextBoxIczChanged();
      checkBox_textBoxIcz.CheckedChanged += (e, o) => {
        labelIczError.Visible = textBoxIcz.Enabled = checkBox_textBoxIcz.Checked;
        if(checkBox_textBoxIcz.Checked) { Model.icz = textBoxIcz.Text; textBoxIcz.Select(); }
        else Model.icz = null;
      };
      checkBox_textBoxIcz.Checked = textBoxIcz.Enabled = Model.icz != null;
      // The icp field follows the ico steps.
      SetValidationResult(Model.ValidateIcp, labelIcpError);
      textBoxIcp.Text = Model.icp;
      checkBox_textBoxIcp.Checked = textBoxIcp.Enabled = Model.icp != null;
      textBoxIcp.TextChanged += (o, e) => TextBoxIcpChanged();
      textBoxIcp.KeyUp += (o, e) => TextBoxIcpChanged();
      checkBox_textBoxIcp.CheckedChanged += (e, o) => {
        labelIcpError.Visible = textBoxIcp.Enabled = checkBox_textBoxIcp.Checked;
        if(checkBox_textBoxIcp.Checked) { Model.icp = textBoxIcp.Text; textBoxIcp.Select(); }
        else Model.icp = null;
      };
      checkBox_textBoxIcp.Checked = textBoxIcp.Enabled = Model.icp != null;
      // The icl field follows the ico steps.
      SetValidationResult(Model.ValidateIcl, labelIclError);
      textBoxIcl.Text = Model.icl;
      checkBox_textBoxIcl.Checked = textBoxIcl.Enabled = Model.icl != null;
      textBoxIcl.TextChanged += (o, e) => TextBoxIclChanged();
      textBoxIcl.KeyUp += (o, e) => TextBoxIclChanged();
      checkBox_textBoxIcl.CheckedChanged += (e, o) => {
        labelIclError.Visible = textBoxIcl.Enabled = checkBox_textBoxIcl.Checked;
        if(checkBox_textBoxIcl.Checked) { Model.icl = textBoxIcl.Text; textBoxIcl.Select(); }
        else Model.icl = null;
      };
      checkBox_textBoxIcl.Checked = textBoxIcl.Enabled = Model.icl != null;
      // The pcz field follows the ico steps.
      SetValidationResult(Model.ValidatePcz, labelPczError);
      textBoxPcz.Text = Model.pcz;
      checkBox_textBoxPcz.Checked = textBoxPcz.Enabled = Model.pcz != null;
      textBoxPcz.TextChanged += (o, e) => TextBoxPczChanged();
      textBoxPcz.KeyUp += (o, e) => TextBoxPczChanged();
      checkBox_textBoxPcz.CheckedChanged += (e, o) => {
        labelPczError.Visible = textBoxPcz.Enabled = checkBox_textBoxPcz.Checked;
        if(checkBox_textBoxPcz.Checked) { Model.pcz = textBoxPcz.Text; textBoxPcz.Select(); }
        else Model.pcz = null;
      };
      checkBox_textBoxPcz.Checked = textBoxPcz.Enabled = Model.pcz != null;
      // The oddel field follows the ico steps.
      SetValidationResult(Model.ValidateOddel, labelOddelError);
      textBoxOddel.Text = Model.oddel;
      checkBox_textBoxOddel.Checked = textBoxOddel.Enabled = Model.oddel != null;
      textBoxOddel.TextChanged += (o, e) => TextBoxOddelChanged();
      textBoxOddel.KeyUp += (o, e) => TextBoxOddelChanged();
      checkBox_textBoxOddel.CheckedChanged += (e, o) => {
        labelOddelError.Visible = textBoxOddel.Enabled = checkBox_textBoxOddel.Checked;
        if(checkBox_textBoxOddel.Checked) { Model.oddel = textBoxOddel.Text; textBoxOddel.Select(); }
        else Model.oddel = null;
      };
      checkBox_textBoxOddel.Checked = textBoxOddel.Enabled = Model.oddel != null;
      // The oavl field follows the ico steps.
      SetValidationResult(Model.ValidateOavl, labelOavlError);
      textBoxOavl.Text = Model.oavl;
      checkBox_textBoxOavl.Checked = textBoxOavl.Enabled = Model.oavl != null;
      textBoxOavl.TextChanged += (o, e) => TextBoxOavlChanged();
      textBoxOavl.KeyUp += (o, e) => TextBoxOavlChanged();
      checkBox_textBoxOavl.CheckedChanged += (e, o) => {
        labelOavlError.Visible = textBoxOavl.Enabled = checkBox_textBoxOavl.Checked;
        if(checkBox_textBoxOavl.Checked) { Model.oavl = textBoxOavl.Text; textBoxOavl.Select(); }
        else Model.oavl = null;
      };
      checkBox_textBoxOavl.Checked = textBoxOavl.Enabled = Model.oavl != null;
      // The sr_typ choice uses the combo's Value in place of Text. Otherwise it follows the same
      // steps.
      SetValidationResult(Model.ValidateSr_typ, labelSr_typError);
      // The combo value is set before its change handlers are attached, so loading does not write
      // back into the model.
      comboBoxTypedSr_typ.Value = Model.sr_typ;
      // For this field the tick drives Visible, not Enabled.
      checkBox_comboBoxTypedSr_typ.Checked = comboBoxTypedSr_typ.Visible = Model.sr_typ != null;
      // One pick can raise both TextChanged and SelectedValueChanged. The second run then writes
      // the same value again.
      comboBoxTypedSr_typ.TextChanged += (o, e) => ComboBoxTypedSr_typChanged();
      comboBoxTypedSr_typ.SelectedValueChanged += (o, e) => ComboBoxTypedSr_typChanged();
      checkBox_comboBoxTypedSr_typ.CheckedChanged += (e, o) => {
        // The combo box is shown or hidden, not enabled or disabled as the text boxes are. The
        // error label follows the same tick.
        labelSr_typError.Visible = comboBoxTypedSr_typ.Visible = checkBox_comboBoxTypedSr_typ.Checked;
        // The combo's current Value is copied into the model at once when the box is ticked.
        if(checkBox_comboBoxTypedSr_typ.Checked) { Model.sr_typ = comboBoxTypedSr_typ.Value; comboBoxTypedSr_typ.Select(); }
        else Model.sr_typ = null;
      };
      // The second sync runs with the handler attached, and it keeps Visible and Checked equal to
      // whether sr_typ is set.
      checkBox_comboBoxTypedSr_typ.Checked = comboBoxTypedSr_typ.Visible = Model.sr_typ != null;
      // The sr_pois field follows the ico steps.
      SetValidationResult(Model.ValidateSr_pois, labelSr_poisError);
      textBoxSr_pois.Text = Model.sr_pois;
      checkBox_textBoxSr_pois.Checked = textBoxSr_pois.Enabled = Model.sr_pois != null;
      textBoxSr_pois.TextChanged += (o, e) => TextBoxSr_poisChanged();
      textBoxSr_pois.KeyUp += (o, e) => TextBoxSr_poisChanged();
      checkBox_textBoxSr_pois.CheckedChanged += (e, o) => {
        labelSr_poisError.Visible = textBoxSr_pois.Enabled = checkBox_textBoxSr_pois.Checked;
        if(checkBox_textBoxSr_pois.Checked) { Model.sr_pois = textBoxSr_pois.Text; textBoxSr_pois.Select(); }
        else Model.sr_pois = null;
      };
      checkBox_textBoxSr_pois.Checked = textBoxSr_pois.Enabled = Model.sr_pois != null;
      // The sr_kod field follows the ico steps.
      SetValidationResult(Model.ValidateSr_kod, labelSr_kodError);
      textBoxSr_kod.Text = Model.sr_kod;
      checkBox_textBoxSr_kod.Checked = textBoxSr_kod.Enabled = Model.sr_kod != null;
      textBoxSr_kod.TextChanged += (o, e) => TextBoxSr_kodChanged();
      textBoxSr_kod.KeyUp += (o, e) => TextBoxSr_kodChanged();
      checkBox_textBoxSr_kod.CheckedChanged += (e, o) => {
        labelSr_kodError.Visible = textBoxSr_kod.Enabled = checkBox_textBoxSr_kod.Checked;
        if(checkBox_textBoxSr_kod.Checked) { Model.sr_kod = textBoxSr_kod.Text; textBoxSr_kod.Select(); }
        else Model.sr_kod = null;
      };
      checkBox_textBoxSr_kod.Checked = textBoxSr_kod.Enabled = Model.sr_kod != null;
      // The sr_lekar field follows the ico steps.
      SetValidationResult(Model.ValidateSr_lekar, labelSr_lekarError);
      textBoxSr_lekar.Text = Model.sr_lekar;
      checkBox_textBoxSr_lekar.Checked = textBoxSr_lekar.Enabled = Model.sr_lekar != null;
      textBoxSr_lekar.TextChanged += (o, e) => TextBoxSr_lekarChanged();
      textBoxSr_lekar.KeyUp += (o, e) => TextBoxSr_lekarChanged();
      checkBox_textBoxSr_lekar.CheckedChanged += (e, o) => {
        labelSr_lekarError.Visible = textBoxSr_lekar.Enabled = checkBox_textBoxSr_lekar.Checked;
        if(checkBox_textBoxSr_lekar.Checked) { Model.sr_lekar = textBoxSr_lekar.Text; textBoxSr_lekar.Select(); }
        else Model.sr_lekar = null;
      };
      checkBox_textBoxSr_lekar.Checked = textBoxSr_lekar.Enabled = Model.sr_lekar != null;
      // The link text shows the row count only when there is at least one row. For example, three
      // rows give "os (3)" and an empty list gives just "os".
      linkLabelEx.Text = "os" + (Model.os.Any() ? $" ({Model.os.Count()})" : "");
      // ListChanged keeps that count current after rows are added through the dialog or removed
      // from the grid.
      Model.os.ListChanged += (o,e) => linkLabelEx.Text = "os" + (Model.os.Any() ? $" ({Model.os.Count()})" : "");
      // The any list gets the same count text. For example, two entries give "any (2)" and none
      // gives "any".
      linkLabelEx2.Text = "any" + (Model.any.Any() ? $" ({Model.any.Count()})" : "");
      Model.any.ListChanged += (o,e) => linkLabelEx2.Text = "any" + (Model.any.Any() ? $" ({Model.any.Count()})" : "");
      // The panel also follows changes made to the model from elsewhere. Each field is written
      // back into its control and validated again, so the red error label matches the new value.
      model.PropertyChanged += (o, e) => {
        // Only the tick is updated here. Its CheckedChanged handler then sets the link label's
        // visibility, and the label is bound again only when a value exists.
        if(e.PropertyName == "a") {
          // If the tick already has this value, no CheckedChanged runs, so the label is bound
          // again explicitly on the next line.
          checkBox_linkLabelExA.Checked = Model.a != null;
          if(Model.a != null) linkLabelExA.BindExact(Model.a);
        } else if(e.PropertyName == "isAny") {
          // Same handling as a: set the tick, then bind again when a firm block exists.
          checkBox_linkLabelExIsAny.Checked = Model.isAny != null;
          if(Model.isAny != null) linkLabelExIsAny.BindExact(Model.isAny);
        } else if(e.PropertyName == "ico") {
          // Setting Text raises TextChanged, which writes the same value back through
          // TextBoxIcoChanged.
          textBoxIco.Text = Model.ico;
          // Validation runs again, so the error label matches a value that changed outside the
          // panel.
          SetValidationResult(Model.ValidateIco, labelIcoError);
        } else if(e.PropertyName == "icz") {
          // Each text field below mirrors ico: write the text, then validate.
          textBoxIcz.Text = Model.icz;
          SetValidationResult(Model.ValidateIcz, labelIczError);
        } else if(e.PropertyName == "icp") {
          textBoxIcp.Text = Model.icp;
          SetValidationResult(Model.ValidateIcp, labelIcpError);
        } else if(e.PropertyName == "icl") {
          textBoxIcl.Text = Model.icl;
          SetValidationResult(Model.ValidateIcl, labelIclError);
        } else if(e.PropertyName == "pcz") {
          textBoxPcz.Text = Model.pcz;
          SetValidationResult(Model.ValidatePcz, labelPczError);
        } else if(e.PropertyName == "oddel") {
          textBoxOddel.Text = Model.oddel;
          SetValidationResult(Model.ValidateOddel, labelOddelError);
        } else if(e.PropertyName == "oavl") {
          textBoxOavl.Text = Model.oavl;
          SetValidationResult(Model.ValidateOavl, labelOavlError);
        } else if(e.PropertyName == "sr_typ") {
          // Setting Value can raise the combo's change events, which write the same value back
          // through ComboBoxTypedSr_typChanged.
          comboBoxTypedSr_typ.Value = Model.sr_typ;
          SetValidationResult(Model.ValidateSr_typ, labelSr_typError);
        } else if(e.PropertyName == "sr_pois") {
          textBoxSr_pois.Text = Model.sr_pois;
          SetValidationResult(Model.ValidateSr_pois, labelSr_poisError);
        } else if(e.PropertyName == "sr_kod") {
          textBoxSr_kod.Text = Model.sr_kod;
          SetValidationResult(Model.ValidateSr_kod, labelSr_kodError);
        } else if(e.PropertyName == "sr_lekar") {
          textBoxSr_lekar.Text = Model.sr_lekar;
          SetValidationResult(Model.ValidateSr_lekar, labelSr_lekarError);
        }
      };
      // Layout runs after all bindings, because the ticks set above change which controls are
      // visible.
      VerticalFlowLayout.DoLayout(this);
      // OnBound is called last, when every control reflects the model and all handlers are
      // attached.
      OnBound();
    }
    /// <summary>
    /// Runs on every text change or key release in the ico box. The model, the tick and the error
    /// label are updated in this order because validation reads the new model value.
    /// </summary>
    public void TextBoxIcoChanged() {
      // An empty text box is stored as null, never as "". With null the checkbox unticks, and its
      // handler disables the text box. For example, deleting the last character of "12345678"
      // leaves ico null and the field greyed out.
      Model.ico = textBoxIco.Text == "" ? null : textBoxIco.Text;
      // Setting Checked to the value it already has raises no CheckedChanged. While text is
      // present this line does nothing more, and only a change from text to empty runs the tick
      // handler.
      checkBox_textBoxIco.Checked = Model.ico != null;
      // Validation reads Model.ico, so it must run after the model line above.
      SetValidationResult(Model.ValidateIco, labelIcoError);
    }
    public void TextBoxIczChanged() {
      // Same rule as ico: "" becomes null and unticks the field, and that greys out the box.
      Model.icz = textBoxIcz.Text == "" ? null : textBoxIcz.Text;
      checkBox_textBoxIcz.Checked = Model.icz != null;
      SetValidationResult(Model.ValidateIcz, labelIczError);
    }
    public void TextBoxIcpChanged() {
      // Same rule as ico for icp.
      Model.icp = textBoxIcp.Text == "" ? null : textBoxIcp.Text;
      checkBox_textBoxIcp.Checked = Model.icp != null;
      SetValidationResult(Model.ValidateIcp, labelIcpError);
    }
    public void TextBoxIclChanged() {
      // Same rule as ico for icl.
      Model.icl = textBoxIcl.Text == "" ? null : textBoxIcl.Text;
      checkBox_textBoxIcl.Checked = Model.icl != null;
      SetValidationResult(Model.ValidateIcl, labelIclError);
    }
    public void TextBoxPczChanged() {
      // Same rule as ico for pcz.
      Model.pcz = textBoxPcz.Text == "" ? null : textBoxPcz.Text;
      checkBox_textBoxPcz.Checked = Model.pcz != null;
      SetValidationResult(Model.ValidatePcz, labelPczError);
    }
    public void TextBoxOddelChanged() {
      // Same rule as ico for oddel.
      Model.oddel = textBoxOddel.Text == "" ? null : textBoxOddel.Text;
      checkBox_textBoxOddel.Checked = Model.oddel != null;
      SetValidationResult(Model.ValidateOddel, labelOddelError);
    }
    public void TextBoxOavlChanged() {
      // Same rule as ico for oavl.
      Model.oavl = textBoxOavl.Text == "" ? null : textBoxOavl.Text;
      checkBox_textBoxOavl.Checked = Model.oavl != null;
      SetValidationResult(Model.ValidateOavl, labelOavlError);
    }
    /// <summary>
    /// Same rule as the text fields: the model first, then the tick, then the validation message.
    /// </summary>
    public void ComboBoxTypedSr_typChanged() {
      // The first list entry has Value null, and both that entry and "" are stored as null. This
      // clears the tick, so only "L" or "O" keeps sr_typ in the model.
      Model.sr_typ = comboBoxTypedSr_typ.Value == "" ? null : comboBoxTypedSr_typ.Value;
      // When the blank entry is picked, sr_typ becomes null and the tick clears, which hides the
      // combo.
      checkBox_comboBoxTypedSr_typ.Checked = Model.sr_typ != null;
      SetValidationResult(Model.ValidateSr_typ, labelSr_typError);
    }
    public void TextBoxSr_poisChanged() {
      // Same rule as ico for sr_pois.
      Model.sr_pois = textBoxSr_pois.Text == "" ? null : textBoxSr_pois.Text;
      checkBox_textBoxSr_pois.Checked = Model.sr_pois != null;
      SetValidationResult(Model.ValidateSr_pois, labelSr_poisError);
    }
    public void TextBoxSr_kodChanged() {
      // Same rule as ico for sr_kod.
      Model.sr_kod = textBoxSr_kod.Text == "" ? null : textBoxSr_kod.Text;
      checkBox_textBoxSr_kod.Checked = Model.sr_kod != null;
      SetValidationResult(Model.ValidateSr_kod, labelSr_kodError);
    }
    public void TextBoxSr_lekarChanged() {
      // Same rule as ico for sr_lekar.
      Model.sr_lekar = textBoxSr_lekar.Text == "" ? null : textBoxSr_lekar.Text;
      checkBox_textBoxSr_lekar.Checked = Model.sr_lekar != null;
      SetValidationResult(Model.ValidateSr_lekar, labelSr_lekarError);
    }
    #region Windows Form Designer generated code
    /// <summary>
    /// Creates every control, adds them to Controls in row order, then sets each one's name,
    /// position, size, caption, tooltip and zero padding. Rows start at y 5 and are 21 pixels
    /// apart. Both grids have height 0 and share their y with the next row, so they take no room
    /// here until moved into a dialog. SuspendLayout before the settings and ResumeLayout(false)
    /// after them stop the control from laying out after each change.
    /// </summary>
    public void InitializeComponent() {
      this.label_linkLabelEx_as = new Label();
      this.linkLabelEx_as = new LinkLabelEx();
      this.label_asError = new Label();
      this.linkLabelEx = new LinkLabelEx();
      this.dataGridViewTextBoxColumnObsah2 = new DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumnTyp = new DataGridViewTextBoxColumn();
      this.dataGridViewExOs = new DataGridViewEx();
      this.checkBox_linkLabelExA = new CheckBox();
      this.linkLabelExA = new LinkLabelEx();
      this.labelAError = new Label();
      this.linkLabelEx2 = new LinkLabelEx();
      this.dataGridViewExAny = new DataGridViewEx();
      this.checkBox_linkLabelExIsAny = new CheckBox();
      this.linkLabelExIsAny = new LinkLabelEx();
      this.labelIsAnyError = new Label();
      this.checkBox_textBoxIco = new CheckBox();
      this.textBoxIco = new TextBox();
      this.labelIcoError = new Label();
      this.checkBox_textBoxIcz = new CheckBox();
      this.textBoxIcz = new TextBox();
      this.labelIczError = new Label();
      this.checkBox_textBoxIcp = new CheckBox();
      this.textBoxIcp = new TextBox();
      this.labelIcpError = new Label();
      this.checkBox_textBoxIcl = new CheckBox();
      this.textBoxIcl = new TextBox();
      this.labelIclError = new Label();
      this.checkBox_textBoxPcz = new CheckBox();
      this.textBoxPcz = new TextBox();
      this.labelPczError = new Label();
      this.checkBox_textBoxOddel = new CheckBox();
      this.textBoxOddel = new TextBox();
      this.labelOddelError = new Label();
      this.checkBox_textBoxOavl = new CheckBox();
      this.textBoxOavl = new TextBox();
      this.labelOavlError = new Label();
      this.checkBox_comboBoxTypedSr_typ = new CheckBox();
      this.comboBoxTypedSr_typ = new ComboBoxTyped<string>();
      this.labelSr_typError = new Label();
      this.checkBox_textBoxSr_pois = new CheckBox();
      this.textBoxSr_pois = new TextBox();
      this.labelSr_poisError = new Label();
      this.checkBox_textBoxSr_kod = new CheckBox();
      this.textBoxSr_kod = new TextBox();
      this.labelSr_kodError = new Label();
      this.checkBox_textBoxSr_lekar = new CheckBox();
      this.textBoxSr_lekar = new TextBox();
      this.labelSr_lekarError = new Label();
      this.SuspendLayout();
      this.Controls.Add(this.label_linkLabelEx_as);
      this.Controls.Add(this.linkLabelEx_as);
      this.Controls.Add(this.label_asError);
      this.Controls.Add(this.linkLabelEx);
      this.Controls.Add(this.checkBox_linkLabelExA);
      this.Controls.Add(this.linkLabelExA);
      this.Controls.Add(this.labelAError);
      this.Controls.Add(this.linkLabelEx2);
      this.Controls.Add(this.checkBox_linkLabelExIsAny);
      this.Controls.Add(this.linkLabelExIsAny);
      this.Controls.Add(this.labelIsAnyError);
      this.Controls.Add(this.checkBox_textBoxIco);
      this.Controls.Add(this.textBoxIco);
      this.Controls.Add(this.labelIcoError);
      this.Controls.Add(this.checkBox_textBoxIcz);
      this.Controls.Add(this.textBoxIcz);
      this.Controls.Add(this.labelIczError);
      this.Controls.Add(this.checkBox_textBoxIcp);
      this.Controls.Add(this.textBoxIcp);
      this.Controls.Add(this.labelIcpError);
      this.Controls.Add(this.checkBox_textBoxIcl);
      this.Controls.Add(this.textBoxIcl);
      this.Controls.Add(this.labelIclError);
      this.Controls.Add(this.checkBox_textBoxPcz);
      this.Controls.Add(this.textBoxPcz);
      this.Controls.Add(this.labelPczError);
      this.Controls.Add(this.checkBox_textBoxOddel);
      this.Controls.Add(this.textBoxOddel);
      this.Controls.Add(this.labelOddelError);
      this.Controls.Add(this.checkBox_textBoxOavl);
      this.Controls.Add(this.textBoxOavl);
      this.Controls.Add(this.labelOavlError);
      this.Controls.Add(this.checkBox_comboBoxTypedSr_typ);
      this.Controls.Add(this.comboBoxTypedSr_typ);
      this.Controls.Add(this.labelSr_typError);
      this.Controls.Add(this.checkBox_textBoxSr_pois);
      this.Controls.Add(this.textBoxSr_pois);
      this.Controls.Add(this.labelSr_poisError);
      this.Controls.Add(this.checkBox_textBoxSr_kod);
      this.Controls.Add(this.textBoxSr_kod);
      this.Controls.Add(this.labelSr_kodError);
      this.Controls.Add(this.checkBox_textBoxSr_lekar);
      this.Controls.Add(this.textBoxSr_lekar);
      this.Controls.Add(this.labelSr_lekarError);
      // 
      // label_linkLabelEx_as
      // 
      this.label_linkLabelEx_as.Name = "label_linkLabelEx_as";
      this.label_linkLabelEx_as.Location = new Point(5, 5);
      this.label_linkLabelEx_as.Size = new Size(150, 21);
      this.label_linkLabelEx_as.Text = "adresa - spojení";
      this.label_linkLabelEx_as.AutoEllipsis = true;
      this.label_linkLabelEx_as.SetToolTip(@"pokyny: 1. povinný údaj z hlediska filozofie DS 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#as_pok"">as - pokyny</a>");
      this.label_linkLabelEx_as.Padding = new Padding(0, 0, 0, 0);
      this.label_linkLabelEx_as.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelEx_as
      // 
      this.linkLabelEx_as.Name = "linkLabelEx_as";
      this.linkLabelEx_as.Location = new Point(156, 5);
      this.linkLabelEx_as.Size = new Size(300, 21);
      this.linkLabelEx_as.Text = "Zobrazit";
      this.linkLabelEx_as.SetToolTip(@"pokyny: 1. povinný údaj z hlediska filozofie DS 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#as_pok"">as - pokyny</a>");
      this.linkLabelEx_as.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelEx_as.Margin = new Padding(0, 0, 0, 0);
      // 
      // label_asError
      // 
      this.label_asError.Name = "label_asError";
      this.label_asError.Location = new Point(457, 5);
      this.label_asError.Size = new Size(150, 21);
      this.label_asError.AutoEllipsis = true;
      this.label_asError.ForeColor = Color.Red;
      this.label_asError.Padding = new Padding(0, 0, 0, 0);
      this.label_asError.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelEx
      // 
      this.linkLabelEx.Name = "linkLabelEx";
      this.linkLabelEx.Location = new Point(5, 26);
      this.linkLabelEx.Size = new Size(300, 21);
      this.linkLabelEx.Text = "odesílatel - spojení";
      this.linkLabelEx.AutoEllipsis = true;
      this.linkLabelEx.SetToolTip(@"poznámky: blok byl vložen pro zaslání certifikátů pro šifrování zpětné komunikace");
      this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
      // 
      // dataGridViewTextBoxColumnObsah2
      // 
      this.dataGridViewTextBoxColumnObsah2.Name = "dataGridViewTextBoxColumnObsah2";
      this.dataGridViewTextBoxColumnObsah2.HeaderText = "obsah2";
      this.dataGridViewTextBoxColumnObsah2.DataPropertyName = "obsah2";
      // 
      // dataGridViewTextBoxColumnTyp
      // 
      this.dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
      this.dataGridViewTextBoxColumnTyp.HeaderText = "typ";
      this.dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
      // 
      // dataGridViewExOs
      // 
      this.dataGridViewExOs.Name = "dataGridViewExOs";
      this.dataGridViewExOs.Location = new Point(5, 47);
      this.dataGridViewExOs.Size = new Size(550, 0);
      this.dataGridViewExOs.AllowUserToAddRows = false;
      this.dataGridViewExOs.Anchor = (AnchorStyles)(AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right);
      this.dataGridViewExOs.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExOs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExOs.InitDragDropSupport();
      this.dataGridViewExOs.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumnObsah2, this.dataGridViewTextBoxColumnTyp });
      this.dataGridViewExOs.SetToolTip(@"poznámky: blok byl vložen pro zaslání certifikátů pro šifrování zpětné komunikace");
      this.dataGridViewExOs.Padding = new Padding(0, 0, 0, 0);
      this.dataGridViewExOs.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_linkLabelExA
      // 
      this.checkBox_linkLabelExA.Name = "checkBox_linkLabelExA";
      this.checkBox_linkLabelExA.Location = new Point(5, 47);
      this.checkBox_linkLabelExA.Size = new Size(150, 21);
      this.checkBox_linkLabelExA.Text = "adresa odesílatele";
      this.checkBox_linkLabelExA.AutoEllipsis = true;
      this.checkBox_linkLabelExA.SetToolTip(@"pokyny: typ adresy = ”O”");
      this.checkBox_linkLabelExA.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_linkLabelExA.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelExA
      // 
      this.linkLabelExA.Name = "linkLabelExA";
      this.linkLabelExA.Location = new Point(156, 47);
      this.linkLabelExA.Size = new Size(300, 21);
      this.linkLabelExA.Text = "Zobrazit";
      this.linkLabelExA.SetToolTip(@"pokyny: typ adresy = ”O”");
      this.linkLabelExA.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelExA.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelAError
      // 
      this.labelAError.Name = "labelAError";
      this.labelAError.Location = new Point(457, 47);
      this.labelAError.Size = new Size(150, 21);
      this.labelAError.AutoEllipsis = true;
      this.labelAError.ForeColor = Color.Red;
      this.labelAError.Padding = new Padding(0, 0, 0, 0);
      this.labelAError.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelEx2
      // 
      this.linkLabelEx2.Name = "linkLabelEx2";
      this.linkLabelEx2.Location = new Point(5, 68);
      this.linkLabelEx2.Size = new Size(300, 21);
      this.linkLabelEx2.Text = "any";
      this.linkLabelEx2.AutoEllipsis = true;
      this.linkLabelEx2.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelEx2.Margin = new Padding(0, 0, 0, 0);
      // 
      // dataGridViewExAny
      // 
      this.dataGridViewExAny.Name = "dataGridViewExAny";
      this.dataGridViewExAny.Location = new Point(5, 89);
      this.dataGridViewExAny.Size = new Size(550, 0);
      this.dataGridViewExAny.AllowUserToAddRows = false;
      this.dataGridViewExAny.Anchor = (AnchorStyles)(AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right);
      this.dataGridViewExAny.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewExAny.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewExAny.InitDragDropSupport();
      this.dataGridViewExAny.Columns.AddRange(new DataGridViewColumn[] {  });
      this.dataGridViewExAny.DoubleClick += (o, e) => {
      };
      this.dataGridViewExAny.ReadOnly = true;
      this.dataGridViewExAny.EnableSearch = true;
      this.dataGridViewExAny.Padding = new Padding(0, 0, 0, 0);
      this.dataGridViewExAny.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_linkLabelExIsAny
      // 
      this.checkBox_linkLabelExIsAny.Name = "checkBox_linkLabelExIsAny";
      this.checkBox_linkLabelExIsAny.Location = new Point(5, 89);
      this.checkBox_linkLabelExIsAny.Size = new Size(150, 21);
      this.checkBox_linkLabelExIsAny.Text = "firemní blok";
      this.checkBox_linkLabelExIsAny.AutoEllipsis = true;
      this.checkBox_linkLabelExIsAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>");
      this.checkBox_linkLabelExIsAny.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_linkLabelExIsAny.Margin = new Padding(0, 0, 0, 0);
      // 
      // linkLabelExIsAny
      // 
      this.linkLabelExIsAny.Name = "linkLabelExIsAny";
      this.linkLabelExIsAny.Location = new Point(156, 89);
      this.linkLabelExIsAny.Size = new Size(300, 21);
      this.linkLabelExIsAny.Text = "Zobrazit";
      this.linkLabelExIsAny.SetToolTip(@"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>");
      this.linkLabelExIsAny.Padding = new Padding(0, 0, 0, 0);
      this.linkLabelExIsAny.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelIsAnyError
      // 
      this.labelIsAnyError.Name = "labelIsAnyError";
      this.labelIsAnyError.Location = new Point(457, 89);
      this.labelIsAnyError.Size = new Size(150, 21);
      this.labelIsAnyError.AutoEllipsis = true;
      this.labelIsAnyError.ForeColor = Color.Red;
      this.labelIsAnyError.Padding = new Padding(0, 0, 0, 0);
      this.labelIsAnyError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxIco
      // 
      this.checkBox_textBoxIco.Name = "checkBox_textBoxIco";
      this.checkBox_textBoxIco.Location = new Point(5, 110);
      this.checkBox_textBoxIco.Size = new Size(150, 21);
      this.checkBox_textBoxIco.Text = "IČ identifikace právního subjektu ZZ odesílatele";
      this.checkBox_textBoxIco.AutoEllipsis = true;
      this.checkBox_textBoxIco.SetToolTip(@"pokyny: 1 položka určená pouze pro ČR 2. uvádějte vždy, je-li dostupné 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok"">ico - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn"">ico - poznámky</a>");
      this.checkBox_textBoxIco.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxIco.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxIco
      // 
      this.textBoxIco.Name = "textBoxIco";
      this.textBoxIco.Location = new Point(156, 110);
      this.textBoxIco.Size = new Size(300, 21);
      this.textBoxIco.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxIco.SetToolTip(@"pokyny: 1 položka určená pouze pro ČR 2. uvádějte vždy, je-li dostupné 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok"">ico - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn"">ico - poznámky</a>");
      this.textBoxIco.Padding = new Padding(0, 0, 0, 0);
      this.textBoxIco.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelIcoError
      // 
      this.labelIcoError.Name = "labelIcoError";
      this.labelIcoError.Location = new Point(457, 110);
      this.labelIcoError.Size = new Size(150, 21);
      this.labelIcoError.AutoEllipsis = true;
      this.labelIcoError.ForeColor = Color.Red;
      this.labelIcoError.Padding = new Padding(0, 0, 0, 0);
      this.labelIcoError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxIcz
      // 
      this.checkBox_textBoxIcz.Name = "checkBox_textBoxIcz";
      this.checkBox_textBoxIcz.Location = new Point(5, 131);
      this.checkBox_textBoxIcz.Size = new Size(150, 21);
      this.checkBox_textBoxIcz.Text = "identifikační číslo ZZ pracoviště odesílatele";
      this.checkBox_textBoxIcz.AutoEllipsis = true;
      this.checkBox_textBoxIcz.SetToolTip(@"pokyny: 1 položka určená pouze pro ČR 2. především pro pojišťovnu 3. uvádějte vždy, je-li dostupné 4. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok"">icz - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn"">icz - poznámky</a>");
      this.checkBox_textBoxIcz.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxIcz.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxIcz
      // 
      this.textBoxIcz.Name = "textBoxIcz";
      this.textBoxIcz.Location = new Point(156, 131);
      this.textBoxIcz.Size = new Size(300, 21);
      this.textBoxIcz.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxIcz.SetToolTip(@"pokyny: 1 položka určená pouze pro ČR 2. především pro pojišťovnu 3. uvádějte vždy, je-li dostupné 4. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok"">icz - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn"">icz - poznámky</a>");
      this.textBoxIcz.Padding = new Padding(0, 0, 0, 0);
      this.textBoxIcz.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelIczError
      // 
      this.labelIczError.Name = "labelIczError";
      this.labelIczError.Location = new Point(457, 131);
      this.labelIczError.Size = new Size(150, 21);
      this.labelIczError.AutoEllipsis = true;
      this.labelIczError.ForeColor = Color.Red;
      this.labelIczError.Padding = new Padding(0, 0, 0, 0);
      this.labelIczError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxIcp
      // 
      this.checkBox_textBoxIcp.Name = "checkBox_textBoxIcp";
      this.checkBox_textBoxIcp.Location = new Point(5, 152);
      this.checkBox_textBoxIcp.Size = new Size(150, 21);
      this.checkBox_textBoxIcp.Text = "identifikační číslo pracoviště odesílatele";
      this.checkBox_textBoxIcp.AutoEllipsis = true;
      this.checkBox_textBoxIcp.SetToolTip(@"pokyny: 1 položka určená pouze pro ČR 2. především pro pojišťovnu 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok"">icp - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn"">icp - poznámky</a>");
      this.checkBox_textBoxIcp.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxIcp.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxIcp
      // 
      this.textBoxIcp.Name = "textBoxIcp";
      this.textBoxIcp.Location = new Point(156, 152);
      this.textBoxIcp.Size = new Size(300, 21);
      this.textBoxIcp.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxIcp.SetToolTip(@"pokyny: 1 položka určená pouze pro ČR 2. především pro pojišťovnu 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok"">icp - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn"">icp - poznámky</a>");
      this.textBoxIcp.Padding = new Padding(0, 0, 0, 0);
      this.textBoxIcp.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelIcpError
      // 
      this.labelIcpError.Name = "labelIcpError";
      this.labelIcpError.Location = new Point(457, 152);
      this.labelIcpError.Size = new Size(150, 21);
      this.labelIcpError.AutoEllipsis = true;
      this.labelIcpError.ForeColor = Color.Red;
      this.labelIcpError.Padding = new Padding(0, 0, 0, 0);
      this.labelIcpError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxIcl
      // 
      this.checkBox_textBoxIcl.Name = "checkBox_textBoxIcl";
      this.checkBox_textBoxIcl.Location = new Point(5, 173);
      this.checkBox_textBoxIcl.Size = new Size(150, 21);
      this.checkBox_textBoxIcl.Text = "identifikační číslo lékaře odesílatele";
      this.checkBox_textBoxIcl.AutoEllipsis = true;
      this.checkBox_textBoxIcl.SetToolTip(@"pokyny: 1 položka určená pouze pro ČR 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok"">icl - pokyny</a> poznámky: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn"">icl - poznámky</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#icl_pozn"">icl - poznámky</a>");
      this.checkBox_textBoxIcl.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxIcl.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxIcl
      // 
      this.textBoxIcl.Name = "textBoxIcl";
      this.textBoxIcl.Location = new Point(156, 173);
      this.textBoxIcl.Size = new Size(300, 21);
      this.textBoxIcl.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxIcl.SetToolTip(@"pokyny: 1 položka určená pouze pro ČR 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok"">icl - pokyny</a> poznámky: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn"">icl - poznámky</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#icl_pozn"">icl - poznámky</a>");
      this.textBoxIcl.Padding = new Padding(0, 0, 0, 0);
      this.textBoxIcl.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelIclError
      // 
      this.labelIclError.Name = "labelIclError";
      this.labelIclError.Location = new Point(457, 173);
      this.labelIclError.Size = new Size(150, 21);
      this.labelIclError.AutoEllipsis = true;
      this.labelIclError.ForeColor = Color.Red;
      this.labelIclError.Padding = new Padding(0, 0, 0, 0);
      this.labelIclError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxPcz
      // 
      this.checkBox_textBoxPcz.Name = "checkBox_textBoxPcz";
      this.checkBox_textBoxPcz.Location = new Point(5, 194);
      this.checkBox_textBoxPcz.Size = new Size(150, 21);
      this.checkBox_textBoxPcz.Text = "pořadové číslo ZZ pracoviště odesílatele";
      this.checkBox_textBoxPcz.AutoEllipsis = true;
      this.checkBox_textBoxPcz.SetToolTip(@"pokyny: 1 položka určená pouze pro ČR 2. především pro ÚZIS ČR 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok"">pcz - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn"">pcz - poznámky</a>");
      this.checkBox_textBoxPcz.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxPcz.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxPcz
      // 
      this.textBoxPcz.Name = "textBoxPcz";
      this.textBoxPcz.Location = new Point(156, 194);
      this.textBoxPcz.Size = new Size(300, 21);
      this.textBoxPcz.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxPcz.SetToolTip(@"pokyny: 1 položka určená pouze pro ČR 2. především pro ÚZIS ČR 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok"">pcz - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn"">pcz - poznámky</a>");
      this.textBoxPcz.Padding = new Padding(0, 0, 0, 0);
      this.textBoxPcz.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelPczError
      // 
      this.labelPczError.Name = "labelPczError";
      this.labelPczError.Location = new Point(457, 194);
      this.labelPczError.Size = new Size(150, 21);
      this.labelPczError.AutoEllipsis = true;
      this.labelPczError.ForeColor = Color.Red;
      this.labelPczError.Padding = new Padding(0, 0, 0, 0);
      this.labelPczError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxOddel
      // 
      this.checkBox_textBoxOddel.Name = "checkBox_textBoxOddel";
      this.checkBox_textBoxOddel.Location = new Point(5, 215);
      this.checkBox_textBoxOddel.Size = new Size(150, 21);
      this.checkBox_textBoxOddel.Text = "oddělení odesílatele";
      this.checkBox_textBoxOddel.AutoEllipsis = true;
      this.checkBox_textBoxOddel.SetToolTip(@"pokyny: 1 položka určená pouze pro ČR 2. především pro ÚZIS ČR 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok"">oddel - pokyny</a> poznámky: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn"">oddel - poznámky</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#oddel_pozn"">oddel - poznámky</a>");
      this.checkBox_textBoxOddel.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxOddel.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxOddel
      // 
      this.textBoxOddel.Name = "textBoxOddel";
      this.textBoxOddel.Location = new Point(156, 215);
      this.textBoxOddel.Size = new Size(300, 21);
      this.textBoxOddel.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxOddel.SetToolTip(@"pokyny: 1 položka určená pouze pro ČR 2. především pro ÚZIS ČR 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pok"">oddel - pokyny</a> poznámky: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#ico_pozn"">oddel - poznámky</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#oddel_pozn"">oddel - poznámky</a>");
      this.textBoxOddel.Padding = new Padding(0, 0, 0, 0);
      this.textBoxOddel.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelOddelError
      // 
      this.labelOddelError.Name = "labelOddelError";
      this.labelOddelError.Location = new Point(457, 215);
      this.labelOddelError.Size = new Size(150, 21);
      this.labelOddelError.AutoEllipsis = true;
      this.labelOddelError.ForeColor = Color.Red;
      this.labelOddelError.Padding = new Padding(0, 0, 0, 0);
      this.labelOddelError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxOavl
      // 
      this.checkBox_textBoxOavl.Name = "checkBox_textBoxOavl";
      this.checkBox_textBoxOavl.Location = new Point(5, 236);
      this.checkBox_textBoxOavl.Size = new Size(150, 21);
      this.checkBox_textBoxOavl.Text = "osvědčení o autorizaci vydaného laboratoři";
      this.checkBox_textBoxOavl.AutoEllipsis = true;
      this.checkBox_textBoxOavl.SetToolTip(@"pokyny: 1. vyplňuje se jen tehdy, je-li odesílatelem laboratoř mající osvědčení 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#oavl_pok"">oavl - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#oavl_pozn"">oavl - poznámky</a>");
      this.checkBox_textBoxOavl.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxOavl.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxOavl
      // 
      this.textBoxOavl.Name = "textBoxOavl";
      this.textBoxOavl.Location = new Point(156, 236);
      this.textBoxOavl.Size = new Size(300, 21);
      this.textBoxOavl.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxOavl.SetToolTip(@"pokyny: 1. vyplňuje se jen tehdy, je-li odesílatelem laboratoř mající osvědčení 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#oavl_pok"">oavl - pokyny</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFD.htm#oavl_pozn"">oavl - poznámky</a>");
      this.textBoxOavl.Padding = new Padding(0, 0, 0, 0);
      this.textBoxOavl.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelOavlError
      // 
      this.labelOavlError.Name = "labelOavlError";
      this.labelOavlError.Location = new Point(457, 236);
      this.labelOavlError.Size = new Size(150, 21);
      this.labelOavlError.AutoEllipsis = true;
      this.labelOavlError.ForeColor = Color.Red;
      this.labelOavlError.Padding = new Padding(0, 0, 0, 0);
      this.labelOavlError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_comboBoxTypedSr_typ
      // 
      this.checkBox_comboBoxTypedSr_typ.Name = "checkBox_comboBoxTypedSr_typ";
      this.checkBox_comboBoxTypedSr_typ.Location = new Point(5, 257);
      this.checkBox_comboBoxTypedSr_typ.Size = new Size(150, 21);
      this.checkBox_comboBoxTypedSr_typ.Text = "typ odesílatele (SR)";
      this.checkBox_comboBoxTypedSr_typ.AutoEllipsis = true;
      this.checkBox_comboBoxTypedSr_typ.SetToolTip(@"pokyny: položka určená pouze pro SR v současné době se uvádí „O“");
      this.checkBox_comboBoxTypedSr_typ.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_comboBoxTypedSr_typ.Margin = new Padding(0, 0, 0, 0);
      // 
      // comboBoxTypedSr_typ
      // 
      this.comboBoxTypedSr_typ.Name = "comboBoxTypedSr_typ";
      this.comboBoxTypedSr_typ.Location = new Point(156, 257);
      this.comboBoxTypedSr_typ.Size = new Size(300, 21);
      this.comboBoxTypedSr_typ.DataSource = new TextValue[] { new TextValue() { Value = null, Text = "" }, new TextValue() { Value = "L", Text = "lékař" }, new TextValue() { Value = "O", Text = "oddělení" }, };
      this.comboBoxTypedSr_typ.DropDownStyle = ComboBoxStyle.DropDownList;
      this.comboBoxTypedSr_typ.DisplayMember = "Text";
      this.comboBoxTypedSr_typ.ValueMember = "Value";
      this.comboBoxTypedSr_typ.SetToolTip(@"pokyny: položka určená pouze pro SR v současné době se uvádí „O“");
      this.comboBoxTypedSr_typ.Padding = new Padding(0, 0, 0, 0);
      this.comboBoxTypedSr_typ.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelSr_typError
      // 
      this.labelSr_typError.Name = "labelSr_typError";
      this.labelSr_typError.Location = new Point(457, 257);
      this.labelSr_typError.Size = new Size(150, 21);
      this.labelSr_typError.AutoEllipsis = true;
      this.labelSr_typError.ForeColor = Color.Red;
      this.labelSr_typError.Padding = new Padding(0, 0, 0, 0);
      this.labelSr_typError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxSr_pois
      // 
      this.checkBox_textBoxSr_pois.Name = "checkBox_textBoxSr_pois";
      this.checkBox_textBoxSr_pois.Location = new Point(5, 278);
      this.checkBox_textBoxSr_pois.Size = new Size(150, 21);
      this.checkBox_textBoxSr_pois.Text = "kód pojišťovny odesílatele (SR)";
      this.checkBox_textBoxSr_pois.AutoEllipsis = true;
      this.checkBox_textBoxSr_pois.SetToolTip(@"pokyny: položka určená pouze pro SR údaj se již neužívá (historický)");
      this.checkBox_textBoxSr_pois.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxSr_pois.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxSr_pois
      // 
      this.textBoxSr_pois.Name = "textBoxSr_pois";
      this.textBoxSr_pois.Location = new Point(156, 278);
      this.textBoxSr_pois.Size = new Size(300, 21);
      this.textBoxSr_pois.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxSr_pois.SetToolTip(@"pokyny: položka určená pouze pro SR údaj se již neužívá (historický)");
      this.textBoxSr_pois.Padding = new Padding(0, 0, 0, 0);
      this.textBoxSr_pois.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelSr_poisError
      // 
      this.labelSr_poisError.Name = "labelSr_poisError";
      this.labelSr_poisError.Location = new Point(457, 278);
      this.labelSr_poisError.Size = new Size(150, 21);
      this.labelSr_poisError.AutoEllipsis = true;
      this.labelSr_poisError.ForeColor = Color.Red;
      this.labelSr_poisError.Padding = new Padding(0, 0, 0, 0);
      this.labelSr_poisError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxSr_kod
      // 
      this.checkBox_textBoxSr_kod.Name = "checkBox_textBoxSr_kod";
      this.checkBox_textBoxSr_kod.Location = new Point(5, 299);
      this.checkBox_textBoxSr_kod.Size = new Size(150, 21);
      this.checkBox_textBoxSr_kod.Text = "kód PZS odesílatele (SR)";
      this.checkBox_textBoxSr_kod.AutoEllipsis = true;
      this.checkBox_textBoxSr_kod.SetToolTip(@"pokyny: 1. položka určená pouze pro SR 2. přiděluje UDZS");
      this.checkBox_textBoxSr_kod.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxSr_kod.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxSr_kod
      // 
      this.textBoxSr_kod.Name = "textBoxSr_kod";
      this.textBoxSr_kod.Location = new Point(156, 299);
      this.textBoxSr_kod.Size = new Size(300, 21);
      this.textBoxSr_kod.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxSr_kod.SetToolTip(@"pokyny: 1. položka určená pouze pro SR 2. přiděluje UDZS");
      this.textBoxSr_kod.Padding = new Padding(0, 0, 0, 0);
      this.textBoxSr_kod.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelSr_kodError
      // 
      this.labelSr_kodError.Name = "labelSr_kodError";
      this.labelSr_kodError.Location = new Point(457, 299);
      this.labelSr_kodError.Size = new Size(150, 21);
      this.labelSr_kodError.AutoEllipsis = true;
      this.labelSr_kodError.ForeColor = Color.Red;
      this.labelSr_kodError.Padding = new Padding(0, 0, 0, 0);
      this.labelSr_kodError.Margin = new Padding(0, 0, 0, 0);
      // 
      // checkBox_textBoxSr_lekar
      // 
      this.checkBox_textBoxSr_lekar.Name = "checkBox_textBoxSr_lekar";
      this.checkBox_textBoxSr_lekar.Location = new Point(5, 320);
      this.checkBox_textBoxSr_lekar.Size = new Size(150, 21);
      this.checkBox_textBoxSr_lekar.Text = "kód lékaře odesílatele (SR)";
      this.checkBox_textBoxSr_lekar.AutoEllipsis = true;
      this.checkBox_textBoxSr_lekar.SetToolTip(@"pokyny: 1. položka určená pouze pro SR 2. přiděluje UDZS");
      this.checkBox_textBoxSr_lekar.Padding = new Padding(0, 0, 0, 0);
      this.checkBox_textBoxSr_lekar.Margin = new Padding(0, 0, 0, 0);
      // 
      // textBoxSr_lekar
      // 
      this.textBoxSr_lekar.Name = "textBoxSr_lekar";
      this.textBoxSr_lekar.Location = new Point(156, 320);
      this.textBoxSr_lekar.Size = new Size(300, 21);
      this.textBoxSr_lekar.BorderStyle = BorderStyle.FixedSingle;
      this.textBoxSr_lekar.SetToolTip(@"pokyny: 1. položka určená pouze pro SR 2. přiděluje UDZS");
      this.textBoxSr_lekar.Padding = new Padding(0, 0, 0, 0);
      this.textBoxSr_lekar.Margin = new Padding(0, 0, 0, 0);
      // 
      // labelSr_lekarError
      // 
      this.labelSr_lekarError.Name = "labelSr_lekarError";
      this.labelSr_lekarError.Location = new Point(457, 320);
      this.labelSr_lekarError.Size = new Size(150, 21);
      this.labelSr_lekarError.AutoEllipsis = true;
      this.labelSr_lekarError.ForeColor = Color.Red;
      this.labelSr_lekarError.Padding = new Padding(0, 0, 0, 0);
      this.labelSr_lekarError.Margin = new Padding(0, 0, 0, 0);
      // 
      // userControlIsType
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Padding = new Padding(5, 5, 5, 5);
      this.Margin = new Padding(0, 0, 0, 0);
      this.ClientSize = new Size(610, 346);
      this.Name = "userControlIsType";
      this.Text = "userControlIsType";
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// Lists the text of each child control and skips nulls and empty strings, for example "a, b"
    /// when only two controls give any text.
    /// </summary>
    public override string ToString() {
      // Each entry is the control's own ToString, which for WinForms controls gives the type name
      // with its text. The container and every designer field are listed in declaration order, and
      // a null field gives a null entry.
      string[] strs = new string[] {
        this.components == null ? null : this.components.ToString(),
        this.label_linkLabelEx_as == null ? null : this.label_linkLabelEx_as.ToString(),
        this.linkLabelEx_as == null ? null : this.linkLabelEx_as.ToString(),
        this.label_asError == null ? null : this.label_asError.ToString(),
        this.linkLabelEx == null ? null : this.linkLabelEx.ToString(),
        this.dataGridViewTextBoxColumnObsah2 == null ? null : this.dataGridViewTextBoxColumnObsah2.ToString(),
        this.dataGridViewTextBoxColumnTyp == null ? null : this.dataGridViewTextBoxColumnTyp.ToString(),
        this.dataGridViewExOs == null ? null : this.dataGridViewExOs.ToString(),
        this.checkBox_linkLabelExA == null ? null : this.checkBox_linkLabelExA.ToString(),
        this.linkLabelExA == null ? null : this.linkLabelExA.ToString(),
        this.labelAError == null ? null : this.labelAError.ToString(),
        this.linkLabelEx2 == null ? null : this.linkLabelEx2.ToString(),
        this.dataGridViewExAny == null ? null : this.dataGridViewExAny.ToString(),
        this.checkBox_linkLabelExIsAny == null ? null : this.checkBox_linkLabelExIsAny.ToString(),
        this.linkLabelExIsAny == null ? null : this.linkLabelExIsAny.ToString(),
        this.labelIsAnyError == null ? null : this.labelIsAnyError.ToString(),
        this.checkBox_textBoxIco == null ? null : this.checkBox_textBoxIco.ToString(),
        this.textBoxIco == null ? null : this.textBoxIco.ToString(),
        this.labelIcoError == null ? null : this.labelIcoError.ToString(),
        this.checkBox_textBoxIcz == null ? null : this.checkBox_textBoxIcz.ToString(),
        this.textBoxIcz == null ? null : this.textBoxIcz.ToString(),
        this.labelIczError == null ? null : this.labelIczError.ToString(),
        this.checkBox_textBoxIcp == null ? null : this.checkBox_textBoxIcp.ToString(),
        this.textBoxIcp == null ? null : this.textBoxIcp.ToString(),
        this.labelIcpError == null ? null : this.labelIcpError.ToString(),
        this.checkBox_textBoxIcl == null ? null : this.checkBox_textBoxIcl.ToString(),
        this.textBoxIcl == null ? null : this.textBoxIcl.ToString(),
        this.labelIclError == null ? null : this.labelIclError.ToString(),
        this.checkBox_textBoxPcz == null ? null : this.checkBox_textBoxPcz.ToString(),
        this.textBoxPcz == null ? null : this.textBoxPcz.ToString(),
        this.labelPczError == null ? null : this.labelPczError.ToString(),
        this.checkBox_textBoxOddel == null ? null : this.checkBox_textBoxOddel.ToString(),
        this.textBoxOddel == null ? null : this.textBoxOddel.ToString(),
        this.labelOddelError == null ? null : this.labelOddelError.ToString(),
        this.checkBox_textBoxOavl == null ? null : this.checkBox_textBoxOavl.ToString(),
        this.textBoxOavl == null ? null : this.textBoxOavl.ToString(),
        this.labelOavlError == null ? null : this.labelOavlError.ToString(),
        this.checkBox_comboBoxTypedSr_typ == null ? null : this.checkBox_comboBoxTypedSr_typ.ToString(),
        this.comboBoxTypedSr_typ == null ? null : this.comboBoxTypedSr_typ.ToString(),
        this.labelSr_typError == null ? null : this.labelSr_typError.ToString(),
        this.checkBox_textBoxSr_pois == null ? null : this.checkBox_textBoxSr_pois.ToString(),
        this.textBoxSr_pois == null ? null : this.textBoxSr_pois.ToString(),
        this.labelSr_poisError == null ? null : this.labelSr_poisError.ToString(),
        this.checkBox_textBoxSr_kod == null ? null : this.checkBox_textBoxSr_kod.ToString(),
        this.textBoxSr_kod == null ? null : this.textBoxSr_kod.ToString(),
        this.labelSr_kodError == null ? null : this.labelSr_kodError.ToString(),
        this.checkBox_textBoxSr_lekar == null ? null : this.checkBox_textBoxSr_lekar.ToString(),
        this.textBoxSr_lekar == null ? null : this.textBoxSr_lekar.ToString(),
        this.labelSr_lekarError == null ? null : this.labelSr_lekarError.ToString(),
      };
      // Empty entries were filtered out just before, so the result has no doubled separators.
      return LinqUtil.Join(strs.Where(o=>!string.IsNullOrEmpty(o)), ", ");
    }
  }
}
