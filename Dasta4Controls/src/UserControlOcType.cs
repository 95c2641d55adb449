/*
 * Binds an editable form to an ocType model. BindExact stores the model, then ties each optional
 * block (garant_dat, dat_ak, iid, ocAny) to a checkbox that creates or clears it and to a link or
 * picker that shows it. The ocz collection is shown in a grid bound to Model.ocz and edited in a
 * separate modal dialog. Control edits reach the model through CheckedChanged, TextChanged and
 * ValueChanged handlers, and the model's PropertyChanged event pushes changes back into the
 * controls and refreshes the red error labels. A model must be bound before any handler runs,
 * because every handler reads Model.
 */
#pragma warning disable 1591

namespace Dasta4
{
    using obvaRel.Xsd;
    using System.Linq;

    public partial class UserControlOcType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Static, so one pair of add and remove hooks is shared by every instance of this control.
        /// </summary>
        public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ocType> oczAdd { get; set; }
        public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ocType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType, System.Threading.Tasks.Task<bool>> oczRemove { get; set; }

        /// <summary>
        /// Null until BindExact runs; each handler wired in BindExact reads it.
        /// </summary>
        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.ocType Model { get; set; } // Xsd class eponym
        /// <summary>
        /// Validation runs on the bound model object itself, so it always sees the current edits.
        /// </summary>
        public override IValidatable Validatable => Model;

        public override ValidationProfile Profile { get; set; }

        #region constructor
        public UserControlOcType()
        {
            // The dat_ak picker is not built here; Init_dateTimePickerWithPrecisionDat_ak creates
            // it on demand.
            InitializeComponent();
        }
        #endregion

