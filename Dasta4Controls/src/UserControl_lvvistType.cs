/*
 * Binds one _lvvistType object to a Windows Forms editing surface, with a date picker, a time
 * picker and text boxes for its scalar fields, plus a link that opens a dialog listing its VETA
 * rows. BindExact copies the model's values into the controls. It then wires control events that
 * write edits back into the model and rerun that field's validator, and subscribes to the model's
 * PropertyChanged so changes made elsewhere reach the controls. Optional fields pair an editor
 * with a check box that is checked exactly when the model value is non-null. VETA rows are edited
 * through child UserControlLvvistVetaType instances shown in modal FormDialog windows.
 * InitializeComponent must run before BindExact because binding touches every control it creates;
 * the constructor guarantees this.
 */
namespace Dasta4 {
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Linq;

    using obvaRel.Controls;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Util;
    using global::Dasta4;

    /// <summary>
    /// Each model field gets one row of three controls: a check box or caption at x=5, the editor
    /// at x=156 and a red error label at x=457.
    /// </summary>
    public class UserControl_lvvistType : UserControlBaseWithCtx<Ctx> {
        #region Controls

        /// <summary>
        /// Fields with a check box are optional: unchecking it stores null in the model. ver_nclp
        /// and ver_ds have a plain caption instead.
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
        public System.ComponentModel.IContainer components;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        /// <summary>
        /// These columns pick their cell values from lvvistVetaType rows by DataPropertyName.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// InitializeComponent never adds this grid to the control's own Controls. It only appears
        /// once the link click moves it into the list dialog.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;

        #endregion

        #region Callbacks

        /// <summary>
        /// Static, so a delegate assigned through VETAAdd or VETARemove is shared by every instance
        /// of this control.
        /// </summary>
        static Action<_lvvistType> _vetaAdd;
        public static Action<_lvvistType> VETAAdd { get { return _vetaAdd; } set { _vetaAdd = value; } }
        static Func<_lvvistType, lvvistVetaType, System.Threading.Tasks.Task<bool>> _vetaRemove;
        public static Func<_lvvistType, lvvistVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get { return _vetaRemove; } set { _vetaRemove = value; } }

        #endregion

        /// <summary>
        /// The currently bound object. BindExact compares it by reference to decide whether
        /// anything needs rebinding.
        /// </summary>
        _lvvistType _model;
        /// <summary>
        /// Kept so the next BindExact can detach the previous click handler from linkLabelEx.
        /// </summary>
        EventHandler _linkLabelExClick;
        public _lvvistType Model { get { return _model; } set { _model = value; } }
        /// <summary>
        /// Hands the bound model to the base class as its IValidatable; null until the first
        /// successful BindExact.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
        obvaRel.Xsd.ValidationProfile _profile;
        /// <summary>
        /// Passed on to every child editor this control creates for a VETA row.
        /// </summary>
        public override obvaRel.Xsd.ValidationProfile Profile { get { return _profile; } set { _profile = value; } }

        public UserControl_lvvistType() {
            InitializeComponent();
        }

