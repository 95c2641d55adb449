/*
 * A WinForms editor that binds one _enahradyType model to its form controls and keeps the two in
 * step. BindExact must run after construction: it copies the model's values into the controls,
 * attaches handlers that write edits back to the model and rerun validation, and subscribes to the
 * model's PropertyChanged so outside changes reach the controls. For the date, time and five
 * optional text fields, a checkbox mirrors whether the model value is non-null; unchecking it
 * stores null. ver_nclp and ver_ds have no checkbox and store null when their text is empty. The
 * VETA list is edited in a grid dialog opened from a link label whose text shows the item count.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Controls;
///<summary> enahradyType </summary>
namespace Dasta4	 {
    public partial class UserControl_enahradyType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
        public static Action <_enahradyType> VETAAdd   { get; set; }
        public static Func<_enahradyType, enahradyVetaType, Task<bool>> VETARemove   { get; set; }
        public _enahradyType Model          { get; set; }
        /// <summary>
        /// Validation in the base class runs against whatever model is bound, so this is null until
        /// BindExact has run.
        /// </summary>
        public override IValidatable Validatable    => Model;
        /// <summary>
        /// Each item editor opened from the VETA dialog gets this profile, so it uses the same
        /// validation profile.
        /// </summary>
        public override ValidationProfile Profile    { get; set; }

    /// <summary>
    /// The constructor only builds and places the controls; Model stays null until Bind or
    /// BindExact is called.
    /// </summary>
    public UserControl_enahradyType() {
        InitializeComponent();
    }
    /// <summary>
    /// The cast throws InvalidCastException if the model is any other type.
    /// </summary>
    public override void Bind(IValidatable model) {
        BindExact((_enahradyType)model);
    }
    public void BindExact(_enahradyType model) {
        // Binding the same instance again returns at once, so its handlers are not attached a
        // second time.
        if (Model == model) return;
        Model = model;
        // The list dialog is built fresh on every click, but the grid is a field of this control.
        // Each click moves the same grid into the new dialog's panel and adds a DoubleClick
        // handler to it, which is removed again when the dialog closes.
        linkLabelEx.Click += (o2, e2) =>
        {
            // The wrapper supplies the panel and the Add, Edit and Delete buttons, and its anchors
            // let it stretch with the dialog.
            var dg = new UserControlDataGridView()
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            // Does nothing when no row is selected; otherwise it hands the first selected row's
            // bound item to a new editor that shares this control's Profile and Ctx. The dialog
            // result is not checked here.
            Action edit = () =>
            {
                if (dataGridViewExVETA.SelectedRows.Count > 0)
                {
                    enahradyVetaType vetaType = (enahradyVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                    var u = new UserControlEnahradyVetaType() { Profile = Profile, Ctx = Ctx };
                    u.BindExact(vetaType);
                    var fd = new FormDialog(u) { Text = "VETA" };
                    fd.ShowDialog();
                }
            };
            // The lambda is kept in a variable because an event handler can only be detached
            // through the same delegate instance.
            System.EventHandler gridDoubleClick = (o, e) => edit();
            dataGridViewExVETA.DoubleClick += gridDoubleClick;
            // The Edit button and a double-click on the grid both run the same action.
            dg.ButtonEdit.Click += (o, e) => edit();
            dg.ButtonAdd.Click += (o, e) =>
            {
                var u = new UserControlEnahradyVetaType() { Profile = Profile, Ctx = Ctx };
                // The new item gets its __Parent before it is edited, so the editor sees it
                // attached to this model.
                u.BindExact(new enahradyVetaType() { __Parent = Model    });
                var fd = new FormDialog(u) { Text = "VETA" };
                // The item is added only when the dialog returns OK, so Cancel discards it. The
                // add raises ListChanged, which refreshes the link label's count.
                if (fd.ShowDialog() == DialogResult.OK) Model.VETA.Add(u.Model);
            };
            dg.ButtonDelete.Click += (o, e) =>
            {
                // Every selected row is removed, because the grid uses full-row selection and may
                // have several rows selected.
                foreach (DataGridViewRow dataGridViewRow in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                {
                    dataGridViewExVETA.Rows.Remove(dataGridViewRow);
                }
            };
            // The grid's designer height is 0, so without Fill it would not be visible inside the
            // panel.
            dataGridViewExVETA.Dock = DockStyle.Fill;
            dg.PanelDgv.Controls.Add(dataGridViewExVETA);
            var fdList = new FormDialog(dg) { Text = "VETA" };
            // ShowDialog blocks until the list dialog closes, so the handler below is detached
            // only after the user has finished.
            fdList.ShowDialog();
            dataGridViewExVETA.DoubleClick -= gridDoubleClick;
        };
        // The grid's columns read item properties through their DataPropertyName values, for
        // example klic and nazev.
        dataGridViewExVETA.DataSource = Model    .VETA;
        // Validation messages are shown straight away, before the user edits anything.
        SetValidationResult(Model    .ValidateDat_gen, labelDat_genError);
        // When dat_gen is null the picker keeps its current value, and that value is what checking
        // the box later writes into the model.
        if (Model    .dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
        // This runs before CheckedChanged is attached, so the first sync writes nothing back to
        // the model.
        checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
        nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
        checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
        {
            labelDat_genError.Visible =nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
            // Checking the box copies the picker's value into the model and moves focus to the
            // picker. Unchecking hides the picker and its error label and stores null.
            if (checkBox_nullableDatePickerDat_gen.Checked) { Model.dat_gen = nullableDatePickerDat_gen.Value;nullableDatePickerDat_gen.Select(); } 
            else Model.dat_gen = null;
        };
        // The same values were assigned before the handler was attached, so this assignment leaves
        // Checked unchanged and raises no CheckedChanged.
        checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
        SetValidationResult(Model    .ValidateCas_gen, labelCas_genError);
        if (Model    .cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
        checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
        nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
        checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
        {
            labelCas_genError.Visible =nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
            if (checkBox_nullableTimePickerCas_gen.Checked) { Model.cas_gen = nullableTimePickerCas_gen.Value;nullableTimePickerCas_gen.Select(); } 
            else Model.cas_gen = null;
        };
        checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
        SetValidationResult(Model    .ValidateVer_nclp, labelVer_nclpError);
        // No checkbox gates this field; TextBoxVer_nclpChanged maps empty text to null.
        textBoxVer_nclp.Text = Model    .ver_nclp;
        textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
        // Both TextChanged and KeyUp call the handler, so a keystroke can run it twice. The second
        // run writes the same value and validates again.
        textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
        SetValidationResult(Model    .ValidateVer_ds, labelVer_dsError);
        textBoxVer_ds.Text = Model    .ver_ds;
        textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
        textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
        SetValidationResult(Model    .ValidateUzivatel, labelUzivatelError);
        textBoxUzivatel.Text = Model    .uzivatel;
        // A value of "" counts as present here and checks the box. Typing, however, stores empty
        // text as null.
        checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model    .uzivatel != null;
        textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
        textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
        checkBox_textBoxUzivatel.CheckedChanged += (e, o) => 
        {
            // Unchecking disables the box and sets the model value to null, but the text stays in
            // the box.
            labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
            if (checkBox_textBoxUzivatel.Checked) { Model.uzivatel = textBoxUzivatel.Text; textBoxUzivatel.Select(); } 
            else Model.uzivatel = null;
        };
        textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
        SetValidationResult(Model    .ValidateCis_klic, labelCis_klicError);
        textBoxCis_klic.Text = Model    .cis_klic;
        checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model    .cis_klic != null;
        textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
        textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
        checkBox_textBoxCis_klic.CheckedChanged += (e, o) => 
        {
            labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
            if (checkBox_textBoxCis_klic.Checked) { Model.cis_klic = textBoxCis_klic.Text; textBoxCis_klic.Select(); } 
            else Model.cis_klic = null;
        };
        textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
        SetValidationResult(Model    .ValidateE_vsid, labelE_vsidError);
        textBoxE_vsid.Text = Model    .e_vsid;
        checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model    .e_vsid != null;
        textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
        textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
        checkBox_textBoxE_vsid.CheckedChanged += (e, o) => 
        {
            labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
            if (checkBox_textBoxE_vsid.Checked) { Model.e_vsid = textBoxE_vsid.Text; textBoxE_vsid.Select(); } 
            else Model.e_vsid = null;
        };
        textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
        SetValidationResult(Model    .ValidateE_vsname, labelE_vsnameError);
        textBoxE_vsname.Text = Model    .e_vsname;
        checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model    .e_vsname != null;
        textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
        textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
        checkBox_textBoxE_vsname.CheckedChanged += (e, o) => 
        {
            labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
            if (checkBox_textBoxE_vsname.Checked) { Model.e_vsname = textBoxE_vsname.Text; textBoxE_vsname.Select(); } 
            else Model.e_vsname = null;
        };
        textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
        SetValidationResult(Model    .ValidateE_vsverid, labelE_vsveridError);
        textBoxE_vsverid.Text = Model    .e_vsverid;
        checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model    .e_vsverid != null;
        textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
        textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
        checkBox_textBoxE_vsverid.CheckedChanged += (e, o) => 
        {
            labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
            if (checkBox_textBoxE_vsverid.Checked) { Model.e_vsverid = textBoxE_vsverid.Text; textBoxE_vsverid.Select(); } 
            else Model.e_vsverid = null;
        };
        textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
        // With three items the label reads "VETA (3)"; with an empty list it reads just "VETA".
        linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
        // ListChanged fires on adds, removals and item changes, so the count stays current while
        // the list dialog is open.
        Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
        ((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
        {
            // The cases match property names as strings, so each must equal the model's property
            // name exactly. Each case pushes the new value into its control and refreshes that
            // field's error label.
            if (e.PropertyName == "dat_gen")
            {
                nullableDatePickerDat_gen.Value = Model.dat_gen;
                SetValidationResult(Model    .ValidateDat_gen, labelDat_genError);
            }
            else if (e.PropertyName == "cas_gen")
            {
                nullableTimePickerCas_gen.Value = Model.cas_gen;
                SetValidationResult(Model    .ValidateCas_gen, labelCas_genError);
            }
            else if (e.PropertyName == "ver_nclp")
            {
                textBoxVer_nclp.Text = Model.ver_nclp;
                SetValidationResult(Model    .ValidateVer_nclp, labelVer_nclpError);
            }
            else if (e.PropertyName == "ver_ds")
            {
                textBoxVer_ds.Text = Model.ver_ds;
                SetValidationResult(Model    .ValidateVer_ds, labelVer_dsError);
            }
            else if (e.PropertyName == "uzivatel")
            {
                textBoxUzivatel.Text = Model.uzivatel;
                SetValidationResult(Model    .ValidateUzivatel, labelUzivatelError);
            }
            else if (e.PropertyName == "cis_klic")
            {
                textBoxCis_klic.Text = Model.cis_klic;
                SetValidationResult(Model    .ValidateCis_klic, labelCis_klicError);
            }
            else if (e.PropertyName == "e_vsid")
            {
                textBoxE_vsid.Text = Model.e_vsid;
                SetValidationResult(Model    .ValidateE_vsid, labelE_vsidError);
            }
            else if (e.PropertyName == "e_vsname")
            {
                textBoxE_vsname.Text = Model.e_vsname;
                SetValidationResult(Model    .ValidateE_vsname, labelE_vsnameError);
            }
            else if (e.PropertyName == "e_vsverid")
            {
                textBoxE_vsverid.Text = Model.e_vsverid;
                SetValidationResult(Model    .ValidateE_vsverid, labelE_vsveridError);
            }
        };
        VerticalFlowLayout.DoLayout(this);
        // OnBound is called last, after every control and handler is set up for the new model.
        OnBound();
    }
    /// <summary>
    /// If the picker is cleared, HasValue becomes false and the box is unchecked. Its
    /// CheckedChanged handler then hides the picker and stores null again.
    /// </summary>
    public void NullableDatePickerDat_genChanged() {
        Model.dat_gen = nullableDatePickerDat_gen.Value;
        checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
        SetValidationResult(Model    .ValidateDat_gen, labelDat_genError);
    }
    public void NullableTimePickerCas_genChanged() {
        Model.cas_gen = nullableTimePickerCas_gen.Value;
        checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
        SetValidationResult(Model    .ValidateCas_gen, labelCas_genError);
    }
    public void TextBoxVer_nclpChanged() {
        // Clearing the box removes the value rather than storing "".
        Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
        SetValidationResult(Model    .ValidateVer_nclp, labelVer_nclpError);
    }
    public void TextBoxVer_dsChanged() {
        Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
        SetValidationResult(Model    .ValidateVer_ds, labelVer_dsError);
    }
    public void TextBoxUzivatelChanged() {
        Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
        // Clearing the text, for example deleting "ab" one character at a time, stores null. That
        // unchecks the box, and its handler then disables the text box.
        checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
        SetValidationResult(Model    .ValidateUzivatel, labelUzivatelError);
    }
    public void TextBoxCis_klicChanged() {
        Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
        checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
        SetValidationResult(Model    .ValidateCis_klic, labelCis_klicError);
    }
    public void TextBoxE_vsidChanged() {
        Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
        checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
        SetValidationResult(Model    .ValidateE_vsid, labelE_vsidError);
    }
    public void TextBoxE_vsnameChanged() {
        Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
        checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
        SetValidationResult(Model    .ValidateE_vsname, labelE_vsnameError);
    }
    public void TextBoxE_vsveridChanged() {
        Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
        checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
        SetValidationResult(Model    .ValidateE_vsverid, labelE_vsveridError);
    }
    /// <summary>
    /// Each designer field is turned into a string by concatenation with "", so the null components
    /// field becomes "".
    /// </summary>
    public override string ToString() {
        string[] e = new string[]{components + "",
        linkLabelEx + "",
        dataGridViewTextBoxColumnKlic + "",
        dataGridViewTextBoxColumnNazev + "",
        dataGridViewTextBoxColumnE_ccode + "",
        dataGridViewTextBoxColumnE_desc + "",
        dataGridViewTextBoxColumnE_csid + "",
        dataGridViewTextBoxColumnE_csver + "",
        dataGridViewTextBoxColumnPlati_od + "",
        dataGridViewTextBoxColumnPlati_do + "",
        dataGridViewTextBoxColumnPoradi + "",
        dataGridViewTextBoxColumnNe_epscis + "",
        dataGridViewTextBoxColumnNe_dasta + "",
        dataGridViewExVETA + "",
        checkBox_nullableDatePickerDat_gen + "",
        nullableDatePickerDat_gen + "",
        labelDat_genError + "",
        checkBox_nullableTimePickerCas_gen + "",
        nullableTimePickerCas_gen + "",
        labelCas_genError + "",
        label_textBoxVer_nclp + "",
        textBoxVer_nclp + "",
        labelVer_nclpError + "",
        label_textBoxVer_ds + "",
        textBoxVer_ds + "",
        labelVer_dsError + "",
        checkBox_textBoxUzivatel + "",
        textBoxUzivatel + "",
        labelUzivatelError + "",
        checkBox_textBoxCis_klic + "",
        textBoxCis_klic + "",
        labelCis_klicError + "",
        checkBox_textBoxE_vsid + "",
        textBoxE_vsid + "",
        labelE_vsidError + "",
        checkBox_textBoxE_vsname + "",
        textBoxE_vsname + "",
        labelE_vsnameError + "",
        checkBox_textBoxE_vsverid + "",
        textBoxE_vsverid + "",
        labelE_vsveridError + "" };
        // Empty strings are dropped, and the rest are passed with ", " to Join.
        return e.Where(o => o != "").Join(", ");
    }
}
}
