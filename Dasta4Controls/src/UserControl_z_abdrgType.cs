/*
 * Edits one _z_abdrgType record in a Windows Forms control. The record has an optional date and
 * time, two optional texts, several optional attributes that each have a presence checkbox, and a
 * VETA list that opens in a grid dialog from a link label. BindExact copies the model into the
 * controls while the loading flag is raised. It wires control events on the first bind only, then
 * listens to the model's PropertyChanged so that changes made elsewhere reach the controls.
 * Control events go through the ...Changed methods, which write the model, keep the checkbox in
 * step and refresh the error label. VETA entries are edited in child dialogs that reuse this
 * control's Ctx and Profile.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using obvaRel.Controls;
using obvaRel.Xsd;
using Dasta4;

namespace Dasta4 {

/// <summary>
/// Bind is the entry point used through the base type. Validatable exposes the bound model, and
/// Profile is the setting handed down to each child VETA editor.
/// </summary>
public class UserControl_z_abdrgType: UserControlBaseWithCtx<Ctx> {

    /// <summary>
    /// Static, so one delegate is shared by every instance of this control; it takes the owning
    /// record.
    /// </summary>
    public static Action<_z_abdrgType> VETAAdd { get; set; }
    /// <summary>
    /// Also static and shared; it receives the record and one VETA entry and returns a
    /// Task&lt;bool&gt;.
    /// </summary>
    public static Func<_z_abdrgType, z_abdrgVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

    /// <summary>
    /// Set by BindExact. Assigning it directly skips all control wiring, and a later BindExact with
    /// that same instance then returns at once.
    /// </summary>
    public _z_abdrgType Model { get; set; }

    /// <summary>
    /// Returns the bound model, or null before the first bind.
    /// </summary>
    public override IValidatable Validatable { get { return Model; } }

    /// <summary>
    /// Handed unchanged to each child VETA editor created by the edit and add handlers.
    /// </summary>
    public override ValidationProfile Profile { get; set; }

    /// <summary>
    /// Builds the controls only; no model data shows until Bind or BindExact runs.
    /// </summary>
    public UserControl_z_abdrgType() { InitializeComponent(); }

    /// <summary>
    /// The cast throws InvalidCastException for a model of any other type; a null reference passes
    /// the cast through to BindExact.
    /// </summary>
    public override void Bind(IValidatable model) {
        BindExact((_z_abdrgType)model);
    }

    /// <summary>
    /// Kept so that the next bind can detach this exact delegate from the model shown before.
    /// </summary>
    System.ComponentModel.PropertyChangedEventHandler modelChanged;
    /// <summary>
    /// True while BindExact pushes model values into controls. The TextChanged, ValueChanged and
    /// CheckedChanged handlers return early while it is set, so loading writes nothing back; the
    /// KeyUp handlers do not check it.
    /// </summary>
    bool loading;
    /// <summary>
    /// The order matters. The old model listener is removed and the flag raised, values and
    /// handlers are set, the flag is lowered, and only then is the new model listener attached,
    /// followed by layout and OnBound.
    /// </summary>
    public void BindExact(_z_abdrgType model) {
        // Binding the same instance again returns early. Any other model is loaded below.
        if (Model == model) return;
        // Handlers are attached at the first bind only and read Model when they run; while a
        // bind loads the values they write nothing back, and a later bind moves the model
        // listener from the model shown before to this one.
        bool attach = Model == null;
        // Without this, changes made elsewhere to the old model would keep rewriting this
        // control's boxes.
        if (Model != null) Model.PropertyChanged -= modelChanged;
        loading = true;
        Model = model;

        // The grid lives in this control but is moved into the dialog's panel on each click, and
        // every click adds edit, add and delete handlers to the new dialog's buttons and, while
        // the dialog is open, a double-click handler to the grid.
        if (attach) linkLabelEx.Click += delegate(object o2, EventArgs e2) {
            // A new panel control is built on each click and anchored on every side, so it grows
            // with the dialog.
            var dialogContent = new UserControlDataGridView() {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom 
                | AnchorStyles.Left | AnchorStyles.Right,
            };

            // Shared by the grid double-click and the Edit button, so both open the same editor.
            Action edit = delegate() {
                // Only the first selected row is edited; with no selection, both triggers do
                // nothing.
                if (dataGridViewExVETA.SelectedRows.Count > 0) {
                    // The grid is bound to Model.VETA, so the selected row's DataBoundItem is the
                    // list entry itself and the dialog edits it in place.
                    var line = (z_abdrgVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                    // The child editor gets this control's Ctx and Profile, so its validation runs
                    // under the same settings.
                    var uc = new UserControlZ_abdrgVetaType();
                    uc.Ctx = Ctx;
                    uc.Profile = Profile;
                    uc.BindExact(line);
                    var dg = new FormDialog(uc) { Text = "VETA" };
                    // Modal: this handler continues only after the child dialog closes.
                    dg.ShowDialog();
                }
            };
            // Each link click adds a DoubleClick handler, which is removed again when the dialog
            // closes.
            System.EventHandler gridDoubleClick = delegate(object o, EventArgs e) { edit(); };
            dataGridViewExVETA.DoubleClick += gridDoubleClick;
            dialogContent.ButtonEdit.Click += delegate(object o, EventArgs e) { edit(); };
            dialogContent.ButtonAdd.Click += delegate(object o, EventArgs e) {
                var uc = new UserControlZ_abdrgVetaType();
                uc.Ctx = Ctx;
                uc.Profile = Profile;
                // The new entry gets its __Parent set to this model before editing, so its own
                // validation can reach the owning record.
                uc.BindExact(new z_abdrgVetaType() { __Parent = Model });
                var dg = new FormDialog(uc) { Text = "VETA" };
                // The entry joins Model.VETA only when the dialog returns OK; any other result
                // discards it.
                if (dg.ShowDialog() == DialogResult.OK) Model.VETA.Add(uc.Model);
            };
            dialogContent.ButtonDelete.Click += delegate(object o, EventArgs e) {
                // Removing a bound row also removes the item from Model.VETA, which raises
                // ListChanged and refreshes the link text.
                foreach (DataGridViewRow r in dataGridViewExVETA.SelectedRows)
                {
                    dataGridViewExVETA.Rows.Remove(r);
                }
            };

            // The grid is never added to this control's own Controls, so it shows only in the
            // dialog. Adding it to the new panel moves it out of whichever panel held it after the
            // previous click.
            dataGridViewExVETA.Dock = DockStyle.Fill;
            dialogContent.PanelDgv.Controls.Add(dataGridViewExVETA);

            // ShowDialog blocks until the dialog closes, so the next line runs only once the user
            // is done.
            new FormDialog(dialogContent) { Text = "VETA" }.ShowDialog();
            dataGridViewExVETA.DoubleClick -= gridDoubleClick;
        };


        // The grid shows the list itself, so adding to or removing from Model.VETA shows up in the
        // grid with no rebind.
        dataGridViewExVETA.DataSource = Model.VETA;

        // Element dat_gen(type1) nullable min0 max1
        SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        // A null date leaves the picker's value as it is; only the checkbox and visibility show
        // the absence.
        if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
        // The picker's visibility follows presence. On the first bind no CheckedChanged handler
        // exists yet, and on later binds the loading flag blocks it.
        checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
        // Ignores the loading writes above; after that, every user change goes to
        // NullableDatePickerDat_genChanged.
        if (attach) nullableDatePickerDat_gen.ValueChanged += delegate(object o, EventArgs e) { if (loading) return; NullableDatePickerDat_genChanged(); };
        // Unchecking stores null in the model, and checking stores whatever the picker holds at
        // that moment.
        if (attach) checkBox_nullableDatePickerDat_gen.CheckedChanged += delegate(object e, EventArgs o) {
            if (loading) return;
            // The error label is hidden along with the picker, so an absent value shows no old
            // error.
            labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
            if (checkBox_nullableDatePickerDat_gen.Checked) {
                Model.dat_gen = nullableDatePickerDat_gen.Value;
                // Moves focus to the picker so the user can set the date right away.
                nullableDatePickerDat_gen.Select();
            } else Model.dat_gen = null;
        };
        // This runs after the handlers are attached; the checkbox was already set at line 81, so
        // the value is the same and CheckedChanged does not fire.
        nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;

        // Element cas_gen(type1) nullable min0 max1
        SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        // Same rule as dat_gen: a null time keeps the picker's previous value.
        if (Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
        checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
        // Routes user edits to NullableTimePickerCas_genChanged once loading is over.
        if (attach) nullableTimePickerCas_gen.ValueChanged += delegate(object o, EventArgs e) { if (loading) return; NullableTimePickerCas_genChanged(); };
        // Same pattern as dat_gen: the checkbox decides between the picker's value and null.
        if (attach) checkBox_nullableTimePickerCas_gen.CheckedChanged += delegate(object e, EventArgs o) {
            if (loading) return;
            // Hides the error label together with the picker when the box is unchecked.
            labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
            if (checkBox_nullableTimePickerCas_gen.Checked) {
                Model.cas_gen = nullableTimePickerCas_gen.Value;
                nullableTimePickerCas_gen.Select();
            } else Model.cas_gen = null;
        };
        nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;

        // Element ver_nclp(type1) nullable min0 max1
        SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        // Setting Text raises TextChanged, which returns early because loading is true.
        textBoxVer_nclp.Text = Model.ver_nclp;
        if (attach) textBoxVer_nclp.TextChanged += delegate(object o, EventArgs e) { if (loading) return; TextBoxVer_nclpChanged(); };
        // KeyUp repeats the TextChanged work, so one keystroke can run the update twice; both
        // calls write the same value.
        if (attach) textBoxVer_nclp.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxVer_nclpChanged(); };

        // Element ver_ds(type1) nullable min0 max1
        SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        // Same pattern as ver_nclp. There is no checkbox, so an empty box is the only way to mark
        // the value absent.
        textBoxVer_ds.Text = Model.ver_ds;
        if (attach) textBoxVer_ds.TextChanged += delegate(object o, EventArgs e) { if (loading) return; TextBoxVer_dsChanged(); };
        if (attach) textBoxVer_ds.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxVer_dsChanged(); };

        // Attribute uzivatel(type2) optional
        SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        // The text is set before the checkbox, so the box already holds the model value when it
        // becomes enabled.
        textBoxUzivatel.Text = Model.uzivatel;
        // An optional attribute counts as present when it is not null; an empty string from the
        // model also counts as present here.
        textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
        if (attach) textBoxUzivatel.TextChanged += delegate(object o, EventArgs e) { if (loading) return; TextBoxUzivatelChanged(); };
        if (attach) textBoxUzivatel.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxUzivatelChanged(); };
        // Checking copies the current text, which may be empty, into the model; unchecking clears
        // it to null while the text box keeps its text.
        if (attach) checkBox_textBoxUzivatel.CheckedChanged += delegate(object e, EventArgs o) {
            if (loading) return;
            // The error label follows the checkbox, as it does for the date and time pickers.
            labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
            if (checkBox_textBoxUzivatel.Checked) {
                Model.uzivatel = textBoxUzivatel.Text;
                textBoxUzivatel.Select();
            } else Model.uzivatel = null;
        };
        // Repeats the state set above. By now the CheckedChanged handler may be attached, but the
        // loading flag still blocks it.
        textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;

        // Attribute cis_klic(type2) optional
        SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        // Same pattern as uzivatel: set the text first, then enable the box and tick the checkbox
        // when the value is not null.
        textBoxCis_klic.Text = Model.cis_klic;
        textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
        if (attach) textBoxCis_klic.TextChanged += delegate(object o, EventArgs e) { if (loading) return; TextBoxCis_klicChanged(); };
        if (attach) textBoxCis_klic.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxCis_klicChanged(); };
        // Checking copies the box's text, which may be empty, into cis_klic; unchecking stores
        // null.
        if (attach) checkBox_textBoxCis_klic.CheckedChanged += delegate(object e, EventArgs o) {
            if (loading) return;
            labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
            if (checkBox_textBoxCis_klic.Checked) {
                Model.cis_klic = textBoxCis_klic.Text;
                textBoxCis_klic.Select();
            } else Model.cis_klic = null;
        };
        textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;

        // Attribute e_vsid(type2) optional
        SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        // e_vsid uses the same order of text, checkbox and handlers as uzivatel.
        textBoxE_vsid.Text = Model.e_vsid;
        textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
        if (attach) textBoxE_vsid.TextChanged += delegate(object o, EventArgs e) { if (loading) return; TextBoxE_vsidChanged(); };
        if (attach) textBoxE_vsid.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxE_vsidChanged(); };
        if (attach) checkBox_textBoxE_vsid.CheckedChanged += delegate(object e, EventArgs o) {
            if (loading) return;
            labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
            if (checkBox_textBoxE_vsid.Checked) {
                Model.e_vsid = textBoxE_vsid.Text;
                textBoxE_vsid.Select();
            } else Model.e_vsid = null;
        };
        textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;

        // Attribute e_vsname(type2) optional
        SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        // e_vsname uses the same pattern.
        textBoxE_vsname.Text = Model.e_vsname;
        textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
        if (attach) textBoxE_vsname.TextChanged += delegate(object o, EventArgs e) { if (loading) return; TextBoxE_vsnameChanged(); };
        if (attach) textBoxE_vsname.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxE_vsnameChanged(); };
        if (attach) checkBox_textBoxE_vsname.CheckedChanged += delegate(object e, EventArgs o) {
            if (loading) return;
            labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
            if (checkBox_textBoxE_vsname.Checked) {
                Model.e_vsname = textBoxE_vsname.Text;
                textBoxE_vsname.Select();
            } else Model.e_vsname = null;
        };
        textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;

        // Attribute e_vsverid(type2) optional
        SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
        // e_vsverid uses the same pattern.
        textBoxE_vsverid.Text = Model.e_vsverid;
        textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
        if (attach) textBoxE_vsverid.TextChanged += delegate(object o, EventArgs e) { if (loading) return; TextBoxE_vsveridChanged(); };
        if (attach) textBoxE_vsverid.KeyUp += delegate(object o, KeyEventArgs e) { TextBoxE_vsveridChanged(); };
        if (attach) checkBox_textBoxE_vsverid.CheckedChanged += delegate(object e, EventArgs o) {
            if (loading) return;
            labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
            if (checkBox_textBoxE_vsverid.Checked) {
                Model.e_vsverid = textBoxE_vsverid.Text;
                textBoxE_vsverid.Select();
            } else Model.e_vsverid = null;
        };
        textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;

        // Shows the entry count only when the list has entries, for example "VETA (3)"; an empty
        // list shows just "VETA".
        linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
        // Added at every bind, not only the first. It reads Model when it runs, so the text counts
        // the list of whichever model is bound at that moment.
        Model.VETA.ListChanged += delegate(object o, System.ComponentModel.ListChangedEventArgs e) { linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : ""); };
        // From here on, control events write to the model again.
        loading = false;
        // The handler is attached to the parameter, which is the same object as Model, since Model
        // was assigned from it above.
        model.PropertyChanged += modelChanged = delegate(object o, System.ComponentModel.PropertyChangedEventArgs e) {
                // Names match by exact string; a change to VETA or to any other property is
                // ignored here.
                if (e.PropertyName == "dat_gen") {

                    // Writing the value back to the control raises its change event, which writes
                    // the same value to the model again; the loop ends only if the model raises no
                    // event for an unchanged value.
                    nullableDatePickerDat_gen.Value = Model.dat_gen;
                    // Validation is refreshed after the control shows the new value.
                    SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                } else if (e.PropertyName == "cas_gen") {

                    // Passes the nullable value straight to the picker, unlike the bind step,
                    // which skips null.
                    nullableTimePickerCas_gen.Value = Model.cas_gen;
                    SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                } else if (e.PropertyName == "ver_nclp") {

                    // Setting the text to null shows an empty box, and TextChanged then turns the
                    // empty text back into null.
                    textBoxVer_nclp.Text = Model.ver_nclp;
                    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                } else if (e.PropertyName == "ver_ds") {

                    textBoxVer_ds.Text = Model.ver_ds;
                    SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                } else if (e.PropertyName == "uzivatel") {

                    // Updates the text only. The checkbox catches up through TextChanged, which
                    // calls TextBoxUzivatelChanged.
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

                    // Each branch shows the value first and then refreshes its error label.
                    textBoxE_vsverid.Text = Model.e_vsverid;
                    SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
                }
        };

        // Layout runs after every control's visibility has been set from the model, so hidden
        // pickers take up no space.
        VerticalFlowLayout.DoLayout(this);
        // OnBound is called last, after the model, controls and handlers are all in place.
        OnBound();
    }

    // Element dat_gen(type1) nullable min0 max1
    public void NullableDatePickerDat_genChanged() {
        // The picker's nullable Value goes straight into the model, so a picker holding null marks
        // dat_gen as absent.
        Model.dat_gen = nullableDatePickerDat_gen.Value;
        // Setting Checked raises CheckedChanged when it changes, which writes the model again and
        // may move focus to the picker.
        checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
        // Runs after the model write, so the label reflects the new value.
        SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
    }

    // Element cas_gen(type1) nullable min0 max1
    public void NullableTimePickerCas_genChanged() {
        // Same steps as the date picker: write the model, sync the checkbox, then revalidate.
        Model.cas_gen = nullableTimePickerCas_gen.Value;
        checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
        SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
    }

    // Element ver_nclp(type1) nullable min0 max1
    public void TextBoxVer_nclpChanged() {
        // An empty text box becomes null, so an optional element with no text is stored as absent,
        // not as an empty string.
        Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
        SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
    }

    // Element ver_ds(type1) nullable min0 max1
    public void TextBoxVer_dsChanged() {
        // Example: clearing the box stores null, and typing "1" stores "1".
        Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
        SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
    }

    // Attribute uzivatel(type2) optional
    public void TextBoxUzivatelChanged() {
        // Example: the text "abc" stores "abc" and keeps the checkbox ticked. Clearing the box
        // stores null, and the unticked checkbox then disables the box through CheckedChanged.
        Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
        // Typing into an unchecked, disabled box cannot happen, so this mainly unchecks the box
        // when the text is cleared or changed from code.
        checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
        SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
    }

    // Attribute cis_klic(type2) optional
    public void TextBoxCis_klicChanged() {
        // Same steps as TextBoxUzivatelChanged, applied to cis_klic.
        Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
        checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
        SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
    }

    // Attribute e_vsid(type2) optional
    public void TextBoxE_vsidChanged() {
        // Same steps, applied to e_vsid.
        Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
        checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
        SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
    }

    // Attribute e_vsname(type2) optional
    public void TextBoxE_vsnameChanged() {
        // Same steps, applied to e_vsname.
        Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
        checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
        SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
    }

    // Attribute e_vsverid(type2) optional
    public void TextBoxE_vsveridChanged() {
        // Same steps, applied to e_vsverid.
        Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
        checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
        SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// InitializeComponent does not assign it, so ToString skips it while it is null.
    /// </summary>
    public System.ComponentModel.IContainer components;
    /// <summary>
    /// Its click opens the VETA dialog, and its text shows the entry count.
    /// </summary>
    public LinkLabelEx linkLabelEx;

    /// <summary>
    /// Each column binds by DataPropertyName to the property of the same name on the
    /// z_abdrgVetaType rows.
    /// </summary>
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
    public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
    /// <summary>
    /// Has no parent until the first link click, because InitializeComponent does not add it to
    /// this control; its designer height is 0.
    /// </summary>
    public DataGridViewEx dataGridViewExVETA;

    /// <summary>
    /// Each checkbox marks presence, the picker or box beside it holds the value, and the red label
    /// beside that shows the validation result.
    /// </summary>
    public CheckBox checkBox_nullableDatePickerDat_gen;
    public NullableDatePicker nullableDatePickerDat_gen;
    public Label labelDat_genError;
    public CheckBox checkBox_nullableTimePickerCas_gen;
    public NullableTimePicker nullableTimePickerCas_gen;
    public Label labelCas_genError;
    /// <summary>
    /// ver_nclp and ver_ds have plain labels rather than checkboxes, since their presence follows
    /// from empty text.
    /// </summary>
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
    /// Creates every control and adds all but the grid to this control. Rows sit 21 pixels apart,
    /// from y 26 down to 194. In each row the checkbox or label spans x 5 to 155, the input 156 to
    /// 456, and the error label starts at 457.
    /// </summary>
    public void InitializeComponent() {
        linkLabelEx = new LinkLabelEx();
        this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
        dataGridViewExVETA = new DataGridViewEx();
        checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
        nullableDatePickerDat_gen = new NullableDatePicker();
        labelDat_genError = new System.Windows.Forms.Label();
        checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
        nullableTimePickerCas_gen = new NullableTimePicker();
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

        this.Controls.Add(linkLabelEx);
        this.Controls.Add(checkBox_nullableDatePickerDat_gen);
        this.Controls.Add(nullableDatePickerDat_gen);
        this.Controls.Add(labelDat_genError);
        this.Controls.Add(checkBox_nullableTimePickerCas_gen);
        this.Controls.Add(nullableTimePickerCas_gen);
        this.Controls.Add(labelCas_genError);
        this.Controls.Add(label_textBoxVer_nclp);
        this.Controls.Add(textBoxVer_nclp);
        this.Controls.Add(labelVer_nclpError);
        this.Controls.Add(label_textBoxVer_ds);
        this.Controls.Add(textBoxVer_ds);
        this.Controls.Add(labelVer_dsError);
        this.Controls.Add(checkBox_textBoxUzivatel);
        this.Controls.Add(textBoxUzivatel);
        this.Controls.Add(labelUzivatelError);
        this.Controls.Add(checkBox_textBoxCis_klic);
        this.Controls.Add(textBoxCis_klic);
        this.Controls.Add(labelCis_klicError);
        this.Controls.Add(checkBox_textBoxE_vsid);
        this.Controls.Add(textBoxE_vsid);
        this.Controls.Add(labelE_vsidError);
        this.Controls.Add(checkBox_textBoxE_vsname);
        this.Controls.Add(textBoxE_vsname);
        this.Controls.Add(labelE_vsnameError);
        this.Controls.Add(checkBox_textBoxE_vsverid);
        this.Controls.Add(textBoxE_vsverid);
        this.Controls.Add(labelE_vsveridError);

        linkLabelEx.Name = "linkLabelEx";
        linkLabelEx.Location = new System.Drawing.Point(5, 5);
        linkLabelEx.Size = new System.Drawing.Size(300, 21);
        linkLabelEx.Text = "VETA";
        linkLabelEx.AutoEllipsis = true;
        linkLabelEx.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        linkLabelEx.Margin = new System.Windows.Forms.Padding(0,0,0,0);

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
        dataGridViewExVETA.Name = "dataGridViewExVETA";
        dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
        dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
        dataGridViewExVETA.AllowUserToAddRows = false;
        dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        dataGridViewExVETA.InitDragDropSupport();
        dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
this.dataGridViewTextBoxColumnKlic, this.dataGridViewTextBoxColumnN32, this.dataGridViewTextBoxColumnN55, this.dataGridViewTextBoxColumnPoradi, this.dataGridViewTextBoxColumnPlati_od, this.dataGridViewTextBoxColumnPlati_do});
        dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0,0,0,0);

        checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
        checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
        checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
        checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
        checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
        checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
        nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
        nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
        nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        labelDat_genError.Name = "labelDat_genError";
        labelDat_genError.Location = new System.Drawing.Point(457, 26);
        labelDat_genError.Size = new System.Drawing.Size(150, 21);
        labelDat_genError.AutoEllipsis = true;
        labelDat_genError.ForeColor = System.Drawing.Color.Red;
        labelDat_genError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        labelDat_genError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

        checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
        checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
        checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
        checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
        checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
        checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
        nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
        nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
        nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        labelCas_genError.Name = "labelCas_genError";
        labelCas_genError.Location = new System.Drawing.Point(457, 47);
        labelCas_genError.Size = new System.Drawing.Size(150, 21);
        labelCas_genError.AutoEllipsis = true;
        labelCas_genError.ForeColor = System.Drawing.Color.Red;
        labelCas_genError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        labelCas_genError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

        label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
        label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
        label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
        label_textBoxVer_nclp.Text = "ver_nclp";
        label_textBoxVer_nclp.AutoEllipsis = true;
        label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        textBoxVer_nclp.Name = "textBoxVer_nclp";
        textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
        textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
        textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
        textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        labelVer_nclpError.Name = "labelVer_nclpError";
        labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
        labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
        labelVer_nclpError.AutoEllipsis = true;
        labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
        labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

        label_textBoxVer_ds.Name = "label_textBoxVer_ds";
        label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
        label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
        label_textBoxVer_ds.Text = "ver_ds";
        label_textBoxVer_ds.AutoEllipsis = true;
        label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        textBoxVer_ds.Name = "textBoxVer_ds";
        textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
        textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
        textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
        textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        labelVer_dsError.Name = "labelVer_dsError";
        labelVer_dsError.Location = new System.Drawing.Point(457, 89);
        labelVer_dsError.Size = new System.Drawing.Size(150, 21);
        labelVer_dsError.AutoEllipsis = true;
        labelVer_dsError.ForeColor = System.Drawing.Color.Red;
        labelVer_dsError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        labelVer_dsError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

        checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
        checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
        checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
        checkBox_textBoxUzivatel.Text = "uzivatel";
        checkBox_textBoxUzivatel.AutoEllipsis = true;
        checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        textBoxUzivatel.Name = "textBoxUzivatel";
        textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
        textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
        textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
        textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        labelUzivatelError.Name = "labelUzivatelError";
        labelUzivatelError.Location = new System.Drawing.Point(457, 110);
        labelUzivatelError.Size = new System.Drawing.Size(150, 21);
        labelUzivatelError.AutoEllipsis = true;
        labelUzivatelError.ForeColor = System.Drawing.Color.Red;
        labelUzivatelError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        labelUzivatelError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

        checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
        checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
        checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
        checkBox_textBoxCis_klic.Text = "cis_klic";
        checkBox_textBoxCis_klic.AutoEllipsis = true;
        checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        textBoxCis_klic.Name = "textBoxCis_klic";
        textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
        textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
        textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
        textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        labelCis_klicError.Name = "labelCis_klicError";
        labelCis_klicError.Location = new System.Drawing.Point(457, 131);
        labelCis_klicError.Size = new System.Drawing.Size(150, 21);
        labelCis_klicError.AutoEllipsis = true;
        labelCis_klicError.ForeColor = System.Drawing.Color.Red;
        labelCis_klicError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        labelCis_klicError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

        checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
        checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
        checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
        checkBox_textBoxE_vsid.Text = "e_vsid";
        checkBox_textBoxE_vsid.AutoEllipsis = true;
        checkBox_textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        checkBox_textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        textBoxE_vsid.Name = "textBoxE_vsid";
        textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
        textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
        textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
        textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        labelE_vsidError.Name = "labelE_vsidError";
        labelE_vsidError.Location = new System.Drawing.Point(457, 152);
        labelE_vsidError.Size = new System.Drawing.Size(150, 21);
        labelE_vsidError.AutoEllipsis = true;
        labelE_vsidError.ForeColor = System.Drawing.Color.Red;
        labelE_vsidError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        labelE_vsidError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

        checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
        checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
        checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
        checkBox_textBoxE_vsname.Text = "e_vsname";
        checkBox_textBoxE_vsname.AutoEllipsis = true;
        checkBox_textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        checkBox_textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        textBoxE_vsname.Name = "textBoxE_vsname";
        textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
        textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
        textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
        textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        labelE_vsnameError.Name = "labelE_vsnameError";
        labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
        labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
        labelE_vsnameError.AutoEllipsis = true;
        labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
        labelE_vsnameError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        labelE_vsnameError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

        checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
        checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
        checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
        checkBox_textBoxE_vsverid.Text = "e_vsverid";
        checkBox_textBoxE_vsverid.AutoEllipsis = true;
        checkBox_textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        checkBox_textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        textBoxE_vsverid.Name = "textBoxE_vsverid";
        textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
        textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
        textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
        textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        labelE_vsveridError.Name = "labelE_vsveridError";
        labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
        labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
        labelE_vsveridError.AutoEllipsis = true;
        labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
        labelE_vsveridError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
        labelE_vsveridError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
        this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
        this.ClientSize = new System.Drawing.Size(610, 220);
        this.Name = "userControl_z_abdrgType";
        this.Text = "userControl_z_abdrgType";
        this.ResumeLayout(false);
    }

    /// <summary>
    /// Joins the string forms of all the control fields, in the order they are declared.
    /// </summary>
    public override string ToString() {
        var res = new Object[] { components, linkLabelEx, dataGridViewTextBoxColumnKlic, dataGridViewTextBoxColumnN32, dataGridViewTextBoxColumnN55, dataGridViewTextBoxColumnPoradi, dataGridViewTextBoxColumnPlati_od, dataGridViewTextBoxColumnPlati_do, dataGridViewExVETA, checkBox_nullableDatePickerDat_gen, nullableDatePickerDat_gen, labelDat_genError, checkBox_nullableTimePickerCas_gen, nullableTimePickerCas_gen, labelCas_genError, label_textBoxVer_nclp, textBoxVer_nclp, labelVer_nclpError, label_textBoxVer_ds, textBoxVer_ds, labelVer_dsError, checkBox_textBoxUzivatel, textBoxUzivatel, labelUzivatelError, checkBox_textBoxCis_klic, textBoxCis_klic, labelCis_klicError, checkBox_textBoxE_vsid, textBoxE_vsid, labelE_vsidError, checkBox_textBoxE_vsname, textBoxE_vsname, labelE_vsnameError, checkBox_textBoxE_vsverid, textBoxE_vsverid, labelE_vsveridError};
        // Drops null entries and entries whose text is empty, then joins the rest with ", ".
        return obvaRel.Util.LinqUtil.Join(res.Where(o => o != null && o.ToString() != ""), ", ");
    }

    #endregion

}

}
