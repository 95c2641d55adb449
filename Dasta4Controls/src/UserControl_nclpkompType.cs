/*
 * Keeps one Nclp._nclpkompType and a panel of WinForms controls in step in both directions. The
 * constructor builds the controls, then BindExact loads the model's values into them and attaches
 * the control event handlers once for the panel's lifetime. It also subscribes to the model's
 * PropertyChanged and its VETA list's ListChanged, and moves those two subscriptions whenever
 * another model is bound. User edits go through the per-field change methods, which write the
 * model, tie each optional field's checkbox to whether the value is null, and hand the field's
 * validation and error label to SetValidationResult. Model changes come back through
 * ModelPropertyChanged, and the VETA entries are shown in a grid that appears only inside a modal
 * dialog opened from the link label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4
{
    /// <summary>
    /// Editor panel for one Nclp._nclpkompType header. Optional fields pair a checkbox with an
    /// input, and the checkbox state mirrors whether the model value is null. The VETA entries are
    /// edited in a separate dialog that hosts the grid.
    /// </summary>
    public class UserControl_nclpkompType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        /// <summary>
        /// The column fields are set up in InitializeComponent. Each one shows the VETA entry
        /// property whose name matches its DataPropertyName, and they appear in the grid in the
        /// order they are declared here.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55r;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAktual;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKodl;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32l;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55rl;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55l;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSynon1l;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSynon2l;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSynon3l;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSynon4l;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDruhotna;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAtc;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAgens;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKateg;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAn55;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNpukod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNpukv;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// InitializeComponent gives the grid a height of 0 and does not add it to this panel's
        /// Controls, so it takes no room here until the link dialog reparents it.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
        /// <summary>
        /// Each optional field is a trio of checkbox, input and red error label placed on one row.
        /// The checkbox text serves as the field caption.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
        public System.Windows.Forms.Label labelDat_genError;
        public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
        public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
        public System.Windows.Forms.Label labelCas_genError;
        /// <summary>
        /// ver_nclp and ver_ds have a plain caption label instead of a checkbox, so they have no
        /// present/absent toggle. An empty text box still stores null through the change handler.
        /// </summary>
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

        public static Action<Nclp._nclpkompType> VETAAdd { get; set; }
        public static Func<Nclp._nclpkompType, Nclp.nclpkompVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

        /// <summary>
        /// Set only by BindExact. Every handler reads Model when the event fires rather than
        /// capturing it, so after a rebind the same handlers act on the new model.
        /// </summary>
        public Nclp._nclpkompType Model { get; set; }

        /// <summary>
        /// Becomes true at the end of the first BindExact. From then on the control-level handlers
        /// are never attached again, while the model-level subscriptions are moved on every bind.
        /// </summary>
        private bool handlersAttached;

        /// <summary>
        /// Returns null until the first bind, because Model starts unset.
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        /// <summary>
        /// Passed on to every entry editor created from the VETA dialog, together with Ctx.
        /// </summary>
        public override ValidationProfile Profile {get;set;}

        public UserControl_nclpkompType()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The cast throws InvalidCastException when the model is not a Nclp._nclpkompType.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((Nclp._nclpkompType)model);
        }

        public void BindExact(Nclp._nclpkompType model)
        {
            // Binding the same model again returns here. Every handler below is attached inside
            // this method, so without this guard a repeat bind would attach each handler a second
            // time.
            if (Model == model) return;
            // The old model is unsubscribed first, so later changes to it no longer reach this
            // panel's controls or caption.
            if (Model != null) {
                ((INotifyPropertyChanged)Model).PropertyChanged -= ModelPropertyChanged;
                Model.VETA.ListChanged -= VETAListChanged;
            }
            Model = model;

            // The grid is not among this control's children. Clicking the link moves the grid into
            // a fresh dialog panel, docked to fill it, for as long as that dialog is open.
            if (!handlersAttached) linkLabelEx.Click += (o2, e2) => {
                // A wrapper control that supplies the PanelDgv host and the Add, Edit and Delete
                // buttons used below.
                var dgv = new UserControlDataGridView();
                // Anchored on all four sides, so the hosted grid resizes with the dialog.
                dgv.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
                                             | AnchorStyles.Left) 
                                             | AnchorStyles.Right);
                Action edit = () => {
                    // Edit acts only on the first selected row, and does nothing when no row is
                    // selected.
                    if (dataGridViewExVETA.SelectedRows.Count > 0) {
                        var row =
                            (Nclp.nclpkompVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        // The editor is bound to the row's DataBoundItem itself, which is the
                        // entry already in Model.VETA. The dialog's result is not checked here.
                        var ucpe = new UserControlNclpkompVetaType { Profile = this.Profile, Ctx = this.Ctx };
                        ucpe.BindExact(row);
                        var dg = new FormDialog(ucpe) { Text = "VETA" };
                        dg.ShowDialog();
                    }
                };
                // The double-click handler is kept in a variable so it can be detached once the
                // dialog closes. If it stayed attached, each later opening would add another one,
                // and a single double-click would open several edit dialogs.
                EventHandler doubleClick = (o, e) => edit();
                dataGridViewExVETA.DoubleClick += doubleClick;
                // The Edit button and a double-click on the grid share the same edit action.
                dgv.ButtonEdit.Click += (o, e) => edit();
                dgv.ButtonAdd.Click += (o, e) => {
                    var ucpa = new UserControlNclpkompVetaType { Profile = this.Profile, Ctx = this.Ctx };
                    // The new entry gets its parent before binding, so the entry editor can reach
                    // the header. It joins Model.VETA only when the dialog returns OK, so a
                    // cancelled dialog leaves the list unchanged.
                    ucpa.BindExact(new Nclp.nclpkompVetaType { __Parent = Model });
                    var dg = new FormDialog(ucpa) { Text = "VETA" };
                    if (dg.ShowDialog() == DialogResult.OK) Model.VETA.Add(ucpa.Model);
                };
                dgv.ButtonDelete.Click += (o, e) => {
                    // SelectedRows is a non-generic collection, hence the Cast. With no row
                    // selected the loop does nothing, and with several selected every one is
                    // removed.
                    foreach (var row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>()) {
                        dataGridViewExVETA.Rows.Remove(row);
                    }
                };

                dataGridViewExVETA.Dock = DockStyle.Fill;
                dgv.PanelDgv.Controls.Add(dataGridViewExVETA);
                var wg = new FormDialog(dgv) { Text = "VETA" };
                // ShowDialog blocks until the dialog closes, so the double-click handler stays
                // attached exactly while the grid is on screen.
                wg.ShowDialog();
                dataGridViewExVETA.DoubleClick -= doubleClick;

            };

            // The grid is bound straight to the model's list, so entries added or edited through
            // the dialogs appear in it without a refresh.
            dataGridViewExVETA.DataSource = Model.VETA;

            // The error label starts out with the model's current validation result, before any
            // user edit.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // When dat_gen is null the picker keeps whatever value it already holds, for example
            // the previous model's date after a rebind, and ticking the checkbox later copies that
            // value into the model.
            if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            // Controls are filled from the model before their change handlers are attached, so
            // loading does not write values back into the model.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible
         = Model.dat_gen != null;

            if (!handlersAttached) nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            // Ticking the checkbox copies the picker's current value into the model. Unticking
            // sets the model field to null. The checkbox alone decides whether the optional date
            // is present.
            if (!handlersAttached) checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) => {
                // The error label is shown or hidden together with the picker, so an absent date
                // never shows an error.
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked) {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    nullableDatePickerDat_gen.Select();
                }
                else
                    Model.dat_gen = null;
            };
            // This repeats the state already set above with the same value, so CheckedChanged does
            // not fire during binding.
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked
         = Model.dat_gen != null;

            // The time field follows the same load order and checkbox rule as dat_gen.
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible
         = Model.cas_gen != null;

            if (!handlersAttached) nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            // Same rule as for the date: ticked copies the picker value into the model, unticked
            // stores null.
            if (!handlersAttached) checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) => {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked) {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else
                    Model.cas_gen = null;
            };
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked
         = Model.cas_gen != null;

            // Each text field reads its validation result first, then its text, and only then are
            // its handlers attached.
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // The text is set before TextChanged is attached, so the initial load does not trigger
            // a write-back.
            textBoxVer_nclp.Text = Model.ver_nclp;

            if (!handlersAttached) textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            // TextChanged and KeyUp both run the same handler. It only copies the text and
            // revalidates, so running it twice per keystroke gives the same result.
            if (!handlersAttached) textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;

            if (!handlersAttached) textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            if (!handlersAttached) textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

            // Setting Text to null leaves the text box empty.
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;

            // A field counts as present exactly when the model value is not null. A disabled text
            // box means the value is absent.
            checkBox_textBoxUzivatel.Checked
         = textBoxUzivatel.Enabled
         = Model.uzivatel != null;

            if (!handlersAttached) textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            if (!handlersAttached) textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();

            // Ticking stores the current text as it stands, even if that text is empty. Unticking
            // stores null regardless of the text.
            if (!handlersAttached) checkBox_textBoxUzivatel.CheckedChanged += (e, o) => {
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked) {
                    Model.uzivatel = textBoxUzivatel.Text;
                    textBoxUzivatel.Select();
                }
                else
                    Model.uzivatel = null;
            };
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked =
        Model.uzivatel != null;

            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;

            // cis_klic uses the same present-when-not-null rule as uzivatel. Ticking it with an
            // empty box stores "" until the next keystroke maps empty text back to null.
            checkBox_textBoxCis_klic.Checked
         = textBoxCis_klic.Enabled
         = Model.cis_klic != null;

            if (!handlersAttached) textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            if (!handlersAttached) textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();

            if (!handlersAttached) checkBox_textBoxCis_klic.CheckedChanged += (e, o) => {
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked) {
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                }
                else
                    Model.cis_klic = null;
            };
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked =
        Model.cis_klic != null;

            // The caption shows the entry count, for example "VETA (3)" for three entries, and
            // plain "VETA" when the list is empty.
            linkLabelEx.Text = "VETA" +
                (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // The caption is kept in sync with the list through ListChanged, so adds and removals
            // made anywhere update it.
            Model.VETA.ListChanged += VETAListChanged;

            ((INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
            handlersAttached = true;
            // Layout runs only after every control has its value and visibility, so the flow
            // layout sees the final set of visible controls.
            VerticalFlowLayout.DoLayout(this); this.OnBound();
        }
        /// <summary>
        /// Uses the same caption formula as BindExact. Removing the only entry changes "VETA (1)"
        /// to "VETA", and adding two to an empty list gives "VETA (2)".
        /// </summary>
        private void VETAListChanged(object o, ListChangedEventArgs e)
        {
            linkLabelEx.Text = "VETA" +
                (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
        }
        /// <summary>
        /// Pushes model changes made outside this panel into the matching control and refreshes
        /// that field's error label. Property names not listed here are ignored.
        /// </summary>
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "dat_gen") {
                // Unlike BindExact, the value is assigned even when it is null, so the picker
                // shows exactly what the model holds.
                nullableDatePickerDat_gen.Value = Model.dat_gen;
                SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            }
            else if (e.PropertyName == "cas_gen") {
                nullableTimePickerCas_gen.Value = Model.cas_gen;
                SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            }
            else if (e.PropertyName == "ver_nclp") {
                // A null model value shows as an empty box. The TextChanged handler that this
                // fires maps the empty text back to null, so the round trip keeps null and does
                // not turn it into "".
                textBoxVer_nclp.Text = Model.ver_nclp;
                SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            }
            else if (e.PropertyName == "ver_ds") {
                textBoxVer_ds.Text = Model.ver_ds;
                SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            }
            else if (e.PropertyName == "uzivatel") {
                textBoxUzivatel.Text = Model.uzivatel;
                SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            }
            else if (e.PropertyName == "cis_klic") {
                textBoxCis_klic.Text = Model.cis_klic;
                SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            }
        }
        /// <summary>
        /// Called from the picker's ValueChanged handler. It writes the model first, then syncs the
        /// checkbox and refreshes the error label from the new value.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            // A cleared picker gives null, which unticks the checkbox. The checkbox's own handler
            // then hides the picker.
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        /// <summary>
        /// Called from the time picker's ValueChanged. It follows the same order as the date
        /// handler, and a cleared picker unticks the checkbox.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }
        /// <summary>
        /// Only the exact empty string becomes null. For example "" is stored as null, "1.0" as
        /// "1.0", and a single space is stored as " ".
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            // Empty text is stored as null, so an empty field counts as absent rather than as an
            // empty string.
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        /// <summary>
        /// Runs on every TextChanged and KeyUp of the uzivatel box.
        /// </summary>
        public void TextBoxUzivatelChanged()
        {
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            // Typing ticks the checkbox. Clearing the text unticks it, and through CheckedChanged
            // that disables the text box and nulls the model value again.
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            // Same coupling as for uzivatel: empty text unticks the checkbox and disables the text
            // box.
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }
        /// <summary>
        /// Rows are 21 pixels high and stacked from y=26 below the link label at y=5, so the last
        /// row at y=131 ends at 152 and, with 5 pixels of padding, fills the 157-pixel client
        /// height. Captions sit at x=5 and are 150 wide, inputs at x=156 and 300 wide, and error
        /// labels at x=457 and 150 wide, which ends at 607 within the 610-pixel width.
        /// </summary>
        public void InitializeComponent()

        {
			this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN55r = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAktual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKodl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN32l = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN55rl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN55l = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSynon1l = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSynon2l = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSynon3l = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSynon4l = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDruhotna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAtc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAgens = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKateg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAn55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNpukod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNpukv = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
            this.dataGridViewTextBoxColumnN32.HeaderText = "n32";
            this.dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
            this.dataGridViewTextBoxColumnN55r.Name = "dataGridViewTextBoxColumnN55r";
            this.dataGridViewTextBoxColumnN55r.HeaderText = "n55r";
            this.dataGridViewTextBoxColumnN55r.DataPropertyName = "n55r";
            this.dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
            this.dataGridViewTextBoxColumnN55.HeaderText = "n55";
            this.dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
            this.dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            this.dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            this.dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            this.dataGridViewTextBoxColumnAktual.Name = "dataGridViewTextBoxColumnAktual";
            this.dataGridViewTextBoxColumnAktual.HeaderText = "aktual";
            this.dataGridViewTextBoxColumnAktual.DataPropertyName = "aktual";
            this.dataGridViewTextBoxColumnKodl.Name = "dataGridViewTextBoxColumnKodl";
            this.dataGridViewTextBoxColumnKodl.HeaderText = "kodl";
            this.dataGridViewTextBoxColumnKodl.DataPropertyName = "kodl";
            this.dataGridViewTextBoxColumnN32l.Name = "dataGridViewTextBoxColumnN32l";
            this.dataGridViewTextBoxColumnN32l.HeaderText = "n32l";
            this.dataGridViewTextBoxColumnN32l.DataPropertyName = "n32l";
            this.dataGridViewTextBoxColumnN55rl.Name = "dataGridViewTextBoxColumnN55rl";
            this.dataGridViewTextBoxColumnN55rl.HeaderText = "n55rl";
            this.dataGridViewTextBoxColumnN55rl.DataPropertyName = "n55rl";
            this.dataGridViewTextBoxColumnN55l.Name = "dataGridViewTextBoxColumnN55l";
            this.dataGridViewTextBoxColumnN55l.HeaderText = "n55l";
            this.dataGridViewTextBoxColumnN55l.DataPropertyName = "n55l";
            this.dataGridViewTextBoxColumnSynon1l.Name = "dataGridViewTextBoxColumnSynon1l";
            this.dataGridViewTextBoxColumnSynon1l.HeaderText = "synon1l";
            this.dataGridViewTextBoxColumnSynon1l.DataPropertyName = "synon1l";
            this.dataGridViewTextBoxColumnSynon2l.Name = "dataGridViewTextBoxColumnSynon2l";
            this.dataGridViewTextBoxColumnSynon2l.HeaderText = "synon2l";
            this.dataGridViewTextBoxColumnSynon2l.DataPropertyName = "synon2l";
            this.dataGridViewTextBoxColumnSynon3l.Name = "dataGridViewTextBoxColumnSynon3l";
            this.dataGridViewTextBoxColumnSynon3l.HeaderText = "synon3l";
            this.dataGridViewTextBoxColumnSynon3l.DataPropertyName = "synon3l";
            this.dataGridViewTextBoxColumnSynon4l.Name = "dataGridViewTextBoxColumnSynon4l";
            this.dataGridViewTextBoxColumnSynon4l.HeaderText = "synon4l";
            this.dataGridViewTextBoxColumnSynon4l.DataPropertyName = "synon4l";
            this.dataGridViewTextBoxColumnDruhotna.Name = "dataGridViewTextBoxColumnDruhotna";
            this.dataGridViewTextBoxColumnDruhotna.HeaderText = "druhotna";
            this.dataGridViewTextBoxColumnDruhotna.DataPropertyName = "druhotna";
            this.dataGridViewTextBoxColumnAtc.Name = "dataGridViewTextBoxColumnAtc";
            this.dataGridViewTextBoxColumnAtc.HeaderText = "atc";
            this.dataGridViewTextBoxColumnAtc.DataPropertyName = "atc";
            this.dataGridViewTextBoxColumnAgens.Name = "dataGridViewTextBoxColumnAgens";
            this.dataGridViewTextBoxColumnAgens.HeaderText = "agens";
            this.dataGridViewTextBoxColumnAgens.DataPropertyName = "agens";
            this.dataGridViewTextBoxColumnKateg.Name = "dataGridViewTextBoxColumnKateg";
            this.dataGridViewTextBoxColumnKateg.HeaderText = "kateg";
            this.dataGridViewTextBoxColumnKateg.DataPropertyName = "kateg";
            this.dataGridViewTextBoxColumnAn55.Name = "dataGridViewTextBoxColumnAn55";
            this.dataGridViewTextBoxColumnAn55.HeaderText = "an55";
            this.dataGridViewTextBoxColumnAn55.DataPropertyName = "an55";
            this.dataGridViewTextBoxColumnNpukod.Name = "dataGridViewTextBoxColumnNpukod";
            this.dataGridViewTextBoxColumnNpukod.HeaderText = "npukod";
            this.dataGridViewTextBoxColumnNpukod.DataPropertyName = "npukod";
            this.dataGridViewTextBoxColumnNpukv.Name = "dataGridViewTextBoxColumnNpukv";
            this.dataGridViewTextBoxColumnNpukv.HeaderText = "npukv";
            this.dataGridViewTextBoxColumnNpukv.DataPropertyName = "npukv";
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
            this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnKlic,
            this.dataGridViewTextBoxColumnKod,
            this.dataGridViewTextBoxColumnN32,
            this.dataGridViewTextBoxColumnN55r,
            this.dataGridViewTextBoxColumnN55,
            this.dataGridViewTextBoxColumnPoradi,
            this.dataGridViewTextBoxColumnAktual,
            this.dataGridViewTextBoxColumnKodl,
            this.dataGridViewTextBoxColumnN32l,
            this.dataGridViewTextBoxColumnN55rl,
            this.dataGridViewTextBoxColumnN55l,
            this.dataGridViewTextBoxColumnSynon1l,
            this.dataGridViewTextBoxColumnSynon2l,
            this.dataGridViewTextBoxColumnSynon3l,
            this.dataGridViewTextBoxColumnSynon4l,
            this.dataGridViewTextBoxColumnDruhotna,
            this.dataGridViewTextBoxColumnAtc,
            this.dataGridViewTextBoxColumnAgens,
            this.dataGridViewTextBoxColumnKateg,
            this.dataGridViewTextBoxColumnAn55,
            this.dataGridViewTextBoxColumnNpukod,
            this.dataGridViewTextBoxColumnNpukv,
            this.dataGridViewTextBoxColumnPlati_od,
            this.dataGridViewTextBoxColumnPlati_do});
			this.dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
			this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
			this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_genError.Padding = new Padding(0, 0, 0, 0);
			this.labelDat_genError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
			this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
			this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
			this.labelCas_genError.Padding = new Padding(0, 0, 0, 0);
			this.labelCas_genError.Margin = new Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
			this.label_textBoxVer_nclp.AutoEllipsis = true;
			this.label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
			this.textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_ds.Text = "ver_ds";
			this.label_textBoxVer_ds.AutoEllipsis = true;
			this.label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
			this.label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
			this.textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
			this.labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
			this.checkBox_textBoxUzivatel.AutoEllipsis = true;
			this.checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
			this.textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
			this.labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
			this.labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
			this.checkBox_textBoxCis_klic.AutoEllipsis = true;
			this.checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
			this.checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
			this.textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
			this.labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
			this.labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 157);
            this.Name = "userControl_nclpkompType";
            this.Text = "userControl_nclpkompType";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Joins the string form of every control field with ", ". Null fields turn into empty
        /// strings and are dropped, so for example a null components field does not leave an empty
        /// slot.
        /// </summary>
        public override string ToString()
        {
            return obvaRel.Util.LinqUtil.Join(new[]{
                        components+"",
                        linkLabelEx+"",
                        dataGridViewTextBoxColumnKlic+"",
                        dataGridViewTextBoxColumnKod+"",
                        dataGridViewTextBoxColumnN32+"",
                        dataGridViewTextBoxColumnN55r+"",
                        dataGridViewTextBoxColumnN55+"",
                        dataGridViewTextBoxColumnPoradi+"",
                        dataGridViewTextBoxColumnAktual+"",
                        dataGridViewTextBoxColumnKodl+"",
                        dataGridViewTextBoxColumnN32l+"",
                        dataGridViewTextBoxColumnN55rl+"",
                        dataGridViewTextBoxColumnN55l+"",
                        dataGridViewTextBoxColumnSynon1l+"",
                        dataGridViewTextBoxColumnSynon2l+"",
                        dataGridViewTextBoxColumnSynon3l+"",
                        dataGridViewTextBoxColumnSynon4l+"",
                        dataGridViewTextBoxColumnDruhotna+"",
                        dataGridViewTextBoxColumnAtc+"",
                        dataGridViewTextBoxColumnAgens+"",
                        dataGridViewTextBoxColumnKateg+"",
                        dataGridViewTextBoxColumnAn55+"",
                        dataGridViewTextBoxColumnNpukod+"",
                        dataGridViewTextBoxColumnNpukv+"",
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
                        }.Where(o => o != ""), ", ");
        }

    }
}