        /// <summary>
        /// Any model not of type _lvvistType throws InvalidCastException here. A null model is
        /// passed on unchanged.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model) { BindExact((_lvvistType)model); }
        public void BindExact(_lvvistType model) {
            // Without this guard, binding the same instance again would attach every handler below
            // a second time. Binding null before any model has been bound also returns here,
            // because Model starts out null.
            if (Model == model) return;
            Model = model;

            #region VETA

            // This handler replaces the one attached by an earlier BindExact call, so one click
            // opens the list dialog once.
            if(_linkLabelExClick != null) linkLabelEx.Click -= _linkLabelExClick;
            // Each click builds a fresh UserControlDataGridView, so its Add, Edit and Delete
            // handlers belong to that one dialog and disappear with it.
            _linkLabelExClick = delegate (object o2, EventArgs e2) {
                var _ctlDgv = new UserControlDataGridView() {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };
                // Opens only the first selected row, even when several are selected. With no
                // selection it does nothing, and the child dialog's result is ignored.
                Action edit = delegate () {
                    if(dataGridViewExVETA.SelectedRows.Count > 0) {
                        var _o = (lvvistVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        var _ctl = new UserControlLvvistVetaType() { Profile = Profile, Ctx = Ctx };
                        _ctl.BindExact(_o);
                        var _dg = new FormDialog(_ctl) {
                            Text = "VETA"
                        };
                        _dg.ShowDialog();
                    }
                };
                // Held in a variable so the double-click handler can be detached from the
                // long-lived grid once the list dialog closes. The button handlers need no
                // removal.
                EventHandler editOnDoubleClick = (o, e) => edit();
                dataGridViewExVETA.DoubleClick += editOnDoubleClick;
                _ctlDgv.ButtonEdit.Click += (o, e) => edit();
                // Builds a new row whose __Parent is the bound model. The row joins Model.VETA
                // only if its dialog returns OK; Cancel discards it.
                _ctlDgv.ButtonAdd.Click += (o, e) => {
                    var _ctl = new UserControlLvvistVetaType() { Profile = Profile, Ctx = Ctx };
                    _ctl.BindExact(new lvvistVetaType() {
                        __Parent = Model
                    });
                    var _dg = new FormDialog(_ctl) {
                        Text = "VETA"
                    };
                    // Adding to VETA raises ListChanged, so the handler attached near the end of
                    // BindExact refreshes the link's row count.
                    if(_dg.ShowDialog() == DialogResult.OK) Model.VETA.Add(_ctl.Model);
                };
                // Each selected grid row is removed directly, with no confirmation dialog.
                _ctlDgv.ButtonDelete.Click += (o, e) => {
                    foreach(var row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>()) {
                        dataGridViewExVETA.Rows.Remove(row);
                    }
                };
                // The designer gives the grid a height of 0, so without Fill docking it would be
                // invisible inside the dialog panel.
                this.dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
                // Adding the grid to the panel moves it there, because a control has only one
                // parent.
                _ctlDgv.PanelDgv.Controls.Add(dataGridViewExVETA);
                var _dgList = new FormDialog(_ctlDgv) {
                    Text = "VETA"
                };
                // ShowDialog blocks until the list dialog closes, so the double-click handler is
                // detached only afterwards.
                _dgList.ShowDialog();
                dataGridViewExVETA.DoubleClick -= editOnDoubleClick;
            };
            linkLabelEx.Click += _linkLabelExClick;

            // The grid shows the model's own VETA list, so rows added to or removed from that list
            // appear without reloading.
            dataGridViewExVETA.DataSource = Model.VETA;

            #endregion
            #region dat_gen
            // Each optional field follows the same order: validate, load the value, set the check
            // box and editor state, attach handlers, then set the state once more.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            if(Model.dat_gen != null) {
                // A null date is not copied into the picker, which keeps whatever value it showed
                // before while it is hidden.
                nullableDatePickerDat_gen.Value = Model.dat_gen;
            }
            // This runs before the CheckedChanged handler exists, so setting the check box here
            // does not write back to the model.
            this.checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
            nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            // Checking copies the picker's current value into the model, even a value left over
            // from earlier, and focuses the picker. Unchecking stores null. The error label's
            // visibility follows the check box too.
            checkBox_nullableDatePickerDat_gen.CheckedChanged += delegate(object e, EventArgs o) {
                
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if(checkBox_nullableDatePickerDat_gen.Checked) {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    nullableDatePickerDat_gen.Select();
                }
                else Model.dat_gen = null;
            };
            // The check state already matches at this point, and CheckBox raises CheckedChanged
            // only on a real change, so on a first bind the handler above does not fire here.
            this.nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            #endregion
            #region cas_gen
            // cas_gen mirrors dat_gen exactly, using the time picker and its own validator and
            // error label.
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if(Model.cas_gen != null) {
                nullableTimePickerCas_gen.Value = Model.cas_gen;
            }
            this.checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
            nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            checkBox_nullableTimePickerCas_gen.CheckedChanged += delegate(object e, EventArgs o) {
                
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if(checkBox_nullableTimePickerCas_gen.Checked) {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else Model.cas_gen = null;
            };
            this.nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            #endregion
            #region ver_nclp
            // With no check box, ver_nclp is never switched off. Emptying its text is the only way
            // to make it null.
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // Assigning null to TextBox.Text leaves an empty box, which TextBoxVer_nclpChanged
            // would map back to null.
            textBoxVer_nclp.Text = Model.ver_nclp;
            textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            // A keystroke that changes the text raises both events, so the handler runs twice with
            // the same text and simply stores and validates the same value again.
            textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
            #endregion
            #region ver_ds
            // ver_ds follows the same pattern as ver_nclp.
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
            #endregion
            #region uzivatel
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            // Text fields are disabled rather than hidden when unchecked, so their last text stays
            // readable.
            this.checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            // Checking stores the box's text as-is. An empty box gives Model.uzivatel = "" here,
            // unlike typing, which maps "" to null.
            checkBox_textBoxUzivatel.CheckedChanged += delegate(object e, EventArgs o) {
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if(checkBox_textBoxUzivatel.Checked) {
                    Model.uzivatel = textBoxUzivatel.Text;
                    textBoxUzivatel.Select();
                }
                else Model.uzivatel = null;
            };
            // As with the date, this repeats the state after handlers exist and raises no
            // CheckedChanged on a first bind.
            this.textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            #endregion
            #region cis_klic
            // cis_klic, e_vsid, e_vsname and e_vsverid each repeat the uzivatel pattern with their
            // own controls and validators.
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            this.checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
            checkBox_textBoxCis_klic.CheckedChanged += delegate(object e, EventArgs o) {
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if(checkBox_textBoxCis_klic.Checked) {
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                }
                else Model.cis_klic = null;
            };
            this.textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            #endregion
            #region e_vsid
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            textBoxE_vsid.Text = Model.e_vsid;
            this.checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
            textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
            textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
            checkBox_textBoxE_vsid.CheckedChanged += delegate(object e, EventArgs o) {
                labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
                if(checkBox_textBoxE_vsid.Checked) {
                    Model.e_vsid = textBoxE_vsid.Text;
                    textBoxE_vsid.Select();
                }
                else Model.e_vsid = null;
            };
            this.textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            #endregion
            #region e_vsname
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            textBoxE_vsname.Text = Model.e_vsname;
            this.checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
            textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
            textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
            checkBox_textBoxE_vsname.CheckedChanged += delegate(object e, EventArgs o) {
                labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
                if(checkBox_textBoxE_vsname.Checked) {
                    Model.e_vsname = textBoxE_vsname.Text;
                    textBoxE_vsname.Select();
                }
                else Model.e_vsname = null;
            };
            this.textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            #endregion
            #region e_vsverid
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            textBoxE_vsverid.Text = Model.e_vsverid;
            this.checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
            textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
            textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
            checkBox_textBoxE_vsverid.CheckedChanged += delegate(object e, EventArgs o) {
                labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
                if(checkBox_textBoxE_vsverid.Checked) {
                    Model.e_vsverid = textBoxE_vsverid.Text;
                    textBoxE_vsverid.Select();
                }
                else Model.e_vsverid = null;
            };
            this.textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            #endregion
            // For example, three rows give "VETA (3)" and an empty list gives plain "VETA".
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // Keeps the link caption's count current whenever the list reports a change.
            Model.VETA.ListChanged += delegate (object o, System.ComponentModel.ListChangedEventArgs e) {
                linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            };
            // Lets edits made to the model from outside this control flow back into its editors.
            model.PropertyChanged += ChangeModelListener;
            // Layout runs only after every control's Visible and Enabled state has been set above.
            VerticalFlowLayout.DoLayout(this);
            // Raised last, once all values, handlers and layout are in place.
            OnBound();
        }

        /// <summary>
        /// If the picker reports null, the check box is unchecked, and its CheckedChanged handler
        /// then hides the picker and stores null again.
        /// </summary>
        public void NullableDatePickerDat_genChanged() {
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        /// <summary>
        /// Same flow as the date picker, using the time picker and cas_gen.
        /// </summary>
        public void NullableTimePickerCas_genChanged() {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }
        public void TextBoxVer_nclpChanged() {
            // Empty text is stored as null. For example, typing "a" stores "a", and deleting it
            // stores null rather than "".
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        /// <summary>
        /// ver_ds stores null for empty text, like ver_nclp.
        /// </summary>
        public void TextBoxVer_dsChanged() {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        /// <summary>
        /// Clearing the text unchecks the box, whose handler disables the text box and stores null.
        /// The user then has to check the box again to edit.
        /// </summary>
        public void TextBoxUzivatelChanged() {
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        /// <summary>
        /// The same null mapping and check box sync as uzivatel.
        /// </summary>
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
        /// Routes by property name string, which must match the model's PropertyChanged names
        /// exactly; any other name is ignored. Each branch reloads one editor and reruns its
        /// validator.
        /// </summary>
        void ChangeModelListener(object o, System.ComponentModel.PropertyChangedEventArgs e) {
            if(e.PropertyName == "dat_gen") {
                // Unlike BindExact, this assigns even a null date to the picker.
                nullableDatePickerDat_gen.Value = Model.dat_gen;
                SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            }
            else if(e.PropertyName == "cas_gen") {
                nullableTimePickerCas_gen.Value = Model.cas_gen;
                SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            }
            else if(e.PropertyName == "ver_nclp") {
                textBoxVer_nclp.Text = Model.ver_nclp;
                SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            }
            else if(e.PropertyName == "ver_ds") {
                textBoxVer_ds.Text = Model.ver_ds;
                SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            }
            else if(e.PropertyName == "uzivatel") {
                textBoxUzivatel.Text = Model.uzivatel;
                SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            }
            else if(e.PropertyName == "cis_klic") {
                textBoxCis_klic.Text = Model.cis_klic;
                SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            }
            else if(e.PropertyName == "e_vsid") {
                textBoxE_vsid.Text = Model.e_vsid;
                SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            }
            else if(e.PropertyName == "e_vsname") {
                textBoxE_vsname.Text = Model.e_vsname;
                SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            }
            else if(e.PropertyName == "e_vsverid") {
                textBoxE_vsverid.Text = Model.e_vsverid;
                SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            }
        }

        /// <summary>
        /// Creates every control and places the field rows 21 pixels apart, starting at y=26 under
        /// the link at y=5. The last row sits at y=194, and 194 + 21 + 5 padding gives the
        /// 220-pixel client height.
        /// </summary>
        public void InitializeComponent() {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
            this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();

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
            this.linkLabelEx.Name = nameof(this.linkLabelEx);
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
            this.dataGridViewExVETA.Name = nameof(this.dataGridViewExVETA);
            this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(dataGridViewTextBoxColumnKlic, dataGridViewTextBoxColumnN32, dataGridViewTextBoxColumnN55, dataGridViewTextBoxColumnPoradi, dataGridViewTextBoxColumnPlati_od, dataGridViewTextBoxColumnPlati_do);
            this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            this.checkBox_nullableDatePickerDat_gen.Name = nameof(this.checkBox_nullableDatePickerDat_gen);
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerDat_gen
            // 
            this.nullableDatePickerDat_gen.Name = nameof(this.nullableDatePickerDat_gen);
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_genError
            // 
            this.labelDat_genError.Name = nameof(this.labelDat_genError);
            this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
			this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            this.checkBox_nullableTimePickerCas_gen.Name = nameof(this.checkBox_nullableTimePickerCas_gen);
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableTimePickerCas_gen
            // 
            this.nullableTimePickerCas_gen.Name = nameof(this.nullableTimePickerCas_gen);
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCas_genError
            // 
            this.labelCas_genError.Name = nameof(this.labelCas_genError);
            this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
			this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_nclp
            // 
            this.label_textBoxVer_nclp.Name = nameof(this.label_textBoxVer_nclp);
            this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVer_nclp
            // 
            this.textBoxVer_nclp.Name = nameof(this.textBoxVer_nclp);
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVer_nclpError
            // 
            this.labelVer_nclpError.Name = nameof(this.labelVer_nclpError);
            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_ds
            // 
            this.label_textBoxVer_ds.Name = nameof(this.label_textBoxVer_ds);
            this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_ds.Text = "ver_ds";
            this.label_textBoxVer_ds.AutoEllipsis = true;
            this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVer_ds
            // 
            this.textBoxVer_ds.Name = nameof(this.textBoxVer_ds);
            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVer_dsError
            // 
            this.labelVer_dsError.Name = nameof(this.labelVer_dsError);
            this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
			this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxUzivatel
            // 
            this.checkBox_textBoxUzivatel.Name = nameof(this.checkBox_textBoxUzivatel);
            this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxUzivatel
            // 
            this.textBoxUzivatel.Name = nameof(this.textBoxUzivatel);
            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUzivatelError
            // 
            this.labelUzivatelError.Name = nameof(this.labelUzivatelError);
            this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
			this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxCis_klic
            // 
            this.checkBox_textBoxCis_klic.Name = nameof(this.checkBox_textBoxCis_klic);
            this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxCis_klic
            // 
            this.textBoxCis_klic.Name = nameof(this.textBoxCis_klic);
            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCis_klicError
            // 
            this.labelCis_klicError.Name = nameof(this.labelCis_klicError);
            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
			this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsid
            // 
            this.checkBox_textBoxE_vsid.Name = nameof(this.checkBox_textBoxE_vsid);
            this.checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsid.Text = "e_vsid";
            this.checkBox_textBoxE_vsid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsid
            // 
            this.textBoxE_vsid.Name = nameof(this.textBoxE_vsid);
            this.textBoxE_vsid.Location = new System.Drawing.Point(156, 152);
            this.textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_vsid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_vsid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelE_vsidError
            // 
            this.labelE_vsidError.Name = nameof(this.labelE_vsidError);
            this.labelE_vsidError.Location = new System.Drawing.Point(457, 152);
            this.labelE_vsidError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsidError.AutoEllipsis = true;
            this.labelE_vsidError.ForeColor = System.Drawing.Color.Red;
			this.labelE_vsidError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_vsidError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsname
            // 
            this.checkBox_textBoxE_vsname.Name = nameof(this.checkBox_textBoxE_vsname);
            this.checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsname.Text = "e_vsname";
            this.checkBox_textBoxE_vsname.AutoEllipsis = true;
            this.checkBox_textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsname
            // 
            this.textBoxE_vsname.Name = nameof(this.textBoxE_vsname);
            this.textBoxE_vsname.Location = new System.Drawing.Point(156, 173);
            this.textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_vsname.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_vsname.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelE_vsnameError
            // 
            this.labelE_vsnameError.Name = nameof(this.labelE_vsnameError);
            this.labelE_vsnameError.Location = new System.Drawing.Point(457, 173);
            this.labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsnameError.AutoEllipsis = true;
            this.labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
			this.labelE_vsnameError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_vsnameError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsverid
            // 
            this.checkBox_textBoxE_vsverid.Name = nameof(this.checkBox_textBoxE_vsverid);
            this.checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
            this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsverid
            // 
            this.textBoxE_vsverid.Name = nameof(this.textBoxE_vsverid);
            this.textBoxE_vsverid.Location = new System.Drawing.Point(156, 194);
            this.textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
            this.textBoxE_vsverid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxE_vsverid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxE_vsverid.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelE_vsveridError
            // 
            this.labelE_vsveridError.Name = nameof(this.labelE_vsveridError);
            this.labelE_vsveridError.Location = new System.Drawing.Point(457, 194);
            this.labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
            this.labelE_vsveridError.AutoEllipsis = true;
            this.labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
			this.labelE_vsveridError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.labelE_vsveridError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControl_lvvistType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 220);
            this.Name = "userControl_lvvistType";
            this.Text = "userControl_lvvistType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Joins the string form of each control with ", ". A null entry becomes "" through
        /// string.Concat and is then dropped by the filter.
        /// </summary>
        public override string ToString() {
            return LinqUtil.Join(new object[] {
                components,
                linkLabelEx,
                dataGridViewTextBoxColumnKlic,
                dataGridViewTextBoxColumnN32,
                dataGridViewTextBoxColumnN55,
                dataGridViewTextBoxColumnPoradi,
                dataGridViewTextBoxColumnPlati_od,
                dataGridViewTextBoxColumnPlati_do,
                dataGridViewExVETA,
                checkBox_nullableDatePickerDat_gen,
                nullableDatePickerDat_gen,
                labelDat_genError,
                checkBox_nullableTimePickerCas_gen,
                nullableTimePickerCas_gen,
                labelCas_genError,
                label_textBoxVer_nclp,
                textBoxVer_nclp,
                labelVer_nclpError,
                label_textBoxVer_ds,
                textBoxVer_ds,
                labelVer_dsError,
                checkBox_textBoxUzivatel,
                textBoxUzivatel,
                labelUzivatelError,
                checkBox_textBoxCis_klic,
                textBoxCis_klic,
                labelCis_klicError,
                checkBox_textBoxE_vsid,
                textBoxE_vsid,
                labelE_vsidError,
                checkBox_textBoxE_vsname,
                textBoxE_vsname,
                labelE_vsnameError,
                checkBox_textBoxE_vsverid,
                textBoxE_vsverid,
                labelE_vsveridError
            }.Select(o => string.Concat(o)).Where(o => o != ""), ", ");
        }
    }
}
