/*
 * Connects a _lozdfvecType model to the designer-built editor controls in both directions.
 * BindExact loads each model value into its control, attaches the control event handlers only on
 * the first bind, and subscribes to the model's PropertyChanged and VETA.ListChanged so that
 * changes made in code update the controls. The public ...Changed methods copy control input back
 * to the model and refresh each field's red error label through SetValidationResult. Clicking the
 * VETA link label opens a modal dialog that hosts the VETA grid with add, edit and delete buttons,
 * and each add or edit opens a nested UserControlLozdfvecVetaType dialog.
 */
using System.Linq;

namespace Dasta4
{
    public partial class UserControl_lozdfvecType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Static, so one delegate is shared by every instance of this control.
        /// </summary>
        private static System.Action<_lozdfvecType> vetaAdd;

        public static System.Action<_lozdfvecType> VETAAdd
        {
            get { return vetaAdd; }
            set { vetaAdd = value; }
        }

        /// <summary>
        /// Static delegate that receives the parent model and one VETA item and returns an
        /// awaitable bool. Like vetaAdd, it is shared by all instances.
        /// </summary>
        private static System.Func<_lozdfvecType, lozdfvecVetaType, System.Threading.Tasks.Task<bool>> vetaRemove;

        public static System.Func<_lozdfvecType, lozdfvecVetaType, System.Threading.Tasks.Task<bool>> VETARemove
        {
            get { return vetaRemove; }
            set { vetaRemove = value; }
        }

        /// <summary>
        /// Model currently shown. BindExact compares it by reference to decide whether a reload is
        /// needed.
        /// </summary>
        private _lozdfvecType boundModel;

        /// <summary>
        /// Becomes true at the end of the first BindExact. Every control event subscription is
        /// guarded by it, so a rebind attaches no second copy of those handlers.
        /// </summary>
        private bool controlHandlersAttached;

        /// <summary>
        /// Assigning Model directly only stores the reference and does not refresh any control. Use
        /// Bind or BindExact to load the values into the controls.
        /// </summary>
        public _lozdfvecType Model
        {
            get { return boundModel; }
            set { boundModel = value; }
        }

        /// <summary>
        /// Returns the bound model so that validation in the base class runs against the same
        /// object the controls edit.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable
        {
            get { return Model; }
        }

