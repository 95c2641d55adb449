/*
 * Binds one _ejazykType model to a form of optional fields and a VETA entry list, and keeps the
 * two in step in both directions. The constructor builds every control through
 * InitializeComponent, so they exist before any bind. BindExact then fills the controls from the
 * model, attaches handlers that send each edit through the matching ...Changed method into the
 * model, and subscribes to the model's PropertyChanged so that changes made elsewhere reach the
 * controls. Fields paired with a check box keep the rule that an unticked box means a null value.
 * Text fields store empty text as null.
 */
namespace Dasta4
{
    using obvaRel.Controls;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Editor for one _ejazykType. Each optional field pairs a check box with its input, and the
    /// check box state stands for whether the model value is null. The VETA entries are shown in a
    /// grid that opens in its own dialog.
    /// </summary>
    public class UserControl_ejazykType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Backing store for Profile. It is handed on to every VETA entry editor that this control
        /// opens.
        /// </summary>
        private ValidationProfile profile;

        /// <summary>
        /// Keeps the current click handler so the next bind of a different model can detach it
        /// before attaching a new one. Without this, each rebind would add one more handler and a
        /// single click would open the VETA dialog several times.
        /// </summary>
        private EventHandler linkLabelExClick;

        /// <summary>
        /// BindExact compares against this property to skip rebinding the same model. Setting it
        /// directly binds no controls and attaches no handlers.
        /// </summary>
        public _ejazykType Model { get; set; }

        /// <summary>
        /// Exposes the bound model as the validation target. It stays null until the first bind.
        /// </summary>
        public override IValidatable Validatable { get { return this.Model; } }

        /// <summary>
        /// The new modifier hides an inherited member of the same name. ToString lists it first and
        /// drops it while it is null.
        /// </summary>
        public new System.ComponentModel.IContainer components;
        /// <summary>
        /// The link that opens the VETA dialog. BindExact replaces its text with the entry count.
        /// </summary>
        public LinkLabelEx linkLabelEx;
        /// <summary>
        /// Each column reads the entry property named by its DataPropertyName, and its header shows
        /// that same name.
        /// </summary>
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
        /// Holds the VETA entries. It is created with zero height and only gets real size once it
        /// is docked into the dialog's panel.
        /// </summary>
        public DataGridViewEx dataGridViewExVETA;

        /// <summary>
        /// From here on each field uses one row made of a check box or caption, an input and a red
        /// error label.
        /// </summary>
        public CheckBox checkBox_nullableDatePickerDat_gen;
        public NullableDatePicker nullableDatePickerDat_gen;
        public Label labelDat_genError;

        public CheckBox checkBox_nullableTimePickerCas_gen;
        public NullableTimePicker nullableTimePickerCas_gen;
        public Label labelCas_genError;

        /// <summary>
        /// ver_nclp and ver_ds have a plain caption and no check box, so their inputs are never
        /// disabled and only the text decides whether the value is null.
        /// </summary>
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
        /// Static, so one hook is shared by every instance of this control.
        /// </summary>
        public static Action<_ejazykType> VETAAdd { get; set; }

        /// <summary>
        /// Static and shared like VETAAdd. It returns a task of bool for the caller to await.
        /// </summary>
        public static Func<_ejazykType, ejazykVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

        /// <summary>
        /// Whatever is assigned here is passed to each UserControlEjazykVetaType created in the
        /// VETA dialog.
        /// </summary>
        public override ValidationProfile Profile { get => profile; set => profile = value; }

        public UserControl_ejazykType()
        {
            // Creates and places all controls, so the fields are ready before Bind or BindExact is
            // called.
            this.InitializeComponent();
        }

