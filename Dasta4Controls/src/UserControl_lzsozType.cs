/*
 * Two-way binding between one _lzsozType record and a panel of WinForms inputs, plus a dialog for
 * editing the record's VETA list. The constructor builds the controls. BindExact then copies each
 * model value into its input, attaches handlers that write user edits back and re-run that field's
 * check through SetValidationResult, and subscribes to the model's PropertyChanged so changes made
 * elsewhere flow back into the inputs. Optional fields share one rule: a ticked box means the
 * field holds a value and an unticked box means null, and the text handlers turn empty text into
 * null and keep the box in step. Clicking the link moves the VETA grid into a modal dialog whose
 * add, edit and delete buttons work on Model.VETA, and the link caption tracks the item count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Controls;
using obvaRel.Xsd.AtomicTypes;
using Date = obvaRel.Xsd.AtomicTypes.Date;
using Time = obvaRel.Xsd.AtomicTypes.Time;
namespace Dasta4
{
    /// <summary>
    /// Editor panel for one _lzsozType header record. Each optional field has a tick box, an input
    /// and a red error label. The VETA list is edited in a grid dialog opened from linkLabelEx.
    /// </summary>
    public class UserControl_lzsozType : UserControlBaseWithCtx<Ctx>{
        /// <summary>
        /// ToString adds this field like the others, and a null value becomes an empty part that
        /// the join drops.
        /// </summary>
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// Clicking it opens the VETA dialog, and BindExact keeps the item count in its Text.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// Bound to Model.VETA in BindExact, and its six columns take their values through
        /// DataPropertyName.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
        /// <summary>
        /// Ticked means dat_gen holds a date and unticked means null, in which case the picker is
        /// hidden rather than disabled.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
        public System.Windows.Forms.Label labelDat_genError;
        public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
        public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
        public System.Windows.Forms.Label labelCas_genError;
        /// <summary>
        /// A plain label, not a tick box, because ver_nclp has no on or off state in this panel.
        /// </summary>
        public System.Windows.Forms.Label label_textBoxVer_nclp;
        public System.Windows.Forms.TextBox textBoxVer_nclp;
        /// <summary>
        /// Receives the result of ValidateVer_nclp through SetValidationResult after every edit and
        /// every model change.
        /// </summary>
        public System.Windows.Forms.Label labelVer_nclpError;
        public System.Windows.Forms.Label label_textBoxVer_ds;
        public System.Windows.Forms.TextBox textBoxVer_ds;
        public System.Windows.Forms.Label labelVer_dsError;
        /// <summary>
        /// Ticked means uzivatel holds text and unticked means null, in which case the input is
        /// disabled but stays visible.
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
        /// No model is attached yet, so the handlers that read Model exist only after Bind or
        /// BindExact has run.
        /// </summary>
        public UserControl_lzsozType()
        {
            InitializeComponent();
        }
        
        public static System.Action<_lzsozType> VETAAdd {get;set;}
        public static System.Func<_lzsozType, lzsozVetaType, System.Threading.Tasks.Task<bool>> VETARemove {get;set;}
        /// <summary>
        /// Handlers read Model when they run, not when they were attached, so after a rebind they
        /// act on the newest record.
        /// </summary>
        _lzsozType _model;
        /// <summary>
        /// Kept so that the next BindExact can detach the previous click handler before adding a
        /// new one. Without it each rebind would stack another handler that opens the dialog.
        /// </summary>
        EventHandler _linkLabelExClick;
        public _lzsozType Model {
            get {
                return _model;
            }
            // Only stores the reference. Inputs and handlers are refreshed by BindExact alone.
            set {
                _model = value;
            }
        }
        // profile of validation functions from model, set by valid context object
        obvaRel.Xsd.ValidationProfile _profile;
        /// <summary>
        /// Validation works on the bound record itself, so this is null until a model is bound.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable
        {
            get {
                return this.Model;
            }
        }
        /// <summary>
        /// Also handed to every VETA item editor opened from the dialog, so the items are checked
        /// under the same profile.
        /// </summary>
        public override ValidationProfile Profile {
            get {
                return _profile;
            }
            set {
                _profile = value;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException when the object is not an _lzsozType.
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((_lzsozType)model);
        }
        public void BindExact(_lzsozType model)
        {
            // Binding the same model again returns at once. Without this check every event handler
            // below would be attached a second time and each edit would run twice.
            if (Model == model) return;
            // Stored before any handler is attached, because every handler below reads Model.
            Model = model;
            
            // The grid is shown only inside a modal dialog that is built fresh on every click. The
            // dialog's buttons therefore get new handlers each time, and only the grid's own
            // events need undoing afterwards.
            this.linkLabelEx.Click -= _linkLabelExClick;
            // The lambda is stored in _linkLabelExClick by the same statement that attaches it, so
            // the detach on the line above removes exactly the handler from the previous bind.
            this.linkLabelEx.Click += _linkLabelExClick = (o2, e2) =>
            {
                // show datagrid form
                var dgContainer = new obvaRel.Controls.UserControlDataGridView() {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };

                // The selected item is edited in place: the child control is bound to the object
                // held in the list, and the dialog result is not checked.
                Action edit = () => {
                    // edit the current value if something is selected
                    if (dataGridViewExVETA.SelectedRows.Count > 0) {
                        // Only the first selected row is edited. DataBoundItem is the list item
                        // itself, so the cast yields the object held in Model.VETA.
                        var src = (lzsozVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        // Profile and Ctx are passed on so the child checks its fields under the
                        // same rules and context as this panel.
                        var control = new UserControlLzsozVetaType() { Profile = Profile, Ctx = this.Ctx };
                        control.BindExact(src);
                        var dg = new FormDialog(control) { Text = "VETA" };
                        dg.ShowDialog();
                    }
                };
                // Kept in a variable so that the very same delegate can be detached once the
                // dialog closes.
                EventHandler doubleClick = (o,e) => edit();
                dataGridViewExVETA.DoubleClick += doubleClick;
                dgContainer.ButtonEdit.Click += (o, e) => edit();

                // add row

                dgContainer.ButtonAdd.Click += (o, e) =>
                {
                    var control =  new UserControlLzsozVetaType() { Profile = Profile, Ctx = this.Ctx };
                    // __Parent is set before binding so the new item knows its owning record while
                    // it is being edited.
                    control.BindExact(new lzsozVetaType() { __Parent=Model});
                    // A new dialog is built on every click, and nothing joins the list before
                    // ShowDialog returns.
                    var dg = new FormDialog(control) { Text = "VETA" };                    
                    // The new item joins Model.VETA only when the dialog ends with OK. On cancel
                    // it is dropped and the list stays unchanged.
                    if(dg.ShowDialog() == DialogResult.OK)
                        Model.VETA.Add(control.Model);
                };
                dgContainer.ButtonDelete.Click += (o, e) =>
                {
                    // Rows are removed from the grid, which is bound to Model.VETA through
                    // DataSource.
                    foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows)
                    {
                        dataGridViewExVETA.Rows.Remove(row);
                    }
                };
                // Fill overrides the fixed size from InitializeComponent, so the grid grows with
                // the dialog.
                dataGridViewExVETA.Dock = DockStyle.Fill;

                // Adding the grid to the dialog panel moves it there, because a control has only
                // one parent.
                dgContainer.PanelDgv.Controls.Add(dataGridViewExVETA);
                var dg2 = new FormDialog(dgContainer) { Text = "VETA" };
                // ShowDialog blocks until the user closes the dialog, so the detach below runs
                // only afterwards.
                dg2.ShowDialog();
                // The double-click handler is detached once the dialog closes. Otherwise each
                // later opening would add another handler and one double-click would open several
                // edit dialogs.
                dataGridViewExVETA.DoubleClick -= doubleClick;
            };
            
            // The grid columns read klic, n32, n55, poradi, plati_od and plati_do from each list
            // item through DataPropertyName.
            this.dataGridViewExVETA.DataSource = Model.VETA;

            // DatePicker
            SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
            // The picker is set only when the model has a date. If not, the picker keeps its own
            // value, and ticking the box copies that value into the model.
            if(Model.dat_gen != null) this.nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            // Both assignments run before the handlers are attached, so nothing is written back to
            // the model here.
            checkBox_nullableDatePickerDat_gen.Checked = this.nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
            // The picker handler writes the value back, sets the tick box and checks the field
            // again, as NullableDatePickerDat_genChanged shows.
            this.nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();   
            checkBox_nullableDatePickerDat_gen.CheckedChanged += (o, e) =>
            {
                // Unticking hides the error label together with the picker, so an optional field
                // left out shows no message.
                this.labelDat_genError.Visible = this.nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    // Uses whatever value the picker holds now, which may be left over from
                    // earlier, because BindExact does not clear the picker when dat_gen is null.
                    Model.dat_gen = this.nullableDatePickerDat_gen.Value;
                    // Focus moves to the picker so the user can change the date at once.
                    this.nullableDatePickerDat_gen.Select();
                }
                else
                {
                    Model.dat_gen = null;
                }
            };
            // The same state is set again after the handler is attached. Because the value has not
            // changed, CheckedChanged does not fire and the model is left alone.
            this.nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            // cas_gen goes through the same steps in the same order as dat_gen above, using the
            // time picker.
            SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
            if(Model.cas_gen != null) this.nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = this.nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
            this.nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();   
            checkBox_nullableTimePickerCas_gen.CheckedChanged += (o, e) =>
            {
                this.labelCas_genError.Visible = this.nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = this.nullableTimePickerCas_gen.Value;
                    this.nullableTimePickerCas_gen.Select();
                }
                else
                {
                    Model.cas_gen = null;
                }
            };
            this.nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            // ver_nclp and ver_ds have no tick box. They are always shown and edited, and an empty
            // box means null.
            SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
            // Set before TextChanged is attached, so loading the text writes nothing back to the
            // model. A null value shows as an empty box.
            textBoxVer_nclp.Text = Model.ver_nclp;
            // Each change writes the text into the model and refreshes the error label at once.
            textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            // KeyUp repeats the TextChanged update. Both calls write the same value, so running
            // twice is harmless.
            textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();                      
            SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();                      
            SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
            // Loaded before the tick box and the handlers, so neither this assignment nor the next
            // line writes to the model.
            textBoxUzivatel.Text = Model.uzivatel;
            // Enabled follows the tick box, so a field left out still shows its text but cannot be
            // edited.
            checkBox_textBoxUzivatel.Checked = this.textBoxUzivatel.Enabled = Model.uzivatel != null;
            this.textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            this.textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();        
            checkBox_textBoxUzivatel.CheckedChanged += (o, e) =>
            {
                this.labelUzivatelError.Visible = this.textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked)
                {
                    // Ticking the box copies the text currently in the box into the model. An
                    // empty box gives "" here, not null.
                    Model.uzivatel = textBoxUzivatel.Text;
                    this.textBoxUzivatel.Select();
                }
                else
                {
                    // The text stays in the disabled box, and ticking again copies it back into
                    // the model.
                    Model.uzivatel = null;
                }
            };
            this.textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            // cis_klic, e_vsid, e_vsname and e_vsverid repeat the uzivatel steps: load the text,
            // set Checked and Enabled, attach handlers, then set the state again.
            SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            checkBox_textBoxCis_klic.Checked = this.textBoxCis_klic.Enabled = Model.cis_klic != null;
            this.textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            this.textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();        
            checkBox_textBoxCis_klic.CheckedChanged += (o, e) =>
            {
                this.labelCis_klicError.Visible = this.textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked)
                {
                    Model.cis_klic = textBoxCis_klic.Text;
                    this.textBoxCis_klic.Select();
                }
                else
                {
                    Model.cis_klic = null;
                }
            };
            this.textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateE_vsid, this.labelE_vsidError);
            textBoxE_vsid.Text = Model.e_vsid;
            checkBox_textBoxE_vsid.Checked = this.textBoxE_vsid.Enabled = Model.e_vsid != null;
            this.textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
            this.textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();        
            checkBox_textBoxE_vsid.CheckedChanged += (o, e) =>
            {
                this.labelE_vsidError.Visible = this.textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
                if (checkBox_textBoxE_vsid.Checked)
                {
                    Model.e_vsid = textBoxE_vsid.Text;
                    this.textBoxE_vsid.Select();
                }
                else
                {
                    Model.e_vsid = null;
                }
            };
            this.textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsname, this.labelE_vsnameError);
            textBoxE_vsname.Text = Model.e_vsname;
            checkBox_textBoxE_vsname.Checked = this.textBoxE_vsname.Enabled = Model.e_vsname != null;
            this.textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
            this.textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();        
            checkBox_textBoxE_vsname.CheckedChanged += (o, e) =>
            {
                this.labelE_vsnameError.Visible = this.textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
                if (checkBox_textBoxE_vsname.Checked)
                {
                    Model.e_vsname = textBoxE_vsname.Text;
                    this.textBoxE_vsname.Select();
                }
                else
                {
                    Model.e_vsname = null;
                }
            };
            this.textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsverid, this.labelE_vsveridError);
            textBoxE_vsverid.Text = Model.e_vsverid;
            checkBox_textBoxE_vsverid.Checked = this.textBoxE_vsverid.Enabled = Model.e_vsverid != null;
            this.textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
            this.textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();        
            checkBox_textBoxE_vsverid.CheckedChanged += (o, e) =>
            {
                this.labelE_vsveridError.Visible = this.textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
                if (checkBox_textBoxE_vsverid.Checked)
                {
                    Model.e_vsverid = textBoxE_vsverid.Text;
                    this.textBoxE_vsverid.Select();
                }
                else
                {
                    Model.e_vsverid = null;
                }
            };
            this.textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
        
            // Caption with item count. For example, 3 items show "VETA (3)" and an empty list
            // shows "VETA".
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")":"");
            // ListChanged keeps the count in the caption current after add, remove or edit in the
            // grid.
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")":"");
            // Changes made to the model elsewhere flow back into the inputs through
            // model_PropertyChanged.
            model.PropertyChanged += model_PropertyChanged;
            // The layout is worked out again after binding, so the fixed Locations from
            // InitializeComponent are only starting positions.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // Runs last, once values, handlers and layout are all in place.
            OnBound();
        }
        /// <summary>
        /// A date picked while the box is unticked ticks it, and the CheckedChanged handler then
        /// shows the picker and its error label.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            // Example: the picker is cleared, so its Value is null and dat_gen becomes null. The
            // next line unticks the box, and CheckedChanged hides the picker and its error label
            // and stores null again.
            Model.dat_gen = this.nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            // Runs after the tick box update, so the check sees the final model value.
            SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
        }
        /// <summary>
        /// Same flow as the date handler, for cas_gen and the time picker.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = this.nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
        }
        /// <summary>
        /// ver_nclp has no tick box, so only the model and the error label change.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            // Empty text is stored as null, never as "".
            Model.ver_nclp = this.textBoxVer_nclp.Text == "" ? null : this.textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
        }
        /// <summary>
        /// Same as TextBoxVer_nclpChanged, for ver_ds.
        /// </summary>
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = this.textBoxVer_ds.Text == "" ? null : this.textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
        }
        /// <summary>
        /// Both TextChanged and KeyUp call this. On the second call the box already has the right
        /// state, so CheckedChanged does not fire again.
        /// </summary>
        public void TextBoxUzivatelChanged()
        {
            Model.uzivatel = this.textBoxUzivatel.Text == "" ? null : this.textBoxUzivatel.Text;
            // Clearing the text stores null and unticks the box. Through CheckedChanged this
            // disables the input and hides its error. Typing into an unticked box ticks it again.
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
        }
        /// <summary>
        /// Same as TextBoxUzivatelChanged, for cis_klic.
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic = this.textBoxCis_klic.Text == "" ? null : this.textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
        }
        /// <summary>
        /// Same as TextBoxUzivatelChanged, for e_vsid.
        /// </summary>
        public void TextBoxE_vsidChanged()
        {
            Model.e_vsid = this.textBoxE_vsid.Text == "" ? null : this.textBoxE_vsid.Text;
            checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsid, this.labelE_vsidError);
        }
        /// <summary>
        /// Same as TextBoxUzivatelChanged, for e_vsname.
        /// </summary>
        public void TextBoxE_vsnameChanged()
        {
            Model.e_vsname = this.textBoxE_vsname.Text == "" ? null : this.textBoxE_vsname.Text;
            checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsname, this.labelE_vsnameError);
        }
        /// <summary>
        /// Same as TextBoxUzivatelChanged, for e_vsverid.
        /// </summary>
        public void TextBoxE_vsveridChanged()
        {
            Model.e_vsverid = this.textBoxE_vsverid.Text == "" ? null : this.textBoxE_vsverid.Text;
            checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            SetValidationResult(Model.ValidateE_vsverid, this.labelE_vsveridError);
        }
        
        /// <summary>
        /// Each row is 21 px high and starts 21 px below the previous one. The columns are tick box
        /// or label at x 5, input at 156, error at 457. The grid has height 0, so it takes no room
        /// in the panel and fills the dialog only when shown there.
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
            //
            // userControl_lzsozType
            //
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
            this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                dataGridViewTextBoxColumnKlic,
                dataGridViewTextBoxColumnN32,
                dataGridViewTextBoxColumnN55,
                dataGridViewTextBoxColumnPoradi,
                dataGridViewTextBoxColumnPlati_od,
                dataGridViewTextBoxColumnPlati_do
            });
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
            //
            // userControl_lzsozType
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 220);
            this.Name = "userControl_lzsozType";
            this.Text = "userControl_lzsozType";
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Text of every child control, for debugging.
        /// </summary>
        public override string ToString()
        {
            // Appending "" calls each object's own ToString, so every entry is that control's
            // usual text form.
            string[] parts = new string[] {
                components + "",
                linkLabelEx + "",
                dataGridViewTextBoxColumnKlic + "",
                dataGridViewTextBoxColumnN32 + "",
                dataGridViewTextBoxColumnN55 + "",
                dataGridViewTextBoxColumnPoradi + "",
                dataGridViewTextBoxColumnPlati_od + "",
                dataGridViewTextBoxColumnPlati_do + "",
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
                labelE_vsveridError + ""
            };
            // Null controls become "" through + "" and are left out of the joined result.
            return LinqUtil.Join(parts.Where(o => o != ""), ", ");
        }
        /// <summary>
        /// Each branch both refreshes the input and checks the field again, so the error label
        /// matches the new value even when the change did not come from this panel.
        /// </summary>
        void model_PropertyChanged(object o, PropertyChangedEventArgs e)
        {
            // Names are compared as exact strings, so they must match the model's property names
            // letter for letter. Only one name can match per event, so at most one branch runs.
            if (e.PropertyName == "dat_gen")
            {
                // Here the nullable value is assigned directly, unlike in BindExact, which sets
                // the picker only when the value is non-null.
                this.nullableDatePickerDat_gen.Value = Model.dat_gen;
                SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
            }
            // Same as the dat_gen branch, for the time picker.
            if (e.PropertyName == "cas_gen")
            {
                this.nullableTimePickerCas_gen.Value = Model.cas_gen;
                SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
            }
            if (e.PropertyName == "ver_nclp")
            {
                // Example: ver_nclp is set to null elsewhere, so Text becomes "". If the box held
                // text, TextChanged runs TextBoxVer_nclpChanged, which maps "" back to null, and
                // the model keeps null.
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
                // If the box held text and uzivatel becomes null, the box empties. TextChanged
                // then runs TextBoxUzivatelChanged, which unticks the box and, through
                // CheckedChanged, disables the input and hides its error.
                this.textBoxUzivatel.Text = Model.uzivatel;
                SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
            }
            if (e.PropertyName == "cis_klic")
            {
                // Same round trip as the uzivatel branch, so a null cis_klic from elsewhere also
                // unticks its box.
                this.textBoxCis_klic.Text = Model.cis_klic;
                SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
            }
            if (e.PropertyName == "e_vsid")
            {
                // Same round trip as the uzivatel branch, for e_vsid.
                this.textBoxE_vsid.Text = Model.e_vsid;
                SetValidationResult(Model.ValidateE_vsid, this.labelE_vsidError);
            }
            if (e.PropertyName == "e_vsname")
            {
                // Same round trip as the uzivatel branch, for e_vsname.
                this.textBoxE_vsname.Text = Model.e_vsname;
                SetValidationResult(Model.ValidateE_vsname, this.labelE_vsnameError);
            }
            // Last branch. A property name not listed above leaves every input and error label as
            // it was.
            if (e.PropertyName == "e_vsverid")
            {
                // Same round trip as the uzivatel branch, for e_vsverid.
                this.textBoxE_vsverid.Text = Model.e_vsverid;
                SetValidationResult(Model.ValidateE_vsverid, this.labelE_vsveridError);
            }
            
        }
    
    }
}
