/*
 * A WinForms user control edits one _lozdkType model: two optional date and time values, two text
 * fields that are always editable, five optional text fields switched on by checkboxes, and a VETA
 * list of lozdkVetaType records. InitializeComponent creates and places the controls, and
 * BindExact loads the model into them. BindExact also attaches handlers that write edits back to
 * the model and re-run that field's validation. The model's PropertyChanged events push changes
 * made elsewhere back into the controls. The VETA records are edited in a separate dialog opened
 * from the link label, with add, edit and delete buttons and nested editors for single records. A
 * model must be bound after construction before any edit handler has something to write to.
 */
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dasta4
{
#region UserControls
/// <summary>
/// The controls are public fields, so outside code can reach them directly. Model and Profile are
/// the only state the editing handlers read besides the controls themselves.
/// </summary>
public class UserControl_lozdkType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
{
#pragma warning disable CS1591

    /// <summary>
    /// Both hooks are static, so one assignment applies to every instance of this control. Each
    /// takes the section model, and the remove hook also takes the record and returns a task of
    /// bool.
    /// </summary>
    public static Action<_lozdkType> VETAAdd { get; set; }
    public static Func<_lozdkType,lozdkVetaType, System.Threading.Tasks.Task<bool>> VETARemove{ get; set; }

    public System.ComponentModel.IContainer components;
    public obvaRel.Controls.LinkLabelEx linkLabelEx;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
    public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
    public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
    public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
    public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
    public System.Windows.Forms.Label labelDat_genError;
    public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
    public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
    public System.Windows.Forms.Label labelCas_genError;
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
    /// The Model setter only stores the value. Assigning Model directly wires no handlers, and a
    /// later BindExact with that same instance then returns early.
    /// </summary>
    _lozdkType Model_;
    public _lozdkType Model { get { return Model_; } set { Model_ = value; } }
    ValidationProfile Profile_;
    /// <summary>
    /// Base-class validation works on whatever is currently bound, and this is null until a model
    /// has been bound.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }
    /// <summary>
    /// Profile is passed on to every nested record editor created from the VETA dialog, so records
    /// are checked with the same profile as this section.
    /// </summary>
    public override ValidationProfile Profile { get { return Profile_; } set { Profile_ = value; } }
    /// <summary>
    /// Construction only builds the controls. Nothing is loaded or wired to a model until Bind or
    /// BindExact runs.
    /// </summary>
    public UserControl_lozdkType()
    {
        InitializeComponent();
    }
    public override void Bind(IValidatable model)
    {
        // The cast goes through object, so any IValidatable compiles here. A model of another type
        // makes the cast throw InvalidCastException at run time.
        BindExact((_lozdkType)(object)model);
    }
    /// <summary>
    /// Steps run in this order: the VETA link handler, the grid source, each field in layout order,
    /// the link caption, the PropertyChanged hookup, layout, and OnBound.
    /// </summary>
    public void BindExact(_lozdkType model)
    {
        // Re-binding the same instance returns early, so the handlers below are attached once per
        // model. Binding a different model adds another full set of handlers, and the earlier ones
        // stay attached to the controls and the previous model.
        if (Model == model) return;
        // The lambdas below read the Model property when they run, not the parameter. After a
        // later BindExact with another instance, handlers attached now act on that newer instance
        // too.
        Model = model;
        // Each click builds a new list dialog and attaches a fresh DoubleClick handler to the grid.
        // That handler is detached when the dialog closes, so one double-click runs edit once.
        linkLabelEx.Click += (o2, e2) =>
        {
            // A new list panel is built on every click and anchored on all four sides, so it
            // stretches with the dialog that hosts it.
            var u = new obvaRel.Controls.UserControlDataGridView()
            {
                 Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right
            };
            // One action serves both the grid double-click and the Edit button, so both open the
            // same editor for the same row.
            var edit = new Action(() =>
            {
                // Edit acts only on the first selected row. With nothing selected it does nothing.
                if (dataGridViewExVETA.SelectedRows.Count > 0)
                {
                    // DataBoundItem is the list element itself, so the edit dialog changes the
                    // record in place. There is no copy, and no cancel that could undo the change.
                    var lv = (lozdkVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                    // The nested editor receives this control's Profile and Ctx, so a record is
                    // validated in the same context as its parent section.
                    var x = new UserControlLozdkVetaType() { Profile = Profile, Ctx = this.Ctx };
                    x.BindExact(lv);
                    var dialog = new obvaRel.Controls.FormDialog(x) { Text = "VETA" };
                    dialog.ShowDialog();
                }
            });
            // The handler is kept in a variable so the same delegate instance can be removed after
            // the dialog closes. An inline lambda could not be detached.
            var gridDoubleClick = new EventHandler((o,e) => edit());
            dataGridViewExVETA.DoubleClick += gridDoubleClick;
            // The button handlers need no removal, because u and its buttons are created anew for
            // each click and are not reused.
            u.ButtonEdit.Click += (o,e) => edit();
            u.ButtonAdd.Click += (o, e) =>
            {
                var x = new UserControlLozdkVetaType() { Profile = Profile, Ctx = this.Ctx };
                // The new record gets its parent set before binding, so validation inside the
                // child editor can reach this section.
                x.BindExact(new lozdkVetaType { __Parent = this.Model });
                var dialog = new obvaRel.Controls.FormDialog(x) { Text = "VETA" };
                // The record is added only when the dialog returns OK. On cancel the edited object
                // is dropped and Model.VETA stays unchanged.
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.VETA.Add(x.Model);
            };
            // Delete acts on every selected row, unlike edit, and asks for no confirmation. With
            // no selection the loop does nothing.
            u.ButtonDelete.Click += (o, e) =>
            {
                // The selection is copied before the loop. Removing rows while reading
                // SelectedRows directly would change that collection during enumeration.
                foreach (System.Windows.Forms.DataGridViewRow i in dataGridViewExVETA.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
                {
                    // The grid is bound to Model.VETA, so removing a row also removes the record
                    // from the model list. VETARemove is not called here.
                    dataGridViewExVETA.Rows.Remove(i);
                }
            };
            // The grid control is moved out of this panel into the dialog's panel. A control has
            // only one parent, so after the dialog it is not placed back here.
            dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
            u.PanelDgv.Controls.Add(dataGridViewExVETA);
            // ShowDialog blocks, so the removal below runs only after the user closes the list
            // dialog. Its result is ignored because add, edit and delete have already taken effect
            // on Model.VETA.
            new obvaRel.Controls.FormDialog(u) { Text = "VETA" }.ShowDialog();
            dataGridViewExVETA.DoubleClick -= gridDoubleClick;
        };
        // The grid binds to the live list, so additions and removals through the grid or the
        // dialog change Model.VETA directly.
        dataGridViewExVETA.DataSource = Model.VETA;
        // Each field runs the same steps: show the current validation result, load the value, sync
        // the include checkbox, then attach handlers. The handlers are attached after the value is
        // loaded, so loading does not write back to the model.
        SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        // A null date leaves the picker's previous value in place. The picker is then hidden
        // instead of cleared.
        if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
        checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
        // The picker handler is attached before the checkbox handler. Setting Checked from
        // NullableDatePickerDat_genChanged can therefore run the checkbox handler in turn.
        nullableDatePickerDat_gen.ValueChanged += (o,e) => NullableDatePickerDat_genChanged();
        // Ticking the box writes the picker's current value into the model. Unticking sets the
        // model field to null, which omits the optional element.
        checkBox_nullableDatePickerDat_gen.CheckedChanged += (e,o) => 
        {
            // The error label is hidden together with the picker, so an omitted field shows no
            // leftover message from an earlier value.
            labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
            if (checkBox_nullableDatePickerDat_gen.Checked)
            {
                // The picker may still hold a value from before. If the model's date was null at
                // bind time, ticking the box stores whatever the picker last showed.
                Model.dat_gen = nullableDatePickerDat_gen.Value;
                nullableDatePickerDat_gen.Select();
            }
            else Model.dat_gen = null;
        };
        // The same assignment as two lines up, with the order reversed. It runs after the
        // CheckedChanged handler is attached, but the box already holds this value, so no change
        // event fires.
        nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
        // The time value repeats the date steps exactly, using cas_gen, its picker, its checkbox
        // and its error label.
        SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        if (Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
        checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
        nullableTimePickerCas_gen.ValueChanged += (o,e) => NullableTimePickerCas_genChanged();
        checkBox_nullableTimePickerCas_gen.CheckedChanged += (e,o) => 
        {
            labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
            if (checkBox_nullableTimePickerCas_gen.Checked)
            {
                Model.cas_gen = nullableTimePickerCas_gen.Value;
                nullableTimePickerCas_gen.Select();
            }
            else Model.cas_gen = null;
        };
        nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
        // ver_nclp has no checkbox, so its textbox stays enabled and its error label stays
        // visible. A null model value shows as an empty box, because TextBox.Text returns "" after
        // null is assigned.
        SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        textBoxVer_nclp.Text = Model.ver_nclp;
        textBoxVer_nclp.TextChanged += (o,e) => TextBoxVer_nclpChanged();
        // KeyUp calls the same method as TextChanged, so a typed key can run the update twice. The
        // second run stores the same value and validates again.
        textBoxVer_nclp.KeyUp += (o,e) => TextBoxVer_nclpChanged();
        SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        // ver_ds follows the ver_nclp steps: no include checkbox, and empty text is stored as
        // null.
        textBoxVer_ds.Text = Model.ver_ds;
        textBoxVer_ds.TextChanged += (o,e) => TextBoxVer_dsChanged();
        textBoxVer_ds.KeyUp += (o,e) => TextBoxVer_dsChanged();
        SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        textBoxUzivatel.Text = Model.uzivatel;
        // A string field is optional only while it is null. An empty string counts as present
        // here, although the text handlers below turn "" into null.
        checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
        textBoxUzivatel.TextChanged += (o,e) => TextBoxUzivatelChanged();
        textBoxUzivatel.KeyUp += (o,e) => TextBoxUzivatelChanged();
        checkBox_textBoxUzivatel.CheckedChanged += (e,o) => 
        {
            labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
            if (checkBox_textBoxUzivatel.Checked)
            {
                // Ticking copies the current text, even when it is empty. That stores "" in the
                // model, unlike typing, which stores null for empty text.
                Model.uzivatel = textBoxUzivatel.Text;
                textBoxUzivatel.Select();
            }
            else Model.uzivatel = null;
        };
        // The assignment is repeated after the handler is attached. The value is unchanged, so
        // CheckedChanged does not fire.
        textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
        // cis_klic, e_vsid, e_vsname and e_vsverid each repeat the uzivatel steps with their own
        // textbox, checkbox and error label.
        SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        textBoxCis_klic.Text = Model.cis_klic;
        checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
        textBoxCis_klic.TextChanged += (o,e) => TextBoxCis_klicChanged();
        textBoxCis_klic.KeyUp += (o,e) => TextBoxCis_klicChanged();
        checkBox_textBoxCis_klic.CheckedChanged += (e,o) => 
        {
            labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
            if (checkBox_textBoxCis_klic.Checked)
            {
                Model.cis_klic = textBoxCis_klic.Text;
                textBoxCis_klic.Select();
            }
            else Model.cis_klic = null;
        };
        textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
        SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        textBoxE_vsid.Text = Model.e_vsid;
        checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
        textBoxE_vsid.TextChanged += (o,e) => TextBoxE_vsidChanged();
        textBoxE_vsid.KeyUp += (o,e) => TextBoxE_vsidChanged();
        checkBox_textBoxE_vsid.CheckedChanged += (e,o) => 
        {
            labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
            if (checkBox_textBoxE_vsid.Checked)
            {
                Model.e_vsid = textBoxE_vsid.Text;
                textBoxE_vsid.Select();
            }
            else Model.e_vsid = null;
        };
        textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
        SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        textBoxE_vsname.Text = Model.e_vsname;
        checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
        textBoxE_vsname.TextChanged += (o,e) => TextBoxE_vsnameChanged();
        textBoxE_vsname.KeyUp += (o,e) => TextBoxE_vsnameChanged();
        checkBox_textBoxE_vsname.CheckedChanged += (e,o) => 
        {
            labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
            if (checkBox_textBoxE_vsname.Checked)
            {
                Model.e_vsname = textBoxE_vsname.Text;
                textBoxE_vsname.Select();
            }
            else Model.e_vsname = null;
        };
        textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
        SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
        textBoxE_vsverid.Text = Model.e_vsverid;
        checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
        textBoxE_vsverid.TextChanged += (o,e) => TextBoxE_vsveridChanged();
        textBoxE_vsverid.KeyUp += (o,e) => TextBoxE_vsveridChanged();
        checkBox_textBoxE_vsverid.CheckedChanged += (e,o) => 
        {
            labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
            if (checkBox_textBoxE_vsverid.Checked)
            {
                Model.e_vsverid = textBoxE_vsverid.Text;
                textBoxE_vsverid.Select();
            }
            else Model.e_vsverid = null;
        };
        textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
        // The link shows the record count only when there are records. Example: with 3 records it
        // reads "VETA (3)", and with none just "VETA".
        linkLabelEx.Text = $"VETA{(Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "")}";
        // This keeps the link text current for every change to the list, including changes made in
        // the grid and in the dialog.
        Model.VETA.ListChanged += (o,e) => linkLabelEx.Text = $"VETA{(Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "")}";
        // Changes made to the model elsewhere are pushed back into the controls. Setting a
        // control's Text raises TextChanged, which writes the same value back to the model. This
        // loop stops only if the model raises PropertyChanged just for changed values.
        model.PropertyChanged += (o,e) => 
        {
            // Properties are matched by literal name, so a model property renamed without updating
            // these strings stops refreshing its control. Names not listed here, VETA among them,
            // are ignored.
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
                // The checkbox is not set here directly. Example: with "abc" in the box and the
                // model set to null elsewhere, Text becomes "", TextChanged runs
                // TextBoxUzivatelChanged, which stores null and unticks the box. If the box was
                // already empty, no event fires and the checkbox keeps its state.
                textBoxUzivatel.Text = Model.uzivatel;
                SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            }
            else if (e.PropertyName == "cis_klic")
            {
                textBoxCis_klic.Text = Model.cis_klic;
                SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            }
            else if (e.PropertyName == "e_vsid")
            {
                textBoxE_vsid.Text = Model.e_vsid;
                SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            }
            else if (e.PropertyName == "e_vsname")
            {
                textBoxE_vsname.Text = Model.e_vsname;
                SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            }
            else if (e.PropertyName == "e_vsverid")
            {
                textBoxE_vsverid.Text = Model.e_vsverid;
                SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            }
        };
        // Layout runs after all visibility states are set, so hidden pickers are handled
        // correctly.
        obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
        // OnBound is called last, so whatever it triggers sees every control filled, every handler
        // attached and the layout done.
        OnBound();
    }
    /// <summary>
    /// Clearing the picker sets the model to null and unticks the box. The box's handler then
    /// writes null again and hides the picker.
    /// </summary>
    public void NullableDatePickerDat_genChanged()
    {
        // The model is written before the checkbox. The checkbox handler then reads the picker and
        // writes the same value. Example: picking a date while unticked stores it, ticks the box,
        // shows the picker and focuses it.
        Model.dat_gen = nullableDatePickerDat_gen.Value;
        checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
        SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
    }
    /// <summary>
    /// The time picker goes through the same steps as the date picker: first the model, then the
    /// checkbox, then validation.
    /// </summary>
    public void NullableTimePickerCas_genChanged()
    {
        Model.cas_gen = nullableTimePickerCas_gen.Value;
        checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
        SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
    }
    /// <summary>
    /// With no include checkbox, clearing this box does not disable it. The field simply becomes
    /// null and its validation result is refreshed.
    /// </summary>
    public void TextBoxVer_nclpChanged()
    {
        // Empty text is stored as null, so a cleared required field is reported missing instead of
        // present-but-empty.
        Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
        SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
    }
    public void TextBoxVer_dsChanged()
    {
        // Same rule as ver_nclp: "" becomes null before validation.
        Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
        SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
    }
    public void TextBoxUzivatelChanged()
    {
        // Clearing the text unticks the box. Its CheckedChanged handler then sets the field to
        // null again and disables the textbox, so clearing the text makes the optional field
        // excluded.
        Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
        // Typing into an enabled box always ticks it. The order matters: the model is set first,
        // so the CheckedChanged handler reads the same text.
        checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
        // Validation runs on the value left after any checkbox handler has run, so it sees the
        // final null or text.
        SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
    }
    /// <summary>
    /// The remaining four optional text fields use the same three steps and the same order as
    /// uzivatel.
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
    /// Controls are placed in three columns at x 5, 156 and 457, in rows 21 pixels apart starting
    /// at y 26. BindExact later calls VerticalFlowLayout.DoLayout on these starting positions. The
    /// grid is created with height 0 and is left out of this control's Controls. It appears only
    /// after the link moves it into the VETA dialog. Its columns bind by DataPropertyName to the
    /// record properties klic, n32, n55, poradi, plati_od and plati_do.
    /// </summary>
    public void InitializeComponent()
    {
        this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
        this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
        this.checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
        this.nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
        this.labelDat_genError = new System.Windows.Forms.Label();
        this.checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
        this.nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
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
        this.checkBox_textBoxE_vsid = new System.Windows.Forms.CheckBox();
        this.textBoxE_vsid = new System.Windows.Forms.TextBox();
        this.labelE_vsidError = new System.Windows.Forms.Label();
        this.checkBox_textBoxE_vsname = new System.Windows.Forms.CheckBox();
        this.textBoxE_vsname = new System.Windows.Forms.TextBox();
        this.labelE_vsnameError = new System.Windows.Forms.Label();
        this.checkBox_textBoxE_vsverid = new System.Windows.Forms.CheckBox();
        this.textBoxE_vsverid = new System.Windows.Forms.TextBox();
        this.labelE_vsveridError = new System.Windows.Forms.Label();
        this.SuspendLayout();
        this.linkLabelEx.Name = "linkLabelEx";
        this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
        this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
        this.linkLabelEx.Text = "VETA";
        this.linkLabelEx.AutoEllipsis = true;
        this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0);
        this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0);

        this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
        this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
        this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";

        this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
        this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
        this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";

        this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
        this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
        this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";

        this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
        this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
        this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";

        this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
        this.dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
        this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";

        this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
        this.dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
        this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";

        this.dataGridViewExVETA.Name = "dataGridViewExVETA";
        this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
        this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
        this.dataGridViewExVETA.AllowUserToAddRows = false;
        this.dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dataGridViewExVETA.InitDragDropSupport();
        this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumnKlic, this.dataGridViewTextBoxColumnN32, this.dataGridViewTextBoxColumnN55, this.dataGridViewTextBoxColumnPoradi, this.dataGridViewTextBoxColumnPlati_od, this.dataGridViewTextBoxColumnPlati_do});
        this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0);
        this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0);
        this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
        this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
        this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
        this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
        this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
        this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0);
        this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0);

        this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
        this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
        this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
        this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0);
        this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0);
        this.labelDat_genError.Name = "labelDat_genError";
        this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
        this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
        this.labelDat_genError.AutoEllipsis = true;
        this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
        this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0);
        this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0);

        this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
        this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
        this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
        this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
        this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
        this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0);
        this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0);

        this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
        this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
        this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
        this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0);
        this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0);
        this.labelCas_genError.Name = "labelCas_genError";
        this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
        this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
        this.labelCas_genError.AutoEllipsis = true;
        this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
        this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0);
        this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0);
        this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
        this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
        this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
        this.label_textBoxVer_nclp.Text = "ver_nclp";
        this.label_textBoxVer_nclp.AutoEllipsis = true;
        this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0);
        this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0);

        this.textBoxVer_nclp.Name = "textBoxVer_nclp";
        this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
        this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
        this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0);
        this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0);
        this.labelVer_nclpError.Name = "labelVer_nclpError";
        this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
        this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
        this.labelVer_nclpError.AutoEllipsis = true;
        this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
        this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0);
        this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0);
        this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
        this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
        this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
        this.label_textBoxVer_ds.Text = "ver_ds";
        this.label_textBoxVer_ds.AutoEllipsis = true;
        this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0);
        this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0);

        this.textBoxVer_ds.Name = "textBoxVer_ds";
        this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
        this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
        this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0);
        this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0);
        this.labelVer_dsError.Name = "labelVer_dsError";
        this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
        this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
        this.labelVer_dsError.AutoEllipsis = true;
        this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
        this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0);
        this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0);

        this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
        this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
        this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxUzivatel.Text = "uzivatel";
        this.checkBox_textBoxUzivatel.AutoEllipsis = true;
        this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0);
        this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0);

        this.textBoxUzivatel.Name = "textBoxUzivatel";
        this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
        this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
        this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0);
        this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0);
        this.labelUzivatelError.Name = "labelUzivatelError";
        this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
        this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
        this.labelUzivatelError.AutoEllipsis = true;
        this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
        this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0);
        this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0);

        this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
        this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
        this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxCis_klic.Text = "cis_klic";
        this.checkBox_textBoxCis_klic.AutoEllipsis = true;
        this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0);
        this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0);

        this.textBoxCis_klic.Name = "textBoxCis_klic";
        this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
        this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
        this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0);
        this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0);
        this.labelCis_klicError.Name = "labelCis_klicError";
        this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
        this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
        this.labelCis_klicError.AutoEllipsis = true;
        this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
        this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0);
        this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0);

        this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
        this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
        this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxE_vsid.Text = "e_vsid";
        this.checkBox_textBoxE_vsid.AutoEllipsis = true;
        this.checkBox_textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0);
        this.checkBox_textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0);

        this.textBoxE_vsid.Name = "textBoxE_vsid";
        this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
        this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
        this.textBoxE_vsid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0);
        this.textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0);
        this.labelE_vsidError.Name = "labelE_vsidError";
        this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
        this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
        this.labelE_vsidError.AutoEllipsis = true;
        this.labelE_vsidError.ForeColor = System.Drawing.Color.Red;
        this.labelE_vsidError.Padding = new System.Windows.Forms.Padding(0);
        this.labelE_vsidError.Margin = new System.Windows.Forms.Padding(0);

        this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
        this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
        this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxE_vsname.Text = "e_vsname";
        this.checkBox_textBoxE_vsname.AutoEllipsis = true;
        this.checkBox_textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0);
        this.checkBox_textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0);

        this.textBoxE_vsname.Name = "textBoxE_vsname";
        this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
        this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
        this.textBoxE_vsname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0);
        this.textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0);
        this.labelE_vsnameError.Name = "labelE_vsnameError";
        this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
        this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
        this.labelE_vsnameError.AutoEllipsis = true;
        this.labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
        this.labelE_vsnameError.Padding = new System.Windows.Forms.Padding(0);
        this.labelE_vsnameError.Margin = new System.Windows.Forms.Padding(0);

        this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
        this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
        this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
        this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
        this.checkBox_textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0);
        this.checkBox_textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0);

        this.textBoxE_vsverid.Name = "textBoxE_vsverid";
        this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
        this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
        this.textBoxE_vsverid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0);
        this.textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0);
        this.labelE_vsveridError.Name = "labelE_vsveridError";
        this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
        this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
        this.labelE_vsveridError.AutoEllipsis = true;
        this.labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
        this.labelE_vsveridError.Padding = new System.Windows.Forms.Padding(0);
        this.labelE_vsveridError.Margin = new System.Windows.Forms.Padding(0);

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Padding = new System.Windows.Forms.Padding(5);
        this.Margin = new System.Windows.Forms.Padding(0);
        this.ClientSize = new System.Drawing.Size(610, 220);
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
        this.Name = "userControl_lozdkType";
        this.Text = "userControl_lozdkType";
        this.ResumeLayout(false);
    }

    /// <summary>
    /// The text lists every child control's string form, comma-separated, and skips those that
    /// convert to an empty string. A null control such as components yields "" and is left out.
    /// </summary>
    public override string ToString()
    {
        // Concatenating with "" turns a null field into an empty string instead of throwing. Any
        // other field is turned into text by its own ToString. The order follows the field
        // declarations.
        var args = new string[] { "" +components, "" +linkLabelEx, "" +dataGridViewTextBoxColumnKlic, "" +dataGridViewTextBoxColumnN32, "" +dataGridViewTextBoxColumnN55, "" +dataGridViewTextBoxColumnPoradi, "" +dataGridViewTextBoxColumnPlati_od, "" +dataGridViewTextBoxColumnPlati_do, "" +dataGridViewExVETA, "" +checkBox_nullableDatePickerDat_gen, "" +nullableDatePickerDat_gen, "" +labelDat_genError, "" +checkBox_nullableTimePickerCas_gen, "" +nullableTimePickerCas_gen, "" +labelCas_genError, "" +label_textBoxVer_nclp, "" +textBoxVer_nclp, "" +labelVer_nclpError, "" +label_textBoxVer_ds, "" +textBoxVer_ds, "" +labelVer_dsError, "" +checkBox_textBoxUzivatel, "" +textBoxUzivatel, "" +labelUzivatelError, "" +checkBox_textBoxCis_klic, "" +textBoxCis_klic, "" +labelCis_klicError, "" +checkBox_textBoxE_vsid, "" +textBoxE_vsid, "" +labelE_vsidError, "" +checkBox_textBoxE_vsname, "" +textBoxE_vsname, "" +labelE_vsnameError, "" +checkBox_textBoxE_vsverid, "" +textBoxE_vsverid, "" +labelE_vsveridError };
        // The filter drops only exact empty strings. A control whose text form is whitespace is
        // kept.
        return obvaRel.Util.LinqUtil.Join(args.Where(o => o != ""), ", ");
    }
}
#pragma warning restore CS1591
#endregion
}