        /// <summary>
        /// Used through the base type. BindExact does all the work.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException if the model is not an _ejazykType.
            this.BindExact((_ejazykType)(model));
        }

        /// <summary>
        /// When the control is new, Model is null. Binding null at that point returns at the first
        /// check and leaves the controls unbound.
        /// </summary>
        public void BindExact(_ejazykType model)
        {
            // Rebinding the same model returns here, so its handlers are not attached a second
            // time. Binding a different model runs every step below again.
            if (this.Model == model)
                return;
            // The model is stored before any handler is built because the lambdas below read
            // this.Model each time they run instead of keeping their own copy.
            this.Model = model;

            // On the first bind the stored handler is null, and removing a null handler does
            // nothing.
            this.linkLabelEx.Click -= this.linkLabelExClick;
            // Every click builds a fresh dialog host. The Edit, Add and Delete handlers belong to
            // that host's buttons and go away with it.
            this.linkLabelExClick = (o2, e2) => {
                UserControlDataGridView d;
                d = new UserControlDataGridView {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                };
                // Edits only the first selected row. With no selection it does nothing.
                void edit()
                {
                    if (this.dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        // DataBoundItem is the entry object held in Model.VETA, not a copy. Edits
                        // made in the dialog go straight into the model, whatever button closes
                        // it.
                        var item = (ejazykVetaType)this.dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        // The entry editor gets the same Profile and Ctx, so it validates in the
                        // same way as this control.
                        var c = new UserControlEjazykVetaType { Profile = this.Profile, Ctx = this.Ctx };
                        c.BindExact(item);
                        new FormDialog(c) { Text = "VETA" }.ShowDialog();
                    }
                }
                // Kept in a variable so that the exact same delegate can be removed once the
                // dialog closes. A second lambda with the same body would be a different delegate
                // and removing it would have no effect.
                System.EventHandler gridDoubleClick = (o, e) => edit();
                this.dataGridViewExVETA.DoubleClick += gridDoubleClick;
                // The Edit button and a double-click on a row run the same edit routine.
                d.ButtonEdit.Click += (o, e) => edit();
                d.ButtonAdd.Click += (o, e) =>
                {
                    var c = new UserControlEjazykVetaType { Profile = this.Profile, Ctx = this.Ctx };
                    // The new entry gets its __Parent before editing. It joins Model.VETA only
                    // when the dialog returns OK, so Cancel leaves the list unchanged.
                    c.BindExact(new ejazykVetaType { __Parent = Model });
                    // ShowDialog blocks until the entry dialog closes, and only OK adds the new
                    // entry.
                    if(new FormDialog(c) { Text = "VETA" }.ShowDialog() == DialogResult.OK)
                    Model.VETA.Add(c.Model);
                };
                // When no row is selected, the loop body never runs and nothing is removed.
                d.ButtonDelete.Click += (o, e) =>
                {
                    // Rows are removed from the grid bound to Model.VETA. The selection is
                    // enumerated through Cast.
                    foreach (DataGridViewRow item in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                    {
                        this.dataGridViewExVETA.Rows.Remove(item);
                    }
                };
                // Fill lets the grid take the whole panel, which overrides its initial zero
                // height.
                this.dataGridViewExVETA.Dock = DockStyle.Fill;
                // A control has only one parent, so adding the grid to the dialog's panel takes it
                // out of this control.
                d.PanelDgv.Controls.Add(this.dataGridViewExVETA);
                // Blocks until the user closes the VETA dialog.
                new FormDialog(d) { Text = "VETA" }.ShowDialog();
                // The grid itself outlives each dialog, so its double-click handler is removed
                // here. Otherwise every later opening would add another handler and one
                // double-click would open several editors.
                this.dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };
            // The click handler is attached only after it has been fully built and stored, so the
            // next bind can detach it.
            this.linkLabelEx.Click += this.linkLabelExClick;
            // The grid binds to the model's list itself. Adds and removes on Model.VETA show up in
            // the grid, and they raise the ListChanged event used below.
            this.dataGridViewExVETA.DataSource = Model.VETA;

            // The error label is filled from the model's current state before the inputs are set.
            this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
            // The picker keeps its own value when the model holds none. That value is what gets
            // copied in if the box is ticked later.
            if (Model.dat_gen.HasValue)
                this.nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            // This runs before the CheckedChanged handler is attached, so setting the check box
            // here does not write back to the model.
            this.nullableDatePickerDat_gen.Visible
                = this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
            // ValueChanged is attached only after the initial value is set, so loading the picker
            // does not write back to the model.
            this.nullableDatePickerDat_gen.ValueChanged += (o, e) => this.NullableDatePickerDat_genChanged();

            this.checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                // Unticking hides the picker and its error label and clears the model value.
                // Ticking copies the picker's current value into the model.
                this.labelDat_genError.Visible = this.nullableDatePickerDat_gen.Visible = this.checkBox_nullableDatePickerDat_gen.Checked;
                // Ticking moves focus to the picker so the user can pick a date straight away.
                if (this.checkBox_nullableDatePickerDat_gen.Checked)
                {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    this.nullableDatePickerDat_gen.Select();
                }
                else
                    Model.dat_gen = null;
            };
            // Checked already holds this value from the earlier assignment, so setting it again
            // does not raise CheckedChanged.
            this.nullableDatePickerDat_gen.Visible
                = this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;

            // cas_gen follows the same steps and ordering as dat_gen, using the time picker.
            this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
            if (Model.cas_gen.HasValue)
                this.nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            this.nullableTimePickerCas_gen.Visible
                = this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
            this.nullableTimePickerCas_gen.ValueChanged += (o, e) => this.NullableTimePickerCas_genChanged();

            this.checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                this.labelCas_genError.Visible = this.nullableTimePickerCas_gen.Visible = this.checkBox_nullableTimePickerCas_gen.Checked;
                if (this.checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    this.nullableTimePickerCas_gen.Select();
                }
                else
                    Model.cas_gen = null;
            };
            this.nullableTimePickerCas_gen.Visible
                = this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;

            this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
            // Text is set before TextChanged is attached, so loading does not call the change
            // handler. A null model value shows as an empty box.
            this.textBoxVer_nclp.Text = Model.ver_nclp;
            this.textBoxVer_nclp.TextChanged += (o, e) => this.TextBoxVer_nclpChanged();
            // KeyUp also calls the update, alongside TextChanged. Running it twice stores the same
            // value.
            this.textBoxVer_nclp.KeyUp += (o, e) => this.TextBoxVer_nclpChanged();

            // ver_ds is set up exactly like ver_nclp, with no check box.
            this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
            this.textBoxVer_ds.Text = Model.ver_ds;
            this.textBoxVer_ds.TextChanged += (o, e) => this.TextBoxVer_dsChanged();
            this.textBoxVer_ds.KeyUp += (o, e) => this.TextBoxVer_dsChanged();

            // uzivatel and the four fields after it pair a check box with a text box. The box's
            // Enabled state follows the check box instead of its visibility.
            this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
            this.textBoxUzivatel.Text = Model.uzivatel;
            // An empty string still counts as present here, but a null model value starts the box
            // unticked and the text box disabled.
            this.textBoxUzivatel.Enabled
                = this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            this.textBoxUzivatel.TextChanged += (o, e) => this.TextBoxUzivatelChanged();
            this.textBoxUzivatel.KeyUp += (o, e) => this.TextBoxUzivatelChanged();

            this.checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                // Unticking sets the model to null even if the text box still holds text. Ticking
                // stores the current text, which may be empty until the next edit turns it into
                // null.
                this.labelUzivatelError.Visible = this.textBoxUzivatel.Enabled = this.checkBox_textBoxUzivatel.Checked;
                if (this.checkBox_textBoxUzivatel.Checked)
                {
                    Model.uzivatel = textBoxUzivatel.Text;
                    this.textBoxUzivatel.Select();
                }
                else
                    Model.uzivatel = null;
            };
            this.textBoxUzivatel.Enabled
                = this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;

            this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
            this.textBoxCis_klic.Text = Model.cis_klic;
            // For this field Enabled and Checked are set before the change handlers are attached.
            // The effect is the same as the uzivatel order, since nothing is listening yet.
            this.textBoxCis_klic.Enabled
                = this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            // TextChanged and KeyUp both call the update. Each call stores the same value, and the
            // check box changes only on the first one.
            this.textBoxCis_klic.TextChanged += (o, e) => this.TextBoxCis_klicChanged();
            this.textBoxCis_klic.KeyUp += (o, e) => this.TextBoxCis_klicChanged();

            this.checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                this.labelCis_klicError.Visible = this.textBoxCis_klic.Enabled = this.checkBox_textBoxCis_klic.Checked;
                if (this.checkBox_textBoxCis_klic.Checked)
                {
                    Model.cis_klic = textBoxCis_klic.Text;
                    this.textBoxCis_klic.Select();
                }
                else
                    Model.cis_klic = null;
            };
            this.textBoxCis_klic.Enabled
                = this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;

            // e_vsid follows the cis_klic pattern exactly.
            this.SetValidationResult(this.Model.ValidateE_vsid, this.labelE_vsidError);
            this.textBoxE_vsid.Text = Model.e_vsid;
            this.textBoxE_vsid.Enabled
                = this.checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            this.textBoxE_vsid.TextChanged += (o, e) => this.TextBoxE_vsidChanged();
            this.textBoxE_vsid.KeyUp += (o, e) => this.TextBoxE_vsidChanged();

            this.checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
            {
                this.labelE_vsidError.Visible = this.textBoxE_vsid.Enabled = this.checkBox_textBoxE_vsid.Checked;
                if (this.checkBox_textBoxE_vsid.Checked)
                {
                    Model.e_vsid = textBoxE_vsid.Text;
                    this.textBoxE_vsid.Select();
                }
                else
                    Model.e_vsid = null;
            };
            this.textBoxE_vsid.Enabled
                = this.checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;

            // e_vsname follows the cis_klic pattern exactly.
            this.SetValidationResult(this.Model.ValidateE_vsname, this.labelE_vsnameError);
            this.textBoxE_vsname.Text = Model.e_vsname;
            this.textBoxE_vsname.Enabled
                = this.checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            this.textBoxE_vsname.TextChanged += (o, e) => this.TextBoxE_vsnameChanged();
            this.textBoxE_vsname.KeyUp += (o, e) => this.TextBoxE_vsnameChanged();

            this.checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
            {
                this.labelE_vsnameError.Visible = this.textBoxE_vsname.Enabled = this.checkBox_textBoxE_vsname.Checked;
                if (this.checkBox_textBoxE_vsname.Checked)
                {
                    Model.e_vsname = textBoxE_vsname.Text;
                    this.textBoxE_vsname.Select();
                }
                else
                    Model.e_vsname = null;
            };
            this.textBoxE_vsname.Enabled
                = this.checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;

            // e_vsverid follows the cis_klic pattern exactly.
            this.SetValidationResult(this.Model.ValidateE_vsverid, this.labelE_vsveridError);
            this.textBoxE_vsverid.Text = Model.e_vsverid;
            this.textBoxE_vsverid.Enabled
                = this.checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            this.textBoxE_vsverid.TextChanged += (o, e) => this.TextBoxE_vsveridChanged();
            this.textBoxE_vsverid.KeyUp += (o, e) => this.TextBoxE_vsveridChanged();

            this.checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
            {
                this.labelE_vsveridError.Visible = this.textBoxE_vsverid.Enabled = this.checkBox_textBoxE_vsverid.Checked;
                if (this.checkBox_textBoxE_vsverid.Checked)
                {
                    Model.e_vsverid = textBoxE_vsverid.Text;
                    this.textBoxE_vsverid.Select();
                }
                else
                    Model.e_vsverid = null;
            };
            this.textBoxE_vsverid.Enabled
                = this.checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;

            // The label shows the entry count, for example "VETA (3)" for three entries and plain
            // "VETA" for an empty list.
            this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // Any list change refreshes the count, including adds from the dialog and row
            // deletions in the grid.
            Model.VETA.ListChanged += (o, e) =>
                this.linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // This pushes changes made elsewhere in the model back into the controls and refreshes
            // that field's error label. Setting a text box here raises TextChanged, so the change
            // handler runs again and stores the same value, with "" turned into null.
            Model.PropertyChanged += (o, e) =>
            {
                // Each branch handles exactly one property name. A change to any other property,
                // VETA included, is ignored here.
                if(e.PropertyName == nameof(Model.dat_gen))
                {
                    // Assigning null leaves the picker with no value, and the picker's
                    // ValueChanged then unticks the check box.
                    this.nullableDatePickerDat_gen.Value = Model.dat_gen;
                    this.SetValidationResult(Model.ValidateDat_gen, this.labelDat_genError);
                }
                else
                if(e.PropertyName == nameof(Model.cas_gen))
                    {
                    // Assigning the model's time back to the picker can raise ValueChanged, which
                    // stores the same value in the model again.
                    this.nullableTimePickerCas_gen.Value = Model.cas_gen;
                    this.SetValidationResult(Model.ValidateCas_gen, this.labelCas_genError);
                }
                else
                if(e.PropertyName == nameof(Model.ver_nclp))
                    {
                    // ver_nclp has no check box, so only the text and the error label are
                    // refreshed.
                    this.textBoxVer_nclp.Text = Model.ver_nclp;
                    this.SetValidationResult(Model.ValidateVer_nclp, this.labelVer_nclpError);
                }
                else
                if(e.PropertyName == nameof(Model.ver_ds))
                    {
                    this.textBoxVer_ds.Text = Model.ver_ds;
                    this.SetValidationResult(Model.ValidateVer_ds, this.labelVer_dsError);
                }
                else
                if(e.PropertyName == nameof(Model.uzivatel))
                    {
                    // A null uzivatel turns into an empty box. The TextChanged that follows stores
                    // null again and unticks the check box.
                    this.textBoxUzivatel.Text = Model.uzivatel;
                    this.SetValidationResult(Model.ValidateUzivatel, this.labelUzivatelError);
                }
                else
                if(e.PropertyName == nameof(Model.cis_klic))
                    {
                    // As with uzivatel, any text change this causes runs TextBoxCis_klicChanged,
                    // which keeps the check box in line with the value.
                    this.textBoxCis_klic.Text = Model.cis_klic;
                    this.SetValidationResult(Model.ValidateCis_klic, this.labelCis_klicError);
                }
                else
                if(e.PropertyName == nameof(Model.e_vsid))
                    {
                    // Same round trip as for cis_klic.
                    this.textBoxE_vsid.Text = Model.e_vsid;
                    this.SetValidationResult(Model.ValidateE_vsid, this.labelE_vsidError);
                }
                else
                if(e.PropertyName == nameof(Model.e_vsname))
                    {
                    // Same round trip as for cis_klic.
                    this.textBoxE_vsname.Text = Model.e_vsname;
                    this.SetValidationResult(Model.ValidateE_vsname, this.labelE_vsnameError);
                }
                else
                if(e.PropertyName == nameof(Model.e_vsverid))
                    {
                    // Same round trip as for cis_klic.
                    this.textBoxE_vsverid.Text = Model.e_vsverid;
                    this.SetValidationResult(Model.ValidateE_vsverid, this.labelE_vsveridError);
                }
            };

            // Layout runs after all visibility flags are set, so hidden rows are laid out in their
            // final state.
            VerticalFlowLayout.DoLayout(this);

            // OnBound is called last, once the model, the handlers and the layout are all in
            // place.
            this.OnBound();
        }

        /// <summary>
        /// Copies the picker into the model. A cleared picker yields null, which unticks the check
        /// box and hides the picker through CheckedChanged.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            // The model is written before the check box is touched. So when Checked flips to true
            // and CheckedChanged copies the picker value in, it stores the value that is already
            // there. Setting Checked to its current state raises nothing.
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            this.checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            this.SetValidationResult(this.Model.ValidateDat_gen, this.labelDat_genError);
        }

        /// <summary>
        /// Same steps as for dat_gen. A picker cleared to null stores null, unticks the check box
        /// and hides the picker.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            this.checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            this.SetValidationResult(this.Model.ValidateCas_gen, this.labelCas_genError);
        }

        /// <summary>
        /// Empty text is stored as null so the value counts as absent rather than empty. This field
        /// has no check box, so only the text decides.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            // This follows the same empty-to-null rule as ver_nclp.
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            // The error label is refreshed on every keystroke, so the message tracks the text as
            // it is typed.
            this.SetValidationResult(this.Model.ValidateVer_nclp, this.labelVer_nclpError);
        }

        /// <summary>
        /// Same rule as ver_nclp. Typing "1" stores "1", and deleting it stores null.
        /// </summary>
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            // Revalidates after each stored change.
            this.SetValidationResult(this.Model.ValidateVer_ds, this.labelVer_dsError);
        }

        /// <summary>
        /// Typing ticks the check box and clearing the text unticks it. Unticking then disables the
        /// text box and hides its error label through CheckedChanged.
        /// </summary>
        public void TextBoxUzivatelChanged()
        {
            // For example, typing "ab" into an empty box stores "ab" and ticks the box. Deleting
            // both characters stores null and unticks it.
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            // When this flips Checked from false to true, CheckedChanged copies the same text into
            // the model again and moves focus back to this text box.
            this.checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            this.SetValidationResult(this.Model.ValidateUzivatel, this.labelUzivatelError);
        }

        /// <summary>
        /// Same rules as TextBoxUzivatelChanged, applied to cis_klic.
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            // Empty text means absent.
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            this.checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            this.SetValidationResult(this.Model.ValidateCis_klic, this.labelCis_klicError);
        }

        /// <summary>
        /// Same rules as TextBoxUzivatelChanged, applied to e_vsid.
        /// </summary>
        public void TextBoxE_vsidChanged()
        {
            Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
            this.checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            this.SetValidationResult(this.Model.ValidateE_vsid, this.labelE_vsidError);
        }

        /// <summary>
        /// Same rules as TextBoxUzivatelChanged, applied to e_vsname.
        /// </summary>
        public void TextBoxE_vsnameChanged()
        {
            Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
            this.checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            this.SetValidationResult(this.Model.ValidateE_vsname, this.labelE_vsnameError);
        }

        /// <summary>
        /// Same rules as TextBoxUzivatelChanged, applied to e_vsverid.
        /// </summary>
        public void TextBoxE_vsveridChanged()
        {
            // Empty text becomes null, which the next line turns into an unticked check box.
            Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
            this.checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            this.SetValidationResult(this.Model.ValidateE_vsverid, this.labelE_vsveridError);
        }

        /// <summary>
        /// Rows are 21 px apart starting at y = 26, so row n sits at 26 + 21·n. The check box or
        /// label is at x = 5, the input at 156 and the error label at 457. The grid is created with
        /// zero height and only shows inside the VETA dialog.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new LinkLabelEx();
            this.dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnE_ccode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnE_desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnE_csid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnE_csver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNe_epscis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNe_dasta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_nullableDatePickerDat_gen = new CheckBox();
            this.nullableDatePickerDat_gen = new NullableDatePicker();
            this.labelDat_genError = new Label();
            this.checkBox_nullableTimePickerCas_gen = new CheckBox();
            this.nullableTimePickerCas_gen = new NullableTimePicker();
            this.labelCas_genError = new Label();
            this.label_textBoxVer_nclp = new Label();
            this.textBoxVer_nclp = new TextBox();
            this.labelVer_nclpError = new Label();
            this.label_textBoxVer_ds = new Label();
            this.textBoxVer_ds = new TextBox();
            this.labelVer_dsError = new Label();
            this.checkBox_textBoxUzivatel = new CheckBox();
            this.textBoxUzivatel = new TextBox();
            this.labelUzivatelError = new Label();
            this.checkBox_textBoxCis_klic = new CheckBox();
            this.textBoxCis_klic = new TextBox();
            this.labelCis_klicError = new Label();
            this.checkBox_textBoxE_vsid = new CheckBox();
            this.textBoxE_vsid = new TextBox();
            this.labelE_vsidError = new Label();
            this.checkBox_textBoxE_vsname = new CheckBox();
            this.textBoxE_vsname = new TextBox();
            this.labelE_vsnameError = new Label();
            this.checkBox_textBoxE_vsverid = new CheckBox();
            this.textBoxE_vsverid = new TextBox();
            this.labelE_vsveridError = new Label();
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

            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new Point(5, 5);
            this.linkLabelEx.Size = new Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new Padding(0,0,0,0);
            this.linkLabelEx.Margin = new Padding(0,0,0,0);

            this.dataGridViewExVETA.AllowUserToAddRows = false;
            this.dataGridViewExVETA.Name = "dataGridViewExVETA";
            this.dataGridViewExVETA.Location = new Point(5, 26);
            this.dataGridViewExVETA.Size = new Size(550, 0);
            this.dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(
                this.dataGridViewTextBoxColumnKlic,
                this.dataGridViewTextBoxColumnNazev,
                this.dataGridViewTextBoxColumnE_ccode,
                this.dataGridViewTextBoxColumnE_desc,
                this.dataGridViewTextBoxColumnE_csid,
                this.dataGridViewTextBoxColumnE_csver,
                this.dataGridViewTextBoxColumnPlati_od,
                this.dataGridViewTextBoxColumnPlati_do,
                this.dataGridViewTextBoxColumnPoradi,
                this.dataGridViewTextBoxColumnNe_epscis,
                this.dataGridViewTextBoxColumnNe_dasta
                               );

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

            this.dataGridViewExVETA.Padding = new Padding(0,0,0,0);
            this.dataGridViewExVETA.Margin = new Padding(0,0,0,0);

            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_gen.Padding = new Padding(0,0,0,0);
            this.checkBox_nullableDatePickerDat_gen.Margin = new Padding(0,0,0,0);

            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new Padding(0,0,0,0);
            this.nullableDatePickerDat_gen.Margin = new Padding(0,0,0,0);

            this.labelDat_genError.Name = "labelDat_genError";
            this.labelDat_genError.Location = new Point(457, 26);
            this.labelDat_genError.Size = new Size(150, 21);
            this.labelDat_genError.AutoEllipsis = true;
            this.labelDat_genError.ForeColor = Color.Red;
            this.labelDat_genError.Padding = new Padding(0,0,0,0);
            this.labelDat_genError.Margin = new Padding(0,0,0,0);

            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new Padding(0,0,0,0);
            this.checkBox_nullableTimePickerCas_gen.Margin = new Padding(0,0,0,0);

            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new Padding(0,0,0,0);
            this.nullableTimePickerCas_gen.Margin = new Padding(0,0,0,0);

            this.labelCas_genError.Name = "labelCas_genError";
            this.labelCas_genError.Location = new Point(457, 47);
            this.labelCas_genError.Size = new Size(150, 21);
            this.labelCas_genError.AutoEllipsis = true;
            this.labelCas_genError.ForeColor = Color.Red;
            this.labelCas_genError.Padding = new Padding(0,0,0,0);
            this.labelCas_genError.Margin = new Padding(0,0,0,0);

            this.label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            this.label_textBoxVer_nclp.Location = new Point(5, 68);
            this.label_textBoxVer_nclp.Size = new Size(150, 21);
            this.label_textBoxVer_nclp.Text = "ver_nclp";
            this.label_textBoxVer_nclp.AutoEllipsis = true;
            this.label_textBoxVer_nclp.Padding = new Padding(0,0,0,0);
            this.label_textBoxVer_nclp.Margin = new Padding(0,0,0,0);

            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new Point(156, 68);
            this.textBoxVer_nclp.Size = new Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new Padding(0,0,0,0);
            this.textBoxVer_nclp.Margin = new Padding(0,0,0,0);

            this.labelVer_nclpError.Name = "labelVer_nclpError";
            this.labelVer_nclpError.Location = new Point(457, 68);
            this.labelVer_nclpError.Size = new Size(150, 21);
            this.labelVer_nclpError.AutoEllipsis = true;
            this.labelVer_nclpError.ForeColor = Color.Red;
            this.labelVer_nclpError.Padding = new Padding(0,0,0,0);
            this.labelVer_nclpError.Margin = new Padding(0,0,0,0);

            this.label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            this.label_textBoxVer_ds.Location = new Point(5, 89);
            this.label_textBoxVer_ds.Size = new Size(150, 21);
            this.label_textBoxVer_ds.Text = "ver_ds";
            this.label_textBoxVer_ds.AutoEllipsis = true;
            this.label_textBoxVer_ds.Padding = new Padding(0,0,0,0);
            this.label_textBoxVer_ds.Margin = new Padding(0,0,0,0);

            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new Point(156, 89);
            this.textBoxVer_ds.Size = new Size(300, 21);
            this.textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxVer_ds.Padding = new Padding(0,0,0,0);
            this.textBoxVer_ds.Margin = new Padding(0,0,0,0);

            this.labelVer_dsError.Name = "labelVer_dsError";
            this.labelVer_dsError.Location = new Point(457, 89);
            this.labelVer_dsError.Size = new Size(150, 21);
            this.labelVer_dsError.AutoEllipsis = true;
            this.labelVer_dsError.ForeColor = Color.Red;
            this.labelVer_dsError.Padding = new Padding(0,0,0,0);
            this.labelVer_dsError.Margin = new Padding(0,0,0,0);

            this.checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            this.checkBox_textBoxUzivatel.Location = new Point(5, 110);
            this.checkBox_textBoxUzivatel.Size = new Size(150, 21);
            this.checkBox_textBoxUzivatel.Text = "uzivatel";
            this.checkBox_textBoxUzivatel.AutoEllipsis = true;
            this.checkBox_textBoxUzivatel.Padding = new Padding(0,0,0,0);
            this.checkBox_textBoxUzivatel.Margin = new Padding(0,0,0,0);

            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new Point(156, 110);
            this.textBoxUzivatel.Size = new Size(300, 21);
            this.textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxUzivatel.Padding = new Padding(0,0,0,0);
            this.textBoxUzivatel.Margin = new Padding(0,0,0,0);

            this.labelUzivatelError.Name = "labelUzivatelError";
            this.labelUzivatelError.Location = new Point(457, 110);
            this.labelUzivatelError.Size = new Size(150, 21);
            this.labelUzivatelError.AutoEllipsis = true;
            this.labelUzivatelError.ForeColor = Color.Red;
            this.labelUzivatelError.Padding = new Padding(0,0,0,0);
            this.labelUzivatelError.Margin = new Padding(0,0,0,0);

            this.checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            this.checkBox_textBoxCis_klic.Location = new Point(5, 131);
            this.checkBox_textBoxCis_klic.Size = new Size(150, 21);
            this.checkBox_textBoxCis_klic.Text = "cis_klic";
            this.checkBox_textBoxCis_klic.AutoEllipsis = true;
            this.checkBox_textBoxCis_klic.Padding = new Padding(0,0,0,0);
            this.checkBox_textBoxCis_klic.Margin = new Padding(0,0,0,0);

            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new Point(156, 131);
            this.textBoxCis_klic.Size = new Size(300, 21);
            this.textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxCis_klic.Padding = new Padding(0,0,0,0);
            this.textBoxCis_klic.Margin = new Padding(0,0,0,0);

            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new Point(457, 131);
            this.labelCis_klicError.Size = new Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = Color.Red;
            this.labelCis_klicError.Padding = new Padding(0,0,0,0);
            this.labelCis_klicError.Margin = new Padding(0,0,0,0);

            this.checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
            this.checkBox_textBoxE_vsid.Location = new Point(5, 152);
            this.checkBox_textBoxE_vsid.Size = new Size(150, 21);
            this.checkBox_textBoxE_vsid.Text = "e_vsid";
            this.checkBox_textBoxE_vsid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsid.Padding = new Padding(0,0,0,0);
            this.checkBox_textBoxE_vsid.Margin = new Padding(0,0,0,0);

            this.textBoxE_vsid.Name = "textBoxE_vsid";
            this.textBoxE_vsid.Location = new Point(156, 152);
            this.textBoxE_vsid.Size = new Size(300, 21);
            this.textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxE_vsid.Padding = new Padding(0,0,0,0);
            this.textBoxE_vsid.Margin = new Padding(0,0,0,0);

            this.labelE_vsidError.Name = "labelE_vsidError";
            this.labelE_vsidError.Location = new Point(457, 152);
            this.labelE_vsidError.Size = new Size(150, 21);
            this.labelE_vsidError.AutoEllipsis = true;
            this.labelE_vsidError.ForeColor = Color.Red;
            this.labelE_vsidError.Padding = new Padding(0,0,0,0);
            this.labelE_vsidError.Margin = new Padding(0,0,0,0);

            this.checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
            this.checkBox_textBoxE_vsname.Location = new Point(5, 173);
            this.checkBox_textBoxE_vsname.Size = new Size(150, 21);
            this.checkBox_textBoxE_vsname.Text = "e_vsname";
            this.checkBox_textBoxE_vsname.AutoEllipsis = true;
            this.checkBox_textBoxE_vsname.Padding = new Padding(0,0,0,0);
            this.checkBox_textBoxE_vsname.Margin = new Padding(0,0,0,0);

            this.textBoxE_vsname.Name = "textBoxE_vsname";
            this.textBoxE_vsname.Location = new Point(156, 173);
            this.textBoxE_vsname.Size = new Size(300, 21);
            this.textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxE_vsname.Padding = new Padding(0,0,0,0);
            this.textBoxE_vsname.Margin = new Padding(0,0,0,0);

            this.labelE_vsnameError.Name = "labelE_vsnameError";
            this.labelE_vsnameError.Location = new Point(457, 173);
            this.labelE_vsnameError.Size = new Size(150, 21);
            this.labelE_vsnameError.AutoEllipsis = true;
            this.labelE_vsnameError.ForeColor = Color.Red;
            this.labelE_vsnameError.Padding = new Padding(0,0,0,0);
            this.labelE_vsnameError.Margin = new Padding(0,0,0,0);

            this.checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
            this.checkBox_textBoxE_vsverid.Location = new Point(5, 194);
            this.checkBox_textBoxE_vsverid.Size = new Size(150, 21);
            this.checkBox_textBoxE_vsverid.Text = "e_vsverid";
            this.checkBox_textBoxE_vsverid.AutoEllipsis = true;
            this.checkBox_textBoxE_vsverid.Padding = new Padding(0,0,0,0);
            this.checkBox_textBoxE_vsverid.Margin = new Padding(0,0,0,0);

            this.textBoxE_vsverid.Name = "textBoxE_vsverid";
            this.textBoxE_vsverid.Location = new Point(156, 194);
            this.textBoxE_vsverid.Size = new Size(300, 21);
            this.textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxE_vsverid.Padding = new Padding(0,0,0,0);
            this.textBoxE_vsverid.Margin = new Padding(0,0,0,0);

            this.labelE_vsveridError.Name = "labelE_vsveridError";
            this.labelE_vsveridError.Location = new Point(457, 194);
            this.labelE_vsveridError.Size = new Size(150, 21);
            this.labelE_vsveridError.AutoEllipsis = true;
            this.labelE_vsveridError.ForeColor = Color.Red;
            this.labelE_vsveridError.Padding = new Padding(0,0,0,0);
            this.labelE_vsveridError.Margin = new Padding(0,0,0,0);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5,5,5,5);
            this.Margin = new Padding(0,0,0,0);
            this.ClientSize = new Size(610, 220);
            this.Name = "userControl_ejazykType";
            this.Text = "userControl_ejazykType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Joins the string form of each field with ", ". Null fields turn into "" through the
        /// concatenation and are dropped by the filter.
        /// </summary>
        public override string ToString()
        {
            // Items appear in the order of the array. Any field whose string form is empty is left
            // out, so the separator never appears twice in a row.
            return obvaRel.Util.LinqUtil.Join(from o in new[]{
                "" + this.components,
                "" + this.linkLabelEx,
                "" + this.dataGridViewTextBoxColumnKlic,
                "" + this.dataGridViewTextBoxColumnNazev,
                "" + this.dataGridViewTextBoxColumnE_ccode,
                "" + this.dataGridViewTextBoxColumnE_desc,
                "" + this.dataGridViewTextBoxColumnE_csid,
                "" + this.dataGridViewTextBoxColumnE_csver,
                "" + this.dataGridViewTextBoxColumnPlati_od,
                "" + this.dataGridViewTextBoxColumnPlati_do,
                "" + this.dataGridViewTextBoxColumnPoradi,
                "" + this.dataGridViewTextBoxColumnNe_epscis,
                "" + this.dataGridViewTextBoxColumnNe_dasta,
                "" + this.dataGridViewExVETA,
                "" + this.checkBox_nullableDatePickerDat_gen,
                "" + this.nullableDatePickerDat_gen,
                "" + this.labelDat_genError,
                "" + this.checkBox_nullableTimePickerCas_gen,
                "" + this.nullableTimePickerCas_gen,
                "" + this.labelCas_genError,
                "" + this.label_textBoxVer_nclp,
                "" + this.textBoxVer_nclp,
                "" + this.labelVer_nclpError,
                "" + this.label_textBoxVer_ds,
                "" + this.textBoxVer_ds,
                "" + this.labelVer_dsError,
                "" + this.checkBox_textBoxUzivatel,
                "" + this.textBoxUzivatel,
                "" + this.labelUzivatelError,
                "" + this.checkBox_textBoxCis_klic,
                "" + this.textBoxCis_klic,
                "" + this.labelCis_klicError,
                "" + this.checkBox_textBoxE_vsid,
                "" + this.textBoxE_vsid,
                "" + this.labelE_vsidError,
                "" + this.checkBox_textBoxE_vsname,
                "" + this.textBoxE_vsname,
                "" + this.labelE_vsnameError,
                "" + this.checkBox_textBoxE_vsverid,
                "" + this.textBoxE_vsverid,
                "" + this.labelE_vsveridError,}where o != "" select o
                ,", ");
        }

    }
}