        /// <summary>
        /// Handed to every nested VETA item editor that the grid dialog creates.
        /// </summary>
        private obvaRel.Xsd.ValidationProfile profile;

        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get { return profile; }
            set { profile = value; }
        }

        public UserControl_lozdfvecType()
        {
            // Creates the controls. It must run before BindExact, because BindExact reads and
            // writes those fields.
            InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            // Direct cast: a model of any other type throws InvalidCastException here.
            BindExact((_lozdfvecType)model);
        }

        public void BindExact(_lozdfvecType model)
        {
            // Binding the same instance again returns at once, so values that changed on that
            // instance without raising events are not reloaded.
            if (Model == model) return;
            Model = model;
            // This Click handler builds a new grid dialog on every click, and nothing it wires up
            // outlives that dialog.
            if (!controlHandlersAttached)
            this.linkLabelEx.Click += new System.EventHandler((object o2, System.EventArgs e2) => {
                obvaRel.Controls.UserControlDataGridView ucDgv;

                // Opens the first selected row's item in a nested editor bound directly to that
                // item. Edits therefore reach the item in place, and the dialog result is ignored.
                System.Action edit = () => {
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        lozdfvecVetaType item = (lozdfvecVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        var ucItem = new UserControlLozdfvecVetaType
                                {
                                    Profile = Profile,
                                    Ctx = this.Ctx
                                };

                        ucItem.BindExact(item);
                        obvaRel.Controls.FormDialog dg = new obvaRel.Controls.FormDialog(ucItem) { Text = "VETA" };

                        dg.ShowDialog();
                    }
                };

                ucDgv = new obvaRel.Controls.UserControlDataGridView
                        {
                            Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom |
                                         System.Windows.Forms.AnchorStyles.Right
                        };
                // Kept in a variable so it can be detached after the dialog closes. The button
                // handlers need no removal because ucDgv is recreated on every click.
                System.EventHandler gridDoubleClick = (o, e) => {edit();};
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                ucDgv.ButtonEdit.Click += (o, e) => {edit();};
                // A new item gets __Parent set to the current Model and joins VETA only when the
                // dialog returns OK. Cancel discards it, so the list stays unchanged.
                ucDgv.ButtonAdd.Click += (o, e) => {
                                                      var ucItem = new UserControlLozdfvecVetaType
                                                              {
                                                                  Profile = Profile,
                                                                  Ctx = this.Ctx
                                                              };
                                                      ucItem.BindExact(new lozdfvecVetaType { __Parent = Model });
                                                      obvaRel.Controls.FormDialog dg = new obvaRel.Controls.FormDialog(ucItem) { Text = "VETA" };

                                                      if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                          Model.VETA.Add(ucItem.Model);
                                };
                // Removes every selected row from the grid, one row at a time.
                ucDgv.ButtonDelete.Click += (o, e) => { foreach (System.Windows.Forms.DataGridViewRow ri in dataGridViewExVETA.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
                                                            dataGridViewExVETA.Rows.Remove(ri); };
                dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
                // Moves the form's grid into the dialog panel, docked to fill it, so the dialog
                // shows the same grid and DataSource.
                ucDgv.PanelDgv.Controls.Add(dataGridViewExVETA);
                obvaRel.Controls.FormDialog dgvForm = new obvaRel.Controls.FormDialog(ucDgv) { Text ="VETA"};

                // ShowDialog blocks until the dialog closes. Only then is the double-click handler
                // removed, so repeated clicks never stack edit handlers on the grid.
                dgvForm.ShowDialog();
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            } );
            // The grid shows Model.VETA directly, so adding to that list updates the visible rows.
            dataGridViewExVETA.DataSource = Model.VETA;
            this.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);

            // A null dat_gen leaves the picker's previous value in place. The picker is hidden in
            // that case by the next statement.
            if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;

            // On the first bind this runs before the CheckedChanged handler is attached, so loading
            // the checkbox state does not write back to the model.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
            // Attached once. From then on, every picker change goes through
            // NullableDatePickerDat_genChanged.
            if (!controlHandlersAttached)
                nullableDatePickerDat_gen.ValueChanged += (object o, System.EventArgs e) => NullableDatePickerDat_genChanged();
            // Checking the box copies the picker's current value into dat_gen and focuses the
            // picker. Unchecking sets dat_gen to null. The picker and the error label are shown or
            // hidden together with the checkbox.
            if (!controlHandlersAttached)
            checkBox_nullableDatePickerDat_gen.CheckedChanged += (object e, System.EventArgs o) => {
                labelDat_genError.Visible =  nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;

                if ( checkBox_nullableDatePickerDat_gen.Checked )
                {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    nullableDatePickerDat_gen.Select();
                }
                else
                    Model.dat_gen = null;
            };
            // Runs after the handler exists. If this changes Checked, the handler writes back
            // either the picker value that was just loaded or a null that is already in the model,
            // so the model keeps its value.
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            this.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);

            // Same pattern as dat_gen: load the value only when it is non-null, then drive the
            // checkbox and visibility from null versus non-null.
            if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;

            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
            if (!controlHandlersAttached)
                nullableTimePickerCas_gen.ValueChanged += (object o, System.EventArgs e) => NullableTimePickerCas_genChanged();
            if (!controlHandlersAttached)
            checkBox_nullableTimePickerCas_gen.CheckedChanged += (object e, System.EventArgs o) => {
                labelCas_genError.Visible =  nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;

                if ( checkBox_nullableTimePickerCas_gen.Checked )
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else
                    Model.cas_gen = null;
            };
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            this.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // ver_nclp and ver_ds have a plain label and no checkbox, so they are always editable.
            // An empty box is stored as null by the change methods.
            textBoxVer_nclp.Text = Model.ver_nclp;
            // TextChanged and KeyUp both call the same method, so one keystroke can run it twice.
            // The second call stores the same value again.
            if (!controlHandlersAttached)
                textBoxVer_nclp.TextChanged += (object o, System.EventArgs e) => TextBoxVer_nclpChanged();
            if (!controlHandlersAttached)
                textBoxVer_nclp.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxVer_nclpChanged();
            this.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            if (!controlHandlersAttached)
                textBoxVer_ds.TextChanged += (object o, System.EventArgs e) => TextBoxVer_dsChanged();
            if (!controlHandlersAttached)
                textBoxVer_ds.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxVer_dsChanged();
            this.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            // For the text fields the checkbox enables or disables the box rather than hiding it.
            // The text is still shown while the box is disabled.
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            if (!controlHandlersAttached)
                textBoxUzivatel.TextChanged += (object o, System.EventArgs e) => TextBoxUzivatelChanged();
            if (!controlHandlersAttached)
                textBoxUzivatel.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxUzivatelChanged();
            // Checking stores the box's current text, even when it is empty, so the model gets ""
            // rather than null. Typing then maps an empty box to null through
            // TextBoxUzivatelChanged.
            if (!controlHandlersAttached)
            checkBox_textBoxUzivatel.CheckedChanged += (object e, System.EventArgs o) =>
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
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            // cis_klic, e_vsid, e_vsname and e_vsverid repeat the uzivatel pattern exactly:
            // validate, load text, sync the checkbox, attach handlers once, and re-sync.
            this.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            if (!controlHandlersAttached)
                textBoxCis_klic.TextChanged += (object o, System.EventArgs e) => TextBoxCis_klicChanged();
            if (!controlHandlersAttached)
                textBoxCis_klic.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxCis_klicChanged();
            if (!controlHandlersAttached)
            checkBox_textBoxCis_klic.CheckedChanged += (object e, System.EventArgs o) =>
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
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            this.SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            textBoxE_vsid.Text = Model.e_vsid;
            checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
            if (!controlHandlersAttached)
                textBoxE_vsid.TextChanged += (object o, System.EventArgs e) => TextBoxE_vsidChanged();
            if (!controlHandlersAttached)
                textBoxE_vsid.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxE_vsidChanged();
            if (!controlHandlersAttached)
            checkBox_textBoxE_vsid.CheckedChanged += (object e, System.EventArgs o) =>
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
            textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            this.SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            textBoxE_vsname.Text = Model.e_vsname;
            checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
            if (!controlHandlersAttached)
                textBoxE_vsname.TextChanged += (object o, System.EventArgs e) => TextBoxE_vsnameChanged();
            if (!controlHandlersAttached)
                textBoxE_vsname.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxE_vsnameChanged();
            if (!controlHandlersAttached)
            checkBox_textBoxE_vsname.CheckedChanged += (object e, System.EventArgs o) =>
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
            textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            this.SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            textBoxE_vsverid.Text = Model.e_vsverid;
            checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
            if (!controlHandlersAttached)
                textBoxE_vsverid.TextChanged += (object o, System.EventArgs e) => TextBoxE_vsveridChanged();
            if (!controlHandlersAttached)
                textBoxE_vsverid.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxE_vsveridChanged();
            if (!controlHandlersAttached)
            checkBox_textBoxE_vsverid.CheckedChanged += (object e, System.EventArgs o) =>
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
            textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            // For example, three items give "VETA (3)", and an empty list gives just "VETA".
            linkLabelEx.Text = "VETA" + ((Model.VETA.Any()) ? " (" + Model.VETA.Count() + ")" : "");
            // Not guarded by controlHandlersAttached, so each newly bound model gets its own
            // subscription and keeps the link count current.
            Model.VETA.ListChanged += (object o, System.ComponentModel.ListChangedEventArgs e) => linkLabelEx.Text = "VETA" + ((Model.VETA.Any()) ? " (" + Model.VETA.Count() + ")" : "");
            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += (object o, System.ComponentModel.PropertyChangedEventArgs e) =>
                {
                    // Pushes changes made to the model in code back into the matching control and
                    // re-runs that field's validation. Property names not listed here are ignored.
                    if ( e.PropertyName == "dat_gen")
                    {
                        // Assigns the nullable value directly, so a null here clears the picker
                        // itself instead of leaving the old value.
                        nullableDatePickerDat_gen.Value = Model.dat_gen;
                        this.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                    }
                    else
                    if ( e.PropertyName== "cas_gen")
                    {
                        nullableTimePickerCas_gen.Value = Model.cas_gen;
                        this.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                    }
                    else
                    if (e.PropertyName == "ver_nclp")
                    {
                        textBoxVer_nclp.Text = Model.ver_nclp;
                        this.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                    }
                    else
                    if (e.PropertyName == "ver_ds")
                    {
                        textBoxVer_ds.Text = Model.ver_ds;
                        this.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                    }
                    else
                    if (e.PropertyName == "uzivatel")
                    {
                        textBoxUzivatel.Text = Model.uzivatel;
                        this.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                    }
                    else
                    if (e.PropertyName == "cis_klic")
                    {
                        textBoxCis_klic.Text = Model.cis_klic;
                        this.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                    }
                    else
                    if (e.PropertyName == "e_vsid")
                    {
                        textBoxE_vsid.Text = Model.e_vsid;
                        this.SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
                    }
                    else
                    if (e.PropertyName == "e_vsname")
                    {
                        textBoxE_vsname.Text = Model.e_vsname;
                        this.SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
                    }
                    else
                    if (e.PropertyName == "e_vsverid")
                    {
                        textBoxE_vsverid.Text = Model.e_vsverid;
                        this.SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
                    }
                } ;


            // Runs after every control has its value and visibility for this model.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            // Set only after all the guarded subscriptions above, so each of them is attached
            // exactly once for the life of the control.
            controlHandlersAttached = true;
            OnBound();
        }

        public void NullableDatePickerDat_genChanged()
        {
            // A picker cleared to null unchecks the box. Its CheckedChanged handler then hides the
            // picker and the error label and sets dat_gen to null again.
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            this.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }

        public void NullableTimePickerCas_genChanged()
        {
            // Same flow as the date picker, applied to cas_gen.
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            this.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }

        public void TextBoxVer_nclpChanged()
        {
            // An empty box becomes null. Because these fields have no checkbox, nothing else is
            // synced here.
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            this.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }

        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            this.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }

        public void TextBoxUzivatelChanged()
        {
            // Typing "a" stores "a" and keeps the box checked. Clearing the text stores null and
            // unchecks the box, which disables it through CheckedChanged.
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            this.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }

        public void TextBoxCis_klicChanged()
        {
            // Same rule as uzivatel: "" becomes null, and the checkbox follows whether the value
            // is null.
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            this.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }

        public void TextBoxE_vsidChanged()
        {
            // Same null-on-empty and checkbox-sync rule, applied to e_vsid.
            Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
            checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            this.SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        }

        public void TextBoxE_vsnameChanged()
        {
            // Same null-on-empty and checkbox-sync rule, applied to e_vsname.
            Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
            checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            this.SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        }

        public void TextBoxE_vsveridChanged()
        {
            // Same null-on-empty and checkbox-sync rule, applied to e_vsverid.
            Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
            checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            this.SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
        }
    }
}
