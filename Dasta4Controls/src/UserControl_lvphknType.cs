/*
 * Edits one _lvphknType model in a WinForms panel, with two optional date/time pickers, two plain
 * text fields, five optional text fields each switched on and off by a checkbox, and a link that
 * opens the model's VETA rows in a grid dialog. The constructor builds the controls, then
 * Bind/BindExact copies model values into them, attaches control handlers once, and subscribes to
 * the model's PropertyChanged so later model changes reach the screen. User edits go back through
 * the *Changed methods, which write the model (empty text becomes null), keep the matching
 * checkbox in step and refresh the red error label through SetValidationResult. VETA rows are
 * added and edited in nested dialogs built around UserControlLvphknVetaType.
 */
namespace Dasta4
{
    using obvaRel.Controls;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Util;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    
    /// <summary>
    /// Editor panel bound to one _lvphknType at a time; Model is the single shared state that every
    /// handler reads when it runs, so rebinding redirects all existing handlers to the new model.
    /// </summary>
    public class UserControl_lvphknType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Shows "VETA" plus the row count, and its click opens the grid dialog built in BindExact.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        /// <summary>
        /// Each grid column reads the property named by its DataPropertyName from the VETA items,
        /// so renaming an item property breaks the column silently.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// Not added to this control's Controls in InitializeComponent and given zero height; it
        /// only appears once the link click moves it into the dialog panel.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
        /// <summary>
        /// Each optional field is a checkbox, an editor and an error label; the checkbox means
        /// "value present", and unchecking writes null into the model.
        /// </summary>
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
        /// Set by the first BindExact, so later binds refresh values without stacking a second copy
        /// of each control handler.
        /// </summary>
        private bool eventsAttached;


        /// <summary>
        /// Static, so one value is shared by every instance of this control.
        /// </summary>
        static public Action<_lvphknType> VETAAdd { get; set; }
        
        static public Func<_lvphknType, lvphknVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

        /// <summary>
        /// Replaced only through BindExact; the handlers dereference it, so they must not run
        /// before the first bind.
        /// </summary>
        public _lvphknType Model { get; set; }
        /// <summary>
        /// Hands the base class the same object the controls edit, so validation sees live edits.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        public override ValidationProfile Profile { get; set; }

