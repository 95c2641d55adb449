/*
 * Edits one _ncmpsystType record in a WinForms form, with data flowing both ways. BindExact copies
 * each model field into its control, attaches the control handlers on the first bind only, and
 * then listens to the model's PropertyChanged. Control edits go through the ...Changed methods
 * into the model and refresh that field's error label, while o_PropertyChanged carries model edits
 * back into the controls. The shared loading flag stops the handlers from writing while BindExact
 * fills the controls. The VETA entries are shown in a grid that sits outside the form's own layout
 * and is moved into a dialog when the link is clicked; there entries can be added, edited or
 * deleted.
 */
using Dasta4.Nclp;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dasta4
{
    /// <summary>
    /// Editor for one _ncmpsystType header record: generation date and time, two version strings,
    /// optional uzivatel and cis_klic, and a link to its VETA entries. BindExact wires all
    /// handlers, so a model should be bound through it.
    /// </summary>
    public class UserControl_ncmpsystType : UserControlBaseWithCtx<Ctx>
    {
		public UserControl_ncmpsystType()
        {
            // Builds the controls, the VETA grid and its twelve columns, but fills nothing; the
            // fields stay empty until BindExact runs.
            InitializeComponent();
        }

        public static Action<_ncmpsystType> VETAAdd { get; set; }
        public static Func<_ncmpsystType, ncmpsystVetaType, Task<bool>> VETARemove { get; set; }

        #region Binding
        public _ncmpsystType Model { get; set; }

        /// <summary>
        /// The cast throws InvalidCastException for any IValidatable that is not a _ncmpsystType.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((_ncmpsystType)model);
        }

        /// <summary>
        /// Returns the bound record, so this is null until the first bind.
        /// </summary>
        public override IValidatable Validatable
        {
            get { return Model; }
        }

        /// <summary>
        /// Passed on to every VETA editor that the link dialog opens, so child entries are checked
        /// under the same profile.
        /// </summary>
        public override ValidationProfile Profile { get; set; }

        /// <summary>
        /// True only while BindExact is loading values. The TextChanged, ValueChanged and
        /// CheckedChanged handlers test it, so controls set by code during a bind do not write back
        /// into the model.
        /// </summary>
        bool loading;
        /// <summary>
        /// The order matters: detach the old listener, raise loading, swap Model, attach one-time
        /// handlers, fill each field, then clear loading and listen to the new model.
        /// </summary>
        public void BindExact(_ncmpsystType model)
        {
            // Binding the same instance again returns here, so its handlers are not attached a
            // second time and the controls keep their current state.
            if (this.Model == model) return;
            // Handlers are attached at the first bind only and read Model when they run; while a
            // bind loads the values they write nothing back, and a later bind moves the model
            // listener from the model shown before to this one.
            bool attach = Model == null;
            // This must run before Model is reassigned. o_PropertyChanged reads Model rather than
            // its sender, so an old subscription would react to the former record by rewriting the
            // controls from the new one.
            if (Model != null) Model.PropertyChanged -= o_PropertyChanged;
            loading = true;

            // Every handler below reads Model when it runs, not when it is attached, so after this
            // line all of them act on the new record.
            Model = model;


        #endregion
            // Each click builds a new host panel and dialog, and moves the existing
            // dataGridViewExVETA into that panel. The grid is never recreated, so its bound data
            // source and handlers carry over between clicks.
            if (attach) this.linkLabelEx.Click += (o2, e2) =>
                        {
                            #region VETA
                            // A fresh host is created per click and only supplies the panel and
                            // the add, edit and delete buttons. Handlers on its buttons go away
                            // with it, but handlers on the shared grid do not.
                            var dgv = new UserControlDataGridView
                            {
                                Anchor = ((System.Windows.Forms.AnchorStyles)
                                     ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                        | System.Windows.Forms.AnchorStyles.Left)
                                       | System.Windows.Forms.AnchorStyles.Right)))
                            };

                            // Opens the selected entry in its own editor. With no row selected
                            // nothing happens, and the editor's dialog result is not checked.
                            Action edit = () =>
                            {
                                if (dataGridViewExVETA.SelectedRows.Count > 0)
                                {
                                    // Only the first selected row is edited, even when several
                                    // rows are selected. The cast holds because the grid's data
                                    // source is Model.VETA.
                                    var vklValue = (ncmpsystVetaType)this.dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                                    // The child editor gets this control's Profile and Ctx, so it
                                    // validates and resolves values the same way as the parent.
                                    var f = new UserControlNcmpsystVetaType() { Profile = Profile, Ctx = Ctx };
                                    f.BindExact(vklValue);
                                    var dg = new obvaRel.Controls.FormDialog(f);
                                    dg.Text = "VETA";
                                    dg.ShowDialog();
                                }
                            };

                            // Double-clicking the grid and the edit button both open the same
                            // editor.
                            System.EventHandler gridDoubleClick = (o, e) => edit();
                            this.dataGridViewExVETA.DoubleClick += gridDoubleClick;

                            dgv.ButtonEdit.Click += (o, e) => edit();

                            dgv.ButtonAdd.Click += (o, e) =>
                            {
                                // Same setup as the edit path, but bound to a new entry rather
                                // than to an existing row.
                                var f = new UserControlNcmpsystVetaType() { Profile = Profile, Ctx = Ctx };
                                // The new entry gets Model as __Parent before its editor opens, so
                                // its validation can see the owning record. It is only added to
                                // Model.VETA when the dialog returns OK, so Cancel drops it.
                                f.BindExact(new ncmpsystVetaType() { __Parent = Model });
                                var dg = new obvaRel.Controls.FormDialog(f);
                                dg.Text = "VETA";
                                if (dg.ShowDialog() == DialogResult.OK)
                                    Model.VETA.Add(f.Model);
                            };

                            // Every selected row is removed at once, with no confirmation prompt.
                            dgv.ButtonDelete.Click += (o, e) =>
                            {
                                // Rows are removed through the grid. Because the grid is bound to
                                // Model.VETA, the entries leave that list too, and ListChanged
                                // refreshes the link text.
                                foreach (DataGridViewRow r in this.dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                                {
                                    this.dataGridViewExVETA.Rows.Remove(r);
                                }
                            };

                            // Fill docking makes the moved grid take the whole panel of the
                            // dialog.
                            this.dataGridViewExVETA.Dock = DockStyle.Fill;
                            // A control has only one parent, so on later clicks this moves the
                            // grid out of the previous dialog's panel into the new one.
                            dgv.PanelDgv.Controls.Add(this.dataGridViewExVETA);
                            var dg2 = new obvaRel.Controls.FormDialog(dgv);
                            dg2.Text = "VETA";
                            // ShowDialog blocks until the dialog closes, so the next line runs
                            // only after the user is done with the list.
                            dg2.ShowDialog();
                            // The double-click handler is attached to the shared grid, so it is
                            // removed here. Without this, after three clicks a single double-click
                            // would open three editors.
                            this.dataGridViewExVETA.DoubleClick -= gridDoubleClick;
                            #endregion VETA
                        };

            // The grid is bound to the live VETA list, so adding an item to it shows a new row
            // with no manual refresh.
            this.dataGridViewExVETA.DataSource = Model.VETA;
            // Each field refreshes its error label from the model's validator before its control
            // is filled, so the label matches the bound value.
            SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
            // The picker is only given a value when the model has one. A null date leaves the
            // picker's own value in place and hides it behind the unchecked box.
            if (Model.dat_gen.HasValue) this.nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            this.checkBox_nullableDatePickerDat_gen.Checked = this.nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
            // The picker's value goes through NullableDatePickerDat_genChanged, which also ticks
            // the box when a date appears.
            if (attach) this.nullableDatePickerDat_gen.ValueChanged += (o, e) => { if (!loading) this.NullableDatePickerDat_genChanged(); };
            // The checkbox marks the optional date as present. Unchecking stores null. Checking
            // copies the picker's value, still held while hidden, back into the model, so toggling
            // off and on restores the last date.
            if (attach) this.checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                // The error label is hidden together with the picker, so an absent optional date
                // shows no error.
                this.labelDat_genError.Visible =
                this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked;
                if (this.checkBox_nullableDatePickerDat_gen.Checked)
                {
                    Model.dat_gen = this.nullableDatePickerDat_gen.Value;
                    // Focus moves to the picker so the user can type the date right after ticking
                    // the box.
                    this.nullableDatePickerDat_gen.Select();
                }
                else
                    Model.dat_gen = null;
            };
            // Checked and Visible are set again after the handlers are attached; CheckedChanged does
            // nothing while a bind loads, so the model keeps its value.
            this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
            SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
            // Same load rule as dat_gen: a null time keeps the picker's own value and hides the
            // picker.
            if (Model.cas_gen.HasValue) this.nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            this.checkBox_nullableTimePickerCas_gen.Checked = this.nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
            if (attach) this.nullableTimePickerCas_gen.ValueChanged += (o, e) => { if (!loading) this.NullableTimePickerCas_genChanged(); };
            // Same presence rule as dat_gen: checked means the picker value is stored, unchecked
            // means null.
            if (attach) this.checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                // Without this guard, setting Checked during a bind would overwrite cas_gen with
                // whatever the picker currently holds.
                if (loading) return;
                this.labelCas_genError.Visible =
                this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked;
                if (this.checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = this.nullableTimePickerCas_gen.Value;
                    this.nullableTimePickerCas_gen.Select();
                }
                else
                    Model.cas_gen = null;
            };
            this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
            SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
            // ver_nclp and ver_ds have no presence box, and a null value shows as an empty text
            // box. Clearing the text stores null through TextBoxVer_nclpChanged.
            this.textBoxVer_nclp.Text = Model.ver_nclp;
            if (attach) this.textBoxVer_nclp.TextChanged += (o, e) => { if (!loading) this.TextBoxVer_nclpChanged(); };
            // KeyUp also calls the handler. Storing the same text twice gives the same model
            // value, so the repeat is harmless.
            if (attach) this.textBoxVer_nclp.KeyUp += (o, e) => this.TextBoxVer_nclpChanged();
            // Loaded and wired the same way as ver_nclp.
            SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
            this.textBoxVer_ds.Text = Model.ver_ds;
            if (attach) this.textBoxVer_ds.TextChanged += (o, e) => { if (!loading) this.TextBoxVer_dsChanged(); };
            if (attach) this.textBoxVer_ds.KeyUp += (o, e) => this.TextBoxVer_dsChanged();
            SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
            // A null uzivatel shows as an empty box, because WinForms turns a null Text into "".
            this.textBoxUzivatel.Text = Model.uzivatel;
            // The optional text fields are enabled only while their box is checked, and a box is
            // checked exactly when the model value is not null.
            this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            if (attach) this.textBoxUzivatel.TextChanged += (o, e) => { if (!loading) this.TextBoxUzivatelChanged(); };
            if (attach) this.textBoxUzivatel.KeyUp += (o, e) => this.TextBoxUzivatelChanged();
            // Unchecking stores null even if the box still holds text. Checking stores the current
            // text, which may be "" until TextChanged turns it into null.
            if (attach) this.checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                // Prevents the re-sync of Checked after a bind from replacing the model's value
                // with the box text.
                if (loading) return;
                this.labelUzivatelError.Visible =
                this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked;
                if (this.checkBox_textBoxUzivatel.Checked)
                {
                    Model.uzivatel = this.textBoxUzivatel.Text;
                    this.textBoxUzivatel.Select();
                }
                else
                    Model.uzivatel = null;
            };
            // Set again because on the first bind the handler above did not exist yet when Checked
            // was first set; loading keeps it from writing now.
            this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
            // Same pattern as uzivatel: null means the box is unchecked and the text box is
            // disabled.
            this.textBoxCis_klic.Text = Model.cis_klic;
            this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            if (attach) this.textBoxCis_klic.TextChanged += (o, e) => { if (!loading) this.TextBoxCis_klicChanged(); };
            if (attach) this.textBoxCis_klic.KeyUp += (o, e) => this.TextBoxCis_klicChanged();
            if (attach) this.checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                // Same guard as for uzivatel, so binding never writes cis_klic from the box.
                if (loading) return;
                this.labelCis_klicError.Visible =
                this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked;
                if (this.checkBox_textBoxCis_klic.Checked)
                {
                    Model.cis_klic = this.textBoxCis_klic.Text;
                    this.textBoxCis_klic.Select();
                }
                else
                    Model.cis_klic = null;
            };
            this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            // The link shows the entry count only when there are entries. For example, 3 entries
            // give "VETA (3)" and none give plain "VETA".
            this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + (Model.VETA.Count()) + ")" : "");
            // Keeps the count in step with adds and removals made anywhere on the bound list.
            Model.VETA.ListChanged += (o, e) => this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + (Model.VETA.Count()) + ")" : "");

            // Cleared before the model listener is attached and before layout, so later user edits
            // flow into the model again.
            loading = false;
            // Model changes made elsewhere are pushed back into the controls by o_PropertyChanged.
            Model.PropertyChanged += o_PropertyChanged;

    
            // Layout runs after all visibility changes above, so hidden pickers are accounted for.
            VerticalFlowLayout.DoLayout(this);
            // Runs last, once every control shows the new record and the layout is final.
            OnBound();
        }

        /// <summary>
        /// Copies the picker into the model and ticks the box when a date is present, so picking a
        /// value also marks the field as present.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            Model.dat_gen = this.nullableDatePickerDat_gen.Value;
            // When this flips the box, CheckedChanged runs too, stores the same value again and
            // makes the picker and error label visible or hidden to match. A null picker value
            // therefore hides the picker.
            this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
        }

        /// <summary>
        /// Same as the date handler: a time value ticks the box, and a null value unticks it and
        /// hides the picker.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = this.nullableTimePickerCas_gen.Value;
            this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
        }

        /// <summary>
        /// Empty text is stored as null, never as "". For example, "" becomes null, while " " is
        /// kept as a space.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            Model.ver_nclp = this.textBoxVer_nclp.Text == "" ? null : this.textBoxVer_nclp.Text;
            // Validation runs after the model is updated, so the label reflects the text just
            // entered.
            SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
        }

        /// <summary>
        /// Same "" to null rule as ver_nclp; ver_ds has no presence box to update.
        /// </summary>
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = this.textBoxVer_ds.Text == "" ? null : this.textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
        }

        /// <summary>
        /// Clearing the text also unchecks the box, because the stored value becomes null.
        /// </summary>
        public void TextBoxUzivatelChanged()
        {
            Model.uzivatel = this.textBoxUzivatel.Text == "" ? null : this.textBoxUzivatel.Text;
            // Unticking raises CheckedChanged, which disables the text box. So clearing all text,
            // for example deleting "abc" to "", leaves the field disabled until the box is ticked
            // again.
            this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
        }

        public void TextBoxCis_klicChanged()
        {
            // Same rule as uzivatel: empty text stores null, and the untick this causes disables
            // the text box.
            Model.cis_klic = this.textBoxCis_klic.Text == "" ? null : this.textBoxCis_klic.Text;
            this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
        }

        /// <summary>
        /// Mirrors model property changes into the matching control and re-runs that field's
        /// validation. Setting a text box here raises TextChanged, which writes the same value back
        /// into the model.
        /// </summary>
        void o_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // Names are matched as exact strings, so each must equal the name the model raises;
            // any other property name changes nothing here.
            if (e.PropertyName == "dat_gen")
            {
                // A null dat_gen is passed straight to the picker, unlike BindExact, which only
                // sets non-null values.
                this.nullableDatePickerDat_gen.Value = Model.dat_gen;
                SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
            }
            if (e.PropertyName == "cas_gen")
            {
                // Same as dat_gen, passing a null time straight to the picker.
                this.nullableTimePickerCas_gen.Value = Model.cas_gen;
                SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
            }
            if (e.PropertyName == "ver_nclp")
            {
                this.textBoxVer_nclp.Text = Model.ver_nclp;
                SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
            }
            if (e.PropertyName == "ver_ds")
            {
                this.textBoxVer_ds.Text = Model.ver_ds;
                SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
            }
            if (e.PropertyName == "uzivatel")
            {
                this.textBoxUzivatel.Text = Model.uzivatel;
                SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
            }
            if (e.PropertyName == "cis_klic")
            {
                this.textBoxCis_klic.Text = Model.cis_klic;
                SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
            }
        }



        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIndsp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKodl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN32l = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN55l = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.SuspendLayout();
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.AutoEllipsis = true;
            this.Controls.Add(this.linkLabelEx);
            // 
            // dataGridViewTextBoxColumnKlic
            // 
            this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
            this.dataGridViewTextBoxColumnKlic.HeaderText = @"klic";
            this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
            // 
            // dataGridViewTextBoxColumnKod
            // 
            this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            this.dataGridViewTextBoxColumnKod.HeaderText = @"kod";
            this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            // 
            // dataGridViewTextBoxColumnN24
            // 
            this.dataGridViewTextBoxColumnN24.Name = "dataGridViewTextBoxColumnN24";
            this.dataGridViewTextBoxColumnN24.HeaderText = @"n24";
            this.dataGridViewTextBoxColumnN24.DataPropertyName = "n24";
            // 
            // dataGridViewTextBoxColumnN32
            // 
            this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
            this.dataGridViewTextBoxColumnN32.HeaderText = @"n32";
            this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
            // 
            // dataGridViewTextBoxColumnN55
            // 
            this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
            this.dataGridViewTextBoxColumnN55.HeaderText = @"n55";
            this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
            // 
            // dataGridViewTextBoxColumnPoradi
            // 
            this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            this.dataGridViewTextBoxColumnPoradi.HeaderText = @"poradi";
            this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            // 
            // dataGridViewTextBoxColumnIndsp
            // 
            this.dataGridViewTextBoxColumnIndsp.Name = "dataGridViewTextBoxColumnIndsp";
            this.dataGridViewTextBoxColumnIndsp.HeaderText = @"indsp";
            this.dataGridViewTextBoxColumnIndsp.DataPropertyName = "indsp";
            // 
            // dataGridViewTextBoxColumnKodl
            // 
            this.dataGridViewTextBoxColumnKodl.Name = "dataGridViewTextBoxColumnKodl";
            this.dataGridViewTextBoxColumnKodl.HeaderText = @"kodl";
            this.dataGridViewTextBoxColumnKodl.DataPropertyName = "kodl";
            // 
            // dataGridViewTextBoxColumnN32l
            // 
            this.dataGridViewTextBoxColumnN32l.Name = "dataGridViewTextBoxColumnN32l";
            this.dataGridViewTextBoxColumnN32l.HeaderText = @"n32l";
            this.dataGridViewTextBoxColumnN32l.DataPropertyName = "n32l";
            // 
            // dataGridViewTextBoxColumnN55l
            // 
            this.dataGridViewTextBoxColumnN55l.Name = "dataGridViewTextBoxColumnN55l";
            this.dataGridViewTextBoxColumnN55l.HeaderText = @"n55l";
            this.dataGridViewTextBoxColumnN55l.DataPropertyName = "n55l";
            // 
            // dataGridViewTextBoxColumnPlati_od
            // 
            this.dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            this.dataGridViewTextBoxColumnPlati_od.HeaderText = @"plati_od";
            this.dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            // 
            // dataGridViewTextBoxColumnPlati_do
            // 
            this.dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            this.dataGridViewTextBoxColumnPlati_do.HeaderText = @"plati_do";
            this.dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            // 
            // dataGridViewExVETA
            // 
            this.dataGridViewExVETA.Name = "dataGridViewExVETA";
            this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVETA.Anchor = ((System.Windows.Forms.AnchorStyles)
                 ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                   | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                        this.dataGridViewTextBoxColumnKlic,
                        this.dataGridViewTextBoxColumnKod,
                        this.dataGridViewTextBoxColumnN24,
                        this.dataGridViewTextBoxColumnN32,
                        this.dataGridViewTextBoxColumnN55,
                        this.dataGridViewTextBoxColumnPoradi,
                        this.dataGridViewTextBoxColumnIndsp,
                        this.dataGridViewTextBoxColumnKodl,
                        this.dataGridViewTextBoxColumnN32l,
                        this.dataGridViewTextBoxColumnN55l,
                        this.dataGridViewTextBoxColumnPlati_od,
                        this.dataGridViewTextBoxColumnPlati_do});
            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = @"dat_gen";
            this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
            // 
            // nullableDatePickerDat_gen
            // 
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.nullableDatePickerDat_gen);
            // 
            // labelDat_genError
            // 
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_genError.AutoEllipsis = true;
            this.Controls.Add(this.labelDat_genError);
            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = @"cas_gen";
            this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
            // 
            // nullableTimePickerCas_gen
            // 
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.nullableTimePickerCas_gen);
            // 
            // labelCas_genError
            // 
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
            this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCas_genError.AutoEllipsis = true;
            this.Controls.Add(this.labelCas_genError);
            // 
            // label_textBoxVer_nclp
            // 
            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text = @"ver_nclp";
            this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            this.Controls.Add(this.label_textBoxVer_nclp);
            // 
            // textBoxVer_nclp
            // 
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxVer_nclp);
            // 
            // labelVer_nclpError
            // 
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.Controls.Add(this.labelVer_nclpError);
            // 
            // label_textBoxVer_ds
            // 
            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_ds.Text = @"ver_ds";
            this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_ds.AutoEllipsis = true;
            this.Controls.Add(this.label_textBoxVer_ds);
            // 
            // textBoxVer_ds
            // 
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxVer_ds);
            // 
            // labelVer_dsError
            // 
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVer_dsError.AutoEllipsis = true;
            this.Controls.Add(this.labelVer_dsError);
            // 
            // checkBox_textBoxUzivatel
            // 
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = @"uzivatel";
            this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            this.Controls.Add(this.checkBox_textBoxUzivatel);
            // 
            // textBoxUzivatel
            // 
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxUzivatel);
            // 
            // labelUzivatelError
            // 
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
            this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUzivatelError.AutoEllipsis = true;
            this.Controls.Add(this.labelUzivatelError);
            // 
            // checkBox_textBoxCis_klic
            // 
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = @"cis_klic";
            this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            this.Controls.Add(this.checkBox_textBoxCis_klic);
            // 
            // textBoxCis_klic
            // 
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Controls.Add(this.textBoxCis_klic);
            // 
            // labelCis_klicError
            // 
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCis_klicError.AutoEllipsis = true;
            this.Controls.Add(this.labelCis_klicError);
            // 
            // userControl_ncmpsystType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 157);
            this.Name = "userControl_ncmpsystType";
            this.Text = "userControl_ncmpsystType";
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ResumeLayout(false);
        }

        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Its text is replaced at bind time with the entry count and updated on each list change.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN24;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIndsp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKodl;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32l;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55l;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// Never added to this control's Controls, so it is not shown on the form itself; it only
        /// appears inside the dialog the link opens, and its designer height is 0.
        /// </summary>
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

        /// <summary>
        /// Lists the string form of every designer field, separated by ", ". Null fields become ""
        /// and are filtered out, so a null components adds nothing.
        /// </summary>
        public override string ToString() {
            // Each entry comes from that field's own ToString, so what it shows depends on the
            // control type.
            return LinqUtil.Join(new [] {
                "" + components,
                "" + linkLabelEx,
                "" + dataGridViewTextBoxColumnKlic,
                "" + dataGridViewTextBoxColumnKod,
                "" + dataGridViewTextBoxColumnN24,
                "" + dataGridViewTextBoxColumnN32,
                "" + dataGridViewTextBoxColumnN55,
                "" + dataGridViewTextBoxColumnPoradi,
                "" + dataGridViewTextBoxColumnIndsp,
                "" + dataGridViewTextBoxColumnKodl,
                "" + dataGridViewTextBoxColumnN32l,
                "" + dataGridViewTextBoxColumnN55l,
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
                "" + labelCis_klicError
            }.Where(o => o != ""), ", ");
        }
        #endregion
    }
}
