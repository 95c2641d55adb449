/*
 * Edits one Nclp._nclpveovType record in a Windows Forms user control. BindExact copies the
 * model's values into date, time and text editors, then wires both directions: user edits go back
 * into the model through the *Changed methods, and the model's PropertyChanged events push changes
 * back into the controls. After each change the model's matching Validate* routine runs, and its
 * result shows in the red error label beside that editor. The VETA child list is bound to a grid
 * that appears only inside a modal dialog opened from the link label, where rows can be added,
 * edited and deleted. InitializeComponent has to run before BindExact because binding uses the
 * controls it creates, and the constructor takes care of that.
 */
namespace Dasta4
{
    using System;
    using System.Linq;

    /// <summary>
    /// Four optional fields (dat_gen, cas_gen, uzivatel, cis_klic) pair their editor with a check
    /// box that marks the value as present. The ver_nclp and ver_ds fields have a plain caption and
    /// become null only when their text is empty.
    /// </summary>
    public class UserControl_nclpveovType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components;

        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// This grid is not added to this control's Controls in InitializeComponent. It is seen
        /// only after the link label's click handler moves it into the dialog panel.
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
        #region QQQ VETAAdd, VETARemove
        /// <summary>
        /// These are static, so one pair is shared by every instance of this control, not one per
        /// model.
        /// </summary>
        public static Action<Nclp._nclpveovType> VETAAdd { get; set; }
        public static Func<Nclp._nclpveovType, Nclp.nclpveovVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }
        #endregion
        /// <summary>
        /// Assigning Model directly skips all the bindings and handlers that BindExact sets up.
        /// </summary>
        public Nclp._nclpveovType Model { get; set; }
        /// <summary>
        /// The base class validates through this property, so it always reflects the model bound
        /// last, and it is null until BindExact runs.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable { get { return this.Model; } }
        public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

        public UserControl_nclpveovType()
        {
            InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            // Passing any other IValidatable type throws InvalidCastException here.
            this.BindExact((Nclp._nclpveovType)model);
        }

        public void BindExact(Nclp._nclpveovType model)
        {
            #region QQQ guard QQQ
            // Binding the same instance again returns early, so its handlers are not attached a
            // second time.
            if (this.Model == model) return;

            this.Model = model;
            #endregion

            #region QQQ VETA QQQ
            // Each click builds a fresh dialog around the shared grid. The edit, add and delete
            // handlers hang on that click's own UserControlDataGridView buttons.
            this.linkLabelEx.Click += (o2, e2) =>
            {
                var udgv = new obvaRel.Controls.UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };

                // Only the first selected row is edited, and nothing happens when no row is
                // selected. The editor dialog's result is not checked, so there is no cancel step
                // in this code for changes made to veta.
                Action edit = () =>
                {
                    if (this.dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        var veta = (Nclp.nclpveovVetaType)this.dataGridViewExVETA.SelectedRows[0].DataBoundItem;

                        var ucnclpveovVetaType = new Dasta4.UserControlNclpveovVetaType() { Profile = Profile, Ctx = this.Ctx };
                        ucnclpveovVetaType.BindExact(veta);
                        var fd = new obvaRel.Controls.FormDialog(ucnclpveovVetaType) { Text = "VETA" };
                        fd.ShowDialog();
                    }
                };

                // The delegate is kept in a variable so this exact delegate can be detached after
                // the dialog closes. Otherwise every click would add another double-click handler
                // to the grid, and one double-click would open the editor once per earlier click.
                System.EventHandler gridDoubleClick = (o, e) =>
                {
                    edit();
                };
                this.dataGridViewExVETA.DoubleClick += gridDoubleClick;

                udgv.ButtonEdit.Click += (o, e) =>
                {
                    edit();
                };

                udgv.ButtonAdd.Click += (o, e) =>
                {
                    var ucnclpveovVetaType = new UserControlNclpveovVetaType() { Profile = Profile, Ctx = this.Ctx };
                    // The new row gets this model as __Parent before editing. It is appended to
                    // VETA only on OK, so Cancel leaves the list untouched. The ListChanged
                    // handler then refreshes the link text.
                    ucnclpveovVetaType.BindExact(new Dasta4.Nclp.nclpveovVetaType() { __Parent = this.Model });
                    var fd = new obvaRel.Controls.FormDialog(ucnclpveovVetaType) { Text = "VETA" };
                    if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.Model.VETA.Add(ucnclpveovVetaType.Model);
                    }
                };

                udgv.ButtonDelete.Click += (o, e) =>
                {
                    // Removes every selected row through the grid's Rows, not through Model.VETA
                    // directly, and asks for no confirmation.
                    foreach (System.Windows.Forms.DataGridViewRow dr in this.dataGridViewExVETA.SelectedRows)
                    {
                        this.dataGridViewExVETA.Rows.Remove(dr);
                    }
                };

                this.dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
                // Adding the grid to the panel's Controls reparents it, because a WinForms control
                // has only one parent.
                udgv.PanelDgv.Controls.Add(this.dataGridViewExVETA);
                var fd4 = new obvaRel.Controls.FormDialog(udgv) { Text = "VETA" };
                // ShowDialog is modal, so the detach below runs only after the dialog closes.
                fd4.ShowDialog();
                this.dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };

            // The grid binds straight to the model's list, so the DataPropertyName values set in
            // InitializeComponent decide which property of each row a column shows.
            this.dataGridViewExVETA.DataSource = this.Model.VETA;
            #endregion

            #region QQQ dat_gen QQQ
            this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
            // Values are pushed into the controls before the handlers below are attached. This way
            // the initial load does not call NullableDatePickerDat_genChanged and write back into
            // the model.
            if(Model.dat_gen.HasValue) this.nullableDatePickerDat_gen.Value=Model.dat_gen.Value;
            this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked = this.Model.dat_gen != null;
            this.nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            this.checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                // The check box works as a presence flag. Checking it copies the picker's current
                // value into the model and focuses the picker. Unchecking it sets dat_gen to null
                // and hides both the picker and its error label.
                this.labelDat_genError.Visible = this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked;
                if(this.checkBox_nullableDatePickerDat_gen.Checked) {
                    Model.dat_gen=this.nullableDatePickerDat_gen.Value;
                    this.nullableDatePickerDat_gen.Select();
                } else Model.dat_gen = null;
            };
            this.nullableDatePickerDat_gen.Visible=this.checkBox_nullableDatePickerDat_gen.Checked=Model.dat_gen != null;
            #endregion

            #region QQQ cas_gen QQQ
            this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
            if(Model.cas_gen.HasValue) this.nullableTimePickerCas_gen.Value=Model.cas_gen.Value;
            this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked = this.Model.cas_gen != null;
            this.nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            this.checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                // Works the same as the dat_gen check box, for the time picker and cas_gen.
                this.labelCas_genError.Visible = this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked;
                if(this.checkBox_nullableTimePickerCas_gen.Checked) {
                    Model.cas_gen=this.nullableTimePickerCas_gen.Value;
                    this.nullableTimePickerCas_gen.Select();
                } else Model.cas_gen = null;
            };
            this.nullableTimePickerCas_gen.Visible=this.checkBox_nullableTimePickerCas_gen.Checked=Model.cas_gen != null;
            #endregion

            #region QQQ ver_nclp QQQ
                        this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
            // These two text fields have no check box. An empty text box means null (see
            // TextBoxVer_nclpChanged).
            this.textBoxVer_nclp.Text = this.Model.ver_nclp;
            this.textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            // KeyUp also runs the handler, so one keystroke can call it twice along with
            // TextChanged. The second call assigns the same value again.
            this.textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
            #endregion

            #region QQQ ver_ds QQQ
                        this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
            this.textBoxVer_ds.Text = this.Model.ver_ds;
            this.textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            this.textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
            #endregion

            #region QQQ uzivatel QQQ
                            this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
            this.textBoxUzivatel.Text = this.Model.uzivatel;
            // Here the check box enables the text box instead of hiding it.
            this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            this.textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            this.textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            this.checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                this.labelUzivatelError.Visible = this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked;
                if(this.checkBox_textBoxUzivatel.Checked) {
                    // The text is taken as it is, so checking the box over an empty text box
                    // stores an empty string, not null.
                    Model.uzivatel=this.textBoxUzivatel.Text;
                    this.textBoxUzivatel.Select();
                } else Model.uzivatel=null;
            };
            this.textBoxUzivatel.Enabled=this.checkBox_textBoxUzivatel.Checked=Model.uzivatel != null;
            #endregion

            #region QQQ cis_klic QQQ
                            this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
            this.textBoxCis_klic.Text = this.Model.cis_klic;
            // The cis_klic editor follows the same check-box and Enabled pattern as uzivatel.
            this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            this.textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            this.textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
            this.checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                this.labelCis_klicError.Visible = this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked;
                if(this.checkBox_textBoxCis_klic.Checked) {
                    Model.cis_klic=this.textBoxCis_klic.Text;
                    this.textBoxCis_klic.Select();
                } else Model.cis_klic=null;
            };
            this.textBoxCis_klic.Enabled=this.checkBox_textBoxCis_klic.Checked=Model.cis_klic != null;
            #endregion

            // The count appears in brackets: three rows give "VETA (3)", and an empty list gives
            // just "VETA". The ListChanged handler on the next line keeps the text current.
            this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            this.Model.VETA.ListChanged += (o, e) => this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");

            // This handles the model-to-control direction. When the model raises PropertyChanged
            // with one of these six names, the matching control is refreshed and that field is
            // validated again. Any other name is ignored here.
            model.PropertyChanged += (o, e) =>
            {
                if(e.PropertyName == "dat_gen") {
                    this.nullableDatePickerDat_gen.Value=Model.dat_gen;
                    this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
                } else                                     if(e.PropertyName == "cas_gen") {
                    this.nullableTimePickerCas_gen.Value=Model.cas_gen;
                    this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
                } else         if(e.PropertyName == "ver_nclp") {
                    this.textBoxVer_nclp.Text = this.Model.ver_nclp;
                    this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
                } else         if(e.PropertyName == "ver_ds") {
                    this.textBoxVer_ds.Text = this.Model.ver_ds;
                    this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
                } else         if(e.PropertyName == "uzivatel") {
                    this.textBoxUzivatel.Text = this.Model.uzivatel;
                    this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
                } else         if(e.PropertyName == "cis_klic") {
                    this.textBoxCis_klic.Text = this.Model.cis_klic;
                    this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
                }
            };

            // Layout and the OnBound call come last, after every control holds the model's values
            // and its visibility or enabled state.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        /// <summary>
        /// This handles the user-to-model direction for the date. A cleared picker makes dat_gen
        /// null, which unchecks the box. That fires CheckedChanged, which hides the picker and its
        /// error label and sets dat_gen to null again.
        /// </summary>
        public void NullableDatePickerDat_genChanged() {
            this.Model.dat_gen = this.nullableDatePickerDat_gen.Value;
            this.checkBox_nullableDatePickerDat_gen.Checked = this.Model.dat_gen != null;
            this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
        }

        /// <summary>
        /// Same flow as NullableDatePickerDat_genChanged, for the time picker and cas_gen.
        /// </summary>
        public void NullableTimePickerCas_genChanged() {
            this.Model.cas_gen = this.nullableTimePickerCas_gen.Value;
            this.checkBox_nullableTimePickerCas_gen.Checked = this.Model.cas_gen != null;
            this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
        }

        public void TextBoxVer_nclpChanged() {
            // Empty text is stored as null, but whitespace is kept as typed. For example, " "
            // stays " ".
            this.Model.ver_nclp = this.textBoxVer_nclp.Text == "" ? null : this.textBoxVer_nclp.Text;
            this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
        }

        public void TextBoxVer_dsChanged() {
            this.Model.ver_ds = this.textBoxVer_ds.Text == "" ? null : this.textBoxVer_ds.Text;
            this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
        }

        /// <summary>
        /// Trace: the user deletes the last character, so Text becomes "" and uzivatel becomes
        /// null. The check box then unchecks, and its CheckedChanged handler disables the text box
        /// and hides the error label. The user must tick the box again before typing.
        /// </summary>
        public void TextBoxUzivatelChanged() {
            this.Model.uzivatel = this.textBoxUzivatel.Text == "" ? null : this.textBoxUzivatel.Text;
            this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
        }

        /// <summary>
        /// Same flow as TextBoxUzivatelChanged, applied to cis_klic.
        /// </summary>
        public void TextBoxCis_klicChanged() {
            this.Model.cis_klic = this.textBoxCis_klic.Text == "" ? null : this.textBoxCis_klic.Text;
            this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
        }

        /// <summary>
        /// Builds the controls on rows 21 pixels high, starting at y 5. Each row has a 150-wide
        /// caption or check box at x 5, a 300-wide editor at x 156 and a 150-wide red error label
        /// at x 457. The VETA grid gets six text columns bound by DataPropertyName and a height of
        /// 0, and it is not added to this control.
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
            this.SuspendLayout();

            // 
            // UserControl_nclpveovType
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
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0);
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
            this.dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{this.dataGridViewTextBoxColumnKlic,this.dataGridViewTextBoxColumnN32,this.dataGridViewTextBoxColumnN55,this.dataGridViewTextBoxColumnPoradi,this.dataGridViewTextBoxColumnPlati_od,this.dataGridViewTextBoxColumnPlati_do});
            this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0);
            this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0);
            // 
            // nullableDatePickerDat_gen
            // 
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0);
            this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelDat_genError
            // 
            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_genError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_genError.Padding = new System.Windows.Forms.Padding(0);
            this.labelDat_genError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0);
            // 
            // nullableTimePickerCas_gen
            // 
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0);
            this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelCas_genError
            // 
            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new System.Drawing.Point(457, 47);
            this.labelCas_genError.Size = new System.Drawing.Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = System.Drawing.Color.Red;
            this.labelCas_genError.Padding = new System.Windows.Forms.Padding(0);
            this.labelCas_genError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_textBoxVer_nclp
            // 
            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            this.label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxVer_nclp
            // 
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelVer_nclpError
            // 
            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            this.labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0);
            this.labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_textBoxVer_ds
            // 
            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxVer_ds.Text = "ver_ds";
            this.label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxVer_ds.AutoEllipsis = true;
            this.label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0);
            this.label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxVer_ds
            // 
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelVer_dsError
            // 
            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            this.labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = System.Drawing.Color.Red;
            this.labelVer_dsError.Padding = new System.Windows.Forms.Padding(0);
            this.labelVer_dsError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxUzivatel
            // 
            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            this.checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxUzivatel
            // 
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelUzivatelError
            // 
            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            this.labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = System.Drawing.Color.Red;
            this.labelUzivatelError.Padding = new System.Windows.Forms.Padding(0);
            this.labelUzivatelError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxCis_klic
            // 
            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            this.checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0);
            this.checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxCis_klic
            // 
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0);
            this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelCis_klicError
            // 
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0);
            this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // this
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.ClientSize = new System.Drawing.Size(610, 157);
            this.Name = "userControl_nclpveovType";
            this.Text = "userControl_nclpveovType";
            this.ResumeLayout(false);
        }

        public override String ToString()
        {
            var o = new[] {
				this.components + "",
				this.linkLabelEx + "",
				this.dataGridViewTextBoxColumnKlic + "",
				this.dataGridViewTextBoxColumnN32 + "",
				this.dataGridViewTextBoxColumnN55 + "",
				this.dataGridViewTextBoxColumnPoradi + "",
				this.dataGridViewTextBoxColumnPlati_od + "",
				this.dataGridViewTextBoxColumnPlati_do + "",
				this.dataGridViewExVETA + "",
				this.checkBox_nullableDatePickerDat_gen + "",
				this.nullableDatePickerDat_gen + "",
				this.labelDat_genError + "",
				this.checkBox_nullableTimePickerCas_gen + "",
				this.nullableTimePickerCas_gen + "",
				this.labelCas_genError + "",
				this.label_textBoxVer_nclp + "",
				this.textBoxVer_nclp + "",
				this.labelVer_nclpError + "",
				this.label_textBoxVer_ds + "",
				this.textBoxVer_ds + "",
				this.labelVer_dsError + "",
				this.checkBox_textBoxUzivatel + "",
				this.textBoxUzivatel + "",
				this.labelUzivatelError + "",
				this.checkBox_textBoxCis_klic + "",
				this.textBoxCis_klic + "",
				this.labelCis_klicError + ""
			};
            // Each field is turned into a string with + "", so a null field becomes "" and is
            // filtered out here. The remaining strings are joined with ", ".
            return obvaRel.Util.LinqUtil.Join(o.Where(oo => oo != ""), ", ");
        }
    }
}