        public UserControl_lvphknType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts to the concrete model type; any other IValidatable throws InvalidCastException.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((_lvphknType)model);
        }

        /// <summary>
        /// Order matters: Model is set first, then each field shows its validation result, copies
        /// its value, attaches handlers on the first bind, and resyncs its checkbox; model
        /// subscriptions and layout come last.
        /// </summary>
        public void BindExact(
            _lvphknType model)
        {
            // Same reference means nothing to do; without this, every rebind of one model would
            // add more model subscriptions below.
            if (Model == model)
                return;
            
            this.Model = model;
            // Control handlers read Model when they run, so they are attached on the first bind only.
            bool attach = !eventsAttached;
            eventsAttached = true;

            if (attach) linkLabelEx.Click += (o2, e2) =>
            {
                // Works only on the first selected row and binds the edit dialog to that row
                // object itself; nothing runs after the dialog closes, so the row is not replaced
                // or re-added.
                Action edit = () =>
                    {
                        if (dataGridViewExVETA.SelectedRows.Count > 0)
                        {
                            var row = (lvphknVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                            var userControl = new UserControlLvphknVetaType
                            {
                                Profile = Profile,
                                Ctx = Ctx,
                            };
                            
                            userControl.BindExact(row);
                            var dg = new FormDialog(userControl)
                            { Text = "VETA" };
                            dg.ShowDialog();
                        }
                    };
                // The double-click handler is added inside the click handler and removed when the
                // dialog closes.
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                
                // Host dialog supplying Add, Edit and Delete buttons around the grid; it is
                // rebuilt on every click of the link.
                var udgv = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left |
                        AnchorStyles.Right,
                };
                udgv.ButtonEdit.Click += (o, e) => edit();
                // The new row gets __Parent set to the current model and is added to VETA only
                // when the dialog returns OK; cancelling drops it.
                udgv.ButtonAdd.Click += (o, e) =>
                    {
                        var userControl = new UserControlLvphknVetaType
                        {
                            Profile = Profile,
                            Ctx = Ctx,
                        };
                        userControl.BindExact(new lvphknVetaType{ __Parent = this.Model });
                        var dg = new FormDialog(userControl)
                        { Text = "VETA" };
                        if (dg.ShowDialog() == DialogResult.OK)
                            Model.VETA.Add(userControl.Model);
                    };
                // Removes the selected grid rows; because the grid is bound to Model.VETA, the
                // removal goes through that binding to the list's items.
                udgv.ButtonDelete.Click += (o, e) =>
                    {
                        foreach (var row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                            dataGridViewExVETA.Rows.Remove(row);
                    };
                // A control has one parent at a time, so adding the grid to the dialog panel takes
                // it out of its previous container.
                dataGridViewExVETA.Dock = DockStyle.Fill;
                udgv.PanelDgv.Controls.Add(dataGridViewExVETA);
                FormDialog fd = new FormDialog(udgv){ Text = "VETA" };
                fd.ShowDialog();
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };
            // Rebound on every bind so the grid and the add/delete buttons act on the current
            // model's list.
            dataGridViewExVETA.DataSource = Model.VETA;
            
            // The error label is refreshed before values are copied, so it reflects the model as
            // received.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // A null date leaves the picker's previous value in place; the checkbox set below
            // hides the picker instead.
            if (Model.dat_gen != null)
                nullableDatePickerDat_gen.Value = Model.dat_gen;
            // Chained assignment runs right to left: Checked is set first, then Visible copies it.
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked =
                Model.dat_gen != null;
            // Each picker change goes through NullableDatePickerDat_genChanged, which writes the
            // model and resyncs the checkbox.
            if (attach) nullableDatePickerDat_gen.ValueChanged += (o, e) =>
                NullableDatePickerDat_genChanged();
            // Checking copies whatever the picker holds into the model and focuses it; unchecking
            // stores null; the error label is hidden with the picker.
            if (attach) checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
                {
                    labelDat_genError.Visible = nullableDatePickerDat_gen.Visible =
                        checkBox_nullableDatePickerDat_gen.Checked;
                    if (checkBox_nullableDatePickerDat_gen.Checked)
                    {
                        Model.dat_gen = nullableDatePickerDat_gen.Value;
                        nullableDatePickerDat_gen.Select();
                    }
                    else
                        Model.dat_gen = null;
                };
            // Repeated after the handler exists; CheckedChanged fires only when the value actually
            // changes, and the line above already set it for this model, so normally no event
            // follows.
            checkBox_nullableDatePickerDat_gen.Checked =
                nullableDatePickerDat_gen.Visible = Model.dat_gen != null;

            // Same pattern as dat_gen, for the time picker and cas_gen.
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen != null)
                nullableTimePickerCas_gen.Value = Model.cas_gen;
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked =
                Model.cas_gen != null;
            if (attach) nullableTimePickerCas_gen.ValueChanged += (o, e) =>
                NullableTimePickerCas_genChanged();
            if (attach) checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
                {
                    labelCas_genError.Visible = nullableTimePickerCas_gen.Visible =
                        checkBox_nullableTimePickerCas_gen.Checked;
                    if (checkBox_nullableTimePickerCas_gen.Checked)
                    {
                        Model.cas_gen = nullableTimePickerCas_gen.Value;
                        nullableTimePickerCas_gen.Select();
                    }
                    else
                        Model.cas_gen = null;
                };
            checkBox_nullableTimePickerCas_gen.Checked =
                nullableTimePickerCas_gen.Visible = Model.cas_gen != null;

            // No checkbox for this field; TextChanged and KeyUp both call the same method, so an
            // empty box is stored as null.
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            textBoxVer_nclp.Text = Model.ver_nclp;
            if (attach) textBoxVer_nclp.TextChanged += (o, e) =>
                TextBoxVer_nclpChanged();
            if (attach) textBoxVer_nclp.KeyUp += (o, e) =>
                TextBoxVer_nclpChanged();

            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            if (attach) textBoxVer_ds.TextChanged += (o, e) =>
                TextBoxVer_dsChanged();
            if (attach) textBoxVer_ds.KeyUp += (o, e) =>
                TextBoxVer_dsChanged();

            // Optional text fields use Enabled rather than Visible, so the box stays on screen but
            // greyed out while the value is null.
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            if (attach) textBoxUzivatel.TextChanged += (o, e) =>
                TextBoxUzivatelChanged();
            if (attach) textBoxUzivatel.KeyUp += (o, e) =>
                TextBoxUzivatelChanged();
            // Checking writes the raw text, so checking with an empty box stores "" rather than
            // null; the next edit of the box turns "" back into null and unchecks it.
            if (attach) checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
                {
                    labelUzivatelError.Visible = textBoxUzivatel.Enabled =
                        checkBox_textBoxUzivatel.Checked;
                    if (checkBox_textBoxUzivatel.Checked)
                    {
                        Model.uzivatel = textBoxUzivatel.Text;
                        textBoxUzivatel.Select();
                    }
                    else
                        Model.uzivatel = null;
                };
            checkBox_textBoxUzivatel.Checked =
                textBoxUzivatel.Enabled = Model.uzivatel != null;

            // Same checkbox/text pattern as uzivatel, for cis_klic.
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            if (attach) textBoxCis_klic.TextChanged += (o, e) =>
                TextBoxCis_klicChanged();
            if (attach) textBoxCis_klic.KeyUp += (o, e) =>
                TextBoxCis_klicChanged();
            if (attach) checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
                {
                    labelCis_klicError.Visible = textBoxCis_klic.Enabled =
                        checkBox_textBoxCis_klic.Checked;
                    if (checkBox_textBoxCis_klic.Checked)
                    {
                        Model.cis_klic = textBoxCis_klic.Text;
                        textBoxCis_klic.Select();
                    }
                    else
                        Model.cis_klic = null;
                };
            checkBox_textBoxCis_klic.Checked =
                textBoxCis_klic.Enabled = Model.cis_klic != null;

            // Same checkbox/text pattern as uzivatel, for e_vsid.
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            textBoxE_vsid.Text = Model.e_vsid;
            textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            if (attach) textBoxE_vsid.TextChanged += (o, e) =>
                TextBoxE_vsidChanged();
            if (attach) textBoxE_vsid.KeyUp += (o, e) =>
                TextBoxE_vsidChanged();
            if (attach) checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
                {
                    labelE_vsidError.Visible = textBoxE_vsid.Enabled =
                        checkBox_textBoxE_vsid.Checked;
                    if (checkBox_textBoxE_vsid.Checked)
                    {
                        Model.e_vsid = textBoxE_vsid.Text;
                        textBoxE_vsid.Select();
                    }
                    else
                        Model.e_vsid = null;
                };
            checkBox_textBoxE_vsid.Checked =
                textBoxE_vsid.Enabled = Model.e_vsid != null;

            // Same checkbox/text pattern as uzivatel, for e_vsname.
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            textBoxE_vsname.Text = Model.e_vsname;
            textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            if (attach) textBoxE_vsname.TextChanged += (o, e) =>
                TextBoxE_vsnameChanged();
            if (attach) textBoxE_vsname.KeyUp += (o, e) =>
                TextBoxE_vsnameChanged();
            if (attach) checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
                {
                    labelE_vsnameError.Visible = textBoxE_vsname.Enabled =
                        checkBox_textBoxE_vsname.Checked;
                    if (checkBox_textBoxE_vsname.Checked)
                    {
                        Model.e_vsname = textBoxE_vsname.Text;
                        textBoxE_vsname.Select();
                    }
                    else
                        Model.e_vsname = null;
                };
            checkBox_textBoxE_vsname.Checked =
                textBoxE_vsname.Enabled = Model.e_vsname != null;

            // Same checkbox/text pattern as uzivatel, for e_vsverid.
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            textBoxE_vsverid.Text = Model.e_vsverid;
            textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            if (attach) textBoxE_vsverid.TextChanged += (o, e) =>
                TextBoxE_vsveridChanged();
            if (attach) textBoxE_vsverid.KeyUp += (o, e) =>
                TextBoxE_vsveridChanged();
            if (attach) checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
                {
                    labelE_vsveridError.Visible = textBoxE_vsverid.Enabled =
                        checkBox_textBoxE_vsverid.Checked;
                    if (checkBox_textBoxE_vsverid.Checked)
                    {
                        Model.e_vsverid = textBoxE_vsverid.Text;
                        textBoxE_vsverid.Select();
                    }
                    else
                        Model.e_vsverid = null;
                };
            checkBox_textBoxE_vsverid.Checked =
                textBoxE_vsverid.Enabled = Model.e_vsverid != null;
                
            // Example: three rows give "VETA (3)", and an empty list gives plain "VETA".
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ?
                " (" + Model.VETA.Count() + ")" : "");
            // Keeps the link count current as rows are added or deleted through the dialog.
            Model.VETA.ListChanged += (o, e) =>
                linkLabelEx.Text = "VETA" + (Model.VETA.Any() ?
                    " (" + Model.VETA.Count() + ")" : "")
                ;
            
            // Pushes model-side changes into the controls and re-validates; setting a control here
            // raises its change event, which writes the same value back through the matching
            // *Changed method.
            model.PropertyChanged += (o, e) =>
                {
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
            
            // Called after every Visible and Enabled flag above is set, so it works on the final
            // state of the controls.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        /// <summary>
        /// Copies the picker value to the model; a null value unchecks the checkbox, whose handler
        /// then hides the picker and error label.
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
        
        /// <summary>
        /// Empty text is stored as null; for example, clearing "1.2" leaves ver_nclp null, and
        /// validation then decides whether null is allowed.
        /// </summary>
        public void TextBoxVer_nclpChanged() {
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        
        public void TextBoxVer_dsChanged() {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        
        /// <summary>
        /// Deleting the last character gives "" and then null, which unchecks the checkbox; its
        /// handler disables the box and writes null again, so no empty string reaches the model.
        /// </summary>
        public void TextBoxUzivatelChanged() {
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        
        public void TextBoxCis_klicChanged() {
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }
        
        public void TextBoxE_vsidChanged() {
            Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
            checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        }
        
        public void TextBoxE_vsnameChanged() {
            Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
            checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        }
        
        public void TextBoxE_vsveridChanged() {
            Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
            checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
        }
        

        /// <summary>
        /// Places controls absolutely in rows 21 px apart starting at y=26: names at x=5 (150
        /// wide), editors at x=156 (300 wide), red error labels at x=457 (150 wide); the grid
        /// columns are built here but the grid itself is only shown in the dialog.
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
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnKlic
            // 
            this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
            this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
            this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
            // 
            // dataGridViewTextBoxColumnN32
            // 
            this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
            this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
            this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
            // 
            // dataGridViewTextBoxColumnN55
            // 
            this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
            this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
            this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
            // 
            // dataGridViewTextBoxColumnPoradi
            // 
            this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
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
            // dataGridViewExVETA
            // 
            this.dataGridViewExVETA.Name = "dataGridViewExVETA";
            this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left |
                    System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
                this.dataGridViewTextBoxColumnKlic,
                this.dataGridViewTextBoxColumnN32,
                this.dataGridViewTextBoxColumnN55,
                this.dataGridViewTextBoxColumnPoradi,
                this.dataGridViewTextBoxColumnPlati_od,
                this.dataGridViewTextBoxColumnPlati_do});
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
            this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            // checkBox_textBoxE_vsid
            // 
            this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
            this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsid.Text = "e_vsid";
            this.checkBox_textBoxE_vsid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsid
            // 
            this.textBoxE_vsid.Name = "textBoxE_vsid";
            this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
            this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelE_vsidError
            // 
            this.labelE_vsidError.Name = "labelE_vsidError";
            this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
            this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsidError.AutoEllipsis = true;
            this.labelE_vsidError.ForeColor = System.Drawing.Color.Red;
            this.labelE_vsidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_vsidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsname
            // 
            this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
            this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsname.Text = "e_vsname";
            this.checkBox_textBoxE_vsname.AutoEllipsis = true;
            this.checkBox_textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsname
            // 
            this.textBoxE_vsname.Name = "textBoxE_vsname";
            this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
            this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelE_vsnameError
            // 
            this.labelE_vsnameError.Name = "labelE_vsnameError";
            this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
            this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsnameError.AutoEllipsis = true;
            this.labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
            this.labelE_vsnameError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_vsnameError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsverid
            // 
            this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
            this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
            this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsverid
            // 
            this.textBoxE_vsverid.Name = "textBoxE_vsverid";
            this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
            this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsverid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelE_vsveridError
            // 
            this.labelE_vsveridError.Name = "labelE_vsveridError";
            this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
            this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsveridError.AutoEllipsis = true;
            this.labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
            this.labelE_vsveridError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelE_vsveridError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 220);
            this.Name = "userControl_lvphknType";
            this.Text = "userControl_lvphknType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Joins the string form of each field with ", "; a null field becomes "" through
        /// concatenation and is filtered out, so unset fields such as components leave no empty
        /// entries.
        /// </summary>
        public override string ToString()
        {
            return LinqUtil.Join(
                new string[] {
                    "" + components,
                    "" + linkLabelEx,
                    "" + dataGridViewTextBoxColumnKlic,
                    "" + dataGridViewTextBoxColumnN32,
                    "" + dataGridViewTextBoxColumnN55,
                    "" + dataGridViewTextBoxColumnPoradi,
                    "" + dataGridViewTextBoxColumnPlati_od,
                    "" + dataGridViewTextBoxColumnPlati_do,
                    "" + dataGridViewExVETA,
                    "" + checkBox_nullableDatePickerDat_gen,
                    "" + nullableDatePickerDat_gen,
                    "" + labelDat_genError,
                    "" + checkBox_nullableTimePickerCas_gen,
                    "" + nullableTimePickerCas_gen,
                    "" + labelCas_genError,
                    "" + label_textBoxVer_nclp,
                    "" + textBoxVer_nclp,
                    "" + labelVer_nclpError,
                    "" + label_textBoxVer_ds,
                    "" + textBoxVer_ds,
                    "" + labelVer_dsError,
                    "" + checkBox_textBoxUzivatel,
                    "" + textBoxUzivatel,
                    "" + labelUzivatelError,
                    "" + checkBox_textBoxCis_klic,
                    "" + textBoxCis_klic,
                    "" + labelCis_klicError,
                    "" + checkBox_textBoxE_vsid,
                    "" + textBoxE_vsid,
                    "" + labelE_vsidError,
                    "" + checkBox_textBoxE_vsname,
                    "" + textBoxE_vsname,
                    "" + labelE_vsnameError,
                    "" + checkBox_textBoxE_vsverid,
                    "" + textBoxE_vsverid,
                    "" + labelE_vsveridError
                }
                .Where(o => o != ""),
                ", ");
        }
    }
}
