/*
 * Binds one _lzszzType model to a panel of WinForms controls: a date picker and a time picker
 * gated by checkboxes, two plain text boxes, five checkbox-gated text boxes, and a link that opens
 * a grid over the model's VETA list. BindExact is the entry point. It validates each field, copies
 * model values into the controls, and attaches control handlers once per instance. Those handlers
 * write edits back into the model and refresh the field's error label. It also subscribes to the
 * model's PropertyChanged and VETA.ListChanged events, so changes made elsewhere reach the
 * controls and the link caption. VETA entries are edited in modal FormDialog windows that host
 * UserControlLzszzVetaType editors, and the panel is laid out by VerticalFlowLayout once binding
 * is done.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Linq;
using obvaRel.Controls;
using obvaRel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using Control = System.Windows.Forms.Control;

namespace Dasta4 {
/// <summary>
/// This panel edits one _lzszzType record and opens a dialog for its VETA entries. Optional fields
/// are paired with a checkbox, where unchecked means null in the model.
/// </summary>
public class UserControl_lzszzType: UserControlBaseWithCtx<Ctx> {
/// <summary>
/// Not set in InitializeComponent, so it is null here. ToString passes it to string.Concat, which
/// gives an empty string for null, and the Where filter then drops that part.
/// </summary>
public System.ComponentModel.IContainer components;
/// <summary>
/// Clicking it opens the VETA dialog. Its caption carries the entry count, which BindExact sets and
/// VETA_ListChanged keeps current.
/// </summary>
public obvaRel.Controls.LinkLabelEx linkLabelEx;
/// <summary>
/// The six columns bind by DataPropertyName to same-named properties of the row objects in VETA.
/// InitializeComponent adds them to the grid in this order.
/// </summary>
public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
/// <summary>
/// Configured in InitializeComponent but not added to this panel's Controls, so it first gets a
/// parent when the link click places it in the dialog panel.
/// </summary>
public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
/// <summary>
/// These static hooks are shared by every instance of the panel. Both default to null.
/// </summary>
public static Action<_lzszzType> VETAAdd { get; set; } = null;

public static Func<_lzszzType, lzszzVetaType, Task<bool>> VETARemove { get; set; } = null;


/// <summary>
/// Serves as the field caption. Its Checked state mirrors dat_gen.HasValue, and it also controls
/// whether the picker and the error label are visible.
/// </summary>
public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
public System.Windows.Forms.Label labelDat_genError;
public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
public System.Windows.Forms.Label labelCas_genError;
/// <summary>
/// ver_nclp and ver_ds have a plain label instead of a checkbox, so their text boxes are always
/// enabled and only an empty text makes them null.
/// </summary>
public System.Windows.Forms.Label label_textBoxVer_nclp;
public System.Windows.Forms.TextBox textBoxVer_nclp;
public System.Windows.Forms.Label labelVer_nclpError;
public System.Windows.Forms.Label label_textBoxVer_ds;
public System.Windows.Forms.TextBox textBoxVer_ds;
public System.Windows.Forms.Label labelVer_dsError;
/// <summary>
/// For the five optional text fields, unchecking disables the box but leaves it visible, while
/// unchecking a picker's box hides the picker.
/// </summary>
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
/// BindExact assigns this only after moving the PropertyChanged and ListChanged subscriptions.
/// Assigning it directly skips that step and leaves the controls showing the old values.
/// </summary>
public _lzszzType Model { get; set; }
/// <summary>
/// Set to true at the end of the first BindExact. The attached handlers are closures that read
/// Model when the event fires, so handlers attached once also serve every later model.
/// </summary>
private bool handlersAttached;
/// <summary>
/// The base class validates through this property, so it follows Model and is null until a model is
/// bound.
/// </summary>
public override IValidatable Validatable {
    get {
        return Model;
    }
}
    /// <summary>
    /// Copied into each nested VETA editor, both for edits and for new entries.
    /// </summary>
    public override ValidationProfile Profile { get; set; }
    /// <summary>
    /// After this the controls exist but show designer defaults until Bind or BindExact supplies a
    /// model.
    /// </summary>
    public UserControl_lzszzType() {
        
        InitializeComponent();
    }

    /// <summary>
    /// A model of another type makes the cast throw InvalidCastException. Null passes the cast and,
    /// while nothing is bound yet, returns at BindExact's equality check.
    /// </summary>
    public override void Bind(IValidatable model) {
        BindExact((_lzszzType)model);
    }

    /// <summary>
    /// The order matters: unsubscribe from the old model, assign the new one, fill each field and
    /// attach handlers, subscribe to the new model, then lay out and call OnBound.
    /// </summary>
    public void BindExact(_lzszzType model) {
        // Rebinding the same model returns early. The Click and change handlers below are
        // attached on the first bind only, and binding a different model moves the model
        // subscriptions to it.
        if (Model == model)
            return;

        // Without this step the old model's events would keep updating this panel after a rebind.
        if (Model != null)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            Model.VETA.ListChanged -= VETA_ListChanged;
        }
        Model = model;
        // The sub-entry editor is built on each click. The same grid instance is moved into the
        // dialog's panel rather than copied, so selection and the data source carry over.
        if (!handlersAttached)
        this.linkLabelEx.Click += (o2, e2) =>
        {
            // A fresh host is built on every click, so its Add, Edit and Delete buttons get new
            // handlers each time and none pile up across clicks.
            UserControlDataGridView uc = new UserControlDataGridView { Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };

            // Edit opens only the first selected row. Changes are written straight into the bound
            // object, so closing the dialog with any result keeps them.
            Action edit = () =>
            {
                // With no row selected, Edit and double-click do nothing.
                if (this.dataGridViewExVETA.SelectedRows.Count > 0)
                {
                    // DataBoundItem is the VETA element itself, so the nested editor changes the
                    // list entry in place.
                    lzszzVetaType o = (lzszzVetaType)this.dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                    // Profile and Ctx are passed down so nested editors validate under the same
                    // profile and context as this panel.
                    UserControlLzszzVetaType member = new UserControlLzszzVetaType { Profile = this.Profile, Ctx = this.Ctx };
                    member.BindExact(o);
                    FormDialog dg = new FormDialog(member) { Text = "VETA" };
                    // The dialog result is ignored here, unlike Add, which checks for OK.
                    dg.ShowDialog();
                }
            };

            // Kept in a variable so it can be detached once the dialog closes. Otherwise each link
            // click would add another handler, and one double-click would open several editors.
            System.EventHandler gridDoubleClick = (o, e) => edit();
            this.dataGridViewExVETA.DoubleClick += gridDoubleClick;
            uc.ButtonEdit.Click += (o, e) => edit();

            uc.ButtonAdd.Click += (o, e) =>
            {
                UserControlLzszzVetaType member = new UserControlLzszzVetaType { Profile = this.Profile, Ctx = this.Ctx };
                // The new sub-entry gets its parent before binding, so its editor can validate
                // against the owning record. It is added to VETA only when the dialog returns OK.
                // Cancelling discards it.
                member.BindExact(new lzszzVetaType { __Parent = Model });
                FormDialog dg = new FormDialog(member) { Text = "VETA" };
                // Model is read when the button is clicked, so the entry goes into whichever model
                // is bound at that moment.
                if (dg.ShowDialog() == DialogResult.OK)
                    Model.VETA.Add(member.Model);
            };
            uc.ButtonDelete.Click += (o, e) =>
            {
                // The selected rows are enumerated through Cast, which takes each item from the
                // live collection while Remove shrinks it. Removing a row from a bound grid also
                // removes the item from Model.VETA, which raises ListChanged and refreshes the
                // link caption.
                foreach (DataGridViewRow row in this.dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                {
                    // Removing the row from the grid goes through the grid's data binding to the
                    // VETA list.
                    this.dataGridViewExVETA.Rows.Remove(row);
                }
            };

            // Adding the grid to another control's collection takes it out of this control's
            // collection, since a WinForms control has a single parent. After the dialog it stays
            // in that panel.
            this.dataGridViewExVETA.Dock = DockStyle.Fill;
            // Dock Fill, set just above, makes the grid fill the panel in place of its designer
            // size of 550 by 0.
            uc.PanelDgv.Controls.Add(this.dataGridViewExVETA);
            FormDialog fd = new FormDialog(uc) { Text = "VETA" };
            fd.ShowDialog();
            this.dataGridViewExVETA.DoubleClick -= gridDoubleClick;
        };
        // The grid binds directly to Model.VETA. Adds, deletes and ListChanged all go through this
        // one list.
        this.dataGridViewExVETA.DataSource = this.Model.VETA;
        // Validation runs against the model before any control is filled, so the error label
        // reflects the stored value and not what the picker shows.
        SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
        // Guarded because a null dat_gen would have no Value to assign. Example: a model with
        // dat_gen null leaves the picker holding whatever it showed before.
        if (Model.dat_gen.HasValue)
            this.nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
        // The checkbox, the picker's visibility and HasValue are kept in step. The picker is
        // filled only when a value exists, so an empty field keeps the picker's own default until
        // it is checked.
        checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
        // Picker edits go through NullableDatePickerDat_genChanged, which updates the model, the
        // checkbox and the error label.
        if (!handlersAttached)
            this.nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
        if (!handlersAttached)
        this.checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
        {
            // Checking the box copies the picker's current value into the model. Unchecking it
            // writes null, so an unchecked field is always absent from the model.
            this.labelDat_genError.Visible = this.nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
            // Example: checking the box while the picker shows a date stores that date in dat_gen,
            // even if the user never touched the picker.
            if (checkBox_nullableDatePickerDat_gen.Checked)
            {
                Model.dat_gen = this.nullableDatePickerDat_gen.Value;
                // Moves keyboard focus to the picker, so the user can type straight after checking
                // the box.
                this.nullableDatePickerDat_gen.Select();
            }
            else
                Model.dat_gen = null;
        };
        // This assigns the same state as above, so CheckedChanged does not fire here.
        this.nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
        // cas_gen follows the same steps as dat_gen, using the time picker and its own checkbox
        // and label.
        SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
        if (Model.cas_gen.HasValue)
            this.nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
        checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
        if (!handlersAttached)
            this.nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
        if (!handlersAttached)
        this.checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
        {
            this.labelCas_genError.Visible = this.nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
            if (checkBox_nullableTimePickerCas_gen.Checked)
            {
                Model.cas_gen = this.nullableTimePickerCas_gen.Value;
                this.nullableTimePickerCas_gen.Select();
            }
            else
                Model.cas_gen = null;
        };
        this.nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
        // ver_nclp has no checkbox, so only the text and the validation label are bound here.
        SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
        this.textBoxVer_nclp.Text = Model.ver_nclp;
        if (!handlersAttached)
            this.textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
        // KeyUp also triggers the update, so validation is refreshed on every keystroke as well as
        // on TextChanged.
        if (!handlersAttached)
            this.textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
        SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
        this.textBoxVer_ds.Text = Model.ver_ds;
        if (!handlersAttached)
            this.textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
        if (!handlersAttached)
            this.textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
        // The model is validated before the box is filled. Filling it raises TextChanged only if
        // the text actually changes, and on the first bind the handler is attached after this line.
        SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError); this.textBoxUzivatel.Text = Model.uzivatel;
        // Example on a rebind where the new uzivatel is null: setting Text empties the box, the
        // change method stores null and unchecks the box, and this line keeps it unchecked and
        // disabled.
        checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
        if (!handlersAttached)
            this.textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
        if (!handlersAttached)
            this.textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
        if (!handlersAttached)
        this.checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
        {
            this.labelUzivatelError.Visible = this.textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
            if (checkBox_textBoxUzivatel.Checked)
            {
                Model.uzivatel = this.textBoxUzivatel.Text;
                this.textBoxUzivatel.Select();
            }
            else
                Model.uzivatel = null;
        };
        this.textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
        // cis_klic, e_vsid, e_vsname and e_vsverid repeat the uzivatel steps: validate, fill, sync
        // the checkbox, attach TextChanged, KeyUp and CheckedChanged once, then restate the state.
        SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError); this.textBoxCis_klic.Text = Model.cis_klic;
        checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
        if (!handlersAttached)
            this.textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
        if (!handlersAttached)
            this.textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
        if (!handlersAttached)
        this.checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
        {
            this.labelCis_klicError.Visible = this.textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
            if (checkBox_textBoxCis_klic.Checked)
            {
                Model.cis_klic = this.textBoxCis_klic.Text;
                this.textBoxCis_klic.Select();
            }
            else
                Model.cis_klic = null;
        };
        this.textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
        SetValidationResult(Model.ValidateE_vsid, this.labelE_vsidError); this.textBoxE_vsid.Text = Model.e_vsid;
        checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
        if (!handlersAttached)
            this.textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
        if (!handlersAttached)
            this.textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
        if (!handlersAttached)
        this.checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
        {
            this.labelE_vsidError.Visible = this.textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
            if (checkBox_textBoxE_vsid.Checked)
            {
                Model.e_vsid = this.textBoxE_vsid.Text;
                this.textBoxE_vsid.Select();
            }
            else
                Model.e_vsid = null;
        };
        this.textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
        SetValidationResult(Model.ValidateE_vsname, this.labelE_vsnameError); this.textBoxE_vsname.Text = Model.e_vsname;
        checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
        if (!handlersAttached)
            this.textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
        if (!handlersAttached)
            this.textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
        if (!handlersAttached)
        this.checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
        {
            this.labelE_vsnameError.Visible = this.textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
            if (checkBox_textBoxE_vsname.Checked)
            {
                Model.e_vsname = this.textBoxE_vsname.Text;
                this.textBoxE_vsname.Select();
            }
            else
                Model.e_vsname = null;
        };
        this.textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
        SetValidationResult(Model.ValidateE_vsverid, this.labelE_vsveridError); this.textBoxE_vsverid.Text = Model.e_vsverid;
        checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
        if (!handlersAttached)
            this.textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
        if (!handlersAttached)
            this.textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
        if (!handlersAttached)
        this.checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
        {
            this.labelE_vsveridError.Visible = this.textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
            if (checkBox_textBoxE_vsverid.Checked)
            {
                Model.e_vsverid = this.textBoxE_vsverid.Text;
                this.textBoxE_vsverid.Select();
            }
            else
                Model.e_vsverid = null;
        };
        this.textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
        // Same caption rule as VETA_ListChanged, applied once here because no ListChanged has
        // fired yet for the new list.
        this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
        // The caption shows the entry count only when VETA is non-empty. For example, 3 entries
        // give "VETA (3)", and 0 entries give just "VETA".
        Model.VETA.ListChanged += VETA_ListChanged;
        // Model changes made elsewhere are pushed back into the controls. Writing the text back
        // triggers TextChanged only when the text differs, so an edit does not loop between the
        // model and the box.
        Model.PropertyChanged += Model_PropertyChanged;
        // Set only after every guarded handler above has been attached, so a first bind attaches
        // each handler exactly once.
        handlersAttached = true;

        // Layout runs after every binding step, since checkboxes above have toggled visibility and
        // enablement that the vertical flow must account for.
        VerticalFlowLayout.DoLayout(this);
        // OnBound runs last, once all handlers and values are in place.
        OnBound();

    }
    /// <summary>
    /// Recomputes the caption for every kind of list change, including item edits that leave the
    /// count as it was.
    /// </summary>
    private void VETA_ListChanged(object o, ListChangedEventArgs e)
    {
        this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
    }
    /// <summary>
    /// Called for every ValueChanged of the date picker, including ones caused by BindExact and
    /// Model_PropertyChanged setting Value.
    /// </summary>
    public void NullableDatePickerDat_genChanged()
    {
        Model.dat_gen = this.nullableDatePickerDat_gen.Value;
        // A null value from the picker unchecks the box. That fires the CheckedChanged handler,
        // which hides the picker and sets the model back to null.
        this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
        SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError); ;
    }
    public void NullableTimePickerCas_genChanged()
    {
        // Same steps as the date picker: store the value, check or uncheck the box to match, and
        // validate.
        Model.cas_gen = this.nullableTimePickerCas_gen.Value;
        this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
        SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError); ;
    }
    /// <summary>
    /// Called from both TextChanged and KeyUp, so one keystroke can run it twice. The second run
    /// stores the same text and validates again.
    /// </summary>
    public void TextBoxVer_nclpChanged()
    {
        // An empty text box is stored as null, not "". ver_nclp and ver_ds have no checkbox, so
        // clearing them is their only way to become null.
        Model.ver_nclp = this.textBoxVer_nclp.Text == "" ? null : this.textBoxVer_nclp.Text;
        SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError); ;
    }
    public void TextBoxVer_dsChanged()
    {
        Model.ver_ds = this.textBoxVer_ds.Text == "" ? null : this.textBoxVer_ds.Text;
        SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError); ;
    }
    public void TextBoxUzivatelChanged()
    {
        // Example: deleting the last character leaves "", so uzivatel becomes null and the line
        // below unchecks the box.
        Model.uzivatel = this.textBoxUzivatel.Text == "" ? null : this.textBoxUzivatel.Text;
        // Typing into an optional field checks its box, and clearing it unchecks the box.
        // Unchecking then runs the handler, which writes null and leaves the box disabled.
        this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
        SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError); ;
    }
    public void TextBoxCis_klicChanged()
    {
        // Same empty-means-null rule and checkbox sync as uzivatel.
        Model.cis_klic = this.textBoxCis_klic.Text == "" ? null : this.textBoxCis_klic.Text;
        this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
        SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError); ;
    }
    public void TextBoxE_vsidChanged()
    {
        Model.e_vsid = this.textBoxE_vsid.Text == "" ? null : this.textBoxE_vsid.Text;
        this.checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
        SetValidationResult(Model.ValidateE_vsid, this.labelE_vsidError); ;
    }
    public void TextBoxE_vsnameChanged()
    {
        Model.e_vsname = this.textBoxE_vsname.Text == "" ? null : this.textBoxE_vsname.Text;
        this.checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
        SetValidationResult(Model.ValidateE_vsname, this.labelE_vsnameError); ;
    }
    public void TextBoxE_vsveridChanged()
    {
        Model.e_vsverid = this.textBoxE_vsverid.Text == "" ? null : this.textBoxE_vsverid.Text;
        this.checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
        SetValidationResult(Model.ValidateE_vsverid, this.labelE_vsveridError); ;
    }

    /// <summary>
    /// Controls are created and added first, then configured, all between SuspendLayout and
    /// ResumeLayout(false), so no layout pass runs for each property set. Rows sit 21 pixels apart
    /// (26, 47, 68 up to 194) in columns at x 5, 156 and 457. BindExact then calls
    /// VerticalFlowLayout.DoLayout on the panel.
    /// </summary>
    public void InitializeComponent() {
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
        this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
        this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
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
        // 
        // dataGridViewExVETA
        // 
        this.dataGridViewExVETA.Name = "dataGridViewExVETA";
        this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
        this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
        this.dataGridViewExVETA.AllowUserToAddRows = false;
        this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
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
        this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
        this.dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_nullableDatePickerDat_gen
        // 
        this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
        this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
        this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
        this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
        this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
        this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
        // 
        // nullableDatePickerDat_gen
        // 
        this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
        this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
        this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
        this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
        this.nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelDat_genError
        // 
        this.labelDat_genError.Name = "labelDat_genError";
        this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
        this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
        this.labelDat_genError.AutoEllipsis = true;
        this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
        this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
        this.labelDat_genError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_nullableTimePickerCas_gen
        // 
        this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
        this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
        this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
        this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
        this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
        this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
        // 
        // nullableTimePickerCas_gen
        // 
        this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
        this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
        this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
        this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
        this.nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelCas_genError
        // 
        this.labelCas_genError.Name = "labelCas_genError";
        this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
        this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
        this.labelCas_genError.AutoEllipsis = true;
        this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
        this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
        this.labelCas_genError.Margin = new Padding(0, 0, 0, 0);
        // 
        // label_textBoxVer_nclp
        // 
        this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
        this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
        this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
        this.label_textBoxVer_nclp.Text = "ver_nclp";
        this.label_textBoxVer_nclp.AutoEllipsis = true;
        this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
        this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
        // 
        // textBoxVer_nclp
        // 
        this.textBoxVer_nclp.Name = "textBoxVer_nclp";
        this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
        this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
        this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
        this.textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelVer_nclpError
        // 
        this.labelVer_nclpError.Name = "labelVer_nclpError";
        this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
        this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
        this.labelVer_nclpError.AutoEllipsis = true;
        this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
        this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
        this.labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
        // 
        // label_textBoxVer_ds
        // 
        this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
        this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
        this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
        this.label_textBoxVer_ds.Text = "ver_ds";
        this.label_textBoxVer_ds.AutoEllipsis = true;
        this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
        this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
        // 
        // textBoxVer_ds
        // 
        this.textBoxVer_ds.Name = "textBoxVer_ds";
        this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
        this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
        this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
        this.textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelVer_dsError
        // 
        this.labelVer_dsError.Name = "labelVer_dsError";
        this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
        this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
        this.labelVer_dsError.AutoEllipsis = true;
        this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
        this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
        this.labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxUzivatel
        // 
        this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
        this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
        this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxUzivatel.Text = "uzivatel";
        this.checkBox_textBoxUzivatel.AutoEllipsis = true;
        this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
        // 
        // textBoxUzivatel
        // 
        this.textBoxUzivatel.Name = "textBoxUzivatel";
        this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
        this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
        this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
        this.textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelUzivatelError
        // 
        this.labelUzivatelError.Name = "labelUzivatelError";
        this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
        this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
        this.labelUzivatelError.AutoEllipsis = true;
        this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
        this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
        this.labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxCis_klic
        // 
        this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
        this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
        this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxCis_klic.Text = "cis_klic";
        this.checkBox_textBoxCis_klic.AutoEllipsis = true;
        this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
        // 
        // textBoxCis_klic
        // 
        this.textBoxCis_klic.Name = "textBoxCis_klic";
        this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
        this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
        this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
        this.textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelCis_klicError
        // 
        this.labelCis_klicError.Name = "labelCis_klicError";
        this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
        this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
        this.labelCis_klicError.AutoEllipsis = true;
        this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
        this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
        this.labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxE_vsid
        // 
        this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
        this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
        this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxE_vsid.Text = "e_vsid";
        this.checkBox_textBoxE_vsid.AutoEllipsis = true;
        this.checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
        // 
        // textBoxE_vsid
        // 
        this.textBoxE_vsid.Name = "textBoxE_vsid";
        this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
        this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
        this.textBoxE_vsid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
        this.textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelE_vsidError
        // 
        this.labelE_vsidError.Name = "labelE_vsidError";
        this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
        this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
        this.labelE_vsidError.AutoEllipsis = true;
        this.labelE_vsidError.ForeColor = System.Drawing.Color.Red;
        this.labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
        this.labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxE_vsname
        // 
        this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
        this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
        this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxE_vsname.Text = "e_vsname";
        this.checkBox_textBoxE_vsname.AutoEllipsis = true;
        this.checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
        // 
        // textBoxE_vsname
        // 
        this.textBoxE_vsname.Name = "textBoxE_vsname";
        this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
        this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
        this.textBoxE_vsname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
        this.textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelE_vsnameError
        // 
        this.labelE_vsnameError.Name = "labelE_vsnameError";
        this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
        this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
        this.labelE_vsnameError.AutoEllipsis = true;
        this.labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
        this.labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
        this.labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
        // 
        // checkBox_textBoxE_vsverid
        // 
        this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
        this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
        this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
        this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
        this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
        this.checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
        this.checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
        // 
        // textBoxE_vsverid
        // 
        this.textBoxE_vsverid.Name = "textBoxE_vsverid";
        this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
        this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
        this.textBoxE_vsverid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
        this.textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
        // 
        // labelE_vsveridError
        // 
        this.labelE_vsveridError.Name = "labelE_vsveridError";
        this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
        this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
        this.labelE_vsveridError.AutoEllipsis = true;
        this.labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
        this.labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
        this.labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Padding = new Padding(5, 5, 5, 5);
        this.Margin = new Padding(0, 0, 0, 0);
        this.ClientSize = new System.Drawing.Size(610, 220);
        this.Name = "userControl_lzszzType";
        this.Text = "userControl_lzszzType";
        this.ResumeLayout(false);
    }
    /// <summary>
    /// Joins the ToString text of each listed control with ", ", after the Where filter has removed
    /// empty parts.
    /// </summary>
    public override string ToString() {
        // Empty parts are dropped before joining, so the result has no stray ", " separators.
        return
        LinqUtil.Join((new string[] {
        string.Concat(components),
        linkLabelEx.ToString(),
        dataGridViewTextBoxColumnKlic.ToString(),
        dataGridViewTextBoxColumnN32.ToString(),
        dataGridViewTextBoxColumnN55.ToString(),
        dataGridViewTextBoxColumnPoradi.ToString(),
        dataGridViewTextBoxColumnPlati_od.ToString(),
        dataGridViewTextBoxColumnPlati_do.ToString(),
        dataGridViewExVETA.ToString(),
        checkBox_nullableDatePickerDat_gen.ToString(),
        nullableDatePickerDat_gen.ToString(),
        labelDat_genError.ToString(),
        checkBox_nullableTimePickerCas_gen.ToString(),
        nullableTimePickerCas_gen.ToString(),
        labelCas_genError.ToString(),
        label_textBoxVer_nclp.ToString(),
        textBoxVer_nclp.ToString(),
        labelVer_nclpError.ToString(),
        label_textBoxVer_ds.ToString(),
        textBoxVer_ds.ToString(),
        labelVer_dsError.ToString(),
        checkBox_textBoxUzivatel.ToString(),
        textBoxUzivatel.ToString(),
        labelUzivatelError.ToString(),
        checkBox_textBoxCis_klic.ToString(),
        textBoxCis_klic.ToString(),
        labelCis_klicError.ToString(),
        checkBox_textBoxE_vsid.ToString(),
        textBoxE_vsid.ToString(),
        labelE_vsidError.ToString(),
        checkBox_textBoxE_vsname.ToString(),
        textBoxE_vsname.ToString(),
        labelE_vsnameError.ToString(),
        checkBox_textBoxE_vsverid.ToString(),
        textBoxE_vsverid.ToString(),
        labelE_vsveridError.ToString() }).Where(o => o != ""), ", ");
    }

    /// <summary>
    /// Each branch refreshes the control and its error label for one property. Properties not
    /// listed here, including VETA, are ignored.
    /// </summary>
    void Model_PropertyChanged(object o, PropertyChangedEventArgs e) {
        // Branches are matched by nameof, so renaming a model property keeps its branch in step. A
        // name that matches no branch, including a null name, changes nothing.
        if (e.PropertyName == nameof(_lzszzType.dat_gen)) {
            // The picker is given the nullable value directly, so a null from the model clears it.
            // The checkbox is not updated here.
            this.nullableDatePickerDat_gen.Value = Model.dat_gen;
            // Validation is refreshed after the control is updated, so the error label matches the
            // new model value.
            SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
        } else if (e.PropertyName == nameof(_lzszzType.cas_gen)) {
            this.nullableTimePickerCas_gen.Value = Model.cas_gen;
            SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
        } else if (e.PropertyName == nameof(_lzszzType.ver_nclp)) {
            // Example: if ver_nclp is set to "" elsewhere, the box becomes empty, and if its text
            // changed, TextBoxVer_nclpChanged stores null back into ver_nclp.
            this.textBoxVer_nclp.Text = Model.ver_nclp;
            SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
        } else if (e.PropertyName == nameof(_lzszzType.ver_ds)) {
            this.textBoxVer_ds.Text = Model.ver_ds;
            SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
        } else if (e.PropertyName == nameof(_lzszzType.uzivatel)) {
            // For the optional fields, writing the text can run the change method, which checks or
            // unchecks the box to match the model.
            this.textBoxUzivatel.Text = Model.uzivatel;
            SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
        } else if (e.PropertyName == nameof(_lzszzType.cis_klic)) {
            this.textBoxCis_klic.Text = Model.cis_klic;
            SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
        } else if (e.PropertyName == nameof(_lzszzType.e_vsid)) {
            this.textBoxE_vsid.Text = Model.e_vsid;
            SetValidationResult(Model.ValidateE_vsid, this.labelE_vsidError);
        } else if (e.PropertyName == nameof(_lzszzType.e_vsname)) {
            this.textBoxE_vsname.Text = Model.e_vsname;
            SetValidationResult(Model.ValidateE_vsname, this.labelE_vsnameError);
        } else if (e.PropertyName == nameof(_lzszzType.e_vsverid)) {
            this.textBoxE_vsverid.Text = Model.e_vsverid;
            SetValidationResult(Model.ValidateE_vsverid, this.labelE_vsveridError);
        }
    }

}
}