        #region Bind
        public override void Bind(IValidatable model)
        {
            // Throws InvalidCastException when model is not an ocType; a null passes the cast and
            // reaches BindExact.
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.ocType)model); // down cast
        }

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ocType model)
        {
            // Binding the same instance again returns early, so its handlers are attached only
            // once; any other model runs the full setup below.
            if (Model == model)
                return;

            #region Model = model
            Model = model;

            // Opens a modal editor only when garant_dat exists; the nested control gets this
            // control's Profile and Ctx and is bound to the same garant_dat object.
            linkLabelExGarant_dat.Click += (o, e) =>
            {
                if (Model.garant_dat == null)
                    return;
                var userControl = new UserControlGarant_datType() { Profile = Profile, Ctx = Ctx };
                userControl.BindExact(Model.garant_dat);
                var dg = new obvaRel.Controls.FormDialog(userControl) { Text = "garant ručící za správnost dat odesílaných jinému systému" };
                dg.ShowDialog();
            };

            // Moves the existing grid into a fresh UserControlDataGridView and shows it modally;
            // Edit, Add and Delete act on that grid, which stays bound to Model.ocz.
            linkLabelEx.Click += (o2, e2) =>
            {
                obvaRel.Controls.UserControlDataGridView userControlDataGridView;
                userControlDataGridView = new obvaRel.Controls.UserControlDataGridView() { Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right };
                System.Action edit = () =>
                {
                    if (dataGridViewExOcz.SelectedRows.Count > 0)
                    {
                        // DataBoundItem is an oczType because the grid's DataSource is Model.ocz;
                        // only the first selected row is opened.
                        var row = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType)dataGridViewExOcz.SelectedRows[0].DataBoundItem;
                        var userControl = new UserControlOczType() { Profile = Profile, Ctx = Ctx };
                        userControl.BindExact(row);
                        var dg = new obvaRel.Controls.FormDialog(userControl) { Text = "očkování" };
                        dg.ShowDialog();
                    }
                };
                System.EventHandler doubleClick = (o1, e1) => edit();
                // Detached again once the dialog closes, so opening the list several times does
                // not stack edit handlers on the grid; the button handlers belong to each new
                // dialog control.
                dataGridViewExOcz.DoubleClick += doubleClick;
                userControlDataGridView.ButtonEdit.Click += (o3, e3) => edit();
                userControlDataGridView.ButtonAdd.Click += (o, e) =>
                {
                    var userControl = new UserControlOczType() { Profile = Profile, Ctx = Ctx };

                    var row = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType();
                    // The new entry points to its owning ocType before it is bound and edited.
                    row.__Parent = Model;
                    userControl.BindExact(row);
                    var dg = new obvaRel.Controls.FormDialog(userControl) { Text = "očkování" };

                    // Only OK appends the entry; any other result discards it. The append raises
                    // ListChanged, which refreshes the link text.
                    if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.ocz.Add(userControl.Model);
                };

                userControlDataGridView.ButtonDelete.Click += (o, e) =>
                {
                    foreach (System.Windows.Forms.DataGridViewRow row in dataGridViewExOcz.SelectedRows)
                    {
                        dataGridViewExOcz.Rows.Remove(row);
                    }
                };
                dataGridViewExOcz.Dock = System.Windows.Forms.DockStyle.Fill;
                // Adding the grid to PanelDgv makes the panel its parent for as long as the dialog
                // is shown.
                userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExOcz);

                var userControlDialog = new obvaRel.Controls.FormDialog(userControlDataGridView) { Text = "očkování" };

                userControlDialog.ShowDialog();
                dataGridViewExOcz.DoubleClick -= doubleClick;
            };

            // Same pattern as garant_dat: nothing opens while iid is null.
            linkLabelExIid.Click += (o, e) =>
            {
                if (Model.iid == null)
                    return;
                var userControl = new UserControlIidType() { Profile = Profile, Ctx = Ctx };
                userControl.BindExact(Model.iid);
                var dg = new obvaRel.Controls.FormDialog(userControl) { Text = "instance identifikátor" };
                dg.ShowDialog();
            };

            linkLabelExOcAny.Click += (o, e) =>
            {
                if (Model.ocAny == null)
                    return;
                var userControl = new UserControlAnyType() { Profile = Profile, Ctx = Ctx };
                userControl.BindExact(Model.ocAny);
                var dg = new obvaRel.Controls.FormDialog(userControl) { Text = "firemní blok" };
                dg.ShowDialog();
            };

            if (Model.garant_dat != null)
            {
                linkLabelExGarant_dat.BindExact(Model.garant_dat);
            }
            // The checkbox and link mirror whether garant_dat exists. This runs before the
            // CheckedChanged handler is attached, so loading the model creates nothing.
            linkLabelExGarant_dat.Visible = checkBox_linkLabelExGarant_dat.Checked = (Model.garant_dat != null);
            checkBox_linkLabelExGarant_dat.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExGarant_dat.Checked)
                {
                    linkLabelExGarant_dat.Visible = true;
                    // Reuses the link's own Model when it is not null, otherwise creates an empty
                    // garant_datType, so checking the box always leaves a non-null block to bind.
                    if (Model.garant_dat == null)
                        Model.garant_dat = (urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType)linkLabelExGarant_dat.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType();
                    linkLabelExGarant_dat.BindExact(Model.garant_dat);
                }
                else
                {
                    // Unchecking removes the block from the model; the link is only hidden.
                    Model.garant_dat = null;
                    linkLabelExGarant_dat.Visible = false;
                }
            };
            dataGridViewExOcz.DataSource = Model.ocz;

            if (Model.dat_ak != null)
            {
                // The picker is created only when the model already has dat_ak or the user checks
                // the box.
                if (dateTimePickerWithPrecisionDat_ak == null) Init_dateTimePickerWithPrecisionDat_ak();
                dateTimePickerWithPrecisionDat_ak.BindExact(Model.dat_ak);
                // Set before the handler below is attached, so this initial check does not run it.
                checkBox_dateTimePickerWithPrecisionDat_ak.Checked = true;
            }
            checkBox_dateTimePickerWithPrecisionDat_ak.CheckedChanged += (o, e) =>
            {
                if (checkBox_dateTimePickerWithPrecisionDat_ak.Checked)
                {
                    if (dateTimePickerWithPrecisionDat_ak == null) { Init_dateTimePickerWithPrecisionDat_ak(); };
                    dateTimePickerWithPrecisionDat_ak.Visible = true;
                    // Same reuse-or-create rule as garant_dat, using a new dat_xxType as the
                    // fallback.
                    if (Model.dat_ak == null)
                        Model.dat_ak = dateTimePickerWithPrecisionDat_ak.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
                    dateTimePickerWithPrecisionDat_ak.BindExact(Model.dat_ak);
                }
                else
                {
                    Model.dat_ak = null;
                    dateTimePickerWithPrecisionDat_ak.Visible = false;
                }
            };

            if (Model.iid != null)
            {
                linkLabelExIid.BindExact(Model.iid);
            }
            linkLabelExIid.Visible = checkBox_linkLabelExIid.Checked = (Model.iid != null);
            checkBox_linkLabelExIid.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExIid.Checked)
                {
                    linkLabelExIid.Visible = true;
                    if (Model.iid == null)
                        Model.iid = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType)linkLabelExIid.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.iidType();
                    linkLabelExIid.BindExact(Model.iid);
                }
                else
                {
                    Model.iid = null;
                    linkLabelExIid.Visible = false;
                }
            };

            if (Model.ocAny != null)
            {
                linkLabelExOcAny.BindExact(Model.ocAny);
            }
            linkLabelExOcAny.Visible = checkBox_linkLabelExOcAny.Checked = (Model.ocAny != null);
            checkBox_linkLabelExOcAny.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExOcAny.Checked)
                {
                    linkLabelExOcAny.Visible = true;
                    if (Model.ocAny == null)
                        Model.ocAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExOcAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                    linkLabelExOcAny.BindExact(Model.ocAny);
                }
                else
                {
                    Model.ocAny = null;
                    linkLabelExOcAny.Visible = false;
                }
            };

            SetValidationResult(Model.ValidateTyp, labelTypError);
            // Set before the change handlers are attached, so loading does not write back into
            // Model.typ.
            comboBoxTypedTyp.Value = Model.typ;
            comboBoxTypedTyp.TextChanged += (o, e) => ComboBoxTypedTypChanged();
            // Both events call the same method; when one selection raises both, the same value is
            // assigned twice.
            comboBoxTypedTyp.SelectedValueChanged += (o, e) => ComboBoxTypedTypChanged();

            SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
            // With no dat_ab value, the picker keeps its current value and is hidden on the next
            // line.
            if (Model.dat_ab.HasValue) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
            checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = Model.dat_ab.HasValue;
            nullableDateTimePickerExDat_ab.ValueChanged += (o, e) => NullableDateTimePickerExDat_abChanged();
            checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (e, o) =>
            {
                // Checking copies the picker's current value into dat_ab and focuses the picker;
                // unchecking sets dat_ab to null and hides both the picker and its error label.
                labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
                if (checkBox_nullableDateTimePickerExDat_ab.Checked)
                {
                    Model.dat_ab = nullableDateTimePickerExDat_ab.Value; // set value explicitly
                    nullableDateTimePickerExDat_ab.Select(); // select control on display
                }
                else Model.dat_ab = null;
            };
            checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = Model.dat_ab.HasValue;

            // complex of collection
            linkLabelEx.Text = "ocz" + (Model.ocz.Any() ? $" ({Model.ocz.Count()})" : "");
            // Shows the entry count, e.g. three entries give "ocz (3)" and an empty list gives
            // "ocz", and stays current as rows are added or deleted.
            Model.ocz.ListChanged += (o, e) => linkLabelEx.Text = "ocz" + (Model.ocz.Any() ? $" ({Model.ocz.Count()})" : "");
            #endregion

            #region Model.PropertyChanged += (o, e) => handler
            ((System.ComponentModel.INotifyPropertyChanged)Model).PropertyChanged += (o, e) =>
            {
                // Setting a checkbox here runs its CheckedChanged handler above, which re-binds or
                // clears the block, so a code-side change follows the same path as a click.
                if (e.PropertyName == "garant_dat")
                {
                    checkBox_linkLabelExGarant_dat.Checked = Model.garant_dat != null;
                    if (Model.garant_dat != null)
                        linkLabelExGarant_dat.BindExact(Model.garant_dat);
                }
                else if (e.PropertyName == "dat_ak")
                {
                    // When dat_ak is set from code before the picker exists, this check runs the
                    // handler, which creates and binds the picker before the next line binds it
                    // again.
                    checkBox_dateTimePickerWithPrecisionDat_ak.Checked = Model.dat_ak != null;
                    if (Model.dat_ak != null)
                        dateTimePickerWithPrecisionDat_ak.BindExact(Model.dat_ak);
                }
                else if (e.PropertyName == "iid")
                {
                    checkBox_linkLabelExIid.Checked = Model.iid != null;
                    if (Model.iid != null)
                        linkLabelExIid.BindExact(Model.iid);
                }
                else if (e.PropertyName == "ocAny")
                {
                    checkBox_linkLabelExOcAny.Checked = Model.ocAny != null;
                    if (Model.ocAny != null)
                        linkLabelExOcAny.BindExact(Model.ocAny);
                }
                else if (e.PropertyName == "typ")
                {
                    // If the combo raises TextChanged or SelectedValueChanged here,
                    // ComboBoxTypedTypChanged writes the same typ value back.
                    comboBoxTypedTyp.Value = Model.typ;
                    SetValidationResult(Model.ValidateTyp, labelTypError);
                }
                else if (e.PropertyName == "dat_ab")
                {
                    nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
                    SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
                }
            };
            #endregion

            // Runs only after every visibility flag above has been set.
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        #endregion

        // "typ"
        public void ComboBoxTypedTypChanged()
        {
            // A blank choice is stored as null, so the empty first list entry leaves typ unset;
            // choosing "U" stores "U".
            Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value;  // usability: no choice -> null
            SetValidationResult(Model.ValidateTyp, labelTypError);
        }

        // "dat_ab"
        public void NullableDateTimePickerExDat_abChanged()
        {
            // The picker value is the source: null clears dat_ab and unchecks the box, whose
            // handler then hides the picker and sets dat_ab to null again.
            Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
            checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab.HasValue;
            SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
        }
    }
}

#pragma warning restore 1591
