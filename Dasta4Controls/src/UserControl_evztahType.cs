/*
 * A WinForms editor for one _evztahType record that keeps the controls and the model in step in
 * both directions. BindExact loads each field into its picker or text box, wires the control
 * events on the first bind, and subscribes to the model's PropertyChanged so that changes made
 * elsewhere reach OnPropertyChanged. Edits in the controls go through the *Changed methods, which
 * write to Model, sync the presence checkbox and refresh the red validation label through
 * SetValidationResult. The loading flag mutes the TextChanged, ValueChanged and CheckedChanged
 * handlers while a bind fills the controls. The VETA sub-records sit in a grid that the link label
 * moves into a dialog with Add, Edit and Delete buttons. InitializeComponent runs in the
 * constructor, before any bind, because the bind logic uses the controls it creates.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;

namespace Dasta4
{
    /// <summary>
    /// Ctx and Profile are handed to each UserControlEvztahVetaType that the VETA dialog creates,
    /// so child editors work under the same context and validation profile as this control.
    /// </summary>
    public class UserControl_evztahType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        /// <summary>
        /// BindExact and the VETA list's ListChanged handler both rewrite this link's text to show
        /// the item count. Clicking the link opens the grid dialog.
        /// </summary>
        public LinkLabelEx linkLabelEx;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNazev;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_ccode;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_desc;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csid;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnE_csver;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_epscis;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnNe_dasta;
        /// <summary>
        /// The columns bind through DataPropertyName to properties of the evztahVetaType items held
        /// in Model.VETA.
        /// </summary>
        public DataGridViewEx dataGridViewExVETA;
        /// <summary>
        /// These three form the optional-date group. The checkbox says whether dat_gen is present,
        /// the picker holds the value and is hidden when the date is absent, and the label shows
        /// the validation message.
        /// </summary>
        public CheckBox checkBox_nullableDatePickerDat_gen;
        public NullableDatePicker nullableDatePickerDat_gen;
        public Label labelDat_genError;
        public CheckBox checkBox_nullableTimePickerCas_gen;
        public NullableTimePicker nullableTimePickerCas_gen;
        public Label labelCas_genError;
        /// <summary>
        /// ver_nclp and ver_ds have a plain label instead of a checkbox. Their boxes stay enabled,
        /// and an empty text alone makes the value null.
        /// </summary>
        public Label label_textBoxVer_nclp;
        public TextBox textBoxVer_nclp;
        public Label labelVer_nclpError;
        public Label label_textBoxVer_ds;
        public TextBox textBoxVer_ds;
        public Label labelVer_dsError;
        /// <summary>
        /// In the optional-text groups such as this one, clearing the checkbox disables the text
        /// box rather than hiding it, and it also hides the error label.
        /// </summary>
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

        public static System.Action<_evztahType> VETAAdd { get; set; }
        public static System.Func<_evztahType, evztahVetaType, Task<bool>> VETARemove { get; set; }
        #region binding properties

        /// <summary>
        /// Setting Model only stores the reference. BindExact fills the controls and moves the
        /// PropertyChanged listener, and it compares against this value to detect a repeated bind.
        /// </summary>
        _evztahType model; public _evztahType Model
        {
            get { return model; }
            set
            {
                model = value;
            }
        }

        /// <summary>
        /// Profile is read when a sub-record editor is created, so a profile set after binding
        /// still reaches editors opened later.
        /// </summary>
        ValidationProfile _Profile; public override ValidationProfile Profile
        {
            get { return _Profile; }
            set { _Profile = value; }
        }

        /// <summary>
        /// Gives the base class the bound model as the object to validate. It is null until the
        /// first bind.
        /// </summary>
        public override IValidatable Validatable => Model;

        #endregion

        #region constructors

        /// <summary>
        /// This only builds the controls. Nothing model-specific is shown until Bind or BindExact
        /// is called.
        /// </summary>
        public UserControl_evztahType()
        {
            InitializeComponent();
        }

        #endregion

        #region binding logic

        /// <summary>
        /// The cast accepts null. A model of any other type than _evztahType throws here, before
        /// any control is touched.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((_evztahType)model);
        }

        /// <summary>
        /// This is true only while BindExact fills the controls. The TextChanged, ValueChanged and
        /// CheckedChanged handlers check it, so loading values does not write them back into Model.
        /// The KeyUp handlers do not check it.
        /// </summary>
        bool loading;
        /// <summary>
        /// This shows model in every control. The first call also wires the control events and the
        /// VETA link. Later calls with another model reuse those handlers, which read Model when
        /// they fire, so they act on the model bound most recently.
        /// </summary>
        public void BindExact(_evztahType model)
        {
            // Binding the same instance again returns here, so the handlers below are not attached
            // a second time for that model.
            if (Model == model) return;
            // Handlers are attached at the first bind only and read Model when they run; while a
            // bind loads the values they write nothing back, and a later bind moves the model
            // listener from the model shown before to this one.
            bool attach = Model == null;
            // Without this, changes to the record shown before would still reach OnPropertyChanged
            // and overwrite the controls that now show the new record.
            if (Model != null) Model.PropertyChanged -= OnPropertyChanged;
            // This is set before Model changes, so any control event raised while the fields are
            // filled is ignored until the flag is cleared near the end.
            loading = true;

            Model = model;

            // Opens the sub-record list in its own dialog. Adding the grid to the dialog's panel
            // takes it out of this control, because a WinForms control has only one parent.
            if (attach) linkLabelEx.Click += (o2, e2) =>
            {
                // A new dialog body is created on each click. Its Add, Edit and Delete buttons get
                // fresh handlers every time, so handlers do not pile up across clicks.
                var vysledek = new UserControlDataGridView() { Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom };

                // Only the first selected row is edited. The dialog edits the bound item in place,
                // so its result is not checked and nothing is re-added to the list.
                Action Edit = () =>
                {
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        evztahVetaType dan = (evztahVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        // The sub-editor gets the Profile and Ctx this control holds at the moment
                        // of the click.
                        var uc = new UserControlEvztahVetaType() { Profile = Profile, Ctx = Ctx }; uc.BindExact(dan);
                        var form = new FormDialog(uc) { Text = "VETA" };
                        form.ShowDialog();
                    }
                };

                // This is kept in a variable so the same delegate can be removed after the dialog
                // closes. A lambda written again at the removal would be a different delegate, and
                // this one would stay attached.
                System.EventHandler gridDoubleClick = (o, e) => Edit();
                dataGridViewExVETA.DoubleClick += gridDoubleClick;

                // The Edit button and a double-click share the Edit action, so both open the first
                // selected row.
                vysledek.ButtonEdit.Click += (o, e) => Edit();
                vysledek.ButtonAdd.Click += (o, e) =>
                {
                    // The parent is set before binding, so the sub-record editor sees its owner
                    // from the start.
                    var vldan = new evztahVetaType() { __Parent = Model };
                    var uc = new UserControlEvztahVetaType() { Profile = Profile, Ctx = Ctx }; uc.BindExact(vldan);
                    var form = new FormDialog(uc) { Text = "VETA" };
                    // The new item is added to the list only when the dialog returns OK. Cancel
                    // drops it.
                    if (form.ShowDialog() == DialogResult.OK)
                        Model.VETA.Add(uc.Model);
                };
                vysledek.ButtonDelete.Click += (o, e) =>
                {
                    // The grid's data source is Model.VETA, so removing a row takes its item out
                    // of that list. This raises ListChanged and updates the link text.
                    foreach (DataGridViewRow item in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExVETA.Rows.Remove(item);
                    }
                };

                // Fill docking lets the grid take the panel's size instead of the zero height it
                // has inside this control.
                dataGridViewExVETA.Dock = DockStyle.Fill;
                vysledek.PanelDgv.Controls.Add(dataGridViewExVETA);
                // ShowDialog blocks until the dialog closes, so the double-click handler is
                // removed only after editing ends.
                var f = new FormDialog(vysledek) { Text = "VETA" }; f.ShowDialog();
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };
            // A zero-height grid that lives inside this control. It only becomes usable once it is
            // moved into the dialog.
            dataGridViewExVETA.DataSource = Model.VETA;

            // Every field follows the same order. First the validation message is shown, then the
            // control is filled from the model, then the presence checkbox is synced, then
            // handlers are attached.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // A null date leaves the picker's own value alone. The checkbox and visibility below
            // show that the field is absent.
            if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            // This runs before the CheckedChanged handler exists, so the initial state does not
            // write back into Model.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
            // ValueChanged is ignored during loading. After that, any picker change, including
            // clearing it, goes through NullableDatePickerDat_genChanged.
            if (attach) nullableDatePickerDat_gen.ValueChanged += (o, e) => { if (!loading) NullableDatePickerDat_genChanged(); };
            // The checkbox decides whether the optional date is present. Checking it copies the
            // picker's current value into the model. Unchecking it sets the model to null and
            // hides the error label.
            if (attach) checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) => {
                if (loading) return;
                labelDat_genError.Visible =
                    nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    // A bind with a null date leaves the picker untouched, so the value stored
                    // here can be the one the picker showed for an earlier record.
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    nullableDatePickerDat_gen.Select();
                }
                else
                    Model.dat_gen = null;
            };
            // This repeats the state set above with the same value, so CheckedChanged does not
            // fire here.
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;

            // The time field repeats the date field's steps: the validation message, the picker
            // value only when a time is present, the checkbox and visibility, and then the
            // handlers.
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
            if (attach) nullableTimePickerCas_gen.ValueChanged += (o, e) => { if (!loading) NullableTimePickerCas_genChanged(); };
            // Unchecking sets cas_gen to null and hides both the picker and its error label.
            // Checking stores the picker's current time and moves focus to it.
            if (attach) checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) => {
                if (loading) return;
                labelCas_genError.Visible =
                    nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else
                    Model.cas_gen = null;
            };
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;

            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // The version fields have no presence checkbox. An empty box is still stored as null
            // by the change handler.
            textBoxVer_nclp.Text = Model.ver_nclp;
            if (attach) textBoxVer_nclp.TextChanged += (o, e) => { if (!loading) TextBoxVer_nclpChanged(); };
            // KeyUp also runs the handler, so the model and the message are refreshed on
            // keystrokes as well as on text changes.
            if (attach) textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

            // ver_ds works like ver_nclp. It has no checkbox, and an emptied box becomes null.
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            if (attach) textBoxVer_ds.TextChanged += (o, e) => { if (!loading) TextBoxVer_dsChanged(); };
            if (attach) textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            // Presence depends on null, not on emptiness. An empty string from the model still
            // counts as present and leaves the box enabled.
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            if (attach) textBoxUzivatel.TextChanged += (o, e) => { if (!loading) TextBoxUzivatelChanged(); };
            if (attach) textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            if (attach) checkBox_textBoxUzivatel.CheckedChanged += (e, o) => {
                if (loading) return;
                labelUzivatelError.Visible =
                    textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                // Checking the box stores the current text, even if it is empty, until the next
                // edit turns "" back into null.
                if (checkBox_textBoxUzivatel.Checked) { Model.uzivatel = textBoxUzivatel.Text; textBoxUzivatel.Select(); } else Model.uzivatel = null;
            };
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;

            // cis_klic, e_vsid, e_vsname and e_vsverid repeat the uzivatel pattern exactly. Null
            // means absent, the checkbox enables the box, and clearing the text unchecks it.
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            if (attach) textBoxCis_klic.TextChanged += (o, e) => { if (!loading) TextBoxCis_klicChanged(); };
            if (attach) textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
            if (attach) checkBox_textBoxCis_klic.CheckedChanged += (e, o) => {
                if (loading) return;
                labelCis_klicError.Visible =
                    textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked) { Model.cis_klic = textBoxCis_klic.Text; textBoxCis_klic.Select(); } else Model.cis_klic = null;
            };
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;

            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            textBoxE_vsid.Text = Model.e_vsid;
            checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
            if (attach) textBoxE_vsid.TextChanged += (o, e) => { if (!loading) TextBoxE_vsidChanged(); };
            if (attach) textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
            if (attach) checkBox_textBoxE_vsid.CheckedChanged += (e, o) => {
                if (loading) return;
                labelE_vsidError.Visible =
                    textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
                if (checkBox_textBoxE_vsid.Checked) { Model.e_vsid = textBoxE_vsid.Text; textBoxE_vsid.Select(); } else Model.e_vsid = null;
            };
            textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;

            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            textBoxE_vsname.Text = Model.e_vsname;
            checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
            if (attach) textBoxE_vsname.TextChanged += (o, e) => { if (!loading) TextBoxE_vsnameChanged(); };
            if (attach) textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
            if (attach) checkBox_textBoxE_vsname.CheckedChanged += (e, o) => {
                if (loading) return;
                labelE_vsnameError.Visible =
                    textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
                if (checkBox_textBoxE_vsname.Checked) { Model.e_vsname = textBoxE_vsname.Text; textBoxE_vsname.Select(); } else Model.e_vsname = null;
            };
            textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;

            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            textBoxE_vsverid.Text = Model.e_vsverid;
            checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
            if (attach) textBoxE_vsverid.TextChanged += (o, e) => { if (!loading) TextBoxE_vsveridChanged(); };
            if (attach) textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
            if (attach) checkBox_textBoxE_vsverid.CheckedChanged += (e, o) => {
                if (loading) return;
                labelE_vsveridError.Visible =
                    textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
                if (checkBox_textBoxE_vsverid.Checked) { Model.e_vsverid = textBoxE_vsverid.Text; textBoxE_vsverid.Select(); } else Model.e_vsverid = null;
            };
            textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;

            // With 3 items the link reads "VETA (3)". With none it reads just "VETA".
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
            // This is attached on every bind to the list of the model being bound. The handler
            // recounts Model.VETA, so adding or deleting in the dialog updates the link text right
            // away.
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");

            // The flag is cleared before PropertyChanged is attached and before layout, so from
            // here on control events write to Model again.
            loading = false;
            // Here model is the parameter, which is the same instance just assigned to Model.
            model.PropertyChanged += OnPropertyChanged;
            // Layout runs after all visibility flags are set, so hidden pickers and labels are
            // accounted for.
            VerticalFlowLayout.DoLayout(this);
            // This is called last, after the controls, handlers and layout all reflect the new
            // model.
            OnBound();
        }

        /// <summary>
        /// This runs from the picker's ValueChanged outside loading. The model is updated first, so
        /// the checkbox and the validation both read the new value.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            // A picker that is cleared to null also clears the checkbox, which hides the picker
            // through the CheckedChanged handler.
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }

        public void NullableTimePickerCas_genChanged()
        {
            // Same as the date handler: a null time unchecks the box and hides the picker.
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }

        public void TextBoxVer_nclpChanged()
        {
            // Empty text is stored as null, never as "". For example, clearing the box makes the
            // field absent.
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }

        /// <summary>
        /// This follows the same rule as ver_nclp: "" becomes null and the message is refreshed.
        /// There is no checkbox to update.
        /// </summary>
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }

        public void TextBoxUzivatelChanged()
        {
            // Clearing the text unchecks the box. The CheckedChanged handler then disables the
            // text box and hides its error label.
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }

        /// <summary>
        /// These are the same steps as TextBoxUzivatelChanged. Empty text stores null and clears
        /// the checkbox. If the box was checked, its handler then disables the text box.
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
        /// Copies model changes made elsewhere back into the controls. Setting Text raises
        /// TextChanged, which writes the same value back. An empty control gives null, which
        /// matches a null model value, so this does not loop.
        /// </summary>
        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property names are matched as exact, case-sensitive strings. A name not listed here
            // leaves all controls unchanged.
            if (e.PropertyName == "dat_gen")
            {
                // The picker takes the nullable value directly, so a null model value clears the
                // picker.
                nullableDatePickerDat_gen.Value = Model.dat_gen;
                SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            }
            else
            if (e.PropertyName == "cas_gen")
            {
                nullableTimePickerCas_gen.Value = Model.cas_gen;
                SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            }
            else
            if (e.PropertyName == "ver_nclp")
            {
                textBoxVer_nclp.Text = Model.ver_nclp;
                SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            }
            else
            if (e.PropertyName == "ver_ds")
            {
                textBoxVer_ds.Text = Model.ver_ds;
                SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            }
            else
            if (e.PropertyName == "uzivatel")
            {
                // This branch does not set the checkbox. When the new text differs, TextChanged
                // runs TextBoxUzivatelChanged, and that method syncs the checkbox.
                textBoxUzivatel.Text = Model.uzivatel;
                SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            }
            else
            if (e.PropertyName == "cis_klic")
            {
                textBoxCis_klic.Text = Model.cis_klic;
                SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            }
            else
            if (e.PropertyName == "e_vsid")
            {
                textBoxE_vsid.Text = Model.e_vsid;
                SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            }
            else
            if (e.PropertyName == "e_vsname")
            {
                textBoxE_vsname.Text = Model.e_vsname;
                SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            }
            else
            if (e.PropertyName == "e_vsverid")
            {
                textBoxE_vsverid.Text = Model.e_vsverid;
                SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            }
        }
        #endregion

        #region layout

        /// <summary>
        /// Rows are 21 pixels apart, starting at y=26. Each row has three columns at x=5, 156 and
        /// 457: label or checkbox, editor, red error text.
        /// </summary>
        public void InitializeComponent()
        {
            linkLabelEx = new LinkLabelEx();
            dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNazev = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnE_ccode = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnE_desc = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnE_csid = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnE_csver = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNe_epscis = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNe_dasta = new DataGridViewTextBoxColumn();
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
            Controls.Add(linkLabelEx);
            Controls.Add(checkBox_nullableDatePickerDat_gen);
            Controls.Add(nullableDatePickerDat_gen);
            Controls.Add(labelDat_genError);
            Controls.Add(checkBox_nullableTimePickerCas_gen);
            Controls.Add(nullableTimePickerCas_gen);
            Controls.Add(labelCas_genError);
            Controls.Add(label_textBoxVer_nclp);
            Controls.Add(textBoxVer_nclp);
            Controls.Add(labelVer_nclpError);
            Controls.Add(label_textBoxVer_ds);
            Controls.Add(textBoxVer_ds);
            Controls.Add(labelVer_dsError);
            Controls.Add(checkBox_textBoxUzivatel);
            Controls.Add(textBoxUzivatel);
            Controls.Add(labelUzivatelError);
            Controls.Add(checkBox_textBoxCis_klic);
            Controls.Add(textBoxCis_klic);
            Controls.Add(labelCis_klicError);
            Controls.Add(checkBox_textBoxE_vsid);
            Controls.Add(textBoxE_vsid);
            Controls.Add(labelE_vsidError);
            Controls.Add(checkBox_textBoxE_vsname);
            Controls.Add(textBoxE_vsname);
            Controls.Add(labelE_vsnameError);
            Controls.Add(checkBox_textBoxE_vsverid);
            Controls.Add(textBoxE_vsverid);
            Controls.Add(labelE_vsveridError);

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
            dataGridViewTextBoxColumnNazev.Name = "dataGridViewTextBoxColumnNazev";
            dataGridViewTextBoxColumnNazev.HeaderText = "nazev";
            dataGridViewTextBoxColumnNazev.DataPropertyName = "nazev";
            dataGridViewTextBoxColumnE_ccode.Name = "dataGridViewTextBoxColumnE_ccode";
            dataGridViewTextBoxColumnE_ccode.HeaderText = "e_ccode";
            dataGridViewTextBoxColumnE_ccode.DataPropertyName = "e_ccode";
            dataGridViewTextBoxColumnE_desc.Name = "dataGridViewTextBoxColumnE_desc";
            dataGridViewTextBoxColumnE_desc.HeaderText = "e_desc";
            dataGridViewTextBoxColumnE_desc.DataPropertyName = "e_desc";
            dataGridViewTextBoxColumnE_csid.Name = "dataGridViewTextBoxColumnE_csid";
            dataGridViewTextBoxColumnE_csid.HeaderText = "e_csid";
            dataGridViewTextBoxColumnE_csid.DataPropertyName = "e_csid";
            dataGridViewTextBoxColumnE_csver.Name = "dataGridViewTextBoxColumnE_csver";
            dataGridViewTextBoxColumnE_csver.HeaderText = "e_csver";
            dataGridViewTextBoxColumnE_csver.DataPropertyName = "e_csver";
            dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            dataGridViewTextBoxColumnNe_epscis.Name = "dataGridViewTextBoxColumnNe_epscis";
            dataGridViewTextBoxColumnNe_epscis.HeaderText = "ne_epscis";
            dataGridViewTextBoxColumnNe_epscis.DataPropertyName = "ne_epscis";
            dataGridViewTextBoxColumnNe_dasta.Name = "dataGridViewTextBoxColumnNe_dasta";
            dataGridViewTextBoxColumnNe_dasta.HeaderText = "ne_dasta";
            dataGridViewTextBoxColumnNe_dasta.DataPropertyName = "ne_dasta";

            dataGridViewExVETA.Name = "dataGridViewExVETA";
            dataGridViewExVETA.Location = new Point(5, 26);
            dataGridViewExVETA.Size = new Size(550, 0);
            dataGridViewExVETA.AllowUserToAddRows = false;
            dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExVETA.InitDragDropSupport();
            dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumnKlic, dataGridViewTextBoxColumnNazev, dataGridViewTextBoxColumnE_ccode, dataGridViewTextBoxColumnE_desc, dataGridViewTextBoxColumnE_csid, dataGridViewTextBoxColumnE_csver, dataGridViewTextBoxColumnPlati_od, dataGridViewTextBoxColumnPlati_do, dataGridViewTextBoxColumnPoradi, dataGridViewTextBoxColumnNe_epscis, dataGridViewTextBoxColumnNe_dasta });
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

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new Size(610, 220);
            Name = "userControl_evztahType";
            Text = "userControl_evztahType";
            ResumeLayout(false);
        }

        /// <summary>
        /// string.Concat turns a null element into "", and such entries are then filtered out.
        /// Unset members such as components therefore do not appear in the joined text.
        /// </summary>
        public override string ToString()
        {
            // Every control field is collected in declaration order and turned into text with
            // string.Concat, which calls ToString on each non-null object.
            var parts = new object[]
            {
                components, linkLabelEx,
                dataGridViewTextBoxColumnKlic, dataGridViewTextBoxColumnNazev, dataGridViewTextBoxColumnE_ccode, dataGridViewTextBoxColumnE_desc,
                dataGridViewTextBoxColumnE_csid, dataGridViewTextBoxColumnE_csver, dataGridViewTextBoxColumnPlati_od, dataGridViewTextBoxColumnPlati_do,
                dataGridViewTextBoxColumnPoradi, dataGridViewTextBoxColumnNe_epscis, dataGridViewTextBoxColumnNe_dasta, dataGridViewExVETA,
                checkBox_nullableDatePickerDat_gen, nullableDatePickerDat_gen, labelDat_genError,
                checkBox_nullableTimePickerCas_gen, nullableTimePickerCas_gen, labelCas_genError,
                label_textBoxVer_nclp, textBoxVer_nclp, labelVer_nclpError,
                label_textBoxVer_ds, textBoxVer_ds, labelVer_dsError,
                checkBox_textBoxUzivatel, textBoxUzivatel, labelUzivatelError,
                checkBox_textBoxCis_klic, textBoxCis_klic, labelCis_klicError,
                checkBox_textBoxE_vsid, textBoxE_vsid, labelE_vsidError,
                checkBox_textBoxE_vsname, textBoxE_vsname, labelE_vsnameError,
                checkBox_textBoxE_vsverid, textBoxE_vsverid, labelE_vsveridError
            }.Select(o => string.Concat(o));
            // Only non-empty strings reach LinqUtil.Join. A null member and a member whose text is
            // empty are both left out, so neither leaves an empty slot between its neighbours.
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }

        #endregion
    }
}
