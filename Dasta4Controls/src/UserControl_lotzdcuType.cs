/*
 * Binds a _lotzdcuType model to a WinForms editor with a date picker, a time picker, seven text
 * boxes and a grid of VETA rows that opens in its own dialog. BindExact copies each model value
 * into its control, wires control events that write edits back to the model, and subscribes to the
 * model's PropertyChanged so that outside changes update the controls and refresh each field's
 * error label. Control handlers are attached only on the first bind and are then reused for later
 * models. They read Model when they fire, so they always act on the current model. Only the
 * PropertyChanged handler is moved from the old model to the new one on each bind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;

using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

using System.Linq;
using System.Threading.Tasks;

namespace Dasta4
{
    /// <summary>
    /// Editor control for one _lotzdcuType; Ctx flows from the base class into each VETA row editor
    /// it opens.
    /// </summary>
    public class UserControl_lotzdcuType : UserControlBaseWithCtx<Ctx>
    {

        public static Action<_lotzdcuType> VETAAdd { get; set; }
        public static Func<_lotzdcuType, lotzdcuVetaType, Task<bool>> VETARemove { get; set; }

        /// <summary>
        /// Hides a base member of the same name; the Model property below reads and writes only
        /// this field, and the PropertyChanged subscription at the end of BindExact is made through
        /// it.
        /// </summary>
        new _lotzdcuType model;
        public _lotzdcuType Model { get { return model; } set { model = value; } }
        /// <summary>
        /// Becomes true at the end of the first BindExact, so later binds skip every control event
        /// subscription and avoid duplicate handlers.
        /// </summary>
        private bool handlersAttached;
        /// <summary>
        /// Keeps the exact delegate subscribed to the current model so the next bind can
        /// unsubscribe it from that model before switching.
        /// </summary>
        private PropertyChangedEventHandler modelPropertyChanged;
        /// <summary>
        /// Validation is done by the bound model itself.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        public UserControl_lotzdcuType()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Non-generic entry point; a model of any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((_lotzdcuType)model);
        }
        /// <summary>
        /// Handed on to every VETA row editor this control opens, so child editors use the same
        /// validation profile.
        /// </summary>
        public override ValidationProfile Profile { get; set; }

        public void BindExact(_lotzdcuType model)
        {
            // Binding the same instance again returns at once and leaves its single
            // PropertyChanged subscription in place.
            if (Model == model) return;
            if (Model != null) Model.PropertyChanged -= modelPropertyChanged;
            Model = model;

            // The grid is never added to this control's Controls in InitializeComponent, so this
            // link label is the only place it is shown. Each click builds a new host with Add,
            // Edit and Delete buttons and shows it modally.
            if (!handlersAttached) linkLabelEx.Click += (o2, e2) =>
            {

                UserControlDataGridView ucg = new UserControlDataGridView() { Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };

                Action edit = () =>
                {
                    // Edit works on the first selected row only and does nothing when no row is
                    // selected.
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        lotzdcuVetaType m = (lotzdcuVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        var uc = new UserControlLotzdcuVetaType() { Profile = Profile, Ctx = Ctx };
                        // The dialog edits the list item itself, and its result is not checked
                        // here.
                        uc.BindExact(m);
                        FormDialog dg = new FormDialog(uc) { Text = "VETA" };
                        dg.ShowDialog();
                    }
                };
                // Kept in a variable so the same delegate can be removed once the dialog closes;
                // without that, each opening would add another DoubleClick handler and one double
                // click would open several editors.
                EventHandler doubleClick = (o, e) => edit();
                dataGridViewExVETA.DoubleClick += doubleClick;
                ucg.ButtonEdit.Click += (o, e) => edit();
                ucg.ButtonAdd.Click += (o, e) =>
                {
                    var uc = new UserControlLotzdcuVetaType() { Profile = Profile, Ctx = Ctx };
                    // The new row gets the current model as __Parent, and it is added to
                    // Model.VETA only when its dialog returns OK, so a cancelled add leaves the
                    // list unchanged.
                    uc.BindExact(new lotzdcuVetaType() { __Parent = Model });
                    FormDialog dg = new FormDialog(uc) { Text = "VETA" };
                    if (dg.ShowDialog() == DialogResult.OK)
                        Model.VETA.Add(uc.Model);
                };
                ucg.ButtonDelete.Click += (o, e) =>
                {
                    // The selection is copied with ToList first because removing rows changes
                    // SelectedRows while it is being enumerated.
                    foreach (var ol in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>().ToList())
                    {
                        dataGridViewExVETA.Rows.Remove(ol);
                    }
                };
                dataGridViewExVETA.Dock = DockStyle.Fill;
                // Adding the grid to the dialog's panel reparents it there, and Fill makes it take
                // up the whole panel.
                ucg.PanelDgv.Controls.Add(dataGridViewExVETA);
                FormDialog fd = new FormDialog(ucg) { Text = "VETA" };
                fd.ShowDialog();
                // Runs after ShowDialog returns, i.e. once the grid dialog is closed.
                dataGridViewExVETA.DoubleClick -= doubleClick;
            };
            // The grid shows the model's VETA list directly, so the Add button's insert appears in
            // it without a refresh.
            dataGridViewExVETA.DataSource = Model.VETA;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // A null date leaves the picker's previous value in place; the picker is hidden and
            // the checkbox cleared instead.
            if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = (Date)Model.dat_gen;
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;

            
            // On the first bind, handlers are attached only after the initial value is set, so
            // loading the model does not write back into it.
            if (!handlersAttached) nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();

            // Ticking the checkbox copies the picker's current value into dat_gen and focuses the
            // picker; unticking stores null. The error label is shown or hidden together with the
            // picker.
            if (!handlersAttached) checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    nullableDatePickerDat_gen.Select();
                }
                else
                    Model.dat_gen = null;
            };
            // Sets the checkbox and picker again after the handlers exist; if the state already
            // matches, CheckedChanged is not raised and the model is not touched.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = (Time)Model.cas_gen;
            // Same scheme as dat_gen: the picker is set only for a non-null time, and the checkbox
            // and visibility follow nullness.
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;

            
            if (!handlersAttached) nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();

            // Ticking copies the time picker's value into cas_gen; unticking clears cas_gen to
            // null.
            if (!handlersAttached) checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else
                    Model.cas_gen = null;
            };
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // ver_nclp and ver_ds have a plain label and no checkbox, so these two fields cannot
            // be turned off; an empty box simply becomes null.
            textBoxVer_nclp.Text = Model.ver_nclp;
            // TextChanged and KeyUp both call the same writer, so a keystroke can write the same
            // value twice.
            if (!handlersAttached) textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            if (!handlersAttached) textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            if (!handlersAttached) textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            if (!handlersAttached) textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            // For optional text fields the text box is enabled only while the model value is
            // non-null, and the checkbox mirrors that.
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            if (!handlersAttached) textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            if (!handlersAttached) textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            // Ticking copies the box's current text into uzivatel, even an empty string; unticking
            // stores null and disables the box.
            if (!handlersAttached) checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked)
                {
                    Model.uzivatel = textBoxUzivatel.Text;
                    textBoxUzivatel.Select();
                }
                else
                    Model.uzivatel = null;
            };
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            if (!handlersAttached) textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            if (!handlersAttached) textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
            if (!handlersAttached) checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked)
                {
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                }
                else
                    Model.cis_klic = null;
            };
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            textBoxE_vsid.Text = Model.e_vsid;
            checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
            if (!handlersAttached) textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
            if (!handlersAttached) textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
            if (!handlersAttached) checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
            {
                labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
                if (checkBox_textBoxE_vsid.Checked)
                {
                    Model.e_vsid = textBoxE_vsid.Text;
                    textBoxE_vsid.Select();
                }
                else
                    Model.e_vsid = null;
            };
            checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            textBoxE_vsname.Text = Model.e_vsname;
            checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
            if (!handlersAttached) textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
            if (!handlersAttached) textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
            if (!handlersAttached) checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
            {
                labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
                if (checkBox_textBoxE_vsname.Checked)
                {
                    Model.e_vsname = textBoxE_vsname.Text;
                    textBoxE_vsname.Select();
                }
                else
                    Model.e_vsname = null;
            };
            checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            textBoxE_vsverid.Text = Model.e_vsverid;
            checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
            if (!handlersAttached) textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
            if (!handlersAttached) textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
            if (!handlersAttached) checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
            {
                labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
                if (checkBox_textBoxE_vsverid.Checked)
                {
                    Model.e_vsverid = textBoxE_vsverid.Text;
                    textBoxE_vsverid.Select();
                }
                else
                    Model.e_vsverid = null;
            };
            checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
             // The link text shows the row count, e.g. three rows give "VETA (3)" and an empty
             // list gives just "VETA".
             linkLabelEx.Text = "VETA"+ ((Model.VETA.Any()) ? " " + $"({Model.VETA.Count()})" : "");
            // Keeps that count current when rows are added or removed.
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA"+ ((Model.VETA.Any()) ? " " + $"({Model.VETA.Count()})" : "");

            // Each known property name updates its own control and re-runs that field's
            // validation; names not listed here, VETA among them, are ignored.
            model.PropertyChanged+= modelPropertyChanged = (o, e) => {
                if (e.PropertyName=="dat_gen")
                {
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
            };

            // Set only after every subscription above, so each of them is made exactly once per
            // control instance.
            handlersAttached = true;
            this.DoLayout(); OnBound();
        }

        /// <summary>
        /// Writes the picker value to the model and ticks or unticks the checkbox to match whether
        /// the value is null.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }
        public void TextBoxVer_nclpChanged()
        {
            // An empty box is stored as null rather than as an empty string.
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        /// <summary>
        /// Clearing the box stores null, which unticks the checkbox; its CheckedChanged handler
        /// then disables the box and hides the error label. For example, deleting the last
        /// character of uzivatel leaves the box greyed out until the checkbox is ticked again.
        /// </summary>
        public void TextBoxUzivatelChanged()
        {
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        /// <summary>
        /// Same empty-to-null rule as uzivatel, so emptying cis_klic also unticks its checkbox and
        /// disables the box.
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }
        /// <summary>
        /// Same empty-to-null rule for e_vsid.
        /// </summary>
        public void TextBoxE_vsidChanged()
        {
            Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
            checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        }
        /// <summary>
        /// Same empty-to-null rule for e_vsname.
        /// </summary>
        public void TextBoxE_vsnameChanged()
        {
            Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
            checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        }
        /// <summary>
        /// Same empty-to-null rule for e_vsverid.
        /// </summary>
        public void TextBoxE_vsveridChanged()
        {
            Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
            checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
        }

        public IContainer components = null;

        public LinkLabelEx linkLabelEx;
        /// <summary>
        /// The six grid columns bind by DataPropertyName to the properties of the same names on
        /// each VETA row.
        /// </summary>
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

        /// <summary>
        /// Builds a fixed grid layout with rows 21 pixels apart starting at y 26 and three columns
        /// at x 5, 156 and 457: caption or checkbox, editor, then a red error label. The VETA grid
        /// is configured with full-row selection, no new-row line and drag-and-drop support, but it
        /// is not added to this control.
        /// </summary>
        public void InitializeComponent()
        {
            linkLabelEx = new LinkLabelEx();
            dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnN32 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnN55 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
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
            // 
            // linkLabelEx
            // 
            linkLabelEx.Name = "linkLabelEx";
            linkLabelEx.Location = new Point(5, 5);
            linkLabelEx.Size = new Size(300, 21);
            linkLabelEx.Text = "VETA";
            linkLabelEx.AutoEllipsis = true;
            linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            linkLabelEx.Margin = new Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnKlic
            // 
            dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
            dataGridViewTextBoxColumnKlic.HeaderText = "klic";
            dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
            // 
            // dataGridViewTextBoxColumnN32
            // 
            dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
            dataGridViewTextBoxColumnN32.HeaderText = "n32";
            dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
            // 
            // dataGridViewTextBoxColumnN55
            // 
            dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
            dataGridViewTextBoxColumnN55.HeaderText = "n55";
            dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
            // 
            // dataGridViewTextBoxColumnPoradi
            // 
            dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            // 
            // dataGridViewTextBoxColumnPlati_od
            // 
            dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            // 
            // dataGridViewTextBoxColumnPlati_do
            // 
            dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            // 
            // dataGridViewExVETA
            // 
            dataGridViewExVETA.Name = "dataGridViewExVETA";
            dataGridViewExVETA.Location = new Point(5, 26);
            dataGridViewExVETA.Size = new Size(550, 0);
            dataGridViewExVETA.AllowUserToAddRows = false;
            dataGridViewExVETA.Anchor = AnchorStyles.Bottom | AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExVETA.InitDragDropSupport();
            
            dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] { dataGridViewTextBoxColumnKlic, dataGridViewTextBoxColumnN32, dataGridViewTextBoxColumnN55, dataGridViewTextBoxColumnPoradi, dataGridViewTextBoxColumnPlati_od, dataGridViewTextBoxColumnPlati_do });
            dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            checkBox_nullableDatePickerDat_gen.Location = new Point(5, 26);
            checkBox_nullableDatePickerDat_gen.Size = new Size(150, 21);
            checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerDat_gen
            // 
            nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            nullableDatePickerDat_gen.Location = new Point(156, 26);
            nullableDatePickerDat_gen.Size = new Size(300, 21);
            nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelDat_genError
            // 
            labelDat_genError.Name = "labelDat_genError";
            labelDat_genError.Location = new Point(457, 26);
            labelDat_genError.Size = new Size(150, 21);
            labelDat_genError.AutoEllipsis = true;
            labelDat_genError.ForeColor = Color.Red;
            labelDat_genError.Padding = new Padding(0, 0, 0, 0);
            labelDat_genError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            checkBox_nullableTimePickerCas_gen.Location = new Point(5, 47);
            checkBox_nullableTimePickerCas_gen.Size = new Size(150, 21);
            checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableTimePickerCas_gen
            // 
            nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            nullableTimePickerCas_gen.Location = new Point(156, 47);
            nullableTimePickerCas_gen.Size = new Size(300, 21);
            nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelCas_genError
            // 
            labelCas_genError.Name = "labelCas_genError";
            labelCas_genError.Location = new Point(457, 47);
            labelCas_genError.Size = new Size(150, 21);
            labelCas_genError.AutoEllipsis = true;
            labelCas_genError.ForeColor = Color.Red;
            labelCas_genError.Padding = new Padding(0, 0, 0, 0);
            labelCas_genError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_nclp
            // 
            label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            label_textBoxVer_nclp.Location = new Point(5, 68);
            label_textBoxVer_nclp.Size = new Size(150, 21);
            label_textBoxVer_nclp.Text = "ver_nclp";
            label_textBoxVer_nclp.AutoEllipsis = true;
            label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxVer_nclp
            // 
            textBoxVer_nclp.Name = "textBoxVer_nclp";
            textBoxVer_nclp.Location = new Point(156, 68);
            textBoxVer_nclp.Size = new Size(300, 21);
            textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
            textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelVer_nclpError
            // 
            labelVer_nclpError.Name = "labelVer_nclpError";
            labelVer_nclpError.Location = new Point(457, 68);
            labelVer_nclpError.Size = new Size(150, 21);
            labelVer_nclpError.AutoEllipsis = true;
            labelVer_nclpError.ForeColor = Color.Red;
            labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
            labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_ds
            // 
            label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            label_textBoxVer_ds.Location = new Point(5, 89);
            label_textBoxVer_ds.Size = new Size(150, 21);
            label_textBoxVer_ds.Text = "ver_ds";
            label_textBoxVer_ds.AutoEllipsis = true;
            label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxVer_ds
            // 
            textBoxVer_ds.Name = "textBoxVer_ds";
            textBoxVer_ds.Location = new Point(156, 89);
            textBoxVer_ds.Size = new Size(300, 21);
            textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
            textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelVer_dsError
            // 
            labelVer_dsError.Name = "labelVer_dsError";
            labelVer_dsError.Location = new Point(457, 89);
            labelVer_dsError.Size = new Size(150, 21);
            labelVer_dsError.AutoEllipsis = true;
            labelVer_dsError.ForeColor = Color.Red;
            labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
            labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxUzivatel
            // 
            checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            checkBox_textBoxUzivatel.Location = new Point(5, 110);
            checkBox_textBoxUzivatel.Size = new Size(150, 21);
            checkBox_textBoxUzivatel.Text = "uzivatel";
            checkBox_textBoxUzivatel.AutoEllipsis = true;
            checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxUzivatel
            // 
            textBoxUzivatel.Name = "textBoxUzivatel";
            textBoxUzivatel.Location = new Point(156, 110);
            textBoxUzivatel.Size = new Size(300, 21);
            textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
            textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelUzivatelError
            // 
            labelUzivatelError.Name = "labelUzivatelError";
            labelUzivatelError.Location = new Point(457, 110);
            labelUzivatelError.Size = new Size(150, 21);
            labelUzivatelError.AutoEllipsis = true;
            labelUzivatelError.ForeColor = Color.Red;
            labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
            labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxCis_klic
            // 
            checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            checkBox_textBoxCis_klic.Location = new Point(5, 131);
            checkBox_textBoxCis_klic.Size = new Size(150, 21);
            checkBox_textBoxCis_klic.Text = "cis_klic";
            checkBox_textBoxCis_klic.AutoEllipsis = true;
            checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxCis_klic
            // 
            textBoxCis_klic.Name = "textBoxCis_klic";
            textBoxCis_klic.Location = new Point(156, 131);
            textBoxCis_klic.Size = new Size(300, 21);
            textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
            textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelCis_klicError
            // 
            labelCis_klicError.Name = "labelCis_klicError";
            labelCis_klicError.Location = new Point(457, 131);
            labelCis_klicError.Size = new Size(150, 21);
            labelCis_klicError.AutoEllipsis = true;
            labelCis_klicError.ForeColor = Color.Red;
            labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
            labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsid
            // 
            checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
            checkBox_textBoxE_vsid.Location = new Point(5, 152);
            checkBox_textBoxE_vsid.Size = new Size(150, 21);
            checkBox_textBoxE_vsid.Text = "e_vsid";
            checkBox_textBoxE_vsid.AutoEllipsis = true;
            checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsid
            // 
            textBoxE_vsid.Name = "textBoxE_vsid";
            textBoxE_vsid.Location = new Point(156, 152);
            textBoxE_vsid.Size = new Size(300, 21);
            textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelE_vsidError
            // 
            labelE_vsidError.Name = "labelE_vsidError";
            labelE_vsidError.Location = new Point(457, 152);
            labelE_vsidError.Size = new Size(150, 21);
            labelE_vsidError.AutoEllipsis = true;
            labelE_vsidError.ForeColor = Color.Red;
            labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
            labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsname
            // 
            checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
            checkBox_textBoxE_vsname.Location = new Point(5, 173);
            checkBox_textBoxE_vsname.Size = new Size(150, 21);
            checkBox_textBoxE_vsname.Text = "e_vsname";
            checkBox_textBoxE_vsname.AutoEllipsis = true;
            checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsname
            // 
            textBoxE_vsname.Name = "textBoxE_vsname";
            textBoxE_vsname.Location = new Point(156, 173);
            textBoxE_vsname.Size = new Size(300, 21);
            textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelE_vsnameError
            // 
            labelE_vsnameError.Name = "labelE_vsnameError";
            labelE_vsnameError.Location = new Point(457, 173);
            labelE_vsnameError.Size = new Size(150, 21);
            labelE_vsnameError.AutoEllipsis = true;
            labelE_vsnameError.ForeColor = Color.Red;
            labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
            labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsverid
            // 
            checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
            checkBox_textBoxE_vsverid.Location = new Point(5, 194);
            checkBox_textBoxE_vsverid.Size = new Size(150, 21);
            checkBox_textBoxE_vsverid.Text = "e_vsverid";
            checkBox_textBoxE_vsverid.AutoEllipsis = true;
            checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsverid
            // 
            textBoxE_vsverid.Name = "textBoxE_vsverid";
            textBoxE_vsverid.Location = new Point(156, 194);
            textBoxE_vsverid.Size = new Size(300, 21);
            textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelE_vsveridError
            // 
            labelE_vsveridError.Name = "labelE_vsveridError";
            labelE_vsveridError.Location = new Point(457, 194);
            labelE_vsveridError.Size = new Size(150, 21);
            labelE_vsveridError.AutoEllipsis = true;
            labelE_vsveridError.ForeColor = Color.Red;
            labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
            labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
            // 
            // this
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new Size(610, 220);
            Name = "userControl_lotzdcuType";
            Text = "userControl_lotzdcuType";
            ResumeLayout(false);
        }

        /// <summary>
        /// Lists the string form of each field; a null field concatenated with "" gives an empty
        /// string and is dropped before the rest are joined with ", ".
        /// </summary>
        public override string ToString()
        {
            List<string> objs = new List<string> { 
              components+ "", linkLabelEx+ "", dataGridViewTextBoxColumnKlic+ "", dataGridViewTextBoxColumnN32+ "", dataGridViewTextBoxColumnN55+ "", dataGridViewTextBoxColumnPoradi+ "", dataGridViewTextBoxColumnPlati_od+ "", dataGridViewTextBoxColumnPlati_do+ "", dataGridViewExVETA+ "", checkBox_nullableDatePickerDat_gen+ "", nullableDatePickerDat_gen+ "", labelDat_genError+ "", checkBox_nullableTimePickerCas_gen+ "", nullableTimePickerCas_gen+ "", labelCas_genError+ "", label_textBoxVer_nclp+ "", textBoxVer_nclp+ "", labelVer_nclpError+ "", label_textBoxVer_ds+ "", textBoxVer_ds+ "", labelVer_dsError+ "", checkBox_textBoxUzivatel+ "", textBoxUzivatel+ "", labelUzivatelError+ "", checkBox_textBoxCis_klic+ "", textBoxCis_klic+ "", labelCis_klicError+ "", checkBox_textBoxE_vsid+ "", textBoxE_vsid+ "", labelE_vsidError+ "", checkBox_textBoxE_vsname+ "", textBoxE_vsname+ "", labelE_vsnameError+ "", checkBox_textBoxE_vsverid+ "", textBoxE_vsverid+ "", labelE_vsveridError+ ""
            };
            return objs.Where(o => o != "").Join(", ");
        }

    }
}
